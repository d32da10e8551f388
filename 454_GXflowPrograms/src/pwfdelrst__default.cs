/*
 * Supplies the SQL and parameter binding that a GeneXus data store provider uses to remove a
 * workflow restriction by its code on DB2. getCursors returns six cursors in a fixed order. The
 * first three are read-only probes that fetch at most one row from WFUsers1, WFURR and WFPrcIns
 * where the code appears. They are followed by a select on WFRestrictions taken FOR UPDATE, and
 * deletes from WFRestr1 and WFRestrictions. The provider calls setParameters to bind a statement
 * and getResults to copy a fetched row into caller-owned buffers, both keyed by that cursor index.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

    #pragma warning restore 162
    #pragma warning restore 219
namespace GXflow.Programs {
   public class pwfdelrst__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built once, on the first getCursors call, and shared by every instance. The schema prefix
      /// current at that moment is fixed into the SQL text, so a later change to GXflowDBSchema
      /// does not reach these statements.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Reads the GXflowDataStore setting once into a static field and falls back to "Default"
      /// when the key is absent. getDataStoreName returns it so the provider knows which configured
      /// store to use.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;

      /// <summary>
      /// Example: schema "WF" gives "WF.", so the first query reads WF.WFUsers1. An empty or absent
      /// schema leaves the bare table name.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return string.Empty ;
            }
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// The index order is the contract. Positions 0 to 3 return rows and 4 and 5 are the deletes,
      /// matching the case numbers in getResults and setParameters.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
       };
    }

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP006H2;
          prmP006H2 = new Object[] {
          new object[] {"AV12WFRstCod",DB2Type.Char,40,0}
          };
          Object[] prmP006H3;
          prmP006H3 = new Object[] {
          new object[] {"AV12WFRstCod",DB2Type.Char,40,0}
          };
          Object[] prmP006H4;
          prmP006H4 = new Object[] {
          new object[] {"AV12WFRstCod",DB2Type.Char,40,0}
          };
          Object[] prmP006H5;
          // The locking select compares the code against two placeholders, so the caller must
          // supply it twice; setParameters case 3 binds parms[0] and parms[1].
          prmP006H5 = new Object[] {
          new object[] {"AV12WFRstCod",DB2Type.Char,40,0} ,
          new object[] {"AV12WFRstCod",DB2Type.Char,40,0}
          };
          Object[] prmP006H6;
          prmP006H6 = new Object[] {
          new object[] {"WFRstCod",DB2Type.Char,40,0}
          };
          Object[] prmP006H7;
          prmP006H7 = new Object[] {
          new object[] {"WFRstCod",DB2Type.Char,40,0}
          };
          def= new CursorDef[] {
              new CursorDef("P006H2", "SELECT WFRstCod, WFUsrCod, WFRstValue FROM " + GXflowDBSchemaPrefix + "WFUsers1 WHERE WFRstCod = ? ORDER BY WFRstCod FETCH FIRST 1 ROWS ONLY  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP006H2, 1,1,false,true )
             ,new CursorDef("P006H3", "SELECT WFRstCod, WFURRolCod, WFUsrCod, WFRstValue FROM " + GXflowDBSchemaPrefix + "WFURR WHERE WFRstCod = ? ORDER BY WFRstCod FETCH FIRST 1 ROWS ONLY  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP006H3, 1,1,false,true )
             ,new CursorDef("P006H4", "SELECT WFRstCod, WFInsPrcId, WFRstValue FROM " + GXflowDBSchemaPrefix + "WFPrcIns WHERE WFRstCod = ? ORDER BY WFRstCod FETCH FIRST 1 ROWS ONLY  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP006H4, 1,0,false,true )
             ,new CursorDef("P006H5", "SELECT WFRstCod FROM " + GXflowDBSchemaPrefix + "WFRestrictions WHERE (WFRstCod = ?) AND (WFRstCod = ?)  FOR UPDATE OF WFRstCod", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP006H5, 1,1,true,false )
             ,new CursorDef("P006H6", "DELETE FROM " + GXflowDBSchemaPrefix + "WFRestr1  WHERE WFRstCod = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP006H6)
             ,new CursorDef("P006H7", "DELETE FROM " + GXflowDBSchemaPrefix + "WFRestrictions  WHERE WFRstCod = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP006H7)
          };
       }
    }

    /// <summary>
    /// Copies the current row into slot 0 of each typed array in buf, in SELECT column order,
    /// reading string columns with length 40. Each buf element must already be an array of the
    /// matching type or the cast throws. Cursors 4 and 5 return no rows and write nothing here.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((string[]) buf[1])[0] = rslt.getString(2, 40);
                ((string[]) buf[2])[0] = rslt.getString(3, 40);
                return;
             // WFURRolCod is read as an int, so buf[1] must be an int array for this cursor.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 40);
                ((string[]) buf[3])[0] = rslt.getString(4, 40);
                return;
             // WFInsPrcId is read as a 64-bit value, so buf[1] must be a long array here.
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 40);
                return;
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                return;
       }
    }

    /// <summary>
    /// Binds parms to the ? placeholders by 1-based position. Every parameter is the 40-character
    /// restriction code passed as a string.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (string)parms[0]);
                return;
             case 1 :
                stmt.SetParameter(1, (string)parms[0]);
                return;
             case 2 :
                stmt.SetParameter(1, (string)parms[0]);
                return;
             case 3 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                return;
             case 4 :
                stmt.SetParameter(1, (string)parms[0]);
                return;
             case 5 :
                stmt.SetParameter(1, (string)parms[0]);
                return;
       }
    }

 }

}
