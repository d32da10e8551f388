/*
 * Declares the SQL cursors for the "GAM" data store and copies their result rows into caller
 * buffers. Most tables are handled as a pair: a SELECT ... FOR UPDATE OF walks every row in key
 * order, then an UPDATE keyed on the same columns rewrites that row's *CREUSER and *UPDUSER
 * columns. Other statements set those columns on a whole table at once, set the GAMVersion system
 * parameter, insert a system parameter row, or look up users. getResults is indexed by a cursor's
 * position in def, so only the SELECT positions have cases.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Data-store helper whose cursor table comes from cursorDefinitions and whose getResults
	/// decodes rows by cursor number.
	/// </summary>
	public class gammigra304to305__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so it is built once and then shared by every instance. Array order defines the
		/// cursor numbers that getResults switches on, so inserting or reordering entries shifts
		/// those numbers.
		/// </summary>
		static GeneXus.Data.NTier.ADO.CursorDef[] def;
		/// <summary>
		/// Returns at once when def is already set, so the parameter arrays below are built only on
		/// the first call.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Binds to the ? markers in SQL order: namespace first, then user name. SQL trims
				 // both sides and lowers the name, so the match ignores case and surrounding
				 // blanks.
				 Object[] prmP00BZ2 = new Object[] {
				new ParDef("?AV14Repo_1Namespace",GXType.Char,60,0) ,
				new ParDef("?AV14Repo_2Administratoruserna",GXType.VarChar,100,60)
				} ;
				// P00BZ3 copies each row's USERGUID into both user columns of USER in a single
				// statement, so it needs no parameters.
				Object[] prmP00BZ3 = new Object[] {
				} ;
				Object[] prmP00BZ4 = new Object[] {
				} ;
				// Order must match P00BZ5: the two SET columns first, then the three WHERE key
				// columns. The user columns allow null, matching the wasNull reads in getResults
				// case 2.
				Object[] prmP00BZ5 = new Object[] {
				new ParDef("?UserMemRoleCreUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("?UserMemRoleUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("?UserGUID",GXType.NChar,40,0) ,
				new ParDef("?RepId",GXType.Int32,9,0) ,
				new ParDef("?UserMemRoleRoleId",GXType.Int64,12,0)
				} ;
				// Like P00BZ3, P00BZ6 fills both USERREPOSITORY user columns from USERGUID without
				// parameters.
				Object[] prmP00BZ6 = new Object[] {
				} ;
				Object[] prmP00BZ7 = new Object[] {
				} ;
				// Feeds P00BZ8: two nullable user values, then the REPID and ROLEID key read by
				// P00BZ7.
				Object[] prmP00BZ8 = new Object[] {
				new ParDef("?RoleCreUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("?RoleUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("?RepId",GXType.Int32,9,0) ,
				new ParDef("?RoleId",GXType.Int64,12,0)
				} ;
				Object[] prmP00BZ9 = new Object[] {
				} ;
				// Feeds P00BZ10: two nullable user values, then the five-column key in the order
				// that P00BZ9 sorts by.
				Object[] prmP00BZ10 = new Object[] {
				new ParDef("?RoleAppPrmCreUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("?RoleAppPrmUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("?RepId",GXType.Int32,9,0) ,
				new ParDef("?RoleId",GXType.Int64,12,0) ,
				new ParDef("?AppId",GXType.Int64,12,0) ,
				new ParDef("?AppPrmGUID",GXType.NChar,40,0) ,
				new ParDef("?RoleAppPrmToken",GXType.NChar,254,0)
				} ;
				Object[] prmP00BZ11 = new Object[] {
				} ;
				// Feeds P00BZ12, keyed on REPID and SECPOLID from P00BZ11.
				Object[] prmP00BZ12 = new Object[] {
				new ParDef("?SecPolCreUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("?SecPolUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("?RepId",GXType.Int32,9,0) ,
				new ParDef("?SecPolId",GXType.Int32,9,0)
				} ;
				Object[] prmP00BZ13 = new Object[] {
				} ;
				// Feeds P00BZ14, keyed on REPID and APPID from P00BZ13.
				Object[] prmP00BZ14 = new Object[] {
				new ParDef("?AppCreUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("?AppUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("?RepId",GXType.Int32,9,0) ,
				new ParDef("?AppId",GXType.Int64,12,0)
				} ;
				Object[] prmP00BZ15 = new Object[] {
				} ;
				// Feeds P00BZ16, keyed on REPID, APPID and APPPRMGUID from P00BZ15.
				Object[] prmP00BZ16 = new Object[] {
				new ParDef("?AppPrmCreUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("?AppPrmUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("?RepId",GXType.Int32,9,0) ,
				new ParDef("?AppId",GXType.Int64,12,0) ,
				new ParDef("?AppPrmGUID",GXType.NChar,40,0)
				} ;
				// P00BZ17 to P00BZ19 have no WHERE clause, so they set the same two values on
				// every row of their table. Here the update user comes before the creator user,
				// the reverse of the per-row updates, and neither is marked nullable.
				Object[] prmP00BZ17 = new Object[] {
				new ParDef("?RepUpdUser",GXType.NVarChar,250,60) ,
				new ParDef("?RepCreUser",GXType.NVarChar,250,60)
				} ;
				Object[] prmP00BZ18 = new Object[] {
				new ParDef("?RepConUpdUser",GXType.NVarChar,250,60) ,
				new ParDef("?RepConCreUser",GXType.NVarChar,250,60)
				} ;
				Object[] prmP00BZ19 = new Object[] {
				new ParDef("?AutTypeUpdUser",GXType.NVarChar,250,60) ,
				new ParDef("?AutTypeCreUser",GXType.NVarChar,250,60)
				} ;
				// P00BZ20 has its value and key written as literals in SQL, setting GAMVersion to
				// '3.0.5', so it binds nothing.
				Object[] prmP00BZ20 = new Object[] {
				} ;
				// Feeds the P00BZ21 INSERT. Its error mask lacks GX_NOMASK, unlike every other
				// entry.
				Object[] prmP00BZ21 = new Object[] {
				new ParDef("?SysParId",GXType.NChar,30,0) ,
				new ParDef("?SysParVal",GXType.NChar,254,0)
				} ;
				// The one parameter of P00BZ22 is compared against a concatenated key string.
				Object[] prmP00BZ22 = new Object[] {
				new ParDef("?AV19UserLogin",GXType.VarChar,250,60)
				} ;
				 // Entries 0 to 20 hold P00BZ2 to P00BZ22 in turn. Each SELECT with FOR UPDATE OF
				 // is paired with the next entry, whose WHERE uses the keys that SELECT returns.
				 // For example, P00BZ4 yields USERGUID, REPID and USERMEMROLEROLEID, and P00BZ5
				 // matches on exactly those three.
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P00BZ2", "SELECT \"USERISDLT\", \"USERNAME\", \"USERAUTTYPENAME\", \"USERNAMESPACE\", \"USERGUID\" FROM \"USER\" WHERE (TRIM(\"USERNAMESPACE\") = TRIM(?)) AND (TRIM(\"USERAUTTYPENAME\") = 'local') AND (TRIM(LOWER(\"USERNAME\")) = TRIM(LOWER(?))) AND (\"USERISDLT\" = 0) ORDER BY \"USERGUID\" ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00BZ2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00BZ3", "UPDATE \"USER\" SET \"USERUPDUSER\"=\"USERGUID\", \"USERCREUSER\"=\"USERGUID\" ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00BZ3)
					,new CursorDef("P00BZ4", "SELECT \"USERMEMROLEROLEID\", \"USERMEMROLECREUSER\", \"USERMEMROLEUPDUSER\", \"USERGUID\", \"REPID\" FROM \"USERMEMROLE\" ORDER BY \"USERGUID\", \"REPID\", \"USERMEMROLEROLEID\"  FOR UPDATE OF \"USERMEMROLECREUSER\", \"USERMEMROLEUPDUSER\"", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00BZ4,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00BZ5", "UPDATE \"USERMEMROLE\" SET \"USERMEMROLECREUSER\"=?, \"USERMEMROLEUPDUSER\"=?  WHERE \"USERGUID\" = ? AND \"REPID\" = ? AND \"USERMEMROLEROLEID\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00BZ5)
					,new CursorDef("P00BZ6", "UPDATE \"USERREPOSITORY\" SET \"USERREPUPDUSER\"=\"USERGUID\", \"USERREPCREUSER\"=\"USERGUID\" ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00BZ6)
					,new CursorDef("P00BZ7", "SELECT \"ROLENAME\", \"ROLECREUSER\", \"ROLEUPDUSER\", \"REPID\", \"ROLEID\" FROM \"ROLE\" ORDER BY \"REPID\", \"ROLEID\"  FOR UPDATE OF \"ROLECREUSER\", \"ROLEUPDUSER\"", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00BZ7,1, GxCacheFrequency.TIME_TO_TIME ,true,false )
					,new CursorDef("P00BZ8", "UPDATE \"ROLE\" SET \"ROLECREUSER\"=?, \"ROLEUPDUSER\"=?  WHERE \"REPID\" = ? AND \"ROLEID\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00BZ8)
					,new CursorDef("P00BZ9", "SELECT \"ROLEAPPPRMTYPE\", \"ROLEAPPPRMCREUSER\", \"ROLEAPPPRMUPDUSER\", \"REPID\", \"ROLEID\", \"APPID\", \"APPPRMGUID\", \"ROLEAPPPRMTOKEN\" FROM \"ROLEAPPPRM\" ORDER BY \"REPID\", \"ROLEID\", \"APPID\", \"APPPRMGUID\", \"ROLEAPPPRMTOKEN\"  FOR UPDATE OF \"ROLEAPPPRMCREUSER\", \"ROLEAPPPRMUPDUSER\"", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00BZ9,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00BZ10", "UPDATE \"ROLEAPPPRM\" SET \"ROLEAPPPRMCREUSER\"=?, \"ROLEAPPPRMUPDUSER\"=?  WHERE \"REPID\" = ? AND \"ROLEID\" = ? AND \"APPID\" = ? AND \"APPPRMGUID\" = ? AND \"ROLEAPPPRMTOKEN\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00BZ10)
					,new CursorDef("P00BZ11", "SELECT \"SECPOLNAME\", \"SECPOLCREUSER\", \"SECPOLUPDUSER\", \"REPID\", \"SECPOLID\" FROM \"SECURITYPOLICY\" ORDER BY \"REPID\", \"SECPOLID\"  FOR UPDATE OF \"SECPOLCREUSER\", \"SECPOLUPDUSER\"", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00BZ11,1, GxCacheFrequency.HARDLY_EVER ,true,false )
					,new CursorDef("P00BZ12", "UPDATE \"SECURITYPOLICY\" SET \"SECPOLCREUSER\"=?, \"SECPOLUPDUSER\"=?  WHERE \"REPID\" = ? AND \"SECPOLID\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00BZ12)
					,new CursorDef("P00BZ13", "SELECT \"APPNAME\", \"APPCREUSER\", \"APPUPDUSER\", \"REPID\", \"APPID\" FROM \"APPLICATION\" ORDER BY \"REPID\", \"APPID\"  FOR UPDATE OF \"APPCREUSER\", \"APPUPDUSER\"", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00BZ13,1, GxCacheFrequency.HARDLY_EVER ,true,false )
					,new CursorDef("P00BZ14", "UPDATE \"APPLICATION\" SET \"APPCREUSER\"=?, \"APPUPDUSER\"=?  WHERE \"REPID\" = ? AND \"APPID\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00BZ14)
					,new CursorDef("P00BZ15", "SELECT \"APPPRMDSC\", \"APPPRMCREUSER\", \"APPPRMUPDUSER\", \"REPID\", \"APPID\", \"APPPRMGUID\" FROM \"APPPERMISSION\" ORDER BY \"REPID\", \"APPID\", \"APPPRMGUID\"  FOR UPDATE OF \"APPPRMCREUSER\", \"APPPRMUPDUSER\"", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00BZ15,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00BZ16", "UPDATE \"APPPERMISSION\" SET \"APPPRMCREUSER\"=?, \"APPPRMUPDUSER\"=?  WHERE \"REPID\" = ? AND \"APPID\" = ? AND \"APPPRMGUID\" = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00BZ16)
					,new CursorDef("P00BZ17", "UPDATE \"REPOSITORY\" SET \"REPUPDUSER\"=?, \"REPCREUSER\"=? ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00BZ17)
					,new CursorDef("P00BZ18", "UPDATE \"REPOSITORYCONNECTION\" SET \"REPCONUPDUSER\"=?, \"REPCONCREUSER\"=? ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00BZ18)
					,new CursorDef("P00BZ19", "UPDATE \"AUTHENTICATIONTYPE\" SET \"AUTTYPEUPDUSER\"=?, \"AUTTYPECREUSER\"=? ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00BZ19)
					,new CursorDef("P00BZ20", "UPDATE \"SYSPAR\" SET \"SYSPARVAL\"='3.0.5'  WHERE \"SYSPARID\" = 'GAMVersion'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00BZ20)
					,new CursorDef("P00BZ21", "INSERT INTO \"SYSPAR\"(\"SYSPARID\", \"SYSPARVAL\") VALUES(?, ?)", GxErrorMask.GX_MASKLOOPLOCK,prmP00BZ21)
					,new CursorDef("P00BZ22", "SELECT \"USERNAME\", \"USERAUTTYPENAME\", \"USERNAMESPACE\", \"USERGUID\", \"USERISDLT\" FROM \"USER\" WHERE TRIM(LOWER(\"USERNAMESPACE\")) || '\\' || TRIM(LOWER(\"USERAUTTYPENAME\")) || '\\' || TRIM(\"USERNAME\") = ? ORDER BY \"USERNAMESPACE\", \"USERAUTTYPENAME\", \"USERNAME\", \"USERISDLT\" ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00BZ22,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// Copies the current row of the given cursor into buf. Each element of buf is a
		/// one-element typed array owned by the caller, and rslt column numbers are 1-based in
		/// SELECT-list order. Cursor numbers with no case, the UPDATE and INSERT entries, leave buf
		/// unchanged.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// P00BZ2: USERISDLT is read as a bool, and the 60 and 40 lengths match the
				// fixed-width type name, namespace and GUID columns.
				case 0 :
					((bool[]) buf[0])[0] = rslt.getBool(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((string[]) buf[2])[0] = rslt.getString(3, 60);
					((string[]) buf[3])[0] = rslt.getString(4, 60);
					((string[]) buf[4])[0] = rslt.getString(5, 40);
					break;
				// P00BZ4: each nullable user column is followed by its wasNull flag, so five
				// columns fill seven slots.
				case 2 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getString(4, 40);
					((int[]) buf[6])[0] = rslt.getInt(5);
					break;
				// P00BZ7 on ROLE: ROLENAME is read with its null flag too, and slots 6 and 7 hold
				// the REPID and ROLEID key.
				case 5 :
					((string[]) buf[0])[0] = rslt.getString(1, 254);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((string[]) buf[4])[0] = rslt.getVarchar(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((int[]) buf[6])[0] = rslt.getInt(4);
					((long[]) buf[7])[0] = rslt.getLong(5);
					break;
				// P00BZ9: the type column is read with length 1, and the last five slots are the
				// key that P00BZ10 matches.
				case 7 :
					((string[]) buf[0])[0] = rslt.getString(1, 1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((int[]) buf[5])[0] = rslt.getInt(4);
					((long[]) buf[6])[0] = rslt.getLong(5);
					((long[]) buf[7])[0] = rslt.getLong(6);
					((string[]) buf[8])[0] = rslt.getString(7, 40);
					((string[]) buf[9])[0] = rslt.getString(8, 254);
					break;
				// P00BZ11: SECPOLID is read as int, matching the Int32 parameter of P00BZ12.
				case 9 :
					((string[]) buf[0])[0] = rslt.getString(1, 254);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((string[]) buf[4])[0] = rslt.getVarchar(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((int[]) buf[6])[0] = rslt.getInt(4);
					((int[]) buf[7])[0] = rslt.getInt(5);
					break;
				// P00BZ13 on APPLICATION: APPID is read as long, matching the Int64 parameter of
				// P00BZ14.
				case 11 :
					((string[]) buf[0])[0] = rslt.getString(1, 254);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((string[]) buf[4])[0] = rslt.getVarchar(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((int[]) buf[6])[0] = rslt.getInt(4);
					((long[]) buf[7])[0] = rslt.getLong(5);
					break;
				// P00BZ15: APPPRMGUID is added as a ninth slot, completing the three-column key of
				// P00BZ16.
				case 13 :
					((string[]) buf[0])[0] = rslt.getString(1, 254);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((string[]) buf[4])[0] = rslt.getVarchar(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((int[]) buf[6])[0] = rslt.getInt(4);
					((long[]) buf[7])[0] = rslt.getLong(5);
					((string[]) buf[8])[0] = rslt.getString(6, 40);
					break;
				// P00BZ22: the parameter must equal the lowered namespace, a backslash, the
				// lowered type name, a backslash, then the trimmed but not lowered user name. For
				// example, namespace "ns", type "local" and user "Admin" need "ns\local\Admin".
				case 20 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					((string[]) buf[2])[0] = rslt.getString(3, 60);
					((string[]) buf[3])[0] = rslt.getString(4, 40);
					((bool[]) buf[4])[0] = rslt.getBool(5);
					break;
			}
		}

		/// <summary>
		/// All cursors above run against the store with this name.
		/// </summary>
		public  override string getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Explicit interface implementation that only forwards parameter binding to the base
		/// class.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter rslt ,
                                           Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}

	}

}
