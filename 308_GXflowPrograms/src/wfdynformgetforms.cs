/*
 * Loads dynamic form definitions and their elements from the GXflow data store into a collection
 * of form objects. execute, executeUdp and executeSubmit store the requested form GUID and
 * version, create an empty root collection, call initialize to allocate row buffers and the
 * DataStoreProvider, then run executePrivate. executePrivate reads forms through cursor 0 and, for
 * each form, reads its elements through cursor 1. wfdynformgetforms__default builds cursor 0's SQL
 * so that an empty GUID or a version of 0 drops that condition. It also binds parameters and
 * copies each fetched row into the one-element buffer arrays that executePrivate reads.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Data;
using System;
using System.Data;
namespace GXflow.Programs {
public class wfdynformgetforms : GXProcedure
{

	/// <summary>
	/// A standalone instance creates its own context and looks up the GAM store and the configured
	/// GXflow store; IsMain lets cleanup close its connections.
	/// </summary>
	public wfdynformgetforms( )
	{
		context = new GxContext( ) ;
		DataStoreUtil.LoadDataStores( context);
		dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore(GXflowDataStore);
		IsMain = true;
		context.SetDefaultTheme("gxflow_default");
	}

	/// <summary>
	/// Uses the caller's context, so its connections stay open after cleanup.
	/// </summary>
	public wfdynformgetforms( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore(GXflowDataStore);
	}

	public void release( )
	{
	}

	/// <summary>
	/// Guid.Empty and a version of 0 each remove that column's condition from the form query, so
	/// (Guid.Empty, 0) returns every form, ordered by name descending. The collection is created
	/// before initialize and is handed back through the out parameter after executePrivate fills
	/// it.
	/// </summary>
	public void execute( Guid aP0_DFFormGUID ,
			int aP1_DFFormVer ,
			out GXBaseCollection<SdtWFSDTIDynamicFormsProvider_DynamicForm> aP2_Gxm2rootcol )
	{
		this.AV5DFFormGUID = aP0_DFFormGUID;
		this.AV7DFFormVer = aP1_DFFormVer;
		this.Gxm2rootcol = new GXBaseCollection<SdtWFSDTIDynamicFormsProvider_DynamicForm>( context, "WFSDTIDynamicFormsProvider.DynamicForm", "GXflow") ;
		initialize();
		executePrivate();
		aP2_Gxm2rootcol=this.Gxm2rootcol;
	}

	/// <summary>
	/// Same flow as execute, but the filled collection is returned directly.
	/// </summary>
	public GXBaseCollection<SdtWFSDTIDynamicFormsProvider_DynamicForm> executeUdp( Guid aP0_DFFormGUID ,
			int aP1_DFFormVer )
	{
		this.AV5DFFormGUID = aP0_DFFormGUID;
		this.AV7DFFormVer = aP1_DFFormVer;
		this.Gxm2rootcol = new GXBaseCollection<SdtWFSDTIDynamicFormsProvider_DynamicForm>( context, "WFSDTIDynamicFormsProvider.DynamicForm", "GXflow") ;
		initialize();
		executePrivate();
		aP2_Gxm2rootcol=this.Gxm2rootcol;
		return Gxm2rootcol ;
	}

	/// <summary>
	/// Sets up a separate instance with the arguments, a fresh collection and the caller's submit
	/// configuration, then runs its executePrivate on a thread-pool thread.
	/// </summary>
	public void executeSubmit( Guid aP0_DFFormGUID ,
			int aP1_DFFormVer ,
			out GXBaseCollection<SdtWFSDTIDynamicFormsProvider_DynamicForm> aP2_Gxm2rootcol )
	{
		wfdynformgetforms objwfdynformgetforms;
		objwfdynformgetforms = new wfdynformgetforms();
		objwfdynformgetforms.AV5DFFormGUID = aP0_DFFormGUID;
		objwfdynformgetforms.AV7DFFormVer = aP1_DFFormVer;
		objwfdynformgetforms.Gxm2rootcol = new GXBaseCollection<SdtWFSDTIDynamicFormsProvider_DynamicForm>( context, "WFSDTIDynamicFormsProvider.DynamicForm", "GXflow") ;
		objwfdynformgetforms.context.SetSubmitInitialConfig(context);
		objwfdynformgetforms.initialize();
		System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objwfdynformgetforms);
		aP2_Gxm2rootcol=this.Gxm2rootcol;
	}

	/// <summary>
	/// Logs the exception to the event log, then rethrows it on the pool thread.
	/// </summary>
	void executePrivateCatch( object stateInfo )
	{
		try
		{
			((wfdynformgetforms)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
			throw e;
		}
	}

	void executePrivate( )
	{
		// dynParam hands the requested GUID and version, plus the current row fields, to
		// conditional_P00012, which decides which WHERE conditions cursor 0's SQL includes.
		pr_default.dynParam(0, new Object[] {
			new Object[] {AV5DFFormGUID, AV7DFFormVer, A281DFFormGuid, A114DFFormVer} ,
			new int[] {3, 3}
		});
		/* Using cursor P00012 */
		pr_default.execute(0, new Object[] {AV5DFFormGUID, AV7DFFormVer});
		// Status 101 marks the end of a cursor's rows. Each pass copies the fetched form into the
		// A fields, appends a new form object to the root collection and then fills in its header
		// and elements.
		while ( (pr_default.getStatus(0) != 101) )
		{
			A281DFFormGuid = (Guid)((Guid)(P00012_A281DFFormGuid[0]));
			A114DFFormVer = P00012_A114DFFormVer[0];
			A113DFFormId = P00012_A113DFFormId[0];
			A138DFFormName = P00012_A138DFFormName[0];
			Gxm1wfsdtidynamicformsprovider = new SdtWFSDTIDynamicFormsProvider_DynamicForm(context);
			Gxm2rootcol.Add(Gxm1wfsdtidynamicformsprovider, 0);
			// The Aux values are saved into AV10, AV11 and AV12, loaded with this row's GUID, name
			// and version for S111, and restored afterwards. S111 therefore sees the current form,
			// and the earlier values survive the call.
			AV10DFFormGuidAux = (Guid)(AV6DFFormGuidAux);
			AV6DFFormGuidAux = (Guid)(A281DFFormGuid);
			AV11DFFormNameAux = AV9DFFormNameAux;
			AV9DFFormNameAux = A138DFFormName;
			AV12DFFormVerAux = AV8DFFormVerAux;
			AV8DFFormVerAux = A114DFFormVer;
			S111 ();
			// If S111 signals an early return, the open form cursor is closed and cleanup runs
			// before leaving.
			if ( returnInSub )
			{
				pr_default.close(0);
				cleanup();
				return  ;
			}
			AV6DFFormGuidAux = (Guid)(AV10DFFormGuidAux);
			AV9DFFormNameAux = AV11DFFormNameAux;
			AV8DFFormVerAux = AV12DFFormVerAux;
			/* Using cursor P00013 */
			pr_default.execute(1, new Object[] {A113DFFormId, A281DFFormGuid, AV5DFFormGUID, AV7DFFormVer});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A32DFElemId = P00013_A32DFElemId[0];
				A114DFFormVer = P00013_A114DFFormVer[0];
				A37DFElemType = P00013_A37DFElemType[0];
				A30DFElemGuid = (Guid)((Guid)(P00013_A30DFElemGuid[0]));
				A56DFElemVer = P00013_A56DFElemVer[0];
				A43DFElemLen = P00013_A43DFElemLen[0];
				// The n flags record whether length and decimal places came back as SQL NULL.
				n43DFElemLen = P00013_n43DFElemLen[0];
				A21DFElemCntDec = P00013_A21DFElemCntDec[0];
				n21DFElemCntDec = P00013_n21DFElemCntDec[0];
				A48DFElemName = P00013_A48DFElemName[0];
				A37DFElemType = P00013_A37DFElemType[0];
				A30DFElemGuid = (Guid)((Guid)(P00013_A30DFElemGuid[0]));
				A43DFElemLen = P00013_A43DFElemLen[0];
				n43DFElemLen = P00013_n43DFElemLen[0];
				A21DFElemCntDec = P00013_A21DFElemCntDec[0];
				n21DFElemCntDec = P00013_n21DFElemCntDec[0];
				A48DFElemName = P00013_A48DFElemName[0];
				Gxm7wfsdtidynamicformsprovider_elements = new SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement(context);
				Gxm1wfsdtidynamicformsprovider.gxTpr_Elements.Add(Gxm7wfsdtidynamicformsprovider_elements, 0);
				Gxm7wfsdtidynamicformsprovider_elements.gxTpr_Guid = (Guid)(A30DFElemGuid);
				Gxm7wfsdtidynamicformsprovider_elements.gxTpr_Name = A48DFElemName;
				Gxm7wfsdtidynamicformsprovider_elements.gxTpr_Version = A56DFElemVer;
				Gxm7wfsdtidynamicformsprovider_elements.gxTpr_Type = A37DFElemType;
				Gxm7wfsdtidynamicformsprovider_elements.gxTpr_Length = A43DFElemLen;
				Gxm7wfsdtidynamicformsprovider_elements.gxTpr_Decimalplaces = A21DFElemCntDec;
				// The element cursor is closed before the form cursor advances, so only one
				// element cursor is open at a time.
				pr_default.readNext(1);
			}
			pr_default.close(1);
			pr_default.readNext(0);
		}
		pr_default.close(0);
		cleanup();
	}

	/// <summary>
	/// Copies the Aux GUID, name and version into the current form's header; executePrivate loads
	/// those Aux values from the current row just before calling it.
	/// </summary>
	protected void S111( )
	{
		Gxm1wfsdtidynamicformsprovider.gxTpr_Dynamicformheader.gxTpr_Guid = (Guid)(AV6DFFormGuidAux);
		Gxm1wfsdtidynamicformsprovider.gxTpr_Dynamicformheader.gxTpr_Name = AV9DFFormNameAux;
		Gxm1wfsdtidynamicformsprovider.gxTpr_Dynamicformheader.gxTpr_Version = AV8DFFormVerAux;
	}

	/// <summary>
	/// Closes connections only for a standalone instance, so a caller that shares the context keeps
	/// its connections.
	/// </summary>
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
	/// Resets the row fields and allocates a one-element buffer for each cursor column. The
	/// DataStoreProvider receives these arrays in the order getResults fills them, so each inner
	/// array's order must match that method's buffer indexes.
	/// </summary>
	public override void initialize( )
	{
		scmdbuf = "";
		A281DFFormGuid = (Guid)(System.Guid.Empty);
		P00012_A281DFFormGuid = new Guid[] {System.Guid.Empty} ;
		P00012_A114DFFormVer = new int[1] ;
		P00012_A113DFFormId = new int[1] ;
		P00012_A138DFFormName = new string[] {""} ;
		A138DFFormName = "";
		Gxm1wfsdtidynamicformsprovider = new SdtWFSDTIDynamicFormsProvider_DynamicForm(context);
		AV10DFFormGuidAux = (Guid)(System.Guid.Empty);
		AV6DFFormGuidAux = (Guid)(System.Guid.Empty);
		AV11DFFormNameAux = "";
		AV9DFFormNameAux = "";
		P00013_A32DFElemId = new int[1] ;
		P00013_A113DFFormId = new int[1] ;
		P00013_A114DFFormVer = new int[1] ;
		P00013_A37DFElemType = new string[] {""} ;
		P00013_A30DFElemGuid = new Guid[] {System.Guid.Empty} ;
		P00013_A56DFElemVer = new int[1] ;
		P00013_A43DFElemLen = new int[1] ;
		P00013_n43DFElemLen = new bool[] {false} ;
		P00013_A21DFElemCntDec = new int[1] ;
		P00013_n21DFElemCntDec = new bool[] {false} ;
		P00013_A48DFElemName = new string[] {""} ;
		A37DFElemType = "";
		A30DFElemGuid = (Guid)(System.Guid.Empty);
		A48DFElemName = "";
		Gxm7wfsdtidynamicformsprovider_elements = new SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement(context);
		pr_default = new DataStoreProvider(context, new wfdynformgetforms__default(),
			new Object[][] {
				new Object[] {
				P00012_A281DFFormGuid, P00012_A114DFFormVer, P00012_A113DFFormId, P00012_A138DFFormName
				}
				, new Object[] {
				P00013_A32DFElemId, P00013_A113DFFormId, P00013_A114DFFormVer, P00013_A37DFElemType, P00013_A30DFElemGuid, P00013_A56DFElemVer, P00013_A43DFElemLen, P00013_n43DFElemLen, P00013_A21DFElemCntDec, P00013_n21DFElemCntDec,
				P00013_A48DFElemName
				}
			}
		);
		context.Gx_err = 0;
	}

	/// <summary>
	/// Read once and cached in static fields shared by all instances of this class; missing keys
	/// give Default for the data store and an empty schema.
	/// </summary>
	private static string _GXflowDataStore = null;
	private static string _GXflowDBSchema = null;
	private static string _GXFlowDeclareRI = null;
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
	/// A non-empty schema such as wf gives the prefix wf.; an empty schema gives none.
	/// </summary>
	private string GXflowDBSchemaPrefix {
		get {
			if (GXflowDBSchema != string.Empty)
				return GXflowDBSchema + ".";
			return string.Empty;
		}
	}
	private int AV7DFFormVer ;
	private int A114DFFormVer ;
	private int A113DFFormId ;
	private int AV12DFFormVerAux ;
	private int AV8DFFormVerAux ;
	private int A32DFElemId ;
	private int A56DFElemVer ;
	private int A43DFElemLen ;
	private int A21DFElemCntDec ;
	private string scmdbuf ;
	private string A138DFFormName ;
	private string AV11DFFormNameAux ;
	private string AV9DFFormNameAux ;
	private string A37DFElemType ;
	private string A48DFElemName ;
	private bool returnInSub ;
	private bool n43DFElemLen ;
	private bool n21DFElemCntDec ;
	private Guid AV5DFFormGUID ;
	private Guid A281DFFormGuid ;
	private Guid AV10DFFormGuidAux ;
	private Guid AV6DFFormGuidAux ;
	private Guid A30DFElemGuid ;
	private IGxDataStore dsGAM ;
	private IGxDataStore dsDefault ;
	private IDataStoreProvider pr_default ;
	private Guid[] P00012_A281DFFormGuid ;
	private int[] P00012_A114DFFormVer ;
	private int[] P00012_A113DFFormId ;
	private string[] P00012_A138DFFormName ;
	private int[] P00013_A32DFElemId ;
	private int[] P00013_A113DFFormId ;
	private int[] P00013_A114DFFormVer ;
	private string[] P00013_A37DFElemType ;
	private Guid[] P00013_A30DFElemGuid ;
	private int[] P00013_A56DFElemVer ;
	private int[] P00013_A43DFElemLen ;
	private bool[] P00013_n43DFElemLen ;
	private int[] P00013_A21DFElemCntDec ;
	private bool[] P00013_n21DFElemCntDec ;
	private string[] P00013_A48DFElemName ;
	private GXBaseCollection<SdtWFSDTIDynamicFormsProvider_DynamicForm> aP2_Gxm2rootcol ;
	private GXBaseCollection<SdtWFSDTIDynamicFormsProvider_DynamicForm> Gxm2rootcol ;
	private SdtWFSDTIDynamicFormsProvider_DynamicForm Gxm1wfsdtidynamicformsprovider ;
	private SdtWFSDTIDynamicFormsProvider_DynamicForm_DynamicFormElement Gxm7wfsdtidynamicformsprovider_elements ;
}

/// <summary>
/// Defines the provider's two cursors: their statement text, parameter types, how fetched columns
/// map into buffers and how parameters are bound.
/// </summary>
public class wfdynformgetforms__default : DataStoreHelperBase, IDataStoreHelper
{
	private static CursorDef[] def;
	private static string _GXflowDataStore = null;
	private static string _GXflowDBSchema = null;
	private static string _GXFlowDeclareRI = null;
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
	private string GXflowDBSchemaPrefix {
		get {
			if (GXflowDBSchema != string.Empty)
				return GXflowDBSchema + ".";
			return string.Empty;
		}
	}

	/// <summary>
	/// The cursors run against the store named by the GXflowDataStore setting, or Default when it
	/// is unset.
	/// </summary>
	public override String getDataStoreName( )
	{
		return GXflowDataStore;
	}

  protected Object[] conditional_P00012(IGxContext context, Guid AV5DFFormGUID ,
		int AV7DFFormVer ,
		Guid A281DFFormGuid ,
		int A114DFFormVer )
	{
		string sWhereString = "";
		string scmdbuf;
		short[] GXv_int1= new short[2] ;
		Object[] GXv_Object2= new Object[2] ;
		scmdbuf = "SELECT [DFFormGuid], [DFFormVer], [DFFormId], [DFFormName] FROM " + GXflowDBSchemaPrefix + "[DFForm] WITH (NOLOCK)";
		if ( ! (Guid.Empty==AV5DFFormGUID) )
		{
			// The and is added only when an earlier condition is already present.
			if ( StringUtil.StrCmp(sWhereString, "") != 0 )
			{
				sWhereString = sWhereString + " and ([DFFormGuid] = @AV5DFFormGUID)";
			}
			else
			{
				sWhereString = sWhereString + " ([DFFormGuid] = @AV5DFFormGUID)";
			}
		}
		else
		{
			GXv_int1[0] = 1;
		}
		if ( ! (0==AV7DFFormVer) )
		{
			if ( StringUtil.StrCmp(sWhereString, "") != 0 )
			{
				sWhereString = sWhereString + " and ([DFFormVer] = @AV7DFFormVer)";
			}
			else
			{
				sWhereString = sWhereString + " ([DFFormVer] = @AV7DFFormVer)";
			}
		}
		else
		{
			GXv_int1[1] = 1;
		}
		if ( StringUtil.StrCmp(sWhereString, "") != 0 )
		{
			scmdbuf = scmdbuf + " WHERE" + sWhereString;
		}
		// Forms always come back ordered by name, descending.
		scmdbuf = scmdbuf + " ORDER BY [DFFormName] DESC";
		GXv_Object2[0] = scmdbuf;
		GXv_Object2[1] = GXv_int1;
		return GXv_Object2 ;
	}

 /// <summary>
 /// Only cursor 0 builds its SQL at run time; other cursors go to the base class.
 /// </summary>
 public override Object [] getDynamicStatement(int cursor, IGxContext context, Object [] dynConstraints )
 {
	 switch ( cursor )
	 {
   case 0 :
     return conditional_P00012(context, (Guid)dynConstraints[0] , (int)dynConstraints[1] , (Guid)dynConstraints[2] , (int)dynConstraints[3] );
  default :
    return base.getDynamicStatement(cursor, context, dynConstraints);
	 }
 }

 /// <summary>
 /// These indexes are the cursor numbers executePrivate passes to execute, readNext and close: 0
 /// for forms, 1 for elements.
 /// </summary>
 public ICursor[] getCursors( )
 {
	 cursorDefinitions();
	 return new Cursor[] {
		new ForEachCursor(def[0])
		,new ForEachCursor(def[1])
	 };
 }

 /// <summary>
 /// Built once and kept in a static array shared by all instances. P00012's text comes from
 /// getDynamicStatement. P00013 has fixed SQL joining DFElemForm to DFElem on element id and
 /// version, and its schema prefix is fixed when def is first built.
 /// </summary>
 private void cursorDefinitions( )
 {
	 if ( def == null )
	 {
		 Object[] prmP00012;
		 prmP00012 = new Object[] {
		new Object[] {"@AV5DFFormGUID",SqlDbType.UniqueIdentifier,4,0} ,
		new Object[] {"@AV7DFFormVer",SqlDbType.Int,6,0}
		} ;
		 Object[] prmP00013;
		 prmP00013 = new Object[] {
		new Object[] {"@DFFormId",SqlDbType.Int,6,0} ,
		new Object[] {"@DFFormGuid",SqlDbType.UniqueIdentifier,4,0} ,
		new Object[] {"@AV5DFFormGUID",SqlDbType.UniqueIdentifier,4,0} ,
		new Object[] {"@AV7DFFormVer",SqlDbType.Int,6,0}
		} ;
		 def = new CursorDef[] {
		new CursorDef("P00012", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00012,100, GxCacheFrequency.OFF ,true,false )
		,new CursorDef("P00013", "SELECT T1.[DFElemId], T1.[DFFormId], T1.[DFFormVer], T2.[DFElemType], T2.[DFElemGuid], T1.[DFElemVer], T2.[DFElemLen], T2.[DFElemCntDec], T2.[DFElemName] FROM (" + GXflowDBSchemaPrefix + "[DFElemForm] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[DFElem] T2 WITH (NOLOCK) ON T2.[DFElemId] = T1.[DFElemId] AND T2.[DFElemVer] = T1.[DFElemVer]) WHERE (T1.[DFFormId] = @DFFormId) AND (T2.[DFElemType] = 'boolean' or T2.[DFElemType] = 'character' or T2.[DFElemType] = 'numeric' or T2.[DFElemType] = 'date' or T2.[DFElemType] = 'dateTime') AND (@DFFormGuid = @AV5DFFormGUID) AND (T1.[DFFormVer] = @AV7DFFormVer) ORDER BY T2.[DFElemName] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00013,100, GxCacheFrequency.OFF ,false,false )
	 };
	}
}

 /// <summary>
 /// Copies the current row into the buffers allocated in initialize. Column numbers start at 1, and
 /// strings are read with widths 40 and 20. For cursor 1, wasNull is checked right after reading
 /// length and decimal places to set the n flags.
 /// </summary>
 public void getResults( int cursor, IFieldGetter rslt, Object[] buf )
 {
	 switch ( cursor )
	 {
				case 0 :
					((Guid[]) buf[0])[0] = rslt.getGuid(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getString(4, 40);
					break;
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getString(4, 20);
					((Guid[]) buf[4])[0] = rslt.getGuid(5);
					((int[]) buf[5])[0] = rslt.getInt(6);
					((int[]) buf[6])[0] = rslt.getInt(7);
					((bool[]) buf[7])[0] = rslt.wasNull(7);
					((int[]) buf[8])[0] = rslt.getInt(8);
					((bool[]) buf[9])[0] = rslt.wasNull(8);
					((string[]) buf[10])[0] = rslt.getString(9, 40);
					break;
	 }
 }

 /// <summary>
 /// For cursor 0, parms[0] and parms[1] are the omission flags from conditional_P00012 and parms[2]
 /// and parms[3] are the values. Only unflagged values are bound, numbered from 1, so with flags
 /// {1, 0} the version becomes parameter 1. Cursor 1 always binds all four values in order.
 /// </summary>
 public void setParameters( int cursor, IFieldSetter stmt, Object[] parms )
 {
	 switch ( cursor )
	 {
				case 0 :
					short gxdp1;
					gxdp1 = 0;
					if ( ((short)parms[0]) == 0 )
					{
						gxdp1 = (short)(gxdp1+1);
						stmt.SetParameter((int)gxdp1, (Guid)parms[2]);
					}
					if ( ((short)parms[1]) == 0 )
					{
						gxdp1 = (short)(gxdp1+1);
						stmt.SetParameter((int)gxdp1, (int)parms[3]);
					}
					break;
				case 1 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (Guid)parms[1]);
					stmt.SetParameter(3, (Guid)parms[2]);
					stmt.SetParameter(4, (int)parms[3]);
					break;
	 }
 }

}

}
