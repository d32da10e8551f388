/*
 * Turns a local file path into a URL for serving the file. It first uploads through the storage
 * provider, under a key built from the Storage:FOLDER_NAME setting and the tail of the path. If
 * the provider reports "External provider not found", the file is copied from the TMPMEDIA_DIR
 * location to CS_BLOB_PATH when it lies there, and the context maps the path to a URL. Any other
 * upload failure replaces the messages with a single GXAI4010 message and yields an empty URI.
 * Every call ends by logging a JSON record of input, normalized path, chosen path, storage type,
 * errors and output.
 */
namespace GeneXus.AI.dravador.zcommon.file.server {
   using System;
   using GeneXus.Utils;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using System.Xml.Serialization;
   using GeneXus.AI.dravador.zcommon.debug;

   public class pathtosrvurl : GXProcedure
   {
      string GXt_char1 ;
      string AV28Pgmname ;
      bool AV14isJava ;
      string AV21logMsg ;
      string AV12filePath ;
      string AV13FileUri ;
      string AV27tempPath ;
      string AV23storagePath ;
      string AV18privTempStorage ;
      string AV19publTempStorage ;
      string AV26publPath ;
      string AV10Exception ;
      string AV8blob ;
      GeneXus.Utils.GxStorageProvider AV17storageProvider ;
      GxFile AV11file ;
      /// <summary>
      /// Collects the key/value pairs of the log record that ExecutePrivate writes at its end.
      /// </summary>
      GeneXus.Utils.PrireNor AV24logProperties ;
      GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV16Messages ;
      GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages ;
      GeneXus.Utils.SdtMessages_Message AV15message ;
      string aP2_FileUri ;

      public pathtosrvurl( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Carmine", false);
      }

      public pathtosrvurl( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void execute( string aP0_filePath ,
                           ref GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages ,
                           out string aP2_FileUri )
      {
         this.AV12filePath = aP0_filePath;
         this.AV16Messages = aP1_Messages;
         this.AV13FileUri = "" ;
         initialize();
         ExecutePrivate();
         aP1_Messages=this.AV16Messages;
         aP2_FileUri=this.AV13FileUri;
      }

      public string executeUdp( string aP0_filePath ,
                                ref GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages )
      {
         execute(aP0_filePath, ref aP1_Messages, out aP2_FileUri);
         return AV13FileUri ;
      }

      public void executeSubmit( string aP0_filePath ,
                                 ref GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages ,
                                 out string aP2_FileUri )
      {
         this.AV12filePath = aP0_filePath;
         this.AV16Messages = aP1_Messages;
         this.AV13FileUri = "" ;
         SubmitImpl();
         aP1_Messages=this.AV16Messages;
         aP2_FileUri=this.AV13FileUri;
      }

      protected override void ExecutePrivate( )
      {
         AV24logProperties = new GeneXus.Utils.PrireNor();
         AV24logProperties.Set("Input", AV12filePath);
         // Backslashes become slashes, the separator the storage-path regex expects.
         AV27tempPath = StringUtil.StringReplace( AV12filePath, "\\", "/");
         AV24logProperties.Set("Norm", AV27tempPath);
         AV23storagePath =  new GeneXus.Core.genexus.common.configuration.SdtConfigurationManager(context).getvalue("Storage:FOLDER_NAME");
         // Keeps what follows the folder just after "web/", or the folder just after
         // "webapps/<name>/". For example, "C:/app/web/PublicTempStorage/a/b.png" gives "a/b.png",
         // prefixed with the folder name and a slash. A path without such a part does not match
         // and is appended whole.
         AV23storagePath = AV23storagePath + "/" + GxRegex.Replace( AV27tempPath, "^.*(?:webapps/.*?\\/|web\\/).*?\\/(.+)$", "$1");
         // Upload fills AV11file and can add messages on failure; on success, the URI comes from
         // the uploaded file.
         if ( AV17storageProvider.Upload( AV27tempPath, AV23storagePath, AV11file, AV16Messages) )
         {
            AV13FileUri = AV11file.GetURI( );
            AV24logProperties.Set("Path", AV23storagePath);
            AV24logProperties.Set("Type", "External");
         }
         else
         {
            // Only the first message's description is tested. A provider-not-found result switches
            // to serving the file locally.
            if ( GxRegex.IsMatch(((GeneXus.Utils.SdtMessages_Message)AV16Messages.Item(1)).gxTpr_Description,"External provider not found") )
            {
               // Clears the provider message, so the local result returns with no messages.
               AV16Messages.Clear();
               AV18privTempStorage =  new GeneXus.Core.genexus.common.configuration.SdtConfigurationManager(context).getvalue("TMPMEDIA_DIR");
               AV19publTempStorage =  new GeneXus.Core.genexus.common.configuration.SdtConfigurationManager(context).getvalue("CS_BLOB_PATH");
               // Maps the private temp directory to the public one. An unchanged string means the
               // file is outside it and is not copied.
               AV26publPath = StringUtil.StringReplace( AV27tempPath, AV18privTempStorage, AV19publTempStorage);
               if ( StringUtil.StrCmp(AV26publPath, AV27tempPath) != 0 )
               {
                  AV11file.Source = AV27tempPath;
                  AV11file.Copy(AV26publPath);
                  // From here on, the public copy is the path that is served and logged.
                  AV27tempPath = AV26publPath;
               }
               AV8blob = AV27tempPath;
               AV13FileUri = context.PathToUrl( AV8blob) ;
               AV14isJava = false;
               if ( AV14isJava && StringUtil.StartsWith( AV13FileUri, "http") )
               {
                  GXt_char1 = AV13FileUri;
                  new GeneXus.AI.dravador.zcommon.misc.directorypath(context ).execute(  "WebApp", out  GXt_char1) ;
                  AV13FileUri = StringUtil.StringReplace( AV13FileUri, StringUtil.Format( "%1/", GXt_char1, "", "", "", "", "", "", "", ""), "");
               }
               // An empty URL from PathToUrl falls back to the file path itself.
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV13FileUri), "") == 0 )
               {
                  AV13FileUri = AV27tempPath;
               }
               if ( StringUtil.Contains( AV13FileUri, AV27tempPath) )
               {
                  AV13FileUri = GxRegex.Replace( AV13FileUri, "^https?://", "");
               }
               AV24logProperties.Set("Path", AV27tempPath);
               AV24logProperties.Set("Type", "Local");
            }
            else
            {
               // The provider's original messages survive only in the log record; the collection
               // then holds only the GXAI4010 message.
               AV24logProperties.Set("Error", AV16Messages.ToJSonString(false));
               AV16Messages.Clear();
               AV10Exception = "GXAI4010";
               AV15message = new GeneXus.Utils.SdtMessages_Message(context);
               AV15message.gxTpr_Type = 1;
               AV15message.gxTpr_Id = AV10Exception;
               AV15message.gxTpr_Description = context.GetMessage( gxdomainexception.getDescription(context, AV10Exception), "");
               AV15message.gxTpr_Description = AV15message.gxTpr_Description+". Reason: '%1'";
               AV15message.gxTpr_Description = StringUtil.StringReplace( AV15message.gxTpr_Description, "%1", "File not found");
               AV16Messages.Add(AV15message, 0);
               AV13FileUri = "";
            }
         }
         // Output is recorded on every branch, including the empty URI after a failure.
         AV24logProperties.Set("Output", AV13FileUri);
         AV21logMsg = AV24logProperties.ToJSonString();
         new GeneXus.AI.dravador.zcommon.debug.log(context ).execute(  AV21logMsg,  AV28Pgmname) ;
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
         AV13FileUri = "";
         AV24logProperties = new GeneXus.Utils.PrireNor();
         AV27tempPath = "";
         AV23storagePath = "";
         AV11file = new GxFile(context.GetPhysicalPath());
         AV17storageProvider = new GeneXus.Utils.GxStorageProvider();
         AV18privTempStorage = "";
         AV19publTempStorage = "";
         AV26publPath = "";
         AV8blob = "";
         GXt_char1 = "";
         AV10Exception = "";
         AV15message = new GeneXus.Utils.SdtMessages_Message(context);
         AV21logMsg = "";
         AV28Pgmname = "";
         AV28Pgmname = "DravaDor.zCommon.File.Server.PathToSrvUrl";
      }

   }

}
