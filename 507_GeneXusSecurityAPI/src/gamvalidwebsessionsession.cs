/*
 * Checks that a web session is still usable and collects any problems as SdtErrorSDT items. A
 * status other than "A" is an error. For session type 1, when the repository requests it, a change
 * of initial IP address is also an error. With no errors and a user who is neither auto-registered
 * nor the repository's anonymous user, gamvalidsessionexpired checks expiry, and
 * gamsavewebsessionsession saves the session if the external token changed. When the first checks
 * did find errors and the status is not "T", the stored session is ended and the web session and
 * cookie are deleted.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Data.Dynamo;
using GeneXus.Deploy;
using GeneXus.Mime;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Storage;
using GeneXus.Resources;
using GeneXus.HttpHandlerFactory;
using GeneXus.Procedure;
using GeneXus.Programs;
using System.Data.Common;
namespace GeneXus.Security.API
{
	public class gamvalidwebsessionsession : GXProcedure
	{
		public gamvalidwebsessionsession( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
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
			// Errors always start empty here; initialize then replaces AV14Errors with another
			// empty collection.
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV17UseNewLUW = aP1_UseNewLUW;
			this.AV16isSaveWebSession = aP2_isSaveWebSession;
			this.AV15Session = aP3_Session;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT> (context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecuteImpl();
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
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT> (context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP3_Session=this.AV15Session;
			aP4_Errors=this.AV14Errors;
		}

		protected override void ExecutePrivate( )
		{
			// Any positive Enabletracing value writes the parameters as status messages.
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMValidWebSessionSession ====== START ---");
				context.StatusMessage( "GAMTrace-Parm2:"+StringUtil.BoolToStr( AV17UseNewLUW));
				context.StatusMessage( "GAMTrace-Parm3:"+StringUtil.BoolToStr( AV16isSaveWebSession));
				context.StatusMessage( "GAMTrace-Parm4:"+AV15Session.ToJSonString(false, true));
			}
			AV18Now = DateTimeUtil.Now( context);
			// The status is saved before gamvalidsessionexpired may change the session through its
			// ref argument, because that procedure is given the earlier value too.
			AV19OLDSessionStatus = AV15Session.gxTpr_Status;
			// Any status other than "A" adds error 16, with its message taken from
			// gxdomaingamerrormessages. This keeps the later checks from running and sends control
			// into the ending branch below.
			if ( StringUtil.StrCmp(AV15Session.gxTpr_Status, "A") != 0 )
			{
				AV13Error = new SdtErrorSDT(context);
				AV13Error.gxTpr_Code = 16;
				AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV13Error.gxTpr_Code);
				AV14Errors.Add(AV13Error, 0);
			}
			if ( AV14Errors.Count == 0 )
			{
				// The IP comparison applies only to sessions of type 1 and only when the
				// repository's Sessionexpiresonipchange flag is set. A mismatch adds error 119.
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
			// The if/else is decided once, on the error count at this point. Errors returned later
			// by gamvalidsessionexpired or gamsavewebsessionsession are reported but never reach
			// the ending branch.
			if ( AV14Errors.Count == 0 )
			{
				if ( ! AV15Session.gxTpr_User.gxTpr_Isautoregistereduser )
				{
					// Both GUIDs are trimmed, so padding does not affect the match. The
					// repository's anonymous user skips the expiry check entirely.
					if ( StringUtil.StrCmp(StringUtil.Trim( AV15Session.gxTpr_User.gxTpr_Guid), StringUtil.Trim( AV8CacheRepository.gxTpr_Anonymoususerguid)) != 0 )
					{
						// The out argument replaces AV14Errors with that procedure's own
						// collection, so its errors are what this procedure returns.
						new GeneXus.Security.API.gamvalidsessionexpired(context ).execute( AV8CacheRepository,  false,  AV17UseNewLUW,  AV19OLDSessionStatus, ref  AV15Session, out  AV10isExternalTokenUpdated, out  AV11isExpired, out  AV12isExpiredNow, out  AV14Errors) ;
						if ( AV14Errors.Count == 0 )
						{
							if ( AV10isExternalTokenUpdated )
							{
								// Runs only when the external token was updated, and again
								// replaces AV14Errors with the save procedure's errors.
								new GeneXus.Security.API.gamsavewebsessionsession(context ).execute( AV8CacheRepository,  AV16isSaveWebSession,  AV15Session, out  AV14Errors) ;
							}
						}
					}
				}
			}
			else
			{
				// A session already in status "T" is left as it is, with no ending and no cookie
				// deletion.
				if ( StringUtil.StrCmp(AV15Session.gxTpr_Status, "T") != 0 )
				{
					// Session rows are ended only if the session is stored in the database.
					// UseNewLUW picks the variant whose name marks a new LUW; otherwise the
					// caller's LUW is used. Both receive the same arguments, including the old
					// status and the current time.
					if ( AV15Session.gxTpr_Sessionindb )
					{
						if ( AV17UseNewLUW )
						{
							new GeneXus.Security.API.gamendsessionsbytokennewluw(context ).execute( AV8CacheRepository,  AV8CacheRepository.gxTpr_Id,  AV15Session.gxTpr_Token,  AV15Session.gxTpr_Parenttoken,  AV15Session.gxTpr_User.gxTpr_Guid,  AV15Session.gxTpr_Status,  AV18Now,  true) ;
						}
						else
						{
							new GeneXus.Security.API.gamendsessionsbytoken(context ).execute( AV8CacheRepository,  AV8CacheRepository.gxTpr_Id,  AV15Session.gxTpr_Token,  AV15Session.gxTpr_Parenttoken,  AV15Session.gxTpr_User.gxTpr_Guid,  AV15Session.gxTpr_Status,  AV18Now,  true) ;
						}
					}
					// The web session and cookie are deleted even when Sessionindb is false.
					new GeneXus.Security.API.gamdeletewebsessionandcookie(context ).execute(  AV8CacheRepository,  false) ;
				}
			}
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				// Logs the final error list, which may come from the first checks or from the
				// procedures called above.
				context.StatusMessage( "GAMTrace-&Errors:"+AV14Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GAMValidWebSessionSession ====== END !!!");
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Closes connections only when this procedure owns its context (IsMain).
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV14Errors = new GXBaseCollection<SdtErrorSDT> (context, "ErrorSDT", "genexus.security");
			AV18Now = (DateTime)(DateTime.MinValue);
			AV19OLDSessionStatus = "";
			AV13Error = new SdtErrorSDT(context);
			AV9IPAddress = "";
		}

		private string AV19OLDSessionStatus ;
		private DateTime AV18Now ;
		private bool AV17UseNewLUW ;
		private bool AV16isSaveWebSession ;
		private bool AV10isExternalTokenUpdated ;
		private bool AV11isExpired ;
		private bool AV12isExpiredNow ;
		private string AV9IPAddress ;
		private SdtCacheRepository AV8CacheRepository ;
		private SdtSessionSDT AV15Session ;
		private SdtSessionSDT aP3_Session ;
		private GXBaseCollection<SdtErrorSDT> AV14Errors ;
		private SdtErrorSDT AV13Error ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
	}

}
