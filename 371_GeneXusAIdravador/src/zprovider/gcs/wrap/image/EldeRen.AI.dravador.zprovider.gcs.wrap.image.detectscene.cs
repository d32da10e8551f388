/*
 * Detects landmarks in an image through a vision annotate call and returns them as deduplicated,
 * confidence-scored labels. A caller passes an image, a provider whose properties hold the service
 * key, and a message collection. The image is turned into a URI, then sent either as a remote
 * imageUri or, when a file exists at that path, as inlined base64 content. Failures at any stage
 * add to the message collection and end the run, so callers must read both the labels and the
 * messages. Every exit goes through cleanup, which closes connections only for an instance built
 * as the main program.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.AI.dravador.zcommon.@file;
using GeneXus.AI.dravador.zcommon.json;
using GeneXus.AI.dravador.zcommon.misc;
using GeneXus.AI.dravador.zprovider.gcs.core.api.vision;
namespace GeneXus.AI.dravador.zprovider.gcs.wrap.image
{
   public class detectscene : GXProcedure
   {
      /// <summary>
      /// Builds a standalone instance with its own context and data stores; IsMain set to true
      /// makes cleanup close that context's connections.
      /// </summary>
      public detectscene( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Reuses the caller's context; IsMain false leaves the shared connections open for the
      /// caller when cleanup runs.
      /// </summary>
      public detectscene( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Inputs are stored in fields before initialize, which resets working fields but leaves the
      /// image, provider and messages untouched, so the values set here survive. Messages are
      /// passed by ref so the same collection, with any added entries, is handed back.
      /// </summary>
      public void execute( string aP0_image ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                           out GXBaseCollection<SdtOutputLabel> aP3_outputLabels )
      {
         this.AV9image = aP0_image;
         this.AV12provider = aP1_provider;
         this.AV10Messages = aP2_Messages;
         this.AV8outputLabels = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor");
         initialize();
         ExecutePrivate();
         aP2_Messages=this.AV10Messages;
         aP3_outputLabels=this.AV8outputLabels;
      }

      /// <summary>
      /// Function-style entry that runs execute with the instance field as the out target and
      /// returns the same label collection.
      /// </summary>
      public GXBaseCollection<SdtOutputLabel> executeUdp( string aP0_image ,
                                                          GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                                          ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         execute(aP0_image, aP1_provider, ref aP2_Messages, out aP3_outputLabels);
         return AV8outputLabels ;
      }

      /// <summary>
      /// Stores the same inputs as execute but hands control to SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly; the out values are read right after that call
      /// returns.
      /// </summary>
      public void executeSubmit( string aP0_image ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                                 out GXBaseCollection<SdtOutputLabel> aP3_outputLabels )
      {
         this.AV9image = aP0_image;
         this.AV12provider = aP1_provider;
         this.AV10Messages = aP2_Messages;
         this.AV8outputLabels = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor");
         SubmitImpl();
         aP2_Messages=this.AV10Messages;
         aP3_outputLabels=this.AV8outputLabels;
      }

      protected override void ExecutePrivate( )
      {
         GXt_properties1 = AV11Properties;
         // The provider's properties are round-tripped through JSON to obtain a PrireNor from
         // which the service key is read.
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV12provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV11Properties = GXt_properties1;
         // Key is the only property read, and it is passed to annotate as the service key.
         AV20key = AV11Properties.Get("Key");
         GXt_char2 = AV18fileUri;
         // blobtouri reports problems by adding to AV10Messages rather than throwing, which is why
         // the count is checked next.
         new GeneXus.AI.dravador.zcommon.file.blobtouri(context ).execute(  AV9image, ref  AV10Messages, out  GXt_char2) ;
         AV18fileUri = GXt_char2;
         // The check counts every entry, including any the caller passed in, so a non-empty
         // incoming collection ends the run with no labels.
         if ( ( AV10Messages.Count <= 0 ) )
         {
            AV18fileUri = StringUtil.StringReplace( AV18fileUri, "file://", "");
            // The template yields one request with one feature; collections here are 1-based, so
            // Item(1) addresses those single entries.
            AV24annotateImageRequest.FromJSonString("{\"requests\":[{\"features\":[{\"model\":\"builtin/stable\"}]}]}", null);
            AV24annotateImageRequest.gxTpr_Requests.Item(1).gxTpr_Feat.Item(1).gxTpr_Type = "LANDMARK_DETECTION";
            AV15file.Source = AV18fileUri;
            // A path with no local file is treated as remote and sent by reference; otherwise the
            // file is read and its bytes are inlined.
            if ( ! AV15file.Exists() )
            {
               AV24annotateImageRequest.gxTpr_Requests.Item(1).gxTpr_Img.FromJSonString(StringUtil.Format( "{\"source\":{\"imageUri\":\"%1\"}}", AV18fileUri, "", "", "", "", "", "", "", ""), null);
            }
            else
            {
               GXt_char2 = AV16fileBase64;
               new GeneXus.AI.dravador.zcommon.file.uritobase64(context ).execute(  AV18fileUri, ref  AV10Messages, out  GXt_char2) ;
               AV16fileBase64 = GXt_char2;
               if ( ( AV10Messages.Count <= 0 ) )
               {
                  // Strips a data URI prefix, e.g. data:image/png;base64,QUJD becomes QUJD; input
                  // without the prefix does not match and is left as it is.
                  AV16fileBase64 = GxRegex.Replace( AV16fileBase64, "^data:.*?;base64,(.*)$", "$1");
                  AV24annotateImageRequest.gxTpr_Requests.Item(1).gxTpr_Img.FromJSonString(StringUtil.Format( "{\"content\":\"%1\"}", AV16fileBase64, "", "", "", "", "", "", "", ""), null);
               }
               else
               {
                  // On a read failure the message from uritobase64 is kept and no request is sent.
                  cleanup();
                  if (true) return;
               }
            }
            GXt_SdtAnnotateImageResponse3 = AV13AnnotateImageResponse;
            new GeneXus.AI.dravador.zprovider.gcs.core.api.vision.annotate(context ).execute(  AV24annotateImageRequest, AV20key, out  GXt_SdtAnnotateImageResponse3) ;
            AV13AnnotateImageResponse = GXt_SdtAnnotateImageResponse3;
            // A non-blank error message marks a failed call, and the landmark results are not
            // inspected.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13AnnotateImageResponse.gxTpr_Error.gxTpr_Message)) )
            {
               GXt_char2 = AV14Exception;
               GXt_char4 = AV13AnnotateImageResponse.gxTpr_Error.gxTpr_Status;
               GXt_char5 = AV13AnnotateImageResponse.gxTpr_Error.gxTpr_Message;
               // parseexception may rewrite status and message through ref, and its output code
               // selects the domain description used below.
               new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char5, out  GXt_char2) ;
               AV13AnnotateImageResponse.gxTpr_Error.gxTpr_Status = GXt_char4;
               AV13AnnotateImageResponse.gxTpr_Error.gxTpr_Message = GXt_char5;
               AV14Exception = GXt_char2;
               AV22message = new GeneXus.Utils.SdtMessages_Message(context);
               AV22message.gxTpr_Type = 1;
               AV22message.gxTpr_Id = AV14Exception;
               AV22message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV14Exception), "");
               // Example: status 403 and message Denied give a description ending in Reason '[403]
               // Denied'.
               AV22message.gxTpr_Description = AV22message.gxTpr_Description + ". Reason '[%code] %desc'";
               AV22message.gxTpr_Description = StringUtil.StringReplace( AV22message.gxTpr_Description, "%code", AV13AnnotateImageResponse.gxTpr_Error.gxTpr_Status);
               AV22message.gxTpr_Description = StringUtil.StringReplace( AV22message.gxTpr_Description, "%desc", AV13AnnotateImageResponse.gxTpr_Error.gxTpr_Message);
               AV10Messages.Add(AV22message, 0);
               cleanup();
               if (true) return;
            }
            // Only the first response is read, matching the single request built above.
            if ( ! ( AV13AnnotateImageResponse.gxTpr_Responses.Item(1).gxTpr_Landann.Count == 0 ) )
            {
               AV25labels = new GxSimpleCollection<string>();
               AV29GXV2 = 1;
               AV28GXV1 = AV13AnnotateImageResponse.gxTpr_Responses.Item(1).gxTpr_Landann;
               while ( AV29GXV2 <= AV28GXV1.Count )
               {
                  AV21l = ((GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse_iResponses_iLandAnn)AV28GXV1.Item(AV29GXV2));
                  AV23outputLabel = new SdtOutputLabel(context);
                  AV26label = AV21l.gxTpr_Description;
                  // IndexOf returns 0 when the label is absent, so only the first occurrence of
                  // each description is kept, with that occurrence's score; a later duplicate with
                  // a higher score is dropped.
                  AV27idx = (short)(AV25labels.IndexOf(AV26label));
                  if ( AV27idx == 0 )
                  {
                     AV23outputLabel.gxTpr_Label = AV26label;
                     // Truncates rather than rounds: a score of 0.87654 becomes 0.876.
                     AV23outputLabel.gxTpr_Confidence = NumberUtil.Trunc( AV21l.gxTpr_Score, 3);
                     AV8outputLabels.Add(AV23outputLabel, 0);
                     AV25labels.Add(AV26label, 0);
                  }
                  AV29GXV2 = (int)(AV29GXV2+1);
               }
               // Sorting happens once after all labels are added, so the returned order follows
               // confidence rather than response order.
               AV8outputLabels.Sort("[confidence]");
               cleanup();
               if (true) return;
            }
            else
            {
               // An empty landmark list is reported with a type 2 message rather than type 1, and
               // the label collection is returned empty.
               AV14Exception = "GXAI1000";
               AV22message = new GeneXus.Utils.SdtMessages_Message(context);
               AV22message.gxTpr_Type = 2;
               AV22message.gxTpr_Id = AV14Exception;
               AV22message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV14Exception), "");
               AV10Messages.Add(AV22message, 0);
               cleanup();
               if (true) return;
            }
         }
         else
         {
            // Messages from blobtouri, or passed in by the caller, are returned as they are and
            // the service is never called.
            cleanup();
            if (true) return;
         }
         cleanup();
      }

      /// <summary>
      /// Runs before every return in ExecutePrivate: cursors are always closed, connections only
      /// for the main instance, then ExitApp.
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

      public override void initialize( )
      {
         // Recreates the label collection, replacing the one execute created just before, so each
         // run starts with an empty list.
         AV8outputLabels = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor");
         AV11Properties = new PrireNor();
         GXt_properties1 = new PrireNor();
         AV20key = "";
         AV18fileUri = "";
         AV24annotateImageRequest = new GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageRequest(context);
         // The file object is rooted at the physical path; its Source is set on each run before
         // Exists is tested.
         AV15file = new GxFile(context.GetPhysicalPath( ));
         AV16fileBase64 = "";
         AV13AnnotateImageResponse = new GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse(context);
         GXt_SdtAnnotateImageResponse3 = new GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse(context);
         AV14Exception = "";
         GXt_char2 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         AV22message = new GeneXus.Utils.SdtMessages_Message(context);
         AV25labels = new GxSimpleCollection<string>();
         AV28GXV1 = new GXBaseCollection<GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse_iResponses_iLandAnn>( context, "AnnotateImageResponse.iResponses.iLandAnn", "");
         AV21l = new GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse_iResponses_iLandAnn(context);
         AV23outputLabel = new SdtOutputLabel(context);
         AV26label = "";
      }

      /// <summary>
      /// AV27idx holds the IndexOf result, AV29GXV2 is the 1-based loop position over AV28GXV1, and
      /// the GXt_ fields are temporaries used as ref and out arguments for called procedures.
      /// </summary>
      private short AV27idx ;
      private int AV29GXV2 ;
      private string GXt_char2 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string AV16fileBase64 ;
      private string AV20key ;
      private string AV18fileUri ;
      private string AV14Exception ;
      private string AV26label ;
      private string AV9image ;
      private GxFile AV15file ;
      private PrireNor AV11Properties ;
      private PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV12provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
      private GXBaseCollection<SdtOutputLabel> AV8outputLabels ;
      private GXBaseCollection<GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse_iResponses_iLandAnn> AV28GXV1 ;
      private GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageRequest AV24annotateImageRequest ;
      private GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse AV13AnnotateImageResponse ;
      private GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse GXt_SdtAnnotateImageResponse3 ;
      private GeneXus.Utils.SdtMessages_Message AV22message ;
      private GeneXus.Utils.GxSimpleCollection<string> AV25labels ;
      private GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse_iResponses_iLandAnn AV21l ;
      private SdtOutputLabel AV23outputLabel ;
      /// <summary>
      /// Out target for executeUdp's call to execute; it ends up referring to the same collection
      /// executeUdp returns.
      /// </summary>
      private GXBaseCollection<SdtOutputLabel> aP3_outputLabels ;
   }

}
