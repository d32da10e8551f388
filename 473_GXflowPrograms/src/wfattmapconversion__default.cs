/*
 * Defines the two cursors that wfattmapconversion uses: cursor 0 reads every WFAttributesMap row
 * and cursor 1 inserts one row into GXA0045. getCursors builds the statement definitions once into
 * a static array. getResults copies each fetched row into the caller's buffers, and setParameters
 * binds the eight insert values in placeholder order.
 */
namespace GXflow.Programs {
   using System;
   using GeneXus.Configuration;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using IBM.Data.Informix;
   public class wfattmapconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared by every instance, built on the first getCursors call and reused afterwards, so the
      /// schema prefix in the SQL is fixed at that moment.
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
      /// Prefix put before table names: a configured schema wf gives "wf." and so
      /// "wf.WFAttributesMap"; no schema gives no prefix.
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
      /// <summary>
      /// Returns the same configured store name the procedure reads, so both sides resolve one data
      /// store.
      /// </summary>
      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// The position in this array is the cursor number the procedure passes to execute, close and
      /// getStatus: 0 is the SELECT and 1 is the INSERT.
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
          Object[] prmWFATTMAPCO2;
          prmWFATTMAPCO2 = new Object[] {
          };
          Object[] prmWFATTMAPCO3;
          // Descriptors for the INSERT placeholders, in the order of the ? marks, each giving a
          // name, an Informix type and a size.
          prmWFATTMAPCO3 = new Object[] {
          new Object[] {"AV2WFNetPrcId",IfxType.SmallInt,4,0} ,
          new Object[] {"AV3WFNetTaskCod",IfxType.SmallInt,4,0} ,
          new Object[] {"AV4WFNSPty",IfxType.Char,1,0} ,
          new Object[] {"AV5WFNSPrcId",IfxType.SmallInt,4,0} ,
          new Object[] {"AV6WFNSTaskCod",IfxType.SmallInt,4,0} ,
          new Object[] {"AV7WFNetAttId",IfxType.Char,50,0} ,
          new Object[] {"AV8WFNSAttId",IfxType.Char,50,0} ,
          new Object[] {"AV9WFAttInOut",IfxType.Char,1,0}
          };
          // The SELECT has no WHERE clause, so every row is copied, and its ORDER BY fixes the
          // order in which rows are inserted.
          def= new CursorDef[] {
              new CursorDef("WFATTMAPCO2", "SELECT WFAttInOut, WFNSAttId, WFNetAttId, WFNSTaskCod, WFNSPrcId, WFNSPty, WFNetTaskCod, WFNetPrcId FROM " + GXflowDBSchemaPrefix + "WFAttributesMap ORDER BY WFNetPrcId, WFNetTaskCod, WFNSPty, WFNSPrcId, WFNSTaskCod, WFNetAttId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmWFATTMAPCO2, 100,0,true,false )
             ,new CursorDef("WFATTMAPCO3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0045 (WFNetPrcId, WFNetTaskCod, WFNSPty, WFNSPrcId, WFNSTaskCod, WFNetAttId, WFNSAttId, WFAttInOut) VALUES (?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK, prmWFATTMAPCO3)
          };
       }
    }

    /// <summary>
    /// Column numbers are 1-based in SELECT-list order, while buffer indexes are 0-based in the
    /// order initialize passed the arrays. For example, column 1, WFAttInOut, goes to buf[0], and
    /// column 4, WFNSTaskCod, goes to buf[3]. String lengths match the sizes declared for the
    /// insert.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 1);
                ((String[]) buf[1])[0] = rslt.getString(2, 50);
                ((String[]) buf[2])[0] = rslt.getString(3, 50);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((String[]) buf[5])[0] = rslt.getString(6, 1);
                ((short[]) buf[6])[0] = rslt.getShort(7);
                ((short[]) buf[7])[0] = rslt.getShort(8);
                return;
       }
    }

    /// <summary>
    /// parms holds the values given to execute(1, ...), one per placeholder, so parms[0] binds to
    /// the first ? (WFNetPrcId) and parms[7] to the last (WFAttInOut).
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                stmt.SetParameter(4, (int)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                stmt.SetParameter(6, (String)parms[5]);
                stmt.SetParameter(7, (String)parms[6]);
                stmt.SetParameter(8, (String)parms[7]);
                return;
       }
    }

 }

}
