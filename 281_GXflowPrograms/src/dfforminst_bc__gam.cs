/*
 * Provides the helper for the GAM data store that sits alongside the form-instance helper. It
 * defines no cursors, so getCursors returns an empty array and getResults has nothing to fill. Its
 * store name is fixed to "GAM" instead of coming from configuration.
 */
using GeneXus.Data.NTier;
using System;
using System.Data.SqlTypes;
using System.Data.Common;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using System.Data.SqlClient;
namespace GXflow.Programs {
public class dfforminst_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
	private static GeneXus.Data.NTier.ADO.CursorDef[] def;
	private string GXflowDataStore { get { if(_GXflowDataStore == null) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore; } }
	private string GXflowDBSchema { get { if(_GXflowDBSchema == null) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema; } }
	private string GXFlowDeclareRI { get { if(_GXFlowDeclareRI == null) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI; } }
	private string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != string.Empty) return GXflowDBSchema+"."; else return string.Empty; } }
	private static string _GXflowDataStore = null ;
	private static string _GXflowDBSchema = null ;
	private static string _GXFlowDeclareRI = null ;
	public GeneXus.Data.NTier.ICursor[] getCursors( )
	{
		cursorDefinitions();
		return new GeneXus.Data.NTier.ADO.Cursor[]{ };
	}

	private void cursorDefinitions( )
	{
		// The empty definition array is built once and shared, following the same lazy pattern as
		// the other helpers.
		if ( def == null )
		{
			def = new GeneXus.Data.NTier.ADO.CursorDef[]{
			};
		}
	}

	/// <summary>
	/// No cursor exists, so no index can reach this method with rows to copy.
	/// </summary>
	public void getResults( int cursor ,  GeneXus.Data.NTier.IFieldGetter rslt ,  Object[] buf )
	{
	}

	public override string getDataStoreName( )
	{
		return "GAM";
	}

}

}
