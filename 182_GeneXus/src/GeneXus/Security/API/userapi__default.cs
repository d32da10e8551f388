/*
 * Defines the five database cursors a user procedure uses on the UserProp table, keyed by
 * UserGUID, UserPropID and UserPropToken. Index 0 and index 3 hold the same INSERT. Index 1
 * selects one property row with FOR UPDATE OF UserPropValue NOWAIT. Index 2 updates its value and
 * index 4 deletes a row by the key triple. getCursors wraps each definition by position, and
 * getResults fills buffers only for the select at index 1. All of them run against the "GAM" data
 * store.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class userapi__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Callers address cursors by index, so this order must match def: only index 1 is a
			// ForEachCursor that returns rows, the others are UpdateCursor statements.
			return new Cursor[] {new UpdateCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
				,new UpdateCursor(def[4])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so it is built once and reused by every instance.
			if ( def == null )
			{
				def = new CursorDef[] {
					new CursorDef("P002B2", "INSERT INTO UserProp(UserGUID, UserPropID, UserPropToken, UserPropValue) VALUES(:UserGUID, :UserPropID, :UserPropToken, :UserPropValue)", GxErrorMask.GX_NOMASK , new ParDef("UserGUID",GXType.NChar,40,0){ChkEmpty=true} ,new ParDef("UserPropID",GXType.NChar,60,0){ChkEmpty=true} ,new ParDef("UserPropToken",GXType.NChar,40,0){ChkEmpty=true} ,new ParDef("UserPropValue",GXType.NVarChar,2000,100){Nullable=true, ChkEmpty=true} ),
					new CursorDef("P002B3", "SELECT UserPropToken, UserPropID, UserGUID, UserPropValue FROM UserProp WHERE UserGUID = :AV13UserBC__Userguid and UserPropID = :AV106UserPropID and UserPropToken = :AV107UserPropToken ORDER BY UserGUID, UserPropID, UserPropToken  FOR UPDATE OF UserPropValue NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , false, this,new ParDef("AV13UserBC__Userguid",GXType.Char,40,0){ChkEmpty=true} ,new ParDef("AV106UserPropID",GXType.NChar,60,0){ChkEmpty=true} ,new ParDef("AV107UserPropToken",GXType.NChar,40,0){ChkEmpty=true} , true,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P002B4", "UPDATE UserProp SET UserPropValue=:UserPropValue  WHERE UserGUID = :UserGUID AND UserPropID = :UserPropID AND UserPropToken = :UserPropToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ,new ParDef("UserPropValue",GXType.NVarChar,2000,100){Nullable=true, ChkEmpty=true} ,new ParDef("UserGUID",GXType.NChar,40,0){ChkEmpty=true} ,new ParDef("UserPropID",GXType.NChar,60,0){ChkEmpty=true} ,new ParDef("UserPropToken",GXType.NChar,40,0){ChkEmpty=true} )
					,new CursorDef("P002B5", "INSERT INTO UserProp(UserGUID, UserPropID, UserPropToken, UserPropValue) VALUES(:UserGUID, :UserPropID, :UserPropToken, :UserPropValue)", GxErrorMask.GX_NOMASK ,new ParDef("UserGUID",GXType.NChar,40,0){ChkEmpty=true} ,new ParDef("UserPropID",GXType.NChar,60,0){ChkEmpty=true} ,new ParDef("UserPropToken",GXType.NChar,40,0){ChkEmpty=true} ,new ParDef("UserPropValue",GXType.NVarChar,2000,100){Nullable=true, ChkEmpty=true} )
					,new CursorDef("P002B6", "DELETE FROM UserProp  WHERE UserGUID = :AV13UserBC__Userguid and UserPropID = :AV106UserPropID and UserPropToken = :AV107UserPropToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ,new ParDef("AV13UserBC__Userguid",GXType.Char,40,0){ChkEmpty=true} ,new ParDef("AV106UserPropID",GXType.NChar,60,0){ChkEmpty=true} ,new ParDef("AV107UserPropToken",GXType.NChar,40,0){ChkEmpty=true} )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Only cursor 1 yields rows, and every other index falls through with no
					// buffers touched.
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((string[]) buf[1])[0] = rslt.getString(2, 60);
						((string[]) buf[2])[0] = rslt.getString(3, 40);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						return;
			}
		}

		public override String getDataStoreName( )
		{
			return "GAM";
		}

	}

}
