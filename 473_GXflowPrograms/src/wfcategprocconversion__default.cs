/*
 * Supplies two cursors that copy categories and processes: cursor 0 reads every WFCategProc row
 * ordered by WFCatId and WFPrcId, and cursor 1 inserts one row into GXA0055. The definitions are
 * built once into a static array. getResults fills the caller's buffers for each fetched row, and
 * setParameters binds the insert values.
 */
namespace GXflow.Programs {
   using System;
   using GeneXus.Configuration;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   public class wfcategprocconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static and built on the first getCursors call, so the schema prefix captured then stays in
      /// the SQL for the life of the process.
      /// </summary>
      private static CursorDef[] def;
      private String GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null)
            {
               if ( ! Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore ) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private String GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null)
            {
               if ( ! Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema ) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private String GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null)
            {
               if ( ! Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI ) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private static string _GXflowDataStore = null ;
      /// <summary>
      /// Schema prefix: schema wf yields "wf.WFCategProc", and no schema yields the bare table
      /// name.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return string.Empty;
            }
         }

      }

      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// The cursor number equals the array position: 0 is the SELECT and 1 is the INSERT.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    private void cursorDefinitions( )
    {
          if ( def == null )
       {
          Object[] prmWFCATEGPRO2;
          prmWFCATEGPRO2 = new Object[] {
          };
          Object[] prmWFCATEGPRO3;
          // Placeholder descriptors in ? order: the category id first, then the process id.
          prmWFCATEGPRO3 = new Object[] {
          new Object[] {"AV2WFCatId",IfxType.Char,254,0} ,
          new Object[] {"AV3WFPrcId",IfxType.Integer,6,0}
          };
          // The INSERT lists WFCatId before WFPrcId, the reverse of the SELECT list, so callers
          // pass values in insert order, not read order.
          def= new CursorDef[] {
              new CursorDef("WFCATEGPRO2", "SELECT WFPrcId, WFCatId FROM " + GXflowDBSchemaPrefix + "WFCategProc ORDER BY WFCatId, WFPrcId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmWFCATEGPRO2, 100,0,true,false )
             ,new CursorDef("WFCATEGPRO3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0055 (WFCatId, WFPrcId) VALUES (?, ?)", GxErrorMask.GX_NOMASK, prmWFCATEGPRO3)
          };
       }
    }

    /// <summary>
    /// Column 1, WFPrcId, goes into buf[0], and column 2, WFCatId, read up to 254 characters, goes
    /// into buf[1].
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 254);
                return;
       }
    }

    /// <summary>
    /// parms[0] is the category id and parms[1] the process id, bound to the first and second ? of
    /// the INSERT.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 1 :
                stmt.SetParameter(1, (String)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                return;
       }
    }

 }

}
