/*
 * Reads, writes or expires a named HTTP cookie, chosen by a mode string: "get", "set" or "rem". It
 * works only when gamiswebapplication reports a web application; otherwise it does nothing and
 * hands the string back unchanged. In "get" mode the ref string receives the cookie value. In
 * "set" mode the string supplies the value and the date supplies an optional expiry. The response
 * object's SetCookie status is checked only for the GAMRememberUser cookie, and a failure there is
 * added to the caller's error collection. initialize must run before executePrivate, because it
 * creates the cookie and response objects and sets today's date.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API
{
   public class gamcookieapi : GXProcedure
   {
      public gamcookieapi( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public gamcookieapi( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// aP2_String carries the value in for "set" and out for "get". aP4_Errors is the caller's
      /// collection, and errors are appended to it.
      /// </summary>
      public void execute( string aP0_GAMCookieMode ,
                           string aP1_GAMCookieName ,
                           ref string aP2_String ,
                           DateTime aP3_Date ,
                           ref GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV12GAMCookieMode = aP0_GAMCookieMode;
         this.AV13GAMCookieName = aP1_GAMCookieName;
         this.AV16String = aP2_String;
         this.AV8Date = aP3_Date;
         this.AV11Errors = aP4_Errors;
         initialize();
         executePrivate();
         aP2_String=this.AV16String;
         aP4_Errors=this.AV11Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_GAMCookieMode ,
                                                       string aP1_GAMCookieName ,
                                                       ref string aP2_String ,
                                                       DateTime aP3_Date )
      {
         this.AV12GAMCookieMode = aP0_GAMCookieMode;
         this.AV13GAMCookieName = aP1_GAMCookieName;
         this.AV16String = aP2_String;
         this.AV8Date = aP3_Date;
         this.AV11Errors = aP4_Errors;
         initialize();
         executePrivate();
         aP2_String=this.AV16String;
         aP4_Errors=this.AV11Errors;
         return AV11Errors ;
      }

      public void executeSubmit( string aP0_GAMCookieMode ,
                                 string aP1_GAMCookieName ,
                                 ref string aP2_String ,
                                 DateTime aP3_Date ,
                                 ref GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         gamcookieapi objgamcookieapi;
         objgamcookieapi = new gamcookieapi();
         objgamcookieapi.AV12GAMCookieMode = aP0_GAMCookieMode;
         objgamcookieapi.AV13GAMCookieName = aP1_GAMCookieName;
         objgamcookieapi.AV16String = aP2_String;
         objgamcookieapi.AV8Date = aP3_Date;
         objgamcookieapi.AV11Errors = aP4_Errors;
         objgamcookieapi.context.SetSubmitInitialConfig(context);
         objgamcookieapi.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objgamcookieapi) ;
         aP2_String=this.AV16String;
         aP4_Errors=this.AV11Errors;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamcookieapi)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Outside a web application none of the branches run, so the string is returned exactly
         // as passed, without trimming.
         GXt_boolean1 = AV19isWebApplication;
         new Jalnora.Security.API.gamiswebapplication(context ).execute( out  GXt_boolean1) ;
         AV19isWebApplication = GXt_boolean1;
         if ( AV19isWebApplication )
         {
            // Every cookie written here is HttpOnly, whatever the mode.
            AV18Cookie.HttpOnly = true;
            // The value is trimmed before any mode is handled, so "set" stores the trimmed text.
            AV16String = StringUtil.Trim( AV16String);
            AV18Cookie.Name = StringUtil.Trim( AV13GAMCookieName);
            if ( StringUtil.StrCmp(AV12GAMCookieMode, "get") == 0 )
            {
               // "get" looks up the untrimmed name and replaces the string with the cookie's
               // value. Any other mode value matches no branch and changes nothing.
               AV16String = context.GetCookie( AV13GAMCookieName);
            }
            else if ( StringUtil.StrCmp(AV12GAMCookieMode, "set") == 0 )
            {
               AV18Cookie.CurrentValue = AV16String;
               // A DateTime.MinValue date means no expiry is set on the cookie.
               if ( DateTime.MinValue != AV8Date )
               {
                  AV18Cookie.ExpirationDate = AV8Date;
               }
               // The status from SetCookie is kept as a short; the code treats 0 as success.
               AV15Ok = (short)(AV14HttpResponse.SetCookie(AV18Cookie));
               // Only the GAMRememberUser cookie reports a failed write; for other names the
               // status is ignored.
               if ( StringUtil.StrCmp(AV13GAMCookieName, "GAMRememberUser") == 0 )
               {
                  if ( AV15Ok != 0 )
                  {
                     AV10Error = new SdtErrorSDT(context);
                     AV10Error.gxTpr_Code = 86;
                     // The message template for code 86 is looked up and then filled with the
                     // cookie's description and the status as text. For example, status 3 is
                     // formatted to width 2 as " 3", and LTrim turns it into "3".
                     AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code));
                     AV10Error.gxTpr_Message = StringUtil.Format( AV10Error.gxTpr_Message, gxdomaingamcookies.getDescription(context,AV13GAMCookieName), StringUtil.LTrim( StringUtil.Str( (decimal)(AV15Ok), 2, 0)), "", "", "", "", "", "", "");
                     // The error goes into the caller's collection, so it is returned through
                     // aP4_Errors or through executeUdp.
                     AV11Errors.Add(AV10Error, 0);
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV12GAMCookieMode, "rem") == 0 )
            {
               // "rem" overwrites the cookie with an empty value that expires today, using the
               // date set in initialize.
               AV18Cookie.CurrentValue = "";
               AV18Cookie.ExpirationDate = Gx_date;
               AV15Ok = (short)(AV14HttpResponse.SetCookie(AV18Cookie));
            }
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
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // The cookie and response objects are created again on each initialize call, so one run's
         // settings do not carry over to the next.
         AV18Cookie = new GeneXus.Http.Server.GxHttpCookie();
         AV14HttpResponse = new GxHttpResponse( context);
         AV10Error = new SdtErrorSDT(context);
         AV17Text = "";
         Gx_date = DateTime.MinValue;
         // Today's date is used only by "rem" as the expiry for a removed cookie.
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      private short AV15Ok ;
      private string AV12GAMCookieMode ;
      private string AV13GAMCookieName ;
      private string AV16String ;
      private string AV17Text ;
      private DateTime AV8Date ;
      private DateTime Gx_date ;
      private bool AV19isWebApplication ;
      private bool GXt_boolean1 ;
      private GeneXus.Http.Server.GxHttpResponse AV14HttpResponse ;
      private String aP2_String ;
      private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
      private GeneXus.Http.Server.GxHttpCookie AV18Cookie ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtErrorSDT AV10Error ;
   }

}
