/*
 * Normalizes an external language code into a lowercase value of at most 15 characters. execute
 * and executeUdp reset the output and then run initialize and ExecutePrivate. executeSubmit hands
 * the same work to SubmitImpl. ExecutePrivate always ends by calling cleanup.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.Http.Client;
namespace GeneXus.Security.API
{
	public class gamconvertexternallanguage : GXProcedure
	{
		public gamconvertexternallanguage( )
		{
			this.context = (IGxContext) (new GxContext( ));
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamconvertexternallanguage( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_LanguageExt ,
							 out string aP1_Language )
		{
			this.AV9LanguageExt = aP0_LanguageExt;
			this.AV8Language = "" ;
			initialize();
			ExecutePrivate();
			aP1_Language=this.AV8Language;
		}

		public string executeUdp( string aP0_LanguageExt )
		{
			execute(aP0_LanguageExt, out aP1_Language);
			return AV8Language ;
		}

		public void executeSubmit( string aP0_LanguageExt ,
								   out string aP1_Language )
		{
			this.AV9LanguageExt = aP0_LanguageExt;
			this.AV8Language = "" ;
			SubmitImpl();
			aP1_Language=this.AV8Language;
		}

		protected override void ExecutePrivate( )
		{
			// Keeps at most the first 15 characters and lowercases them, so "EN-US" gives "en-us";
			// a longer code is cut before it is lowercased.
			AV8Language = StringUtil.Lower( StringUtil.Substring( AV9LanguageExt, 1, 15));
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Only an instance built by the parameterless constructor owns its context, so only
			// that instance closes the connections; a context passed in by a caller stays open for
			// the caller.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV8Language = "";
		}

		private string AV9LanguageExt ;
		private string aP1_Language ;
		private string AV8Language=null;
	}

}
