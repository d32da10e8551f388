/*
 * Resolves the value of a named workflow attribute for a process instance. `S111` first reads the
 * instance row (cursor 2) to get its process id and root instance id; a missing instance sets
 * error 103. It then reads the attribute definition for that process (cursor 3). A constant
 * attribute yields its trimmed constant value at once; otherwise the attribute length is recorded.
 * An attribute not defined for the process is looked up again in the root instance by a nested
 * `pwfgetchar` call, or sets error 300 when there is no root. Row values arrive through
 * single-element `P000S*` arrays that `pr_default` fills for each cursor.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Http;
using GeneXus.Security;
using GeneXus.Services;
using System.Xml.Serialization;
namespace GXflow.Programs {
	public partial class pwfgetchar : GXProcedure {
		private short AV10WFError ;
		private short AV15WFAttLen ;
		private short AV20GXLvl9 ;
		private short AV21GXLvl21 ;
		private short AV22GXLvl37 ;
		private short AV23GXLvl52 ;
		/// <summary>
		/// A-prefixed fields hold the columns of the current cursor row, copied out of the `P000S*`
		/// buffers.
		/// </summary>
		private short A297WFAttCnst ;
		private short A288WFAttLen ;
		private int A243WFPrcId ;
		private int AV14WFPrcId ;
		private long AV11WFInsPrcId ;
		private long A242WFInsPrcId ;
		private long A301WFInsPrcRootId ;
		private long AV16WFInsPrcRootId ;
		private string AV9WFAttId ;
		private string AV19Pgmname ;
		private string scmdbuf ;
		private string A300WFAttSId ;
		private string A299WFAttSVal ;
		private string A433WFAttBId ;
		private string A287WFAttId ;
		private string A298WFAttCnstVal ;
		/// <summary>
		/// Set at every early exit from `S111` to signal that the subroutine ended.
		/// </summary>
		private bool returnInSub ;
		private string AV8WFAttVal ;
		private string A434WFAttBVal ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private long aP0_WFInsPrcId ;
		private string aP1_WFAttId ;
		private string aP2_WFAttVal ;
		private short aP3_WFError ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Each array has one element, which the data store provider overwrites with the current
		/// row of the matching cursor.
		/// </summary>
		private string[] P000S2_A300WFAttSId ;
		private long[] P000S2_A242WFInsPrcId ;
		private string[] P000S2_A299WFAttSVal ;
		private string[] P000S3_A433WFAttBId ;
		private long[] P000S3_A242WFInsPrcId ;
		private string[] P000S3_A434WFAttBVal ;
		private long[] P000S4_A242WFInsPrcId ;
		private int[] P000S4_A243WFPrcId ;
		private long[] P000S4_A301WFInsPrcRootId ;
		private string[] P000S5_A287WFAttId ;
		private int[] P000S5_A243WFPrcId ;
		private short[] P000S5_A297WFAttCnst ;
		private string[] P000S5_A298WFAttCnstVal ;
		private short[] P000S5_A288WFAttLen ;
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;

		private string GXflowDataStore
		{
			get {
				if ( (object)_GXflowDataStore == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( (object)_GXflowDBSchema == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( (object)_GXFlowDeclareRI == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		/// <summary>
		/// Standalone use: creates a context and resolves the "GAM" store and the configured
		/// workflow store from it.
		/// </summary>
		public pwfgetchar( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = (IGxDataStore)(context.GetDataStore("GAM"));
			dsDefault = (IGxDataStore)(context.GetDataStore(GXflowDataStore));
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested use (as in the root-instance lookup): shares the caller's context and clears
		/// `IsMain`, so `cleanup` leaves connections open.
		/// </summary>
		public pwfgetchar( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = (IGxDataStore)(context.GetDataStore("GAM"));
			dsDefault = (IGxDataStore)(context.GetDataStore(GXflowDataStore));
		}

		public void release( )
		{
		}

		/// <summary>
		/// Every parameter is `ref`; after `executePrivate` runs, all four are copied back, so the
		/// caller sees the resolved value and any error code.
		/// </summary>
		public void execute( ref long aP0_WFInsPrcId ,
                           ref string aP1_WFAttId ,
                           ref string aP2_WFAttVal ,
                           ref short aP3_WFError )
		{
			this.AV11WFInsPrcId = aP0_WFInsPrcId;
			this.AV9WFAttId = aP1_WFAttId;
			this.AV8WFAttVal = aP2_WFAttVal;
			this.AV10WFError = aP3_WFError;
			initialize();
			executePrivate();
			aP0_WFInsPrcId=this.AV11WFInsPrcId;
			aP1_WFAttId=this.AV9WFAttId;
			aP2_WFAttVal=this.AV8WFAttVal;
			aP3_WFError=this.AV10WFError;
		}

		/// <summary>
		/// Returns the error code; the resolved value comes back through `aP2_WFAttVal`.
		/// </summary>
		public short executeUdp( ref long aP0_WFInsPrcId ,
                                 ref string aP1_WFAttId ,
                                 ref string aP2_WFAttVal )
		{
         execute(ref aP0_WFInsPrcId, ref aP1_WFAttId, ref aP2_WFAttVal, ref aP3_WFError);
         return AV10WFError ;
      }

		/// <summary>
		/// The real work runs on a thread-pool copy that has its own context.
		/// </summary>
		public void executeSubmit( ref long aP0_WFInsPrcId ,
                                 ref string aP1_WFAttId ,
                                 ref string aP2_WFAttVal ,
                                 ref short aP3_WFError )
		{
			pwfgetchar objpwfgetchar;
			objpwfgetchar = new pwfgetchar();
			objpwfgetchar.AV11WFInsPrcId = aP0_WFInsPrcId;
			objpwfgetchar.AV9WFAttId = aP1_WFAttId;
			objpwfgetchar.AV8WFAttVal = aP2_WFAttVal;
			objpwfgetchar.AV10WFError = aP3_WFError;
			objpwfgetchar.context.SetSubmitInitialConfig(context);
			objpwfgetchar.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwfgetchar);
			aP0_WFInsPrcId=this.AV11WFInsPrcId;
			aP1_WFAttId=this.AV9WFAttId;
			aP2_WFAttVal=this.AV8WFAttVal;
			aP3_WFError=this.AV10WFError;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfgetchar)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		protected void S111( )
		{
			// Flag set to 1 once cursor 2 yields a row; 0 afterwards means the instance id was not
			// found.
			AV22GXLvl37 = 0 ;
			/* Using cursor P000S4 */
			pr_default.execute(2, new Object[] {AV11WFInsPrcId});
			// Status 101 ends the loop; the `break` below keeps only the first row.
			while ( (pr_default.getStatus(2) != 101) )
			{
				A242WFInsPrcId = P000S4_A242WFInsPrcId[0] ;
				A243WFPrcId = P000S4_A243WFPrcId[0] ;
				A301WFInsPrcRootId = P000S4_A301WFInsPrcRootId[0] ;
				AV22GXLvl37 = 1 ;
				AV14WFPrcId = A243WFPrcId ;
				// A root instance stores its own id as root, so `AV16WFInsPrcRootId` is set only
				// for child instances.
				if ( A242WFInsPrcId != A301WFInsPrcRootId )
				{
					AV16WFInsPrcRootId = A301WFInsPrcRootId ;
				}
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(2);
			// No instance row: error 103 is logged and the attribute lookup is skipped.
			if ( AV22GXLvl37 == 0 )
			{
				AV10WFError = 103 ;
				new GeneXus.Core.genexus.common.SdtLog(context).debug( "Error: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV10WFError), 10, 0))+"", "GXFLOW.DATA_MANAGER");
				returnInSub = true;
				if (true) return;
			}
			// Flag set to 1 once cursor 3 finds the attribute in the instance's process.
			AV23GXLvl52 = 0 ;
			/* Using cursor P000S5 */
			pr_default.execute(3, new Object[] {AV14WFPrcId, AV9WFAttId});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A287WFAttId = P000S5_A287WFAttId[0] ;
				A243WFPrcId = P000S5_A243WFPrcId[0] ;
				A297WFAttCnst = P000S5_A297WFAttCnst[0] ;
				A298WFAttCnstVal = P000S5_A298WFAttCnstVal[0] ;
				A288WFAttLen = P000S5_A288WFAttLen[0] ;
				AV23GXLvl52 = 1 ;
				// A constant flag of 1 means the stored constant value is the result, and no
				// length is recorded.
				if ( A297WFAttCnst == 1 )
				{
					AV8WFAttVal = StringUtil.Trim( A298WFAttCnstVal) ;
					new GeneXus.Core.genexus.common.SdtLog(context).debug( "Value: "+StringUtil.Trim( AV8WFAttVal)+"", "GXFLOW.DATA_MANAGER");
					// The cursor is closed here because the early return skips the close after the
					// loop.
					pr_default.close(3);
					returnInSub = true;
					if (true) return;
				}
				// The length is recorded only for non-constant attributes.
				AV15WFAttLen = A288WFAttLen ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(3);
			// The attribute is not defined for this process.
			if ( AV23GXLvl52 == 0 )
			{
				// Example: child instance 57 with root 12 repeats the lookup for instance 12. Its
				// value and error code are written into this object's fields through `ref`.
				// Instance 12 is its own root, so the nested call leaves its root id at 0 and
				// stops with error 300 if the attribute is missing there too.
				if ( AV16WFInsPrcRootId > 0 )
				{
					new GXflow.Programs.pwfgetchar(context ).execute( ref  AV16WFInsPrcRootId, ref  AV9WFAttId, ref  AV8WFAttVal, ref  AV10WFError) ;
					returnInSub = true;
					if (true) return;
				}
				else
				{
					// Error 300: the attribute is undefined and there is no root instance to fall
					// back to.
					AV10WFError = 300 ;
					new GeneXus.Core.genexus.common.SdtLog(context).debug( "Error: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV10WFError), 10, 0))+"", "GXFLOW.DATA_MANAGER");
					returnInSub = true;
					if (true) return;
				}
			}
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
		/// Buffers must exist before `DataStoreProvider` binds them. The order of the inner arrays
		/// must match cursor indexes 0–3 in `pwfgetchar__default`, and each array must follow the
		/// column order in `getResults`.
		/// </summary>
		public override void initialize( )
		{
			AV19Pgmname = "";
			scmdbuf = "";
			P000S2_A300WFAttSId = new string[] {""} ;
			P000S2_A242WFInsPrcId = new long[1] ;
			P000S2_A299WFAttSVal = new string[] {""} ;
			A300WFAttSId = "";
			A299WFAttSVal = "";
			P000S3_A433WFAttBId = new string[] {""} ;
			P000S3_A242WFInsPrcId = new long[1] ;
			P000S3_A434WFAttBVal = new string[] {""} ;
			A433WFAttBId = "";
			A434WFAttBVal = "";
			P000S4_A242WFInsPrcId = new long[1] ;
			P000S4_A243WFPrcId = new int[1] ;
			P000S4_A301WFInsPrcRootId = new long[1] ;
			P000S5_A287WFAttId = new string[] {""} ;
			P000S5_A243WFPrcId = new int[1] ;
			P000S5_A297WFAttCnst = new short[1] ;
			P000S5_A298WFAttCnstVal = new string[] {""} ;
			P000S5_A288WFAttLen = new short[1] ;
			A287WFAttId = "";
			A298WFAttCnstVal = "";
			pr_default = new DataStoreProvider(context, new pwfgetchar__default(),
				new Object[][]
				{
					new Object[] {
					P000S2_A300WFAttSId, P000S2_A242WFInsPrcId, P000S2_A299WFAttSVal
					}
					, new Object[] {
					P000S3_A433WFAttBId, P000S3_A242WFInsPrcId, P000S3_A434WFAttBVal
					}
					, new Object[] {
					P000S4_A242WFInsPrcId, P000S4_A243WFPrcId, P000S4_A301WFInsPrcRootId
					}
					, new Object[] {
					P000S5_A287WFAttId, P000S5_A243WFPrcId, P000S5_A297WFAttCnst, P000S5_A298WFAttCnstVal, P000S5_A288WFAttLen
					}
				}
			);
			/* GeneXus formulas. */
			AV19Pgmname = "PWFGetChar";
			// Resets the context error code to 0 before each run.
			context.Gx_err = 0;
		}

	}
}
