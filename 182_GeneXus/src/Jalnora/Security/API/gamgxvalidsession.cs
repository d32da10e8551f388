/*
 * Decides whether the current request carries a valid, non-anonymous session and reports the
 * outcome as a boolean. executePrivate first loads the cached repository through
 * gamgetrepositoryconnection. Only if that produced no errors does it ask gamsessionapiread for
 * the session in "VALID" mode. The result is true only when no errors came back, the token is
 * non-blank and the session is not anonymous; every other outcome on that path records error code
 * 104. Whenever errors remain, a non-blank URL is stored in the web session under "GAMErrorURL"
 * and the errors are handed to gamsaverepositoryerror. initialize must run before executePrivate,
 * because it creates every object that executePrivate fills or reads.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Threading;
namespace Jalnora.Security.API {
	public class gamgxvalidsession : GeneXus.Procedure.GXProcedure
	{
		private bool AV14isOK ;
		private string AV16URL ;
		private bool aP1_isOK ;
		private IGxSession AV17WebSession ;
		private GXBaseCollection<SdtErrorSDT> AV13Errors ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtErrorSDT AV10Error ;
		private SdtSessionSDT AV11Session ;
		private SdtAPISessionParSDT AV12SessionPar ;
		/// <summary>
		/// Standalone entry: builds its own context and sets IsMain, so cleanup also closes the
		/// database connections.
		/// </summary>
		public gamgxvalidsession( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Nested call: reuses the caller's context and leaves IsMain false, so cleanup keeps the
		/// caller's connections open.
		/// </summary>
		public gamgxvalidsession(IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_URL ,
							 out bool aP1_isOK )
		{
			this.AV16URL = aP0_URL;
			this.AV14isOK = false ;
			initialize();
			executePrivate();
			aP1_isOK=this.AV14isOK;
		}

		/// <summary>
		/// Does the same work as execute; the out value lands in the aP1_isOK field and the result
		/// is returned from AV14isOK.
		/// </summary>
		public bool executeUdp( string aP0_URL )
		{
			execute(aP0_URL, out aP1_isOK);
			return AV14isOK ;
		}

		public void executeSubmit( string aP0_URL ,
								   out bool aP1_isOK )
		{
			gamgxvalidsession objgamgxvalidsession;
			objgamgxvalidsession = new gamgxvalidsession();
			objgamgxvalidsession.AV16URL = aP0_URL;
			objgamgxvalidsession.AV14isOK = false ;
			objgamgxvalidsession.context.SetSubmitInitialConfig(context);
			objgamgxvalidsession.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamgxvalidsession);
			aP1_isOK=this.AV14isOK;
		}

		/// <summary>
		/// Runs on a thread-pool thread; an exception is written to the event log and then
		/// rethrown, so it is not swallowed.
		/// </summary>
		protected void executePrivateCatch( object stateInfo )
		{
			try
			{
				 ((gamgxvalidsession)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV14isOK = false ;
			// Errors from this call decide whether the session is read at all; a non-empty list
			// skips straight to the error handling below.
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository,  out  AV8CacheConnectionCli,  out  AV13Errors) ;
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "+++GAMGXValidSession =================================== START ---");
				context.StatusMessage( "Parms:" + AV16URL + ":");
				context.StatusMessage( "GAMTrace-&CacheRepository:" + AV9CacheRepository.ToJSonString(false));
				new gamgetstacktrace(context ).execute();
			}
			if ( AV13Errors.Count == 0 )
			{
				AV12SessionPar.gxTpr_Mode = "VALID";
				AV12SessionPar.gxTpr_Type = 1;
				new gamsessionapiread(context ).execute(  AV9CacheRepository,  AV12SessionPar, out  AV11Session, out  AV13Errors) ;
				// A blank or whitespace-only token counts as no session; for example, "  " is
				// empty after RTrim and leads to the else branch.
				if ( ( AV13Errors.Count == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV11Session.gxTpr_Token)) )
				{
					if ( ! AV11Session.gxTpr_Isanonymous )
					{
						AV14isOK = true;
					}
					else
					{
						AV10Error = new SdtErrorSDT(context);
						AV10Error.gxTpr_Code = 104;
						AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
						AV13Errors.Add(AV10Error, 0);
					}
				}
				else
				{
					// Any errors returned by the session read are dropped, so only the single code
					// 104 entry remains.
					AV13Errors.Clear();
					AV10Error = new SdtErrorSDT(context);
					AV10Error.gxTpr_Code = 104;
					AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
					AV13Errors.Add(AV10Error, 0);
				}
			}
			// Also reached when the repository lookup failed, in which case its own errors are the
			// ones saved.
			if ( AV13Errors.Count > 0 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16URL)) )
				{
					AV17WebSession.Set("GAMErrorURL", AV16URL);
				}
				new gamsaverepositoryerror(context ).execute(  AV13Errors) ;
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "&isOK..:" + StringUtil.BoolToStr( AV14isOK));
				context.StatusMessage( "&Errors:" + AV13Errors.ToJSonString(false));
				context.StatusMessage( "---GAMGXValidSession =================================== END !!!");
			}

			// cleanup calls exitApplication, and when IsMain is true it also closes the
			// connections opened for this run.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			AV12SessionPar = new SdtAPISessionParSDT(context);
			AV11Session = new SdtSessionSDT(context);
			AV10Error = new SdtErrorSDT(context);
			AV17WebSession = context.GetSession();
			context.Gx_err = 0;
		}

	}
}
