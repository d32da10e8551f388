/*
 * Dispatches a workflow event to a listener application that the caller names. When the first
 * three characters of the uppercased name match the localized "!PWF" message, the listener is run
 * through ClassLoader.WebExecute with the event id as its only argument. If that class cannot be
 * loaded, the context is redirected instead to the matching .aspx page with the event id as the
 * link parameter. Any other name is resolved by pwfgetappinfo into an assembly file and a full
 * type name, which are loaded by reflection; the type needs an IGxContext constructor and a
 * gxep_wfexecute(long) method. Failures on that path are rethrown as one exception carrying a
 * formatted report.
 */
using System;
using System.Data.Common;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Controllers;
using GeneXus.Data;
using GeneXus.Deploy;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Localization;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Storage.FileSystem;
using GeneXus.Utils;
using GeneXus.Services;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
	public class pwfcalllistener : GXProcedure
	{
		/// <summary>
		/// Config values are held in static fields, so the first lookup in the process is kept and
		/// the configuration is not read again; "Default" is used when the key is absent.
		/// </summary>
		static string _GXflowDataStore;
		string GXflowDataStore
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
		static string _GXflowDBSchema;
		string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}
		static string _GXFlowDeclareRI;
		string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Yields the configured schema followed by a dot, or an empty string when no schema is
		/// set.
		/// </summary>
		string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		/// <summary>
		/// Standalone entry point: it creates its own context and loads the data stores, and IsMain
		/// makes cleanup close the connections it opened.
		/// </summary>
		public pwfcalllistener( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}
		/// <summary>
		/// Nested call: it shares the caller's context, so cleanup leaves that context's
		/// connections open.
		/// </summary>
		public pwfcalllistener( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
		/// <summary>
		/// The ref arguments are copied into fields, run, and written back, so a listener reached
		/// through WebExecute can hand an updated event id back to the caller.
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

		public long executeUdp( ref string aP0_app )
		{
			execute(ref aP0_app, ref aP1_WFEvnId);
			return AV12WFEvnId ;
		}

		/// <summary>
		/// Runs a fresh instance on the thread pool with the caller's submit configuration. The ref
		/// arguments are written back from this instance's fields and not from the worker, which
		/// may still be running.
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
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfcalllistener);
			aP0_app=this.AV8app;
			aP1_WFEvnId=this.AV12WFEvnId;
		}

		/// <summary>
		/// Runs on the pool thread; it writes the exception to the event log and then rethrows it.
		/// </summary>
		void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pwfcalllistener)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("SaltoStable", e);
				throw;
			}
		}

		void executePrivate( )
		{
			new GeneXus.Core.genexus.common.SdtLog(context).debug( AV16Pgmname, "GXFLOW.APPLICATION_INVOKER");
			// A null, empty or blank app name skips all dispatch and goes straight to cleanup.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8app)) )
			{
				if ( StringUtil.StrCmp(StringUtil.Substring( StringUtil.Upper( AV8app), 1, 3), context.GetMessage( "!PWF", "")) == 0 )
				{
					try
					{
						// The event id travels in args so that WebExecute can replace it; it is
						// read back only when args still holds exactly one element.
						this.args = new object[]{AV12WFEvnId};
						ClassLoader.WebExecute(AV8app, "GXflow.Programs", AV8app.ToLower().Trim(), new Object [] {(IGxContext)context}, "execute", this.args);
						if ( args != null && args.Length == 1 )
						{
							AV12WFEvnId = (long)args[0];
						}
					}
					catch(GxClassLoaderException)
					{
						// When no class loads, the name is treated as a web page. A trailing
						// ".aspx" is kept or else appended, and the event id is formatted with no
						// decimals and URL-encoded; for example app "wfform" with id 42 gives
						// formatLink("wfform.aspx", {"42"}).
						if ( AV8app.Trim().Length >= 6  && AV8app.Substring( AV8app.Trim().Length-5, 5) == ".aspx" )
						{
							context.wjLoc = formatLink( AV8app, new object[] {GXUtil.UrlEncode(StringUtil.LTrimStr((decimal)(AV12WFEvnId), 10, 0))}) ;
						}
						else
						{
							context.wjLoc = formatLink( AV8app + ".aspx", new object[] {GXUtil.UrlEncode(StringUtil.LTrimStr((decimal)(AV12WFEvnId), 10, 0))}) ;
						}
					}
					// The prefixed branch returns here, so the reflection path below runs only for
					// names without the prefix.
					cleanup();
					return  ;
				}
				GXt_char1 = AV13fullAppName;
				new pwfgetappinfo(context ).execute( AV8app, 0, out AV10isRule, out AV9assemblyName, out GXt_char1) ;
				AV13fullAppName = GXt_char1;
				new GeneXus.Core.genexus.common.SdtLog(context).debug( "Program Name: " + AV13fullAppName, "GXFLOW.APPLICATION_INVOKER");
				try
				{
					string appAssemblyDirectory,assemblyAppFile;
					System.Reflection.Assembly assemblyApp;
					System.Type typeApp;
					System.Reflection.ConstructorInfo constructorApp;
					object oApp;
					System.Reflection.MethodInfo methodApp;
					object[] executeArgs;
					// The assembly is looked for beside the executing one. CodeBase is a file URI,
					// so the directory comes out as "file:\C:\..."; backslashes become slashes and
					// "file:/" is stripped, which leaves "C:/..." for LoadFrom.
					appAssemblyDirectory = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
					assemblyAppFile = System.IO.Path.Combine(appAssemblyDirectory, AV9assemblyName);
					assemblyAppFile = assemblyAppFile.Replace('\\', '/').Replace("file:/","");
					assemblyApp = System.Reflection.Assembly.LoadFrom(assemblyAppFile);
					// A missing type, constructor or entry method each raises a plain exception,
					// and the general catch below wraps it in the formatted report.
					typeApp = assemblyApp.GetType(AV13fullAppName);
					if (typeApp == null) throw new System.Exception("Class not found");
					constructorApp = typeApp.GetConstructor(new Type[] { typeof(GeneXus.Application.IGxContext) });
					if (constructorApp == null) throw new System.Exception("Could no find suitable constructor");
					oApp = constructorApp.Invoke(new object[] { context });
					methodApp = typeApp.GetMethod("gxep_wfexecute", new Type[] { System.Type.GetType("System.Int64") });
					if (methodApp == null) throw new System.Exception("Could no find suitable gxflow entrypoint");
					// The id is boxed as a long to match the Int64 parameter; any change the
					// listener makes to executeArgs is not read back.
					executeArgs = new object[] { AV12WFEvnId };
					methodApp.Invoke(oApp, executeArgs);
				}
				catch(System.Reflection.TargetInvocationException e)
				{
					System.Text.StringBuilder error = new System.Text.StringBuilder();
					error.AppendLine("GXflow Runtime Exception");
					error.AppendLine();
					error.Append("Event listener application threw an exception: ");
					error.AppendLine(AV13fullAppName);
					error.AppendLine();
					if (e.InnerException != null)
					{
						error.AppendLine("Exception message: ");
						error.AppendLine(e.InnerException.Message);
						error.AppendLine();
						error.AppendLine("Exception stack trace:");
						error.AppendLine(e.InnerException.StackTrace);
					}
					throw new System.Exception(error.ToString());
				}
				catch(System.Exception e)
				{
					System.Text.StringBuilder error = new System.Text.StringBuilder();
					error.AppendLine("GXflow Runtime Exception");
					error.AppendLine();
					error.Append("Error calling event listener application: ");
					error.AppendLine(AV13fullAppName);
					error.AppendLine();
					error.AppendLine("Exception message: ");
					error.AppendLine(e.Message);
					error.AppendLine();
					error.AppendLine("Exception stack trace:");
					error.AppendLine(e.StackTrace);
					throw new System.Exception(error.ToString());
				}
			}
			cleanup();
		}

		/// <summary>
		/// Connections are closed only by standalone instances, and ExitApp runs in either case.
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
		/// Resets the working strings and sets the program name used as the first debug log
		/// message.
		/// </summary>
		public override void initialize( )
		{
			AV16Pgmname = "";
			AV13fullAppName = "";
			GXt_char1 = "";
			AV9assemblyName = "";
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
		private object[] args ;
	}

}
