/*
 * Provides raw pointer helpers over an Editor.View memory block. Most of them set, clear, assign,
 * toggle or test bit masks in two 32-bit words: a StateFlags word at view offset 1880 and a
 * DirtyFlags word at offset 1884. Other helpers read or write fields at fixed byte offsets. The
 * larger methods, such as UpdateCurrentEntry, SetClient, SetStepValues, UpdateMode and
 * UpdateColors, read state bits and view fields, change fields by offset, and then OR dirty bits
 * so that later code can see what changed. Every flag helper does an unsynchronized
 * read-modify-write of the whole int.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    internal static unsafe void DispatchToTarget(Editor.Target* target, Args* args, int code)
    {
        // Only the first 32 bits at target are read and passed to Dispatch as the dispatch key;
        // the rest of the target is ignored here.
        Dispatch(*(int*)target, args, code);
    }

    internal static unsafe void ClearFlag0x1(Editor.View.StateFlags* flags)
    {
        *(int*)flags = *(int*)flags & ~0x1;
    }

    internal static unsafe void SetFlag0x2(Editor.View.StateFlags* flags)
    {
        *(int*)flags = *(int*)flags | 0x2;
    }

    internal static unsafe void ClearFlag0x2(Editor.View.StateFlags* flags)
    {
        *(int*)flags = *(int*)flags & ~0x2;
    }

    /// <summary>
    /// This overwrites the whole word rather than OR-ing, so every other state bit is lost and only
    /// 0x4 remains.
    /// </summary>
    internal static unsafe void ResetToFlag0x4(Editor.View.StateFlags* flags)
    {
        *(int*)flags = 0x4;
    }

    internal static unsafe void SetFlag0x8(Editor.View.StateFlags* flags)
    {
        *(int*)flags = *(int*)flags | 0x8;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasFlag0x8(Editor.View.StateFlags* flags)
    {
        return (*(int*)flags & 0x8) != 0;
    }

    internal static unsafe void SetFlag0x20(Editor.View.StateFlags* flags)
    {
        *(int*)flags = *(int*)flags | 0x20;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasFlag0x20(Editor.View.StateFlags* flags)
    {
        return (*(int*)flags & 0x20) != 0;
    }

    internal static unsafe void SetFlag0x40(Editor.View.StateFlags* flags)
    {
        *(int*)flags = *(int*)flags | 0x40;
    }

    internal static unsafe void ClearFlag0x40(Editor.View.StateFlags* flags)
    {
        *(int*)flags = *(int*)flags & ~0x40;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasFlag0x40(Editor.View.StateFlags* flags)
    {
        return (*(int*)flags & 0x40) != 0;
    }

    internal static unsafe void ClearFlag0x200(Editor.View.StateFlags* flags)
    {
        *(int*)flags = *(int*)flags & ~0x200;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasFlag0x200(Editor.View.StateFlags* flags)
    {
        return (*(int*)flags & 0x200) != 0;
    }

    internal static unsafe void SetFlag0x400(Editor.View.StateFlags* flags)
    {
        *(int*)flags = *(int*)flags | 0x400;
    }

    internal static unsafe void ClearFlag0x400(Editor.View.StateFlags* flags)
    {
        *(int*)flags = *(int*)flags & ~0x400;
    }

    internal static unsafe void AssignFlag0x2000(Editor.View.StateFlags* flags, [MarshalAs(UnmanagedType.U1)] bool value)
    {
        // True ORs the bit in and false ANDs with its complement; either way every other bit is
        // preserved.
        if (value)
        {
            *(int*)flags = *(int*)flags | 0x2000;
        }
        else
        {
            *(int*)flags = *(int*)flags & ~0x2000;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasFlag0x2000(Editor.View.StateFlags* flags)
    {
        return (*(int*)flags & 0x2000) != 0;
    }

    internal static unsafe void ClearFlag0x4000(Editor.View.StateFlags* flags)
    {
        *(int*)flags = *(int*)flags & ~0x4000;
    }

    internal static unsafe void SetFlag0x8000(Editor.View.StateFlags* flags)
    {
        *(int*)flags = *(int*)flags | 0x8000;
    }

    internal static unsafe void ClearFlag0x8000(Editor.View.StateFlags* flags)
    {
        *(int*)flags = *(int*)flags & ~0x8000;
    }

    internal static unsafe void SetFlag0x10000(Editor.View.StateFlags* flags)
    {
        *(int*)flags = *(int*)flags | 0x10000;
    }

    internal static unsafe void ClearFlag0x10000(Editor.View.StateFlags* flags)
    {
        *(int*)flags = *(int*)flags & ~0x10000;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasFlag0x10000(Editor.View.StateFlags* flags)
    {
        return (*(int*)flags & 0x10000) != 0;
    }

    internal static unsafe void SetFlag0x100000(Editor.View.StateFlags* flags)
    {
        *(int*)flags = *(int*)flags | 0x100000;
    }

    internal static unsafe void ClearFlag0x100000(Editor.View.StateFlags* flags)
    {
        *(int*)flags = *(int*)flags & ~0x100000;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasFlag0x100000(Editor.View.StateFlags* flags)
    {
        return (*(int*)flags & 0x100000) != 0;
    }

    internal static unsafe void AssignFlag0x200000(Editor.View.StateFlags* flags, [MarshalAs(UnmanagedType.U1)] bool value)
    {
        if (value)
        {
            *(int*)flags = *(int*)flags | 0x200000;
        }
        else
        {
            *(int*)flags = *(int*)flags & ~0x200000;
        }
    }

    internal static unsafe void SetFlag0x200000(Editor.View.StateFlags* flags)
    {
        *(int*)flags = *(int*)flags | 0x200000;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasFlag0x200000(Editor.View.StateFlags* flags)
    {
        return (*(int*)flags & 0x200000) != 0;
    }

    internal static unsafe void SetFlag0x400000(Editor.View.StateFlags* flags)
    {
        *(int*)flags = *(int*)flags | 0x400000;
    }

    /// <summary>
    /// XOR flips only this bit, so two calls in a row restore the original word.
    /// </summary>
    internal static unsafe void ToggleFlag0x400000(Editor.View.StateFlags* flags)
    {
        *(int*)flags = *(int*)flags ^ 0x400000;
    }

    /// <summary>
    /// 0x38 is 0x8 | 0x10 | 0x20, so three bits are cleared in one write; UpdateColors relies on
    /// this before it recomputes 0x8 and 0x20.
    /// </summary>
    internal static unsafe void ClearFlags0x38(Editor.View.StateFlags* flags)
    {
        *(int*)flags = *(int*)flags & ~0x38;
    }

    /// <summary>
    /// 0xC000 is 0x4000 | 0x8000, so both bits change together; ClearFlags0xC000 undoes exactly
    /// this pair.
    /// </summary>
    internal static unsafe void SetFlags0xC000(Editor.View.StateFlags* flags)
    {
        *(int*)flags = *(int*)flags | 0xC000;
    }

    internal static unsafe void ClearFlags0xC000(Editor.View.StateFlags* flags)
    {
        *(int*)flags = *(int*)flags & ~0xC000;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasAnyFlags0x802(Editor.View.StateFlags* flags)
    {
        // True when either 0x800 or 0x2 is set; it does not require both.
        return HasAny(flags, 0x802u);
    }

    /// <summary>
    /// 0x803 covers 0x800, 0x2 and 0x1, so this also clears the bit tested by HasAnyFlags0x802.
    /// </summary>
    internal static unsafe void ClearFlags0x803(Editor.View.StateFlags* flags)
    {
        *(int*)flags = *(int*)flags & ~0x803;
    }

    internal static unsafe void MarkFlag0x40(Editor.View.StateFlags* flags)
    {
        // Forwards to SetFlag0x40 with no other effect.
        SetFlag0x40(flags);
    }

    internal static unsafe void UnmarkFlags0x803(Editor.View.StateFlags* flags)
    {
        // Forwards to ClearFlags0x803 with no other effect.
        ClearFlags0x803(flags);
    }

    internal static unsafe Editor.View.StateFlags* ResetStateFlags(Editor.View.StateFlags* flags)
    {
        *(int*)flags = 0;
        // Returns the same pointer it was given, so a call can be chained or used inline.
        return flags;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasAny(Editor.View.StateFlags* flags, uint mask)
    {
        // The mask is reinterpreted as int before the AND; because the test is bitwise, a mask
        // with bit 31 set still matches correctly.
        return (*(int*)flags & (int)mask) != 0;
    }

    internal static unsafe void SetFlag0x1(Editor.View.DirtyFlags* flags)
    {
        *(int*)flags = *(int*)flags | 0x1;
    }

    internal static unsafe void ClearFlag0x1(Editor.View.DirtyFlags* flags)
    {
        *(int*)flags = *(int*)flags & ~0x1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasFlag0x1(Editor.View.DirtyFlags* flags)
    {
        return (*(int*)flags & 0x1) != 0;
    }

    /// <summary>
    /// Like ResetToFlag0x4 on the state word, this replaces every dirty bit with just 0x2.
    /// </summary>
    internal static unsafe void ResetToFlag0x2(Editor.View.DirtyFlags* flags)
    {
        *(int*)flags = 0x2;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasFlag0x2(Editor.View.DirtyFlags* flags)
    {
        return (*(int*)flags & 0x2) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasFlag0x4(Editor.View.DirtyFlags* flags)
    {
        return (*(int*)flags & 0x4) != 0;
    }

    internal static unsafe void SetFlag0x8(Editor.View.DirtyFlags* flags)
    {
        *(int*)flags = *(int*)flags | 0x8;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasFlag0x8(Editor.View.DirtyFlags* flags)
    {
        return (*(int*)flags & 0x8) != 0;
    }

    internal static unsafe void SetFlag0x10(Editor.View.DirtyFlags* flags)
    {
        *(int*)flags = *(int*)flags | 0x10;
    }

    internal static unsafe void ClearFlag0x10(Editor.View.DirtyFlags* flags)
    {
        *(int*)flags = *(int*)flags & ~0x10;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasFlag0x10(Editor.View.DirtyFlags* flags)
    {
        return (*(int*)flags & 0x10) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasFlag0x20(Editor.View.DirtyFlags* flags)
    {
        return (*(int*)flags & 0x20) != 0;
    }

    internal static unsafe void SetFlag0x40(Editor.View.DirtyFlags* flags)
    {
        *(int*)flags = *(int*)flags | 0x40;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasFlag0x40(Editor.View.DirtyFlags* flags)
    {
        return (*(int*)flags & 0x40) != 0;
    }

    internal static unsafe void SetFlag0x80(Editor.View.DirtyFlags* flags)
    {
        *(int*)flags = *(int*)flags | 0x80;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasFlag0x80(Editor.View.DirtyFlags* flags)
    {
        return (*(int*)flags & 0x80) != 0;
    }

    /// <summary>
    /// 0xC is 0x4 | 0x8; UpdateCurrentEntry uses it when the document has a selection.
    /// </summary>
    internal static unsafe void SetFlags0xC(Editor.View.DirtyFlags* flags)
    {
        *(int*)flags = *(int*)flags | 0xC;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasAnyFlags0xC(Editor.View.DirtyFlags* flags)
    {
        return HasAny(flags, 0xCu);
    }

    /// <summary>
    /// 0x3C is 0x4 | 0x8 | 0x10 | 0x20; HasAnyFlags0x3C below is true if any one of these four is
    /// set.
    /// </summary>
    internal static unsafe void SetFlags0x3C(Editor.View.DirtyFlags* flags)
    {
        *(int*)flags = *(int*)flags | 0x3C;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasAnyFlags0x3C(Editor.View.DirtyFlags* flags)
    {
        return HasAny(flags, 0x3Cu);
    }

    /// <summary>
    /// 0x4E is 0x40 | 0x8 | 0x4 | 0x2.
    /// </summary>
    internal static unsafe void SetFlags0x4E(Editor.View.DirtyFlags* flags)
    {
        *(int*)flags = *(int*)flags | 0x4E;
    }

    internal static unsafe void SetFlags0x22(Editor.View.DirtyFlags* flags)
    {
        *(int*)flags = *(int*)flags | 0x22;
    }

    internal static unsafe void SetFlags0x26(Editor.View.DirtyFlags* flags)
    {
        *(int*)flags = *(int*)flags | 0x26;
    }

    internal static unsafe void SetFlags0x2A(Editor.View.DirtyFlags* flags)
    {
        *(int*)flags = *(int*)flags | 0x2A;
    }

    internal static unsafe void SetFlags0x3E(Editor.View.DirtyFlags* flags)
    {
        *(int*)flags = *(int*)flags | 0x3E;
    }

    internal static unsafe void SetFlags0x3(Editor.View.DirtyFlags* flags)
    {
        *(int*)flags = *(int*)flags | 0x3;
    }

    internal static unsafe void SetFlags0x82(Editor.View.DirtyFlags* flags)
    {
        *(int*)flags = *(int*)flags | 0x82;
    }

    /// <summary>
    /// Sets the same bits as SetFlags0x3.
    /// </summary>
    internal static unsafe void MarkFlags0x3(Editor.View.DirtyFlags* flags)
    {
        *(int*)flags = *(int*)flags | 0x3;
    }

    internal static unsafe void MarkFlags0x26(Editor.View.DirtyFlags* flags)
    {
        *(int*)flags = *(int*)flags | 0x26;
    }

    internal static unsafe void MarkFlags0x22(Editor.View.DirtyFlags* flags)
    {
        *(int*)flags = *(int*)flags | 0x22;
    }

    internal static unsafe Editor.View.DirtyFlags* ResetDirtyFlags(Editor.View.DirtyFlags* flags)
    {
        *(int*)flags = 0;
        return flags;
    }

    /// <summary>
    /// This assigns rather than ORs, so earlier dirty bits not in value are dropped.
    /// </summary>
    internal static unsafe Editor.View.DirtyFlags* AssignDirtyFlags(Editor.View.DirtyFlags* flags, uint value)
    {
        *(int*)flags = (int)value;
        return flags;
    }

    internal static unsafe Editor.View.DirtyFlags* AssignDirtyFlags(Editor.View.DirtyFlags* flags, uint* source)
    {
        *(int*)flags = *(int*)source;
        return flags;
    }

    internal static unsafe uint MaskDirtyFlags(Editor.View.DirtyFlags* flags, uint* mask)
    {
        // Returns the intersection of the two words and leaves the dirty word unchanged.
        return (uint)(*(int*)flags & *(int*)mask);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DirtyFlagsEqual(Editor.View.DirtyFlags* flags, uint* other)
    {
        // Exact equality: one extra or missing bit makes this false, unlike HasAny.
        return *(int*)flags == *(int*)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasAny(Editor.View.DirtyFlags* flags, uint mask)
    {
        return (*(int*)flags & (int)mask) != 0;
    }

    internal static unsafe void AddFlags(Editor.View.DirtyFlags* flags, uint mask)
    {
        *(int*)flags = *(int*)flags | (int)mask;
    }

    internal static unsafe void AddFlags(Editor.View.DirtyFlags* flags, Editor.View.DirtyFlags* other)
    {
        *(int*)flags = *(int*)flags | *(int*)other;
    }

    internal static unsafe uint GetColor(Editor.View* view, uint index)
    {
        // Reads the current color table, which holds 4-byte entries starting at view offset 3120.
        // For example, index 2 reads offset 3128. No bounds check is made on index.
        return (uint)(*(int*)((byte*)view + 3120 + index * 4u));
    }

    internal static unsafe uint GetDefaultColor(Editor.View* view, uint index)
    {
        // Reads the default table, which starts at offset 3192 and has the same 4-byte stride;
        // UpdateColors copies its first 24 bytes (indices 0 to 5) back into the current table.
        return (uint)(*(int*)((byte*)view + 3192 + index * 4u));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsColorFlagSet(Editor.View* view, uint index)
    {
        // Reads per-index byte flags starting at offset 3228, one byte per index.
        return *((byte*)view + 3228 + index) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDefaultMode(Editor.View* view)
    {
        // True only when the byte flag for index 0 is zero and the int at offset 1824 is exactly
        // 0x40000000.
        return !IsColorFlagSet(view, 0u) && *(int*)((byte*)view + 1824) == 0x40000000;
    }

    internal static unsafe void SelectIfChanged(Editor.View* view, uint packed, int id)
    {
        // Select runs only when id differs from the id stored at view offset 4. Packed carries two
        // 16-bit halves; for example, 0x00030005 passes 3 and 5.
        if (id != *(int*)((byte*)view + 4))
        {
            Select(view, id, (ushort)(packed >> 16), (ushort)(packed & 0xFFFFu));
        }
    }

    internal static unsafe void ResetView(Editor.View* view)
    {
        // Clears the cache at offset 1892 and state bit 0x4000 first, so a list-mode RefreshLayout
        // runs against the cleared state.
        ResetCache((Editor.Cache*)((byte*)view + 1892));
        ClearFlag0x4000((Editor.View.StateFlags*)((byte*)view + 1880));
        if (IsListMode((Editor.Options*)((byte*)view + 1876)))
        {
            RefreshLayout(view);
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ClearAndRecompute(Editor.View* view)
    {
        // The bit is cleared before Recompute runs, so Recompute sees it clear whatever it was.
        ClearFlag0x1((Editor.View.StateFlags*)((byte*)view + 1880));
        return Recompute(view);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEmpty(Editor.View* view)
    {
        // The count is compared as an int, so only a count of exactly zero reports empty.
        return (int)GetItemCount(view) == 0;
    }

    internal static unsafe void ReleaseViewResource(Editor.View* view)
    {
        // Passes the address of the slot at offset 3116, so ReleaseResource can act on the stored
        // pointer itself.
        ReleaseResource((Resource**)((byte*)view + 3116));
    }

    internal static unsafe void InvalidateAll(Editor.View* view, uint reason)
    {
        // A null area is passed for the whole view, while InvalidateArea forwards a specific area;
        // both share Invalidate.
        Invalidate(view, null, reason);
    }

    internal static unsafe void InvalidateArea(Editor.View* view, Area* area, uint reason)
    {
        Invalidate(view, area, reason);
    }

    internal static unsafe Editor.Marker* GetStartMarker(Editor.View* view)
    {
        // Both markers live inside the view, 12 bytes apart (2289 and 2301); the Const variants
        // below return the very same addresses.
        return (Editor.Marker*)((byte*)view + 2289);
    }

    internal static unsafe Editor.Marker* GetEndMarker(Editor.View* view)
    {
        return (Editor.Marker*)((byte*)view + 2301);
    }

    internal static unsafe Editor.Marker* GetStartMarkerConst(Editor.View* view)
    {
        return (Editor.Marker*)((byte*)view + 2289);
    }

    internal static unsafe Editor.Marker* GetEndMarkerConst(Editor.View* view)
    {
        return (Editor.Marker*)((byte*)view + 2301);
    }

    internal static unsafe void SyncBase(Editor.View* view)
    {
        // The base is updated before the scroller at offset 1836 receives the options' scroll
        // value.
        UpdateBase((ViewBase*)view);
        SetScrollValue((Scroller*)((byte*)view + 1836), GetScrollValue((Editor.Options*)((byte*)view + 1876)));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CheckState(Editor.View* view)
    {
        // Tests the view base against the state word at offset 1880, passed as a raw uint pointer.
        return TestState((ViewBase*)view, (uint*)((byte*)view + 1880));
    }

    internal static unsafe Editor.View.Step Increment(Editor.View.Step* step)
    {
        *(int*)step = *(int*)step + 1;
        // This pre-increments, so the returned step is the new value: a step of 4 becomes 5 and 5
        // is returned.
        return (Editor.View.Step)(*(int*)step);
    }

    internal static unsafe int ApplyItemRef(Editor.View* view, int itemRef)
    {
        // itemRef holds an item address as an int; zero means no item, and nothing is selected.
        if (itemRef != 0)
        {
            ItemRef* item = (ItemRef*)itemRef;
            uint extra = 0u;
            int id = *(int*)item;
            if (id != 0)
            {
                // When the item already names the current id at offset 4, the method returns early
                // without calling Select.
                if (id == *(int*)((byte*)view + 4))
                {
                    return 0;
                }
                // The extra value is taken from the item's field at +12 only when the item id
                // matches the document id; otherwise it stays 0. An id of zero skips both checks
                // and selects with id 0.
                if ((uint)id == (uint)GetDocumentId((Document*)((byte*)view + 12)))
                {
                    extra = (uint)(*(int*)((byte*)item + 12));
                }
            }
            Select(view, id, (uint)(*(int*)((byte*)item + 8)), extra);
        }
        // Every path returns 0, so callers cannot tell from the result whether a selection
        // happened.
        return 0;
    }

    internal static unsafe void UpdateCurrentEntry(Editor.View* view)
    {
        if (IsListMode((Editor.Options*)((byte*)view + 1876)))
        {
            // In list mode, a nonzero int at offset 28 or 60 takes the first path: a nonzero
            // current index at 2100 is cleared and the entry is reloaded, refreshed and reported
            // dirty.
            if (*(int*)((byte*)view + 28) != 0 || *(int*)((byte*)view + 60) != 0)
            {
                if (*(int*)((byte*)view + 2100) != 0)
                {
                    *(int*)((byte*)view + 2100) = 0;
                    LoadEntry(view);
                    RefreshEntry(view);
                    NotifyDirty((Editor.View.DirtyFlags*)((byte*)view + 1884));
                }
            }
            else
            {
                // The version at offset 448 is saved before RefreshDocument, so a refresh that
                // succeeds but changes the version is still treated as invalidating the entry.
                uint savedVersion = (uint)(*(int*)((byte*)view + 448));
                if (!RefreshDocument((Document*)((byte*)view + 12)) || *(int*)((byte*)view + 448) != (int)savedVersion)
                {
                    *(int*)((byte*)view + 2100) = 0;
                    *(int*)((byte*)view + 2112) = 0;
                    *(int*)((byte*)view + 2116) = 0;
                    SetFlag0x1((Editor.View.DirtyFlags*)((byte*)view + 1884));
                }
                else if (*(int*)((byte*)view + 2100) != *(int*)((byte*)view + 472))
                {
                    *(int*)((byte*)view + 2100) = *(int*)((byte*)view + 472);
                    // The current index is 1-based: it must lie between 1 and the count at offset
                    // 2096. Entries are 52 bytes, starting at the table address held at offset
                    // 2088, so index 3 lands at base + 104.
                    if (*(int*)((byte*)view + 2100) != 0 && (uint)(*(int*)((byte*)view + 2100)) <= (uint)(*(int*)((byte*)view + 2096)))
                    {
                        // Offset 2116 gets the entry's first int, and offset 2112 gets that value
                        // minus the entry's int at +12. For example, 500 and 120 give 380.
                        Editor.Entry* entry = (Editor.Entry*)(*(int*)((byte*)view + 2088) + *(int*)((byte*)view + 2100) * 52 - 52);
                        *(int*)((byte*)view + 2116) = *(int*)entry;
                        *(int*)((byte*)view + 2112) = *(int*)entry - *(int*)((byte*)entry + 12);
                        LoadEntry(view);
                        RefreshEntry(view);
                        NotifyDirty((Editor.View.DirtyFlags*)((byte*)view + 1884));
                    }
                    else
                    {
                        *(int*)((byte*)view + 2100) = 0;
                        *(int*)((byte*)view + 2112) = 0;
                        *(int*)((byte*)view + 2116) = 0;
                        SetFlag0x1((Editor.View.DirtyFlags*)((byte*)view + 1884));
                    }
                }
            }
        }
        else if (!HasFlag0x10000((Editor.View.StateFlags*)((byte*)view + 1880)) && !IsLocked(view))
        {
            if (DocumentHasSelection((Document*)((byte*)view + 12)))
            {
                SetFlags0xC((Editor.View.DirtyFlags*)((byte*)view + 1884));
            }
            // A nonzero value at offset 2124 adds dirty bit 0x80, independently of the selection
            // check above.
            if (*(int*)((byte*)view + 2124) != 0)
            {
                SetFlag0x80((Editor.View.DirtyFlags*)((byte*)view + 1884));
            }
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SetClient(Editor.View* view, Client* client)
    {
        bool result = true;
        // The client pointer is stored as an int at offset 1888; zero means there is no client.
        int current = *(int*)((byte*)view + 1888);
        if (current != 0)
        {
            // Setting the same client again only revalidates it. If it is invalid, the slot is
            // cleared, the int at offset 2080 is set to 1, and false is returned without sending
            // any notification.
            if ((Client*)current == client)
            {
                if (IsValidClient((Client*)current) == 0)
                {
                    *(int*)((byte*)view + 1888) = 0;
                    *(int*)((byte*)view + 2080) = 1;
                    result = false;
                }
                return result;
            }
            // A different client replaces the current one only after Notify has been sent with
            // code 1043 and the view id from offset 4.
            Notify(view, 1043u, 0u, *(int*)((byte*)view + 4), 0);
        }
        // Null is accepted and stored, and SetAttached(true) is still called in that case; only a
        // non-null client that fails validation returns false.
        if (client == null || IsValidClient(client) != 0)
        {
            *(int*)((byte*)view + 1888) = (int)client;
            SetAttached(view, true);
        }
        else
        {
            *(int*)((byte*)view + 1888) = 0;
            *(int*)((byte*)view + 2080) = 1;
            result = false;
        }
        return result;
    }

    internal static unsafe void FocusClient(Editor.View* view, Client* client)
    {
        // An inactive view does not activate the client at all; it resets the document at offset
        // 12 instead.
        if (IsActive((ViewBase*)view))
        {
            if (client != null && IsValidClient(client) != 0)
            {
                ActivateClient(client);
            }
        }
        else
        {
            ResetDocument((Document*)((byte*)view + 12));
        }
    }

    internal static unsafe void UpdateMode(Editor.View* view)
    {
        *(int*)((byte*)view + 2424) = ChooseMode(HasFlag0x20((Editor.View.StateFlags*)((byte*)view + 1880)), GetModeValue((Editor.Options*)((byte*)view + 1876)));
        // The mode is stored at offset 2424, then dirty bits 0x2, 0x4 and 0x20 are raised.
        SetFlags0x26((Editor.View.DirtyFlags*)((byte*)view + 1884));
    }

    internal static unsafe void ApplyMetrics(Editor.View* view, Metrics* metrics)
    {
        // Metrics made of 28 blank bytes are left untouched.
        if (!IsBlank((void*)metrics, 28u))
        {
            *(int*)((byte*)metrics + 24) = *(int*)((byte*)metrics + 24) & ~0x100;
            // The value at view offset 1264 is copied only when it is positive. It goes to metrics
            // +20 in list mode and to +16 otherwise; bit 0x100 at +24 is cleared regardless.
            if (*(int*)((byte*)view + 1264) > 0)
            {
                if (IsListMode((Editor.Options*)((byte*)view + 1876)))
                {
                    *(int*)((byte*)metrics + 20) = *(int*)((byte*)view + 1264);
                }
                else
                {
                    *(int*)((byte*)metrics + 16) = *(int*)((byte*)view + 1264);
                }
            }
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SetStepValues(Editor.View* view, uint range, int packedSteps)
    {
        // Zero inputs fall back to defaults: range 100, large step 10 and small step 1. For
        // example, range 0 and packed 0x00050000 give 100, 5 and 1.
        uint rangeValue = range != 0u ? range : 100u;
        ushort high = (ushort)((uint)packedSteps >> 16);
        ushort low = (ushort)(packedSteps & 0xFFFF);
        uint largeStep = high != 0 ? high : 10u;
        uint smallStep = low != 0 ? low : 1u;
        // Dirty bits 0x2 and 0x20 are raised only when at least one of the three stored values
        // changes, yet the method returns true either way.
        if (*(int*)((byte*)view + 2364) != (int)rangeValue || *(int*)((byte*)view + 2368) != (int)largeStep || *(int*)((byte*)view + 2372) != (int)smallStep)
        {
            *(int*)((byte*)view + 2364) = (int)rangeValue;
            *(int*)((byte*)view + 2368) = (int)largeStep;
            *(int*)((byte*)view + 2372) = (int)smallStep;
            MarkFlags0x22((Editor.View.DirtyFlags*)((byte*)view + 1884));
        }
        return true;
    }

    internal static unsafe void UpdateColors(Editor.View* view)
    {
        Editor.View.StateFlags* state = (Editor.View.StateFlags*)((byte*)view + 1880);
        // The old 0x20 bit is saved before ClearFlags0x38 wipes it, so a change from keyed to
        // unkeyed can be detected at the end.
        bool wasKeyed = HasFlag0x20(state);
        ClearFlags0x38(state);
        uint first = GetDefaultColor(view, 1u);
        // Default color 1 equal to 0x60000000 sets 0x20. Otherwise, when the options report a
        // secondary, default color 2 equal to that value also sets 0x20, and a color 2 that merely
        // differs from color 1 sets 0x8.
        if (first == 0x60000000u)
        {
            SetFlag0x20(state);
        }
        else if (HasSecondary((Editor.Options*)((byte*)view + 1876)))
        {
            uint second = GetDefaultColor(view, 2u);
            if (second == 0x60000000u)
            {
                SetFlag0x20(state);
            }
            else if (first != second)
            {
                SetFlag0x8(state);
            }
        }
        bool isKeyed = HasFlag0x20(state);
        if (isKeyed)
        {
            uint background = GetDefaultColor(view, 0u);
            // The key starts at 0x30201 and counts upward until it differs from default color 0
            // and current colors 3, 4 and 5. It is then written into current indices 1 and 2, at
            // offsets 3124 and 3128.
            uint key = 0x30201u;
            while (key == background || key == GetColor(view, 3u) || key == GetColor(view, 4u) || key == GetColor(view, 5u))
            {
                key = key + 1u;
            }
            *(int*)((byte*)view + 3128) = (int)key;
            *(int*)((byte*)view + 3124) = (int)key;
        }
        // This is true only when the view was keyed before and is not now; the 24-byte copy then
        // restores current indices 0 to 5 from the default table, undoing the key written earlier.
        if (isKeyed != wasKeyed && !isKeyed)
        {
            CopyBytes((void*)((byte*)view + 3120), (void*)((byte*)view + 3192), 24u);
        }
    }
}
