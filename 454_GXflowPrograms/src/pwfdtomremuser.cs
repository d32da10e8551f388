/*
 * Removes a user from the workflow organizational model after checking the caller. The caller's
 * value AV19WFUsrSH is turned into a user code by pwfcsh. That code must pass pwfchkmthacclev for
 * "OrganizationalModel.RemoveUser()" before pwfinternaldeleteuser deletes the target user
 * AV12UsrCod. Any check reporting an error above 0 ends the run at once and leaves that code in
 * aP2_WFError. Otherwise the delete's error code goes to pwfcommit.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;

namespace GXflow.Programs
{
	public class pwfdtomremuser : GXProcedure
	{
		/// <summary>
		/// Sets IsMain to true, so cleanup closes the connections opened on this new context.
		/// </summary>
		public pwfdtomremuser()
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			this.context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfdtomremuser( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// aP2_WFError is 0 on success; otherwise it holds the code of whichever step failed first.
		/// </summary>
		public void execute( string aP0_WFUsrSH ,
		                     string aP1_UsrCod ,
		                     out short aP2_WFError )
		{
			this.AV19WFUsrSH = aP0_WFUsrSH;
			this.AV12UsrCod = aP1_UsrCod;
			this.AV13WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP2_WFError=this.AV13WFError;
		}

		public short executeUdp( string aP0_WFUsrSH ,
		                         string aP1_UsrCod )
		{
			execute(aP0_WFUsrSH, aP1_UsrCod, out aP2_WFError);
			return AV13WFError ;
		}

		public void executeSubmit( string aP0_WFUsrSH ,
		                           string aP1_UsrCod ,
		                           out short aP2_WFError )
		{
			this.AV19WFUsrSH = aP0_WFUsrSH;
			this.AV12UsrCod = aP1_UsrCod;
			this.AV13WFError = 0 ;
			SubmitImpl();
			aP2_WFError=this.AV13WFError;
		}

		protected override void ExecutePrivate()
		{
			// Caller identification has to come first, because the access check below needs the
			// user code it outputs.
			new pwfcsh(context ).execute(  AV19WFUsrSH, out  AV15WFUsrCod, out  AV13WFError) ;
			if ( AV13WFError > 0 )
			{
				cleanup();
				return  ;
			}
			// The permission is checked for the calling user (AV15WFUsrCod), not for the user
			// being removed.
			new pwfchkmthacclev(context ).execute(  AV15WFUsrCod,  "OrganizationalModel.RemoveUser()", out  AV13WFError) ;
			if ( AV13WFError > 0 )
			{
				cleanup();
				return  ;
			}
			// GXt_int1 only carries the out argument; AV13WFError ends up holding the delete's
			// result.
			GXt_int1 = AV13WFError;
			new pwfinternaldeleteuser(context ).execute(  AV12UsrCod, out  GXt_int1) ;
			AV13WFError = GXt_int1;
			// pwfcommit receives the delete's error code and is reached only after both checks
			// have passed.
			new pwfcommit(context ).execute(  AV13WFError) ;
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
			// Clears the caller code so a reused instance does not carry over a previous caller's
			// value.
			AV15WFUsrCod = "" ;
		}

		private short AV13WFError ;
		private short GXt_int1 ;
		private string AV19WFUsrSH ;
		private string AV12UsrCod ;
		private string AV15WFUsrCod ;
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty) return GXflowDBSchema + ".";
else return string.Empty;
			}
		}
		private short aP2_WFError ;
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
