/*
 * Generates a new TOTP secret key whose length comes from the repository's TOTP secret key length
 * setting, using SdtTOTPAuthenticator.generatekey. It first obtains the repository through
 * gamgetrepositoryconnection. If that reports errors, the key stays "" and the errors are not
 * returned to the caller. No cursors are defined here.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.ADO;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	[GxProgram( "usergeneratekeytotp", "GeneXus.Security.API.usergeneratekeytotp", typeof(GeneXus.Security.API.usergeneratekeytotp), "GeneXus.Security.API.agamapi.dll")]
	public class usergeneratekeytotp : GXProcedure
	{
		string AV9SecretKey ;
		SdtCacheRepository AV11CacheRepository ;
		SdtCacheConnectionCli AV12CacheConnectionCli ;
		GXBaseCollection<SdtErrorSDT> AV10Errors ;
		string aP0_SecretKey ;
		public usergeneratekeytotp( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Uses the caller's context and leaves its connections open at cleanup.
		/// </summary>
		public usergeneratekeytotp( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The key starts as "", which is what callers receive if the repository connection fails.
		/// </summary>
		public void execute( out string aP0_SecretKey )
		{
			this.AV9SecretKey = "" ;
			initialize();
			ExecutePrivate();
			aP0_SecretKey=this.AV9SecretKey;
		}

		public string executeUdp( )
		{
			execute(out aP0_SecretKey);
			return AV9SecretKey ;
		}

		public void executeSubmit( out string aP0_SecretKey )
		{
			this.AV9SecretKey = "" ;
			SubmitImpl();
			aP0_SecretKey=this.AV9SecretKey;
		}

		protected override void ExecutePrivate( )
		{
			/* GeneXus formulas. */
			new gamgetrepositoryconnection(context ).execute( ref  AV11CacheRepository, out  AV12CacheConnectionCli, out  AV10Errors) ;
			// The error list is not passed out, so an empty key is the only sign of failure.
			if ( AV10Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// The repository's key length value is cast to int before being passed to generatekey.
			AV9SecretKey = new SdtTOTPAuthenticator(context).generatekey((int)(AV11CacheRepository.gxTpr_Totpsecretkeylength));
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
			AV9SecretKey = "";
			AV11CacheRepository = new SdtCacheRepository(context);
			AV12CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
		}

	}

}
