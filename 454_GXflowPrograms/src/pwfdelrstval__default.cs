/*
 * Defines the SQL and bindings for removing one restriction value. It describes five read cursors
 * on code/value pairs and one DELETE on WFRestr1. Three cursors fetch at most one matching row
 * from WFUsers1, WFURR and WFPrcIns. One lists WFRestrictions rows for a code. One selects the
 * WFRestr1 row with an update lock, and the last deletes it. Cursor indices tie together
 * getCursors, getResults and setParameters: index n in each refers to def[n]. All schema-dependent
 * table names come from the configured schema prefix.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GXflow.Programs
{
	public class pwfdelrstval__default : DataStoreHelperBase, IDataStoreHelper
	{
        /// <summary>
        /// Each setting is read from configuration on first access and cached statically for all
        /// instances. A false lookup falls back to "Default" for the store and "" for the schema
        /// and RI flag.
        /// </summary>
        private string GXflowDataStore
        {
            get
            {
                if (_GXflowDataStore == null)
                {
                    if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
                }
            	return _GXflowDataStore;
            }
        }
        private static string _GXflowDataStore = null;

        private string GXflowDBSchema
        {
            get
            {
                if (_GXflowDBSchema == null)
                {
                    if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
                }
            	return _GXflowDBSchema;
            }
        }
        private static string _GXflowDBSchema = null;

        private string GXFlowDeclareRI
        {
            get
            {
                if (_GXFlowDeclareRI == null)
                {
                    if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
                }
            	return _GXFlowDeclareRI;
            }
        }
        private static string _GXFlowDeclareRI = null;

        /// <summary>
        /// For schema "GXF" the first query reads from "GXF.WFUsers1". With no schema configured it
        /// reads from "WFUsers1".
        /// </summary>
        private string GXflowDBSchemaPrefix
        {
            get
            {
                if (GXflowDBSchema != string.Empty)
                    return GXflowDBSchema + ".";
                else return string.Empty;
            }
        }
        public override string getDataStoreName()
        {
            return GXflowDataStore;
        }

		/// <summary>
		/// Array order must match def: positions 0 to 4 are read cursors and position 5 wraps the
		/// DELETE as an UpdateCursor. Reordering would shift which SQL runs for a given cursor
		/// index.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
				,new UpdateCursor(def[5])
			};
		}

		private static CursorDef[] def;

		/// <summary>
		/// Definitions are built once into the static def on the first call and reused afterwards.
		/// They embed GXflowDBSchemaPrefix as it was at that moment.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				// Each parameter entry gives a name, a database type, a length of 40 and a scale
				// of 0, listed in the order of the '?' markers in the matching SQL.
				Object[] prmP006I2;
				 prmP006I2 = new Object[] {
				new Object[] {"AV12WFRstCod",GXType.Char,40,0} ,
				new Object[] {"AV11WFRstValue",GXType.Char,40,0}
				} ;
				Object[] prmP006I3;
				 prmP006I3 = new Object[] {
				new Object[] {"AV12WFRstCod",GXType.Char,40,0} ,
				new Object[] {"AV11WFRstValue",GXType.Char,40,0}
				} ;
				Object[] prmP006I4;
				 prmP006I4 = new Object[] {
				new Object[] {"AV12WFRstCod",GXType.Char,40,0} ,
				new Object[] {"AV11WFRstValue",GXType.Char,40,0}
				} ;
				Object[] prmP006I5;
				 prmP006I5 = new Object[] {
				new Object[] {"AV12WFRstCod",GXType.Char,40,0}
				} ;
				Object[] prmP006I6;
				 // The WHERE clause repeats the code/value test, so four markers need four
				 // descriptors, bound pairwise in the same order.
				 prmP006I6 = new Object[] {
				new Object[] {"WFRstCod",GXType.Char,40,0} ,
				new Object[] {"AV11WFRstValue",GXType.Char,40,0} ,
				new Object[] {"WFRstCod",GXType.Char,40,0} ,
				new Object[] {"AV11WFRstValue",GXType.Char,40,0}
				} ;
				Object[] prmP006I7;
				 prmP006I7 = new Object[] {
				new Object[] {"WFRstCod",GXType.Char,40,0} ,
				new Object[] {"WFRstValue",GXType.Char,40,0}
				} ;
				 // The first three queries use FETCH FIRST 1 ROWS ONLY, so each returns at most
				 // one row. The fifth query uses FOR UPDATE OF WFRstCod to lock the row it reads,
				 // while the others are FOR FETCH ONLY.
				 def= new CursorDef[] {
					new CursorDef("P006I2", "SELECT WFRstValue, WFRstCod, WFUsrCod FROM " + GXflowDBSchemaPrefix + "WFUsers1 WHERE WFRstCod = ? and WFRstValue = ? ORDER BY WFRstCod, WFRstValue FETCH FIRST 1 ROWS ONLY  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP006I2,1, 1,false,true )
					,new CursorDef("P006I3", "SELECT WFRstCod, WFRstValue, WFURRolCod, WFUsrCod FROM " + GXflowDBSchemaPrefix + "WFURR WHERE WFRstCod = ? and WFRstValue = ? ORDER BY WFRstCod, WFRstValue FETCH FIRST 1 ROWS ONLY  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP006I3,1, 1,false,true )
					,new CursorDef("P006I4", "SELECT WFRstValue, WFRstCod, WFInsPrcId FROM " + GXflowDBSchemaPrefix + "WFPrcIns WHERE WFRstCod = ? and WFRstValue = ? ORDER BY WFRstCod, WFRstValue FETCH FIRST 1 ROWS ONLY  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP006I4,1, 0,false,true )
					,new CursorDef("P006I5", "SELECT WFRstCod FROM " + GXflowDBSchemaPrefix + "WFRestrictions WHERE WFRstCod = ? ORDER BY WFRstCod  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP006I5,1, 1,true,true )
					,new CursorDef("P006I6", "SELECT WFRstCod, WFRstValue FROM " + GXflowDBSchemaPrefix + "WFRestr1 WHERE (WFRstCod = ? AND WFRstValue = ?) AND (WFRstCod = ? and WFRstValue = ?)  FOR UPDATE OF WFRstCod", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP006I6,1, 1,true,false )
					,new CursorDef("P006I7", "DELETE FROM " + GXflowDBSchemaPrefix + "WFRestr1  WHERE WFRstCod = ? AND WFRstValue = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP006I7)
				};
			 }
		}

		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			switch ( cursor )
			{
				// Columns are read by SELECT position, so buf[0] gets WFRstValue and buf[1] gets
				// WFRstCod, not the reverse.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					return;
				// The third column, WFURRolCod, is read as an int, so buf[2] must be an int array.
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getString(4, 40);
					return;
				// WFInsPrcId is read as a long into buf[2], unlike the string columns around it.
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					return;
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					return;
			}
		}

		public void setParameters( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
				case 1 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
				case 2 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
				case 3 :
					stmt.SetParameter(1, (string)parms[0]);
					return;
				// parms must hold code, value, code, value in that order to fill both halves of
				// the repeated condition.
				case 4 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					return;
				case 5 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
			}
		}
	}

}
