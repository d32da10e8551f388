/*
 * Sends one image, given either as a URL or as base-64 content, to the ALI image-marking API and
 * returns the parsed result as an SdtImageResponse. execute copies the inputs into fields,
 * initialize builds fresh working objects, and ExecutePrivate does the work. It checks
 * credentials, region and image input, builds a JSON body with MD5, Accept and Date headers, has
 * dataplusauthorizationheader sign the request and has callapi send it. Every failure path writes
 * Errno and Err_msg into the response and ends through cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Http;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.ali.core.api.image {
   public class imagemarking : GXProcedure
   {
      /// <summary>
      /// Runs as a standalone program: it creates its own context and loads data stores, and IsMain
      /// is set so cleanup also closes the database connections.
      /// </summary>
      public imagemarking( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain is false so cleanup leaves that context's
      /// connections open for the caller.
      /// </summary>
      public imagemarking( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Inputs are stored before initialize runs; initialize does not touch them, but it replaces
      /// the response object created here, so the returned object is the one ExecutePrivate filled.
      /// </summary>
      public void execute( String aP0_imageUrl ,
                           String aP1_imageBase64 ,
                           String aP2_accessKey ,
                           String aP3_secretKey ,
                           String aP4_regionId ,
                           out SdtImageResponse aP5_ImageResponse )
      {
         this.AV14imageUrl = aP0_imageUrl;
         this.AV12imageBase64 = aP1_imageBase64;
         this.AV8accessKey = aP2_accessKey;
         this.AV21secretKey = aP3_secretKey;
         this.AV18regionId = aP4_regionId;
         this.AV13ImageResponse = new SdtImageResponse(context) ;
         initialize();
         ExecutePrivate();
         aP5_ImageResponse=this.AV13ImageResponse;
      }

      /// <summary>
      /// Same as execute, but hands the response back as a return value.
      /// </summary>
      public SdtImageResponse executeUdp( String aP0_imageUrl ,
                                          String aP1_imageBase64 ,
                                          String aP2_accessKey ,
                                          String aP3_secretKey ,
                                          String aP4_regionId )
      {
         execute(aP0_imageUrl, aP1_imageBase64, aP2_accessKey, aP3_secretKey, aP4_regionId, out aP5_ImageResponse);
         return AV13ImageResponse ;
      }

      /// <summary>
      /// Unlike execute, this neither calls initialize nor ExecutePrivate directly; SubmitImpl
      /// takes over, and the out value is whatever response object the field holds when SubmitImpl
      /// returns.
      /// </summary>
      public void executeSubmit( String aP0_imageUrl ,
                                 String aP1_imageBase64 ,
                                 String aP2_accessKey ,
                                 String aP3_secretKey ,
                                 String aP4_regionId ,
                                 out SdtImageResponse aP5_ImageResponse )
      {
         this.AV14imageUrl = aP0_imageUrl;
         this.AV12imageBase64 = aP1_imageBase64;
         this.AV8accessKey = aP2_accessKey;
         this.AV21secretKey = aP3_secretKey;
         this.AV18regionId = aP4_regionId;
         this.AV13ImageResponse = new SdtImageResponse(context) ;
         SubmitImpl();
         aP5_ImageResponse=this.AV13ImageResponse;
      }

      protected override void ExecutePrivate( )
      {
         // Api, Catalog and Provider identify the call for callapi, and the credentials travel
         // with the request object.
         AV19Request.gxTpr_Api = "ImageMarking";
         AV19Request.gxTpr_Catalog = "Image";
         AV19Request.gxTpr_Provider = "ALI";
         AV19Request.gxTpr_Credentials.gxTpr_Username = AV8accessKey;
         AV19Request.gxTpr_Credentials.gxTpr_Password = AV21secretKey;
         // Both keys must be non-empty after right-trimming, so a key made only of spaces counts
         // as missing.
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8accessKey)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV21secretKey))) )
         {
            AV9Exception = "GXAI4000";
            // The numeric code is the exception id without its prefix, so "GXAI4000" becomes
            // "4000" and then 4000.
            AV13ImageResponse.gxTpr_Errno = (long)(Math.Round(NumberUtil.Val( StringUtil.StringReplace( AV9Exception, "GXAI", ""), "."), 18, MidpointRounding.ToEven));
            AV13ImageResponse.gxTpr_Err_msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)(AV9Exception)), "");
            cleanup();
            return  ;
         }
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18regionId))) )
         {
            AV9Exception = "GXAI4100";
            AV13ImageResponse.gxTpr_Errno = (long)(Math.Round(NumberUtil.Val( StringUtil.StringReplace( AV9Exception, "GXAI", ""), "."), 18, MidpointRounding.ToEven));
            AV13ImageResponse.gxTpr_Err_msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)(AV9Exception)), "");
            // The %1 placeholder in the message is replaced with the literal text "&regionId".
            AV13ImageResponse.gxTpr_Err_msg = StringUtil.StringReplace( AV13ImageResponse.gxTpr_Err_msg, "%1", "&regionId");
            cleanup();
            return  ;
         }
         // When both URL and base-64 content are filled the call is rejected; exactly one image
         // source is allowed.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV14imageUrl)) || String.IsNullOrEmpty(StringUtil.RTrim( AV12imageBase64))) )
         {
            AV9Exception = "GXAI4012";
            AV13ImageResponse.gxTpr_Errno = (long)(Math.Round(NumberUtil.Val( StringUtil.StringReplace( AV9Exception, "GXAI", ""), "."), 18, MidpointRounding.ToEven));
            AV13ImageResponse.gxTpr_Err_msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)(AV9Exception)), "");
            cleanup();
            return  ;
         }
         // When neither source is filled the call is rejected.
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14imageUrl)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV12imageBase64))) )
         {
            AV9Exception = "GXAI4013";
            AV13ImageResponse.gxTpr_Errno = (long)(Math.Round(NumberUtil.Val( StringUtil.StringReplace( AV9Exception, "GXAI", ""), "."), 18, MidpointRounding.ToEven));
            AV13ImageResponse.gxTpr_Err_msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)(AV9Exception)), "");
            cleanup();
            return  ;
         }
         // Base-64 is checked only when no URL was given: the length must be a multiple of 4, with
         // at most two '=' padding characters at the end. For example, "QUJD" passes and "QUJ"
         // fails.
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14imageUrl)) || GxRegex.IsMatch(AV12imageBase64,@"^([A-Za-z0-9+/]{4})*([A-Za-z0-9+/]{4}|[A-Za-z0-9+/]{3}=|[A-Za-z0-9+/]{2}==)$")) )
         {
            AV9Exception = "GXAI4019";
            AV13ImageResponse.gxTpr_Errno = (long)(Math.Round(NumberUtil.Val( StringUtil.StringReplace( AV9Exception, "GXAI", ""), "."), 18, MidpointRounding.ToEven));
            AV13ImageResponse.gxTpr_Err_msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)(AV9Exception)), "");
            AV13ImageResponse.gxTpr_Err_msg = AV13ImageResponse.gxTpr_Err_msg + ". Not base-64 encoded";
            cleanup();
            return  ;
         }
         // The region travels as the RegionId query parameter.
         AV17Parameters.Set("RegionId", AV18regionId);
         AV11Headers.Set("Content-Type", "application/json");
         // The body is a template: %type and %imageUrl are filled in below, while the content is
         // appended as it stands. Here type is an unquoted JSON number.
         AV19Request.gxTpr_Body = "{";
         AV19Request.gxTpr_Body = AV19Request.gxTpr_Body + "   \"type\":%type,";
         AV19Request.gxTpr_Body = AV19Request.gxTpr_Body + "   \"image_url\":\"%imageUrl\",";
         AV19Request.gxTpr_Body = AV19Request.gxTpr_Body + "   \"content\":\"" + AV12imageBase64 + "\"";
         AV19Request.gxTpr_Body = AV19Request.gxTpr_Body + "}";
         // Type is 1 for base-64 input and 0 for a URL; with an empty URL the body holds "type":1
         // and "image_url":"".
         AV19Request.gxTpr_Body = StringUtil.StringReplace( AV19Request.gxTpr_Body, "%type", (String.IsNullOrEmpty(StringUtil.RTrim( AV14imageUrl)) ? "1" : "0"));
         AV19Request.gxTpr_Body = StringUtil.StringReplace( AV19Request.gxTpr_Body, "%imageUrl", AV14imageUrl);
         // MD5 is taken from the finished body, so the header matches what is sent; any change to
         // the body after this line would leave it stale.
         AV11Headers.Set("Content-MD5", new GeneXus.AI.dravador.zcommon.sign.md5(context).executeUdp( AV19Request.gxTpr_Body,  false));
         AV11Headers.Set("Accept", "application/json");
         AV11Headers.Set("Date", new GeneXus.AI.dravador.zcommon.time.timestamprfc2616(context).executeUdp( 150)) ;
         // Each property set is serialized to JSON text on the request, because the signing and
         // sending calls read it from there.
         AV19Request.gxTpr_Parameters = AV17Parameters.ToJSonString();
         AV19Request.gxTpr_Headers = AV11Headers.ToJSonString();
         AV19Request.gxTpr_Forms = AV10Forms.ToJSonString();
         AV19Request.gxTpr_Localfiles = AV15LocalFiles.ToJSonString();
         // The current headers go in through GXt_properties1 and come back with the authorization
         // added.
         GXt_properties1 = AV11Headers;
         new GeneXus.AI.dravador.zprovider.ali.core.utils.dataplusauthorizationheader(context ).execute( AV8accessKey,  AV21secretKey,  AV19Request, out  AV16Messages, out  GXt_properties1) ;
         AV11Headers = GXt_properties1;
         // Any signing message aborts the call: Errno becomes 1 and the first message (index 1) is
         // shown as "Id::Description".
         if ( AV16Messages.Count > 0 )
         {
            AV13ImageResponse.gxTpr_Errno = 1;
            AV13ImageResponse.gxTpr_Err_msg = ((GeneXus.Utils.SdtMessages_Message)AV16Messages.Item(1)).gxTpr_Id + "::" + ((GeneXus.Utils.SdtMessages_Message)AV16Messages.Item(1)).gxTpr_Description;
            cleanup();
            return  ;
         }
         // Headers are serialized again so the request carries the signed set.
         AV19Request.gxTpr_Headers = AV11Headers.ToJSonString();
         GXt_SdtResponse2 = AV20Response;
         new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute( AV19Request, out  GXt_SdtResponse2) ;
         AV20Response = GXt_SdtResponse2;
         // The payload is parsed into the response whatever the status; success needs both HTTP
         // 200 and an Errno of 0 in the payload.
         AV13ImageResponse.FromJSonString(AV20Response.gxTpr_Payload, null);
         if ( AV20Response.gxTpr_Status == 200 && AV13ImageResponse.gxTpr_Errno == 0 )
         {
            cleanup();
            return  ;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13ImageResponse.gxTpr_Err_msg)) )
         {
            // When the payload carried its own message, Errno is recomputed from the HTTP status;
            // for Errno 123 with status 400, 123 % 40000000 is 123, and the next line gives 10123.
            AV13ImageResponse.gxTpr_Errno = (int)((AV13ImageResponse.gxTpr_Errno%(AV20Response.gxTpr_Status*100000)));
            AV13ImageResponse.gxTpr_Errno = (long)(AV13ImageResponse.gxTpr_Errno+((((AV13ImageResponse.gxTpr_Errno>=10000)&&(AV13ImageResponse.gxTpr_Errno<1000)) ? 0 : 10000)));
            cleanup();
            return  ;
         }
         // When the payload has no message, the HTTP status and its description become the error.
         AV13ImageResponse.gxTpr_Errno = AV20Response.gxTpr_Status;
         AV13ImageResponse.gxTpr_Err_msg = AV20Response.gxTpr_Description;
         // The description is kept unless it is empty or the status is 403; in those cases the raw
         // payload is used as the message.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV13ImageResponse.gxTpr_Err_msg)) || ( AV20Response.gxTpr_Status == 403 )) )
         {
            cleanup();
            return  ;
         }
         AV13ImageResponse.gxTpr_Err_msg = AV20Response.gxTpr_Payload;
         // A text repeated around a <br> is collapsed, so "Denied<br>Denied" becomes "Denied".
         AV13ImageResponse.gxTpr_Err_msg = GxRegex.Replace( AV13ImageResponse.gxTpr_Err_msg, "(.+?)<br>\\1", "$1");
         cleanup();
      }

      /// <summary>
      /// Every exit from ExecutePrivate goes through here; connections are closed only when this
      /// procedure owns the context.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Gives every working object a fresh instance, so headers, messages and responses from an
      /// earlier run on the same instance do not carry over.
      /// </summary>
      public override void initialize( )
      {
         AV13ImageResponse = new SdtImageResponse(context);
         AV19Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV9Exception = "";
         AV17Parameters = new PrireNor();
         AV11Headers = new PrireNor();
         AV10Forms = new PrireNor();
         AV15LocalFiles = new PrireNor();
         GXt_properties1 = new PrireNor();
         AV16Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV20Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse2 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
      }

      private string AV12imageBase64 ;
      private string AV14imageUrl ;
      private string AV8accessKey ;
      private string AV21secretKey ;
      private string AV18regionId ;
      /// <summary>
      /// Holds the GXAI code of the validation failure, used to derive both Errno and the message.
      /// </summary>
      private string AV9Exception ;
      private PrireNor AV10Forms ;
      private PrireNor AV15LocalFiles ;
      private PrireNor AV17Parameters ;
      private PrireNor AV11Headers ;
      /// <summary>
      /// These temporaries carry values through out parameters of the called procedures and are
      /// then copied back into the AV fields.
      /// </summary>
      private PrireNor GXt_properties1 ;
      private SdtImageResponse AV13ImageResponse ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV19Request ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV16Messages ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV20Response ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse2 ;
      private SdtImageResponse aP5_ImageResponse ;
   }

}
