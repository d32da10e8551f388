/*
 * Runs a quick test of one image against a trained custom vision project iteration and turns the
 * returned predictions into DataOutput items with a label, a confidence and a pixel region.
 * ExecutePrivate accepts only models of Type Label or Regions, both of which run the same S111
 * routine, and raises GXAI6003 for any other type. S111 reads the key from the provider
 * properties, resolves the first input feature to a file path, measures the image, calls the quick
 * test and converts each prediction. Messages and the output collection are new for every call,
 * errors end the run early through returnInSub, and the output is sorted by Confidence before a
 * normal return.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.branelor.wrap.custom
{
   public class predict : GXProcedure
   {
      /// <summary>
      /// Standalone entry. It creates its own context and sets IsMain, so cleanup also closes that
      /// context's connections.
      /// </summary>
      public predict( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Entry used from another procedure. It shares the caller's context, and cleanup leaves its
      /// connections open because IsMain is false.
      /// </summary>
      public predict( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Messages is an out parameter here, so a new collection is created for each call and the
      /// caller sees only messages from this run.
      /// </summary>
      public void execute( GeneXus.AI.dravador.custom.SdtDataInput aP0_dataInput ,
                           GeneXus.AI.dravador.custom.SdtModel aP1_model ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                           out GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> aP4_DataOutputCollection )
      {
         this.AV9dataInput = aP0_dataInput;
         this.AV18model = aP1_model;
         this.AV22provider = aP2_provider;
         this.AV17Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV11DataOutputCollection = new GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput>( context, "DataOutput", "DravaDor") ;
         // initialize recreates both collections assigned just above. The collections returned are
         // the ones built there and then filled by ExecutePrivate.
         initialize();
         ExecutePrivate();
         aP3_Messages=this.AV17Messages;
         aP4_DataOutputCollection=this.AV11DataOutputCollection;
      }

      public GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> executeUdp( GeneXus.AI.dravador.custom.SdtDataInput aP0_dataInput ,
                                                                                     GeneXus.AI.dravador.custom.SdtModel aP1_model ,
                                                                                     GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                                                                     out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
      {
         // Returns the prediction list as the method result and Messages through the out
         // parameter.
         execute(aP0_dataInput, aP1_model, aP2_provider, out aP3_Messages, out aP4_DataOutputCollection);
         return AV11DataOutputCollection ;
      }

      public void executeSubmit( GeneXus.AI.dravador.custom.SdtDataInput aP0_dataInput ,
                                 GeneXus.AI.dravador.custom.SdtModel aP1_model ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                                 out GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> aP4_DataOutputCollection )
      {
         this.AV9dataInput = aP0_dataInput;
         this.AV18model = aP1_model;
         this.AV22provider = aP2_provider;
         this.AV17Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV11DataOutputCollection = new GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput>( context, "DataOutput", "DravaDor") ;
         // Hands the run to SubmitImpl instead of calling initialize and ExecutePrivate here. Both
         // out values are read from the fields once it returns.
         SubmitImpl();
         aP3_Messages=this.AV17Messages;
         aP4_DataOutputCollection=this.AV11DataOutputCollection;
      }

      protected override void ExecutePrivate( )
      {
         // Compares against the exact values Label and Regions. Both branches set AV8algorithm and
         // run the same S111, so the two model types differ only in that field.
         if ( StringUtil.StrCmp(AV18model.gxTpr_Type, "Label") == 0 )
         {
            AV8algorithm = "classify";
            /* Execute user subroutine: 'PREDICT' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(AV18model.gxTpr_Type, "Regions") == 0 )
            {
               AV8algorithm = "detect";
               /* Execute user subroutine: 'PREDICT' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else
            {
               // The text names the model type, or the word empty when the type is blank, followed
               // by the provider type. For a Type of Text, it reads "Unsupported Text model for"
               // followed by the provider's Type.
               new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI6003", (short)(1), StringUtil.Format( "Unsupported %1 model for %2. Check model's Type field", (String.IsNullOrEmpty(StringUtil.RTrim( AV18model.gxTpr_Type)) ? "empty" : AV18model.gxTpr_Type), AV22provider.gxTpr_Type, "", "", "", "", "", "", ""), ref  AV17Messages) ;
               cleanup();
               if (true) return;
            }
         }
         // Sorts by the Confidence field after every prediction has been added. On early exits the
         // collection is returned unsorted and may be empty.
         AV11DataOutputCollection.Sort("[Confidence]");
         cleanup();
      }

      protected void S111( )
      {
         /* 'PREDICT' Routine */
         returnInSub = false;
         // The value under ModelKey is preferred, and Key is used only when ModelKey is missing or
         // blank.
         GXt_properties1 = AV21Properties;
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV22provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV21Properties = GXt_properties1;
         AV24trainingKey = AV21Properties.Get("ModelKey");
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24trainingKey)) )
         {
            AV24trainingKey = AV21Properties.Get("Key");
         }
         AV20projectId = AV18model.gxTpr_Id;
         AV16iterationId = AV18model.gxTpr_Version;
         // Only the first feature is used, and it must exist. An empty Features collection raises
         // GXAI4018 and stops the run.
         if ( AV9dataInput.gxTpr_Features.Count == 0 )
         {
            new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI4018", 2, "", ref  AV17Messages) ;
            returnInSub = true;
            if (true) return;
         }
         // Backslashes become forward slashes before the URI is converted; for example,
         // C:\img\cat.png becomes C:/img/cat.png.
         AV25imageBlob = StringUtil.StringReplace( ((string)AV9dataInput.gxTpr_Features.Item(1)), "\\", "/");
         GXt_char2 = AV25imageBlob;
         // uritopath adds to Messages by ref. Any message at all in the collection afterwards is
         // treated as a failure, because the check is Count > 0.
         new GeneXus.AI.dravador.zcommon.@file.uritopath(context ).execute(  AV25imageBlob, ref  AV17Messages, out  GXt_char2) ;
         AV25imageBlob = GXt_char2;
         if ( AV17Messages.Count > 0 )
         {
            returnInSub = true;
            if (true) return;
         }
         GXt_SdtDimension3 = AV26dimension;
         // Messages is an out argument here, so the collection is replaced by the one getdimension
         // returns and the Count check reflects only that call. The width and height are needed
         // below to scale the bounding boxes.
         new GeneXus.AI.dravador.zcommon.media.image.getdimension(context ).execute(  AV25imageBlob, out  AV17Messages, out  GXt_SdtDimension3) ;
         AV26dimension = GXt_SdtDimension3;
         if ( AV17Messages.Count > 0 )
         {
            returnInSub = true;
            if (true) return;
         }
         GXt_SdtQuickTest4 = AV23QuickTest;
         // Tests the image against the iteration named by the model's Version, using the chosen
         // key.
         new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.quicktestimage(context ).execute(  "",  AV25imageBlob,  AV20projectId,  AV16iterationId,  AV24trainingKey, out  GXt_SdtQuickTest4) ;
         AV23QuickTest = GXt_SdtQuickTest4;
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV23QuickTest.gxTpr_Error.gxTpr_Message)) ) )
         {
            new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context ).execute(  AV23QuickTest.gxTpr_Error.gxTpr_Code,  AV23QuickTest.gxTpr_Error.gxTpr_Message,  "", ref  AV17Messages) ;
            returnInSub = true;
            if (true) return;
         }
         // An empty prediction list is raised as GXAI1000 rather than returned as an empty output.
         if ( AV23QuickTest.gxTpr_Predictions.Count == 0 )
         {
            new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI1000", 2, "", ref  AV17Messages) ;
            returnInSub = true;
            if (true) return;
         }
         AV27GXV1 = 1;
         while ( AV27GXV1 <= AV23QuickTest.gxTpr_Predictions.Count )
         {
            AV19p = ((GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.SdtQuickTest_predictionsItem)AV23QuickTest.gxTpr_Predictions.Item(AV27GXV1));
            // Predictions with a probability of 0.001 or less are dropped. A probability of
            // exactly 0.001 is also dropped, because the test is strictly greater.
            if ( AV19p.gxTpr_Probability > 0.001m )
            {
               AV10DataOutput = new GeneXus.AI.dravador.custom.SdtDataOutput(context);
               AV10DataOutput.gxTpr_Label = StringUtil.Lower( AV19p.gxTpr_Tagname);
               AV10DataOutput.gxTpr_Confidence = AV19p.gxTpr_Probability;
               // Confidence is the raw probability rounded to three decimals; for example, 0.98765
               // becomes 0.988.
               AV10DataOutput.gxTpr_Confidence = NumberUtil.Round( AV10DataOutput.gxTpr_Confidence, 3);
               // Bounding box values are multiplied by the image size to get pixels, and the cast
               // to short drops the fractional part. A Top of 0.25 on a 480-pixel-high image gives
               // 120, and a Left of 0.1234 on a 640-pixel-wide image gives 78.976, stored as 78.
               // Top and Height scale by the image height, Left and Width by its width.
               AV10DataOutput.gxTpr_Region.gxTpr_Top = (short)(Math.Round(AV19p.gxTpr_Boundingbox.gxTpr_Top*AV26dimension.gxTpr_Height, 18, MidpointRounding.ToEven));
               AV10DataOutput.gxTpr_Region.gxTpr_Left = (short)(Math.Round(AV19p.gxTpr_Boundingbox.gxTpr_Left*AV26dimension.gxTpr_Width, 18, MidpointRounding.ToEven));
               AV10DataOutput.gxTpr_Region.gxTpr_Width = (short)(Math.Round(AV19p.gxTpr_Boundingbox.gxTpr_Width*AV26dimension.gxTpr_Width, 18, MidpointRounding.ToEven));
               AV10DataOutput.gxTpr_Region.gxTpr_Height = (short)(Math.Round(AV19p.gxTpr_Boundingbox.gxTpr_Height*AV26dimension.gxTpr_Height, 18, MidpointRounding.ToEven));
               // A new DataOutput is created for each kept prediction, so every added item is a
               // separate instance.
               AV11DataOutputCollection.Add(AV10DataOutput, 0);
            }
            AV27GXV1 = (int)(AV27GXV1+1);
         }
      }

      /// <summary>
      /// Closes cursors, closes connections only when this procedure owns its context, then calls
      /// ExitApp. Each exit path in ExecutePrivate ends here.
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
      /// Gives each working field a new empty object or empty string so no step starts from null.
      /// </summary>
      public override void initialize( )
      {
         AV17Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV11DataOutputCollection = new GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput>( context, "DataOutput", "DravaDor");
         AV8algorithm = "";
         AV21Properties = new GeneXus.Utils.PrireNor();
         GXt_properties1 = new GeneXus.Utils.PrireNor();
         AV24trainingKey = "";
         AV20projectId = "";
         AV16iterationId = "";
         AV25imageBlob = "";
         GXt_char2 = "";
         AV26dimension = new GeneXus.AI.dravador.zcommon.media.image.SdtDimension(context);
         GXt_SdtDimension3 = new GeneXus.AI.dravador.zcommon.media.image.SdtDimension(context);
         AV23QuickTest = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.SdtQuickTest(context);
         GXt_SdtQuickTest4 = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.SdtQuickTest(context);
         AV19p = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.SdtQuickTest_predictionsItem(context);
         AV10DataOutput = new GeneXus.AI.dravador.custom.SdtDataOutput(context);
      }

      /// <summary>
      /// 1-based index into the prediction list.
      /// </summary>
      private int AV27GXV1 ;
      private string GXt_char2 ;
      private bool returnInSub ;
      /// <summary>
      /// Set to classify or detect by ExecutePrivate before S111 runs.
      /// </summary>
      private string AV8algorithm ;
      private string AV24trainingKey ;
      private string AV20projectId ;
      private string AV16iterationId ;
      private string AV25imageBlob ;
      private GeneXus.Utils.PrireNor AV21Properties ;
      private GeneXus.Utils.PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.custom.SdtDataInput AV9dataInput ;
      private GeneXus.AI.dravador.custom.SdtModel AV18model ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV22provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV17Messages ;
      private GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> AV11DataOutputCollection ;
      private GeneXus.AI.dravador.zcommon.media.image.SdtDimension AV26dimension ;
      private GeneXus.AI.dravador.zcommon.media.image.SdtDimension GXt_SdtDimension3 ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.SdtQuickTest AV23QuickTest ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.SdtQuickTest GXt_SdtQuickTest4 ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.SdtQuickTest_predictionsItem AV19p ;
      private GeneXus.AI.dravador.custom.SdtDataOutput AV10DataOutput ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
      private GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> aP4_DataOutputCollection ;
   }

}
