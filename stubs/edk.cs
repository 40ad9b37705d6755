// Stand-in for the EEG headset SDK (edk.dll). There is no headset: connecting and disconnecting
// succeed, each security challenge is new, and the security check refuses every answer, for it is
// a licence check. Events come only from the queue that a test fills through Queue; an empty queue
// answers EDK_NO_EVENT. Event and state handles are GC handles to their slots.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal enum EE_Event_enum
{
	EE_EmoStateUpdated = 0x0040
}

internal enum EE_ExpressivAlgo_enum
{
	EXP_BLINK = 0x0002,
	EXP_WINK_LEFT = 0x0004,
	EXP_WINK_RIGHT = 0x0008
}

internal enum EE_CognitivAction_enum
{
}

/// <summary>
/// What the headset detected at one moment.
/// </summary>
internal struct EmoState
{
	internal bool Blink, LeftWink, RightWink;

	internal EE_ExpressivAlgo_enum UpperFaceAction, LowerFaceAction;

	internal float UpperFaceActionPower, LowerFaceActionPower;
}

internal static unsafe class edk
{
	private sealed class Slot
	{
		internal EE_Event_enum Type;

		internal EmoState State;
	}

	private static readonly Queue<Slot> Events = new Queue<Slot>();

	private static readonly Random Challenges = new Random();

	internal static void Queue(EE_Event_enum type, EmoState state)
	{
		lock (Events)
		{
			Events.Enqueue(new Slot { Type = type, State = state });
		}
	}

	private static Slot Target(void* handle)
	{
		return (Slot)GCHandle.FromIntPtr((IntPtr)handle).Target;
	}

	internal static int EE_EngineConnect(sbyte* devId)
	{
		return 0;
	}

	internal static int EE_EngineDisconnect()
	{
		return 0;
	}

	internal static double EE_GetSecurityCode()
	{
		lock (Challenges)
		{
			return Challenges.Next(524288);
		}
	}

	internal static bool EE_CheckSecurityCode(double p0)
	{
		return false;
	}

	internal static void* EE_EmoEngineEventCreate()
	{
		return (void*)GCHandle.ToIntPtr(GCHandle.Alloc(new Slot()));
	}

	internal static void* EE_EmoStateCreate()
	{
		return EE_EmoEngineEventCreate();
	}

	internal static void EE_EmoEngineEventFree(void* eEvent)
	{
		GCHandle.FromIntPtr((IntPtr)eEvent).Free();
	}

	internal static void EE_EmoStateFree(void* eState)
	{
		EE_EmoEngineEventFree(eState);
	}

	internal static int EE_EngineGetNextEvent(void* eEvent)
	{
		lock (Events)
		{
			if (Events.Count == 0)
			{
				return 0x0600;
			}
			Slot next = Events.Dequeue();
			Target(eEvent).Type = next.Type;
			Target(eEvent).State = next.State;
			return 0;
		}
	}

	internal static EE_Event_enum EE_EmoEngineEventGetType(void* eEvent)
	{
		return Target(eEvent).Type;
	}

	internal static int EE_EmoEngineEventGetEmoState(void* eEvent, void* eState)
	{
		Target(eState).State = Target(eEvent).State;
		return 0;
	}

	internal static int ES_ExpressivIsBlink(void* eState)
	{
		return Target(eState).State.Blink ? 1 : 0;
	}

	internal static int ES_ExpressivIsLeftWink(void* eState)
	{
		return Target(eState).State.LeftWink ? 1 : 0;
	}

	internal static int ES_ExpressivIsRightWink(void* eState)
	{
		return Target(eState).State.RightWink ? 1 : 0;
	}

	internal static EE_ExpressivAlgo_enum ES_ExpressivGetUpperFaceAction(void* eState)
	{
		return Target(eState).State.UpperFaceAction;
	}

	internal static float ES_ExpressivGetUpperFaceActionPower(void* eState)
	{
		return Target(eState).State.UpperFaceActionPower;
	}

	internal static EE_ExpressivAlgo_enum ES_ExpressivGetLowerFaceAction(void* eState)
	{
		return Target(eState).State.LowerFaceAction;
	}

	internal static float ES_ExpressivGetLowerFaceActionPower(void* eState)
	{
		return Target(eState).State.LowerFaceActionPower;
	}
}
