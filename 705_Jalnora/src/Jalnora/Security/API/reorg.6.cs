/*
 * Part of a reorganization class that writes a numbered creation message for each security table,
 * runs the reorganization steps only when no error is recorded, and prepares one data-store cursor
 * that looks up a table by name and schema. initialize builds the data store provider around
 * reorg__default and hands it one-element result arrays for cursor 0. That helper fills the two
 * query parameters from its caller's values and copies the two fetched columns back into those
 * arrays, so the order of parameters and buffers must match the SELECT. Cleanup closes cursors
 * through a method whose body is empty.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace Jalnora.Security.API
{
	public partial class reorg : GeneXus.Reorg.GXReorganization
	{
		/// <summary>
		/// Registers messages 1 to 81 in this order, each built from the "GXM_filecrea" resource
		/// with the table name as the first argument and an empty second argument; the number
		/// passed to SetMsg is the message's position, so inserting a table means renumbering the
		/// entries after it.
		/// </summary>
		private void SetPrecedencetables() {
			SetMsg(1, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"SessionHistoryLog", ""}));
			SetMsg(2, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"UserRepositoryProp", ""}));
			SetMsg(3, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"SessionLog", ""}));
			SetMsg(4, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"LoginTmp", ""}));
			SetMsg(5, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"EventSuscriptionProp", ""}));
			SetMsg(6, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"EventSuscription", ""}));
			SetMsg(7, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"UserMemRoleProp", ""}));
			SetMsg(8, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"UserMemAppRoleProp", ""}));
			SetMsg(9, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"SecurityPolicyProp", ""}));
			SetMsg(10, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"RepositoryConnAdd", ""}));
			SetMsg(11, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"RepositoryConnection", ""}));
			SetMsg(12, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"UserAppPrmProp", ""}));
			SetMsg(13, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"UserAppPrm", ""}));
			SetMsg(14, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"UserMemAppRoleRest", ""}));
			SetMsg(15, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"AppRoleRest", ""}));
			SetMsg(16, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"OauthGrantUserApp", ""}));
			SetMsg(17, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"RoleAppPrmProp", ""}));
			SetMsg(18, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"AppAuthReq", ""}));
			SetMsg(19, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"AppPermissionProp", ""}));
			SetMsg(20, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"AppPrmTokenTypeEle", ""}));
			SetMsg(21, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"RoleAppPrm", ""}));
			SetMsg(22, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"AppPermissionLng", ""}));
			SetMsg(23, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"AppPermission", ""}));
			SetMsg(24, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"AppPrmTokenTypeLng", ""}));
			SetMsg(25, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"AppPrmTokenType", ""}));
			SetMsg(26, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"RepositoryCountry", ""}));
			SetMsg(27, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"RepQuestionUserLng", ""}));
			SetMsg(28, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"RepQuestionUser", ""}));
			SetMsg(29, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"AuthenticationTypeProp", ""}));
			SetMsg(30, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"AuthenticationTypeLng", ""}));
			SetMsg(31, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"CountryLng", ""}));
			SetMsg(32, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"Country", ""}));
			SetMsg(33, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"UserMemRole", ""}));
			SetMsg(34, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"UserMemAppRole", ""}));
			SetMsg(35, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"UserAttMultiValue", ""}));
			SetMsg(36, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"UserAtt", ""}));
			SetMsg(37, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"UserRepository", ""}));
			SetMsg(38, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"UserHisPwd", ""}));
			SetMsg(39, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"User", ""}));
			SetMsg(40, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"AppEnvironmentLng", ""}));
			SetMsg(41, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"RepositoryProp", ""}));
			SetMsg(42, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"ApplicationProp", ""}));
			SetMsg(43, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"RoleProp", ""}));
			SetMsg(44, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"AppMenuOptionProp", ""}));
			SetMsg(45, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"AppMenuOptionLng", ""}));
			SetMsg(46, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"AppMenuOption", ""}));
			SetMsg(47, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"AuditoryActionLng", ""}));
			SetMsg(48, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"AppMenuLng", ""}));
			SetMsg(49, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"SecurityPolicyLng", ""}));
			SetMsg(50, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"RoleLng", ""}));
			SetMsg(51, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"RepositoryLng", ""}));
			SetMsg(52, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"ApplicationNum", ""}));
			SetMsg(53, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"AppPrmMemPrm", ""}));
			SetMsg(54, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"AppType", ""}));
			SetMsg(55, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"Application", ""}));
			SetMsg(56, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"AppMenu", ""}));
			SetMsg(57, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"ApplicationLng", ""}));
			SetMsg(58, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"Auditory", ""}));
			SetMsg(59, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"AuditoryAction", ""}));
			SetMsg(60, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"AppMenuProp", ""}));
			SetMsg(61, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"AppEnvironment", ""}));
			SetMsg(62, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"SessionHistoryLogAtt", ""}));
			SetMsg(63, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"SessionHistory", ""}));
			SetMsg(64, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"OperatingSystem", ""}));
			SetMsg(65, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"RoleAppTypePrmProp", ""}));
			SetMsg(66, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"AppRole", ""}));
			SetMsg(67, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"AppTypePrmMemPrm", ""}));
			SetMsg(68, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"AppTypePermission", ""}));
			SetMsg(69, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"SecurityPolicy", ""}));
			SetMsg(70, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"RepositoryNum", ""}));
			SetMsg(71, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"AuthenticationType", ""}));
			SetMsg(72, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"AppTypeAction", ""}));
			SetMsg(73, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"AppTypeResource", ""}));
			SetMsg(74, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"RoleAppTypePrm", ""}));
			SetMsg(75, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"SessionLogAtt", ""}));
			SetMsg(76, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"Session", ""}));
			SetMsg(77, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"Repository", ""}));
			SetMsg(78, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"Browser", ""}));
			SetMsg(79, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"SysPar", ""}));
			SetMsg(80, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"RoleMemRole", ""}));
			SetMsg(81, GeneXus.Resources.GXResourceManager.GetMessage("GXM_filecrea", new  Object[] {"Role", ""}));
		}
		/// <summary>
		/// Has an empty body, so calling it changes nothing.
		/// </summary>
		private void SetPrecedenceris() {
		}
		/// <summary>
		/// Does nothing unless ErrCode is 0 on entry.
		/// </summary>
		private void ExecuteReorganization() {
			if (ErrCode == 0)
			{
				// TablesCount runs in both modes; when PrintOnlyRecordCount returns true it is the
				// only step that runs.
				TablesCount();
				if ( PrintOnlyRecordCount() == false )
				{
					// The three steps run in this fixed order, so SetPrecedence comes after
					// FirstActions and before ExecuteTablesReorganization.
					FirstActions();
					SetPrecedence();
					ExecuteTablesReorganization();
				}
			}
		}
		/// <summary>
		/// Public entry point that forwards to cleanup, which is protected by the base class
		/// contract only through its override below.
		/// </summary>
		public void UtilsCleanup( )  {this.cleanup();}
		/// <summary>
		/// All it does is call CloseOpenCursors, whose body is empty, so cleanup currently releases
		/// nothing.
		/// </summary>
		public override void cleanup( )  {
			CloseOpenCursors();
		}
		protected void CloseOpenCursors( ) {
		}
		/// <summary>
		/// Sets every string field to empty and every null flag to false before the provider is
		/// built.
		/// </summary>
		public override void initialize( ) {
			DS = new GxDataStore();
			DataBaseName = "";
			sSchemaVar = "";
			sTableName = "";
			sMySchemaName = "";
			tablename = "";
			ntablename = false ;
			schemaname = "";
			nschemaname = false ;
			scmdbuf = "";
			// One-element arrays act as the row buffers for cursor P00012; getResults writes the
			// fetched table name and schema into element 0 of the first two.
			P00012_Atablename = new string[] {""} ;
			P00012_ntablename = new bool[] {false} ;
			P00012_Aschemaname = new string[] {""} ;
			P00012_nschemaname = new bool[] {false} ;
			// The outer array holds one buffer set per cursor, so entry 0 belongs to cursor 0; its
			// order, table name first and schema second, must match buf[0] and buf[1] in
			// getResults.
			pr_default = new DataStoreProvider(context, new reorg__default(),
				new Object[][] {
					new Object[] {
					P00012_Atablename, P00012_Aschemaname
					}
				}
			);
		}
	}
	/// <summary>
	/// Supplies the cursor definition, parameter binding and result copying for the provider
	/// created in initialize.
	/// </summary>
	public class reorg__default : DataStoreHelperBase, IDataStoreHelper
	{
/// <summary>
/// Static, so every instance shares one cursor array built on first use.
/// </summary>
private static CursorDef[] def;
 /// <summary>
 /// Builds def only while it is null; later calls keep the existing array.
 /// </summary>
 private void cursorDefinitions()
 {
	 if ( def == null)
	 {
		 // Both parameters are declared as NVarChar up to 255 characters, in the same order as the
		 // two ? markers in the query.
		 Object[] prmP00012;
		 prmP00012 = new Object[] {
			new ParDef("sTableName",GXType.NVarChar,255,0) ,
			new ParDef("sMySchemaName",GXType.NVarChar,255,0)
		 };
		 // Case-insensitive lookup in SYSTABLES: both the stored names and the parameters are
		 // upper-cased before comparing, so a table name of "role" with schema "sec" matches the
		 // row TABLE_NAME "ROLE", TABLE_SCHEMA "SEC". FOR FETCH ONLY makes the cursor read-only.
		 def= new CursorDef[] {
			new CursorDef("P00012", "SELECT TABLE_NAME, TABLE_SCHEMA FROM SYSTABLES WHERE (UPPER(TABLE_NAME) = UPPER(CAST(? AS GRAPHIC(255) CCSID 13488))) AND (UPPER(TABLE_SCHEMA) = UPPER(CAST(? AS GRAPHIC(255) CCSID 13488)))  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00012, 100,0,true,false )
		 };
	 }
 }
 /// <summary>
 /// Copies one fetched row into the caller's buffers.
 /// </summary>
 public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
 {
	 int currentCursor = cursor;
	 // Only cursor 0 exists; any other number leaves buf untouched.
	 if (currentCursor == 0) {

				((string[]) buf[0])[0] = rslt.getVarchar(1);
				((string[]) buf[1])[0] = rslt.getVarchar(2);
	}
 }
 /// <summary>
 /// Binds the caller's values to the query's two ? markers.
 /// </summary>
 public void setParameters( int cursor ,
                         IFieldSetter stmt ,
                         Object[] parms )
 {
	 int currentCursor = cursor;
	 // Any cursor number other than 0 binds nothing.
	 if (currentCursor == 0) {
				// parms[0] fills the first marker (table name) and parms[1] the second (schema);
				// the casts throw InvalidCastException if either value is not a string.
				stmt.SetParameter(1, (string)parms[0]);
				stmt.SetParameter(2, (string)parms[1]);
	}
 }
/// <summary>
/// Holds no state of its own; the cursor definitions live in the static def.
/// </summary>
public reorg__default() : base()
{
}
 // Written from its caller (the DataStoreProvider of initialize, whose cursor 0 is P00012): the
 // piece's cursor list, which no piece held.
 public override ICursor[] getCursors( )
 {
	 // Must run first so that def is not null when def[0] is read.
	 cursorDefinitions();
	 // Returns a new array and a new ForEachCursor on every call, while the CursorDef inside is
	 // the same shared object; position 0 here is cursor 0 in getResults and setParameters.
	 return new Cursor[] {
		 new ForEachCursor(def[0])
	 };
 }
}
}
