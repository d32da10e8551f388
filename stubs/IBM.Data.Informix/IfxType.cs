// Stand-in for IBM.Data.Informix.IfxType of IBM.Data.Informix.dll, IBM's Informix provider: the parameter
// types that the generated programs' cursors written for Informix name (IfxType.Char, .Int8, ...), only
// those. The runtime stand-in binds each as the GXType it names (GeneXus.Data.IfxTypeExtensions).
namespace IBM.Data.Informix
{
	public enum IfxType
	{
		Boolean,
		Byte,
		Char,
		Date,
		DateTime,
		Int8,
		Integer,
		SmallInt,
		Text,
		VarChar,
	}
}
