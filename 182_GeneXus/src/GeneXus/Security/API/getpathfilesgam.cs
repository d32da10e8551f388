/*
 * Produces a directory path for GAM files and reports it through optional trace messages. The
 * caller's general settings are first passed by reference to getgeneralsettingenabletracing, which
 * may update them, and their Enabletracing value then decides whether the S111 logging routine
 * writes status messages. The path starts from AV9FilePath; when that is empty, as initialize
 * leaves it, the current directory "." is used instead. The separator of a GxFile rooted at the
 * physical path is then appended. The path and the possibly updated settings go back to the caller
 * from execute, executeSubmit or executeUdp.
 */
using System;
using System.Web.UI;
using System.Security.Cryptography;
using System.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Security;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class getpathfilesgam : GXProcedure
   {
      public string executeUdp( ref SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT )
      {
         // The out argument is stored in the class field aP1_FilePath, so the path reaches the
         // caller only through the return value.
         execute( ref aP0_GAMGeneralSettingSDT, out aP1_FilePath);
         return AV9FilePath ;
      }

      public void executeSubmit( ref SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT ,
                                 out string aP1_FilePath )
      {
         this.AV10GAMGeneralSettingSDT = aP0_GAMGeneralSettingSDT;
         this.AV9FilePath = "" ;
         SubmitImpl();
         aP0_GAMGeneralSettingSDT=this.AV10GAMGeneralSettingSDT;
         aP1_FilePath=this.AV9FilePath;
      }

      public getpathfilesgam( IGxContext context )
      {
         // Shares the caller's context, so IsMain stays false and cleanup leaves the caller's
         // connections open.
         this.context = context;
         IsMain = false;
      }

      public getpathfilesgam( )
      {
         // Creates and owns a fresh context with its data stores loaded; IsMain makes cleanup
         // close its connections.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public void execute( ref SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT ,
                           out string aP1_FilePath )
      {
         this.AV10GAMGeneralSettingSDT = aP0_GAMGeneralSettingSDT;
         this.AV9FilePath = "" ;
         // initialize must run first because it resets the path and message and creates the GxFile
         // whose Separator is appended below.
         initialize();
         ExecutePrivate();
         aP0_GAMGeneralSettingSDT=this.AV10GAMGeneralSettingSDT;
         aP1_FilePath=this.AV9FilePath;
      }

      protected override void ExecutePrivate( )
      {
         // The settings are refreshed before the first S111 call because S111 reads their
         // Enabletracing value.
         new GeneXus.Security.API.getgeneralsettingenabletracing(context ).execute( ref  AV10GAMGeneralSettingSDT) ;
         AV11Message = "httpContext.getDefaultPath():" + AV9FilePath ;
         /* Execute user subroutine: 'DO LOGGING' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9FilePath)) )
         {
            AV13WebInfPath = AV8File.Separator+"WEB-INF";
         }
         else
         {
            AV9FilePath = ".";
         }
         // With a "/" separator, an empty path becomes "./", and a path of "app" becomes "app/".
         AV9FilePath = AV9FilePath + AV8File.Separator;
         AV11Message = AV9FilePath;
         /* Execute user subroutine: 'DO LOGGING' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'DO LOGGING' Routine */
         returnInSub = false;
         // Only a positive Enabletracing writes a trace; zero or a negative value keeps the
         // routine silent.
         if ( AV10GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
         {
            // %1 is replaced by the trimmed message; a message of "./" gives
            // "GAMTrace-GetPathFilesGAM - Read file path (./).".
            AV12Text = StringUtil.Format( "GAMTrace-GetPathFilesGAM - Read file path (%1).", StringUtil.Trim( AV11Message), "", "", "", "", "", "", "", "");
            context.StatusMessage( AV12Text);
         }
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only when this procedure created its own context.
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV9FilePath = "";
         AV11Message = "";
         AV13WebInfPath = "";
         // The file object is rooted at the application's physical path, but only its Separator is
         // read here.
         AV8File = new GxFile(context.GetPhysicalPath());
         AV12Text = "";
      }

      private string AV11Message ;
      private string AV13WebInfPath ;
      private string AV12Text ;
      private bool returnInSub ;
      private string AV9FilePath ;
      private GxFile AV8File ;
      private SdtGAMGeneralSettingSDT AV10GAMGeneralSettingSDT ;
      private SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT ;
      private string aP1_FilePath ;
   }

}
