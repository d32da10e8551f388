/*
 * Holds the fixed SQL Server statements and parameter layouts that write a session record and its
 * per-login attempt counters into the gam schema. The definitions are built once into a static
 * array, and getCursors wraps each of the seven statements in a cursor whose index matches its
 * position in that array. The statements come in pairs on the same key (repository id plus session
 * token). For Session there are three UPDATE variants and one INSERT. For SessionLogAtt there is
 * one UPDATE and two identical INSERTs. None of the statements returns rows, so there is nothing
 * to read back.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Data store helper for the session-saving procedure; callers refer to statements by cursor
	/// index, so the index meanings are fixed by the order of def.
	/// </summary>
	public class gamsavesessiontodb__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Shared by every instance and stays null until the first cursorDefinitions call fills it;
		/// after that it is reused and never rebuilt.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		/// <summary>
		/// Returns a fresh array of seven cursors on each call, but all of them wrap the same
		/// shared CursorDef objects in def.
		/// </summary>
		public ICursor[] getCursors()
		{
			// Must run before the array is filled, because the first call finds def still null and
			// would otherwise index into nothing.
			cursorDefinitions();
			// The length 7 matches the seven entries of def; adding a statement means changing
			// this count and adding a matching line below.
			Cursor[] cursors = new Cursor[7];
																								 // Every slot uses UpdateCursor because each
																								 // statement is an UPDATE or INSERT with no result
																								 // set; slot i always wraps def[i].
																								 cursors[0] = new UpdateCursor ( def[0] )  ;
																								 cursors[1] = new UpdateCursor ( def[1] )  ;
																								 cursors[2] = new UpdateCursor ( def[2] )  ;
																								 cursors[3] = new UpdateCursor ( def[3] )  ;
																								 cursors[4] = new UpdateCursor ( def[4] )  ;
																								 cursors[5] = new UpdateCursor ( def[5] )  ;
																								 cursors[6] = new UpdateCursor ( def[6] )  ;
			return cursors;
		}

		/// <summary>
		/// Builds all parameter arrays and the def table in one pass, guarded so the work happens
		/// only on the first call.
		/// </summary>
		private void cursorDefinitions( )
		{
			// Once def is set, later calls return at once, so the statement texts here cannot
			// change at run time.
			if ( def == null )
			{
				 // Parameters for P00LB2, in placeholder order: the new attempt count first, then
				 // the three WHERE keys (repository id, session token, user login). Only the count
				 // is changed; the keys select the row.
				 Object[] prmP00LB2;
				 prmP00LB2 = new Object[] {
				   new GeneXus.Data.ADO.ParDef("@SesAttQtyLog",GXType.Int16,4,0) ,
				   new GeneXus.Data.ADO.ParDef("@AV29Sessions_1_repositoryid",GXType.Int32,9,0) ,
				   new GeneXus.Data.ADO.ParDef("@AV30Sessions_2_token",GXType.VarChar,120,0) ,
				   new GeneXus.Data.ADO.ParDef("@AV8LoginAttempt__Userlogin",GXType.NVarChar,100,60)
				   } ;
				 // Parameters for P00LB3, which creates a SessionLogAtt row from the full key plus
				 // the count; it has the same columns and order as prmP00LB8.
				 Object[] prmP00LB3;
				 prmP00LB3 = new Object[] {
				   new GeneXus.Data.ADO.ParDef("@RepId",GXType.Int32,9,0) ,
				   new GeneXus.Data.ADO.ParDef("@SesToken",GXType.VarChar,120,0) ,
				   new GeneXus.Data.ADO.ParDef("@SesAttUserLog",GXType.Char,250,60) ,
				   new GeneXus.Data.ADO.ParDef("@SesAttQtyLog",GXType.Int16,4,0)
				   } ;
				 // Parameters for P00LB4, 24 in all: 22 follow the SET clause order, and the last
				 // two are the WHERE keys. SesReload takes no parameter because the SQL sets it to
				 // 0 directly. Entries flagged Nullable are the ones whose columns may be written
				 // as null.
				 Object[] prmP00LB4;
				 prmP00LB4 = new Object[] {
				   new GeneXus.Data.ADO.ParDef("@SesLastURL",GXType.Char,2048,250) ,
				   new GeneXus.Data.ADO.ParDef("@SesLastAcc",GXType.DateTime,10,5) ,
				   new GeneXus.Data.ADO.ParDef("@SesOauthTokenExpires",GXType.Int32,6,0){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesOauthTokenMaxRenew",GXType.Int16,4,0){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesOauthScope",GXType.Char,2048,250){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesAppId",GXType.Decimal,12,0){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@AV19Session__Refreshtoken",GXType.NChar,40,0) ,
				   new GeneXus.Data.ADO.ParDef("@SesAppTokenExp",GXType.DateTime,10,5){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesIdToken",GXType.Char,4000,0){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesExtTokenRefresh",GXType.Char,2000,900){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesExtTokenExpires",GXType.DateTime,10,5){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesExtToken3",GXType.Char,8192,2048){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesExtToken2",GXType.Char,1024,250){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesExtToken",GXType.VarChar,120,0) ,
				   new GeneXus.Data.ADO.ParDef("@AV19Sess_1Authenticationtypen",GXType.NChar,60,0) ,
				   new GeneXus.Data.ADO.ParDef("@SesTimeOut",GXType.Int16,4,0) ,
				   new GeneXus.Data.ADO.ParDef("@SesLogDate",GXType.DateTime,10,5) ,
				   new GeneXus.Data.ADO.ParDef("@SesLogAtt",GXType.Int32,5,0) ,
				   new GeneXus.Data.ADO.ParDef("@SesJson",GXType.Char,32768,0){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@AV19Session__User__Login",GXType.NVarChar,250,60) ,
				   new GeneXus.Data.ADO.ParDef("@UserGUID",GXType.VarChar,40,0){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesSts",GXType.VarChar,1,0) ,
				   new GeneXus.Data.ADO.ParDef("@AV29Sessions_1_repositoryid",GXType.Int32,9,0) ,
				   new GeneXus.Data.ADO.ParDef("@AV30Sessions_2_token",GXType.VarChar,120,0)
				   } ;
				 // Parameters for P00LB5: the same 24 as prmP00LB4 with SesOTPExpire and SesOTP
				 // added at the front, 26 in all, matching the two extra SET columns that open
				 // that statement.
				 Object[] prmP00LB5;
				 prmP00LB5 = new Object[] {
				   new GeneXus.Data.ADO.ParDef("@SesOTPExpire",GXType.DateTime,10,5){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesOTP",GXType.Char,250,0){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesLastURL",GXType.Char,2048,250) ,
				   new GeneXus.Data.ADO.ParDef("@SesLastAcc",GXType.DateTime,10,5) ,
				   new GeneXus.Data.ADO.ParDef("@SesOauthTokenExpires",GXType.Int32,6,0){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesOauthTokenMaxRenew",GXType.Int16,4,0){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesOauthScope",GXType.Char,2048,250){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesAppId",GXType.Decimal,12,0){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@AV19Session__Refreshtoken",GXType.NChar,40,0) ,
				   new GeneXus.Data.ADO.ParDef("@SesAppTokenExp",GXType.DateTime,10,5){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesIdToken",GXType.Char,4000,0){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesExtTokenRefresh",GXType.Char,2000,900){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesExtTokenExpires",GXType.DateTime,10,5){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesExtToken3",GXType.Char,8192,2048){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesExtToken2",GXType.Char,1024,250){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesExtToken",GXType.VarChar,120,0) ,
				   new GeneXus.Data.ADO.ParDef("@AV19Sess_1Authenticationtypen",GXType.NChar,60,0) ,
				   new GeneXus.Data.ADO.ParDef("@SesTimeOut",GXType.Int16,4,0) ,
				   new GeneXus.Data.ADO.ParDef("@SesLogDate",GXType.DateTime,10,5) ,
				   new GeneXus.Data.ADO.ParDef("@SesLogAtt",GXType.Int32,5,0) ,
				   new GeneXus.Data.ADO.ParDef("@SesJson",GXType.Char,32768,0){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@AV19Session__User__Login",GXType.NVarChar,250,60) ,
				   new GeneXus.Data.ADO.ParDef("@UserGUID",GXType.VarChar,40,0){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesSts",GXType.VarChar,1,0) ,
				   new GeneXus.Data.ADO.ParDef("@AV29Sessions_1_repositoryid",GXType.Int32,9,0) ,
				   new GeneXus.Data.ADO.ParDef("@AV30Sessions_2_token",GXType.VarChar,120,0)
				   } ;
				 // Parameters for P00LB6: the same 24 as prmP00LB4 with the shared-data value
				 // added first, 25 in all. It is NVarChar of size 65536, while the insert sends
				 // SesSharedData as Char.
				 Object[] prmP00LB6;
				 prmP00LB6 = new Object[] {
				   new GeneXus.Data.ADO.ParDef("@AV18SesSharedData",GXType.NVarChar,65536,0) ,
				   new GeneXus.Data.ADO.ParDef("@SesLastURL",GXType.Char,2048,250) ,
				   new GeneXus.Data.ADO.ParDef("@SesLastAcc",GXType.DateTime,10,5) ,
				   new GeneXus.Data.ADO.ParDef("@SesOauthTokenExpires",GXType.Int32,6,0){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesOauthTokenMaxRenew",GXType.Int16,4,0){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesOauthScope",GXType.Char,2048,250){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesAppId",GXType.Decimal,12,0){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@AV19Session__Refreshtoken",GXType.NChar,40,0) ,
				   new GeneXus.Data.ADO.ParDef("@SesAppTokenExp",GXType.DateTime,10,5){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesIdToken",GXType.Char,4000,0){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesExtTokenRefresh",GXType.Char,2000,900){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesExtTokenExpires",GXType.DateTime,10,5){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesExtToken3",GXType.Char,8192,2048){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesExtToken2",GXType.Char,1024,250){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesExtToken",GXType.VarChar,120,0) ,
				   new GeneXus.Data.ADO.ParDef("@AV19Sess_1Authenticationtypen",GXType.NChar,60,0) ,
				   new GeneXus.Data.ADO.ParDef("@SesTimeOut",GXType.Int16,4,0) ,
				   new GeneXus.Data.ADO.ParDef("@SesLogDate",GXType.DateTime,10,5) ,
				   new GeneXus.Data.ADO.ParDef("@SesLogAtt",GXType.Int32,5,0) ,
				   new GeneXus.Data.ADO.ParDef("@SesJson",GXType.Char,32768,0){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@AV19Session__User__Login",GXType.NVarChar,250,60) ,
				   new GeneXus.Data.ADO.ParDef("@UserGUID",GXType.VarChar,40,0){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesSts",GXType.VarChar,1,0) ,
				   new GeneXus.Data.ADO.ParDef("@AV29Sessions_1_repositoryid",GXType.Int32,9,0) ,
				   new GeneXus.Data.ADO.ParDef("@AV30Sessions_2_token",GXType.VarChar,120,0)
				   } ;
				 // Parameters for P00LB7, 36 in all, one for each inserted column except
				 // SesEndedByOtherLogin, which the SQL fixes at 0. Unlike the updates, SesReload
				 // is a parameter here, and login, refresh token and authentication type name are
				 // stored as passed, with no trimming or lowercasing.
				 Object[] prmP00LB7;
				 prmP00LB7 = new Object[] {
				   new GeneXus.Data.ADO.ParDef("@RepId",GXType.Int32,9,0) ,
				   new GeneXus.Data.ADO.ParDef("@SesToken",GXType.VarChar,120,0) ,
				   new GeneXus.Data.ADO.ParDef("@SesDate",GXType.DateTime,10,5) ,
				   new GeneXus.Data.ADO.ParDef("@SesSts",GXType.VarChar,1,0) ,
				   new GeneXus.Data.ADO.ParDef("@SesType",GXType.Int16,2,0) ,
				   new GeneXus.Data.ADO.ParDef("@SesURL",GXType.Char,2048,250) ,
				   new GeneXus.Data.ADO.ParDef("@SesIPAdd",GXType.VarChar,60,0) ,
				   new GeneXus.Data.ADO.ParDef("@OpeSysId",GXType.Int16,4,0){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesLastAcc",GXType.DateTime,10,5) ,
				   new GeneXus.Data.ADO.ParDef("@SesTimeOut",GXType.Int16,4,0) ,
				   new GeneXus.Data.ADO.ParDef("@SesLogAtt",GXType.Int32,5,0) ,
				   new GeneXus.Data.ADO.ParDef("@SesLogDate",GXType.DateTime,10,5) ,
				   new GeneXus.Data.ADO.ParDef("@SesSharedData",GXType.Char,65536,0) ,
				   new GeneXus.Data.ADO.ParDef("@SesEndDate",GXType.DateTime,10,5) ,
				   new GeneXus.Data.ADO.ParDef("@SesReload",GXType.Boolean,4,0) ,
				   new GeneXus.Data.ADO.ParDef("@BrwId",GXType.Int16,4,0){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesLastURL",GXType.Char,2048,250) ,
				   new GeneXus.Data.ADO.ParDef("@SesLogin",GXType.Char,250,60) ,
				   new GeneXus.Data.ADO.ParDef("@SesExtToken",GXType.VarChar,120,0) ,
				   new GeneXus.Data.ADO.ParDef("@UserGUID",GXType.VarChar,40,0){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesAppTokenExp",GXType.DateTime,10,5){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesRefreshToken",GXType.VarChar,40,0){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesAppId",GXType.Decimal,12,0){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesDeviceId",GXType.VarChar,40,0){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesExtToken2",GXType.Char,1024,250){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesAutTypeName",GXType.VarChar,60,0){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesOauthTokenMaxRenew",GXType.Int16,4,0){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesOauthTokenExpires",GXType.Int32,6,0){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesOauthScope",GXType.Char,2048,250){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesExtToken3",GXType.Char,8192,2048){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesExtTokenExpires",GXType.DateTime,10,5){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesExtTokenRefresh",GXType.Char,2000,900){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesJson",GXType.Char,32768,0){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesIdToken",GXType.Char,4000,0){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesOTP",GXType.Char,250,0){Nullable=true} ,
				   new GeneXus.Data.ADO.ParDef("@SesOTPExpire",GXType.DateTime,10,5){Nullable=true}
				   } ;
				 // Parameters for P00LB8; its layout is identical to prmP00LB3, and it is kept as
				 // its own entry so it has its own cursor index, 6.
				 Object[] prmP00LB8;
				 prmP00LB8 = new Object[] {
				   new GeneXus.Data.ADO.ParDef("@RepId",GXType.Int32,9,0) ,
				   new GeneXus.Data.ADO.ParDef("@SesToken",GXType.VarChar,120,0) ,
				   new GeneXus.Data.ADO.ParDef("@SesAttUserLog",GXType.Char,250,60) ,
				   new GeneXus.Data.ADO.ParDef("@SesAttQtyLog",GXType.Int16,4,0)
				   } ;
				 // The order is the cursor numbering: 0 updates the attempt count, 1 inserts an
				 // attempt row, 2 to 4 update Session (plain, with OTP, with shared data), 5
				 // inserts a Session row, 6 inserts an attempt row. The UPDATEs carry
				 // GX_MASKNOTFOUND on top of GX_NOMASK, while the INSERTs carry only GX_NOMASK. In
				 // the updates, SesLogin is lowercased and trimmed in SQL, so a login of " Alice "
				 // is stored as "alice". The refresh token and authentication type name are only
				 // trimmed. Reordering these entries would silently point callers at different
				 // statements.
				 def= new CursorDef[] {
					 new CursorDef("P00LB2", "UPDATE gam.[SessionLogAtt] SET [SesAttQtyLog]=@SesAttQtyLog  WHERE [RepId] = @AV29Sessions_1_repositoryid and [SesToken] = @AV30Sessions_2_token and [SesAttUserLog] = @AV8LoginAttempt__Userlogin", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND,prmP00LB2)
					,new CursorDef("P00LB3", "INSERT INTO gam.[SessionLogAtt]([RepId], [SesToken], [SesAttUserLog], [SesAttQtyLog]) VALUES(@RepId, @SesToken, @SesAttUserLog, @SesAttQtyLog)", GxErrorMask.GX_NOMASK,prmP00LB3)
					,new CursorDef("P00LB4", "UPDATE gam.[Session] SET [SesReload]=CONVERT(BIT, 0), [SesLastURL]=@SesLastURL, [SesLastAcc]=@SesLastAcc, [SesOauthTokenExpires]=@SesOauthTokenExpires, [SesOauthTokenMaxRenew]=@SesOauthTokenMaxRenew, [SesOauthScope]=@SesOauthScope, [SesAppId]=@SesAppId, [SesRefreshToken]=RTRIM(LTRIM(@AV19Session__Refreshtoken)), [SesAppTokenExp]=@SesAppTokenExp, [SesIdToken]=@SesIdToken, [SesExtTokenRefresh]=@SesExtTokenRefresh, [SesExtTokenExpires]=@SesExtTokenExpires, [SesExtToken3]=@SesExtToken3, [SesExtToken2]=@SesExtToken2, [SesExtToken]=@SesExtToken, [SesAutTypeName]=RTRIM(LTRIM(@AV19Sess_1Authenticationtypen)), [SesTimeOut]=@SesTimeOut, [SesLogDate]=@SesLogDate, [SesLogAtt]=@SesLogAtt, [SesJson]=@SesJson, [SesLogin]=RTRIM(LTRIM(LOWER(@AV19Session__User__Login))), [UserGUID]=@UserGUID, [SesSts]=@SesSts  WHERE [RepId] = @AV29Sessions_1_repositoryid and [SesToken] = @AV30Sessions_2_token", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND,prmP00LB4)
					,new CursorDef("P00LB5", "UPDATE gam.[Session] SET [SesOTPExpire]=@SesOTPExpire, [SesOTP]=@SesOTP, [SesReload]=CONVERT(BIT, 0), [SesLastURL]=@SesLastURL, [SesLastAcc]=@SesLastAcc, [SesOauthTokenExpires]=@SesOauthTokenExpires, [SesOauthTokenMaxRenew]=@SesOauthTokenMaxRenew, [SesOauthScope]=@SesOauthScope, [SesAppId]=@SesAppId, [SesRefreshToken]=RTRIM(LTRIM(@AV19Session__Refreshtoken)), [SesAppTokenExp]=@SesAppTokenExp, [SesIdToken]=@SesIdToken, [SesExtTokenRefresh]=@SesExtTokenRefresh, [SesExtTokenExpires]=@SesExtTokenExpires, [SesExtToken3]=@SesExtToken3, [SesExtToken2]=@SesExtToken2, [SesExtToken]=@SesExtToken, [SesAutTypeName]=RTRIM(LTRIM(@AV19Sess_1Authenticationtypen)), [SesTimeOut]=@SesTimeOut, [SesLogDate]=@SesLogDate, [SesLogAtt]=@SesLogAtt, [SesJson]=@SesJson, [SesLogin]=RTRIM(LTRIM(LOWER(@AV19Session__User__Login))), [UserGUID]=@UserGUID, [SesSts]=@SesSts  WHERE [RepId] = @AV29Sessions_1_repositoryid and [SesToken] = @AV30Sessions_2_token", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND,prmP00LB5)
					,new CursorDef("P00LB6", "UPDATE gam.[Session] SET [SesSharedData]=RTRIM(LTRIM(@AV18SesSharedData)), [SesReload]=CONVERT(BIT, 0), [SesLastURL]=@SesLastURL, [SesLastAcc]=@SesLastAcc, [SesOauthTokenExpires]=@SesOauthTokenExpires, [SesOauthTokenMaxRenew]=@SesOauthTokenMaxRenew, [SesOauthScope]=@SesOauthScope, [SesAppId]=@SesAppId, [SesRefreshToken]=RTRIM(LTRIM(@AV19Session__Refreshtoken)), [SesAppTokenExp]=@SesAppTokenExp, [SesIdToken]=@SesIdToken, [SesExtTokenRefresh]=@SesExtTokenRefresh, [SesExtTokenExpires]=@SesExtTokenExpires, [SesExtToken3]=@SesExtToken3, [SesExtToken2]=@SesExtToken2, [SesExtToken]=@SesExtToken, [SesAutTypeName]=RTRIM(LTRIM(@AV19Sess_1Authenticationtypen)), [SesTimeOut]=@SesTimeOut, [SesLogDate]=@SesLogDate, [SesLogAtt]=@SesLogAtt, [SesJson]=@SesJson, [SesLogin]=RTRIM(LTRIM(LOWER(@AV19Session__User__Login))), [UserGUID]=@UserGUID, [SesSts]=@SesSts  WHERE [RepId] = @AV29Sessions_1_repositoryid and [SesToken] = @AV30Sessions_2_token", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND,prmP00LB6)
					,new CursorDef("P00LB7", "INSERT INTO gam.[Session]([RepId], [SesToken], [SesDate], [SesSts], [SesType], [SesURL], [SesIPAdd], [OpeSysId], [SesLastAcc], [SesTimeOut], [SesLogAtt], [SesLogDate], [SesSharedData], [SesEndDate], [SesReload], [BrwId], [SesLastURL], [SesLogin], [SesExtToken], [UserGUID], [SesAppTokenExp], [SesRefreshToken], [SesAppId], [SesDeviceId], [SesExtToken2], [SesAutTypeName], [SesOauthTokenMaxRenew], [SesOauthTokenExpires], [SesOauthScope], [SesExtToken3], [SesExtTokenExpires], [SesExtTokenRefresh], [SesJson], [SesIdToken], [SesOTP], [SesOTPExpire], [SesEndedByOtherLogin]) VALUES(@RepId, @SesToken, @SesDate, @SesSts, @SesType, @SesURL, @SesIPAdd, @OpeSysId, @SesLastAcc, @SesTimeOut, @SesLogAtt, @SesLogDate, @SesSharedData, @SesEndDate, @SesReload, @BrwId, @SesLastURL, @SesLogin, @SesExtToken, @UserGUID, @SesAppTokenExp, @SesRefreshToken, @SesAppId, @SesDeviceId, @SesExtToken2, @SesAutTypeName, @SesOauthTokenMaxRenew, @SesOauthTokenExpires, @SesOauthScope, @SesExtToken3, @SesExtTokenExpires, @SesExtTokenRefresh, @SesJson, @SesIdToken, @SesOTP, @SesOTPExpire, convert(bit, 0))", GxErrorMask.GX_NOMASK,prmP00LB7)
					,new CursorDef("P00LB8", "INSERT INTO gam.[SessionLogAtt]([RepId], [SesToken], [SesAttUserLog], [SesAttQtyLog]) VALUES(@RepId, @SesToken, @SesAttUserLog, @SesAttQtyLog)", GxErrorMask.GX_NOMASK,prmP00LB8)
				 };
			}
		}

		/// <summary>
		/// Left empty because no statement here selects data, so the cursor index, field getter and
		/// buffer are never read.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt,
                              Object[] buf )
		{
		}

		/// <summary>
		/// Names the data store these statements run against; it matches the gam schema prefix used
		/// in every statement above.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
