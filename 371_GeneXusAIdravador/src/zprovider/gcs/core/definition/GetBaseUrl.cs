/*
 * Maps a catalog name to the HTTPS host of the matching Google API and returns an empty string for
 * any name it does not know. execute copies the argument into AV9Catalog, initialize clears
 * AV8baseUrl, and then ExecutePrivate picks the URL and calls cleanup. The catalog strings tested
 * here are the same ones that services stamps on each API entry and that gxdomaincatalog lists.
 */
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
namespace GeneXus.AI.dravador.zprovider.gcs.core.definition{
	public class getbaseurl : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds and loads its own context and sets IsMain, so cleanup
		/// will later close that context's connections.
		/// </summary>
		public getbaseurl( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Constructor for use inside a caller's context: IsMain is false, so cleanup leaves the
		/// shared connections open.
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
			// The result is reset before the lookup, so a stale value from an earlier call can't
			// leak out when no branch matches.
			this.AV8baseUrl = "" ;
			initialize();
			ExecutePrivate();
			aP1_baseUrl=this.AV8baseUrl;
		}

		public string executeUdp( string aP0_Catalog )
		{
			// Runs the same path as execute and returns the result directly instead of through an
			// out parameter.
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

		protected override void ExecutePrivate( )
		{
			// Each branch is an exact string comparison tried in turn, and the first match wins.
			// For example, "SpeechToText" fails the first three tests and yields the speech host;
			// "" or "Speech" matches no branch and falls through to the empty result.
			if ( StringUtil.StrCmp(AV9Catalog, "OAuth2") == 0 )
			{
				AV8baseUrl = "https://oauth2.googleapis.com" ;
			}
			else
			{
				if ( StringUtil.StrCmp(AV9Catalog, "IAM") == 0 )
				{
					AV8baseUrl = "https://iamcredentials.googleapis.com" ;
				}
				else
				{
					if ( StringUtil.StrCmp(AV9Catalog, "NaturalLanguage") == 0 )
					{
						AV8baseUrl = "https://language.googleapis.com" ;
					}
					else
					{
						if ( StringUtil.StrCmp(AV9Catalog, "SpeechToText") == 0 )
						{
							AV8baseUrl = "https://speech.googleapis.com" ;
						}
						else
						{
							if ( StringUtil.StrCmp(AV9Catalog, "TextToSpeech") == 0 )
							{
								AV8baseUrl = "https://texttospeech.googleapis.com" ;
							}
							else
							{
								if ( StringUtil.StrCmp(AV9Catalog, "Translation") == 0 )
								{
									AV8baseUrl = "https://translation.googleapis.com" ;
								}
								else
								{
									if ( StringUtil.StrCmp(AV9Catalog, "VideoIntelligence") == 0 )
									{
										AV8baseUrl = "https://videointelligence.googleapis.com" ;
									}
									else
									{
										if ( StringUtil.StrCmp(AV9Catalog, "Vision") == 0 )
										{
											AV8baseUrl = "https://vision.googleapis.com" ;
										}
										else
										{
											if ( StringUtil.StrCmp(AV9Catalog, "AutoML") == 0 )
											{
												AV8baseUrl = "https://automl.googleapis.com" ;
											}
											else
											{
												AV8baseUrl = "" ;
											}
										}
									}
								}
							}
						}
					}
				}
			}
			// cleanup runs on every path, after AV8baseUrl is set, so the value copied out by
			// execute is already final.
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
			AV8baseUrl = "" ;
		}

		private string AV9Catalog ;
		private string AV8baseUrl ;
		private string aP1_baseUrl ;
	}

}
