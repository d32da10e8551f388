/*
 * Starts the application registered for a workflow event and passes it the event id. Names whose
 * first three upper-cased characters match the "!PWF" message from the context are run through
 * ClassLoader.WebExecute, with a fallback to a web redirect when the class cannot be loaded. Other
 * names are resolved through pwfgetappinfo to an assembly file and class, which are loaded by
 * reflection and called through their gxep_wfexecute entry point. Failures on that reflection path
 * are rethrown as one exception whose text names the application and carries the underlying
 * message and stack trace.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Search;
using GeneXus.Resources;
namespace GXflow.Programs {
   public class pwfcalllistener : GXProcedure
   {
      /// <summary>
      /// Standalone use: own context and data stores, and IsMain true so cleanup closes the
      /// connections.
      /// </summary>
      public pwfcalllistener( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS");
      }

      /// <summary>
      /// Nested use: shares the caller's context, and cleanup leaves its connections open.
      /// </summary>
      public pwfcalllistener( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Both parameters are ref. The name and event id are written back after the run, so a
      /// program started through WebExecute can hand back a changed event id.
      /// </summary>
      public void execute( ref string aP0_app ,
                           ref long aP1_WFEvnId )
      {
         this.AV8app = aP0_app;
         this.AV12WFEvnId = aP1_WFEvnId;
         initialize();
         ExecutePrivate();
         aP0_app=this.AV8app;
         aP1_WFEvnId=this.AV12WFEvnId;
      }

      public long executeUdp( ref string aP0_app )
      {
         // The event id passed in is the private aP1_WFEvnId field, not a caller value. The method
         // returns the id as it stands after the run.
         execute(ref aP0_app, ref aP1_WFEvnId);
         return AV12WFEvnId ;
      }

      public void executeSubmit( ref string aP0_app ,
                                 ref long aP1_WFEvnId )
      {
         AV8app = aP0_app;
         AV12WFEvnId = aP1_WFEvnId;
         SubmitImpl();
         aP0_app=this.AV8app;
         aP1_WFEvnId=this.AV12WFEvnId;
      }

      protected override void ExecutePrivate( )
      {
         // Logs the program name set in initialize, so initialize has to run before this method.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV14Pgmname, "GXFLOW.APPLICATION_INVOKER") ;
         // A null, empty or all-blank application name skips all invocation and goes straight to
         // cleanup.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8app)) )
         {
            // StringUtil.Substring counts from 1 here, so this compares the first three characters
            // of the upper-cased name with the text GetMessage returns for "!PWF".
            if ( StringUtil.StrCmp(StringUtil.Substring( StringUtil.Upper( AV8app), 1, 3), context.GetMessage( "!PWF", "")) == 0 )
            {
               try
               {
                  // The args array is kept in a field so the value WebExecute leaves in it can be
                  // read back after the call.
                  args = new Object[] {AV12WFEvnId} ;
                  // Loads the class named by the lower-cased, trimmed application name from the
                  // GXflow.Programs namespace, builds it with this context and calls its execute
                  // method with the event id.
                  ClassLoader.WebExecute(AV8app, "GXflow.Programs", AV8app.ToLower().Trim(), new Object[] {context}, "execute", args);
                  // Copies the event id back only when the array still holds exactly one element.
                  // The cast needs that element to be a boxed long.
                  if ( ( args != null ) && ( args.Length == 1 ) )
                  {
                     AV12WFEvnId = (long)(args[0]) ;
                  }
               }
               catch ( GxClassLoaderException )
               {
                  // Appends ".aspx" unless the name already ends with it. Names shorter than six
                  // trimmed characters always get the suffix, and that test also keeps the
                  // Substring start index from going negative.
                  if ( AV8app.Trim().Length < 6 || AV8app.Substring(AV8app.Trim().Length-5, 5) != ".aspx" )
                  {
                     // When the class cannot be loaded, the caller is redirected to the page by
                     // setting wjLoc. The only parameter is the event id, turned into text of up
                     // to ten digits, left-trimmed and URL-encoded.
                     context.wjLoc = formatLink(AV8app+".aspx", new object[] {GXUtil.UrlEncode(StringUtil.LTrimStr(AV12WFEvnId,10,0))}, new string[] {}) ;
                  }
                  else
                  {
                     context.wjLoc = formatLink(AV8app, new object[] {GXUtil.UrlEncode(StringUtil.LTrimStr(AV12WFEvnId,10,0))}, new string[] {}) ;
                  }
               }
               // This branch ends here; the assembly lookup below only runs for names that do not
               // match the prefix.
               this.cleanup();
               return ;
            }
            GXt_char1 = AV13fullAppName;
            // GXt_char1 receives the out value for the full class name, and the same call also
            // fills in the assembly file name.
            new GXflow.Programs.pwfgetappinfo(context ).execute(  AV8app,  0, out  AV10isRule, out  AV9assemblyName, out  GXt_char1) ;
            AV13fullAppName = GXt_char1;
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Program Name: "+ AV13fullAppName, "GXFLOW.APPLICATION_INVOKER") ;
            try
            {
               string startupPath = FileUtil.GetStartupDirectory();
               // The assembly file is resolved against the application's startup directory, not
               // the current working directory.
               string assemblyFile = System.IO.Path.Combine(startupPath,  AV9assemblyName);
               System.Reflection.Assembly a = System.Reflection.Assembly.LoadFrom(assemblyFile);
               // An unknown type becomes an exception that the general catch below wraps with the
               // application name.
               Type classType = a.GetType( AV13fullAppName);
               if ( classType == null )
               {
                  throw new Exception("Class not found");
               }
               // Only a public constructor taking a single IGxContext qualifies, so the listener
               // runs inside this procedure's context.
               System.Reflection.ConstructorInfo constructor = classType.GetConstructor(new[]{typeof(GeneXus.Application.IGxContext)});
               if ( constructor == null )
               {
                  throw new Exception("Could no find suitable constructor");
               }
               object instance = constructor.Invoke(new object[]{this.context});
               // The entry point must be named exactly gxep_wfexecute and take one Int64, which
               // receives the event id.
               System.Reflection.MethodInfo gxep_WFExecuteMethod = classType.GetMethod( "gxep_wfexecute", new[]{Type.GetType("System.Int64")});
               if ( gxep_WFExecuteMethod == null )
               {
                  throw new Exception("Could no find suitable gxflow entrypoint");
               }
               object[] parms = new object[]{ AV12WFEvnId};
               gxep_WFExecuteMethod.Invoke(instance, parms);
            }
            catch (System.Reflection.TargetInvocationException ie)
            {
               System.Text.StringBuilder msg = new System.Text.StringBuilder();
               msg.AppendLine("GXflow Runtime Exception");
               msg.AppendLine();
               msg.Append("Event listener application threw an exception: ");
               msg.AppendLine(AV13fullAppName);
               msg.AppendLine();
               if ( ie.InnerException != null )
               {
                  msg.AppendLine("Exception message: ");
                  msg.AppendLine(ie.InnerException.Message);
                  msg.AppendLine();
                  msg.AppendLine("Exception stack trace:");
                  msg.AppendLine(ie.InnerException.StackTrace);
               }
               throw new Exception(msg.ToString());
            }
            catch ( System.Exception e )
            {
               System.Text.StringBuilder msg = new System.Text.StringBuilder();
               msg.AppendLine("GXflow Runtime Exception");
               msg.AppendLine();
               msg.Append("Error calling event listener application: ");
               msg.AppendLine(AV13fullAppName);
               msg.AppendLine();
               msg.AppendLine("Exception message: ");
               msg.AppendLine(e.Message);
               msg.AppendLine();
               msg.AppendLine("Exception stack trace:");
               msg.AppendLine(e.StackTrace);
               throw new Exception(msg.ToString());
            }
         }
         // Reached only when no exception escaped above. Both catch blocks rethrow, which skips
         // this cleanup.
         this.cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Clears the working strings and sets the program name that ExecutePrivate writes to the
      /// debug log.
      /// </summary>
      public override void initialize( )
      {
         AV14Pgmname = "";
         AV13fullAppName = "";
         GXt_char1 = "";
         AV9assemblyName = "";
         AV14Pgmname = "PWFCallListener";
         /* GeneXus formulas. */
         AV14Pgmname = "PWFCallListener";
      }

      /// <summary>
      /// Same lazily cached, static configuration lookups as the other GXflow procedures. The
      /// schema prefix property appends a dot to a non-empty schema name.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null ) {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      static private string _GXflowDataStore = null ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null ) {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      static private string _GXflowDBSchema = null ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null ) {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      static private string _GXFlowDeclareRI = null ;
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema+"." ;
            }
            return String.Empty ;
         }
      }

      private string AV8app ;
      private string AV14Pgmname ;
      private long AV12WFEvnId ;
      private string AV13fullAppName ;
      private string GXt_char1 ;
      private string AV9assemblyName ;
      private bool AV10isRule ;
      private string aP0_app ;
      private long aP1_WFEvnId ;
      /// <summary>
      /// Argument array for WebExecute. It holds the event id before the call and whatever the
      /// called program leaves in it afterwards.
      /// </summary>
      private Object[] args ;
   }

}
