internal partial class Module1
{
	internal static readonly string[] SettingKeys = { "firstAction", "secondAction", "thirdAction", "frequency", "threshold", "S", "T", "B", "R" };

	/// <summary>
	/// Reads the gesture settings from settings.xml in the working directory. In the settings root,
	/// each setting element whose name attribute is one of the keys hands its text, as an int, to
	/// that key's setter. A missing file leaves the defaults.
	/// </summary>
	internal static unsafe void LoadSettings(mindKeyboard* a)
	{
		epocManager* manager = (epocManager*)*(int*)((nint)a + 264);
		delegate*<epocManager*, int, void>* setters = stackalloc delegate*<epocManager*, int, void>[] { &SetFirstAction, &SetSecondAction, &SetThirdAction, &SetFrequency, &SetThreshold, &SetParameterS, &SetParameterT, &SetParameterB, &SetParameterR };
		QString fileName;
		adj(&fileName, CString("settings.xml"));
		QFile file;
		aef(&file, &fileName);
		QFlags<QIODevice.OpenModeFlag> mode;
		if (afo(&file) && aeh(&file, InitFlags(&mode, QIODevice.OpenModeFlag.ReadOnly)))
		{
			QStringList keys;
			InitStringList(&keys);
			QString text;
			foreach (string key in SettingKeys)
			{
				adj(&text, CString(key));
				AppendString(&keys, &text);
				adn(&text);
			}
			QLatin1String setting;
			adk(&setting, CString("setting"));
			QString nameAttribute;
			adj(&nameAttribute, CString("name"));
			QXmlStreamReader reader;
			adx(&reader, (QIODevice*)&file);
			bool inSettings = false;
			while (!adp(&reader) && !aea(&reader))
			{
				if (aeb(&reader) != QXmlStreamReader.TokenType.StartElement)
				{
					continue;
				}
				QStringRef name;
				aee(&reader, &name);
				if (StringRefEquals(&name, CString("settings")))
				{
					inSettings = true;
				}
				else if (inSettings && StringRefEquals(&name, &setting))
				{
					QXmlStreamAttributes attributes;
					aec(&reader, &attributes);
					QStringRef key;
					aez(&attributes, &key, &nameAttribute);
					int d = *(int*)&keys;
					for (int i = 0; i < *(int*)(d + 12) - *(int*)(d + 8); i++)
					{
						if (StringRefEquals(&key, (QString*)(d + 20 + (*(int*)(d + 8) + i) * 4)))
						{
							aed(&reader, &text);
							setters[i](manager, aev(&text, null, 10));
							adn(&text);
						}
					}
					adq(&attributes);
				}
			}
			ady(&reader);
			adn(&nameAttribute);
			ReleaseStringList(&keys);
			aei(&file);
		}
		aeg(&file);
		adn(&fileName);
	}
}
