/*
 * Decides whether a user acting in one role matches a process instance, giving 1 or 0. A query on
 * WFRoles1 looks for rows with this exact user and role. For each row found, it delegates to
 * pwfusermatchprocessinstance for the user and instance and keeps the answer of the last call.
 * When no such row exists, it falls back to pwfuserourolematchprocessinstance, which checks the
 * instance's restrictions against the user's OU keys for the role. Both nested procedures receive
 * this procedure's context, so they leave its connections open.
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
using NpgsqlTypes;
namespace GXflow.Programs {
public class pwfuserrolematchprocessinstance : GXProcedure
{
	/// <summary>
	/// Standalone entry with its own context; IsMain set to true lets cleanup close the connections
	/// it opened.
	/// </summary>
	public pwfuserrolematchprocessinstance( )
	{
		context = new GxContext( );
		/* Execute DataStore providing procedure*/
		DataStoreUtil.LoadDataStores( context) ;
		dsGAM = context.GetDataStore("GAM");
		dsDefault = context.GetDataStore(GXflowDataStore);
		IsMain = true;
		context.SetDefaultTheme("gxflow_default");
	}

	/// <summary>
	/// Nested entry sharing the caller's context, whose connections cleanup leaves open.
	/// </summary>
	public pwfuserrolematchprocessinstance( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsGAM = context.GetDataStore("GAM");
		dsDefault = context.GetDataStore(GXflowDataStore);
	}

	private static string _GXflowDataStore = null;
	private static string _GXflowDBSchema = null;
	private static string _GXFlowDeclareRI = null;
	/// <summary>
	/// Configured data store name, cached statically for all instances; it defaults to "Default"
	/// when the key is absent.
	/// </summary>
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
	/// <summary>
	/// Empty when no schema is configured, otherwise the schema plus a dot, placed before WFRoles1
	/// in the query.
	/// </summary>
	private string GXflowDBSchemaPrefix { get {
		if (GXflowDBSchema!=string.Empty) return GXflowDBSchema + ".";
		else return string.Empty;
	} }

	public void release( )
	{
	}

	/// <summary>
	/// Synchronous call; initialize has to run first because it creates the cursor provider and
	/// buffers used by executePrivate.
	/// </summary>
	public void execute( string aP0_WFUsrCod ,
                        int aP1_WFRolCod ,
                        long aP2_WFInsPrcId ,
                        out short aP3_match )
	{
		this.AV21WFUsrCod = aP0_WFUsrCod;
		this.AV20WFRolCod = aP1_WFRolCod;
		this.AV18WFInsPrcId = aP2_WFInsPrcId;
		this.AV11match = 0 ;
		initialize();
		executePrivate();
		aP3_match=this.AV11match;
	}

	/// <summary>
	/// Same run as execute, returning the match instead of using an out parameter.
	/// </summary>
	public short executeUdp( string aP0_WFUsrCod ,
                             int aP1_WFRolCod ,
                             long aP2_WFInsPrcId )
	{
		this.AV21WFUsrCod = aP0_WFUsrCod;
		this.AV20WFRolCod = aP1_WFRolCod;
		this.AV18WFInsPrcId = aP2_WFInsPrcId;
		this.AV11match = 0 ;
		initialize();
		executePrivate();
		aP3_match=this.AV11match;
		return AV11match ;
	}

	/// <summary>
	/// Queues a fresh instance on the thread pool; the out value is this instance's own field, not
	/// the queued run's result.
	/// </summary>
	public void executeSubmit( string aP0_WFUsrCod ,
                              int aP1_WFRolCod ,
                              long aP2_WFInsPrcId ,
                              out short aP3_match )
	{
		pwfuserrolematchprocessinstance objpwfuserrolematchprocessinstance;
		objpwfuserrolematchprocessinstance = new pwfuserrolematchprocessinstance();
		objpwfuserrolematchprocessinstance.AV21WFUsrCod = aP0_WFUsrCod;
		objpwfuserrolematchprocessinstance.AV20WFRolCod = aP1_WFRolCod;
		objpwfuserrolematchprocessinstance.AV18WFInsPrcId = aP2_WFInsPrcId;
		objpwfuserrolematchprocessinstance.AV11match = 0 ;
		objpwfuserrolematchprocessinstance.context.SetSubmitInitialConfig(context);
		objpwfuserrolematchprocessinstance.initialize();
		ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfuserrolematchprocessinstance);
		aP3_match=this.AV11match;
	}

	/// <summary>
	/// Logs a failure raised on the pool thread, then rethrows it.
	/// </summary>
	void executePrivateCatch( object stateInfo )
	{
		try
		{
			((pwfuserrolematchprocessinstance)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
			throw e;
		}
	}

	void executePrivate( )
	{
		// Set to 1 by the loop when any WFRoles1 row is read; it decides whether the fallback
		// below runs.
		AV24GXLvl8 = 0;
		/* Using cursor P00AS2 */
		pr_default.execute(0, new Object[] {AV21WFUsrCod, AV20WFRolCod});
		// Status 101 means the cursor has no more rows.
		while ( (pr_default.getStatus(0) != 101) )
		{
			A86WFRolCod = P00AS2_A86WFRolCod[0];
			A80WFUsrCod = P00AS2_A80WFUsrCod[0];
			AV24GXLvl8 = 1;
			GXt_int1 = AV11match;
			// Each row repeats the same call with the same user and instance, so AV11match ends
			// holding its answer.
			new pwfusermatchprocessinstance(context ).execute(  AV21WFUsrCod,  AV18WFInsPrcId, out  GXt_int1) ;
			AV11match = GXt_int1;
			pr_default.readNext(0);
		}
		pr_default.close(0);
		// No row for this user and role: the answer comes from the restriction check against the
		// user's OU keys for the role instead.
		if ( AV24GXLvl8 == 0 )
		{
			GXt_int1 = AV11match;
			new pwfuserourolematchprocessinstance(context ).execute(  AV21WFUsrCod,  AV20WFRolCod,  AV18WFInsPrcId, out  GXt_int1) ;
			AV11match = GXt_int1;
		}
		/* End function executePrivate */
		cleanup();
	}

	/// <summary>
	/// Connections are closed only for a standalone run, so a shared context stays open for its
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

	/// <summary>
	/// Sets up the row buffers that getResults fills and ties them to cursor 0 of the helper.
	/// </summary>
	public override void initialize( )
	{
		scmdbuf = "";
		P00AS2_A86WFRolCod = new int[1] ;

		P00AS2_A80WFUsrCod = new string[] {""} ;

		A80WFUsrCod = "";
		pr_default = new DataStoreProvider(context, new pwfuserrolematchprocessinstance__default(),
			new Object[][] {
				new Object[] {
				P00AS2_A86WFRolCod, P00AS2_A80WFUsrCod
				}
			}
		);
		context.Gx_err = 0;
	}

	private short AV11match ;
	private short AV24GXLvl8 ;
	private short GXt_int1 ;
	private int AV20WFRolCod ;
	private int A86WFRolCod ;
	private long AV18WFInsPrcId ;
	private string AV21WFUsrCod ;
	private string scmdbuf ;
	private string A80WFUsrCod ;
	private IGxDataStore dsGAM ;
	private IGxDataStore dsDefault ;
	private IDataStoreProvider pr_default ;
	private int[] P00AS2_A86WFRolCod ;
	private string[] P00AS2_A80WFUsrCod ;
	private short aP3_match ;
}

/// <summary>
/// Supplies the fixed WFRoles1 query and its parameter binding.
/// </summary>
public class pwfuserrolematchprocessinstance__default : DataStoreHelperBase, IDataStoreHelper
{
	private static CursorDef[] def;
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

	public override string getDataStoreName( )
	{
		return GXflowDataStore;
	}

	public ICursor[] getCursors( )
	{
		cursorDefinitions();
		Cursor[] cor;
		cor = new Cursor[1];
		cor[0] = (Cursor) new ForEachCursor(def[0]);
		return cor;
	}

	/// <summary>
	/// Built once and cached statically; the two placeholders are the user code (text, length 30)
	/// and the role code (integer, 6 digits).
	/// </summary>
	private void cursorDefinitions( )
	{
		if ( def == null )
		{
			Object[] prmP00AS2;
			prmP00AS2 = new Object[] {
			new Object[] {"AV21WFUsrCod",NpgsqlDbType.Text,30,0} ,
			new Object[] {"AV20WFRolCod",NpgsqlDbType.Integer,6,0}
			};
			def= new CursorDef[] {
				new CursorDef("P00AS2", "SELECT WFRolCod, WFUsrCod FROM " + GXflowDBSchemaPrefix + "WFRoles1 WHERE WFUsrCod = ( :AV21WFUsrCod) and WFRolCod = :AV20WFRolCod ORDER BY WFUsrCod, WFRolCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AS2,100, 1, true, false)
			};
		}
	}

	public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
	{
		switch ( cursor )
		{
			case 0 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((string[]) buf[1])[0] = rslt.getString(2, 40);
				break;
		}
	}

	/// <summary>
	/// Binds the user code to position 1 and the role code to position 2, matching the order of the
	/// placeholders in the query.
	/// </summary>
	public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
	{
		switch ( cursor )
		{
			case 0 :
				stmt.SetParameter(1, (string)parms[0]);
				stmt.SetParameter(2, (int)parms[1]);
				break;
		}
	}
}

}
