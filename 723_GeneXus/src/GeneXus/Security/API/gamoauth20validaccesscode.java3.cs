/*
 * Holds the SQL that reads an OAuth grant row by access code and a session row by token in the
 * data store named GAM, and that updates both. getCursors builds five statements once and returns
 * them in a fixed order in which position is the cursor number. Cursor 0 reads an active grant and
 * cursor 1 sets that grant's revoked date and status. Cursor 2 reads a session in status 'T',
 * cursor 3 marks a session 'E' with an end date, and cursor 4 rewrites a session's token fields
 * and sets it to 'A'. getResults copies the current row of the two reading cursors into typed
 * buffers.
 */
namespace GeneXus.Security.API {
	using System;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	public class gamoauth20validaccesscodeandactivetoken__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Calling cursorDefinitions first guarantees def is filled, and the returned array must
		/// keep def's order because callers address cursors by index.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new ForEachCursor(def[2])
			,new UpdateCursor(def[3])
			,new UpdateCursor(def[4])
			};
		}

		/// <summary>
		/// Static, so all instances share one set of definitions, built on first use.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The null check means the definitions are built once and later calls reuse the same
			// array.
			if ( def == null )
			{
				 Object[] prmP00ME2;
				 // Each ParDef array gives name, type and length for one statement's placeholders:
				 // here the repository id, the 120-character access code and the application id of
				 // the grant lookup.
				 prmP00ME2 = new Object[] {
				new ParDef("@AV11CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("@AV8AccessCode",GXType.NChar,120,0) ,
				new ParDef("@AV10Application__Id",GXType.Int64,12,0)
				};
				 Object[] prmP00ME3;
				 // The revoked date is marked Nullable, so the update can store a null there.
				 prmP00ME3 = new Object[] {
				new ParDef("@OGUserAppRevokedDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@OGUserAppStatus",GXType.NChar,1,0) ,
				new ParDef("@AV11CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("@AV8AccessCode",GXType.NChar,120,0)
				};
				 Object[] prmP00ME4;
				 prmP00ME4 = new Object[] {
				new ParDef("@AV39Sessions_1_repositoryid",GXType.Int32,9,0) ,
				new ParDef("@AV40Sessions_2_token",GXType.NChar,120,0)
				};
				 Object[] prmP00ME5;
				 prmP00ME5 = new Object[] {
				new ParDef("@SesEndDate",GXType.DateTime,10,5) ,
				new ParDef("@AV39Sessions_1_repositoryid",GXType.Int32,9,0) ,
				new ParDef("@AV40Sessions_2_token",GXType.NChar,120,0)
				};
				 Object[] prmP00ME6;
				 // Token expiry, max renew and app token expiry are nullable, and the SQL trims
				 // the refresh token on both sides before storing it.
				 prmP00ME6 = new Object[] {
				new ParDef("@SesOauthTokenExpires",GXType.Int32,6,0){Nullable=true} ,
				new ParDef("@SesOauthTokenMaxRenew",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@AV27RefreshToken",GXType.Char,40,0) ,
				new ParDef("@SesAppTokenExp",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("@SesLastAcc",GXType.DateTime,10,5) ,
				new ParDef("@AV39Sessions_1_repositoryid",GXType.Int32,9,0) ,
				new ParDef("@AV40Sessions_2_token",GXType.NChar,120,0)
				};
				// WITH (NOLOCK) lets the two SELECTs read without shared locks, so they may see
				// uncommitted rows; the UPDATEs find rows by the same repository and key pair the
				// SELECTs filter on.
				def= new CursorDef[] {
					  new CursorDef("P00ME2", "SELECT [OGUserAppStatus], [AppId], [OGUserAppCode], [RepId], [OGUserAppRevokedDate], [OGUserAppExpire], [OGUserAppSesToken], [UserGUID] FROM gam.[OauthGrantUserApp] WITH (NOLOCK) WHERE ([RepId] = @AV11CacheRepository__Id and [OGUserAppCode] = @AV8AccessCode) AND ([AppId] = @AV10Application__Id) AND ([OGUserAppStatus] = 'A') ORDER BY [RepId], [OGUserAppCode] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ME2,1, GxCacheFrequency.OFF ,false,true )
					 ,new CursorDef("P00ME3", "UPDATE gam.[OauthGrantUserApp] SET [OGUserAppRevokedDate]=@OGUserAppRevokedDate, [OGUserAppStatus]=@OGUserAppStatus  WHERE [RepId] = @AV11CacheRepository__Id and [OGUserAppCode] = @AV8AccessCode", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00ME3)
					 ,new CursorDef("P00ME4", "SELECT [SesSts], [SesToken], [RepId], [UserGUID], [SesAppTokenExp], [SesOauthScope], [SesExtToken], [SesExtToken2], [SesExtToken3], [SesJson] FROM gam.[Session] WITH (NOLOCK) WHERE ([RepId] = @AV39Sessions_1_repositoryid and [SesToken] = @AV40Sessions_2_token) AND ([SesSts] = 'T') ORDER BY [RepId], [SesToken] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ME4,1, GxCacheFrequency.OFF ,true,true )
					 ,new CursorDef("P00ME5", "UPDATE gam.[Session] SET [SesSts]='E', [SesEndDate]=@SesEndDate  WHERE [RepId] = @AV39Sessions_1_repositoryid and [SesToken] = @AV40Sessions_2_token", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00ME5)
					 ,new CursorDef("P00ME6", "UPDATE gam.[Session] SET [SesOauthTokenExpires]=@SesOauthTokenExpires, [SesOauthTokenMaxRenew]=@SesOauthTokenMaxRenew, [SesRefreshToken]=RTRIM(LTRIM(@AV27RefreshToken)), [SesAppTokenExp]=@SesAppTokenExp, [SesSts]='A', [SesLastAcc]=@SesLastAcc  WHERE [RepId] = @AV39Sessions_1_repositoryid and [SesToken] = @AV40Sessions_2_token", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00ME6)
				};
			}
		}

		/// <summary>
		/// Only cursors 0 and 2 return rows, so the update cursors 1, 3 and 4 have no case; each
		/// value goes into slot [0] of its buffer array.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Columns 5, 6 and 7 can be null, so each is followed by a wasNull flag slot; for
				// example, column 5 (the revoked date) fills buf[4] and its flag buf[5], which
				// pushes column 8, the user GUID, to buf[10].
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
				// The nullable columns 4, 5, 6, 8, 9 and 10 each take an extra flag slot, so ten
				// columns fill sixteen slots; the last two columns are read as long varchar.
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 1);
					((string[]) buf[1])[0] = rslt.getString(2, 120);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getString(4, 40);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((DateTime[]) buf[5])[0] = rslt.getGXDateTime(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((string[]) buf[7])[0] = rslt.getVarchar(6);
					((bool[]) buf[8])[0] = rslt.wasNull(6);
					((string[]) buf[9])[0] = rslt.getString(7, 120);
					((string[]) buf[10])[0] = rslt.getVarchar(8);
					((bool[]) buf[11])[0] = rslt.wasNull(8);
					((string[]) buf[12])[0] = rslt.getLongVarchar(9);
					((bool[]) buf[13])[0] = rslt.wasNull(9);
					((string[]) buf[14])[0] = rslt.getLongVarchar(10);
					((bool[]) buf[15])[0] = rslt.wasNull(10);
					break;
			}
		}

		public override string getDataStoreName( )
		{
			// Names the data store that these cursors run against.
			return "GAM";
		}

	}

}
