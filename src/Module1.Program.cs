using System;

internal partial class Module1
{
	/// <summary>
	/// The low-heap address of epocManager's vtable, whose first entry is run. Made by the first
	/// constructor.
	/// </summary>
	internal static int EpocManagerVtable;

	/// <summary>
	/// The epocManager constructor: a QThread child of the window that runs run, holding the symbols
	/// A to Z, the window's five row labels, centre index 0 and the default settings; then the row
	/// is shown.
	/// </summary>
	internal static unsafe epocManager* CreateEpocManager(epocManager* a, mindKeyboard* parent)
	{
		CreateThread((QThread*)a, (QObject*)parent);
		if (EpocManagerVtable == 0)
		{
			EpocManagerVtable = (int)@new(8u);
			*(delegate*<epocManager*, void>*)EpocManagerVtable = &run;
		}
		*(int*)a = EpocManagerVtable;
		QVector<QString>* symbols = (QVector<QString>*)((nint)a + 252);
		*(int*)symbols = NewVectorData(symbols, 26, 26);
		sbyte* letter = stackalloc sbyte[2];
		letter[1] = 0;
		for (int i = 0; i < 26; i++)
		{
			letter[0] = (sbyte)('A' + i);
			InitString((QString*)@new(4u, VectorAt(symbols, i)), letter);
		}
		for (int i = 0; i < 5; i++)
		{
			*(int*)((nint)a + 256 + i * 4) = *(int*)((nint)parent + 24 + i * 4);
		}
		*(int*)((nint)a + 276) = 0;
		SetFirstAction(a, (int)EE_ExpressivAlgo_enum.EXP_WINK_LEFT);
		SetSecondAction(a, (int)EE_ExpressivAlgo_enum.EXP_WINK_RIGHT);
		SetThirdAction(a, (int)EE_ExpressivAlgo_enum.EXP_BLINK);
		SetFrequency(a, 100);
		SetThreshold(a, 5);
		SetParameterS(a, 0);
		SetParameterT(a, 0);
		SetParameterB(a, 0);
		SetParameterR(a, 0);
		UpdateLabels(a);
		return a;
	}

	internal static unsafe void DestroyEpocManager(epocManager* a)
	{
		ReleaseVector((QVector<QString>*)((nint)a + 252));
		DestroyThread((QThread*)a);
	}

	/// <summary>
	/// The thread's body: it connects to the headset and answers its security code, and only past
	/// that check reads the headset while active. Then it disconnects and ends the window's session.
	/// </summary>
	internal static unsafe void run(epocManager* a)
	{
		mindKeyboard* window = ParentWindow(a);
		EE_EngineConnect(CString("Emotiv Systems-5"));
		if (EE_CheckSecurityCode(NextRandom(a, EE_GetSecurityCode())))
		{
			void* eEvent = EE_EmoEngineEventCreate();
			void* eState = EE_EmoStateCreate();
			*(byte*)((nint)a + 328) = 1;
			while (IsActive(a))
			{
				ReadHeadset(a, eEvent, eState);
				SleepMilliseconds((uint)*(int*)((nint)a + 292));
			}
			EE_EmoStateFree(eState);
			EE_EmoEngineEventFree(eEvent);
		}
		else
		{
			QString text;
			InitString(&text, CString("The security code was refused."));
			SetLabelText((QLabel*)*(int*)((nint)window + 48), &text);
			ReleaseString(&text);
		}
		EE_EngineDisconnect();
		EndSession(window);
	}

	/// <summary>
	/// The window's constructor: a QMainWindow whose ui holds, in the central widget at 20, the
	/// five centred row labels (24..40), the text area (44), the status label (48) and the settings
	/// panel (248). Then its epocManager goes to 264, 0 to 268, and the settings are read.
	/// </summary>
	internal static unsafe mindKeyboard* CreateMindKeyboard(mindKeyboard* a)
	{
		QFlags<Qt.WindowType> flags;
		CreateMainWindow((QMainWindow*)a, null, InitFlags(&flags, (void**)null));
		QWidget* central = (QWidget*)@new(20u);
		CreateWidget(central, (QWidget*)a, InitFlags(&flags, (void**)null));
		SetupWidget(a, 20, central, "centralWidget");
		for (int i = 0; i < 5; i++)
		{
			QLabel* label = (QLabel*)@new(20u);
			CreateLabel(label, central, InitFlags(&flags, (void**)null));
			QFlags<Qt.AlignmentFlag> alignment;
			SetLabelAlignment(label, InitFlags(&alignment, Qt.AlignmentFlag.AlignCenter));
			SetupWidget(a, 24 + i * 4, label, "rowLabel" + (i + 1));
		}
		QTextEdit* textArea = (QTextEdit*)@new(20u);
		CreateTextEdit(textArea, central);
		SetupWidget(a, 44, textArea, "textArea");
		QLabel* status = (QLabel*)@new(20u);
		CreateLabel(status, central, InitFlags(&flags, (void**)null));
		SetupWidget(a, 48, status, "statusLabel");
		QWidget* panel = (QWidget*)@new(20u);
		CreateWidget(panel, central, InitFlags(&flags, (void**)null));
		SetupWidget(a, 248, panel, "settingsPanel");
		SetCentralWidget((QMainWindow*)a, central);
		*(int*)((nint)a + 264) = (int)CreateEpocManager((epocManager*)@new(348u), a);
		*(int*)((nint)a + 268) = 0;
		LoadSettings(a);
		return a;
	}

	/// <summary>
	/// Names a widget of the ui and keeps it at the given offset of the window.
	/// </summary>
	internal static unsafe void SetupWidget(mindKeyboard* a, int offset, void* widget, string name)
	{
		QString objectName;
		InitString(&objectName, CString(name));
		SetObjectName((QObject*)widget, &objectName);
		ReleaseString(&objectName);
		*(int*)((nint)a + offset) = (int)widget;
	}

	/// <summary>
	/// The window's destructor: its epocManager is deleted, then the QMainWindow and its widgets.
	/// </summary>
	internal static unsafe void DestroyMindKeyboard(mindKeyboard* a)
	{
		epocManager* manager = (epocManager*)*(int*)((nint)a + 264);
		DestroyEpocManager(manager);
		delete(manager);
		DestroyMainWindow((QMainWindow*)a);
	}

	/// <summary>
	/// The program: the application, the window shown and its session begun, then the event loop
	/// until the session ends. The window and the application are deleted; exec's result is the
	/// exit code.
	/// </summary>
	internal static unsafe int main(int argc, sbyte** argv)
	{
		QApplication* application = (QApplication*)@new(8u);
		CreateApplication(application, &argc, argv, 0x040807);
		mindKeyboard* window = CreateMindKeyboard((mindKeyboard*)@new(272u));
		ShowWidget((QWidget*)window);
		BeginSession(window);
		int result = ExecApplication();
		DestroyMindKeyboard(window);
		delete(window);
		DestroyApplication(application);
		delete(application);
		return result;
	}

	/// <summary>
	/// The entry point: the program's name and its arguments go to main as argc and argv.
	/// </summary>
	internal static unsafe int Main(string[] args)
	{
		sbyte** argv = stackalloc sbyte*[args.Length + 2];
		argv[0] = CString(AppDomain.CurrentDomain.FriendlyName);
		for (int i = 0; i < args.Length; i++)
		{
			argv[i + 1] = CString(args[i]);
		}
		argv[args.Length + 1] = null;
		return main(args.Length + 1, argv);
	}
}
