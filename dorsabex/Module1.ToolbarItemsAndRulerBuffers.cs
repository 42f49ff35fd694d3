/*
 * Works on a large state block and on small buffer, flag and context records, all reached through
 * fixed byte offsets rather than fields. The state holds a table of 52-byte item entries. Its base
 * pointer is the int at offset 1944 and its count is the int at 1940; hit testing and info lookups
 * index into it with 1-based numbers. The buffer helpers share one ownership rule: the first int
 * of a block is a value handed to qa on release. Move releases the target, copies the bytes and
 * clears the source, while CopyUnowned copies the bytes but zeroes the target's first int. The
 * context record must be opened before the calls that use its device, and Close releases it only
 * when it was opened from a window.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Returns the 1-based number of the first entry that ᜀ accepts for the given range, or 0 when
    /// none does or the range fails the bounds check.
    /// </summary>
    internal static unsafe uint HitTestItem(ᜉ.ᝧ* state, ah* range)
    {
        var found = 0u;
        // The range's first int must lie in the half-open span [int at 1928, int at 1932); with
        // bounds 10 and 50, 10 passes and 50 fails.
        if (*(int*)range >= *(int*)((nint)state + 1928) && *(int*)range < *(int*)((nint)state + 1932))
        {
            for (var index = 0u; index < (uint)(*(int*)((nint)state + 1940)); index++)
            {
                // Entry index starts at base + index*52, and the test looks at byte 24 inside it;
                // for index 2 that is base + 104 + 24 = base + 128.
                if (ᜀ(range, *(int*)((nint)state + 1944) + (int)(index * 52u) + 24))
                {
                    // Stored as index + 1 so that 0 can keep meaning no hit.
                    found = index + 1u;
                    break;
                }
            }
        }
        var result = found;
        return result;
    }

    /// <summary>
    /// Unless ᜀ rejects the 16-byte info block, resolves the first int of info to a 1-based entry
    /// number via wf and fills info offsets 4, 8 and 12 from that entry; returns the number, or 0
    /// when nothing was filled.
    /// </summary>
    internal static unsafe uint GetItemInfo(ᜉ.ᝧ* state, au* info)
    {
        ᜉ.ᝦ* entry;
        var index = 0u;
        uint weight;
        if (!ᜀ((void*)info, 16u))
        {
            index = wf(state, *(int*)info);
            if (index != 0u)
            {
                // The number is 1-based, hence the extra -52: number 1 maps to base + 0 and number
                // 3 to base + 104.
                entry = (ᜉ.ᝦ*)(*(int*)((nint)state + 1944) + (int)(index * 52u) - 52);
                *(int*)((nint)info + 4) = *(int*)((nint)entry + 16);
                *(int*)((nint)info + 12) = *(int*)((nint)entry + 20);
                // The int at entry+8 is reported only when the entry's first int is at least 100;
                // a first int of 99 reports 0.
                if (*(int*)entry >= 100)
                {
                    weight = (uint)(*(int*)((nint)entry + 8));
                }
                else
                {
                    weight = 0u;
                }
                *(int*)((nint)info + 8) = (int)weight;
                // Bit 32768 is OR'd onto the value already written at info+8, so it can appear
                // even when the weight is 0.
                if (ᜂ((ᜉ.ᝦ.ᜀ*)((nint)entry + 4)))
                {
                    *(int*)((nint)info + 8) |= 32768;
                }
            }
        }
        var result = index;
        return result;
    }

    internal static unsafe void zk(ᜉ.ᝧ* state)
    {
        // The flag is read before ᜑ and the branches below change it, so the final transition test
        // compares against the value on entry.
        var wasSet = yz((ᜉ.ᝧ.ᜀ*)((nint)state + 1880));
        ᜑ((ᜉ.ᝧ.ᜀ*)((nint)state + 1880));
        var current = GetOriginalSlotValue(state, 1u);
        uint candidate;
        // 1610612736 from GetOriginalSlotValue is handled the same way in both lookups below and
        // leads to ᜉ on the flag.
        if (current == 1610612736u)
        {
            ᜉ((ᜉ.ᝧ.ᜀ*)((nint)state + 1880));
        }
        else if (ᜉ((ᜉ.ᝤ*)((nint)state + 1876)))
        {
            candidate = GetOriginalSlotValue(state, 2u);
            if (candidate == 1610612736u)
            {
                ᜉ((ᜉ.ᝧ.ᜀ*)((nint)state + 1880));
            }
            else if (current != candidate)
            {
                ᜈ((ᜉ.ᝧ.ᜀ*)((nint)state + 1880));
            }
        }
        var isSet = yz((ᜉ.ᝧ.ᜀ*)((nint)state + 1880));
        if (isSet)
        {
            current = GetOriginalSlotValue(state, 0u);
            // Linear scan upward from 197121 until the value matches neither slot 0 nor any of
            // ᜀ(state, 3) through ᜀ(state, 15); if slot 0 is 197121 and slot 3 is 197122, the
            // result is 197123.
            candidate = 197121u;
            while (candidate == current || candidate == ᜀ(state, 3u) || candidate == ᜀ(state, 4u) || candidate == ᜀ(state, 5u) ||
                candidate == ᜀ(state, 6u) || candidate == ᜀ(state, 7u) || candidate == ᜀ(state, 8u) || candidate == ᜀ(state, 9u) ||
                candidate == ᜀ(state, 10u) || candidate == ᜀ(state, 11u) || candidate == ᜀ(state, 12u) || candidate == ᜀ(state, 13u) ||
                candidate == ᜀ(state, 14u) || candidate == ᜀ(state, 15u))
            {
                candidate += 1u;
            }
            *(int*)((nint)state + 1992) = (int)candidate;
            *(int*)((nint)state + 1988) = (int)candidate;
        }
        // Fires only on a set-to-cleared transition, and copies 64 bytes from 2176 over
        // 1984..2047, the span that also holds the values written at 1988 and 1992.
        if (isSet != wasSet && !isSet)
        {
            ᜀ((void*)((nint)state + 1984), (void*)((nint)state + 2176), 64u);
        }
    }

    /// <summary>
    /// Returns qq's status unchanged; the only side effect is ᜂ(state, 0) when the status is 2 and
    /// ᜁ on the flag at 1880 is false.
    /// </summary>
    internal static unsafe ᝁ.ᜁ we(ᜉ.ᝧ* state)
    {
        var status = qq((ᝁ*)((nint)state + 12));
        if (status == (ᝁ.ᜁ)2 && !ᜁ((ᜉ.ᝧ.ᜀ*)((nint)state + 1880)))
        {
            ᜂ(state, 0);
        }
        var result = status;
        return result;
    }

    internal static unsafe void ᜁ(ᜉ.ᝧ* state, WindowHandle* window)
    {
        // Short-circuiting means ro is reached only when both earlier checks hold, and ᜂ runs only
        // when ro returns false.
        if (ᜀ((ᝁ.ᜀ*)((nint)state + 24)) && wc(state) && !ro((ᝇ*)state, window))
        {
            ᜂ((ᝁ*)((nint)state + 12), true);
        }
    }

    /// <summary>
    /// Unless ᜂ rejects the 28-byte block, clears bit 256 of the int at format+24 and copies the
    /// int at state+1264 into format+20 when it is positive; zero or negative leaves format+20 as
    /// it was.
    /// </summary>
    internal static unsafe void ᜀ(ᜉ.ᝧ* state, ខ* format)
    {
        if (!ᜂ((void*)format, 28u))
        {
            *(int*)((nint)format + 24) &= -257;
            if (*(int*)((nint)state + 1264) > 0)
            {
                *(int*)((nint)format + 20) = *(int*)((nint)state + 1264);
            }
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜀ(ᜉ.ᝧ* state, uint message, uint parameter, int extra, int* result)
    {
        bool handled = false;
        if (*(int*)((nint)state + 1964) != 0)
        {
            if (zv(*(int*)((nint)state + 1964)) != 0)
            {
                handled = ᜀ(*(int*)((nint)state + 1964), message, parameter, extra, result);
                return handled;
            }
            *(int*)((nint)state + 1964) = 0;
        }

        handled = ᜀ((ᝇ*)state, message, parameter, extra, result);
        var outcome = handled;
        return outcome;
    }

    /// <summary>
    /// Forwards every argument unchanged, adding the int stored at handler+12 as the first argument
    /// to ᜂ.
    /// </summary>
    internal static unsafe int ᜀ(ᝃ* handler, void* owner, ᜡ* device, int kind, int mode, ᜣ* first, ᜣ* second)
    {
        int result = ᜂ(*(int*)((nint)handler + 12), owner, device, kind, mode, first, second);
        return result;
    }

    /// <summary>
    /// Forwards to ᜃ with the int stored at handler+28.
    /// </summary>
    internal static unsafe ᝂ* ᜀ(ᝃ* handler, void* owner, int kind)
    {
        ᝂ* result = ᜃ(*(int*)((nint)handler + 28), owner, kind);
        return result;
    }

    /// <summary>
    /// Always supplies the int at handler+40 as owner, without the qu check the two-argument
    /// overload below makes.
    /// </summary>
    internal static unsafe int ᜀ(ᝃ* handler, ᜡ* device, int kind, int mode, ᜣ* first, ᜣ* second)
    {
        var result = ᜀ(handler, (void*)(*(int*)((nint)handler + 40)), device, kind, mode, first, second);
        return result;
    }

    /// <summary>
    /// The owner is the int at handler+40 only when qu is true; otherwise null is passed on.
    /// </summary>
    internal static unsafe ᝂ* ᜀ(ᝃ* handler, int kind)
    {
        void* owner;
        if (qu(handler))
        {
            owner = (void*)(*(int*)((nint)handler + 40));
        }
        else
        {
            owner = null;
        }
        ᝂ* result = ᜀ(handler, owner, kind);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool xh(ᜉ.ᝦ.ᜀ* flags)
    {
        bool result = (*(int*)flags & 64) != 0;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜀ(ᜉ.ᝦ.ᜁ* flags, uint mask, uint expected)
    {
        bool result = (*(int*)flags & (int)mask) == (int)expected;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ws(ᜉ.ᝧ* state, ᜡ* device, ᜣ* area)
    {
        var success = false;
        if (qu((ᝃ*)((nint)state + 1312)))
        {
            var code = ᜀ((ᝃ*)((nint)state + 1312), device, 5, 1, area, area);
            if (code == 0)
            {
                success = true;
            }
        }
        var result = success;
        return result;
    }

    /// <summary>
    /// Reads the holder's first int as a pointer.
    /// </summary>
    internal static unsafe ᝂ* aac(ᜈ.ជ* holder)
    {
        ᝂ* result = (ᝂ*)(*(int*)holder);
        return result;
    }

    internal static unsafe ᝂ* sd()
    {
        ᝂ* result = null;
        return result;
    }

    /// <summary>
    /// Copies only the first int and returns target so calls can be chained.
    /// </summary>
    [SpecialName]
    internal static unsafe ᜋ.ឈ* ᜀ(ᜋ.ឈ* target, ᜋ.ឈ* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    [SpecialName]
    internal static unsafe ᜋ.ញ* ᜀ(ᜋ.ញ* target, ᜋ.ញ* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    /// <summary>
    /// Resets every flag bit to zero.
    /// </summary>
    internal static unsafe ᜋ.ដ.ᜁ* ᜀ(ᜋ.ដ.ᜁ* flags)
    {
        *(int*)flags = 0;
        return flags;
    }

    internal static unsafe ᜋ.ឋ.ᜁ* ᜀ(ᜋ.ឋ.ᜁ* flags)
    {
        *(int*)flags = 0;
        return flags;
    }

    /// <summary>
    /// The record is 28 bytes; zeroing all of it also drops the owned value in the first int.
    /// </summary>
    internal static unsafe void Clear(ᜋ.ឌ* buffer)
    {
        ᜀ((void*)buffer, 0, 28u);
    }

    /// <summary>
    /// qa must run before Clear, because Clear zeroes the first int that holds the value being
    /// released.
    /// </summary>
    internal static unsafe void Release(ᜋ.ឌ* buffer)
    {
        qa(*(int*)buffer);
        Clear(buffer);
    }

    /// <summary>
    /// Zeroes without calling qa, so it suits uninitialised memory that owns nothing yet.
    /// </summary>
    internal static unsafe ᜋ.ឌ* Initialize(ᜋ.ឌ* buffer)
    {
        Clear(buffer);
        return buffer;
    }

    internal static unsafe void Destroy(ᜋ.ឌ* buffer)
    {
        Release(buffer);
    }

    internal static unsafe ᜋ.ឌ* MoveAssign(ᜋ.ឌ* target, ᜋ.ឌ* source)
    {
        Move(target, source);
        var result = target;
        return result;
    }

    internal static unsafe void Clear(ᜋ.ណ* buffer)
    {
        ᜀ((void*)buffer, 0, 28u);
    }

    internal static unsafe void Release(ᜋ.ណ* buffer)
    {
        qa(*(int*)buffer);
        Clear(buffer);
    }

    internal static unsafe ᜋ.ណ* Initialize(ᜋ.ណ* buffer)
    {
        Clear(buffer);
        return buffer;
    }

    internal static unsafe void Destroy(ᜋ.ណ* buffer)
    {
        Release(buffer);
    }

    internal static unsafe ᜋ.ណ* MoveAssign(ᜋ.ណ* target, ᜋ.ណ* source)
    {
        Move(target, source);
        var result = target;
        return result;
    }

    /// <summary>
    /// This record is a 28-byte ឌ at 0, a 28-byte ណ at 28 and one byte at 56; each part is moved,
    /// so both owned values pass from source to target.
    /// </summary>
    internal static unsafe void Move(ᜋ.ត* target, ᜋ.ត* source)
    {
        if ((nint)target == (nint)source)
        {
            return;
        }
        MoveAssign((ᜋ.ឌ*)target, (ᜋ.ឌ*)source);
        MoveAssign((ᜋ.ណ*)((nint)target + 28), (ᜋ.ណ*)((nint)source + 28));
        *(byte*)((nint)target + 56) = *(byte*)((nint)source + 56);
    }

    internal static unsafe ᜋ.ត* MoveAssign(ᜋ.ត* target, ᜋ.ត* source)
    {
        Move(target, source);
        var result = target;
        return result;
    }

    /// <summary>
    /// This record is 32 bytes, unlike the 28-byte ones above.
    /// </summary>
    internal static unsafe void Clear(ᜋ.ថ* buffer)
    {
        ᜀ((void*)buffer, 0, 32u);
    }

    internal static unsafe void Release(ᜋ.ថ* buffer)
    {
        qa(*(int*)buffer);
        Clear(buffer);
    }

    internal static unsafe void Destroy(ᜋ.ថ* buffer)
    {
        Release(buffer);
    }

    internal static unsafe ᜋ.ថ* MoveAssign(ᜋ.ថ* target, ᜋ.ថ* source)
    {
        Move(target, source);
        var result = target;
        return result;
    }

    internal static unsafe ᜋ.ទ.ᜀ* ᜀ(ᜋ.ទ.ᜀ* flags)
    {
        *(int*)flags = 0;
        return flags;
    }

    [SpecialName]
    internal static unsafe ᜋ.ទ.ᜀ* ᜀ(ᜋ.ទ.ᜀ* target, ᜋ.ទ.ᜀ* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    /// <summary>
    /// This record is a ថ at 0 and a 57-byte ត at 32, which ends at 89; the 186 bytes from 89 to
    /// 274 hold no owned value and are copied raw.
    /// </summary>
    internal static unsafe void Move(ᜋ.ទ* target, ᜋ.ទ* source)
    {
        if ((nint)target == (nint)source)
        {
            return;
        }
        MoveAssign((ᜋ.ថ*)target, (ᜋ.ថ*)source);
        MoveAssign((ᜋ.ត*)((nint)target + 32), (ᜋ.ត*)((nint)source + 32));
        ᜀ((void*)((nint)target + 89), (void*)((nint)source + 89), 186u);
    }

    /// <summary>
    /// Resets the flags at item+8 and returns the item.
    /// </summary>
    internal static unsafe ᜋ.ដ* ᜀ(ᜋ.ដ* item)
    {
        ᜀ((ᜋ.ដ.ᜁ*)((nint)item + 8));
        return item;
    }

    internal static unsafe ᜋ.ឋ* ᜀ(ᜋ.ឋ* item)
    {
        ᜀ((ᜋ.ឋ.ᜁ*)((nint)item + 8));
        return item;
    }

    [SpecialName]
    internal static unsafe ᜋ.ភ.ᜁ* ᜀ(ᜋ.ភ.ᜁ* target, ᜋ.ភ.ᜁ* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜀ(ᜋ.ឈ* flags)
    {
        bool result = (*(int*)flags & 65536) != 0;
        return result;
    }

    /// <summary>
    /// Replaces the whole flag word rather than OR-ing bits in.
    /// </summary>
    internal static unsafe ᜋ.ឈ* ᜀ(ᜋ.ឈ* flags, uint value)
    {
        *(int*)flags = (int)value;
        return flags;
    }

    /// <summary>
    /// The source keeps ownership: the target gets the same bytes but a zero first int, so Release
    /// on the target does not hand the source's value to qa.
    /// </summary>
    internal static unsafe void CopyUnowned(ᜋ.ឌ* target, ᜋ.ឌ* source)
    {
        if ((nint)target == (nint)source)
        {
            return;
        }
        ᜀ((void*)target, (void*)source, 28u);
        *(int*)target = 0;
    }

    internal static unsafe void CopyUnowned(ᜋ.ណ* target, ᜋ.ណ* source)
    {
        if ((nint)target == (nint)source)
        {
            return;
        }
        ᜀ((void*)target, (void*)source, 28u);
        *(int*)target = 0;
    }

    /// <summary>
    /// Applies the non-owning copy to both sub-buffers and copies the trailing byte at 56.
    /// </summary>
    internal static unsafe void CopyUnowned(ᜋ.ត* target, ᜋ.ត* source)
    {
        if ((nint)target == (nint)source)
        {
            return;
        }
        CopyUnowned((ᜋ.ឌ*)target, (ᜋ.ឌ*)source);
        CopyUnowned((ᜋ.ណ*)((nint)target + 28), (ᜋ.ណ*)((nint)source + 28));
        *(byte*)((nint)target + 56) = *(byte*)((nint)source + 56);
    }

    internal static unsafe void CopyUnowned(ᜋ.ថ* target, ᜋ.ថ* source)
    {
        if ((nint)target == (nint)source)
        {
            return;
        }
        ᜀ((void*)target, (void*)source, 32u);
        *(int*)target = 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool aav(ᜋ.ទ.ᜀ* flags)
    {
        bool result = (*(int*)flags & 16) != 0;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜁ(ᜋ.ទ.ᜀ* flags)
    {
        bool result = (*(int*)flags & 32) != 0;
        return result;
    }

    internal static unsafe void ᜀ(ᜋ.ម* context)
    {
        Close(context);
    }

    /// <summary>
    /// Passes the context's device, the first int, to aoc.
    /// </summary>
    internal static unsafe void ᜀ(ᜋ.ម* context, ah* range, int count)
    {
        aoc(*(int*)context, range, count);
    }

    /// <summary>
    /// Always calls agx on the item; bit 1 of options adds a ᜁ call on the same memory, and the
    /// item pointer is returned either way.
    /// </summary>
    internal static unsafe void* ᜀ(ᜋ.ភ* item, uint options)
    {
        agx(item);
        if ((options & 1u) != 0u)
        {
            ᜁ((void*)item);
        }
        var result = (void*)item;
        return result;
    }

    /// <summary>
    /// Sets device, window and the fields at 12 to 24 to zero and copies the flags into +8; a later
    /// Open resets these fields again.
    /// </summary>
    internal static unsafe ᜋ.ម* ᜀ(ᜋ.ម* context, ᜋ.ឈ* flags)
    {
        *(int*)context = 0;
        *(int*)((nint)context + 4) = 0;
        ᜀ((ᜋ.ឈ*)((nint)context + 8), flags);
        *(int*)((nint)context + 12) = 0;
        *(sbyte*)((nint)context + 24) = 0;
        *(int*)((nint)context + 16) = 0;
        *(int*)((nint)context + 20) = 0;
        return context;
    }

    /// <summary>
    /// The window is kept at +4 and its device comes from zu unless the window value is -1. Success
    /// means a non-zero device, after which +16 and +20 hold ᜀ(device, 88) and ᜀ(device, 90).
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Open(ᜋ.ម* context, WindowHandle* window)
    {
        var success = false;
        *(int*)((nint)context + 12) = 0;
        *(int*)((nint)context + 16) = 0;
        *(int*)((nint)context + 20) = 0;
        *(sbyte*)((nint)context + 24) = 0;
        *(int*)((nint)context + 4) = (int)window;
        if (*(int*)((nint)context + 4) != -1)
        {
            *(int*)context = (int)zu(*(int*)((nint)context + 4));
        }
        if (*(int*)context != 0)
        {
            *(int*)((nint)context + 16) = ᜀ(*(int*)context, 88);
            *(int*)((nint)context + 20) = ᜀ(*(int*)context, 90);
            success = true;
        }
        var result = success;
        return result;
    }

    /// <summary>
    /// Storing -1 as the window marks a device that was passed in directly, so Close will not hand
    /// it back through ᜀ.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Open(ᜋ.ម* context, ᜡ* device)
    {
        var success = false;
        *(int*)((nint)context + 12) = 0;
        *(int*)((nint)context + 16) = 0;
        *(int*)((nint)context + 20) = 0;
        *(sbyte*)((nint)context + 24) = 0;
        *(int*)((nint)context + 4) = -1;
        *(int*)context = (int)device;
        if (*(int*)context != 0)
        {
            *(int*)((nint)context + 16) = ᜀ(*(int*)context, 88);
            *(int*)((nint)context + 20) = ᜀ(*(int*)context, 90);
            success = true;
        }
        var result = success;
        return result;
    }

    /// <summary>
    /// Only a context opened from a window with a non-zero device passes the window and device to
    /// ᜀ; the device field is zeroed in every case.
    /// </summary>
    internal static unsafe void Close(ᜋ.ម* context)
    {
        if (*(int*)context != 0 && *(int*)((nint)context + 4) != -1)
        {
            ᜀ(*(int*)((nint)context + 4), *(int*)context);
        }
        *(int*)context = 0;
    }

    /// <summary>
    /// The byte at 24 makes the (0, 0, 0) pair of calls run once per Open, because Open resets it;
    /// each call then makes the (1, 1, 0) pair.
    /// </summary>
    internal static unsafe void ᜂ(ᜋ.ម* context)
    {
        if (*(byte*)((nint)context + 24) == 0)
        {
            ᜀ(*(int*)context, 0, 0, 0);
            ᜁ(*(int*)context, 0, 0, 0);
            *(sbyte*)((nint)context + 24) = 1;
        }
        ᜀ(*(int*)context, 1, 1, 0);
        ᜁ(*(int*)context, 1, 1, 0);
    }

    /// <summary>
    /// Clear zeroes the target without calling qa. A copy zeroes both the first and second ints of
    /// the target, so the target owns nothing the source holds.
    /// </summary>
    [SpecialName]
    internal static unsafe ᜋ.ឌ* Assign(ᜋ.ឌ* target, ᜋ.ឌ* source, [MarshalAs(UnmanagedType.U1)] bool move)
    {
        // Returning early on self-assignment keeps Clear(target) from wiping the source.
        if ((nint)target == (nint)source)
        {
            return target;
        }
        Clear(target);
        if (move)
        {
            Move(target, source);
        }
        else
        {
            ᜀ((void*)target, (void*)source, 28u);
            *(int*)target = 0;
            *(int*)((nint)target + 4) = 0;
        }
        return target;
    }

    /// <summary>
    /// The target's old value is released first, then the bytes move and the source is zeroed, so
    /// exactly one record holds the value afterward.
    /// </summary>
    internal static unsafe void Move(ᜋ.ឌ* target, ᜋ.ឌ* source)
    {
        if ((nint)target == (nint)source)
        {
            return;
        }
        Release(target);
        ᜀ((void*)target, (void*)source, 28u);
        Clear(source);
    }

    internal static unsafe void Move(ᜋ.ណ* target, ᜋ.ណ* source)
    {
        if ((nint)target == (nint)source)
        {
            return;
        }
        Release(target);
        ᜀ((void*)target, (void*)source, 28u);
        Clear(source);
    }

    internal static unsafe void Move(ᜋ.ថ* target, ᜋ.ថ* source)
    {
        if ((nint)target == (nint)source)
        {
            return;
        }
        Release(target);
        ᜀ((void*)target, (void*)source, 32u);
        Clear(source);
    }

    /// <summary>
    /// Bit 16 chooses move or non-owning copy for the ថ part and bit 32 for the ត part; options 16
    /// moves the first and copies the second, and the 186-byte tail is always copied raw.
    /// </summary>
    internal static unsafe void Assign(ᜋ.ទ* target, ᜋ.ទ* source, ᜋ.ទ.ᜀ* options)
    {
        if ((nint)target == (nint)source)
        {
            return;
        }
        if (aav(options))
        {
            MoveAssign((ᜋ.ថ*)target, (ᜋ.ថ*)source);
        }
        else
        {
            CopyUnowned((ᜋ.ថ*)target, (ᜋ.ថ*)source);
        }
        if (ᜁ(options))
        {
            MoveAssign((ᜋ.ត*)((nint)target + 32), (ᜋ.ត*)((nint)source + 32));
        }
        else
        {
            CopyUnowned((ᜋ.ត*)((nint)target + 32), (ᜋ.ត*)((nint)source + 32));
        }
        ᜀ((void*)((nint)target + 89), (void*)((nint)source + 89), 186u);
    }

    internal static unsafe ᝉ* GetHandle(ᜈ.ᝈ* holder)
    {
        ᝉ* result = (ᝉ*)(*(int*)holder);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsNull(ᜈ.ᝈ* holder)
    {
        var result = (nint)(nuint)(uint)(*(int*)holder) == (nint)NullHandle();
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜁ(ᜋ.ឈ* flags)
    {
        bool result = (*(int*)flags & 128) != 0;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜂ(ᜋ.ឈ* flags)
    {
        bool result = (*(int*)flags & 4096) != 0;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜃ(ᜋ.ឈ* flags)
    {
        bool result = abg(flags, 16640u);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜄ(ᜋ.ឈ* flags)
    {
        bool result = ᜂ(flags) && ᜃ(flags);
        return result;
    }

    /// <summary>
    /// True when any bit of the mask is set, unlike the all-bits test used for the ដ flags.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool abg(ᜋ.ឈ* flags, uint mask)
    {
        bool result = (*(int*)flags & (int)mask) != 0;
        return result;
    }

    /// <summary>
    /// Each setter writes a fixed mode value: 1 here, then 2, then 6, with abp resetting it to 0.
    /// </summary>
    internal static unsafe void ᜀ(ᜋ.ញ* mode)
    {
        *(int*)mode = 1;
    }

    internal static unsafe void ᜁ(ᜋ.ញ* mode)
    {
        *(int*)mode = 2;
    }

    internal static unsafe void ᜂ(ᜋ.ញ* mode)
    {
        *(int*)mode = 6;
    }

    internal static unsafe ᜋ.ញ* abp(ᜋ.ញ* mode)
    {
        *(int*)mode = 0;
        return mode;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜀ(ᜋ.ញ* mode, uint* value)
    {
        bool result = *(int*)mode == *(int*)value;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool aaj(ᜋ.ដ.ᜁ* flags)
    {
        bool result = (*(int*)flags & 1) != 0;
        return result;
    }

    internal static unsafe void aak(ᜋ.ដ.ᜁ* flags)
    {
        *(int*)flags |= 2;
    }

    internal static unsafe void ᜁ(ᜋ.ដ.ᜁ* flags)
    {
        *(int*)flags &= -3;
    }

    internal static unsafe void ᜂ(ᜋ.ដ.ᜁ* flags)
    {
        *(int*)flags &= -5;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool abu(ᜋ.ដ.ᜁ* flags)
    {
        bool result = (*(int*)flags & 4) != 0;
        return result;
    }

    internal static unsafe void ᜃ(ᜋ.ដ.ᜁ* flags)
    {
        *(int*)flags |= 8;
    }

    internal static unsafe void ᜄ(ᜋ.ដ.ᜁ* flags)
    {
        *(int*)flags &= -9;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool abv(ᜋ.ដ.ᜁ* flags)
    {
        bool result = (*(int*)flags & 8) != 0;
        return result;
    }

    /// <summary>
    /// Sets bits 2 and 4 together, which is what abw tests for.
    /// </summary>
    internal static unsafe void ᜅ(ᜋ.ដ.ᜁ* flags)
    {
        *(int*)flags |= 6;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool abw(ᜋ.ដ.ᜁ* flags)
    {
        // Needs both bits 2 and 4, so it turns false again after ᜁ or ᜂ clears either bit.
        var result = ᜀ(flags, 6u);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜀ(ᜋ.ដ.ᜁ* flags, uint mask)
    {
        bool result = (*(int*)flags & (int)mask) == (int)mask;
        return result;
    }

    /// <summary>
    /// The item wrappers below apply the matching flag helper to the flags at item+8.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool aay(ᜋ.ដ* item)
    {
        var result = aaj((ᜋ.ដ.ᜁ*)((nint)item + 8));
        return result;
    }

    internal static unsafe void aaz(ᜋ.ដ* item)
    {
        aak((ᜋ.ដ.ᜁ*)((nint)item + 8));
    }

    internal static unsafe void ᜁ(ᜋ.ដ* item)
    {
        ᜁ((ᜋ.ដ.ᜁ*)((nint)item + 8));
    }

    internal static unsafe void ᜂ(ᜋ.ដ* item)
    {
        ᜂ((ᜋ.ដ.ᜁ*)((nint)item + 8));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool abx(ᜋ.ដ* item)
    {
        var result = abu((ᜋ.ដ.ᜁ*)((nint)item + 8));
        return result;
    }

    internal static unsafe void ᜃ(ᜋ.ដ* item)
    {
        ᜃ((ᜋ.ដ.ᜁ*)((nint)item + 8));
    }

    internal static unsafe void ᜄ(ᜋ.ដ* item)
    {
        ᜄ((ᜋ.ដ.ᜁ*)((nint)item + 8));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool aby(ᜋ.ដ* item)
    {
        // Inverted: true when bit 8 is clear, that is after ᜄ, or when ᜃ was never called.
        var result = !abv((ᜋ.ដ.ᜁ*)((nint)item + 8));
        return result;
    }

    internal static unsafe void ᜅ(ᜋ.ដ* item)
    {
        ᜅ((ᜋ.ដ.ᜁ*)((nint)item + 8));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool abz(ᜋ.ដ* item)
    {
        var result = abw((ᜋ.ដ.ᜁ*)((nint)item + 8));
        return result;
    }

    /// <summary>
    /// Pre-increment: the stored value goes up by one and the new value is returned, so 4 becomes 5
    /// and 5 is returned.
    /// </summary>
    internal static unsafe ᜋ.ដ.ᜀ ᜀ(ᜋ.ដ.ᜀ* counter)
    {
        *(int*)counter = *(int*)counter + 1;
        var result = (ᜋ.ដ.ᜀ)(*(int*)counter);
        return result;
    }

    /// <summary>
    /// The mode at item+12 is crossed over: ᜀ here sets 2 and ᜁ below sets 1, the reverse of the
    /// same-named ញ setters.
    /// </summary>
    internal static unsafe void ᜀ(ᜋ.ឝ* item)
    {
        ᜁ((ᜋ.ញ*)((nint)item + 12));
    }

    internal static unsafe void ᜁ(ᜋ.ឝ* item)
    {
        ᜀ((ᜋ.ញ*)((nint)item + 12));
    }

    internal static unsafe void ᜂ(ᜋ.ឝ* item)
    {
        ᜂ((ᜋ.ញ*)((nint)item + 12));
    }

    /// <summary>
    /// Sets bit 2 when enable is true and clears it otherwise; ᜂ below reads the same bit.
    /// </summary>
    internal static unsafe void ᜀ(ᜋ.ទ.ᜀ* flags, [MarshalAs(UnmanagedType.U1)] bool enable)
    {
        if (enable)
        {
            *(int*)flags |= 2;
            return;
        }
        *(int*)flags &= -3;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜂ(ᜋ.ទ.ᜀ* flags)
    {
        var result = (*(int*)flags & 2) != 0;
        return result;
    }

    /// <summary>
    /// Clears bit 8, which ᜃ below tests.
    /// </summary>
    internal static unsafe void aaw(ᜋ.ទ.ᜀ* flags)
    {
        *(int*)flags &= -9;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜃ(ᜋ.ទ.ᜀ* flags)
    {
        var result = (*(int*)flags & 8) != 0;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜀ(ᜋ.ភ.ᜀ* flags)
    {
        var result = (*(int*)flags & 4194304) != 0;
        return result;
    }
}
