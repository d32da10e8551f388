/*
 * Sets up a workflow procedure that takes a user code and a process instance id and reports a
 * boolean match, together with the data-store helper that reads that instance's rows from
 * WFPrcIns. Each entry point stores the inputs, resets the match to false and calls initialize to
 * build the cursor buffers and the DataStoreProvider before running executePrivate. The helper's
 * cursor 0 builds its SQL at run time in conditional_P00AU2, binds the instance id in
 * setParameters and copies each fetched row into the single-slot P00AU2 arrays through getResults.
 * The data-store name and the schema prefix come from application configuration and are read once
 * per process.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public partial class pwfusermatchprocessinstance : GXProcedure
	{
		/// <summary>
		/// Standalone construction creates its own context and loads the data stores, so IsMain is
		/// true and cleanup later closes the connections this instance opened.
		/// </summary>
		public pwfusermatchprocessinstance( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Used when another program calls this one: it shares the caller's context, and because
		/// IsMain is false, cleanup leaves the caller's connections open.
		/// </summary>
		public pwfusermatchprocessinstance( IGxContext context )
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
		/// The match is copied to the out parameter only after executePrivate returns, so it stays
		/// false unless that run sets it.
		/// </summary>
		public void execute( string aP0_WFUsrCod ,
							 long aP1_WFInsPrcId ,
							 out bool aP2_match )
		{
			this.AV28WFUsrCod = aP0_WFUsrCod;
			this.AV25WFInsPrcId = aP1_WFInsPrcId;
			this.AV15match = false ;
			initialize();
			executePrivate();
			aP2_match=this.AV15match;
		}

		/// <summary>
		/// Same flow as execute, but the match is returned as the function result.
		/// </summary>
		public bool executeUdp( string aP0_WFUsrCod ,
								long aP1_WFInsPrcId )
		{
			this.AV28WFUsrCod = aP0_WFUsrCod;
			this.AV25WFInsPrcId = aP1_WFInsPrcId;
			this.AV15match = false ;
			initialize();
			executePrivate();
			aP2_match=this.AV15match;
			return AV15match ;
		}

		/// <summary>
		/// Runs a fresh instance on a thread-pool thread, with its context taking the submitting
		/// context's initial configuration, and returns at once. The out value is read from this
		/// instance, not from the queued one, so it does not carry the background result.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrCod ,
								   long aP1_WFInsPrcId ,
								   out bool aP2_match )
		{
			pwfusermatchprocessinstance objpwfusermatchprocessinstance;
			objpwfusermatchprocessinstance = new pwfusermatchprocessinstance();
			objpwfusermatchprocessinstance.AV28WFUsrCod = aP0_WFUsrCod;
			objpwfusermatchprocessinstance.AV25WFInsPrcId = aP1_WFInsPrcId;
			objpwfusermatchprocessinstance.AV15match = false ;
			objpwfusermatchprocessinstance.context.SetSubmitInitialConfig(context);
			objpwfusermatchprocessinstance.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwfusermatchprocessinstance);
			aP2_match=this.AV15match;
		}

		/// <summary>
		/// Thread-pool entry point: any exception is written to the event log and then thrown
		/// again.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pwfusermatchprocessinstance)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		/// <summary>
		/// Connections are closed only by instances that own their context (IsMain), then the
		/// program ends through exitApplication.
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

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Must run before executePrivate. It resets the working values and builds pr_default
		/// around the P00AU2 arrays created here, which the single cursor fills row by row.
		/// </summary>
		public override void initialize( )
		{
			AV31Pgmname = "";
			AV23OUDefinitions = new GxSimpleCollection<String>();
			AV24OUs = new SdtWFDictionary(context);
			scmdbuf = "";
			A442WFRstCod = "";
			P00AU2_A242WFInsPrcId = new long[1] ;
			P00AU2_A442WFRstCod = new string[] {""} ;
			P00AU2_A443WFRstValue = new string[] {""} ;
			A443WFRstValue = "";
			AV14key = "";
			pr_default = new DataStoreProvider(context, new pwfusermatchprocessinstance__default(),
				new Object[][] {
					new Object[] {
					P00AU2_A242WFInsPrcId, P00AU2_A442WFRstCod, P00AU2_A443WFRstValue
					}
				}
			);
			/* GeneXus formulas. */
			AV31Pgmname = "PWFUserMatchProcessInstance";
			/* GeneXus formulas. */
			AV31Pgmname = "PWFUserMatchProcessInstance";
			context.Gx_err = 0;
		}

		/// <summary>
		/// Compared with 9 in conditional_P00AU2 to decide whether the WFRstCod list filter is
		/// added.
		/// </summary>
		private short AV8compatiblity ;
		private short GXt_int1 ;
		private long AV25WFInsPrcId ;
		private long A242WFInsPrcId ;
		private string AV28WFUsrCod ;
		private string AV31Pgmname ;
		private string scmdbuf ;
		private string A442WFRstCod ;
		private string A443WFRstValue ;
		private string AV14key ;
		private bool AV15match ;
		private bool BRKAU2 ;
		private bool AV18preMatch ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00AU2_A242WFInsPrcId ;
		private string[] P00AU2_A442WFRstCod ;
		private string[] P00AU2_A443WFRstValue ;
		private bool aP2_match ;
		/// <summary>
		/// Code list handed to the dynamic query; it becomes the IN list on WFRstCod when the
		/// compatibility value is 9.
		/// </summary>
		private GxSimpleCollection<String> AV23OUDefinitions ;
		private SdtWFDictionary AV24OUs ;

		/// <summary>
		/// Cached in a static field, so the first lookup fixes the value for every instance in the
		/// process; an absent key falls back to "Default".
		/// </summary>
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore==null) {
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore="Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema==null) {
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema="";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI==null) {
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI="";
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Example: a schema setting of wf gives "wf.", so the table is written as wf.[WFPrcIns];
		/// an empty setting adds no prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema!=string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}
	}

	/// <summary>
	/// Supplies the SQL, parameter binding and row mapping that pr_default uses for cursor 0.
	/// </summary>
	public class pwfusermatchprocessinstance__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Built once by cursorDefinitions and shared by every helper instance.
		/// </summary>
		private static CursorDef[] def;

		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Builds the cursor text that selects the rows of one process instance, ordered by
		/// instance, code and value. The returned pair is the SQL string and a one-element short
		/// array left at zero.
		/// </summary>
		protected Object[] conditional_P00AU2( IGxContext context ,
											   string A442WFRstCod ,
											   GxSimpleCollection<String> AV23OUDefinitions ,
											   short AV8compatiblity ,
											   long AV25WFInsPrcId ,
											   long A242WFInsPrcId )
		{
			string sWhereString = "";
			string scmdbuf;
			short[] GXv_int2;
			GXv_int2 = new short [1];
			Object[] GXv_Object3;
			scmdbuf = "SELECT [WFInsPrcId], [WFRstCod], [WFRstValue] FROM " + GXflowDBSchemaPrefix + "[WFPrcIns] WITH (NOLOCK)";
			scmdbuf += " WHERE ([WFInsPrcId] = @AV25WFInsPrcId)";
			// Only at value 9 is the code filter added; otherwise sWhereString stays empty and
			// rows with any WFRstCod are read.
			if ( AV8compatiblity == 9 )
			{
				// ValueList renders the collection's values between the "[WFRstCod] IN (" prefix
				// and the ")" suffix, and the result is ANDed to the instance filter.
				sWhereString = sWhereString + " and (" + new GxDbmsUtils( new GxSqlServer()).ValueList(AV23OUDefinitions, "[WFRstCod] IN (", ")") + ")";
			}
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf += " ORDER BY [WFInsPrcId], [WFRstCod], [WFRstValue]";
			GXv_Object3 = new Object[2] ;
			GXv_Object3[0] = scmdbuf;
			GXv_Object3[1] = GXv_int2;
			return GXv_Object3 ;
		}

		/// <summary>
		/// For cursor 0, dynConstraints is cast by position in the order code, code list,
		/// compatibility, requested id, row id, so a caller must build it in that order. Other
		/// cursors fall back to the base class.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
													  IGxContext context ,
													  Object[] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						return conditional_P00AU2(context, (string)dynConstraints[0] , (GxSimpleCollection<String>)dynConstraints[1] , (short)dynConstraints[2] , (long)dynConstraints[3] , (long)dynConstraints[4] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore==null) {
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore="Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema==null) {
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema="";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI==null) {
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI="";
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema!=string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		/// <summary>
		/// No SQL text is fixed here for P00AU2; the statement comes from getDynamicStatement. The
		/// only declared parameter is the instance id as Decimal(10,0).
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00AU2;
				 prmP00AU2 = new Object[] {
				new Object[] {"@AV25WFInsPrcId",SqlDbType.Decimal,10,0}
				} ;
				def= new CursorDef[] {
					new CursorDef("P00AU2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00AU2, 100,0,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row into slot 0 of each buffer; codes and values are read as strings
		/// of length 40.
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
						return;
			}
		}

		/// <summary>
		/// Binds the instance id as parameter 1 only when the flag in parms[0] is zero. sIdx counts
		/// positions, so a skipped parameter leaves no gap.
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
							stmt.SetParameter(sIdx, (long)parms[1]);
						}
						return;
			}
		}

	}

}
