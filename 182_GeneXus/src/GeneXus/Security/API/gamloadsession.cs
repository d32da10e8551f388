/*
 * Loads the current security session. It takes a token from device OAuth access or from the web
 * session, then completes the session and its user from the database through
 * gamgetsessionfromdbandcompletews. Results flow back through AV8Session and AV17Errors, which
 * execute copies to its out parameters. With no token at all, it deletes the web session and
 * cookie and reports error 103 instead. When the repository's Enabletracing is above zero, start
 * and end markers plus the session and errors as JSON go to the status messages.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class gamloadsession : GXProcedure
	{
		public gamloadsession( )
		{
			DisconnectAtCleanup = true;
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamloadsession( IGxContext context )
		{
			DisconnectAtCleanup = true;
			// The parameter is reassigned to the clone returned by UtlClone, so this procedure
			// works on its own copy of the caller's context, not on the caller's context itself.
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
                           out SdtSessionSDT aP1_Session ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV14CacheRepository = aP0_CacheRepository;
			this.AV8Session = new SdtSessionSDT(context) ;
			this.AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP1_Session=this.AV8Session;
			aP2_Errors=this.AV17Errors;
		}

		/// <summary>
		/// Returns the errors collection; the session comes out through the out parameter.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       out SdtSessionSDT aP1_Session )
		{
			execute(aP0_CacheRepository, out aP1_Session, out aP2_Errors);
			return AV17Errors ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 out SdtSessionSDT aP1_Session ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV14CacheRepository = aP0_CacheRepository;
			this.AV8Session = new SdtSessionSDT(context) ;
			this.AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP1_Session=this.AV8Session;
			aP2_Errors=this.AV17Errors;
		}

		protected override void ExecutePrivate( )
		{
			if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMLoadSession ====== START  ---" );
				context.StatusMessage( "GAMTrace-" + "Parm1:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV14CacheRepository.gxTpr_Id), 9, 0)) );
			}
			// The call's out flag goes through the GXt_boolean1 temporary and is copied into
			// AV9isFromDevice afterwards.
			GXt_boolean1 = AV9isFromDevice;
			new gamaccessfromdevice(context ).execute( out  AV10OauthToken, out  AV18AppClientID, out  GXt_boolean1) ;
			AV9isFromDevice = GXt_boolean1;
			// For a device, the OAuth token wins, and the web session supplies the token only when
			// that OAuth token is blank. When the call is not from a device, the web session is
			// always read.
			if ( AV9isFromDevice )
			{
				AV26Token = AV10OauthToken;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV26Token)) )
				{
					new gamreadwebsessionsession(context ).execute( out  AV8Session) ;
					AV26Token = AV8Session.gxTpr_Token;
				}
			}
			else
			{
				new gamreadwebsessionsession(context ).execute( out  AV8Session) ;
				AV26Token = AV8Session.gxTpr_Token;
			}
			// Sets fixed input flags and lookup settings for the database call. The token is the
			// only key, the parent token and user GUID are empty, and the current repository is
			// used, so the repository id stays 0.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26Token)) )
			{
				AV24GAMGetSessionFromDBValid_SDT.gxTpr_Sessionstatus = false;
				AV24GAMGetSessionFromDBValid_SDT.gxTpr_Sessionexpired = true;
				AV24GAMGetSessionFromDBValid_SDT.gxTpr_Updatesession = false;
				AV24GAMGetSessionFromDBValid_SDT.gxTpr_Savewebsession = false;
				AV24GAMGetSessionFromDBValid_SDT.gxTpr_Uservalid = true;
				AV24GAMGetSessionFromDBValid_SDT.gxTpr_Loaduserroles = true;
				AV23GAMGetSessionFromDBForeach_SDT.gxTpr_Sessionfromdbmode = 1;
				AV23GAMGetSessionFromDBForeach_SDT.gxTpr_Token = AV26Token;
				AV23GAMGetSessionFromDBForeach_SDT.gxTpr_Parenttoken = "";
				AV23GAMGetSessionFromDBForeach_SDT.gxTpr_Usecurrentrepository = true;
				AV23GAMGetSessionFromDBForeach_SDT.gxTpr_Usethisrepositoryid = 0;
				AV23GAMGetSessionFromDBForeach_SDT.gxTpr_Userguid = "";
				// The session's user goes in and comes back by ref through GXt_SdtUserSDT2, then
				// is written back onto the session; the call's out errors replace AV17Errors.
				GXt_SdtUserSDT2 = AV8Session.gxTpr_User;
				new gamgetsessionfromdbandcompletews(context ).execute( AV14CacheRepository, AV23GAMGetSessionFromDBForeach_SDT, AV24GAMGetSessionFromDBValid_SDT, ref GXt_SdtUserSDT2, ref AV8Session, out AV25GAMGetSessionFromDBOutput_SDT, out AV17Errors) ;
				AV8Session.gxTpr_User = GXt_SdtUserSDT2;
			}
			else
			{
				// Reached when no token was found. The error message is looked up from its code,
				// and AV8Session stays as read or as freshly created.
				new gamdeletewebsessionandcookie(context ).execute( AV14CacheRepository,  false) ;
				AV16Error = new SdtErrorSDT(context);
				AV16Error.gxTpr_Code = 103;
				AV16Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV16Error.gxTpr_Code);
				AV17Errors.Add(AV16Error, 0);
			}
			if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-" + "&Session:" + AV8Session.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-" + "&Errors.:" + AV17Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GAMLoadSession ====== END !!!" );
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
			AV8Session = new SdtSessionSDT(context);
			AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV10OauthToken = "";
			AV18AppClientID = "";
			AV26Token = "";
			AV24GAMGetSessionFromDBValid_SDT = new SdtGAMGetSessionFromDBValid_SDT(context);
			AV23GAMGetSessionFromDBForeach_SDT = new SdtGAMGetSessionFromDBForeach_SDT(context);
			GXt_SdtUserSDT2 = new SdtUserSDT(context);
			AV25GAMGetSessionFromDBOutput_SDT = new SdtGAMGetSessionFromDBOutput_SDT(context);
			AV16Error = new SdtErrorSDT(context);
		}

		private string AV10OauthToken ;
		private string AV18AppClientID ;
		private string AV26Token ;
		private bool AV9isFromDevice ;
		private bool GXt_boolean1 ;
		private SdtCacheRepository AV14CacheRepository ;
		private SdtSessionSDT AV8Session ;
		private GXBaseCollection<SdtErrorSDT> AV17Errors ;
		private SdtGAMGetSessionFromDBValid_SDT AV24GAMGetSessionFromDBValid_SDT ;
		private SdtGAMGetSessionFromDBForeach_SDT AV23GAMGetSessionFromDBForeach_SDT ;
		private SdtUserSDT GXt_SdtUserSDT2 ;
		private SdtGAMGetSessionFromDBOutput_SDT AV25GAMGetSessionFromDBOutput_SDT ;
		private SdtErrorSDT AV16Error ;
		private SdtSessionSDT aP1_Session ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
	}

}
