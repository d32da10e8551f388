/*
 * Decides whether a work item counts as completed by checking for other items of the same process
 * instance and task. It logs a debug entry and starts from completed = true. Cursor 0 then reads
 * the item's process instance id, task code and WFItemMIGrpId. Cursor 1 looks for one other item
 * with those process and task values, a status other than 3 and a different WFItemMIGrpId. Finding
 * one sets completed to false. The result is logged and returned through the out parameter, or as
 * executeUdp's return value.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Encryption;
namespace GXflow.Programs
{
	public class pwfmicompleted : GXProcedure
	{
		/// <summary>
		/// Cached in a static field on first read and defaulted to "Default" when the setting is
		/// absent.
		/// </summary>
		static string _GXflowDataStore;

		String GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		static string _GXflowDBSchema;

		String GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		static string _GXFlowDeclareRI;

		String GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// For a schema of "wf" this yields "wf."; with no schema, tables are referenced by bare
		/// name.
		/// </summary>
		String GXflowDBSchemaPrefix
		{
			get { 
				if ( GXflowDBSchema != String.Empty )
					return GXflowDBSchema + ".";
				else 
					return String.Empty;
			}
		}

		public pwfmicompleted( )
		{
			 context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			// The data store handles are resolved here; the cursors run through pr_default, which
			// is created in initialize.
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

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

		public void execute( long aP0_WFItemId ,
							 out bool aP1_completed )
		{
			this.AV12WFItemId = aP0_WFItemId;
			// Only a placeholder, because executePrivate sets completed to true before querying.
			this.AV13completed = false ;
			initialize();
			executePrivate();
			aP1_completed=this.AV13completed;
		}

		public bool executeUdp( long aP0_WFItemId )
		{
			this.AV12WFItemId = aP0_WFItemId;
			this.AV13completed = false ;
			initialize();
			executePrivate();
			// Same flow as execute, with the completed flag returned as the method result.
			aP1_completed=this.AV13completed;
			return AV13completed ;
		}

		public void executeSubmit( long aP0_WFItemId ,
								   out bool aP1_completed )
		{
			pwfmicompleted objpwfmicompleted;
			objpwfmicompleted = new pwfmicompleted();
			objpwfmicompleted.AV12WFItemId = aP0_WFItemId;
			objpwfmicompleted.AV13completed = false ;
			objpwfmicompleted.context.SetSubmitInitialConfig(context);
			objpwfmicompleted.initialize();
			// The queued instance has its own context configured from this one and runs without
			// being awaited.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfmicompleted);
			aP1_completed=this.AV13completed;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfmicompleted)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The message uses AV18Pgmname, which initialize sets. Running initialize first is
			// what makes it read "Begin PWFMICompleted".
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "Begin " + AV18Pgmname, "GXFLOW.STATE_MACHINE") ;
			// Defaults to completed, so finding no other qualifying item leaves the result true.
			AV13completed = true;
			/* Using cursor P00DB2 */
			pr_default.execute(0, new Object[] {AV12WFItemId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A81WFItemId = P00DB2_A81WFItemId[0];
				A242WFInsPrcId = P00DB2_A242WFInsPrcId[0];
				A241WFTaskCod = P00DB2_A241WFTaskCod[0];
				A356WFItemMIGrpId = P00DB2_A356WFItemMIGrpId[0];
				// The NULL flag for the group column is stored, but AV14WFItemMIGrpId copies the
				// value regardless of it.
				n356WFItemMIGrpId = P00DB2_n356WFItemMIGrpId[0];
				// If no item matched, these three fields are not assigned and keep their previous
				// values (0 on a fresh instance), and cursor 1 runs with those.
				AV11WFInsPrcId = A242WFInsPrcId;
				AV15WFTaskCod = A241WFTaskCod;
				AV14WFItemMIGrpId = A356WFItemMIGrpId;
				break;
			}
			pr_default.close(0);
			/* Using cursor P00DB3 */
			pr_default.execute(1, new Object[] {AV11WFInsPrcId, AV15WFTaskCod, AV12WFItemId, AV14WFItemMIGrpId});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A81WFItemId = P00DB3_A81WFItemId[0];
				A258WFItemStsAct = P00DB3_A258WFItemStsAct[0];
				A356WFItemMIGrpId = P00DB3_A356WFItemMIGrpId[0];
				n356WFItemMIGrpId = P00DB3_n356WFItemMIGrpId[0];
				A241WFTaskCod = P00DB3_A241WFTaskCod[0];
				A242WFInsPrcId = P00DB3_A242WFInsPrcId[0];
				// One row is enough to mark the item not completed. The SQL's TOP 1 limits the
				// fetch to a single row.
				AV13completed = false;
				break;
			}
			pr_default.close(1);
			// BoolToStr turns the flag into text for the debug message under the same topic as the
			// opening entry.
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "Completed: " + StringUtil.BoolToStr( AV13completed), "GXFLOW.STATE_MACHINE") ;
			cleanup();
		}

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
					, new Object[] {
					P00DB3_A81WFItemId, P00DB3_A258WFItemStsAct, P00DB3_A356WFItemMIGrpId, P00DB3_n356WFItemMIGrpId, P00DB3_A241WFTaskCod, P00DB3_A242WFInsPrcId
					}
				}
			);
			/* GeneXus formulas. */
			AV18Pgmname = "PWFMICompleted";
			// Sets the program name shown in both debug messages.
			AV18Pgmname = "PWFMICompleted";
			context.Gx_err = 0;
		}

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
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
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

	public class pwfmicompleted__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Same lazily cached settings as the procedure, needed here to name the data store and
		/// build the SQL.
		/// </summary>
		static string _GXflowDataStore;

		String GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		static string _GXflowDBSchema;

		String GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		static string _GXFlowDeclareRI;

		String GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		String GXflowDBSchemaPrefix
		{
			get { 
				if ( GXflowDBSchema != String.Empty )
					return GXflowDBSchema + ".";
				else 
					return String.Empty;
			}
		}

		/// <summary>
		/// Points the provider at the configured GXflow data store, matching dsDefault in the
		/// procedure.
		/// </summary>
		public override String getDataStoreName()
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Built once on first use and shared by later instances, so the schema prefix is fixed
		/// into the SQL at that point.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				Object[] prmP00DB2;
				 prmP00DB2 = new Object[] {
				new Object[] {"@AV12WFItemId",SqlDbType.BigInt,10,0}
				};
				Object[] prmP00DB3;
				 // Parameter metadata in positional order: process instance, task code, item id
				 // and group, matching the SQL placeholders.
				 prmP00DB3 = new Object[] {
				new Object[] {"@AV11WFInsPrcId",SqlDbType.BigInt,10,0} ,
				new Object[] {"@AV15WFTaskCod",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@AV12WFItemId",SqlDbType.BigInt,10,0} ,
				new Object[] {"@AV14WFItemMIGrpId",SqlDbType.BigInt,10,0}
				};
				// Example: for item 50 in process 7, task 2, group 4, P00DB3 searches process 7,
				// task 2, status not 3, id not 50 and group not 4. A row whose group is NULL makes
				// Not(NULL = 4) unknown in SQL, so that row is excluded. NOLOCK reads without
				// shared locks.
				def= new CursorDef[] {
					new CursorDef("P00DB2", "SELECT [WFItemId], [WFInsPrcId], [WFTaskCod], [WFItemMIGrpId] FROM " + GXflowDBSchemaPrefix + "[WFItem] WITH (NOLOCK) WHERE [WFItemId] = @AV12WFItemId ORDER BY [WFItemId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DB2,100,0,false,false )
					,new CursorDef("P00DB3", "SELECT TOP 1 [WFItemId], [WFItemStsAct], [WFItemMIGrpId], [WFTaskCod], [WFInsPrcId] FROM " + GXflowDBSchemaPrefix + "[WFItem] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV11WFInsPrcId and [WFTaskCod] = @AV15WFTaskCod and [WFItemStsAct] <> 3 and [WFItemId] <> @AV12WFItemId and (Not ( [WFItemMIGrpId] = @AV14WFItemMIGrpId)) ORDER BY [WFInsPrcId], [WFTaskCod], [WFItemStsAct] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DB3,1,0,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Fills the buffers by column position. wasNull(4) records whether WFItemMIGrpId
				// was NULL in this row.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					return;
				// The buffer order follows P00DB3's SELECT list: item id, status, group with its
				// NULL flag, task code and process instance.
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((short[]) buf[4])[0] = rslt.getShort(4);
					((long[]) buf[5])[0] = rslt.getLong(5);
					return;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// Binds the work item id as the single parameter of P00DB2.
					stmt.SetParameter(1, (long)parms[0]);
					return;
				case 1 :
					// Casts follow the metadata: BigInt parameters as long and the SmallInt task
					// code as short.
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (long)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					return;
			}
		}

	}

}
