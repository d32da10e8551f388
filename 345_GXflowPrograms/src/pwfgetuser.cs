/*
 * Data store helpers for pwfgetuser. pwfgetuser__gam names the GAM store and defines no cursors,
 * while pwfgetuser__default names the configured GXflow store and defines cursor P00552. P00552
 * reads one user by code and left-joins the substitute role and substitute user so both names are
 * available. getResults copies each column into the buffer slot one below its column number. Each
 * class builds its cursor definitions once into a static array.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
	public class pwfgetuser__gam : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns an empty cursor array, so this provider has nothing to execute.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[0] ;
		}

		private static CursorDef[] def;
		private String GXflowDataStore {
			get {
				if (GXflowDataStore_GxSMInstance == null) {
					if (!Config.GetValueOf("GXflowDataStore", out GXflowDataStore_GxSMInstance)) GXflowDataStore_GxSMInstance = "Default";
				}
				return GXflowDataStore_GxSMInstance;
			}
		}

		private String GXflowDBSchema {
			get {
				if (GXflowDBSchema_GxSMInstance == null) {
					if (!Config.GetValueOf("GXflowDBSchema", out GXflowDBSchema_GxSMInstance)) GXflowDBSchema_GxSMInstance = "";
				}
				return GXflowDBSchema_GxSMInstance;
			}
		}

		private String GXFlowDeclareRI {
			get {
				if (GXFlowDeclareRI_GxSMInstance == null) {
					if (!Config.GetValueOf("GXflowDeclareRI", out GXFlowDeclareRI_GxSMInstance)) GXFlowDeclareRI_GxSMInstance = "";
				}
				return GXFlowDeclareRI_GxSMInstance;
			}
		}

		private String GXflowDBSchemaPrefix {
			get {
				if (GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; else return String.Empty;
			}
		}

		public override String getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Builds the shared empty definition list only on the first call.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def= new CursorDef[] {
				};
			}
		}

		/// <summary>
		/// No cursors exist, so there are no results to copy.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		private static String GXflowDataStore_GxSMInstance = null;
		private static String GXflowDBSchema_GxSMInstance = null;
		private static String GXFlowDeclareRI_GxSMInstance = null;
	}

	public class pwfgetuser__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Built on the first getCursors call and reused by every instance, so the schema prefix
		/// embedded in the SQL text is fixed from then on.
		/// </summary>
		private static CursorDef[] def;
		private String GXflowDataStore {
			get {
				if (GXflowDataStore_GxSMInstance == null) {
					if (!Config.GetValueOf("GXflowDataStore", out GXflowDataStore_GxSMInstance)) GXflowDataStore_GxSMInstance = "Default";
				}
				return GXflowDataStore_GxSMInstance;
			}
		}

		private String GXflowDBSchema {
			get {
				if (GXflowDBSchema_GxSMInstance == null) {
					if (!Config.GetValueOf("GXflowDBSchema", out GXflowDBSchema_GxSMInstance)) GXflowDBSchema_GxSMInstance = "";
				}
				return GXflowDBSchema_GxSMInstance;
			}
		}

		private String GXFlowDeclareRI {
			get {
				if (GXFlowDeclareRI_GxSMInstance == null) {
					if (!Config.GetValueOf("GXflowDeclareRI", out GXFlowDeclareRI_GxSMInstance)) GXFlowDeclareRI_GxSMInstance = "";
				}
				return GXFlowDeclareRI_GxSMInstance;
			}
		}

		private String GXflowDBSchemaPrefix {
			get {
				if (GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; else return String.Empty;
			}
		}

		/// <summary>
		/// Configured GXflow store name, Default when unset, matching the store pwfgetuser opens as
		/// dsDefault.
		/// </summary>
		public override String getDataStoreName( )
		{
			return GXflowDataStore;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00552;
				prmP00552 = new Object[] {
				new ParDef("@AV14WFUsrCod",GXType.NVarChar,100,40)
				};
				// The LEFT JOINs keep the user row when no substitute role or substitute user
				// matches, and COALESCE turns those missing names into empty strings. The SQL
				// Server NOLOCK hint reads without taking shared locks.
				def= new CursorDef[] {
						new CursorDef("P00552", "SELECT T2.[WFRolCod], T1.[WFUsrRSub], T1.[WFUsrName], T1.[WFUsrEmail], T1.[WFUsrAccLev], T1.[WFUsrOut], T1.[WFUsrOutStart], T1.[WFUsrOutReturn], T1.[WFUsrOutMsg], T1.[WFUsrBloc], T1.[WFUsrAccType], T1.[WFUsrUSub], T1.[WFUsrPhotoUrl], T1.[WFUsrRblReq], COALESCE( T3.[WFUsrName], '') AS WFUsrUSubName, COALESCE( T2.[WFRolDsc], '') AS WFUsrRSubName, T1.[WFUsrCod], T1.[WFUsrEncPwd] FROM ((" + GXflowDBSchemaPrefix + "[WFUsers] T1 WITH (NOLOCK) LEFT JOIN " + GXflowDBSchemaPrefix + "[WFRoles] T2 WITH (NOLOCK) ON T2.[WFRolCod] = T1.[WFUsrRSub]) LEFT JOIN " + GXflowDBSchemaPrefix + "[WFUsers] T3 WITH (NOLOCK) ON T3.[WFUsrCod] = T1.[WFUsrUSub]) WHERE T1.[WFUsrCod] = @AV14WFUsrCod ORDER BY T1.[WFUsrCod] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00552, 1, GxCacheFrequency.TIME_TO_TIME ,true, true )
			};
			}
		}

		/// <summary>
		/// For cursor 0, buf[i] receives column i+1. For example, column 15, the substitute user
		/// name, goes to buf[14], and its null flag goes to buf[15]. Fixed-width reads take 100
		/// characters for email and stored password and 1 for access type.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			var currentStateId = cursor;
			if (currentStateId == 0) {
				((int[]) buf[0])[0] = rslt.getInt(1);
				((int[]) buf[1])[0] = rslt.getInt(2);
				((String[]) buf[2])[0] = rslt.getVarchar(3);
				((String[]) buf[3])[0] = rslt.getString(4, 100);
				((short[]) buf[4])[0] = rslt.getShort(5);
				((short[]) buf[5])[0] = rslt.getShort(6);
				((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
				((DateTime[]) buf[7])[0] = rslt.getGXDate(8);
				((String[]) buf[8])[0] = rslt.getLongVarchar(9);
				((short[]) buf[9])[0] = rslt.getShort(10);
				((String[]) buf[10])[0] = rslt.getString(11, 1);
				((String[]) buf[11])[0] = rslt.getVarchar(12);
				((String[]) buf[12])[0] = rslt.getVarchar(13);
				((short[]) buf[13])[0] = rslt.getShort(14);
				((String[]) buf[14])[0] = rslt.getVarchar(15);
				((bool[]) buf[15])[0] = rslt.wasNull(15);
				((String[]) buf[16])[0] = rslt.getVarchar(16);
				((bool[]) buf[17])[0] = rslt.wasNull(16);
				((String[]) buf[18])[0] = rslt.getVarchar(17);
				((String[]) buf[19])[0] = rslt.getString(18, 100);
				return;
			}
		}

		/// <summary>
		/// Static configuration caches for this class, separate from the identically named fields
		/// in the other classes.
		/// </summary>
		private static String GXflowDataStore_GxSMInstance = null;
		private static String GXflowDBSchema_GxSMInstance = null;
		private static String GXFlowDeclareRI_GxSMInstance = null;
	}

}
