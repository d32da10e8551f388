/*
 * Sends one image URL to the ALI provider's ContentSecurity ImageScan API and maps the reply into
 * an SdtImageResponse. execute stores the inputs in fields, initialize rebuilds the working
 * objects, and ExecutePrivate checks the inputs, fills a JSON body template, adds headers, gets
 * signed headers from acsauthorizationheader and sends the request through callapi. The reply is
 * then normalized and reduced to one Code and Message. Failures are reported in the response's
 * Code and Message, not thrown, and every exit path calls cleanup before returning.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity
{
   /// <summary>
   /// Procedure object whose fields carry the inputs, the request being built and the response
   /// between execute, initialize and ExecutePrivate.
   /// </summary>
   public class imagescan : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and loads the data stores. IsMain is true, so
      /// cleanup also closes the context's connections.
      /// </summary>
      public imagescan( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine");
      }

      /// <summary>
      /// Nested use: shares the caller's context. IsMain is false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public imagescan( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Inputs must be stored before initialize runs, because initialize resets only working
      /// objects and never the input fields. The response it hands back is the one ExecutePrivate
      /// filled, which is an error object when validation fails.
      /// </summary>
      public void execute( string aP0_imageUrl ,
                           GxSimpleCollection<string> aP1_scenes ,
                           string aP2_accessKey ,
                           string aP3_secretKey ,
                           string aP4_regionId ,
                           out SdtImageResponse aP5_ImageResponse )
      {
         this.AV13imageUrl = aP0_imageUrl;
         this.AV20scenes = aP1_scenes;
         this.AV8accessKey = aP2_accessKey;
         this.AV21secretKey = aP3_secretKey;
         this.AV17regionId = aP4_regionId;
         this.AV12ImageResponse = new SdtImageResponse(context) ;
         initialize();
         ExecutePrivate();
         aP5_ImageResponse=this.AV12ImageResponse;
      }

      /// <summary>
      /// Function-style entry point: it runs execute and returns the same response object that
      /// execute wrote to its out field.
      /// </summary>
      public SdtImageResponse executeUdp( string aP0_imageUrl ,
                                          GxSimpleCollection<string> aP1_scenes ,
                                          string aP2_accessKey ,
                                          string aP3_secretKey ,
                                          string aP4_regionId )
      {
         execute(aP0_imageUrl, aP1_scenes, aP2_accessKey, aP3_secretKey, aP4_regionId, out aP5_ImageResponse);
         return AV12ImageResponse ;
      }

      /// <summary>
      /// Stores the same inputs but passes the run to the base class's SubmitImpl instead of
      /// calling initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( string aP0_imageUrl ,
                                 GxSimpleCollection<string> aP1_scenes ,
                                 string aP2_accessKey ,
                                 string aP3_secretKey ,
                                 string aP4_regionId ,
                                 out SdtImageResponse aP5_ImageResponse )
      {
         this.AV13imageUrl = aP0_imageUrl;
         this.AV20scenes = aP1_scenes;
         this.AV8accessKey = aP2_accessKey;
         this.AV21secretKey = aP3_secretKey;
         this.AV17regionId = aP4_regionId;
         this.AV12ImageResponse = new SdtImageResponse(context) ;
         SubmitImpl();
         aP5_ImageResponse=this.AV12ImageResponse;
      }

      protected override void ExecutePrivate( )
      {
         // These names identify the target API to the signing and HTTP helpers that receive this
         // request.
         AV18Request.gxTpr_Api = "ImageScan";
         AV18Request.gxTpr_Catalog = "ContentSecurity";
         AV18Request.gxTpr_Provider = "ALI";
         // RTrim makes a key of only spaces count as empty. Both keys must be present, or the run
         // ends with code GXAI4000 and that code's localized description.
         if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( AV8accessKey), "") != 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV21secretKey), "") != 0 ) ) )
         {
            AV9Exception = "GXAI4000";
            AV12ImageResponse.gxTpr_Code = AV9Exception;
            AV12ImageResponse.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV9Exception), "");
            cleanup();
            return  ;
         }
         // The description for GXAI4100 has a %1 slot, which is filled with the name of the
         // missing parameter.
         if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV17regionId), "") != 0 ) )
         {
            AV9Exception = "GXAI4100";
            AV12ImageResponse.gxTpr_Code = AV9Exception;
            AV12ImageResponse.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV9Exception), "");
            AV12ImageResponse.gxTpr_Message = StringUtil.StringReplace( AV12ImageResponse.gxTpr_Message, "%1", "&regionId");
            cleanup();
            return  ;
         }
         if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV13imageUrl), "") != 0 ) )
         {
            AV9Exception = "GXAI4013";
            AV12ImageResponse.gxTpr_Code = AV9Exception;
            AV12ImageResponse.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV9Exception), "");
            cleanup();
            return  ;
         }
         // An empty scenes collection is rejected before any request is built. The message gets
         // the parameter name and an expected-value hint.
         if ( ! ( AV20scenes.Count != 0 ) )
         {
            AV9Exception = "GXAI4101";
            AV12ImageResponse.gxTpr_Code = AV9Exception;
            AV12ImageResponse.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV9Exception), "");
            AV12ImageResponse.gxTpr_Message = StringUtil.StringReplace( AV12ImageResponse.gxTpr_Message, "%1", "&scenes");
            AV12ImageResponse.gxTpr_Message = AV12ImageResponse.gxTpr_Message + ". Expected values: non-empty array";
            cleanup();
            return  ;
         }
         // The region goes into the query parameters, not the body.
         AV16Parameters.Set("RegionId", AV17regionId);
         AV11Headers.Set("Content-Type", "application/json");
         /* Using assignment */
         AV11Headers.Set("Content-Type", "application/octet-stream");
         // Body template with %scenes, %dataId and %url slots, which the steps below replace.
         AV18Request.gxTpr_Body = "{";
         /* Using assignment */
         AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "   \"scenes\":%scenes,";
         /* Using assignment */
         AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "   \"tasks\":[{";
         /* Using assignment */
         AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "       \"dataId\":\"%dataId\",";
         /* Using assignment */
         AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "       \"url\":\"%url\"";
         /* Using assignment */
         AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "   }]";
         /* Using assignment */
         AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "}";
         // Scenes go in as a JSON array, so ["porn","ad"] gives "scenes":["porn","ad"].
         AV18Request.gxTpr_Body = StringUtil.StringReplace( AV18Request.gxTpr_Body, "%scenes", AV20scenes.ToJSonString(false));
         GXt_char1 = "";
         // The task id is "gxai_" followed by the MD5 of the image URL, so the same URL always
         // gets the same dataId.
         new GeneXus.AI.dravador.zcommon.sign.md5(context ).execute(  AV13imageUrl,  true, out  GXt_char1) ;
         AV18Request.gxTpr_Body = StringUtil.StringReplace( AV18Request.gxTpr_Body, "%dataId", StringUtil.Format( "gxai_%1", GXt_char1, "", "", "", "", "", "", "", ""));
         AV18Request.gxTpr_Body = StringUtil.StringReplace( AV18Request.gxTpr_Body, "%url", AV13imageUrl);
         AV11Headers.Set("Accept", "application/json");
         // Date header comes from timestamprfc2616.
         AV11Headers.Set("Date", new GeneXus.AI.dravador.zcommon.time.timestamprfc2616(context).executeUdp( 150) );
         AV11Headers.Set("Date", new GeneXus.AI.dravador.zcommon.time.timestamprfc2616(context).executeUdp( 150) );
         // Content-MD5 is computed over the finished body. It must stay after every placeholder
         // replacement, or the header would not match what is sent.
         AV11Headers.Set("Content-MD5", new GeneXus.AI.dravador.zcommon.sign.md5(context).executeUdp( AV18Request.gxTpr_Body, false));
         AV11Headers.Set("Accept-Encoding", "identity, gzip;q=0, x-gzip;q=0, compress;q=0, x-compress;q=0");
         AV11Headers.Set("x-acs-version", "2018-05-09");
         AV11Headers.Set("x-sdk-invoke-type", "normal");
         // The request carries its parameters, headers, forms and local files as JSON strings.
         // Forms and local files are left empty here.
         AV18Request.gxTpr_Parameters = AV16Parameters.ToJSonString();
         AV18Request.gxTpr_Headers = AV11Headers.ToJSonString();
         AV18Request.gxTpr_Forms = AV10Forms.ToJSonString();
         AV18Request.gxTpr_Localfiles = AV14LocalFiles.ToJSonString();
         // The signer gets the request with its current headers serialized and returns a header
         // set through the out argument, which replaces AV11Headers.
         GXt_properties2 = AV11Headers;
         new GeneXus.AI.dravador.zprovider.ali.core.utils.acsauthorizationheader(context ).execute(  AV8accessKey,  AV21secretKey,  AV18Request, out  AV15Messages, out  GXt_properties2) ;
         AV11Headers = GXt_properties2;
         // Any message from the signer ends the run. The first message's Id and Description become
         // the response's Code and Message, and no call is sent.
         if ( AV15Messages.Count > 0 )
         {
            AV12ImageResponse.gxTpr_Code = ((SdtMessages_Message)AV15Messages.Item(1)).gxTpr_Id;
            AV12ImageResponse.gxTpr_Message = ((SdtMessages_Message)AV15Messages.Item(1)).gxTpr_Description;
            cleanup();
            return  ;
         }
         // Headers are serialized again so the request sent carries the set returned by the
         // signer.
         AV18Request.gxTpr_Headers = AV11Headers.ToJSonString();
         GXt_SdtResponse3 = AV19Response;
         new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV18Request, out  GXt_SdtResponse3) ;
         AV19Response = GXt_SdtResponse3;
         // Quotes numeric code values followed by a comma so they parse into string Code fields.
         // For example, "code":200, becomes "code":"200",.
         AV19Response.gxTpr_Payload = GxRegex.Replace( AV19Response.gxTpr_Payload, "\"code\":(\\d+),", "\"code\":\"$1\",");
         AV12ImageResponse.FromJSonString(AV19Response.gxTpr_Payload, null);
         // Success needs HTTP 200, a top-level code of exactly "200", at least one data item, and
         // a first item whose code is "200". The parsed response is then returned as is.
         if ( ( AV19Response.gxTpr_Status == 200 ) && GxRegex.IsMatch(AV12ImageResponse.gxTpr_Code,"^200$") && ( AV12ImageResponse.gxTpr_Data.Count > 0 ) && GxRegex.IsMatch(((SdtImageResponse_dataItem)AV12ImageResponse.gxTpr_Data.Item(1)).gxTpr_Code,"^200$") )
         {
            cleanup();
            return  ;
         }
         else
         {
            // When the top-level code is not 200, the server's Msg moves into Message and Msg is
            // cleared.
            if ( ! ( GxRegex.IsMatch(AV12ImageResponse.gxTpr_Code,"^200$") ) )
            {
               AV12ImageResponse.gxTpr_Message = AV12ImageResponse.gxTpr_Msg;
               /* Using assignment */
               AV12ImageResponse.gxTpr_Msg = "";
            }
            // A failing first task overrides the top-level result with its own code and msg.
            if ( ( AV12ImageResponse.gxTpr_Data.Count > 0 ) && ! GxRegex.IsMatch(((SdtImageResponse_dataItem)AV12ImageResponse.gxTpr_Data.Item(1)).gxTpr_Code,"^200$") )
            {
               AV12ImageResponse.gxTpr_Code = ((SdtImageResponse_dataItem)AV12ImageResponse.gxTpr_Data.Item(1)).gxTpr_Code;
               AV12ImageResponse.gxTpr_Message = ((SdtImageResponse_dataItem)AV12ImageResponse.gxTpr_Data.Item(1)).gxTpr_Msg;
               /* Using assignment */
               AV12ImageResponse.gxTpr_Msg = "";
            }
            // Once a message has been found, the fallbacks below are skipped.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV12ImageResponse.gxTpr_Message), "") != 0 )
            {
               cleanup();
               return  ;
            }
            // Fallback to the HTTP status. For example, 403 is formatted to width 8 and trimmed to
            // "403".
            AV12ImageResponse.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV19Response.gxTpr_Status), 8, 0));
            AV12ImageResponse.gxTpr_Message = AV19Response.gxTpr_Description;
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV12ImageResponse.gxTpr_Message), "") != 0 )
            {
               cleanup();
               return  ;
            }
            // Last resort is the raw payload. The (?s) regex pulls out the text inside <title> of
            // an HTML error page and leaves a payload without a title unchanged.
            AV12ImageResponse.gxTpr_Message = AV19Response.gxTpr_Payload;
            AV12ImageResponse.gxTpr_Message = GxRegex.Replace( AV12ImageResponse.gxTpr_Message, "(?s)^.*<title>(.*)<\\/title>.*$", "$1");
         }
         cleanup();
      }

      /// <summary>
      /// Shared exit for all paths: closes cursors, closes connections only when this object owns
      /// the context, and then calls ExitApp.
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
      /// Recreates every working object, so each run starts with empty headers, parameters and
      /// messages. This also replaces the response object created in execute.
      /// </summary>
      public override void initialize( )
      {
         AV12ImageResponse = new SdtImageResponse(context);
         AV18Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV9Exception = "";
         AV16Parameters = new PrireNor();
         AV11Headers = new PrireNor();
         GXt_char1 = "";
         AV10Forms = new PrireNor();
         AV14LocalFiles = new PrireNor();
         GXt_properties2 = new PrireNor();
         AV15Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         AV19Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse3 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
      }

      private string AV13imageUrl ;
      private string AV8accessKey ;
      private string AV21secretKey ;
      private string AV17regionId ;
      private string AV9Exception ;
      /// <summary>
      /// Receives the MD5 of the image URL for the dataId.
      /// </summary>
      private string GXt_char1 ;
      private PrireNor AV10Forms ;
      private PrireNor AV14LocalFiles ;
      private PrireNor AV16Parameters ;
      private PrireNor AV11Headers ;
      /// <summary>
      /// Carries the header set into and out of the signer call.
      /// </summary>
      private PrireNor GXt_properties2 ;
      private GxSimpleCollection<string> AV20scenes ;
      private SdtImageResponse AV12ImageResponse ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV18Request ;
      private GXBaseCollection<SdtMessages_Message> AV15Messages ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV19Response ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse3 ;
      /// <summary>
      /// Target of executeUdp's out argument.
      /// </summary>
      private SdtImageResponse aP5_ImageResponse ;
   }

}
