/*
 * Deletes a named notification through a shared HTTP call helper and reports the outcome in an
 * SdtNotificationResponse rather than throwing. ExecutePrivate first checks the credentials and
 * then the name. It then fills an SdtRequest with the API, catalog and provider identifiers and
 * with parameter, header, form and file property sets serialized to JSON. Next,
 * bceauthorizationheader adds authorization headers from the access and secret keys, and callapi
 * sends the request. Every exit path fills Code and/or Message and runs cleanup, so callers always
 * read the outcome from the returned response.
 */
using GeneXus.Application;
using GeneXus.AI.dravador.zcommon;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.bdu.core.api.vod
{
   public class deletenotification : GXProcedure
   {
      string AV14name ;
      string AV8accessKey ;
      string AV19secretKey ;
      string AV9Exception ;
      PrireNor AV11Headers ;
      PrireNor AV10Forms ;
      PrireNor AV12LocalFiles ;
      PrireNor AV16Parameters ;
      PrireNor GXt_properties1 ;
      SdtNotificationResponse AV15NotificationResponse ;
      GeneXus.AI.dravador.zcommon.http.SdtRequest AV17Request ;
      GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV13Messages ;
      GeneXus.AI.dravador.zcommon.http.SdtResponse AV18Response ;
      GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse2 ;
      SdtNotificationResponse aP3_NotificationResponse ;

      /// <summary>
      /// Creates its own context for a top-level run; IsMain true lets cleanup close the
      /// connections this instance opened.
      /// </summary>
      public deletenotification( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Runs inside the caller's context; IsMain false keeps cleanup from closing connections that
      /// belong to the caller.
      /// </summary>
      public deletenotification( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Stores the inputs in fields, gives every working object a fresh instance through
      /// initialize, runs the call, then hands back the response object.
      /// </summary>
      public void execute( string aP0_name ,
                           string aP1_accessKey ,
                           string aP2_secretKey ,
                           out SdtNotificationResponse aP3_NotificationResponse )
      {
         this.AV14name = aP0_name;
         this.AV8accessKey = aP1_accessKey;
         this.AV19secretKey = aP2_secretKey;
         this.AV15NotificationResponse = new SdtNotificationResponse(context) ;
         initialize();
         ExecutePrivate();
         aP3_NotificationResponse=this.AV15NotificationResponse;
      }

      /// <summary>
      /// Returns the same response object that execute writes to its out parameter.
      /// </summary>
      public SdtNotificationResponse executeUdp( string aP0_name ,
                                                 string aP1_accessKey ,
                                                 string aP2_secretKey )
      {
         execute(aP0_name, aP1_accessKey, aP2_secretKey, out aP3_NotificationResponse);
         return AV15NotificationResponse ;
      }

      public void executeSubmit( string aP0_name ,
                                 string aP1_accessKey ,
                                 string aP2_secretKey ,
                                 out SdtNotificationResponse aP3_NotificationResponse )
      {
         this.AV14name = aP0_name;
         this.AV8accessKey = aP1_accessKey;
         this.AV19secretKey = aP2_secretKey;
         this.AV15NotificationResponse = new SdtNotificationResponse(context) ;
         SubmitImpl();
         aP3_NotificationResponse=this.AV15NotificationResponse;
      }

      protected override void ExecutePrivate( )
      {
         // These three values match the services entry named DeleteNotification in catalog
         // VideoOnDemand, whose call template is /v1/notification/%name with method DELETE.
         AV17Request.gxTpr_Api = "DeleteNotification";
         AV17Request.gxTpr_Catalog = "VideoOnDemand";
         AV17Request.gxTpr_Provider = "BDU";
         // Credentials are checked before the name, so a call lacking both keys and name reports
         // 4000, not 4100; because of RTrim, a value of only spaces counts as empty.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV8accessKey)) || String.IsNullOrEmpty(StringUtil.RTrim( AV19secretKey))) )
         {
            AV9Exception = "GXAI4000";
            // The code is the exception id with its GXAI prefix removed, so GXAI4000 becomes 4000;
            // the message is the description looked up for the full id.
            AV15NotificationResponse.gxTpr_Code = StringUtil.StringReplace( AV9Exception, "GXAI", "");
            AV15NotificationResponse.gxTpr_Message = context.GetMessage( gxdomainexception.getDescription(context,AV9Exception), "");
            cleanup();
            return  ;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14name)) )
         {
            AV9Exception = "GXAI4100";
            AV15NotificationResponse.gxTpr_Code = StringUtil.StringReplace( AV9Exception, "GXAI", "");
            AV15NotificationResponse.gxTpr_Message = context.GetMessage( gxdomainexception.getDescription(context,AV9Exception), "");
            // The %1 placeholder in that description is replaced with the literal text &name.
            AV15NotificationResponse.gxTpr_Message = StringUtil.StringReplace( AV15NotificationResponse.gxTpr_Message, "%1", "&name");
            cleanup();
            return  ;
         }
         // A name that passes the empty check must also satisfy this pattern, or the call returns
         // code 4101 without contacting the server.
         if ( ! GxRegex.IsMatch(AV14name,"[a-z][a-zA-Z0-9_]*") )
         {
            AV9Exception = "GXAI4101";
            AV15NotificationResponse.gxTpr_Code = StringUtil.StringReplace( AV9Exception, "GXAI", "");
            AV15NotificationResponse.gxTpr_Message = context.GetMessage( gxdomainexception.getDescription(context,AV9Exception), "");
            AV15NotificationResponse.gxTpr_Message = StringUtil.StringReplace( AV15NotificationResponse.gxTpr_Message, "%1", "&name");
            cleanup();
            return  ;
         }
         // The key name matches the %name placeholder in the call template of this API's services
         // entry.
         AV16Parameters.Set("Authorization", "0");
         AV16Parameters.Set("name", AV14name);
         AV17Request.gxTpr_Body = "";
         AV17Request.gxTpr_Parameters = AV16Parameters.ToJSonString();
         // Headers are serialized here and again after the authorization step, which produces the
         // header set that is actually sent.
         AV17Request.gxTpr_Headers = AV11Headers.ToJSonString();
         AV17Request.gxTpr_Forms = AV10Forms.ToJSonString();
         AV17Request.gxTpr_Localfiles = AV12LocalFiles.ToJSonString();
         GXt_properties1 = AV11Headers;
         // Receives the request with its parameters already serialized, and returns the header set
         // together with any error messages.
         new GeneXus.AI.dravador.zprovider.bdu.core.utils.bceauthorizationheader(context ).execute(  AV8accessKey,  AV19secretKey,  AV17Request, out  AV13Messages, out  GXt_properties1) ;
         AV11Headers = GXt_properties1;
         // An authorization failure stops before any HTTP call; the first message, Item(1),
         // supplies its Id as the code and its Description as the message.
         if ( AV13Messages.Count > 0 )
         {
            AV15NotificationResponse.gxTpr_Code = ((GeneXus.Utils.SdtMessages_Message)AV13Messages.Item(1)).gxTpr_Id;
            AV15NotificationResponse.gxTpr_Message = ((GeneXus.Utils.SdtMessages_Message)AV13Messages.Item(1)).gxTpr_Description;
            cleanup();
            return  ;
         }
         // Without this refresh, the request would still carry the header JSON serialized before
         // authorization.
         AV17Request.gxTpr_Headers = AV11Headers.ToJSonString();
         GXt_SdtResponse2 = AV18Response;
         new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV17Request, out  GXt_SdtResponse2) ;
         AV18Response = GXt_SdtResponse2;
         // The payload is parsed into the response before the status is checked, so on status 200
         // Code and Message come straight from the server's JSON.
         AV15NotificationResponse.FromJSonString(AV18Response.gxTpr_Payload, null);
         if ( AV18Response.gxTpr_Status == 200 )
         {
            cleanup();
            return  ;
         }
         // On any other status, a message the server already put in the payload is kept together
         // with whatever code it parsed.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15NotificationResponse.gxTpr_Message)) )
         {
            cleanup();
            return  ;
         }
         // Otherwise the status becomes the code: Str right-aligns 404 in eight characters and
         // Trim strips the padding, giving "404". The status description is used as the message,
         // and if that is empty as well, the raw payload is used.
         AV15NotificationResponse.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV18Response.gxTpr_Status), 8, 0));
         AV15NotificationResponse.gxTpr_Message = AV18Response.gxTpr_Description;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15NotificationResponse.gxTpr_Message)) )
         {
            cleanup();
            return  ;
         }
         AV15NotificationResponse.gxTpr_Message = AV18Response.gxTpr_Payload;
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance owns its context, then ends the
      /// procedure through ExitApp.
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
      /// Resets every working object so that a reused instance carries no parameters, headers,
      /// messages or response from an earlier call.
      /// </summary>
      public override void initialize( )
      {
         AV15NotificationResponse = new SdtNotificationResponse(context);
         AV17Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV9Exception = "";
         AV16Parameters = new PrireNor();
         AV11Headers = new PrireNor();
         AV10Forms = new PrireNor();
         AV12LocalFiles = new PrireNor();
         GXt_properties1 = new PrireNor();
         AV13Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV18Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse2 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
      }

   }

}
