/*
 * Recognises the scene in one image through an external image-recognition call and returns
 * labelled scenes with confidences. A call to execute stores the inputs, initialize resets the
 * working fields, and ExecutePrivate reads the provider's Id and Key. It then turns the image into
 * a URI and a base64 data URI, checks the media type, and calls scenerecognition with a top-k of
 * 5. Each stage runs only while the shared messages collection is empty, so any message added
 * earlier stops the later stages. Each returned scene id is mapped to a label name, and its
 * confidence is truncated to three decimals before the list is sorted by confidence.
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
   public class detectscene : GXProcedure
   {
      /// <summary>
      /// Standalone entry: owns its context, so IsMain makes cleanup close its connections.
      /// </summary>
      public detectscene( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested entry: shares the caller's context, and cleanup leaves its connections open.
      /// </summary>
      public detectscene( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Messages must arrive empty for any work to run; outputLabels is empty when a message was
      /// added.
      /// </summary>
      public void execute( string aP0_image ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                           out GXBaseCollection<SdtOutputLabel> aP3_outputLabels )
      {
         this.AV14image = aP0_image;
         this.AV22provider = aP1_provider;
         this.AV18Messages = aP2_Messages;
         // Fresh collection here; initialize replaces it again before ExecutePrivate runs.
         this.AV20outputLabels = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor") ;
         initialize();
         ExecutePrivate();
         // Written back since the helpers take the collection by ref and may replace it.
         aP2_Messages=this.AV18Messages;
         aP3_outputLabels=this.AV20outputLabels;
      }

      /// <summary>
      /// Wrapper returning the labels directly; the out value lands in the aP3_outputLabels field.
      /// </summary>
      public GXBaseCollection<SdtOutputLabel> executeUdp( string aP0_image ,
                                                          GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                                          ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         execute(aP0_image, aP1_provider, ref aP2_Messages, out aP3_outputLabels);
         return AV20outputLabels ;
      }

      /// <summary>
      /// Runs through the base class's SubmitImpl instead of calling initialize and ExecutePrivate
      /// here.
      /// </summary>
      public void executeSubmit( string aP0_image ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                                 out GXBaseCollection<SdtOutputLabel> aP3_outputLabels )
      {
         this.AV14image = aP0_image;
         this.AV22provider = aP1_provider;
         this.AV18Messages = aP2_Messages;
         this.AV20outputLabels = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor") ;
         SubmitImpl();
         aP2_Messages=this.AV18Messages;
         aP3_outputLabels=this.AV20outputLabels;
      }

      protected override void ExecutePrivate( )
      {
         GXt_properties1 = AV21Properties;
         // Provider properties are parsed from their JSON form, and Id and Key are passed on to
         // the recognition call.
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV22provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV21Properties = GXt_properties1;
         AV10appId = AV21Properties.Get("Id");
         AV11appKey = AV21Properties.Get("Key");
         // The top-k of 5 and the image format of 1 set below are passed unchanged to
         // scenerecognition.
         AV24topk = 5;
         GXt_char2 = AV13fileUri;
         // Any message added by blobtouri or uritobase64 stops the run at the Count checks that
         // follow.
         new GeneXus.AI.dravador.zcommon.file.blobtouri(context ).execute(  AV14image, ref  AV18Messages, out  GXt_char2) ;
         AV13fileUri = GXt_char2;
         if ( AV18Messages.Count <= 0 )
         {
            GXt_char2 = AV15imageBase64;
            new GeneXus.AI.dravador.zcommon.file.uritobase64(context ).execute(  AV13fileUri, ref  AV18Messages, out  GXt_char2) ;
            AV15imageBase64 = GXt_char2;
            if ( AV18Messages.Count <= 0 )
            {
               // Same data URI split as for faces: 'data:image/jpeg;base64,AAAA' gives Item(1) =
               // 'image/jpeg' and Item(2) = 'AAAA'.
               AV23splitResult = GxRegex.Split( GxRegex.Replace( AV15imageBase64, "^data:(.*?);base64,(.*)", "$1::$2"), "::");
               // The media type needs only to contain one of png, jpg, jpeg or bmp after image/;
               // anything else gets GXAI4008.
               if ( GxRegex.IsMatch( AV23splitResult.Item(1), "image\\/(png|jpg|jpeg|bmp)") )
               {
                  AV15imageBase64 = AV23splitResult.Item(2);
                  AV16imageFormat = 1;
                  GXt_SdtSceneRecognitionResponse3 = AV9SceneRecognitionResponse;
                  new GeneXus.AI.dravador.zprovider.tcn.core.api.imagerecognition.scenerecognition(context ).execute(  AV15imageBase64, AV16imageFormat, AV24topk, AV10appId, AV11appKey, out  GXt_SdtSceneRecognitionResponse3) ;
                  AV9SceneRecognitionResponse = GXt_SdtSceneRecognitionResponse3;
                  // Success means the response Msg contains 'ok'; otherwise parseexception builds
                  // the error message.
                  if ( GxRegex.IsMatch( AV9SceneRecognitionResponse.gxTpr_Msg, "ok") )
                  {
                     // An 'ok' response with no scenes adds GXAI1000 with type 2 and leaves the
                     // labels empty.
                     if ( AV9SceneRecognitionResponse.gxTpr_Data.gxTpr_Scene_list.Count > 0 )
                     {
                        AV25GXV1 = 1;
                        while ( AV25GXV1 <= AV9SceneRecognitionResponse.gxTpr_Data.gxTpr_Scene_list.Count )
                        {
                           AV8s = ((GeneXus.AI.dravador.zprovider.tcn.core.api.imagerecognition.SdtSceneRecognitionResponse_data_scene_listItem)AV9SceneRecognitionResponse.gxTpr_Data.gxTpr_Scene_list.Item(AV25GXV1));
                           AV19outputLabel = new SdtOutputLabel(context);
                           GXt_char5 = "";
                           // The numeric label id is rounded, cast to short and mapped by
                           // mapscenecode to the label text.
                           new GeneXus.AI.dravador.zprovider.tcn.core.utils.mapscenecode(context ).execute( (short)(Math.Round(AV8s.gxTpr_Label_id, 18, MidpointRounding.ToEven)), out  GXt_char5) ;
                           AV19outputLabel.gxTpr_Label = GXt_char5;
                           // Trunc drops digits past the third decimal without rounding, so
                           // 0.98765 becomes 0.987.
                           AV19outputLabel.gxTpr_Confidence = NumberUtil.Trunc( AV8s.gxTpr_Label_confd, 3);
                           AV20outputLabels.Add(AV19outputLabel, 0);
                           AV25GXV1 = (int)(AV25GXV1+1);
                        }
                        // Orders the labels by their truncated confidence.
                        AV20outputLabels.Sort("[confidence]");
                     }
                     else
                     {
                        AV12Exception = "GXAI1000";
                        AV17message = new GeneXus.Utils.SdtMessages_Message(context);
                        AV17message.gxTpr_Type = 2;
                        AV17message.gxTpr_Id = AV12Exception;
                        AV17message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV12Exception)), "");
                        AV18Messages.Add(AV17message, 0);
                     }
                  }
                  else
                  {
                     GXt_char2 = AV12Exception;
                     GXt_char4 = AV9SceneRecognitionResponse.gxTpr_Code;
                     GXt_char5 = AV9SceneRecognitionResponse.gxTpr_Msg;
                     // parseexception may rewrite the code and message. Both are stored back and
                     // quoted in the description as "Reason '[code] message'".
                     new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char5, out  GXt_char2) ;
                     AV9SceneRecognitionResponse.gxTpr_Code = GXt_char4;
                     AV9SceneRecognitionResponse.gxTpr_Msg = GXt_char5;
                     AV12Exception = GXt_char2;
                     AV17message = new GeneXus.Utils.SdtMessages_Message(context);
                     AV17message.gxTpr_Type = 1;
                     AV17message.gxTpr_Id = AV12Exception;
                     AV17message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV12Exception)), "");
                     AV17message.gxTpr_Description = AV17message.gxTpr_Description + ". Reason '[%code] %desc'";
                     AV17message.gxTpr_Description = StringUtil.StringReplace( AV17message.gxTpr_Description, "%code", AV9SceneRecognitionResponse.gxTpr_Code);
                     AV17message.gxTpr_Description = StringUtil.StringReplace( AV17message.gxTpr_Description, "%desc", AV9SceneRecognitionResponse.gxTpr_Msg);
                     AV18Messages.Add(AV17message, 0);
                  }
               }
               else
               {
                  // Unaccepted media type: GXAI4008 with a short format hint appended, and no
                  // recognition call is made.
                  AV12Exception = "GXAI4008";
                  AV17message = new GeneXus.Utils.SdtMessages_Message(context);
                  AV17message.gxTpr_Type = 1;
                  AV17message.gxTpr_Id = AV12Exception;
                  AV17message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV12Exception)), "");
                  AV17message.gxTpr_Description = AV17message.gxTpr_Description + ". Expect jpg";
                  AV18Messages.Add(AV17message, 0);
               }
            }
         }
         // Reached on every branch of ExecutePrivate.
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context.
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
      /// Clears all working fields, including the previous response and split result, and replaces
      /// the output collection.
      /// </summary>
      public override void initialize( )
      {
         AV20outputLabels = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor");
         AV21Properties = new PrireNor();
         GXt_properties1 = new PrireNor();
         AV10appId = "";
         AV11appKey = "";
         AV13fileUri = "";
         AV15imageBase64 = "";
         AV23splitResult = new GxSimpleCollection<string>();
         AV12Exception = "";
         AV17message = new GeneXus.Utils.SdtMessages_Message(context);
         AV9SceneRecognitionResponse = new GeneXus.AI.dravador.zprovider.tcn.core.api.imagerecognition.SdtSceneRecognitionResponse(context);
         GXt_SdtSceneRecognitionResponse3 = new GeneXus.AI.dravador.zprovider.tcn.core.api.imagerecognition.SdtSceneRecognitionResponse(context);
         GXt_char2 = "";
         GXt_char4 = "";
         AV8s = new GeneXus.AI.dravador.zprovider.tcn.core.api.imagerecognition.SdtSceneRecognitionResponse_data_scene_listItem(context);
         AV19outputLabel = new SdtOutputLabel(context);
         GXt_char5 = "";
      }

      /// <summary>
      /// Set in ExecutePrivate to 5 and, below, 1, and passed to scenerecognition.
      /// </summary>
      private short AV24topk ;
      private short AV16imageFormat ;
      /// <summary>
      /// 1-based index over the scene list.
      /// </summary>
      private int AV25GXV1 ;
      private string AV12Exception ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string AV15imageBase64 ;
      private string AV10appId ;
      private string AV11appKey ;
      private string AV13fileUri ;
      private string AV14image ;
      private string GXt_char2 ;
      private PrireNor AV21Properties ;
      private PrireNor GXt_properties1 ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV18Messages ;
      private GXBaseCollection<SdtOutputLabel> AV20outputLabels ;
      private GxSimpleCollection<string> AV23splitResult ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV22provider ;
      private GeneXus.Utils.SdtMessages_Message AV17message ;
      private GXBaseCollection<SdtOutputLabel> aP3_outputLabels ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
      private GeneXus.AI.dravador.zprovider.tcn.core.api.imagerecognition.SdtSceneRecognitionResponse AV9SceneRecognitionResponse ;
      private GeneXus.AI.dravador.zprovider.tcn.core.api.imagerecognition.SdtSceneRecognitionResponse GXt_SdtSceneRecognitionResponse3 ;
      private GeneXus.AI.dravador.zprovider.tcn.core.api.imagerecognition.SdtSceneRecognitionResponse_data_scene_listItem AV8s ;
      private SdtOutputLabel AV19outputLabel ;
   }

}
