/*
 * Cursor helper for the GAM data store that defines no statements, so the data store built on it
 * gets an empty cursor set.
 */
using System;
using System.Data.SqlClient;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
namespace GXflow.Programs {
	public class twfprojprocess_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private string GXflowDataStore { get { if (_GXflowDataStore==null) { if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore="Default"; } return _GXflowDataStore; } }
		private string GXflowDBSchema { get { if (_GXflowDBSchema==null) { if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema=""; } return _GXflowDBSchema; } }
		private string GXFlowDeclareRI { get { if (_GXFlowDeclareRI==null) { if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI=""; } return _GXFlowDeclareRI; } }
		private string GXflowDBSchemaPrefix { get { if (GXflowDBSchema!=string.Empty) return GXflowDBSchema + "."; else return string.Empty; } }
		private static string _GXflowDataStore=null ;
		private static string _GXflowDBSchema=null ;
		private static string _GXFlowDeclareRI=null ;
		private static CursorDef[] def;
		public override string getDataStoreName( )
		{
			// The store name is fixed to "GAM" instead of being read from configuration.
			return "GAM";
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Zero cursors: the static def array is built empty once, and no index is valid.
			return new Cursor[0];
		}

      private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[0];
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			// The switch has no cases because no cursor has rows to read, so any index falls
			// through and leaves buf untouched.
			switch (cursor )
			{
			}
		}

	}

}
