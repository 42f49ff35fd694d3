/*
 * Provides bit-level helpers over 32-bit flag words typed as ᜍ.ch, ᜍ.ci.ᜁ, ᜍ.ck.ᜀ and ᜍ.ck.ᜁ, plus
 * accessors that read and write fields of a ᜍ.ck record at fixed byte offsets. Each flag helper
 * reinterprets its pointer as an int*, so it reads and writes only the first four bytes of the
 * target, whatever that type declares. The ᜍ.ck helpers reach the flag word at offset 1880 and the
 * ᜍ.ch word at 1876 by pointer arithmetic and pass them to the flag helpers, so these offsets must
 * match the record's layout. UpdateSlotState is the largest consumer: it recomputes bits 8, 16 and
 * 32 at offset 1880 from two 16-entry int tables at 3836 and 4028 and may rewrite five slots of
 * the first table.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
   /// <summary>
   /// The U1 attribute marshals the bool return as a single byte when this method is called across
   /// a native boundary; it does not change managed callers.
   /// </summary>
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool IsEqual(ᜍ.ch* flags, uint* other)
   {
      // Compares the whole 32-bit words, so every bit must match, including bits no named helper
      // touches.
      return *(int*)flags == *(int*)other;
   }
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool IsNotEqual(ᜍ.ch* flags, uint* other)
   {
      return *(int*)flags != *(int*)other;
   }
   internal static unsafe uint GetValue(ᜍ.ch* flags)
   {
      // The signed read is cast to uint, so bit 31 comes back as a large unsigned value rather
      // than a negative one.
      uint result = (uint)(*(int*)flags);
      return result;
   }
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool HasAny(ᜍ.ch* flags, uint mask)
   {
      // True when at least one mask bit is set; a zero mask always gives false.
      return (*(int*)flags & (int)mask) != 0;
   }
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool HasAll(ᜍ.ch* flags, uint mask)
   {
      // True only when every mask bit is set; a zero mask always gives true, because x & 0 == 0.
      return (*(int*)flags & (int)mask) == (int)mask;
   }
   /// <summary>
   /// Clears the mask bits and then ORs in bits unfiltered, so any bit of bits outside the mask is
   /// also set. With a word of 7, mask 6 and bits 2, the result is (7 &amp; ~6) | 2 = 3.
   /// </summary>
   internal static unsafe void ReplaceBits(ᜍ.ch* flags, uint mask, uint bits)
   {
      *(int*)flags = (*(int*)flags & ~(int)mask) | (int)bits;
   }
   internal static unsafe void SetFlag1(ᜍ.ci.ᜁ* flags)
   {
      *(int*)flags = *(int*)flags | 1;
   }
   /// <summary>
   /// The constant -2 is ~1 in two's complement, so only bit 0 is cleared; each later ClearFlagN
   /// uses -(N+1) the same way.
   /// </summary>
   internal static unsafe void ClearFlag1(ᜍ.ci.ᜁ* flags)
   {
      *(int*)flags = *(int*)flags & -2;
   }
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool IsFlag1Set(ᜍ.ci.ᜁ* flags)
   {
      return (*(int*)flags & 1) != 0;
   }
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool IsFlag2Set(ᜍ.ci.ᜁ* flags)
   {
      return (*(int*)flags & 2) != 0;
   }
   /// <summary>
   /// Sets bit 4 when value is true and clears it with -5 (~4) otherwise, leaving the other bits
   /// unchanged.
   /// </summary>
   internal static unsafe void SetFlag4(ᜍ.ci.ᜁ* flags, [MarshalAs(UnmanagedType.U1)] bool value)
   {
      if (value) {
         *(int*)flags = *(int*)flags | 4;
      }
      else {
         *(int*)flags = *(int*)flags & -5;
      }
   }
   internal static unsafe void SetFlag4(ᜍ.ci.ᜁ* flags)
   {
      *(int*)flags = *(int*)flags | 4;
   }
   /// <summary>
   /// Returns the bit in place (0 or 4), not 0 or 1.
   /// </summary>
   internal static unsafe uint GetFlag4(ᜍ.ci.ᜁ* flags)
   {
      uint result = (uint)(*(int*)flags & 4);
      return result;
   }
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool IsFlag4Set(ᜍ.ci.ᜁ* flags)
   {
      return (*(int*)flags & 4) != 0;
   }
   internal static unsafe void SetFlag8(ᜍ.ci.ᜁ* flags)
   {
      *(int*)flags = *(int*)flags | 8;
   }
   internal static unsafe void ClearFlag8(ᜍ.ci.ᜁ* flags)
   {
      *(int*)flags = *(int*)flags & -9;
   }
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool IsFlag8Set(ᜍ.ci.ᜁ* flags)
   {
      return (*(int*)flags & 8) != 0;
   }
   /// <summary>
   /// Overwrites the whole word with 256 instead of ORing, so every other bit is cleared;
   /// AssignFlag512 and AssignFlag1024 behave the same way.
   /// </summary>
   internal static unsafe void AssignFlag256(ᜍ.ci.ᜁ* flags)
   {
      *(int*)flags = 256;
   }
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool IsFlag256Set(ᜍ.ci.ᜁ* flags)
   {
      return (*(int*)flags & 256) != 0;
   }
   internal static unsafe void AssignFlag512(ᜍ.ci.ᜁ* flags)
   {
      *(int*)flags = 512;
   }
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool IsFlag512Set(ᜍ.ci.ᜁ* flags)
   {
      return (*(int*)flags & 512) != 0;
   }
   internal static unsafe void AssignFlag1024(ᜍ.ci.ᜁ* flags)
   {
      *(int*)flags = 1024;
   }
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool HasAnyFlag1536(ᜍ.ci.ᜁ* flags)
   {
      // 1536 is 512 | 1024, so this is true when either of the two bits that AssignFlag512 and
      // AssignFlag1024 write is set.
      return HasAny(flags, 1536u);
   }
   internal static unsafe void SetBits1536(ᜍ.ci.ᜁ* flags, uint bits)
   {
      // Delegates to SetMasked with mask 1536 (bits 512 and 1024).
      SetMasked(flags, 1536u, bits);
   }
   internal static unsafe uint And(ᜍ.ci.ᜁ* flags, uint* other)
   {
      uint result = (uint)(*(int*)flags & *(int*)other);
      return result;
   }
   internal static unsafe uint Or(ᜍ.ci.ᜁ* flags, uint* other)
   {
      uint result = (uint)(*(int*)flags | *(int*)other);
      return result;
   }
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool IsNotEqual(ᜍ.ci.ᜁ* flags, ᜍ.ci.ᜁ* other)
   {
      return *(int*)flags != *(int*)other;
   }
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool HasAny(ᜍ.ci.ᜁ* flags, uint mask)
   {
      return (*(int*)flags & (int)mask) != 0;
   }
   /// <summary>
   /// Pre-increment: the stored int is raised by one and the new value is returned. At int.MaxValue
   /// it wraps to int.MinValue in the default unchecked context.
   /// </summary>
   internal static unsafe ᜍ.ci.ᜀ Increment(ᜍ.ci.ᜀ* value)
   {
      *(int*)value = *(int*)value + 1;
      ᜍ.ci.ᜀ result = (ᜍ.ci.ᜀ)(*(int*)value);
      return result;
   }
   internal static unsafe void ClearFlag1(ᜍ.ck.ᜀ* flags)
   {
      *(int*)flags = *(int*)flags & -2;
   }
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool IsFlag1Set(ᜍ.ck.ᜀ* flags)
   {
      return (*(int*)flags & 1) != 0;
   }
   internal static unsafe void SetFlag2(ᜍ.ck.ᜀ* flags)
   {
      *(int*)flags = *(int*)flags | 2;
   }
   internal static unsafe void ClearFlag2(ᜍ.ck.ᜀ* flags)
   {
      *(int*)flags = *(int*)flags & -3;
   }
   internal static unsafe void SetFlag8(ᜍ.ck.ᜀ* flags)
   {
      *(int*)flags = *(int*)flags | 8;
   }
   internal static unsafe void SetFlag16(ᜍ.ck.ᜀ* flags)
   {
      *(int*)flags = *(int*)flags | 16;
   }
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool IsFlag16Set(ᜍ.ck.ᜀ* flags)
   {
      return (*(int*)flags & 16) != 0;
   }
   internal static unsafe void SetFlag32(ᜍ.ck.ᜀ* flags)
   {
      *(int*)flags = *(int*)flags | 32;
   }
   internal static unsafe void ClearFlag64(ᜍ.ck.ᜀ* flags)
   {
      *(int*)flags = *(int*)flags & -65;
   }
   /// <summary>
   /// Sets or clears bit 512 from value; -513 is ~512.
   /// </summary>
   internal static unsafe void SetFlag512(ᜍ.ck.ᜀ* flags, [MarshalAs(UnmanagedType.U1)] bool value)
   {
      if (value) {
         *(int*)flags = *(int*)flags | 512;
      }
      else {
         *(int*)flags = *(int*)flags & -513;
      }
   }
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool IsFlag512Set(ᜍ.ck.ᜀ* flags)
   {
      return (*(int*)flags & 512) != 0;
   }
   internal static unsafe void SetFlag1024(ᜍ.ck.ᜀ* flags)
   {
      *(int*)flags = *(int*)flags | 1024;
   }
   internal static unsafe void ClearFlag1024(ᜍ.ck.ᜀ* flags)
   {
      *(int*)flags = *(int*)flags & -1025;
   }
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool IsFlag1024Set(ᜍ.ck.ᜀ* flags)
   {
      return (*(int*)flags & 1024) != 0;
   }
   internal static unsafe void SetFlag2048(ᜍ.ck.ᜀ* flags)
   {
      *(int*)flags = *(int*)flags | 2048;
   }
   internal static unsafe void ClearFlag2048(ᜍ.ck.ᜀ* flags)
   {
      *(int*)flags = *(int*)flags & -2049;
   }
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool IsFlag2048Set(ᜍ.ck.ᜀ* flags)
   {
      return (*(int*)flags & 2048) != 0;
   }
   internal static unsafe void SetFlag4096(ᜍ.ck.ᜀ* flags, [MarshalAs(UnmanagedType.U1)] bool value)
   {
      if (value) {
         *(int*)flags = *(int*)flags | 4096;
      }
      else {
         *(int*)flags = *(int*)flags & -4097;
      }
   }
   internal static unsafe void SetFlag4096(ᜍ.ck.ᜀ* flags)
   {
      *(int*)flags = *(int*)flags | 4096;
   }
   internal static unsafe void ClearFlag4096(ᜍ.ck.ᜀ* flags)
   {
      *(int*)flags = *(int*)flags & -4097;
   }
   /// <summary>
   /// Returns 4096 or 0, so callers must test it against zero rather than against 1.
   /// </summary>
   internal static unsafe uint GetFlag4096(ᜍ.ck.ᜀ* flags)
   {
      uint result = (uint)(*(int*)flags & 4096);
      return result;
   }
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool IsFlag4096Set(ᜍ.ck.ᜀ* flags)
   {
      return (*(int*)flags & 4096) != 0;
   }
   internal static unsafe void SetFlag8192(ᜍ.ck.ᜀ* flags)
   {
      *(int*)flags = *(int*)flags | 8192;
   }
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool IsFlag8192Set(ᜍ.ck.ᜀ* flags)
   {
      return (*(int*)flags & 8192) != 0;
   }
   internal static unsafe void SetFlag16384(ᜍ.ck.ᜀ* flags)
   {
      *(int*)flags = *(int*)flags | 16384;
   }
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool IsFlag16384Set(ᜍ.ck.ᜀ* flags)
   {
      return (*(int*)flags & 16384) != 0;
   }
   internal static unsafe void ClearFlag131072(ᜍ.ck.ᜀ* flags)
   {
      *(int*)flags = *(int*)flags & -131073;
   }
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool IsFlag131072Set(ᜍ.ck.ᜀ* flags)
   {
      return (*(int*)flags & 131072) != 0;
   }
   internal static unsafe void SetFlag1048576(ᜍ.ck.ᜀ* flags)
   {
      *(int*)flags = *(int*)flags | 1048576;
   }
   internal static unsafe void ClearFlag1048576(ᜍ.ck.ᜀ* flags)
   {
      *(int*)flags = *(int*)flags & -1048577;
   }
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool IsFlag1048576Set(ᜍ.ck.ᜀ* flags)
   {
      return (*(int*)flags & 1048576) != 0;
   }
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool HasAnyFlag24(ᜍ.ck.ᜀ* flags)
   {
      // 24 is 8 | 16, two of the three bits that UpdateSlotState derives.
      return HasAny(flags, 24u);
   }
   /// <summary>
   /// -57 is ~56, so this clears bits 8, 16 and 32 together in a single write.
   /// </summary>
   internal static unsafe void ClearFlags56(ᜍ.ck.ᜀ* flags)
   {
      *(int*)flags = *(int*)flags & -57;
   }
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool HasAnyFlag56(ᜍ.ck.ᜀ* flags)
   {
      return HasAny(flags, 56u);
   }
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool HasAnyFlag65544(ᜍ.ck.ᜀ* flags)
   {
      // 65544 is 65536 | 8; HasPendingState uses this test.
      return HasAny(flags, 65544u);
   }
   /// <summary>
   /// 5120 is 1024 | 4096, so this sets both bits in one OR; GetFlags5120 returns those two bits in
   /// place.
   /// </summary>
   internal static unsafe void SetFlags5120(ᜍ.ck.ᜀ* flags)
   {
      *(int*)flags = *(int*)flags | 5120;
   }
   internal static unsafe uint GetFlags5120(ᜍ.ck.ᜀ* flags)
   {
      uint result = (uint)(*(int*)flags & 5120);
      return result;
   }
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool IsFlag2Set(ᜍ.ck.ᜀ* flags)
   {
      // Same as testing bit 2 directly, routed through HasAny for ᜍ.ck.ᜀ.
      return HasAny(flags, 2u);
   }
   /// <summary>
   /// -4 is ~3, so bits 1 and 2 are cleared together.
   /// </summary>
   internal static unsafe void ClearFlags3(ᜍ.ck.ᜀ* flags)
   {
      *(int*)flags = *(int*)flags & -4;
   }
   internal static unsafe void ResetFlags3(ᜍ.ck.ᜀ* flags)
   {
      ClearFlags3(flags);
   }
   /// <summary>
   /// Returns the same pointer it was given, so calls can be chained or the target used right after
   /// assignment.
   /// </summary>
   internal static unsafe ᜍ.ck.ᜀ* Assign(ᜍ.ck.ᜀ* flags, uint value)
   {
      *(int*)flags = (int)value;
      return flags;
   }
   internal static unsafe ᜍ.ck.ᜀ* Assign(ᜍ.ck.ᜀ* flags, uint* other)
   {
      *(int*)flags = *(int*)other;
      ᜍ.ck.ᜀ* result = flags;
      return result;
   }
   internal static unsafe uint And(ᜍ.ck.ᜀ* flags, uint* other)
   {
      uint result = (uint)(*(int*)flags & *(int*)other);
      return result;
   }
   /// <summary>
   /// The result has a bit set wherever the two words differ; 0 means they are identical.
   /// </summary>
   internal static unsafe uint Xor(ᜍ.ck.ᜀ* flags, ᜍ.ck.ᜀ* other)
   {
      uint result = (uint)(*(int*)flags ^ *(int*)other);
      return result;
   }
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool IsNotEqual(ᜍ.ck.ᜀ* flags, uint* other)
   {
      return *(int*)flags != *(int*)other;
   }
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool HasAny(ᜍ.ck.ᜀ* flags, uint mask)
   {
      return (*(int*)flags & (int)mask) != 0;
   }
   internal static unsafe void SetFlag1(ᜍ.ck.ᜁ* flags)
   {
      *(int*)flags = *(int*)flags | 1;
   }
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool IsFlag1Set(ᜍ.ck.ᜁ* flags)
   {
      return (*(int*)flags & 1) != 0;
   }
   /// <summary>
   /// Overwrites the whole word with 4 and clears bits 1 and 2 that IsFlag1Set and HasAnyFlag3
   /// read, while SetFlag4 on the next lines ORs bit 4 in and keeps them.
   /// </summary>
   internal static unsafe void AssignFlag4(ᜍ.ck.ᜁ* flags)
   {
      *(int*)flags = 4;
   }
   internal static unsafe void SetFlag4(ᜍ.ck.ᜁ* flags)
   {
      *(int*)flags = *(int*)flags | 4;
   }
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool IsFlag4Set(ᜍ.ck.ᜁ* flags)
   {
      return (*(int*)flags & 4) != 0;
   }
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool HasAnyFlag3(ᜍ.ck.ᜁ* flags)
   {
      return HasAny(flags, 3u);
   }
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool IsEqual(ᜍ.ck.ᜁ* flags, uint* other)
   {
      return *(int*)flags == *(int*)other;
   }
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool IsNotEqual(ᜍ.ck.ᜁ* flags, uint* other)
   {
      return *(int*)flags != *(int*)other;
   }
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool HasAny(ᜍ.ck.ᜁ* flags, uint mask)
   {
      return (*(int*)flags & (int)mask) != 0;
   }
   /// <summary>
   /// Returns an interior pointer into the same record, not a copy, so writes through it change the
   /// record. The secondary entry is 44 bytes further on, at 4224.
   /// </summary>
   internal static unsafe ᜍ.cj* GetPrimaryEntry(ᜍ.ck* state)
   {
      ᜍ.cj* result = (ᜍ.cj*)((nint)state + 4180);
      return result;
   }
   internal static unsafe ᜍ.cj* GetSecondaryEntry(ᜍ.ck* state)
   {
      ᜍ.cj* result = (ᜍ.cj*)((nint)state + 4224);
      return result;
   }
   internal static unsafe uint GetSlotValue(ᜍ.ck* state, uint index)
   {
      // Reads the table at offset 3836, four bytes per entry. There is no bounds check; the shown
      // callers use indices 7 to 15.
      uint result = (uint)(*(int*)((nint)state + 3836 + (int)(index * 4)));
      return result;
   }
   internal static unsafe uint GetOriginalSlotValue(ᜍ.ck* state, uint index)
   {
      // The base 3900 plus (index + 32) * 4 works out to 4028 + index * 4, so this reads a second
      // table that starts at 4028, the same address UpdateSlotState passes to its 64-byte ᜀ call.
      // Index 4, for example, reads offset 4044.
      uint result = (uint)(*(int*)((nint)state + 3900 + (int)((index + 32) * 4)));
      return result;
   }
   internal static unsafe void ApplyPackedValue(ᜍ.ck* state, uint packed, int target)
   {
      // Skips the call when target already equals the int at offset 4. Otherwise the packed value
      // is split into its high and low 16 bits, so packed 131075 passes 2 and 3.
      if (target != *(int*)((nint)state + 4)) {
         ᜀ(state, target, (uint)(ushort)((packed >> 16) & 65535), (uint)(ushort)(packed & 65535));
      }
   }
   internal static unsafe void ResetAll(ᜍ.ck* state)
   {
      // Calls ᜊ and then ᜋ on the same record, in that order.
      ᜊ(state);
      ᜋ(state);
   }
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool ClearFlag1AndCheck(ᜍ.ck* state)
   {
      // Bit 1 of the word at 1880 is cleared before amh runs, so amh sees the cleared state.
      ClearFlag1((ᜍ.ck.ᜀ*)((nint)state + 1880));
      bool result = amh(state);
      return result;
   }
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool IsEmpty(ᜍ.ck* state)
   {
      // The result of ajq is cast to int and compared with zero.
      return (int)ajq(state) == 0;
   }
   /// <summary>
   /// Zeroes three ints at 3124, 3128 and 3084; other fields are left alone.
   /// </summary>
   internal static unsafe void ResetCounters(ᜍ.ck* state)
   {
      *(int*)((nint)state + 3124) = 0;
      *(int*)((nint)state + 3128) = 0;
      *(int*)((nint)state + 3084) = 0;
   }
   /// <summary>
   /// Zeroes the ints at 3092, 3148 and 3152 and the short at 4414, but sets the short at 4412 to
   /// -1 rather than 0.
   /// </summary>
   internal static unsafe void ResetSelection(ᜍ.ck* state)
   {
      *(int*)((nint)state + 3092) = 0;
      *(int*)((nint)state + 3148) = 0;
      *(int*)((nint)state + 3152) = 0;
      *(short*)((nint)state + 4414) = 0;
      *(short*)((nint)state + 4412) = -1;
   }
   internal static unsafe void ResetExtra(ᜍ.ck* state)
   {
      *(int*)((nint)state + 4356) = 0;
   }
   /// <summary>
   /// Passes a null target to ami; the overload below forwards a caller-supplied target.
   /// </summary>
   internal static unsafe void Dispatch(ᜍ.ck* state, uint code)
   {
      ami(state, null, code);
   }
   internal static unsafe void Dispatch(ᜍ.ck* state, ᜣ* target, uint code)
   {
      ami(state, target, code);
   }
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool Forward(ᜍ.ck* state, uint first, uint second, int third, int* output)
   {
      // The int stored at offset 4144 is passed as the first argument; HandleRequest compares
      // request words against the same field.
      bool result = ᜀ(*(int*)((nint)state + 4144), first, second, third, output);
      return result;
   }
   internal static unsafe ᝂ* PrepareAndGet(ᜍ.ck* state)
   {
      // ᜃ is called with false before amd, so amd runs after that step.
      ᜃ(state, false);
      ᝂ* result = amd(state);
      return result;
   }
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool MatchesTarget(ᜍ.ck* state, ah* item)
   {
      // Passes the item and the ᜣ stored inline at offset 4152 to PointInRect.
      bool result = PointInRect(item, (ᜣ*)((nint)state + 4152));
      return result;
   }
   [return: MarshalAs(UnmanagedType.U1)]
   internal static unsafe bool HasPendingState(ᜍ.ck* state)
   {
      int flag;
      // True when bit 8 or bit 65536 of the word at 1880 is set, or the int at 4364 is nonzero;
      // false only when all three are clear.
      if (!HasAnyFlag65544((ᜍ.ck.ᜀ*)((nint)state + 1880)) && *(int*)((nint)state + 4364) == 0) {
         flag = 0;
      }
      else {
         flag = 1;
      }
      bool result = flag != 0;
      return result;
   }
   internal static unsafe void Refresh(ᜍ.ck* state)
   {
      // The record is passed to ᜇ as a ᝇ*. Then the field at 1836 is passed to ᜀ together with the
      // result of ᜎ on the ᜍ.ch word at 1876.
      ᜇ((ᝇ*)state);
      ᜀ((ᝅ*)((nint)state + 1836), ᜎ((ᜍ.ch*)((nint)state + 1876)));
   }
   internal static unsafe ᜍ.ck.ᜃ Increment(ᜍ.ck.ᜃ* value)
   {
      *(int*)value = *(int*)value + 1;
      ᜍ.ck.ᜃ result = (ᜍ.ck.ᜃ)(*(int*)value);
      return result;
   }
   /// <summary>
   /// The int handle is cast straight to an af* pointer, and a handle of 0 returns 0 without any
   /// call. The result is nonzero only on the branch that matches offset 4144.
   /// </summary>
   internal static unsafe int HandleRequest(ᜍ.ck* state, int handle)
   {
      int result = 0;
      if (handle != 0) {
         af* request = (af*)handle;
         uint extra = 0;
         bool handled = false;
         // A request whose first int is 0 skips all three comparisons and falls through to the ᜀ
         // call below, with extra left at 0.
         if (*(int*)request != 0) {
            // A request whose first int equals the int at offset 4 is marked handled with no call
            // at all.
            if (*(int*)request == *(int*)((nint)state + 4)) {
               handled = true;
            }
            else if (*(int*)request == *(int*)((nint)state + 4144)) {
               result = ᜀ(state, request);
               handled = true;
            }
            else if ((nuint)(uint)(*(int*)request) == (nuint)(nint)GetHandle((ᝁ*)((nint)state + 12))) {
               extra = (uint)(*(int*)((nint)request + 12));
            }
         }
         if (!handled) {
            // Passes the request's first int, its int at offset 8, and extra (0 unless the
            // previous branch matched).
            ᜀ(state, *(int*)request, (uint)(*(int*)((nint)request + 8)), extra);
         }
      }
      return result;
   }
   internal static unsafe void UpdateSlotState(ᜍ.ck* state)
   {
      uint second;
      uint first;
      bool isFlagged;
      uint third;
      // The aje result is taken before any bits change, so the block at the end can tell whether
      // it changed.
      bool wasFlagged = aje((ᜍ.ck.ᜀ*)((nint)state + 1880));
      // Bits 8, 16 and 32 are cleared first, so each pass rebuilds them from the current table
      // values rather than keeping earlier results.
      ClearFlags56((ᜍ.ck.ᜀ*)((nint)state + 1880));
      if (ᜌ((ᜍ.ch*)((nint)state + 1876))) {
         first = GetOriginalSlotValue(state, 4u);
         second = GetOriginalSlotValue(state, 5u);
         third = GetOriginalSlotValue(state, 6u);
         // Any of the three values equal to 1610612736 sets bit 32, and bit 16 is then not
         // considered. Otherwise bit 16 is set when the three values are not all equal, so 5, 5, 5
         // sets nothing and 5, 5, 6 sets bit 16.
         if (first == 1610612736u || second == 1610612736u || third == 1610612736u) {
            SetFlag32((ᜍ.ck.ᜀ*)((nint)state + 1880));
         }
         else if (first != second || first != third) {
            SetFlag16((ᜍ.ck.ᜀ*)((nint)state + 1880));
         }
      }
      else {
         // In this branch only entry 1 is read unless ᜉ on the word at 1876 is true; in that case
         // entry 2 is also read, and a mismatch between the two sets bit 8.
         first = GetOriginalSlotValue(state, 1u);
         if (first == 1610612736u) {
            SetFlag32((ᜍ.ck.ᜀ*)((nint)state + 1880));
         }
         else if (ᜉ((ᜍ.ch*)((nint)state + 1876))) {
            second = GetOriginalSlotValue(state, 2u);
            if (second == 1610612736u) {
               SetFlag32((ᜍ.ck.ᜀ*)((nint)state + 1880));
            }
            else if (first != second) {
               SetFlag8((ᜍ.ck.ᜀ*)((nint)state + 1880));
            }
         }
      }
      // aje is read again after the bits are rebuilt; the slot rewrite and the transition handling
      // below both depend on it.
      isFlagged = aje((ᜍ.ck.ᜀ*)((nint)state + 1880));
      if (isFlagged) {
         first = GetOriginalSlotValue(state, 0u);
         second = 197121u;
         // Starting at 197121, the loop counts upward until the value equals neither entry 0 of
         // the table at 4028 nor any of entries 7 to 15 of the table at 3836. If entry 0 holds
         // 197121 and no later slot holds 197122, the result is 197122.
         while (second == first || second == GetSlotValue(state, 7u) || second == GetSlotValue(state, 8u) || second == GetSlotValue(state, 9u) || second == GetSlotValue(state, 10u) || second == GetSlotValue(state, 11u) || second == GetSlotValue(state, 12u) || second == GetSlotValue(state, 13u) || second == GetSlotValue(state, 14u) || second == GetSlotValue(state, 15u)) {
            second++;
         }
         *(int*)((nint)state + 3860) = (int)second;
         *(int*)((nint)state + 3856) = (int)second;
         *(int*)((nint)state + 3852) = (int)second;
         *(int*)((nint)state + 3844) = (int)second;
         *(int*)((nint)state + 3840) = (int)second;
      }
      // The rest runs only when the aje result changed during this call, so repeated calls with no
      // change skip it.
      if (isFlagged != wasFlagged) {
         if (isFlagged) {
            // On a change to true, ᜀ is called with the field at 1424 only when ᜁ on the field at
            // 1420 holds and the byte at 1450 is not 3.
            if (ᜁ((ᜈ.ᝈ*)((nint)state + 1420)) && *(byte*)((nint)state + 1450) != 3) {
               ᜀ(state, (be*)((nint)state + 1424), 0u);
            }
         }
         else {
            // On a change to false, 64 bytes (16 ints) are passed between the tables at 3836 and
            // 4028. Then the byte at 1450 is set from 1516, and ᜀ is called, only if the two bytes
            // differ.
            ᜀ((void*)((nint)state + 3836), (void*)((nint)state + 4028), 64u);
            if (ᜁ((ᜈ.ᝈ*)((nint)state + 1420)) && *(byte*)((nint)state + 1450) != *(byte*)((nint)state + 1516)) {
               *(byte*)((nint)state + 1450) = *(byte*)((nint)state + 1516);
               ᜀ(state, (be*)((nint)state + 1424), 0u);
            }
         }
      }
   }
   /// <summary>
   /// Copies at most maxChars two-byte units, terminator included, and returns the number copied
   /// before the zero terminator. A maxChars of 0 returns 0 and writes nothing.
   /// </summary>
   internal static unsafe int CopyText(ᜍ.ck* state, void* buffer, uint maxChars)
   {
      uint byteCount;
      int copied = 0;
      if (maxChars != 0) {
         uint limit;
         // Caps maxChars at the stored length at 1892 plus one for the terminator. With length 5,
         // a request of 10 becomes 6, and a request of 3 stays 3.
         if (maxChars < (uint)(*(int*)((nint)state + 1892) + 1)) {
            limit = maxChars;
         }
         else {
            limit = (uint)(*(int*)((nint)state + 1892) + 1);
         }
         maxChars = limit;
         byteCount = maxChars * 2;
         // Everything below runs only when ᜁ on the buffer and its byte count returns false;
         // otherwise nothing is written and 0 is returned.
         if (!ᜁ(buffer, byteCount)) {
            maxChars--;
            copied = (int)maxChars;
            if (*(int*)((nint)state + 1892) != 0) {
               // Copies byteCount - 2 bytes, one unit fewer than the limit, from the address
               // stored at 1888. With length 5 and a limit of 6, that is 10 bytes (5 units), and
               // the terminator goes at index 5, so the call returns 5. With a limit of 3, 2 units
               // are copied and 2 is returned.
               ᜀ(buffer, *(int*)((nint)state + 1888), byteCount - 2);
            }
            *(short*)((nint)buffer + (int)(maxChars * 2)) = 0;
         }
      }
      // When the stored length is 0, nothing is copied, but a terminator is still written at index
      // 0 and 0 is returned.
      int result = copied;
      return result;
   }
}
