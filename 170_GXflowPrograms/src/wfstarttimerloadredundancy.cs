/*
 * For every row returned by one cursor, re-reads that row through a second cursor and fetches a
 * value through a third. It then passes that value, with the row's keys, to a fourth cursor and
 * marks WFStartTimer as updated in the smart cache. executePrivate drives cursors 1, 0, 2 and 3 of
 * pr_default in that order inside one loop. The single-slot arrays built in initialize are the
 * buffers the provider fills, and the A and n fields carry the current row from one cursor call to
 * the next. initialize must run before executePrivate, which ends by calling cleanup.
 */
using System;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Search;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Messaging.Common;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Security;
using GeneXus.Messaging;
using GeneXus.Mail;
namespace GXflow.Programs {
   public class wfstarttimerloadredundancy : GXProcedure
   {
      static private string _GXflowDataStore;
      static private string _GXflowDBSchema;
      static private string _GXFlowDeclareRI;
      /// <summary>
      /// Current row values and their paired flags, copied out of the cursor buffers and passed as
      /// parameters to the next cursor.
      /// </summary>
      private short A1013WFStartTaskCod ;
      private int A1012WFStartPrcId ;
      private string scmdbuf ;
      private string A1014WFStartPrcEnb ;
      /// <summary>
      /// Staging copy of A1014WFStartPrcEnb. Values are copied from A to O and back, so A holds the
      /// cursor 2 result when cursor 3 runs.
      /// </summary>
      private string O1014WFStartPrcEnb ;
      private bool n1012WFStartPrcId ;
      private bool n1013WFStartTaskCod ;
      private bool n1014WFStartPrcEnb ;
      /// <summary>
      /// dsDefault is the data store named by GXflowDataStore. pr_default is assigned only in
      /// initialize and stays null until then.
      /// </summary>
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element output buffers, one group per cursor: WFSTARTTIM3 serves index 1, WFSTARTTIM2
      /// index 0 and WFSTARTTIM4 index 2.
      /// </summary>
      private int[] WFSTARTTIM3_A1012WFStartPrcId ;
      private bool[] WFSTARTTIM3_n1012WFStartPrcId ;
      private short[] WFSTARTTIM3_A1013WFStartTaskCod ;
      private bool[] WFSTARTTIM3_n1013WFStartTaskCod ;
      private string[] WFSTARTTIM2_A1014WFStartPrcEnb ;
      private bool[] WFSTARTTIM2_n1014WFStartPrcEnb ;
      private short[] WFSTARTTIM2_A1013WFStartTaskCod ;
      private bool[] WFSTARTTIM2_n1013WFStartTaskCod ;
      private int[] WFSTARTTIM2_A1012WFStartPrcId ;
      private bool[] WFSTARTTIM2_n1012WFStartPrcId ;
      private string[] WFSTARTTIM4_A1014WFStartPrcEnb ;
      private bool[] WFSTARTTIM4_n1014WFStartPrcEnb ;
      /// <summary>
      /// Resolved on first use from the GXflowDataStore setting, falling back to Default. Because
      /// the cache is static, every instance in the process shares the first result.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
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
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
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
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }

      }

      /// <summary>
      /// An empty schema gives an empty prefix, and a schema such as WF gives WF. with the trailing
      /// dot.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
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

      /// <summary>
      /// Standalone use: builds its own context, loads the configured data stores and marks itself
      /// as main so that cleanup closes the connections.
      /// </summary>
      public wfstarttimerloadredundancy( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore) ;
         IsMain = true;
         context.SetDefaultTheme("GeneXusXEv2");
      }

      /// <summary>
      /// Nested use: runs on the caller's context. With IsMain false, cleanup leaves the
      /// connections open for the caller.
      /// </summary>
      public wfstarttimerloadredundancy( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore(GXflowDataStore) ;
      }

      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the work on a fresh instance whose context is seeded from this one. initialize runs
      /// on the calling thread and executePrivate on a thread-pool thread with the culture carried
      /// over, so this call returns before the work finishes.
      /// </summary>
      public void executeSubmit( )
      {
         wfstarttimerloadredundancy objwfstarttimerloadredundancy;
         objwfstarttimerloadredundancy = new wfstarttimerloadredundancy();
         objwfstarttimerloadredundancy.context.SetSubmitInitialConfig(context);
         objwfstarttimerloadredundancy.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objwfstarttimerloadredundancy);
      }

      /// <summary>
      /// Thread-pool entry point. The state object is the submitted instance, not this one. An
      /// exception is written to the event log under Design and then rethrown on the pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((wfstarttimerloadredundancy)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e ;
         }
      }

      /// <summary>
      /// Each pass takes a key pair from cursor 1 and re-reads it through cursor 0. Only when
      /// cursor 0 does not report status 101 does it fetch a value from cursor 2 and hand it to
      /// cursor 3. Example: keys 7 and 2 go to cursor 0, and process id 7 goes to cursor 2. If
      /// cursor 2 returns Y, cursor 3 receives false, Y, then the flags and values for 7 and 2.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor WFSTARTTIM3 */
         pr_default.execute(1);
         // The loop stops once cursor 1 reports status 101, and readNext at the end of each pass
         // moves it on.
         while ( (pr_default.getStatus(1) != 101) )
         {
            // Slot 0 of each buffer holds the current row, so values are copied out before
            // readNext refills the buffers.
            A1012WFStartPrcId = WFSTARTTIM3_A1012WFStartPrcId[0];
            n1012WFStartPrcId = WFSTARTTIM3_n1012WFStartPrcId[0];
            A1013WFStartTaskCod = WFSTARTTIM3_A1013WFStartTaskCod[0];
            n1013WFStartTaskCod = WFSTARTTIM3_n1013WFStartTaskCod[0];
            /* Using cursor WFSTARTTIM2 */
            pr_default.execute(0, new Object[] {n1012WFStartPrcId, A1012WFStartPrcId, n1013WFStartTaskCod, A1013WFStartTaskCod});
            if ( (pr_default.getStatus(0) != 101) )
            {
               // Cursor 0's values replace the keys taken from cursor 1, so the later cursors use
               // the row as cursor 0 returned it.
               A1014WFStartPrcEnb = WFSTARTTIM2_A1014WFStartPrcEnb[0];
               n1014WFStartPrcEnb = WFSTARTTIM2_n1014WFStartPrcEnb[0];
               A1013WFStartTaskCod = WFSTARTTIM2_A1013WFStartTaskCod[0];
               n1013WFStartTaskCod = WFSTARTTIM2_n1013WFStartTaskCod[0];
               A1012WFStartPrcId = WFSTARTTIM2_A1012WFStartPrcId[0];
               n1012WFStartPrcId = WFSTARTTIM2_n1012WFStartPrcId[0];
               O1014WFStartPrcEnb = A1014WFStartPrcEnb;
               n1014WFStartPrcEnb = false;
               O1014WFStartPrcEnb = A1014WFStartPrcEnb;
               n1014WFStartPrcEnb = false;
               /* Using cursor WFSTARTTIM4 */
               pr_default.execute(2, new Object[] {n1012WFStartPrcId, A1012WFStartPrcId});
               // Cursor 2 is given only the process id, so rows that share a process id all
               // receive what cursor 2 returns for that id.
               A1014WFStartPrcEnb = WFSTARTTIM4_A1014WFStartPrcEnb[0];
               n1014WFStartPrcEnb = WFSTARTTIM4_n1014WFStartPrcEnb[0];
               O1014WFStartPrcEnb = A1014WFStartPrcEnb;
               n1014WFStartPrcEnb = false;
               // The value goes to cursor 3 with its flag set to false, whatever flag cursor 2
               // returned.
               A1014WFStartPrcEnb = O1014WFStartPrcEnb;
               n1014WFStartPrcEnb = false;
               /* Using cursor WFSTARTTIM5 */
               pr_default.execute(3, new Object[] {n1014WFStartPrcEnb, A1014WFStartPrcEnb, n1012WFStartPrcId, A1012WFStartPrcId, n1013WFStartTaskCod, A1013WFStartTaskCod});
               // Cursor 3 has no output buffers and is closed straight after its call.
               pr_default.close(3);
               // Runs once per processed row, after cursor 3.
               dsDefault.SmartCacheProvider.SetUpdated("WFStartTimer") ;
            }
            // Cursor 0 is closed on every pass so that the next key pair executes it again.
            pr_default.close(0);
            pr_default.readNext(1);
         }
         // Closes the outer cursor and the lookup cursors before cleanup commits.
         pr_default.close(1);
         pr_default.close(0);
         pr_default.close(0);
         pr_default.close(2);
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits the data stores under this procedure's name. Connections are closed only when
         // this instance built its own context, and exitApplication runs last.
         context.CommitDataStores("wfstarttimerloadredundancy", pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// Must run before executePrivate because it creates the buffers and pr_default.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         WFSTARTTIM3_A1012WFStartPrcId = new int [1] ;
         WFSTARTTIM3_n1012WFStartPrcId = new bool [1] ;
         WFSTARTTIM3_A1013WFStartTaskCod = new short [1] ;
         WFSTARTTIM3_n1013WFStartTaskCod = new bool [1] ;
         WFSTARTTIM2_A1014WFStartPrcEnb = new string [] {""} ;
         WFSTARTTIM2_n1014WFStartPrcEnb = new bool [] {false} ;
         WFSTARTTIM2_A1013WFStartTaskCod = new short [1] ;
         WFSTARTTIM2_n1013WFStartTaskCod = new bool [1] ;
         WFSTARTTIM2_A1012WFStartPrcId = new int [1] ;
         WFSTARTTIM2_n1012WFStartPrcId = new bool [1] ;
         A1014WFStartPrcEnb = "";
         O1014WFStartPrcEnb = "";
         WFSTARTTIM4_A1014WFStartPrcEnb = new string [] {""} ;
         WFSTARTTIM4_n1014WFStartPrcEnb = new bool [] {false} ;
         // The order of the inner arrays sets the cursor index: 0 is WFSTARTTIM2, 1 is
         // WFSTARTTIM3, 2 is WFSTARTTIM4, and 3 has no outputs.
         pr_default = new DataStoreProvider(context, new wfstarttimerloadredundancy__default(),
            new Object[][] {
                new Object[] {
               WFSTARTTIM2_A1014WFStartPrcEnb, WFSTARTTIM2_n1014WFStartPrcEnb, WFSTARTTIM2_A1013WFStartTaskCod, WFSTARTTIM2_n1013WFStartTaskCod, WFSTARTTIM2_A1012WFStartPrcId, WFSTARTTIM2_n1012WFStartPrcId
               }
               ,
               new Object[] {
               WFSTARTTIM3_A1012WFStartPrcId, WFSTARTTIM3_n1012WFStartPrcId, WFSTARTTIM3_A1013WFStartTaskCod, WFSTARTTIM3_n1013WFStartTaskCod
               }
               ,
               new Object[] {
               WFSTARTTIM4_A1014WFStartPrcEnb, WFSTARTTIM4_n1014WFStartPrcEnb
               }
               ,
               new Object[] {
               }
            }
         );
         // Starts the run with a cleared context error code.
         context.Gx_err = 0;

      }

   }

}
