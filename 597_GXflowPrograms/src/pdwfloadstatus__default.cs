/*
 * Defines sixteen DB2 INSERT statements that each add one row of an id and a description to the
 * DWFSts table, for a framework that runs them through an IDataStoreHelper. getCursors first
 * builds the statement definitions through cursorDefinitions and then wraps each one in an
 * UpdateCursor. setParameters binds the two string values for whichever cursor index is being run.
 * The definitions and the configuration values they read are cached in static fields, so every
 * instance shares them. Index i means the same statement in getCursors, in def and in the switch
 * of setParameters, so any change must keep all three aligned.
 */
using System;
namespace GXflow.Programs {
	/// <summary>
	/// Only inserts are described here, so the class supplies the statement text, the parameter
	/// binding and the data store name, and reads no results.
	/// </summary>
	public class pdwfloadstatus__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Reads the "GXflowDataStore" configuration key on first use and caches it in a static
		/// field; when the key is missing the name falls back to "Default".
		/// </summary>
		private String GXflowDataStore
		{
			get
			{
				// A null cache means nothing has been read yet, so the configuration is consulted
				// only once per process.
				if ( _GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}
		/// <summary>
		/// Uses the same read-once caching for the "GXflowDBSchema" key; a missing key becomes an
		/// empty string, which means table names are not qualified.
		/// </summary>
		private String GXflowDBSchema
   		{
   			get
   			{
   				if ( _GXflowDBSchema == null)
   				{
   					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
   					{
   						_GXflowDBSchema = "";
   					}
   				}
   				return _GXflowDBSchema;
   			}
   		}
   		/// <summary>
   		/// Caches the "GXflowDeclareRI" key in the same way, with an empty string when the key is
   		/// absent.
   		/// </summary>
   		private String GXFlowDeclareRI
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
   		/// <summary>
   		/// Recomputed on every call from the cached schema; for example, a schema of "WF" yields
   		/// "WF.", so the SQL targets WF.DWFSts, while an empty schema yields "" and a bare DWFSts.
   		/// </summary>
   		private String GXflowDBSchemaPrefix
   		{
   			get
   			{
   				if (GXflowDBSchema != String.Empty)
   					return GXflowDBSchema + ".";
   				else
   					return String.Empty;
   			}
   		}

              
		/// <summary>
		/// Gives the framework the configured store name, so these statements run against that
		/// store rather than a fixed one.
		/// </summary>
		public override String getDataStoreName()
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Returns one UpdateCursor per definition, and position i in the array wraps def[i].
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			// Must run first, because def stays null until cursorDefinitions fills it.
			cursorDefinitions();
			return new GeneXus.Data.NTier.ICursor[] {
				new GeneXus.Data.NTier.ADO.UpdateCursor(def[0]),
				new GeneXus.Data.NTier.ADO.UpdateCursor(def[1]),
				new GeneXus.Data.NTier.ADO.UpdateCursor(def[2]),
				new GeneXus.Data.NTier.ADO.UpdateCursor(def[3]),
				new GeneXus.Data.NTier.ADO.UpdateCursor(def[4]),
				new GeneXus.Data.NTier.ADO.UpdateCursor(def[5]),
				new GeneXus.Data.NTier.ADO.UpdateCursor(def[6]),
				new GeneXus.Data.NTier.ADO.UpdateCursor(def[7]),
				new GeneXus.Data.NTier.ADO.UpdateCursor(def[8]),
				new GeneXus.Data.NTier.ADO.UpdateCursor(def[9]),
				new GeneXus.Data.NTier.ADO.UpdateCursor(def[10]),
				new GeneXus.Data.NTier.ADO.UpdateCursor(def[11]),
				new GeneXus.Data.NTier.ADO.UpdateCursor(def[12]),
				new GeneXus.Data.NTier.ADO.UpdateCursor(def[13]),
				new GeneXus.Data.NTier.ADO.UpdateCursor(def[14]),
				new GeneXus.Data.NTier.ADO.UpdateCursor(def[15])
				};
		}

		/// <summary>
		/// Builds the definitions only while def is null, and def is static, so the first call
		/// anywhere in the process fixes the SQL text for all instances.
		/// </summary>
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 Object[] prmP00CV2;
				 // Each descriptor gives the parameter name, the DB2 Char type and a length: 30
				 // for the id and 254 for the description. Every one of the sixteen lists has this
				 // same shape.
				 prmP00CV2 = new Object[] {
				new Object[] {"DWFStsId",IBM.Data.DB2.DB2Type.Char,30,0} ,
				new Object[] {"DWFStsDsc",IBM.Data.DB2.DB2Type.Char,254,0}
				} ;
				 Object[] prmP00CV3;
				 prmP00CV3 = new Object[] {
				new Object[] {"DWFStsId",IBM.Data.DB2.DB2Type.Char,30,0} ,
				new Object[] {"DWFStsDsc",IBM.Data.DB2.DB2Type.Char,254,0}
				} ;
				 Object[] prmP00CV4;
				 prmP00CV4 = new Object[] {
				new Object[] {"DWFStsId",IBM.Data.DB2.DB2Type.Char,30,0} ,
				new Object[] {"DWFStsDsc",IBM.Data.DB2.DB2Type.Char,254,0}
				} ;
				 Object[] prmP00CV5;
				 prmP00CV5 = new Object[] {
				new Object[] {"DWFStsId",IBM.Data.DB2.DB2Type.Char,30,0} ,
				new Object[] {"DWFStsDsc",IBM.Data.DB2.DB2Type.Char,254,0}
				} ;
				 Object[] prmP00CV6;
				 prmP00CV6 = new Object[] {
				new Object[] {"DWFStsId",IBM.Data.DB2.DB2Type.Char,30,0} ,
				new Object[] {"DWFStsDsc",IBM.Data.DB2.DB2Type.Char,254,0}
				} ;
				 Object[] prmP00CV7;
				 prmP00CV7 = new Object[] {
				new Object[] {"DWFStsId",IBM.Data.DB2.DB2Type.Char,30,0} ,
				new Object[] {"DWFStsDsc",IBM.Data.DB2.DB2Type.Char,254,0}
				} ;
				 Object[] prmP00CV8;
				 prmP00CV8 = new Object[] {
				new Object[] {"DWFStsId",IBM.Data.DB2.DB2Type.Char,30,0} ,
				new Object[] {"DWFStsDsc",IBM.Data.DB2.DB2Type.Char,254,0}
				} ;
				 Object[] prmP00CV9;
				 prmP00CV9 = new Object[] {
				new Object[] {"DWFStsId",IBM.Data.DB2.DB2Type.Char,30,0} ,
				new Object[] {"DWFStsDsc",IBM.Data.DB2.DB2Type.Char,254,0}
				} ;
				 Object[] prmP00CV10;
				 prmP00CV10 = new Object[] {
				new Object[] {"DWFStsId",IBM.Data.DB2.DB2Type.Char,30,0} ,
				new Object[] {"DWFStsDsc",IBM.Data.DB2.DB2Type.Char,254,0}
				} ;
				 Object[] prmP00CV11;
				 prmP00CV11 = new Object[] {
				new Object[] {"DWFStsId",IBM.Data.DB2.DB2Type.Char,30,0} ,
				new Object[] {"DWFStsDsc",IBM.Data.DB2.DB2Type.Char,254,0}
				} ;
				 Object[] prmP00CV12;
				 prmP00CV12 = new Object[] {
				new Object[] {"DWFStsId",IBM.Data.DB2.DB2Type.Char,30,0} ,
				new Object[] {"DWFStsDsc",IBM.Data.DB2.DB2Type.Char,254,0}
				} ;
				 Object[] prmP00CV13;
				 prmP00CV13 = new Object[] {
				new Object[] {"DWFStsId",IBM.Data.DB2.DB2Type.Char,30,0} ,
				new Object[] {"DWFStsDsc",IBM.Data.DB2.DB2Type.Char,254,0}
				} ;
				 Object[] prmP00CV14;
				 prmP00CV14 = new Object[] {
				new Object[] {"DWFStsId",IBM.Data.DB2.DB2Type.Char,30,0} ,
				new Object[] {"DWFStsDsc",IBM.Data.DB2.DB2Type.Char,254,0}
				} ;
				 Object[] prmP00CV15;
				 prmP00CV15 = new Object[] {
				new Object[] {"DWFStsId",IBM.Data.DB2.DB2Type.Char,30,0} ,
				new Object[] {"DWFStsDsc",IBM.Data.DB2.DB2Type.Char,254,0}
				} ;
				 Object[] prmP00CV16;
				 prmP00CV16 = new Object[] {
				new Object[] {"DWFStsId",IBM.Data.DB2.DB2Type.Char,30,0} ,
				new Object[] {"DWFStsDsc",IBM.Data.DB2.DB2Type.Char,254,0}
				} ;
				 Object[] prmP00CV17;
				 prmP00CV17 = new Object[] {
				new Object[] {"DWFStsId",IBM.Data.DB2.DB2Type.Char,30,0} ,
				new Object[] {"DWFStsDsc",IBM.Data.DB2.DB2Type.Char,254,0}
				} ;
				 // The schema prefix is concatenated into the SQL at this point, once. Each entry
				 // pairs a cursor name with the same two-placeholder INSERT, the GX_NOMASK error
				 // mask and its parameter list, and the array order from P00CV2 to P00CV17 maps to
				 // indices 0 to 15.
				 def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P00CV2", "INSERT INTO " + GXflowDBSchemaPrefix + "DWFSts(DWFStsId, DWFStsDsc) VALUES(?, ?)", GeneXus.Data.GxErrorMask.GX_NOMASK, prmP00CV2) ,
					new GeneXus.Data.NTier.ADO.CursorDef("P00CV3", "INSERT INTO " + GXflowDBSchemaPrefix + "DWFSts(DWFStsId, DWFStsDsc) VALUES(?, ?)", GeneXus.Data.GxErrorMask.GX_NOMASK, prmP00CV3) ,
					new GeneXus.Data.NTier.ADO.CursorDef("P00CV4", "INSERT INTO " + GXflowDBSchemaPrefix + "DWFSts(DWFStsId, DWFStsDsc) VALUES(?, ?)", GeneXus.Data.GxErrorMask.GX_NOMASK, prmP00CV4) ,
					new GeneXus.Data.NTier.ADO.CursorDef("P00CV5", "INSERT INTO " + GXflowDBSchemaPrefix + "DWFSts(DWFStsId, DWFStsDsc) VALUES(?, ?)", GeneXus.Data.GxErrorMask.GX_NOMASK, prmP00CV5) ,
					new GeneXus.Data.NTier.ADO.CursorDef("P00CV6", "INSERT INTO " + GXflowDBSchemaPrefix + "DWFSts(DWFStsId, DWFStsDsc) VALUES(?, ?)", GeneXus.Data.GxErrorMask.GX_NOMASK, prmP00CV6) ,
					new GeneXus.Data.NTier.ADO.CursorDef("P00CV7", "INSERT INTO " + GXflowDBSchemaPrefix + "DWFSts(DWFStsId, DWFStsDsc) VALUES(?, ?)", GeneXus.Data.GxErrorMask.GX_NOMASK, prmP00CV7) ,
					new GeneXus.Data.NTier.ADO.CursorDef("P00CV8", "INSERT INTO " + GXflowDBSchemaPrefix + "DWFSts(DWFStsId, DWFStsDsc) VALUES(?, ?)", GeneXus.Data.GxErrorMask.GX_NOMASK, prmP00CV8) ,
					new GeneXus.Data.NTier.ADO.CursorDef("P00CV9", "INSERT INTO " + GXflowDBSchemaPrefix + "DWFSts(DWFStsId, DWFStsDsc) VALUES(?, ?)", GeneXus.Data.GxErrorMask.GX_NOMASK, prmP00CV9) ,
					new GeneXus.Data.NTier.ADO.CursorDef("P00CV10", "INSERT INTO " + GXflowDBSchemaPrefix + "DWFSts(DWFStsId, DWFStsDsc) VALUES(?, ?)", GeneXus.Data.GxErrorMask.GX_NOMASK, prmP00CV10) ,
					new GeneXus.Data.NTier.ADO.CursorDef("P00CV11", "INSERT INTO " + GXflowDBSchemaPrefix + "DWFSts(DWFStsId, DWFStsDsc) VALUES(?, ?)", GeneXus.Data.GxErrorMask.GX_NOMASK, prmP00CV11) ,
					new GeneXus.Data.NTier.ADO.CursorDef("P00CV12", "INSERT INTO " + GXflowDBSchemaPrefix + "DWFSts(DWFStsId, DWFStsDsc) VALUES(?, ?)", GeneXus.Data.GxErrorMask.GX_NOMASK, prmP00CV12) ,
					new GeneXus.Data.NTier.ADO.CursorDef("P00CV13", "INSERT INTO " + GXflowDBSchemaPrefix + "DWFSts(DWFStsId, DWFStsDsc) VALUES(?, ?)", GeneXus.Data.GxErrorMask.GX_NOMASK, prmP00CV13) ,
					new GeneXus.Data.NTier.ADO.CursorDef("P00CV14", "INSERT INTO " + GXflowDBSchemaPrefix + "DWFSts(DWFStsId, DWFStsDsc) VALUES(?, ?)", GeneXus.Data.GxErrorMask.GX_NOMASK, prmP00CV14) ,
					new GeneXus.Data.NTier.ADO.CursorDef("P00CV15", "INSERT INTO " + GXflowDBSchemaPrefix + "DWFSts(DWFStsId, DWFStsDsc) VALUES(?, ?)", GeneXus.Data.GxErrorMask.GX_NOMASK, prmP00CV15) ,
					new GeneXus.Data.NTier.ADO.CursorDef("P00CV16", "INSERT INTO " + GXflowDBSchemaPrefix + "DWFSts(DWFStsId, DWFStsDsc) VALUES(?, ?)", GeneXus.Data.GxErrorMask.GX_NOMASK, prmP00CV16) ,
					new GeneXus.Data.NTier.ADO.CursorDef("P00CV17", "INSERT INTO " + GXflowDBSchemaPrefix + "DWFSts(DWFStsId, DWFStsDsc) VALUES(?, ?)", GeneXus.Data.GxErrorMask.GX_NOMASK, prmP00CV17)
				};
			 }
		}
		/// <summary>
		/// Shared by all instances and filled lazily by cursorDefinitions.
		/// </summary>
		static private GeneXus.Data.NTier.ADO.CursorDef[] def;
		static private String _GXflowDataStore = null;
		static private String _GXflowDBSchema = null;
		static private String _GXFlowDeclareRI = null;
		/// <summary>
		/// Left empty because an INSERT returns no result set, so there are no fields to copy into
		/// buf.
		/// </summary>
		public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		/// <summary>
		/// Binds the caller's values by position: parms[0] goes to the first placeholder, DWFStsId,
		/// and parms[1] goes to the second, DWFStsDsc. A cursor index outside 0 to 15 matches no
		/// case, so nothing is bound.
		/// </summary>
		public void setParameters( int cursor ,
                                 GeneXus.Data.NTier.IFieldSetter stmt ,
                                 Object[] parms )
		{
			// All cases are identical because all sixteen statements share one SQL text and one
			// parameter layout.
			switch ( cursor )
			{
				// For example, cursor 0 with parms {"S1", "Started"} runs P00CV2 and inserts
				// DWFStsId = "S1" and DWFStsDsc = "Started".
				case 0 :
					// The casts need string elements; any other type in parms throws
					// InvalidCastException before the statement runs.
					stmt.SetParameter(1, (String)parms[0]);
					stmt.SetParameter(2, (String)parms[1]);
					// Returns right after binding, so no later case runs.
					return;
				case 1 :
					stmt.SetParameter(1, (String)parms[0]);
					stmt.SetParameter(2, (String)parms[1]);
					return;
				case 2 :
					stmt.SetParameter(1, (String)parms[0]);
					stmt.SetParameter(2, (String)parms[1]);
					return;
				case 3 :
					stmt.SetParameter(1, (String)parms[0]);
					stmt.SetParameter(2, (String)parms[1]);
					return;
				case 4 :
					stmt.SetParameter(1, (String)parms[0]);
					stmt.SetParameter(2, (String)parms[1]);
					return;
				case 5 :
					stmt.SetParameter(1, (String)parms[0]);
					stmt.SetParameter(2, (String)parms[1]);
					return;
				case 6 :
					stmt.SetParameter(1, (String)parms[0]);
					stmt.SetParameter(2, (String)parms[1]);
					return;
				case 7 :
					stmt.SetParameter(1, (String)parms[0]);
					stmt.SetParameter(2, (String)parms[1]);
					return;
				case 8 :
					stmt.SetParameter(1, (String)parms[0]);
					stmt.SetParameter(2, (String)parms[1]);
					return;
				case 9 :
					stmt.SetParameter(1, (String)parms[0]);
					stmt.SetParameter(2, (String)parms[1]);
					return;
				case 10 :
					stmt.SetParameter(1, (String)parms[0]);
					stmt.SetParameter(2, (String)parms[1]);
					return;
				case 11 :
					stmt.SetParameter(1, (String)parms[0]);
					stmt.SetParameter(2, (String)parms[1]);
					return;
				case 12 :
					stmt.SetParameter(1, (String)parms[0]);
					stmt.SetParameter(2, (String)parms[1]);
					return;
				case 13 :
					stmt.SetParameter(1, (String)parms[0]);
					stmt.SetParameter(2, (String)parms[1]);
					return;
				case 14 :
					stmt.SetParameter(1, (String)parms[0]);
					stmt.SetParameter(2, (String)parms[1]);
					return;
				// The last index, which maps to def[15] and the statement named P00CV17.
				case 15 :
					stmt.SetParameter(1, (String)parms[0]);
					stmt.SetParameter(2, (String)parms[1]);
					return;
			}
		}

	}

}
