/*
 * Builds and describes three database reads: a filtered, sorted list of the sessions in one
 * repository, and a session's attempt counts and log entries. For cursor 0, getDynamicStatement
 * unpacks the caller's 59 constraint values and hands them to conditional_P00EZ2. That method
 * assembles a SELECT whose WHERE clause holds only the filters that carry a value, plus an ORDER
 * BY chosen by number. getCursors builds the static CursorDef table on first use and wraps each
 * entry in a ForEachCursor; a cursor's position there is the number that getDynamicStatement and
 * getResults switch on. getResults then copies each fetched row, column by column, into the
 * caller's typed buffer slots for that cursor.
 */
using System;
using System.Data.Common;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
/// <summary>
/// Cursor numbers 0, 1 and 2 must stay aligned across getCursors, cursorDefinitions,
/// getDynamicStatement and getResults. Reordering one of them without the others would bind
/// parameters to the wrong statement or read columns into the wrong slots.
/// </summary>
public  class repositorygetsessionlogsorderby__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
	/// <summary>
	/// Returns a two-item array holding the SQL text and a 29-entry short array. A 1 at index i
	/// marks the i-th parameter of prmP00EZ2 as absent from the statement, so it is not bound.
	/// Index 0, the repository id, is never marked because its condition is added every time. The
	/// text itself is decided by the filter values and AV21Order.
	/// </summary>
	protected Object[] conditional_P00EZ2( GeneXus.Application.IGxContext context ,
			string AV16SessionLogFilter_gxTpr_Token ,
			string AV16SessionLogFilter_gxTpr_Userguid ,
			string AV16SessionLogFilter_gxTpr_Login ,
			string AV16SessionLogFilter_gxTpr_Authenticationtypename ,
			DateTime AV16SessionLogFilter_gxTpr_Datefrom ,
			DateTime AV16SessionLogFilter_gxTpr_Dateto ,
			string AV16SessionLogFilter_gxTpr_Status ,
			short AV16SessionLogFilter_gxTpr_Type ,
			string AV16SessionLogFilter_gxTpr_Initialurl ,
			string AV16SessionLogFilter_gxTpr_Initialipaddress ,
			string AV16SessionLogFilter_gxTpr_Initialdeviceid ,
			short AV16SessionLogFilter_gxTpr_Browserid ,
			DateTime AV16SessionLogFilter_gxTpr_Lastaccessfrom ,
			DateTime AV16SessionLogFilter_gxTpr_Lastaccessto ,
			string AV16SessionLogFilter_gxTpr_Lasturl ,
			int AV16SessionLogFilter_gxTpr_Loginretrycount ,
			string AV16SessionLogFilter_gxTpr_Externaltoken ,
			DateTime AV16SessionLogFilter_gxTpr_Endedfrom ,
			DateTime AV16SessionLogFilter_gxTpr_Endedto ,
			long AV16SessionLogFilter_gxTpr_Applicationid ,
			string AV16SessionLogFilter_gxTpr_Applicationdata ,
			DateTime AV16SessionLogFilter_gxTpr_Tokenexpiresfrom ,
			DateTime AV16SessionLogFilter_gxTpr_Tokenexpiresto ,
			string AV16SessionLogFilter_gxTpr_Refreshtoken ,
			string AV16SessionLogFilter_gxTpr_Successfulauthentication ,
			DateTime AV16SessionLogFilter_gxTpr_Authenticateddatefrom ,
			DateTime AV16SessionLogFilter_gxTpr_Authenticateddateto ,
			string AV16SessionLogFilter_gxTpr_Anonymous ,
			string A276SesToken ,
			string A286UserGUID ,
			string A502SesLogin ,
			string A1093SesAutTypeName ,
			DateTime A80SesDate ,
			string A82SesSts ,
			short A259SesType ,
			string A83SesURL ,
			string A84SesIPAdd ,
			string A1043SesDeviceId ,
			short A85BrwId ,
			DateTime A87SesLastAcc ,
			string A339SesLastURL ,
			int A90SesLogAtt ,
			string A534SesExtToken ,
			DateTime A94SesEndDate ,
			long A1031SesAppId ,
			string A93SesSharedData ,
			DateTime A892SesAppTokenExp ,
			string A1030SesRefreshToken ,
			DateTime A91SesLogDate ,
			string AV9CacheRepository_gxTpr_Anonymoususerguid ,
			bool A1040UserIsDevice ,
			short AV21Order ,
			bool AV16SessionLogFilter_gxTpr_Isalive ,
			short A275SesTimeOut ,
			DateTime AV27Now ,
			DateTime A1128SesExtTokenExpires ,
			string A1129SesExtTokenRefresh ,
			int AV9CacheRepository_gxTpr_Id ,
			int A1RepId )
	{
		System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
		String scmdbuf;
		// Holds one slot per entry of prmP00EZ2 (29 in all), so flag indices line up with
		// parameter positions. A slot left at 0 means its parameter appears in the SQL and is
		// bound.
		short[] GXv_int1 = new short[29];
		Object[] GXv_Object2 = new Object[2];
		// The column order here fixes the column numbers getResults reads for cursor 0:
		// SesSharedData is column 1, RepId column 28 and UserNameSpace column 71.
		scmdbuf = "SELECT T1.SesSharedData, T1.SesJson, T1.SesExtToken3, T1.SesExtTokenRefresh, T1.SesExtTokenExpires, T1.SesTimeOut, T2.UserIsDevice, T1.SesLogDate, T1.SesRefreshToken, T1.SesAppTokenExp, T1.SesAppId, T1.SesEndDate, T1.SesExtToken, T1.SesLogAtt, T1.SesLastURL, T1.SesLastAcc, T1.BrwId, T1.SesDeviceId, T1.SesIPAdd, T1.SesURL, T1.SesType, T1.SesSts, T1.SesDate, T1.SesAutTypeName, T1.SesLogin, T1.UserGUID, T1.SesToken, T1.RepId, T2.UserExtId, T2.UserEMail, T2.UserFirstName, T2.UserLastName, T2.UserBirthday, T2.UserGender, T2.UserURLImage, T2.UserURLProf, T2.UserPhone, T2.UserAddress, T2.UserAddress2, T2.UserCity, T2.UserState, T2.CountryId, T2.UserPostCode, T2.UserLngId, T2.UserTimeZone, T2.UserNotRcvInf, T2.UserIsBlk, T2.UserBlkLastDate, T2.UserIsAct, T2.UserActDate, T2.UserNotChgPwd, T2.UserChgPwdNexLog, T2.UserPwdNevExp, T2.UserDateLastChgPwd, T2.UserDateLastAuth, T2.UserIsDlt, T2.UserCreDate, T2.UserCreUser, T2.UserUpdDate, T2.UserUpdUser, T3.RepName, T1.OpeSysId, T1.SesExtToken2, T1.SesIdToken, T1.SesOauthScope, T1.SesOauthTokenMaxRenew, T1.SesOauthTokenExpires, T1.SesEndedByOtherLogin," ;
		// The User join is a LEFT JOIN, so a session with no matching user still comes back, with
		// null T2 columns. The Repository join is an INNER JOIN, so a session whose RepId has no
		// Repository row is dropped.
		scmdbuf += " T2.UserName, T2.UserAutTypeName, T2.UserNameSpace FROM ((\"Session\" T1 LEFT JOIN \"User\" T2 ON T2.UserGUID = T1.UserGUID) INNER JOIN Repository T3 ON T3.RepId = T1.RepId)" ;
		// The repository condition is added first and every time, so every returned row belongs to
		// the repository whose id is bound as parameter 0.
		AddWhere(sWhereString, "(T1.RepId = :AV9CacheRepository__Id)");
		// A text filter counts as absent when it is empty or only blanks after RTrim. In that case
		// its condition is skipped and its flag slot is set to 1. Example: a Token of three spaces
		// adds no condition and sets slot 1.
		if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV16SessionLogFilter_gxTpr_Token))) )
		{
			AddWhere(sWhereString, "(T1.SesToken = :AV16SessionLogFilter__Token)");
		}
		else
		{
			GXv_int1[1] = 1;
		}
		if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV16SessionLogFilter_gxTpr_Userguid))) )
		{
			AddWhere(sWhereString, "(T1.UserGUID = :AV16Sess_1Userguid)");
		}
		else
		{
			GXv_int1[2] = 1;
		}
		// Login is matched with LIKE rather than equality, so SQL wildcards in the caller's value
		// take effect. SesURL, SesIPAdd, SesLastURL and SesSharedData are matched the same way;
		// the other text filters need an exact match.
		if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV16SessionLogFilter_gxTpr_Login))) )
		{
			AddWhere(sWhereString, "(T1.SesLogin like :AV16SessionLogFilter__Login)");
		}
		else
		{
			GXv_int1[3] = 1;
		}
		if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV16SessionLogFilter_gxTpr_Authenticationtypename))) )
		{
			AddWhere(sWhereString, "(T1.SesAutTypeName = :AV16Sess_2Authenticationtypen)");
		}
		else
		{
			GXv_int1[4] = 1;
		}
		// A date filter counts as absent when it equals DateTime.MinValue. Each from/to pair is
		// inclusive at both ends, so setting from equal to to matches only that exact instant.
		if ( ! ( (DateTime.MinValue==AV16SessionLogFilter_gxTpr_Datefrom) ) )
		{
			AddWhere(sWhereString, "(T1.SesDate >= :AV16Sess_3Datefrom)");
		}
		else
		{
			GXv_int1[5] = 1;
		}
		if ( ! ( (DateTime.MinValue==AV16SessionLogFilter_gxTpr_Dateto) ) )
		{
			AddWhere(sWhereString, "(T1.SesDate <= :AV16SessionLogFilter__Dateto)");
		}
		else
		{
			GXv_int1[6] = 1;
		}
		if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV16SessionLogFilter_gxTpr_Status))) )
		{
			AddWhere(sWhereString, "(T1.SesSts = :AV16SessionLogFilter__Status)");
		}
		else
		{
			GXv_int1[7] = 1;
		}
		// Numeric filters treat 0 as absent. As a result, a session type, browser id, retry count
		// or application id of 0 can never be searched for.
		if ( ! (0==AV16SessionLogFilter_gxTpr_Type) )
		{
			AddWhere(sWhereString, "(T1.SesType = :AV16SessionLogFilter__Type)");
		}
		else
		{
			GXv_int1[8] = 1;
		}
		if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV16SessionLogFilter_gxTpr_Initialurl))) )
		{
			AddWhere(sWhereString, "(T1.SesURL like :AV16Sess_18Initialurl)");
		}
		else
		{
			GXv_int1[9] = 1;
		}
		if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV16SessionLogFilter_gxTpr_Initialipaddress))) )
		{
			AddWhere(sWhereString, "(T1.SesIPAdd like :AV16Sess_19Initialipaddress)");
		}
		else
		{
			GXv_int1[10] = 1;
		}
		if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV16SessionLogFilter_gxTpr_Initialdeviceid))) )
		{
			AddWhere(sWhereString, "(T1.SesDeviceId = :AV16Sess_4Initialdeviceid)");
		}
		else
		{
			GXv_int1[11] = 1;
		}
		if ( ! (0==AV16SessionLogFilter_gxTpr_Browserid) )
		{
			AddWhere(sWhereString, "(T1.BrwId = :AV16Sess_5Browserid)");
		}
		else
		{
			GXv_int1[12] = 1;
		}
		if ( ! ( (DateTime.MinValue==AV16SessionLogFilter_gxTpr_Lastaccessfrom) ) )
		{
			AddWhere(sWhereString, "(T1.SesLastAcc >= :AV16Sess_6Lastaccessfrom)");
		}
		else
		{
			GXv_int1[13] = 1;
		}
		if ( ! ( (DateTime.MinValue==AV16SessionLogFilter_gxTpr_Lastaccessto) ) )
		{
			AddWhere(sWhereString, "(T1.SesLastAcc <= :AV16Sess_7Lastaccessto)");
		}
		else
		{
			GXv_int1[14] = 1;
		}
		if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV16SessionLogFilter_gxTpr_Lasturl))) )
		{
			AddWhere(sWhereString, "(T1.SesLastURL like :AV16SessionLogFilter__Lasturl)");
		}
		else
		{
			GXv_int1[15] = 1;
		}
		// Retry count is a lower bound, not an equality. Example: a value of 3 returns sessions
		// whose SesLogAtt is 3, 4 or more.
		if ( ! (0==AV16SessionLogFilter_gxTpr_Loginretrycount) )
		{
			AddWhere(sWhereString, "(T1.SesLogAtt >= :AV16Sess_8Loginretrycount)");
		}
		else
		{
			GXv_int1[16] = 1;
		}
		if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV16SessionLogFilter_gxTpr_Externaltoken))) )
		{
			AddWhere(sWhereString, "(T1.SesExtToken = :AV16Sess_9Externaltoken)");
		}
		else
		{
			GXv_int1[17] = 1;
		}
		if ( ! ( (DateTime.MinValue==AV16SessionLogFilter_gxTpr_Endedfrom) ) )
		{
			AddWhere(sWhereString, "(T1.SesEndDate >= :AV16Sess_10Endedfrom)");
		}
		else
		{
			GXv_int1[18] = 1;
		}
		if ( ! ( (DateTime.MinValue==AV16SessionLogFilter_gxTpr_Endedto) ) )
		{
			AddWhere(sWhereString, "(T1.SesEndDate <= :AV16SessionLogFilter__Endedto)");
		}
		else
		{
			GXv_int1[19] = 1;
		}
		if ( ! (0==AV16SessionLogFilter_gxTpr_Applicationid) )
		{
			AddWhere(sWhereString, "(T1.SesAppId = :AV16Sess_11Applicationid)");
		}
		else
		{
			GXv_int1[20] = 1;
		}
		if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV16SessionLogFilter_gxTpr_Applicationdata))) )
		{
			AddWhere(sWhereString, "(T1.SesSharedData like :AV16Sess_20Applicationdata)");
		}
		else
		{
			GXv_int1[21] = 1;
		}
		if ( ! ( (DateTime.MinValue==AV16SessionLogFilter_gxTpr_Tokenexpiresfrom) ) )
		{
			AddWhere(sWhereString, "(T1.SesAppTokenExp >= :AV16Sess_12Tokenexpiresfrom)");
		}
		else
		{
			GXv_int1[22] = 1;
		}
		if ( ! ( (DateTime.MinValue==AV16SessionLogFilter_gxTpr_Tokenexpiresto) ) )
		{
			AddWhere(sWhereString, "(T1.SesAppTokenExp <= :AV16Sess_13Tokenexpiresto)");
		}
		else
		{
			GXv_int1[23] = 1;
		}
		if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV16SessionLogFilter_gxTpr_Refreshtoken))) )
		{
			AddWhere(sWhereString, "(T1.SesRefreshToken = :AV16Sess_14Refreshtoken)");
		}
		else
		{
			GXv_int1[24] = 1;
		}
		// This filter adds a literal condition with no bound parameter, so it has no flag slot. A
		// SesLogDate equal to 0001-01-01 counts as not authenticated. Any value other than "F" or
		// "T" adds neither condition.
		if ( StringUtil.StrCmp(AV16SessionLogFilter_gxTpr_Successfulauthentication, "F") == 0 )
		{
			AddWhere(sWhereString, "((T1.SesLogDate = TO_DATE('0001-01-01', 'YYYY-MM-DD')))");
		}
		if ( StringUtil.StrCmp(AV16SessionLogFilter_gxTpr_Successfulauthentication, "T") == 0 )
		{
			AddWhere(sWhereString, "(Not (T1.SesLogDate = TO_DATE('0001-01-01', 'YYYY-MM-DD')))");
		}
		// This range also reads SesLogDate. Combined with Successfulauthentication "F", any from
		// date later than 0001-01-01 leaves no row able to match, since "F" demands exactly that
		// date.
		if ( ! ( (DateTime.MinValue==AV16SessionLogFilter_gxTpr_Authenticateddatefrom) ) )
		{
			AddWhere(sWhereString, "(T1.SesLogDate >= :AV16Sess_15Authenticateddatef)");
		}
		else
		{
			GXv_int1[25] = 1;
		}
		if ( ! ( (DateTime.MinValue==AV16SessionLogFilter_gxTpr_Authenticateddateto) ) )
		{
			AddWhere(sWhereString, "(T1.SesLogDate <= :AV16Sess_16Authenticateddatet)");
		}
		else
		{
			GXv_int1[26] = 1;
		}
		// Anonymous "T" uses slot 27 and "F" uses slot 28, and both compare against the anonymous
		// user GUID. At most one branch adds a condition; for any other value both slots are
		// flagged. Example: "T" leaves slot 27 at 0 and sets slot 28 to 1. Sessions of type 3 are
		// judged by the joined user's UserIsDevice instead of by GUID.
		if ( StringUtil.StrCmp(AV16SessionLogFilter_gxTpr_Anonymous, "T") == 0 )
		{
			AddWhere(sWhereString, "(( T1.SesType = 1 and T1.UserGUID = :AV9Cache_17Anonymoususerguid) or ( T1.SesType = 3 and T2.UserIsDevice = 1))");
		}
		else
		{
			GXv_int1[27] = 1;
		}
		if ( StringUtil.StrCmp(AV16SessionLogFilter_gxTpr_Anonymous, "F") == 0 )
		{
			AddWhere(sWhereString, "(( T1.SesType = 1 and T1.UserGUID <> :AV9Cache_17Anonymoususerguid) or ( T1.SesType = 3 and Not T2.UserIsDevice = 1))");
		}
		else
		{
			GXv_int1[28] = 1;
		}
		// The collected conditions have to be appended before any ORDER BY text, since the sort
		// clause must come last in the statement.
		scmdbuf = scmdbuf + sWhereString;
		// AV21Order picks one of six sort orders, each led by RepId. Odd values sort ascending,
		// and even values reverse the last key: 2 is token descending, 6 is user then date
		// descending. Any other value, such as 0 or 7, adds no ORDER BY, leaving row order to the
		// database.
		if ( AV21Order == 1 )
		{
			scmdbuf = scmdbuf + " ORDER BY T1.RepId, T1.SesToken";
		}
		else if ( AV21Order == 2 )
		{
			scmdbuf = scmdbuf + " ORDER BY T1.RepId, T1.SesToken DESC";
		}
		else if ( AV21Order == 3 )
		{
			scmdbuf = scmdbuf + " ORDER BY T1.RepId, T1.SesDate";
		}
		else if ( AV21Order == 4 )
		{
			scmdbuf = scmdbuf + " ORDER BY T1.RepId, T1.SesDate DESC";
		}
		else if ( AV21Order == 5 )
		{
			scmdbuf = scmdbuf + " ORDER BY T1.RepId, T1.UserGUID, T1.SesDate";
		}
		else if ( AV21Order == 6 )
		{
			scmdbuf = scmdbuf + " ORDER BY T1.RepId, T1.UserGUID, T1.SesDate DESC";
		}
		// The caller gets the SQL at index 0 and the flag array at index 1. The flags tell which
		// entries of prmP00EZ2 to skip when binding.
		GXv_Object2[0] = scmdbuf;
		GXv_Object2[1] = GXv_int1;
		return GXv_Object2 ;
	}

	/// <summary>
	/// For cursor 0, the entries of dynConstraints are matched by position to conditional_P00EZ2's
	/// parameters. Entries 0 to 27 are the filter fields from Token to Anonymous, and entries 28 to
	/// 58 are the remaining arguments in signature order. Each cast unboxes, so a value boxed as a
	/// different type, such as an int in a short slot, throws InvalidCastException. Any other
	/// cursor number falls through to the base class.
	/// </summary>
	public override Object[] getDynamicStatement( int cursor ,
			GeneXus.Application.IGxContext context ,
			Object[] dynConstraints )
	{
		int itmp = cursor;
		switch(itmp)
		{
			case 0 :
				return conditional_P00EZ2(context, (String)dynConstraints[0], (String)dynConstraints[1], (String)dynConstraints[2], (String)dynConstraints[3], (DateTime)dynConstraints[4], (DateTime)dynConstraints[5], (String)dynConstraints[6], (short)dynConstraints[7], (String)dynConstraints[8], (String)dynConstraints[9], (String)dynConstraints[10], (short)dynConstraints[11], (DateTime)dynConstraints[12], (DateTime)dynConstraints[13], (String)dynConstraints[14], (int)dynConstraints[15], (String)dynConstraints[16], (DateTime)dynConstraints[17], (DateTime)dynConstraints[18], (long)dynConstraints[19], (String)dynConstraints[20], (DateTime)dynConstraints[21], (DateTime)dynConstraints[22], (String)dynConstraints[23], (String)dynConstraints[24], (DateTime)dynConstraints[25], (DateTime)dynConstraints[26], (String)dynConstraints[27], (String)dynConstraints[28], (String)dynConstraints[29], (String)dynConstraints[30], (String)dynConstraints[31], (DateTime)dynConstraints[32], (String)dynConstraints[33], (short)dynConstraints[34], (String)dynConstraints[35], (String)dynConstraints[36], (String)dynConstraints[37], (short)dynConstraints[38], (DateTime)dynConstraints[39], (String)dynConstraints[40], (int)dynConstraints[41], (String)dynConstraints[42], (DateTime)dynConstraints[43], (long)dynConstraints[44], (String)dynConstraints[45], (DateTime)dynConstraints[46], (String)dynConstraints[47], (DateTime)dynConstraints[48], (String)dynConstraints[49], (bool)dynConstraints[50], (short)dynConstraints[51], (bool)dynConstraints[52], (short)dynConstraints[53], (DateTime)dynConstraints[54], (DateTime)dynConstraints[55], (String)dynConstraints[56], (int)dynConstraints[57], (int)dynConstraints[58] );
		}
		return base.getDynamicStatement(cursor, context, dynConstraints);
	}

	/// <summary>
	/// cursorDefinitions has to run first, because def stays null until it does. The position of
	/// each ForEachCursor in the returned array is the cursor number that getResults and
	/// getDynamicStatement receive.
	/// </summary>
	public  ICursor[] getCursors( )
	{
		cursorDefinitions();
		return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
			} ;
	}

	/// <summary>
	/// Static, so the definitions are built once and shared by every instance of the helper.
	/// </summary>
	private static CursorDef[] def;
	private void cursorDefinitions( )
	{
		// Only the first call builds the table; once def is non-null, later calls keep the
		// existing definitions.
		if ( def == null )
		{
			 Object[] prmP00EZ2;
			 // The order of these definitions must match the flag indices in conditional_P00EZ2.
			 // Entry 0 is the repository id, and entries 1 to 28 follow the filter conditions in
			 // the order they are tested there. The last two carry the same name and type: one
			 // serves the "T" anonymous branch at slot 27, the other the "F" branch at slot 28.
			 // ChkEmpty is set on the character parameters only.
			 prmP00EZ2 = new Object[] {
			new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
			new ParDef("AV16SessionLogFilter__Token",GXType.NChar,120,0){ChkEmpty=true} ,
			new ParDef("AV16Sess_1Userguid",GXType.NChar,40,0){ChkEmpty=true} ,
			new ParDef("AV16SessionLogFilter__Login",GXType.NVarChar,250,60){ChkEmpty=true} ,
			new ParDef("AV16Sess_2Authenticationtypen",GXType.NChar,60,0){ChkEmpty=true} ,
			new ParDef("AV16Sess_3Datefrom",GXType.DateTime,10,5) ,
			new ParDef("AV16SessionLogFilter__Dateto",GXType.DateTime,10,5) ,
			new ParDef("AV16SessionLogFilter__Status",GXType.NChar,1,0){ChkEmpty=true} ,
			new ParDef("AV16SessionLogFilter__Type",GXType.Int16,2,0) ,
			new ParDef("AV16Sess_18Initialurl",GXType.NVarChar,2000,250){ChkEmpty=true} ,
			new ParDef("AV16Sess_19Initialipaddress",GXType.VarChar,60,0){ChkEmpty=true} ,
			new ParDef("AV16Sess_4Initialdeviceid",GXType.NChar,40,0){ChkEmpty=true} ,
			new ParDef("AV16Sess_5Browserid",GXType.Int16,4,0) ,
			new ParDef("AV16Sess_6Lastaccessfrom",GXType.DateTime,10,5) ,
			new ParDef("AV16Sess_7Lastaccessto",GXType.DateTime,10,5) ,
			new ParDef("AV16SessionLogFilter__Lasturl",GXType.NVarChar,2000,250){ChkEmpty=true} ,
			new ParDef("AV16Sess_8Loginretrycount",GXType.Int32,5,0) ,
			new ParDef("AV16Sess_9Externaltoken",GXType.Char,9216,3072){ChkEmpty=true} ,
			new ParDef("AV16Sess_10Endedfrom",GXType.DateTime,10,5) ,
			new ParDef("AV16SessionLogFilter__Endedto",GXType.DateTime,10,5) ,
			new ParDef("AV16Sess_11Applicationid",GXType.Number,12,0) ,
			new ParDef("AV16Sess_20Applicationdata",GXType.LongVarChar,65536,0){ChkEmpty=true} ,
			new ParDef("AV16Sess_12Tokenexpiresfrom",GXType.DateTime,10,5) ,
			new ParDef("AV16Sess_13Tokenexpiresto",GXType.DateTime,10,5) ,
			new ParDef("AV16Sess_14Refreshtoken",GXType.NChar,40,0){ChkEmpty=true} ,
			new ParDef("AV16Sess_15Authenticateddatef",GXType.DateTime,10,5) ,
			new ParDef("AV16Sess_16Authenticateddatet",GXType.DateTime,10,5) ,
			new ParDef("AV9Cache_17Anonymoususerguid",GXType.NChar,40,0){ChkEmpty=true} ,
			new ParDef("AV9Cache_17Anonymoususerguid",GXType.NChar,40,0){ChkEmpty=true}
			} ;
			// Cursor 1 binds the repository id and the session token, in the same order as the two
			// placeholders of the SessionLogAtt query.
			Object[] prmP00EZ3;
			 prmP00EZ3 = new Object[] {
			new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
			new ParDef("AV15SessionLog__Token",GXType.NChar,120,0){ChkEmpty=true}
			} ;
			// Cursor 2 binds the same two values, in the same order, for the SessionLog query.
			Object[] prmP00EZ4;
			 prmP00EZ4 = new Object[] {
			new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
			new ParDef("AV15SessionLog__Token",GXType.NChar,120,0){ChkEmpty=true}
			} ;
			// For P00EZ2, the SQL that runs is the text conditional_P00EZ2 returns through
			// getDynamicStatement for cursor 0. It is also the only definition passing true right
			// after GxCacheFrequency.OFF. P00EZ3 and P00EZ4 carry fixed text, filtered by
			// repository id and session token and sorted by the same pair.
			def= new CursorDef[] {
				new CursorDef("P00EZ2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EZ2, 100,GxCacheFrequency.OFF ,true,false )
				,new CursorDef("P00EZ3", "SELECT SesToken, RepId, SesAttUserLog, SesAttQtyLog FROM SessionLogAtt WHERE RepId = :AV9CacheRepository__Id and SesToken = :AV15SessionLog__Token ORDER BY RepId, SesToken ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EZ3, 100,GxCacheFrequency.OFF ,false,false )
				,new CursorDef("P00EZ4", "SELECT SesLogDetail, SesToken, RepId, SesLogType, SesLogGuid, SesLogDateTime FROM SessionLog WHERE RepId = :AV9CacheRepository__Id and SesToken = :AV15SessionLog__Token ORDER BY RepId, SesToken ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EZ4, 100,GxCacheFrequency.OFF ,false,false )
			};
		}
	}

	/// <summary>
	/// Fills buf from the current row of the given cursor. Each slot is a one-element typed array
	/// supplied by the caller, and the cast on each slot must match how the caller allocated it.
	/// Column numbers start at 1 and follow the order of the SELECT list.
	/// </summary>
	public  void getResults( int cursor ,
			IFieldGetter rslt ,
			Object[] buf )
	{
		switch ( cursor )
		{
			// For a nullable column, the value is followed by a wasNull flag in the next slot, so
			// slot numbers run ahead of column numbers. Column 2 goes to buf[1] with its flag in
			// buf[2], and column 3 goes to buf[3]. By the end, column 71 lands in buf[111]. Adding
			// or moving a column shifts every later slot, here and in the caller.
			case 0 :
				((String[]) buf[0])[0] = rslt.getLongVarchar(1);
				((String[]) buf[1])[0] = rslt.getLongVarchar(2);
				((bool[]) buf[2])[0] = rslt.wasNull(2);
				((String[]) buf[3])[0] = rslt.getLongVarchar(3);
				((bool[]) buf[4])[0] = rslt.wasNull(3);
				((String[]) buf[5])[0] = rslt.getVarchar(4);
				((bool[]) buf[6])[0] = rslt.wasNull(4);
				((DateTime[]) buf[7])[0] = rslt.getGXDateTime(5);
				((bool[]) buf[8])[0] = rslt.wasNull(5);
				((short[]) buf[9])[0] = rslt.getShort(6);
				((bool[]) buf[10])[0] = rslt.getBool(7);
				((DateTime[]) buf[11])[0] = rslt.getGXDateTime(8);
				((String[]) buf[12])[0] = rslt.getString(9, 40);
				((bool[]) buf[13])[0] = rslt.wasNull(9);
				((DateTime[]) buf[14])[0] = rslt.getGXDateTime(10);
				((bool[]) buf[15])[0] = rslt.wasNull(10);
				((long[]) buf[16])[0] = rslt.getLong(11);
				((bool[]) buf[17])[0] = rslt.wasNull(11);
				((DateTime[]) buf[18])[0] = rslt.getGXDateTime(12);
				((String[]) buf[19])[0] = rslt.getString(13, 120);
				((int[]) buf[20])[0] = rslt.getInt(14);
				((String[]) buf[21])[0] = rslt.getVarchar(15);
				((DateTime[]) buf[22])[0] = rslt.getGXDateTime(16);
				((short[]) buf[23])[0] = rslt.getShort(17);
				((bool[]) buf[24])[0] = rslt.wasNull(17);
				((String[]) buf[25])[0] = rslt.getString(18, 40);
				((bool[]) buf[26])[0] = rslt.wasNull(18);
				((String[]) buf[27])[0] = rslt.getString(19, 60);
				((String[]) buf[28])[0] = rslt.getVarchar(20);
				((short[]) buf[29])[0] = rslt.getShort(21);
				((String[]) buf[30])[0] = rslt.getString(22, 1);
				((DateTime[]) buf[31])[0] = rslt.getGXDateTime(23);
				((String[]) buf[32])[0] = rslt.getString(24, 60);
				((bool[]) buf[33])[0] = rslt.wasNull(24);
				((String[]) buf[34])[0] = rslt.getVarchar(25);
				((String[]) buf[35])[0] = rslt.getString(26, 40);
				((bool[]) buf[36])[0] = rslt.wasNull(26);
				((String[]) buf[37])[0] = rslt.getString(27, 120);
				((int[]) buf[38])[0] = rslt.getInt(28);
				((String[]) buf[39])[0] = rslt.getVarchar(29);
				((bool[]) buf[40])[0] = rslt.wasNull(29);
				((String[]) buf[41])[0] = rslt.getVarchar(30);
				((String[]) buf[42])[0] = rslt.getString(31, 60);
				((bool[]) buf[43])[0] = rslt.wasNull(31);
				((String[]) buf[44])[0] = rslt.getString(32, 60);
				((bool[]) buf[45])[0] = rslt.wasNull(32);
				((DateTime[]) buf[46])[0] = rslt.getGXDate(33);
				((bool[]) buf[47])[0] = rslt.wasNull(33);
				((String[]) buf[48])[0] = rslt.getString(34, 1);
				((String[]) buf[49])[0] = rslt.getVarchar(35);
				((bool[]) buf[50])[0] = rslt.wasNull(35);
				((String[]) buf[51])[0] = rslt.getVarchar(36);
				((bool[]) buf[52])[0] = rslt.wasNull(36);
				((String[]) buf[53])[0] = rslt.getString(37, 254);
				((bool[]) buf[54])[0] = rslt.wasNull(37);
				((String[]) buf[55])[0] = rslt.getString(38, 254);
				((bool[]) buf[56])[0] = rslt.wasNull(38);
				((String[]) buf[57])[0] = rslt.getString(39, 254);
				((bool[]) buf[58])[0] = rslt.wasNull(39);
				((String[]) buf[59])[0] = rslt.getString(40, 254);
				((bool[]) buf[60])[0] = rslt.wasNull(40);
				((String[]) buf[61])[0] = rslt.getString(41, 254);
				((bool[]) buf[62])[0] = rslt.wasNull(41);
				((String[]) buf[63])[0] = rslt.getString(42, 9);
				((bool[]) buf[64])[0] = rslt.wasNull(42);
				((String[]) buf[65])[0] = rslt.getString(43, 60);
				((bool[]) buf[66])[0] = rslt.wasNull(43);
				((String[]) buf[67])[0] = rslt.getString(44, 15);
				((bool[]) buf[68])[0] = rslt.wasNull(44);
				((String[]) buf[69])[0] = rslt.getString(45, 60);
				((bool[]) buf[70])[0] = rslt.wasNull(45);
				((bool[]) buf[71])[0] = rslt.getBool(46);
				((bool[]) buf[72])[0] = rslt.getBool(47);
				((DateTime[]) buf[73])[0] = rslt.getGXDateTime(48);
				((bool[]) buf[74])[0] = rslt.wasNull(48);
				((bool[]) buf[75])[0] = rslt.getBool(49);
				((DateTime[]) buf[76])[0] = rslt.getGXDateTime(50);
				((bool[]) buf[77])[0] = rslt.wasNull(50);
				((bool[]) buf[78])[0] = rslt.getBool(51);
				((bool[]) buf[79])[0] = rslt.getBool(52);
				((bool[]) buf[80])[0] = rslt.getBool(53);
				((DateTime[]) buf[81])[0] = rslt.getGXDateTime(54);
				((bool[]) buf[82])[0] = rslt.wasNull(54);
				((DateTime[]) buf[83])[0] = rslt.getGXDateTime(55);
				((bool[]) buf[84])[0] = rslt.wasNull(55);
				((bool[]) buf[85])[0] = rslt.getBool(56);
				((DateTime[]) buf[86])[0] = rslt.getGXDateTime(57);
				((bool[]) buf[87])[0] = rslt.wasNull(57);
				((String[]) buf[88])[0] = rslt.getVarchar(58);
				((bool[]) buf[89])[0] = rslt.wasNull(58);
				((DateTime[]) buf[90])[0] = rslt.getGXDateTime(59);
				((bool[]) buf[91])[0] = rslt.wasNull(59);
				((String[]) buf[92])[0] = rslt.getVarchar(60);
				((bool[]) buf[93])[0] = rslt.wasNull(60);
				((String[]) buf[94])[0] = rslt.getString(61, 60);
				((short[]) buf[95])[0] = rslt.getShort(62);
				((bool[]) buf[96])[0] = rslt.wasNull(62);
				((String[]) buf[97])[0] = rslt.getVarchar(63);
				((bool[]) buf[98])[0] = rslt.wasNull(63);
				((String[]) buf[99])[0] = rslt.getVarchar(64);
				((bool[]) buf[100])[0] = rslt.wasNull(64);
				((String[]) buf[101])[0] = rslt.getVarchar(65);
				((bool[]) buf[102])[0] = rslt.wasNull(65);
				((short[]) buf[103])[0] = rslt.getShort(66);
				((bool[]) buf[104])[0] = rslt.wasNull(66);
				((int[]) buf[105])[0] = rslt.getInt(67);
				((bool[]) buf[106])[0] = rslt.wasNull(67);
				((bool[]) buf[107])[0] = rslt.getBool(68);
				((bool[]) buf[108])[0] = rslt.wasNull(68);
				((String[]) buf[109])[0] = rslt.getVarchar(69);
				((String[]) buf[110])[0] = rslt.getString(70, 60);
				((String[]) buf[111])[0] = rslt.getString(71, 60);
				break;
			// A SessionLogAtt row fills slots 0 to 3 with SesToken, RepId, SesAttUserLog and
			// SesAttQtyLog. None of these columns gets a null flag.
			case 1 :
				((String[]) buf[0])[0] = rslt.getString(1, 120);
				((int[]) buf[1])[0] = rslt.getInt(2);
				((String[]) buf[2])[0] = rslt.getVarchar(3);
				((short[]) buf[3])[0] = rslt.getShort(4);
				break;
			// In a SessionLog row, only SesLogDetail has a null flag (slot 1), so columns 2 to 6
			// land in slots 2 to 6.
			case 2 :
				((String[]) buf[0])[0] = rslt.getLongVarchar(1);
				((bool[]) buf[1])[0] = rslt.wasNull(1);
				((String[]) buf[2])[0] = rslt.getString(2, 120);
				((int[]) buf[3])[0] = rslt.getInt(3);
				((String[]) buf[4])[0] = rslt.getString(4, 30);
				((String[]) buf[5])[0] = rslt.getString(5, 40);
				((DateTime[]) buf[6])[0] = rslt.getGXDateTime(6);
				break;
		}
	}

	/// <summary>
	/// Names the data store that these cursors run against.
	/// </summary>
	public override  string getDataStoreName( )
	{
		return "GAM";
	}

}

}
