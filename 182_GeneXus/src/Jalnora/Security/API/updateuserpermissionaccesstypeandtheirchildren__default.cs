/*
 * Defines the two SQL statements behind a permission update that walks a parent permission's
 * children. Cursor 0 lists the child permissions of one parent within a repository and
 * application. Cursor 1 sets the access type of one user's permission row for a given child. The
 * data store provider binds each statement's keys through setParameters, by position in its
 * parameter list, and reads each fetched row of cursor 0 through getResults.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.Security.API
{
	public class updateuserpermissionaccesstypeandtheirchildren__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Built once on first call and shared across all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // The update changes only rows whose UserAppPrmInh is 1 and that match every key,
				 // including the permission token; other rows for the same child keep their type.
				 def = new CursorDef[] {
					new CursorDef("P00DA2", "SELECT [AppPrmMemPrmParent], [AppId], [RepId], [AppPrmMemPrmChild] FROM gam.[AppPrmMemPrm] WITH (NOLOCK) WHERE [RepId] = @AV10CacheRepository__Id and [AppId] = @AV12UserAppPrm__Applicationid and [AppPrmMemPrmParent] = @AV11PermissionParentGUID ORDER BY [RepId], [AppId], [AppPrmMemPrmParent] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {
					new Object[]{"@AV10CacheRepository__Id",SqlDbType.Int,9,0} ,
					new Object[]{"@AV12UserAppPrm__Applicationid",SqlDbType.Decimal,12,0} ,
					new Object[]{"@AV11PermissionParentGUID",SqlDbType.NChar,40,0}
					}
					,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00DA3", "UPDATE gam.[UserAppPrm] SET [UserAppPrmType]=@UserAppPrmType  WHERE ([RepId] = @AV10CacheRepository__Id and [UserGUID] = @AV12UserAppPrm__Userguid and [AppId] = @AV12UserAppPrm__Applicationid and [AppPrmGUID] = @AV9AppPrmMemPrmChild and [UserAppPrmToken] = @AV12User_1Permissiontoken) AND ([UserAppPrmInh] = 1)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new Object[] {
					new Object[]{"@UserAppPrmType",SqlDbType.NChar,1,0} ,
					new Object[]{"@AV10CacheRepository__Id",SqlDbType.Int,9,0} ,
					new Object[]{"@AV12UserAppPrm__Userguid",SqlDbType.NChar,40,0} ,
					new Object[]{"@AV12UserAppPrm__Applicationid",SqlDbType.Decimal,12,0} ,
					new Object[]{"@AV9AppPrmMemPrmChild",SqlDbType.NChar,40,0} ,
					new Object[]{"@AV12User_1Permissiontoken",SqlDbType.NChar,254,0}
					} )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
						// Columns land in buf in select order: parent GUID, AppId as long, RepId
						// as int, child GUID. The GUIDs are read as fixed 40-character strings.
						case 0 :
							((string[]) buf[0])[0] = rslt.getString(1, 40);
							((long[]) buf[1])[0] = rslt.getLong(2);
							((int[]) buf[2])[0] = rslt.getInt(3);
							((string[]) buf[3])[0] = rslt.getString(4, 40);
							return;
			}
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
						case 0 :
							stmt.SetParameter(1, (int)parms[0]);
							stmt.SetParameter(2, (long)parms[1]);
							stmt.SetParameter(3, (string)parms[2]);
							return;
						// The new type comes first, then the five keys in WHERE order: repository,
						// user GUID, application, child permission, permission token.
						case 1 :
							stmt.SetParameter(1, (string)parms[0]);
							stmt.SetParameter(2, (int)parms[1]);
							stmt.SetParameter(3, (string)parms[2]);
							stmt.SetParameter(4, (long)parms[3]);
							stmt.SetParameter(5, (string)parms[4]);
							stmt.SetParameter(6, (string)parms[5]);
							return;
			}
		}

		public string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
