/*
 * Zips an explicit list of files into one archive in the PublicTemp directory and returns its path
 * with a new messages collection. The zip name is the MD5 hash of the list's JSON, so the same
 * paths in the same order reuse and overwrite the same zip, while a different order gives a
 * different name. Entries take only each file's name, without its folders. A missing zip or any
 * exception gives message GXAI5003 and an empty path, and a JSON log record is written in every
 * case.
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
   public class zipfiles : GeneXus.Procedure.GXProcedure
   {
      public zipfiles( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Carmine", false);
      }

      public zipfiles( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( GeneXus.Utils.GxSimpleCollection<string> aP0_filePaths ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages ,
                           out string aP2_zipFilePath )
      {
         this.AV14filePaths = aP0_filePaths;
         // Messages is an out parameter, so each call starts from a new, empty collection.
         this.AV18Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         this.AV23zipFilePath = "" ;
         initialize();
         ExecutePrivate();
         aP1_Messages=this.AV18Messages;
         aP2_zipFilePath=this.AV23zipFilePath;
      }

      public string executeUdp( GeneXus.Utils.GxSimpleCollection<string> aP0_filePaths ,
                                out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages )
      {
         execute(aP0_filePaths, out aP1_Messages, out aP2_zipFilePath);
         return AV23zipFilePath ;
      }

      public void executeSubmit( GeneXus.Utils.GxSimpleCollection<string> aP0_filePaths ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages ,
                                 out string aP2_zipFilePath )
      {
         this.AV14filePaths = aP0_filePaths;
         this.AV18Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         this.AV23zipFilePath = "" ;
         SubmitImpl();
         aP1_Messages=this.AV18Messages;
         aP2_zipFilePath=this.AV23zipFilePath;
      }

      protected override void ExecutePrivate( )
      {
         AV16logProperties = new GeneXus.Utils.PrireNor();
         GXt_char1 = AV19tmpPath;
         // directorypath supplies the PublicTemp folder that holds the zip.
         new GeneXus.AI.dravador.zcommon.misc.directorypath(context).execute( "PublicTemp", out  GXt_char1) ;
         AV19tmpPath = GXt_char1;
         AV8cryptoHash.Algorithm = "MD5";
         // The list is serialized to JSON and hashed, so both the paths and their order decide the
         // zip name.
         AV22zipFileName = AV8cryptoHash.Compute(AV14filePaths.ToJSonString(false), "");
         AV23zipFilePath = "%tmpPath/%zipName.zip";
         AV23zipFilePath = StringUtil.StringReplace( AV23zipFilePath, "%tmpPath", AV19tmpPath);
         // Placeholders are filled in: tmpPath "/tmp/pub" and hash H give "/tmp/pub/H.zip".
         AV23zipFilePath = StringUtil.StringReplace( AV23zipFilePath, "%zipName", AV22zipFileName);
         AV16logProperties.Set("Destination", AV23zipFilePath);
         try
         {
            // FileMode.Create replaces any earlier zip with the same name instead of failing.
            Stream zipStream = new FileStream(AV23zipFilePath, FileMode.Create, FileAccess.Write);
            System.IO.Compression.ZipArchive archive = new System.IO.Compression.ZipArchive(zipStream, System.IO.Compression.ZipArchiveMode.Create);
            AV24GXV1 = 1;
            // The list is 1-based. An empty list skips the loop and still yields a zip with no
            // entries, which counts as SUCCESS.
            while ( AV24GXV1 <= AV14filePaths.Count )
            {
               AV13filePath = ((string)AV14filePaths.Item(AV24GXV1));
               AV13filePath = StringUtil.StringReplace( AV13filePath, "\\", "/");
               // Only the file name is kept, so "C:\in\a.txt" becomes "C:/in/a.txt" and the entry
               // is named "a.txt".
               AV12fileName = StringUtil.Substring( AV13filePath, StringUtil.StringSearchRev( AV13filePath, "/", -1)+1, -1);
               // A file that cannot be opened throws. This skips the rest of the list and lands in
               // the catch with status ABORT and an empty path.
               Stream fileStreamIn = new FileStream(AV13filePath, FileMode.Open, FileAccess.Read);
               Stream fileStreamOut = archive.CreateEntry(AV12fileName).Open();
               fileStreamIn.CopyTo(fileStreamOut);
               fileStreamIn.Dispose();
               // Both streams are disposed before the next entry is created, because a ZipArchive
               // in Create mode allows only one open entry stream at a time.
               fileStreamOut.Dispose();
               AV24GXV1 = (int)(AV24GXV1+1);
            }
            // Sources is recorded only after every file has been added, so the log record of an
            // aborted run has no Sources field.
            AV16logProperties.Set("Sources", AV14filePaths.ToJSonString(false));
            // The archive is disposed before the file stream so that its closing data is written
            // while the file is still open.
            archive.Dispose();
            zipStream.Dispose();
            AV21ZipFile.Source = AV23zipFilePath;
            // If no file is found after writing, the result is status FAIL, GXAI5003 and an empty
            // path.
            if ( ! AV21ZipFile.Exists() )
            {
               AV16logProperties.Set("Status", "FAIL");
               AV10Exception = "GXAI5003";
               AV17message = new GeneXus.Utils.SdtMessages_Message(context);
               AV17message.gxTpr_Type = 1;
               AV17message.gxTpr_Id = AV10Exception;
               AV17message.gxTpr_Description = context.GetMessage( gxdomainexception.getDescription(context,AV10Exception), "");
               AV18Messages.Add(AV17message, 0);
               AV23zipFilePath = "";
            }
            else
            {
               AV16logProperties.Set("Status", "SUCCESS");
            }
         }
         catch ( Exception e )
         {
            String stackTrace = Environment.StackTrace;
            // Combines the exception type, its message and the current stack trace from the first
            // "   at GeneXus." frame onward; it is logged with an "@" prefix.
            AV11exMsg = e.GetType().ToString() + ": " + e.Message + Environment.NewLine + stackTrace.Substring(stackTrace.IndexOf("   at GeneXus."));
            new GeneXus.AI.dravador.zcommon.debug.log(context ).execute( "@"+AV11exMsg, AV25Pgmname) ;
            AV16logProperties.Set("Status", "ABORT");
            AV10Exception = "GXAI5003";
            AV17message = new GeneXus.Utils.SdtMessages_Message(context);
            AV17message.gxTpr_Type = 1;
            AV17message.gxTpr_Id = AV10Exception;
            AV17message.gxTpr_Description = context.GetMessage( gxdomainexception.getDescription(context,AV10Exception), "");
            // The appended reason tells an aborted run apart from FAIL, which uses the plain
            // description.
            AV17message.gxTpr_Description = AV17message.gxTpr_Description + ". Reason 'Zipping has raised an exception'";
            AV18Messages.Add(AV17message, 0);
            AV23zipFilePath = "";
         }
         // Reached after success, failure and abort alike, so each call logs exactly one JSON
         // record.
         AV15logMsg = AV16logProperties.ToJSonString();
         new GeneXus.AI.dravador.zcommon.debug.log(context ).execute( AV15logMsg, AV25Pgmname) ;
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
         AV18Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV23zipFilePath = "" ;
         AV16logProperties = new GeneXus.Utils.PrireNor() ;
         AV19tmpPath = "" ;
         GXt_char1 = "" ;
         AV8cryptoHash = new GeneXus.Cryptography.GXHashing();
         AV22zipFileName = "" ;
         AV13filePath = "" ;
         AV12fileName = "" ;
         AV21ZipFile = new GxFile(context.GetPhysicalPath());
         AV10Exception = "" ;
         AV17message = new GeneXus.Utils.SdtMessages_Message(context);
         AV11exMsg = "" ;
         AV25Pgmname = "" ;
         AV15logMsg = "" ;
         // The program name is the source label for both log calls.
         AV25Pgmname = "DravaDor.zCommon.File.Server.ZipFiles";
         /* GeneXus formulas. */
         AV25Pgmname = "DravaDor.zCommon.File.Server.ZipFiles";
      }

      private int AV24GXV1 ;
      private string GXt_char1 ;
      private string AV25Pgmname ;
      private string AV23zipFilePath ;
      private string AV19tmpPath ;
      private string AV22zipFileName ;
      private string AV13filePath ;
      private string AV12fileName ;
      private string AV10Exception ;
      private string AV11exMsg ;
      private string AV15logMsg ;
      private GeneXus.Cryptography.GXHashing AV8cryptoHash ;
      private GxFile AV21ZipFile ;
      private GeneXus.Utils.PrireNor AV16logProperties ;
      private GeneXus.Utils.GxSimpleCollection<string> AV14filePaths ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV18Messages ;
      private GeneXus.Utils.SdtMessages_Message AV17message ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages ;
      private string aP2_zipFilePath ;
   }

}
