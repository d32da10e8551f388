/*
 * Defines the data access for two cursors on an Informix database. Cursor 0 reads every row of
 * gam.User ordered by UserGUID, and cursor 1 inserts one row into gam.GXA0142. cursorDefinitions
 * builds both definitions once into the static def array, and each position in that array is the
 * cursor number that getResults and setParameters switch on. getResults copies one fetched row of
 * cursor 0 into caller-supplied one-element arrays, and setParameters binds cursor 1's 46
 * placeholders from a flat parms array. Both methods pair each nullable value with a bool null
 * flag.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.GxClient;
using GeneXus.Data.ADOProvider;
using GeneXus.Data.Interop;
using GeneXus.Application.Framework;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using IBM.Data.Informix;
namespace Jalnora.Security.API
{
	/// <summary>
	/// Supplies the SQL text, parameter metadata and row or parameter marshalling through the
	/// IDataStoreHelper methods, and holds no per-instance state beyond the shared static def.
	/// </summary>
	public class userconversion__default : DataStoreHelperBase , IDataStoreHelper
	{
		/// <summary>
		/// Shared by every instance and filled only by the first cursorDefinitions call that finds
		/// it null. Index 0 holds the SELECT and index 1 the INSERT, matching the case labels in
		/// getResults and setParameters.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		/// <summary>
		/// Once def is built, later calls change nothing, so every caller sees the same two
		/// definitions.
		/// </summary>
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				// Empty because the SELECT text contains no ? placeholders.
				Object[] prmUSERCONVER2 ;
				prmUSERCONVER2 = new Object[] {
				} ;
				Object[] prmUSERCONVER3 ;
				// Holds one entry per INSERT placeholder, 46 in all, listed in the same order as
				// the USERCONVER3 column list. Each entry gives the parameter name, its Informix
				// type and two size figures, and reordering either list without the other would
				// misalign the binding.
				prmUSERCONVER3 = new Object[] {
					new object[]{"AV2UserGUID", IfxType.Char, 40, 0},
					new object[]{"AV3UserNameSpace", IfxType.Char, 60, 0},
					new object[]{"AV4UserAutTypeName", IfxType.Char, 60, 0},
					new object[]{"AV5UserName", IfxType.VarChar, 100, 60},
					new object[]{"AV6UserEMail", IfxType.VarChar, 100, 0},
					new object[]{"AV7UserExtId", IfxType.VarChar, 100, 60},
					new object[]{"AV8UserPwd", IfxType.Char, 254, 0},
					new object[]{"AV9UserFirstName", IfxType.Char, 60, 0},
					new object[]{"AV10UserLastName", IfxType.Char, 60, 0},
					new object[]{"AV11UserBirthday", IfxType.Date, 8, 0},
					new object[]{"AV12UserGender", IfxType.Char, 1, 0},
					new object[]{"AV13UserPhone", IfxType.Char, 254, 0},
					new object[]{"AV14UserAddress", IfxType.Char, 254, 0},
					new object[]{"AV15UserAddress2", IfxType.Char, 254, 0},
					new object[]{"AV16UserCity", IfxType.Char, 254, 0},
					new object[]{"AV17UserState", IfxType.Char, 254, 0},
					new object[]{"AV18CountryId", IfxType.Char, 9, 0},
					new object[]{"AV19UserPostCode", IfxType.Char, 60, 0},
					new object[]{"AV20UserLng", IfxType.Char, 3, 0},
					new object[]{"AV21UserTimeZone", IfxType.Char, 60, 0},
					new object[]{"AV22UserPhoto", IfxType.Byte, 1024, 0},
					new object[]{"AV23UserPhoto_GXI", IfxType.VarChar, 2048, 0},
					new object[]{"AV24UserNotRcvInf", IfxType.Boolean, 1, 0},
					new object[]{"AV25UserIsBlk", IfxType.Boolean, 4, 0},
					new object[]{"AV26UserBlkLastDate", IfxType.DateTime, 10, 5},
					new object[]{"AV27UserIsAct", IfxType.Boolean, 4, 0},
					new object[]{"AV28UserActKey", IfxType.Char, 254, 0},
					new object[]{"AV29UserActDate", IfxType.DateTime, 10, 5},
					new object[]{"AV30UserNotChgPwd", IfxType.Boolean, 4, 0},
					new object[]{"AV31UserChgPwdNexLog", IfxType.Boolean, 4, 0},
					new object[]{"AV32UserPwdNevExp", IfxType.Boolean, 4, 0},
					new object[]{"AV33UserRecPwdKey", IfxType.Char, 254, 0},
					new object[]{"AV34UserRecPwdKeyExp", IfxType.DateTime, 10, 5},
					new object[]{"AV35UserDateLastChgPwd", IfxType.DateTime, 10, 5},
					new object[]{"AV36UserIsDlt", IfxType.Boolean, 4, 0},
					new object[]{"AV37UserDateLastAuth", IfxType.DateTime, 10, 5},
					new object[]{"AV38UserCreDate", IfxType.DateTime, 8, 5},
					new object[]{"AV39UserCreUser", IfxType.VarChar, 250, 60},
					new object[]{"AV40UserUpdDate", IfxType.DateTime, 8, 5},
					new object[]{"AV41UserUpdUser", IfxType.VarChar, 250, 60},
					new object[]{"AV42UserURLImage", IfxType.VarChar, 2048, 250},
					new object[]{"AV43UserURLProf", IfxType.VarChar, 2048, 250},
					new object[]{"AV44UserDataReqComplete", IfxType.Boolean, 4, 0},
					new object[]{"AV45UserDataReqCompleteKey", IfxType.Char, 254, 0},
					new object[]{"AV46UserIsDevice", IfxType.Boolean, 4, 0},
					new object[]{"AV47UserPwdEncryption", IfxType.Char, 3, 0}
				} ;
				// The SELECT lists 44 columns, ending with UserGUID and UserPhoto, and getResults
				// reads them by ordinals 1 to 44 in exactly this order, so changing the column
				// list means changing that method too. The INSERT's 46 columns also include
				// UserPhoto_GXI and UserPwdEncryption, which the SELECT does not read.
				def = new CursorDef[] {
					new CursorDef("USERCONVER2", "SELECT UserIsDevice, UserDataReqCompleteKey, UserDataReqComplete, UserURLProf, UserURLImage, UserUpdUser, UserUpdDate, UserCreUser, UserCreDate, UserDateLastAuth, UserIsDlt, UserDateLastChgPwd, UserRecPwdKeyExp, UserRecPwdKey, UserPwdNevExp, UserChgPwdNexLog, UserNotChgPwd, UserActDate, UserActKey, UserIsAct, UserBlkLastDate, UserIsBlk, UserNotRcvInf, UserTimeZone, UserLng, UserPostCode, CountryId, UserState, UserCity, UserAddress2, UserAddress, UserPhone, UserGender, UserBirthday, UserLastName, UserFirstName, UserPwd, UserExtId, UserEMail, UserName, UserAutTypeName, UserNameSpace, UserGUID, UserPhoto FROM gam.User ORDER BY UserGUID ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmUSERCONVER2, 100, 0, true, false) ,
					new CursorDef("USERCONVER3", "INSERT INTO gam.GXA0142(UserGUID, UserNameSpace, UserAutTypeName, UserName, UserEMail, UserExtId, UserPwd, UserFirstName, UserLastName, UserBirthday, UserGender, UserPhone, UserAddress, UserAddress2, UserCity, UserState, CountryId, UserPostCode, UserLng, UserTimeZone, UserPhoto, UserPhoto_GXI, UserNotRcvInf, UserIsBlk, UserBlkLastDate, UserIsAct, UserActKey, UserActDate, UserNotChgPwd, UserChgPwdNexLog, UserPwdNevExp, UserRecPwdKey, UserRecPwdKeyExp, UserDateLastChgPwd, UserIsDlt, UserDateLastAuth, UserCreDate, UserCreUser, UserUpdDate, UserUpdUser, UserURLImage, UserURLProf, UserDataReqComplete, UserDataReqCompleteKey, UserIsDevice, UserPwdEncryption) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK, prmUSERCONVER3)
				};
			}
		}

		/// <summary>
		/// Copies the current row of cursor 0 into buf, where each slot is a one-element typed
		/// array written at index 0. Buf positions drift from column ordinals because each nullable
		/// column takes an extra bool slot for its wasNull result. For example, column 1
		/// (UserIsDevice) goes to buf[0] with no flag, column 2 goes to buf[1] with its flag in
		/// buf[2], and column 3 then lands in buf[3].
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			// Any cursor other than 0 returns without touching buf.
			switch ( cursor )
			{
				// Each wasNull call comes right after the read of the same ordinal. Columns read
				// without a flag, such as the bool at ordinal 11 or UserPwd at ordinal 37, get a
				// single slot. getString receives the column's declared width, for instance 254
				// for UserDataReqCompleteKey and 1 for UserGender at ordinal 33.
				case 0 :
					((bool[]) buf[0])[0] = rslt.getBool(1);
					((String[]) buf[1])[0] = rslt.getString(2, 254);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((bool[]) buf[3])[0] = rslt.getBool(3);
					((String[]) buf[4])[0] = rslt.getVarchar(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((String[]) buf[6])[0] = rslt.getVarchar(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((String[]) buf[8])[0] = rslt.getVarchar(6);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					((DateTime[]) buf[10])[0] = rslt.getGXDateTime(7);
					((bool[]) buf[11])[0] = rslt.wasNull(7);
					((String[]) buf[12])[0] = rslt.getVarchar(8);
					((bool[]) buf[13])[0] = rslt.wasNull(8);
					((DateTime[]) buf[14])[0] = rslt.getGXDateTime(9);
					((bool[]) buf[15])[0] = rslt.wasNull(9);
					((DateTime[]) buf[16])[0] = rslt.getGXDateTime(10);
					((bool[]) buf[17])[0] = rslt.wasNull(10);
					((bool[]) buf[18])[0] = rslt.getBool(11);
					((DateTime[]) buf[19])[0] = rslt.getGXDateTime(12);
					((bool[]) buf[20])[0] = rslt.wasNull(12);
					((DateTime[]) buf[21])[0] = rslt.getGXDateTime(13);
					((bool[]) buf[22])[0] = rslt.wasNull(13);
					((String[]) buf[23])[0] = rslt.getString(14, 254);
					((bool[]) buf[24])[0] = rslt.wasNull(14);
					((bool[]) buf[25])[0] = rslt.getBool(15);
					((bool[]) buf[26])[0] = rslt.getBool(16);
					((bool[]) buf[27])[0] = rslt.getBool(17);
					((DateTime[]) buf[28])[0] = rslt.getGXDateTime(18);
					((bool[]) buf[29])[0] = rslt.wasNull(18);
					((String[]) buf[30])[0] = rslt.getString(19, 254);
					((bool[]) buf[31])[0] = rslt.wasNull(19);
					((bool[]) buf[32])[0] = rslt.getBool(20);
					((DateTime[]) buf[33])[0] = rslt.getGXDateTime(21);
					((bool[]) buf[34])[0] = rslt.wasNull(21);
					((bool[]) buf[35])[0] = rslt.getBool(22);
					((bool[]) buf[36])[0] = rslt.getBool(23);
					((String[]) buf[37])[0] = rslt.getString(24, 60);
					((bool[]) buf[38])[0] = rslt.wasNull(24);
					((String[]) buf[39])[0] = rslt.getString(25, 3);
					((bool[]) buf[40])[0] = rslt.wasNull(25);
					((String[]) buf[41])[0] = rslt.getString(26, 60);
					((bool[]) buf[42])[0] = rslt.wasNull(26);
					((String[]) buf[43])[0] = rslt.getString(27, 9);
					((bool[]) buf[44])[0] = rslt.wasNull(27);
					((String[]) buf[45])[0] = rslt.getString(28, 254);
					((bool[]) buf[46])[0] = rslt.wasNull(28);
					((String[]) buf[47])[0] = rslt.getString(29, 254);
					((bool[]) buf[48])[0] = rslt.wasNull(29);
					((String[]) buf[49])[0] = rslt.getString(30, 254);
					((bool[]) buf[50])[0] = rslt.wasNull(30);
					((String[]) buf[51])[0] = rslt.getString(31, 254);
					((bool[]) buf[52])[0] = rslt.wasNull(31);
					((String[]) buf[53])[0] = rslt.getString(32, 254);
					((bool[]) buf[54])[0] = rslt.wasNull(32);
					((String[]) buf[55])[0] = rslt.getString(33, 1);
					((DateTime[]) buf[56])[0] = rslt.getGXDate(34);
					((bool[]) buf[57])[0] = rslt.wasNull(34);
					((String[]) buf[58])[0] = rslt.getString(35, 60);
					((bool[]) buf[59])[0] = rslt.wasNull(35);
					((String[]) buf[60])[0] = rslt.getString(36, 60);
					((bool[]) buf[61])[0] = rslt.wasNull(36);
					((String[]) buf[62])[0] = rslt.getString(37, 254);
					((String[]) buf[63])[0] = rslt.getVarchar(38);
					((bool[]) buf[64])[0] = rslt.wasNull(38);
					((String[]) buf[65])[0] = rslt.getVarchar(39);
					((String[]) buf[66])[0] = rslt.getVarchar(40);
					((String[]) buf[67])[0] = rslt.getString(41, 60);
					((String[]) buf[68])[0] = rslt.getString(42, 60);
					((String[]) buf[69])[0] = rslt.getString(43, 40);
					((String[]) buf[70])[0] = rslt.getBLOBFile(44, "tmp", "");
					((bool[]) buf[71])[0] = rslt.wasNull(44);
					// By this point 72 slots, buf[0] through buf[71], have been written. The last
					// pair is the UserPhoto string from getBLOBFile and its null flag.
					return;
			}
		}

		/// <summary>
		/// Binds cursor 1's placeholders 1 to 46 from parms. A required value takes one parms slot.
		/// A nullable value takes two: a bool flag and then the value, whose slot is still counted
		/// but left unread when the flag is true. Placeholders 1 to 5 therefore read parms[0] to
		/// parms[4], placeholder 6 reads parms[5] and parms[6], and placeholder 8 reads parms[8]
		/// and parms[9]. Placeholder 46 reaches parms[75], so parms needs at least 76 entries.
		/// </summary>
		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			// Only cursor 1 takes parameters, so any other cursor number binds nothing.
			switch ( cursor )
			{
				// UserGUID through UserEMail, placeholders 1 to 5, have no null flag and take
				// parms[0] to parms[4] directly.
				case 1 :
					stmt.SetParameter(1, (String)parms[0]);
					stmt.SetParameter(2, (String)parms[1]);
					stmt.SetParameter(3, (String)parms[2]);
					stmt.SetParameter(4, (String)parms[3]);
					stmt.SetParameter(5, (String)parms[4]);
					// When parms[5] is true, UserExtId is sent as a VarChar NULL and parms[6] is
					// skipped, although it still occupies its slot.
					if ( (bool)parms[5] )
					{
						stmt.setNull( 6 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(6, (String)parms[6]);
					}
					// UserPwd has no null flag, so placeholder 7 maps to parms[7].
					stmt.SetParameter(7, (String)parms[7]);
					if ( (bool)parms[8] )
					{
						// The type passed to setNull follows the column's kind: Char for
						// fixed-width text, VarChar, DateTime or VarBinary.
						stmt.setNull( 8 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(8, (String)parms[9]);
					}
					if ( (bool)parms[10] )
					{
						stmt.setNull( 9 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(9, (String)parms[11]);
					}
					if ( (bool)parms[12] )
					{
						stmt.setNull( 10 , SqlDbType.DateTime );
					}
					else
					{
						// UserBirthday is a date column bound with plain SetParameter. The
						// datetime columns further down use SetParameterDatetime instead.
						stmt.SetParameter(10, (DateTime)parms[13]);
					}
					// UserGender has no flag and reads the single slot parms[14].
					stmt.SetParameter(11, (String)parms[14]);
					if ( (bool)parms[15] )
					{
						stmt.setNull( 12 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(12, (String)parms[16]);
					}
					if ( (bool)parms[17] )
					{
						stmt.setNull( 13 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(13, (String)parms[18]);
					}
					if ( (bool)parms[19] )
					{
						stmt.setNull( 14 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(14, (String)parms[20]);
					}
					if ( (bool)parms[21] )
					{
						stmt.setNull( 15 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(15, (String)parms[22]);
					}
					if ( (bool)parms[23] )
					{
						stmt.setNull( 16 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(16, (String)parms[24]);
					}
					if ( (bool)parms[25] )
					{
						stmt.setNull( 17 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(17, (String)parms[26]);
					}
					if ( (bool)parms[27] )
					{
						stmt.setNull( 18 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(18, (String)parms[28]);
					}
					if ( (bool)parms[29] )
					{
						stmt.setNull( 19 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(19, (String)parms[30]);
					}
					if ( (bool)parms[31] )
					{
						stmt.setNull( 20 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(20, (String)parms[32]);
					}
					if ( (bool)parms[33] )
					{
						stmt.setNull( 21 , SqlDbType.VarBinary );
					}
					else
					{
						// UserPhoto is bound as a blob from the string in parms[34], guarded by
						// the flag in parms[33].
						stmt.SetParameterBlob(21, (String)parms[34], true);
					}
					if ( (bool)parms[35] )
					{
						stmt.setNull( 22 , SqlDbType.VarChar );
					}
					else
					{
						// UserPhoto_GXI binds its own value parms[36] together with parms[34], the
						// same UserPhoto string used at placeholder 21. So parms[34] is read here
						// even when parms[33] has set the photo itself to NULL.
						stmt.SetParameterMultimedia(22, (String)parms[36], (String)parms[34]);
					}
					// UserNotRcvInf and UserIsBlk have no null flag, so placeholders 23 and 24 use
					// the single slots parms[37] and parms[38].
					stmt.SetParameter(23, (bool)parms[37]);
					stmt.SetParameter(24, (bool)parms[38]);
					if ( (bool)parms[39] )
					{
						stmt.setNull( 25 , SqlDbType.DateTime );
					}
					else
					{
						// UserBlkLastDate goes through SetParameterDatetime, like every other
						// datetime placeholder in this method.
						stmt.SetParameterDatetime(25, (DateTime)parms[40]);
					}
					// UserIsAct takes the single slot parms[41].
					stmt.SetParameter(26, (bool)parms[41]);
					if ( (bool)parms[42] )
					{
						stmt.setNull( 27 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(27, (String)parms[43]);
					}
					if ( (bool)parms[44] )
					{
						stmt.setNull( 28 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameterDatetime(28, (DateTime)parms[45]);
					}
					// Placeholders 29 to 31 are three unflagged booleans taken from parms[46],
					// parms[47] and parms[48].
					stmt.SetParameter(29, (bool)parms[46]);
					stmt.SetParameter(30, (bool)parms[47]);
					stmt.SetParameter(31, (bool)parms[48]);
					if ( (bool)parms[49] )
					{
						stmt.setNull( 32 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(32, (String)parms[50]);
					}
					if ( (bool)parms[51] )
					{
						stmt.setNull( 33 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameterDatetime(33, (DateTime)parms[52]);
					}
					if ( (bool)parms[53] )
					{
						stmt.setNull( 34 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameterDatetime(34, (DateTime)parms[54]);
					}
					// UserIsDlt has no flag and reads parms[55].
					stmt.SetParameter(35, (bool)parms[55]);
					if ( (bool)parms[56] )
					{
						stmt.setNull( 36 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameterDatetime(36, (DateTime)parms[57]);
					}
					if ( (bool)parms[58] )
					{
						stmt.setNull( 37 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameterDatetime(37, (DateTime)parms[59]);
					}
					if ( (bool)parms[60] )
					{
						stmt.setNull( 38 , SqlDbType.VarChar );
					}
					else
					{
						// UserCreUser is a VarChar column, so its NULL is typed VarChar rather
						// than Char.
						stmt.SetParameter(38, (String)parms[61]);
					}
					if ( (bool)parms[62] )
					{
						stmt.setNull( 39 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameterDatetime(39, (DateTime)parms[63]);
					}
					if ( (bool)parms[64] )
					{
						stmt.setNull( 40 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(40, (String)parms[65]);
					}
					if ( (bool)parms[66] )
					{
						stmt.setNull( 41 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(41, (String)parms[67]);
					}
					if ( (bool)parms[68] )
					{
						stmt.setNull( 42 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(42, (String)parms[69]);
					}
					// UserDataReqComplete has no flag and reads parms[70].
					stmt.SetParameter(43, (bool)parms[70]);
					if ( (bool)parms[71] )
					{
						stmt.setNull( 44 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameter(44, (String)parms[72]);
					}
					// UserIsDevice has no flag and reads parms[73].
					stmt.SetParameter(45, (bool)parms[73]);
					if ( (bool)parms[74] )
					{
						stmt.setNull( 46 , SqlDbType.Char );
					}
					else
					{
						// UserPwdEncryption is the last placeholder, with its flag in parms[74]
						// and its value in parms[75].
						stmt.SetParameter(46, (String)parms[75]);
					}
					// All 46 placeholders are bound by the time this returns, matching the count
					// in prmUSERCONVER3.
					return;
			}
		}

	}

}
