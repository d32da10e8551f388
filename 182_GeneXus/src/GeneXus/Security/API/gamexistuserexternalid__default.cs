/*
 * Defines the single query used by the external-id lookup and the mapping of its columns into the
 * caller's buffers. The query selects from "User" rows that match the namespace, the
 * authentication type name and the external id, with `UserIsDlt` = 0, and returns at most one row.
 * The definitions are held in a static array, which is built once, the first time `getCursors` is
 * called.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Security.API
{
	public class gamexistuserexternalid__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {new ForEachCursor(def[0])};
		}
		private void cursorDefinitions( )
		{
			// `def` is static, so every instance shares the definitions built on the first call.
			if ( def == null )
			{
				Object[] prmP009Z2;
				 // Parameters bind in the order of the placeholders in the SQL: namespace (60),
				 // authentication type name (60) and external id (up to 100).
				 prmP009Z2 = new Object[] {
				new ParDef("AV9CacheRepository__Namespace", GXType.NChar, 60,0){ChkEmpty=true} ,
				new ParDef("AV16UserAutTypeName", GXType.Char, 60,0){ChkEmpty=true} ,
				new ParDef("AV15UserExtId", GXType.VarChar, 100,60){ChkEmpty=true}
				};
				// The outer `rownum <= 1` keeps only the first row of the ordered subquery, so at
				// most one matching user is returned.
				def= new CursorDef[] {
					new CursorDef("P009Z2", "SELECT * FROM (SELECT UserIsDlt, UserExtId, UserAutTypeName, UserNameSpace, UserGUID FROM \"User\" WHERE (UserNameSpace = :AV9CacheRepository__Namespace and UserAutTypeName = :AV16UserAutTypeName and UserExtId = :AV15UserExtId) AND (UserIsDlt = 0) ORDER BY UserNameSpace, UserAutTypeName, UserExtId, UserIsDlt) WHERE rownum <= 1 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009Z2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Fills the buffers in the order the procedure registered them. `buf[2]` records
				// whether `UserExtId` came back null, and the three string columns are read at
				// lengths 60, 60 and 40.
				case 0 :
					((bool[]) buf[0])[0] = rslt.getBool(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 60);
					((string[]) buf[4])[0] = rslt.getString(4, 60);
					((string[]) buf[5])[0] = rslt.getString(5, 40);
					break;
			}
		}
		public override string getDataStoreName()
		{
			// Ties these cursors to the "GAM" data store.
			return "GAM";
		}

	}
}
