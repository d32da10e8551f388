/*
 * Tells whether a work item counts as completed for its group: it starts from true and becomes
 * false if a second lookup finds any row. The first cursor reads the given item's instance process
 * id, task code and group id. The second cursor is run with those values plus the item id, and
 * only whether it returns a row matters. Both steps share the A-prefixed row fields, so values are
 * copied into AV fields between them. The outcome is written to the debug log under
 * "GXFLOW.STATE_MACHINE".
 */
using System;
using System.Xml.Serialization;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Properties;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Core.genexus.common;
using GeneXus.Metadata;
using GeneXus.Mail;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Drawing.Printing;
namespace GXflow.Programs {
	public class pwfmicompleted : GXProcedure
	{
		/// <summary>
		/// Creates its own context and sets IsMain, so cleanup closes that context's connections.
		/// </summary>
		public pwfmicompleted( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Uses the caller's context and leaves its connections open at cleanup.
		/// </summary>
		public pwfmicompleted( IGxContext context )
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
		/// initialize must run before executePrivate because it builds the provider and the cursor
		/// buffers.
		/// </summary>
		public void execute( long aP0_WFItemId ,
							out bool aP1_completed )
		{
			this.AV12WFItemId = aP0_WFItemId;
			this.AV13completed = false;
			initialize();
			executePrivate();
			aP1_completed=this.AV13completed;
		}

		/// <summary>
		/// Returns the same result through AV13completed.
		/// </summary>
		public bool executeUdp( long aP0_WFItemId )
		{
			execute(aP0_WFItemId, out aP1_completed);
			return AV13completed ;
		}

		/// <summary>
		/// Runs the work on a pool thread with a separate, initialized instance that uses its own
		/// context.
		/// </summary>
		public void executeSubmit( long aP0_WFItemId ,
								  out bool aP1_completed )
		{
			pwfmicompleted objpwfmicompleted;
			objpwfmicompleted = new pwfmicompleted();
			objpwfmicompleted.AV12WFItemId = aP0_WFItemId;
			objpwfmicompleted.AV13completed = false;
			objpwfmicompleted.context.SetSubmitInitialConfig(context);
			objpwfmicompleted.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpwfmicompleted);
			aP1_completed=this.AV13completed;
		}

		/// <summary>
		/// Logs any exception from the pool thread to the event log and rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pwfmicompleted)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("SaltoStable", e);
				throw e;
			}
		}

		void executePrivate()
		{
			// AV18Pgmname is set in initialize, so the message reads "Begin PWFMICompleted".
			new SdtLog(context).debug( "Begin "+AV18Pgmname, "GXFLOW.STATE_MACHINE");
			AV13completed = true;
			/* Using cursor P00DB2 */
			pr_default.execute(0, new Object[] {AV12WFItemId});
			// The loop breaks after the first row, so only the first match for the item id is
			// used. With no match, the AV lookup values keep their current values, which are 0 on
			// a fresh instance.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A81WFItemId = P00DB2_A81WFItemId[0];
				A242WFInsPrcId = P00DB2_A242WFInsPrcId[0];
				A241WFTaskCod = P00DB2_A241WFTaskCod[0];
				A356WFItemMIGrpId = P00DB2_A356WFItemMIGrpId[0];
				n356WFItemMIGrpId = P00DB2_n356WFItemMIGrpId[0];
				// Copies to the AV fields because the second cursor's reads overwrite the A
				// fields.
				AV11WFInsPrcId = A242WFInsPrcId;
				AV15WFTaskCod = A241WFTaskCod;
				AV14WFItemMIGrpId = A356WFItemMIGrpId;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			/* Using cursor P00DB3 */
			pr_default.execute(1, new Object[] {AV11WFInsPrcId, AV15WFTaskCod, AV12WFItemId, AV14WFItemMIGrpId});
			// Works as an existence test: the first returned row sets completed to false and
			// breaks, and no row leaves it true.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A81WFItemId = P00DB3_A81WFItemId[0];
				A258WFItemStsAct = P00DB3_A258WFItemStsAct[0];
				A356WFItemMIGrpId = P00DB3_A356WFItemMIGrpId[0];
				n356WFItemMIGrpId = P00DB3_n356WFItemMIGrpId[0];
				A241WFTaskCod = P00DB3_A241WFTaskCod[0];
				A242WFInsPrcId = P00DB3_A242WFInsPrcId[0];
				AV13completed = false;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(1);
			// Logs the result as text from StringUtil.BoolToStr.
			new SdtLog(context).debug( "Completed: "+StringUtil.BoolToStr( AV13completed), "GXFLOW.STATE_MACHINE");
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context.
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
		/// Allocates one-element buffers in two groups, in the order of cursors 0 and 1. The order
		/// inside each group must match the column order the helper's getResults writes. The
		/// null-flag arrays start as false.
		/// </summary>
		public override void initialize( )
		{
			AV18Pgmname = "";
			scmdbuf = "";
			P00DB2_A81WFItemId = new long[1] ;
			P00DB2_A242WFInsPrcId = new long[1] ;
			P00DB2_A241WFTaskCod = new short[1] ;
			P00DB2_A356WFItemMIGrpId = new long[1] ;
			P00DB2_n356WFItemMIGrpId = new bool[] {false} ;
			P00DB3_A81WFItemId = new long[1] ;
			P00DB3_A258WFItemStsAct = new short[1] ;
			P00DB3_A356WFItemMIGrpId = new long[1] ;
			P00DB3_n356WFItemMIGrpId = new bool[] {false} ;
			P00DB3_A241WFTaskCod = new short[1] ;
			P00DB3_A242WFInsPrcId = new long[1] ;
			pr_default = new DataStoreProvider(context, new pwfmicompleted__default(),
				new Object[][] {
					new Object[] {
					P00DB2_A81WFItemId, P00DB2_A242WFInsPrcId, P00DB2_A241WFTaskCod, P00DB2_A356WFItemMIGrpId, P00DB2_n356WFItemMIGrpId
					}
					,new Object[] {
					P00DB3_A81WFItemId, P00DB3_A258WFItemStsAct, P00DB3_A356WFItemMIGrpId, P00DB3_n356WFItemMIGrpId, P00DB3_A241WFTaskCod, P00DB3_A242WFInsPrcId
					}
				}
			);
			AV18Pgmname = "PWFMICompleted";
			/* GeneXus formulas. */
			AV18Pgmname = "PWFMICompleted";
			context.Gx_err = 0;
		}

		/// <summary>
		/// Static cache of the data store name, read from config once with "Default" as the
		/// fallback.
		/// </summary>
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Adds a dot after a non-empty schema, for example "WF" becomes "WF."; an empty schema
		/// gives no prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != String.Empty )
					return GXflowDBSchema + ".";
				return String.Empty;
			}
		}

		/// <summary>
		/// Fields starting with A take the current row's columns from the buffers, and AV fields
		/// hold the inputs, outputs and the values passed between the two queries.
		/// </summary>
		private short A241WFTaskCod ;
		private short AV15WFTaskCod ;
		private short A258WFItemStsAct ;
		private long AV12WFItemId ;
		private long A81WFItemId ;
		private long A242WFInsPrcId ;
		private long A356WFItemMIGrpId ;
		private long AV11WFInsPrcId ;
		private long AV14WFItemMIGrpId ;
		private string AV18Pgmname ;
		private string scmdbuf ;
		private bool AV13completed ;
		private bool n356WFItemMIGrpId ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00DB2_A81WFItemId ;
		private long[] P00DB2_A242WFInsPrcId ;
		private short[] P00DB2_A241WFTaskCod ;
		private long[] P00DB2_A356WFItemMIGrpId ;
		private bool[] P00DB2_n356WFItemMIGrpId ;
		private long[] P00DB3_A81WFItemId ;
		private short[] P00DB3_A258WFItemStsAct ;
		private long[] P00DB3_A356WFItemMIGrpId ;
		private bool[] P00DB3_n356WFItemMIGrpId ;
		private short[] P00DB3_A241WFTaskCod ;
		private long[] P00DB3_A242WFInsPrcId ;
		private bool aP1_completed ;
	}

}
