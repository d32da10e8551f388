/*
 * Rebuilds the workflow worklists in one batch run, either from the command line through Main or
 * from another procedure sharing its context. executePrivate locks and processes the WFSessions
 * and WFWorklist tables first. It then feeds every row of two queries into pwfcreateworklistitem
 * and recalculates active process instances. Next it adds ready work items to each user returned
 * by a third query, and finally reports a count and the elapsed time. All database reads go
 * through pr_default, which initialize must build before executePrivate runs, because each cursor
 * writes its current row into the one-element arrays declared at the end of the class.
 */
using System;
using System.Collections;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Configuration;
using GeneXus.Utils;
namespace GXflow.Programs {
   /// <summary>
   /// Batch procedure; the only public entry points are Main, execute, executeCmdLine and
   /// executeSubmit, and each one calls initialize before executePrivate.
   /// </summary>
   public class apwfrebuildworklists : GXProcedure
   {
      /// <summary>
      /// Name of the data store that holds the workflow tables. It is read from configuration once
      /// and cached in a static field shared by all instances, falling back to "Default" when the
      /// key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      /// <summary>
      /// Schema name read once from the GXflowDBSchema configuration key and cached statically; it
      /// becomes an empty string when the key is absent, which GXflowDBSchemaPrefix relies on.
      /// </summary>
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      /// <summary>
      /// Read lazily from the GXflowDeclareRI key and cached statically, defaulting to an empty
      /// string.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Prefix placed before table names in the raw LOCK statements. For example, schema "WF"
      /// gives "WF.", so the statement targets WF.WFSessions; an empty schema gives no prefix at
      /// all.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty ;
         }
      }


      /// <summary>
      /// Command-line entry point. It returns 1 when any exception escapes the run, after logging
      /// it to the event log and the console, and returns 0 otherwise.
      /// </summary>
      public static int Main( string [] args )
      {
         try
         {
            ArrayList filteredArgs = new ArrayList();
            foreach( string arg in args )
            {
               // An argument such as "\config:app.config" sets the configuration file to
               // "app.config", because Substring(8) drops the eight characters of the "\config:"
               // marker. This must happen before the constructor runs, since the constructor reads
               // data store names from that configuration.
               if (arg.StartsWith("\\config:"))
                  GeneXus.Configuration.Config.ConfigFileName = arg.Substring(8) ;
               else
                  filteredArgs.Add(arg);
            }
            args = (string[]) filteredArgs.ToArray(typeof(string));
            new apwfrebuildworklists().execute( );
         }
         catch ( Exception e)
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            Console.WriteLine( e.ToString() );
            return 1;
         }
         return 0;
      }

      /// <summary>
      /// The args are ignored; the procedure takes no parameters.
      /// </summary>
      public void executeCmdLine( string[] args)
      {
         execute();
      }

      /// <summary>
      /// Standalone constructor: it creates and owns a fresh context and loads its data stores.
      /// IsMain is set to true so that cleanup closes the connections at the end.
      /// </summary>
      public apwfrebuildworklists( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true ;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Constructor for calls from another procedure. It reuses the caller's context and sets
      /// IsMain to false, so cleanup leaves the caller's connections open.
      /// </summary>
      public apwfrebuildworklists( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
      }


      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run. initialize has to come first because executePrivate reads through
      /// pr_default, which initialize creates.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the rebuild in the background. A new standalone instance takes the submit
      /// configuration from this context and is initialized on the calling thread, then
      /// executePrivate runs on a thread-pool thread with the caller's culture carried over.
      /// </summary>
      public void executeSubmit( )
      {
         apwfrebuildworklists objapwfrebuildworklists;
         objapwfrebuildworklists = new apwfrebuildworklists();
         objapwfrebuildworklists.context.SetSubmitInitialConfig(context);
         objapwfrebuildworklists.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objapwfrebuildworklists);
      }

      /// <summary>
      /// Thread-pool callback; stateInfo is the instance queued by executeSubmit. Exceptions are
      /// logged and printed but not rethrown, so a failure ends only the background work and the
      /// caller is not told.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((apwfrebuildworklists)stateInfo).executePrivate();
         }
         catch ( Exception e)
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            Console.WriteLine( e.ToString() );
         }
      }

      /// <summary>
      /// The steps run in a fixed order and each phase commits before the next one starts. The
      /// session and worklist tables are handled first, then items are created, active instances
      /// are recalculated, and user worklists are filled.
      /// </summary>
      void executePrivate( )
      {
         // Start time, kept so that the elapsed time can be worked out at the end.
         AV17now = DateTimeUtil.Now( context);
         // The time format passed to TToC is chosen by the language's time_fmt property: the value
         // "12" selects 1, and any other value selects 0.
         context.StatusMessage( context.GetMessage( "Rebuild worklists started at ", "")+context.localUtil.TToC( AV17now, 8, 5, ((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")!=0) ? 0 : 1), DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt")), "/", ":", " "));
         /* Using cursor P00BH2 */
         cmdBuffer=" LOCK TABLE "+GXflowDBSchemaPrefix+"WFSessions IN EXCLUSIVE MODE ";
         // The table is locked exclusively through a raw command on the workflow data store before
         // cursor 0 runs. The lock ends with the commit that follows.
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         pr_default.execute(0);
         pr_default.close(0);
         // Marks WFSessions as changed in the smart cache, so cached reads of that table are not
         // reused after cursor 0 has run.
         dsDefault.SmartCacheProvider.SetUpdated("WFSessions") ;
         context.CommitDataStores("PWFRebuildWorklists");
         /* Using cursor P00BH3 */
         cmdBuffer=" LOCK TABLE "+GXflowDBSchemaPrefix+"WFWorklist IN EXCLUSIVE MODE ";
         // Same lock, cursor, cache and commit sequence as for WFSessions, applied to WFWorklist
         // with cursor 1.
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         pr_default.execute(1);
         pr_default.close(1);
         dsDefault.SmartCacheProvider.SetUpdated("WFWorklist") ;
         context.CommitDataStores("PWFRebuildWorklists");
         /* Using cursor P00BH4 */
         pr_default.execute(2);
         // Reads rows from cursor 2 until getStatus returns 101. Each readNext overwrites element
         // [0] of the P00BH4 arrays, so the row is copied into fields before the next read.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A249WFItemUsrCod = P00BH4_A249WFItemUsrCod[0];
            n249WFItemUsrCod = P00BH4_n249WFItemUsrCod[0];
            A251WFStsCod = P00BH4_A251WFStsCod[0];
            n251WFStsCod = P00BH4_n251WFStsCod[0];
            A81WFItemId = P00BH4_A81WFItemId[0];
            A250WFItemRolCod = P00BH4_A250WFItemRolCod[0];
            A1004WFItemUsrOut = P00BH4_A1004WFItemUsrOut[0];
            n1004WFItemUsrOut = P00BH4_n1004WFItemUsrOut[0];
            A475WFItemUsrActSub = P00BH4_A475WFItemUsrActSub[0];
            n475WFItemUsrActSub = P00BH4_n475WFItemUsrActSub[0];
            A476WFItemUsrSub = P00BH4_A476WFItemUsrSub[0];
            n476WFItemUsrSub = P00BH4_n476WFItemUsrSub[0];
            A478WFItemRolSub = P00BH4_A478WFItemRolSub[0];
            n478WFItemRolSub = P00BH4_n478WFItemRolSub[0];
            A1004WFItemUsrOut = P00BH4_A1004WFItemUsrOut[0];
            n1004WFItemUsrOut = P00BH4_n1004WFItemUsrOut[0];
            A475WFItemUsrActSub = P00BH4_A475WFItemUsrActSub[0];
            n475WFItemUsrActSub = P00BH4_n475WFItemUsrActSub[0];
            A476WFItemUsrSub = P00BH4_A476WFItemUsrSub[0];
            n476WFItemUsrSub = P00BH4_n476WFItemUsrSub[0];
            A478WFItemRolSub = P00BH4_A478WFItemRolSub[0];
            n478WFItemRolSub = P00BH4_n478WFItemRolSub[0];
            // Passes item id, user code, role code and the remaining columns of the current row to
            // pwfcreateworklistitem.
            new pwfcreateworklistitem(context ).execute(  A81WFItemId,  A249WFItemUsrCod,  A250WFItemRolCod,  A1004WFItemUsrOut,  A475WFItemUsrActSub,  A476WFItemUsrSub,  A478WFItemRolSub) ;
            pr_default.readNext(2);
         }
         pr_default.close(2);
         // One commit covers all the items created from cursor 2. If a later row fails, the
         // earlier items from this loop are not committed.
         context.CommitDataStores("PWFRebuildWorklists");
         /* Using cursor P00BH5 */
         pr_default.execute(3);
         // Second source of worklist items, read from cursor 3 with the same copy-then-call
         // pattern.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A344WFItemRscAsgType = P00BH5_A344WFItemRscAsgType[0];
            n344WFItemRscAsgType = P00BH5_n344WFItemRscAsgType[0];
            A251WFStsCod = P00BH5_A251WFStsCod[0];
            n251WFStsCod = P00BH5_n251WFStsCod[0];
            A391WFWrkUsrItemId = P00BH5_A391WFWrkUsrItemId[0];
            A392WFWrkUsrCod = P00BH5_A392WFWrkUsrCod[0];
            A1024WFWrkUsrOut = P00BH5_A1024WFWrkUsrOut[0];
            n1024WFWrkUsrOut = P00BH5_n1024WFWrkUsrOut[0];
            A867WFWrkUsrActSub = P00BH5_A867WFWrkUsrActSub[0];
            n867WFWrkUsrActSub = P00BH5_n867WFWrkUsrActSub[0];
            A868WFWrkUsrUSub = P00BH5_A868WFWrkUsrUSub[0];
            n868WFWrkUsrUSub = P00BH5_n868WFWrkUsrUSub[0];
            A869WFWrkUsrRSub = P00BH5_A869WFWrkUsrRSub[0];
            n869WFWrkUsrRSub = P00BH5_n869WFWrkUsrRSub[0];
            A344WFItemRscAsgType = P00BH5_A344WFItemRscAsgType[0];
            n344WFItemRscAsgType = P00BH5_n344WFItemRscAsgType[0];
            A251WFStsCod = P00BH5_A251WFStsCod[0];
            n251WFStsCod = P00BH5_n251WFStsCod[0];
            A1024WFWrkUsrOut = P00BH5_A1024WFWrkUsrOut[0];
            n1024WFWrkUsrOut = P00BH5_n1024WFWrkUsrOut[0];
            A867WFWrkUsrActSub = P00BH5_A867WFWrkUsrActSub[0];
            n867WFWrkUsrActSub = P00BH5_n867WFWrkUsrActSub[0];
            A868WFWrkUsrUSub = P00BH5_A868WFWrkUsrUSub[0];
            n868WFWrkUsrUSub = P00BH5_n868WFWrkUsrUSub[0];
            A869WFWrkUsrRSub = P00BH5_A869WFWrkUsrRSub[0];
            n869WFWrkUsrRSub = P00BH5_n869WFWrkUsrRSub[0];
            // Here -1 is passed in the role-code position, where the cursor 2 loop passes
            // A250WFItemRolCod.
            new pwfcreateworklistitem(context ).execute(  A391WFWrkUsrItemId,  A392WFWrkUsrCod,  -1,  A1024WFWrkUsrOut,  A867WFWrkUsrActSub,  A868WFWrkUsrUSub,  A869WFWrkUsrRSub) ;
            pr_default.readNext(3);
         }
         pr_default.close(3);
         context.CommitDataStores("PWFRebuildWorklists");
         // Runs after both item loops have been committed and before the per-user pass.
         new pwfcalcprocessactiveinstances(context ).execute( ) ;
         /* Using cursor P00BH6 */
         pr_default.execute(4);
         // Per-user pass over cursor 4. Each user gets a status message and a call to
         // pwfaddreadyworkitemstouserworklist, and each user's changes are committed before the
         // next row. If the run fails partway, the users already handled stay committed.
         while ( (pr_default.getStatus(4) != 101) )
         {
            A480WFUsrDel = P00BH6_A480WFUsrDel[0];
            A473WFUsrAccType = P00BH6_A473WFUsrAccType[0];
            A479WFUsrInternal = P00BH6_A479WFUsrInternal[0];
            A80WFUsrCod = P00BH6_A80WFUsrCod[0];
            context.StatusMessage( context.GetMessage( "Rebuild worklist for user: ", "")+StringUtil.Trim( A80WFUsrCod));
            new pwfaddreadyworkitemstouserworklist(context ).execute(  A80WFUsrCod) ;
            context.CommitDataStores("PWFRebuildWorklists");
            pr_default.readNext(4);
         }
         pr_default.close(4);
         /* Using cursor P00BH7 */
         pr_default.execute(5);
         // Cursor 5 returns no columns, so it is executed and closed straight away, and the
         // WFUsers cache is then marked as changed.
         pr_default.close(5);
         dsDefault.SmartCacheProvider.SetUpdated("WFUsers") ;
         dsDefault.SmartCacheProvider.SetUpdated("WFUsers") ;
         context.CommitDataStores("PWFRebuildWorklists");
         // AV9count is reset to zero and cursor 6's single value is added to it, so the reported
         // count equals that value. For example, a result of 42 produces the message "42 workitems
         // created".
         AV9count = 0;
         /* Using cursor P00BH8 */
         pr_default.execute(6);
         cV9count = P00BH8_AV9count[0];
         pr_default.close(6);
         AV9count = (long)(AV9count+cV9count);
         // The finish message formats the current time with different TToC arguments from the
         // start message.
         context.StatusMessage( context.GetMessage( "Rebuild worklists finished sucessfully at ", "")+context.localUtil.TToC( DateTimeUtil.Now( context), 10, 8, ((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")!=0) ? 0 : 1), DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt")), "/", ":", " "));
         GXt_char1 = AV28duration;
         // The duration is the difference between now and AV17now. It is formatted by
         // pwffmttimsec2 through the GXt_char1 out parameter and then copied into AV28duration.
         new pwffmttimsec2(context ).execute(  DateTimeUtil.TDiff( DateTimeUtil.Now( context), AV17now), out  GXt_char1) ;
         AV28duration = GXt_char1;
         context.StatusMessage( context.GetMessage( "Elapsed time: ", "")+StringUtil.Trim( AV28duration));
         context.StatusMessage( StringUtil.Trim( StringUtil.Str( (decimal)(AV9count), 10, 0))+context.GetMessage( " workitems created", ""));
         // cleanup is reached only when every step succeeds; an exception raised earlier skips it.
         cleanup();
      }

      /// <summary>
      /// Closes connections only for standalone runs (IsMain), then calls exitApplication.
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

      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// Allocates the one-element buffer arrays and builds pr_default. The buffers are passed as
      /// one Object[] per cursor index, 0 to 6. The order inside each inner array has to match the
      /// column order the cursor reads. Cursors 0, 1 and 5 read no columns, so their arrays are
      /// empty.
      /// </summary>
      public override void initialize( )
      {
         AV17now = (DateTime)(DateTime.MinValue);
         cmdBuffer = "";
         scmdbuf = "";
         P00BH4_A249WFItemUsrCod = new string[] {""} ;
         P00BH4_n249WFItemUsrCod = new bool[] {false} ;
         P00BH4_A251WFStsCod = new string[] {""} ;
         P00BH4_n251WFStsCod = new bool[] {false} ;
         P00BH4_A81WFItemId = new long[1] ;
         P00BH4_A250WFItemRolCod = new int[1] ;
         P00BH4_A1004WFItemUsrOut = new short[1] ;
         P00BH4_n1004WFItemUsrOut = new bool[] {false} ;
         P00BH4_A475WFItemUsrActSub = new short[1] ;
         P00BH4_n475WFItemUsrActSub = new bool[] {false} ;
         P00BH4_A476WFItemUsrSub = new string[] {""} ;
         P00BH4_n476WFItemUsrSub = new bool[] {false} ;
         P00BH4_A478WFItemRolSub = new int[1] ;
         P00BH4_n478WFItemRolSub = new bool[] {false} ;
         A249WFItemUsrCod = "";
         A251WFStsCod = "";
         A476WFItemUsrSub = "";
         P00BH5_A344WFItemRscAsgType = new string[] {""} ;
         P00BH5_n344WFItemRscAsgType = new bool[] {false} ;
         P00BH5_A251WFStsCod = new string[] {""} ;
         P00BH5_n251WFStsCod = new bool[] {false} ;
         P00BH5_A391WFWrkUsrItemId = new long[1] ;
         P00BH5_A392WFWrkUsrCod = new string[] {""} ;
         P00BH5_A1024WFWrkUsrOut = new short[1] ;
         P00BH5_n1024WFWrkUsrOut = new bool[] {false} ;
         P00BH5_A867WFWrkUsrActSub = new short[1] ;
         P00BH5_n867WFWrkUsrActSub = new bool[] {false} ;
         P00BH5_A868WFWrkUsrUSub = new string[] {""} ;
         P00BH5_n868WFWrkUsrUSub = new bool[] {false} ;
         P00BH5_A869WFWrkUsrRSub = new int[1] ;
         P00BH5_n869WFWrkUsrRSub = new bool[] {false} ;
         A344WFItemRscAsgType = "";
         A392WFWrkUsrCod = "";
         A868WFWrkUsrUSub = "";
         P00BH6_A480WFUsrDel = new short[1] ;
         P00BH6_A473WFUsrAccType = new string[] {""} ;
         P00BH6_A479WFUsrInternal = new short[1] ;
         P00BH6_A80WFUsrCod = new string[] {""} ;
         A473WFUsrAccType = "";
         A80WFUsrCod = "";
         P00BH8_AV9count = new long[1] ;
         AV28duration = "";
         GXt_char1 = "";
         pr_default = new DataStoreProvider(context, new apwfrebuildworklists__default(),
            new Object[][] {
                new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               P00BH4_A249WFItemUsrCod, P00BH4_n249WFItemUsrCod, P00BH4_A251WFStsCod, P00BH4_A81WFItemId, P00BH4_A250WFItemRolCod, P00BH4_A1004WFItemUsrOut, P00BH4_n1004WFItemUsrOut, P00BH4_A475WFItemUsrActSub, P00BH4_n475WFItemUsrActSub,
               P00BH4_A476WFItemUsrSub, P00BH4_n476WFItemUsrSub, P00BH4_A478WFItemRolSub, P00BH4_n478WFItemRolSub
               }
               , new Object[] {
               P00BH5_A344WFItemRscAsgType, P00BH5_n344WFItemRscAsgType, P00BH5_A251WFStsCod, P00BH5_n251WFStsCod, P00BH5_A391WFWrkUsrItemId, P00BH5_A392WFWrkUsrCod, P00BH5_A1024WFWrkUsrOut, P00BH5_n1024WFWrkUsrOut, P00BH5_A867WFWrkUsrActSub, P00BH5_n867WFWrkUsrActSub,
               P00BH5_A868WFWrkUsrUSub, P00BH5_n868WFWrkUsrUSub, P00BH5_A869WFWrkUsrRSub, P00BH5_n869WFWrkUsrRSub
               }
               , new Object[] {
               P00BH6_A480WFUsrDel, P00BH6_A473WFUsrAccType, P00BH6_A479WFUsrInternal, P00BH6_A80WFUsrCod
               }
               , new Object[] {
               }
               , new Object[] {
               P00BH8_AV9count
               }
            }
         );
         // The error code is reset so the run starts with no error left over from earlier work in
         // a shared context.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Fields holding the current row's values, copied out of the cursor buffers before each call
      /// that uses them.
      /// </summary>
      private short A1004WFItemUsrOut ;
      private short A475WFItemUsrActSub ;
      private short A1024WFWrkUsrOut ;
      private short A867WFWrkUsrActSub ;
      private short A480WFUsrDel ;
      private short A479WFUsrInternal ;
      private int A250WFItemRolCod ;
      private int A478WFItemRolSub ;
      private int A869WFWrkUsrRSub ;
      private long A81WFItemId ;
      private long A391WFWrkUsrItemId ;
      /// <summary>
      /// Work-item count reported at the end; cV9count holds the value read from cursor 6.
      /// </summary>
      private long AV9count ;
      private long cV9count ;
      private string cmdBuffer ;
      private string scmdbuf ;
      private string A249WFItemUsrCod ;
      private string A251WFStsCod ;
      private string A476WFItemUsrSub ;
      private string A344WFItemRscAsgType ;
      private string A392WFWrkUsrCod ;
      private string A868WFWrkUsrUSub ;
      private string A473WFUsrAccType ;
      private string A80WFUsrCod ;
      private string AV28duration ;
      private string GXt_char1 ;
      /// <summary>
      /// Static caches behind the configuration properties. They are shared by every instance and
      /// filled the first time each property is read.
      /// </summary>
      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;
      /// <summary>
      /// Start time set in executePrivate; initialize resets it to DateTime.MinValue.
      /// </summary>
      private DateTime AV17now ;
      private bool n249WFItemUsrCod ;
      private bool n251WFStsCod ;
      private bool n1004WFItemUsrOut ;
      private bool n475WFItemUsrActSub ;
      private bool n476WFItemUsrSub ;
      private bool n478WFItemRolSub ;
      private bool n344WFItemRscAsgType ;
      private bool n1024WFWrkUsrOut ;
      private bool n867WFWrkUsrActSub ;
      private bool n868WFWrkUsrUSub ;
      private bool n869WFWrkUsrRSub ;
      /// <summary>
      /// The GAM data store and the workflow data store are resolved in both constructors. Only
      /// dsDefault is used for the raw lock commands and cache updates.
      /// </summary>
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Raw command object, reused for each LOCK statement and dropped after it runs.
      /// </summary>
      private GxCommand RGZ ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element row buffers that pr_default fills on each execute or readNext of cursors 2
      /// to 6. They are only valid until the next read of the same cursor.
      /// </summary>
      private string[] P00BH4_A249WFItemUsrCod ;
      private bool[] P00BH4_n249WFItemUsrCod ;
      private string[] P00BH4_A251WFStsCod ;
      private bool[] P00BH4_n251WFStsCod ;
      private long[] P00BH4_A81WFItemId ;
      private int[] P00BH4_A250WFItemRolCod ;
      private short[] P00BH4_A1004WFItemUsrOut ;
      private bool[] P00BH4_n1004WFItemUsrOut ;
      private short[] P00BH4_A475WFItemUsrActSub ;
      private bool[] P00BH4_n475WFItemUsrActSub ;
      private string[] P00BH4_A476WFItemUsrSub ;
      private bool[] P00BH4_n476WFItemUsrSub ;
      private int[] P00BH4_A478WFItemRolSub ;
      private bool[] P00BH4_n478WFItemRolSub ;
      private string[] P00BH5_A344WFItemRscAsgType ;
      private bool[] P00BH5_n344WFItemRscAsgType ;
      private string[] P00BH5_A251WFStsCod ;
      private bool[] P00BH5_n251WFStsCod ;
      private long[] P00BH5_A391WFWrkUsrItemId ;
      private string[] P00BH5_A392WFWrkUsrCod ;
      private short[] P00BH5_A1024WFWrkUsrOut ;
      private bool[] P00BH5_n1024WFWrkUsrOut ;
      private short[] P00BH5_A867WFWrkUsrActSub ;
      private bool[] P00BH5_n867WFWrkUsrActSub ;
      private string[] P00BH5_A868WFWrkUsrUSub ;
      private bool[] P00BH5_n868WFWrkUsrUSub ;
      private int[] P00BH5_A869WFWrkUsrRSub ;
      private bool[] P00BH5_n869WFWrkUsrRSub ;
      private short[] P00BH6_A480WFUsrDel ;
      private string[] P00BH6_A473WFUsrAccType ;
      private short[] P00BH6_A479WFUsrInternal ;
      private string[] P00BH6_A80WFUsrCod ;
      private long[] P00BH8_AV9count ;
   }

}
