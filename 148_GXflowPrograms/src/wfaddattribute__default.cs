/*
 * Finds up to five distinct CAMtId values in the CAMtdta table whose uppercased id matches a LIKE
 * pattern. The single cursor definition is built once into a shared static array on the first
 * getCursors call. getResults then copies the returned column into the caller's buffer.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;

namespace GXflow.Programs
{
	public class wfaddattribute__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Yields "schema." when a schema is configured, so a schema of dbo gives "dbo.[CAMtdta]";
		/// an empty schema leaves the table unqualified.
		/// </summary>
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
			// Has to run before def is indexed, since def stays null until this fills it.
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[]{
				new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions()
		{
			if (def == null)
			{
				object[] prmH00292;
				prmH00292 = new object[] {
				new ParDef("@l4CAMtId",GXType.NVarChar,50,0)
				};
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("H00292", "SELECT DISTINCT TOP 5 [CAMtId] FROM " + GXflowDBSchemaPrefix + "[CAMtdta] WITH (NOLOCK) WHERE UPPER([CAMtId]) like UPPER(@l4CAMtId) ORDER BY [CAMtId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_LASTPAGE, false, this, prmH00292, 0,GxCacheFrequency.ALMOST_NEVER,true,false )
				};
			}
		}

		public void getResults( int cursor ,  GeneXus.Data.NTier.IFieldGetter rslt ,		Object[] buf)
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 50);
					return;
			}
		}

	}
}
