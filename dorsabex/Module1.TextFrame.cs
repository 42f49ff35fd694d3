/*
 * Helpers that read and write a native text frame as raw memory, reaching each field by its byte
 * offset through FieldAt. The layout methods recompute the scroll range, split-pane sizes and
 * ruler extents, and report whether anything changed. FindNearestLine maps a coordinate to the
 * closest visible line. Formatter operations are forwarded to the formatter at frame offset 12,
 * and a failed operation falls back to a full redraw through the redraw state at offset 1884. The
 * remaining methods are small bit-flag accessors for style, state, selection, page and line words.
 */
using System;

internal partial class Module1
{
	private const int VirtualKeyShift = 16;

	private const int VirtualKeyControl = 17;

	/// <summary>
	/// High bit of the value GetKeyState returns; it is set while the key is held down.
	/// </summary>
	private const int KeyDownMask = 0x8000;

	/// <summary>
	/// The offset counts bytes, not ints, so FieldAt(p, 4) is the second int of p and every caller
	/// passes raw byte offsets.
	/// </summary>
	private static unsafe int* FieldAt(void* owner, int offset)
	{
		return (int*)((byte*)owner + offset);
	}

	/// <summary>
	/// Saves the old start (2201) and end (2209), zeroes the range block, and refills it only for
	/// horizontal frames. It returns true only when start or end moved, so a non-horizontal frame
	/// reports a change exactly when either old value was nonzero.
	/// </summary>
	internal static unsafe bool UpdateScrollRange(Native.TextFrame* frame)
	{
		int oldStart = *FieldAt(frame, 2201);
		int oldEnd = *FieldAt(frame, 2209);
		// Writes twelve ints, 2177 through 2221 in steps of 4, so stale values never survive a
		// recompute.
		for (int offset = 2177; offset <= 2221; offset += 4)
		{
			*FieldAt(frame, offset) = 0;
		}
		if (IsHorizontal((Native.FrameStyle*)((byte*)frame + 1876)))
		{
			*FieldAt(frame, 2209) = *FieldAt(frame, 1920);
			*FieldAt(frame, 2185) = *FieldAt(frame, 2209);
			// Page-mode override: the range at 2112/2116 replaces the plain one only when 2100 is
			// set and the fields at 28 and 60 are both zero.
			if (*FieldAt(frame, 2100) != 0 && *FieldAt(frame, 28) == 0 && *FieldAt(frame, 60) == 0
				&& IsPageMode((Formatter*)((byte*)frame + 12)))
			{
				*FieldAt(frame, 2201) = *FieldAt(frame, 2112);
				*FieldAt(frame, 2177) = *FieldAt(frame, 2201);
				*FieldAt(frame, 2209) = *FieldAt(frame, 2116);
				*FieldAt(frame, 2185) = *FieldAt(frame, 2209);
			}
			// With 2156 set, start and end become offsets from the value at 2177; for example
			// 2177=10, 2168=5, 2172=40 gives start 15 and end 50.
			if (*FieldAt(frame, 2156) != 0)
			{
				*FieldAt(frame, 2201) = *FieldAt(frame, 2168) + *FieldAt(frame, 2177);
				*FieldAt(frame, 2209) = *FieldAt(frame, 2172) + *FieldAt(frame, 2177);
			}
			*FieldAt(frame, 2193) = *FieldAt(frame, 2185) - *FieldAt(frame, 2177);
			*FieldAt(frame, 2217) = *FieldAt(frame, 2209) - *FieldAt(frame, 2201);
		}
		return oldStart != *FieldAt(frame, 2201) || oldEnd != *FieldAt(frame, 2209);
	}

	/// <summary>
	/// The split kind at offset 28 selects which pane is anchored to the position at 40; any other
	/// kind leaves both sizes at zero and the pane positions untouched. Sizes are written and true
	/// is returned only when either size differs from the one stored at offset 0 of its pane.
	/// </summary>
	internal static unsafe bool UpdateSplitPanes(Native.TextFrame* frame)
	{
		int firstSize = 0;
		int secondSize = 0;
		bool changed = false;
		switch (*FieldAt(frame, 28))
		{
			case 1:
			case 2:
			case 128:
				*FieldAt(GetFirstPane(frame), 4) = *FieldAt(frame, 40);
				firstSize = *FieldAt(frame, 40) - *FieldAt(frame, 496);
				// Only the second size is floored at zero; the first keeps a negative value. With
				// 40=300 and 496=20, both sizes are 280.
				secondSize = firstSize > 0 ? firstSize : 0;
				*FieldAt(GetSecondPane(frame), 4) = *FieldAt(frame, 1928) + *FieldAt(frame, 504) - secondSize;
				break;
			case 4:
			case 8:
			case 32768:
				*FieldAt(GetSecondPane(frame), 4) = *FieldAt(frame, 40);
				// With 1928=500, 504=10 and 40=200, secondSize is 310, firstSize is min(310, 500)
				// = 310, and the first pane starts at 310 plus the value at 496.
				secondSize = *FieldAt(frame, 1928) + *FieldAt(frame, 504) - *FieldAt(frame, 40);
				firstSize = secondSize < *FieldAt(frame, 1928) ? secondSize : *FieldAt(frame, 1928);
				*FieldAt(GetFirstPane(frame), 4) = firstSize + *FieldAt(frame, 496);
				break;
		}
		if (*FieldAt(GetFirstPane(frame), 0) != firstSize || *FieldAt(GetSecondPane(frame), 0) != secondSize)
		{
			*FieldAt(GetFirstPane(frame), 0) = firstSize;
			*FieldAt(GetSecondPane(frame), 0) = secondSize;
			changed = true;
		}
		return changed;
	}

	/// <summary>
	/// On success the panes are re-laid out, and their change flag is ignored. On failure the whole
	/// frame is scheduled for redraw instead. The formatter's result is passed through.
	/// </summary>
	internal static unsafe bool ApplyFormatterOption(Native.TextFrame* frame, int option)
	{
		bool applied = SetOption((Formatter*)((byte*)frame + 12), option);
		if (applied)
		{
			UpdateSplitPanes(frame);
		}
		else
		{
			RequestFullRedraw((Native.TextFrame.RedrawState*)((byte*)frame + 1884));
		}
		return applied;
	}

	/// <summary>
	/// Does nothing and returns false unless the style shows rulers. The horizontal and vertical
	/// branches read different source fields; the extent is the origin plus a span, e.g. origin 10,
	/// 88=210, 80=10 gives 210.
	/// </summary>
	internal static unsafe bool UpdateRulers(Native.TextFrame* frame)
	{
		bool changed = false;
		Native.FrameStyle* style = (Native.FrameStyle*)((byte*)frame + 1876);
		if (ShowsRulers(style))
		{
			int origin = *FieldAt(frame, 1904);
			int extent;
			if (IsHorizontal(style))
			{
				*FieldAt(GetLeadingRuler(frame), 4) = *FieldAt(frame, 112);
				*FieldAt(GetTrailingRuler(frame), 4) = *FieldAt(frame, 120);
				extent = origin + *FieldAt(frame, 88) - *FieldAt(frame, 80);
			}
			else
			{
				*FieldAt(GetLeadingRuler(frame), 4) = *FieldAt(frame, 116);
				*FieldAt(GetTrailingRuler(frame), 4) = *FieldAt(frame, 124);
				extent = origin + *FieldAt(frame, 92) - *FieldAt(frame, 84);
			}
			if (*FieldAt(GetLeadingRuler(frame), 0) != origin || *FieldAt(GetTrailingRuler(frame), 0) != extent)
			{
				*FieldAt(GetLeadingRuler(frame), 0) = origin;
				*FieldAt(GetTrailingRuler(frame), 0) = extent;
				changed = true;
			}
			// An invalid ruler forces both to be invalidated and reports a change even when their
			// values were already correct.
			if (!IsValid(GetLeadingRuler(frame)) || !IsValid(GetTrailingRuler(frame)))
			{
				Invalidate(GetLeadingRuler(frame));
				Invalidate(GetTrailingRuler(frame));
				changed = true;
			}
		}
		return changed;
	}

	/// <summary>
	/// A successful insert repaints only the given region; a failed one falls back to a full
	/// redraw.
	/// </summary>
	internal static unsafe void InsertAndUpdate(Native.TextFrame* frame, UpdateRegion* region, InsertData* data)
	{
		if (Insert((Formatter*)((byte*)frame + 12), data))
		{
			InvalidateRegion(frame, region);
		}
		else
		{
			RequestFullRedraw((Native.TextFrame.RedrawState*)((byte*)frame + 1884));
		}
	}

	/// <summary>
	/// Returns the 1-based index of the matching line, or 0 when none matches, and fills
	/// nearestLine and result only on a match. Lines must be in ascending order, since the scan
	/// stops at the first line starting past the position. Hidden lines are skipped.
	/// </summary>
	internal static unsafe uint FindNearestLine(Native.TextFrame* frame, Native.LineInfo* lines, uint count, int position, int maxDistance, Native.LineInfo* nearestLine, Native.LineSearchResult* result)
	{
		uint found = 0u;
		if (count != 0u)
		{
			if (result != null)
			{
				// A supplied result overrides the maxDistance argument with the limit stored at
				// its offset 8.
				maxDistance = *FieldAt(result, 8);
			}
			// The increment lets a distance equal to the limit pass the strict comparisons below.
			// A limit of -1 becomes 0 and selects exact matching. int.MaxValue wraps to
			// int.MinValue, so only a line containing the position can match.
			maxDistance = maxDistance + 1;
			if (maxDistance != 0)
			{
				for (uint index = 0u; index < count; index++)
				{
					Native.LineInfo* line = lines + index;
					if (IsHidden((Native.LineInfo.Flags*)((byte*)line + 48)))
					{
						continue;
					}
					int baseline = *FieldAt(line, 0);
					// A line spans from baseline minus the field at 4 to baseline plus the field
					// at 8; baseline 100, 4=12, 8=4 spans 88..104.
					int lineStart = baseline - *FieldAt(line, 4);
					if (position < lineStart)
					{
						// Position 80 against that span gives distance 8, which wins if it is
						// below the current limit; no later line can be nearer.
						int distance = lineStart - position;
						if (distance < maxDistance)
						{
							maxDistance = distance;
							found = index + 1u;
						}
						break;
					}
					int lineEnd = baseline + *FieldAt(line, 8);
					if (position <= lineEnd)
					{
						// Inside a line the distance is zero, so the search ends there.
						maxDistance = 0;
						found = index + 1u;
						break;
					}
					// Past the end, e.g. position 110 gives gap 6; the scan continues, because a
					// later line may be nearer or contain the position.
					int gap = position - lineEnd;
					if (gap < maxDistance)
					{
						maxDistance = gap;
						found = index + 1u;
						if (maxDistance == 0)
						{
							break;
						}
					}
				}
			}
			else
			{
				// Exact mode: the first visible line whose baseline equals the position wins.
				for (uint index = 0u; index < count; index++)
				{
					Native.LineInfo* line = lines + index;
					if (IsHidden((Native.LineInfo.Flags*)((byte*)line + 48)))
					{
						continue;
					}
					if (*FieldAt(line, 0) == position)
					{
						found = index + 1u;
						break;
					}
				}
			}
		}
		if (found != 0u)
		{
			Native.LineInfo* match = lines + (found - 1u);
			if (nearestLine != null)
			{
				CopyLine(nearestLine, match);
			}
			// result receives the final distance (0 in exact mode), the 1-based index, and the
			// position relative to the match's baseline, which can be negative.
			if (result != null)
			{
				*FieldAt(result, 8) = maxDistance;
				*FieldAt(result, 4) = (int)found;
				*FieldAt(result, 12) = position - *FieldAt(match, 0);
			}
		}
		return found;
	}

	/// <summary>
	/// Copies the twelve ints (48 bytes) ahead of the flags word at offset 48, then the flags
	/// through CopyFlags. Returns target for chaining.
	/// </summary>
	internal static unsafe Native.LineInfo* CopyLine(Native.LineInfo* target, Native.LineInfo* source)
	{
		for (int offset = 0; offset < 48; offset += 4)
		{
			*FieldAt(target, offset) = *FieldAt(source, offset);
		}
		CopyFlags((Native.LineInfo.Flags*)((byte*)target + 48), (Native.LineInfo.Flags*)((byte*)source + 48));
		return target;
	}

	internal static unsafe void LoadContent(Native.TextFrame* frame, InsertData* data)
	{
		SetContent((Formatter*)((byte*)frame + 12), data);
		// Reformats right after the content is replaced so the layout matches the new text.
		Reformat(frame, false);
	}

	/// <summary>
	/// A Modified formatter clears input state and forces a full redraw unless updates are locked;
	/// the state is returned either way.
	/// </summary>
	internal static unsafe Formatter.State CheckFormatterState(Native.TextFrame* frame)
	{
		Formatter.State state = GetState((Formatter*)((byte*)frame + 12));
		if (state == Formatter.State.Modified && !IsUpdateLocked((Native.TextFrame.StateFlags*)((byte*)frame + 1880)))
		{
			ClearInputState(frame, 0);
			RequestFullRedraw((Native.TextFrame.RedrawState*)((byte*)frame + 1884));
		}
		return state;
	}

	internal static unsafe bool NotifyParent(Native.TextFrame* frame, uint code, uint parameter, int value, int* result)
	{
		// The parent handle at 1888 is used only while nonzero and valid. Otherwise it is zeroed,
		// so later calls skip the validity check and return false.
		if (*FieldAt(frame, 1888) != 0 && IsValidHandle(*FieldAt(frame, 1888)) != 0)
		{
			return SendNotification(*FieldAt(frame, 1888), code, parameter, value, result);
		}
		*FieldAt(frame, 1888) = 0;
		return false;
	}

	/// <summary>
	/// After base creation succeeds, a visible frame is queued for redraw. An editing formatter
	/// whose text length is under 1400 also switches the frame to compact mode.
	/// </summary>
	internal static unsafe bool Create(Native.TextFrame* frame, CreateParameters* parameters)
	{
		bool created = CreateBase((FrameBase*)frame, parameters, false);
		if (created)
		{
			if (IsVisible(frame))
			{
				RequestRedraw((Native.TextFrame.RedrawState*)((byte*)frame + 1884));
			}
			Formatter* formatter = (Formatter*)((byte*)frame + 12);
			if (IsEditing(formatter) && GetTextLength(formatter) < 1400u)
			{
				SetCompactMode((Native.TextFrame.StateFlags*)((byte*)frame + 1880));
			}
		}
		return created;
	}

	/// <summary>
	/// Enabling while editing only marks input pending; enabling while not editing clears input
	/// state. Disabling always clears pending, and while editing it also clears input and cancels
	/// any queued redraw.
	/// </summary>
	internal static unsafe void UpdateInputState(Native.TextFrame* frame, int enable)
	{
		bool editing = IsEditing((Formatter*)((byte*)frame + 12));
		Native.TextFrame.StateFlags* stateFlags = (Native.TextFrame.StateFlags*)((byte*)frame + 1880);
		if (enable != 0)
		{
			if (!editing)
			{
				ClearInputState(frame, 0);
			}
			else
			{
				SetPending(stateFlags);
			}
		}
		else
		{
			if (editing)
			{
				ClearInputState(frame, 0);
				CancelRedraw((Native.TextFrame.RedrawState*)((byte*)frame + 1884));
			}
			ClearPending(stateFlags);
		}
	}

	/// <summary>
	/// The current mode comes from the handle at offset 4, and a non-editing formatter forces mode
	/// 0. ApplyInsertMode runs only on a switch between zero and nonzero, so changing from one
	/// nonzero mode to another is not applied.
	/// </summary>
	internal static unsafe void SetInsertMode(Native.TextFrame* frame, int mode)
	{
		int current = QueryInsertMode(*FieldAt(frame, 4));
		bool editing = IsEditing((Formatter*)((byte*)frame + 12));
		Native.TextFrame.StateFlags* stateFlags = (Native.TextFrame.StateFlags*)((byte*)frame + 1880);
		if (!editing)
		{
			mode = 0;
		}
		if (mode != 0)
		{
			SetPending(stateFlags);
			if (current != 0)
			{
				return;
			}
		}
		else
		{
			ClearPending(stateFlags);
			if (editing)
			{
				ClearInputState(frame, 0);
				CancelRedraw((Native.TextFrame.RedrawState*)((byte*)frame + 1884));
			}
			if (current == 0)
			{
				return;
			}
		}
		ApplyInsertMode(*FieldAt(frame, 4), mode);
	}

	internal static unsafe RenderContext* GetRenderContext(Native.TextFrame* frame)
	{
		// Every call releases the cached context before building a new one, so a previously
		// returned pointer must not be used afterwards.
		ReleaseRenderContext(frame);
		// The cache slot at 3116 is what ReleaseRenderContext and CheckMetricsChanged act on.
		RenderContext** cached = (RenderContext**)((byte*)frame + 3116);
		*cached = CreateRenderContext(*FieldAt(frame, 4), GetMetric(frame, 1u), GetMetric(frame, 4u));
		return *cached;
	}

	/// <summary>
	/// metrics must hold at least five entries, since indices 1 and 4 are compared with the current
	/// metrics. A mismatch drops the cached render context.
	/// </summary>
	internal static unsafe bool CheckMetricsChanged(Native.TextFrame* frame, uint* metrics)
	{
		bool changed = false;
		if (metrics[1] != GetMetric(frame, 1u) || metrics[4] != GetMetric(frame, 4u))
		{
			ReleaseRenderContext(frame);
			changed = true;
		}
		return changed;
	}

	internal static bool IsControlPressed()
	{
		return (GetKeyState(VirtualKeyControl) & KeyDownMask) != 0;
	}

	internal static bool IsShiftPressed()
	{
		return (GetKeyState(VirtualKeyShift) & KeyDownMask) != 0;
	}

	internal static unsafe uint GetLineCount(Formatter* formatter)
	{
		return (uint)*FieldAt(formatter, 424);
	}

	internal static unsafe uint GetCurrentPosition(Formatter* formatter)
	{
		// The raw index at 452 is passed through ConvertIndex before it is returned.
		return ConvertIndex(formatter, (uint)*FieldAt(formatter, 452));
	}

	internal static unsafe bool AllowsHorizontalScroll(Formatter* formatter)
	{
		// A set bit forbids scrolling, hence the test for zero; bit 256 is horizontal and 512 is
		// vertical.
		return (*FieldAt(formatter, 316) & 256) == 0;
	}

	internal static unsafe bool AllowsVerticalScroll(Formatter* formatter)
	{
		return (*FieldAt(formatter, 316) & 512) == 0;
	}

	internal static unsafe void ClearModified(DisplayFlags* flags)
	{
		*(int*)flags &= ~32;
	}

	internal static unsafe bool IsModified(DisplayFlags* flags)
	{
		return (*(int*)flags & 32) != 0;
	}

	internal static unsafe void MarkModified(DisplayFlags* flags)
	{
		*(int*)flags |= 36;
	}

	internal static unsafe void MarkChanged(DisplayFlags* flags)
	{
		MarkModified(flags);
	}

	internal static unsafe bool IsMultiLine(Native.FrameStyle* style)
	{
		return (*(int*)style & 16) != 0;
	}

	internal static unsafe bool IsReadOnlyStyle(Native.FrameStyle* style)
	{
		return (*(int*)style & 8192) != 0;
	}

	internal static unsafe bool IsScrollOnly(Native.FrameStyle* style)
	{
		// True only when bit 0x80000 is set and bit 0x10, the bit IsMultiLine tests, is clear.
		return MatchesStyle(style, 0x80010u, 0x80000u);
	}

	internal static unsafe bool MatchesStyle(Native.FrameStyle* style, uint mask, uint value)
	{
		// value is compared unmasked, so a bit in value that lies outside mask makes the match
		// impossible.
		return (*(uint*)style & mask) == value;
	}

	internal static unsafe void ResetAttributes(Native.Attributes* attributes)
	{
		*(int*)attributes = 4;
	}

	internal static unsafe Native.Attributes* AssignAttributes(Native.Attributes* target, uint* source)
	{
		*(uint*)target = *source;
		return target;
	}

	internal static unsafe void ReleaseAttributes(Native.TextField* field)
	{
		// Attributes sit at offset 12 in text fields and images, and at offset 16 in text objects.
		ReleaseAttributes((Native.Attributes*)((byte*)field + 12));
	}

	internal static unsafe void ResetAttributes(Native.TextField* field)
	{
		ResetAttributes((Native.Attributes*)((byte*)field + 12));
	}

	internal static unsafe void ResetAttributes(Native.TextImage* image)
	{
		ResetAttributes((Native.Attributes*)((byte*)image + 12));
	}

	internal static unsafe void MarkSelected(Native.TableInfo.Flags* flags)
	{
		*(int*)flags |= 2;
	}

	internal static unsafe void UnmarkSelected(Native.TableInfo.Flags* flags)
	{
		*(int*)flags &= ~2;
	}

	internal static unsafe void MarkSelected(Native.TableInfo* table)
	{
		// The table's flags word is at offset 8; bit 2 marks selection.
		MarkSelected((Native.TableInfo.Flags*)((byte*)table + 8));
	}

	internal static unsafe void UnmarkSelected(Native.TableInfo* table)
	{
		UnmarkSelected((Native.TableInfo.Flags*)((byte*)table + 8));
	}

	internal static unsafe bool IsPageBreak(Native.LineInfo.Flags* flags)
	{
		return (*(int*)flags & 2) != 0;
	}

	internal static unsafe bool IsColumnBreak(Native.LineInfo.Flags* flags)
	{
		return (*(int*)flags & 4) != 0;
	}

	internal static unsafe bool IsSectionBreak(Native.LineInfo.Flags* flags)
	{
		return (*(int*)flags & 8) != 0;
	}

	internal static unsafe int GetBottom(Native.LineInfo* line)
	{
		// Same bottom edge FindNearestLine uses as a line's end.
		return *FieldAt(line, 0) + *FieldAt(line, 8);
	}

	internal static unsafe void ReleaseAttributes(Native.TextObject* textObject)
	{
		ReleaseAttributes((Native.Attributes*)((byte*)textObject + 16));
	}

	internal static unsafe void ResetAttributes(Native.TextObject* textObject)
	{
		ResetAttributes((Native.Attributes*)((byte*)textObject + 16));
	}

	internal static unsafe void ClearExtending(Native.Selection.Flags* flags)
	{
		*(int*)flags &= ~2;
	}

	internal static unsafe void ClearBlockMode(Native.Selection.Flags* flags)
	{
		*(int*)flags &= ~4;
	}

	internal static unsafe void SetKeepColumn(Native.Selection.Flags* flags, bool value)
	{
		if (value)
		{
			*(int*)flags |= 8;
		}
		else
		{
			*(int*)flags &= ~8;
		}
	}

	internal static unsafe void ClearModes(Native.Selection.Flags* flags)
	{
		*(int*)flags &= ~7;
	}

	internal static unsafe void ClearFlags(Native.Selection.Flags* flags, uint mask)
	{
		*(uint*)flags &= ~mask;
	}

	/// <summary>
	/// Page flags: 1 measured, 2 placed, 4 header, 8 footer, 16 landscape, 32 printed, 64 locked;
	/// each setter sets or clears just its own bit.
	/// </summary>
	internal static unsafe void SetMeasured(Native.PageInfo.Flags* flags, bool value)
	{
		if (value)
		{
			*(int*)flags |= 1;
		}
		else
		{
			*(int*)flags &= ~1;
		}
	}

	internal static unsafe bool IsMeasured(Native.PageInfo.Flags* flags)
	{
		return (*(int*)flags & 1) != 0;
	}

	internal static unsafe void SetPlaced(Native.PageInfo.Flags* flags, bool value)
	{
		if (value)
		{
			*(int*)flags |= 2;
		}
		else
		{
			*(int*)flags &= ~2;
		}
	}

	internal static unsafe void ClearPlaced(Native.PageInfo.Flags* flags)
	{
		*(int*)flags &= ~2;
	}

	internal static unsafe bool IsPlaced(Native.PageInfo.Flags* flags)
	{
		return (*(int*)flags & 2) != 0;
	}

	internal static unsafe void SetHasHeader(Native.PageInfo.Flags* flags, bool value)
	{
		if (value)
		{
			*(int*)flags |= 4;
		}
		else
		{
			*(int*)flags &= ~4;
		}
	}

	internal static unsafe bool HasHeader(Native.PageInfo.Flags* flags)
	{
		return (*(int*)flags & 4) != 0;
	}

	internal static unsafe void SetHasFooter(Native.PageInfo.Flags* flags, bool value)
	{
		if (value)
		{
			*(int*)flags |= 8;
		}
		else
		{
			*(int*)flags &= ~8;
		}
	}

	internal static unsafe bool HasFooter(Native.PageInfo.Flags* flags)
	{
		return (*(int*)flags & 8) != 0;
	}

	internal static unsafe void SetLandscape(Native.PageInfo.Flags* flags, bool value)
	{
		if (value)
		{
			*(int*)flags |= 16;
		}
		else
		{
			*(int*)flags &= ~16;
		}
	}

	internal static unsafe bool IsLandscape(Native.PageInfo.Flags* flags)
	{
		return (*(int*)flags & 16) != 0;
	}

	internal static unsafe void SetPrinted(Native.PageInfo.Flags* flags, bool value)
	{
		if (value)
		{
			*(int*)flags |= 32;
		}
		else
		{
			*(int*)flags &= ~32;
		}
	}

	internal static unsafe bool IsPrinted(Native.PageInfo.Flags* flags)
	{
		return (*(int*)flags & 32) != 0;
	}

	internal static unsafe void SetLocked(Native.PageInfo.Flags* flags, bool value)
	{
		if (value)
		{
			*(int*)flags |= 64;
		}
		else
		{
			*(int*)flags &= ~64;
		}
	}

	internal static unsafe void ClearLocked(Native.PageInfo.Flags* flags)
	{
		*(int*)flags &= ~64;
	}

	internal static unsafe bool IsLocked(Native.PageInfo.Flags* flags)
	{
		return (*(int*)flags & 64) != 0;
	}

	internal static unsafe void MarkMeasuredAndPlaced(Native.PageInfo.Flags* flags)
	{
		*(int*)flags |= 3;
	}

	internal static unsafe void Initialize(Native.PageInfo* page)
	{
		Reset(page);
	}

	internal static unsafe void ClearMargins(Native.PageInfo* page)
	{
		*FieldAt(page, 56) = 0;
		*FieldAt(page, 60) = 0;
		*FieldAt(page, 64) = 0;
		*FieldAt(page, 68) = 0;
	}

	internal static unsafe void Invoke(Native.CallbackHolder* holder, CallbackArgs* args, int code)
	{
		// Only the holder's first int is passed to InvokeCallback.
		InvokeCallback(*(int*)holder, args, code);
	}

	internal static unsafe uint GetFocusFlag(Native.TextFrame.StateFlags* flags)
	{
		// Returns the masked bit itself, 1024 or 0, not a boolean.
		return *(uint*)flags & 1024u;
	}

	internal static unsafe void AddWordSelectionMode(Native.TextFrame.StateFlags* flags)
	{
		*(int*)flags |= 4096;
	}

	internal static unsafe bool IsCapturing(Native.TextFrame.StateFlags* flags)
	{
		return (*(int*)flags & 16384) != 0;
	}

	internal static unsafe bool IsDragging(Native.TextFrame.StateFlags* flags)
	{
		return (*(int*)flags & 32768) != 0;
	}

	internal static unsafe bool IsScrolling(Native.TextFrame.StateFlags* flags)
	{
		return (*(int*)flags & 262144) != 0;
	}

	internal static unsafe void ClearSelectionMode(Native.TextFrame.StateFlags* flags)
	{
		*(int*)flags &= ~6144;
	}

	internal static unsafe void SetCharacterSelectionMode(Native.TextFrame.StateFlags* flags)
	{
		ReplaceFlags(flags, 6144u, 2048u);
	}

	internal static unsafe Native.TextFrame.StateFlags* AssignFlags(Native.TextFrame.StateFlags* flags, uint value)
	{
		*(uint*)flags = value;
		return flags;
	}

	internal static unsafe void AddFlags(Native.TextFrame.StateFlags* flags, Native.TextFrame.StateFlags* other)
	{
		*(int*)flags |= *(int*)other;
	}

	internal static unsafe void ReplaceFlags(Native.TextFrame.StateFlags* flags, uint mask, uint value)
	{
		*(uint*)flags = (*(uint*)flags & ~mask) | value;
	}

	internal static unsafe void CancelExtend(Native.TextFrame* frame, UpdateRegion* region)
	{
		// The frame's selection flags word is at offset 2359; the extend bit is cleared before
		// UpdateSelection reads it.
		ClearExtending((Native.Selection.Flags*)((byte*)frame + 2359));
		UpdateSelection(frame, region, false, 0);
	}

	internal static unsafe int ClampToRange(Native.TextFrame* frame, int value)
	{
		int minimum = *FieldAt(frame, 2460);
		int maximum = *FieldAt(frame, 2464);
		// The minimum is tested first; with minimum 0 and maximum 100, -5 gives 0 and 150 gives
		// 100.
		if (value <= minimum)
		{
			return minimum;
		}
		return value >= maximum ? maximum : value;
	}

	internal static unsafe void CancelCaretMove(Native.TextFrame* frame, UpdateRegion* region)
	{
		// Caret flags are cleared before UpdateCaret so the update sees the move as cancelled.
		ClearCaretFlags((Native.Selection.Flags*)((byte*)frame + 2359));
		UpdateCaret(frame, region, false, 0);
	}

	internal static unsafe uint HitTestRelative(Native.Selection* selection, int x, int y, bool exact)
	{
		// Only x is shifted by the selection's int at byte offset 113; y passes through unchanged.
		return HitTest(selection, x - *FieldAt(selection, 113), y, exact);
	}
}
