/*
 * Provides static helpers that read and change 32-bit flag words through typed pointers, and that
 * read fields of a larger state block at fixed byte offsets. Most helpers change one named bit
 * pattern in place, or test it, and leave every other bit as it was. A few overwrite the whole
 * word or only return a combined value. The refresh methods near the end work out a current value
 * from the state, or use a default when their guard fails. When that value differs from a cached
 * copy in the state, or when the change check on their changes argument passes, they store the new
 * value and walk a group of items, passing each one a boolean taken from the value.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Replaces the bits under mask with bits, but ORs in any bits that lie outside mask as they
    /// are: flags 1010b, mask 0011b, bits 0101b gives 1000b | 0101b = 1101b.
    /// </summary>
    internal static unsafe void wl(ᜉ.ᝤ* flags, uint mask, uint bits)
    {
        *(int*)flags = *(int*)flags & ~(int)mask | (int)bits;
    }
    /// <summary>
    /// Unlike the overload above, bits is cut to mask before the OR, so the same inputs 1010b,
    /// 0011b, 0101b give 1000b | 0001b = 1001b.
    /// </summary>
    internal static unsafe void ᜁ(ᜉ.ᝤ* flags, uint mask, uint bits)
    {
        *(int*)flags = *(int*)flags & ~(int)mask | (int)(bits & mask);
    }
    /// <summary>
    /// Sets or clears only the bit with value 2, depending on enable.
    /// </summary>
    internal static unsafe void ᜀ(ᜉ.ᝦ.ᜀ* flags, [MarshalAs(UnmanagedType.U1)] bool enable)
    {
        if (enable)
        {
            *(int*)flags = *(int*)flags | 2;
        }
        else
        {
            *(int*)flags = *(int*)flags & ~2;
        }
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool xd(ᜉ.ᝦ.ᜀ* flags)
    {
        return (*(int*)flags & 4) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool xe(ᜉ.ᝦ.ᜀ* flags)
    {
        return (*(int*)flags & 8) != 0;
    }
    /// <summary>
    /// Sets or clears only the bit with value 32.
    /// </summary>
    internal static unsafe void ᜁ(ᜉ.ᝦ.ᜀ* flags, [MarshalAs(UnmanagedType.U1)] bool enable)
    {
        if (enable)
        {
            *(int*)flags = *(int*)flags | 32;
        }
        else
        {
            *(int*)flags = *(int*)flags & ~32;
        }
    }
    /// <summary>
    /// True only when both bits 1 and 8 are set, because ux requires every bit of mask 9; flags 1
    /// alone gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool xf(ᜉ.ᝦ.ᜀ* flags)
    {
        bool ret = ux(flags, 9u);
        return ret;
    }
    /// <summary>
    /// Gives the same result as xf.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool xg(ᜉ.ᝦ.ᜀ* flags)
    {
        var ret = xf(flags);
        return ret;
    }
    /// <summary>
    /// Returns the bits set in both words, without writing to either.
    /// </summary>
    internal static unsafe uint uw(ᜉ.ᝦ.ᜀ* flags, ᜉ.ᝦ.ᜀ* other)
    {
        var ret = (uint)(*(int*)flags & *(int*)other);
        return ret;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜀ(ᜉ.ᝦ.ᜀ* flags, uint* other)
    {
        var ret = *(int*)flags == *(int*)other;
        return ret;
    }
    /// <summary>
    /// All-bits test: true only when every bit of mask is set, so mask 0 always gives true.
    /// Contrast ve, which tests for any bit.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ux(ᜉ.ᝦ.ᜀ* flags, uint mask)
    {
        var ret = (*(int*)flags & (int)mask) == (int)mask;
        return ret;
    }
    internal static unsafe void ᜃ(ᜉ.ᝦ.ᜁ* flags)
    {
        *(int*)flags = *(int*)flags | 1;
    }
    internal static unsafe void ᜄ(ᜉ.ᝦ.ᜁ* flags)
    {
        *(int*)flags = *(int*)flags & ~1;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool uz(ᜉ.ᝦ.ᜁ* flags)
    {
        return (*(int*)flags & 1) != 0;
    }
    /// <summary>
    /// Overwrites the whole word with 2, which drops bits 1 and 4 and any others, unlike the
    /// OR-based setters.
    /// </summary>
    internal static unsafe void ᜅ(ᜉ.ᝦ.ᜁ* flags)
    {
        *(int*)flags = 2;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool va(ᜉ.ᝦ.ᜁ* flags)
    {
        return (*(int*)flags & 2) != 0;
    }
    internal static unsafe void ᜆ(ᜉ.ᝦ.ᜁ* flags)
    {
        *(int*)flags = *(int*)flags & ~4;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool xi(ᜉ.ᝦ.ᜁ* flags)
    {
        return (*(int*)flags & 4) != 0;
    }
    /// <summary>
    /// Overwrites the whole word with 6, so bits 2 and 4 end up set and all other bits cleared.
    /// </summary>
    internal static unsafe void ᜇ(ᜉ.ᝦ.ᜁ* flags)
    {
        *(int*)flags = 6;
    }
    /// <summary>
    /// True if bit 1 or bit 2 is set, using the any-bit test in ve.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool yw(ᜉ.ᝦ.ᜁ* flags)
    {
        var ret = ve(flags, 3u);
        return ret;
    }
    /// <summary>
    /// True if any of bits 1, 2 or 4 is set.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool yx(ᜉ.ᝦ.ᜁ* flags)
    {
        var ret = ve(flags, 7u);
        return ret;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜁ(ᜉ.ᝦ.ᜁ* flags, uint* other)
    {
        var ret = *(int*)flags != *(int*)other;
        return ret;
    }
    /// <summary>
    /// Any-bit test, so mask 0 always gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ve(ᜉ.ᝦ.ᜁ* flags, uint mask)
    {
        var ret = (*(int*)flags & (int)mask) != 0;
        return ret;
    }
    internal static unsafe void ᜅ(ᜉ.ᝧ.ᜀ* flags)
    {
        *(int*)flags = *(int*)flags & ~1;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool xk(ᜉ.ᝧ.ᜀ* flags)
    {
        return (*(int*)flags & 1) != 0;
    }
    internal static unsafe void ᜆ(ᜉ.ᝧ.ᜀ* flags)
    {
        *(int*)flags = *(int*)flags | 2;
    }
    internal static unsafe void ᜇ(ᜉ.ᝧ.ᜀ* flags)
    {
        *(int*)flags = *(int*)flags & ~2;
    }
    internal static unsafe void ᜈ(ᜉ.ᝧ.ᜀ* flags)
    {
        *(int*)flags = *(int*)flags | 8;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool yy(ᜉ.ᝧ.ᜀ* flags)
    {
        return (*(int*)flags & 8) != 0;
    }
    internal static unsafe void ᜉ(ᜉ.ᝧ.ᜀ* flags)
    {
        *(int*)flags = *(int*)flags | 32;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool yz(ᜉ.ᝧ.ᜀ* flags)
    {
        return (*(int*)flags & 32) != 0;
    }
    internal static unsafe void ᜊ(ᜉ.ᝧ.ᜀ* flags)
    {
        *(int*)flags = *(int*)flags & ~64;
    }
    /// <summary>
    /// Sets or clears only the bit with value 1024. ᜋ below can only set it.
    /// </summary>
    internal static unsafe void ᜀ(ᜉ.ᝧ.ᜀ* flags, [MarshalAs(UnmanagedType.U1)] bool enable)
    {
        if (enable)
        {
            *(int*)flags = *(int*)flags | 1024;
        }
        else
        {
            *(int*)flags = *(int*)flags & ~1024;
        }
    }
    internal static unsafe void ᜋ(ᜉ.ᝧ.ᜀ* flags)
    {
        *(int*)flags = *(int*)flags | 1024;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool za(ᜉ.ᝧ.ᜀ* flags)
    {
        return (*(int*)flags & 1024) != 0;
    }
    internal static unsafe void ᜌ(ᜉ.ᝧ.ᜀ* flags)
    {
        *(int*)flags = *(int*)flags | 2048;
    }
    internal static unsafe void ᜍ(ᜉ.ᝧ.ᜀ* flags)
    {
        *(int*)flags = *(int*)flags & ~2048;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool zb(ᜉ.ᝧ.ᜀ* flags)
    {
        return (*(int*)flags & 2048) != 0;
    }
    internal static unsafe void ᜎ(ᜉ.ᝧ.ᜀ* flags)
    {
        *(int*)flags = *(int*)flags | 4096;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool zc(ᜉ.ᝧ.ᜀ* flags)
    {
        return (*(int*)flags & 4096) != 0;
    }
    internal static unsafe void ᜏ(ᜉ.ᝧ.ᜀ* flags)
    {
        *(int*)flags = *(int*)flags | 8192;
    }
    internal static unsafe void ᜐ(ᜉ.ᝧ.ᜀ* flags)
    {
        *(int*)flags = *(int*)flags & ~8192;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool zd(ᜉ.ᝧ.ᜀ* flags)
    {
        return (*(int*)flags & 8192) != 0;
    }
    /// <summary>
    /// Clears bits 8, 16 and 32 (56) in one step.
    /// </summary>
    internal static unsafe void ᜑ(ᜉ.ᝧ.ᜀ* flags)
    {
        *(int*)flags = *(int*)flags & ~56;
    }
    /// <summary>
    /// Clears bits 1024 and 2048 (3072) together.
    /// </summary>
    internal static unsafe void mq(ᜉ.ᝧ.ᜀ* flags)
    {
        *(int*)flags = *(int*)flags & ~3072;
    }
    /// <summary>
    /// Clears bits 4096 and 8192 (12288) together.
    /// </summary>
    internal static unsafe void mr(ᜉ.ᝧ.ᜀ* flags)
    {
        *(int*)flags = *(int*)flags & ~12288;
    }
    /// <summary>
    /// Tests bit 2 through the any-bit overload below.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ze(ᜉ.ᝧ.ᜀ* flags)
    {
        var ret = ᜀ(flags, 2u);
        return ret;
    }
    /// <summary>
    /// Clears bits 1 and 2 together. mt calls this and does nothing more.
    /// </summary>
    internal static unsafe void ms(ᜉ.ᝧ.ᜀ* flags)
    {
        *(int*)flags = *(int*)flags & ~3;
    }
    internal static unsafe void mt(ᜉ.ᝧ.ᜀ* flags)
    {
        ms(flags);
    }
    /// <summary>
    /// Mask 3136 is 2048 + 1024 + 64 and the new bits are 64, so this sets bit 64 and clears bits
    /// 1024 and 2048 in one write.
    /// </summary>
    internal static unsafe void mu(ᜉ.ᝧ.ᜀ* flags)
    {
        ᜀ(flags, 3136u, 64u);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜀ(ᜉ.ᝧ.ᜀ* flags, uint mask)
    {
        return (*(int*)flags & (int)mask) != 0;
    }
    /// <summary>
    /// Same replace rule as wl: bits outside mask are ORed in unchanged.
    /// </summary>
    internal static unsafe void ᜀ(ᜉ.ᝧ.ᜀ* flags, uint mask, uint bits)
    {
        *(int*)flags = *(int*)flags & ~(int)mask | (int)bits;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool xm(ᜉ.ᝧ.ᜁ* flags)
    {
        return (*(int*)flags & 1) != 0;
    }
    internal static unsafe void my(ᜉ.ᝧ.ᜁ* flags)
    {
        *(int*)flags = *(int*)flags & ~2;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool xn(ᜉ.ᝧ.ᜁ* flags)
    {
        return (*(int*)flags & 2) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool xo(ᜉ.ᝧ.ᜁ* flags)
    {
        return (*(int*)flags & 4) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool xp(ᜉ.ᝧ.ᜁ* flags)
    {
        return (*(int*)flags & 16) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool xq(ᜉ.ᝧ.ᜁ* flags)
    {
        return (*(int*)flags & 32) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool xr(ᜉ.ᝧ.ᜁ* flags)
    {
        return (*(int*)flags & 64) != 0;
    }
    /// <summary>
    /// 8064 is 128 + 256 + 512 + 1024 + 2048 + 4096, so this clears those six bits and keeps bits 1
    /// to 64 and 8192.
    /// </summary>
    internal static unsafe void mz(ᜉ.ᝧ.ᜁ* flags)
    {
        *(int*)flags = *(int*)flags & ~8064;
    }
    /// <summary>
    /// Sets bits 16, 32, 128 and 256, and changes no other bit.
    /// </summary>
    internal static unsafe void na(ᜉ.ᝧ.ᜁ* flags)
    {
        *(int*)flags = *(int*)flags | 32 | 16 | 128 | 256;
    }
    internal static unsafe void nb(ᜉ.ᝧ.ᜁ* flags)
    {
        *(int*)flags = *(int*)flags | 2 | 1 | 4;
    }
    internal static unsafe void nc(ᜉ.ᝧ.ᜁ* flags)
    {
        *(int*)flags = *(int*)flags | 512;
    }
    internal static unsafe void ᜟ(ᜉ.ᝧ.ᜁ* flags)
    {
        *(int*)flags = *(int*)flags | 64;
    }
    internal static unsafe void ᜠ(ᜉ.ᝧ.ᜁ* flags)
    {
        *(int*)flags = *(int*)flags | 1024 | 2048 | 4096;
    }
    /// <summary>
    /// Sets all fourteen bits from 1 to 8192, so the low 14 bits become 16383.
    /// </summary>
    internal static unsafe void ᜡ(ᜉ.ᝧ.ᜁ* flags)
    {
        *(int*)flags = *(int*)flags | 1 | 2 | 4 | 8 | 16 | 32 | 64 | 128 | 256 | 512 | 1024 | 2048 | 4096 | 8192;
    }
    /// <summary>
    /// Stores value over the whole word and returns the same pointer so that calls can be chained.
    /// </summary>
    internal static unsafe ᜉ.ᝧ.ᜁ* vx(ᜉ.ᝧ.ᜁ* flags, uint value)
    {
        *(int*)flags = (int)value;
        return flags;
    }
    /// <summary>
    /// Copies the other word into this one and returns this pointer.
    /// </summary>
    internal static unsafe ᜉ.ᝧ.ᜁ* vt(ᜉ.ᝧ.ᜁ* flags, ᜉ.ᝧ.ᜁ* other)
    {
        *(int*)flags = *(int*)other;
        var ret = flags;
        return ret;
    }
    internal static unsafe uint vu(ᜉ.ᝧ.ᜁ* flags, ᜉ.ᝧ.ᜁ* other)
    {
        var ret = (uint)(*(int*)flags & *(int*)other);
        return ret;
    }
    /// <summary>
    /// Returns the OR of the two words without storing it.
    /// </summary>
    internal static unsafe uint vv(ᜉ.ᝧ.ᜁ* flags, uint* other)
    {
        var ret = (uint)(*(int*)flags | *(int*)other);
        return ret;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool vw(ᜉ.ᝧ.ᜁ* flags, uint* other)
    {
        var ret = *(int*)flags == *(int*)other;
        return ret;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜁ(ᜉ.ᝧ.ᜁ* flags, uint* other)
    {
        var ret = *(int*)flags != *(int*)other;
        return ret;
    }
    /// <summary>
    /// Keeps only the bits that are also in mask and clears all the rest.
    /// </summary>
    internal static unsafe void vy(ᜉ.ᝧ.ᜁ* flags, uint mask)
    {
        *(int*)flags = *(int*)flags & (int)mask;
    }
    /// <summary>
    /// Reads a 32-bit slot at byte offset 2048 + (index + 32) * 4, so index 0 is at offset 2176 and
    /// index 1 at 2180. SetOriginalSlotValue writes the same slot.
    /// </summary>
    internal static unsafe uint GetOriginalSlotValue(ᜉ.ᝧ* state, uint index)
    {
        var ret = (uint)(*(int*)((byte*)state + 2048 + (int)((index + 32u) * 4u)));
        return ret;
    }
    internal static unsafe void SetOriginalSlotValue(ᜉ.ᝧ* state, uint index, uint value)
    {
        *(int*)((byte*)state + 2048 + (int)((index + 32u) * 4u)) = (int)value;
    }
    /// <summary>
    /// Reads the single byte at offset 2240 + index + 32, so index 0 is at 2272. Any nonzero byte
    /// counts as true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool wp(ᜉ.ᝧ* state, uint index)
    {
        bool ret = *((byte*)state + 2240 + (int)(index + 32u)) != 0;
        return ret;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜃ(ᜉ.ᝧ* state)
    {
        // True only when the byte for index 1 is zero and the int at offset 1820 equals
        // 1073741824. ᜄ below checks index 0 against offset 1824 in the same way.
        return !wp(state, 1u) && *(int*)((byte*)state + 1820) == 1073741824;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜄ(ᜉ.ᝧ* state)
    {
        return !wp(state, 0u) && *(int*)((byte*)state + 1824) == 1073741824;
    }
    /// <summary>
    /// Does nothing when value already equals the int at offset 4. Otherwise it splits packed into
    /// its high and low 16-bit halves, high first, so 0x00050003 passes 5 and then 3.
    /// </summary>
    internal static unsafe void ApplyPackedValue(ᜉ.ᝧ* state, uint packed, int value)
    {
        if (value != *(int*)((byte*)state + 4))
        {
            ᜀ(state, value, (uint)(ushort)(packed >> 16 & 65535u), (uint)(ushort)(packed & 65535u));
        }
    }
    internal static unsafe void zg(ᜉ.ᝧ* state)
    {
        // Clears bit 1 of the flag word at offset 1880 before calling zh.
        ᜅ((ᜉ.ᝧ.ᜀ*)((byte*)state + 1880));
        zh(state);
    }
    internal static unsafe void wq(ᜉ.ᝧ* state, uint value)
    {
        // Passes a null target. The overload below passes a given target to the same zi.
        zi(state, null, value);
    }
    internal static unsafe void ᜀ(ᜉ.ᝧ* state, ᜣ* target, uint value)
    {
        zi(state, target, value);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜀ(ᜉ.ᝧ.ᜃ* flags)
    {
        return (*(int*)flags & 1) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜁ(ᜉ.ᝧ.ᜃ* flags)
    {
        return (*(int*)flags & 2) != 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜂ(ᜉ.ᝧ.ᜃ* flags)
    {
        return (*(int*)flags & 4) != 0;
    }
    /// <summary>
    /// Stores value over the whole word and returns the pointer for chaining.
    /// </summary>
    internal static unsafe ᜉ.ᝧ.ᜃ* ᜀ(ᜉ.ᝧ.ᜃ* flags, uint value)
    {
        *(int*)flags = (int)value;
        return flags;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜅ(ᜉ.ᝧ* state)
    {
        // Hands rr the state block, read as the other type, together with a pointer to the flag
        // word at offset 1880.
        var ret = rr((ᝇ*)state, (uint*)((byte*)state + 1880));
        return ret;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜆ(ᜉ.ᝧ* state)
    {
        // Queries the word at offset 1876 with mask 72, which covers bits 8 and 64.
        var ret = ᜁ((ᜉ.ᝤ*)((byte*)state + 1876), 72u);
        return ret;
    }
    /// <summary>
    /// Pre-increments the counter in place and returns the new value, so 4 becomes 5 and 5 is
    /// returned.
    /// </summary>
    internal static unsafe ᜉ.ᝧ.ᜂ ᜀ(ᜉ.ᝧ.ᜂ* counter)
    {
        *(int*)counter = *(int*)counter + 1;
        var ret = (ᜉ.ᝧ.ᜂ)(*(int*)counter);
        return ret;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜀ(bf* flags)
    {
        return (*(int*)flags & 1) != 0;
    }
    internal static unsafe void zw(bf* flags)
    {
        *(int*)flags = *(int*)flags | 2;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜁ(bf* flags)
    {
        return (*(int*)flags & 2) != 0;
    }
    internal static unsafe void zx(bf* flags)
    {
        *(int*)flags = *(int*)flags | 4;
    }
    /// <summary>
    /// Sets bits 1, 2 and 4 together, leaving higher bits as they are.
    /// </summary>
    internal static unsafe void ᜂ(bf* flags)
    {
        *(int*)flags = *(int*)flags | 1 | 2 | 4;
    }
    internal static unsafe bf* ᜀ(bf* flags, uint value)
    {
        *(int*)flags = (int)value;
        return flags;
    }
    /// <summary>
    /// Despite sharing its name with the equality overloads, this one returns true when the words
    /// differ.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜀ(bf* flags, uint* other)
    {
        var ret = *(int*)flags != *(int*)other;
        return ret;
    }
    /// <summary>
    /// Returns 0 on every path, and a handle of 0 stops here. Otherwise the handle is used as the
    /// address of an entry whose first word, the word at +8, and possibly the word at +12 are read.
    /// </summary>
    internal static unsafe int HandleRequest(ᜉ.ᝧ* state, int handle)
    {
        int result = 0;
        if (handle == 0)
        {
            return result;
        }
        var entry = (af*)handle;
        var msgFlags = 0u;
        if (*(int*)entry != 0)
        {
            // An entry whose nonzero first word equals the int at offset 4 is not forwarded.
            if (*(int*)entry == *(int*)((byte*)state + 4))
            {
                return result;
            }
            // The extra flags at entry+12 are forwarded only when the entry's first word matches
            // what GetHandle returns. In every other case, including a zero first word, 0 is
            // forwarded.
            if ((void*)(uint)(*(int*)entry) == (void*)GetHandle((ᝁ*)((byte*)state + 12)))
            {
                msgFlags = (uint)(*(int*)((byte*)entry + 12));
            }
        }
        // A zero first word skips both checks above and is forwarded with 0 flags.
        ᜀ(state, *(int*)entry, (uint)(*(int*)((byte*)entry + 8)), msgFlags);
        return result;
    }
    internal static unsafe void ᜀ(ᜉ.ᝧ* state, ᜡ* target, ᜉ.ᝧ.ᜁ* changes)
    {
        // Compares against the last mode cached at offset 1908. When the guard fails, mode stays
        // at its default of 1.
        var previous = (uint)(*(int*)((byte*)state + 1908));
        var mode = 1u;
        if (!ᜁ((ᜉ.ᝧ.ᜀ*)((byte*)state + 1880)) && HasHandle((ᝁ*)((byte*)state + 12)) && mq((ᝁ*)((byte*)state + 12)))
        {
            mode = (uint)(*(int*)((byte*)state + 624));
            // When bit 128 is set, bit 16 is cleared before the value is cut to its low six bits:
            // 144 becomes 128 and then 0.
            if ((mode & 128u) != 0u)
            {
                mode = mode & ~16u;
            }
            mode = mode & 63u;
        }
        if (previous != mode || ᜄ(changes))
        {
            *(int*)((byte*)state + 1908) = (int)mode;
            // Each of groups 11 to 14 tests bit 4 of mode, and mode shifts right after every
            // group, so the groups read bits 4, 8, 16 and 32 of the cached value in turn. Mode 36
            // gives true, false, false, true. The default 1 gives false for all four.
            for (int group = 11; group <= 14; group++)
            {
                var item = 0u;
                while (true)
                {
                    // The enumeration starts from item 0 and is fed the previous item each time,
                    // and it ends when it returns 0.
                    item = ᜀ(state, item, group);
                    if (item == 0u)
                    {
                        break;
                    }
                    ᜀ(state, target, item, (mode & 4u) != 0u);
                }
                mode = mode >> 1;
            }
        }
    }
    internal static unsafe void ᜁ(ᜉ.ᝧ* state, ᜡ* target, ᜉ.ᝧ.ᜁ* changes)
    {
        // Uses the same cache-and-compare pattern at offset 1912, with a default of 1 taken when
        // the guard fails.
        var previous = (uint)(*(int*)((byte*)state + 1912));
        var transport = 1u;
        if (!ᜁ((ᜉ.ᝧ.ᜀ*)((byte*)state + 1880)) && HasHandle((ᝁ*)((byte*)state + 12)) && mr((ᝁ*)((byte*)state + 12)))
        {
            transport = (uint)(*(int*)((byte*)state + 628));
        }
        if (previous != transport || ᜄ(changes))
        {
            *(int*)((byte*)state + 1912) = (int)transport;
            var item = 0u;
            while (true)
            {
                item = ᜀ(state, item, 15);
                if (item == 0u)
                {
                    break;
                }
                // Group 15 items get true only when the cached value is 8, and group 16 items only
                // when it is 4, so the default 1 gives false to both.
                ᜀ(state, target, item, *(int*)((byte*)state + 1912) == 8);
            }
            item = 0u;
            while (true)
            {
                item = ᜀ(state, item, 16);
                if (item == 0u)
                {
                    break;
                }
                ᜀ(state, target, item, *(int*)((byte*)state + 1912) == 4);
            }
        }
    }
    internal static unsafe void ᜂ(ᜉ.ᝧ* state, ᜡ* target, ᜉ.ᝧ.ᜁ* changes)
    {
        // Default status is 5, read from offset 388 when the guard passes, and cached at offset
        // 1892.
        var previous = (uint)(*(int*)((byte*)state + 1892));
        var status = 5u;
        if (!ᜁ((ᜉ.ᝧ.ᜀ*)((byte*)state + 1880)) && HasHandle((ᝁ*)((byte*)state + 12)) && mw((ᝁ*)((byte*)state + 12)))
        {
            status = (uint)(*(int*)((byte*)state + 388));
        }
        if (previous != status || ᜄ(changes))
        {
            *(int*)((byte*)state + 1892) = (int)status;
            var item = 0u;
            while (true)
            {
                item = ᜀ(state, item, 21, 24);
                if (item == 0u)
                {
                    break;
                }
                // Item numbers start at 1. The entry sits in the table whose base is stored at
                // offset 1944, with 52 bytes per entry, so item 3 is at base + 104.
                var entry = (ᜉ.ᝦ*)(*(int*)((byte*)state + 1944) + (int)((item - 1u) * 52u));
                ᜀ(state, target, item, pp((uint)(*(int*)entry)) == status);
            }
        }
    }
    internal static unsafe void ᜄ(ᜉ.ᝧ* state, ᜡ* target, ᜉ.ᝧ.ᜁ* changes)
    {
        // Kind stays 0 unless the guard passes and the int at offset 396 is 2 (giving 32) or 4.
        var previous = *(int*)((byte*)state + 1900);
        var kind = 0;
        if (!ᜁ((ᜉ.ᝧ.ᜀ*)((byte*)state + 1880)) && HasHandle((ᝁ*)((byte*)state + 12)) && mx((ᝁ*)((byte*)state + 12)))
        {
            if (*(int*)((byte*)state + 396) == 2)
            {
                kind = 32;
            }
            else if (*(int*)((byte*)state + 396) == 4)
            {
                // Only bits 4 and 8 of the 16-bit field at offset 411 count. Bits equal to 4, or
                // qm below 1500, give 33. Otherwise bits equal to 8 give 35. Bits of 0 or 12 with
                // qm at 1500 or more leave kind at 0.
                var bits = (ushort)(*(ushort*)((byte*)state + 411) & 12u);
                if (bits == 4 || qm((ᝁ*)((byte*)state + 12)) < 1500u)
                {
                    kind = 33;
                }
                else if (bits == 8)
                {
                    kind = 35;
                }
            }
        }
        if (previous != kind || ᜄ(changes))
        {
            *(int*)((byte*)state + 1900) = kind;
            // Walks every entry up to the count at offset 1940 directly, not through the
            // enumeration, and uses index + 1 as the item number.
            for (var index = 0u; index < (uint)(*(int*)((byte*)state + 1940)); index++)
            {
                var entry = (ᜉ.ᝦ*)(*(int*)((byte*)state + 1944) + (int)(index * 52u));
                var entryKind = *(int*)entry;
                // Only entries of kind 32, 33 or 35 are updated, and 34 is skipped. Each one is
                // true when its kind matches the value just cached at 1900.
                if (entryKind >= 32 && (entryKind <= 33 || entryKind == 35))
                {
                    ᜀ(state, target, index + 1u, *(int*)entry == *(int*)((byte*)state + 1900));
                }
            }
        }
    }
    internal static unsafe void ᜅ(ᜉ.ᝧ* state, ᜡ* target, ᜉ.ᝧ.ᜁ* changes)
    {
        // Default 2048, read from offset 428 when the guard passes.
        var previous = (uint)(*(int*)((byte*)state + 1924));
        var options = 2048u;
        if (!ᜁ((ᜉ.ᝧ.ᜀ*)((byte*)state + 1880)) && HasHandle((ᝁ*)((byte*)state + 12)) && ᜈ((ᝁ*)((byte*)state + 12)))
        {
            options = (uint)(*(int*)((byte*)state + 428));
        }
        // Only a change in bit 16 triggers the refresh, but the whole value is cached. With 2048
        // cached, 2064 triggers it and 2049 does not, unless the change check passes.
        if (((options ^ previous) & 16u) != 0u || ᜄ(changes))
        {
            *(int*)((byte*)state + 1924) = (int)options;
            var item = 0u;
            while (true)
            {
                item = ᜀ(state, item, 31);
                if (item == 0u)
                {
                    break;
                }
                // Group 31 items follow bit 16, which is clear in the default 2048, so they get
                // false when the guard fails.
                ᜀ(state, target, item, (options & 16u) != 0u);
            }
        }
    }
    internal static unsafe void zi(ᜉ.ᝧ* state, ᜣ* target, uint value)
    {
        // Forwards the int at offset 4, the target, a fixed 0 and value to the four-argument
        // overload.
        ᜀ(*(int*)((byte*)state + 4), target, 0, value);
    }
}
