internal partial class Module1 {
    /// <summary>
    /// Returns 1 when ale reports zero for the 16 bytes of the two GUIDs, and 0 otherwise, so the
    /// result works as a C-style equality flag.
    /// </summary>
    internal static unsafe int ᜀ(Guid* first, Guid* second) {
        int result;
        if (ale((void*)first, (void*)second, 16u) == 0) {
            result = 1;
        }
        else {
            result = 0;
        }
        return result;
    }

    internal static unsafe int ᜁ(Guid* first, Guid* second) {
        return ᜀ(first, second);
    }

    /// <summary>
    /// Inverts ᜁ, so it returns 1 when ale reports a difference in the 16 bytes and 0 when it
    /// reports none.
    /// </summary>
    internal static unsafe int ᜂ(Guid* first, Guid* second) {
        int result;
        if (ᜁ(first, second) == 0) {
            result = 1;
        }
        else {
            result = 0;
        }
        return result;
    }

    /// <summary>
    /// Only negative codes reach ThrowHResult. Zero and positive codes return quietly.
    /// </summary>
    internal static void ThrowIfFailed(int hresult) {
        if (hresult < 0) {
            ThrowHResult(hresult);
        }
    }

    /// <summary>
    /// The size is ignored and the given place is returned unchanged, so nothing is allocated here
    /// and the caller owns the memory.
    /// </summary>
    internal static unsafe void* ᜀ(uint size, void* place) {
        return place;
    }

    internal static unsafe void ᜀ(void* ptr, void* place) {
    }

    internal static unsafe void qz(void* ptr, void* place) {
    }

    internal static unsafe void ᜀ(void* ptr) {
        adf(ptr);
    }

    /// <summary>
    /// Sets bit 1 of the flag word. rv uses this when it hands out a text buffer.
    /// </summary>
    internal static unsafe void ᜀ(ᜇ.ᜭ.ᜀ* flags) {
        *((int*)flags) |= 1;
    }

    /// <summary>
    /// Tests bit 2, not the bit 1 that the setter above sets. ru uses this bit to decide whether
    /// the pointer at offset 0 of the text holds its buffer.
    /// </summary>
    internal static unsafe bool rr(ᜇ.ᜭ.ᜀ* flags) {
        return ((*((int*)flags) & 2) != 0);
    }

    internal static unsafe ᜇ.ᜭ.ᜀ* rs(ᜇ.ᜭ.ᜀ* flags) {
        *((int*)flags) = 0;
        return flags;
    }

    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe ᜇ.ᜭ.ᜀ* ᜀ(ᜇ.ᜭ.ᜀ* target, ᜇ.ᜭ.ᜀ* source) {
        *((int*)target) = *((int*)source);
        return target;
    }

    internal static unsafe ᜇ.ᜭ.ᜀ* ᜀ(ᜇ.ᜭ.ᜀ* target, uint* source) {
        *((int*)target) = *((int*)source);
        return target;
    }

    /// <summary>
    /// Picks the text buffer in three steps: first the pointer at +4 if the int there is nonzero,
    /// then the pointer at offset 0 if flag bit 2 at +8 is set, and otherwise whatever sb returns
    /// for the text.
    /// </summary>
    internal static unsafe byte* ru(ᜇ.ᜭ* text) {
        byte* buffer;
        if (*(int*)((byte*)text + 4) != 0) {
            buffer = *(byte**)((byte*)text + 4);
        }
        else if (rr((ᜇ.ᜭ.ᜀ*)((byte*)text + 8))) {
            buffer = *(byte**)text;
        }
        else {
            buffer = sb(text);
        }
        return buffer;
    }

    /// <summary>
    /// sa prepares the text for the given length and mode first, so the buffer that ru then returns
    /// is sized for that length.
    /// </summary>
    internal static unsafe byte* ᜀ(ᜇ.ᜭ* text, uint length, uint mode) {
        sa(text, length, mode);
        byte* buffer = ru(text);
        return buffer;
    }

    /// <summary>
    /// Reads the pointer at offset 0 before marking flag bit 1 and calling ᜃ, so the caller gets
    /// the buffer that was current before ᜃ ran.
    /// </summary>
    internal static unsafe void* rv(ᜇ.ᜭ* text) {
        void* result;
        void* buffer = *(void**)text;
        ᜀ((ᜇ.ᜭ.ᜀ*)((byte*)text + 8));
        ᜃ(text);
        result = buffer;
        return result;
    }

    internal static unsafe void ᜀ(ᜇ.ᜮ* text) {
        *(int*)((byte*)text + 8) = 0;
    }

    internal static unsafe ᜉ.n* sl(ᜉ.n* target, ᜉ.n* source) {
        so(target, source);
        return target;
    }

    /// <summary>
    /// Increments the int in place and returns the new value as the enum, like a pre-increment: a
    /// stored 3 becomes 4, and 4 is returned.
    /// </summary>
    internal static unsafe ᜉ.r.ᜀ ᜀ(ᜉ.r.ᜀ* value) {
        *((int*)value) += 1;
        ᜉ.r.ᜀ result = (ᜉ.r.ᜀ)(*((int*)value));
        return result;
    }

    internal static unsafe ᜁ.ᜇ ᜀ(ᜁ.ᜇ* value) {
        *((int*)value) += 1;
        ᜁ.ᜇ result = (ᜁ.ᜇ)(*((int*)value));
        return result;
    }

    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe ᜉ.ᝁ.ᜃ* ᜀ(ᜉ.ᝁ.ᜃ* target, ᜉ.ᝁ.ᜃ* source) {
        *((int*)target) = *((int*)source);
        return target;
    }

    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe ᜉ.ᝁ.ᜄ* ᜀ(ᜉ.ᝁ.ᜄ* target, ᜉ.ᝁ.ᜄ* source) {
        *((int*)target) = *((int*)source);
        return target;
    }

    internal static unsafe BitmapHandle* NullBitmap() {
        return default(BitmapHandle*);
    }

    /// <summary>
    /// Zeroes the first int of the holder so that a later Deref on it throws instead of reading an
    /// unset pointer.
    /// </summary>
    internal static unsafe ᝏ* ComPtrInit(ᝏ* holder) {
        *((int*)holder) = 0;
        return holder;
    }

    internal static unsafe void ComPtrRelease(ᝏ* holder) {
        ᜁ(holder);
    }

    /// <summary>
    /// Releases the held pointer through ᜁ and zeroes the slot before returning its address. A call
    /// that fills the slot through this address therefore never overwrites a live pointer.
    /// </summary>
    internal static unsafe ᝐ** ComPtrReleaseAndGetAddress(ᝏ* holder) {
        ᜁ(holder);
        *((int*)holder) = 0;
        return (ᝐ**)holder;
    }

    /// <summary>
    /// A zero slot goes to ThrowHResult before the pointer is read.
    /// </summary>
    internal static unsafe ᝐ* ComPtrDeref(ᝏ* holder) {
        if (*((int*)holder) == 0) {
            ThrowHResult(-2147467261);
        }
        return *(ᝐ**)holder;
    }

    internal static unsafe ᝑ* ComPtrInit(ᝑ* holder) {
        *((int*)holder) = 0;
        return holder;
    }

    internal static unsafe void ComPtrRelease(ᝑ* holder) {
        ᜁ(holder);
    }

    internal static unsafe ac** ComPtrReleaseAndGetAddress(ᝑ* holder) {
        ᜁ(holder);
        *((int*)holder) = 0;
        return (ac**)holder;
    }

    internal static unsafe ac* ComPtrDeref(ᝑ* holder) {
        if (*((int*)holder) == 0) {
            ThrowHResult(-2147467261);
        }
        return *(ac**)holder;
    }

    internal static unsafe ad* ComPtrInit(ad* holder) {
        *((int*)holder) = 0;
        return holder;
    }

    internal static unsafe void ComPtrRelease(ad* holder) {
        ᜁ(holder);
    }

    internal static unsafe ae** ComPtrReleaseAndGetAddress(ad* holder) {
        ᜁ(holder);
        *((int*)holder) = 0;
        return (ae**)holder;
    }

    internal static unsafe ae* ComPtrDeref(ad* holder) {
        if (*((int*)holder) == 0) {
            ThrowHResult(-2147467261);
        }
        return *(ae**)holder;
    }

    internal static unsafe ag* ComPtrInit(ag* holder) {
        *((int*)holder) = 0;
        return holder;
    }

    internal static unsafe void ComPtrRelease(ag* holder) {
        ᜁ(holder);
    }

    internal static unsafe ah** ComPtrReleaseAndGetAddress(ag* holder) {
        ᜁ(holder);
        *((int*)holder) = 0;
        return (ah**)holder;
    }

    internal static unsafe ah* ComPtrDeref(ag* holder) {
        if (*((int*)holder) == 0) {
            ThrowHResult(-2147467261);
        }
        return *(ah**)holder;
    }

    /// <summary>
    /// This holder type has no Init, Release or ReleaseAndGetAddress helper here, but its Deref
    /// follows the same zero-slot rule as the others.
    /// </summary>
    internal static unsafe ai* ComPtrDeref(ᝅ* holder) {
        if (*((int*)holder) == 0) {
            ThrowHResult(-2147467261);
        }
        return *(ai**)holder;
    }

    internal static unsafe aj* ComPtrInit(aj* holder) {
        *((int*)holder) = 0;
        return holder;
    }

    internal static unsafe void ComPtrRelease(aj* holder) {
        ᜁ(holder);
    }

    internal static unsafe ak** ComPtrReleaseAndGetAddress(aj* holder) {
        ᜁ(holder);
        *((int*)holder) = 0;
        return (ak**)holder;
    }

    internal static unsafe ak* ComPtrDeref(aj* holder) {
        if (*((int*)holder) == 0) {
            ThrowHResult(-2147467261);
        }
        return *(ak**)holder;
    }

    internal static void ᜈ() {
        ᜟ();
    }

    internal static void ᜉ() {
        ᜠ();
    }

    /// <summary>
    /// Visits items in 140-byte steps and assigns value to each through sl. first equal to last
    /// does nothing, and last must be reachable from first by whole 140-byte steps.
    /// </summary>
    internal static unsafe void xp(ᜉ.n* first, ᜉ.n* last, ᜉ.n* value) {
        while (first != last) {
            sl(first, value);
            first = (ᜉ.n*)((byte*)first + 140);
        }
    }

    internal static unsafe void ᜀ(ᜊ* owner, char* text) {
        ᜃ((void*)text);
    }

    internal static unsafe void sk(ᜉ.n* item) {
        ᜀ(item, 0u);
    }

    /// <summary>
    /// sj runs first on every call. ᜂ is then called on the same address only when bit 1 of flags
    /// is set, so sk, which passes 0, never reaches ᜂ.
    /// </summary>
    internal static unsafe void* ᜀ(ᜉ.n* item, uint flags) {
        sj(item);
        if ((flags & 1u) != 0u) {
            ᜂ((void*)item);
        }
        return (void*)item;
    }

    internal static unsafe ᜇ.ᜭ.ᜀ* ᜀ(ᜇ.ᜭ.ᜀ* flags, uint value) {
        *((int*)flags) = (int)value;
        return flags;
    }

    /// <summary>
    /// A zero first int yields length 0 without calling rm. Any other value is converted by rm.
    /// </summary>
    internal static unsafe uint rx(ᜇ.ᜭ* text) {
        uint length;
        if (*(int*)text != 0) {
            length = rm((uint)*(int*)text);
        }
        else {
            length = 0u;
        }
        return length;
    }

    internal static unsafe bool ry(ᜇ.ᜭ* text) {
        return (*(int*)text == 0);
    }

    internal static unsafe uint sg(ᜇ.ᜮ* text) {
        return (uint)*(int*)((byte*)text + 8);
    }

    /// <summary>
    /// Writes the int at +8 of the settings. The ᜁ overload below writes +28 instead, and because
    /// the settings sit at context +104, that value lands at context +132.
    /// </summary>
    internal static unsafe void ᜀ(ᜉ.aa* settings, int value) {
        *(int*)((byte*)settings + 8) = value;
    }

    internal static unsafe void ᜁ(ᜉ.aa* settings, int value) {
        *(int*)((byte*)settings + 28) = value;
    }

    /// <summary>
    /// Sets or clears bit 64, leaving all other bits unchanged. -65 is the complement of 64 as an
    /// int mask.
    /// </summary>
    internal static unsafe void ᜀ(ᜉ.ᝁ.ᜄ* flags, bool enabled) {
        if (enabled) {
            *((int*)flags) |= 64;
        }
        else {
            *((int*)flags) &= -65;
        }
    }

    internal static unsafe bool ᜀ(ᜉ.ᝁ.ᜄ* flags) {
        return ((*((int*)flags) & 64) != 0);
    }

    internal static unsafe bool ᜁ(ᜉ.ᝁ.ᜄ* flags) {
        return ((*((int*)flags) & 128) != 0);
    }

    internal static unsafe ᜉ.ᝁ.ᜄ* ᜀ(ᜉ.ᝁ.ᜄ* flags, uint value) {
        *((int*)flags) = (int)value;
        return flags;
    }

    internal static unsafe void ᜀ(ᜉ.ᝁ* context, ᜇ.ᜮ* text) {
        ᜀ(context, sf(text), sg(text));
    }

    internal static unsafe void ᜁ(ᜉ.ᝁ* context, ᜇ.ᜮ* text) {
        ᜁ(context, sf(text), sg(text));
    }

    /// <summary>
    /// Compares the kind stored at context +600 with the given kind. The default kind stands for a
    /// context whose kind has not been set yet.
    /// </summary>
    internal static unsafe bool ᜀ(ᜉ.ᝁ* context, ᜁ.ᜇ kind) {
        return (*(int*)((byte*)context + 600) == (int)kind);
    }

    /// <summary>
    /// Null or empty data is ignored. A context whose kind is still the default takes its kind from
    /// the data, and a zero kind from detection stops here through ThrowError.
    /// </summary>
    internal static unsafe void ᜁ(ᜉ.ᝁ* context, byte* data, uint size) {
        if (data == null || size == 0u) {
            return;
        }
        if (ᜀ(context, default(ᜁ.ᜇ))) {
            int kind = DetectImageFormat(data, size, null);
            if (kind == 0) {
                ThrowError(50528264u);
                return;
            }
            SetImageFormat(context, kind);
            // Checked again after SetImageFormat, so a kind that is not stored in the context also
            // ends in ThrowError.
            if (ᜀ(context, default(ᜁ.ᜇ))) {
                ThrowError(50528264u);
            }
        }
        // Kinds 3 and 7 go to ᜂ, which splits them further. Every other kind goes through ᜃ to ᜉ.
        switch (*(int*)((byte*)context + 600)) {
        case 3:
        case 7:
            ᜂ(context, data, size);
            break;
        default:
            ᜃ(context, data, size);
            break;
        }
    }

    /// <summary>
    /// Only kinds 3 and 7 are routed here from ᜁ, so the ThrowError branch is reached only through a
    /// direct call.
    /// </summary>
    internal static unsafe void ᜂ(ᜉ.ᝁ* context, byte* data, uint size) {
        switch (*(int*)((byte*)context + 600)) {
        case 3:
            ᜅ(context, data, size);
            break;
        case 7:
            ᜄ(context, data, size);
            break;
        default:
            ThrowError(50529281u);
            break;
        }
    }

    internal static unsafe void ᜃ(ᜉ.ᝁ* context, byte* data, uint size) {
        ᜉ(context, data, size);
    }

    /// <summary>
    /// The data is stored in the settings at +104 only after ReadEnhMetafileHeader accepts its header.
    /// </summary>
    internal static unsafe void ᜄ(ᜉ.ᝁ* context, byte* data, uint size) {
        if (ReadEnhMetafileHeader(context, data, size)) {
            ᜁ((ᜉ.aa*)((byte*)context + 104), data, size);
        }
    }

    /// <summary>
    /// The result from the ᜉ.n at context +136 is passed to abh before it is returned, so the
    /// caller and abh both see the same code.
    /// </summary>
    internal static unsafe int ᜀ(ᜉ.ᝁ* context, ᝅ* source) {
        int hresult = ᜀ(source, (ᜉ.n*)((byte*)context + 136));
        abh(context, hresult);
        return hresult;
    }

    internal static unsafe Metafile* NullMetafile() {
        return default(Metafile*);
    }

    internal static unsafe void Destroy(EnhMetafile* metafile) {
        DeleteEnhMetafile(metafile);
    }

    internal static unsafe void Destroy(Metafile* metafile) {
        DeleteMetafile(metafile);
    }

    internal static unsafe ᜇ.ᜮ* ᜀ(ᜇ.ᜮ* target, ᜇ.ᜮ* source) {
        zt(target, source);
        return target;
    }

    internal static unsafe bool sh(ᜇ.ᜮ* text) {
        return (*(int*)((byte*)text + 8) != 0);
    }

    internal static unsafe bool si(ᜇ.ᜮ* text) {
        return (*(int*)((byte*)text + 8) == 0);
    }

    /// <summary>
    /// Copies the width into +4 and the height into +8 of the area. The int at +12 is left as it
    /// is.
    /// </summary>
    internal static unsafe void SetExtent(ᜉ.ᜱ* area, Size* size) {
        *(int*)((byte*)area + 4) = *(int*)size;
        *(int*)((byte*)area + 8) = *(int*)((byte*)size + 4);
    }

    internal static unsafe void ᜀ(ᜉ.ᜱ* area, int value) {
        *(int*)((byte*)area + 12) = value;
    }

    /// <summary>
    /// Clears the same +4 and +8 fields as SetExtent, plus the int at +12 that the setter above
    /// writes.
    /// </summary>
    internal static unsafe void ᜀ(ᜉ.ᜱ* area) {
        *(int*)((byte*)area + 4) = 0;
        *(int*)((byte*)area + 8) = 0;
        *(int*)((byte*)area + 12) = 0;
    }

    internal static unsafe void ᜀ(ᜉ.p.ᜀ* flags) {
        *((int*)flags) |= 2;
    }

    internal static unsafe ᜉ.p.ᜀ* zv(ᜉ.p.ᜀ* flags) {
        *((int*)flags) = 0;
        return flags;
    }

    internal static unsafe void ᜀ(ᜉ.p* options) {
        ᜀ((void*)options, 0, 72u);
    }

    /// <summary>
    /// zv resets the flag word at +40 before the whole 72-byte block, which includes +40, is
    /// cleared by ᜀ.
    /// </summary>
    internal static unsafe ᜉ.p* zx(ᜉ.p* options) {
        zv((ᜉ.p.ᜀ*)((byte*)options + 40));
        ᜀ(options);
        return options;
    }

    internal static unsafe void ᜁ(ᜉ.p* options) {
    }

    internal static unsafe ᜉ.q* ᜀ(ᜉ.q* flags, uint value) {
        *((int*)flags) = (int)value;
        return flags;
    }

    internal static unsafe bool ᜀ(ᜉ.t* item) {
        return sh((ᜇ.ᜮ*)item);
    }

    internal static unsafe void ᜀ(ᜉ.v* item) {
        ᜀ((ᜉ.w*)item);
    }

    internal static unsafe void ᜀ(ᜉ.x* item) {
        ᜀ((ᜉ.w*)item);
    }

    /// <summary>
    /// Zeroes the six ints from +8 to +28, which covers both the +8 and the +28 fields written by
    /// the setters above. The first 8 bytes are left untouched.
    /// </summary>
    internal static unsafe void ᜀ(ᜉ.aa* settings) {
        *(int*)((byte*)settings + 8) = 0;
        *(int*)((byte*)settings + 12) = 0;
        *(int*)((byte*)settings + 16) = 0;
        *(int*)((byte*)settings + 20) = 0;
        *(int*)((byte*)settings + 24) = 0;
        *(int*)((byte*)settings + 28) = 0;
    }

    /// <summary>
    /// ᜃ runs on the settings before the six fields are zeroed.
    /// </summary>
    internal static unsafe void ᜁ(ᜉ.aa* settings) {
        ᜃ(settings);
        ᜀ(settings);
    }

    internal static unsafe bool ᜀ(ᜉ.aa* settings, ᜇ.ᜮ* text) {
        return ᜀ(settings, sf(text), sg(text));
    }

    internal static unsafe bool ᜀ(ᜉ.ᝁ.ᜃ* flags) {
        return ((*((int*)flags) & 32) != 0);
    }

    internal static unsafe void yw(ᜉ.ᝁ.ᜄ* flags) {
        *((int*)flags) |= 16384;
    }

    /// <summary>
    /// True when the text at the start of the context has a nonzero length at +8, or when aaf
    /// accepts the settings at +104. When it is false, aaw calls ᜇ and resets the page to 0.
    /// </summary>
    internal static unsafe bool zf(ᜉ.ᝁ* context) {
        return sh((ᜇ.ᜮ*)context) || aaf((ᜉ.aa*)((byte*)context + 104));
    }

    /// <summary>
    /// Rounds halves away from zero: 2.5 becomes 3, and -2.5 becomes -3.0, which truncates to -3.
    /// An input of 0 takes the else branch, where -0.5 truncates back to 0.
    /// </summary>
    internal static int Round(double value) {
        double rounded;
        if (value > 0) {
            rounded = value + 0.5;
        }
        else {
            rounded = value - 0.5;
        }
        return (int)rounded;
    }

    /// <summary>
    /// A nonzero int at request +6 means the count already stored at +10 is used. Otherwise the
    /// count is computed by ᜁ.
    /// </summary>
    internal static unsafe uint ᜀ(ᜉ.ᝁ* context, ឞ* request) {
        uint count = 0u;
        if (*(int*)((byte*)request + 6) != 0) {
            count = (uint)*(int*)((byte*)request + 10);
        }
        else {
            count = ᜁ(context, request);
        }
        return count;
    }

    /// <summary>
    /// Kinds 2 and 5 at context +404 skip the page and go to aao. Every other kind keeps the page
    /// and goes to ᜁ.
    /// </summary>
    internal static unsafe void aaq(ᜉ.ᝁ* context, uint page, ឞ* request) {
        switch (*(int*)((byte*)context + 404)) {
        case 2:
        case 5:
            aao(context, request);
            break;
        default:
            ᜁ(context, page, request);
            break;
        }
    }

    /// <summary>
    /// Values other than 2 and 5 fall through with no action, so callers route only those two here.
    /// </summary>
    internal static unsafe void aao(ᜉ.ᝁ* context, ឞ* request) {
        switch (*(int*)((byte*)context + 404)) {
        case 2:
            ᜂ(context, request);
            break;
        case 5:
            ᜃ(context, request);
            break;
        }
    }

    internal static unsafe void ᜂ(ᜉ.ᝁ* context, uint page, ឞ* request) {
        switch (*(int*)((byte*)context + 404)) {
        case 2:
        case 5:
            ᜄ(context, request);
            break;
        default:
            ᜃ(context, page, request);
            break;
        }
    }

    internal static unsafe uint aaw(ᜉ.ᝁ* context, uint page, ឞ* request) {
        uint count = 0u;
        if (*(int*)((byte*)request + 6) != 0) {
            // The request +6 path needs a non-empty buffer at context +772 and needs ᜁ to return
            // nonzero for the GUIDs at +620 and +292. If either check fails, ThrowError is called
            // before aau runs.
            if (!sh((ᜇ.ᜮ*)((byte*)context + 772)) || ᜁ((Guid*)((byte*)context + 620), (Guid*)((byte*)context + 292)) == 0) {
                ThrowError(50529538u);
            }
            count = aau(context, request);
        }
        else {
            // When neither the text nor the settings hold data, ᜇ prepares the context and the
            // page is reset to 0 for the reads that follow.
            if (!zf(context)) {
                ᜇ(context, request);
                page = 0u;
            }
            // The settings check comes first, so when both the settings and the text hold data,
            // only ᜄ runs.
            if (aaf((ᜉ.aa*)((byte*)context + 104))) {
                ᜄ(context, page, request);
            }
            else if (sh((ᜇ.ᜮ*)context)) {
                ᜆ(context, page, request);
            }
            // An empty buffer at context +772 ends the call with a count of 0, and the request's
            // count at +10 is not touched.
            if (si((ᜇ.ᜮ*)((byte*)context + 772))) {
                return count;
            }
            // Bit 4096 in the request flags at +28 triggers ᜂ on the context before the count is
            // computed.
            if ((*(int*)((byte*)request + 28) & 4096) != 0) {
                ᜂ(context);
            }
            *(int*)((byte*)request + 10) = (int)ᜀ((ᜉ.z*)((byte*)context + 604), aav(context, request));
            count = (uint)*(int*)((byte*)request + 10);
        }
        return count;
    }

    internal static unsafe void ᜄ(ᜉ.ᝁ* context, uint page, ឞ* request) {
        switch (*(int*)((byte*)context + 404)) {
        case 2:
        case 5:
            ᜃ(context);
            break;
        default:
            ᜅ(context, page, request);
            break;
        }
    }

    internal static unsafe void ᜃ(ᜉ.ᝁ* context) {
        switch (*(int*)((byte*)context + 404)) {
        case 2:
            ᜄ(context);
            break;
        case 5:
            ᜅ(context);
            break;
        }
    }

    /// <summary>
    /// The bits are copied into the buffer at context +772 before the ᜉ.n at +276 is assigned to
    /// the one at +604. The count computed later in aaw reads from +604.
    /// </summary>
    internal static unsafe void CopyMetafileBits(ᜉ.ᝁ* context, Metafile* metafile, Rect* bounds, int unitsPerInch) {
        CopyPlaceableBits(metafile, bounds, unitsPerInch, (ᜇ.ᜮ*)((byte*)context + 772));
        sl((ᜉ.n*)((byte*)context + 604), (ᜉ.n*)((byte*)context + 276));
    }

    internal static unsafe void CopyEnhMetafileBits(ᜉ.ᝁ* context, EnhMetafile* metafile) {
        CopyBits(metafile, (ᜇ.ᜮ*)((byte*)context + 772));
        sl((ᜉ.n*)((byte*)context + 604), (ᜉ.n*)((byte*)context + 276));
    }

    internal static unsafe void ᜆ(ᜉ.ᝁ* context, uint page, ឞ* request) {
        switch (*(int*)((byte*)context + 404)) {
        case 2:
        case 5:
            ᜆ(context);
            break;
        default:
            ᜇ(context, page, request);
            break;
        }
    }

    /// <summary>
    /// A zero count at +10 means all of the available count. Only a requested count below the
    /// available count goes to ThrowError.
    /// </summary>
    internal static unsafe uint aau(ᜉ.ᝁ* context, ឞ* request) {
        uint available;
        uint format = aav(context, request);
        available = ᜀ((ᜉ.z*)((byte*)context + 604), format);
        if (*(int*)((byte*)request + 10) == 0) {
            *(int*)((byte*)request + 10) = (int)available;
        }
        // With an available count of 10, a request of 0 first becomes 10 and passes, 5 calls
        // ThrowError, and 12 passes with 12 kept.
        if (*(int*)((byte*)request + 10) != (int)available && (uint)*(int*)((byte*)request + 10) < available) {
            ThrowError(167970051u);
        }
        // The request +6 value, the checked count and the format are all passed on to ᜀ for the
        // ᜉ.z at context +604.
        ᜀ((ᜉ.z*)((byte*)context + 604), *(int*)((byte*)request + 6), (uint)*(int*)((byte*)request + 10), format);
        return (uint)*(int*)((byte*)request + 10);
    }

    internal static unsafe void ᜈ(ᜉ.ᝁ* context, ឞ* request) {
        // Both the int at +36 and the pointer-sized value at +40 must be nonzero. ᜀ below reads
        // bounds from +40.
        if (*(int*)((byte*)request + 36) == 0 || *(int*)((byte*)request + 40) == 0) {
            ThrowError(167970054u);
        }
        // Only types 12 and 4 returned by adh are accepted. Any other type calls ThrowError.
        uint type = adh((uint)*(int*)((byte*)request + 36));
        switch (type) {
        case 12:
            break;
        case 4:
            break;
        default:
            ThrowError(167970054u);
            break;
        }
        bool isType12;
        if (type == 12u) {
            isType12 = true;
        }
        else {
            isType12 = false;
        }
        bool isMode5;
        if (qp((int)*(ushort*)((byte*)request + 14)) == 5) {
            isMode5 = true;
        }
        else {
            isMode5 = false;
        }
        uint scale;
        // A zero value at request +32 means 100 is used as the scale.
        if (*(ushort*)((byte*)request + 32) != 0) {
            scale = *(ushort*)((byte*)request + 32);
        }
        else {
            scale = (uint)100;
        }
        // Kinds 3 and 7 take the first path. Other kinds split on whether the text at the start of
        // the context has data.
        switch (*(int*)((byte*)context + 600)) {
        case 3:
        case 7:
            ᜁ(context, request, isType12, isMode5, scale);
            break;
        default:
            if (ᜀ((ᜉ.t*)context)) {
                ᜀ(context, request, isType12, isMode5, scale);
            }
            else {
                ᜂ(context, request, isType12, isMode5, scale);
            }
            break;
        }
    }

    internal static unsafe void ᜀ(ᜉ.ᝁ* context, ឞ* request, Size* size) {
        Rect* bounds = *(Rect**)((byte*)request + 40);
        // Width and height come from the stored bounds and are made positive, so a rectangle
        // stored right to left still gives a positive size.
        int width = *(int*)((byte*)context + 124) - *(int*)((byte*)context + 116);
        if (width < 0) {
            *(int*)size = -width;
        }
        else {
            *(int*)size = width;
        }
        int height = *(int*)((byte*)context + 128) - *(int*)((byte*)context + 120);
        if (height < 0) {
            *(int*)((byte*)size + 4) = -height;
        }
        else {
            *(int*)((byte*)size + 4) = height;
        }
        uint resolution = (uint)*(int*)((byte*)context + 132);
        uint requested = *(ushort*)((byte*)request + 34);
        uint fallback = *(ushort*)((byte*)request + 44);
        // The value at request +34 wins when it is nonzero and different. request +44 is used only
        // when +34 is zero. Example: with a stored 300, +34 = 0 and +44 = 96, the resolution
        // becomes 96. With both zero it stays 300.
        if (requested != 0 && requested != resolution) {
            resolution = requested;
        }
        else if (requested == 0 && fallback != 0 && fallback != resolution) {
            resolution = fallback;
        }
        // When the resolution is nonzero, the size is recomputed from the request's bounds.
        // Example: a bounds width of 2880 at resolution 300 gives MulDiv(2880, 300, 1440) = 600.
        if (resolution != 0) {
            uint boundsWidth = (uint)(*(int*)((byte*)bounds + 8) - *(int*)bounds);
            uint boundsHeight = (uint)(*(int*)((byte*)bounds + 12) - *(int*)((byte*)bounds + 4));
            *(int*)size = MulDiv((int)boundsWidth, (int)resolution, 1440);
            *(int*)((byte*)size + 4) = MulDiv((int)boundsHeight, (int)resolution, 1440);
        }
    }

    internal static unsafe uint abg(ᜉ.ᝁ* context, ឞ* request, ᜉ.ᝁ.ᜁ.ᜀ orientation) {
        // Starts from the mode that qq gives for the kind at +600. A zero mask at request +18
        // becomes 127.
        uint mode = qq(*(int*)((byte*)context + 600));
        uint mask = *(ushort*)((byte*)request + 18);
        if (mask == 0) {
            mask = 127u;
        }
        // When the kind's mode shares no bit with the mask, the mode comes from request +16
        // instead.
        if ((mode & mask) == 0) {
            mode = *(ushort*)((byte*)request + 16);
        }
        uint result;
        // A zero mode falls back to 1 for orientation 0 and to 2 for orientation 1. Any other
        // orientation leaves the mode at 0.
        if (mode == 0) {
            switch (orientation) {
            case (ᜉ.ᝁ.ᜁ.ᜀ)0:
                mode = 1u;
                break;
            case (ᜉ.ᝁ.ᜁ.ᜀ)1:
                mode = 2u;
                break;
            }
        }
        result = mode;
        return result;
    }

    internal static unsafe EnhMetafile* NullEnhMetafile() {
        return default(EnhMetafile*);
    }

    /// <summary>
    /// Passing the same address twice is a no-op. Otherwise the two pointers swap places.
    /// </summary>
    internal static unsafe void ᜀ(ᜉ.u** first, ᜉ.u** second) {
        if (first != second) {
            ᜉ.u* temp = first[0];
            first[0] = second[0];
            second[0] = temp;
        }
    }

    internal static unsafe void ᜀ(ង* item) {
        acc(item);
    }

    internal static unsafe bool IsEnhMetafileHeader(byte* data, uint size) {
        bool isValid;
        // The size must be at least 88 bytes before the ints at offsets 0 and 40 are read, so both
        // reads stay inside the data.
        if (size >= 88u && *(int*)data == 1 && *(int*)(data + 40) == 1179469088) {
            isValid = true;
        }
        else {
            isValid = false;
        }
        return isValid;
    }

    internal static unsafe bool ReadEnhMetafileHeader(ᜉ.ᝁ* context, byte* data, uint size) {
        bool result = false;
        ឫ* header;
        double scale;
        ᜉ.ឮ* record;
        ᜉ.ឬ* comment;
        int dpi;
        if (!IsEnhMetafileHeader(data, size)) {
        }
        else {
            header = (ឫ*)data;
            // The dpi is derived only when both header fields are positive. Example: 1000 and 254
            // give Round(25.4 * 1000 / 254) = 100. Otherwise the value is 0.
            if (*(int*)((byte*)header + 72) > 0 && *(int*)((byte*)header + 80) > 0) {
                dpi = Round(25.4 * (*(int*)((byte*)header + 72)) / (*(int*)((byte*)header + 80)));
            }
            else {
                dpi = 0;
            }
            // Written through the settings at +104, so the value lands at context +132 and is read
            // back below.
            ᜁ((ᜉ.aa*)((byte*)context + 104), dpi);
            int offset = *(int*)((byte*)header + 4);
            // The size is at least 88 here, so size - 44 cannot wrap. The check keeps the 44 bytes
            // read from the offset inside the data.
            if (offset >= 0 && (uint)offset < size - 44u) {
                comment = (ᜉ.ឬ*)(data + offset);
                record = (ᜉ.ឮ*)(data + offset + 16);
                // Only a record that matches every fixed value replaces the dpi with its int at
                // +20. Any mismatch leaves the header-derived value.
                if (*(int*)comment == 70 && *(int*)((byte*)comment + 4) == 44 && *(int*)((byte*)comment + 8) == 32 && *(int*)((byte*)comment + 12) == 726027589 && *(ushort*)record == 16385 && *(int*)((byte*)record + 4) == 28 && *(int*)((byte*)record + 8) == 16) {
                    ᜁ((ᜉ.aa*)((byte*)context + 104), *(int*)((byte*)record + 20));
                }
            }
            // A value of zero or less after both steps is replaced by 300, so the scale below is
            // always positive.
            if (*(int*)((byte*)context + 132) <= 0) {
                ᜁ((ᜉ.aa*)((byte*)context + 104), 300);
            }
            // Example: with 300 stored, a header value of 254 becomes Round(254 * 300 / 2540.0) =
            // 30. The raw header differences are kept unscaled at +420 and +424.
            scale = *(int*)((byte*)context + 132) / 2540.0;
            *(int*)((byte*)context + 120) = Round(*(int*)((byte*)header + 28) * scale);
            *(int*)((byte*)context + 116) = Round(*(int*)((byte*)header + 24) * scale);
            *(int*)((byte*)context + 128) = Round(*(int*)((byte*)header + 36) * scale);
            *(int*)((byte*)context + 124) = Round(*(int*)((byte*)header + 32) * scale);
            *(int*)((byte*)context + 416) = 8;
            *(int*)((byte*)context + 420) = *(int*)((byte*)header + 32) - *(int*)((byte*)header + 24);
            *(int*)((byte*)context + 424) = *(int*)((byte*)header + 36) - *(int*)((byte*)header + 28);
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Uses the two-call pattern: a size query with a null buffer, then a fill into a buffer that
    /// aci sizes. GetBits checks both calls.
    /// </summary>
    internal static unsafe uint CopyBits(EnhMetafile* metafile, ᜇ.ᜮ* buffer) {
        uint size = GetBits(metafile, 0u, null);
        uint result = GetBits(metafile, size, aci(buffer, size));
        return result;
    }

    /// <summary>
    /// Same two-call pattern, but the buffer comes from ᜀ in mode 2, which sizes the text before ru
    /// picks its buffer.
    /// </summary>
    internal static unsafe uint CopyBits(EnhMetafile* metafile, ᜇ.ᜭ* buffer) {
        uint size = GetBits(metafile, 0u, null);
        uint result = GetBits(metafile, size, ᜀ(buffer, size, 2u));
        return result;
    }

    /// <summary>
    /// The caller's buffer must already hold the size that the first GetBits call reports, because
    /// no sizing happens here.
    /// </summary>
    internal static unsafe uint CopyBits(EnhMetafile* metafile, byte* buffer) {
        uint size = GetBits(metafile, 0u, null);
        uint result = GetBits(metafile, size, buffer);
        return result;
    }

    /// <summary>
    /// A size query with a null buffer must return a positive size. A fill must return exactly the
    /// requested size, or ThrowError is called.
    /// </summary>
    internal static unsafe uint GetBits(EnhMetafile* metafile, uint size, void* buffer) {
        uint result = GetEnhMetaFileBits(metafile, size, (byte*)buffer);
        if (buffer == null) {
            if (result <= 0u) {
                ThrowError(50529792u);
            }
        }
        else if (result != size) {
            ThrowError(50529793u);
        }
        return result;
    }

    /// <summary>
    /// Passes the metafile to ᜀ with 0 as the second argument and returns its result.
    /// </summary>
    internal static unsafe EnhMetafile* CopyEnhMetafile(EnhMetafile* metafile) {
        EnhMetafile* result = ᜀ(metafile, 0);
        return result;
    }
}
