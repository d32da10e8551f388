/*
 * Defines the SQL for updating one server preference in the workflow store. Cursor 0 reads the
 * WFPref row by id under an update lock, cursor 1 deletes every WFUsrPref row for that preference
 * id, and cursor 2 writes a new WFPrefValue. The provider picks cursors by their position in
 * getCursors and reads cursor 0's rows through getResults. The schema prefix and data store name
 * come from configuration.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
	public class pwfinternalupdateserverpreference__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Built once on first use and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}
		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			// Index 0 is a read cursor, while indexes 1 and 2 run statements; callers address them
			// by these positions.
			return new Cursor[] {
				new ForEachCursor(def[0])
				, new UpdateCursor(def[1])
				, new UpdateCursor(def[2])
			};
		}

		private void cursorDefinitions()
		{
			if (def == null)
			{
				Object[] prmP00HT2;
				prmP00HT2 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@AV12WFPrefId", GXType.Int16, 4, 0)
				};
				Object[] prmP00HT3;
				prmP00HT3 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@WFPrefId", GXType.Int16, 4, 0)
				};
				Object[] prmP00HT4;
				// The value comes first and the id second, matching the order of @WFPrefValue and
				// @WFPrefId in the UPDATE; the value is sent as long text of up to 1000
				// characters.
				prmP00HT4 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@WFPrefValue", GXType.LongVarChar, 1000, 0) ,
				new GeneXus.Data.ADO.ParDef("@WFPrefId", GXType.Int16, 4, 0)
				};
				def= new CursorDef[] {
					new CursorDef("P00HT2", "SELECT [WFPrefId], [WFPrefValue], [WFPrefPro], [WFPrefEnb], [WFPrefType] FROM " + GXflowDBSchemaPrefix + "[WFPref] WITH (UPDLOCK) WHERE [WFPrefId] = @AV12WFPrefId ORDER BY [WFPrefId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HT2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00HT3", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFUsrPref]  WHERE [WFPrefId] = @WFPrefId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00HT3)
					,new CursorDef("P00HT4", "UPDATE " + GXflowDBSchemaPrefix + "[WFPref] SET [WFPrefValue]=@WFPrefValue  WHERE [WFPrefId] = @WFPrefId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00HT4)
			};
			}
		}
		/// <summary>
		/// Only cursor 0 returns rows; columns 1 to 5 fill element 0 of each buffer, with the last
		/// three read as one-character strings.
		/// </summary>
		public void getResults(int cursor, IFieldGetter rslt, Object[] buf) {
			switch ( cursor )
			{
					case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((string[]) buf[2])[0] = rslt.getString(3, 1);
					((string[]) buf[3])[0] = rslt.getString(4, 1);
					((string[]) buf[4])[0] = rslt.getString(5, 1);
					return;
			}
		}
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int cursor, IFieldSetter val, object[] buf) {base.setParameters(cursor, val, buf);}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
  }

}
