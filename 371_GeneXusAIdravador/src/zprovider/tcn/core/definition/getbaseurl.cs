/*
 * Maps a service catalog name to the fixed base URL of that remote API family, or to an empty
 * string for any name it does not know. Each entry point copies the catalog into AV9Catalog, runs
 * the procedure and reads the result back from AV8baseUrl. The six catalog names it accepts are
 * the same six keys that gxdomaincatalog lists.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;

namespace GeneXus.AI.dravador.zprovider.tcn.core.definition
{
	public class getbaseurl : GXProcedure
	{
		/// <summary>
		/// Standalone use: this constructor creates and owns its own context and loads its data
		/// stores, so cleanup later closes that context's connections.
		/// </summary>
		public getbaseurl( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}
		/// <summary>
		/// Nested use: this constructor shares the caller's context, and cleanup leaves those
		/// connections open for the caller.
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

		/// <summary>
		/// Runs the same steps as execute, but hands the URL back as the return value.
		/// </summary>
		public string executeUdp( string aP0_Catalog )
		{
			this.AV9Catalog = aP0_Catalog;
			this.AV8baseUrl = "" ;
			initialize();
			ExecutePrivate();
			aP1_baseUrl=this.AV8baseUrl;
			return AV8baseUrl ;
		}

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
			if ( StringUtil.StrCmp(AV9Catalog, "ArtificialAudioIntelligence") == 0 )
			{
				AV8baseUrl = "https://api.ai.qq.com/fcgi-bin/aai";
			}
			else if ( StringUtil.StrCmp(AV9Catalog, "FaceRecognition") == 0 )
			{
				AV8baseUrl = "https://api.ai.qq.com/fcgi-bin/face";
			}
			else if ( StringUtil.StrCmp(AV9Catalog, "ImageRecognition") == 0 )
			{
				AV8baseUrl = "https://api.ai.qq.com/fcgi-bin/image";
			}
			else if ( StringUtil.StrCmp(AV9Catalog, "Vision") == 0 )
			{
				AV8baseUrl = "https://api.ai.qq.com/fcgi-bin/vision";
			}
			else if ( StringUtil.StrCmp(AV9Catalog, "NaturalLanguageProcessing") == 0 )
			{
				AV8baseUrl = "https://api.ai.qq.com/fcgi-bin/nlp";
			}
			else if ( StringUtil.StrCmp(AV9Catalog, "Ocr") == 0 )
			{
				AV8baseUrl = "https://api.ai.qq.com/fcgi-bin/ocr";
			}
			else
			{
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
