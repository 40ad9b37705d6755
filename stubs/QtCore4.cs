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

	internal static bool AtomicIntEquals(QBasicAtomicInt* atomic, int value)
	{
		return Volatile.Read(ref atomic->_q_value) == value;
	}

	internal static bool AtomicIntNotEquals(QBasicAtomicInt* atomic, int value)
	{
		return Volatile.Read(ref atomic->_q_value) != value;
	}

	internal static QBasicAtomicInt* AtomicIntAssign(QBasicAtomicInt* atomic, int value)
	{
		Volatile.Write(ref atomic->_q_value, value);
		return atomic;
	}

	internal static bool AtomicIntRef(QBasicAtomicInt* atomic)
	{
		return Interlocked.Increment(ref atomic->_q_value) != 0;
	}

	internal static bool AtomicIntDeref(QBasicAtomicInt* atomic)
	{
		return Interlocked.Decrement(ref atomic->_q_value) != 0;
	}

	/// <summary>
	/// QListData::append(): the slot after the last node, growing the block when it is full.
	/// </summary>
	internal static void** AppendListNode(QListData* list)
	{
		QListData.Data* d = (QListData.Data*)list->d;
		if (d->end == d->alloc)
		{
			int alloc = Math.Max(4, d->alloc * 2);
			d = (QListData.Data*)msvcr90.Realloc(d, (uint)(20 + alloc * 4));
			d->alloc = alloc;
			list->d = (int)d;
		}
		return (void**)((byte*)d + 20 + d->end++ * 4);
	}

	/// <summary>
	/// QListData::detach_grow: moves the list to new data with room for count more nodes at *index
	/// (clamped to the list), and hands back the old data, whose nodes the caller copies.
	/// </summary>
	internal static QListData.Data* DetachGrowList(QListData* list, int* index, int count)
	{
		QListData.Data* x = (QListData.Data*)list->d;
		int size = x->end - x->begin;
		*index = Math.Max(0, Math.Min(*index, size));
		QListData.Data* t = QListData.NewData(size + count);
		t->end = size + count;
		list->d = (int)t;
		return x;
	}

	internal static QString* InitString(QString* s, sbyte* text)
	{
		return Init(s, new string(text));
	}

	internal static QString* InitString(QString* s, QString* text)
	{
		return Init(s, Text(text));
	}

	internal static void ReleaseString(QString* s)
	{
		msvcr90.Free((void*)s->d);
		s->d = 0;
	}

	internal static QString* AppendToString(QString* s, QString* other)
	{
		string text = Text(s) + Text(other);
		ReleaseString(s);
		return Init(s, text);
	}

	/// <summary>
	/// QString::toInt: leading and trailing whitespace is ignored; a text that is no number gives 0.
	/// </summary>
	internal static int StringToInt(QString* s, bool* isOk, int numberBase)
	{
		int value = 0;
		bool ok = true;
		try
		{
			value = Convert.ToInt32(Text(s).Trim(), numberBase);
		}
		catch (Exception)
		{
			ok = false;
		}
		if (isOk != null)
		{
			*isOk = ok;
		}
		return value;
	}

	internal static QLatin1String* InitLatin1String(QLatin1String* s, sbyte* text)
	{
		s->latin1 = text;
		return s;
	}

	internal static bool StringEquals(QLatin1String* s, QStringRef* reference)
	{
		return new string(s->latin1) == Text(reference);
	}

	internal static bool StringEquals(QString* s, QStringRef* reference)
	{
		return Text(s) == Text(reference);
	}

	internal static QVectorData* AllocateVectorData(int size, int alignment)
	{
		return (QVectorData*)msvcr90.Alloc((uint)size);
	}

	internal static void FreeVectorData(QVectorData* x, int alignment)
	{
		msvcr90.Free(x);
	}

	internal static void qFree(void* ptr)
	{
		msvcr90.Free(ptr);
	}

	internal static void qBadAlloc()
	{
		throw new OutOfMemoryException();
	}

	internal static void SetObjectName(QObject* o, QString* name)
	{
		State(o).Name = Text(name);
	}

	internal static QThread* CreateThread(QThread* thread, QObject* parent)
	{
		Construct(thread, parent, "QThread");
		return thread;
	}

	internal static void DestroyThread(QThread* thread)
	{
		Destroy(thread);
	}

	/// <summary>
	/// QThread::start: runs the first entry of the object's vtable on a new thread.
	/// </summary>
	internal static void StartThread(QThread* threadObject)
	{
		IntPtr run = *(IntPtr*)((int*)threadObject)[0];
		IntPtr self = (IntPtr)threadObject;
		Thread thread = new Thread(() => ((delegate*<QThread*, void>)run)((QThread*)self)) { IsBackground = true };
		State(threadObject).Thread = thread;
		thread.Start();
	}

	internal static void SetThreadPriority(QThread* thread, QThread.Priority priority)
	{
		State(thread).Priority = priority;
	}

	internal static void SleepMilliseconds(uint msecs)
	{
		Thread.Sleep((int)msecs);
	}

	/// <summary>
	/// QCoreApplication::exit: the running exec returns returnCode, or the next one if none runs yet.
	/// </summary>
	internal static void ExitApplication(int returnCode)
	{
		lock (Lock)
		{
			ExitCode = returnCode;
			Monitor.PulseAll(Lock);
		}
	}

	internal static QFile* CreateFile(QFile* file, QString* name)
	{
		Construct(file, null, "QFile").Text = Text(name);
		return file;
	}

	internal static bool FileExists(QFile* file)
	{
		return File.Exists(State(file).Text);
	}

	/// <summary>
	/// QFile::open. Qt's ReadOnly, WriteOnly and ReadWrite bits are FileAccess's.
	/// </summary>
	internal static bool OpenFile(QFile* file, QFlags<QIODevice.OpenModeFlag>* mode)
	{
		FileAccess access = (FileAccess)(mode->i & 3);
		try
		{
			State(file).Stream = new FileStream(State(file).Text, access == FileAccess.Read ? FileMode.Open : FileMode.OpenOrCreate, access);
			return true;
		}
		catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
		{
			return false;
		}
	}

	internal static void CloseFile(QFile* file)
	{
		State(file).Stream?.Dispose();
		State(file).Stream = null;
	}

	internal static void DestroyFile(QFile* file)
	{
		CloseFile(file);
		Destroy(file);
	}

	internal static bool qRegisterResourceData(int version, byte* tree, byte* names, byte* data)
	{
		if (version > 0x01)
		{
			return false;
		}
		lock (Resources)
		{
			Resources.Add((IntPtr)tree);
		}
		return true;
	}

	internal static bool qUnregisterResourceData(int version, byte* tree, byte* names, byte* data)
	{
		lock (Resources)
		{
			return version <= 0x01 && Resources.Remove((IntPtr)tree);
		}
	}
}
