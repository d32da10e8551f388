/*
 * Defines the cursors used to remove one attribute from a user and to record who last changed that
 * user and when. Cursor 0 selects the attribute row and locks it. Cursors 1 and 2 delete the
 * attribute's multi-value rows and then the attribute row. Cursor 3 selects the user row and locks
 * its update columns, and cursor 4 writes the new values of those columns. Only cursors 0 and 3
 * return rows, so they are the only cases in `getResults`.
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
	public class userremoveattribute__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Each cursor's index is its position here: `ForEachCursor` entries read rows and
			// `UpdateCursor` entries run statements without returning rows.
			return new Cursor[] {new ForEachCursor(def[0]) ,new UpdateCursor(def[1]) ,new UpdateCursor(def[2]) ,new ForEachCursor(def[3]) ,new UpdateCursor(def[4])};
		}
		private void cursorDefinitions( )
		{
			// The static `def` array is built once and shared by every instance.
			if ( def == null )
			{
				Object[] prmP00AT2;
				 prmP00AT2 = new Object[] {
				new ParDef("AV13User__Guid", GXType.NChar, 40,0){ChkEmpty=true} ,
				new ParDef("AV8Attribute__Id", GXType.NChar, 60,0){ChkEmpty=true}
				};
				Object[] prmP00AT3;
				 prmP00AT3 = new Object[] {
				new ParDef("UserGUID", GXType.Char, 40,0){ChkEmpty=true} ,
				new ParDef("UserAttId", GXType.Char, 60,0){ChkEmpty=true}
				};
				Object[] prmP00AT4;
				 prmP00AT4 = new Object[] {
				new ParDef("UserGUID", GXType.Char, 40,0){ChkEmpty=true} ,
				new ParDef("UserAttId", GXType.Char, 60,0){ChkEmpty=true}
				};
				Object[] prmP00AT5;
				 prmP00AT5 = new Object[] {
				new ParDef("AV13User__Guid", GXType.NChar, 40,0){ChkEmpty=true}
				};
				Object[] prmP00AT6;
				 // `UserUpdUser` and `UserUpdDate` are nullable, so the update can store nulls in
				 // them.
				 prmP00AT6 = new Object[] {
				new ParDef("UserUpdUser",GXType.VarChar,250,60){Nullable=true , ChkEmpty=true} ,
				new ParDef("UserUpdDate",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("UserGUID", GXType.Char, 40,0){ChkEmpty=true}
				};
				// FOR UPDATE ... NOWAIT locks the selected rows, and the lock request fails at
				// once instead of waiting when another session already holds the row.
				def= new CursorDef[] {
					new CursorDef("P00AT2", "SELECT UserAttId, UserGUID, UserAttIsMV FROM UserAtt WHERE UserGUID = :AV13User__Guid and UserAttId = :AV8Attribute__Id ORDER BY UserGUID, UserAttId  FOR UPDATE OF UserAttIsMV NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AT2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00AT3", "DELETE FROM UserAttMultiValue  WHERE UserGUID = :UserGUID and UserAttId = :UserAttId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00AT3)
					,new CursorDef("P00AT4", "DELETE FROM UserAtt  WHERE UserGUID = :UserGUID AND UserAttId = :UserAttId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00AT4)
					,new CursorDef("P00AT5", "SELECT UserGUID, UserUpdUser, UserUpdDate FROM \"User\" WHERE UserGUID = :AV13User__Guid ORDER BY UserGUID  FOR UPDATE OF UserUpdUser, UserUpdDate NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AT5,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00AT6", "UPDATE \"User\" SET UserUpdUser=:UserUpdUser, UserUpdDate=:UserUpdDate  WHERE UserGUID = :UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00AT6)
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Attribute cursor: attribute id (60), user GUID (40) and the multi-value flag,
				// written to `buf[0]`–`buf[2]`.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 60);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((bool[]) buf[2])[0] = rslt.getBool(3);
					break;
				// User cursor: GUID (40), update user and update date, each followed by a flag
				// recording whether the column was null.
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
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
