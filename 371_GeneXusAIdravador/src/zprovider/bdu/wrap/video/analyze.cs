/*
 * Builds a video analysis result for one video id from a remote content-analysis service, using
 * the provider's credentials. It reads the keys from the provider's properties and resolves the
 * video source from a poll cache or from the id itself. It then queries the job status; an error
 * adds a message to Messages and stops. Once the job is complete it removes a pending
 * notification, then queries speech, image classification, character and face tracking results, in
 * that order. Each result is folded into OutputAnalysis, and the shared map in AV43visited groups
 * repeated labels, being rebuilt and cleared for each phase.
 */
using System;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zprovider.bdu.wrap.video {
   public class analyze : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Count of sightings for the label or region being merged; it drives the running confidence
      /// average and the number in each "START-n" property.
      /// </summary>
      private short AV16count ;
      private short AV20i ;
      /// <summary>
      /// Loop indexes AV45GXV1 to AV51GXV7 walk the 1-based collections of each phase, so they run
      /// from 1 to Count inclusive.
      /// </summary>
      private int AV45GXV1 ;
      private int AV46GXV2 ;
      private int AV47GXV3 ;
      private int AV48GXV4 ;
      private int AV49GXV5 ;
      private int AV50GXV6 ;
      private int AV51GXV7 ;
      /// <summary>
      /// Whole seconds of the current character frame; the cast to long drops any fraction, so a
      /// timestamp of 12.7 gives 12.
      /// </summary>
      private long AV36sec ;
      /// <summary>
      /// GXt_ fields are temporaries that receive out and ref arguments of called procedures before
      /// the results are copied into the AV fields.
      /// </summary>
      private string GXt_char3 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private bool AV23isCloseEnough ;
      private string AV11videoId ;
      private string AV12accessKey ;
      private string AV37secretKey ;
      private string AV42videoSource ;
      private string AV41type ;
      private string AV17Exception ;
      private string AV40title ;
      private string AV26notification ;
      private string AV24label ;
      /// <summary>
      /// Cache shared across calls, keyed by video id (giving the source to query) and by video
      /// title (marking a notification still to delete).
      /// </summary>
      private GeneXus.Utils.CacheAPI AV33pollCache ;
      private GeneXus.Utils.PrireNor AV34Properties ;
      private GeneXus.Utils.PrireNor GXt_properties1 ;
      /// <summary>
      /// Per-phase map from label text to the JSON of the merged output for that label; Get, Set,
      /// GetFirst, GetNext, Eof and Clear are the only operations used.
      /// </summary>
      private GeneXus.Utils.PrireNor AV43visited ;
      private GeneXus.Utils.GxKeyValuePair AV44visitedItem ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV10provider ;
      private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV8Messages ;
      private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
      private GeneXus.AI.dravador.video.SdtOutputAnalysis AV9OutputAnalysis ;
      private GeneXus.AI.dravador.zprovider.bdu.core.api.videocontentanalysis.SdtQueryResponse AV35QueryResponse ;
      private GeneXus.Utils.SdtMessages_Message AV25message ;
      private GeneXus.AI.dravador.zprovider.bdu.core.api.vod.SdtNotificationResponse AV27NotificationResponse ;
      private GeneXus.AI.dravador.zprovider.bdu.core.api.vod.SdtNotificationResponse GXt_SdtNotificationResponse6 ;
      private GeneXus.Utils.GXBaseCollection<SdtSpeechResponse_SpeechResponseItem> AV39SpeechResponse ;
      private SdtSpeechResponse_SpeechResponseItem AV38speechItem ;
      private SdtOutputLabel AV28outputLabel ;
      private SdtOutputLabel_Item AV29outputLabelInfo ;
      private GeneXus.Utils.GXBaseCollection<SdtImageClassifyResponse_ImageClassifyResponseItem> AV22ImageClassifyResponse ;
      private SdtImageClassifyResponse_ImageClassifyResponseItem AV21imageClassifyItem ;
      private GeneXus.Utils.GXBaseCollection<SdtCharacterResponse_CharacterResponseItem> AV14CharacterResponse ;
      private SdtCharacterResponse_CharacterResponseItem AV13characterItem ;
      private SdtCharacterResponse_CharacterResponseItem_wordsItem AV15characterWordItem ;
      private GeneXus.Utils.GXBaseCollection<SdtOutputRegion> AV32outputRegions ;
      private SdtOutputRegion AV30outputRegion ;
      private SdtOutputRegion_Item AV31outputRegionInfo ;
      private GeneXus.AI.dravador.zprovider.bdu.core.api.videocontentanalysis.SdtQueryResponse GXt_SdtQueryResponse2 ;
      private SdtFaceTrackResponse AV19FaceTrackResponse ;
      private SdtFaceTrackResponse_facesItem AV18faceTrackItem ;
      private GeneXus.AI.dravador.video.SdtOutputAnalysis aP3_OutputAnalysis ;

      /// <summary>
      /// Standalone entry: creates its own context and data stores, and IsMain makes cleanup close
      /// that context's connections.
      /// </summary>
      public analyze( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false) ;
      }

      /// <summary>
      /// Nested entry: runs inside the caller's context, and IsMain false leaves the caller's
      /// connections open at cleanup.
      /// </summary>
      public analyze( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Stores the inputs in fields, resets the working state, runs the analysis and hands
      /// Messages and the result back through the ref and out parameters.
      /// </summary>
      public void execute( string aP0_videoId ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                           ref GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                           out GeneXus.AI.dravador.video.SdtOutputAnalysis aP3_OutputAnalysis )
      {
         this.AV11videoId = aP0_videoId;
         this.AV10provider = aP1_provider;
         this.AV8Messages = aP2_Messages;
         this.AV9OutputAnalysis = new GeneXus.AI.dravador.video.SdtOutputAnalysis(context) ;
         // initialize leaves the video id, provider and Messages set just above untouched and
         // resets every other working field, so each call starts from empty maps and collections.
         initialize();
         ExecutePrivate();
         aP2_Messages=this.AV8Messages;
         aP3_OutputAnalysis=this.AV9OutputAnalysis;
      }

      /// <summary>
      /// Same as execute, but also returns the analysis for callers that use a return value.
      /// </summary>
      public GeneXus.AI.dravador.video.SdtOutputAnalysis executeUdp( string aP0_videoId ,
                                                                      GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                                                      ref GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         execute(aP0_videoId, aP1_provider, ref aP2_Messages, out aP3_OutputAnalysis);
         return AV9OutputAnalysis ;
      }

      /// <summary>
      /// Takes the same inputs as execute but calls SubmitImpl from the base procedure instead of
      /// running initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( string aP0_videoId ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                 ref GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                                 out GeneXus.AI.dravador.video.SdtOutputAnalysis aP3_OutputAnalysis )
      {
         this.AV11videoId = aP0_videoId;
         this.AV10provider = aP1_provider;
         this.AV8Messages = aP2_Messages;
         this.AV9OutputAnalysis = new GeneXus.AI.dravador.video.SdtOutputAnalysis(context) ;
         SubmitImpl();
         aP2_Messages=this.AV8Messages;
         aP3_OutputAnalysis=this.AV9OutputAnalysis;
      }

      /// <summary>
      /// Runs the whole flow: credentials, source, status query, then the four result queries once
      /// the job is complete. Every return path ends in cleanup.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         GXt_properties1 = AV34Properties;
         // The provider properties are serialized to JSON and parsed back into a key/value map;
         // the "Key" and "SecretKey" entries become the credentials for every later call.
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV10provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV34Properties = GXt_properties1;
         AV12accessKey = AV34Properties.Get("Key");
         AV37secretKey = AV34Properties.Get("SecretKey");
         AV9OutputAnalysis = new GeneXus.AI.dravador.video.SdtOutputAnalysis(context);
         AV9OutputAnalysis.gxTpr_Videoid = AV11videoId;
         // A source recorded earlier for this video id is preferred over the id itself.
         AV33pollCache = GeneXus.Utils.CacheAPI.GetCache("GXAI_BDU_VIDEO_POLL");
         AV42videoSource = AV33pollCache.Get(AV11videoId);
         // The double negation reduces to: no cached source and the id starts with http, https,
         // vod or bos followed by "://". Only then is the id used directly as the source;
         // otherwise the cached value stays.
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV42videoSource)) || ! GeneXus.Utils.GxRegex.IsMatch(AV11videoId,"^(https?|vod|bos):\\/\\/") ) )
         {
            AV42videoSource = AV11videoId;
         }
         // An empty type asks for the job status; the later queries pass a result type with the
         // same source and keys.
         AV41type = "";
         GXt_SdtQueryResponse2 = AV35QueryResponse;
         new GeneXus.AI.dravador.zprovider.bdu.core.api.videocontentanalysis.queryvideo(context ).execute(  AV42videoSource,  AV41type,  AV12accessKey,  AV37secretKey, out  GXt_SdtQueryResponse2) ;
         AV35QueryResponse = GXt_SdtQueryResponse2;
         // A non-empty error message means the status query failed; the rest of the method is
         // skipped.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV35QueryResponse.gxTpr_Error.gxTpr_Message)) )
         {
            GXt_char3 = AV17Exception;
            GXt_char4 = StringUtil.Trim( AV35QueryResponse.gxTpr_Error.gxTpr_Code);
            GXt_char5 = AV35QueryResponse.gxTpr_Error.gxTpr_Message;
            // parseexception may rewrite the code and message and returns the exception id that
            // selects the localized description below.
            new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char5, out  GXt_char3) ;
            AV35QueryResponse.gxTpr_Error.gxTpr_Message = GXt_char5;
            AV17Exception = GXt_char3;
            AV25message = new GeneXus.Utils.SdtMessages_Message(context);
            // Type 1 marks this message apart from the type 0 message added for a failed
            // notification delete further down.
            AV25message.gxTpr_Type = 1;
            AV25message.gxTpr_Id = AV17Exception;
            AV25message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV17Exception), "");
            // When the exception id already ends with the provider's code, the provider's own text
            // replaces the generic description; otherwise the code and text are appended. For code
            // "403" and text "denied" the suffix reads ". Reason '[403] denied'".
            if ( StringUtil.EndsWith(AV25message.gxTpr_Id, StringUtil.Trim( AV35QueryResponse.gxTpr_Error.gxTpr_Code)) )
            {
               AV25message.gxTpr_Description = AV35QueryResponse.gxTpr_Error.gxTpr_Message;
            }
            else
            {
               AV25message.gxTpr_Description = AV25message.gxTpr_Description + ". Reason '[%code] %desc'";
               AV25message.gxTpr_Description = StringUtil.StringReplace( AV25message.gxTpr_Description, "%code", StringUtil.Trim( AV35QueryResponse.gxTpr_Error.gxTpr_Code));
               AV25message.gxTpr_Description = StringUtil.StringReplace( AV25message.gxTpr_Description, "%desc", AV35QueryResponse.gxTpr_Error.gxTpr_Message);
            }
            // Added to the caller's Messages, and the output keeps only its video id, because the
            // method returns before any progress or results are set.
            AV8Messages.Add(AV25message, 0);
            cleanup();
            return  ;
         }
         AV9OutputAnalysis.gxTpr_Videoid = AV11videoId;
         AV9OutputAnalysis.gxTpr_Progress = AV35QueryResponse.gxTpr_Percent;
         // The job counts as done unless the status is exactly PROVISIONING or PROCESSING. Any
         // other status, including an empty one, marks it completed, and progress is then forced
         // to 100.
         AV9OutputAnalysis.gxTpr_Completed = ! GeneXus.Utils.GxRegex.IsMatch(AV35QueryResponse.gxTpr_Status,"^(PROVISIONING|PROCESSING)$");
         if ( AV9OutputAnalysis.gxTpr_Completed )
         {
            AV9OutputAnalysis.gxTpr_Progress = (decimal)(100.00);
         }
         if ( AV9OutputAnalysis.gxTpr_Completed )
         {
            AV40title = AV35QueryResponse.gxTpr_Title;
            // A cached value of the literal text "null" under the video title marks a notification
            // still to remove. That notification's name is "gxai_" followed by the title.
            if ( StringUtil.StrCmp(AV33pollCache.Get(AV40title), "null") == 0 )
            {
               AV26notification = StringUtil.Format( "gxai_%1", AV40title, "", "", "", "", "", "", "", "");
               GXt_SdtNotificationResponse6 = AV27NotificationResponse;
               new GeneXus.AI.dravador.zprovider.bdu.core.api.vod.deletenotification(context ).execute(  AV26notification,  AV12accessKey,  AV37secretKey, out  GXt_SdtNotificationResponse6) ;
               AV27NotificationResponse = GXt_SdtNotificationResponse6;
               // A failed delete only adds a type 0 message and processing continues. The cache
               // entry is removed either way, so the delete is not retried on the next poll.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27NotificationResponse.gxTpr_Message)) )
               {
                  AV17Exception = "GXAI5003";
                  AV25message = new GeneXus.Utils.SdtMessages_Message(context);
                  AV25message.gxTpr_Type = 0;
                  AV25message.gxTpr_Id = AV17Exception;
                  AV25message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV17Exception), "");
                  AV25message.gxTpr_Description = AV25message.gxTpr_Description + ". Reason '[%code] %desc'";
                  AV25message.gxTpr_Description = StringUtil.StringReplace( AV25message.gxTpr_Description, "%code", AV27NotificationResponse.gxTpr_Code);
                  AV25message.gxTpr_Description = StringUtil.StringReplace( AV25message.gxTpr_Description, "%desc", AV27NotificationResponse.gxTpr_Message);
                  AV8Messages.Add(AV25message, 0);
               }
               AV33pollCache.Remove(AV40title);
            }
            // Speech results: each recognized statement becomes one label with a fixed confidence
            // of 1.000 and two info entries, START and END.
            AV41type = "speech";
            GXt_SdtQueryResponse2 = AV35QueryResponse;
            new GeneXus.AI.dravador.zprovider.bdu.core.api.videocontentanalysis.queryvideo(context ).execute(  AV42videoSource,  AV41type,  AV12accessKey,  AV37secretKey, out  GXt_SdtQueryResponse2) ;
            AV35QueryResponse = GXt_SdtQueryResponse2;
            AV39SpeechResponse.FromJSonString( AV35QueryResponse.gxTpr_Result, null);
            AV45GXV1 = 1;
            while ( AV45GXV1 <= AV39SpeechResponse.Count )
            {
               AV38speechItem = ((SdtSpeechResponse_SpeechResponseItem)AV39SpeechResponse.Item(AV45GXV1));
               AV28outputLabel = new SdtOutputLabel(context);
               AV28outputLabel.gxTpr_Label = AV38speechItem.gxTpr_Statement;
               AV28outputLabel.gxTpr_Confidence = 1.000m;
               AV29outputLabelInfo = new SdtOutputLabel_Item(context);
               AV29outputLabelInfo.gxTpr_Property = "START";
               // Seconds are formatted with Str to width 10 and 5 decimals before sectotime
               // converts them, so 12.5 is passed as "  12.50000".
               AV29outputLabelInfo.gxTpr_Value = StringUtil.Str( AV38speechItem.gxTpr_Starttimestampinsecond, 10, 5);
               GXt_char5 = "";
               new GeneXus.AI.dravador.zcommon.time.sectotime(context ).execute(  AV29outputLabelInfo.gxTpr_Value, out  GXt_char5) ;
               AV29outputLabelInfo.gxTpr_Value = GXt_char5;
               AV28outputLabel.gxTpr_Info.Add(AV29outputLabelInfo, 0);
               AV29outputLabelInfo = new SdtOutputLabel_Item(context);
               AV29outputLabelInfo.gxTpr_Property = "END";
               AV29outputLabelInfo.gxTpr_Value = StringUtil.Str( AV38speechItem.gxTpr_Endtimestampinsecond, 10, 5);
               GXt_char5 = "";
               new GeneXus.AI.dravador.zcommon.time.sectotime(context ).execute(  AV29outputLabelInfo.gxTpr_Value, out  GXt_char5) ;
               AV29outputLabelInfo.gxTpr_Value = GXt_char5;
               AV28outputLabel.gxTpr_Info.Add(AV29outputLabelInfo, 0);
               AV9OutputAnalysis.gxTpr_Speeches.Add(AV28outputLabel, 0);
               AV45GXV1 = (int)(AV45GXV1+1);
            }
            // Image classification results: only the first entry of each frame's classify list is
            // used, and frames with the same label are merged into one category.
            AV41type = "image_classify";
            GXt_SdtQueryResponse2 = AV35QueryResponse;
            new GeneXus.AI.dravador.zprovider.bdu.core.api.videocontentanalysis.queryvideo(context ).execute(  AV42videoSource,  AV41type,  AV12accessKey,  AV37secretKey, out  GXt_SdtQueryResponse2) ;
            AV35QueryResponse = GXt_SdtQueryResponse2;
            AV43visited = new GeneXus.Utils.PrireNor();
            AV22ImageClassifyResponse.FromJSonString( AV35QueryResponse.gxTpr_Result, null);
            AV46GXV2 = 1;
            while ( AV46GXV2 <= AV22ImageClassifyResponse.Count )
            {
               AV21imageClassifyItem = ((SdtImageClassifyResponse_ImageClassifyResponseItem)AV22ImageClassifyResponse.Item(AV46GXV2));
               AV24label = ((SdtImageClassifyResponse_ImageClassifyResponseItem_classifyResultItem)AV21imageClassifyItem.gxTpr_Classifyresult.Item(1)).gxTpr_Class_name;
               // Keeps the text after the first hyphen, so "animal-cat" becomes "cat"; a label
               // with no hyphen does not match and stays as it is.
               AV24label = GeneXus.Utils.GxRegex.Replace( AV24label, "^.*?-(.*?)$", "$1");
               // An empty map entry means the label is new: it starts with the frame's
               // probability, cut to 3 decimals, and a count of 1.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV43visited.Get(AV24label))) )
               {
                  AV28outputLabel = new SdtOutputLabel(context);
                  AV28outputLabel.gxTpr_Label = AV24label;
                  AV28outputLabel.gxTpr_Confidence = ((SdtImageClassifyResponse_ImageClassifyResponseItem_classifyResultItem)AV21imageClassifyItem.gxTpr_Classifyresult.Item(1)).gxTpr_Probability;
                  AV28outputLabel.gxTpr_Confidence = NumberUtil.Trunc( AV28outputLabel.gxTpr_Confidence, 3);
                  AV16count = 1;
               }
               else
               {
                  // A known label is restored from its stored JSON. Its confidence becomes a
                  // running mean over the count, which is the stored info entries plus one: a
                  // stored 0.900 with one entry, plus a new 0.600, gives count 2 and (0.900 × 1 +
                  // 0.600) / 2 = 0.750.
                  AV28outputLabel.FromJSonString( AV43visited.Get(AV24label), null);
                  AV16count = (short)(AV28outputLabel.gxTpr_Info.Count+1);
                  AV28outputLabel.gxTpr_Confidence = AV28outputLabel.gxTpr_Confidence * ((decimal)(AV16count-1));
                  AV28outputLabel.gxTpr_Confidence = AV28outputLabel.gxTpr_Confidence + ((SdtImageClassifyResponse_ImageClassifyResponseItem_classifyResultItem)AV21imageClassifyItem.gxTpr_Classifyresult.Item(1)).gxTpr_Probability;
                  AV28outputLabel.gxTpr_Confidence = AV28outputLabel.gxTpr_Confidence / ((decimal)(AV16count));
                  AV28outputLabel.gxTpr_Confidence = NumberUtil.Trunc( AV28outputLabel.gxTpr_Confidence, 3);
               }
               AV29outputLabelInfo = new SdtOutputLabel_Item(context);
               // Each sighting adds one info entry named "START-" plus its count (START-1, START-2
               // and so on), holding the frame time converted by sectotime.
               AV29outputLabelInfo.gxTpr_Property = StringUtil.Format( "START-%1", StringUtil.LTrimStr( (decimal)(AV16count), 4, 0), "", "", "", "", "", "", "", "");
               GXt_char5 = "";
               new GeneXus.AI.dravador.zcommon.time.sectotime(context ).execute(  StringUtil.Str( AV21imageClassifyItem.gxTpr_Timestamp, 10, 5), out  GXt_char5) ;
               AV29outputLabelInfo.gxTpr_Value = GXt_char5;
               AV28outputLabel.gxTpr_Info.Add(AV29outputLabelInfo, 0);
               // The merged label is written back as JSON, so the next frame with the same label
               // continues from these values.
               AV43visited.Set(AV24label, AV28outputLabel.ToJSonString(false, true));
               AV46GXV2 = (int)(AV46GXV2+1);
            }
            // Copies every merged label into Categories, then clears the map so the character
            // phase starts from an empty map.
            AV44visitedItem = AV43visited.GetFirst();
            while ( ! AV43visited.Eof() )
            {
               AV28outputLabel = new SdtOutputLabel(context);
               AV28outputLabel.FromJSonString( AV44visitedItem.Value, null);
               AV9OutputAnalysis.gxTpr_Categories.Add(AV28outputLabel, 0);
               AV44visitedItem = AV43visited.GetNext();
            }
            AV43visited.Clear();
            AV9OutputAnalysis.gxTpr_Categories.Sort("[confidence]");
            // Character results: each recognized word is merged with an earlier region of the same
            // text when the boxes nearly coincide, otherwise it becomes a new region.
            AV41type = "character";
            GXt_SdtQueryResponse2 = AV35QueryResponse;
            new GeneXus.AI.dravador.zprovider.bdu.core.api.videocontentanalysis.queryvideo(context ).execute(  AV42videoSource,  AV41type,  AV12accessKey,  AV37secretKey, out  GXt_SdtQueryResponse2) ;
            AV35QueryResponse = GXt_SdtQueryResponse2;
            AV43visited = new GeneXus.Utils.PrireNor();
            AV14CharacterResponse.FromJSonString( AV35QueryResponse.gxTpr_Result, null);
            AV47GXV3 = 1;
            while ( AV47GXV3 <= AV14CharacterResponse.Count )
            {
               AV13characterItem = ((SdtCharacterResponse_CharacterResponseItem)AV14CharacterResponse.Item(AV47GXV3));
               AV36sec = (long)(Math.Round(AV13characterItem.gxTpr_Timestamp, 18, MidpointRounding.ToEven));
               AV48GXV4 = 1;
               while ( AV48GXV4 <= AV13characterItem.gxTpr_Words.Count )
               {
                  AV15characterWordItem = ((SdtCharacterResponse_CharacterResponseItem_wordsItem)AV13characterItem.gxTpr_Words.Item(AV48GXV4));
                  AV24label = AV15characterWordItem.gxTpr_Word;
                  // The map holds, for each word text, a JSON list of regions, because the same
                  // word can appear at several places on screen.
                  AV32outputRegions.FromJSonString( AV43visited.Get(AV24label), null);
                  AV20i = 1;
                  while ( AV20i <= AV32outputRegions.Count )
                  {
                     AV30outputRegion = (SdtOutputRegion)(((SdtOutputRegion)AV32outputRegions.Item((int)(AV20i))).Clone());
                     AV23isCloseEnough = true;
                     // Top, left, width and height must each differ by less than 5 pixels. A box
                     // offset by exactly 5 in any one of them counts as a different region.
                     AV23isCloseEnough = AV23isCloseEnough && ( Math.Abs((decimal)(AV30outputRegion.gxTpr_Top)-AV15characterWordItem.gxTpr_Rect.gxTpr_Topoffsetinpixel)<5 );
                     AV23isCloseEnough = AV23isCloseEnough && ( Math.Abs((decimal)(AV30outputRegion.gxTpr_Left)-AV15characterWordItem.gxTpr_Rect.gxTpr_Leftoffsetinpixel)<5 );
                     AV23isCloseEnough = AV23isCloseEnough && ( Math.Abs((decimal)(AV30outputRegion.gxTpr_Width)-AV15characterWordItem.gxTpr_Rect.gxTpr_Widthinpixel)<5 );
                     AV23isCloseEnough = AV23isCloseEnough && ( Math.Abs((decimal)(AV30outputRegion.gxTpr_Height)-AV15characterWordItem.gxTpr_Rect.gxTpr_Heightinpixel)<5 );
                     if ( AV23isCloseEnough )
                     {
                        // Same running mean as for categories, using the region's info count. The
                        // updated region is a clone, so it is copied back into the list item
                        // through JSON before the loop breaks.
                        AV16count = (short)(AV30outputRegion.gxTpr_Info.Count+1);
                        AV30outputRegion.gxTpr_Confidence = AV30outputRegion.gxTpr_Confidence * ((decimal)(AV16count-1));
                        AV30outputRegion.gxTpr_Confidence = AV30outputRegion.gxTpr_Confidence + AV15characterWordItem.gxTpr_Confidence;
                        AV30outputRegion.gxTpr_Confidence = AV30outputRegion.gxTpr_Confidence / ((decimal)(AV16count));
                        AV30outputRegion.gxTpr_Confidence = NumberUtil.Trunc( AV30outputRegion.gxTpr_Confidence, 3);
                        AV31outputRegionInfo = new SdtOutputRegion_Item(context);
                        AV31outputRegionInfo.gxTpr_Property = StringUtil.Format( "START-%1", StringUtil.LTrimStr( (decimal)(AV16count), 4, 0), "", "", "", "", "", "", "", "");
                        GXt_char5 = "";
                        new GeneXus.AI.dravador.zcommon.time.sectotime(context ).execute(  StringUtil.Str( (decimal)(AV36sec), 10, 0), out  GXt_char5) ;
                        AV31outputRegionInfo.gxTpr_Value = GXt_char5;
                        AV30outputRegion.gxTpr_Info.Add(AV31outputRegionInfo, 0);
                        ((SdtOutputRegion)AV32outputRegions.Item((int)(AV20i))).FromJSonString( AV30outputRegion.ToJSonString(false, true), null);
                        // The break leaves i at the matching index. Without a match, i ends at
                        // Count + 1, and the test below then adds a new region.
                        if (true) break;
                     }
                     AV20i = (short)(AV20i+1);
                  }
                  if ( ( AV32outputRegions.Count == 0 ) || ( AV20i > AV32outputRegions.Count ) )
                  {
                     AV30outputRegion = new SdtOutputRegion(context);
                     AV30outputRegion.gxTpr_Label = AV24label;
                     AV30outputRegion.gxTpr_Confidence = AV15characterWordItem.gxTpr_Confidence;
                     AV30outputRegion.gxTpr_Confidence = NumberUtil.Trunc( AV30outputRegion.gxTpr_Confidence, 3);
                     // Pixel offsets become ints; the cast to int drops any fraction left after
                     // Math.Round to 18 decimals.
                     AV30outputRegion.gxTpr_Top = (int)(Math.Round(AV15characterWordItem.gxTpr_Rect.gxTpr_Topoffsetinpixel, 18, MidpointRounding.ToEven));
                     AV30outputRegion.gxTpr_Left = (int)(Math.Round(AV15characterWordItem.gxTpr_Rect.gxTpr_Leftoffsetinpixel, 18, MidpointRounding.ToEven));
                     AV30outputRegion.gxTpr_Width = (int)(Math.Round(AV15characterWordItem.gxTpr_Rect.gxTpr_Widthinpixel, 18, MidpointRounding.ToEven));
                     AV30outputRegion.gxTpr_Height = (int)(Math.Round(AV15characterWordItem.gxTpr_Rect.gxTpr_Heightinpixel, 18, MidpointRounding.ToEven));
                     AV31outputRegionInfo = new SdtOutputRegion_Item(context);
                     AV31outputRegionInfo.gxTpr_Property = "START-1";
                     GXt_char5 = "";
                     new GeneXus.AI.dravador.zcommon.time.sectotime(context ).execute(  StringUtil.Str( (decimal)(AV36sec), 10, 0), out  GXt_char5) ;
                     AV31outputRegionInfo.gxTpr_Value = GXt_char5;
                     AV30outputRegion.gxTpr_Info.Add(AV31outputRegionInfo, 0);
                     AV32outputRegions.Add(AV30outputRegion, 0);
                  }
                  // The whole region list for the word is stored back under its text, whether a
                  // region was updated or a new one added.
                  AV43visited.Set(AV24label, AV32outputRegions.ToJSonString(false));
                  AV48GXV4 = (int)(AV48GXV4+1);
               }
               AV47GXV3 = (int)(AV47GXV3+1);
            }
            // Flattens every word's region list into Ocrs, in the order the map enumerates them,
            // and then clears the map.
            AV44visitedItem = AV43visited.GetFirst();
            while ( ! AV43visited.Eof() )
            {
               AV32outputRegions = new GeneXus.Utils.GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
               AV32outputRegions.FromJSonString( AV44visitedItem.Value, null);
               AV49GXV5 = 1;
               while ( AV49GXV5 <= AV32outputRegions.Count )
               {
                  AV30outputRegion = (SdtOutputRegion)AV32outputRegions.Item(AV49GXV5);
                  AV9OutputAnalysis.gxTpr_Ocrs.Add(AV30outputRegion, 0);
                  AV49GXV5 = (int)(AV49GXV5+1);
               }
               AV44visitedItem = AV43visited.GetNext();
            }
            AV43visited.Clear();
            // Face tracking results: tracks are grouped by person name, and their confidence comes
            // from each track's Radio value.
            AV41type = "face_recognition_tracking";
            GXt_SdtQueryResponse2 = AV35QueryResponse;
            new GeneXus.AI.dravador.zprovider.bdu.core.api.videocontentanalysis.queryvideo(context ).execute(  AV42videoSource,  AV41type,  AV12accessKey,  AV37secretKey, out  GXt_SdtQueryResponse2) ;
            AV35QueryResponse = GXt_SdtQueryResponse2;
            AV43visited = new GeneXus.Utils.PrireNor();
            AV19FaceTrackResponse.FromJSonString( AV35QueryResponse.gxTpr_Result, null);
            AV50GXV6 = 1;
            while ( AV50GXV6 <= AV19FaceTrackResponse.gxTpr_Faces.Count )
            {
               AV18faceTrackItem = ((SdtFaceTrackResponse_facesItem)AV19FaceTrackResponse.gxTpr_Faces.Item(AV50GXV6));
               AV24label = AV18faceTrackItem.gxTpr_Data.gxTpr_Name;
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV43visited.Get(AV24label))) )
               {
                  AV30outputRegion = new SdtOutputRegion(context);
                  AV30outputRegion.gxTpr_Label = AV24label;
                  // A new name starts with the track's Radio, cut to 3 decimals, and a count of 1.
                  // A known name is restored from the map and blended with the same running-mean
                  // formula, using the info count plus one.
                  AV30outputRegion.gxTpr_Confidence = AV18faceTrackItem.gxTpr_Data.gxTpr_Radio;
                  AV30outputRegion.gxTpr_Confidence = NumberUtil.Trunc( AV30outputRegion.gxTpr_Confidence, 3);
                  AV16count = 1;
               }
               else
               {
                  AV30outputRegion.FromJSonString( AV43visited.Get(AV24label), null);
                  AV16count = (short)(AV30outputRegion.gxTpr_Info.Count+1);
                  AV30outputRegion.gxTpr_Confidence = AV30outputRegion.gxTpr_Confidence * ((decimal)(AV16count-1));
                  AV30outputRegion.gxTpr_Confidence = AV30outputRegion.gxTpr_Confidence + AV18faceTrackItem.gxTpr_Data.gxTpr_Radio;
                  AV30outputRegion.gxTpr_Confidence = AV30outputRegion.gxTpr_Confidence / ((decimal)(AV16count));
                  AV30outputRegion.gxTpr_Confidence = NumberUtil.Trunc( AV30outputRegion.gxTpr_Confidence, 3);
               }
               // New info is added only when the region's JSON does not already contain the start
               // frame text. Only in that branch is the map entry rewritten, so a track whose
               // start frame is already present leaves the stored region unchanged.
               if ( ! StringUtil.Contains( AV30outputRegion.ToJSonString(false, true), StringUtil.Trim( StringUtil.Str( AV18faceTrackItem.gxTpr_Start_frame, 10, 5))) )
               {
                  // Each sighting adds two info entries, so halving the count and adding one
                  // numbers the pair. With two stored entries the count is 3, and 3 / 2 + 1 = 2.5
                  // truncates to 2, giving START-2 and thumbnail-2; a new name gives 1.5, or 1.
                  AV16count = (short)((AV16count/ (decimal)(2))+1);
                  AV31outputRegionInfo = new SdtOutputRegion_Item(context);
                  AV31outputRegionInfo.gxTpr_Property = StringUtil.Format( "START-%1", StringUtil.LTrimStr( (decimal)(AV16count), 4, 0), "", "", "", "", "", "", "", "");
                  // The raw start frame is stored here. It is converted to time only when the
                  // faces are copied out, so that the containment check above compares unconverted
                  // text.
                  AV31outputRegionInfo.gxTpr_Value = StringUtil.Trim( StringUtil.Str( AV18faceTrackItem.gxTpr_Start_frame, 10, 5));
                  AV30outputRegion.gxTpr_Info.Add(AV31outputRegionInfo, 0);
                  AV31outputRegionInfo = new SdtOutputRegion_Item(context);
                  AV31outputRegionInfo.gxTpr_Property = StringUtil.Format( "thumbnail-%1", StringUtil.LTrimStr( (decimal)(AV16count), 4, 0), "", "", "", "", "", "", "", "");
                  AV31outputRegionInfo.gxTpr_Value = AV18faceTrackItem.gxTpr_Faceurl;
                  AV30outputRegion.gxTpr_Info.Add(AV31outputRegionInfo, 0);
                  AV43visited.Set(AV24label, AV30outputRegion.ToJSonString(false, true));
               }
               AV50GXV6 = (int)(AV50GXV6+1);
            }
            // Copies each face into Faces, first running every property starting with START or END
            // through sectotime; thumbnail entries keep their link.
            AV44visitedItem = AV43visited.GetFirst();
            while ( ! AV43visited.Eof() )
            {
               AV30outputRegion = new SdtOutputRegion(context);
               AV30outputRegion.FromJSonString( AV44visitedItem.Value, null);
               AV51GXV7 = 1;
               while ( AV51GXV7 <= AV30outputRegion.gxTpr_Info.Count )
               {
                  AV31outputRegionInfo = (SdtOutputRegion_Item)AV30outputRegion.gxTpr_Info.Item(AV51GXV7);
                  if ( GeneXus.Utils.GxRegex.IsMatch(AV31outputRegionInfo.gxTpr_Property,"^(START|END)") )
                  {
                     GXt_char5 = "";
                     new GeneXus.AI.dravador.zcommon.time.sectotime(context ).execute(  AV31outputRegionInfo.gxTpr_Value, out  GXt_char5) ;
                     AV31outputRegionInfo.gxTpr_Value = GXt_char5;
                  }
                  AV51GXV7 = (int)(AV51GXV7+1);
               }
               AV9OutputAnalysis.gxTpr_Faces.Add(AV30outputRegion, 0);
               AV44visitedItem = AV43visited.GetNext();
            }
            // The map is cleared once more, so no label data is kept after the method ends.
            AV43visited.Clear();
         }
         cleanup();
      }

      /// <summary>
      /// Closes cursors, and closes connections only when this procedure created its own context;
      /// ExitApp then ends the run.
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
      /// Resets every working field to a fresh, empty value. The map, collections and response
      /// objects must exist before ExecutePrivate calls Get, FromJSonString and Add on them.
      /// </summary>
      public override void initialize( )
      {
         AV9OutputAnalysis = new GeneXus.AI.dravador.video.SdtOutputAnalysis(context);
         AV34Properties = new GeneXus.Utils.PrireNor();
         GXt_properties1 = new GeneXus.Utils.PrireNor();
         AV12accessKey = "";
         AV37secretKey = "";
         AV33pollCache = new GeneXus.Utils.CacheAPI();
         AV42videoSource = "";
         AV41type = "";
         AV35QueryResponse = new GeneXus.AI.dravador.zprovider.bdu.core.api.videocontentanalysis.SdtQueryResponse(context);
         AV17Exception = "";
         GXt_char3 = "";
         GXt_char4 = "";
         AV25message = new GeneXus.Utils.SdtMessages_Message(context);
         AV40title = "";
         AV26notification = "";
         AV27NotificationResponse = new GeneXus.AI.dravador.zprovider.bdu.core.api.vod.SdtNotificationResponse(context);
         GXt_SdtNotificationResponse6 = new GeneXus.AI.dravador.zprovider.bdu.core.api.vod.SdtNotificationResponse(context);
         AV39SpeechResponse = new GeneXus.Utils.GXBaseCollection<SdtSpeechResponse_SpeechResponseItem>( context, "SpeechResponseItem", "DravaDor");
         AV38speechItem = new SdtSpeechResponse_SpeechResponseItem(context);
         AV28outputLabel = new SdtOutputLabel(context);
         AV29outputLabelInfo = new SdtOutputLabel_Item(context);
         AV43visited = new GeneXus.Utils.PrireNor();
         AV22ImageClassifyResponse = new GeneXus.Utils.GXBaseCollection<SdtImageClassifyResponse_ImageClassifyResponseItem>( context, "ImageClassifyResponseItem", "DravaDor");
         AV21imageClassifyItem = new SdtImageClassifyResponse_ImageClassifyResponseItem(context);
         AV24label = "";
         AV44visitedItem = new GeneXus.Utils.GxKeyValuePair();
         AV14CharacterResponse = new GeneXus.Utils.GXBaseCollection<SdtCharacterResponse_CharacterResponseItem>( context, "CharacterResponseItem", "DravaDor");
         AV13characterItem = new SdtCharacterResponse_CharacterResponseItem(context);
         AV15characterWordItem = new SdtCharacterResponse_CharacterResponseItem_wordsItem(context);
         AV32outputRegions = new GeneXus.Utils.GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
         AV30outputRegion = new SdtOutputRegion(context);
         AV31outputRegionInfo = new SdtOutputRegion_Item(context);
         GXt_SdtQueryResponse2 = new GeneXus.AI.dravador.zprovider.bdu.core.api.videocontentanalysis.SdtQueryResponse(context);
         AV19FaceTrackResponse = new SdtFaceTrackResponse(context);
         AV18faceTrackItem = new SdtFaceTrackResponse_facesItem(context);
         GXt_char5 = "";
      }

   }

}
