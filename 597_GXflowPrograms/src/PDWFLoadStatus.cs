/*
 * Writes sixteen fixed workflow status entries, each an ID paired with a localized description,
 * through a GeneXus data store provider, and then commits. Callers run it synchronously with
 * execute or executeUdp, or on a thread-pool thread with executeSubmit. Each path calls initialize
 * to build the provider before executePrivate runs statements 0 to 15 in order. The ID and
 * description fields are reused for every statement, and the "DWFSts" cache is marked updated
 * after each one. cleanup then commits, closes connections only when the instance owns its
 * context, and ends the run.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pdwfloadstatus : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own context, loads the data stores and sets IsMain,
      /// so cleanup will close the connections this instance opened.
      /// </summary>
      public pdwfloadstatus( )
      {
         context = new GeneXus.Application.GxContext( );
         context.SetDefaultTheme("gxflow_default");
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
      }

      /// <summary>
      /// Nested constructor: it shares the caller's context and leaves IsMain false, so cleanup
      /// commits but leaves the caller's connections open.
      /// </summary>
      public pdwfloadstatus( IGxContext context )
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
      /// The backing field is static, so the configuration lookup runs once per process and every
      /// instance reuses the result. When the "GXflowDataStore" key is absent, the value falls back
      /// to "Default", and that name selects dsDefault in both constructors.
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Cached per process like the data store name. A missing "GXflowDBSchema" key yields the
      /// empty string, and the null check keeps that empty result from being looked up again.
      /// </summary>
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      /// <summary>
      /// Same lazy, process-wide caching. The config key here is spelled "GXflowDeclareRI", while
      /// the property name uses a capital F; a missing key yields the empty string.
      /// </summary>
      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Builds a schema qualifier from GXflowDBSchema. For example, a schema "wf" gives "wf.", and
      /// an empty schema gives "", so unqualified names stay unchanged.
      /// </summary>
      private string GXflowDBSchemaPrefix {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            return String.Empty ;
         }
      }

      /// <summary>
      /// Synchronous entry point. executePrivate never assigns AV8WFlngId, so the ref argument
      /// comes back holding the value passed in.
      /// </summary>
      public void execute( ref string aP0_WFlngId )
      {
         this.AV8WFlngId = aP0_WFlngId;
         initialize();
         executePrivate();
         aP0_WFlngId=this.AV8WFlngId;
      }

      /// <summary>
      /// Parameterless variant that reads the aP0_WFlngId field instead of an argument. It runs the
      /// same load and returns AV8WFlngId after execution.
      /// </summary>
      public string executeUdp( )
      {
         this.AV8WFlngId = aP0_WFlngId;
         initialize();
         executePrivate();
         aP0_WFlngId=this.AV8WFlngId;
         return AV8WFlngId ;
      }

      /// <summary>
      /// Runs the load in the background on a fresh instance built with the standalone constructor.
      /// That instance owns its own context, which copies the submit settings from this one, and
      /// cleanup closes its connections. The method returns before the statements run.
      /// </summary>
      public void executeSubmit( ref string aP0_WFlngId )
      {
         pdwfloadstatus objpdwfloadstatus;
         objpdwfloadstatus = new pdwfloadstatus();
         objpdwfloadstatus.AV8WFlngId = aP0_WFlngId;
         objpdwfloadstatus.context.SetSubmitInitialConfig(context);
         objpdwfloadstatus.initialize();
         // initialize has already run on the new object, so its provider exists when the worker
         // thread calls executePrivate. The callback is wrapped by PropagateCulture before it is
         // queued.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpdwfloadstatus);
         aP0_WFlngId=this.AV8WFlngId;
      }

      /// <summary>
      /// Worker-thread body: it casts the queued state back to the instance and runs that
      /// instance's statements.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pdwfloadstatus)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log under a fixed source string before it is
            // thrown again.
            GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            throw e;
         }
      }

      /// <summary>
      /// Each of the sixteen blocks follows one pattern: set the ID and description, run statement
      /// N with that pair, close it, mark "DWFSts" updated, and then record the outcome. Because
      /// every block overwrites Gx_err and Gx_emsg, only the last statement's result survives. For
      /// example, if statement 3 reports status 1 but statement 15 succeeds, Gx_err ends as 0.
      /// </summary>
      void executePrivate( )
      {
         // Both the ID and the description come from message lookups, so the stored values are
         // whatever the current message set returns for these keys.
         A225DWFStsId = context.GetMessage( "A", "");
         A277DWFStsDsc = context.GetMessage( "GXWF_ASSIGNED", "");
         // Statement index 0 matches the first of the sixteen entries set up in initialize. The
         // provider receives the pair as its parameter array, in the order ID then description.
         pr_default.execute(0, new Object[] {A225DWFStsId, A277DWFStsDsc});
         pr_default.close(0);
         // The cache is flagged even when the statement reports status 1, because the flag is set
         // before the status check.
         dsDefault.SmartCacheProvider.SetUpdated("DWFSts");
         // A status of 1 sets Gx_err to 1 and loads the "GXM_noupdate" message. Any other status
         // clears both.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         A225DWFStsId = context.GetMessage( "B", "");
         A277DWFStsDsc = context.GetMessage( "GXWF_ABORTED", "");
         pr_default.execute(1, new Object[] {A225DWFStsId, A277DWFStsDsc});
         pr_default.close(1);
         dsDefault.SmartCacheProvider.SetUpdated("DWFSts");
         if ( (pr_default.getStatus(1) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         A225DWFStsId = context.GetMessage( "C", "");
         A277DWFStsDsc = context.GetMessage( "GXWF_COMPLETED", "");
         pr_default.execute(2, new Object[] {A225DWFStsId, A277DWFStsDsc});
         pr_default.close(2);
         dsDefault.SmartCacheProvider.SetUpdated("DWFSts");
         if ( (pr_default.getStatus(2) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         A225DWFStsId = context.GetMessage( "D", "");
         A277DWFStsDsc = context.GetMessage( "GXWF_DELEGATED", "");
         pr_default.execute(3, new Object[] {A225DWFStsId, A277DWFStsDsc});
         pr_default.close(3);
         dsDefault.SmartCacheProvider.SetUpdated("DWFSts");
         if ( (pr_default.getStatus(3) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         A225DWFStsId = context.GetMessage( "E", "");
         A277DWFStsDsc = context.GetMessage( "GXWF_EXPIRED", "");
         pr_default.execute(4, new Object[] {A225DWFStsId, A277DWFStsDsc});
         pr_default.close(4);
         dsDefault.SmartCacheProvider.SetUpdated("DWFSts");
         if ( (pr_default.getStatus(4) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         A225DWFStsId = context.GetMessage( "I", "");
         A277DWFStsDsc = context.GetMessage( "INTERRUPTED", "");
         pr_default.execute(5, new Object[] {A225DWFStsId, A277DWFStsDsc});
         pr_default.close(5);
         dsDefault.SmartCacheProvider.SetUpdated("DWFSts");
         if ( (pr_default.getStatus(5) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         A225DWFStsId = context.GetMessage( "K", "");
         A277DWFStsDsc = context.GetMessage( "GXWF_SKIPPED", "");
         pr_default.execute(6, new Object[] {A225DWFStsId, A277DWFStsDsc});
         pr_default.close(6);
         dsDefault.SmartCacheProvider.SetUpdated("DWFSts");
         if ( (pr_default.getStatus(6) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         A225DWFStsId = context.GetMessage( "N", "");
         A277DWFStsDsc = context.GetMessage( "GXWF_NOT_STARTED", "");
         pr_default.execute(7, new Object[] {A225DWFStsId, A277DWFStsDsc});
         pr_default.close(7);
         dsDefault.SmartCacheProvider.SetUpdated("DWFSts");
         if ( (pr_default.getStatus(7) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         A225DWFStsId = context.GetMessage( "O", "");
         A277DWFStsDsc = context.GetMessage( "GXWF_UNDONE", "");
         pr_default.execute(8, new Object[] {A225DWFStsId, A277DWFStsDsc});
         pr_default.close(8);
         dsDefault.SmartCacheProvider.SetUpdated("DWFSts");
         if ( (pr_default.getStatus(8) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         A225DWFStsId = context.GetMessage( "P", "");
         A277DWFStsDsc = context.GetMessage( "GXWF_IN_PROCESS", "");
         pr_default.execute(9, new Object[] {A225DWFStsId, A277DWFStsDsc});
         pr_default.close(9);
         dsDefault.SmartCacheProvider.SetUpdated("DWFSts");
         if ( (pr_default.getStatus(9) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         A225DWFStsId = context.GetMessage( "Q", "");
         A277DWFStsDsc = context.GetMessage( "GXWF_ENQUEUED", "");
         pr_default.execute(10, new Object[] {A225DWFStsId, A277DWFStsDsc});
         pr_default.close(10);
         dsDefault.SmartCacheProvider.SetUpdated("DWFSts");
         if ( (pr_default.getStatus(10) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         A225DWFStsId = context.GetMessage( "R", "");
         A277DWFStsDsc = context.GetMessage( "GXWF_READY", "");
         pr_default.execute(11, new Object[] {A225DWFStsId, A277DWFStsDsc});
         pr_default.close(11);
         dsDefault.SmartCacheProvider.SetUpdated("DWFSts");
         if ( (pr_default.getStatus(11) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         A225DWFStsId = context.GetMessage( "S", "");
         A277DWFStsDsc = context.GetMessage( "GXWF_SUSPENDED", "");
         pr_default.execute(12, new Object[] {A225DWFStsId, A277DWFStsDsc});
         pr_default.close(12);
         dsDefault.SmartCacheProvider.SetUpdated("DWFSts");
         if ( (pr_default.getStatus(12) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         A225DWFStsId = context.GetMessage( "T", "");
         A277DWFStsDsc = context.GetMessage( "GXWF_TERMINATED", "");
         pr_default.execute(13, new Object[] {A225DWFStsId, A277DWFStsDsc});
         pr_default.close(13);
         dsDefault.SmartCacheProvider.SetUpdated("DWFSts");
         if ( (pr_default.getStatus(13) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         A225DWFStsId = context.GetMessage( "U", "");
         A277DWFStsDsc = context.GetMessage( "GXWF_RUNNING", "");
         pr_default.execute(14, new Object[] {A225DWFStsId, A277DWFStsDsc});
         pr_default.close(14);
         dsDefault.SmartCacheProvider.SetUpdated("DWFSts");
         if ( (pr_default.getStatus(14) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Unlike the fifteen entries before it, this ID is the literal "X" rather than a message
         // lookup, so it stays the same whatever the message set contains.
         A225DWFStsId = "X";
         A277DWFStsDsc = context.GetMessage( "GXWF_CANCELED", "");
         pr_default.execute(15, new Object[] {A225DWFStsId, A277DWFStsDsc});
         pr_default.close(15);
         dsDefault.SmartCacheProvider.SetUpdated("DWFSts");
         if ( (pr_default.getStatus(15) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // cleanup is called here, at the end of the statement sequence, so every caller path
         // commits and ends through the same code.
         cleanup();
      }

      /// <summary>
      /// Order matters here: commit first, then close cursors, then close connections only when
      /// this instance created its context, then end the run.
      /// </summary>
      public override void cleanup( )
      {
         // The commit is tagged "PDWFLoadStatus" and covers all sixteen statements together, since
         // none of them commits on its own.
         context.CommitDataStores("PDWFLoadStatus");
         CloseOpenCursors();
         // A nested instance skips this step, so the connections stay with the caller that owns
         // the shared context.
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// Must run before executePrivate, because this is where pr_default is created. Without it,
      /// the first pr_default.execute call would have no provider.
      /// </summary>
      public override void initialize( )
      {
         A225DWFStsId = "";
         A277DWFStsDsc = "";
         Gx_emsg = "";
         // Sixteen empty parameter entries, one for each statement index 0 to 15 used by
         // executePrivate. The statements themselves come from pdwfloadstatus__default.
         pr_default = new DataStoreProvider(context, new pdwfloadstatus__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Starts each run with a clean error state. executePrivate then sets Gx_err after every
         // statement.
         context.Gx_err = 0;
      }

      private int GX_INS34 ;
      /// <summary>
      /// Holds the value passed to execute or executeSubmit. It is copied back out unchanged.
      /// </summary>
      private String AV8WFlngId ;
      /// <summary>
      /// ID of the current status entry, reassigned before each of the sixteen statements.
      /// </summary>
      private String A225DWFStsId ;
      private String A277DWFStsDsc ;
      /// <summary>
      /// Message for the most recent statement's outcome: empty on success, or the "GXM_noupdate"
      /// text when the status is 1.
      /// </summary>
      private String Gx_emsg ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      /// <summary>
      /// Store whose SmartCacheProvider is flagged after each statement. It is chosen by the
      /// configured GXflowDataStore name.
      /// </summary>
      private GeneXus.Data.IGxDataStore dsDefault ;
      private String aP0_WFlngId ;
      /// <summary>
      /// Created in initialize and used by executePrivate with indexes 0 to 15. execute, getStatus
      /// and close all take the same index.
      /// </summary>
      private IDataStoreProvider pr_default ;
   }

}
