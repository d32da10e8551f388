/*
 * Holds the SQL and the parameter and row mappings for four database operations on the
 * OauthGrantUserApp table in the "GAM" data store. Cursor 0 reads at most one active ('A') grant
 * for a repository, user and application. Cursor 1 sets a grant code's status to 'C'. Cursor 2
 * updates the date, user and tokens of an active grant. Cursor 3 reads an active grant by code.
 * The index of each cursor in getCursors matches its CursorDef position and the case numbers in
 * getResults.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Security.API{
	public class gamvalidcreategrantaccess__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so the definitions are built once and shared by every instance.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		/// <summary>
		/// Copies the current row into the first element of each buffer array. Buffers follow
		/// select-column order, and each nullable column has its null flag in the next slot:
		/// columns 6, 7 and 8 use buf[6], buf[8] and buf[10].
		/// </summary>
		public void getResults( int cursor ,
                                GeneXus.Data.NTier.IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
                   ((string[]) buf[0])[0] = rslt.getString(1, (short)(1));
                   ((long[]) buf[1])[0] = rslt.getLong(2);
                   ((string[]) buf[2])[0] = rslt.getString(3, (short)(40));
                   ((int[]) buf[3])[0] = rslt.getInt(4);
                   ((string[]) buf[4])[0] = rslt.getString(5, (short)(120));
                   ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                   ((bool[]) buf[6])[0] = rslt.wasNull(6);
                   ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(7);
                   ((bool[]) buf[8])[0] = rslt.wasNull(7);
                   ((string[]) buf[9])[0] = rslt.getString(8, (short)(120));
                   ((bool[]) buf[10])[0] = rslt.wasNull(8);
                   break;
				// Cursors 1 and 2 are updates that return no rows, so they have no case here.
				case 3 :
                   ((string[]) buf[0])[0] = rslt.getString(1, (short)(1));
                   ((string[]) buf[1])[0] = rslt.getString(2, (short)(120));
                   ((int[]) buf[2])[0] = rslt.getInt(3);
                   break;
			}
		}

		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			// Must run before def is indexed below.
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			,new ForEachCursor(def[3]) };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Entries bind by position, so their order must match the order of the
				// placeholders in the matching SQL.
				Object[] prmP00C42;
				 prmP00C42 = new Object[] {
				new ParDef("AV11CacheRepository__Id", GXType.Int32, 9, 0) ,
				new ParDef("AV24Vali_2User_2Guid",GXType.NVarChar,40,0){ChkEmpty=true} ,
				new ParDef("AV24Vali_1Applicationid", GXType.Number, 12, 0)
				};
				Object[] prmP00C43;
				 prmP00C43 = new Object[] {
				new ParDef("AV11CacheRepository__Id", GXType.Int32, 9, 0) ,
				new ParDef("AV26OGUserAppCode",GXType.VarChar,120,0){ChkEmpty=true}
				};
				Object[] prmP00C44;
				 // The four SET values come first, then the two WHERE keys, following their order
				 // in P00C44's statement.
				 prmP00C44 = new Object[] {
				new ParDef("OGUserAppUpdDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("OGUserAppUpdUser",GXType.NChar,250,60){Nullable=true, ChkEmpty=true} ,
				new ParDef("OGUserAppRefreshToken",GXType.VarChar,40,0){Nullable=true, ChkEmpty=true} ,
				new ParDef("OGUserAppSesToken",GXType.VarChar,120,0){Nullable=true, ChkEmpty=true} ,
				new ParDef("AV11CacheRepository__Id", GXType.Int32, 9, 0) ,
				new ParDef("AV26OGUserAppCode",GXType.VarChar,120,0){ChkEmpty=true}
				};
				Object[] prmP00C45;
				 prmP00C45 = new Object[] {
				new ParDef("AV11CacheRepository__Id", GXType.Int32, 9, 0) ,
				new ParDef("AV26OGUserAppCode",GXType.VarChar,120,0){ChkEmpty=true}
				};
				// P00C42 wraps an ordered query in a rownum <= 1 filter so only the first matching
				// row is returned. P00C44 changes only rows that are still active, so a code
				// already set to 'C' by P00C43 is left unchanged.
				def= new CursorDef[] {
					new CursorDef("P00C42", "SELECT * FROM (SELECT OGUserAppStatus, AppId, UserGUID, RepId, OGUserAppCode, OGUserAppExpire, OGUserAppRevokedDate, OGUserAppSesToken FROM OauthGrantUserApp WHERE RepId = :AV11CacheRepository__Id and UserGUID = :AV24Vali_2User_2Guid and AppId = :AV24Vali_1Applicationid and OGUserAppStatus = N'A' ORDER BY RepId, UserGUID, AppId, OGUserAppStatus) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C42,1,GxCacheFrequency.OFF,false,true )
					,new CursorDef("P00C43", "UPDATE OauthGrantUserApp SET OGUserAppStatus='C'  WHERE RepId = :AV11CacheRepository__Id and OGUserAppCode = :AV26OGUserAppCode", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00C43)
					,new CursorDef("P00C44", "UPDATE OauthGrantUserApp SET OGUserAppUpdDate=:OGUserAppUpdDate, OGUserAppUpdUser=:OGUserAppUpdUser, OGUserAppRefreshToken=:OGUserAppRefreshToken, OGUserAppSesToken=:OGUserAppSesToken  WHERE (RepId = :AV11CacheRepository__Id and OGUserAppCode = :AV26OGUserAppCode) AND (OGUserAppStatus = N'A')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00C44)
					,new CursorDef("P00C45", "SELECT OGUserAppStatus, OGUserAppCode, RepId FROM OauthGrantUserApp WHERE (RepId = :AV11CacheRepository__Id and OGUserAppCode = :AV26OGUserAppCode) AND (OGUserAppStatus = N'A') ORDER BY RepId, OGUserAppCode ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C45,1,GxCacheFrequency.OFF,false,true )
				};
			}
		}

		/// <summary>
		/// Names the data store these cursors run against.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
