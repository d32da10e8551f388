// Stand-in for the runtime's binding of the Informix parameter types that the generated programs' cursors
// written for Informix name (IBM.Data.Informix.IfxType, the IBM provider's types, stand-in
// stubs/IBM.Data.Informix): each with the runtime's own GXType it binds as.
using IBM.Data.Informix;

namespace GeneXus.Data
{
	public static class IfxTypeExtensions
	{
		/// <summary>The runtime's type an Informix parameter type binds as (Int8 is Informix's 8-byte
		/// integer, Byte its binary large object, Text its character large object).</summary>
		public static GXType ToGXType(this IfxType type)
		{
			switch (type)
			{
				case IfxType.Boolean: return GXType.Boolean;
				case IfxType.Byte: return GXType.Blob;
				case IfxType.Char: return GXType.Char;
				case IfxType.Date: return GXType.Date;
				case IfxType.DateTime: return GXType.DateTime;
				case IfxType.Int8: return GXType.Int64;
				case IfxType.Integer: return GXType.Int32;
				case IfxType.SmallInt: return GXType.Int16;
				case IfxType.Text: return GXType.LongVarChar;
				default: return GXType.VarChar;
			}
		}
	}
}
