/*
 * Starts a workflow process instance by calling the workflow state machine with the literal S, the
 * WFENGINE user and the caller's task code, then ends the transaction. If the state machine
 * reports an error code above zero, the data stores are rolled back and the error is raised
 * through pwffireerrorevent. The commit follows on either path, and cleanup ends the run.
 * initialize creates providers over the GAM and default data stores, both with empty cursor
 * tables, so this procedure issues no SQL itself; pr_default is only passed to the commit and
 * rollback calls.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Configuration;
using GeneXus.Procedure;
using System.Data.SqlClient;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class pwfstartprocessinstancestub : GXProcedure {
      private static string _GXflowDataStore = null ;
      /// <summary>
      /// Read from configuration on first use and kept in a static field; without a GXflowDataStore
      /// setting the store named Default is used.
      /// </summary>
      private static string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      private static string _GXflowDBSchema = null ;
      /// <summary>
      /// Schema name read once; it is empty when the setting is absent.
      /// </summary>
      private static string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXFlowDeclareRI = null ;
      private static string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; else return String.Empty;
         }
      }
      /// <summary>
      /// Standalone constructor with its own context; IsMain set to true makes cleanup close the
      /// connections.
      /// </summary>
      public pwfstartprocessinstancestub( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context, so the commit and rollback here act on the caller's
      /// transaction, and the connections stay open.
      /// </summary>
      public pwfstartprocessinstancestub( IGxContext context )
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
      /// Returns nothing. The instance id is taken by value, so whatever the state machine writes
      /// back into it stays inside this object.
      /// </summary>
      public void execute( long aP0_WFInsPrcId ,
                           short aP1_WFTaskCod )
      {
         this.AV11WFInsPrcId = aP0_WFInsPrcId;
         this.AV18WFTaskCod = aP1_WFTaskCod;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Queues the run on a thread pool thread through a fresh instance that takes this context's
      /// submit settings; the caller gets no error result.
      /// </summary>
      public void executeSubmit( long aP0_WFInsPrcId ,
                                 short aP1_WFTaskCod )
      {
         pwfstartprocessinstancestub objpwfstartprocessinstancestub;
         objpwfstartprocessinstancestub = new pwfstartprocessinstancestub();
         objpwfstartprocessinstancestub.AV11WFInsPrcId = aP0_WFInsPrcId;
         objpwfstartprocessinstancestub.AV18WFTaskCod = aP1_WFTaskCod;
         objpwfstartprocessinstancestub.context.SetSubmitInitialConfig(context);
         objpwfstartprocessinstancestub.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpwfstartprocessinstancestub);
      }

      /// <summary>
      /// Writes any exception from the pooled run to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfstartprocessinstancestub) stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      protected void executePrivate( )
      {
         // Placeholders for the state machine's ref and out arguments. They are reset to zero or
         // empty on each run, and their results are not read here.
         GXt_int1 = 0;
         GXt_char2 = "";
         GXt_char3 = "";
         GXt_int4 = 0;
         // The instance id is passed by ref and the error by out, so both hold whatever the state
         // machine leaves in them.
         new GXflow.Programs.pwfstatemachine(context ).execute( ref  GXt_int1, "S", "WFENGINE", "", out  GXt_char2, out  GXt_char3, ref  GXt_int4, AV18WFTaskCod, ref  AV11WFInsPrcId, out  AV13WFError) ;
         // Only a positive code counts as failure; zero or a negative value goes straight to the
         // commit.
         if ( AV13WFError > 0 )
         {
            // The rollback comes before the error event, so the state machine's work is undone
            // before the error is reported on the same context.
            context.RollbackDataStores("pwfstartprocessinstancestub",pr_default);
            // Reports the state machine's code with the source text Workflow Process Manager, the
            // literal 3 and the WFENGINE user.
            new GXflow.Programs.pwffireerrorevent(context ).execute(  "Workflow Process Manager",  3,  AV13WFError,  "WFENGINE") ;
         }
         // Runs on both paths, so after a failure it commits only the work done after the
         // rollback.
         context.CommitDataStores("pwfstartprocessinstancestub",pr_default);
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context.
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
      /// Both providers get empty buffer arrays because neither helper defines a cursor.
      /// </summary>
      public override void initialize( )
      {
         GXt_char2 = "";
         GXt_char3 = "";
         /* Using data store GAM */
         pr_gam = new DataStoreProvider(context, new GXflow.Programs.pwfstartprocessinstancestub__gam(),
            new Object[][] {
            }
         );
         /* Using data store Default */
         pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfstartprocessinstancestub__default(),
            new Object[][] {
            }
         );
         /* Execute Start event if defined. */
         context.Gx_err = 0;
      }

      private short AV18WFTaskCod ;
      private short AV13WFError ;
      private int GXt_int4 ;
      private long AV11WFInsPrcId ;
      private long GXt_int1 ;
      private string GXt_char2 ;
      private string GXt_char3 ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private IDataStoreProvider pr_gam ;
   }

   /// <summary>
   /// Helper for the GAM data store with no cursors; initialize uses it to build pr_gam.
   /// </summary>
   public class pwfstartprocessinstancestub__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new CursorDef[] {
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
         }
      }

      /// <summary>
      /// Fixed store name, independent of the GXflowDataStore setting.
      /// </summary>
      public string getDataStoreName( )
      {
         return "GAM";
      }

      private static string _GXflowDataStore = null;
      private static string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      private static string _GXflowDBSchema = null ;
      private static string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXFlowDeclareRI = null ;
      private static string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; else return String.Empty;
         }
      }
   }

   /// <summary>
   /// Helper for the configured workflow data store, also without cursors; its store name comes
   /// from GXflowDataStore.
   /// </summary>
   public class pwfstartprocessinstancestub__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new CursorDef[] {
             };
         }
      }

      /// <summary>
      /// Returns the configured store name, or Default when the setting is absent.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
         }
      }

      private static string _GXflowDataStore = null;
      private static string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      private static string _GXflowDBSchema = null ;
      private static string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXFlowDeclareRI = null ;
      private static string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; else return String.Empty;
         }
      }
   }

}
