/*
 * Queries the BDU provider's video content analysis service for results on a video. The caller
 * gives a video source, a type and an access/secret key pair to execute, executeUdp or
 * executeSubmit, which store them in fields that ExecutePrivate reads. ExecutePrivate checks the
 * keys and the source, serializes the parameters into an SdtRequest, has bceauthorizationheader
 * compute headers from the request and keys, and then sends the request through callapi. Every
 * outcome ends up in the QueryResponse field, whether it is a result, a validation error, a
 * signing error or an HTTP error, and every exit goes through cleanup first.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;

namespace GeneXus.AI.dravador.zprovider.bdu.core.api.videocontentanalysis
{
   public class queryvideo : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates its own context and loads the data stores, and IsMain
      /// true makes cleanup close that context's connections.
      /// </summary>
      public queryvideo( )
      {
         context = new GeneXus.Application.GxContext() ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested-call constructor: it reuses the caller's context, and IsMain false leaves that
      /// context's connections open for the caller.
      /// </summary>
      public queryvideo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Copies the arguments into fields and then calls initialize. Initialize replaces the
      /// response created just before it, so the value handed back is the one ExecutePrivate
      /// filled.
      /// </summary>
      public void execute( string aP0_videoSource ,
                           string aP1_type ,
                           string aP2_accessKey ,
                           string aP3_secretKey ,
                           out SdtQueryResponse aP4_QueryResponse )
      {
         this.AV20videoSource = aP0_videoSource;
         this.AV19type = aP1_type;
         this.AV8accessKey = aP2_accessKey;
         this.AV18secretKey = aP3_secretKey;
         this.AV15QueryResponse = new SdtQueryResponse(context) ;
         initialize();
         ExecutePrivate();
         aP4_QueryResponse=this.AV15QueryResponse;
      }

      /// <summary>
      /// Function-style wrapper: it runs execute with the aP4_QueryResponse field as the out target
      /// and returns the response field, which holds the same object.
      /// </summary>
      public SdtQueryResponse executeUdp( string aP0_videoSource ,
                                          string aP1_type ,
                                          string aP2_accessKey ,
                                          string aP3_secretKey )
      {
         execute(aP0_videoSource, aP1_type, aP2_accessKey, aP3_secretKey, out aP4_QueryResponse);
         return AV15QueryResponse ;
      }

      /// <summary>
      /// Unlike execute, this does not call initialize itself and hands the run to the base class's
      /// SubmitImpl. The out argument receives whatever the response field holds when SubmitImpl
      /// returns.
      /// </summary>
      public void executeSubmit( string aP0_videoSource ,
                                 string aP1_type ,
                                 string aP2_accessKey ,
                                 string aP3_secretKey ,
                                 out SdtQueryResponse aP4_QueryResponse )
      {
         this.AV20videoSource = aP0_videoSource;
         this.AV19type = aP1_type;
         this.AV8accessKey = aP2_accessKey;
         this.AV18secretKey = aP3_secretKey;
         this.AV15QueryResponse = new SdtQueryResponse(context) ;
         SubmitImpl();
         aP4_QueryResponse=this.AV15QueryResponse;
      }

      protected override void ExecutePrivate( )
      {
         // The request is tagged with its API, catalog and provider names before any validation,
         // so it carries them even on the early error paths.
         AV16Request.gxTpr_Api = "VideoQueryIntermediate" ;
         AV16Request.gxTpr_Catalog = "VideoContentAnalysis" ;
         AV16Request.gxTpr_Provider = "BDU" ;
         // Both keys must be non-blank after right-trimming, so a key made only of spaces counts
         // as missing. The code drops the GXAI prefix, so GXAI4000 is reported as 4000, and the
         // message is the localized description of that exception.
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8accessKey)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV18secretKey)) ) )
         {
            AV9Exception = "GXAI4000";
            AV15QueryResponse.gxTpr_Error.gxTpr_Code = StringUtil.StringReplace( AV9Exception, "GXAI", "");
            AV15QueryResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context, AV9Exception), "");
            cleanup();
            if (true) return;
         }
         // A blank source is rejected with GXAI4100. The %1 placeholder in its description is
         // replaced by the literal text &videoSource, which names the field.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20videoSource)) )
         {
            AV9Exception = "GXAI4100";
            AV15QueryResponse.gxTpr_Error.gxTpr_Code = StringUtil.StringReplace( AV9Exception, "GXAI", "");
            AV15QueryResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context, AV9Exception), "");
            AV15QueryResponse.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV15QueryResponse.gxTpr_Error.gxTpr_Message, "%1", "&videoSource");
            cleanup();
            if (true) return;
         }
         // The source is URL-encoded before it is stored among the parameters, while type is
         // stored unchanged even when it is empty. The body stays empty.
         AV14Parameters.Set("Authorization", "0");
         AV14Parameters.Set("source", GeneXus.Utils.GXUtil.UrlEncode( AV20videoSource));
         AV14Parameters.Set("type", AV19type);
         AV16Request.gxTpr_Body = "";
         // Each collection is serialized to JSON text on the request. Headers is still empty at
         // this point and is serialized again after signing.
         AV16Request.gxTpr_Parameters = AV14Parameters.ToJSonString();
         AV16Request.gxTpr_Headers = AV11Headers.ToJSonString();
         AV16Request.gxTpr_Forms = AV10Forms.ToJSonString();
         AV16Request.gxTpr_Localfiles = AV12LocalFiles.ToJSonString();
         // The signer gets the request with every part already set, so anything it reads must be
         // filled before this call. It returns the headers to use through the temporary.
         GXt_properties1 = AV11Headers;
         new GeneXus.AI.dravador.zprovider.bdu.core.utils.bceauthorizationheader(context ).execute(  AV8accessKey,  AV18secretKey,  AV16Request, out  AV13Messages, out  GXt_properties1) ;
         AV11Headers = GXt_properties1;
         // Any message from the signer stops the call. Only the first message is copied into the
         // error, and the collection is 1-based.
         if ( AV13Messages.Count > 0 )
         {
            AV15QueryResponse.gxTpr_Error.gxTpr_Code = ((GeneXus.Utils.SdtMessages_Message)AV13Messages.Item(1)).gxTpr_Id;
            AV15QueryResponse.gxTpr_Error.gxTpr_Message = ((GeneXus.Utils.SdtMessages_Message)AV13Messages.Item(1)).gxTpr_Description;
            cleanup();
            if (true) return;
         }
         // The signed headers must be serialized again here, otherwise the request would go out
         // with the empty header JSON written earlier.
         AV16Request.gxTpr_Headers = AV11Headers.ToJSonString();
         GXt_SdtResponse2 = AV17Response;
         new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV16Request, out  GXt_SdtResponse2) ;
         AV17Response = GXt_SdtResponse2;
         // The payload is parsed into the response before the status is checked, so a 200 answer
         // returns whatever that parse produced.
         AV15QueryResponse.FromJSonString(AV17Response.gxTpr_Payload, null);
         if ( AV17Response.gxTpr_Status == 200 )
         {
            cleanup();
            if (true) return;
         }
         // For any other status, the error comes from the first step that yields a non-blank
         // message. The steps are, in order, the payload parsed as a full response, the payload
         // parsed as the error object alone, and the HTTP status with its description. The raw
         // payload is used last.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15QueryResponse.gxTpr_Error.gxTpr_Message)) )
         {
            cleanup();
            if (true) return;
         }
         AV15QueryResponse.gxTpr_Error.FromJSonString(AV17Response.gxTpr_Payload, null);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15QueryResponse.gxTpr_Error.gxTpr_Message)) )
         {
            cleanup();
            if (true) return;
         }
         // The status is formatted as an integer of up to 8 digits and then trimmed, so 503
         // becomes the code "503".
         AV15QueryResponse.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV17Response.gxTpr_Status), 8, 0));
         AV15QueryResponse.gxTpr_Error.gxTpr_Message = AV17Response.gxTpr_Description;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15QueryResponse.gxTpr_Error.gxTpr_Message)) )
         {
            cleanup();
            if (true) return;
         }
         // Reached only when no step produced a message. A 404 with an empty description and a
         // payload that fills neither parse ends with code 404 and the raw payload as the message.
         AV15QueryResponse.gxTpr_Error.gxTpr_Message = AV17Response.gxTpr_Payload;
         cleanup();
      }

      /// <summary>
      /// Every exit path of ExecutePrivate calls this. Connections are closed only when this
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
      /// Creates new working objects, including the request, the collections and both responses, so
      /// state from an earlier run on this instance is not carried over.
      /// </summary>
      public override void initialize( )
      {
         AV15QueryResponse = new SdtQueryResponse(context);
         AV16Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV9Exception = "";
         AV14Parameters = new GeneXus.Utils.PrireNor();
         AV11Headers = new GeneXus.Utils.PrireNor();
         AV10Forms = new GeneXus.Utils.PrireNor();
         AV12LocalFiles = new GeneXus.Utils.PrireNor();
         GXt_properties1 = new GeneXus.Utils.PrireNor();
         AV13Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV17Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse2 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
      }

      private string AV20videoSource;
      private string AV19type;
      private string AV8accessKey;
      private string AV18secretKey;
      private string AV9Exception;
      private PrireNor AV11Headers;
      private PrireNor AV10Forms;
      private PrireNor AV12LocalFiles;
      private PrireNor AV14Parameters;
      private PrireNor GXt_properties1;
      private SdtQueryResponse AV15QueryResponse;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV16Request;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV13Messages;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV17Response;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse2;
      private SdtQueryResponse aP4_QueryResponse;
   }

}
