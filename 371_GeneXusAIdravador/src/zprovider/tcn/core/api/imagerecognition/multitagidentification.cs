/*
 * Runs a multi-tag image identification request through the TCN provider. It checks the app id and
 * key, validates the base64 image, signs the form parameters, sends the request through the shared
 * callapi procedure and maps the reply into a SdtMultiTagResponse. ExecutePrivate calls each step
 * as a subroutine in a fixed order. A step sets returnInSub to end the chain once the response
 * holds its final code and message. Working state lives in instance fields, and initialize resets
 * them before each execute.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.AI.dravador.zprovider.tcn.core.api.imagerecognition
{
   public class multitagidentification : GXProcedure
   {
      public multitagidentification( )
      {
         // The parameterless constructor builds its own context and loads the data stores. It
         // marks itself as main so that cleanup closes the connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public multitagidentification( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The inputs are set before initialize runs. initialize leaves them alone but replaces the
      /// response object built just above, so the caller receives the response that ExecutePrivate
      /// filled.
      /// </summary>
      public void execute( string aP0_imageBase64 ,
                           string aP1_appId ,
                           string aP2_appKey ,
                           out SdtMultiTagResponse aP3_MultiTagResponse )
      {
         this.AV13imageBase64 = aP0_imageBase64;
         this.AV8appId = aP1_appId;
         this.AV9appKey = aP2_appKey;
         this.AV15MultiTagResponse = new SdtMultiTagResponse(context ) ;
         initialize();
         ExecutePrivate();
         aP3_MultiTagResponse=this.AV15MultiTagResponse;
      }

      public SdtMultiTagResponse executeUdp( string aP0_imageBase64 ,
                                             string aP1_appId ,
                                             string aP2_appKey )
      {
         // aP3_MultiTagResponse serves only as the out target. The value returned is the same
         // AV15MultiTagResponse.
         execute(aP0_imageBase64, aP1_appId, aP2_appKey, out aP3_MultiTagResponse);
         return AV15MultiTagResponse ;
      }

      public void executeSubmit( string aP0_imageBase64 ,
                                 string aP1_appId ,
                                 string aP2_appKey ,
                                 out SdtMultiTagResponse aP3_MultiTagResponse )
      {
         this.AV13imageBase64 = aP0_imageBase64;
         this.AV8appId = aP1_appId;
         this.AV9appKey = aP2_appKey;
         this.AV15MultiTagResponse = new SdtMultiTagResponse(context ) ;
         // Unlike execute, this method does not call initialize before SubmitImpl.
         SubmitImpl();
         aP3_MultiTagResponse=this.AV15MultiTagResponse;
      }

      protected override void ExecutePrivate( )
      {
         // These three request fields are fixed for this procedure. They are set before any check,
         // so even an early exit leaves them on the request.
         AV18Request.gxTpr_Api = "MultiTagIdentification";
         AV18Request.gxTpr_Catalog = "ImageRecognition";
         AV18Request.gxTpr_Provider = "TCN";
         /* Execute user subroutine: 'ISAUTHENTICATED' */
         S111 ();
         // Order matters here. Credentials and input are checked before signing. Only after the
         // call do ISOK, ISERROR and UNKOWNERROR interpret the reply, and the first of them that
         // sets returnInSub decides the result.
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         /* Execute user subroutine: 'CHECKREQUIRED' */
         S121 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         /* Execute user subroutine: 'CHECKSIGNATURE' */
         S131 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         /* Execute user subroutine: 'CALLAPI' */
         S141 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         /* Execute user subroutine: 'ISOK' */
         S151 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         /* Execute user subroutine: 'ISERROR' */
         S161 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         /* Execute user subroutine: 'UNKOWNERROR' */
         S181 ();
         if ( returnInSub )
         {
            this.cleanup();
            if (true) return;
         }
         this.cleanup();
      }

      protected void S131( )
      {
         /* 'CHECKSIGNATURE' Routine */
         returnInSub = false;
         /* Execute user subroutine: 'GETTIMESTAMP' */
         S122 ();
         if (returnInSub) return;
         // Four parameters are signed: app_id, the image, a time stamp in seconds and a nonce. The
         // nonce is a new GUID with its dashes removed, which leaves 32 hex characters.
         AV16Parameters.Set("app_id", AV8appId);
         AV16Parameters.Set("image", AV13imageBase64);
         AV16Parameters.Set("time_stamp", StringUtil.Trim( StringUtil.Str( (decimal)(AV21timestamp), 15, 0)));
         AV16Parameters.Set("nonce_str", StringUtil.StringReplace( Guid.NewGuid().ToString(), "-", ""));
         // getreqsign fills AV17queryString and the signature from these parameters and the app
         // key.
         new GeneXus.AI.dravador.zprovider.tcn.core.utils.getreqsign(context ).execute(  AV16Parameters,  AV9appKey, out  AV17queryString, out  GXt_char1) ;
         AV20sign = GXt_char1;
         // The parameters are emptied after signing. They reach the request only inside the form
         // body, and gxTpr_Parameters is serialized from an empty object.
         AV16Parameters.FromJSonString("{}", null);
         AV12Headers.Set("Content-Type", "application/x-www-form-urlencoded");
         // The body is the signed query string followed by "&sign=" and the signature.
         AV18Request.gxTpr_Body = AV17queryString+"&sign="+AV20sign;
         AV18Request.gxTpr_Parameters = AV16Parameters.ToJSonString();
         AV18Request.gxTpr_Headers = AV12Headers.ToJSonString();
         // AV11Forms and AV14LocalFiles are not filled anywhere in this procedure.
         AV18Request.gxTpr_Forms = AV11Forms.ToJSonString();
         AV18Request.gxTpr_Localfiles = AV14LocalFiles.ToJSonString();
      }

      protected void S181( )
      {
         /* 'UNKOWNERROR' Routine */
         returnInSub = false;
         // This step is reached only when no earlier step stopped the chain. The raw payload
         // becomes the message, and code keeps the HTTP status that ISERROR wrote.
         AV15MultiTagResponse.gxTpr_Msg = AV19Response.gxTpr_Payload;
      }

      protected void S111( )
      {
         /* 'ISAUTHENTICATED' Routine */
         returnInSub = false;
         // RTrim makes a key or id made only of spaces count as empty.
         if ( (string.IsNullOrEmpty(StringUtil.RTrim( AV9appKey)) || string.IsNullOrEmpty(StringUtil.RTrim( AV8appId))) )
         {
            AV10Exception = "GXAI4000";
            AV15MultiTagResponse.gxTpr_Code = AV10Exception;
            // The text for the exception code is looked up through gxdomainexception and passed to
            // context.GetMessage.
            AV15MultiTagResponse.gxTpr_Msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(String)AV10Exception), "");
            returnInSub = true;
            if (true) return;
         }
      }

      protected void S151( )
      {
         /* 'ISOK' Routine */
         returnInSub = false;
         // The payload is parsed into the response first, so ret, msg and data are available to
         // ISERROR even when this step does not stop the chain.
         AV15MultiTagResponse.FromJSonString(AV19Response.gxTpr_Payload, null);
         // Success needs both HTTP 200 and ret 0. On success, the tag list is sorted by
         // tag_confidence.
         if ( AV19Response.gxTpr_Status == 200 && AV15MultiTagResponse.gxTpr_Ret == 0 )
         {
            AV15MultiTagResponse.gxTpr_Data.gxTpr_Tag_list.Sort("tag_confidence");
            returnInSub = true;
            if (true) return;
         }
      }

      protected void S161( )
      {
         /* 'ISERROR' Routine */
         returnInSub = false;
         // When the parsed payload carried a msg, the code becomes ret as text, so ret 16 gives
         // "16".
         if ( !string.IsNullOrEmpty(StringUtil.RTrim( AV15MultiTagResponse.gxTpr_Msg)) )
         {
            AV15MultiTagResponse.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV15MultiTagResponse.gxTpr_Ret), 15, 0));
            returnInSub = true;
            if (true) return;
         }
         // Otherwise the code falls back to the HTTP status and msg to the status description. An
         // empty description lets UNKOWNERROR take over.
         AV15MultiTagResponse.gxTpr_Code = StringUtil.Trim( StringUtil.Str( AV19Response.gxTpr_Status, 8, 0));
         AV15MultiTagResponse.gxTpr_Msg = AV19Response.gxTpr_Description;
         if ( !string.IsNullOrEmpty(StringUtil.RTrim( AV15MultiTagResponse.gxTpr_Msg)) )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      protected void S141( )
      {
         /* 'CALLAPI' Routine */
         returnInSub = false;
         new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV18Request, out  GXt_SdtResponse2) ;
         AV19Response = GXt_SdtResponse2;
      }

      protected void S121( )
      {
         /* 'CHECKREQUIRED' Routine */
         returnInSub = false;
         // An empty image and an invalid image get different exception codes.
         if ( (string.IsNullOrEmpty(StringUtil.RTrim( AV13imageBase64))) )
         {
            AV10Exception = "GXAI4018";
            AV15MultiTagResponse.gxTpr_Code = AV10Exception;
            AV15MultiTagResponse.gxTpr_Msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(String)AV10Exception), "");
            returnInSub = true;
            if (true) return;
         }
         // The length must be a multiple of four, with '=' padding only in the last group.
         // Whitespace or line breaks anywhere make the match fail.
         if ( !GxRegex.IsMatch(AV13imageBase64,"^([A-Za-z0-9+/]{4})*([A-Za-z0-9+/]{4}|[A-Za-z0-9+/]{3}=|[A-Za-z0-9+/]{2}==)$") )
         {
            AV10Exception = "GXAI4019";
            AV15MultiTagResponse.gxTpr_Code = AV10Exception;
            AV15MultiTagResponse.gxTpr_Msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(String)AV10Exception), "");
            // The note is appended after the looked-up message text, so it always ends the
            // message.
            AV15MultiTagResponse.gxTpr_Msg = AV15MultiTagResponse.gxTpr_Msg+". Not base-64 encoded";
            returnInSub = true;
            if (true) return;
         }
      }

      protected void S122( )
      {
         /* 'GETTIMESTAMP' Routine */
         returnInSub = false;
         // This is the number of seconds between now in UTC and 1970-01-01 00:00:00, truncated to
         // long. It is used as time_stamp in the signature.
         AV21timestamp = (long)(DateTimeUtil.TDiff( DateTimeUtil.toUniversalTime( DateTimeUtil.Now( context), context), context.localUtil.YMDHMSMToT( 1970, 1, 1, 0, 0, 0, 0)));
      }

      public override void cleanup( )
      {
         // Connections are closed only when this procedure created its own context.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV15MultiTagResponse = new SdtMultiTagResponse(context);
         AV18Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV10Exception = "";
         AV16Parameters = new PrireNor();
         AV20sign = "";
         GXt_char1 = "";
         AV17queryString = "";
         AV12Headers = new PrireNor();
         AV11Forms = new PrireNor();
         AV14LocalFiles = new PrireNor();
         AV19Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse2 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
      }

      private long AV21timestamp ;
      private string GXt_char1 ;
      private bool returnInSub ;
      private string AV13imageBase64 ;
      private string AV8appId ;
      private string AV9appKey ;
      private string AV10Exception ;
      private string AV20sign ;
      private string AV17queryString ;
      private PrireNor AV11Forms ;
      private PrireNor AV14LocalFiles ;
      private PrireNor AV16Parameters ;
      private PrireNor AV12Headers ;
      private SdtMultiTagResponse AV15MultiTagResponse ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV18Request ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV19Response ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse2 ;
      private SdtMultiTagResponse aP3_MultiTagResponse ;
   }

}
