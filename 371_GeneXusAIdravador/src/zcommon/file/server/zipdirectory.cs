/*
 * Packs the files directly inside one directory into a zip in the PublicTemp directory and returns
 * the zip's path with a new messages collection. The zip name is the MD5 hash of the input path,
 * so zipping the same path again overwrites the earlier zip. Each entry is named after the
 * directory's last segment and the file name. A zip missing after writing, or any exception, gives
 * message GXAI5003 and an empty path. In every case a JSON record of Source, Destination and
 * Status is logged under the program name.
 */
using System;
using System.Drawing.Printing;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.IO;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mime;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zcommon.file.server
{
   public class zipdirectory : GeneXus.Procedure.GXProcedure
   {
      public zipdirectory( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Carmine", false);
      }

      public zipdirectory( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_directoryPath ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages ,
                           out string aP2_zipFilePath )
      {
         this.AV10directoryPath = aP0_directoryPath;
         // Messages is an out parameter, so every call starts from a new, empty collection.
         this.AV19Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         this.AV23zipFilePath = "" ;
         initialize();
         ExecutePrivate();
         aP1_Messages=this.AV19Messages;
         aP2_zipFilePath=this.AV23zipFilePath;
      }

      public string executeUdp( string aP0_directoryPath ,
                                out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages )
      {
         execute(aP0_directoryPath, out aP1_Messages, out aP2_zipFilePath);
         return AV23zipFilePath ;
      }

      public void executeSubmit( string aP0_directoryPath ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages ,
                                 out string aP2_zipFilePath )
      {
         this.AV10directoryPath = aP0_directoryPath;
         this.AV19Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         this.AV23zipFilePath = "" ;
         SubmitImpl();
         aP1_Messages=this.AV19Messages;
         aP2_zipFilePath=this.AV23zipFilePath;
      }

      protected override void ExecutePrivate( )
      {
         AV17logProperties = new GeneXus.Utils.PrireNor();
         GXt_char1 = AV20tmpPath;
         // directorypath supplies the PublicTemp folder that holds the zip.
         new GeneXus.AI.dravador.zcommon.misc.directorypath(context).execute( "PublicTemp", out  GXt_char1) ;
         AV20tmpPath = GXt_char1;
         AV24dirPath = StringUtil.StringReplace( AV10directoryPath, "\\", "/");
         // The log record is filled step by step and written once at the end, whatever the
         // outcome.
         AV17logProperties.Set("Source", AV24dirPath);
         AV8cryptoHash.Algorithm = "MD5";
         // The hash is taken from the path as given, before slashes are normalized, so "C:\data"
         // and "C:/data" produce different zip names.
         AV22zipFileName = AV8cryptoHash.Compute(AV10directoryPath, "");
         // Placeholders are filled in: tmpPath "/tmp/pub" and hash H give "/tmp/pub/H.zip".
         AV23zipFilePath = "%tmpPath/%zipName.zip";
         AV23zipFilePath = StringUtil.StringReplace( AV23zipFilePath, "%tmpPath", AV20tmpPath);
         AV23zipFilePath = StringUtil.StringReplace( AV23zipFilePath, "%zipName", AV22zipFileName);
         AV17logProperties.Set("Destination", AV23zipFilePath);
         try
         {
            // FileMode.Create replaces any earlier zip with the same name instead of failing.
            Stream zipStream = new FileStream(AV23zipFilePath, FileMode.Create, FileAccess.Write);
            System.IO.Compression.ZipArchive archive = new System.IO.Compression.ZipArchive(zipStream, System.IO.Compression.ZipArchiveMode.Create);
            AV9directory.Source = AV24dirPath;
            // Keeps only the last segment for the folder inside the zip. For "C:/data/reports",
            // StringSearchRev finds the final "/" at position 8 and the substring from 9 to the
            // end is "reports".
            AV24dirPath = StringUtil.Substring( AV24dirPath, StringUtil.StringSearchRev( AV24dirPath, "/", -1)+1, -1);
            AV26GXV2 = 1;
            // Only files directly in this directory are added; subdirectories are not walked.
            AV25GXV1 = AV9directory.GetFiles("");
            while ( AV26GXV2 <= AV25GXV1.ItemCount )
            {
               AV13file = AV25GXV1.Item(AV26GXV2);
               AV15filePath = AV13file.GetAbsoluteName();
               AV15filePath = StringUtil.StringReplace( AV15filePath, "\\", "/");
               // The entry name is the folder segment, a slash and the file name;
               // "C:/data/reports/a.txt" becomes "reports/a.txt".
               AV14fileName = AV24dirPath + "/" + StringUtil.Substring( AV15filePath, StringUtil.StringSearchRev( AV15filePath, "/", -1)+1, -1);
               Stream fileStreamIn = new FileStream(AV15filePath, FileMode.Open, FileAccess.Read);
               Stream fileStreamOut = archive.CreateEntry(AV14fileName).Open();
               fileStreamIn.CopyTo(fileStreamOut);
               // Both streams are disposed before the next entry is created, because a ZipArchive
               // in Create mode allows only one open entry stream at a time.
               fileStreamIn.Dispose();
               fileStreamOut.Dispose();
               AV26GXV2 = (int)(AV26GXV2+1);
            }
            // The archive is disposed before the file stream so that its closing data is written
            // while the file is still open.
            archive.Dispose();
            zipStream.Dispose();
            AV21ZipFile.Source = AV23zipFilePath;
            // An empty directory still yields a zip with no entries and counts as SUCCESS. If no
            // file is found after writing, the result is status FAIL, GXAI5003 and an empty path.
            if ( ! AV21ZipFile.Exists() )
            {
               AV17logProperties.Set("Status", "FAIL");
               AV11Exception = "GXAI5003";
               AV18message = new GeneXus.Utils.SdtMessages_Message(context);
               AV18message.gxTpr_Type = 1;
               AV18message.gxTpr_Id = AV11Exception;
               AV18message.gxTpr_Description = context.GetMessage( gxdomainexception.getDescription(context,AV11Exception), "");
               AV19Messages.Add(AV18message, 0);
               AV23zipFilePath = "";
            }
            else
            {
               AV17logProperties.Set("Status", "SUCCESS");
            }
         }
         catch ( Exception e )
         {
            String stackTrace = Environment.StackTrace;
            // Combines the exception type, its message and the current stack trace from the first
            // "   at GeneXus." frame onward; it is logged with an "@" prefix.
            AV12exMsg = e.GetType().ToString() + ": " + e.Message + Environment.NewLine + stackTrace.Substring(stackTrace.IndexOf("   at GeneXus."));
            new GeneXus.AI.dravador.zcommon.debug.log(context ).execute( "@"+AV12exMsg, AV27Pgmname) ;
            AV17logProperties.Set("Status", "ABORT");
            AV11Exception = "GXAI5003";
            AV18message = new GeneXus.Utils.SdtMessages_Message(context);
            AV18message.gxTpr_Type = 1;
            AV18message.gxTpr_Id = AV11Exception;
            AV18message.gxTpr_Description = context.GetMessage( gxdomainexception.getDescription(context,AV11Exception), "");
            // The appended reason tells an aborted run apart from FAIL, which uses the plain
            // description.
            AV18message.gxTpr_Description = AV18message.gxTpr_Description + ". Reason 'Zipping has raised an exception'";
            AV19Messages.Add(AV18message, 0);
            AV23zipFilePath = "";
         }
         // Reached after success, failure and abort alike, so every call leaves exactly one JSON
         // record in the log.
         AV16logMsg = AV17logProperties.ToJSonString();
         new GeneXus.AI.dravador.zcommon.debug.log(context ).execute( AV16logMsg, AV27Pgmname) ;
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
         AV19Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV23zipFilePath = "" ;
         AV17logProperties = new GeneXus.Utils.PrireNor() ;
         AV20tmpPath = "" ;
         GXt_char1 = "" ;
         AV24dirPath = "" ;
         AV8cryptoHash = new GeneXus.Cryptography.GXHashing();
         AV22zipFileName = "" ;
         AV9directory = new GxDirectory(context.GetPhysicalPath());
         AV25GXV1 = new GxFileCollection();
         AV13file = new GxFile(context.GetPhysicalPath());
         AV15filePath = "" ;
         AV14fileName = "" ;
         AV21ZipFile = new GxFile(context.GetPhysicalPath());
         AV11Exception = "" ;
         AV18message = new GeneXus.Utils.SdtMessages_Message(context);
         AV12exMsg = "" ;
         AV27Pgmname = "" ;
         AV16logMsg = "" ;
         // The program name is the source label for both log calls.
         AV27Pgmname = "DravaDor.zCommon.File.Server.ZipDirectory";
         /* GeneXus formulas. */
         AV27Pgmname = "DravaDor.zCommon.File.Server.ZipDirectory";
      }

      private int AV26GXV2 ;
      private string GXt_char1 ;
      private string AV27Pgmname ;
      private string AV10directoryPath ;
      private string AV23zipFilePath ;
      private string AV20tmpPath ;
      private string AV24dirPath ;
      private string AV22zipFileName ;
      private string AV15filePath ;
      private string AV14fileName ;
      private string AV11Exception ;
      private string AV12exMsg ;
      private string AV16logMsg ;
      private GeneXus.Cryptography.GXHashing AV8cryptoHash ;
      private GxFile AV13file ;
      private GxFile AV21ZipFile ;
      private GxDirectory AV9directory ;
      private GxFileCollection AV25GXV1 ;
      private GeneXus.Utils.PrireNor AV17logProperties ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV19Messages ;
      private GeneXus.Utils.SdtMessages_Message AV18message ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages ;
      private string aP2_zipFilePath ;
   }

}
