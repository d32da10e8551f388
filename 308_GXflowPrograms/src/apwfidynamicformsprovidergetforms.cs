/*
 * Runs the dynamic-forms lookup with no filter and reports the result as XML. Main or execute
 * calls initialize to create empty form collections, then executePrivate asks wfdynformgetforms
 * for every form, since an empty GUID and version 0 add no conditions. It serializes the returned
 * collection and passes the XML to context.StatusMessage before cleanup. executeSubmit does the
 * same work on a thread-pool thread with a separate instance.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;
namespace GXflow.Programs {
public class apwfidynamicformsprovidergetforms : GXProcedure
{
	/// <summary>
	/// Arguments starting with \config: set the configuration file name from the text after that
	/// 8-character prefix, and the others are kept. Returns 0 on success, or 1 after the exception
	/// is logged and printed.
	/// </summary>
	public static int Main( string[] args )
	{
		try
		{
			System.Collections.ArrayList cmdline = new System.Collections.ArrayList();
			foreach ( string param in args)
			{
				if ( param.StartsWith("\\config:") )
					GeneXus.Configuration.Config.ConfigFileName = param.Substring(8);
				else
					cmdline.Add(param);
			}
			args = (string[])(cmdline.ToArray(typeof(string)));
			new apwfidynamicformsprovidergetforms().execute();
			return 0;
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
			Console.WriteLine(e.ToString());
			return 1;
		}
	}

	public void executeCmdLine( string[] args)
	{
		execute();
	}

	/// <summary>
	/// A standalone instance owns a new context and loads its data stores; IsMain makes cleanup
	/// close that context's connections.
	/// </summary>
	public apwfidynamicformsprovidergetforms( )
	{
		context = new GxContext( ) ;
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("gxflow_default");
	}

	/// <summary>
	/// Shares the caller's context, so cleanup leaves its connections open.
	/// </summary>
	public apwfidynamicformsprovidergetforms( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	public void release( )
	{
	}

	public void execute( )
	{
		initialize();
		executePrivate();
	}

	public void executeSubmit( )
	{
		apwfidynamicformsprovidergetforms objapwfidynamicformsprovidergetforms;
		objapwfidynamicformsprovidergetforms = new apwfidynamicformsprovidergetforms();
		objapwfidynamicformsprovidergetforms.context.SetSubmitInitialConfig(context);
		objapwfidynamicformsprovidergetforms.initialize();
		// The separate instance takes the caller's submit configuration and is initialized here,
		// then its executePrivate runs on a pool thread, where failures are logged and printed.
		System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objapwfidynamicformsprovidergetforms);
	}

	void executePrivateCatch( object stateInfo )
	{
		try
		{
			((apwfidynamicformsprovidergetforms)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
			Console.WriteLine(e.ToString());
		}
	}

	void executePrivate( )
	{
		// The out argument replaces the collection created in initialize with the one filled by
		// wfdynformgetforms.
		GXt_objcol_SdtWFSDTIDynamicFormsProvider_DynamicForm1 = AV8forms;
		new GXflow.Programs.wfdynformgetforms(context ).execute( Guid.Empty, 0, out GXt_objcol_SdtWFSDTIDynamicFormsProvider_DynamicForm1) ;
		AV8forms = GXt_objcol_SdtWFSDTIDynamicFormsProvider_DynamicForm1;
		AV9xml = AV8forms.ToXml(false, true, "WFSDTIDynamicFormsProvider", "GXflow");
		context.StatusMessage( AV9xml);
		cleanup();
	}

	public override void cleanup( )
	{
		CloseOpenCursors();
		if (IsMain)
		{
			context.CloseConnections();
		}
		exitApplication();
	}

	protected void CloseOpenCursors( )
	{
	}

	/// <summary>
	/// Must run before executePrivate: it creates the collections and resets the XML and the error
	/// code.
	/// </summary>
	public override void initialize( )
	{
		AV8forms = new GXBaseCollection<SdtWFSDTIDynamicFormsProvider_DynamicForm>( context, "WFSDTIDynamicFormsProvider.DynamicForm", "GXflow");
		GXt_objcol_SdtWFSDTIDynamicFormsProvider_DynamicForm1 = new GXBaseCollection<SdtWFSDTIDynamicFormsProvider_DynamicForm>( context, "WFSDTIDynamicFormsProvider.DynamicForm", "GXflow");
		AV9xml = "";
		context.Gx_err = 0;
	}

	private static string _GXflowDataStore = null;
	private static string _GXflowDBSchema = null;
	private static string _GXFlowDeclareRI = null;
	/// <summary>
	/// Read from configuration once per process and cached in the static field; falls back to
	/// Default when the key is absent.
	/// </summary>
	private string GXflowDataStore
	{get {
		if (_GXflowDataStore == null)
			if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
		return _GXflowDataStore;
	}}
	private string GXflowDBSchema
	{get {
		if (_GXflowDBSchema == null)
			if(!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
		return _GXflowDBSchema;
	}}
	private string GXFlowDeclareRI
	{get {
		if (_GXFlowDeclareRI == null)
			if(!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
		return _GXFlowDeclareRI;
	}}
	/// <summary>
	/// With schema wf this yields wf., so table names become wf.[DFForm]; an empty schema gives no
	/// prefix.
	/// </summary>
	private string GXflowDBSchemaPrefix {
		get {
			if (GXflowDBSchema != string.Empty)
				return GXflowDBSchema + ".";
			return string.Empty;
		}
	}
	private string AV9xml ;
	private GXBaseCollection<SdtWFSDTIDynamicFormsProvider_DynamicForm> AV8forms ;
	private GXBaseCollection<SdtWFSDTIDynamicFormsProvider_DynamicForm> GXt_objcol_SdtWFSDTIDynamicFormsProvider_DynamicForm1 ;
}

}
