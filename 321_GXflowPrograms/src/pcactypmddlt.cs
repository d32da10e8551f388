/*
 * Deletes the CACtypMd rows that match a given CACtypId and CACtypAppId, then marks CACtypMd as
 * updated in the data store's smart cache. The procedure class holds the two ids and a
 * DataStoreProvider that initialize builds. The helper class supplies the single DELETE statement
 * and binds its parameters. A run goes execute, initialize, executePrivate, cleanup, or, through
 * executeSubmit, runs the same body on a thread-pool thread. Configuration values are read lazily
 * into static fields that every instance of a class shares.
 */
namespace GXflow.Programs {
   using GeneXus.Application;
   using GeneXus.Configuration;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using System;

   public class pcactypmddlt : GXProcedure
   {
      /// <summary>
      /// The data store name comes from the GXflowDataStore setting, or "Default" when that setting
      /// is absent. The static backing field keeps the first answer for later instances in the
      /// process.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// The schema name comes from GXflowDBSchema and is cached the same way. An absent setting
      /// becomes an empty string, which means no schema.
      /// </summary>
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }


      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Qualifier for table names: a schema S gives "S.", and an empty schema gives an empty
      /// prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// Standalone entry: builds its own context, loads the data stores and sets IsMain, so
      /// cleanup later closes the connections this instance opened.
      /// </summary>
      public pcactypmddlt( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup does not
      /// close the caller's connections.
      /// </summary>
      public pcactypmddlt( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies both ids into fields, builds the provider, then deletes. The ref app id comes back
      /// unchanged because executePrivate never assigns it.
      /// </summary>
      public void execute( long aP0_CACtypId ,
                           ref long aP1_CACtypAppId )
      {
         this.AV8CACtypId = aP0_CACtypId;
         this.AV9CACtypAppId = aP1_CACtypAppId;
         initialize();
         executePrivate();
         aP1_CACtypAppId=this.AV9CACtypAppId;
      }

      public long executeUdp( long aP0_CACtypId )
      {
         execute(aP0_CACtypId, ref aP1_CACtypAppId);
         return AV9CACtypAppId ;
      }

      /// <summary>
      /// Runs on a fresh instance with its own context, seeded from this one by
      /// SetSubmitInitialConfig. The method returns once the work item is queued, before the delete
      /// runs.
      /// </summary>
      public void executeSubmit( long aP0_CACtypId ,
                                 ref long aP1_CACtypAppId )
      {
         pcactypmddlt objpcactypmddlt;
         objpcactypmddlt = new pcactypmddlt();
         objpcactypmddlt.AV8CACtypId = aP0_CACtypId;
         objpcactypmddlt.AV9CACtypAppId = aP1_CACtypAppId;
         objpcactypmddlt.context.SetSubmitInitialConfig(context);
         objpcactypmddlt.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpcactypmddlt);
         aP1_CACtypAppId=this.AV9CACtypAppId;
      }

      /// <summary>
      /// Thread-pool callback: a failure is written to the event log under "SaltoStable" and then
      /// rethrown on the pool thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            pcactypmddlt stateinfoInst = (pcactypmddlt)stateInfo;
            stateinfoInst.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "SaltoStable", e);
            throw e;
         }
      }

      /// <summary>
      /// Cursor 0 is the DELETE. The values go in the order the helper binds them: type id first,
      /// app id second.
      /// </summary>
      private void executePrivate( )
      {
         /* Using cursor P00FN2 */
         pr_default.execute(0, new Object[] {AV8CACtypId, AV9CACtypAppId});
         pr_default.close(0);
         // Marks CACtypMd as updated in the smart cache, so cached results for that table are not
         // reused after the delete.
         dsDefault.SmartCacheProvider.SetUpdated("CACtypMd") ;
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context (IsMain). A nested call
      /// leaves them to its caller.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// The provider gets one empty result buffer for cursor 0, since a DELETE returns no rows.
      /// Gx_err is reset to 0 at the start of each run.
      /// </summary>
      public override void initialize( )
      {
         pr_default = new DataStoreProvider(context, new pcactypmddlt__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private long AV8CACtypId ;
      private long AV9CACtypAppId ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private long aP1_CACtypAppId ;
      private IDataStoreProvider pr_default ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;

   }

   /// <summary>
   /// Supplies the SQL text and the parameter binding for the DELETE that pcactypmddlt runs through
   /// its DataStoreProvider.
   /// </summary>
   public class pcactypmddlt__default : DataStoreHelperBase, IDataStoreHelper
   {
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }


      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// Points the cursor at the same configured data store that the procedure class opened as
      /// dsDefault.
      /// </summary>
      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Index 0 in this array is the cursor index that executePrivate passes to
      /// pr_default.execute.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built on first use and then shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00FN2;
            prmP00FN2 = new Object[] {
            new ParDef("AV8CACtypId",GXType.Int64,10,0) ,
            new ParDef("AV9CACtypAppId",GXType.Int64,10,0)
            };
            // The ParDef order matches the two ? markers: CACtypId, then CACtypAppId, both
            // 10-digit Int64.
            def= new CursorDef[] {
                new CursorDef("P00FN2", "DELETE FROM CACtypMd  WHERE CACtypId = ? and CACtypAppId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00FN2)
             };
         }
      }

      /// <summary>
      /// Empty because the DELETE yields no result columns.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Binds parms[0] to the first ? (CACtypId) and parms[1] to the second (CACtypAppId).
      /// Positions count from 1.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
         }
      }

      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;

   }

}
