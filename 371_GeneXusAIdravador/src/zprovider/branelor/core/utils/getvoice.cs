/*
 * Maps a locale code and a voice type to a voice name string using one long chain of string
 * comparisons. Each public entry point copies its two inputs into the AV fields. ExecutePrivate
 * then reads those fields and writes AV11VoiceName, which the entry point copies back to the
 * caller. For a listed locale, the type "Female" picks the first name of the pair and any other
 * type picks the second. An unlisted locale returns the voice type itself. Which constructor was
 * used decides whether cleanup closes the context's connections after each run.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
namespace GeneXus.AI.dravador.zprovider.branelor.core.utils
{
	/// <summary>
	/// Holds no state between calls beyond the three AV fields, which every entry point overwrites
	/// before the lookup runs, so an instance can be reused for successive lookups.
	/// </summary>
	public class getvoice : GXProcedure
	{
		/// <summary>
		/// Standalone use. It builds its own context and loads the data stores into it. IsMain is
		/// set to true so that cleanup later closes that context's connections.
		/// </summary>
		public getvoice( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Carmine");
		}

		/// <summary>
		/// Nested use. It borrows the caller's context and sets IsMain to false, so cleanup leaves
		/// the caller's connections open for it to keep using.
		/// </summary>
		public getvoice( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Synchronous lookup. The inputs are stored before initialize and ExecutePrivate run,
		/// because ExecutePrivate reads only the fields. The result is read back from AV11VoiceName
		/// after the lookup, which ends by calling cleanup.
		/// </summary>
		public void execute( string aP0_locale ,
							 string aP1_voiceType ,
							 out string aP2_VoiceName )
		{
			this.AV13locale = aP0_locale;
			this.AV12voiceType = aP1_voiceType;
			// Clearing the output first means no name from an earlier call on the same instance
			// can leak into this one.
			this.AV11VoiceName = "" ;
			initialize();
			ExecutePrivate();
			aP2_VoiceName=this.AV11VoiceName;
		}

		/// <summary>
		/// Function-style wrapper around execute. The out argument goes into the aP2_VoiceName
		/// field only to satisfy the signature, and the value returned is AV11VoiceName, which
		/// holds the same string.
		/// </summary>
		public string executeUdp( string aP0_locale ,
								  string aP1_voiceType )
		{
			execute(aP0_locale, aP1_voiceType, out aP2_VoiceName);
			return AV11VoiceName ;
		}

		/// <summary>
		/// Stores the same inputs as execute but hands the run to SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly. The out value is copied from AV11VoiceName as
		/// soon as SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_locale ,
								   string aP1_voiceType ,
								   out string aP2_VoiceName )
		{
			this.AV13locale = aP0_locale;
			this.AV12voiceType = aP1_voiceType;
			this.AV11VoiceName = "" ;
			SubmitImpl();
			aP2_VoiceName=this.AV11VoiceName;
		}

		/// <summary>
		/// Tests the locales in order and stops at the first match. No locale string appears twice,
		/// so the order of the branches does not change any result. Example: locale "en-GB" with
		/// type "Female" yields "SoniaNeural", while the same locale with "Male" or any other type
		/// yields "RyanNeural".
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// The Arabic pair ar-EG and ar-SA return the same two names. The same is true of zh-HK
			// and yue-HK, and of zh-TW and cmn-CN, so changing one branch of such a pair does not
			// change the other.
			if ( StringUtil.StrCmp(AV13locale, "ar-EG") == 0 )
			{
				// The voice type is compared only with "Female". Every other value, including an
				// empty string, falls to the second name of the pair.
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "SalmaNeural" : "ShakirNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "ar-SA") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "SalmaNeural" : "ShakirNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "bg-BG") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "KalinaNeural" : "BorislavNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "ca-ES") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "JoanaNeural" : "EnricNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "zh-CN") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "XiaoxiaoNeural" : "YunxiNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "zh-HK") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "HiuMaanNeural" : "WanLungNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "zh-TW") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "HsiaoChenNeural" : "YunJheNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "yue-HK") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "HiuMaanNeural" : "WanLungNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "yue-MO") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "XiaoMinNeural" : "YunSongNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "hr-HR") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "GabrijelaNeural" : "SreckoNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "cs-CZ") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "VlastaNeural" : "AntoninNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "da-DK") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "ChristelNeural" : "JeppeNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "nl-BE") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "DenaNeural" : "ArnaudNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "nl-NL") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "FennaNeural" : "MaartenNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "en-AU") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "NatashaNeural" : "WilliamNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "en-CA") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "ClaraNeural" : "LiamNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "en-IN") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "NeerjaNeural" : "PrabhatNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "en-IE") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "EmilyNeural" : "ConnorNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "en-GB") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "SoniaNeural" : "RyanNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "en-US") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "JennyNeural" : "GuyNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "fi-FI") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "SelmaNeural" : "HarriNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "fr-BE") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "CharlineNeural" : "GerardNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "fr-CA") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "SylvieNeural" : "JeanNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "fr-FR") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "DeniseNeural" : "HenriNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "fr-CH") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "ArianeNeural" : "FabriceNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "de-AT") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "IngridNeural" : "JonasNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "de-DE") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "KatjaNeural" : "ConradNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "de-CH") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "LeniNeural" : "JanNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "el-GR") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "AthinaNeural" : "NestorasNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "he-IL") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "HilaNeural" : "AvriNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "hi-IN") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "SwaraNeural" : "MadhurNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "hu-HU") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "NoemiNeural" : "TamasNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "is-IS") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "GudrunNeural" : "GunnarNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "id-ID") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "GadisNeural" : "ArdiNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "it-IT") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "ElsaNeural" : "IsabellaNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "ja-JP") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "NanamiNeural" : "KeitaNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "ko-KR") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "SunHiNeural" : "InJoonNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "ms-MY") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "YasminNeural" : "OsmanNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "cmn-CN") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "HsiaoChenNeural" : "YunJheNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "cmn-SG") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "XiaoyiNeural" : "YunyangNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "nb-NO") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "PernilleNeural" : "FinnNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "pl-PL") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "AgnieszkaNeural" : "MarekNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "pt-BR") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "FranciscaNeural" : "AntonioNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "pt-PT") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "RaquelNeural" : "DuarteNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "ro-RO") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "AlinaNeural" : "EmilNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "ru-RU") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "SvetlanaNeural" : "DmitryNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "sk-SK") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "ViktoriaNeural" : "LukasNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "sl-SI") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "PetraNeural" : "PetraNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "es-MX") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "DaliaNeural" : "JorgeNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "es-ES") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "ElviraNeural" : "AlvaroNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "es-US") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "PalomaNeural" : "AlonsoNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, context.GetMessage( "es-UY", "")) == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "ValentinaNeural" : "MateoNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, context.GetMessage( "es-AR", "")) == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "ElenaNeural" : "TomasNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "sv-SE") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "SofieNeural" : "MattiasNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "ta-IN") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "PallaviNeural" : "ValluvarNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "th-TH") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "PremwadeeNeural" : "NiwatNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "tr-TR") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "EmelNeural" : "AhmetNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "vi-VN") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "HoaiMyNeural" : "NamMinhNeural");
			}
			else if ( StringUtil.StrCmp(AV13locale, "cy-GB") == 0 )
			{
				AV11VoiceName = (StringUtil.StrCmp(AV12voiceType, "Female") == 0 ? "NiaNeural" : "AledNeural");
			}
			else
			{
				// The voice type is returned as the voice name. For example, locale "xx-XX" with
				// type "Female" yields "Female", so callers can pass a full voice name here and
				// get it back unchanged.
				AV11VoiceName = AV12voiceType;
			}
			// Called here so that every lookup path ends by releasing cursors and, for standalone
			// instances, connections.
			cleanup();
		}

		/// <summary>
		/// Runs at the end of every ExecutePrivate. Cursors are always closed, but connections are
		/// closed only when this instance created its own context.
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

		/// <summary>
		/// Called by execute before the lookup to put the output field in a known empty state.
		/// </summary>
		public override void initialize( )
		{
			AV11VoiceName = "";
		}

		/// <summary>
		/// The input locale code, compared with the StrCmp tests in ExecutePrivate.
		/// </summary>
		private string AV13locale ;
		/// <summary>
		/// The input voice type. It selects between the two names of a pair, or becomes the result
		/// when the locale is unlisted.
		/// </summary>
		private string AV12voiceType ;
		/// <summary>
		/// The lookup result, written only by initialize, the entry points and ExecutePrivate.
		/// </summary>
		private string AV11VoiceName ;
		/// <summary>
		/// Receives executeUdp's out argument. Its value is not read anywhere in this class.
		/// </summary>
		private string aP2_VoiceName ;
	}

}
