// Stand-in for Qt 4's QtCore library (QtCore4.dll): the types the module names, and the members it
// calls, working over managed state. Objects are memory the module allocates; a constructor fills
// [0] (vtable) and [4] (the 32-bit address of a QObjectData block whose +8 holds the parent), and
// the object's state is kept in Objects, keyed by its address. Strings, vectors and lists keep
// Qt 4's 32-bit layouts in the low heap of the C runtime stand-in.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

internal struct QBasicAtomicInt
{
	internal int _q_value;
}

internal unsafe struct QListData
{
	internal int d;

	/// <summary>
	/// The shared empty list data. Its count never drops to zero, so it is never freed.
	/// </summary>
	internal static readonly Data* shared_null = NewData(0);

	internal static Data* NewData(int alloc)
	{
		Data* x = (Data*)msvcr90.Alloc((uint)(20 + alloc * 4));
		x->@ref = 1;
		x->alloc = alloc;
		x->sharable = 1;
		return x;
	}

	internal struct Data
	{
		internal int @ref;

		internal int alloc;

		internal int begin;

		internal int end;

		internal int sharable;
	}
}

internal struct QString
{
	internal int d;
}

internal unsafe struct QLatin1String
{
	internal sbyte* latin1;
}

internal struct QChar
{
}

/// <summary>
/// [0] the 32-bit address of the QString, then the position and size of the part referred to.
/// </summary>
internal struct QStringRef
{
	internal int m_string;

	internal int m_position;

	internal int m_size;
}

internal struct QVectorData
{
}

internal struct QIODevice
{
	internal enum OpenModeFlag
	{
		ReadOnly = 0x0001
	}
}

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct QFile
{
}

internal struct QObject
{
}

internal struct QObjectData
{
}

/// <summary>
/// The object's d_ptr: the 32-bit address of its QObjectData.
/// </summary>
internal struct QScopedPointer<T>
{
	internal int d;
}

internal static class Qt
{
	internal enum ConnectionType
	{
	}

	internal enum TextFormat
	{
	}

	internal enum ShortcutContext
	{
	}

	internal enum AlignmentFlag
	{
		AlignCenter = 0x0084
	}

	internal enum ImageConversionFlag
	{
	}

	internal enum WindowType
	{
	}
}

internal struct QByteArray
{
}

internal struct QThread
{
	internal enum Priority
	{
		InheritPriority = 7
	}
}

internal struct QSize
{
}

internal struct QRect
{
}

internal struct QMetaObject
{
	internal enum Call
	{
	}
}

internal struct QCoreApplication
{
	internal enum Encoding
	{
	}
}

internal struct QStringList
{
	internal int d;
}

/// <summary>
/// The 32-bit address of the vector's QVectorData.
/// </summary>
internal struct QVector<T>
{
	internal int d;
}

/// <summary>
/// The 32-bit address of the list's QListData::Data.
/// </summary>
internal struct QList<T>
{
	internal int d;

	internal struct Node
	{
		internal int v;
	}
}

internal struct QVectorTypedData<T>
{
}

/// <summary>
/// The flag word: one int.
/// </summary>
internal struct QFlags<T>
{
	internal int i;
}

/// <summary>
/// What the stand-ins know of one object.
/// </summary>
internal sealed class QtObject
{
	internal string Kind;

	internal long Order;

	internal string Name = "";

	internal string Text = "";

	internal bool Visible = true;

	internal bool Deleted;

	internal int Alignment;

	internal QThread.Priority Priority;

	internal Thread Thread;

	internal Stream Stream;
}

internal static unsafe class QtCore4
{
	internal static readonly object Lock = new object();

	/// <summary>
	/// Every object constructed, by address. A destroyed object stays, marked Deleted, until its
	/// address is used again.
	/// </summary>
	internal static readonly Dictionary<IntPtr, QtObject> Objects = new Dictionary<IntPtr, QtObject>();

	/// <summary>
	/// The resource tables registered and not yet unregistered.
	/// </summary>
	internal static readonly List<IntPtr> Resources = new List<IntPtr>();

	internal static int? ExitCode;

	private static long created;

	internal static QtObject Construct(void* o, void* parent, string kind)
	{
		int* data = (int*)msvcr90.Alloc(16);
		data[2] = (int)parent;
		((int*)o)[0] = 0;
		((int*)o)[1] = (int)data;
		lock (Lock)
		{
			return Objects[(IntPtr)o] = new QtObject { Kind = kind, Order = ++created };
		}
	}

	internal static IntPtr Parent(IntPtr o)
	{
		return (IntPtr)((int*)((int*)o)[1])[2];
	}

	/// <summary>
	/// Destroys the object and, as QObject's destructor does, deletes its children first.
	/// </summary>
	internal static void Destroy(void* o)
	{
		lock (Lock)
		{
			foreach (IntPtr child in Objects.Where(e => !e.Value.Deleted && Parent(e.Key) == (IntPtr)o).Select(e => e.Key).ToList())
			{
				Destroy((void*)child);
				msvcr90.delete((void*)child);
			}
			Objects[(IntPtr)o].Deleted = true;
			msvcr90.Free((void*)((int*)o)[1]);
		}
	}

	internal static QtObject State(void* o)
	{
		lock (Lock)
		{
			return Objects[(IntPtr)o];
		}
	}

	internal static string Text(QString* s)
	{
		int* d = (int*)s->d;
		return d == null ? "" : new string((char*)(d + 1), 0, *d);
	}

	/// <summary>
	/// Constructs s, whose slot holds nothing yet, with the given text.
	/// </summary>
	internal static QString* Init(QString* s, string text)
	{
		int* d = (int*)msvcr90.Alloc((uint)(4 + text.Length * 2));
		*d = text.Length;
		for (int i = 0; i < text.Length; i++)
		{
			((char*)(d + 1))[i] = text[i];
		}
		s->d = (int)d;
		return s;
	}

	internal static string Text(QStringRef* r)
	{
		return r->m_string == 0 ? "" : Text((QString*)r->m_string).Substring(r->m_position, r->m_size);
	}

	internal static bool AtomicIntEquals(QBasicAtomicInt* p0, int p1)
	{
		return Volatile.Read(ref p0->_q_value) == p1;
	}

	internal static bool AtomicIntNotEquals(QBasicAtomicInt* p0, int p1)
	{
		return Volatile.Read(ref p0->_q_value) != p1;
	}

	internal static QBasicAtomicInt* AtomicIntAssign(QBasicAtomicInt* p0, int p1)
	{
		Volatile.Write(ref p0->_q_value, p1);
		return p0;
	}

	internal static bool AtomicIntRef(QBasicAtomicInt* p0)
	{
		return Interlocked.Increment(ref p0->_q_value) != 0;
	}

	internal static bool AtomicIntDeref(QBasicAtomicInt* p0)
	{
		return Interlocked.Decrement(ref p0->_q_value) != 0;
	}

	/// <summary>
	/// QListData::append(): the slot after the last node, growing the block when it is full.
	/// </summary>
	internal static void** AppendListNode(QListData* p0)
	{
		QListData.Data* d = (QListData.Data*)p0->d;
		if (d->end == d->alloc)
		{
			int alloc = Math.Max(4, d->alloc * 2);
			d = (QListData.Data*)msvcr90.Realloc(d, (uint)(20 + alloc * 4));
			d->alloc = alloc;
			p0->d = (int)d;
		}
		return (void**)((byte*)d + 20 + d->end++ * 4);
	}

	/// <summary>
	/// QListData::detach_grow: moves the list to new data with room for p2 more nodes at *p1
	/// (clamped to the list), and hands back the old data, whose nodes the caller copies.
	/// </summary>
	internal static QListData.Data* DetachGrowList(QListData* p0, int* p1, int p2)
	{
		QListData.Data* x = (QListData.Data*)p0->d;
		int size = x->end - x->begin;
		*p1 = Math.Max(0, Math.Min(*p1, size));
		QListData.Data* t = QListData.NewData(size + p2);
		t->end = size + p2;
		p0->d = (int)t;
		return x;
	}

	internal static QString* InitString(QString* p0, sbyte* p1)
	{
		return Init(p0, new string(p1));
	}

	internal static QString* InitString(QString* p0, QString* p1)
	{
		return Init(p0, Text(p1));
	}

	internal static void ReleaseString(QString* p0)
	{
		msvcr90.Free((void*)p0->d);
		p0->d = 0;
	}

	internal static QString* AppendToString(QString* p0, QString* p1)
	{
		string text = Text(p0) + Text(p1);
		ReleaseString(p0);
		return Init(p0, text);
	}

	/// <summary>
	/// QString::toInt: leading and trailing whitespace is ignored; a text that is no number gives 0.
	/// </summary>
	internal static int StringToInt(QString* p0, bool* p1, int p2)
	{
		int value = 0;
		bool ok = true;
		try
		{
			value = Convert.ToInt32(Text(p0).Trim(), p2);
		}
		catch (Exception)
		{
			ok = false;
		}
		if (p1 != null)
		{
			*p1 = ok;
		}
		return value;
	}

	internal static QLatin1String* InitLatin1String(QLatin1String* p0, sbyte* p1)
	{
		p0->latin1 = p1;
		return p0;
	}

	internal static bool StringEquals(QLatin1String* p0, QStringRef* p1)
	{
		return new string(p0->latin1) == Text(p1);
	}

	internal static bool StringEquals(QString* p0, QStringRef* p1)
	{
		return Text(p0) == Text(p1);
	}

	internal static QVectorData* AllocateVectorData(int p0, int p1)
	{
		return (QVectorData*)msvcr90.Alloc((uint)p0);
	}

	internal static void FreeVectorData(QVectorData* p0, int p1)
	{
		msvcr90.Free(p0);
	}

	internal static void qFree(void* p0)
	{
		msvcr90.Free(p0);
	}

	internal static void qBadAlloc()
	{
		throw new OutOfMemoryException();
	}

	internal static void SetObjectName(QObject* p0, QString* p1)
	{
		State(p0).Name = Text(p1);
	}

	internal static QThread* CreateThread(QThread* p0, QObject* p1)
	{
		Construct(p0, p1, "QThread");
		return p0;
	}

	internal static void DestroyThread(QThread* p0)
	{
		Destroy(p0);
	}

	/// <summary>
	/// QThread::start: runs the first entry of the object's vtable on a new thread.
	/// </summary>
	internal static void StartThread(QThread* p0)
	{
		IntPtr run = *(IntPtr*)((int*)p0)[0];
		IntPtr self = (IntPtr)p0;
		Thread thread = new Thread(() => ((delegate*<QThread*, void>)run)((QThread*)self)) { IsBackground = true };
		State(p0).Thread = thread;
		thread.Start();
	}

	internal static void SetThreadPriority(QThread* p0, QThread.Priority p1)
	{
		State(p0).Priority = p1;
	}

	internal static void SleepMilliseconds(uint p0)
	{
		Thread.Sleep((int)p0);
	}

	/// <summary>
	/// QCoreApplication::exit: the running exec returns p0, or the next one if none runs yet.
	/// </summary>
	internal static void ExitApplication(int p0)
	{
		lock (Lock)
		{
			ExitCode = p0;
			Monitor.PulseAll(Lock);
		}
	}

	internal static QFile* CreateFile(QFile* p0, QString* p1)
	{
		Construct(p0, null, "QFile").Text = Text(p1);
		return p0;
	}

	internal static bool FileExists(QFile* p0)
	{
		return File.Exists(State(p0).Text);
	}

	/// <summary>
	/// QFile::open. Qt's ReadOnly, WriteOnly and ReadWrite bits are FileAccess's.
	/// </summary>
	internal static bool OpenFile(QFile* p0, QFlags<QIODevice.OpenModeFlag>* p1)
	{
		FileAccess access = (FileAccess)(p1->i & 3);
		try
		{
			State(p0).Stream = new FileStream(State(p0).Text, access == FileAccess.Read ? FileMode.Open : FileMode.OpenOrCreate, access);
			return true;
		}
		catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
		{
			return false;
		}
	}

	internal static void CloseFile(QFile* p0)
	{
		State(p0).Stream?.Dispose();
		State(p0).Stream = null;
	}

	internal static void DestroyFile(QFile* p0)
	{
		CloseFile(p0);
		Destroy(p0);
	}

	internal static bool qRegisterResourceData(int p0, byte* p1, byte* p2, byte* p3)
	{
		if (p0 > 0x01)
		{
			return false;
		}
		lock (Resources)
		{
			Resources.Add((IntPtr)p1);
		}
		return true;
	}

	internal static bool qUnregisterResourceData(int p0, byte* p1, byte* p2, byte* p3)
	{
		lock (Resources)
		{
			return p0 <= 0x01 && Resources.Remove((IntPtr)p1);
		}
	}
}
