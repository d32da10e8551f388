/*
 * Works out which UI language the request should use, applies it to the context and reports
 * whether the page needs to reload. The CURRENTLANGUAGE cookie comes first. When that cookie is
 * blank, the DefaultLanguageWeb setting from the web config is used, and when that setting is
 * blank too, the language falls back to English. In both fallback paths the chosen name is written
 * back to the cookie, so later requests take the cookie path. Callers get the name and the reload
 * flag through execute, or the flag as the return value of executeUdp with the name as an out
 * argument.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Notifications;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GxClasses.Web;
namespace Jalnora.NormeTra
{
   public class getlanguagename : GXProcedure
   {
      public getlanguagename( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false );
      }

      public getlanguagename( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_LanguageName ,
                           out bool aP1_reload )
      {
         // AV12reload is reset here because initialize does not touch it.
         this.AV11LanguageName = "" ;
         this.AV12reload = false ;
         initialize();
         executePrivate();
         aP0_LanguageName=this.AV11LanguageName;
         aP1_reload=this.AV12reload;
      }

      public bool executeUdp( out string aP0_LanguageName )
      {
         execute(out aP0_LanguageName, out aP1_reload);
         return AV12reload ;
      }

      public void executeSubmit( out string aP0_LanguageName ,
                                 out bool aP1_reload )
      {
         getlanguagename objgetlanguagename;
         objgetlanguagename = new getlanguagename();
         objgetlanguagename.AV11LanguageName = "" ;
         objgetlanguagename.AV12reload = false ;
         objgetlanguagename.context.SetSubmitInitialConfig(context);
         objgetlanguagename.initialize();
         Submit( executePrivateCatch,objgetlanguagename);
         aP0_LanguageName=this.AV11LanguageName;
         aP1_reload=this.AV12reload;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getlanguagename)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         AV11LanguageName = context.GetCookie( "CURRENTLANGUAGE");
         // A cookie holding only spaces is treated as absent because RTrim is applied first.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV11LanguageName)) ) )
         {
            AV13LanguageNameCurrent = context.GetLanguage( );
            // Reload only when the cookie differs from the language the context already has: a
            // Spanish cookie with an English context gives true, and an English cookie with an
            // English context gives false.
            if ( StringUtil.StrCmp(AV13LanguageNameCurrent, AV11LanguageName) != 0 )
            {
               AV12reload = true;
            }
            else
            {
               AV12reload = false;
            }
            // The cookie's language is applied in both cases, and the id that SetLanguage returns
            // is kept in AV10LanguageId.
            AV10LanguageId = (short)(context.SetLanguage( AV11LanguageName));
         }
         else
         {
            AV8deflang = AV9gxwebconfig.getproperty("DefaultLanguageWeb");
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8deflang)) )
            {
               // With no cookie and no configured default, English is applied and also saved in
               // the cookie for two years from today.
               AV10LanguageId = (short)(context.SetLanguage( "English"));
               AV11LanguageName = "English";
               AV14ok = Convert.ToBoolean(context.SetCookie( "CURRENTLANGUAGE", "English", "", DateTimeUtil.AddYr( Gx_date, 2), "", 0));
            }
            else
            {
               AV10LanguageId = (short)(context.SetLanguage( AV8deflang));
               // The name that the context reports back, not the raw config value, is what goes
               // into the output and the cookie.
               AV11LanguageName = context.GetLanguage( );
               AV14ok = Convert.ToBoolean(context.SetCookie( "CURRENTLANGUAGE", AV11LanguageName, "", DateTimeUtil.AddYr( Gx_date, 2), "", 0));
            }
            // Whenever the cookie was missing, the caller is told to reload, since the language
            // has only just been chosen.
            AV12reload = true;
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
         AV11LanguageName = "" ;
         AV13LanguageNameCurrent = "" ;
         AV8deflang = "" ;
         AV9gxwebconfig = new SdtGxWebconfig(context);
         Gx_date = DateTime.MinValue;
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
      }

      private short AV10LanguageId ;
      private string AV11LanguageName ;
      private string AV13LanguageNameCurrent ;
      private string AV8deflang ;
      private DateTime Gx_date ;
      private bool AV12reload ;
      private bool AV14ok ;
      private SdtGxWebconfig AV9gxwebconfig ;
      private string aP0_LanguageName ;
      private bool aP1_reload ;
   }

}
