/*
 * Runs a deadline check over and over on a fixed cadence. Each pass calls pwfdeadlinechecker with
 * the interval in seconds, measures how long the pass took, and sleeps for the rest of the
 * interval before starting again. The interval comes from the first command-line argument or the
 * execute parameter, and 0 means 30 seconds. Main builds a standalone instance with its own
 * context, while the IGxContext constructor reuses a caller's context; either way that context is
 * passed to every checker call.
 */
using System;
using System.Data.Common;
using System.Configuration;
using System.Net.Mail;
using GeneXus;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class apwfdeadlinescheduler : GXProcedure
   {
      /// <summary>
      /// Static caches shared by all instances; null means the setting has not been read yet.
      /// </summary>
      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
      private string GXflowDataStore {
         get {
          if (_GXflowDataStore== null)
          {
             // When the key is absent the fallback is stored in the cache, so the configuration is
             // consulted once per process.
             if( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
             {
                _GXflowDataStore = "Default" ;
             }
          }
          return _GXflowDataStore;
         }
      }
      private string GXflowDBSchema {
         get {
          if (_GXflowDBSchema== null)
          {
             if( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
             {
                _GXflowDBSchema = "" ;
             }
          }
          return _GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI {
         get {
          if (_GXFlowDeclareRI== null)
          {
             if( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
             {
                _GXFlowDeclareRI = "" ;
             }
          }
          return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Schema name with a trailing dot: schema "wf" gives "wf.", and an empty schema gives an
      /// empty string.
      /// </summary>
      private string GXflowDBSchemaPrefix {
         get {
          if (GXflowDBSchema!=string.Empty)
          {
          return GXflowDBSchema+"."  ;
          }
          else
          {
          return string.Empty ;
          }
         }
      }

      public static int Main( string[] args )
      {
         try
         {
            GeneXus.Configuration.Config.ParseArgs(ref args);
            apwfdeadlinescheduler pgm = new apwfdeadlinescheduler();
            // The process exit code is whatever GX.GXRuntime.ExitCode holds after the run.
            return pgm.executeCmdLine(args);
         }
         catch ( System.Exception e )
         {
            // Any failure during setup or the run is logged and printed, and the process returns
            // exit code 1.
            GXUtil.SaveToEventLog("SaltoStable", e);
            System.Console.WriteLine(e.ToString());
            return 1;
         }
      }

      public int executeCmdLine( string[] args )
      {
         long aP0_seconds;
         // The first argument is read as a number with "." as decimal separator and truncated to
         // long, so "45.7" gives 45; no argument gives 0, which later becomes 30.
         aP0_seconds = ((0 < args.Length) ? (long) NumberUtil.Val(args[0], ".") : 0);
         execute(ref aP0_seconds);
         return GX.GXRuntime.ExitCode;
      }

      public apwfdeadlinescheduler( )
      {
         context = new GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         // IsMain true means this instance owns its context, so cleanup closes its connections.
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      public apwfdeadlinescheduler( IGxContext context )
      {
         this.context = context;
         // The caller's context is shared, so cleanup leaves its connections open.
         IsMain = false;
      }
      public void release( )
      {
      }

      public void execute( ref long aP0_seconds )
      {
         this.AV8seconds = aP0_seconds;
         initialize();
         executePrivate();
         aP0_seconds=this.AV8seconds;
      }

      public long executeUdp( )
      {
         // Runs with the aP0_seconds field rather than a caller value, and returns the interval
         // actually used.
         execute(ref aP0_seconds);
         return AV8seconds ;
      }

      public void executeSubmit( ref long aP0_seconds )
      {
         apwfdeadlinescheduler objapwfdeadlinescheduler;
         objapwfdeadlinescheduler = new apwfdeadlinescheduler();
         objapwfdeadlinescheduler.AV8seconds = aP0_seconds;
         // The new instance has its own context but copies the submit configuration from this one
         // before running on a thread pool thread.
         objapwfdeadlinescheduler.context.SetSubmitInitialConfig(context);
         objapwfdeadlinescheduler.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objapwfdeadlinescheduler);
         // Writes back this instance's value, not the background instance's, which runs later.
         aP0_seconds=this.AV8seconds;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((apwfdeadlinescheduler)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Exceptions on the background thread are logged and printed but not rethrown.
            GXUtil.SaveToEventLog("SaltoStable", e);
            System.Console.WriteLine(e.ToString());
         }
      }

      void executePrivate( )
      {
         if ( (0==AV8seconds) )
         {
            AV8seconds = 30 ;
         }
         AV10exit = false ;
         // Repeats as long as AV10exit stays false.
         while ( ! ( AV10exit ) )
         {
            AV11start = DateTimeUtil.Now( context);
            // The interval is also passed to the checker as its seconds limit.
            new pwfdeadlinechecker(context ).execute(  AV8seconds) ;
            AV12end = DateTimeUtil.Now( context);
            // Example: with a 30-second interval and a pass taking 12, the difference is 12, so
            // the sleep lasts the remaining 18; a pass of 30 or more skips the sleep.
            AV13tdiff = DateTimeUtil.TDiff( AV12end, AV11start);
            if ( (AV13tdiff<AV8seconds) )
            {
               AV9ok = GXUtil.Sleep((int)(AV8seconds-AV13tdiff));
            }
         }
         cleanup();
      }

      public override void cleanup()
      {
         CloseOpenCursors();
         if (IsMain)
         {
            context.CloseConnections();
         }
         // exitApplication runs after the connections are closed.
         exitApplication();
      }

      protected void CloseOpenCursors()
      {
      }

      public override void initialize( )
      {
         // Timestamps start at DateTime.MinValue until the first pass sets them.
         AV11start = (DateTime)(DateTime.MinValue);
         AV12end = (DateTime)(DateTime.MinValue);
         context.Gx_err = 0;
      }


      private short AV9ok ;
      private long AV8seconds ;
      private long AV13tdiff ;
      private DateTime AV11start ;
      private DateTime AV12end ;
      private bool AV10exit ;
      private long aP0_seconds ;
   }

}
