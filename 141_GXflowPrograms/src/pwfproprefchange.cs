/*
 * Applies the side effects of a changed preference by branching on fixed preference ids. Several
 * ids write the value into CAApp columns and mark CAApp as changed in the smart cache. Two of
 * these branches fetch a row and update it by CAAppId with the value parsed to a short. Id 1390
 * calls pwfrebuildworklists, and 1421 runs one statement when the value parses to zero. For 1070
 * with the value "GAM", it runs one statement on WFPref1, queues an insert for each enabled GAM
 * authentication type that does not redirect, and then inserts a default row. Other ids do nothing
 * before cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs.genexussecurity;
using GeneXus.Configuration;

namespace GXflow.Programs {
	public class pwfproprefchange : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context and data stores. IsMain true makes cleanup
		/// close the connections.
		/// </summary>
		public pwfproprefchange( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested entry: shares the caller's context. IsMain false leaves its connections open.
		/// </summary>
		public pwfproprefchange( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// The id and value are stored, then initialize builds the cursor provider and the GAM
		/// objects that executePrivate uses.
		/// </summary>
		public void execute( short aP0_WFPrefId ,
							string aP1_WFPrefValue )
		{
			this.AV9WFPrefId = aP0_WFPrefId;
			this.AV13WFPrefValue = aP1_WFPrefValue;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs on a fresh instance whose context takes the submit settings from this one.
		/// </summary>
		public void executeSubmit( short aP0_WFPrefId ,
								  string aP1_WFPrefValue )
		{
			pwfproprefchange objpwfproprefchange;
			objpwfproprefchange = new pwfproprefchange();
			objpwfproprefchange.AV9WFPrefId = aP0_WFPrefId;
			objpwfproprefchange.AV13WFPrefValue = aP1_WFPrefValue;
			objpwfproprefchange.context.SetSubmitInitialConfig(context);
			objpwfproprefchange.initialize();
			Submit( executePrivateCatch,objpwfproprefchange);
		}

		/// <summary>
		/// Logs any exception to the event log and rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfproprefchange)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 17 U10 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			if ( AV9WFPrefId == 1350 )
			{
				// The n flag travels with the value as its null indicator. Clearing it makes the
				// cursor write the value instead of null.
				n607CAAppPathFdr = false ;
				A607CAAppPathFdr = AV13WFPrefValue;
				pr_default.execute(0, new Object[] {n607CAAppPathFdr, A607CAAppPathFdr});
				pr_default.close(0);
				dsDefault.SmartCacheProvider.SetUpdated("CAApp") ;
			}
			else if ( AV9WFPrefId == 1351 )
			{
				/* Using cursor P00HU3 */
				pr_default.execute(1);
				while ( (pr_default.getStatus(1) != 101) )
				{
					A2CAAppId = P00HU3_A2CAAppId[0];
					A608CAAppSchReq = P00HU3_A608CAAppSchReq[0];
					n608CAAppSchReq = P00HU3_n608CAAppSchReq[0];
					// Parsed with "." as the decimal separator and cast to short, which truncates:
					// "3" gives 3 and "2.9" gives 2. A result outside the short range throws
					// OverflowException.
					A608CAAppSchReq = (short)(NumberUtil.Val( AV13WFPrefValue, "."));
					n608CAAppSchReq = false;
					pr_default.execute(2, new Object[] {n608CAAppSchReq, A608CAAppSchReq, A2CAAppId});
					pr_default.close(2);
					dsDefault.SmartCacheProvider.SetUpdated("CAApp") ;
					// The break ends the loop after the first fetched row, so only that row is
					// updated.
					if (true) break;
				}
				pr_default.close(1);
			}
			else if ( AV9WFPrefId == 1352 )
			{
				n609CAAppSchIdxPath = false ;
				A609CAAppSchIdxPath = AV13WFPrefValue;
				pr_default.execute(3, new Object[] {n609CAAppSchIdxPath, A609CAAppSchIdxPath});
				pr_default.close(3);
				dsDefault.SmartCacheProvider.SetUpdated("CAApp") ;
			}
			else if ( AV9WFPrefId == 1354 )
			{
				n738CAAppCertsFdr = false ;
				A738CAAppCertsFdr = AV13WFPrefValue;
				pr_default.execute(4, new Object[] {n738CAAppCertsFdr, A738CAAppCertsFdr});
				pr_default.close(4);
				dsDefault.SmartCacheProvider.SetUpdated("CAApp") ;
			}
			else if ( AV9WFPrefId == 1355 )
			{
				/* Using cursor P00HU7 */
				pr_default.execute(5);
				// Same pattern as the branch above, applied to the other column: first row only,
				// value parsed to short.
				while ( (pr_default.getStatus(5) != 101) )
				{
					A2CAAppId = P00HU7_A2CAAppId[0];
					A737CAAppAutInsCert = P00HU7_A737CAAppAutInsCert[0];
					n737CAAppAutInsCert = P00HU7_n737CAAppAutInsCert[0];
					A737CAAppAutInsCert = (short)(NumberUtil.Val( AV13WFPrefValue, "."));
					n737CAAppAutInsCert = false;
					pr_default.execute(6, new Object[] {n737CAAppAutInsCert, A737CAAppAutInsCert, A2CAAppId});
					pr_default.close(6);
					dsDefault.SmartCacheProvider.SetUpdated("CAApp") ;
					if (true) break;
				}
				pr_default.close(5);
			}
			else if ( AV9WFPrefId == 1380 )
			{
			}
			else if ( AV9WFPrefId == 1390 )
			{
				new pwfrebuildworklists(context ).execute();
			}
			else if ( AV9WFPrefId == 1421 )
			{
				// Runs only for a numeric zero such as "0" or "0.00"; other numbers leave WFUsers
				// untouched.
				if ( NumberUtil.Val( AV13WFPrefValue, ".") == Convert.ToDecimal( 0 ) )
				{
					pr_default.execute(7);
					pr_default.close(7);
					dsDefault.SmartCacheProvider.SetUpdated("WFUsers") ;
				}
			}
			else if ( AV9WFPrefId == 1070 )
			{
				// Only the value "GAM" leads to rewriting the WFPref1 rows below.
				if ( StringUtil.StrCmp(AV13WFPrefValue, "GAM") == 0 )
				{
					pr_default.execute(8);
					pr_default.close(8);
					dsDefault.SmartCacheProvider.SetUpdated("WFPref1") ;
					// The collection is walked with a 1-based index from 1 to Count.
					AV28GXV2 = 1;
					AV27GXV1 = AV14GAMRepository.getenabledauthenticationtypes("", out  AV15GAMErrors);
					while ( AV28GXV2 <= AV27GXV1.Count )
					{
						AV17GAMAuthenticationType = ((GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeSimple)AV27GXV1.Item(AV28GXV2));
						// Types that redirect to authenticate get no row. Every other type queues
						// one row with id 1086 whose value and text are both the type name.
						if ( ! AV17GAMAuthenticationType.gxTpr_Redirtoauthenticate )
						{
							A85WFPrefId = 1086;
							A785WFPrefVal = AV17GAMAuthenticationType.gxTpr_Name;
							A784WFPrefText = AV17GAMAuthenticationType.gxTpr_Name;
							/*
								INSERT RECORD ON TABLE WFPref1

							*/
							BatchSize = 10;
							// The batch is set up on every queued row with size 10 and flushed
							// once the pending count reaches 10. Example: 23 types flush after the
							// 10th and 20th, leaving 3 pending.
							pr_default.initializeBatch( 9, BatchSize, this, "Executebatchp00hu11");
							pr_default.addRecord(9, new Object[] {A85WFPrefId, A785WFPrefVal, A784WFPrefText});
							if ( pr_default.recordCount(9) == pr_default.getBatchSize(9) )
							{
								Executebatchp00hu11( ) ;
							}
							dsDefault.SmartCacheProvider.SetUpdated("WFPref1") ;
						}
						AV28GXV2 = (int)(AV28GXV2+1);
					}
					// The default row goes through a direct insert, not the batch, after all type
					// rows are queued.
					A85WFPrefId = 1086;
					A785WFPrefVal = " ";
					A784WFPrefText = "GXWF_DEFAULT";
					/*
						INSERT RECORD ON TABLE WFPref1

					*/
					pr_default.execute(10, new Object[] {A85WFPrefId, A785WFPrefVal, A784WFPrefText});
					pr_default.close(10);
					dsDefault.SmartCacheProvider.SetUpdated("WFPref1") ;
					// Status 1 from the insert sets Gx_err and the GXM_noupdate message; otherwise
					// both are reset.
					if ( (pr_default.getStatus(10) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Tells the base procedure that this class holds a batch cursor.
		/// </summary>
		protected override bool BatchCursorHolder()
		{
			return true;
		}

		/// <summary>
		/// Flushes the pending WFPref1 inserts. If the batch reports status 1, each failed record
		/// is read back from the error buffers and retried alone through cursor 11. Gx_err
		/// afterwards reflects only the last retried record.
		/// </summary>
		protected void Executebatchp00hu11( )
		{
			/* Using cursor P00HU11 */
			pr_default.setErrorBuffers(9, new Object[] {P00HU11_A85WFPrefId, P00HU11_A785WFPrefVal, P00HU11_A784WFPrefText});
			pr_default.executeBatch(9);
			if ( (pr_default.getStatus(9) == 1) )
			{
				while ( pr_default.readNextErrorRecord(9) == 1 )
				{
					A85WFPrefId = P00HU11_A85WFPrefId[0];
					A785WFPrefVal = P00HU11_A785WFPrefVal[0];
					A784WFPrefText = P00HU11_A784WFPrefText[0];
					pr_default.execute(11, new Object[] {A85WFPrefId, A785WFPrefVal, A784WFPrefText});
					pr_default.close(11);
					dsDefault.SmartCacheProvider.SetUpdated("WFPref1") ;
					if ( (pr_default.getStatus(11) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
				/* No more batch records */
			}
			pr_default.close(9);
		}

		/// <summary>
		/// Closes the batch cursor, then closes connections only for a standalone run.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Cursor 9 is the batch insert. The other cursors are closed right after each use in
		/// executePrivate.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(9);
		}

		public override void initialize( )
		{
			A607CAAppPathFdr = "";
			scmdbuf = "";
			P00HU3_A2CAAppId = new long[1] ;
			P00HU3_A608CAAppSchReq = new short[1] ;
			P00HU3_n608CAAppSchReq = new bool[] {false} ;
			A609CAAppSchIdxPath = "";
			A738CAAppCertsFdr = "";
			P00HU7_A2CAAppId = new long[1] ;
			P00HU7_A737CAAppAutInsCert = new short[1] ;
			P00HU7_n737CAAppAutInsCert = new bool[] {false} ;
			// The GAM repository and collections are bound to this context. The type collection is
			// replaced by the repository call in the 1070 branch.
			AV27GXV1 = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeSimple>( context, "GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeSimple", "GXflow.Programs");
			AV15GAMErrors = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GXflow.Programs");
			AV14GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
			AV17GAMAuthenticationType = new GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeSimple(context);
			A785WFPrefVal = "";
			A784WFPrefText = "";
			P00HU11_A85WFPrefId = new short[1] ;
			P00HU11_A785WFPrefVal = new string[] {""} ;
			P00HU11_A784WFPrefText = new string[] {""} ;
			Gx_emsg = "";
			// Twelve buffer lists, one for each cursor index from 0 to 11. Only cursors 1 and 5
			// return columns, each filling CAAppId, the short column and its n flag, in that
			// order.
			pr_default = new DataStoreProvider(context, new pwfproprefchange__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					P00HU3_A2CAAppId, P00HU3_A608CAAppSchReq, P00HU3_n608CAAppSchReq
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00HU7_A2CAAppId, P00HU7_A737CAAppAutInsCert, P00HU7_n737CAAppAutInsCert
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			// Clears any error code left in the shared context.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Read once per process from configuration, falling back to "Default".
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string GXflowDataStore
		{
			get {
				if(_GXflowDataStore == null){
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema = null;
		private static string GXflowDBSchema
		{
			get {
				if(_GXflowDBSchema == null){
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private static string GXFlowDeclareRI
		{
			get {
				if(_GXFlowDeclareRI == null){
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Returns the schema plus a dot, or nothing when the schema is empty.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if(GXflowDBSchema != string.Empty){
					return GXflowDBSchema+".";
				}
				return string.Empty;
			}
		}
		private short AV9WFPrefId ;
		private short A608CAAppSchReq ;
		private short A737CAAppAutInsCert ;
		private short A85WFPrefId ;
		/// <summary>
		/// 1-based position in AV27GXV1 during the 1070 loop.
		/// </summary>
		private int AV28GXV2 ;
		private int GX_INS132 ;
		/// <summary>
		/// Set to 10 before each batch setup.
		/// </summary>
		private int BatchSize ;
		private long A2CAAppId ;
		private string AV13WFPrefValue ;
		private string scmdbuf ;
		private string A785WFPrefVal ;
		private string A784WFPrefText ;
		private string Gx_emsg ;
		private bool n607CAAppPathFdr ;
		private bool n608CAAppSchReq ;
		private bool n609CAAppSchIdxPath ;
		private bool n738CAAppCertsFdr ;
		private bool n737CAAppAutInsCert ;
		private string A607CAAppPathFdr ;
		private string A609CAAppSchIdxPath ;
		private string A738CAAppCertsFdr ;
		private GeneXus.Programs.genexussecurity.SdtGAMRepository AV14GAMRepository ;
		private IDataStoreProvider pr_default ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private long[] P00HU3_A2CAAppId ;
		private short[] P00HU3_A608CAAppSchReq ;
		private bool[] P00HU3_n608CAAppSchReq ;
		private long[] P00HU7_A2CAAppId ;
		private short[] P00HU7_A737CAAppAutInsCert ;
		private bool[] P00HU7_n737CAAppAutInsCert ;
		private short[] P00HU11_A85WFPrefId ;
		private string[] P00HU11_A785WFPrefVal ;
		private string[] P00HU11_A784WFPrefText ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV15GAMErrors ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeSimple> AV27GXV1 ;
		private GeneXus.Programs.genexussecurity.SdtGAMAuthenticationTypeSimple AV17GAMAuthenticationType ;
	}

}
