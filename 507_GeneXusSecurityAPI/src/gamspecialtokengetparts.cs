/*
 * Splits an access token into parts at each '@' and returns the parts as a string collection.
 * execute stores the token, resets state through initialize, runs ExecuteImpl and copies the
 * result out. ExecutePrivate is the override that does the split. executeUdp wraps execute and
 * returns the collection instead of using an out parameter.
 */
using System;
using System.Resources;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GeneXus.Security.API {
	public class gamspecialtokengetparts : GXProcedure
	{
		public gamspecialtokengetparts( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			
			context.SetDefaultTheme("Modern", false);
			
		}

		public gamspecialtokengetparts( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void execute( string aP0_AccessToken ,
							 out GxSimpleCollection<string> aP1_aTokenSplit )
		{
			this.AV8AccessToken = aP0_AccessToken;
			this.AV9aTokenSplit = new GxSimpleCollection<string>();
			initialize();
			ExecuteImpl();
			aP1_aTokenSplit=this.AV9aTokenSplit;
		}

		public GxSimpleCollection<string> executeUdp( string aP0_AccessToken )
		{
			execute(aP0_AccessToken, out aP1_aTokenSplit);
			return AV9aTokenSplit ;
		}

		public void executeSubmit( string aP0_AccessToken ,
								   out GxSimpleCollection<string> aP1_aTokenSplit )
		{
			this.AV8AccessToken = aP0_AccessToken;
			this.AV9aTokenSplit = new GxSimpleCollection<string>();
			SubmitImpl();
			aP1_aTokenSplit=this.AV9aTokenSplit;
		}

		protected override void ExecutePrivate( )
		{
			/* GeneXus formulas. */
			AV10SplitString = "\\@";
			// The pattern \@ is a regex escape for a literal '@', so the token "a@b@c" yields the
			// three parts "a", "b" and "c". A token with no '@' yields one part holding the whole
			// token.
			AV9aTokenSplit = GxRegex.Split(AV8AccessToken,StringUtil.Trim( AV10SplitString));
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
			AV9aTokenSplit = new GxSimpleCollection<string>();
			AV10SplitString = "";
		}

		private string AV10SplitString ;
		private string AV8AccessToken ;
		private GxSimpleCollection<string> AV9aTokenSplit ;
		private GxSimpleCollection<string> aP1_aTokenSplit ;
	}

}
