/*
 * Checks whether the current HTTP request comes from a device client and, if it does, pulls an
 * OAuth token out of its Authorization header. Each public entry point resets the outputs, calls
 * initialize to wrap the current request, and then runs executePrivate, which reads the
 * GeneXus-Agent and Authorization headers and ends with cleanup. isOK reports only the device
 * check. The token stays empty when the header lacks the "OAuth " prefix.
 */
using System;
namespace Jalnora.Security.API {
   using GeneXus.Utils;
   public class gamaccessfromdevice : GeneXus.Procedure.GXProcedure {
      public gamaccessfromdevice( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public gamaccessfromdevice( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The outputs start empty and false and are copied back only after executePrivate finishes,
      /// so the caller gets the values set by the header checks.
      /// </summary>
      public void execute( out string aP0_OauthToken ,
                           out bool aP1_isOK )
      {
         this.AV11OauthToken = "" ;
         this.AV10isOK = false ;
         initialize();
         executePrivate();
         aP0_OauthToken=this.AV11OauthToken;
         aP1_isOK=this.AV10isOK;
      }

      public bool executeUdp( out string aP0_OauthToken )
      {
         this.AV11OauthToken = "" ;
         this.AV10isOK = false ;
         initialize();
         executePrivate();
         aP0_OauthToken=this.AV11OauthToken;
         aP1_isOK=this.AV10isOK;
         return this.AV10isOK ;
      }

      /// <summary>
      /// Does the work on a fresh instance queued to the thread pool with the caller's culture;
      /// executePrivateCatch logs and rethrows failures raised on that thread.
      /// </summary>
      public void executeSubmit( out string aP0_OauthToken ,
                                 out bool aP1_isOK )
      {
         gamaccessfromdevice objgamaccessfromdevice;
         objgamaccessfromdevice = new gamaccessfromdevice();
         objgamaccessfromdevice.AV11OauthToken = "" ;
         objgamaccessfromdevice.AV10isOK = false ;
         objgamaccessfromdevice.context.SetSubmitInitialConfig(context);
         objgamaccessfromdevice.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgamaccessfromdevice);
         aP0_OauthToken=this.AV11OauthToken;
         aP1_isOK=this.AV10isOK;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamaccessfromdevice)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk",  e);
            throw e;
         }
      }

      void executePrivate( )
      {
         AV10isOK = false;
         AV11OauthToken = "";
         AV8HeaderAppSmartDevice = AV9HttpRequest.GetHeader("GeneXus-Agent");
         // StringSearch is 1-based and returns 0 when the text is not found, so any occurrence of
         // SmartDevice in the agent header sets isOK, even if no OAuth header follows.
         if ( StringUtil.StringSearch( AV8HeaderAppSmartDevice, "SmartDevice", 1) > 0 )
         {
            AV10isOK = true;
            AV12HeaderOAuth = AV9HttpRequest.GetHeader("Authorization");
            // Compares the first six characters, the word plus its trailing space, against the
            // translatable prefix.
            if ( StringUtil.StrCmp(StringUtil.Substring( AV12HeaderOAuth, 1, 6), context.GetMessage( "OAuth ", "")) == 0 )
            {
               // Example: "OAuth abc!def" yields "abc!def"; at most 120 characters after the
               // prefix are kept, then trimmed.
               AV11OauthToken = StringUtil.Trim( StringUtil.Substring( AV12HeaderOAuth, 7, 120));
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance built its own context, not when it
         // shares a caller's context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV8HeaderAppSmartDevice = "";
         AV9HttpRequest = new GeneXus.Http.Server.GxHttpRequest(context);
         AV12HeaderOAuth = "";
         context.Gx_err = 0;
      }

      private string AV11OauthToken ;
      private string AV8HeaderAppSmartDevice ;
      private string AV12HeaderOAuth ;
      private bool AV10isOK ;
      private GeneXus.Http.Server.GxHttpRequest AV9HttpRequest ;
      private string aP0_OauthToken ;
      private bool aP1_isOK ;
   }
}
