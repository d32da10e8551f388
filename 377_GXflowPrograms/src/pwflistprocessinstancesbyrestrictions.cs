/*
 * Collects the ids of process instances that match any of a list of code/value restrictions,
 * optionally only active ones. executePrivate walks the restriction collection and, for each
 * entry, runs a dynamically built query that joins the restriction rows to the process instances.
 * Every matching instance id is appended to the output collection. The nested
 * pwflistprocessinstancesbyrestrictions__default helper builds that SQL at run time, adding a
 * status filter only when activeOnly is 1. It also binds the code and value parameters and copies
 * each row into the buffers prepared by initialize. The results are the union of the
 * per-restriction matches, with no de-duplication.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using NpgsqlTypes;

namespace GXflow.Programs
{
	using System.Threading;
	/// <summary>
	/// Summary description: pwflistprocessinstancesbyrestrictions
	/// </summary>
	public class pwflistprocessinstancesbyrestrictions : GXProcedure
	{
		#region Properties

		/// <summary>
		/// Read from configuration once and kept in a static field shared by all instances; a
		/// missing key falls back to "Default".
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		/// <summary>
		/// Empty when "GXflowDBSchema" is not configured, which leaves table names unqualified.
		/// </summary>
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// For example, schema "wf" gives "wf.", producing names like "wf.WFPrcIns"; an empty
		/// schema adds nothing.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				return GXflowDBSchema != string.Empty ? GXflowDBSchema + "." :
					string.Empty;
			}
		}
		/// <summary>
		/// Null means the key is still unread; once filled, the value stays for the life of the
		/// process.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;

		#endregion Properties
			
		#region Constructors & Implicit Constructors

		/// <summary>
		/// Stand-alone entry: owns a new context, so cleanup later closes its connections.
		/// </summary>
		public pwflistprocessinstancesbyrestrictions()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested call on the caller's context; IsMain = false keeps cleanup from closing the
		/// caller's connections.
		/// </summary>
		public pwflistprocessinstancesbyrestrictions(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		#endregion Constructors & Implicit Constructors
		
		#region Execute

		public void release()
		{
		}

		/// <summary>
		/// The output collection is created fresh before the run, so an empty or unmatched
		/// restriction list returns an empty collection rather than null.
		/// </summary>
		public void execute( GeneXus.Utils.IGxCollection aP0_restrictions ,
			             short aP1_activeOnly ,
			             out GeneXus.Utils.IGxCollection aP2_processInstances )
		{
			this.AV14restrictions = aP0_restrictions;
			this.AV18activeOnly = aP1_activeOnly;
			this.AV12processInstances = new GxSimpleCollection() ;
			initialize();
			executePrivate();
			aP2_processInstances=this.AV12processInstances;
		}

		/// <summary>
		/// Same run as execute, but the collection is returned as the value.
		/// </summary>
		public GeneXus.Utils.IGxCollection executeUdp( GeneXus.Utils.IGxCollection aP0_restrictions ,
			             short aP1_activeOnly )
		{
			this.AV14restrictions = aP0_restrictions;
			this.AV18activeOnly = aP1_activeOnly;
			this.AV12processInstances = new GxSimpleCollection() ;
			initialize();
			executePrivate();
			aP2_processInstances=this.AV12processInstances;
			return AV12processInstances ;
		}

		/// <summary>
		/// Queues the run of a separately initialized instance on the thread pool and returns at
		/// once; the out value is this instance's collection, not the one the queued run fills.
		/// </summary>
		public void executeSubmit( GeneXus.Utils.IGxCollection aP0_restrictions ,
			                       short aP1_activeOnly ,
			                       out GeneXus.Utils.IGxCollection aP2_processInstances )
		{
			pwflistprocessinstancesbyrestrictions objpwflistprocessinstancesbyrestrictions;
			objpwflistprocessinstancesbyrestrictions = new pwflistprocessinstancesbyrestrictions();
			objpwflistprocessinstancesbyrestrictions.AV14restrictions = aP0_restrictions;
			objpwflistprocessinstancesbyrestrictions.AV18activeOnly = aP1_activeOnly;
			objpwflistprocessinstancesbyrestrictions.AV12processInstances = new GxSimpleCollection() ;
			objpwflistprocessinstancesbyrestrictions.context.SetSubmitInitialConfig(context);
			objpwflistprocessinstancesbyrestrictions.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(object)(objpwflistprocessinstancesbyrestrictions));
			aP2_processInstances=this.AV12processInstances;
		}

		/// <summary>
		/// Background callback: an exception is logged to the event log and then rethrown on the
		/// worker thread.
		/// </summary>
		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pwflistprocessinstancesbyrestrictions)stateInfo).executePrivate();
			}
			catch( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr",e);
				throw e;
			}
		}

		void executePrivate()
		{
			// Restrictions are processed only when the collection has at least one item; otherwise
			// the output stays empty.
			if ( ( new GxObjectCollection() != AV14restrictions ) && ( AV14restrictions.Count > 0 ) )
			{
				AV21GXV1 = 1;
				// Collection items are addressed from 1 to Count inclusive, so a list of three
				// restrictions runs the query three times.
				while ( AV21GXV1 <= AV14restrictions.Count )
				{
					AV13restriction = ((SdtWFSDTRestrictions_WFSDTRestriction)AV14restrictions.Item(AV21GXV1));
					AV15WFRstCod = AV13restriction.gxTpr_Code;
					AV16WFRstValue = AV13restriction.gxTpr_Value;
					// Passes the filter inputs to the helper, which uses them to build this
					// cursor's SQL; activeOnly decides whether the status condition is included.
					pr_default.dynParam(0, new Object[]{ new Object[]{
															AV18activeOnly ,
															A261WFInsPrcOSta ,
															A442WFRstCod ,
															AV15WFRstCod ,
															A443WFRstValue ,
															AV16WFRstValue } ,
															new int[]{
															TypeConstants.SHORT, TypeConstants.SHORT, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING
															}
					});
					/* Using cursor P004E2 */
					pr_default.execute(0, new Object[] {AV15WFRstCod, AV16WFRstValue});
					// Reads every row of the current restriction's result set, unlike a first-row
					// lookup; readNext advances the cursor until its status reaches 101.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A442WFRstCod = P004E2_A442WFRstCod[0];
						A443WFRstValue = P004E2_A443WFRstValue[0];
						A261WFInsPrcOSta = P004E2_A261WFInsPrcOSta[0];
						A242WFInsPrcId = P004E2_A242WFInsPrcId[0];
						A261WFInsPrcOSta = P004E2_A261WFInsPrcOSta[0];
						// No de-duplication is done, so an instance that matches two restrictions,
						// or two rows of one restriction, appears twice.
						AV12processInstances.Add(A242WFInsPrcId, 0);
						pr_default.readNext(0);
					}
					// The cursor is closed before the next restriction reuses cursor 0 with new
					// parameters.
					pr_default.close(0);
					AV21GXV1 = (int)(AV21GXV1+1);
				}
			}
			// Always reached, including when no restrictions were given.
			cleanup();
		}

		#endregion

		public override void cleanup()
		{
			// Connections are closed only by the instance that created its own context.
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize()
		{
			// Prepares a placeholder restriction object and empty one-element fetch buffers before
			// the provider is created.
			AV13restriction = new SdtWFSDTRestrictions_WFSDTRestriction(context);
			AV15WFRstCod = "";
			AV16WFRstValue = "";
			scmdbuf = "";
			A442WFRstCod = "";
			A443WFRstValue = "";
			P004E2_A442WFRstCod = new string[] {""} ;
			P004E2_A443WFRstValue = new string[] {""} ;
			P004E2_A261WFInsPrcOSta = new short[1] ;
			P004E2_A242WFInsPrcId = new long[1] ;
			// The buffer order here must match the buf indices in getResults: code, value, status,
			// instance id.
			pr_default = new DataStoreProvider( context, new pwflistprocessinstancesbyrestrictions__default(),
				new Object[][] {
					new Object[] {
					P004E2_A442WFRstCod, P004E2_A443WFRstValue, P004E2_A261WFInsPrcOSta, P004E2_A242WFInsPrcId
					}
				}
			);
			// Resets the context's error code for this run.
			context.Gx_err = (short)(0);
		}

		private short AV18activeOnly ;
		private short A261WFInsPrcOSta ;
		private int AV21GXV1 ;
		private long A242WFInsPrcId ;
		private string AV15WFRstCod ;
		private string AV16WFRstValue ;
		private string scmdbuf ;
		private string A442WFRstCod ;
		private string A443WFRstValue ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P004E2_A442WFRstCod ;
		private string[] P004E2_A443WFRstValue ;
		private short[] P004E2_A261WFInsPrcOSta ;
		private long[] P004E2_A242WFInsPrcId ;
		private GeneXus.Utils.IGxCollection aP2_processInstances ;
		[ObjectCollection(ItemType=typeof( double ))]
		private GeneXus.Utils.IGxCollection AV12processInstances ;
		[ObjectCollection(ItemType=typeof( SdtWFSDTRestrictions_WFSDTRestriction ))]
		private GeneXus.Utils.IGxCollection AV14restrictions ;
		private SdtWFSDTRestrictions_WFSDTRestriction AV13restriction ;
	}

	/// <summary>
	/// Builds the dynamic restriction query for the procedure, binds its parameters and maps its
	/// rows back into the buffers.
	/// </summary>
	public class pwflistprocessinstancesbyrestrictions__default : 
		   DataStoreHelperBase, IDataStoreHelper
	{
		#region Properties

		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				return GXflowDBSchema != string.Empty ? GXflowDBSchema + "." :
					string.Empty;
			}
		}
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;

		#endregion Properties


		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Builds the SQL for one restriction: a join of WFPrcIns to WFInstPrc, filtered by code
		/// and value, plus the status filter when requested.
		/// </summary>
		protected Object[] conditional_P004E2(IGxContext context, short AV18activeOnly ,
		                                      short A261WFInsPrcOSta ,
		                                      string A442WFRstCod ,
		                                      string AV15WFRstCod ,
		                                      string A443WFRstValue ,
		                                      string AV16WFRstValue )
		{
			string sWhereString = "";
			string scmdbuf = "";
			short[] GXv_int1 = new short[2];
			Object[] GXv_Object2 = new Object[2];
			string[] GXv_Object3 = new string[5] ;
			GXv_Object3[0] = "SELECT T1.WFRstCod, T1.WFRstValue, T2.WFInsPrcOSta, T1.WFInsPrcId FROM (";
			GXv_Object3[1] = GXflowDBSchemaPrefix;
			GXv_Object3[2] = "WFPrcIns T1 INNER JOIN ";
			GXv_Object3[3] = GXflowDBSchemaPrefix;
			GXv_Object3[4] = "WFInstPrc T2 ON T2.WFInsPrcId = T1.WFInsPrcId)";
			scmdbuf = string.Concat(GXv_Object3);
			scmdbuf += " WHERE (T1.WFRstCod = ( :AV15WFRstCod))";
			scmdbuf += " and (T1.WFRstValue = ( :AV16WFRstValue))";
			// Only the value 1 adds the active filter; for example, activeOnly = 0 or 2 returns
			// instances in any status.
			if ( AV18activeOnly == 1 )
			{
				sWhereString = sWhereString + " and (T2.WFInsPrcOSta = 1)";
			}
			scmdbuf += sWhereString;
			// The statement text is returned together with a two-slot short array that stays all
			// zeros.
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// Dispatches cursor 0 to the dynamic builder, casting the constraint array in the order in
		/// which executePrivate passes it to dynParam; other cursor numbers fall back to the base
		/// class.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
		                                               IGxContext context ,
		                                               Object [] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					return conditional_P004E2(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] );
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

		/// <summary>
		/// Built once per process and shared by all helper instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP004E2;
				prmP004E2 = new Object[] {
				new Object[] {"AV15WFRstCod",(NpgsqlDbType)18,40,0} ,
				new Object[] {"AV16WFRstValue",(NpgsqlDbType)18,40,0}
				};
				// The "scmdbuf" literal is not the query; cursor 0's SQL comes from
				// conditional_P004E2 through getDynamicStatement.
				def= new CursorDef[] {
					new CursorDef("P004E2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004E2, 100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Restriction code and value are read at up to 40 characters each, then the
				// instance status as a short and the instance id as a long.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					return;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			short sIdx;
			switch ( cursor )
			{
				// A zero flag in parms[0] or parms[1] binds the matching string from parms[2] or
				// parms[3] at the next position; because conditional_P004E2 leaves its flags at
				// zero, code and value are bound as parameters 1 and 2.
				case 0 :
					sIdx = 0;
					if ( (short)parms[0] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[2]);
					}
					if ( (short)parms[1] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (string)parms[3]);
					}
					return;
			}
		}
	}

}
