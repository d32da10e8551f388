/*
 * Runs face detection on one image through an external face-recognition call and turns each
 * detected face into an output region with a box and a list of named attributes. A call to execute
 * stores the inputs, resets the working fields in initialize, and runs ExecutePrivate.
 * ExecutePrivate reads the provider's Id and Key properties, turns the image into a URI and then
 * into a base64 data URI, checks the media type, and calls the detection procedure. Each stage
 * runs only while the shared messages collection is empty, so the first message added, by a helper
 * or here, stops every later stage. Problems are reported as messages rather than exceptions.
 */
namespace GeneXus.AI.dravador.zprovider.tcn.wrap.image
{
   using System;
   using GeneXus.Data;
   using GeneXus.Utils;
   using GeneXus.Data.NTier;
   using GeneXus.Application;
   using GeneXus.Printer;
   using GeneXus.Procedure;
   using GeneXus.Metadata;
   using System.Xml.Serialization;
   /// <summary>
   /// Keeps parameters and working values in fields rather than locals, which is why initialize
   /// must reset them before each run.
   /// </summary>
   public class detectfaces : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context, loads the data stores and sets IsMain, so
      /// cleanup closes this context's connections at the end.
      /// </summary>
      public detectfaces( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and clears IsMain, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public detectfaces( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The image string goes to blobtouri unchanged. Messages must come in empty for any work to
      /// happen, since every stage checks Count &lt;= 0. On return, outputRegions holds one region
      /// per detected face, or is empty when a message was added.
      /// </summary>
      public void execute( string aP0_image ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                           out GXBaseCollection<SdtOutputRegion> aP3_outputRegions )
      {
         this.AV14image = aP0_image;
         this.AV22provider = aP1_provider;
         this.AV17Messages = aP2_Messages;
         // A fresh output collection per call; initialize replaces it again before ExecutePrivate,
         // so results never carry over from an earlier call.
         this.AV20outputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor") ;
         initialize();
         ExecutePrivate();
         // Written back because the helper procedures take the collection by ref and may hand back
         // a different instance.
         aP2_Messages=this.AV17Messages;
         aP3_outputRegions=this.AV20outputRegions;
      }

      /// <summary>
      /// Function-style wrapper: the out value goes into the aP3_outputRegions field, and the same
      /// collection is returned directly.
      /// </summary>
      public GXBaseCollection<SdtOutputRegion> executeUdp( string aP0_image ,
                                                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         execute(aP0_image, aP1_provider, ref aP2_Messages, out aP3_outputRegions);
         return AV20outputRegions ;
      }

      /// <summary>
      /// Same parameter handling as execute, but the run goes through the base class's SubmitImpl
      /// instead of calling initialize and ExecutePrivate here. The out value is whatever
      /// AV20outputRegions holds when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_image ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                                 out GXBaseCollection<SdtOutputRegion> aP3_outputRegions )
      {
         this.AV14image = aP0_image;
         this.AV22provider = aP1_provider;
         this.AV17Messages = aP2_Messages;
         this.AV20outputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor") ;
         SubmitImpl();
         aP2_Messages=this.AV17Messages;
         aP3_outputRegions=this.AV20outputRegions;
      }

      protected override void ExecutePrivate( )
      {
         // jsonproperties parses the provider's properties, serialized to JSON, into a key/value
         // set; Id and Key are read from it and passed on to the detection call.
         GXt_properties1 = AV21Properties;
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV22provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV21Properties = GXt_properties1;
         AV8appId = AV21Properties.Get("Id");
         AV9appKey = AV21Properties.Get("Key");
         // Fixed mode value handed to the detection call along with the image and the two property
         // values.
         AV23recMode = 1;
         GXt_char2 = AV13fileUri;
         // The Count check after this call treats any message in AV17Messages as failure of this
         // step, so uritobase64 and everything after it are skipped.
         new GeneXus.AI.dravador.zcommon.file.blobtouri(context ).execute(  AV14image, ref  AV17Messages, out  GXt_char2) ;
         AV13fileUri = GXt_char2;
         if ( AV17Messages.Count <= 0 )
         {
            GXt_char2 = AV15imageBase64;
            new GeneXus.AI.dravador.zcommon.file.uritobase64(context ).execute(  AV13fileUri, ref  AV17Messages, out  GXt_char2) ;
            AV15imageBase64 = GXt_char2;
            if ( AV17Messages.Count <= 0 )
            {
               // Splits a data URI into media type and payload. The regex rewrites
               // 'data:image/png;base64,AAAA' to 'image/png::AAAA', and the split on '::' gives
               // Item(1) = 'image/png' and Item(2) = 'AAAA', since these collections count from 1.
               // A string without the data: prefix is not rewritten, so Item(1) holds it whole.
               AV24splitResult = GxRegex.Split( GxRegex.Replace( AV15imageBase64, "^data:(.*?);base64,(.*)", "$1::$2"), "::");
               // The pattern is not anchored, so the type only has to contain image/png,
               // image/jpg, image/jpeg or image/bmp; anything else falls to the GXAI4008 branch.
               if ( GxRegex.IsMatch( AV24splitResult.Item(1), "image\\/(png|jpg|jpeg|bmp)") )
               {
                  // From here on only the raw base64 payload, without the data: header, is sent.
                  AV15imageBase64 = AV24splitResult.Item(2);
                  GXt_SdtFaceDetectionResponse3 = AV12FaceDetectionResponse;
                  new GeneXus.AI.dravador.zprovider.tcn.core.api.facerecognition.facedetectionandanalysis(context ).execute(  AV15imageBase64, AV23recMode, AV8appId, AV9appKey, out  GXt_SdtFaceDetectionResponse3) ;
                  AV12FaceDetectionResponse = GXt_SdtFaceDetectionResponse3;
                  // Success is judged by the response Msg containing 'ok' anywhere, not by its
                  // code; any other Msg goes to the parseexception branch.
                  if ( GxRegex.IsMatch( AV12FaceDetectionResponse.gxTpr_Msg, "ok") )
                  {
                     // An 'ok' response with an empty face list yields no regions and adds a
                     // GXAI1000 message instead.
                     if ( AV12FaceDetectionResponse.gxTpr_Data.gxTpr_Face_list.Count > 0 )
                     {
                        // 1-based index over the face list, matching the collection's Item
                        // numbering.
                        AV25GXV1 = 1;
                        while ( AV25GXV1 <= AV12FaceDetectionResponse.gxTpr_Data.gxTpr_Face_list.Count )
                        {
                           AV11f = ((GeneXus.AI.dravador.zprovider.tcn.core.api.facerecognition.SdtFaceDetectionResponse_data_iFace)AV12FaceDetectionResponse.gxTpr_Data.gxTpr_Face_list.Item(AV25GXV1));
                           AV18outputRegion = new SdtOutputRegion(context);
                           // The provider's face id becomes the label, and confidence is set to
                           // 1.000 for every face rather than taken from the response.
                           AV18outputRegion.gxTpr_Label = AV11f.gxTpr_Faceid;
                           AV18outputRegion.gxTpr_Confidence = 1.000m;
                           // Box values come from the face's X, Y and Width fields; the int cast
                           // keeps only the whole part.
                           AV18outputRegion.gxTpr_Top = (int)(Math.Round(AV11f.gxTpr_Y, 18, MidpointRounding.ToEven));
                           AV18outputRegion.gxTpr_Left = (int)(Math.Round(AV11f.gxTpr_X, 18, MidpointRounding.ToEven));
                           AV18outputRegion.gxTpr_Width = (int)(Math.Round(AV11f.gxTpr_Width, 18, MidpointRounding.ToEven));
                           AV18outputRegion.gxTpr_Height = (int)(Math.Round(AV11f.gxTpr_Width, 18, MidpointRounding.ToEven));
                           // Each face gets fifteen info entries in a fixed order: eight numeric
                           // attributes, then seven face-shape parts.
                           AV19outputRegionInfo = new SdtOutputRegion_Item(context);
                           AV19outputRegionInfo.gxTpr_Property = "AGE";
                           // Numbers are formatted to 10 characters with 5 decimals and then
                           // trimmed, so an age of 25 becomes '25.00000'.
                           AV19outputRegionInfo.gxTpr_Value = StringUtil.Trim( StringUtil.Str( AV11f.gxTpr_Age, 10, 5));
                           AV18outputRegion.gxTpr_Info.Add(AV19outputRegionInfo, 0);
                           AV19outputRegionInfo = new SdtOutputRegion_Item(context);
                           AV19outputRegionInfo.gxTpr_Property = "GENDER";
                           AV19outputRegionInfo.gxTpr_Value = StringUtil.Trim( StringUtil.Str( AV11f.gxTpr_Gender, 10, 5));
                           AV18outputRegion.gxTpr_Info.Add(AV19outputRegionInfo, 0);
                           AV19outputRegionInfo = new SdtOutputRegion_Item(context);
                           AV19outputRegionInfo.gxTpr_Property = "EXPRESSION";
                           AV19outputRegionInfo.gxTpr_Value = StringUtil.Trim( StringUtil.Str( AV11f.gxTpr_Expr, 10, 5));
                           AV18outputRegion.gxTpr_Info.Add(AV19outputRegionInfo, 0);
                           AV19outputRegionInfo = new SdtOutputRegion_Item(context);
                           AV19outputRegionInfo.gxTpr_Property = "BEAUTY";
                           AV19outputRegionInfo.gxTpr_Value = StringUtil.Trim( StringUtil.Str( AV11f.gxTpr_Beauty, 10, 5));
                           AV18outputRegion.gxTpr_Info.Add(AV19outputRegionInfo, 0);
                           AV19outputRegionInfo = new SdtOutputRegion_Item(context);
                           AV19outputRegionInfo.gxTpr_Property = "GLASS";
                           AV19outputRegionInfo.gxTpr_Value = StringUtil.Trim( StringUtil.Str( AV11f.gxTpr_Glass, 10, 5));
                           AV18outputRegion.gxTpr_Info.Add(AV19outputRegionInfo, 0);
                           AV19outputRegionInfo = new SdtOutputRegion_Item(context);
                           AV19outputRegionInfo.gxTpr_Property = "PITCH";
                           AV19outputRegionInfo.gxTpr_Value = StringUtil.Trim( StringUtil.Str( AV11f.gxTpr_Pitch, 10, 5));
                           AV18outputRegion.gxTpr_Info.Add(AV19outputRegionInfo, 0);
                           AV19outputRegionInfo = new SdtOutputRegion_Item(context);
                           AV19outputRegionInfo.gxTpr_Property = "YAW";
                           AV19outputRegionInfo.gxTpr_Value = StringUtil.Trim( StringUtil.Str( AV11f.gxTpr_Yaw, 10, 5));
                           AV18outputRegion.gxTpr_Info.Add(AV19outputRegionInfo, 0);
                           AV19outputRegionInfo = new SdtOutputRegion_Item(context);
                           AV19outputRegionInfo.gxTpr_Property = "ROLL";
                           AV19outputRegionInfo.gxTpr_Value = StringUtil.Trim( StringUtil.Str( AV11f.gxTpr_Roll, 10, 5));
                           AV18outputRegion.gxTpr_Info.Add(AV19outputRegionInfo, 0);
                           AV19outputRegionInfo = new SdtOutputRegion_Item(context);
                           AV19outputRegionInfo.gxTpr_Property = "FACE PROFILE";
                           // Face-shape parts are stored as their compact JSON serialization
                           // rather than as formatted numbers.
                           AV19outputRegionInfo.gxTpr_Value = AV11f.gxTpr_Faceshape.gxTpr_Faceprof.ToJSonString(false);
                           AV18outputRegion.gxTpr_Info.Add(AV19outputRegionInfo, 0);
                           AV19outputRegionInfo = new SdtOutputRegion_Item(context);
                           AV19outputRegionInfo.gxTpr_Property = "FACE LEFT EYE";
                           AV19outputRegionInfo.gxTpr_Value = AV11f.gxTpr_Faceshape.gxTpr_Lefteye.ToJSonString(false);
                           AV18outputRegion.gxTpr_Info.Add(AV19outputRegionInfo, 0);
                           AV19outputRegionInfo = new SdtOutputRegion_Item(context);
                           AV19outputRegionInfo.gxTpr_Property = "FACE RIGHT EYE";
                           AV19outputRegionInfo.gxTpr_Value = AV11f.gxTpr_Faceshape.gxTpr_Righteye.ToJSonString(false);
                           AV18outputRegion.gxTpr_Info.Add(AV19outputRegionInfo, 0);
                           AV19outputRegionInfo = new SdtOutputRegion_Item(context);
                           AV19outputRegionInfo.gxTpr_Property = "FACE LEFT EYEBROW";
                           AV19outputRegionInfo.gxTpr_Value = AV11f.gxTpr_Faceshape.gxTpr_Leftteyebr.ToJSonString(false);
                           AV18outputRegion.gxTpr_Info.Add(AV19outputRegionInfo, 0);
                           AV19outputRegionInfo = new SdtOutputRegion_Item(context);
                           AV19outputRegionInfo.gxTpr_Property = "FACE RIGHT EYEBROW";
                           AV19outputRegionInfo.gxTpr_Value = AV11f.gxTpr_Faceshape.gxTpr_Righteyebr.ToJSonString(false);
                           AV18outputRegion.gxTpr_Info.Add(AV19outputRegionInfo, 0);
                           AV19outputRegionInfo = new SdtOutputRegion_Item(context);
                           AV19outputRegionInfo.gxTpr_Property = "FACE MOUTH";
                           AV19outputRegionInfo.gxTpr_Value = AV11f.gxTpr_Faceshape.gxTpr_Mouth.ToJSonString(false);
                           AV18outputRegion.gxTpr_Info.Add(AV19outputRegionInfo, 0);
                           AV19outputRegionInfo = new SdtOutputRegion_Item(context);
                           AV19outputRegionInfo.gxTpr_Property = "FACE NOSE";
                           AV19outputRegionInfo.gxTpr_Value = AV11f.gxTpr_Faceshape.gxTpr_Nose.ToJSonString(false);
                           AV18outputRegion.gxTpr_Info.Add(AV19outputRegionInfo, 0);
                           AV20outputRegions.Add(AV18outputRegion, 0);
                           AV25GXV1 = (int)(AV25GXV1+1);
                        }
                        // Orders the regions by confidence. Because every face region gets 1.000,
                        // this key does not rank faces against each other.
                        AV20outputRegions.Sort("[confidence]");
                     }
                     else
                     {
                        // Empty face list: message GXAI1000 with type 2, unlike the type 1 used by
                        // the failure branches below. Its text is looked up through
                        // gxdomainexception and context.GetMessage.
                        AV10Exception = "GXAI1000";
                        AV16message = new GeneXus.Utils.SdtMessages_Message(context);
                        AV16message.gxTpr_Type = 2;
                        AV16message.gxTpr_Id = AV10Exception;
                        AV16message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV10Exception)), "");
                        AV17Messages.Add(AV16message, 0);
                     }
                  }
                  else
                  {
                     GXt_char2 = AV10Exception;
                     GXt_char4 = AV12FaceDetectionResponse.gxTpr_Code;
                     GXt_char5 = AV12FaceDetectionResponse.gxTpr_Msg;
                     // parseexception takes the provider code and message by ref, may rewrite
                     // them, and returns the exception id. The possibly rewritten values are
                     // stored back so the description below quotes them.
                     new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char5, out  GXt_char2) ;
                     AV12FaceDetectionResponse.gxTpr_Code = GXt_char4;
                     AV12FaceDetectionResponse.gxTpr_Msg = GXt_char5;
                     AV10Exception = GXt_char2;
                     AV16message = new GeneXus.Utils.SdtMessages_Message(context);
                     AV16message.gxTpr_Type = 1;
                     AV16message.gxTpr_Id = AV10Exception;
                     AV16message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV10Exception)), "");
                     // Appends the provider's reason. With code 'E1' and message 'bad request',
                     // the text ends in ". Reason '[E1] bad request'". %code is replaced before
                     // %desc.
                     AV16message.gxTpr_Description = AV16message.gxTpr_Description + ". Reason '[%code] %desc'";
                     AV16message.gxTpr_Description = StringUtil.StringReplace( AV16message.gxTpr_Description, "%code", AV12FaceDetectionResponse.gxTpr_Code);
                     AV16message.gxTpr_Description = StringUtil.StringReplace( AV16message.gxTpr_Description, "%desc", AV12FaceDetectionResponse.gxTpr_Msg);
                     AV17Messages.Add(AV16message, 0);
                  }
               }
               else
               {
                  // Media type not accepted: GXAI4008 with a hint listing the accepted formats,
                  // and no detection call is made.
                  AV10Exception = "GXAI4008";
                  AV16message = new GeneXus.Utils.SdtMessages_Message(context);
                  AV16message.gxTpr_Type = 1;
                  AV16message.gxTpr_Id = AV10Exception;
                  AV16message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV10Exception)), "");
                  AV16message.gxTpr_Description = AV16message.gxTpr_Description + ". Expect jpg, png, bmp";
                  AV17Messages.Add(AV16message, 0);
               }
            }
         }
         // Reached on every branch of ExecutePrivate, including the early exits after a helper
         // added a message.
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only for a standalone instance that owns its context,
      /// then calls ExitApp.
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
      /// Resets every working field to an empty value or a new object, so nothing from an earlier
      /// run leaks into this one, such as a previous response or split result. It also replaces the
      /// output collection created in execute.
      /// </summary>
      public override void initialize( )
      {
         AV20outputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
         AV21Properties = new PrireNor();
         GXt_properties1 = new PrireNor();
         AV8appId = "";
         AV9appKey = "";
         AV13fileUri = "";
         AV15imageBase64 = "";
         AV24splitResult = new GxSimpleCollection<string>();
         AV10Exception = "";
         AV16message = new GeneXus.Utils.SdtMessages_Message(context);
         AV12FaceDetectionResponse = new GeneXus.AI.dravador.zprovider.tcn.core.api.facerecognition.SdtFaceDetectionResponse(context);
         GXt_SdtFaceDetectionResponse3 = new GeneXus.AI.dravador.zprovider.tcn.core.api.facerecognition.SdtFaceDetectionResponse(context);
         GXt_char2 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         AV11f = new GeneXus.AI.dravador.zprovider.tcn.core.api.facerecognition.SdtFaceDetectionResponse_data_iFace(context);
         AV18outputRegion = new SdtOutputRegion(context);
         AV19outputRegionInfo = new SdtOutputRegion_Item(context);
      }

      /// <summary>
      /// The GXt_ fields only shuttle values into and out of ref/out calls; AV20outputRegions and
      /// AV17Messages are the results handed back by execute.
      /// </summary>
      private short AV23recMode ;
      private string AV8appId ;
      private string AV9appKey ;
      private string AV13fileUri ;
      private string AV10Exception ;
      private string AV15imageBase64 ;
      private string AV14image ;
      private PrireNor AV21Properties ;
      private PrireNor GXt_properties1 ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV17Messages ;
      private GXBaseCollection<SdtOutputRegion> AV20outputRegions ;
      private GxSimpleCollection<string> AV24splitResult ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV22provider ;
      private GeneXus.Utils.SdtMessages_Message AV16message ;
      /// <summary>
      /// Receives the out value in executeUdp; the collection returned there is AV20outputRegions
      /// itself.
      /// </summary>
      private GXBaseCollection<SdtOutputRegion> aP3_outputRegions ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
      private GeneXus.AI.dravador.zprovider.tcn.core.api.facerecognition.SdtFaceDetectionResponse AV12FaceDetectionResponse ;
      private GeneXus.AI.dravador.zprovider.tcn.core.api.facerecognition.SdtFaceDetectionResponse GXt_SdtFaceDetectionResponse3 ;
      private GeneXus.AI.dravador.zprovider.tcn.core.api.facerecognition.SdtFaceDetectionResponse_data_iFace AV11f ;
      private SdtOutputRegion AV18outputRegion ;
      private SdtOutputRegion_Item AV19outputRegionInfo ;
      private string GXt_char2 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      /// <summary>
      /// 1-based face index used by the loop in ExecutePrivate.
      /// </summary>
      private int AV25GXV1 ;
   }

}
