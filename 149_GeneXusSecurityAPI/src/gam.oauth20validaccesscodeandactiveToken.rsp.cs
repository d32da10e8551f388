/*
 * Database access for the GAM store used when an access code is exchanged for a token. Five SQL
 * statements are defined once into a static array: two SELECTs, on active grants and on sessions,
 * and three UPDATEs that revoke a grant, end a session or activate it with token data. getResults
 * copies SELECT rows into caller buffers. The position of each cursor in getCursors must match its
 * entry in def and its case number in getResults.
 */
using GeneXus;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
namespace GeneXus.Security.API
{
	public class gamoauth20validaccesscodeandactivetoken__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// Definitions are built before the cursor array so that def is filled when the cursors
			// are created.
			cursorDefinitions();
			return new Cursor[]{
					new ForEachCursor(def[0])
					,new UpdateCursor(def[1])
					,new ForEachCursor(def[2])
					,new UpdateCursor(def[3])
					,new UpdateCursor(def[4])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so the statements are built on the first call and reused by every
			// later instance.
			if ( def == null )
			{
				// Parameter order must match the placeholders in P00ME2: repository id, access
				// code (120 chars, ChkEmpty set), application id.
				Object[] prmP00ME2;
				prmP00ME2 = new Object[] {
					new ParDef("AV11CacheRepository__Id", GXType.Int32, 9, 0) ,
					new ParDef("AV8AccessCode", GXType.NChar, 120, 0){ChkEmpty=true} ,
					new ParDef("AV10Application__Id", GXType.Number, 12, 0)
				};
				Object[] prmP00ME3;
				prmP00ME3 = new Object[] {
					new ParDef("OGUserAppRevokedDate", GXType.DateTime, 10, 5){Nullable=true} ,
					new ParDef("OGUserAppStatus", GXType.NChar, 1, 0){ChkEmpty=true} ,
					new ParDef("AV11CacheRepository__Id", GXType.Int32, 9, 0) ,
					new ParDef("AV8AccessCode", GXType.NChar, 120, 0){ChkEmpty=true}
				};
				Object[] prmP00ME4;
				prmP00ME4 = new Object[] {
					new ParDef("AV43Sessions_1_repositoryid", GXType.Int32, 9, 0) ,
					new ParDef("AV44Sessions_2_token", GXType.NChar, 120, 0){ChkEmpty=true}
				};
				Object[] prmP00ME5;
				prmP00ME5 = new Object[] {
					new ParDef("SesEndDate", GXType.DateTime, 10, 5) ,
					new ParDef("AV43Sessions_1_repositoryid", GXType.Int32, 9, 0) ,
					new ParDef("AV44Sessions_2_token", GXType.NChar, 120, 0){ChkEmpty=true}
				};
				// P00ME6 binds eight values in placeholder order, from token expiry down to the
				// session key (repository id and token) used in its WHERE.
				Object[] prmP00ME6;
				prmP00ME6 = new Object[] {
					new ParDef("SesOauthTokenExpires", GXType.Int32, 6, 0){Nullable=true} ,
					new ParDef("SesOauthTokenMaxRenew", GXType.Int16, 4, 0){Nullable=true} ,
					new ParDef("AV27RefreshToken", GXType.NVarChar, 40, 0){ChkEmpty=true} ,
					new ParDef("SesAppTokenExp", GXType.DateTime, 10, 5){Nullable=true} ,
					new ParDef("SesSharedData", GXType.NClob, 65536, 0){ChkEmpty=true} ,
					new ParDef("SesLastAcc", GXType.DateTime, 10, 5) ,
					new ParDef("AV43Sessions_1_repositoryid", GXType.Int32, 9, 0) ,
					new ParDef("AV44Sessions_2_token", GXType.NChar, 120, 0){ChkEmpty=true}
				};
				 // P00ME2 returns only grants in status 'A' for the given repository, code and
				 // application. P00ME3 sets the revoked date and status on that grant. P00ME4
				 // reads sessions in status 'T' for a repository and token. P00ME5 sets such a
				 // session to 'E' with an end date. P00ME6 sets it to 'A' with expiry, renew
				 // limit, trimmed refresh token, shared data and last access.
				 def = new CursorDef[] {
					 new CursorDef("P00ME2", "SELECT OGUserAppStatus, AppId, OGUserAppCode, RepId, OGUserAppRevokedDate, OGUserAppExpire, OGUserAppSesToken, UserGUID FROM OauthGrantUserApp WHERE (RepId = :AV11CacheRepository__Id and OGUserAppCode = :AV8AccessCode) AND (AppId = :AV10Application__Id) AND (OGUserAppStatus = N'A') ORDER BY RepId, OGUserAppCode ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00ME2, 1, GxCacheFrequency.OFF, false, true)
					,new CursorDef("P00ME3", "UPDATE OauthGrantUserApp SET OGUserAppRevokedDate=:OGUserAppRevokedDate, OGUserAppStatus=:OGUserAppStatus  WHERE RepId = :AV11CacheRepository__Id and OGUserAppCode = :AV8AccessCode", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00ME3)
					,new CursorDef("P00ME4", "SELECT SesExtToken3, SesJson, SesSts, SesToken, RepId, SesAppId, UserGUID, SesAppTokenExp, SesOauthScope, SesExtToken, SesExtToken2 FROM \"Session\" WHERE (RepId = :AV43Sessions_1_repositoryid and SesToken = :AV44Sessions_2_token) AND (SesSts = N'T') ORDER BY RepId, SesToken ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00ME4, 1, GxCacheFrequency.OFF, true, true)
					,new CursorDef("P00ME5", "UPDATE \"Session\" SET SesSts='E', SesEndDate=:SesEndDate  WHERE RepId = :AV43Sessions_1_repositoryid and SesToken = :AV44Sessions_2_token", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00ME5)
					,new CursorDef("P00ME6", "UPDATE \"Session\" SET SesOauthTokenExpires=:SesOauthTokenExpires, SesOauthTokenMaxRenew=:SesOauthTokenMaxRenew, SesRefreshToken=RTRIM(LTRIM(:AV27RefreshToken)), SesAppTokenExp=:SesAppTokenExp, SesSharedData=:SesSharedData, SesSts='A', SesLastAcc=:SesLastAcc  WHERE RepId = :AV43Sessions_1_repositoryid and SesToken = :AV44Sessions_2_token", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00ME6)
				};
			}
		}

		/// <summary>
		/// Copies the current row into one-element arrays inside buf. Each nullable column is
		/// followed by its wasNull flag in the next slot; for example, in case 0 the revoked date
		/// goes to buf[4] and its null flag to buf[5]. Cursors 1, 3 and 4 are updates and return no
		/// rows, so they have no case.
		/// </summary>
		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			switch ( cursor )
			{
					// Columns in P00ME2's SELECT order: status (1 char), application id, code
					// (120), repository id, revoked date, expiry, session token (120), user GUID
					// (40).
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((string[]) buf[2])[0] = rslt.getString(3, 120);
						((int[]) buf[3])[0] = rslt.getInt(4);
						((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
						((bool[]) buf[5])[0] = rslt.wasNull(5);
						((DateTime[]) buf[6])[0] = rslt.getGXDateTime(6);
						((bool[]) buf[7])[0] = rslt.wasNull(6);
						((string[]) buf[8])[0] = rslt.getString(7, 120);
						((bool[]) buf[9])[0] = rslt.wasNull(7);
						((string[]) buf[10])[0] = rslt.getString(8, 40);
						break;
					// Columns in P00ME4's SELECT order. The two leading text columns are read as
					// long varchar, and the string lengths follow the column sizes: status 1,
					// token 120, user GUID 40.
					case 2 :
						((string[]) buf[0])[0] = rslt.getLongVarchar(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((string[]) buf[2])[0] = rslt.getLongVarchar(2);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((string[]) buf[4])[0] = rslt.getString(3, 1);
						((string[]) buf[5])[0] = rslt.getString(4, 120);
						((int[]) buf[6])[0] = rslt.getInt(5);
						((long[]) buf[7])[0] = rslt.getLong(6);
						((bool[]) buf[8])[0] = rslt.wasNull(6);
						((string[]) buf[9])[0] = rslt.getString(7, 40);
						((bool[]) buf[10])[0] = rslt.wasNull(7);
						((DateTime[]) buf[11])[0] = rslt.getGXDateTime(8);
						((bool[]) buf[12])[0] = rslt.wasNull(8);
						((string[]) buf[13])[0] = rslt.getVarchar(9);
						((bool[]) buf[14])[0] = rslt.wasNull(9);
						((string[]) buf[15])[0] = rslt.getString(10, 120);
						((string[]) buf[16])[0] = rslt.getVarchar(11);
						((bool[]) buf[17])[0] = rslt.wasNull(11);
						break;
			}
		}

		/// <summary>
		/// Names the data store that these cursors are run against.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
