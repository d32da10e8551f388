/*
 * Maps a service catalog name to the fixed base address of the matching remote API. execute stores
 * the name, resets the output and runs ExecutePrivate, which walks a chain of exact string
 * comparisons and leaves an empty string when no name matches. cleanup then closes cursors, and it
 * closes the connections only for a procedure that created its own context.
 */
namespace GeneXus.AI.dravador.zprovider.bdu.core.definition
{
	public class getbaseurl : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone entry point: creates its own context and loads the data stores, so IsMain is
		/// true and cleanup will also close connections.
		/// </summary>
		public getbaseurl()
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested entry point: shares the caller's context and leaves its connections open, because
		/// IsMain is false.
		/// </summary>
		public getbaseurl( GeneXus.Application.IGxContext context )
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

		/// <summary>
		/// Returns the result directly; the out argument lands in the aP1_baseUrl field, which
		/// exists only for this call.
		/// </summary>
		public string executeUdp( string aP0_Catalog )
		{
			execute(aP0_Catalog, out aP1_baseUrl);
			return AV8baseUrl ;
		}

		/// <summary>
		/// Takes the same inputs and output as execute, but runs through SubmitImpl instead of
		/// initialize and ExecutePrivate; the output field is read back as soon as SubmitImpl
		/// returns.
		/// </summary>
		public void executeSubmit( string aP0_Catalog ,
								   out string aP1_baseUrl )
		{
			this.AV9Catalog = aP0_Catalog;
			this.AV8baseUrl = "" ;
			SubmitImpl();
			aP1_baseUrl=this.AV8baseUrl;
		}

		protected override void ExecutePrivate( )
		{
			// A match needs the whole name: "OCR" selects the OCR address, while a longer value
			// such as "OCR service" fails every test and falls through to the empty result.
			if ( GeneXus.Utils.StringUtil.StrCmp(AV9Catalog, "OAuth") == 0 )
			{
				AV8baseUrl = "https://aip.baidubce.com/oauth/2.0/token";
			}
			else if ( GeneXus.Utils.StringUtil.StrCmp(AV9Catalog, "FaceDetection") == 0 )
			{
				AV8baseUrl = "https://aip.baidubce.com/rest/2.0/face";
			}
			else if ( GeneXus.Utils.StringUtil.StrCmp(AV9Catalog, "ImageClassify") == 0 )
			{
				AV8baseUrl = "https://aip.baidubce.com/rest/2.0/image-classify";
			}
			else if ( GeneXus.Utils.StringUtil.StrCmp(AV9Catalog, "MediaCloudTranscoder") == 0 )
			{
				AV8baseUrl = "https://media.bj.baidubce.com";
			}
			else if ( GeneXus.Utils.StringUtil.StrCmp(AV9Catalog, "NLP") == 0 )
			{
				AV8baseUrl = "https://aip.baidubce.com/rpc/2.0/nlp";
			}
			else if ( GeneXus.Utils.StringUtil.StrCmp(AV9Catalog, "KG") == 0 )
			{
				AV8baseUrl = "https://aip.baidubce.com/rpc/2.0/kg";
			}
			else if ( GeneXus.Utils.StringUtil.StrCmp(AV9Catalog, "OCR") == 0 )
			{
				AV8baseUrl = "https://aip.baidubce.com/rest/2.0/ocr";
			}
			else if ( GeneXus.Utils.StringUtil.StrCmp(AV9Catalog, "SpeechRecognition") == 0 )
			{
				AV8baseUrl = "https://vop.baidu.com";
			}
			else if ( GeneXus.Utils.StringUtil.StrCmp(AV9Catalog, "SpeechSynthesis") == 0 )
			{
				AV8baseUrl = "https://tsn.baidu.com";
			}
			else if ( GeneXus.Utils.StringUtil.StrCmp(AV9Catalog, "Translation") == 0 )
			{
				AV8baseUrl = "https://fanyi-api.baidu.com/api/trans";
			}
			else if ( GeneXus.Utils.StringUtil.StrCmp(AV9Catalog, "VideoContentAnalysis") == 0 )
			{
				AV8baseUrl = "https://vca.bj.baidubce.com";
			}
			else if ( GeneXus.Utils.StringUtil.StrCmp(AV9Catalog, "VideoOnDemand") == 0 )
			{
				AV8baseUrl = "https://vod.bj.baidubce.com";
			}
			else
			{
				// An unknown or empty catalog name yields an empty string and adds no message, so
				// the caller must test the result itself.
				AV8baseUrl = "";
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
			AV8baseUrl = "";
		}

		private string AV9Catalog ;
		private string AV8baseUrl ;
		private string aP1_baseUrl ;
	}

}
