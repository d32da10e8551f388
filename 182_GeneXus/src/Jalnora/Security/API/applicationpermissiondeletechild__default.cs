// Written from its caller: applicationpermissiondeletechild.cs beside it, which names this helper, runs its cursors 0 to 5
// (P00822 to P00827) with the parameters it passes and reads each row into the buffers it lists, in that order. No part
// holds it; the tables and columns are the GAM schema's (705's reorg: AppPrmMemPrm, RoleAppPrm, UserAppPrm, AppPermission),
// the statements in the style of the other cursor helpers of this folder (gamuserdeletepermissionsandtheirchildren).
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.Security.API
{
	/// <summary>
	/// The cursors of removing a permission's child: the parent-child link (read for update, then deleted), the inherited
	/// role and user grants of the child (deleted), and the parent and the child permission (read for their names).
	/// </summary>
	public class applicationpermissiondeletechild__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			,new UpdateCursor(def[3])
			,new ForEachCursor(def[4])
			,new ForEachCursor(def[5])
		};
	}

	private static CursorDef[] def;
	private void cursorDefinitions( )
	{
		if ( def == null )
		 {
			 Object[] prmP00822;
			 prmP00822 = new Object[] {
			new Object[] {"AV16CacheRepository__Id",GXType.Int32,9,0} ,
			new Object[] {"AV13ApplicationId",GXType.Int64,12,0} ,
			new Object[] {"AV9PermissionGUID",GXType.NChar,40,0} ,
			new Object[] {"AV17PermissionGUIDChild",GXType.NChar,40,0} ,
			new Object[] {"AV16CacheRepository__Id",GXType.Int32,9,0} ,
			new Object[] {"AV13ApplicationId",GXType.Int64,12,0} ,
			new Object[] {"AV9PermissionGUID",GXType.NChar,40,0} ,
			new Object[] {"AV17PermissionGUIDChild",GXType.NChar,40,0}
			} ;
			 Object[] prmP00823;
			 prmP00823 = new Object[] {
			new Object[] {"RepId",GXType.Int32,9,0} ,
			new Object[] {"AppId",GXType.Int64,12,0} ,
			new Object[] {"AppPrmMemPrmParent",GXType.NChar,40,0} ,
			new Object[] {"AppPrmMemPrmChild",GXType.NChar,40,0}
			} ;
			 Object[] prmP00824;
			 prmP00824 = new Object[] {
			new Object[] {"AV16CacheRepository__Id",GXType.Int32,9,0} ,
			new Object[] {"AV13ApplicationId",GXType.Int64,12,0} ,
			new Object[] {"AV17PermissionGUIDChild",GXType.NChar,40,0}
			} ;
			 Object[] prmP00825;
			 prmP00825 = new Object[] {
			new Object[] {"AV16CacheRepository__Id",GXType.Int32,9,0} ,
			new Object[] {"AV13ApplicationId",GXType.Int64,12,0} ,
			new Object[] {"AV17PermissionGUIDChild",GXType.NChar,40,0}
			} ;
			 Object[] prmP00826;
			 prmP00826 = new Object[] {
			new Object[] {"AV16CacheRepository__Id",GXType.Int32,9,0} ,
			new Object[] {"AV13ApplicationId",GXType.Int64,12,0} ,
			new Object[] {"AV9PermissionGUID",GXType.NChar,40,0}
			} ;
			 Object[] prmP00827;
			 prmP00827 = new Object[] {
			new Object[] {"AV16CacheRepository__Id",GXType.Int32,9,0} ,
			new Object[] {"AV13ApplicationId",GXType.Int64,12,0} ,
			new Object[] {"AV17PermissionGUIDChild",GXType.NChar,40,0}
			} ;
			 def= new CursorDef[] {
			new CursorDef("P00822", "SELECT AppPrmMemPrmChild, AppPrmMemPrmParent, AppId, RepId FROM gam.AppPrmMemPrm WHERE (RepId = ? AND AppId = ? AND AppPrmMemPrmParent = ? AND AppPrmMemPrmChild = ?) AND (RepId = ? and AppId = ? and AppPrmMemPrmParent = ? and AppPrmMemPrmChild = ?)  FOR UPDATE OF AppPrmMemPrmChild",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00822,1,0,true,false )
			,new CursorDef("P00823", "DELETE FROM gam.AppPrmMemPrm  WHERE RepId = ? AND AppId = ? AND AppPrmMemPrmParent = ? AND AppPrmMemPrmChild = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00823)
			,new CursorDef("P00824", "DELETE FROM gam.RoleAppPrm  WHERE (RepId = ? and AppId = ? and AppPrmGUID = ?) AND (RoleAppPrmInh = 1)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00824)
			,new CursorDef("P00825", "DELETE FROM gam.UserAppPrm  WHERE (RepId = ? and AppId = ? and AppPrmGUID = ?) AND (UserAppPrmInh = 1)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00825)
			,new CursorDef("P00826", "SELECT AppPrmGUID, AppId, RepId, AppPrmName FROM gam.AppPermission WHERE RepId = ? and AppId = ? and AppPrmGUID = ? ORDER BY RepId, AppId, AppPrmGUID  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00826,1,0,true,true )
			,new CursorDef("P00827", "SELECT AppPrmGUID, AppId, RepId, AppPrmName FROM gam.AppPermission WHERE RepId = ? and AppId = ? and AppPrmGUID = ? ORDER BY RepId, AppId, AppPrmGUID  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00827,1,0,true,true )
			};
		 }
	}

	public void getResults( int cursor ,
		 IFieldGetter rslt ,
		 Object[] buf )
	 {
		switch ( cursor )
		{
				case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 40);
					((String[]) buf[1])[0] = rslt.getString(2, 40);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					return;
				case 4 :
				case 5 :
					((String[]) buf[0])[0] = rslt.getString(1, 40);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((String[]) buf[3])[0] = rslt.getString(4, 254);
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
				stmt.SetParameter(3, (String)parms[2]);
				stmt.SetParameter(4, (String)parms[3]);
				stmt.SetParameter(5, (int)parms[4]);
				stmt.SetParameter(6, (long)parms[5]);
				stmt.SetParameter(7, (String)parms[6]);
				stmt.SetParameter(8, (String)parms[7]);
				return;
			case 1 :
				stmt.SetParameter(1, (int)parms[0]);
				stmt.SetParameter(2, (long)parms[1]);
				stmt.SetParameter(3, (String)parms[2]);
				stmt.SetParameter(4, (String)parms[3]);
				return;
			case 2 :
			case 3 :
			case 4 :
			case 5 :
				stmt.SetParameter(1, (int)parms[0]);
				stmt.SetParameter(2, (long)parms[1]);
				stmt.SetParameter(3, (String)parms[2]);
				return;
		}
	}

	public String getDataStoreName( )
	{
		return "GAM";
	}

	}

}
