/*
 * Returns a workflow work item by creating a new work item for the task that came before it.
 * executePrivate reads the item (cursor 0) to get its process, previous task, process instance,
 * task code and previous item. It then reads that previous item (cursor 1) to learn the assigned
 * user and the previous item's own predecessor and return values. pwfnewwrkitem creates the new
 * item, and cursor 2 runs with those carried-over values and the new id. Group data is then copied
 * to the new item, and so is assignment data when no single user was found. Errors come back
 * through WFError; a missing item ends the run with WFError still 0.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GXflow.Programs
{
	public class pwfreturnworkitem : GXProcedure
	{
		/// <summary>
		/// Data store name, read from configuration once into a static field shared by all
		/// instances; it is "Default" when the key is absent.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null ) {
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore ;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null ) {
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema ;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null ) {
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI ;
			}
		}

		/// <summary>
		/// Schema with a trailing dot, e.g. "wf" gives "wf."; it is empty when no schema is set.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{ 
			get { 
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + ".";
				return string.Empty;
			}
		}


		/// <summary>
		/// Standalone entry: creates its own context and opens handles to the "GAM" store and the
		/// configured workflow store. dsDefault is used later to flag cache changes.
		/// </summary>
		public pwfreturnworkitem( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested call: reuses the caller's context, so cleanup does not close its connections.
		/// </summary>
		public pwfreturnworkitem( IGxContext context )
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
				     out short aP1_WFError )
		{
			this.AV16WFItemId = aP0_WFItemId;
			this.AV14WFError = 0 ;
			initialize();
			executePrivate();
			aP1_WFError=this.AV14WFError;
		}

		/// <summary>
		/// Same as execute, but the error code is returned instead of passed through an out
		/// parameter.
		/// </summary>
		public short executeUdp( long aP0_WFItemId )
		{
			this.AV16WFItemId = aP0_WFItemId;
			this.AV14WFError = 0 ;
			initialize();
			executePrivate();
			aP1_WFError=this.AV14WFError;
			return AV14WFError ;
		}

		/// <summary>
		/// Queues the work on a new instance on the thread pool, copying the submit settings from
		/// this context, and returns without waiting.
		/// </summary>
		public void executeSubmit( long aP0_WFItemId ,
					   out short aP1_WFError )
		{
			pwfreturnworkitem objpwfreturnworkitem;
			objpwfreturnworkitem = new pwfreturnworkitem();
			objpwfreturnworkitem.AV16WFItemId = aP0_WFItemId;
			objpwfreturnworkitem.AV14WFError = 0 ;
			objpwfreturnworkitem.context.SetSubmitInitialConfig(context);
			objpwfreturnworkitem.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwfreturnworkitem);
			aP1_WFError=this.AV14WFError;
		}

		/// <summary>
		/// Writes any exception from the queued run to the event log and rethrows it.
		/// </summary>
		private void executePrivateCatch(Object stateInfo)
		{
			try {
				((pwfreturnworkitem)stateInfo).executePrivate();
			} catch ( Exception e )  {
				GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e );
				throw;
			}
		}

		private void executePrivate( )
		{
			/* GeneXus formulas. */
			new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.RTrim( AV22Pgmname)+"(WFItemId: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV16WFItemId), 10, 0))+")", "GXFLOW.WORKLIST_MANAGER");
			// AV23GXLvl3 records whether cursor 0 found the item; it stays 0 when no row matches.
			AV23GXLvl3 = 0;
			/* Using cursor P00DG2 */
			pr_default.execute(0, new Object[] {AV16WFItemId});
			// The loop body breaks after its first pass, so only the first row is used; its
			// columns arrive in the one-element P00DG2 buffers.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A81WFItemId = P00DG2_A81WFItemId[0];
				A243WFPrcId = P00DG2_A243WFPrcId[0];
				A348WFItemPrvTask = P00DG2_A348WFItemPrvTask[0];
				n348WFItemPrvTask = P00DG2_n348WFItemPrvTask[0];
				A343WFItemPrvItem = P00DG2_A343WFItemPrvItem[0];
				n343WFItemPrvItem = P00DG2_n343WFItemPrvItem[0];
				A242WFInsPrcId = P00DG2_A242WFInsPrcId[0];
				A241WFTaskCod = P00DG2_A241WFTaskCod[0];
				AV23GXLvl3 = 1;
				AV10WFPrcId = A243WFPrcId;
				AV9WFItemPrvTask = A348WFItemPrvTask;
				AV8WFItemPrvItem = A343WFItemPrvItem;
				AV15WFInsPrcId = A242WFInsPrcId;
				AV11WFTaskCod = A241WFTaskCod;
				if (true) break;
			}
			pr_default.close(0);
			// No such item: the run ends without creating anything, and WFError keeps its initial
			// 0.
			if ( AV23GXLvl3 == 0 )
			{
				cleanup();
				return  ;
			}
			/* Using cursor P00DG3 */
			pr_default.execute(1, new Object[] {AV8WFItemPrvItem});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A81WFItemId = P00DG3_A81WFItemId[0];
				A344WFItemRscAsgType = P00DG3_A344WFItemRscAsgType[0];
				n344WFItemRscAsgType = P00DG3_n344WFItemRscAsgType[0];
				A249WFItemUsrCod = P00DG3_A249WFItemUsrCod[0];
				n249WFItemUsrCod = P00DG3_n249WFItemUsrCod[0];
				A343WFItemPrvItem = P00DG3_A343WFItemPrvItem[0];
				n343WFItemPrvItem = P00DG3_n343WFItemPrvItem[0];
				A345WFItemReturn = P00DG3_A345WFItemReturn[0];
				n345WFItemReturn = P00DG3_n345WFItemReturn[0];
				// Only an assignment of type "U" names a user to hand the new item to. For any
				// other type AV17WFUsrCodToAssign stays empty, which later triggers copying of the
				// previous item's assignment data.
				if ( StringUtil.StrCmp(A344WFItemRscAsgType, "U") == 0 )
				{
					AV17WFUsrCodToAssign = A249WFItemUsrCod;
				}
				// Keeps the previous item's own predecessor and return value for the statement
				// that runs after the new item exists.
				AV18WFItemPrvItemPrv = A343WFItemPrvItem;
				AV19WFItemReturn = A345WFItemReturn;
				if (true) break;
			}
			pr_default.close(1);
			AV12newWFItemId = AV16WFItemId;
			// Creates the new item for the previous task in the same process instance, passing the
			// returned item's id and the user found above (empty if none). It returns the new id
			// and an error code.
			new GXflow.Programs.pwfnewwrkitem(context ).execute(  AV10WFPrcId,  AV9WFItemPrvTask,  AV15WFInsPrcId,  AV11WFTaskCod,  AV17WFUsrCodToAssign,  AV16WFItemId,  0, out  AV12newWFItemId, out  AV14WFError) ;
			// A positive error stops the run before cursor 2 and the copies, leaving the code in
			// AV14WFError for the caller.
			if ( AV14WFError > 0 )
			{
				cleanup();
				return  ;
			}
			/* Using cursor P00DG4 */
			pr_default.execute(2, new Object[] {n343WFItemPrvItem, AV18WFItemPrvItemPrv, n345WFItemReturn, AV19WFItemReturn, AV12newWFItemId});
			pr_default.close(2);
			// Marks WFWrkItems as changed in the data store's smart cache, so cached reads of that
			// table are not served from before this change.
			dsDefault.SmartCacheProvider.SetUpdated("WFWrkItems");
			// Group data moves from the returned item to the new one on every path that gets this
			// far.
			new GXflow.Programs.pwfcopyworkitemgroupdata(context ).execute(  AV16WFItemId,  AV12newWFItemId) ;
			// With no named user, the assignment data of the previous item is copied to the new
			// item instead.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17WFUsrCodToAssign)) )
			{
				new GXflow.Programs.pwfcopyworkitemassignmentdata(context ).execute(  AV8WFItemPrvItem,  AV12newWFItemId) ;
			}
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

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Allocates the one-element buffers and binds them to pr_default in cursor order: the
		/// cursor 0 set, the cursor 1 set, and an empty set for cursor 2, which returns no columns.
		/// This must run before executePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV22Pgmname = "";
			scmdbuf = "";
			P00DG2_A81WFItemId = new long[1] ;
			P00DG2_A243WFPrcId = new int[1] ;
			P00DG2_A348WFItemPrvTask = new short[1] ;
			P00DG2_n348WFItemPrvTask = new bool[] {false} ;
			P00DG2_A343WFItemPrvItem = new long[1] ;
			P00DG2_n343WFItemPrvItem = new bool[] {false} ;
			P00DG2_A242WFInsPrcId = new long[1] ;
			P00DG2_A241WFTaskCod = new short[1] ;
			P00DG3_A81WFItemId = new long[1] ;
			P00DG3_A344WFItemRscAsgType = new string[] {""} ;
			P00DG3_n344WFItemRscAsgType = new bool[] {false} ;
			P00DG3_A249WFItemUsrCod = new string[] {""} ;
			P00DG3_n249WFItemUsrCod = new bool[] {false} ;
			P00DG3_A343WFItemPrvItem = new long[1] ;
			P00DG3_n343WFItemPrvItem = new bool[] {false} ;
			P00DG3_A345WFItemReturn = new short[1] ;
			P00DG3_n345WFItemReturn = new bool[] {false} ;
			A344WFItemRscAsgType = "";
			A249WFItemUsrCod = "";
			AV17WFUsrCodToAssign = "";
			pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfreturnworkitem__default(),
				new Object[][] {
					new Object[] {
					P00DG2_A81WFItemId, P00DG2_A243WFPrcId, P00DG2_A348WFItemPrvTask, P00DG2_n348WFItemPrvTask, P00DG2_A343WFItemPrvItem, P00DG2_n343WFItemPrvItem, P00DG2_A242WFInsPrcId, P00DG2_A241WFTaskCod
					}
					, new Object[] {
					P00DG3_A81WFItemId, P00DG3_A344WFItemRscAsgType, P00DG3_n344WFItemRscAsgType, P00DG3_A249WFItemUsrCod, P00DG3_n249WFItemUsrCod, P00DG3_A343WFItemPrvItem, P00DG3_n343WFItemPrvItem, P00DG3_A345WFItemReturn, P00DG3_n345WFItemReturn
					}
					, new Object[] {
					}
				}
			);
			// Program name used in the debug trace.
			AV22Pgmname = "PWFReturnWorkitem";
			/* GeneXus formulas. */
			AV22Pgmname = "PWFReturnWorkitem";
			context.Gx_err = 0;
		}

		private static string _GXflowDataStore;

		private static string _GXflowDBSchema;

		private static string _GXFlowDeclareRI;

		private short AV14WFError ;
		private short AV23GXLvl3 ;
		private short A348WFItemPrvTask ;
		private short A241WFTaskCod ;
		private short AV9WFItemPrvTask ;
		private short AV11WFTaskCod ;
		private short A345WFItemReturn ;
		private short AV19WFItemReturn ;
		private int A243WFPrcId ;
		private int AV10WFPrcId ;
		private long AV16WFItemId ;
		private long A81WFItemId ;
		private long A343WFItemPrvItem ;
		private long A242WFInsPrcId ;
		private long AV8WFItemPrvItem ;
		private long AV15WFInsPrcId ;
		private long AV18WFItemPrvItemPrv ;
		private long AV12newWFItemId ;
		private string AV22Pgmname ;
		private string scmdbuf ;
		private string A344WFItemRscAsgType ;
		private string A249WFItemUsrCod ;
		private string AV17WFUsrCodToAssign ;
		private bool n348WFItemPrvTask ;
		private bool n343WFItemPrvItem ;
		private bool n344WFItemRscAsgType ;
		private bool n249WFItemUsrCod ;
		private bool n345WFItemReturn ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00DG2_A81WFItemId ;
		private int[] P00DG2_A243WFPrcId ;
		private short[] P00DG2_A348WFItemPrvTask ;
		private bool[] P00DG2_n348WFItemPrvTask ;
		private long[] P00DG2_A343WFItemPrvItem ;
		private bool[] P00DG2_n343WFItemPrvItem ;
		private long[] P00DG2_A242WFInsPrcId ;
		private short[] P00DG2_A241WFTaskCod ;
		private long[] P00DG3_A81WFItemId ;
		private string[] P00DG3_A344WFItemRscAsgType ;
		private bool[] P00DG3_n344WFItemRscAsgType ;
		private string[] P00DG3_A249WFItemUsrCod ;
		private bool[] P00DG3_n249WFItemUsrCod ;
		private long[] P00DG3_A343WFItemPrvItem ;
		private bool[] P00DG3_n343WFItemPrvItem ;
		private short[] P00DG3_A345WFItemReturn ;
		private bool[] P00DG3_n345WFItemReturn ;
		private short aP1_WFError ;
	}

}
