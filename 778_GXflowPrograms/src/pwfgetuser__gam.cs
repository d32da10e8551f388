/*
 * Data store helper for the GAM data store that defines no cursors: the provider built from it in
 * pwfgetuser is tied to the GAM store but runs no query through it, and its result and parameter
 * hooks do nothing.
 */
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GXflow.Programs
{
	public class pwfgetuser__gam : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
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
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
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
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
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
				{
					return GXflowDBSchema + ".";
				}
				return string.Empty;
			}
		}
		/// <summary>
		/// Builds the empty definition table on first call and returns an empty cursor array, so
		/// any cursor index used with this helper would be out of range.
		/// </summary>
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[0];
		}
		private void cursorDefinitions()
		{
			if (def == null)
			{
				def = new CursorDef[0];
			}
		}
		public void getResults(int cursor, IFieldGetter rslt, Object[] buf)
		{
		}
		public void setParameters(int cursor, IFieldSetter stmt, Object[] parms)
		{
		}
		/// <summary>
		/// A fixed name, not read from configuration as the workflow store name is.
		/// </summary>
		public string getDataStoreName()
		{
			return "GAM";
		}
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}
}
