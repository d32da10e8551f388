/*
 * Maps a service catalog name to a fixed HTTPS base address. execute resets the output, runs
 * ExecutePrivate and hands back the string. executeUdp wraps that as a return value, and
 * executeSubmit goes through SubmitImpl instead of calling ExecutePrivate directly. The recognised
 * names are the same ten keys listed in gxdomaincatalog; any other name, including an empty one,
 * yields an empty string.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.ibm.core.definition
{
	public class getbaseurl : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates and loads its own context and marks itself main, so cleanup
		/// closes that context's connections.
		/// </summary>
		public getbaseurl( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Called from other code: shares the caller's context, and cleanup leaves that context's
		/// connections open.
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
		/// Fills the aP1_baseUrl field only to satisfy the out parameter and returns the same
		/// value. For example, passing "SpeechToText" returns the speech-to-text address.
		/// </summary>
		public string executeUdp( string aP0_Catalog )
		{
			execute(aP0_Catalog, out aP1_baseUrl);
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

		/// <summary>
		/// Compares the name against each catalog in a fixed order, and the first match sets the
		/// address. A name that matches none falls through to the empty string at the end.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			if ( StringUtil.StrCmp(AV9Catalog, "Identity") == 0 )
			{
				AV8baseUrl = "https://iam.bluemix.net/identity";
			}
			else
			{
				if ( StringUtil.StrCmp(AV9Catalog, "VisualRecognition") == 0 )
				{
					AV8baseUrl = "https://gateway.watsonplatform.net/visual-recognition/api";
				}
				else
				{
					if ( StringUtil.StrCmp(AV9Catalog, "PersonalityInsights") == 0 )
					{
						AV8baseUrl = "https://gateway.watsonplatform.net/personality-insights/api";
					}
					else
					{
						if ( StringUtil.StrCmp(AV9Catalog, "SpeechToText") == 0 )
						{
							AV8baseUrl = "https://stream.watsonplatform.net/speech-to-text/api";
						}
						else
						{
							if ( StringUtil.StrCmp(AV9Catalog, "TextToSpeech") == 0 )
							{
								AV8baseUrl = "https://stream.watsonplatform.net/text-to-speech/api";
							}
							else
							{
								if ( StringUtil.StrCmp(AV9Catalog, "LanguageTranslator") == 0 )
								{
									AV8baseUrl = "https://gateway.watsonplatform.net/language-translator/api";
								}
								else
								{
									if ( StringUtil.StrCmp(AV9Catalog, "NaturalLanguageClassifier") == 0 )
									{
										AV8baseUrl = "https://gateway.watsonplatform.net/natural-language-classifier/api";
									}
									else
									{
										if ( StringUtil.StrCmp(AV9Catalog, "Conversation") == 0 )
										{
											AV8baseUrl = "https://gateway.watsonplatform.net/conversation/api";
										}
										else
										{
											if ( StringUtil.StrCmp(AV9Catalog, "NaturalLanguageUnderstanding") == 0 )
											{
												AV8baseUrl = "https://gateway.watsonplatform.net/natural-language-understanding/api";
											}
											else
											{
												if ( StringUtil.StrCmp(AV9Catalog, "ToneAnalyzer") == 0 )
												{
													AV8baseUrl = "https://gateway.watsonplatform.net/tone-analyzer/api";
												}
												else
												{
													AV8baseUrl = "";
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Only the main instance closes connections, because a shared context still belongs to the
		/// caller.
		/// </summary>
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
			AV8baseUrl = "" ;
		}

		private string AV9Catalog ;
		private string AV8baseUrl ;
		private string aP1_baseUrl ;
	}

}
