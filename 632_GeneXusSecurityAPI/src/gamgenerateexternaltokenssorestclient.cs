/*
 * Decides whether an external token is handed back as a full SSO REST token. A token that is not
 * blank after right-trimming is passed to gamspecialtokenisssorest, and the same token is copied
 * to the output only when that call's boolean out value is true; otherwise the output stays empty.
 * Each execute overload copies its arguments into fields, runs the procedure, and reads the result
 * field back into the out parameter.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class gamgenerateexternaltokenssorestclient : GXProcedure
	{
		public gamgenerateexternaltokenssorestclient( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context and leaves IsMain false, so cleanup does not close that
		/// context's connections.
		/// </summary>
		public gamgenerateexternaltokenssorestclient( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_Cacherepository ,
							 string aP1_ExternalToken ,
							 out string aP2_TokenSSORestFull )
		{
			this.AV10Cacherepository = aP0_Cacherepository;
			this.AV11ExternalToken = aP1_ExternalToken;
			this.AV21TokenSSORestFull = "" ;
			initialize();
			ExecuteImpl();
			aP2_TokenSSORestFull=this.AV21TokenSSORestFull;
		}

		public string executeUdp( SdtCacheRepository aP0_Cacherepository ,
								  string aP1_ExternalToken )
		{
			execute(aP0_Cacherepository, aP1_ExternalToken, out aP2_TokenSSORestFull);
			return AV21TokenSSORestFull ;
		}

		public void executeSubmit( SdtCacheRepository aP0_Cacherepository ,
								   string aP1_ExternalToken ,
								   out string aP2_TokenSSORestFull )
		{
			this.AV10Cacherepository = aP0_Cacherepository;
			this.AV11ExternalToken = aP1_ExternalToken;
			this.AV21TokenSSORestFull = "" ;
			SubmitImpl();
			aP2_TokenSSORestFull=this.AV21TokenSSORestFull;
		}

		protected override void ExecutePrivate( )
		{
			// Example: "abc  " trims to "abc" and is checked, while "   " trims to empty, skips
			// the check and leaves the result empty.
			AV21TokenSSORestFull = "";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11ExternalToken)) )
			{
				// The flag is staged through GXt_boolean1 because the call writes its answer to
				// that out argument. The server token, SSO REST token and special-token array it
				// also fills are not used here.
				GXt_boolean1 = AV16isSSORest;
				new gamspecialtokenisssorest(context ).execute(  AV11ExternalToken, out  AV20ServerToken, out  AV15TokenSSORest, out  AV19GAMArraySpecialToken, out  GXt_boolean1) ;
				AV16isSSORest = GXt_boolean1;
				if ( AV16isSSORest )
				{
					AV21TokenSSORestFull = AV11ExternalToken;
				}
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
			AV21TokenSSORestFull = "" ;
			AV20ServerToken = "" ;
			AV15TokenSSORest = "" ;
			AV19GAMArraySpecialToken = new GxSimpleCollection<string>();
		}

		private string AV20ServerToken ;
		private bool AV16isSSORest ;
		private bool GXt_boolean1 ;
		private string AV11ExternalToken ;
		private string AV21TokenSSORestFull ;
		private string AV15TokenSSORest ;
		private SdtCacheRepository AV10Cacherepository ;
		private GxSimpleCollection<String> AV19GAMArraySpecialToken ;
		private string aP2_TokenSSORestFull ;
	}

}
