// Stand-in for the Microsoft C runtime (msvcr90.dll) that the module links against: operator new and
// delete over a low heap, fmod, pointer encoding and _cexit. The module keeps pointers in 4-byte
// slots, so every block of its heap lies in one region mapped below 2 GiB; freed blocks are reused.
using System;
using System.Collections.Generic;

internal struct _s__ThrowInfo
{
}

internal struct _EXCEPTION_POINTERS
{
}

internal static unsafe class msvcr90
{
	private const int RegionSize = 64 << 20;

	private static readonly object HeapLock = new object();

	private static readonly Dictionary<int, Stack<IntPtr>> FreeBlocks = new Dictionary<int, Stack<IntPtr>>();

	private static readonly IntPtr Cookie = (IntPtr)(new Random().Next() | 1);

	private static byte* region;

	private static int top;

	[System.Runtime.InteropServices.DllImport("libc")]
	private static extern IntPtr mmap(IntPtr addr, UIntPtr length, int prot, int flags, int fd, IntPtr offset);

	/// <summary>
	/// Maps the region with MAP_FIXED_NOREPLACE at the first free low address, so another
	/// AppDomain's region is never taken over.
	/// </summary>
	private static byte* MapLowRegion()
	{
		for (long hint = 0x10000000; hint + RegionSize <= 0x80000000L; hint += 0x08000000)
		{
			// PROT_READ | PROT_WRITE, MAP_PRIVATE | MAP_ANONYMOUS | MAP_FIXED_NOREPLACE
			long p = (long)mmap((IntPtr)hint, (UIntPtr)RegionSize, 3, 0x100022, -1, IntPtr.Zero);
			if (p != -1 && p + RegionSize <= 0x80000000L)
			{
				return (byte*)p;
			}
		}
		throw new OutOfMemoryException("No free region below 2 GiB for the low heap.");
	}

	/// <summary>
	/// A zeroed block below 2 GiB, or null when the region is full. The requested size is kept in
	/// the 8 bytes before the block.
	/// </summary>
	internal static void* Alloc(uint size)
	{
		lock (HeapLock)
		{
			if (region == null)
			{
				region = MapLowRegion();
			}
			byte* p;
			if (FreeBlocks.TryGetValue((int)size, out Stack<IntPtr> blocks) && blocks.Count > 0)
			{
				p = (byte*)blocks.Pop();
			}
			else
			{
				if (top + 8L + size > RegionSize)
				{
					return null;
				}
				p = region + top + 8;
				top += 8 + (int)((size + 7) & ~7u);
				*(int*)(p - 8) = (int)size;
			}
			for (uint i = 0; i < size; i++)
			{
				p[i] = 0;
			}
			return p;
		}
	}

	internal static int BlockSize(void* p)
	{
		return *(int*)((byte*)p - 8);
	}

	internal static void Free(void* p)
	{
		if (p == null)
		{
			return;
		}
		lock (HeapLock)
		{
			if (!FreeBlocks.TryGetValue(BlockSize(p), out Stack<IntPtr> blocks))
			{
				FreeBlocks[BlockSize(p)] = blocks = new Stack<IntPtr>();
			}
			blocks.Push((IntPtr)p);
		}
	}

	internal static void* Realloc(void* p, uint size)
	{
		void* q = Alloc(size);
		if (q != null && p != null)
		{
			Buffer.MemoryCopy(p, q, size, Math.Min(size, (uint)BlockSize(p)));
			Free(p);
		}
		return q;
	}

	internal static void* @new(uint size)
	{
		void* p = Alloc(size);
		if (p == null)
		{
			throw new OutOfMemoryException();
		}
		return p;
	}

	internal static void delete(void* ptr)
	{
		Free(ptr);
	}

	internal static double fmod(double x, double y)
	{
		return x % y;
	}

	internal static void* _encode_pointer(void* ptr)
	{
		return (void*)((long)ptr ^ (long)Cookie);
	}

	internal static void* _decode_pointer(void* ptr)
	{
		return (void*)((long)ptr ^ (long)Cookie);
	}

	internal static void* _encoded_null()
	{
		return _encode_pointer(null);
	}

	/// <summary>
	/// The runtime's exit work without ending the process: standard output is flushed.
	/// </summary>
	internal static void _cexit()
	{
		Console.Out.Flush();
	}
}
