/*
 * Runs the workflow timer check as a command-line program, a direct call or a thread-pool job.
 * Each entry point stores the optional seconds limit and calls initialize before executePrivate.
 * initialize allocates the cursor buffers and data store providers. executePrivate records a start
 * time, runs S111 and then S131, and stops early when a subroutine sets returnInSub. S111 reads
 * cursor 0 of the default store with the current time, passes each row's work item to
 * pwfstatemachine, and commits or rolls back each item on its own. cleanup closes connections only
 * for instances that created their own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;
namespace GXflow.Programs {
   public partial class apwftimercontrol : GXProcedure
   {
      /// <summary>
      /// Command-line entry point. Any exception from argument parsing or the run is written to the
      /// event log under "RaltaVia" and to the console, and the exit code becomes 1.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            Config.ParseArgs(ref args);
            return new apwftimercontrol().executeCmdLine(args);
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("RaltaVia", e);
            System.Console.WriteLine(e.ToString());
            return 1;
         }
      }

      /// <summary>
      /// Reads the optional time limit from the first argument. With no arguments the limit is 0,
      /// which S111 treats as no limit.
      /// </summary>
      public int executeCmdLine( string[] args )
      {
         long aP0_limitSeconds;
         if ( 0 < args.Length )
         {
            // The text is parsed with "." as the decimal point and cast to long, so any fraction
            // is dropped: "90.5" gives 90 seconds.
            aP0_limitSeconds = (long)(NumberUtil.Val( ((string)args[0]), "."));
         }
         else
         {
            aP0_limitSeconds = 0 ;
         }
         execute(aP0_limitSeconds);
         // Returns the runtime's exit code, not a value computed here.
         return GX.GXRuntime.ExitCode ;
      }

      /// <summary>
      /// Standalone constructor: it builds a fresh context and loads its data stores. IsMain is set
      /// to true so that cleanup closes the connections this instance opened.
      /// </summary>
      public apwftimercontrol( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         // The default store name comes from the GXflowDataStore setting and falls back to
         // "Default".
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested constructor: it shares the caller's context. IsMain is false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public apwftimercontrol( IGxContext context )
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
      /// Synchronous run. initialize must come before executePrivate because it creates the buffers
      /// and providers that S111 reads through.
      /// </summary>
      public void execute( long aP0_limitSeconds )
      {
         this.AV14limitSeconds = aP0_limitSeconds;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous run on a separate instance whose context is seeded from this one through
      /// SetSubmitInitialConfig. The method returns as soon as the work is queued.
      /// </summary>
      public void executeSubmit( long aP0_limitSeconds )
      {
         apwftimercontrol objapwftimercontrol;
         objapwftimercontrol = new apwftimercontrol();
         objapwftimercontrol.AV14limitSeconds = aP0_limitSeconds;
         objapwftimercontrol.context.SetSubmitInitialConfig(context);
         objapwftimercontrol.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objapwftimercontrol);
      }

      /// <summary>
      /// Thread-pool callback. Exceptions are logged and printed but not rethrown.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((apwftimercontrol)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "RaltaVia", e);
            Console.WriteLine( e.ToString() );
         }
      }

      /// <summary>
      /// Reached at the end of every path through executePrivate, including early exits.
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

      private static string _GXflowDataStore = null ;
      /// <summary>
      /// Reads the GXflowDataStore setting once, caches it in the static field and returns
      /// "Default" when the setting is absent.
      /// </summary>
      private static string GXflowDataStore
      {
         get { 
           if ( _GXflowDataStore == null )
           {
             if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
             {
               _GXflowDataStore = "Default";
             }
           }
           return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema = null ;
      /// <summary>
      /// Cached schema name, which is empty when GXflowDBSchema is not configured.
      /// </summary>
      private static string GXflowDBSchema
      {
         get { 
           if ( _GXflowDBSchema == null )
           {
             if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
             {
               _GXflowDBSchema = "";
             }
           }
           return _GXflowDBSchema ;
         }
      }

      /// <summary>
      /// Prefix for qualifying table names: a schema of "WF" gives "WF.", and an empty schema gives
      /// no prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get { 
           if ( GXflowDBSchema != string.Empty ) return GXflowDBSchema + "." ; else return string.Empty ;
         }
      }

      private static string _GXFlowDeclareRI = null ;
      /// <summary>
      /// Cached GXflowDeclareRI setting, which is an empty string when absent.
      /// </summary>
      private static string GXFlowDeclareRI
      {
         get { 
           if ( _GXFlowDeclareRI == null )
           {
             if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
             {
               _GXFlowDeclareRI = "";
             }
           }
           return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// AV20start, captured here, is the reference point for the time limit checked inside S111.
      /// S131 runs only when S111 returns without setting returnInSub, so reaching the limit skips
      /// it.
      /// </summary>
      void executePrivate( )
      {
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV28Pgmname, "GXFLOW.TIMER_SCHEDULER");
         AV15now = DateTimeUtil.Now( context);
         AV20start = AV15now;
         /* Execute user subroutine: 'CHECK.TIMERS' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         /* Execute user subroutine: 'CHECK.PROCESS.TIMERS' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         cleanup();
      }

      /// <summary>
      /// Walks cursor 0, whose only parameter is the current time. Each row is pushed through the
      /// state machine and committed or rolled back separately, so one failing item does not undo
      /// items already processed.
      /// </summary>
      protected void S111( )
      {
         /* 'CHECK.TIMERS' Routine */
         returnInSub = false;
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Check Timer Events", "GXFLOW.TIMER_SCHEDULER");
         AV15now = DateTimeUtil.Now( context);
         /* Using cursor P00RH2 */
         pr_default.execute(0, new Object[] {AV15now});
         // The loop ends when the cursor status becomes 101. Each pass copies the current row out
         // of the one-element buffers before readNext overwrites them.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A243WFPrcId = P00RH2_A243WFPrcId[0];
            A241WFTaskCod = P00RH2_A241WFTaskCod[0];
            A460WFItemDlnTime = P00RH2_A460WFItemDlnTime[0];
            n460WFItemDlnTime = P00RH2_n460WFItemDlnTime[0];
            A326WFTaskType = P00RH2_A326WFTaskType[0];
            A323WFTaskEvnType = P00RH2_A323WFTaskEvnType[0];
            A245WFTaskCls = P00RH2_A245WFTaskCls[0];
            A249WFItemUsrCod = P00RH2_A249WFItemUsrCod[0];
            n249WFItemUsrCod = P00RH2_n249WFItemUsrCod[0];
            A258WFItemStsAct = P00RH2_A258WFItemStsAct[0];
            A81WFItemId = P00RH2_A81WFItemId[0];
            A326WFTaskType = P00RH2_A326WFTaskType[0];
            A323WFTaskEvnType = P00RH2_A323WFTaskEvnType[0];
            A245WFTaskCls = P00RH2_A245WFTaskCls[0];
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Timer condition satisfied for : "+StringUtil.Trim( StringUtil.Str( (decimal)(A81WFItemId), 10, 0)), "GXFLOW.TIMER_SCHEDULER");
            // These temporaries are reset before every call because they are passed by ref or out
            // and would otherwise carry the previous item's values.
            GXt_char1 = "";
            GXt_char2 = "";
            GXt_int3 = 0;
            GXt_int4 = 0;
            // Passes the item id by reference along with the fixed arguments "C" and "WFENGINE". A
            // nonzero AV24WFError marks the transition as failed.
            new GXflow.Programs.pwfstatemachine(context ).execute( ref  A81WFItemId,  "C",  "WFENGINE",  "",  out  GXt_char1,  out  GXt_char2,  ref  GXt_int3,  0, ref GXt_int4, out  AV24WFError) ;
            if ( AV24WFError == 0 )
            {
               context.CommitDataStores( "pwftimercontrol", pr_default);
            }
            else
            {
               // The failed transition is rolled back first. The commit after S122 then keeps
               // whatever the error handler recorded.
               context.RollbackDataStores( "pwftimercontrol", pr_default);
               /* Execute user subroutine: 'LOG.ERROR' */
               S122 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  returnInSub = true;
                  if (true) return;
               }
               context.CommitDataStores( "pwftimercontrol", pr_default);
            }
            // The limit is checked only after an item is finished, so at least one item is
            // handled. Example: with a limit of 60, a start of 10:00:00 and an item finished at
            // 10:01:05, the difference is 65, which is at least 60. The loop therefore closes the
            // cursor and sets returnInSub, which also skips S131. A limit of 0 or less disables
            // the check.
            if ( (AV14limitSeconds>0) && ( DateTimeUtil.TDiff( DateTimeUtil.Now( context), AV20start)>=AV14limitSeconds ) )
            {
               pr_default.close(0);
               returnInSub = true;
               if (true) return;
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Writes AV24WFError to the debug log, then raises an error event with "Workflow State
      /// Machine", 5, the error code and "WFENGINE". It clears returnInSub when it starts.
      /// </summary>
      protected void S122( )
      {
         /* 'LOG.ERROR' Routine */
         returnInSub = false;
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "error: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV24WFError), 10, 0)), "GXFLOW.TIMER_SCHEDULER");
         new GXflow.Programs.pwffireerrorevent(context).execute(  "Workflow State Machine",  5,  AV24WFError,  "WFENGINE") ;
      }

      /// <summary>
      /// Resets every variable and allocates the one-element arrays that the providers fill for
      /// each fetched row.
      /// </summary>
      public override void initialize( )
      {
         AV28Pgmname = "";
         AV15now = (DateTime)(DateTime.MinValue);
         AV20start = (DateTime)(DateTime.MinValue);
         scmdbuf = "";
         P00RH2_A243WFPrcId = new int[1] ;
         P00RH2_A241WFTaskCod = new short[1] ;
         P00RH2_A460WFItemDlnTime = new DateTime[] {DateTime.MinValue} ;
         P00RH2_n460WFItemDlnTime = new bool[] {false} ;
         P00RH2_A326WFTaskType = new string[] {""} ;
         P00RH2_A323WFTaskEvnType = new string[] {""} ;
         P00RH2_A245WFTaskCls = new string[] {""} ;
         P00RH2_A249WFItemUsrCod = new string[] {""} ;
         P00RH2_n249WFItemUsrCod = new bool[] {false} ;
         P00RH2_A258WFItemStsAct = new short[1] ;
         P00RH2_A81WFItemId = new long[1] ;
         A460WFItemDlnTime = (DateTime)(DateTime.MinValue);
         A326WFTaskType = "";
         A323WFTaskEvnType = "";
         A245WFTaskCls = "";
         A249WFItemUsrCod = "";
         P00RH4_A1032WFStartPrcId = new int[1] ;
         P00RH4_A1033WFStartTaskCod = new short[1] ;
         P00RH4_A1034WFStartPrcEnb = new string[] {""} ;
         P00RH4_A1037WFStartNextTrigger = new DateTime[] {DateTime.MinValue} ;
         A1034WFStartPrcEnb = "";
         A1037WFStartNextTrigger = (DateTime)(DateTime.MinValue);
         P00RH3_A1037WFStartNextTrigger = new DateTime[] {DateTime.MinValue} ;
         P00RH3_A1034WFStartPrcEnb = new string[] {""} ;
         P00RH3_A1032WFStartPrcId = new int[1] ;
         P00RH3_A1033WFStartTaskCod = new short[1] ;
         P00RH3_A1036WFStartLastTrigger = new DateTime[] {DateTime.MinValue} ;
         A1036WFStartLastTrigger = (DateTime)(DateTime.MinValue);
         AV25WFStartNextTrigger = (DateTime)(DateTime.MinValue);
         GXt_char2 = "";
         GXt_char1 = "";
         P00RH6_A241WFTaskCod = new short[1] ;
         P00RH6_A243WFPrcId = new int[1] ;
         P00RH6_A322WFTaskApp = new string[] {""} ;
         P00RH6_n322WFTaskApp = new bool[] {false} ;
         A322WFTaskApp = "";
         AV10WFTaskApp = "";
         GXt_dtime6 = (DateTime)(DateTime.MinValue);
         pr_gam = new DataStoreProvider(context, new GXflow.Programs.apwftimercontrol__gam(),
            new Object[][] {
            }
         );
         // Each inner array is bound to the cursor at the same index in apwftimercontrol__default,
         // and its buffers must follow that cursor's column order. The P00RH2 group is at index 0,
         // the cursor S111 opens. Index 3 has no result buffers.
         pr_default = new DataStoreProvider(context, new GXflow.Programs.apwftimercontrol__default(),
            new Object[][] {
                new Object[] {
               P00RH2_A243WFPrcId, P00RH2_A241WFTaskCod, P00RH2_A460WFItemDlnTime, P00RH2_n460WFItemDlnTime, P00RH2_A326WFTaskType, P00RH2_A323WFTaskEvnType, P00RH2_A245WFTaskCls, P00RH2_A249WFItemUsrCod, P00RH2_n249WFItemUsrCod, P00RH2_A258WFItemStsAct,
               P00RH2_A81WFItemId
               }
               , new Object[] {
               P00RH3_A1037WFStartNextTrigger, P00RH3_A1034WFStartPrcEnb, P00RH3_A1032WFStartPrcId, P00RH3_A1033WFStartTaskCod, P00RH3_A1036WFStartLastTrigger
               }
               , new Object[] {
               P00RH4_A1032WFStartPrcId, P00RH4_A1033WFStartTaskCod, P00RH4_A1034WFStartPrcEnb, P00RH4_A1037WFStartNextTrigger
               }
               , new Object[] {
               }
               , new Object[] {
               P00RH6_A241WFTaskCod, P00RH6_A243WFPrcId, P00RH6_A322WFTaskApp, P00RH6_n322WFTaskApp
               }
            }
         );
         /* GeneXus formulas. */
         AV28Pgmname = "APWFTimerControl";
         /* GeneXus formulas. */
         AV28Pgmname = "APWFTimerControl";
         // Clears the context's error code before the run starts.
         context.Gx_err = 0;
      }

      private short A241WFTaskCod ;
      private short A258WFItemStsAct ;
      private short AV24WFError ;
      private short A1033WFStartTaskCod ;
      private short AV11WFTaskCod ;
      private short GXt_int5 ;
      private short AV31GXLvl96 ;
      private int A243WFPrcId ;
      private int GXt_int3 ;
      private int A1032WFStartPrcId ;
      private int AV9WFPrcId ;
      /// <summary>
      /// Number of seconds S111 may run, counted from AV20start. A value of 0 or less means no
      /// limit.
      /// </summary>
      private long AV14limitSeconds ;
      private long A81WFItemId ;
      private long AV8WFInsPrcId ;
      private long GXt_int4 ;
      private string AV28Pgmname ;
      private string scmdbuf ;
      private string A326WFTaskType ;
      private string A323WFTaskEvnType ;
      private string A245WFTaskCls ;
      private string A1034WFStartPrcEnb ;
      private string GXt_char2 ;
      private string GXt_char1 ;
      private string A322WFTaskApp ;
      private string AV10WFTaskApp ;
      private DateTime AV15now ;
      /// <summary>
      /// Start time set once in executePrivate; the limit is measured from it.
      /// </summary>
      private DateTime AV20start ;
      private DateTime A460WFItemDlnTime ;
      private DateTime A1037WFStartNextTrigger ;
      private DateTime A1036WFStartLastTrigger ;
      private DateTime AV25WFStartNextTrigger ;
      private DateTime GXt_dtime6 ;
      /// <summary>
      /// Set by a subroutine to tell its caller to stop. executePrivate checks it after S111 and
      /// after S131.
      /// </summary>
      private bool returnInSub ;
      private bool n460WFItemDlnTime ;
      private bool n249WFItemUsrCod ;
      private bool n322WFTaskApp ;
      private string A249WFItemUsrCod ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Result buffers for cursor 0, filled by the provider on execute and readNext. Only element
      /// 0 is used.
      /// </summary>
      private int[] P00RH2_A243WFPrcId ;
      private short[] P00RH2_A241WFTaskCod ;
      private DateTime[] P00RH2_A460WFItemDlnTime ;
      private bool[] P00RH2_n460WFItemDlnTime ;
      private string[] P00RH2_A326WFTaskType ;
      private string[] P00RH2_A323WFTaskEvnType ;
      private string[] P00RH2_A245WFTaskCls ;
      private string[] P00RH2_A249WFItemUsrCod ;
      private bool[] P00RH2_n249WFItemUsrCod ;
      private short[] P00RH2_A258WFItemStsAct ;
      private long[] P00RH2_A81WFItemId ;
      private int[] P00RH4_A1032WFStartPrcId ;
      private short[] P00RH4_A1033WFStartTaskCod ;
      private string[] P00RH4_A1034WFStartPrcEnb ;
      private DateTime[] P00RH4_A1037WFStartNextTrigger ;
      private DateTime[] P00RH3_A1037WFStartNextTrigger ;
      private string[] P00RH3_A1034WFStartPrcEnb ;
      private int[] P00RH3_A1032WFStartPrcId ;
      private short[] P00RH3_A1033WFStartTaskCod ;
      private DateTime[] P00RH3_A1036WFStartLastTrigger ;
      private short[] P00RH6_A241WFTaskCod ;
      private int[] P00RH6_A243WFPrcId ;
      private string[] P00RH6_A322WFTaskApp ;
      private bool[] P00RH6_n322WFTaskApp ;
      private IDataStoreProvider pr_gam ;
   }

   /// <summary>
   /// Data store helper for the GAM store that defines no cursors. Because of this, pr_gam holds no
   /// cursors, and getResults and setParameters have nothing to do.
   /// </summary>
   public class apwftimercontrol__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         };
      }

      private static string _GXflowDataStore = null ;
      private static string GXflowDataStore
      {
         get { 
           if ( _GXflowDataStore == null )
           {
             if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
             {
               _GXflowDataStore = "Default";
             }
           }
           return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema = null ;
      private static string GXflowDBSchema
      {
         get { 
           if ( _GXflowDBSchema == null )
           {
             if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
             {
               _GXflowDBSchema = "";
             }
           }
           return _GXflowDBSchema ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get { 
           if ( GXflowDBSchema != string.Empty ) return GXflowDBSchema + "." ; else return string.Empty ;
         }
      }

      private static string _GXFlowDeclareRI = null ;
      private static string GXFlowDeclareRI
      {
         get { 
           if ( _GXFlowDeclareRI == null )
           {
             if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
             {
               _GXFlowDeclareRI = "";
             }
           }
           return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Cursor definitions, created on the first getCursors call and shared by all instances. Here
      /// the array is empty.
      /// </summary>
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
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      /// <summary>
      /// This name must match the "GAM" store requested in the constructors.
      /// </summary>
      public string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
