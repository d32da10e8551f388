/*
 * Video analysis entry point for the AWS wrapper. It takes a video id, a provider and the caller's
 * Messages collection, and returns an SdtOutputAnalysis. Messages arrive by ref and are kept as
 * given, so any entries already in them stay with the caller. ExecutePrivate goes straight to
 * cleanup, so the result is the empty analysis created in initialize, and Messages comes back
 * unchanged. The fields prepared in initialize are reset to empty values on every in-process run;
 * these cover credentials, region, a CacheAPI object, job ids, a paging token and Rekognition
 * response items.
 */
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.aws.wrap.video {
   public class analyze : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Without arguments the procedure runs standalone with its own context, and IsMain true lets
      /// cleanup close that context's connections.
      /// </summary>
      public analyze( )
      {
         context = new Application.GxContext( ) ;
         Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme( "Carmine" , false );
      }

      public analyze( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_videoId ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                           out GeneXus.AI.dravador.video.SdtOutputAnalysis aP3_OutputAnalysis )
      {
         this.AV11videoId = aP0_videoId;
         this.AV10provider = aP1_provider;
         // Unlike the custom operations, the Messages field here is the caller's own collection,
         // not a new one. initialize does not replace it, so the same object is returned. If the
         // caller passes null, null comes back.
         this.AV8Messages = aP2_Messages;
         this.AV9OutputAnalysis = new GeneXus.AI.dravador.video.SdtOutputAnalysis(context) ;
         // initialize replaces the OutputAnalysis created just above, so the analysis returned is
         // the one built there.
         initialize();
         ExecutePrivate();
         aP2_Messages=this.AV8Messages;
         aP3_OutputAnalysis=this.AV9OutputAnalysis;
      }

      public GeneXus.AI.dravador.video.SdtOutputAnalysis executeUdp( string aP0_videoId ,
                                                                      GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                                                      ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         // The out analysis is stored in the private aP3_OutputAnalysis field. The returned
         // AV9OutputAnalysis is the same object.
         execute(aP0_videoId, aP1_provider, ref aP2_Messages, out aP3_OutputAnalysis);
         return AV9OutputAnalysis ;
      }

      public void executeSubmit( string aP0_videoId ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                                 out GeneXus.AI.dravador.video.SdtOutputAnalysis aP3_OutputAnalysis )
      {
         this.AV11videoId = aP0_videoId;
         this.AV10provider = aP1_provider;
         this.AV8Messages = aP2_Messages;
         this.AV9OutputAnalysis = new GeneXus.AI.dravador.video.SdtOutputAnalysis(context) ;
         // SubmitImpl decides when the body runs. This method reads Messages and the analysis back
         // from the fields right after it returns.
         SubmitImpl();
         aP2_Messages=this.AV8Messages;
         aP3_OutputAnalysis=this.AV9OutputAnalysis;
      }

      protected override void ExecutePrivate( )
      {
         // cleanup is the whole body: cursors close, connections close if the context is owned,
         // and ExitApp is called.
         cleanup();
         if (true) return;
      }

      /// <summary>
      /// Error check routine: returnInSub becomes true exactly when Messages holds at least one
      /// entry. For example, one message gives true and an empty collection gives false. A null
      /// Messages would throw at Count.
      /// </summary>
      protected void S111( )
      {
         /* 'CHECKERRORS' Routine */
         returnInSub = false;
         if ( AV8Messages.Count > 0 )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Each field set here starts empty: strings as "", and the PrireNor maps, the CacheAPI
         // object, the job id list and the Rekognition response and item objects as new instances.
         AV9OutputAnalysis = new GeneXus.AI.dravador.video.SdtOutputAnalysis(context);
         AV30Properties = new GeneXus.Utils.PrireNor();
         GXt_properties1 = new GeneXus.Utils.PrireNor();
         AV12accessKey = "";
         AV32secretKey = "";
         AV31region = "";
         AV20jobCache = new GeneXus.Utils.CacheAPI();
         AV22jobIds = new GxSimpleCollection<string>();
         AV21jobId = "";
         AV25nextToken = "";
         AV17GetResponse = new GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtGetResponse(context);
         AV14f = new GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtGetResponse_FacesItem(context);
         AV28outputRegion = new SdtOutputRegion(context);
         AV29outputRegionInfo = new SdtOutputRegion_Item(context);
         AV15fe = new GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtGetResponse_FacesItem_Face_EmotionsItem(context);
         AV16fl = new GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtGetResponse_FacesItem_Face_LandmarksItem(context);
         GXt_SdtGetResponse3 = new GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtGetResponse(context);
         AV23l = new GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtGetResponse_LabelsItem(context);
         AV26outputLabel = new SdtOutputLabel(context);
         AV27outputLabelInfo = new SdtOutputLabel_Item(context);
         GXt_char2 = "";
         AV24li = new GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtGetResponse_LabelsItem_Label_InstancesItem(context);
      }

      /// <summary>
      /// The numeric and flag fields below are not set in initialize. They keep the C# defaults for
      /// new fields, zero and false, until something assigns them.
      /// </summary>
      private short AV13completed ;
      private short AV19i ;
      private int AV34GXV1 ;
      private int AV35GXV2 ;
      private int AV36GXV3 ;
      private decimal AV33ts ;
      private string GXt_char2 ;
      private bool AV18hasNext ;
      private bool returnInSub ;
      private string AV11videoId ;
      private string AV12accessKey ;
      private string AV32secretKey ;
      private string AV31region ;
      private string AV21jobId ;
      private string AV25nextToken ;
      private GeneXus.Utils.CacheAPI AV20jobCache ;
      private GeneXus.Utils.PrireNor AV30Properties ;
      private GeneXus.Utils.PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV10provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV8Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
      private GeneXus.AI.dravador.video.SdtOutputAnalysis AV9OutputAnalysis ;
      private GxSimpleCollection<string> AV22jobIds ;
      private GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtGetResponse AV17GetResponse ;
      private GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtGetResponse_FacesItem AV14f ;
      private SdtOutputRegion AV28outputRegion ;
      private SdtOutputRegion_Item AV29outputRegionInfo ;
      private GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtGetResponse_FacesItem_Face_EmotionsItem AV15fe ;
      private GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtGetResponse_FacesItem_Face_LandmarksItem AV16fl ;
      private GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtGetResponse GXt_SdtGetResponse3 ;
      private GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtGetResponse_LabelsItem AV23l ;
      private SdtOutputLabel AV26outputLabel ;
      private SdtOutputLabel_Item AV27outputLabelInfo ;
      private GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtGetResponse_LabelsItem_Label_InstancesItem AV24li ;
      private GeneXus.AI.dravador.video.SdtOutputAnalysis aP3_OutputAnalysis ;
   }

}
