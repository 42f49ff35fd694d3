/*
 * Computes position bounds for a run of 52-byte elements by reading and writing ints at fixed byte
 * offsets inside a ᜋ.ភ block, mostly a lower bound at 2460 and an upper bound at 2464.
 * SyncPosition and SnapPosition share one guard: they return the int at 2636 unchanged when
 * ᜆ(busy) is true or when the int at 2616 already equals it. Otherwise they call ᜆ(busy, true),
 * compute the bounds, and finish with agy on (2616 − 2632), then ᜅ(busy, true) and ahl(busy).
 * SnapPosition runs a small state machine keyed on the int at 2428, and SnapAndApply acts on the
 * state it leaves behind. The remaining helpers test or change single bits in flag words, and
 * manage a 59-entry table of 8-byte slots at 2644 whose sizes sit at 3144.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Offsets are in bytes, not ints. For example, IntAt(state, 2636) points 2636 bytes past
    /// state. Nothing checks the range or the alignment, so every caller must pass an offset that
    /// lies inside the block it points into.
    /// </summary>
    private static unsafe int* IntAt(void* basePtr, int offset)
    {
        return (int*)((byte*)basePtr + offset);
    }

    /// <summary>
    /// Returns the old int at 2636 on every early exit. On a full pass it returns agy of the int at
    /// 2616 minus the int at 2632, and this runs only after 2636 has been overwritten with first's
    /// leading int.
    /// </summary>
    internal static unsafe int SyncPosition(ᜋ.ភ* state)
    {
        int current = *IntAt(state, 2636);
        int result = current;
        ᜋ.ផ.ᜁ* busy = (ᜋ.ផ.ᜁ*)((byte*)state + 2488);
        if (ᜆ(busy))
        {
            return result;
        }
        // The subtraction compared to zero is an equality test between 2616 and the stored 2636.
        // When they match there is nothing to recompute.
        if (*IntAt(state, 2616) - current == 0)
        {
            return result;
        }
        ᜆ(busy, true);
        // When this ᜀ call returns false, ᜍ(state) runs and the method returns. This happens after
        // ᜆ(busy, true) was called, and ᜅ and ahl are not reached on this path.
        if (!ᜀ((ᝁ*)((byte*)state + 12), (ah*)((byte*)state + 2448)))
        {
            ᜍ(state);
            return result;
        }

        ᜋ.ឍ* first = *(ᜋ.ឍ**)((byte*)state + 2440);
        ᜋ.ឍ* last = *(ᜋ.ឍ**)((byte*)state + 2444);
        // Elements are 52 bytes apart, so end is the element one stride past last. The Fill loop
        // below stops only after visiting end itself.
        ᜋ.ឍ* end = (ᜋ.ឍ*)((byte*)last + 52);
        ᜋ.ផ.ᜀ* alignment = (ᜋ.ផ.ᜀ*)((byte*)state + 2456);

        // td() is tested first, so Fill wins over End when both return true. The choice is written
        // through the alignment pointer and can still be overridden in the single-element case.
        if (td())
        {
            *alignment = global::ᜋ.ផ.ᜀ.Fill;
        }
        else if (tm())
        {
            *alignment = global::ᜋ.ផ.ᜀ.End;
        }
        else
        {
            *alignment = global::ᜋ.ផ.ᜀ.Start;
        }

        int gap = *IntAt(state, 2448);
        int lower;
        // When the int at 2432 is 1, the lower bound is just gap. Otherwise it is ᜀ of the element
        // before first (first − 52) plus gap. Either value is then capped by first's leading int.
        // For example, with gap 4, 2432 = 1 and first[0] = 10, 2460 becomes min(4, 10) = 4.
        if (*IntAt(state, 2432) == 1)
        {
            lower = gap;
        }
        else
        {
            lower = ᜀ((ᜋ.ឍ*)((byte*)first - 52)) + gap;
        }
        *IntAt(state, 2460) = Math.Min(lower, *(int*)first);

        // extent is the larger of the ints at 1916 and 2108. Only the int at 2108 feeds the 2468
        // bounds.
        int extent = Math.Max(*IntAt(state, 1916), *IntAt(state, 2108));
        // With a single element, both upper bounds are floored at first[0], and alignment is
        // forced back to Start whatever td and tm chose. Example: extent 200, first[8] 50, gap 4,
        // first[0] 10 gives 2464 = max(146, 10) = 146.
        if (first == last)
        {
            *IntAt(state, 2464) = Math.Max(extent - *IntAt(first, 8) - gap, *(int*)first);
            *IntAt(state, 2468) = Math.Max(*IntAt(state, 2108) - *IntAt(first, 8) - gap, *(int*)first);
            *alignment = global::ᜋ.ផ.ᜀ.Start;
        }
        else
        {
            switch (*alignment)
            {
                // Start uses the next element's leading int (first + 52) and writes only 2464. The
                // int at 2468 keeps whatever value it had before.
                case global::ᜋ.ផ.ᜀ.Start:
                    *IntAt(state, 2464) = Math.Max(*IntAt(first, 52) - *IntAt(first, 8) - gap, *(int*)first);
                    break;
                case global::ᜋ.ផ.ᜀ.Fill:
                    {
                        *IntAt(state, 2476) = 0;
                        // The loop sums each visited element's int at offset 12 into 2476.
                        // overflow adds only the part of that value that exceeds gap. Example: gap
                        // 4 with values 6 and 3 gives 2476 = 9 and overflow = 2. With first[0] =
                        // 10, both 2464 and 2468 become 12.
                        int overflow = 0;
                        ᜋ.ឍ* item = (ᜋ.ឍ*)((byte*)first + 52);
                        while (true)
                        {
                            *IntAt(state, 2476) = *IntAt(state, 2476) + *IntAt(item, 12);
                            overflow = overflow + Math.Max(*IntAt(item, 12) - gap, 0);
                            if (item == end)
                            {
                                break;
                            }
                            item = (ᜋ.ឍ*)((byte*)item + 52);
                        }
                        *IntAt(state, 2464) = *(int*)first + overflow;
                        *IntAt(state, 2468) = *IntAt(state, 2464);
                        break;
                    }
                case global::ᜋ.ផ.ᜀ.End:
                    {
                        // Space left after the last element is clamped at zero. Example: extent
                        // 300, ᜀ(last) 250, gap 4 gives lastStart 254, 2476 = 46, and with
                        // first[0] = 10, 2464 = 56.
                        int lastStart = ᜀ(last) + gap;
                        *IntAt(state, 2476) = Math.Max(extent - lastStart, 0);
                        *IntAt(state, 2464) = *(int*)first + *IntAt(state, 2476);
                        *IntAt(state, 2468) = *(int*)first + Math.Max(*IntAt(state, 2108) - lastStart, 0);
                        break;
                    }
            }
        }

        *IntAt(state, 2636) = *(int*)first;
        // The new 2636 is compared with 2616 on the next call. Once 2616 equals first[0], later
        // calls return early.
        result = agy(state, *IntAt(state, 2616) - *IntAt(state, 2632));
        ᜅ(busy, true);
        ahl(busy);
        return result;
    }

    /// <summary>
    /// Unlike SyncPosition, a true ᜅ(busy) returns agy of (2616 − 2632) straight away, before the
    /// equality check against 2636.
    /// </summary>
    internal static unsafe int SnapPosition(ᜋ.ភ* state)
    {
        // direction is None on entry, so the loop below passes only once unless a case sets
        // Forward or Backward.
        ᜌ.bi direction = global::ᜌ.bi.None;
        ᜋ.ផ.ᜁ* busy = (ᜋ.ផ.ᜁ*)((byte*)state + 2488);
        if (ᜅ(busy))
        {
            return agy(state, *IntAt(state, 2616) - *IntAt(state, 2632));
        }

        int current = *IntAt(state, 2636);
        int result = current;
        if (ᜆ(busy))
        {
            return result;
        }
        // delta is never zero past this guard, so cases 2 and 5 only ever see a positive or a
        // negative delta.
        int delta = *IntAt(state, 2616) - current;
        if (delta == 0)
        {
            return result;
        }
        ᜆ(busy, true);
        if (!ᜀ((ᝁ*)((byte*)state + 12), (ah*)((byte*)state + 2448)))
        {
            ᜍ(state);
            return result;
        }

        ᜋ.ឍ* item = *(ᜋ.ឍ**)((byte*)state + 2440);
        int origin = *IntAt(state, 2632);
        int gap = *IntAt(state, 2448);
        do
        {
            int position;
            // The int at 2428 selects the case: 12 through 17 map to cases 0 through 5. Any other
            // value matches no case, so with direction still None the loop ends after one pass and
            // no bounds are written.
            switch (*IntAt(state, 2428) - 12)
            {
                case 0:
                    *IntAt(state, 2636) = *(int*)item;
                    *IntAt(state, 2464) = ᜀ(item);
                    *IntAt(state, 2460) = *(int*)item - Math.Max(*IntAt(item, 12) - gap, 0);
                    // A Backward move sets state 12 and loops back here. If the position before
                    // the move (agy of current − 2632) is above the new lower bound, the loop
                    // stops at 12. Otherwise the state switches to 13, and case 1 stops because
                    // direction is Backward, so there is at most one fallback.
                    if (direction == global::ᜌ.bi.None || direction == global::ᜌ.bi.Forward)
                    {
                        direction = global::ᜌ.bi.None;
                    }
                    else
                    {
                        position = agy(state, current - *IntAt(state, 2632));
                        if (position > *IntAt(state, 2460))
                        {
                            direction = global::ᜌ.bi.None;
                        }
                        else
                        {
                            *IntAt(state, 2428) = 13;
                        }
                    }
                    break;
                // The upper bound is the next element's leading int, capped by the int at 2588,
                // minus gap. It never drops below the lower bound.
                case 1:
                    {
                        *IntAt(state, 2632) = origin - *IntAt(item, 8);
                        *IntAt(state, 2636) = ᜀ(item);
                        *IntAt(state, 2460) = *(int*)item;
                        int limit = Math.Min(*IntAt(item, 52), *IntAt(state, 2588));
                        *IntAt(state, 2464) = Math.Max(*IntAt(state, 2460), limit - gap);
                        if (direction == global::ᜌ.bi.None || direction == global::ᜌ.bi.Backward)
                        {
                            direction = global::ᜌ.bi.None;
                        }
                        else
                        {
                            // position uses the int at 2632 that this case just rewrote. A Forward
                            // move stays at 13 only when that position is below the new upper
                            // bound. Otherwise it falls back once to 12.
                            position = agy(state, current - *IntAt(state, 2632));
                            if (position < *IntAt(state, 2464))
                            {
                                direction = global::ᜌ.bi.None;
                            }
                            else
                            {
                                *IntAt(state, 2428) = 12;
                            }
                        }
                        break;
                    }
                case 2:
                    // The sign of delta picks the next state and remembers the direction, so the
                    // state it lands in can decide whether to fall back.
                    if (delta > 0)
                    {
                        *IntAt(state, 2428) = 13;
                        direction = global::ᜌ.bi.Forward;
                    }
                    else
                    {
                        *IntAt(state, 2428) = 12;
                        direction = global::ᜌ.bi.Backward;
                    }
                    break;
                case 3:
                    {
                        *IntAt(state, 2588) = ug((ᝁ*)((byte*)state + 12));
                        *IntAt(state, 2592) = *IntAt(state, 2104);
                        // pages − 1 is a divisor here and below, so the int at 2096 must not be 1.
                        // The uint casts make a negative numerator wrap before the result is cast
                        // back and clamped at zero. Example: viewport 400, gap 10, pages 3 gives
                        // 2596 = 370 / 2 = 185.
                        int pages = *IntAt(state, 2096);
                        int viewport = *IntAt(state, 2588);
                        *IntAt(state, 2596) = Math.Max((int)((uint)(viewport - gap * pages) / (uint)(pages - 1)), 0);
                        *IntAt(state, 2636) = *(int*)item;
                        // Example for page 2 with viewport 400, gap 10 and pages 3: 2464 = 800 / 3
                        // = 266. spare = 370, so 2460 = 185 + 20 = 205, and min(205, 266) keeps
                        // 205.
                        int page = *IntAt(state, 2432);
                        *IntAt(state, 2464) = (int)((uint)(page * viewport) / (uint)pages);
                        if (page == 1)
                        {
                            *IntAt(state, 2460) = gap;
                        }
                        else
                        {
                            int spare = (page - 1) * (viewport - gap * pages);
                            if (spare < 0 || gap == 0)
                            {
                                *IntAt(state, 2460) = (int)((uint)((page - 1) * viewport) / (uint)(pages - 1));
                            }
                            else
                            {
                                *IntAt(state, 2460) = (int)((uint)spare / (uint)(pages - 1)) + gap * page;
                            }
                        }
                        *IntAt(state, 2460) = Math.Min(*IntAt(state, 2460), *IntAt(state, 2464));
                        // If the lower bound passes item[0], 2596 is recomputed from the overshoot
                        // and the lower bound snaps to item[0]. Example: item[0] 150 with the
                        // numbers above gives used = −45 and 2596 = 535 / 2 = 267.
                        if (*IntAt(state, 2460) > *(int*)item)
                        {
                            int used = gap + *(int*)item - *IntAt(state, 2460);
                            *IntAt(state, 2596) = Math.Max((int)((uint)(viewport - used * pages) / (uint)(pages - 1)), 0);
                            *IntAt(state, 2460) = *(int*)item;
                        }
                        if (direction == global::ᜌ.bi.None || direction == global::ᜌ.bi.Forward)
                        {
                            direction = global::ᜌ.bi.None;
                        }
                        else
                        {
                            position = agy(state, current - *IntAt(state, 2632));
                            if (position > *IntAt(state, 2460))
                            {
                                direction = global::ᜌ.bi.None;
                            }
                            else
                            {
                                *IntAt(state, 2428) = 16;
                            }
                        }
                        break;
                    }
                case 4:
                    {
                        *IntAt(state, 2588) = ug((ᝁ*)((byte*)state + 12));
                        *IntAt(state, 2592) = *IntAt(state, 2104);
                        int pages = *IntAt(state, 2096);
                        int viewport = *IntAt(state, 2588);
                        *IntAt(state, 2596) = Math.Max((int)((uint)(viewport - gap * pages) / (uint)(pages - 1)), 0);
                        *IntAt(state, 2632) = origin - *IntAt(item, 8);
                        *IntAt(state, 2636) = ᜀ(item);
                        int page = *IntAt(state, 2432);
                        *IntAt(state, 2460) = (int)((uint)(page * viewport) / (uint)pages);
                        // The last page, pages − 1, ends at viewport − gap. Other pages step by
                        // 2596 + gap. The result is clamped to at most viewport and at least 2460.
                        // Example: page 1, spacing 185, gap 10 gives 195 against a lower bound of
                        // 133.
                        if (page == pages - 1)
                        {
                            *IntAt(state, 2464) = viewport - gap;
                        }
                        else
                        {
                            *IntAt(state, 2464) = page * (*IntAt(state, 2596) + gap);
                        }
                        *IntAt(state, 2464) = Math.Min(*IntAt(state, 2464), viewport);
                        *IntAt(state, 2464) = Math.Max(*IntAt(state, 2464), *IntAt(state, 2460));
                        // Compared against the 2636 just set from ᜀ(item). A smaller upper bound
                        // recomputes 2596 from the difference and is raised to 2636.
                        if (*IntAt(state, 2464) < *IntAt(state, 2636))
                        {
                            int used = gap + *IntAt(state, 2460) - *(int*)item;
                            *IntAt(state, 2596) = Math.Max((int)((uint)(viewport - used * pages) / (uint)(pages - 1)), 0);
                            *IntAt(state, 2464) = *IntAt(state, 2636);
                        }
                        if (direction == global::ᜌ.bi.None || direction == global::ᜌ.bi.Backward)
                        {
                            direction = global::ᜌ.bi.None;
                        }
                        else
                        {
                            position = agy(state, current - *IntAt(state, 2632));
                            if (position < *IntAt(state, 2464))
                            {
                                direction = global::ᜌ.bi.None;
                            }
                            else
                            {
                                *IntAt(state, 2428) = 15;
                            }
                        }
                        break;
                    }
                case 5:
                    // Same sign rule as case 2, but it chooses between states 16 and 15.
                    if (delta > 0)
                    {
                        *IntAt(state, 2428) = 16;
                        direction = global::ᜌ.bi.Forward;
                    }
                    else
                    {
                        *IntAt(state, 2428) = 15;
                        direction = global::ᜌ.bi.Backward;
                    }
                    break;
            }
        } while (direction != global::ᜌ.bi.None);

        result = agy(state, *IntAt(state, 2616) - *IntAt(state, 2632));
        ᜅ(busy, true);
        ahl(busy);
        return result;
    }

    /// <summary>
    /// The return value of SnapPosition is discarded. Only the final state at 2428 matters: 15
    /// calls ᜈ, 16 calls ᜉ, and any other state does nothing.
    /// </summary>
    internal static unsafe void SnapAndApply(ᜋ.ភ* state, ᜋ.ម* target)
    {
        SnapPosition(state);
        int snapState = *IntAt(state, 2428);
        switch (snapState)
        {
            case 15:
                ᜈ(state, target);
                break;
            case 16:
                ᜉ(state, target);
                break;
        }
    }

    internal static unsafe void InvalidateAdjacent(ᜋ.ភ* state, ᜡ* context, ᜋ.វ* region)
    {
        // These four calls always run, and in this order, before the count check. An empty count
        // therefore skips only the region calls.
        ᜏ(state, context);
        ᜁ((ᜋ.ទ.ᜀ*)((byte*)state + 2359), true);
        ᜁ(state, context);
        ᜐ(state, context);
        int count = *IntAt(state, 2100);
        if (count == 0 || ᜀ((ᝇ*)state))
        {
            return;
        }
        // Through the uint cast, any count other than 0 or 1 passes, negative values included.
        // Each region offset is the base int at 2436 plus a 52-byte stride. Example: count 3 gives
        // base + 52 here (element 1) and base + 104 below (element 2).
        if ((uint)count > 1u)
        {
            ᜀ(region, *IntAt(state, 2436) + count * 52 - 104);
        }
        // The last element is passed only when count differs from the int at 2096.
        if (count != *IntAt(state, 2096))
        {
            ᜀ(region, *IntAt(state, 2436) + count * 52 - 52);
        }
    }

    internal static unsafe void Update(ᜋ.ភ* state, ᜡ* context, [MarshalAs(UnmanagedType.U1)] bool full)
    {
        RefreshBlocks(state, context);
        // With full, three (state, context) calls run in order. Otherwise only the sub-blocks at
        // 2359 and 1884 are handed on. RefreshBlocks runs first in both cases.
        if (full)
        {
            ᜄ(state, context);
            ᜃ(state, context);
            ᜅ(state, context);
        }
        else
        {
            ᜄ((ᜋ.ទ.ᜀ*)((byte*)state + 2359));
            ᜁ((ᜋ.ភ.ᜁ*)((byte*)state + 1884));
        }
    }

    internal static unsafe ᜈ.ᝈ* AssignHandle(ᜈ.ᝈ* holder, ᝉ* value)
    {
        // The old value goes to ᜀ only when it differs both from the new one and from NullHandle(), so
        // assigning the same handle again leaves it in place.
        ᝉ* current = *(ᝉ**)holder;
        if (current != value && (void*)current != (void*)NullHandle())
        {
            ᜀ(current);
        }
        *(ᝉ**)holder = value;
        // Returns the same holder pointer it was given, now holding value.
        return holder;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasHandle(ᜈ.ᝈ* holder)
    {
        // Emptiness is judged against NullHandle(), not against a null pointer.
        return *(void**)holder != (void*)NullHandle();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasBit5(ᜆ.w* flags)
    {
        return (*(int*)flags & 32) != 0;
    }

    internal static unsafe void SetBits4And5(ᜆ.w* flags)
    {
        *(int*)flags = *(int*)flags | 48;
    }

    internal static unsafe void ResetStyle(ᝅ* style)
    {
        // 22 covers bits 1, 2 and 4, and 16 is bit 4. The net effect clears bits 1 and 2 and sets
        // bit 4. Example: 31 becomes 9, then 25.
        ReplaceBits(style, 22u, 16u);
    }

    /// <summary>
    /// &amp; binds tighter than |, so clearing happens before setting. A bit present in both masks
    /// ends up set.
    /// </summary>
    internal static unsafe void ReplaceBits(ᝅ* style, uint clearMask, uint setMask)
    {
        *(int*)style = *(int*)style & ~(int)clearMask | (int)setMask;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasFlag1(ᜋ.ញ* flags)
    {
        return (*(int*)flags & 1) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasFlag2(ᜋ.ញ* flags)
    {
        return (*(int*)flags & 2) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasFlag4(ᜋ.ញ* flags)
    {
        return (*(int*)flags & 4) != 0;
    }

    /// <summary>
    /// Overwrites the whole word with 8, clearing every other flag rather than adding bit 3.
    /// </summary>
    internal static unsafe void SetOnlyFlag8(ᜋ.ញ* flags)
    {
        *(int*)flags = 8;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasFlag8(ᜋ.ញ* flags)
    {
        return (*(int*)flags & 8) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasFlag1Or4(ᜋ.ញ* flags)
    {
        // Mask 5 is bits 0 and 2, so either flag alone makes this true.
        return HasAnyFlag(flags, 5u);
    }

    internal static unsafe ᜋ.ញ* CopyFlags(ᜋ.ញ* target, ᜋ.ញ* source)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool FlagsDiffer(ᜋ.ញ* flags, uint* other)
    {
        // Compares the entire word, so any differing bit counts, not just the named flags.
        return *(int*)flags != *(int*)other;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasAnyFlag(ᜋ.ញ* flags, uint mask)
    {
        return (*(int*)flags & (int)mask) != 0;
    }

    internal static unsafe void MergeFlags(ᜋ.ញ* target, ᜋ.ញ* source)
    {
        *(int*)target = *(int*)target | *(int*)source;
    }

    /// <summary>
    /// The ហ and ឝ types keep their flag word at offset 12, the រ type at 16, and the យ type at
    /// 324.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ItemHasFlag2(ᜋ.ហ* item)
    {
        return HasFlag2((ᜋ.ញ*)((byte*)item + 12));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ItemHasFlag4(ᜋ.ហ* item)
    {
        return HasFlag4((ᜋ.ញ*)((byte*)item + 12));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ItemHasFlag8(ᜋ.ហ* item)
    {
        return HasFlag8((ᜋ.ញ*)((byte*)item + 12));
    }

    internal static unsafe void ResetItemFlags(ᜋ.ហ* item)
    {
        SetOnlyFlag8((ᜋ.ញ*)((byte*)item + 12));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool EntryHasFlag2(ᜋ.ឝ* entry)
    {
        return HasFlag2((ᜋ.ញ*)((byte*)entry + 12));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool EntryHasFlag4(ᜋ.ឝ* entry)
    {
        return HasFlag4((ᜋ.ញ*)((byte*)entry + 12));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool EntryHasFlag1Or4(ᜋ.ឝ* entry)
    {
        return HasFlag1Or4((ᜋ.ញ*)((byte*)entry + 12));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NodeHasFlag2(ᜋ.រ* node)
    {
        return HasFlag2((ᜋ.ញ*)((byte*)node + 16));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NodeHasFlag1(ᜋ.រ* node)
    {
        return HasFlag1((ᜋ.ញ*)((byte*)node + 16));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NodeHasFlag1Or4(ᜋ.រ* node)
    {
        return HasFlag1Or4((ᜋ.ញ*)((byte*)node + 16));
    }

    internal static unsafe void ReleaseIfUnused(ᜋ.ធ* slot)
    {
        // The int at offset 4 is the slot's reference count. ᜁ runs only when that count is zero.
        if (*IntAt(slot, 4) == 0)
        {
            ᜁ(slot);
        }
    }

    internal static unsafe void DecrementSlotReference(ᜋ.ធ* slot)
    {
        // Saturates at zero, so extra releases never make the count negative.
        if (*IntAt(slot, 4) != 0)
        {
            *IntAt(slot, 4) = *IntAt(slot, 4) - 1;
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsStateBit10Set(ᜋ.ភ.ᜀ* flags)
    {
        return (*(int*)flags & 1024) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool OptionsDiffer(ᜋ.ភ.ᜁ* options, uint* other)
    {
        return *(int*)options != *(int*)other;
    }

    internal static unsafe ae* AcquireSlot(ᜋ.ភ* state, int index)
    {
        // The slot sits at 2644 + index × 8 and its size at 3144 + index × 4. Example: index 3
        // uses 2668 and 3156. Nothing checks index, but the loops below cover 0 through 58.
        return AddSlotReference((ᜋ.ធ*)((byte*)state + 2644 + index * 8), (uint)*IntAt(state, 3144 + index * 4));
    }

    internal static unsafe void ReleaseSlot(ᜋ.ភ* state, int index)
    {
        DecrementSlotReference((ᜋ.ធ*)((byte*)state + 2644 + index * 8));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ViewHasFlag1(ᜋ.យ* view)
    {
        return HasFlag1((ᜋ.ញ*)((byte*)view + 324));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ViewHasFlag4(ᜋ.យ* view)
    {
        return HasFlag4((ᜋ.ញ*)((byte*)view + 324));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ViewHasFlag1Or4(ᜋ.យ* view)
    {
        return HasFlag1Or4((ᜋ.ញ*)((byte*)view + 324));
    }

    internal static unsafe void ReleaseUnusedSlots(ᜋ.ភ* state)
    {
        // Slots whose count is non-zero are skipped.
        for (uint index = 0u; index < 59u; index++)
        {
            ReleaseIfUnused((ᜋ.ធ*)((byte*)state + 2644 + (int)(index * 8u)));
        }
    }

    internal static unsafe void FreeAllSlots(ᜋ.ភ* state)
    {
        // Unlike ReleaseUnusedSlots, this calls ᜁ on all 59 slots regardless of their counts.
        for (uint index = 0u; index < 59u; index++)
        {
            ᜁ((ᜋ.ធ*)((byte*)state + 2644 + (int)(index * 8u)));
        }
    }

    internal static unsafe void Dispatch(ᜋ.ភ* state, ᜡ* context, ᜣ* target, uint options)
    {
        // When ᜀ((ᝇ*)state) is true, options is dropped and the three-argument overload runs.
        if (ᜀ((ᝇ*)state))
        {
            ᜀ((ᝇ*)state, context, target);
        }
        else
        {
            ᜀ((ᝇ*)state, context, target, options);
        }
    }

    internal static unsafe void DispatchToOwner(ᜋ.ភ* state, ᜣ* target, uint options)
    {
        if (ᜀ((ᝇ*)state))
        {
            rm((ᝇ*)state, target);
        }
        else
        {
            // The first argument is the int at state + 4, not state itself, with 0 passed ahead of
            // options.
            ᜀ(*IntAt(state, 4), target, 0, options);
        }
    }

    internal static unsafe ae* AddSlotReference(ᜋ.ធ* slot, uint size)
    {
        ae** resource = (ae**)slot;
        // Allocation happens only on first use, with size bytes from ᜀ(0, 0, size). A null result
        // returns null without touching the count. Otherwise the count rises on every call,
        // including the first, so one acquire leaves it at 1.
        if (*resource == null)
        {
            *resource = (ae*)ᜀ(0, 0, size);
            if (*resource == null)
            {
                return *resource;
            }
        }
        *IntAt(slot, 4) = *IntAt(slot, 4) + 1;
        return *resource;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasBit15(ᜋ.ឈ* flags)
    {
        return (*(int*)flags & 32768) != 0;
    }

    internal static unsafe ᜋ.ឍ.ᜀ* ResetLink(ᜋ.ឍ.ᜀ* link)
    {
        *(int*)link = 0;
        return link;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsStateBit12Set(ᜋ.ភ.ᜀ* flags)
    {
        return (*(int*)flags & 4096) != 0;
    }

    internal static unsafe void SetStateBit17(ᜋ.ភ.ᜀ* flags)
    {
        *(int*)flags = *(int*)flags | 131072;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsStateBit17Set(ᜋ.ភ.ᜀ* flags)
    {
        return (*(int*)flags & 131072) != 0;
    }

    internal static unsafe void SetStateBit18(ᜋ.ភ.ᜀ* flags)
    {
        *(int*)flags = *(int*)flags | 262144;
    }

    internal static unsafe void ClearStateBit18(ᜋ.ភ.ᜀ* flags)
    {
        *(int*)flags = *(int*)flags & -262145;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsStateBit17Or18Set(ᜋ.ភ.ᜀ* flags)
    {
        // 393216 is 131072 | 262144, the masks for bits 17 and 18.
        return ᜁ(flags, 393216u);
    }

    internal static unsafe void ClearStateBits17To19(ᜋ.ភ.ᜀ* flags)
    {
        *(int*)flags = *(int*)flags & -917505;
    }
}
