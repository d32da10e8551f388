/*
 * Inspects the current HTTP request to classify the caller and extract a repository GUID, a client
 * id and an access token. It compares a request header, whose name and expected value come from
 * gamgetagentserviceheader, with that expected value. On a match it reports service type 2 and
 * reads the client id and repository from request values, falling back to headers. Otherwise it
 * takes the repository from a header and, when a cleaned token is present, decides whether the
 * call is SSO REST, which reports type 3. Either path leaves the type at 0 and the related outputs
 * empty when the token is missing or cleaning reported errors.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http.Server;
using GeneXus.Programs;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class gamvalidgenexusagentheader : GXProcedure
   {
      /// <summary>
      /// Standalone use: owns a new context, so cleanup closes its connections.
      /// </summary>
      public gamvalidgenexusagentheader( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested use: runs on the caller's context and leaves its connections open.
      /// </summary>
      public gamvalidgenexusagentheader( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_AccessToken ,
                           out short aP1_GAMServiceTypesHeader ,
                           out string aP2_RepositoryGUID ,
                           out string aP3_ApplicationCliId ,
                           out string aP4_AccessTokenHeader ,
                           out GxSimpleCollection<string> aP5_GAMArraySpecialToken )
      {
         this.AV12AccessToken = aP0_AccessToken;
         this.AV19GAMServiceTypesHeader = 0 ;
         this.AV15RepositoryGUID = "" ;
         this.AV14ApplicationCliId = "" ;
         this.AV25AccessTokenHeader = "" ;
         this.AV24GAMArraySpecialToken = new GxSimpleCollection<string>() ;
         initialize();
         ExecutePrivate();
         aP1_GAMServiceTypesHeader=this.AV19GAMServiceTypesHeader;
         aP2_RepositoryGUID=this.AV15RepositoryGUID;
         aP3_ApplicationCliId=this.AV14ApplicationCliId;
         aP4_AccessTokenHeader=this.AV25AccessTokenHeader;
         aP5_GAMArraySpecialToken=this.AV24GAMArraySpecialToken;
      }

      /// <summary>
      /// Same as execute, with the special-token collection returned as the value instead of an out
      /// parameter.
      /// </summary>
      public GxSimpleCollection<string> executeUdp( string aP0_AccessToken ,
                                                     out short aP1_GAMServiceTypesHeader ,
                                                     out string aP2_RepositoryGUID ,
                                                     out string aP3_ApplicationCliId ,
                                                     out string aP4_AccessTokenHeader )
      {
         execute(aP0_AccessToken, out aP1_GAMServiceTypesHeader, out aP2_RepositoryGUID, out aP3_ApplicationCliId, out aP4_AccessTokenHeader, out aP5_GAMArraySpecialToken);
         return AV24GAMArraySpecialToken ;
      }

      public void executeSubmit( string aP0_AccessToken ,
                                 out short aP1_GAMServiceTypesHeader ,
                                 out string aP2_RepositoryGUID ,
                                 out string aP3_ApplicationCliId ,
                                 out string aP4_AccessTokenHeader ,
                                 out GxSimpleCollection<string> aP5_GAMArraySpecialToken )
      {
         this.AV12AccessToken = aP0_AccessToken;
         this.AV19GAMServiceTypesHeader = 0 ;
         this.AV15RepositoryGUID = "" ;
         this.AV14ApplicationCliId = "" ;
         this.AV25AccessTokenHeader = "" ;
         this.AV24GAMArraySpecialToken = new GxSimpleCollection<string>() ;
         SubmitImpl();
         aP1_GAMServiceTypesHeader=this.AV19GAMServiceTypesHeader;
         aP2_RepositoryGUID=this.AV15RepositoryGUID;
         aP3_ApplicationCliId=this.AV14ApplicationCliId;
         aP4_AccessTokenHeader=this.AV25AccessTokenHeader;
         aP5_GAMArraySpecialToken=this.AV24GAMArraySpecialToken;
      }

      protected override void ExecutePrivate( )
      {
         // Outputs are reset here so that each branch below only has to set what applies to it.
         AV19GAMServiceTypesHeader = 0;
         AV15RepositoryGUID = "";
         AV14ApplicationCliId = "";
         AV20isSSORest = false;
         // Argument 2 selects which header name and expected value are returned; both are used in
         // the comparison below.
         new gamgetagentserviceheader(context ).execute(  2, out  AV16HeaderName, out  AV17HeaderValue) ;
         AV18RequestHeaderValue = AV10HttpRequest.GetHeader( AV16HeaderName);
         // An explicit token argument takes priority over the Authorization header; a blank or
         // space-only argument counts as absent because of the RTrim check.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12AccessToken)) )
         {
            AV11HeaderOAuth = AV12AccessToken;
         }
         else
         {
            AV11HeaderOAuth = AV10HttpRequest.GetHeader( "Authorization");
         }
         // cleanaccesstoken rewrites AV11HeaderOAuth in place and reports problems in AV13Errors;
         // both branches require that list to be empty before trusting the token.
         new cleanaccesstoken(context ).execute( ref  AV11HeaderOAuth, out  AV13Errors) ;
         // Comparison is trimmed and case-insensitive, so a request value " ABC" matches an
         // expected "abc".
         if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV18RequestHeaderValue)), StringUtil.Trim( StringUtil.Lower( AV17HeaderValue))) == 0 )
         {
            AV19GAMServiceTypesHeader = 2;
            if ( ( AV13Errors.Count == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV11HeaderOAuth)) )
            {
               AV25AccessTokenHeader = AV11HeaderOAuth;
               // Request values are tried first, and the Client_id and Repository headers are used
               // only when those come back blank.
               AV14ApplicationCliId = AV10HttpRequest.GetValue( "client_id");
               AV15RepositoryGUID = AV10HttpRequest.GetValue( "repository");
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14ApplicationCliId)) )
               {
                  AV14ApplicationCliId = AV10HttpRequest.GetHeader( "Client_id");
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15RepositoryGUID)) )
               {
                  AV15RepositoryGUID = AV10HttpRequest.GetHeader( "Repository");
               }
            }
            else
            {
               // Logged under AV26Pgmname with the header value and the cleaning errors as JSON;
               // the type stays 2 but token, client id and repository remain empty.
               new gamgenerategenerallog(context ).execute(  AV26Pgmname,  StringUtil.Trim( AV18RequestHeaderValue)+" read authorization header - Errors:"+AV13Errors.ToJSonString(false)) ;
            }
         }
         else
         {
            // In this branch the repository comes only from the Repository header, and it is set
            // even when the token checks below fail.
            AV15RepositoryGUID = AV10HttpRequest.GetHeader( "Repository");
            if ( ( AV13Errors.Count == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV11HeaderOAuth)) )
            {
               AV25AccessTokenHeader = AV11HeaderOAuth;
               // GXt_boolean1 is a temporary for the out parameter, copied back into AV20isSSORest
               // after the call.
               GXt_boolean1 = AV20isSSORest;
               // Besides the SSO REST answer, this call fills AV24GAMArraySpecialToken, which is
               // also returned to the caller.
               new gamspecialtokenisssorest(context ).execute(  AV12AccessToken, out  AV23ServerToken, out  AV22TokenSSORest, out  AV24GAMArraySpecialToken, out  GXt_boolean1) ;
               AV20isSSORest = GXt_boolean1;
               if ( ! AV20isSSORest )
               {
                  // A non-blank SSO_Client_id header marks the call as SSO REST even when the
                  // token check said no, and it becomes the client id.
                  AV14ApplicationCliId = AV10HttpRequest.GetHeader( "SSO_Client_id");
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14ApplicationCliId)) )
                  {
                     AV20isSSORest = true;
                  }
               }
               if ( AV20isSSORest )
               {
                  AV19GAMServiceTypesHeader = 3;
                  // Client id fallback order: SSO_Client_id, then the Client_id header, then entry
                  // 3 of the special-token collection.
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14ApplicationCliId)) )
                  {
                     AV14ApplicationCliId = AV10HttpRequest.GetHeader( "Client_id");
                  }
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14ApplicationCliId)) )
                  {
                     AV14ApplicationCliId = StringUtil.Trim( ((string)AV24GAMArraySpecialToken.Item(3)));
                  }
               }
               // Only logged, not treated as a failure: the type stays 3 with an empty client id.
               if ( AV20isSSORest && String.IsNullOrEmpty(StringUtil.RTrim( AV14ApplicationCliId)) )
               {
                  new gamgenerategenerallog(context ).execute(  AV26Pgmname,  StringUtil.Trim( AV18RequestHeaderValue)+" read client_id empty") ;
               }
            }
         }
         // Runs on every path, so cursors and, for a standalone instance, connections are closed.
         cleanup();
      }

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
         AV15RepositoryGUID = "";
         AV14ApplicationCliId = "";
         AV25AccessTokenHeader = "";
         AV24GAMArraySpecialToken = new GxSimpleCollection<string>();
         AV16HeaderName = "";
         AV17HeaderValue = "";
         AV18RequestHeaderValue = "";
         AV10HttpRequest = new GxHttpRequest( context);
         AV11HeaderOAuth = "";
         AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV26Pgmname = "";
         AV23ServerToken = "";
         AV22TokenSSORest = "";
         // AV26Pgmname is the source name written with every gamgenerategenerallog entry.
         AV26Pgmname = "GAMValidGeneXusAgentHeader";
         AV26Pgmname = "GAMValidGeneXusAgentHeader";
      }

      /// <summary>
      /// Result type: 0 when neither path applies, 2 after a header match, 3 for SSO REST.
      /// </summary>
      private short AV19GAMServiceTypesHeader ;
      private string AV15RepositoryGUID ;
      private string AV14ApplicationCliId ;
      private string AV16HeaderName ;
      private string AV17HeaderValue ;
      private string AV18RequestHeaderValue ;
      private string AV26Pgmname ;
      private string AV22TokenSSORest ;
      private bool AV20isSSORest ;
      private bool GXt_boolean1 ;
      private string AV12AccessToken ;
      private string AV25AccessTokenHeader ;
      private string AV11HeaderOAuth ;
      private string AV23ServerToken ;
      private GxHttpRequest AV10HttpRequest ;
      private GxSimpleCollection<string> AV24GAMArraySpecialToken ;
      private GXBaseCollection<SdtErrorSDT> AV13Errors ;
      private short aP1_GAMServiceTypesHeader ;
      private string aP2_RepositoryGUID ;
      private string aP3_ApplicationCliId ;
      private string aP4_AccessTokenHeader ;
      private GxSimpleCollection<string> aP5_GAMArraySpecialToken ;
   }

}
