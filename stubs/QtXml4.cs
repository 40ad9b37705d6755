// Stand-in for Qt 4's XML stream classes (QtXml4.dll): QXmlStreamReader and QXmlStreamAttributes
// over System.Xml, reading the device a QFile stand-in opened. Names, values and texts are handed
// back as Qt strings in the low heap.
using System;
using System.Collections.Generic;
using System.Xml;

internal struct QXmlStreamReader
{
	internal int d;

	internal enum TokenType
	{
		Invalid = 1,
		EndDocument = 3,
		StartElement = 4,
		EndElement = 5,
		Characters = 6,
		Comment = 7
	}
}

internal struct QXmlStreamAttributes
{
	internal int d;
}

internal struct QXmlStreamWriter
{
}

internal static unsafe class QtXml4
{
	private sealed class Reader
	{
		internal XmlReader Xml;

		internal QXmlStreamReader.TokenType Token;

		/// <summary>
		/// The current element's name, which name() refers to.
		/// </summary>
		internal QString* Name;
	}

	private static readonly Dictionary<IntPtr, Reader> Readers = new Dictionary<IntPtr, Reader>();

	/// <summary>
	/// Each attribute set's values, by qualified name, as strings that live until its destructor.
	/// </summary>
	private static readonly Dictionary<IntPtr, Dictionary<string, IntPtr>> Attributes = new Dictionary<IntPtr, Dictionary<string, IntPtr>>();

	private static QStringRef* Ref(QStringRef* r, QString* s)
	{
		r->m_string = (int)s;
		r->m_position = 0;
		r->m_size = s == null ? 0 : QtCore4.Text(s).Length;
		return r;
	}

	internal static QXmlStreamReader* CreateXmlReader(QXmlStreamReader* streamReader, QIODevice* device)
	{
		lock (Readers)
		{
			Readers[(IntPtr)streamReader] = new Reader { Xml = XmlReader.Create(QtCore4.State(device).Stream), Name = QtCore4.Init((QString*)msvcr90.Alloc(4), "") };
		}
		return streamReader;
	}

	internal static void DestroyXmlReader(QXmlStreamReader* streamReader)
	{
		lock (Readers)
		{
			Reader reader = Readers[(IntPtr)streamReader];
			reader.Xml.Dispose();
			QtCore4.ReleaseString(reader.Name);
			msvcr90.Free(reader.Name);
			Readers.Remove((IntPtr)streamReader);
		}
	}

	private static Reader Get(QXmlStreamReader* r)
	{
		lock (Readers)
		{
			return Readers[(IntPtr)r];
		}
	}

	internal static bool XmlAtEnd(QXmlStreamReader* streamReader)
	{
		return Get(streamReader).Token == QXmlStreamReader.TokenType.EndDocument || XmlHasError(streamReader);
	}

	internal static bool XmlHasError(QXmlStreamReader* streamReader)
	{
		return Get(streamReader).Token == QXmlStreamReader.TokenType.Invalid;
	}

	internal static QXmlStreamReader.TokenType XmlReadNext(QXmlStreamReader* streamReader)
	{
		Reader reader = Get(streamReader);
		try
		{
			if (!reader.Xml.Read())
			{
				reader.Token = QXmlStreamReader.TokenType.EndDocument;
			}
			else
			{
				// Every node type other than element, end element and comment is reported as
				// Characters here, including the XML declaration and processing instructions. Qt
				// instead gives StartDocument, ProcessingInstruction and other token types.
				switch (reader.Xml.NodeType)
				{
				case XmlNodeType.Element:
					reader.Token = QXmlStreamReader.TokenType.StartElement;
					break;
				case XmlNodeType.EndElement:
					reader.Token = QXmlStreamReader.TokenType.EndElement;
					break;
				case XmlNodeType.Comment:
					reader.Token = QXmlStreamReader.TokenType.Comment;
					break;
				default:
					reader.Token = QXmlStreamReader.TokenType.Characters;
					break;
				}
			}
		}
		catch (XmlException)
		{
			reader.Token = QXmlStreamReader.TokenType.Invalid;
		}
		QtCore4.ReleaseString(reader.Name);
		QtCore4.Init(reader.Name, reader.Token == QXmlStreamReader.TokenType.StartElement || reader.Token == QXmlStreamReader.TokenType.EndElement ? reader.Xml.Name : "");
		return reader.Token;
	}

	internal static QStringRef* XmlName(QXmlStreamReader* streamReader, QStringRef* name)
	{
		return Ref(name, Get(streamReader).Name);
	}

	/// <summary>
	/// readElementText: the text up to the current element's end, where the reader then stands. On
	/// an error the text read so far is handed back, and the reader has the error.
	/// </summary>
	internal static QString* XmlReadElementText(QXmlStreamReader* streamReader, QString* result)
	{
		Reader reader = Get(streamReader);
		string text = "";
		QXmlStreamReader.TokenType token = QXmlStreamReader.TokenType.EndElement;
		if (reader.Token == QXmlStreamReader.TokenType.StartElement && !reader.Xml.IsEmptyElement)
		{
			try
			{
				// This loop stops at the first end tag and appends the value of every node except
				// comments. A child element therefore ends it early, and processing instructions
				// add their text. Qt's readElementText, by default, skips processing instructions
				// and raises an error on a child element.
				while (reader.Xml.Read() && reader.Xml.NodeType != XmlNodeType.EndElement)
				{
					text += reader.Xml.NodeType == XmlNodeType.Comment ? "" : reader.Xml.Value;
				}
			}
			catch (XmlException)
			{
				token = QXmlStreamReader.TokenType.Invalid;
			}
		}
		reader.Token = token;
		return QtCore4.Init(result, text);
	}

	internal static QXmlStreamAttributes* XmlAttributes(QXmlStreamReader* streamReader, QXmlStreamAttributes* attributes)
	{
		Reader reader = Get(streamReader);
		Dictionary<string, IntPtr> values = new Dictionary<string, IntPtr>();
		if (reader.Token == QXmlStreamReader.TokenType.StartElement && reader.Xml.MoveToFirstAttribute())
		{
			do
			{
				values[reader.Xml.Name] = (IntPtr)QtCore4.Init((QString*)msvcr90.Alloc(4), reader.Xml.Value);
			}
			while (reader.Xml.MoveToNextAttribute());
			reader.Xml.MoveToElement();
		}
		lock (Attributes)
		{
			Attributes[(IntPtr)attributes] = values;
		}
		return attributes;
	}

	internal static QStringRef* XmlAttributeValue(QXmlStreamAttributes* attributes, QStringRef* result, QString* qualifiedName)
	{
		lock (Attributes)
		{
			Attributes[(IntPtr)attributes].TryGetValue(QtCore4.Text(qualifiedName), out IntPtr value);
			return Ref(result, (QString*)value);
		}
	}

	internal static void DestroyXmlAttributes(QXmlStreamAttributes* attributes)
	{
		lock (Attributes)
		{
			foreach (IntPtr value in Attributes[(IntPtr)attributes].Values)
			{
				QtCore4.ReleaseString((QString*)value);
				msvcr90.Free((void*)value);
			}
			Attributes.Remove((IntPtr)attributes);
		}
	}
}
