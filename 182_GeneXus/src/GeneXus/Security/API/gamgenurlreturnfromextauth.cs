/*
 * Builds the callback URL used when returning from external authentication. It trims the given
 * base URL, drops one trailing slash and appends the fixed callback path. When the token is not
 * blank, the token is added as the state query parameter.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System;
using System.Web.Services;
namespace GeneXus.Security.API
{
	public class gamgenurlreturnfromextauth : GXProcedure
	{
		String AV11GAMToken ;
		String AV8RedirURL ;
		String aP1_RedirURL ;
		/// <summary>
		/// Standalone entry point that creates its own context, so IsMain is true.
		/// </summary>
		public gamgenurlreturnfromextauth()
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
				IsMain = true;
				context.SetDefaultTheme("Modern"	, false);
		}

		public gamgenurlreturnfromextauth( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( String aP0_GAMToken ,
                             ref String aP1_RedirURL )
		{
			this.AV11GAMToken = aP0_GAMToken;
			this.AV8RedirURL = aP1_RedirURL;
			initialize();
			ExecutePrivate();
			aP1_RedirURL=this.AV8RedirURL;
		}

		public String executeUdp( String aP0_GAMToken )
		{
			execute(aP0_GAMToken, ref aP1_RedirURL);
			return AV8RedirURL ;
		}

		public void executeSubmit( String aP0_GAMToken ,
                                   ref String aP1_RedirURL )
		{
			this.AV11GAMToken = aP0_GAMToken;
			this.AV8RedirURL = aP1_RedirURL;
			SubmitImpl();
			aP1_RedirURL=this.AV8RedirURL;
		}

		protected override void ExecutePrivate( )
		{
			// Example: ' app/ ' becomes 'app/', then 'app', then 'app/oauth/gam/callback'. Only
			// one slash is removed, so 'app//' keeps one before the path.
			AV8RedirURL = StringUtil.Trim( AV8RedirURL);
			if ( StringUtil.StrCmp(StringUtil.Substring( AV8RedirURL, StringUtil.Len( AV8RedirURL), 1), "/") == 0 )
			{
				AV8RedirURL = StringUtil.Substring( AV8RedirURL, 1, StringUtil.Len( AV8RedirURL) - 1);
			}
			AV8RedirURL = AV8RedirURL + "/oauth/gam/callback";
			// A blank or space-only token adds no query string; token 'x1' gives
			// '...callback?state=x1'.
			if ( StringUtil.Len( StringUtil.RTrim( AV11GAMToken)) > 0 )
			{
				AV8RedirURL = AV8RedirURL + "?state="+AV11GAMToken;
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
		}

	}

}
