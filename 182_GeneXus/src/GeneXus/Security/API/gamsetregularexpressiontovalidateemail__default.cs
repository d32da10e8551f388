/*
 * Defines three write cursors against the SysPar row whose id is 'EmailRegExp', all bound to the
 * GAM data store. Index 0 deletes that row, index 1 sets its value to the trimmed regex parameter,
 * and index 2 inserts a new id/value pair. All three are UpdateCursors, which return no rows, so
 * getResults reads nothing.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class gamsetregularexpressiontovalidateemail__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
				new GeneXus.Data.NTier.ADO.UpdateCursor(def[0])
			   ,new GeneXus.Data.NTier.ADO.UpdateCursor(def[1])
			   ,new GeneXus.Data.NTier.ADO.UpdateCursor(def[2])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00OV2;
				 prmP00OV2 = new Object[] {
				};
				 Object[] prmP00OV3;
				 // Parameters are positional and match the :names in the SQL of the cursor at the
				 // same index.
				 prmP00OV3 = new Object[] {
				new ParDef("AV13EmailRegex",GXType.VarChar,254,0){ChkEmpty=true}
				};
				 Object[] prmP00OV4;
				 prmP00OV4 = new Object[] {
				new ParDef("SysParId",GXType.Char,30,0){ChkEmpty=true} ,
				new ParDef("SysParVal",GXType.Char,254,0){ChkEmpty=true}
				};
				// The array order fixes each cursor's index: 0 for delete, 1 for update and 2 for
				// insert. The update trims both ends in SQL, so a value of ' ^a$ ' is stored as
				// '^a$'.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P00OV2", "DELETE FROM SysPar  WHERE SysParId = N'EmailRegExp'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREADONLYDBVIOLATION, prmP00OV2)
					,new GeneXus.Data.NTier.ADO.CursorDef("P00OV3", "UPDATE SysPar SET SysParVal=RTRIM(LTRIM(:AV13EmailRegex))  WHERE SysParId = N'EmailRegExp'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKREADONLYDBVIOLATION, prmP00OV3)
					,new GeneXus.Data.NTier.ADO.CursorDef("P00OV4", "INSERT INTO SysPar(SysParId, SysParVal) VALUES(:SysParId, :SysParVal)", GxErrorMask.GX_NOMASK, prmP00OV4)
				 };
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}
	}

}
