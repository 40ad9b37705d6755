/*
 * Builds windows over given settings.xml contents and checks what LoadSettings leaves in the
 * manager.
 */
using Xunit;

public unsafe class SettingsTests
{
	private static void AssertDefaults(epocManager* m)
	{
		// Offsets 280 to 292 hold the first, second and third actions and the frequency; offset
		// 344 holds the threshold as a float.
		Assert.Equal(new[] { 4, 8, 2, 100 }, new[] { *(int*)((nint)m + 280), *(int*)((nint)m + 284), *(int*)((nint)m + 288), *(int*)((nint)m + 292) });
		Assert.Equal(0.5f, *(float*)((nint)m + 344));
	}

	[Fact]
	public void SettingsChangeTheGesturesAndTheThreshold()
	{
		mindKeyboard* w = Ui.NewWindow("<?xml version=\"1.0\"?><settings><!-- blink back, left wink types --><setting name=\"firstAction\">2</setting><setting name=\"thirdAction\">4</setting><setting name=\"threshold\">7</setting></settings>");
		// A threshold setting of 7 becomes 0.7. With the first and third actions swapped, the
		// blink steps back and the left wink types Z, the centre after that step.
		Assert.Equal(0.7f, *(float*)((nint)Ui.Manager(w) + 344));
		HeadsetTests.Poll(w, new EmoState { Blink = true }, new EmoState { LeftWink = true });
		Assert.Equal("X Y Z A B", Ui.Row(w));
		Assert.Equal("Z", Ui.Text(w, 44));
		Ui.Delete(w);
	}

	[Fact]
	public void AValueOnItsOwnLineAndABrokenEndTagAreRead()
	{
		// Whitespace around 250 still parses, and the threshold is still read even though its end
		// tag breaks the document.
		mindKeyboard* w = Ui.NewWindow("<settings>\n\t<setting name=\"frequency\">\n\t\t250\n\t</setting>\n\t<setting name=\"threshold\">7</settin>\n</settings>");
		Assert.Equal(250, *(int*)((nint)Ui.Manager(w) + 292));
		Assert.Equal(0.7f, *(float*)((nint)Ui.Manager(w) + 344));
		Ui.Delete(w);
	}

	[Fact]
	public void AMissingFileKeepsTheDefaults()
	{
		mindKeyboard* w = Ui.NewWindow();
		AssertDefaults(Ui.Manager(w));
		Ui.Delete(w);
	}

	[Fact]
	public void AnUnknownKeyChangesNothing()
	{
		// A key not in the list and a setting without a name attribute are both skipped.
		mindKeyboard* w = Ui.NewWindow("<settings><setting name=\"fourthAction\">3</setting><setting>1</setting></settings>");
		AssertDefaults(Ui.Manager(w));
		Ui.Delete(w);
	}
}
