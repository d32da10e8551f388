/*
 * Runs the deferred-completion job on a repeating timer: each pass runs pwfdeferredcomplete on
 * this object's context and then sleeps for the interval in AV8seconds. The interval comes from
 * the first command-line argument or from the caller of execute, and zero becomes 900.
 * executeSubmit runs the same loop on a thread-pool worker with a separate instance. Data store
 * and schema settings are read from configuration once and cached in static fields.
 */
namespace GXflow.Programs {
   using System;
   using System.Threading;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Db;
   using GeneXus.Encryption;
   using GeneXus.Http;
   using GeneXus.Http.Client;
   using GeneXus.Mail;
   using GeneXus.Metadata;
   using GeneXus.Procedure;
   using GeneXus.Resources;
   using GeneXus.Search;
   using GeneXus.Utils;
   using GeneXus.XML;
   using Configuration = GeneXus.Configuration;
   public class apwfdeferredcompletescheduler : GXProcedure {
      /// <summary>
      /// ParseArgs takes args by ref, so configuration arguments are handled before the rest reach
      /// executeCmdLine. Any exception is logged to the event log and the console, and the exit
      /// code is 1.
      /// </summary>
      public static int Main( string[] args )
      {
            try
            {  
               Configuration.Config.ParseArgs(ref args);
               return (new apwfdeferredcompletescheduler()).executeCmdLine(args);
            }
            catch ( Exception e )
            {
               GXUtil.SaveToEventLog("SaltoStable", e);
               Console.WriteLine(e.ToString());
               return 1;
            }
      }

      public int executeCmdLine( string[] args )
      {
         // The first argument, if present, is parsed with '.' as the decimal separator and cast to
         // long. That value becomes the sleep interval.
         long aP0_seconds = (long)NumberUtil.Val( ((string)(args.Length>0? args[0]:"")), ".");
         execute(ref aP0_seconds);
         return GX.GXRuntime.ExitCode;
      }

      public apwfdeferredcompletescheduler( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// When a caller supplies the context, IsMain is false, so cleanup leaves the connections
      /// open for the caller.
      /// </summary>
      public apwfdeferredcompletescheduler( IGxContext context )
      {
         this.context = context;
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
         execute(ref aP0_seconds);
         return AV8seconds ;
      }

      public void executeSubmit( ref long aP0_seconds )
      {
         apwfdeferredcompletescheduler objapwfdeferredcompletescheduler;
         objapwfdeferredcompletescheduler = new apwfdeferredcompletescheduler();
         objapwfdeferredcompletescheduler.AV8seconds = aP0_seconds;
         objapwfdeferredcompletescheduler.context.SetSubmitInitialConfig(context);
         objapwfdeferredcompletescheduler.initialize();
         // The worker uses its own instance and its own copy of the interval, so this call returns
         // at once. The value written back is this instance's AV8seconds, not the worker's.
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objapwfdeferredcompletescheduler);
         aP0_seconds=this.AV8seconds;
      }

      /// <summary>
      /// Exceptions on the worker are logged and printed but not rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((apwfdeferredcompletescheduler)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            Console.WriteLine(e.ToString());
         }
      }

      void executePrivate( )
      {
         // A zero interval, such as a command-line value of 0, is replaced by 900 before the loop
         // starts.
         if ( (0==AV8seconds) )
         {
            AV8seconds = 900;
         }
         AV10exit = 0;
         while ( AV10exit == 0 )
         {
            // Each pass gets a new pwfdeferredcomplete built on this context, so that object
            // leaves the connections open for the next pass.
            new GXflow.Programs.pwfdeferredcomplete(context ).execute();
            AV9ok = GXUtil.Sleep( (int)(AV8seconds));
         }
         cleanup();
      }

      public override void cleanup()
      {
         CloseOpenCursors();
         // Only an instance that built its own context closes its connections. exitApplication
         // runs in either case.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors()
      {
      }

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private short AV10exit ;
      private short AV9ok ;
      private long AV8seconds ;
      private long aP0_seconds ;
      static string _GXflowDataStore=null;
      static string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if (!( Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ))
               {
                  _GXflowDataStore="Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      static string _GXflowDBSchema=null;
      static string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if (!( Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ))
               {
                  _GXflowDBSchema="";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      static string _GXFlowDeclareRI=null;
      static string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if (!( Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ))
               {
                  _GXFlowDeclareRI="";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      static string GXflowDBSchemaPrefix
      {
         get {
            // A schema of WF gives the prefix "WF.", and an empty schema gives no prefix.
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema+"."; else
               return string.Empty;
         }
      }

   }

}
