/*
 * Finds which of the current application's languages matches the language of the user in the
 * current session. ExecutePrivate fetches the repository and reads the session with mode "READ"
 * and type 1. It then loads the current application and scans its language list, comparing
 * cultures case-insensitively. If any step fails, the result stays the empty language object
 * created in initialize, and a failed session read is passed to gamsaverepositoryerror. When
 * repository tracing is enabled, the start, the user GUID, the result as JSON and the end are
 * written as status messages.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;

namespace GeneXus.Security.API
{
	public class usergetlanguage : GXProcedure
   {
      private int AV16GXV1 ;
      private SdtApplicationLanguageSDT AV9ApplicationLanguage ;
      private SdtCacheRepository AV12CacheRepository ;
      private SdtCacheConnectionCli AV11CacheConnectionCli ;
      private GXBaseCollection<SdtErrorSDT> AV13Errors ;
      private SdtAPISessionParSDT AV15SessionPar ;
      private SdtSessionSDT AV14Session ;
      private SdtApplicationSDT AV8Application ;
      private SdtApplicationSDT GXt_SdtApplicationSDT1 ;
      private SdtApplicationLanguageSDT AV10ApplicationLanguageItem ;
      private SdtApplicationLanguageSDT aP0_ApplicationLanguage ;
   
		public usergetlanguage( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

      public usergetlanguage( IGxContext context )
		{
         this.context = context;
         IsMain = false;
      }

      public void execute( out SdtApplicationLanguageSDT aP0_ApplicationLanguage )
		{
         this.AV9ApplicationLanguage = new SdtApplicationLanguageSDT(context) ;
         initialize();
         ExecutePrivate();
         aP0_ApplicationLanguage=this.AV9ApplicationLanguage;
      }

      /// <summary>
      /// Returns the language directly instead of through an out parameter.
      /// </summary>
      public SdtApplicationLanguageSDT executeUdp( )
      {
         execute(out aP0_ApplicationLanguage);
         return AV9ApplicationLanguage ;
      }

      public void executeSubmit( out SdtApplicationLanguageSDT aP0_ApplicationLanguage )
      {
         this.AV9ApplicationLanguage = new SdtApplicationLanguageSDT(context) ;
         SubmitImpl();
         aP0_ApplicationLanguage=this.AV9ApplicationLanguage;
      }

      protected override void ExecutePrivate( )
      {
         new gamgetrepositoryconnection(context ).execute( ref  AV12CacheRepository, out  AV11CacheConnectionCli, out  AV13Errors) ;
         // On connection errors it leaves before any trace or session read, returning the empty
         // language.
         if ( AV13Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++UserGetLanguage ====== START  ---") ;
         }
         AV15SessionPar.gxTpr_Mode = "READ";
         AV15SessionPar.gxTpr_Type = 1;
         new gamsessionapiread(context ).execute(  AV12CacheRepository,  AV15SessionPar, out  AV14Session, out  AV13Errors) ;
         if ( AV13Errors.Count == 0 )
         {
            if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace- &Session.User.GUID:" + AV14Session.gxTpr_User.gxTpr_Guid) ;
            }
            // The temporary receives the out value of getcurrentapplication and is then copied
            // back into AV8Application.
            GXt_SdtApplicationSDT1 = AV8Application;
            new getcurrentapplication(context ).execute(  AV12CacheRepository, out  GXt_SdtApplicationSDT1) ;
            AV8Application = GXt_SdtApplicationSDT1;
            // The language collection is walked with 1-based indexes, from 1 through Count.
            AV16GXV1 = 1;
            while ( AV16GXV1 <= AV8Application.gxTpr_Languages.Count )
            {
               AV10ApplicationLanguageItem = ((SdtApplicationLanguageSDT)AV8Application.gxTpr_Languages.Item(AV16GXV1));
               // Both sides are lowercased, so "EN-us" and "en-US" match. The loop does not stop
               // on a match, so if several cultures match, the last one is returned.
               if ( StringUtil.StrCmp(StringUtil.Lower( AV14Session.gxTpr_User.gxTpr_Language), StringUtil.Lower( AV10ApplicationLanguageItem.gxTpr_Culture)) == 0 )
               {
                  AV9ApplicationLanguage = AV10ApplicationLanguageItem;
               }
               AV16GXV1 = (int)(AV16GXV1+1);
            }
         }
         else
         {
            // Session read errors are handed to gamsaverepositoryerror, and the returned language
            // stays empty.
            new gamsaverepositoryerror(context).execute(  AV13Errors) ;
         }
         if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&Language:" + AV9ApplicationLanguage.ToJSonString(false, true)) ;
            context.StatusMessage( "GAMTrace-==++-UserGetLanguage ====== END !!!") ;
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
         // execute also creates a language object, but this one replaces it, so the default result
         // is a new empty language.
         AV9ApplicationLanguage = new SdtApplicationLanguageSDT(context) ;
         AV12CacheRepository = new SdtCacheRepository(context);
         AV11CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         AV15SessionPar = new SdtAPISessionParSDT(context);
         AV14Session = new SdtSessionSDT(context);
         AV8Application = new SdtApplicationSDT(context);
         GXt_SdtApplicationSDT1 = new SdtApplicationSDT(context);
         AV10ApplicationLanguageItem = new SdtApplicationLanguageSDT(context);
      }
   }

}
