/*
 * Builds an external SSO REST token string by joining a token and a server token with "@". A
 * caller sets the inputs through execute, executeUdp or executeSubmit. ExecutePrivate then
 * computes the result into AV11TokenSSORest, and execute copies that to its out parameter after
 * cleanup has run. When the parent token is non-blank it takes precedence over the plain token.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class gamgenerateexternaltokenssorestserver : GXProcedure
	{
		/// <summary>
		/// Standalone construction creates its own context and sets IsMain, so cleanup closes that
		/// context's connections.
		/// </summary>
		public gamgenerateexternaltokenssorestserver( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context and sets IsMain to false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public gamgenerateexternaltokenssorestserver( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
                           string aP1_Token ,
                           string aP2_ParentToken ,
                           string aP3_TokenServerSSORest ,
                           out string aP4_TokenSSORest )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV12Token = aP1_Token;
			this.AV14ParentToken = aP2_ParentToken;
			this.AV13TokenServerSSORest = aP3_TokenServerSSORest;
			this.AV11TokenSSORest = "" ;
			initialize();
			ExecutePrivate();
			aP4_TokenSSORest=this.AV11TokenSSORest;
		}

		/// <summary>
		/// Works like execute but hands the token back as the return value; the private aP4 field
		/// only receives the out value.
		/// </summary>
		public string executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                string aP1_Token ,
                                string aP2_ParentToken ,
                                string aP3_TokenServerSSORest )
		{
			execute(aP0_CacheRepository, aP1_Token, aP2_ParentToken, aP3_TokenServerSSORest, out aP4_TokenSSORest);
			return AV11TokenSSORest ;
		}

		/// <summary>
		/// Runs through the base SubmitImpl instead of calling initialize and ExecutePrivate
		/// itself; the out value is read from AV11TokenSSORest afterwards.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 string aP1_Token ,
                                 string aP2_ParentToken ,
                                 string aP3_TokenServerSSORest ,
                                 out string aP4_TokenSSORest )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV12Token = aP1_Token;
			this.AV14ParentToken = aP2_ParentToken;
			this.AV13TokenServerSSORest = aP3_TokenServerSSORest;
			this.AV11TokenSSORest = "" ;
			SubmitImpl();
			aP4_TokenSSORest=this.AV11TokenSSORest;
		}

		protected override void ExecutePrivate( )
		{
			AV11TokenSSORest = "";
			// Blank means empty after right-trim, so "   " counts as absent. Example: Token " abc
			// ", ParentToken "" and server "srv" give "abc@srv", while ParentToken "p1" gives
			// "p1@srv" whatever Token holds. If the server token is blank, the result stays empty.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14ParentToken)) )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12Token)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV13TokenServerSSORest)) )
				{
					AV11TokenSSORest = StringUtil.Trim( AV12Token) + "@" + StringUtil.Trim( AV13TokenServerSSORest);
				}
			}
			else
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14ParentToken)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV13TokenServerSSORest)) )
				{
					AV11TokenSSORest = StringUtil.Trim( AV14ParentToken) + "@" + StringUtil.Trim( AV13TokenServerSSORest);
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
			AV11TokenSSORest = "";
		}

		private string AV12Token ;
		private string AV14ParentToken ;
		private string AV13TokenServerSSORest ;
		private string AV11TokenSSORest ;
		private SdtCacheRepository AV9CacheRepository ;
		private string aP4_TokenSSORest ;
	}

}
