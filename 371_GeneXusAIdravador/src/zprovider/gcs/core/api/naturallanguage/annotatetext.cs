/*
 * Builds an Annotate request for the NaturalLanguage catalog of the GCS provider from a document,
 * a feature set, an encoding type and a key, sends it through callapi and returns the parsed
 * response. Callers use execute, or executeUdp, which wraps it. execute stores the inputs in
 * fields, initialize creates fresh working objects, and ExecutePrivate validates the inputs, fills
 * a JSON body template, calls the API and completes the error part of the response when the call
 * fails. A missing key or document, and HTTP failures, are reported through the response's error
 * status and message.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage
{
   public class annotatetext : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it creates its own context and loads the data stores. IsMain true makes
      /// cleanup close that context's connections.
      /// </summary>
      public annotatetext( )
      {
         context = new Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Used when called from another program: it shares the caller's context. IsMain false leaves
      /// the caller's connections open in cleanup.
      /// </summary>
      public annotatetext( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtInputDocument aP0_document ,
                           string aP1_encodingType ,
                           SdtDocumentFeatures aP2_features ,
                           string aP3_key ,
                           out SdtAnnotateTextResponse aP4_AnnotateTextResponse )
      {
         this.AV9document = aP0_document;
         this.AV11encodingType = aP1_encodingType;
         this.AV12features = aP2_features;
         this.AV15key = aP3_key;
         // initialize, called next, assigns a new response object again, so the object handed back
         // through the out parameter is the one initialize creates.
         this.AV8AnnotateTextResponse = new SdtAnnotateTextResponse(context) ;
         initialize();
         ExecutePrivate();
         aP4_AnnotateTextResponse=this.AV8AnnotateTextResponse;
      }

      /// <summary>
      /// Returns the response instead of using an out parameter. The out slot passed to execute is
      /// the private aP4 field.
      /// </summary>
      public SdtAnnotateTextResponse executeUdp( SdtInputDocument aP0_document ,
                                                 string aP1_encodingType ,
                                                 SdtDocumentFeatures aP2_features ,
                                                 string aP3_key )
      {
         execute(aP0_document, aP1_encodingType, aP2_features, aP3_key, out aP4_AnnotateTextResponse);
         return AV8AnnotateTextResponse ;
      }

      public void executeSubmit( SdtInputDocument aP0_document ,
                                 string aP1_encodingType ,
                                 SdtDocumentFeatures aP2_features ,
                                 string aP3_key ,
                                 out SdtAnnotateTextResponse aP4_AnnotateTextResponse )
      {
         this.AV9document = aP0_document;
         this.AV11encodingType = aP1_encodingType;
         this.AV12features = aP2_features;
         this.AV15key = aP3_key;
         this.AV8AnnotateTextResponse = new SdtAnnotateTextResponse(context) ;
         // Hands running to the base class's SubmitImpl instead of calling initialize and
         // ExecutePrivate directly.
         SubmitImpl();
         aP4_AnnotateTextResponse=this.AV8AnnotateTextResponse;
      }

      protected override void ExecutePrivate( )
      {
         // Api, Catalog and Provider are fixed here; only the credential key comes from the
         // caller.
         AV18Request.gxTpr_Api = "Annotate";
         AV18Request.gxTpr_Catalog = "NaturalLanguage";
         AV18Request.gxTpr_Provider = "GCS";
         AV18Request.gxTpr_Credentials.gxTpr_Key = AV15key;
         // RTrim comes before the comparison, so a key made only of spaces counts as missing. In
         // that case the status GXAI4000 and its description from gxdomainexception are set, and
         // no request is sent.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV15key), "") == 0 )
         {
            AV20Exception = "GXAI4000";
            AV8AnnotateTextResponse.gxTpr_Error.gxTpr_Status = AV20Exception;
            AV8AnnotateTextResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV20Exception), "");
            cleanup();
         }
         else
         {
            // The document needs at least one of content or gcsContentUri. When both are blank or
            // only spaces, GXAI4001 is reported the same way.
            if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV9document.gxTpr_Content), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV9document.gxTpr_Gcscontenturi), "") == 0 ) )
            {
               AV20Exception = "GXAI4001";
               AV8AnnotateTextResponse.gxTpr_Error.gxTpr_Status = AV20Exception;
               AV8AnnotateTextResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV20Exception), "");
               cleanup();
            }
            else
            {
               // The serialized document carries both fields. Whichever one is blank is removed by
               // matching the exact text "name":"". For example, content "Hi" with an empty URI
               // drops the "gcsContentUri":"" pair. When both are filled, the else branch runs, no
               // pair matches, and both are sent.
               AV10documentJson = AV9document.ToJSonString(false, true);
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV9document.gxTpr_Gcscontenturi), "") == 0 )
               {
                  AV10documentJson = GeneXus.Utils.GxRegex.Replace(AV10documentJson, "\"gcsContentUri\":\"\"", "");
               }
               else
               {
                  AV10documentJson = GeneXus.Utils.GxRegex.Replace(AV10documentJson, "\"content\":\"\"", "");
               }
               AV14Headers.Set("Content-Type", "application/json; charset=UTF-8");
               // The body is a template with %document, %features and %encodingType placeholders.
               // These are replaced in that order by the serialized document, the serialized
               // features and the encoding type string as given.
               AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "{";
               AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "  \"document\": %document,";
               AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "  \"features\": %features,";
               AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "  \"encodingType\": \"%encodingType\",";
               AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "}";
               AV18Request.gxTpr_Body = StringUtil.StringReplace( AV18Request.gxTpr_Body, "%document", AV10documentJson);
               AV18Request.gxTpr_Body = StringUtil.StringReplace( AV18Request.gxTpr_Body, "%features", AV12features.ToJSonString(false, true));
               AV18Request.gxTpr_Body = StringUtil.StringReplace( AV18Request.gxTpr_Body, "%encodingType", AV11encodingType);
               // Parameters, Forms and LocalFiles are only created in initialize and are never
               // filled here, so they go out in their empty serialized form. Only Headers carries
               // an entry, the Content-Type.
               AV18Request.gxTpr_Parameters = AV17Parameters.ToJSonString();
               AV18Request.gxTpr_Headers = AV14Headers.ToJSonString();
               AV18Request.gxTpr_Forms = AV13Forms.ToJSonString();
               AV18Request.gxTpr_Localfiles = AV16LocalFiles.ToJSonString();
               // The call goes through a temporary variable that receives the out argument, and
               // the result is then copied to AV19Response.
               GXt_SdtResponse1 = AV19Response;
               new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV18Request, out  GXt_SdtResponse1) ;
               AV19Response = GXt_SdtResponse1;
               // The payload is parsed before the status is checked. On a failing call, any error
               // object the service returned therefore already fills the error status and message.
               AV8AnnotateTextResponse.FromJSonString(AV19Response.gxTpr_Payload, null);
               if ( AV19Response.gxTpr_Status == 200 )
               {
                  cleanup();
               }
               else
               {
                  // Error fallback order: keep a message parsed from the payload; otherwise use
                  // the HTTP status as text plus the response description; otherwise put the raw
                  // payload in the message. For example, status 404 with no parsed message and
                  // description "Not Found" gives status "404" and message "Not Found".
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8AnnotateTextResponse.gxTpr_Error.gxTpr_Message)) )
                  {
                     cleanup();
                  }
                  else
                  {
                     // Str formats the number to width 8 with no decimals, and Trim removes the
                     // padding, so 503 becomes "503".
                     AV8AnnotateTextResponse.gxTpr_Error.gxTpr_Status = StringUtil.Trim( StringUtil.Str( AV19Response.gxTpr_Status, 8, 0));
                     AV8AnnotateTextResponse.gxTpr_Error.gxTpr_Message = AV19Response.gxTpr_Description;
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8AnnotateTextResponse.gxTpr_Error.gxTpr_Message)) )
                     {
                        cleanup();
                     }
                     else
                     {
                        AV8AnnotateTextResponse.gxTpr_Error.gxTpr_Message = AV19Response.gxTpr_Payload;
                        cleanup();
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Every branch of ExecutePrivate ends here. Connections are closed only when this instance
      /// created its own context (IsMain).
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

      /// <summary>
      /// Runs before ExecutePrivate on the execute path. It gives each call a new request,
      /// response, header set and collections, so no body text or headers from an earlier call on
      /// the same instance remain.
      /// </summary>
      public override void initialize( )
      {
         AV8AnnotateTextResponse = new SdtAnnotateTextResponse(context);
         AV18Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV20Exception = "";
         AV10documentJson = "";
         AV14Headers = new PrireNor();
         AV17Parameters = new PrireNor();
         AV13Forms = new PrireNor();
         AV16LocalFiles = new PrireNor();
         AV19Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
      }

      private string AV11encodingType ;
      private string AV15key ;
      private string AV20Exception ;
      private string AV10documentJson ;
      private PrireNor AV17Parameters ;
      private PrireNor AV13Forms ;
      private PrireNor AV16LocalFiles ;
      private PrireNor AV14Headers ;
      private SdtInputDocument AV9document ;
      private SdtDocumentFeatures AV12features ;
      private SdtAnnotateTextResponse AV8AnnotateTextResponse ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV18Request ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV19Response ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
      private SdtAnnotateTextResponse aP4_AnnotateTextResponse ;
   }

}
