/*
 * Maps a locale and a model type to a speech model name, and returns an empty string when the
 * locale is not in its table. Only the exact type "Narrowband" selects a narrowband model, and
 * only for locales that have one. Any other type, blank included, falls to the broadband model.
 * Each test is an exact StrCmp, so locale tags must match as written, including "ca_GB" with its
 * underscore.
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
	public class getmodel : GXProcedure
	{
		public getmodel( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public getmodel( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The model is cleared here and again by initialize, so a failed lookup always yields an
		/// empty string rather than a leftover value.
		/// </summary>
		public void execute( string aP0_locale ,
                            string aP1_modelType ,
                            out string aP2_Model )
		{
			this.AV14locale = aP0_locale;
			this.AV12modelType = aP1_modelType;
			this.AV11Model = "" ;
			initialize();
			ExecutePrivate();
			aP2_Model=this.AV11Model;
		}

		public string executeUdp( string aP0_locale ,
                                 string aP1_modelType )
		{
			execute(aP0_locale, aP1_modelType, out aP2_Model);
			return AV11Model ;
		}

		public void executeSubmit( string aP0_locale ,
                                  string aP1_modelType ,
                                  out string aP2_Model )
		{
			this.AV14locale = aP0_locale;
			this.AV12modelType = aP1_modelType;
			this.AV11Model = "" ;
			SubmitImpl();
			aP2_Model=this.AV11Model;
		}

		protected override void ExecutePrivate( )
		{
			// Order matters: for each locale the narrowband test comes before the plain locale
			// test, which would otherwise also catch narrowband requests. Example:
			// ("es-ES","Narrowband") gives es-ES_NarrowbandModel, and ("es-ES","Broadband") gives
			// es-ES_BroadbandModel.
			if ( StringUtil.StrCmp(AV14locale, "ar-AR") == 0 )
			{
				AV11Model = "ar-AR_BroadbandModel";
			}
			else if ( ( StringUtil.StrCmp(AV14locale, "ca_GB") == 0 ) && ( StringUtil.StrCmp(AV12modelType, "Narrowband") == 0 ) )
			{
				AV11Model = "en-GB_NarrowbandModel";
			}
			else if ( StringUtil.StrCmp(AV14locale, "ca_GB") == 0 )
			{
				AV11Model = "en-GB_BroadbandModel";
			}
			else if ( ( StringUtil.StrCmp(AV14locale, "en-US") == 0 ) && ( StringUtil.StrCmp(AV12modelType, "Narrowband") == 0 ) )
			{
				AV11Model = "en-US_NarrowbandModel";
			}
			else if ( StringUtil.StrCmp(AV14locale, "en-US") == 0 )
			{
				AV11Model = "en-US_BroadbandModel";
			}
			else if ( ( StringUtil.StrCmp(AV14locale, "es-ES") == 0 ) && ( StringUtil.StrCmp(AV12modelType, "Narrowband") == 0 ) )
			{
				AV11Model = "es-ES_NarrowbandModel";
			}
			else if ( StringUtil.StrCmp(AV14locale, "es-ES") == 0 )
			{
				AV11Model = "es-ES_BroadbandModel";
			}
			else if ( StringUtil.StrCmp(AV14locale, "fr-FR") == 0 )
			{
				AV11Model = "fr-FR_BroadbandModel";
			}
			else if ( StringUtil.StrCmp(AV14locale, "ja-JP") == 0 )
			{
				AV11Model = "ja-JP_BroadbandModel";
			}
			else if ( ( StringUtil.StrCmp(AV14locale, "ko-KR") == 0 ) && ( StringUtil.StrCmp(AV12modelType, "Narrowband") == 0 ) )
			{
				AV11Model = "ko-KR_NarrowbandModel";
			}
			else if ( StringUtil.StrCmp(AV14locale, "ko-KR") == 0 )
			{
				AV11Model = "ko-KR_BroadbandModel";
			}
			else if ( ( StringUtil.StrCmp(AV14locale, "pt-BR") == 0 ) && ( StringUtil.StrCmp(AV12modelType, "Narrowband") == 0 ) )
			{
				AV11Model = "pt-BR_NarrowbandModel";
			}
			else if ( StringUtil.StrCmp(AV14locale, "pt-BR") == 0 )
			{
				AV11Model = "pt-BR_BroadbandModel";
			}
			else if ( ( StringUtil.StrCmp(AV14locale, "zh-CN") == 0 ) && ( StringUtil.StrCmp(AV12modelType, "Narrowband") == 0 ) )
			{
				AV11Model = "zh-CN_NarrowbandModel";
			}
			else if ( StringUtil.StrCmp(AV14locale, "zh-CN") == 0 )
			{
				AV11Model = "zh-CN_BroadbandModel";
			}
			else
			{
				// An unlisted locale yields an empty string, which callers must treat as no model.
				AV11Model = "";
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
			AV11Model = "";
		}

		private string AV14locale ;
		private string AV12modelType ;
		private string AV11Model ;
		private string aP2_Model ;
	}

}
