/*
 * Starts the application attached to a workflow event, given the application's name and the event
 * id. A name with the matching program prefix is run through the GeneXus class loader. If that
 * class cannot be loaded, the name becomes a redirect link to a page of the same name. Any other
 * name is resolved by pwfgetappinfo to an assembly file and a type name, which are loaded by
 * reflection and called through a gxep_wfexecute entry point that takes the event id. Failures on
 * that reflection path are rethrown as one exception carrying a readable report.
 */
using System;
using System.IO;
using System.Reflection;
using System.Diagnostics;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Metadata;
namespace GXflow.Programs
{
	public class pwfcalllistener : GXProcedure
	{
		public pwfcalllistener( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		public pwfcalllistener( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Both values are passed by reference and copied back, so the caller sees an event id
		/// changed by a class-loader-run program.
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
		/// Returns the event id held in AV12WFEvnId after execute.
		/// </summary>
		public long executeUdp( ref string aP0_app )
		{
			execute(ref aP0_app, ref aP1_WFEvnId);
			return AV12WFEvnId ;
		}

		/// <summary>
		/// Queues a new instance on the thread pool. The ref arguments are then assigned from this
		/// instance's fields, not from the queued run.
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
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpwfcalllistener);
			aP0_app=this.AV8app;
			aP1_WFEvnId=this.AV12WFEvnId;
		}

		/// <summary>
		/// Thread-pool entry point: logs the exception to the event log and rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pwfcalllistener)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("RaltaVia", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			/* Using cursors scope - start */
			new GeneXus.Core.genexus.common.SdtLog(context).debug(AV16Pgmname, "GXFLOW.APPLICATION_INVOKER") ;
			// A null or blank name does nothing beyond the debug log line and cleanup.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8app)) )
			{
				// The first three characters of the upper-cased name are compared with the message
				// text for "!PWF".
				if ( StringUtil.StrCmp(StringUtil.Substring( StringUtil.Upper( AV8app), 1, 3), context.GetMessage( "!PWF", "")) == 0 )
				{
					try
					{
						// The event id is boxed in args so the called execute can change it; when
						// exactly one element comes back, it is read as the new id.
						args = new Object[] {AV12WFEvnId};
						// The class is looked up in the GXflow.Programs namespace under the
						// lower-cased, trimmed name and is constructed with this context.
						ClassLoader.WebExecute( AV8app, "GXflow.Programs", AV8app.ToLower().Trim(), new Object[] {context} , "execute", args);
						if ( (args != null) && (args.Length == 1) )
						{
							AV12WFEvnId = (long)args[0];
						}
					}
					catch ( GxClassLoaderException )
					{
						// Builds a link to a page of the same name, with the event id as its only
						// parameter. .aspx is appended unless the name already ends with it, so
						// app pwfa with event 42 gives pwfa.aspx with 42.
						if ( ! ( AV8app.Trim().Length >= 6 && AV8app.Substring(AV8app.Trim().Length - 5, 5) == ".aspx" ) )
						{
							context.wjLoc = formatLink(AV8app+".aspx", new Object[] {GXUtil.UrlEncode(StringUtil.LTrimStr(AV12WFEvnId,10,0))}, new string[] {});
						}
						else
						{
							context.wjLoc = formatLink(AV8app, new Object[] {GXUtil.UrlEncode(StringUtil.LTrimStr(AV12WFEvnId,10,0))}, new string[] {});
						}
					}
					// Returns early so that the reflection branch below is skipped.
					this.cleanup();
					return;
				}
				else
				{
					GXt_char1 = AV13fullAppName;
					new GXflow.Programs.pwfgetappinfo(context ).execute(  AV8app,  0, out  AV10isRule, out  AV9assemblyName, out  GXt_char1) ;
					AV13fullAppName = GXt_char1;
					new GeneXus.Core.genexus.common.SdtLog(context).debug("Program Name: "+AV13fullAppName, "GXFLOW.APPLICATION_INVOKER") ;
					try
					{
						String baseABPath;
						string assemblyName;
						Assembly assembly;
						System.Type myType;
						System.Reflection.ConstructorInfo constructorInfo;
						object objectInstance;
						MethodInfo methodInfo;
						object[] parametersArray;
						/* Load assembly with name AV9assemblyName and find method ID . */
						baseABPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().CodeBase);
						assemblyName = Path.Combine(baseABPath, AV9assemblyName);
						assemblyName = assemblyName.Replace('\\', '/').Replace("file:/", "");
						assembly = Assembly.LoadFrom(assemblyName);
						myType = assembly.GetType(AV13fullAppName);
						if ( myType == null )
						{
							throw new Exception("Class not found");
						}
						// The target needs a constructor taking IGxContext and a gxep_wfexecute
						// method taking one Int64; each missing piece raises an exception that the
						// handlers below turn into a report.
						constructorInfo = myType.GetConstructor(new Type[]{typeof( IGxContext )});
						if ( constructorInfo == null )
						{
							throw new Exception("Could no find suitable constructor");
						}
						objectInstance = constructorInfo.Invoke(new Object[]{context});
						methodInfo = myType.GetMethod("gxep_wfexecute", new Type[]{Type.GetType("System.Int64")});
						if ( methodInfo == null )
						{
							throw new Exception("Could no find suitable gxflow entrypoint");
						}
						parametersArray = new Object[]{AV12WFEvnId};
						methodInfo.Invoke(objectInstance, parametersArray);
					}
					catch ( TargetInvocationException e )
					{
						System.Text.StringBuilder exception;
						exception = new System.Text.StringBuilder();
						exception.AppendLine("GXflow Runtime Exception");
						exception.AppendLine();
						exception.Append("Event listener application threw an exception: ");
						exception.AppendLine(AV13fullAppName);
						exception.AppendLine();
						if ( e.InnerException != null )
						{
							exception.AppendLine("Exception message: ");
							exception.AppendLine(e.InnerException.Message);
							exception.AppendLine();
							exception.AppendLine("Exception stack trace:");
							exception.AppendLine(e.InnerException.StackTrace);
						}
						throw new Exception(exception.ToString());
					}
					catch ( Exception e )
					{
						System.Text.StringBuilder exception;
						exception = new System.Text.StringBuilder();
						exception.AppendLine("GXflow Runtime Exception");
						exception.AppendLine();
						exception.Append("Error calling event listener application: ");
						exception.AppendLine(AV13fullAppName);
						exception.AppendLine();
						exception.AppendLine("Exception message: ");
						exception.AppendLine(e.Message);
						exception.AppendLine();
						exception.AppendLine("Exception stack trace:");
						exception.AppendLine(e.StackTrace);
						throw new Exception(exception.ToString());
					}
				}
			}
			this.cleanup();
			/* Using cursors scope - end */
		}

		/// <summary>
		/// Closes connections only for a main-program instance, then ends through ExitApp.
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// AV16Pgmname is the source name written to the debug log.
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
		/// Read from configuration once and cached in a static field shared by all instances;
		/// Default when the key is absent.
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if ( !Config.GetValueOf("GXflowDataStore", out  _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out  _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out  _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != String.Empty )
				{
					return GXflowDBSchema + ".";
				}
				else
				{
					return String.Empty;
				}
			}
		}

		private static string _GXflowDataStore=null ;
		private static string _GXflowDBSchema=null ;
		private static string _GXFlowDeclareRI=null ;
		private string AV16Pgmname ;
		private long AV12WFEvnId ;
		private string AV8app ;
		private string AV13fullAppName ;
		private string GXt_char1 ;
		private string AV9assemblyName ;
		private bool AV10isRule ;
		private string aP0_app ;
		private long aP1_WFEvnId ;
		private Object[] args ;
	}

}
