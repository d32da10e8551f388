/*
 * Holds the SQL and the parameter and result bindings for the database steps of creating a
 * repository in the GAM data store. The steps check that a repository, an application and a role
 * exist under a given repository id, find repositories by namespace, and look up a repository
 * connection and a user. They then insert the new repository row and its property rows, and read
 * back that repository's security policies, default role, roles and role memberships. The
 * framework asks getCursors for the cursor set, then calls setParameters before each statement
 * runs and getResults once for each fetched row. The same cursor number ties all three methods
 * together.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace Jalnora.Security.API {
	/// <summary>
	/// Helper the data layer uses to run this procedure's statements; it keeps no per-instance
	/// state, only the shared cursor definitions.
	/// </summary>
	public class gamrepositorynewinternal__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so it is built once by the first call to cursorDefinitions and then reused by
		/// every instance. Its order fixes the cursor numbers that the switch statements below rely
		/// on.
		/// </summary>
		private static CursorDef[] def;

		/// <summary>
		/// Returns a new set of 13 cursor objects on each call, wrapped around the shared
		/// definitions. Entry n must use def[n], because setParameters and getResults select their
		/// case by that same index.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Must run first so that def is filled before it is indexed below.
			cursorDefinitions();
			Cursor[] cursors = new Cursor[13];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new ForEachCursor(def[1]);
			cursors[2] = new ForEachCursor(def[2]);
			cursors[3] = new ForEachCursor(def[3]);
			cursors[4] = new ForEachCursor(def[4]);
			cursors[5] = new ForEachCursor(def[5]);
			// Entries 6 and 7 are the two INSERT statements, so they get UpdateCursor instead of
			// ForEachCursor and return no rows; for the same reason getResults has no case for
			// them.
			cursors[6] = new UpdateCursor(def[6]);
			cursors[7] = new UpdateCursor(def[7]);
			cursors[8] = new ForEachCursor(def[8]);
			cursors[9] = new ForEachCursor(def[9]);
			cursors[10] = new ForEachCursor(def[10]);
			cursors[11] = new ForEachCursor(def[11]);
			cursors[12] = new ForEachCursor(def[12]);
			return cursors ;
		}

		/// <summary>
		/// Builds the parameter lists and CursorDef entries only when def is still null. Every
		/// later call returns at once and leaves the existing array untouched.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00DR2;
				// Each parameter entry gives a name, a GXType and sizes. Entries are bound by
				// position, so their order must match the ? markers in the matching SQL.
				prmP00DR2 = new Object[] {
				new Object[] {"AV38Repo_1Copyfromrepositoryi",GXType.Int32,9,0}
				} ;
				Object[] prmP00DR3;
				prmP00DR3 = new Object[] {
				new Object[] {"AV38Repo_1Copyfromrepositoryi",GXType.Int32,9,0} ,
				new Object[] {"AV38Repo_2Copyfromapplication",GXType.Int64,12,0}
				} ;
				Object[] prmP00DR4;
				prmP00DR4 = new Object[] {
				new Object[] {"AV38Repo_1Copyfromrepositoryi",GXType.Int32,9,0} ,
				new Object[] {"AV38Repo_3Administratorroleid",GXType.Int64,12,0}
				} ;
				Object[] prmP00DR5;
				prmP00DR5 = new Object[] {
				new Object[] {"AV38Repo_4Namespace",GXType.Char,60,0}
				} ;
				Object[] prmP00DR6;
				// Matches the three markers of P00DR6: repository id, connection name and
				// connection user, in that order.
				prmP00DR6 = new Object[] {
				new Object[] {"RepId",GXType.Int32,9,0} ,
				new Object[] {"AV16Connection__Name",GXType.Char,120,0} ,
				new Object[] {"AV16Connection__Username",GXType.Char,100,0}
				} ;
				Object[] prmP00DR7;
				prmP00DR7 = new Object[] {
				new Object[] {"AV38Repo_4Namespace",GXType.Char,60,0} ,
				new Object[] {"AV20DefAutTypeName",GXType.Char,60,0} ,
				new Object[] {"AV38Repo_5Administratoruserna",GXType.VarChar,100,60}
				} ;
				Object[] prmP00DR8;
				// Lists the 45 bound columns of the repository INSERT in the same order as its
				// column list and VALUES markers. The last five columns are written as literals in
				// the SQL and have no entry here.
				prmP00DR8 = new Object[] {
				new Object[] {"RepId",GXType.Int32,9,0} ,
				new Object[] {"RepVer",GXType.Char,60,0} ,
				new Object[] {"RepUpg",GXType.Char,60,0} ,
				new Object[] {"RepDefAutTypeName",GXType.Char,60,0} ,
				new Object[] {"RepUserActType",GXType.Char,1,0} ,
				new Object[] {"RepUserActTimeOut",GXType.Int16,4,0} ,
				new Object[] {"RepGenAud",GXType.Char,20,0} ,
				new Object[] {"RepUserRemMeTimeOut",GXType.Int16,4,0} ,
				new Object[] {"RepGenSesSta",GXType.Char,20,0} ,
				new Object[] {"RepUserChrMinLog",GXType.Int16,2,0} ,
				new Object[] {"RepGUID",GXType.Char,40,0} ,
				new Object[] {"RepCanRegUser",GXType.Int16,4,0} ,
				new Object[] {"RepUserRemMeType",GXType.Char,6,0} ,
				new Object[] {"RepGiveAnoSes",GXType.Int16,4,0} ,
				new Object[] {"RepCreDate",GXType.DateTime,10,5} ,
				new Object[] {"RepCreUser",GXType.VarChar,250,60} ,
				new Object[] {"RepUpdDate",GXType.DateTime,10,5} ,
				new Object[] {"RepUpdUser",GXType.VarChar,250,60} ,
				new Object[] {"RepNameSpace",GXType.Char,60,0} ,
				new Object[] {"RepUserRecPwdKeyTimeOut",GXType.Int16,4,0} ,
				new Object[] {"RepUserReqPwd",GXType.Int16,4,0} ,
				new Object[] {"RepUserReqEmail",GXType.Int16,4,0} ,
				new Object[] {"RepUserReqFirstName",GXType.Int16,4,0} ,
				new Object[] {"RepUserReqLastName",GXType.Int16,4,0} ,
				new Object[] {"RepUserReqBir",GXType.Int16,4,0} ,
				new Object[] {"RepUserReqGen",GXType.Int16,4,0} ,
				new Object[] {"RepUserReqPhone",GXType.Int16,4,0} ,
				new Object[] {"RepUserReqAddress",GXType.Int16,4,0} ,
				new Object[] {"RepUserReqCity",GXType.Int16,4,0} ,
				new Object[] {"RepUserReqState",GXType.Int16,4,0} ,
				new Object[] {"RepUserReqCountry",GXType.Int16,4,0} ,
				new Object[] {"RepUserReqPostCode",GXType.Int16,4,0} ,
				new Object[] {"RepUserReqLng",GXType.Int16,4,0} ,
				new Object[] {"RepUserReqTimeZone",GXType.Int16,4,0} ,
				new Object[] {"RepUserReqPhoto",GXType.Int16,4,0} ,
				new Object[] {"RepUserAttLogLockUser",GXType.Int16,2,0} ,
				new Object[] {"RepUserAttLogLockSession",GXType.Int16,2,0} ,
				new Object[] {"RepDsc",GXType.Char,254,0} ,
				new Object[] {"RepUserTimeToUnblock",GXType.Int16,4,0} ,
				new Object[] {"RepName",GXType.Char,60,0} ,
				new Object[] {"RepUserEmailUnique",GXType.Int16,4,0} ,
				new Object[] {"RepAllowOauthAccess",GXType.Int16,4,0} ,
				new Object[] {"RepUserIdentification",GXType.Char,6,0} ,
				new Object[] {"RepKeepSesOnlyOriIP",GXType.Int16,4,0} ,
				new Object[] {"RepUserSessionCacheTimeout",GXType.Int16,4,0}
				} ;
				Object[] prmP00DR9;
				prmP00DR9 = new Object[] {
				new Object[] {"RepId",GXType.Int32,9,0} ,
				new Object[] {"RepPropId",GXType.Char,60,0} ,
				new Object[] {"RepPropToken",GXType.Char,40,0} ,
				new Object[] {"RepPropVal",GXType.VarChar,400,0}
				} ;
				Object[] prmP00DR10;
				prmP00DR10 = new Object[] {
				new Object[] {"AV38Repo_1Copyfromrepositoryi",GXType.Int32,9,0}
				} ;
				Object[] prmP00DR11;
				prmP00DR11 = new Object[] {
				new Object[] {"AV38Repo_1Copyfromrepositoryi",GXType.Int32,9,0}
				} ;
				Object[] prmP00DR12;
				prmP00DR12 = new Object[] {
				new Object[] {"AV38Repo_1Copyfromrepositoryi",GXType.Int32,9,0}
				} ;
				Object[] prmP00DR13;
				prmP00DR13 = new Object[] {
				new Object[] {"AV38Repo_1Copyfromrepositoryi",GXType.Int32,9,0}
				} ;
				Object[] prmP00DR14;
				prmP00DR14 = new Object[] {
				new Object[] {"AV38Repo_1Copyfromrepositoryi",GXType.Int32,9,0}
				} ;
				// Element index equals cursor number. For example, element 3 (P00DR5) is cursor 3,
				// which gets case 3 in both switches. P00DR5 trims and lower-cases both sides, so
				// a namespace given as " ABC " matches a stored "abc". P00DR13 and P00DR14 skip
				// any role whose GUID equals the fixed literal.
				def= new CursorDef[] {
					new CursorDef("P00DR2", "SELECT RepId FROM gam.Repository WHERE RepId = ? ORDER BY RepId  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DR2,1, 2 ,false,true )
					,new CursorDef("P00DR3", "SELECT AppId, RepId FROM gam.Application WHERE RepId = ? and AppId = ? ORDER BY RepId, AppId  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DR3,1, 2 ,false,true )
					,new CursorDef("P00DR4", "SELECT RoleId, RepId FROM gam.Role WHERE RepId = ? and RoleId = ? ORDER BY RepId, RoleId  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DR4,1, 1 ,false,true )
					,new CursorDef("P00DR5", "SELECT RepId, RepNameSpace, RepDsc, RepCreDate, RepVer, RepUpg FROM gam.Repository WHERE RTRIM(LTRIM(LOWER(RepNameSpace))) = RTRIM(LTRIM(LOWER(CAST(? AS GRAPHIC(60))))) ORDER BY RepId  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DR5,100, 2 ,true,false )
					,new CursorDef("P00DR6", "SELECT RepId, RepConUser, RepConName, RepConKey, RepConPwd FROM gam.RepositoryConnection WHERE (RepId = ? and RepConName = ?) AND (RepConUser = ?) ORDER BY RepId, RepConName  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DR6,1, 0 ,false,true )
					,new CursorDef("P00DR7", "SELECT UserName, UserAutTypeName, UserNameSpace, UserPwdEncryption, UserGUID, UserPwd FROM gam.User WHERE UserNameSpace = ? and UserAutTypeName = ? and UserName = ? ORDER BY UserNameSpace, UserAutTypeName, UserName  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DR7,100, 0 ,true,false )
					,new CursorDef("P00DR8", "INSERT INTO gam.Repository(RepId, RepVer, RepUpg, RepDefAutTypeName, RepUserActType, RepUserActTimeOut, RepGenAud, RepUserRemMeTimeOut, RepGenSesSta, RepUserChrMinLog, RepGUID, RepCanRegUser, RepUserRemMeType, RepGiveAnoSes, RepCreDate, RepCreUser, RepUpdDate, RepUpdUser, RepNameSpace, RepUserRecPwdKeyTimeOut, RepUserReqPwd, RepUserReqEmail, RepUserReqFirstName, RepUserReqLastName, RepUserReqBir, RepUserReqGen, RepUserReqPhone, RepUserReqAddress, RepUserReqCity, RepUserReqState, RepUserReqCountry, RepUserReqPostCode, RepUserReqLng, RepUserReqTimeZone, RepUserReqPhoto, RepUserAttLogLockUser, RepUserAttLogLockSession, RepDsc, RepUserTimeToUnblock, RepName, RepUserEmailUnique, RepAllowOauthAccess, RepUserIdentification, RepKeepSesOnlyOriIP, RepUserSessionCacheTimeout, RepDefSecPolId, RepAnoUserGUID, RepDefRoleId, RepUserEmailSecAdm, RepAnoUserSDRoleId) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, 000000000, '', 000000000000, '', 000000000000)", GxErrorMask.GX_NOMASK,prmP00DR8)
					,new CursorDef("P00DR9", "INSERT INTO gam.RepositoryProp(RepId, RepPropId, RepPropToken, RepPropVal) VALUES(?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00DR9)
					,new CursorDef("P00DR10", "SELECT RepId, RepDefSecPolId FROM gam.Repository WHERE RepId = ? ORDER BY RepId  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DR10,1, 2 ,false,true )
					,new CursorDef("P00DR11", "SELECT RepId, SecPolId FROM gam.SecurityPolicy WHERE RepId = ? ORDER BY RepId, SecPolId  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DR11,100, 2 ,true,false )
					,new CursorDef("P00DR12", "SELECT RepId, RepDefRoleId FROM gam.Repository WHERE RepId = ? ORDER BY RepId  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DR12,1, 2 ,false,true )
					,new CursorDef("P00DR13", "SELECT RoleGUID, RepId, RoleId FROM gam.Role WHERE (RepId = ?) AND (RoleGUID <> 'ee6c4c2a-909b-4701-8874-3412e3f68c98') ORDER BY RepId, RoleId  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DR13,100, 1 ,true,false )
					,new CursorDef("P00DR14", "SELECT T2.RoleGUID, T1.RepId, T1.RoleMemRoleChild, T1.RoleMemRoleParent AS RoleMemRoleParent FROM (gam.RoleMemRole T1 INNER JOIN gam.Role T2 ON T2.RepId = T1.RepId AND T2.RoleId = T1.RoleMemRoleParent) WHERE (T1.RepId = ?) AND (T2.RoleGUID <> 'ee6c4c2a-909b-4701-8874-3412e3f68c98') ORDER BY T1.RepId, T1.RoleMemRoleParent, T1.RoleMemRoleChild  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00DR14,100, 1 ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row of the given cursor into caller-owned buffers. Each buf[i] is a
		/// one-element typed array, and the value goes into its slot 0. Column numbers start at 1
		/// and follow the SELECT list. Cursors 6 and 7 and any unknown number fall through and
		/// change nothing.
		/// </summary>
		public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
		{
			switch ( cursor )
			{
					// Only reads RepId, so the caller gets just the matched key, which is enough
					// to tell whether a row came back.
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						return;
			// Columns come in the SELECT order AppId then RepId, so the long comes first.
			case 1 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((int[]) buf[1])[0] = rslt.getInt(2);
				return;
			case 2 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((int[]) buf[1])[0] = rslt.getInt(2);
				return;
			// buf[3] holds the null flag of column 3 (RepDsc), read right after its value. The
			// caller can then tell a null description from a blank one.
			case 3 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((string[]) buf[1])[0] = rslt.getString(2, 60);
				((string[]) buf[2])[0] = rslt.getString(3, 254);
				((bool[]) buf[3])[0] = rslt.wasNull(3);
				((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
				((string[]) buf[5])[0] = rslt.getString(5, 60);
				((string[]) buf[6])[0] = rslt.getString(6, 60);
				return;
			// The string lengths given here (100, 120, 32, 254) set how many characters are taken
			// from the user, name, key and password columns.
			case 4 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((string[]) buf[1])[0] = rslt.getString(2, 100);
				((string[]) buf[2])[0] = rslt.getString(3, 120);
				((string[]) buf[3])[0] = rslt.getString(4, 32);
				((string[]) buf[4])[0] = rslt.getString(5, 254);
				return;
			// UserName is read with getVarchar because it is a VARCHAR column; the other text
			// columns use fixed lengths. buf[4] flags a null UserPwdEncryption.
			case 5 :
				((string[]) buf[0])[0] = rslt.getVarchar(1);
				((string[]) buf[1])[0] = rslt.getString(2, 60);
				((string[]) buf[2])[0] = rslt.getString(3, 60);
				((string[]) buf[3])[0] = rslt.getString(4, 3);
				((bool[]) buf[4])[0] = rslt.wasNull(4);
				((string[]) buf[5])[0] = rslt.getString(5, 40);
				((string[]) buf[6])[0] = rslt.getString(6, 254);
				return;
			// buf[2] reports whether RepDefSecPolId was null, separate from the int value in
			// buf[1].
			case 8 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((int[]) buf[1])[0] = rslt.getInt(2);
				((bool[]) buf[2])[0] = rslt.wasNull(2);
				return;
			case 9 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((int[]) buf[1])[0] = rslt.getInt(2);
				return;
			// Same layout as case 8, but RepDefRoleId is a long, so buf[1] must be a long[].
			case 10 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((long[]) buf[1])[0] = rslt.getLong(2);
				((bool[]) buf[2])[0] = rslt.wasNull(2);
				return;
			case 11 :
				((string[]) buf[0])[0] = rslt.getString(1, 40);
				((int[]) buf[1])[0] = rslt.getInt(2);
				((long[]) buf[2])[0] = rslt.getLong(3);
				return;
			// Columns follow P00DR14's SELECT order: parent role GUID, RepId, child role, then
			// parent role. buf[1] flags a null GUID.
			case 12 :
				((string[]) buf[0])[0] = rslt.getString(1, 40);
				((bool[]) buf[1])[0] = rslt.wasNull(1);
				((int[]) buf[2])[0] = rslt.getInt(2);
				((long[]) buf[3])[0] = rslt.getLong(3);
				((long[]) buf[4])[0] = rslt.getLong(4);
				return;
			}
		}

		/// <summary>
		/// Binds the caller's values to the ? markers of the chosen cursor. Marker numbers start at
		/// 1, while parms starts at 0, and casts must match the types the caller put in parms. An
		/// unknown cursor number binds nothing.
		/// </summary>
		public void setParameters( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (int)parms[0]);
						return;
			case 1 :
				stmt.SetParameter(1, (int)parms[0]);
				stmt.SetParameter(2, (long)parms[1]);
				return;
			case 2 :
				stmt.SetParameter(1, (int)parms[0]);
				stmt.SetParameter(2, (long)parms[1]);
				return;
			case 3 :
				stmt.SetParameter(1, (string)parms[0]);
				return;
			case 4 :
				stmt.SetParameter(1, (int)parms[0]);
				stmt.SetParameter(2, (string)parms[1]);
				stmt.SetParameter(3, (string)parms[2]);
				return;
			case 5 :
				stmt.SetParameter(1, (string)parms[0]);
				stmt.SetParameter(2, (string)parms[1]);
				stmt.SetParameter(3, (string)parms[2]);
				return;
			// parms carries one extra bool before each nullable value, so it is longer than the 45
			// markers. From marker 4 up to marker 37, marker n reads parms[n]. From marker 38
			// onward it reads parms[n + 1]; for example, marker 45 reads parms[46].
			case 6 :
				stmt.SetParameter(1, (int)parms[0]);
				stmt.SetParameter(2, (string)parms[1]);
				stmt.SetParameter(3, (string)parms[2]);
				// parms[3] is the null flag for marker 4 (RepDefAutTypeName). When it is true, SQL
				// NULL is bound and the value in parms[4] is ignored.
				if ( (bool)parms[3] )
				{
					stmt.setNull( 4 , SqlDbType.NChar );
				}
				else
				{
					stmt.SetParameter(4, (string)parms[4]);
				}
				stmt.SetParameter(5, (string)parms[5]);
				stmt.SetParameter(6, (short)parms[6]);
				stmt.SetParameter(7, (string)parms[7]);
				stmt.SetParameter(8, (short)parms[8]);
				stmt.SetParameter(9, (string)parms[9]);
				stmt.SetParameter(10, (short)parms[10]);
				stmt.SetParameter(11, (string)parms[11]);
				stmt.SetParameter(12, (bool)parms[12]);
				stmt.SetParameter(13, (string)parms[13]);
				stmt.SetParameter(14, (bool)parms[14]);
				stmt.SetParameterDatetime(15, (DateTime)parms[15]);
				stmt.SetParameter(16, (string)parms[16]);
				stmt.SetParameterDatetime(17, (DateTime)parms[17]);
				stmt.SetParameter(18, (string)parms[18]);
				stmt.SetParameter(19, (string)parms[19]);
				stmt.SetParameter(20, (short)parms[20]);
				stmt.SetParameter(21, (bool)parms[21]);
				stmt.SetParameter(22, (bool)parms[22]);
				stmt.SetParameter(23, (bool)parms[23]);
				stmt.SetParameter(24, (bool)parms[24]);
				stmt.SetParameter(25, (bool)parms[25]);
				stmt.SetParameter(26, (bool)parms[26]);
				stmt.SetParameter(27, (bool)parms[27]);
				stmt.SetParameter(28, (bool)parms[28]);
				stmt.SetParameter(29, (bool)parms[29]);
				stmt.SetParameter(30, (bool)parms[30]);
				stmt.SetParameter(31, (bool)parms[31]);
				stmt.SetParameter(32, (bool)parms[32]);
				stmt.SetParameter(33, (bool)parms[33]);
				stmt.SetParameter(34, (bool)parms[34]);
				stmt.SetParameter(35, (bool)parms[35]);
				stmt.SetParameter(36, (short)parms[36]);
				stmt.SetParameter(37, (short)parms[37]);
				// Null flag for marker 38, RepDsc. Here the flag index equals the marker number,
				// and the value sits one slot further on.
				if ( (bool)parms[38] )
				{
					stmt.setNull( 38 , SqlDbType.NChar );
				}
				else
				{
					stmt.SetParameter(38, (string)parms[39]);
				}
				// From here on, each marker reads the parms slot one above its own number because
				// of the flag at parms[38].
				stmt.SetParameter(39, (short)parms[40]);
				stmt.SetParameter(40, (string)parms[41]);
				stmt.SetParameter(41, (bool)parms[42]);
				stmt.SetParameter(42, (bool)parms[43]);
				stmt.SetParameter(43, (string)parms[44]);
				stmt.SetParameter(44, (bool)parms[45]);
				stmt.SetParameter(45, (short)parms[46]);
				return;
			// parms[3] flags RepPropVal as null and binds NVarChar NULL; otherwise parms[4]
			// supplies the value.
			case 7 :
				stmt.SetParameter(1, (int)parms[0]);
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
				return;
			case 8 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
			case 9 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
			case 10 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
			case 11 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
			case 12 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
			}
		}

		/// <summary>
		/// Names the data store that these cursors are run against.
		/// </summary>
		public string getDataStoreName( )
		{
			return "GAM" ;
		}

	}

}
