/*
 * Cursor helper for the GAM data store that defines one cursor. The cursor looks up at most one
 * AppPermission row for a repository id, application id and permission name, and copies its four
 * columns into caller buffers. The definitions are built once into a static array and reused.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Web;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Mail = GeneXus.Mail;
using GeneXus.Mail;
namespace GeneXus.Security.API
{
	public class gamstsvalidclientapplicationaccesstoken__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])			} ;
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00KR2;
				 // Parameter order must match the values the caller passes: repository id, then a
				 // 12-digit numeric application id, then the permission name.
				 prmP00KR2 = new Object[] {
				new ParDef("AV14CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("AV32WebApplication__Id",GXType.Number,12,0) ,
				new ParDef("AV31AppPrmName",GXType.VarChar,254,0){ChkEmpty=true}
				} ;
				def= new CursorDef[] {
					new CursorDef("P00KR2", "SELECT * FROM (SELECT AppPrmName, AppId, RepId, AppPrmGUID FROM AppPermission WHERE RepId = :AV14CacheRepository__Id and AppId = :AV32WebApplication__Id and AppPrmName = :AV31AppPrmName ORDER BY RepId, AppId, AppPrmName) WHERE rownum <= 1 ",false, GxErrorMask.GX_DATASTORE_GAM, false, this,prmP00KR2,1,GxCacheFrequency.OFF,false,true )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Buffers follow the SELECT order: the name as 254 characters, AppId as a long to
				// hold the 12-digit number, RepId as an int, and the GUID as 40 characters.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 254);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getString(4, 40);
					return;
			}
		}

		public override String getDataStoreName( )
		{
			return "GAM";
		}

	}

}
