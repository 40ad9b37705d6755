using System;
using System.IO;

/// <summary>
/// Windows built as main builds them, and what their widgets show.
/// </summary>
internal static unsafe class Ui
{
	/// <summary>
	/// A window built in a new working directory holding the given settings.xml, or none.
	/// </summary>
	internal static mindKeyboard* NewWindow(string settings = null)
	{
		string saved = Environment.CurrentDirectory;
		Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
		try
		{
			if (settings != null)
			{
				File.WriteAllText("settings.xml", settings);
			}
			return Module1.CreateMindKeyboard((mindKeyboard*)Module1.@new(272u));
		}
		finally
		{
			Directory.Delete(Environment.CurrentDirectory, true);
			Environment.CurrentDirectory = saved;
		}
	}

	internal static void Delete(mindKeyboard* w)
	{
		Module1.DestroyMindKeyboard(w);
		Module1.delete(w);
	}

	internal static epocManager* Manager(mindKeyboard* w)
	{
		return (epocManager*)*(int*)((nint)w + 264);
	}

	internal static string Text(mindKeyboard* w, int offset)
	{
		return QtCore4.State((void*)*(int*)((nint)w + offset)).Text;
	}

	internal static string Row(mindKeyboard* w)
	{
		string row = Text(w, 24);
		for (int i = 1; i < 5; i++)
		{
			row += " " + Text(w, 24 + i * 4);
		}
		return row;
	}
}
