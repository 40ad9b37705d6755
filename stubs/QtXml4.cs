// Stand-in for Qt 4's XML stream classes (QtXml4.dll): the types the module names.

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
