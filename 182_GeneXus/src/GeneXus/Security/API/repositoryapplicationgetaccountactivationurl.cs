/*
 * Returns the account activation URL for an application. It first loads the cached repository and
 * connection. If that reports errors, it stops and the URL stays empty. A non-blank GUID is looked
 * up in the application cache and turned into a URL. A blank GUID uses the current application
 * instead. Tracing messages wrap the run when the repository enables tracing.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Net.Mail;
using GeneXus.Mail;
using System.Net.Security;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	public class repositoryapplicationgetaccountactivationurl : GXProcedure {
		public repositoryapplicationgetaccountactivationurl( ) {
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme( "Modern" , false );
		}
		public repositoryapplicationgetaccountactivationurl( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The URL starts empty, so any early return hands back an empty string.
		/// </summary>
		public void execute( string aP0_AppGUID ,
							 out string aP1_URL )
		{
			this.AV8AppGUID = aP0_AppGUID;
			this.AV17URL = "" ;
			initialize();
			ExecutePrivate();
			aP1_URL=this.AV17URL;
		}

		public string executeUdp( string aP0_AppGUID )
		{
			execute(aP0_AppGUID, out aP1_URL);
			return AV17URL ;
		}

		public void executeSubmit( string aP0_AppGUID ,
								   out string aP1_URL )
		{
			this.AV8AppGUID = aP0_AppGUID;
			this.AV17URL = "" ;
			SubmitImpl();
			aP1_URL=this.AV17URL;
		}

		protected override void ExecutePrivate( )
		{
			// Fills the repository and the connection client that every later call needs. Any
			// error here ends the procedure at once.
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV10CacheConnectionCli, out  AV11Errors ) ;
			if ( AV11Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++RepositoryApplicationGetAccountActivationURL ====== START ---") ;
				context.StatusMessage( "GAMTrace-Parm1:"+AV8AppGUID) ;
			}
			// A GUID made only of blanks counts as empty and takes the current-application branch.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8AppGUID)) )
			{
				// One fixed GUID is swapped for another fixed GUID, but only when the connection
				// client's trimmed, lower-cased name is "gam-manager". Every other GUID passes
				// through unchanged.
				if ( StringUtil.StrCmp(AV8AppGUID, "8d9934db-05db-4d64-adba-5e0466c3appU") == 0 )
				{
					if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV10CacheConnectionCli.gxTpr_Name)), "gam-manager") == 0 )
					{
						AV13ApplicationGUID = "8d9934db-05db-4d64-adba-5e0466c3a56f";
					}
					else
					{
						AV13ApplicationGUID = AV8AppGUID;
					}
				}
				else
				{
					AV13ApplicationGUID = AV8AppGUID;
				}
				GXt_SdtApplicationSDT1 = AV12Application;
				// The GXt_ temporary carries the ref argument, and its result is copied back into
				// AV12Application.
				new gamgetcacheapplicationdata(context ).execute( AV9CacheRepository,  0,  AV13ApplicationGUID,  "", ref  GXt_SdtApplicationSDT1) ;
				AV12Application = GXt_SdtApplicationSDT1;
				// A blank GUID on the result means the application was not found. Error 39 is
				// recorded, with its message from the GAM error domain, and saved to the
				// repository, and the URL stays empty.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12Application.gxTpr_Guid)) )
				{
					AV16Error.gxTpr_Code = 39;
					AV16Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV16Error.gxTpr_Code));
					AV11Errors.Add(AV16Error, 0);
					new gamsaverepositoryerror(context ).execute(  AV11Errors) ;
					AV15isOk = false;
				}
				else
				{
					GXt_char2 = AV17URL;
					new geturlaccountactivationobjectinternal(context ).execute( AV9CacheRepository,  AV12Application, out  GXt_char2) ;
					AV17URL = GXt_char2;
				}
			}
			else
			{
				// This branch skips the not-found check and builds the URL from whatever current
				// application comes back.
				new getcurrentapplication(context ).execute( AV9CacheRepository, out  AV12Application) ;
				GXt_char2 = AV17URL;
				new geturlaccountactivationobjectinternal(context ).execute( AV9CacheRepository,  AV12Application, out  GXt_char2) ;
				AV17URL = GXt_char2;
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&URL:"+AV17URL) ;
				context.StatusMessage( "GAMTrace-&Errors:"+AV11Errors.ToJSonString(false)) ;
				context.StatusMessage( "GAMTrace-==++-RepositoryApplicationGetAccountActivationURL ====== END !!!") ;
			}
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance owns its context.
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
			AV17URL = "" ;
			AV9CacheRepository = new SdtCacheRepository(context);
			AV10CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV13ApplicationGUID = "";
			AV12Application = new SdtApplicationSDT(context);
			GXt_SdtApplicationSDT1 = new SdtApplicationSDT(context);
			AV16Error = new SdtErrorSDT(context);
			GXt_char2 = "";
		}

		private string AV8AppGUID ;
		private string AV13ApplicationGUID ;
		private string GXt_char2 ;
		private bool AV15isOk ;
		private string AV17URL ;
		private string aP1_URL ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV10CacheConnectionCli ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtApplicationSDT AV12Application ;
		private SdtApplicationSDT GXt_SdtApplicationSDT1 ;
		private SdtErrorSDT AV16Error ;
	}

}
