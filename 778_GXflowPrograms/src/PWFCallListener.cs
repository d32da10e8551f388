/*
 * Dispatches a workflow event, identified by a long id, to the listener application named in app.
 * Names whose first three uppercased characters equal the message text for key "!PWF" are run
 * through the GeneXus class loader from the GXflow.Programs namespace. If that load fails, a
 * redirect URL is left in context.wjLoc instead. Any other name is resolved by pwfgetappinfo to an
 * assembly file and class, loaded by reflection and called through gxep_wfexecute(long), with
 * failures rethrown as one Exception describing them. execute runs inline, while executeSubmit
 * runs a separate instance on a thread-pool thread.
 */
using System;
using System.Text;
using System.IO;
using System.Reflection;
using System.Security.Permissions;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Core.genexus.common;

namespace GXflow.Programs
{

   public class pwfcalllistener : GXProcedure
   {
      /// <summary>
      /// The three configuration values are cached in static fields, so every instance of this
      /// class shares them and the first lookup in the process decides them for its lifetime.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      private string GXflowDataStore
      {
         get {
            // The object cast forces a reference check against null, so an empty string read from
            // configuration counts as cached and is not looked up again.
            if ( ( object ) _GXflowDataStore == null )
            {
               // A missing GXflowDataStore key falls back to the data store named "Default".
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( ( object ) _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( ( object ) _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Turns the schema setting into a table-name prefix: schema "wf" gives "wf.", and an empty
      /// or missing schema gives "" so tables are referenced unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix {
         get {
            if ( GXflowDBSchema != string.Empty ) return GXflowDBSchema + ".";
            return string.Empty;
         }
      }

      /// <summary>
      /// Used when the procedure runs on its own: it creates and owns a new context and loads its
      /// data stores. IsMain makes cleanup close that context's connections.
      /// </summary>
      public pwfcalllistener( )
      {
         context = new GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Used when called from another program: it shares the caller's context. IsMain is false, so
      /// cleanup leaves the caller's connections open.
      /// </summary>
      public pwfcalllistener( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( ref string aP0_app ,
                           ref long aP1_WFEvnId )
      {
         this.AV8app = aP0_app;
         this.AV12WFEvnId = aP1_WFEvnId;
         // initialize does not touch AV8app or AV12WFEvnId, so the inputs copied above survive it.
         initialize();
         executePrivate();
         // The event id is written back because the class-loader branch can change it.
         aP0_app=this.AV8app;
         aP1_WFEvnId=this.AV12WFEvnId;
      }

      public long executeUdp( ref string aP0_app )
      {
         this.AV8app = aP0_app;
         this.AV12WFEvnId = aP1_WFEvnId;
         initialize();
         executePrivate();
         aP0_app=this.AV8app;
         aP1_WFEvnId=this.AV12WFEvnId;
         return AV12WFEvnId ;
      }

      public void executeSubmit( ref string aP0_app ,
                                 ref long aP1_WFEvnId )
      {
         pwfcalllistener objpwfcalllistener;
         objpwfcalllistener = new pwfcalllistener();
         objpwfcalllistener.AV8app = aP0_app;
         objpwfcalllistener.AV12WFEvnId = aP1_WFEvnId;
         // The worker gets its own context, seeded from this one's submit configuration, because
         // it runs after this method has returned.
         objpwfcalllistener.context.SetSubmitInitialConfig(context);
         objpwfcalllistener.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpwfcalllistener);
         // These ref parameters receive this instance's field values at once, before the queued
         // work runs.
         aP0_app=this.AV8app;
         aP1_WFEvnId=this.AV12WFEvnId;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfcalllistener)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged before being rethrown, because nothing on the thread-pool
            // thread waits for the result.
            GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV16Pgmname, "GXFLOW.APPLICATION_INVOKER");
         {
            // A null, empty or all-blank app name skips both dispatch paths and only runs cleanup.
            if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV8app)) )
            {
               if ( StringUtil.StrCmp(StringUtil.Substring( StringUtil.Upper( AV8app), 1, 3), context.GetMessage( "!PWF", "")) == 0 )
               {
                  try
                  {
                     // The event id travels in the args field so the value can be read back after
                     // the call. A callee that takes it by reference can therefore return a new
                     // id.
                     args = new Object[] {AV12WFEvnId};
                     GeneXus.Metadata.ClassLoader.WebExecute(AV8app, "GXflow.Programs", AV8app.ToLower().Trim(), new Object[] {context},"execute", args);
                     if ( args != null && args.Length == 1 )
                     {
                        AV12WFEvnId = (long)args[0];
                     }
                  }
                  catch ( GeneXus.Metadata.GxClassLoaderException  )
                  {
                     // Fallback redirect. A name without an ".aspx" suffix gets one added, so app
                     // "hwf" with event 42 gives "hwf.aspx?42", while "page.aspx" gives
                     // "page.aspx?42".
                     if ( AV8app.Trim().Length < 6 || AV8app.Substring(AV8app.Trim().Length-5,5) != ".aspx" )
                     {
                        context.wjLoc = AV8app+".aspx?"+GeneXus.Utils.GXUtil.UrlEncode(AV12WFEvnId.ToString());
                     }
                     else
                     {
                        context.wjLoc = AV8app+"?"+GeneXus.Utils.GXUtil.UrlEncode(AV12WFEvnId.ToString());
                     }
                  }
                  // Returning here keeps the shared cleanup below from running a second time on
                  // this path.
                  cleanup();
                  return;
               }
               else
               {
                  GXt_char1 = AV13fullAppName;
                  // Passing 0L, pwfgetappinfo returns the assembly file name and the fully
                  // qualified class name. The class name goes through the GXt_char1 temporary
                  // before landing in AV13fullAppName.
                  new pwfgetappinfo(context ).execute(  AV8app,  0L, out  AV10isRule, out  AV9assemblyName, out  GXt_char1) ;
                  AV13fullAppName = GXt_char1;
                  new GeneXus.Core.genexus.common.SdtLog(context).debug( "Program Name: "+AV13fullAppName, "GXFLOW.APPLICATION_INVOKER");
                  /* Using runtime reflection to call the user's program */
                  try
                  {
                     // CodeBase is a file URI, not a path. The next steps swap backslashes for
                     // slashes and strip "file:/" so that LoadFrom receives a plain path to the
                     // assembly beside this one.
                     string exepath = Path.GetDirectoryName( Assembly.GetExecutingAssembly().CodeBase);
                     string filePath = Path.Combine( exepath,AV9assemblyName);
                     filePath = filePath.Replace('\\', '/').Replace("file:/","");
                     Assembly assembly = Assembly.LoadFrom(filePath);
                     Type type = assembly.GetType( AV13fullAppName);
                     // This check and the two below throw plain exceptions. The general catch then
                     // wraps them with the class name.
                     if ( type == null ) throw new Exception("Class not found");
            
                     // The listener class must expose a public constructor taking IGxContext. It
                     // receives this procedure's context, so both share connections and state.
                     var constructor = type.GetConstructor(new Type[]{typeof(IGxContext)});
                     if ( constructor == null ) throw new Exception("Could no find suitable constructor");
                     var pgmInstance = constructor.Invoke(new object[]{ context});

                     // The entry point must be a method gxep_wfexecute taking exactly one Int64,
                     // the event id.
                     var method = type.GetMethod("gxep_wfexecute", new Type[]{Type.GetType("System.Int64")});
                     if ( method == null ) throw new Exception("Could no find suitable gxflow entrypoint");
                     // This local array hides the args field. Nothing written into it is copied
                     // back, so AV12WFEvnId stays unchanged on this path.
                     object[] args = new object[]{ AV12WFEvnId};
                     method.Invoke(pgmInstance,args);
                  }
                  catch (TargetInvocationException ex)
                  {
                     var  stackOutput = new StringBuilder();
                     stackOutput.AppendLine("GXflow Runtime Exception");
                     stackOutput.AppendLine();
                     stackOutput.Append("Event listener application threw an exception: ");
                     stackOutput.AppendLine(AV13fullAppName);
                     stackOutput.AppendLine();
                     if (ex.InnerException != null)
                     {
                        stackOutput.AppendLine("Exception message: ");
                        stackOutput.AppendLine(ex.InnerException.Message);
                        stackOutput.AppendLine();
                        stackOutput.AppendLine("Exception stack trace:");
                        stackOutput.AppendLine(ex.InnerException.StackTrace);
                     }
                     throw new Exception(stackOutput.ToString());
                  }
                  catch (Exception ex)
                  {
                     var  stackOutput = new StringBuilder();
                     stackOutput.AppendLine("GXflow Runtime Exception");
                     stackOutput.AppendLine();
                     stackOutput.Append("Error calling event listener application: ");
                     stackOutput.AppendLine( AV13fullAppName);
                     stackOutput.AppendLine();
                     stackOutput.AppendLine("Exception message: ");
                     stackOutput.AppendLine(ex.Message);
                     stackOutput.AppendLine();
                     stackOutput.AppendLine("Exception stack trace:");
                     stackOutput.AppendLine(ex.StackTrace);
                     throw new Exception(stackOutput.ToString());
                  }
               }
            }
            cleanup();
         }
      }

      public override void cleanup( )
      {
         // CloseOpenCursors is empty here, since this procedure declares no cursors.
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
         // Resets the work fields before each run, then sets the program name that the debug log
         // line in executePrivate prints.
         AV16Pgmname = "";
         AV13fullAppName = "";
         GXt_char1 = "";
         AV9assemblyName = "";
         AV16Pgmname = "PWFCallListener";
         /* GeneXus formulas. */
         AV16Pgmname = "PWFCallListener";
         // Clears the shared error code so that a value left by an earlier call is not seen as
         // this run's result.
         context.Gx_err = 0;
      }

      private long AV12WFEvnId ;
      private string AV8app ;
      private string AV16Pgmname ;
      private string AV13fullAppName ;
      private string GXt_char1 ;
      private string AV9assemblyName ;
      private bool AV10isRule ;
      private string aP0_app ;
      private long aP1_WFEvnId ;
      private object[] args ;
   }

}
