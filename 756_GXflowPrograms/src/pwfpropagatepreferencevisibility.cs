/*
 * Recomputes the WFPrefVis flag of the preferences that cursor 1 returns for a given preference
 * id, then repeats the same step for each of those preferences. executePrivate keeps a worklist of
 * id/value pairs seeded with the caller's arguments. For each pair it reloads every row that
 * cursor 1 yields through cursor 0 and sets its flag by comparing its WFPrefDepVal with the pair's
 * value. It then writes the flag through cursor 2 and queues that preference with its own stored
 * value.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GXflow.Programs {
	public class pwfpropagatepreferencevisibility : GXProcedure
	{
		public pwfpropagatepreferencevisibility( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		public pwfpropagatepreferencevisibility( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}

		public void execute( short aP0_WFPrefId ,
                           String aP1_WFPrefValue )
		{
			this.AV12WFPrefId = aP0_WFPrefId;
			this.AV15WFPrefValue = aP1_WFPrefValue;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the propagation on a thread-pool thread with a fresh instance and context; both
		/// arguments are copied to that instance before it is queued.
		/// </summary>
		public void executeSubmit( short aP0_WFPrefId ,
                                 String aP1_WFPrefValue )
		{
			pwfpropagatepreferencevisibility objpwfpropagatepreferencevisibility;
			objpwfpropagatepreferencevisibility = new pwfpropagatepreferencevisibility();
			objpwfpropagatepreferencevisibility.AV12WFPrefId = aP0_WFPrefId;
			objpwfpropagatepreferencevisibility.AV15WFPrefValue = aP1_WFPrefValue;
			objpwfpropagatepreferencevisibility.context.SetSubmitInitialConfig(context);
			objpwfpropagatepreferencevisibility.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwfpropagatepreferencevisibility);
		}

		/// <summary>
		/// Runs executePrivate on the instance passed as state and logs any exception before
		/// rethrowing it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfpropagatepreferencevisibility)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("SaltoStable", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV8preference = new SdtWFSDTPreferences_WFSDTPreference(context);
			AV8preference.gxTpr_Id = AV12WFPrefId;
			AV8preference.gxTpr_Value = AV15WFPrefValue;
			AV9preferences.Add(AV8preference, 0);
			// Worklist loop: each pass takes the first queued pair and removes it. The loop stops
			// only once no queued preference leads cursor 1 to a row that cursor 0 then finds.
			while ( AV9preferences.Count > 0 )
			{
				AV8preference = ((SdtWFSDTPreferences_WFSDTPreference)AV9preferences.Item(1));
				AV9preferences.RemoveItem(1);
				// The popped id is bound to both parameters of cursor 1 below.
				AV20WFPrefDepId = AV8preference.gxTpr_Id;
				AV21WFPrefDepVal = AV8preference.gxTpr_Value;
				/* Using cursor P00PN3 */
				pr_default.execute(1, new Object[] {AV20WFPrefDepId, AV20WFPrefDepId});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A85WFPrefId = P00PN3_A85WFPrefId[0];
					A756WFPrefDepId = P00PN3_A756WFPrefDepId[0];
					/* Using cursor P00PN2 */
					pr_default.execute(0, new Object[] {A85WFPrefId});
					if ( (pr_default.getStatus(0) != 101) )
					{
						A756WFPrefDepId = P00PN2_A756WFPrefDepId[0];
						A757WFPrefDepVal = P00PN2_A757WFPrefDepVal[0];
						A752WFPrefVis = P00PN2_A752WFPrefVis[0];
						A85WFPrefId = P00PN2_A85WFPrefId[0];
						A83WFPrefValue = P00PN2_A83WFPrefValue[0];
						// An exact string comparison decides the flag. For a pair (5, "A"), a row
						// whose WFPrefDepVal is "A" becomes Y and one whose value is "B" becomes
						// N.
						if ( StringUtil.StrCmp(A757WFPrefDepVal, AV21WFPrefDepVal) == 0 )
						{
							A752WFPrefVis = "Y";
						}
						else
						{
							A752WFPrefVis = "N";
						}
						// The preference is queued with its stored WFPrefValue, whatever flag it
						// just received, so the rows cursor 1 returns for it are later judged
						// against that value.
						AV8preference = new SdtWFSDTPreferences_WFSDTPreference(context);
						AV8preference.gxTpr_Id = A85WFPrefId;
						AV8preference.gxTpr_Value = A83WFPrefValue;
						AV9preferences.Add(AV8preference, 0);
						// Writes the new flag for this id and marks the WFPref cache as changed.
						pr_default.execute(2, new Object[] {A752WFPrefVis, A85WFPrefId});
						pr_default.close(2);
						dsDefault.SmartCacheProvider.SetUpdated("WFPref") ;
					}
					// Cursor 0 is closed on every row, whether it found a match or not.
					pr_default.close(0);
					pr_default.readNext(1);
				}
				pr_default.close(1);
				pr_default.close(0);
				pr_default.close(0);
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Creates the empty worklist and the one-element buffers. The provider table lists five
		/// output slots for cursor 0, two for cursor 1 and none for update cursor 2.
		/// </summary>
		public override void initialize( )
		{
			AV8preference = new SdtWFSDTPreferences_WFSDTPreference(context);
			AV9preferences = new GXBaseCollection<SdtWFSDTPreferences_WFSDTPreference>( context, "WFSDTPreference", "kbaux");
			AV21WFPrefDepVal = "";
			scmdbuf = "";
			P00PN3_A85WFPrefId = new short[1] ;
			P00PN3_A756WFPrefDepId = new short[1] ;
			P00PN2_A756WFPrefDepId = new short[1] ;
			P00PN2_A757WFPrefDepVal = new string[] {""} ;
			P00PN2_A752WFPrefVis = new string[] {""} ;
			P00PN2_A85WFPrefId = new short[1] ;
			P00PN2_A83WFPrefValue = new string[] {""} ;
			A757WFPrefDepVal = "";
			A752WFPrefVis = "";
			A83WFPrefValue = "";
			pr_default = new DataStoreProvider(context, new pwfpropagatepreferencevisibility__default(),
				new Object[][] {
					new Object[] {
					P00PN2_A756WFPrefDepId, P00PN2_A757WFPrefDepVal, P00PN2_A752WFPrefVis, P00PN2_A85WFPrefId, P00PN2_A83WFPrefValue
					}
					, new Object[] {
					P00PN3_A85WFPrefId, P00PN3_A756WFPrefDepId
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV12WFPrefId ;
		private short AV20WFPrefDepId ;
		private short A85WFPrefId ;
		private short A756WFPrefDepId ;
		private String AV15WFPrefValue ;
		private String AV21WFPrefDepVal ;
		private String scmdbuf ;
		private String A757WFPrefDepVal ;
		private String A752WFPrefVis ;
		private String A83WFPrefValue ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private short[] P00PN3_A85WFPrefId ;
		private short[] P00PN3_A756WFPrefDepId ;
		private short[] P00PN2_A756WFPrefDepId ;
		private string[] P00PN2_A757WFPrefDepVal ;
		private string[] P00PN2_A752WFPrefVis ;
		private short[] P00PN2_A85WFPrefId ;
		private string[] P00PN2_A83WFPrefValue ;
		private GXBaseCollection<SdtWFSDTPreferences_WFSDTPreference> AV9preferences ;
		private SdtWFSDTPreferences_WFSDTPreference AV8preference ;
		/// <summary>
		/// Configuration values are read once and cached in static fields shared by all instances;
		/// a missing data-store key falls back to "Default".
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null ) {
					if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDataStore ;
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null ) {
					if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXflowDBSchema ;
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null ) {
					if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private static string _GXFlowDeclareRI ;
		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty ) {
					return GXflowDBSchema + ".";
				}
				else {
					return string.Empty;
				}
			}
		}

	}

}
