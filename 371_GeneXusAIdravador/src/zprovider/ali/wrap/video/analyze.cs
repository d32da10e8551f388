/*
 * Fetches the content-security moderation result for one video task and turns it into an output
 * analysis of face regions and tag categories, reporting failures through the shared Messages
 * collection. Callers enter through execute, executeUdp or executeSubmit, which copy the arguments
 * into fields; execute then runs initialize to give every working field an empty value before
 * ExecutePrivate does the work. ExecutePrivate reads the keys from the provider's properties JSON,
 * queries results with the video id as the single task id, and returns early with a message when
 * the response reports an error or lacks data. Faces and tags are merged by label in two key-value
 * maps that hold each label's entries as JSON, then flattened into the analysis.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.AI.dravador.video;

namespace GeneXus.AI.dravador.zprovider.ali.wrap.video {
   /// <summary>
   /// Procedure with no database cursors of its own; its state lives in the AV fields, which each
   /// run fills from the arguments and from initialize.
   /// </summary>
   public class analyze : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates and owns a fresh context and loads its data stores, and IsMain
      /// makes cleanup close that context's connections.
      /// </summary>
      public analyze( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested entry: borrows the caller's context, so with IsMain false cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public analyze( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Synchronous entry; the ref message list is copied back after the run so additions made by
      /// ExecutePrivate reach the caller, and the analysis is returned even when the run stopped
      /// early with a message.
      /// </summary>
      public void execute( string aP0_videoId ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                           out GeneXus.AI.dravador.video.SdtOutputAnalysis aP3_OutputAnalysis )
      {
         this.AV34videoId = aP0_videoId;
         this.AV23provider = aP1_provider;
         this.AV15Messages = aP2_Messages;
         // This instance is replaced again inside ExecutePrivate, so it only matters if the run
         // ends before that point.
         this.AV16OutputAnalysis = new GeneXus.AI.dravador.video.SdtOutputAnalysis(context) ;
         initialize();
         ExecutePrivate();
         aP2_Messages=this.AV15Messages;
         aP3_OutputAnalysis=this.AV16OutputAnalysis;
      }

      /// <summary>
      /// Function-style wrapper over execute; the out value lands in the aP3_OutputAnalysis field,
      /// and the same object is returned through AV16OutputAnalysis.
      /// </summary>
      public GeneXus.AI.dravador.video.SdtOutputAnalysis executeUdp( string aP0_videoId ,
                                                                      GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                                                      ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         execute(aP0_videoId, aP1_provider, ref aP2_Messages, out aP3_OutputAnalysis);
         return AV16OutputAnalysis ;
      }

      /// <summary>
      /// Same argument handling as execute, but hands the run to SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly, then copies the message list and analysis back.
      /// </summary>
      public void executeSubmit( string aP0_videoId ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                                 out GeneXus.AI.dravador.video.SdtOutputAnalysis aP3_OutputAnalysis )
      {
         this.AV34videoId = aP0_videoId;
         this.AV23provider = aP1_provider;
         this.AV15Messages = aP2_Messages;
         this.AV16OutputAnalysis = new GeneXus.AI.dravador.video.SdtOutputAnalysis(context) ;
         SubmitImpl();
         aP2_Messages=this.AV15Messages;
         aP3_OutputAnalysis=this.AV16OutputAnalysis;
      }

      protected override void ExecutePrivate( )
      {
         // The GXt_ temporaries carry values in and out of the called procedures; jsonproperties
         // parses the provider's properties JSON into a key-value map.
         GXt_properties1 = AV22Properties;
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV23provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV22Properties = GXt_properties1;
         AV9accessKey = AV22Properties.Get("Key");
         AV32secretKey = AV22Properties.Get("SecretKey");
         // The region is fixed here rather than read from the provider properties.
         AV26regionId = "cn-shanghai";
         // The video id is used directly as the moderation task id, and it is the only id queried.
         AV33taskIds.Add(AV34videoId, 0);
         AV16OutputAnalysis = new GeneXus.AI.dravador.video.SdtOutputAnalysis(context);
         // Set early so that runs ending with an error message still report which video was asked
         // for.
         AV16OutputAnalysis.gxTpr_Videoid = AV34videoId;
         GXt_SdtQueryResponse2 = AV24QueryResponse;
         new GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.videoqueryresults(context ).execute(  AV33taskIds,  AV9accessKey,  AV32secretKey,  AV26regionId, out  GXt_SdtQueryResponse2) ;
         AV24QueryResponse = GXt_SdtQueryResponse2;
         // Matches messages that start with "OK" or with "PROCESSING -"; any other message,
         // including a blank one, enters this branch.
         if ( ! ( GeneXus.Utils.GxRegex.IsMatch(AV24QueryResponse.gxTpr_Message,"^(OK|PROCESSING -)") ) )
         {
            // A non-blank unexpected message is an error from the service; a blank one falls
            // through to the data checks below.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24QueryResponse.gxTpr_Message)) )
            {
               GXt_char3 = AV11Exception;
               GXt_char4 = AV24QueryResponse.gxTpr_Code;
               GXt_char5 = AV24QueryResponse.gxTpr_Message;
               // parseexception may rewrite the code and message in place and yields the exception
               // id used to look up the localized description.
               new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char5, out  GXt_char3) ;
               AV24QueryResponse.gxTpr_Code = GXt_char4;
               AV24QueryResponse.gxTpr_Message = GXt_char5;
               AV11Exception = GXt_char3;
               AV14message = new GeneXus.Utils.SdtMessages_Message(context);
               AV14message.gxTpr_Type = 1;
               AV14message.gxTpr_Id = AV11Exception;
               AV14message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV11Exception), "");
               // Appends a reason template and fills it in; for example description "Failed" with
               // code "X1" and message "Bad key" becomes "Failed. Reason '[X1] Bad key'".
               AV14message.gxTpr_Description = AV14message.gxTpr_Description+". Reason '[%code] %desc'";
               AV14message.gxTpr_Description = StringUtil.StringReplace( AV14message.gxTpr_Description, "%code", AV24QueryResponse.gxTpr_Code);
               AV14message.gxTpr_Description = StringUtil.StringReplace( AV14message.gxTpr_Description, "%desc", AV24QueryResponse.gxTpr_Message);
               AV15Messages.Add(AV14message, 0);
               this.cleanup();
               return;
            }
            // No data entries means there is no task to read, so the run stops with its own
            // message id before Item(1) is touched.
            if ( ( ((List<GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtQueryResponse_iData>)AV24QueryResponse.gxTpr_Data).Count == 0 ) )
            {
               AV11Exception = "GXAI1000";
               AV14message = new GeneXus.Utils.SdtMessages_Message(context);
               AV14message.gxTpr_Type = 2;
               AV14message.gxTpr_Id = AV11Exception;
               AV14message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV11Exception), "");
               AV15Messages.Add(AV14message, 0);
               this.cleanup();
               return;
            }
            // Only the first data entry is examined; without any results there is nothing to
            // analyze.
            if ( ( ((List<GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtQueryResponse_iData_iRes>)((GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtQueryResponse_iData)AV24QueryResponse.gxTpr_Data.Item(1)).gxTpr_Results).Count == 0 ) )
            {
               AV11Exception = "GXAI1001";
               AV14message = new GeneXus.Utils.SdtMessages_Message(context);
               AV14message.gxTpr_Type = 2;
               AV14message.gxTpr_Id = AV11Exception;
               AV14message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV11Exception), "");
               AV15Messages.Add(AV14message, 0);
               this.cleanup();
               return;
            }
         }
         // From here the first data entry is the task whose results are converted, and its task id
         // replaces the video id set earlier.
         AV16OutputAnalysis.gxTpr_Videoid = ((GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtQueryResponse_iData)AV24QueryResponse.gxTpr_Data.Item(1)).gxTpr_Taskid;
         // The task counts as completed unless its message starts with "PROCESSING -"; progress is
         // set only for completed tasks and keeps its default otherwise.
         AV16OutputAnalysis.gxTpr_Completed = ! ( GeneXus.Utils.GxRegex.IsMatch(((GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtQueryResponse_iData)AV24QueryResponse.gxTpr_Data.Item(1)).gxTpr_Msg,"^PROCESSING -") );
         if ( AV16OutputAnalysis.gxTpr_Completed )
         {
            AV16OutputAnalysis.gxTpr_Progress = 100.0M;
         }
         // Label maps start empty on every run: faces map a face id to a JSON array of regions,
         // categories map a tag name to a JSON label.
         AV36visitedFaces = new GeneXus.Utils.PrireNor();
         AV35visitedCategories = new GeneXus.Utils.PrireNor();
         AV41GXV2 = 1;
         AV40GXV1 = ((GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtQueryResponse_iData)AV24QueryResponse.gxTpr_Data.Item(1)).gxTpr_Results;
         // Walks every result of the task with a 1-based index; a result is handled as faces, tags
         // or neither according to its scene.
         while ( AV41GXV2 <= AV40GXV1.Count )
         {
            AV25r = ((GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtQueryResponse_iData_iRes)AV40GXV1.Item(AV41GXV2));
            if ( StringUtil.StrCmp(AV25r.gxTpr_Scene, "sface") == 0 )
            {
               /*
                                 face
                           */
               AV42GXV3 = 1;
               // Nested walk over frames, then face boxes in each frame, then the faces identified
               // in each box; the box position comes from the box and the identity and rate from
               // the face.
               while ( AV42GXV3 <= AV25r.gxTpr_Frames.Count )
               {
                  AV27rfr = ((GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtQueryResponse_iData_iRes_iFr)AV25r.gxTpr_Frames.Item(AV42GXV3));
                  AV43GXV4 = 1;
                  while ( AV43GXV4 <= AV27rfr.gxTpr_Sfacedata.Count )
                  {
                     AV28rfrfd = ((GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtQueryResponse_iData_iRes_iFr_iSFace)AV27rfr.gxTpr_Sfacedata.Item(AV43GXV4));
                     AV44GXV5 = 1;
                     while ( AV44GXV5 <= AV28rfrfd.gxTpr_Faces.Count )
                     {
                        AV29rfrfdfa = ((GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtQueryResponse_iData_iRes_iFr_iSFace_iFace)AV28rfrfd.gxTpr_Faces.Item(AV44GXV5));
                        AV8label = AV29rfrfdfa.gxTpr_Id;
                        // Loads the regions already recorded for this face id so the new box can
                        // be merged with a close one.
                        AV21outputRegions.FromJSonString(AV36visitedFaces.Get(AV8label), null);
                        AV12i = 1;
                        while ( AV12i <= AV21outputRegions.Count )
                        {
                           AV19outputRegion = (SdtOutputRegion)((SdtOutputRegion)AV21outputRegions.Item(AV12i)).Clone();
                           // A stored region matches when each of top, left, width and height
                           // differs from the new box by less than 5; for example top 100 against
                           // Y 103 matches, against Y 105 does not.
                           AV13isCloseEnough = true;
                           AV13isCloseEnough = AV13isCloseEnough && (Math.Abs((decimal)(AV19outputRegion.gxTpr_Top-AV28rfrfd.gxTpr_Y))<5);
                           AV13isCloseEnough = AV13isCloseEnough && (Math.Abs((decimal)(AV19outputRegion.gxTpr_Left-AV28rfrfd.gxTpr_X))<5);
                           AV13isCloseEnough = AV13isCloseEnough && (Math.Abs((decimal)(AV19outputRegion.gxTpr_Width-AV28rfrfd.gxTpr_W))<5);
                           AV13isCloseEnough = AV13isCloseEnough && (Math.Abs((decimal)(AV19outputRegion.gxTpr_Height-AV28rfrfd.gxTpr_H))<5);
                           if ( AV13isCloseEnough )
                           {
                              // count is the number of sightings including this one, since each
                              // earlier sighting added one info entry.
                              AV10count = (short)(AV19outputRegion.gxTpr_Info.Count+1);
                              // Running average of the rate as a fraction: stored 0.9 with one
                              // entry plus rate 80 gives count 2 and (0.9*1 + 0.8)/2 = 0.85, then
                              // truncated to three decimals.
                              AV19outputRegion.gxTpr_Confidence = AV19outputRegion.gxTpr_Confidence*(AV10count-1);
                              AV19outputRegion.gxTpr_Confidence = AV19outputRegion.gxTpr_Confidence+AV29rfrfdfa.gxTpr_Rate/100;
                              AV19outputRegion.gxTpr_Confidence = AV19outputRegion.gxTpr_Confidence/(decimal)(AV10count);
                              AV19outputRegion.gxTpr_Confidence = NumberUtil.Trunc( AV19outputRegion.gxTpr_Confidence, 3);
                              AV20outputRegionInfo = new SdtOutputRegion_Item(context);
                              // Numbers each sighting START-n, with n equal to count, and stores
                              // the frame offset converted by sectotime.
                              AV20outputRegionInfo.gxTpr_Property = StringUtil.Format( "START-%1", StringUtil.LTrimStr( (decimal)(AV10count), 4, 0), "", "", "", "", "", "", "", "");
                              GXt_char5 = "";
                              new GeneXus.AI.dravador.zcommon.time.sectotime(context ).execute(  StringUtil.Str( AV27rfr.gxTpr_Offset, 10, 5), out  GXt_char5) ;
                              AV20outputRegionInfo.gxTpr_Value = GXt_char5;
                              AV19outputRegion.gxTpr_Info.Add(AV20outputRegionInfo, 0);
                              ((SdtOutputRegion)AV21outputRegions.Item(AV12i)).FromJSonString(AV19outputRegion.ToJSonString(false, true), null);
                              break;
                           }
                           AV12i = (short)(AV12i+1);
                        }
                        // Reached with AV12i past the end when no stored region matched, or when
                        // this face id has no regions yet, so the box starts a new region.
                        if ( AV21outputRegions.Count == 0 || AV12i > ((List<SdtOutputRegion>)AV21outputRegions).Count )
                        {
                           AV19outputRegion = new SdtOutputRegion(context);
                           AV19outputRegion.gxTpr_Label = AV8label;
                           // Rate is a percentage turned into a fraction and truncated to three
                           // decimals; for example 87.456 becomes 0.874.
                           AV19outputRegion.gxTpr_Confidence = AV29rfrfdfa.gxTpr_Rate/100;
                           AV19outputRegion.gxTpr_Confidence = NumberUtil.Trunc( AV19outputRegion.gxTpr_Confidence, 3);
                           // Rounding to 18 places leaves a decimal unchanged in practice, and the
                           // int cast then drops the fraction toward zero, so 12.7 becomes 12.
                           AV19outputRegion.gxTpr_Top = (int)(Math.Round(AV28rfrfd.gxTpr_Y, 18, MidpointRounding.ToEven));
                           AV19outputRegion.gxTpr_Left = (int)(Math.Round(AV28rfrfd.gxTpr_X, 18, MidpointRounding.ToEven));
                           AV19outputRegion.gxTpr_Width = (int)(Math.Round(AV28rfrfd.gxTpr_W, 18, MidpointRounding.ToEven));
                           AV19outputRegion.gxTpr_Height = (int)(Math.Round(AV28rfrfd.gxTpr_H, 18, MidpointRounding.ToEven));
                           AV20outputRegionInfo = new SdtOutputRegion_Item(context);
                           AV20outputRegionInfo.gxTpr_Property = "START-1";
                           GXt_char5 = "";
                           new GeneXus.AI.dravador.zcommon.time.sectotime(context ).execute(  StringUtil.Trim( StringUtil.Str( AV27rfr.gxTpr_Offset, 10, 5)), out  GXt_char5) ;
                           AV20outputRegionInfo.gxTpr_Value = GXt_char5;
                           AV19outputRegion.gxTpr_Info.Add(AV20outputRegionInfo, 0);
                           AV21outputRegions.Add(AV19outputRegion, 0);
                        }
                        // Saves the updated region list for this face id so later faces with the
                        // same id merge into it.
                        AV36visitedFaces.Set(AV8label, AV21outputRegions.ToJSonString(false));
                        AV44GXV5 = (short)(AV44GXV5+1);
                     }
                     AV43GXV4 = (short)(AV43GXV4+1);
                  }
                  AV42GXV3 = (short)(AV42GXV3+1);
               }
               // After all frames of this result, every recorded region of every face id is
               // appended to the analysis faces.
               AV37visitedItem = AV36visitedFaces.GetFirst();
               while ( ! AV36visitedFaces.Eof() )
               {
                  // A fresh collection per entry so each face id's JSON is loaded into an empty
                  // list.
                  AV21outputRegions = new GeneXus.Utils.GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
                  AV21outputRegions.FromJSonString(AV37visitedItem.Value, null);
                  AV45GXV6 = 1;
                  while ( AV45GXV6 <= AV21outputRegions.Count )
                  {
                     AV19outputRegion = ((SdtOutputRegion)AV21outputRegions.Item(AV45GXV6));
                     AV16OutputAnalysis.gxTpr_Faces.Add(AV19outputRegion, 0);
                     AV45GXV6 = (short)(AV45GXV6+1);
                  }
                  AV37visitedItem = AV36visitedFaces.GetNext();
               }
            }
            if ( StringUtil.StrCmp(AV25r.gxTpr_Scene, "tag") == 0 )
            {
               /*
                                 tag
                           */
               AV46GXV7 = 1;
               // Each tag detail is one tag name with its time segments; details with the same
               // name merge into one label.
               while ( AV46GXV7 <= AV25r.gxTpr_Tagdata.gxTpr_Details.Count )
               {
                  AV30rtd = ((GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtQueryResponse_iData_iRes_tagData_iDetail)AV25r.gxTpr_Tagdata.gxTpr_Details.Item(AV46GXV7));
                  AV8label = AV30rtd.gxTpr_Tagenname;
                  // A blank stored value means the tag name has not been seen in this run, so a
                  // new label starts with count 1.
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV35visitedCategories.Get(AV8label))) )
                  {
                     AV17outputLabel = new SdtOutputLabel(context);
                     AV17outputLabel.gxTpr_Label = AV8label;
                     AV10count = 1;
                  }
                  else
                  {
                     AV17outputLabel.FromJSonString(AV35visitedCategories.Get(AV8label), null);
                     // Each earlier segment added a START and an END entry, so half the info count
                     // is the number of segments already recorded; 4 entries give count 3.
                     AV10count = (short)((decimal)(((List<SdtOutputLabel_Item>)AV17outputLabel.gxTpr_Info).Count)/2+1);
                  }
                  AV38confidence = 0;
                  AV12i = 1;
                  // Sums the segment rates as fractions and records START-i and END-i times for
                  // each segment, numbered from 1 within this detail.
                  while ( AV12i <= AV30rtd.gxTpr_Tagsegment.Count )
                  {
                     AV31rtdts = ((GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtQueryResponse_iData_iRes_tagData_iDetail_iTagSeg)AV30rtd.gxTpr_Tagsegment.Item(AV12i));
                     AV38confidence = (decimal)(AV38confidence+AV31rtdts.gxTpr_Rate/100);
                     AV18outputLabelInfo = new SdtOutputLabel_Item(context);
                     AV18outputLabelInfo.gxTpr_Property = StringUtil.Format( "START-%1", StringUtil.LTrimStr( (decimal)(AV12i), 4, 0), "", "", "", "", "", "", "", "");
                     GXt_char5 = "";
                     new GeneXus.AI.dravador.zcommon.time.sectotime(context ).execute(  StringUtil.Trim( StringUtil.Str( AV31rtdts.gxTpr_Offset, 10, 5)), out  GXt_char5) ;
                     AV18outputLabelInfo.gxTpr_Value = GXt_char5;
                     AV17outputLabel.gxTpr_Info.Add(AV18outputLabelInfo, 0);
                     // The end time is offset plus duration; the sum is written into the
                     // response's segment before being converted.
                     AV31rtdts.gxTpr_Offset = AV31rtdts.gxTpr_Offset+AV31rtdts.gxTpr_Duration;
                     AV18outputLabelInfo = new SdtOutputLabel_Item(context);
                     AV18outputLabelInfo.gxTpr_Property = StringUtil.Format( "END-%1", StringUtil.LTrimStr( (decimal)(AV12i), 4, 0), "", "", "", "", "", "", "", "");
                     GXt_char5 = "";
                     new GeneXus.AI.dravador.zcommon.time.sectotime(context ).execute(  StringUtil.Trim( StringUtil.Str( AV31rtdts.gxTpr_Offset, 10, 5)), out  GXt_char5) ;
                     AV18outputLabelInfo.gxTpr_Value = GXt_char5;
                     AV17outputLabel.gxTpr_Info.Add(AV18outputLabelInfo, 0);
                     AV12i = (short)(AV12i+1);
                  }
                  // Mean fraction over this detail's segments; the detail must have at least one
                  // segment, since a zero count makes the decimal division throw.
                  AV38confidence = (decimal)(AV38confidence/(decimal)(AV30rtd.gxTpr_Tagsegment.Count));
                  // Running average against the stored confidence: stored 0.9 with count 3 and a
                  // mean of 0.6 gives (0.9*2 + 0.6)/3 = 0.8, truncated to three decimals.
                  AV17outputLabel.gxTpr_Confidence = AV17outputLabel.gxTpr_Confidence*(AV10count-1);
                  AV17outputLabel.gxTpr_Confidence = AV17outputLabel.gxTpr_Confidence + AV38confidence;
                  AV17outputLabel.gxTpr_Confidence = AV17outputLabel.gxTpr_Confidence/(decimal)(AV10count);
                  AV17outputLabel.gxTpr_Confidence = NumberUtil.Trunc( AV17outputLabel.gxTpr_Confidence, 3);
                  // Saves the label as JSON under its tag name so later details with that name
                  // continue its average and times.
                  AV35visitedCategories.Set(AV8label, AV17outputLabel.ToJSonString(false, true));
                  AV46GXV7 = (short)(AV46GXV7+1);
               }
               // Appends every label collected in the category map to the analysis categories,
               // each rebuilt from its JSON.
               AV37visitedItem = AV35visitedCategories.GetFirst();
               while ( ! AV35visitedCategories.Eof() )
               {
                  AV17outputLabel = new SdtOutputLabel(context);
                  AV17outputLabel.FromJSonString(AV37visitedItem.Value, null);
                  AV16OutputAnalysis.gxTpr_Categories.Add(AV17outputLabel, 0);
                  AV37visitedItem = AV35visitedCategories.GetNext();
               }
            }
            AV41GXV2 = (short)(AV41GXV2+1);
         }
         // Runs the same cleanup as the early-return paths so every finished run ends the same
         // way.
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only for a standalone instance that owns its context,
      /// then ends the procedure.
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
      /// Gives every working field an empty value before ExecutePrivate, so the loops and lookups
      /// never meet null fields; execute calls it after copying the arguments.
      /// </summary>
      public override void initialize( )
      {
         AV16OutputAnalysis = new GeneXus.AI.dravador.video.SdtOutputAnalysis(context);
         AV22Properties = new GeneXus.Utils.PrireNor();
         GXt_properties1 = new GeneXus.Utils.PrireNor();
         AV9accessKey = "";
         AV32secretKey = "";
         AV26regionId = "";
         // Task id list sent to the query; ExecutePrivate adds the video id as its single entry.
         AV33taskIds = new GeneXus.Utils.GxSimpleCollection<string>();
         AV24QueryResponse = new GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtQueryResponse(context);
         GXt_SdtQueryResponse2 = new GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtQueryResponse(context);
         AV11Exception = "";
         GXt_char3 = "";
         GXt_char4 = "";
         AV14message = new GeneXus.Utils.SdtMessages_Message(context);
         AV36visitedFaces = new GeneXus.Utils.PrireNor();
         AV35visitedCategories = new GeneXus.Utils.PrireNor();
         // Results of the first data entry, walked by index in ExecutePrivate.
         AV40GXV1 = new GXBaseCollection<GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtQueryResponse_iData_iRes>( context, "QueryResponse.iData.iRes", "");
         AV25r = new GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtQueryResponse_iData_iRes(context);
         AV27rfr = new GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtQueryResponse_iData_iRes_iFr(context);
         AV28rfrfd = new GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtQueryResponse_iData_iRes_iFr_iSFace(context);
         AV29rfrfdfa = new GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtQueryResponse_iData_iRes_iFr_iSFace_iFace(context);
         AV8label = "";
         AV21outputRegions = new GXBaseCollection<GeneXus.AI.dravador.SdtOutputRegion>( context, "OutputRegion", "DravaDor");
         AV19outputRegion = new GeneXus.AI.dravador.SdtOutputRegion(context);
         AV20outputRegionInfo = new GeneXus.AI.dravador.SdtOutputRegion_Item(context);
         AV37visitedItem = new GeneXus.Utils.GxKeyValuePair();
         AV30rtd = new GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtQueryResponse_iData_iRes_tagData_iDetail(context);
         AV17outputLabel = new GeneXus.AI.dravador.SdtOutputLabel(context);
         AV31rtdts = new GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtQueryResponse_iData_iRes_tagData_iDetail_iTagSeg(context);
         AV18outputLabelInfo = new GeneXus.AI.dravador.SdtOutputLabel_Item(context);
         GXt_char5 = "";
      }

      /// <summary>
      /// 1-based index shared by the stored-region search and the tag segment walk; its value after
      /// the region search decides whether a new region is added.
      /// </summary>
      private short AV12i ;
      /// <summary>
      /// Number of sightings or segments, including the current one, used as the divisor of the
      /// running confidence average.
      /// </summary>
      private short AV10count ;
      private int AV41GXV2 ;
      private int AV42GXV3 ;
      private int AV43GXV4 ;
      private int AV44GXV5 ;
      private int AV45GXV6 ;
      private int AV46GXV7 ;
      private decimal AV38confidence ;
      private string GXt_char3 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private bool AV13isCloseEnough ;
      private string AV34videoId ;
      private string AV9accessKey ;
      private string AV32secretKey ;
      private string AV26regionId ;
      private string AV11Exception ;
      private string AV8label ;
      private GeneXus.Utils.PrireNor AV22Properties ;
      private GeneXus.Utils.PrireNor GXt_properties1 ;
      /// <summary>
      /// Face id to JSON array of regions, reset at the start of each run's result processing.
      /// </summary>
      private GeneXus.Utils.PrireNor AV36visitedFaces ;
      /// <summary>
      /// Tag name to JSON label, holding the label's confidence and START and END times between
      /// details.
      /// </summary>
      private GeneXus.Utils.PrireNor AV35visitedCategories ;
      private GeneXus.Utils.GxKeyValuePair AV37visitedItem ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV23provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV15Messages ;
      /// <summary>
      /// Field that receives the message list when executeUdp passes its ref argument through to
      /// execute.
      /// </summary>
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
      private GeneXus.AI.dravador.video.SdtOutputAnalysis AV16OutputAnalysis ;
      private GeneXus.Utils.GxSimpleCollection<string> AV33taskIds ;
      private GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtQueryResponse AV24QueryResponse ;
      private GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtQueryResponse GXt_SdtQueryResponse2 ;
      private GeneXus.Utils.SdtMessages_Message AV14message ;
      private GXBaseCollection<GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtQueryResponse_iData_iRes> AV40GXV1 ;
      private GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtQueryResponse_iData_iRes AV25r ;
      private GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtQueryResponse_iData_iRes_iFr AV27rfr ;
      private GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtQueryResponse_iData_iRes_iFr_iSFace AV28rfrfd ;
      private GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtQueryResponse_iData_iRes_iFr_iSFace_iFace AV29rfrfdfa ;
      private GXBaseCollection<SdtOutputRegion> AV21outputRegions ;
      private SdtOutputRegion AV19outputRegion ;
      private SdtOutputRegion_Item AV20outputRegionInfo ;
      private GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtQueryResponse_iData_iRes_tagData_iDetail AV30rtd ;
      private SdtOutputLabel AV17outputLabel ;
      private GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtQueryResponse_iData_iRes_tagData_iDetail_iTagSeg AV31rtdts ;
      private SdtOutputLabel_Item AV18outputLabelInfo ;
      /// <summary>
      /// Receives the out analysis when executeUdp calls execute; executeUdp returns the
      /// AV16OutputAnalysis field.
      /// </summary>
      private GeneXus.AI.dravador.video.SdtOutputAnalysis aP3_OutputAnalysis ;
   }

}
