/*
 * Builds and sends one IAM CreateRole call to AWS and turns the outcome into an SdtRoleResponse.
 * ExecutePrivate first rejects blank credentials or a blank role name with a coded error. It then
 * assembles a form-encoded body and headers, has awsauthorizationheader compute the Authorization
 * value from the finished request, and sends the request through callapi. The reply payload is
 * unwrapped, and its result key is renamed before it is parsed into the response. For a non-200
 * status the error message comes from the payload, then from the status and description, then from
 * the raw payload, whichever first yields text; every exit goes through cleanup.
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
   /// Fields carry the inputs and intermediate values from execute into ExecutePrivate and are
   /// reset by initialize on each execute.
   /// </summary>
   public class createrole : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and data stores, and IsMain makes cleanup close
      /// that context's connections.
      /// </summary>
      public createrole( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine" );
      }

      /// <summary>
      /// Nested use: shares the caller's context, and with IsMain false cleanup leaves its
      /// connections open.
      /// </summary>
      public createrole( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_roleName ,
                           string aP1_description ,
                           string aP2_assumeRolePolicyJson ,
                           string aP3_region ,
                           string aP4_accessKey ,
                           string aP5_secretKey ,
                           out SdtRoleResponse aP6_RoleResponse )
      {
         this.AV22roleName = aP0_roleName;
         this.AV11description = aP1_description;
         this.AV9assumeRolePolicyJson = aP2_assumeRolePolicyJson;
         this.AV19region = aP3_region;
         this.AV8accessKey = aP4_accessKey;
         this.AV24secretKey = aP5_secretKey;
         this.AV23RoleResponse = new SdtRoleResponse(context) ;
         // initialize assigns a fresh SdtRoleResponse, replacing the one created just above, so
         // aP6_RoleResponse receives the instance built in initialize.
         initialize();
         ExecutePrivate();
         aP6_RoleResponse=this.AV23RoleResponse;
      }

      /// <summary>
      /// The out argument goes to the aP6_RoleResponse field, which refers to the same object that
      /// is returned.
      /// </summary>
      public SdtRoleResponse executeUdp( string aP0_roleName ,
                                         string aP1_description ,
                                         string aP2_assumeRolePolicyJson ,
                                         string aP3_region ,
                                         string aP4_accessKey ,
                                         string aP5_secretKey )
      {
         execute(aP0_roleName, aP1_description, aP2_assumeRolePolicyJson, aP3_region, aP4_accessKey, aP5_secretKey, out aP6_RoleResponse);
         return AV23RoleResponse ;
      }

      /// <summary>
      /// Stores the inputs and creates a response but calls neither initialize nor ExecutePrivate
      /// itself; running is left to the base class's SubmitImpl.
      /// </summary>
      public void executeSubmit( string aP0_roleName ,
                                 string aP1_description ,
                                 string aP2_assumeRolePolicyJson ,
                                 string aP3_region ,
                                 string aP4_accessKey ,
                                 string aP5_secretKey ,
                                 out SdtRoleResponse aP6_RoleResponse )
      {
         this.AV22roleName = aP0_roleName;
         this.AV11description = aP1_description;
         this.AV9assumeRolePolicyJson = aP2_assumeRolePolicyJson;
         this.AV19region = aP3_region;
         this.AV8accessKey = aP4_accessKey;
         this.AV24secretKey = aP5_secretKey;
         this.AV23RoleResponse = new SdtRoleResponse(context) ;
         SubmitImpl();
         aP6_RoleResponse=this.AV23RoleResponse;
      }

      protected override void ExecutePrivate( )
      {
         AV20Request.gxTpr_Api = "CreateRole";
         AV20Request.gxTpr_Catalog = "IAM";
         AV20Request.gxTpr_Provider = "AWS";
         // RTrim before Len means keys made only of spaces count as missing; for example, an
         // access key of three spaces gives length 0, and the call stops before any request is
         // built.
         if ( ! ( ( StringUtil.Len( StringUtil.RTrim( AV8accessKey)) > 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV24secretKey)) > 0 ) ) )
         {
            AV13Exception = "GXAI4000";
            AV23RoleResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Code = AV13Exception;
            // The message is the description registered for the code by
            // gxdomainexception.getDescription, passed through context.GetMessage.
            AV23RoleResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV13Exception), "");
            cleanup();
            if (true) return;
         }
         if ( ! ( StringUtil.Len( StringUtil.RTrim( AV22roleName)) > 0 ) )
         {
            AV13Exception = "GXAI4100";
            AV23RoleResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Code = AV13Exception;
            AV23RoleResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV13Exception), "");
            // Fills the $1 placeholder of that description with the literal text &roleName, which
            // names the missing parameter rather than giving its value.
            AV23RoleResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV23RoleResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message, "$1", "&roleName");
            cleanup();
            if (true) return;
         }
         // Encoded because it is appended to a form-urlencoded body; the role name and description
         // below are substituted without this step.
         AV12encodedPolicyDocument = GXUtil.UrlEncode( AV9assumeRolePolicyJson);
         GXt_properties1 = AV15Headers;
         // The temporary GXt_properties1 receives the out value from commonheaders before it is
         // copied to AV15Headers.
         new commonheaders(context ).execute( AV20Request.gxTpr_Catalog, AV20Request.gxTpr_Api, AV19region, out  GXt_properties1) ;
         AV15Headers = GXt_properties1;
         AV15Headers.Set("Content-Type", "application/x-www-form-urlencoded; charset=utf-8");
         AV15Headers.Set("Accept", "application/json");
         // The body is built with placeholders and then substituted. For example, role name Reader
         // and description Demo give Action=CreateRole&RoleName=Reader&Version=<fixed
         // version>&Description=Demo&AssumeRolePolicyDocument=<encoded policy>.
         AV20Request.gxTpr_Body = "Action=CreateRole&";
         AV20Request.gxTpr_Body = AV20Request.gxTpr_Body + "RoleName=%roleName&";
         AV20Request.gxTpr_Body = AV20Request.gxTpr_Body + "Version=%version&";
         AV20Request.gxTpr_Body = AV20Request.gxTpr_Body + "Description=%description&";
         AV20Request.gxTpr_Body = AV20Request.gxTpr_Body + "AssumeRolePolicyDocument=" + AV12encodedPolicyDocument;
         AV20Request.gxTpr_Body = StringUtil.StringReplace( AV20Request.gxTpr_Body, "%roleName", AV22roleName);
         AV20Request.gxTpr_Body = StringUtil.StringReplace( AV20Request.gxTpr_Body, "%version", "2010-05-08");
         AV20Request.gxTpr_Body = StringUtil.StringReplace( AV20Request.gxTpr_Body, "%description", AV11description);
         // Parameters, forms and local files stay empty but are still serialized, so each request
         // field holds a JSON value.
         AV20Request.gxTpr_Parameters = AV18Parameters.ToJSonString();
         AV20Request.gxTpr_Headers = AV15Headers.ToJSonString();
         AV20Request.gxTpr_Forms = AV14Forms.ToJSonString();
         AV20Request.gxTpr_Localfiles = AV16LocalFiles.ToJSonString();
         GXt_char2 = AV10AwsAuthHeader;
         // The request is passed as built so far, so the body and headers must be complete before
         // this call.
         new awsauthorizationheader(context ).execute( AV8accessKey, AV24secretKey, AV19region, AV20Request, out  AV17Messages, out  GXt_char2) ;
         AV10AwsAuthHeader = GXt_char2;
         // Any message here ends the call with no HTTP request; only the first entry's id and
         // description are copied.
         if ( AV17Messages.Count > 0 )
         {
            AV23RoleResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Code = ((SdtMessages_Message)AV17Messages.Item(1)).gxTpr_Id;
            AV23RoleResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message = ((SdtMessages_Message)AV17Messages.Item(1)).gxTpr_Description;
            cleanup();
            if (true) return;
         }
         // The headers were serialized before the Authorization value existed, so they are
         // serialized again to include it.
         AV15Headers.Set("Authorization", AV10AwsAuthHeader);
         AV20Request.gxTpr_Headers = AV15Headers.ToJSonString();
         GXt_SdtResponse3 = AV21Response;
         new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute( AV20Request, out  GXt_SdtResponse3) ;
         AV21Response = GXt_SdtResponse3;
         // Strips one outer wrapping object; for example, {"Outer":{"CreateRoleResult":{...}}}
         // becomes {"CreateRoleResult":{...}}. A payload that does not match the pattern is left
         // unchanged.
         AV21Response.gxTpr_Payload = GxRegex.Replace( AV21Response.gxTpr_Payload, "^{\".*?\":{(.*)}}$", "{$1}");
         // Renames the result key to the RoleResult message text, the same key getrole produces,
         // so both procedures fill SdtRoleResponse the same way.
         AV21Response.gxTpr_Payload = GxRegex.Replace( AV21Response.gxTpr_Payload, "CreateRoleResult", context.GetMessage( "RoleResult", ""));
         // Parsed for every status, so even an error reply may leave fields set on the response
         // before the checks below.
         AV23RoleResponse.FromJSonString(AV21Response.gxTpr_Payload, null);
         if ( AV21Response.gxTpr_Status == 200 )
         {
            cleanup();
            if (true) return;
         }
         // For a non-200 reply the payload is read again into the error object; if it supplies a
         // message, that message and any code it carried are kept.
         AV23RoleResponse.gxTpr_Errorresponse.gxTpr_Error.FromJSonString(AV21Response.gxTpr_Payload, null);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23RoleResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message)) )
         {
            cleanup();
            if (true) return;
         }
         // Fallback when the payload gave no message: the status becomes the code as trimmed text
         // (for example, 403 gives "403") and the HTTP description becomes the message.
         AV23RoleResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV21Response.gxTpr_Status), 8, 0));
         AV23RoleResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message = AV21Response.gxTpr_Description;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23RoleResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message)) )
         {
            cleanup();
            if (true) return;
         }
         // Last resort: the unwrapped payload becomes the message, so the message is empty only if
         // the payload is.
         AV23RoleResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message = AV21Response.gxTpr_Payload;
         cleanup();
         if (true) return;
      }

      /// <summary>
      /// Runs before every return of ExecutePrivate; ExitApp is called whether or not connections
      /// were closed.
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
      /// Runs on each execute, so no header, message or response value carries over from an earlier
      /// call on the same instance.
      /// </summary>
      public override void initialize( )
      {
         AV23RoleResponse = new SdtRoleResponse(context);
         AV20Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV13Exception = "";
         AV12encodedPolicyDocument = "";
         AV15Headers = new PrireNor();
         GXt_properties1 = new PrireNor();
         AV18Parameters = new PrireNor();
         AV14Forms = new PrireNor();
         AV16LocalFiles = new PrireNor();
         AV10AwsAuthHeader = "";
         GXt_char2 = "";
         AV17Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         AV21Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse3 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         return  ;
      }

      private string GXt_char2 ;
      private string AV12encodedPolicyDocument ;
      private string AV22roleName ;
      private string AV11description ;
      private string AV9assumeRolePolicyJson ;
      private string AV19region ;
      private string AV8accessKey ;
      private string AV24secretKey ;
      private string AV13Exception ;
      private string AV10AwsAuthHeader ;
      private PrireNor AV18Parameters ;
      private PrireNor AV14Forms ;
      private PrireNor AV16LocalFiles ;
      private PrireNor AV15Headers ;
      private PrireNor GXt_properties1 ;
      private SdtRoleResponse AV23RoleResponse ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV20Request ;
      private GXBaseCollection<SdtMessages_Message> AV17Messages ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV21Response ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse3 ;
      private SdtRoleResponse aP6_RoleResponse ;
   }

}
