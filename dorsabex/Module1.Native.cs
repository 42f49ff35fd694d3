// Declarations of the native-half routines this part calls; their bodies are in the engine's native code, which this source does not hold.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Every declaration in both classes carries this same attribute pair. MethodCodeType.Native
    /// with MethodImplOptions.Unmanaged marks the body as native code bound inside the same image,
    /// so no DllImport lookup is involved. PreserveSig returns the native result exactly as
    /// declared, with no HRESULT-to-exception conversion. SuppressUnmanagedCodeSecurity drops the
    /// permission stack walk on each call, which matters only under .NET Framework code access
    /// security. Pointer arguments such as this Client* cross without marshalling, so a Client held
    /// inside a managed object must stay pinned with fixed for the whole call.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ActivateClient(Client* A_0);

    /// <summary>
    /// Both ints go by value, so nothing the native side does can change the caller's variables.
    /// With no return value, any outcome of this call can only be seen through other calls.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ApplyInsertMode(int A_0, int A_1);

    /// <summary>
    /// The pointer hands native code the caller's own RedrawState storage, so any write through it
    /// lands in that struct. RequestFullRedraw and RequestRedraw take the same pointer type, so
    /// passing one address to all three makes them reach one RedrawState.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void CancelRedraw(Native.TextFrame.RedrawState* A_0);

    /// <summary>
    /// MarshalAs U1 fixes the bool at one byte, 1 for true and 0 for false, instead of the
    /// four-byte width bool gets by default. The int argument and the int result both pass
    /// unconverted.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int ChooseMode([MarshalAs(UnmanagedType.U1)] bool A_0, int A_1);

    /// <summary>
    /// This is the only method here taking Native.Selection.Flags*, while HitTest takes the
    /// enclosing Native.Selection*. Pointers to different struct types never convert implicitly, so
    /// one cannot be passed where the other is expected.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ClearCaretFlags(Native.Selection.Flags* A_0);

    /// <summary>
    /// TextFrame* is shared with many declarations here, but the second argument is signed. An
    /// unsigned value such as a GetMetric result needs an explicit cast, and unchecked
    /// (int)4294967295u arrives as -1.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ClearInputState(Native.TextFrame* A_0, int A_1);

    /// <summary>
    /// ClearPending, SetPending, SetCompactMode and IsUpdateLocked all take a
    /// Native.TextFrame.StateFlags*. Only IsUpdateLocked returns anything, so it is the one
    /// declared way here to read a value back from that struct.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ClearPending(Native.TextFrame.StateFlags* A_0);

    /// <summary>
    /// Argument and result are both unsigned. A negative int index must be cast first, and under
    /// unchecked conversion (uint)(-1) arrives as 4294967295, the largest value, with no error from
    /// the compiler or runtime.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe uint ConvertIndex(Formatter* A_0, uint A_1);

    /// <summary>
    /// Any pointer type converts implicitly to void*, so both pointer arguments accept typed
    /// pointers without casts, and the compiler cannot notice if they are swapped. The length is a
    /// uint: a long length needs a cast, and unchecked (uint)4294967296L becomes 0.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void CopyBytes(void* A_0, void* A_1, uint A_2);

    /// <summary>
    /// Both parameters have the same LineInfo.Flags* type, so the compiler cannot check their
    /// order, and passing one address for both is accepted by the declaration.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void CopyFlags(Native.LineInfo.Flags* A_0, Native.LineInfo.Flags* A_1);

    /// <summary>
    /// The result and the third argument are both one-byte booleans under MarshalAs U1. On return,
    /// a zero byte reads as false and any other byte as true, so a native result of 2 still yields
    /// true.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool CreateBase(FrameBase* A_0, CreateParameters* A_1, [MarshalAs(UnmanagedType.U1)] bool A_2);

    /// <summary>
    /// The result is a raw RenderContext* that the garbage collector neither tracks nor reclaims.
    /// The pointer type admits null, which only an explicit comparison can rule out before
    /// dereferencing. ReleaseRenderContext takes a TextFrame*, not this pointer type, so the two
    /// calls are not paired by type.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe RenderContext* CreateRenderContext(int A_0, uint A_1, uint A_2);

    /// <summary>
    /// Dispatch has the same shape as InvokeCallback (int, struct pointer, int), but their pointer
    /// types differ, Args* here and CallbackArgs* there. A buffer built for one cannot be passed to
    /// the other without an explicit cast.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void Dispatch(int A_0, Args* A_1, int A_2);

    /// <summary>
    /// Document* is shared with GetDocumentId, RefreshDocument and ResetDocument. This method and
    /// RefreshDocument return one-byte booleans, GetDocumentId returns a raw int, and ResetDocument
    /// returns nothing.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool DocumentHasSelection(Document* A_0);

    /// <summary>
    /// The int result comes back as-is under PreserveSig. Negative values are representable and
    /// reach the caller unchanged.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int GetDocumentId(Document* A_0);

    /// <summary>
    /// The result is an untyped void*, which must be cast to a concrete pointer type before any
    /// member access, and the compiler cannot check that cast. It can go straight to
    /// Invalidate(void*) or IsValid(void*), because those also take void*.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void* GetFirstPane(Native.TextFrame* A_0);

    /// <summary>
    /// The count comes back as uint, so subtraction wraps rather than going negative: in unchecked
    /// code, a result of 0 minus 1u gives 4294967295, which matters wherever this value bounds a
    /// descending loop.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe uint GetItemCount(Editor.View* A_0);

    /// <summary>
    /// One signed int goes in and one comes out, both by value with no conversion. As a Module1
    /// member, unqualified calls from inside Module1 bind to this declaration.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int GetKeyState(int A_0);

    /// <summary>
    /// GetFirstPane, GetSecondPane, GetLeadingRuler and GetTrailingRuler all map a TextFrame* to a
    /// void*. Only the name tells them apart, so a call to the wrong one still compiles.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void* GetLeadingRuler(Native.TextFrame* A_0);

    /// <summary>
    /// Both the selector and the result are unsigned. A negative int selector needs an explicit
    /// cast, and unchecked (uint)(-2) arrives as 4294967294.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe uint GetMetric(Native.TextFrame* A_0, uint A_1);

    /// <summary>
    /// GetModeValue, GetScrollValue, HasSecondary and IsListMode all read through an
    /// Editor.Options*. The first two return raw ints and the last two return one-byte booleans.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int GetModeValue(Editor.Options* A_0);

    /// <summary>
    /// SetScrollValue takes a Scroller*, not an Editor.Options*, so a value read here cannot be
    /// written back through the same pointer. The int is signed on both sides.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int GetScrollValue(Editor.Options* A_0);

    /// <summary>
    /// This has the same signature as GetFirstPane, and the returned void* must be cast before use.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void* GetSecondPane(Native.TextFrame* A_0);

    /// <summary>
    /// The result comes back by value as Formatter.State rather than through a pointer, so the
    /// caller needs no storage of its own to receive it.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe Formatter.State GetState(Formatter* A_0);

    /// <summary>
    /// The length is unsigned. When it is compared with a signed int, C# promotes both operands to
    /// long, so a negative int is always less than any length returned here.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe uint GetTextLength(Formatter* A_0);

    /// <summary>
    /// The returned void* is not tracked by the garbage collector and needs a cast before any
    /// member access, as with GetLeadingRuler.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void* GetTrailingRuler(Native.TextFrame* A_0);

    /// <summary>
    /// This returns a one-byte boolean from an Editor.Options*, and IsListMode has exactly the same
    /// signature.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool HasSecondary(Editor.Options* A_0);

    /// <summary>
    /// The two ints are signed, so negative values pass through unchanged, and the trailing bool is
    /// one byte wide. The signature declares no sentinel for the uint result, so any meaning of
    /// particular values rests on the native code.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe uint HitTest(Native.Selection* A_0, int A_1, int A_2, [MarshalAs(UnmanagedType.U1)] bool A_3);

    /// <summary>
    /// Insert takes the same two pointers as SetContent but returns a one-byte bool, where
    /// SetContent returns nothing. Only this call lets the caller branch on the outcome.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Insert(Formatter* A_0, InsertData* A_1);

    /// <summary>
    /// Every pointer type converts implicitly to void*, so a one-argument call with any pointer, an
    /// Editor.View* included, binds to this overload. Reaching the View overload takes all three
    /// arguments.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void Invalidate(void* A_0);

    /// <summary>
    /// The first argument must be exactly an Editor.View*. A null literal is accepted for the Area*
    /// because null converts to any pointer type.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void Invalidate(Editor.View* A_0, Area* A_1, uint A_2);

    /// <summary>
    /// InvalidateRegion takes the same TextFrame* and UpdateRegion* pair as UpdateCaret and
    /// UpdateSelection, but without their bool and int arguments.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void InvalidateRegion(Native.TextFrame* A_0, UpdateRegion* A_1);

    /// <summary>
    /// The two ints sit on either side of the CallbackArgs*, and both pass by value.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void InvokeCallback(int A_0, CallbackArgs* A_1, int A_2);

    /// <summary>
    /// ViewBase* is also taken by TestState and UpdateBase. C# pointer types have no inheritance
    /// conversions, so a pointer to another struct such as Editor.View* cannot be passed here
    /// without an explicit cast.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsActive(ViewBase* A_0);

    /// <summary>
    /// IsBlank shares the exact signature (void*, uint) and the one-byte bool result with overloads
    /// of ᜀ, ᜁ and ᜂ below, so only the method name selects which native routine runs.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsBlank(void* A_0, uint A_1);

    /// <summary>
    /// The Formatter* methods here split into bool checks (IsEditing, IsPageMode, SetOption,
    /// Insert) and value reads (GetState, GetTextLength, ConvertIndex). None of them takes a
    /// Formatter**, so none can replace the caller's pointer variable.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsEditing(Formatter* A_0);

    /// <summary>
    /// This reads from the same LineInfo.Flags type that CopyFlags takes twice, and the result is a
    /// one-byte bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsHidden(Native.LineInfo.Flags* A_0);

    /// <summary>
    /// ShowsRulers takes the same Native.FrameStyle* and returns the same one-byte bool, so a call
    /// to one in place of the other compiles unnoticed.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsHorizontal(Native.FrameStyle* A_0);

    /// <summary>
    /// The result is one byte: a native 0 reads as false and every other byte value as true.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsListMode(Editor.Options* A_0);

    /// <summary>
    /// Editor.View* appears in eleven declarations here, and this method and Recompute are the only
    /// two of them that return a bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsLocked(Editor.View* A_0);

    /// <summary>
    /// The result is a one-byte bool under MarshalAs U1, like the other Formatter* checks.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsPageMode(Formatter* A_0);

    /// <summary>
    /// The bool is returned by value, so it is a snapshot that later SetPending or ClearPending
    /// calls on the same StateFlags do not update.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsUpdateLocked(Native.TextFrame.StateFlags* A_0);

    /// <summary>
    /// Any pointer converts to void* without a cast, so the void* results of the pane and ruler
    /// getters can be passed directly, and a null literal also compiles.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsValid(void* A_0);

    /// <summary>
    /// Unlike the bool checks here, the result is a full int with no conversion. A comparison with
    /// 1 treats a native result of 2 as failure, while a test against 0 treats it as success.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int IsValidClient(Client* A_0);

    /// <summary>
    /// Like IsValidClient, this returns an unconverted int. The argument is a plain signed int, so
    /// no pointer or pinning is involved.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int IsValidHandle(int A_0);

    /// <summary>
    /// This returns a one-byte bool from the TextFrame* that the pane, ruler and metric getters
    /// also take.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsVisible(Native.TextFrame* A_0);

    /// <summary>
    /// LoadEntry, RefreshEntry and RefreshLayout share the signature (Editor.View*) with no result.
    /// A swapped call compiles, and no return value reports failure.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void LoadEntry(Editor.View* A_0);

    /// <summary>
    /// The (uint, uint, int, int) tail matches SendNotification's and that of two ᜀ overloads
    /// below. This form returns nothing and has no int* through which a value could come back.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void Notify(Editor.View* A_0, uint A_1, uint A_2, int A_3, int A_4);

    /// <summary>
    /// This takes a pointer to the nested View.DirtyFlags type, not to the View itself. An
    /// Editor.View* does not convert to it, so the caller needs the address of that DirtyFlags
    /// storage directly.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void NotifyDirty(Editor.View.DirtyFlags* A_0);

    /// <summary>
    /// A signed int goes in and out by value, so the result needs no caller-side storage, unlike
    /// the int* outputs of SendNotification.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int QueryInsertMode(int A_0);

    /// <summary>
    /// This is one of two Editor.View* calls with a bool result, and its returned byte reads as
    /// true whenever it is nonzero.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Recompute(Editor.View* A_0);

    /// <summary>
    /// The flag crosses as a single byte, 1 for true and 0 for false.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void Reformat(Native.TextFrame* A_0, [MarshalAs(UnmanagedType.U1)] bool A_1);

    /// <summary>
    /// RefreshDocument returns a one-byte bool, whereas ResetDocument on the same Document* returns
    /// nothing.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool RefreshDocument(Document* A_0);

    /// <summary>
    /// This has the same signature as LoadEntry and RefreshLayout, with nothing returned.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void RefreshEntry(Editor.View* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void RefreshLayout(Editor.View* A_0);

    /// <summary>
    /// The pointer is passed by value, so whatever native code does with the Attributes storage,
    /// the caller's own pointer variable still holds its old address afterwards.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ReleaseAttributes(Native.Attributes* A_0);

    /// <summary>
    /// This takes the TextFrame*, not the RenderContext* that CreateRenderContext returns, so
    /// nothing in the types ties the two calls together.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ReleaseRenderContext(Native.TextFrame* A_0);

    /// <summary>
    /// The double pointer lets native code reach the Resource and also overwrite the caller's
    /// Resource* variable. The caller passes &amp;variable and reads that variable again afterwards
    /// instead of reusing an earlier copy.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ReleaseResource(Resource** A_0);

    /// <summary>
    /// RequestFullRedraw, RequestRedraw and CancelRedraw take the same RedrawState* and return
    /// nothing, so only their names tell them apart.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void RequestFullRedraw(Native.TextFrame.RedrawState* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void RequestRedraw(Native.TextFrame.RedrawState* A_0);

    /// <summary>
    /// This is the only method here taking a Native.PageInfo*, and as a void call it reports
    /// nothing back.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void Reset(Native.PageInfo* A_0);

    /// <summary>
    /// This is the only declaration taking an Editor.Cache*, and it has no result.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ResetCache(Editor.Cache* A_0);

    /// <summary>
    /// ResetDocument returns nothing, unlike RefreshDocument, which returns a one-byte bool for the
    /// same Document*.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ResetDocument(Document* A_0);

    /// <summary>
    /// The ushort overload below wins for int literals, so reaching this uint form with small
    /// constants needs a u suffix or cast on both last arguments. In Select(v, 0, 1u, 2u), the uint
    /// constants do not convert to ushort, which leaves only this overload.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void Select(Editor.View* A_0, int A_1, uint A_2, uint A_3);

    /// <summary>
    /// For int constants within ushort range, as in Select(v, 0, 1, 2), overload resolution prefers
    /// this form, because ushort converts implicitly to uint. A constant above 65535, such as
    /// 70000, rules this form out and selects the uint one. Non-constant int variables match
    /// neither overload without casts.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void Select(Editor.View* A_0, int A_1, ushort A_2, ushort A_3);

    /// <summary>
    /// The int* lets native code write an int into the caller's storage. C# treats a local as
    /// definitely assigned once its address is taken with &amp;, so the compiler will not flag a
    /// later read even if native code never wrote there. SendToHandle has the same tail after its
    /// WindowHandle*.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool SendNotification(int A_0, uint A_1, uint A_2, int A_3, int* A_4);

    /// <summary>
    /// The bool crosses as a single byte under MarshalAs U1.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void SetAttached(Editor.View* A_0, [MarshalAs(UnmanagedType.U1)] bool A_1);

    /// <summary>
    /// This takes the StateFlags* alone, with no value argument, and returns nothing.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void SetCompactMode(Native.TextFrame.StateFlags* A_0);

    /// <summary>
    /// SetContent takes the same Formatter* and InsertData* as Insert but returns no result.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void SetContent(Formatter* A_0, InsertData* A_1);

    /// <summary>
    /// The option goes in as a signed int, and a one-byte bool comes back.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool SetOption(Formatter* A_0, int A_1);

    /// <summary>
    /// SetPending has the same signature as ClearPending and SetCompactMode, so a swapped call
    /// compiles.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void SetPending(Native.TextFrame.StateFlags* A_0);

    /// <summary>
    /// This is the only declaration taking a Scroller*, and the value goes in as a signed int.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void SetScrollValue(Scroller* A_0, int A_1);

    /// <summary>
    /// This returns a one-byte bool read from the Native.FrameStyle*.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ShowsRulers(Native.FrameStyle* A_0);

    /// <summary>
    /// The uint* points into caller storage, so native code can read or write a uint there
    /// alongside the bool result. CheckState in dorsabex.Module1 has the same shape over a
    /// WindowBase*.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool TestState(ViewBase* A_0, uint* A_1);

    /// <summary>
    /// This is the only ViewBase* declaration with no result.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void UpdateBase(ViewBase* A_0);

    /// <summary>
    /// UpdateCaret has the same parameter list as UpdateSelection, so only the name tells them
    /// apart, and the one-byte bool comes before the int.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void UpdateCaret(Native.TextFrame* A_0, UpdateRegion* A_1, [MarshalAs(UnmanagedType.U1)] bool A_2, int A_3);

    /// <summary>
    /// The same argument order applies as for UpdateCaret: frame, region, one-byte bool, then
    /// signed int.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void UpdateSelection(Native.TextFrame* A_0, UpdateRegion* A_1, [MarshalAs(UnmanagedType.U1)] bool A_2, int A_3);

    /// <summary>
    /// ᜋ.ទ.ᜀ is nested under ᜋ.ទ, and a ᜋ.ទ* does not convert to ᜋ.ទ.ᜀ*, so the caller must hold
    /// the nested value's own address. acf, ᜄ and overloads of ᜀ and ᜁ take this pointer type.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void acf(ᜋ.ទ.ᜀ* A_0);

    /// <summary>
    /// acn and act share this signature, a ᜋ.ភ* in and a void* out, so only the name separates
    /// them, and the result needs a cast before use.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void* acn(ᜋ.ភ* A_0);

    /// <summary>
    /// The returned void* is not tracked by the garbage collector, so its lifetime is not tied to
    /// any managed reference.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void* act(ᜋ.ភ* A_0);

    /// <summary>
    /// ITXHost* is taken here, by ql, which returns a one-byte bool, and by the ᜁ overload that
    /// adds a uint and an int.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void adj(ITXHost* A_0);

    /// <summary>
    /// This takes the nested ᜋ.ឍ.ᜀ*, while one ᜀ overload below takes the outer ᜋ.ឍ*, and the
    /// compiler treats the two pointer types as unrelated.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void aej(ᜋ.ឍ.ᜀ* A_0);

    /// <summary>
    /// ᜋ.ផ.ᜁ* is taken by aep, ᜄ, ᜅ and ᜆ, which return one-byte bools, and by ahl and bool-taking
    /// overloads of ᜀ, ᜅ and ᜆ, which return nothing.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool aep(ᜋ.ផ.ᜁ* A_0);

    /// <summary>
    /// afc, afe and afh have an identical signature, a ᜋ.ភ.ᜀ* in and a one-byte bool out, so the
    /// compiler cannot catch one used for another.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool afc(ᜋ.ភ.ᜀ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool afe(ᜋ.ភ.ᜀ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool afh(ᜋ.ភ.ᜀ* A_0);

    /// <summary>
    /// ago, agx, ahs and ᜍ all take a lone ᜋ.ភ* and return nothing.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ago(ᜋ.ភ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void agx(ᜋ.ភ* A_0);

    /// <summary>
    /// agy is the only ᜋ.ភ* declaration here with an int result, and both int values pass by value
    /// with no conversion.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int agy(ᜋ.ភ* A_0, int A_1);

    /// <summary>
    /// ahl takes a lone ᜋ.ផ.ᜁ* and returns nothing, unlike aep, which returns a bool for the same
    /// pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ahl(ᜋ.ផ.ᜁ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ahs(ᜋ.ភ* A_0);

    /// <summary>
    /// aik has the same signature as the ᜁ overload on (ᜍ.ch*, uint). ᜍ.ch* also appears in the
    /// one-argument bool methods ᜉ, ᜋ, ᜌ and ᜎ.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool aik(ᜍ.ch* A_0, uint A_1);

    /// <summary>
    /// This is the only declaration taking a txHelpState*, and its result is a one-byte bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ait(txHelpState* A_0);

    /// <summary>
    /// txButtonState* is taken alone by aiz, ᜁ, ᜌ, ᜍ and ᜎ, which return nothing, and by aja, ano
    /// and ans, which return one-byte bools. No declaration pairs it with a second argument.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void aiz(txButtonState* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool aja(txButtonState* A_0);

    /// <summary>
    /// aje, ajh, ajj, alb and one ald overload share this exact signature. ᜍ.ck.ᜀ is nested in
    /// ᜍ.ck, and a ᜍ.ck* cannot be passed where ᜍ.ck.ᜀ* is expected.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool aje(ᜍ.ck.ᜀ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ajh(ᜍ.ck.ᜀ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ajj(ᜍ.ck.ᜀ* A_0);

    /// <summary>
    /// ajp, ms and one mr overload take a lone TXWindow* and return nothing.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ajp(TXWindow* A_0);

    /// <summary>
    /// ajr is overloaded on the pointer type with the ᜍ.ck* form below, and both return uint, so
    /// the argument's static pointer type alone picks the native routine. A bare null is ambiguous
    /// and fails to compile until cast, as in ajr((TXWindow*)null, 0).
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe uint ajr(TXWindow* A_0, uint A_1);

    /// <summary>
    /// ajs takes the same ᜍ.ck* and uint as this overload but returns nothing.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe uint ajr(ᜍ.ck* A_0, uint A_1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ajs(ᜍ.ck* A_0, uint A_1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool alb(ᜍ.ck.ᜀ* A_0);

    /// <summary>
    /// ald is overloaded with the ᜍ.ck.ᜀ* form below, and both return one-byte bools. As with ajr,
    /// a null argument needs a cast to choose between them.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ald(txButtonFlags* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ald(ᜍ.ck.ᜀ* A_0);

    /// <summary>
    /// amb and amh share this signature, and amu adds a one-byte bool argument.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool amb(ᜍ.ck* A_0);

    /// <summary>
    /// The result is a typed ᝂ*, the same type the ᜃ(int, void*, int) overload returns, and the
    /// garbage collector tracks neither.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe ᝂ* amd(ᜍ.ck* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool amh(ᜍ.ck* A_0);

    /// <summary>
    /// The result comes back by value as txButtonId. The tagPOINT* is a plain address, so a
    /// tagPOINT local passes as &amp;local with no fixed statement.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe txButtonId amj(TXWindow* A_0, tagPOINT* A_1);

    /// <summary>
    /// Both the bool argument and the bool result are one byte wide under MarshalAs U1.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool amu(ᜍ.ck* A_0, [MarshalAs(UnmanagedType.U1)] bool A_1);

    /// <summary>
    /// A tagRECT local can be passed as &amp;local, but a tagRECT field of a class instance must be
    /// pinned with fixed before its address is taken.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool amy(TXWindow* A_0, int A_1, tagRECT* A_2);

    /// <summary>
    /// The ᜀ(int, int) overload takes the same parameters, but that overload returns an int while
    /// amz returns nothing.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void amz(int A_0, int A_1);

    /// <summary>
    /// anb has exactly the signature of the ᜁ(WindowHandle*, int) overload below, uint result
    /// included.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe uint anb(WindowHandle* A_0, int A_1);

    /// <summary>
    /// anh and ani share this signature. ᝁ* is also the first parameter of many ᜀ overloads that
    /// differ only in their trailing arguments.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool anh(ᝁ* A_0, uint A_1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ani(ᝁ* A_0, uint A_1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ano(txButtonState* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ans(txButtonState* A_0);

    /// <summary>
    /// The GXCHARSET argument is passed by value. The byte* can address a byte[] pinned with fixed
    /// or stackalloc memory.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void anx(GXString* A_0, byte* A_1, GXCHARSET A_2);

    /// <summary>
    /// aob and aoc have the identical signature (int, ah*, int) with no result.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void aob(int A_0, ah* A_1, int A_2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void aoc(int A_0, ah* A_1, int A_2);

    /// <summary>
    /// aod, aog, zt, zv and ᜊ all take one int and return one int, so the compiler accepts any of
    /// them where another was meant.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int aod(int A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int aog(int A_0);

    /// <summary>
    /// This returns an untyped void* from a single int, and the result needs a cast before any
    /// member access.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void* aoh(int A_0);

    /// <summary>
    /// The int comes before the WindowHandle*, the reverse of anb. A literal 0 in the pointer
    /// position does not compile, because C# has no implicit conversion from an int constant to a
    /// pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int aov(int A_0, WindowHandle* A_1);

    /// <summary>
    /// Both arguments are unsigned, so int values need casts, and under unchecked conversion
    /// (uint)(-1) becomes 4294967295.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void* aow(uint A_0, uint A_1);

    /// <summary>
    /// aoy, qa and the one-int ᜀ overload share the signature (int) with no result.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void aoy(int A_0);

    /// <summary>
    /// The argument is signed and the result unsigned. Storing the result in an int needs an
    /// explicit cast, and results above 2147483647 turn negative under unchecked conversion, so
    /// 4294967295 becomes -1.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe uint ape(int A_0);

    /// <summary>
    /// mq has three overloads: this one and the ᜍ.ck.ᜀ* form return nothing, while the ᝁ* form
    /// returns a one-byte bool. A statement like bool r = mq(p) compiles only when p is a ᝁ*.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void mq(ᜍ.ck* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void mq(ᜍ.ck.ᜀ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool mq(ᝁ* A_0);

    /// <summary>
    /// mr follows the same pattern as mq: the TXWindow* overload returns nothing and the ᝁ*
    /// overload returns a bool, so the result type follows the argument's pointer type.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void mr(TXWindow* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool mr(ᝁ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ms(TXWindow* A_0);

    /// <summary>
    /// mw, mx, ᜈ and the ᝁ* overloads of mq, mr and nc all take a lone ᝁ* and return a one-byte
    /// bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool mw(ᝁ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool mx(ᝁ* A_0);

    /// <summary>
    /// na, nc and ᜡ take a lone ᜋ.ភ.ᜀ* and return nothing, whereas afc, afe and afh return bools
    /// for the same pointer type.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void na(ᜋ.ភ.ᜀ* A_0);

    /// <summary>
    /// nc is overloaded with the ᝁ* form below, which returns a bool, whereas this form returns
    /// nothing.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void nc(ᜋ.ភ.ᜀ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool nc(ᝁ* A_0);

    /// <summary>
    /// This returns an untyped void* from a GXStringBlock*. ᜃ takes the same pointer and returns
    /// nothing.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void* pe(GXStringBlock* A_0);

    /// <summary>
    /// pp takes and returns unsigned values. pu shares its argument type but returns nothing.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe uint pp(uint A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void pu(uint A_0);

    /// <summary>
    /// pz and the one-argument void* overloads of ᜁ and ᜂ have identical signatures. Any pointer
    /// converts to void*, so a call with any pointer compiles against all three.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void pz(void* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void qa(int A_0);

    /// <summary>
    /// This returns a one-byte bool from an ITXHost*, and adj takes the same pointer with no
    /// result.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ql(ITXHost* A_0);

    /// <summary>
    /// qu and ᜄ both take a GXCodec*, but qu returns a one-byte bool and ᜄ returns nothing.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool qu(GXCodec* A_0);

    /// <summary>
    /// This is the only declaration taking a ᝃ*.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void qx(ᝃ* A_0);

    /// <summary>
    /// ᝇ* is the first parameter of rm, ro, ᜇ, ᜊ and several ᜀ overloads, and this one pairs it
    /// with a ᜣ*.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void rm(ᝇ* A_0, ᜣ* A_1);

    /// <summary>
    /// This returns a one-byte bool for a ᝇ* and a WindowHandle*. The two pointer types differ, so
    /// swapping them does not compile.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ro(ᝇ* A_0, WindowHandle* A_1);

    /// <summary>
    /// ᜈ.ᝈ* is also taken by a ᜁ overload that returns a one-byte bool. Here ᜈ is resolved as a
    /// type, because type positions only look up types, never methods.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ru(ᜈ.ᝈ* A_0, ᝉ* A_1);

    /// <summary>
    /// sj, sk, sn, td and tm take no arguments, so their results can depend only on state the
    /// native side reaches by itself, and two calls in a row are not bound to agree.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int sj();

    /// <summary>
    /// sk and sn share the signature () with a uint result.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe uint sk();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe uint sn();

    /// <summary>
    /// td and tm share the signature () with a one-byte bool result.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool td();

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool tm();

    /// <summary>
    /// This is the only declaration taking a ᜆ.ᝀ*. ᜆ is resolved as a type here, since type names
    /// ignore methods, so the ᜆ methods of this class do not interfere.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ud(ᜆ.ᝀ* A_0);

    /// <summary>
    /// uh is the only ᝁ* declaration with a uint result; every other one returns a bool or nothing.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe uint uh(ᝁ* A_0);

    /// <summary>
    /// ᜉ.ᝧ* is taken by wc, wf, zh and five ᜀ and ᜂ overloads, and wc is the only one of them that
    /// returns a bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool wc(ᜉ.ᝧ* A_0);

    /// <summary>
    /// wf differs from ᜀ(ᜉ.ᝧ*, uint) only in its name and the signedness of its second argument. A
    /// negative int such as -1 reaches wf without a cast but would need (uint) to reach the other.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe uint wf(ᜉ.ᝧ* A_0, int A_1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void zh(ᜉ.ᝧ* A_0);

    /// <summary>
    /// zq, ᜁ(int) and ᜂ(int) share the signature (int) with a one-byte bool result.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool zq(int A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int zt(int A_0);

    /// <summary>
    /// The result is a typed ᜡ*. ᜡ* appears as a parameter in many declarations below, so this
    /// result type-checks wherever ᜡ* is expected.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe ᜡ* zu(int A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int zv(int A_0);

    /// <summary>
    /// ᜀ has dozens of overloads, and the compiler picks among them by argument count, pointer
    /// types and constant conversions. Adding or changing one can silently rebind existing calls or
    /// make them ambiguous.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ᜀ(TXWindowBase* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(int A_0);

    /// <summary>
    /// This takes the outer ᜋ.ឍ* and returns an int. The nested ᜋ.ឍ.ᜀ* taken by aej is a different
    /// pointer type.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int ᜀ(ᜋ.ឍ* A_0);

    /// <summary>
    /// This is the only declaration whose first parameter is an ah*, and it returns a one-byte
    /// bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ᜀ(ah* A_0, int A_1);

    /// <summary>
    /// amz accepts the same calls, but ᜀ(1, 2) returns an int while amz(1, 2) returns nothing.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int ᜀ(int A_0, int A_1);

    /// <summary>
    /// Together with the (int, ᜡ*) and (int, ᜣ*) overloads below, a call such as ᜀ(0, null) is
    /// ambiguous among three pointer types and fails to compile until null is cast.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(int A_0, ᜋ.យ* A_1);

    /// <summary>
    /// This accepts the ᜡ* that zu returns and has no result, unlike the ᜣ* overload, which returns
    /// an int.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(int A_0, ᜡ* A_1);

    /// <summary>
    /// ᜁ(int, ᜣ*) has the same signature and also returns an int.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int ᜀ(int A_0, ᜣ* A_1);

    /// <summary>
    /// Both arguments are plain addresses, so locals pass as &amp;local, while fields of heap
    /// objects must be pinned with fixed first.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ᜀ(tagPOINT* A_0, tagRECT* A_1);

    /// <summary>
    /// For a ᜡ* argument p, ᜀ(p, 5) binds to the (ᜡ*, int) overload, since identity conversions
    /// beat the void* and constant-to-uint ones, and returns an int. ᜀ(p, 5u) rules that overload
    /// out and lands here, returning a bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ᜀ(void* A_0, uint A_1);

    /// <summary>
    /// An exact ᜉ.ᝧ* argument beats the (void*, uint) overload, so ᜀ(q, 5) with q a ᜉ.ᝧ* returns a
    /// uint from here rather than a bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe uint ᜀ(ᜉ.ᝧ* A_0, uint A_1);

    /// <summary>
    /// This differs from acf by its extra uint, and the pointer still has to be the nested ᜋ.ទ.ᜀ*.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(ᜋ.ទ.ᜀ* A_0, uint A_1);

    /// <summary>
    /// The bool crosses as one byte, and the call has no result.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(ᜋ.ផ.ᜁ* A_0, [MarshalAs(UnmanagedType.U1)] bool A_1);

    /// <summary>
    /// ᜋ.ម* appears first here and in the (ᜋ.ម*, uint, bool) overload, and second in ᜈ, ᜉ and one ᜀ
    /// overload, each after a ᜋ.ភ*.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ᜀ(ᜋ.ម* A_0, int A_1);

    /// <summary>
    /// This is the only declaration taking a ᜋ.វ*.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(ᜋ.វ* A_0, int A_1);

    /// <summary>
    /// This is the only declaration taking a ᜍ.cj.ᜂ*, and it returns a one-byte bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ᜀ(ᜍ.cj.ᜂ* A_0, uint A_1);

    /// <summary>
    /// This returns an unconverted int from a ᜍ.ck* and an af*.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int ᜀ(ᜍ.ck* A_0, af* A_1);

    /// <summary>
    /// char* addresses 16-bit UTF-16 units. A managed string provides one through fixed (char* c =
    /// s), and the pin lasts only inside that block, so the call must happen there.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ᜀ(ᜍ.ck* A_0, char* A_1);

    /// <summary>
    /// This is the overload that ᜀ(p, 5) reaches for a ᜡ* p. Its int result differs from the bool
    /// of the (void*, uint) overload.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int ᜀ(ᜡ* A_0, int A_1);

    /// <summary>
    /// This returns a one-byte bool, and it is the only ᝁ* overload whose second parameter is a
    /// pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ᜀ(ᝁ* A_0, ah* A_1);

    /// <summary>
    /// Three distinct pointer types make the argument order compiler-checked, and the byte* can be
    /// pinned array or stackalloc memory.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(GXStringData* A_0, byte* A_1, GXStringBlock* A_2);

    /// <summary>
    /// This differs from amy by putting the tagRECT* second and ending with a uint, and it returns
    /// nothing.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(TXWindow* A_0, tagRECT* A_1, uint A_2);

    /// <summary>
    /// Three distinct pointer types are taken with no result.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(TXWindow* A_0, txPaintContext* A_1, txButton* A_2);

    /// <summary>
    /// ᜀ(0, 0, 0u) binds here and returns a void*. ᜀ(null, 0, 0u) binds to the (void*, int, uint)
    /// overload, because null does not convert to int and 0 does not convert to a pointer. ᜀ(p, q,
    /// 0u) with two pointers binds to the (void*, void*, uint) overload.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void* ᜀ(int A_0, int A_1, uint A_2);

    /// <summary>
    /// This has the same parameter list as FillMemory in dorsabex.Module1, but the two sit in
    /// different classes, so the class named at the call decides which runs.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(void* A_0, int A_1, uint A_2);

    /// <summary>
    /// The parameters match CopyBytes and the ᜁ(void*, void*, uint) overload, but this one returns
    /// an int.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int ᜀ(void* A_0, void* A_1, uint A_2);

    /// <summary>
    /// ᜋ.ន* also ends the longer ᜋ.ភ* overloads below, and ᜁ pairs it with a ᜋ.ប*.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(ᜋ.ភ* A_0, ah* A_1, ᜋ.ន* A_2);

    /// <summary>
    /// Two adjacent one-byte bools take the arguments, so swapping them compiles without complaint.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ᜀ(ᜋ.ភ* A_0, [MarshalAs(UnmanagedType.U1)] bool A_1, [MarshalAs(UnmanagedType.U1)] bool A_2);

    /// <summary>
    /// Compared with the (ᜋ.ម*, int) overload, the uint here plus the bool give this form its own
    /// arity, and it returns nothing rather than a bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(ᜋ.ម* A_0, uint A_1, [MarshalAs(UnmanagedType.U1)] bool A_2);

    /// <summary>
    /// ᜀ(p, null, 0u) binds here rather than to the bool overload below, because null does not
    /// convert to bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(ᜍ.ck* A_0, be* A_1, uint A_2);

    /// <summary>
    /// The bool crosses as one byte, and the trailing uint needs a cast from int values.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(ᜍ.ck* A_0, [MarshalAs(UnmanagedType.U1)] bool A_1, uint A_2);

    /// <summary>
    /// This has the same two pointers as the (ᝇ*, ᜡ*, ᜣ*) overloads but no leading ᝇ*.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(ᜡ* A_0, ᜣ* A_1, uint A_2);

    /// <summary>
    /// ᜀ(x, 5, 7) with int literals binds here. The constant 7 converts to uint, while the (uint,
    /// bool) and (uint, int*) overloads cannot accept 7.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ᜀ(ᝁ* A_0, int A_1, uint A_2);

    /// <summary>
    /// This is reached only with a true bool in third place, since no numeric value converts to
    /// bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ᜀ(ᝁ* A_0, uint A_1, [MarshalAs(UnmanagedType.U1)] bool A_2);

    /// <summary>
    /// The int* gives native code caller storage to write into, and the same definite-assignment
    /// rule as for SendNotification applies to the local passed here.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ᜀ(ᝁ* A_0, uint A_1, int* A_2);

    /// <summary>
    /// The int and the one-byte bool both pass by value, and there is no result.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(ᝇ* A_0, int A_1, [MarshalAs(UnmanagedType.U1)] bool A_2);

    /// <summary>
    /// The (ᝇ*, ᜡ*, ᜣ*, uint) overload differs only by the trailing uint, so dropping that argument
    /// silently switches routines.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(ᝇ* A_0, ᜡ* A_1, ᜣ* A_2);

    /// <summary>
    /// ah* appears third here, after two ints, and the trailing uint needs a cast from int values.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(int A_0, int A_1, ah* A_2, uint A_3);

    /// <summary>
    /// ᜀ(1, 2, 3, 4) binds here, because identity beats the constant conversion to uint, and
    /// returns nothing. int r = ᜀ(1, 2, 3, 4) fails to compile, while ᜀ(1, 2, 3, 4u) reaches the
    /// int-returning overload. ᜁ(int, int, int, int) has this same signature.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(int A_0, int A_1, int A_2, int A_3);

    /// <summary>
    /// This is reachable only when the last argument is typed uint, since an int there prefers the
    /// (int, int, int, int) overload.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int ᜀ(int A_0, int A_1, int A_2, uint A_3);

    /// <summary>
    /// The char* sits between a uint and an int, and a string must be pinned with fixed to supply
    /// it.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int ᜀ(int A_0, uint A_1, char* A_2, int A_3);

    /// <summary>
    /// Only one pointer of each type is taken, so the compiler checks the WindowHandle* and ah*
    /// order, and the int result is unconverted.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int ᜀ(int A_0, WindowHandle* A_1, ah* A_2, uint A_3);

    /// <summary>
    /// The ᜣ* sits second, between two ints, and the uint is last.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(int A_0, ᜣ* A_1, int A_2, uint A_3);

    /// <summary>
    /// ᜀ(p, 1, 2, 3) is ambiguous between this and the (ᜉ.ᝧ*, uint, int, int) overload, since each
    /// is better on some argument, so it fails to compile. ᜀ(p, 1, 2u, 3u) reaches this one, and
    /// ᜀ(p, 1u, 2, 3) the other.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(ᜉ.ᝧ* A_0, int A_1, uint A_2, uint A_3);

    /// <summary>
    /// This returns a uint, unlike its (int, uint, uint) counterpart, and is reached only with a
    /// uint second argument.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe uint ᜀ(ᜉ.ᝧ* A_0, uint A_1, int A_2, int A_3);

    /// <summary>
    /// The bool is one byte, and the ᜡ* comes before the uint.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(ᜉ.ᝧ* A_0, ᜡ* A_1, uint A_2, [MarshalAs(UnmanagedType.U1)] bool A_3);

    /// <summary>
    /// Two distinct pointer types come first, then a signed int and a one-byte bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(ᜋ.ភ* A_0, ᜋ.ម* A_1, int A_2, [MarshalAs(UnmanagedType.U1)] bool A_3);

    /// <summary>
    /// ᜄ(ᜋ.ភ*, ᜡ*, bool, int) has this exact signature, so only the name differs.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(ᜋ.ភ* A_0, ᜡ* A_1, [MarshalAs(UnmanagedType.U1)] bool A_2, int A_3);

    /// <summary>
    /// The tail (int, uint, uint) matches the uint Select overload, here applied to a ᜍ.ck*.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(ᜍ.ck* A_0, int A_1, uint A_2, uint A_3);

    /// <summary>
    /// Two uints precede a signed int, so a negative int literal can go only in the last position
    /// without a cast.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ᜀ(ᝁ* A_0, uint A_1, uint A_2, int A_3);

    /// <summary>
    /// The trailing uint is the only thing separating this overload from the three-argument one.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(ᝇ* A_0, ᜡ* A_1, ᜣ* A_2, uint A_3);

    /// <summary>
    /// This has the (uint, uint, int, int) tail of Notify but over a TXWindow*.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(TXWindow* A_0, uint A_1, uint A_2, int A_3, int A_4);

    /// <summary>
    /// This has the same parameters and bool result as SendNotification, int* output included.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ᜀ(int A_0, uint A_1, uint A_2, int A_3, int* A_4);

    /// <summary>
    /// This has the same tail as the TXWindow* overload above but starts with a ᜋ.ភ*.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(ᜋ.ភ* A_0, uint A_1, uint A_2, int A_3, int A_4);

    /// <summary>
    /// bg* sits between the uints and the final int, and the result is a one-byte bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ᜀ(ᝁ* A_0, uint A_1, uint A_2, bg* A_3, int A_4);

    /// <summary>
    /// This matches the next overload except for its second pointer type, ᜋ.ត* here and ᜋ.ថ* there,
    /// and it returns nothing where the next returns a uint.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(ᜋ.ភ* A_0, ᜋ.ត* A_1, int A_2, int A_3, int A_4, ᜋ.ន* A_5);

    /// <summary>
    /// The uint result is reached only when the second argument is a ᜋ.ថ*.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe uint ᜀ(ᜋ.ភ* A_0, ᜋ.ថ* A_1, int A_2, int A_3, int A_4, ᜋ.ន* A_5);

    /// <summary>
    /// The fourth argument, of the nested type ᜋ.យ.ᜀ, passes by value, and the two one-byte bools
    /// come last.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(ᜋ.យ* A_0, ᜋ.ភ* A_1, ᜡ* A_2, ᜋ.យ.ᜀ A_3, [MarshalAs(UnmanagedType.U1)] bool A_4, [MarshalAs(UnmanagedType.U1)] bool A_5);

    /// <summary>
    /// Seven arguments are taken, the first six signed and the last unsigned.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(int A_0, int A_1, int A_2, int A_3, int A_4, int A_5, uint A_6);

    /// <summary>
    /// This returns a uint, and the ᜋ.ឍ* and ᜋ.ន* come last, after a mix of signed and unsigned
    /// values.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe uint ᜀ(ᜋ.ភ* A_0, int A_1, uint A_2, int A_3, int A_4, ᜋ.ឍ* A_5, ᜋ.ន* A_6);

    /// <summary>
    /// The argument layout, pointer triple then (uint, uint, bool, uint), matches the
    /// seven-argument CreateFrame in dorsabex.Module1.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(ᝇ* A_0, ᜡ* A_1, ᜣ* A_2, uint A_3, uint A_4, [MarshalAs(UnmanagedType.U1)] bool A_5, uint A_6);

    /// <summary>
    /// Eight arguments are taken, with a ᜣ* in fifth position between signed and unsigned values.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(ᜡ* A_0, int A_1, int A_2, uint A_3, ᜣ* A_4, int A_5, uint A_6, int A_7);

    /// <summary>
    /// The argument layout, with the bool seventh, matches the nine-argument CreateFrame in
    /// dorsabex.Module1.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜀ(ᝇ* A_0, ᜡ* A_1, ᜣ* A_2, uint A_3, uint A_4, uint A_5, [MarshalAs(UnmanagedType.U1)] bool A_6, uint A_7, uint A_8);

    /// <summary>
    /// A one-byte bool comes back from one signed int.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ᜁ(int A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜁ(txButtonState* A_0);

    /// <summary>
    /// This is one of three (void*) declarations with no result, so any pointer argument compiles.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜁ(void* A_0);

    /// <summary>
    /// This returns a one-byte bool, and ru takes the same ᜈ.ᝈ* along with a ᝉ*.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ᜁ(ᜈ.ᝈ* A_0);

    /// <summary>
    /// ᜋ.ភ.ᜁ is nested under ᜋ.ភ alongside ᜋ.ភ.ᜀ, and pointers to the two do not convert. ᜁ, ᜈ and
    /// ᜐ take a lone ᜋ.ភ.ᜁ*.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜁ(ᜋ.ភ.ᜁ* A_0);

    /// <summary>
    /// ᜃ(ᜍ.ci.ᜁ*) has the identical signature and bool result.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ᜁ(ᜍ.ci.ᜁ* A_0);

    /// <summary>
    /// ᜁ, ᜂ, ᜄ, ᜊ, ᜋ and mq each have an overload taking a lone ᜍ.ck* and returning nothing.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜁ(ᜍ.ck* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜁ(ᜍ.ck.ᜀ* A_0);

    /// <summary>
    /// This has the same signature and int result as ᜀ(int, ᜣ*).
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int ᜁ(int A_0, ᜣ* A_1);

    /// <summary>
    /// This has the same (void*, uint) signature and bool result as IsBlank, ᜀ and ᜂ.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ᜁ(void* A_0, uint A_1);

    /// <summary>
    /// ᜉ(ᜉ.ᝤ*) takes the same pointer without the uint.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ᜁ(ᜉ.ᝤ* A_0, uint A_1);

    /// <summary>
    /// Here ᜋ.ទ.ᜀ* is paired with a one-byte bool instead of the uint of the ᜀ overload.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜁ(ᜋ.ទ.ᜀ* A_0, [MarshalAs(UnmanagedType.U1)] bool A_1);

    /// <summary>
    /// ᜃ, ᜄ, ᜏ and ᜐ have overloads with this exact (ᜋ.ភ*, ᜡ*) signature and no result.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜁ(ᜋ.ភ* A_0, ᜡ* A_1);

    /// <summary>
    /// A uint is added to the ᜋ.ភ.ᜀ* that afc, afe and afh take alone.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ᜁ(ᜋ.ភ.ᜀ* A_0, uint A_1);

    /// <summary>
    /// This has the same signature as aik.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ᜁ(ᜍ.ch* A_0, uint A_1);

    /// <summary>
    /// The signature matches anb exactly.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe uint ᜁ(WindowHandle* A_0, int A_1);

    /// <summary>
    /// ᜂ(ᝁ*, bool) has the same signature, and both return nothing.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜁ(ᝁ* A_0, [MarshalAs(UnmanagedType.U1)] bool A_1);

    /// <summary>
    /// The uint and int follow the ITXHost*, and there is no result.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜁ(ITXHost* A_0, uint A_1, int A_2);

    /// <summary>
    /// This matches CopyBytes in parameters and result.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜁ(void* A_0, void* A_1, uint A_2);

    /// <summary>
    /// Three distinct pointer types are taken, and the result is a one-byte bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ᜁ(ᜋ.ភ* A_0, ᜋ.ន* A_1, ᜋ.ប* A_2);

    /// <summary>
    /// This has the same signature as ᜀ(int, int, int, int) and also returns nothing.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜁ(int A_0, int A_1, int A_2, int A_3);

    /// <summary>
    /// ᜂ and ᜃ both have an (ab*) overload with no result.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜂ(ab* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ᜂ(int A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜂ(void* A_0);

    /// <summary>
    /// This is the only declaration taking a ᜉ.ᝦ.ᜀ*.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ᜂ(ᜉ.ᝦ.ᜀ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜂ(ᜍ.ck* A_0);

    /// <summary>
    /// The fourth (void*, uint) declaration with a bool result shares IsBlank's shape.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ᜂ(void* A_0, uint A_1);

    /// <summary>
    /// wf takes the same pair of types and returns a uint, while this overload returns nothing.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜂ(ᜉ.ᝧ* A_0, int A_1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜂ(ᝁ* A_0, [MarshalAs(UnmanagedType.U1)] bool A_1);

    /// <summary>
    /// ᜂ(p, 0, true) binds here, while ᜂ(p, null, true) binds to the ᜡ* overload below, because
    /// null does not convert to int and 0 does not convert to a pointer.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜂ(ᜋ.ភ* A_0, int A_1, [MarshalAs(UnmanagedType.U1)] bool A_2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜂ(ᜋ.ភ* A_0, ᜡ* A_1, [MarshalAs(UnmanagedType.U1)] bool A_2);

    /// <summary>
    /// This takes the outer ᜋ.ទ*, not the nested ᜋ.ទ.ᜀ* used by acf, and returns a uint.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe uint ᜂ(ᜋ.ទ* A_0, int A_1, int A_2, [MarshalAs(UnmanagedType.U1)] bool A_3);

    /// <summary>
    /// The nested ᜋ.ឋ.ᜀ passes by value before the one-byte bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜂ(ᜋ.ភ* A_0, int A_1, int A_2, ᜋ.ឋ.ᜀ A_3, [MarshalAs(UnmanagedType.U1)] bool A_4);

    /// <summary>
    /// Two ᜣ* arguments share one type, so swapping them compiles, and the int result is
    /// unconverted.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int ᜂ(int A_0, void* A_1, ᜡ* A_2, int A_3, int A_4, ᜣ* A_5, ᜣ* A_6);

    /// <summary>
    /// pe takes the same GXStringBlock* but returns a void*.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜃ(GXStringBlock* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜃ(ab* A_0);

    /// <summary>
    /// ᜄ in ᜄ.ᜎ names a type, and the ᜄ method group in this class does not interfere, because type
    /// names only look up types.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜃ(ᜄ.ᜎ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ᜃ(ᜍ.ci.ᜁ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜃ(ᜋ.ភ* A_0, ᜡ* A_1);

    /// <summary>
    /// ᜅ(ᜍ.ck*, bool) has this same signature.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜃ(ᜍ.ck* A_0, [MarshalAs(UnmanagedType.U1)] bool A_1);

    /// <summary>
    /// ᜉ(int, void*, int) takes identical parameters but returns a uint where this returns a ᝂ*.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe ᝂ* ᜃ(int A_0, void* A_1, int A_2);

    /// <summary>
    /// ah* sits between the ᜋ.ម* and an int.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜃ(ᜋ.ម* A_0, ah* A_1, int A_2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜄ(GXCodec* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜄ(ᜋ.ទ.ᜀ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ᜄ(ᜋ.ផ.ᜁ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜄ(ᜍ.ck* A_0);

    /// <summary>
    /// The bool is one byte, and this is the only TXWindow* declaration with a bool argument.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜄ(TXWindow* A_0, [MarshalAs(UnmanagedType.U1)] bool A_1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜄ(ᜋ.ភ* A_0, ᜡ* A_1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜄ(ᜋ.ភ* A_0, ᜡ* A_1, [MarshalAs(UnmanagedType.U1)] bool A_2, int A_3);

    /// <summary>
    /// ᜅ and ᜆ each pair a bool-returning one-argument overload with a void overload that adds a
    /// bool, so ᜅ(p) yields a value and ᜅ(p, true) yields none.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ᜅ(ᜋ.ផ.ᜁ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜅ(ᜋ.ផ.ᜁ* A_0, [MarshalAs(UnmanagedType.U1)] bool A_1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜅ(ᜍ.ck* A_0, [MarshalAs(UnmanagedType.U1)] bool A_1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ᜆ(ᜋ.ផ.ᜁ* A_0);

    /// <summary>
    /// The int comes before the void*, and the int result is unconverted.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int ᜆ(int A_0, void* A_1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜆ(ᜋ.ផ.ᜁ* A_0, [MarshalAs(UnmanagedType.U1)] bool A_1);

    /// <summary>
    /// ᜇ and ᜊ share the (ᝇ*) signature with no result.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜇ(ᝇ* A_0);

    /// <summary>
    /// Three char* arguments each sit before an int. Each string must be pinned with fixed, and all
    /// three pins must stay in force for the duration of the call.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int ᜇ(int A_0, char* A_1, int A_2, char* A_3, int A_4, char* A_5, int A_6);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜈ(ᜋ.ភ.ᜁ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ᜈ(ᝁ* A_0);

    /// <summary>
    /// ᜉ(ᜋ.ភ*, ᜋ.ម*) has this exact signature.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜈ(ᜋ.ភ* A_0, ᜋ.ម* A_1);

    /// <summary>
    /// The uint* gives native code caller storage to write into, after a void* and three ints.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int ᜈ(int A_0, void* A_1, int A_2, int A_3, int A_4, uint* A_5);

    /// <summary>
    /// ᜉ, ᜋ and ᜌ each have a txWindowStyle* overload returning a one-byte bool.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ᜉ(txWindowStyle* A_0);

    /// <summary>
    /// Here ᜉ.ᝤ is resolved as a type, even though ᜉ is also this method's name, since type
    /// positions ignore methods.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ᜉ(ᜉ.ᝤ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ᜉ(ᜍ.ch* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜉ(ᜍ.ck.ᜀ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜉ(ᜋ.ភ* A_0, ᜋ.ម* A_1);

    /// <summary>
    /// The parameters are identical to ᜃ(int, void*, int), but this returns a uint instead of a ᝂ*.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe uint ᜉ(int A_0, void* A_1, int A_2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe int ᜊ(int A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜊ(ᜍ.ck* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜊ(ᝇ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ᜋ(txWindowStyle* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ᜋ(ᜍ.ch* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜋ(ᜍ.ck* A_0);

    /// <summary>
    /// The result is an untyped void*, and the char* must be pinned for the call.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void* ᜋ(int A_0, GXCodecBuffer* A_1, char* A_2);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜌ(txButtonState* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ᜌ(txWindowStyle* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ᜌ(ᜍ.ch* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜍ(txButtonState* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜍ(ᜋ.ភ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜎ(txButtonState* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ᜎ(ᜍ.ch* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜏ(ᜋ.ភ* A_0, ᜡ* A_1);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜐ(ᜋ.ភ.ᜁ* A_0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜐ(ᜋ.ភ* A_0, ᜡ* A_1);

    /// <summary>
    /// A method named ᜡ sits beside the type ᜡ used throughout as ᜡ*. Parameter types resolve among
    /// types only, but inside Module1 the simple name ᜡ in an expression means this method group.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
    internal static extern unsafe void ᜡ(ᜋ.ភ.ᜀ* A_0);
}

namespace dorsabex
{
    internal partial class Module1
    {
        /// <summary>
        /// These declarations belong to dorsabex.Module1, a class separate from the
        /// global-namespace Module1 above, because partial declarations merge only within one
        /// namespace. Inside namespace dorsabex, the simple name Module1 resolves to this class, so
        /// the other must be written global::Module1 there. CheckState returns a one-byte bool, and
        /// its uint* gives native code caller storage.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern unsafe bool CheckState(WindowBase* A_0, uint* A_1);

        /// <summary>
        /// The two CreateFrame overloads differ in arity, seven arguments versus nine, and in the
        /// position of the one-byte bool, sixth here and seventh there. The uints need casts from
        /// int values, and under unchecked conversion (uint)(-1) arrives as 4294967295.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
        internal static extern unsafe void CreateFrame(WindowBase* A_0, HostWindow* A_1, Rect* A_2, uint A_3, uint A_4, [MarshalAs(UnmanagedType.U1)] bool A_5, uint A_6);

        /// <summary>
        /// Nine arguments are taken. Dropping two of the uints would not reach the seven-argument
        /// overload, because the bool would then sit in a uint position.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
        internal static extern unsafe void CreateFrame(WindowBase* A_0, HostWindow* A_1, Rect* A_2, uint A_3, uint A_4, uint A_5, [MarshalAs(UnmanagedType.U1)] bool A_6, uint A_7, uint A_8);

        /// <summary>
        /// This is the only declaration taking a HostWindow* alone, and it returns nothing.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
        internal static extern unsafe void DeleteHost(HostWindow* A_0);

        /// <summary>
        /// The WindowHandle* passes by value, so the caller's pointer variable keeps its address
        /// after the call.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
        internal static extern unsafe void DestroyHandle(WindowHandle* A_0);

        /// <summary>
        /// DocumentWindow* is also taken by FindRange and GetActivity.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
        internal static extern unsafe void DisposeWindow(Editor.DocumentWindow* A_0);

        /// <summary>
        /// Any pointer converts to void*. The fill value is a signed int and the length a uint, so
        /// a long length needs a cast, and unchecked (uint)4294967296L becomes 0.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
        internal static extern unsafe void FillMemory(void* A_0, int A_1, uint A_2);

        /// <summary>
        /// A uint is followed by two signed ints, and the uint result has no sentinel declared in
        /// the signature.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
        internal static extern unsafe uint FindRange(Editor.DocumentWindow* A_0, uint A_1, int A_2, int A_3);

        /// <summary>
        /// FreeMemory is overloaded for HeapBlock*, ItemArray* and LineBuffer*, and the argument's
        /// pointer type picks the routine. A bare null is ambiguous among the three and needs a
        /// cast.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
        internal static extern unsafe void FreeMemory(HeapBlock* A_0);

        [SuppressUnmanagedCodeSecurity]
        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
        internal static extern unsafe void FreeMemory(ItemArray* A_0);

        [SuppressUnmanagedCodeSecurity]
        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
        internal static extern unsafe void FreeMemory(LineBuffer* A_0);

        /// <summary>
        /// Because any pointer converts to void*, a HeapBlock* passed here compiles and runs this
        /// routine instead of the FreeMemory overload.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
        internal static extern unsafe void FreeObject(void* A_0);

        /// <summary>
        /// The int result is unconverted.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
        internal static extern unsafe int GetActivity(Editor.DocumentWindow* A_0);

        /// <summary>
        /// The Rect* gives native code caller storage. A local Rect passes as &amp;local, while a
        /// Rect inside a heap object needs fixed.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
        internal static extern unsafe void GetClientArea(WindowHandle* A_0, Rect* A_1);

        /// <summary>
        /// A uint mask-like argument is paired with a one-byte bool result, and SetDocumentGroup
        /// and SelectDocumentGroup take the same pointer with two uints.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern unsafe bool HasAnyDocumentFlags(Editor.DocumentFlags* A_0, uint A_1);

        /// <summary>
        /// Both arguments have the same pointer type, so their order is not compiler-checked. The
        /// int result is unconverted, so a test against 0 and a test against 1 can disagree.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
        internal static extern unsafe int IsChildOf(WindowHandle* A_0, WindowHandle* A_1);

        /// <summary>
        /// This takes the same Editor.DocumentFlags* as HasAnyDocumentFlags but has no uint
        /// argument.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern unsafe bool IsDocumentReadOnly(Editor.DocumentFlags* A_0);

        /// <summary>
        /// Editor.DocumentWindow.Options is a different type from Editor.Options, and pointers to
        /// one do not convert to the other. TestOptions adds a uint to the same pointer.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern unsafe bool IsEnabled(Editor.DocumentWindow.Options* A_0);

        /// <summary>
        /// Editor.DocumentWindow.StateFlags is a different type from Native.TextFrame.StateFlags
        /// despite the shared last name, so their pointers are not interchangeable.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern unsafe bool IsSuspended(Editor.DocumentWindow.StateFlags* A_0);

        /// <summary>
        /// Both WindowHandle* arguments share one type, so their order is not compiler-checked. The
        /// Point* is a bare address with a uint beside it, and the declaration itself sets no limit
        /// on how far native code reads or writes past it.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
        internal static extern unsafe void MapPoints(WindowHandle* A_0, WindowHandle* A_1, Point* A_2, uint A_3);

        /// <summary>
        /// The int and uint follow the WindowBase*, and there is no result.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
        internal static extern unsafe void RaiseNotification(WindowBase* A_0, int A_1, uint A_2);

        /// <summary>
        /// SelectDocumentGroup has exactly the same signature as SetDocumentGroup, so only the name
        /// decides which native routine runs.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
        internal static extern unsafe void SelectDocumentGroup(Editor.DocumentFlags* A_0, uint A_1, uint A_2);

        /// <summary>
        /// This has the same (uint, uint, int, int*) tail and bool result as SendNotification,
        /// after a WindowHandle*. Taking a local's address with &amp; counts as assignment for the
        /// compiler.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern unsafe bool SendToHandle(WindowHandle* A_0, uint A_1, uint A_2, int A_3, int* A_4);

        /// <summary>
        /// This has the same parameters as SelectDocumentGroup, and neither returns anything.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
        internal static extern unsafe void SetDocumentGroup(Editor.DocumentFlags* A_0, uint A_1, uint A_2);

        /// <summary>
        /// The WindowHandle* passes alone, and there is no result.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
        internal static extern unsafe void SetFocusTo(WindowHandle* A_0);

        /// <summary>
        /// TestOptions returns a one-byte bool, like IsEnabled, with a uint added.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern unsafe bool TestOptions(Editor.DocumentWindow.Options* A_0, uint A_1);

        /// <summary>
        /// UpdatePrimary and UpdateSecondary share the signature (ScrollState*) with a one-byte
        /// bool result.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern unsafe bool UpdatePrimary(ScrollState* A_0);

        [SuppressUnmanagedCodeSecurity]
        [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig, MethodCodeType = MethodCodeType.Native)]
        [return: MarshalAs(UnmanagedType.U1)]
        internal static extern unsafe bool UpdateSecondary(ScrollState* A_0);
    }
}
