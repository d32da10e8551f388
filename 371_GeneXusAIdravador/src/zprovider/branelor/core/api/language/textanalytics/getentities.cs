/*
 * Calls a remote text-analytics entities endpoint for one piece of text and maps the reply into an
 * SdtEntities result. An execute method stores the inputs in fields. ExecutePrivate then checks
 * the key and text, builds an SdtRequest with a one-document JSON body, sends it through callapi
 * and parses the payload as SdtMSEntities. On status 200 the first document is copied into the
 * result; otherwise an error code and message are filled in from the best source available. Every
 * branch ends in cleanup, and failures are reported through the result's Error.
 */
using System;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;

namespace GeneXus.AI.dravador.zprovider.branelor.core.api.language.textanalytics {
   public class getentities : GXProcedure {
      /// <summary>
      /// Standalone entry: builds its own context and sets IsMain, so cleanup also closes that
      /// context's connections.
      /// </summary>
      public getentities()
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public getentities( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_text ,
                           string aP1_lang ,
                           string aP2_key ,
                           out SdtEntities aP3_Entities )
      {
         this.AV15text = aP0_text;
         this.AV10lang = aP1_lang;
         this.AV16key = aP2_key;
         this.AV8Entities = new SdtEntities(context) ;
         // initialize runs after the inputs are stored and creates a fresh AV8Entities, so the
         // instance assigned just above is replaced. The caller receives the one that
         // ExecutePrivate fills.
         initialize();
         ExecutePrivate();
         aP3_Entities=this.AV8Entities;
      }

      public SdtEntities executeUdp( string aP0_text ,
                                     string aP1_lang ,
                                     string aP2_key )
      {
         // The out target is the aP3_Entities field. The value returned is AV8Entities, the same
         // object execute handed out.
         execute(aP0_text, aP1_lang, aP2_key, out aP3_Entities);
         return AV8Entities ;
      }

      public void executeSubmit( string aP0_text ,
                                 string aP1_lang ,
                                 string aP2_key ,
                                 out SdtEntities aP3_Entities )
      {
         this.AV15text = aP0_text;
         this.AV10lang = aP1_lang;
         this.AV16key = aP2_key;
         this.AV8Entities = new SdtEntities(context) ;
         // Inputs are stored before SubmitImpl, and the output is read straight after it returns.
         SubmitImpl();
         aP3_Entities=this.AV8Entities;
      }

      protected override void ExecutePrivate( )
      {
         AV13Request.gxTpr_Api = "Entities";
         AV13Request.gxTpr_Catalog = "TextAnalytics";
         AV13Request.gxTpr_Provider = "BRANELOR";
         AV13Request.gxTpr_Credentials.gxTpr_Key = AV16key;
         // A key that is empty or only trailing blanks (after RTrim) gives GXAI4000. The key is
         // checked before the text, so when both are blank only GXAI4000 is reported.
         if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV16key), "") != 0 ) )
         {
            AV19Exception = "GXAI4000";
            AV8Entities.gxTpr_Error.gxTpr_Code = AV19Exception;
            AV8Entities.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,  AV19Exception), "");
            cleanup();
         }
         else if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV15text), "") != 0 ) )
         {
            // The same blank test for the text gives GXAI4001. The message is gxdomainexception's
            // description for the code, passed through context.GetMessage.
            AV19Exception = "GXAI4001";
            AV8Entities.gxTpr_Error.gxTpr_Code = AV19Exception;
            AV8Entities.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,  AV19Exception), "");
            cleanup();
         }
         else
         {
            AV9Headers.Set("Content-Type", "application/json; charset=UTF-8");
            // The body is a template holding a single document with id "1", and its placeholders
            // are then swapped by StringReplace. Example: lang "en" and text "Seattle" yield
            // {"documents":[{ "id":"1", "language":"en", "text":"Seattle"}]} apart from spacing.
            AV13Request.gxTpr_Body = "{";
            AV13Request.gxTpr_Body = AV13Request.gxTpr_Body+"  \"documents\":[";
            AV13Request.gxTpr_Body = AV13Request.gxTpr_Body+"     { \"id\":\"1\", \"language\":\"%language\", \"text\":\"%text\"}";
            AV13Request.gxTpr_Body = AV13Request.gxTpr_Body+"  ]";
            AV13Request.gxTpr_Body = AV13Request.gxTpr_Body+"}";
            AV13Request.gxTpr_Body = StringUtil.StringReplace( AV13Request.gxTpr_Body, "%language", AV10lang);
            AV13Request.gxTpr_Body = StringUtil.StringReplace( AV13Request.gxTpr_Body, "%text", AV15text);
            // Only Content-Type was put in the headers; parameters, forms and local files are
            // empty collections serialized to JSON strings.
            AV13Request.gxTpr_Parameters = AV12Parameters.ToJSonString();
            AV13Request.gxTpr_Headers = AV9Headers.ToJSonString();
            AV13Request.gxTpr_Forms = AV17Forms.ToJSonString();
            AV13Request.gxTpr_Localfiles = AV18LocalFiles.ToJSonString();
            // The response travels through the GXt_SdtResponse1 temporary as the out argument and
            // is then copied back into AV14Response.
            GXt_SdtResponse1 = AV14Response;
            new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV13Request, out  GXt_SdtResponse1) ;
            AV14Response = GXt_SdtResponse1;
            // The payload is parsed before the status is checked, so the error branch can read
            // errors or innererror from the same object.
            AV11MSEntities.FromJSonString(AV14Response.gxTpr_Payload, null);
            // Success here rests only on the status text being "200"; the errors list is not
            // consulted.
            if ( StringUtil.StrCmp(AV14Response.gxTpr_Status.ToString(), "200") == 0 )
            {
               // Collections are 1-based, so Item(1) is the first and only document sent. Its JSON
               // is written back into the payload and then parsed into the result.
               AV14Response.gxTpr_Payload = ((SdtMSEntities_docItem)AV11MSEntities.gxTpr_Documents.Item(1)).ToJSonString(false, true);
               AV8Entities.FromJSonString(AV14Response.gxTpr_Payload, null);
               cleanup();
            }
            else
            {
               // Error source order is the first errors entry if there is one, otherwise
               // innererror. Either is serialized into the payload and then parsed into the
               // result's Error.
               if ( AV11MSEntities.gxTpr_Errors.Count > 0 )
               {
                  AV14Response.gxTpr_Payload = ((SdtMSEntities_errItem)AV11MSEntities.gxTpr_Errors.Item(1)).ToJSonString(false, true);
               }
               else
               {
                  AV14Response.gxTpr_Payload = AV11MSEntities.gxTpr_Innererror.ToJSonString(false, true);
               }
               AV8Entities.gxTpr_Error.FromJSonString(AV14Response.gxTpr_Payload, null);
               // A non-blank message from the service ends the method here.
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV8Entities.gxTpr_Error.gxTpr_Message), "") != 0 )
               {
                  cleanup();
               }
               else
               {
                  // The fallback uses transport data: the numeric status, formatted up to 8 digits
                  // and trimmed, becomes the code, and the description becomes the message.
                  // Example: status 401 with description "Unauthorized" gives code "401" and
                  // message "Unauthorized".
                  AV8Entities.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( AV14Response.gxTpr_Status, 8, 0));
                  AV8Entities.gxTpr_Error.gxTpr_Message = AV14Response.gxTpr_Description;
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV8Entities.gxTpr_Error.gxTpr_Message), "") != 0 )
                  {
                     cleanup();
                  }
                  else
                  {
                     // If the description is also blank, the message becomes the payload. At this
                     // point the payload holds the serialized errors item or innererror, not the
                     // raw reply.
                     AV8Entities.gxTpr_Error.gxTpr_Message = AV14Response.gxTpr_Payload;
                     cleanup();
                  }
               }
            }
         }
      }

      /// <summary>
      /// Closes cursors, closes connections only for a standalone run, then calls ExitApp. Every
      /// ExecutePrivate branch ends here.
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
      /// Gives every working field a new instance before ExecutePrivate reads them.
      /// </summary>
      public override void initialize( )
      {
         AV8Entities = new SdtEntities(context);
         AV13Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV19Exception = "";
         AV9Headers = new PrireNor();
         AV12Parameters = new PrireNor();
         AV17Forms = new PrireNor();
         AV18LocalFiles = new PrireNor();
         AV14Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         AV11MSEntities = new SdtMSEntities(context);
      }

      private string AV10lang ;
      private string AV15text ;
      private string AV16key ;
      private string AV19Exception ;
      private PrireNor AV12Parameters ;
      private PrireNor AV17Forms ;
      private PrireNor AV18LocalFiles ;
      private PrireNor AV9Headers ;
      private SdtEntities AV8Entities ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV13Request ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV14Response ;
      /// <summary>
      /// Temporary used only as the out argument of callapi.execute.
      /// </summary>
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
      private SdtMSEntities AV11MSEntities ;
      private SdtEntities aP3_Entities ;
   }

}
