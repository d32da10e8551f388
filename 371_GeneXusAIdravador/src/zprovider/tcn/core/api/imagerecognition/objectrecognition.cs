/*
 * Wraps one object-recognition call to the TCN Vision provider. execute copies the image, format,
 * topk and credentials into fields, initialize builds empty working objects, and ExecutePrivate
 * validates the input, signs the parameters, sends the request through callapi and maps the reply
 * into the response it hands back. Validation stops at the first failed check and fills Code and
 * Msg with a GXAI code and its text, so no request is sent in that case. After a reply, Code and
 * Msg are taken from the provider's ret and msg first, then from the HTTP status and description,
 * then from the raw payload. Every exit path runs cleanup.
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
   public class objectrecognition : GXProcedure
   {

      /// <summary>
      /// Standalone entry: it creates its own context and loads the data stores, and IsMain = true
      /// makes cleanup close that context's connections.
      /// </summary>
      public objectrecognition( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested entry: it shares the caller's context, and IsMain = false keeps cleanup from
      /// closing connections the caller still uses.
      /// </summary>
      public objectrecognition( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_imageBase64 ,
                           short aP1_imageFormat ,
                           short aP2_topk ,
                           string aP3_appId ,
                           string aP4_appKey ,
                           out SdtObjectRecognitionResponse aP5_ObjectRecognitionResponse )
      {
         this.AV13imageBase64 = aP0_imageBase64;
         this.AV14imageFormat = aP1_imageFormat;
         this.AV23topk = aP2_topk;
         this.AV8appId = aP3_appId;
         this.AV9appKey = aP4_appKey;
         this.AV16ObjectRecognitionResponse = new SdtObjectRecognitionResponse(context) ;
         // initialize replaces every working object, including the response created just above, so
         // state from an earlier call on the same instance does not carry into this one.
         initialize();
         ExecutePrivate();
         aP5_ObjectRecognitionResponse=this.AV16ObjectRecognitionResponse;
      }

      public SdtObjectRecognitionResponse executeUdp( string aP0_imageBase64 ,
                                                       short aP1_imageFormat ,
                                                       short aP2_topk ,
                                                       string aP3_appId ,
                                                       string aP4_appKey )
      {
         // The field aP5_ObjectRecognitionResponse only receives the out argument; the value
         // returned is AV16ObjectRecognitionResponse, which execute has filled.
         execute(aP0_imageBase64, aP1_imageFormat, aP2_topk, aP3_appId, aP4_appKey, out aP5_ObjectRecognitionResponse);
         return AV16ObjectRecognitionResponse ;
      }

      public void executeSubmit( string aP0_imageBase64 ,
                                 short aP1_imageFormat ,
                                 short aP2_topk ,
                                 string aP3_appId ,
                                 string aP4_appKey ,
                                 out SdtObjectRecognitionResponse aP5_ObjectRecognitionResponse )
      {
         this.AV13imageBase64 = aP0_imageBase64;
         this.AV14imageFormat = aP1_imageFormat;
         this.AV23topk = aP2_topk;
         this.AV8appId = aP3_appId;
         this.AV9appKey = aP4_appKey;
         this.AV16ObjectRecognitionResponse = new SdtObjectRecognitionResponse(context) ;
         // This path does not call initialize or ExecutePrivate itself but relies on SubmitImpl,
         // and the out value is whatever AV16ObjectRecognitionResponse holds when SubmitImpl
         // returns.
         SubmitImpl();
         aP5_ObjectRecognitionResponse=this.AV16ObjectRecognitionResponse;
      }

      protected override void ExecutePrivate( )
      {
         // Api, Catalog and Provider identify the call for callapi. They are set before validation
         // but only used if every check passes.
         AV19Request.gxTpr_Api = "ObjectRecognition";
         AV19Request.gxTpr_Catalog = "Vision";
         AV19Request.gxTpr_Provider = "TCN";
         // RTrim before the comparison means a key or id made only of spaces counts as missing.
         // Both values must be present, or GXAI4000 is returned.
         if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( AV9appKey), "") != 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV8appId), "") != 0 ) ) )
         {
            AV10Exception = "GXAI4000";
            AV16ObjectRecognitionResponse.gxTpr_Code = AV10Exception;
            // The code is turned into text by gxdomainexception.getDescription and then passed
            // through context.GetMessage.
            AV16ObjectRecognitionResponse.gxTpr_Msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(string)(AV10Exception)), "");
            cleanup();
            return  ;
         }
         if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV13imageBase64), "") != 0 ) )
         {
            AV10Exception = "GXAI4018";
            AV16ObjectRecognitionResponse.gxTpr_Code = AV10Exception;
            AV16ObjectRecognitionResponse.gxTpr_Msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(string)(AV10Exception)), "");
            cleanup();
            return  ;
         }
         // The pattern requires whole 4-character groups, with optional '=' or '==' padding in the
         // last group. A 6-character body fails. A prefix such as 'data:image/png;base64,' also
         // fails, and so do embedded line breaks, because ':', ',' and whitespace are outside the
         // allowed characters.
         if ( ! GxRegex.IsMatch(AV13imageBase64,"^([A-Za-z0-9+/]{4})*([A-Za-z0-9+/]{4}|[A-Za-z0-9+/]{3}=|[A-Za-z0-9+/]{2}==)$") )
         {
            AV10Exception = "GXAI4019";
            AV16ObjectRecognitionResponse.gxTpr_Code = AV10Exception;
            AV16ObjectRecognitionResponse.gxTpr_Msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(string)(AV10Exception)), "");
            AV16ObjectRecognitionResponse.gxTpr_Msg = AV16ObjectRecognitionResponse.gxTpr_Msg + ". Not base-64 encoded";
            cleanup();
            return  ;
         }
         // topk must be from 1 to 5, so 0 or 6 gives GXAI4101. The %1 placeholder is filled with
         // the literal text &topk, not with the value that was passed.
         if ( ! ( ( AV23topk >= 1 ) && ( AV23topk <= 5 ) ) )
         {
            AV10Exception = "GXAI4101";
            AV16ObjectRecognitionResponse.gxTpr_Code = AV10Exception;
            AV16ObjectRecognitionResponse.gxTpr_Msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(string)(AV10Exception)), "");
            AV16ObjectRecognitionResponse.gxTpr_Msg = StringUtil.StringReplace( AV16ObjectRecognitionResponse.gxTpr_Msg, "%1", "&topk");
            AV16ObjectRecognitionResponse.gxTpr_Msg = AV16ObjectRecognitionResponse.gxTpr_Msg + ". Expected values in [1,5]";
            cleanup();
            return  ;
         }
         // This is the time elapsed from 1970-01-01 00:00:00 to the current time converted to UTC,
         // as returned by TDiff, and it is sent as time_stamp.
         AV22timestamp = DateTimeUtil.TDiff( DateTimeUtil.toUniversalTime( DateTimeUtil.Now( context), context), context.localUtil.YMDHMSMToT( 1970, 1, 1, 0, 0, 0, 0));
         AV17Parameters.Set("app_id", AV8appId);
         AV17Parameters.Set("image", AV13imageBase64);
         // Str with width 4 followed by Trim turns a number into bare digits, so format 2 becomes
         // "2". The timestamp below uses width 15 so it fits.
         AV17Parameters.Set("format", StringUtil.Trim( StringUtil.Str( (decimal)(AV14imageFormat), 4, 0)));
         AV17Parameters.Set("topk", StringUtil.Trim( StringUtil.Str( (decimal)(AV23topk), 4, 0)));
         AV17Parameters.Set("time_stamp", StringUtil.Trim( StringUtil.Str( (decimal)(AV22timestamp), 15, 0)));
         // A new GUID with its dashes removed gives a 32-character hex nonce, so two calls with
         // the same timestamp still differ.
         AV17Parameters.Set("nonce_str", StringUtil.StringReplace( System.Guid.NewGuid().ToString(), "-", ""));
         GXt_char1 = AV21sign;
         // getreqsign reads the filled parameters and the app key and returns both the query
         // string and its signature. It must run before the parameters are cleared below.
         new GeneXus.AI.dravador.zprovider.tcn.core.utils.getreqsign(context).execute( AV17Parameters, AV9appKey, out  AV18queryString, out  GXt_char1) ;
         AV21sign = GXt_char1;
         // After signing, the parameters are reset to an empty object, so Request.Parameters
         // serializes as {}. The values travel only in the form body built next.
         AV17Parameters.FromJSonString("{}",null);
         AV12Headers.Set("Content-Type", "application/x-www-form-urlencoded");
         // The sign is appended after the query string from getreqsign, matching the
         // form-urlencoded Content-Type set above.
         AV19Request.gxTpr_Body = (string)(AV18queryString+"&sign="+AV21sign);
         AV19Request.gxTpr_Parameters = AV17Parameters.ToJSonString();
         AV19Request.gxTpr_Headers = AV12Headers.ToJSonString();
         AV19Request.gxTpr_Forms = AV11Forms.ToJSonString();
         AV19Request.gxTpr_Localfiles = AV15LocalFiles.ToJSonString();
         GXt_SdtResponse2 = AV20Response;
         new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute( AV19Request, out  GXt_SdtResponse2) ;
         AV20Response = GXt_SdtResponse2;
         // The payload is parsed onto the response whatever the HTTP status, so ret, msg and data
         // come from the provider whenever the body carries them.
         AV16ObjectRecognitionResponse.FromJSonString( AV20Response.gxTpr_Payload, null);
         // Success needs both HTTP 200 and ret 0. The object list is then sorted by label_confd
         // before the method returns.
         if ( ( AV20Response.gxTpr_Status == 200 ) && ( AV16ObjectRecognitionResponse.gxTpr_Ret == 0 ) )
         {
            AV16ObjectRecognitionResponse.gxTpr_Data.gxTpr_Object_list.Sort("label_confd");
            cleanup();
            return  ;
         }
         // A provider msg takes priority: Code becomes ret written as digits, so ret 12 gives
         // "12", and the provider's msg is kept.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV16ObjectRecognitionResponse.gxTpr_Msg), "") != 0 )
         {
            AV16ObjectRecognitionResponse.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV16ObjectRecognitionResponse.gxTpr_Ret), 15, 0));
            cleanup();
            return  ;
         }
         // Without a provider msg, Code falls back to the HTTP status and Msg to its description.
         // If that description is also blank, the raw payload becomes Msg.
         AV16ObjectRecognitionResponse.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV20Response.gxTpr_Status), 8, 0));
         AV16ObjectRecognitionResponse.gxTpr_Msg = AV20Response.gxTpr_Description;
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV16ObjectRecognitionResponse.gxTpr_Msg), "") != 0 )
         {
            cleanup();
            return  ;
         }
         AV16ObjectRecognitionResponse.gxTpr_Msg = AV20Response.gxTpr_Payload;
         cleanup();
      }

      /// <summary>
      /// Runs on each exit from ExecutePrivate. The IsMain check leaves a shared context's
      /// connections open for the caller.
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
         AV16ObjectRecognitionResponse = new SdtObjectRecognitionResponse(context);
         AV19Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV10Exception = "";
         AV17Parameters = new PrireNor();
         AV21sign = "";
         GXt_char1 = "";
         AV18queryString = "";
         AV12Headers = new PrireNor();
         AV11Forms = new PrireNor();
         AV15LocalFiles = new PrireNor();
         AV20Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse2 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
      }

      private short AV14imageFormat ;
      private short AV23topk ;
      private long AV22timestamp ;
      /// <summary>
      /// GXt_char1 and GXt_SdtResponse2 are temporaries that receive out arguments before they are
      /// copied into AV21sign and AV20Response.
      /// </summary>
      private string GXt_char1 ;
      private string AV13imageBase64 ;
      private string AV8appId ;
      private string AV9appKey ;
      private string AV10Exception ;
      private string AV21sign ;
      private string AV18queryString ;
      private PrireNor AV11Forms ;
      private PrireNor AV15LocalFiles ;
      private PrireNor AV17Parameters ;
      private PrireNor AV12Headers ;
      private SdtObjectRecognitionResponse aP5_ObjectRecognitionResponse ;
      private SdtObjectRecognitionResponse AV16ObjectRecognitionResponse ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV19Request ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV20Response ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse2 ;
   }

}
