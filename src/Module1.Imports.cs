/*
 * Declares two native entry points: StartThread passes a QThread pointer as the thiscall this
 * argument, and ExitApplication takes an int under cdecl. Both ask the runtime to keep the last
 * error.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void StartThread(QThread* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern void ExitApplication(int p0);
}
