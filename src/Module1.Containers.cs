using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal partial class Module1
{
	private static readonly Dictionary<string, IntPtr> CStrings = new Dictionary<string, IntPtr>();

	/// <summary>
	/// A C string constant of the module. Each text is made once and kept for the life of the
	/// process, as the image keeps its literals.
	/// </summary>
	internal static unsafe sbyte* CString(string text)
	{
		lock (CStrings)
		{
			if (!CStrings.TryGetValue(text, out IntPtr p))
			{
				CStrings[text] = p = Marshal.StringToHGlobalAnsi(text);
			}
			return (sbyte*)p;
		}
	}

	/// <summary>
	/// The vector's size, at offset 8 of its header.
	/// </summary>
	internal static unsafe int VectorSize(QVector<QString>* a)
	{
		return *(int*)(*(int*)a + 8);
	}

	/// <summary>
	/// A new vector block with room for alloc elements and the given size, whose elements are not
	/// built yet: one reference, sharable.
	/// </summary>
	internal static unsafe int NewVectorData(QVector<QString>* a, int alloc, int size)
	{
		int x = (int)AllocateVector(a, alloc);
		AtomicIntAssign((QBasicAtomicInt*)x, 1);
		*(int*)(x + 4) = alloc;
		*(int*)(x + 8) = size;
		*(int*)(x + 12) = 1;
		return x;
	}

	/// <summary>
	/// Detaches the vector: its strings are copied into an own block of the same capacity, and the
	/// shared block loses this reference, freed by DestroyVectorData when it was the last.
	/// </summary>
	internal static unsafe void DetachVectorHelper(QVector<QString>* a)
	{
		int old = *(int*)a;
		int x = NewVectorData(a, *(int*)(old + 4), VectorSize(a));
		for (int i = 0; i < VectorSize(a); i++)
		{
			InitString((QString*)@new(4u, (QString*)(x + 16 + i * 4)), VectorAt(a, i));
		}
		if (!AtomicIntDeref((QBasicAtomicInt*)old))
		{
			DestroyVectorData(a, old);
		}
		*(int*)a = x;
	}

	/// <summary>
	/// Frees the vector block x: its strings are destroyed from the last to the first, then the
	/// block goes to FreeVector.
	/// </summary>
	internal static unsafe void DestroyVectorData(QVector<QString>* a, int x)
	{
		for (int i = *(int*)(x + 8); i-- > 0;)
		{
			DestroyString((QString*)(x + 16 + i * 4), 0u);
		}
		FreeVector((QVectorTypedData<QString>*)x, VectorAlignment(a));
	}

	/// <summary>
	/// The alignment of the vector's typed data: the larger of a pointer's and the header's own,
	/// both 4 in this 32-bit layout.
	/// </summary>
	internal static unsafe int VectorAlignment(QVector<QString>* a)
	{
		int pointerAlignment = 4;
		int dataAlignment = 4;
		return *MaxOf(&pointerAlignment, &dataAlignment);
	}

	/// <summary>
	/// An empty list refers to the shared null data and holds a reference to it.
	/// </summary>
	internal static unsafe void InitList(QList<QString>* a)
	{
		*(int*)a = (int)QListData.shared_null;
		AtomicIntRef((QBasicAtomicInt*)QListData.shared_null);
	}

	/// <summary>
	/// Appends a copy of t. A shared list first moves to its own data, with room for the new node,
	/// and copies its nodes there; otherwise QListData's append gives the slot. Each node's string
	/// is built in its slot with the placement new.
	/// </summary>
	internal static unsafe void AppendToList(QList<QString>* a, QString* t)
	{
		void* n;
		if (AtomicIntNotEquals((QBasicAtomicInt*)*(int*)a, 1))
		{
			int i = int.MaxValue;
			QListData.Data* x = DetachGrowList((QListData*)a, &i, 1);
			QList<QString>.Node* from = (QList<QString>.Node*)((nint)x + 20 + *(int*)((nint)x + 8) * 4);
			QList<QString>.Node* to = (QList<QString>.Node*)(*(int*)a + 20 + *(int*)(*(int*)a + 8) * 4);
			for (int j = 0; j < *(int*)((nint)x + 12) - *(int*)((nint)x + 8); j++)
			{
				InitString((QString*)@new(4u, to + (j < i ? j : j + 1)), (QString*)(from + j));
			}
			if (!AtomicIntDeref((QBasicAtomicInt*)x))
			{
				FreeListData(a, x);
			}
			n = to + i;
		}
		else
		{
			n = AppendListNode((QListData*)a);
		}
		InitString((QString*)@new(4u, n), t);
	}

	/// <summary>
	/// Compares a string reference with a C string, read as Latin-1.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool qStringComparisonHelper(QStringRef* s1, sbyte* s2)
	{
		QLatin1String latin1;
		return StringEquals(InitLatin1String(&latin1, s2), s1);
	}
}
