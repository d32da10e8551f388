/*
 * Counts the work items of one process instance whose active status flag equals 1, using one
 * parameterized SQL Server query. getCursors exposes it as the only cursor, and getResults copies
 * the count into the caller's buffer. The schema prefix and the data store name come from
 * configuration and are cached in static fields for the process.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Resources;
namespace GXflow.Programs {
   public class pwfexistsanyworkitemactive__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor definitions are built once and kept in this static array, shared by every instance.
      /// </summary>
      private static CursorDef[] def ;

      string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               // When the key is missing, "Default" is cached so the configuration lookup does not
               // run again.
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                     _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                     _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// A configured schema such as "wf" makes the table name "wf.[WFWrkItems]"; an empty schema
      /// leaves it unqualified.
      /// </summary>
      string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty)
                  return GXflowDBSchema + ".";
             else
                  return string.Empty;
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         // Ensures def is built before it is indexed.
         cursorDefinitions();
         return new ICursor[]{
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         // Because the prefix is joined into the SQL only here, a later change to the schema
         // setting does not change an array that is already built.
         if ( def == null )
         {
            Object[] prmP00DK2 ;
            prmP00DK2 = new Object[] {
            new ParDef("@AV8WFInsPrcId",GXType.Int64,10,0)
            };
            // NOLOCK reads without taking shared locks, so the count can include rows from
            // uncommitted transactions.
            def= new CursorDef[] {
                new CursorDef("P00DK2", "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "[WFWrkItems] WITH (NOLOCK) WHERE ([WFInsPrcId] = @AV8WFInsPrcId) AND ([WFItemStsAct] = 1) ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DK2, 1,GxCacheFrequency.OFF,true,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
         }
      }

      public pwfexistsanyworkitemactive__default()
     {
     }

      /// <summary>
      /// Parameter binding is delegated unchanged to the base helper, which uses the ParDef list of
      /// the cursor.
      /// </summary>
      void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, Object[] parms) => base.setParameters(cursor, stmt, parms);

      static string _GXflowDataStore=null;
      static string _GXflowDBSchema=null;
      static string _GXFlowDeclareRI=null;
   }

}
