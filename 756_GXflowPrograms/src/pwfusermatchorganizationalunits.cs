/*
 * Sets up and runs a procedure that takes a user code, a collection of organizational-unit
 * restrictions and a compatibility value, and yields a boolean match. execute runs it on the
 * calling thread, and executeUdp returns the match directly. executeSubmit instead queues a
 * separate instance on the thread pool. In every path, initialize runs before executePrivate so
 * the working collections, dictionary and restriction item exist.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public partial class pwfusermatchorganizationalunits : GXProcedure
	{
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					// Read once and cached in a static field shared by all instances; a missing
					// key means "Default".
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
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
				if ( _GXflowDBSchema == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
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
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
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
				// Adds a dot only when a schema is set, so "WF" yields "WF." and an empty schema
				// yields no prefix.
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + ".";
				return string.Empty;
			}
		}

		/// <summary>
		/// Standalone use: owns a fresh context, and IsMain makes cleanup close its connections.
		/// </summary>
		public pwfusermatchorganizationalunits( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Shares the caller's context, and IsMain false leaves its connections open.
		/// </summary>
		public pwfusermatchorganizationalunits( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_WFUsrCod ,
							GXBaseCollection<SdtWFSDTRestriction> aP1_OUs ,
							short aP2_compatiblity ,
							out bool aP3_match )
		{
			this.AV24WFUsrCod = aP0_WFUsrCod;
			this.AV28OUs = aP1_OUs;
			this.AV9compatiblity = aP2_compatiblity;
			// The result starts false and stays false unless executePrivate sets it.
			this.AV13match = false ;
			initialize();
			executePrivate();
			aP3_match=this.AV13match;
		}

		public bool executeUdp( string aP0_WFUsrCod ,
								GXBaseCollection<SdtWFSDTRestriction> aP1_OUs ,
								short aP2_compatiblity )
		{
			execute(aP0_WFUsrCod, aP1_OUs, aP2_compatiblity, out aP3_match);
			return AV13match ;
		}

		public void executeSubmit( string aP0_WFUsrCod ,
								 GXBaseCollection<SdtWFSDTRestriction> aP1_OUs ,
								 short aP2_compatiblity ,
								 out bool aP3_match )
		{
			pwfusermatchorganizationalunits objpwfusermatchorganizationalunits;
			objpwfusermatchorganizationalunits = new pwfusermatchorganizationalunits();
			objpwfusermatchorganizationalunits.AV24WFUsrCod = aP0_WFUsrCod;
			objpwfusermatchorganizationalunits.AV28OUs = aP1_OUs;
			objpwfusermatchorganizationalunits.AV9compatiblity = aP2_compatiblity;
			objpwfusermatchorganizationalunits.AV13match = false ;
			objpwfusermatchorganizationalunits.context.SetSubmitInitialConfig(context);
			objpwfusermatchorganizationalunits.initialize();
			// The queued instance runs on its own, so aP3_match is read from this instance's
			// field, not from that run.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwfusermatchorganizationalunits);
			aP3_match=this.AV13match;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pwfusermatchorganizationalunits)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Records the exception in the event log, then rethrows it.
				GeneXus.Utils.GXUtil.SaveToEventLog("SaltoStable", e);
				throw e;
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
			AV31Pgmname = "";
			// initialize creates fresh containers on each call, so contents from an earlier run on
			// the same instance do not carry over.
			AV26userOUDefinitions = new GxSimpleCollection<String>();
			AV21userOUsHash = new SdtWFDictionary(context);
			AV14OU = new SdtWFSDTRestriction(context);
			AV27OUValue = "";
			AV12key = "";
			AV31Pgmname = "PWFUserMatchOrganizationalUnits";
			/* GeneXus formulas. */
			AV31Pgmname = "PWFUserMatchOrganizationalUnits";
			context.Gx_err = 0;
		}

		private short AV9compatiblity ;
		private int AV32GXV1 ;
		private int AV33GXV2 ;
		private String AV31Pgmname ;
		private String AV12key ;
		private bool AV13match ;
		private bool AV25preMatch ;
		private String AV24WFUsrCod ;
		private String AV27OUValue ;
		private bool aP3_match ;
		private GxSimpleCollection<String> AV26userOUDefinitions ;
		private GXBaseCollection<SdtWFSDTRestriction> AV28OUs ;
		private SdtWFSDTRestriction AV14OU ;
		private SdtWFDictionary AV21userOUsHash ;
		static string _GXflowDataStore ;
		static string _GXflowDBSchema ;
		static string _GXFlowDeclareRI ;
	}

}
