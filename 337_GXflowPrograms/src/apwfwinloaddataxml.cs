/*
 * Opens an XML file and passes the reader to pwfloaddataxml, either from the command line or when
 * called by other code. Main removes "\config:" arguments, takes the first remaining argument as
 * the path and calls execute. execute copies the path into a field, initialize creates the XML
 * reader, and executePrivate opens the file, runs the loader and then cleanup. executeSubmit does
 * the same work on a thread-pool thread with a separate instance.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Collections;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;

namespace GXflow.Programs {
   public class apwfwinloaddataxml : GXProcedure
   {
      /// <summary>
      /// Read once from the configuration key and cached in a static field shared by every
      /// instance; "Default" is used when the key is absent.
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

      /// <summary>
      /// Falls back to an empty string when the key is absent, which turns off the prefix below.
      /// </summary>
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
      /// A schema of "WF" yields "WF."; an empty schema yields an empty string.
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

      public static int Main( string[] args )
      {
         try
         {
            ArrayList remainingArgs = new ArrayList();
            foreach ( string arg in args )
            {
               // "\config:" is eight characters, so Substring(8) keeps the rest:
               // "\config:app.config" gives "app.config". These arguments are dropped so they are
               // never taken as the path.
               if ( arg.StartsWith("\\config:") )
               {
                  Config.ConfigFileName = arg.Substring(8);
               }
               else
               {
                  remainingArgs.Add(arg);
               }
            }
            args = (string[])remainingArgs.ToArray(typeof(string));
            string aP0_xmlPath ;
            if ( 0 < args.Length )
            {
               aP0_xmlPath = args[0];
            }
            else
            {
               // A missing path stays empty here; executePrivate later replaces it with
               // "data.xml".
               aP0_xmlPath = "";
            }
            new apwfwinloaddataxml().execute( ref  aP0_xmlPath) ;
            return 0 ;
         }
         catch ( Exception e )
         {
            // Any failure is logged to the event log and the console, and the process exits with 1
            // instead of 0.
            GXUtil.SaveToEventLog( "GeneXus X Evolution 3 U15 - Tr", e);
            Console.WriteLine( e.ToString() );
            return 1 ;
         }
      }

      public void executeCmdLine( string[] args )
      {
         string aP0_xmlPath ;
         if ( 0 < args.Length )
         {
            aP0_xmlPath = args[0];
         }
         else
         {
            aP0_xmlPath = "";
         }
         execute( ref  aP0_xmlPath) ;
      }

      /// <summary>
      /// Owns a new context, so IsMain is set and cleanup will close its connections.
      /// </summary>
      public apwfwinloaddataxml( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Borrows the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public apwfwinloaddataxml( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( ref string aP0_xmlPath )
      {
         this.AV10xmlPath = aP0_xmlPath;
         initialize();
         executePrivate();
         aP0_xmlPath = this.AV10xmlPath;
      }

      public string executeUdp( )
      {
         // Takes its input from the aP0_xmlPath field rather than a parameter, and returns the
         // path after the run.
         this.AV10xmlPath = aP0_xmlPath;
         initialize();
         executePrivate();
         aP0_xmlPath = this.AV10xmlPath;
         return AV10xmlPath ;
      }

      public void executeSubmit( ref string aP0_xmlPath )
      {
         apwfwinloaddataxml objapwfwinloaddataxml ;
         objapwfwinloaddataxml = new apwfwinloaddataxml();
         objapwfwinloaddataxml.AV10xmlPath = aP0_xmlPath;
         objapwfwinloaddataxml.context.SetSubmitInitialConfig(context);
         // initialize must run before queueing because executePrivate reads the reader it creates.
         objapwfwinloaddataxml.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objapwfwinloaddataxml);
         // The caller's argument gets this instance's path, not the worker's, since the worker may
         // not have finished.
         aP0_xmlPath = this.AV10xmlPath;
      }

      /// <summary>
      /// No caller waits on the worker, so exceptions are logged and swallowed here.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((apwfwinloaddataxml)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus X Evolution 3 U15 - Tr", e);
            Console.WriteLine( e.ToString() );
         }
      }

      private void executePrivate( )
      {
         // Trimming first means a path of only spaces also falls back to "data.xml".
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10xmlPath)) )
         {
            AV10xmlPath = "data.xml";
         }
         AV9xml.Open(AV10xmlPath);
         // The temporary carries the loader's out value back into AV8e.
         GXt_int1 = AV8e;
         new pwfloaddataxml(context ).execute(  AV9xml, out  GXt_int1) ;
         AV8e = GXt_int1;
         this.cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that created its own context closes the connections.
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
         // Relative paths passed to Open are resolved by a reader built on the context's physical
         // path; the error code is reset for the new run.
         AV9xml = new GXXMLReader(context.GetPhysicalPath());
         context.Gx_err = 0;
      }

      private short AV8e ;
      private short GXt_int1 ;
      private string AV10xmlPath ;
      private string aP0_xmlPath ;
      private GXXMLReader AV9xml ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
