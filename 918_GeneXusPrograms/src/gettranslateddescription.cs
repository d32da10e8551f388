/*
 * Gets the display text for a translation code. If the translation type is exactly "No
 * translation", the code itself is returned unchanged. For any other type, it loads the current
 * query context, gets the design model for that context's current meta id, and asks a translation
 * helper to translate the code into the context's current language. When the helper reports that
 * no translation was found, the supplied default description is used instead. The result reaches
 * the caller through the out parameter or as executeUdp's return value.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
using GeneXus.Procedure;
using GeneXus.Programs;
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

      public void execute( string aP0_TranslationCode ,
                           string aP1_TranslationType ,
                           string aP2_DefaultDescription ,
                           out string aP3_TranslatedDescription )
      {
         this.AV19TranslationCode = aP0_TranslationCode;
         this.AV17TranslationType = aP1_TranslationType;
         this.AV20DefaultDescription = aP2_DefaultDescription;
         // The result starts empty on each call, so a run that sets nothing returns an empty
         // string.
         this.AV8TranslatedDescription = "" ;
         initialize();
         executePrivate();
         aP3_TranslatedDescription=this.AV8TranslatedDescription;
      }

      public String executeUdp( string aP0_TranslationCode ,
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
         // The worker computes its own result. The out value below comes from this instance's
         // field, which was just set to empty.
         objgettranslateddescription.AV8TranslatedDescription = "" ;
         objgettranslateddescription.context.SetSubmitInitialConfig(context);
         objgettranslateddescription.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objgettranslateddescription);
         aP3_TranslatedDescription=this.AV8TranslatedDescription;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gettranslateddescription)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // A failure on the pool thread is written to the event log under a fixed source name
            // and then rethrown.
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Only an exact match on "No translation" skips the lookup. Example: type "No
         // translation" with code "Save" returns "Save". Any other type, including an empty one,
         // goes through the helper.
         if ( StringUtil.StrCmp(AV17TranslationType, "No translation") != 0 )
         {
            // The field named GxContext receives this program's context object. It is passed to
            // getdesignmodel below.
            new GeneXus.Programs.getgxcontext(context ).execute(  out  GxContext) ;
            GXt_SdtGXqueryContext1 = AV18GXqueryContext;
            new GeneXus.Programs.getgxquerycontext(context ).execute(  out  GXt_SdtGXqueryContext1) ;
            AV18GXqueryContext = GXt_SdtGXqueryContext1;
            GXt_SdtGxKBModel2 = AV14DesignModel;
            // The design model is chosen by the current meta id taken from the query context
            // loaded just above, so that context must be loaded first.
            new GeneXus.Programs.getdesignmodel(context ).execute(  AV18GXqueryContext.gxTpr_Currentmetaid,  GxContext,  out  GXt_SdtGxKBModel2) ;
            AV14DesignModel = GXt_SdtGxKBModel2;
            // The target language is the language of the running context, not a parameter.
            AV10Language = context.GetLanguage( );
            // gettranslation returns whether it found a translation and writes the text through
            // its out argument, directly into the result field.
            AV11Translated = AV12TranslationHelper.gettranslation(AV14DesignModel, AV10Language, AV19TranslationCode, out  AV8TranslatedDescription);
            if ( ! AV11Translated )
            {
               // When nothing was found, the default description replaces whatever the helper
               // wrote. Example: code "Save" with no entry and default "Store" gives "Store".
               AV8TranslatedDescription = AV20DefaultDescription;
            }
         }
         else
         {
            // With no translation requested, the code itself is returned and the default
            // description is ignored.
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

      public override void initialize( )
      {
         GxContext = new SdtGxContext(context);
         AV18GXqueryContext = new SdtGXqueryContext(context);
         GXt_SdtGXqueryContext1 = new SdtGXqueryContext(context);
         AV14DesignModel = new SdtGxKBModel(context);
         GXt_SdtGxKBModel2 = new SdtGxKBModel(context);
         AV10Language = "";
         // The helper and the model objects are created up front, so the translation path never
         // works with null fields.
         AV12TranslationHelper = new SdtTranslationHelper(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private bool AV11Translated ;
      private string AV10Language ;
      private string AV8TranslatedDescription ;
      private string AV17TranslationType ;
      private string AV19TranslationCode ;
      private string AV20DefaultDescription ;
      private SdtTranslationHelper AV12TranslationHelper ;
      private string aP3_TranslatedDescription ;
      private SdtGxKBModel AV14DesignModel ;
      private SdtGxKBModel GXt_SdtGxKBModel2 ;
      private SdtGxContext GxContext ;
      private SdtGXqueryContext AV18GXqueryContext ;
      private SdtGXqueryContext GXt_SdtGXqueryContext1 ;
   }

}
