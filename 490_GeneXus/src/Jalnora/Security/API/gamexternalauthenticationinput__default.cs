/*
 * Supplies the GeneXus data layer with a fixed table of 25 parameterized SQL statements over the
 * "USER", "USERATT", "USERATTMULTIVALUE", "APPLICATION", "ROLE", "USERMEMROLE" and
 * "USERREPOSITORY" tables, plus the code that binds their parameters and reads their columns.
 * getCursors wraps each definition from the lazily built static def array in a cursor object. The
 * position of a statement in def is its cursor number, and getResults and setParameters use that
 * same number as the case that reads its row or binds its values. Query results go into
 * one-element typed arrays inside buf, and nullable values travel as a value paired with a null
 * flag in both directions. All three methods must agree with the column and placeholder order
 * written in the SQL text.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.Security.API {
	/// <summary>
	/// Keeps no per-instance state; the only shared data is the static def array, so every instance
	/// hands out cursors over the same statement definitions.
	/// </summary>
	public class gamexternalauthenticationinput__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Built once by cursorDefinitions and then reused. Slot k holds the statement named
		/// P00AF(k+2), so slot 0 is P00AF2 and slot 13 is P00AF15; the slot number is the cursor
		/// number passed to getResults and setParameters.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		/// <summary>
		/// Calls cursorDefinitions first because def stays null until that runs, and indexing it
		/// earlier would throw a NullReferenceException. Each call creates new cursor objects, but
		/// they all wrap the shared definitions.
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The length 25 must equal the number of entries in def; an extra definition without a
			// slot here is never reachable, and a missing one makes def[k] throw
			// IndexOutOfRangeException.
			GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[25];
			// Statements that return rows get a ForEachCursor, including the SELECT ... FOR UPDATE
			// statements at slots 15 and 22.
			cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
			cursors[1] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]);
			cursors[2] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[2]);
			cursors[3] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[3]);
			cursors[4] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[4]);
			cursors[5] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[5]);
			cursors[6] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[6]);
			cursors[7] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[7]);
			cursors[8] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[8]);
			cursors[9] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[9]);
			cursors[10] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[10]);
			cursors[11] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[11]);
			cursors[12] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[12]);
			// Slots 13, 14, 16 to 19, 23 and 24 hold UPDATE, DELETE or INSERT statements, so they
			// get an UpdateCursor and have no case in getResults.
			cursors[13] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[13]);
			cursors[14] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[14]);
			cursors[15] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[15]);
			cursors[16] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[16]);
			cursors[17] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[17]);
			cursors[18] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[18]);
			cursors[19] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[19]);
			cursors[20] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[20]);
			cursors[21] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[21]);
			cursors[22] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[22]);
			cursors[23] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[23]);
			cursors[24] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[24]);
			return cursors;
		}

		/// <summary>
		/// The null check makes the build run only on the first call; later calls return at once
		/// and leave the existing definitions in place.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Each parameter entry is a name, a GXType, a length and a further number, listed
				 // in the same order as the ? placeholders in the statement. P00AF2 reads one
				 // application row keyed by repository id and application id.
				 Object[] prmP00AF2;
				 prmP00AF2 = new Object[] {
				new Object[] {"?AV22CacheRepository__Id",GXType.Int32,9,0} ,
				new Object[] {"?AV226Log_1Applicationid",GXType.Int64,12,0}
				};
				 // P00AF3 reads GUID, name, namespace and authentication type name of the user
				 // with the given GUID.
				 Object[] prmP00AF3;
				 prmP00AF3 = new Object[] {
				new Object[] {"?AV69User__Guid",GXType.Char,40,0}
				};
				 // P00AF4 looks up a user by namespace, authentication type name and external id.
				 // Its SQL also drops rows flagged deleted, rows flagged as devices and rows whose
				 // name equals the empty literal.
				 Object[] prmP00AF4;
				 prmP00AF4 = new Object[] {
				new Object[] {"?AV22Cach_2Namespace",GXType.Char,60,0} ,
				new Object[] {"?AV136AuthenticationTypeName",GXType.Char,60,0} ,
				new Object[] {"?AV69User__Externalid",GXType.VarChar,100,60}
				};
				 // P00AF5 has the same SQL text as P00AF4, as do P00AF9 and P00AF10; the four
				 // differ only in which variable supplies the authentication type name, so editing
				 // one statement leaves the others unchanged.
				 Object[] prmP00AF5;
				 prmP00AF5 = new Object[] {
				new Object[] {"?AV22Cach_2Namespace",GXType.Char,60,0} ,
				new Object[] {"?AV19AuthenticationType__Name",GXType.Char,60,0} ,
				new Object[] {"?AV69User__Externalid",GXType.VarChar,100,60}
				};
				 // P00AF6 matches on email instead of external id, with the same deleted, device
				 // and name filters. P00AF7, P00AF11 and P00AF12 carry identical SQL.
				 Object[] prmP00AF6;
				 prmP00AF6 = new Object[] {
				new Object[] {"?AV22Cach_2Namespace",GXType.Char,60,0} ,
				new Object[] {"?AV136AuthenticationTypeName",GXType.Char,60,0} ,
				new Object[] {"?AV69User__Email",GXType.VarChar,100,0}
				};
				 // Same parameter layout as P00AF6; only the variable for the authentication type
				 // name differs.
				 Object[] prmP00AF7;
				 prmP00AF7 = new Object[] {
				new Object[] {"?AV22Cach_2Namespace",GXType.Char,60,0} ,
				new Object[] {"?AV19AuthenticationType__Name",GXType.Char,60,0} ,
				new Object[] {"?AV69User__Email",GXType.VarChar,100,0}
				};
				 // P00AF8 matches on user name. Its SELECT lists the two flag columns first, so
				 // getResults case 6 reads booleans into slots 0 and 1. It passes 100 and false in
				 // the positions where the lookups by external id and email pass 1 and true.
				 Object[] prmP00AF8;
				 prmP00AF8 = new Object[] {
				new Object[] {"?AV22Cach_2Namespace",GXType.Char,60,0} ,
				new Object[] {"?AV136AuthenticationTypeName",GXType.Char,60,0} ,
				new Object[] {"?AV69User__Name",GXType.VarChar,100,60}
				};
				 // P00AF9 repeats the external-id lookup of P00AF4, read back by getResults case
				 // 7.
				 Object[] prmP00AF9;
				 prmP00AF9 = new Object[] {
				new Object[] {"?AV22Cach_2Namespace",GXType.Char,60,0} ,
				new Object[] {"?AV136AuthenticationTypeName",GXType.Char,60,0} ,
				new Object[] {"?AV69User__Externalid",GXType.VarChar,100,60}
				};
				 // P00AF10 repeats the external-id lookup with the authentication type taken from
				 // the other variable, read back by case 8.
				 Object[] prmP00AF10;
				 prmP00AF10 = new Object[] {
				new Object[] {"?AV22Cach_2Namespace",GXType.Char,60,0} ,
				new Object[] {"?AV19AuthenticationType__Name",GXType.Char,60,0} ,
				new Object[] {"?AV69User__Externalid",GXType.VarChar,100,60}
				};
				 // P00AF11 repeats the email lookup, read back by case 9.
				 Object[] prmP00AF11;
				 prmP00AF11 = new Object[] {
				new Object[] {"?AV22Cach_2Namespace",GXType.Char,60,0} ,
				new Object[] {"?AV136AuthenticationTypeName",GXType.Char,60,0} ,
				new Object[] {"?AV69User__Email",GXType.VarChar,100,0}
				};
				 // P00AF12 repeats the email lookup with the other authentication type variable,
				 // read back by case 10.
				 Object[] prmP00AF12;
				 prmP00AF12 = new Object[] {
				new Object[] {"?AV22Cach_2Namespace",GXType.Char,60,0} ,
				new Object[] {"?AV19AuthenticationType__Name",GXType.Char,60,0} ,
				new Object[] {"?AV69User__Email",GXType.VarChar,100,0}
				};
				 // P00AF13 repeats the name lookup of P00AF8 and shares its column order and its
				 // 100 and false arguments; case 11 reads it.
				 Object[] prmP00AF13;
				 prmP00AF13 = new Object[] {
				new Object[] {"?AV22Cach_2Namespace",GXType.Char,60,0} ,
				new Object[] {"?AV136AuthenticationTypeName",GXType.Char,60,0} ,
				new Object[] {"?AV69User__Name",GXType.VarChar,100,60}
				};
				 // P00AF14 reads the complete user row for one GUID with FOR UPDATE OF, locking
				 // the row in the current transaction, and its locked column list matches the SET
				 // list of P00AF15 and P00AF16.
				 Object[] prmP00AF14;
				 prmP00AF14 = new Object[] {
				new Object[] {"?AV177UserGUID",GXType.Char,40,0}
				};
				 // Thirty-two entries: the 31 columns in SET order followed by the GUID that keys
				 // the WHERE clause. The list matches prmP00AF16 entry for entry.
				 Object[] prmUpdateOneRowP00AF15;
				 prmUpdateOneRowP00AF15 = new Object[] {
				new Object[] {"?UserIsBlk",GXType.Boolean,4,0} ,
				new Object[] {"?UserEMail",GXType.VarChar,100,0} ,
				new Object[] {"?UserExtId",GXType.VarChar,100,60} ,
				new Object[] {"?UserFirstName",GXType.Char,60,0} ,
				new Object[] {"?UserLastName",GXType.Char,60,0} ,
				new Object[] {"?UserBirthday",GXType.Date,8,0} ,
				new Object[] {"?UserGender",GXType.Char,1,0} ,
				new Object[] {"?UserURLImage",GXType.VarChar,2048,250} ,
				new Object[] {"?UserURLProf",GXType.VarChar,2048,250} ,
				new Object[] {"?UserPostCode",GXType.Char,60,0} ,
				new Object[] {"?CountryId",GXType.Char,9,0} ,
				new Object[] {"?UserLng",GXType.Char,3,0} ,
				new Object[] {"?UserTimeZone",GXType.Char,60,0} ,
				new Object[] {"?UserPhone",GXType.Char,254,0} ,
				new Object[] {"?UserAddress",GXType.Char,254,0} ,
				new Object[] {"?UserAddress2",GXType.Char,254,0} ,
				new Object[] {"?UserCity",GXType.Char,254,0} ,
				new Object[] {"?UserState",GXType.Char,254,0} ,
				new Object[] {"?UserDataReqComplete",GXType.Boolean,4,0} ,
				new Object[] {"?UserDataReqCompleteKey",GXType.Char,254,0} ,
				new Object[] {"?UserIsDlt",GXType.Boolean,4,0} ,
				new Object[] {"?UserIsAct",GXType.Boolean,4,0} ,
				new Object[] {"?UserIsDevice",GXType.Boolean,4,0} ,
				new Object[] {"?UserNotChgPwd",GXType.Boolean,4,0} ,
				new Object[] {"?UserChgPwdNexLog",GXType.Boolean,4,0} ,
				new Object[] {"?UserPwdNevExp",GXType.Boolean,4,0} ,
				new Object[] {"?UserDateLastChgPwd",GXType.DateTime,10,5} ,
				new Object[] {"?UserUpdUser",GXType.VarChar,250,60} ,
				new Object[] {"?UserUpdDate",GXType.DateTime,8,5} ,
				new Object[] {"?UserName",GXType.VarChar,100,60} ,
				new Object[] {"?UserAutTypeName",GXType.Char,60,0} ,
				new Object[] {"?UserGUID",GXType.Char,40,0}
				};
				 // Same entries as prmUpdateOneRowP00AF15, because P00AF16 has the same UPDATE
				 // text and is bound by the same code in setParameters case 14.
				 Object[] prmP00AF16;
				 prmP00AF16 = new Object[] {
				new Object[] {"?UserIsBlk",GXType.Boolean,4,0} ,
				new Object[] {"?UserEMail",GXType.VarChar,100,0} ,
				new Object[] {"?UserExtId",GXType.VarChar,100,60} ,
				new Object[] {"?UserFirstName",GXType.Char,60,0} ,
				new Object[] {"?UserLastName",GXType.Char,60,0} ,
				new Object[] {"?UserBirthday",GXType.Date,8,0} ,
				new Object[] {"?UserGender",GXType.Char,1,0} ,
				new Object[] {"?UserURLImage",GXType.VarChar,2048,250} ,
				new Object[] {"?UserURLProf",GXType.VarChar,2048,250} ,
				new Object[] {"?UserPostCode",GXType.Char,60,0} ,
				new Object[] {"?CountryId",GXType.Char,9,0} ,
				new Object[] {"?UserLng",GXType.Char,3,0} ,
				new Object[] {"?UserTimeZone",GXType.Char,60,0} ,
				new Object[] {"?UserPhone",GXType.Char,254,0} ,
				new Object[] {"?UserAddress",GXType.Char,254,0} ,
				new Object[] {"?UserAddress2",GXType.Char,254,0} ,
				new Object[] {"?UserCity",GXType.Char,254,0} ,
				new Object[] {"?UserState",GXType.Char,254,0} ,
				new Object[] {"?UserDataReqComplete",GXType.Boolean,4,0} ,
				new Object[] {"?UserDataReqCompleteKey",GXType.Char,254,0} ,
				new Object[] {"?UserIsDlt",GXType.Boolean,4,0} ,
				new Object[] {"?UserIsAct",GXType.Boolean,4,0} ,
				new Object[] {"?UserIsDevice",GXType.Boolean,4,0} ,
				new Object[] {"?UserNotChgPwd",GXType.Boolean,4,0} ,
				new Object[] {"?UserChgPwdNexLog",GXType.Boolean,4,0} ,
				new Object[] {"?UserPwdNevExp",GXType.Boolean,4,0} ,
				new Object[] {"?UserDateLastChgPwd",GXType.DateTime,10,5} ,
				new Object[] {"?UserUpdUser",GXType.VarChar,250,60} ,
				new Object[] {"?UserUpdDate",GXType.DateTime,8,5} ,
				new Object[] {"?UserName",GXType.VarChar,100,60} ,
				new Object[] {"?UserAutTypeName",GXType.Char,60,0} ,
				new Object[] {"?UserGUID",GXType.Char,40,0}
				};
				 // P00AF17 selects and locks the attribute row for a user GUID and attribute id,
				 // comparing the id with TRIM(?) so trailing blanks in the 60-character bound
				 // value are removed first.
				 Object[] prmP00AF17;
				 prmP00AF17 = new Object[] {
				new Object[] {"?AV69User__Guid",GXType.Char,40,0} ,
				new Object[] {"?AV165UserAttribute__Id",GXType.Char,60,0}
				};
				 // P00AF18 deletes every multi-value row for one user and attribute id.
				 Object[] prmP00AF18;
				 prmP00AF18 = new Object[] {
				new Object[] {"?UserGUID",GXType.Char,40,0} ,
				new Object[] {"?UserAttId",GXType.Char,60,0}
				};
				 // P00AF19 sets the multi-value flag and value of one attribute row. The SET
				 // values come first and the two key columns last, matching the placeholder order.
				 Object[] prmP00AF19;
				 prmP00AF19 = new Object[] {
				new Object[] {"?UserAttIsMV",GXType.Boolean,4,0} ,
				new Object[] {"?UserAttVal",GXType.VarChar,400,0} ,
				new Object[] {"?UserGUID",GXType.Char,40,0} ,
				new Object[] {"?UserAttId",GXType.Char,60,0}
				};
				 // P00AF20 inserts an attribute row with its token column set from a literal in
				 // the SQL, so only four values are bound.
				 Object[] prmP00AF20;
				 prmP00AF20 = new Object[] {
				new Object[] {"?UserGUID",GXType.Char,40,0} ,
				new Object[] {"?UserAttId",GXType.Char,60,0} ,
				new Object[] {"?UserAttIsMV",GXType.Boolean,4,0} ,
				new Object[] {"?UserAttVal",GXType.VarChar,400,0}
				};
				 // P00AF21 inserts one multi-value row keyed by user GUID, attribute id and
				 // multi-value id.
				 Object[] prmP00AF21;
				 prmP00AF21 = new Object[] {
				new Object[] {"?UserGUID",GXType.Char,40,0} ,
				new Object[] {"?UserAttId",GXType.Char,60,0} ,
				new Object[] {"?UserAttMVId",GXType.Char,60,0} ,
				new Object[] {"?UserAttMVVal",GXType.VarChar,400,0}
				};
				 // P00AF22 returns a row only when the given GUID belongs to a user whose device
				 // flag is set.
				 Object[] prmP00AF22;
				 prmP00AF22 = new Object[] {
				new Object[] {"?AV62Session__User__Guid",GXType.Char,40,0}
				};
				 // P00AF23 finds roles in one repository by external id.
				 Object[] prmP00AF23;
				 prmP00AF23 = new Object[] {
				new Object[] {"?AV22CacheRepository__Id",GXType.Int32,9,0} ,
				new Object[] {"?AV161RoleExtId",GXType.VarChar,100,60}
				};
				 // P00AF24 reads and locks the role memberships of one user in one repository.
				 Object[] prmP00AF24;
				 prmP00AF24 = new Object[] {
				new Object[] {"?AV69User__Guid",GXType.Char,40,0} ,
				new Object[] {"?AV22CacheRepository__Id",GXType.Int32,9,0}
				};
				 // P00AF25 deletes a single membership, identified by user GUID, repository id and
				 // role id.
				 Object[] prmP00AF25;
				 prmP00AF25 = new Object[] {
				new Object[] {"?UserGUID",GXType.Char,40,0} ,
				new Object[] {"?RepId",GXType.Int32,9,0} ,
				new Object[] {"?UserMemRoleRoleId",GXType.Int64,12,0}
				};
				 // P00AF26 sets the main role id of the user's repository entry to 0 for one user
				 // and repository.
				 Object[] prmP00AF26;
				 prmP00AF26 = new Object[] {
				new Object[] {"?AV69User__Guid",GXType.Char,40,0} ,
				new Object[] {"?AV22CacheRepository__Id",GXType.Int32,9,0}
				};
				// The order of this array fixes every cursor number, so inserting or removing an
				// entry shifts all later numbers and must be matched in getCursors, getResults and
				// setParameters. Row-returning definitions take the longer constructor, while
				// UPDATE, DELETE and INSERT definitions pass only name, SQL, error mask and
				// parameters.
				def = new CursorDef[] {
					new CursorDef("P00AF2", "SELECT \"APPID\", \"REPID\", \"APPCLIREVOKED\", \"APPCLIACCESSUNIQUEBYUSER\" FROM \"APPLICATION\" WHERE \"REPID\" = ? and \"APPID\" = ? ORDER BY \"REPID\", \"APPID\" ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AF2,1, 2 ,false,true )
					,new CursorDef("P00AF3", "SELECT \"USERGUID\", \"USERNAME\", \"USERNAMESPACE\", \"USERAUTTYPENAME\" FROM \"USER\" WHERE \"USERGUID\" = ? ORDER BY \"USERGUID\" ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AF3,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00AF4", "SELECT \"USERNAME\", \"USERISDEVICE\", \"USERISDLT\", \"USEREXTID\", \"USERAUTTYPENAME\", \"USERNAMESPACE\", \"USERGUID\" FROM \"USER\" WHERE (\"USERNAMESPACE\" = ? and \"USERAUTTYPENAME\" = ? and \"USEREXTID\" = ?) AND (Not \"USERISDLT\" = 1) AND (Not \"USERISDEVICE\" = 1) AND (Not (\"USERNAME\" = '')) ORDER BY \"USERNAMESPACE\", \"USERAUTTYPENAME\", \"USEREXTID\", \"USERISDLT\" ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AF4,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00AF5", "SELECT \"USERNAME\", \"USERISDEVICE\", \"USERISDLT\", \"USEREXTID\", \"USERAUTTYPENAME\", \"USERNAMESPACE\", \"USERGUID\" FROM \"USER\" WHERE (\"USERNAMESPACE\" = ? and \"USERAUTTYPENAME\" = ? and \"USEREXTID\" = ?) AND (Not \"USERISDLT\" = 1) AND (Not \"USERISDEVICE\" = 1) AND (Not (\"USERNAME\" = '')) ORDER BY \"USERNAMESPACE\", \"USERAUTTYPENAME\", \"USEREXTID\", \"USERISDLT\" ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AF5,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00AF6", "SELECT \"USERNAME\", \"USERISDEVICE\", \"USERISDLT\", \"USEREMAIL\", \"USERAUTTYPENAME\", \"USERNAMESPACE\", \"USERGUID\" FROM \"USER\" WHERE (\"USERNAMESPACE\" = ? and \"USERAUTTYPENAME\" = ? and \"USEREMAIL\" = ?) AND (Not \"USERISDLT\" = 1) AND (Not \"USERISDEVICE\" = 1) AND (Not (\"USERNAME\" = '')) ORDER BY \"USERNAMESPACE\", \"USERAUTTYPENAME\", \"USEREMAIL\", \"USERISDLT\" ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AF6,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00AF7", "SELECT \"USERNAME\", \"USERISDEVICE\", \"USERISDLT\", \"USEREMAIL\", \"USERAUTTYPENAME\", \"USERNAMESPACE\", \"USERGUID\" FROM \"USER\" WHERE (\"USERNAMESPACE\" = ? and \"USERAUTTYPENAME\" = ? and \"USEREMAIL\" = ?) AND (Not \"USERISDLT\" = 1) AND (Not \"USERISDEVICE\" = 1) AND (Not (\"USERNAME\" = '')) ORDER BY \"USERNAMESPACE\", \"USERAUTTYPENAME\", \"USEREMAIL\", \"USERISDLT\" ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AF7,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00AF8", "SELECT \"USERISDEVICE\", \"USERISDLT\", \"USERNAME\", \"USERAUTTYPENAME\", \"USERNAMESPACE\", \"USERGUID\" FROM \"USER\" WHERE (\"USERNAMESPACE\" = ? and \"USERAUTTYPENAME\" = ? and \"USERNAME\" = ?) AND (Not \"USERISDLT\" = 1) AND (Not \"USERISDEVICE\" = 1) AND (Not (\"USERNAME\" = '')) ORDER BY \"USERNAMESPACE\", \"USERAUTTYPENAME\", \"USERNAME\", \"USERISDLT\" ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AF8,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00AF9", "SELECT \"USERNAME\", \"USERISDEVICE\", \"USERISDLT\", \"USEREXTID\", \"USERAUTTYPENAME\", \"USERNAMESPACE\", \"USERGUID\" FROM \"USER\" WHERE (\"USERNAMESPACE\" = ? and \"USERAUTTYPENAME\" = ? and \"USEREXTID\" = ?) AND (Not \"USERISDLT\" = 1) AND (Not \"USERISDEVICE\" = 1) AND (Not (\"USERNAME\" = '')) ORDER BY \"USERNAMESPACE\", \"USERAUTTYPENAME\", \"USEREXTID\", \"USERISDLT\" ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AF9,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00AF10", "SELECT \"USERNAME\", \"USERISDEVICE\", \"USERISDLT\", \"USEREXTID\", \"USERAUTTYPENAME\", \"USERNAMESPACE\", \"USERGUID\" FROM \"USER\" WHERE (\"USERNAMESPACE\" = ? and \"USERAUTTYPENAME\" = ? and \"USEREXTID\" = ?) AND (Not \"USERISDLT\" = 1) AND (Not \"USERISDEVICE\" = 1) AND (Not (\"USERNAME\" = '')) ORDER BY \"USERNAMESPACE\", \"USERAUTTYPENAME\", \"USEREXTID\", \"USERISDLT\" ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AF10,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00AF11", "SELECT \"USERNAME\", \"USERISDEVICE\", \"USERISDLT\", \"USEREMAIL\", \"USERAUTTYPENAME\", \"USERNAMESPACE\", \"USERGUID\" FROM \"USER\" WHERE (\"USERNAMESPACE\" = ? and \"USERAUTTYPENAME\" = ? and \"USEREMAIL\" = ?) AND (Not \"USERISDLT\" = 1) AND (Not \"USERISDEVICE\" = 1) AND (Not (\"USERNAME\" = '')) ORDER BY \"USERNAMESPACE\", \"USERAUTTYPENAME\", \"USEREMAIL\", \"USERISDLT\" ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AF11,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00AF12", "SELECT \"USERNAME\", \"USERISDEVICE\", \"USERISDLT\", \"USEREMAIL\", \"USERAUTTYPENAME\", \"USERNAMESPACE\", \"USERGUID\" FROM \"USER\" WHERE (\"USERNAMESPACE\" = ? and \"USERAUTTYPENAME\" = ? and \"USEREMAIL\" = ?) AND (Not \"USERISDLT\" = 1) AND (Not \"USERISDEVICE\" = 1) AND (Not (\"USERNAME\" = '')) ORDER BY \"USERNAMESPACE\", \"USERAUTTYPENAME\", \"USEREMAIL\", \"USERISDLT\" ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AF12,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00AF13", "SELECT \"USERISDEVICE\", \"USERISDLT\", \"USERNAME\", \"USERAUTTYPENAME\", \"USERNAMESPACE\", \"USERGUID\" FROM \"USER\" WHERE (\"USERNAMESPACE\" = ? and \"USERAUTTYPENAME\" = ? and \"USERNAME\" = ?) AND (Not \"USERISDLT\" = 1) AND (Not \"USERISDEVICE\" = 1) AND (Not (\"USERNAME\" = '')) ORDER BY \"USERNAMESPACE\", \"USERAUTTYPENAME\", \"USERNAME\", \"USERISDLT\" ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AF13,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00AF14", "SELECT \"USERGUID\", \"USERISBLK\", \"USERBLKLASTDATE\", \"USERDATELASTAUTH\", \"USEREMAIL\", \"USEREXTID\", \"USERFIRSTNAME\", \"USERLASTNAME\", \"USERBIRTHDAY\", \"USERGENDER\", \"USERURLIMAGE\", \"USERURLPROF\", \"USERPOSTCODE\", \"COUNTRYID\", \"USERLNG\", \"USERTIMEZONE\", \"USERPHONE\", \"USERADDRESS\", \"USERADDRESS2\", \"USERCITY\", \"USERSTATE\", \"USERDATAREQCOMPLETE\", \"USERDATAREQCOMPLETEKEY\", \"USERISDLT\", \"USERISACT\", \"USERISDEVICE\", \"USERNOTCHGPWD\", \"USERCHGPWDNEXLOG\", \"USERPWDNEVEXP\", \"USERDATELASTCHGPWD\", \"USERUPDUSER\", \"USERUPDDATE\", \"USERNAME\", \"USERAUTTYPENAME\", \"USERNAMESPACE\" FROM \"USER\" WHERE \"USERGUID\" = ? ORDER BY \"USERGUID\"  FOR UPDATE OF \"USERISBLK\", \"USEREMAIL\", \"USEREXTID\", \"USERFIRSTNAME\", \"USERLASTNAME\", \"USERBIRTHDAY\", \"USERGENDER\", \"USERURLIMAGE\", \"USERURLPROF\", \"USERPOSTCODE\", \"COUNTRYID\", \"USERLNG\", \"USERTIMEZONE\", \"USERPHONE\", \"USERADDRESS\", \"USERADDRESS2\", \"USERCITY\", \"USERSTATE\", \"USERDATAREQCOMPLETE\", \"USERDATAREQCOMPLETEKEY\", \"USERISDLT\", \"USERISACT\", \"USERISDEVICE\", \"USERNOTCHGPWD\", \"USERCHGPWDNEXLOG\", \"USERPWDNEVEXP\", \"USERDATELASTCHGPWD\", \"USERUPDUSER\", \"USERUPDDATE\", \"USERNAME\", \"USERAUTTYPENAME\"",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AF14,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00AF15", "UPDATE \"USER\" SET \"USERISBLK\"=?, \"USEREMAIL\"=?, \"USEREXTID\"=?, \"USERFIRSTNAME\"=?, \"USERLASTNAME\"=?, \"USERBIRTHDAY\"=?, \"USERGENDER\"=?, \"USERURLIMAGE\"=?, \"USERURLPROF\"=?, \"USERPOSTCODE\"=?, \"COUNTRYID\"=?, \"USERLNG\"=?, \"USERTIMEZONE\"=?, \"USERPHONE\"=?, \"USERADDRESS\"=?, \"USERADDRESS2\"=?, \"USERCITY\"=?, \"USERSTATE\"=?, \"USERDATAREQCOMPLETE\"=?, \"USERDATAREQCOMPLETEKEY\"=?, \"USERISDLT\"=?, \"USERISACT\"=?, \"USERISDEVICE\"=?, \"USERNOTCHGPWD\"=?, \"USERCHGPWDNEXLOG\"=?, \"USERPWDNEVEXP\"=?, \"USERDATELASTCHGPWD\"=?, \"USERUPDUSER\"=?, \"USERUPDDATE\"=?, \"USERNAME\"=?, \"USERAUTTYPENAME\"=?  WHERE \"USERGUID\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmUpdateOneRowP00AF15)
					,new CursorDef("P00AF16", "UPDATE \"USER\" SET \"USERISBLK\"=?, \"USEREMAIL\"=?, \"USEREXTID\"=?, \"USERFIRSTNAME\"=?, \"USERLASTNAME\"=?, \"USERBIRTHDAY\"=?, \"USERGENDER\"=?, \"USERURLIMAGE\"=?, \"USERURLPROF\"=?, \"USERPOSTCODE\"=?, \"COUNTRYID\"=?, \"USERLNG\"=?, \"USERTIMEZONE\"=?, \"USERPHONE\"=?, \"USERADDRESS\"=?, \"USERADDRESS2\"=?, \"USERCITY\"=?, \"USERSTATE\"=?, \"USERDATAREQCOMPLETE\"=?, \"USERDATAREQCOMPLETEKEY\"=?, \"USERISDLT\"=?, \"USERISACT\"=?, \"USERISDEVICE\"=?, \"USERNOTCHGPWD\"=?, \"USERCHGPWDNEXLOG\"=?, \"USERPWDNEVEXP\"=?, \"USERDATELASTCHGPWD\"=?, \"USERUPDUSER\"=?, \"USERUPDDATE\"=?, \"USERNAME\"=?, \"USERAUTTYPENAME\"=?  WHERE \"USERGUID\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00AF16)
					,new CursorDef("P00AF17", "SELECT \"USERATTID\", \"USERGUID\", \"USERATTISMV\", \"USERATTVAL\" FROM \"USERATT\" WHERE (\"USERGUID\" = ?) AND (\"USERATTID\" = TRIM(?)) ORDER BY \"USERGUID\"  FOR UPDATE OF \"USERATTISMV\", \"USERATTVAL\"",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AF17,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00AF18", "DELETE FROM \"USERATTMULTIVALUE\"  WHERE \"USERGUID\" = ? and \"USERATTID\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00AF18)
					,new CursorDef("P00AF19", "UPDATE \"USERATT\" SET \"USERATTISMV\"=?, \"USERATTVAL\"=?  WHERE \"USERGUID\" = ? AND \"USERATTID\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00AF19)
					,new CursorDef("P00AF20", "INSERT INTO \"USERATT\"(\"USERGUID\", \"USERATTID\", \"USERATTISMV\", \"USERATTVAL\", \"USERATTTOKEN\") VALUES(?, ?, ?, ?, '')", GxErrorMask.GX_NOMASK,prmP00AF20)
					,new CursorDef("P00AF21", "INSERT INTO \"USERATTMULTIVALUE\"(\"USERGUID\", \"USERATTID\", \"USERATTMVID\", \"USERATTMVVAL\") VALUES(?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00AF21)
					,new CursorDef("P00AF22", "SELECT \"USERISDEVICE\", \"USERGUID\" FROM \"USER\" WHERE (\"USERGUID\" = ?) AND (\"USERISDEVICE\" = 1) ORDER BY \"USERGUID\" ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AF22,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00AF23", "SELECT \"ROLEEXTID\", \"REPID\", \"ROLEID\" FROM \"ROLE\" WHERE \"REPID\" = ? and \"ROLEEXTID\" = ? ORDER BY \"REPID\", \"ROLEEXTID\" ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AF23,100, 1 ,true,false )
					,new CursorDef("P00AF24", "SELECT \"USERGUID\", \"REPID\", \"USERMEMROLEROLEID\" FROM \"USERMEMROLE\" WHERE \"USERGUID\" = ? and \"REPID\" = ? ORDER BY \"USERGUID\", \"REPID\"  FOR UPDATE OF \"USERMEMROLEROLEID\"",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AF24,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00AF25", "DELETE FROM \"USERMEMROLE\"  WHERE \"USERGUID\" = ? AND \"REPID\" = ? AND \"USERMEMROLEROLEID\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00AF25)
					,new CursorDef("P00AF26", "UPDATE \"USERREPOSITORY\" SET \"USERREPMAINROLEID\"=0  WHERE \"USERGUID\" = ? and \"REPID\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00AF26)
				};
			}
		}

		/// <summary>
		/// Copies the current row of the given cursor into buf, writing element 0 of the typed
		/// array in each slot. A nullable column fills two slots, its value and then the wasNull
		/// result for the same column, so later slot numbers shift by one for each null flag before
		/// them.
		/// </summary>
		public void getResults( int cursor ,
                                     IFieldGetter rslt ,
                                     Object[] buf )
		{
			// There is no default branch: any cursor number without a case, including every
			// non-query slot, leaves buf untouched.
			switch ( cursor )
			{
					// P00AF2: APPID as long in slot 0, REPID as int in slot 1, APPCLIREVOKED as a
					// date-time in slot 2 with its null flag in slot 3, and the last column as
					// bool in slot 4.
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((bool[]) buf[4])[0] = rslt.getBool(4);
						break;
					// P00AF3: USERNAME is variable length and read with getVarchar, while the
					// fixed-width columns pass their declared width, 40 for the GUID and 60 for
					// namespace and type name.
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((string[]) buf[2])[0] = rslt.getString(3, 60);
						((string[]) buf[3])[0] = rslt.getString(4, 60);
						break;
					// P00AF4: seven columns fill eight slots because USEREXTID (column 4) may be
					// null; its value goes to slot 4's predecessor, slot 3, and its flag to slot
					// 4, so namespace, type name and GUID land in slots 5, 6 and 7.
					case 2 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((bool[]) buf[1])[0] = rslt.getBool(2);
						((bool[]) buf[2])[0] = rslt.getBool(3);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						((string[]) buf[5])[0] = rslt.getString(5, 60);
						((string[]) buf[6])[0] = rslt.getString(6, 60);
						((string[]) buf[7])[0] = rslt.getString(7, 40);
						break;
					// P00AF5 uses the layout of case 2, because its SELECT list is identical.
					case 3 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((bool[]) buf[1])[0] = rslt.getBool(2);
						((bool[]) buf[2])[0] = rslt.getBool(3);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						((string[]) buf[5])[0] = rslt.getString(5, 60);
						((string[]) buf[6])[0] = rslt.getString(6, 60);
						((string[]) buf[7])[0] = rslt.getString(7, 40);
						break;
					// P00AF6: USEREMAIL (column 4) has no null flag here, so the seven columns
					// fill slots 0 to 6 and the GUID ends in slot 6 rather than 7.
					case 4 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((bool[]) buf[1])[0] = rslt.getBool(2);
						((bool[]) buf[2])[0] = rslt.getBool(3);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						((string[]) buf[4])[0] = rslt.getString(5, 60);
						((string[]) buf[5])[0] = rslt.getString(6, 60);
						((string[]) buf[6])[0] = rslt.getString(7, 40);
						break;
					// P00AF7 repeats the email layout of case 4.
					case 5 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((bool[]) buf[1])[0] = rslt.getBool(2);
						((bool[]) buf[2])[0] = rslt.getBool(3);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						((string[]) buf[4])[0] = rslt.getString(5, 60);
						((string[]) buf[5])[0] = rslt.getString(6, 60);
						((string[]) buf[6])[0] = rslt.getString(7, 40);
						break;
					// P00AF8: the two flags come first, then the name as varchar in slot 2,
					// namespace and type name in slots 3 and 4, and the GUID in slot 5.
					case 6 :
						((bool[]) buf[0])[0] = rslt.getBool(1);
						((bool[]) buf[1])[0] = rslt.getBool(2);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((string[]) buf[3])[0] = rslt.getString(4, 60);
						((string[]) buf[4])[0] = rslt.getString(5, 60);
						((string[]) buf[5])[0] = rslt.getString(6, 40);
						break;
					// P00AF9 uses the external-id layout of case 2, with the null flag for column
					// 4 in slot 4.
					case 7 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((bool[]) buf[1])[0] = rslt.getBool(2);
						((bool[]) buf[2])[0] = rslt.getBool(3);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						((string[]) buf[5])[0] = rslt.getString(5, 60);
						((string[]) buf[6])[0] = rslt.getString(6, 60);
						((string[]) buf[7])[0] = rslt.getString(7, 40);
						break;
					// P00AF10 uses the external-id layout of case 2.
					case 8 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((bool[]) buf[1])[0] = rslt.getBool(2);
						((bool[]) buf[2])[0] = rslt.getBool(3);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						((string[]) buf[5])[0] = rslt.getString(5, 60);
						((string[]) buf[6])[0] = rslt.getString(6, 60);
						((string[]) buf[7])[0] = rslt.getString(7, 40);
						break;
					// P00AF11 uses the email layout of case 4, seven slots without a null flag.
					case 9 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((bool[]) buf[1])[0] = rslt.getBool(2);
						((bool[]) buf[2])[0] = rslt.getBool(3);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						((string[]) buf[4])[0] = rslt.getString(5, 60);
						((string[]) buf[5])[0] = rslt.getString(6, 60);
						((string[]) buf[6])[0] = rslt.getString(7, 40);
						break;
					// P00AF12 uses the email layout of case 4.
					case 10 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((bool[]) buf[1])[0] = rslt.getBool(2);
						((bool[]) buf[2])[0] = rslt.getBool(3);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						((string[]) buf[4])[0] = rslt.getString(5, 60);
						((string[]) buf[5])[0] = rslt.getString(6, 60);
						((string[]) buf[6])[0] = rslt.getString(7, 40);
						break;
					// P00AF13 uses the name-first layout of case 6.
					case 11 :
						((bool[]) buf[0])[0] = rslt.getBool(1);
						((bool[]) buf[1])[0] = rslt.getBool(2);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((string[]) buf[3])[0] = rslt.getString(4, 60);
						((string[]) buf[4])[0] = rslt.getString(5, 60);
						((string[]) buf[5])[0] = rslt.getString(6, 40);
						break;
					// P00AF14: 35 columns fill 56 slots, because 21 of them are followed by a null
					// flag. The birthday in column 9 is read with getGXDate while columns 3, 4, 30
					// and 32 use getGXDateTime, and the boolean columns 22 and 24 to 29 carry no
					// null flag.
					case 12 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((bool[]) buf[1])[0] = rslt.getBool(2);
						((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((string[]) buf[6])[0] = rslt.getVarchar(5);
						((string[]) buf[7])[0] = rslt.getVarchar(6);
						((bool[]) buf[8])[0] = rslt.wasNull(6);
						((string[]) buf[9])[0] = rslt.getString(7, 60);
						((bool[]) buf[10])[0] = rslt.wasNull(7);
						((string[]) buf[11])[0] = rslt.getString(8, 60);
						((bool[]) buf[12])[0] = rslt.wasNull(8);
						((DateTime[]) buf[13])[0] = rslt.getGXDate(9);
						((bool[]) buf[14])[0] = rslt.wasNull(9);
						((string[]) buf[15])[0] = rslt.getString(10, 1);
						((string[]) buf[16])[0] = rslt.getVarchar(11);
						((bool[]) buf[17])[0] = rslt.wasNull(11);
						((string[]) buf[18])[0] = rslt.getVarchar(12);
						((bool[]) buf[19])[0] = rslt.wasNull(12);
						((string[]) buf[20])[0] = rslt.getString(13, 60);
						((bool[]) buf[21])[0] = rslt.wasNull(13);
						((string[]) buf[22])[0] = rslt.getString(14, 9);
						((bool[]) buf[23])[0] = rslt.wasNull(14);
						((string[]) buf[24])[0] = rslt.getString(15, 3);
						((bool[]) buf[25])[0] = rslt.wasNull(15);
						((string[]) buf[26])[0] = rslt.getString(16, 60);
						((bool[]) buf[27])[0] = rslt.wasNull(16);
						((string[]) buf[28])[0] = rslt.getString(17, 254);
						((bool[]) buf[29])[0] = rslt.wasNull(17);
						((string[]) buf[30])[0] = rslt.getString(18, 254);
						((bool[]) buf[31])[0] = rslt.wasNull(18);
						((string[]) buf[32])[0] = rslt.getString(19, 254);
						((bool[]) buf[33])[0] = rslt.wasNull(19);
						((string[]) buf[34])[0] = rslt.getString(20, 254);
						((bool[]) buf[35])[0] = rslt.wasNull(20);
						((string[]) buf[36])[0] = rslt.getString(21, 254);
						((bool[]) buf[37])[0] = rslt.wasNull(21);
						((bool[]) buf[38])[0] = rslt.getBool(22);
						((string[]) buf[39])[0] = rslt.getString(23, 254);
						((bool[]) buf[40])[0] = rslt.wasNull(23);
						((bool[]) buf[41])[0] = rslt.getBool(24);
						((bool[]) buf[42])[0] = rslt.getBool(25);
						((bool[]) buf[43])[0] = rslt.getBool(26);
						((bool[]) buf[44])[0] = rslt.getBool(27);
						((bool[]) buf[45])[0] = rslt.getBool(28);
						((bool[]) buf[46])[0] = rslt.getBool(29);
						((DateTime[]) buf[47])[0] = rslt.getGXDateTime(30);
						((bool[]) buf[48])[0] = rslt.wasNull(30);
						((string[]) buf[49])[0] = rslt.getVarchar(31);
						((bool[]) buf[50])[0] = rslt.wasNull(31);
						((DateTime[]) buf[51])[0] = rslt.getGXDateTime(32);
						((bool[]) buf[52])[0] = rslt.wasNull(32);
						((string[]) buf[53])[0] = rslt.getVarchar(33);
						((string[]) buf[54])[0] = rslt.getString(34, 60);
						((string[]) buf[55])[0] = rslt.getString(35, 60);
						break;
					// P00AF17: the attribute id in slot 0, the user GUID in slot 1, the
					// multi-value flag in slot 2, and the value in slot 3 with its null flag in
					// slot 4.
					case 15 :
						((string[]) buf[0])[0] = rslt.getString(1, 60);
						((string[]) buf[1])[0] = rslt.getString(2, 40);
						((bool[]) buf[2])[0] = rslt.getBool(3);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						break;
					// P00AF22: the device flag in slot 0 and the GUID in slot 1; reaching this
					// case at all means a device user with that GUID exists.
					case 20 :
						((bool[]) buf[0])[0] = rslt.getBool(1);
						((string[]) buf[1])[0] = rslt.getString(2, 40);
						break;
					// P00AF23: the external id with a null flag in slots 0 and 1, the repository
					// id as int in slot 2 and the role id as long in slot 3.
					case 21 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((int[]) buf[2])[0] = rslt.getInt(2);
						((long[]) buf[3])[0] = rslt.getLong(3);
						break;
					// P00AF24: GUID in slot 0, repository id as int in slot 1 and role id as long
					// in slot 2, with no null flags.
					case 22 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						break;
			}
		}

		/// <summary>
		/// Binds parms to the placeholders of the given cursor, numbering parameters from 1. Each
		/// cast unboxes or converts parms directly, so a slot holding another type, for example a
		/// long where int is expected, throws InvalidCastException, and a short array throws
		/// IndexOutOfRangeException.
		/// </summary>
		public void setParameters( int cursor ,
                                        IFieldSetter stmt ,
                                        Object[] parms )
		{
			// A cursor number without a case binds nothing; every statement in def that has
			// placeholders has a case here.
			switch ( cursor )
			{
					// P00AF2: repository id must arrive boxed as int and application id as long,
					// matching the Int32 and Int64 parameter declarations.
					case 0 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						break;
					// P00AF3 takes the user GUID as its only parameter.
					case 1 :
						stmt.SetParameter(1, (string)parms[0]);
						break;
					// Cases 2 to 11 bind namespace, authentication type name and the lookup value
					// (external id, email or name) as three strings in placeholder order.
					case 2 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						break;
					case 3 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						break;
					case 4 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						break;
					case 5 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						break;
					case 6 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						break;
					case 7 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						break;
					case 8 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						break;
					case 9 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						break;
					case 10 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						break;
					case 11 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						break;
					// P00AF14 binds only the GUID whose row is read and locked.
					case 12 :
						stmt.SetParameter(1, (string)parms[0]);
						break;
					// P00AF15 reads 51 parms for 32 placeholders: each of the 19 nullable columns
					// takes a null flag followed by its value, and the others take one slot. For
					// example, placeholder 3 uses parms[2] and parms[3], placeholder 4 uses
					// parms[4] and parms[5], and placeholder 7 uses parms[10] alone.
					case 13 :
						stmt.SetParameter(1, (bool)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						// When the flag is true the value slot is skipped and SQL NULL is bound,
						// typed NVarChar to match the VarChar declaration of USEREXTID.
						if ( (bool)parms[2] )
						{
							stmt.setNull( 3 , SqlDbType.NVarChar );
						}
						else
						{
							stmt.SetParameter(3, (string)parms[3]);
						}
						// Char columns such as first name are nulled with NChar, keeping setNull's
						// type in line with the GXType in the parameter list.
						if ( (bool)parms[4] )
						{
							stmt.setNull( 4 , SqlDbType.NChar );
						}
						else
						{
							stmt.SetParameter(4, (string)parms[5]);
						}
						if ( (bool)parms[6] )
						{
							stmt.setNull( 5 , SqlDbType.NChar );
						}
						else
						{
							stmt.SetParameter(5, (string)parms[7]);
						}
						// The birthday is declared as GXType.Date and bound with SetParameter,
						// whereas the DateTime columns at placeholders 27 and 29 go through
						// SetParameterDatetime.
						if ( (bool)parms[8] )
						{
							stmt.setNull( 6 , SqlDbType.DateTime );
						}
						else
						{
							stmt.SetParameter(6, (DateTime)parms[9]);
						}
						// Gender has no null flag, so parms[10] must always hold a string.
						stmt.SetParameter(7, (string)parms[10]);
						if ( (bool)parms[11] )
						{
							stmt.setNull( 8 , SqlDbType.NVarChar );
						}
						else
						{
							stmt.SetParameter(8, (string)parms[12]);
						}
						if ( (bool)parms[13] )
						{
							stmt.setNull( 9 , SqlDbType.NVarChar );
						}
						else
						{
							stmt.SetParameter(9, (string)parms[14]);
						}
						if ( (bool)parms[15] )
						{
							stmt.setNull( 10 , SqlDbType.NChar );
						}
						else
						{
							stmt.SetParameter(10, (string)parms[16]);
						}
						if ( (bool)parms[17] )
						{
							stmt.setNull( 11 , SqlDbType.NChar );
						}
						else
						{
							stmt.SetParameter(11, (string)parms[18]);
						}
						if ( (bool)parms[19] )
						{
							stmt.setNull( 12 , SqlDbType.NChar );
						}
						else
						{
							stmt.SetParameter(12, (string)parms[20]);
						}
						if ( (bool)parms[21] )
						{
							stmt.setNull( 13 , SqlDbType.NChar );
						}
						else
						{
							stmt.SetParameter(13, (string)parms[22]);
						}
						if ( (bool)parms[23] )
						{
							stmt.setNull( 14 , SqlDbType.NChar );
						}
						else
						{
							stmt.SetParameter(14, (string)parms[24]);
						}
						if ( (bool)parms[25] )
						{
							stmt.setNull( 15 , SqlDbType.NChar );
						}
						else
						{
							stmt.SetParameter(15, (string)parms[26]);
						}
						if ( (bool)parms[27] )
						{
							stmt.setNull( 16 , SqlDbType.NChar );
						}
						else
						{
							stmt.SetParameter(16, (string)parms[28]);
						}
						if ( (bool)parms[29] )
						{
							stmt.setNull( 17 , SqlDbType.NChar );
						}
						else
						{
							stmt.SetParameter(17, (string)parms[30]);
						}
						if ( (bool)parms[31] )
						{
							stmt.setNull( 18 , SqlDbType.NChar );
						}
						else
						{
							stmt.SetParameter(18, (string)parms[32]);
						}
						// The flag of the data-required-complete column is bound without a null
						// check, then the key column after it takes its flag from parms[34].
						stmt.SetParameter(19, (bool)parms[33]);
						if ( (bool)parms[34] )
						{
							stmt.setNull( 20 , SqlDbType.NChar );
						}
						else
						{
							stmt.SetParameter(20, (string)parms[35]);
						}
						// Placeholders 21 to 26 are the six boolean flags from deleted through
						// password-never-expires, each bound without a null flag from parms[36] to
						// parms[41].
						stmt.SetParameter(21, (bool)parms[36]);
						stmt.SetParameter(22, (bool)parms[37]);
						stmt.SetParameter(23, (bool)parms[38]);
						stmt.SetParameter(24, (bool)parms[39]);
						stmt.SetParameter(25, (bool)parms[40]);
						stmt.SetParameter(26, (bool)parms[41]);
						// Date of last password change: flag parms[42], value parms[43].
						if ( (bool)parms[42] )
						{
							stmt.setNull( 27 , SqlDbType.DateTime );
						}
						else
						{
							stmt.SetParameterDatetime(27, (DateTime)parms[43]);
						}
						if ( (bool)parms[44] )
						{
							stmt.setNull( 28 , SqlDbType.NVarChar );
						}
						else
						{
							stmt.SetParameter(28, (string)parms[45]);
						}
						if ( (bool)parms[46] )
						{
							stmt.setNull( 29 , SqlDbType.DateTime );
						}
						else
						{
							stmt.SetParameterDatetime(29, (DateTime)parms[47]);
						}
						// The last three are never null: user name, authentication type name, and
						// in placeholder 32 the GUID used by the WHERE clause, taken from
						// parms[50].
						stmt.SetParameter(30, (string)parms[48]);
						stmt.SetParameter(31, (string)parms[49]);
						stmt.SetParameter(32, (string)parms[50]);
						break;
					// P00AF16 has the same 51-slot layout as case 13, so parms built for one
					// statement bind correctly to the other.
					case 14 :
						stmt.SetParameter(1, (bool)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						if ( (bool)parms[2] )
						{
							stmt.setNull( 3 , SqlDbType.NVarChar );
						}
						else
						{
							stmt.SetParameter(3, (string)parms[3]);
						}
						if ( (bool)parms[4] )
						{
							stmt.setNull( 4 , SqlDbType.NChar );
						}
						else
						{
							stmt.SetParameter(4, (string)parms[5]);
						}
						if ( (bool)parms[6] )
						{
							stmt.setNull( 5 , SqlDbType.NChar );
						}
						else
						{
							stmt.SetParameter(5, (string)parms[7]);
						}
						if ( (bool)parms[8] )
						{
							stmt.setNull( 6 , SqlDbType.DateTime );
						}
						else
						{
							stmt.SetParameter(6, (DateTime)parms[9]);
						}
						stmt.SetParameter(7, (string)parms[10]);
						if ( (bool)parms[11] )
						{
							stmt.setNull( 8 , SqlDbType.NVarChar );
						}
						else
						{
							stmt.SetParameter(8, (string)parms[12]);
						}
						if ( (bool)parms[13] )
						{
							stmt.setNull( 9 , SqlDbType.NVarChar );
						}
						else
						{
							stmt.SetParameter(9, (string)parms[14]);
						}
						if ( (bool)parms[15] )
						{
							stmt.setNull( 10 , SqlDbType.NChar );
						}
						else
						{
							stmt.SetParameter(10, (string)parms[16]);
						}
						if ( (bool)parms[17] )
						{
							stmt.setNull( 11 , SqlDbType.NChar );
						}
						else
						{
							stmt.SetParameter(11, (string)parms[18]);
						}
						if ( (bool)parms[19] )
						{
							stmt.setNull( 12 , SqlDbType.NChar );
						}
						else
						{
							stmt.SetParameter(12, (string)parms[20]);
						}
						if ( (bool)parms[21] )
						{
							stmt.setNull( 13 , SqlDbType.NChar );
						}
						else
						{
							stmt.SetParameter(13, (string)parms[22]);
						}
						if ( (bool)parms[23] )
						{
							stmt.setNull( 14 , SqlDbType.NChar );
						}
						else
						{
							stmt.SetParameter(14, (string)parms[24]);
						}
						if ( (bool)parms[25] )
						{
							stmt.setNull( 15 , SqlDbType.NChar );
						}
						else
						{
							stmt.SetParameter(15, (string)parms[26]);
						}
						if ( (bool)parms[27] )
						{
							stmt.setNull( 16 , SqlDbType.NChar );
						}
						else
						{
							stmt.SetParameter(16, (string)parms[28]);
						}
						if ( (bool)parms[29] )
						{
							stmt.setNull( 17 , SqlDbType.NChar );
						}
						else
						{
							stmt.SetParameter(17, (string)parms[30]);
						}
						if ( (bool)parms[31] )
						{
							stmt.setNull( 18 , SqlDbType.NChar );
						}
						else
						{
							stmt.SetParameter(18, (string)parms[32]);
						}
						stmt.SetParameter(19, (bool)parms[33]);
						if ( (bool)parms[34] )
						{
							stmt.setNull( 20 , SqlDbType.NChar );
						}
						else
						{
							stmt.SetParameter(20, (string)parms[35]);
						}
						stmt.SetParameter(21, (bool)parms[36]);
						stmt.SetParameter(22, (bool)parms[37]);
						stmt.SetParameter(23, (bool)parms[38]);
						stmt.SetParameter(24, (bool)parms[39]);
						stmt.SetParameter(25, (bool)parms[40]);
						stmt.SetParameter(26, (bool)parms[41]);
						if ( (bool)parms[42] )
						{
							stmt.setNull( 27 , SqlDbType.DateTime );
						}
						else
						{
							stmt.SetParameterDatetime(27, (DateTime)parms[43]);
						}
						if ( (bool)parms[44] )
						{
							stmt.setNull( 28 , SqlDbType.NVarChar );
						}
						else
						{
							stmt.SetParameter(28, (string)parms[45]);
						}
						if ( (bool)parms[46] )
						{
							stmt.setNull( 29 , SqlDbType.DateTime );
						}
						else
						{
							stmt.SetParameterDatetime(29, (DateTime)parms[47]);
						}
						stmt.SetParameter(30, (string)parms[48]);
						stmt.SetParameter(31, (string)parms[49]);
						stmt.SetParameter(32, (string)parms[50]);
						break;
					// P00AF17 binds the user GUID and the attribute id that the SQL trims.
					case 15 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						break;
					// P00AF18 binds the user GUID and attribute id whose multi-value rows are
					// deleted.
					case 16 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						break;
					// P00AF19: flag first, then the value with its null flag in parms[1] and value
					// in parms[2], then the GUID and attribute id keys in parms[3] and parms[4].
					case 17 :
						stmt.SetParameter(1, (bool)parms[0]);
						if ( (bool)parms[1] )
						{
							stmt.setNull( 2 , SqlDbType.NVarChar );
						}
						else
						{
							stmt.SetParameter(2, (string)parms[2]);
						}
						stmt.SetParameter(3, (string)parms[3]);
						stmt.SetParameter(4, (string)parms[4]);
						break;
					// P00AF20: GUID, attribute id and multi-value flag, then the value's null flag
					// in parms[3] and the value in parms[4].
					case 18 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (bool)parms[2]);
						if ( (bool)parms[3] )
						{
							stmt.setNull( 4 , SqlDbType.NVarChar );
						}
						else
						{
							stmt.SetParameter(4, (string)parms[4]);
						}
						break;
					// P00AF21: GUID, attribute id and multi-value id as strings, then the value's
					// null flag in parms[3] and value in parms[4].
					case 19 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						if ( (bool)parms[3] )
						{
							stmt.setNull( 4 , SqlDbType.NVarChar );
						}
						else
						{
							stmt.SetParameter(4, (string)parms[4]);
						}
						break;
					// P00AF22 binds the GUID being tested for the device flag.
					case 20 :
						stmt.SetParameter(1, (string)parms[0]);
						break;
					// P00AF23 binds the repository id as int before the external id, matching the
					// WHERE order.
					case 21 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						break;
					// P00AF24 binds the GUID and then the repository id as int.
					case 22 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						break;
					// P00AF25 binds GUID, repository id as int and role id as long, so the DELETE
					// removes at most the rows matching all three.
					case 23 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						stmt.SetParameter(3, (long)parms[2]);
						break;
					// P00AF26 binds the GUID and the repository id whose main role id is set to 0.
					case 24 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						break;
			}
		}

		/// <summary>
		/// Returns the fixed name of the data store these cursors are defined for; it does not
		/// depend on the cursor or any state.
		/// </summary>
		public string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
