/*
 * Submits a video for content analysis through a provider and returns the task id that the
 * provider assigns to it. The procedure reads access and secret keys from the provider's JSON
 * properties, resolves the video blob to a URI (and, for an existing local file, to a URL), and
 * builds a title from the file name. If a callback object is given, S111 first registers a
 * notification that points at a callback URL, and the submission carries that notification's name.
 * Any failure is added to the shared Messages collection and ends the run; on success the task id
 * is stored in a shared poll cache.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Search;
namespace GeneXus.AI.dravador.zprovider.bdu.wrap.video {
   public class process : GXProcedure
   {
      private string GXt_char5 ;
      private string GXt_char4 ;
      private string GXt_char2 ;
      /// <summary>
      /// Set by S111 to tell ExecutePrivate that the subroutine has already recorded an error in
      /// AV10Messages and the run must stop.
      /// </summary>
      private bool returnInSub ;
      private string AV9locale ;
      private string AV8callbackObject ;
      private string AV13videoId ;
      private string AV14accessKey ;
      private string AV30secretKey ;
      private string AV20fileUri ;
      private string AV21fileUrl ;
      private string AV19fileAuth ;
      private string AV32title ;
      private string AV16description ;
      private string AV28preset ;
      private string AV25notification ;
      private string AV17Exception ;
      private string AV33usrCallbackObject ;
      private string AV22gxCallbackObject ;
      private string AV15callbackUrl ;
      private string AV12video ;
      /// <summary>
      /// Named cache shared by key across runs: it maps each task id to its submitted source, and,
      /// when a notification was created, the title to the task id.
      /// </summary>
      private GeneXus.Utils.CacheAPI AV27pollCache ;
      private GxFile AV18file ;
      private GeneXus.Utils.PrireNor AV29Properties ;
      private GeneXus.Utils.PrireNor GXt_properties1 ;
      private GeneXus.Utils.PrireNor AV23prireNor ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ;
      private GeneXus.AI.dravador.zprovider.bdu.core.api.videocontentanalysis.SdtSubmitResponse AV31SubmitResponse ;
      private GeneXus.AI.dravador.zprovider.bdu.core.api.videocontentanalysis.SdtSubmitResponse GXt_SdtSubmitResponse3 ;
      private GeneXus.Utils.SdtMessages_Message AV24message ;
      private GeneXus.AI.dravador.zprovider.bdu.core.api.vod.SdtNotificationResponse AV26NotificationResponse ;
      private GeneXus.AI.dravador.zprovider.bdu.core.api.vod.SdtNotificationResponse GXt_SdtNotificationResponse6 ;
      /// <summary>
      /// Out target for execute when it is called from executeUdp, which then returns AV13videoId
      /// rather than this field.
      /// </summary>
      private string aP5_videoId ;
      public process( )
      {
         // A parameterless construction owns its context, so IsMain is true and cleanup will also
         // close that context's connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public process( IGxContext context )
      {
         // A borrowed context belongs to the caller, so IsMain is false and cleanup leaves its
         // connections open.
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Copies the inputs into fields, resets working state through initialize, runs the
      /// procedure, and copies the possibly extended Messages collection and the task id back to
      /// the caller. The id stays empty on any failure.
      /// </summary>
      public void execute( string aP0_video ,
                           string aP1_locale ,
                           string aP2_callbackObject ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ,
                           out string aP5_videoId )
      {
         this.AV12video = aP0_video;
         this.AV9locale = aP1_locale;
         this.AV8callbackObject = aP2_callbackObject;
         this.AV11provider = aP3_provider;
         this.AV10Messages = aP4_Messages;
         this.AV13videoId = "" ;
         initialize();
         ExecutePrivate();
         aP4_Messages=this.AV10Messages;
         aP5_videoId=this.AV13videoId;
      }

      /// <summary>
      /// Convenience form of execute that returns the task id directly. Errors are still reported
      /// only through aP4_Messages.
      /// </summary>
      public string executeUdp( string aP0_video ,
                                string aP1_locale ,
                                string aP2_callbackObject ,
                                GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
                                ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages )
      {
         execute(aP0_video, aP1_locale, aP2_callbackObject, aP3_provider, ref aP4_Messages, out aP5_videoId);
         return AV13videoId ;
      }

      /// <summary>
      /// Takes the same inputs as execute but calls SubmitImpl directly, without running initialize
      /// first.
      /// </summary>
      public void executeSubmit( string aP0_video ,
                                 string aP1_locale ,
                                 string aP2_callbackObject ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ,
                                 out string aP5_videoId )
      {
         this.AV12video = aP0_video;
         this.AV9locale = aP1_locale;
         this.AV8callbackObject = aP2_callbackObject;
         this.AV11provider = aP3_provider;
         this.AV10Messages = aP4_Messages;
         this.AV13videoId = "" ;
         SubmitImpl();
         aP4_Messages=this.AV10Messages;
         aP5_videoId=this.AV13videoId;
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas */
         GXt_properties1 = AV29Properties;
         // Provider properties are serialized to JSON and reparsed into a key/value set, from
         // which the "Key" and "SecretKey" entries become the credentials for every later API
         // call.
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV11provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV29Properties = GXt_properties1;
         AV14accessKey = AV29Properties.Get("Key");
         AV30secretKey = AV29Properties.Get("SecretKey");
         GXt_char2 = AV20fileUri;
         new GeneXus.AI.dravador.zcommon.file.blobtouri(context ).execute(  AV12video, ref  AV10Messages, out  GXt_char2) ;
         AV20fileUri = GXt_char2;
         // The check is on the whole collection, so a message already in the caller's collection
         // also stops the run here, as does one added by blobtouri.
         if ( AV10Messages.Count > 0 )
         {
            cleanup();
            return  ;
         }
         AV18file.Source = AV20fileUri;
         // Only a file that exists on disk is turned into a URL by pathtouri. Any other URI is
         // passed on to the provider unchanged.
         if ( AV18file.Exists() )
         {
            GXt_char2 = AV21fileUrl;
            new GeneXus.AI.dravador.zcommon.file.pathtouri(context ).execute(  AV20fileUri, ref  AV10Messages, out  GXt_char2) ;
            AV21fileUrl = GXt_char2;
            if ( AV10Messages.Count > 0 )
            {
               cleanup();
               return  ;
            }
         }
         else
         {
            AV21fileUrl = AV20fileUri;
         }
         // No file authorization is sent, and the preset is always "default".
         AV19fileAuth = "";
         AV32title = AV20fileUri;
         // The title is the file name without its last extension, lowercased and trimmed, with
         // whitespace runs turned into underscores and hyphens and dots removed. For example,
         // "videos/My Clip-01.final.mp4" becomes "My Clip-01.final", then "my clip-01.final", then
         // "my_clip01final".
         AV32title = StringUtil.Substring( AV32title, StringUtil.StringSearchRev( AV32title, "/", -1)+1, -1);
         AV32title = StringUtil.Substring( AV32title, 1, StringUtil.StringSearchRev( AV32title, ".", -1)-1);
         AV32title = StringUtil.Trim( StringUtil.Lower( AV32title));
         AV32title = GxRegex.Replace( AV32title, "\\s+", "_");
         AV32title = GxRegex.Replace( AV32title, "[-\\.]", "");
         AV16description = "DravaDor | From " + AV20fileUri;
         AV28preset = "default";
         // The notification stays empty unless S111 creates one. Its value later decides whether
         // the title is cached.
         AV25notification = "";
         // A blank callback object means no callback: the video is submitted without a
         // notification and the caller must poll for the result.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8callbackObject)) )
         {
            /* Execute user subroutine: 'GENERATE.CALLBACK.URL' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
         }
         GXt_SdtSubmitResponse3 = AV31SubmitResponse;
         new GeneXus.AI.dravador.zprovider.bdu.core.api.videocontentanalysis.submitvideo(context ).execute(  AV32title,  AV16description,  AV21fileUrl,  AV19fileAuth,  AV28preset,  AV25notification,  AV14accessKey,  AV30secretKey, out  GXt_SdtSubmitResponse3) ;
         AV31SubmitResponse = GXt_SdtSubmitResponse3;
         // A non-blank error message in the response means the submission failed. parseexception
         // maps the code and message to an exception id and may rewrite the message before it is
         // inserted into the "[%code] %desc" reason text. The message is added with Type 1.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31SubmitResponse.gxTpr_Error.gxTpr_Message)) )
         {
            GXt_char2 = AV17Exception;
            GXt_char4 = StringUtil.Trim( AV31SubmitResponse.gxTpr_Error.gxTpr_Code);
            GXt_char5 = AV31SubmitResponse.gxTpr_Error.gxTpr_Message;
            new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char5, out  GXt_char2) ;
            AV31SubmitResponse.gxTpr_Error.gxTpr_Message = GXt_char5;
            AV17Exception = GXt_char2;
            AV24message = new GeneXus.Utils.SdtMessages_Message(context);
            AV24message.gxTpr_Type = 1;
            AV24message.gxTpr_Id = AV17Exception;
            AV24message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV17Exception)), "");
            AV24message.gxTpr_Description = AV24message.gxTpr_Description + ". Reason '[%code] %desc'";
            AV24message.gxTpr_Description = StringUtil.StringReplace( AV24message.gxTpr_Description, "%code", StringUtil.Trim( AV31SubmitResponse.gxTpr_Error.gxTpr_Code));
            AV24message.gxTpr_Description = StringUtil.StringReplace( AV24message.gxTpr_Description, "%desc", AV31SubmitResponse.gxTpr_Error.gxTpr_Message);
            AV10Messages.Add(AV24message, 0);
            cleanup();
            return  ;
         }
         // A response with no error but also no task id cannot be tracked, so it is reported as
         // its own exception id with Type 2.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV31SubmitResponse.gxTpr_Taskid)) )
         {
            AV17Exception = "GXAI1000";
            AV24message = new GeneXus.Utils.SdtMessages_Message(context);
            AV24message.gxTpr_Type = 2;
            AV24message.gxTpr_Id = AV17Exception;
            AV24message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV17Exception)), "");
            AV10Messages.Add(AV24message, 0);
            cleanup();
            return  ;
         }
         AV13videoId = AV31SubmitResponse.gxTpr_Taskid;
         AV27pollCache = CacheAPI.GetCache("GXAI_BDU_VIDEO_POLL");
         // Zero is passed as the third argument of both Set calls. The poll cache lets a later
         // lookup find the source that belongs to the task id.
         AV27pollCache.Set(AV13videoId, AV31SubmitResponse.gxTpr_Source, 0);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25notification)) )
         {
            // Only runs that registered a notification also map the title to the task id, so a
            // callback that carries the title can be matched back to the task.
            AV27pollCache.Set(AV32title, AV13videoId, 0);
         }
         cleanup();
      }

      /// <summary>
      /// Registers a provider notification named after the title, pointing at this module's
      /// gxcallback page. It must run after the title is built and before submitvideo, because it
      /// sets AV25notification. On any failure it adds a message, sets returnInSub and returns.
      /// </summary>
      protected void S111( )
      {
         /* 'GENERATE.CALLBACK.URL' Routine */
         returnInSub = false;
         GXt_char5 = AV33usrCallbackObject;
         // The user's callback object name is normalized and placed, together with the title, into
         // the parameter set that callbackurl encodes into the URL.
         new GeneXus.AI.dravador.zcommon.misc.normobjectname(context ).execute(  AV8callbackObject, out  GXt_char5) ;
         AV33usrCallbackObject = GXt_char5;
         AV22gxCallbackObject = formatLink("dravador.zprovider.bdu.wrap.video.gxcallback.aspx") ;
         AV23prireNor.Set("object", AV33usrCallbackObject);
         AV23prireNor.Set("title", AV32title);
         GXt_char5 = AV15callbackUrl;
         new GeneXus.AI.dravador.zcommon.misc.callbackurl(context ).execute(  AV22gxCallbackObject,  AV23prireNor, out  GXt_char5) ;
         AV15callbackUrl = GXt_char5;
         // The generated URL must have an http or https scheme, an optional port and at least two
         // path segments (an optional servlet segment may follow). If it does not, a callback
         // cannot be registered and the caller is told to poll instead.
         if ( ! GxRegex.IsMatch(AV15callbackUrl,"^https?:\\/\\/.*?(:\\d+)?\\/.*?\\/(servlet\\/)?") )
         {
            AV17Exception = "GXAI4020";
            AV24message = new GeneXus.Utils.SdtMessages_Message(context);
            AV24message.gxTpr_Type = 2;
            AV24message.gxTpr_Id = AV17Exception;
            AV24message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV17Exception)), "");
            AV24message.gxTpr_Description = AV24message.gxTpr_Description + ". Reason: '%1'";
            AV24message.gxTpr_Description = StringUtil.StringReplace( AV24message.gxTpr_Description, "%1", "Clould not create Callback-URL for Object '" + AV33usrCallbackObject + "'. Use sync mechanism instead.");
            AV10Messages.Add(AV24message, 0);
            returnInSub = true;
            if (true) return;
         }
         // Any leading "https" in the callback URL is replaced by "http" before it is registered
         // with the provider.
         AV15callbackUrl = GxRegex.Replace( AV15callbackUrl, "^https?", "http");
         // The notification name is "gxai_" followed by the title, so "my_clip01final" gives
         // "gxai_my_clip01final".
         AV25notification = StringUtil.Format( "gxai_%1", AV32title, "", "", "", "", "", "", "", "");
         GXt_SdtNotificationResponse6 = AV26NotificationResponse;
         new GeneXus.AI.dravador.zprovider.bdu.core.api.vod.createnotification(context ).execute(  AV25notification,  AV15callbackUrl,  AV14accessKey,  AV30secretKey, out  GXt_SdtNotificationResponse6) ;
         AV26NotificationResponse = GXt_SdtNotificationResponse6;
         // A non-blank message in the notification response marks a failure. It is reported like a
         // submit error: parseexception maps the code and message, and the message is added with
         // Type 1 and a "[%code] %desc" reason.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26NotificationResponse.gxTpr_Message)) )
         {
            GXt_char5 = AV17Exception;
            GXt_char4 = AV26NotificationResponse.gxTpr_Code;
            GXt_char2 = AV26NotificationResponse.gxTpr_Message;
            new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char2, out  GXt_char5) ;
            AV26NotificationResponse.gxTpr_Code = GXt_char4;
            AV26NotificationResponse.gxTpr_Message = GXt_char2;
            AV17Exception = GXt_char5;
            AV24message = new GeneXus.Utils.SdtMessages_Message(context);
            AV24message.gxTpr_Type = 1;
            AV24message.gxTpr_Id = AV17Exception;
            AV24message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV17Exception)), "");
            AV24message.gxTpr_Description = AV24message.gxTpr_Description + ". Reason '[%code] %desc'";
            AV24message.gxTpr_Description = StringUtil.StringReplace( AV24message.gxTpr_Description, "%code", AV26NotificationResponse.gxTpr_Code);
            AV24message.gxTpr_Description = StringUtil.StringReplace( AV24message.gxTpr_Description, "%desc", AV26NotificationResponse.gxTpr_Message);
            AV10Messages.Add(AV24message, 0);
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Called on every exit path of ExecutePrivate. It closes cursors, closes connections only
      /// when this instance owns its context, and ends the procedure.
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
      /// Gives every field a fresh empty value or object, so that a reused instance carries no
      /// title, notification, response or cached reference over from an earlier run. The file
      /// object is rooted at the application's physical path, so relative URIs are checked against
      /// it.
      /// </summary>
      public override void initialize( )
      {
         AV13videoId = "";
         AV29Properties = new GeneXus.Utils.PrireNor();
         GXt_properties1 = new GeneXus.Utils.PrireNor();
         AV14accessKey = "";
         AV30secretKey = "";
         AV20fileUri = "";
         AV18file = new GxFile(context.GetPhysicalPath());
         AV21fileUrl = "";
         AV19fileAuth = "";
         AV32title = "";
         AV16description = "";
         AV28preset = "";
         AV25notification = "";
         AV31SubmitResponse = new GeneXus.AI.dravador.zprovider.bdu.core.api.videocontentanalysis.SdtSubmitResponse(context);
         GXt_SdtSubmitResponse3 = new GeneXus.AI.dravador.zprovider.bdu.core.api.videocontentanalysis.SdtSubmitResponse(context);
         AV17Exception = "";
         AV24message = new GeneXus.Utils.SdtMessages_Message(context);
         AV27pollCache = new GeneXus.Utils.CacheAPI();
         AV33usrCallbackObject = "";
         AV22gxCallbackObject = "";
         AV23prireNor = new GeneXus.Utils.PrireNor();
         AV15callbackUrl = "";
         AV26NotificationResponse = new GeneXus.AI.dravador.zprovider.bdu.core.api.vod.SdtNotificationResponse(context);
         GXt_SdtNotificationResponse6 = new GeneXus.AI.dravador.zprovider.bdu.core.api.vod.SdtNotificationResponse(context);
         GXt_char5 = "";
         GXt_char4 = "";
         GXt_char2 = "";
      }

   }

}
