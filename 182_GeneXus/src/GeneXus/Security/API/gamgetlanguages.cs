/*
 * Produces the list of languages to offer by merging three sources into one collection sorted by
 * description. It first opens the repository connection and stops with an empty result if that
 * reports errors. It then copies each language the caller supplied. Next it appends an offline
 * entry for each of nine built-in cultures the caller did not supply. Finally it appends the
 * current application's languages whose culture is still absent. Culture matching lowercases both
 * sides.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Security;
using GeneXus.Services;
using System.Xml.Serialization;
using GeneXus.Mail;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class gamgetlanguages : GXProcedure
	{
		public gamgetlanguages( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public gamgetlanguages( IGxContext context )
		{
			// Shares the caller's context. IsMain is false, so cleanup does not close that
			// context's connections.
			this.context = context;
			IsMain = false;
		}

		public void execute( GXBaseCollection<SdtApplicationLanguageSDT> aP0_ApplicationLanguages ,
                           out  GXBaseCollection<SdtApplicationLanguageSDT> aP1_GAMLanguages )
		{
			this.AV12ApplicationLanguages = aP0_ApplicationLanguages;
			this.AV17GAMLanguages = new GXBaseCollection<SdtApplicationLanguageSDT>( context, "ApplicationLanguageSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP1_GAMLanguages=this.AV17GAMLanguages;
		}

		public GXBaseCollection<SdtApplicationLanguageSDT> executeUdp( GXBaseCollection<SdtApplicationLanguageSDT> aP0_ApplicationLanguages )
		{
			// Does the same run as execute and returns the merged collection directly.
			execute(aP0_ApplicationLanguages, out aP1_GAMLanguages);
			return AV17GAMLanguages ;
		}

		public void executeSubmit( GXBaseCollection<SdtApplicationLanguageSDT> aP0_ApplicationLanguages ,
                                  out  GXBaseCollection<SdtApplicationLanguageSDT> aP1_GAMLanguages )
		{
			this.AV12ApplicationLanguages = aP0_ApplicationLanguages;
			this.AV17GAMLanguages = new GXBaseCollection<SdtApplicationLanguageSDT>( context, "ApplicationLanguageSDT", "genexus.security") ;
			SubmitImpl();
			aP1_GAMLanguages=this.AV17GAMLanguages;
		}

		protected override void ExecutePrivate( )
		{
			// Fills AV8CacheRepository by ref. Its tracing flag and its use in
			// getcurrentapplication come later, so this call must run first.
			new gamgetrepositoryconnection(context ).execute( ref  AV8CacheRepository, out  AV14CacheConnectionCli, out  AV15Errors) ;
			// On any connection error the output is still the empty collection from initialize.
			// The early return also skips the end-of-run trace.
			if ( AV15Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMGetLanguages ====== START ---") ;
				// The start trace logs the caller's list as JSON before anything is merged.
				context.StatusMessage( "GAMTrace-Parm1:"+AV12ApplicationLanguages.ToJSonString(false)) ;
			}
			// Collections are 1-based: the index runs from 1 up to Count inclusive.
			AV28GXV1 = 1;
			while ( AV28GXV1 <= AV12ApplicationLanguages.Count )
			{
				AV11ApplicationLanguage = ((SdtApplicationLanguageSDT)AV12ApplicationLanguages.Item(AV28GXV1));
				// Each output entry is a new object with Online, Culture, Name and Description
				// copied from the input. This loop does not remove duplicates, so a culture listed
				// twice in the input appears twice in the output.
				AV13ApplicationLanguageSDT = new SdtApplicationLanguageSDT(context);
				AV13ApplicationLanguageSDT.gxTpr_Online = AV11ApplicationLanguage.gxTpr_Online;
				AV13ApplicationLanguageSDT.gxTpr_Culture = AV11ApplicationLanguage.gxTpr_Culture;
				AV13ApplicationLanguageSDT.gxTpr_Name = AV11ApplicationLanguage.gxTpr_Name;
				AV13ApplicationLanguageSDT.gxTpr_Description = AV11ApplicationLanguage.gxTpr_Description;
				AV17GAMLanguages.Add(AV13ApplicationLanguageSDT, 0);
				// The flags only record that a culture appears, compared after lowercasing. For
				// example, an input "EN-US" entry with Online false still sets AV19isEnglishOnline
				// and suppresses the built-in English entry below.
				if ( StringUtil.StrCmp(StringUtil.Lower( AV13ApplicationLanguageSDT.gxTpr_Culture), "en-us") == 0 )
				{
					AV19isEnglishOnline = true;
				}
				if ( StringUtil.StrCmp(StringUtil.Lower( AV13ApplicationLanguageSDT.gxTpr_Culture), "es-es") == 0 )
				{
					AV25isSpanishOnline = true;
				}
				if ( StringUtil.StrCmp(StringUtil.Lower( AV13ApplicationLanguageSDT.gxTpr_Culture), "pt-br") == 0 )
				{
					AV23isPortugueseOnline = true;
				}
				if ( StringUtil.StrCmp(StringUtil.Lower( AV13ApplicationLanguageSDT.gxTpr_Culture), "it-it") == 0 )
				{
					AV22isItalianOnline = true;
				}
				if ( StringUtil.StrCmp(StringUtil.Lower( AV13ApplicationLanguageSDT.gxTpr_Culture), "de-de") == 0 )
				{
					AV20IsGermanOnline = true;
				}
				if ( StringUtil.StrCmp(StringUtil.Lower( AV13ApplicationLanguageSDT.gxTpr_Culture), "ar-sa") == 0 )
				{
					AV18isArabicOnline = true;
				}
				if ( StringUtil.StrCmp(StringUtil.Lower( AV13ApplicationLanguageSDT.gxTpr_Culture), "zh-cn") == 0 )
				{
					AV24isSimplifiedChinese = true;
				}
				if ( StringUtil.StrCmp(StringUtil.Lower( AV13ApplicationLanguageSDT.gxTpr_Culture), "zh-tw") == 0 )
				{
					AV26isTraditionalChineseOnline = true;
				}
				if ( StringUtil.StrCmp(StringUtil.Lower( AV13ApplicationLanguageSDT.gxTpr_Culture), "ja-jp") == 0 )
				{
					AV9isJapaneseOnline = true;
				}
				AV28GXV1 = (int)(AV28GXV1+1);
			}
			// Each of the nine default blocks adds its culture only if the first loop never saw
			// it, always with Online false. Example: an input holding only es-ES yields that entry
			// plus eight defaults.
			if ( ! AV19isEnglishOnline )
			{
				AV13ApplicationLanguageSDT = new SdtApplicationLanguageSDT(context);
				AV13ApplicationLanguageSDT.gxTpr_Online = false;
				AV13ApplicationLanguageSDT.gxTpr_Culture = "en-US";
				AV13ApplicationLanguageSDT.gxTpr_Name = "English";
				AV13ApplicationLanguageSDT.gxTpr_Description = "English";
				AV17GAMLanguages.Add(AV13ApplicationLanguageSDT, 0);
			}
			if ( ! AV25isSpanishOnline )
			{
				AV13ApplicationLanguageSDT = new SdtApplicationLanguageSDT(context);
				AV13ApplicationLanguageSDT.gxTpr_Online = false;
				AV13ApplicationLanguageSDT.gxTpr_Culture = "es-ES";
				AV13ApplicationLanguageSDT.gxTpr_Name = "Spanish";
				AV13ApplicationLanguageSDT.gxTpr_Description = "Español";
				AV17GAMLanguages.Add(AV13ApplicationLanguageSDT, 0);
			}
			if ( ! AV23isPortugueseOnline )
			{
				AV13ApplicationLanguageSDT = new SdtApplicationLanguageSDT(context);
				AV13ApplicationLanguageSDT.gxTpr_Online = false;
				AV13ApplicationLanguageSDT.gxTpr_Culture = "pt-BR";
				AV13ApplicationLanguageSDT.gxTpr_Name = "Portuguese";
				AV13ApplicationLanguageSDT.gxTpr_Description = "Português";
				AV17GAMLanguages.Add(AV13ApplicationLanguageSDT, 0);
			}
			if ( ! AV22isItalianOnline )
			{
				AV13ApplicationLanguageSDT = new SdtApplicationLanguageSDT(context);
				AV13ApplicationLanguageSDT.gxTpr_Online = false;
				AV13ApplicationLanguageSDT.gxTpr_Culture = "it-IT";
				AV13ApplicationLanguageSDT.gxTpr_Name = "Italian";
				AV13ApplicationLanguageSDT.gxTpr_Description = "Italiano";
				AV17GAMLanguages.Add(AV13ApplicationLanguageSDT, 0);
			}
			if ( ! AV20IsGermanOnline )
			{
				AV13ApplicationLanguageSDT = new SdtApplicationLanguageSDT(context);
				AV13ApplicationLanguageSDT.gxTpr_Online = false;
				AV13ApplicationLanguageSDT.gxTpr_Culture = "de-DE";
				AV13ApplicationLanguageSDT.gxTpr_Name = "German";
				AV13ApplicationLanguageSDT.gxTpr_Description = "Deutsch";
				AV17GAMLanguages.Add(AV13ApplicationLanguageSDT, 0);
			}
			if ( ! AV18isArabicOnline )
			{
				AV13ApplicationLanguageSDT = new SdtApplicationLanguageSDT(context);
				AV13ApplicationLanguageSDT.gxTpr_Online = false;
				AV13ApplicationLanguageSDT.gxTpr_Culture = "ar-SA";
				AV13ApplicationLanguageSDT.gxTpr_Name = "Arabic";
				AV13ApplicationLanguageSDT.gxTpr_Description = "Arabic";
				AV17GAMLanguages.Add(AV13ApplicationLanguageSDT, 0);
			}
			if ( ! AV24isSimplifiedChinese )
			{
				AV13ApplicationLanguageSDT = new SdtApplicationLanguageSDT(context);
				AV13ApplicationLanguageSDT.gxTpr_Online = false;
				AV13ApplicationLanguageSDT.gxTpr_Culture = "zh-CN";
				AV13ApplicationLanguageSDT.gxTpr_Name = "SimplifiedChinese";
				AV13ApplicationLanguageSDT.gxTpr_Description = "SimplifiedChinese";
				AV17GAMLanguages.Add(AV13ApplicationLanguageSDT, 0);
			}
			if ( ! AV26isTraditionalChineseOnline )
			{
				AV13ApplicationLanguageSDT = new SdtApplicationLanguageSDT(context);
				AV13ApplicationLanguageSDT.gxTpr_Online = false;
				AV13ApplicationLanguageSDT.gxTpr_Culture = "zh-TW";
				AV13ApplicationLanguageSDT.gxTpr_Name = "TraditionalChinese";
				AV13ApplicationLanguageSDT.gxTpr_Description = "TraditionalChinese";
				AV17GAMLanguages.Add(AV13ApplicationLanguageSDT, 0);
			}
			if ( ! AV9isJapaneseOnline )
			{
				AV13ApplicationLanguageSDT = new SdtApplicationLanguageSDT(context);
				AV13ApplicationLanguageSDT.gxTpr_Online = false;
				AV13ApplicationLanguageSDT.gxTpr_Culture = "ja-JP";
				AV13ApplicationLanguageSDT.gxTpr_Name = "Japanese";
				AV13ApplicationLanguageSDT.gxTpr_Description = "Japanese";
				AV17GAMLanguages.Add(AV13ApplicationLanguageSDT, 0);
			}
			// The third source is the current application's languages, looked up through the cache
			// repository filled above.
			new getcurrentapplication(context ).execute(  AV8CacheRepository, out  AV10Application) ;
			AV29GXV2 = 1;
			while ( AV29GXV2 <= AV10Application.gxTpr_Languages.Count )
			{
				AV11ApplicationLanguage = ((SdtApplicationLanguageSDT)AV10Application.gxTpr_Languages.Item(AV29GXV2));
				// Reset for each application language so an earlier match does not carry over.
				AV21isInCollection = false;
				AV30GXV3 = 1;
				// Scans everything gathered so far, both input entries and defaults. The break
				// stops at the first culture that matches after lowercasing both sides.
				while ( AV30GXV3 <= AV17GAMLanguages.Count )
				{
					AV16GAMLanguage = ((SdtApplicationLanguageSDT)AV17GAMLanguages.Item(AV30GXV3));
					if ( StringUtil.StrCmp(StringUtil.Lower( AV11ApplicationLanguage.gxTpr_Culture), StringUtil.Lower( AV16GAMLanguage.gxTpr_Culture)) == 0 )
					{
						AV21isInCollection = true;
						break;
					}
					AV30GXV3 = (int)(AV30GXV3+1);
				}
				// Only unmatched cultures are appended. For example, an application fr-FR entry is
				// added, while its en-US entry is skipped because an en-US entry is already
				// present from the input or the defaults.
				if ( ! AV21isInCollection )
				{
					AV13ApplicationLanguageSDT = new SdtApplicationLanguageSDT(context);
					AV13ApplicationLanguageSDT.gxTpr_Online = AV11ApplicationLanguage.gxTpr_Online;
					AV13ApplicationLanguageSDT.gxTpr_Culture = AV11ApplicationLanguage.gxTpr_Culture;
					AV13ApplicationLanguageSDT.gxTpr_Name = AV11ApplicationLanguage.gxTpr_Name;
					AV13ApplicationLanguageSDT.gxTpr_Description = AV11ApplicationLanguage.gxTpr_Description;
					AV17GAMLanguages.Add(AV13ApplicationLanguageSDT, 0);
				}
				AV29GXV2 = (int)(AV29GXV2+1);
			}
			// Sorting by Description means the order follows display text such as "Deutsch" or
			// "Español", not the culture code or the order entries were added.
			AV17GAMLanguages.Sort("Description");
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				// The end trace logs the final merged and sorted list.
				context.StatusMessage( "GAMTrace-&GAMLanguages:"+AV17GAMLanguages.ToJSonString(false)) ;
				context.StatusMessage( "GAMTrace-==++-GAMGetLanguages ====== END !!!") ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Closes cursors, closes connections only when this procedure owns its context, then
			// exits.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Creates fresh working objects, so the output starts empty on each run.
			AV17GAMLanguages = new GXBaseCollection<SdtApplicationLanguageSDT>( context, "ApplicationLanguageSDT", "genexus.security");
			AV8CacheRepository = new SdtCacheRepository(context);
			AV14CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV11ApplicationLanguage = new SdtApplicationLanguageSDT(context);
			AV13ApplicationLanguageSDT = new SdtApplicationLanguageSDT(context);
			AV10Application = new SdtApplicationSDT(context);
			AV16GAMLanguage = new SdtApplicationLanguageSDT(context);
		}

		/// <summary>
		/// 1-based indexes for the caller's list, the application's languages and the scan of the
		/// output list.
		/// </summary>
		private int AV28GXV1 ;
		private int AV29GXV2 ;
		private int AV30GXV3 ;
		/// <summary>
		/// Set when the matching culture appears in the caller's list. While false, the built-in
		/// default for that culture is appended.
		/// </summary>
		private bool AV19isEnglishOnline ;
		private bool AV25isSpanishOnline ;
		private bool AV23isPortugueseOnline ;
		private bool AV22isItalianOnline ;
		private bool AV20IsGermanOnline ;
		private bool AV18isArabicOnline ;
		private bool AV24isSimplifiedChinese ;
		private bool AV26isTraditionalChineseOnline ;
		private bool AV9isJapaneseOnline ;
		/// <summary>
		/// True once the current application language has a culture match in the output list.
		/// </summary>
		private bool AV21isInCollection ;
		private GXBaseCollection<SdtApplicationLanguageSDT> AV12ApplicationLanguages ;
		private GXBaseCollection<SdtApplicationLanguageSDT> AV17GAMLanguages ;
		private SdtCacheRepository AV8CacheRepository ;
		private SdtCacheConnectionCli AV14CacheConnectionCli ;
		private GXBaseCollection<SdtErrorSDT> AV15Errors ;
		private SdtApplicationLanguageSDT AV11ApplicationLanguage ;
		private SdtApplicationLanguageSDT AV13ApplicationLanguageSDT ;
		private SdtApplicationSDT AV10Application ;
		private SdtApplicationLanguageSDT AV16GAMLanguage ;
		private GXBaseCollection<SdtApplicationLanguageSDT> aP1_GAMLanguages ;
	}

}
