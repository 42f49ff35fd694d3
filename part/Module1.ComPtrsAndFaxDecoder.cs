internal partial class Module1
{
    internal static unsafe void DestroyDw(ᜉ.dw* value)
    {
        agl((ផ*)value);
    }
    /// <summary>
    /// Maps a known HRESULT to its own error code and raises it through ThrowError. Any other
    /// HRESULT raises the errorCode the caller passed in. Both -2003292320 and -2003292319 map to
    /// the same code. The code values are used exactly as given and are not taken apart here.
    /// </summary>
    internal static void ThrowForHResult(int hresult, uint errorCode)
    {
        switch (hresult)
        {
            case -2147024809:
                errorCode = 167972864u;
                break;
            case -2147024882:
                errorCode = 16977921u;
                break;
            case -2147467263:
                errorCode = 184750082u;
                break;
            case -2147024891:
                errorCode = 33755139u;
                break;
            case -2003292409:
                errorCode = 50528264u;
                break;
            case -2003292320:
            case -2003292319:
                errorCode = 201523209u;
                break;
        }
        // Reached for every input. An unmatched hresult arrives here with the caller's errorCode
        // unchanged, so callers must pass a meaningful fallback code.
        ThrowError(errorCode);
    }
    /// <summary>
    /// Uses the same scheme as ThrowForHResult but with a smaller table of four HRESULTs and
    /// different codes for them. An HRESULT found in only one table maps differently, or falls back
    /// to the caller's code. For example, -2003292409 is mapped by ThrowForHResult but falls back
    /// here.
    /// </summary>
    internal static void ThrowForHResultAlternate(int hresult, uint errorCode)
    {
        switch (hresult)
        {
            case -2147024882:
                errorCode = 16978177u;
                break;
            case -2147467263:
                errorCode = 184750338u;
                break;
            case -2147024891:
                errorCode = 33755395u;
                break;
            case -2147024809:
                errorCode = 167973120u;
                break;
        }
        ThrowError(errorCode);
    }
    /// <summary>
    /// Each COM-pointer slot is handled as a single 32-bit int that holds the interface pointer.
    /// For each slot type, Init zeroes the slot and Release hands the slot to that type's release
    /// routine. ReleaseAndGetAddress releases the slot, zeroes it and returns its address for an
    /// out-parameter call to fill. Get reads without a check, and Deref fails on an empty slot.
    /// </summary>
    internal static unsafe dx* ComPtrInit(dx* pointer)
    {
        *(int*)pointer = 0;
        return pointer;
    }
    /// <summary>
    /// The release routine receives the slot itself, not the interface pointer read from it.
    /// </summary>
    internal static unsafe void ComPtrRelease(dx* pointer)
    {
        ags(pointer);
    }
    /// <summary>
    /// Reads the slot as is, so an empty slot yields a null pointer that the caller must handle.
    /// </summary>
    internal static unsafe dy* ComPtrGet(dx* pointer)
    {
        dy* instance = (dy*)*(int*)pointer;
        return instance;
    }
    /// <summary>
    /// The slot is zeroed after the release, so the address handed out never exposes a stale
    /// pointer. If the call that fills it fails and writes nothing, the slot stays empty and a
    /// later Deref throws.
    /// </summary>
    internal static unsafe dy** ComPtrReleaseAndGetAddress(dx* pointer)
    {
        ags(pointer);
        *(int*)pointer = 0;
        dy** address = (dy**)pointer;
        return address;
    }
    /// <summary>
    /// An empty slot is first reported through ThrowHResult with -2147467261. ComPtrGet makes no such check.
    /// </summary>
    internal static unsafe dy* ComPtrDeref(dx* pointer)
    {
        // Uses the same empty-slot check as the dx overload. A zero slot goes to ThrowHResult
        // before the cast, so a null is never returned from here unless ThrowHResult returns.
        if (*(int*)pointer == 0)
        {
            ThrowHResult(-2147467261);
        }
        dy* instance = (dy*)*(int*)pointer;
        return instance;
    }
    /// <summary>
    /// Slot type ᝅ shares its release routine ᜁ with dz, ea, ee, ei, eo and eq. It has no Deref or
    /// Get overload here.
    /// </summary>
    internal static unsafe ᝅ* ComPtrInit(ᝅ* pointer)
    {
        *(int*)pointer = 0;
        return pointer;
    }
    internal static unsafe void ComPtrRelease(ᝅ* pointer)
    {
        ᜁ(pointer);
    }
    /// <summary>
    /// Releases the slot, then zeroes it before returning its address typed as ai**. The order
    /// matters: zeroing first would leak the held interface, because ᜁ would then see an empty
    /// slot.
    /// </summary>
    internal static unsafe ai** ComPtrReleaseAndGetAddress(ᝅ* pointer)
    {
        ᜁ(pointer);
        *(int*)pointer = 0;
        ai** address = (ai**)pointer;
        return address;
    }
    internal static unsafe dz* ComPtrInit(dz* pointer)
    {
        *(int*)pointer = 0;
        return pointer;
    }
    internal static unsafe void ComPtrRelease(dz* pointer)
    {
        ᜁ(pointer);
    }
    internal static unsafe ភ** ComPtrReleaseAndGetAddress(dz* pointer)
    {
        ᜁ(pointer);
        *(int*)pointer = 0;
        ភ** address = (ភ**)pointer;
        return address;
    }
    /// <summary>
    /// Reads the slot as a ភ pointer only after the zero check, so an empty slot is reported
    /// instead of being dereferenced.
    /// </summary>
    internal static unsafe ភ* ComPtrDeref(dz* pointer)
    {
        if (*(int*)pointer == 0)
        {
            ThrowHResult(-2147467261);
        }
        ភ* instance = (ភ*)*(int*)pointer;
        return instance;
    }
    internal static unsafe ea* ComPtrInit(ea* pointer)
    {
        *(int*)pointer = 0;
        return pointer;
    }
    internal static unsafe void ComPtrRelease(ea* pointer)
    {
        ᜁ(pointer);
    }
    internal static unsafe eb** ComPtrReleaseAndGetAddress(ea* pointer)
    {
        ᜁ(pointer);
        *(int*)pointer = 0;
        eb** address = (eb**)pointer;
        return address;
    }
    internal static unsafe eb* ComPtrDeref(ea* pointer)
    {
        if (*(int*)pointer == 0)
        {
            ThrowHResult(-2147467261);
        }
        eb* instance = (eb*)*(int*)pointer;
        return instance;
    }
    internal static unsafe ec* ComPtrInit(ec* pointer)
    {
        *(int*)pointer = 0;
        return pointer;
    }
    internal static unsafe void ComPtrRelease(ec* pointer)
    {
        ahc(pointer);
    }
    internal static unsafe ed* ComPtrGet(ec* pointer)
    {
        ed* instance = (ed*)*(int*)pointer;
        return instance;
    }
    internal static unsafe ed** ComPtrReleaseAndGetAddress(ec* pointer)
    {
        ahc(pointer);
        *(int*)pointer = 0;
        ed** address = (ed**)pointer;
        return address;
    }
    internal static unsafe ed* ComPtrDeref(ec* pointer)
    {
        if (*(int*)pointer == 0)
        {
            ThrowHResult(-2147467261);
        }
        ed* instance = (ed*)*(int*)pointer;
        return instance;
    }
    internal static unsafe ee* ComPtrInit(ee* pointer)
    {
        *(int*)pointer = 0;
        return pointer;
    }
    internal static unsafe void ComPtrRelease(ee* pointer)
    {
        ᜁ(pointer);
    }
    internal static unsafe ef** ComPtrReleaseAndGetAddress(ee* pointer)
    {
        ᜁ(pointer);
        *(int*)pointer = 0;
        ef** address = (ef**)pointer;
        return address;
    }
    internal static unsafe ef* ComPtrDeref(ee* pointer)
    {
        if (*(int*)pointer == 0)
        {
            ThrowHResult(-2147467261);
        }
        ef* instance = (ef*)*(int*)pointer;
        return instance;
    }
    internal static unsafe eg* ComPtrInit(eg* pointer)
    {
        *(int*)pointer = 0;
        return pointer;
    }
    internal static unsafe void ComPtrRelease(eg* pointer)
    {
        ahj(pointer);
    }
    internal static unsafe eh* ComPtrGet(eg* pointer)
    {
        eh* instance = (eh*)*(int*)pointer;
        return instance;
    }
    internal static unsafe eh** ComPtrReleaseAndGetAddress(eg* pointer)
    {
        ahj(pointer);
        *(int*)pointer = 0;
        eh** address = (eh**)pointer;
        return address;
    }
    internal static unsafe eh* ComPtrDeref(eg* pointer)
    {
        if (*(int*)pointer == 0)
        {
            ThrowHResult(-2147467261);
        }
        eh* instance = (eh*)*(int*)pointer;
        return instance;
    }
    internal static unsafe ei* ComPtrInit(ei* pointer)
    {
        *(int*)pointer = 0;
        return pointer;
    }
    internal static unsafe void ComPtrRelease(ei* pointer)
    {
        ᜁ(pointer);
    }
    internal static unsafe ej** ComPtrReleaseAndGetAddress(ei* pointer)
    {
        ᜁ(pointer);
        *(int*)pointer = 0;
        ej** address = (ej**)pointer;
        return address;
    }
    internal static unsafe ej* ComPtrDeref(ei* pointer)
    {
        if (*(int*)pointer == 0)
        {
            ThrowHResult(-2147467261);
        }
        ej* instance = (ej*)*(int*)pointer;
        return instance;
    }
    internal static unsafe ek* ComPtrInit(ek* pointer)
    {
        *(int*)pointer = 0;
        return pointer;
    }
    internal static unsafe void ComPtrRelease(ek* pointer)
    {
        ahr(pointer);
    }
    internal static unsafe el* ComPtrGet(ek* pointer)
    {
        // Reads without the zero check that the ek Deref overload makes.
        el* instance = (el*)*(int*)pointer;
        return instance;
    }
    internal static unsafe el** ComPtrReleaseAndGetAddress(ek* pointer)
    {
        ahr(pointer);
        *(int*)pointer = 0;
        el** address = (el**)pointer;
        return address;
    }
    internal static unsafe el* ComPtrDeref(ek* pointer)
    {
        if (*(int*)pointer == 0)
        {
            ThrowHResult(-2147467261);
        }
        el* instance = (el*)*(int*)pointer;
        return instance;
    }
    /// <summary>
    /// Unlike ReleaseAndGetAddress, this neither releases nor zeroes the slot. Whatever pointer is
    /// held stays in place, and it is overwritten if the address is filled by an out-parameter
    /// call.
    /// </summary>
    internal static unsafe el** ComPtrGetAddress(ek* pointer)
    {
        el** address = (el**)pointer;
        return address;
    }
    internal static unsafe em* ComPtrInit(em* pointer)
    {
        *(int*)pointer = 0;
        return pointer;
    }
    internal static unsafe void ComPtrRelease(em* pointer)
    {
        ahv(pointer);
    }
    internal static unsafe en* ComPtrGet(em* pointer)
    {
        en* instance = (en*)*(int*)pointer;
        return instance;
    }
    internal static unsafe en** ComPtrReleaseAndGetAddress(em* pointer)
    {
        ahv(pointer);
        *(int*)pointer = 0;
        en** address = (en**)pointer;
        return address;
    }
    internal static unsafe en* ComPtrDeref(em* pointer)
    {
        if (*(int*)pointer == 0)
        {
            ThrowHResult(-2147467261);
        }
        en* instance = (en*)*(int*)pointer;
        return instance;
    }
    internal static unsafe eo* ComPtrInit(eo* pointer)
    {
        *(int*)pointer = 0;
        return pointer;
    }
    internal static unsafe void ComPtrRelease(eo* pointer)
    {
        ᜁ(pointer);
    }
    internal static unsafe ep** ComPtrReleaseAndGetAddress(eo* pointer)
    {
        ᜁ(pointer);
        *(int*)pointer = 0;
        ep** address = (ep**)pointer;
        return address;
    }
    internal static unsafe ep* ComPtrDeref(eo* pointer)
    {
        if (*(int*)pointer == 0)
        {
            ThrowHResult(-2147467261);
        }
        ep* instance = (ep*)*(int*)pointer;
        return instance;
    }
    internal static unsafe eq* ComPtrInit(eq* pointer)
    {
        *(int*)pointer = 0;
        return pointer;
    }
    internal static unsafe void ComPtrRelease(eq* pointer)
    {
        ᜁ(pointer);
    }
    internal static unsafe er** ComPtrReleaseAndGetAddress(eq* pointer)
    {
        ᜁ(pointer);
        *(int*)pointer = 0;
        er** address = (er**)pointer;
        return address;
    }
    internal static unsafe er* ComPtrDeref(eq* pointer)
    {
        if (*(int*)pointer == 0)
        {
            ThrowHResult(-2147467261);
        }
        er* instance = (er*)*(int*)pointer;
        return instance;
    }
    internal static unsafe es* ComPtrInit(es* pointer)
    {
        *(int*)pointer = 0;
        return pointer;
    }
    internal static unsafe void ComPtrRelease(es* pointer)
    {
        aif(pointer);
    }
    internal static unsafe et* ComPtrGet(es* pointer)
    {
        et* instance = (et*)*(int*)pointer;
        return instance;
    }
    internal static unsafe et** ComPtrReleaseAndGetAddress(es* pointer)
    {
        aif(pointer);
        *(int*)pointer = 0;
        et** address = (et**)pointer;
        return address;
    }
    internal static unsafe et* ComPtrDeref(es* pointer)
    {
        if (*(int*)pointer == 0)
        {
            ThrowHResult(-2147467261);
        }
        et* instance = (et*)*(int*)pointer;
        return instance;
    }
    /// <summary>
    /// The buffer is released through ᜃ, and ownership ends with this call.
    /// </summary>
    internal static unsafe void FreeBuffer(du* owner, byte* buffer)
    {
        ᜃ((void*)buffer);
    }
    internal static unsafe void* NullPointer()
    {
        void* result = null;
        return result;
    }
    internal static unsafe void ReleaseTarget(ង* target)
    {
        acd(target);
    }
    /// <summary>
    /// Zeroes only the first 32-bit int of the handle and returns the same pointer, so it can be
    /// used inline at the point of declaration.
    /// </summary>
    internal static unsafe ᜈ.ᜯ* InitHandle(ᜈ.ᜯ* handle)
    {
        *(int*)handle = 0;
        return handle;
    }
    /// <summary>
    /// Clears eight 32-bit fields at bytes 12 to 40 and the byte flag at 44. Bytes 0 to 11 are left
    /// as they are, so whatever they hold survives the reset.
    /// </summary>
    internal static unsafe void ResetState(ᜈ.ᜰ* buffer)
    {
        *(int*)((nint)buffer + 12) = 0;
        *(int*)((nint)buffer + 16) = 0;
        *(int*)((nint)buffer + 20) = 0;
        *(int*)((nint)buffer + 24) = 0;
        *(int*)((nint)buffer + 28) = 0;
        *(int*)((nint)buffer + 32) = 0;
        *(int*)((nint)buffer + 36) = 0;
        *(int*)((nint)buffer + 40) = 0;
        *(sbyte*)((nint)buffer + 44) = 0;
    }
    /// <summary>
    /// Calls aci with size 0 first, then clears the state fields. ResetState runs second, so it
    /// acts on the buffer's fields after aci has seen them.
    /// </summary>
    internal static unsafe void ResetBuffer(ᜈ.ᜰ* buffer)
    {
        aci((ᜇ.ᜮ*)buffer, 0u);
        ResetState(buffer);
    }
    /// <summary>
    /// The bounds are read as four ints at bytes 0, 4, 8 and 12 and passed to WritePlaceableHeader in that order.
    /// </summary>
    internal static unsafe void InitPlaceableHeader(PlaceableHeader* header, Rect* bounds, uint unitsPerInch)
    {
        WritePlaceableHeader(header, *(int*)bounds, *(int*)((nint)bounds + 4), *(int*)((nint)bounds + 8), *(int*)((nint)bounds + 12), unitsPerInch);
    }
    /// <summary>
    /// Each HasFlag helper tests one bit of the 32-bit flag word by masking it. The result goes
    /// through an int and is returned as a bool marshalled as one byte. For example, flags 0x0A has
    /// bit 2 set, so HasFlag02 is true; flags 0x05 has no bit 2, so it is false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasFlag02(ᜉ.p.ᜀ* flags)
    {
        int state;
        if ((*(int*)flags & 2) != 0)
        {
            state = 1;
        }
        else
        {
            state = 0;
        }
        bool isSet = state != 0;
        return isSet;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasFlag08(ᜉ.p.ᜀ* flags)
    {
        int state;
        if ((*(int*)flags & 8) != 0)
        {
            state = 1;
        }
        else
        {
            state = 0;
        }
        bool isSet = state != 0;
        return isSet;
    }
    internal static unsafe void SetFlag01(ᜉ.ᝀ.ᜀ* flags)
    {
        *(int*)flags = *(int*)flags | 1;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasFlag01(ᜉ.ᝀ.ᜀ* flags)
    {
        int state;
        if ((*(int*)flags & 1) != 0)
        {
            state = 1;
        }
        else
        {
            state = 0;
        }
        bool isSet = state != 0;
        return isSet;
    }
    internal static unsafe void SetFlag02(ᜉ.ᝀ.ᜀ* flags)
    {
        *(int*)flags = *(int*)flags | 2;
    }
    /// <summary>
    /// The mask -3 is ~2, which clears only bit 2 and keeps every other bit.
    /// </summary>
    internal static unsafe void ClearFlag02(ᜉ.ᝀ.ᜀ* flags)
    {
        *(int*)flags = *(int*)flags & -3;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasFlag02(ᜉ.ᝀ.ᜀ* flags)
    {
        int state;
        if ((*(int*)flags & 2) != 0)
        {
            state = 1;
        }
        else
        {
            state = 0;
        }
        bool isSet = state != 0;
        return isSet;
    }
    /// <summary>
    /// Assigns instead of OR-ing, so any bits already set are discarded and the word becomes
    /// exactly 4.
    /// </summary>
    internal static unsafe void SetOnlyFlag04(ᜉ.ᝀ.ᜀ* flags)
    {
        *(int*)flags = 4;
    }
    internal static unsafe ᜉ.ᝀ.ᜀ* InitFlags(ᜉ.ᝀ.ᜀ* flags, uint value)
    {
        *(int*)flags = (int)value;
        return flags;
    }
    internal static unsafe void Destroy(ᜉ.ᝀ* item)
    {
        ᜀ(item);
    }
    /// <summary>
    /// The mask -9 is ~8, which clears bit 8 alone.
    /// </summary>
    internal static unsafe void ClearFlag08(ᜉ.ᝁ.ᜄ* flags)
    {
        *(int*)flags = *(int*)flags & -9;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasFlag08(ᜉ.ᝁ.ᜄ* flags)
    {
        int state;
        if ((*(int*)flags & 8) != 0)
        {
            state = 1;
        }
        else
        {
            state = 0;
        }
        bool isSet = state != 0;
        return isSet;
    }
    internal static unsafe void SetFlag20(ᜉ.ᝁ.ᜄ* flags)
    {
        *(int*)flags = *(int*)flags | 32;
    }
    internal static unsafe void SetFlag80(ᜉ.ᝁ.ᜄ* flags)
    {
        *(int*)flags = *(int*)flags | 128;
    }
    /// <summary>
    /// The mask -129 is ~128, which clears bit 0x80 alone.
    /// </summary>
    internal static unsafe void ClearFlag80(ᜉ.ᝁ.ᜄ* flags)
    {
        *(int*)flags = *(int*)flags & -129;
    }
    internal static unsafe void SetFlag800(ᜉ.ᝁ.ᜄ* flags)
    {
        *(int*)flags = *(int*)flags | 2048;
    }
    /// <summary>
    /// The mask -769 is ~0x300, which hides bits 0x100 and 0x200 in the returned copy and leaves
    /// the stored flags untouched. For example, 0x3A5 becomes 0x0A5.
    /// </summary>
    internal static unsafe uint GetFlagsWithout300(ᜉ.ᝁ.ᜄ* flags)
    {
        uint value = (uint)(*(int*)flags & -769);
        return value;
    }
    /// <summary>
    /// Delegates the copy to ᜀ and returns target, so assignments can be chained.
    /// </summary>
    internal static unsafe ᜉ.ᝁ* Assign(ᜉ.ᝁ* target, ᜉ.ᝁ* source)
    {
        ᜀ(target, source);
        ᜉ.ᝁ* result = target;
        return result;
    }
    /// <summary>
    /// Uses two passes. The first GetBits passes a null buffer to learn the size, and GetBits
    /// throws if the size is zero. The second fills a buffer of exactly that size from aci, and
    /// GetBits throws if fewer or more bytes arrive. The size is never taken from the buffer's
    /// earlier state.
    /// </summary>
    internal static unsafe uint CopyBits(Metafile* metafile, ᜇ.ᜮ* buffer)
    {
        uint size = GetBits(metafile, 0u, null);
        uint copied = GetBits(metafile, size, (void*)aci(buffer, size));
        return copied;
    }
    /// <summary>
    /// Same two-pass fetch as the ᜇ.ᜮ overload, except that space is taken from ᜀ with the extra
    /// argument 2.
    /// </summary>
    internal static unsafe uint CopyBits(Metafile* metafile, ᜇ.ᜭ* buffer)
    {
        uint size = GetBits(metafile, 0u, null);
        uint copied = GetBits(metafile, size, (void*)ᜀ(buffer, size, 2u));
        return copied;
    }
    /// <summary>
    /// Reserves size + 22 bytes, writes the placeable header into the first 22 and lets the
    /// metafile bits fill the rest. For example, a metafile reporting 1000 bytes needs a 1022-byte
    /// buffer, with the bits starting at offset 22.
    /// </summary>
    internal static unsafe void CopyPlaceableBits(Metafile* metafile, Rect* bounds, int unitsPerInch, ᜇ.ᜮ* buffer)
    {
        PlaceableHeader* header;
        uint size = GetBits(metafile, 0u, null);
        header = (PlaceableHeader*)aci(buffer, size + 22u);
        InitPlaceableHeader(header, bounds, (uint)unitsPerInch);
        GetBits(metafile, size, (void*)((nint)header + 22));
    }
    /// <summary>
    /// The caller's buffer must already hold size + 22 bytes. Nothing here allocates or checks its
    /// length before writing the header and the bits.
    /// </summary>
    internal static unsafe void CopyPlaceableBits(Metafile* metafile, Rect* bounds, int unitsPerInch, byte* buffer)
    {
        uint size = GetBits(metafile, 0u, null);
        InitPlaceableHeader((PlaceableHeader*)buffer, bounds, (uint)unitsPerInch);
        GetBits(metafile, size, (void*)((nint)buffer + 22));
    }
    /// <summary>
    /// A null buffer means size query mode, where a zero count throws 50532864 and any positive
    /// count is returned. With a buffer, the count must equal the requested size exactly, otherwise
    /// 50532865 is thrown. A successful call returns the count.
    /// </summary>
    internal static unsafe uint GetBits(Metafile* metafile, uint size, void* buffer)
    {
        uint count = aix(metafile, size, buffer);
        if (buffer == null)
        {
            if (count <= 0u)
            {
                ThrowError(50532864u);
            }
        }
        else if (count != size)
        {
            ThrowError(50532865u);
        }
        uint result = count;
        return result;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool TryGetWindowExtent(MetaHeader* metafile, Size* extent)
    {
        uint offset, recordSize;
        MetaRecord* record;
        uint fileSize;
        bool found = false;
        *(int*)extent = 0;
        *(int*)((nint)extent + 4) = 0;
        // The size field at byte 6 and the header-size word at byte 2 are counted in 16-bit words,
        // so both are doubled into bytes. For example, a header word of 9 gives a first-record
        // offset of 18, and a size of 100 gives a 200-byte file.
        fileSize = (uint)(*(int*)((nint)metafile + 6) * 2);
        offset = *(ushort*)((nint)metafile + 2) * 2u;
        uint next;
        bool result;
        // Both values must reach at least 18 bytes, or no record is scanned. The result is then
        // false, with the extent already zeroed.
        if (offset >= 18u && fileSize >= 18u)
        {
            byte* data = (byte*)metafile;
            while (!found && offset < fileSize)
            {
                record = (MetaRecord*)((nint)data + (int)offset);
                recordSize = fileSize - offset;
                // Fewer than 8 bytes left cannot hold a record with the fields read below, so the
                // scan stops instead of reading past the end.
                if (recordSize < 8u)
                {
                    break;
                }
                // The record size is also stored in words. A record claiming fewer than 6 bytes
                // would not advance safely, so the scan stops instead.
                recordSize = (uint)(*(int*)record * 2);
                if (recordSize < 6u)
                {
                    break;
                }
                next = offset + recordSize;
                // A record that extends past the file ends the scan. For example, at offset 190 in
                // a 200-byte file, a 12-byte record is rejected because only 10 bytes remain.
                if (recordSize > fileSize - offset)
                {
                    break;
                }
                // Only the first record whose function word is 524 is used. Its parameter at byte
                // 8 goes into the first extent value and the one at byte 6 into the second. Both
                // are read as unsigned 16-bit values before MulDiv scales them with 300 and 2540.
                if (*(ushort*)((nint)record + 4) == 524)
                {
                    *(int*)extent = MulDiv((int)(*(ushort*)((nint)record + 8)), 300, 2540);
                    *(int*)((nint)extent + 4) = MulDiv((int)(*(ushort*)((nint)record + 6)), 300, 2540);
                    found = true;
                }
                // The next record starts directly after this one. When a match is found, the loop
                // condition ends the scan after this step.
                offset = next;
            }
        }
        result = found;
        return result;
    }
    /// <summary>
    /// Returns 1 in every case except functions 38 and 1062 whose parameter word at byte 6 is 9.
    /// Those are skipped and yield 0. Function 1574 with the same parameter is skipped too, but
    /// still returns 1. Every other function is played through ᜀ.
    /// </summary>
    internal static unsafe int PlayRecord(ង* target, HandleTable* handleTable, MetaRecord* record, int handleCount, int reserved)
    {
        int function;
        int result = 1;
        function = *(ushort*)((nint)record + 4);
        switch (function)
        {
            case 564:
                // The handle index must be below handleCount before its table entry is read. Each
                // entry is 4 bytes, so index 3 reads byte 12. An index out of range plays nothing
                // and still returns 1.
                if (*(ushort*)((nint)record + 6) < handleCount)
                {
                    ᜀ(target, *(int*)((nint)handleTable + *(ushort*)((nint)record + 6) * 4), 1);
                }
                break;
            case 38:
            case 1062:
                if (*(ushort*)((nint)record + 6) != 9)
                {
                    ᜀ(target, handleTable, record, (uint)handleCount);
                }
                else
                {
                    result = 0;
                }
                break;
            case 1574:
                if (*(ushort*)((nint)record + 6) != 9)
                {
                    ᜀ(target, handleTable, record, (uint)handleCount);
                }
                break;
            default:
                ᜀ(target, handleTable, record, (uint)handleCount);
                break;
        }
        int played = result;
        return played;
    }
    /// <summary>
    /// value * factor and percent * 100 are 32-bit int products formed before MulDiv sees them, so large
    /// inputs wrap in an unchecked context.
    /// </summary>
    internal static int Scale(int value, int percent, int factor, int resolution)
    {
        // For example, value 100, factor 2, percent 50 and resolution 96 pass MulDiv the arguments
        // 200, 96 and 5000.
        int scaled = MulDiv(value * factor, resolution, percent * 100);
        return scaled;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasFlag08(ᜌ.ᠢ.ᜀ* flags)
    {
        int state;
        if ((*(int*)flags & 8) != 0)
        {
            state = 1;
        }
        else
        {
            state = 0;
        }
        bool isSet = state != 0;
        return isSet;
    }
    internal static unsafe void SetFlag10(ᜌ.ᠢ.ᜀ* flags)
    {
        *(int*)flags = *(int*)flags | 16;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasFlag10(ᜌ.ᠢ.ᜀ* flags)
    {
        int state;
        if ((*(int*)flags & 16) != 0)
        {
            state = 1;
        }
        else
        {
            state = 0;
        }
        bool isSet = state != 0;
        return isSet;
    }
    /// <summary>
    /// This flag word sits at byte 252 of the decoder. The decode loops use bit 0x100 to skip the
    /// ajs call for a row, and CountLine tests bit 8.
    /// </summary>
    internal static unsafe void SetFlag80(ᜌ.ᠢ.ᜀ* flags)
    {
        *(int*)flags = *(int*)flags | 128;
    }
    /// <summary>
    /// The mask -257 is ~256, which clears bit 0x100 alone.
    /// </summary>
    internal static unsafe void ClearFlag100(ᜌ.ᠢ.ᜀ* flags)
    {
        *(int*)flags = *(int*)flags & -257;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasFlag100(ᜌ.ᠢ.ᜀ* flags)
    {
        int state;
        if ((*(int*)flags & 256) != 0)
        {
            state = 1;
        }
        else
        {
            state = 0;
        }
        bool isSet = state != 0;
        return isSet;
    }
    internal static unsafe void SetFlag200(ᜌ.ᠢ.ᜀ* flags)
    {
        *(int*)flags = *(int*)flags | 512;
    }
    internal static unsafe void SetFlag400(ᜌ.ᠢ.ᜀ* flags)
    {
        *(int*)flags = *(int*)flags | 1024;
    }
    /// <summary>
    /// Moves the bit cursor forward by count. The remaining count at 372 drops by count, and the
    /// bit offset at 376 grows by count. Whole bytes from the bit offset are added to the byte
    /// pointer at 352, and only the low 3 bits stay. For example, a bit offset of 5 plus 12 makes
    /// 17, so the pointer advances 2 bytes and the bit offset becomes 1.
    /// </summary>
    internal static unsafe void AdvancePixels(ᜌ.ᠢ* decoder, uint count)
    {
        *(int*)((nint)decoder + 372) = *(int*)((nint)decoder + 372) - (int)count;
        *(int*)((nint)decoder + 376) = *(int*)((nint)decoder + 376) + (int)count;
        *(int*)((nint)decoder + 352) = *(int*)((nint)decoder + 352) + (int)((uint)(*(int*)((nint)decoder + 376)) / 8u);
        *(int*)((nint)decoder + 376) = *(int*)((nint)decoder + 376) & 7;
    }
    internal static unsafe void ResetChangingElements(ᜌ.ᠢ* decoder)
    {
        *(int*)((nint)decoder + 1472) = 0;
    }
    internal static unsafe void ApplyRun(ᜌ.ᠢ* decoder)
    {
        // Passes the position at 1456 and the value at 1492, so both must be set before the call.
        // DecodeOneDimensionalLine calls this before adding the run length, so ᜀ sees the run's
        // starting position.
        ᜀ(decoder, (uint)(*(int*)((nint)decoder + 1456)), (ᜌ.fk)(*(int*)((nint)decoder + 1492)));
    }
    internal static unsafe void CountLine(ᜌ.ᠢ* decoder)
    {
        *(int*)((nint)decoder + 360) = *(int*)((nint)decoder + 360) + 1;
        // The count is compared as unsigned against the limit at 356, and 'of' runs only if flag 8
        // is also set. It then runs on every line from the limit onward, not just once.
        if ((uint)(*(int*)((nint)decoder + 360)) >= (uint)(*(int*)((nint)decoder + 356)) && HasFlag08((ᜌ.ᠢ.ᜀ*)((nint)decoder + 252)))
        {
            of(decoder);
        }
    }
    /// <summary>
    /// Moves the row start at 348 forward by the stride at 368 and resets the byte pointer to it.
    /// Clears the bit offset and decrements the rows left at 308. The caller's loop continues while
    /// the count stays nonzero, so a count of 3 gives rows until it reaches 0.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NextRow(ᜌ.ᠢ* decoder)
    {
        *(int*)((nint)decoder + 348) = *(int*)((nint)decoder + 348) + *(int*)((nint)decoder + 368);
        *(int*)((nint)decoder + 352) = *(int*)((nint)decoder + 348);
        *(int*)((nint)decoder + 376) = 0;
        *(int*)((nint)decoder + 308) = *(int*)((nint)decoder + 308) - 1;
        int state;
        if (*(int*)((nint)decoder + 308) != 0)
        {
            state = 1;
        }
        else
        {
            state = 0;
        }
        bool hasMore = state != 0;
        return hasMore;
    }
    /// <summary>
    /// Setting 308 to 1 makes the next NextRow return false, which ends the calling loop. When the
    /// byte pointer still equals the row start, nothing was read for this row, so the line
    /// CountLine just counted is taken back. A zero counter is never decremented.
    /// </summary>
    internal static unsafe void FinishRows(ᜌ.ᠢ* decoder)
    {
        *(int*)((nint)decoder + 308) = 1;
        if (*(int*)((nint)decoder + 360) != 0 && *(int*)((nint)decoder + 348) == *(int*)((nint)decoder + 352))
        {
            *(int*)((nint)decoder + 360) = *(int*)((nint)decoder + 360) - 1;
        }
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsCurrentBitSet(ᜌ.ᠢ* decoder)
    {
        int state;
        // Reads the bit value stored at byte 280, which the ajt call in the decode loops runs
        // before.
        if (*(byte*)((nint)decoder + 280) != 0)
        {
            state = 1;
        }
        else
        {
            state = 0;
        }
        bool isSet = state != 0;
        return isSet;
    }
    /// <summary>
    /// Decodes one row per pass until NextRow reports no more rows. Unless flag 0x100 is set, ajs
    /// is called first. A status of -3 continues the row, -2 ends decoding quietly, and any other
    /// status throws 5319. The flag is cleared after use, so only one row skips the ajs call.
    /// </summary>
    internal static unsafe void DecodeTwoDimensional(ᜌ.ᠢ* decoder)
    {
        do
        {
            if (!HasFlag100((ᜌ.ᠢ.ᜀ*)((nint)decoder + 252)))
            {
                int status = ajs(decoder);
                if (status != -3)
                {
                    if (status != -2)
                    {
                        ThrowError(5319u);
                    }
                    break;
                }
            }
            // If ajt returns false, the loop exits before CountLine, so no line is counted for
            // that row.
            if (!ajt(decoder))
            {
                break;
            }
            CountLine(decoder);
            *(int*)((nint)decoder + 372) = *(int*)((nint)decoder + 40);
            ClearFlag100((ᜌ.ᠢ.ᜀ*)((nint)decoder + 252));
            // The stored bit picks the row's coding. A set bit decodes it as a one-dimensional
            // line, and a clear bit hands it to ᜈ.
            if (IsCurrentBitSet(decoder))
            {
                DecodeOneDimensionalLine(decoder);
            }
            else
            {
                ᜈ(decoder);
            }
        } while (NextRow(decoder));
    }
    /// <summary>
    /// Walks a bit tree until it reaches a leaf. A set bit follows the child pointer stored at byte
    /// 4, and a clear bit moves to the node placed inline 8 bytes further on. A node whose first
    /// int is nonzero is a leaf, and its code is read at byte 4. If ajt returns false partway
    /// through, -2 is returned instead of a code.
    /// </summary>
    internal static unsafe int DecodeCode(ᜌ.ᠢ* decoder, ᜌ.ᠣ* node)
    {
        int code;
        while (true)
        {
            if (!ajt(decoder))
            {
                code = -2;
                break;
            }
            if (IsCurrentBitSet(decoder))
            {
                node = (ᜌ.ᠣ*)*(int*)((nint)node + 4);
            }
            else
            {
                node = (ᜌ.ᠣ*)((nint)node + 8);
            }
            if (*(int*)node != 0)
            {
                code = *(int*)((nint)node + 4);
                break;
            }
        }
        int result = code;
        return result;
    }
    internal static unsafe void FreeTable(ᠡ* owner, ᜌ.ᠥ* table)
    {
        ᜃ((void*)table);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasFlag80(ᜌ.ᠢ.ᜀ* flags)
    {
        int state;
        if ((*(int*)flags & 128) != 0)
        {
            state = 1;
        }
        else
        {
            state = 0;
        }
        bool isSet = state != 0;
        return isSet;
    }
    internal static unsafe void SetFlag100(ᜌ.ᠢ.ᜀ* flags)
    {
        *(int*)flags = *(int*)flags | 256;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasFlag200(ᜌ.ᠢ.ᜀ* flags)
    {
        int state;
        if ((*(int*)flags & 512) != 0)
        {
            state = 1;
        }
        else
        {
            state = 0;
        }
        bool isSet = state != 0;
        return isSet;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasFlag400(ᜌ.ᠢ.ᜀ* flags)
    {
        int state;
        if ((*(int*)flags & 1024) != 0)
        {
            state = 1;
        }
        else
        {
            state = 0;
        }
        bool isSet = state != 0;
        return isSet;
    }
    /// <summary>
    /// Each row resets its counters, then alternates ajn and ajq until one returns a negative
    /// status. Statuses -4 and -3 close the row normally. With -2, FinishRows runs so that NextRow
    /// ends the loop. Any other negative status throws 5319.
    /// </summary>
    internal static unsafe void DecodeModifiedHuffman(ᜌ.ᠢ* decoder)
    {
        do
        {
            CountLine(decoder);
            *(int*)((nint)decoder + 372) = *(int*)((nint)decoder + 40);
            *(int*)((nint)decoder + 276) = 0;
            int status;
            while (true)
            {
                status = ajn(decoder);
                if (status < 0)
                {
                    break;
                }
                status = ajq(decoder);
                if (status < 0)
                {
                    break;
                }
            }
            if (status != -4 && status != -3)
            {
                if (status == -2)
                {
                    FinishRows(decoder);
                }
                else
                {
                    ThrowError(5319u);
                }
            }
        } while (NextRow(decoder));
    }
    /// <summary>
    /// Counts a line only on the first attempt of a row, then runs ajn and ajq in turn until one
    /// returns a negative status.
    /// </summary>
    internal static unsafe void DecodeOneDimensional(ᜌ.ᠢ* decoder)
    {
        int status;
        uint retries = 0u;
        while (true)
        {
            if (retries == 0u)
            {
                CountLine(decoder);
            }
            *(int*)((nint)decoder + 372) = *(int*)((nint)decoder + 40);
            while (true)
            {
                status = ajn(decoder);
                if (status < 0)
                {
                    break;
                }
                status = ajq(decoder);
                if (status < 0)
                {
                    break;
                }
            }
            // When -3 arrives and the remaining count at 372 still equals the value at 40, nothing
            // was consumed. The first time, the row is retried without counting it again. A second
            // -3 of that kind, or a -3 after some data was read, is treated as -4. For example,
            // with retries at 0 the value becomes 1 and the loop repeats; with retries at 1 the
            // row ends.
            if (status == -3)
            {
                if (*(int*)((nint)decoder + 372) == *(int*)((nint)decoder + 40))
                {
                    uint previous = retries;
                    retries = retries + 1u;
                    if (previous == 0u)
                    {
                        continue;
                    }
                }
                status = -4;
            }
            if (status == -4)
            {
                // A -4 moves to the next row and resets retries, so each row gets its own single
                // retry. The loop ends when NextRow reports no rows left.
                if (!NextRow(decoder))
                {
                    break;
                }
                retries = 0u;
            }
            else
            {
                if (status == -2)
                {
                    // FinishRows leaves 308 at 1 for a later NextRow. This loop exits directly
                    // instead of calling NextRow, so 308 is zeroed here to leave no rows pending.
                    FinishRows(decoder);
                    *(int*)((nint)decoder + 308) = 0;
                    break;
                }
                ThrowError(5319u);
            }
        }
    }
    /// <summary>
    /// Decodes one line into runs. Before ajn, the field at 1492 is set to 0, and before ajq it is
    /// set to 1. Each run that is not empty is passed to ApplyRun at the current position, and then
    /// its length is added to the position at 1456. Runs of zero length are skipped without a call.
    /// </summary>
    internal static unsafe void DecodeOneDimensionalLine(ᜌ.ᠢ* decoder)
    {
        *(int*)((nint)decoder + 1456) = 0;
        ResetChangingElements(decoder);
        int status;
        while (true)
        {
            *(int*)((nint)decoder + 1492) = 0;
            status = ajn(decoder);
            if (status < 0)
            {
                break;
            }
            if (status != 0)
            {
                ApplyRun(decoder);
                *(int*)((nint)decoder + 1456) = *(int*)((nint)decoder + 1456) + status;
            }
            *(int*)((nint)decoder + 1492) = 1;
            status = ajq(decoder);
            if (status < 0)
            {
                break;
            }
            if (status != 0)
            {
                ApplyRun(decoder);
                *(int*)((nint)decoder + 1456) = *(int*)((nint)decoder + 1456) + status;
            }
        }
        // Ending with -4 or -3 applies one more run at the final position and then calls ᜉ. A -2
        // only calls FinishRows, and any other negative status throws 5319.
        if (status == -4 || status == -3)
        {
            ApplyRun(decoder);
            ᜉ(decoder);
        }
        else if (status == -2)
        {
            FinishRows(decoder);
        }
        else
        {
            ThrowError(5319u);
        }
    }
    /// <summary>
    /// Zeroes six consecutive 32-bit counters from byte 1504 to byte 1524 and touches no other
    /// decoder state.
    /// </summary>
    internal static unsafe void ResetCounters(ᜌ.ᠢ* decoder)
    {
        *(int*)((nint)decoder + 1504) = 0;
        *(int*)((nint)decoder + 1508) = 0;
        *(int*)((nint)decoder + 1512) = 0;
        *(int*)((nint)decoder + 1516) = 0;
        *(int*)((nint)decoder + 1520) = 0;
        *(int*)((nint)decoder + 1524) = 0;
    }
    internal static unsafe void FreeTable(ᠴ* owner, ᜌ.ᠩ* table)
    {
        ᜃ((void*)table);
    }
    internal static unsafe void ClearFlag02(ᜌ.ᠢ.ᜀ* flags)
    {
        *(int*)flags = *(int*)flags & -3;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasFlag02(ᜌ.ᠢ.ᜀ* flags)
    {
        int state;
        if ((*(int*)flags & 2) != 0)
        {
            state = 1;
        }
        else
        {
            state = 0;
        }
        bool isSet = state != 0;
        return isSet;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasFlag04(ᜌ.ᠢ.ᜀ* flags)
    {
        int state;
        if ((*(int*)flags & 4) != 0)
        {
            state = 1;
        }
        else
        {
            state = 0;
        }
        bool isSet = state != 0;
        return isSet;
    }
    internal static unsafe void SetFlag08(ᜌ.ᠢ.ᜀ* flags)
    {
        *(int*)flags = *(int*)flags | 8;
    }
    /// <summary>
    /// The mask -289 is ~0x120, which clears bits 0x20 and 0x100 together in one write.
    /// </summary>
    internal static unsafe void ClearFlags120(ᜌ.ᠢ.ᜀ* flags)
    {
        *(int*)flags = *(int*)flags & -289;
    }
    internal static unsafe ᜌ.ᠢ.ᜀ* InitFlags(ᜌ.ᠢ.ᜀ* flags)
    {
        *(int*)flags = 0;
        return flags;
    }
    /// <summary>
    /// Copies a raw 32-bit value from source into the flag word and returns the flag pointer, so it
    /// can be used inline.
    /// </summary>
    internal static unsafe ᜌ.ᠢ.ᜀ* CopyFlags(ᜌ.ᠢ.ᜀ* flags, uint* source)
    {
        *(int*)flags = *(int*)source;
        ᜌ.ᠢ.ᜀ* result = flags;
        return result;
    }
    /// <summary>
    /// Compares the length as unsigned against the limit at byte 260. A length equal to the limit
    /// passes, and one byte more throws 5309.
    /// </summary>
    internal static unsafe void ValidateLength(ᜌ.ᠢ* decoder, uint length)
    {
        if (length > (uint)(*(int*)((nint)decoder + 260)))
        {
            ThrowError(5309u);
        }
    }
    internal static unsafe void ApplyStoredSetting(ᜌ.ᠢ* decoder)
    {
        // Hands the int stored at byte 76 to ᜃ as unsigned, so a negative stored value arrives as
        // a large unsigned number.
        ᜃ(decoder, (uint)(*(int*)((nint)decoder + 76)));
    }
}
