internal partial class Module1
{
	/// <summary>
	/// Moves the centre index at 276 by step round the symbols, wrapping at both ends, and shows the
	/// new row.
	/// </summary>
	internal static unsafe void MoveCentre(epocManager* a, int step)
	{
		int count = VectorSize((QVector<QString>*)((nint)a + 252));
		*(int*)((nint)a + 276) = ((*(int*)((nint)a + 276) + step) % count + count) % count;
		UpdateLabels(a);
	}

	/// <summary>
	/// Appends the centre symbol to the text area of the parent window.
	/// </summary>
	internal static unsafe void TypeCentre(epocManager* a)
	{
		QTextEdit* textArea = (QTextEdit*)*(int*)((nint)ParentWindow(a) + 44);
		QString text;
		GetPlainText(textArea, &text);
		AppendToString(&text, VectorElementAt((QVector<QString>*)((nint)a + 252), *(int*)((nint)a + 276)));
		SetPlainText(textArea, &text);
		ReleaseString(&text);
	}

	/// <summary>
	/// The window that is the thread's parent, read from its QObjectData.
	/// </summary>
	internal static unsafe mindKeyboard* ParentWindow(epocManager* a)
	{
		return (mindKeyboard*)*(int*)((nint)GetObjectData((QScopedPointer<QObjectData>*)((nint)a + 4)) + 8);
	}
}
