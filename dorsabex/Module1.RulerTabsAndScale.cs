/*
 * Static helpers over a large unmanaged state block reached through fixed byte offsets. They
 * include forwarders that supply a state field to lookup routines and accessors that return
 * addresses inside the block. HitTest sorts a point into a numeric result code. The block also
 * holds an array of fourteen 3-byte slots (a 1-byte kind, then a 16-bit position) that AddTabStop
 * keeps ordered by position. UpdateTickScale writes the pair of ints at offsets 2416 and 2420, and
 * SnapToUnits divides by both, so they must be set to nonzero values first. ᜂ(state, transform)
 * snaps a position and stores it at 2636 if it changed, ags seeds that field from an int array,
 * and ᜋ passes it on.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
	internal static unsafe uint ᜁ(ᜋ.ទ* table, int offset, int bound, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
		// The int at table offset 121 minus offset becomes the value passed on; for example, a
		// field of 500 and an offset of 20 give 480.
		uint result = ᜂ(table, *(int*)((nint)table + 121) - offset, bound, flag);
		return result;
	}

	internal static unsafe uint ᜀ(ᜋ.ភ* state, ᜋ.ទ* table, int value, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
		// This overload and the next both pass the int at state offset 2084 as the bound.
		uint result = FindNearestEntry(table, value, *(int*)((nint)state + 2084), flag);
		return result;
	}

	internal static unsafe uint ᜁ(ᜋ.ភ* state, ᜋ.ទ* table, int value, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
		uint result = ᜁ(table, value, *(int*)((nint)state + 2084), flag);
		return result;
	}

	internal static unsafe void ᜅ(ᜋ.ភ* state, ᜡ* dc)
	{
		// The record at 2359 is handled by acf before ᜄ runs with false and 0.
		acf((ᜋ.ទ.ᜀ*)((nint)state + 2359));
		ᜄ(state, dc, false, 0);
	}

	internal static unsafe ᜋ.ដ* agc(ᜋ.ភ* state)
	{
		// agc, agf and agh return addresses inside the state block, 12 bytes apart; nothing is
		// copied, so each pointer is valid only while state is.
		ᜋ.ដ* result = (ᜋ.ដ*)((nint)state + 2512);
		return result;
	}

	internal static unsafe ᜋ.ដ* agf(ᜋ.ភ* state)
	{
		ᜋ.ដ* result = (ᜋ.ដ*)((nint)state + 2524);
		return result;
	}

	internal static unsafe ᜋ.ដ* agh(ᜋ.ភ* state)
	{
		ᜋ.ដ* result = (ᜋ.ដ*)((nint)state + 2536);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ᜌ(ᜋ.ភ* state)
	{
		bool result = rr((ᝇ*)state, (uint*)((nint)state + 1880));
		return result;
	}

	internal static unsafe void ᜀ(ᜋ.យ* item)
	{
		// Clears the first 328 bytes of the item.
		ᜀ((void*)item, 0, 328u);
	}

	internal static unsafe void ᜁ(ᜋ.យ* item)
	{
		ᜀ(item);
	}

	internal static unsafe void ᜂ(ᜋ.យ* item)
	{
	}

	internal static unsafe void ᜃ(ᜋ.យ* item)
	{
		// Acts only when the int at 320 is nonzero. The int at 328 is read before ᜁ clears the
		// item, and it lies just past the 328 cleared bytes.
		if (*(int*)((nint)item + 320) != 0)
		{
			ᜀ(*(int*)((nint)item + 328), item);
			ᜁ(item);
		}
	}

	internal static unsafe ᜋ.រ* ahg(ᜋ.រ* item)
	{
		// Returns the same pointer so the call can be chained.
		abp((ᜋ.ញ*)((nint)item + 16));
		return item;
	}

	internal static unsafe ᜋ.ល* ᜀ(ᜋ.ល* item, ᜋ.ភ* state, ᜡ* dc, [MarshalAs(UnmanagedType.U1)] bool flag)
	{
		// Shares the common setup with the next overload; only the enum member and the first bool
		// differ.
		ᜀ((ᜋ.យ*)item, state, dc, global::ᜋ.យ.ᜀ.official, false, flag);
		return item;
	}

	internal static unsafe void ᜀ(ᜋ.ល* item)
	{
		ᜂ((ᜋ.យ*)item);
	}

	internal static unsafe ᜋ.វ* ᜀ(ᜋ.វ* item, ᜋ.ភ* state, ᜡ* dc, [MarshalAs(UnmanagedType.U1)] bool first, [MarshalAs(UnmanagedType.U1)] bool second)
	{
		ᜀ((ᜋ.យ*)item, state, dc, global::ᜋ.យ.ᜀ.ᜁ, first, second);
		return item;
	}

	internal static unsafe void ᜀ(ᜋ.វ* item)
	{
		ᜂ((ᜋ.យ*)item);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ᜀ(ᜋ.ភ* state, ᜋ.ប* rect, ᜋ.ម* transform, int x, int y)
	{
		bool ok = true;
		if (!HasHandle((ᝁ*)((nint)state + 12)) || !ᜀ(transform, *(int*)((nint)state + 4)))
		{
			ok = false;
		}
		else
		{
			*(int*)rect = x;
			*(int*)((nint)rect + 4) = y;
			ᜊ((ᝇ*)state);
			if (ᜀ((ᜋ.ឈ*)((nint)state + 1876)))
			{
				// Clamps x to the range 0 to the int at 1276; with a limit of 800, x = -5 gives 0
				// and x = 900 gives 800.
				int clampedX = *(int*)rect > 0 ? *(int*)rect : 0;
				if (*(int*)((nint)state + 1276) < clampedX)
				{
					clampedX = *(int*)((nint)state + 1276);
				}
				*(int*)((nint)rect + 8) = clampedX;
				*(int*)((nint)rect + 12) = *(int*)((nint)rect + 4);
				ᜀ(transform, (uint)(*(int*)((nint)state + 432)), true);
				// Converts the single clamped point at rect+8 in place; the fields below are
				// derived from the converted value.
				ᜃ(transform, (ah*)((nint)rect + 8), 1);
				*(int*)((nint)rect + 24) = *(int*)((nint)rect + 8);
				*(int*)((nint)rect + 16) = *(int*)((nint)rect + 24) - *(int*)((nint)state + 1892);
				*(int*)((nint)rect + 28) = *(int*)((nint)rect + 16);
				*(int*)((nint)rect + 20) = *(int*)((nint)rect + 12);
			}
			else
			{
				// Mirrors the branch above with y and the limit at 1280. The value reduced by the
				// int at 1892 lands in the +20 field instead of +16.
				int clampedY = *(int*)((nint)rect + 4) > 0 ? *(int*)((nint)rect + 4) : 0;
				if (*(int*)((nint)state + 1280) < clampedY)
				{
					clampedY = *(int*)((nint)state + 1280);
				}
				*(int*)((nint)rect + 12) = clampedY;
				*(int*)((nint)rect + 8) = *(int*)rect;
				ᜀ(transform, (uint)(*(int*)((nint)state + 432)), true);
				ᜃ(transform, (ah*)((nint)rect + 8), 1);
				*(int*)((nint)rect + 24) = *(int*)((nint)rect + 12);
				*(int*)((nint)rect + 20) = *(int*)((nint)rect + 24) - *(int*)((nint)state + 1892);
				*(int*)((nint)rect + 28) = *(int*)((nint)rect + 20);
				*(int*)((nint)rect + 16) = *(int*)((nint)rect + 8);
			}
		}
		return ok;
	}

	internal static unsafe void aho(ᜋ.ភ* state)
	{
		// A pending code at 2428; zero means there is nothing to do.
		int pending = *(int*)((nint)state + 2428);
		if (pending == 0)
		{
			return;
		}
		*(int*)((nint)state + 2428) = 0;
		// The code was cleared before these calls, so a call to aho made during them returns at
		// once.
		ahs(state);
		ru((ᜈ.ᝈ*)((nint)state + 1420), NullHandle());
		na((ᜋ.ភ.ᜀ*)((nint)state + 1880));
		ᜀ((ᜋ.ទ.ᜀ*)((nint)state + 2359), 15u);
		// Codes 10, 14 and 17 take one action on the record at 1884, code 11 takes none, and every
		// other nonzero code falls through to ᜐ.
		switch (pending)
		{
		case 10:
		case 14:
		case 17:
			ᜀ((ᜋ.ភ.ᜁ*)((nint)state + 1884));
			return;
		case 11:
			return;
		}
		ᜐ((ᜋ.ភ.ᜁ*)((nint)state + 1884));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HitTest(ᜋ.ភ* state, ᜋ.ន* result, ᜋ.ប* rect)
	{
		ᜋ.ឈ* modes = (ᜋ.ឈ*)((nint)state + 1876);
		// The other probes run only when this first probe finds nothing.
		bool found = ᜁ(state, result, rect);
		if (!found)
		{
			*(int*)((nint)result + 8) = *(int*)((nint)state + 2084);
			if (ᜎ(modes))
			{
				if (ᜊ(modes) && FindNearestStop(state, (ᜋ.ត*)((nint)state + 2120), *(int*)((nint)rect + 28), 0, result) != 0u)
				{
					found = true;
				}
			}
			else
			{
				bool any = false;
				if (afe((ᜋ.ភ.ᜀ*)((nint)state + 1880)))
				{
					// A hit counts only if the probe returns nonzero and also leaves a nonzero
					// kind in result; otherwise any records that a probe was made.
					if (ᜀ(state, (ᜋ.ថ*)((nint)state + 2088), *(int*)((nint)rect + 16), 0, 0, result) != 0u && *(int*)result != 0)
					{
						found = true;
					}
					else
					{
						any = true;
					}
				}
				if (!found && *(int*)((nint)rect + 16) >= *(int*)((nint)state + 2160))
				{
					*(int*)result = 1;
					*(int*)((nint)result + 16) = 14;
					if (ᜅ(modes))
					{
						if (mt(modes) && *(int*)((nint)rect + 4) > *(int*)((nint)state + 2068) && *(int*)((nint)rect + 16) > *(int*)((nint)state + 2201))
						{
							*(int*)((nint)result + 16) = (int)ᜀ(state, (ᜋ.ទ*)((nint)state + 2088), *(int*)((nint)rect + 16), true);
							// 2313 + index*3 + 1 is the 16-bit position of slot index; for index 2
							// it reads offset 2320.
							if (*(int*)((nint)result + 16) != 14 && *(ushort*)((nint)state + 2313 + *(int*)((nint)result + 16) * 3 + 1) < *(int*)((nint)state + 2217))
							{
								*(int*)((nint)result + 12) = *(int*)((nint)rect + 16) - *(ushort*)((nint)state + 2313 + *(int*)((nint)result + 16) * 3 + 1) - *(int*)((nint)state + 2201);
								*(int*)result = 2;
								found = true;
							}
						}
						if (!found)
						{
							any = true;
						}
					}
					// Skips the last probes when the kind is still 1 and the coordinate lies
					// beyond the int at 1920.
					if (!found && !(*(int*)result == 1 && *(int*)((nint)rect + 16) > *(int*)((nint)state + 1920)))
					{
						if (ᜊ(modes))
						{
							ᜀ(state, (ᜋ.ត*)((nint)state + 2120), *(int*)((nint)rect + 16) - *(int*)((nint)state + 2177), 0, 0, result);
							any = true;
						}
						if (ᜑ(modes) && *(int*)((nint)result + 8) != 0)
						{
							ᜀ(state, (ah*)((nint)rect + 16), result);
							any = true;
						}
						// found becomes true if any probe ran, even if that probe matched nothing.
						found = any;
					}
				}
			}
		}
		if (ᜐ(modes) && found)
		{
			// Under this mode, kinds are folded: 0 and 1 become not found, 2 to 10 are kept, 11 to
			// 14 become 9, 15 to 17 become 10, and anything else is cleared.
			switch (*(int*)result)
			{
			case 0:
				found = false;
				break;
			case 1:
				*(int*)result = 0;
				found = false;
				break;
			case 2:
			case 3:
			case 4:
			case 5:
			case 6:
			case 7:
			case 8:
			case 9:
			case 10:
				break;
			case 11:
			case 12:
			case 13:
			case 14:
				*(int*)result = 9;
				break;
			case 15:
			case 16:
			case 17:
				*(int*)result = 10;
				break;
			default:
				*(int*)result = 0;
				found = false;
				break;
			}
		}
		return found;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool acz(ᜋ.ភ* state, ᜡ* dc)
	{
		bool handled = false;
		if (afc((ᜋ.ភ.ᜀ*)((nint)state + 1880)) && PointInRect((ah*)((nint)state + 2600), (ᜣ*)((nint)state + 1996)))
		{
			if (ᜐ((ᜋ.ឈ*)((nint)state + 1876)))
			{
				handled = true;
			}
			else
			{
				*(int*)((nint)state + 2080) = *(int*)((nint)state + 2080) + 1;
				// Cycles the counter through 1 to 5, so 5 advances to 6 and wraps to 1. The
				// unsigned compare also sends a negative count to 1.
				if ((uint)(*(int*)((nint)state + 2080)) > 5u)
				{
					*(int*)((nint)state + 2080) = 1;
				}
				ᜂ(state, dc, false);
				// Passes the new counter value with code 1041 and the handle stored at offset 4.
				ᜀ(state, 1041u, (uint)(*(int*)((nint)state + 2080)), *(int*)((nint)state + 4), 0);
				handled = true;
			}
		}
		return handled;
	}

	internal static unsafe void AddTabStop(ᜋ.ភ* state, int position, uint kind)
	{
		TabSlot* slots = (TabSlot*)((nint)state + 2313);
		if (kind == 5u)
		{
			*(int*)((nint)state + 2355) = 0;
			for (uint index = 0u; index < 14u; index++)
			{
				nint slot = (nint)slots + (int)(index * 3u);
				if (*(ushort*)(slot + 1) == 0 || *(byte*)slot == 5)
				{
					*(sbyte*)slot = 5;
					*(short*)(slot + 1) = (short)position;
					*(int*)((nint)state + 2355) = (int)index + 1;
					break;
				}
			}
		}
		else if (position > 0)
		{
			for (uint index = 0u; index < 14u; index++)
			{
				nint slot = (nint)slots + (int)(index * 3u);
				// New stops go in front of the kind-5 slot, which moves one slot later. If it is
				// already in the last slot, the insert is dropped.
				if (*(byte*)slot == 5)
				{
					if (index >= 13u)
					{
						break;
					}
					*(int*)((nint)state + 2355) = (int)index + 2;
					*(sbyte*)(slot + 3) = 5;
					*(ushort*)(slot + 4) = *(ushort*)(slot + 1);
					*(sbyte*)slot = (sbyte)kind;
					*(short*)(slot + 1) = (short)position;
					break;
				}
				uint existing = *(ushort*)(slot + 1);
				// A matching position is overwritten in place, so a duplicate only replaces the
				// kind.
				if (existing == 0u || (int)existing == position)
				{
					*(sbyte*)slot = (sbyte)kind;
					*(short*)(slot + 1) = (short)position;
					break;
				}
				if (existing < (uint)position)
				{
					continue;
				}
				if (*(int*)((nint)state + 2355) != 0)
				{
					if (*(int*)((nint)state + 2355) == 14)
					{
						break;
					}
					*(int*)((nint)state + 2355) = *(int*)((nint)state + 2355) + 1;
				}
				if (index != 13u)
				{
					// Copies the tail one slot later to keep positions ascending; the last slot is
					// lost. For example, with 100 and 300 stored, inserting 200 moves 300 to slot
					// 2 and writes 200 at slot 1.
					ᜁ((void*)(slot + 3), (void*)slot, (14u - index - 1u) * 3u);
				}
				*(sbyte*)slot = (sbyte)kind;
				*(short*)(slot + 1) = (short)position;
				break;
			}
		}
	}

	internal static unsafe void RemoveTabStop(ᜋ.ភ* state, TabSlot* slots, uint index)
	{
		if (index < 13u)
		{
			// Moves every later slot down one place, then resets the freed last slot (offset 39)
			// to kind 1 with position 0.
			ᜁ((void*)((nint)slots + (int)(index * 3u)), (void*)((nint)slots + (int)(index * 3u) + 3), (14u - index - 1u) * 3u);
		}
		*(sbyte*)((nint)slots + 42 - 3) = 1;
		*(short*)((nint)slots + 42 - 3 + 1) = 0;
	}

	internal static unsafe ᜋ.ហ* aha(ᜋ.ហ* item)
	{
		abp((ᜋ.ញ*)((nint)item + 12));
		return item;
	}

	internal static unsafe void ᜂ(ᜋ.ភ* state, ᜋ.ម* transform)
	{
		bool changed = false;
		// Snaps the difference of the ints at 2624, 2632 and 1892 with mode ᜄ, which SnapToUnits
		// exempts from its limit clamp. It then adds the base at 1904 before agy.
		int position = agy(state, SnapToUnits(state, *(int*)((nint)state + 2624) - *(int*)((nint)state + 2632) - *(int*)((nint)state + 1892), global::ᜋ.ឦ.ᜀ.ᜄ) + *(int*)((nint)state + 1904));
		int offset;
		if (*(int*)((nint)state + 216) != 0)
		{
			offset = position - *(int*)((nint)state + 1904);
		}
		else if (*(int*)((nint)state + 2432) == 0)
		{
			offset = position - *(int*)acn(state) + *(int*)((nint)acn(state) + 4);
		}
		else
		{
			offset = *(int*)act(state) - position + *(int*)((nint)act(state) + 4);
		}
		// Work is done only when the snapped position differs from the one stored at 2636.
		if (position != *(int*)((nint)state + 2636))
		{
			ᜀ((ᜋ.ផ.ᜁ*)((nint)state + 2488), true);
			changed = true;
			int previous = *(int*)((nint)state + 2636);
			*(int*)((nint)state + 2636) = position;
			if (ᜄ((ᜋ.ផ.ᜁ*)((nint)state + 2488)))
			{
				// In this mode each position gets two marks, at the position and at the position
				// plus the int at 2584. Old and new positions are both drawn.
				ᜂ(state, *(int*)transform, previous, global::ᜋ.ឋ.ᜀ.official, false);
				ᜂ(state, *(int*)transform, previous + *(int*)((nint)state + 2584), global::ᜋ.ឋ.ᜀ.ᜁ, false);
				ᜂ(state, *(int*)transform, position, global::ᜋ.ឋ.ᜀ.official, false);
				ᜂ(state, *(int*)transform, position + *(int*)((nint)state + 2584), global::ᜋ.ឋ.ᜀ.ᜁ, false);
			}
			else
			{
				ᜂ(state, *(int*)transform, previous, (ᜋ.ឋ.ᜀ)(*(int*)((nint)state + 2432)), false);
				ᜂ(state, *(int*)transform, position, (ᜋ.ឋ.ᜀ)(*(int*)((nint)state + 2432)), false);
			}
		}
		if (*(int*)((nint)state + 216) == 0 && !ᜀ((ᜋ.ឈ*)((nint)state + 1876)))
		{
			uint alignment = (uint)(*(int*)((nint)state + 28));
			// Alignments 1, 2 and 128 measure the offset from one edge; 4, 8 and 32768 measure it
			// back from the opposite edge; any other value keeps the offset computed above.
			switch (alignment)
			{
			case 1u:
			case 2u:
			case 128u:
				offset = position + *(int*)((nint)state + 1944);
				break;
			case 4u:
			case 8u:
			case 32768u:
				offset = *(int*)((nint)state + 1916) + *(int*)((nint)state + 1952) - position;
				break;
			}
		}
		if (changed)
		{
			ᜀ(state, transform, offset, false);
		}
	}

	internal static unsafe void UpdateTickScale(ᜋ.ភ* state, ᜡ* dc)
	{
		*(int*)((nint)state + 2408) = 1;
		*(int*)((nint)state + 2412) = 1;
		// The factor at 2408 is 100 below 10, 10 below 100, and 1 otherwise.
		uint resolution = (uint)(*(int*)((nint)state + 2384));
		if (resolution < 10u)
		{
			*(int*)((nint)state + 2408) = 100;
		}
		else if (resolution < 100u)
		{
			*(int*)((nint)state + 2408) = 10;
		}
		// Multiplies 2412 by ten for each decimal digit of resolution/1000. For 25000 the loop
		// sees 25, then 2, giving 100.
		for (uint rest = resolution / 100u / 10u; rest >= 1u; rest = rest / 10u)
		{
			*(int*)((nint)state + 2412) = *(int*)((nint)state + 2412) * 10;
		}
		if ((uint)(*(int*)((nint)state + 2376)) < 100u)
		{
			*(int*)((nint)state + 2412) = *(int*)((nint)state + 2412) * 10;
			if ((uint)(*(int*)((nint)state + 2408)) > 1u)
			{
				*(int*)((nint)state + 2408) = (int)((uint)(*(int*)((nint)state + 2408)) / 10u);
			}
		}
		// Mode 2 stops here and leaves 2404, 2416 and 2420 as they were.
		if (*(int*)((nint)state + 2400) == 2)
		{
			return;
		}
		*(int*)((nint)state + 2416) = *(int*)((nint)state + 2376) * 720;
		if (*(int*)((nint)state + 2400) == 0)
		{
			int capability = ᜀ((ᜋ.ឈ*)((nint)state + 1876)) ? 88 : 90;
			uint divisor = (uint)(ᜀ(dc, capability) * *(int*)((nint)state + 432) * *(int*)((nint)state + 2412) * *(int*)((nint)state + 2376));
			uint quotient = (uint)(*(int*)((nint)state + 2408) * 25400 * *(int*)((nint)state + 2384)) / divisor * (uint)(*(int*)((nint)state + 2412));
			uint step = 1u;
			// Reduces the quotient to its leading digit while scaling step. A leading 5 to 9 gives
			// ten times that power, 2 to 4 gives five times, and 1 gives twice. For example, 37
			// becomes 3 with step 10, then step 50. A quotient of 0 leaves step at 1.
			while (quotient >= 10u)
			{
				quotient = quotient / 10u;
				step = step * 10u;
			}
			if (quotient >= 5u)
			{
				step = step * 10u;
			}
			else if (quotient >= 2u)
			{
				step = step * 5u;
			}
			else if (quotient >= 1u)
			{
				step = step * 2u;
			}
			// Removes factors of ten from step by dividing 2408 by ten as well, while 2408 stays
			// above 1.
			while ((uint)(*(int*)((nint)state + 2408)) > 1u && step % 10u == 0u)
			{
				*(int*)((nint)state + 2408) = (int)((uint)(*(int*)((nint)state + 2408)) / 10u);
				step = step / 10u;
			}
			*(int*)((nint)state + 2404) = (int)step;
			*(int*)((nint)state + 2416) = *(int*)((nint)state + 2416) * (*(int*)((nint)state + 2404) * *(int*)((nint)state + 2412));
			*(int*)((nint)state + 2420) = *(int*)((nint)state + 2384) * 127 * *(int*)((nint)state + 2408);
		}
		else
		{
			*(int*)((nint)state + 2420) = *(int*)((nint)state + 2380) * 127;
		}
		// Divides both ints by ten while both are multiples of ten; their ratio, which SnapToUnits
		// uses, is unchanged.
		while ((uint)(*(int*)((nint)state + 2420)) % 10u == 0u && (uint)(*(int*)((nint)state + 2416)) % 10u == 0u)
		{
			*(int*)((nint)state + 2416) = (int)((uint)(*(int*)((nint)state + 2416)) / 10u);
			*(int*)((nint)state + 2420) = (int)((uint)(*(int*)((nint)state + 2420)) / 10u);
		}
	}

	internal static unsafe int SnapToUnits(ᜋ.ភ* state, int value, ᜋ.ឦ.ᜀ mode)
	{
		// Mode 2 leaves values unsnapped.
		if (*(int*)((nint)state + 2400) == 2)
		{
			return value;
		}
		int limit = *(int*)((nint)state + 1920);
		bool negative = false;
		uint scaled;
		if (value == 0)
		{
			scaled = 0u;
		}
		else
		{
			if (value < 0)
			{
				value = -value;
				negative = true;
			}
			// Magnitudes at or over the limit at 1920 clamp straight to the limit, except for mode
			// ᜄ and modes 11 to 17.
			if (value >= limit && mode != global::ᜋ.ឦ.ᜀ.ᜄ && ((int)mode < 11 || (int)mode > 17))
			{
				scaled = (uint)limit;
			}
			else
			{
				bool allowOverflow = value >= limit;
				// Rounds the value to the nearest whole unit, then converts it back. For example,
				// with 2420 = 1 and 2416 = 4, 7 gives (7+2)/4 = 2 units, which is 8.
				uint units = (uint)(value * *(int*)((nint)state + 2420) + (int)((uint)(*(int*)((nint)state + 2416)) / 2u)) / (uint)(*(int*)((nint)state + 2416));
				scaled = units * (uint)(*(int*)((nint)state + 2416));
				if (*(int*)((nint)state + 2400) != 0)
				{
					scaled = scaled + (uint)(*(int*)((nint)state + 2420)) / 2u;
				}
				scaled = scaled / (uint)(*(int*)((nint)state + 2420));
				if (scaled == 0u || scaled > (uint)limit && !allowOverflow)
				{
					// step is one unit expressed back in value terms, rounded.
					uint step = (uint)(*(int*)((nint)state + 2416) + (int)((uint)(*(int*)((nint)state + 2420)) / 2u)) / (uint)(*(int*)((nint)state + 2420));
					if (scaled == 0u)
					{
						// Mode ᜁ lifts a zero result to one unit and pulls an over-limit result
						// down by one unit. Other modes keep zero and clamp an over-limit result
						// to the limit.
						if (mode == global::ᜋ.ឦ.ᜀ.ᜁ)
						{
							scaled = step;
						}
					}
					else if (mode == global::ᜋ.ឦ.ᜀ.ᜁ)
					{
						scaled = scaled - step;
					}
					else
					{
						scaled = (uint)limit;
					}
				}
			}
		}
		return negative ? -(int)scaled : (int)scaled;
	}

	internal static unsafe int ags(ᜋ.ភ* state, ᜡ* dc)
	{
		// Points at the last element of the int array whose address is stored at 2120, using the
		// count at 2432. The stored position is that element minus the base at 2140.
		ᜋ.bm* entry = (ᜋ.bm*)(*(int*)((nint)state + 2120) + *(int*)((nint)state + 2432) * 4 - 4);
		*(int*)((nint)state + 2636) = *(int*)entry - *(int*)((nint)state + 2140);
		int extent;
		if (*(int*)((nint)state + 2432) == 1)
		{
			extent = *(int*)((nint)state + 2636);
		}
		else
		{
			*(int*)((nint)state + 2460) = *(int*)((nint)entry - 4) - *(int*)((nint)state + 2140);
			// Example: with elements 120 and 300 and a base of 20, the positions are 280 and 100
			// and the extent is 180.
			extent = *(int*)((nint)state + 2636) - *(int*)((nint)state + 2460);
			*(int*)((nint)state + 2464) = *(int*)((nint)state + 2636) > *(int*)((nint)state + 1920) ? *(int*)((nint)state + 2636) : *(int*)((nint)state + 1920);
			if (!ᜐ((ᜋ.ឈ*)((nint)state + 1876)))
			{
				uint alignment = (uint)(*(int*)((nint)state + 28));
				switch (alignment)
				{
				case 1u:
				case 2u:
				case 128u:
					if (!yd((ᝁ*)((nint)state + 12), true))
					{
						*(int*)((nint)state + 2464) = *(int*)((nint)state + 2636);
					}
					else
					{
						// Extends the end at 2464 only by a positive margin; when yd reports
						// false, the end is the position itself.
						int margin = *(int*)((nint)state + 1920) / 2 - (*(int*)((nint)state + 56) - *(int*)((nint)state + 1944));
						*(int*)((nint)state + 2464) = margin > 0 ? *(int*)((nint)state + 2636) + margin : *(int*)((nint)state + 2636);
					}
					break;
				case 4u:
				case 8u:
				case 32768u:
					if (!yd((ᝁ*)((nint)state + 12), true))
					{
						*(int*)((nint)state + 2464) = *(int*)((nint)state + 2636);
					}
					else
					{
						int margin = *(int*)((nint)state + 48) - *(int*)((nint)state + 1944) - *(int*)((nint)state + 1920) / 2;
						if (margin > 0)
						{
							int bound = *(int*)((nint)state + 1920) + *(int*)((nint)state + 1952) - *(int*)((nint)state + 40);
							*(int*)((nint)state + 2464) = *(int*)((nint)state + 2636) + margin < bound ? *(int*)((nint)state + 2636) + margin : bound;
						}
						else
						{
							*(int*)((nint)state + 2464) = *(int*)((nint)state + 2636);
						}
					}
					break;
				case 0u:
					// Clears a negative start only when all four conditions hold.
					if (*(int*)((nint)state + 2460) < 0 && *(int*)((nint)state + 60) == 0 && uh((ᝁ*)((nint)state + 12)) > 1u && qn((ᝁ*)((nint)state + 12)))
					{
						*(int*)((nint)state + 2460) = 0;
					}
					break;
				}
			}
		}
		return extent;
	}

	internal static unsafe void ᜋ(ᜋ.ភ* state, ᜡ* dc)
	{
		if (aep((ᜋ.ផ.ᜁ*)((nint)state + 2488)))
		{
			*(int*)((nint)state + 2508) = 0;
			// Passes the slot index (count − 1) and the extent (2636 − 2460); the result picks
			// which of two actions runs on the record at 1884.
			if (ᜀ((ᝁ*)((nint)state + 12), (uint)(*(int*)((nint)state + 2128)), (uint)(*(int*)((nint)state + 2432) - 1), *(int*)((nint)state + 2636) - *(int*)((nint)state + 2460)))
			{
				ᜈ((ᜋ.ភ.ᜁ*)((nint)state + 1884));
			}
			else
			{
				ᜁ((ᜋ.ភ.ᜁ*)((nint)state + 1884));
			}
		}
	}
}
