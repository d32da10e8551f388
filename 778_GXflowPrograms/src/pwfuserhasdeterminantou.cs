/*
 * Procedure shell that takes a user code and reports, through a flag and an SdtWFSDTRestriction,
 * the outcome of its query logic. It follows the same pattern as the other GXflow procedures:
 * configuration values are cached in static fields, and two constructors decide whether the
 * instance owns its context. Three entry points set the inputs, call initialize and then
 * executePrivate. initialize prepares three cursors whose buffers hold the user code, a
 * restriction code and value, plus a WFRstDet short, a role code, or both.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Utils;
using System;
namespace GXflow.Programs
{
	public partial class pwfuserhasdeterminantou : GXProcedure
	{
		/// <summary>
		/// Cached on first read in a static field; "Default" is used when the key is absent.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null ) {
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null ) {
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null ) {
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Gives "schema." when a schema is configured and an empty string otherwise.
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

		/// <summary>
		/// Owns a new context, so IsMain true makes cleanup close its connections.
		/// </summary>
		public pwfuserhasdeterminantou()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Shares the caller's context; IsMain false keeps the caller's connections open through
		/// cleanup.
		/// </summary>
		public pwfuserhasdeterminantou( IGxContext context )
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
		/// hasDet starts false and OUDet starts as a new, empty restriction, so callers get these
		/// defaults unless executePrivate changes them.
		/// </summary>
		public void execute( string aP0_WFUsrCod ,
		                     out bool aP1_hasDet ,
		                     out SdtWFSDTRestriction aP2_OUDet )
		{
			this.A80WFUsrCod = aP0_WFUsrCod;
			this.AV10hasDet = false ;
			this.AV12OUDet = new SdtWFSDTRestriction(context) ;
			initialize();
			executePrivate();
			aP1_hasDet=this.AV10hasDet;
			aP2_OUDet=this.AV12OUDet;
		}

		/// <summary>
		/// Same as execute, except the restriction is the return value and only the flag is an out
		/// parameter.
		/// </summary>
		public SdtWFSDTRestriction executeUdp( string aP0_WFUsrCod ,
		                                       out bool aP1_hasDet )
		{
			this.A80WFUsrCod = aP0_WFUsrCod;
			this.AV10hasDet = false ;
			this.AV12OUDet = new SdtWFSDTRestriction(context) ;
			initialize();
			executePrivate();
			aP1_hasDet=this.AV10hasDet;
			aP2_OUDet=this.AV12OUDet;
			return AV12OUDet ;
		}

		/// <summary>
		/// The work is queued on a separate instance with its own context, and the method returns
		/// without waiting. The out values are read from this instance, not from the worker.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrCod ,
		                           out bool aP1_hasDet ,
		                           out SdtWFSDTRestriction aP2_OUDet )
		{
			pwfuserhasdeterminantou objpwfuserhasdeterminantou;
			objpwfuserhasdeterminantou = new pwfuserhasdeterminantou();
			objpwfuserhasdeterminantou.A80WFUsrCod = aP0_WFUsrCod;
			objpwfuserhasdeterminantou.AV10hasDet = false ;
			objpwfuserhasdeterminantou.AV12OUDet = new SdtWFSDTRestriction(context) ;
			objpwfuserhasdeterminantou.context.SetSubmitInitialConfig(context);
			objpwfuserhasdeterminantou.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwfuserhasdeterminantou);
			aP1_hasDet=this.AV10hasDet;
			aP2_OUDet=this.AV12OUDet;
		}

		/// <summary>
		/// Logs any exception from the worker to the event log, then rethrows it.
		/// </summary>
		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pwfuserhasdeterminantou)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		/// <summary>
		/// Closes connections only for an instance that created its own context.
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
		/// The buffer arrays are passed to the provider in the same per-cursor column order that
		/// its result copying uses. Cursor 1 has a role code in place of WFRstDet, and cursor 2 has
		/// both.
		/// </summary>
		public override void initialize( )
		{
			AV16Pgmname = "";
			AV13WFUsrCod = "";
			scmdbuf = "";
			P00OD2_A80WFUsrCod = new string[] {""} ;
			P00OD2_A442WFRstCod = new string[] {""} ;
			P00OD2_A443WFRstValue = new string[] {""} ;
			P00OD2_A1015WFRstDet = new short[1] ;
			A442WFRstCod = "";
			A443WFRstValue = "";
			P00OD3_A80WFUsrCod = new string[] {""} ;
			P00OD3_A442WFRstCod = new string[] {""} ;
			P00OD3_A443WFRstValue = new string[] {""} ;
			P00OD3_A474WFURRolCod = new int[1] ;
			P00OD4_A80WFUsrCod = new string[] {""} ;
			P00OD4_A442WFRstCod = new string[] {""} ;
			P00OD4_A443WFRstValue = new string[] {""} ;
			P00OD4_A1015WFRstDet = new short[1] ;
			P00OD4_A474WFURRolCod = new int[1] ;
			pr_default = new DataStoreProvider(context, new pwfuserhasdeterminantou__default(),
				new Object[][] {
					new Object[] {
					P00OD2_A80WFUsrCod, P00OD2_A442WFRstCod, P00OD2_A443WFRstValue, P00OD2_A1015WFRstDet
					}
					, new Object[] {
					P00OD3_A80WFUsrCod, P00OD3_A442WFRstCod, P00OD3_A443WFRstValue, P00OD3_A474WFURRolCod
					}
					, new Object[] {
					P00OD4_A80WFUsrCod, P00OD4_A442WFRstCod, P00OD4_A443WFRstValue, P00OD4_A1015WFRstDet, P00OD4_A474WFURRolCod
					}
				}
			);
			AV16Pgmname = "PWFUserHasDeterminantOU";
			/* GeneXus formulas. */
			AV16Pgmname = "PWFUserHasDeterminantOU";
			context.Gx_err = 0;
		}

		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
		private short A1015WFRstDet ;
		private int A474WFURRolCod ;
		private string A80WFUsrCod ;
		private string AV16Pgmname ;
		private string AV13WFUsrCod ;
		private string scmdbuf ;
		private string A442WFRstCod ;
		private string A443WFRstValue ;
		private bool BRKOD2 ;
		private bool AV10hasDet ;
		private bool BRKOD5 ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private string[] P00OD2_A80WFUsrCod ;
		private string[] P00OD2_A442WFRstCod ;
		private string[] P00OD2_A443WFRstValue ;
		private short[] P00OD2_A1015WFRstDet ;
		private string[] P00OD3_A80WFUsrCod ;
		private string[] P00OD3_A442WFRstCod ;
		private string[] P00OD3_A443WFRstValue ;
		private int[] P00OD3_A474WFURRolCod ;
		private string[] P00OD4_A80WFUsrCod ;
		private string[] P00OD4_A442WFRstCod ;
		private string[] P00OD4_A443WFRstValue ;
		private short[] P00OD4_A1015WFRstDet ;
		private int[] P00OD4_A474WFURRolCod ;
		private bool aP1_hasDet ;
		private SdtWFSDTRestriction aP2_OUDet ;
		private SdtWFSDTRestriction AV12OUDet ;
	}

}
