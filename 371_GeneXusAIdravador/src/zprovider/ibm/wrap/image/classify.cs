/*
 * Classifies an image with a custom model through the IBM wrapper and returns the predicted
 * labels. ExecutePrivate first parses the provider's properties into a key/value set. It turns the
 * image into a URI and sends that URI as the single feature of a data input to the custom predict
 * procedure, using a model of type Label whose id and version come from the properties. Each
 * prediction becomes an output label with its confidence truncated to three decimals, and the list
 * is sorted by confidence. Steps report failure through the shared messages collection, and any
 * message after a step ends the run with no labels added.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.ibm.wrap.image
{
   public class classify : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, and IsMain records
      /// that this instance owns that context, so cleanup closes its connections.
      /// </summary>
      public classify( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, and IsMain false keeps cleanup from closing
      /// connections the caller still holds.
      /// </summary>
      public classify( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Copies the arguments into fields and starts with an empty label list. It then resets the
      /// working variables through initialize, runs ExecutePrivate, and writes the messages and
      /// labels back to the caller.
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
      /// Function-style form that runs execute and returns the same label list execute places in
      /// the out field.
      /// </summary>
      public GXBaseCollection<SdtOutputLabel> executeUdp( string aP0_image ,
                                                          GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                                          ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         execute(aP0_image, aP1_provider, ref aP2_Messages, out aP3_outputLabels);
         return AV8outputLabels ;
      }

      /// <summary>
      /// Takes the arguments the same way as execute, but the run goes through the base class's
      /// SubmitImpl instead of a direct ExecutePrivate call.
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
         // jsonproperties parses the provider's Properties, serialized as JSON, into a key/value
         // set from which Key, ModelId and ModelVersion are read.
         GXt_properties1 = AV11Properties;
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV12provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV11Properties = GXt_properties1;
         AV19key = AV11Properties.Get("Key");
         AV29modelId = AV11Properties.Get("ModelId");
         AV30modelVerison = AV11Properties.Get("ModelVersion");
         GXt_char2 = AV26fileUri;
         // blobtouri produces the image URI and may add messages; the check below counts every
         // message in the collection, including any the caller passed in, so a non-empty
         // collection stops the run before prediction.
         new GeneXus.AI.dravador.zcommon.@file.blobtouri(context ).execute(  AV9image, ref  AV10Messages, out  GXt_char2) ;
         AV26fileUri = GXt_char2;
         if ( AV10Messages.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         // The URI is the only feature sent, and the model is identified by id, version and the
         // fixed type Label.
         AV31dataInput.gxTpr_Features.Add(AV26fileUri, 0);
         AV34model.gxTpr_Id = AV29modelId;
         AV34model.gxTpr_Version = AV30modelVerison;
         AV34model.gxTpr_Type = "Label";
         GXt_objcol_SdtDataOutput3 = AV33DataOutputCollection;
         // Messages is an out argument here, so afterwards the field holds the collection predict
         // returns rather than the one received, and that is the collection execute passes back.
         new GeneXus.AI.dravador.zprovider.ibm.wrap.custom.predict(context ).execute(  AV31dataInput,  AV34model,  AV12provider, out  AV10Messages, out  GXt_objcol_SdtDataOutput3) ;
         AV33DataOutputCollection = GXt_objcol_SdtDataOutput3;
         if ( AV10Messages.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         // Collections are 1-based, so the loop runs from 1 to Count; Trunc cuts rather than
         // rounds, e.g. a confidence of 0.98765 is stored as 0.987.
         AV35GXV1 = 1;
         while ( AV35GXV1 <= AV33DataOutputCollection.Count )
         {
            AV32DataOutput = ((GeneXus.AI.dravador.custom.SdtDataOutput)AV33DataOutputCollection.Item(AV35GXV1));
            AV22outputLabel = new SdtOutputLabel(context);
            AV22outputLabel.gxTpr_Label = AV32DataOutput.gxTpr_Label;
            AV22outputLabel.gxTpr_Confidence = NumberUtil.Trunc( AV32DataOutput.gxTpr_Confidence, 3);
            AV8outputLabels.Add(AV22outputLabel, 0);
            AV35GXV1 = (int)(AV35GXV1+1);
         }
         // Orders the collected labels by their confidence field before the final cleanup.
         AV8outputLabels.Sort("[confidence]");
         cleanup();
      }

      /// <summary>
      /// Called on every exit path, early returns included: closes cursors, closes connections only
      /// when this instance created its own context, then calls ExitApp.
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
      /// Gives each working variable a fresh empty value or instance, so ExecutePrivate never sees
      /// values left by an earlier run of the same object.
      /// </summary>
      public override void initialize( )
      {
         AV8outputLabels = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor");
         AV11Properties = new PrireNor();
         GXt_properties1 = new PrireNor();
         AV19key = "";
         AV29modelId = "";
         AV30modelVerison = "";
         AV26fileUri = "";
         GXt_char2 = "";
         AV31dataInput = new GeneXus.AI.dravador.custom.SdtDataInput(context);
         AV34model = new GeneXus.AI.dravador.custom.SdtModel(context);
         AV33DataOutputCollection = new GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput>( context, "DataOutput", "DravaDor");
         GXt_objcol_SdtDataOutput3 = new GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput>( context, "DataOutput", "DravaDor");
         AV32DataOutput = new GeneXus.AI.dravador.custom.SdtDataOutput(context);
         AV22outputLabel = new SdtOutputLabel(context);
      }

      private int AV35GXV1 ;
      private string GXt_char2 ;
      private string AV19key ;
      private string AV29modelId ;
      private string AV30modelVerison ;
      private string AV26fileUri ;
      private string AV9image ;
      private PrireNor AV11Properties ;
      private PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV12provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
      private GXBaseCollection<SdtOutputLabel> AV8outputLabels ;
      private GeneXus.AI.dravador.custom.SdtDataInput AV31dataInput ;
      private GeneXus.AI.dravador.custom.SdtModel AV34model ;
      private GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> AV33DataOutputCollection ;
      private GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> GXt_objcol_SdtDataOutput3 ;
      private GeneXus.AI.dravador.custom.SdtDataOutput AV32DataOutput ;
      private SdtOutputLabel AV22outputLabel ;
      private GXBaseCollection<SdtOutputLabel> aP3_outputLabels ;
   }

}
