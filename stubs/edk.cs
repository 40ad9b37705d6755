// Stand-in for the EEG headset SDK (edk.dll). There is no headset: connecting and disconnecting
// succeed, each security challenge is new, and the security check refuses every answer, for it is
// a licence check.
using System;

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

internal static unsafe class edk
{
	private static readonly Random Challenges = new Random();

	internal static int EE_EngineConnect(sbyte* p0)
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
}
