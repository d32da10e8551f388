/*
 * Defines the SQL for the GAM data store that reads a user row and a user-repository row under row
 * locks and writes both back with UPDATE statements. It also copies fetched columns into caller
 * buffers. cursorDefinitions builds the static def table once and pairs each statement with a
 * parameter array whose order must match its ? placeholders. getResults is then called with a
 * cursor index into that table and a result row, and unpacks the row by position. Index 0 reads
 * USER, indices 1 and 5 read USERREPOSITORY, and indices 2, 3, 4 and 6 are updates that return no
 * rows.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Security.API
{
	/// <summary>
	/// Holds no instance state; the cursor table lives in a static field shared by every instance.
	/// </summary>
	public class gamupdateorcreateuseringam__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the table only while def is null, so later calls reuse the same array. The
		/// position of each CursorDef in that array is the cursor index getResults switches on, so
		/// reordering entries changes which case reads which statement.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Lookup key for cursor 0: the user GUID bound as a 40-character Char and compared
				// with USERGUID.
				Object[] prmP00M42 ;
				prmP00M42 = new Object[] {
				new ParDef("?AV29UserGUID", GXType.Char, 40, 0)
				} ;
				// Keys for cursor 1, in WHERE order: the GUID, typed here as UniqueIdentifier,
				// then the repository id matched against REPID.
				Object[] prmP00M43 ;
				prmP00M43 = new Object[] {
				new ParDef("?AV23User__Guid", GXType.UniqueIdentifier, 40, 0) ,
				new ParDef("?AV9CacheRepository__Id", GXType.Int32, 9, 0)
				} ;
				// Values for cursor 2: the three SET columns come first and the two WHERE keys
				// last, because parameters bind by position. Nullable=true on the first three lets
				// NULL be written to those columns.
				Object[] prmP00M44 ;
				prmP00M44 = new Object[] {
				new ParDef("?UserRepSecPolId", GXType.Int32, 9, 0){Nullable=true} ,
				new ParDef("?UserRepUpdDate", GXType.DateTime, 10, 5){Nullable=true} ,
				new ParDef("?UserRepUpdUser", GXType.VarChar, 250, 60){Nullable=true} ,
				new ParDef("?UserGUID", GXType.Char, 40, 0) ,
				new ParDef("?RepId", GXType.Int32, 9, 0)
				} ;
				// Thirty-three values for cursor 3: the 32 SET columns in statement order, then
				// UserGUID for the WHERE clause. Only the entries marked Nullable=true are
				// declared as accepting NULL; UserEMail, UserGender and UserName, for example, are
				// not.
				Object[] prmP00M45 ;
				prmP00M45 = new Object[] {
				new ParDef("?UserIsBlk", GXType.Boolean, 4, 0) ,
				new ParDef("?UserBlkLastDate", GXType.DateTime, 10, 5){Nullable=true} ,
				new ParDef("?UserIsDevice", GXType.Boolean, 4, 0) ,
				new ParDef("?UserEMail", GXType.VarChar, 100, 0) ,
				new ParDef("?UserExtId", GXType.VarChar, 100, 60){Nullable=true} ,
				new ParDef("?UserFirstName", GXType.Char, 60, 0){Nullable=true} ,
				new ParDef("?UserLastName", GXType.Char, 60, 0){Nullable=true} ,
				new ParDef("?UserBirthday", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("?UserGender", GXType.Char, 1, 0) ,
				new ParDef("?UserURLImage", GXType.VarChar, 2048, 250){Nullable=true} ,
				new ParDef("?UserURLProf", GXType.VarChar, 2048, 250){Nullable=true} ,
				new ParDef("?UserPhone", GXType.Char, 254, 0){Nullable=true} ,
				new ParDef("?UserAddress", GXType.Char, 254, 0){Nullable=true} ,
				new ParDef("?UserAddress2", GXType.Char, 254, 0){Nullable=true} ,
				new ParDef("?UserCity", GXType.Char, 254, 0){Nullable=true} ,
				new ParDef("?UserState", GXType.Char, 254, 0){Nullable=true} ,
				new ParDef("?UserPostCode", GXType.Char, 60, 0){Nullable=true} ,
				new ParDef("?CountryId", GXType.Char, 9, 0){Nullable=true} ,
				new ParDef("?UserLngId", GXType.Char, 15, 0){Nullable=true} ,
				new ParDef("?UserTimeZone", GXType.Char, 60, 0){Nullable=true} ,
				new ParDef("?UserNotChgPwd", GXType.Boolean, 4, 0) ,
				new ParDef("?UserChgPwdNexLog", GXType.Boolean, 4, 0) ,
				new ParDef("?UserPwdNevExp", GXType.Boolean, 4, 0) ,
				new ParDef("?UserNotRcvInf", GXType.Boolean, 1, 0) ,
				new ParDef("?UserDataReqComplete", GXType.Boolean, 4, 0) ,
				new ParDef("?UserDataReqCompleteKey", GXType.Char, 254, 0){Nullable=true} ,
				new ParDef("?UserIsDlt", GXType.Boolean, 4, 0) ,
				new ParDef("?UserIsAct", GXType.Boolean, 4, 0) ,
				new ParDef("?UserUpdUser", GXType.VarChar, 250, 60){Nullable=true} ,
				new ParDef("?UserUpdDate", GXType.DateTime, 8, 5){Nullable=true} ,
				new ParDef("?UserName", GXType.VarChar, 100, 60) ,
				new ParDef("?UserAutTypeName", GXType.Char, 60, 0) ,
				new ParDef("?UserGUID", GXType.Char, 40, 0)
				} ;
				// Same list and order as prmP00M45, kept as a separate array for cursor 4, which
				// runs the same UPDATE text.
				Object[] prmP00M46 ;
				prmP00M46 = new Object[] {
				new ParDef("?UserIsBlk", GXType.Boolean, 4, 0) ,
				new ParDef("?UserBlkLastDate", GXType.DateTime, 10, 5){Nullable=true} ,
				new ParDef("?UserIsDevice", GXType.Boolean, 4, 0) ,
				new ParDef("?UserEMail", GXType.VarChar, 100, 0) ,
				new ParDef("?UserExtId", GXType.VarChar, 100, 60){Nullable=true} ,
				new ParDef("?UserFirstName", GXType.Char, 60, 0){Nullable=true} ,
				new ParDef("?UserLastName", GXType.Char, 60, 0){Nullable=true} ,
				new ParDef("?UserBirthday", GXType.Date, 8, 0){Nullable=true} ,
				new ParDef("?UserGender", GXType.Char, 1, 0) ,
				new ParDef("?UserURLImage", GXType.VarChar, 2048, 250){Nullable=true} ,
				new ParDef("?UserURLProf", GXType.VarChar, 2048, 250){Nullable=true} ,
				new ParDef("?UserPhone", GXType.Char, 254, 0){Nullable=true} ,
				new ParDef("?UserAddress", GXType.Char, 254, 0){Nullable=true} ,
				new ParDef("?UserAddress2", GXType.Char, 254, 0){Nullable=true} ,
				new ParDef("?UserCity", GXType.Char, 254, 0){Nullable=true} ,
				new ParDef("?UserState", GXType.Char, 254, 0){Nullable=true} ,
				new ParDef("?UserPostCode", GXType.Char, 60, 0){Nullable=true} ,
				new ParDef("?CountryId", GXType.Char, 9, 0){Nullable=true} ,
				new ParDef("?UserLngId", GXType.Char, 15, 0){Nullable=true} ,
				new ParDef("?UserTimeZone", GXType.Char, 60, 0){Nullable=true} ,
				new ParDef("?UserNotChgPwd", GXType.Boolean, 4, 0) ,
				new ParDef("?UserChgPwdNexLog", GXType.Boolean, 4, 0) ,
				new ParDef("?UserPwdNevExp", GXType.Boolean, 4, 0) ,
				new ParDef("?UserNotRcvInf", GXType.Boolean, 1, 0) ,
				new ParDef("?UserDataReqComplete", GXType.Boolean, 4, 0) ,
				new ParDef("?UserDataReqCompleteKey", GXType.Char, 254, 0){Nullable=true} ,
				new ParDef("?UserIsDlt", GXType.Boolean, 4, 0) ,
				new ParDef("?UserIsAct", GXType.Boolean, 4, 0) ,
				new ParDef("?UserUpdUser", GXType.VarChar, 250, 60){Nullable=true} ,
				new ParDef("?UserUpdDate", GXType.DateTime, 8, 5){Nullable=true} ,
				new ParDef("?UserName", GXType.VarChar, 100, 60) ,
				new ParDef("?UserAutTypeName", GXType.Char, 60, 0) ,
				new ParDef("?UserGUID", GXType.Char, 40, 0)
				} ;
				// Same two keys, in the same order, as prmP00M43, for cursor 5.
				Object[] prmP00M47 ;
				prmP00M47 = new Object[] {
				new ParDef("?AV23User__Guid", GXType.UniqueIdentifier, 40, 0) ,
				new ParDef("?AV9CacheRepository__Id", GXType.Int32, 9, 0)
				} ;
				// Same five values, in the same order, as prmP00M44, for cursor 6.
				Object[] prmP00M48 ;
				prmP00M48 = new Object[] {
				new ParDef("?UserRepSecPolId", GXType.Int32, 9, 0){Nullable=true} ,
				new ParDef("?UserRepUpdDate", GXType.DateTime, 10, 5){Nullable=true} ,
				new ParDef("?UserRepUpdUser", GXType.VarChar, 250, 60){Nullable=true} ,
				new ParDef("?UserGUID", GXType.Char, 40, 0) ,
				new ParDef("?RepId", GXType.Int32, 9, 0)
				} ;
				// Each SELECT ends with FOR UPDATE OF, which locks the matching row until the
				// transaction ends, so the UPDATE that follows writes the row that was read. The
				// SELECT entries pass this helper, so fetched rows are copied out through
				// getResults, and set caching OFF, so each run reads from the database. Cursor 0
				// reads USERDATELASTAUTH and USERNAMESPACE, but the FOR UPDATE OF list and both
				// USER updates leave them out, so those two columns are read here but never
				// written.
				def= new CursorDef[] {
					new CursorDef("P00M42", "SELECT \"USERGUID\", \"USERISBLK\", \"USERBLKLASTDATE\", \"USERDATELASTAUTH\", \"USERISDEVICE\", \"USEREMAIL\", \"USEREXTID\", \"USERFIRSTNAME\", \"USERLASTNAME\", \"USERBIRTHDAY\", \"USERGENDER\", \"USERURLIMAGE\", \"USERURLPROF\", \"USERPHONE\", \"USERADDRESS\", \"USERADDRESS2\", \"USERCITY\", \"USERSTATE\", \"USERPOSTCODE\", \"COUNTRYID\", \"USERLNGID\", \"USERTIMEZONE\", \"USERNOTCHGPWD\", \"USERCHGPWDNEXLOG\", \"USERPWDNEVEXP\", \"USERNOTRCVINF\", \"USERDATAREQCOMPLETE\", \"USERDATAREQCOMPLETEKEY\", \"USERISDLT\", \"USERISACT\", \"USERUPDUSER\", \"USERUPDDATE\", \"USERNAME\", \"USERAUTTYPENAME\", \"USERNAMESPACE\" FROM \"USER\" WHERE \"USERGUID\" = ? ORDER BY \"USERGUID\"  FOR UPDATE OF \"USERISBLK\", \"USERBLKLASTDATE\", \"USERISDEVICE\", \"USEREMAIL\", \"USEREXTID\", \"USERFIRSTNAME\", \"USERLASTNAME\", \"USERBIRTHDAY\", \"USERGENDER\", \"USERURLIMAGE\", \"USERURLPROF\", \"USERPHONE\", \"USERADDRESS\", \"USERADDRESS2\", \"USERCITY\", \"USERSTATE\", \"USERPOSTCODE\", \"COUNTRYID\", \"USERLNGID\", \"USERTIMEZONE\", \"USERNOTCHGPWD\", \"USERCHGPWDNEXLOG\", \"USERPWDNEVEXP\", \"USERNOTRCVINF\", \"USERDATAREQCOMPLETE\", \"USERDATAREQCOMPLETEKEY\", \"USERISDLT\", \"USERISACT\", \"USERUPDUSER\", \"USERUPDDATE\", \"USERNAME\", \"USERAUTTYPENAME\"", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00M42,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00M43", "SELECT \"REPID\", \"USERGUID\", \"USERREPSECPOLID\", \"USERREPUPDDATE\", \"USERREPUPDUSER\" FROM \"USERREPOSITORY\" WHERE \"USERGUID\" = ? and \"REPID\" = ? ORDER BY \"USERGUID\", \"REPID\"  FOR UPDATE OF \"USERREPSECPOLID\", \"USERREPUPDDATE\", \"USERREPUPDUSER\"", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00M43,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00M44", "UPDATE \"USERREPOSITORY\" SET \"USERREPSECPOLID\"=?, \"USERREPUPDDATE\"=?, \"USERREPUPDUSER\"=?  WHERE \"USERGUID\" = ? AND \"REPID\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00M44)
					,new CursorDef("P00M45", "UPDATE \"USER\" SET \"USERISBLK\"=?, \"USERBLKLASTDATE\"=?, \"USERISDEVICE\"=?, \"USEREMAIL\"=?, \"USEREXTID\"=?, \"USERFIRSTNAME\"=?, \"USERLASTNAME\"=?, \"USERBIRTHDAY\"=?, \"USERGENDER\"=?, \"USERURLIMAGE\"=?, \"USERURLPROF\"=?, \"USERPHONE\"=?, \"USERADDRESS\"=?, \"USERADDRESS2\"=?, \"USERCITY\"=?, \"USERSTATE\"=?, \"USERPOSTCODE\"=?, \"COUNTRYID\"=?, \"USERLNGID\"=?, \"USERTIMEZONE\"=?, \"USERNOTCHGPWD\"=?, \"USERCHGPWDNEXLOG\"=?, \"USERPWDNEVEXP\"=?, \"USERNOTRCVINF\"=?, \"USERDATAREQCOMPLETE\"=?, \"USERDATAREQCOMPLETEKEY\"=?, \"USERISDLT\"=?, \"USERISACT\"=?, \"USERUPDUSER\"=?, \"USERUPDDATE\"=?, \"USERNAME\"=?, \"USERAUTTYPENAME\"=?  WHERE \"USERGUID\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00M45)
					,new CursorDef("P00M46", "UPDATE \"USER\" SET \"USERISBLK\"=?, \"USERBLKLASTDATE\"=?, \"USERISDEVICE\"=?, \"USEREMAIL\"=?, \"USEREXTID\"=?, \"USERFIRSTNAME\"=?, \"USERLASTNAME\"=?, \"USERBIRTHDAY\"=?, \"USERGENDER\"=?, \"USERURLIMAGE\"=?, \"USERURLPROF\"=?, \"USERPHONE\"=?, \"USERADDRESS\"=?, \"USERADDRESS2\"=?, \"USERCITY\"=?, \"USERSTATE\"=?, \"USERPOSTCODE\"=?, \"COUNTRYID\"=?, \"USERLNGID\"=?, \"USERTIMEZONE\"=?, \"USERNOTCHGPWD\"=?, \"USERCHGPWDNEXLOG\"=?, \"USERPWDNEVEXP\"=?, \"USERNOTRCVINF\"=?, \"USERDATAREQCOMPLETE\"=?, \"USERDATAREQCOMPLETEKEY\"=?, \"USERISDLT\"=?, \"USERISACT\"=?, \"USERUPDUSER\"=?, \"USERUPDDATE\"=?, \"USERNAME\"=?, \"USERAUTTYPENAME\"=?  WHERE \"USERGUID\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00M46)
					,new CursorDef("P00M47", "SELECT \"REPID\", \"USERGUID\", \"USERREPSECPOLID\", \"USERREPUPDDATE\", \"USERREPUPDUSER\" FROM \"USERREPOSITORY\" WHERE \"USERGUID\" = ? and \"REPID\" = ? ORDER BY \"USERGUID\", \"REPID\"  FOR UPDATE OF \"USERREPSECPOLID\", \"USERREPUPDDATE\", \"USERREPUPDUSER\"", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00M47,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00M48", "UPDATE \"USERREPOSITORY\" SET \"USERREPSECPOLID\"=?, \"USERREPUPDDATE\"=?, \"USERREPUPDUSER\"=?  WHERE \"USERGUID\" = ? AND \"REPID\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00M48)
				};
			}
		}

		/// <summary>
		/// Shared by all instances; null until cursorDefinitions first fills it.
		/// </summary>
		private static CursorDef[] def ;
		/// <summary>
		/// Copies the current row of the given cursor into buf. Each entry of buf is a one-element
		/// array owned by the caller and written at [0], so the values reach the caller without a
		/// return value. Each entry must have the exact array type cast here, or the cast throws
		/// InvalidCastException.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			// The update cursors 2, 3, 4 and 6 have no case, so for them buf is left unchanged.
			switch ( cursor )
			{
					// Buffer slots do not line up with column numbers, because each nullable
					// column takes its value slot followed by a bool slot filled from wasNull. For
					// example, column 3, USERBLKLASTDATE, lands in buf[2] with its null flag in
					// buf[3], and column 4 lands in buf[4] and buf[5]. Columns with no flag, such
					// as USERGUID and the booleans, take one slot each, so the 35 columns fill
					// buf[0] through buf[54].
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((bool[]) buf[1])[0] = rslt.getBool(2);
						((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((bool[]) buf[6])[0] = rslt.getBool(5);
						((string[]) buf[7])[0] = rslt.getVarchar(6);
						((string[]) buf[8])[0] = rslt.getVarchar(7);
						((bool[]) buf[9])[0] = rslt.wasNull(7);
						((string[]) buf[10])[0] = rslt.getString(8, 60);
						((bool[]) buf[11])[0] = rslt.wasNull(8);
						((string[]) buf[12])[0] = rslt.getString(9, 60);
						((bool[]) buf[13])[0] = rslt.wasNull(9);
						((DateTime[]) buf[14])[0] = rslt.getGXDate(10);
						((bool[]) buf[15])[0] = rslt.wasNull(10);
						((string[]) buf[16])[0] = rslt.getString(11, 1);
						((string[]) buf[17])[0] = rslt.getVarchar(12);
						((bool[]) buf[18])[0] = rslt.wasNull(12);
						((string[]) buf[19])[0] = rslt.getVarchar(13);
						((bool[]) buf[20])[0] = rslt.wasNull(13);
						((string[]) buf[21])[0] = rslt.getString(14, 254);
						((bool[]) buf[22])[0] = rslt.wasNull(14);
						((string[]) buf[23])[0] = rslt.getString(15, 254);
						((bool[]) buf[24])[0] = rslt.wasNull(15);
						((string[]) buf[25])[0] = rslt.getString(16, 254);
						((bool[]) buf[26])[0] = rslt.wasNull(16);
						((string[]) buf[27])[0] = rslt.getString(17, 254);
						((bool[]) buf[28])[0] = rslt.wasNull(17);
						((string[]) buf[29])[0] = rslt.getString(18, 254);
						((bool[]) buf[30])[0] = rslt.wasNull(18);
						((string[]) buf[31])[0] = rslt.getString(19, 60);
						((bool[]) buf[32])[0] = rslt.wasNull(19);
						((string[]) buf[33])[0] = rslt.getString(20, 9);
						((bool[]) buf[34])[0] = rslt.wasNull(20);
						((string[]) buf[35])[0] = rslt.getString(21, 15);
						((bool[]) buf[36])[0] = rslt.wasNull(21);
						((string[]) buf[37])[0] = rslt.getString(22, 60);
						((bool[]) buf[38])[0] = rslt.wasNull(22);
						((bool[]) buf[39])[0] = rslt.getBool(23);
						((bool[]) buf[40])[0] = rslt.getBool(24);
						((bool[]) buf[41])[0] = rslt.getBool(25);
						((bool[]) buf[42])[0] = rslt.getBool(26);
						((bool[]) buf[43])[0] = rslt.getBool(27);
						((string[]) buf[44])[0] = rslt.getString(28, 254);
						((bool[]) buf[45])[0] = rslt.wasNull(28);
						((bool[]) buf[46])[0] = rslt.getBool(29);
						((bool[]) buf[47])[0] = rslt.getBool(30);
						((string[]) buf[48])[0] = rslt.getVarchar(31);
						((bool[]) buf[49])[0] = rslt.wasNull(31);
						((DateTime[]) buf[50])[0] = rslt.getGXDateTime(32);
						((bool[]) buf[51])[0] = rslt.wasNull(32);
						((string[]) buf[52])[0] = rslt.getVarchar(33);
						((string[]) buf[53])[0] = rslt.getString(34, 60);
						((string[]) buf[54])[0] = rslt.getString(35, 60);
						return;
					// Cursor 1 reads five USERREPOSITORY columns into eight slots. REPID and
					// USERGUID take one slot each, and each of the three updatable columns is
					// followed by a null flag, ending with USERREPUPDUSER in buf[6] and its flag
					// in buf[7].
					case 1 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 40);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((string[]) buf[6])[0] = rslt.getVarchar(5);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						return;
					// Same layout as case 1, since cursor 5 runs the same SELECT.
					case 5 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 40);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((string[]) buf[6])[0] = rslt.getVarchar(5);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						return;
			}
		}

		/// <summary>
		/// Reports "GAM" as the data store these statements belong to.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
