/*
 * Checks the keyboard window as a whole: main's console output, its exit code and the objects it
 * leaves behind, and how stepping the row wraps around the alphabet.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

public unsafe class KeyboardTests
{
	[Fact]
	public void MainShowsTheRowMeetsTheLicenceCheckAndExits()
	{
		StringWriter output = new StringWriter();
		TextWriter standardOutput = Console.Out;
		Console.SetOut(output);
		int result;
		try
		{
			result = Module1.Main(new string[0]);
		}
		finally
		{
			Console.SetOut(standardOutput);
		}
		Assert.Equal(0, result);
		// The row is printed once on start, then again with the refusal of the security code
		// appended.
		Assert.Contains("Y | Z | A | B | C" + Environment.NewLine + "Y | Z | A | B | C | The security code was refused." + Environment.NewLine, output.ToString());
		// The most recent settingsPanel and QThread objects are the ones main created.
		QtObject panel = QtCore4.Objects.Values.Where(o => o.Name == "settingsPanel").OrderBy(o => o.Order).Last();
		QtObject thread = QtCore4.Objects.Values.Where(o => o.Kind == "QThread").OrderBy(o => o.Order).Last();
		Assert.False(panel.Visible);
		Assert.NotNull(thread.Thread);
		Assert.Equal(QThread.Priority.InheritPriority, thread.Priority);
	}

	[Fact]
	public void TheRowWrapsAtBothEnds()
	{
		mindKeyboard* w = Ui.NewWindow();
		epocManager* m = Ui.Manager(w);
		Assert.Equal("Y Z A B C", Ui.Row(w));
		Module1.MoveNext(m);
		Assert.Equal("Z A B C D", Ui.Row(w));
		Module1.MovePrevious(m);
		Module1.MovePrevious(m);
		Assert.Equal("X Y Z A B", Ui.Row(w));
		Module1.MovePrevious(m);
		// Stepping back from X Y Z A B gives W X Y Z A, with A following Z.
		Assert.Equal("W X Y Z A", Ui.Row(w));
		Module1.MovePrevious(m);
		Assert.Equal("V W X Y Z", Ui.Row(w));
		Ui.Delete(w);
	}
}
