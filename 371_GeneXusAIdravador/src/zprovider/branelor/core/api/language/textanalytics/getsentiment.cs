/*
 * Requests sentiment for one text from a remote text-analytics service and fills an SdtSentiment
 * with the first document's result or with an error. Inputs pass from execute, executeUdp or
 * executeSubmit into fields. ExecutePrivate rejects a blank key or text; otherwise it builds a
 * one-document JSON request, sends it with callapi and parses the payload into SdtMSSentiment.
 * Success needs both status "200" and an empty errors list; anything else goes through a chain of
 * fallbacks for the error code and message. Each path finishes with cleanup.
 */
using System;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;

namespace GeneXus.AI.dravador.zprovider.branelor.core.api.language.textanalytics {
   public class getsentiment : GXProcedure {
      /// <summary>
      /// Owns a new context, so IsMain is true and cleanup closes its connections.
      /// </summary>
      public getsentiment()
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Shares the caller's context; IsMain false keeps cleanup from closing its connections.
      /// </summary>
      public getsentiment( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_text ,
                           string aP1_lang ,
                           string aP2_key ,
                           out SdtSentiment aP3_Sentiment )
      {
         this.AV15text = aP0_text;
         this.AV9lang = aP1_lang;
         this.AV16key = aP2_key;
         this.AV14Sentiment = new SdtSentiment(context) ;
         // initialize recreates the output object, so the AV14Sentiment set two lines above does
         // not survive. The caller gets the instance that ExecutePrivate fills.
         initialize();
         ExecutePrivate();
         aP3_Sentiment=this.AV14Sentiment;
      }

      public SdtSentiment executeUdp( string aP0_text ,
                                      string aP1_lang ,
                                      string aP2_key )
      {
         // Fills the aP3_Sentiment field as the out target and returns AV14Sentiment, which is the
         // same object.
         execute(aP0_text, aP1_lang, aP2_key, out aP3_Sentiment);
         return AV14Sentiment ;
      }

      public void executeSubmit( string aP0_text ,
                                 string aP1_lang ,
                                 string aP2_key ,
                                 out SdtSentiment aP3_Sentiment )
      {
         this.AV15text = aP0_text;
         this.AV9lang = aP1_lang;
         this.AV16key = aP2_key;
         this.AV14Sentiment = new SdtSentiment(context) ;
         SubmitImpl();
         aP3_Sentiment=this.AV14Sentiment;
      }

      protected override void ExecutePrivate( )
      {
         AV12Request.gxTpr_Api = "Sentiment";
         AV12Request.gxTpr_Catalog = "TextAnalytics";
         AV12Request.gxTpr_Provider = "BRANELOR";
         AV12Request.gxTpr_Credentials.gxTpr_Key = AV16key;
         // Blank means empty after RTrim. A missing key takes precedence and yields GXAI4000 even
         // when the text is also blank.
         if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV16key), "") != 0 ) )
         {
            AV19Exception = "GXAI4000";
            AV14Sentiment.gxTpr_Error.gxTpr_Code = AV19Exception;
            AV14Sentiment.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,  AV19Exception), "");
            cleanup();
         }
         else if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV15text), "") != 0 ) )
         {
            // A blank text yields GXAI4001 with its localized description.
            AV19Exception = "GXAI4001";
            AV14Sentiment.gxTpr_Error.gxTpr_Code = AV19Exception;
            AV14Sentiment.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,  AV19Exception), "");
            cleanup();
         }
         else
         {
            AV8Headers.Set("Content-Type", "application/json; charset=UTF-8");
            // Single-document template with id "1". The language is substituted first, then the
            // text.
            AV12Request.gxTpr_Body = "{";
            AV12Request.gxTpr_Body = AV12Request.gxTpr_Body+"  \"documents\":[";
            AV12Request.gxTpr_Body = AV12Request.gxTpr_Body+"     { \"id\":\"1\", \"language\":\"%language\", \"text\":\"%text\"}";
            AV12Request.gxTpr_Body = AV12Request.gxTpr_Body+"  ]";
            AV12Request.gxTpr_Body = AV12Request.gxTpr_Body+"}";
            AV12Request.gxTpr_Body = StringUtil.StringReplace( AV12Request.gxTpr_Body, "%language", AV9lang);
            AV12Request.gxTpr_Body = StringUtil.StringReplace( AV12Request.gxTpr_Body, "%text", AV15text);
            // The headers carry only Content-Type. The other three collections stay empty but are
            // still serialized.
            AV12Request.gxTpr_Parameters = AV11Parameters.ToJSonString();
            AV12Request.gxTpr_Headers = AV8Headers.ToJSonString();
            AV12Request.gxTpr_Forms = AV17Forms.ToJSonString();
            AV12Request.gxTpr_Localfiles = AV18LocalFiles.ToJSonString();
            // callapi writes its result through this temporary, which is then copied back into
            // AV13Response.
            GXt_SdtResponse1 = AV13Response;
            new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV12Request, out  GXt_SdtResponse1) ;
            AV13Response = GXt_SdtResponse1;
            // Parsing happens before the status test because that test also needs the errors
            // count.
            AV10MSSentiment.FromJSonString(AV13Response.gxTpr_Payload, null);
            // Example: status 200 with one entry in errors takes the else branch, so a 200 reply
            // can still end as an error.
            if ( StringUtil.StrCmp(AV13Response.gxTpr_Status.ToString(), "200") == 0 && ( AV10MSSentiment.gxTpr_Errors.Count == 0 ) )
            {
               // Item(1) is the first entry of the 1-based documents list, matching the single
               // document sent. It is re-serialized and parsed into the result.
               AV13Response.gxTpr_Payload = ((SdtMSSentiment_documentsItem)AV10MSSentiment.gxTpr_Documents.Item(1)).ToJSonString(false, true);
               AV14Sentiment.FromJSonString(AV13Response.gxTpr_Payload, null);
               cleanup();
            }
            else
            {
               // The first errors entry is preferred. When there is none (a non-200 reply with an
               // empty list), innererror is used.
               if ( AV10MSSentiment.gxTpr_Errors.Count > 0 )
               {
                  AV13Response.gxTpr_Payload = ((SdtMSSentiment_errorsItem)AV10MSSentiment.gxTpr_Errors.Item(1)).ToJSonString(false, true);
               }
               else
               {
                  AV13Response.gxTpr_Payload = AV10MSSentiment.gxTpr_Innererror.ToJSonString(false, true);
               }
               AV14Sentiment.gxTpr_Error.FromJSonString(AV13Response.gxTpr_Payload, null);
               // Stops once the service has supplied a non-blank message.
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV14Sentiment.gxTpr_Error.gxTpr_Message), "") != 0 )
               {
                  cleanup();
               }
               else
               {
                  // Otherwise the status number as text becomes the code (500 gives "500"), and
                  // the transport description becomes the message.
                  AV14Sentiment.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( AV13Response.gxTpr_Status, 8, 0));
                  AV14Sentiment.gxTpr_Error.gxTpr_Message = AV13Response.gxTpr_Description;
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV14Sentiment.gxTpr_Error.gxTpr_Message), "") != 0 )
                  {
                     cleanup();
                  }
                  else
                  {
                     // If the description is also blank, the message is the JSON of the chosen
                     // error item or innererror, which the payload now holds.
                     AV14Sentiment.gxTpr_Error.gxTpr_Message = AV13Response.gxTpr_Payload;
                     cleanup();
                  }
               }
            }
         }
      }

      /// <summary>
      /// Shared exit of all branches. Connections are closed only when this procedure owns its
      /// context.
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
      /// Creates fresh instances for all working fields; must run before ExecutePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV14Sentiment = new SdtSentiment(context);
         AV12Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV19Exception = "";
         AV8Headers = new PrireNor();
         AV11Parameters = new PrireNor();
         AV17Forms = new PrireNor();
         AV18LocalFiles = new PrireNor();
         AV13Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         AV10MSSentiment = new SdtMSSentiment(context);
      }

      private string AV9lang ;
      private string AV15text ;
      private string AV16key ;
      private string AV19Exception ;
      private PrireNor AV11Parameters ;
      private PrireNor AV17Forms ;
      private PrireNor AV18LocalFiles ;
      private PrireNor AV8Headers ;
      private SdtSentiment AV14Sentiment ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV12Request ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV13Response ;
      /// <summary>
      /// Temporary that exists only to receive callapi's out argument.
      /// </summary>
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
      private SdtMSSentiment AV10MSSentiment ;
      private SdtSentiment aP3_Sentiment ;
   }

}
