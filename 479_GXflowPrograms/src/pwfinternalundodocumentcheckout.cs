/*
 * Undoes a document checkout by unlocking one content version for a workflow user. ExecutePrivate
 * sets the unlock parameters, describes the content by id, language IND and version, and calls
 * pcaunlockcon with both by reference. Document action event 7 fires for the work item only when
 * the returned error flag is not 1. WFError is set to 0 on entry and nothing here changes it, and
 * no commit or rollback is issued.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GXflow.Programs
{
	public class pwfinternalundodocumentcheckout : GeneXus.Procedure.GXProcedure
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


		/// <summary>
		/// Standalone entry point with its own context; IsMain true lets cleanup close the
		/// connections.
		/// </summary>
		public pwfinternalundodocumentcheckout()
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Shares the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public pwfinternalundodocumentcheckout(IGxContext context)
		{
			this.context = context;	
			IsMain = false;
		}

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
			// Writes into the parameter object made by initialize, so initialize must have run
			// first. Unlock-all and commit are both set to 0.
			AV38CAUnLockConParms.gxTpr_Caunlockallcon = 0;
			AV38CAUnLockConParms.gxTpr_Cacommit = 0;
			AV33CACon = new SdtCAConSDT(context);
			AV33CACon.gxTpr_Caconid = AV34CAConId;
			AV33CACon.gxTpr_Caconlng = "IND";
			AV33CACon.gxTpr_Caconvers = AV35CAConVers;
			new pcaunlockcon(context ).execute( ref  AV33CACon, ref  AV38CAUnLockConParms) ;
			// An error flag of 1 only skips the event; it does not change WFError.
			if ( AV38CAUnLockConParms.gxTpr_Caerror.gxTpr_Caerr == 1 )
			{
			}
			else
			{
				new pwffiredocumentactionevent(context ).execute( 7, AV34CAConId, AV35CAConVers, AV16WFItemId, AV19WFUsrCod) ;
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
			AV38CAUnLockConParms = new SdtCAUnLockConParmsSDT(context);
			AV33CACon = new SdtCAConSDT(context);
		}

		private short AV13WFError ;
		private int AV35CAConVers ;
		private long AV16WFItemId ;
		private long AV34CAConId ;
		private string AV19WFUsrCod ;
		private short aP4_WFError ;
		private SdtCAUnLockConParmsSDT AV38CAUnLockConParms ;
		private SdtCAConSDT AV33CACon ;
	}

}
