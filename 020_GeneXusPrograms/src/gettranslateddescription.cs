/*
 * Returns a description for a translation code in the current language. If the translation type is
 * "No translation", the code itself is returned. Otherwise executePrivate loads the GeneXus and
 * GXquery contexts, gets the design model for the current metadata id, and asks the translation
 * helper for the code in the context's language. When no translation is found, it falls back to
 * the supplied default description. The result is kept in a field that the execute variants read
 * after executePrivate and cleanup.
 */
using System;
using System.Security.Principal;
using System.Threading;
using System.Web;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class gettranslateddescription : GXProcedure
   {
      public gettranslateddescription( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public gettranslateddescription( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Takes the code to translate, the translation type, and the text to use when no translation
      /// exists; the translated text is returned through the out parameter.
      /// </summary>
      public void execute( string aP0_TranslationCode ,
                           string aP1_TranslationType ,
                           string aP2_DefaultDescription ,
                           out string aP3_TranslatedDescription )
      {
         this.AV19TranslationCode = aP0_TranslationCode;
         this.AV17TranslationType = aP1_TranslationType;
         this.AV20DefaultDescription = aP2_DefaultDescription;
         this.AV8TranslatedDescription = "" ;
         initialize();
         executePrivate();
         aP3_TranslatedDescription=this.AV8TranslatedDescription;
      }

      public string executeUdp( string aP0_TranslationCode ,
                                string aP1_TranslationType ,
                                string aP2_DefaultDescription )
      {
         this.AV19TranslationCode = aP0_TranslationCode;
         this.AV17TranslationType = aP1_TranslationType;
         this.AV20DefaultDescription = aP2_DefaultDescription;
         this.AV8TranslatedDescription = "" ;
         initialize();
         executePrivate();
         aP3_TranslatedDescription=this.AV8TranslatedDescription;
         return AV8TranslatedDescription ;
      }

      /// <summary>
      /// Queues the lookup on a separate instance and returns at once; the out value comes from
      /// this instance's field, which was just set to an empty string.
      /// </summary>
      public void executeSubmit( string aP0_TranslationCode ,
                                 string aP1_TranslationType ,
                                 string aP2_DefaultDescription ,
                                 out string aP3_TranslatedDescription )
      {
         gettranslateddescription objgettranslateddescription;
         objgettranslateddescription = new gettranslateddescription();
         objgettranslateddescription.AV19TranslationCode = aP0_TranslationCode;
         objgettranslateddescription.AV17TranslationType = aP1_TranslationType;
         objgettranslateddescription.AV20DefaultDescription = aP2_DefaultDescription;
         objgettranslateddescription.AV8TranslatedDescription = "" ;
         objgettranslateddescription.context.SetSubmitInitialConfig(context);
         objgettranslateddescription.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objgettranslateddescription);
         aP3_TranslatedDescription=this.AV8TranslatedDescription;
      }

      /// <summary>
      /// Logs any exception from the queued run to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gettranslateddescription)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Any translation type other than "No translation" triggers the lookup, including an
         // empty string.
         if ( StringUtil.StrCmp(AV17TranslationType, "No translation") != 0 )
         {
            // Passing this context makes getgxcontext a nested call, so its cleanup does not close
            // the connections this procedure still uses.
            new getgxcontext(context ).execute( out  GxContext) ;
            GXt_SdtGXqueryContext1 = AV18GXqueryContext;
            new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
            AV18GXqueryContext = GXt_SdtGXqueryContext1;
            GXt_SdtGxKBModel2 = AV14DesignModel;
            // The design model is chosen by the current metadata id from the GXquery context
            // fetched just above.
            new getdesignmodel(context ).execute(  AV18GXqueryContext.gxTpr_Currentmetaid,  GxContext, out  GXt_SdtGxKBModel2) ;
            AV14DesignModel = GXt_SdtGxKBModel2;
            AV10Language = context.GetLanguage( );
            // gettranslation reports success as a bool and writes its text through the out
            // argument. On failure that text is replaced below. Example: code "Customer_Name" with
            // default "Customer name" and no translation for the language gives "Customer name".
            AV11Translated = AV12TranslationHelper.gettranslation(AV14DesignModel, AV10Language, AV19TranslationCode, out AV8TranslatedDescription);
            if ( ! AV11Translated )
            {
               AV8TranslatedDescription = AV20DefaultDescription;
            }
         }
         else
         {
            // With type "No translation" the same example returns "Customer_Name" unchanged, and
            // no context or model is loaded.
            AV8TranslatedDescription = AV19TranslationCode;
         }
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates the helper and empty model and context objects; the inputs and result set by the
      /// execute methods are left as they are.
      /// </summary>
      public override void initialize( )
      {
         GxContext = new SdtGxContext(context);
         AV18GXqueryContext = new SdtGXqueryContext(context);
         GXt_SdtGXqueryContext1 = new SdtGXqueryContext(context);
         AV14DesignModel = new SdtGxKBModel(context);
         GXt_SdtGxKBModel2 = new SdtGxKBModel(context);
         AV10Language = "";
         AV12TranslationHelper = new SdtTranslationHelper(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV19TranslationCode ;
      private string AV17TranslationType ;
      private string AV20DefaultDescription ;
      private string AV8TranslatedDescription ;
      private string AV10Language ;
      private bool AV11Translated ;
      private SdtTranslationHelper AV12TranslationHelper ;
      private string aP3_TranslatedDescription ;
      private SdtGxKBModel AV14DesignModel ;
      private SdtGxKBModel GXt_SdtGxKBModel2 ;
      private SdtGxContext GxContext ;
      private SdtGXqueryContext AV18GXqueryContext ;
      private SdtGXqueryContext GXt_SdtGXqueryContext1 ;
   }

}
