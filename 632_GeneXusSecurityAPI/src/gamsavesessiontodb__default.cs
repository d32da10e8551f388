/*
 * Holds the SQL statements and parameter layouts for saving a login session to the database:
 * updating or inserting rows in the Session table and in the SessionLogAtt table, which keeps a
 * login attempt count per repository, session token and user login. The statements are built once
 * into a static CursorDef array and shared by every instance. Parameter binding goes to the base
 * helper. No statement here reads rows, so there is nothing to fetch back.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Data store helper for the session save logic: it supplies named cursor definitions through
	/// the DataStoreHelperBase and IDataStoreHelper contract.
	/// </summary>
	public class gamsavesessiontodb__default: GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so the seven cursor definitions are built once and reused by every instance; it
		/// stays null until cursorDefinitions first runs.
		/// </summary>
		private static CursorDef[] def;

		/// <summary>
		/// Fills def on first use with seven statements, in this order: P00LB2 through P00LB8. Each
		/// ParDef array lists its parameters in the same order as the :name placeholders in its SQL
		/// text, so a new column must be added at the matching position in both.
		/// </summary>
		private void cursorDefinitions( )
		{
			// Skips rebuilding when the array already exists, so later calls cost only this null
			// check.
			if ( def == null )
			{
				// P00LB2 takes the new attempt count first, followed by the three WHERE keys:
				// repository id, session token and user login. Together they pick out one
				// SessionLogAtt row.
				Object[] prmP00LB2 = new Object[] {new ParDef("SesAttQtyLog",GXType.Int16,4,0) ,new ParDef("AV29Sessions_1_repositoryid",GXType.Int32,9,0) ,new ParDef("AV30Sessions_2_token",GXType.NChar,120,0){ChkEmpty=true} ,new ParDef("AV8LoginAttempt__Userlogin",GXType.VarChar,100,60){ChkEmpty=true} };
				// P00LB3 inserts a SessionLogAtt row, with its four values in column order. This
				// login is declared as NVarChar 250, while P00LB2 compares against a VarChar 100
				// parameter.
				Object[] prmP00LB3 = new Object[] {new ParDef("RepId",GXType.Int32,9,0) ,new ParDef("SesToken",GXType.NChar,120,0){ChkEmpty=true} ,new ParDef("SesAttUserLog",GXType.NVarChar,250,60){ChkEmpty=true} ,new ParDef("SesAttQtyLog",GXType.Int16,4,0) };
				// P00LB4 has 24 parameters: 22 SET placeholders and then the two WHERE keys
				// (repository id, then token). SesReload is set to the literal 0 and needs no
				// parameter. The entries marked Nullable, such as the OAuth expiry, scope, app id
				// and external token fields, can be bound as database nulls.
				Object[] prmP00LB4 = new Object[] {new ParDef("SesLastURL",GXType.NVarChar,2000,250){ChkEmpty=true} ,new ParDef("SesLastAcc",GXType.DateTime,10,5) ,new ParDef("SesOauthTokenExpires",GXType.Int32,6,0){Nullable=true} ,new ParDef("SesOauthTokenMaxRenew",GXType.Int16,4,0){Nullable=true} ,new ParDef("SesOauthScope",GXType.NVarChar,2000,250){Nullable=true,ChkEmpty=true} ,new ParDef("SesAppId",GXType.Number,12,0){Nullable=true} ,new ParDef("AV19Session__Refreshtoken",GXType.Char,40,0){ChkEmpty=true} ,new ParDef("SesAppTokenExp",GXType.DateTime,10,5){Nullable=true} ,new ParDef("SesIdToken",GXType.NVarChar,2000,0){Nullable=true,ChkEmpty=true} ,new ParDef("SesExtTokenRefresh",GXType.NVarChar,2000,900){Nullable=true,ChkEmpty=true} ,new ParDef("SesExtTokenExpires",GXType.DateTime,10,5){Nullable=true} ,new ParDef("SesExtToken3",GXType.NClob,8192,2048){Nullable=true,ChkEmpty=true} ,new ParDef("SesExtToken2",GXType.NVarChar,1024,250){Nullable=true,ChkEmpty=true} ,new ParDef("SesExtToken",GXType.NChar,120,0){ChkEmpty=true} ,new ParDef("AV19Sess_1Authenticationtypen",GXType.Char,60,0){ChkEmpty=true} ,new ParDef("SesTimeOut",GXType.Int16,4,0) ,new ParDef("SesLogDate",GXType.DateTime,10,5) ,new ParDef("SesLogAtt",GXType.Int32,5,0) ,new ParDef("SesJson",GXType.NClob,32768,0){Nullable=true,ChkEmpty=true} ,new ParDef("AV19Session__User__Login",GXType.VarChar,250,60){ChkEmpty=true} ,new ParDef("UserGUID",GXType.NChar,40,0){Nullable=true,ChkEmpty=true} ,new ParDef("SesSts",GXType.NChar,1,0){ChkEmpty=true} ,new ParDef("AV29Sessions_1_repositoryid",GXType.Int32,9,0) ,new ParDef("AV30Sessions_2_token",GXType.NChar,120,0){ChkEmpty=true} };
				// P00LB5 is P00LB4 with SesOTPExpire and SesOTP placed first, which gives 26
				// parameters. It is the only update here that writes the one-time password
				// columns.
				Object[] prmP00LB5 = new Object[] {new ParDef("SesOTPExpire",GXType.DateTime,10,5){Nullable=true} ,new ParDef("SesOTP",GXType.NVarChar,250,0){Nullable=true,ChkEmpty=true} ,new ParDef("SesLastURL",GXType.NVarChar,2000,250){ChkEmpty=true} ,new ParDef("SesLastAcc",GXType.DateTime,10,5) ,new ParDef("SesOauthTokenExpires",GXType.Int32,6,0){Nullable=true} ,new ParDef("SesOauthTokenMaxRenew",GXType.Int16,4,0){Nullable=true} ,new ParDef("SesOauthScope",GXType.NVarChar,2000,250){Nullable=true,ChkEmpty=true} ,new ParDef("SesAppId",GXType.Number,12,0){Nullable=true} ,new ParDef("AV19Session__Refreshtoken",GXType.Char,40,0){ChkEmpty=true} ,new ParDef("SesAppTokenExp",GXType.DateTime,10,5){Nullable=true} ,new ParDef("SesIdToken",GXType.NVarChar,2000,0){Nullable=true,ChkEmpty=true} ,new ParDef("SesExtTokenRefresh",GXType.NVarChar,2000,900){Nullable=true,ChkEmpty=true} ,new ParDef("SesExtTokenExpires",GXType.DateTime,10,5){Nullable=true} ,new ParDef("SesExtToken3",GXType.NClob,8192,2048){Nullable=true,ChkEmpty=true} ,new ParDef("SesExtToken2",GXType.NVarChar,1024,250){Nullable=true,ChkEmpty=true} ,new ParDef("SesExtToken",GXType.NChar,120,0){ChkEmpty=true} ,new ParDef("AV19Sess_1Authenticationtypen",GXType.Char,60,0){ChkEmpty=true} ,new ParDef("SesTimeOut",GXType.Int16,4,0) ,new ParDef("SesLogDate",GXType.DateTime,10,5) ,new ParDef("SesLogAtt",GXType.Int32,5,0) ,new ParDef("SesJson",GXType.NClob,32768,0){Nullable=true,ChkEmpty=true} ,new ParDef("AV19Session__User__Login",GXType.VarChar,250,60){ChkEmpty=true} ,new ParDef("UserGUID",GXType.NChar,40,0){Nullable=true,ChkEmpty=true} ,new ParDef("SesSts",GXType.NChar,1,0){ChkEmpty=true} ,new ParDef("AV29Sessions_1_repositoryid",GXType.Int32,9,0) ,new ParDef("AV30Sessions_2_token",GXType.NChar,120,0){ChkEmpty=true} };
				// P00LB6 is P00LB4 with the shared data value placed first, which gives 25
				// parameters. That value is a Clob of up to 65536 and is trimmed on both sides in
				// SQL before it is stored.
				Object[] prmP00LB6 = new Object[] {new ParDef("AV18SesSharedData",GXType.Clob,65536,0){ChkEmpty=true} ,new ParDef("SesLastURL",GXType.NVarChar,2000,250){ChkEmpty=true} ,new ParDef("SesLastAcc",GXType.DateTime,10,5) ,new ParDef("SesOauthTokenExpires",GXType.Int32,6,0){Nullable=true} ,new ParDef("SesOauthTokenMaxRenew",GXType.Int16,4,0){Nullable=true} ,new ParDef("SesOauthScope",GXType.NVarChar,2000,250){Nullable=true,ChkEmpty=true} ,new ParDef("SesAppId",GXType.Number,12,0){Nullable=true} ,new ParDef("AV19Session__Refreshtoken",GXType.Char,40,0){ChkEmpty=true} ,new ParDef("SesAppTokenExp",GXType.DateTime,10,5){Nullable=true} ,new ParDef("SesIdToken",GXType.NVarChar,2000,0){Nullable=true,ChkEmpty=true} ,new ParDef("SesExtTokenRefresh",GXType.NVarChar,2000,900){Nullable=true,ChkEmpty=true} ,new ParDef("SesExtTokenExpires",GXType.DateTime,10,5){Nullable=true} ,new ParDef("SesExtToken3",GXType.NClob,8192,2048){Nullable=true,ChkEmpty=true} ,new ParDef("SesExtToken2",GXType.NVarChar,1024,250){Nullable=true,ChkEmpty=true} ,new ParDef("SesExtToken",GXType.NChar,120,0){ChkEmpty=true} ,new ParDef("AV19Sess_1Authenticationtypen",GXType.Char,60,0){ChkEmpty=true} ,new ParDef("SesTimeOut",GXType.Int16,4,0) ,new ParDef("SesLogDate",GXType.DateTime,10,5) ,new ParDef("SesLogAtt",GXType.Int32,5,0) ,new ParDef("SesJson",GXType.NClob,32768,0){Nullable=true,ChkEmpty=true} ,new ParDef("AV19Session__User__Login",GXType.VarChar,250,60){ChkEmpty=true} ,new ParDef("UserGUID",GXType.NChar,40,0){Nullable=true,ChkEmpty=true} ,new ParDef("SesSts",GXType.NChar,1,0){ChkEmpty=true} ,new ParDef("AV29Sessions_1_repositoryid",GXType.Int32,9,0) ,new ParDef("AV30Sessions_2_token",GXType.NChar,120,0){ChkEmpty=true} };
				// P00LB7 has 36 parameters, one for each column in the INSERT list and in the same
				// order. Unlike the updates, it binds SesReload, SesLogin and SesRefreshToken as
				// given, with no trimming, lowering or literal applied in SQL.
				Object[] prmP00LB7 = new Object[] {new ParDef("RepId",GXType.Int32,9,0) ,new ParDef("SesToken",GXType.NChar,120,0){ChkEmpty=true} ,new ParDef("SesDate",GXType.DateTime,10,5) ,new ParDef("SesSts",GXType.NChar,1,0){ChkEmpty=true} ,new ParDef("SesType",GXType.Int16,2,0) ,new ParDef("SesURL",GXType.NVarChar,2000,250){ChkEmpty=true} ,new ParDef("SesIPAdd",GXType.NChar,60,0){ChkEmpty=true} ,new ParDef("OpeSysId",GXType.Int16,4,0){Nullable=true} ,new ParDef("SesLastAcc",GXType.DateTime,10,5) ,new ParDef("SesTimeOut",GXType.Int16,4,0) ,new ParDef("SesLogAtt",GXType.Int32,5,0) ,new ParDef("SesLogDate",GXType.DateTime,10,5) ,new ParDef("SesSharedData",GXType.NClob,65536,0){ChkEmpty=true} ,new ParDef("SesEndDate",GXType.DateTime,10,5) ,new ParDef("SesReload",GXType.Byte,4,0) ,new ParDef("BrwId",GXType.Int16,4,0){Nullable=true} ,new ParDef("SesLastURL",GXType.NVarChar,2000,250){ChkEmpty=true} ,new ParDef("SesLogin",GXType.NVarChar,250,60){ChkEmpty=true} ,new ParDef("SesExtToken",GXType.NChar,120,0){ChkEmpty=true} ,new ParDef("UserGUID",GXType.NChar,40,0){Nullable=true,ChkEmpty=true} ,new ParDef("SesAppTokenExp",GXType.DateTime,10,5){Nullable=true} ,new ParDef("SesRefreshToken",GXType.NChar,40,0){Nullable=true,ChkEmpty=true} ,new ParDef("SesAppId",GXType.Number,12,0){Nullable=true} ,new ParDef("SesDeviceId",GXType.NChar,40,0){Nullable=true,ChkEmpty=true} ,new ParDef("SesExtToken2",GXType.NVarChar,1024,250){Nullable=true,ChkEmpty=true} ,new ParDef("SesAutTypeName",GXType.NChar,60,0){Nullable=true,ChkEmpty=true} ,new ParDef("SesOauthTokenMaxRenew",GXType.Int16,4,0){Nullable=true} ,new ParDef("SesOauthTokenExpires",GXType.Int32,6,0){Nullable=true} ,new ParDef("SesOauthScope",GXType.NVarChar,2000,250){Nullable=true,ChkEmpty=true} ,new ParDef("SesExtToken3",GXType.NClob,8192,2048){Nullable=true,ChkEmpty=true} ,new ParDef("SesExtTokenExpires",GXType.DateTime,10,5){Nullable=true} ,new ParDef("SesExtTokenRefresh",GXType.NVarChar,2000,900){Nullable=true,ChkEmpty=true} ,new ParDef("SesJson",GXType.NClob,32768,0){Nullable=true,ChkEmpty=true} ,new ParDef("SesIdToken",GXType.NVarChar,2000,0){Nullable=true,ChkEmpty=true} ,new ParDef("SesOTP",GXType.NVarChar,250,0){Nullable=true,ChkEmpty=true} ,new ParDef("SesOTPExpire",GXType.DateTime,10,5){Nullable=true} };
				// P00LB8 is the same insert and parameter list as P00LB3, kept as a separate
				// cursor with its own name.
				Object[] prmP00LB8 = new Object[] {new ParDef("RepId",GXType.Int32,9,0) ,new ParDef("SesToken",GXType.NChar,120,0){ChkEmpty=true} ,new ParDef("SesAttUserLog",GXType.NVarChar,250,60){ChkEmpty=true} ,new ParDef("SesAttQtyLog",GXType.Int16,4,0) };
				 // Each CursorDef pairs a cursor name, SQL text with :name placeholders, an error
				 // mask and its parameter array. The four UPDATE statements add GX_MASKLOOPLOCK to
				 // GX_NOMASK, while the three INSERT statements use GX_NOMASK alone. Session is
				 // written in double quotes so the database reads it as a quoted identifier. Every
				 // update of Session resets SesReload to 0. Every update also stores the user
				 // login lowercased and trimmed, for example " Alice " becomes "alice", so a value
				 // written this way can be compared against lowercase input.
				 def = new CursorDef[] {
					 new CursorDef("P00LB2", "UPDATE SessionLogAtt SET SesAttQtyLog=:SesAttQtyLog  WHERE RepId = :AV29Sessions_1_repositoryid and SesToken = :AV30Sessions_2_token and SesAttUserLog = :AV8LoginAttempt__Userlogin", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00LB2) ,
					 new CursorDef("P00LB3", "INSERT INTO SessionLogAtt(RepId, SesToken, SesAttUserLog, SesAttQtyLog) VALUES(:RepId, :SesToken, :SesAttUserLog, :SesAttQtyLog)", GxErrorMask.GX_NOMASK, prmP00LB3) ,
					 new CursorDef("P00LB4", "UPDATE \"Session\" SET SesReload=0, SesLastURL=:SesLastURL, SesLastAcc=:SesLastAcc, SesOauthTokenExpires=:SesOauthTokenExpires, SesOauthTokenMaxRenew=:SesOauthTokenMaxRenew, SesOauthScope=:SesOauthScope, SesAppId=:SesAppId, SesRefreshToken=RTRIM(LTRIM(:AV19Session__Refreshtoken)), SesAppTokenExp=:SesAppTokenExp, SesIdToken=:SesIdToken, SesExtTokenRefresh=:SesExtTokenRefresh, SesExtTokenExpires=:SesExtTokenExpires, SesExtToken3=:SesExtToken3, SesExtToken2=:SesExtToken2, SesExtToken=:SesExtToken, SesAutTypeName=RTRIM(LTRIM(:AV19Sess_1Authenticationtypen)), SesTimeOut=:SesTimeOut, SesLogDate=:SesLogDate, SesLogAtt=:SesLogAtt, SesJson=:SesJson, SesLogin=RTRIM(LTRIM(LOWER(:AV19Session__User__Login))), UserGUID=:UserGUID, SesSts=:SesSts  WHERE RepId = :AV29Sessions_1_repositoryid and SesToken = :AV30Sessions_2_token", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00LB4) ,
					 new CursorDef("P00LB5", "UPDATE \"Session\" SET SesOTPExpire=:SesOTPExpire, SesOTP=:SesOTP, SesReload=0, SesLastURL=:SesLastURL, SesLastAcc=:SesLastAcc, SesOauthTokenExpires=:SesOauthTokenExpires, SesOauthTokenMaxRenew=:SesOauthTokenMaxRenew, SesOauthScope=:SesOauthScope, SesAppId=:SesAppId, SesRefreshToken=RTRIM(LTRIM(:AV19Session__Refreshtoken)), SesAppTokenExp=:SesAppTokenExp, SesIdToken=:SesIdToken, SesExtTokenRefresh=:SesExtTokenRefresh, SesExtTokenExpires=:SesExtTokenExpires, SesExtToken3=:SesExtToken3, SesExtToken2=:SesExtToken2, SesExtToken=:SesExtToken, SesAutTypeName=RTRIM(LTRIM(:AV19Sess_1Authenticationtypen)), SesTimeOut=:SesTimeOut, SesLogDate=:SesLogDate, SesLogAtt=:SesLogAtt, SesJson=:SesJson, SesLogin=RTRIM(LTRIM(LOWER(:AV19Session__User__Login))), UserGUID=:UserGUID, SesSts=:SesSts  WHERE RepId = :AV29Sessions_1_repositoryid and SesToken = :AV30Sessions_2_token", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00LB5) ,
					 new CursorDef("P00LB6", "UPDATE \"Session\" SET SesSharedData=RTRIM(LTRIM(:AV18SesSharedData)), SesReload=0, SesLastURL=:SesLastURL, SesLastAcc=:SesLastAcc, SesOauthTokenExpires=:SesOauthTokenExpires, SesOauthTokenMaxRenew=:SesOauthTokenMaxRenew, SesOauthScope=:SesOauthScope, SesAppId=:SesAppId, SesRefreshToken=RTRIM(LTRIM(:AV19Session__Refreshtoken)), SesAppTokenExp=:SesAppTokenExp, SesIdToken=:SesIdToken, SesExtTokenRefresh=:SesExtTokenRefresh, SesExtTokenExpires=:SesExtTokenExpires, SesExtToken3=:SesExtToken3, SesExtToken2=:SesExtToken2, SesExtToken=:SesExtToken, SesAutTypeName=RTRIM(LTRIM(:AV19Sess_1Authenticationtypen)), SesTimeOut=:SesTimeOut, SesLogDate=:SesLogDate, SesLogAtt=:SesLogAtt, SesJson=:SesJson, SesLogin=RTRIM(LTRIM(LOWER(:AV19Session__User__Login))), UserGUID=:UserGUID, SesSts=:SesSts  WHERE RepId = :AV29Sessions_1_repositoryid and SesToken = :AV30Sessions_2_token", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00LB6) ,
					 new CursorDef("P00LB7", "INSERT INTO \"Session\"(RepId, SesToken, SesDate, SesSts, SesType, SesURL, SesIPAdd, OpeSysId, SesLastAcc, SesTimeOut, SesLogAtt, SesLogDate, SesSharedData, SesEndDate, SesReload, BrwId, SesLastURL, SesLogin, SesExtToken, UserGUID, SesAppTokenExp, SesRefreshToken, SesAppId, SesDeviceId, SesExtToken2, SesAutTypeName, SesOauthTokenMaxRenew, SesOauthTokenExpires, SesOauthScope, SesExtToken3, SesExtTokenExpires, SesExtTokenRefresh, SesJson, SesIdToken, SesOTP, SesOTPExpire) VALUES(:RepId, :SesToken, :SesDate, :SesSts, :SesType, :SesURL, :SesIPAdd, :OpeSysId, :SesLastAcc, :SesTimeOut, :SesLogAtt, :SesLogDate, :SesSharedData, :SesEndDate, :SesReload, :BrwId, :SesLastURL, :SesLogin, :SesExtToken, :UserGUID, :SesAppTokenExp, :SesRefreshToken, :SesAppId, :SesDeviceId, :SesExtToken2, :SesAutTypeName, :SesOauthTokenMaxRenew, :SesOauthTokenExpires, :SesOauthScope, :SesExtToken3, :SesExtTokenExpires, :SesExtTokenRefresh, :SesJson, :SesIdToken, :SesOTP, :SesOTPExpire)", GxErrorMask.GX_NOMASK, prmP00LB7) ,
					 new CursorDef("P00LB8", "INSERT INTO SessionLogAtt(RepId, SesToken, SesAttUserLog, SesAttQtyLog) VALUES(:RepId, :SesToken, :SesAttUserLog, :SesAttQtyLog)", GxErrorMask.GX_NOMASK, prmP00LB8)
				 };
			}
		}

		/// <summary>
		/// Left empty because every cursor in def is an UPDATE or INSERT, so none returns a row to
		/// copy into buf.
		/// </summary>
		public void getResults( int cursor ,
													IFieldGetter rslt ,
													Object[] buf )
		{
		}

		/// <summary>
		/// Names the data store that these cursors belong to, so the data layer runs them against
		/// the connection registered as GAM.
		/// </summary>
		public override String getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Explicit interface implementation that passes the cursor number, field setter and
		/// parameter values straight to the base class. The base class does the actual binding, so
		/// the parameter order must follow the ParDef arrays declared above.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
								IFieldSetter rslt ,
								Object[] parms )
		{
			base.setParameters(cursor, rslt, parms );
		}

		/// <summary>
		/// No setup is needed here: the cursor definitions live in the static field and are built
		/// on demand rather than in the constructor.
		/// </summary>
		public gamsavesessiontodb__default(  ) : base()
		{
		}

	}

}
