internal partial class Module1
{
	/// <summary>
	/// Runs ajr until it succeeds. A success is turned into error 5309 and retried when bit 1 of
	/// the flag word at +252 is set and +72 equals 4. After a failure, if that bit is clear the
	/// error is thrown. Otherwise ᜆ, ᜟ and ajl(psSEG, 0) run, and a false result from ajl throws
	/// the last error. The loop then runs ajr again.
	/// </summary>
	internal unsafe static void od(ᜌ.ᠢ* psSEG)
	{
		uint uErr = 0u;
		om(psSEG);

		while (true)
		{
			uErr = ajr(psSEG);
			if (uErr == 0)
			{
				// A clean result ends the loop unless bit 1 is set and +72 is 4. In that one case
				// the success is recast as error 5309 so the recovery path below runs.
				if (!akg((ᜌ.ᠢ.ᜀ*)((byte*)psSEG + 252)) || *(int*)((byte*)psSEG + 72) != 4)
				{
					break;
				}
				uErr = 5309u;
			}
			if (!akg((ᜌ.ᠢ.ᜀ*)((byte*)psSEG + 252)))
			{
				ThrowError(uErr);
			}
			ᜆ((ᜌ.ᠢ.ᜀ*)((byte*)psSEG + 252));
			ᜟ(psSEG);
			if (!ajl(psSEG, 0u))
			{
				ThrowError(uErr);
			}
		}

		// When +104 is -1 or 0, or when +92 is 1, +104 falls back to the value at +44.
		if (*(int*)((byte*)psSEG + 104) == -1 || *(int*)((byte*)psSEG + 92) == 1 || *(int*)((byte*)psSEG + 104) == 0)
		{
			*(int*)((byte*)psSEG + 104) = *(int*)((byte*)psSEG + 44);
		}
		oc(psSEG);
		// Mode 3 at +168 scales each ratio by 254/100. For example, +124 = 1000 and +128 = 10 give
		// 1000*254/(10*100) = 254; in any other mode they give 1000/10 = 100. The second pair
		// (+132/+136) works the same way into +244.
		if (*(int*)((byte*)psSEG + 168) == 3)
		{
			*(int*)((byte*)psSEG + 240) = (int)((uint)(*(int*)((byte*)psSEG + 124) * 254) / (uint)(*(int*)((byte*)psSEG + 128) * 100));
			*(int*)((byte*)psSEG + 244) = (int)((uint)(*(int*)((byte*)psSEG + 132) * 254) / (uint)(*(int*)((byte*)psSEG + 136) * 100));
		}
		else
		{
			*(int*)((byte*)psSEG + 240) = (int)((uint)(*(int*)((byte*)psSEG + 124)) / (uint)(*(int*)((byte*)psSEG + 128)));
			*(int*)((byte*)psSEG + 244) = (int)((uint)(*(int*)((byte*)psSEG + 132)) / (uint)(*(int*)((byte*)psSEG + 136)));
		}
		// A ratio that truncates to zero becomes 96, so later users of +240 and +244 never get
		// zero.
		if (*(int*)((byte*)psSEG + 240) == 0)
		{
			*(int*)((byte*)psSEG + 240) = 96;
		}
		if (*(int*)((byte*)psSEG + 244) == 0)
		{
			*(int*)((byte*)psSEG + 244) = 96;
		}
	}

	internal unsafe static void oh(ᜌ.ᠢ* psSEG)
	{
		// Passes alf the position at +348, the pointer at +268 (set by akj) and the length at
		// +296. It then moves +348 forward by that length, so repeated calls land one after
		// another.
		alf(*(int*)((byte*)psSEG + 348), *(int*)((byte*)psSEG + 268), (uint)(*(int*)((byte*)psSEG + 296)));
		*(int*)((byte*)psSEG + 348) += *(int*)((byte*)psSEG + 296);
	}

	internal unsafe static void* ajk(ᜌ.ᠢ* psSEG, uint uFlags)
	{
		// Calls ob first. When bit 1 of uFlags is set it also passes the block to ᜂ(void*), which
		// hands it to rk. The same pointer is returned either way.
		ob(psSEG);
		if ((uFlags & 1) != 0)
		{
			ᜂ((void*)psSEG);
		}
		void* result = psSEG;
		return result;
	}

	/// <summary>
	/// Sets bit 1 in the flag word, the bit that aki tests and that od and ᜠ/ᜡ check at +252.
	/// </summary>
	internal unsafe static void ᜉ(ᜌ.ᠢ.ᜀ* flags)
	{
		*(int*)flags |= 1;
	}

	internal unsafe static bool aki(ᜌ.ᠢ.ᜀ* flags)
	{
		int result;
		if ((*(int*)flags & 1) != 0)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result != 0;
	}

	/// <summary>
	/// Sets bit 2 of the flag word. The bit-1 test in aki does not see it.
	/// </summary>
	internal unsafe static void ᜊ(ᜌ.ᠢ.ᜀ* flags)
	{
		*(int*)flags |= 2;
	}

	/// <summary>
	/// Sets bit 4 of the flag word.
	/// </summary>
	internal unsafe static void ᜋ(ᜌ.ᠢ.ᜀ* flags)
	{
		*(int*)flags |= 4;
	}

	/// <summary>
	/// Overwrites the value at +264, while ᜅ below adds to it.
	/// </summary>
	internal unsafe static void ᜄ(ᜌ.ᠢ* psSEG, uint offset)
	{
		*(int*)((byte*)psSEG + 264) = (int)offset;
	}

	internal unsafe static void ᜅ(ᜌ.ᠢ* psSEG, uint offset)
	{
		*(int*)((byte*)psSEG + 264) += (int)offset;
	}

	/// <summary>
	/// Stores the pointer at +268 and the length at +300, and zeroes the int at +276 and the byte
	/// at +272. oh later reads the same +268 pointer.
	/// </summary>
	internal unsafe static void akj(ᜌ.ᠢ* psSEG, byte* name, uint length)
	{
		*(int*)((byte*)psSEG + 268) = (int)name;
		*(int*)((byte*)psSEG + 300) = (int)length;
		*(int*)((byte*)psSEG + 276) = 0;
		*((byte*)psSEG + 272) = 0;
	}

	internal unsafe static void ᜠ(ᜌ.ᠢ* psSEG)
	{
		// A zero offset at +220 means there is no entry to patch. Otherwise the entry sits at that
		// offset from the base pointer at +256.
		if (*(int*)((byte*)psSEG + 220) != 0)
		{
			ᜌ.ᠼ* ptr = (ᜌ.ᠼ*)(*(int*)((byte*)psSEG + 256) + *(int*)((byte*)psSEG + 220));
			// With bit 1 set, the entry is in reversed byte order. Its tag is byte-swapped before
			// the 257 check. 1024 (0x0400) stores 4 with its bytes swapped, and the +44 value is
			// reversed: 0x11223344 becomes 0x44332211.
			if (aki((ᜌ.ᠢ.ᜀ*)((byte*)psSEG + 252)))
			{
				ushort tag = *(ushort*)ptr;
				if ((ushort)((tag >> 8) | (tag << 8)) != 257)
				{
					return;
				}
				uint value = (uint)(*(int*)((byte*)psSEG + 44));
				*(short*)((byte*)ptr + 2) = 1024;
				*(int*)((byte*)ptr + 8) = (int)((value >> 24) | ((value >> 8) & 0xFF00u) | ((value << 8) & 0xFF0000u) | (value << 24));
				return;
			}
			// Without bit 1 the tag is compared as stored. The patch writes 4 and the +44 value
			// unchanged.
			if (*(ushort*)ptr != 257)
			{
				return;
			}
			*(short*)((byte*)ptr + 2) = 4;
			*(int*)((byte*)ptr + 8) = *(int*)((byte*)psSEG + 44);
		}
	}

	internal unsafe static void ᜡ(ᜌ.ᠢ* psSEG)
	{
		// Same patch as ᜠ, applied to the entry at offset +224 with tag 292. The value written
		// comes from +160.
		if (*(int*)((byte*)psSEG + 224) != 0)
		{
			ᜌ.ᠼ* ptr = (ᜌ.ᠼ*)(*(int*)((byte*)psSEG + 256) + *(int*)((byte*)psSEG + 224));
			if (aki((ᜌ.ᠢ.ᜀ*)((byte*)psSEG + 252)))
			{
				ushort tag = *(ushort*)ptr;
				if ((ushort)((tag >> 8) | (tag << 8)) != 292)
				{
					return;
				}
				uint value = (uint)(*(int*)((byte*)psSEG + 160));
				*(short*)((byte*)ptr + 2) = 1024;
				*(int*)((byte*)ptr + 8) = (int)((value >> 24) | ((value >> 8) & 0xFF00u) | ((value << 8) & 0xFF0000u) | (value << 24));
				return;
			}
			if (*(ushort*)ptr != 292)
			{
				return;
			}
			*(short*)((byte*)ptr + 2) = 4;
			*(int*)((byte*)ptr + 8) = *(int*)((byte*)psSEG + 160);
		}
	}

	internal static uint ᜀ(uint high, uint low)
	{
		// Keeps only the low 16 bits of each input. For example, high 0x12345 and low 0xABCDE give
		// 0x2345BCDE.
		uint result = (ushort)(low & ushort.MaxValue) | (uint)(ushort)(high & ushort.MaxValue) << 16;
		return result;
	}

	internal static bool ᜀ(char c)
	{
		int result;
		if (c >= 'A' && c <= 'Z')
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result != 0;
	}

	internal static char akn(char c)
	{
		// Adding 32 maps 'A'..'Z' to 'a'..'z'. Other characters are shifted too, so callers test
		// with ᜀ(char) first.
		char result = (char)(c + 32u);
		return result;
	}

	internal unsafe static int rj(void* handle)
	{
		int result = 0;
		// Both null and -1 count as no handle, and then 0 is returned without calling akz.
		if (handle != null && handle != (void*)(-1))
		{
			result = akz(handle);
		}
		return result;
	}

	internal unsafe static int acc(ង* block)
	{
		int result = 0;
		if (block != null)
		{
			result = ail(block);
		}
		return result;
	}

	internal unsafe static int DeleteEnhMetafile(EnhMetafile* metafile)
	{
		int result = 0;
		if (metafile != null)
		{
			result = ᜁ(metafile);
		}
		return result;
	}

	internal unsafe static int DeleteMetafile(Metafile* metafile)
	{
		int result = 0;
		if (metafile != null)
		{
			result = ᜁ(metafile);
		}
		return result;
	}

	internal unsafe static int adf(void* psHeap)
	{
		int result = 0;
		if (psHeap != null)
		{
			result = ᜄ(psHeap);
		}
		return result;
	}

	internal unsafe static bool ub()
	{
		int num = 0;
		bool result = true;
		// Returns true only when ro yields 0 or 1; any other value gives false.
		num = ro(num);
		switch (num)
		{
		default:
			result = false;
			break;
		case 0:
			break;
		case 1:
			break;
		}
		return result;
	}

	internal static void wc()
	{
		xj();
	}

	internal unsafe static void* aco(uint size)
	{
		// Every allocation through aco and ᜁ(uint) passes flags value 8.
		void* result = ᜁ(size, 8u);
		return result;
	}

	internal unsafe static void* ᜁ(uint size)
	{
		void* result = aco(size);
		return result;
	}

	internal unsafe static void ᜂ(void* block)
	{
		rk(block);
	}

	internal unsafe static void ᜃ(void* block)
	{
		ᜂ(block);
	}

	internal unsafe static void* ᜁ(uint size, uint flags)
	{
		void* result = akl(size, flags);
		// A null result from akl calls wt. The null is still returned if wt comes back.
		if (result == null)
		{
			wt();
		}
		return result;
	}

	internal unsafe static bool ᜁ(void* block, uint size)
	{
		bool result = ᜀ(block, size);
		return result;
	}

	internal unsafe static void* akm(uint flags, uint size)
	{
		void* result = alc(flags, size);
		return result;
	}

	internal unsafe static void* rl(void* handle)
	{
		void* result = apn(handle);
		return result;
	}

	internal unsafe static void* adg(void* handle)
	{
		void* result = alb(handle);
		return result;
	}

	internal unsafe static int akw(void* handle)
	{
		int result = ᜅ(handle);
		return result;
	}

	internal unsafe static uint rm(void* handle)
	{
		uint result = ala(handle);
		return result;
	}

	internal unsafe static void sa(ᜇ.ᜭ* psHeapRef, uint uSize, uint flags)
	{
		// Any handle already held is released through ᜃ before a new one is taken. A zero uSize
		// therefore leaves the reference cleared.
		ᜃ(psHeapRef);
		if (uSize != 0)
		{
			*(int*)psHeapRef = (int)akm(flags, uSize);
			if (*(int*)psHeapRef == 0)
			{
				wt();
			}
			// When flags bit 2 is clear, alg sets bit 2 in the reference's own flag word at +8.
			if ((flags & 2) == 0)
			{
				alg((ᜇ.ᜭ.ᜀ*)((byte*)psHeapRef + 8));
			}
		}
	}

	internal unsafe static byte* sb(ᜇ.ᜭ* psHeapRef)
	{
		// The pointer at +4 is cached. adg runs only when a handle exists and no pointer is cached
		// yet, so repeated calls return the same pointer. A zero result calls wt.
		if (*(int*)psHeapRef != 0 && *(int*)((byte*)psHeapRef + 4) == 0)
		{
			*(int*)((byte*)psHeapRef + 4) = (int)adg((void*)*(int*)psHeapRef);
			if (*(int*)((byte*)psHeapRef + 4) == 0)
			{
				wt();
			}
		}
		byte* result = (byte*)*(int*)((byte*)psHeapRef + 4);
		return result;
	}

	internal unsafe static void ᜂ(ᜇ.ᜭ* psHeapRef)
	{
		// Undoes sb: akw is called on the handle and the cached pointer is cleared. Nothing
		// happens when either is zero.
		if (*(int*)((byte*)psHeapRef + 4) != 0 && *(int*)psHeapRef != 0)
		{
			akw((void*)*(int*)psHeapRef);
			*(int*)((byte*)psHeapRef + 4) = 0;
		}
	}

	internal unsafe static void ᜃ(ᜇ.ᜭ* psHeapRef)
	{
		if (*(int*)psHeapRef != 0)
		{
			ᜂ(psHeapRef);
			// Bit 1 at +8, set through ᜀ(flags, true), keeps rl from being called on the handle.
			// The handle is still dropped from the reference by ᜀ.
			if (!ᜁ((ᜇ.ᜭ.ᜀ*)((byte*)psHeapRef + 8)))
			{
				rl((void*)*(int*)psHeapRef);
			}
		}
		ᜀ(psHeapRef);
	}

	internal unsafe static bool ᜁ(ᜇ.ᜭ.ᜀ* flags)
	{
		int result;
		if ((*(int*)flags & 1) != 0)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result != 0;
	}

	internal unsafe static void alg(ᜇ.ᜭ.ᜀ* flags)
	{
		*(int*)flags |= 2;
	}

	internal static void wy()
	{
	}

	internal unsafe static ᜈ.ᜯ* ᜀ(ᜈ.ᜯ* psRef, byte* pc)
	{
		*(int*)psRef = (int)pc;
		ᜈ.ᜯ* result = psRef;
		return result;
	}

	internal unsafe static ushort PlaceableChecksum(PlaceableHeader* psHeader)
	{
		// XORs the first ten 16-bit words, bytes 0 to 19, so the checksum slot at byte 20 is never
		// part of its own sum.
		ushort* ptr = (ushort*)psHeader;
		ushort num = 0;
		int num2 = 0;
		while (true)
		{
			num = unchecked((ushort)(num ^ *ptr));
			ptr++;
			num2 += 2;
			if (num2 == 20)
			{
				break;
			}
		}
		return num;
	}

	internal unsafe static void WritePlaceableHeader(PlaceableHeader* psHeader, int left, int top, int right, int bottom, uint resolution)
	{
		// All 22 bytes are zeroed first, so the fields not written add nothing to the checksum. It
		// is computed last, after every other field is in place.
		ᜀ((void*)psHeader, 0, 22u);
		*(int*)psHeader = -1698247209;
		*(short*)((byte*)psHeader + 6) = (short)left;
		*(short*)((byte*)psHeader + 8) = (short)top;
		*(short*)((byte*)psHeader + 10) = (short)right;
		*(short*)((byte*)psHeader + 12) = (short)bottom;
		*(short*)((byte*)psHeader + 14) = (short)resolution;
		*(ushort*)((byte*)psHeader + 20) = PlaceableChecksum(psHeader);
	}

	internal unsafe static bool IsPlaceableMetafile(byte* pBlock, uint size, bool fixCheckSum)
	{
		bool result = false;
		// Blocks shorter than the 22-byte header are rejected without being read.
		if (size >= 22)
		{
			PlaceableHeader* header = (PlaceableHeader*)pBlock;
			if (*(int*)header == -1698247209)
			{
				ushort checkSum = PlaceableChecksum(header);
				ushort* stored = (ushort*)((byte*)header + 20);
				// A stored checksum of zero is accepted as valid. With fixCheckSum set, the
				// computed sum is written into the block.
				if (*stored == 0)
				{
					if (fixCheckSum)
					{
						*stored = checkSum;
					}
					result = true;
				}
				else if (checkSum == *stored)
				{
					result = true;
				}
			}
		}
		return result;
	}

	/// <summary>
	/// This reads in two passes. The first aix call with no buffer returns the size, and the second
	/// fills a buffer of that size. The result counts only if every byte arrived and CheckMetaHeader accepts
	/// it; any failure resets psInfo.
	/// </summary>
	internal unsafe static bool ReadMetafile(ᜈ.ᜰ* psInfo, Metafile* metafile)
	{
		uint num = 0u;
		bool result = false;
		ResetBuffer(psInfo);
		num = aix(metafile, 0u, null);
		if (num != 0)
		{
			*(int*)((byte*)psInfo + 12) = (int)aci((ᜇ.ᜮ*)psInfo, num);
			*(int*)((byte*)psInfo + 16) = (int)aix(metafile, num, (byte*)*(int*)((byte*)psInfo + 12));
			// The read only counts if aix returned the full size from the first pass. On success,
			// +24 takes the header length in bytes that CheckMetaHeader stored at +20.
			if (*(int*)((byte*)psInfo + 16) == (int)num && CheckMetaHeader(psInfo))
			{
				*(int*)((byte*)psInfo + 24) = *(int*)((byte*)psInfo + 20);
				result = true;
			}
		}
		if (!result)
		{
			ResetBuffer(psInfo);
		}
		return result;
	}

	internal unsafe static bool CheckMetaHeader(ᜈ.ᜰ* psInfo)
	{
		byte* ptr = null;
		uint num = 0u;
		uint num2 = 0u;
		bool result = false;
		// A buffer is needed at +12 and more than 18 bytes at +16. The header fields read below
		// lie inside that span.
		if (*(int*)((byte*)psInfo + 12) == 0 || (uint)(*(int*)((byte*)psInfo + 16)) <= 18)
		{
			return result;
		}
		ptr = (byte*)*(int*)((byte*)psInfo + 12);
		// The count at +6 is doubled to give bytes. For example, 500 gives 1000.
		num2 = (uint)(*(int*)(ptr + 6) * 2);
		if (*(ushort*)ptr != 1 && *(ushort*)ptr != 2)
		{
			return result;
		}
		if (*(ushort*)(ptr + 4) != 768 && *(ushort*)(ptr + 4) != 256)
		{
			return result;
		}
		// +28 takes the smaller of the declared size and the bytes actually read. For example,
		// 1000 declared and 800 read gives 800.
		if (num2 < (uint)(*(int*)((byte*)psInfo + 16)))
		{
			num = num2;
		}
		else
		{
			num = (uint)(*(int*)((byte*)psInfo + 16));
		}
		*(int*)((byte*)psInfo + 28) = (int)num;
		if ((uint)(*(int*)((byte*)psInfo + 28)) < 18)
		{
			return result;
		}
		*(int*)((byte*)psInfo + 20) = *(ushort*)(ptr + 2) * 2;
		if ((uint)(*(int*)((byte*)psInfo + 20)) < 18 || (uint)(*(int*)((byte*)psInfo + 20)) >= (uint)(*(int*)((byte*)psInfo + 28)))
		{
			return result;
		}
		result = true;
		return result;
	}

	internal unsafe static void ᜀ(ᜇ.ᜭ.ᜀ* flags, bool on)
	{
		// Sets or clears bit 1. ᜁ(ᜇ.ᜭ.ᜀ*) reads it, and ᜃ checks it before calling rl.
		if (on)
		{
			*(int*)flags |= 1;
		}
		else
		{
			*(int*)flags &= -2;
		}
	}

	internal unsafe static void ᜀ(ᜇ.ᜭ* psHeapRef, bool on)
	{
		// With no handle held, the flag word is left as it is.
		if (*(int*)psHeapRef != 0)
		{
			ᜀ((ᜇ.ᜭ.ᜀ*)((byte*)psHeapRef + 8), on);
		}
	}

	internal unsafe static void* sc(ᜇ.ᜭ* psHeapRef)
	{
		void* result = (void*)*(int*)psHeapRef;
		return result;
	}

	internal unsafe static bool sd(ᜇ.ᜭ* psHeapRef)
	{
		int result;
		if (*(int*)psHeapRef != 0)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result != 0;
	}

	internal unsafe static void ᜀ(ᜉ.o* psOut)
	{
		// Zeroes 30 bytes from psOut.
		ᜀ((void*)psOut, 0, 30u);
	}

	internal unsafe static byte* ᜀ(ᜉ.t* pbuf, uint wantsize)
	{
		byte* result = aci((ᜇ.ᜮ*)pbuf, wantsize);
		return result;
	}

	internal unsafe static ᜉ.ᝁ.ᜃ* ᜁ(ᜉ.ᝁ.ᜃ* target, ᜉ.ᝁ.ᜃ* source)
	{
		*(int*)target |= *(int*)source;
		ᜉ.ᝁ.ᜃ* result = target;
		return result;
	}

	internal unsafe static void ᜁ(ᜉ.ᝁ.ᜄ* flags, bool on)
	{
		if (on)
		{
			*(int*)flags |= 8;
		}
		else
		{
			*(int*)flags &= -9;
		}
	}

	internal unsafe static void ᜂ(ᜉ.ᝁ.ᜄ* flags, bool on)
	{
		if (on)
		{
			*(int*)flags |= 16;
		}
		else
		{
			*(int*)flags &= -17;
		}
	}

	internal unsafe static void ᜎ(ᜉ.ᝁ.ᜄ* flags)
	{
		*(int*)flags |= 16;
	}

	internal unsafe static void ᜃ(ᜉ.ᝁ.ᜄ* flags, bool on)
	{
		if (on)
		{
			*(int*)flags |= 8192;
		}
		else
		{
			*(int*)flags &= -8193;
		}
	}

	/// <summary>
	/// Clears the low two bits. za returns those bits as a value from 0 to 3.
	/// </summary>
	internal unsafe static void ᜏ(ᜉ.ᝁ.ᜄ* flags)
	{
		*(int*)flags &= -4;
	}

	internal unsafe static uint za(ᜉ.ᝁ.ᜄ* flags)
	{
		uint result = (uint)(*(int*)flags & 3);
		return result;
	}

	internal unsafe static bool ais(ᜉ.ᝁ.ᜄ* flags)
	{
		// 8232 is 8 + 32 + 8192, the bit-8, bit-32 and bit-8192 masks.
		bool result = HasAnyFlag(flags, 8232u);
		return result;
	}

	internal unsafe static ᜉ.ᝁ.ᜄ* ᜁ(ᜉ.ᝁ.ᜄ* flags, uint* value)
	{
		*(int*)flags |= *(int*)value;
		ᜉ.ᝁ.ᜄ* result = flags;
		return result;
	}

	internal unsafe static ᜍ.ᡊ ᜀ(ᜍ.ᡊ* value)
	{
		*(int*)value += 1;
		ᜍ.ᡊ result = (ᜍ.ᡊ)(*(int*)value);
		return result;
	}

	internal static bool aks(uint uFormat)
	{
		int result;
		// A zero format never matches, even when wn, wu or wz would return 0.
		if (uFormat != 0 && (uFormat == wn() || uFormat == wu() || uFormat == wz()))
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result != 0;
	}

	internal unsafe static void ᜀ(ᜎ.ᡍ* psItem, uint uFormat, void* handle)
	{
		*(int*)psItem = (int)uFormat;
		*(int*)((byte*)psItem + 4) = (int)handle;
	}

	internal unsafe static ᜎ.ᡍ* alj(ᜎ.ᡍ* psItem, uint uFormat, void* handle)
	{
		ᜀ(psItem, uFormat, handle);
		ᜎ.ᡍ* result = psItem;
		return result;
	}

	internal unsafe static void ᜀ(ᜎ.ᡍ* psItem)
	{
		ᜁ(psItem);
	}

	internal unsafe static void ᜁ(ᜎ.ᡍ* psItem)
	{
		void* handle = (void*)*(int*)((byte*)psItem + 4);
		if (handle != null)
		{
			// Subtracting 2 picks the branch: format 2 goes to adf, 3 to the metafile path, 6 and
			// 8 to rl, and 14 to DeleteEnhMetafile. Formats 0 and 1 wrap to large values and fall
			// to the default, which skips them.
			switch ((uint)(*(int*)psItem) - 2u)
			{
			case 0u:
				adf(handle);
				break;
			case 1u:
			{
				// The metafile pointer is read from +12 of the block adg returns. akw runs only
				// when adg gives a pointer, but rl runs on the handle either way.
				byte* info = (byte*)adg(handle);
				if (info != null)
				{
					DeleteMetafile((Metafile*)*(int*)(info + 12));
					akw(handle);
				}
				rl(handle);
				break;
			}
			case 4u:
			case 6u:
				rl(handle);
				break;
			case 12u:
				DeleteEnhMetafile((EnhMetafile*)handle);
				break;
			case 2u:
			case 3u:
			case 5u:
			case 7u:
			case 8u:
			case 9u:
			case 10u:
			case 11u:
				break;
			default:
				// Only formats from 49152 to 65535 have their handle passed to rl; others outside
				// the switch are left alone.
				if ((uint)(*(int*)psItem) >= 49152u && (uint)(*(int*)psItem) <= 65535u)
				{
					rl(handle);
				}
				break;
			}
		}
		// The item is always reset to format 0 with a null handle, even when nothing was released.
		ᜀ(psItem, 0u, null);
	}

	internal unsafe static Window* ᜀ(ᜎ.ᡎ* psCursor)
	{
		Window* result = (Window*)*(int*)((byte*)psCursor + 28);
		return result;
	}

	internal unsafe static void alk(ᜎ.ᡎ* psCursor)
	{
		ᜂ(psCursor);
		ᜃ(psCursor);
	}

	internal unsafe static int alm(ᜎ.ᡎ* psCursor)
	{
		int num = 1;
		ᜂ(psCursor);
		// Returns 0 when the open byte at +36 is clear. Otherwise it clears that byte and the
		// owner at +24, and runs ᜅ if the pending byte at +37 is set.
		if (*((byte*)psCursor + 36) == 0)
		{
			num = 0;
		}
		else
		{
			*((byte*)psCursor + 36) = 0;
			*(int*)((byte*)psCursor + 24) = 0;
			if (*((byte*)psCursor + 37) != 0)
			{
				ᜅ(psCursor);
			}
		}
		ᜃ(psCursor);
		int result = num;
		return result;
	}

	internal unsafe static int ᜀ(ᜎ.ᡎ* psCursor, Window* owner)
	{
		ᜂ(psCursor);
		int result = 0;
		// The attach succeeds only when nothing is attached and the owner is null or passes IsWindow.
		if (*((byte*)psCursor + 36) == 0 && (owner == null || IsWindow(owner) != 0))
		{
			*((byte*)psCursor + 36) = 1;
			*(int*)((byte*)psCursor + 24) = (int)owner;
			result = 1;
		}
		ᜃ(psCursor);
		return result;
	}

	internal unsafe static void ᜅ(ᜎ.ᡎ* psCursor)
	{
		ᜂ(psCursor);
		// If the attach fails, +37 is set so the next alm runs ᜅ again. If it succeeds, +37 is
		// cleared before alo and alm. That alm then sees +37 as zero and does not call ᜅ a second
		// time.
		if (ᜀ(psCursor, null) == 0)
		{
			*((byte*)psCursor + 37) = 1;
		}
		else
		{
			*((byte*)psCursor + 37) = 0;
			alo(psCursor);
			alm(psCursor);
		}
		ᜃ(psCursor);
	}

	internal unsafe static bool aln(ᜎ.ᡎ* psCursor)
	{
		bool result = true;
		// A window that is missing or fails IsWindow clears both +28 and +32.
		if (*(int*)((byte*)psCursor + 28) == 0 || IsWindow((Window*)*(int*)((byte*)psCursor + 28)) == 0)
		{
			*(int*)((byte*)psCursor + 28) = 0;
			*(int*)((byte*)psCursor + 32) = 0;
			// ᜄ runs only on this failure path, after the window fields are cleared.
			ᜄ(psCursor);
			result = false;
		}
		return result;
	}

	internal unsafe static void xe()
	{
		// ᡭ is nulled before teardown, so the clipboard wrappers below see no instance while alk
		// and ᜁ run. ᜁ with flag 1 then hands the block to ᜂ(void*).
		ᜎ.ᡎ* ptr = ᡭ;
		ᡭ = null;
		if (ptr != null)
		{
			alk(ptr);
			ᜎ.ᡎ* ptr2 = ptr;
			void* result;
			if (ptr2 != null)
			{
				result = ᜁ(ptr2, 1u);
			}
			else
			{
				result = null;
			}
		}
	}

	internal unsafe static void* ᜁ(ᜎ.ᡎ* psCursor, uint uFlags)
	{
		ᜁ(psCursor);
		if ((uFlags & 1) != 0)
		{
			ᜂ((void*)psCursor);
		}
		void* result = psCursor;
		return result;
	}

	internal unsafe static void ClearClipboard(bool own)
	{
		// With own set, the work goes to the instance in ᡭ and nothing happens when it is null.
		// Without own, ww and wq run only when EmptyClipboard(false) returns nonzero.
		if (own)
		{
			if (ᡭ != null)
			{
				ᜅ(ᡭ);
			}
		}
		else
		{
			int num = EmptyClipboard(false);
			if (num != 0)
			{
				ww();
				wq();
			}
		}
	}

	internal unsafe static void ᜀ(Window* window, bool own)
	{
		if (own)
		{
			if (ᡭ != null)
			{
				alr(ᡭ, window);
			}
		}
		else if (window == alt(true))
		{
			ClearClipboard(true);
		}
	}

	internal unsafe static int CloseClipboard(bool own)
	{
		int result;
		// As in the wrappers below, own chooses between the ᡭ instance and the other call. A null
		// ᡭ gives 0.
		if (own)
		{
			int num;
			if (ᡭ != null)
			{
				num = alm(ᡭ);
			}
			else
			{
				num = 0;
			}
			result = num;
		}
		else
		{
			result = wq();
		}
		return result;
	}

	internal unsafe static int EmptyClipboard(bool own)
	{
		int result;
		if (own)
		{
			int num;
			if (ᡭ != null)
			{
				num = alo(ᡭ);
			}
			else
			{
				num = 0;
			}
			result = num;
		}
		else
		{
			result = ww();
		}
		return result;
	}

	internal unsafe static uint EnumClipboardFormats(uint value, bool own)
	{
		uint result;
		if (own)
		{
			uint num;
			if (ᡭ != null)
			{
				num = ᜀ(ᡭ, value);
			}
			else
			{
				num = 0u;
			}
			result = num;
		}
		else
		{
			result = acv(value);
		}
		return result;
	}

	internal unsafe static int IsClipboardFormatAvailable(uint value, bool own)
	{
		int result;
		if (own)
		{
			int num;
			if (ᡭ != null)
			{
				num = alq(ᡭ, value);
			}
			else
			{
				num = 0;
			}
			result = num;
		}
		else
		{
			result = acu(value);
		}
		return result;
	}

	internal unsafe static int OpenClipboard(Window* owner, bool own)
	{
		int result;
		if (own)
		{
			int num;
			if (ᡭ != null)
			{
				num = ᜀ(ᡭ, owner);
			}
			else
			{
				num = 0;
			}
			result = num;
		}
		else
		{
			result = OpenClipboard(owner);
		}
		return result;
	}

	internal unsafe static void ᜀ(ᜉ.ᝁ* psData, uint uFormat, bool own)
	{
		void* source = null;
		switch (uFormat)
		{
		case 2u:
			source = (void*)zi(psData);
			break;
		case 3u:
			source = zh(psData);
			break;
		case 6u:
			// Format 6 is passed on only when sh accepts the data and +100 is 2.
			if (sh((ᜇ.ᜮ*)psData) && *(int*)((byte*)psData + 100) == 2)
			{
				source = anx(psData, GetData((ᜉ.t*)psData), GetLength((ᜉ.t*)psData), 0u);
			}
			break;
		case 8u:
			// Format 8 needs more than 14 bytes and +100 equal to 1. Its first 14 bytes are
			// skipped: a 1000-byte buffer sends 986 bytes from offset 14.
			if (GetLength((ᜉ.t*)psData) > 14 && *(int*)((byte*)psData + 100) == 1)
			{
				source = anx(psData, GetData((ᜉ.t*)psData), GetLength((ᜉ.t*)psData) - 14u, 14u);
			}
			break;
		case 14u:
			source = aat(psData);
			break;
		default:
			// A format that aks rejects is set to 0, so no SetClipboardData call is made. A
			// recognised format whose checks fail is still set, with a null source.
			if (aks(uFormat))
			{
				if ((int)acr(uFormat) == *(int*)((byte*)psData + 100) && sh((ᜇ.ᜮ*)psData))
				{
					source = anx(psData, GetData((ᜉ.t*)psData), GetLength((ᜉ.t*)psData), 0u);
				}
			}
			else
			{
				uFormat = 0u;
			}
			break;
		}
		if (uFormat != 0)
		{
			SetClipboardData(uFormat, source, own);
		}
	}
}
