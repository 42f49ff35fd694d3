/*
 * Runs the mouse handling, hit states and drawing for four buttons that sit inline in a window
 * block: they start at byte 4180, each is 44 bytes, and the hot button's index is held at byte
 * 4368, with -1 meaning none. The left-down, move and left-up handlers first check the amr gate
 * and hit-test with amj. They keep a left-button bit in the flags word at byte 1880 and change a
 * button's look only through SetButtonDrawState, which redraws through RedrawButton unless the
 * redraw is suppressed. Releasing over the same button can change its stored rest state at button
 * byte 12, and the button's id then picks the action. Small helpers set and test bits in state and
 * flag words, answer notify and custom-draw codes, clamp a zoom value, and forward calls for
 * string and codec structures through fields at fixed offsets.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool anu(txButtonState* A_0)
	{
		// The mask 48 covers bits 0x10 and 0x20, so either bit alone is enough to make this true.
		return HasAny(A_0, 48u);
	}

	/// <summary>
	/// Sets 0x10, 0x20 and 0x40 together, so anu is true afterwards.
	/// </summary>
	internal static unsafe void ᜏ(txButtonState* A_0)
	{
		*(int*)A_0 |= 0x70;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasAny(txButtonState* A_0, uint A_1)
	{
		// Any overlap counts. For example, state 0x20 with mask 48 gives 0x20, which is true; a
		// mask of 0 is always false.
		return (*(int*)A_0 & (int)A_1) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ContainsPoint(txButton* A_0, tagPOINT* A_1)
	{
		// The button's rectangle is stored at bytes 24..40 as left, top, right and bottom, which
		// is what GetWidth and GetHeight read.
		return ᜀ(A_1, (tagRECT*)((byte*)A_0 + 24));
	}

	internal static unsafe int GetWidth(txButton* A_0)
	{
		// Right minus left. For example, left 10 and right 34 give 24; the result is negative if
		// the edges are reversed.
		return *(int*)((byte*)A_0 + 32) - *(int*)((byte*)A_0 + 24);
	}

	internal static unsafe int GetHeight(txButton* A_0)
	{
		return *(int*)((byte*)A_0 + 36) - *(int*)((byte*)A_0 + 28);
	}

	internal static unsafe txButtonId Increment(txButtonId* A_0)
	{
		*(int*)A_0 = *(int*)A_0 + 1;
		// This is a prefix increment: the value returned is the one after adding 1.
		return *A_0;
	}

	/// <summary>
	/// -129 is every bit except 0x80, so this clears only 0x80.
	/// </summary>
	internal static unsafe void mx(txButtonFlags* A_0)
	{
		*(int*)A_0 &= -129;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool alp(txButtonFlags* A_0)
	{
		return (*(int*)A_0 & 0x100) != 0;
	}

	/// <summary>
	/// -32769 is every bit except 0x8000, so A_1 sets or clears that single bit, which alq tests.
	/// </summary>
	internal static unsafe void ᜂ(txButtonFlags* A_0, [MarshalAs(UnmanagedType.U1)] bool A_1)
	{
		if (A_1)
		{
			*(int*)A_0 |= 32768;
		}
		else
		{
			*(int*)A_0 &= -32769;
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool alq(txButtonFlags* A_0)
	{
		return (*(int*)A_0 & 0x8000) != 0;
	}

	internal static unsafe void my(txButtonFlags* A_0)
	{
		*(int*)A_0 |= 65536;
	}

	internal static unsafe void mz(txButtonFlags* A_0)
	{
		*(int*)A_0 &= -65537;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool alr(txButtonFlags* A_0)
	{
		return (*(int*)A_0 & 0x10000) != 0;
	}

	/// <summary>
	/// This is one of the bits that ᜢ clears, and nothing here tests it.
	/// </summary>
	internal static unsafe void na(txButtonFlags* A_0)
	{
		*(int*)A_0 |= 131072;
	}

	internal static unsafe void nb(txButtonFlags* A_0)
	{
		*(int*)A_0 |= 262144;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool als(txButtonFlags* A_0)
	{
		return (*(int*)A_0 & 0x40000) != 0;
	}

	internal static unsafe void nc(txButtonFlags* A_0)
	{
		*(int*)A_0 |= 524288;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool alt(txButtonFlags* A_0)
	{
		return (*(int*)A_0 & 0x80000) != 0;
	}

	internal static unsafe void SetLeftButtonDown(txButtonFlags* A_0)
	{
		*(int*)A_0 |= 2097152;
	}

	internal static unsafe void ClearLeftButtonDown(txButtonFlags* A_0)
	{
		*(int*)A_0 &= -2097153;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsLeftButtonDown(txButtonFlags* A_0)
	{
		return (*(int*)A_0 & 0x200000) != 0;
	}

	internal static unsafe void ᜡ(txButtonFlags* A_0)
	{
		*(int*)A_0 &= -4194305;
	}

	/// <summary>
	/// -917505 is every bit except 0xE0000, so this clears the three bits set by na, nb and nc
	/// together.
	/// </summary>
	internal static unsafe void ᜢ(txButtonFlags* A_0)
	{
		*(int*)A_0 &= -917505;
	}

	internal static unsafe txButton* GetButton2(TXWindow* A_0)
	{
		// The buttons are 44 bytes apart from byte 4180, so index 2 is at 4180 + 88 = 4268 and
		// index 3 at 4312.
		return (txButton*)((byte*)A_0 + 4268);
	}

	internal static unsafe txButton* GetButton3(TXWindow* A_0)
	{
		return (txButton*)((byte*)A_0 + 4312);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ajt(TXWindow* A_0, uint A_1)
	{
		// The byte read is at 4124 + A_1, one byte per index; for example, A_1 = 0 reads byte
		// 4124.
		return *((byte*)A_0 + 4092 + (int)(A_1 + 32u)) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool amp(TXWindow* A_0)
	{
		// The int at byte 1824 must equal 1073741824 exactly, so any other bits set in it make
		// this false.
		if (!ajt(A_0, 0u) && *(int*)((byte*)A_0 + 1824) == 1073741824)
		{
			return true;
		}
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool amq(TXWindow* A_0)
	{
		return *(int*)((byte*)A_0 + 4356) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool amr(TXWindow* A_0)
	{
		// All four conditions must hold. Every mouse handler below treats a false result as a
		// reason to drop the hot button and do nothing else.
		if (ait((txHelpState*)((byte*)A_0 + 3704)) && ald((txButtonFlags*)((byte*)A_0 + 1880)) && *(int*)((byte*)A_0 + 4144) != 0 && ql((ITXHost*)((byte*)A_0 + 12)))
		{
			return true;
		}
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ams(TXWindow* A_0)
	{
		// True when bit 0x10000 is set or the int at byte 4364 is non-zero.
		if (!alr((txButtonFlags*)((byte*)A_0 + 1880)) && *(int*)((byte*)A_0 + 4364) == 0)
		{
			return false;
		}
		return true;
	}

	internal static unsafe void ᜂ(TXWindow* A_0, [MarshalAs(UnmanagedType.U1)] bool A_1)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool amv(TXWindow* A_0)
	{
		return true;
	}

	internal static unsafe void SetZoom(TXWindow* A_0, AXHelpInterface* A_1, uint A_2)
	{
		*(int*)((byte*)A_1 + 88) = (int)A_2;
		// These two lines clamp A_2 into the range from the minimum at byte 4372 to the maximum at
		// 4376. If the minimum is above the maximum, the minimum wins.
		uint num = ((A_2 < *(uint*)((byte*)A_0 + 4376)) ? A_2 : (*(uint*)((byte*)A_0 + 4376)));
		uint num4 = ((num > *(uint*)((byte*)A_0 + 4372)) ? ((A_2 < *(uint*)((byte*)A_0 + 4376)) ? A_2 : (*(uint*)((byte*)A_0 + 4376))) : (*(uint*)((byte*)A_0 + 4372)));
		*(uint*)((byte*)A_1 + 112) = (uint)(1000.0 * Math.Log10(num4));
		// The derived value is copied to the window and passed on only when the int at byte 4144
		// is non-zero.
		if (*(int*)((byte*)A_0 + 4144) != 0)
		{
			*(int*)((byte*)A_0 + 4388) = *(int*)((byte*)A_1 + 112);
			ᜀ(A_0, 1029u, 1u, *(int*)((byte*)A_0 + 4388), 0);
			ᜄ(A_0, false);
		}
	}

	internal static unsafe int OnNotify(TXWindow* A_0, tagMSG* A_1)
	{
		int result = 0;
		// Dispatches on the int code at byte 8 of the message. Codes other than the two handled
		// here return 0.
		switch (*(int*)((byte*)A_1 + 8))
		{
		case -16:
			// The -16 code is acted on only when sn() matches the int at byte 4144.
			if ((int)sn() == *(int*)((byte*)A_0 + 4144))
			{
				if (ᜀ((TXWindowBase*)A_0))
				{
					if (*(int*)((byte*)A_0 + 4140) != 0 && zv(*(int*)((byte*)A_0 + 4140)) != 0)
					{
						aoh(*(int*)((byte*)A_0 + 4140));
					}
				}
				else
				{
					adj((ITXHost*)((byte*)A_0 + 12));
				}
			}
			break;
		case -12:
		{
			result = OnCustomDraw(A_0, (__GXACTIVATIONINFO*)A_1);
			break;
		}
		}
		return result;
	}

	internal static unsafe int OnCustomDraw(TXWindow* A_0, __GXACTIVATIONINFO* A_1)
	{
		int result = 0;
		// Returns 32 for stage 1. For stage 65537, it returns 4 when the sub-code at byte 36 is 1
		// or 3, or when it is 2 and amy accepts the non-zero item at byte 16. Every other case
		// returns 0.
		switch (*(int*)((byte*)A_1 + 12))
		{
		case 1:
			result = 32;
			break;
		case 65537:
		{
			switch (*(int*)((byte*)A_1 + 36))
			{
			case 1:
			case 3:
				result = 4;
				break;
			case 2:
				if (*(int*)((byte*)A_1 + 16) != 0 && amy(A_0, *(int*)((byte*)A_1 + 16), (tagRECT*)((byte*)A_1 + 20)))
				{
					result = 4;
				}
				break;
			}
			break;
		}
		}
		return result;
	}

	internal static unsafe void ᜀ(TXWindow* A_0, uint* A_1)
	{
		if (!ᜋ((txWindowStyle*)((byte*)A_0 + 1876)))
		{
			return;
		}
		bool flag;
		bool flag2 = false;
		// Throughout this method, the int at byte 4*n of A_1 is compared with ajr(A_0, n); index
		// 3, at byte 12, is never compared.
		flag = (*(int*)((byte*)A_1 + 4) != (int)ajr(A_0, 1u)) ? true : false;
		// The style decides which fields count toward flag2: fields 4 to 6 under ᜌ, fields 1 and 2
		// under ᜉ, and otherwise field 1 alone.
		if (ᜌ((txWindowStyle*)((byte*)A_0 + 1876)))
		{
			if (*(int*)((byte*)A_1 + 16) != (int)ajr(A_0, 4u) || *(int*)((byte*)A_1 + 20) != (int)ajr(A_0, 5u) || *(int*)((byte*)A_1 + 24) != (int)ajr(A_0, 6u))
			{
				flag2 = true;
			}
		}
		else if (ᜉ((txWindowStyle*)((byte*)A_0 + 1876)))
		{
			if (flag || *(int*)((byte*)A_1 + 8) != (int)ajr(A_0, 2u))
			{
				flag2 = true;
			}
		}
		else
		{
			flag2 = flag;
		}
		flag = ((flag || *(int*)((byte*)A_1 + 28) != (int)ajr(A_0, 7u) || *(int*)((byte*)A_1 + 32) != (int)ajr(A_0, 8u)) ? true : false);
		// ajp runs if any compared field differs. ᜄ then always runs, but it receives only flag,
		// which covers fields 1, 7 and 8.
		if (flag2 || flag || *(int*)A_1 != (int)ajr(A_0, 0u))
		{
			ajp(A_0);
		}
		ᜄ(A_0, flag);
	}

	internal static unsafe void PaintButtons(TXWindow* A_0, txPaintContext* A_1)
	{
		// Paints the four buttons in index order, 0 to 3.
		ᜀ(A_0, A_1, (txButton*)((byte*)A_0 + 4180));
		ᜀ(A_0, A_1, (txButton*)((byte*)A_0 + 4224));
		ᜀ(A_0, A_1, (txButton*)((byte*)A_0 + 4268));
		ᜀ(A_0, A_1, (txButton*)((byte*)A_0 + 4312));
	}

	internal static unsafe void RedrawButton(TXWindow* A_0, txButton* A_1)
	{
		// While amq holds, redraws are not done. A button with a non-zero int at byte 20 is
		// instead marked with ᜏ, and the counter at byte 4360 goes up only when ans was false
		// before the mark.
		if (amq(A_0))
		{
			if (*(int*)((byte*)A_1 + 20) != 0)
			{
				if (!ans((txButtonState*)((byte*)A_1 + 40)))
				{
					*(int*)((byte*)A_0 + 4360) += 1;
				}
				ᜏ((txButtonState*)((byte*)A_1 + 40));
			}
			return;
		}
		if (ano((txButtonState*)((byte*)A_1 + 40)))
		{
			ᜍ((txButtonState*)((byte*)A_1 + 40));
			return;
		}
		if (ans((txButtonState*)((byte*)A_1 + 40)))
		{
			ᜌ((txButtonState*)((byte*)A_1 + 40));
			// The counter is decremented only if it is non-zero, so it never goes below zero.
			if (*(int*)((byte*)A_0 + 4360) != 0)
			{
				*(int*)((byte*)A_0 + 4360) -= 1;
			}
		}
		ᜎ((txButtonState*)((byte*)A_1 + 40));
		ᜀ(A_0, A_1);
		ᜀ(A_0, (tagRECT*)((byte*)A_1 + 24), 389u);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool SetButtonDrawState(TXWindow* A_0, txButton* A_1, txButtonDrawState A_2)
	{
		bool result = false;
		// An unchanged state returns false and does nothing. Any change is stored and returns
		// true, whether or not a redraw follows.
		if ((int)A_2 != *(int*)((byte*)A_1 + 8))
		{
			bool flag = true;
			// Under ᜌ, a button with a non-zero int at byte 20 skips the redraw only when it moves
			// from state 6 or 3 into HotChecked or Pressed. Without ᜌ, such a button never redraws
			// from here.
			if (ᜌ((txWindowStyle*)((byte*)A_0 + 1876)))
			{
				if (*(int*)((byte*)A_1 + 20) != 0)
				{
					int num = *(int*)((byte*)A_1 + 8);
					if ((num == 6 || num == 3) && (A_2 == txButtonDrawState.HotChecked || A_2 == txButtonDrawState.Pressed))
					{
						flag = false;
					}
				}
			}
			else if (*(int*)((byte*)A_1 + 20) != 0)
			{
				flag = false;
			}
			*(int*)((byte*)A_1 + 8) = (int)A_2;
			if (flag)
			{
				RedrawButton(A_0, A_1);
			}
			result = true;
		}
		return result;
	}

	internal static unsafe void DropHotButton(TXWindow* A_0, [MarshalAs(UnmanagedType.U1)] bool A_1)
	{
		ClearLeftButtonDown((txButtonFlags*)((byte*)A_0 + 1880));
		// Returns the hot button to the rest state stored at its byte 12. The index is reset to -1
		// before the draw state changes, so no hot button is recorded while that happens.
		if (*(int*)((byte*)A_0 + 4368) >= 0)
		{
			txButton* ptr = (txButton*)((byte*)A_0 + 4180 + *(int*)((byte*)A_0 + 4368) * 44);
			*(int*)((byte*)A_0 + 4368) = -1;
			ᜁ((txButtonState*)((byte*)ptr + 40));
			SetButtonDrawState(A_0, ptr, (txButtonDrawState)(*(int*)((byte*)ptr + 12)));
		}
		// Passing true also runs the window-level ᜀ and ᜂ steps. The bare drop is what
		// OnLeftButtonDown and mu use.
		if (A_1)
		{
			ᜀ(A_0);
			ᜂ(A_0, false);
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool OnLeftButtonDown(TXWindow* A_0, tagPOINT* A_1, uint A_2)
	{
		// Every path returns false; the work is done through side effects on the hot index and the
		// flags.
		txButtonId buttonId = default(txButtonId);
		txButton* ptr;
		bool result = false;
		if (!amr(A_0))
		{
			if (*(int*)((byte*)A_0 + 4368) >= 0)
			{
				DropHotButton(A_0, true);
			}
		}
		else
		{
			// The left-button bit is set before the hit test, so a later move over another button
			// cannot steal the hot state while the button is held.
			SetLeftButtonDown((txButtonFlags*)((byte*)A_0 + 1880));
			buttonId = amj(A_0, A_1);
			if ((int)buttonId < 0)
			{
				if (*(int*)((byte*)A_0 + 4368) >= 0)
				{
					DropHotButton(A_0, true);
				}
			}
			else
			{
				// The old hot button is dropped without the extra work done by DropHotButton(true),
				// because the new button is redrawn as Pressed right after.
				if ((int)buttonId != *(int*)((byte*)A_0 + 4368) && *(int*)((byte*)A_0 + 4368) >= 0)
				{
					DropHotButton(A_0, false);
				}
				*(int*)((byte*)A_0 + 4368) = (int)buttonId;
				ptr = (txButton*)((byte*)A_0 + 4180 + *(int*)((byte*)A_0 + 4368) * 44);
				// aiz marks the state so that later moves (through aja) and the release know that
				// this press started on this button.
				aiz((txButtonState*)((byte*)ptr + 40));
				SetButtonDrawState(A_0, ptr, txButtonDrawState.Pressed);
				amv(A_0);
			}
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool OnLeftButtonUp(TXWindow* A_0, tagPOINT* A_1, uint A_2)
	{
		txButton* ptr;
		txButtonDrawState state;
		txButtonId buttonId;
		bool result = false;
		if (!amr(A_0))
		{
			if (*(int*)((byte*)A_0 + 4368) >= 0)
			{
				DropHotButton(A_0, true);
			}
			return result;
		}
		// The left-button bit is cleared before any hit test, so every return path below leaves it
		// clear.
		ClearLeftButtonDown((txButtonFlags*)((byte*)A_0 + 1880));
		buttonId = amj(A_0, A_1);
		if ((int)buttonId < 0)
		{
			if (*(int*)((byte*)A_0 + 4368) >= 0)
			{
				DropHotButton(A_0, true);
			}
			return result;
		}
		if ((int)buttonId != *(int*)((byte*)A_0 + 4368))
		{
			if (*(int*)((byte*)A_0 + 4368) >= 0)
			{
				DropHotButton(A_0, true);
			}
			// The release landed on another button. Since the left-button bit is already clear,
			// OnMouseMove can make that button hot, unless bit 0 of A_2 sets the bit again.
			OnMouseMove(A_0, A_1, A_2);
			return result;
		}
		ptr = (txButton*)((byte*)A_0 + 4180 + *(int*)((byte*)A_0 + 4368) * 44);
		state = (txButtonDrawState)(*(int*)((byte*)ptr + 8));
		ᜁ((txButtonState*)((byte*)ptr + 40));
		// The button kind at byte 4 decides the new look. Kind 0 just hovers; kind 1 always sets
		// rest state 5 (HotChecked); kind 2 toggles the rest state between 1 and 5. For example, a
		// kind 2 button at rest 5 goes to 1 and shows Hot, and the next release returns it to 5.
		// Any other kind keeps the current state.
		switch (*(int*)((byte*)ptr + 4))
		{
		case 0:
			state = txButtonDrawState.Hot;
			break;
		case 1:
			*(int*)((byte*)ptr + 12) = 5;
			state = txButtonDrawState.HotChecked;
			break;
		case 2:
			if (*(int*)((byte*)ptr + 12) == 5)
			{
				*(int*)((byte*)ptr + 12) = 1;
				state = txButtonDrawState.Hot;
			}
			else
			{
				*(int*)((byte*)ptr + 12) = 5;
				state = txButtonDrawState.HotChecked;
			}
			break;
		}
		ᜀ(A_0);
		SetButtonDrawState(A_0, ptr, state);
		// The action runs after the new look is set, and only when press and release were on the
		// same button.
		switch (buttonId)
		{
		case txButtonId.Button0:
			mr(A_0);
			break;
		case txButtonId.Button1:
			ms(A_0);
			break;
		case txButtonId.Button2:
			ᜁ((ITXHost*)((byte*)A_0 + 12), 100u, 65537);
			break;
		case txButtonId.Button3:
			ᜁ((ITXHost*)((byte*)A_0 + 12), 100u, 131073);
			break;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool OnMouseMove(TXWindow* A_0, tagPOINT* A_1, uint A_2)
	{
		txButton* ptr;
		bool result = false;
		if (!amr(A_0))
		{
			if (*(int*)((byte*)A_0 + 4368) >= 0)
			{
				DropHotButton(A_0, true);
			}
			return result;
		}
		// Bit 0 of A_2 sets the left-button bit again during a move.
		if ((A_2 & 1) != 0)
		{
			SetLeftButtonDown((txButtonFlags*)((byte*)A_0 + 1880));
		}
		ptr = null;
		txButtonDrawState state = (txButtonDrawState)0;
		txButtonId buttonId = amj(A_0, A_1);
		// The pointer is off every button. A marked hot button keeps its hover look; otherwise it
		// shows its rest state. In both cases it stays the hot button.
		if ((int)buttonId < 0)
		{
			if (*(int*)((byte*)A_0 + 4368) < 0)
			{
				return result;
			}
			ptr = (txButton*)((byte*)A_0 + 4180 + *(int*)((byte*)A_0 + 4368) * 44);
			if (aja((txButtonState*)((byte*)ptr + 40)))
			{
				state = ((*(int*)((byte*)ptr + 12) != 5) ? txButtonDrawState.Hot : txButtonDrawState.HotChecked);
				SetButtonDrawState(A_0, ptr, state);
			}
			else
			{
				state = (txButtonDrawState)(*(int*)((byte*)ptr + 12));
				SetButtonDrawState(A_0, ptr, state);
			}
		}
		else if (*(int*)((byte*)A_0 + 4368) < 0)
		{
			// When no button is hot and the left button is down, the drag started off the buttons,
			// so none becomes hot.
			if (IsLeftButtonDown((txButtonFlags*)((byte*)A_0 + 1880)))
			{
				return result;
			}
			*(int*)((byte*)A_0 + 4368) = (int)buttonId;
			ptr = (txButton*)((byte*)A_0 + 4180 + *(int*)((byte*)A_0 + 4368) * 44);
			state = ((*(int*)((byte*)ptr + 12) != 5) ? txButtonDrawState.Hot : txButtonDrawState.HotChecked);
			SetButtonDrawState(A_0, ptr, state);
		}
		else
		{
			ptr = (txButton*)((byte*)A_0 + 4180 + *(int*)((byte*)A_0 + 4368) * 44);
			// Over the hot button, a marked press shows Pressed, and an unmarked one shows the
			// hover look for its rest state, where rest 5 maps to HotChecked.
			if ((int)buttonId == *(int*)((byte*)A_0 + 4368))
			{
				if (aja((txButtonState*)((byte*)ptr + 40)))
				{
					state = txButtonDrawState.Pressed;
					SetButtonDrawState(A_0, ptr, state);
				}
				else
				{
					state = ((*(int*)((byte*)ptr + 12) != 5) ? txButtonDrawState.Hot : txButtonDrawState.HotChecked);
					SetButtonDrawState(A_0, ptr, state);
				}
			}
			else if (aja((txButtonState*)((byte*)ptr + 40)))
			{
				state = ((*(int*)((byte*)ptr + 12) != 5) ? txButtonDrawState.Hot : txButtonDrawState.HotChecked);
				SetButtonDrawState(A_0, ptr, state);
			}
			else
			{
				if (IsLeftButtonDown((txButtonFlags*)((byte*)A_0 + 1880)))
				{
					return result;
				}
				// Moves the hot state: the old button goes back to its rest look, then the new one
				// is hovered.
				state = (txButtonDrawState)(*(int*)((byte*)ptr + 12));
				SetButtonDrawState(A_0, ptr, state);
				*(int*)((byte*)A_0 + 4368) = (int)buttonId;
				ptr = (txButton*)((byte*)A_0 + 4180 + *(int*)((byte*)A_0 + 4368) * 44);
				state = ((*(int*)((byte*)ptr + 12) != 5) ? txButtonDrawState.Hot : txButtonDrawState.HotChecked);
				SetButtonDrawState(A_0, ptr, state);
			}
		}
		return result;
	}

	internal static unsafe void mt(TXWindow* A_0)
	{
		// Clears bit 0x400000, then gives the hot button the same look as when the pointer leaves
		// all buttons, keeping its index.
		ᜡ((txButtonFlags*)((byte*)A_0 + 1880));
		if (*(int*)((byte*)A_0 + 4368) >= 0)
		{
			txButton* obj = (txButton*)((byte*)A_0 + 4180 + *(int*)((byte*)A_0 + 4368) * 44);
			if (aja((txButtonState*)((byte*)obj + 40)))
			{
				txButtonDrawState state = ((*(int*)((byte*)obj + 12) != 5) ? txButtonDrawState.Hot : txButtonDrawState.HotChecked);
				SetButtonDrawState(A_0, obj, state);
			}
			else
			{
				txButtonDrawState state = (txButtonDrawState)(*(int*)((byte*)obj + 12));
				SetButtonDrawState(A_0, obj, state);
			}
		}
	}

	internal static unsafe void mu(TXWindow* A_0)
	{
		// Acts only when bit 0x100 is clear. It then clears 0x80 and drops the hot button without
		// the extra steps of DropHotButton(true).
		if (!alp((txButtonFlags*)((byte*)A_0 + 1880)))
		{
			mx((txButtonFlags*)((byte*)A_0 + 1880));
			DropHotButton(A_0, false);
		}
	}

	internal static unsafe byte* GetBuffer(GXString* A_0)
	{
		// The string's first field is its buffer pointer, so the cast reads it directly.
		return GetBuffer((GXStringData*)A_0);
	}

	internal static unsafe RXStringReference* Assign(RXStringReference* A_0, IRXString* A_1)
	{
		// The old value is passed to ᜀ only when it differs from both the new reference and sd().
		// Assigning the same reference again just stores it.
		if (*(int*)A_0 != (int)A_1 && *(int*)A_0 != (int)sd())
		{
			ᜀ(*(int*)A_0);
		}
		*(int*)A_0 = (int)A_1;
		return A_0;
	}

	internal static unsafe RXStringData* GetData(RXTempStringReferences* A_0)
	{
		return (RXStringData*)(*(int*)A_0);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasData(RXTempStringReferences* A_0)
	{
		// NullData() returns null, so this is true for any non-null reference.
		return *(int*)A_0 != (int)NullData();
	}

	internal static unsafe byte* GetBuffer(GXStringData* A_0)
	{
		return (byte*)(*(int*)A_0);
	}

	internal static unsafe RXStringData* NullData()
	{
		return null;
	}

	internal static unsafe GXString* ᜀ(GXString* A_0, byte* A_1, GXCHARSET A_2)
	{
		ᜀ((GXStringData*)A_0);
		anx(A_0, A_1, A_2);
		// Returns its argument so that calls can be chained.
		return A_0;
	}

	/// <summary>
	/// The charset argument is not used; only the buffer is passed on.
	/// </summary>
	internal static unsafe void ᜀ(GXCHARSET* A_0, byte* A_1)
	{
		ᜂ((void*)A_1);
	}

	internal static unsafe void ᜀ(GXStringIterator* Gcur)
	{
		// The charset sits at byte 17 of the iterator, an unaligned offset.
		ᜀ((GXCHARSET*)((byte*)Gcur + 17), (byte*)pe((GXStringBlock*)Gcur));
	}

	internal static unsafe void ᜂ(GXStringIterator* A_0)
	{
		ᜃ((GXStringBlock*)A_0);
	}

	internal static unsafe void ᜀ(GXString* A_0, byte* A_1, GXStringBlock* A_2)
	{
		ᜀ((GXStringData*)A_0, A_1, A_2);
		pn((void*)A_1, (void*)A_2);
	}

	internal static unsafe void qs(GXCodecFlags* A_0)
	{
		*(int*)A_0 |= 1;
	}

	internal static unsafe void ᜁ(GXCodecFlags* A_0)
	{
		*(int*)A_0 &= -2;
	}

	internal static unsafe GXCodecFlags* qt(GXCodecFlags* A_0)
	{
		*(int*)A_0 = 0;
		return A_0;
	}

	internal static unsafe int ᜀ(GXCodec* A_0, void* A_1)
	{
		// Each codec wrapper calls the function slot at a fixed offset inside the 32-byte block at
		// byte 8: 8, 16, 20, 24, 32 or 36.
		return ᜆ(*(int*)((byte*)A_0 + 8), A_1);
	}

	internal static unsafe int ᜀ(GXCodec* A_0, char* A_1, int A_2, char* A_3, int A_4, char* A_5, int A_6)
	{
		return ᜇ(*(int*)((byte*)A_0 + 16), A_1, A_2, A_3, A_4, A_5, A_6);
	}

	internal static unsafe int ᜀ(GXCodec* A_0, void* A_1, int A_2, int A_3, int A_4, uint* result)
	{
		return ᜈ(*(int*)((byte*)A_0 + 20), A_1, A_2, A_3, A_4, result);
	}

	internal static unsafe uint zz(GXCodec* A_0, void* A_1, int A_2)
	{
		return ᜉ(*(int*)((byte*)A_0 + 24), A_1, A_2);
	}

	internal static unsafe int qv(GXCodec* A_0)
	{
		return ᜊ(*(int*)((byte*)A_0 + 32));
	}

	internal static unsafe void* ᜀ(GXCodec* A_0, GXCodecBuffer* A_1, char* A_2)
	{
		return ᜋ(*(int*)((byte*)A_0 + 36), A_1, A_2);
	}

	internal static unsafe uint aaa(GXCodec* A_0, int A_1)
	{
		// The data at byte 40 is passed only when qu holds; otherwise null goes to the slot at 24
		// through zz.
		void* data = ((!qu(A_0)) ? ((void*)0) : ((void*)(*(int*)((byte*)A_0 + 40))));
		return zz(A_0, data, A_1);
	}

	internal static unsafe GXCodecState Increment(GXCodecState* A_0)
	{
		*(int*)A_0 = *(int*)A_0 + 1;
		return *A_0;
	}

	/// <summary>
	/// Zeroes the header fields, the flags, the 32-byte slot block at byte 8 and the 52 bytes from
	/// byte 56, so the structure spans at least 108 bytes.
	/// </summary>
	internal static unsafe GXCodec* Initialize(GXCodec* A_0)
	{
		*(int*)A_0 = 0;
		*(int*)((byte*)A_0 + 4) = 0;
		*(int*)((byte*)A_0 + 40) = 0;
		*(int*)((byte*)A_0 + 44) = 0;
		qt((GXCodecFlags*)((byte*)A_0 + 48));
		*(int*)((byte*)A_0 + 52) = 0;
		ᜀ((void*)((byte*)A_0 + 8), 0, 32u);
		ᜀ((void*)((byte*)A_0 + 56), 0, 52u);
		return A_0;
	}

	internal static unsafe void Unload(GXCodec* A_0)
	{
		// Does nothing when the value at byte 4 is zero. Because that field is zeroed at the end,
		// a second Unload is a no-op.
		if (*(int*)((byte*)A_0 + 4) != 0)
		{
			// ᜄ runs while the slots are still set, and aoy receives the value at byte 4 before
			// that field is cleared.
			ᜄ(A_0);
			ᜀ((void*)((byte*)A_0 + 8), 0, 32u);
			aoy(*(int*)((byte*)A_0 + 4));
			*(int*)((byte*)A_0 + 4) = 0;
		}
	}

	internal static unsafe TXIterationIndex Increment(TXIterationIndex* A_0)
	{
		*(int*)A_0 = *(int*)A_0 + 1;
		return *A_0;
	}
}
