/*
 * Looks up the results of content-security video tasks by their task ids through the ALI
 * ContentSecurity VideoResults API and maps the reply into an SdtQueryResponse. The flow is the
 * same as the image scan: inputs are stored, working objects are rebuilt, inputs are checked, and
 * the JSON body and headers are built and signed. The request then goes out through callapi and
 * the reply is reduced to one Code and Message. The body is just the JSON array of task ids.
 * Success is judged by a numeric first-item code and by "OK" messages.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity
{
   /// <summary>
   /// Procedure object whose fields share the inputs, request and response across its methods.
   /// </summary>
   public class videoqueryresults : GXProcedure
   {
      /// <summary>
      /// Owns its context, so cleanup closes that context's connections.
      /// </summary>
      public videoqueryresults( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine");
      }

      /// <summary>
      /// Uses the caller's context and leaves its connections open on cleanup.
      /// </summary>
      public videoqueryresults( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Stores the inputs, resets the working state with initialize, runs the procedure and
      /// returns the response through the out argument.
      /// </summary>
      public void execute( GxSimpleCollection<string> aP0_taskIds ,
                           string aP1_accessKey ,
                           string aP2_secretKey ,
                           string aP3_regionId ,
                           out SdtQueryResponse aP4_QueryResponse )
      {
         this.AV20taskIds = aP0_taskIds;
         this.AV8accessKey = aP1_accessKey;
         this.AV19secretKey = aP2_secretKey;
         this.AV16regionId = aP3_regionId;
         this.AV15QueryResponse = new SdtQueryResponse(context) ;
         initialize();
         ExecutePrivate();
         aP4_QueryResponse=this.AV15QueryResponse;
      }

      /// <summary>
      /// Returns the same response object that execute fills.
      /// </summary>
      public SdtQueryResponse executeUdp( GxSimpleCollection<string> aP0_taskIds ,
                                          string aP1_accessKey ,
                                          string aP2_secretKey ,
                                          string aP3_regionId )
      {
         execute(aP0_taskIds, aP1_accessKey, aP2_secretKey, aP3_regionId, out aP4_QueryResponse);
         return AV15QueryResponse ;
      }

      /// <summary>
      /// Stores the inputs and leaves the run to the base class's SubmitImpl.
      /// </summary>
      public void executeSubmit( GxSimpleCollection<string> aP0_taskIds ,
                                 string aP1_accessKey ,
                                 string aP2_secretKey ,
                                 string aP3_regionId ,
                                 out SdtQueryResponse aP4_QueryResponse )
      {
         this.AV20taskIds = aP0_taskIds;
         this.AV8accessKey = aP1_accessKey;
         this.AV19secretKey = aP2_secretKey;
         this.AV16regionId = aP3_regionId;
         this.AV15QueryResponse = new SdtQueryResponse(context) ;
         SubmitImpl();
         aP4_QueryResponse=this.AV15QueryResponse;
      }

      protected override void ExecutePrivate( )
      {
         AV17Request.gxTpr_Api = "VideoResults";
         AV17Request.gxTpr_Catalog = "ContentSecurity";
         AV17Request.gxTpr_Provider = "ALI";
         // Both keys must be non-blank after RTrim, or code GXAI4000 is returned without any call.
         if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( AV8accessKey), "") != 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV19secretKey), "") != 0 ) ) )
         {
            AV9Exception = "GXAI4000";
            AV15QueryResponse.gxTpr_Code = AV9Exception;
            AV15QueryResponse.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV9Exception), "");
            cleanup();
            return  ;
         }
         // A missing region fills the %1 slot of the GXAI4100 description with the parameter name.
         if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV16regionId), "") != 0 ) )
         {
            AV9Exception = "GXAI4100";
            AV15QueryResponse.gxTpr_Code = AV9Exception;
            AV15QueryResponse.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV9Exception), "");
            AV15QueryResponse.gxTpr_Message = StringUtil.StringReplace( AV15QueryResponse.gxTpr_Message, "%1", "&regionId");
            cleanup();
            return  ;
         }
         // Only the count and the first id are checked. For example, ["", "t2"] is rejected, but
         // ["t1", ""] passes.
         if ( ! ( ( AV20taskIds.Count != 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( (string)AV20taskIds.Item(1)), "") != 0 ) ) )
         {
            AV9Exception = "GXAI4100";
            AV15QueryResponse.gxTpr_Code = AV9Exception;
            AV15QueryResponse.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV9Exception), "");
            AV15QueryResponse.gxTpr_Message = StringUtil.StringReplace( AV15QueryResponse.gxTpr_Message, "%1", "&taskIds");
            AV15QueryResponse.gxTpr_Message = AV15QueryResponse.gxTpr_Message + ". Expected values: non-empty array";
            cleanup();
            return  ;
         }
         AV14Parameters.Set("RegionId", AV16regionId);
         AV11Headers.Set("Content-Type", "application/json");
         // The whole body is the serialized id list. For example, ids t1 and t2 give ["t1","t2"].
         AV17Request.gxTpr_Body = "%taskIds";
         /* Using assignment */
         AV17Request.gxTpr_Body = StringUtil.StringReplace( AV17Request.gxTpr_Body, "%taskIds", AV20taskIds.ToJSonString(false));
         AV11Headers.Set("Accept", "application/json");
         AV11Headers.Set("Date", new GeneXus.AI.dravador.zcommon.time.timestamprfc2616(context).executeUdp( 150) );
         // Content-MD5 hashes the final body, so it must come after the placeholder replacement.
         AV11Headers.Set("Content-MD5", new GeneXus.AI.dravador.zcommon.sign.md5(context).executeUdp( AV17Request.gxTpr_Body, false));
         AV11Headers.Set("x-acs-version", "2018-05-09");
         // Parameters, headers, forms and local files are stored on the request as JSON strings,
         // and forms and local files stay empty.
         AV17Request.gxTpr_Parameters = AV14Parameters.ToJSonString();
         AV17Request.gxTpr_Headers = AV11Headers.ToJSonString();
         AV17Request.gxTpr_Forms = AV10Forms.ToJSonString();
         AV17Request.gxTpr_Localfiles = AV12LocalFiles.ToJSonString();
         GXt_properties1 = AV11Headers;
         // The signer returns an updated header set through GXt_properties1. Any message it
         // reports becomes the response's Code and Message and stops the run.
         new GeneXus.AI.dravador.zprovider.ali.core.utils.acsauthorizationheader(context ).execute(  AV8accessKey,  AV19secretKey,  AV17Request, out  AV13Messages, out  GXt_properties1) ;
         AV11Headers = GXt_properties1;
         if ( AV13Messages.Count > 0 )
         {
            AV15QueryResponse.gxTpr_Code = ((SdtMessages_Message)AV13Messages.Item(1)).gxTpr_Id;
            AV15QueryResponse.gxTpr_Message = ((SdtMessages_Message)AV13Messages.Item(1)).gxTpr_Description;
            cleanup();
            return  ;
         }
         // Serializes again so the signed headers are the ones sent.
         AV17Request.gxTpr_Headers = AV11Headers.ToJSonString();
         GXt_SdtResponse2 = AV18Response;
         new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV17Request, out  GXt_SdtResponse2) ;
         AV18Response = GXt_SdtResponse2;
         // Same code-quoting step as the image scan, applied before parsing.
         AV18Response.gxTpr_Payload = GxRegex.Replace( AV18Response.gxTpr_Payload, "\"code\":(\\d+),", "\"code\":\"$1\",");
         AV15QueryResponse.FromJSonString(AV18Response.gxTpr_Payload, null);
         // Success needs HTTP 200, at least one data item and a first item whose numeric Code
         // equals 200. The top-level msg is not checked on this path.
         if ( ( AV18Response.gxTpr_Status == 200 ) && ( AV15QueryResponse.gxTpr_Data.Count > 0 ) && ( ((SdtQueryResponse_iData)AV15QueryResponse.gxTpr_Data.Item(1)).gxTpr_Code == Convert.ToDecimal(200) ) )
         {
            cleanup();
            return  ;
         }
         // A top-level msg other than exactly "OK" becomes the Message and ends the run, and Msg
         // is kept.
         if ( ! ( GxRegex.IsMatch(AV15QueryResponse.gxTpr_Msg,"^OK$") ) )
         {
            AV15QueryResponse.gxTpr_Message = AV15QueryResponse.gxTpr_Msg;
            cleanup();
            return  ;
         }
         // A first item whose msg is not "OK" supplies the Message instead.
         if ( ( AV15QueryResponse.gxTpr_Data.Count > 0 ) && ! ( GxRegex.IsMatch(((SdtQueryResponse_iData)AV15QueryResponse.gxTpr_Data.Item(1)).gxTpr_Msg,"^OK$") ) )
         {
            AV15QueryResponse.gxTpr_Message = ((SdtQueryResponse_iData)AV15QueryResponse.gxTpr_Data.Item(1)).gxTpr_Msg;
            cleanup();
            return  ;
         }
         // A Message already present after parsing is kept and ends the run.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV15QueryResponse.gxTpr_Message), "") != 0 )
         {
            cleanup();
            return  ;
         }
         // Falls back to the HTTP status as the code, for example "500", and to the HTTP
         // description as the message.
         AV15QueryResponse.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV18Response.gxTpr_Status), 8, 0));
         AV15QueryResponse.gxTpr_Message = AV18Response.gxTpr_Description;
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV15QueryResponse.gxTpr_Message), "") != 0 )
         {
            cleanup();
            return  ;
         }
         // Last resort is the payload, reduced to the text inside <title> when it is an HTML page.
         AV15QueryResponse.gxTpr_Message = AV18Response.gxTpr_Payload;
         AV15QueryResponse.gxTpr_Message = GxRegex.Replace( AV15QueryResponse.gxTpr_Message, "(?s)^.*<title>(.*)<\\/title>.*$", "$1");
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when this object owns the context, and then exits.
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
      /// Rebuilds all working objects so nothing carries over from a previous run.
      /// </summary>
      public override void initialize( )
      {
         AV15QueryResponse = new SdtQueryResponse(context);
         AV17Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV9Exception = "";
         AV14Parameters = new PrireNor();
         AV11Headers = new PrireNor();
         AV10Forms = new PrireNor();
         AV12LocalFiles = new PrireNor();
         GXt_properties1 = new PrireNor();
         AV13Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         AV18Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse2 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
      }

      private string AV8accessKey ;
      private string AV19secretKey ;
      private string AV16regionId ;
      private string AV9Exception ;
      private PrireNor AV10Forms ;
      private PrireNor AV12LocalFiles ;
      private PrireNor AV14Parameters ;
      private PrireNor AV11Headers ;
      /// <summary>
      /// Carries the header set through the signer call.
      /// </summary>
      private PrireNor GXt_properties1 ;
      private GxSimpleCollection<string> AV20taskIds ;
      private SdtQueryResponse AV15QueryResponse ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV17Request ;
      private GXBaseCollection<SdtMessages_Message> AV13Messages ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV18Response ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse2 ;
      /// <summary>
      /// Target of executeUdp's out argument.
      /// </summary>
      private SdtQueryResponse aP4_QueryResponse ;
   }

}
