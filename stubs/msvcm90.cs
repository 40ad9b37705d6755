// Stand-in for the C++/CLI support library (msvcm90.dll): the module-load exceptions and the
// registration of the module's unload handler.
using System;

internal sealed class ModuleLoadException : Exception
{
	internal ModuleLoadException(string message, Exception innerException)
		: base(message, innerException)
	{
	}

	/// <summary>
	/// The exception raised while cleaning up after the one that made the module fail to load.
	/// </summary>
	internal Exception NestedException { get; set; }
}

internal static class msvcm90
{
	internal static void ThrowModuleLoadException(string message, Exception innerException)
	{
		throw new ModuleLoadException(message, innerException);
	}

	internal static void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException)
	{
		throw new ModuleLoadException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException) { NestedException = nestedException };
	}

	internal static void RegisterModuleUninitializer(EventHandler handler)
	{
		AppDomain.CurrentDomain.ProcessExit += handler;
		AppDomain.CurrentDomain.DomainUnload += handler;
	}
}
