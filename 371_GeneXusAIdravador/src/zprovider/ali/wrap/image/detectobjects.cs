/*
 * Has the same entry points as the other image wrappers: an image, a provider and a ref Messages
 * collection, returning an OutputRegion collection. ExecutePrivate only parses the provider's
 * Properties into a properties object and then cleans up. Nothing in this class adds regions or
 * messages, so callers get back an empty region collection and their Messages as passed.
 */
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Core;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.AI.dravador.zprovider.ali.wrap.image
{
   public class detectobjects : GXProcedure
   {
      /// <summary>
      /// Creates and owns a new GxContext. IsMain makes cleanup close that context's connections.
      /// </summary>
      public detectobjects( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Shares the caller's context. IsMain is false, so cleanup does not close it.
      /// </summary>
      public detectobjects( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Stores the inputs and calls initialize, which replaces the region collection with a new
      /// empty one. It then calls ExecutePrivate and copies Messages and regions back to the
      /// caller.
      /// </summary>
      public void execute( string aP0_image ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                           out GXBaseCollection<SdtOutputRegion> aP3_outputRegions )
      {
         this.AV8image = aP0_image;
         this.AV11provider = aP1_provider;
         this.AV10Messages = aP2_Messages;
         this.AV9outputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor") ;
         initialize();
         ExecutePrivate();
         aP2_Messages=this.AV10Messages;
         aP3_outputRegions=this.AV9outputRegions;
      }

      /// <summary>
      /// Function-style form. It uses the aP3_outputRegions field as the out target and returns the
      /// region collection.
      /// </summary>
      public GXBaseCollection<SdtOutputRegion> executeUdp( string aP0_image ,
                                                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         execute(aP0_image, aP1_provider, ref aP2_Messages, out aP3_outputRegions);
         return AV9outputRegions ;
      }

      /// <summary>
      /// Same field setup as execute, but it runs through SubmitImpl and does not call initialize
      /// first.
      /// </summary>
      public void executeSubmit( string aP0_image ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                                 out GXBaseCollection<SdtOutputRegion> aP3_outputRegions )
      {
         this.AV8image = aP0_image;
         this.AV11provider = aP1_provider;
         this.AV10Messages = aP2_Messages;
         this.AV9outputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor") ;
         SubmitImpl();
         aP2_Messages=this.AV10Messages;
         aP3_outputRegions=this.AV9outputRegions;
      }

      protected override void ExecutePrivate( )
      {
         GXt_properties1 = AV12Properties;
         // Properties are converted to JSON and parsed into AV12Properties through the GXt_
         // temporary. No key is read from the result before cleanup.
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV11provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV12Properties = GXt_properties1;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV9outputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
         AV12Properties = new PrireNor();
         GXt_properties1 = new PrireNor();
      }

      private string AV8image ;
      private PrireNor AV12Properties ;
      private PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
      private GXBaseCollection<SdtOutputRegion> AV9outputRegions ;
      private GXBaseCollection<SdtOutputRegion> aP3_outputRegions ;
   }

}
