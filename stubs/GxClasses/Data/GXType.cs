// Stand-in for GeneXus.Data.GXType of GxClasses.dll, the runtime library of the generated programs:
// the database type of a cursor's parameter (ParDef); only the types the programs name.
namespace GeneXus.Data
{
	public enum GXType
	{
		NVarChar,
		Char,
		NChar,
		VarChar,
		LongVarChar,
		NLongVarChar,
		String,
		Clob,
		NClob,
		Blob,
		Image,
		Int16,
		Int32,
		Int64,
		IntN,
		Byte,
		Number,
		Decimal,
		Boolean,
		Date,
		DateTime,
		DateTime2,
		UniqueIdentifier,
		AnsiString,
		Text,
	}
}
