/*
 * Sends the browser on to a remote-authentication URL for a pending remote login named by a State
 * value. It loads the repository connection, then reads the stored login parameters for that State
 * with gamstategamremoteapi "get". If those parameters name an application and the current session
 * is logged in, it runs OAuth 2.0 authentication, removes the stored State, and redirects to the
 * URL that comes back. If the State lookup fails or has no application, it builds an error return
 * URL for the client instead. Any errors collected on either path go to gamsaverepositoryerror,
 * and trace messages are written when the repository enables tracing.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Cache;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	/// <summary>
	/// This method checks if the Repository has Remote Authentication and uses that to redirect to that Url
	/// </summary>
	public class repositoryredirecttoremoteauthentication : GXProcedure
	{
		/// <summary>
		/// Runs as the main program: it builds its own context and loads the data stores, and
		/// IsMain makes cleanup close the connections.
		/// </summary>
		public repositoryredirecttoremoteauthentication( )
		{
			DisconnectAtCleanup = true;
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Runs as a callee on a clone of the caller's context; with IsMain false, cleanup leaves
		/// the caller's connections open.
		/// </summary>
		public repositoryredirecttoremoteauthentication( IGxContext context )
		{
			DisconnectAtCleanup = true;
			context = context.UtlClone( );
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// initialize must run before ExecutePrivate, because every SDT field used there is created
		/// in initialize.
		/// </summary>
		public void execute( string aP0_State )
		{
			this.AV21State = aP0_State;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( string aP0_State )
		{
			this.AV21State = aP0_State;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV12Errors) ;
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++RepositoryRedirectToRemoteAuthentication ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+AV21State);
			}
			// Every branch below needs a working repository connection; without one, control skips
			// to saving the connection errors.
			if ( AV12Errors.Count == 0 )
			{
				AV23LoginTmpRemotePar.gxTpr_State = AV21State;
				new gamstategamremoteapi(context ).execute(  AV10CacheRepository,  "get", ref AV23LoginTmpRemotePar, out  AV12Errors) ;
				// An application id of 0 counts as a failed lookup and takes the error-URL branch,
				// even when no error was reported.
				if ( ( AV12Errors.Count == 0 ) && ( AV23LoginTmpRemotePar.gxTpr_Applicationid != 0 ) )
				{
					AV17SessionPar.gxTpr_Mode = "CHECK";
					AV17SessionPar.gxTpr_Type = 1;
					new gamsessionapiread(context ).execute( AV10CacheRepository, AV17SessionPar, out  AV16Session, out  AV12Errors) ;
					// When the session is not logged in, no redirect happens, and only errors
					// already collected get saved.
					if ( (AV12Errors.Count==0) && new sessionislogged(context).executeUdp(  AV10CacheRepository, ref AV16Session) )
					{
						new gamoauth20authentication(context ).execute(  AV10CacheRepository,  AV16Session.gxTpr_Authenticationtypename,  AV16Session.gxTpr_Token,  AV23LoginTmpRemotePar,  AV23LoginTmpRemotePar.gxTpr_Scopeslist,  AV13GAMOauthAuthentication_in, out  AV20RedirURL, out  AV19isOK, out  AV12Errors) ;
						if ( AV19isOK )
						{
							// The "rem" call writes to its own collection, AV24Errors2, so its
							// errors are neither saved nor counted in the final check.
							new gamstategamremoteapi(context ).execute(  AV10CacheRepository,  "rem", ref AV23LoginTmpRemotePar, out  AV24Errors2) ;
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20RedirURL)) )
							{
								CallWebObject(formatLink(AV20RedirURL) );
								context.wjLocDisableFrm = 0;
							}
							else
							{
								// Authentication reported success but gave no URL, so error 221 is
								// recorded; the save step below then stores it.
								AV11Error = new SdtErrorSDT(context);
								AV11Error.gxTpr_Code = 221;
								AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription( context,(long)(AV11Error.gxTpr_Code));
								AV12Errors.Add(AV11Error, 0);
							}
						}
					}
				}
				else
				{
					GXt_char1 = AV20RedirURL;
					// The client URL and State come from the parameters that "get" filled in, and
					// the errors gathered so far are built into the return URL.
					new gamremotebuildreturnerrorurl(context ).execute(  AV23LoginTmpRemotePar.gxTpr_Clienturl,  AV23LoginTmpRemotePar.gxTpr_State,  AV12Errors, out  GXt_char1) ;
					AV20RedirURL = GXt_char1;
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20RedirURL)) )
					{
						CallWebObject(formatLink(AV20RedirURL) );
						context.wjLocDisableFrm = 0;
					}
				}
			}
			// Runs after both branches, so errors from the connection, State lookup, session read
			// or authentication all reach the same save call.
			if ( AV12Errors.Count > 0 )
			{
				new gamsaverepositoryerror(context ).execute(  AV12Errors) ;
			}
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&RedirURL:"+AV20RedirURL);
				context.StatusMessage( "GAMTrace-&Errors:"+AV12Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-RepositoryRedirectToRemoteAuthentication ====== END !!!");
			}
			cleanup();
		}

		/// <summary>
		/// Closes cursors first and the connections only for a main-program run, then ExitApp ends
		/// the procedure.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV10CacheRepository = new SdtCacheRepository(context);
			AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV23LoginTmpRemotePar = new SdtLoginTmpRemoteParSDT(context);
			AV17SessionPar = new SdtAPISessionParSDT(context);
			AV16Session = new SdtSessionSDT(context);
			AV13GAMOauthAuthentication_in = new SdtGAMOauthAuthentication_in(context);
			AV20RedirURL = "";
			AV24Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV11Error = new SdtErrorSDT(context);
			GXt_char1 = "";
		}

		private string AV21State ;
		private string GXt_char1 ;
		private bool AV19isOK ;
		private string AV20RedirURL ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtCacheConnectionCli AV9CacheConnectionCli ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtLoginTmpRemoteParSDT AV23LoginTmpRemotePar ;
		private SdtAPISessionParSDT AV17SessionPar ;
		private SdtSessionSDT AV16Session ;
		private SdtGAMOauthAuthentication_in AV13GAMOauthAuthentication_in ;
		private GXBaseCollection<SdtErrorSDT> AV24Errors2 ;
		private SdtErrorSDT AV11Error ;
	}
}
