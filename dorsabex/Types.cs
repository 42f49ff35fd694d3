// The engine types this part uses and no file declares: empty structs (used only through pointers), enums where the code names members or casts to and from int.

internal struct AXHelpInterface { }
/// <summary>
/// An empty struct still has a size of 1 in C#, so sizeof on any of these types gives 1. Pointer
/// arithmetic such as p + 3 therefore moves three bytes, not three records, and offsets must be
/// computed in bytes.
/// </summary>
internal struct Area { }
internal struct Args { }
internal struct CallbackArgs { }
internal struct CaretState { }
internal struct Client { }
internal struct CreateParameters { }
internal struct DisplayFlags { }
internal struct Document { }
/// <summary>
/// Each nested type is its own type. Editing.BufferFlags, Native.LineInfo.Flags and Selection.Flags
/// are unrelated, and a pointer to one does not convert implicitly to a pointer to another, so
/// reinterpreting one needs an explicit cast.
/// </summary>
internal struct Editing
{
    internal struct BufferFlags { }
}
/// <summary>
/// Inside Editor an unqualified Options means Editor.Options, but inside Editor.DocumentWindow it
/// means DocumentWindow.Options. Moving code between these scopes changes which type the same name
/// binds to.
/// </summary>
internal struct Editor
{
    internal struct Cache { }
    internal struct ChangeMask { }
    internal struct DocumentFlags { }
    internal struct DocumentWindow
    {
        internal struct Options { }
        internal struct StateFlags { }
    }
    internal struct Entry { }
    internal struct Marker { }
    internal struct Options { }
    internal struct Pane
    {
        internal struct Flags { }
        internal struct State { }
    }
    internal struct Target { }
    internal struct Tracking
    {
        internal struct Step { }
    }
    internal struct View
    {
        internal struct DirtyFlags { }
        internal struct StateFlags { }
        /// <summary>
        /// An enum with no members still has int as its underlying type and 0 as its default, and a
        /// cast keeps any value: (Editor.View.Step)7 cast back to int is 7.
        /// </summary>
        internal enum Step { }
    }
}
internal struct Formatter
{
    internal enum State
    {
        /// <summary>
        /// Modified is the only member and, with no initializer, has the value 0.
        /// default(Formatter.State) and a zero-filled field therefore both read as Modified.
        /// </summary>
        Modified
    }
}
internal struct FrameBase { }
internal struct GXCHARSET { }
internal struct GXCodec { }
internal struct GXCodecBuffer { }
internal struct GXCodecFlags { }
internal struct GXCodecState { }
internal struct GXString { }
internal struct GXStringBlock { }
internal struct GXStringData { }
internal struct GXStringIterator { }
internal struct Handles
{
    internal struct ResourceHolder { }
}
internal struct HeapBlock { }
internal struct HostWindow { }
internal struct IRXString { }
internal struct ITXHost { }
internal struct InsertData { }
internal struct ItemArray { }
internal struct ItemRef { }
internal struct LineBuffer { }
internal struct Metrics { }
internal struct Native
{
    internal struct Attributes { }
    internal struct CallbackHolder { }
    internal struct FrameStyle { }
    internal struct LineInfo
    {
        internal struct Flags { }
    }
    internal struct LineSearchResult { }
    internal struct PageInfo
    {
        internal struct Flags { }
    }
    /// <summary>
    /// Native.Selection and the top-level Selection are unrelated types. Inside Native the bare
    /// name Selection binds to the nested one, so code there that means the outer type must write
    /// global::Selection.
    /// </summary>
    internal struct Selection
    {
        internal struct Flags { }
    }
    internal struct TableInfo
    {
        internal struct Flags { }
    }
    internal struct TextField { }
    internal struct TextFrame
    {
        internal struct RedrawState { }
        internal struct StateFlags { }
    }
    internal struct TextImage { }
    internal struct TextObject { }
}
internal struct Point { }
internal struct RXStringData { }
internal struct RXStringReference { }
internal struct RXTempStringReferences { }
/// <summary>
/// Rect has no fields, so C# code cannot set bounds in one. The Rect* bounds parameters of the
/// metafile externs in Module1 can only receive the address of some Rect or null.
/// </summary>
internal struct Rect { }
internal struct RenderContext { }
internal struct Resource { }
internal struct ResourceData { }
internal struct ScrollState { }
internal struct Scroller { }
internal struct Selection
{
    internal struct Flags { }
}
internal struct TXIterationIndex { }
internal struct TXWindow { }
internal struct TXWindowBase { }
internal struct TabSlot { }
internal struct UpdateRegion { }
internal struct ViewBase { }
internal struct WindowBase { }
internal struct WindowHandle { }
internal struct __GXACTIVATIONINFO { }
internal struct ab { }
internal struct ad { }
internal struct ae { }
internal struct af { }
internal struct ah { }
internal struct au { }
internal struct be { }
internal struct bf { }
internal struct bg { }
internal struct tagMSG { }
internal struct tagPOINT { }
internal struct tagRECT { }
internal struct txButton { }
/// <summary>
/// Values come from the initializers, not from declaration order: Hot is 0, Pressed 3 and
/// HotChecked 6, so Pressed &lt; HotChecked although Pressed is declared last. Casts from 1, 2, 4
/// or 5 succeed but give unnamed values, for which Enum.IsDefined is false and ToString returns the
/// number.
/// </summary>
internal enum txButtonDrawState
{
    Hot,
    HotChecked = 6,
    Pressed = 3
}
internal struct txButtonFlags { }
/// <summary>
/// Members take 0 to 3 in order, so (txButtonId)2 is Button2. Casting 4, or any other int outside
/// that range, yields an unnamed value rather than an error.
/// </summary>
internal enum txButtonId
{
    Button0,
    Button1,
    Button2,
    Button3
}
internal struct txButtonState { }
internal struct txHelpState { }
internal struct txPaintContext { }
internal struct txWindowStyle { }
/// <summary>
/// Inside ᜂ the name ᜆ binds to the nested ᜂ.ᜆ, not the top-level ᜆ. The same shadowing applies
/// wherever ᜀ, ᜁ and similar names are reused across the nested types below.
/// </summary>
internal struct ᜂ
{
    internal struct ᜆ { }
    internal struct ᜏ { }
    internal struct ᜐ { }
}
internal struct ᜃ
{
    internal struct ᜍ { }
}
internal struct ᜄ
{
    internal struct ᜎ
    {
        internal struct ᜀ { }
    }
}
internal struct ᜆ
{
    internal struct aa { }
    internal struct ag { }
    internal enum n { }
    internal struct w { }
    internal struct ᝀ { }
}
internal struct ᜇ { }
internal struct ᜈ
{
    internal struct ᝈ { }
    internal struct ជ { }
}
internal struct ᜉ
{
    internal struct ᝤ { }
    internal struct ᝥ { }
    internal struct ᝦ
    {
        internal struct ᜀ { }
        internal struct ᜁ { }
    }
    internal struct ᝧ
    {
        internal struct ᜀ { }
        internal struct ᜁ { }
        internal enum ᜂ { }
        internal struct ᜃ { }
    }
}
internal struct ᜋ
{
    internal struct bm { }
    internal struct ឈ { }
    internal struct ញ { }
    internal struct ដ
    {
        internal enum ᜀ { }
        internal struct ᜁ { }
    }
    internal struct ឋ
    {
        internal enum ᜀ
        {
            /// <summary>
            /// official is 0 and ᜁ is 1. ᜋ.យ.ᜀ has members with the same names and values but is a
            /// separate type, so moving a value between the two needs a cast through int.
            /// </summary>
            official,
            ᜁ
        }
        internal struct ᜁ { }
    }
    internal struct ឌ { }
    internal struct ឍ
    {
        internal struct ᜀ { }
    }
    internal struct ណ { }
    internal struct ត { }
    internal struct ថ { }
    internal struct ទ
    {
        internal struct ᜀ { }
    }
    internal struct ធ { }
    internal struct ន { }
    internal struct ប { }
    internal struct ផ
    {
        internal enum ᜀ
        {
            /// <summary>
            /// Start is 0, End 1 and Fill 2, so default(ᜋ.ផ.ᜀ) and a zeroed field read as Start.
            /// </summary>
            Start,
            End,
            Fill
        }
        internal struct ᜁ { }
    }
    internal struct ព { }
    internal struct ភ
    {
        internal struct ᜀ { }
        internal struct ᜁ { }
    }
    internal struct ម { }
    internal struct យ
    {
        internal enum ᜀ
        {
            official,
            ᜁ
        }
    }
    internal struct រ { }
    internal struct ល { }
    internal struct វ { }
    internal struct ឝ { }
    internal struct ហ { }
    internal struct ឦ
    {
        internal enum ᜀ
        {
            /// <summary>
            /// ᜁ is 0 and ᜄ is 1, so a zeroed value reads as ᜁ.
            /// </summary>
            ᜁ,
            ᜄ
        }
    }
}
internal struct ᜌ
{
    /// <summary>
    /// None is 0, Forward 1 and Backward 2. A zeroed ᜌ.bi reads as None, and Backward is the only
    /// value above 1.
    /// </summary>
    internal enum bi
    {
        None,
        Forward,
        Backward
    }
}
internal struct ᜍ
{
    internal struct ch { }
    internal struct ci
    {
        internal enum ᜀ { }
        internal struct ᜁ { }
    }
    internal struct cj
    {
        internal enum ᜀ { }
        internal struct ᜂ { }
    }
    internal struct ck
    {
        internal struct ᜀ { }
        internal struct ᜁ { }
        internal enum ᜂ { }
        internal enum ᜃ { }
    }
}
internal struct ᜡ { }
internal struct ᜣ { }
internal struct ᝁ
{
    internal struct ᜀ { }
    internal enum ᜁ { }
}
internal struct ᝂ { }
internal struct ᝃ
{
    internal struct ᜀ { }
}
internal struct ᝄ { }
internal struct ᝅ { }
internal struct ᝇ { }
internal struct ᝉ { }
internal struct ខ { }
