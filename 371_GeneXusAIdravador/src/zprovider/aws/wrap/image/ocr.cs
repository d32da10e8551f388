/*
 * Reads words from an image with a Rekognition text-detection call and turns each WORD-type
 * detection into a pixel-space output region. ExecutePrivate takes the credentials from the
 * provider's JSON properties, gets a region, resolves the image to a local path, reads its
 * dimensions and loads the file as base64 for detecttext. After each helper call, any message in
 * the collection ends the run through cleanup. Kept regions are sorted by confidence, and when
 * none are kept a GXAI1000 message is added.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Messaging.Common;
using GeneXus.Metadata;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using Jalnora.Security;
namespace GeneXus.AI.dravador.zprovider.aws.wrap.image
{
   /// <summary>
   /// Keeps all run state in fields, which execute, executeUdp or executeSubmit fill before the
   /// work starts.
   /// </summary>
   public class ocr : GXProcedure
   {
      /// <summary>
      /// Standalone construction: the procedure creates and owns its context, so cleanup closes
      /// that context's connections.
      /// </summary>
      public ocr( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Carmine");
      }

      /// <summary>
      /// Shares the caller's context; with IsMain false, cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public ocr( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Stores the inputs, initializes, runs, and returns the message collection by ref and the
      /// regions by out.
      /// </summary>
      public void execute( string aP0_image ,
                           string aP1_language ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                           out GXBaseCollection<SdtOutputRegion> aP4_OutputRegions )
      {
         this.AV8image = aP0_image;
         this.AV13language = aP1_language;
         this.AV12provider = aP2_provider;
         this.AV9Messages = aP3_Messages;
         this.AV10OutputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor") ;
         initialize();
         ExecutePrivate();
         aP3_Messages=this.AV9Messages;
         aP4_OutputRegions=this.AV10OutputRegions;
      }

      /// <summary>
      /// Returns the same collection that execute places in its out argument, which lands in the
      /// aP4_OutputRegions field.
      /// </summary>
      public GXBaseCollection<SdtOutputRegion> executeUdp( string aP0_image ,
                                                           string aP1_language ,
                                                           GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
      {
         execute(aP0_image, aP1_language, aP2_provider, ref aP3_Messages, out aP4_OutputRegions);
         return AV10OutputRegions ;
      }

      /// <summary>
      /// Stores the inputs like execute but runs through the base class's SubmitImpl.
      /// </summary>
      public void executeSubmit( string aP0_image ,
                                 string aP1_language ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                                 out GXBaseCollection<SdtOutputRegion> aP4_OutputRegions )
      {
         this.AV8image = aP0_image;
         this.AV13language = aP1_language;
         this.AV12provider = aP2_provider;
         this.AV9Messages = aP3_Messages;
         this.AV10OutputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor") ;
         SubmitImpl();
         aP3_Messages=this.AV9Messages;
         aP4_OutputRegions=this.AV10OutputRegions;
      }

      protected override void ExecutePrivate( )
      {
         GXt_properties1 = AV11Properties;
         // "Key" and "SecretKey" are read from the parsed provider properties and passed to
         // detecttext with the region.
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV12provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV11Properties = GXt_properties1;
         AV17accessKey = AV11Properties.Get("Key");
         AV27secretKey = AV11Properties.Get("SecretKey");
         GXt_char2 = AV26region;
         new GeneXus.AI.dravador.zprovider.aws.core.utils.getregion(context ).execute( out  GXt_char2) ;
         AV26region = GXt_char2;
         GXt_char2 = AV22fileUri;
         // Any message present after blobtouri, including one supplied by the caller, ends the run
         // here.
         new GeneXus.AI.dravador.zcommon.file.blobtouri(context ).execute( AV8image,  ref  AV9Messages, out  GXt_char2) ;
         AV22fileUri = GXt_char2;
         if ( AV9Messages.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         AV22fileUri = StringUtil.StringReplace( AV22fileUri, "file://", "");
         AV15file.Source = AV22fileUri;
         if ( ! AV15file.Exists() )
         {
            GXt_char2 = AV21filePath;
            new GeneXus.AI.dravador.zcommon.file.uritopath(context ).execute( AV22fileUri, ref  AV9Messages, out  GXt_char2) ;
            AV21filePath = GXt_char2;
            if ( AV9Messages.Count > 0 )
            {
               cleanup();
               if (true) return;
            }
         }
         else
         {
            AV21filePath = AV22fileUri;
         }
         GXt_SdtDimension3 = AV19Dimension;
         // Messages is an out argument here, so the field is replaced by the collection
         // getdimension returns, and its count decides whether to stop.
         new GeneXus.AI.dravador.zcommon.media.image.getdimension(context ).execute( AV8image, out  AV9Messages, out  GXt_SdtDimension3) ;
         AV19Dimension = GXt_SdtDimension3;
         if ( AV9Messages.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         GXt_char2 = AV20fileBase64;
         new GeneXus.AI.dravador.zcommon.file.uritobase64(context ).execute( AV21filePath, ref  AV9Messages, out  GXt_char2) ;
         AV20fileBase64 = GXt_char2;
         if ( AV9Messages.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         // Keeps only the payload after ";base64," when the content is a data URI, and leaves
         // plain base64 unchanged.
         AV20fileBase64 = GxRegex.Replace( AV20fileBase64, "^data:.*?;base64,(.*)$", "$1");
         AV16s3object = new GeneXus.AI.dravador.zprovider.aws.core.utils.SdtS3Object(context);
         GXt_SdtDetectTextResponse4 = AV18DetectTextResponse;
         // Sends the base64 content with an unfilled S3 object, the region and both keys; the
         // response carries either detections or an error.
         new GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.detecttext(context ).execute( AV20fileBase64,  AV16s3object,  AV26region,  AV17accessKey,  AV27secretKey, out  GXt_SdtDetectTextResponse4) ;
         AV18DetectTextResponse = GXt_SdtDetectTextResponse4;
         // A non-blank error message means failure. parseexception yields the exception id and may
         // rewrite the code and message, which are stored back before the message text is built.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18DetectTextResponse.gxTpr_Error.gxTpr_Message)) )
         {
            GXt_char2 = AV14Exception;
            GXt_char5 = AV18DetectTextResponse.gxTpr_Error.gxTpr_Code;
            GXt_char6 = AV18DetectTextResponse.gxTpr_Error.gxTpr_Message;
            new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute(  ref GXt_char5,  ref GXt_char6, out  GXt_char2) ;
            AV18DetectTextResponse.gxTpr_Error.gxTpr_Code = GXt_char5;
            AV18DetectTextResponse.gxTpr_Error.gxTpr_Message = GXt_char6;
            AV14Exception = GXt_char2;
            // The type-1 message appends "Reason '[code] message'" to the localized description,
            // filled in from the response error.
            AV23Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV23Message.gxTpr_Type = 1;
            AV23Message.gxTpr_Id = AV14Exception;
            AV23Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV14Exception)), "");
            AV23Message.gxTpr_Description = AV23Message.gxTpr_Description + ". Reason '[%code] %desc'";
            AV23Message.gxTpr_Description = StringUtil.StringReplace( AV23Message.gxTpr_Description, "%code", AV18DetectTextResponse.gxTpr_Error.gxTpr_Code);
            AV23Message.gxTpr_Description = StringUtil.StringReplace( AV23Message.gxTpr_Description, "%desc", AV18DetectTextResponse.gxTpr_Error.gxTpr_Message);
            AV9Messages.Add(AV23Message, 0);
            cleanup();
            if (true) return;
         }
         // An empty detection list produces a type-2 GXAI1000 message and stops before the loop.
         if ( AV18DetectTextResponse.gxTpr_Textdetections.Count == 0 )
         {
            AV14Exception = "GXAI1000";
            AV23Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV23Message.gxTpr_Type = 2;
            AV23Message.gxTpr_Id = AV14Exception;
            AV23Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV14Exception)), "");
            AV9Messages.Add(AV23Message, 0);
            cleanup();
            if (true) return;
         }
         // Walks every detection with a 1-based index.
         AV29GXV1 = 1;
         while ( AV29GXV1 <= AV18DetectTextResponse.gxTpr_Textdetections.Count )
         {
            AV28t = ((GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectTextResponse_TextDetectionsItem)AV18DetectTextResponse.gxTpr_Textdetections.Item(AV29GXV1));
            // Only detections whose type is exactly "WORD" become regions; every other type is
            // skipped, so a response holding none of them leaves the output empty.
            if ( StringUtil.StrCmp(AV28t.gxTpr_Type, "WORD") == 0 )
            {
               AV24outputRegion = new SdtOutputRegion(context);
               // The detected text itself is the region label, with no numbering added.
               AV24outputRegion.gxTpr_Label = AV28t.gxTpr_Detectedtext;
               // Scales confidence to 0..1 by dividing by 100 and truncating to three places, so
               // 99.98765 gives 0.999.
               AV24outputRegion.gxTpr_Confidence = AV28t.gxTpr_Confidence/ (decimal)(100);
               AV24outputRegion.gxTpr_Confidence = NumberUtil.Trunc( AV24outputRegion.gxTpr_Confidence, 3);
               // Box fractions times image size, cast to int: top 0.5 on a 601-pixel height gives
               // 300.
               AV24outputRegion.gxTpr_Left = (int)(AV19Dimension.gxTpr_Width*AV28t.gxTpr_Geometry.gxTpr_Boundingbox.gxTpr_Left);
               AV24outputRegion.gxTpr_Top = (int)(AV19Dimension.gxTpr_Height*AV28t.gxTpr_Geometry.gxTpr_Boundingbox.gxTpr_Top);
               AV24outputRegion.gxTpr_Width = (int)(AV19Dimension.gxTpr_Width*AV28t.gxTpr_Geometry.gxTpr_Boundingbox.gxTpr_Width);
               AV24outputRegion.gxTpr_Height = (int)(AV19Dimension.gxTpr_Height*AV28t.gxTpr_Geometry.gxTpr_Boundingbox.gxTpr_Height);
               AV10OutputRegions.Add(AV24outputRegion, 0);
            }
            AV29GXV1 = (int)(AV29GXV1+1);
         }
         // Sorts the kept word regions by their confidence field.
         AV10OutputRegions.Sort("[confidence]");
         // Reached when detections existed but none were words; a type-2 GXAI1000 message is added
         // and the run ends normally.
         if ( AV10OutputRegions.Count == 0 )
         {
            AV14Exception = "GXAI1000";
            AV23Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV23Message.gxTpr_Type = 2;
            AV23Message.gxTpr_Id = AV14Exception;
            AV23Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV14Exception)), "");
            AV9Messages.Add(AV23Message, 0);
         }
         cleanup();
      }

      /// <summary>
      /// Runs on every exit from ExecutePrivate and closes connections only for a procedure that
      /// created its own context.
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
      /// Gives every working field a blank or new value before ExecutePrivate runs.
      /// </summary>
      public override void initialize( )
      {
         AV10OutputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
         AV11Properties = new PrireNor();
         GXt_properties1 = new PrireNor( );
         AV17accessKey = "";
         AV27secretKey = "";
         AV26region = "";
         AV22fileUri = "";
         AV15file = new GxFile(context.GetPhysicalPath());
         AV21filePath = "";
         AV19Dimension = new GeneXus.AI.dravador.zcommon.media.image.SdtDimension(context);
         GXt_SdtDimension3 = new GeneXus.AI.dravador.zcommon.media.image.SdtDimension(context);
         AV20fileBase64 = "";
         AV16s3object = new GeneXus.AI.dravador.zprovider.aws.core.utils.SdtS3Object(context);
         AV18DetectTextResponse = new GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectTextResponse(context);
         GXt_SdtDetectTextResponse4 = new GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectTextResponse(context);
         AV14Exception = "";
         GXt_char2 = "";
         GXt_char5 = "";
         GXt_char6 = "";
         AV23Message = new GeneXus.Utils.SdtMessages_Message(context);
         AV28t = new GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectTextResponse_TextDetectionsItem(context);
         AV24outputRegion = new SdtOutputRegion(context);
      }

      /// <summary>
      /// 1-based index into the text detections.
      /// </summary>
      private int AV29GXV1 ;
      private string GXt_char2 ;
      private string GXt_char5 ;
      private string GXt_char6 ;
      private string AV20fileBase64 ;
      private string AV13language ;
      private string AV17accessKey ;
      private string AV27secretKey ;
      private string AV26region ;
      private string AV22fileUri ;
      private string AV21filePath ;
      private string AV14Exception ;
      private string AV8image ;
      private GxFile AV15file ;
      private PrireNor AV11Properties ;
      private PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV12provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
      private GXBaseCollection<SdtOutputRegion> AV10OutputRegions ;
      private GeneXus.AI.dravador.zcommon.media.image.SdtDimension AV19Dimension ;
      private GeneXus.AI.dravador.zcommon.media.image.SdtDimension GXt_SdtDimension3 ;
      private GeneXus.AI.dravador.zprovider.aws.core.utils.SdtS3Object AV16s3object ;
      private GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectTextResponse AV18DetectTextResponse ;
      private GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectTextResponse GXt_SdtDetectTextResponse4 ;
      private GeneXus.Utils.SdtMessages_Message AV23Message ;
      private GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectTextResponse_TextDetectionsItem AV28t ;
      private SdtOutputRegion AV24outputRegion ;
      /// <summary>
      /// Target of the out argument when executeUdp calls execute.
      /// </summary>
      private GXBaseCollection<SdtOutputRegion> aP4_OutputRegions ;
   }

}
