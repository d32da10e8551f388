/*
 * Reports two yes/no facts about a user, taken from two count queries run in turn. A positive
 * first count sets hasRst. A positive second count sets both hasRst and hasRoleRst, so hasRoleRst
 * true always comes with hasRst true. The cursors and their SQL come from the helper given to the
 * data store provider in initialize.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
public class pwfusrhasrsts2 : GXProcedure
{
	public pwfusrhasrsts2( )
	{
		context = new GxContext( );
		/* Execute DataStore providing procedure*/
		DataStoreUtil.LoadDataStores( context) ;
		dsGAM = context.GetDataStore("GAM");
		dsDefault = context.GetDataStore(GXflowDataStore);
		IsMain = true;
		context.SetDefaultTheme("gxflow_default");
	}

	public pwfusrhasrsts2( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsGAM = context.GetDataStore("GAM");
		dsDefault = context.GetDataStore(GXflowDataStore);
	}

	private static string _GXflowDataStore = null;
	private static string _GXflowDBSchema = null;
	private static string _GXFlowDeclareRI = null;
	private string GXflowDataStore { get {
		if (_GXflowDataStore == null) {
			if ( !Config.GetValueOf("GXflowDataStore",out _GXflowDataStore)) _GXflowDataStore="Default";
		}
		return _GXflowDataStore;
	} }
	private string GXflowDBSchema { get {
		if (_GXflowDBSchema == null) {
			if (!Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema)) _GXflowDBSchema="";
		}
		return _GXflowDBSchema;
	} }
	private string GXFlowDeclareRI { get {
		if (_GXFlowDeclareRI == null) {
			if (!Config.GetValueOf("GXflowDeclareRI",out _GXFlowDeclareRI)) _GXFlowDeclareRI="";
		}
		return _GXFlowDeclareRI;
	} }
	private string GXflowDBSchemaPrefix { get {
		if (GXflowDBSchema!=string.Empty) return GXflowDBSchema + ".";
		else return string.Empty;
	} }

	public void release( )
	{
	}

	/// <summary>
	/// Both flags start false and are returned through the out parameters after the run.
	/// </summary>
	public void execute( string aP0_WFUsrCod ,
                        out bool aP1_hasRst ,
                        out bool aP2_hasRoleRst )
	{
		this.AV12WFUsrCod = aP0_WFUsrCod;
		this.AV9hasRst = false ;
		this.AV10hasRoleRst = false ;
		initialize();
		executePrivate();
		aP1_hasRst=this.AV9hasRst;
		aP2_hasRoleRst=this.AV10hasRoleRst;
	}

	/// <summary>
	/// Returns hasRoleRst and hands hasRst back through the out parameter.
	/// </summary>
	public bool executeUdp( string aP0_WFUsrCod ,
                            out bool aP1_hasRst )
	{
		this.AV12WFUsrCod = aP0_WFUsrCod;
		this.AV9hasRst = false ;
		this.AV10hasRoleRst = false ;
		initialize();
		executePrivate();
		aP1_hasRst=this.AV9hasRst;
		aP2_hasRoleRst=this.AV10hasRoleRst;
		return AV10hasRoleRst ;
	}

	/// <summary>
	/// Queues a fresh instance on the thread pool; the out values are this instance's own fields,
	/// not the background results.
	/// </summary>
	public void executeSubmit( string aP0_WFUsrCod ,
                              out bool aP1_hasRst ,
                              out bool aP2_hasRoleRst )
	{
		pwfusrhasrsts2 objpwfusrhasrsts2;
		objpwfusrhasrsts2 = new pwfusrhasrsts2();
		objpwfusrhasrsts2.AV12WFUsrCod = aP0_WFUsrCod;
		objpwfusrhasrsts2.AV9hasRst = false ;
		objpwfusrhasrsts2.AV10hasRoleRst = false ;
		objpwfusrhasrsts2.context.SetSubmitInitialConfig(context);
		objpwfusrhasrsts2.initialize();
		ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfusrhasrsts2);
		aP1_hasRst=this.AV9hasRst;
		aP2_hasRoleRst=this.AV10hasRoleRst;
	}

	void executePrivateCatch( object stateInfo )
	{
		try
		{
			((pwfusrhasrsts2)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
			throw e;
		}
	}

	void executePrivate( )
	{
		// The counter is zeroed and then added to, so it ends equal to the single value the count
		// cursor returns.
		AV8count = 0;
		/* Using cursor P00OC2 */
		pr_default.execute(0, new Object[] {AV12WFUsrCod});
		cV8count = P00OC2_AV8count[0];
		pr_default.close(0);
		AV8count = (long)(AV8count+cV8count);
		// Any positive first count means the user has restrictions.
		if ( AV8count > 0 )
		{
			AV9hasRst = true;
		}
		else
		{
			AV9hasRst = false;
		}
		// The counter is reset so the second count stands alone and is not added to the first.
		AV8count = 0;
		/* Using cursor P00OC3 */
		pr_default.execute(1, new Object[] {AV12WFUsrCod});
		cV8count = P00OC3_AV8count[0];
		pr_default.close(1);
		AV8count = (long)(AV8count+cV8count);
		// Example: counts 0 then 3 give hasRst and hasRoleRst both true; counts 2 then 0 give true
		// and false; counts 0 and 0 leave both false.
		if ( AV8count > 0 )
		{
			AV9hasRst = true;
			AV10hasRoleRst = true;
		}
		else
		{
			AV10hasRoleRst = false;
		}
		/* End function executePrivate */
		cleanup();
	}

	/// <summary>
	/// Connections are closed only for a standalone run, leaving a shared context open for its
	/// caller.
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
		scmdbuf = "";
		P00OC2_AV8count = new long[1] ;

		P00OC3_AV8count = new long[1] ;

		// Cursor 0 reads into P00OC2_AV8count and cursor 1 into P00OC3_AV8count, each a
		// one-element buffer.
		pr_default = new DataStoreProvider(context, new pwfuserhassomeourassigned__default(),
			new Object[][] {
				new Object[] {
				P00OC2_AV8count
				}
				,
				new Object[] {
				P00OC3_AV8count
				}
			}
		);
		context.Gx_err = 0;
	}

	private long AV8count ;
	private long cV8count ;
	private string AV12WFUsrCod ;
	private string scmdbuf ;
	private bool AV10hasRoleRst ;
	private bool AV9hasRst ;
	private IGxDataStore dsGAM ;
	private IGxDataStore dsDefault ;
	private IDataStoreProvider pr_default ;
	private long[] P00OC2_AV8count ;
	private long[] P00OC3_AV8count ;
	private bool aP1_hasRst ;
	private bool aP2_hasRoleRst ;
}

}
