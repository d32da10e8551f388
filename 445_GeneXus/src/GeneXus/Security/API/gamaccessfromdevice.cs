/*
 * Inspects the current HTTP request to tell whether it came from a smart-device client, and
 * extracts the request's OAuth token and app client id. executePrivate asks
 * gamgetagentserviceheader which header to read and sets isOK when that header's value contains
 * "SmartDevice". It runs the Authorization header through cleanaccesstoken and keeps the result
 * only when no errors came back and it is not blank. It then reads DEVICE_APPID. execute resets
 * the outputs, calls initialize to build the request and error objects, runs the logic and copies
 * the fields into the out parameters.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API {
   public class gamaccessfromdevice : GXProcedure
   {
      public gamaccessfromdevice( )
      {
         // With no context supplied, the instance creates its own context and sets IsMain, so
         // cleanup closes that context's connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public gamaccessfromdevice( IGxContext context )
      {
         // Borrows the caller's context; IsMain stays false so cleanup leaves the caller's
         // connections open.
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_OauthToken ,
                           out string aP1_AppClientID ,
                           out bool aP2_isOK )
      {
         this.AV11OauthToken = "" ;
         this.AV16AppClientID = "" ;
         this.AV10isOK = false ;
         // initialize must run before executePrivate because it creates AV9HttpRequest and
         // AV17Errors, which executePrivate dereferences.
         initialize();
         executePrivate();
         aP0_OauthToken=this.AV11OauthToken;
         aP1_AppClientID=this.AV16AppClientID;
         aP2_isOK=this.AV10isOK;
      }

      public bool executeUdp( out string aP0_OauthToken ,
                              out string aP1_AppClientID )
      {
         // The device flag becomes the function result, while the token and client id still come
         // back through the out parameters.
         execute(out aP0_OauthToken, out aP1_AppClientID, out aP2_isOK);
         return AV10isOK ;
      }

      public void executeSubmit( out string aP0_OauthToken ,
                                 out string aP1_AppClientID ,
                                 out bool aP2_isOK )
      {
         gamaccessfromdevice objgamaccessfromdevice;
         objgamaccessfromdevice = new gamaccessfromdevice();
         objgamaccessfromdevice.AV11OauthToken = "" ;
         objgamaccessfromdevice.AV16AppClientID = "" ;
         objgamaccessfromdevice.AV10isOK = false ;
         objgamaccessfromdevice.context.SetSubmitInitialConfig(context);
         objgamaccessfromdevice.initialize();
         // Submit runs executePrivateCatch with the separately built instance as its state object,
         // so the work happens on that instance's fields.
         Submit( executePrivateCatch,objgamaccessfromdevice);
         aP0_OauthToken=this.AV11OauthToken;
         aP1_AppClientID=this.AV16AppClientID;
         aP2_isOK=this.AV10isOK;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamaccessfromdevice)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged to the event log and then rethrown, so the failure still
            // reaches Submit's caller.
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         AV10isOK = false;
         AV11OauthToken = "";
         // Argument 1 is passed as given; only the returned header name is used below to choose
         // which request header to test.
         new gamgetagentserviceheader(context ).execute(  1, out  AV13HeaderName, out  AV14HeaderValue) ;
         AV8HeaderAppSmartDevice = AV9HttpRequest.GetHeader(AV13HeaderName);
         // StringSearch gives a 1-based position or 0 when absent, so the text may appear anywhere
         // in the value; for example, "Agent SmartDevice" gives a position above 0 and isOK
         // becomes true.
         if ( StringUtil.StringSearch( AV8HeaderAppSmartDevice, "SmartDevice", 1) > 0 )
         {
            AV10isOK = true;
         }
         AV12HeaderOAuth = AV9HttpRequest.GetHeader("Authorization");
         new cleanaccesstoken(context).execute( ref  AV12HeaderOAuth, out  AV17Errors) ;
         // Both conditions must hold; otherwise AV11OauthToken keeps the empty string set above.
         if ( ( AV17Errors.Count == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV12HeaderOAuth)) )
         {
            AV11OauthToken = AV12HeaderOAuth;
         }
         AV15HeaderClientID = AV9HttpRequest.GetHeader("DEVICE_APPID");
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15HeaderClientID)) )
         {
            // The header is trimmed on both sides, and a blank or missing header leaves
            // AppClientID as "".
            AV16AppClientID = StringUtil.Trim( AV15HeaderClientID);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV11OauthToken = "";
         AV16AppClientID = "";
         AV13HeaderName = "";
         AV14HeaderValue = "";
         AV8HeaderAppSmartDevice = "";
         AV9HttpRequest = new GeneXus.Http.Server.GxHttpRequest( context);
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
      private GeneXus.Http.Server.GxHttpRequest AV9HttpRequest ;
      private string aP0_OauthToken ;
      private string aP1_AppClientID ;
      private bool aP2_isOK ;
      private GXBaseCollection<SdtErrorSDT> AV17Errors ;
   }

}
