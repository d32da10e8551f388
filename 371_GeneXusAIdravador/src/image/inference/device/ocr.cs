/*
 * Reads text regions from an image for a given language, either through a wrapper that runs on the
 * device or through a remote object called over HTTP. The entry points store the image, language,
 * provider and caller's message collection in fields. ExecutePrivate chooses the route from the
 * provider type and the client's device type, then fills the region collection, which is copied to
 * the out parameter. Both routes finish in cleanup.
 */
using GeneXus.Application;

namespace GeneXus.AI.dravador.image.inference.device
{
   public class ocr : GeneXus.Procedure.GXProcedure
   {
      string AV9language ;
      string AV13objectName ;
      string AV8image ;
      string AV15blob ;
      GeneXus.Utils.PrireNor AV14properties ;
      /// <summary>
      /// Temporary that receives the out property bag from the REST call before it is copied back
      /// into AV14properties.
      /// </summary>
      private GeneXus.Utils.PrireNor GXt_properties2 ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV12provider ;
      private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10outMessages ;
      /// <summary>
      /// Receives the ref messages when executeUdp calls execute, so that the caller's variable is
      /// the one updated.
      /// </summary>
      private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_outMessages ;
      private GeneXus.Utils.GXBaseCollection<SdtOutputRegion> AV11OutputRegions ;
      /// <summary>
      /// Temporary out target for the device wrapper; its result is copied back into
      /// AV11OutputRegions.
      /// </summary>
      private GeneXus.Utils.GXBaseCollection<SdtOutputRegion> GXt_objcol_SdtOutputRegion1 ;
      /// <summary>
      /// Receives the out regions when executeUdp calls execute; executeUdp returns the same
      /// collection from AV11OutputRegions.
      /// </summary>
      private GeneXus.Utils.GXBaseCollection<SdtOutputRegion> aP4_OutputRegions ;

      /// <summary>
      /// Used when the procedure runs standalone: it creates its own context, loads the data stores
      /// and marks itself main, so cleanup closes this context's connections.
      /// </summary>
      public ocr( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Used for a nested call: it shares the caller's context, and with IsMain false cleanup does
      /// not close the caller's connections.
      /// </summary>
      public ocr( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_image ,
                           string aP1_language ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                           ref GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_outMessages ,
                           out GeneXus.Utils.GXBaseCollection<SdtOutputRegion> aP4_OutputRegions )
      {
         this.AV8image = aP0_image;
         this.AV9language = aP1_language;
         this.AV12provider = aP2_provider;
         // The caller's collection is stored here, but ExecutePrivate puts a new empty collection
         // in its place, so aP3_outMessages returns only the messages from this run.
         this.AV10outMessages = aP3_outMessages;
         this.AV11OutputRegions = new GeneXus.Utils.GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor") ;
         // initialize runs after the inputs are stored and rebuilds the region collection; it does
         // not touch the message collection.
         initialize();
         ExecutePrivate();
         aP3_outMessages=this.AV10outMessages;
         aP4_OutputRegions=this.AV11OutputRegions;
      }

      public GeneXus.Utils.GXBaseCollection<SdtOutputRegion> executeUdp( string aP0_image ,
                                                                         string aP1_language ,
                                                                         GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                                                         ref GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_outMessages )
      {
         execute(aP0_image, aP1_language, aP2_provider, ref aP3_outMessages, out aP4_OutputRegions);
         return AV11OutputRegions ;
      }

      public void executeSubmit( string aP0_image ,
                                 string aP1_language ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                 ref GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_outMessages ,
                                 out GeneXus.Utils.GXBaseCollection<SdtOutputRegion> aP4_OutputRegions )
      {
         this.AV8image = aP0_image;
         this.AV9language = aP1_language;
         this.AV12provider = aP2_provider;
         this.AV10outMessages = aP3_outMessages;
         this.AV11OutputRegions = new GeneXus.Utils.GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor") ;
         // Goes through the base class's submit path instead of calling initialize and
         // ExecutePrivate itself; the outputs are read from the fields once it returns.
         SubmitImpl();
         aP3_outMessages=this.AV10outMessages;
         aP4_OutputRegions=this.AV11OutputRegions;
      }

      protected override void ExecutePrivate( )
      {
         AV10outMessages = new GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         // The device route needs provider type "MLK" together with client device type 1; any
         // other combination sends the image to the remote object.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV12provider.gxTpr_Type, "MLK") == 0 ) && ( new GeneXus.Core.genexus.client.SdtClientInformation(context).gxTpr_Devicetype == 1 ) )
         {
            GXt_objcol_SdtOutputRegion1 = AV11OutputRegions;
            new GeneXus.AI.dravador.zprovider.mlk.wrap.image.ocr(context ).execute( AV8image, AV9language, AV12provider, ref AV10outMessages, out GXt_objcol_SdtOutputRegion1) ;
            AV11OutputRegions = GXt_objcol_SdtOutputRegion1;
            cleanup();
         }
         else
         {
            AV13objectName = "DravaDor.Image.Inference.Cloud.OCR";
            AV15blob = AV8image;
            // The image, the language string and the provider serialized as JSON are sent as named
            // properties, and the reply comes back in the same bag.
            AV14properties.Set("image", AV15blob);
            AV14properties.Set("language", AV9language);
            AV14properties.Set("provider", AV12provider.ToJSonString(false, true));
            GXt_properties2 = AV14properties;
            new GeneXus.AI.dravador.zcommon.http.sd.callgxrest(context ).execute(  AV13objectName, AV14properties, ref AV10outMessages, out GXt_properties2) ;
            AV14properties = GXt_properties2;
            // Regions are parsed from the reply's "OutputRegions" entry with null as the message
            // target, so parse problems are not added to AV10outMessages.
            AV11OutputRegions.FromJSonString(AV14properties.Get("OutputRegions"), null);
            cleanup();
         }
      }

      /// <summary>
      /// Closes cursors, closes connections only for a context this procedure created, then calls
      /// ExitApp.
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
      /// Resets the region collections, the name, the blob and both property bags, so a run begins
      /// without data from a previous one.
      /// </summary>
      public override void initialize( )
      {
         AV11OutputRegions = new GeneXus.Utils.GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor") ;
         GXt_objcol_SdtOutputRegion1 = new GeneXus.Utils.GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor") ;
         AV13objectName = "";
         AV15blob = "";
         AV14properties = new GeneXus.Utils.PrireNor();
         GXt_properties2 = new GeneXus.Utils.PrireNor();
      }

   }

}
