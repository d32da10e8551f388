/*
 * Extracts a repository GUID from a GAM access token. The token is split on '!' only when
 * isgamstandartoken accepts it, and the piece returned by GetString(1) becomes the result. Any
 * other token, or one without a '!', leaves the result as an empty string.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class gamgetrepositoryguidgiventoken : GXProcedure
	{
		public gamgetrepositoryguidgiventoken( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Reuses the caller's context; IsMain false keeps that context's connections open at
		/// cleanup.
		/// </summary>
		public gamgetrepositoryguidgiventoken( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_AccessToken ,
							 out string aP1_RepositoryGUID )
		{
			this.AV11AccessToken = aP0_AccessToken;
			this.AV8RepositoryGUID = "" ;
			initialize();
			ExecutePrivate();
			aP1_RepositoryGUID=this.AV8RepositoryGUID;
		}

		public string executeUdp( string aP0_AccessToken )
		{
			execute(aP0_AccessToken, out aP1_RepositoryGUID);
			return AV8RepositoryGUID ;
		}

		public void executeSubmit( string aP0_AccessToken ,
								   out string aP1_RepositoryGUID )
		{
			this.AV11AccessToken = aP0_AccessToken;
			this.AV8RepositoryGUID = "" ;
			SubmitImpl();
			aP1_RepositoryGUID=this.AV8RepositoryGUID;
		}

		protected override void ExecutePrivate( )
		{
			// Reset here so the method returns an empty string on every path that finds no GUID.
			AV8RepositoryGUID = "";
			if ( new isgamstandartoken(context).executeUdp(  AV11AccessToken) )
			{
				// The C# literal is the two characters \! , which is a regex escape matching a
				// literal '!'. Trim leaves it unchanged.
				AV12SplitString = "\\!";
				AV13aTokenSplit = GeneXus.Utils.GxRegex.Split(AV11AccessToken, StringUtil.Trim( AV12SplitString));
				// Count > 1 means the token held at least one '!'. For example, a token "abc"
				// splits into one piece and yields no GUID.
				if ( AV13aTokenSplit.Count > 1 )
				{
					AV8RepositoryGUID = AV13aTokenSplit.GetString(1);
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
			AV8RepositoryGUID = "" ;
			AV12SplitString = "" ;
			AV13aTokenSplit = new GxSimpleCollection<string>();
		}

		private string AV8RepositoryGUID ;
		private string AV12SplitString ;
		private string AV11AccessToken ;
		private GxSimpleCollection<string> AV13aTokenSplit ;
		private string aP1_RepositoryGUID ;
	}

}
