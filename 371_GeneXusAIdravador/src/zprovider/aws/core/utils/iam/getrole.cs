/*
 * Fetches one IAM role by name from AWS and returns it as an SdtRoleResponse. ExecutePrivate
 * checks the credentials and the role name, then builds a form-encoded GetRole body and its
 * headers. It obtains the Authorization value from awsauthorizationheader and sends the request
 * through callapi. The reply is unwrapped, and its GetRoleResult key is renamed so it parses into
 * the response. A non-200 reply becomes an error whose message comes, in order, from the payload,
 * from the status and description, or from the raw payload.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Http;
namespace GeneXus.AI.dravador.zprovider.aws.core.utils.iam
{
   /// <summary>
   /// Working state lives in fields that initialize resets at the start of each execute.
   /// </summary>
   public class getrole : GXProcedure
   {
      /// <summary>
      /// Owns a new context when run on its own; IsMain then lets cleanup close that context's
      /// connections.
      /// </summary>
      public getrole( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine" );
      }

      /// <summary>
      /// Runs inside a caller's context, and cleanup will not close that context's connections.
      /// </summary>
      public getrole( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_roleName ,
                           string aP1_region ,
                           string aP2_accessKey ,
                           string aP3_secretKey ,
                           out SdtRoleResponse aP4_RoleResponse )
      {
         this.AV19roleName = aP0_roleName;
         this.AV16region = aP1_region;
         this.AV8accessKey = aP2_accessKey;
         this.AV21secretKey = aP3_secretKey;
         this.AV20RoleResponse = new SdtRoleResponse(context) ;
         // initialize replaces the response created on the previous line, and aP4_RoleResponse
         // receives that replacement.
         initialize();
         ExecutePrivate();
         aP4_RoleResponse=this.AV20RoleResponse;
      }

      /// <summary>
      /// Wraps execute for callers that want a return value; the out value is stored in the
      /// aP4_RoleResponse field, which is the same object returned.
      /// </summary>
      public SdtRoleResponse executeUdp( string aP0_roleName ,
                                         string aP1_region ,
                                         string aP2_accessKey ,
                                         string aP3_secretKey )
      {
         execute(aP0_roleName, aP1_region, aP2_accessKey, aP3_secretKey, out aP4_RoleResponse);
         return AV20RoleResponse ;
      }

      /// <summary>
      /// Sets the inputs and a response object, then leaves execution to the base class's
      /// SubmitImpl without calling initialize here.
      /// </summary>
      public void executeSubmit( string aP0_roleName ,
                                 string aP1_region ,
                                 string aP2_accessKey ,
                                 string aP3_secretKey ,
                                 out SdtRoleResponse aP4_RoleResponse )
      {
         this.AV19roleName = aP0_roleName;
         this.AV16region = aP1_region;
         this.AV8accessKey = aP2_accessKey;
         this.AV21secretKey = aP3_secretKey;
         this.AV20RoleResponse = new SdtRoleResponse(context) ;
         SubmitImpl();
         aP4_RoleResponse=this.AV20RoleResponse;
      }

      protected override void ExecutePrivate( )
      {
         AV17Request.gxTpr_Api = "GetRole";
         AV17Request.gxTpr_Catalog = "IAM";
         AV17Request.gxTpr_Provider = "AWS";
         // Both keys must contain a non-space character; a blank one yields code GXAI4000 and an
         // immediate return with no request.
         if ( ! ( ( StringUtil.Len( StringUtil.RTrim( AV8accessKey)) > 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV21secretKey)) > 0 ) ) )
         {
            AV10Exception = "GXAI4000";
            AV20RoleResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Code = AV10Exception;
            AV20RoleResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV10Exception), "");
            cleanup();
            if (true) return;
         }
         if ( ! ( StringUtil.Len( StringUtil.RTrim( AV19roleName)) > 0 ) )
         {
            AV10Exception = "GXAI4100";
            AV20RoleResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Code = AV10Exception;
            AV20RoleResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV10Exception), "");
            // The $1 placeholder is replaced by the literal &roleName to name the parameter that
            // is missing.
            AV20RoleResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV20RoleResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message, "$1", "&roleName");
            cleanup();
            if (true) return;
         }
         GXt_properties1 = AV12Headers;
         // Base headers come from commonheaders for the IAM catalog, the GetRole API and the
         // region; the form content type and JSON accept header are added on top.
         new commonheaders(context ).execute( AV17Request.gxTpr_Catalog, AV17Request.gxTpr_Api, AV16region, out  GXt_properties1) ;
         AV12Headers = GXt_properties1;
         AV12Headers.Set("Content-Type", "application/x-www-form-urlencoded; charset=utf-8");
         AV12Headers.Set("Accept", "application/json");
         // With no description or policy, the body has three pairs; for example, role name Admin
         // gives Action=GetRole&RoleName=Admin&Version= followed by the fixed version.
         AV17Request.gxTpr_Body = "Action=GetRole&";
         AV17Request.gxTpr_Body = AV17Request.gxTpr_Body + "RoleName=%roleName&";
         AV17Request.gxTpr_Body = AV17Request.gxTpr_Body + "Version=%version";
         AV17Request.gxTpr_Body = StringUtil.StringReplace( AV17Request.gxTpr_Body, "%roleName", AV19roleName);
         AV17Request.gxTpr_Body = StringUtil.StringReplace( AV17Request.gxTpr_Body, "%version", "2010-05-08");
         // The empty parameter, form and file collections are serialized, so these request fields
         // hold JSON rather than nothing.
         AV17Request.gxTpr_Parameters = AV15Parameters.ToJSonString();
         AV17Request.gxTpr_Headers = AV12Headers.ToJSonString();
         AV17Request.gxTpr_Forms = AV11Forms.ToJSonString();
         AV17Request.gxTpr_Localfiles = AV13LocalFiles.ToJSonString();
         GXt_char2 = AV9AwsAuthHeader;
         // Receives the request with its final body and headers, which is why it runs only after
         // they are set.
         new awsauthorizationheader(context ).execute( AV8accessKey, AV21secretKey, AV16region, AV17Request, out  AV14Messages, out  GXt_char2) ;
         AV9AwsAuthHeader = GXt_char2;
         // A message from header generation ends the call with the first message's id and
         // description, and nothing is sent.
         if ( AV14Messages.Count > 0 )
         {
            AV20RoleResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Code = ((SdtMessages_Message)AV14Messages.Item(1)).gxTpr_Id;
            AV20RoleResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message = ((SdtMessages_Message)AV14Messages.Item(1)).gxTpr_Description;
            cleanup();
            if (true) return;
         }
         AV12Headers.Set("Authorization", AV9AwsAuthHeader);
         // Re-serialized so the JSON header list includes Authorization, which the earlier
         // serialization lacked.
         AV17Request.gxTpr_Headers = AV12Headers.ToJSonString();
         GXt_SdtResponse3 = AV18Response;
         new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute( AV17Request, out  GXt_SdtResponse3) ;
         AV18Response = GXt_SdtResponse3;
         // Removes the single outer object around the result; for example,
         // {"R":{"GetRoleResult":{}}} becomes {"GetRoleResult":{}}.
         AV18Response.gxTpr_Payload = GxRegex.Replace( AV18Response.gxTpr_Payload, "^{\".*?\":{(.*)}}$", "{$1}");
         // Renames the key to the RoleResult message text, as createrole does, so one
         // SdtRoleResponse shape serves both.
         AV18Response.gxTpr_Payload = GxRegex.Replace( AV18Response.gxTpr_Payload, "GetRoleResult", context.GetMessage( "RoleResult", ""));
         AV20RoleResponse.FromJSonString(AV18Response.gxTpr_Payload, null);
         // Status 200 ends here with the parsed role; any other status falls through to the error
         // steps.
         if ( AV18Response.gxTpr_Status == 200 )
         {
            cleanup();
            if (true) return;
         }
         // Error text is taken first from the payload itself, with any code it contains.
         AV20RoleResponse.gxTpr_Errorresponse.gxTpr_Error.FromJSonString(AV18Response.gxTpr_Payload, null);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20RoleResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message)) )
         {
            cleanup();
            if (true) return;
         }
         // Next the status as text (for example, 404 becomes "404") with the HTTP description as
         // the message.
         AV20RoleResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV18Response.gxTpr_Status), 8, 0));
         AV20RoleResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message = AV18Response.gxTpr_Description;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20RoleResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message)) )
         {
            cleanup();
            if (true) return;
         }
         // Finally the unwrapped payload text becomes the message.
         AV20RoleResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message = AV18Response.gxTpr_Payload;
         cleanup();
         if (true) return;
      }

      /// <summary>
      /// Called before every return; closes cursors, closes connections only for a standalone run,
      /// then calls ExitApp.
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
         AV20RoleResponse = new SdtRoleResponse(context);
         AV17Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV10Exception = "";
         AV12Headers = new PrireNor();
         GXt_properties1 = new PrireNor();
         AV15Parameters = new PrireNor();
         AV11Forms = new PrireNor();
         AV13LocalFiles = new PrireNor();
         AV9AwsAuthHeader = "";
         GXt_char2 = "";
         AV14Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         AV18Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse3 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         return  ;
      }

      private string GXt_char2 ;
      private string AV19roleName ;
      private string AV16region ;
      private string AV8accessKey ;
      private string AV21secretKey ;
      private string AV10Exception ;
      private string AV9AwsAuthHeader ;
      private PrireNor AV15Parameters ;
      private PrireNor AV11Forms ;
      private PrireNor AV13LocalFiles ;
      private PrireNor AV12Headers ;
      private PrireNor GXt_properties1 ;
      private SdtRoleResponse AV20RoleResponse ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV17Request ;
      private GXBaseCollection<SdtMessages_Message> AV14Messages ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV18Response ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse3 ;
      private SdtRoleResponse aP4_RoleResponse ;
   }

}
