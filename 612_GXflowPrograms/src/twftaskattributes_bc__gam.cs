/*
 * Data store helper for the GAM store with no SQL statements. cursorDefinitions sets the static
 * array to an empty one on first use, getCursors returns an empty cursor array, and getResults
 * copies nothing. The store name is fixed at "GAM" and not read from configuration, unlike the
 * GXflow helpers, whose name comes from the GXflowDataStore setting.
 */
using System;
using GeneXus.Data.ADO;

namespace GXflow.Programs
{
	public class twftaskattributes_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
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
			get {
				if ( _GXflowDBSchema == null )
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
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			// Returns no cursors, so there is no cursor index that a provider built on this helper
			// could execute.
			return new GeneXus.Data.NTier.ADO.Cursor[]{ };
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 // An empty static array is built once and shared by all instances.
				 def = new GeneXus.Data.NTier.ADO.CursorDef[]{};
			}
		}

		/// <summary>
		/// With no cursors defined, no cursor number matches, so the buffers stay untouched.
		/// </summary>
		public void getResults( int cursor ,
                               GeneXus.Data.NTier.IFieldGetter rslt ,
                               Object[] buf )
		{
		}

		public override String getDataStoreName()
		{
			// Fixed name, matching the "GAM" store that callers request from the context.
			return "GAM" ;
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                               GeneXus.Data.NTier.IFieldSetter stmt ,
                                                               Object[] parms )
		{
			// Forwards to the inherited setParameters; with no statements defined, nothing is
			// bound.
			setParameters( cursor, stmt, parms);
		}

	}

}
