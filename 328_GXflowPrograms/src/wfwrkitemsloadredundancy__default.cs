/*
 * Defines two SQL cursors over the workflow tables and maps the rows they return. The first reads
 * every work item joined to its process instance, under update locks and ordered by item id. The
 * second sets one work item's WFPrcId by its item id. getResults copies each row of the first
 * cursor into the caller's buffers. The data store, schema and declare-RI settings are read from
 * configuration once and cached in static fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using System.Data.Common;
namespace GXflow.Programs {
   public class wfwrkitemsloadredundancy__default : DataStoreHelperBase, IDataStoreHelper
   {
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               // When the key is absent, the cursors run against the data store named "Default".
               if (! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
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
               if (! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXflowDBSchema = null;
      /// <summary>
      /// For example, schema "dbo" yields "dbo.", which makes table names like dbo.[WFWrkItems]; an
      /// empty schema leaves table names unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema!= string.Empty)
               return GXflowDBSchema+".";
            else
               return string.Empty;
         }
      }
      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI == null)
            {
               if (! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      private static string _GXFlowDeclareRI = null;
      public override string getDataStoreName()
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Built once and shared by all instances, so the schema prefix read on the first call stays
      /// in the SQL text afterwards.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions()
      {
         if ( def == null )
         {
            Object[] prmWFWRKITEMS2 ;
            prmWFWRKITEMS2 = new Object[] {
            } ;
            Object[] prmWFWRKITEMS3 ;
            // The order here matches the placeholders in the UPDATE: @WFPrcId first, then
            // @WFItemId.
            prmWFWRKITEMS3 = new Object[] {
            new ParDef("@WFPrcId",GXType.Int32,6,0) ,
            new ParDef("@WFItemId",GXType.Int64,10,0)
            } ;
            // Cursor index 0 is WFWRKITEMS2 and index 1 is WFWRKITEMS3; getResults depends on this
            // order.
            def= new CursorDef[] {
                new CursorDef("WFWRKITEMS2", "SELECT T1.[WFInsPrcId], T1.[WFPrcId], T2.[WFPrcId], T1.[WFItemId] FROM (" + GXflowDBSchemaPrefix + "[WFWrkItems] T1 WITH (UPDLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFInstPrc] T2 ON T2.[WFInsPrcId] = T1.[WFInsPrcId]) ORDER BY T1.[WFItemId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmWFWRKITEMS2 , 1,0,true,false )
               ,new CursorDef("WFWRKITEMS3", "UPDATE " + GXflowDBSchemaPrefix + "[WFWrkItems] SET [WFPrcId]=@WFPrcId  WHERE [WFItemId] = @WFItemId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmWFWRKITEMS3)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Buffer slots follow the SELECT column order: instance id, the work item's
               // WFPrcId, the instance's WFPrcId, then item id. Any other cursor index leaves buf
               // untouched.
               case 0 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((int[]) buf[1])[0] = rslt.getInt(2);
                     ((int[]) buf[2])[0] = rslt.getInt(3);
                     ((long[]) buf[3])[0] = rslt.getLong(4);
                     return;
         }
      }

   }

}
