/*
 * Logically deletes one version of a content item for a workflow user and reports the outcome in
 * WFError. ExecutePrivate fills an API parameter set and a content descriptor, passes both by
 * reference to pcaapicon, and checks the error flag that comes back. On success it fires document
 * action event 3 for the work item; on failure it sets error 1005. The work is then committed
 * through pr_default when WFError is still 0, and rolled back otherwise.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;

namespace GXflow.Programs
{
	public class pwfinternaldeletedocument : GeneXus.Procedure.GXProcedure
	{
		static string _GXflowDataStore=null ;
		string GXflowDataStore
		{
			get 
			{
				if (_GXflowDataStore==null)
				{
					if (! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore ;
			}
	
		}
			static string _GXflowDBSchema=null ;
			static string _GXFlowDeclareRI=null ;


		string GXflowDBSchema
		{
			get 
			{
				if (_GXflowDBSchema==null)
				{
					if (! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema ;
			}
	
		}

		string GXFlowDeclareRI
		{
			get 
			{
				if (_GXFlowDeclareRI==null)
				{
					if (! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
					
				}
				return _GXFlowDeclareRI ;
			}
	
		}

		string GXflowDBSchemaPrefix
		{
			get 
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
	
		}
		IGxDataStore dsGAM;


		/// <summary>
		/// Standalone entry point with its own context; IsMain true lets cleanup close the
		/// connections.
		/// </summary>
		public pwfinternaldeletedocument()
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Shares the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public pwfinternaldeletedocument(IGxContext context)
		{
			this.context = context;	
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		IGxDataStore dsDefault;
		public void execute( string aP0_WFUsrCod ,
							 long aP1_WFItemId ,
							 long aP2_CAConId ,
							 int aP3_CAConVers ,
							 out short aP4_WFError )
		{
			this.AV19WFUsrCod = aP0_WFUsrCod;
			this.AV16WFItemId = aP1_WFItemId;
			this.AV34CAConId = aP2_CAConId;
			this.AV35CAConVers = aP3_CAConVers;
			this.AV13WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP4_WFError=this.AV13WFError;
		}

		public short executeUdp( string aP0_WFUsrCod ,
								 long aP1_WFItemId ,
								 long aP2_CAConId ,
								 int aP3_CAConVers )
		{
			execute(aP0_WFUsrCod, aP1_WFItemId, aP2_CAConId, aP3_CAConVers, out aP4_WFError);
			return AV13WFError ;
		}

		/// <summary>
		/// Submit variant: it runs through SubmitImpl and copies out AV13WFError as it stands on
		/// return.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrCod ,
								   long aP1_WFItemId ,
								   long aP2_CAConId ,
								   int aP3_CAConVers ,
								   out short aP4_WFError )
		{
			this.AV19WFUsrCod = aP0_WFUsrCod;
			this.AV16WFItemId = aP1_WFItemId;
			this.AV34CAConId = aP2_CAConId;
			this.AV35CAConVers = aP3_CAConVers;
			this.AV13WFError = 0 ;
			SubmitImpl();
			aP4_WFError=this.AV13WFError;
		}

		protected override void ExecutePrivate()
		{
			// A fresh parameter set replaces the one made in initialize, so no values from an
			// earlier run on this instance carry over.
			AV33CAConApiParms = new SdtCAConApiParmsSDT(context);
			AV33CAConApiParms.gxTpr_Camode = 3;
			AV33CAConApiParms.gxTpr_Calogicaldelete = 1;
			AV33CAConApiParms.gxTpr_Cacommit = 0;
			AV33CAConApiParms.gxTpr_Caresp = AV19WFUsrCod;
			AV38CACon = new SdtCAConSDT(context);
			AV38CACon.gxTpr_Caconid = AV34CAConId;
			// The content is addressed by id, the language code IND and version, and pcaapicon
			// receives it by reference.
			AV38CACon.gxTpr_Caconlng = "IND";
			AV38CACon.gxTpr_Caconvers = AV35CAConVers;
			new pcaapicon(context ).execute( ref  AV38CACon, ref  AV33CAConApiParms) ;
			// Only an error flag of exactly 1 counts as failure; any other value takes the success
			// path and fires the event.
			if ( AV33CAConApiParms.gxTpr_Caerror.gxTpr_Caerr == 1 )
			{
				AV13WFError = 1005;
			}
			else
			{
				new pwffiredocumentactionevent(context ).execute( 3, AV34CAConId, AV35CAConVers, AV16WFItemId, AV19WFUsrCod) ;
			}
			// This decision is made after both the API call and the event, so one commit or
			// rollback covers both.
			if ( AV13WFError == 0 )
			{
				this.context.CommitDataStores( "pwfinternaldeletedocument",pr_default);
			}
			else
			{
				this.context.RollbackDataStores( "pwfinternaldeletedocument",pr_default);
			}
			this.cleanup();
		}

		public override void cleanup()
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize()
		{
			AV33CAConApiParms = new SdtCAConApiParmsSDT(context);
			AV38CACon = new SdtCAConSDT(context);
			// Both providers are created without cursors; pr_default is only the handle for commit
			// and rollback.
			pr_gam = new DataStoreProvider(context, new pwfinternaldeletedocument__gam(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new pwfinternaldeletedocument__default(),
				new Object[][] {
				}
			);
		}

		private short AV13WFError ;
		private int AV35CAConVers ;
		private long AV16WFItemId ;
		private long AV34CAConId ;
		private string AV19WFUsrCod ;
		private short aP4_WFError ;
		private IDataStoreProvider pr_default ;
		private IDataStoreProvider pr_gam ;
		private SdtCAConApiParmsSDT AV33CAConApiParms ;
		private SdtCAConSDT AV38CACon ;
	}

}
