/*
 * Works out whether a user, acting through one role, meets the restriction rows stored for one
 * process instance. It gives 1 for a match and 0 for none. The procedure reads a server preference
 * that picks a mode. In mode 9 it first asks whether the user has any OU assignment for the role,
 * and if not it answers 1 at once. It then gets the user's OU definitions and a dictionary of
 * code@value keys. A dynamic query built by the helper class lists the instance's restriction
 * rows, filtered to those definitions in mode 9. Rows arrive sorted by code, and each code group
 * needs at least one value whose key is in the dictionary, or the answer is 0.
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
public class pwfuserourolematchprocessinstance : GXProcedure
{
	/// <summary>
	/// Standalone entry: builds its own context and loads the data stores, and IsMain set to true
	/// makes cleanup close the connections it opened.
	/// </summary>
	public pwfuserourolematchprocessinstance( )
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
	/// Nested entry: shares the caller's context, so cleanup leaves those connections open for the
	/// caller to keep using.
	/// </summary>
	public pwfuserourolematchprocessinstance( IGxContext context )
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
	/// Read from configuration once and cached in a static field shared by every instance; a
	/// missing key falls back to "Default".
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
	/// Adds a dot only when a schema is set, e.g. schema wf gives "wf." so the query reads
	/// wf.WFPrcIns; an empty schema leaves the table name bare.
	/// </summary>
	private string GXflowDBSchemaPrefix { get {
		if (GXflowDBSchema!=string.Empty) return GXflowDBSchema + ".";
		else return string.Empty;
	} }

	public void release( )
	{
	}

	/// <summary>
	/// Synchronous call: match is zeroed, then initialize must run before executePrivate because it
	/// creates the cursor provider and the buffers the loop reads.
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
	/// Same run as execute, but the result comes back as the return value.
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
	/// Runs a fresh instance on a thread-pool thread, with a context seeded from this one; the out
	/// value is read from this instance's own field, not from the queued object, so it does not
	/// carry the background result.
	/// </summary>
	public void executeSubmit( string aP0_WFUsrCod ,
                              int aP1_WFRolCod ,
                              long aP2_WFInsPrcId ,
                              out short aP3_match )
	{
		pwfuserourolematchprocessinstance objpwfuserourolematchprocessinstance;
		objpwfuserourolematchprocessinstance = new pwfuserourolematchprocessinstance();
		objpwfuserourolematchprocessinstance.AV21WFUsrCod = aP0_WFUsrCod;
		objpwfuserourolematchprocessinstance.AV20WFRolCod = aP1_WFRolCod;
		objpwfuserourolematchprocessinstance.AV18WFInsPrcId = aP2_WFInsPrcId;
		objpwfuserourolematchprocessinstance.AV11match = 0 ;
		objpwfuserourolematchprocessinstance.context.SetSubmitInitialConfig(context);
		objpwfuserourolematchprocessinstance.initialize();
		ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfuserourolematchprocessinstance);
		aP3_match=this.AV11match;
	}

	/// <summary>
	/// Logs any failure to the event log and rethrows it on the pool thread.
	/// </summary>
	void executePrivateCatch( object stateInfo )
	{
		try
		{
			((pwfuserourolematchprocessinstance)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
			throw e;
		}
	}

	void executePrivate( )
	{
		// Starts at 1, so an early return in mode 9 and an instance with no restriction rows both
		// report a match.
		AV11match = 1;
		new pwfgetserverpreference(context).execute( "", 1390, out  AV13prefValue) ;
		// The preference text is parsed as a number; only the value 9 turns on the assignment
		// check below and the IN filter in the query.
		AV8compatiblity = (short)(NumberUtil.Val( AV13prefValue, ".")) ;
		if ( AV8compatiblity == 9 )
		{
			GXt_int1 = AV10hasRst;
			new pwfuserhasroleassignedtoous(context ).execute(  AV21WFUsrCod,  AV20WFRolCod, out  GXt_int1) ;
			AV10hasRst = GXt_int1;
			// A user with no OU assignment for the role is not restricted in this mode and leaves
			// with match still 1.
			if ( AV10hasRst == 0 )
			{
				cleanup();
				return  ;
			}
		}
		// Fills the definition list used for the IN filter and the dictionary of code@value keys
		// checked in the loop.
		new pwfgetuserroleoushash(context ).execute(  AV21WFUsrCod,  AV20WFRolCod, out  AV22OUDefinitions, out  AV23OUs) ;
		// Hands the helper the values it needs to build the statement text; the compatibility
		// value decides whether the IN clause is added.
		pr_default.dynParam(0, new Object[]{ new Object[]{
		                                     A442WFRstCod ,
		                                     AV22OUDefinitions ,
		                                     AV8compatiblity ,
		                                     AV18WFInsPrcId ,
		                                     A242WFInsPrcId } ,
		                                     new int[]{
		                                     7, 2, 4, 4
		                                     }
		});
		/* Using cursor P00AV2 */
		pr_default.execute(0, new Object[] {AV18WFInsPrcId});
		// Status 101 marks the end of the cursor. Rows come ordered by instance, code and value,
		// so each pass of this outer loop handles one restriction code.
		while ( (pr_default.getStatus(0) != 101) )
		{
			BRKAV2 = false;
			A242WFInsPrcId = P00AV2_A242WFInsPrcId[0];
			A442WFRstCod = P00AV2_A442WFRstCod[0];
			A443WFRstValue = P00AV2_A443WFRstValue[0];
			// Reset for each code group; becomes 1 once any value in the group matches.
			AV14preMatch = 0;
			// Consumes every row of the current code group, even after a match, so the next outer
			// pass starts at the next code.
			while ( (pr_default.getStatus(0) != 101) && ( P00AV2_A242WFInsPrcId[0] == A242WFInsPrcId ) && ( StringUtil.StrCmp(P00AV2_A442WFRstCod[0], A442WFRstCod) == 0 ) )
			{
				BRKAV2 = false;
				A443WFRstValue = P00AV2_A443WFRstValue[0];
				if ( AV14preMatch == 0 )
				{
					// Both parts are trimmed, e.g. code "DEPT  " with value "Sales " gives key
					// "DEPT@Sales".
					AV24key = StringUtil.Trim( A442WFRstCod) + "@" + StringUtil.Trim( A443WFRstValue);
					if ( AV23OUs.containskey(AV24key) )
					{
						AV14preMatch = 1;
					}
				}
				BRKAV2 = true;
				pr_default.readNext(0);
			}
			// One code group without a matching value is enough to fail. With rows DEPT/Sales,
			// DEPT/HR and REGION/North and only DEPT@Sales in the dictionary, DEPT passes but
			// REGION fails, and the procedure returns 0 after closing the cursor.
			if ( AV14preMatch == 0 )
			{
				AV11match = 0;
				pr_default.close(0);
				cleanup();
				return  ;
			}
			if ( ! BRKAV2 )
			{
				BRKAV2 = true;
				pr_default.readNext(0);
			}
		}
		pr_default.close(0);
		/* End function executePrivate */
		cleanup();
	}

	/// <summary>
	/// Connections are closed only for a standalone run, which keeps a shared context usable by its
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
	/// Creates the one-element buffers that getResults fills for each row, and the provider that
	/// ties them to cursor 0 of the helper.
	/// </summary>
	public override void initialize( )
	{
		AV13prefValue = "";
		AV22OUDefinitions = new GxSimpleCollection();
		AV23OUs = new SdtWFDictionary(context);
		scmdbuf = "";
		A442WFRstCod = "";
		P00AV2_A242WFInsPrcId = new long[1] ;

		P00AV2_A442WFRstCod = new string[] {""} ;

		P00AV2_A443WFRstValue = new string[] {""} ;

		A443WFRstValue = "";
		AV24key = "";
		pr_default = new DataStoreProvider(context, new pwfuserourolematchprocessinstance__default(),
			new Object[][] {
				new Object[] {
				P00AV2_A242WFInsPrcId, P00AV2_A442WFRstCod, P00AV2_A443WFRstValue
				}
			}
		);
		context.Gx_err = 0;
	}

	/// <summary>
	/// Result handed back to the caller: 1 for a match, 0 for none.
	/// </summary>
	private short AV11match ;
	private short AV8compatiblity ;
	private short AV10hasRst ;
	private short GXt_int1 ;
	private short AV14preMatch ;
	private int AV20WFRolCod ;
	private long AV18WFInsPrcId ;
	private long A242WFInsPrcId ;
	private string AV21WFUsrCod ;
	private string AV13prefValue ;
	private string scmdbuf ;
	private string A442WFRstCod ;
	private string A443WFRstValue ;
	private string AV24key ;
	private bool BRKAV2 ;
	private IGxDataStore dsGAM ;
	private IGxDataStore dsDefault ;
	private IDataStoreProvider pr_default ;
	private long[] P00AV2_A242WFInsPrcId ;
	private string[] P00AV2_A442WFRstCod ;
	private string[] P00AV2_A443WFRstValue ;
	private short aP3_match ;
	[ObjectCollection(ItemType=typeof( string ))]
	private IGxCollection AV22OUDefinitions ;
	private SdtWFDictionary AV23OUs ;
}

/// <summary>
/// Supplies the SQL text and parameter binding for the procedure's single cursor.
/// </summary>
public class pwfuserourolematchprocessinstance__default : DataStoreHelperBase, IDataStoreHelper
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

	/// <summary>
	/// Builds the statement at run time. With no schema and mode 9 it gives SELECT ... FROM
	/// WFPrcIns WHERE (WFInsPrcId = :AV18WFInsPrcId) and (WFRstCod IN (...)) ORDER BY WFInsPrcId,
	/// WFRstCod, WFRstValue, and any other mode drops the IN part. The ordering is what lets the
	/// procedure group rows by code.
	/// </summary>
	protected Object[] conditional_P00AV2(IGxContext context, string A442WFRstCod
                                             , IGxCollection AV22OUDefinitions
                                             , short AV8compatiblity
                                             , long AV18WFInsPrcId
                                             , long A242WFInsPrcId )
	{
		string scmdbuf = "";
		string sWhereString = "";
		short[] GXv_int2 = new short[1] ;
		Object[] GXv_Object3 = new Object[2] ;
		scmdbuf = "SELECT WFInsPrcId, WFRstCod, WFRstValue FROM " + GXflowDBSchemaPrefix + "WFPrcIns";
		scmdbuf = scmdbuf + " WHERE (WFInsPrcId = :AV18WFInsPrcId)";
		if ( AV8compatiblity == 9 )
		{
			sWhereString = sWhereString + " and (" + new GxDbmsUtils(new GxPostgreSql()).ValueList(AV22OUDefinitions, "WFRstCod IN (", ")") + ")";
		}
		scmdbuf = scmdbuf + sWhereString;
		scmdbuf = scmdbuf + " ORDER BY WFInsPrcId, WFRstCod, WFRstValue";
		GXv_Object3[0] = scmdbuf;
		GXv_Object3[1] = GXv_int2;
		return GXv_Object3 ;
	}

	public override Object[] getDynamicStatement( int cursor ,
                                                 IGxContext context ,
                                                 Object[] dynConstraints )
	{
		switch ( cursor )
		{
			case 0 :
				return conditional_P00AV2(context, (string)dynConstraints[0] , (IGxCollection)dynConstraints[1] , (short)dynConstraints[2] , (long)dynConstraints[3] , (long)dynConstraints[4] );
		}
		return base.getDynamicStatement(cursor, context, dynConstraints);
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
	/// Built once and kept in a static field, so every helper instance shares the same cursor
	/// definition.
	/// </summary>
	private void cursorDefinitions( )
	{
		if ( def == null )
		{
			Object[] prmP00AV2;
			prmP00AV2 = new Object[] {
			new Object[] {"AV18WFInsPrcId",NpgsqlDbType.Real,10,0}
			};
			def= new CursorDef[] {
				new CursorDef("P00AV2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AV2,100, 0, true, false)
			};
		}
	}

	/// <summary>
	/// Copies one row into the procedure's buffers: the instance id, then the code and the value,
	/// each read as a string of up to 40 characters.
	/// </summary>
	public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
	{
		switch ( cursor )
		{
			case 0 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((string[]) buf[1])[0] = rslt.getString(2, 40);
				((string[]) buf[2])[0] = rslt.getString(3, 40);
				break;
		}
	}

	/// <summary>
	/// Binds the instance id to the first placeholder only when the flag in parms[0] is zero.
	/// </summary>
	public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
	{
		switch ( cursor )
		{
			case 0 :
				short sIdx;
				sIdx = 0;
				if ( (short)(((short)parms[0])) == 0 )
				{
					sIdx = (short)(sIdx+1);
					stmt.SetParameter(sIdx, (long)parms[1]);
				}
				break;
		}
	}
}

}
