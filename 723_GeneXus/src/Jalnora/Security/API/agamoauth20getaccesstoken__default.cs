/*
 * Holds the SQL for seven GAM-store cursors. They look up applications by repository and client
 * id, read and update session rows, and read and cancel OAuth grant rows joined to their
 * repository. getCursors wraps each definition in a ForEachCursor for a select or an UpdateCursor
 * for an update, and its array positions are the cursor numbers that the other two methods switch
 * on. setParameters binds a cursor's positional parameters from an object array, and getResults
 * copies the current row of a select into one-element typed arrays. The definitions sit in a
 * static array that the first getCursors call builds and later calls reuse.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Mail.Protocol;
using GeneXus.Mail.Util;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Webservice;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Server;

namespace Jalnora.Security.API
{
	public class agamoauth20getaccesstoken__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Calls cursorDefinitions first so that def is filled before it is indexed. Position n
		/// here must stay aligned with def[n] and with the case n branches below, so adding or
		/// reordering a cursor means changing all three together.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new UpdateCursor(def[3])
			,new UpdateCursor(def[4])
			,new ForEachCursor(def[5])
			,new UpdateCursor(def[6])
			};
		}

		/// <summary>
		/// Static, so once one instance has built the seven definitions, every instance of this
		/// helper shares them.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Only the first call builds the definitions; later calls keep the existing array.
			if ( def == null )
			{
				// Each parameter entry gives its SQL name, type and sizes, in the order its
				// placeholder appears in the statement, because setParameters binds by position
				// starting at 1.
				Object[] prmP00FD2 ;
				prmP00FD2 = new Object[] {
				new Object[] {"@AV28CacheRepository__Id",SqlDbType.Int,9,0} ,
				new Object[] {"@AV15ApplicationCliId",SqlDbType.NChar,40,0}
				} ;
				Object[] prmP00FD3 ;
				prmP00FD3 = new Object[] {
				new Object[] {"@AV28CacheRepository__Id",SqlDbType.Int,9,0} ,
				new Object[] {"@AV15ApplicationCliId",SqlDbType.NChar,40,0}
				} ;
				Object[] prmP00FD4 ;
				prmP00FD4 = new Object[] {
				new Object[] {"@AV79Sessions_1_Repositoryid",SqlDbType.Int,9,0} ,
				new Object[] {"@AV80Sessions_2_Token",SqlDbType.NChar,120,0}
				} ;
				// The set value comes first because @SesEndDate precedes the key placeholders in
				// the UPDATE text, and setParameters case 3 binds it as position 1.
				Object[] prmP00FD5 ;
				prmP00FD5 = new Object[] {
				new Object[] {"@SesEndDate",SqlDbType.DateTime,10,5} ,
				new Object[] {"@AV79Sessions_1_Repositoryid",SqlDbType.Int,9,0} ,
				new Object[] {"@AV80Sessions_2_Token",SqlDbType.NChar,120,0}
				} ;
				Object[] prmP00FD6 ;
				prmP00FD6 = new Object[] {
				new Object[] {"@SesAppTokenExp",SqlDbType.DateTime,10,5} ,
				new Object[] {"@SesLastAcc",SqlDbType.DateTime,10,5} ,
				new Object[] {"@AV79Sessions_1_Repositoryid",SqlDbType.Int,9,0} ,
				new Object[] {"@AV80Sessions_2_Token",SqlDbType.NChar,120,0}
				} ;
				Object[] prmP00FD7 ;
				prmP00FD7 = new Object[] {
				new Object[] {"@AV28CacheRepository__Id",SqlDbType.Int,9,0} ,
				new Object[] {"@AV8AccessCode",SqlDbType.NChar,120,0} ,
				new Object[] {"@AV73AppId",SqlDbType.Decimal,12,0}
				} ;
				Object[] prmP00FD8 ;
				prmP00FD8 = new Object[] {
				new Object[] {"@OGUserAppRevokedDate",SqlDbType.DateTime,10,5} ,
				new Object[] {"@AV28CacheRepository__Id",SqlDbType.Int,9,0} ,
				new Object[] {"@AV8AccessCode",SqlDbType.NChar,120,0}
				} ;
				 // Cursors 0 and 1 look up an application by repository id and client id; cursor 1
				 // returns more columns and skips base applications. Cursor 2 finds a session of
				 // type 3 in status 'T'. Cursors 3 and 4 set a session to 'E' with an end date, or
				 // to 'A' with a new expiry and last-access time. Cursor 5 finds an active grant
				 // for a code and application id, and cursor 6 marks that grant 'C' with a revoked
				 // date.
				 def = new CursorDef[] {
					new CursorDef("P00FD2", "SELECT [AppCliId], [RepId], [AppId], [AppCliEncKey] FROM gam.[Application] WITH (NOLOCK) WHERE [RepId] = @AV28CacheRepository__Id and [AppCliId] = @AV15ApplicationCliId ORDER BY [RepId], [AppCliId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FD2,1, 2 ,false,true )
					, new CursorDef("P00FD3", "SELECT [AppIsBaseApplication], [AppCliId], [RepId], [AppCliRevoked], [AppCliSecret], [AppId], [AppCliSiteURL], [AppCliAccessUniqueByUser], [AppGUID], [AppCliEncKey] FROM gam.[Application] WITH (NOLOCK) WHERE ([RepId] = @AV28CacheRepository__Id and [AppCliId] = @AV15ApplicationCliId) AND ([AppIsBaseApplication] = 0) ORDER BY [RepId], [AppCliId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FD3,1, 2 ,false,true )
					, new CursorDef("P00FD4", "SELECT [SesSts], [SesType], [SesToken], [RepId], [SesAppTokenExp], [UserGUID], [SesExtToken] FROM gam.[Session] WITH (NOLOCK) WHERE ([RepId] = @AV79Sessions_1_Repositoryid and [SesToken] = @AV80Sessions_2_Token) AND ([SesType] = 3) AND ([SesSts] = 'T') ORDER BY [RepId], [SesToken] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FD4,1, 0 ,false,true )
					, new CursorDef("P00FD5", "UPDATE gam.[Session] SET [SesSts]='E', [SesEndDate]=@SesEndDate  WHERE [RepId] = @AV79Sessions_1_Repositoryid and [SesToken] = @AV80Sessions_2_Token", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FD5)
					, new CursorDef("P00FD6", "UPDATE gam.[Session] SET [SesAppTokenExp]=@SesAppTokenExp, [SesSts]='A', [SesLastAcc]=@SesLastAcc  WHERE [RepId] = @AV79Sessions_1_Repositoryid and [SesToken] = @AV80Sessions_2_Token", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FD6)
					, new CursorDef("P00FD7", "SELECT T1.[OGUserAppStatus], T1.[AppId], T1.[OGUserAppCode], T1.[RepId], T2.[RepGUID], T1.[OGUserAppRevokedDate], T1.[OGUserAppSesToken], T1.[UserGUID] FROM (gam.[OauthGrantUserApp] T1 WITH (NOLOCK) INNER JOIN gam.[Repository] T2 WITH (NOLOCK) ON T2.[RepId] = T1.[RepId]) WHERE (T1.[RepId] = @AV28CacheRepository__Id and T1.[OGUserAppCode] = @AV8AccessCode) AND (T1.[AppId] = @AV73AppId) AND (T1.[OGUserAppStatus] = 'A') ORDER BY T1.[RepId], T1.[OGUserAppCode] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FD7,1, 0 ,false,true )
					, new CursorDef("P00FD8", "UPDATE gam.[OauthGrantUserApp] SET [OGUserAppRevokedDate]=@OGUserAppRevokedDate, [OGUserAppStatus]='C'  WHERE [RepId] = @AV28CacheRepository__Id and [OGUserAppCode] = @AV8AccessCode", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FD8)
				};
			}
		}

		/// <summary>
		/// Writes each column of the current row into slot 0 of the typed array at the matching buf
		/// index. A nullable column is followed by a bool slot filled from wasNull, so buffer
		/// indexes run ahead of column numbers. Only the select cursors 0, 1, 2 and 5 have a case;
		/// any other number leaves buf untouched.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
						// Column 1, the client id, fills buf[0] and its null flag fills buf[1], so
						// column 2 lands in buf[2] and column 4 in buf[4].
						case 0 :
							((string[]) buf[0])[0] = rslt.getString(1, 40) ;
							((bool[]) buf[1])[0] = rslt.wasNull(1);
							((int[]) buf[2])[0] = rslt.getInt(2) ;
							((long[]) buf[3])[0] = rslt.getLong(3) ;
							((string[]) buf[4])[0] = rslt.getString(4, 32) ;
							return;
						// Four nullable columns (2, 4, 5 and 7) add flag slots, so ten columns
						// fill fourteen slots and column 10 ends in buf[13].
						case 1 :
							((bool[]) buf[0])[0] = rslt.getBool(1) ;
							((string[]) buf[1])[0] = rslt.getString(2, 40) ;
							((bool[]) buf[2])[0] = rslt.wasNull(2);
							((int[]) buf[3])[0] = rslt.getInt(3) ;
							((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4) ;
							((bool[]) buf[5])[0] = rslt.wasNull(4);
							((string[]) buf[6])[0] = rslt.getString(5, 120) ;
							((bool[]) buf[7])[0] = rslt.wasNull(5);
							((long[]) buf[8])[0] = rslt.getLong(6) ;
							((String[]) buf[9])[0] = rslt.getVarchar(7) ;
							((bool[]) buf[10])[0] = rslt.wasNull(7);
							((bool[]) buf[11])[0] = rslt.getBool(8) ;
							((string[]) buf[12])[0] = rslt.getString(9, 40) ;
							((string[]) buf[13])[0] = rslt.getString(10, 32) ;
							return;
						// Columns 5 and 6 are the nullable ones here, giving nine slots for seven
						// columns.
						case 2 :
							((string[]) buf[0])[0] = rslt.getString(1, 1) ;
							((short[]) buf[1])[0] = rslt.getShort(2) ;
							((string[]) buf[2])[0] = rslt.getString(3, 120) ;
							((int[]) buf[3])[0] = rslt.getInt(4) ;
							((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5) ;
							((bool[]) buf[5])[0] = rslt.wasNull(5);
							((string[]) buf[6])[0] = rslt.getString(6, 40) ;
							((bool[]) buf[7])[0] = rslt.wasNull(6);
							((string[]) buf[8])[0] = rslt.getString(7, 120) ;
							return;
						// Columns 6 and 7 carry null flags, so the grant row's eight columns fill
						// ten slots, ending with column 8 in buf[9].
						case 5 :
							((string[]) buf[0])[0] = rslt.getString(1, 1) ;
							((long[]) buf[1])[0] = rslt.getLong(2) ;
							((string[]) buf[2])[0] = rslt.getString(3, 120) ;
							((int[]) buf[3])[0] = rslt.getInt(4) ;
							((string[]) buf[4])[0] = rslt.getString(5, 40) ;
							((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6) ;
							((bool[]) buf[6])[0] = rslt.wasNull(6);
							((string[]) buf[7])[0] = rslt.getString(7, 120) ;
							((bool[]) buf[8])[0] = rslt.wasNull(7);
							((string[]) buf[9])[0] = rslt.getString(8, 40) ;
							return;
			}
		}

		/// <summary>
		/// Binds parms into the statement's positional parameters for the given cursor. Each
		/// unboxing cast needs the array element to be exactly the listed type, and a cursor number
		/// without a case binds nothing.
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
							return;
						case 1 :
							stmt.SetParameter(1, (int)parms[0]);
							stmt.SetParameter(2, (string)parms[1]);
							return;
						case 2 :
							stmt.SetParameter(1, (int)parms[0]);
							stmt.SetParameter(2, (string)parms[1]);
							return;
						case 3 :
							stmt.SetParameterDatetime(1, (DateTime)parms[0]);
							stmt.SetParameter(2, (int)parms[1]);
							stmt.SetParameter(3, (string)parms[2]);
							return;
						case 4 :
							// parms[0] is a null flag rather than a value. When it is true the
							// expiry is sent as NULL and parms[1] is ignored; otherwise parms[1]
							// is bound. This cursor therefore takes five array entries for four
							// parameters, e.g. {false, expiry, lastAccess, repId, token}.
							if ( (bool)parms[0] )
							{
								stmt.setNull( 1 , SqlDbType.DateTime );
							}
							else
							{
								stmt.SetParameterDatetime(1, (DateTime)parms[1]);
							}
							stmt.SetParameterDatetime(2, (DateTime)parms[2]);
							stmt.SetParameter(3, (int)parms[3]);
							stmt.SetParameter(4, (string)parms[4]);
							return;
						// The application id is bound as a long to match its Decimal(12)
						// definition in prmP00FD7.
						case 5 :
							stmt.SetParameter(1, (int)parms[0]);
							stmt.SetParameter(2, (string)parms[1]);
							stmt.SetParameter(3, (long)parms[2]);
							return;
						case 6 :
							// Uses the same null-flag layout for the revoked date: {true, anyDate,
							// repId, code} binds NULL, then the repository id, then the code.
							if ( (bool)parms[0] )
							{
								stmt.setNull( 1 , SqlDbType.DateTime );
							}
							else
							{
								stmt.SetParameterDatetime(1, (DateTime)parms[1]);
							}
							stmt.SetParameter(2, (int)parms[2]);
							stmt.SetParameter(3, (string)parms[3]);
							return;
			}
		}

		/// <summary>
		/// Names the data store that all seven cursors run against.
		/// </summary>
		public string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
