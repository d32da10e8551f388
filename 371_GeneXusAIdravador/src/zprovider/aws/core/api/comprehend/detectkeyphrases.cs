/*
 * Sends text to the AWS Comprehend DetectKeyPhrases operation and reports the key phrases or an
 * error through a single response object, without throwing for expected failures. The inputs are
 * stored in fields, initialize resets the working objects, and ExecutePrivate validates the inputs
 * and builds a JSON body. ExecutePrivate then asks awsauthorizationheader for the Authorization
 * value, sends the request with callapi and maps the reply onto the response. Each exit fills the
 * Error part when something fails, and each exit calls cleanup first. The fields are per-call
 * state, so one instance must not serve overlapping calls.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Messaging.Common;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.comprehend
{
   public class detectkeyphrases : GXProcedure
   {
      /// <summary>
      /// Used when this procedure runs on its own: it makes a new context and loads the data
      /// stores, and IsMain true lets cleanup close the connections.
      /// </summary>
      public detectkeyphrases( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Used when called from another procedure: it shares that caller's context, and IsMain false
      /// keeps cleanup from closing its connections.
      /// </summary>
      public detectkeyphrases( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Inputs are copied before initialize runs, because initialize does not reset them. It does
      /// recreate AV13KeyPhrasesResponse, so the object built one line earlier is replaced before
      /// ExecutePrivate fills the response.
      /// </summary>
      public void execute( string aP0_text ,
                           string aP1_language ,
                           string aP2_region ,
                           string aP3_accessKey ,
                           string aP4_secretKey ,
                           out GeneXus.AI.dravador.zprovider.aws.core.api.comprehend.SdtKeyPhrasesResponse aP5_KeyPhrasesResponse )
      {
         this.AV22text = aP0_text;
         this.AV14language = aP1_language;
         this.AV18region = aP2_region;
         this.AV8accessKey = aP3_accessKey;
         this.AV21secretKey = aP4_secretKey;
         this.AV13KeyPhrasesResponse = new GeneXus.AI.dravador.zprovider.aws.core.api.comprehend.SdtKeyPhrasesResponse(context) ;
         initialize();
         ExecutePrivate();
         aP5_KeyPhrasesResponse=this.AV13KeyPhrasesResponse;
      }

      /// <summary>
      /// Function form of execute that returns the filled response directly.
      /// </summary>
      public GeneXus.AI.dravador.zprovider.aws.core.api.comprehend.SdtKeyPhrasesResponse executeUdp( string aP0_text ,
                                                                                                      string aP1_language ,
                                                                                                      string aP2_region ,
                                                                                                      string aP3_accessKey ,
                                                                                                      string aP4_secretKey )
      {
         execute(aP0_text, aP1_language, aP2_region, aP3_accessKey, aP4_secretKey, out aP5_KeyPhrasesResponse);
         return AV13KeyPhrasesResponse ;
      }

      /// <summary>
      /// Same input setup as execute, but SubmitImpl is called in place of initialize and
      /// ExecutePrivate; the out value is taken right after SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_text ,
                                 string aP1_language ,
                                 string aP2_region ,
                                 string aP3_accessKey ,
                                 string aP4_secretKey ,
                                 out GeneXus.AI.dravador.zprovider.aws.core.api.comprehend.SdtKeyPhrasesResponse aP5_KeyPhrasesResponse )
      {
         this.AV22text = aP0_text;
         this.AV14language = aP1_language;
         this.AV18region = aP2_region;
         this.AV8accessKey = aP3_accessKey;
         this.AV21secretKey = aP4_secretKey;
         this.AV13KeyPhrasesResponse = new GeneXus.AI.dravador.zprovider.aws.core.api.comprehend.SdtKeyPhrasesResponse(context) ;
         SubmitImpl();
         aP5_KeyPhrasesResponse=this.AV13KeyPhrasesResponse;
      }

      /// <summary>
      /// The inputs are checked in a fixed order: keys first, then text, then language, so only the
      /// first failing check is reported. RTrim makes values made only of spaces count as empty.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV19Request.gxTpr_Api = "DetectKeyPhrases";
         AV19Request.gxTpr_Catalog = "Comprehend";
         AV19Request.gxTpr_Provider = "AWS";
         // A blank access key or secret key stops the call with GXAI4000 before any header or body
         // is built.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8accessKey)) || String.IsNullOrEmpty(StringUtil.RTrim( AV21secretKey)) )
         {
            AV10Exception = "GXAI4000";
            AV13KeyPhrasesResponse.gxTpr_Error.gxTpr_Code = AV10Exception;
            // The message text comes from gxdomainexception.getDescription for the same code,
            // passed through context.GetMessage.
            AV13KeyPhrasesResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV10Exception), "");
            this.cleanup();
            return  ;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV22text)) )
         {
            AV10Exception = "GXAI4001";
            AV13KeyPhrasesResponse.gxTpr_Error.gxTpr_Code = AV10Exception;
            AV13KeyPhrasesResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV10Exception), "");
            this.cleanup();
            return  ;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14language)) )
         {
            AV10Exception = "GXAI4002";
            AV13KeyPhrasesResponse.gxTpr_Error.gxTpr_Code = AV10Exception;
            AV13KeyPhrasesResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV10Exception), "");
            this.cleanup();
            return  ;
         }
         // The region is recorded as a request parameter and handed to commonheaders, which
         // produces the starting headers for the Comprehend catalog and this API name.
         AV17Parameters.Set("region", AV18region);
         GXt_properties1 = AV12Headers;
         new GeneXus.AI.dravador.zprovider.aws.core.utils.commonheaders(context ).execute( AV19Request.gxTpr_Catalog, AV19Request.gxTpr_Api, AV18region, out  GXt_properties1) ;
         AV12Headers = GXt_properties1;
         AV12Headers.Set("Content-Type", "application/x-amz-json-1.1; charset=UTF-8");
         // The JSON body starts with %text and %lang placeholders. Each value is escaped with
         // JavaScriptStringEncode before replacement, so a backslash in the text is inserted as \\
         // and the body stays valid JSON.
         AV19Request.gxTpr_Body = "{";
         AV19Request.gxTpr_Body = AV19Request.gxTpr_Body+"    \"Text\":\"%text\",";
         AV19Request.gxTpr_Body = AV19Request.gxTpr_Body+"    \"LanguageCode\":\"%lang\"";
         AV19Request.gxTpr_Body = AV19Request.gxTpr_Body+"}";
         AV19Request.gxTpr_Body = StringUtil.StringReplace( AV19Request.gxTpr_Body, "%text", System.Web.HttpUtility.JavaScriptStringEncode( AV22text));
         AV19Request.gxTpr_Body = StringUtil.StringReplace( AV19Request.gxTpr_Body, "%lang", System.Web.HttpUtility.JavaScriptStringEncode( AV14language));
         // The request carries its parameters, headers, forms and local files as JSON strings;
         // forms and local files are left empty for this call.
         AV19Request.gxTpr_Parameters = AV17Parameters.ToJSonString();
         AV19Request.gxTpr_Headers = AV12Headers.ToJSonString();
         AV19Request.gxTpr_Forms = AV11Forms.ToJSonString();
         AV19Request.gxTpr_Localfiles = AV15LocalFiles.ToJSonString();
         // The complete request is passed to awsauthorizationheader, which is why this call comes
         // after every body, parameter and header assignment above.
         GXt_char2 = AV9AwsAuthHeader;
         new GeneXus.AI.dravador.zprovider.aws.core.utils.awsauthorizationheader(context ).execute( AV8accessKey, AV21secretKey, AV18region, AV19Request, out  AV16Messages, out  GXt_char2) ;
         AV9AwsAuthHeader = GXt_char2;
         // If any message comes back, the Authorization value was not produced; the first message
         // supplies the error code and description, and the request is never sent.
         if ( AV16Messages.Count > 0 )
         {
            AV13KeyPhrasesResponse.gxTpr_Error.gxTpr_Code = ((GeneXus.Utils.SdtMessages_Message)AV16Messages.Item(1)).gxTpr_Id;
            AV13KeyPhrasesResponse.gxTpr_Error.gxTpr_Message = ((GeneXus.Utils.SdtMessages_Message)AV16Messages.Item(1)).gxTpr_Description;
            this.cleanup();
            return  ;
         }
         // Authorization is added to the header set and the headers JSON is produced again; the
         // earlier JSON string lacks this header.
         AV12Headers.Set("Authorization", AV9AwsAuthHeader);
         AV19Request.gxTpr_Headers = AV12Headers.ToJSonString();
         GXt_SdtResponse3 = AV20Response;
         new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute( AV19Request, out  GXt_SdtResponse3) ;
         AV20Response = GXt_SdtResponse3;
         // The payload is parsed into the key-phrases object regardless of status; with status 200
         // that parsed object is returned unchanged.
         AV13KeyPhrasesResponse.FromJSonString(AV20Response.gxTpr_Payload, null);
         if ( AV20Response.gxTpr_Status == 200 )
         {
            this.cleanup();
            return  ;
         }
         // On a failed status, the message is taken from whichever source is non-empty first: the
         // error decoded from the payload, then the HTTP description, then the raw payload. For
         // example, a 403 whose payload carries a message keeps the payload's error as it is.
         AV13KeyPhrasesResponse.gxTpr_Error.FromJSonString(AV20Response.gxTpr_Payload, null);
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV13KeyPhrasesResponse.gxTpr_Error.gxTpr_Message))) )
         {
            this.cleanup();
            return  ;
         }
         // The status is formatted as an 8-wide integer and trimmed, so 400 gives the code "400".
         AV13KeyPhrasesResponse.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV20Response.gxTpr_Status), 8, 0));
         AV13KeyPhrasesResponse.gxTpr_Error.gxTpr_Message = AV20Response.gxTpr_Description;
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV13KeyPhrasesResponse.gxTpr_Error.gxTpr_Message))) )
         {
            this.cleanup();
            return  ;
         }
         // This is the last resort: the message becomes the raw payload, while the code keeps the
         // numeric status set above.
         AV13KeyPhrasesResponse.gxTpr_Error.gxTpr_Message = AV20Response.gxTpr_Payload;
         this.cleanup();
      }

      /// <summary>
      /// Shared exit for every path: it closes cursors, closes connections only for a standalone
      /// run (IsMain) and calls ExitApp.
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
      /// Resets the response, request, header sets, message collection and HTTP response objects
      /// for one call, leaving the input fields as they are.
      /// </summary>
      public override void initialize( )
      {
         AV13KeyPhrasesResponse = new GeneXus.AI.dravador.zprovider.aws.core.api.comprehend.SdtKeyPhrasesResponse(context);
         AV19Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV10Exception = "";
         AV17Parameters = new PrireNor();
         AV12Headers = new PrireNor();
         GXt_properties1 = new PrireNor();
         AV11Forms = new PrireNor();
         AV15LocalFiles = new PrireNor();
         AV9AwsAuthHeader = "";
         GXt_char2 = "";
         AV16Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV20Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse3 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
      }

      /// <summary>
      /// The GXt_ fields hold values passed to and from the out arguments of commonheaders,
      /// awsauthorizationheader and callapi.
      /// </summary>
      private string GXt_char2 ;
      private string AV22text ;
      private string AV14language ;
      private string AV18region ;
      private string AV8accessKey ;
      private string AV21secretKey ;
      private string AV10Exception ;
      private string AV9AwsAuthHeader ;
      private PrireNor AV11Forms ;
      private PrireNor AV15LocalFiles ;
      private PrireNor AV17Parameters ;
      private PrireNor AV12Headers ;
      private PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.zprovider.aws.core.api.comprehend.SdtKeyPhrasesResponse AV13KeyPhrasesResponse ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV19Request ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV16Messages ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV20Response ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse3 ;
      /// <summary>
      /// Gives executeUdp somewhere to put execute's out argument; executeUdp returns the field
      /// AV13KeyPhrasesResponse.
      /// </summary>
      private GeneXus.AI.dravador.zprovider.aws.core.api.comprehend.SdtKeyPhrasesResponse aP5_KeyPhrasesResponse ;
   }

}
