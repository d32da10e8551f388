/*
 * Checks whether a web session is still usable and tears it down when its status or IP check
 * fails. Inputs go into fields through execute, ExecutePrivate runs each later check only while
 * the error list is still empty, and the session and error list are then copied back out. A
 * session that passes both checks goes to gamvalidsessionexpired and may be saved again. A failing
 * session is ended in the database when stored there, and its web session and cookie are deleted,
 * unless its status is "T".
 */
using System;
using System.Net.Mail;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class gamvalidwebsessionsession : GXProcedure
	{
		private String AV19OLDSessionStatus ;
		private DateTime AV18Now ;
		private bool AV17UseNewLUW ;
		private bool AV16isSaveWebSession ;
		private bool AV10isExternalTokenUpdated ;
		private bool AV11isExpired ;
		private bool AV12isExpiredNow ;
		private String AV9IPAddress ;
		private SdtCacheRepository AV8CacheRepository ;
		private SdtSessionSDT AV15Session ;
		private SdtSessionSDT aP3_Session ;
		private GXBaseCollection<SdtErrorSDT> AV14Errors ;
		private SdtErrorSDT AV13Error ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
		/// <summary>
		/// Standalone entry: builds and owns its context, so IsMain makes cleanup close its
		/// connections.
		/// </summary>
		public gamvalidwebsessionsession( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested entry: shares the caller's context and leaves its connections open.
		/// </summary>
		public gamvalidwebsessionsession( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Inputs are stored before initialize runs; initialize resets only working fields and the
		/// error list, so the inputs survive.
		/// </summary>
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
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecuteImpl();
			aP3_Session=this.AV15Session;
			aP4_Errors=this.AV14Errors;
		}

		/// <summary>
		/// Returns the same list that execute sets as its out value; the session still comes back
		/// through ref.
		/// </summary>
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
			/* GeneXus formulas */
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMValidWebSessionSession ====== START ---");
				context.StatusMessage( "GAMTrace-Parm2:"+StringUtil.BoolToStr( AV17UseNewLUW));
				context.StatusMessage( "GAMTrace-Parm3:"+StringUtil.BoolToStr( AV16isSaveWebSession));
				context.StatusMessage( "GAMTrace-Parm4:"+AV15Session.ToJSonString(false, true));
			}
			AV18Now = DateTimeUtil.Now( context ) ;
			// Captured before any called procedure can change the session, so
			// gamvalidsessionexpired gets the status as it was on entry.
			AV19OLDSessionStatus = AV15Session.gxTpr_Status ;
			// Only status "A" passes; any other value records error 16 and skips every later
			// check.
			if ( StringUtil.StrCmp(AV15Session.gxTpr_Status, "A") != 0 )
			{
				AV13Error = new SdtErrorSDT(context);
				AV13Error.gxTpr_Code = 16 ;
				AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV13Error.gxTpr_Code)) ;
				AV14Errors.Add(AV13Error, 0);
			}
			if ( AV14Errors.Count == 0 )
			{
				// Applies only to type 1 sessions when the repository enables expiry on IP change;
				// the comparison is an exact string match.
				if ( ( AV15Session.gxTpr_Type == 1 ) && AV8CacheRepository.gxTpr_Sessionexpiresonipchange && ( StringUtil.StrCmp(AV15Session.gxTpr_Initialipaddress, AV9IPAddress) != 0 ) )
				{
					AV13Error = new SdtErrorSDT(context);
					AV13Error.gxTpr_Code = 119 ;
					AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV13Error.gxTpr_Code)) ;
					AV14Errors.Add(AV13Error, 0);
				}
			}
			if ( AV14Errors.Count == 0 )
			{
				// Auto-registered users and the repository's anonymous user, matched by trimmed
				// GUID, skip the expiry check and keep the session as it is.
				if ( ! (AV15Session.gxTpr_User.gxTpr_Isautoregistereduser || ( StringUtil.StrCmp(StringUtil.Trim( AV15Session.gxTpr_User.gxTpr_Guid), StringUtil.Trim( AV8CacheRepository.gxTpr_Anonymoususerguid)) == 0 )) )
				{
					// Overwrites AV14Errors through its out parameter, so the list checked next is
					// the one this call returns.
					new gamvalidsessionexpired(context ).execute(  AV8CacheRepository, false,  AV17UseNewLUW,  AV19OLDSessionStatus, ref  AV15Session, out  AV10isExternalTokenUpdated, out  AV11isExpired, out  AV12isExpiredNow, out  AV14Errors) ;
					if ( ( AV14Errors.Count == 0 ) && AV10isExternalTokenUpdated )
					{
						new gamsavewebsessionsession(context ).execute(  AV8CacheRepository,  AV16isSaveWebSession,  AV15Session, out  AV14Errors) ;
					}
				}
			}
			else
			{
				// Reached only after error 16 or 119. Status "T" is left alone; otherwise stored
				// rows are ended with the time taken at the start, and the web session and cookie
				// are deleted whether or not the session was in the database.
				if ( StringUtil.StrCmp(AV15Session.gxTpr_Status, "T") != 0 )
				{
					if ( AV15Session.gxTpr_Sessionindb )
					{
						if ( AV17UseNewLUW )
						{
							new gamendsessionsbytokennewluw(context ).execute(  AV8CacheRepository,  AV8CacheRepository.gxTpr_Id,  AV15Session.gxTpr_Token,  AV15Session.gxTpr_Parenttoken,  AV15Session.gxTpr_User.gxTpr_Guid,  AV15Session.gxTpr_Status,  AV18Now,  true) ;
						}
						else
						{
							new gamendsessionsbytoken(context ).execute(  AV8CacheRepository,  AV8CacheRepository.gxTpr_Id,  AV15Session.gxTpr_Token,  AV15Session.gxTpr_Parenttoken,  AV15Session.gxTpr_User.gxTpr_Guid,  AV15Session.gxTpr_Status,  AV18Now,  true) ;
						}
					}
					new gamdeletewebsessionandcookie(context ).execute(  AV8CacheRepository,  false) ;
				}
			}
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Errors:"+AV14Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GAMValidWebSessionSession ====== END !!!");
			}
			cleanup();
		}

		/// <summary>
		/// Cursors always close; connections close only when this object owns its context.
		/// </summary>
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
			AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			AV18Now = (DateTime)(DateTime.MinValue) ;
			AV19OLDSessionStatus = "" ;
			AV13Error = new SdtErrorSDT(context) ;
			AV9IPAddress = "" ;
		}

	}

}
