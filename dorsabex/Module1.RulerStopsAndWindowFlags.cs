/*
 * Bitwise helpers over 32-bit flag words reached through typed pointers: they set, clear, test,
 * copy, combine and replace masked groups of bits. A few routines read and write fields at fixed
 * byte offsets inside unmanaged structures. These include a nearest-value search over a 14-slot
 * table of 3-byte records and a nearest-position search over a 1-based int array that fills a
 * result record. Another pair chooses two limits from a kind value and flag bits, which GrowLimits
 * then widens digit by digit. All state reaches these methods through pointer arguments, and
 * nothing here keeps static state.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// True only when every bit of mask is set in the word, and a mask of 0 always gives true. For
    /// example, word 0b1011 with mask 0b0011 gives true, but with mask 0b0101 gives false because
    /// bit 2 is clear.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasAllFlags(ᜋ.ភ.ᜀ* flags, uint mask)
    {
        return (*(int*)flags & (int)mask) == (int)mask;
    }

    /// <summary>
    /// Compares the byte at offset 340 with value taken as 0 or 1, and acts only on a change. ᜃ is
    /// called before the new byte is stored, so it still sees the old value. Calling again with the
    /// same value does nothing.
    /// </summary>
    internal unsafe static void UpdateFlag(ᜋ.យ* document, [MarshalAs(UnmanagedType.U1)] bool value)
    {
        if ((value ? 1 : 0) != *(byte*)((nint)document + 340))
        {
            ᜃ(document);
            *(bool*)((nint)document + 340) = value;
        }
    }

    /// <summary>
    /// Hands the sub-structure at offset 48 to aej and returns the same pointer so that the call
    /// can be chained.
    /// </summary>
    internal unsafe static ᜋ.ឍ* InitializeSection(ᜋ.ឍ* section)
    {
        aej((ᜋ.ឍ.ᜀ*)((nint)section + 48));
        return section;
    }

    /// <summary>
    /// Returns true when the word at 1880 changes or when the ᜀ call on state reports true. Both
    /// paths end with ago, so it runs on every call.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool UpdateState(ᜋ.ភ* state)
    {
        bool changed = false;
        // The first branch needs the ᜀ check on offset 1876 to hold and qm on offset 12 to return
        // at least 1500, compared unsigned.
        if (ᜀ((ᜋ.ឈ*)((nint)state + 1876)) && qm((ᝁ*)((nint)state + 12)) >= 1500u)
        {
            // nc runs only when afh reports false, and only that case counts as a change.
            if (!afh((ᜋ.ភ.ᜀ*)((nint)state + 1880)))
            {
                nc((ᜋ.ភ.ᜀ*)((nint)state + 1880));
                changed = true;
            }
            if (ᜀ(state, true, false))
            {
                changed = true;
            }
        }
        else
        {
            // The change is judged by afh before ᜡ runs, so swapping these steps would lose it. ᜡ
            // and Release on offset 2088 run whether or not afh was true.
            if (afh((ᜋ.ភ.ᜀ*)((nint)state + 1880)))
            {
                changed = true;
            }
            ᜡ((ᜋ.ភ.ᜀ*)((nint)state + 1880));
            Release((ᜋ.ថ*)((nint)state + 2088));
        }
        ago(state);
        return changed;
    }

    /// <summary>
    /// Passes the sub-structure at offset 12 to ᜀ. The overload for ᜋ.រ does the same with offset
    /// 16.
    /// </summary>
    internal unsafe static void ResetInner(ᜋ.ហ* owner)
    {
        ᜀ((ᜋ.ញ*)((nint)owner + 12));
    }

    /// <summary>
    /// -2 is the complement of 1, so only bit 0 is cleared and every other bit is kept.
    /// </summary>
    internal unsafe static void SetFlag1(ᜋ.ទ.ᜀ* flags, [MarshalAs(UnmanagedType.U1)] bool value)
    {
        if (value)
        {
            *(int*)flags |= 1;
        }
        else
        {
            *(int*)flags &= -2;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasFlag1(ᜋ.ទ.ᜀ* flags)
    {
        return (*(int*)flags & 1) != 0;
    }

    /// <summary>
    /// Writes mode at offset 2080 only when four things hold: the int at 1888 is nonzero, that int
    /// zero-extended equals the owner pointer, the current mode differs from the new one, and the
    /// current mode lies in 1..5. The range test applies to the old mode only, not to the new one.
    /// Returns true exactly when the write happened.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool SetMode(ᜋ.ភ* state, uint mode, WindowHandle* owner)
    {
        bool result = false;
        if (*(int*)((nint)state + 1888) != 0 && (nint)(nuint)(uint)(*(int*)((nint)state + 1888)) == (nint)owner && *(int*)((nint)state + 2080) != (int)mode && (uint)(*(int*)((nint)state + 2080)) >= 1u && (uint)(*(int*)((nint)state + 2080)) <= 5u)
        {
            *(int*)((nint)state + 2080) = (int)mode;
            // After the mode changes, ᜂ(state, 0, false) runs only if afc reports true for the
            // word at 1880.
            if (afc((ᜋ.ភ.ᜀ*)((nint)state + 1880)))
            {
                ᜂ(state, 0, false);
            }
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Scans 14 records of 3 bytes starting at byte 225, each a kind byte followed by a signed
    /// 16-bit value, and returns 14 when nothing qualifies. For example, target 100 with tolerance
    /// 10 gives a limit of 11. Values 95, 103 and 120 then pick slot 0 at distance 5, then slot 1
    /// at distance 3. Slot 2 misses at distance 20 and, if not exhaustive, stops the scan, so the
    /// result is 1.
    /// </summary>
    internal unsafe static uint FindNearestEntry(ᜋ.ទ* table, int target, int tolerance, [MarshalAs(UnmanagedType.U1)] bool exhaustive)
    {
        uint best = 14u;
        // Incremented so that a distance equal to the caller's tolerance still qualifies under the
        // strict less-than test.
        tolerance++;
        for (uint index = 0u; index < 14u; index++)
        {
            byte* entry = (byte*)((nint)table + 225 + (int)(index * 3u));
            int value = (short)*(ushort*)(entry + 1);
            // Records with a zero or negative value are skipped without ending the scan.
            if (value <= 0)
            {
                continue;
            }
            // A record of kind 5 ends the scan unless exhaustive is set.
            if (*entry == 5 && !exhaustive)
            {
                break;
            }
            int distance = value - target < 0 ? -(value - target) : value - target;
            if (distance < tolerance)
            {
                best = index;
                if (distance == 0)
                {
                    break;
                }
                // Each hit shrinks the limit to its own distance, so a later record must be
                // strictly closer to replace it.
                tolerance = distance;
            }
            else if (best != 14u && !exhaustive)
            {
                // Without exhaustive, the first miss after any hit ends the scan.
                break;
            }
        }
        return best;
    }

    /// <summary>
    /// A zero handle value returns 0 without calling ape.
    /// </summary>
    internal unsafe static uint QuerySize(ᜄ.ᜎ* handle)
    {
        uint num;
        if (*(int*)handle != 0)
        {
            num = ape(*(int*)handle);
        }
        else
        {
            num = 0u;
        }
        return num;
    }

    internal unsafe static void AddFlag2(ᜋ.ឍ.ᜀ* flags)
    {
        *(int*)flags |= 2;
    }

    internal unsafe static void AddFlag8(ᜋ.ឍ.ᜀ* flags)
    {
        *(int*)flags |= 8;
    }

    /// <summary>
    /// 5 sets bits 0 and 2 together.
    /// </summary>
    internal unsafe static void AddFlags5(ᜋ.ឍ.ᜀ* flags)
    {
        *(int*)flags |= 5;
    }

    internal unsafe static void ResetInner(ᜋ.រ* owner)
    {
        ᜀ((ᜋ.ញ*)((nint)owner + 16));
    }

    internal unsafe static void SetFlag4(ᜋ.ទ.ᜀ* flags, [MarshalAs(UnmanagedType.U1)] bool value)
    {
        if (value)
        {
            *(int*)flags |= 4;
        }
        else
        {
            *(int*)flags &= -5;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasFlag4(ᜋ.ទ.ᜀ* flags)
    {
        return (*(int*)flags & 4) != 0;
    }

    /// <summary>
    /// Overwrites the whole word rather than OR-ing into it.
    /// </summary>
    internal unsafe static ᜋ.ទ.ᜀ* Assign(ᜋ.ទ.ᜀ* flags, uint bits)
    {
        *(int*)flags = (int)bits;
        return flags;
    }

    /// <summary>
    /// Runs only when the count at offset 32 is nonzero. It passes the int at 28 and that count
    /// plus one to the ᜀ overload. On a nonzero result it stamps 7 into the result record's first
    /// int, where the other overload stamps 8, so callers can tell the two searches apart.
    /// </summary>
    internal unsafe static uint FindNearestStop(ᜋ.ភ* state, ᜋ.ត* stops, int target, int tolerance, ᜋ.ឍ* section, ᜋ.ន* result)
    {
        uint found = 0u;
        if (*(int*)((nint)stops + 32) != 0)
        {
            found = ᜀ(state, *(int*)((nint)stops + 28), (uint)(*(int*)((nint)stops + 32) + 1), target, tolerance, section, result);
            if (found != 0u && result != null)
            {
                *(int*)result = 7;
            }
        }
        return found;
    }

    /// <summary>
    /// The int at offset 0 holds the address of an int array, used 1-based up to the count at
    /// offset 4, with each entry shifted down by the origin at offset 20. The returned value is the
    /// array index plus one, so 0 means no match. The scan stops at the first position past the
    /// target, so it relies on positions ascending.
    /// </summary>
    internal unsafe static uint FindNearestStop(ᜋ.ភ* state, ᜋ.ត* stops, int target, int tolerance, ᜋ.ន* result)
    {
        int* positions = null;
        int origin = 0;
        uint found = 0u;
        uint count = (uint)(*(int*)((nint)stops + 4));
        if (count != 0u)
        {
            positions = (int*)(*(int*)stops);
            origin = *(int*)((nint)stops + 20);
            if (result != null)
            {
                // A non-null result record supplies the tolerance from its int at offset 8,
                // replacing the argument.
                tolerance = *(int*)((nint)result + 8);
            }
            // A tolerance of -1 becomes 0 here and selects the exact-match loop below; any other
            // value makes the limit one wider than given.
            tolerance++;
            if (tolerance != 0)
            {
                // Worked case: positions 10, 20, 30, origin 0, target 22 and tolerance 5, giving a
                // limit of 6. Position 10 is 12 away and the scan continues. Position 20 is 2
                // away, so the limit becomes 2 and the result becomes 3. Position 30 lies past the
                // target and ends the scan.
                for (uint index = 1u; index <= count; index++)
                {
                    int position = positions[index] - origin;
                    int distance;
                    if (target < position)
                    {
                        distance = position - target;
                        if (distance < tolerance)
                        {
                            tolerance = distance;
                            found = index + 1u;
                        }
                        break;
                    }
                    if (target > position)
                    {
                        distance = target - position;
                        if (distance < tolerance)
                        {
                            tolerance = distance;
                            found = index + 1u;
                            if (tolerance == 0)
                            {
                                break;
                            }
                        }
                        continue;
                    }
                    // An exact hit sets distance 0 and ends the scan at once.
                    tolerance = 0;
                    found = index + 1u;
                    break;
                }
            }
            else
            {
                for (uint index = 1u; index <= count; index++)
                {
                    int position = positions[index] - origin;
                    if (position == target)
                    {
                        found = index + 1u;
                        break;
                    }
                }
            }
        }
        // Fills the record with kind 8, the final limit at 8 and the result at 4. At 12 it stores
        // the signed offset of target from the matched position, which is 22 - 20 = 2 in the
        // worked case.
        if (found != 0u && result != null)
        {
            *(int*)result = 8;
            *(int*)((nint)result + 8) = tolerance;
            *(int*)((nint)result + 4) = (int)found;
            *(int*)((nint)result + 12) = target - (positions[found - 1u] - origin);
        }
        return found;
    }

    /// <summary>
    /// Copies the single int word from src into dest and returns dest.
    /// </summary>
    [SpecialName]
    internal unsafe static ᜍ.ch* Assign(ᜍ.ch* dest, ᜍ.ch* src)
    {
        *(int*)dest = *(int*)src;
        return dest;
    }

    [SpecialName]
    internal unsafe static ᜍ.ci.ᜁ* Assign(ᜍ.ci.ᜁ* dest, ᜍ.ci.ᜁ* src)
    {
        *(int*)dest = *(int*)src;
        return dest;
    }

    [SpecialName]
    internal unsafe static ᜍ.ck.ᜁ* Assign(ᜍ.ck.ᜁ* dest, ᜍ.ck.ᜁ* src)
    {
        *(int*)dest = *(int*)src;
        return dest;
    }

    internal unsafe static ᜍ.ch* Clear(ᜍ.ch* flags)
    {
        *(int*)flags = 0;
        return flags;
    }

    internal unsafe static ᜍ.ch* Assign(ᜍ.ch* flags, uint bits)
    {
        *(int*)flags = (int)bits;
        return flags;
    }

    internal unsafe static void AddFlag16(ᜍ.ci.ᜁ* flags)
    {
        *(int*)flags |= 16;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasFlag16(ᜍ.ci.ᜁ* flags)
    {
        return (*(int*)flags & 16) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasFlag32(ᜍ.ci.ᜁ* flags)
    {
        return (*(int*)flags & 32) != 0;
    }

    internal unsafe static void AddFlag64(ᜍ.ci.ᜁ* flags)
    {
        *(int*)flags |= 64;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasFlag64(ᜍ.ci.ᜁ* flags)
    {
        return (*(int*)flags & 64) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasFlag128(ᜍ.ci.ᜁ* flags)
    {
        return (*(int*)flags & 128) != 0;
    }

    internal unsafe static void AddFlag256(ᜍ.ci.ᜁ* flags)
    {
        *(int*)flags |= 256;
    }

    internal unsafe static void AddFlags48(ᜍ.ci.ᜁ* flags)
    {
        *(int*)flags |= 48;
    }

    internal unsafe static void ClearFlags48(ᜍ.ci.ᜁ* flags)
    {
        *(int*)flags &= -49;
    }

    internal unsafe static void AddFlags192(ᜍ.ci.ᜁ* flags)
    {
        *(int*)flags |= 192;
    }

    internal unsafe static void ClearFlags192(ᜍ.ci.ᜁ* flags)
    {
        *(int*)flags &= -193;
    }

    internal unsafe static uint GetFlags240(ᜍ.ci.ᜁ* flags)
    {
        return (uint)(*(int*)flags & 240);
    }

    /// <summary>
    /// Replaces bits 4 through 8 (mask 0x1F0) with the same bits of the argument and leaves the
    /// rest untouched.
    /// </summary>
    internal unsafe static void SetFlags496(ᜍ.ci.ᜁ* flags, uint bits)
    {
        SetMasked(flags, 496u, bits);
    }

    internal unsafe static ᜍ.ci.ᜁ* Clear(ᜍ.ci.ᜁ* flags)
    {
        *(int*)flags = 0;
        return flags;
    }

    internal unsafe static ᜍ.ci.ᜁ* Assign(ᜍ.ci.ᜁ* flags, uint bits)
    {
        *(int*)flags = (int)bits;
        return flags;
    }

    internal unsafe static ᜍ.ci.ᜁ* Copy(ᜍ.ci.ᜁ* dest, uint* src)
    {
        *(int*)dest = *(int*)src;
        return dest;
    }

    internal unsafe static uint GetValue(ᜍ.ci.ᜁ* flags)
    {
        return (uint)(*(int*)flags);
    }

    /// <summary>
    /// Clears the masked bits, then ORs in only the argument bits inside the mask. For example, a
    /// word of 0x0F with mask 0x1F0 and bits 0x230 becomes 0x3F, because 0x200 lies outside the
    /// mask and is dropped.
    /// </summary>
    internal unsafe static void SetMasked(ᜍ.ci.ᜁ* flags, uint mask, uint bits)
    {
        *(int*)flags = *(int*)flags & ~(int)mask | (int)(bits & mask);
    }

    internal unsafe static ᜍ.cj.ᜂ* Clear(ᜍ.cj.ᜂ* flags)
    {
        *(int*)flags = 0;
        return flags;
    }

    /// <summary>
    /// Passes the address of the pointer field at offset 20 to ᜀ.
    /// </summary>
    internal unsafe static void Release(ᜍ.cj* entry)
    {
        ᜀ((ᝂ**)((nint)entry + 20));
    }

    /// <summary>
    /// Zeroes all 44 bytes first, then sets the ints at 8 and 12 to 1. Reversing the order would
    /// wipe those two values.
    /// </summary>
    internal unsafe static void Reset(ᜍ.cj* entry)
    {
        ᜀ((void*)entry, 0, 44u);
        *(int*)((nint)entry + 8) = 1;
        *(int*)((nint)entry + 12) = 1;
    }

    /// <summary>
    /// Writes kind at offset 0 and value at offset 16, leaving the other fields as they were.
    /// </summary>
    internal unsafe static void Set(ᜍ.cj* entry, ᜍ.cj.ᜀ kind, uint value)
    {
        *(int*)entry = (int)kind;
        *(int*)((nint)entry + 16) = (int)value;
    }

    internal unsafe static void AssignFlag4(ᜍ.ck.ᜀ* flags)
    {
        *(int*)flags = 4;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasFlag32(ᜍ.ck.ᜀ* flags)
    {
        return (*(int*)flags & 32) != 0;
    }

    internal unsafe static void AddFlag64(ᜍ.ck.ᜀ* flags)
    {
        *(int*)flags |= 64;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasFlag64(ᜍ.ck.ᜀ* flags)
    {
        return (*(int*)flags & 64) != 0;
    }

    internal unsafe static void AddFlag512(ᜍ.ck.ᜀ* flags)
    {
        *(int*)flags |= 512;
    }

    internal unsafe static ᜍ.ck.ᜀ* AssignFlag1024(ᜍ.ck.ᜀ* flags)
    {
        *(int*)flags = 1024;
        return flags;
    }

    internal unsafe static ᜍ.ck.ᜁ* Clear(ᜍ.ck.ᜁ* flags)
    {
        *(int*)flags = 0;
        return flags;
    }

    internal unsafe static ᜍ.ck.ᜁ* Copy(ᜍ.ck.ᜁ* dest, uint* src)
    {
        *(int*)dest = *(int*)src;
        return dest;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool IsValid(ᜍ.ck* item)
    {
        return true;
    }

    /// <summary>
    /// Returns the value after the increment, not before it.
    /// </summary>
    internal unsafe static ᜍ.ck.ᜂ Increment(ᜍ.ck.ᜂ* counter)
    {
        *(int*)counter = *(int*)counter + 1;
        return (ᜍ.ck.ᜂ)(*(int*)counter);
    }

    /// <summary>
    /// ᜁ(item) always runs. The void* overload runs as well only when bit 0 of flags is set. The
    /// item pointer is returned either way.
    /// </summary>
    internal unsafe static void* Destroy(ᜍ.ck* item, uint flags)
    {
        ᜁ(item);
        if ((flags & 1u) != 0u)
        {
            ᜁ((void*)item);
        }
        return (void*)item;
    }

    /// <summary>
    /// Requests length * 2 + 4 bytes with 8 as the second argument to aow, but copies only length *
    /// 2 bytes, so the extra 4 are not written here. For example, length 5 requests 14 bytes and
    /// copies 10. A null allocation skips the copy and returns null.
    /// </summary>
    internal unsafe static char* DuplicateChars(char* source, uint length)
    {
        uint byteCount = length * 2u;
        char* copy = (char*)aow(byteCount + 4u, 8u);
        if (copy != null)
        {
            ᜀ((void*)copy, (void*)source, byteCount);
        }
        return copy;
    }

    /// <summary>
    /// Only the flag word at offset 4 is cleared; the other fields keep whatever they held.
    /// </summary>
    internal unsafe static ᜍ.ci* Initialize(ᜍ.ci* counter)
    {
        Clear((ᜍ.ci.ᜁ*)((nint)counter + 4));
        return counter;
    }

    /// <summary>
    /// The kind at offset 0 sets the limits at 92 and 116, with bit 32 governing the first and bit
    /// 128 the second. Kinds 0 and 1 give 99, kind 9 gives 99999 and ignores the flags, and any
    /// other kind gives 999. A set bit raises a limit to 4095 in every kind except 9. Returns true
    /// if either limit differs from its old value.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ApplyFlags(ᜍ.ci* counter, ᜍ.ci.ᜁ* flags)
    {
        int oldFirstLimit = *(int*)((nint)counter + 92);
        int oldSecondLimit = *(int*)((nint)counter + 116);
        switch (*(int*)counter)
        {
            case 0:
            case 1:
                *(int*)((nint)counter + 92) = HasFlag32(flags) ? 4095 : 99;
                *(int*)((nint)counter + 116) = HasFlag128(flags) ? 4095 : 99;
                break;
            case 9:
                *(int*)((nint)counter + 92) = 99999;
                *(int*)((nint)counter + 116) = 99999;
                break;
            default:
                *(int*)((nint)counter + 92) = HasFlag32(flags) ? 4095 : 999;
                *(int*)((nint)counter + 116) = HasFlag128(flags) ? 4095 : 999;
                break;
        }
        // Copies bits 4 through 8 of the argument into the counter's own word, which is where
        // GrowLimits later reads bits 16, 32, 64 and 128.
        SetFlags496((ᜍ.ci.ᜁ*)((nint)counter + 4), GetValue(flags));
        return oldFirstLimit != *(int*)((nint)counter + 92) || oldSecondLimit != *(int*)((nint)counter + 116);
    }

    /// <summary>
    /// When bit 16 is set, the limit at 92 grows until the unsigned value at 88 no longer exceeds
    /// it. Each step appends a digit: hexadecimal when bit 32 is set, decimal otherwise. For
    /// example, limit 99 with value 1234 grows to 999 and then 9999, where it stops. Bit 64 and bit
    /// 128 do the same for the value at 112 and the limit at 116. Returns true if any step ran.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool GrowLimits(ᜍ.ci* counter)
    {
        bool grown = false;
        if (HasFlag16((ᜍ.ci.ᜁ*)((nint)counter + 4)))
        {
            while ((uint)(*(int*)((nint)counter + 88)) > (uint)(*(int*)((nint)counter + 92)))
            {
                uint limit;
                if (HasFlag32((ᜍ.ci.ᜁ*)((nint)counter + 4)))
                {
                    limit = (uint)(*(int*)((nint)counter + 92) * 16 + 15);
                }
                else
                {
                    limit = (uint)(*(int*)((nint)counter + 92) * 10 + 9);
                }
                *(int*)((nint)counter + 92) = (int)limit;
                grown = true;
            }
        }
        if (HasFlag64((ᜍ.ci.ᜁ*)((nint)counter + 4)))
        {
            while ((uint)(*(int*)((nint)counter + 112)) > (uint)(*(int*)((nint)counter + 116)))
            {
                uint limit;
                if (HasFlag128((ᜍ.ci.ᜁ*)((nint)counter + 4)))
                {
                    limit = (uint)(*(int*)((nint)counter + 116) * 16 + 15);
                }
                else
                {
                    limit = (uint)(*(int*)((nint)counter + 116) * 10 + 9);
                }
                *(int*)((nint)counter + 116) = (int)limit;
                grown = true;
            }
        }
        return grown;
    }

    /// <summary>
    /// ud runs first, and the ints at offsets 12 and 16 are copied after it returns, whatever it
    /// returned. The copy therefore reflects those fields as they stand once ud is done, and ud's
    /// result is passed back unchanged.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ReadPosition(ᜆ.ᝀ* source, ad* position)
    {
        bool result = ud(source);
        *(int*)position = *(int*)((nint)source + 12);
        *(int*)((nint)position + 4) = *(int*)((nint)source + 16);
        return result;
    }

    /// <summary>
    /// Raw read of the int at offset 440, reinterpreted as unsigned; the ᝇ overload reads offset
    /// 1872.
    /// </summary>
    internal unsafe static uint GetStateValue(ᝁ* state)
    {
        return (uint)(*(int*)((nint)state + 440));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasFlag4(ᝅ* flags)
    {
        return (*(int*)flags & 4) != 0;
    }

    internal unsafe static uint GetStateValue(ᝇ* state)
    {
        return (uint)(*(int*)((nint)state + 1872));
    }

    internal unsafe static void AddFlag1(ᜍ.ch* flags)
    {
        *(int*)flags |= 1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasFlag1(ᜍ.ch* flags)
    {
        return (*(int*)flags & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasFlag2(ᜍ.ch* flags)
    {
        return (*(int*)flags & 2) != 0;
    }

    internal unsafe static void SetFlag4(ᜍ.ch* flags, [MarshalAs(UnmanagedType.U1)] bool value)
    {
        if (value)
        {
            *(int*)flags |= 4;
        }
        else
        {
            *(int*)flags &= -5;
        }
    }

    internal unsafe static void ClearFlag4(ᜍ.ch* flags)
    {
        *(int*)flags &= -5;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasFlag4(ᜍ.ch* flags)
    {
        return (*(int*)flags & 4) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasFlag8(ᜍ.ch* flags)
    {
        return (*(int*)flags & 8) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasFlag16(ᜍ.ch* flags)
    {
        return (*(int*)flags & 0x10) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasFlag32(ᜍ.ch* flags)
    {
        return (*(int*)flags & 0x20) != 0;
    }

    internal unsafe static void AddFlag64(ᜍ.ch* flags)
    {
        *(int*)flags |= 64;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasFlag64(ᜍ.ch* flags)
    {
        return (*(int*)flags & 0x40) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasFlag128(ᜍ.ch* flags)
    {
        return (*(int*)flags & 0x80) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasFlag256(ᜍ.ch* flags)
    {
        return (*(int*)flags & 0x100) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasFlag1024(ᜍ.ch* flags)
    {
        return (*(int*)flags & 0x400) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasFlag2048(ᜍ.ch* flags)
    {
        return (*(int*)flags & 0x800) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasFlag4096(ᜍ.ch* flags)
    {
        return (*(int*)flags & 0x1000) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasFlag8192(ᜍ.ch* flags)
    {
        return (*(int*)flags & 0x2000) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasFlag16384(ᜍ.ch* flags)
    {
        return (*(int*)flags & 0x4000) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasFlag32768(ᜍ.ch* flags)
    {
        return (*(int*)flags & 0x8000) != 0;
    }

    /// <summary>
    /// Each CheckGroup method forwards a fixed mask to aik, except CheckGroup2096, which forwards
    /// 0x830 to ᜁ.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool CheckGroup3(ᜍ.ch* flags)
    {
        return aik(flags, 3u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool CheckGroup9728(ᜍ.ch* flags)
    {
        return aik(flags, 0x2600u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool CheckGroup264(ᜍ.ch* flags)
    {
        return aik(flags, 0x108u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool CheckGroup9216(ᜍ.ch* flags)
    {
        return aik(flags, 0x2400u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool CheckGroup2096(ᜍ.ch* flags)
    {
        return ᜁ(flags, 0x830u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool CheckGroup6648(ᜍ.ch* flags)
    {
        return aik(flags, 0x19F8u);
    }

    /// <summary>
    /// Clears the upper 16 bits and keeps the lower 16.
    /// </summary>
    internal unsafe static void KeepLow16(ᜍ.ch* flags)
    {
        *(int*)flags &= 65535;
    }

    internal unsafe static void KeepGroup3(ᜍ.ch* flags)
    {
        *(int*)flags &= 3;
    }

    /// <summary>
    /// The group masks are 3 (bits 0–1), 0x108 (bits 3 and 8) and 0x2600 (bits 9, 10 and 13). Each
    /// value passed to ReplaceBits lies inside its mask.
    /// </summary>
    internal unsafe static void SetGroup3To1(ᜍ.ch* flags)
    {
        ReplaceBits(flags, 3u, 1u);
    }

    internal unsafe static void SetGroup3To2(ᜍ.ch* flags)
    {
        ReplaceBits(flags, 3u, 2u);
    }

    internal unsafe static void SetGroup264To8(ᜍ.ch* flags)
    {
        ReplaceBits(flags, 0x108u, 8u);
    }

    internal unsafe static void SetGroup264To256(ᜍ.ch* flags)
    {
        ReplaceBits(flags, 0x108u, 256u);
    }

    internal unsafe static void SetGroup9728To512(ᜍ.ch* flags)
    {
        ReplaceBits(flags, 0x2600u, 512u);
    }

    internal unsafe static void SetGroup9728To1024(ᜍ.ch* flags)
    {
        ReplaceBits(flags, 0x2600u, 1024u);
    }

    internal unsafe static void SetGroup9728To8192(ᜍ.ch* flags)
    {
        ReplaceBits(flags, 0x2600u, 8192u);
    }

    internal unsafe static ᜍ.ch* Copy(ᜍ.ch* dest, ᜍ.ch* src)
    {
        *(int*)dest = *(int*)src;
        return dest;
    }

    internal unsafe static ᜍ.ch* Copy(ᜍ.ch* dest, uint* src)
    {
        *(int*)dest = *(int*)src;
        return dest;
    }

    /// <summary>
    /// ORs src into dest, so no bit already set in dest is cleared.
    /// </summary>
    internal unsafe static ᜍ.ch* Combine(ᜍ.ch* dest, ᜍ.ch* src)
    {
        *(int*)dest |= *(int*)src;
        return dest;
    }

    /// <summary>
    /// XOR of the two words, so the result has a bit set exactly where they differ and is 0 when
    /// they are equal.
    /// </summary>
    internal unsafe static uint Difference(ᜍ.ch* lhs, ᜍ.ch* rhs)
    {
        return (uint)(*(int*)lhs ^ *(int*)rhs);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool AreEqual(ᜍ.ch* lhs, ᜍ.ch* rhs)
    {
        // Compares the whole word, so any single differing bit makes the result false.
        return *(int*)lhs == *(int*)rhs;
    }
}
