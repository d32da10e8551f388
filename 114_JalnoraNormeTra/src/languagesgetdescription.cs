/*
 * Maps a language name to the label shown for it, using native spellings for some languages.
 * executePrivate starts from the input name and overwrites it only when the name matches one of
 * the listed cases, so an unlisted name such as French comes back unchanged. It works only on its
 * two string fields. execute hands the description back through an out parameter, and executeUdp
 * hands it back as its return value.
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
   public class languagesgetdescription : GXProcedure
   {
      public languagesgetdescription( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false );
      }

      public languagesgetdescription( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_LanguageName ,
                           out string aP1_LanguageDescription )
      {
         // The input is set before initialize, and initialize clears only the description, so the
         // name is still there when executePrivate runs.
         this.AV11LanguageName = aP0_LanguageName;
         this.AV10LanguageDescription = "" ;
         initialize();
         executePrivate();
         aP1_LanguageDescription=this.AV10LanguageDescription;
      }

      public string executeUdp( string aP0_LanguageName )
      {
         execute(aP0_LanguageName, out aP1_LanguageDescription);
         return AV10LanguageDescription ;
      }

      public void executeSubmit( string aP0_LanguageName ,
                                 out string aP1_LanguageDescription )
      {
         languagesgetdescription objlanguagesgetdescription;
         objlanguagesgetdescription = new languagesgetdescription();
         objlanguagesgetdescription.AV11LanguageName = aP0_LanguageName;
         objlanguagesgetdescription.AV10LanguageDescription = "" ;
         objlanguagesgetdescription.context.SetSubmitInitialConfig(context);
         objlanguagesgetdescription.initialize();
         Submit( executePrivateCatch,objlanguagesgetdescription);
         aP1_LanguageDescription=this.AV10LanguageDescription;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((languagesgetdescription)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // The default is the input itself, which keeps names without a case of their own
         // displayable.
         AV10LanguageDescription = AV11LanguageName;
         if ( StringUtil.StrCmp(AV11LanguageName, "English") == 0 )
         {
            // English, Spanish and Portuguese get fixed labels that do not go through message
            // lookup.
            AV10LanguageDescription = "English";
         }
         else if ( StringUtil.StrCmp(AV11LanguageName, "Spanish") == 0 )
         {
            AV10LanguageDescription = "Español";
         }
         else if ( StringUtil.StrCmp(AV11LanguageName, "Portuguese") == 0 )
         {
            AV10LanguageDescription = "Português";
         }
         else if ( StringUtil.StrCmp(AV11LanguageName, gxdomainlanguages.getDescription( context,"Chinese")) == 0 )
         {
            // This case compares against the description that the languages domain gives for
            // "Chinese", not a fixed literal, and the label comes from a message lookup, so both
            // depend on the current language's resources.
            AV10LanguageDescription = context.GetMessage( "Chinese", "");
         }
         else if ( StringUtil.StrCmp(AV11LanguageName, "Japanese") == 0 )
         {
            // The label is looked up twice: the message for "nihongo" is itself used as a message
            // key, and the text from that second lookup is returned.
            AV10LanguageDescription = context.GetMessage( context.GetMessage( "nihongo", ""), "");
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
         AV10LanguageDescription = "" ;
      }

      private string AV11LanguageName ;
      private string AV10LanguageDescription ;
      private string aP1_LanguageDescription ;
   }

}
