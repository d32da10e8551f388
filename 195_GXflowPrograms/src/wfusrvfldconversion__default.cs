/*
 * Holds the two cursors used by wfusrvfldconversion: cursor 0 reads all WFUsrVFld rows ordered by
 * user code, application and name, and cursor 1 inserts one row into GXA0106. getCursors returns
 * them in that order, and getResults and setParameters switch on the same index. Unlike the
 * instance helper, no null flags are read or bound here.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using IBM.Data.Informix;
namespace GXflow.Programs {
   public class wfusrvfldconversion__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Built once and shared across instances; index 0 is the select and index 1 the insert.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null)
            {
               if (! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null)
            {
               if (! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null)
            {
               if (! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Either "schema." or empty; it is concatenated into both statements when def is first
      /// built.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty)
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
         return GXflowDataStore ;
      }

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
       }

       private void cursorDefinitions( )
       {
         if ( def == null )
         {
          Object[] prmObj0;
          prmObj0 = new Object[] {
          };
          // Insert parameters follow the VALUES order; the filter is bound as Text, while the
          // other three are Char of sizes 30, 20 and 30.
          Object[] prmObj1;
          prmObj1 = new Object[] {
          new Object[] {"AV2WFUsrCod",IfxType.Char,30,0} ,
          new Object[] {"AV3WFUsrVFldApp",IfxType.Char,20,0} ,
          new Object[] {"AV4WFUsrVFldName",IfxType.Char,30,0} ,
          new Object[] {"AV5WFUsrVFldFilter",IfxType.Text,9999,255}
          };
          // The select returns the filter first, so buf index 0 is the filter and index 3 the user
          // code, matching the buffer order in wfusrvfldconversion.initialize.
          def= new GeneXus.Data.NTier.ADO.CursorDef[] {
              new GeneXus.Data.NTier.ADO.CursorDef("WFUSRVFLDC2", "SELECT WFUsrVFldFilter, WFUsrVFldName, WFUsrVFldApp, WFUsrCod FROM " + GXflowDBSchemaPrefix + "WFUsrVFld ORDER BY WFUsrCod, WFUsrVFldApp, WFUsrVFldName " ,false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmObj0, (short)100,0,true,false )
             ,new GeneXus.Data.NTier.ADO.CursorDef("WFUSRVFLDC3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0106 (WFUsrCod, WFUsrVFldApp, WFUsrVFldName, WFUsrVFldFilter) VALUES (?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmObj1)
          };
       }
    }

    /// <summary>
    /// Only cursor 0 returns rows; the filter is read with getVarchar and no length, while name,
    /// application and code are read as strings of lengths 30, 20 and 30.
    /// </summary>
    public void getResults( int cursor ,
                            GeneXus.Data.NTier.IFieldGetter rslt ,
                            Object[] buf )
    {
          switch ( cursor )
          {
                case 0 :
                   ((string[]) buf[0])[0] = rslt.getVarchar(1);
                   ((string[]) buf[1])[0] = rslt.getString(2, 30);
                   ((string[]) buf[2])[0] = rslt.getString(3, 20);
                   ((string[]) buf[3])[0] = rslt.getString(4, 30);
                   break;
          }
    }

    /// <summary>
    /// Only the insert takes parameters; parms holds the four values in the same order as the
    /// procedure's AV2 to AV5 array, with no null flags.
    /// </summary>
    public void setParameters( int cursor ,
                               GeneXus.Data.NTier.IFieldSetter stmt ,
                               Object[] parms )
    {
          switch ( cursor )
          {
                case 1 :
                   stmt.SetParameter(1, (string)parms[0]);
                   stmt.SetParameter(2, (string)parms[1]);
                   stmt.SetParameter(3, (string)parms[2]);
                   stmt.SetParameter(4, (string)parms[3]);
                   break;
          }
    }

    private static string _GXflowDataStore = null;
    private static string _GXflowDBSchema = null;
    private static string _GXFlowDeclareRI = null;
   }
}
