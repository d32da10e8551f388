/*
 * Provides the data-store side of a user-rights check through two read-only DB2 queries. One reads
 * a user's access level from WFUsers by user code, and the other reads an API's access level from
 * WFAPIAccControl by API name. getCursors builds both definitions once and wraps them,
 * setParameters binds the single key for whichever cursor runs, and getResults copies the two
 * selected columns into the caller's buffers. The data-store name and schema come from
 * configuration and are cached in static fields that every instance shares.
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
	public class pwfchkusrrights__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Cached for the process: the first read, or the "Default" fallback when the key is
		/// absent, is kept, and later configuration changes are not seen.
		/// </summary>
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get
			{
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
		/// <summary>
		/// Yields "schema." so that, for schema WF, tables become WF.WFUsers; with no schema
		/// configured, the tables stay unqualified.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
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
			// Must run before def is indexed, because def stays null until the first call.
			cursorDefinitions();
			GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[2];
			cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
			cursors[1] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]);
			return cursors ;
		}
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private void cursorDefinitions( )
		{
			if (def == null)
			{
				// Built once and held statically, so the schema prefix read here is fixed into the
				// SQL for every later instance; each ? is filled by setParameters.
				def =  new GeneXus.Data.NTier.ADO.CursorDef[] {
				 new GeneXus.Data.NTier.ADO.CursorDef("P006M2", "SELECT WFUsrCod, WFUsrAccLev FROM " + GXflowDBSchemaPrefix + "WFUsers WHERE WFUsrCod = ? ORDER BY WFUsrCod  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,new Object[] {new Object[] {"AV10WFUsrCod",IBM.Data.DB2.DB2Type.Char,30,0}}, 1, 1, false, true )
				,new GeneXus.Data.NTier.ADO.CursorDef("P006M3", "SELECT WFAPIName, WFAPIAccLvl FROM " + GXflowDBSchemaPrefix + "WFAPIAccControl WHERE WFAPIName = ? ORDER BY WFAPIName  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,new Object[] {new Object[] {"AV14api",IBM.Data.DB2.DB2Type.Char,40,0}}, 1, 3, false, true )
				};
			}
		}
		public void getResults( int cursor ,
		                        GeneXus.Data.NTier.IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Cursor numbers follow the order of def: column 1 goes into element 0 of buf[0]
				// as a string of up to 40 characters, and column 2 into buf[1] as a short.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((short[]) buf[1])[0] = rslt.getShort(2);
					break;
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((short[]) buf[1])[0] = rslt.getShort(2);
					break;
		}
	}
		public void setParameters( int cursor ,
		                           GeneXus.Data.NTier.IFieldSetter stmt ,
		                           Object[] parms )
			{
					// Each query has exactly one placeholder, so only parms[0] is bound, as a
					// string, at position 1.
					switch ( cursor )
				{
						case 0 :
							stmt.SetParameter(1, (string)parms[0]);
						break;
						case 1 :
							stmt.SetParameter(1, (string)parms[0]);
						break;
				}
		}
	}

}
