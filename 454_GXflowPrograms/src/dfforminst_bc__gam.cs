/*
 * Provides the "GAM" data store with an empty set of cursors. cursorDefinitions stores a
 * zero-length definition array, getCursors returns a zero-length cursor array, and getResults does
 * nothing.
 */
using System;

namespace GXflow.Programs
{
	public class dfforminst_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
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

		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}

		}

		/// <summary>
		/// Returns no cursors, so no cursor index is valid for this helper and getResults has no
		/// cases.
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
			};
		}

		private void cursorDefinitions()
		{
			if (def == null)
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[0];
			}
		}

		public void getResults(int cursor, GeneXus.Data.NTier.IFieldGetter rslt, Object[] buf)
		{
		}

		/// <summary>
		/// Returns the constant "GAM" instead of the configured GXflowDataStore value.
		/// </summary>
		public override string getDataStoreName()
		{
			return "GAM";
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
