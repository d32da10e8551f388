/*
 * Checks whether a web session may stay active and acts on the result. The session status must be
 * "A". A type 1 session can also fail when the repository expires sessions on IP change and the
 * initial IP address differs. A passing session of a user who is neither auto-registered nor
 * anonymous goes to the expiry check, and is saved again if its external token was updated. A
 * failing session whose status is not "T" is ended in the database when stored there, and its web
 * session and cookie are deleted.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Security;
using GeneXus.Services;
using System.Xml.Serialization;
using GeneXus.Mail;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class gamvalidwebsessionsession : GXProcedure
	{
		public gamvalidwebsessionsession( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public gamvalidwebsessionsession( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
                           bool aP1_UseNewLUW ,
                           bool aP2_isSaveWebSession ,
                           ref SdtSessionSDT aP3_Session ,
                           out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV17UseNewLUW = aP1_UseNewLUW;
			this.AV16isSaveWebSession = aP2_isSaveWebSession;
			// The session is passed in and out: gamvalidsessionexpired may change it by ref, and
			// the caller gets that copy back.
			this.AV15Session = aP3_Session;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP3_Session=this.AV15Session;
			aP4_Errors=this.AV14Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                        bool aP1_UseNewLUW ,
                                                        bool aP2_isSaveWebSession ,
                                                        ref SdtSessionSDT aP3_Session )
		{
			execute(aP0_CacheRepository, aP1_UseNewLUW, aP2_isSaveWebSession, ref aP3_Session, out aP4_Errors);
			return AV14Errors ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                  bool aP1_UseNewLUW ,
                                  bool aP2_isSaveWebSession ,
                                  ref SdtSessionSDT aP3_Session ,
                                  out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV17UseNewLUW = aP1_UseNewLUW;
			this.AV16isSaveWebSession = aP2_isSaveWebSession;
			this.AV15Session = aP3_Session;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP3_Session=this.AV15Session;
			aP4_Errors=this.AV14Errors;
		}

		protected override void ExecutePrivate( )
		{
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMValidWebSessionSession ====== START ---") ;
				context.StatusMessage( "GAMTrace-Parm2:"+StringUtil.BoolToStr( AV17UseNewLUW)) ;
				context.StatusMessage( "GAMTrace-Parm3:"+StringUtil.BoolToStr( AV16isSaveWebSession)) ;
				context.StatusMessage( "GAMTrace-Parm4:"+AV15Session.ToJSonString(false, true)) ;
			}
			AV18Now = DateTimeUtil.Now( context);
			// Captured before any call can change the session, then passed to
			// gamvalidsessionexpired as the earlier status.
			AV19OLDSessionStatus = AV15Session.gxTpr_Status;
			// Any status other than "A" adds error 16. The message text is looked up from the
			// error code.
			if ( StringUtil.StrCmp(AV15Session.gxTpr_Status, "A") != 0 )
			{
				AV13Error = new SdtErrorSDT(context);
				AV13Error.gxTpr_Code = 16;
				AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV13Error.gxTpr_Code);
				AV14Errors.Add(AV13Error, 0);
			}
			if ( AV14Errors.Count == 0 )
			{
				// The IP check runs only when the status check passed, the session is type 1, and
				// the repository expires sessions on IP change. A mismatch adds error 119.
				if ( AV15Session.gxTpr_Type == 1 )
				{
					if ( AV8CacheRepository.gxTpr_Sessionexpiresonipchange )
					{
						if ( StringUtil.StrCmp(AV15Session.gxTpr_Initialipaddress, AV9IPAddress) != 0 )
						{
							AV13Error = new SdtErrorSDT(context);
							AV13Error.gxTpr_Code = 119;
							AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV13Error.gxTpr_Code);
							AV14Errors.Add(AV13Error, 0);
						}
					}
				}
			}
			if ( AV14Errors.Count == 0 )
			{
				// Expiry is checked only for users who are neither auto-registered nor the
				// repository's anonymous user. The GUIDs are compared after trimming.
				if ( ( ! ( AV15Session.gxTpr_User.gxTpr_Isautoregistereduser ) ) && ( StringUtil.StrCmp(StringUtil.Trim( AV15Session.gxTpr_User.gxTpr_Guid), StringUtil.Trim( AV8CacheRepository.gxTpr_Anonymoususerguid)) != 0 ) )
				{
					new gamvalidsessionexpired(context ).execute(  AV8CacheRepository,  false,  AV17UseNewLUW,  AV19OLDSessionStatus, ref  AV15Session, out  AV10isExternalTokenUpdated, out  AV11isExpired, out  AV12isExpiredNow, out  AV14Errors) ;
					if ( AV14Errors.Count == 0 )
					{
						// Saves only when the expiry check returned no errors and reported an
						// updated external token. isSaveWebSession is forwarded to the save.
						if ( AV10isExternalTokenUpdated )
						{
							new gamsavewebsessionsession(context ).execute(  AV8CacheRepository,  AV16isSaveWebSession,  AV15Session, out  AV14Errors) ;
						}
					}
				}
			}
			else
			{
				// This branch runs only when the status or IP check failed; errors from
				// gamvalidsessionexpired never lead here. Example: status "X" adds error 16, so
				// the session is ended and its cookie deleted. Status "T" also adds error 16 but
				// skips this cleanup.
				if ( StringUtil.StrCmp(AV15Session.gxTpr_Status, "T") != 0 )
				{
					if ( AV15Session.gxTpr_Sessionindb )
					{
						// AV17UseNewLUW picks between the two ending procedures. Both get the same
						// token, parent token, user GUID, current status and AV18Now.
						if ( AV17UseNewLUW )
						{
							new gamendsessionsbytokennewluw(context ).execute(  AV8CacheRepository,  AV8CacheRepository.gxTpr_Id,  AV15Session.gxTpr_Token,  AV15Session.gxTpr_Parenttoken,  AV15Session.gxTpr_User.gxTpr_Guid,  AV15Session.gxTpr_Status,  AV18Now,  true) ;
						}
						else
						{
							new gamendsessionsbytoken(context ).execute(  AV8CacheRepository,  AV8CacheRepository.gxTpr_Id,  AV15Session.gxTpr_Token,  AV15Session.gxTpr_Parenttoken,  AV15Session.gxTpr_User.gxTpr_Guid,  AV15Session.gxTpr_Status,  AV18Now,  true) ;
						}
					}
					// Runs whether or not the session was stored in the database.
					new gamdeletewebsessionandcookie(context ).execute(  AV8CacheRepository,  false) ;
				}
			}
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				// The end trace logs whatever errors were collected, including any returned by the
				// called procedures.
				context.StatusMessage( "GAMTrace-&Errors:"+AV14Errors.ToJSonString(false)) ;
				context.StatusMessage( "GAMTrace-==++-GAMValidWebSessionSession ====== END !!!") ;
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
			AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV18Now = (DateTime)(DateTime.MinValue);
			AV19OLDSessionStatus = "";
			AV13Error = new SdtErrorSDT(context);
			AV9IPAddress = "";
		}

		private DateTime AV18Now ;
		private bool AV17UseNewLUW ;
		private bool AV16isSaveWebSession ;
		private bool AV10isExternalTokenUpdated ;
		private bool AV11isExpired ;
		private bool AV12isExpiredNow ;
		private string AV19OLDSessionStatus ;
		private string AV9IPAddress ;
		private SdtCacheRepository AV8CacheRepository ;
		private SdtSessionSDT AV15Session ;
		private SdtSessionSDT aP3_Session ;
		private GXBaseCollection<SdtErrorSDT> AV14Errors ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
		private SdtErrorSDT AV13Error ;
	}

}
