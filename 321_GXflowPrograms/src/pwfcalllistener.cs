/*
 * Runs the application attached to a workflow event, given the application name and the event id.
 * A name whose first three upper-cased characters equal the "!PWF" message text runs as a GXflow
 * program through ClassLoader.WebExecute; if that class cannot be loaded, the context is pointed
 * at a web page of that name instead. Any other name is resolved by pwfgetappinfo to an assembly
 * file and type, then loaded by reflection and called at gxep_wfexecute. A blank name only logs.
 */
using System;
using System.Data.Common;
using System.Threading;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Core.genexus.common;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.HttpHandlerFactory;
namespace GXflow.Programs {
	public class pwfcalllistener : GXProcedure {
		public pwfcalllistener( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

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
			initialize();
			executePrivate();
			aP0_app=this.AV8app;
			aP1_WFEvnId=this.AV12WFEvnId;
		}

		/// <summary>
		/// Uses the instance field aP1_WFEvnId as the event id argument and returns the id as it
		/// stands after the run.
		/// </summary>
		public long executeUdp( ref string aP0_app )
		{
			this.execute(ref aP0_app, ref aP1_WFEvnId);
			return AV12WFEvnId ;
		}

		public void executeSubmit( ref string aP0_app ,
								   ref long aP1_WFEvnId )
		{
			pwfcalllistener objpwfcalllistener;
			objpwfcalllistener = new pwfcalllistener();
			objpwfcalllistener.AV8app = aP0_app;
			objpwfcalllistener.AV12WFEvnId = aP1_WFEvnId;
			objpwfcalllistener.context.SetSubmitInitialConfig(context);
			objpwfcalllistener.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objpwfcalllistener));
			aP0_app=this.AV8app;
			aP1_WFEvnId=this.AV12WFEvnId;
		}

		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pwfcalllistener)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("SaltoStable", e);
				throw ( e );
			}
		}

		void executePrivate( )
		{
			// Logs the program name at debug level under GXFLOW.APPLICATION_INVOKER before any
			// branch.
			new SdtLog(context).debug( AV16Pgmname, "GXFLOW.APPLICATION_INVOKER");
			// A null, empty or all-blank name skips both branches and goes straight to cleanup.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8app)) ) )
			{
				if ( StringUtil.StrCmp(StringUtil.Substring( StringUtil.Upper( AV8app), 1, 3), context.GetMessage( "!PWF", "")) == 0 )
				{
					try
					{
						// The id travels in args so that the called execute can hand back a
						// changed value through its ref parameter, which is read back below.
						this.args = new Object[] {AV12WFEvnId};
						// The class name is the lower-cased, trimmed app name in the
						// GXflow.Programs namespace, constructed with this context.
						ClassLoader.WebExecute(AV8app, "GXflow.Programs", AV8app.ToLower().Trim(), new Object[] {context}, "execute", args);
						if ( args != null && args.Length == 1 )
						{
						AV12WFEvnId = (long)(args[0]);
						}
					}
					catch ( GxClassLoaderException )
					{
						// On a load failure the app name becomes a page link, with the URL-encoded
						// event id as its one parameter. Unless the name has at least 6 trimmed
						// characters ending in .aspx, that suffix is appended, so "wfstep" becomes
						// "wfstep.aspx".
						if ( AV8app.Trim().Length < 6 || AV8app.Substring( AV8app.Trim().Length - 5, 5) != ".aspx" )
						{
							context.wjLoc = formatLink(AV8app+".aspx", new Object[] {GXUtil.UrlEncode(StringUtil.LTrimStr((decimal)(AV12WFEvnId),10,0))}, new string[] {});
						}
						else
						{
							context.wjLoc = formatLink(AV8app, new Object[] {GXUtil.UrlEncode(StringUtil.LTrimStr((decimal)(AV12WFEvnId),10,0))}, new string[] {});
						}
					}
					// This branch returns after its own cleanup, so the cleanup at the end serves
					// only the reflection branch and a blank name.
					cleanup();
					return  ;
				}
				else
				{
					GXt_char1 = AV13fullAppName;
					new pwfgetappinfo(context ).execute(  AV8app,  0, out  AV10isRule, out  AV9assemblyName, out  GXt_char1) ;
					AV13fullAppName = GXt_char1;
					new SdtLog(context).debug( "Program Name: "+AV13fullAppName, "GXFLOW.APPLICATION_INVOKER");
					try
					{
						string codeBase = System.Reflection.Assembly.GetExecutingAssembly().CodeBase;
						string path = System.IO.Path.GetDirectoryName(codeBase);
						string filePath = System.IO.Path.Combine(path, AV9assemblyName);
						// CodeBase is a file URI, so backslashes are turned into slashes and the
						// file:/ prefix is stripped, leaving a path that LoadFrom accepts.
						filePath = filePath.Replace('\\', '/').Replace("file:/","");
						System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFrom(filePath);
						Type objType = assembly.GetType(AV13fullAppName);
						if (objType == null) throw new Exception("Class not found");
						// The type must offer a constructor taking IGxContext and a
						// gxep_wfexecute(long) method. Each missing piece throws an Exception that
						// the general handler below rewraps.
						System.Reflection.ConstructorInfo ctorObj = objType.GetConstructor(new Type[] { typeof(GeneXus.Application.IGxContext) });
						if (ctorObj == null) throw new Exception("Could no find suitable constructor");
						Object obj = ctorObj.Invoke(new Object[] { this.context});
						System.Reflection.MethodInfo methObj = objType.GetMethod("gxep_wfexecute", new Type[] {System.Type.GetType("System.Int64")});
						if (methObj == null) throw new Exception("Could no find suitable gxflow entrypoint");
						Object[] arrClsParams = new Object[] {AV12WFEvnId};
						methObj.Invoke(obj,arrClsParams);
					}
					catch (System.Reflection.TargetInvocationException tie)
					{
						System.Text.StringBuilder message = new System.Text.StringBuilder();
						message.AppendLine("GXflow Runtime Exception");
						message.AppendLine();
						message.Append("Event listener application threw an exception: ");
						message.AppendLine(AV13fullAppName);
						message.AppendLine();
						if (tie.InnerException != null)
						{
							message.AppendLine("Exception message: ");
							message.AppendLine(tie.InnerException.Message);
							message.AppendLine();
							message.AppendLine("Exception stack trace:");
							message.AppendLine(tie.InnerException.StackTrace);
						}
						throw new Exception(message.ToString());
					}
					catch (Exception err)
					{
						System.Text.StringBuilder message = new System.Text.StringBuilder();
						message.AppendLine("GXflow Runtime Exception");
						message.AppendLine();
						message.Append("Error calling event listener application: ");
						message.AppendLine(AV13fullAppName);
						message.AppendLine();
						message.AppendLine("Exception message: ");
						message.AppendLine(err.Message);
						message.AppendLine();
						message.AppendLine("Exception stack trace:");
						message.AppendLine(err.StackTrace);
						// Both handlers throw a new Exception carrying the formatted report, so
						// the failure reaches the caller and the final cleanup is not reached.
						throw new Exception(message.ToString());
					}
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only the standalone instance, which built its own context, closes connections here.
			if (IsMain)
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
			AV16Pgmname = "";
			AV13fullAppName = "";
			GXt_char1 = "";
			AV9assemblyName = "";
			/* GeneXus formulas. */
			AV16Pgmname = "PWFCallListener";
			AV16Pgmname = "PWFCallListener";
			context.Gx_err = 0;
		}

		private string GXflowDataStore { get {
			if ( _GXflowDataStore == null ) {
				if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)){
				_GXflowDataStore = "Default";
				}
			}
			return (string)(_GXflowDataStore);
		} }
		private string GXflowDBSchema { get {
			if ( _GXflowDBSchema == null ) {
				if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)){
				_GXflowDBSchema = "";
				}
			}
			return (string)(_GXflowDBSchema);
		} }
		private string GXflowDBSchemaPrefix { get {
			if ( GXflowDBSchema != String.Empty )
			return GXflowDBSchema+".";
			return String.Empty;
		} }
		private string GXFlowDeclareRI { get {
			if ( _GXFlowDeclareRI == null ) {
				if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)){
				_GXFlowDeclareRI = "";
				}
			}
			return (string)(_GXFlowDeclareRI);
		} }

		private static string _GXflowDataStore=null;
		private static string _GXflowDBSchema=null;
		private static string _GXFlowDeclareRI=null;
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
