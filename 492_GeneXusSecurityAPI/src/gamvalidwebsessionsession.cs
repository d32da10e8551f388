/*
 * Checks whether a web session is still usable and returns the errors it finds, ending the session
 * when it is not. A session with a status other than "A" gets error 16. A type 1 session gets
 * error 119 when the repository expires sessions on IP change and the initial IP differs. If there
 * are no errors and the user is neither auto-registered nor anonymous, gamvalidsessionexpired
 * checks for expiry. When that call reports an updated external token, the web session is saved.
 * If errors were found before that step, a session whose status is not "T" is ended, and its web
 * session and cookie are deleted.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Security;
using GeneXus.Cryptography;
using GeneXus.Utils.Jwt;
using GeneXus.Utils.Jwt.Claims;
using GeneXus.Utils.Jwt.Logger;
using GeneXus.Utils.Jwt.RequestResponse;
using GeneXus.Utils.Jwt.SecurityTokens;
using GeneXus.Utils.Jwt.SignatureMethods;
using GAMCommon;
using GeneXus.Data;
using GeneXus.Data.ADO;
using System.Data.Common;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using NetSqlParser;
namespace GeneXus.Security.API {
	public class gamvalidwebsessionsession : GXProcedure {
		public gamvalidwebsessionsession( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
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
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV17UseNewLUW = aP1_UseNewLUW;
			this.AV16isSaveWebSession = aP2_isSaveWebSession;
			this.AV15Session = aP3_Session;
			// initialize replaces this collection with another new one, so the error list always
			// starts empty.
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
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
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP3_Session=this.AV15Session;
			aP4_Errors=this.AV14Errors;
		}

		protected override void ExecutePrivate( )
		{
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMValidWebSessionSession ====== START ---" );
				context.StatusMessage( "GAMTrace-Parm2:"+StringUtil.BoolToStr( AV17UseNewLUW));
				context.StatusMessage( "GAMTrace-Parm3:"+StringUtil.BoolToStr( AV16isSaveWebSession));
				// With tracing on, the whole session is logged as JSON.
				context.StatusMessage( "GAMTrace-Parm4:"+((GeneXus.Utils.GxUserType)(AV15Session)).ToJSonString(false, true));
			}
			AV18Now = DateTimeUtil.Now( context);
			// The status is captured before gamvalidsessionexpired can change the session. The
			// callee receives the old value.
			AV19OLDSessionStatus = AV15Session.gxTpr_Status;
			if ( StringUtil.StrCmp(AV15Session.gxTpr_Status, "A") != 0 )
			{
				AV13Error = new SdtErrorSDT(context);
				AV13Error.gxTpr_Code = 16;
				AV13Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV13Error.gxTpr_Code);
				AV14Errors.Add(AV13Error, 0);
			}
			if ( AV14Errors.Count == 0 )
			{
				if ( AV15Session.gxTpr_Type == 1 )
				{
					if ( AV8CacheRepository.gxTpr_Sessionexpiresonipchange )
					{
						// This compares the stored initial address with AV9IPAddress, which is
						// assigned only in initialize.
						if ( StringUtil.StrCmp(AV15Session.gxTpr_Initialipaddress, AV9IPAddress) != 0 )
						{
							AV13Error = new SdtErrorSDT(context);
							AV13Error.gxTpr_Code = 119;
							AV13Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV13Error.gxTpr_Code);
							AV14Errors.Add(AV13Error, 0);
						}
					}
				}
			}
			if ( AV14Errors.Count == 0 )
			{
				if ( ! AV15Session.gxTpr_User.gxTpr_Isautoregistereduser && StringUtil.StrCmp(StringUtil.Trim( AV15Session.gxTpr_User.gxTpr_Guid), StringUtil.Trim( AV8CacheRepository.gxTpr_Anonymoususerguid)) != 0 )
				{
					// The out parameter replaces AV14Errors, so errors from this call become the
					// result. The session may be changed through ref.
					new gamvalidsessionexpired(context ).execute( AV8CacheRepository, false, AV17UseNewLUW, AV19OLDSessionStatus, ref  AV15Session, out  AV10isExternalTokenUpdated, out  AV11isExpired, out  AV12isExpiredNow, out  AV14Errors) ;
					if ( ( AV14Errors.Count == 0 ) && AV10isExternalTokenUpdated )
					{
						// This call also replaces AV14Errors with its own output.
						new gamsavewebsessionsession(context ).execute( AV8CacheRepository, AV16isSaveWebSession, AV15Session, out  AV14Errors) ;
					}
				}
			}
			else
			{
				// This else belongs to the error check before the expiry call, so only error 16 or
				// error 119 leads here. Errors returned by gamvalidsessionexpired or
				// gamsavewebsessionsession never trigger this cleanup. Sessions with status "T"
				// are left untouched.
				if ( StringUtil.StrCmp(AV15Session.gxTpr_Status, "T") != 0 )
				{
					// Only sessions stored in the database are ended there. AV17UseNewLUW chooses
					// between the new-LUW variant and the plain one.
					if ( AV15Session.gxTpr_Sessionindb )
					{
						if ( AV17UseNewLUW )
						{
							new gamendsessionsbytokennewluw(context ).execute( AV8CacheRepository, AV8CacheRepository.gxTpr_Id, AV15Session.gxTpr_Token, AV15Session.gxTpr_Parenttoken, AV15Session.gxTpr_User.gxTpr_Guid, AV15Session.gxTpr_Status, AV18Now, true) ;
						}
						else
						{
							new gamendsessionsbytoken(context ).execute( AV8CacheRepository, AV8CacheRepository.gxTpr_Id, AV15Session.gxTpr_Token, AV15Session.gxTpr_Parenttoken, AV15Session.gxTpr_User.gxTpr_Guid, AV15Session.gxTpr_Status, AV18Now, true) ;
						}
					}
					// The web session and cookie are removed whether or not the session was in the
					// database.
					new gamdeletewebsessionandcookie(context ).execute( AV8CacheRepository, false) ;
				}
			}
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Errors:"+AV14Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GAMValidWebSessionSession ====== END !!!" );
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

		private string AV19OLDSessionStatus ;
		private DateTime AV18Now ;
		private bool AV17UseNewLUW ;
		private bool AV16isSaveWebSession ;
		private bool AV10isExternalTokenUpdated ;
		private bool AV11isExpired ;
		private bool AV12isExpiredNow ;
		private string AV9IPAddress ;
		private SdtCacheRepository AV8CacheRepository;
		private SdtSessionSDT AV15Session;
		private SdtSessionSDT aP3_Session;
		private GXBaseCollection<SdtErrorSDT> AV14Errors ;
		private SdtErrorSDT AV13Error ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors;
	}

}
