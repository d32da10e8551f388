/*
 * Deletes every CAAudCon row whose CAAtcAppId equals the given application id, then flags CAAudCon
 * as changed in the default data store's smart cache. execute and executeSubmit both store the id,
 * call initialize to build the cursor provider, and run executePrivate. executePrivate issues the
 * single DELETE through cursor 0 and ends in cleanup. pcaaudcondlt__default supplies that cursor's
 * SQL text, parameter layout and binding. Both classes resolve the same configured data store
 * name, so the DELETE runs on the store that dsDefault points to.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class pcaaudcondlt : GXProcedure
   {
      /// <summary>
      /// Reads the GXflowDataStore setting once into a static field shared by all instances. When
      /// the setting is absent, the name falls back to Default, which the constructors use to pick
      /// dsDefault.
      /// </summary>
      string GXflowDataStore { get { if (_GXflowDataStore == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";} return _GXflowDataStore; } }
      string GXflowDBSchema { get { if (_GXflowDBSchema == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";} return _GXflowDBSchema; } }
      string GXFlowDeclareRI { get { if (_GXFlowDeclareRI == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";} return _GXFlowDeclareRI; } }
      string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; else return String.Empty; } }
      static string _GXflowDataStore=null;
      static string _GXflowDBSchema=null;
      static string _GXFlowDeclareRI=null;
      /// <summary>
      /// Stand-alone entry: creates its own context and loads its data stores, so IsMain is true
      /// and cleanup closes the connections at the end.
      /// </summary>
      public pcaaudcondlt( )
      {
         context = new GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested call: reuses the caller's context and keeps IsMain false, so the caller's
      /// connections are left open.
      /// </summary>
      public pcaaudcondlt( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      public void execute( long aP0_CAAppId )
      {
         this.AV8CAAppId = aP0_CAAppId;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the delete on a thread-pool thread, using a fresh instance whose context copies the
      /// caller's submit settings. This call returns without waiting for the delete to finish.
      /// </summary>
      public void executeSubmit( long aP0_CAAppId )
      {
         pcaaudcondlt objpcaaudcondlt;
         objpcaaudcondlt = new pcaaudcondlt();
         objpcaaudcondlt.AV8CAAppId = aP0_CAAppId;
         objpcaaudcondlt.context.SetSubmitInitialConfig(context);
         objpcaaudcondlt.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpcaaudcondlt);
      }

      /// <summary>
      /// Thread-pool wrapper: any exception from the worker is written to the event log and then
      /// rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcaaudcondlt)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         /* Using cursor P00FL2 */
         pr_default.execute(0, new Object[] {AV8CAAppId});
         pr_default.close(0);
         // Runs after the cursor is closed, so the smart cache sees CAAudCon as updated once the
         // delete has been issued. Without it, cached reads of that table could still return the
         // removed rows.
         dsDefault.SmartCacheProvider.SetUpdated("CAAudCon");
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context; a caller's context
      /// stays open.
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

      public override void initialize( )
      {
         // Cursor 0 gets an empty result buffer because a DELETE returns no columns.
         pr_default = new DataStoreProvider(context, new pcaaudcondlt__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0 ;
      }

      private long AV8CAAppId ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   public class pcaaudcondlt__default : DataStoreHelperBase, IDataStoreHelper
   {
      string GXflowDataStore { get { if (_GXflowDataStore == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";} return _GXflowDataStore; } }
      string GXflowDBSchema { get { if (_GXflowDBSchema == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";} return _GXflowDBSchema; } }
      string GXFlowDeclareRI { get { if (_GXFlowDeclareRI == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";} return _GXFlowDeclareRI; } }
      string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; else return String.Empty; } }
      static string _GXflowDataStore=null;
      static string _GXflowDBSchema=null;
      static string _GXFlowDeclareRI=null;
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Cursor 0 is an UpdateCursor over def[0], matching the index used by pr_default.execute(0).
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // def is static, so the cursor definition is built on first use and shared by all later
       // instances.
       if ( def == null )
       {
          Object[] prmP00FL2 = new Object[] {
          new ParDef("AV8CAAppId",GXType.Int64,10,0)
          } ;
          def= new CursorDef[] {
              new CursorDef("P00FL2", "DELETE FROM CAAudCon  WHERE CAAtcAppId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FL2)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

    /// <summary>
    /// For cursor 0, the single id from executePrivate's parameter array is bound to the one ?
    /// placeholder in the DELETE. Any other cursor number binds nothing.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (long)parms[0]);
                return;
       }
    }

 }

}
