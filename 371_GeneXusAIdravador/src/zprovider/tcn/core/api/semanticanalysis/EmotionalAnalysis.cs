/*
 * Runs one emotion-analysis call for a piece of text and hands back a response object through an
 * out parameter. ExecutePrivate validates the credentials and text first; each failure fills Code
 * and Msg with a fixed error code and a looked-up description before returning. Valid input is
 * signed with the app key, sent as a form-encoded body through the shared callapi procedure, and
 * the reply payload is parsed into the response. For failed calls, the code comes from the
 * service's ret when the service sent a message, and otherwise from the HTTP status.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Cryptography;
using GeneXus.Http;
using GeneXus.Data.NTier;

using System.Xml.Serialization;
using System.Web;
using GeneXus.Procedure;
namespace GeneXus.AI.dravador.zprovider.tcn.core.api.semanticanalysis
{
   public class emotionalanalysis : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and loads data stores, and IsMain makes cleanup
      /// close the connections afterward.
      /// </summary>
      public emotionalanalysis( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested use shares the caller's context; IsMain false keeps cleanup from closing that
      /// context's connections.
      /// </summary>
      public emotionalanalysis( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void execute( string aP0_text ,
                           string aP1_appId ,
                           string aP2_appKey ,
                           out SdtEmotionalAnalysisResponse aP3_EmotionalAnalysisResponse )
      {
         this.AV20text = aP0_text;
         this.AV8appId = aP1_appId;
         this.AV9appKey = aP2_appKey;
         this.AV10EmotionalAnalysisResponse = new SdtEmotionalAnalysisResponse(context ) ;
         // initialize runs after the inputs are stored and recreates the response, request and
         // working maps, so each call starts from fresh objects.
         initialize();
         ExecutePrivate();
         aP3_EmotionalAnalysisResponse=this.AV10EmotionalAnalysisResponse;
      }

      public SdtEmotionalAnalysisResponse executeUdp( string aP0_text ,
                                                      string aP1_appId ,
                                                      string aP2_appKey )
      {
         // Routes through execute, whose out argument lands in a field, then returns the response
         // field that execute filled.
         execute(aP0_text, aP1_appId, aP2_appKey, out aP3_EmotionalAnalysisResponse);
         return AV10EmotionalAnalysisResponse ;
      }

      public void executeSubmit( string aP0_text ,
                                 string aP1_appId ,
                                 string aP2_appKey ,
                                 out SdtEmotionalAnalysisResponse aP3_EmotionalAnalysisResponse )
      {
         this.AV20text = aP0_text;
         this.AV8appId = aP1_appId;
         this.AV9appKey = aP2_appKey;
         this.AV10EmotionalAnalysisResponse = new SdtEmotionalAnalysisResponse(context ) ;
         SubmitImpl();
         aP3_EmotionalAnalysisResponse=this.AV10EmotionalAnalysisResponse;
      }

      protected override void ExecutePrivate( )
      {
         AV17Request.gxTpr_Api = "EmotionAnalysis";
         AV17Request.gxTpr_Catalog = "NaturalLanguageProcessing";
         AV17Request.gxTpr_Provider = "TCN";
         // Both appId and appKey must be non-blank; blank means empty after trailing spaces are
         // trimmed, so "   " fails the check.
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9appKey)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV8appId)) ) )
         {
            AV11Exception = "GXAI4000";
            AV10EmotionalAnalysisResponse.gxTpr_Code = AV11Exception;
            AV10EmotionalAnalysisResponse.gxTpr_Msg = context.GetMessage( dravador.zcommon.gxdomainexception.getDescription(context,(String)(AV11Exception)), "");
            cleanup();
            return  ;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20text)) )
         {
            AV11Exception = "GXAI4001";
            AV10EmotionalAnalysisResponse.gxTpr_Code = AV11Exception;
            AV10EmotionalAnalysisResponse.gxTpr_Msg = context.GetMessage( dravador.zcommon.gxdomainexception.getDescription(context,(String)(AV11Exception)), "");
            cleanup();
            return  ;
         }
         // Text of exactly 200 characters passes; 201 fails, and the description is extended with
         // the limit note.
         if ( ! ( StringUtil.Len( AV20text) <= 200 ) )
         {
            AV11Exception = "GXAI4022";
            AV10EmotionalAnalysisResponse.gxTpr_Code = AV11Exception;
            AV10EmotionalAnalysisResponse.gxTpr_Msg = context.GetMessage( dravador.zcommon.gxdomainexception.getDescription(context,(String)(AV11Exception)), "")+". Up to 200 characters";
            cleanup();
            return  ;
         }
         // Difference between the current UTC time and the 1970 epoch, truncated to a whole
         // number; it is sent below as time_stamp.
         AV21timestamp = (long)(DateTimeUtil.TDiff(DateTimeUtil.toUniversalTime( DateTimeUtil.Now( context), context),context.localUtil.YMDHMSMToT( 1970, 1, 1, 0, 0, 0, 0)));
         AV15Parameters.Set("app_id", AV8appId);
         AV15Parameters.Set("text", AV20text);
         AV15Parameters.Set("time_stamp", StringUtil.Trim( StringUtil.Str( (decimal)(AV21timestamp), 15, 0)));
         // The Guid text without its four dashes leaves 32 hex characters, giving a fresh nonce on
         // each call.
         AV15Parameters.Set("nonce_str", StringUtil.StringReplace( Guid.NewGuid().ToString(), "-", ""));
         GXt_char1 = AV19sign;
         // Computes the sign over the four parameters set above using the app key, and produces
         // the query string alongside it; both are joined into the body below.
         new dravador.zprovider.tcn.core.utils.getreqsign(context ).execute(  AV15Parameters,  AV9appKey, out  AV16queryString, out  GXt_char1) ;
         AV19sign = GXt_char1;
         // Clearing the map after signing sends Parameters as an empty JSON object, so the signed
         // fields travel only in the body.
         AV15Parameters.FromJSonString("{}", null);
         AV13Headers.Set("Content-Type", "application/x-www-form-urlencoded");
         AV17Request.gxTpr_Body = AV16queryString+"&sign="+AV19sign;
         AV17Request.gxTpr_Parameters = AV15Parameters.ToJSonString();
         AV17Request.gxTpr_Headers = AV13Headers.ToJSonString();
         AV17Request.gxTpr_Forms = AV12Forms.ToJSonString();
         AV17Request.gxTpr_Localfiles = AV14LocalFiles.ToJSonString();
         GXt_SdtResponse2 = AV18Response;
         new dravador.zcommon.http.callapi(context ).execute(  AV17Request, out  GXt_SdtResponse2) ;
         AV18Response = GXt_SdtResponse2;
         // The payload is parsed before the status is checked, so a failed call still fills ret
         // and msg when the service replied with JSON.
         AV10EmotionalAnalysisResponse.FromJSonString(AV18Response.gxTpr_Payload, null);
         // Success needs both HTTP 200 and ret 0; a 200 reply with a nonzero ret falls through to
         // the error branches.
         if ( ( AV18Response.gxTpr_Status == 200 ) && ( AV10EmotionalAnalysisResponse.gxTpr_Ret == 0 ) )
         {
            cleanup();
            return  ;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10EmotionalAnalysisResponse.gxTpr_Msg)) )
         {
            // Service-reported error: ret becomes the code, so ret 16394 gives code "16394", and
            // the service's msg is kept.
            AV10EmotionalAnalysisResponse.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV10EmotionalAnalysisResponse.gxTpr_Ret), 15, 0));
            cleanup();
            return  ;
         }
         // No service message: the HTTP status becomes the code, so 500 gives "500", and the
         // transport description becomes the message.
         AV10EmotionalAnalysisResponse.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV18Response.gxTpr_Status), 8, 0));
         AV10EmotionalAnalysisResponse.gxTpr_Msg = AV18Response.gxTpr_Description;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10EmotionalAnalysisResponse.gxTpr_Msg)) )
         {
            cleanup();
            return  ;
         }
         // Last fallback when the description is also blank: the raw payload text becomes the
         // message.
         AV10EmotionalAnalysisResponse.gxTpr_Msg = AV18Response.gxTpr_Payload;
         cleanup();
      }

      /// <summary>
      /// Every exit path of ExecutePrivate calls this, so cursors are closed and ExitApp runs after
      /// each outcome.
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
         AV10EmotionalAnalysisResponse = new SdtEmotionalAnalysisResponse(context);
         AV17Request = new dravador.zcommon.http.SdtRequest(context);
         AV11Exception = "";
         AV15Parameters = new PrireNor();
         AV19sign = "";
         GXt_char1 = "";
         AV16queryString = "";
         AV13Headers = new PrireNor();
         AV12Forms = new PrireNor();
         AV14LocalFiles = new PrireNor();
         AV18Response = new dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse2 = new dravador.zcommon.http.SdtResponse(context);
      }

      private long AV21timestamp ;
      private string GXt_char1 ;
      private string AV20text ;
      private string AV8appId ;
      private string AV9appKey ;
      private string AV11Exception ;
      private string AV19sign ;
      private string AV16queryString ;
      private PrireNor AV12Forms ;
      private PrireNor AV14LocalFiles ;
      private PrireNor AV15Parameters ;
      private PrireNor AV13Headers ;
      private SdtEmotionalAnalysisResponse aP3_EmotionalAnalysisResponse ;
      private SdtEmotionalAnalysisResponse AV10EmotionalAnalysisResponse ;
      private dravador.zcommon.http.SdtRequest AV17Request ;
      private dravador.zcommon.http.SdtResponse AV18Response ;
      private dravador.zcommon.http.SdtResponse GXt_SdtResponse2 ;
   }

}
