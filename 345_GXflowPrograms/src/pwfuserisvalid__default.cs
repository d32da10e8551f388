/*
 * Defines cursor P00SD2 on the configured GXflow store, which selects a user by code only when
 * both the WFUsrInternal and WFUsrDel flags are 0. The definition is built once into a static
 * array, and getResults copies the code and both flags into buffers 0 to 2.
 */
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Data.ADO;
using System;
namespace GXflow.Programs {
	public class pwfuserisvalid__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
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
			return GXflowDataStore;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00SD2;
				prmP00SD2 = new Object[] {
				new ParDef("@AV9WFUsrCod",GXType.NVarChar,100,40)
				};
				// A returned row means a user with that code whose internal and deleted flags are
				// both 0. No row covers an unknown code or any nonzero flag.
				def= new CursorDef[] {
						new CursorDef("P00SD2", "SELECT [WFUsrCod], [WFUsrDel], [WFUsrInternal] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (NOLOCK) WHERE ([WFUsrCod] = @AV9WFUsrCod) AND ([WFUsrInternal] = 0) AND ([WFUsrDel] = 0) ORDER BY [WFUsrCod] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00SD2, 1, GxCacheFrequency.TIME_TO_TIME ,false, true )
			};
			}
		}

		/// <summary>
		/// Column n goes to buf[n-1]: the code as varchar, then the WFUsrDel and WFUsrInternal
		/// flags as shorts.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			var currentStateId = cursor;
			if (currentStateId == 0) {
				((String[]) buf[0])[0] = rslt.getVarchar(1);
				((short[]) buf[1])[0] = rslt.getShort(2);
				((short[]) buf[2])[0] = rslt.getShort(3);
				return;
			}
		}

		private static String GXflowDataStore_GxSMInstance = null;
		private static String GXflowDBSchema_GxSMInstance = null;
		private static String GXFlowDeclareRI_GxSMInstance = null;
	}

}
