/*
 * Reads and writes a document window's fields at fixed byte offsets from its pointer, and sets,
 * clears and tests 32-bit flag words for documents, panes, options, buffers, selections and
 * carets. The flag helpers treat each field as an int: they OR a bit in, AND with its complement
 * to clear it (for example -65 is ~64), or mask and compare. The same offsets are used by many
 * methods: document flags at 1876, state flags at 1880, options at 1888, the client rect at 1268,
 * the pane count and array at 1940 and 1944, and the settings table at 1984. These offsets must
 * stay consistent with the window's layout. The window-level helpers combine these reads with
 * frame, handle and notification calls. IdToFlag/FlagToId, IdToIndex21/IndexToId21 and
 * IdToIndex25/IndexToId25 are inverse pairs.
 */
using System;

namespace dorsabex
{
    internal partial class Module1
    {
        /// <summary>
        /// Message code that UpdatePaneReadOnly sends to each pane handle; its wParam is 1 when the
        /// document is read-only and 0 otherwise.
        /// </summary>
        private const uint SetReadOnlyMessage = 207u;

        /// <summary>
        /// Any nonzero value from GetActivity counts as busy; only exactly zero is idle.
        /// </summary>
        internal static unsafe bool IsIdle(Editor.DocumentWindow* window)
        {
            return GetActivity(window) == 0;
        }

        /// 
        /// Sends the document's read-only state to every pane that owns a window handle.
        /// 
        internal static unsafe void UpdatePaneReadOnly(Editor.DocumentWindow* window)
        {
            // Every field is reached by a raw byte offset from the window: document flags at 1876,
            // state flags at 1880, options at 1888, pane count at 1940 and the pane array pointer
            // at 1944.
            byte* bytes = (byte*)window;
            // While the state at 1880 counts as suspended, or the options at 1888 are not enabled,
            // no messages go out, so the panes keep whatever read-only state they last received.
            if (IsSuspended((Editor.DocumentWindow.StateFlags*)(bytes + 1880)) || !IsEnabled((Editor.DocumentWindow.Options*)(bytes + 1888)))
            {
                return;
            }
            // A count of zero skips the loop and sends nothing.
            uint count = *(uint*)(bytes + 1940);
            byte* panes = *(byte**)(bytes + 1944);
            for (uint index = 0u; index < count; index++)
            {
                // Panes are 52-byte entries stored end to end, so pane 2 starts at byte 104 of the
                // array; the product is computed in uint.
                Editor.Pane* pane = (Editor.Pane*)(panes + index * 52u);
                // The pane's window handle is the pointer in its last four bytes, at offset 48 of
                // the 52-byte entry.
                WindowHandle* handle = *(WindowHandle**)((byte*)pane + 48);
                // Panes with no handle, or whose first int equals 3, receive nothing.
                if (handle != null && *(int*)pane != 3)
                {
                    // The flag test runs again for each pane; lParam is 0 and the result pointer
                    // is null, so any reply is discarded.
                    SendToHandle(handle, SetReadOnlyMessage, IsDocumentReadOnly((Editor.DocumentFlags*)(bytes + 1876)) ? 1u : 0u, 0, null);
                }
            }
        }

        /// <summary>
        /// The caller's pointer is set to null after freeing, so that slot no longer refers to the
        /// freed block.
        /// </summary>
        internal static unsafe void Release(HeapBlock** block)
        {
            FreeMemory(*block);
            *block = null;
        }

        /// <summary>
        /// Only the masked bits are compared. With mask 72 and value 64, flags 64 give true, flags
        /// 72 give false because bit 8 is set, and flags 0 give false.
        /// </summary>
        internal static unsafe bool MatchesMasked(Editor.DocumentFlags* flags, uint mask, uint value)
        {
            return (*(int*)flags & (int)mask) == (int)value;
        }

        internal static unsafe bool IsPaneFlag1Set(Editor.Pane.Flags* flags)
        {
            return (*(int*)flags & 1) != 0;
        }

        internal static unsafe bool IsPaneFlag32Set(Editor.Pane.Flags* flags)
        {
            return (*(int*)flags & 32) != 0;
        }

        /// <summary>
        /// ORs in bit 64 and leaves the others unchanged; for example 0x05 becomes 0x45.
        /// </summary>
        internal static unsafe void SetPaneFlag64(Editor.Pane.Flags* flags)
        {
            *(int*)flags = *(int*)flags | 64;
        }

        /// <summary>
        /// -65 is ~64 in two's complement, so only bit 64 is cleared; 0x7F becomes 0x3F.
        /// </summary>
        internal static unsafe void ClearPaneFlag64(Editor.Pane.Flags* flags)
        {
            *(int*)flags = *(int*)flags & -65;
        }

        /// <summary>
        /// Settings are consecutive uints starting at offset 1984, so index 6 reads offset 2008;
        /// the index is not range-checked.
        /// </summary>
        internal static unsafe uint GetSetting(Editor.DocumentWindow* window, uint index)
        {
            return *(uint*)((byte*)window + 1984 + index * 4u);
        }

        /// <summary>
        /// Builds the frame from caller-supplied bounds and settings 6, 7 and 8, passing false, 256
        /// and 50.
        /// </summary>
        internal static unsafe void Create(Editor.DocumentWindow* window, HostWindow* host, Rect* bounds)
        {
            CreateFrame((WindowBase*)window, host, bounds, GetSetting(window, 6u), GetSetting(window, 7u), GetSetting(window, 8u), false, 256u, 50u);
        }

        /// <summary>
        /// Mask 72 is 64|8, so this is true only when bit 64 of the document flags at 1876 is set
        /// and bit 8 is clear.
        /// </summary>
        internal static unsafe bool IsFlag64WithoutFlag8(Editor.DocumentWindow* window)
        {
            return MatchesMasked((Editor.DocumentFlags*)((byte*)window + 1876), 72u, 64u);
        }

        /// <summary>
        /// Uses the rect stored at 1268, the one RefreshClientRect fills, with settings 1 and 2,
        /// true and 256; unlike the other overload it passes no trailing 50.
        /// </summary>
        internal static unsafe void Create(Editor.DocumentWindow* window, HostWindow* host)
        {
            CreateFrame((WindowBase*)window, host, (Rect*)((byte*)window + 1268), GetSetting(window, 1u), GetSetting(window, 2u), true, 256u);
        }

        /// <summary>
        /// The holder's first pointer-sized field is the resource pointer.
        /// </summary>
        internal static unsafe ResourceData* GetResource(Handles.ResourceHolder* holder)
        {
            return *(ResourceData**)holder;
        }

        internal static unsafe bool IsResourceNull(Handles.ResourceHolder* holder)
        {
            // NullResource returns null, so this is true exactly when the stored pointer is null.
            return *(ResourceData**)holder == NullResource();
        }

        internal static unsafe ResourceData* NullResource()
        {
            return null;
        }

        internal static unsafe void Release(LineBuffer** buffer)
        {
            // Same free-then-null pattern as the HeapBlock overload.
            FreeMemory(*buffer);
            *buffer = null;
        }

        internal static unsafe void DestroyAndClear(WindowHandle** handle)
        {
            // The null check makes a repeat call harmless: after the first call the slot is null
            // and nothing is destroyed again.
            if (*handle != null)
            {
                DestroyHandle(*handle);
                *handle = null;
            }
        }

        internal static unsafe void RefreshClientRect(WindowBase* window)
        {
            // The handle is the pointer at offset 4 of the window. The client area is written into
            // the rect at 1268, whose third and fourth ints (offsets 1276 and 1280)
            // GetClientBounds reads back.
            GetClientArea(*(WindowHandle**)((byte*)window + 4), (Rect*)((byte*)window + 1268));
        }

        internal static uint IdToIndex21(uint id)
        {
            // Maps id 21 to 1 and 22 to 2; IndexToId21 reverses it. Ids below 21 wrap in uint: 20
            // gives 0 and 19 gives uint.MaxValue.
            return id - 21u + 1u;
        }

        internal static uint IdToFlag(uint id)
        {
            // Only ids 40 and 41 map to a bit, 16777216 (bit 24) and 256; every other id gives 0.
            // FlagToId maps these back.
            uint flag;
            if (id == 40u)
            {
                flag = 16777216u;
            }
            else if (id == 41u)
            {
                flag = 256u;
            }
            else
            {
                flag = 0u;
            }
            return flag;
        }

        internal static uint IdToIndex25(uint id)
        {
            // Maps id 25 to 1 and 30 to 6; ids below 25 wrap the same way as in IdToIndex21.
            return id - 25u + 1u;
        }

        internal static unsafe Editor.DocumentFlags* ClearDocumentFlags(Editor.DocumentFlags* flags)
        {
            *(int*)flags = 0;
            // Returns the same pointer so calls can be chained.
            return flags;
        }

        internal static unsafe Editor.DocumentFlags* AssignDocumentFlags(Editor.DocumentFlags* flags, uint value)
        {
            *(int*)flags = (int)value;
            return flags;
        }

        internal static unsafe Editor.ChangeMask* AssignMask(Editor.ChangeMask* mask, uint value)
        {
            *(int*)mask = (int)value;
            return mask;
        }

        internal static unsafe Editor.ChangeMask* AssignMask(Editor.ChangeMask* mask, uint* value)
        {
            *(int*)mask = *(int*)value;
            return mask;
        }

        internal static unsafe uint XorMask(Editor.ChangeMask* mask, uint* value)
        {
            // The set bits of the result are the bits that differ; mask 6 and value 3 give 5.
            return (uint)(*(int*)mask ^ *(int*)value);
        }

        internal static unsafe bool MaskDiffers(Editor.ChangeMask* mask, uint* value)
        {
            return *(int*)mask != *(int*)value;
        }

        internal static unsafe Editor.Tracking.Step NextStep(Editor.Tracking.Step* step)
        {
            *(int*)step = *(int*)step + 1;
            // Increments the step in place and returns the new value. In the default unchecked
            // context, int.MaxValue wraps to int.MinValue.
            return *step;
        }

        internal static unsafe void SetPaneFlag1(Editor.Pane.Flags* flags)
        {
            *(int*)flags = *(int*)flags | 1;
        }

        internal static unsafe void SetPaneFlag2(Editor.Pane.Flags* flags)
        {
            *(int*)flags = *(int*)flags | 2;
        }

        internal static unsafe void SetPaneFlag8(Editor.Pane.Flags* flags)
        {
            *(int*)flags = *(int*)flags | 8;
        }

        internal static unsafe bool IsPaneFlag16Set(Editor.Pane.Flags* flags)
        {
            return (*(int*)flags & 16) != 0;
        }

        internal static unsafe void SetPaneFlag32(Editor.Pane.Flags* flags)
        {
            *(int*)flags = *(int*)flags | 32;
        }

        /// <summary>
        /// 18 is 16|2, so both bits are set in a single write.
        /// </summary>
        internal static unsafe void SetPaneFlags18(Editor.Pane.Flags* flags)
        {
            *(int*)flags = *(int*)flags | 18;
        }

        /// <summary>
        /// 5 is 4|1, setting both bits at once.
        /// </summary>
        internal static unsafe void SetPaneFlags5(Editor.Pane.Flags* flags)
        {
            *(int*)flags = *(int*)flags | 5;
        }

        internal static unsafe Editor.Pane.Flags* ClearPaneFlags(Editor.Pane.Flags* flags)
        {
            *(int*)flags = 0;
            return flags;
        }

        internal static unsafe Editor.Pane.Flags* CopyPaneFlags(Editor.Pane.Flags* flags, Editor.Pane.Flags* source)
        {
            *(int*)flags = *(int*)source;
            // Copies the whole flag word, not individual bits.
            return flags;
        }

        /// <summary>
        /// Replaces the whole state word with 1 instead of ORing it in.
        /// </summary>
        internal static unsafe void SetPaneStateOne(Editor.Pane.State* state)
        {
            *(int*)state = 1;
        }

        internal static unsafe Editor.Pane.State* ClearPaneState(Editor.Pane.State* state)
        {
            *(int*)state = 0;
            return state;
        }

        internal static unsafe Editor.Pane.State* AssignPaneState(Editor.Pane.State* state, uint* value)
        {
            *(int*)state = *(int*)value;
            return state;
        }

        internal static unsafe void ZeroPane(Editor.Pane* pane)
        {
            // 52 bytes is the same pane size as the stride used in UpdatePaneReadOnly.
            FillMemory((void*)pane, 0, 52u);
        }

        internal static unsafe Editor.Pane* InitPane(Editor.Pane* pane)
        {
            // Flags at offset 4 and state at offset 12 are cleared, and then all 52 bytes are
            // zeroed. The pane therefore ends up all zeros whatever it held before.
            ClearPaneFlags((Editor.Pane.Flags*)((byte*)pane + 4));
            ClearPaneState((Editor.Pane.State*)((byte*)pane + 12));
            ZeroPane(pane);
            return pane;
        }

        internal static unsafe void ReleasePane(Editor.Pane* pane)
        {
        }

        /// <summary>
        /// Overwrites the whole word with 4, which drops every other bit, including the 16384 set
        /// by InitWindowState.
        /// </summary>
        internal static unsafe void SetWindowStateTo4(Editor.DocumentWindow.StateFlags* state)
        {
            *(int*)state = 4;
        }

        internal static unsafe void AddWindowState64(Editor.DocumentWindow.StateFlags* state)
        {
            *(int*)state = *(int*)state | 64;
        }

        /// <summary>
        /// The initial state is bit 14 (16384) alone.
        /// </summary>
        internal static unsafe Editor.DocumentWindow.StateFlags* InitWindowState(Editor.DocumentWindow.StateFlags* state)
        {
            *(int*)state = 16384;
            return state;
        }

        internal static unsafe void SetOption1(Editor.DocumentWindow.Options* options)
        {
            *(int*)options = *(int*)options | 1;
        }

        /// <summary>
        /// Each Clear helper ANDs with -(bit+1), which equals ~bit; for example, -513 clears only
        /// 512.
        /// </summary>
        internal static unsafe void ClearOption1(Editor.DocumentWindow.Options* options)
        {
            *(int*)options = *(int*)options & -2;
        }

        internal static unsafe void SetOption2(Editor.DocumentWindow.Options* options)
        {
            *(int*)options = *(int*)options | 2;
        }

        internal static unsafe void SetOption4(Editor.DocumentWindow.Options* options)
        {
            *(int*)options = *(int*)options | 4;
        }

        internal static unsafe void ClearOption4(Editor.DocumentWindow.Options* options)
        {
            *(int*)options = *(int*)options & -5;
        }

        internal static unsafe void SetOption8(Editor.DocumentWindow.Options* options)
        {
            *(int*)options = *(int*)options | 8;
        }

        internal static unsafe void ClearOption8(Editor.DocumentWindow.Options* options)
        {
            *(int*)options = *(int*)options & -9;
        }

        internal static unsafe void SetOption16(Editor.DocumentWindow.Options* options)
        {
            *(int*)options = *(int*)options | 16;
        }

        internal static unsafe void ClearOption16(Editor.DocumentWindow.Options* options)
        {
            *(int*)options = *(int*)options & -17;
        }

        internal static unsafe void SetOption32(Editor.DocumentWindow.Options* options)
        {
            *(int*)options = *(int*)options | 32;
        }

        internal static unsafe void ClearOption32(Editor.DocumentWindow.Options* options)
        {
            *(int*)options = *(int*)options & -33;
        }

        internal static unsafe void SetOption64(Editor.DocumentWindow.Options* options)
        {
            *(int*)options = *(int*)options | 64;
        }

        internal static unsafe void ClearOption64(Editor.DocumentWindow.Options* options)
        {
            *(int*)options = *(int*)options & -65;
        }

        internal static unsafe void SetOption128(Editor.DocumentWindow.Options* options)
        {
            *(int*)options = *(int*)options | 128;
        }

        internal static unsafe void ClearOption128(Editor.DocumentWindow.Options* options)
        {
            *(int*)options = *(int*)options & -129;
        }

        internal static unsafe void SetOption256(Editor.DocumentWindow.Options* options)
        {
            *(int*)options = *(int*)options | 256;
        }

        internal static unsafe void ClearOption256(Editor.DocumentWindow.Options* options)
        {
            *(int*)options = *(int*)options & -257;
        }

        internal static unsafe void SetOption512(Editor.DocumentWindow.Options* options)
        {
            *(int*)options = *(int*)options | 512;
        }

        internal static unsafe void ClearOption512(Editor.DocumentWindow.Options* options)
        {
            *(int*)options = *(int*)options & -513;
        }

        internal static unsafe void SetOption1024(Editor.DocumentWindow.Options* options)
        {
            *(int*)options = *(int*)options | 1024;
        }

        internal static unsafe void ClearOption1024(Editor.DocumentWindow.Options* options)
        {
            *(int*)options = *(int*)options & -1025;
        }

        internal static unsafe void SetOption2048(Editor.DocumentWindow.Options* options)
        {
            *(int*)options = *(int*)options | 2048;
        }

        internal static unsafe void ClearOption2048(Editor.DocumentWindow.Options* options)
        {
            *(int*)options = *(int*)options & -2049;
        }

        internal static unsafe void SetOption4096(Editor.DocumentWindow.Options* options)
        {
            *(int*)options = *(int*)options | 4096;
        }

        internal static unsafe void ClearOption4096(Editor.DocumentWindow.Options* options)
        {
            *(int*)options = *(int*)options & -4097;
        }

        internal static unsafe bool TestOptions768(Editor.DocumentWindow.Options* options)
        {
            // 768 is 256|512; whether any or both bits must be set depends on TestOptions.
            return TestOptions(options, 768u);
        }

        internal static unsafe Editor.DocumentWindow.Options* InitOptions(Editor.DocumentWindow.Options* options)
        {
            *(int*)options = 0;
            return options;
        }

        internal static unsafe uint FindRange(Editor.DocumentWindow* window, int first, int last)
        {
            // Searches from 0 by passing 0 as the extra leading argument.
            return FindRange(window, 0u, first, last);
        }

        internal static unsafe uint FindSingle(Editor.DocumentWindow* window, int index)
        {
            // A single index is searched as a range whose two ends are equal.
            return FindRange(window, index, index);
        }

        internal static unsafe bool CheckWindowState(Editor.DocumentWindow* window)
        {
            // Checks the state flags stored at offset 1880.
            return CheckState((WindowBase*)window, (uint*)((byte*)window + 1880));
        }

        internal static unsafe void* DeleteWindow(Editor.DocumentWindow* window, uint flags)
        {
            // Disposal always happens; the storage itself is freed only when bit 1 of flags is
            // set, and other bits are ignored. The same pointer is returned in both cases.
            DisposeWindow(window);
            if ((flags & 1u) != 0u)
            {
                FreeObject((void*)window);
            }
            return (void*)window;
        }

        internal static unsafe bool IsBufferFlag1Set(Editing.BufferFlags* flags)
        {
            return (*(int*)flags & 1) != 0;
        }

        internal static unsafe bool IsBufferFlag4Set(Editing.BufferFlags* flags)
        {
            return (*(int*)flags & 4) != 0;
        }

        internal static unsafe void SetBufferFlag16(Editing.BufferFlags* flags)
        {
            *(int*)flags = *(int*)flags | 16;
        }

        internal static unsafe bool IsBufferFlag16Set(Editing.BufferFlags* flags)
        {
            return (*(int*)flags & 16) != 0;
        }

        internal static unsafe void ClearBufferFlag64(Editing.BufferFlags* flags)
        {
            *(int*)flags = *(int*)flags & -65;
        }

        internal static unsafe bool IsBufferFlag64Set(Editing.BufferFlags* flags)
        {
            return (*(int*)flags & 64) != 0;
        }

        /// <summary>
        /// 18 is 16|2.
        /// </summary>
        internal static unsafe void SetBufferFlags18(Editing.BufferFlags* flags)
        {
            *(int*)flags = *(int*)flags | 18;
        }

        /// <summary>
        /// 20 is 16|4.
        /// </summary>
        internal static unsafe void SetBufferFlags20(Editing.BufferFlags* flags)
        {
            *(int*)flags = *(int*)flags | 20;
        }

        internal static unsafe Editing.BufferFlags* AssignBufferFlags(Editing.BufferFlags* flags, uint value)
        {
            *(int*)flags = (int)value;
            return flags;
        }

        internal static unsafe Editing.BufferFlags* AssignBufferFlags(Editing.BufferFlags* flags, uint* value)
        {
            *(int*)flags = *(int*)value;
            return flags;
        }

        internal static unsafe void Release(ItemArray** items)
        {
            // Same free-then-null pattern as the other Release overloads.
            FreeMemory(*items);
            *items = null;
        }

        internal static unsafe void Release(HostWindow** host)
        {
            // Uses DeleteHost rather than FreeMemory, then nulls the caller's slot.
            DeleteHost(*host);
            *host = null;
        }

        internal static unsafe void SetSelectionFlag1(Selection.Flags* flags)
        {
            *(int*)flags = *(int*)flags | 1;
        }

        internal static unsafe void ClearSelectionFlag1(Selection.Flags* flags)
        {
            *(int*)flags = *(int*)flags & -2;
        }

        internal static unsafe bool IsSelectionFlag1Set(Selection.Flags* flags)
        {
            return (*(int*)flags & 1) != 0;
        }

        internal static unsafe void ClearSelectionFlag32(Selection.Flags* flags)
        {
            *(int*)flags = *(int*)flags & -33;
        }

        internal static unsafe void SetSelectionActive(Selection* selection, bool active)
        {
            // Activating sets bit 1 of the flags at offset 12 only when the selection's first int
            // is nonzero; otherwise the flag is left as it was. Deactivating clears it
            // unconditionally.
            if (active)
            {
                if (*(int*)selection != 0)
                {
                    SetSelectionFlag1((Selection.Flags*)((byte*)selection + 12));
                }
            }
            else
            {
                ClearSelectionFlag1((Selection.Flags*)((byte*)selection + 12));
            }
        }

        internal static unsafe bool UpdateScrollState(ScrollState* state)
        {
            // Both updates run on every call; writing this as UpdatePrimary(state) ||
            // UpdateSecondary(state) would skip the secondary update whenever the primary one
            // reported a change. The result is true if either update changed anything.
            bool changed = UpdatePrimary(state);
            if (UpdateSecondary(state))
            {
                changed = true;
            }
            return changed;
        }

        internal static unsafe void ClearCaretFlag16(CaretState* caret)
        {
            *(int*)caret = *(int*)caret & -17;
        }

        internal static unsafe void ResetCaret(CaretState* caret)
        {
            // Clears only bit 16 of the caret word; all other caret bits stay as they are.
            ClearCaretFlag16(caret);
        }

        internal static unsafe void Notify(WindowBase* window, uint code)
        {
            // Passes 0 as the middle argument of RaiseNotification.
            RaiseNotification(window, 0, code);
        }

        internal static unsafe bool SendToWindow(WindowBase* window, uint message, uint wParam, int lParam, int* result)
        {
            // Sends through the window's own handle at offset 4; a null result pointer is
            // accepted, as UpdatePaneReadOnly passes one.
            return SendToHandle(*(WindowHandle**)((byte*)window + 4), message, wParam, lParam, result);
        }

        /// <summary>
        /// Splits packed into its low 16 bits (stored at 1276) and high 16 bits (stored at 1280),
        /// each zero-extended. For example, 0x00C80140 stores 320 and 200. A negative packed value
        /// still yields 0 to 65535 because the shift is done on uint.
        /// </summary>
        internal static unsafe void StoreSize(WindowBase* window, int packed)
        {
            *(int*)((byte*)window + 1276) = (ushort)(packed & 65535);
            *(int*)((byte*)window + 1280) = (ushort)((uint)packed >> 16 & 65535);
        }

        internal static unsafe void NotifyChanged(WindowBase* window)
        {
            // Sends code 389 unconditionally; NotifyIfScrolled sends the same code only when the
            // scroll state changed.
            Notify(window, 389u);
        }

        internal static unsafe void NotifyIfScrolled(WindowBase* window)
        {
            // The scroll state lives at offset 1312. The byte at 1583 is set to 1 before the
            // notification, so it is already set when 389 goes out; nothing here resets it.
            if (UpdateScrollState((ScrollState*)((byte*)window + 1312)))
            {
                *((byte*)window + 1583) = 1;
                Notify(window, 389u);
            }
        }

        internal static unsafe void GetClientBounds(WindowBase* window, Rect* bounds)
        {
            // Refreshing first makes the size read below current. The origin is fixed at 0,0, and
            // the width and height come from 1276 and 1280, the third and fourth ints of the rect
            // at 1268 that was just refreshed.
            RefreshClientRect(window);
            *(int*)((byte*)bounds + 4) = 0;
            *(int*)bounds = 0;
            *(int*)((byte*)bounds + 8) = *(int*)((byte*)window + 1276);
            *(int*)((byte*)bounds + 12) = *(int*)((byte*)window + 1280);
        }

        internal static unsafe void ScreenToClient(WindowBase* window, Point* point)
        {
            // Maps one point in place, with a null source and the window's handle as the target.
            MapPoints(null, *(WindowHandle**)((byte*)window + 4), point, 1u);
        }

        internal static unsafe bool ContainsHandle(WindowBase* window, WindowHandle* handle)
        {
            // A null handle is never contained.
            if (handle == null)
            {
                return false;
            }
            WindowHandle* own = *(WindowHandle**)((byte*)window + 4);
            // True for the window's own handle, or when IsChildOf(own, handle) returns nonzero.
            return handle == own || IsChildOf(own, handle) != 0;
        }

        internal static unsafe void FocusWindow(WindowBase* window)
        {
            SetFocusTo(*(WindowHandle**)((byte*)window + 4));
        }

        internal static uint IndexToId21(uint index)
        {
            // Reverses IdToIndex21: index 1 gives 21 and 5 gives 25.
            return index + 21u - 1u;
        }

        internal static uint FlagToId(uint flag)
        {
            // Only the exact single-bit values map back; 16777472, which has both bits set, gives
            // 0.
            uint id;
            if (flag == 16777216u)
            {
                id = 40u;
            }
            else if (flag == 256u)
            {
                id = 41u;
            }
            else
            {
                id = 0u;
            }
            return id;
        }

        internal static uint IndexToId25(uint index)
        {
            // Reverses IdToIndex25: index 1 gives 25 and 6 gives 30.
            return index + 25u - 1u;
        }

        internal static unsafe void SetDocumentFlag2(Editor.DocumentFlags* flags)
        {
            *(int*)flags = *(int*)flags | 2;
        }

        internal static unsafe bool IsDocumentFlag2Set(Editor.DocumentFlags* flags)
        {
            return (*(int*)flags & 2) != 0;
        }

        internal static unsafe void SetDocumentFlag4(Editor.DocumentFlags* flags)
        {
            *(int*)flags = *(int*)flags | 4;
        }

        internal static unsafe bool IsDocumentFlag4Set(Editor.DocumentFlags* flags)
        {
            return (*(int*)flags & 4) != 0;
        }

        internal static unsafe bool IsDocumentFlag8Set(Editor.DocumentFlags* flags)
        {
            return (*(int*)flags & 8) != 0;
        }

        internal static unsafe void SetDocumentFlag16(Editor.DocumentFlags* flags)
        {
            *(int*)flags = *(int*)flags | 16;
        }

        internal static unsafe bool IsDocumentFlag32Set(Editor.DocumentFlags* flags)
        {
            return (*(int*)flags & 32) != 0;
        }

        internal static unsafe bool IsDocumentFlag64Set(Editor.DocumentFlags* flags)
        {
            return (*(int*)flags & 64) != 0;
        }

        internal static unsafe void SetDocumentFlag128(Editor.DocumentFlags* flags)
        {
            *(int*)flags = *(int*)flags | 128;
        }

        internal static unsafe bool IsDocumentFlag128Set(Editor.DocumentFlags* flags)
        {
            return (*(int*)flags & 128) != 0;
        }

        internal static unsafe bool IsDocumentFlag256Set(Editor.DocumentFlags* flags)
        {
            return (*(int*)flags & 256) != 0;
        }

        internal static unsafe bool IsDocumentFlag512Set(Editor.DocumentFlags* flags)
        {
            return (*(int*)flags & 512) != 0;
        }

        internal static unsafe bool IsDocumentFlag1024Set(Editor.DocumentFlags* flags)
        {
            return (*(int*)flags & 1024) != 0;
        }

        internal static unsafe void SetDocumentFlag2048(Editor.DocumentFlags* flags)
        {
            *(int*)flags = *(int*)flags | 2048;
        }

        internal static unsafe void ClearDocumentFlag2048(Editor.DocumentFlags* flags)
        {
            *(int*)flags = *(int*)flags & -2049;
        }

        internal static unsafe bool HasGroup5(Editor.DocumentFlags* flags)
        {
            // Group 5 is bits 1|4.
            return HasAnyDocumentFlags(flags, 5u);
        }

        internal static unsafe bool HasGroup10(Editor.DocumentFlags* flags)
        {
            // Group 10 is bits 2|8.
            return HasAnyDocumentFlags(flags, 10u);
        }

        internal static unsafe bool HasGroup1312(Editor.DocumentFlags* flags)
        {
            // Group 1312 is bits 1024|256|32.
            return HasAnyDocumentFlags(flags, 1312u);
        }

        internal static unsafe bool HasGroup1328(Editor.DocumentFlags* flags)
        {
            // Group 1328 is 1312 plus bit 16.
            return HasAnyDocumentFlags(flags, 1328u);
        }

        internal static unsafe void SetGroup1328(Editor.DocumentFlags* flags, uint value)
        {
            // Hands both the group mask and the value to SetDocumentGroup.
            SetDocumentGroup(flags, 1328u, value);
        }

        internal static unsafe bool HasGroup704(Editor.DocumentFlags* flags)
        {
            // Group 704 is bits 512|128|64.
            return HasAnyDocumentFlags(flags, 704u);
        }

        internal static unsafe void KeepLowDocumentFlags(Editor.DocumentFlags* flags)
        {
            *(int*)flags = *(int*)flags & 4095;
        }

        internal static unsafe bool HasGroup288(Editor.DocumentFlags* flags)
        {
            // Group 288 is bits 256|32.
            return HasAnyDocumentFlags(flags, 288u);
        }

        internal static unsafe bool HasGroup48(Editor.DocumentFlags* flags)
        {
            // Group 48 is bits 32|16.
            return HasAnyDocumentFlags(flags, 48u);
        }

        internal static unsafe void SelectGroup5Value1(Editor.DocumentFlags* flags)
        {
            // Each SelectGroup helper passes one of its group's own bits as the value; here 1 is
            // one of the two bits of 5.
            SelectDocumentGroup(flags, 5u, 1u);
        }

        internal static unsafe void SelectGroup5Value4(Editor.DocumentFlags* flags)
        {
            SelectDocumentGroup(flags, 5u, 4u);
        }

        internal static unsafe void SelectGroup10Value8(Editor.DocumentFlags* flags)
        {
            SelectDocumentGroup(flags, 10u, 8u);
        }

        internal static unsafe void SelectGroup10Value2(Editor.DocumentFlags* flags)
        {
            SelectDocumentGroup(flags, 10u, 2u);
        }

        internal static unsafe void SelectGroup1328Value16(Editor.DocumentFlags* flags)
        {
            // 16, 32, 256 and 1024, used by the helpers from here on, are the four bits of group
            // 1328.
            SelectDocumentGroup(flags, 1328u, 16u);
        }

        internal static unsafe void SelectGroup1328Value32(Editor.DocumentFlags* flags)
        {
            SelectDocumentGroup(flags, 1328u, 32u);
        }

        internal static unsafe void SelectGroup1328Value256(Editor.DocumentFlags* flags)
        {
            SelectDocumentGroup(flags, 1328u, 256u);
        }

        internal static unsafe void SelectGroup1328Value1024(Editor.DocumentFlags* flags)
        {
            SelectDocumentGroup(flags, 1328u, 1024u);
        }

        internal static unsafe void SelectGroup704Value64(Editor.DocumentFlags* flags)
        {
            // 64, 128 and 512 are the three bits of group 704.
            SelectDocumentGroup(flags, 704u, 64u);
        }

        internal static unsafe void SelectGroup704Value128(Editor.DocumentFlags* flags)
        {
            SelectDocumentGroup(flags, 704u, 128u);
        }

        internal static unsafe void SelectGroup704Value512(Editor.DocumentFlags* flags)
        {
            SelectDocumentGroup(flags, 704u, 512u);
        }

        internal static unsafe Editor.DocumentFlags* CopyDocumentFlags(Editor.DocumentFlags* flags, Editor.DocumentFlags* source)
        {
            *(int*)flags = *(int*)source;
            return flags;
        }

        internal static unsafe Editor.DocumentFlags* AssignDocumentFlags(Editor.DocumentFlags* flags, uint* value)
        {
            *(int*)flags = *(int*)value;
            return flags;
        }

        internal static unsafe uint XorDocumentFlags(Editor.DocumentFlags* flags, Editor.DocumentFlags* other)
        {
            // Returns the bits that differ between the two flag words; 12 and 10 give 6.
            return (uint)(*(int*)flags ^ *(int*)other);
        }

        internal static unsafe bool DocumentFlagsEqual(Editor.DocumentFlags* flags, uint* value)
        {
            // Compares the full 32-bit words, not individual groups.
            return *(int*)flags == *(int*)value;
        }

        internal static unsafe bool DocumentFlagsDiffer(Editor.DocumentFlags* flags, Editor.DocumentFlags* other)
        {
            return *(int*)flags != *(int*)other;
        }

        internal static unsafe bool DocumentFlagsDiffer(Editor.DocumentFlags* flags, uint* value)
        {
            return *(int*)flags != *(int*)value;
        }

        internal static unsafe uint GetDocumentFlags(Editor.DocumentFlags* flags)
        {
            // Returns the word reinterpreted as uint, so a set top bit yields a value above
            // int.MaxValue.
            return (uint)(*(int*)flags);
        }

        internal static unsafe bool HasAllDocumentFlags(Editor.DocumentFlags* flags, uint mask)
        {
            // Every bit of mask must be set; flags 13 with mask 5 give true (13 & 5 = 5), and
            // flags 1 give false. A mask of 0 always gives true.
            return (*(int*)flags & (int)mask) == (int)mask;
        }
    }
}
