/*
 * Declares the unmanaged entry points a Qt-based program calls for widgets, strings, XML, files,
 * threads and the EE_ and ES_ engine functions, and wraps some of them in managed helpers that
 * read and write native objects at fixed byte offsets. The vector and list helpers share one
 * pattern: the header pointer sits in the first 4 bytes, AtomicIntDeref drops its counter, and the
 * storage is freed only when that call returns false. Module load and unload run through
 * Initialize, Cleanup and DomainUnload, which share ModuleCount and keep failure text in a GC
 * handle. The lock and exit-list helpers share NestingCount and GcHandleToken.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;

internal partial class Module1
{
	/// <summary>
	/// _initatexit_app_domain sets this to 32, the number of 4-byte slots in its 128-byte block
	/// (128 / 4 = 32). FixedAddressValueType keeps this static at one address for its whole
	/// lifetime, so native code that holds its address stays valid.
	/// </summary>
	[FixedAddressValueType]
	internal static uint __exit_list_size_app_domain;

	/// <summary>
	/// MethodImplOptions.Unmanaged with no DllImport marks a body supplied as native code rather
	/// than resolved from a DLL export. PreserveSig keeps the uint result exactly as the native
	/// code returns it.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern uint _WinMainCRTStartup();

	/// <summary>
	/// ThisCall passes the QBasicAtomicInt pointer as the instance argument and p1 as the only
	/// other argument. The bool comes back as a single byte (U1). FreeListData calls this with 0
	/// and frees the block only on true.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool AtomicIntEquals(QBasicAtomicInt* p0, int p1);

	/// <summary>
	/// DetachVector calls this with 1 on the vector header's counter and runs DetachVectorHelper
	/// only when it returns true.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool AtomicIntNotEquals(QBasicAtomicInt* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QBasicAtomicInt* AtomicIntAssign(QBasicAtomicInt* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool AtomicIntRef(QBasicAtomicInt* p0);

	/// <summary>
	/// ReleaseVector and ReleaseList call this on the counter whose address they read from the
	/// first 4 bytes of their container. A false result is what lets them free the storage.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool AtomicIntDeref(QBasicAtomicInt* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void** AppendListNode(QListData* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void** adh(QListData* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QString* adi(QString* p0, QString* p1);

	/// <summary>
	/// The InitString overloads differ only in their second parameter: sbyte*, QString*, none,
	/// QChar by value, or QByteArray*. Each takes caller storage at p0 as its ThisCall instance and
	/// returns a QString pointer, and C# picks the overload from the static type of the argument.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QString* InitString(QString* p0, sbyte* p1);

	/// <summary>
	/// Same in-place shape as InitString, with caller storage at p0 for a QLatin1String and an
	/// sbyte* byte string as the source.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QLatin1String* InitLatin1String(QLatin1String* p0, sbyte* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe int adl(QString* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QChar* adm(QString* p0, QChar* p1, int p2);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QString* InitString(QString* p0, QString* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QString* InitString(QString* p0);

	/// <summary>
	/// DestroyString calls this first and frees the memory separately, only when bit 0 of its flag
	/// is set. DestroyNodes and DestroyNode pass 0, so list slots are released without being freed.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void ReleaseString(QString* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void ado(QStringRef* p0);

	/// <summary>
	/// Returns a one-byte bool (U1). The reader pointer is passed as the ThisCall instance.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool XmlAtEnd(QXmlStreamReader* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void DestroyXmlAttributes(QXmlStreamAttributes* p0);

	/// <summary>
	/// Cdecl with two ints. AllocateVector passes the byte size VectorHeaderSize + (alloc - 1) * 4
	/// as p0 and VectorAlignment as p1, then checks the result for null.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QVectorData* AllocateVectorData(int p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QVectorData* ads(QVectorData* p0, int p1, int p2, int p3);

	/// <summary>
	/// FreeVector passes its block and alignment straight through to this call.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void FreeVectorData(QVectorData* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern int adu(int p0, int p1, int p2, [MarshalAs(UnmanagedType.U1)] bool p3);

	/// <summary>
	/// The @ prefix lets the keyword new serve as a method name. This one-argument form takes a
	/// byte count, while the two-argument overload further down takes a target address and
	/// allocates nothing.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void* @new(uint p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern int __CxxQueryExceptionSize();

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe int __CxxDetectRethrow(void* p0);

	/// <summary>
	/// UpdateLabels calls this five times per refresh, once for each label pointer read from
	/// offsets 256 through 272 of an epocManager.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void SetLabelText(QLabel* p0, QString* p1);

	/// <summary>
	/// BeginSession calls this with false on the widget pointer stored at offset 248 of a
	/// mindKeyboard, before it starts the thread.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void SetWidgetVisible(QWidget* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// This declaration uses StdCall, unlike the ThisCall and Cdecl declarations around it.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QXmlStreamReader* CreateXmlReader(QXmlStreamReader* p0, QIODevice* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void DestroyXmlReader(QXmlStreamReader* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void adz(QXmlStreamReader* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool XmlHasError(QXmlStreamReader* p0);

	/// <summary>
	/// The token kind comes back directly as QXmlStreamReader.TokenType, so callers need no integer
	/// conversion.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QXmlStreamReader.TokenType XmlReadNext(QXmlStreamReader* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QXmlStreamAttributes* XmlAttributes(QXmlStreamReader* p0, QXmlStreamAttributes* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QString* XmlReadElementText(QXmlStreamReader* p0, QString* p1);

	/// <summary>
	/// p1 is caller storage for the QStringRef result. StringRefEquals can compare such a result
	/// with a QString, a QLatin1String or a byte string.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QStringRef* XmlName(QXmlStreamReader* p0, QStringRef* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QFile* CreateFile(QFile* p0, QString* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void DestroyFile(QFile* p0);

	/// <summary>
	/// The open-mode flags are passed by pointer. The InitFlags overloads for
	/// QIODevice.OpenModeFlag fill that 4-byte value from one flag, from another flag set, or with
	/// zero.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool OpenFile(QFile* p0, QFlags<QIODevice.OpenModeFlag>* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void CloseFile(QFile* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

	/// <summary>
	/// DestroyString calls this one-argument delete when bit 0 of its flag is set. The two-argument
	/// overload further down does nothing.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void delete(void* p0);

	/// <summary>
	/// FreeListData frees the list block with this only after AtomicIntEquals on the block's
	/// counter with 0 returns true.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void qFree(void* p0);

	/// <summary>
	/// aej through aer all take the QXmlStreamWriter at p0 as their ThisCall instance. aej also
	/// takes a QIODevice, and the others take a bool, one or two QString pointers, or nothing
	/// further.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QXmlStreamWriter* aej(QXmlStreamWriter* p0, QIODevice* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void aek(QXmlStreamWriter* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void ael(QXmlStreamWriter* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void aem(QXmlStreamWriter* p0, QString* p1, QString* p2);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void aen(QXmlStreamWriter* p0, QString* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void aeo(QXmlStreamWriter* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void aep(QXmlStreamWriter* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void aeq(QXmlStreamWriter* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void aer(QXmlStreamWriter* p0, QString* p1);

	/// <summary>
	/// Cdecl with three raw pointers and an int. The pointers pass through without marshaling.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void aes(void* p0);

	/// <summary>
	/// This InitString overload takes QChar by value, while the others take pointers.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QString* InitString(QString* p0, QChar p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QString* AppendToString(QString* p0, QString* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QString* aeu(QString* p0, sbyte* p1, int p2);

	/// <summary>
	/// p1 is a raw bool* rather than a U1-marshaled bool, so any write from the native side lands
	/// directly in the memory it points to.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe int StringToInt(QString* p0, bool* p1, int p2);

	/// <summary>
	/// The two aew overloads differ only in the type of p1: int here and uint further down. A uint
	/// argument therefore selects the other declaration.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QString* aew(QString* p0, int p1, int p2);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QString* aex(QLineEdit* p0, QString* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void aey(QLineEdit* p0, QString* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

	/// <summary>
	/// Both StringEquals overloads are Cdecl, so both operands travel as ordinary arguments.
	/// StringRefEquals calls them with its own two parameters swapped.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool StringEquals(QLatin1String* p0, QStringRef* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool StringEquals(QString* p0, QStringRef* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void* qMemSet(void* p0, int p1, uint p2);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QStringRef* XmlAttributeValue(QXmlStreamAttributes* p0, QStringRef* p1, QString* p2);

	/// <summary>
	/// AllocateVector calls this when AllocateVectorData returns null.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern void qBadAlloc();

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QObject* afa(QObject* p0, QObject* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void afb(QObject* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool afc(QObject* p0, sbyte* p1, QObject* p2, sbyte* p3, Qt.ConnectionType p4);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe int afd(QComboBox* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void afe(QComboBox* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool aff(QAbstractButton* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void afg(QAbstractButton* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void* memcpy(void* p0, void* p1, uint p2);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void afh(QByteArray* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe sbyte* afi(QByteArray* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe sbyte* afj(QByteArray* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QByteArray* afk(QByteArray* p0, QByteArray* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QByteArray* afl(QByteArray* p0, sbyte* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QByteArray* afl(QByteArray* p0, QByteArray* p1);

	/// <summary>
	/// This InitString overload takes a QByteArray pointer as the source.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QString* InitString(QString* p0, QByteArray* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QString* GetPlainText(QTextEdit* p0, QString* p1);

	/// <summary>
	/// The EE_ and ES_ declarations pass engine objects as void* handles that managed code never
	/// dereferences. They return ints, enums, floats or further handles.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe int EE_EmoEngineEventGetEmoState(void* p0, void* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe int EE_EngineGetNextEvent(void* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe EE_ExpressivAlgo_enum ES_ExpressivGetLowerFaceAction(void* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe float ES_ExpressivGetLowerFaceActionPower(void* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void afn(QString* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void* EE_EmoEngineEventCreate();

	/// <summary>
	/// EE_GetSecurityCode returns a double. EE_CheckSecurityCode further down takes a double and
	/// returns a one-byte bool.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern double EE_GetSecurityCode();

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void EE_EmoStateFree(void* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern int EE_EngineClearEventQueue(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe int ES_ExpressivIsBlink(void* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe EE_Event_enum EE_EmoEngineEventGetType(void* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe int ES_ExpressivIsLookingRight(void* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool FileExists(QFile* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern int EE_EngineDisconnect();

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe int EE_EngineConnect(sbyte* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe EE_ExpressivAlgo_enum ES_ExpressivGetUpperFaceAction(void* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern bool EE_CheckSecurityCode(double p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void EE_EmoEngineEventFree(void* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void* EE_EmoStateCreate();

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void afp(QString* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QString* afq(QString* p0, QString* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QByteArray* afr(QString* p0, QByteArray* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QString* aew(QString* p0, uint p1, int p2);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern double fmod(double p0, double p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe float ES_ExpressivGetUpperFaceActionPower(void* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern int EE_CognitivSetActiveActions(uint p0, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe int ES_ExpressivIsLeftWink(void* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QByteArray* afk(QByteArray* p0, sbyte* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe EE_CognitivAction_enum ES_CognitivGetCurrentAction(void* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe int ES_ExpressivIsRightWink(void* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe int ES_ExpressivIsLookingLeft(void* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QThread* CreateThread(QThread* p0, QObject* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void DestroyThread(QThread* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void afu(QThread* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void afv(QThread* p0);

	/// <summary>
	/// SleepMilliseconds is Cdecl, while Sleep further down is StdCall. Both take one uint.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern void SleepMilliseconds(uint p0);

	/// <summary>
	/// p1 is a uint* that the native side can write through. It is separate from the int return
	/// value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe int EE_EmoEngineEventGetUserId(void* p0, uint* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe float ES_CognitivGetCurrentActionPower(void* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void* EE_ProfileEventCreate();

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe int EE_LoadUserProfile(uint p0, sbyte* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void ShowWidget(QWidget* p0);

	/// <summary>
	/// The argument count is passed as an int* and the arguments as sbyte**, so the native side
	/// holds both addresses and can change the count. The memory behind both must stay valid for as
	/// long as the application object exists.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QApplication* CreateApplication(QApplication* p0, int* p1, sbyte** p2, int p3);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void DestroyApplication(QApplication* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern int ExecApplication();

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool agb(QString* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool agc(QString* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QSize* agd(QSize* p0);

	/// <summary>
	/// agd has two overloads: one takes only the QSize storage, and the other takes two extra ints.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QSize* agd(QSize* p0, int p1, int p2);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QRect* age(QRect* p0, int p1, int p2, int p3, int p4);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void agf(QFont* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QSizePolicy* agg(QSizePolicy* p0, QSizePolicy.Policy p1, QSizePolicy.Policy p2);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void agh(QSizePolicy* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool agi(QSizePolicy* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void agj(QSizePolicy* p0, byte p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void agk(QSizePolicy* p0, byte p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void agl(QWidget* p0, QSize* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void agm(QWidget* p0, int p1, int p2);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QAction* agn(QAction* p0, QObject* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void ago(QAction* p0, QString* p1);

	/// <summary>
	/// The window flags are passed by pointer. The InitFlags overload for Qt.WindowType that takes
	/// void** yields a zero flag set that can be passed here.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QMainWindow* CreateMainWindow(QMainWindow* p0, QWidget* p1, QFlags<Qt.WindowType>* p2);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void DestroyMainWindow(QMainWindow* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void agr(QMainWindow* p0, QMenuBar* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void ags(QMainWindow* p0, QStatusBar* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void SetCentralWidget(QMainWindow* p0, QWidget* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QLabel* CreateLabel(QLabel* p0, QWidget* p1, QFlags<Qt.WindowType>* p2);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void agv(QLabel* p0, Qt.TextFormat p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void SetLabelAlignment(QLabel* p0, QFlags<Qt.AlignmentFlag>* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void agx(QLabel* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void agy(QLabel* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void agz(QLabel* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void aha(QLabel* p0, QPixmap* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QWidget* CreateWidget(QWidget* p0, QWidget* p1, QFlags<Qt.WindowType>* p2);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void ahc(QWidget* p0, QFont* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void ahd(QWidget* p0, QString* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void ahe(QWidget* p0, QIcon* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void ahf(QWidget* p0, QRect* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QSizePolicy* ahg(QWidget* p0, QSizePolicy* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void ahh(QWidget* p0, QSizePolicy p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void ahi(QWidget* p0, QAction* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void ahj(QWidget* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QCheckBox* ahk(QCheckBox* p0, QWidget* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QKeySequence* ahl(QKeySequence* p0, QString* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void ahm(QKeySequence* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QShortcut* ahn(QShortcut* p0, QKeySequence* p1, QWidget* p2, sbyte* p3, sbyte* p4, Qt.ShortcutContext p5);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QPixmap* aho(QPixmap* p0, QString* p1, sbyte* p2, QFlags<Qt.ImageConversionFlag>* p3);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void ahp(QPixmap* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QPushButton* ahq(QPushButton* p0, QWidget* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QString* ahr(QMetaObject* p0, QString* p1, sbyte* p2, sbyte* p3);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void ahs(QObject* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QToolButton* aht(QToolButton* p0, QWidget* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QString* ahu(QString* p0, sbyte* p1, int p2);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QString* ahv(QString* p0, sbyte* p1, sbyte* p2, sbyte* p3, QCoreApplication.Encoding p4);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QString* ahw(QString* p0, QWidget* p1, QString* p2, QString* p3, QString* p4, QString* p5, QFlags<QFileDialog.Option>* p6);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QIcon* ahx(QIcon* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void ahy(QIcon* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void ahz(QIcon* p0, QString* p1, QSize* p2, QIcon.Mode p3, QIcon.State p4);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QLineEdit* aia(QLineEdit* p0, QWidget* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void aib(QLineEdit* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QStatusBar* aic(QStatusBar* p0, QWidget* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QMenuBar* aid(QMenuBar* p0, QWidget* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QRadioButton* aie(QRadioButton* p0, QWidget* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QTabWidget* aif(QTabWidget* p0, QWidget* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe int aig(QTabWidget* p0, QWidget* p1, QString* p2);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void aih(QTabWidget* p0, int p1, QString* p2);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe int aii(QTabWidget* p0, QWidget* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void aij(QTabWidget* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QMenu* aik(QMenu* p0, QWidget* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QAction* ail(QMenu* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void aim(QMenu* p0, QString* p1);

	/// <summary>
	/// p1 is an int* that the native side can write through.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QListData.Data* DetachGrowList(QListData* p0, int* p1, int p2);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void** aio(QListData* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void aip(QFrame* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QFont* aiq(QFont* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void air(QFont* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void ais(QFont* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void ait(QFont* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void aiu(QFont* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

	/// <summary>
	/// BeginSession calls this with InheritPriority right after StartThread.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void SetThreadPriority(QThread* p0, QThread.Priority p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QString* aiw(QObject* p0, QString* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void SetObjectName(QObject* p0, QString* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QTextEdit* CreateTextEdit(QTextEdit* p0, QWidget* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void aiz(QTextEdit* p0, QFlags<QTextEdit.AutoFormattingFlag>* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void SetPlainText(QTextEdit* p0, QString* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QComboBox* ajb(QComboBox* p0, QWidget* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void ajc(QComboBox* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void ajd(QComboBox* p0, int p1, QStringList* p2);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void aje(QComboBox* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void ajf(QAbstractButton* p0, QString* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe QGroupBox* ajg(QGroupBox* p0, QWidget* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void ajh(QGroupBox* p0, QString* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe int strcmp(sbyte* p0, sbyte* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void aji(QObject* p0, QMetaObject* p1, int p2, void** p3);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void* ajj(QObject* p0, sbyte* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe int ajk(QObject* p0, QMetaObject.Call p1, int p2, void** p3);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void* ajl(QThread* p0, sbyte* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe int ajm(QThread* p0, QMetaObject.Call p1, int p2, void** p3);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void* ajn(QMainWindow* p0, sbyte* p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
	public static extern unsafe int ajo(QMainWindow* p0, QMetaObject.Call p1, int p2, void** p3);

	/// <summary>
	/// qRegisterResourceData and qUnregisterResourceData each take an int and three byte tables and
	/// return a one-byte bool.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool qUnregisterResourceData(int p0, byte* p1, byte* p2, byte* p3);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	[return: MarshalAs(UnmanagedType.U1)]
	public static extern unsafe bool qRegisterResourceData(int p0, byte* p1, byte* p2, byte* p3);

	/// <summary>
	/// Same native-body form as _WinMainCRTStartup: Unmanaged with PreserveSig and no DllImport.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern unsafe void* _getFiberPtrId();

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern void _amsg_exit(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
	public static extern void __security_init_cookie();

	/// <summary>
	/// StdCall, unlike the Cdecl SleepMilliseconds declared above.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.StdCall, EntryPoint = "", SetLastError = true)]
	public static extern void Sleep(uint p0);

	/// <summary>
	/// Initialize calls the two-argument form with the text read back through GetHandleString. The
	/// second argument is the caught exception, or null for a throw that is not an Exception.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern void ThrowModuleLoadException(string p0, Exception p1);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern void ThrowModuleLoadException(string p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern void ajq();

	/// <summary>
	/// Cleanup calls this with the exception from Initialize and the one raised during cleanup. The
	/// second argument is null when the cleanup failure is not an Exception.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern void ThrowNestedModuleLoadException(Exception p0, Exception p1);

	/// <summary>
	/// InitializeUninitializer registers DomainUnload through this call.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern void RegisterModuleUninitializer(EventHandler p0);

	/// <summary>
	/// UninitializeDefaultDomain calls this only while DidNativeStartup is set.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern void _cexit();

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern void terminate();

	/// <summary>
	/// _initatexit_m and _initatexit_app_domain store their block address through this call. The
	/// begin pointers therefore hold an encoded value and must go through _decode_pointer before
	/// use.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void* _encode_pointer(void* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void* _decode_pointer(void* p0);

	[MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("", CallingConvention = CallingConvention.Cdecl, EntryPoint = "", SetLastError = true)]
	public static extern unsafe void* _encoded_null();

	/// <summary>
	/// DomainUnload swaps this to 1 with Interlocked.Exchange, and only the call that finds 0 runs
	/// the exit steps. InitExitSignaled sets it back to 0.
	/// </summary>
	[FixedAddressValueType]
	internal static int ExitSignaled;

	/// <summary>
	/// The four Progress.State fields (DefaultDomainState, UnloadState, RegistrationState and
	/// ShutdownState) are each set to Idle by their own Init method.
	/// </summary>
	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress.State DefaultDomainState;

	/// <summary>
	/// InitExitRequested sets this to false.
	/// </summary>
	[FixedAddressValueType]
	internal static bool ExitRequested;

	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress.State UnloadState;

	/// <summary>
	/// DomainUnload does nothing while this is 0. InitAppDomainExitEnabled sets it to 0.
	/// </summary>
	[FixedAddressValueType]
	internal static int AppDomainExitEnabled;

	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress.State RegistrationState;

	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress.State ShutdownState;

	/// <summary>
	/// Holds the encoded start of the 128-byte block allocated by _initatexit_app_domain. That
	/// method sets the end pointer below to the same value, so begin equal to end means the list
	/// has no entries yet.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitbegin_app_domain;

	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// Stays null until a lock is set up. GetLockHandle returns null while it is null, and
	/// AddLockReference clears it before it creates a new lock object.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe void* GcHandleToken;

	/// <summary>
	/// Counts InitializeLock calls not yet matched by RemoveLockReference. It is reset to 0 when a
	/// new lock object is created and then incremented.
	/// </summary>
	[FixedAddressValueType]
	internal static int NestingCount;

	/// <summary>
	/// The accessors call this before they compute an address. It has an empty body and changes
	/// nothing.
	/// </summary>
	internal static void qt_noop()
	{
	}

	/// <summary>
	/// Placement form: it returns _Where unchanged, so the object is built in memory the caller
	/// already owns and nothing is allocated.
	/// </summary>
	internal static unsafe void* @new(uint size, void* _Where)
	{
		return _Where;
	}

	/// <summary>
	/// Empty counterpart to the placement new above. It frees nothing, so memory given to that new
	/// must be released by its owner.
	/// </summary>
	internal static unsafe void delete(void* a, void* b)
	{
	}

	/// <summary>
	/// The arguments are passed to StringEquals in the reverse order of this method's parameters.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool StringRefEquals(QStringRef* s1, QString* s2)
	{
		return StringEquals(s2, s1);
	}

	/// <summary>
	/// Same swap as the QString overload. C# picks StringEquals(QLatin1String*, QStringRef*)
	/// because of the type of s2.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool StringRefEquals(QStringRef* s1, QLatin1String* s2)
	{
		return StringEquals(s2, s1);
	}

	/// <summary>
	/// A plain byte string has no StringEquals overload here, so this goes to
	/// qStringComparisonHelper and keeps the original order, with s1 first.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool StringRefEquals(QStringRef* s1, sbyte* s2)
	{
		return qStringComparisonHelper(s1, s2);
	}

	/// <summary>
	/// The epocManager setters write straight into the object's memory: the first, second and third
	/// action go to byte offsets 280, 284 and 288, and the frequency to 292. Any int is stored
	/// exactly as given, and the offsets must match the native layout of epocManager.
	/// </summary>
	internal static unsafe void SetFirstAction(epocManager* a, int action)
	{
		*(int*)((nint)a + 280) = action;
	}

	internal static unsafe void SetSecondAction(epocManager* a, int action)
	{
		*(int*)((nint)a + 284) = action;
	}

	internal static unsafe void SetThirdAction(epocManager* a, int action)
	{
		*(int*)((nint)a + 288) = action;
	}

	internal static unsafe void SetFrequency(epocManager* a, int freq)
	{
		*(int*)((nint)a + 292) = freq;
	}

	/// <summary>
	/// The int is divided by 10 in float and stored at offset 344. For example, tr = 7 stores 0.7
	/// and tr = 15 stores 1.5.
	/// </summary>
	internal static unsafe void SetThreshold(epocManager* a, int tr)
	{
		*(float*)((nint)a + 344) = (float)tr / 10f;
	}

	/// <summary>
	/// S, T, B and R occupy the four ints at offsets 300, 304, 308 and 312. These follow the
	/// frequency at 292.
	/// </summary>
	internal static unsafe void SetParameterS(epocManager* a, int s)
	{
		*(int*)((nint)a + 300) = s;
	}

	internal static unsafe void SetParameterT(epocManager* a, int t)
	{
		*(int*)((nint)a + 304) = t;
	}

	internal static unsafe void SetParameterB(epocManager* a, int b)
	{
		*(int*)((nint)a + 308) = b;
	}

	internal static unsafe void SetParameterR(epocManager* a, int r)
	{
		*(int*)((nint)a + 312) = r;
	}

	/// <summary>
	/// Only the single byte at offset 328 is read. Any nonzero value counts as active, so 1 and 255
	/// both give true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsActive(epocManager* a)
	{
		return *(byte*)((nint)a + 328) != 0;
	}

	/// <summary>
	/// Every InitFlags overload writes one 4-byte int at a and returns a. The SpecialName overloads
	/// copy the int from f, the enum overloads store the enum's numeric value, and the void**
	/// overloads store 0 whatever b is.
	/// </summary>
	[SpecialName]
	internal static unsafe QFlags<Qt.WindowType>* InitFlags(QFlags<Qt.WindowType>* a, QFlags<Qt.WindowType>* f)
	{
		*(int*)a = *(int*)f;
		return a;
	}

	internal static unsafe QFlags<Qt.WindowType>* InitFlags(QFlags<Qt.WindowType>* a, void** b)
	{
		*(int*)a = 0;
		return a;
	}

	[SpecialName]
	internal static unsafe QFlags<Qt.AlignmentFlag>* InitFlags(QFlags<Qt.AlignmentFlag>* a, QFlags<Qt.AlignmentFlag>* f)
	{
		*(int*)a = *(int*)f;
		return a;
	}

	[SpecialName]
	internal static unsafe QFlags<Qt.ImageConversionFlag>* InitFlags(QFlags<Qt.ImageConversionFlag>* a, QFlags<Qt.ImageConversionFlag>* f)
	{
		*(int*)a = *(int*)f;
		return a;
	}

	[SpecialName]
	internal static unsafe QFlags<QIODevice.OpenModeFlag>* InitFlags(QFlags<QIODevice.OpenModeFlag>* a, QFlags<QIODevice.OpenModeFlag>* f)
	{
		*(int*)a = *(int*)f;
		return a;
	}

	/// <summary>
	/// The enum is cast directly, so a combined value such as two OR-ed flags passes through as one
	/// int.
	/// </summary>
	internal static unsafe QFlags<QIODevice.OpenModeFlag>* InitFlags(QFlags<QIODevice.OpenModeFlag>* a, QIODevice.OpenModeFlag f)
	{
		*(int*)a = (int)f;
		return a;
	}

	[SpecialName]
	internal static unsafe QFlags<QTextEdit.AutoFormattingFlag>* InitFlags(QFlags<QTextEdit.AutoFormattingFlag>* a, QFlags<QTextEdit.AutoFormattingFlag>* f)
	{
		*(int*)a = *(int*)f;
		return a;
	}

	/// <summary>
	/// Releases the vector whose header pointer is stored in the first int of a. A null header is
	/// skipped. DestroyVectorData runs only when AtomicIntDeref on the header's counter returns
	/// false.
	/// </summary>
	internal static unsafe void ReleaseVector(QVector<QString>* a)
	{
		// The header address is kept as a 32-bit int in the first field of the container. These
		// reads therefore assume 4-byte pointers, as do the 4-byte element slots used throughout.
		if (*(int*)a != 0 && !AtomicIntDeref((QBasicAtomicInt*)*(int*)a))
		{
			DestroyVectorData(a, *(int*)a);
		}
	}

	internal static unsafe QFlags<QIODevice.OpenModeFlag>* InitFlags(QFlags<QIODevice.OpenModeFlag>* a, void** b)
	{
		*(int*)a = 0;
		return a;
	}

	/// <summary>
	/// Returns a pointer to the larger value, not the value itself. On a tie, such as 3 and 3, it
	/// returns a.
	/// </summary>
	internal static unsafe int* MaxOf(int* a, int* b)
	{
		return (*a >= *b) ? a : b;
	}

	internal static unsafe int* MinOf(int* a, int* b)
	{
		// On a tie MinOf returns b, the opposite of MaxOf, so the two give different pointers for
		// equal values.
		return (*a >= *b) ? b : a;
	}

	/// <summary>
	/// Same release pattern for list data. A null pointer is skipped, and the nodes and storage are
	/// freed only when AtomicIntDeref returns false.
	/// </summary>
	internal static unsafe void ReleaseList(QList<QString>* a)
	{
		if (*(int*)a != 0 && !AtomicIntDeref((QBasicAtomicInt*)*(int*)a))
		{
			FreeListData(a, (QListData.Data*)*(int*)a);
		}
	}

	/// <summary>
	/// Element i sits at header + 16 + 4i, so i = 3 is at header + 28. Unlike VectorElementAt, this
	/// reads the header pointer at a without running DetachVector first.
	/// </summary>
	internal static unsafe QString* VectorAt(QVector<QString>* a, int i)
	{
		qt_noop();
		return (QString*)(*(int*)a + 16 + i * 4);
	}

	/// <summary>
	/// ReleaseString always runs. The memory is deleted only when bit 0 of b is set. The pointer is
	/// returned even after it has been deleted, so the caller must not use it in that case.
	/// </summary>
	internal static unsafe void* DestroyString(QString* a, uint b)
	{
		// ReleaseString runs before delete, so the string is released while its storage is still
		// valid.
		ReleaseString(a);
		if ((b & 1) != 0)
		{
			// Only one pointer is passed, so the one-argument extern delete runs, not the empty
			// two-argument overload.
			delete(a);
		}
		return a;
	}

	/// <summary>
	/// The pointer cancels out, so this returns 20 for any a. AllocateVector adds (alloc - 1) * 4
	/// to it. For alloc = 5 that gives 36 bytes: the 16-byte offset of the first element plus five
	/// 4-byte slots.
	/// </summary>
	internal static unsafe int VectorHeaderSize(QVector<QString>* a)
	{
		return (int)((nint)a + 20 - (nint)a);
	}

	/// <summary>
	/// Forwards the block and its alignment unchanged to FreeVectorData.
	/// </summary>
	internal static unsafe void FreeVector(QVectorTypedData<QString>* x, int alignment)
	{
		FreeVectorData((QVectorData*)x, alignment);
	}

	/// <summary>
	/// Nodes sit in 4-byte slots that start 20 bytes into the data block. The begin and end indexes
	/// are read from offsets 8 and 12. For example, begin 2 and end 5 destroy the nodes at d+28,
	/// d+32 and d+36. The block itself goes to qFree only when AtomicIntEquals on its counter with
	/// 0 returns true.
	/// </summary>
	internal static unsafe void FreeListData(QList<QString>* a, QListData.Data* d)
	{
		DestroyNodes(a, (QList<QString>.Node*)((nint)d + 20 + *(int*)((nint)d + 8) * 4), (QList<QString>.Node*)((nint)d + 20 + *(int*)((nint)d + 12) * 4));
		if (AtomicIntEquals((QBasicAtomicInt*)d, 0))
		{
			qFree(d);
		}
	}

	/// <summary>
	/// Walks from the end back to from, so nodes are released from last to first, and nothing
	/// happens when from equals to. For example, from = d+28 and to = d+40 release d+36, d+32 and
	/// d+28 in that order.
	/// </summary>
	internal static unsafe void DestroyNodes(QList<QString>* a, QList<QString>.Node* from, QList<QString>.Node* to)
	{
		while (from != to)
		{
			// to points one past the last node, so it steps back 4 bytes before each release.
			to = (QList<QString>.Node*)((nint)to - 4);
			// Flag 0 runs ReleaseString on the string without deleting the slot, because the slot memory
			// belongs to the list block.
			DestroyString((QString*)to, 0u);
		}
	}

	internal static unsafe QVectorData* AllocateVector(QVector<QString>* a, int alloc)
	{
		// For alloc = 1 the request is 20 bytes. For alloc = 0 it is 16, only the space before the
		// first element.
		QVectorData* ptr = AllocateVectorData(VectorHeaderSize(a) + (alloc - 1) * 4, VectorAlignment(a));
		if (ptr == null)
		{
			qBadAlloc();
		}
		return ptr;
	}

	/// <summary>
	/// Fills the five labels at offsets 256, 260, 264, 268 and 272 with a window of five strings
	/// from the vector at 252. The window is centred on the index at 276, so the middle label at
	/// 264 shows that index, and near either end it wraps around. The branches are tested in order,
	/// so when 1 also equals size - 2, as with three elements, the index-1 branch wins. Every
	/// lookup goes through VectorElementAt, which runs DetachVector first.
	/// </summary>
	internal static unsafe void UpdateLabels(epocManager* a)
	{
		// At index 0 the two left labels wrap to the last two elements, found through VectorSize minus
		// 2 and VectorSize minus 1. For example, if VectorSize gives 26, they show elements 24 and 25,
		// then 0, 1 and 2.
		if (*(int*)((nint)a + 276) == 0)
		{
			SetLabelText((QLabel*)*(int*)((nint)a + 256), VectorElementAt((QVector<QString>*)((nint)a + 252), VectorSize((QVector<QString>*)((nint)a + 252)) - 2));
			SetLabelText((QLabel*)*(int*)((nint)a + 260), VectorElementAt((QVector<QString>*)((nint)a + 252), VectorSize((QVector<QString>*)((nint)a + 252)) - 1));
			SetLabelText((QLabel*)*(int*)((nint)a + 264), VectorElementAt((QVector<QString>*)((nint)a + 252), *(int*)((nint)a + 276) + 0));
			SetLabelText((QLabel*)*(int*)((nint)a + 268), VectorElementAt((QVector<QString>*)((nint)a + 252), *(int*)((nint)a + 276) + 1));
			SetLabelText((QLabel*)*(int*)((nint)a + 272), VectorElementAt((QVector<QString>*)((nint)a + 252), *(int*)((nint)a + 276) + 2));
		}
		else if (*(int*)((nint)a + 276) == 1)
		{
			// At index 1 only the leftmost label wraps. With size 26 the labels show 25, 0, 1, 2
			// and 3.
			SetLabelText((QLabel*)*(int*)((nint)a + 256), VectorElementAt((QVector<QString>*)((nint)a + 252), VectorSize((QVector<QString>*)((nint)a + 252)) - 1));
			SetLabelText((QLabel*)*(int*)((nint)a + 260), VectorElementAt((QVector<QString>*)((nint)a + 252), *(int*)((nint)a + 276) - 1));
			SetLabelText((QLabel*)*(int*)((nint)a + 264), VectorElementAt((QVector<QString>*)((nint)a + 252), *(int*)((nint)a + 276) + 0));
			SetLabelText((QLabel*)*(int*)((nint)a + 268), VectorElementAt((QVector<QString>*)((nint)a + 252), *(int*)((nint)a + 276) + 1));
			SetLabelText((QLabel*)*(int*)((nint)a + 272), VectorElementAt((QVector<QString>*)((nint)a + 252), *(int*)((nint)a + 276) + 2));
		}
		else if (*(int*)((nint)a + 276) == VectorSize((QVector<QString>*)((nint)a + 252)) - 2)
		{
			// At size - 2 only the rightmost label wraps, to element 0. With size 26 and index 24
			// the labels show 22, 23, 24, 25 and 0.
			SetLabelText((QLabel*)*(int*)((nint)a + 256), VectorElementAt((QVector<QString>*)((nint)a + 252), *(int*)((nint)a + 276) - 2));
			SetLabelText((QLabel*)*(int*)((nint)a + 260), VectorElementAt((QVector<QString>*)((nint)a + 252), *(int*)((nint)a + 276) - 1));
			SetLabelText((QLabel*)*(int*)((nint)a + 264), VectorElementAt((QVector<QString>*)((nint)a + 252), *(int*)((nint)a + 276) + 0));
			SetLabelText((QLabel*)*(int*)((nint)a + 268), VectorElementAt((QVector<QString>*)((nint)a + 252), *(int*)((nint)a + 276) + 1));
			SetLabelText((QLabel*)*(int*)((nint)a + 272), VectorElementAt((QVector<QString>*)((nint)a + 252), 0));
		}
		else if (*(int*)((nint)a + 276) == VectorSize((QVector<QString>*)((nint)a + 252)) - 1)
		{
			// At the last index the two right labels wrap to 0 and 1. With size 26 and index 25
			// the labels show 23, 24, 25, 0 and 1.
			SetLabelText((QLabel*)*(int*)((nint)a + 256), VectorElementAt((QVector<QString>*)((nint)a + 252), *(int*)((nint)a + 276) - 2));
			SetLabelText((QLabel*)*(int*)((nint)a + 260), VectorElementAt((QVector<QString>*)((nint)a + 252), *(int*)((nint)a + 276) - 1));
			SetLabelText((QLabel*)*(int*)((nint)a + 264), VectorElementAt((QVector<QString>*)((nint)a + 252), *(int*)((nint)a + 276) + 0));
			SetLabelText((QLabel*)*(int*)((nint)a + 268), VectorElementAt((QVector<QString>*)((nint)a + 252), 0));
			SetLabelText((QLabel*)*(int*)((nint)a + 272), VectorElementAt((QVector<QString>*)((nint)a + 252), 1));
		}
		else
		{
			// Every other index needs no wrap and shows index - 2 through index + 2. For example,
			// index 10 shows elements 8 to 12.
			SetLabelText((QLabel*)*(int*)((nint)a + 256), VectorElementAt((QVector<QString>*)((nint)a + 252), *(int*)((nint)a + 276) - 2));
			SetLabelText((QLabel*)*(int*)((nint)a + 260), VectorElementAt((QVector<QString>*)((nint)a + 252), *(int*)((nint)a + 276) - 1));
			SetLabelText((QLabel*)*(int*)((nint)a + 264), VectorElementAt((QVector<QString>*)((nint)a + 252), *(int*)((nint)a + 276) + 0));
			SetLabelText((QLabel*)*(int*)((nint)a + 268), VectorElementAt((QVector<QString>*)((nint)a + 252), *(int*)((nint)a + 276) + 1));
			SetLabelText((QLabel*)*(int*)((nint)a + 272), VectorElementAt((QVector<QString>*)((nint)a + 252), *(int*)((nint)a + 276) + 2));
		}
	}

	/// <summary>
	/// Moves the centre back one step by passing -1 to MoveCentre. MoveNext passes +1.
	/// </summary>
	internal static unsafe void MovePrevious(epocManager* a)
	{
		MoveCentre(a, -1);
	}

	internal static unsafe void MoveNext(epocManager* a)
	{
		MoveCentre(a, 1);
	}

	internal static unsafe void SelectCurrent(epocManager* a)
	{
		TypeCentre(a);
	}

	/// <summary>
	/// One linear congruential step computed with fmod: (725 * b + 17) mod 524288. For b = 1 the
	/// result is 742, and for b = 1000 it is 725017 - 524288 = 200729. A non-negative b gives a
	/// result in [0, 524288). fmod keeps the sign of its first argument, so a negative 725 * b + 17
	/// gives a negative result. Feeding each result back in as b produces the sequence.
	/// </summary>
	internal static unsafe double NextRandom(epocManager* a, double b)
	{
		double num = 725.0;
		double num2 = 17.0;
		double x = 524288.0;
		return fmod(num * b + num2, x);
	}

	internal static unsafe QString* VectorElementAt(QVector<QString>* a, int i)
	{
		qt_noop();
		// Goes through VectorData, so DetachVector runs before the address is formed. Element i
		// sits at data + 4i.
		return (QString*)((nint)VectorData(a) + i * 4);
	}

	internal static unsafe QString* VectorData(QVector<QString>* a)
	{
		// The header pointer at a is read only after DetachVector returns, so any header that
		// DetachVectorHelper installs is the one used.
		DetachVector(a);
		return (QString*)(*(int*)a + 16);
	}

	/// <summary>
	/// DetachVectorHelper runs only when AtomicIntNotEquals returns true for the header's counter
	/// with argument 1.
	/// </summary>
	internal static unsafe void DetachVector(QVector<QString>* a)
	{
		if (AtomicIntNotEquals((QBasicAtomicInt*)*(int*)a, 1))
		{
			DetachVectorHelper(a);
		}
	}

	[SpecialName]
	internal static unsafe QFlags<QFileDialog.Option>* InitFlags(QFlags<QFileDialog.Option>* a, QFlags<QFileDialog.Option>* f)
	{
		*(int*)a = *(int*)f;
		return a;
	}

	/// <summary>
	/// The list is set up by InitList before the pointer is handed back, so it can be appended to
	/// immediately.
	/// </summary>
	internal static unsafe QStringList* InitStringList(QStringList* a)
	{
		InitList((QList<QString>*)a);
		return a;
	}

	/// <summary>
	/// Appends through AppendToList and returns the same list pointer, so calls can nest.
	/// AppendString(AppendString(l, x), y) adds x, then y.
	/// </summary>
	internal static unsafe QStringList* AppendString(QStringList* a, QString* str)
	{
		AppendToList((QList<QString>*)a, str);
		return a;
	}

	/// <summary>
	/// Forwards to ReleaseList, so a string list is released like any QList&lt;QString&gt;.
	/// </summary>
	internal static unsafe void ReleaseStringList(QStringList* a)
	{
		ReleaseList((QList<QString>*)a);
	}

	/// <summary>
	/// Order matters here. SetWidgetVisible is called with false on the widget at offset 248 (20 +
	/// 228), then StartThread runs on the thread at offset 264, and only after that is the thread
	/// priority set to InheritPriority.
	/// </summary>
	internal static unsafe void BeginSession(mindKeyboard* a)
	{
		SetWidgetVisible((QWidget*)*(int*)((nint)a + 20 + 228), false);
		StartThread((QThread*)*(int*)((nint)a + 264));
		SetThreadPriority((QThread*)*(int*)((nint)a + 264), QThread.Priority.InheritPriority);
	}

	/// <summary>
	/// Passes the int at offset 268 to ExitApplication. It is a plain value, not a pointer.
	/// </summary>
	internal static unsafe void EndSession(mindKeyboard* a)
	{
		ExitApplication(*(int*)((nint)a + 268));
	}

	internal static unsafe QFlags<Qt.AlignmentFlag>* InitFlags(QFlags<Qt.AlignmentFlag>* a, Qt.AlignmentFlag f)
	{
		*(int*)a = (int)f;
		return a;
	}

	internal static unsafe QFlags<Qt.ImageConversionFlag>* InitFlags(QFlags<Qt.ImageConversionFlag>* a, Qt.ImageConversionFlag f)
	{
		*(int*)a = (int)f;
		return a;
	}

	internal static unsafe QFlags<QFileDialog.Option>* InitFlags(QFlags<QFileDialog.Option>* a, void** b)
	{
		*(int*)a = 0;
		return a;
	}

	internal static unsafe QFlags<QTextEdit.AutoFormattingFlag>* InitFlags(QFlags<QTextEdit.AutoFormattingFlag>* a, QTextEdit.AutoFormattingFlag f)
	{
		*(int*)a = (int)f;
		return a;
	}

	/// <summary>
	/// Passes flag 0 to DestroyString, so the string is released but the node memory stays with the
	/// list block.
	/// </summary>
	internal static unsafe void DestroyNode(QList<QString>* a, QList<QString>.Node* n)
	{
		DestroyString((QString*)n, 0u);
	}

	/// <summary>
	/// Reads the first 4 bytes of the scoped pointer as the QObjectData address. Nothing is taken
	/// out of the scoped pointer.
	/// </summary>
	internal static unsafe QObjectData* GetObjectData(QScopedPointer<QObjectData>* a)
	{
		qt_noop();
		return (QObjectData*)*(int*)a;
	}

	/// <summary>
	/// Stores the result of qInitResources_mindkeyboard in
	/// qInitResources_mindkeyboard__init_variable__.
	/// </summary>
	internal static void InitResources()
	{
		qInitResources_mindkeyboard__init_variable__ = qInitResources_mindkeyboard();
	}

	/// <summary>
	/// Does no work and returns a as given. The call to qCleanupResources_mindkeyboard happens in
	/// RunResourceCleanup.
	/// </summary>
	internal static unsafe qCleanupResources_mindkeyboard__dest_class__* CreateResourceCleanup(qCleanupResources_mindkeyboard__dest_class__* a)
	{
		return a;
	}

	/// <summary>
	/// Calls qCleanupResources_mindkeyboard without reading anything from a.
	/// </summary>
	internal static unsafe void RunResourceCleanup(qCleanupResources_mindkeyboard__dest_class__* a)
	{
		qCleanupResources_mindkeyboard();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSafeForManagedCode()
	{
		// Returns true when __native_dllmain_reason is uint.MaxValue or when
		// __native_vcclrit_reason is not uint.MaxValue. Otherwise a dllmain reason of 0 or 1 gives
		// false, and any other value, such as 2, gives true.
		if (Module1.__native_dllmain_reason == uint.MaxValue)
		{
			return true;
		}
		if (Module1.__native_vcclrit_reason != uint.MaxValue)
		{
			return true;
		}
		return Module1.__native_dllmain_reason != 1u && Module1.__native_dllmain_reason != 0u;
	}

	internal static unsafe int KeepAliveCallback(void* cookie)
	{
		// Returns 0 for any cookie after a GC.KeepAlive call on a boxed constant.
		GC.KeepAlive(int.MaxValue);
		return 0;
	}

	/// <summary>
	/// Initialization is needed when the first condition (HasPerProcess true and
	/// InitializedPerProcess clear) holds. It is also needed when HasNative is true,
	/// InitializedNative is clear and native startup is still uninitialized.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool NeedsInitialization()
	{
		return (HasPerProcess() && !InitializedPerProcess) || (HasNative() && !InitializedNative && __native_startup_state == __enative_startup_state.uninitialized);
	}

	/// <summary>
	/// Each Init method below sets one shared static back to its start value: 0 for the counters,
	/// false for ExitRequested, and Idle for the four Progress.State fields.
	/// </summary>
	internal static void InitAppDomainExitEnabled()
	{
		AppDomainExitEnabled = 0;
	}

	internal static void InitExitSignaled()
	{
		ExitSignaled = 0;
	}

	internal static void InitExitRequested()
	{
		ExitRequested = false;
	}

	internal static void InitRegistrationState()
	{
		RegistrationState = CrtImplementationDetails.Progress.State.Idle;
	}

	internal static void InitUnloadState()
	{
		UnloadState = CrtImplementationDetails.Progress.State.Idle;
	}

	internal static void InitShutdownState()
	{
		ShutdownState = CrtImplementationDetails.Progress.State.Idle;
	}

	internal static void InitDefaultDomainState()
	{
		DefaultDomainState = CrtImplementationDetails.Progress.State.Idle;
	}

	/// <summary>
	/// The failure message is stored in the context before InitializeDefaultDomain runs, so an
	/// error raised by InitializeDefaultDomain reports this text.
	/// </summary>
	internal static unsafe void InitializeDefaultAppDomain(CrtImplementationDetails.LanguageSupport* RegistrationContext)
	{
		SetHandleString((gcroot<string>*)RegistrationContext, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		InitializeDefaultDomain();
	}

	/// <summary>
	/// Stores the registration failure text before RegisterModuleUninitializer runs, so a failure
	/// while DomainUnload is being registered reports that text.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe void InitializeUninitializer(CrtImplementationDetails.LanguageSupport* RegistrationContext)
	{
		SetHandleString((gcroot<string>*)RegistrationContext, "The C++ module failed to load during registration for the unload events.\n");
		RegisterModuleUninitializer(new EventHandler(DomainUnload));
	}

	internal static void RunAppExitCallback()
	{
		// Runs _app_exit_callback. Cleanup uses this wrapper, while DomainUnload calls
		// _app_exit_callback directly.
		_app_exit_callback();
	}

	/// <summary>
	/// Runs _exit_callback first, then clears InitializedPerProcess. _cexit runs and native startup
	/// is reset to uninitialized only when DidNativeStartup is set, and DidNativeStartup is cleared
	/// after that, so this step cannot repeat. InitializedNative is cleared last. Always returns 0.
	/// </summary>
	internal static unsafe int UninitializeDefaultDomain(void* cookie)
	{
		_exit_callback();
		InitializedPerProcess = false;
		if (DidNativeStartup)
		{
			_cexit();
			Module1.__native_startup_state = __enative_startup_state.uninitialized;
			DidNativeStartup = false;
		}
		// InitializedNative is cleared whether or not native startup ran.
		InitializedNative = false;
		return 0;
	}

	/// <summary>
	/// InitializeUninitializer binds this to domain unload. PrePrepareMethod and the reliability
	/// contract mark it for preparation as part of a constrained execution region. Its exit steps
	/// run at most once, and only when AppDomainExitEnabled is nonzero.
	/// </summary>
	[PrePrepareMethod, ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static void DomainUnload(object source, EventArgs arguments)
	{
		// Both conditions short-circuit: while AppDomainExitEnabled is 0 the Exchange is never
		// attempted, so ExitSignaled stays 0.
		if (AppDomainExitEnabled != 0 && Interlocked.Exchange(ref ExitSignaled, 1) == 0)
		{
			// The decrement happens before the exit callback, but ExitLastModule runs only after it, and
			// only for the caller that brought ModuleCount to zero.
			bool flag = Interlocked.Decrement(ref ModuleCount) == 0;
			_app_exit_callback();
			if (flag)
			{
				ExitLastModule();
			}
		}
	}

	/// <summary>
	/// Undoes the ModuleCount increment made by Initialize and runs the exit callback. Any
	/// exception raised here is combined with the original one through
	/// ThrowNestedModuleLoadException rather than replacing it.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success), DebuggerStepThrough]
	internal static unsafe void Cleanup(CrtImplementationDetails.LanguageSupport* RegistrationContext, Exception innerException)
	{
		// On the normal path ModuleCount drops by one and the exit callback runs. ExitLastModule
		// follows only when this decrement reached zero, for example going from 1 to 0 but not
		// from 2 to 1.
		try
		{
			bool flag = Interlocked.Decrement(ref ModuleCount) == 0;
			RunAppExitCallback();
			if (flag)
			{
				ExitLastModule();
			}
		}
		catch (Exception faultEx)
		{
			ThrowNestedModuleLoadException(innerException, faultEx);
		}
		catch
		{
			// The parameterless catch also sees thrown objects that do not derive from Exception.
			// They reach ThrowNestedModuleLoadException as null.
			ThrowNestedModuleLoadException(innerException, null);
		}
	}

	/// <summary>
	/// Sets the generic failure message first, then counts this module in ModuleCount, then runs
	/// RunStartupSteps. On failure, Cleanup runs only if the count was taken, and
	/// ThrowModuleLoadException then reports the stored message along with the exception.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success), DebuggerStepThrough]
	internal static unsafe void Initialize(CrtImplementationDetails.LanguageSupport* RegistrationContext)
	{
		// flag stays false until ModuleCount has been incremented, so a failure in SetHandleString
		// skips Cleanup and leaves the count alone.
		bool flag = false;
		// PrepareConstrainedRegions marks the following try as a constrained execution region. The
		// runtime prepares its catch and finally handlers before the try body runs.
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			SetHandleString((gcroot<string>*)RegistrationContext, "The C++ module failed to load.\n");
			// The increment sits in a finally block inside a constrained region. A thread abort
			// therefore cannot separate the increment from setting flag, which keeps ModuleCount and
			// Cleanup consistent.
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				Interlocked.Increment(ref ModuleCount);
				flag = true;
			}
			// A failure in RunStartupSteps is reported with the last message stored through
			// SetHandleString, so each step that sets its own text changes what gets reported.
			RunStartupSteps(RegistrationContext);
		}
		catch (Exception innerException)
		{
			if (flag)
			{
				Cleanup(RegistrationContext, innerException);
			}
			// The message comes from the handle, not from the exception. The caught exception is
			// passed as the inner one.
			ThrowModuleLoadException(GetHandleString((gcroot<string>*)RegistrationContext), innerException);
		}
		catch
		{
			if (flag)
			{
				Cleanup(RegistrationContext, null);
			}
			ThrowModuleLoadException(GetHandleString((gcroot<string>*)RegistrationContext), null);
		}
	}

	/// <summary>
	/// Treats the first field of the LanguageSupport as a gcroot&lt;string&gt; and allocates its
	/// handle. DestroyLanguageSupport frees that handle, and SetHandleString and GetHandleString
	/// work only between the two calls.
	/// </summary>
	internal static unsafe CrtImplementationDetails.LanguageSupport* CreateLanguageSupport(CrtImplementationDetails.LanguageSupport* x)
	{
		AllocateHandle((gcroot<string>*)x);
		return x;
	}

	internal static unsafe void DestroyLanguageSupport(CrtImplementationDetails.LanguageSupport* x)
	{
		FreeHandle((gcroot<string>*)x);
	}

	[DebuggerStepThrough]
	internal static unsafe gcroot<string>* AllocateHandle(gcroot<string>* x)
	{
		// GCHandle.Alloc(null) makes a Normal handle with no target, and SetHandleString fills in
		// the string later. The handle is stored in the first 4 bytes of x.
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(int*)x = (int)value.ToPointer();
		return x;
	}

	[DebuggerStepThrough]
	internal static unsafe void FreeHandle(gcroot<string>* x)
	{
		IntPtr value = new IntPtr(*(int*)x);
		GCHandle handle = (GCHandle)value;
		// After Free the stored int is zeroed. Converting a zero IntPtr back to GCHandle throws
		// InvalidOperationException, so any later Set or Get on this storage fails at once instead
		// of reaching a freed handle.
		handle.Free();
		*(int*)x = 0;
	}

	[DebuggerStepThrough]
	internal static unsafe gcroot<string>* SetHandleString(gcroot<string>* x, string t)
	{
		IntPtr value = new IntPtr(*(int*)x);
		GCHandle handle = (GCHandle)value;
		// Assigning Target replaces the previous string, which this handle then no longer holds.
		handle.Target = t;
		return x;
	}

	internal static unsafe string GetHandleString(gcroot<string>* x)
	{
		IntPtr value = new IntPtr(*(int*)x);
		GCHandle handle = (GCHandle)value;
		// The target is cast to string, so a handle holding any other object type throws
		// InvalidCastException here. A handle with no target yields null.
		return (string)handle.Target;
	}

	[DebuggerStepThrough]
	internal static unsafe ValueType GetLockHandle()
	{
		// GcHandleToken is turned back into a GCHandle with FromIntPtr and boxed as ValueType.
		// With no token the result is null.
		if (GcHandleToken != null)
		{
			IntPtr value = new IntPtr(GcHandleToken);
			return (ValueType)GCHandle.FromIntPtr(value);
		}
		return null;
	}

	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsLockInitialized()
	{
		// This depends only on GetLockObject returning a non-null object. EnterLock, ExitLock and
		// InitializeLock all use this same test.
		return GetLockObject() != null;
	}

	/// <summary>
	/// On the first use the lock object is created through SetLockObject and the nesting count is
	/// reset to 0. Every call, including the first, then adds one reference.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe void AddLockReference()
	{
		if (!IsLockInitialized())
		{
			object value = new object();
			// The token is cleared before SetLockObject runs, and NestingCount is reset only after
			// the object is in place.
			GcHandleToken = null;
			SetLockObject(value);
			NestingCount = 0;
		}
		// Runs on every call, so after the first InitializeLock the count is 1 and after a second
		// it is 2.
		NestingCount = NestingCount + 1;
	}

	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool EnterLock()
	{
		// With no lock object this returns false and locks nothing, and callers should call
		// ExitLock only after a true result. Monitor.Enter is reentrant, so the same thread may
		// enter more than once and must exit as many times.
		bool result = false;
		if (IsLockInitialized())
		{
			Monitor.Enter(GetLockObject());
			result = true;
		}
		return result;
	}

	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ExitLock()
	{
		// Monitor.Exit throws SynchronizationLockException when the calling thread does not hold
		// the lock. This call must therefore follow a successful EnterLock on the same thread.
		bool result = false;
		if (IsLockInitialized())
		{
			Monitor.Exit(GetLockObject());
			result = true;
		}
		return result;
	}

	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool InitializeLock()
	{
		// The result is true whenever AddLockReference left a lock object in place. _initatexit_m
		// and _initatexit_app_domain allocate their exit blocks only on true.
		AddLockReference();
		return IsLockInitialized();
	}

	/// <summary>
	/// Every InitializeLock must be matched by one call here. FreeLockObject runs when the count
	/// reaches zero, and an extra call drives the count negative.
	/// </summary>
	[DebuggerStepThrough]
	internal static void RemoveLockReference()
	{
		NestingCount = NestingCount - 1;
		if (NestingCount == 0)
		{
			FreeLockObject();
		}
	}

	[DebuggerStepThrough]
	internal static unsafe int _initatexit_m()
	{
		// The result stays 0 unless the lock is set up. The 128-byte block holds 32 slots of 4
		// bytes, which is why __exit_list_size is 32. Begin and end start equal, which means an
		// empty list. Marshal.AllocHGlobal throws OutOfMemoryException instead of returning zero.
		int result = 0;
		if (InitializeLock())
		{
			IntPtr block = Marshal.AllocHGlobal(128);
			__onexitbegin_m = (delegate*<void>*)_encode_pointer(block.ToPointer());
			__onexitend_m = __onexitbegin_m;
			__exit_list_size = 32u;
			result = 1;
		}
		return result;
	}

	[DebuggerStepThrough]
	internal static unsafe int _initatexit_app_domain()
	{
		// Same setup as _initatexit_m, but for the per-domain list. This returns 1 whether or not
		// InitializeLock succeeds, while _initatexit_m returns 0 on failure.
		if (InitializeLock())
		{
			IntPtr block = Marshal.AllocHGlobal(128);
			Module1.__onexitbegin_app_domain = (delegate*<void>*)_encode_pointer(block.ToPointer());
			// The end pointer starts equal to the encoded begin pointer, so the per-domain list
			// starts empty.
			Module1.__onexitend_app_domain = Module1.__onexitbegin_app_domain;
			Module1.__exit_list_size_app_domain = 32u;
		}
		return 1;
	}

	/// <summary>
	/// Resolves through the module that contains CrtImplementationDetails.ThisModule, so method
	/// tokens must come from that module.
	/// </summary>
	[DebuggerStepThrough]
	internal static ModuleHandle GetModuleHandle()
	{
		return typeof(CrtImplementationDetails.ThisModule).Module.ModuleHandle;
	}

	/// <summary>
	/// The function-pointer value is read as an int metadata token and resolved within this module
	/// to a RuntimeMethodHandle. Its entry address comes back as a callable pointer, so the token
	/// must name a method in this module.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe delegate*<void*> ResolveMethodToken(delegate*<void*> methodToken)
	{
		ModuleHandle moduleHandle = GetModuleHandle();
		RuntimeMethodHandle methodHandle = moduleHandle.ResolveMethodHandle((int)methodToken);
		IntPtr functionPointer = methodHandle.GetFunctionPointer();
		return (delegate*<void*>)functionPointer.ToPointer();
	}
}
