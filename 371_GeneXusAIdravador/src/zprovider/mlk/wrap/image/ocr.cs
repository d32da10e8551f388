/*
 * Runs text recognition on an image through the MLKit definition and converts each recognized text
 * block into an OutputRegion with a label, confidence and integer bounding box. ExecutePrivate
 * reads Id and Key from the provider properties, calls recognizetext with the image string and
 * logs the elapsed time. It then either reports an error into Messages or maps the blocks one by
 * one. A block that lists recognized languages also gets a recognizedLanguages info entry holding
 * them as JSON. Regions are sorted by confidence and then label, and each exit path passes through
 * cleanup.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;

namespace GeneXus.AI.dravador.zprovider.mlk.wrap.image
{
   public class ocr : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it owns a new context, so IsMain true lets cleanup close its
      /// connections.
      /// </summary>
      public ocr( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Shares the caller's context, and IsMain false keeps cleanup from closing its connections.
      /// </summary>
      public ocr( IGxContext context )
      {
         this.context = context ;
         IsMain = false;
      }

      /// <summary>
      /// Binds the image, language and provider to fields, runs initialize and ExecutePrivate, and
      /// then hands back Messages and the regions. initialize replaces the regions collection
      /// created here.
      /// </summary>
      public void execute( string aP0_image ,
                           string aP1_language ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                           out GXBaseCollection<SdtOutputRegion> aP4_OutputRegions )
      {
         this.AV13image = aP0_image;
         this.AV14language = aP1_language;
         this.AV21provider = aP2_provider;
         this.AV16Messages = aP3_Messages;
         this.AV19OutputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor") ;
         initialize();
         ExecutePrivate();
         aP3_Messages=this.AV16Messages;
         aP4_OutputRegions=this.AV19OutputRegions;
      }

      /// <summary>
      /// Function-style form of execute: the out value goes into the aP4_OutputRegions field, and
      /// AV19OutputRegions is returned.
      /// </summary>
      public GXBaseCollection<SdtOutputRegion> executeUdp( string aP0_image ,
                                                           string aP1_language ,
                                                           GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
      {
         execute(aP0_image, aP1_language, aP2_provider, ref aP3_Messages, out aP4_OutputRegions);
         return AV19OutputRegions ;
      }

      /// <summary>
      /// Same argument binding as execute, but the run goes through SubmitImpl.
      /// </summary>
      public void executeSubmit( string aP0_image ,
                                 string aP1_language ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                                 out GXBaseCollection<SdtOutputRegion> aP4_OutputRegions )
      {
         this.AV13image = aP0_image;
         this.AV14language = aP1_language;
         this.AV21provider = aP2_provider;
         this.AV16Messages = aP3_Messages;
         this.AV19OutputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor") ;
         SubmitImpl();
         aP3_Messages=this.AV16Messages;
         aP4_OutputRegions=this.AV19OutputRegions;
      }

      protected override void ExecutePrivate( )
      {
         GXt_properties1 = AV20Properties;
         // Provider properties are turned into JSON and parsed into a property set, which is read
         // through the temporary GXt_properties1.
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV21provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV20Properties = GXt_properties1;
         AV9appId = AV20Properties.Get("Id");
         AV8apiKey = AV20Properties.Get("Key");
         // Blank or whitespace-only Id or Key stops the run. GXAI4000 and its description are
         // written onto the local result object's error, not into Messages.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV9appId))||String.IsNullOrEmpty(StringUtil.RTrim( AV8apiKey))) )
         {
            AV12Exception = "GXAI4000";
            AV23RecognizeText.gxTpr_Error.gxTpr_Code = AV12Exception;
            AV23RecognizeText.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context, AV12Exception), "");
            cleanup();
            return  ;
         }
         AV10blob = AV13image;
         AV24tic = DateTimeUtil.NowMS( context);
         AV23RecognizeText = new GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtMLKit(context).recognizetext( AV10blob,  AV9appId,  AV8apiKey);
         AV25toc = DateTimeUtil.NowMS( context);
         // The TDiffMs result is multiplied by 1000, cast to Int64 and logged at debug level as
         // the elapsed time.
         AV11elapsed =  (Int64)( (DateTimeUtil.TDiffMs( AV25toc, AV24tic)*1000));
         AV26Log.debug( StringUtil.Format( "Elapsed: %1ms", StringUtil.LTrimStr( (decimal)(AV11elapsed), 12, 0), "", "", "", "", "", "", "", ""), AV27Pgmname);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23RecognizeText.gxTpr_Error.gxTpr_Message)) )
         {
            // The error Code and message from the result are passed to raiseexceptionprovider with
            // Messages by ref.
            new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context ).execute(  AV23RecognizeText.gxTpr_Error.gxTpr_Code,  AV23RecognizeText.gxTpr_Error.gxTpr_Message,  "", ref  AV16Messages) ;
            cleanup();
            return  ;
         }
         // A successful call that has no text blocks is reported as GXAI1000 with the value 2.
         if ( AV23RecognizeText.gxTpr_Result.gxTpr_Blocks.Count == 0 )
         {
            new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI1000",  2, "", ref  AV16Messages) ;
            cleanup();
            return  ;
         }
         // Items are fetched by 1-based index up to Count inclusive.
         AV28GXV1 = 1;
         while ( AV28GXV1 <= AV23RecognizeText.gxTpr_Result.gxTpr_Blocks.Count )
         {
            AV22r = ((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtRecognizeText_result_blocksItem)AV23RecognizeText.gxTpr_Result.gxTpr_Blocks.Item(AV28GXV1));
            AV17outputRegion = new SdtOutputRegion(context);
            // The region label is the block's text, and its confidence is copied unchanged.
            AV17outputRegion.gxTpr_Label = AV22r.gxTpr_Text;
            AV17outputRegion.gxTpr_Confidence = AV22r.gxTpr_Confidence;
            // Each coordinate goes through Math.Round to 18 decimals and is then cast to int,
            // which drops any fractional part.
            AV17outputRegion.gxTpr_Top = (int)(Math.Round(AV22r.gxTpr_Boundingbox.gxTpr_Top, 18, MidpointRounding.ToEven));
            AV17outputRegion.gxTpr_Left = (int)(Math.Round(AV22r.gxTpr_Boundingbox.gxTpr_Left, 18, MidpointRounding.ToEven));
            // Width and height are derived from the box edges: left 10, right 52, top 5 and bottom
            // 25 give a width of 42 and a height of 20.
            AV17outputRegion.gxTpr_Width = (int)(Math.Round(AV22r.gxTpr_Boundingbox.gxTpr_Right-AV22r.gxTpr_Boundingbox.gxTpr_Left, 18, MidpointRounding.ToEven));
            AV17outputRegion.gxTpr_Height = (int)(Math.Round(AV22r.gxTpr_Boundingbox.gxTpr_Bottom-AV22r.gxTpr_Boundingbox.gxTpr_Top, 18, MidpointRounding.ToEven));
            // The info entry is added only when the block has at least one recognized language,
            // otherwise the region's Info stays empty.
            if ( AV22r.gxTpr_Recognizedlanguages.Count > 0 )
            {
               AV18outputRegionInfo = new SdtOutputRegion_Item(context);
               AV18outputRegionInfo.gxTpr_Property = "recognizedLanguages";
               AV18outputRegionInfo.gxTpr_Value = StringUtil.Trim( AV22r.gxTpr_Recognizedlanguages.ToJSonString(false));
               AV17outputRegion.gxTpr_Info.Add(AV18outputRegionInfo, 0);
            }
            AV19OutputRegions.Add(AV17outputRegion, 0);
            AV28GXV1 = (int)(AV28GXV1+1);
         }
         // Confidence is the first sort key and label the second, so regions with equal confidence
         // are ordered by their text.
         AV19OutputRegions.Sort("[confidence],[label]");
         cleanup();
      }

      /// <summary>
      /// Closes cursors, and closes connections only for a standalone instance, before ExitApp.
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
      /// Gives every working field a fresh value, and ends with the program name used when logging.
      /// </summary>
      public override void initialize( )
      {
         AV19OutputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
         AV20Properties = new GeneXus.Utils.PrireNor();
         GXt_properties1 = new GeneXus.Utils.PrireNor();
         AV9appId = "";
         AV8apiKey = "";
         AV12Exception = "";
         AV23RecognizeText = new GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtRecognizeText(context);
         AV10blob = "";
         AV24tic = (DateTime)(DateTime.MinValue);
         AV25toc = (DateTime)(DateTime.MinValue);
         AV26Log = new GeneXus.Core.genexus.common.SdtLog(context);
         AV27Pgmname = "";
         AV22r = new GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtRecognizeText_result_blocksItem(context);
         AV17outputRegion = new SdtOutputRegion(context);
         AV18outputRegionInfo = new SdtOutputRegion_Item(context);
         /* GeneXus formulas. */
         AV27Pgmname = "DravaDor.zProvider.MLK.Wrap.Image.OCR";
      }

      /// <summary>
      /// 1-based index into the result blocks.
      /// </summary>
      private int AV28GXV1 ;
      private long AV11elapsed ;
      private string AV27Pgmname ;
      private DateTime AV24tic ;
      private DateTime AV25toc ;
      private string AV14language ;
      private string AV9appId ;
      private string AV8apiKey ;
      private string AV12Exception ;
      private string AV13image ;
      private string AV10blob ;
      private GeneXus.Utils.PrireNor AV20Properties ;
      private GeneXus.Utils.PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV21provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV16Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
      private GXBaseCollection<SdtOutputRegion> AV19OutputRegions ;
      private GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtRecognizeText AV23RecognizeText ;
      private GeneXus.Core.genexus.common.SdtLog AV26Log ;
      private GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtRecognizeText_result_blocksItem AV22r ;
      private SdtOutputRegion AV17outputRegion ;
      private SdtOutputRegion_Item AV18outputRegionInfo ;
      /// <summary>
      /// Holds the out value inside executeUdp, which returns AV19OutputRegions instead.
      /// </summary>
      private GXBaseCollection<SdtOutputRegion> aP4_OutputRegions ;
   }

}
