/*
 * Submits a video to the BDU provider's video content analysis service. The execute overloads
 * store the title, description, source, auth, preset, notification and key pair in fields.
 * ExecutePrivate then checks the keys, the source and the title, and builds a JSON body by filling
 * placeholders in a template. It has bceauthorizationheader compute the headers and sends the
 * request through callapi. The provider's answer, or the first validation or signing error, is
 * placed in the SubmitResponse field that the overloads return, and each return path runs cleanup
 * first.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;

namespace GeneXus.AI.dravador.zprovider.bdu.core.api.videocontentanalysis
{
   public class submitvideo : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it owns a new context and loads the data stores, and IsMain true
      /// makes cleanup close its connections.
      /// </summary>
      public submitvideo( )
      {
         context = new GeneXus.Application.GxContext() ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested-call constructor: it shares the caller's context, and IsMain false leaves closing
      /// that context's connections to the caller.
      /// </summary>
      public submitvideo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Initialize runs after the arguments are copied and does not touch those string fields, but
      /// it does replace the response built just before it. The returned object is therefore the
      /// one ExecutePrivate filled.
      /// </summary>
      public void execute( string aP0_title ,
                           string aP1_description ,
                           string aP2_videoSource ,
                           string aP3_videoAuth ,
                           string aP4_preset ,
                           string aP5_notification ,
                           string aP6_accessKey ,
                           string aP7_secretKey ,
                           out SdtSubmitResponse aP8_SubmitResponse )
      {
         this.AV22title = aP0_title;
         this.AV9description = aP1_description;
         this.AV24videoSource = aP2_videoSource;
         this.AV23videoAuth = aP3_videoAuth;
         this.AV17preset = aP4_preset;
         this.AV15notification = aP5_notification;
         this.AV8accessKey = aP6_accessKey;
         this.AV20secretKey = aP7_secretKey;
         this.AV21SubmitResponse = new SdtSubmitResponse(context) ;
         initialize();
         ExecutePrivate();
         aP8_SubmitResponse=this.AV21SubmitResponse;
      }

      /// <summary>
      /// Function-style wrapper: it passes the aP8_SubmitResponse field as the out target and
      /// returns the response field, which holds the same object.
      /// </summary>
      public SdtSubmitResponse executeUdp( string aP0_title ,
                                           string aP1_description ,
                                           string aP2_videoSource ,
                                           string aP3_videoAuth ,
                                           string aP4_preset ,
                                           string aP5_notification ,
                                           string aP6_accessKey ,
                                           string aP7_secretKey )
      {
         execute(aP0_title, aP1_description, aP2_videoSource, aP3_videoAuth, aP4_preset, aP5_notification, aP6_accessKey, aP7_secretKey, out aP8_SubmitResponse);
         return AV21SubmitResponse ;
      }

      /// <summary>
      /// Stores the inputs and hands the run to the base class's SubmitImpl without calling
      /// initialize here. The out argument is read from the field after SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_title ,
                                 string aP1_description ,
                                 string aP2_videoSource ,
                                 string aP3_videoAuth ,
                                 string aP4_preset ,
                                 string aP5_notification ,
                                 string aP6_accessKey ,
                                 string aP7_secretKey ,
                                 out SdtSubmitResponse aP8_SubmitResponse )
      {
         this.AV22title = aP0_title;
         this.AV9description = aP1_description;
         this.AV24videoSource = aP2_videoSource;
         this.AV23videoAuth = aP3_videoAuth;
         this.AV17preset = aP4_preset;
         this.AV15notification = aP5_notification;
         this.AV8accessKey = aP6_accessKey;
         this.AV20secretKey = aP7_secretKey;
         this.AV21SubmitResponse = new SdtSubmitResponse(context) ;
         SubmitImpl();
         aP8_SubmitResponse=this.AV21SubmitResponse;
      }

      protected override void ExecutePrivate( )
      {
         // The API, catalog and provider names are set before validation, so even a request that
         // is rejected early carries them.
         AV18Request.gxTpr_Api = "VideoSubmit" ;
         AV18Request.gxTpr_Catalog = "VideoContentAnalysis" ;
         AV18Request.gxTpr_Provider = "BDU" ;
         // Checks run in the order keys, source, title, so when everything is missing only the key
         // error (code 4000) is reported. A key containing only spaces counts as missing after
         // right-trimming.
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8accessKey)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV20secretKey)) ) )
         {
            AV10Exception = "GXAI4000";
            AV21SubmitResponse.gxTpr_Error.gxTpr_Code = StringUtil.StringReplace( AV10Exception, "GXAI", "");
            AV21SubmitResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context, AV10Exception), "");
            cleanup();
            if (true) return;
         }
         // A blank source yields GXAI4013, which is reported as code 4013 with its localized
         // description and no placeholder substitution.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24videoSource)) )
         {
            AV10Exception = "GXAI4013";
            AV21SubmitResponse.gxTpr_Error.gxTpr_Code = StringUtil.StringReplace( AV10Exception, "GXAI", "");
            AV21SubmitResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context, AV10Exception), "");
            cleanup();
            if (true) return;
         }
         // A blank title yields GXAI4100, and the %1 in its description becomes the literal
         // &title. Description, auth, preset and notification are not checked and may be empty.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV22title)) )
         {
            AV10Exception = "GXAI4100";
            AV21SubmitResponse.gxTpr_Error.gxTpr_Code = StringUtil.StringReplace( AV10Exception, "GXAI", "");
            AV21SubmitResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context, AV10Exception), "");
            AV21SubmitResponse.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV21SubmitResponse.gxTpr_Error.gxTpr_Message, "%1", "&title");
            cleanup();
            if (true) return;
         }
         // Unlike the query, this request carries a JSON content-type header. It is set before
         // signing, so the signer sees it among the headers.
         AV16Parameters.Set("Authorization", "0");
         AV12Headers.Set("Content-Type", "application/json");
         // The body starts empty from initialize and is built piece by piece as a template with
         // one placeholder per field. The three spaces before each key are part of the text that
         // is sent.
         AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "{";
         AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "   \"title\":\"%title\",";
         AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "   \"description\":\"%desc\",";
         AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "   \"source\":\"%source\",";
         AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "   \"auth\":\"%auth\",";
         AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "   \"preset\":\"%preset\",";
         AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "   \"notification\":\"%notif\"";
         AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "}";
         // Placeholders are replaced one after another in this order, and each value is inserted
         // exactly as given. For example, title Demo with an empty description gives
         // "title":"Demo", followed by "description":"".
         AV18Request.gxTpr_Body = StringUtil.StringReplace( AV18Request.gxTpr_Body, "%title", AV22title);
         AV18Request.gxTpr_Body = StringUtil.StringReplace( AV18Request.gxTpr_Body, "%desc", AV9description);
         AV18Request.gxTpr_Body = StringUtil.StringReplace( AV18Request.gxTpr_Body, "%source", AV24videoSource);
         AV18Request.gxTpr_Body = StringUtil.StringReplace( AV18Request.gxTpr_Body, "%auth", AV23videoAuth);
         AV18Request.gxTpr_Body = StringUtil.StringReplace( AV18Request.gxTpr_Body, "%preset", AV17preset);
         AV18Request.gxTpr_Body = StringUtil.StringReplace( AV18Request.gxTpr_Body, "%notif", AV15notification);
         // Parameters, headers, forms and local files are serialized to JSON before signing.
         // Headers so far holds only the content type, and forms and local files stay empty.
         AV18Request.gxTpr_Parameters = AV16Parameters.ToJSonString();
         AV18Request.gxTpr_Headers = AV12Headers.ToJSonString();
         AV18Request.gxTpr_Forms = AV11Forms.ToJSonString();
         AV18Request.gxTpr_Localfiles = AV13LocalFiles.ToJSonString();
         // The signer reads the fully built request, body included, so the body must be final
         // before this call. The returned headers come back through the temporary.
         GXt_properties1 = AV12Headers;
         new GeneXus.AI.dravador.zprovider.bdu.core.utils.bceauthorizationheader(context ).execute(  AV8accessKey,  AV20secretKey,  AV18Request, out  AV14Messages, out  GXt_properties1) ;
         AV12Headers = GXt_properties1;
         // A message from the signer aborts the submission, and only the first message is copied
         // into the error (Item is 1-based).
         if ( AV14Messages.Count > 0 )
         {
            AV21SubmitResponse.gxTpr_Error.gxTpr_Code = ((GeneXus.Utils.SdtMessages_Message)AV14Messages.Item(1)).gxTpr_Id;
            AV21SubmitResponse.gxTpr_Error.gxTpr_Message = ((GeneXus.Utils.SdtMessages_Message)AV14Messages.Item(1)).gxTpr_Description;
            cleanup();
            if (true) return;
         }
         // The signed headers must be serialized again, or the request would be sent with the
         // header JSON written before signing.
         AV18Request.gxTpr_Headers = AV12Headers.ToJSonString();
         GXt_SdtResponse2 = AV19Response;
         new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV18Request, out  GXt_SdtResponse2) ;
         AV19Response = GXt_SdtResponse2;
         // The payload is parsed before the status is checked, so a 200 response returns whatever
         // that parse yields.
         AV21SubmitResponse.FromJSonString(AV19Response.gxTpr_Payload, null);
         if ( AV19Response.gxTpr_Status == 200 )
         {
            cleanup();
            if (true) return;
         }
         // A message already filled by the full-response parse is kept as the error, and no
         // further fallback runs.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21SubmitResponse.gxTpr_Error.gxTpr_Message)) )
         {
            cleanup();
            if (true) return;
         }
         // Next, the payload is parsed as the error object alone. This covers answers whose error
         // fields sit at the top level of the payload.
         AV21SubmitResponse.gxTpr_Error.FromJSonString(AV19Response.gxTpr_Payload, null);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21SubmitResponse.gxTpr_Error.gxTpr_Message)) )
         {
            cleanup();
            if (true) return;
         }
         // The status becomes the code as an integer of up to 8 digits, trimmed, so 400 gives
         // "400", and the HTTP description becomes the message.
         AV21SubmitResponse.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV19Response.gxTpr_Status), 8, 0));
         AV21SubmitResponse.gxTpr_Error.gxTpr_Message = AV19Response.gxTpr_Description;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21SubmitResponse.gxTpr_Error.gxTpr_Message)) )
         {
            cleanup();
            if (true) return;
         }
         // Last resort when the payload parses, the error parse and the description all leave the
         // message blank: the raw payload is used as the message and the code keeps the status.
         AV21SubmitResponse.gxTpr_Error.gxTpr_Message = AV19Response.gxTpr_Payload;
         cleanup();
      }

      /// <summary>
      /// Every return in ExecutePrivate passes through here. Connections are closed only when this
      /// instance created its own context.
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
      /// Resets every working object, including the request body, so a later run on this instance
      /// starts from an empty template.
      /// </summary>
      public override void initialize( )
      {
         AV21SubmitResponse = new SdtSubmitResponse(context);
         AV18Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV10Exception = "";
         AV16Parameters = new GeneXus.Utils.PrireNor();
         AV12Headers = new GeneXus.Utils.PrireNor();
         AV11Forms = new GeneXus.Utils.PrireNor();
         AV13LocalFiles = new GeneXus.Utils.PrireNor();
         GXt_properties1 = new GeneXus.Utils.PrireNor();
         AV14Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV19Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse2 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
      }

      private string AV22title;
      private string AV9description;
      private string AV24videoSource;
      private string AV23videoAuth;
      private string AV17preset;
      private string AV15notification;
      private string AV8accessKey;
      private string AV20secretKey;
      private string AV10Exception;
      private PrireNor AV11Forms;
      private PrireNor AV13LocalFiles;
      private PrireNor AV16Parameters;
      private PrireNor AV12Headers;
      private PrireNor GXt_properties1;
      private SdtSubmitResponse AV21SubmitResponse;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV18Request;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV14Messages;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV19Response;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse2;
      private SdtSubmitResponse aP8_SubmitResponse;
   }

}
