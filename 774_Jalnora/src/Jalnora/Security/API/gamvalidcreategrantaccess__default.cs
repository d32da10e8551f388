/*
 * Defines the SQL Server statements on gam.OauthGrantUserApp in the GAM data store that a
 * grant-access procedure runs through the GeneXus data layer, and moves values between those
 * statements and the caller's buffers. getCursors builds seven cursors by position: lookups become
 * ForEachCursor and writes become UpdateCursor. The same position is the cursor index that callers
 * pass to getResults and setParameters. The definitions are built once into a static array shared
 * by all instances. The statements find an active ('A') grant for a repository, user and
 * application; mark a grant as 'C' by code; insert a new grant; and set or blank the tokens of an
 * active grant.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace Jalnora.Security.API{
public class gamvalidcreategrantaccess__default : DataStoreHelperBase, IDataStoreHelper
{
	/// <summary>
	/// Shared across instances. The first cursorDefinitions call fills it, and later calls reuse
	/// it.
	/// </summary>
	private static CursorDef[] def;

	public ICursor[] getCursors( )
	{
		cursorDefinitions();
		// Positions 0, 3 and 5 are queries, and positions 1, 2, 4 and 6 are statements with no
		// result set. This order must match def and the case numbers in getResults and
		// setParameters.
		Cursor[] cursors = new Cursor[7];

		cursors[0] = new ForEachCursor(def[0]);
		cursors[1] = new UpdateCursor(def[1]);
		cursors[2] = new UpdateCursor(def[2]);
		cursors[3] = new ForEachCursor(def[3]);
		cursors[4] = new UpdateCursor(def[4]);
		cursors[5] = new ForEachCursor(def[5]);
		cursors[6] = new UpdateCursor(def[6]);
		return cursors;
	}
	private void cursorDefinitions()
	{
		if ( def == null )
		{
			Object[] prmP00C42;
			 // Each entry gives the name, SQL type, length and decimals, listed in the order in
			 // which setParameters binds the placeholders.
			 prmP00C42 = new Object[] {
			new Object[] {"@AV11CacheRepository__Id",SqlDbType.Int,9,0} ,
			new Object[] {"@AV24Vali_2Userguid",SqlDbType.NChar,40,0} ,
			new Object[] {"@AV24Vali_1Applicationid",SqlDbType.Decimal,12,0}
			};
			Object[] prmP00C43;
			 prmP00C43 = new Object[] {
			new Object[] {"@AV11CacheRepository__Id",SqlDbType.Int,9,0} ,
			new Object[] {"@AV26OGUserAppCode",SqlDbType.NChar,120,0}
			};
			Object[] prmP00C44;
			 // Fifteen parameters, one per inserted column, in the same order as the INSERT's
			 // column list.
			 prmP00C44 = new Object[] {
			new Object[] {"@RepId",SqlDbType.Int,9,0} ,
			new Object[] {"@OGUserAppCode",SqlDbType.NChar,120,0} ,
			new Object[] {"@AppId",SqlDbType.Decimal,12,0} ,
			new Object[] {"@UserGUID",SqlDbType.NChar,40,0} ,
			new Object[] {"@OGUserAppSesToken",SqlDbType.NChar,120,0} ,
			new Object[] {"@OGUserAppRefreshToken",SqlDbType.NChar,40,0} ,
			new Object[] {"@OGUserAppGrantDate",SqlDbType.DateTime,10,5} ,
			new Object[] {"@OGUserAppRevokedDate",SqlDbType.DateTime,10,5} ,
			new Object[] {"@OGUserAppCreDate",SqlDbType.DateTime,8,5} ,
			new Object[] {"@OGUserAppCreUser",SqlDbType.NVarChar,250,60} ,
			new Object[] {"@OGUserAppUpdDate",SqlDbType.DateTime,8,5} ,
			new Object[] {"@OGUserAppUpdUser",SqlDbType.NVarChar,250,60} ,
			new Object[] {"@AppPrmGUID",SqlDbType.NChar,40,0} ,
			new Object[] {"@OGUserAppExpire",SqlDbType.DateTime,10,5} ,
			new Object[] {"@OGUserAppStatus",SqlDbType.NChar,1,0}
			};
			Object[] prmP00C45;
			 prmP00C45 = new Object[] {
			new Object[] {"@AV11CacheRepository__Id",SqlDbType.Int,9,0} ,
			new Object[] {"@AV26OGUserAppCode",SqlDbType.NChar,120,0}
			};
			Object[] prmP00C46;
			 prmP00C46 = new Object[] {
			new Object[] {"@OGUserAppUpdDate",SqlDbType.DateTime,8,5} ,
			new Object[] {"@OGUserAppUpdUser",SqlDbType.NVarChar,250,60} ,
			new Object[] {"@OGUserAppRefreshToken",SqlDbType.NChar,40,0} ,
			new Object[] {"@OGUserAppSesToken",SqlDbType.NChar,120,0} ,
			new Object[] {"@AV11CacheRepository__Id",SqlDbType.Int,9,0} ,
			new Object[] {"@AV26OGUserAppCode",SqlDbType.NChar,120,0}
			};
			Object[] prmP00C47;
			 prmP00C47 = new Object[] {
			new Object[] {"@AV11CacheRepository__Id",SqlDbType.Int,9,0} ,
			new Object[] {"@AV26OGUserAppCode",SqlDbType.NChar,120,0}
			};
			Object[] prmP00C48;
			 prmP00C48 = new Object[] {
			new Object[] {"@AV11CacheRepository__Id",SqlDbType.Int,9,0} ,
			new Object[] {"@AV26OGUserAppCode",SqlDbType.NChar,120,0}
			};
			// Queries read WITH (NOLOCK) and have result caching turned off. The TOP 1 lookup
			// returns at most one active grant for the repository, user and application.
			// P00C45/P00C46 and P00C47/P00C48 each pair a check for an active grant by code with
			// an update filtered by the same status 'A' condition, so a grant whose status is no
			// longer 'A' is not changed.
			def= new CursorDef[] {
			new CursorDef("P00C42", "SELECT TOP 1 [OGUserAppStatus], [AppId], [UserGUID], [RepId], [OGUserAppCode], [OGUserAppExpire], [OGUserAppRevokedDate], [OGUserAppSesToken] FROM gam.[OauthGrantUserApp] WITH (NOLOCK) WHERE [RepId] = @AV11CacheRepository__Id and [UserGUID] = @AV24Vali_2Userguid and [AppId] = @AV24Vali_1Applicationid and [OGUserAppStatus] = 'A' ORDER BY [RepId], [UserGUID], [AppId], [OGUserAppStatus] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C42,1,GxCacheFrequency.OFF,false,true )
			,new CursorDef("P00C43", "UPDATE gam.[OauthGrantUserApp] SET [OGUserAppStatus]='C'  WHERE [RepId] = @AV11CacheRepository__Id and [OGUserAppCode] = @AV26OGUserAppCode", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00C43)
			,new CursorDef("P00C44", "INSERT INTO gam.[OauthGrantUserApp]([RepId], [OGUserAppCode], [AppId], [UserGUID], [OGUserAppSesToken], [OGUserAppRefreshToken], [OGUserAppGrantDate], [OGUserAppRevokedDate], [OGUserAppCreDate], [OGUserAppCreUser], [OGUserAppUpdDate], [OGUserAppUpdUser], [AppPrmGUID], [OGUserAppExpire], [OGUserAppStatus]) VALUES(@RepId, @OGUserAppCode, @AppId, @UserGUID, @OGUserAppSesToken, @OGUserAppRefreshToken, @OGUserAppGrantDate, @OGUserAppRevokedDate, @OGUserAppCreDate, @OGUserAppCreUser, @OGUserAppUpdDate, @OGUserAppUpdUser, @AppPrmGUID, @OGUserAppExpire, @OGUserAppStatus)", GxErrorMask.GX_NOMASK,prmP00C44)
			,new CursorDef("P00C45", "SELECT [OGUserAppStatus], [OGUserAppCode], [RepId] FROM gam.[OauthGrantUserApp] WITH (NOLOCK) WHERE ([RepId] = @AV11CacheRepository__Id and [OGUserAppCode] = @AV26OGUserAppCode) AND ([OGUserAppStatus] = 'A') ORDER BY [RepId], [OGUserAppCode] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C45,1,GxCacheFrequency.OFF,false,true )
			,new CursorDef("P00C46", "UPDATE gam.[OauthGrantUserApp] SET [OGUserAppUpdDate]=@OGUserAppUpdDate, [OGUserAppUpdUser]=@OGUserAppUpdUser, [OGUserAppRefreshToken]=@OGUserAppRefreshToken, [OGUserAppSesToken]=@OGUserAppSesToken  WHERE ([RepId] = @AV11CacheRepository__Id and [OGUserAppCode] = @AV26OGUserAppCode) AND ([OGUserAppStatus] = 'A')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00C46)
			,new CursorDef("P00C47", "SELECT [OGUserAppStatus], [OGUserAppCode], [RepId] FROM gam.[OauthGrantUserApp] WITH (NOLOCK) WHERE ([RepId] = @AV11CacheRepository__Id and [OGUserAppCode] = @AV26OGUserAppCode) AND ([OGUserAppStatus] = 'A') ORDER BY [RepId], [OGUserAppCode] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C47,1,GxCacheFrequency.OFF,false,true )
			,new CursorDef("P00C48", "UPDATE gam.[OauthGrantUserApp] SET [OGUserAppRefreshToken]='', [OGUserAppSesToken]=''  WHERE ([RepId] = @AV11CacheRepository__Id and [OGUserAppCode] = @AV26OGUserAppCode) AND ([OGUserAppStatus] = 'A')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00C48)
			};
		}
	}

	/// <summary>
	/// Copies the current row of a query cursor into the caller's one-element arrays, in SELECT
	/// column order.
	/// </summary>
	public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
	{
		switch ( cursor )
		{
			// Buffer layout for the active-grant lookup is status, AppId, UserGUID, RepId and
			// code. After those come the expiry, the revoked date and the session token, each
			// followed by its null flag in the next slot (buf[6], buf[8], buf[10]). The string
			// lengths 1, 40 and 120 match the column widths.
			case 0 :
				((string[]) buf[0])[0] = rslt.getString(1, 1);
				((long[]) buf[1])[0] = rslt.getLong(2);
				((string[]) buf[2])[0] = rslt.getString(3, 40);
				((int[]) buf[3])[0] = rslt.getInt(4);
				((string[]) buf[4])[0] = rslt.getString(5, 120);
				((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
				((bool[]) buf[6])[0] = rslt.wasNull(6);
				((DateTime[]) buf[7])[0] = rslt.getGXDateTime(7);
				((bool[]) buf[8])[0] = rslt.wasNull(7);
				((string[]) buf[9])[0] = rslt.getString(8, 120);
				((bool[]) buf[10])[0] = rslt.wasNull(8);
				return;
			// Both code lookups fill status, code and RepId into buf[0], buf[1] and buf[2].
			case 3 :
				((string[]) buf[0])[0] = rslt.getString(1, 1);
				((string[]) buf[1])[0] = rslt.getString(2, 120);
				((int[]) buf[2])[0] = rslt.getInt(3);
				return;
			case 5 :
				((string[]) buf[0])[0] = rslt.getString(1, 1);
				((string[]) buf[1])[0] = rslt.getString(2, 120);
				((int[]) buf[2])[0] = rslt.getInt(3);
				return;
			case 4 :
				return;
		}
	}

	/// <summary>
	/// Binds the caller's values to the 1-based placeholders of the chosen cursor. parms is
	/// positional and cast directly, so callers must pass int for RepId, long for AppId and string
	/// for the text columns.
	/// </summary>
	public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
	{
		switch ( cursor )
		{
			case 0 :
				stmt.SetParameter(1, (int)parms[0]);
				stmt.SetParameter(2, (string)parms[1]);
				stmt.SetParameter(3, (long)parms[2]);
				return;
			// Sets the status to 'C' for the grant with the given code, whatever its current
			// status.
			case 1 :
				stmt.SetParameter(1, (int)parms[0]);
				stmt.SetParameter(2, (string)parms[1]);
				return;
			// Nullable columns arrive as a flag followed by a value. For placeholder n from 5 to
			// 12, the flag is parms[2n-6] and the value is parms[2n-5]; for example, placeholder 5
			// reads parms[4] and parms[5]. A true flag binds SQL NULL instead of the value.
			case 2 :
				stmt.SetParameter(1, (int)parms[0]);
				stmt.SetParameter(2, (string)parms[1]);
				stmt.SetParameter(3, (long)parms[2]);
				stmt.SetParameter(4, (string)parms[3]);
				if ( (bool)parms[4] )
				{
					stmt.setNull( 5 , SqlDbType.NChar );
				}
				else
				{
					stmt.SetParameter(5, (string)parms[5]);
				}
				if ( (bool)parms[6] )
				{
					stmt.setNull( 6 , SqlDbType.NChar );
				}
				else
				{
					stmt.SetParameter(6, (string)parms[7]);
				}
				if ( (bool)parms[8] )
				{
					stmt.setNull( 7 , SqlDbType.DateTime );
				}
				else
				{
					stmt.SetParameterDatetime(7, (DateTime)parms[9]);
				}
				if ( (bool)parms[10] )
				{
					stmt.setNull( 8 , SqlDbType.DateTime );
				}
				else
				{
					stmt.SetParameterDatetime(8, (DateTime)parms[11]);
				}
				if ( (bool)parms[12] )
				{
					stmt.setNull( 9 , SqlDbType.DateTime );
				}
				else
				{
					stmt.SetParameterDatetime(9, (DateTime)parms[13]);
				}
				if ( (bool)parms[14] )
				{
					stmt.setNull( 10 , SqlDbType.NVarChar );
				}
				else
				{
					stmt.SetParameter(10, (string)parms[15]);
				}
				if ( (bool)parms[16] )
				{
					stmt.setNull( 11 , SqlDbType.DateTime );
				}
				else
				{
					stmt.SetParameterDatetime(11, (DateTime)parms[17]);
				}
				if ( (bool)parms[18] )
				{
					stmt.setNull( 12 , SqlDbType.NVarChar );
				}
				else
				{
					stmt.SetParameter(12, (string)parms[19]);
				}
				// AppPrmGUID takes no flag, which shifts the rest: the expiry flag and value sit
				// at parms[21] and parms[22], and the status, also without a flag, sits at
				// parms[23].
				stmt.SetParameter(13, (string)parms[20]);
				if ( (bool)parms[21] )
				{
					stmt.setNull( 14 , SqlDbType.DateTime );
				}
				else
				{
					stmt.SetParameterDatetime(14, (DateTime)parms[22]);
				}
				stmt.SetParameter(15, (string)parms[23]);
				return;
			case 3 :
				stmt.SetParameter(1, (int)parms[0]);
				stmt.SetParameter(2, (string)parms[1]);
				return;
			// Token update: the four SET values come as flag/value pairs in parms[0] through
			// parms[7]. The WHERE keys RepId and code follow at parms[8] and parms[9].
			case 4 :
				if ( (bool)parms[0] )
				{
					stmt.setNull( 1 , SqlDbType.DateTime );
				}
				else
				{
					stmt.SetParameterDatetime(1, (DateTime)parms[1]);
				}
				if ( (bool)parms[2] )
				{
					stmt.setNull( 2 , SqlDbType.NVarChar );
				}
				else
				{
					stmt.SetParameter(2, (string)parms[3]);
				}
				if ( (bool)parms[4] )
				{
					stmt.setNull( 3 , SqlDbType.NChar );
				}
				else
				{
					stmt.SetParameter(3, (string)parms[5]);
				}
				if ( (bool)parms[6] )
				{
					stmt.setNull( 4 , SqlDbType.NChar );
				}
				else
				{
					stmt.SetParameter(4, (string)parms[7]);
				}
				stmt.SetParameter(5, (int)parms[8]);
				stmt.SetParameter(6, (string)parms[9]);
				return;
			// The second code lookup and the token-clearing update bind only RepId and code.
			case 5 :
				stmt.SetParameter(1, (int)parms[0]);
				stmt.SetParameter(2, (string)parms[1]);
				return;
			case 6 :
				stmt.SetParameter(1, (int)parms[0]);
				stmt.SetParameter(2, (string)parms[1]);
				return;
		}
	}

	public string getDataStoreName( )
	{
		// Every cursor in this helper runs against the "GAM" data store.
		return "GAM";
	}
}
}
