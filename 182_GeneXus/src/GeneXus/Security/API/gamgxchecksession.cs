/*
 * Decides whether the current request has a valid, signed-in session and reports it through an out
 * boolean. It first loads the repository settings; if that succeeds, it runs an anti-fixation
 * check and reads the session in "CHECK" mode. Any failure in those two steps is replaced by a
 * single error with code 104. When errors remain, they are saved, together with the URL if one was
 * given. When the repository's tracing level is above zero, trace messages are written at the
 * start and end.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;

namespace GeneXus.Security.API
{
	public class gamgxchecksession : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and data stores, and sets IsMain so cleanup
		/// closes the connections afterwards.
		/// </summary>
		public gamgxchecksession( )
		{
			context =  new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Used when called from another program: it shares the caller's context, and IsMain false
		/// keeps cleanup from closing the caller's connections.
		/// </summary>
		public gamgxchecksession( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_URL ,
		                     out bool aP1_SessionOK )
		{
			this.AV13URL = aP0_URL;
			this.AV20SessionOK = false ;
			initialize();
			ExecutePrivate();
			aP1_SessionOK=this.AV20SessionOK;
		}

		/// <summary>
		/// The out value lands in the aP1_SessionOK field, and the result is read back from
		/// AV20SessionOK.
		/// </summary>
		public bool executeUdp( string aP0_URL )
		{
			execute(aP0_URL, out aP1_SessionOK);
			return AV20SessionOK ;
		}

		public void executeSubmit( string aP0_URL ,
		                           out bool aP1_SessionOK )
		{
			this.AV13URL = aP0_URL;
			this.AV20SessionOK = false ;
			SubmitImpl();
			aP1_SessionOK=this.AV20SessionOK;
		}

		protected override void ExecutePrivate( )
		{
			AV20SessionOK = false ;
			// Errors from this call skip the session check entirely and are saved as they are,
			// without code 104.
			new gamgetrepositoryconnection(context).execute( ref  AV18CacheRepository, out  AV17CacheConnectionCli, out  AV8Errors) ;
			if ( AV18CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMGXCheckSession ====== START ---" );
				context.StatusMessage( "GAMTrace-Parms:"+AV13URL+":");
				context.StatusMessage( "GAMTrace-&CacheRepository:"+AV18CacheRepository.ToJSonString(false, true));
				new gamgetstacktrace(context ).execute( );
			}
			if ( AV8Errors.Count == 0 )
			{
				new gamantifixationverify(context ).execute(  AV18CacheRepository, out  AV22IsAntiFixationOK) ;
				AV16SessionPar.gxTpr_Mode = "CHECK";
				AV16SessionPar.gxTpr_Type = 1;
				new gamsessionapiread(context ).execute(  AV18CacheRepository,  AV16SessionPar, out  AV11Session, out  AV8Errors) ;
				// All four conditions must hold. For example, an anonymous session with a token
				// still fails, and so does a signed-in session whose token is blank after
				// right-trimming.
				if ( ( AV8Errors.Count == 0 ) && AV22IsAntiFixationOK && ! AV11Session.gxTpr_Isanonymous && ! String.IsNullOrEmpty(StringUtil.RTrim( AV11Session.gxTpr_Token)) )
				{
					AV20SessionOK = true ;
				}
				else
				{
					// Clearing first means any errors from the session read are replaced by this
					// one code-104 entry.
					AV8Errors.Clear();
					AV12Error = new SdtErrorSDT(context);
					AV12Error.gxTpr_Code = 104;
					AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
					AV8Errors.Add( AV12Error, 0);
				}
			}
			if ( AV8Errors.Count > 0 )
			{
				// The URL is stored only when it is not blank after right-trimming; the errors are
				// saved either way.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13URL)) )
				{
					new setrepositoryerrorsurlinternal(context ).execute(  AV18CacheRepository.gxTpr_Enabletracing,  AV13URL) ;
				}
				new gamsaverepositoryerror(context ).execute(  AV8Errors) ;
			}
			if ( AV18CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&SessionOK:"+StringUtil.BoolToStr( AV20SessionOK));
				context.StatusMessage( "GAMTrace-&Errors:"+AV8Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GAMGXCheckSession ====== END !!!" );
			}
			// Runs on every path, including the failure paths.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Only the standalone instance owns its connections.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV18CacheRepository = new SdtCacheRepository(context);
			AV17CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV16SessionPar = new SdtAPISessionParSDT(context);
			AV11Session = new SdtSessionSDT(context);
			AV12Error = new SdtErrorSDT(context);
		}

		private bool AV20SessionOK ;
		private bool AV22IsAntiFixationOK ;
		private string AV13URL ;
		private SdtCacheRepository AV18CacheRepository ;
		private SdtCacheConnectionCli AV17CacheConnectionCli ;
		private GXBaseCollection<SdtErrorSDT> AV8Errors ;
		private SdtAPISessionParSDT AV16SessionPar ;
		private SdtSessionSDT AV11Session ;
		private SdtErrorSDT AV12Error ;
		private bool aP1_SessionOK ;
	}
}
