/*
 * Runs landmark recognition on an image through the MLKit definition and turns each recognized
 * landmark into an OutputLabel. ExecutePrivate reads the Id and Key credentials from the
 * provider's properties, calls recognizelandmarks with the image string and logs how long the call
 * took. It then either reports an error into Messages or builds one label per result, with
 * boundingBox and locations stored as JSON info entries. Every exit path goes through cleanup, and
 * the label collection is sorted on the confidence key before it is handed back.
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
   /// <summary>
   /// Keeps every argument and intermediate value in instance fields, which each execute call
   /// overwrites.
   /// </summary>
   public class detectscene : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates its own context and loads the data stores, and IsMain
      /// true makes cleanup close that context's connections.
      /// </summary>
      public detectscene( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Constructor for calls from another procedure: it shares the caller's context, and IsMain
      /// false makes cleanup leave its connections open.
      /// </summary>
      public detectscene( IGxContext context )
      {
         this.context = context ;
         IsMain = false;
      }

      /// <summary>
      /// Binds the arguments to fields, runs initialize and then ExecutePrivate, and copies
      /// Messages and the labels back. Messages is passed by ref, so entries added during the run
      /// reach the caller. initialize leaves the image, provider and Messages fields alone, so the
      /// values stored here survive it.
      /// </summary>
      public void execute( string aP0_image ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                           out GXBaseCollection<SdtOutputLabel> aP3_outputLabels )
      {
         this.AV13image = aP0_image;
         this.AV20provider = aP1_provider;
         this.AV15Messages = aP2_Messages;
         // initialize replaces this collection with a new empty one, so the caller receives the
         // collection that initialize created and the loop filled.
         this.AV18outputLabels = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor") ;
         initialize();
         ExecutePrivate();
         aP2_Messages=this.AV15Messages;
         aP3_outputLabels=this.AV18outputLabels;
      }

      /// <summary>
      /// Function-style form of execute: the out argument lands in the aP3_outputLabels field, and
      /// the method returns the same collection from AV18outputLabels.
      /// </summary>
      public GXBaseCollection<SdtOutputLabel> executeUdp( string aP0_image ,
                                                          GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                                          ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         execute(aP0_image, aP1_provider, ref aP2_Messages, out aP3_outputLabels);
         return AV18outputLabels ;
      }

      /// <summary>
      /// Binds the arguments the same way as execute, but runs through SubmitImpl instead of
      /// calling initialize and ExecutePrivate itself.
      /// </summary>
      public void executeSubmit( string aP0_image ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                                 out GXBaseCollection<SdtOutputLabel> aP3_outputLabels )
      {
         this.AV13image = aP0_image;
         this.AV20provider = aP1_provider;
         this.AV15Messages = aP2_Messages;
         this.AV18outputLabels = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor") ;
         SubmitImpl();
         aP2_Messages=this.AV15Messages;
         aP3_outputLabels=this.AV18outputLabels;
      }

      protected override void ExecutePrivate( )
      {
         // Provider properties are serialized to JSON and parsed by jsonproperties into a property
         // set. GXt_properties1 is the temporary that receives the out value.
         GXt_properties1 = AV19Properties;
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV20provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV19Properties = GXt_properties1;
         AV9appId = AV19Properties.Get("Id");
         AV8apiKey = AV19Properties.Get("Key");
         // RTrim makes whitespace-only credentials count as missing. This path writes GXAI4000 and
         // its description onto the local result object's error only, adds nothing to Messages and
         // produces no labels.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV9appId))||String.IsNullOrEmpty(StringUtil.RTrim( AV8apiKey))) )
         {
            AV12Exception = "GXAI4000";
            AV22RecognizeLandmarks.gxTpr_Error.gxTpr_Code = AV12Exception;
            AV22RecognizeLandmarks.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context, AV12Exception), "");
            cleanup();
            return  ;
         }
         AV10blob = AV13image;
         AV23tic = DateTimeUtil.NowMS( context);
         AV22RecognizeLandmarks = new GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtMLKit(context).recognizelandmarks( AV10blob,  AV9appId,  AV8apiKey);
         AV24toc = DateTimeUtil.NowMS( context);
         // The value from TDiffMs(toc, tic) is multiplied by 1000, truncated to Int64 and logged
         // at debug level under the program name set in initialize.
         AV11elapsed =  (Int64)( (DateTimeUtil.TDiffMs( AV24toc, AV23tic)*1000));
         AV25Log.debug( StringUtil.Format( "Elapsed: %1ms", StringUtil.LTrimStr( (decimal)(AV11elapsed), 12, 0), "", "", "", "", "", "", "", ""), AV26Pgmname);
         // A non-blank error message from the call stops processing, and the error's Status and
         // message go to raiseexceptionprovider together with Messages by ref.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22RecognizeLandmarks.gxTpr_Error.gxTpr_Message)) )
         {
            new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context ).execute(  AV22RecognizeLandmarks.gxTpr_Error.gxTpr_Status,  AV22RecognizeLandmarks.gxTpr_Error.gxTpr_Message,  "", ref  AV15Messages) ;
            cleanup();
            return  ;
         }
         // A successful call that returns no landmarks is reported as GXAI1000 with the value 2,
         // and the label list stays empty.
         if ( AV22RecognizeLandmarks.gxTpr_Result.Count == 0 )
         {
            new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI1000",  2, "", ref  AV15Messages) ;
            cleanup();
            return  ;
         }
         // Collection items are 1-based, so the index runs from 1 to Count inclusive.
         AV27GXV1 = 1;
         while ( AV27GXV1 <= AV22RecognizeLandmarks.gxTpr_Result.Count )
         {
            AV21r = ((GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtRecognizeLandmarks_resultItem)AV22RecognizeLandmarks.gxTpr_Result.Item(AV27GXV1));
            AV16OutputLabel = new SdtOutputLabel(context);
            AV16OutputLabel.gxTpr_Label = AV21r.gxTpr_Landmark;
            // Confidence keeps 3 decimals by truncation: for example, 0.98765 becomes 0.987.
            AV16OutputLabel.gxTpr_Confidence = NumberUtil.Trunc( AV21r.gxTpr_Confidence, 3);
            AV17OutputLabelInfo = new SdtOutputLabel_Item(context);
            AV17OutputLabelInfo.gxTpr_Property = "boundingBox";
            AV17OutputLabelInfo.gxTpr_Value = StringUtil.Trim( AV21r.gxTpr_Boundingbox.ToJSonString(false, true));
            AV16OutputLabel.gxTpr_Info.Add(AV17OutputLabelInfo, 0);
            AV17OutputLabelInfo = new SdtOutputLabel_Item(context);
            AV17OutputLabelInfo.gxTpr_Property = "locations";
            AV17OutputLabelInfo.gxTpr_Value = StringUtil.Trim( AV21r.gxTpr_Locations.ToJSonString(false));
            AV16OutputLabel.gxTpr_Info.Add(AV17OutputLabelInfo, 0);
            AV18outputLabels.Add(AV16OutputLabel, 0);
            AV27GXV1 = (int)(AV27GXV1+1);
         }
         // Sorts on the confidence key exactly as the bracketed expression names it.
         AV18outputLabels.Sort("[confidence]");
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance created its own context, and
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
      /// Resets working fields to empty values and fresh objects. The program name assigned last is
      /// the source name used in the elapsed-time log.
      /// </summary>
      public override void initialize( )
      {
         AV18outputLabels = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor");
         AV19Properties = new GeneXus.Utils.PrireNor();
         GXt_properties1 = new GeneXus.Utils.PrireNor();
         AV9appId = "";
         AV8apiKey = "";
         AV12Exception = "";
         AV22RecognizeLandmarks = new GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtRecognizeLandmarks(context);
         AV10blob = "";
         AV23tic = (DateTime)(DateTime.MinValue);
         AV24toc = (DateTime)(DateTime.MinValue);
         AV25Log = new GeneXus.Core.genexus.common.SdtLog(context);
         AV26Pgmname = "";
         AV21r = new GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtRecognizeLandmarks_resultItem(context);
         AV16OutputLabel = new SdtOutputLabel(context);
         AV17OutputLabelInfo = new SdtOutputLabel_Item(context);
         /* GeneXus formulas. */
         AV26Pgmname = "DravaDor.zProvider.MLK.Wrap.Image.DetectScene";
      }

      /// <summary>
      /// 1-based loop index over the landmark results.
      /// </summary>
      private int AV27GXV1 ;
      private long AV11elapsed ;
      private string AV26Pgmname ;
      private DateTime AV23tic ;
      private DateTime AV24toc ;
      private string AV9appId ;
      private string AV8apiKey ;
      private string AV12Exception ;
      private string AV13image ;
      private string AV10blob ;
      private GeneXus.Utils.PrireNor AV19Properties ;
      private GeneXus.Utils.PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV20provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV15Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
      private GXBaseCollection<SdtOutputLabel> AV18outputLabels ;
      private GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtRecognizeLandmarks AV22RecognizeLandmarks ;
      private GeneXus.Core.genexus.common.SdtLog AV25Log ;
      private GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtRecognizeLandmarks_resultItem AV21r ;
      private SdtOutputLabel AV16OutputLabel ;
      private SdtOutputLabel_Item AV17OutputLabelInfo ;
      /// <summary>
      /// Receives the out argument inside executeUdp. The method returns AV18outputLabels, not this
      /// field.
      /// </summary>
      private GXBaseCollection<SdtOutputLabel> aP3_outputLabels ;
   }

}
