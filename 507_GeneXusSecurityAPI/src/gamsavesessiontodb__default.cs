/*
 * Supplies the parameterized SQL statements that save session state to the "GAM" data store: two
 * inserts and one update of the per-user login-attempt count in SESSIONLOGATT, three updates of a
 * SESSION row, and one insert of a full SESSION row. getCursors builds the definitions on first
 * use and wraps each one, in a fixed order, as an update cursor, so the int cursor number passed
 * to getResults and setParameters picks a statement by position. None of the statements returns
 * rows, and parameter binding is forwarded to the base helper, so callers must pass values in the
 * ParDef order declared for the chosen cursor.
 */
using GeneXus.Procedure;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.WebControls;
using System.Xml.Serialization;
using GeneXus.Security;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Data-store helper holding only statement definitions; it keeps no per-instance state, and
	/// all instances share the static definition array.
	/// </summary>
	public class gamsavesessiontodb__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns seven cursors, one for each entry of def, in the same order, so cursor number n
		/// runs def[n].
		/// </summary>
		public ICursor[] getCursors()
		{
			// Must run before def is indexed below, because def stays null until cursorDefinitions
			// builds it.
			cursorDefinitions();
			// Every entry is an UpdateCursor, which matches the statements: each is an UPDATE or
			// an INSERT, and no SELECT is defined.
			return new Cursor[] {
				new UpdateCursor(def[0])
				, new UpdateCursor(def[1])
				, new UpdateCursor(def[2])
				, new UpdateCursor(def[3])
				, new UpdateCursor(def[4])
				, new UpdateCursor(def[5])
				, new UpdateCursor(def[6])
			};
		}

		/// <summary>
		/// Static, so the array is built once and then reused by every instance and every later
		/// getCursors call.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Builds the statement table lazily; reordering entries here moves cursor numbers and so
		/// changes which statement a given index runs.
		/// </summary>
		private void cursorDefinitions()
		{
			// On later calls def is already set, so the existing definitions are kept and nothing
			// is rebuilt.
			if ( def == null )
			{
				 // Each "?" is bound by position to the ParDef at the same place in that entry's
				 // list, so the SQL and the list must stay in step. Index 0 sets SESATTQTYLOG for
				 // the row keyed by repository id, session token and user login, and index 1
				 // inserts such a row. Indexes 2 to 4 update a SESSION row matched by REPID and
				 // SESTOKEN. Index 3 also writes the OTP value and its expiry, and index 4 also
				 // writes the trimmed shared data. All three reset SESRELOAD to the literal 0 and
				 // store the login as TRIM(LOWER(?)), so " Alice " becomes "alice".
				 def = new CursorDef[] {
					 new CursorDef("P00LB2", "UPDATE \"SESSIONLOGATT\" SET \"SESATTQTYLOG\"=?  WHERE \"REPID\" = ? and \"SESTOKEN\" = ? and \"SESATTUSERLOG\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("?SesAttQtyLog",GXType.Int16,4,0) ,new ParDef("?AV29Sessions_1_repositoryid",GXType.Int32,9,0) ,new ParDef("?AV30Sessions_2_token",GXType.NChar,120,0) ,new ParDef("?AV8LoginAttempt__Userlogin",GXType.VarChar,100,60)}),
					 new CursorDef("P00LB3", "INSERT INTO \"SESSIONLOGATT\"(\"REPID\", \"SESTOKEN\", \"SESATTUSERLOG\", \"SESATTQTYLOG\") VALUES(?, ?, ?, ?)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("?RepId",GXType.Int32,9,0) ,new ParDef("?SesToken",GXType.NChar,120,0) ,new ParDef("?SesAttUserLog",GXType.NVarChar,250,60) ,new ParDef("?SesAttQtyLog",GXType.Int16,4,0)}),
					 new CursorDef("P00LB4", "UPDATE \"SESSION\" SET \"SESRELOAD\"=0, \"SESLASTURL\"=?, \"SESLASTACC\"=?, \"SESOAUTHTOKENEXPIRES\"=?, \"SESOAUTHTOKENMAXRENEW\"=?, \"SESOAUTHSCOPE\"=?, \"SESAPPID\"=?, \"SESREFRESHTOKEN\"=TRIM(?), \"SESAPPTOKENEXP\"=?, \"SESIDTOKEN\"=?, \"SESEXTTOKENREFRESH\"=?, \"SESEXTTOKENEXPIRES\"=?, \"SESEXTTOKEN3\"=?, \"SESEXTTOKEN2\"=?, \"SESEXTTOKEN\"=?, \"SESAUTTYPENAME\"=TRIM(?), \"SESTIMEOUT\"=?, \"SESLOGDATE\"=?, \"SESLOGATT\"=?, \"SESJSON\"=?, \"SESLOGIN\"=TRIM(LOWER(?)), \"USERGUID\"=?, \"SESSTS\"=?  WHERE \"REPID\" = ? and \"SESTOKEN\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("?SesLastURL",GXType.NVarChar,2048,250) ,new ParDef("?SesLastAcc",GXType.DateTime,10,5) ,new ParDef("?SesOauthTokenExpires",GXType.Int32,6,0){ Nullable=true} ,new ParDef("?SesOauthTokenMaxRenew",GXType.Int16,4,0){ Nullable=true} ,new ParDef("?SesOauthScope",GXType.NVarChar,2048,250){ Nullable=true} ,new ParDef("?SesAppId",GXType.Int64,12,0){ Nullable=true} ,new ParDef("?AV19Session__Refreshtoken",GXType.Char,40,0) ,new ParDef("?SesAppTokenExp",GXType.DateTime,10,5){ Nullable=true} ,new ParDef("?SesIdToken",GXType.NVarChar,4096,0){ Nullable=true} ,new ParDef("?SesExtTokenRefresh",GXType.NVarChar,2000,900){ Nullable=true} ,new ParDef("?SesExtTokenExpires",GXType.DateTime,10,5){ Nullable=true} ,new ParDef("?SesExtToken3",GXType.NClob,8192,2048){ Nullable=true} ,new ParDef("?SesExtToken2",GXType.NVarChar,1024,250){ Nullable=true} ,new ParDef("?SesExtToken",GXType.NChar,120,0) ,new ParDef("?AV19Sess_1Authenticationtypen",GXType.Char,60,0) ,new ParDef("?SesTimeOut",GXType.Int16,4,0) ,new ParDef("?SesLogDate",GXType.DateTime,10,5) ,new ParDef("?SesLogAtt",GXType.Int32,5,0) ,new ParDef("?SesJson",GXType.NClob,32768,0){ Nullable=true} ,new ParDef("?AV19Session__User__Login",GXType.VarChar,250,60) ,new ParDef("?UserGUID",GXType.NChar,40,0){ Nullable=true} ,new ParDef("?SesSts",GXType.NChar,1,0) ,new ParDef("?AV29Sessions_1_repositoryid",GXType.Int32,9,0) ,new ParDef("?AV30Sessions_2_token",GXType.NChar,120,0)}),
					 new CursorDef("P00LB5", "UPDATE \"SESSION\" SET \"SESOTPEXPIRE\"=?, \"SESOTP\"=?, \"SESRELOAD\"=0, \"SESLASTURL\"=?, \"SESLASTACC\"=?, \"SESOAUTHTOKENEXPIRES\"=?, \"SESOAUTHTOKENMAXRENEW\"=?, \"SESOAUTHSCOPE\"=?, \"SESAPPID\"=?, \"SESREFRESHTOKEN\"=TRIM(?), \"SESAPPTOKENEXP\"=?, \"SESIDTOKEN\"=?, \"SESEXTTOKENREFRESH\"=?, \"SESEXTTOKENEXPIRES\"=?, \"SESEXTTOKEN3\"=?, \"SESEXTTOKEN2\"=?, \"SESEXTTOKEN\"=?, \"SESAUTTYPENAME\"=TRIM(?), \"SESTIMEOUT\"=?, \"SESLOGDATE\"=?, \"SESLOGATT\"=?, \"SESJSON\"=?, \"SESLOGIN\"=TRIM(LOWER(?)), \"USERGUID\"=?, \"SESSTS\"=?  WHERE \"REPID\" = ? and \"SESTOKEN\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("?SesOTPExpire",GXType.DateTime,10,5){ Nullable=true} ,new ParDef("?SesOTP",GXType.NVarChar,250,0){ Nullable=true} ,new ParDef("?SesLastURL",GXType.NVarChar,2048,250) ,new ParDef("?SesLastAcc",GXType.DateTime,10,5) ,new ParDef("?SesOauthTokenExpires",GXType.Int32,6,0){ Nullable=true} ,new ParDef("?SesOauthTokenMaxRenew",GXType.Int16,4,0){ Nullable=true} ,new ParDef("?SesOauthScope",GXType.NVarChar,2048,250){ Nullable=true} ,new ParDef("?SesAppId",GXType.Int64,12,0){ Nullable=true} ,new ParDef("?AV19Session__Refreshtoken",GXType.Char,40,0) ,new ParDef("?SesAppTokenExp",GXType.DateTime,10,5){ Nullable=true} ,new ParDef("?SesIdToken",GXType.NVarChar,4096,0){ Nullable=true} ,new ParDef("?SesExtTokenRefresh",GXType.NVarChar,2000,900){ Nullable=true} ,new ParDef("?SesExtTokenExpires",GXType.DateTime,10,5){ Nullable=true} ,new ParDef("?SesExtToken3",GXType.NClob,8192,2048){ Nullable=true} ,new ParDef("?SesExtToken2",GXType.NVarChar,1024,250){ Nullable=true} ,new ParDef("?SesExtToken",GXType.NChar,120,0) ,new ParDef("?AV19Sess_1Authenticationtypen",GXType.Char,60,0) ,new ParDef("?SesTimeOut",GXType.Int16,4,0) ,new ParDef("?SesLogDate",GXType.DateTime,10,5) ,new ParDef("?SesLogAtt",GXType.Int32,5,0) ,new ParDef("?SesJson",GXType.NClob,32768,0){ Nullable=true} ,new ParDef("?AV19Session__User__Login",GXType.VarChar,250,60) ,new ParDef("?UserGUID",GXType.NChar,40,0){ Nullable=true} ,new ParDef("?SesSts",GXType.NChar,1,0) ,new ParDef("?AV29Sessions_1_repositoryid",GXType.Int32,9,0) ,new ParDef("?AV30Sessions_2_token",GXType.NChar,120,0)}),
					 new CursorDef("P00LB6", "UPDATE \"SESSION\" SET \"SESSHAREDDATA\"=TRIM(?), \"SESRELOAD\"=0, \"SESLASTURL\"=?, \"SESLASTACC\"=?, \"SESOAUTHTOKENEXPIRES\"=?, \"SESOAUTHTOKENMAXRENEW\"=?, \"SESOAUTHSCOPE\"=?, \"SESAPPID\"=?, \"SESREFRESHTOKEN\"=TRIM(?), \"SESAPPTOKENEXP\"=?, \"SESIDTOKEN\"=?, \"SESEXTTOKENREFRESH\"=?, \"SESEXTTOKENEXPIRES\"=?, \"SESEXTTOKEN3\"=?, \"SESEXTTOKEN2\"=?, \"SESEXTTOKEN\"=?, \"SESAUTTYPENAME\"=TRIM(?), \"SESTIMEOUT\"=?, \"SESLOGDATE\"=?, \"SESLOGATT\"=?, \"SESJSON\"=?, \"SESLOGIN\"=TRIM(LOWER(?)), \"USERGUID\"=?, \"SESSTS\"=?  WHERE \"REPID\" = ? and \"SESTOKEN\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("?AV18SesSharedData",GXType.Clob,65536,0) ,new ParDef("?SesLastURL",GXType.NVarChar,2048,250) ,new ParDef("?SesLastAcc",GXType.DateTime,10,5) ,new ParDef("?SesOauthTokenExpires",GXType.Int32,6,0){ Nullable=true} ,new ParDef("?SesOauthTokenMaxRenew",GXType.Int16,4,0){ Nullable=true} ,new ParDef("?SesOauthScope",GXType.NVarChar,2048,250){ Nullable=true} ,new ParDef("?SesAppId",GXType.Int64,12,0){ Nullable=true} ,new ParDef("?AV19Session__Refreshtoken",GXType.Char,40,0) ,new ParDef("?SesAppTokenExp",GXType.DateTime,10,5){ Nullable=true} ,new ParDef("?SesIdToken",GXType.NVarChar,4096,0){ Nullable=true} ,new ParDef("?SesExtTokenRefresh",GXType.NVarChar,2000,900){ Nullable=true} ,new ParDef("?SesExtTokenExpires",GXType.DateTime,10,5){ Nullable=true} ,new ParDef("?SesExtToken3",GXType.NClob,8192,2048){ Nullable=true} ,new ParDef("?SesExtToken2",GXType.NVarChar,1024,250){ Nullable=true} ,new ParDef("?SesExtToken",GXType.NChar,120,0) ,new ParDef("?AV19Sess_1Authenticationtypen",GXType.Char,60,0) ,new ParDef("?SesTimeOut",GXType.Int16,4,0) ,new ParDef("?SesLogDate",GXType.DateTime,10,5) ,new ParDef("?SesLogAtt",GXType.Int32,5,0) ,new ParDef("?SesJson",GXType.NClob,32768,0){ Nullable=true} ,new ParDef("?AV19Session__User__Login",GXType.VarChar,250,60) ,new ParDef("?UserGUID",GXType.NChar,40,0){ Nullable=true} ,new ParDef("?SesSts",GXType.NChar,1,0) ,new ParDef("?AV29Sessions_1_repositoryid",GXType.Int32,9,0) ,new ParDef("?AV30Sessions_2_token",GXType.NChar,120,0)}),
					 new CursorDef("P00LB7", "INSERT INTO \"SESSION\"(\"REPID\", \"SESTOKEN\", \"SESDATE\", \"SESSTS\", \"SESTYPE\", \"SESURL\", \"SESIPADD\", \"OPESYSID\", \"SESLASTACC\", \"SESTIMEOUT\", \"SESLOGATT\", \"SESLOGDATE\", \"SESSHAREDDATA\", \"SESENDDATE\", \"SESRELOAD\", \"BRWID\", \"SESLASTURL\", \"SESLOGIN\", \"SESEXTTOKEN\", \"USERGUID\", \"SESAPPTOKENEXP\", \"SESREFRESHTOKEN\", \"SESAPPID\", \"SESDEVICEID\", \"SESEXTTOKEN2\", \"SESAUTTYPENAME\", \"SESOAUTHTOKENMAXRENEW\", \"SESOAUTHTOKENEXPIRES\", \"SESOAUTHSCOPE\", \"SESEXTTOKEN3\", \"SESEXTTOKENEXPIRES\", \"SESEXTTOKENREFRESH\", \"SESJSON\", \"SESIDTOKEN\", \"SESOTP\", \"SESOTPEXPIRE\") VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("?RepId",GXType.Int32,9,0) ,new ParDef("?SesToken",GXType.NChar,120,0) ,new ParDef("?SesDate",GXType.DateTime,10,5) ,new ParDef("?SesSts",GXType.NChar,1,0) ,new ParDef("?SesType",GXType.Int16,2,0) ,new ParDef("?SesURL",GXType.NVarChar,2048,250) ,new ParDef("?SesIPAdd",GXType.NChar,60,0) ,new ParDef("?OpeSysId",GXType.Int16,4,0){ Nullable=true} ,new ParDef("?SesLastAcc",GXType.DateTime,10,5) ,new ParDef("?SesTimeOut",GXType.Int16,4,0) ,new ParDef("?SesLogAtt",GXType.Int32,5,0) ,new ParDef("?SesLogDate",GXType.DateTime,10,5) ,new ParDef("?SesSharedData",GXType.NClob,65536,0) ,new ParDef("?SesEndDate",GXType.DateTime,10,5) ,new ParDef("?SesReload",GXType.Byte,4,0) ,new ParDef("?BrwId",GXType.Int16,4,0){ Nullable=true} ,new ParDef("?SesLastURL",GXType.NVarChar,2048,250) ,new ParDef("?SesLogin",GXType.NVarChar,250,60) ,new ParDef("?SesExtToken",GXType.NChar,120,0) ,new ParDef("?UserGUID",GXType.NChar,40,0){ Nullable=true} ,new ParDef("?SesAppTokenExp",GXType.DateTime,10,5){ Nullable=true} ,new ParDef("?SesRefreshToken",GXType.NChar,40,0){ Nullable=true} ,new ParDef("?SesAppId",GXType.Int64,12,0){ Nullable=true} ,new ParDef("?SesDeviceId",GXType.NChar,40,0){ Nullable=true} ,new ParDef("?SesExtToken2",GXType.NVarChar,1024,250){ Nullable=true} ,new ParDef("?SesAutTypeName",GXType.NChar,60,0){ Nullable=true} ,new ParDef("?SesOauthTokenMaxRenew",GXType.Int16,4,0){ Nullable=true} ,new ParDef("?SesOauthTokenExpires",GXType.Int32,6,0){ Nullable=true} ,new ParDef("?SesOauthScope",GXType.NVarChar,2048,250){ Nullable=true} ,new ParDef("?SesExtToken3",GXType.NClob,8192,2048){ Nullable=true} ,new ParDef("?SesExtTokenExpires",GXType.DateTime,10,5){ Nullable=true} ,new ParDef("?SesExtTokenRefresh",GXType.NVarChar,2000,900){ Nullable=true} ,new ParDef("?SesJson",GXType.NClob,32768,0){ Nullable=true} ,new ParDef("?SesIdToken",GXType.NVarChar,4096,0){ Nullable=true} ,new ParDef("?SesOTP",GXType.NVarChar,250,0){ Nullable=true} ,new ParDef("?SesOTPExpire",GXType.DateTime,10,5){ Nullable=true}}),
					 new CursorDef("P00LB8", "INSERT INTO \"SESSIONLOGATT\"(\"REPID\", \"SESTOKEN\", \"SESATTUSERLOG\", \"SESATTQTYLOG\") VALUES(?, ?, ?, ?)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("?RepId",GXType.Int32,9,0) ,new ParDef("?SesToken",GXType.NChar,120,0) ,new ParDef("?SesAttUserLog",GXType.NVarChar,250,60) ,new ParDef("?SesAttQtyLog",GXType.Int16,4,0)})
			 };
		  }
	}
	/// <summary>
	/// Has nothing to read, because no cursor in def produces a result set; rslt and buf are never
	/// touched.
	/// </summary>
	public void getResults( int cursor ,IFieldGetter rslt,
		Object[] buf	)
	{
		// The switch has no cases, so every cursor number falls through and getResults returns
		// without filling buf.
		switch (cursor)
		{
	}
	}

	/// <summary>
	/// Supplies the data-store name used to identify the store for these cursors.
	/// </summary>
	public override string getDataStoreName()
	{
		// Returned for every call regardless of instance, matching the single static definition
		// table.
		return "GAM";
	}

	/// <summary>
	/// Explicit interface implementation, so this overload is reached only through an
	/// IDataStoreHelper reference and not through the class type.
	/// </summary>
	void IDataStoreHelper.setParameters( int cursor ,IFieldSetter rslt,
		Object[] parms	)
	{
		// Forwards unchanged to the base helper. Index 5 inserts all 36 SESSION columns from plain
		// placeholders, without the TRIM or LOWER the updates apply, so the login and refresh
		// token are stored exactly as passed. Index 6 repeats the SESSIONLOGATT insert of index 1.
		// Updates carry GX_MASKLOOPLOCK besides GX_NOMASK, while the inserts use only GX_NOMASK.
		base.setParameters(cursor, rslt, parms);
	}
}

}
