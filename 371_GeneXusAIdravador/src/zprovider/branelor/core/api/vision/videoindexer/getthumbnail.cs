/*
 * Fetches one thumbnail image for an indexed video through the shared HTTP API caller and returns
 * it as an SdtThumbnail holding either an image or an error. The entry methods copy the five
 * strings into fields. execute then runs initialize and ExecutePrivate. ExecutePrivate checks key,
 * videoId and accountId, builds an SdtRequest whose parameters, headers, forms and local files are
 * each serialized to JSON, and passes it to callapi. Each exit of ExecutePrivate goes through
 * cleanup, which closes cursors, closes connections only when this instance created its own
 * context, and calls ExitApp.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Programs;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer
{
   public class getthumbnail : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates and owns a new context, loads its data stores and sets IsMain so
      /// cleanup closes the connections it opened.
      /// </summary>
      public getthumbnail( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public getthumbnail( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The thumbnail handed back is whatever ExecutePrivate left in AV21Thumbnail after
      /// initialize replaced it, with either Image or Error filled.
      /// </summary>
      public void execute( string aP0_thumbnailId ,
                           string aP1_videoId ,
                           string aP2_location ,
                           string aP3_accountId ,
                           string aP4_key ,
                           out SdtThumbnail aP5_Thumbnail )
      {
         this.AV22thumbnailId = aP0_thumbnailId;
         this.AV23videoId = aP1_videoId;
         this.AV17location = aP2_location;
         this.AV8accountId = aP3_accountId;
         this.AV15key = aP4_key;
         this.AV21Thumbnail = new SdtThumbnail(context) ;
         initialize();
         ExecutePrivate();
         aP5_Thumbnail=this.AV21Thumbnail;
      }

      public SdtThumbnail executeUdp( string aP0_thumbnailId ,
                                      string aP1_videoId ,
                                      string aP2_location ,
                                      string aP3_accountId ,
                                      string aP4_key )
      {
         // Delegates to execute and returns the same object that execute wrote to its out
         // argument.
         execute(aP0_thumbnailId, aP1_videoId, aP2_location, aP3_accountId, aP4_key, out aP5_Thumbnail);
         return AV21Thumbnail ;
      }

      public void executeSubmit( string aP0_thumbnailId ,
                                 string aP1_videoId ,
                                 string aP2_location ,
                                 string aP3_accountId ,
                                 string aP4_key ,
                                 out SdtThumbnail aP5_Thumbnail )
      {
         this.AV22thumbnailId = aP0_thumbnailId;
         this.AV23videoId = aP1_videoId;
         this.AV17location = aP2_location;
         this.AV8accountId = aP3_accountId;
         this.AV15key = aP4_key;
         this.AV21Thumbnail = new SdtThumbnail(context) ;
         // Hands execution to SubmitImpl instead of calling initialize and ExecutePrivate
         // directly; the output is the thumbnail object assigned just above.
         SubmitImpl();
         aP5_Thumbnail=this.AV21Thumbnail;
      }

      protected override void ExecutePrivate( )
      {
         // Fixed values choose the API, catalog and provider; the credentials reuse location as
         // username and accountId as password.
         AV19Request.gxTpr_Api = "GetThumbnail";
         AV19Request.gxTpr_Catalog = "VideoIndexer";
         AV19Request.gxTpr_Provider = "BRANELOR";
         AV19Request.gxTpr_Credentials.gxTpr_Key = AV15key;
         AV19Request.gxTpr_Credentials.gxTpr_Username = AV17location;
         AV19Request.gxTpr_Credentials.gxTpr_Password = AV8accountId;
         // Checks run in the order key, videoId, accountId and stop at the first blank value
         // (null, empty or only spaces). Each failure returns an error code with its localized
         // description, and no request is sent. Location and thumbnailId are not checked.
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15key))) )
         {
            AV11Exception = "GXAI4000";
            AV21Thumbnail.gxTpr_Error.gxTpr_Code = AV11Exception;
            AV21Thumbnail.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV11Exception), "");
            cleanup();
            if (true) return;
         }
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23videoId))) )
         {
            AV11Exception = "GXAI4100";
            AV21Thumbnail.gxTpr_Error.gxTpr_Code = AV11Exception;
            AV21Thumbnail.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV11Exception), "");
            // The description's %1 placeholder is replaced with the literal text &videoId, which
            // names the missing parameter.
            AV21Thumbnail.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV21Thumbnail.gxTpr_Error.gxTpr_Message, "%1", "&videoId");
            cleanup();
            if (true) return;
         }
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8accountId))) )
         {
            // A missing accountId reports the same code as a missing videoId; only the %1 text
            // differs.
            AV11Exception = "GXAI4100";
            AV21Thumbnail.gxTpr_Error.gxTpr_Code = AV11Exception;
            AV21Thumbnail.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV11Exception), "");
            AV21Thumbnail.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV21Thumbnail.gxTpr_Error.gxTpr_Message, "%1", "&accountId");
            cleanup();
            if (true) return;
         }
         AV12format = "jpeg";
         // All parameters go into one name/value collection that is serialized into the request
         // below. accessToken is the literal {token}, and jpeg is sent both as format and as
         // GXAI_SAVE_AS.
         AV18Parameters.Set("Authorization", "AccessToken");
         AV18Parameters.Set("videoId", AV23videoId);
         AV18Parameters.Set("location", AV17location);
         AV18Parameters.Set("accountId", AV8accountId);
         AV18Parameters.Set("thumbnailId", AV22thumbnailId);
         AV18Parameters.Set("accessToken", "{token}");
         AV18Parameters.Set("format", AV12format);
         AV18Parameters.Set("GXAI_SAVE_AS", AV12format);
         AV19Request.gxTpr_Parameters = AV18Parameters.ToJSonString();
         // Headers, forms and local files get no entries here, so they are serialized as
         // initialize created them.
         AV19Request.gxTpr_Headers = AV14Headers.ToJSonString();
         AV19Request.gxTpr_Forms = AV13Forms.ToJSonString();
         AV19Request.gxTpr_Localfiles = AV16LocalFiles.ToJSonString();
         // callapi returns the response through an out argument, which lands in the temporary and
         // is then copied to AV20Response.
         GXt_SdtResponse1 = AV20Response;
         new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute( AV19Request, out  GXt_SdtResponse1) ;
         AV20Response = GXt_SdtResponse1;
         // Only status 200 counts as success. The payload is taken as the saved image's path,
         // stored as Image and also converted to a URL for Image_gxi.
         if ( AV20Response.gxTpr_Status == 200 )
         {
            AV21Thumbnail.gxTpr_Image = AV20Response.gxTpr_Payload;
            AV21Thumbnail.gxTpr_Image_gxi = GXDbFile.PathToUrl( AV20Response.gxTpr_Payload, context);
            cleanup();
            if (true) return;
         }
         // Error fallback: the payload is first parsed as a JSON error object, and if that yields
         // a message, it is kept unchanged.
         AV21Thumbnail.gxTpr_Error.FromJSonString(AV20Response.gxTpr_Payload, null);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21Thumbnail.gxTpr_Error.gxTpr_Message)) )
         {
            cleanup();
            if (true) return;
         }
         // Otherwise the code becomes the status as text, with the response description as the
         // message. For example, 404 is formatted to eight characters as "     404" and trimmed to
         // "404".
         AV21Thumbnail.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( AV20Response.gxTpr_Status, 8, 0));
         AV21Thumbnail.gxTpr_Error.gxTpr_Message = AV20Response.gxTpr_Description;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21Thumbnail.gxTpr_Error.gxTpr_Message)) )
         {
            cleanup();
            if (true) return;
         }
         // If the description is also blank, the raw payload becomes the message.
         AV21Thumbnail.gxTpr_Error.gxTpr_Message = AV20Response.gxTpr_Payload;
         cleanup();
      }

      /// <summary>
      /// ExitApp runs for nested calls too; only closing connections depends on IsMain.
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
      /// Replaces every working object with a fresh instance, including the thumbnail, so execute
      /// returns the object created here.
      /// </summary>
      public override void initialize( )
      {
         AV21Thumbnail = new SdtThumbnail(context);
         AV19Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV11Exception = "";
         AV12format = "";
         AV18Parameters = new PrireNor();
         AV14Headers = new PrireNor();
         AV13Forms = new PrireNor();
         AV16LocalFiles = new PrireNor();
         AV20Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
      }

      /// <summary>
      /// Input values copied in by the entry methods; AV8accountId serves both as the credential
      /// password and as a request parameter.
      /// </summary>
      private string AV22thumbnailId ;
      private string AV23videoId ;
      private string AV17location ;
      private string AV8accountId ;
      private string AV15key ;
      private string AV11Exception ;
      private string AV12format ;
      private PrireNor AV14Headers ;
      private PrireNor AV13Forms ;
      private PrireNor AV16LocalFiles ;
      private PrireNor AV18Parameters ;
      private SdtThumbnail AV21Thumbnail ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV19Request ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV20Response ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
      /// <summary>
      /// Receives the out value inside executeUdp, whose return value is read from AV21Thumbnail
      /// instead.
      /// </summary>
      private SdtThumbnail aP5_Thumbnail ;
   }

}
