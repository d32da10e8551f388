/*
 * Supplies the SQL and row mapping for a login lookup against the "User" table in the "GAM" data
 * store. A static array of seven cursor definitions holds a fixed version query, two user selects
 * whose WHERE clause is built at run time, and four UPDATE statements on the same table.
 * getDynamicStatement routes cursor positions 1 and 4 to builders that assemble the select text
 * and a per-parameter flag array from the caller's constraint values. getResults then copies each
 * fetched row, column by column, into the caller's buffer slots, with the slot layout tied to the
 * order of each select list.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System.Data.Common;
namespace GeneXus.Security.API {
	/// <summary>
	/// Query helper for the login lookup; the cursor numbers used by its methods (0 to 6) follow
	/// the order of the entries in def.
	/// </summary>
	public class gamauthenticationlogingamlocal__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the locking variant of the user lookup for cursor position 1. Fixed filters keep
		/// only rows of the requested authentication type that are not devices, not deleted, have a
		/// usable name and are not the anonymous user. Optional filters then narrow by namespace
		/// and by name or e-mail. Returns the SQL text and seven flags aligned with prmP00LX3,
		/// where a 1 marks a parameter whose clause was left out. Example: identification "namema"
		/// with AV40Udparg4 true adds only the e-mail clause, so flags 3, 4 and 5 become 1 and flag
		/// 6 stays 0.
		/// </summary>
		protected Object[] conditional_P00LX3(IGxContext context, string AV37Userlogin_1_cacherepository_gxTpr_Namespace
			, string AV37Userlogin_1_cacherepository_gxTpr_Useridentification
			, bool AV40Udparg4
			, string A437UserNameSpace
			, string A40UserName
			, string AV39Userlogin_3_username
			, string A41UserEMail
			, string A358UserAutTypeName
			, string AV38Userlogin_2_auttypename
			, bool A1040UserIsDevice
			, bool A39UserIsDlt
			, string A286UserGUID
			, string AV37Userlogin_1_cacherepository_gxTpr_Anonymoususerguid
			)
		{
			StringBuilder scmdbuf;
			string sSelectString;
			short[] GXv_int1;
			// Slots 0 and 1 stay 0 because the authentication-type and anonymous-GUID clauses are
			// always added; slots 2 to 6 pair with the optional clauses below.
			GXv_int1 = new short[7];
			Object[] GXv_Object2;
			GXv_Object2 = new Object[2];
			sSelectString = "SELECT UserGUID, UserIsDlt, UserIsDevice, UserEMail, UserIsAct, UserIsBlk, UserBlkLastDate" +
			", UserPwd, UserChgPwdNexLog, UserPwdNevExp, UserDateLastChgPwd, UserFirstName, UserLastName, UserBirthda" +
			"y, UserGender, UserPhone, UserAddress, UserCity, UserState, UserPostCode, CountryId, UserLngId, UserTime" +
			"Zone, UserURLImage, UserDataReqComplete, UserDataReqCompleteKey, UserExtId, UserURLProf, UserAddress2, " +
			"UserNotChgPwd, UserDateLastAuth, UserName, UserAutTypeName, UserNameSpace FROM \"User\"";
			scmdbuf = new StringBuilder();
			// LOWER is applied to the argument only, so a stored type name matches only if it is
			// already lower case.
			AddWhere(scmdbuf, "(UserAutTypeName = LOWER(:AV38Userlogin_2_auttypename))");
			AddWhere(scmdbuf, "(Not UserIsDevice = 1)");
			AddWhere(scmdbuf, "(Not UserIsDlt = 1)");
			// Drops rows whose UserName is non-null yet becomes NULL once trailing blanks are
			// trimmed, so blank-only names never match on a database that reads an empty string as
			// NULL.
			AddWhere(scmdbuf, "(Not (rtrim(UserName) IS NULL AND NOT(UserName IS NULL)))");
			AddWhere(scmdbuf, "(UserGUID <> :AV37User_1Anonymoususerguid)");
			// A namespace that is empty or only blanks adds no namespace filter, so the search
			// spans all namespaces.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV37Userlogin_1_cacherepository_gxTpr_Namespace)) )
			{
				AddWhere(scmdbuf, "(UserNameSpace = :AV37User_2Namespace)");
			}
			else
			{
				GXv_int1[2] = 1;
			}
			// The four identification checks run independently, but at most one adds a clause,
			// since "name", "email" and "namema" differ and the last two split on AV40Udparg4. Any
			// other identification value adds none, leaving the lookup unfiltered by name or
			// e-mail.
			if ( StringUtil.StrCmp(AV37Userlogin_1_cacherepository_gxTpr_Useridentification, "name") == 0 )
			{
				AddWhere(scmdbuf, "(UserName = :AV39Userlogin_3_username)");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			if ( StringUtil.StrCmp(AV37Userlogin_1_cacherepository_gxTpr_Useridentification, "email") == 0 )
			{
				AddWhere(scmdbuf, "(UserEMail = :AV39Userlogin_3_username)");
			}
			else
			{
				GXv_int1[4] = 1;
			}
			// With "namema", AV40Udparg4 picks the column: false matches the login text against
			// UserName, true against UserEMail.
			if ( ( StringUtil.StrCmp(AV37Userlogin_1_cacherepository_gxTpr_Useridentification, "namema") == 0 ) && ! AV40Udparg4 )
			{
				AddWhere(scmdbuf, "(UserName = :AV39Userlogin_3_username)");
			}
			else
			{
				GXv_int1[5] = 1;
			}
			if ( ( StringUtil.StrCmp(AV37Userlogin_1_cacherepository_gxTpr_Useridentification, "namema") == 0 ) && AV40Udparg4 )
			{
				AddWhere(scmdbuf, "(UserEMail = :AV39Userlogin_3_username)");
			}
			else
			{
				GXv_int1[6] = 1;
			}
			// The built clauses are appended straight after the FROM, so scmdbuf must begin with
			// the WHERE keyword for the text to be valid SQL.
			sSelectString += scmdbuf.ToString();
			sSelectString += " ORDER BY UserNameSpace, UserAutTypeName, UserName, UserIsDlt";
			// Locks the matched rows for the three columns that P00LX4 and P00LX5 write; NOWAIT
			// makes the select fail at once rather than wait when another transaction already
			// holds a lock on a row.
			sSelectString += " FOR UPDATE OF UserIsBlk, UserDataReqComplete, UserDataReqCompleteKey NOWAIT";
			GXv_Object2[0] = sSelectString;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// Builds the non-locking lookup for cursor position 4, using the same filters and flag
		/// layout as conditional_P00LX3 but a wider select list of 49 columns. The extra columns
		/// include password-encryption, recovery-key, one-time-password and audit fields.
		/// AV43Udparg5 plays the role that AV40Udparg4 has there. Because the text has no FOR
		/// UPDATE clause, the rows read here are not locked.
		/// </summary>
		protected Object[] conditional_P00LX6(IGxContext context, string AV37Userlogin_1_cacherepository_gxTpr_Namespace
			, string AV37Userlogin_1_cacherepository_gxTpr_Useridentification
			, bool AV43Udparg5
			, string A437UserNameSpace
			, string A40UserName
			, string AV39Userlogin_3_username
			, string A41UserEMail
			, string A358UserAutTypeName
			, string AV38Userlogin_2_auttypename
			, bool A1040UserIsDevice
			, bool A39UserIsDlt
			, string A286UserGUID
			, string AV37Userlogin_1_cacherepository_gxTpr_Anonymoususerguid
			)
		{
			StringBuilder scmdbuf;
			string sSelectString;
			short[] GXv_int3;
			GXv_int3 = new short[7];
			Object[] GXv_Object4;
			GXv_Object4 = new Object[2];
			sSelectString = "SELECT UserGUID, UserIsDlt, UserIsDevice, UserEMail, UserIsAct, UserIsBlk, UserBlkLastDate" +
			", UserPwdEncryption, UserPwd, UserChgPwdNexLog, UserPwdNevExp, UserDateLastChgPwd, UserFirstName, UserL" +
			"astName, UserBirthday, UserGender, UserPhone, UserAddress, UserCity, UserState, UserPostCode, CountryId" +
			", UserLngId, UserTimeZone, UserURLImage, UserExtId, UserURLProf, UserAddress2, UserNotRcvInf, UserActDa" +
			"te, UserNotChgPwd, UserRecPwdKeyDailyNumber, UserRecPwdKeyMonthNumber, UserRecPwdKeyLastDate, UserDateL" +
			"astAuth, UserEnableTwoFactorAuth, UserOTPNumberLocked, UserOTPLastLockedDate, UserOTPDailyNumberCodes, U" +
			"serOTPLastDateRequestCode, UserOTPFailedAttempts, UserTOTPEnable, UserCreDate, UserCreUser, UserUpdDate," +
			" UserUpdUser, UserName, UserAutTypeName, UserNameSpace FROM \"User\"";
			scmdbuf = new StringBuilder();
			AddWhere(scmdbuf, "(UserAutTypeName = LOWER(:AV38Userlogin_2_auttypename))");
			AddWhere(scmdbuf, "(Not UserIsDevice = 1)");
			AddWhere(scmdbuf, "(Not UserIsDlt = 1)");
			AddWhere(scmdbuf, "(Not (rtrim(UserName) IS NULL AND NOT(UserName IS NULL)))");
			AddWhere(scmdbuf, "(UserGUID <> :AV37User_1Anonymoususerguid)");
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV37Userlogin_1_cacherepository_gxTpr_Namespace)) )
			{
				AddWhere(scmdbuf, "(UserNameSpace = :AV37User_2Namespace)");
			}
			else
			{
				GXv_int3[2] = 1;
			}
			if ( StringUtil.StrCmp(AV37Userlogin_1_cacherepository_gxTpr_Useridentification, "name") == 0 )
			{
				AddWhere(scmdbuf, "(UserName = :AV39Userlogin_3_username)");
			}
			else
			{
				GXv_int3[3] = 1;
			}
			if ( StringUtil.StrCmp(AV37Userlogin_1_cacherepository_gxTpr_Useridentification, "email") == 0 )
			{
				AddWhere(scmdbuf, "(UserEMail = :AV39Userlogin_3_username)");
			}
			else
			{
				GXv_int3[4] = 1;
			}
			if ( ( StringUtil.StrCmp(AV37Userlogin_1_cacherepository_gxTpr_Useridentification, "namema") == 0 ) && ! AV43Udparg5 )
			{
				AddWhere(scmdbuf, "(UserName = :AV39Userlogin_3_username)");
			}
			else
			{
				GXv_int3[5] = 1;
			}
			if ( ( StringUtil.StrCmp(AV37Userlogin_1_cacherepository_gxTpr_Useridentification, "namema") == 0 ) && AV43Udparg5 )
			{
				AddWhere(scmdbuf, "(UserEMail = :AV39Userlogin_3_username)");
			}
			else
			{
				GXv_int3[6] = 1;
			}
			sSelectString += scmdbuf.ToString();
			sSelectString += " ORDER BY UserNameSpace, UserAutTypeName, UserName, UserIsDlt";
			// The flag array must stay aligned with prmP00LX6, which lists the same seven
			// parameters in the same order.
			GXv_Object4[0] = sSelectString;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}

		/// <summary>
		/// Only positions 1 and 4 have SQL built at run time. The constraint array must hold
		/// thirteen values in the builders' parameter order, with booleans at slots 2, 9 and 10, or
		/// the casts fail. Other positions fall back to the base class.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,IGxContext context ,Object[] dynConstraints )
		{
			switch ( cursor )
			{
					case 1 :
					return conditional_P00LX3(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (bool)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (bool)dynConstraints[9] , (bool)dynConstraints[10] , (string)dynConstraints[11] , (string)dynConstraints[12] );
					case 4 :
					return conditional_P00LX6(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (bool)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (bool)dynConstraints[9] , (bool)dynConstraints[10] , (string)dynConstraints[11] , (string)dynConstraints[12] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Shared by all instances of this class and filled once, on the first call to
		/// cursorDefinitions that finds it null.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				// Empty because the version query uses a literal key rather than a placeholder.
				Object[] prmP00LX2;
				prmP00LX2 = new Object[] {
				};
				Object[] prmP00LX3;
				// One entry per placeholder, in order. The four username entries match the four
				// optional name and e-mail clauses at flag slots 3 to 6, even though at most one
				// of those clauses is used.
				prmP00LX3 = new Object[] {
				new ParDef("AV38Userlogin_2_auttypename",GXType.NChar,60,0){ChkEmpty=true} ,
				new ParDef("AV37User_1Anonymoususerguid",GXType.Char,40,0){ChkEmpty=true} ,
				new ParDef("AV37User_2Namespace",GXType.Char,60,0){ChkEmpty=true} ,
				new ParDef("AV39Userlogin_3_username",GXType.NVarChar,100,60){ChkEmpty=true} ,
				new ParDef("AV39Userlogin_3_username",GXType.NVarChar,100,60){ChkEmpty=true} ,
				new ParDef("AV39Userlogin_3_username",GXType.NVarChar,100,60){ChkEmpty=true} ,
				new ParDef("AV39Userlogin_3_username",GXType.NVarChar,100,60){ChkEmpty=true}
				};
				Object[] prmP00LX4;
				// Order follows the placeholders in the UPDATE text: the three assigned columns
				// first, then the UserGUID key from the WHERE clause.
				prmP00LX4 = new Object[] {
				new ParDef("UserIsBlk",GXType.Byte,4,0) ,
				new ParDef("UserDataReqComplete",GXType.Byte,4,0) ,
				new ParDef("UserDataReqCompleteKey",GXType.NChar,254,0){Nullable=true,ChkEmpty=true} ,
				new ParDef("UserGUID",GXType.NChar,40,0){ChkEmpty=true}
				};
				Object[] prmP00LX5;
				prmP00LX5 = new Object[] {
				new ParDef("UserIsBlk",GXType.Byte,4,0) ,
				new ParDef("UserDataReqComplete",GXType.Byte,4,0) ,
				new ParDef("UserDataReqCompleteKey",GXType.NChar,254,0){Nullable=true,ChkEmpty=true} ,
				new ParDef("UserGUID",GXType.NChar,40,0){ChkEmpty=true}
				};
				Object[] prmP00LX6;
				prmP00LX6 = new Object[] {
				new ParDef("AV38Userlogin_2_auttypename",GXType.NChar,60,0){ChkEmpty=true} ,
				new ParDef("AV37User_1Anonymoususerguid",GXType.Char,40,0){ChkEmpty=true} ,
				new ParDef("AV37User_2Namespace",GXType.Char,60,0){ChkEmpty=true} ,
				new ParDef("AV39Userlogin_3_username",GXType.NVarChar,100,60){ChkEmpty=true} ,
				new ParDef("AV39Userlogin_3_username",GXType.NVarChar,100,60){ChkEmpty=true} ,
				new ParDef("AV39Userlogin_3_username",GXType.NVarChar,100,60){ChkEmpty=true} ,
				new ParDef("AV39Userlogin_3_username",GXType.NVarChar,100,60){ChkEmpty=true}
				};
				Object[] prmP00LX7;
				// The four SET values come first, in the order they appear in P00LX7, and the key
				// is named AV21UserGUID to match that statement's WHERE placeholder.
				prmP00LX7 = new Object[] {
				new ParDef("UserDataReqCompleteKey",GXType.NChar,254,0){Nullable=true,ChkEmpty=true} ,
				new ParDef("UserDataReqComplete",GXType.Byte,4,0) ,
				new ParDef("UserBlkLastDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("UserIsBlk",GXType.Byte,4,0) ,
				new ParDef("AV21UserGUID",GXType.NChar,40,0){ChkEmpty=true}
				};
				Object[] prmP00LX8;
				// Only four parameters are needed, since P00LX8 resets UserFailedLoginAttempts
				// with the literal 0.
				prmP00LX8 = new Object[] {
				new ParDef("UserBlkLastDate",GXType.DateTime,10,5){Nullable=true} ,
				new ParDef("UserIsBlk",GXType.Byte,4,0) ,
				new ParDef("UserLastFailedLoginAttempt",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("AV21UserGUID",GXType.NChar,40,0){ChkEmpty=true}
				};
				// Array position is the cursor number used by getDynamicStatement and getResults:
				// 0 reads the version parameter, 1 and 4 are the built user selects, and 2, 3, 5
				// and 6 are updates keyed by user GUID.
				def= new CursorDef[] {
					new CursorDef("P00LX2", "SELECT SysParId, SysParVal FROM SysPar WHERE SysParId = N'GAMVersion' ORDER BY SysParId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LX2, 1,GxCacheFrequency.OFF,false,true ),
					new CursorDef("P00LX3", "scmdbuf", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LX3, 1,GxCacheFrequency.OFF,true,false ),
					new CursorDef("P00LX4", "UPDATE \"User\" SET UserIsBlk=:UserIsBlk, UserDataReqComplete=:UserDataReqComplete, UserDataReqCompleteKey=:UserDataReqCompleteKey  WHERE UserGUID = :UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00LX4),
					new CursorDef("P00LX5", "UPDATE \"User\" SET UserIsBlk=:UserIsBlk, UserDataReqComplete=:UserDataReqComplete, UserDataReqCompleteKey=:UserDataReqCompleteKey  WHERE UserGUID = :UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00LX5),
					new CursorDef("P00LX6", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LX6, 100,GxCacheFrequency.OFF,true,false ),
					new CursorDef("P00LX7", "UPDATE \"User\" SET UserDataReqCompleteKey=:UserDataReqCompleteKey, UserDataReqComplete=:UserDataReqComplete, UserBlkLastDate=:UserBlkLastDate, UserIsBlk=:UserIsBlk  WHERE UserGUID = :AV21UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00LX7),
					new CursorDef("P00LX8", "UPDATE \"User\" SET UserBlkLastDate=:UserBlkLastDate, UserIsBlk=:UserIsBlk, UserLastFailedLoginAttempt=:UserLastFailedLoginAttempt, UserFailedLoginAttempts=0  WHERE UserGUID = :AV21UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00LX8)
				};
			}
		}

		/// <summary>
		/// Copies one fetched row into buf, one array per slot, with the value at index 0. For each
		/// nullable column, the value slot is followed by a slot holding rslt.wasNull for that
		/// column, so slot numbers run ahead of column numbers. Any change to a select list's order
		/// means redoing these indices.
		/// </summary>
		public  void getResults( int cursor ,IFieldGetter rslt , Object[] buf )
		{
			switch (cursor)
			{
				// SysParId is read up to 30 characters and SysParVal up to 254.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 30);
					((string[]) buf[1])[0] = rslt.getString(2, 254);
					return;
				// Reads all 34 columns of the locking select into 53 slots. For example, column 7,
				// UserBlkLastDate, goes to buf[6] with its null flag in buf[7], and column 8,
				// UserPwd, lands in buf[8].
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((bool[]) buf[1])[0] = rslt.getBool(2);
					((bool[]) buf[2])[0] = rslt.getBool(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.getBool(5);
					((bool[]) buf[5])[0] = rslt.getBool(6);
					((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
					((bool[]) buf[7])[0] = rslt.wasNull(7);
					((string[]) buf[8])[0] = rslt.getString(8, 254);
					((bool[]) buf[9])[0] = rslt.getBool(9);
					((bool[]) buf[10])[0] = rslt.getBool(10);
					((DateTime[]) buf[11])[0] = rslt.getGXDateTime(11);
					((bool[]) buf[12])[0] = rslt.wasNull(11);
					((string[]) buf[13])[0] = rslt.getString(12, 60);
					((bool[]) buf[14])[0] = rslt.wasNull(12);
					((string[]) buf[15])[0] = rslt.getString(13, 60);
					((bool[]) buf[16])[0] = rslt.wasNull(13);
					((DateTime[]) buf[17])[0] = rslt.getGXDate(14);
					((bool[]) buf[18])[0] = rslt.wasNull(14);
					((string[]) buf[19])[0] = rslt.getString(15, 1);
					((string[]) buf[20])[0] = rslt.getString(16, 254);
					((bool[]) buf[21])[0] = rslt.wasNull(16);
					((string[]) buf[22])[0] = rslt.getString(17, 254);
					((bool[]) buf[23])[0] = rslt.wasNull(17);
					((string[]) buf[24])[0] = rslt.getString(18, 254);
					((bool[]) buf[25])[0] = rslt.wasNull(18);
					((string[]) buf[26])[0] = rslt.getString(19, 254);
					((bool[]) buf[27])[0] = rslt.wasNull(19);
					((string[]) buf[28])[0] = rslt.getString(20, 60);
					((bool[]) buf[29])[0] = rslt.wasNull(20);
					((string[]) buf[30])[0] = rslt.getString(21, 9);
					((bool[]) buf[31])[0] = rslt.wasNull(21);
					((string[]) buf[32])[0] = rslt.getString(22, 15);
					((bool[]) buf[33])[0] = rslt.wasNull(22);
					((string[]) buf[34])[0] = rslt.getString(23, 60);
					((bool[]) buf[35])[0] = rslt.wasNull(23);
					((string[]) buf[36])[0] = rslt.getVarchar(24);
					((bool[]) buf[37])[0] = rslt.wasNull(24);
					((bool[]) buf[38])[0] = rslt.getBool(25);
					((string[]) buf[39])[0] = rslt.getString(26, 254);
					((bool[]) buf[40])[0] = rslt.wasNull(26);
					((string[]) buf[41])[0] = rslt.getVarchar(27);
					((bool[]) buf[42])[0] = rslt.wasNull(27);
					((string[]) buf[43])[0] = rslt.getVarchar(28);
					((bool[]) buf[44])[0] = rslt.wasNull(28);
					((string[]) buf[45])[0] = rslt.getString(29, 254);
					((bool[]) buf[46])[0] = rslt.wasNull(29);
					((bool[]) buf[47])[0] = rslt.getBool(30);
					((DateTime[]) buf[48])[0] = rslt.getGXDateTime(31);
					((bool[]) buf[49])[0] = rslt.wasNull(31);
					((string[]) buf[50])[0] = rslt.getVarchar(32);
					((string[]) buf[51])[0] = rslt.getString(33, 60);
					((string[]) buf[52])[0] = rslt.getString(34, 60);
					return;
				// Reads the 49 columns of the wider select into 83 slots; the last three columns,
				// UserName, UserAutTypeName and UserNameSpace, end up in buf[80] to buf[82].
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((bool[]) buf[1])[0] = rslt.getBool(2);
					((bool[]) buf[2])[0] = rslt.getBool(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.getBool(5);
					((bool[]) buf[5])[0] = rslt.getBool(6);
					((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
					((bool[]) buf[7])[0] = rslt.wasNull(7);
					((string[]) buf[8])[0] = rslt.getString(8, 3);
					((bool[]) buf[9])[0] = rslt.wasNull(8);
					((string[]) buf[10])[0] = rslt.getString(9, 254);
					((bool[]) buf[11])[0] = rslt.getBool(10);
					((bool[]) buf[12])[0] = rslt.getBool(11);
					((DateTime[]) buf[13])[0] = rslt.getGXDateTime(12);
					((bool[]) buf[14])[0] = rslt.wasNull(12);
					((string[]) buf[15])[0] = rslt.getString(13, 60);
					((bool[]) buf[16])[0] = rslt.wasNull(13);
					((string[]) buf[17])[0] = rslt.getString(14, 60);
					((bool[]) buf[18])[0] = rslt.wasNull(14);
					((DateTime[]) buf[19])[0] = rslt.getGXDate(15);
					((bool[]) buf[20])[0] = rslt.wasNull(15);
					((string[]) buf[21])[0] = rslt.getString(16, 1);
					((string[]) buf[22])[0] = rslt.getString(17, 254);
					((bool[]) buf[23])[0] = rslt.wasNull(17);
					((string[]) buf[24])[0] = rslt.getString(18, 254);
					((bool[]) buf[25])[0] = rslt.wasNull(18);
					((string[]) buf[26])[0] = rslt.getString(19, 254);
					((bool[]) buf[27])[0] = rslt.wasNull(19);
					((string[]) buf[28])[0] = rslt.getString(20, 254);
					((bool[]) buf[29])[0] = rslt.wasNull(20);
					((string[]) buf[30])[0] = rslt.getString(21, 60);
					((bool[]) buf[31])[0] = rslt.wasNull(21);
					((string[]) buf[32])[0] = rslt.getString(22, 9);
					((bool[]) buf[33])[0] = rslt.wasNull(22);
					((string[]) buf[34])[0] = rslt.getString(23, 15);
					((bool[]) buf[35])[0] = rslt.wasNull(23);
					((string[]) buf[36])[0] = rslt.getString(24, 60);
					((bool[]) buf[37])[0] = rslt.wasNull(24);
					((string[]) buf[38])[0] = rslt.getVarchar(25);
					((bool[]) buf[39])[0] = rslt.wasNull(25);
					((string[]) buf[40])[0] = rslt.getVarchar(26);
					((bool[]) buf[41])[0] = rslt.wasNull(26);
					((string[]) buf[42])[0] = rslt.getVarchar(27);
					((bool[]) buf[43])[0] = rslt.wasNull(27);
					((string[]) buf[44])[0] = rslt.getString(28, 254);
					((bool[]) buf[45])[0] = rslt.wasNull(28);
					((bool[]) buf[46])[0] = rslt.getBool(29);
					((DateTime[]) buf[47])[0] = rslt.getGXDateTime(30);
					((bool[]) buf[48])[0] = rslt.wasNull(30);
					((bool[]) buf[49])[0] = rslt.getBool(31);
					((short[]) buf[50])[0] = rslt.getShort(32);
					((bool[]) buf[51])[0] = rslt.wasNull(32);
					((short[]) buf[52])[0] = rslt.getShort(33);
					((bool[]) buf[53])[0] = rslt.wasNull(33);
					((DateTime[]) buf[54])[0] = rslt.getGXDate(34);
					((bool[]) buf[55])[0] = rslt.wasNull(34);
					((DateTime[]) buf[56])[0] = rslt.getGXDateTime(35);
					((bool[]) buf[57])[0] = rslt.wasNull(35);
					((bool[]) buf[58])[0] = rslt.getBool(36);
					((bool[]) buf[59])[0] = rslt.wasNull(36);
					((short[]) buf[60])[0] = rslt.getShort(37);
					((bool[]) buf[61])[0] = rslt.wasNull(37);
					((DateTime[]) buf[62])[0] = rslt.getGXDateTime(38);
					((bool[]) buf[63])[0] = rslt.wasNull(38);
					((short[]) buf[64])[0] = rslt.getShort(39);
					((bool[]) buf[65])[0] = rslt.wasNull(39);
					((DateTime[]) buf[66])[0] = rslt.getGXDate(40);
					((bool[]) buf[67])[0] = rslt.wasNull(40);
					((short[]) buf[68])[0] = rslt.getShort(41);
					((bool[]) buf[69])[0] = rslt.wasNull(41);
					((bool[]) buf[70])[0] = rslt.getBool(42);
					((bool[]) buf[71])[0] = rslt.wasNull(42);
					((DateTime[]) buf[72])[0] = rslt.getGXDateTime(43);
					((bool[]) buf[73])[0] = rslt.wasNull(43);
					((string[]) buf[74])[0] = rslt.getVarchar(44);
					((bool[]) buf[75])[0] = rslt.wasNull(44);
					((DateTime[]) buf[76])[0] = rslt.getGXDateTime(45);
					((bool[]) buf[77])[0] = rslt.wasNull(45);
					((string[]) buf[78])[0] = rslt.getVarchar(46);
					((bool[]) buf[79])[0] = rslt.wasNull(46);
					((string[]) buf[80])[0] = rslt.getVarchar(47);
					((string[]) buf[81])[0] = rslt.getString(48, 60);
					((string[]) buf[82])[0] = rslt.getString(49, 60);
					return;
				// Positions 2 and 3 are updates and return no rows; positions 5 and 6 have no case
				// and likewise leave buf unchanged.
				case 2 :
					return;
				case 3 :
					return;
			}
		}
		/// <summary>
		/// Names the data store these cursors run against; the other helper class in this document
		/// returns the same name.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}
		/// <summary>
		/// Parameter binding is left entirely to the base class, which receives the cursor number
		/// and values unchanged.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,IFieldSetter rslt , Object[] parms )
		{
			base.setParameters(cursor,  rslt ,parms );
		}
	}
}
