// Stand-in for the native import attribute of the mixed-mode build. The module names its imports
// with DllImport("", EntryPoint = ""), which the framework's attribute refuses; this global one takes
// its place, so the declarations compile unchanged. The link step (tools/link) gives them bodies.
using System;
using System.Runtime.InteropServices;

[AttributeUsage(AttributeTargets.Method)]
internal sealed class DllImportAttribute : Attribute
{
	public DllImportAttribute(string dllName)
	{
	}

	public CallingConvention CallingConvention;

	public string EntryPoint;

	public bool SetLastError;
}
