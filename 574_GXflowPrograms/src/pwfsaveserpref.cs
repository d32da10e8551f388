/*
 * Saves a server preference. It clears the default flag of the preference row, writes the new
 * value, empties the settings cache and then commits. Every nested procedure receives this
 * procedure's context, and the commit comes after them. It runs inline via execute or on a
 * thread-pool thread via executeSubmit. cleanup closes connections only when this instance built
 * its own context.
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
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
public class pwfsaveserpref : GXProcedure
{
	/// <summary>
	/// Standalone entry: owns a new context, so IsMain makes cleanup close its connections.
	/// </summary>
	public pwfsaveserpref( )
	{
		context = new GxContext( ) ;
		DataStoreUtil.LoadDataStores( context);
		dsGAM = context.GetDataStore("GAM");
		dsDefault = context.GetDataStore(GXflowDataStore);
		IsMain = true;
		context.SetDefaultTheme("gxflow_default");
	}

	/// <summary>
	/// Nested entry: shares the caller's context and leaves its connections open.
	/// </summary>
	public pwfsaveserpref( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsGAM = context.GetDataStore("GAM");
		dsDefault = context.GetDataStore(GXflowDataStore);
	}

	/// <summary>
	/// Read from configuration once per process; without the key the store name is Default.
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

	public void execute( string aP0_WFUsrSH ,
                        short aP1_WFPrefId ,
                        string aP2_WFPrefValue )
	{
		this.AV11WFUsrSH = aP0_WFUsrSH;
		this.AV15WFPrefId = aP1_WFPrefId;
		this.AV13WFPrefValue = aP2_WFPrefValue;
		initialize();
		executePrivate();
	}

	/// <summary>
	/// The worker instance gets copies of the inputs and its own context set from this one's submit
	/// configuration; executePrivateCatch logs any exception and rethrows it on the worker thread.
	/// </summary>
	public void executeSubmit( string aP0_WFUsrSH ,
                              short aP1_WFPrefId ,
                              string aP2_WFPrefValue )
	{
		pwfsaveserpref objpwfsaveserpref;
		objpwfsaveserpref = new pwfsaveserpref();
		objpwfsaveserpref.AV11WFUsrSH = aP0_WFUsrSH;
		objpwfsaveserpref.AV15WFPrefId = aP1_WFPrefId;
		objpwfsaveserpref.AV13WFPrefValue = aP2_WFPrefValue;
		objpwfsaveserpref.context.SetSubmitInitialConfig(context);
		objpwfsaveserpref.initialize();
		System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpwfsaveserpref);
	}

	void executePrivateCatch( object stateInfo )
	{
		try
		{
			((pwfsaveserpref)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog( "RaltaVia", e);
			throw;
		}
	}

	/// <summary>
	/// Runs update cursor 0, which sets WFPrefDef to N for the given preference id, before the
	/// value itself is written.
	/// </summary>
	void executePrivate( )
	{
		/* Using cursor P00822 */
		pr_default.execute(0, new Object[] {AV15WFPrefId});
		pr_default.close(0);
		// Marks the WFPref table as changed in the smart cache so cached reads of it are not
		// served stale after the update.
		dsDefault.SmartCacheProvider.SetUpdated("WFPref") ;
		new GXflow.Programs.pwfinternalupdateserverpreference(context ).execute(  AV15WFPrefId,  AV13WFPrefValue) ;
		// The settings cache is emptied after the new value is written, so the next read loads it
		// again.
		new GXflow.Programs.pwfclearsettingscache(context ).execute( ) ;
		// One commit covers the data stores of this context after the nested procedures have run.
		context.CommitDataStores("pwfsaveserpref",pr_default);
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
		// The GAM provider has no cursors; only pr_default is used by executePrivate.
		pr_gam = new DataStoreProvider(context, new GXflow.Programs.pwfsaveserpref__gam(),
         new Object[][]{});
		pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfsaveserpref__default(),
         new Object[][]{new Object[]{}});
		context.Gx_err = 0;
	}

	private short AV15WFPrefId ;
	private string AV13WFPrefValue ;
	private string AV11WFUsrSH ;
	private IGxDataStore dsGAM ;
	private IGxDataStore dsDefault ;
	private IDataStoreProvider pr_default ;
	private IDataStoreProvider pr_gam ;
}

}
