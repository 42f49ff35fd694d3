/*
 * Static helpers that read and write native-layout records through fixed byte offsets. They centre
 * on an owner record (ᜍ.ck), a window record (ᝁ) with a handle at offset 0 and a flag word at
 * offset 12, and several flag words changed one bit at a time. The owner embeds a window record at
 * its offset 12, which puts that record's flag word at owner offset 24, and it keeps a state word
 * at 1880 that several owner methods read or change before acting. Calls that wrap the window
 * handle share one pattern: a zero handle fails at once, and a failed call runs IsHandleValid,
 * which marks a rejected handle with bits 1 and 64 so that qq reports and clears it on the next
 * poll. The entry helpers walk a fixed array of ten 136-byte records inside the owner.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool UpdateEntryLimits(ᜍ.ck* owner)
    {
        // Recomputes the two limits at entry offsets 92 and 116 from the type code at entry offset
        // 0, and returns true when any entry's pair changed. Writes to offsets 88, 112 and 68
        // inside the switch do not count as a change. Example: a type 2 entry holding limits 99
        // and 50, with ᜁ(info) false, gets 999 and keeps 50, so the method returns true.
        bool changed = false;
        // The array runs from owner offset 2476 to 3836, which is 1360 bytes at a 136-byte stride
        // and so exactly ten entries. The loop stops on pointer equality, so the two offsets and
        // the stride must change together.
        ᜍ.ci* end = (ᜍ.ci*)((byte*)owner + 3836);
        for (ᜍ.ci* entry = (ᜍ.ci*)((byte*)owner + 2476); entry != end; entry = (ᜍ.ci*)((byte*)entry + 136))
        {
            // The old values are captured before the switch because the comparison after it needs
            // them, and the switch may leave either limit as it is.
            uint previousFirst = (uint)*(int*)((byte*)entry + 92);
            uint previousSecond = (uint)*(int*)((byte*)entry + 116);
            uint first;
            uint second;
            // info points 4 bytes into the entry, just past the type code, and the ᜁ and ᜃ tests
            // on it choose between the wide 4095 limit and the narrower ones.
            ᜍ.ci.ᜁ* info = (ᜍ.ci.ᜁ*)((byte*)entry + 4);
            switch (*(int*)entry)
            {
                case 0:
                case 1:
                    *(int*)((byte*)entry + 88) = 1;
                    *(int*)((byte*)entry + 112) = 1;
                    // Types 0 and 1 set both limits, each chosen by its own test: 4095 when the
                    // test passes, else 99.
                    first = ᜁ(info) ? 4095u : 99u;
                    second = ᜃ(info) ? 4095u : 99u;
                    break;
                case 2:
                    *(int*)((byte*)entry + 88) = 1;
                    first = ᜁ(info) ? 4095u : 999u;
                    second = previousSecond;
                    break;
                // Type 3 gets the same limits as type 2 and differs only in writing 0 rather than
                // 1 at offset 88.
                case 3:
                    *(int*)((byte*)entry + 88) = 0;
                    first = ᜁ(info) ? 4095u : 999u;
                    second = previousSecond;
                    break;
                case 4:
                    // Type 4 leaves both limits alone; it calls ᜄ(owner) and then stores the
                    // address of owner offset 4414, taken as an int, at entry offset 68.
                    ᜄ(owner);
                    *(int*)((byte*)entry + 68) = (int)((byte*)owner + 4414);
                    first = previousFirst;
                    second = previousSecond;
                    break;
                case 5:
                    *(int*)((byte*)entry + 88) = 100;
                    first = ᜁ(info) ? 4095u : 999u;
                    second = previousSecond;
                    break;
                // Type 9 ignores the ᜁ test and always takes 99999 for the first limit.
                case 9:
                    *(int*)((byte*)entry + 88) = 100;
                    first = 99999u;
                    second = previousSecond;
                    break;
                // Types 6, 7, 8 and any other code keep both limits, so they never cause a true
                // result.
                default:
                    first = previousFirst;
                    second = previousSecond;
                    break;
            }
            // Both limits are written back only when one of them differs, so an unchanged entry is
            // not touched at 92 or 116.
            if (first != previousFirst || second != previousSecond)
            {
                *(int*)((byte*)entry + 92) = (int)first;
                *(int*)((byte*)entry + 116) = (int)second;
                changed = true;
            }
        }
        return changed;
    }

    /// <summary>
    /// Walks the same ten entries as UpdateEntryLimits and hands each nonzero value at offset 96 or
    /// 120 to qa. Each slot and the word after it (100 and 124) are zeroed once handed over, so a
    /// second call finds zeros and passes nothing to qa again.
    /// </summary>
    internal static unsafe void FreeEntryBuffers(ᜍ.ck* owner)
    {
        ᜍ.ci* end = (ᜍ.ci*)((byte*)owner + 3836);
        for (ᜍ.ci* entry = (ᜍ.ci*)((byte*)owner + 2476); entry != end; entry = (ᜍ.ci*)((byte*)entry + 136))
        {
            if (*(int*)((byte*)entry + 96) != 0)
            {
                qa(*(int*)((byte*)entry + 96));
                *(int*)((byte*)entry + 96) = 0;
                *(int*)((byte*)entry + 100) = 0;
            }
            if (*(int*)((byte*)entry + 120) != 0)
            {
                qa(*(int*)((byte*)entry + 120));
                *(int*)((byte*)entry + 120) = 0;
                *(int*)((byte*)entry + 124) = 0;
            }
        }
    }

    /// <summary>
    /// Polls the embedded window record through qq and returns its status unchanged. Only status 2
    /// triggers more work: ᜁ(owner, 0) runs when ajh on the state at 1880 is false, and amu(owner,
    /// true) runs in either case.
    /// </summary>
    internal static unsafe ᝁ.ᜁ ajq(ᜍ.ck* owner)
    {
        ᝁ.ᜁ status = qq((ᝁ*)((byte*)owner + 12));
        // Status 2 comes from bit 64, which IsHandleValid sets when zv rejects the handle.
        if (status == (ᝁ.ᜁ)2)
        {
            if (!ajh((ᜍ.ck.ᜀ*)((byte*)owner + 1880)))
            {
                ᜁ(owner, 0);
            }
            amu(owner, true);
        }
        return status;
    }

    /// <summary>
    /// Maps kinds 6, 7 and 8 to text ids 1001, 1002 and 1003 and loads that text through ᜀ, using
    /// the value at owner offset 1308. Any other kind skips the load and yields an empty string of
    /// length 0.
    /// </summary>
    internal static unsafe int LoadKindString(ᜍ.ck* owner, uint kind, char* buffer, int capacity)
    {
        uint textId;
        switch (kind)
        {
            case 6:
                textId = 1001u;
                break;
            case 7:
                textId = 1002u;
                break;
            case 8:
                textId = 1003u;
                break;
            default:
                textId = 0u;
                break;
        }
        int length = 0;
        if (textId != 0u)
        {
            length = ᜀ(*(int*)((byte*)owner + 1308), textId, buffer, capacity);
        }
        // The terminator is written even when nothing was loaded, so buffer must hold at least one
        // char, and the length that ᜀ returns must leave room for it.
        buffer[length] = '\0';
        return length;
    }

    /// <summary>
    /// Returns 0 with no further calls when ᜀ(owner, text) fails; otherwise it runs ᜂ(owner) and
    /// the notification step, then returns 1. If amu(owner, true) succeeds, the value for ajs is
    /// 257 alone. Otherwise 129 is added when ald is true, and 257 is added when mode is nonzero;
    /// mode 2 also calls ᜀ(owner, true, 0). Example: ald true with mode 1 gives 129 | 257 = 385,
    /// while ald false with mode 0 skips ajs entirely.
    /// </summary>
    internal static unsafe int amt(ᜍ.ck* owner, uint mode, char* text)
    {
        if (!ᜀ(owner, text))
        {
            return 0;
        }
        uint notification = 0u;
        ᜂ(owner);
        if (amu(owner, true))
        {
            notification = 257u;
        }
        else
        {
            if (ald((ᜍ.ck.ᜀ*)((byte*)owner + 1880)))
            {
                notification |= 129u;
            }
            if (mode != 0u)
            {
                if (mode == 2u)
                {
                    ᜀ(owner, true, 0u);
                }
                notification |= 257u;
            }
        }
        if (notification != 0u)
        {
            ajs(owner, notification);
        }
        return 1;
    }

    /// <summary>
    /// Stores window at owner offset 4140 only when aov on the handle at offset 4 returns 0;
    /// otherwise the earlier stored value stays. If ᜀ on the owner passes, aoh runs on the stored
    /// value when it is nonzero and zv returns nonzero for it. If ᜀ fails, Focus runs on the
    /// embedded window record instead.
    /// </summary>
    internal static unsafe void ake(ᜍ.ck* owner, WindowHandle* window)
    {
        int result = aov(*(int*)((byte*)owner + 4), window);
        if (result == 0)
        {
            *(int*)((byte*)owner + 4140) = (int)window;
        }
        if (ᜀ((ᝇ*)owner))
        {
            if (*(int*)((byte*)owner + 4140) != 0 && zv(*(int*)((byte*)owner + 4140)) != 0)
            {
                aoh(*(int*)((byte*)owner + 4140));
            }
        }
        else
        {
            Focus((ᝁ*)((byte*)owner + 12));
        }
    }

    /// <summary>
    /// When ro rejects the window, this clears offset 4140. Then, if both the flag test at offset
    /// 24 (the embedded window's flag word) and amb pass, it calls ᜂ on the embedded window with
    /// true.
    /// </summary>
    internal static unsafe void ᜁ(ᜍ.ck* owner, WindowHandle* window)
    {
        if (!ro((ᝇ*)owner, window))
        {
            *(int*)((byte*)owner + 4140) = 0;
            if (ᜀ((ᝁ.ᜀ*)((byte*)owner + 24)) && amb(owner))
            {
                ᜂ((ᝁ*)((byte*)owner + 12), true);
            }
        }
    }

    /// <summary>
    /// Leaves settings alone when ᜂ(settings, 28) returns true. Otherwise it clears bit 256 of the
    /// word at offset 24, since -257 has every bit but 256 set. It copies owner offset 1264 into
    /// offset 20 only when that value is above zero.
    /// </summary>
    internal static unsafe void ᜀ(ᜍ.ck* owner, ខ* settings)
    {
        if (!ᜂ((void*)settings, 28u))
        {
            *(int*)((byte*)settings + 24) = *(int*)((byte*)settings + 24) & -257;
            if (*(int*)((byte*)owner + 1264) > 0)
            {
                *(int*)((byte*)settings + 20) = *(int*)((byte*)owner + 1264);
            }
        }
    }

    /// <summary>
    /// mq runs on the state before any branch. Enabling without a handle hands off to ᜁ(owner, 0)
    /// and returns at once, so the offset 4144 and notification steps then come only from that
    /// method. Disabling with a handle calls ᜀ and amu(owner, false) before the state changes. A
    /// true notify sends 385 through ajs.
    /// </summary>
    internal static unsafe void amn(ᜍ.ck* owner, int enable)
    {
        ᜍ.ck.ᜀ* state = (ᜍ.ck.ᜀ*)((byte*)owner + 1880);
        bool isOpen = HasHandle((ᝁ*)((byte*)owner + 12));
        bool wasActive = ajh(state);
        bool notify = false;
        mq(state);
        if (enable != 0)
        {
            if (!isOpen)
            {
                ᜁ(owner, 0);
                return;
            }
            notify = wasActive;
            ᜉ(state);
        }
        else
        {
            if (isOpen)
            {
                ᜀ((ᝇ*)owner, 0, false);
                amu(owner, false);
            }
            notify = !wasActive;
            ᜁ(state);
        }
        if (*(int*)((byte*)owner + 4144) != 0)
        {
            amz(*(int*)((byte*)owner + 4144), enable);
        }
        if (notify)
        {
            ajs(owner, 385u);
        }
    }

    /// <summary>
    /// Like amn, but a missing handle forces enable to 0 instead of returning, so the disable path
    /// runs. Enabling also calls amz with 1 on the handle at offset 4 when aog returns 0. 385 goes
    /// to ajs only when ajh differs before and after the change, and amh runs last whenever ajj on
    /// the state is false.
    /// </summary>
    internal static unsafe void ᜁ(ᜍ.ck* owner, int enable)
    {
        ᜍ.ck.ᜀ* state = (ᜍ.ck.ᜀ*)((byte*)owner + 1880);
        bool isOpen = HasHandle((ᝁ*)((byte*)owner + 12));
        bool wasActive = ajh(state);
        mq(state);
        if (!isOpen)
        {
            enable = 0;
        }
        if (enable != 0)
        {
            ᜉ(state);
            if (aog(*(int*)((byte*)owner + 4)) == 0)
            {
                amz(*(int*)((byte*)owner + 4), 1);
            }
        }
        else
        {
            ᜁ(state);
            if (isOpen)
            {
                ᜀ((ᝇ*)owner, 0, false);
                amu(owner, false);
            }
        }
        if (*(int*)((byte*)owner + 4144) != 0)
        {
            amz(*(int*)((byte*)owner + 4144), enable);
        }
        if (wasActive != ajh(state))
        {
            ajs(owner, 385u);
        }
        if (!ajj(state))
        {
            amh(owner);
        }
    }

    /// <summary>
    /// SetVisible runs first and ᜅ(owner, true) second; mq on the owner follows only when value is
    /// true.
    /// </summary>
    internal static unsafe void ᜀ(ᜍ.ck* owner, [MarshalAs(UnmanagedType.U1)] bool value)
    {
        SetVisible(owner, value);
        ᜅ(owner, true);
        if (value)
        {
            mq(owner);
        }
    }

    /// <summary>
    /// Resets two ranges. The minimums are 10 and 2, at 2416 and 2420. Each upper limit is offset
    /// 1276 or 1280 less the same margin, but never below the minimum. Each next value is one above
    /// the minimum, capped at the limit. Example: 1276 = 100 gives limit 90 at 2424 and 2440 and
    /// next 11 at 2432, while 1276 = 15 gives limit 10 and next 10. On the row side, 1280 = 30
    /// gives 28 and 3.
    /// </summary>
    internal static unsafe void ᜍ(ᜍ.ck* owner)
    {
        byte* bytes = (byte*)owner;
        *(int*)(bytes + 2416) = 10;
        int columnLimit = *(int*)(bytes + 2416) > *(int*)(bytes + 1276) - 10
            ? *(int*)(bytes + 2416)
            : *(int*)(bytes + 1276) - 10;
        *(int*)(bytes + 2424) = columnLimit;
        *(int*)(bytes + 2440) = *(int*)(bytes + 2424);
        int nextColumn = *(int*)(bytes + 2416) + 1 < *(int*)(bytes + 2424)
            ? *(int*)(bytes + 2416) + 1
            : *(int*)(bytes + 2424);
        *(int*)(bytes + 2432) = nextColumn;
        *(int*)(bytes + 2420) = 2;
        int rowLimit = *(int*)(bytes + 2420) > *(int*)(bytes + 1280) - 2
            ? *(int*)(bytes + 2420)
            : *(int*)(bytes + 1280) - 2;
        *(int*)(bytes + 2428) = rowLimit;
        *(int*)(bytes + 2444) = *(int*)(bytes + 2428);
        int nextRow = *(int*)(bytes + 2420) + 1 < *(int*)(bytes + 2428)
            ? *(int*)(bytes + 2420) + 1
            : *(int*)(bytes + 2428);
        *(int*)(bytes + 2436) = nextRow;
    }

    /// <summary>
    /// mq on the state runs whether or not the call below follows. The call happens only when ᜋ on
    /// the options at 1876 passes and a handle is stored at 4144. Its last argument is 64 | 23 = 87
    /// when show is true and 128 | 23 = 151 when it is false.
    /// </summary>
    internal static unsafe void SetVisible(ᜍ.ck* owner, [MarshalAs(UnmanagedType.U1)] bool show)
    {
        mq((ᜍ.ck.ᜀ*)((byte*)owner + 1880));
        if (ᜋ((ᜍ.ch*)((byte*)owner + 1876)) && *(int*)((byte*)owner + 4144) != 0)
        {
            int flags = show ? 64 : 128;
            ᜀ(*(int*)((byte*)owner + 4144), 0, 0, 0, 0, 0, (uint)(flags | 23));
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool mt(ᜍ.ch* options)
    {
        return aik(options, 1536u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool alo(ᜍ.ck.ᜀ* flags)
    {
        return (*(int*)flags & 8) != 0;
    }

    /// <summary>
    /// ᜎ and amo keep a nesting count at offset 4356: each ᜎ adds one, each amo removes one, and
    /// amo returns true once the count is back at 0.
    /// </summary>
    internal static unsafe void ᜎ(ᜍ.ck* owner)
    {
        *(int*)((byte*)owner + 4356) = *(int*)((byte*)owner + 4356) + 1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool amo(ᜍ.ck* owner)
    {
        // A zero count is not decremented, so an unmatched amo keeps it at 0 and returns true.
        // Example: after two ᜎ calls, amo returns false, then true, then true again.
        if (*(int*)((byte*)owner + 4356) != 0)
        {
            *(int*)((byte*)owner + 4356) = *(int*)((byte*)owner + 4356) - 1;
        }
        return *(int*)((byte*)owner + 4356) == 0;
    }

    /// <summary>
    /// Tests run in a fixed order and the first match wins: aje on the state, then ᜌ on the
    /// options, then ᜉ together with bit 8 of the state, and otherwise a plain ᜀ with ajr index 1.
    /// When aje passes and fill is false, nothing is drawn.
    /// </summary>
    internal static unsafe void PaintBackground(ᜍ.ck* owner, ᜡ* context, ᜣ* area, [MarshalAs(UnmanagedType.U1)] bool fill)
    {
        if (aje((ᜍ.ck.ᜀ*)((byte*)owner + 1880)))
        {
            if (fill)
            {
                ᜀ(context, area, ajr(owner, 1u));
            }
        }
        else if (ᜌ((ᜍ.ch*)((byte*)owner + 1876)))
        {
            // alb chooses between the nine-argument ᜀ with ajr indexes 4, 5 and 6 and a plain ᜀ
            // with index 5.
            if (alb((ᜍ.ck.ᜀ*)((byte*)owner + 1880)))
            {
                ᜀ((ᝇ*)owner, context, area, ajr(owner, 4u), ajr(owner, 5u), ajr(owner, 6u), false, 256u, 50u);
            }
            else
            {
                ᜀ(context, area, ajr(owner, 5u));
            }
        }
        else if (ᜉ((ᜍ.ch*)((byte*)owner + 1876)) && alo((ᜍ.ck.ᜀ*)((byte*)owner + 1880)))
        {
            ᜀ((ᝇ*)owner, context, area, ajr(owner, 1u), ajr(owner, 2u), true, 256u);
        }
        else
        {
            ᜀ(context, area, ajr(owner, 1u));
        }
    }

    /// <summary>
    /// rm handles the area when ᜀ on the owner passes; otherwise the area and flags go to ᜀ
    /// together with the handle at offset 4.
    /// </summary>
    internal static unsafe void ami(ᜍ.ck* owner, ᜣ* area, uint flags)
    {
        if (ᜀ((ᝇ*)owner))
        {
            rm((ᝇ*)owner, area);
        }
        else
        {
            ᜀ(*(int*)((byte*)owner + 4), area, 0, flags);
        }
    }

    internal static unsafe void ᜀ(ᜆ.ag* record)
    {
        ᜀ((void*)record, 0, 32u);
    }

    internal static unsafe void ᜀ(ᜆ.aa* record, uint id)
    {
        ᜀ(record);
        *(int*)record = (int)id;
    }

    /// <summary>
    /// Zeroes 84 bytes from offset 68, then stores only the low 16 bits of value there, so 0x10005
    /// is kept as 5.
    /// </summary>
    internal static unsafe void ᜁ(ᜆ.aa* record, uint value)
    {
        ᜀ((void*)((byte*)record + 68), 0, 84u);
        *(short*)((byte*)record + 68) = (short)value;
    }

    /// <summary>
    /// sj() picks the routine: anb when it returns nonzero, else ᜁ, each with the same arguments.
    /// </summary>
    internal static unsafe uint ᜀ(WindowHandle* window, int value)
    {
        if (sj() != 0)
        {
            return anb(window, value);
        }
        return ᜁ(window, value);
    }

    /// <summary>
    /// The helpers from here to qj each set, clear or test bits of the window flag word. Bits 2, 4,
    /// 8, 16, 32 and 64 each have their own helpers. Apart from qj and the copy, bit 1 is set or
    /// cleared only together with 64.
    /// </summary>
    internal static unsafe void ᜃ(ᝁ.ᜀ* flags)
    {
        *(int*)flags = *(int*)flags | 2;
    }

    internal static unsafe void ᜄ(ᝁ.ᜀ* flags)
    {
        *(int*)flags = *(int*)flags & -3;
    }

    internal static unsafe void ᜀ(ᝁ.ᜀ* flags, [MarshalAs(UnmanagedType.U1)] bool value)
    {
        if (value)
        {
            *(int*)flags = *(int*)flags | 4;
        }
        else
        {
            *(int*)flags = *(int*)flags & -5;
        }
    }

    internal static unsafe void ᜅ(ᝁ.ᜀ* flags)
    {
        *(int*)flags = *(int*)flags & -5;
    }

    internal static unsafe void ᜆ(ᝁ.ᜀ* flags)
    {
        *(int*)flags = *(int*)flags | 8;
    }

    internal static unsafe void ᜇ(ᝁ.ᜀ* flags)
    {
        *(int*)flags = *(int*)flags & -9;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool anc(ᝁ.ᜀ* flags)
    {
        return (*(int*)flags & 8) != 0;
    }

    internal static unsafe void ᜈ(ᝁ.ᜀ* flags)
    {
        *(int*)flags = *(int*)flags | 16;
    }

    internal static unsafe void ᜉ(ᝁ.ᜀ* flags)
    {
        *(int*)flags = *(int*)flags & -17;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ane(ᝁ.ᜀ* flags)
    {
        return (*(int*)flags & 16) != 0;
    }

    internal static unsafe void ᜊ(ᝁ.ᜀ* flags)
    {
        *(int*)flags = *(int*)flags | 32;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool anf(ᝁ.ᜀ* flags)
    {
        return (*(int*)flags & 32) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ang(ᝁ.ᜀ* flags)
    {
        return (*(int*)flags & 64) != 0;
    }

    /// <summary>
    /// -127 is ~126, so this clears bits 2 through 64 and leaves bit 1.
    /// </summary>
    internal static unsafe void ᜋ(ᝁ.ᜀ* flags)
    {
        *(int*)flags = *(int*)flags & -127;
    }

    /// <summary>
    /// 65 is 1 | 64. IsHandleValid uses this to mark a rejected handle, and ᜍ below clears both
    /// bits.
    /// </summary>
    internal static unsafe void ᜌ(ᝁ.ᜀ* flags)
    {
        *(int*)flags = *(int*)flags | 65;
    }

    internal static unsafe void ᜍ(ᝁ.ᜀ* flags)
    {
        *(int*)flags = *(int*)flags & -66;
    }

    /// <summary>
    /// Returns the same pointer so that the zeroed word can be used within the same expression.
    /// </summary>
    internal static unsafe ᝁ.ᜀ* qj(ᝁ.ᜀ* flags)
    {
        *(int*)flags = 0;
        return flags;
    }

    internal static unsafe ᝁ.ᜀ* ᜀ(ᝁ.ᜀ* flags, uint* source)
    {
        *(int*)flags = *(int*)source;
        return flags;
    }

    internal static unsafe void ᜁ(ᝁ* window, uint value)
    {
        *(int*)((byte*)window + 428) = (int)value;
    }

    internal static unsafe void ᜂ(ᝁ* window, uint value)
    {
        *(int*)((byte*)window + 432) = (int)value;
    }

    /// <summary>
    /// Returns false without calling zv when the handle is 0. A handle that zv rejects gets
    /// ᜀ(window, 0) and bits 1 and 64 in the flag word, so a later qq reports status 2 once.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsHandleValid(ᝁ* window)
    {
        if (*(int*)window == 0)
        {
            return false;
        }
        if (zv(*(int*)window) != 0)
        {
            return true;
        }
        ᜀ(window, 0);
        ᜌ((ᝁ.ᜀ*)((byte*)window + 12));
        return false;
    }

    internal static unsafe ᝁ.ᜁ qq(ᝁ* window)
    {
        ᝁ.ᜁ status = (ᝁ.ᜁ)0;
        if (!IsHandleValid(window))
        {
            // Status 0 means IsHandleValid still accepts the window. Otherwise the status is 2 if
            // bit 64 is set and 1 if not. Bits 1 and 64 are then cleared, so the same state is
            // reported only once.
            status = ang((ᝁ.ᜀ*)((byte*)window + 12)) ? (ᝁ.ᜁ)2 : (ᝁ.ᜁ)1;
            ᜍ((ᝁ.ᜀ*)((byte*)window + 12));
        }
        return status;
    }

    /// <summary>
    /// ᜀ on the handle sends the message and fills result. The send is skipped, and false returned,
    /// when the handle is 0 or bit 32 is already set.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SendMessage(ᝁ* window, uint message, uint wParam, int lParam, int* result)
    {
        if (*(int*)window == 0 || anf((ᝁ.ᜀ*)((byte*)window + 12)))
        {
            return false;
        }
        if (ᜀ(*(int*)window, message, wParam, lParam, result))
        {
            *(int*)((byte*)window + 8) = 0;
            return true;
        }
        if (IsHandleValid(window))
        {
            *(int*)((byte*)window + 8) = *(int*)((byte*)window + 8) + 1;
            // After 10 consecutive failed sends while IsHandleValid still accepts the window, bit
            // 32 is set and every later send returns false at the first test. Any successful send
            // resets the count at offset 8 to zero.
            if ((uint)*(int*)((byte*)window + 8) >= 10u)
            {
                ᜊ((ᝁ.ᜀ*)((byte*)window + 12));
            }
        }
        return false;
    }

    internal static unsafe void Focus(ᝁ* window)
    {
        // IsHandleValid runs again only when the handle is set, differs from sn(), and aoh returns
        // null.
        if (*(int*)window != 0 && *(int*)window != (int)sn() && aoh(*(int*)window) == null)
        {
            IsHandleValid(window);
        }
    }

    /// <summary>
    /// Redraw, ᜇ and the area overload of ᜀ share one pattern. They return false for a zero handle
    /// and true when the handle call returns nonzero. Otherwise IsHandleValid runs, so that a
    /// rejected handle is marked, and false is returned.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Redraw(ᝁ* window, uint flags)
    {
        if (*(int*)window == 0)
        {
            return false;
        }
        if (ᜀ(*(int*)window, 0, 0, flags) != 0)
        {
            return true;
        }
        IsHandleValid(window);
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜇ(ᝁ* window)
    {
        if (*(int*)window == 0)
        {
            return false;
        }
        // The area passed here is the one stored at window offset 360.
        if (ᜀ(*(int*)window, (ᜣ*)((byte*)window + 360)) != 0)
        {
            return true;
        }
        IsHandleValid(window);
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜀ(ᝁ* window, ᜣ* area)
    {
        if (*(int*)window == 0)
        {
            return false;
        }
        if (ᜁ(*(int*)window, area) != 0)
        {
            return true;
        }
        IsHandleValid(window);
        return false;
    }

    /// <summary>
    /// pu(0u) runs just before the call, and a zero result still counts as success when sk()
    /// returns 0 afterwards. Only a zero result with a nonzero sk() reaches IsHandleValid and
    /// returns false, so the order pu, call, sk must stay.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool MapPoints(ᝁ* window, WindowHandle* target, ah* points, uint count)
    {
        if (*(int*)window == 0)
        {
            return false;
        }
        pu(0u);
        if (ᜀ(*(int*)window, target, points, count) != 0)
        {
            return true;
        }
        if (sk() == 0u)
        {
            return true;
        }
        IsHandleValid(window);
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetMinMaxInfo(ᝁ* window, bg* info)
    {
        bool succeeded = ᜀ(window, 36u, 0u, info, 0);
        if (!succeeded)
        {
            // On failure the 40 bytes of info are zeroed, so the caller reads zeros rather than
            // whatever info held before.
            ᜀ((void*)info, 0, 40u);
        }
        return succeeded;
    }

    /// <summary>
    /// Calls ᜁ(window, false) first, then clears the record at 16 and stores id in its first word.
    /// Bit 8 is set only when the value at window offset 4 is at least 1400.
    /// </summary>
    internal static unsafe void anl(ᝁ* window, uint id)
    {
        ᜁ(window, false);
        ᜀ((ᜆ.ag*)((byte*)window + 16));
        *(int*)((byte*)window + 16) = (int)id;
        if ((uint)*(int*)((byte*)window + 4) >= 1400u)
        {
            ᜆ((ᝁ.ᜀ*)((byte*)window + 12));
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜇ(ᝁ* window, uint id)
    {
        // A match needs either that value to be 1400 or more, or id to equal the stored one.
        // Example: value 1200, stored 7 and id 9 give false and change nothing, while value 1400
        // gives true for any id and clears the record and bit 8.
        bool matches = !((uint)*(int*)((byte*)window + 4) < 1400u && (int)id != *(int*)((byte*)window + 16));
        if (matches)
        {
            ᜀ((ᜆ.ag*)((byte*)window + 16));
            ᜇ((ᝁ.ᜀ*)((byte*)window + 12));
        }
        return matches;
    }

    /// <summary>
    /// Pairs with ᜈ(window, id): the id goes into the record at 48, bit 16 is set, and ᜁ(window,
    /// false) runs last.
    /// </summary>
    internal static unsafe void anm(ᝁ* window, uint id)
    {
        ᜀ((ᜆ.aa*)((byte*)window + 48), id);
        ᜈ((ᝁ.ᜀ*)((byte*)window + 12));
        ᜁ(window, false);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜈ(ᝁ* window, uint id)
    {
        // Only the same id clears bit 16 and calls ᜁ on the record; any other id leaves both
        // alone.
        if ((int)id == *(int*)((byte*)window + 48))
        {
            ᜉ((ᝁ.ᜀ*)((byte*)window + 12));
            ᜁ((ᜆ.aa*)((byte*)window + 48));
            return true;
        }
        return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜉ(ᝁ* window, uint id)
    {
        // The record at 204 is reset before the id check, so id 0 still clears it and then returns
        // false. Any other id is stored, and nc decides the return value.
        ᜀ((ᜆ.aa*)((byte*)window + 204));
        if (id == 0u)
        {
            return false;
        }
        *(int*)((byte*)window + 204) = (int)id;
        return nc(window);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ᜊ(ᝁ* window, uint id)
    {
        // Resets the record at 204 only when id matches the stored one.
        if ((int)id == *(int*)((byte*)window + 204))
        {
            ᜀ((ᜆ.aa*)((byte*)window + 204));
            return true;
        }
        return false;
    }

    internal static unsafe void* ᜀ(ᜂ.ᜆ* source, ᜇ* item)
    {
        return null;
    }

    /// <summary>
    /// Reads the word at source offset 4 as a pointer.
    /// </summary>
    internal static unsafe void* pe(ᜂ.ᜆ* source)
    {
        return (void*)*(int*)((byte*)source + 4);
    }

    internal static unsafe void pn(void* first, void* second)
    {
    }

    /// <summary>
    /// Clears bit 64 of the options word; akv below clears bit 4096.
    /// </summary>
    internal static unsafe void aku(ᜍ.ch* options)
    {
        *(int*)options = *(int*)options & -65;
    }

    internal static unsafe void akv(ᜍ.ch* options)
    {
        *(int*)options = *(int*)options & -4097;
    }

    /// <summary>
    /// The helpers from here work on the ᜍ.cj.ᜂ flag word. Bits 1 to 32 each have set, clear and
    /// test helpers, while bit 64 has only clear and test.
    /// </summary>
    internal static unsafe void aiz(ᜍ.cj.ᜂ* flags)
    {
        *(int*)flags = *(int*)flags | 1;
    }

    internal static unsafe void ᜁ(ᜍ.cj.ᜂ* flags)
    {
        *(int*)flags = *(int*)flags & -2;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool aja(ᜍ.cj.ᜂ* flags)
    {
        return (*(int*)flags & 1) != 0;
    }

    internal static unsafe void ᜂ(ᜍ.cj.ᜂ* flags)
    {
        *(int*)flags = *(int*)flags | 2;
    }

    internal static unsafe void ᜃ(ᜍ.cj.ᜂ* flags)
    {
        *(int*)flags = *(int*)flags & -3;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ann(ᜍ.cj.ᜂ* flags)
    {
        return (*(int*)flags & 2) != 0;
    }

    internal static unsafe void ᜄ(ᜍ.cj.ᜂ* flags)
    {
        *(int*)flags = *(int*)flags | 4;
    }

    internal static unsafe void ᜅ(ᜍ.cj.ᜂ* flags)
    {
        *(int*)flags = *(int*)flags & -5;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ano(ᜍ.cj.ᜂ* flags)
    {
        return (*(int*)flags & 4) != 0;
    }

    internal static unsafe void ᜆ(ᜍ.cj.ᜂ* flags)
    {
        *(int*)flags = *(int*)flags | 8;
    }

    internal static unsafe void ᜇ(ᜍ.cj.ᜂ* flags)
    {
        *(int*)flags = *(int*)flags & -9;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool anp(ᜍ.cj.ᜂ* flags)
    {
        return (*(int*)flags & 8) != 0;
    }

    internal static unsafe void ᜈ(ᜍ.cj.ᜂ* flags)
    {
        *(int*)flags = *(int*)flags | 16;
    }

    internal static unsafe void ᜉ(ᜍ.cj.ᜂ* flags)
    {
        *(int*)flags = *(int*)flags & -17;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool anq(ᜍ.cj.ᜂ* flags)
    {
        return (*(int*)flags & 16) != 0;
    }

    internal static unsafe void ᜊ(ᜍ.cj.ᜂ* flags)
    {
        *(int*)flags = *(int*)flags | 32;
    }

    internal static unsafe void ᜋ(ᜍ.cj.ᜂ* flags)
    {
        *(int*)flags = *(int*)flags & -33;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool anr(ᜍ.cj.ᜂ* flags)
    {
        return (*(int*)flags & 32) != 0;
    }

    internal static unsafe void ᜌ(ᜍ.cj.ᜂ* flags)
    {
        *(int*)flags = *(int*)flags & -65;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ans(ᜍ.cj.ᜂ* flags)
    {
        return (*(int*)flags & 64) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ant(ᜍ.cj.ᜂ* flags)
    {
        // Mask 12 covers bits 4 and 8, which ano and anp also test one at a time.
        return ᜀ(flags, 12u);
    }

    /// <summary>
    /// 48 is 16 | 32, so ᜍ and ᜎ set or clear both bits in one step.
    /// </summary>
    internal static unsafe void ᜍ(ᜍ.cj.ᜂ* flags)
    {
        *(int*)flags = *(int*)flags | 48;
    }

    internal static unsafe void ᜎ(ᜍ.cj.ᜂ* flags)
    {
        *(int*)flags = *(int*)flags & -49;
    }
}
