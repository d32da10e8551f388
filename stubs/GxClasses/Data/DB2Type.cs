// Stand-in for the runtime's binding of the DB2 parameter types that the generated programs' cursors
// written for DB2 name (IBM.Data.DB2.DB2Type, the IBM provider's types, stand-in stubs/IBM.Data.DB2):
// each with the runtime's own GXType it binds as, so that such a cursor's parameters are bound as GXType's are.
using IBM.Data.DB2;

namespace GeneXus.Data
{
	public static class DB2TypeExtensions
	{
		/// <summary>The runtime's type a DB2 parameter type binds as.</summary>
		public static GXType ToGXType(this DB2Type type)
		{
			switch (type)
			{
				case DB2Type.BigInt: return GXType.Int64;
				case DB2Type.Blob: return GXType.Blob;
				case DB2Type.Char: return GXType.Char;
				case DB2Type.Clob: return GXType.Clob;
				case DB2Type.Date: return GXType.Date;
				case DB2Type.Integer: return GXType.Int32;
				case DB2Type.SmallInt: return GXType.Int16;
				case DB2Type.Timestamp: return GXType.DateTime;
				default: return GXType.VarChar;
			}
		}
	}
}
