/*
 * Computes a match flag for a user code, a role code and a process instance id, returned through
 * execute, executeUdp or executeSubmit. Both constructors resolve the "GAM" data store and the
 * GXflow data store on the active context. initialize sets up one-row fetch buffers and hands them
 * to a DataStoreProvider backed by the __default helper. That helper's single cursor reads the
 * instance's WFRstCod and WFRstValue rows for WFInsPrcId. The rows are narrowed to the codes in
 * AV22OUDefinitions only when AV8compatiblity is 9.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System.Threading;
using GeneXus.Programs;
namespace GXflow.Programs {
	public partial class pwfuserourolematchprocessinstance : GXProcedure
	{
		/// <summary>
		/// Data store handles resolved at construction time; dsDefault follows the GXflowDataStore
		/// setting, or "Default" when it is unset.
		/// </summary>
		private GeneXus.Data.IGxDataStore dsGAM;
		private GeneXus.Data.IGxDataStore dsDefault;

		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null)
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null)
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null)
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		public pwfuserourolematchprocessinstance( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// A stand-alone instance looks the stores up on its own new context; a nested instance
			// looks them up on the caller's context.
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		public pwfuserourolematchprocessinstance( IGxContext context )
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
		/// The inputs are copied to the AV fields and match is reset to false. initialize must then
		/// run before executePrivate so the buffers and the provider exist.
		/// </summary>
		public void execute( string aP0_WFUsrCod ,
                           int aP1_WFRolCod ,
                           long aP2_WFInsPrcId ,
                           out bool aP3_match )
		{
			this.AV21WFUsrCod = aP0_WFUsrCod;
			this.AV20WFRolCod = aP1_WFRolCod;
			this.AV18WFInsPrcId = aP2_WFInsPrcId;
			this.AV11match = false ;
			initialize();
			executePrivate();
			aP3_match=this.AV11match;
		}

		public bool executeUdp( string aP0_WFUsrCod ,
                              int aP1_WFRolCod ,
                              long aP2_WFInsPrcId )
		{
			this.AV21WFUsrCod = aP0_WFUsrCod;
			this.AV20WFRolCod = aP1_WFRolCod;
			this.AV18WFInsPrcId = aP2_WFInsPrcId;
			this.AV11match = false ;
			initialize();
			executePrivate();
			aP3_match=this.AV11match;
			return AV11match ;
		}

		public void executeSubmit( string aP0_WFUsrCod ,
                                 int aP1_WFRolCod ,
                                 long aP2_WFInsPrcId ,
                                 out bool aP3_match )
		{
			pwfuserourolematchprocessinstance objpwfuserourolematchprocessinstance;
			// The queued work runs on a separate instance with its own context;
			// SetSubmitInitialConfig sets that context up from the caller's context.
			objpwfuserourolematchprocessinstance = new pwfuserourolematchprocessinstance();
			objpwfuserourolematchprocessinstance.AV21WFUsrCod = aP0_WFUsrCod;
			objpwfuserourolematchprocessinstance.AV20WFRolCod = aP1_WFRolCod;
			objpwfuserourolematchprocessinstance.AV18WFInsPrcId = aP2_WFInsPrcId;
			objpwfuserourolematchprocessinstance.AV11match = false ;
			objpwfuserourolematchprocessinstance.context.SetSubmitInitialConfig(context);
			objpwfuserourolematchprocessinstance.initialize();
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objpwfuserourolematchprocessinstance);
			aP3_match=this.AV11match;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfuserourolematchprocessinstance)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				// Pool-thread failures are logged to the event log and then rethrown.
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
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
			AV27Pgmname = "";
			// AV22OUDefinitions is the list of codes the helper turns into an IN filter on
			// WFRstCod.
			AV22OUDefinitions = new GxSimpleCollection<string>();
			AV23OUs = new SdtWFDictionary(context);
			scmdbuf = "";
			A442WFRstCod = "";
			// Each buffer holds one element. The provider fills index 0 on each fetch, in the
			// column order listed below, which matches getResults in the helper.
			P00AV2_A242WFInsPrcId = new long[1] ;
			P00AV2_A442WFRstCod = new string[] {""} ;
			P00AV2_A443WFRstValue = new string[] {""} ;
			A443WFRstValue = "";
			AV24key = "";
			// Position 0 of the buffer array belongs to cursor 0 of the helper, the only cursor it
			// defines.
			pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfuserourolematchprocessinstance__default(),
				new Object[][] {
					new Object[] {
					P00AV2_A242WFInsPrcId, P00AV2_A442WFRstCod, P00AV2_A443WFRstValue
					}
				}
			);
			AV27Pgmname = "PWFUserOURoleMatchProcessInstance";
			AV27Pgmname = "PWFUserOURoleMatchProcessInstance";
			context.Gx_err = 0;
		}

		/// <summary>
		/// AV8compatiblity is passed to the helper's dynamic query, where the value 9 adds the
		/// WFRstCod IN filter.
		/// </summary>
		private short AV8compatiblity ;
		private short GXt_int1 ;
		private int AV20WFRolCod ;
		private long AV18WFInsPrcId ;
		private long A242WFInsPrcId ;
		private string AV21WFUsrCod ;
		private string AV27Pgmname ;
		private string scmdbuf ;
		private string A442WFRstCod ;
		private string A443WFRstValue ;
		private string AV24key ;
		private bool AV11match ;
		private bool BRKAV2 ;
		private bool AV14preMatch ;
		private IDataStoreProvider pr_default ;
		private long[] P00AV2_A242WFInsPrcId ;
		private string[] P00AV2_A442WFRstCod ;
		private string[] P00AV2_A443WFRstValue ;
		private bool aP3_match ;
		private GxSimpleCollection<string> AV22OUDefinitions ;
		private SdtWFDictionary AV23OUs ;
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
