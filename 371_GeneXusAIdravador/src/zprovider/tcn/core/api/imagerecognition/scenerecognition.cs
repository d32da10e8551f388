/*
 * Wraps one scene-recognition call to the TCN Vision provider. execute stores the image, format,
 * topk and credentials, initialize resets the working objects, and ExecutePrivate checks the
 * input, builds and signs the parameters, sends the request through callapi and maps the reply
 * into SdtSceneRecognitionResponse. The first failed check ends the run with a GXAI code and its
 * text, and nothing is sent. After a reply, the error fields are chosen from the provider's ret
 * and msg first, then from the HTTP status and description, and finally from the raw payload.
 * cleanup runs on every exit.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace GeneXus.AI.dravador.zprovider.tcn.core.api.imagerecognition
{
   public class scenerecognition : GXProcedure
   {

      /// <summary>
      /// Standalone use: it builds its own context and loads the data stores, and IsMain = true
      /// lets cleanup close its connections.
      /// </summary>
      public scenerecognition( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Used from another procedure: it reuses that context, and IsMain = false stops cleanup from
      /// closing connections the caller owns.
      /// </summary>
      public scenerecognition( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_imageBase64 ,
                           short aP1_imageFormat ,
                           short aP2_topk ,
                           string aP3_appId ,
                           string aP4_appKey ,
                           out SdtSceneRecognitionResponse aP5_SceneRecognitionResponse )
      {
         this.AV13imageBase64 = aP0_imageBase64;
         this.AV14imageFormat = aP1_imageFormat;
         this.AV23topk = aP2_topk;
         this.AV8appId = aP3_appId;
         this.AV9appKey = aP4_appKey;
         this.AV20SceneRecognitionResponse = new SdtSceneRecognitionResponse(context) ;
         // initialize recreates all working objects, including the response set just above, so
         // nothing from a previous call on this instance survives.
         initialize();
         ExecutePrivate();
         aP5_SceneRecognitionResponse=this.AV20SceneRecognitionResponse;
      }

      public SdtSceneRecognitionResponse executeUdp( string aP0_imageBase64 ,
                                                      short aP1_imageFormat ,
                                                      short aP2_topk ,
                                                      string aP3_appId ,
                                                      string aP4_appKey )
      {
         // aP5_SceneRecognitionResponse only acts as the out target here; the returned value is
         // the field that execute filled.
         execute(aP0_imageBase64, aP1_imageFormat, aP2_topk, aP3_appId, aP4_appKey, out aP5_SceneRecognitionResponse);
         return AV20SceneRecognitionResponse ;
      }

      public void executeSubmit( string aP0_imageBase64 ,
                                 short aP1_imageFormat ,
                                 short aP2_topk ,
                                 string aP3_appId ,
                                 string aP4_appKey ,
                                 out SdtSceneRecognitionResponse aP5_SceneRecognitionResponse )
      {
         this.AV13imageBase64 = aP0_imageBase64;
         this.AV14imageFormat = aP1_imageFormat;
         this.AV23topk = aP2_topk;
         this.AV8appId = aP3_appId;
         this.AV9appKey = aP4_appKey;
         this.AV20SceneRecognitionResponse = new SdtSceneRecognitionResponse(context) ;
         // This path skips the direct initialize and ExecutePrivate calls and depends on
         // SubmitImpl. The out value is the response field as it stands after SubmitImpl returns.
         SubmitImpl();
         aP5_SceneRecognitionResponse=this.AV20SceneRecognitionResponse;
      }

      protected override void ExecutePrivate( )
      {
         // These routing fields are filled first but only matter if all checks below pass and the
         // request is sent.
         AV18Request.gxTpr_Api = "SceneRecognition";
         AV18Request.gxTpr_Catalog = "Vision";
         AV18Request.gxTpr_Provider = "TCN";
         // Values made only of spaces are treated as empty because of RTrim. A missing key or id
         // yields GXAI4000.
         if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( AV9appKey), "") != 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV8appId), "") != 0 ) ) )
         {
            AV10Exception = "GXAI4000";
            AV20SceneRecognitionResponse.gxTpr_Code = AV10Exception;
            // getDescription maps the code to text, and GetMessage then resolves that text through
            // the context.
            AV20SceneRecognitionResponse.gxTpr_Msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(string)(AV10Exception)), "");
            cleanup();
            return  ;
         }
         if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV13imageBase64), "") != 0 ) )
         {
            AV10Exception = "GXAI4018";
            AV20SceneRecognitionResponse.gxTpr_Code = AV10Exception;
            AV20SceneRecognitionResponse.gxTpr_Msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(string)(AV10Exception)), "");
            cleanup();
            return  ;
         }
         // The image must be whole 4-character base-64 groups, with the last group optionally
         // padded by '=' or '=='. Input whose length is not a multiple of 4 fails, as does input
         // containing line breaks or a 'data:...;base64,' prefix.
         if ( ! GxRegex.IsMatch(AV13imageBase64,"^([A-Za-z0-9+/]{4})*([A-Za-z0-9+/]{4}|[A-Za-z0-9+/]{3}=|[A-Za-z0-9+/]{2}==)$") )
         {
            AV10Exception = "GXAI4019";
            AV20SceneRecognitionResponse.gxTpr_Code = AV10Exception;
            AV20SceneRecognitionResponse.gxTpr_Msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(string)(AV10Exception)), "");
            AV20SceneRecognitionResponse.gxTpr_Msg = AV20SceneRecognitionResponse.gxTpr_Msg + ". Not base-64 encoded";
            cleanup();
            return  ;
         }
         // Allowed values are 1 to 5, so 0 or 6 fails with GXAI4101. %1 in the message is replaced
         // by the literal &topk rather than by the number passed.
         if ( ! ( ( AV23topk >= 1 ) && ( AV23topk <= 5 ) ) )
         {
            AV10Exception = "GXAI4101";
            AV20SceneRecognitionResponse.gxTpr_Code = AV10Exception;
            AV20SceneRecognitionResponse.gxTpr_Msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(string)(AV10Exception)), "");
            AV20SceneRecognitionResponse.gxTpr_Msg = StringUtil.StringReplace( AV20SceneRecognitionResponse.gxTpr_Msg, "%1", "&topk");
            AV20SceneRecognitionResponse.gxTpr_Msg = AV20SceneRecognitionResponse.gxTpr_Msg + ". Expected values in [1,5]";
            cleanup();
            return  ;
         }
         // This is the time difference between now in UTC and 1970-01-01 00:00:00, as computed by
         // TDiff, and it is sent as time_stamp.
         AV22timestamp = DateTimeUtil.TDiff( DateTimeUtil.toUniversalTime( DateTimeUtil.Now( context), context), context.localUtil.YMDHMSMToT( 1970, 1, 1, 0, 0, 0, 0));
         AV16Parameters.Set("app_id", AV8appId);
         AV16Parameters.Set("image", AV13imageBase64);
         // Numbers are written with Str and then trimmed, so topk 5 becomes "5". The timestamp
         // uses width 15 so it fits.
         AV16Parameters.Set("format", StringUtil.Trim( StringUtil.Str( (decimal)(AV14imageFormat), 4, 0)));
         AV16Parameters.Set("topk", StringUtil.Trim( StringUtil.Str( (decimal)(AV23topk), 4, 0)));
         AV16Parameters.Set("time_stamp", StringUtil.Trim( StringUtil.Str( (decimal)(AV22timestamp), 15, 0)));
         // The dashless GUID gives a 32-character hex nonce that differs on every call.
         AV16Parameters.Set("nonce_str", StringUtil.StringReplace( System.Guid.NewGuid().ToString(), "-", ""));
         GXt_char1 = AV21sign;
         // getreqsign turns the parameters and the app key into the query string and its
         // signature. It has to run while the parameters are still filled.
         new GeneXus.AI.dravador.zprovider.tcn.core.utils.getreqsign(context).execute( AV16Parameters, AV9appKey, out  AV17queryString, out  GXt_char1) ;
         AV21sign = GXt_char1;
         // The parameters are emptied after signing, so Request.Parameters is sent as {} and the
         // values exist only in the body.
         AV16Parameters.FromJSonString("{}",null);
         AV12Headers.Set("Content-Type", "application/x-www-form-urlencoded");
         // The form body is the signed query string followed by &sign= and the signature, matching
         // the form-urlencoded header.
         AV18Request.gxTpr_Body = (string)(AV17queryString+"&sign="+AV21sign);
         AV18Request.gxTpr_Parameters = AV16Parameters.ToJSonString();
         AV18Request.gxTpr_Headers = AV12Headers.ToJSonString();
         AV18Request.gxTpr_Forms = AV11Forms.ToJSonString();
         AV18Request.gxTpr_Localfiles = AV15LocalFiles.ToJSonString();
         GXt_SdtResponse2 = AV19Response;
         new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute( AV18Request, out  GXt_SdtResponse2) ;
         AV19Response = GXt_SdtResponse2;
         // The payload is read into the response regardless of status, so any ret, msg and data it
         // carries are already present for the checks below.
         AV20SceneRecognitionResponse.FromJSonString( AV19Response.gxTpr_Payload, null);
         // Both HTTP 200 and ret 0 are needed for success. Then scene_list is sorted by
         // label_confd and the response is returned.
         if ( ( AV19Response.gxTpr_Status == 200 ) && ( AV20SceneRecognitionResponse.gxTpr_Ret == 0 ) )
         {
            AV20SceneRecognitionResponse.gxTpr_Data.gxTpr_Scene_list.Sort("label_confd");
            cleanup();
            return  ;
         }
         // When the provider sent a msg, Code is set to ret as text, so ret 7 gives "7", and that
         // msg stays.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV20SceneRecognitionResponse.gxTpr_Msg), "") != 0 )
         {
            AV20SceneRecognitionResponse.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV20SceneRecognitionResponse.gxTpr_Ret), 15, 0));
            cleanup();
            return  ;
         }
         // Otherwise Code becomes the HTTP status and Msg its description. If the description is
         // blank, Msg is set to the raw payload instead.
         AV20SceneRecognitionResponse.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV19Response.gxTpr_Status), 8, 0));
         AV20SceneRecognitionResponse.gxTpr_Msg = AV19Response.gxTpr_Description;
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV20SceneRecognitionResponse.gxTpr_Msg), "") != 0 )
         {
            cleanup();
            return  ;
         }
         AV20SceneRecognitionResponse.gxTpr_Msg = AV19Response.gxTpr_Payload;
         cleanup();
      }

      /// <summary>
      /// Invoked on every exit from ExecutePrivate. Connections are closed only when this instance
      /// created its own context.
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
         AV20SceneRecognitionResponse = new SdtSceneRecognitionResponse(context);
         AV18Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV10Exception = "";
         AV16Parameters = new PrireNor();
         AV21sign = "";
         GXt_char1 = "";
         AV17queryString = "";
         AV12Headers = new PrireNor();
         AV11Forms = new PrireNor();
         AV15LocalFiles = new PrireNor();
         AV19Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse2 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
      }

      private short AV14imageFormat ;
      private short AV23topk ;
      private long AV22timestamp ;
      /// <summary>
      /// GXt_char1 and GXt_SdtResponse2 hold out results briefly before being copied into AV21sign
      /// and AV19Response.
      /// </summary>
      private string GXt_char1 ;
      private string AV13imageBase64 ;
      private string AV8appId ;
      private string AV9appKey ;
      private string AV10Exception ;
      private string AV21sign ;
      private string AV17queryString ;
      private PrireNor AV11Forms ;
      private PrireNor AV15LocalFiles ;
      private PrireNor AV16Parameters ;
      private PrireNor AV12Headers ;
      private SdtSceneRecognitionResponse aP5_SceneRecognitionResponse ;
      private SdtSceneRecognitionResponse AV20SceneRecognitionResponse ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV18Request ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV19Response ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse2 ;
   }

}
