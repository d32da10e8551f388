/*
 * Adds a role to a task of a workflow process, then refreshes the worklist entry of each work item
 * belonging to that task. execute stores the process id, task code and role code in fields.
 * initialize then wires the result buffers to pr_default. ExecutePrivate runs cursors 0 to 4 in
 * order: check the process/task pair, check the role, check for an existing link, insert the link
 * if none exists, then pass every matching work item to pwfupdateworklistworkitem. Problems are
 * reported through the short error code, which stays 0 on success; a failed insert sets
 * context.Gx_err instead.
 */
namespace GXflow.Programs
{
	using System ;
	using GeneXus.Configuration ;
	using GeneXus.Data ;
	using GeneXus.Data.NTier ;
	public class pwfactivityassignrole : GeneXus.Procedure.GXProcedure
	{
		public pwfactivityassignrole( )
		{
			// Standalone use: builds its own context and loads the data stores, and IsMain true
			// makes cleanup close the connections.
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true ;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested use: shares the caller's context, and IsMain false keeps cleanup from closing
		/// connections the caller still uses.
		/// </summary>
		public pwfactivityassignrole( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Static, so the configuration value is read once per process and shared by every
		/// instance; a missing "GXflowDataStore" key falls back to "Default".
		/// </summary>
		private static string _GXflowDataStore = null ;

		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore ;
			}
		}

		private static string _GXflowDBSchema = null ;

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema ;
			}
		}

		private static string _GXFlowDeclareRI = null ;

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI ;
			}
		}

		/// <summary>
		/// Prefix for table names, e.g. a schema of WF gives "WF.", and an unset schema gives an
		/// empty string.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != String.Empty)
					return GXflowDBSchema + "." ;
				else

					return string.Empty ;
			}
		}

		/// <summary>
		/// initialize must run before ExecutePrivate, because it allocates the buffers the cursors
		/// fill.
		/// </summary>
		public void execute( int aP0_WFPrcId ,
                         short aP1_WFTaskCod ,
                         int aP2_WFRolCod ,
                         out short aP3_WFError )
		{
			this.AV15WFPrcId = aP0_WFPrcId;
			this.AV16WFTaskCod = aP1_WFTaskCod;
			this.AV11WFRolCod = aP2_WFRolCod;
			this.AV10WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP3_WFError=this.AV10WFError;
		}

		/// <summary>
		/// Returns the error code instead of using an out parameter; the out value is parked in the
		/// aP3_WFError field.
		/// </summary>
		public short executeUdp( int aP0_WFPrcId ,
                                 short aP1_WFTaskCod ,
                                 int aP2_WFRolCod )
		{
			execute(aP0_WFPrcId, aP1_WFTaskCod, aP2_WFRolCod, out aP3_WFError);
			return AV10WFError ;
		}

		/// <summary>
		/// Does not call initialize itself; the error copied back is whatever AV10WFError holds
		/// when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( int aP0_WFPrcId ,
                         short aP1_WFTaskCod ,
                         int aP2_WFRolCod ,
                         out short aP3_WFError )
		{
			this.AV15WFPrcId = aP0_WFPrcId;
			this.AV16WFTaskCod = aP1_WFTaskCod;
			this.AV11WFRolCod = aP2_WFRolCod;
			this.AV10WFError = 0 ;
			SubmitImpl();
			aP3_WFError=this.AV10WFError;
		}

		protected override void ExecutePrivate( )
		{
			// Each GXLvl flag records whether a lookup found a row: 0 means none, 1 means found.
			AV17GXLvl11 = 0 ;
			/* Using cursor P003U2 */
			pr_default.execute(0, new Object[] {AV15WFPrcId, AV16WFTaskCod});
			// Reads at most one row, because the break leaves after the first, and status 101 ends
			// the loop when nothing matches.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A241WFTaskCod = P003U2_A241WFTaskCod[0] ;
				A243WFPrcId = P003U2_A243WFPrcId[0] ;
				AV17GXLvl11 = 1;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			if ( AV17GXLvl11 == 0 )
			{
				// No row matched this process/task pair, so the method sets error 110 and skips
				// the role checks.
				AV10WFError = 110;
				cleanup();
			}
			else
			{
				AV18GXLvl20 = 0 ;
				/* Using cursor P003U3 */
				pr_default.execute(1, new Object[] {AV11WFRolCod});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A86WFRolCod = P003U3_A86WFRolCod[0] ;
					AV18GXLvl20 = 1;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(1);
				if ( AV18GXLvl20 == 0 )
				{
					// The role code matched no row, so the method sets error 109.
					AV10WFError = 109;
					cleanup();
				}
				else
				{
					AV19GXLvl28 = 0 ;
					/* Using cursor P003U4 */
					pr_default.execute(2, new Object[] {AV15WFPrcId, AV16WFTaskCod, AV11WFRolCod});
					// Any row here means the role is already linked to this process and task, so
					// the method closes the cursor, sets 503 and returns before the insert;
					// duplicates are refused.
					while ( (pr_default.getStatus(2) != 101) )
					{
						A86WFRolCod = P003U4_A86WFRolCod[0] ;
						A241WFTaskCod = P003U4_A241WFTaskCod[0] ;
						A243WFPrcId = P003U4_A243WFPrcId[0] ;
						AV19GXLvl28 = 1;
						AV10WFError = 503;
						pr_default.close(2);
						cleanup();
						return  ;
					}
					pr_default.close(2);
					/* Start For each line */
					if ( AV19GXLvl28 == 0 )
					{
						/*
							INSERT RECORD ON TABLE WFTask1

						*/
						A243WFPrcId = AV15WFPrcId;
						A241WFTaskCod = AV16WFTaskCod;
						A86WFRolCod = AV11WFRolCod;
						/* Using cursor P003U5 */
						pr_default.execute(3, new Object[] {A243WFPrcId, A241WFTaskCod, A86WFRolCod});
						pr_default.close(3);
						pr_default.SmartCacheProvider.SetUpdated("WFTask1");
						// Insert status 1 becomes Gx_err 1 with the GXM_noupdate message;
						// AV10WFError stays 0 either way.
						if ( (pr_default.getStatus(3) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
					}
					/* End For each line */
					/* Using cursor P003U6 */
					pr_default.execute(4, new Object[] {AV15WFPrcId, AV16WFTaskCod});
					// Unlike the single-row loops, this one advances with readNext over every row
					// for the process/task pair. Each row's work item id is handed to
					// pwfupdateworklistworkitem.
					while ( (pr_default.getStatus(4) != 101) )
					{
						A251WFStsCod = P003U6_A251WFStsCod[0] ;
						A243WFPrcId = P003U6_A243WFPrcId[0] ;
						A241WFTaskCod = P003U6_A241WFTaskCod[0] ;
						A81WFItemId = P003U6_A81WFItemId[0] ;
						new GXflow.Programs.pwfupdateworklistworkitem(context ).execute(  A81WFItemId) ;
						pr_default.readNext(4);
					}
					pr_default.close(4);
					cleanup();
				}
			}
		}

		/// <summary>
		/// Closes this procedure's cursors, closes connections only when it owns the context, then
		/// exits.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			P003U2_A241WFTaskCod = new short[1] ;
			P003U2_A243WFPrcId = new int[1] ;
			P003U3_A86WFRolCod = new int[1] ;
			P003U4_A86WFRolCod = new int[1] ;
			P003U4_A241WFTaskCod = new short[1] ;
			P003U4_A243WFPrcId = new int[1] ;
			Gx_emsg = "" ;
			P003U6_A251WFStsCod = new string[] {""} ;
			P003U6_A243WFPrcId = new int[1] ;
			P003U6_A241WFTaskCod = new short[1] ;
			P003U6_A81WFItemId = new long[1] ;
			A251WFStsCod = "" ;
			// Buffer groups follow cursor numbers 0 to 4. The empty group belongs to the insert,
			// which returns no columns, and each buffer is a one-element array overwritten per
			// row.
			pr_default = new DataStoreProvider(context, new pwfactivityassignrole__default(),
				new Object[][] {
					new Object[] {
					P003U2_A241WFTaskCod, P003U2_A243WFPrcId
					},
					new Object[] {
					P003U3_A86WFRolCod
					},
					new Object[] {
					P003U4_A86WFRolCod, P003U4_A241WFTaskCod, P003U4_A243WFPrcId
					},
					new Object[] {
					}
					,
					new Object[] {
					P003U6_A251WFStsCod, P003U6_A243WFPrcId, P003U6_A241WFTaskCod, P003U6_A81WFItemId
					}
				}
			);
			/* GeneXus formulas. */
		}

		private short AV10WFError ;
		private short AV16WFTaskCod ;
		private short AV17GXLvl11 ;
		private short A241WFTaskCod ;
		private short AV18GXLvl20 ;
		private short AV19GXLvl28 ;
		private int AV15WFPrcId ;
		private int AV11WFRolCod ;
		private int A243WFPrcId ;
		private int A86WFRolCod ;
		private int GX_INS151 ;
		private long A81WFItemId ;
		private string Gx_emsg ;
		private string A251WFStsCod ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P003U2_A241WFTaskCod ;
		private int[] P003U2_A243WFPrcId ;
		private int[] P003U3_A86WFRolCod ;
		private int[] P003U4_A86WFRolCod ;
		private short[] P003U4_A241WFTaskCod ;
		private int[] P003U4_A243WFPrcId ;
		private string[] P003U6_A251WFStsCod ;
		private int[] P003U6_A243WFPrcId ;
		private short[] P003U6_A241WFTaskCod ;
		private long[] P003U6_A81WFItemId ;
		private short aP3_WFError ;
	}

}
