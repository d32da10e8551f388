/*
 * Reads text from an image and returns one output region per recognized line, with its text,
 * bounding box and shared page details. The image is turned into a URI, which is sent to the
 * computer vision OCR call as either a local path or a URL, together with the caller's language
 * and the provider key. Provider errors and empty results become messages in the shared
 * collection, and the method returns with no regions. On success, the recognition's regions, lines
 * and words are walked in nested loops. The output collection is sorted and then cleanup runs.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.branelor.wrap.image {
   public class ocr : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates and owns a new context, so cleanup closes its connections.
      /// </summary>
      public ocr( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested entry sharing the caller's context; IsMain false keeps cleanup from closing its
      /// connections.
      /// </summary>
      public ocr( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Fields are set from the arguments, initialize resets the working state, ExecutePrivate
      /// runs, and messages and regions are copied back to the caller.
      /// </summary>
      public void execute( string aP0_image ,
                           string aP1_language ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                           out GXBaseCollection<SdtOutputRegion> aP4_OutputRegions )
      {
         this.AV11image = aP0_image;
         this.AV24language = aP1_language;
         this.AV19provider = aP2_provider;
         this.AV14Messages = aP3_Messages;
         this.AV17OutputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor") ;
         initialize();
         ExecutePrivate();
         aP3_Messages=this.AV14Messages;
         aP4_OutputRegions=this.AV17OutputRegions;
      }

      /// <summary>
      /// Returns the regions directly, for callers that use the procedure as a function.
      /// </summary>
      public GXBaseCollection<SdtOutputRegion> executeUdp( string aP0_image ,
                                                           string aP1_language ,
                                                           GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
      {
         execute(aP0_image, aP1_language, aP2_provider, ref aP3_Messages, out aP4_OutputRegions);
         return AV17OutputRegions ;
      }

      /// <summary>
      /// Copies arguments like execute but runs through SubmitImpl.
      /// </summary>
      public void executeSubmit( string aP0_image ,
                                 string aP1_language ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                                 out GXBaseCollection<SdtOutputRegion> aP4_OutputRegions )
      {
         this.AV11image = aP0_image;
         this.AV24language = aP1_language;
         this.AV19provider = aP2_provider;
         this.AV14Messages = aP3_Messages;
         this.AV17OutputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor") ;
         SubmitImpl();
         aP3_Messages=this.AV14Messages;
         aP4_OutputRegions=this.AV17OutputRegions;
      }

      protected override void ExecutePrivate( )
      {
         GXt_properties1 = AV18Properties;
         // Only "Key" is read from the provider properties; the language comes from the caller.
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV19provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV18Properties = GXt_properties1;
         AV23key = AV18Properties.Get("Key");
         GXt_char2 = AV26fileUri;
         // Image conversion may add messages to the shared collection passed by ref.
         new GeneXus.AI.dravador.zcommon.@file.blobtouri(context ).execute(  AV11image, ref  AV14Messages, out  GXt_char2) ;
         AV26fileUri = GXt_char2;
         // Any message present, new or already in the caller's collection, ends the run before the
         // OCR call.
         if ( AV14Messages.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         AV8file.Source = AV26fileUri;
         // An existing local file is passed as the path argument with an empty URL; otherwise the
         // URI is passed as the URL with an empty path.
         if ( AV8file.Exists() )
         {
            AV9filePath = AV26fileUri;
            AV10fileUrl = "";
         }
         else
         {
            AV10fileUrl = AV26fileUri;
            AV9filePath = "";
         }
         GXt_SdtRecognition3 = AV21Recognition;
         new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.ocr(context ).execute(  AV10fileUrl,  AV9filePath,  AV24language,  AV23key, out  GXt_SdtRecognition3) ;
         AV21Recognition = GXt_SdtRecognition3;
         // A non-blank error message means the call failed, and the error is reported as a
         // message.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21Recognition.gxTpr_Error.gxTpr_Message)) )
         {
            GXt_char2 = AV25Exception;
            GXt_char4 = AV21Recognition.gxTpr_Error.gxTpr_Code;
            GXt_char5 = AV21Recognition.gxTpr_Error.gxTpr_Message;
            // parseexception receives the code and message by ref and returns an exception id; the
            // possibly changed code and message are written back into the error.
            new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char5, out  GXt_char2) ;
            AV21Recognition.gxTpr_Error.gxTpr_Code = GXt_char4;
            AV21Recognition.gxTpr_Error.gxTpr_Message = GXt_char5;
            AV25Exception = GXt_char2;
            AV13Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV13Message.gxTpr_Type = 1;
            AV13Message.gxTpr_Id = AV25Exception;
            // The base description is looked up from the exception id through gxdomainexception
            // and then localized through the context.
            AV13Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(String)(AV25Exception)), "");
            // The provider's code and text are appended to the description: a code of "E1" and a
            // message of "bad input" give "<description>. Reason '[E1] bad input'".
            AV13Message.gxTpr_Description = AV13Message.gxTpr_Description + ". Reason '[%code] %desc'";
            AV13Message.gxTpr_Description = StringUtil.StringReplace( AV13Message.gxTpr_Description, "%code", AV21Recognition.gxTpr_Error.gxTpr_Code);
            AV13Message.gxTpr_Description = StringUtil.StringReplace( AV13Message.gxTpr_Description, "%desc", AV21Recognition.gxTpr_Error.gxTpr_Message);
            AV14Messages.Add(AV13Message, 0);
            cleanup();
            if (true) return;
         }
         // No regions is reported as "GXAI1000" with message type 2, separate from the type 1 used
         // for provider errors, and no regions are returned.
         if ( AV21Recognition.gxTpr_Regions.Count == 0 )
         {
            AV25Exception = "GXAI1000";
            AV13Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV13Message.gxTpr_Type = 2;
            AV13Message.gxTpr_Id = AV25Exception;
            AV13Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(String)(AV25Exception)), "");
            AV14Messages.Add(AV13Message, 0);
            cleanup();
            if (true) return;
         }
         AV27GXV1 = 1;
         // Output is built per line rather than per recognized region: a region holding three
         // lines yields three output regions.
         while ( AV27GXV1 <= AV21Recognition.gxTpr_Regions.Count )
         {
            AV20r = ((GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.SdtRecognition_regionsItem)AV21Recognition.gxTpr_Regions.Item(AV27GXV1));
            AV28GXV2 = 1;
            while ( AV28GXV2 <= AV20r.gxTpr_Lines.Count )
            {
               AV12l = ((GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.SdtRecognition_regionsItem_linesItem)AV20r.gxTpr_Lines.Item(AV28GXV2));
               AV15outputRegion = new SdtOutputRegion(context);
               // Every line gets the same confidence of 1.000, so the final sort key is equal for
               // all regions.
               AV15outputRegion.gxTpr_Confidence = 1.000m;
               AV29GXV3 = 1;
               while ( AV29GXV3 <= AV12l.gxTpr_Words.Count )
               {
                  AV22w = ((GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.SdtRecognition_regionsItem_linesItem_wordsItem)AV12l.gxTpr_Words.Item(AV29GXV3));
                  // Each word is appended with a trailing space and trimmed afterwards, so the
                  // words "Total" and "12" give "Total 12".
                  AV15outputRegion.gxTpr_Label = AV15outputRegion.gxTpr_Label + AV22w.gxTpr_Text + " ";
                  AV29GXV3 = (int)(AV29GXV3+1);
               }
               AV15outputRegion.gxTpr_Label = StringUtil.Trim( AV15outputRegion.gxTpr_Label);
               // The bounding box is a comma-separated string read with 1-based indexes and a "."
               // decimal separator, then cast to int: "10,20,300,40" gives Left 10, Top 20, Width
               // 300 and Height 40.
               AV15outputRegion.gxTpr_Left = (int)(NumberUtil.Val( GxRegex.Split(AV12l.gxTpr_Boundingbox,",").GetString(1), "."));
               AV15outputRegion.gxTpr_Top = (int)(NumberUtil.Val( GxRegex.Split(AV12l.gxTpr_Boundingbox,",").GetString(2), "."));
               AV15outputRegion.gxTpr_Width = (int)(NumberUtil.Val( GxRegex.Split(AV12l.gxTpr_Boundingbox,",").GetString(3), "."));
               AV15outputRegion.gxTpr_Height = (int)(NumberUtil.Val( GxRegex.Split(AV12l.gxTpr_Boundingbox,",").GetString(4), "."));
               AV16outputRegionInfo = new SdtOutputRegion_Item(context);
               AV16outputRegionInfo.gxTpr_Property = "Angle";
               // Angle is formatted as a number 10 wide with 5 decimals and then trimmed, so -0.5
               // becomes "-0.50000".
               AV16outputRegionInfo.gxTpr_Value = StringUtil.Trim( StringUtil.Str( AV21Recognition.gxTpr_Textangle, 10, 5));
               // Angle, Language and Orientation come from the whole recognition, so every line
               // carries the same three info items.
               AV15outputRegion.gxTpr_Info.Add(AV16outputRegionInfo, 0);
               AV16outputRegionInfo = new SdtOutputRegion_Item(context);
               AV16outputRegionInfo.gxTpr_Property = "Language";
               AV16outputRegionInfo.gxTpr_Value = AV21Recognition.gxTpr_Language;
               AV15outputRegion.gxTpr_Info.Add(AV16outputRegionInfo, 0);
               AV16outputRegionInfo = new SdtOutputRegion_Item(context);
               AV16outputRegionInfo.gxTpr_Property = "Orientation";
               AV16outputRegionInfo.gxTpr_Value = AV21Recognition.gxTpr_Orientation;
               AV15outputRegion.gxTpr_Info.Add(AV16outputRegionInfo, 0);
               AV17OutputRegions.Add(AV15outputRegion, 0);
               AV28GXV2 = (int)(AV28GXV2+1);
            }
            AV27GXV1 = (int)(AV27GXV1+1);
         }
         // Sorting only happens on the success path, after every line has been added.
         AV17OutputRegions.Sort("[confidence]");
         cleanup();
      }

      /// <summary>
      /// Common exit for all returns: cursors are closed, connections are closed only when this
      /// instance owns the context, then the procedure exits.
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
      /// Resets all working fields to empty instances before each run.
      /// </summary>
      public override void initialize( )
      {
         AV17OutputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
         AV18Properties = new GeneXus.Utils.PrireNor();
         GXt_properties1 = new GeneXus.Utils.PrireNor();
         AV23key = "";
         AV26fileUri = "";
         AV8file = new GxFile(context.GetPhysicalPath());
         AV10fileUrl = "";
         AV9filePath = "";
         AV21Recognition = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.SdtRecognition(context);
         GXt_SdtRecognition3 = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.SdtRecognition(context);
         AV25Exception = "";
         GXt_char2 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         AV13Message = new GeneXus.Utils.SdtMessages_Message(context);
         AV20r = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.SdtRecognition_regionsItem(context);
         AV12l = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.SdtRecognition_regionsItem_linesItem(context);
         AV15outputRegion = new SdtOutputRegion(context);
         AV22w = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.SdtRecognition_regionsItem_linesItem_wordsItem(context);
         AV16outputRegionInfo = new SdtOutputRegion_Item(context);
      }

      /// <summary>
      /// 1-based counters for the region, line and word loops, from outer to inner.
      /// </summary>
      private int AV27GXV1 ;
      private int AV28GXV2 ;
      private int AV29GXV3 ;
      /// <summary>
      /// Staging strings for ref and out arguments to the called procedures.
      /// </summary>
      private string GXt_char2 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string AV24language ;
      private string AV23key ;
      private string AV26fileUri ;
      private string AV10fileUrl ;
      private string AV9filePath ;
      private string AV25Exception ;
      private string AV11image ;
      private GxFile AV8file ;
      private GeneXus.Utils.PrireNor AV18Properties ;
      private GeneXus.Utils.PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV19provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV14Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
      private GXBaseCollection<SdtOutputRegion> AV17OutputRegions ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.SdtRecognition AV21Recognition ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.SdtRecognition GXt_SdtRecognition3 ;
      private GeneXus.Utils.SdtMessages_Message AV13Message ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.SdtRecognition_regionsItem AV20r ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.SdtRecognition_regionsItem_linesItem AV12l ;
      private SdtOutputRegion AV15outputRegion ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision.SdtRecognition_regionsItem_linesItem_wordsItem AV22w ;
      private SdtOutputRegion_Item AV16outputRegionInfo ;
      private GXBaseCollection<SdtOutputRegion> aP4_OutputRegions ;
   }

}
