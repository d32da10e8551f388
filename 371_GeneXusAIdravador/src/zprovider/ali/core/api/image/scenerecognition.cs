/*
 * Sends one image, given either as a URL or as base-64 content, to the ALI scene-recognition API
 * and returns the parsed result as an SdtImageResponse. execute stores the inputs, initialize
 * creates fresh working objects, and ExecutePrivate validates, builds and signs the request and
 * then sends it through callapi. The request uses a JSON body with Content-MD5, Accept and Date
 * headers, and the region goes as a query parameter. Failures are reported through Errno and
 * Err_msg on the response, and every path ends in cleanup.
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
   public class scenerecognition : GXProcedure
   {
      /// <summary>
      /// Standalone use: it creates its own context and data stores, and IsMain makes cleanup close
      /// the connections.
      /// </summary>
      public scenerecognition( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Uses the caller's context; with IsMain false, cleanup leaves its connections to the
      /// caller.
      /// </summary>
      public scenerecognition( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Arguments are copied into fields first; initialize then replaces the response created here
      /// with a fresh one, which ExecutePrivate fills and which is returned.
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
      /// Return-value form of execute.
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
      /// Stores the inputs and defers to SubmitImpl without calling initialize here; the out value
      /// is the response field as it stands after SubmitImpl.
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
         // The Api value "Scene" selects the endpoint that callapi reaches under the Image catalog
         // of provider ALI.
         AV19Request.gxTpr_Api = "Scene";
         AV19Request.gxTpr_Catalog = "Image";
         AV19Request.gxTpr_Provider = "ALI";
         AV19Request.gxTpr_Credentials.gxTpr_Username = AV8accessKey;
         AV19Request.gxTpr_Credentials.gxTpr_Password = AV21secretKey;
         // Blank or whitespace-only keys fail with code 4000.
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8accessKey)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV21secretKey))) )
         {
            AV9Exception = "GXAI4000";
            AV13ImageResponse.gxTpr_Errno = (long)(Math.Round(NumberUtil.Val( StringUtil.StringReplace( AV9Exception, "GXAI", ""), "."), 18, MidpointRounding.ToEven));
            AV13ImageResponse.gxTpr_Err_msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)(AV9Exception)), "");
            cleanup();
            return  ;
         }
         // A blank region fails with code 4100, and its message gets the literal "&regionId" in
         // place of %1.
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18regionId))) )
         {
            AV9Exception = "GXAI4100";
            AV13ImageResponse.gxTpr_Errno = (long)(Math.Round(NumberUtil.Val( StringUtil.StringReplace( AV9Exception, "GXAI", ""), "."), 18, MidpointRounding.ToEven));
            AV13ImageResponse.gxTpr_Err_msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)(AV9Exception)), "");
            AV13ImageResponse.gxTpr_Err_msg = StringUtil.StringReplace( AV13ImageResponse.gxTpr_Err_msg, "%1", "&regionId");
            cleanup();
            return  ;
         }
         // Supplying both a URL and base-64 content fails with 4012, and supplying neither fails
         // with 4013 just below.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV14imageUrl)) || String.IsNullOrEmpty(StringUtil.RTrim( AV12imageBase64))) )
         {
            AV9Exception = "GXAI4012";
            AV13ImageResponse.gxTpr_Errno = (long)(Math.Round(NumberUtil.Val( StringUtil.StringReplace( AV9Exception, "GXAI", ""), "."), 18, MidpointRounding.ToEven));
            AV13ImageResponse.gxTpr_Err_msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)(AV9Exception)), "");
            cleanup();
            return  ;
         }
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14imageUrl)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV12imageBase64))) )
         {
            AV9Exception = "GXAI4013";
            AV13ImageResponse.gxTpr_Errno = (long)(Math.Round(NumberUtil.Val( StringUtil.StringReplace( AV9Exception, "GXAI", ""), "."), 18, MidpointRounding.ToEven));
            AV13ImageResponse.gxTpr_Err_msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)(AV9Exception)), "");
            cleanup();
            return  ;
         }
         // Without a URL the content must look like base-64: groups of four characters, the last
         // group possibly ending in "=" or "=="; "QUJD" passes and "QUJ" fails.
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14imageUrl)) || GxRegex.IsMatch(AV12imageBase64,@"^([A-Za-z0-9+/]{4})*([A-Za-z0-9+/]{4}|[A-Za-z0-9+/]{3}=|[A-Za-z0-9+/]{2}==)$")) )
         {
            AV9Exception = "GXAI4019";
            AV13ImageResponse.gxTpr_Errno = (long)(Math.Round(NumberUtil.Val( StringUtil.StringReplace( AV9Exception, "GXAI", ""), "."), 18, MidpointRounding.ToEven));
            AV13ImageResponse.gxTpr_Err_msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)(AV9Exception)), "");
            AV13ImageResponse.gxTpr_Err_msg = AV13ImageResponse.gxTpr_Err_msg + ". Not base-64 encoded";
            cleanup();
            return  ;
         }
         AV17Parameters.Set("RegionId", AV18regionId);
         AV11Headers.Set("Content-Type", "application/json");
         AV19Request.gxTpr_Body = "{";
         // Unlike the numeric form, %type here sits inside quotes, so the body carries "type":"1"
         // or "type":"0".
         AV19Request.gxTpr_Body = AV19Request.gxTpr_Body + "   \"type\":\"%type\",";
         AV19Request.gxTpr_Body = AV19Request.gxTpr_Body + "   \"image_url\":\"%imageUrl\",";
         AV19Request.gxTpr_Body = AV19Request.gxTpr_Body + "   \"content\":\"" + AV12imageBase64 + "\"";
         AV19Request.gxTpr_Body = AV19Request.gxTpr_Body + "}";
         // Type is "1" when the URL is empty, meaning base-64 content, and "0" when a URL is
         // given.
         AV19Request.gxTpr_Body = StringUtil.StringReplace( AV19Request.gxTpr_Body, "%type", (String.IsNullOrEmpty(StringUtil.RTrim( AV14imageUrl)) ? "1" : "0"));
         AV19Request.gxTpr_Body = StringUtil.StringReplace( AV19Request.gxTpr_Body, "%imageUrl", AV14imageUrl);
         // The digest must be computed on the final body text, after both placeholders are
         // replaced.
         AV11Headers.Set("Content-MD5", new GeneXus.AI.dravador.zcommon.sign.md5(context).executeUdp( AV19Request.gxTpr_Body,  false));
         AV11Headers.Set("Accept", "application/json");
         AV11Headers.Set("Date", new GeneXus.AI.dravador.zcommon.time.timestamprfc2616(context).executeUdp( 150)) ;
         // Parameters, headers, forms and local files are stored as JSON text on the request;
         // forms and local files stay empty sets.
         AV19Request.gxTpr_Parameters = AV17Parameters.ToJSonString();
         AV19Request.gxTpr_Headers = AV11Headers.ToJSonString();
         AV19Request.gxTpr_Forms = AV10Forms.ToJSonString();
         AV19Request.gxTpr_Localfiles = AV15LocalFiles.ToJSonString();
         // The signer receives the headers built so far and returns them with the authorization
         // added, together with any messages.
         GXt_properties1 = AV11Headers;
         new GeneXus.AI.dravador.zprovider.ali.core.utils.dataplusauthorizationheader(context ).execute( AV8accessKey,  AV21secretKey,  AV19Request, out  AV16Messages, out  GXt_properties1) ;
         AV11Headers = GXt_properties1;
         // A signing problem stops the call before anything is sent: Errno 1, and the message made
         // from the first entry as "Id::Description".
         if ( AV16Messages.Count > 0 )
         {
            AV13ImageResponse.gxTpr_Errno = 1;
            AV13ImageResponse.gxTpr_Err_msg = ((GeneXus.Utils.SdtMessages_Message)AV16Messages.Item(1)).gxTpr_Id + "::" + ((GeneXus.Utils.SdtMessages_Message)AV16Messages.Item(1)).gxTpr_Description;
            cleanup();
            return  ;
         }
         // The signed headers replace the earlier serialized copy.
         AV19Request.gxTpr_Headers = AV11Headers.ToJSonString();
         GXt_SdtResponse2 = AV20Response;
         new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute( AV19Request, out  GXt_SdtResponse2) ;
         AV20Response = GXt_SdtResponse2;
         // Success means HTTP 200 with a zero Errno parsed from the payload.
         AV13ImageResponse.FromJSonString(AV20Response.gxTpr_Payload, null);
         if ( AV20Response.gxTpr_Status == 200 && AV13ImageResponse.gxTpr_Errno == 0 )
         {
            cleanup();
            return  ;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13ImageResponse.gxTpr_Err_msg)) )
         {
            // A payload error code is reduced modulo status times 100000 and offset by the next
            // line; Errno 123 with status 400 ends as 10123.
            AV13ImageResponse.gxTpr_Errno = (int)((AV13ImageResponse.gxTpr_Errno%(AV20Response.gxTpr_Status*100000)));
            AV13ImageResponse.gxTpr_Errno = (long)(AV13ImageResponse.gxTpr_Errno+((((AV13ImageResponse.gxTpr_Errno>=10000)&&(AV13ImageResponse.gxTpr_Errno<1000)) ? 0 : 10000)));
            cleanup();
            return  ;
         }
         // Without a payload message, the HTTP status and its description describe the failure.
         AV13ImageResponse.gxTpr_Errno = AV20Response.gxTpr_Status;
         AV13ImageResponse.gxTpr_Err_msg = AV20Response.gxTpr_Description;
         // An empty description or a 403 status falls through to using the raw payload text as the
         // message.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV13ImageResponse.gxTpr_Err_msg)) || ( AV20Response.gxTpr_Status == 403 )) )
         {
            cleanup();
            return  ;
         }
         AV13ImageResponse.gxTpr_Err_msg = AV20Response.gxTpr_Payload;
         // Removes a duplicated text around a <br>, so "Denied<br>Denied" becomes "Denied".
         AV13ImageResponse.gxTpr_Err_msg = GxRegex.Replace( AV13ImageResponse.gxTpr_Err_msg, "(.+?)<br>\\1", "$1");
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when running as main, then ends the procedure.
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
      /// Fresh collections and request or response objects for each run; the input fields are left
      /// as execute set them.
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
      /// Validation code such as "GXAI4100"; its digits become Errno and its description becomes
      /// Err_msg.
      /// </summary>
      private string AV9Exception ;
      private PrireNor AV10Forms ;
      private PrireNor AV15LocalFiles ;
      private PrireNor AV17Parameters ;
      private PrireNor AV11Headers ;
      /// <summary>
      /// Temporary holders for out parameters of dataplusauthorizationheader and callapi, copied
      /// back into the AV fields afterwards.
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
