/*
 * Masks a client secret for display. A blank or whitespace-only secret yields an empty result. Any
 * other secret yields ten asterisks followed by the ten characters taken from position Len−9 of
 * the secret. The parameterless constructor builds its own context and marks the run as main, so
 * cleanup closes that context's connections. The context-taking constructor reuses the caller's
 * context and leaves its connections open.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class gammaskclientsecret : GXProcedure
	{
		public gammaskclientsecret( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gammaskclientsecret( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public override void initialize( )
		{
			AV9MaskClientSecret = "";
		}

		public void execute( string aP0_ClientSecret ,
							 out string aP1_MaskClientSecret )
		{
			this.AV8ClientSecret = aP0_ClientSecret;
			this.AV9MaskClientSecret = "" ;
			initialize();
			ExecutePrivate();
			aP1_MaskClientSecret=this.AV9MaskClientSecret;
		}

		public string executeUdp( string aP0_ClientSecret )
		{
			execute(aP0_ClientSecret, out aP1_MaskClientSecret);
			return AV9MaskClientSecret ;
		}

		public void executeSubmit( string aP0_ClientSecret ,
								   out string aP1_MaskClientSecret )
		{
			this.AV8ClientSecret = aP0_ClientSecret;
			this.AV9MaskClientSecret = "" ;
			SubmitImpl();
			aP1_MaskClientSecret=this.AV9MaskClientSecret;
		}

		protected override void ExecutePrivate( )
		{
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ClientSecret)) )
			{
				// For a 32-character secret, the call asks StringUtil.Substring for ten characters
				// starting at position 23. The right-trim above only gates the branch; the
				// untrimmed secret is what gets cut.
				AV9MaskClientSecret = "**********" + StringUtil.Substring( AV8ClientSecret, StringUtil.Len( AV8ClientSecret)-9, 10);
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

		private string AV8ClientSecret ;
		private string AV9MaskClientSecret ;
		private string aP1_MaskClientSecret ;
	}

}
