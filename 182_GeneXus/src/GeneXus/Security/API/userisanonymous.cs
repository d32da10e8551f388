/*
 * Reports whether the current session belongs to an anonymous user. It loads the repository, reads
 * the session in READ mode, and sets the flag from the session's user. Errors from the session
 * read go to gamsaverepositoryerror. When the repository's tracing value is above zero, status
 * messages mark the start, the session, the result and the end.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Security.API;
using GeneXus.Utils;
using System;
using System.Security.Principal;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class userisanonymous : GXProcedure
	{
		public userisanonymous( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern" , false);
		}

		public userisanonymous( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Resets the flag, creates the working objects through initialize, runs the check and
		/// copies the flag out.
		/// </summary>
		public void execute( out bool aP0_isOK )
		{
			this.AV8isOK = false ;
			initialize();
			ExecutePrivate();
			aP0_isOK=this.AV8isOK;
		}

		public bool executeUdp( )
		{
			execute(out aP0_isOK);
			return AV8isOK ;
		}

		public void executeSubmit( out bool aP0_isOK )
		{
			this.AV8isOK = false ;
			SubmitImpl();
			aP0_isOK=this.AV8isOK;
		}

		protected override void ExecutePrivate( )
		{
			// The flag starts true, so both the early return after a connection error and a failed
			// session read report true.
			AV8isOK = true;
			new GeneXus.Security.API.gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV12Errors) ;
			if ( AV12Errors.Count > 0 )
			{
				cleanup();
				return ;
			}
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++UserIsAnonymous ======START---");
			}
			// Parameters for the session read; the session it returns holds the user tested below.
			AV14SessionPar.gxTpr_Mode = "READ";
			AV14SessionPar.gxTpr_Type = 1;
			new Jalnora.Security.API.gamsessionapiread(context ).execute(  AV10CacheRepository,  AV14SessionPar, out  AV13Session, out  AV12Errors) ;
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Session:"+AV13Session.ToJSonString(false, true));
			}
			if ( AV12Errors.Count == 0 )
			{
				// Anonymous means one of three cases: an auto-registered user, a GUID that is
				// empty after a right trim, or a trimmed GUID equal to the repository's anonymous
				// GUID. Example: a GUID of ' abc ' and an anonymous GUID of 'abc' both trim to
				// 'abc', so the result is true.
				if ( ( AV13Session.gxTpr_User.gxTpr_Isautoregistereduser ) || (String.IsNullOrEmpty(StringUtil.RTrim( AV13Session.gxTpr_User.gxTpr_Guid))) || ( StringUtil.StrCmp(StringUtil.Trim( AV13Session.gxTpr_User.gxTpr_Guid), StringUtil.Trim( AV10CacheRepository.gxTpr_Anonymoususerguid)) == 0 ) )
				{
					AV8isOK = true;
				}
				else
				{
					AV8isOK = false;
				}
			}
			else
			{
				// The session read errors are passed on for saving, and the flag keeps the true
				// set at the start.
				new GeneXus.Security.API.gamsaverepositoryerror(context ).execute(  AV12Errors) ;
			}
			// The trace reports the final flag and the errors from the session read.
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&isOK...:"+StringUtil.BoolToStr( AV8isOK));
				context.StatusMessage( "GAMTrace-&Errors.:"+AV12Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-UserIsAnonymous ====== END !!!");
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
			// Fresh repository, session and error objects for each run; the connection call and
			// the session read fill them.
			AV10CacheRepository = new SdtCacheRepository(context);
			AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV14SessionPar = new SdtAPISessionParSDT(context);
			AV13Session = new SdtSessionSDT(context);
		}

		private bool AV8isOK ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtCacheConnectionCli AV9CacheConnectionCli ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtAPISessionParSDT AV14SessionPar ;
		private SdtSessionSDT AV13Session ;
		private bool aP0_isOK ;
	}

}
