/*
 * Asks gamendsessionsbyuser to end a GAM user's sessions in the current repository. The repository
 * comes from gamgetrepositoryconnection, and any error there returns at once with those errors and
 * isOK false, before any trace is written. A user GUID that is empty or only spaces adds error
 * code 8 instead of making the call. Otherwise the procedure is called with the repository and the
 * GUID, and isOK becomes true. Trace lines mark the start and end of the run when the repository
 * enables tracing.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Security.API;
using GeneXus.Utils;
using Jalnora.Security.API;
using GeneXus.Programs.genexussecuritycommon;
namespace GeneXus.Security.API
{
	public class userkillsessions : GXProcedure
	{
		public userkillsessions( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public userkillsessions( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// isOK starts false and Errors starts empty; only the non-blank GUID path sets isOK to
		/// true.
		/// </summary>
		public void execute( SdtUserSDT aP0_User ,
							 out bool aP1_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV12User = aP0_User;
			this.AV13isOK = false ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP1_isOK=this.AV13isOK;
			aP2_Errors=this.AV11Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
														 out bool aP1_isOK )
		{
			execute(aP0_User, out aP1_isOK, out aP2_Errors);
			return AV11Errors ;
		}

		public void executeSubmit( SdtUserSDT aP0_User ,
								   out bool aP1_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV12User = aP0_User;
			this.AV13isOK = false ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP1_isOK=this.AV13isOK;
			aP2_Errors=this.AV11Errors;
		}

		protected override void ExecutePrivate( )
		{
			AV13isOK = false ;
			// Replaces AV11Errors with the lookup's errors, so an early return reports exactly
			// those errors.
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
			if ( AV11Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// Tracing follows the repository settings, so it is checked only after the lookup has
			// succeeded.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+UserKillSessions ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+AV12User.gxTpr_Guid);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12User.gxTpr_Guid)) )
			{
				// isOK is set as soon as the call returns; its outcome is not checked anywhere
				// else here.
				new gamendsessionsbyuser(context ).execute(  AV9CacheRepository,  AV12User.gxTpr_Guid) ;
				AV13isOK = true;
			}
			else
			{
				// Blank GUID: error code 8 is added, with its text taken from
				// gxdomaingamerrormessages, and isOK stays false.
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 8;
				AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
				AV11Errors.Add(AV10Error, 0);
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&isOK:"+StringUtil.BoolToStr( AV13isOK));
				context.StatusMessage( "GAMTrace-&Errors:"+AV11Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==-UserKillSessions ====== END !!!");
			}
			cleanup();
		}

		/// <summary>
		/// Closes the connections only when this instance created its own context.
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
			// These objects are created before ExecutePrivate runs, so the repository lookup has
			// targets to fill.
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV10Error = new SdtErrorSDT(context);
		}

		private bool AV13isOK ;
		private SdtUserSDT AV12User ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private SdtErrorSDT AV10Error ;
		private bool aP1_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
	}

}
