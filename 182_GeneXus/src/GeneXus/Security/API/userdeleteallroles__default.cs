/*
 * Defines the statements for removing every role membership a user holds in one repository. Cursor
 * 0 lists and locks the user's UserMemRole rows. Cursors 1 and 2 delete one role's property rows
 * and its membership row, keyed by user GUID, repository id and role id. Cursors 3 to 5 each
 * delete, in a single statement for the whole repository, the user's application-role properties,
 * restrictions and memberships. Cursor 6 sets the user's main role in UserRepository to 0.
 */
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Reports;
using GeneXus.Search;
using GeneXus.Utils;
using System;
namespace GeneXus.Security.API
{
	public class userdeleteallroles__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Each cursor's position in this array is the index callers pass to the data store
			// provider, and it matches the cursor's position in def.
			return new Cursor[] {
				new ForEachCursor(def[0])
				, new UpdateCursor(def[1])
				, new UpdateCursor(def[2])
				, new UpdateCursor(def[3])
				, new UpdateCursor(def[4])
				, new UpdateCursor(def[5])
				, new UpdateCursor(def[6])
			};
		}

		private void cursorDefinitions( )
		{
			// def is static, so it is built once on the first call and shared by every instance of
			// the helper.
			if ( def == null )
			{
				 // Cursors 1 and 2 bind UserGUID, RepId and UserMemRoleRoleId, the same three
				 // columns cursor 0 selects. Each selected row therefore supplies the key for
				 // deleting its properties and its membership. Cursors 3 to 6 take only the user
				 // GUID and repository id, so each one affects every matching row at once.
				 def = new CursorDef[] {
					new CursorDef("P00Q82", "SELECT UserMemRoleRoleId, RepId, UserGUID FROM UserMemRole WHERE UserGUID = :AV13User__Guid and RepId = :AV9CacheRepository__Id ORDER BY UserGUID, RepId  FOR UPDATE OF UserMemRoleRoleId NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("AV13User__Guid", GXType.Char, 40, 0){ChkEmpty=true} ,new ParDef("AV9CacheRepository__Id", GXType.Int32, 9, 0)}, 1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00Q83", "DELETE FROM UserMemRoleProp  WHERE UserGUID = :UserGUID and RepId = :RepId and UserMemRoleRoleId = :UserMemRoleRoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("UserGUID", GXType.VarChar, 40, 0){ChkEmpty=true} ,new ParDef("RepId", GXType.Int32, 9, 0) ,new ParDef("UserMemRoleRoleId", GXType.Int64, 12, 0)})
					,new CursorDef("P00Q84", "DELETE FROM UserMemRole  WHERE UserGUID = :UserGUID AND RepId = :RepId AND UserMemRoleRoleId = :UserMemRoleRoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("UserGUID", GXType.VarChar, 40, 0){ChkEmpty=true} ,new ParDef("RepId", GXType.Int32, 9, 0) ,new ParDef("UserMemRoleRoleId", GXType.Int64, 12, 0)})
					,new CursorDef("P00Q85", "DELETE FROM UserMemAppRoleProp  WHERE UserGUID = :AV13User__Guid and RepId = :AV9CacheRepository__Id", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("AV13User__Guid", GXType.Char, 40, 0){ChkEmpty=true} ,new ParDef("AV9CacheRepository__Id", GXType.Int32, 9, 0)})
					,new CursorDef("P00Q86", "DELETE FROM UserMemAppRoleRest  WHERE UserGUID = :AV13User__Guid and RepId = :AV9CacheRepository__Id", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("AV13User__Guid", GXType.Char, 40, 0){ChkEmpty=true} ,new ParDef("AV9CacheRepository__Id", GXType.Int32, 9, 0)})
					,new CursorDef("P00Q87", "DELETE FROM UserMemAppRole  WHERE UserGUID = :AV13User__Guid and RepId = :AV9CacheRepository__Id", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("AV13User__Guid", GXType.Char, 40, 0){ChkEmpty=true} ,new ParDef("AV9CacheRepository__Id", GXType.Int32, 9, 0)})
					,new CursorDef("P00Q88", "UPDATE UserRepository SET UserRepMainRoleId=0  WHERE UserGUID = :AV13User__Guid and RepId = :AV9CacheRepository__Id", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("AV13User__Guid", GXType.Char, 40, 0){ChkEmpty=true} ,new ParDef("AV9CacheRepository__Id", GXType.Int32, 9, 0)})
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Reads the role id as a long, the repository id as an int and the user GUID as up
				// to 40 characters. They go into buffers 0 to 2 in SELECT-list order, so the
				// caller's buffer array must use the same order.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					break;
			}
		}

		public override string getDataStoreName( )
		{
			// Names the data store that all seven cursors run against.
			return "GAM";
		}

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

		private static CursorDef[] def ;
	}

}
