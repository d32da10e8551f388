/*
 * Reports whether a user code yields any row from cursor P00SD2 and logs the outcome. execute
 * stores the code, clears the result, runs initialize and then ExecutePrivate, and copies
 * AV20isValid out. executeUdp returns the same value. ExecutePrivate sets the flag on the first
 * row and stops, then writes a debug entry under "GXFLOW.RESOURCE_MANAGER" before cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Core.genexus.common;
using GeneXus.Procedure;
namespace GXflow.Programs
{
	public class pwfuserisvalid : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates a context and marks itself main, so cleanup closes
		/// connections.
		/// </summary>
		public pwfuserisvalid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested entry: shares the caller's context and leaves its connections open.
		/// </summary>
		public pwfuserisvalid( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void execute( string aP0_WFUsrCod ,
							 out bool aP1_isValid )
		{
			AV9WFUsrCod = aP0_WFUsrCod;
			AV20isValid = false ;
			initialize ();
			ExecutePrivate();
			aP1_isValid=AV20isValid;
		}

		public bool executeUdp( string aP0_WFUsrCod )
		{
			execute(aP0_WFUsrCod, out aP1_isValid);
			return AV20isValid ;
		}

		public void executeSubmit( string aP0_WFUsrCod ,
								   out bool aP1_isValid )
		{
			AV9WFUsrCod = aP0_WFUsrCod;
			AV20isValid = false ;
			SubmitImpl();
			aP1_isValid=AV20isValid;
		}

		protected override void ExecutePrivate( )
		{
			// Only the existence of a row decides the result. The deleted and internal columns are
			// copied but not tested here, and the break stops after the first row. One row or many
			// give true, and none leaves false.
			AV20isValid = false ;
			/* Using cursor P00SD2 */
			pr_default.execute(0, new Object[] {AV9WFUsrCod});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A80WFUsrCod = P00SD2_A80WFUsrCod[0] ;
				A480WFUsrDel = P00SD2_A480WFUsrDel[0] ;
				A479WFUsrInternal = P00SD2_A479WFUsrInternal[0] ;
				AV20isValid = true ;
				if (true) break;
			}
			pr_default.close(0);
			// The message layout "%1 (WFUsrCod: %2) : %3" is filled with the program name, the
			// user code and the result as text: PWFUserIsValid (WFUsrCod: u1) followed by the
			// boolean text.
			new GeneXus.Core.genexus.common.SdtLog(context ).debug(  StringUtil.Format( context.GetMessage( "%1 (WFUsrCod: %2) : %3", ""), AV31Pgmname, AV9WFUsrCod, StringUtil.BoolToStr( AV20isValid), "", "", "", "", "", "")  ,  "GXFLOW.RESOURCE_MANAGER") ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			P00SD2_A80WFUsrCod = new string[] {""} ;
			P00SD2_A480WFUsrDel = new short[1] ;
			P00SD2_A479WFUsrInternal = new short[1] ;
			A80WFUsrCod = "";
			AV31Pgmname = "";
			// The single buffer group matches cursor 0's three columns in order.
			pr_default = new DataStoreProvider(context, new pwfuserisvalid__default(),
				new Object[][] {
					new Object[] {
					P00SD2_A80WFUsrCod, P00SD2_A480WFUsrDel, P00SD2_A479WFUsrInternal
					}
				}
			);
			/* GeneXus formulas */
			AV31Pgmname = "PWFUserIsValid";
			AV31Pgmname = "PWFUserIsValid";
		}

		private short A480WFUsrDel ;
		private short A479WFUsrInternal ;
		private string AV31Pgmname ;
		private bool AV20isValid ;
		private string AV9WFUsrCod ;
		private string A80WFUsrCod ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00SD2_A80WFUsrCod ;
		private short[] P00SD2_A480WFUsrDel ;
		private short[] P00SD2_A479WFUsrInternal ;
		private bool aP1_isValid ;

		/// <summary>
		/// GXflowDataStore
		/// </summary>
		private static string _GXflowDataStore = null;


		/// <summary>
		/// GXflowDBSchema
		/// </summary>
		private static string _GXflowDBSchema = null;


		/// <summary>
		/// GXFlowDeclareRI
		/// </summary>
		private static string _GXFlowDeclareRI = null;



		/// <summary>
		/// Looks up the data store name once and caches it statically for all instances, falling
		/// back to "Default".
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Adds "schema." when a schema is configured, otherwise nothing.
		/// </summary>
		private string GXflowDBSchemaPrefix {
			get {
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema+".";
				else
					return string.Empty;
			}
		}

	}

}
