/*
 * Holds the database statements for linking a child permission under a parent permission in an
 * application. These statements check that the permission exists in AppPermission and look for
 * existing or reverse links in AppPrmMemPrm. They also insert the parent-child row, and read, lock
 * and update the role and user rows tied to the permission. getCursors builds the statement table
 * once and wraps each entry in a cursor whose array position is the cursor number callers pass
 * around. getResults copies a fetched row into caller-supplied one-element arrays for that number,
 * and setParameters hands binding to the base helper. Statements use colon placeholders and
 * Oracle's rownum and FOR UPDATE NOWAIT syntax.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Mail;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebServices;
using GeneXus.Security;
using System.Data.SqlClient;
using System.Data.SqlTypes;
namespace GeneXus.Security.API {
	/// <summary>
	/// Implements IDataStoreHelper so the data layer can get the cursors, read rows and bind
	/// parameters for this procedure through one object.
	/// </summary>
	public class applicationpermissionaddchild__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// The definitions are built first because the array below indexes def directly, and
			// def is still null on the very first call.
			cursorDefinitions( );
			// Positions 1, 7 and 9 are UpdateCursors because their statements are INSERT or UPDATE
			// with no result set, and the rest fetch rows. This order must match def and the case
			// numbers in getResults.
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			 ,new ForEachCursor(def[2])
			 ,new ForEachCursor(def[3])
			,new ForEachCursor(def[4])
			 ,new ForEachCursor(def[5])
			 ,new ForEachCursor(def[6])
			,new UpdateCursor(def[7])
			 ,new ForEachCursor(def[8])
			,new UpdateCursor(def[9])
			};
		}

		/// <summary>
		/// Static, so every instance shares one definition table, which is built once and never
		/// rebuilt.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Only the first call builds the table; later calls reuse it unchanged.
			if ( def == null )
			{
				 // Each parameter list is positional. Each ParDef name matches a colon placeholder
				 // in its statement and fixes the type and size, for example GUIDs as 40-character
				 // NChar and repository ids as Int64.
				 Object[] prmP00802;
				 prmP00802 = new Object[] {
				new ParDef("AV12CacheRepository__Id",GXType.Int64,9,0) ,
				new ParDef("AV15ApplicationId",GXType.Int32,12,0) ,
				new ParDef("AV9PermissionGUID",GXType.NChar,40,0){ChkEmpty=true}
				} ;
				 Object[] prmP00803;
				 // Eight values for the link insert: repository, application, parent and child
				 // GUIDs, then creation and update date and user. The date and user values are
				 // declared Nullable, so they may be stored as null.
				 prmP00803 = new Object[] {
				new ParDef("RepId",GXType.Int64,9,0) ,
				new ParDef("AppId",GXType.Int32,12,0) ,
				new ParDef("AppPrmMemPrmParent",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("AppPrmMemPrmChild",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("AppPrmMemPrmCreDate",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("AppPrmMemPrmCreUser",GXType.VarChar,250,60){Nullable=true , ChkEmpty=true} ,
				new ParDef("AppPrmMemPrmUpdDate",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("AppPrmMemPrmUpdUser",GXType.VarChar,250,60){Nullable=true , ChkEmpty=true}
				} ;
				 Object[] prmP00804;
				 prmP00804 = new Object[] {
				new ParDef("AV12CacheRepository__Id",GXType.Int64,9,0) ,
				new ParDef("AV15ApplicationId",GXType.Int32,12,0) ,
				new ParDef("AV9PermissionGUID",GXType.NChar,40,0){ChkEmpty=true}
				} ;
				 Object[] prmP00805;
				 prmP00805 = new Object[] {
				new ParDef("AV12CacheRepository__Id",GXType.Int64,9,0) ,
				new ParDef("AV15ApplicationId",GXType.Int32,12,0) ,
				new ParDef("AV9PermissionGUID",GXType.NChar,40,0){ChkEmpty=true}
				} ;
				 Object[] prmP00806;
				 prmP00806 = new Object[] {
				new ParDef("AV12CacheRepository__Id",GXType.Int64,9,0) ,
				new ParDef("AV15ApplicationId",GXType.Int32,12,0) ,
				new ParDef("AV17PermissionGUIDChild",GXType.NChar,40,0){ChkEmpty=true}
				} ;
				 Object[] prmP00807;
				 // Four values for the reverse-link check. The child GUID is bound as the parent
				 // and the parent GUID as the child, so a hit means the link already runs the
				 // other way.
				 prmP00807 = new Object[] {
				new ParDef("AV12CacheRepository__Id",GXType.Int64,9,0) ,
				new ParDef("AV15ApplicationId",GXType.Int32,12,0) ,
				new ParDef("AV17PermissionGUIDChild",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("AV9PermissionGUID",GXType.NChar,40,0){ChkEmpty=true}
				} ;
				 Object[] prmP00808;
				 prmP00808 = new Object[] {
				new ParDef("AV12CacheRepository__Id",GXType.Int64,9,0) ,
				new ParDef("AV15ApplicationId",GXType.Int32,12,0) ,
				new ParDef("AV9PermissionGUID",GXType.NChar,40,0){ChkEmpty=true}
				} ;
				 Object[] prmP00809;
				 // The SET values come first and the key columns after, in the order their
				 // placeholders appear in the P00809 UPDATE.
				 prmP00809 = new Object[] {
				new ParDef("RoleAppPrmType",GXType.NChar,1,0){ChkEmpty=true} ,
				new ParDef("RoleAppPrmInh",GXType.Boolean,4,0) ,
				new ParDef("RepId",GXType.Int64,9,0) ,
				new ParDef("RoleId",GXType.Int32,12,0) ,
				new ParDef("AppId",GXType.Int32,12,0) ,
				new ParDef("AppPrmGUID",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("RoleAppPrmToken",GXType.NChar,254,0){ChkEmpty=true}
				} ;
				 Object[] prmP008010;
				 prmP008010 = new Object[] {
				new ParDef("AV12CacheRepository__Id",GXType.Int64,9,0) ,
				new ParDef("AV15ApplicationId",GXType.Int32,12,0) ,
				new ParDef("AV9PermissionGUID",GXType.NChar,40,0){ChkEmpty=true}
				} ;
				 Object[] prmP008011;
				 // Same layout as the role update, with UserGUID as a 40-character key in place of
				 // the numeric RoleId.
				 prmP008011 = new Object[] {
				new ParDef("UserAppPrmType",GXType.NChar,1,0){ChkEmpty=true} ,
				new ParDef("UserAppPrmInh",GXType.Boolean,4,0) ,
				new ParDef("RepId",GXType.Int64,9,0) ,
				new ParDef("UserGUID",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("AppId",GXType.Int32,12,0) ,
				new ParDef("AppPrmGUID",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("UserAppPrmToken",GXType.NChar,254,0){ChkEmpty=true}
				} ;
				 // Entry order fixes the cursor numbers. 0 checks the permission, 1 inserts the
				 // link, and 2 and 3 read the role and user rows. 4 finds a link for the child, 5
				 // finds the reverse link, 6 and 8 lock the role and user rows, and 7 and 9 update
				 // them. The rownum <= 1 wrappers return at most one row after ordering.
				 def= new CursorDef[] {
				new CursorDef("P00802", "SELECT * FROM (SELECT AppPrmGUID, AppId, RepId FROM AppPermission WHERE RepId = :AV12CacheRepository__Id and AppId = :AV15ApplicationId and AppPrmGUID = :AV9PermissionGUID ORDER BY RepId, AppId, AppPrmGUID) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00802,1, GxCacheFrequency.OFF ,true,true )
				,new CursorDef("P00803", "INSERT INTO AppPrmMemPrm(RepId, AppId, AppPrmMemPrmParent, AppPrmMemPrmChild, AppPrmMemPrmCreDate, AppPrmMemPrmCreUser, AppPrmMemPrmUpdDate, AppPrmMemPrmUpdUser) VALUES(:RepId, :AppId, :AppPrmMemPrmParent, :AppPrmMemPrmChild, :AppPrmMemPrmCreDate, :AppPrmMemPrmCreUser, :AppPrmMemPrmUpdDate, :AppPrmMemPrmUpdUser)", GxErrorMask.GX_NOMASK, prmP00803)
				,new CursorDef("P00804", "SELECT AppPrmGUID, AppId, RepId, RoleId, RoleAppPrmType, RoleAppPrmToken FROM RoleAppPrm WHERE RepId = :AV12CacheRepository__Id and AppId = :AV15ApplicationId and AppPrmGUID = :AV9PermissionGUID ORDER BY RepId, AppId, AppPrmGUID ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00804,100, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("P00805", "SELECT AppPrmGUID, AppId, RepId, UserGUID, UserAppPrmType, UserAppPrmToken FROM UserAppPrm WHERE RepId = :AV12CacheRepository__Id and AppId = :AV15ApplicationId and AppPrmGUID = :AV9PermissionGUID ORDER BY RepId, AppId, AppPrmGUID ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00805,100, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("P00806", "SELECT * FROM (SELECT AppPrmMemPrmChild, AppId, RepId, AppPrmMemPrmParent FROM AppPrmMemPrm WHERE RepId = :AV12CacheRepository__Id and AppId = :AV15ApplicationId and AppPrmMemPrmChild = :AV17PermissionGUIDChild ORDER BY RepId, AppId, AppPrmMemPrmChild) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00806,1, GxCacheFrequency.OFF ,false,true )
				,new CursorDef("P00807", "SELECT * FROM (SELECT AppPrmMemPrmChild, AppPrmMemPrmParent, AppId, RepId FROM AppPrmMemPrm WHERE RepId = :AV12CacheRepository__Id and AppId = :AV15ApplicationId and AppPrmMemPrmParent = :AV17PermissionGUIDChild and AppPrmMemPrmChild = :AV9PermissionGUID ORDER BY RepId, AppId, AppPrmMemPrmParent, AppPrmMemPrmChild) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00807,1, GxCacheFrequency.OFF ,false,true )
				,new CursorDef("P00808", "SELECT AppPrmGUID, AppId, RepId, RoleAppPrmType, RoleAppPrmInh, RoleId, RoleAppPrmToken FROM RoleAppPrm WHERE RepId = :AV12CacheRepository__Id and AppId = :AV15ApplicationId and AppPrmGUID = :AV9PermissionGUID ORDER BY RepId, AppId, AppPrmGUID  FOR UPDATE OF RoleAppPrmType, RoleAppPrmInh NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00808,1, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("P00809", "UPDATE RoleAppPrm SET RoleAppPrmType=:RoleAppPrmType, RoleAppPrmInh=:RoleAppPrmInh  WHERE RepId = :RepId AND RoleId = :RoleId AND AppId = :AppId AND AppPrmGUID = :AppPrmGUID AND RoleAppPrmToken = :RoleAppPrmToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00809)
				,new CursorDef("P008010", "SELECT AppPrmGUID, AppId, RepId, UserAppPrmType, UserAppPrmInh, UserGUID, UserAppPrmToken FROM UserAppPrm WHERE RepId = :AV12CacheRepository__Id and AppId = :AV15ApplicationId and AppPrmGUID = :AV9PermissionGUID ORDER BY RepId, AppId, AppPrmGUID  FOR UPDATE OF UserAppPrmType, UserAppPrmInh NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP008010,1, GxCacheFrequency.OFF ,true,false )
				,new CursorDef("P008011", "UPDATE UserAppPrm SET UserAppPrmType=:UserAppPrmType, UserAppPrmInh=:UserAppPrmInh  WHERE RepId = :RepId AND UserGUID = :UserGUID AND AppId = :AppId AND AppPrmGUID = :AppPrmGUID AND UserAppPrmToken = :UserAppPrmToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP008011)
			 };
		}
	}

	/// <summary>
	/// Copies the current row of a SELECT cursor into buf, one column per slot in select-list
	/// order. Each value is written to element 0 of an array the caller allocated with the matching
	/// element type. String columns are read at their declared width: 40 for GUIDs, 1 for types and
	/// 254 for tokens.
	/// </summary>
	public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
	{
    	// There is no case for 1, 7 or 9, which run INSERT or UPDATE and return no rows, so any
    	// unlisted number leaves buf untouched.
    	switch ( cursor )
    	{
    		case 0 :
    			((String[]) buf[0])[0] = rslt.getString(1, 40);
    			((long[]) buf[1])[0] = rslt.getLong(2);
    			((int[]) buf[2])[0] = rslt.getInt(3);
    			return;
    		// Role rows carry RoleId as a long in slot 3, while case 3 puts UserGUID there as a
    		// string, so callers must size buf per cursor.
    		case 2 :
    			((String[]) buf[0])[0] = rslt.getString(1, 40);
    			((long[]) buf[1])[0] = rslt.getLong(2);
    			((int[]) buf[2])[0] = rslt.getInt(3);
    			((long[]) buf[3])[0] = rslt.getLong(4);
    			((String[]) buf[4])[0] = rslt.getString(5, 1);
    			((String[]) buf[5])[0] = rslt.getString(6, 254);
    			return;
    		case 3 :
    			((String[]) buf[0])[0] = rslt.getString(1, 40);
    			((long[]) buf[1])[0] = rslt.getLong(2);
    			((int[]) buf[2])[0] = rslt.getInt(3);
    			((String[]) buf[3])[0] = rslt.getString(4, 40);
    			((String[]) buf[4])[0] = rslt.getString(5, 1);
    			((String[]) buf[5])[0] = rslt.getString(6, 254);
    			return;
    		case 4 :
    			((String[]) buf[0])[0] = rslt.getString(1, 40);
    			((long[]) buf[1])[0] = rslt.getLong(2);
    			((int[]) buf[2])[0] = rslt.getInt(3);
    			((String[]) buf[3])[0] = rslt.getString(4, 40);
    			return;
    		case 5 :
    			((String[]) buf[0])[0] = rslt.getString(1, 40);
    			((String[]) buf[1])[0] = rslt.getString(2, 40);
    			((long[]) buf[2])[0] = rslt.getLong(3);
    			((int[]) buf[3])[0] = rslt.getInt(4);
    			return;
    		// Reads the locked role row and adds the inherit flag as a bool. Because of NOWAIT,
    		// the database raises an error at once if another session already holds the lock,
    		// instead of waiting.
    		case 6 :
    			((String[]) buf[0])[0] = rslt.getString(1, 40);
    			((long[]) buf[1])[0] = rslt.getLong(2);
    			((int[]) buf[2])[0] = rslt.getInt(3);
    			((String[]) buf[3])[0] = rslt.getString(4, 1);
    			((bool[]) buf[4])[0] = rslt.getBool(5);
    			((long[]) buf[5])[0] = rslt.getLong(6);
    			((String[]) buf[6])[0] = rslt.getString(7, 254);
    			return;
    		// Matches case 6 for user rows, with UserGUID as a string in slot 5 where case 6 has
    		// RoleId as a long.
    		case 8 :
    			((String[]) buf[0])[0] = rslt.getString(1, 40);
    			((long[]) buf[1])[0] = rslt.getLong(2);
    			((int[]) buf[2])[0] = rslt.getInt(3);
    			((String[]) buf[3])[0] = rslt.getString(4, 1);
    			((bool[]) buf[4])[0] = rslt.getBool(5);
    			((String[]) buf[5])[0] = rslt.getString(6, 40);
    			((String[]) buf[6])[0] = rslt.getString(7, 254);
    			return;
    	}
	}

	/// <summary>
	/// Names the data store the data layer uses for these cursors.
	/// </summary>
	public override String getDataStoreName( )
	{
		return "GAM";
	}

	void IDataStoreHelper.setParameters( int cursor ,
                                         IFieldSetter stmt ,
                                         Object[] parms )
	{
		// Binding is left entirely to the base class and is not customised here.
		base.setParameters (cursor, stmt, parms);
	}

}

}
