/*
 * Dispatches a workflow event, identified by a long id, to an event listener application named by
 * a string. Names whose first characters match the "!PWF" message are run in-process through the
 * GeneXus class loader. If that class cannot be loaded, the name becomes a page redirect carrying
 * the id. Any other name goes through pwfgetappinfo to get an assembly file and class, which are
 * loaded by reflection and called at their gxep_wfexecute entry point. The three execute variants
 * differ only in how results reach the caller and on which thread the work runs, and each path
 * that returns normally ends in cleanup.
 */
namespace GXflow.Programs {
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using System.Reflection;
using System.IO;
using System.Text;
public class pwfcalllistener : GXProcedure
{
	/// <summary>
	/// Read from configuration on first use and cached in a static field shared by all instances;
	/// falls back to "Default" when the key is absent.
	/// </summary>
	private string GXflowDataStore
	{
		get {
			if ( _GXflowDataStore == null )
			{
				if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					_GXflowDataStore = "Default";
			}
			return _GXflowDataStore;
		}
	}

	private string GXflowDBSchema
	{
		get {
			if ( _GXflowDBSchema == null )
			{
				if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					_GXflowDBSchema = "";
			}
			return _GXflowDBSchema;
		}
	}

	private string GXFlowDeclareRI
	{
		get {
			if ( _GXFlowDeclareRI == null )
			{
				if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					_GXFlowDeclareRI = "";
			}
			return _GXFlowDeclareRI;
		}
	}

	/// <summary>
	/// Example: a configured schema of wf yields "wf.", while an empty or missing schema yields an
	/// empty prefix.
	/// </summary>
	private string GXflowDBSchemaPrefix
	{
		get {
			if ( GXflowDBSchema != string.Empty)
				return  GXflowDBSchema + ".";
			return string.Empty;
		}
	}

	/// <summary>
	/// Standalone entry: creates its own context and loads its data stores, so IsMain is true and
	/// cleanup later closes the connections.
	/// </summary>
	public pwfcalllistener( )
	{
		context = new GxContext( ) ;
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("gxflow_default");
	}

	/// <summary>
	/// Nested call: borrows the caller's context, so cleanup leaves its connections open for the
	/// caller.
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
		initialize();
		executePrivate();
		aP0_app=this.AV8app;
		aP1_WFEvnId=this.AV12WFEvnId;
	}

	/// <summary>
	/// Returns the final event id as the procedure result instead of writing it back through a ref
	/// argument.
	/// </summary>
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

	/// <summary>
	/// Runs the dispatch on a thread-pool thread, in a new instance whose context copies this one's
	/// submit settings. The ref arguments are written back at once from this instance's fields, so
	/// they never reflect the queued run.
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
		System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwfcalllistener);
		aP0_app=this.AV8app;
		aP1_WFEvnId=this.AV12WFEvnId;
	}

	/// <summary>
	/// Thread-pool callback: writes any exception to the event log before rethrowing it.
	/// </summary>
	private void executePrivateCatch( Object stateInfo )
	{
		try
		{
			((pwfcalllistener)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
			throw e;
		}
	}

	private void executePrivate( )
	{
		// A null, empty or all-blank application name skips dispatch and only runs cleanup.
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8app)) )
		{
			if ( StringUtil.StrCmp(StringUtil.Substring( StringUtil.Upper( AV8app), 1, 3), context.GetMessage( "!PWF", "")) == 0 )
			{
				try
				{
					// The argument array is held in a field so that the id written by the called
					// execute can be read back after the call returns.
					args = new Object[] {AV12WFEvnId} ;
					ClassLoader.WebExecute(AV8app,"GXflow.Programs." + AV8app.ToLower().Trim(),new Object[] {context}, "execute", args);
					if ((args != null) && (args.Length == 1))
					{
						AV12WFEvnId = (long)(args[0]);
					}
				}
				catch ( GxClassLoaderException )
				{
					// The class could not be loaded as a procedure, so a redirect is set instead.
					// Example: app wfform with id 42 gives wfform.aspx?42, and wfform.aspx with id
					// 42 gives wfform.aspx?42, without doubling the extension.
					if ( AV8app.Trim().Length < 6 || AV8app.Substring(AV8app.Trim().Length - 5, 5) != ".aspx" )
					{
						context.wjLoc = AV8app + ".aspx?" + GXUtil.UrlEncode( AV12WFEvnId.ToString());
					}
					else
					{
						context.wjLoc = AV8app + "?" + GXUtil.UrlEncode( AV12WFEvnId.ToString());
					}
				}
				cleanup();
				return  ;
			}
			// pwfgetappinfo supplies the assembly file name and the fully qualified class name
			// that the reflection calls below depend on.
			GXt_char1 = AV13fullAppName;
			new pwfgetappinfo(context ).execute( AV8app, (long)(0), out  AV10isRule, out  AV9assemblyName, out  GXt_char1) ;
			AV13fullAppName = GXt_char1;
			try
			{
				string fileDir = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
				string assemblyPath = System.IO.Path.Combine(fileDir, AV9assemblyName);
				// CodeBase is a file URI, so backslashes become forward slashes and the file:/
				// scheme is stripped before LoadFrom receives the path.
				assemblyPath = assemblyPath.Replace('\\','/').Replace("file:/","");
				Assembly asm = Assembly.LoadFrom(assemblyPath);
				Type runTimeClass = asm.GetType(AV13fullAppName);
				if ( ! ( runTimeClass != null ) )
				{
					throw new System.Exception("Class not found") ;
				}
				// The target must expose a constructor taking IGxContext and a
				// gxep_wfexecute(long) method. Each missing piece raises an exception that the
				// general catch below wraps.
				ConstructorInfo cti = runTimeClass.GetConstructor(new Type[]{typeof(IGxContext)}) ;
				if ( ! ( cti != null ) )
				{
					throw new System.Exception("Could no find suitable constructor") ;
				}
				Object runTimeInstance = cti.Invoke(new Object[] {context});
				MethodInfo mi = runTimeClass.GetMethod("gxep_wfexecute", new Type[]{Type.GetType("System.Int64")});
				if ( ! ( mi != null ) )
				{
					throw new System.Exception("Could no find suitable gxflow entrypoint") ;
				}
				Object[] miParms = new object[] {AV12WFEvnId};
				mi.Invoke(runTimeInstance, miParms);
			}
			catch (System.Reflection.TargetInvocationException tie)
			{
				// Reached when the listener's own code threw inside Invoke; the inner exception
				// carries the listener's message and stack trace, so those are reported.
				StringBuilder msgErr = new StringBuilder();
				msgErr.AppendLine("GXflow Runtime Exception");
				msgErr.AppendLine();
				msgErr.Append("Event listener application threw an exception: ");
				msgErr.AppendLine(AV13fullAppName);
				msgErr.AppendLine();
				if ( tie.InnerException != null )
				{
					msgErr.AppendLine("Exception message: ");
					msgErr.AppendLine(tie.InnerException.Message);
					msgErr.AppendLine();
					msgErr.AppendLine("Exception stack trace:");
					msgErr.AppendLine(tie.InnerException.StackTrace);
				}
				throw new Exception(msgErr.ToString());
			}
			catch (System.Exception e)
			{
				// Covers assembly load, class lookup and missing-member failures. Both catch
				// branches throw a plain Exception with formatted text, so callers see message
				// text rather than the original exception type.
				StringBuilder msgErr = new StringBuilder();
				msgErr.AppendLine("GXflow Runtime Exception");
				msgErr.AppendLine();
				msgErr.Append("Error calling event listener application: ");
				msgErr.AppendLine(AV13fullAppName);
				msgErr.AppendLine();
				msgErr.AppendLine("Exception message: ");
				msgErr.AppendLine(e.Message);
				msgErr.AppendLine();
				msgErr.AppendLine("Exception stack trace:");
				msgErr.AppendLine(e.StackTrace);
				throw new Exception(msgErr.ToString());
			}
		}
		cleanup();
	}

	/// <summary>
	/// Connections are closed only when this instance created the context itself.
	/// </summary>
	public override void cleanup( )
	{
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
		AV13fullAppName = "";
		GXt_char1 = "";
		AV9assemblyName = "";
		context.Gx_err = 0;
	}

	private long AV12WFEvnId ;
	private string AV8app ;
	private string AV13fullAppName ;
	private string GXt_char1 ;
	private string AV9assemblyName ;
	private Object[] args ;
	private bool AV10isRule ;
	private string aP0_app ;
	private long aP1_WFEvnId ;
	private static string _GXflowDataStore = null;
	private static string _GXflowDBSchema = null;
	private static string _GXFlowDeclareRI = null;
}

}
