/*
 * Reads the insight index of one video from an indexing service and reshapes it into an
 * SdtOutputAnalysis holding category labels, transcript lines, sentiment scores, text regions and
 * faces. execute stores the inputs, resets the working fields through initialize, then runs
 * ExecutePrivate. ExecutePrivate reads the Key and Account values from the provider's properties,
 * looks up a cached language for the video id and calls getvideoindex. A reported error becomes
 * one message in the caller's collection; otherwise each insight is copied with its occurrence
 * spans as START-n and END-n entries, and each face also fetches a thumbnail. cleanup ends the run
 * on both branches.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.branelor.wrap.video
{
   /// <summary>
   /// Procedure object whose AV-prefixed fields carry all state between execute, initialize and
   /// ExecutePrivate, so one instance serves one call at a time.
   /// </summary>
   public class analyze : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, and IsMain set to true
      /// later makes cleanup close the connections this instance opened.
      /// </summary>
      public analyze( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         // Sets the default theme by the name given here, with false as the second argument.
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested entry: shares the caller's context, and IsMain false keeps cleanup from closing
      /// connections the caller still owns.
      /// </summary>
      public analyze( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Main entry. Messages is passed by ref so errors are appended to the caller's list, and the
      /// analysis comes back through the out parameter after ExecutePrivate has filled it.
      /// </summary>
      public void execute( string aP0_videoId ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                           ref GXBaseCollection<SdtMessages_Message> aP2_Messages ,
                           out GeneXus.AI.dravador.video.SdtOutputAnalysis aP3_OutputAnalysis )
      {
         // Inputs are stored before initialize runs; initialize resets every other working field
         // but not these three, so this order keeps the inputs alive.
         this.AV39videoId = aP0_videoId;
         this.AV32provider = aP1_provider;
         this.AV21Messages = aP2_Messages;
         this.AV24OutputAnalysis = new GeneXus.AI.dravador.video.SdtOutputAnalysis(context) ;
         initialize();
         ExecutePrivate();
         // Copies back the collection and the analysis object that ExecutePrivate left in the
         // fields.
         aP2_Messages=this.AV21Messages;
         aP3_OutputAnalysis=this.AV24OutputAnalysis;
      }

      /// <summary>
      /// Function-style wrapper: runs execute and returns the analysis, so callers need only the
      /// video id, provider and message list.
      /// </summary>
      public GeneXus.AI.dravador.video.SdtOutputAnalysis executeUdp( string aP0_videoId ,
                                                                      GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                                                      ref GXBaseCollection<SdtMessages_Message> aP2_Messages )
      {
         // The out value lands in the aP3_OutputAnalysis field; the returned AV24OutputAnalysis
         // refers to the same object execute assigned.
         execute(aP0_videoId, aP1_provider, ref aP2_Messages, out aP3_OutputAnalysis);
         return AV24OutputAnalysis ;
      }

      /// <summary>
      /// Same argument handling as execute, but the work is handed to SubmitImpl from the base
      /// procedure class instead of being run directly here.
      /// </summary>
      public void executeSubmit( string aP0_videoId ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                 ref GXBaseCollection<SdtMessages_Message> aP2_Messages ,
                                 out GeneXus.AI.dravador.video.SdtOutputAnalysis aP3_OutputAnalysis )
      {
         this.AV39videoId = aP0_videoId;
         this.AV32provider = aP1_provider;
         this.AV21Messages = aP2_Messages;
         this.AV24OutputAnalysis = new GeneXus.AI.dravador.video.SdtOutputAnalysis(context) ;
         SubmitImpl();
         aP2_Messages=this.AV21Messages;
         aP3_OutputAnalysis=this.AV24OutputAnalysis;
      }

      protected override void ExecutePrivate( )
      {
         // The GXt_ fields are temporaries that receive out and ref results before they are copied
         // into the AV fields.
         GXt_properties1 = AV31Properties;
         // The provider's Properties are serialized to JSON and parsed back into a property set,
         // from which the credentials below are read by name.
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV32provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV31Properties = GXt_properties1;
         AV15key = AV31Properties.Get("Key");
         AV8accountId = AV31Properties.Get("Account");
         // A fresh result object per run, stamped with the video id, so even the error branch
         // returns an analysis naming the video asked for.
         AV24OutputAnalysis = new GeneXus.AI.dravador.video.SdtOutputAnalysis(context);
         AV24OutputAnalysis.gxTpr_Videoid = AV39videoId;
         // Language cache keyed by video id; when no entry exists the language passed on is the
         // empty string.
         AV43cache = CacheAPI.GetCache("GXAI_BRANELOR_LANGUAGE");
         AV17language = (AV43cache.Contains(AV39videoId) ? AV43cache.Get(AV39videoId) : "");
         // The location is fixed here and passed to both the index call and every thumbnail call,
         // so the two requests address the same place.
         AV19location = "westus2";
         GXt_SdtVideoIndex2 = AV40videoIndex;
         new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.getvideoindex(context ).execute(  AV39videoId,  AV17language,  AV19location,  AV8accountId,  AV15key, out  GXt_SdtVideoIndex2) ;
         AV40videoIndex = GXt_SdtVideoIndex2;
         // Any non-blank error message, after trailing spaces are trimmed, counts as failure; the
         // error code alone does not decide the branch.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV40videoIndex.gxTpr_Error.gxTpr_Message), "") != 0 )
         {
            GXt_char3 = AV11Exception;
            GXt_char4 = AV40videoIndex.gxTpr_Error.gxTpr_Code;
            GXt_char5 = AV40videoIndex.gxTpr_Error.gxTpr_Message;
            // Code and message go by ref, so parseexception may rewrite them before they are
            // copied back, and it returns the exception id used for the message.
            new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char5, out  GXt_char3) ;
            AV40videoIndex.gxTpr_Error.gxTpr_Code = GXt_char4;
            AV40videoIndex.gxTpr_Error.gxTpr_Message = GXt_char5;
            AV11Exception = GXt_char3;
            AV20message = new GeneXus.Utils.SdtMessages_Message(context);
            AV20message.gxTpr_Type = 1;
            AV20message.gxTpr_Id = AV11Exception;
            // The description starts from the domain text for the exception id and then gets the
            // reason appended; for code 401 and message Unauthorized it ends with ". Reason '[401]
            // Unauthorized'".
            AV20message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context, AV11Exception), "");
            AV20message.gxTpr_Description = AV20message.gxTpr_Description + ". " + "Reason '[%code] %desc'";
            AV20message.gxTpr_Description = StringUtil.StringReplace( AV20message.gxTpr_Description, "%code", AV40videoIndex.gxTpr_Error.gxTpr_Code);
            AV20message.gxTpr_Description = StringUtil.StringReplace( AV20message.gxTpr_Description, "%desc", AV40videoIndex.gxTpr_Error.gxTpr_Message);
            // On failure one message of type 1 is the only output; the analysis keeps just its
            // video id and no insights are read.
            AV21Messages.Add(AV20message, 0);
            cleanup();
         }
         else
         {
            // Completed is true only when the state equals Processed exactly, by string
            // comparison.
            AV24OutputAnalysis.gxTpr_Completed = StringUtil.StrCmp(AV40videoIndex.gxTpr_State, "Processed") == 0;
            // Progress comes from the first video only (collections here are 1-based): the percent
            // sign is stripped and the rest parsed with "." as decimal point, so "45.5%" gives
            // 45.5.
            AV24OutputAnalysis.gxTpr_Progress = NumberUtil.Val( StringUtil.StringReplace( ((GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtVideoIndex_iVideo)AV40videoIndex.gxTpr_Videos.Item(1)).gxTpr_Procprog, "%", ""), ".");
            AV44GXV1 = 1;
            // Every video in the index is walked, and the insights of all of them are appended to
            // the same five result lists.
            while ( AV44GXV1 <= AV40videoIndex.gxTpr_Videos.Count )
            {
               AV38v = ((GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtVideoIndex_iVideo)AV40videoIndex.gxTpr_Videos.Item(AV44GXV1));
               AV45GXV2 = 1;
               // Each label becomes one category whose confidence is the mean of its instances'
               // confidences.
               while ( AV45GXV2 <= AV38v.gxTpr_Insights.gxTpr_Labels.Count )
               {
                  AV16l = ((GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtVideoIndex_iVideo_insights_labelsItem)AV38v.gxTpr_Insights.gxTpr_Labels.Item(AV45GXV2));
                  AV25outputLabel = new SdtOutputLabel(context);
                  AV25outputLabel.gxTpr_Label = AV16l.gxTpr_Name;
                  AV25outputLabel.gxTpr_Confidence = 0;
                  // AV37total counts the instances so the summed confidence can be divided by it
                  // after the loop.
                  AV37total = (short)(0);
                  // AV14i is the one short counter shared by every inner loop; it is reset to 1
                  // before each, and its value names the span entries.
                  AV14i = 1;
                  while ( AV14i <= AV16l.gxTpr_Instances.Count )
                  {
                     AV18li = ((GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtVideoIndex_iVideo_insights_labelsItem_iItem)AV16l.gxTpr_Instances.Item((int)(AV14i)));
                     AV26outputLabelInfo = new SdtOutputLabel_Item(context);
                     // LTrimStr drops the padding, so the second instance yields properties
                     // START-2 and END-2 holding that instance's start and end values.
                     AV26outputLabelInfo.gxTpr_Property = StringUtil.Format( "START-%1", StringUtil.LTrimStr( (decimal)(AV14i), 4, 0), "", "", "", "", "", "", "", "");
                     AV26outputLabelInfo.gxTpr_Value = AV18li.gxTpr_Start;
                     AV25outputLabel.gxTpr_Info.Add(AV26outputLabelInfo, 0);
                     AV26outputLabelInfo = new SdtOutputLabel_Item(context);
                     AV26outputLabelInfo.gxTpr_Property = StringUtil.Format( "END-%1", StringUtil.LTrimStr( (decimal)(AV14i), 4, 0), "", "", "", "", "", "", "", "");
                     AV26outputLabelInfo.gxTpr_Value = AV18li.gxTpr_End;
                     AV25outputLabel.gxTpr_Info.Add(AV26outputLabelInfo, 0);
                     AV25outputLabel.gxTpr_Confidence = (decimal)(AV25outputLabel.gxTpr_Confidence+AV18li.gxTpr_Conf);
                     AV37total = (short)(AV37total+1);
                     AV14i = (short)(AV14i+1);
                  }
                  // Mean then truncation to three places: confidences 0.9 and 0.8125 sum to
                  // 1.7125, divide to 0.85625, and truncate to 0.856.
                  AV25outputLabel.gxTpr_Confidence = (decimal)(AV25outputLabel.gxTpr_Confidence/ (decimal)(AV37total));
                  AV25outputLabel.gxTpr_Confidence = NumberUtil.Trunc( AV25outputLabel.gxTpr_Confidence, 3);
                  AV24OutputAnalysis.gxTpr_Categories.Add(AV25outputLabel, 0);
                  AV45GXV2 = (int)(AV45GXV2+1);
               }
               AV46GXV3 = 1;
               // Each transcript line becomes a speech whose label is the spoken text and whose
               // confidence is the line's own confidence, truncated to three places.
               while ( AV46GXV3 <= AV38v.gxTpr_Insights.gxTpr_Trasc.Count )
               {
                  AV35t = ((GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtVideoIndex_iVideo_insights_iTranscript)AV38v.gxTpr_Insights.gxTpr_Trasc.Item(AV46GXV3));
                  AV25outputLabel = new SdtOutputLabel(context);
                  AV25outputLabel.gxTpr_Label = AV35t.gxTpr_Text;
                  AV25outputLabel.gxTpr_Confidence = AV35t.gxTpr_Conf;
                  AV25outputLabel.gxTpr_Confidence = NumberUtil.Trunc( AV25outputLabel.gxTpr_Confidence, 3);
                  AV14i = 1;
                  while ( AV14i <= AV35t.gxTpr_Instances.Count )
                  {
                     AV36ti = ((GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtVideoIndex_iVideo_insights_iTranscript_iInst)AV35t.gxTpr_Instances.Item((int)(AV14i)));
                     AV26outputLabelInfo = new SdtOutputLabel_Item(context);
                     AV26outputLabelInfo.gxTpr_Property = StringUtil.Format( "START-%1", StringUtil.LTrimStr( (decimal)(AV14i), 4, 0), "", "", "", "", "", "", "", "");
                     AV26outputLabelInfo.gxTpr_Value = AV36ti.gxTpr_Start;
                     AV25outputLabel.gxTpr_Info.Add(AV26outputLabelInfo, 0);
                     AV26outputLabelInfo = new SdtOutputLabel_Item(context);
                     AV26outputLabelInfo.gxTpr_Property = StringUtil.Format( "END-%1", StringUtil.LTrimStr( (decimal)(AV14i), 4, 0), "", "", "", "", "", "", "", "");
                     AV26outputLabelInfo.gxTpr_Value = AV36ti.gxTpr_End;
                     AV25outputLabel.gxTpr_Info.Add(AV26outputLabelInfo, 0);
                     AV14i = (short)(AV14i+1);
                  }
                  // The speaker entry is added after all span entries, so it is always the last
                  // item of a speech's Info list.
                  AV26outputLabelInfo = new SdtOutputLabel_Item(context);
                  AV26outputLabelInfo.gxTpr_Property = "SPEAKER";
                  // The speaker id is formatted to at most four digits, trimmed, and prefixed with
                  // a hash, so id 3 becomes "#3".
                  AV26outputLabelInfo.gxTpr_Value = "#"+StringUtil.Trim( StringUtil.Str( (decimal)(AV35t.gxTpr_Sperid), 4, 0));
                  AV25outputLabel.gxTpr_Info.Add(AV26outputLabelInfo, 0);
                  AV24OutputAnalysis.gxTpr_Speeches.Add(AV25outputLabel, 0);
                  AV46GXV3 = (int)(AV46GXV3+1);
               }
               AV47GXV4 = 1;
               // Each sentiment becomes a score with no label, taking its average score truncated
               // to three places plus its spans.
               while ( AV47GXV4 <= AV38v.gxTpr_Insights.gxTpr_Sent.Count )
               {
                  AV33s = ((GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtVideoIndex_iVideo_insights_iSent)AV38v.gxTpr_Insights.gxTpr_Sent.Item(AV47GXV4));
                  AV29outputScore = new SdtOutputScore(context);
                  AV29outputScore.gxTpr_Score = AV33s.gxTpr_Avgscore;
                  AV29outputScore.gxTpr_Score = NumberUtil.Trunc( AV29outputScore.gxTpr_Score, 3);
                  AV14i = 1;
                  while ( AV14i <= AV33s.gxTpr_Instances.Count )
                  {
                     AV34si = ((GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtVideoIndex_iVideo_insights_iSent_iInst)AV33s.gxTpr_Instances.Item((int)(AV14i)));
                     AV30outputScoreInfo = new SdtOutputScore_Item(context);
                     AV30outputScoreInfo.gxTpr_Property = StringUtil.Format( "START-%1", StringUtil.LTrimStr( (decimal)(AV14i), 4, 0), "", "", "", "", "", "", "", "");
                     AV30outputScoreInfo.gxTpr_Value = AV34si.gxTpr_Start;
                     AV29outputScore.gxTpr_Info.Add(AV30outputScoreInfo, 0);
                     AV30outputScoreInfo = new SdtOutputScore_Item(context);
                     AV30outputScoreInfo.gxTpr_Property = StringUtil.Format( "END-%1", StringUtil.LTrimStr( (decimal)(AV14i), 4, 0), "", "", "", "", "", "", "", "");
                     AV30outputScoreInfo.gxTpr_Value = AV34si.gxTpr_End;
                     AV29outputScore.gxTpr_Info.Add(AV30outputScoreInfo, 0);
                     AV14i = (short)(AV14i+1);
                  }
                  AV24OutputAnalysis.gxTpr_Sentiments.Add(AV29outputScore, 0);
                  AV47GXV4 = (int)(AV47GXV4+1);
               }
               AV48GXV5 = 1;
               // Each OCR entry becomes a region with its text, truncated confidence and box
               // geometry, followed by its spans.
               while ( AV48GXV5 <= AV38v.gxTpr_Insights.gxTpr_Ocr.Count )
               {
                  AV22o = ((GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtVideoIndex_iVideo_insights_iOcr)AV38v.gxTpr_Insights.gxTpr_Ocr.Item(AV48GXV5));
                  AV27outputRegion = new SdtOutputRegion(context);
                  AV27outputRegion.gxTpr_Label = AV22o.gxTpr_Text;
                  AV27outputRegion.gxTpr_Confidence = AV22o.gxTpr_Conf;
                  AV27outputRegion.gxTpr_Confidence = NumberUtil.Trunc( AV27outputRegion.gxTpr_Confidence, 3);
                  // The int cast stores each box coordinate as a whole number in the region.
                  AV27outputRegion.gxTpr_Top = (int)(Math.Round(AV22o.gxTpr_Top, 18, MidpointRounding.ToEven));
                  AV27outputRegion.gxTpr_Left = (int)(Math.Round(AV22o.gxTpr_Left, 18, MidpointRounding.ToEven));
                  AV27outputRegion.gxTpr_Height = (int)(Math.Round(AV22o.gxTpr_Height, 18, MidpointRounding.ToEven));
                  AV27outputRegion.gxTpr_Width = (int)(Math.Round(AV22o.gxTpr_Width, 18, MidpointRounding.ToEven));
                  AV14i = 1;
                  while ( AV14i <= AV22o.gxTpr_Instances.Count )
                  {
                     AV23oi = ((GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtVideoIndex_iVideo_insights_iOcr_iInst)AV22o.gxTpr_Instances.Item((int)(AV14i)));
                     AV28outputRegionInfo = new SdtOutputRegion_Item(context);
                     AV28outputRegionInfo.gxTpr_Property = StringUtil.Format( "START-%1", StringUtil.LTrimStr( (decimal)(AV14i), 4, 0), "", "", "", "", "", "", "", "");
                     AV28outputRegionInfo.gxTpr_Value = AV23oi.gxTpr_Start;
                     AV27outputRegion.gxTpr_Info.Add(AV28outputRegionInfo, 0);
                     AV28outputRegionInfo = new SdtOutputRegion_Item(context);
                     AV28outputRegionInfo.gxTpr_Property = StringUtil.Format( "END-%1", StringUtil.LTrimStr( (decimal)(AV14i), 4, 0), "", "", "", "", "", "", "", "");
                     AV28outputRegionInfo.gxTpr_Value = AV23oi.gxTpr_End;
                     AV27outputRegion.gxTpr_Info.Add(AV28outputRegionInfo, 0);
                     AV14i = (short)(AV14i+1);
                  }
                  AV24OutputAnalysis.gxTpr_Ocrs.Add(AV27outputRegion, 0);
                  AV48GXV5 = (int)(AV48GXV5+1);
               }
               AV49GXV6 = 1;
               // Each face becomes a region with name and truncated confidence; no box geometry is
               // set for faces.
               while ( AV49GXV6 <= AV38v.gxTpr_Insights.gxTpr_Faces.Count )
               {
                  AV12f = ((GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtVideoIndex_iVideo_insights_iFaces)AV38v.gxTpr_Insights.gxTpr_Faces.Item(AV49GXV6));
                  AV27outputRegion = new SdtOutputRegion(context);
                  AV27outputRegion.gxTpr_Label = AV12f.gxTpr_Name;
                  AV27outputRegion.gxTpr_Confidence = AV12f.gxTpr_Conf;
                  AV27outputRegion.gxTpr_Confidence = NumberUtil.Trunc( AV27outputRegion.gxTpr_Confidence, 3);
                  AV14i = 1;
                  while ( AV14i <= AV12f.gxTpr_Instances.Count )
                  {
                     AV13fi = ((GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtVideoIndex_iVideo_insights_iFaces_iInst)AV12f.gxTpr_Instances.Item((int)(AV14i)));
                     AV28outputRegionInfo = new SdtOutputRegion_Item(context);
                     AV28outputRegionInfo.gxTpr_Property = StringUtil.Format( "START-%1", StringUtil.LTrimStr( (decimal)(AV14i), 4, 0), "", "", "", "", "", "", "", "");
                     AV28outputRegionInfo.gxTpr_Value = AV13fi.gxTpr_Start;
                     AV27outputRegion.gxTpr_Info.Add(AV28outputRegionInfo, 0);
                     AV28outputRegionInfo = new SdtOutputRegion_Item(context);
                     AV28outputRegionInfo.gxTpr_Property = StringUtil.Format( "END-%1", StringUtil.LTrimStr( (decimal)(AV14i), 4, 0), "", "", "", "", "", "", "", "");
                     AV28outputRegionInfo.gxTpr_Value = AV13fi.gxTpr_End;
                     AV27outputRegion.gxTpr_Info.Add(AV28outputRegionInfo, 0);
                     AV14i = (short)(AV14i+1);
                  }
                  GXt_SdtThumbnail6 = AV41Thumbnail;
                  // One extra service call per face fetches the thumbnail by the face's thumbnail
                  // id, using the same video id, location and credentials.
                  new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.getthumbnail(context ).execute(  AV12f.gxTpr_Thumbid,  AV39videoId,  AV19location,  AV8accountId,  AV15key, out  GXt_SdtThumbnail6) ;
                  AV41Thumbnail = GXt_SdtThumbnail6;
                  // The thumbnail entry is added only when no error is reported; on failure the
                  // face is still added, without a thumbnail and without any message.
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV41Thumbnail.gxTpr_Error.gxTpr_Message), "") == 0 )
                  {
                     AV42blob = AV41Thumbnail.gxTpr_Image;
                     AV28outputRegionInfo = new SdtOutputRegion_Item(context);
                     AV28outputRegionInfo.gxTpr_Property = "thumbnail";
                     AV28outputRegionInfo.gxTpr_Value = AV42blob;
                     AV27outputRegion.gxTpr_Info.Add(AV28outputRegionInfo, 0);
                  }
                  AV24OutputAnalysis.gxTpr_Faces.Add(AV27outputRegion, 0);
                  AV49GXV6 = (int)(AV49GXV6+1);
               }
               AV44GXV1 = (int)(AV44GXV1+1);
            }
            // Once processing is complete the cached language for this video is dropped, so a
            // later call for the same id passes an empty language.
            if ( AV24OutputAnalysis.gxTpr_Completed )
            {
               AV43cache.Remove(AV39videoId);
            }
            cleanup();
         }
      }

      /// <summary>
      /// Closes cursors, closes connections only for a standalone instance, then exits;
      /// ExecutePrivate calls it at the end of both branches.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      /// <summary>
      /// Resets every working field to an empty or new object before each run, so nothing carries
      /// over from a previous call on the same instance.
      /// </summary>
      public override void initialize( )
      {
         AV24OutputAnalysis = new GeneXus.AI.dravador.video.SdtOutputAnalysis(context);
         AV31Properties = new GeneXus.Utils.PrireNor();
         GXt_properties1 = new GeneXus.Utils.PrireNor();
         AV15key = "";
         AV8accountId = "";
         // A new cache object here is only a placeholder; ExecutePrivate replaces it with the
         // named cache before use.
         AV43cache = new GeneXus.Utils.CacheAPI();
         AV17language = "";
         AV19location = "";
         AV40videoIndex = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtVideoIndex(context);
         GXt_SdtVideoIndex2 = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtVideoIndex(context);
         AV11Exception = "";
         GXt_char3 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         AV20message = new GeneXus.Utils.SdtMessages_Message(context);
         AV38v = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtVideoIndex_iVideo(context);
         AV16l = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtVideoIndex_iVideo_insights_labelsItem(context);
         AV25outputLabel = new SdtOutputLabel(context);
         AV18li = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtVideoIndex_iVideo_insights_labelsItem_iItem(context);
         AV26outputLabelInfo = new SdtOutputLabel_Item(context);
         AV35t = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtVideoIndex_iVideo_insights_iTranscript(context);
         AV36ti = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtVideoIndex_iVideo_insights_iTranscript_iInst(context);
         AV33s = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtVideoIndex_iVideo_insights_iSent(context);
         AV29outputScore = new SdtOutputScore(context);
         AV34si = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtVideoIndex_iVideo_insights_iSent_iInst(context);
         AV30outputScoreInfo = new SdtOutputScore_Item(context);
         AV22o = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtVideoIndex_iVideo_insights_iOcr(context);
         AV27outputRegion = new SdtOutputRegion(context);
         AV23oi = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtVideoIndex_iVideo_insights_iOcr_iInst(context);
         AV28outputRegionInfo = new SdtOutputRegion_Item(context);
         AV12f = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtVideoIndex_iVideo_insights_iFaces(context);
         AV13fi = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtVideoIndex_iVideo_insights_iFaces_iInst(context);
         AV41Thumbnail = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtThumbnail(context);
         GXt_SdtThumbnail6 = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtThumbnail(context);
         AV42blob = "";
      }

      /// <summary>
      /// Instance count for the label being averaged; being short, it wraps past 32767.
      /// </summary>
      private short AV37total ;
      /// <summary>
      /// Shared 1-based instance index for all inner loops and source of the n in START-n and
      /// END-n.
      /// </summary>
      private short AV14i ;
      /// <summary>
      /// Loop positions over videos, labels, transcript lines, sentiments, OCR entries and faces,
      /// in that order.
      /// </summary>
      private int AV44GXV1 ;
      private int AV45GXV2 ;
      private int AV46GXV3 ;
      private int AV47GXV4 ;
      private int AV48GXV5 ;
      private int AV49GXV6 ;
      private string GXt_char3 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string AV39videoId ;
      private string AV15key ;
      private string AV8accountId ;
      private string AV17language ;
      private string AV19location ;
      private string AV11Exception ;
      /// <summary>
      /// Holds the thumbnail image value copied from the thumbnail result into the face's info
      /// entry.
      /// </summary>
      private string AV42blob ;
      /// <summary>
      /// Named cache mapping a video id to the language passed to the index call.
      /// </summary>
      private GeneXus.Utils.CacheAPI AV43cache ;
      private GeneXus.Utils.PrireNor AV31Properties ;
      private GeneXus.Utils.PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV32provider ;
      private GXBaseCollection<SdtMessages_Message> AV21Messages ;
      private GXBaseCollection<SdtMessages_Message> aP2_Messages ;
      private GeneXus.AI.dravador.video.SdtOutputAnalysis AV24OutputAnalysis ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtVideoIndex AV40videoIndex ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtVideoIndex GXt_SdtVideoIndex2 ;
      private GeneXus.Utils.SdtMessages_Message AV20message ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtVideoIndex_iVideo AV38v ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtVideoIndex_iVideo_insights_labelsItem AV16l ;
      private SdtOutputLabel AV25outputLabel ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtVideoIndex_iVideo_insights_labelsItem_iItem AV18li ;
      private SdtOutputLabel_Item AV26outputLabelInfo ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtVideoIndex_iVideo_insights_iTranscript AV35t ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtVideoIndex_iVideo_insights_iTranscript_iInst AV36ti ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtVideoIndex_iVideo_insights_iSent AV33s ;
      private SdtOutputScore AV29outputScore ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtVideoIndex_iVideo_insights_iSent_iInst AV34si ;
      private SdtOutputScore_Item AV30outputScoreInfo ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtVideoIndex_iVideo_insights_iOcr AV22o ;
      private SdtOutputRegion AV27outputRegion ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtVideoIndex_iVideo_insights_iOcr_iInst AV23oi ;
      private SdtOutputRegion_Item AV28outputRegionInfo ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtVideoIndex_iVideo_insights_iFaces AV12f ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtVideoIndex_iVideo_insights_iFaces_iInst AV13fi ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtThumbnail AV41Thumbnail ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer.SdtThumbnail GXt_SdtThumbnail6 ;
      /// <summary>
      /// Out target for executeUdp; it receives the same object that AV24OutputAnalysis holds after
      /// execute.
      /// </summary>
      private GeneXus.AI.dravador.video.SdtOutputAnalysis aP3_OutputAnalysis ;
   }

}
