using System.Runtime.InteropServices;

/// <summary>
/// The headset thread (a QThread): 252 the row's symbols, 256..272 the five row labels, 276 the
/// centre index, 280..288 the action codes, 292 frequency, 300..312 S, T, B, R, 328 active, 344
/// threshold.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 348)]
internal struct epocManager
{
}

/// <summary>
/// The window (a QMainWindow): 20..263 the ui, 264 its epocManager, 268 the session's result code.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 272)]
internal struct mindKeyboard
{
}

/// <summary>
/// One int: a GCHandle value.
/// </summary>
internal struct gcroot<T>
{
	internal int handle;
}

internal enum __enative_startup_state
{
	uninitialized,
	initializing,
	initialized
}

/// <summary>
/// The object whose destruction unregisters the module's resources.
/// </summary>
internal struct qCleanupResources_mindkeyboard__dest_class__
{
}

namespace CrtImplementationDetails
{
	/// <summary>
	/// Start-up's context: a handle to the message that a failure reports.
	/// </summary>
	internal struct LanguageSupport
	{
		internal gcroot<string> message;
	}

	internal static class Progress
	{
		internal enum State
		{
			Idle,
			Started,
			Completed
		}
	}

	/// <summary>
	/// Names this module, so its method tokens resolve.
	/// </summary>
	internal sealed class ThisModule
	{
	}
}
