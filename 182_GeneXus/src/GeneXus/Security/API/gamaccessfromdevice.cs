/*
 * Inspects the current HTTP request to decide whether it comes from a smart-device client and to
 * pull out an OAuth token and an application client id. ExecutePrivate asks
 * gamgetagentserviceheader for the name of the agent header and sets isOK when that header
 * contains "SmartDevice". It passes the Authorization header through cleanaccesstoken and keeps
 * the result only if no errors came back and it is non-blank. It also copies a trimmed
 * DEVICE_APPID header. The three checks are independent: a token or client id can be returned
 * while isOK is false.
 */
using GeneXus.Utils;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using System;
using System.Net;
using System.Data.SqlTypes;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Search;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.XML;
using Jalnora.Security.API;
namespace GeneXus.Security.API{
   public class gamaccessfromdevice : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry; IsMain makes cleanup close the connections this instance opened.
      /// </summary>
      public gamaccessfromdevice( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Uses the caller's context, which the request wrapper built in initialize also uses.
      /// </summary>
      public gamaccessfromdevice( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// All outputs start empty or false, so a header that yields nothing leaves its output at
      /// that default.
      /// </summary>
      public void execute( out string aP0_OauthToken ,
                           out string aP1_AppClientID ,
                           out bool aP2_isOK )
      {
         this.AV11OauthToken = "" ;
         this.AV16AppClientID = "" ;
         this.AV10isOK = false ;
         initialize();
         ExecutePrivate();
         aP0_OauthToken=this.AV11OauthToken;
         aP1_AppClientID=this.AV16AppClientID;
         aP2_isOK=this.AV10isOK;
      }

      /// <summary>
      /// Token and client id come back through out parameters and the device flag as the return
      /// value.
      /// </summary>
      public bool executeUdp( out string aP0_OauthToken ,
                              out string aP1_AppClientID )
      {
         execute(out aP0_OauthToken, out aP1_AppClientID, out aP2_isOK);
         return AV10isOK ;
      }

      /// <summary>
      /// Same defaults as execute, run through SubmitImpl without calling initialize here.
      /// </summary>
      public void executeSubmit( out string aP0_OauthToken ,
                                 out string aP1_AppClientID ,
                                 out bool aP2_isOK )
      {
         this.AV11OauthToken = "" ;
         this.AV16AppClientID = "" ;
         this.AV10isOK = false ;
         SubmitImpl();
         aP0_OauthToken=this.AV11OauthToken;
         aP1_AppClientID=this.AV16AppClientID;
         aP2_isOK=this.AV10isOK;
      }

      protected override void ExecutePrivate( )
      {
         // Outputs are reset again here, so the result does not depend on values set before this
         // method ran.
         AV10isOK = false;
         AV11OauthToken = "";
         // Only the header name returned here is used below; the value output is not read.
         new GeneXus.Security.API.gamgetagentserviceheader(context ).execute(  1, out  AV13HeaderName, out  AV14HeaderValue) ;
         AV8HeaderAppSmartDevice = AV9HttpRequest.GetHeader( AV13HeaderName);
         // StringSearch from position 1 returns a position above zero on a match, e.g. an agent
         // value of "Agent SmartDevice/1" gives a positive position and sets isOK.
         if ( ( StringUtil.StringSearch( AV8HeaderAppSmartDevice, "SmartDevice", 1) > 0 ) )
         {
            AV10isOK = true;
         }
         AV12HeaderOAuth = AV9HttpRequest.GetHeader( "Authorization");
         // cleanaccesstoken rewrites the header in place through ref; its result becomes the token
         // only with zero errors and a non-blank value, otherwise the token stays empty.
         new GeneXus.Security.API.cleanaccesstoken(context ).execute( ref  AV12HeaderOAuth, out  AV17Errors) ;
         if ( ( AV17Errors.Count == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV12HeaderOAuth)) )
         {
            AV11OauthToken = AV12HeaderOAuth;
         }
         AV15HeaderClientID = AV9HttpRequest.GetHeader( "DEVICE_APPID");
         // A blank or all-space client id is ignored; otherwise leading and trailing spaces are
         // removed before it is returned.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15HeaderClientID)) )
         {
            AV16AppClientID = StringUtil.Trim( AV15HeaderClientID);
         }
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
         AV11OauthToken = "";
         AV16AppClientID = "";
         AV13HeaderName = "";
         AV14HeaderValue = "";
         AV8HeaderAppSmartDevice = "";
         // Request wrapper over the shared context, from which every header in ExecutePrivate is
         // read.
         AV9HttpRequest = new GxHttpRequest( context);
         AV12HeaderOAuth = "";
         AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV15HeaderClientID = "";
      }

      private string AV16AppClientID ;
      private string AV13HeaderName ;
      private string AV14HeaderValue ;
      private string AV8HeaderAppSmartDevice ;
      private string AV12HeaderOAuth ;
      private string AV15HeaderClientID ;
      private bool AV10isOK ;
      private string AV11OauthToken ;
      private GxHttpRequest AV9HttpRequest ;
      private GXBaseCollection<SdtErrorSDT> AV17Errors ;
      private string aP0_OauthToken ;
      private string aP1_AppClientID ;
      private bool aP2_isOK ;
   }

}
