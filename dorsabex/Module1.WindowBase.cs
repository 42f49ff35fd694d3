/*
 * Static helpers work directly on unmanaged structs through raw pointers, reading and writing
 * 32-bit fields at fixed byte offsets. Most are small accessors: one-int copy-assignments, tests
 * and updates of bits in flag words, and getters for stored handles. A few hold more logic: a
 * buffer/owner pair that passes a new owner on before releasing the old one, nesting counters that
 * set or clear a flag as they rise from or return to zero, and rectangle helpers that grow or
 * shrink by a fixed 30 units. Pointers are stored into int fields, so every layout here assumes
 * 4-byte pointers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

internal partial class Module1
{
    /// <summary>
    /// Copy-assignment for a struct treated as one 4-byte field; returning target lets the result
    /// feed a further assignment.
    /// </summary>
    [SpecialName]
    internal unsafe static ᜄ.ᜎ.ᜀ* ᜀ(ᜄ.ᜎ.ᜀ* target, ᜄ.ᜎ.ᜀ* source)
    {
        *(int*)(void*)target = *(int*)(void*)source;
        return target;
    }

    /// <summary>
    /// Views the ᜂ.ᜏ as a ᜂ.ᜐ at the same address and returns self for chaining.
    /// </summary>
    internal unsafe static ᜂ.ᜏ* Initialize(ᜂ.ᜏ* self)
    {
        // Zeroing must come first: Reset reads the owner field at offset 4 and would hand an
        // uninitialized value to ᜁ otherwise. After both steps the buffer and owner are 0.
        Initialize((ᜂ.ᜐ*)self);
        Reset((ᜂ.ᜐ*)self);
        return self;
    }

    internal unsafe static void Destroy(ᜂ.ᜏ* self)
    {
        ReleaseOwner((ᜂ.ᜐ*)self);
    }

    /// <summary>
    /// Layout used throughout: buffer pointer at offset 0, owner pointer at offset 4.
    /// </summary>
    internal unsafe static ᜂ.ᜐ* Initialize(ᜂ.ᜐ* self)
    {
        *(int*)(void*)self = 0;
        *(int*)((nint)self + 4L) = 0;
        return self;
    }

    /// <summary>
    /// Passes the owner to ᜁ only when it is non-zero. The field keeps its value afterwards, so the
    /// struct still refers to that owner.
    /// </summary>
    internal unsafe static void ReleaseOwner(ᜂ.ᜐ* self)
    {
        if (*(int*)((nint)self + 4L) != 0)
        {
            ᜁ(*(int*)((nint)self + 4L));
        }
    }

    internal unsafe static void Reset(ᜂ.ᜐ* self)
    {
        SetBuffer(self, null, null);
    }

    /// <summary>
    /// Order matters: the new owner goes to ᜀ before the previous owner goes to ᜁ, so when owner is
    /// the one already stored, ᜀ sees it before ᜁ does. With both arguments null, only the release
    /// and the zeroing happen.
    /// </summary>
    internal unsafe static void SetBuffer(ᜂ.ᜐ* self, byte* buffer, ᜂ.ᜆ* owner)
    {
        if (owner != null)
        {
            ᜀ(owner);
        }

        if (*(int*)((nint)self + 4L) != 0)
        {
            ᜁ(*(int*)((nint)self + 4L));
        }

        *(int*)((nint)self + 4L) = (int)owner;
        *(int*)(void*)self = (int)buffer;
    }

    /// <summary>
    /// Allocates nothing and ignores size; the caller's storage at place is returned as is.
    /// </summary>
    internal unsafe static void* PlacementNew(uint size, void* place)
    {
        void* result = place;
        return result;
    }

    internal unsafe static void ᜀ(void* pointer, void* place) { }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ᜀ(uint value)
    {
        return (value & 0xFF000000u) != 0;
    }

    internal unsafe static ᜃ.ᜍ* ᜀ(ᜃ.ᜍ* self)
    {
        return self;
    }

    internal unsafe static void px(ᜃ.ᜍ* self)
    {
    }

    internal unsafe static void ᜀ(void* pointer)
    {
        pz(pointer);
    }

    /// <summary>
    /// Pre-increment: the stored value rises first and the new value is returned, so 5 becomes 6
    /// and 6 comes back.
    /// </summary>
    internal unsafe static ᜆ.n Increment(ᜆ.n* value)
    {
        *(int*)(void*)value = *(int*)(void*)value + 1;
        ᜆ.n result = (ᜆ.n)(*(int*)(void*)value);
        return result;
    }

    [SpecialName]
    internal unsafe static ᜆ.w* ᜀ(ᜆ.w* target, ᜆ.w* source)
    {
        *(int*)(void*)target = *(int*)(void*)source;
        return target;
    }

    /// <summary>
    /// Fills in fixed values for every argument of the eight-argument overload except self and
    /// rect.
    /// </summary>
    internal unsafe static void ᜀ(ᜡ* self, ᜣ* rect)
    {
        ᜀ(self, 0, 0, 2u, rect, 0, 0u, 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ᜀ(ᝁ.ᜀ* flags)
    {
        return (*(int*)(void*)flags & 2) != 0;
    }

    internal unsafe static WindowHandle* GetHandle(ᝁ* self)
    {
        WindowHandle* result = (WindowHandle*)*(int*)(void*)self;
        return result;
    }

    internal unsafe static void ᜀ(ᝁ* self, [MarshalAs(UnmanagedType.U1)] bool value)
    {
        // The flag word sits at offset 12; ᜂ runs only when its bit 2 is set, otherwise the call
        // does nothing.
        if (ᜀ((ᝁ.ᜀ*)((nint)self + 12L)))
        {
            ᜂ(self, value);
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ᜀ(ᝃ.ᜀ* flags)
    {
        return (*(int*)(void*)flags & 1) != 0;
    }

    internal unsafe static void ᜀ(ᝃ* self)
    {
        qx(self);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool qu(ᝃ* self)
    {
        return *(int*)((nint)self + 40L) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ᜁ(ᝃ* self)
    {
        // Short-circuits left to right: the field at 40 must be non-zero, then bit 1 of the flag
        // word at 48, then the field at 52.
        return qu(self) && ᜀ((ᝃ.ᜀ*)((nint)self + 48L)) && *(int*)((nint)self + 52L) != 0;
    }

    internal unsafe static void ᜀ(ᝄ* self)
    {
        // ᝄ is handled as a 56-byte block here and in the copy and compare helpers below.
        ᜀ((void*)self, 0, 56u);
    }

    internal unsafe static void ᜀ(ᝄ* target, ᝄ* source)
    {
        // Same-address guard: copying a block onto itself skips the 56-byte call entirely.
        if ((nint)target == (nint)source)
        {
            return;
        }

        ᜀ((void*)target, (void*)source, 56u);
    }

    internal unsafe static ᝄ* qy(ᝄ* self)
    {
        ᜀ(self);
        return self;
    }

    internal unsafe static void ᜁ(ᝄ* self)
    {
    }

    internal unsafe static ᝄ* qz(ᝄ* target, ᝄ* source)
    {
        ᜀ(target, source);
        ᝄ* result = target;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ra(ᝄ* left, ᝄ* right)
    {
        // Equal when the 56-byte comparison through ᜀ returns 0; ᜁ(ᝄ*, ᝄ*) just negates this.
        return ᜀ((void*)left, (void*)right, 56) == 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ᜁ(ᝄ* left, ᝄ* right)
    {
        return !ra(left, right);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ᜀ(ᝅ* flags)
    {
        return (*(int*)(void*)flags & 1) != 0;
    }

    /// <summary>
    /// -3 is ~2, so only bit 2 is cleared; the other bits stay.
    /// </summary>
    internal unsafe static void rb(ᝅ* flags)
    {
        *(int*)(void*)flags = *(int*)(void*)flags & -3;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ᜁ(ᝅ* flags)
    {
        return (*(int*)(void*)flags & 2) != 0;
    }

    /// <summary>
    /// rf sets bit 4 and ᜂ clears it; ᜃ and ᜄ below do the same for bit 8.
    /// </summary>
    internal unsafe static void rf(ᝅ* flags)
    {
        *(int*)(void*)flags = *(int*)(void*)flags | 4;
    }

    internal unsafe static void ᜂ(ᝅ* flags)
    {
        *(int*)(void*)flags = *(int*)(void*)flags & -5;
    }

    internal unsafe static void ᜃ(ᝅ* flags)
    {
        *(int*)(void*)flags = *(int*)(void*)flags | 8;
    }

    internal unsafe static void ᜄ(ᝅ* flags)
    {
        *(int*)(void*)flags = *(int*)(void*)flags & -9;
    }

    internal unsafe static uint rc(ᝅ* flags)
    {
        // Extracts bits 4, 8 and 16 as one field, unshifted: a word of 0x0E gives 0x0C.
        uint result = (uint)(*(int*)(void*)flags & 0x1C);
        return result;
    }

    /// <summary>
    /// Sets bits 2 and 4 together; ᜆ clears the same pair, since -7 is ~6.
    /// </summary>
    internal unsafe static void ᜅ(ᝅ* flags)
    {
        *(int*)(void*)flags = *(int*)(void*)flags | 6;
    }

    internal unsafe static void ᜆ(ᝅ* flags)
    {
        *(int*)(void*)flags = *(int*)(void*)flags & -7;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool rd(ᝅ* flags)
    {
        // True only when, of bits 4, 8 and 16, bit 4 alone is set: 0x06 gives rc 4 and true, 0x0C
        // gives 12 and false.
        return rc(flags) == 4u;
    }

    internal unsafe static ᝅ* re(ᝅ* flags)
    {
        *(int*)(void*)flags = 0;
        return flags;
    }

    internal unsafe static ᝅ* ᜀ(ᝅ* flags, uint* value)
    {
        *(int*)(void*)flags = *(int*)value;
        ᝅ* result = flags;
        return result;
    }

    internal unsafe static void ᜀ(ᝇ* self, ᜣ* rect, uint options)
    {
        ri(self, rect, options);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ᜀ(ᝇ* self)
    {
        // Needs bit 1 of the flag word at offset 1836 set and rp false.
        return ᜀ((ᝅ*)((nint)self + 1836L)) && !rp(self);
    }

    /// <summary>
    /// self is unused. Grows the rect (left, top, right, bottom) by 30 on every side: (10, 10, 50,
    /// 50) becomes (-20, -20, 80, 80).
    /// </summary>
    internal unsafe static void Inflate(ᝇ* self, ᜣ* rect)
    {
        *(int*)(void*)rect -= 30;
        *(int*)((nint)rect + 4L) -= 30;
        *(int*)((nint)rect + 8L) += 30;
        *(int*)((nint)rect + 12L) += 30;
    }

    /// <summary>
    /// Like Inflate but writes into target and leaves source alone unless both point to the same
    /// rect.
    /// </summary>
    internal unsafe static void InflateTo(ᝇ* self, ᜣ* source, ᜣ* target)
    {
        *(int*)(void*)target = *(int*)(void*)source - 30;
        *(int*)((nint)target + 4L) = *(int*)((nint)source + 4L) - 30;
        *(int*)((nint)target + 8L) = *(int*)((nint)source + 8L) + 30;
        *(int*)((nint)target + 12L) = *(int*)((nint)source + 12L) + 30;
    }

    /// <summary>
    /// Shrinks by 30 on every side, undoing InflateTo: (-20, -20, 80, 80) gives (10, 10, 50, 50). A
    /// source narrower than 60 ends with left greater than right.
    /// </summary>
    internal unsafe static void DeflateTo(ᝇ* self, ᜣ* source, ᜣ* target)
    {
        *(int*)(void*)target = *(int*)(void*)source + 30;
        *(int*)((nint)target + 4L) = *(int*)((nint)source + 4L) + 30;
        *(int*)((nint)target + 8L) = *(int*)((nint)source + 8L) - 30;
        *(int*)((nint)target + 12L) = *(int*)((nint)source + 12L) - 30;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ᜀ(ᝇ* self, uint first, uint second, int option, int* output)
    {
        bool handled;
        // With no handle at offset 4 nothing is called and the result is false; output is left
        // untouched.
        if (*(int*)((nint)self + 4L) != 0)
        {
            handled = ᜀ(zt(*(int*)((nint)self + 4L)), first, second, option, output);
        }
        else
        {
            handled = false;
        }

        bool result = handled;
        return result;
    }

    internal unsafe static void ᜀ(ᝇ* self, WindowHandle* item)
    {
        // item is not used; the call always goes to the sub-object at offset 12.
        Focus((ᝁ*)((nint)self + 12L));
    }

    internal unsafe static void ScreenToClient(ᝇ* self, ᜣ* rect)
    {
        ᜀ(0, *(int*)((nint)self + 4L), (ah*)rect, 2u);
    }

    /// <summary>
    /// rj and ᜁ(ᝇ*) form a nesting counter at 1840 mirrored in bit 8 of the flags at 1836. Two rj
    /// calls then one ᜁ leave the bit set; the second ᜁ clears it.
    /// </summary>
    internal unsafe static void rj(ᝇ* self)
    {
        *(int*)((nint)self + 1840L) = *(int*)((nint)self + 1840L) + 1;
        ᜃ((ᝅ*)((nint)self + 1836L));
    }

    internal unsafe static void ᜁ(ᝇ* self)
    {
        // The counter never goes below zero, but the zero check still runs, so a surplus call
        // clears bit 8 again.
        if ((uint)(*(int*)((nint)self + 1840L)) > 0u)
        {
            *(int*)((nint)self + 1840L) = *(int*)((nint)self + 1840L) - 1;
        }

        if (*(int*)((nint)self + 1840L) == 0)
        {
            ᜄ((ᝅ*)((nint)self + 1836L));
        }
    }

    internal unsafe static void Teardown(ᝇ* self)
    {
        // Order: ᜇ first, then the field at 1308 is passed to aoy and zeroed, then qx on the
        // sub-object at 1312, then ᜉ. Zeroing means a second teardown skips the aoy call.
        ᜇ(self);
        if (*(int*)((nint)self + 1308L) != 0)
        {
            aoy(*(int*)((nint)self + 1308L));
            *(int*)((nint)self + 1308L) = 0;
        }

        qx((ᝃ*)((nint)self + 1312L));
        ᜉ(self);
    }

    internal unsafe static void ᜄ(ᝇ* self)
    {
        // Each call pairs ᜂ on the sub-object at 1232 with a counter increment; ᜅ undoes one
        // level.
        ᜂ((ab*)((nint)self + 1232L));
        *(int*)((nint)self + 1256L) = *(int*)((nint)self + 1256L) + 1;
    }

    internal unsafe static void ᜅ(ᝇ* self)
    {
        // Unmatched ᜅ calls do nothing, so the counter cannot go negative and ᜃ is not called more
        // times than ᜂ was.
        if (*(int*)((nint)self + 1256L) != 0)
        {
            *(int*)((nint)self + 1256L) = *(int*)((nint)self + 1256L) - 1;
            ᜃ((ab*)((nint)self + 1232L));
        }
    }

    internal unsafe static int ᜀ(ᝇ* self, uint* value)
    {
        int state = 0;
        // Returns 0 and writes nothing when ᜁ reports true for the 4-byte output; otherwise copies
        // the field at 1828 out and returns 1 when it equals the field at 1584, 2 when it differs.
        // ᜁ(ᝇ*, uint*) below does the same with 1832 and 1588.
        if (!ᜁ((void*)value, 4u))
        {
            *(int*)value = *(int*)((nint)self + 1828L);
            int current;
            if (*(int*)((nint)self + 1828L) == *(int*)((nint)self + 1584L))
            {
                current = 1;
            }
            else
            {
                current = 2;
            }

            state = current;
        }

        int result = state;
        return result;
    }

    internal unsafe static int ᜁ(ᝇ* self, uint* value)
    {
        int state = 0;
        if (!ᜁ((void*)value, 4u))
        {
            *(int*)value = *(int*)((nint)self + 1832L);
            int current;
            if (*(int*)((nint)self + 1832L) == *(int*)((nint)self + 1588L))
            {
                current = 1;
            }
            else
            {
                current = 2;
            }

            state = current;
        }

        int result = state;
        return result;
    }

    internal unsafe static int QueryBitsPerPixel(ᝇ* self)
    {
        // The context from zu is handed back through ᜀ with the handle before returning; the value
        // is cached at offset 1300 and read from there.
        ᜡ* context = zu(*(int*)((nint)self + 4L));
        *(int*)((nint)self + 1300L) = ᜀ(context, 12);
        ᜀ(*(int*)((nint)self + 4L), context);
        int result = *(int*)((nint)self + 1300L);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ᜀ(ᝇ* self, WindowHandle* item, [MarshalAs(UnmanagedType.U1)] bool notify)
    {
        WindowHandle* current;
        bool changed = false;
        current = GetHandle((ᝁ*)((nint)self + 12L));
        // Same item: no calls and false. Otherwise the previous handle, when non-null, gets ᜀ with
        // notify first, then item is stored and the result is true.
        if ((nint)current != (nint)item)
        {
            if (current != null)
            {
                ᜀ((ᝁ*)((nint)self + 12L), notify);
            }

            changed = true;
            ᜀ((ᝁ*)((nint)self + 12L), item);
        }

        bool result = changed;
        return result;
    }

    internal unsafe static void ri(ᝇ* self, ᜣ* rect, uint options)
    {
        ᜀ(*(int*)((nint)self + 4L), rect, 0, options);
    }

    internal unsafe static void ᜉ(ᝇ* self)
    {
        // Runs only while the field at 1520 is set: the 4 bytes at 1524 go to ᜀ with 0, the field
        // goes to aoy and is zeroed, so a second call does nothing.
        if (*(int*)((nint)self + 1520L) != 0)
        {
            ᜀ((void*)((nint)self + 1524L), 0, 4u);
            aoy(*(int*)((nint)self + 1520L));
            *(int*)((nint)self + 1520L) = 0;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool rp(ᝇ* self)
    {
        // Short-circuits, so aod is never called with a zero handle.
        return *(int*)((nint)self + 4L) != 0 && aod(*(int*)((nint)self + 4L)) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool rr(ᝇ* self, uint* flags)
    {
        bool done = false;
        // Bit 0x80 of *flags is both input and output. When ᜀ(self) is true nothing is called and
        // the bit ends cleared.
        if (!ᜀ(self))
        {
            // A set 0x80 bit means zq is tried first; ᜁ is the fallback when zq fails or was not
            // tried.
            if ((*(int*)(void*)flags & 0x80) != 0)
            {
                done = zq(*(int*)((nint)self + 4L));
            }

            if (!done)
            {
                done = ᜁ(*(int*)((nint)self + 4L));
            }
        }

        if (done)
        {
            *(int*)(void*)flags = *(int*)(void*)flags | 0x80;
        }
        else
        {
            *(int*)(void*)flags = *(int*)(void*)flags & -129;
        }

        bool result = done;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool rs(ᝇ* self, uint* flags)
    {
        // Bit 0x100 is set only for the duration of the call and cleared before return. When 0x80
        // was set, ᜂ runs and a failure clears 0x80; when it was clear, it stays clear and the
        // result is false.
        bool done = false;
        *(int*)(void*)flags = *(int*)(void*)flags | 0x100;
        if ((*(int*)(void*)flags & 0x80) != 0)
        {
            done = ᜂ(*(int*)((nint)self + 4L));
            if (!done)
            {
                *(int*)(void*)flags = *(int*)(void*)flags & -129;
            }
        }

        *(int*)(void*)flags = *(int*)(void*)flags & -257;
        bool result = done;
        return result;
    }

    internal unsafe static ᝉ* NullHandle()
    {
        ᝉ* result = default;
        return result;
    }

    internal unsafe static void ᜀ(ᜣ* rect)
    {
    }

    internal unsafe static ᜄ.ᜎ.ᜀ* ᜀ(ᜄ.ᜎ.ᜀ* self)
    {
        *(int*)(void*)self = 0;
        return self;
    }

    internal unsafe static ᜄ.ᜎ.ᜀ* ᜀ(ᜄ.ᜎ.ᜀ* self, uint* value)
    {
        *(int*)(void*)self = *(int*)value;
        ᜄ.ᜎ.ᜀ* result = self;
        return result;
    }

    /// <summary>
    /// Runs ᜃ on self, then returns the same address typed as void**.
    /// </summary>
    internal unsafe static void** tx(ᜄ.ᜎ* self)
    {
        ᜃ(self);
        void** result = (void**)self;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ty(ᜄ.ᜎ* self)
    {
        return *(int*)(void*)self == 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool PointInRect(ah* point, ᜣ* rect)
    {
        // Half-open test on rect (left, top, right, bottom) and point (x, y): left and top are
        // inclusive, right and bottom exclusive. With rect (0, 0, 10, 10), point (0, 0) is inside
        // and (10, 5) is not.
        return *(int*)(void*)point >= *(int*)(void*)rect && *(int*)(void*)point < *(int*)((nint)rect + 8L) && *(int*)((nint)point + 4L) >= *(int*)((nint)rect + 4L) && *(int*)((nint)point + 4L) < *(int*)((nint)rect + 12L);
    }

    /// <summary>
    /// Stores context, text pointer and length at offsets 0, 4 and 8 and zeroes the fields at 12
    /// and 16; uc wraps this and returns self.
    /// </summary>
    internal unsafe static void ᜀ(ᜆ.ᝀ* self, ᜡ* context, char* text, int length)
    {
        *(int*)(void*)self = (int)context;
        *(int*)((nint)self + 4L) = (int)text;
        *(int*)((nint)self + 8L) = length;
        *(int*)((nint)self + 12L) = 0;
        *(int*)((nint)self + 16L) = 0;
    }

    internal unsafe static ᜆ.ᝀ* uc(ᜆ.ᝀ* self, ᜡ* context, char* text, int length)
    {
        ᜀ(self, context, text, length);
        return self;
    }

    internal unsafe static void ᜀ(ᜆ.ᝀ* self)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ᜁ(ᝁ.ᜀ* flags)
    {
        return (*(int*)(void*)flags & 4) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool HasHandle(ᝁ* self)
    {
        return *(int*)(void*)self != 0;
    }

    internal unsafe static uint qm(ᝁ* self)
    {
        uint result = (uint)(*(int*)((nint)self + 4L));
        return result;
    }

    internal unsafe static void ᜀ(ᝁ* self, char* buffer)
    {
        // Copies a fixed 512 bytes from offset 704, so buffer must hold at least 256 chars.
        ᜀ((void*)buffer, (void*)((nint)self + 704L), 512u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool qn(ᝁ* self)
    {
        bool result = ᜁ((ᝁ.ᜀ*)((nint)self + 12L));
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ᜁ(ᝁ* self)
    {
        // Exact match: only the value 512 at offset 496 gives true.
        return *(int*)((nint)self + 496L) == 512;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ᜀ(ᜉ.ᝤ* flags)
    {
        return (*(int*)(void*)flags & 0x800) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ᜁ(ᜉ.ᝤ* flags)
    {
        // 1280 is 0x500: true when bit 0x100 or bit 0x400 is set.
        bool result = ᜀ(flags, 1280u);
        return result;
    }

    [SpecialName]
    internal unsafe static ᜉ.ᝤ* ᜀ(ᜉ.ᝤ* target, ᜉ.ᝤ* source)
    {
        *(int*)(void*)target = *(int*)(void*)source;
        return target;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ᜀ(ᜉ.ᝤ* flags, uint mask)
    {
        // True when any bit of mask is set, not all of them.
        return (*(int*)(void*)flags & (int)mask) != 0;
    }

    [SpecialName]
    internal unsafe static ᜉ.ᝥ* ᜀ(ᜉ.ᝥ* target, ᜉ.ᝥ* source)
    {
        *(int*)(void*)target = *(int*)(void*)source;
        return target;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ᜀ(ᜉ.ᝦ.ᜀ* flags)
    {
        return (*(int*)(void*)flags & 2) != 0;
    }

    /// <summary>
    /// us sets bit 0x80 and ᜁ clears it, leaving other bits unchanged.
    /// </summary>
    internal unsafe static void us(ᜉ.ᝦ.ᜀ* flags)
    {
        *(int*)(void*)flags = *(int*)(void*)flags | 0x80;
    }

    internal unsafe static void ᜁ(ᜉ.ᝦ.ᜀ* flags)
    {
        *(int*)(void*)flags = *(int*)(void*)flags & -129;
    }

    [SpecialName]
    internal unsafe static ᜉ.ᝦ.ᜀ* ᜀ(ᜉ.ᝦ.ᜀ* target, ᜉ.ᝦ.ᜀ* source)
    {
        *(int*)(void*)target = *(int*)(void*)source;
        return target;
    }

    /// <summary>
    /// Replaces the whole word rather than or-ing value in.
    /// </summary>
    internal unsafe static ᜉ.ᝦ.ᜀ* ᜀ(ᜉ.ᝦ.ᜀ* flags, uint value)
    {
        *(int*)(void*)flags = (int)value;
        return flags;
    }

    /// <summary>
    /// Sets the word to exactly 4, dropping any other bits; ᜁ below ors 4 in and keeps them.
    /// </summary>
    internal unsafe static void ᜀ(ᜉ.ᝦ.ᜁ* flags)
    {
        *(int*)(void*)flags = 4;
    }

    internal unsafe static void ᜁ(ᜉ.ᝦ.ᜁ* flags)
    {
        *(int*)(void*)flags = *(int*)(void*)flags | 4;
    }

    [SpecialName]
    internal unsafe static ᜉ.ᝦ.ᜁ* ᜀ(ᜉ.ᝦ.ᜁ* target, ᜉ.ᝦ.ᜁ* source)
    {
        *(int*)(void*)target = *(int*)(void*)source;
        return target;
    }

    internal unsafe static ᜉ.ᝦ.ᜁ* ᜀ(ᜉ.ᝦ.ᜁ* flags, uint value)
    {
        *(int*)(void*)flags = (int)value;
        return flags;
    }

    internal unsafe static ᜉ.ᝦ.ᜁ* vc(ᜉ.ᝦ.ᜁ* target, ᜉ.ᝦ.ᜁ* source)
    {
        *(int*)(void*)target = *(int*)(void*)source;
        ᜉ.ᝦ.ᜁ* result = target;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ᜀ(ᜉ.ᝦ.ᜁ* flags, uint* value)
    {
        // Compares the whole word, so any extra bit makes it unequal; vd is the inequality of two
        // such words.
        return *(int*)(void*)flags == *(int*)value;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool vd(ᜉ.ᝦ.ᜁ* left, ᜉ.ᝦ.ᜁ* right)
    {
        return *(int*)(void*)left != *(int*)(void*)right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ᜀ(ᜉ.ᝧ.ᜀ* flags)
    {
        return (*(int*)(void*)flags & 4) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ᜁ(ᜉ.ᝧ.ᜀ* flags)
    {
        return (*(int*)(void*)flags & 0x40) != 0;
    }

    internal unsafe static void vg(ᜉ.ᝧ.ᜀ* flags)
    {
        *(int*)(void*)flags = *(int*)(void*)flags | 0x200;
    }

    internal unsafe static void vi(ᜉ.ᝧ.ᜀ* flags)
    {
        *(int*)(void*)flags = *(int*)(void*)flags & -513;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ᜂ(ᜉ.ᝧ.ᜀ* flags)
    {
        return (*(int*)(void*)flags & 0x200) != 0;
    }

    /// <summary>
    /// -16385 is ~0x4000: clears the bit that ᜃ(ᜉ.ᝧ.ᜀ*) tests.
    /// </summary>
    internal unsafe static void vj(ᜉ.ᝧ.ᜀ* flags)
    {
        *(int*)(void*)flags = *(int*)(void*)flags & -16385;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ᜃ(ᜉ.ᝧ.ᜀ* flags)
    {
        return (*(int*)(void*)flags & 0x4000) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ᜀ(ᜉ.ᝧ.ᜁ* flags)
    {
        return (*(int*)(void*)flags & 0x80) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ᜁ(ᜉ.ᝧ.ᜁ* flags)
    {
        return (*(int*)(void*)flags & 0x100) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ᜂ(ᜉ.ᝧ.ᜁ* flags)
    {
        return (*(int*)(void*)flags & 0x200) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ᜃ(ᜉ.ᝧ.ᜁ* flags)
    {
        return (*(int*)(void*)flags & 0x400) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ᜄ(ᜉ.ᝧ.ᜁ* flags)
    {
        return (*(int*)(void*)flags & 0x2000) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ᜅ(ᜉ.ᝧ.ᜁ* flags)
    {
        // 384 is 0x180: true when bit 0x80 or bit 0x100 is set.
        bool result = ᜀ(flags, 384u);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ᜆ(ᜉ.ᝧ.ᜁ* flags)
    {
        // 8064 is 0x1F80: true when any of bits 0x80 through 0x1000 is set.
        bool result = ᜀ(flags, 8064u);
        return result;
    }

    /// <summary>
    /// Sets the low 13 bits; afterwards ᜅ and ᜆ both return true.
    /// </summary>
    internal unsafe static void vl(ᜉ.ᝧ.ᜁ* flags)
    {
        *(int*)(void*)flags = *(int*)(void*)flags | 0x1FFF;
    }

    [SpecialName]
    internal unsafe static ᜉ.ᝧ.ᜁ* ᜀ(ᜉ.ᝧ.ᜁ* target, ᜉ.ᝧ.ᜁ* source)
    {
        *(int*)(void*)target = *(int*)(void*)source;
        return target;
    }

    internal unsafe static ᜉ.ᝧ.ᜁ* ᜀ(ᜉ.ᝧ.ᜁ* flags, uint* value)
    {
        *(int*)(void*)flags = *(int*)(void*)value;
        ᜉ.ᝧ.ᜁ* result = flags;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool ᜀ(ᜉ.ᝧ.ᜁ* flags, uint mask)
    {
        return (*(int*)(void*)flags & (int)mask) != 0;
    }

    internal unsafe static uint ᜀ(ᜉ.ᝧ* self, uint value, int option)
    {
        // Passes option for both of the last two parameters.
        uint result = ᜀ(self, value, option, option);
        return result;
    }

    [SpecialName]
    internal unsafe static ᜉ.ᝧ.ᜃ* ᜀ(ᜉ.ᝧ.ᜃ* target, ᜉ.ᝧ.ᜃ* source)
    {
        *(int*)(void*)target = *(int*)(void*)source;
        return target;
    }

    internal unsafe static ᜉ.ᝦ* ᜀ(ᜉ.ᝧ* self)
    {
        int address;
        // Returns the last entry of an array of 52-byte entries: base at 1944, count at 1952. Base
        // 0x1000 with count 3 gives 0x1000 + 156 - 52 = 0x1068; a count of 0 yields null.
        if (*(int*)((nint)self + 1952L) != 0)
        {
            address = *(int*)((nint)self + 1944L) + *(int*)((nint)self + 1952L) * 52 - 52;
        }
        else
        {
            address = 0;
        }

        ᜉ.ᝦ* result = (ᜉ.ᝦ*)address;
        return result;
    }
}
