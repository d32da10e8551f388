/*
 * Provides the data-store side of one read-only DB2 query that fetches the WFPref row with a fixed
 * id from the configured schema. getCursors builds the definition once and wraps it in a single
 * cursor. getResults then copies the row's id and value into the caller's buffers, and the query
 * takes no parameters. The data-store name and schema come from configuration and are cached in
 * static fields that every instance shares.
 */
using GeneXus;
using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Common;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pwfdecstr__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get
			{
				// Read from configuration only on first access; when the key is absent, "Default"
				// is used for the rest of the process.
				if (_GXflowDataStore == null)
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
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
          if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
            _GXflowDBSchema = "" ;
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
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get
			{
				// An empty schema leaves WFPref unqualified, while schema WF gives WF.WFPref.
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + "." ;
				else return string.Empty;
			}
		}
		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}
		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[1];
			cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
			return cursors ;
		}
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The SQL, including the schema prefix, is built on the first call and is reused by
			// all instances afterwards.
			if (def == null)
			{
				def =  new GeneXus.Data.NTier.ADO.CursorDef[] {
				 new GeneXus.Data.NTier.ADO.CursorDef("P00012", "SELECT WFPrefId, WFPrefValue FROM " + GXflowDBSchemaPrefix + "WFPref WHERE WFPrefId = 1210 ORDER BY WFPrefId  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,new Object[] {}, 1, 2, false, true )
				};
			}
		}
		public void getResults( int cursor ,
		                        GeneXus.Data.NTier.IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 goes into element 0 of buf[0] as a short, and column 2 into buf[1] as a
				// string cut at 100 characters.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 100);
					break;
		}
	}
		/// <summary>
		/// Left empty because the id is written into the SQL text, so there is nothing to bind.
		/// </summary>
		public void setParameters( int cursor ,
		                           GeneXus.Data.NTier.IFieldSetter stmt ,
		                           Object[] parms )
		{
		}
	}

}
