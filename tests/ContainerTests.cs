/*
 * Exercises the container helpers directly on raw data blocks. Vectors and string lists are shared
 * by copying the struct and raising the reference count, then checked for detaching on write and
 * for freeing when the last reference goes. The string reference comparison and the random step
 * are pinned too.
 */
using Xunit;

public unsafe class ContainerTests
{
	private static QVector<QString> NewVector(params string[] items)
	{
		QVector<QString> v;
		v.d = Module1.NewVectorData(&v, items.Length, items.Length);
		for (int i = 0; i < items.Length; i++)
		{
			Module1.InitString(Module1.VectorAt(&v, i), Module1.CString(items[i]));
		}
		return v;
	}

	[Fact]
	public void VectorsAllocateDetachAndFreeByTheirRules()
	{
		QVector<QString> v;
		// A vector of 10 four-byte elements needs a 20-byte header that already holds the first
		// element, plus 9 * 4 more bytes: 56 in all.
		Assert.Equal(20 + 9 * 4, msvcr90.BlockSize(Module1.AllocateVector(&v, 10)));
		QVector<QString> a = NewVector("A", "B");
		QVector<QString> b = a;
		// After the struct copy and the count raise, a and b share one block with count 2. Asking
		// b for a writable element must then give b its own block and drop a's count to 1.
		Module1.AtomicIntRef((QBasicAtomicInt*)a.d);
		QString* element = Module1.VectorElementAt(&b, 1);
		Assert.NotEqual(a.d, b.d);
		Assert.Equal(1, *(int*)a.d);
		Assert.Equal("B", QtCore4.Text(element));
		QVector<QString> c = a;
		// c shares a's block again; releasing c only lowers the count, so a's elements stay
		// readable.
		Module1.AtomicIntRef((QBasicAtomicInt*)a.d);
		Module1.ReleaseVector(&c);
		Assert.Equal("A", QtCore4.Text(Module1.VectorAt(&a, 0)));
		Module1.ReleaseVector(&b);
		Module1.ReleaseVector(&a);
		// Once a and b are freed, an allocation of the same size as a's block is expected to get
		// that block back.
		Assert.Equal(a.d, (int)Module1.AllocateVector(&v, 2));
	}

	[Fact]
	public void ListsAppendDetachingWhileSharedAndRelease()
	{
		// A new list starts on the shared null block, so its count is saved here and must match
		// once the lists are released.
		int nullReferences = QListData.shared_null->@ref;
		QStringList list;
		Module1.InitStringList(&list);
		Assert.Equal((int)QListData.shared_null, list.d);
		QString text;
		foreach (string item in new[] { "one", "two", "three", "four", "five" })
		{
			Module1.InitString(&text, Module1.CString(item));
			Module1.AppendString(&list, &text);
			Module1.ReleaseString(&text);
		}
		QStringList copy = list;
		// Appending to copy while it shares list's block must detach it: list keeps its five items
		// with count 1, and copy gets six.
		Module1.AtomicIntRef((QBasicAtomicInt*)list.d);
		Module1.InitString(&text, Module1.CString("six"));
		Module1.AppendString(&copy, &text);
		Module1.ReleaseString(&text);
		QListData.Data* d = (QListData.Data*)list.d;
		QListData.Data* e = (QListData.Data*)copy.d;
		Assert.Equal(5, d->end - d->begin);
		Assert.Equal(1, d->@ref);
		Assert.Equal(6, e->end - e->begin);
		// Element pointers sit at byte 20 + (begin + index) * 4 of the data block, the same layout
		// LoadSettings reads.
		Assert.Equal("five", QtCore4.Text((QString*)((byte*)e + 20 + (e->begin + 4) * 4)));
		Assert.Equal("six", QtCore4.Text((QString*)((byte*)e + 20 + (e->begin + 5) * 4)));
		Module1.ReleaseStringList(&copy);
		Module1.ReleaseStringList(&list);
		Assert.Equal(nullReferences, QListData.shared_null->@ref);
	}

	[Fact]
	public void StringRefEqualsComparesInEachForm()
	{
		QString* text = Module1.InitString((QString*)Module1.@new(4u), Module1.CString("a setting"));
		// r views the seven characters from position 2 of "a setting", which is "setting". It must
		// equal that text in QString, Latin-1 and C-string form, but not longer or shorter text.
		QStringRef r = new QStringRef { m_string = (int)text, m_position = 2, m_size = 7 };
		QString s;
		QLatin1String l;
		Assert.True(Module1.StringRefEquals(&r, Module1.InitString(&s, Module1.CString("setting"))));
		Assert.True(Module1.StringRefEquals(&r, Module1.InitLatin1String(&l, Module1.CString("setting"))));
		Assert.True(Module1.StringRefEquals(&r, Module1.CString("setting")));
		Module1.ReleaseString(&s);
		Assert.False(Module1.StringRefEquals(&r, Module1.InitString(&s, Module1.CString("settings"))));
		Assert.False(Module1.StringRefEquals(&r, Module1.InitLatin1String(&l, Module1.CString("a setting"))));
		Assert.False(Module1.StringRefEquals(&r, Module1.CString("settin")));
		Module1.ReleaseString(&s);
	}

	[Fact]
	public void NextRandomStepsTheSecuritySequence()
	{
		Assert.Equal(742, Module1.NextRandom(null, 1));
		Assert.Equal(200729, Module1.NextRandom(null, 1000));
	}
}
