/*
 * Ends the current user's session. It loads the cached repository with gamgetrepositoryconnection,
 * reads the session record from the web session through gamreadwebsessionsession, and hands both
 * to logout_internal. logout_internal sets the success flag, the errors and an optional redirect
 * URL. When that URL is not blank, the procedure sends the browser to it before cleaning up.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using System.Security;
using GeneXus.Mail;
using System.Web.SessionState;
using System.Web;
using GeneXus.Http;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class repositorylogout : GXProcedure
	{
		/// <summary>
		/// Standalone entry point with its own context; IsMain true makes cleanup close the
		/// connections.
		/// </summary>
		public repositorylogout( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested entry point sharing the caller's context, whose connections stay open at cleanup.
		/// </summary>
		public repositorylogout( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// isOK starts false, and initialize creates the repository and session objects before
		/// ExecutePrivate fills them.
		/// </summary>
		public void execute( out bool aP0_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP1_Errors )
		{
			this.AV17isOK = false ;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP0_isOK=this.AV17isOK;
			aP1_Errors=this.AV14Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( out bool aP0_isOK )
		{
			execute(out aP0_isOK, out aP1_Errors);
			return AV14Errors ;
		}

		public void executeSubmit( out bool aP0_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP1_Errors )
		{
			this.AV17isOK = false ;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP0_isOK=this.AV17isOK;
			aP1_Errors=this.AV14Errors;
		}

		protected override void ExecutePrivate( )
		{
			// Errors from this lookup are not checked here. logout_internal assigns AV14Errors
			// again through its out parameter, so the returned errors are the ones it produces.
			new gamgetrepositoryconnection(context ).execute( ref  AV56CacheRepository, out  AV57CacheConnectionCli, out  AV14Errors) ;
			GXt_SdtSessionSDT1 = AV55FinishSession;
			new gamreadwebsessionsession(context).execute( out  GXt_SdtSessionSDT1) ;
			AV55FinishSession = GXt_SdtSessionSDT1;
			// The session type is passed as its default 0 and the state as an empty string, since
			// nothing assigns them before this call.
			new logout_internal(context ).execute(  AV56CacheRepository,  true,  AV54GAMSessionType,  AV55FinishSession,  AV58GAMState, out  AV53RedirURL, out  AV17isOK, out  AV14Errors) ;
			// A URL made only of spaces counts as blank, so no redirect happens.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV53RedirURL)) )
			{
				CallWebObject(formatLink(AV53RedirURL) );
				context.wjLocDisableFrm = 0;
			}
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
			AV14Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security");
			AV56CacheRepository = new SdtCacheRepository(context);
			AV57CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV55FinishSession = new SdtSessionSDT(context);
			GXt_SdtSessionSDT1 = new SdtSessionSDT(context);
			AV58GAMState = "";
			AV53RedirURL = "";
		}

		private short AV54GAMSessionType ;
		private string AV58GAMState ;
		private bool AV17isOK ;
		private string AV53RedirURL ;
		private GXBaseCollection<SdtErrorSDT> AV14Errors ;
		private SdtCacheRepository AV56CacheRepository ;
		private SdtCacheConnectionCli AV57CacheConnectionCli ;
		private SdtSessionSDT AV55FinishSession ;
		private SdtSessionSDT GXt_SdtSessionSDT1 ;
		private bool aP0_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP1_Errors ;
	}

}
