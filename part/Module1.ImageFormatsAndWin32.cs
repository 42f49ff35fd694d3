/*
 * Helpers that work on an image record through raw byte offsets, clipboard calls, small pointer
 * holders, flag-word bit accessors, checked GDI creators and string conversions. DetectImageFormat
 * maps leading bytes to a format code. SetImageFormat spreads that code over the fields at 100,
 * 112 and 600, and ReapplyImageFormat reruns it with the code at 600. ApplyUnitMode and
 * ReloadImage share the mode at 416 and the values at 420 and 424. The Win32 wrappers call a
 * wide-string routine when ni equals 1; otherwise they make ANSI copies with ToAnsi and free each
 * copy with akx after the call.
 */
using System.Runtime.CompilerServices;

internal partial class Module1
{
    /// <summary>
    /// Zeroes the fields at 116 and 120, copies 420 and 424 into 124 and 128, then passes a
    /// per-mode constant to ᜁ with the block at 104. Modes 2 to 6 use fixed constants. Modes 7 and
    /// 8 use 2540 when both 420 and 424 are positive and a screen-context value otherwise. Every
    /// other mode takes the screen-context value, and any mode except 1 is stored back as 8.
    /// </summary>
    internal static unsafe void ApplyUnitMode(ᜉ.ᝁ* image)
    {
        byte* fields = (byte*)image;
        ᜉ.aa* units = (ᜉ.aa*)(fields + 104);
        // Stays null unless a branch calls GetDC, so the release at the end runs only for the
        // branches that took a context.
        ង* screenDc = null;

        *(int*)(fields + 116) = 0;
        *(int*)(fields + 120) = 0;
        *(int*)(fields + 124) = *(int*)(fields + 420);
        *(int*)(fields + 128) = *(int*)(fields + 424);
        // The switch uses this local copy, so rewriting 416 to 8 in the default branch does not
        // change which case runs.
        int unitMode = *(int*)(fields + 416);
        switch (unitMode)
        {
            case 2:
                ᜁ(units, 254);
                break;
            case 3:
                ᜁ(units, 2540);
                break;
            case 4:
                ᜁ(units, 100);
                break;
            case 5:
                ᜁ(units, 1000);
                break;
            case 6:
                ᜁ(units, 1440);
                break;
            case 7:
            case 8:
                // With positive values such as 420=21167 and 424=15875, the fixed 2540 is used and
                // no context is taken.
                if (*(int*)(fields + 420) > 0 && *(int*)(fields + 424) > 0)
                {
                    ᜁ(units, 2540);
                }
                else
                {
                    screenDc = GetDC(*(int*)(fields + 480));
                    ᜁ(units, ᜀ(screenDc, 88));
                    *(int*)(fields + 128) = *(int*)(fields + 132) * 2;
                    // Only when both are negative does 124 keep the 420:424 ratio. For example,
                    // 128=200, 420=-300 and 424=-150 give MulDiv(200,-300,-150)=400. Mixed signs
                    // or a zero make 124 equal to 128.
                    if (*(int*)(fields + 420) < 0 && *(int*)(fields + 424) < 0)
                    {
                        *(int*)(fields + 124) = MulDiv(*(int*)(fields + 128), *(int*)(fields + 420), *(int*)(fields + 424));
                    }
                    else
                    {
                        *(int*)(fields + 124) = *(int*)(fields + 128);
                    }
                }
                break;
            default:
                // Modes 0, negatives and values above 8 all reach here. They are treated like mode
                // 1 but stored as 8.
                if (unitMode != 1)
                {
                    *(int*)(fields + 416) = 8;
                }
                screenDc = GetDC(*(int*)(fields + 480));
                ᜁ(units, ᜀ(screenDc, 88));
                break;
        }

        // The release uses the same window value at 480 that was passed to GetDC.
        if (screenDc != null)
        {
            ᜀ(*(int*)(fields + 480), screenDc);
        }
    }

    /// <summary>
    /// Renders the pending format at 556. If the value at 480 is zero or differs from alt(option),
    /// the pending format is dropped. If the format is set, available and the clipboard opens, data
    /// from alx replaces the clipboard contents. In every other case the pending format is dropped
    /// and ClearClipboard runs. The caller's option flag is forwarded to every clipboard call.
    /// </summary>
    internal static unsafe void RenderClipboardFormat(ᜉ.ᝁ* image, bool option)
    {
        byte* fields = (byte*)image;

        if (*(int*)(fields + 480) == 0 || *(int*)(fields + 480) != (int)alt(option))
        {
            *(int*)(fields + 556) = 0;
        }
        else if (*(int*)(fields + 556) != 0 && IsClipboardFormatAvailable((uint)*(int*)(fields + 556), option) != 0 && OpenClipboard(*(int*)(fields + 480), option) != 0)
        {
            void* data = alx(image, option);
            // The data is fetched before EmptyClipboard runs, and it is handed over only if non-null.
            // CloseClipboard then pairs with the successful OpenClipboard.
            EmptyClipboard(option);
            if (data != null)
            {
                SetClipboardData((uint)*(int*)(fields + 556), data, option);
            }
            CloseClipboard(option);
        }
        else
        {
            *(int*)(fields + 556) = 0;
            // Reached when 556 is zero, the format is not available or OpenClipboard fails.
            // OpenClipboard is not called when an earlier test fails, so no CloseClipboard is owed
            // here.
            ClearClipboard(option);
        }
    }

    /// <summary>
    /// Returns 1 as soon as the enumeration yields 2, 3, 6, 8 or 14, or a format that acq accepts.
    /// It returns 0 when nothing matches or the clipboard cannot be opened. Bit 0x2000 of flags
    /// picks the path passed to every clipboard call.
    /// </summary>
    internal static unsafe int IsImageOnClipboard(ushort flags)
    {
        int found = 0;
        bool alternate = (flags & 0x2000) != 0;

        // Enumeration and CloseClipboard run only if OpenClipboard succeeds. Enumeration starts
        // from 0 and ends when 0 comes back.
        if (OpenClipboard(0, alternate) != 0)
        {
            uint format = 0u;
            while (true)
            {
                format = EnumClipboardFormats(format, alternate);
                if (format == 0u)
                {
                    break;
                }
                // If the enumeration yields 1 and then 8, the loop stops at 8 and returns 1
                // without reading further formats.
                if (format == 2u || format == 3u || format == 6u || format == 8u || format == 14u || acq(format))
                {
                    found = 1;
                    break;
                }
            }
            // The break only leaves the loop, so the clipboard is closed after a match as well as
            // at the end of the list.
            CloseClipboard(alternate);
        }
        return found;
    }

    /// <summary>
    /// Passes a fixed true, whereas RenderClipboardFormat forwards its caller's option.
    /// </summary>
    internal static void ClearClipboardState()
    {
        ClearClipboard(true);
    }

    /// <summary>
    /// Zeroes the first word so the holder starts empty. Dereference and IsNull test that same
    /// word.
    /// </summary>
    internal static unsafe ᡔ* Construct(ᡔ* holder)
    {
        *(int*)holder = 0;
        return holder;
    }

    /// <summary>
    /// Clean-up is delegated to amr. The holder word is not zeroed here.
    /// </summary>
    internal static unsafe void Destroy(ᡔ* holder)
    {
        amr(holder);
    }

    /// <summary>
    /// Unlike Dereference, this reads the stored pointer without testing it for zero.
    /// </summary>
    internal static unsafe bt* GetRaw(ᡔ* holder)
    {
        bt* value = *(bt**)holder;
        return value;
    }

    /// <summary>
    /// Calls ThrowHResult with a fixed code when the holder word is zero, then returns the stored
    /// pointer.
    /// </summary>
    internal static unsafe bt* Dereference(ᡔ* holder)
    {
        if (*(int*)holder == 0)
        {
            ThrowHResult(-2147467261);
        }
        bt* value = *(bt**)holder;
        return value;
    }

    /// <summary>
    /// Inherits IsNull's rule, so a nonzero other reaches ThrowHResult before any result is formed.
    /// </summary>
    internal static unsafe bool IsNotNull(ᡔ* holder, int other)
    {
        return !IsNull(holder, other);
    }

    /// <summary>
    /// Empties the holder the same way as the ᡔ overload.
    /// </summary>
    internal static unsafe ᡕ* Construct(ᡕ* holder)
    {
        *(int*)holder = 0;
        return holder;
    }

    internal static unsafe void Destroy(ᡕ* holder)
    {
        ᜁ(holder);
    }

    /// <summary>
    /// ᜁ runs on the holder before the word is zeroed. The address is then returned as ᡖ** so the
    /// caller can store a new pointer into the emptied slot.
    /// </summary>
    internal static unsafe ᡖ** ReleaseAndGetAddress(ᡕ* holder)
    {
        ᜁ(holder);
        *(int*)holder = 0;
        return (ᡖ**)holder;
    }

    internal static unsafe ᡖ* Dereference(ᡕ* holder)
    {
        if (*(int*)holder == 0)
        {
            ThrowHResult(-2147467261);
        }
        ᡖ* value = *(ᡖ**)holder;
        return value;
    }

    /// <summary>
    /// Accepts only other == 0, and any other value goes to ThrowHResult. The result is whether the
    /// holder word is zero.
    /// </summary>
    internal static unsafe bool IsNull(ᡔ* holder, int other)
    {
        if (other != 0)
        {
            ThrowHResult(-2147467261);
        }
        return *(int*)holder == 0;
    }

    /// <summary>
    /// Writes *value into every slot from first up to, but not including, last. Equal pointers
    /// write nothing. last must be reachable by stepping first forward, or the loop does not stop.
    /// </summary>
    internal static unsafe void Fill(uint* first, uint* last, uint* value)
    {
        while (first != last)
        {
            *first = *value;
            first++;
        }
    }

    /// <summary>
    /// ᜀ runs on the instance first. ᜂ runs on it only when bit 0 of flags is set. The same pointer
    /// is returned in both cases.
    /// </summary>
    internal static unsafe void* DestroyObject(ᜎ.ᡍ* instance, uint flags)
    {
        ᜀ(instance);
        if ((flags & 1u) != 0u)
        {
            ᜂ((void*)instance);
        }
        return instance;
    }

    /// <summary>
    /// The address test skips the exchange when both arguments name the same slot.
    /// </summary>
    internal static unsafe void Swap(ᜎ.ᡍ** first, ᜎ.ᡍ** second)
    {
        if (first != second)
        {
            ᜎ.ᡍ* saved = *first;
            *first = *second;
            *second = saved;
        }
    }

    /// <summary>
    /// This helper and the bit helpers that follow each read the int at flags and change or test
    /// only the bit in its mask, leaving the other bits as they were.
    /// </summary>
    internal static unsafe void SetBit0(ᜉ.ᝁ.ᜄ* flags)
    {
        *(int*)flags = *(int*)flags | 1;
    }

    internal static unsafe void SetBit1(ᜉ.ᝁ.ᜄ* flags)
    {
        *(int*)flags = *(int*)flags | 2;
    }

    internal static unsafe void SetBit3(ᜉ.ᝁ.ᜄ* flags)
    {
        *(int*)flags = *(int*)flags | 8;
    }

    internal static unsafe void SetBit10(ᜉ.ᝁ.ᜄ* flags)
    {
        *(int*)flags = *(int*)flags | 0x400;
    }

    internal static unsafe void ClearBit11(ᜉ.ᝁ.ᜄ* flags)
    {
        *(int*)flags = *(int*)flags & ~0x800;
    }

    internal static unsafe bool HasBit11(ᜉ.ᝁ.ᜄ* flags)
    {
        return (*(int*)flags & 0x800) != 0;
    }

    internal static unsafe void SetBit12(ᜉ.ᝁ.ᜄ* flags)
    {
        *(int*)flags = *(int*)flags | 0x1000;
    }

    internal static unsafe void ClearBit12(ᜉ.ᝁ.ᜄ* flags)
    {
        *(int*)flags = *(int*)flags & ~0x1000;
    }

    internal static unsafe bool HasBit12(ᜉ.ᝁ.ᜄ* flags)
    {
        return (*(int*)flags & 0x1000) != 0;
    }

    internal static unsafe bool HasBit13(ᜉ.ᝁ.ᜄ* flags)
    {
        return (*(int*)flags & 0x2000) != 0;
    }

    /// <summary>
    /// 0x28 is bits 3 and 5. The test itself is left to HasAnyFlag.
    /// </summary>
    internal static unsafe bool TestBits3And5(ᜉ.ᝁ.ᜄ* flags)
    {
        return HasAnyFlag(flags, 0x28u);
    }

    /// <summary>
    /// Stores data into the buffer block at 540. If sh reports true for that block, aci first runs
    /// with size 0. In that case bit 12 at 488 is cleared along with the fields at 532 and 536 when
    /// it was set. Then the pointer from aci for the new size goes to ᜀ with data, and ze is called
    /// on the image.
    /// </summary>
    internal static unsafe void SetData(ᜉ.ᝁ* image, void* data, uint size)
    {
        byte* fields = (byte*)image;
        ᜇ.ᜮ* buffer = (ᜇ.ᜮ*)(fields + 540);

        if (sh(buffer))
        {
            aci(buffer, 0u);
            if (HasBit12((ᜉ.ᝁ.ᜄ*)(fields + 488)))
            {
                ClearBit12((ᜉ.ᝁ.ᜄ*)(fields + 488));
                *(int*)(fields + 532) = 0;
                *(int*)(fields + 536) = 0;
            }
        }
        // aci runs with size before ᜀ receives its result, so the size-0 call above has finished
        // by then.
        ᜀ(data, (void*)aci(buffer, size), size, 0x4030503u, 0);
        ze(image, 0, 0u);
    }

    /// <summary>
    /// Same loop as the uint overload, one char per step.
    /// </summary>
    internal static unsafe void Fill(char* first, char* last, char* value)
    {
        while (first != last)
        {
            *first = *value;
            first++;
        }
    }

    /// <summary>
    /// Same loop for sbyte elements.
    /// </summary>
    internal static unsafe void Fill(sbyte* first, sbyte* last, sbyte* value)
    {
        while (first != last)
        {
            *first = *value;
            first++;
        }
    }

    internal static unsafe void SetBit6(ᜉ.ᝁ.ᜄ* flags)
    {
        *(int*)flags = *(int*)flags | 0x40;
    }

    internal static unsafe void ClearBit6(ᜉ.ᝁ.ᜄ* flags)
    {
        *(int*)flags = *(int*)flags & ~0x40;
    }

    internal static unsafe bool HasBit10(ᜉ.ᝁ.ᜄ* flags)
    {
        return (*(int*)flags & 0x400) != 0;
    }

    /// <summary>
    /// Unlike the other helpers, this clears every bit except 0x300 (bits 8 and 9).
    /// </summary>
    internal static unsafe void KeepBits8And9(ᜉ.ᝁ.ᜄ* flags)
    {
        *(int*)flags = *(int*)flags & 0x300;
    }

    /// <summary>
    /// Mask 0x2008 is bits 3 and 13.
    /// </summary>
    internal static unsafe bool TestBits3And13(ᜉ.ᝁ.ᜄ* flags)
    {
        return HasAnyFlag(flags, 0x2008u);
    }

    /// <summary>
    /// Codes 3 and 7 are the ones DetectImageFormat returns after IsPlaceableMetafile and
    /// IsEnhMetafileHeader succeed.
    /// </summary>
    internal static unsafe bool IsMetafileFormat(ᜉ.ᝁ* image)
    {
        int format = *(int*)((byte*)image + 600);
        return format == 3 || format == 7;
    }

    /// <summary>
    /// The handle is passed straight to aik.
    /// </summary>
    internal static unsafe void ReleaseHandle(ង* handle)
    {
        aik(handle);
    }

    internal static unsafe bool HasBit14(ᜉ.ᝁ.ᜄ* flags)
    {
        return (*(int*)flags & 0x4000) != 0;
    }

    internal static unsafe void SetBit16(ᜉ.ᝁ.ᜄ* flags)
    {
        *(int*)flags = *(int*)flags | 0x10000;
    }

    internal static unsafe void ClearBit16(ᜉ.ᝁ.ᜄ* flags)
    {
        *(int*)flags = *(int*)flags & ~0x10000;
    }

    internal static unsafe bool HasBit16(ᜉ.ᝁ.ᜄ* flags)
    {
        return (*(int*)flags & 0x10000) != 0;
    }

    internal static unsafe void ClearBit21(ᜉ.ᝁ.ᜄ* flags)
    {
        *(int*)flags = *(int*)flags & ~0x200000;
    }

    internal static unsafe bool HasBit21(ᜉ.ᝁ.ᜄ* flags)
    {
        return (*(int*)flags & 0x200000) != 0;
    }

    internal static unsafe void SetBit22(ᜉ.ᝁ.ᜄ* flags)
    {
        *(int*)flags = *(int*)flags | 0x400000;
    }

    internal static unsafe bool HasBit22(ᜉ.ᝁ.ᜄ* flags)
    {
        return (*(int*)flags & 0x400000) != 0;
    }

    /// <summary>
    /// Recomputes the fields at 100 and 112 from the current code at 600. It also reruns the info
    /// update at 136 when IsValidKind accepts that code.
    /// </summary>
    internal static unsafe void ReapplyImageFormat(ᜉ.ᝁ* image)
    {
        SetImageFormat(image, *(int*)((byte*)image + 600));
    }

    /// <summary>
    /// A null deviceContext borrows a context from GetDC(0) and releases it here. A context passed in
    /// is never released.
    /// </summary>
    internal static unsafe void GetResolution(ᜉ.ᝁ* image, ង* deviceContext, Resolution* resolution)
    {
        ង* dc;
        if (deviceContext != null)
        {
            dc = deviceContext;
        }
        else
        {
            dc = GetDC(0);
        }
        *(int*)resolution = ᜀ(dc, 88);
        *(int*)((byte*)resolution + 4) = ᜀ(dc, 90);
        // Distinguishes the borrowed context from one passed in. The two ints written above come
        // from ᜀ(dc, 88) and ᜀ(dc, 90).
        if (dc != deviceContext)
        {
            ᜀ(0, dc);
        }
    }

    /// <summary>
    /// If ᜀ(image, 2) is true and bit 16 at 488 is set, the image's data and length go to ᜀ with
    /// the block at 12. Otherwise the image is passed to ᜀ as both arguments.
    /// </summary>
    internal static unsafe void UpdateImageData(ᜉ.ᝁ* image)
    {
        byte* fields = (byte*)image;

        if (ᜀ(image, (ᜁ.ᜇ)2) && HasBit16((ᜉ.ᝁ.ᜄ*)(fields + 488)))
        {
            byte* data = GetData((ᜉ.t*)image);
            uint size = GetLength((ᜉ.t*)image);
            ᜀ((ᜉ.ᜱ*)(fields + 12), data, size);
        }
        else
        {
            ᜀ(image, (ᜉ.t*)image);
        }
    }

    /// <summary>
    /// Passes the data to ᜉ, then sets mode 8 and rebuilds 420 and 424 with MulDiv. For example,
    /// 16=800 and 24=96 give 2540*800/96, which rounds to 21167. A zero at 24 makes MulDiv return
    /// -1. With positive results, ApplyUnitMode takes its fixed 2540 path.
    /// </summary>
    internal static unsafe void ReloadImage(ᜉ.ᝁ* image)
    {
        byte* fields = (byte*)image;

        ᜉ(image, GetData((ᜉ.t*)image), GetLength((ᜉ.t*)image));
        *(int*)(fields + 416) = 8;
        *(int*)(fields + 420) = MulDiv(2540, *(int*)(fields + 16), *(int*)(fields + 24));
        *(int*)(fields + 424) = MulDiv(2540, *(int*)(fields + 20), *(int*)(fields + 24));
    }

    /// <summary>
    /// Tests signatures in a fixed order, each behind a length guard. Two bytes give 1. At least
    /// four bytes give 3, 6 or 5. At least eight bytes give 4 or 7. The first match wins, so the
    /// two-byte test is checked before the others. Buffers shorter than two bytes go straight to
    /// the fallback.
    /// </summary>
    internal static unsafe int DetectImageFormat(byte* data, uint length, ᜉ.n* info)
    {
        int format = 0;

        if (length >= 2u)
        {
            if (data[0] == 66 && data[1] == 77)
            {
                format = 1;
            }
            else if (length >= 4u)
            {
                if (IsPlaceableMetafile(data, length, false))
                {
                    format = 3;
                }
                else if (data[0] == 71 && data[1] == 73 && data[2] == 70 && data[3] == 56)
                {
                    format = 6;
                }
                else if (data[0] == 255 && data[1] == 216 && data[2] == 255)
                {
                    format = 5;
                }
                else if (length >= 8u)
                {
                    // Compares the first eight bytes as two native ints, so this test reads the
                    // bytes in the platform's int byte order.
                    if (*(int*)data == 1196314761 && *(int*)(data + 4) == 169478669)
                    {
                        format = 4;
                    }
                    else if (IsEnhMetafileHeader(data, length))
                    {
                        format = 7;
                    }
                }
            }
        }

        if (format == 0)
        {
            format = ᜀ(data, length, info);
            // This test needs length above 4, not 4 or more, before the first four bytes are read
            // as an int.
            if (format == 0 && length > 4u)
            {
                if (*(int*)data == 2771273 || *(int*)data == 704662861)
                {
                    format = 2;
                }
            }
        }
        else if (info != null)
        {
            // info is filled here only after a signature match. The fallback path passes info to ᜀ
            // itself.
            ᜀ(format, info);
        }
        return format;
    }

    /// <summary>
    /// Keeps three fields in step: 100, 112 and 600, where 600 is the code the other helpers read
    /// back. For example, format 5 with sh true stores 5 at 100 and 600. Format 5 with sh false,
    /// aaf true and 112=3 sets 100 to 0 and 600 to 3. This sh call receives the image start, not
    /// the block at 540 used in SetData.
    /// </summary>
    internal static unsafe void SetImageFormat(ᜉ.ᝁ* image, int format)
    {
        byte* fields = (byte*)image;

        switch (format)
        {
            // When zf is false, all three fields are zeroed and ᜂ clears the info at 136.
            // Otherwise 600 falls back to 100 or 112, and sh decides which.
            case 0:
                if (!zf(image))
                {
                    *(int*)(fields + 600) = 0;
                    *(int*)(fields + 112) = 0;
                    *(int*)(fields + 100) = 0;
                    ᜂ((ᜉ.n*)(fields + 136));
                }
                else if (sh((ᜇ.ᜮ*)image))
                {
                    *(int*)(fields + 112) = 0;
                    *(int*)(fields + 600) = *(int*)(fields + 100);
                }
                else
                {
                    *(int*)(fields + 100) = 0;
                    *(int*)(fields + 600) = *(int*)(fields + 112);
                }
                break;
            // 112 records the metafile code only while aaf holds. 600 prefers 100 when sh is true
            // and takes the format otherwise.
            case 3:
            case 7:
                if (aaf((ᜉ.aa*)(fields + 104)))
                {
                    *(int*)(fields + 112) = format;
                }
                else
                {
                    *(int*)(fields + 112) = 0;
                }
                if (sh((ᜇ.ᜮ*)image))
                {
                    *(int*)(fields + 600) = *(int*)(fields + 100);
                }
                else
                {
                    *(int*)(fields + 100) = 0;
                    *(int*)(fields + 600) = format;
                }
                break;
            default:
                if (sh((ᜇ.ᜮ*)image))
                {
                    *(int*)(fields + 100) = format;
                    *(int*)(fields + 600) = format;
                    if (aah((ᜉ.aa*)(fields + 104)))
                    {
                        *(int*)(fields + 112) = 0;
                    }
                }
                else
                {
                    *(int*)(fields + 100) = 0;
                    if (aaf((ᜉ.aa*)(fields + 104)))
                    {
                        *(int*)(fields + 600) = *(int*)(fields + 112);
                    }
                    else
                    {
                        *(int*)(fields + 112) = 0;
                        *(int*)(fields + 600) = format;
                    }
                }
                break;
        }

        // The info at 136 is refreshed only for codes IsValidKind accepts. Zero is left with the ᜂ
        // clearing from case 0.
        if (IsValidKind(*(int*)(fields + 600)))
        {
            ᜀ(*(int*)(fields + 600), (ᜉ.n*)(fields + 136));
        }
    }

    /// <summary>
    /// Returns row bytes rounded up to a multiple of 4. For example, width 10 at 24 bits gives
    /// (30+3)/4=8 units, or 32 bytes, and width 33 at 1 bit gives 2 units, or 8 bytes. 15 is
    /// treated like 16, and any unlisted depth gives 0. width*3 is plain int arithmetic.
    /// </summary>
    internal static int GetStride(int width, int bitsPerPixel)
    {
        int units;
        switch (bitsPerPixel)
        {
            case 1:
                units = (width + 31) / 32;
                break;
            case 4:
                units = (width + 7) / 8;
                break;
            case 8:
                units = (width + 3) / 4;
                break;
            case 15:
            case 16:
                units = (width + 1) / 2;
                break;
            case 24:
                units = (width * 3 + 3) / 4;
                break;
            case 32:
                units = width;
                break;
            default:
                units = 0;
                break;
        }
        return units * 4;
    }

    /// <summary>
    /// image is not read. The result depends only on bit 0x200 of the int at options+28, giving 120
    /// when it is set and 220 when it is clear.
    /// </summary>
    internal static unsafe uint GetDefaultExtent(ᜉ.ᝁ* image, ឞ* options)
    {
        int extent;

        if ((*(int*)((byte*)options + 28) & 0x200) != 0)
        {
            extent = 120;
        }
        else
        {
            extent = 220;
        }
        return (uint)extent;
    }

    /// <summary>
    /// This creator and the next four each call ThrowError with the same code when the creation
    /// call returns null, and otherwise return the handle.
    /// </summary>
    internal static unsafe ង* GetDcChecked(Window* window)
    {
        ង* dc = GetDC(window);
        if (dc == null)
        {
            ThrowError(16977666u);
        }
        return dc;
    }

    internal static unsafe ង* CreateCompatibleDcChecked(ង* deviceContext)
    {
        ង* dc = CreateCompatibleDC(deviceContext);
        if (dc == null)
        {
            ThrowError(16977666u);
        }
        return dc;
    }

    internal static unsafe BitmapHandle* CreateBitmapChecked(ង* deviceContext, int width, int height)
    {
        BitmapHandle* bitmap = CreateCompatibleBitmap(deviceContext, width, height);
        if (bitmap == null)
        {
            ThrowError(16977666u);
        }
        return bitmap;
    }

    internal static unsafe ង* CreateMetaFileDcChecked()
    {
        // A null name passes through the wrapper, where ToAnsi(null) yields null for the ANSI call
        // as well.
        ង* dc = CreateMetaFileDc(null);
        if (dc == null)
        {
            ThrowError(16977666u);
        }
        return dc;
    }

    internal static unsafe ង* CreateEnhMetaFileDcChecked()
    {
        ង* dc = CreateEnhMetaFileDc(null, null, null, null);
        if (dc == null)
        {
            ThrowError(16977666u);
        }
        return dc;
    }

    /// <summary>
    /// Computes MulDiv(value*numerator, multiplier, divisor*100). For example, 50, 2, 3, 200 gives
    /// MulDiv(150, 200, 200)=150. Only the final multiply-divide gets MulDiv's 64-bit intermediate;
    /// the two products are ordinary int math.
    /// </summary>
    internal static int ScaleValue(int value, int divisor, int numerator, int multiplier)
    {
        int result = MulDiv(value * numerator, multiplier, divisor * 100);
        return result;
    }

    /// <summary>
    /// When ni is not 1, the name is copied to ANSI, passed to aft and freed with akx. A failed
    /// copy is null, and nothing is freed.
    /// </summary>
    internal static unsafe uint RegisterFormat(char* name)
    {
        uint result;

        if (ni == 1)
        {
            result = adq(name);
        }
        else
        {
            sbyte* ansiName = ToAnsi(name, null);
            result = aft(ansiName);
            if (ansiName != null)
            {
                akx(ansiName);
            }
        }
        return result;
    }

    /// <summary>
    /// Same split as RegisterFormat. instance is passed unchanged to both calls.
    /// </summary>
    internal static unsafe int UnregisterWindowClass(char* className, Instance* instance)
    {
        int result;

        if (ni == 1)
        {
            result = aop(className, instance);
        }
        else
        {
            sbyte* ansiName = ToAnsi(className, null);
            result = ᜀ(ansiName, instance);
            if (ansiName != null)
            {
                akx(ansiName);
            }
        }
        return result;
    }

    /// <summary>
    /// Both strings are converted separately, and each non-null copy is freed after the call.
    /// </summary>
    internal static unsafe Window* CreateWindow(uint exStyle, char* className, char* windowName, uint style, int x, int y, int width, int height, Window* parent, Menu* menu, Instance* instance, void* parameter)
    {
        Window* window;

        if (ni == 1)
        {
            window = aor(exStyle, className, windowName, style, x, y, width, height, parent, menu, instance, parameter);
        }
        else
        {
            sbyte* ansiClassName = ToAnsi(className, null);
            sbyte* ansiWindowName = ToAnsi(windowName, null);
            window = ᜀ(exStyle, ansiClassName, ansiWindowName, style, x, y, width, height, parent, menu, instance, parameter);
            if (ansiClassName != null)
            {
                akx(ansiClassName);
            }
            if (ansiWindowName != null)
            {
                akx(ansiWindowName);
            }
        }
        return window;
    }

    /// <summary>
    /// Only the file name is converted. The other arguments pass through unchanged.
    /// </summary>
    internal static unsafe void* CreateFileHandle(char* fileName, uint access, uint share, ថ* security, uint disposition, uint attributes, void* template)
    {
        void* handle;

        if (ni == 1)
        {
            handle = aos(fileName, access, share, security, disposition, attributes, template);
        }
        else
        {
            sbyte* ansiName = ToAnsi(fileName, null);
            handle = ᜀ(ansiName, access, share, security, disposition, attributes, template);
            if (ansiName != null)
            {
                akx(ansiName);
            }
        }
        return handle;
    }

    /// <summary>
    /// On the ANSI path, a result of 60 for a handle where adh returns 6 is raised to 92. With a
    /// buffer of at least 92 bytes, the bytes from offset 28 are widened in place by ToWide. A null
    /// buffer only reports 92. A smaller buffer keeps 60.
    /// </summary>
    internal static unsafe int GetGdiObject(void* handle, int size, void* buffer)
    {
        int result;

        if (ni == 1)
        {
            result = aot(handle, size, buffer);
        }
        else
        {
            result = ᜁ(handle, size, buffer);
            if (result == 60 && adh(handle) == 6u)
            {
                if (buffer != null)
                {
                    if ((uint)size >= 92u)
                    {
                        ToWide((byte*)buffer + 28, null);
                        result = 92;
                    }
                }
                else
                {
                    result = 92;
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Same conversion pattern with a single name, which may be null.
    /// </summary>
    internal static unsafe ង* CreateMetaFileDc(char* fileName)
    {
        ង* dc;

        if (ni == 1)
        {
            dc = adp(fileName);
        }
        else
        {
            sbyte* ansiName = ToAnsi(fileName, null);
            dc = afr(ansiName);
            if (ansiName != null)
            {
                akx(ansiName);
            }
        }
        return dc;
    }

    /// <summary>
    /// The reference context and bounds pass through. The name and description get separate ANSI
    /// copies, each freed on its own.
    /// </summary>
    internal static unsafe ង* CreateEnhMetaFileDc(ង* referenceDc, char* fileName, Rect* bounds, char* description)
    {
        ង* dc;

        if (ni == 1)
        {
            dc = aou(referenceDc, fileName, bounds, description);
        }
        else
        {
            sbyte* ansiName = ToAnsi(fileName, null);
            sbyte* ansiDescription = ToAnsi(description, null);
            dc = ᜀ(referenceDc, ansiName, bounds, ansiDescription);
            if (ansiName != null)
            {
                akx(ansiName);
            }
            if (ansiDescription != null)
            {
                akx(ansiDescription);
            }
        }
        return dc;
    }

    /// <summary>
    /// source passes through, and only the target name is converted.
    /// </summary>
    internal static unsafe Metafile* CopyMetaFileTo(Metafile* source, char* fileName)
    {
        Metafile* copy;

        if (ni == 1)
        {
            copy = aov(source, fileName);
        }
        else
        {
            sbyte* ansiName = ToAnsi(fileName, null);
            copy = ᜀ(source, ansiName);
            if (ansiName != null)
            {
                akx(ansiName);
            }
        }
        return copy;
    }

    /// <summary>
    /// Returns a new ANSI copy, which the caller frees with akx, only when buffer is null and
    /// conversion succeeds. A distinct buffer is filled directly and null is returned. If buffer
    /// equals text, the copy goes through a temporary and back over text. On failure the buffer's
    /// first byte is zeroed.
    /// </summary>
    internal static unsafe sbyte* ToAnsi(char* text, sbyte* buffer)
    {
        sbyte* result = null;

        if (text != null)
        {
            uint length = 0u;
            char* scan = text;
            // The count excludes the terminator. For example, "abc" gives 3, so conversions pass 4
            // source chars and allocate 8 bytes.
            while (*scan++ != '\0')
            {
                length++;
            }

            if (buffer != null && (void*)buffer != (void*)text)
            {
                if (ᜀ(0u, 0u, text, (int)length + 1, buffer, (int)length * 2 + 1, null, null) == 0)
                {
                    *buffer = 0;
                }
            }
            else
            {
                result = (sbyte*)ᜂ(64u, (length + 1u) * 2u);
                if (result != null)
                {
                    length = (uint)ᜀ(0u, 0u, text, (int)length + 1, result, ((int)length + 1) * 2, null, null);
                    if (length == 0u)
                    {
                        if (buffer != null)
                        {
                            *buffer = 0;
                        }
                        akx(result);
                        result = null;
                    }
                    else if (buffer != null)
                    {
                        alf(buffer, result, length);
                        akx(result);
                        result = null;
                    }
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Consumes memory: apn runs on it whenever it is non-null, even if alb returns null. The
    /// length counts either one string through ᜃ or a list of strings ending with an empty one. The
    /// result is a new block from alc, or null if allocation or conversion fails.
    /// </summary>
    internal static unsafe void* ConvertGlobalTextToAnsi(void* memory, int singleString)
    {
        void* converted = null;

        if (memory != null)
        {
            char* text = (char*)alb(memory);
            if (text != null)
            {
                uint length;
                if (singleString != 0)
                {
                    length = (uint)ᜃ(text);
                }
                else
                {
                    // Each string adds its chars plus its terminator. For example, "ab\0c\0\0"
                    // gives 2+1+1+1=5, so 6 chars, including the final terminator, are converted.
                    length = 0u;
                    char* scan = text;
                    while (*scan != '\0')
                    {
                        while (*scan++ != '\0')
                        {
                            length++;
                        }
                        length++;
                    }
                }

                converted = alc(2u, (length + 1u) * 2u);
                if (converted != null)
                {
                    sbyte* ansiText = (sbyte*)alb(converted);
                    length = (uint)ᜀ(0u, 0u, text, (int)length + 1, ansiText, ((int)length + 1) * 2, null, null);
                    // ᜅ runs on the new block before the length test, so a failed block is passed
                    // to ᜅ and then freed.
                    ᜅ(converted);
                    if (length == 0u)
                    {
                        apn(converted);
                        converted = null;
                    }
                }
                ᜅ(memory);
            }
            apn(memory);
        }
        return converted;
    }

    /// <summary>
    /// Returns 0 only when conversion or allocation fails. Null text empties a given buffer and
    /// returns 1. With a buffer, the target size comes from CountCharacters. Without one, the text
    /// is widened into a temporary and converted*2 bytes are copied back over text, so text's
    /// storage must hold that many bytes.
    /// </summary>
    internal static unsafe int ToWide(void* text, char* buffer)
    {
        int succeeded = 1;

        if (text != null)
        {
            uint length = (uint)ᜂ((sbyte*)text);
            if (buffer != null)
            {
                uint characters = CountCharacters((sbyte*)text);
                if (ᜀ(0u, 0u, (sbyte*)text, (int)length + 1, buffer, (int)characters + 1) == 0)
                {
                    succeeded = 0;
                    *buffer = '\0';
                }
            }
            else
            {
                char* wide = (char*)ᜂ(64u, (length + 1u) * 2u);
                if (wide != null)
                {
                    int converted = ᜀ(0u, 0u, (sbyte*)text, (int)length + 1, wide, (int)length + 1);
                    if (converted != 0)
                    {
                        alf(text, wide, (uint)(converted * 2));
                    }
                    else
                    {
                        succeeded = 0;
                        *(short*)text = 0;
                    }
                    akx(wide);
                }
                else
                {
                    succeeded = 0;
                }
            }
        }
        else if (buffer != null)
        {
            *buffer = '\0';
        }
        return succeeded;
    }

    /// <summary>
    /// The result is allocated for length+1 wide chars and owned by the caller. An empty input gets
    /// an empty string without a conversion call. A failed conversion frees the block and returns
    /// null. codePage is passed through.
    /// </summary>
    internal static unsafe char* ToWideCopy(uint codePage, sbyte* text)
    {
        char* result = null;

        if (text != null)
        {
            uint length = (uint)ᜂ(text);
            result = (char*)ᜂ(64u, (length + 1u) * 2u);
            if (result != null)
            {
                if (*text == 0)
                {
                    *result = '\0';
                }
                else if (ᜀ(codePage, 0u, text, (int)length + 1, result, (int)length + 1) == 0)
                {
                    akx(result);
                    result = null;
                }
            }
        }
        return result;
    }

    internal static unsafe char* AllocateWideBuffer(uint length)
    {
        // Allocates exactly length chars with the same 64 flag as the other helpers, with no extra
        // slot added for a terminator.
        char* buffer = (char*)ᜂ(64u, length * 2u);
        return buffer;
    }

    /// <summary>
    /// Counts how many afs steps reach the terminator. ToWide uses this count to size its buffer,
    /// while the byte length comes from ᜂ.
    /// </summary>
    internal static unsafe uint CountCharacters(sbyte* text)
    {
        uint count = 0u;
        while (*text != 0)
        {
            count++;
            text = afs(text);
        }
        return count;
    }

    /// <summary>
    /// Bit 2 helpers for the ᜉ.p.ᜀ and ᜉ.ᝀ.ᜀ flag words, which work like the helpers above.
    /// </summary>
    internal static unsafe void SetBit2(ᜉ.p.ᜀ* flags)
    {
        *(int*)flags = *(int*)flags | 4;
    }

    internal static unsafe void ClearBit2(ᜉ.p.ᜀ* flags)
    {
        *(int*)flags = *(int*)flags & ~4;
    }

    internal static unsafe bool HasBit2(ᜉ.p.ᜀ* flags)
    {
        return (*(int*)flags & 4) != 0;
    }

    internal static unsafe bool HasBit2(ᜉ.ᝀ.ᜀ* flags)
    {
        return (*(int*)flags & 4) != 0;
    }

    /// <summary>
    /// Bits 17 and 18 of the same flags word used at offset 488.
    /// </summary>
    internal static unsafe void SetBit17(ᜉ.ᝁ.ᜄ* flags)
    {
        *(int*)flags = *(int*)flags | 0x20000;
    }

    internal static unsafe bool HasBit17(ᜉ.ᝁ.ᜄ* flags)
    {
        return (*(int*)flags & 0x20000) != 0;
    }

    internal static unsafe void SetBit18(ᜉ.ᝁ.ᜄ* flags)
    {
        *(int*)flags = *(int*)flags | 0x40000;
    }
}
