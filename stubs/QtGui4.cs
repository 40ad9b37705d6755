// Stand-in for Qt 4's QtGui library (QtGui4.dll): the types the module names, and the application,
// window, widget, label and text area members it calls. There is no screen: each time a shown
// window's label or text area changes, or the window is shown, the window's visible texts are
// printed as one line on standard output.
using System;
using System.Linq;
using System.Threading;

internal struct QLabel
{
}

internal struct QWidget
{
}

internal struct QLineEdit
{
}

internal struct QComboBox
{
}

internal struct QAbstractButton
{
}

internal struct QTextEdit
{
	internal enum AutoFormattingFlag
	{
	}
}

internal struct QApplication
{
}

internal struct QFont
{
}

internal struct QSizePolicy
{
	internal enum Policy
	{
	}
}

internal struct QAction
{
}

internal struct QMainWindow
{
}

internal struct QMenuBar
{
}

internal struct QStatusBar
{
}

internal struct QPixmap
{
}

internal struct QIcon
{
	internal enum Mode
	{
	}

	internal enum State
	{
	}
}

internal struct QCheckBox
{
}

internal struct QKeySequence
{
}

internal struct QShortcut
{
}

internal struct QPushButton
{
}

internal struct QToolButton
{
}

internal struct QRadioButton
{
}

internal struct QTabWidget
{
}

internal struct QMenu
{
}

internal struct QFrame
{
}

internal struct QGroupBox
{
}

internal struct QFileDialog
{
	internal enum Option
	{
	}
}

internal static unsafe class QtGui4
{
	/// <summary>
	/// A widget without a parent is a window, hidden until it is shown.
	/// </summary>
	private static void Widget(void* o, void* parent, string kind)
	{
		QtCore4.Construct(o, parent, kind).Visible = parent != null;
	}

	private static IntPtr Window(IntPtr o)
	{
		while (QtCore4.Parent(o) != IntPtr.Zero)
		{
			o = QtCore4.Parent(o);
		}
		return o;
	}

	private static bool IsVisible(IntPtr o)
	{
		for (; o != IntPtr.Zero; o = QtCore4.Parent(o))
		{
			if (!QtCore4.Objects[o].Visible)
			{
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// Prints the visible texts of o's window, in the order their widgets were made, when o is
	/// visible.
	/// </summary>
	private static void Changed(void* o)
	{
		lock (QtCore4.Lock)
		{
			IntPtr window = Window((IntPtr)o);
			if (IsVisible((IntPtr)o))
			{
				Console.WriteLine(string.Join(" | ", QtCore4.Objects
					.Where(e => !e.Value.Deleted && (e.Value.Kind == "QLabel" || e.Value.Kind == "QTextEdit") && e.Value.Text.Length > 0 && Window(e.Key) == window && IsVisible(e.Key))
					.OrderBy(e => e.Value.Order).Select(e => e.Value.Text)));
			}
		}
	}

	private static void SetText(void* o, QString* text)
	{
		QtCore4.State(o).Text = QtCore4.Text(text);
		Changed(o);
	}

	internal static QApplication* CreateApplication(QApplication* application, int* argc, sbyte** argv, int version)
	{
		QtCore4.Construct(application, null, "QApplication");
		return application;
	}

	internal static void DestroyApplication(QApplication* application)
	{
		QtCore4.Destroy(application);
	}

	/// <summary>
	/// QApplication::exec: waits until QCoreApplication::exit is asked for, and returns its code.
	/// </summary>
	internal static int ExecApplication()
	{
		lock (QtCore4.Lock)
		{
			while (QtCore4.ExitCode == null)
			{
				Monitor.Wait(QtCore4.Lock);
			}
			int code = QtCore4.ExitCode.Value;
			QtCore4.ExitCode = null;
			return code;
		}
	}

	internal static void ShowWidget(QWidget* widget)
	{
		SetWidgetVisible(widget, true);
	}

	internal static void SetWidgetVisible(QWidget* widget, bool visible)
	{
		QtCore4.State(widget).Visible = visible;
		if (visible && QtCore4.Parent((IntPtr)widget) == IntPtr.Zero)
		{
			Changed(widget);
		}
	}

	internal static QMainWindow* CreateMainWindow(QMainWindow* window, QWidget* parent, QFlags<Qt.WindowType>* flags)
	{
		Widget(window, parent, "QMainWindow");
		return window;
	}

	internal static void DestroyMainWindow(QMainWindow* window)
	{
		QtCore4.Destroy(window);
	}

	/// <summary>
	/// QMainWindow::setCentralWidget: the window becomes the widget's parent.
	/// </summary>
	internal static void SetCentralWidget(QMainWindow* window, QWidget* widget)
	{
		((int*)((int*)widget)[1])[2] = (int)window;
	}

	internal static QWidget* CreateWidget(QWidget* widget, QWidget* parent, QFlags<Qt.WindowType>* flags)
	{
		Widget(widget, parent, "QWidget");
		return widget;
	}

	internal static QLabel* CreateLabel(QLabel* label, QWidget* parent, QFlags<Qt.WindowType>* flags)
	{
		Widget(label, parent, "QLabel");
		return label;
	}

	internal static void SetLabelAlignment(QLabel* label, QFlags<Qt.AlignmentFlag>* alignment)
	{
		QtCore4.State(label).Alignment = alignment->i;
	}

	internal static void SetLabelText(QLabel* label, QString* text)
	{
		SetText(label, text);
	}

	internal static QTextEdit* CreateTextEdit(QTextEdit* textEdit, QWidget* parent)
	{
		Widget(textEdit, parent, "QTextEdit");
		return textEdit;
	}

	internal static QString* GetPlainText(QTextEdit* textEdit, QString* text)
	{
		return QtCore4.Init(text, QtCore4.State(textEdit).Text);
	}

	internal static void SetPlainText(QTextEdit* textEdit, QString* text)
	{
		SetText(textEdit, text);
	}
}
