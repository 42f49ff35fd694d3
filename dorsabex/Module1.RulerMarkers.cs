/*
 * Computes positions for three 12-byte records inside a large header structure, and provides small
 * helpers over several other raw structures, all through fixed byte offsets and pointer casts.
 * PositionBlocks writes an id and a position into each record, working from two base values and
 * three offsets. A flag decides which way the positions run. RefreshBlocks runs it between the
 * aaw/ago calls and a follow-up on a dc or a flag word. The remaining methods read and combine
 * fields of a context structure, test and set bits in flag words with grouped masks, and reset or
 * release structures by zero-filling fixed byte counts.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Sets the bit with value 2 and leaves the other bits unchanged; RefreshBlocks uses it on the
    /// word at header offset 1884 when it has no dc.
    /// </summary>
    internal static unsafe void ᜀ(ᜋ.ភ.ᜁ* flags)
    {
        *(int*)flags |= 2;
    }
    /// <summary>
    /// Returns the first of three records spaced 12 bytes apart (2225, 2237, 2249); PositionBlocks
    /// writes an int id at offset 0 and an int position at offset 4 of each.
    /// </summary>
    internal static unsafe ᜋ.ដ* ᜀ(ᜋ.ភ* header)
    {
        var block = (ᜋ.ដ*)((ulong)header + (ulong)2225);
        return block;
    }
    internal static unsafe ᜋ.ដ* ᜁ(ᜋ.ភ* header)
    {
        var block = (ᜋ.ដ*)((ulong)header + (ulong)2237);
        return block;
    }
    internal static unsafe ᜋ.ដ* ᜂ(ᜋ.ភ* header)
    {
        var block = (ᜋ.ដ*)((ulong)header + (ulong)2249);
        return block;
    }
    /// <summary>
    /// Keeps only the low 8 bits, so the ids from the two branches of PositionBlocks reduce to the
    /// same values: 256, 257 and 258 become 0, 1 and 2.
    /// </summary>
    internal static uint ᜀ(ᜋ.ដ.ᜀ kind)
    {
        var result = (uint)kind & 255U;
        return result;
    }
    /// <summary>
    /// Places the records relative to two bases at header offsets 2201 and 2209, using the offsets
    /// at 532 (first), 540 (third, measured from the first) and 536 (second, measured from the
    /// other base). An offset equal to 32768 is never added or subtracted: the record takes its
    /// base value unchanged and ᜃ is called instead of ᜄ.
    /// </summary>
    internal static unsafe void PositionBlocks(ᜋ.ភ* header)
    {
        // When the test on offset 1880 passes, the ids get 256 added and positions go down from
        // the base at 2209 by subtraction, with the second record going up from 2201; the else
        // branch swaps both bases and signs.
        if (ᜀ((ᜋ.ភ.ᜀ*)((ulong)header + (ulong)1880)))
        {
            *(int*)ᜀ(header) = 256;
            *(int*)ᜁ(header) = 257;
            *(int*)ᜂ(header) = 258;
            if (*(int*)((ulong)header + (ulong)532) == 32768)
            {
                *(int*)((ulong)ᜀ(header) + (ulong)4) = *(int*)((ulong)header + (ulong)2209);
                ᜃ(ᜀ(header));
            }
            else
            {
                *(int*)((ulong)ᜀ(header) + (ulong)4) = *(int*)((ulong)header + (ulong)2209) - *(int*)((ulong)header + (ulong)532);
                ᜄ(ᜀ(header));
            }
            // The third record is derived from the first record's position, so the first must
            // already be written at this point.
            if (*(int*)((ulong)header + (ulong)540) == 32768)
            {
                *(int*)((ulong)ᜂ(header) + (ulong)4) = *(int*)((ulong)ᜀ(header) + (ulong)4);
                ᜃ(ᜂ(header));
            }
            else
            {
                *(int*)((ulong)ᜂ(header) + (ulong)4) = *(int*)((ulong)ᜀ(header) + (ulong)4) - *(int*)((ulong)header + (ulong)540);
                ᜄ(ᜂ(header));
            }
            *(int*)((ulong)header + (ulong)2285) = *(int*)((ulong)ᜂ(header) + (ulong)4) - *(int*)((ulong)ᜀ(header) + (ulong)4);
            // The span stored at 2285 just above is third minus first, which in this branch equals
            // minus the offset at 540, or 0 when that offset is 32768.
            if (*(int*)((ulong)header + (ulong)536) == 32768)
            {
                *(int*)((ulong)ᜁ(header) + (ulong)4) = *(int*)((ulong)header + (ulong)2201);
                ᜃ(ᜁ(header));
            }
            else
            {
                *(int*)((ulong)ᜁ(header) + (ulong)4) = *(int*)((ulong)header + (ulong)2201) + *(int*)((ulong)header + (ulong)536);
                ᜄ(ᜁ(header));
            }
            // A nonzero count at 2355 selects the last entry of a table at 2313 with 3-byte
            // entries; the short goes at byte 1 of entry count-1, e.g. count 4 writes at 2313 + 9
            // + 1 = 2323.
            if (*(int*)((ulong)header + (ulong)2355) != 0)
            {
                int fill;
                // The gap is clamped at zero before being narrowed to short: base 100 and second
                // position 92 give 7, and a position of 100 or more gives 0.
                var gap = *(int*)((ulong)header + (ulong)2209) - *(int*)((ulong)ᜁ(header) + (ulong)4) - 1;
                if (gap > 0)
                {
                    fill = gap;
                }
                else
                {
                    fill = 0;
                }
                *(short*)((ulong)header + (ulong)2313 + (ulong)((*(int*)((ulong)header + (ulong)2355) - 1) * 3) + 1UL) = (short)fill;
            }
        }
        else
        {
            *(int*)ᜀ(header) = 0;
            *(int*)ᜁ(header) = 1;
            *(int*)ᜂ(header) = 2;
            // Example for this branch: base 10 and offset 5 put the first record at 15; an offset
            // of 20 at 540 puts the third at 35, giving a span of 20.
            if (*(int*)((ulong)header + (ulong)532) == 32768)
            {
                *(int*)((ulong)ᜀ(header) + (ulong)4) = *(int*)((ulong)header + (ulong)2201);
                ᜃ(ᜀ(header));
            }
            else
            {
                *(int*)((ulong)ᜀ(header) + (ulong)4) = *(int*)((ulong)header + (ulong)532) + *(int*)((ulong)header + (ulong)2201);
                ᜄ(ᜀ(header));
            }
            if (*(int*)((ulong)header + (ulong)540) == 32768)
            {
                *(int*)((ulong)ᜂ(header) + (ulong)4) = *(int*)((ulong)ᜀ(header) + (ulong)4);
                ᜃ(ᜂ(header));
            }
            else
            {
                *(int*)((ulong)ᜂ(header) + (ulong)4) = *(int*)((ulong)ᜀ(header) + (ulong)4) + *(int*)((ulong)header + (ulong)540);
                ᜄ(ᜂ(header));
            }
            *(int*)((ulong)header + (ulong)2285) = *(int*)((ulong)ᜂ(header) + (ulong)4) - *(int*)((ulong)ᜀ(header) + (ulong)4);
            // The second record is measured down from the base at 2209: base 100 and offset 8 give
            // 92.
            if (*(int*)((ulong)header + (ulong)536) == 32768)
            {
                *(int*)((ulong)ᜁ(header) + (ulong)4) = *(int*)((ulong)header + (ulong)2209);
                ᜃ(ᜁ(header));
            }
            else
            {
                *(int*)((ulong)ᜁ(header) + (ulong)4) = *(int*)((ulong)header + (ulong)2209) - *(int*)((ulong)header + (ulong)536);
                ᜄ(ᜁ(header));
            }
            if (*(int*)((ulong)header + (ulong)2355) != 0)
            {
                int fill;
                // Mirror of the other gap: position 92 minus base 10 minus 1 gives 81, stored in
                // the same table slot.
                var gap = *(int*)((ulong)ᜁ(header) + (ulong)4) - *(int*)((ulong)header + (ulong)2201) - 1;
                if (gap > 0)
                {
                    fill = gap;
                }
                else
                {
                    fill = 0;
                }
                *(short*)((ulong)header + (ulong)2313 + (ulong)((*(int*)((ulong)header + (ulong)2355) - 1) * 3) + 1UL) = (short)fill;
            }
        }
        // After either branch, each record that passes aay is handed to ᜅ, in the order first,
        // third, second.
        if (aay(ᜀ(header)))
        {
            ᜅ(ᜀ(header));
        }
        if (aay(ᜂ(header)))
        {
            ᜅ(ᜂ(header));
        }
        if (aay(ᜁ(header)))
        {
            ᜅ(ᜁ(header));
        }
    }
    /// <summary>
    /// Does nothing unless the ᜃ test on the state at header offset 2359 passes; aaw and ago run
    /// before PositionBlocks, so positions are computed from what those calls leave behind.
    /// </summary>
    internal static unsafe void RefreshBlocks(ᜋ.ភ* header, ᜡ* dc)
    {
        if (!ᜃ((ᜋ.ទ.ᜀ*)((ulong)header + (ulong)2359)))
        {
            return;
        }
        aaw((ᜋ.ទ.ᜀ*)((ulong)header + (ulong)2359));
        ago(header);
        PositionBlocks(header);
        // The positions are already written when this check returns, so returning here skips only
        // the dc call or the flag update below.
        if (ᜂ((ᜋ.ទ.ᜀ*)((ulong)header + (ulong)2359)))
        {
            return;
        }
        // A null dc is not passed on; bit 2 of the word at offset 1884 is set instead.
        if (dc != null)
        {
            ᜀ(header, dc, false, 0);
        }
        else
        {
            ᜀ((ᜋ.ភ.ᜁ*)((ulong)header + (ulong)1884));
        }
    }
    /// <summary>
    /// Runs abp on the field at offset 12 and returns the same pointer so the call can be chained.
    /// </summary>
    internal static unsafe ᜋ.ឝ* aca(ᜋ.ឝ* item)
    {
        abp((ᜋ.ញ*)((ulong)item + (ulong)12));
        return item;
    }
    /// <summary>
    /// Hands the record, 0 and the size 156 to the three-argument ᜀ helper, which the other reset
    /// methods below call with their own byte counts.
    /// </summary>
    internal static unsafe void ᜀ(ᜆ.aa* item)
    {
        ᜀ((void*)item, 0, 156U);
    }
    internal static unsafe void ᜁ(ᜆ.aa* item)
    {
        ᜀ(item);
    }
    /// <summary>
    /// Stored as a signed int; the readers cast it back to uint, so all 32 bits survive the round
    /// trip.
    /// </summary>
    internal static unsafe void ᜀ(ᝁ* context, uint value)
    {
        *(int*)((ulong)context + (ulong)424) = (int)value;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool uf(ᝁ* context)
    {
        var result = anh(context, (uint)*(int*)((ulong)context + (ulong)452));
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜀ(ᝁ* context, int* output)
    {
        var result = ᜀ(context, (uint)*(int*)((ulong)context + (ulong)424), output);
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool qr(ᝁ* context, [MarshalAs(UnmanagedType.U1)] bool useAlternate)
    {
        uint value;
        if (useAlternate)
        {
            value = (uint)*(int*)((ulong)context + (ulong)436);
        }
        else
        {
            value = (uint)*(int*)((ulong)context + (ulong)452);
        }
        var result = ani(context, value);
        return result;
    }
    internal static unsafe int qo(ᝁ* context)
    {
        // The value at 476 minus those at 484 and 492, e.g. 500 - 20 - 30 = 450; ug uses the same
        // pattern on 472, 480 and 488.
        var result = *(int*)((ulong)context + (ulong)476) - *(int*)((ulong)context + (ulong)484) - *(int*)((ulong)context + (ulong)492);
        return result;
    }
    internal static unsafe int ug(ᝁ* context)
    {
        var result = *(int*)((ulong)context + (ulong)472) - *(int*)((ulong)context + (ulong)480) - *(int*)((ulong)context + (ulong)488);
        return result;
    }
    internal static unsafe int ᜂ(ᝁ* context)
    {
        int result;
        // Returns the constant 567 or 0; the same 567 is part of the divisor in the size overload
        // below.
        if (ᜁ((ᝁ.ᜀ*)((ulong)context + (ulong)12)))
        {
            result = 567;
        }
        else
        {
            result = 0;
        }
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool adg(ᝁ* context)
    {
        // This is an exact equality, not a bit test: a value of 3072 fails both adg and ᜃ.
        return *(int*)((ulong)context + (ulong)496) == 2048;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜃ(ᝁ* context)
    {
        return *(int*)((ulong)context + (ulong)496) == 1024;
    }
    internal static unsafe uint ᜀ(ᝁ* context, int size)
    {
        // Unsigned division plus one: size 1000 with 100, 20 and 13 at 508, 484 and 492 gives a
        // divisor of 700 and a result of 2; size 0 gives 1, and a negative size is treated as a
        // large uint.
        var result = (uint)size / (uint)(*(int*)((ulong)context + (ulong)508) + *(int*)((ulong)context + (ulong)484) + *(int*)((ulong)context + (ulong)492) + 567) + 1U;
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool yd(ᝁ* context, [MarshalAs(UnmanagedType.U1)] bool option)
    {
        var result = ᜀ(context, (uint)*(int*)((ulong)context + (ulong)452), option);
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool adn(ᝁ* context, int value)
    {
        var result = ᜀ(context, value, (uint)*(int*)((ulong)context + (ulong)452));
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool adh(ᝁ* context)
    {
        // Recomputes the value at 424 from the size at 56 only when the uint at 4 is below 1400
        // (negative ints fail as large uints), 48 and 508 are nonzero and qn passes. Returns
        // whether the stored value changed, so it returns false both when skipped and when the
        // result is unchanged.
        var previous = (uint)*(int*)((ulong)context + (ulong)424);
        if ((uint)*(int*)((ulong)context + (ulong)4) < 1400U && *(int*)((ulong)context + (ulong)48) != 0 && qn(context) && *(int*)((ulong)context + (ulong)508) != 0)
        {
            ᜀ(context, ᜀ(context, *(int*)((ulong)context + (ulong)56)));
        }
        return *(int*)((ulong)context + (ulong)424) != (int)previous;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool adk(ᝁ* context)
    {
        // Same as adh, but gated on 204 and sized from 212.
        var previous = (uint)*(int*)((ulong)context + (ulong)424);
        if ((uint)*(int*)((ulong)context + (ulong)4) < 1400U && *(int*)((ulong)context + (ulong)204) != 0 && qn(context) && *(int*)((ulong)context + (ulong)508) != 0)
        {
            ᜀ(context, ᜀ(context, *(int*)((ulong)context + (ulong)212)));
        }
        return *(int*)((ulong)context + (ulong)424) != (int)previous;
    }
    internal static unsafe void ᜀ(ᝅ* flags, [MarshalAs(UnmanagedType.U1)] bool enable)
    {
        // -2 is every bit except the lowest, so the false branch clears only bit 1.
        if (enable)
        {
            *(int*)flags |= 1;
        }
        else
        {
            *(int*)flags &= -2;
        }
    }
    internal static unsafe void ᜉ(ᝅ* flags)
    {
        *(int*)flags |= 1;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜅ(ᜋ.ឈ* flags)
    {
        return (*(int*)flags & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜆ(ᜋ.ឈ* flags)
    {
        return (*(int*)flags & 2) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜇ(ᜋ.ឈ* flags)
    {
        return (*(int*)flags & 4) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜈ(ᜋ.ឈ* flags)
    {
        return (*(int*)flags & 8) != 0;
    }
    internal static unsafe void abd(ᜋ.ឈ* flags)
    {
        *(int*)flags |= 32;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜉ(ᜋ.ឈ* flags)
    {
        return (*(int*)flags & 32) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜊ(ᜋ.ឈ* flags)
    {
        return (*(int*)flags & 64) != 0;
    }
    internal static unsafe void abl(ᜋ.ឈ* flags)
    {
        *(int*)flags |= 128;
    }
    internal static unsafe void abm(ᜋ.ឈ* flags)
    {
        *(int*)flags |= 256;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜋ(ᜋ.ឈ* flags)
    {
        return (*(int*)flags & 256) != 0;
    }
    internal static unsafe void abn(ᜋ.ឈ* flags)
    {
        *(int*)flags |= 1024;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜌ(ᜋ.ឈ* flags)
    {
        return (*(int*)flags & 2048) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜍ(ᜋ.ឈ* flags)
    {
        return (*(int*)flags & 16384) != 0;
    }
    internal static unsafe void abo(ᜋ.ឈ* flags)
    {
        *(int*)flags |= 65536;
    }
    internal static unsafe void ado(ᜋ.ឈ* flags)
    {
        *(int*)flags |= 131072;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜎ(ᜋ.ឈ* flags)
    {
        return (*(int*)flags & 131072) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜏ(ᜋ.ឈ* flags)
    {
        return (*(int*)flags & 262144) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜐ(ᜋ.ឈ* flags)
    {
        return (*(int*)flags & 524288) != 0;
    }
    /// <summary>
    /// Sets 2, 4 and 8 together (14); ᜑ passes the same mask to abg.
    /// </summary>
    internal static unsafe void adp(ᜋ.ឈ* flags)
    {
        *(int*)flags |= 14;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜑ(ᜋ.ឈ* flags)
    {
        return abg(flags, 14U);
    }
    /// <summary>
    /// -196609 is ~196608 and clears 65536 and 131072 together, the pair tested by ᜎ, mq and mr.
    /// </summary>
    internal static unsafe void adq(ᜋ.ឈ* flags)
    {
        *(int*)flags &= -196609;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mq(ᜋ.ឈ* flags)
    {
        return abg(flags, 196608U);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mr(ᜋ.ឈ* flags)
    {
        // Passes only when both 65536 and 131072 are set, because the overload compares the masked
        // value with the whole mask.
        return ᜁ(flags, 196608U);
    }
    /// <summary>
    /// -1057 is ~1056 and clears 32 and 1024, the bits set by abd and abn.
    /// </summary>
    internal static unsafe void adr(ᜋ.ឈ* flags)
    {
        *(int*)flags &= -1057;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ms(ᜋ.ឈ* flags)
    {
        return abg(flags, 1056U);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mt(ᜋ.ឈ* flags)
    {
        // 16640 is 256 | 16384.
        return abg(flags, 16640U);
    }
    /// <summary>
    /// -16769 is ~16768 and clears 128, 256 and 16384.
    /// </summary>
    internal static unsafe void ads(ᜋ.ឈ* flags)
    {
        *(int*)flags &= -16769;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mu(ᜋ.ឈ* flags)
    {
        return abg(flags, 16768U);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mv(ᜋ.ឈ* flags)
    {
        return ᜁ(flags, 16768U);
    }
    /// <summary>
    /// Keeps the low 20 bits (1048575 = 2^20 - 1), so a word equal to 1048576 becomes 0.
    /// </summary>
    internal static unsafe void adt(ᜋ.ឈ* flags)
    {
        *(int*)flags &= 1048575;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mw(ᜋ.ឈ* flags)
    {
        // 213376 is 196608 + 16768, the two groups above combined.
        return abg(flags, 213376U);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mx(ᜋ.ឈ* flags)
    {
        // 32847 is 32768 | 64 | 8 | 4 | 2 | 1.
        return abg(flags, 32847U);
    }
    /// <summary>
    /// 214432 is 213376 + 1056, so only the bits of the three groups survive.
    /// </summary>
    internal static unsafe void adu(ᜋ.ឈ* flags)
    {
        *(int*)flags &= 214432;
    }
    /// <summary>
    /// -37520 is ~37519 and clears bits 1, 2, 4, 8, 128, 512, 4096 and 32768.
    /// </summary>
    internal static unsafe void adv(ᜋ.ឈ* flags)
    {
        *(int*)flags &= -37520;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool my(ᜋ.ឈ* flags)
    {
        return abg(flags, 16640U);
    }
    internal static unsafe void adw(ᜋ.ឈ* flags)
    {
        // Clears the whole group before setting one member, so a word of 131072 | 1 becomes 65536
        // | 1; adx, ady through aec do the same for their groups.
        ᜀ(flags, 196608U, 65536U);
    }
    internal static unsafe void adx(ᜋ.ឈ* flags)
    {
        ᜀ(flags, 196608U, 131072U);
    }
    internal static unsafe void ady(ᜋ.ឈ* flags)
    {
        ᜀ(flags, 1056U, 32U);
    }
    internal static unsafe void adz(ᜋ.ឈ* flags)
    {
        ᜀ(flags, 1056U, 1024U);
    }
    internal static unsafe void aea(ᜋ.ឈ* flags)
    {
        ᜀ(flags, 16768U, 128U);
    }
    internal static unsafe void aeb(ᜋ.ឈ* flags)
    {
        ᜀ(flags, 16768U, 256U);
    }
    internal static unsafe void aec(ᜋ.ឈ* flags)
    {
        ᜀ(flags, 16768U, 16384U);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mz(ᜋ.ឈ* flags)
    {
        // Needs bit 2048 and the 16640 mask test to both pass.
        return ᜌ(flags) && my(flags);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool na(ᜋ.ឈ* flags)
    {
        // Passes only when 65536 and 512 are both set.
        return ᜁ(flags, 66048U);
    }
    internal static unsafe ᜋ.ឈ* abe(ᜋ.ឈ* flags)
    {
        *(int*)flags = 0;
        return flags;
    }
    internal static unsafe ᜋ.ឈ* aae(ᜋ.ឈ* flags, ᜋ.ឈ* source)
    {
        *(int*)flags = *(int*)source;
        return flags;
    }
    internal static unsafe ᜋ.ឈ* ᜀ(ᜋ.ឈ* flags, uint* source)
    {
        *(int*)flags = *(int*)source;
        return flags;
    }
    internal static unsafe ᜋ.ឈ* ᜁ(ᜋ.ឈ* flags, ᜋ.ឈ* other)
    {
        *(int*)flags |= *(int*)other;
        return flags;
    }
    /// <summary>
    /// Returns the bits that the word and the mask have in common.
    /// </summary>
    internal static unsafe uint aed(ᜋ.ឈ* flags, uint* mask)
    {
        var result = (uint)(*(int*)flags & *(int*)mask);
        return result;
    }
    /// <summary>
    /// A zero result means the words are equal, the same case in which aag returns true.
    /// </summary>
    internal static unsafe uint aaf(ᜋ.ឈ* flags, ᜋ.ឈ* other)
    {
        var result = (uint)(*(int*)flags ^ *(int*)other);
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool aag(ᜋ.ឈ* flags, ᜋ.ឈ* other)
    {
        return *(int*)flags == *(int*)other;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool aee(ᜋ.ឈ* flags, uint* other)
    {
        return *(int*)flags == *(int*)other;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜁ(ᜋ.ឈ* flags, uint* other)
    {
        return *(int*)flags != *(int*)other;
    }
    internal static unsafe uint abf(ᜋ.ឈ* flags)
    {
        var result = (uint)*(int*)flags;
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜁ(ᜋ.ឈ* flags, uint mask)
    {
        // A mask of 0 always passes, since any word masked by 0 equals 0.
        return (*(int*)flags & (int)mask) == (int)mask;
    }
    /// <summary>
    /// Bits in value outside mask are still ORed in, so callers keep value within the mask.
    /// </summary>
    internal static unsafe void ᜀ(ᜋ.ឈ* flags, uint mask, uint value)
    {
        *(int*)flags = *(int*)flags & ~(int)mask | (int)value;
    }
    internal static unsafe ᜋ.ញ* ᜀ(ᜋ.ញ* item, uint value)
    {
        *(int*)item = (int)value;
        return item;
    }
    internal static unsafe ᜋ.ដ.ᜁ* ᜀ(ᜋ.ដ.ᜁ* item, uint* source)
    {
        *(int*)item = *(int*)source;
        return item;
    }
    internal static unsafe void aal(ᜋ.ឋ.ᜁ* flags)
    {
        *(int*)flags |= 1;
    }
    /// <summary>
    /// -5 is ~4 and clears only bit 4, so bit 2 set by ᜂ remains and aeh then fails.
    /// </summary>
    internal static unsafe void ᜁ(ᜋ.ឋ.ᜁ* flags)
    {
        *(int*)flags &= -5;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool aam(ᜋ.ឋ.ᜁ* flags)
    {
        return (*(int*)flags & 4) != 0;
    }
    /// <summary>
    /// Sets 2 and 4 together; aeh passes only while both are set.
    /// </summary>
    internal static unsafe void ᜂ(ᜋ.ឋ.ᜁ* flags)
    {
        *(int*)flags |= 6;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool aeh(ᜋ.ឋ.ᜁ* flags)
    {
        return ᜀ(flags, 6U);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜀ(ᜋ.ឋ.ᜁ* flags, uint mask)
    {
        return (*(int*)flags & (int)mask) == (int)mask;
    }
    /// <summary>
    /// These wrappers work on the flag word at offset 8 of the entry.
    /// </summary>
    internal static unsafe void aba(ᜋ.ឋ* entry)
    {
        ᜁ((ᜋ.ឋ.ᜁ*)((ulong)entry + (ulong)8));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool abb(ᜋ.ឋ* entry)
    {
        return aam((ᜋ.ឋ.ᜁ*)((ulong)entry + (ulong)8));
    }
    internal static unsafe void ᜁ(ᜋ.ឋ* entry)
    {
        ᜂ((ᜋ.ឋ.ᜁ*)((ulong)entry + (ulong)8));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool aei(ᜋ.ឋ* entry)
    {
        return aeh((ᜋ.ឋ.ᜁ*)((ulong)entry + (ulong)8));
    }
    /// <summary>
    /// Pre-increments and returns the new value: a counter of 0 returns 1.
    /// </summary>
    internal static unsafe ᜋ.ឋ.ᜀ ᜀ(ᜋ.ឋ.ᜀ* counter)
    {
        *(int*)counter = *(int*)counter + 1;
        var result = (ᜋ.ឋ.ᜀ)(*(int*)counter);
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜀ(ᜋ.ឍ.ᜀ* flags)
    {
        return (*(int*)flags & 1) != 0;
    }
    internal static unsafe ᜋ.ឍ.ᜀ* ᜀ(ᜋ.ឍ.ᜀ* item, ᜋ.ឍ.ᜀ* source)
    {
        *(int*)item = *(int*)source;
        return item;
    }
    /// <summary>
    /// Releases the base part, then the part at offset 28, then zeroes the byte at 56.
    /// </summary>
    internal static unsafe void Release(ᜋ.ត* item)
    {
        Release((ᜋ.ឌ*)item);
        Release((ᜋ.ណ*)((ulong)item + (ulong)28));
        *(sbyte*)((ulong)item + (ulong)56) = 0;
    }
    internal static unsafe void abh(ᜋ.ទ.ᜀ* flags)
    {
        *(int*)flags &= -2;
    }
    internal static unsafe void Clear(ᜋ.ទ* item)
    {
        ᜀ((void*)item, 0, 275U);
    }
    /// <summary>
    /// The sub-parts are released before the 275-byte clear; clearing first would hand zeroed
    /// fields to both Release calls.
    /// </summary>
    internal static unsafe void Release(ᜋ.ទ* item)
    {
        Release((ᜋ.ថ*)item);
        Release((ᜋ.ត*)((ulong)item + (ulong)32));
        Clear(item);
    }
    internal static unsafe void ᜀ(ᜋ.ធ* item)
    {
        *(int*)item = 0;
        *(int*)((ulong)item + (ulong)4) = 0;
    }
    /// <summary>
    /// ᜀ on the ae** view runs before the two ints are zeroed, so it sees their original contents.
    /// </summary>
    internal static unsafe void ᜁ(ᜋ.ធ* item)
    {
        ᜀ((ae**)item);
        ᜀ(item);
    }
    internal static unsafe ᜋ.ធ* aem(ᜋ.ធ* item)
    {
        ᜀ(item);
        return item;
    }
    internal static unsafe void ᜂ(ᜋ.ធ* item)
    {
        ᜁ(item);
    }
    internal static unsafe void ᜀ(ᜋ.ន* item)
    {
        ᜀ((void*)item, 0, 32U);
    }
    internal static unsafe ᜋ.ន* aen(ᜋ.ន* item)
    {
        ᜀ(item);
        return item;
    }
    internal static unsafe void ᜁ(ᜋ.ន* item)
    {
    }
    internal static unsafe void ᜀ(ᜋ.ប* item)
    {
        ᜀ((void*)item, 0, 40U);
    }
    internal static unsafe ᜋ.ប* aeo(ᜋ.ប* item)
    {
        ᜀ(item);
        return item;
    }
    internal static unsafe void ᜁ(ᜋ.ប* item)
    {
    }
    internal static unsafe ᜋ.ផ.ᜁ* ᜀ(ᜋ.ផ.ᜁ* item)
    {
        *(int*)item = 0;
        return item;
    }
    /// <summary>
    /// The -1 at offset 136 is written after the 164-byte clear, which would otherwise overwrite
    /// it.
    /// </summary>
    internal static unsafe void ᜀ(ᜋ.ផ* item)
    {
        ᜀ((void*)item, 0, 164U);
        *(int*)((ulong)item + (ulong)136) = -1;
    }
    internal static unsafe void ᜁ(ᜋ.ផ* item)
    {
    }
    internal static unsafe void ᜀ(ᜋ.ព* item)
    {
        ᜀ((void*)item, 0, 120U);
    }
    internal static unsafe ᜋ.ព* aes(ᜋ.ព* item)
    {
        ᜀ(item);
        return item;
    }
    internal static unsafe void ᜁ(ᜋ.ព* item)
    {
    }
    /// <summary>
    /// Clears 104 bytes and then the ints at 104 and 112. Bytes 108 to 111 and 116 to 119 keep
    /// their old values, unlike ᜀ, which clears all 120.
    /// </summary>
    internal static unsafe void ᜂ(ᜋ.ព* item)
    {
        ᜀ((void*)item, 0, 104U);
        *(int*)((ulong)item + (ulong)104) = 0;
        *(int*)((ulong)item + (ulong)112) = 0;
    }
    /// <summary>
    /// Passes the item's first int, together with text and length, to aob.
    /// </summary>
    internal static unsafe void ᜁ(ᜋ.ម* item, ah* text, int length)
    {
        aob(*(int*)item, text, length);
    }
}
