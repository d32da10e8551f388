/*
 * Classifies an image into labels with confidence scores, and reports problems as messages instead
 * of throwing. Provider settings are read from the provider's JSON properties, and the image is
 * turned into a URI. If both a model id and a model version are set, a custom prediction procedure
 * is called. Otherwise the computer vision analyze call is used, and category names become labels.
 * Both paths fill one output collection, which is sorted by confidence before cleanup. Any message
 * in the collection stops the run early, before sorting.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.branelor.wrap.image {
   public class classify : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context, loads data stores and sets IsMain, so cleanup
      /// also closes this context's connections.
      /// </summary>
      public classify( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context with IsMain false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public classify( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Copies the arguments into fields, runs initialize then ExecutePrivate, and copies the
      /// messages and labels back out; initialize must run first because it resets every working
      /// field.
      /// </summary>
      public void execute( string aP0_image ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                           out GXBaseCollection<SdtOutputLabel> aP3_outputLabels )
      {
         this.AV13image = aP0_image;
         this.AV20provider = aP1_provider;
         this.AV16Messages = aP2_Messages;
         this.AV18outputLabels = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor") ;
         initialize();
         ExecutePrivate();
         aP2_Messages=this.AV16Messages;
         aP3_outputLabels=this.AV18outputLabels;
      }

      /// <summary>
      /// Function-style wrapper over execute that returns the label collection instead of using an
      /// out parameter.
      /// </summary>
      public GXBaseCollection<SdtOutputLabel> executeUdp( string aP0_image ,
                                                          GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                                          ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         execute(aP0_image, aP1_provider, ref aP2_Messages, out aP3_outputLabels);
         return AV18outputLabels ;
      }

      /// <summary>
      /// Same argument copying as execute, but runs through SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( string aP0_image ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                                 out GXBaseCollection<SdtOutputLabel> aP3_outputLabels )
      {
         this.AV13image = aP0_image;
         this.AV20provider = aP1_provider;
         this.AV16Messages = aP2_Messages;
         this.AV18outputLabels = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor") ;
         SubmitImpl();
         aP2_Messages=this.AV16Messages;
         aP3_outputLabels=this.AV18outputLabels;
      }

      protected override void ExecutePrivate( )
      {
         GXt_properties1 = AV19Properties;
         // The provider's properties are serialized to JSON and parsed into a property set, from
         // which the key and optional model id and version are read.
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV20provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV19Properties = GXt_properties1;
         AV14key = AV19Properties.Get("Key");
         AV34modelId = AV19Properties.Get("ModelId");
         AV35modelVersion = AV19Properties.Get("ModelVersion");
         GXt_char2 = AV22fileUri;
         // Converts the image into a file URI or URL; any problem is added to the shared messages
         // collection passed by ref.
         new GeneXus.AI.dravador.zcommon.@file.blobtouri(context ).execute(  AV13image, ref  AV16Messages, out  GXt_char2) ;
         AV22fileUri = GXt_char2;
         // Exits on any message at all, including messages that were already in the caller's
         // collection before this call.
         if ( AV16Messages.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         // The custom model path runs only when both values are non-blank after right-trim; for
         // example, a model id of "m1" with a version of "   " falls through to the computer
         // vision path.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV34modelId)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV35modelVersion)) )
         {
            AV30dataInput.gxTpr_Features.Add(AV22fileUri, 0);
            AV33model.gxTpr_Id = AV34modelId;
            AV33model.gxTpr_Version = AV35modelVersion;
            AV33model.gxTpr_Type = "Label";
            GXt_objcol_SdtDataOutput4 = AV32DataOutputCollection;
            // Messages is an out argument here, so the collection the caller sees afterwards is
            // the one this prediction returns.
            new GeneXus.AI.dravador.zprovider.branelor.wrap.custom.predict(context ).execute(  AV30dataInput,  AV33model,  AV20provider, out  AV16Messages, out  GXt_objcol_SdtDataOutput4) ;
            AV32DataOutputCollection = GXt_objcol_SdtDataOutput4;
            if ( AV16Messages.Count > 0 )
            {
               cleanup();
               if (true) return;
            }
            // Collections are 1-based, so the counter runs from 1 to Count inclusive.
            AV37GXV2 = 1;
            while ( AV37GXV2 <= AV32DataOutputCollection.Count )
            {
               AV31DataOutput = ((GeneXus.AI.dravador.custom.SdtDataOutput)AV32DataOutputCollection.Item(AV37GXV2));
               AV17outputLabel = new SdtOutputLabel(context);
               AV17outputLabel.gxTpr_Label = AV31DataOutput.gxTpr_Label;
               // Confidence is truncated rather than rounded to three decimals: 0.98765 becomes
               // 0.987.
               AV17outputLabel.gxTpr_Confidence = NumberUtil.Trunc( AV31DataOutput.gxTpr_Confidence, 3);
               AV18outputLabels.Add(AV17outputLabel, 0);
               AV37GXV2 = (int)(AV37GXV2+1);
            }
         }
         else
         {
            // A URI that names an existing file on disk is sent as a local path; anything else is
            // sent as a URL, and the other argument is left empty.
            AV8file.Source = AV22fileUri;
            if ( AV8file.Exists() )
            {
               AV11filePath = AV22fileUri;
               AV12fileUrl = "";
            }
            else
            {
               AV12fileUrl = AV22fileUri;
               AV11filePath = "";
            }
            GXt_SdtAnalysis3 = AV9Analysis;
            new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.analyze(context ).execute(  AV12fileUrl,  AV11filePath,  AV14key, out  GXt_SdtAnalysis3) ;
            AV9Analysis = GXt_SdtAnalysis3;
            // A non-blank error message from the analysis is turned into a message through
            // raiseexceptionprovider, and no labels are returned.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9Analysis.gxTpr_Error.gxTpr_Message)) )
            {
               new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context ).execute(  AV9Analysis.gxTpr_Error.gxTpr_Code,  AV9Analysis.gxTpr_Error.gxTpr_Message,  "", ref  AV16Messages) ;
               cleanup();
               if (true) return;
            }
            // An analysis with no categories adds the "GXAI1000" message and returns with an empty
            // label list.
            if ( AV9Analysis.gxTpr_Categories.Count == 0 )
            {
               new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI1000",  2,  "", ref  AV16Messages) ;
               cleanup();
               if (true) return;
            }
            AV36GXV1 = 1;
            while ( AV36GXV1 <= AV9Analysis.gxTpr_Categories.Count )
            {
               AV10c = ((GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.SdtAnalysis_catItem)AV9Analysis.gxTpr_Categories.Item(AV36GXV1));
               AV17outputLabel = new SdtOutputLabel(context);
               // Underscores become spaces and the ends are trimmed, so a category name like
               // "outdoor_street" becomes "outdoor street".
               AV17outputLabel.gxTpr_Label = StringUtil.Trim( StringUtil.StringReplace( AV10c.gxTpr_Name, "_", " "));
               AV17outputLabel.gxTpr_Confidence = NumberUtil.Trunc( AV10c.gxTpr_Score, 3);
               AV18outputLabels.Add(AV17outputLabel, 0);
               AV36GXV1 = (int)(AV36GXV1+1);
            }
         }
         // Only runs on success, so both paths share one ordering by confidence.
         AV18outputLabels.Sort("[confidence]");
         cleanup();
      }

      /// <summary>
      /// Shared exit for every return path: closes cursors, closes connections only when this
      /// instance owns its context, then exits.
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
      /// Resets every working field to an empty value so that a run does not see data left from an
      /// earlier one.
      /// </summary>
      public override void initialize( )
      {
         AV18outputLabels = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor");
         AV19Properties = new GeneXus.Utils.PrireNor();
         GXt_properties1 = new GeneXus.Utils.PrireNor();
         AV14key = "";
         AV34modelId = "";
         AV35modelVersion = "";
         AV22fileUri = "";
         GXt_char2 = "";
         // The file object is rooted at the context's physical path; Exists on a relative source
         // is resolved from there.
         AV8file = new GxFile(context.GetPhysicalPath());
         AV12fileUrl = "";
         AV11filePath = "";
         AV9Analysis = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.SdtAnalysis(context);
         GXt_SdtAnalysis3 = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.SdtAnalysis(context);
         AV10c = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.SdtAnalysis_catItem(context);
         AV17outputLabel = new SdtOutputLabel(context);
         AV30dataInput = new GeneXus.AI.dravador.custom.SdtDataInput(context);
         AV33model = new GeneXus.AI.dravador.custom.SdtModel(context);
         AV32DataOutputCollection = new GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput>( context, "DataOutput", "DravaDor");
         GXt_objcol_SdtDataOutput4 = new GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput>( context, "DataOutput", "DravaDor");
         AV31DataOutput = new GeneXus.AI.dravador.custom.SdtDataOutput(context);
      }

      /// <summary>
      /// 1-based loop counters for the category and prediction loops.
      /// </summary>
      private int AV36GXV1 ;
      private int AV37GXV2 ;
      /// <summary>
      /// Staging variables hold out and ref results from called procedures before they are copied
      /// into the AV fields.
      /// </summary>
      private string GXt_char2 ;
      private string AV14key ;
      private string AV34modelId ;
      private string AV35modelVersion ;
      private string AV22fileUri ;
      private string AV12fileUrl ;
      private string AV11filePath ;
      private string AV13image ;
      private GxFile AV8file ;
      private GeneXus.Utils.PrireNor AV19Properties ;
      private GeneXus.Utils.PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV20provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV16Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
      private GXBaseCollection<SdtOutputLabel> AV18outputLabels ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.SdtAnalysis AV9Analysis ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.SdtAnalysis GXt_SdtAnalysis3 ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.SdtAnalysis_catItem AV10c ;
      private SdtOutputLabel AV17outputLabel ;
      private GeneXus.AI.dravador.custom.SdtDataInput AV30dataInput ;
      private GeneXus.AI.dravador.custom.SdtModel AV33model ;
      private GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> AV32DataOutputCollection ;
      private GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> GXt_objcol_SdtDataOutput4 ;
      private GeneXus.AI.dravador.custom.SdtDataOutput AV31DataOutput ;
      private GXBaseCollection<SdtOutputLabel> aP3_outputLabels ;
   }

}
