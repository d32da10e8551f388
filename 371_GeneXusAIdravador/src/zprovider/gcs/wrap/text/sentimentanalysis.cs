/*
 * Requests only document sentiment from the Natural Language annotatetext call for a plain-text
 * document, and returns the score rescaled to a decimal truncated to three places. The "Key"
 * property from the provider's properties is sent with the text and the encoding "UTF8". A
 * non-blank error message appends one type-1 message to the caller's collection and returns
 * without computing a score. On success, the service score s becomes (s+1)/2, which maps the
 * service's -1 to 1 range onto 0 to 1.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Management;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.AI.dravador.configuration;
using GeneXus.Utils;
using System;
namespace GeneXus.AI.dravador.zprovider.gcs.wrap.text
{
   public class sentimentanalysis : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it creates and owns its context, so cleanup closes that context's
      /// connections.
      /// </summary>
      public sentimentanalysis( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false );
      }

      /// <summary>
      /// Nested entry point: it shares the caller's context, and cleanup leaves that context's
      /// connections open.
      /// </summary>
      public sentimentanalysis( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The score is set to 0, but initialize then sets it to -1. Through this path, an error
      /// returns -1, and success overwrites it with the rescaled value.
      /// </summary>
      public void execute( string aP0_text ,
                           string aP1_language ,
                           SdtProvider aP2_provider ,
                           ref GXBaseCollection<SdtMessages_Message> aP3_Messages ,
                           out decimal aP4_score )
      {
         this.AV10text = aP0_text;
         this.AV13language = aP1_language;
         this.AV12provider = aP2_provider;
         this.AV8Messages = aP3_Messages;
         this.AV9score = 0 ;
         initialize();
         ExecutePrivate();
         aP3_Messages=this.AV8Messages;
         aP4_score=this.AV9score;
      }

      /// <summary>
      /// Returns AV9score, the same value execute wrote to the aP4_score field.
      /// </summary>
      public decimal executeUdp( string aP0_text ,
                                 string aP1_language ,
                                 SdtProvider aP2_provider ,
                                 ref GXBaseCollection<SdtMessages_Message> aP3_Messages )
      {
         execute(aP0_text, aP1_language, aP2_provider, ref aP3_Messages, out aP4_score);
         return AV9score ;
      }

      /// <summary>
      /// Copies the inputs without calling initialize directly; the run happens inside SubmitImpl,
      /// and the score is read back right after it.
      /// </summary>
      public void executeSubmit( string aP0_text ,
                                 string aP1_language ,
                                 SdtProvider aP2_provider ,
                                 ref GXBaseCollection<SdtMessages_Message> aP3_Messages ,
                                 out decimal aP4_score )
      {
         this.AV10text = aP0_text;
         this.AV13language = aP1_language;
         this.AV12provider = aP2_provider;
         this.AV8Messages = aP3_Messages;
         this.AV9score = 0 ;
         SubmitImpl();
         aP3_Messages=this.AV8Messages;
         aP4_score=this.AV9score;
      }

      protected override void ExecutePrivate( )
      {
         GXt_properties1 = AV11Properties;
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV12provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV11Properties = GXt_properties1;
         // The properties map's "Key" entry is sent with the request; the feature flags below turn
         // on document sentiment only.
         AV18key = AV11Properties.Get("Key");
         AV17features.gxTpr_Classifytext = false;
         AV17features.gxTpr_Extractdocumentsentiment = true;
         AV17features.gxTpr_Extractentities = false;
         AV17features.gxTpr_Extractentitysentiment = false;
         AV17features.gxTpr_Extractsyntax = false;
         AV15document.gxTpr_Content = AV10text;
         AV15document.gxTpr_Language = AV13language;
         AV15document.gxTpr_Type = "PLAIN_TEXT";
         GXt_SdtAnnotateTextResponse2 = AV14AnnotateTextResponse;
         new GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage.annotatetext(context ).execute(  AV15document,  "UTF8",  AV17features,  AV18key, out  GXt_SdtAnnotateTextResponse2) ;
         AV14AnnotateTextResponse = GXt_SdtAnnotateTextResponse2;
         // An error is recognized by a non-blank message after trailing spaces are trimmed.
         // parseexception may rewrite status and message through ref and returns the exception id.
         // The localized description of that id gets a reason suffix, for example ". Reason '[400]
         // Bad input'".
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14AnnotateTextResponse.gxTpr_Error.gxTpr_Message)) )
         {
            GXt_char3 = AV16Exception;
            GXt_char4 = AV14AnnotateTextResponse.gxTpr_Error.gxTpr_Status;
            GXt_char5 = AV14AnnotateTextResponse.gxTpr_Error.gxTpr_Message;
            new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char5, out  GXt_char3) ;
            AV14AnnotateTextResponse.gxTpr_Error.gxTpr_Status = GXt_char4;
            AV14AnnotateTextResponse.gxTpr_Error.gxTpr_Message = GXt_char5;
            AV16Exception = GXt_char3;
            AV19Message = new SdtMessages_Message(context);
            AV19Message.gxTpr_Type = 1;
            AV19Message.gxTpr_Id = AV16Exception;
            AV19Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV16Exception), "");
            AV19Message.gxTpr_Description = AV19Message.gxTpr_Description+". Reason '[%code] %desc'";
            AV19Message.gxTpr_Description = StringUtil.StringReplace( AV19Message.gxTpr_Description, "%code", AV14AnnotateTextResponse.gxTpr_Error.gxTpr_Status);
            AV19Message.gxTpr_Description = StringUtil.StringReplace( AV19Message.gxTpr_Description, "%desc", AV14AnnotateTextResponse.gxTpr_Error.gxTpr_Message);
            // The message is appended before cleanup and return, and the score keeps the -1 that
            // initialize set.
            AV8Messages.Add(AV19Message, 0);
            cleanup();
            return  ;
         }
         // Example: a service score of -0.25 gives 0.75/2 = 0.375. A score of 0.3333 gives
         // 0.66665, which truncation (not rounding) to three places turns into 0.666.
         AV9score = (decimal)((AV14AnnotateTextResponse.gxTpr_Documentsentiment.gxTpr_Score+1)/ (decimal)(2));
         AV9score = NumberUtil.Trunc( AV9score, 3);
         cleanup();
      }

      /// <summary>
      /// Runs on both exits from ExecutePrivate; connections are closed only when this instance
      /// owns the context.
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
         // -1 marks a score that was never computed, since it lies outside the 0 to 1 range of a
         // computed result.
         AV9score = -1 ;
         AV11Properties = new GeneXus.Utils.PrireNor();
         GXt_properties1 = new GeneXus.Utils.PrireNor();
         AV18key = "" ;
         AV17features = new GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage.SdtDocumentFeatures(context);
         AV15document = new GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage.SdtInputDocument(context);
         AV14AnnotateTextResponse = new GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage.SdtAnnotateTextResponse(context);
         GXt_SdtAnnotateTextResponse2 = new GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage.SdtAnnotateTextResponse(context);
         AV16Exception = "" ;
         GXt_char3 = "" ;
         GXt_char4 = "" ;
         GXt_char5 = "" ;
         AV19Message = new SdtMessages_Message(context);
      }

      private decimal AV9score ;
      private string GXt_char3 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string AV10text ;
      private string AV13language ;
      private string AV18key ;
      private string AV16Exception ;
      private GeneXus.Utils.PrireNor AV11Properties ;
      private GeneXus.Utils.PrireNor GXt_properties1 ;
      private SdtProvider AV12provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV8Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
      private GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage.SdtDocumentFeatures AV17features ;
      private GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage.SdtInputDocument AV15document ;
      private GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage.SdtAnnotateTextResponse AV14AnnotateTextResponse ;
      private GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage.SdtAnnotateTextResponse GXt_SdtAnnotateTextResponse2 ;
      private GeneXus.Utils.SdtMessages_Message AV19Message ;
      /// <summary>
      /// Out target used by executeUdp.
      /// </summary>
      private decimal aP4_score ;
   }

}
