/*
 * Turns an image into a list of labels with confidences by way of the provider's vision analysis.
 * ExecutePrivate reads the API key, converts the image blob to a URI, and checks whether that URI
 * names an existing file. It sends the image to analyze as a file path or as a URL according to
 * that check. Provider errors and an empty category list become messages. Otherwise each category
 * yields one label per landmark, or one label of its own when it has none, with confidence
 * truncated to three decimals, and the labels are then sorted by confidence.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.branelor.wrap.image {
   public class detectscene : GXProcedure
   {
      /// <summary>
      /// Standalone use: owns a new context, and IsMain set to true makes cleanup close its
      /// connections.
      /// </summary>
      public detectscene( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested use: shares the caller's context and leaves its connections open.
      /// </summary>
      public detectscene( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The label collection is created empty here, so every early exit returns an empty list.
      /// </summary>
      public void execute( string aP0_image ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                           out GXBaseCollection<GeneXus.AI.dravador.SdtOutputLabel> aP3_outputLabels )
      {
         this.AV11image = aP0_image;
         this.AV20provider = aP1_provider;
         this.AV14Messages = aP2_Messages;
         this.AV17outputLabels = new GXBaseCollection<GeneXus.AI.dravador.SdtOutputLabel>( context, "OutputLabel", "DravaDor") ;
         initialize();
         ExecutePrivate();
         aP2_Messages=this.AV14Messages;
         aP3_outputLabels=this.AV17outputLabels;
      }

      /// <summary>
      /// Returns the labels directly; the out argument only lands in a field.
      /// </summary>
      public GXBaseCollection<GeneXus.AI.dravador.SdtOutputLabel> executeUdp( string aP0_image ,
                                                                                          GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                                                                          ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         execute(aP0_image, aP1_provider, ref aP2_Messages, out aP3_outputLabels);
         return AV17outputLabels ;
      }

      /// <summary>
      /// Fills the same fields as execute but runs through SubmitImpl, and initialize is not called
      /// here before it.
      /// </summary>
      public void executeSubmit( string aP0_image ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                                 out GXBaseCollection<GeneXus.AI.dravador.SdtOutputLabel> aP3_outputLabels )
      {
         this.AV11image = aP0_image;
         this.AV20provider = aP1_provider;
         this.AV14Messages = aP2_Messages;
         this.AV17outputLabels = new GXBaseCollection<GeneXus.AI.dravador.SdtOutputLabel>( context, "OutputLabel", "DravaDor") ;
         SubmitImpl();
         aP2_Messages=this.AV14Messages;
         aP3_outputLabels=this.AV17outputLabels;
      }

      protected override void ExecutePrivate( )
      {
         GXt_properties1 = AV19Properties;
         // Properties are serialized to JSON and parsed into a bag so that "Key" can be read by
         // name.
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV20provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV19Properties = GXt_properties1;
         AV12key = AV19Properties.Get("Key");
         AV15model = "landmarks";
         GXt_char2 = AV27fileUri;
         new GeneXus.AI.dravador.zcommon.file.blobtouri(context ).execute(  AV11image, ref  AV14Messages, out  GXt_char2) ;
         AV27fileUri = GXt_char2;
         // The caller's collection is used as passed, so a message already in it on entry ends the
         // run here, just as one added by blobtouri does.
         if ( AV14Messages.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // AV8file is rooted at the physical path (set in initialize). Exactly one of fileUrl and
         // filePath is non-empty when analyze is called: the URI goes in as a path when the file
         // exists, and as a URL otherwise.
         AV8file.Source = AV27fileUri;
         if ( ! AV8file.Exists() )
         {
            AV10fileUrl = AV27fileUri;
            AV9filePath = "";
         }
         else
         {
            AV9filePath = AV27fileUri;
            AV10fileUrl = "";
         }
         GXt_SdtAnalysis3 = AV23Analysis;
         new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.analyze(context ).execute(  AV10fileUrl,  AV9filePath,  AV12key, out  GXt_SdtAnalysis3) ;
         AV23Analysis = GXt_SdtAnalysis3;
         // Failure is recognized only by a non-blank error message. parseexception may rewrite the
         // code and message by reference and returns the exception id for the localized
         // description, which gets a "Reason '[code] message'" suffix.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23Analysis.gxTpr_Error.gxTpr_Message)) )
         {
            GXt_char2 = AV26Exception;
            GXt_char4 = AV23Analysis.gxTpr_Error.gxTpr_Code;
            GXt_char5 = AV23Analysis.gxTpr_Error.gxTpr_Message;
            new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute(  ref GXt_char4,  ref GXt_char5, out  GXt_char2) ;
            AV23Analysis.gxTpr_Error.gxTpr_Code = GXt_char4;
            AV23Analysis.gxTpr_Error.gxTpr_Message = GXt_char5;
            AV26Exception = GXt_char2;
            AV13Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV13Message.gxTpr_Type = 1;
            AV13Message.gxTpr_Id = AV26Exception;
            AV13Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV26Exception), "");
            AV13Message.gxTpr_Description = AV13Message.gxTpr_Description + ". Reason '[%code] %desc'";
            AV13Message.gxTpr_Description = StringUtil.StringReplace( AV13Message.gxTpr_Description, "%code", AV23Analysis.gxTpr_Error.gxTpr_Code);
            AV13Message.gxTpr_Description = StringUtil.StringReplace( AV13Message.gxTpr_Description, "%desc", AV23Analysis.gxTpr_Error.gxTpr_Message);
            AV14Messages.Add(AV13Message, 0);
            cleanup();
            return  ;
         }
         // No categories with no error gives a type 2 message; its "%1" placeholder is replaced
         // with the error object as JSON.
         if ( AV23Analysis.gxTpr_Categories.Count == 0 )
         {
            AV26Exception = "GXAI1000";
            AV13Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV13Message.gxTpr_Type = 2;
            AV13Message.gxTpr_Id = AV26Exception;
            AV13Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV26Exception), "");
            AV13Message.gxTpr_Description = StringUtil.StringReplace( AV13Message.gxTpr_Description, "%1", AV23Analysis.gxTpr_Error.ToJSonString(false, true));
            AV14Messages.Add(AV13Message, 0);
            cleanup();
            return  ;
         }
         // Both loops are 1-based because collection items are indexed from 1 up to Count.
         AV28GXV1 = 1;
         while ( AV28GXV1 <= AV23Analysis.gxTpr_Categories.Count )
         {
            AV24c = ((GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.SdtAnalysis_catItem)AV23Analysis.gxTpr_Categories.Item(AV28GXV1));
            // The category name is rewritten in place with underscores turned into spaces and the
            // ends trimmed; for example, "outdoor_" becomes "outdoor" and "people_group" becomes
            // "people group".
            AV24c.gxTpr_Name = StringUtil.Trim( StringUtil.StringReplace( AV24c.gxTpr_Name, "_", " "));
            // A category that has landmarks produces one label per landmark with the landmark's
            // confidence, and its own score is not used in that case.
            if ( AV24c.gxTpr_Detail.gxTpr_Landmarks.Count > 0 )
            {
               AV29GXV2 = 1;
               while ( AV29GXV2 <= AV24c.gxTpr_Detail.gxTpr_Landmarks.Count )
               {
                  AV25l = ((GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.SdtAnalysis_catItem_detail_landmarksItem)AV24c.gxTpr_Detail.gxTpr_Landmarks.Item(AV29GXV2));
                  AV16outputLabel = new GeneXus.AI.dravador.SdtOutputLabel(context) ;
                  // Example: category "building" with landmark "L1" gives the label "building,
                  // L1".
                  AV16outputLabel.gxTpr_Label = AV24c.gxTpr_Name + ", " + AV25l.gxTpr_Name;
                  // Trunc drops digits rather than rounding, so 0.98765 becomes 0.987.
                  AV16outputLabel.gxTpr_Confidence = NumberUtil.Trunc( AV25l.gxTpr_Confidence, 3);
                  AV17outputLabels.Add(AV16outputLabel, 0);
                  AV29GXV2 = (int)(AV29GXV2+1);
               }
            }
            else
            {
               AV16outputLabel = new GeneXus.AI.dravador.SdtOutputLabel(context) ;
               AV16outputLabel.gxTpr_Label = AV24c.gxTpr_Name;
               // Without landmarks, the label is the category name alone, with the category score
               // truncated to three decimals.
               AV16outputLabel.gxTpr_Confidence = NumberUtil.Trunc( AV24c.gxTpr_Score, 3);
               AV17outputLabels.Add(AV16outputLabel, 0);
            }
            AV28GXV1 = (int)(AV28GXV1+1);
         }
         // Sorting happens only after every category has been expanded, so labels from different
         // categories are ordered together on their confidence field.
         AV17outputLabels.Sort("[confidence]");
         cleanup();
      }

      /// <summary>
      /// Called on every exit path of ExecutePrivate just before returning.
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
         // Resets the working fields only; the inputs stored by execute are kept.
         AV17outputLabels = new GXBaseCollection<GeneXus.AI.dravador.SdtOutputLabel>( context, "OutputLabel", "DravaDor");
         AV19Properties = new GeneXus.Utils.PrireNor();
         GXt_properties1 = new GeneXus.Utils.PrireNor();
         AV12key = "";
         AV15model = "";
         AV27fileUri = "";
         AV8file = new GxFile(context.GetPhysicalPath());
         AV10fileUrl = "";
         AV9filePath = "";
         AV23Analysis = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.SdtAnalysis(context);
         GXt_SdtAnalysis3 = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.SdtAnalysis(context);
         AV26Exception = "";
         GXt_char2 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         AV13Message = new GeneXus.Utils.SdtMessages_Message(context);
         AV24c = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.SdtAnalysis_catItem(context);
         AV25l = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.SdtAnalysis_catItem_detail_landmarksItem(context);
         AV16outputLabel = new GeneXus.AI.dravador.SdtOutputLabel(context);
      }

      private int AV28GXV1 ;
      private int AV29GXV2 ;
      private string GXt_char2 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string AV12key ;
      private string AV15model ;
      private string AV27fileUri ;
      private string AV10fileUrl ;
      private string AV9filePath ;
      private string AV26Exception ;
      private string AV11image ;
      private GxFile AV8file ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV20provider ;
      private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV14Messages ;
      private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
      private GeneXus.Utils.GXBaseCollection<GeneXus.AI.dravador.SdtOutputLabel> AV17outputLabels ;
      private GeneXus.Utils.PrireNor AV19Properties ;
      private GeneXus.Utils.PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.SdtAnalysis AV23Analysis ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.SdtAnalysis GXt_SdtAnalysis3 ;
      private GeneXus.Utils.SdtMessages_Message AV13Message ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.SdtAnalysis_catItem AV24c ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.SdtAnalysis_catItem_detail_landmarksItem AV25l ;
      private GeneXus.Utils.GXBaseCollection<GeneXus.AI.dravador.SdtOutputLabel> aP3_outputLabels ;
      private GeneXus.AI.dravador.SdtOutputLabel AV16outputLabel ;
   }

}
