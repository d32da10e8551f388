/*
 * Empties the shared cache named GXFLOW_SETTINGS, so the settings kept there are loaded again the
 * next time they are used. A caller can run it inline through execute, which calls initialize and
 * then executePrivate on the same instance. It can also run in the background through
 * executeSubmit. Each run ends in cleanup, which closes the context's connections only when this
 * instance created that context.
 */
using GeneXus;
using System;
namespace GXflow.Programs {
   using System.Web.UI;
using System.Web;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using System.Security;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
public class pwfclearsettingscache : GXProcedure
{
	/// <summary>
	/// Standalone entry: builds its own context and loads the data stores into it, so IsMain is
	/// true and cleanup will close the connections it opened.
	/// </summary>
	public pwfclearsettingscache( )
	{
		context = new GxContext( ) ;
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("gxflow_default");
	}

	/// <summary>
	/// Nested entry: shares the caller's context, and IsMain is false, so cleanup leaves the
	/// caller's connections open.
	/// </summary>
	public pwfclearsettingscache( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	/// <summary>
	/// Read from configuration on first use and then kept in a static field for the whole process;
	/// when the key is missing the value falls back to Default.
	/// </summary>
	private static string _GXflowDataStore=null ;
	private string GXflowDataStore
	{
		get {
			if ( _GXflowDataStore == null ) {
				if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ) ) {
					_GXflowDataStore="Default";
				}
			}
			return _GXflowDataStore ;
		}
	}

	private static string _GXflowDBSchema=null ;
	private string GXflowDBSchema
	{
		get {
			if ( _GXflowDBSchema == null ) {
				if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ) ) {
					_GXflowDBSchema="";
				}
			}
			return _GXflowDBSchema ;
		}
	}

	private static string _GXFlowDeclareRI=null ;
	private string GXFlowDeclareRI
	{
		get {
			if ( _GXFlowDeclareRI == null ) {
				if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ) ) {
					_GXFlowDeclareRI="";
				}
			}
			return _GXFlowDeclareRI ;
		}
	}

	private string GXflowDBSchemaPrefix
	{
		get {
			if ( GXflowDBSchema != String.Empty )
			{
				return GXflowDBSchema+"." ;
			}
			else
			{
				return String.Empty ;
			}
		}
	}

	public void execute( )
	{
		initialize();
		executePrivate();
	}

	public void executeSubmit( )
	{
		pwfclearsettingscache objpwfclearsettingscache;
		objpwfclearsettingscache = new pwfclearsettingscache();
		objpwfclearsettingscache.context.SetSubmitInitialConfig(context);
		objpwfclearsettingscache.initialize();
		// The worker instance runs on a thread-pool thread; executePrivateCatch logs any exception
		// to the event log and rethrows it on that thread, not to the caller of executeSubmit.
		System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpwfclearsettingscache);
	}

	void executePrivateCatch( object stateInfo )
	{
		try
		{
			((pwfclearsettingscache)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog( "RaltaVia", e);
			throw;
		}
	}

	void executePrivate( )
	{
		AV8cache = CacheAPI.GetCache("GXFLOW_SETTINGS");
		AV8cache.Clear();
		cleanup();
	}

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

	public override void initialize( )
	{
		AV8cache = new CacheAPI();
		context.Gx_err = 0;
	}

	private CacheAPI AV8cache ;
}

}
