/*
 * Defines three fixed cursors for work on user, role and restriction data. Cursor 0 checks whether
 * a user code exists in WFUsers, and cursor 1 checks that a given user holds a given role in
 * WFRoles1. Cursor 2 lists that role and user's restriction codes and values from WFURRst. All
 * statements are literal SQL with positional parameters, built once into a static array, with the
 * schema prefix taken from configuration.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
    public class pwflistusrrolrst__default : DataStoreHelperBase, IDataStoreHelper
    {
        private string GXflowDataStore { get { if (_GXflowDataStore == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore; } }
        private string GXflowDBSchema { get { if (_GXflowDBSchema == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema; } }
        private string GXFlowDeclareRI { get { if (_GXFlowDeclareRI == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI; } }
        private string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; return String.Empty; } }
        private static string _GXflowDataStore=null ;
        private static string _GXflowDBSchema=null ;
        private static string _GXFlowDeclareRI=null ;
        /// <summary>
        /// Returns the configured GXflowDataStore name, or Default when the setting is absent.
        /// </summary>
        public override string getDataStoreName( )
        {
            return GXflowDataStore;
        }

        public ICursor[] getCursors( )
        {
            cursorDefinitions();
            return new Cursor[] {
                 new ForEachCursor(def[0])
                ,new ForEachCursor(def[1])
                ,new ForEachCursor(def[2])
            };
        }

        private static CursorDef[] def;
        /// <summary>
        /// Runs only while def is null, so the static definitions, and the schema prefix built into
        /// their SQL, are fixed after the first call.
        /// </summary>
        private void cursorDefinitions( )
        {
            if ( def == null )
            {
               Object[] prmP005H2;
               // Each parameter entry gives name, DB2 type, length and scale; user codes are
               // 40-character Char and role codes are Integer of length 6.
               prmP005H2 = new Object[] {
               new Object[] {"AV16UsrCod",DB2Type.Char,40,0}
               };
               Object[] prmP005H3;
               prmP005H3 = new Object[] {
               new Object[] {"WFUsrCod",DB2Type.Char,40,0} ,
               new Object[] {"AV17WFRolCod",DB2Type.Integer,6,0}
               };
               Object[] prmP005H4;
               prmP005H4 = new Object[] {
               new Object[] {"WFRolCod",DB2Type.Integer,6,0} ,
               new Object[] {"WFUsrCod",DB2Type.Char,40,0}
               };
               // The order of this array sets the cursor numbers used by getResults, setParameters
               // and callers: P005H2 is 0, P005H3 is 1 and P005H4 is 2.
               def= new CursorDef[] {
                   new CursorDef("P005H2", "SELECT WFUsrCod FROM " + GXflowDBSchemaPrefix + "WFUsers WHERE WFUsrCod = ? ORDER BY WFUsrCod  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,true, this ,prmP005H2,1, 1 ,true,true )
                  ,new CursorDef("P005H3", "SELECT WFUsrCod, WFRolCod FROM " + GXflowDBSchemaPrefix + "WFRoles1 WHERE WFUsrCod = ? and WFRolCod = ? ORDER BY WFUsrCod, WFRolCod  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,true, this ,prmP005H3,100, 1 ,true,false )
                  ,new CursorDef("P005H4", "SELECT WFRolCod, WFUsrCod, WFURRstVal, WFURRstCod FROM " + GXflowDBSchemaPrefix + "WFURRst WHERE WFRolCod = ? and WFUsrCod = ? ORDER BY WFRolCod, WFUsrCod, WFURRstCod, WFURRstVal  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,true, this ,prmP005H4,100, 1 ,false,false )
               };
            }
         }

         public void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
         {
            switch ( cursor )
            {
                  // Cursor 0 returns only the user code, which is enough to tell whether the user
                  // exists.
                  case 0 :
                     ((String[]) buf[0])[0] = rslt.getString(1, 40);
                     break;
                  case 1 :
                     ((String[]) buf[0])[0] = rslt.getString(1, 40);
                     ((int[]) buf[1])[0] = rslt.getInt(2);
                     break;
                  // Cursor 2 columns in SELECT order: role code as int, then user code,
                  // restriction value and restriction code as 40-character strings.
                  case 2 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((String[]) buf[1])[0] = rslt.getString(2, 40);
                     ((String[]) buf[2])[0] = rslt.getString(3, 40);
                     ((String[]) buf[3])[0] = rslt.getString(4, 40);
                     break;
            }
         }

         public void setParameters( int cursor ,
                                    IFieldSetter stmt ,
                                    Object[] parms )
         {
            // Parameters bind by position in WHERE order. Cursor 1 takes user then role, while
            // cursor 2 takes role then user, so each cursor's parms must arrive in that same
            // order.
            switch ( cursor )
            {
                  case 0 :
                     stmt.SetParameter(1, (String)parms[0]);
                     break;
                  case 1 :
                     stmt.SetParameter(1, (String)parms[0]);
                     stmt.SetParameter(2, (int)parms[1]);
                     break;
                  case 2 :
                     stmt.SetParameter(1, (int)parms[0]);
                     stmt.SetParameter(2, (String)parms[1]);
                     break;
            }
         }

      }

}
