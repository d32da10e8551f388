/*
 * Passes WFUsrSH to pwfcsh and reports back the error code that pwfcsh sets. The user code that
 * pwfcsh also returns stays in a private field. execute and executeUdp run the call synchronously,
 * and executeSubmit queues it on the thread pool.
 */
using System;
using System.Threading;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Web.Authorization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Configuration;
namespace GXflow.Programs {
/// <summary>
/// pwfvalidatesh
/// </summary>
public class pwfvalidatesh : GXProcedure
{
	/// <summary>
	/// Standalone constructor: it creates its own context and loads the data stores, and IsMain
	/// true makes cleanup close that context's connections.
	/// </summary>
	public pwfvalidatesh( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("gxflow_default");
	}

	/// <summary>
	/// Shares the caller's context, so cleanup leaves its connections open.
	/// </summary>
	public pwfvalidatesh( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	public void release( )
	{
	}

	/// <summary>
	/// The error starts at 0 and ends as whatever pwfcsh writes into it.
	/// </summary>
	public void execute( string aP0_WFUsrSH ,
                         out short aP1_WFError )
	{
		this.AV9WFUsrSH = aP0_WFUsrSH;
		this.AV8WFError = 0 ;
		initialize();
		executePrivate();
		aP1_WFError=this.AV8WFError;
	}

	public short executeUdp( string aP0_WFUsrSH )
	{
		this.AV9WFUsrSH = aP0_WFUsrSH;
		this.AV8WFError = 0 ;
		initialize();
		executePrivate();
		aP1_WFError=this.AV8WFError;
		return AV8WFError ;
	}

	/// <summary>
	/// Runs the call on a fresh instance on a thread-pool thread and does not wait for it to
	/// finish.
	/// </summary>
	public void executeSubmit( string aP0_WFUsrSH ,
                               out short aP1_WFError )
	{
		pwfvalidatesh objpwfvalidatesh;
		objpwfvalidatesh = new pwfvalidatesh();
		objpwfvalidatesh.AV9WFUsrSH = aP0_WFUsrSH;
		objpwfvalidatesh.AV8WFError = 0 ;
		objpwfvalidatesh.context.SetSubmitInitialConfig(context);
		objpwfvalidatesh.initialize();
		ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfvalidatesh);
		aP1_WFError=this.AV8WFError;
	}

	private void executePrivateCatch( object stateInfo )
	{
		try
		{
			((pwfvalidatesh)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
			throw e;
		}
	}

	#pragma warning disable 162
	/// <summary>
	/// The user code from pwfcsh lands in AV10WFUsrCod but is not passed to the caller.
	/// </summary>
	private void executePrivate( )
	{
		new pwfcsh(context ).execute( AV9WFUsrSH, out  AV10WFUsrCod, out  AV8WFError) ;
		this.cleanup();
	}

	#pragma warning restore 162
	public override void cleanup( )
	{
		CloseOpenCursors();
		if (IsMain){
			context.CloseConnections();
		}
		exitApplication();
	}
	#pragma warning disable 162
	protected void CloseOpenCursors( )
	{
	}
	#pragma warning restore 162
	/// <summary>
	/// Resets the user code before each run.
	/// </summary>
	public override void initialize( )
	{
		AV10WFUsrCod = "";
		context.Gx_err = 0;
	}

	private short AV8WFError ;
	private string AV9WFUsrSH ;
	private string AV10WFUsrCod ;
	private short aP1_WFError ;
	/// <summary>
	/// Read from the GXflowDataStore setting on first use and cached in a static field; it falls
	/// back to "Default" when the setting is absent.
	/// </summary>
	static string _GXflowDataStore;
	string GXflowDataStore
	{
		get
		{
			if (_GXflowDataStore==null){
				if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)){
					_GXflowDataStore="Default";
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
			if (_GXflowDBSchema==null){
				if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)){
					_GXflowDBSchema="";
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
			if (_GXFlowDeclareRI==null){
				if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) {
					_GXFlowDeclareRI="";
				}
			}
			return _GXFlowDeclareRI;
		}
	}
	string GXflowDBSchemaPrefix {
			get 
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + "." ; 
				return string.Empty;
			}
	}

}
}
