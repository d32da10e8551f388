/*
 * Holds the SQL cursors, run against the "GAM" data store, for a procedure that sets up an
 * application record. The cursors look up an application by a fixed GUID, insert application
 * properties, and read the first environment of a fixed application in repository 1. They also
 * delete and re-insert environments, update the application's audit and order columns, look up a
 * role by a fixed external id, and rewrite one environment's program package and virtual
 * directory. getCursors builds one cursor object per entry of the shared def table, and getResults
 * copies the rows of the three SELECT cursors into caller buffers.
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
	public class createappgam__default : DataStoreHelperBase, IDataStoreHelper
	{
		public createappgam__default ()
		{
		}

		/// <summary>
		/// Cursor positions in this array must match def indices, because callers and getResults
		/// refer to cursors by number; SELECTs become ForEachCursor and INSERT/UPDATE/DELETE become
		/// UpdateCursor.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// def must be built before it is indexed below; on later calls this returns at once.
			cursorDefinitions();
			return new Cursor[]{
				new ForEachCursor(def[0]),
				new UpdateCursor(def[1]),
				new ForEachCursor(def[2]),
				new UpdateCursor(def[3]),
				new UpdateCursor(def[4]),
				new UpdateCursor(def[5]),
				new ForEachCursor(def[6]),
				new UpdateCursor(def[7])
			};
		}

		private void cursorDefinitions( )
		{
			// def is static, so the table is built on the first call and then reused by every
			// instance.
			if ( def == null )
			{
				// Each parameter array lists its ParDef entries in the order their :names appear
				// in the matching SQL, giving name, type, length and decimals.
				Object[] prmP00GI2;
				 prmP00GI2 = new Object[] {
				new ParDef("AV8RepId",GXType.Int32,9,0)
				};
				Object[] prmP00GI3;
				 prmP00GI3 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AppId",GXType.Number,12,0) ,
				new ParDef("AppPropId",GXType.NChar,60,0){ChkEmpty=true} ,
				new ParDef("AppPropToken",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("AppPropValue",GXType.NVarChar,2000,100){Nullable=true,ChkEmpty=true}
				};
				// Empty because every filter in P00GI4 is written into the SQL as a literal.
				Object[] prmP00GI4;
				 prmP00GI4 = new Object[] {
				};
				Object[] prmP00GI5;
				 prmP00GI5 = new Object[] {
				new ParDef("AV8RepId",GXType.Int32,9,0) ,
				new ParDef("AV13AppIdAppGAM",GXType.Number,12,0)
				};
				Object[] prmP00GI6;
				 prmP00GI6 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AppId",GXType.Number,12,0) ,
				new ParDef("AppEnvId",GXType.Number,12,0) ,
				new ParDef("AppEnvGUID",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("AppEnvSrvHost",GXType.NChar,120,0){ChkEmpty=true} ,
				new ParDef("AppEnvSrvPort",GXType.Int32,5,0){Nullable=true} ,
				new ParDef("AppEnvSrvVirDir",GXType.NChar,120,0){Nullable=true,ChkEmpty=true} ,
				new ParDef("AppEnvSrvHttps",GXType.Byte,4,0) ,
				new ParDef("AppEnvSrvPgmPac",GXType.NChar,254,0){Nullable=true,ChkEmpty=true} ,
				new ParDef("AppEnvSrvPgmExt",GXType.NChar,60,0){Nullable=true,ChkEmpty=true} ,
				new ParDef("AppEnvOrder",GXType.Int32,9,0) ,
				new ParDef("AppEnvName",GXType.NChar,120,0){Nullable=true,ChkEmpty=true} ,
				new ParDef("AppEnvCreDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("AppEnvCreUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
				new ParDef("AppEnvUpdDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("AppEnvUpdUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true}
				};
				// Order follows the SET clause first and then the two WHERE keys, matching the
				// UPDATE text of P00GI7.
				Object[] prmP00GI7;
				 prmP00GI7 = new Object[] {
				new ParDef("AppUpdDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("AppUpdUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
				new ParDef("AppCreDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("AppCreUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
				new ParDef("AppOrder",GXType.Int32,9,0) ,
				new ParDef("AppCurEnvId",GXType.Number,12,0){Nullable=true} ,
				new ParDef("AV8RepId",GXType.Int32,9,0) ,
				new ParDef("AV13AppIdAppGAM",GXType.Number,12,0)
				};
				Object[] prmP00GI8;
				 prmP00GI8 = new Object[] {
				new ParDef("AV8RepId",GXType.Int32,9,0)
				};
				Object[] prmP00GI9;
				 prmP00GI9 = new Object[] {
				new ParDef("AppEnvSrvPgmPac",GXType.NChar,254,0){Nullable=true,ChkEmpty=true} ,
				new ParDef("AV8RepId",GXType.Int32,9,0) ,
				new ParDef("AV36AppId",GXType.Number,12,0) ,
				new ParDef("AV29DefaultEnvironmentId",GXType.Number,12,0)
				};
				// The SELECT definitions wrap their query in an outer "WHERE rownum <= 1", so each
				// returns at most one row; their cache settings differ (HARDLY_EVER, OFF,
				// TIME_TO_TIME).
				def= new CursorDef[] {
					new CursorDef("P00GI2", "SELECT * FROM (SELECT AppGUID, RepId, AppId FROM Application WHERE RepId = :AV8RepId and AppGUID = N'8d9934db-05db-4d64-adba-5e0466c3appU' ORDER BY RepId, AppGUID) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GI2,1,GxCacheFrequency.HARDLY_EVER,false,true ),
					new CursorDef("P00GI3", "INSERT INTO ApplicationProp(RepId, AppId, AppPropId, AppPropToken, AppPropValue) VALUES(:RepId, :AppId, :AppPropId, :AppPropToken, :AppPropValue)", GxErrorMask.GX_NOMASK,prmP00GI3)
					,new CursorDef("P00GI4", "SELECT * FROM (SELECT T2.AppGUID, T1.RepId, T1.AppEnvGUID, T1.AppEnvSrvHost, T1.AppEnvSrvPort, T1.AppEnvSrvVirDir, T1.AppEnvSrvHttps, T1.AppEnvSrvPgmPac, T1.AppEnvSrvPgmExt, T1.AppEnvName, T1.AppEnvOrder, T1.AppEnvCreDate, T1.AppEnvCreUser, T1.AppEnvUpdDate, T1.AppEnvUpdUser, T1.AppEnvId, T1.AppId FROM (AppEnvironment T1 INNER JOIN Application T2 ON T2.RepId = T1.RepId AND T2.AppId = T1.AppId) WHERE (T1.RepId = 1) AND (T2.AppGUID = N'8d9934db-05db-4d64-adba-5e0466c3a56f') ORDER BY T1.RepId, T1.AppId, T1.AppEnvId) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GI4,1,GxCacheFrequency.OFF,false,true ),
					new CursorDef("P00GI5", "DELETE FROM AppEnvironment  WHERE RepId = :AV8RepId and AppId = :AV13AppIdAppGAM", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00GI5)
					,new CursorDef("P00GI6", "INSERT INTO AppEnvironment(RepId, AppId, AppEnvId, AppEnvGUID, AppEnvSrvHost, AppEnvSrvPort, AppEnvSrvVirDir, AppEnvSrvHttps, AppEnvSrvPgmPac, AppEnvSrvPgmExt, AppEnvOrder, AppEnvName, AppEnvCreDate, AppEnvCreUser, AppEnvUpdDate, AppEnvUpdUser) VALUES(:RepId, :AppId, :AppEnvId, :AppEnvGUID, :AppEnvSrvHost, :AppEnvSrvPort, :AppEnvSrvVirDir, :AppEnvSrvHttps, :AppEnvSrvPgmPac, :AppEnvSrvPgmExt, :AppEnvOrder, :AppEnvName, :AppEnvCreDate, :AppEnvCreUser, :AppEnvUpdDate, :AppEnvUpdUser)", GxErrorMask.GX_NOMASK,prmP00GI6)
					,new CursorDef("P00GI7", "UPDATE Application SET AppUpdDate=:AppUpdDate, AppUpdUser=:AppUpdUser, AppCreDate=:AppCreDate, AppCreUser=:AppCreUser, AppOrder=:AppOrder, AppCurEnvId=:AppCurEnvId  WHERE RepId = :AV8RepId and AppId = :AV13AppIdAppGAM", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00GI7)
					,new CursorDef("P00GI8", "SELECT * FROM (SELECT RoleExtId, RepId, RoleId FROM Role WHERE RepId = :AV8RepId and RoleExtId = N'is_gam_administrator' ORDER BY RepId, RoleExtId) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GI8,1,GxCacheFrequency.TIME_TO_TIME,false,true ),
					new CursorDef("P00GI9", "UPDATE AppEnvironment SET AppEnvSrvPgmPac=:AppEnvSrvPgmPac, AppEnvSrvVirDir=REPLACE(AppEnvSrvVirDir, N'/servlet', N'')  WHERE RepId = :AV8RepId and AppId = :AV36AppId and AppEnvId = :AV29DefaultEnvironmentId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00GI9)
				};
			}
		}

		private static CursorDef[] def;
		/// <summary>
		/// Fills buf for the row just fetched by the given cursor; each buf slot is a one-element
		/// array written at [0]. Only cursors 0, 2 and 6 are SELECTs, so the DML cursors fall
		/// through with nothing copied.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// AppGUID is read with length 40, then RepId as int and AppId as long, in SELECT
				// column order.
				case 0 :
					((string[])buf[0])[0] = rslt.getString(1, 40);
					((int[])buf[1])[0] = rslt.getInt(2);
					((long[])buf[2])[0] = rslt.getLong(3);
					break;
				// Each nullable column is followed by a bool slot from wasNull, so buffer indices
				// run ahead of column numbers: column 5 (AppEnvSrvPort) lands in buf[4] with its
				// null flag in buf[5], and the last column (17, AppId) ends in buf[25].
				case 2 :
					((string[])buf[0])[0] = rslt.getString(1, 40);
					((int[])buf[1])[0] = rslt.getInt(2);
					((string[])buf[2])[0] = rslt.getString(3, 40);
					((string[])buf[3])[0] = rslt.getString(4, 120);
					((int[])buf[4])[0] = rslt.getInt(5);
					((bool[])buf[5])[0] = rslt.wasNull(5);
					((string[])buf[6])[0] = rslt.getString(6, 120);
					((bool[])buf[7])[0] = rslt.wasNull(6);
					((bool[])buf[8])[0] = rslt.getBool(7);
					((string[])buf[9])[0] = rslt.getString(8, 254);
					((bool[])buf[10])[0] = rslt.wasNull(8);
					((string[])buf[11])[0] = rslt.getString(9, 60);
					((bool[])buf[12])[0] = rslt.wasNull(9);
					((string[])buf[13])[0] = rslt.getString(10, 120);
					((bool[])buf[14])[0] = rslt.wasNull(10);
					((int[])buf[15])[0] = rslt.getInt(11);
					((DateTime[])buf[16])[0] = rslt.getGXDateTime(12);
					((bool[])buf[17])[0] = rslt.wasNull(12);
					((string[])buf[18])[0] = rslt.getVarchar(13);
					((bool[])buf[19])[0] = rslt.wasNull(13);
					((DateTime[])buf[20])[0] = rslt.getGXDateTime(14);
					((bool[])buf[21])[0] = rslt.wasNull(14);
					((string[])buf[22])[0] = rslt.getVarchar(15);
					((bool[])buf[23])[0] = rslt.wasNull(15);
					((long[])buf[24])[0] = rslt.getLong(16);
					((long[])buf[25])[0] = rslt.getLong(17);
					break;
				// RoleExtId is read as varchar with a null flag, followed by RepId and RoleId.
				case 6 :
					((string[])buf[0])[0] = rslt.getVarchar(1);
					((bool[])buf[1])[0] = rslt.wasNull(1);
					((int[])buf[2])[0] = rslt.getInt(2);
					((long[])buf[3])[0] = rslt.getLong(3);
					break;
			}
		}

		public override String getDataStoreName( )
		{
			// Ties this helper to the data store named "GAM".
			return "GAM";
		}

	}

}
