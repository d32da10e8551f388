/*
 * Submits a video for indexing through the provider's upload procedure and returns the id the
 * service assigns. ExecutePrivate reads "Key" and "Account" from the provider's properties. It
 * then turns the video into a URI and decides whether that URI is a local file path or a remote
 * URL. From the URI it derives a name and an encoded description. When a callback object is given,
 * S111 first builds and validates a callback URL that points at the gxcallback page. Errors become
 * entries in the caller's message collection. On success the video id is stored in a cache, keyed
 * to the locale.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.branelor.wrap.video
{
   public class process : GXProcedure
   {
      /// <summary>
      /// Standalone use: owns its context, so cleanup closes its connections.
      /// </summary>
      public process( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Embedded use: shares the caller's context and leaves its connections open.
      /// </summary>
      public process( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Copies the inputs and starts the video id as empty, so every early-return path hands back
      /// "". The messages collection passed by ref is appended to in place.
      /// </summary>
      public void execute( string aP0_video ,
                           string aP1_locale ,
                           string aP2_callbackObject ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ,
                           out string aP5_videoId )
      {
         this.AV31video = aP0_video;
         this.AV22locale = aP1_locale;
         this.AV9callbackObject = aP2_callbackObject;
         this.AV29provider = aP3_provider;
         this.AV26Messages = aP4_Messages;
         this.AV33videoId = "" ;
         initialize();
         ExecutePrivate();
         aP4_Messages=this.AV26Messages;
         aP5_videoId=this.AV33videoId;
      }

      /// <summary>
      /// Function-style form of execute that returns the video id; the out value lands in the
      /// aP5_videoId field.
      /// </summary>
      public string executeUdp( string aP0_video ,
                                string aP1_locale ,
                                string aP2_callbackObject ,
                                GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
                                ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages )
      {
         execute(aP0_video, aP1_locale, aP2_callbackObject, aP3_provider, ref aP4_Messages, out aP5_videoId);
         return AV33videoId ;
      }

      /// <summary>
      /// Same argument copying as execute, but runs through SubmitImpl; the outputs are read back
      /// immediately after it returns.
      /// </summary>
      public void executeSubmit( string aP0_video ,
                                 string aP1_locale ,
                                 string aP2_callbackObject ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ,
                                 out string aP5_videoId )
      {
         this.AV31video = aP0_video;
         this.AV22locale = aP1_locale;
         this.AV9callbackObject = aP2_callbackObject;
         this.AV29provider = aP3_provider;
         this.AV26Messages = aP4_Messages;
         this.AV33videoId = "" ;
         SubmitImpl();
         aP4_Messages=this.AV26Messages;
         aP5_videoId=this.AV33videoId;
         return  ;
      }

      protected override void ExecutePrivate( )
      {
         // The provider's properties are parsed from their JSON form so that "Key" and "Account"
         // can be read by name and passed to the upload.
         GXt_properties1 = AV28Properties;
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV29provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV28Properties = GXt_properties1;
         AV20key = AV28Properties.Get("Key");
         AV8accountId = AV28Properties.Get("Account");
         GXt_char2 = AV14fileUri;
         // blobtouri reports problems by adding to the same messages collection, so the
         // collection's count is the failure signal here.
         new GeneXus.AI.dravador.zcommon.file.blobtouri(context ).execute(  AV31video, ref  AV26Messages, out  GXt_char2) ;
         AV14fileUri = GXt_char2;
         // The check is on the total count, so a message already present in the caller's
         // collection before the call also stops the run here.
         if ( AV26Messages.Count > 0 )
         {
            cleanup();
            returnInSub = true;
            return;
         }
         // A URI that exists as a file is sent as a file path with an empty URL. Anything else is
         // sent as a URL with an empty path; exactly one of the two is non-empty.
         AV12file.Source = AV14fileUri;
         if ( ! AV12file.Exists() )
         {
            AV15fileUrl = AV14fileUri;
            AV13filePath = "";
         }
         else
         {
            AV13filePath = AV14fileUri;
            AV15fileUrl = "";
         }
         AV34videoName = AV14fileUri;
         // The name is the part after the last "/", with the text from the last "." onward
         // removed. For example, ".../media/clip.mp4" first becomes "clip.mp4" and then "clip"
         // (positions are 1-based).
         AV34videoName = StringUtil.Substring( AV34videoName, StringUtil.StringSearchRev( AV34videoName, "/", -1)+1, -1);
         AV34videoName = StringUtil.Substring( AV34videoName, 1, StringUtil.StringSearchRev( AV34videoName, ".", -1)-1);
         // The description records the source URI and is URL-encoded before it is sent.
         AV32videoDesc = "DravaDor | From " + AV14fileUri;
         AV32videoDesc = GeneXus.Utils.GXUtil.UrlEncode(AV32videoDesc);
         // The location is fixed and no linguistic model id is passed.
         AV23location = "westus2";
         AV21linguisticModelId = "";
         // Without a callback object, the callback URL stays the empty string set in initialize,
         // and the upload is made without one.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9callbackObject)) )
         {
            S111 ();
            // S111 reports failure only through returnInSub; it does not clean up itself, so the
            // cleanup happens here before returning.
            if ( returnInSub )
            {
               cleanup();
               returnInSub = true;
               return;
            }
         }
         GXt_SdtUploadVideo3 = AV30UploadVideo;
         // Every value prepared above is passed to the upload, together with the locale, the
         // account and the key; the result carries either an error or the new id.
         new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.upload(context ).execute(  AV34videoName,  AV32videoDesc,  AV15fileUrl,  AV13filePath,  AV22locale,  AV21linguisticModelId,  AV23location,  AV10callbackUrl,  AV8accountId,  AV20key, out  GXt_SdtUploadVideo3) ;
         AV30UploadVideo = GXt_SdtUploadVideo3;
         // A non-blank error message stops the run. parseexception may rewrite the code and
         // message by ref and returns the exception id. The message description ends with "Reason
         // '[code] message'", filled in from the two values after that rewrite.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV30UploadVideo.gxTpr_Error.gxTpr_Message), "") != 0 )
         {
            GXt_char2 = AV11Exception;
            GXt_char4 = AV30UploadVideo.gxTpr_Error.gxTpr_Code;
            GXt_char5 = AV30UploadVideo.gxTpr_Error.gxTpr_Message;
            new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char5, out  GXt_char2) ;
            AV30UploadVideo.gxTpr_Error.gxTpr_Code = GXt_char4;
            AV30UploadVideo.gxTpr_Error.gxTpr_Message = GXt_char5;
            AV11Exception = GXt_char2;
            AV25message = new GeneXus.Utils.SdtMessages_Message(context);
            AV25message.gxTpr_Type = 1;
            AV25message.gxTpr_Id = AV11Exception;
            AV25message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context, AV11Exception), "");
            AV25message.gxTpr_Description = AV25message.gxTpr_Description + ". Reason '[%code] %desc'";
            AV25message.gxTpr_Description = StringUtil.StringReplace( AV25message.gxTpr_Description, "%code", AV30UploadVideo.gxTpr_Error.gxTpr_Code);
            AV25message.gxTpr_Description = StringUtil.StringReplace( AV25message.gxTpr_Description, "%desc", AV30UploadVideo.gxTpr_Error.gxTpr_Message);
            AV26Messages.Add(AV25message, 0);
            cleanup();
            returnInSub = true;
            return;
         }
         // An upload with no error but a blank id is still a failure: a GXAI1000 message is added
         // and the video id output stays "".
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV30UploadVideo.gxTpr_Id)) )
         {
            AV11Exception = "GXAI1000";
            AV25message = new GeneXus.Utils.SdtMessages_Message(context);
            AV25message.gxTpr_Type = 2;
            AV25message.gxTpr_Id = AV11Exception;
            AV25message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context, AV11Exception), "");
            AV26Messages.Add(AV25message, 0);
            cleanup();
            returnInSub = true;
            return;
         }
         AV33videoId = AV30UploadVideo.gxTpr_Id;
         // The locale is stored under the video id in the "GXAI_BRANELOR_LANGUAGE" cache, so code
         // that has only the id can later look up the locale used for the upload.
         AV35cache = GeneXus.Utils.CacheAPI.GetCache("GXAI_BRANELOR_LANGUAGE");
         AV35cache.Set(AV33videoId, AV22locale, 0);
         cleanup();
      }

      /// <summary>
      /// Builds the callback URL. The user's object name is normalized and stored as the "object"
      /// parameter, which gxcallback reads from its query string. callbackurl then combines that
      /// parameter with the link to the gxcallback page. If the result does not look like an
      /// http(s) URL, a message is added and returnInSub is set.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         GXt_char5 = AV37usrCallbackObject;
         new GeneXus.AI.dravador.zcommon.misc.normobjectname(context).execute( AV9callbackObject, out  GXt_char5) ;
         AV37usrCallbackObject = GXt_char5;
         AV36gxCallbackObject = formatLink("dravador.zprovider.branelor.wrap.video.gxcallback.aspx") ;
         AV38prireNor.Set("object", AV37usrCallbackObject);
         GXt_char5 = AV10callbackUrl;
         new GeneXus.AI.dravador.zcommon.misc.callbackurl(context ).execute(  AV36gxCallbackObject,  AV38prireNor, out  GXt_char5) ;
         AV10callbackUrl = GXt_char5;
         if ( ! ( GeneXus.Utils.GxRegex.IsMatch(AV10callbackUrl,"^https?:\\/\\/.*?(:\\d+)?\\/.*?\\/(servlet\\/)?") ) )
         {
            AV11Exception = "GXAI4020";
            AV25message = new GeneXus.Utils.SdtMessages_Message(context);
            AV25message.gxTpr_Type = 2;
            AV25message.gxTpr_Id = AV11Exception;
            AV25message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context, AV11Exception), "");
            AV25message.gxTpr_Description = AV25message.gxTpr_Description + ". Reason: '%1'";
            AV25message.gxTpr_Description = StringUtil.StringReplace( AV25message.gxTpr_Description, "%1", "Clould not create Callback-URL for Object '" + AV37usrCallbackObject + "'. Use sync mechanism instead.");
            AV26Messages.Add(AV25message, 0);
            // returnInSub tells ExecutePrivate to clean up and stop before the upload.
            returnInSub = true;
            return;
         }
      }

      /// <summary>
      /// Closes cursors, closes connections only for a standalone instance, then exits.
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
      /// Resets every working field. The file helper is created against the application's physical
      /// path, which is the base used for the file-existence check in ExecutePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV33videoId = "";
         AV28Properties = new GeneXus.Utils.PrireNor();
         GXt_properties1 = new GeneXus.Utils.PrireNor();
         AV20key = "";
         AV8accountId = "";
         AV14fileUri = "";
         AV12file = new GxFile( context.GetPhysicalPath( ));
         AV15fileUrl = "";
         AV13filePath = "";
         AV34videoName = "";
         AV32videoDesc = "";
         AV23location = "";
         AV21linguisticModelId = "";
         AV30UploadVideo = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtUploadVideo(context);
         GXt_SdtUploadVideo3 = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtUploadVideo(context);
         AV10callbackUrl = "";
         AV11Exception = "";
         GXt_char2 = "";
         GXt_char4 = "";
         AV25message = new GeneXus.Utils.SdtMessages_Message(context);
         AV35cache = new GeneXus.Utils.CacheAPI();
         AV37usrCallbackObject = "";
         AV36gxCallbackObject = "";
         AV38prireNor = new GeneXus.Utils.PrireNor();
         GXt_char5 = "";
      }

      private bool returnInSub ;
      private string GXt_char2 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string AV22locale ;
      private string AV9callbackObject ;
      private string AV33videoId ;
      private string AV20key ;
      private string AV8accountId ;
      private string AV14fileUri ;
      private string AV15fileUrl ;
      private string AV13filePath ;
      private string AV34videoName ;
      private string AV32videoDesc ;
      private string AV23location ;
      private string AV21linguisticModelId ;
      private string AV10callbackUrl ;
      private string AV11Exception ;
      private string AV37usrCallbackObject ;
      private string AV36gxCallbackObject ;
      private string AV31video ;
      private GeneXus.Utils.CacheAPI AV35cache ;
      private GxFile AV12file ;
      private GeneXus.Utils.PrireNor AV28Properties ;
      private GeneXus.Utils.PrireNor GXt_properties1 ;
      private GeneXus.Utils.PrireNor AV38prireNor ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV29provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV26Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtUploadVideo AV30UploadVideo ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtUploadVideo GXt_SdtUploadVideo3 ;
      private GeneXus.Utils.SdtMessages_Message AV25message ;
      private string aP5_videoId ;
   }

}
