/*
 * Defines the database cursors for a repository migration step, and a procedure that splits a URL
 * into a secure-protocol flag, host, port and path. gammigra304to305__gam declares no cursors,
 * while gammigra304to305__default builds one shared static array of 21 cursors on first use. That
 * array holds locking selects over user, role, permission, policy and application tables, an
 * update for each of their rows, bulk audit-column updates, and SysPar writes. getResults copies
 * the current row of a select cursor into typed buffers, chosen by the cursor's position in that
 * array. gamparseurl takes a URL through execute, parses it in ExecutePrivate and hands the parts
 * back through out parameters.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Cryptography;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
namespace GeneXus.Security.API{
	/// <summary>
	/// Helper for the store named GAM in the same migration; it defines no cursors at all.
	/// </summary>
	public class gammigra304to305__gam: GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Runs cursorDefinitions for its side effect on def, but always hands back an empty array,
		/// so callers get no cursors from this store.
		/// </summary>
		public ICursor[] getCursors( )
		{
	
			cursorDefinitions();
			ICursor[] cursors = new ICursor[0] ;
			return cursors ;
		}

		/// <summary>
		/// Fills the static def only while it is null; an empty array is enough because this store
		/// runs no statements.
		/// </summary>
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[0] ;
			 }
		}

		/// <summary>
		/// There is no cursor to read, so the buffers are never touched.
		/// </summary>
		public void getResults( int cursor ,
						  IFieldGetter rslt ,
						  Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		private static CursorDef[] def;
	}

	public class gammigra304to305__default: GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Builds def on the first call only, because it is static and shared by every instance.
		/// Each prm array lists its parameters in the order their placeholders appear in the
		/// matching statement. Statements without placeholders get an empty array.
		/// </summary>
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				// Cursor 0 returns the first non-deleted user of authentication type local, by
				// UserGUID order, whose namespace matches the first value and whose name matches
				// the second. Both sides are trimmed and the names lowercased, so ' Admin '
				// matches a stored 'admin'. The rownum filter keeps at most one row.
				Object[] prmP00BZ2;
				 prmP00BZ2 = new Object[] {
				new ParDef("AV14Repo_1Namespace",GXType.Char,60,0){ChkEmpty=true} ,
				new ParDef("AV14Repo_2Administratoruserna",GXType.VarChar,100,60){ChkEmpty=true}
				};
				// Cursor 1 has no WHERE clause; it sets both audit user columns of every User row
				// to that row's own UserGUID.
				Object[] prmP00BZ3;
				 prmP00BZ3 = new Object[] {
				} ;
				// Cursor 2 reads every UserMemRole row in key order and locks the two audit
				// columns that cursor 3 rewrites, one row at a time, by UserGUID, RepId and role
				// id.
				Object[] prmP00BZ4;
				 prmP00BZ4 = new Object[] {
				} ;
				Object[] prmP00BZ5;
				 // The two audit values are Nullable, matching the null flags that getResults case
				 // 2 reads for the same columns.
				 prmP00BZ5 = new Object[] {
				new ParDef("UserMemRoleCreUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
				new ParDef("UserMemRoleUpdUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
				new ParDef("UserGUID",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("UserMemRoleRoleId",GXType.Number,12,0)
				};
				// Cursor 4, like cursor 1, copies each UserRepository row's UserGUID into its own
				// audit user columns.
				Object[] prmP00BZ6;
				 prmP00BZ6 = new Object[] {
				} ;
				// Cursor 5 reads and locks Role rows ordered by RepId and RoleId; cursor 6 then
				// updates a single row addressed by those two columns.
				Object[] prmP00BZ7;
				 prmP00BZ7 = new Object[] {
				} ;
				Object[] prmP00BZ8;
				 prmP00BZ8 = new Object[] {
				new ParDef("RoleCreUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
				new ParDef("RoleUpdUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("RoleId",GXType.Number,12,0)
				};
				// Cursor 7 reads RoleAppPrm rows. The update at cursor 8 needs all five ordering
				// columns, token included, to address exactly one row.
				Object[] prmP00BZ9;
				 prmP00BZ9 = new Object[] {
				} ;
				Object[] prmP00BZ10;
				 prmP00BZ10 = new Object[] {
				new ParDef("RoleAppPrmCreUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
				new ParDef("RoleAppPrmUpdUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("RoleId",GXType.Number,12,0) ,
				new ParDef("AppId",GXType.Number,12,0) ,
				new ParDef("AppPrmGUID",GXType.NChar,40,0){ChkEmpty=true} ,
				new ParDef("RoleAppPrmToken",GXType.NChar,254,0){ChkEmpty=true}
				};
				// Cursor 9 reads and locks SecurityPolicy rows for the update at cursor 10, keyed
				// by RepId and SecPolId.
				Object[] prmP00BZ11;
				 prmP00BZ11 = new Object[] {
				} ;
				Object[] prmP00BZ12;
				 prmP00BZ12 = new Object[] {
				new ParDef("SecPolCreUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
				new ParDef("SecPolUpdUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("SecPolId",GXType.Int32,9,0)
				};
				// Cursor 11 reads and locks Application rows for the update at cursor 12, keyed by
				// RepId and AppId.
				Object[] prmP00BZ13;
				 prmP00BZ13 = new Object[] {
				} ;
				Object[] prmP00BZ14;
				 prmP00BZ14 = new Object[] {
				new ParDef("AppCreUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
				new ParDef("AppUpdUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AppId",GXType.Number,12,0)
				};
				// Cursor 13 reads AppPermission rows for the update at cursor 14, keyed by RepId,
				// AppId and AppPrmGUID.
				Object[] prmP00BZ15;
				 prmP00BZ15 = new Object[] {
				} ;
				Object[] prmP00BZ16;
				 prmP00BZ16 = new Object[] {
				new ParDef("AppPrmCreUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
				new ParDef("AppPrmUpdUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AppId",GXType.Number,12,0) ,
				new ParDef("AppPrmGUID",GXType.NChar,40,0){ChkEmpty=true}
				};
				// Cursors 15 to 17 write the same two values into every row of their table, since
				// their statements have no WHERE clause.
				Object[] prmP00BZ17;
				 prmP00BZ17 = new Object[] {
				new ParDef("RepUpdUser",GXType.NVarChar,250,60){ChkEmpty=true} ,
				new ParDef("RepCreUser",GXType.NVarChar,250,60){ChkEmpty=true}
				};
				Object[] prmP00BZ18;
				 prmP00BZ18 = new Object[] {
				new ParDef("RepConUpdUser",GXType.NVarChar,250,60){ChkEmpty=true} ,
				new ParDef("RepConCreUser",GXType.NVarChar,250,60){ChkEmpty=true}
				};
				Object[] prmP00BZ19;
				 prmP00BZ19 = new Object[] {
				new ParDef("AutTypeUpdUser",GXType.NVarChar,250,60){ChkEmpty=true} ,
				new ParDef("AutTypeCreUser",GXType.NVarChar,250,60){ChkEmpty=true}
				};
				// Cursor 18 sets the value of the GAMVersion row to a fixed version string and
				// takes no parameters.
				Object[] prmP00BZ20;
				 prmP00BZ20 = new Object[] {
				} ;
				// Cursor 19 inserts one SysPar row from an id and a value; unlike the others, its
				// error mask has no GX_MASKLOOPLOCK.
				Object[] prmP00BZ21;
				 prmP00BZ21 = new Object[] {
				new ParDef("SysParId",GXType.NChar,30,0){ChkEmpty=true} ,
				new ParDef("SysParVal",GXType.NChar,254,0){ChkEmpty=true}
				};
				// Cursor 20 matches a login built from the lowercased namespace, a backslash, the
				// lowercased authentication type, a backslash and the trimmed but not lowercased
				// user name. For namespace 'Ns', type 'Local' and name 'Bob', the value must be
				// exactly 'ns\local\Bob'. The C# literal N'\\' puts a single backslash into the
				// SQL.
				Object[] prmP00BZ22;
				 prmP00BZ22 = new Object[] {
				new ParDef("AV19UserLogin",GXType.VarChar,250,60){ChkEmpty=true}
				};
				// Array positions are the cursor numbers used by getResults. FOR UPDATE OF ...
				// NOWAIT locks the fetched rows and makes a select fail at once, rather than wait,
				// when another session holds them. Each locking select is therefore followed by
				// its update while the lock is held.
				def= new CursorDef[] {
					new CursorDef("P00BZ2", "SELECT * FROM (SELECT UserIsDlt, UserName, UserAutTypeName, UserNameSpace, UserGUID FROM \"User\" WHERE (RTRIM(LTRIM(UserNameSpace)) = RTRIM(LTRIM(:AV14Repo_1Namespace))) AND (RTRIM(LTRIM(UserAutTypeName)) = N'local') AND (RTRIM(LTRIM(LOWER(UserName))) = RTRIM(LTRIM(LOWER(:AV14Repo_2Administratoruserna)))) AND (UserIsDlt = 0) ORDER BY UserGUID) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BZ2,1, GxCacheFrequency.OFF,false,true )
					,new CursorDef("P00BZ3", "UPDATE \"User\" SET UserUpdUser=UserGUID, UserCreUser=UserGUID ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00BZ3)
					,new CursorDef("P00BZ4", "SELECT UserMemRoleRoleId, UserMemRoleCreUser, UserMemRoleUpdUser, UserGUID, RepId FROM UserMemRole ORDER BY UserGUID, RepId, UserMemRoleRoleId  FOR UPDATE OF UserMemRoleCreUser, UserMemRoleUpdUser NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BZ4,1, GxCacheFrequency.OFF,true,false )
					,new CursorDef("P00BZ5", "UPDATE UserMemRole SET UserMemRoleCreUser=:UserMemRoleCreUser, UserMemRoleUpdUser=:UserMemRoleUpdUser  WHERE UserGUID = :UserGUID AND RepId = :RepId AND UserMemRoleRoleId = :UserMemRoleRoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00BZ5)
					,new CursorDef("P00BZ6", "UPDATE UserRepository SET UserRepUpdUser=UserGUID, UserRepCreUser=UserGUID ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00BZ6)
					,new CursorDef("P00BZ7", "SELECT RoleName, RoleCreUser, RoleUpdUser, RepId, RoleId FROM Role ORDER BY RepId, RoleId  FOR UPDATE OF RoleCreUser, RoleUpdUser NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BZ7,1, GxCacheFrequency.TIME_TO_TIME,true,false )
					,new CursorDef("P00BZ8", "UPDATE Role SET RoleCreUser=:RoleCreUser, RoleUpdUser=:RoleUpdUser  WHERE RepId = :RepId AND RoleId = :RoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00BZ8)
					,new CursorDef("P00BZ9", "SELECT RoleAppPrmType, RoleAppPrmCreUser, RoleAppPrmUpdUser, RepId, RoleId, AppId, AppPrmGUID, RoleAppPrmToken FROM RoleAppPrm ORDER BY RepId, RoleId, AppId, AppPrmGUID, RoleAppPrmToken  FOR UPDATE OF RoleAppPrmCreUser, RoleAppPrmUpdUser NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BZ9,1, GxCacheFrequency.OFF,true,false )
					,new CursorDef("P00BZ10", "UPDATE RoleAppPrm SET RoleAppPrmCreUser=:RoleAppPrmCreUser, RoleAppPrmUpdUser=:RoleAppPrmUpdUser  WHERE RepId = :RepId AND RoleId = :RoleId AND AppId = :AppId AND AppPrmGUID = :AppPrmGUID AND RoleAppPrmToken = :RoleAppPrmToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00BZ10)
					,new CursorDef("P00BZ11", "SELECT SecPolName, SecPolCreUser, SecPolUpdUser, RepId, SecPolId FROM SecurityPolicy ORDER BY RepId, SecPolId  FOR UPDATE OF SecPolCreUser, SecPolUpdUser NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BZ11,1, GxCacheFrequency.HARDLY_EVER,true,false )
					,new CursorDef("P00BZ12", "UPDATE SecurityPolicy SET SecPolCreUser=:SecPolCreUser, SecPolUpdUser=:SecPolUpdUser  WHERE RepId = :RepId AND SecPolId = :SecPolId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00BZ12)
					,new CursorDef("P00BZ13", "SELECT AppName, AppCreUser, AppUpdUser, RepId, AppId FROM Application ORDER BY RepId, AppId  FOR UPDATE OF AppCreUser, AppUpdUser NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BZ13,1, GxCacheFrequency.HARDLY_EVER,true,false )
					,new CursorDef("P00BZ14", "UPDATE Application SET AppCreUser=:AppCreUser, AppUpdUser=:AppUpdUser  WHERE RepId = :RepId AND AppId = :AppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00BZ14)
					,new CursorDef("P00BZ15", "SELECT AppPrmDsc, AppPrmCreUser, AppPrmUpdUser, RepId, AppId, AppPrmGUID FROM AppPermission ORDER BY RepId, AppId, AppPrmGUID  FOR UPDATE OF AppPrmCreUser, AppPrmUpdUser NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BZ15,1, GxCacheFrequency.OFF,true,false )
					,new CursorDef("P00BZ16", "UPDATE AppPermission SET AppPrmCreUser=:AppPrmCreUser, AppPrmUpdUser=:AppPrmUpdUser  WHERE RepId = :RepId AND AppId = :AppId AND AppPrmGUID = :AppPrmGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00BZ16)
					,new CursorDef("P00BZ17", "UPDATE Repository SET RepUpdUser=:RepUpdUser, RepCreUser=:RepCreUser ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00BZ17)
					,new CursorDef("P00BZ18", "UPDATE RepositoryConnection SET RepConUpdUser=:RepConUpdUser, RepConCreUser=:RepConCreUser ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00BZ18)
					,new CursorDef("P00BZ19", "UPDATE AuthenticationType SET AutTypeUpdUser=:AutTypeUpdUser, AutTypeCreUser=:AutTypeCreUser ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00BZ19)
					,new CursorDef("P00BZ20", "UPDATE SysPar SET SysParVal='3.0.5'  WHERE SysParId = N'GAMVersion'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00BZ20)
					,new CursorDef("P00BZ21", "INSERT INTO SysPar(SysParId, SysParVal) VALUES(:SysParId, :SysParVal)", GxErrorMask.GX_NOMASK, prmP00BZ21)
					,new CursorDef("P00BZ22", "SELECT * FROM (SELECT UserName, UserAutTypeName, UserNameSpace, UserGUID, UserIsDlt FROM \"User\" WHERE RTRIM(LTRIM(LOWER(UserNameSpace))) || N'\\' || RTRIM(LTRIM(LOWER(UserAutTypeName))) || N'\\' || RTRIM(LTRIM(UserName)) = :AV19UserLogin ORDER BY UserNameSpace, UserAutTypeName, UserName, UserIsDlt) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BZ22,1, GxCacheFrequency.OFF,false,true )
				};
			}
		}

		/// <summary>
		/// Copies the current row of a select cursor into the caller's buffers. Each buf slot is a
		/// one-element typed array written at index 0. A nullable column uses the next slot for its
		/// wasNull flag, so slot numbers drift from column numbers, and the buffers passed must
		/// match the case exactly. Cursor numbers without a case are ignored.
		/// </summary>
		public void getResults( int cursor ,
						  IFieldGetter rslt ,
						  Object[] buf )
		{
			switch ( cursor )
			{
					// Cursor 0 columns in SELECT order: the name is read as varchar and the
					// fixed-width columns with their lengths 60, 60 and 40.
					case 0 :
						((Boolean[]) buf[0])[0] = rslt.getBool(1);
						((String[]) buf[1])[0] = rslt.getVarchar(2);
						((String[]) buf[2])[0] = rslt.getString(3, 60);
						((String[]) buf[3])[0] = rslt.getString(4, 60);
						((String[]) buf[4])[0] = rslt.getString(5, 40);
						break;
					// Cursor 2 uses seven slots for five columns, because both audit columns add a
					// null flag in slots 2 and 4.
					case 2 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((String[]) buf[1])[0] = rslt.getVarchar(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((String[]) buf[3])[0] = rslt.getVarchar(3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((String[]) buf[5])[0] = rslt.getString(4, 40);
						((int[]) buf[6])[0] = rslt.getInt(5);
						break;
					// Cursor 5: RoleName and both audit columns each carry a null flag, so five
					// columns take eight slots.
					case 5 :
						((String[]) buf[0])[0] = rslt.getString(1, 254);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((String[]) buf[2])[0] = rslt.getVarchar(2);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((String[]) buf[4])[0] = rslt.getVarchar(3);
						((bool[]) buf[5])[0] = rslt.wasNull(3);
						((int[]) buf[6])[0] = rslt.getInt(4);
						((long[]) buf[7])[0] = rslt.getLong(5);
						break;
					// Cursor 7: the one-character RoleAppPrmType has no null flag; slots 8 and 9
					// hold the GUID and token that cursor 8 needs to address the row.
					case 7 :
						((String[]) buf[0])[0] = rslt.getString(1, 1);
						((String[]) buf[1])[0] = rslt.getVarchar(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((String[]) buf[3])[0] = rslt.getVarchar(3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((int[]) buf[5])[0] = rslt.getInt(4);
						((long[]) buf[6])[0] = rslt.getLong(5);
						((long[]) buf[7])[0] = rslt.getLong(6);
						((String[]) buf[8])[0] = rslt.getString(7, 40);
						((String[]) buf[9])[0] = rslt.getString(8, 254);
						break;
					// Cursor 9 reads SecPolId as int, unlike the long ids read for Role and
					// Application.
					case 9 :
						((String[]) buf[0])[0] = rslt.getString(1, 254);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((String[]) buf[2])[0] = rslt.getVarchar(2);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((String[]) buf[4])[0] = rslt.getVarchar(3);
						((bool[]) buf[5])[0] = rslt.wasNull(3);
						((int[]) buf[6])[0] = rslt.getInt(4);
						((int[]) buf[7])[0] = rslt.getInt(5);
						break;
					// Cursor 11 shares cursor 5's layout: a name, two nullable audit columns, an
					// int RepId and a long id.
					case 11 :
						((String[]) buf[0])[0] = rslt.getString(1, 254);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((String[]) buf[2])[0] = rslt.getVarchar(2);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((String[]) buf[4])[0] = rslt.getVarchar(3);
						((bool[]) buf[5])[0] = rslt.wasNull(3);
						((int[]) buf[6])[0] = rslt.getInt(4);
						((long[]) buf[7])[0] = rslt.getLong(5);
						break;
					// Cursor 13 has the same layout plus AppPrmGUID in slot 8.
					case 13 :
						((String[]) buf[0])[0] = rslt.getString(1, 254);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((String[]) buf[2])[0] = rslt.getVarchar(2);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((String[]) buf[4])[0] = rslt.getVarchar(3);
						((bool[]) buf[5])[0] = rslt.wasNull(3);
						((int[]) buf[6])[0] = rslt.getInt(4);
						((long[]) buf[7])[0] = rslt.getLong(5);
						((String[]) buf[8])[0] = rslt.getString(6, 40);
						break;
					// Cursor 20 follows its own SELECT order, so the deleted flag comes last here
					// but first in cursor 0.
					case 20 :
						((String[]) buf[0])[0] = rslt.getVarchar(1);
						((String[]) buf[1])[0] = rslt.getString(2, 60);
						((String[]) buf[2])[0] = rslt.getString(3, 60);
						((String[]) buf[3])[0] = rslt.getString(4, 40);
						((Boolean[]) buf[4])[0] = rslt.getBool(5);
						break;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Built once by cursorDefinitions and shared by every instance of this helper.
		/// </summary>
		private static CursorDef[] def;
	}

}
namespace GeneXus.Security.API{
	/// <summary>
	/// Results pass through private fields: ExecutePrivate fills them and the execute methods copy
	/// them into the out parameters.
	/// </summary>
	public class gamparseurl : GXProcedure
	{
		/// <summary>
		/// Used when the procedure runs alone: it creates and owns its context, so cleanup closes
		/// that context's connections.
		/// </summary>
		public gamparseurl( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Runs inside the caller's context, which stays open after cleanup because IsMain is
		/// false.
		/// </summary>
		public gamparseurl( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Resets the output fields first, so a blank URL still yields defined values. The fields
		/// are copied out after ExecuteImpl returns.
		/// </summary>
		public void execute( String aP0_URL ,
							 out bool aP1_SecureProtocol ,
							 out String aP2_Host ,
							 out int aP3_Port ,
							 out String aP4_Path )
		{
			this.AV16URL = aP0_URL;
			this.AV14SecureProtocol = false ;
			this.AV8Host = "" ;
			this.AV10Port = 0 ;
			this.AV9Path = "" ;
			initialize();
			ExecuteImpl();
			aP1_SecureProtocol=this.AV14SecureProtocol;
			aP2_Host=this.AV8Host;
			aP3_Port=this.AV10Port;
			aP4_Path=this.AV9Path;
		}

		/// <summary>
		/// Returns the path as the result. The path out parameter is written to a private field
		/// that is not read again.
		/// </summary>
		public String executeUdp( String aP0_URL ,
								  out bool aP1_SecureProtocol ,
								  out String aP2_Host ,
								  out int aP3_Port )
		{
			execute(aP0_URL, out aP1_SecureProtocol, out aP2_Host, out aP3_Port, out aP4_Path);
			return AV9Path ;
		}

		/// <summary>
		/// Same field setup as execute, but runs through SubmitImpl and does not call initialize
		/// itself.
		/// </summary>
		public void executeSubmit( String aP0_URL ,
								   out bool aP1_SecureProtocol ,
								   out String aP2_Host ,
								   out int aP3_Port ,
								   out String aP4_Path )
		{
			this.AV16URL = aP0_URL;
			this.AV14SecureProtocol = false ;
			this.AV8Host = "" ;
			this.AV10Port = 0 ;
			this.AV9Path = "" ;
			SubmitImpl();
			aP1_SecureProtocol=this.AV14SecureProtocol;
			aP2_Host=this.AV8Host;
			aP3_Port=this.AV10Port;
			aP4_Path=this.AV9Path;
		}

		protected override void ExecutePrivate( )
		{
			// A null, empty or all-blank URL skips parsing: host becomes localhost, port 80, the
			// secure flag stays false and the path empty.
			if (String.IsNullOrEmpty(StringUtil.RTrim( AV16URL)))
			{
				AV8Host = "localhost";
				AV10Port = 80;
			}
			else
			{
				// The regex groups are: 1 the scheme, 2 the host up to a colon or slash, 3
				// optional digits after a colon, 4 the text between the first slash and the last
				// slash, 5 the rest up to '?', and 6 the query. For scheme https, host h, port
				// 8443, path a/b/c and query x=1, they are https, h, 8443, a/b, c and x=1.
				AV17urlParts = GxRegex.Matches(AV16URL,"(https?)://([^:/]*)(?::([0-9]*))?(?:/(.*)/|/)?([^?]*)\\??(.*)");
				// Item(1) is the first match. The trimmed scheme is compared with the text
				// context.GetMessage returns for https; only a match sets the secure flag.
				AV12Protocol = ((GxRegexMatch)AV17urlParts.Item(1)).Groups.Item(1).ToString();
				AV14SecureProtocol = false;
				if ( StringUtil.StrCmp(StringUtil.Trim( AV12Protocol), context.GetMessage( "https", "")) == 0 )
				{
					AV14SecureProtocol = true;
				}
				// While AV15Suburl is blank, as initialize leaves it, the host, port text and path
				// are taken from groups 2 to 4 with no prefix.
				AV8Host = (String.IsNullOrEmpty(StringUtil.RTrim( AV15Suburl)) ? "" : "://") + ((GxRegexMatch)AV17urlParts.Item(1)).Groups.Item(2).ToString();
				AV11PortStr = (String.IsNullOrEmpty(StringUtil.RTrim( AV15Suburl)) ? "" : ":") + ((GxRegexMatch)AV17urlParts.Item(1)).Groups.Item(3).ToString();
				// NumberUtil.Val reads the port text with '.' as the decimal separator, and the
				// cast to int drops any fraction; port text 8443 gives 8443.
				AV10Port = (int)(NumberUtil.Val( AV11PortStr, "."));
				AV9Path = (String.IsNullOrEmpty(StringUtil.RTrim( AV15Suburl)) ? "" : "/") + ((GxRegexMatch)AV17urlParts.Item(1)).Groups.Item(4).ToString();
				AV15Suburl = (String.IsNullOrEmpty(StringUtil.RTrim( AV15Suburl)) ? "" : "/") + ((GxRegexMatch)AV17urlParts.Item(1)).Groups.Item(5).ToString();
				// The query gets a '?' prefix only when the suburl computed on the line above is
				// non-blank.
				AV13Query = (String.IsNullOrEmpty(StringUtil.RTrim( AV15Suburl)) ? "" : "?") + ((GxRegexMatch)AV17urlParts.Item(1)).Groups.Item(6).ToString();
			}
			// Runs before execute copies the fields out, so cursors are already closed when the
			// results are read.
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only for a context this instance created, then calls
		/// ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Clears the parsing fields before each execute; the port and secure flag are reset by
		/// execute itself.
		/// </summary>
		public override void initialize( )
		{
			AV8Host = "";
			AV9Path = "";
			AV17urlParts = new GxUnknownObjectCollection();
			AV12Protocol = "";
			AV15Suburl = "";
			AV11PortStr = "";
			AV13Query = "";
		}

		private int AV10Port ;
		private String AV8Host ;
		private String AV9Path ;
		private String AV12Protocol ;
		private String AV15Suburl ;
		private String AV11PortStr ;
		private String AV13Query ;
		private bool AV14SecureProtocol ;
		private String AV16URL ;
		/// <summary>
		/// Match collection from GxRegex.Matches; only its first match is read.
		/// </summary>
		private GxUnknownObjectCollection AV17urlParts ;
		private bool aP1_SecureProtocol ;
		private String aP2_Host ;
		private int aP3_Port ;
		/// <summary>
		/// Receives the path when executeUdp calls execute; executeUdp returns AV9Path, which holds
		/// the same value.
		/// </summary>
		private String aP4_Path ;
	}

}
