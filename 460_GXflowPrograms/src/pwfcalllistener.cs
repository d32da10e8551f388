/*
 * Invokes the event-listener application named in AV8app for the workflow event AV12WFEvnId. A
 * name whose first three upper-cased characters match the message text for key "!PWF" is run
 * through ClassLoader.WebExecute in the GXflow.Programs namespace. If that class cannot be loaded,
 * a link to an .aspx page carrying the event id is stored in context.wjLoc instead. Any other name
 * is resolved by pwfgetappinfo into an assembly file and a full type name, which are loaded by
 * reflection and called through gxep_wfexecute(long). Callers use execute, executeUdp or
 * executeSubmit, each of which runs initialize before executePrivate.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO.DataReader;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;

namespace GXflow.Programs
{
   public class pwfcalllistener : GXProcedure
   {
		 #region datastore

		 /// <summary>
		 /// Data store name read once from the GXflowDataStore setting and cached in a static field
		 /// shared by all instances; it falls back to "Default" when the setting is absent.
		 /// </summary>
		 private string GXflowDataStore
		 {
		 	get { 
		 		if (_GXflowDataStore == null)
		 		{
		 			if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                    {
		 				_GXflowDataStore = "Default";
		 			}
		 		}
		 		return _GXflowDataStore;
		 	}
		 }

		 #endregion

		 #region database_name

		 /// <summary>
		 /// Schema name from the GXflowDBSchema setting, cached statically; it is empty when the
		 /// setting is absent, which also makes GXflowDBSchemaPrefix empty.
		 /// </summary>
		 private string GXflowDBSchema 
		 {
		 	get {
		 		if (_GXflowDBSchema == null)
		 		{
		 			if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
		 			{
		 				_GXflowDBSchema = string.Empty;
		 			}
		 		}
		 		return _GXflowDBSchema; 
		 	}
		 }

		 #endregion

		 #region declare_ri

		 /// <summary>
		 /// Value of the GXflowDeclareRI setting, cached statically in the same way and empty when
		 /// absent.
		 /// </summary>
		 private string GXFlowDeclareRI
		 {
		 	get {
		 		if (_GXFlowDeclareRI == null)
		 		{
		 			if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
		 			{
		 				 _GXFlowDeclareRI = string.Empty;
		 			}
		 		}
		 		return _GXFlowDeclareRI; 
		 	}
		 }

		 #endregion

		 #region private_members

		 /// <summary>
		 /// Yields the schema followed by a dot so it can be put before a table name, e.g. schema
		 /// "WF" gives "WF."; with no schema the prefix is empty.
		 /// </summary>
		 private string GXflowDBSchemaPrefix
		 {
		 	get {
		 		if (GXflowDBSchema != string.Empty)
                {
		 			return GXflowDBSchema + ".";
		 		}
		 		else
		 		{
                    return string.Empty;
		 		}
		 	}
		 }

		 #endregion

		 #region others

		 private static string _GXflowDataStore = null;
		 private static string _GXflowDBSchema = null;
		 private static string _GXFlowDeclareRI = null;
		 #endregion


      /// <summary>
      /// Standalone entry point: builds its own context and loads the data stores, and sets IsMain
      /// so cleanup closes the connections this instance opened.
      /// </summary>
      public pwfcalllistener( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested call: shares the caller's context, and IsMain false keeps cleanup from closing the
      /// caller's connections.
      /// </summary>
      public pwfcalllistener( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Both parameters are ref: the event id is copied back after the run, and the WebExecute
      /// path in executePrivate can replace it.
      /// </summary>
      public void execute( ref string aP0_app ,
                           ref long aP1_WFEvnId )
      {
         this.AV8app = aP0_app;
         this.AV12WFEvnId = aP1_WFEvnId;
         initialize();
         executePrivate();
         aP0_app=this.AV8app;
         aP1_WFEvnId=this.AV12WFEvnId;
      }

      /// <summary>
      /// Runs execute with the aP1_WFEvnId field as the event id and returns the resulting id.
      /// </summary>
      public long executeUdp( ref string aP0_app )
      {
         execute(ref aP0_app, ref aP1_WFEvnId);
         return AV12WFEvnId ;
      }

      /// <summary>
      /// Runs the listener call on a thread pool thread, using a fresh instance whose context takes
      /// its submit settings from this one. The method returns before that run ends, and the ref
      /// values are copied back from this instance's own fields.
      /// </summary>
      public void executeSubmit( ref string aP0_app ,
                                 ref long aP1_WFEvnId )
      {
         pwfcalllistener objpwfcalllistener;
         objpwfcalllistener = new pwfcalllistener();
         objpwfcalllistener.AV8app = aP0_app;
         objpwfcalllistener.AV12WFEvnId = aP1_WFEvnId;
         objpwfcalllistener.context.SetSubmitInitialConfig(context);
         objpwfcalllistener.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpwfcalllistener);
         aP0_app=this.AV8app;
         aP1_WFEvnId=this.AV12WFEvnId;
      }

      /// <summary>
      /// Thread pool callback: logs any exception to the event log with the "SaltoStable" label and
      /// then rethrows it.
      /// </summary>
      private void executePrivateCatch(object stateInfo)
      {
         try
         {
            ((pwfcalllistener)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "SaltoStable", e);
            throw  ;
         }
      }

      private void executePrivate( )
      {
         new GeneXus.Core.genexus.common.SdtLog(context ).debug( AV16Pgmname, "GXFLOW.APPLICATION_INVOKER") ;
         // An application name that is blank after right-trimming skips all invocation and goes
         // straight to cleanup.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8app)) )
         {
            // Takes the first three upper-cased characters (StringUtil.Substring counts from 1)
            // and compares them with the message text for key "!PWF".
            if ( StringUtil.StrCmp(StringUtil.Substring( StringUtil.Upper( AV8app), 1, 3), context.GetMessage( "!PWF", "")) == 0 )
            {
               try
               {
                  // The event id is passed in an argument array so WebExecute can write a value
                  // back into it; a single element left in the array is read back as the new id.
                  args = new Object[] {AV12WFEvnId};
                  ClassLoader.WebExecute(AV8app,"GXflow.Programs", AV8app.ToLower().Trim(),new Object[]{context},"execute",args) ;
                  if ( (args != null) && (args.Length == 1) )
                  {
                     AV12WFEvnId = (long)args[0];
                  }
               }
               catch ( GxClassLoaderException )
               {
                  // The name is treated as a page instead: ".aspx" is appended unless the name
                  // already ends with it. For example, "myapp" with id 42 yields
                  // formatLink("myapp.aspx", "42"), because LTrimStr formats the id with up to 10
                  // digits and no decimals before URL encoding.
                  if ( (AV8app.Trim().Length < 6) || (AV8app.Substring( AV8app.Trim().Length-5, 5) != ".aspx") )
                  {
                     context.wjLoc = formatLink( AV8app+".aspx" ,new Object[] {GXUtil.UrlEncode(StringUtil.LTrimStr(AV12WFEvnId,10,0))}) ;
                  }
                  else
                  {
                     context.wjLoc = formatLink( AV8app ,new Object[] {GXUtil.UrlEncode(StringUtil.LTrimStr(AV12WFEvnId,10,0))}) ;
                  }
               }
               // This branch returns here, so the pwfgetappinfo path below never runs for these
               // names.
               cleanup();
               return;
            }
            GXt_char1 = AV13fullAppName;
            // Resolves the application into its assembly file name and full type name; GXt_char1
            // is the temporary that receives the out value.
            new pwfgetappinfo(context ).execute(  AV8app,  0, out  AV10isRule, out  AV9assemblyName, out  GXt_char1) ;
            AV13fullAppName = GXt_char1;
            new GeneXus.Core.genexus.common.SdtLog(context ).debug( "Program Name: "+AV13fullAppName, "GXFLOW.APPLICATION_INVOKER") ;
            try
            {
               // The assembly is looked up next to the executing assembly. CodeBase is a file URI,
               // so backslashes become slashes and the "file:/" text is removed to get a path that
               // LoadFrom accepts.
               String currentDir = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
               String assemblyFileName = System.IO.Path.Combine (currentDir, AV9assemblyName);
               assemblyFileName = assemblyFileName.Replace('\\', '/').Replace("file:/", "");
               System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFrom(assemblyFileName);
               Type type = assembly.GetType(AV13fullAppName );
               if (type == null)
                  throw new System.Exception("Class not found");
               // The listener type must offer a constructor taking IGxContext and a
               // gxep_wfexecute(long) method. The instance is built on this procedure's context
               // and receives the event id.
               System.Reflection.ConstructorInfo constructor = type.GetConstructor(new Type[] {typeof (IGxContext) });
               if (constructor == null)
                  throw new System.Exception("Could no find suitable constructor");
               object instance = constructor.Invoke(new Object[] {this.context});
               System.Reflection.MethodInfo eventListenerMethod = type.GetMethod("gxep_wfexecute", new Type[] {Type.GetType("System.Int64") });
               if (eventListenerMethod == null)
                  throw new System.Exception("Could no find suitable gxflow entrypoint");
               object[] eventListenerMethodParams = new Object[]{AV12WFEvnId};
               eventListenerMethod.Invoke(instance, eventListenerMethodParams);
            }
            catch (System.Reflection.TargetInvocationException tie)
            {
               // An exception thrown inside the listener arrives wrapped in
               // TargetInvocationException. Its inner message and stack trace are folded into a
               // new exception that names the program, and because it is raised inside this catch,
               // the general catch below does not handle it.
               System.Text.StringBuilder exceptionMsgBuilder = new System.Text.StringBuilder();
               exceptionMsgBuilder.AppendLine("GXflow Runtime Exception");
               exceptionMsgBuilder.AppendLine();
               exceptionMsgBuilder.Append("Event listener application threw an exception: ");
               exceptionMsgBuilder.AppendLine(AV13fullAppName); 
               exceptionMsgBuilder.AppendLine();
               if (tie.InnerException != null)
               {
                  exceptionMsgBuilder.AppendLine("Exception message: ");
                  exceptionMsgBuilder.AppendLine(tie.InnerException.Message);
                  exceptionMsgBuilder.AppendLine();
                  exceptionMsgBuilder.AppendLine("Exception stack trace:");
                  exceptionMsgBuilder.AppendLine(tie.InnerException.StackTrace);
               }
               throw new System.Exception(exceptionMsgBuilder.ToString());
            }
            catch (System.Exception throwed)
            {
               // Reached for load failures, a missing type, constructor or entry point, and any
               // other error outside the invoked method; the error is rethrown as a new exception
               // carrying its message and stack trace. Cleanup is not reached when either catch
               // rethrows.
               System.Text.StringBuilder exceptionMsgBuilder = new System.Text.StringBuilder();
               exceptionMsgBuilder.AppendLine("GXflow Runtime Exception");
               exceptionMsgBuilder.AppendLine();
               exceptionMsgBuilder.Append("Error calling event listener application: ");
               exceptionMsgBuilder.AppendLine(AV13fullAppName); 
               exceptionMsgBuilder.AppendLine();
               exceptionMsgBuilder.AppendLine("Exception message: ");
               exceptionMsgBuilder.AppendLine(throwed.Message);
               exceptionMsgBuilder.AppendLine();
               exceptionMsgBuilder.AppendLine("Exception stack trace:");
               exceptionMsgBuilder.AppendLine(throwed.StackTrace);
               throw new System.Exception(exceptionMsgBuilder.ToString());
            }
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns its context, then ends the program through
      /// ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// Resets the working strings and sets the program name that is logged as the first debug
      /// text; Gx_err is cleared for the new run.
      /// </summary>
      public override void initialize( )
      {
         AV16Pgmname = "";
         AV13fullAppName = "";
         GXt_char1 = "";
         AV9assemblyName = "";
         AV16Pgmname = "PWFCallListener";
         /* GeneXus formulas. */
         AV16Pgmname = "PWFCallListener";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Event id for input and output; it is also passed to the listener and embedded in page
      /// links.
      /// </summary>
      private long AV12WFEvnId ;
      private string AV8app ;
      private string AV16Pgmname ;
      private string AV13fullAppName ;
      private string GXt_char1 ;
      private string AV9assemblyName ;
      private bool AV10isRule ;
      private Object[] args ;
      private string aP0_app ;
      private long aP1_WFEvnId ;
   }

}
