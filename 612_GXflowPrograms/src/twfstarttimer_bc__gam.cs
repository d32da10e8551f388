/*
 * Registers a helper for the "GAM" data store that defines no statements. getCursors and
 * cursorDefinitions produce empty arrays and getResults does nothing, so there is no cursor index
 * to map. Its configuration properties cache settings the same way as the default-store helper.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Mime;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
	public class twfstarttimer_bc__gam : DataStoreHelperBase, IDataStoreHelper
	{
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if(!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if(!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if(!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != String.Empty )
					return GXflowDBSchema + ".";
				else
					return String.Empty;
			}
		}
		/// <summary>
		/// Returns an empty cursor array after making sure the empty static definition array
		/// exists.
		/// </summary>
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[0] ;
		}

		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				def = new CursorDef[0] ;
			}
		}
		/// <summary>
		/// With no cursors defined, no index can reach this method, so it leaves the buffers
		/// unchanged.
		/// </summary>
		public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
		}

		/// <summary>
		/// The name is fixed, ignoring the configured "GXflowDataStore" value.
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
