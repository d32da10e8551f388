/*
 * Describes three read-only SQL queries on the GAM permission tables and moves values between them
 * and the calling procedure's buffers. getCursors builds the query definitions once into a static
 * array shared by all instances, then wraps each in a ForEachCursor, so a cursor number is its
 * index in that array. setParameters binds the "?" placeholders in order for the chosen cursor,
 * and getResults copies one fetched row into typed one-element arrays.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using System;
using System.Data;
using System.Data.Common;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.Security.API
{
	public class userappprmapi__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] { new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00D92 ;
				 // Entries follow the order of the query's "?" placeholders. Binding is by
				 // position, so this list, the SQL text and setParameters must stay in the same
				 // order.
				 prmP00D92 = new Object[] {
				 new Object[] {"AV13CacheRepository__Id",GXType.Int32,9,0} ,
				 new Object[] {"AV24UserAppPrm__Applicationid",GXType.Int64,12,0} ,
				 new Object[] {"AV24User_1Permissionguid",GXType.Char,40,0}
				 } ;
				 Object[] prmP00D93 ;
				 prmP00D93 = new Object[] {
				 new Object[] {"RepId",GXType.Int32,9,0} ,
				 new Object[] {"AppId",GXType.Int64,12,0} ,
				 new Object[] {"AppPrmMemPrmParent",GXType.Char,40,0} ,
				 new Object[] {"AppPrmName",GXType.Char,254,0}
				 } ;
				 Object[] prmP00D94 ;
				 prmP00D94 = new Object[] {
				 new Object[] {"AV13CacheRepository__Id",GXType.Int32,9,0} ,
				 new Object[] {"AV24UserAppPrm__Applicationid",GXType.Int64,12,0} ,
				 new Object[] {"AV24User_1Permissionguid",GXType.Char,40,0}
				 } ;
				 // Cursor 0 finds the parent permissions of a given child permission GUID, joining
				 // AppPermission to get each parent's name. Cursor 1 finds user permission rows
				 // for one permission GUID and name. Cursor 2 reads one permission by repository,
				 // application and GUID.
				 def = new CursorDef[] {
					 new CursorDef("P00D92", "SELECT T2.AppPrmName, T1.AppId, T1.RepId, T1.AppPrmMemPrmParent AS AppPrmMemPrmParent, T1.AppPrmMemPrmChild FROM (gam.AppPrmMemPrm T1 INNER JOIN gam.AppPermission T2 ON T2.RepId = T1.RepId AND T2.AppId = T1.AppId AND T2.AppPrmGUID = T1.AppPrmMemPrmParent) WHERE T1.RepId = ? and T1.AppId = ? and T1.AppPrmMemPrmChild = ? ORDER BY T1.RepId, T1.AppId, T1.AppPrmMemPrmChild  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00D92,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00D93", "SELECT RepId, AppId, AppPrmName, AppPrmGUID, UserAppPrmToken, UserAppPrmType, UserGUID FROM gam.UserAppPrm WHERE (RepId = ? and AppId = ? and AppPrmGUID = ?) AND (AppPrmName = ?) ORDER BY RepId, AppId, AppPrmGUID  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00D93,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00D94", "SELECT AppPrmGUID, AppId, RepId, AppPrmName FROM gam.AppPermission WHERE RepId = ? and AppId = ? and AppPrmGUID = ? ORDER BY RepId, AppId, AppPrmGUID  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00D94,1, GxCacheFrequency.OFF ,false,true )
				 };
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Cursor 0 uses six buffers for five columns: buf[1] holds the null flag of
					// AppPrmName, which shifts each later column one buffer along, so column 2
					// lands in buf[2].
					case 0 :
						((String[]) buf[0])[0] = rslt.getString(1, 254);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((long[]) buf[2])[0] = rslt.getLong(2);
						((int[]) buf[3])[0] = rslt.getInt(3);
						((String[]) buf[4])[0] = rslt.getString(4, 40);
						((String[]) buf[5])[0] = rslt.getString(5, 40);
						break;
					// Cursor 1 maps its seven columns to buf[0] through buf[6] in select order,
					// reading UserAppPrmType as a single character.
					case 1 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((String[]) buf[2])[0] = rslt.getString(3, 254);
						((String[]) buf[3])[0] = rslt.getString(4, 40);
						((String[]) buf[4])[0] = rslt.getString(5, 254);
						((String[]) buf[5])[0] = rslt.getString(6, 1);
						((String[]) buf[6])[0] = rslt.getString(7, 40);
						break;
					case 2 :
						((String[]) buf[0])[0] = rslt.getString(1, 40);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((String[]) buf[3])[0] = rslt.getString(4, 254);
						break;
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
						break;
					case 1 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						// Cursor 1 takes five parameter values for four placeholders. parms[3] is
						// a null flag: when it is true the name is bound as SQL NULL and parms[4]
						// is not read.
						if ( (bool)parms[3] )
						{
							stmt.setNull( 4 , SqlDbType.NChar );
						}
						else
						{
							stmt.SetParameter(4, (string)parms[4]);
						}
						break;
					case 2 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						break;
			}
		}

		public String getDataStoreName( )
		{
			// Names the data store these cursors run against.
			return "GAM";
		}

	}

}
