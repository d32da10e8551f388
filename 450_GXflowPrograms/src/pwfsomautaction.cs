/*
 * Decides whether a user may perform a document action, setting the authorized output to 1 when
 * allowed and leaving it at 0 otherwise. It loads the user's application roles and adds role 0. A
 * COUNT query on WFDocRo1 then looks for a matching document-role grant, and a nonzero count ends
 * the check. Unless the task code is 9999, a second COUNT on WFDocTs1 checks task-level grants the
 * same way. The helper class pwfsomautaction__default builds each COUNT statement at run time. It
 * leaves out the filter for any input that is 0 and binds only the parameters that remain.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Configuration;
namespace GXflow.Programs {
/// <summary>
/// pwfsomautaction
/// </summary>
public class pwfsomautaction : GXProcedure
{
	/// <summary>
	/// Standalone constructor: it creates its own context and loads the data stores, so IsMain is
	/// true and cleanup closes this context's connections.
	/// </summary>
	public pwfsomautaction( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		dsGAM = context.GetDataStore("GAM");
		dsDefault = context.GetDataStore(GXflowDataStore);
		IsMain = true;
		context.SetDefaultTheme("gxflow_default");
	}

	/// <summary>
	/// Constructor for calls from another procedure: it shares the caller's context, and IsMain
	/// false keeps cleanup from closing the caller's connections.
	/// </summary>
	public pwfsomautaction( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsGAM = context.GetDataStore("GAM");
		dsDefault = context.GetDataStore(GXflowDataStore);
	}

	public void release( )
	{
	}

	/// <summary>
	/// Runs synchronously. initialize must run before executePrivate because it creates the role
	/// list, the count buffers and the data-store provider that the queries use.
	/// </summary>
	public void execute( string aP0_WFUsrCod ,
                         int aP1_WFPrcId ,
                         long aP2_WFDocId ,
                         short aP3_WFTaskCod ,
                         short aP4_WFAcnId ,
                         out short aP5_Authorized )
	{
		this.AV15WFUsrCod = aP0_WFUsrCod;
		this.AV13WFPrcId = aP1_WFPrcId;
		this.AV11WFDocId = aP2_WFDocId;
		this.AV14WFTaskCod = aP3_WFTaskCod;
		this.AV10WFAcnId = aP4_WFAcnId;
		this.AV8Authorized = 0 ;
		initialize();
		executePrivate();
		aP5_Authorized=this.AV8Authorized;
	}

	/// <summary>
	/// Same flow as execute, but returns the authorization flag instead of using an out parameter.
	/// </summary>
	public short executeUdp( string aP0_WFUsrCod ,
                             int aP1_WFPrcId ,
                             long aP2_WFDocId ,
                             short aP3_WFTaskCod ,
                             short aP4_WFAcnId )
	{
		this.AV15WFUsrCod = aP0_WFUsrCod;
		this.AV13WFPrcId = aP1_WFPrcId;
		this.AV11WFDocId = aP2_WFDocId;
		this.AV14WFTaskCod = aP3_WFTaskCod;
		this.AV10WFAcnId = aP4_WFAcnId;
		this.AV8Authorized = 0 ;
		initialize();
		executePrivate();
		aP5_Authorized=this.AV8Authorized;
		return AV8Authorized ;
	}

	/// <summary>
	/// Runs the check on a fresh instance with its own context on a thread-pool thread.
	/// SetSubmitInitialConfig carries settings over from this context, and the method does not wait
	/// for the queued work.
	/// </summary>
	public void executeSubmit( string aP0_WFUsrCod ,
                               int aP1_WFPrcId ,
                               long aP2_WFDocId ,
                               short aP3_WFTaskCod ,
                               short aP4_WFAcnId ,
                               out short aP5_Authorized )
	{
		pwfsomautaction objpwfsomautaction;
		objpwfsomautaction = new pwfsomautaction();
		objpwfsomautaction.AV15WFUsrCod = aP0_WFUsrCod;
		objpwfsomautaction.AV13WFPrcId = aP1_WFPrcId;
		objpwfsomautaction.AV11WFDocId = aP2_WFDocId;
		objpwfsomautaction.AV14WFTaskCod = aP3_WFTaskCod;
		objpwfsomautaction.AV10WFAcnId = aP4_WFAcnId;
		objpwfsomautaction.AV8Authorized = 0 ;
		objpwfsomautaction.context.SetSubmitInitialConfig(context);
		objpwfsomautaction.initialize();
		ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfsomautaction);
		aP5_Authorized=this.AV8Authorized;
	}

	/// <summary>
	/// Thread-pool entry point: logs any exception to the event log and rethrows it.
	/// </summary>
	private void executePrivateCatch( object stateInfo )
	{
		try
		{
			((pwfsomautaction)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
			throw e;
		}
	}

	#pragma warning disable 162
	private void executePrivate( )
	{
		AV8Authorized = 0;
		AV8Authorized = 0;
		// Loads the user's application roles into AV17roles; they form the IN list of both COUNT
		// queries.
		new pwfinternallistuserapplicationroles(context ).execute( AV15WFUsrCod, out  AV17roles) ;
		// Adds role code 0, so the IN list is never empty and any grant stored under role 0
		// matches every user.
		AV17roles.Add(0, 0);
		AV18count = 0;
		// Hands the inputs to getDynamicStatement for cursor 0, which builds the SQL and decides
		// which filters to keep before execute binds the values.
		pr_default.dynParam(0, new Object[]{ new Object[]{
		                                     A599WFDocRRolCod ,
		                                     AV17roles ,
		                                     AV13WFPrcId ,
		                                     AV11WFDocId ,
		                                     AV10WFAcnId ,
		                                     A243WFPrcId ,
		                                     A422WFDocId ,
		                                     A423WFDocAcnId } ,
		                                     new int[]{
		                                     3, 3, 4, 2, 3, 4, 2
		                                     }
		});
		/* Using cursor P00FB2 */
		pr_default.execute(0, new Object[] {AV13WFPrcId, AV11WFDocId, AV10WFAcnId});
		// COUNT(*) without grouping yields exactly one row, so slot 0 of the buffer holds the
		// count.
		cV18count = P00FB2_AV18count[0];
		pr_default.close(0);
		AV18count = (long)(AV18count+cV18count);
		// Any matching document-role grant authorizes the action outright, and the task-level
		// check is skipped.
		if ( AV18count > 0 )
		{
			AV8Authorized = 1;
			this.cleanup();
			if (true) return;
		}
		// Task code 9999 skips the task-level check, so AV8Authorized stays 0.
		if ( AV14WFTaskCod == 9999 )
		{
			this.cleanup();
			if (true) return;
		}
		// AV18count is still 0 here, because a nonzero value has already returned above, so the
		// sum computed after this query equals the task-level count alone.
		pr_default.dynParam(1, new Object[]{ new Object[]{
		                                     A429WFDocTRolCod ,
		                                     AV17roles ,
		                                     AV13WFPrcId ,
		                                     AV14WFTaskCod ,
		                                     AV11WFDocId ,
		                                     AV10WFAcnId ,
		                                     A243WFPrcId ,
		                                     A428WFDocTTaskCod ,
		                                     A422WFDocId ,
		                                     A423WFDocAcnId } ,
		                                     new int[]{
		                                     3, 3, 2, 4, 2, 3, 2, 4, 2
		                                     }
		});
		/* Using cursor P00FB3 */
		pr_default.execute(1, new Object[] {AV13WFPrcId, AV14WFTaskCod, AV11WFDocId, AV10WFAcnId});
		cV18count = P00FB3_AV18count[0];
		pr_default.close(1);
		AV18count = (long)(AV18count+cV18count);
		if ( AV18count > 0 )
		{
			AV8Authorized = 1;
		}
		this.cleanup();
	}

	#pragma warning restore 162
	/// <summary>
	/// Closes connections only when this instance owns its context, then ends the procedure with
	/// exitApplication.
	/// </summary>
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
	/// Allocates the one-element count buffers and registers them with the provider, one buffer
	/// array per cursor in cursor-index order.
	/// </summary>
	public override void initialize( )
	{
		AV17roles = new GxSimpleCollection<short>();
		scmdbuf = "";
		P00FB2_AV18count = new long[1] ;
		P00FB3_AV18count = new long[1] ;
		pr_default = new DataStoreProvider(context, new pwfsomautaction__default(),
			new Object[][] {
				new Object[] {
				P00FB2_AV18count
				}
				, new Object[] {
				P00FB3_AV18count
				}
			}
		);
		context.Gx_err = 0;
	}

	private long AV18count ;
	private long cV18count ;
	private long A422WFDocId ;
	private int AV13WFPrcId ;
	private int A599WFDocRRolCod ;
	private int A243WFPrcId ;
	private int A429WFDocTRolCod ;
	private long AV11WFDocId ;
	private short AV14WFTaskCod ;
	private short AV10WFAcnId ;
	private short AV8Authorized ;
	private short A423WFDocAcnId ;
	private short A428WFDocTTaskCod ;
	private string AV15WFUsrCod ;
	private string scmdbuf ;
	private GxSimpleCollection<short> AV17roles ;
	private IGxDataStore dsGAM ;
	private IGxDataStore dsDefault ;
	private IDataStoreProvider pr_default ;
	private long[] P00FB2_AV18count ;
	private long[] P00FB3_AV18count ;
	private short aP5_Authorized ;
	/// <summary>
	/// Settings are cached in static fields after the first read; the data-store name defaults to
	/// "Default" when GXflowDataStore is not configured.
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

/// <summary>
/// Supplies the run-time SQL and the parameter binding for the two COUNT queries of
/// pwfsomautaction, addressed as cursors 0 and 1.
/// </summary>
public class pwfsomautaction__default : DataStoreHelperBase, IDataStoreHelper
{
    private static CursorDef[] def;

	static string _GXflowDataStore=null;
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
	static string _GXflowDBSchema=null;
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
	static string _GXFlowDeclareRI=null;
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

	/// <summary>
	/// Gets the name of the data store.
	/// </summary>
	/// <returns>Datastore Name</returns>
	public override string getDataStoreName( )
	{
		return GXflowDataStore;
	}

	/// <summary>
	/// Builds the COUNT statement over WFDocRo1 from three parts: the role IN list, WFDocAppId = 1,
	/// and one equality filter for each nonzero input. It returns the SQL text and three flags,
	/// where 1 marks a filter left out because its input was 0. For example, PrcId 0, DocId 42 and
	/// AcnId 3 give flags {1,0,0}, with filters on WFDocId and WFDocAcnId only.
	/// </summary>
	protected Object[] conditional_P00FB2(IGxContext context, int A599WFDocRRolCod, GxSimpleCollection<short> AV17roles, int AV13WFPrcId, long AV11WFDocId, short AV10WFAcnId, int A243WFPrcId, long A422WFDocId, short A423WFDocAcnId)
	{
		string sWhereString = "";
		string scmdbuf;
		short[] GXv_int1 = new short[3];
		Object[] GXv_Object2 = new Object[2];
		scmdbuf = "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "[WFDocRo1] WITH (NOLOCK)";
		// The role codes go into the statement text itself through ValueList; they are not among
		// the declared parameters and have no flag.
		scmdbuf = scmdbuf + " WHERE (" + new GxDbmsUtils(new GxSqlServer()).ValueList( AV17roles, "[WFDocRRolCod] IN (", ")") + ")";
		scmdbuf += " and ([WFDocAppId] = 1)";
		if ( ! (0==AV13WFPrcId) )
		{
			sWhereString = sWhereString + " and ([WFPrcId] = @AV13WFPrcId)";
		}
		else
		{
			GXv_int1[0] = 1;
		}
		if ( ! (0==AV11WFDocId) )
		{
			sWhereString = sWhereString + " and ([WFDocId] = @AV11WFDocId)";
		}
		else
		{
			GXv_int1[1] = 1;
		}
		if ( ! (0==AV10WFAcnId) )
		{
			sWhereString = sWhereString + " and ([WFDocAcnId] = @AV10WFAcnId)";
		}
		else
		{
			GXv_int1[2] = 1;
		}
		scmdbuf = scmdbuf + sWhereString;
		scmdbuf = scmdbuf + "";
		GXv_Object2[0] = scmdbuf;
		GXv_Object2[1] = GXv_int1;
		return GXv_Object2 ;
	}

	/// <summary>
	/// Same scheme as conditional_P00FB2, but over WFDocTs1 with a fourth optional filter on the
	/// task code. The flags are ordered process, task, document, action.
	/// </summary>
	protected Object[] conditional_P00FB3(IGxContext context, int A429WFDocTRolCod, GxSimpleCollection<short> AV17roles, int AV13WFPrcId, short AV14WFTaskCod, long AV11WFDocId, short AV10WFAcnId, int A243WFPrcId, short A428WFDocTTaskCod, long A422WFDocId, short A423WFDocAcnId)
	{
		string sWhereString = "";
		string scmdbuf;
		short[] GXv_int3 = new short[4];
		Object[] GXv_Object4 = new Object[2];
		scmdbuf = "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "[WFDocTs1] WITH (NOLOCK)";
		scmdbuf = scmdbuf + " WHERE (" + new GxDbmsUtils(new GxSqlServer()).ValueList( AV17roles, "[WFDocTRolCod] IN (", ")") + ")";
		scmdbuf += " and ([WFDocAppId] = 1)";
		if ( ! (0==AV13WFPrcId) )
		{
			sWhereString = sWhereString + " and ([WFPrcId] = @AV13WFPrcId)";
		}
		else
		{
			GXv_int3[0] = 1;
		}
		if ( ! (0==AV14WFTaskCod) )
		{
			sWhereString = sWhereString + " and ([WFDocTTaskCod] = @AV14WFTaskCod)";
		}
		else
		{
			GXv_int3[1] = 1;
		}
		if ( ! (0==AV11WFDocId) )
		{
			sWhereString = sWhereString + " and ([WFDocId] = @AV11WFDocId)";
		}
		else
		{
			GXv_int3[2] = 1;
		}
		if ( ! (0==AV10WFAcnId) )
		{
			sWhereString = sWhereString + " and ([WFDocAcnId] = @AV10WFAcnId)";
		}
		else
		{
			GXv_int3[3] = 1;
		}
		scmdbuf = scmdbuf + sWhereString;
		scmdbuf = scmdbuf + "";
		GXv_Object4[0] = scmdbuf;
		GXv_Object4[1] = GXv_int3;
		return GXv_Object4 ;
	}

	/// <summary>
	/// Reached through dynParam: it dispatches on the cursor index and unpacks the constraint array
	/// in the order executePrivate packed it. Any other index goes to the base class.
	/// </summary>
	public override Object [] getDynamicStatement( int cursor ,
                                            IGxContext context ,
                                            Object [] dynConstraints )
	{
		switch ( cursor )
		{
			case 0 :
				return conditional_P00FB2(context, (int)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (int)dynConstraints[2] , (long)dynConstraints[3] , (short)dynConstraints[4] , (int)dynConstraints[5] , (long)dynConstraints[6] , (short)dynConstraints[7] );
			case 1 :
				return conditional_P00FB3(context, (int)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (int)dynConstraints[2] , (short)dynConstraints[3] , (long)dynConstraints[4] , (short)dynConstraints[5] , (int)dynConstraints[6] , (short)dynConstraints[7] , (long)dynConstraints[8] , (short)dynConstraints[9] );
		}
		return base.getDynamicStatement(cursor, context, dynConstraints);
	}

	public ICursor[] getCursors( )
	{
		cursorDefinitions();
		return new Cursor[] {
         new ForEachCursor(def[0])
        ,new ForEachCursor(def[1])
		};
	}

	private void cursorDefinitions( )
	{
		if ( def == null )
		{
			Object[] prmP00FB2;
			prmP00FB2 = new Object[] {
			new Object[] {"@AV13WFPrcId",SqlDbType.Int,6,0} ,
			new Object[] {"@AV11WFDocId",SqlDbType.Decimal,10,0} ,
			new Object[] {"@AV10WFAcnId",SqlDbType.SmallInt,4,0}
			};
			Object[] prmP00FB3;
			prmP00FB3 = new Object[] {
			new Object[] {"@AV13WFPrcId",SqlDbType.Int,6,0} ,
			new Object[] {"@AV14WFTaskCod",SqlDbType.SmallInt,4,0} ,
			new Object[] {"@AV11WFDocId",SqlDbType.Decimal,10,0} ,
			new Object[] {"@AV10WFAcnId",SqlDbType.SmallInt,4,0}
			};
			// Each parameter list declares every optional input in filter order, and setParameters
			// binds only those whose filter was kept.
			def= new CursorDef[] {
			new CursorDef("P00FB2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FB2,1, 2,true,false )
			,new CursorDef("P00FB3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FB3,1, 2,true,false )
			};
		}
	}

	/// <summary>
	/// Both cursors return a single COUNT column into slot 0.
	/// </summary>
	public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
	{
		switch ( cursor )
		{
			case 0 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				return;
			case 1 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				return;
		}
	}

	/// <summary>
	/// parms starts with the skip flags, followed by the values in the order executePrivate passed
	/// them. sIdx counts only the bound parameters, so positions stay consecutive. With flags
	/// {1,0,0}, DocId binds as parameter 1 and AcnId as parameter 2.
	/// </summary>
	public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
	{
		short sIdx;
		switch ( cursor )
		{
			case 0 :
				sIdx = 0;
				if ( (short)parms[0] == 0 )
				{
					sIdx = (short)(sIdx+1);
					stmt.SetParameter((int)(sIdx), (int)parms[3]);
				}
				if ( (short)parms[1] == 0 )
				{
					sIdx = (short)(sIdx+1);
					stmt.SetParameter((int)(sIdx), (long)parms[4]);
				}
				if ( (short)parms[2] == 0 )
				{
					sIdx = (short)(sIdx+1);
					stmt.SetParameter((int)(sIdx), (short)parms[5]);
				}
				return;
			// Cursor 1 has four flags, so its values start at parms[4].
			case 1 :
				sIdx = 0;
				if ( (short)parms[0] == 0 )
				{
					sIdx = (short)(sIdx+1);
					stmt.SetParameter((int)(sIdx), (int)parms[4]);
				}
				if ( (short)parms[1] == 0 )
				{
					sIdx = (short)(sIdx+1);
					stmt.SetParameter((int)(sIdx), (short)parms[5]);
				}
				if ( (short)parms[2] == 0 )
				{
					sIdx = (short)(sIdx+1);
					stmt.SetParameter((int)(sIdx), (long)parms[6]);
				}
				if ( (short)parms[3] == 0 )
				{
					sIdx = (short)(sIdx+1);
					stmt.SetParameter((int)(sIdx), (short)parms[7]);
				}
				return;
		}
	}

}
}
