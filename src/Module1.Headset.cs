internal partial class Module1
{
	/// <summary>
	/// One poll of the headset. On a state update each gesture of the state is acted on: blink and
	/// winks when detected, the upper and lower face action when its power reaches the threshold.
	/// </summary>
	internal static unsafe void ReadHeadset(epocManager* a, void* eEvent, void* eState)
	{
		if (EE_EngineGetNextEvent(eEvent) != 0 || EE_EmoEngineEventGetType(eEvent) != EE_Event_enum.EE_EmoStateUpdated)
		{
			return;
		}
		EE_EmoEngineEventGetEmoState(eEvent, eState);
		float threshold = *(float*)((nint)a + 344);
		if (ES_ExpressivIsBlink(eState) != 0)
		{
			ActOnGesture(a, (int)EE_ExpressivAlgo_enum.EXP_BLINK);
		}
		if (ES_ExpressivIsLeftWink(eState) != 0)
		{
			ActOnGesture(a, (int)EE_ExpressivAlgo_enum.EXP_WINK_LEFT);
		}
		if (ES_ExpressivIsRightWink(eState) != 0)
		{
			ActOnGesture(a, (int)EE_ExpressivAlgo_enum.EXP_WINK_RIGHT);
		}
		if (ES_ExpressivGetUpperFaceActionPower(eState) >= threshold)
		{
			ActOnGesture(a, (int)ES_ExpressivGetUpperFaceAction(eState));
		}
		if (ES_ExpressivGetLowerFaceActionPower(eState) >= threshold)
		{
			ActOnGesture(a, (int)ES_ExpressivGetLowerFaceAction(eState));
		}
	}

	/// <summary>
	/// The first action's gesture moves back, the second's forward, the third's types the centre
	/// symbol.
	/// </summary>
	internal static unsafe void ActOnGesture(epocManager* a, int gesture)
	{
		if (gesture == *(int*)((nint)a + 280))
		{
			MovePrevious(a);
		}
		else if (gesture == *(int*)((nint)a + 284))
		{
			MoveNext(a);
		}
		else if (gesture == *(int*)((nint)a + 288))
		{
			SelectCurrent(a);
		}
	}
}
