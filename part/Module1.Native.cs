// Declarations of the native-half routines this part calls; their bodies are in the engine's native code, which this source does not hold.
using System.Runtime.CompilerServices;
using System.Security;

internal partial class Module1
{
    // Globals of the native half that this part reads and writes.
    internal static int ni;
    /// <summary>
    /// Static, not thread-local, so every thread shares one pointer, which is null until something
    /// assigns it. Its type is the first parameter type of alo, alq, alr and of the ᜀ, ᜁ, ᜂ, ᜃ and
    /// ᜄ overloads taking ᜎ.ᡎ*, so the value can be passed to them without a cast.
    /// </summary>
    internal static unsafe ᜎ.ᡎ* ᡭ;

    /// <summary>
    /// Every declaration below carries the same three attributes. MethodCodeType.Native together
    /// with MethodImplOptions.Unmanaged puts the body in native code within the same image, which
    /// is reached by a direct call. There is no DllImport, so strings and arrays are not marshaled:
    /// each argument is a raw pointer or a plain number. PreserveSig keeps the declared return type
    /// exactly as written. SuppressUnmanagedCodeSecurity removes the per-call stack walk for
    /// unmanaged-code permission wherever code access security applies. Because each method is
    /// unsafe, callers need an unsafe context.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe bool aaf(ᜉ.aa* A_0);

    /// <summary>
    /// aah has the same parameter and return types as aaf, so swapping the two names still compiles
    /// and only the name picks the routine. The garbage collector does not track a pointer passed
    /// here. If it points into a managed object, the caller must keep that object fixed until the
    /// call returns.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe bool aah(ᜉ.aa* A_0);

    /// <summary>
    /// The result is untyped void*, so the caller must cast it to the pointer type it expects. It
    /// should be tested for null before any dereference, because the signature promises nothing
    /// about it.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void* aat(ᜉ.ᝁ* A_0);

    /// <summary>
    /// Returns uint from the same ᜉ.ᝁ* and ឞ* pair that ᜁ(ᜉ.ᝁ*, ឞ*) also takes and returns uint
    /// for. The ᜂ, ᜃ, ᜄ and ᜇ overloads take the same pair and return void. With equal argument
    /// types, only the method name decides which routine runs.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe uint aav(ᜉ.ᝁ* A_0, ឞ* A_1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void abh(ᜉ.ᝁ* A_0, int A_1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void acd(ង* A_0);

    /// <summary>
    /// Takes and returns ង*, the same type that acd, aik, ail, both GetDC overloads, adp and afr
    /// deal in, so one result can feed the next call without casts.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe ង* CreateCompatibleDC(ង* deviceContext);

    /// <summary>
    /// aci and sf both take ᜇ.ᜮ* and return byte*, and aci adds a uint size. A byte* carries no
    /// length, so the caller has to keep its own bound, since indexing past it is not checked.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe byte* aci(ᜇ.ᜮ* buffer, uint size);

    /// <summary>
    /// Declared void, so the compiler treats the statement after a call as reachable. A caller that
    /// reaches it on a failure path still needs its own return or throw to satisfy the return and
    /// definite-assignment rules. The same holds for ThrowHResult.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ThrowError(uint code);

    /// <summary>
    /// acq, acr, acu and acv each take a single uint but return bool, uint, int and uint. A mix-up
    /// is caught only where the result type clashes: acr and acv both return uint and would swap
    /// silently.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe bool acq(uint A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe uint acr(uint A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int acu(uint A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe uint acv(uint A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int ade(char* A_0, ថ* A_1);

    /// <summary>
    /// The argument type alone picks the adh overload. A literal 0 converts to uint but never to a
    /// pointer, so adh(0) binds here. adh(null), or any typed pointer, which converts implicitly to
    /// void*, binds to the void* form.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe uint adh(uint A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe uint adh(void* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe ង* adp(char* fileName);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe uint adq(char* name);

    /// <summary>
    /// adv, adx, ady, afu, afv and ᜀ(ᜉ.ᝁ*, ᜉ.ᝁ*) each take two pointers of one type. Passing the
    /// arguments in the wrong order still compiles, and the names A_0 and A_1 give no sign of which
    /// one is read and which is written.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void adv(ᜉ.t* A_0, ᜉ.t* A_1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void adx(ᜉ.z* A_0, ᜉ.z* A_1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ady(ᜉ.aa* A_0, ᜉ.aa* A_1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe ង* afr(sbyte* fileName);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe sbyte* afs(sbyte* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe uint aft(sbyte* name);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void afu(ᜉ.ᜱ* A_0, ᜉ.ᜱ* A_1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void afv(ᜉ.s* A_0, ᜉ.s* A_1);

    /// <summary>
    /// agl, ags, ahc, ahj, ahr, ahv and aif each take one pointer to a distinct type and return
    /// nothing. Because the types differ, passing the wrong kind of pointer fails to compile, which
    /// does not happen with the void* parameters further down.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void agl(ផ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ags(dx* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ahc(ec* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ahj(eg* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ahr(ek* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ahv(em* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void aif(es* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void aik(ង* A_0);

    /// <summary>
    /// ail returns int from the same ង* that aik takes and returns nothing for. Swapping the two
    /// names is caught only where the result is used.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int ail(ង* A_0);

    /// <summary>
    /// Here size is uint, while aot takes an int size. An int variable must be cast explicitly to
    /// go here, and unchecked((uint)-1) arrives as 4294967295, not as -1.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe uint aix(Metafile* metafile, uint size, void* buffer);

    /// <summary>
    /// ajl, ajn, ajq, ajr, ajs and ajt all start from ᜌ.ᠢ*, and ajl adds a uint. ajn, ajq and ajs
    /// all return int from the identical single argument, so only the name tells them apart.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe bool ajl(ᜌ.ᠢ* A_0, uint A_1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int ajn(ᜌ.ᠢ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int ajq(ᜌ.ᠢ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe uint ajr(ᜌ.ᠢ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int ajs(ᜌ.ᠢ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe bool ajt(ᜌ.ᠢ* A_0);

    /// <summary>
    /// Takes the nested ᜌ.ᠢ.ᜀ*, not ᜌ.ᠢ*, as does ᜆ(ᜌ.ᠢ.ᜀ*). A pointer to the outer type does not
    /// convert to this one without an explicit cast.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe bool akg(ᜌ.ᠢ.ᜀ* A_0);

    /// <summary>
    /// akl takes size first and flags second, while alc takes flags first and size second. Both are
    /// uint, so a swap compiles. akl(16, 0) and alc(0, 16) pass the same pair, but alc(16, 0)
    /// passes size 0 and flags 16.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void* akl(uint size, uint flags);

    /// <summary>
    /// akx, akz, ala, alb and apn take void*, and any pointer type converts to void* implicitly.
    /// The compiler therefore cannot tell a pointer of the wrong kind from the right one here.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void akx(void* block);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int akz(void* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe uint ala(void* handle);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void* alb(void* handle);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void* alc(uint flags, uint size);

    /// <summary>
    /// Both pointers are void* and the size is uint. Either pointer converts from any pointer type,
    /// so the first/second order is entirely the caller's to get right.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int ale(void* first, void* second, uint size);

    /// <summary>
    /// alf has an int overload and a void* overload. With int destination and source the call binds
    /// here, and with pointers it binds to the next one. An int does not convert implicitly to a
    /// pointer, or a pointer to an int, so mixing one of each fails to compile.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void alf(int destination, int source, uint size);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void alf(void* destination, void* source, uint size);

    /// <summary>
    /// alo, alq and alr share the ᜎ.ᡎ* type of the static ᡭ. alq adds a uint and returns int, while
    /// the ᜀ overload with the same parameters returns uint, so the two are not interchangeable
    /// where the result is stored.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int alo(ᜎ.ᡎ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int alq(ᜎ.ᡎ* A_0, uint A_1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void alr(ᜎ.ᡎ* A_0, Window* A_1);

    /// <summary>
    /// Returns void* from a single bool, so the result needs a cast, and a null test before use.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void* alt(bool A_0);

    /// <summary>
    /// OpenClipboard has this int/bool form and a Window* form, and both return int.
    /// OpenClipboard(0, false) binds here, and OpenClipboard(null) binds to the pointer form by
    /// argument count. C# has no int-to-bool conversion, so the result must be compared with 0.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int OpenClipboard(int owner, bool own);

    /// <summary>
    /// alx returns void* from the same ᜉ.ᝁ* and bool that ᜀ(ᜉ.ᝁ*, bool) takes and returns void for.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void* alx(ᜉ.ᝁ* A_0, bool A_1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void amr(ᡔ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void* anx(ᜉ.ᝁ* A_0, byte* A_1, uint A_2, uint A_3);

    /// <summary>
    /// The result is int, not bool, so a test must read IsWindow(w) != 0.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int IsWindow(Window* window);

    /// <summary>
    /// Takes the ង* type that CreateCompatibleDC and GetDC return. Width and height are signed int,
    /// and nothing in the signature limits their range.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe BitmapHandle* CreateCompatibleBitmap(ង* deviceContext, int width, int height);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int aop(char* className, Instance* instance);

    /// <summary>
    /// Twelve parameters in a fixed order, including four adjacent ints (x, y, width, height) and
    /// two adjacent char* names. A swap within either group compiles unnoticed. The sbyte* ᜀ
    /// overload keeps exactly the same order.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe Window* aor(uint exStyle, char* className, char* windowName, uint style, int x, int y, int width, int height, Window* parent, Menu* menu, Instance* instance, void* parameter);

    /// <summary>
    /// Seven parameters whose security argument is the same ថ* type that ade takes. The sbyte* ᜀ
    /// overload mirrors this order, so only the element type of fileName chooses between them.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void* aos(char* fileName, uint access, uint share, ថ* security, uint disposition, uint attributes, void* template);

    /// <summary>
    /// Same shape as ᜁ(void*, int, void*): a void*, an int size, then a void*. A call can go to
    /// either name without a compile error.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int aot(void* handle, int size, void* buffer);

    /// <summary>
    /// The Rect* bounds points at a fieldless struct, so C# code cannot fill in bounds. It can pass
    /// the address of some Rect or null. The sbyte* ᜀ overload takes the same four parameters in
    /// the same order.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe ង* aou(ង* referenceDc, char* fileName, Rect* bounds, char* description);

    /// <summary>
    /// Returns Metafile* from a Metafile* and a char* name. The sbyte* twin is ᜀ(Metafile*,
    /// sbyte*), chosen by the type of the name pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe Metafile* aov(Metafile* source, char* fileName);

    /// <summary>
    /// Returns int, while VariantInit returns void, so only this routine gives the caller a status
    /// to test.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int VariantClear(Variant* variant);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void* apn(void* handle);

    /// <summary>
    /// GetDC has this Window* form and an int form. GetDC(0) binds to the int form because 0 is not
    /// a pointer, and GetDC(null) binds here.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe ង* GetDC(Window* window);

    /// <summary>
    /// ob, oc, of and om each take one ᜌ.ᠢ* and return nothing, as do ᜈ and ᜉ(ᜌ.ᠢ*), so passing the
    /// wrong one of them compiles.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ob(ᜌ.ᠢ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void oc(ᜌ.ᠢ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void of(ᜌ.ᠢ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void om(ᜌ.ᠢ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int qp(int A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe uint qq(int A_0);

    /// <summary>
    /// Takes a signed int, while ThrowError takes a uint. A code above int.MaxValue must be written
    /// as unchecked((int)0x80000000), which arrives as -2147483648.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ThrowHResult(int hresult);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void rk(void* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe uint rm(uint A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int ro(int A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe byte* sf(ᜇ.ᜮ* buffer);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void sj(ᜉ.n* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void so(ᜉ.n* A_0, ᜉ.n* A_1);

    /// <summary>
    /// tr, tu, wl, wn, wq, wt, wu, ww, wz and xj take no arguments, so a caller cannot direct them
    /// at any particular object. Whatever they act on is held outside the argument list.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe uint tr();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe uint tu();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe uint wl();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe uint wn();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int wq();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void wt();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe uint wu();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int ww();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe uint wz();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void xj();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ze(ᜉ.ᝁ* A_0, int A_1, uint A_2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void* zh(ᜉ.ᝁ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void* zi(ᜉ.ᝁ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void zt(ᜇ.ᜮ* A_0, ᜇ.ᜮ* A_1);

    /// <summary>
    /// Three ᜀ overloads end in ᜉ.n*: (byte*, uint, ᜉ.n*) and (ᝅ*, ᜉ.n*) return int, and (int,
    /// ᜉ.n*) returns void. The first argument's type and the argument count pick among them.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int ᜀ(byte* A_0, uint A_1, ᜉ.n* A_2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void VariantInit(Variant* variant);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int MulDiv(int number, int numerator, int denominator);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(int A_0, ᜉ.n* A_1);

    /// <summary>
    /// The window argument is an int here, while other routines take Window*. An int and a Window*
    /// do not convert into each other implicitly, so calling this with a Window* requires an
    /// explicit cast.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(int window, ង* deviceContext);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int ᜀ(sbyte* className, Instance* instance);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void* ᜀ(sbyte* fileName, uint access, uint share, ថ* security, uint disposition, uint attributes, void* template);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe Window* ᜀ(uint exStyle, sbyte* className, sbyte* windowName, uint style, int x, int y, int width, int height, Window* parent, Menu* menu, Instance* instance, void* parameter);

    /// <summary>
    /// Text goes in as char* and comes out into an sbyte* buffer. The next overload reverses the
    /// element types and drops the two trailing void* arguments, so argument count alone separates
    /// them. Both lengths are signed int.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int ᜀ(uint codePage, uint flags, char* text, int length, sbyte* buffer, int bufferSize, void* defaultChar, void* usedDefaultChar);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int ᜀ(uint codePage, uint flags, sbyte* text, int length, char* buffer, int bufferSize);

    /// <summary>
    /// Returns void, so nothing reports the outcome to the caller. The data goes as an untyped
    /// void*, which any pointer converts to.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void SetClipboardData(uint format, void* data, bool own);

    /// <summary>
    /// This overload and ᜀ(void*, void*, uint, uint, int) accept the same first four arguments,
    /// because a byte* converts to void*. For ᜀ(p, b, 1u, 2u, x), a pointer x binds here and an int
    /// x binds to the other.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(void* A_0, byte* A_1, uint A_2, uint A_3, void* A_4);

    /// <summary>
    /// Three arguments with a void* first select this overload. ᜀ(p, 0, 16u) binds here with value
    /// 0 and size 16, and the next overload takes only two arguments.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(void* destination, int value, uint size);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe bool ᜀ(void* A_0, uint A_1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(void* A_0, void* A_1, uint A_2, uint A_3, int A_4);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(ᜇ.ᜭ* A_0);

    /// <summary>
    /// Returns bool, while ᜁ(ᜉ.aa*, byte*, uint) returns void for identical parameters. The method
    /// name alone picks the routine.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe bool ᜀ(ᜉ.aa* A_0, byte* A_1, uint A_2);

    /// <summary>
    /// The ᜀ overloads with a single pointer (ᜇ.ᜭ*, ᜉ.u*, ᜉ.w*, ᜉ.ᝀ*) all accept a bare null
    /// equally, so ᜀ(null) is ambiguous and fails to compile. A null must be cast to the intended
    /// pointer type.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(ᜉ.u* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(ᜉ.w* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(ᜉ.z* A_0, int A_1, uint A_2, uint A_3);

    /// <summary>
    /// A ᜉ.z* argument with a uint binds here, because an identity match beats the implicit
    /// conversion to void* in ᜀ(void*, uint). If the variable were declared void*, the call would
    /// switch to that bool-returning overload, which compiles unnoticed only where the result is
    /// discarded.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe uint ᜀ(ᜉ.z* A_0, uint A_1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(ᜉ.ᜱ* A_0, byte* A_1, uint A_2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(ᜉ.ᝀ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(ᜉ.ᝁ* A_0, bool A_1);

    /// <summary>
    /// ᜅ and ᜉ have overloads with this same ᜉ.ᝁ*, byte*, uint list, and all three return void.
    /// Only the name distinguishes them.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(ᜉ.ᝁ* A_0, byte* A_1, uint A_2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(ᜉ.ᝁ* A_0, ᜉ.t* A_1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(ᜉ.ᝁ* A_0, ᜉ.ᝁ* A_1);

    /// <summary>
    /// ᜀ, ᜁ and ᜂ each have an overload with exactly this ᜉ.ᝁ*, ឞ*, bool, bool, uint list. The two
    /// adjacent bools can be swapped without a compile error.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(ᜉ.ᝁ* A_0, ឞ* A_1, bool A_2, bool A_3, uint A_4);

    /// <summary>
    /// The third argument is ᜌ.fk itself, not a pointer to it, unlike every other typed argument in
    /// this class.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(ᜌ.ᠢ* A_0, uint A_1, ᜌ.fk A_2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe uint ᜀ(ᜎ.ᡎ* A_0, uint A_1);

    /// <summary>
    /// Takes an EnhMetafile* and an int and returns a new EnhMetafile* value. The caller must keep
    /// track of both pointers, since the signature does not say whether they are the same.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe EnhMetafile* ᜀ(EnhMetafile* A_0, int A_1);

    /// <summary>
    /// Same shape as aix, a metafile pointer, a uint size and a buffer, except that this buffer is
    /// byte* and aix's is void*.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe uint GetEnhMetaFileBits(EnhMetafile* metafile, uint size, byte* buffer);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe Metafile* ᜀ(Metafile* source, sbyte* fileName);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int ᜀ(ᝅ* A_0, ᜉ.n* A_1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(Window* A_0, uint A_1);

    /// <summary>
    /// handleCount is a uint, while index-like arguments elsewhere in the ង* overloads are int.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(ង* deviceContext, HandleTable* handleTable, MetaRecord* record, uint handleCount);

    /// <summary>
    /// ᜀ(ង*, int) returns int and ᜀ(ង*, int, int) returns void. Argument count picks between them.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int ᜀ(ង* deviceContext, int index);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(ង* A_0, int A_1, int A_2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe ង* ᜀ(ង* referenceDc, sbyte* fileName, Rect* bounds, sbyte* description);

    /// <summary>
    /// Both arguments are void*, so any two pointers convert and a reversed source/destination
    /// order compiles.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe uint QuerySize(void* source, void* destination);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe ង* GetDC(int window);

    /// <summary>
    /// ᜁ has many single-pointer overloads (ad*, ag*, aj*, dz*, ea*, ee*, ei*, eo*, eq*, ᜉ.s*,
    /// ᜉ.t*, ᜉ.ៜ*, ᜎ.ᡎ*, the metafile types and more). A bare null matches them all and is
    /// ambiguous, so it must be cast.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜁ(ad* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜁ(ag* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜁ(aj* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜁ(dz* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜁ(ea* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜁ(ee* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜁ(ei* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜁ(eo* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜁ(eq* A_0);

    /// <summary>
    /// Same void*, int, void* shape as aot, so either name accepts the other's arguments.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int ᜁ(void* A_0, int A_1, void* A_2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜁ(ᜉ.aa* A_0, byte* A_1, uint A_2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜁ(ᜉ.s* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜁ(ᜉ.t* A_0);

    /// <summary>
    /// ᜁ, ᜃ, ᜅ and ᜇ each have an overload taking ᜉ.ᝁ*, uint, ឞ* and returning void. Only the name
    /// separates them.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜁ(ᜉ.ᝁ* A_0, uint A_1, ឞ* A_2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe uint ᜁ(ᜉ.ᝁ* A_0, ឞ* A_1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜁ(ᜉ.ᝁ* A_0, ឞ* A_1, bool A_2, bool A_3, uint A_4);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜁ(ᜉ.ៜ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜁ(ᜎ.ᡎ* A_0);

    /// <summary>
    /// ᜁ(EnhMetafile*) and ᜁ(Metafile*) both return int. Neither pointer type converts to the
    /// other, so the declared type of the argument fixes which one runs.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int ᜁ(EnhMetafile* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int ᜁ(Metafile* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜁ(ᝅ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜁ(ᝏ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜁ(ᝑ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int OpenClipboard(Window* owner);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜁ(ᡕ* A_0);

    /// <summary>
    /// ᜂ(sbyte*) and ᜃ(char*) both return int from a single text pointer, so switching text width
    /// means switching the method name as well.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int ᜂ(sbyte* A_0);

    /// <summary>
    /// Two uint parameters returning void*, like akl and alc. A swapped order compiles, and the
    /// result needs a cast and a null test.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void* ᜂ(uint A_0, uint A_1);

    /// <summary>
    /// ᜂ's single-pointer overloads (ᜉ.n*, ᜉ.s*, ᜉ.ᜱ*, ᜉ.ᝁ*, ᜎ.ᡎ*) make ᜂ(null) ambiguous, so a
    /// null argument needs a cast.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜂ(ᜉ.n* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜂ(ᜉ.s* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜂ(ᜉ.ᜱ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜂ(ᜉ.ᝁ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜂ(ᜉ.ᝁ* A_0, ឞ* A_1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜂ(ᜉ.ᝁ* A_0, ឞ* A_1, bool A_2, bool A_3, uint A_4);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜂ(ᜎ.ᡎ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int ᜃ(char* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜃ(ᜉ.aa* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜃ(ᜉ.ᝁ* A_0, uint A_1, ឞ* A_2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜃ(ᜉ.ᝁ* A_0, ឞ* A_1);

    /// <summary>
    /// Takes the same ᜌ.ᠢ* and uint as ajl but returns void instead of bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜃ(ᜌ.ᠢ* A_0, uint A_1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜃ(ᜎ.ᡎ* A_0);

    /// <summary>
    /// ᜄ(void*) and ᜅ(void*) both return int. A ᜉ.ᝁ* argument binds to the exact ᜄ(ᜉ.ᝁ*) or ᜅ(ᜉ.ᝁ*)
    /// overload, which returns void, so only pointers of other types reach these int-returning
    /// forms.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int ᜄ(void* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜄ(ᜉ.t* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜄ(ᜉ.ᝁ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜄ(ᜉ.ᝁ* A_0, ឞ* A_1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜄ(ᜎ.ᡎ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int ᜅ(void* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜅ(ᜉ.ᝁ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜅ(ᜉ.ᝁ* A_0, byte* A_1, uint A_2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜅ(ᜉ.ᝁ* A_0, uint A_1, ឞ* A_2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜆ(ᜉ.ᝁ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜆ(ᜌ.ᠢ.ᜀ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜇ(ᜉ.ᝁ* A_0, uint A_1, ឞ* A_2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜇ(ᜉ.ᝁ* A_0, ឞ* A_1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜈ(ᜌ.ᠢ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜉ(ᜉ.ᝁ* A_0, byte* A_1, uint A_2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜉ(ᜌ.ᠢ* A_0);

    /// <summary>
    /// ᜟ has this parameterless form and a ᜌ.ᠢ* form, chosen by argument count. ᜠ also takes no
    /// arguments.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜟ();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜟ(ᜌ.ᠢ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜠ();
}
