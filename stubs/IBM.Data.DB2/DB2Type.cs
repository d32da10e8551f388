// Stand-in for IBM.Data.DB2.DB2Type of IBM.Data.DB2.dll, IBM's DB2 provider: the parameter types that the
// generated programs' cursors written for DB2 name (DB2Type.Char, .Integer, ...), only those.
// The runtime stand-in binds each as the GXType it names (GeneXus.Data.DB2TypeExtensions).
namespace IBM.Data.DB2
{
	public enum DB2Type
	{
		BigInt,
		Blob,
		Char,
		Clob,
		Date,
		Integer,
		SmallInt,
		Timestamp,
		VarChar,
	}
}
