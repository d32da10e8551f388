/*
 * Classifies an image into output labels, either through a wrapper that runs on the device or
 * through a remote object called over HTTP. Each entry point (execute, executeUdp, executeSubmit)
 * stores the image and provider in fields. ExecutePrivate picks a route from the provider type and
 * the client's device type, and fills the message and label collections. The entry points then
 * copy those collections to their out parameters. Both routes end in cleanup.
 */
using GeneXus.Application;

namespace GeneXus.AI.dravador.image.inference.device
{
   public class classify : GeneXus.Procedure.GXProcedure
   {
      string AV13objectName ;
      string AV8image ;
      string AV14blob ;
      GeneXus.Utils.PrireNor AV12properties ;
      /// <summary>
      /// Temporary that receives the out property bag from the REST call before it is copied back
      /// into AV12properties.
      /// </summary>
      private GeneXus.Utils.PrireNor GXt_properties2 ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
      private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9outMessages ;
      private GeneXus.Utils.GXBaseCollection<SdtOutputLabel> AV10OutputLabels ;
      /// <summary>
      /// Temporary out target for the device wrapper; its result is copied back into
      /// AV10OutputLabels.
      /// </summary>
      private GeneXus.Utils.GXBaseCollection<SdtOutputLabel> GXt_objcol_SdtOutputLabel1 ;
      private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_outMessages ;
      /// <summary>
      /// Receives the out labels when executeUdp calls execute; executeUdp returns the same
      /// collection from AV10OutputLabels.
      /// </summary>
      private GeneXus.Utils.GXBaseCollection<SdtOutputLabel> aP3_OutputLabels ;

      /// <summary>
      /// Used when the procedure runs standalone: it creates its own context and loads the data
      /// stores, and with IsMain true cleanup closes this context's connections.
      /// </summary>
      public classify( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Used for a nested call: it shares the caller's context, and with IsMain false cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public classify( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_image ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                           out GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_outMessages ,
                           out GeneXus.Utils.GXBaseCollection<SdtOutputLabel> aP3_OutputLabels )
      {
         this.AV8image = aP0_image;
         this.AV11provider = aP1_provider;
         this.AV9outMessages = new GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV10OutputLabels = new GeneXus.Utils.GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor") ;
         // initialize runs after the inputs are stored and builds new message and label
         // collections, which replace the ones created just above; the image and provider fields
         // are kept.
         initialize();
         ExecutePrivate();
         aP2_outMessages=this.AV9outMessages;
         aP3_OutputLabels=this.AV10OutputLabels;
      }

      public GeneXus.Utils.GXBaseCollection<SdtOutputLabel> executeUdp( string aP0_image ,
                                                                        GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                                                        out GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_outMessages )
      {
         execute(aP0_image, aP1_provider, out aP2_outMessages, out aP3_OutputLabels);
         return AV10OutputLabels ;
      }

      public void executeSubmit( string aP0_image ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                 out GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_outMessages ,
                                 out GeneXus.Utils.GXBaseCollection<SdtOutputLabel> aP3_OutputLabels )
      {
         this.AV8image = aP0_image;
         this.AV11provider = aP1_provider;
         this.AV9outMessages = new GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV10OutputLabels = new GeneXus.Utils.GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor") ;
         // Goes through the base class's submit path instead of calling initialize and
         // ExecutePrivate itself; the outputs below take whatever the fields hold once it returns.
         SubmitImpl();
         aP2_outMessages=this.AV9outMessages;
         aP3_OutputLabels=this.AV10OutputLabels;
      }

      protected override void ExecutePrivate( )
      {
         // Messages start empty on every run, whichever entry point was used.
         AV9outMessages = new GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         // The device route needs both conditions: provider type equal to "MLK" and client device
         // type 1. For example, provider type "MLK" with device type 2 takes the remote branch.
         if ( ( GeneXus.Utils.StringUtil.StrCmp(AV11provider.gxTpr_Type, "MLK") == 0 ) && ( new GeneXus.Core.genexus.client.SdtClientInformation(context).gxTpr_Devicetype == 1 ) )
         {
            GXt_objcol_SdtOutputLabel1 = AV10OutputLabels;
            new GeneXus.AI.dravador.zprovider.mlk.wrap.image.classify(context ).execute( AV8image, AV11provider, ref AV9outMessages, out GXt_objcol_SdtOutputLabel1) ;
            AV10OutputLabels = GXt_objcol_SdtOutputLabel1;
            cleanup();
         }
         else
         {
            AV13objectName = "DravaDor.Image.Inference.Cloud.Classify";
            AV14blob = AV8image;
            // The image string and the provider serialized as JSON travel as named properties, and
            // the reply comes back in the same bag.
            AV12properties.Set("image", AV14blob);
            AV12properties.Set("provider", AV11provider.ToJSonString(false, true));
            GXt_properties2 = AV12properties;
            new GeneXus.AI.dravador.zcommon.http.sd.callgxrest(context ).execute(  AV13objectName, AV12properties, ref AV9outMessages, out GXt_properties2) ;
            AV12properties = GXt_properties2;
            // Labels are read from the reply's "OutputLabels" entry, and parse problems are added
            // to AV9outMessages.
            AV10OutputLabels.FromJSonString(AV12properties.Get("OutputLabels"), AV9outMessages);
            cleanup();
         }
      }

      /// <summary>
      /// Closes cursors, closes connections only when this procedure owns its context, then calls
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
      /// Gives every working field a fresh, empty value so that a run starts without data from a
      /// previous run.
      /// </summary>
      public override void initialize( )
      {
         AV9outMessages = new GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         AV10OutputLabels = new GeneXus.Utils.GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor") ;
         GXt_objcol_SdtOutputLabel1 = new GeneXus.Utils.GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor") ;
         AV13objectName = "";
         AV14blob = "";
         AV12properties = new GeneXus.Utils.PrireNor();
         GXt_properties2 = new GeneXus.Utils.PrireNor();
      }

   }

}
