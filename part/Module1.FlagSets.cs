partial class Module1 {
	/// <summary>
	/// Returns a null pointer typed as ង*, so callers get no entry they can dereference.
	/// </summary>
	unsafe internal static ង* GetNullEntry() {
		ង* _this;
		_this = null;
		return _this;
	}
	/// <summary>
	/// Copies only the first 4 bytes of source into target. Anything past that int is left as it
	/// was, and target is returned so calls can be chained.
	/// </summary>
	unsafe internal static ᜇ.ᜭ.ᜀ* Assign( ᜇ.ᜭ.ᜀ* target,  ᜇ.ᜭ.ᜀ* source) {
		*(int*)target = *(int*)source;
		ᜇ.ᜭ.ᜀ* result;
		result = target;
		return result;
	}
	/// <summary>
	/// Replaces the pointer stored as an int in the first 4 bytes of target. If pointer equals the
	/// stored value, nothing happens, so resetting to the same pointer never runs ᜃ. Otherwise ᜃ
	/// runs on target first. The deleter is copied to offset 8 only for a non-null pointer, and
	/// then the new value is stored. A null pointer leaves whatever was already at offset 8.
	/// </summary>
	unsafe internal static void Reset(ᜇ.ᜭ* target, void* pointer, ᜇ.ᜭ.ᜀ* deleter) {
		if ((nint)pointer != *(int*)target) {
			ᜃ(target);
			if (pointer != null) {
				Assign((ᜇ.ᜭ.ᜀ*)((nint) target + 8), deleter);
			}
			*(int*)target = (int)pointer;
		}
		return;
	}
	/// <summary>
	/// Writes first at offset 4 and second at offset 8. The int at offset 0 is not touched.
	/// </summary>
	unsafe internal static void SetExtent(ᜉ.ᜱ* target, int first, int second) {
		*(int*)((nint) target + 4) = first;
		*(int*)((nint) target + 8) = second;
		return;
	}
	/// <summary>
	/// Hands the stored pointer (the int at offset 0) out through pointer before ᜀ runs on the
	/// deleter at offset 8 and ᜃ runs on target. The caller therefore gets the value read before
	/// either call.
	/// </summary>
	unsafe internal static void Release(ᜇ.ᜭ* target, void** pointer) {
		*(int*)pointer = *(int*)target;
		ᜀ((ᜇ.ᜭ.ᜀ*)((nint) target + 8));
		ᜃ(target);
		return;
	}
	unsafe internal static void* GetDefaultHandle() {
		void* _this;
		_this = ᜀ(tu(), (void*)0);
		return _this;
	}
	unsafe internal static void* GetSecondaryHandle() {
		void* _this;
		_this = ᜀ(wl(), (void*)0);
		return _this;
	}
	unsafe internal static int GetDefaultMode() {
		int _this;
		_this = 1;
		return _this;
	}
	unsafe internal static int GetDefaultCode() {
		int _this;
		_this = 801;
		return _this;
	}
	/// <summary>
	/// Returns 0 when tr yields 0. Otherwise only the low 24 bits are kept, since 16777215 is
	/// 0x00FFFFFF; a raw value of 0x12345678 becomes 0x345678. ᜀ(0, null) is called only on this
	/// non-zero path.
	/// </summary>
	unsafe internal static int GetLastErrorCode() {
		uint left;
		int returnType;
		returnType = 0;
		left = tr();
		if (left != (uint)0) {
			returnType = (int)left & 16777215;
			ᜀ((uint)0, (void*)0);
		}
		return returnType;
	}
	/// <summary>
	/// Passes target with 0 and 40 to ᜀ and returns the same pointer. The same size 40 is used for
	/// ᜉ.ᝀ in Clear below.
	/// </summary>
	unsafe internal static ᜉ.u.ᜀ* Clear(ᜉ.u.ᜀ* target) {
		ᜀ((void*)target, 0, (uint)40);
		return target;
	}
	unsafe internal static void DestroyBase(ᜉ.អ* target) {
		ᜀ((ᜉ.u*)target);
		return;
	}
	unsafe internal static int ParseText(char* text, ថ* result) {
		int _this;
		_this = ade(text, result);
		return _this;
	}
	/// <summary>
	/// Returns a pointer with every bit set, the value -1 cast to void*.
	/// </summary>
	unsafe internal static void* GetInvalidHandle() {
		void* _this;
		_this = (void*)-1;
		return _this;
	}
	unsafe internal static void ReleaseResource(void* handle) {
		rj(handle);
		return;
	}
	/// <summary>
	/// Asks for the size first with a null destination. A size of 0 or uint.MaxValue goes to ThrowError
	/// instead of being allocated.
	/// </summary>
	unsafe internal static void ReadIntoBuffer(void* source, ᜇ.ᜮ* buffer) {
		uint left;
		left = QuerySize(source, (void*)0);
		if (left == 0 || left == uint.MaxValue) {
			ThrowError(67305478u);
		}
		// left is passed both to aci, whose return becomes the destination, and as the length
		// argument. Both therefore agree with the size QuerySize reported.
		ᜀ(source, aci(buffer, left), left, (uint)67305475, (void*)0);
		return;
	}
	/// <summary>
	/// Passes info to ᜀ with 0 and 24 before GetGdiObject is asked for 24 bytes into it.
	/// GetGdiObject's result is returned unchanged, with no check here.
	/// </summary>
	unsafe internal static int GetObjectInfo(BitmapHandle* handle, Bitmap* info) {
		int returnType;
		ᜀ((void*)info, 0, (uint)24);
		int error;
		error = GetGdiObject(handle, 24, info);
		returnType = error;
		return returnType;
	}
	/// <summary>
	/// This and the next two Assign overloads hand the copy to a helper (adv, adx, ady) and return
	/// target for chaining.
	/// </summary>
	unsafe internal static ᜉ.t* Assign(ᜉ.t* target, ᜉ.t* source) {
		adv(target, source);
		ᜉ.t* _this;
		_this = target;
		return _this;
	}
	unsafe internal static ᜉ.z* Assign(ᜉ.z* target, ᜉ.z* source) {
		adx(target, source);
		ᜉ.z* _this;
		_this = target;
		return _this;
	}
	unsafe internal static ᜉ.aa* Assign(ᜉ.aa* target, ᜉ.aa* source) {
		ady(target, source);
		ᜉ.aa* _this;
		_this = target;
		return _this;
	}
	/// <summary>
	/// Only the first int is set to 0; the rest of ᜉ.ᝀ.ᜀ is left as it was.
	/// </summary>
	unsafe internal static ᜉ.ᝀ.ᜀ* Initialize(ᜉ.ᝀ.ᜀ* target) {
		*(int*)target = 0;
		return target;
	}
	unsafe internal static ᜉ.ᝀ.ᜀ* Assign(ᜉ.ᝀ.ᜀ* target, ᜉ.ᝀ.ᜀ* source) {
		*(int*)target = *(int*)source;
		ᜉ.ᝀ.ᜀ* result;
		result = target;
		return result;
	}
	unsafe internal static void Clear(ᜉ.ᝀ* target) {
		ᜀ((void*)target, 0, (uint)40);
		return;
	}
	/// <summary>
	/// Zeroes the first int through Initialize, then Clear passes the whole 40-byte block to ᜀ with
	/// 0. The first int is therefore covered by both steps.
	/// </summary>
	unsafe internal static ᜉ.ᝀ* Construct(ᜉ.ᝀ* target) {
		Initialize((ᜉ.ᝀ.ᜀ*)target);
		Clear(target);
		return target;
	}
	/// <summary>
	/// Tests bit 0 (mask 1) of the ᜉ.ᝁ.ᜃ word. The IsBitNSet methods below do the same with mask 2
	/// to the power N, so IsBit9Set uses 512 and IsBit14Set uses 16384. The U1 attribute marshals
	/// the result as one byte.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	unsafe internal static bool IsBit0Set(ᜉ.ᝁ.ᜃ* flags) {
		int isSet;
		if ((*(int*)flags & 1) != 0) {
			isSet = 1;
		} else {
			isSet = 0;
		}
		bool _this;
		_this = isSet != 0;
		return _this;
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	unsafe internal static bool IsBit3Set(ᜉ.ᝁ.ᜃ* flags) {
		int isSet;
		if ((*(int*)flags & 8) != 0) {
			isSet = 1;
		} else {
			isSet = 0;
		}
		bool _this;
		_this = isSet != 0;
		return _this;
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	unsafe internal static bool IsBit4Set(ᜉ.ᝁ.ᜃ* flags) {
		int isSet;
		if ((*(int*)flags & 16) != 0) {
			isSet = 1;
		} else {
			isSet = 0;
		}
		bool _this;
		_this = isSet != 0;
		return _this;
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	unsafe internal static bool IsBit9Set(ᜉ.ᝁ.ᜃ* flags) {
		int isSet;
		if ((*(int*)flags & 512) != 0) {
			isSet = 1;
		} else {
			isSet = 0;
		}
		bool _this;
		_this = isSet != 0;
		return _this;
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	unsafe internal static bool IsBit11Set(ᜉ.ᝁ.ᜃ* flags) {
		int isSet;
		if ((*(int*)flags & 2048) != 0) {
			isSet = 1;
		} else {
			isSet = 0;
		}
		bool _this;
		_this = isSet != 0;
		return _this;
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	unsafe internal static bool IsBit12Set(ᜉ.ᝁ.ᜃ* flags) {
		int isSet;
		if ((*(int*)flags & 4096) != 0) {
			isSet = 1;
		} else {
			isSet = 0;
		}
		bool _this;
		_this = isSet != 0;
		return _this;
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	unsafe internal static bool IsBit13Set(ᜉ.ᝁ.ᜃ* flags) {
		int isSet;
		if ((*(int*)flags & 8192) != 0) {
			isSet = 1;
		} else {
			isSet = 0;
		}
		bool _this;
		_this = isSet != 0;
		return _this;
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	unsafe internal static bool IsBit14Set(ᜉ.ᝁ.ᜃ* flags) {
		int isSet;
		if ((*(int*)flags & 16384) != 0) {
			isSet = 1;
		} else {
			isSet = 0;
		}
		bool _this;
		_this = isSet != 0;
		return _this;
	}
	/// <summary>
	/// The IsFieldNSet methods treat the word as two-bit fields: field 0 is bits 0-1 (mask 3),
	/// field 1 bits 2-3 (12), field 2 bits 4-5 (48), field 3 bits 9-10 (1536), field 4 bits 11-12
	/// (6144) and field 5 bits 13-14 (24576). Each is true when either bit of its field is set.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	unsafe internal static bool IsField0Set(ᜉ.ᝁ.ᜃ* flags) {
		bool _this;
		_this = HasAnyFlag(flags, (uint)3);
		return _this;
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	unsafe internal static bool IsField1Set(ᜉ.ᝁ.ᜃ* flags) {
		bool _this;
		_this = HasAnyFlag(flags, (uint)12);
		return _this;
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	unsafe internal static bool IsField2Set(ᜉ.ᝁ.ᜃ* flags) {
		bool _this;
		_this = HasAnyFlag(flags, (uint)48);
		return _this;
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	unsafe internal static bool IsField3Set(ᜉ.ᝁ.ᜃ* flags) {
		bool _this;
		_this = HasAnyFlag(flags, (uint)1536);
		return _this;
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	unsafe internal static bool IsField4Set(ᜉ.ᝁ.ᜃ* flags) {
		bool _this;
		_this = HasAnyFlag(flags, (uint)6144);
		return _this;
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	unsafe internal static bool IsField5Set(ᜉ.ᝁ.ᜃ* flags) {
		bool _this;
		_this = HasAnyFlag(flags, (uint)24576);
		return _this;
	}
	/// <summary>
	/// Each SetFieldNFirst writes the lower bit of its field and each SetFieldNSecond the upper
	/// bit, through SetMaskedValue. The other bit of the pair is cleared, so these calls never
	/// leave both set. Example: field 0 holding 3 becomes 1 after SetField0First.
	/// </summary>
	unsafe internal static void SetField0First(ᜉ.ᝁ.ᜃ* flags) {
		SetMaskedValue(flags, (uint)3, (uint)1);
		return;
	}
	unsafe internal static void SetField0Second(ᜉ.ᝁ.ᜃ* flags) {
		SetMaskedValue(flags, (uint)3, (uint)2);
		return;
	}
	unsafe internal static void SetField1First(ᜉ.ᝁ.ᜃ* flags) {
		SetMaskedValue(flags, (uint)12, (uint)4);
		return;
	}
	unsafe internal static void SetField1Second(ᜉ.ᝁ.ᜃ* flags) {
		SetMaskedValue(flags, (uint)12, (uint)8);
		return;
	}
	unsafe internal static void SetField2First(ᜉ.ᝁ.ᜃ* flags) {
		SetMaskedValue(flags, (uint)48, (uint)16);
		return;
	}
	unsafe internal static void SetField2Second(ᜉ.ᝁ.ᜃ* flags) {
		SetMaskedValue(flags, (uint)48, (uint)32);
		return;
	}
	unsafe internal static void SetField3First(ᜉ.ᝁ.ᜃ* flags) {
		SetMaskedValue(flags, (uint)1536, (uint)512);
		return;
	}
	unsafe internal static void SetField3Second(ᜉ.ᝁ.ᜃ* flags) {
		SetMaskedValue(flags, (uint)1536, (uint)1024);
		return;
	}
	unsafe internal static void SetField4First(ᜉ.ᝁ.ᜃ* flags) {
		SetMaskedValue(flags, (uint)6144, (uint)2048);
		return;
	}
	unsafe internal static void SetField4Second(ᜉ.ᝁ.ᜃ* flags) {
		SetMaskedValue(flags, (uint)6144, (uint)4096);
		return;
	}
	unsafe internal static void SetField5First(ᜉ.ᝁ.ᜃ* flags) {
		SetMaskedValue(flags, (uint)24576, (uint)8192);
		return;
	}
	unsafe internal static void SetField5Second(ᜉ.ᝁ.ᜃ* flags) {
		SetMaskedValue(flags, (uint)24576, (uint)16384);
		return;
	}
	/// <summary>
	/// 6207 is 4096 + 2048 + 63, so this is true when any bit of fields 0, 1, 2 or 4 is set. Fields
	/// 3 and 5 and bits 6-8 are not looked at.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	unsafe internal static bool HasPrimaryFlags(ᜉ.ᝁ.ᜃ* flags) {
		bool _this;
		_this = HasAnyFlag(flags, (uint)6207);
		return _this;
	}
	/// <summary>
	/// 2052 is 2048 + 4 and the expected value is 4. This holds only when bit 2 is set and bit 11
	/// is clear, whatever the other bits are: a word of 4 matches, while 2052 or 0 does not.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	unsafe internal static bool MatchesMask2052(ᜉ.ᝁ.ᜃ* flags) {
		bool _this;
		_this = HasMaskedValue(flags, (uint)2052, (uint)4);
		return _this;
	}
	/// <summary>
	/// 21145 is 16384 + 4096 + 512 + 128 + 16 + 8 + 1. By the field masks above, this leaves fields
	/// 0, 2 and 3 at their first value and fields 1, 4 and 5 at their second. It also sets bit 7,
	/// which lies outside every field.
	/// </summary>
	unsafe internal static ᜉ.ᝁ.ᜃ* SetDefaults(ᜉ.ᝁ.ᜃ* flags) {
		*(int*)flags = 21145;
		return flags;
	}
	/// <summary>
	/// Overwrites the whole word, including bits outside every field.
	/// </summary>
	unsafe internal static ᜉ.ᝁ.ᜃ* Assign(ᜉ.ᝁ.ᜃ* flags, uint value) {
		*(int*)flags = (int)value;
		return flags;
	}
	unsafe internal static ᜉ.ᝁ.ᜃ* Assign(ᜉ.ᝁ.ᜃ* target,  ᜉ.ᝁ.ᜃ* source) {
		*(int*)target = *(int*)source;
		ᜉ.ᝁ.ᜃ* result;
		result = target;
		return result;
	}
	unsafe internal static ᜉ.ᝁ.ᜃ* Assign(ᜉ.ᝁ.ᜃ* target,  uint* source) {
		*(int*)target = *(int*)source;
		ᜉ.ᝁ.ᜃ* result;
		result = target;
		return result;
	}
	/// <summary>
	/// XOR of the two words: each set bit marks a position where they differ, so 0 means equal. For
	/// example, 5 and 6 give 3.
	/// </summary>
	unsafe internal static uint Difference( ᜉ.ᝁ.ᜃ* first,  ᜉ.ᝁ.ᜃ* second) {
		uint returnType;
		returnType = (uint)(*(int*)first ^ *(int*)second);
		return returnType;
	}
	/// <summary>
	/// True when the two 32-bit words differ anywhere. The uint is compared as a raw word, not
	/// through the field masks.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	unsafe internal static bool NotEquals( ᜉ.ᝁ.ᜃ* flags,  uint* value) {
		int differs;
		if (*(int*)flags != *(int*)value) {
			differs = 1;
		} else {
			differs = 0;
		}
		bool returnType;
		returnType = differs != 0;
		return returnType;
	}
	unsafe internal static uint GetValue(ᜉ.ᝁ.ᜃ* flags) {
		uint returnType;
		returnType = (uint)(*(int*)flags);
		return returnType;
	}
	unsafe internal static void SetValue(ᜉ.ᝁ.ᜃ* flags, uint value) {
		*(int*)flags = (int)value;
		return;
	}
	/// <summary>
	/// True when flags and mask share at least one set bit. A mask of 0 always gives false.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	unsafe internal static bool HasAnyFlag(ᜉ.ᝁ.ᜃ* flags, uint mask) {
		int isSet;
		if ((*(int*)flags & (int)mask) != 0) {
			isSet = 1;
		} else {
			isSet = 0;
		}
		bool returnType;
		returnType = isSet != 0;
		return returnType;
	}
	/// <summary>
	/// Compares only the bits under mask with value. Bits of value outside mask can never match, so
	/// mask 3 with value 4 is false for every word.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	unsafe internal static bool HasMaskedValue(ᜉ.ᝁ.ᜃ* flags, uint mask, uint value) {
		int matches;
		if ((*(int*)flags & (int)mask) == (int)value) {
			matches = 1;
		} else {
			matches = 0;
		}
		bool returnType;
		returnType = matches != 0;
		return returnType;
	}
	/// <summary>
	/// Clears every bit under mask, then ORs value in. value is not masked, so any of its bits
	/// outside mask are set too. Example: flags 7, mask 3, value 2 gives 7 &amp; ~3 = 4, then 4 | 2
	/// = 6.
	/// </summary>
	unsafe internal static void SetMaskedValue(ᜉ.ᝁ.ᜃ* flags, uint mask, uint value) {
		*(int*)flags = *(int*)flags & ~(int)mask | (int)value;
		return;
	}
	/// <summary>
	/// From here to HasAnyFlag the methods work on the separate ᜉ.ᝁ.ᜄ word, using the same bit
	/// tests as above plus single-bit setters and clearers.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	unsafe internal static bool IsBit0Set(ᜉ.ᝁ.ᜄ* flags) {
		int isSet;
		if ((*(int*)flags & 1) != 0) {
			isSet = 1;
		} else {
			isSet = 0;
		}
		bool _this;
		_this = isSet != 0;
		return _this;
	}
	unsafe internal static void SetBit2(ᜉ.ᝁ.ᜄ* flags) {
		*(int*)flags = *(int*)flags | 4;
		return;
	}
	/// <summary>
	/// -5 is ~4, so only bit 2 is cleared.
	/// </summary>
	unsafe internal static void ClearBit2(ᜉ.ᝁ.ᜄ* flags) {
		*(int*)flags = *(int*)flags & -5;
		return;
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	unsafe internal static bool IsBit2Set(ᜉ.ᝁ.ᜄ* flags) {
		int isSet;
		if ((*(int*)flags & 4) != 0) {
			isSet = 1;
		} else {
			isSet = 0;
		}
		bool _this;
		_this = isSet != 0;
		return _this;
	}
	/// <summary>
	/// -17 is ~16, so only bit 4 is cleared.
	/// </summary>
	unsafe internal static void ClearBit4(ᜉ.ᝁ.ᜄ* flags) {
		*(int*)flags = *(int*)flags & -17;
		return;
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	unsafe internal static bool IsBit4Set(ᜉ.ᝁ.ᜄ* flags) {
		int isSet;
		if ((*(int*)flags & 16) != 0) {
			isSet = 1;
		} else {
			isSet = 0;
		}
		bool _this;
		_this = isSet != 0;
		return _this;
	}
	unsafe internal static void SetBit8(ᜉ.ᝁ.ᜄ* flags) {
		*(int*)flags = *(int*)flags | 256;
		return;
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	unsafe internal static bool IsBit8Set(ᜉ.ᝁ.ᜄ* flags) {
		int isSet;
		if ((*(int*)flags & 256) != 0) {
			isSet = 1;
		} else {
			isSet = 0;
		}
		bool _this;
		_this = isSet != 0;
		return _this;
	}
	unsafe internal static void SetBit9(ᜉ.ᝁ.ᜄ* flags) {
		*(int*)flags = *(int*)flags | 512;
		return;
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	unsafe internal static bool IsBit9Set(ᜉ.ᝁ.ᜄ* flags) {
		int isSet;
		if ((*(int*)flags & 512) != 0) {
			isSet = 1;
		} else {
			isSet = 0;
		}
		bool _this;
		_this = isSet != 0;
		return _this;
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	unsafe internal static bool IsBit0Or1Set(ᜉ.ᝁ.ᜄ* flags) {
		bool _this;
		_this = HasAnyFlag(flags, (uint)3);
		return _this;
	}
	/// <summary>
	/// -772 is ~771, and 771 is 512 + 256 + 3. This clears bits 0, 1, 8 and 9 and leaves every
	/// other bit.
	/// </summary>
	unsafe internal static void ClearStateBits(ᜉ.ᝁ.ᜄ* flags) {
		*(int*)flags = *(int*)flags & -772;
		return;
	}
	unsafe internal static ᜉ.ᝁ.ᜄ* Initialize(ᜉ.ᝁ.ᜄ* flags) {
		*(int*)flags = 0;
		return flags;
	}
	unsafe internal static ᜉ.ᝁ.ᜄ* Assign(ᜉ.ᝁ.ᜄ* target,  ᜉ.ᝁ.ᜄ* source) {
		*(int*)target = *(int*)source;
		ᜉ.ᝁ.ᜄ* result;
		result = target;
		return result;
	}
	unsafe internal static ᜉ.ᝁ.ᜄ* Assign(ᜉ.ᝁ.ᜄ* target,  uint* source) {
		*(int*)target = *(int*)source;
		ᜉ.ᝁ.ᜄ* result;
		result = target;
		return result;
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	unsafe internal static bool HasAnyFlag(ᜉ.ᝁ.ᜄ* flags, uint mask) {
		int isSet;
		if ((*(int*)flags & (int)mask) != 0) {
			isSet = 1;
		} else {
			isSet = 0;
		}
		bool returnType;
		returnType = isSet != 0;
		return returnType;
	}
	/// <summary>
	/// Reads the ᜉ.ᝁ.ᜃ word held at offset 492 inside ᜉ.ᝁ and tests bit 13 (8192), the lower bit of
	/// field 5.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	unsafe internal static bool HasExtendedFlag(ᜉ.ᝁ* target) {
		bool _this;
		_this = IsBit13Set((ᜉ.ᝁ.ᜃ*)((nint) target + 492));
		return _this;
	}
	/// <summary>
	/// Reads the bit first and hands the bool to ᜀ along with target.
	/// </summary>
	unsafe internal static void ApplyExtendedFlag(ᜉ.ᝁ* target) {
		ᜀ(target, HasExtendedFlag(target));
		return;
	}
	/// <summary>
	/// Returns at once for any kind other than ab.ᜀ. Only for that kind is ᜀ called on control with
	/// 1792.
	/// </summary>
	unsafe internal static void ApplyKind(ᜉ.ᝁ.ᜀ.ab kind, Window* control, uint code, int data) {
		ᜉ.ᝁ.ᜀ.ab currentKind;
		currentKind = kind;
		if (currentKind != global::ᜉ.ᝁ.ᜀ.ab.ᜀ) {
			return;
		}
		ᜀ(control, (uint)1792);
		return;
	}
	/// <summary>
	/// Returns the int at offset 24 only when sh is true for target and aah is true for the member
	/// at offset 104. Otherwise it uses the int at offset 132, or 96 when that int is 0. Example:
	/// 144 at offset 132 gives 144 on the fallback path, and 0 there gives 96.
	/// </summary>
	unsafe internal static int GetDpi(ᜉ.ᝁ* target) {
		int returnType;
		if (sh((ᜇ.ᜮ*)target) && aah((ᜉ.aa*)((nint) target + 104))) {
			returnType = *(int*)((nint) target + 24);
		} else {
			int fallback;
			if (*(int*)((nint) target + 132) != 0) {
				fallback = *(int*)((nint) target + 132);
			} else {
				fallback = 96;
			}
			returnType = fallback;
		}
		return returnType;
	}
	/// <summary>
	/// Rejects null, then requires the ushort at offset 2 to be 120 or 220. The int at offset 4
	/// must be at least 26 when read as unsigned, so a negative value also fails. The shorts at
	/// offsets 16 and 18 must be non-negative. Checks run in this order and the first failure
	/// decides.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	unsafe internal static bool IsValidHeader(bx* header) {
		bool returnType;
		returnType = true;
		if ((void*)header == null) {
			returnType = false;
		} else if (*(ushort*)((nint) header + 2) != 120 && *(ushort*)((nint) header + 2) != 220) {
			returnType = false;
		} else if ((uint)(*(int*)((nint) header + 4)) < 26) {
			returnType = false;
		} else if (*(short*)((nint) header + 16) < 0) {
			returnType = false;
		} else if (*(short*)((nint) header + 18) < 0) {
			returnType = false;
		} else {}
		return returnType;
	}
	/// <summary>
	/// Each SetStateN overwrites the whole word with that single bit and drops any other state bit.
	/// The matching HasStateN tests only its own bit.
	/// </summary>
	unsafe internal static void SetState1(ᜉ.q* state) {
		*(int*)state = 1;
		return;
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	unsafe internal static bool HasState1(ᜉ.q* state) {
		int isSet;
		if ((*(int*)state & 1) != 0) {
			isSet = 1;
		} else {
			isSet = 0;
		}
		bool _this;
		_this = isSet != 0;
		return _this;
	}
	unsafe internal static void SetState2(ᜉ.q* state) {
		*(int*)state = 2;
		return;
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	unsafe internal static bool HasState2(ᜉ.q* state) {
		int isSet;
		if ((*(int*)state & 2) != 0) {
			isSet = 1;
		} else {
			isSet = 0;
		}
		bool _this;
		_this = isSet != 0;
		return _this;
	}
	unsafe internal static void SetState4(ᜉ.q* state) {
		*(int*)state = 4;
		return;
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	unsafe internal static bool HasState4(ᜉ.q* state) {
		int isSet;
		if ((*(int*)state & 4) != 0) {
			isSet = 1;
		} else {
			isSet = 0;
		}
		bool _this;
		_this = isSet != 0;
		return _this;
	}
	unsafe internal static void SetState8(ᜉ.q* state) {
		*(int*)state = 8;
		return;
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	unsafe internal static bool HasState8(ᜉ.q* state) {
		int isSet;
		if ((*(int*)state & 8) != 0) {
			isSet = 1;
		} else {
			isSet = 0;
		}
		bool _this;
		_this = isSet != 0;
		return _this;
	}
	unsafe internal static void SetState16(ᜉ.q* state) {
		*(int*)state = 16;
		return;
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	unsafe internal static bool HasState16(ᜉ.q* state) {
		int isSet;
		if ((*(int*)state & 16) != 0) {
			isSet = 1;
		} else {
			isSet = 0;
		}
		bool _this;
		_this = isSet != 0;
		return _this;
	}
	unsafe internal static void SetState32(ᜉ.q* state) {
		*(int*)state = 32;
		return;
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	unsafe internal static bool HasState32(ᜉ.q* state) {
		int isSet;
		if ((*(int*)state & 32) != 0) {
			isSet = 1;
		} else {
			isSet = 0;
		}
		bool _this;
		_this = isSet != 0;
		return _this;
	}
	unsafe internal static void SetState64(ᜉ.q* state) {
		*(int*)state = 64;
		return;
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	unsafe internal static bool HasState64(ᜉ.q* state) {
		int isSet;
		if ((*(int*)state & 64) != 0) {
			isSet = 1;
		} else {
			isSet = 0;
		}
		bool _this;
		_this = isSet != 0;
		return _this;
	}
	/// <summary>
	/// 127 covers bits 0-6, the seven single-bit states. A word with only higher bits set counts as
	/// having no state.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	unsafe internal static bool HasAnyState(ᜉ.q* state) {
		bool _this;
		_this = HasAnyFlag(state, (uint)127);
		return _this;
	}
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	unsafe internal static bool HasAnyFlag(ᜉ.q* state, uint mask) {
		int isSet;
		if ((*(int*)state & (int)mask) != 0) {
			isSet = 1;
		} else {
			isSet = 0;
		}
		bool returnType;
		returnType = isSet != 0;
		return returnType;
	}
	/// <summary>
	/// True for 1 through 7; 0, 8 and negative values are false.
	/// </summary>
	[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
	internal static bool IsValidKind(int kind) {
		int inRange;
		if (kind >= 1 && kind < 8) {
			inRange = 1;
		} else {
			inRange = 0;
		}
		bool result;
		result = inRange != 0;
		return result;
	}
	/// <summary>
	/// Binary search over count entries spaced stride bytes apart, whose first 4 bytes are read as
	/// a pointer to a zero-terminated UTF-16 string. The entries must be sorted by code-unit value.
	/// low starts at -1 and count is the exclusive upper bound, so candidates lie strictly between
	/// them. Returns the matching index or -1.
	/// </summary>
	unsafe internal static int BinarySearch(char* key, void* table, int stride, int count) {
		char* current;
		char* entry;
		int low;
		low = -1;
		do {
			int middle;
			middle = (count + low) / 2;
			entry = (char*)*(int*)((nint) table + middle * stride);
			current = key;
			// Walks both strings while their code units agree. Reaching the key's terminator
			// inside this loop means the entry ended at the same place, so the strings are equal.
			while (*(ushort*)current == *(ushort*)entry) {
				if (*(ushort*)current == (ushort)0) {
					return middle;
				}
				current = (char*)((nint) current + 2);
				entry = (char*)((nint) entry + 2);
			}
			// At the first differing unit, the larger one decides the side. A key that is a prefix
			// of the entry compares its 0 terminator and goes left. Example: count 4 gives middle
			// (4 - 1) / 2 = 1; if the key is larger, low becomes 1 and the next middle is (4 + 1)
			// / 2 = 2.
			if (*(ushort*)current > *(ushort*)entry) {
				low = middle;
			} else {
				count = middle;
			}
		} while (count - low > 1);
		return -1;
	}
	/// <summary>
	/// Collapses the state word to one bit by the fixed priority 16, 1, 2, 4, 8, 32, 64 and returns
	/// codes 7, 3, 1, 4, 5, 2, 6 respectively. Example: a word of 18 (16 + 2) becomes 16 and
	/// returns 7. A word with none of bits 0-6 set is left as it is and gives 0.
	/// </summary>
	unsafe internal static int NormalizeState(ᜉ.q* state) {
		int returnType;
		returnType = 0;
		if (!HasAnyState(state)) {} else if (HasState16(state)) {
			SetState16(state);
			returnType = 7;
		} else if (HasState1(state)) {
			SetState1(state);
			returnType = 3;
		} else if (HasState2(state)) {
			SetState2(state);
			returnType = 1;
		} else if (HasState4(state)) {
			SetState4(state);
			returnType = 4;
		} else if (HasState8(state)) {
			SetState8(state);
			returnType = 5;
		} else if (HasState32(state)) {
			SetState32(state);
			returnType = 2;
		} else if (HasState64(state)) {
			SetState64(state);
			returnType = 6;
		} else {}
		return returnType;
	}
	/// <summary>
	/// The pointer aci returns for buffer and length is both the copy destination and the result.
	/// The alf copy is skipped for length 0, so data is not read then.
	/// </summary>
	unsafe internal static byte* AssignBytes(ᜇ.ᜮ* buffer,  byte* data, uint length) {
		byte* allocated;
		allocated = aci(buffer, length);
		if (length != 0) {
			alf((void*)allocated, (void*)data, length);
		}
		byte* result;
		result = allocated;
		return result;
	}
	unsafe internal static ᜉ.ᜱ* Assign(ᜉ.ᜱ* target,  ᜉ.ᜱ* source) {
		afu(target, source);
		ᜉ.ᜱ* result;
		result = target;
		return result;
	}
	unsafe internal static ᜉ.s* Assign(ᜉ.s* target,  ᜉ.s* source) {
		afv(target, source);
		ᜉ.s* result;
		result = target;
		return result;
	}
	unsafe internal static byte* GetData( ᜉ.t* target) {
		byte* returnType;
		returnType = sf((ᜇ.ᜮ*)target);
		return returnType;
	}
	unsafe internal static void Reset( ᜉ.s* target) {
		ᜁ(target);
		ᜂ(target);
		return;
	}
	/// <summary>
	/// Skips the copy when the stored data pointer already equals data, so a buffer is never copied
	/// onto itself. Otherwise length bytes from data go in through AssignBytes.
	/// </summary>
	unsafe internal static void SetData(ᜉ.t* target, byte* data, uint length) {
		if ((nint)GetData(target) != (nint)data) {
			AssignBytes((ᜇ.ᜮ*)target, data, length);
		}
		return;
	}
	/// <summary>
	/// The ᜉ.t layout used here and below: the ᜇ.ᜮ buffer at offset 0, one ᜉ.ᜱ at 12 and another at
	/// 28, a ᜉ.s at 44 and an int at 100.
	/// </summary>
	unsafe internal static void ClearFirstExtent(ᜉ.t* target) {
		ᜀ((ᜉ.ᜱ*)((nint) target + 12));
		return;
	}
	unsafe internal static void ResetFirstExtent(ᜉ.t* target) {
		ᜂ((ᜉ.ᜱ*)((nint) target + 12));
		return;
	}
	unsafe internal static void ClearSecondExtent(ᜉ.t* target) {
		ᜀ((ᜉ.ᜱ*)((nint) target + 28));
		return;
	}
	unsafe internal static void ResetSecondExtent(ᜉ.t* target) {
		ᜂ((ᜉ.ᜱ*)((nint) target + 28));
		return;
	}
	/// <summary>
	/// Calls aci with length 0 on the buffer first, then ᜁ and ᜄ on target, then ᜁ on the ᜉ.s at
	/// offset 44.
	/// </summary>
	unsafe internal static void ReleaseAll(ᜉ.t* target) {
		aci((ᜇ.ᜮ*)target, (uint)0);
		ᜁ(target);
		ᜄ(target);
		ᜁ((ᜉ.s*)((nint) target + 44));
		return;
	}
	/// <summary>
	/// Calls ᜀ on the buffer, clears both extents, calls ᜂ on the ᜉ.s at 44, and zeroes the int at
	/// 100.
	/// </summary>
	unsafe internal static void ClearAll(ᜉ.t* target) {
		ᜀ((ᜇ.ᜮ*)target);
		ClearFirstExtent(target);
		ClearSecondExtent(target);
		ᜂ((ᜉ.s*)((nint) target + 44));
		*(int*)((nint) target + 100) = 0;
		return;
	}
	/// <summary>
	/// ReleaseAll runs before ClearAll, so the release steps see the members before they are
	/// cleared.
	/// </summary>
	unsafe internal static void Reset(ᜉ.t* target) {
		ReleaseAll(target);
		ClearAll(target);
		return;
	}
	/// <summary>
	/// Copies the same five members ClearAll covers: the buffer through ᜀ, each extent and the ᜉ.s
	/// through their Assign overloads, and the int at 100 directly.
	/// </summary>
	unsafe internal static void CopyFrom(ᜉ.t* target,  ᜉ.t* source) {
		ᜀ((ᜇ.ᜮ*)target, (ᜇ.ᜮ*)source);
		Assign((ᜉ.ᜱ*)((nint) target + 12), (ᜉ.ᜱ*)((nint) source + 12));
		Assign((ᜉ.ᜱ*)((nint) target + 28), (ᜉ.ᜱ*)((nint) source + 28));
		Assign((ᜉ.s*)((nint) target + 44), (ᜉ.s*)((nint) source + 44));
		*(int*)((nint) target + 100) = *(int*)((nint) source + 100);
		return;
	}
	/// <summary>
	/// Only the three ints at offsets 180, 184 and 188 change; the rest of ᜉ.z is left as it was.
	/// </summary>
	unsafe internal static void ResetZoom(ᜉ.z* target) {
		*(int*)((nint) target + 180) = 100;
		*(int*)((nint) target + 184) = 0;
		*(int*)((nint) target + 188) = 0;
		return;
	}
	/// <summary>
	/// Copies the four ints at offsets 4 to 16. The first 4 bytes of target keep their own value.
	/// </summary>
	unsafe internal static ᜉ.u* Assign(ᜉ.u* target,  ᜉ.u* source) {
		*(int*)((nint) target + 4) = *(int*)((nint) source + 4);
		*(int*)((nint) target + 8) = *(int*)((nint) source + 8);
		*(int*)((nint) target + 12) = *(int*)((nint) source + 12);
		*(int*)((nint) target + 16) = *(int*)((nint) source + 16);
		ᜉ.u* result;
		result = target;
		return result;
	}
	/// <summary>
	/// Both Destroy overloads cast target to ᜉ.ៜ and pass it to ᜁ.
	/// </summary>
	unsafe internal static void Destroy(ᜉ.cv* target) {
		ᜁ((ᜉ.ៜ*)target);
		return;
	}
	unsafe internal static void Destroy(ᜉ.cw* target) {
		ᜁ((ᜉ.ៜ*)target);
		return;
	}
	unsafe internal static void FreeItem(cs* owner, byte** item) {
		ᜃ((void*)item);
		return;
	}
	unsafe internal static void FreeItem(ct* owner, uint* item) {
		ᜃ((void*)item);
		return;
	}
	unsafe internal static void FreeItem(cu* owner, int* item) {
		ᜃ((void*)item);
		return;
	}
	unsafe internal static void Clear(ផ* target) {
		ᜀ((void*)target, 0, (uint)16);
		return;
	}
	/// <summary>
	/// VariantInit leaves the variant empty, so the setters below see a valid type tag to compare.
	/// </summary>
	unsafe internal static VariantHolder* Construct(VariantHolder* variant) {
		VariantInit((Variant*)variant);
		return variant;
	}
	/// <summary>
	/// The ushort at offset 0 is the VARIANT type tag, and 4 is VT_R4. When the tag differs, Clear
	/// runs before the tag is set, so VariantClear releases the previous contents. The float goes
	/// in the data area at offset 8.
	/// </summary>
	unsafe internal static VariantHolder* SetFloat(VariantHolder* variant, float value) {
		if (*(ushort*)variant != 4) {
			Clear(variant);
			*(short*)variant = 4;
		}
		*(float*)((nint) variant + 8) = value;
		VariantHolder* result;
		result = variant;
		return result;
	}
	/// <summary>
	/// Same pattern with tag 17, VT_UI1. A variant already of that type is overwritten in place
	/// without clearing.
	/// </summary>
	unsafe internal static VariantHolder* SetByte(VariantHolder* variant, byte value) {
		if (*(ushort*)variant != 17) {
			Clear(variant);
			*(short*)variant = 17;
		}
		*(byte*)((nint) variant + 8) = value;
		VariantHolder* result;
		result = variant;
		return result;
	}
	/// <summary>
	/// Passes VariantClear's result to ThrowIfFailed, while Destroy below discards it.
	/// </summary>
	unsafe internal static void Clear(VariantHolder* variant) {
		ThrowIfFailed(VariantClear((Variant*)variant));
		return;
	}
	unsafe internal static void Destroy(VariantHolder* variant) {
		VariantClear((Variant*)variant);
		return;
	}
	/// <summary>
	/// Runs ᜃ on target and then returns the address of its first field as void*, for a caller to
	/// write a pointer into.
	/// </summary>
	unsafe internal static void** ResetAndGetAddress( ᜇ.ᜭ* target) {
		ᜃ(target);
		void** returnType;
		returnType = (void**)target;
		return returnType;
	}
	unsafe internal static uint GetLength( ᜉ.t* target) {
		uint returnType;
		returnType = sg((ᜇ.ᜮ*)target);
		return returnType;
	}
	/// <summary>
	/// 2097152 is 2 to the 21st power, so only bit 21 is set.
	/// </summary>
	unsafe internal static void SetBit21(ᜉ.ᝁ.ᜄ* flags) {
		*(int*)flags = *(int*)flags | 2097152;
		return;
	}
	/// <summary>
	/// -6291457 is ~6291456, and 6291456 is 2097152 + 4194304. Bits 21 and 22 are cleared and all
	/// others are kept.
	/// </summary>
	unsafe internal static void ClearBits21And22(ᜉ.ᝁ.ᜄ* flags) {
		*(int*)flags = *(int*)flags & -6291457;
		return;
	}
}
