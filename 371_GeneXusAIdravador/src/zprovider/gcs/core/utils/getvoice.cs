/*
 * Maps a locale code and a voice type to a Google Cloud text-to-speech voice name. ExecutePrivate
 * compares the locale with a fixed list of codes, then picks one name when voiceType is exactly
 * "Female" and another for any other value. For some locales the non-female case returns voiceType
 * unchanged rather than a voice name. A locale that is not listed also returns voiceType as given,
 * so callers always get a string back and must handle values that are not voice names.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.AI.dravador.zcommon.debug;
namespace GeneXus.AI.dravador.zprovider.gcs.core.utils
{
	public class getvoice : GXProcedure
	{
		/// <summary>
		/// Standalone entry point with its own context; IsMain makes cleanup close the connections.
		/// </summary>
		public getvoice( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested-call entry point that shares the caller's context and leaves its connections open
		/// on cleanup.
		/// </summary>
		public getvoice( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The result is reset to an empty string before the lookup; every branch of ExecutePrivate
		/// assigns it, so it is never left empty unless voiceType itself is empty.
		/// </summary>
		public void execute( string aP0_locale ,
							 string aP1_voiceType ,
							 out string aP2_name )
		{
			this.AV8locale = aP0_locale;
			this.AV10voiceType = aP1_voiceType;
			this.AV11name = "" ;
			initialize();
			ExecutePrivate();
			aP2_name=this.AV11name;
		}

		/// <summary>
		/// Routes the name through the aP2_name field and returns it, so the procedure can be used
		/// inline as a function.
		/// </summary>
		public string executeUdp( string aP0_locale ,
								  string aP1_voiceType )
		{
			execute(aP0_locale, aP1_voiceType, out aP2_name);
			return AV11name ;
		}

		/// <summary>
		/// Same inputs and output as execute, but the work is run through SubmitImpl and initialize
		/// is not called here.
		/// </summary>
		public void executeSubmit( string aP0_locale ,
								   string aP1_voiceType ,
								   out string aP2_name )
		{
			this.AV8locale = aP0_locale;
			this.AV10voiceType = aP1_voiceType;
			this.AV11name = "" ;
			SubmitImpl();
			aP2_name=this.AV11name;
		}

		protected override void ExecutePrivate( )
		{
			// Every branch has the same shape: only a voiceType equal to "Female" picks the first
			// name, and anything else, such as "Male" or an empty string, picks the second.
			if ( StringUtil.StrCmp(AV8locale, "ar-AR") == 0 )
			{
				AV11name = StringUtil.StrCmp(AV10voiceType, "Female") == 0 ? "ar-XA-Standard-A" : "ar-XA-Standard-B" ;
			}
			else if ( StringUtil.StrCmp(AV8locale, "ar-EG") == 0 )
			{
				// "ar-EG" and "ar-SA" give the same pair of names, D for Female and C otherwise,
				// while "ar-AR" uses A and B; all three share the "ar-XA" prefix.
				AV11name = StringUtil.StrCmp(AV10voiceType, "Female") == 0 ? "ar-XA-Standard-D" : "ar-XA-Standard-C" ;
			}
			else
			{
				if ( StringUtil.StrCmp(AV8locale, "ar-SA") == 0 )
				{
					AV11name = StringUtil.StrCmp(AV10voiceType, "Female") == 0 ? "ar-XA-Standard-D" : "ar-XA-Standard-C" ;
				}
				else if ( StringUtil.StrCmp(AV8locale, "bg-BG") == 0 )
				{
					AV11name = StringUtil.StrCmp(AV10voiceType, "Female") == 0 ? "bg-BG-Standard-A" : "bg-BG-Standard-B" ;
				}
				else if ( StringUtil.StrCmp(AV8locale, "zh-CN") == 0 )
				{
					// The returned name's prefix need not match the locale: "zh-CN" yields
					// "yue-HK" names, and "zh-TW" further down yields "cmn-TW" names.
					AV11name = StringUtil.StrCmp(AV10voiceType, "Female") == 0 ? "yue-HK-Standard-A" : "yue-HK-Standard-B" ;
				}
				else if ( StringUtil.StrCmp(AV8locale, "ca-ES") == 0 )
				{
					// Here only a female voice name exists, so any other type is returned as
					// given: ("ca-ES", "Male") returns "Male". The same pass-through applies to
					// cs-CZ, fi-FI, el-GR, hu-HU, is-IS, ro-RO, sk-SK and th-TH.
					AV11name = StringUtil.StrCmp(AV10voiceType, "Female") == 0 ? "ca-ES-Standard-A" : AV10voiceType ;
				}
				else if ( StringUtil.StrCmp(AV8locale, "cs-CZ") == 0 )
				{
					AV11name = StringUtil.StrCmp(AV10voiceType, "Female") == 0 ? "cs-CZ-Standard-A" : AV10voiceType ;
				}
				else if ( StringUtil.StrCmp(AV8locale, "da-DK") == 0 )
				{
					// The non-female letter is not always B: da-DK gives C, en-US gives A, ja-JP
					// and ko-KR give C, and sv-SE gives D.
					AV11name = StringUtil.StrCmp(AV10voiceType, "Female") == 0 ? "da-DK-Standard-A" : "da-DK-Standard-C" ;
				}
				else if ( StringUtil.StrCmp(AV8locale, "nl-BE") == 0 )
				{
					AV11name = StringUtil.StrCmp(AV10voiceType, "Female") == 0 ? "nl-BE-Standard-A" : "nl-BE-Standard-B" ;
				}
				else if ( StringUtil.StrCmp(AV8locale, "nl-NL") == 0 )
				{
					AV11name = StringUtil.StrCmp(AV10voiceType, "Female") == 0 ? "nl-NL-Standard-A" : "nl-NL-Standard-B" ;
				}
				else if ( StringUtil.StrCmp(AV8locale, "en-AU") == 0 )
				{
					AV11name = StringUtil.StrCmp(AV10voiceType, "Female") == 0 ? "en-AU-Standard-A" : "en-AU-Standard-B" ;
				}
				else if ( StringUtil.StrCmp(AV8locale, "en-IN") == 0 )
				{
					AV11name = StringUtil.StrCmp(AV10voiceType, "Female") == 0 ? "en-IN-Standard-A" : "en-IN-Standard-B" ;
				}
				else if ( StringUtil.StrCmp(AV8locale, "en-GB") == 0 )
				{
					AV11name = StringUtil.StrCmp(AV10voiceType, "Female") == 0 ? "en-GB-Standard-A" : "en-GB-Standard-B" ;
				}
				else if ( StringUtil.StrCmp(AV8locale, "en-US") == 0 )
				{
					// For en-US the female name is "en-US-Standard-C" rather than A, so ("en-US",
					// "Female") returns "en-US-Standard-C" and ("en-US", "Male") returns
					// "en-US-Standard-A".
					AV11name = StringUtil.StrCmp(AV10voiceType, "Female") == 0 ? "en-US-Standard-C" : "en-US-Standard-A" ;
				}
				else if ( StringUtil.StrCmp(AV8locale, "fi-FI") == 0 )
				{
					AV11name = StringUtil.StrCmp(AV10voiceType, "Female") == 0 ? "fi-FI-Standard-A" : AV10voiceType ;
				}
				else if ( StringUtil.StrCmp(AV8locale, "fr-CA") == 0 )
				{
					AV11name = StringUtil.StrCmp(AV10voiceType, "Female") == 0 ? "fr-CA-Standard-A" : "fr-CA-Standard-B" ;
				}
				else if ( StringUtil.StrCmp(AV8locale, "fr-FR") == 0 )
				{
					AV11name = StringUtil.StrCmp(AV10voiceType, "Female") == 0 ? "fr-FR-Standard-A" : "fr-FR-Standard-B" ;
				}
				else if ( StringUtil.StrCmp(AV8locale, "de-DE") == 0 )
				{
					AV11name = StringUtil.StrCmp(AV10voiceType, "Female") == 0 ? "de-DE-Standard-A" : "de-DE-Standard-B" ;
				}
				else if ( StringUtil.StrCmp(AV8locale, "el-GR") == 0 )
				{
					AV11name = StringUtil.StrCmp(AV10voiceType, "Female") == 0 ? "el-GR-Standard-A" : AV10voiceType ;
				}
				else if ( StringUtil.StrCmp(AV8locale, "he-IL") == 0 )
				{
					AV11name = StringUtil.StrCmp(AV10voiceType, "Female") == 0 ? "he-IL-Standard-A" : "he-IL-Standard-B" ;
				}
				else if ( StringUtil.StrCmp(AV8locale, "hi-IN") == 0 )
				{
					AV11name = StringUtil.StrCmp(AV10voiceType, "Female") == 0 ? "hi-IN-Standard-A" : "hi-IN-Standard-B" ;
				}
				else if ( StringUtil.StrCmp(AV8locale, "hu-HU") == 0 )
				{
					AV11name = StringUtil.StrCmp(AV10voiceType, "Female") == 0 ? "hu-HU-Standard-A" : AV10voiceType ;
				}
				else if ( StringUtil.StrCmp(AV8locale, "is-IS") == 0 )
				{
					AV11name = StringUtil.StrCmp(AV10voiceType, "Female") == 0 ? "is-IS-Standard-A" : AV10voiceType ;
				}
				else if ( StringUtil.StrCmp(AV8locale, "id-ID") == 0 )
				{
					AV11name = StringUtil.StrCmp(AV10voiceType, "Female") == 0 ? "id-ID-Standard-A" : "id-ID-Standard-B" ;
				}
				else if ( StringUtil.StrCmp(AV8locale, "it-IT") == 0 )
				{
					AV11name = StringUtil.StrCmp(AV10voiceType, "Female") == 0 ? "it-IT-Standard-A" : "it-IT-Standard-B" ;
				}
				else if ( StringUtil.StrCmp(AV8locale, "ja-JP") == 0 )
				{
					AV11name = StringUtil.StrCmp(AV10voiceType, "Female") == 0 ? "ja-JP-Standard-A" : "ja-JP-Standard-C" ;
				}
				else if ( StringUtil.StrCmp(AV8locale, "ko-KR") == 0 )
				{
					AV11name = StringUtil.StrCmp(AV10voiceType, "Female") == 0 ? "ko-KR-Standard-A" : "ko-KR-Standard-C" ;
				}
				else if ( StringUtil.StrCmp(AV8locale, "ms-MY") == 0 )
				{
					AV11name = StringUtil.StrCmp(AV10voiceType, "Female") == 0 ? "ms-MY-Standard-A" : "ms-MY-Standard-B" ;
				}
				else if ( StringUtil.StrCmp(AV8locale, "cmn-CN") == 0 )
				{
					// "cmn-CN" is matched as a locale code in its own right, apart from "zh-CN",
					// and yields names with the same prefix.
					AV11name = StringUtil.StrCmp(AV10voiceType, "Female") == 0 ? "cmn-CN-Standard-A" : "cmn-CN-Standard-B" ;
				}
				else if ( StringUtil.StrCmp(AV8locale, "zh-TW") == 0 )
				{
					AV11name = StringUtil.StrCmp(AV10voiceType, "Female") == 0 ? "cmn-TW-Standard-A" : "cmn-TW-Standard-B" ;
				}
				else if ( StringUtil.StrCmp(AV8locale, "nb-NO") == 0 )
				{
					AV11name = StringUtil.StrCmp(AV10voiceType, "Female") == 0 ? "nb-NO-Standard-A" : "nb-NO-Standard-B" ;
				}
				else if ( StringUtil.StrCmp(AV8locale, "pl-PL") == 0 )
				{
					AV11name = StringUtil.StrCmp(AV10voiceType, "Female") == 0 ? "pl-PL-Standard-A" : "pl-PL-Standard-B" ;
				}
				else if ( StringUtil.StrCmp(AV8locale, "pt-BR") == 0 )
				{
					AV11name = StringUtil.StrCmp(AV10voiceType, "Female") == 0 ? "pt-BR-Standard-A" : "pt-BR-Standard-B" ;
				}
				else if ( StringUtil.StrCmp(AV8locale, "pt-PT") == 0 )
				{
					AV11name = StringUtil.StrCmp(AV10voiceType, "Female") == 0 ? "pt-PT-Standard-A" : "pt-PT-Standard-B" ;
				}
				else if ( StringUtil.StrCmp(AV8locale, "ro-RO") == 0 )
				{
					AV11name = StringUtil.StrCmp(AV10voiceType, "Female") == 0 ? "ro-RO-Standard-A" : AV10voiceType ;
				}
				else if ( StringUtil.StrCmp(AV8locale, "ru-RU") == 0 )
				{
					AV11name = StringUtil.StrCmp(AV10voiceType, "Female") == 0 ? "ru-RU-Standard-A" : "ru-RU-Standard-B" ;
				}
				else if ( StringUtil.StrCmp(AV8locale, "sk-SK") == 0 )
				{
					AV11name = StringUtil.StrCmp(AV10voiceType, "Female") == 0 ? "sk-SK-Standard-A" : AV10voiceType ;
				}
				else if ( StringUtil.StrCmp(AV8locale, "es-ES") == 0 )
				{
					AV11name = StringUtil.StrCmp(AV10voiceType, "Female") == 0 ? "es-ES-Standard-A" : "es-ES-Standard-B" ;
				}
				else if ( StringUtil.StrCmp(AV8locale, "es-US") == 0 )
				{
					AV11name = StringUtil.StrCmp(AV10voiceType, "Female") == 0 ? "es-US-Standard-A" : "es-US-Standard-B" ;
				}
				else if ( StringUtil.StrCmp(AV8locale, "sv-SE") == 0 )
				{
					AV11name = StringUtil.StrCmp(AV10voiceType, "Female") == 0 ? "sv-SE-Standard-A" : "sv-SE-Standard-D" ;
				}
				else if ( StringUtil.StrCmp(AV8locale, "ta-IN") == 0 )
				{
					AV11name = StringUtil.StrCmp(AV10voiceType, "Female") == 0 ? "ta-IN-Standard-A" : "ta-IN-Standard-B" ;
				}
				else if ( StringUtil.StrCmp(AV8locale, "th-TH") == 0 )
				{
					AV11name = StringUtil.StrCmp(AV10voiceType, "Female") == 0 ? "th-TH-Standard-A" : AV10voiceType ;
				}
				else if ( StringUtil.StrCmp(AV8locale, "tr-TR") == 0 )
				{
					AV11name = StringUtil.StrCmp(AV10voiceType, "Female") == 0 ? "tr-TR-Standard-A" : "tr-TR-Standard-B" ;
				}
				else if ( StringUtil.StrCmp(AV8locale, "vi-VN") == 0 )
				{
					AV11name = StringUtil.StrCmp(AV10voiceType, "Female") == 0 ? "vi-VN-Standard-A" : "vi-VN-Standard-B" ;
				}
				else
				{
					// Unlisted locales return voiceType unchanged, e.g. ("xx-YY", "Female")
					// returns "Female". Locale matching is by exact code, so a lowercase or
					// shortened code such as "en" also lands here.
					AV11name = AV10voiceType ;
				}
			}
			// Cleanup runs once after whichever branch was taken, since the chain has no early
			// returns.
			cleanup();
		}

		public override void cleanup( )
		{
			// Connections are closed only when this instance created its own context.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Clears the output so a reused instance does not return the previous call's name.
			AV11name = "" ;
		}

		/// <summary>
		/// Inputs copied from execute; they are read only inside ExecutePrivate.
		/// </summary>
		private String AV8locale ;
		private String AV10voiceType ;
		private String AV11name ;
		private String aP2_name ;
	}

}
