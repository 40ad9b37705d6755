internal partial class Module1
{
	/// <summary>
	/// LoadSettings appends these keys to a list in this order and calls the setter at the same
	/// index, so the setters array must follow the same order.
	/// </summary>
	internal static readonly string[] SettingKeys = { "firstAction", "secondAction", "thirdAction", "frequency", "threshold", "S", "T", "B", "R" };

	/// <summary>
	/// Reads the gesture settings from settings.xml in the working directory. In the settings root,
	/// each setting element whose name attribute is one of the keys hands its text, as an int, to
	/// that key's setter. A missing file leaves the defaults.
	/// </summary>
	internal static unsafe void LoadSettings(mindKeyboard* a)
	{
		// The window holds its epocManager pointer as a 4-byte value at offset 264.
		epocManager* manager = (epocManager*)*(int*)((nint)a + 264);
		delegate*<epocManager*, int, void>* setters = stackalloc delegate*<epocManager*, int, void>[] { &SetFirstAction, &SetSecondAction, &SetThirdAction, &SetFrequency, &SetThreshold, &SetParameterS, &SetParameterT, &SetParameterB, &SetParameterR };
		QString fileName;
		InitString(&fileName, CString("settings.xml"));
		QFile file;
		CreateFile(&file, &fileName);
		QFlags<QIODevice.OpenModeFlag> mode;
		// If the file is missing or won't open, the code only tears down the file and its name
		// below, and every setting keeps its value.
		if (FileExists(&file) && OpenFile(&file, InitFlags(&mode, QIODevice.OpenModeFlag.ReadOnly)))
		{
			QStringList keys;
			InitStringList(&keys);
			QString text;
			foreach (string key in SettingKeys)
			{
				InitString(&text, CString(key));
				AppendString(&keys, &text);
				ReleaseString(&text);
			}
			QLatin1String setting;
			InitLatin1String(&setting, CString("setting"));
			QString nameAttribute;
			InitString(&nameAttribute, CString("name"));
			QXmlStreamReader reader;
			CreateXmlReader(&reader, (QIODevice*)&file);
			// Setting elements are ignored until a settings start element has been seen.
			bool inSettings = false;
			while (!XmlAtEnd(&reader) && !XmlHasError(&reader))
			{
				// Only start elements are examined; text, comments and end tags are skipped.
				if (XmlReadNext(&reader) != QXmlStreamReader.TokenType.StartElement)
				{
					continue;
				}
				QStringRef name;
				XmlName(&reader, &name);
				if (StringRefEquals(&name, CString("settings")))
				{
					inSettings = true;
				}
				else if (inSettings && StringRefEquals(&name, &setting))
				{
					QXmlStreamAttributes attributes;
					XmlAttributes(&reader, &attributes);
					QStringRef key;
					XmlAttributeValue(&attributes, &key, &nameAttribute);
					// Reads the list's data block directly: the ints at offsets 8 and 12 are its
					// begin and end indices, and the QString pointers start at offset 20, four
					// bytes each. For example, with begin 0, key 3 sits at 20 + 3 * 4 = 32.
					int d = *(int*)&keys;
					for (int i = 0; i < *(int*)(d + 12) - *(int*)(d + 8); i++)
					{
						if (StringRefEquals(&key, (QString*)(d + 20 + (*(int*)(d + 8) + i) * 4)))
						{
							// Reading the element text leaves the reader at the element's end tag,
							// so the outer loop resumes after it.
							XmlReadElementText(&reader, &text);
							// StringToInt parses in base 10 and is given no success flag, so the
							// setter receives whatever int it returns.
							setters[i](manager, StringToInt(&text, null, 10));
							ReleaseString(&text);
						}
					}
					DestroyXmlAttributes(&attributes);
				}
			}
			DestroyXmlReader(&reader);
			ReleaseString(&nameAttribute);
			ReleaseStringList(&keys);
			CloseFile(&file);
		}
		DestroyFile(&file);
		ReleaseString(&fileName);
	}
}
