/*
 * Converts an audio source, given either as a local file path or as base64 content, into a
 * requested format by running an ffmpeg command line, and returns a URL for the converted file.
 * execute copies the inputs into fields, initialize resets the working fields, and ExecutePrivate
 * does the work in order. It fills the format-to-codec table, checks the format and that exactly
 * one source was given, and writes base64 content to a file when needed. It then runs ffmpeg
 * unless the target file already exists, and maps the target path to a URL. Each failure,
 * including those reported by helper procedures, shows up as a message in the caller's collection
 * and ends the run through cleanup.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
namespace GeneXus.AI.dravador.zcommon.media.audio
{
   public class ffmpeg : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and data stores and marks the procedure as main, so
      /// cleanup also closes the connections.
      /// </summary>
      public ffmpeg( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Carmine", false );
      }

      /// <summary>
      /// Reuses the caller's context; IsMain false keeps cleanup from closing connections the
      /// caller still uses.
      /// </summary>
      public ffmpeg( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      /// <summary>
      /// Errors are appended to the collection passed by reference, after whatever the caller
      /// already holds, and that collection is handed back; the URL output starts empty and is set
      /// only from pathtouri.
      /// </summary>
      public void execute( string aP0_localPath ,
                           string aP1_base64 ,
                           string aP2_format ,
                           ref GXBaseCollection<SdtMessages_Message> aP3_Messages ,
                           out string aP4_FileUrl )
      {
         this.AV30localPath = aP0_localPath;
         this.AV29base64 = aP1_base64;
         this.AV17format = aP2_format;
         this.AV19Messages = aP3_Messages;
         this.AV16FileUrl = "" ;
         // initialize must run before ExecutePrivate: it creates the empty codec table that S111
         // fills.
         initialize();
         ExecutePrivate();
         aP3_Messages=this.AV19Messages;
         aP4_FileUrl=this.AV16FileUrl;
      }

      /// <summary>
      /// Same as execute but returns the file URL; messages still come back through the ref
      /// parameter.
      /// </summary>
      public string executeUdp( string aP0_localPath ,
                                string aP1_base64 ,
                                string aP2_format ,
                                ref GXBaseCollection<SdtMessages_Message> aP3_Messages )
      {
         execute(aP0_localPath, aP1_base64, aP2_format, ref aP3_Messages, out aP4_FileUrl);
         return AV16FileUrl ;
      }

      public void executeSubmit( string aP0_localPath ,
                                 string aP1_base64 ,
                                 string aP2_format ,
                                 ref GXBaseCollection<SdtMessages_Message> aP3_Messages ,
                                 out string aP4_FileUrl )
      {
         this.AV30localPath = aP0_localPath;
         this.AV29base64 = aP1_base64;
         this.AV17format = aP2_format;
         this.AV19Messages = aP3_Messages;
         this.AV16FileUrl = "" ;
         SubmitImpl();
         aP3_Messages=this.AV19Messages;
         aP4_FileUrl=this.AV16FileUrl;
      }

      protected override void ExecutePrivate( )
      {
         AV28logProperties = new PrireNor();
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // Looks up the codec text for the requested format among the keys S111 filled; an unknown
         // format yields an empty value and the GXAI4008 error below.
         AV10codec = AV11codecs.Get(AV17format);
         if ( string.IsNullOrEmpty(StringUtil.RTrim( AV10codec)) )
         {
            AV13Exception = "GXAI4008";
            AV18message = new SdtMessages_Message(context);
            AV18message.gxTpr_Type = 1;
            AV18message.gxTpr_Id = AV13Exception;
            AV18message.gxTpr_Description = context.GetMessage( gxdomainexception.getDescription(context,AV13Exception), "");
            // Appends the rejected format and the list of supported formats to the localized
            // description.
            AV18message.gxTpr_Description = AV18message.gxTpr_Description + ". Reason: '.%1'. Values: %2";
            AV18message.gxTpr_Description = StringUtil.StringReplace( AV18message.gxTpr_Description, "%1", AV17format);
            // The regex keeps only the keys of the codec table's JSON and drops the braces, so
            // {"mp3":"libmp3lame","flac":"flac"} becomes mp3,flac.
            AV18message.gxTpr_Description = StringUtil.StringReplace( AV18message.gxTpr_Description, "%2", GxRegex.Replace( AV11codecs.ToJSonString(), "(?:\"(.*?)\":\".*?\")+|[{}]", "$1"));
            AV19Messages.Add(AV18message, 0);
            AV16FileUrl = "";
            cleanup();
            if (true) return;
         }
         // Exactly one source may be given: a path together with base64 content is rejected with
         // GXAI4012, and neither one with GXAI4013 below; in both, the word URL in the description
         // is replaced by byte-stream.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30localPath)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV29base64)) )
         {
            AV13Exception = "GXAI4012";
            AV18message = new SdtMessages_Message(context);
            AV18message.gxTpr_Type = 1;
            AV18message.gxTpr_Id = AV13Exception;
            AV18message.gxTpr_Description = context.GetMessage( gxdomainexception.getDescription(context,AV13Exception), "");
            AV18message.gxTpr_Description = StringUtil.StringReplace( AV18message.gxTpr_Description, "URL", "byte-stream");
            AV19Messages.Add(AV18message, 0);
            AV16FileUrl = "";
            cleanup();
            if (true) return;
         }
         if ( string.IsNullOrEmpty(StringUtil.RTrim( AV30localPath)) && string.IsNullOrEmpty(StringUtil.RTrim( AV29base64)) )
         {
            AV13Exception = "GXAI4013";
            AV18message = new SdtMessages_Message(context);
            AV18message.gxTpr_Type = 1;
            AV18message.gxTpr_Id = AV13Exception;
            AV18message.gxTpr_Description = context.GetMessage( gxdomainexception.getDescription(context,AV13Exception), "");
            AV18message.gxTpr_Description = StringUtil.StringReplace( AV18message.gxTpr_Description, "URL", "byte-stream");
            AV19Messages.Add(AV18message, 0);
            AV16FileUrl = "";
            cleanup();
            if (true) return;
         }
         // With no local path, base64topath writes the base64 content to a file whose path becomes
         // the source.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( AV30localPath)) )
         {
            GXt_char1 = AV20sourceFilePath;
            new GeneXus.AI.dravador.zcommon.file.server.base64topath(context ).execute(  AV29base64, ref  AV19Messages, out  GXt_char1) ;
            AV20sourceFilePath = GXt_char1;
            // Failure is detected only by the message count, which includes any messages the
            // caller passed in, so a non-empty input collection also stops here.
            if ( AV19Messages.Count > 0 )
            {
               cleanup();
               if (true) return;
            }
         }
         else
         {
            AV20sourceFilePath = AV30localPath;
         }
         // The target sits beside the source with the format appended, e.g. /data/a.wav with
         // format mp3 gives /data/a.wav.mp3.
         AV23targetFilePath = AV20sourceFilePath + "." + AV17format;
         // FileExists returns 0 when the file is absent; an existing target is reused without
         // running ffmpeg again.
         if ( context.FileExists( AV23targetFilePath) == 0 )
         {
            GXt_char1 = AV31binFilePath;
            // The ffmpeg executable is looked up in the directory that directorypath resolves for
            // Resources.
            new GeneXus.AI.dravador.zcommon.misc.directorypath(context ).execute(  "Resources", out  GXt_char1) ;
            AV31binFilePath = GXt_char1;
            // AV12command is empty after initialize, so this yields one command: -y overwrites,
            // -loglevel error limits output, and the codec text is inserted unquoted after -c:a so
            // its extra options pass through, e.g. wav adds -ac 1 -ar 16000.
            AV12command += "\"%binPath/ffmpeg\" -y -loglevel error -i \"%source\" -c:a %codec \"%target\"";
            AV12command = StringUtil.StringReplace( AV12command, "%binPath", AV31binFilePath);
            // Double quotes are removed from both paths because each placeholder already sits
            // inside quotes.
            AV12command = StringUtil.StringReplace( AV12command, "%source", StringUtil.StringReplace( AV20sourceFilePath, "\"", ""));
            AV12command = StringUtil.StringReplace( AV12command, "%target", StringUtil.StringReplace( AV23targetFilePath, "\"", ""));
            AV12command = StringUtil.StringReplace( AV12command, "%codec", AV10codec);
            // The run counts as failed if launch reports anything other than Completed or if no
            // target file exists afterwards; both cases give GXAI4019.
            if ( ( StringUtil.StrCmp(new GeneXus.AI.dravador.zcommon.process.launch(context ).executeUdp(  AV12command, false), "Completed") != 0 ) || ( context.FileExists( AV23targetFilePath) == 0 ) )
            {
               AV13Exception = "GXAI4019";
               AV18message = new SdtMessages_Message(context);
               AV18message.gxTpr_Type = 1;
               AV18message.gxTpr_Id = AV13Exception;
               AV18message.gxTpr_Description = context.GetMessage( gxdomainexception.getDescription(context,AV13Exception), "");
               AV19Messages.Add(AV18message, 0);
               AV16FileUrl = "";
               cleanup();
               if (true) return;
            }
         }
         AV15filePath = AV23targetFilePath;
         GXt_char1 = AV16FileUrl;
         // pathtouri turns the target path into the returned URL; if it adds messages the run
         // ends, with AV16FileUrl still holding whatever pathtouri returned.
         new GeneXus.AI.dravador.zcommon.file.pathtouri(context ).execute(  AV15filePath, ref  AV19Messages, out  GXt_char1) ;
         AV16FileUrl = GXt_char1;
         if ( AV19Messages.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         cleanup();
      }

      /// <summary>
      /// Maps each supported output format to the text placed after -c:a: the ffmpeg encoder name,
      /// sometimes followed by further options such as channel count, sample rate or bitrate. It
      /// also resets returnInSub, which ExecutePrivate checks right after the call.
      /// </summary>
      protected void S111( )
      {
         /* 'FILLCODECS' Routine */
         returnInSub = false;
         AV11codecs.Set("mp3", "libmp3lame");
         AV11codecs.Set("wav", "pcm_s16le -ac 1 -ar 16000");
         AV11codecs.Set("m4a", "libfaac -vn");
         AV11codecs.Set("ogg", "libvorbis -b:a 64k");
         AV11codecs.Set("flac", "flac");
         AV11codecs.Set("aac", "aac -b:a 192k");
         AV11codecs.Set("opus", "libopus -b:a 16000 -ab 256k -vbr on -compression_level 10");
         AV11codecs.Set("pcm", "pcm_s16le -ac 1 -ar 16000 -sample_fmt s16 -b:v 32k -b:a 256k -f wav");
      }

      /// <summary>
      /// Runs on every exit path of ExecutePrivate: closes cursors, closes connections only when
      /// this procedure created its own context, then exits.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets every working field, so the codec table, command and paths start empty for the run.
      /// </summary>
      public override void initialize( )
      {
         AV16FileUrl = "";
         AV28logProperties = new PrireNor();
         AV10codec = "";
         AV11codecs = new PrireNor();
         AV13Exception = "";
         AV18message = new SdtMessages_Message(context);
         AV20sourceFilePath = "";
         AV23targetFilePath = "";
         AV31binFilePath = "";
         AV12command = "";
         AV15filePath = "";
         GXt_char1 = "";
      }

      private string GXt_char1 ;
      private bool returnInSub ;
      private string AV29base64 ;
      private string AV30localPath ;
      private string AV17format ;
      private string AV16FileUrl ;
      private string AV10codec ;
      private string AV13Exception ;
      private string AV20sourceFilePath ;
      private string AV23targetFilePath ;
      private string AV31binFilePath ;
      private string AV12command ;
      private string AV15filePath ;
      private PrireNor AV11codecs ;
      private PrireNor AV28logProperties ;
      private GXBaseCollection<SdtMessages_Message> AV19Messages ;
      private GXBaseCollection<SdtMessages_Message> aP3_Messages ;
      private SdtMessages_Message AV18message ;
      private string aP4_FileUrl ;
   }

}
