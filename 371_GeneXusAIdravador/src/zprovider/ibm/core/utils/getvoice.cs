/*
 * Picks a speech-synthesis voice name from a locale and a voice type. Some locales give different
 * voices for "Female" and "Male"; others give one voice whatever the type. When no branch matches,
 * the voice type itself is returned. texttospeech relies on this: a result of just "female" or
 * "male", in any case, tells it that no voice exists.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Data.NTier;
namespace GeneXus.AI.dravador.zprovider.ibm.core.utils
{
	public class getvoice : GXProcedure
	{
		public getvoice( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public getvoice( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_locale ,
                            string aP1_voiceType ,
                            out string aP2_VoiceName )
		{
			this.AV13locale = aP0_locale;
			this.AV12voiceType = aP1_voiceType;
			this.AV11VoiceName = "" ;
			initialize();
			ExecutePrivate();
			aP2_VoiceName=this.AV11VoiceName;
		}

		public string executeUdp( string aP0_locale ,
                                 string aP1_voiceType )
		{
			execute(aP0_locale, aP1_voiceType, out aP2_VoiceName);
			return AV11VoiceName ;
		}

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

		protected override void ExecutePrivate( )
		{
			// For en-US, es-ES and de-DE, only the exact types "Female" and "Male" match. Any
			// other type there falls through to the last branch; for example, ("de-DE","Neutral")
			// returns "Neutral".
			if ( ( StringUtil.StrCmp(AV13locale, "en-US") == 0 ) && ( StringUtil.StrCmp(AV12voiceType, "Female") == 0 ) )
			{
				AV11VoiceName = "en-US_AllisonVoice";
			}
			else if ( ( StringUtil.StrCmp(AV13locale, "en-US") == 0 ) && ( StringUtil.StrCmp(AV12voiceType, "Male") == 0 ) )
			{
				AV11VoiceName = "en-US_MichaelVoice";
			}
			else if ( StringUtil.StrCmp(AV13locale, "ca_GB") == 0 )
			{
				AV11VoiceName = "en-GB_KateVoice";
			}
			else if ( ( StringUtil.StrCmp(AV13locale, "es-ES") == 0 ) && ( StringUtil.StrCmp(AV12voiceType, "Female") == 0 ) )
			{
				AV11VoiceName = "es-ES_LauraVoice";
			}
			else if ( ( StringUtil.StrCmp(AV13locale, "es-ES") == 0 ) && ( StringUtil.StrCmp(AV12voiceType, "Male") == 0 ) )
			{
				AV11VoiceName = "es-ES_EnriqueVoice";
			}
			else if ( StringUtil.StrCmp(AV13locale, "es-LA") == 0 )
			{
				AV11VoiceName = "es-LA_SofiaVoice";
			}
			else if ( StringUtil.StrCmp(AV13locale, "es-US") == 0 )
			{
				AV11VoiceName = "es-US_SofiaVoice";
			}
			else if ( ( StringUtil.StrCmp(AV13locale, "de-DE") == 0 ) && ( StringUtil.StrCmp(AV12voiceType, "Female") == 0 ) )
			{
				AV11VoiceName = "de-DE_BirgitVoice";
			}
			else if ( ( StringUtil.StrCmp(AV13locale, "de-DE") == 0 ) && ( StringUtil.StrCmp(AV12voiceType, "Male") == 0 ) )
			{
				AV11VoiceName = "de-DE_DieterVoice";
			}
			else if ( StringUtil.StrCmp(AV13locale, "fr-FR") == 0 )
			{
				AV11VoiceName = "fr-FR_ReneeVoice";
			}
			else if ( StringUtil.StrCmp(AV13locale, "it-IT") == 0 )
			{
				AV11VoiceName = "it-IT_FrancescaVoice";
			}
			else if ( StringUtil.StrCmp(AV13locale, "ja-JP") == 0 )
			{
				AV11VoiceName = "ja-JP_EmiVoice";
			}
			else if ( StringUtil.StrCmp(AV13locale, "pt-BR") == 0 )
			{
				AV11VoiceName = "pt-BR_IsabelaVoice";
			}
			else
			{
				// Echoes the type back. ("ko-KR","Female") returns "Female", which texttospeech
				// rejects with GXAI4017; an unknown locale with a blank type returns blank.
				AV11VoiceName = AV12voiceType;
			}
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only when this procedure owns its context, then calls
		/// ExitApp.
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
			AV11VoiceName = "";
		}

		private string AV13locale ;
		private string AV12voiceType ;
		private string AV11VoiceName ;
		private string aP2_VoiceName ;
	}

}
