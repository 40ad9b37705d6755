/*
 * Drives the headset handler with queued emotion states, then reads back the five-symbol row and
 * the typed text through Ui. Each queued state is taken by one ReadHeadset call, which either
 * steps the row or types its centre symbol, according to the configured actions.
 */
using Xunit;

public unsafe class HeadsetTests
{
	/// <summary>
	/// Polls the headset of a window built as main builds it, once for each event, behind the
	/// security check.
	/// </summary>
	internal static void Poll(mindKeyboard* w, params EmoState[] states)
	{
		// One event buffer and one state buffer serve every poll and are freed once at the end.
		void* eEvent = Module1.EE_EmoEngineEventCreate();
		void* eState = Module1.EE_EmoStateCreate();
		foreach (EmoState state in states)
		{
			edk.Queue(EE_Event_enum.EE_EmoStateUpdated, state);
			Module1.ReadHeadset(Ui.Manager(w), eEvent, eState);
		}
		Module1.EE_EmoStateFree(eState);
		Module1.EE_EmoEngineEventFree(eEvent);
	}

	[Fact]
	public void WinksMoveTheRowAndABlinkTypesTheCentreSymbol()
	{
		mindKeyboard* w = Ui.NewWindow();
		// From the start row Y Z A B C, a left wink steps back one. Two right winks then step
		// forward twice, and the blink types the new centre, B.
		Poll(w, new EmoState { LeftWink = true });
		Assert.Equal("X Y Z A B", Ui.Row(w));
		Poll(w, new EmoState { RightWink = true }, new EmoState { RightWink = true }, new EmoState { Blink = true });
		Assert.Equal("Z A B C D", Ui.Row(w));
		Assert.Equal("B", Ui.Text(w, 44));
		Ui.Delete(w);
	}

	[Fact]
	public void FaceActionsActFromTheThreshold()
	{
		mindKeyboard* w = Ui.NewWindow();
		Module1.SetThirdAction(Ui.Manager(w), 0x0020);
		Module1.SetFirstAction(Ui.Manager(w), 0x0080);
		// Powers of 0.4 are below the default threshold of 0.5 and do nothing. At 0.5 both act:
		// the upper face action set as third types A, and the lower one set as first steps back.
		Poll(w, new EmoState { UpperFaceAction = (EE_ExpressivAlgo_enum)0x0020, UpperFaceActionPower = 0.4f }, new EmoState { LowerFaceAction = (EE_ExpressivAlgo_enum)0x0080, LowerFaceActionPower = 0.4f });
		Assert.Equal("Y Z A B C", Ui.Row(w));
		Assert.Equal("", Ui.Text(w, 44));
		Poll(w, new EmoState { UpperFaceAction = (EE_ExpressivAlgo_enum)0x0020, UpperFaceActionPower = 0.5f }, new EmoState { LowerFaceAction = (EE_ExpressivAlgo_enum)0x0080, LowerFaceActionPower = 0.5f });
		Assert.Equal("A", Ui.Text(w, 44));
		Assert.Equal("X Y Z A B", Ui.Row(w));
		Ui.Delete(w);
	}

	[Fact]
	public void OtherEventsAndAnEmptyQueueChangeNothing()
	{
		mindKeyboard* w = Ui.NewWindow();
		void* eEvent = Module1.EE_EmoEngineEventCreate();
		void* eState = Module1.EE_EmoStateCreate();
		// An event type other than EmoStateUpdated is ignored, and the second call finds the queue
		// empty.
		edk.Queue((EE_Event_enum)0x0020, new EmoState { LeftWink = true, Blink = true });
		Module1.ReadHeadset(Ui.Manager(w), eEvent, eState);
		Module1.ReadHeadset(Ui.Manager(w), eEvent, eState);
		Assert.Equal("Y Z A B C", Ui.Row(w));
		Assert.Equal("", Ui.Text(w, 44));
		Module1.EE_EmoStateFree(eState);
		Module1.EE_EmoEngineEventFree(eEvent);
		Ui.Delete(w);
	}
}
