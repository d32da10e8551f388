/*
 * Detects objects in an image with a Rekognition label-detection call and turns each returned
 * instance into a pixel-space output region. ExecutePrivate takes the credentials from the
 * provider's JSON properties, gets a region, resolves the image to a local path, reads its pixel
 * dimensions and loads the file as base64 before calling detectlabels. After each helper call, any
 * entry in the message collection ends the run through cleanup. Regions from all labels are sorted
 * by confidence, and an empty result adds a GXAI1000 message instead.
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
   /// All working state lives in fields, so a run has to start from execute, executeUdp or
   /// executeSubmit, which load those fields first.
   /// </summary>
   public class detectobjects : GXProcedure
   {
      /// <summary>
      /// Standalone use: the procedure builds its own context, loads data stores and marks itself
      /// main, so cleanup also closes the connections.
      /// </summary>
      public detectobjects( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Carmine");
      }

      /// <summary>
      /// Nested use: the procedure shares the caller's context, and IsMain false keeps cleanup from
      /// closing the caller's connections.
      /// </summary>
      public detectobjects( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Copies the inputs to fields, runs initialize and then ExecutePrivate, and copies both
      /// collections back. Messages is ref, so the caller gets back whatever collection the run
      /// ends with.
      /// </summary>
      public void execute( string aP0_image ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                           out GXBaseCollection<SdtOutputRegion> aP3_outputRegions )
      {
         this.AV8image = aP0_image;
         this.AV11provider = aP1_provider;
         this.AV10Messages = aP2_Messages;
         this.AV9outputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor") ;
         initialize();
         ExecutePrivate();
         aP2_Messages=this.AV10Messages;
         aP3_outputRegions=this.AV9outputRegions;
      }

      /// <summary>
      /// Function-style wrapper: the out value lands in the aP3_outputRegions field, and the same
      /// region collection is also returned.
      /// </summary>
      public GXBaseCollection<SdtOutputRegion> executeUdp( string aP0_image ,
                                                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         execute(aP0_image, aP1_provider, ref aP2_Messages, out aP3_outputRegions);
         return AV9outputRegions ;
      }

      /// <summary>
      /// Loads the same fields as execute but hands the run to the base class's SubmitImpl instead
      /// of calling initialize and ExecutePrivate here.
      /// </summary>
      public void executeSubmit( string aP0_image ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                                 out GXBaseCollection<SdtOutputRegion> aP3_outputRegions )
      {
         this.AV8image = aP0_image;
         this.AV11provider = aP1_provider;
         this.AV10Messages = aP2_Messages;
         this.AV9outputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor") ;
         SubmitImpl();
         aP2_Messages=this.AV10Messages;
         aP3_outputRegions=this.AV9outputRegions;
      }

      protected override void ExecutePrivate( )
      {
         // The GXt_ fields are temporaries that receive a callee's out value before it is copied
         // to the working field; the same pattern repeats below.
         GXt_properties1 = AV12Properties;
         // The provider properties are serialized to JSON and parsed into a property bag, and its
         // "Key" and "SecretKey" entries become the credentials passed to detectlabels.
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV11provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV12Properties = GXt_properties1;
         AV14accessKey = AV12Properties.Get("Key");
         AV30secretKey = AV12Properties.Get("SecretKey");
         GXt_char2 = AV28region;
         new GeneXus.AI.dravador.zprovider.aws.core.utils.getregion(context ).execute( out  GXt_char2) ;
         AV28region = GXt_char2;
         GXt_char2 = AV20fileUri;
         // blobtouri turns the image into a URI. Any message in the collection afterwards,
         // including one the caller passed in, stops the run at this check.
         new GeneXus.AI.dravador.zcommon.file.blobtouri(context ).execute( AV8image,  ref  AV10Messages, out  GXt_char2) ;
         AV20fileUri = GXt_char2;
         if ( AV10Messages.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         AV20fileUri = StringUtil.StringReplace( AV20fileUri, "file://", "");
         AV17file.Source = AV20fileUri;
         // When the stripped URI is not an existing file, uritopath resolves it to a path;
         // otherwise the stripped URI itself is used.
         if ( ! AV17file.Exists() )
         {
            GXt_char2 = AV19filePath;
            new GeneXus.AI.dravador.zcommon.file.uritopath(context ).execute( AV20fileUri, ref  AV10Messages, out  GXt_char2) ;
            AV19filePath = GXt_char2;
            if ( AV10Messages.Count > 0 )
            {
               cleanup();
               if (true) return;
            }
         }
         else
         {
            AV19filePath = AV20fileUri;
         }
         GXt_SdtDimension3 = AV16Dimension;
         // Dimensions are read from the original image value and later scale the relative bounding
         // boxes. Messages is passed as out here, so afterwards the field holds the collection
         // that getdimension returns.
         new GeneXus.AI.dravador.zcommon.media.image.getdimension(context ).execute( AV8image, out  AV10Messages, out  GXt_SdtDimension3) ;
         AV16Dimension = GXt_SdtDimension3;
         if ( AV10Messages.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         GXt_char2 = AV18fileBase64;
         new GeneXus.AI.dravador.zcommon.file.uritobase64(context ).execute( AV19filePath, ref  AV10Messages, out  GXt_char2) ;
         AV18fileBase64 = GXt_char2;
         if ( AV10Messages.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         // Strips a data-URI prefix, so "data:image/png;base64,AAAA" becomes "AAAA"; a string
         // without the prefix is left unchanged.
         AV18fileBase64 = GxRegex.Replace( AV18fileBase64, "^data:.*?;base64,(.*)$", "$1");
         // A fresh, unfilled S3 object is passed alongside the base64 content.
         AV29s3object = new GeneXus.AI.dravador.zprovider.aws.core.utils.SdtS3Object(context);
         // Fixed limits, passed to detectlabels as its max-labels and minimum-confidence
         // arguments.
         AV24maxLabels = 10;
         AV26minConfidence = 30;
         GXt_SdtDetectLabelsResponse4 = AV15DetectLabelsResponse;
         new GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.detectlabels(context ).execute( AV18fileBase64,  AV29s3object,  AV24maxLabels,  AV26minConfidence,  AV28region,  AV14accessKey,  AV30secretKey, out  GXt_SdtDetectLabelsResponse4) ;
         AV15DetectLabelsResponse = GXt_SdtDetectLabelsResponse4;
         // A non-blank error message marks a failed call. parseexception maps the code and message
         // to an exception id, and the code and message it hands back by ref are written back into
         // the response.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15DetectLabelsResponse.gxTpr_Error.gxTpr_Message)) )
         {
            GXt_char2 = AV13Exception;
            GXt_char5 = AV15DetectLabelsResponse.gxTpr_Error.gxTpr_Code;
            GXt_char6 = AV15DetectLabelsResponse.gxTpr_Error.gxTpr_Message;
            new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute(  ref GXt_char5,  ref GXt_char6, out  GXt_char2) ;
            AV15DetectLabelsResponse.gxTpr_Error.gxTpr_Code = GXt_char5;
            AV15DetectLabelsResponse.gxTpr_Error.gxTpr_Message = GXt_char6;
            AV13Exception = GXt_char2;
            // Builds a type-1 message from the localized text for the exception id plus a reason
            // suffix. With code "X1" and message "bad image", the description ends in "Reason
            // '[X1] bad image'".
            AV25Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV25Message.gxTpr_Type = 1;
            AV25Message.gxTpr_Id = AV13Exception;
            AV25Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV13Exception)), "");
            AV25Message.gxTpr_Description = AV25Message.gxTpr_Description + ". Reason '[%code] %desc'";
            AV25Message.gxTpr_Description = StringUtil.StringReplace( AV25Message.gxTpr_Description, "%code", AV15DetectLabelsResponse.gxTpr_Error.gxTpr_Code);
            AV25Message.gxTpr_Description = StringUtil.StringReplace( AV25Message.gxTpr_Description, "%desc", AV15DetectLabelsResponse.gxTpr_Error.gxTpr_Message);
            AV10Messages.Add(AV25Message, 0);
            cleanup();
            if (true) return;
         }
         // If no labels come back at all, a type-2 GXAI1000 message is added and the run ends
         // before any region is built.
         if ( AV15DetectLabelsResponse.gxTpr_Labels.Count == 0 )
         {
            AV13Exception = "GXAI1000";
            AV25Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV25Message.gxTpr_Type = 2;
            AV25Message.gxTpr_Id = AV13Exception;
            AV25Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV13Exception)), "");
            AV10Messages.Add(AV25Message, 0);
            cleanup();
            if (true) return;
         }
         // Item indexes are 1-based, so both loops run from 1 up to and including Count.
         AV31GXV1 = 1;
         while ( AV31GXV1 <= AV15DetectLabelsResponse.gxTpr_Labels.Count )
         {
            AV23l = ((GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectLabelsResponse_LabelsItem)AV15DetectLabelsResponse.gxTpr_Labels.Item(AV31GXV1));
            // The counter restarts for each label, so each instance of a label is numbered from 1:
            // three cars become "Car 1", "Car 2", "Car 3".
            AV21i = 0;
            AV32GXV2 = 1;
            while ( AV32GXV2 <= AV23l.gxTpr_Instances.Count )
            {
               AV22li = ((GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectLabelsResponse_LabelsItem_InstancesItem)AV23l.gxTpr_Instances.Item(AV32GXV2));
               AV21i = (short)(AV21i+1);
               AV27outputRegion = new SdtOutputRegion(context);
               // Str with length 4 pads the number, and Trim removes that padding before the
               // number is appended after a space.
               AV27outputRegion.gxTpr_Label = AV23l.gxTpr_Name+" "+StringUtil.Trim( StringUtil.Str( (decimal)(AV21i), 4, 0));
               // Confidence from the response is divided by 100 and truncated to three decimals,
               // so 87.65432 becomes 0.876.
               AV27outputRegion.gxTpr_Confidence = AV22li.gxTpr_Confidence/ (decimal)(100);
               AV27outputRegion.gxTpr_Confidence = NumberUtil.Trunc( AV27outputRegion.gxTpr_Confidence, 3);
               // Relative box values are multiplied by the image size and cast to int, which drops
               // the fraction: left 0.2537 on an 800-pixel width gives 202.
               AV27outputRegion.gxTpr_Left = (int)(AV16Dimension.gxTpr_Width*AV22li.gxTpr_Boundingbox.gxTpr_Left);
               AV27outputRegion.gxTpr_Top = (int)(AV16Dimension.gxTpr_Height*AV22li.gxTpr_Boundingbox.gxTpr_Top);
               AV27outputRegion.gxTpr_Width = (int)(AV16Dimension.gxTpr_Width*AV22li.gxTpr_Boundingbox.gxTpr_Width);
               AV27outputRegion.gxTpr_Height = (int)(AV16Dimension.gxTpr_Height*AV22li.gxTpr_Boundingbox.gxTpr_Height);
               AV9outputRegions.Add(AV27outputRegion, 0);
               AV32GXV2 = (int)(AV32GXV2+1);
            }
            AV31GXV1 = (int)(AV31GXV1+1);
         }
         // Regions from every label are ordered together by the confidence field.
         AV9outputRegions.Sort("[confidence]");
         // Labels can come back with no instances and leave no regions. The same GXAI1000 message
         // is then added, but the run still ends through cleanup below.
         if ( AV9outputRegions.Count == 0 )
         {
            AV13Exception = "GXAI1000";
            AV25Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV25Message.gxTpr_Type = 2;
            AV25Message.gxTpr_Id = AV13Exception;
            AV25Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV13Exception)), "");
            AV10Messages.Add(AV25Message, 0);
         }
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when this procedure owns its context, then calls
      /// ExitApp. Every return path in ExecutePrivate passes through here.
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
      /// Resets every working field to an empty string or a fresh object before a run, including a
      /// new output region collection.
      /// </summary>
      public override void initialize( )
      {
         AV9outputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
         AV12Properties = new PrireNor();
         GXt_properties1 = new PrireNor( );
         AV14accessKey = "";
         AV30secretKey = "";
         AV28region = "";
         AV20fileUri = "";
         AV17file = new GxFile(context.GetPhysicalPath());
         AV19filePath = "";
         AV16Dimension = new GeneXus.AI.dravador.zcommon.media.image.SdtDimension(context);
         GXt_SdtDimension3 = new GeneXus.AI.dravador.zcommon.media.image.SdtDimension(context);
         AV18fileBase64 = "";
         AV29s3object = new GeneXus.AI.dravador.zprovider.aws.core.utils.SdtS3Object(context);
         AV15DetectLabelsResponse = new GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectLabelsResponse(context);
         GXt_SdtDetectLabelsResponse4 = new GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectLabelsResponse(context);
         AV13Exception = "";
         GXt_char2 = "";
         GXt_char5 = "";
         GXt_char6 = "";
         AV25Message = new GeneXus.Utils.SdtMessages_Message(context);
         AV23l = new GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectLabelsResponse_LabelsItem(context);
         AV22li = new GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectLabelsResponse_LabelsItem_InstancesItem(context);
         AV27outputRegion = new SdtOutputRegion(context);
      }

      private short AV24maxLabels ;
      private short AV26minConfidence ;
      /// <summary>
      /// Per-label instance counter used in the region label suffix.
      /// </summary>
      private short AV21i ;
      /// <summary>
      /// 1-based index over labels; the next field indexes the instances within the current label.
      /// </summary>
      private int AV31GXV1 ;
      private int AV32GXV2 ;
      private string GXt_char2 ;
      private string GXt_char5 ;
      private string GXt_char6 ;
      private string AV18fileBase64 ;
      private string AV14accessKey ;
      private string AV30secretKey ;
      private string AV28region ;
      private string AV20fileUri ;
      private string AV19filePath ;
      private string AV13Exception ;
      private string AV8image ;
      private GxFile AV17file ;
      private PrireNor AV12Properties ;
      private PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
      private GXBaseCollection<SdtOutputRegion> AV9outputRegions ;
      private GeneXus.AI.dravador.zcommon.media.image.SdtDimension AV16Dimension ;
      private GeneXus.AI.dravador.zcommon.media.image.SdtDimension GXt_SdtDimension3 ;
      private GeneXus.AI.dravador.zprovider.aws.core.utils.SdtS3Object AV29s3object ;
      private GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectLabelsResponse AV15DetectLabelsResponse ;
      private GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectLabelsResponse GXt_SdtDetectLabelsResponse4 ;
      private GeneXus.Utils.SdtMessages_Message AV25Message ;
      private GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectLabelsResponse_LabelsItem AV23l ;
      private GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtDetectLabelsResponse_LabelsItem_InstancesItem AV22li ;
      private SdtOutputRegion AV27outputRegion ;
      /// <summary>
      /// Receives the out collection when executeUdp calls execute.
      /// </summary>
      private GXBaseCollection<SdtOutputRegion> aP3_outputRegions ;
   }

}
