/*
 * Extracts key phrases from one text through a remote text-analytics call and returns them in an
 * SdtPhrases. Inputs are stored in fields, and a blank key or text is rejected with GXAI4000 or
 * GXAI4001. Otherwise a one-document JSON body is sent via callapi and the payload is parsed into
 * SdtMSPhrases. On status 200 with no errors, only the keyphrases array of the first document is
 * copied. On failure there is no innererror step, so the error comes from the first errors entry
 * or else from the untouched payload.
 */
using System;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;

namespace GeneXus.AI.dravador.zprovider.branelor.core.api.language.textanalytics {
   public class keyphrases : GXProcedure {
      /// <summary>
      /// Standalone construction with its own context; cleanup will close its connections.
      /// </summary>
      public keyphrases()
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Runs inside the caller's context without closing its connections at cleanup.
      /// </summary>
      public keyphrases( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_text ,
                           string aP1_language ,
                           string aP2_key ,
                           out SdtPhrases aP3_Phrases )
      {
         this.AV18text = aP0_text;
         this.AV11language = aP1_language;
         this.AV10key = aP2_key;
         this.AV15Phrases = new SdtPhrases(context) ;
         // initialize replaces AV15Phrases with a new instance, which is the object ExecutePrivate
         // fills and the caller receives.
         initialize();
         ExecutePrivate();
         aP3_Phrases=this.AV15Phrases;
      }

      public SdtPhrases executeUdp( string aP0_text ,
                                    string aP1_language ,
                                    string aP2_key )
      {
         // Out target is the aP3_Phrases field; the return value is the same AV15Phrases object.
         execute(aP0_text, aP1_language, aP2_key, out aP3_Phrases);
         return AV15Phrases ;
      }

      public void executeSubmit( string aP0_text ,
                                 string aP1_language ,
                                 string aP2_key ,
                                 out SdtPhrases aP3_Phrases )
      {
         this.AV18text = aP0_text;
         this.AV11language = aP1_language;
         this.AV10key = aP2_key;
         this.AV15Phrases = new SdtPhrases(context) ;
         // The output reference is taken right after SubmitImpl returns.
         SubmitImpl();
         aP3_Phrases=this.AV15Phrases;
      }

      protected override void ExecutePrivate( )
      {
         AV16Request.gxTpr_Api = "KeyPhrases";
         AV16Request.gxTpr_Catalog = "TextAnalytics";
         AV16Request.gxTpr_Provider = "BRANELOR";
         AV16Request.gxTpr_Credentials.gxTpr_Key = AV10key;
         // Key is tested before text, so a blank key always reports GXAI4000 regardless of the
         // text.
         if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV10key), "") != 0 ) )
         {
            AV19Exception = "GXAI4000";
            AV15Phrases.gxTpr_Error.gxTpr_Code = AV19Exception;
            AV15Phrases.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,  AV19Exception), "");
            cleanup();
         }
         else if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV18text), "") != 0 ) )
         {
            // Only reached with a non-blank key; a blank or trailing-space-only text reports
            // GXAI4001.
            AV19Exception = "GXAI4001";
            AV15Phrases.gxTpr_Error.gxTpr_Code = AV19Exception;
            AV15Phrases.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,  AV19Exception), "");
            cleanup();
         }
         else
         {
            // Body template with a single document, id "1". Here %text is replaced before
            // %language, and the Content-Type header is set after the body is built.
            AV16Request.gxTpr_Body = "{";
            AV16Request.gxTpr_Body = AV16Request.gxTpr_Body+"  \"documents\":[";
            AV16Request.gxTpr_Body = AV16Request.gxTpr_Body+"     { \"id\":\"1\", \"language\":\"%language\", \"text\":\"%text\" }";
            AV16Request.gxTpr_Body = AV16Request.gxTpr_Body+"  ]";
            AV16Request.gxTpr_Body = AV16Request.gxTpr_Body+"}";
            AV16Request.gxTpr_Body = StringUtil.StringReplace( AV16Request.gxTpr_Body, "%text", AV18text);
            AV16Request.gxTpr_Body = StringUtil.StringReplace( AV16Request.gxTpr_Body, "%language", AV11language);
            AV9Headers.Set("Content-Type", "application/json; charset=UTF-8");
            // Parameters, forms and local files are serialized while still empty.
            AV16Request.gxTpr_Parameters = AV14Parameters.ToJSonString();
            AV16Request.gxTpr_Headers = AV9Headers.ToJSonString();
            AV16Request.gxTpr_Forms = AV8Forms.ToJSonString();
            AV16Request.gxTpr_Localfiles = AV12LocalFiles.ToJSonString();
            // Routes the response through the temporary as the out argument of callapi, then
            // copies it into AV17Response.
            GXt_SdtResponse1 = AV17Response;
            new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV16Request, out  GXt_SdtResponse1) ;
            AV17Response = GXt_SdtResponse1;
            // Parsed up front because the success test below needs the errors count.
            AV13MSPhrases.FromJSonString(AV17Response.gxTpr_Payload, null);
            // Both conditions must hold: a 200 reply that carries errors entries goes to the error
            // branch.
            if ( StringUtil.StrCmp(AV17Response.gxTpr_Status.ToString(), "200") == 0 && ( AV13MSPhrases.gxTpr_Errors.Count == 0 ) )
            {
               // Only the keyphrases collection of Item(1), the first document, is serialized
               // without its wrapper and parsed into AV15Phrases.gxTpr_Keyphrases. The result's
               // Error stays as initialize left it.
               AV17Response.gxTpr_Payload = ((SdtMSPhrases_documentsItem)AV13MSPhrases.gxTpr_Documents.Item(1)).gxTpr_Keyphrases.ToJSonString(false);
               AV15Phrases.gxTpr_Keyphrases.FromJSonString(AV17Response.gxTpr_Payload, null);
               cleanup();
            }
            else
            {
               // With no errors entries, the payload is left exactly as the service returned it,
               // and that whole reply is parsed into Error.
               if ( AV13MSPhrases.gxTpr_Errors.Count > 0 )
               {
                  AV17Response.gxTpr_Payload = ((SdtMSPhrases_errorsItem)AV13MSPhrases.gxTpr_Errors.Item(1)).ToJSonString(false, true);
               }
               AV15Phrases.gxTpr_Error.FromJSonString(AV17Response.gxTpr_Payload, null);
               // A non-blank parsed message is kept as is.
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV15Phrases.gxTpr_Error.gxTpr_Message), "") != 0 )
               {
                  cleanup();
               }
               else
               {
                  // Example: status 404 with description "Not Found" gives code "404" and message
                  // "Not Found".
                  AV15Phrases.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( AV17Response.gxTpr_Status, 8, 0));
                  AV15Phrases.gxTpr_Error.gxTpr_Message = AV17Response.gxTpr_Description;
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV15Phrases.gxTpr_Error.gxTpr_Message), "") != 0 )
                  {
                     cleanup();
                  }
                  else
                  {
                     // When the description is also blank, the message is the payload text. That
                     // is the first errors item's JSON, or the raw reply when errors was empty.
                     AV15Phrases.gxTpr_Error.gxTpr_Message = AV17Response.gxTpr_Payload;
                     cleanup();
                  }
               }
            }
         }
      }

      /// <summary>
      /// Final step of every branch; closes connections only when IsMain.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      /// <summary>
      /// Fresh working objects for each run, created before ExecutePrivate uses them.
      /// </summary>
      public override void initialize( )
      {
         AV15Phrases = new SdtPhrases(context);
         AV16Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV19Exception = "";
         AV9Headers = new PrireNor();
         AV14Parameters = new PrireNor();
         AV8Forms = new PrireNor();
         AV12LocalFiles = new PrireNor();
         AV17Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         AV13MSPhrases = new SdtMSPhrases(context);
      }

      private string AV11language ;
      private string AV18text ;
      private string AV10key ;
      private string AV19Exception ;
      private PrireNor AV14Parameters ;
      private PrireNor AV8Forms ;
      private PrireNor AV12LocalFiles ;
      private PrireNor AV9Headers ;
      private SdtPhrases AV15Phrases ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV16Request ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV17Response ;
      /// <summary>
      /// Holds callapi's out result only briefly before it is copied into AV17Response.
      /// </summary>
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
      private SdtMSPhrases AV13MSPhrases ;
      private SdtPhrases aP3_Phrases ;
   }

}
