/*
 * Maps a catalog key to the fixed base address of its web API and returns it through an out
 * parameter. execute stores the input, clears the result, calls initialize and then
 * ExecutePrivate, and finally copies the result out; executeUdp turns that out parameter into a
 * return value. Keys are compared against eleven names; any other key, including
 * SecurityTokenService and SpellCheck from the catalog domain, yields an empty string.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.branelor.core.definition
{
	public class getbaseurl : GXProcedure
	{
		/// <summary>
		/// In standalone use, the procedure builds its own context and loads the data stores;
		/// IsMain makes cleanup close the connections.
		/// </summary>
		public getbaseurl( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// The caller owns this context, so IsMain is false and cleanup leaves its connections
		/// open.
		/// </summary>
		public getbaseurl( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Catalog ,
							 out string aP1_baseUrl )
		{
			this.AV9Catalog = aP0_Catalog;
			this.AV8baseUrl = "" ;
			initialize();
			ExecutePrivate();
			aP1_baseUrl=this.AV8baseUrl;
		}

		public string executeUdp( string aP0_Catalog )
		{
			// The out argument lands in the aP1_baseUrl field, and the method returns the same
			// value held in AV8baseUrl.
			execute(aP0_Catalog, out aP1_baseUrl);
			return AV8baseUrl ;
		}

		public void executeSubmit( string aP0_Catalog ,
								   out string aP1_baseUrl )
		{
			this.AV9Catalog = aP0_Catalog;
			this.AV8baseUrl = "" ;
			// Runs through SubmitImpl instead of calling initialize and ExecutePrivate directly.
			SubmitImpl();
			aP1_baseUrl=this.AV8baseUrl;
		}

		protected override void ExecutePrivate( )
		{
			if ( StringUtil.StrCmp(AV9Catalog, "ContentModerator") == 0 )
			{
				AV8baseUrl = "https://westus.api.cognitive.microsoft.com/contentmoderator/moderate";
			}
			else if ( StringUtil.StrCmp(AV9Catalog, "CustomDecision") == 0 )
			{
				AV8baseUrl = "https://ds.microsoft.com/api";
			}
			else if ( StringUtil.StrCmp(AV9Catalog, "CustomSpeech") == 0 )
			{
				// The returned string still contains the %deployId token; this procedure does not
				// substitute it.
				AV8baseUrl = "https://%deployId.api.cris.ai/speech";
			}
			else if ( StringUtil.StrCmp(AV9Catalog, "CustomVision") == 0 )
			{
				AV8baseUrl = "https://southcentralus.api.cognitive.microsoft.com/customvision";
			}
			else if ( StringUtil.StrCmp(AV9Catalog, "Face") == 0 )
			{
				AV8baseUrl = "https://westus.api.cognitive.microsoft.com/face";
			}
			else if ( StringUtil.StrCmp(AV9Catalog, "Speech") == 0 )
			{
				// The %type token is also left in place here.
				AV8baseUrl = "https://westus.%type.speech.microsoft.com";
			}
			else if ( StringUtil.StrCmp(AV9Catalog, "TextAnalytics") == 0 )
			{
				AV8baseUrl = "https://westus.api.cognitive.microsoft.com/text/analytics";
			}
			else if ( StringUtil.StrCmp(AV9Catalog, "TranslatorSpeech") == 0 )
			{
				AV8baseUrl = "https://dev.microsofttranslator.com";
			}
			else if ( StringUtil.StrCmp(AV9Catalog, "TranslatorText") == 0 )
			{
				AV8baseUrl = "https://api.cognitive.microsofttranslator.com";
			}
			else if ( StringUtil.StrCmp(AV9Catalog, "VideoIndexer") == 0 )
			{
				AV8baseUrl = "https://api.videoindexer.ai";
			}
			else if ( StringUtil.StrCmp(AV9Catalog, "Vision") == 0 )
			{
				AV8baseUrl = "https://westus.api.cognitive.microsoft.com/vision";
			}
			else
			{
				// Null, empty, or unlisted keys all give "".
				AV8baseUrl = "";
			}
			// Every branch reaches cleanup, so it runs once per execution.
			cleanup();
		}

		public override void cleanup( )
		{
			// Cursors are closed first; connections are closed only when the procedure created its
			// own context, and then ExitApp runs.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV8baseUrl = "";
		}

		private string AV9Catalog ;
		private string AV8baseUrl ;
		private string aP1_baseUrl ;
	}

}
