/*
 * Computes the number of work items of one task in one workflow process instance, adjusted for
 * multi-instance groups. executePrivate first counts work item rows matching both the instance id
 * and the task code. It then walks every multi-instance group row of the instance and subtracts
 * the group count minus one for each. Both queries, their parameter binding and their column
 * mapping live in the __default helper, which the provider built in initialize calls by cursor
 * index 0 and 1. The result is returned through the out parameter of execute, or as the return
 * value of executeUdp.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Web;
using System.Web.Security;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
namespace GXflow.Programs {
	public class pwfnumwitems : GXProcedure
	{
		/// <summary>
		/// Standalone entry that owns a new context; IsMain makes cleanup close its connections.
		/// </summary>
		public pwfnumwitems( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default" );
		}

		/// <summary>
		/// Shares the caller's context and leaves its connections open on cleanup.
		/// </summary>
		public pwfnumwitems( IGxContext context )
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
		/// The count is reset, and initialize rebuilds pr_default and the buffers before
		/// executePrivate runs; the result is copied out after executePrivate, which has already
		/// called cleanup.
		/// </summary>
		public void execute( long aP0_WFInsPrcId ,
							 short aP1_WFTaskCod ,
							 out short aP2_numWItems )
		{
			this.AV8WFInsPrcId = aP0_WFInsPrcId;
			this.AV9WFTaskCod = aP1_WFTaskCod;
			this.AV13numWItems = 0 ;
			initialize();
			executePrivate();
			aP2_numWItems=this.AV13numWItems;
		}

		public short executeUdp( long aP0_WFInsPrcId ,
								 short aP1_WFTaskCod )
		{
			execute(aP0_WFInsPrcId, aP1_WFTaskCod, out aP2_numWItems);
			return AV13numWItems ;
		}

		/// <summary>
		/// Queues the computation on a new instance on a thread-pool thread; aP2_numWItems receives
		/// this instance's AV13numWItems, not the queued object's result, and is assigned without
		/// waiting.
		/// </summary>
		public void executeSubmit( long aP0_WFInsPrcId ,
								   short aP1_WFTaskCod ,
								   out short aP2_numWItems )
		{
			pwfnumwitems objpwfnumwitems;
			objpwfnumwitems = new pwfnumwitems();
			objpwfnumwitems.AV8WFInsPrcId = aP0_WFInsPrcId;
			objpwfnumwitems.AV9WFTaskCod = aP1_WFTaskCod;
			objpwfnumwitems.AV13numWItems = 0 ;
			objpwfnumwitems.context.SetSubmitInitialConfig(context);
			objpwfnumwitems.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwfnumwitems);
			aP2_numWItems=this.AV13numWItems;
		}

		/// <summary>
		/// Logs any exception from the background run to the event log and throws it again on that
		/// worker thread.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pwfnumwitems)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			AV13numWItems = 0 ;
			/* Optimized SELECT. */
			/* Using cursor P00F22 */
			pr_default.execute(0, new Object[] {AV8WFInsPrcId, AV9WFTaskCod});
			// COUNT(*) yields exactly one row, so the single slot is read without a status check;
			// the value arrives through getShort as a short.
			cV13numWItems = P00F22_AV13numWItems[0];
			pr_default.close(0);
			AV13numWItems += cV13numWItems;
			/* Optimized SELECT. */
			/* Using cursor P00F23 */
			pr_default.execute(1, new Object[] {AV8WFInsPrcId});
			// Loops until getStatus reports 101 for cursor 1; the current row's columns are
			// already in the P00F23 slots when the body runs.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A357WFMIInsPrcId = P00F23_A357WFMIInsPrcId[0];
				A358WFMIGrpCount = P00F23_A358WFMIGrpCount[0];
				A341WFMIGrpId = P00F23_A341WFMIGrpId[0];
				// Each group collapses its WFMIGrpCount items into one: a count of 7 with groups
				// of 3 and 2 gives 7 - 2 - 1 = 4. This cursor filters by instance only, not by
				// task code, and nothing clamps the short result, so it can reach zero or below.
				AV13numWItems = (short)(AV13numWItems-(A358WFMIGrpCount-1));
				pr_default.readNext(1);
			}
			pr_default.close(1);
			// cleanup runs inside executePrivate, so connections (when IsMain) are closed before
			// execute copies out the result.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Slots are registered per cursor in the order getResults fills buf: one short for cursor
		/// 0, then id, group count and group id for cursor 1.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00F22_AV13numWItems = new short[1] ;
			P00F23_A357WFMIInsPrcId = new long[1] ;
			P00F23_A358WFMIGrpCount = new short[1] ;
			P00F23_A341WFMIGrpId = new short[1] ;
			pr_default = new DataStoreProvider(context, new pwfnumwitems__default(),
				new Object[][] {
					new Object[] {
					P00F22_AV13numWItems
					}
					, new Object[] {
					P00F23_A357WFMIInsPrcId, P00F23_A358WFMIGrpCount, P00F23_A341WFMIGrpId
					}
				}
			);
			context.Gx_err = 0 ;
		}

		private short AV9WFTaskCod ;
		private short AV13numWItems ;
		private short cV13numWItems ;
		private short A358WFMIGrpCount ;
		private short A341WFMIGrpId ;
		private long AV8WFInsPrcId ;
		private long A357WFMIInsPrcId ;
		private string scmdbuf ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00F22_AV13numWItems ;
		private long[] P00F23_A357WFMIInsPrcId ;
		private short[] P00F23_A358WFMIGrpCount ;
		private short[] P00F23_A341WFMIGrpId ;
		private short aP2_numWItems ;
		/// <summary>
		/// Data store name from configuration, cached in a static field on first use and defaulting
		/// to "Default".
		/// </summary>
		private string GXflowDataStore
		{ 
			get
			{
				if (_GXflowDataStore == null) {
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;			
			} 
		}
		private string GXflowDBSchema
		{ 
			get
			{
				if (_GXflowDBSchema == null) {
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;		
			} 
		}
		private string GXFlowDeclareRI
		{ 
			get
			{
				if (_GXFlowDeclareRI == null) {
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
					}
				return _GXFlowDeclareRI;			
			} 
		}
		/// <summary>
		/// Schema setting plus a dot, so "wf" gives "wf."; empty when unset, which leaves table
		/// names unqualified.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;	
				}
		}
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

	/// <summary>
	/// Cursor helper: supplies the data store name, SQL text, parameter binding and column mapping
	/// for the two cursors of pwfnumwitems.
	/// </summary>
	public class pwfnumwitems__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private static CursorDef[] def;

		private string GXflowDataStore
		{ 
			get
			{
				if (_GXflowDataStore == null) {
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;			
			} 
		}
		private string GXflowDBSchema
		{ 
			get
			{
				if (_GXflowDBSchema == null) {
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;		
			} 
		}
		private string GXFlowDeclareRI
		{ 
			get
			{
				if (_GXFlowDeclareRI == null) {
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
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;	
				}
		}
		public override string getDataStoreName()
		{ 
			return GXflowDataStore;
		}

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[]{
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}

		

		private void cursorDefinitions()
		{ 
			// Definitions are static and built on first use, so the schema prefix read at that
			// point stays fixed for the process.
			if ( def == null )
			{
				Object[] prmP00F22;
				 prmP00F22 = new Object[] {
				new ParDef("@AV8WFInsPrcId",GXType.Decimal,10,0) ,
				new ParDef("@AV9WFTaskCod",GXType.Int16,4,0)
				};
				Object[] prmP00F23;
				 prmP00F23 = new Object[] {
				new ParDef("@AV8WFInsPrcId",GXType.Decimal,10,0)
				};
				// P00F22 counts work items for the instance and task; P00F23 lists the instance's
				// multi-instance groups with their counts. Both read with NOLOCK, and the instance
				// id is declared Decimal(10,0) but bound from a long.
				def = new CursorDef[] {
					new CursorDef("P00F22", "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "[WFWrkItems] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV8WFInsPrcId and [WFTaskCod] = @AV9WFTaskCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00F22, 1,0,true,false )
					,new CursorDef("P00F23", "SELECT [WFMIInsPrcId], [WFMIGrpCount], [WFMIGrpId] FROM " + GXflowDBSchemaPrefix + "[WFMIGrp] WITH (NOLOCK) WHERE [WFMIInsPrcId] = @AV8WFInsPrcId ORDER BY [WFMIInsPrcId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00F23, 100,0,false,false )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			// Cursor 0 fills only the count; cursor 1 fills id, group count and group id at buf
			// indexes 0 to 2, matching the SELECT column order.
			switch ( cursor )
			{
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						return;
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						return;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			// Parameter positions follow the placeholders in each SQL string: cursor 0 needs a
			// boxed long and a boxed short in parms, cursor 1 only the long.
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						return;
					case 1 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
			}
		}

	}

}
