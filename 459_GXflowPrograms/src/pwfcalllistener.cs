/*
 * Invokes the program registered for a workflow event, passing it the event id. Names whose first
 * three characters, uppercased, match the text context.GetMessage returns for "!PWF" go through
 * the GeneXus class loader. The loader looks them up in the GXflow.Programs namespace and calls
 * their execute method, passing the event id by reference and reading it back. If that class
 * cannot be loaded, the name becomes a redirect to the matching .aspx page. Any other name is
 * resolved by pwfgetappinfo to an assembly and class, loaded by reflection from the executing
 * assembly's directory, and called through its gxep_wfexecute(long) entry point. Failures on that
 * path are rethrown as a plain Exception whose message carries the app name and the original
 * message and stack trace.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Reflection;
using GeneXus.Configuration;

namespace GXflow.Programs {
    public class pwfcalllistener : GXProcedure {
        /// <summary>
        /// GXflowDataStore is read from configuration once into a static cache, falling back to
        /// "Default".
        /// </summary>
        private string GXflowDataStore
        {
            get
            {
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
        private static string _GXflowDataStore = null;
        /// <summary>
        /// A missing GXflowDBSchema caches as the empty string.
        /// </summary>
        private string GXflowDBSchema
        {
            get
            {
                if (_GXflowDBSchema == null)
                {
                    if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                    {
                        _GXflowDBSchema = ""; ;
                    }
                }
                return _GXflowDBSchema;
            }
        }
        private static string _GXflowDBSchema = null;
        private string GXFlowDeclareRI
        {
            get
            {
                if (_GXFlowDeclareRI == null)
                {
                    if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                    {
                        _GXFlowDeclareRI = ""; ;
                    }
                }
                return _GXFlowDeclareRI;
            }
        }
        private static string _GXFlowDeclareRI = null;
        private string GXflowDBSchemaPrefix => GXflowDBSchema != string.Empty ? GXflowDBSchema + "." : string.Empty;
        /// <summary>
        /// Standalone: own context, which cleanup closes because IsMain is true.
        /// </summary>
        public pwfcalllistener()  {
            context = new GxContext();
            DataStoreUtil.LoadDataStores(context);
            IsMain = true;
            context.SetDefaultTheme("gxflow_default");
        }

        /// <summary>
        /// Nested call: reuses the caller's context and leaves its connections open.
        /// </summary>
        public pwfcalllistener(IGxContext context) {
            this.context = context;
            IsMain = false;
        }

        public void release() {
        }

        /// <summary>
        /// Both arguments are copied in and back out; the program invoked through the class loader
        /// may change AV12WFEvnId.
        /// </summary>
        public void execute(ref string aP0_app, ref long aP1_WFEvnId) {
            this.AV8app = aP0_app;
            this.AV12WFEvnId = aP1_WFEvnId;
            initialize();
            executePrivate();
            aP0_app = this.AV8app;
            aP1_WFEvnId = this.AV12WFEvnId;
        }

        /// <summary>
        /// Uses the aP1_WFEvnId field as the event id and returns the id as it stands after the
        /// call.
        /// </summary>
        public long executeUdp(ref string aP0_app) {
            execute(ref aP0_app, ref aP1_WFEvnId);
            return AV12WFEvnId;
        }

        /// <summary>
        /// Queues a fresh instance on the thread pool. The ref arguments are set from this
        /// instance's fields, so values changed by the queued run do not come back.
        /// </summary>
        public void executeSubmit(ref string aP0_app, ref long aP1_WFEvnId)
        {
            pwfcalllistener objpwfcalllistener;
            objpwfcalllistener = new pwfcalllistener();
            objpwfcalllistener.AV8app = aP0_app;
            objpwfcalllistener.AV12WFEvnId = aP1_WFEvnId;
            objpwfcalllistener.context.SetSubmitInitialConfig(context);
            objpwfcalllistener.initialize();
            System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(executePrivateCatch), objpwfcalllistener);
            aP0_app = this.AV8app;
            aP1_WFEvnId = this.AV12WFEvnId;
        }

        private void executePrivateCatch(Object stateInfo) {
            try {
                ((pwfcalllistener)stateInfo).executePrivate();
            } catch (Exception e) {
                GXUtil.SaveToEventLog("SaltoStable", e);
                throw e;
            }
        }

        void executePrivate() {
			// Logs AV16Pgmname, set to "PWFCallListener" in initialize, at debug level under
			// GXFLOW.APPLICATION_INVOKER.
			new GeneXus.Core.genexus.common.SdtLog(context).debug(AV16Pgmname, "GXFLOW.APPLICATION_INVOKER");
            // A null, empty or all-blank name skips both branches, and only cleanup runs.
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8app ))) )
            {
                // StringUtil.Substring is 1-based here and takes the first three characters of the
                // uppercased name; StrCmp returning 0 means they equal the message text.
                if ( StringUtil.StrCmp(StringUtil.Substring( StringUtil.Upper( AV8app), 1, 3), context.GetMessage( "!PWF", "")) == 0 )
                {
                    try
                    {
                        // The event id is boxed in args so the called execute can pass a changed
                        // value back through its ref parameter.
                        this.args = new object[]{(long)AV12WFEvnId};
                        // The class name is the app name lowercased and trimmed, looked up in
                        // GXflow.Programs and constructed with this context.
                        GeneXus.Metadata.ClassLoader.WebExecute(AV8app, "GXflow.Programs", AV8app.ToLower( ).Trim(), new Object[] {context}, "execute", args);
                        // The event id is read back only when args still has one element;
                        // otherwise it keeps its value.
                        if (args != null && args.Length == 1)
                        {
                           AV12WFEvnId = (long)args[0];
                        }
                    }
                    catch (GeneXus.Metadata.GxClassLoaderException)
                    {
                        // Appends .aspx unless the trimmed name is at least six characters long
                        // and already ends with it. With event 42, "wfpage" links to "wfpage.aspx"
                        // with "42" as its parameter, while "wfpage.aspx" is used as is.
                        if (AV8app.Trim().Length < 6 || AV8app.Substring(AV8app.Trim().Length - 5, 5) != ".aspx")
                        {
                            context.wjLoc = formatLink($"{AV8app}.aspx" ,new object[] {GXUtil.UrlEncode( StringUtil.LTrimStr( (decimal)(AV12WFEvnId), 10, 0))}, new string[] {}) ;
                        }
                        else
                        {
                            context.wjLoc = formatLink(AV8app ,new object[] {GXUtil.UrlEncode( StringUtil.LTrimStr( (decimal)(AV12WFEvnId), 10, 0))}, new string[] {}) ;
                        }
                    }
                    // cleanup must run here because the return skips the call at the end of the
                    // method.
                    cleanup();
                    return  ;
                }
                else
                {
                    GXt_char1 = AV13fullAppName;
                    // Resolves the name to an assembly file and a fully qualified class name; the
                    // class name comes back through GXt_char1.
                    new pwfgetappinfo(context ).execute(  AV8app, 0, out AV10isRule, out  AV9assemblyName, out  GXt_char1)
                        ;
                    AV13fullAppName = GXt_char1;
					new GeneXus.Core.genexus.common.SdtLog(context).debug("Program Name: "+AV13fullAppName, "GXFLOW.APPLICATION_INVOKER");

					try {
						// The assembly is loaded from the directory of the executing assembly.
						// CodeBase is a URI, so the replacements below strip its file prefix to
						// make a path.
						string exeDir = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
                        string path= System.IO.Path.Combine(exeDir, AV9assemblyName);
                        
                        path = path.Replace('\\', '/').Replace("file:/", "");
						Assembly asm = Assembly.LoadFrom(path);
                        
                        // Each missing piece (the class, a constructor taking IGxContext, a
                        // gxep_wfexecute taking a long) raises an Exception that the general catch
                        // below handles.
                        Type tipo = asm.GetType(AV13fullAppName);
                        if (tipo == null) throw new Exception("Class not found");

                        
                        ConstructorInfo constructorInfoObj = tipo.GetConstructor(new Type[] { typeof(IGxContext) });
                        if (constructorInfoObj == null) throw new Exception("Could no find suitable constructor");

                        object classObj = constructorInfoObj.Invoke(new object[] { context });

                        // Type.GetType("System.Int64") is typeof(long), so the entry point must
                        // take exactly one long.
                        MethodInfo methodInfo = tipo.GetMethod("gxep_wfexecute", new Type[] { Type.GetType("System.Int64") });
                        if (methodInfo == null) throw new Exception("Could no find suitable gxflow entrypoint");

                        object[] param = { (long)AV12WFEvnId };
                        // Exceptions thrown by the called program arrive wrapped in a
                        // TargetInvocationException.
                        methodInfo.Invoke(classObj, param);

					}
					catch (System.Reflection.TargetInvocationException ex)
					{
						// Reports the inner exception, which holds what the called program
						// actually threw. The exception thrown at the end of this block is not
						// caught by the next catch, because sibling catch blocks do not handle
						// each other's throws.
						System.Text.StringBuilder msgExc = new System.Text.StringBuilder();

						msgExc.AppendLine("GXflow Runtime Exception");
						msgExc.AppendLine();
						msgExc.Append("Event listener application threw an exception: ");
						msgExc.AppendLine(AV13fullAppName);
						msgExc.AppendLine();

						if (ex.InnerException != null)
						{
							msgExc.AppendLine("Exception message: ");
							msgExc.AppendLine(ex.InnerException.Message);
							msgExc.AppendLine();
							msgExc.AppendLine("Exception stack trace:");
							msgExc.AppendLine(ex.InnerException.StackTrace);
						}
						throw new Exception(msgExc.ToString());
					}
					catch (Exception ex)
					{
						// Covers load and lookup failures, including the three thrown above. The
						// original exception object is not attached; only its message and stack
						// trace are kept, as text.
						System.Text.StringBuilder msgExc = new System.Text.StringBuilder();

						msgExc.AppendLine("GXflow Runtime Exception");
						msgExc.AppendLine();
						msgExc.Append("Error calling event listener application: ");
						msgExc.AppendLine(AV13fullAppName);
						msgExc.AppendLine();
						msgExc.AppendLine("Exception message: ");
						msgExc.AppendLine(ex.Message);
						msgExc.AppendLine();
						msgExc.AppendLine("Exception stack trace:");
						msgExc.AppendLine(ex.StackTrace);
						throw new Exception(msgExc.ToString());

					}
				}

            }
            cleanup();
        }

        public override void cleanup()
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
        /// Sets AV16Pgmname, the text written to the debug log, and clears the strings that
        /// pwfgetappinfo fills.
        /// </summary>
        public override void initialize()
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

        private long AV12WFEvnId ;
        private string AV8app ;
        private string AV16Pgmname ;
        private string AV13fullAppName ;
        private string GXt_char1 ;
        private string AV9assemblyName ;
        private bool AV10isRule ;
        private string aP0_app ;
        private long aP1_WFEvnId ;
        /// <summary>
        /// Holds the argument array for the class-loader call so the updated event id can be read
        /// back afterwards.
        /// </summary>
        private object[] args ;
    }

}
