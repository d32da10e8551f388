/*
 * Provides the OCR entry point of the IBM image wrapper with the same three calling shapes as the
 * other wrappers, but its body performs no recognition. ExecutePrivate only calls raiseexception
 * with the code GXAI5100 on the messages collection passed by reference, then cleans up. The
 * output region list therefore always comes back empty.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.ibm.wrap.image
{
   public class ocr : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates and owns its context, which IsMain true tells cleanup to close.
      /// </summary>
      public ocr( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested entry: shares the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public ocr( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Stores the arguments, creates an empty region list, runs initialize and ExecutePrivate,
      /// then returns the messages and that list; nothing in the run adds regions.
      /// </summary>
      public void execute( string aP0_image ,
                           string aP1_language ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                           out GXBaseCollection<SdtOutputRegion> aP4_OutputRegions )
      {
         this.AV8image = aP0_image;
         this.AV17language = aP1_language;
         this.AV12provider = aP2_provider;
         this.AV9Messages = aP3_Messages;
         this.AV10OutputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
         initialize();
         ExecutePrivate();
         aP3_Messages=this.AV9Messages;
         aP4_OutputRegions=this.AV10OutputRegions;
      }

      /// <summary>
      /// Function-style form returning the region list that execute fills into the out field.
      /// </summary>
      public GXBaseCollection<SdtOutputRegion> executeUdp( string aP0_image ,
                                                           string aP1_language ,
                                                           GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
      {
         execute(aP0_image, aP1_language, aP2_provider, ref aP3_Messages, out aP4_OutputRegions);
         return AV10OutputRegions ;
      }

      /// <summary>
      /// Same argument handling as execute, with the run handed to the base class's SubmitImpl.
      /// </summary>
      public void executeSubmit( string aP0_image ,
                                 string aP1_language ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                                 out GXBaseCollection<SdtOutputRegion> aP4_OutputRegions )
      {
         this.AV8image = aP0_image;
         this.AV17language = aP1_language;
         this.AV12provider = aP2_provider;
         this.AV9Messages = aP3_Messages;
         this.AV10OutputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
         SubmitImpl();
         aP3_Messages=this.AV9Messages;
         aP4_OutputRegions=this.AV10OutputRegions;
      }

      protected override void ExecutePrivate( )
      {
         // Messages goes by reference, so whatever raiseexception records under this code reaches
         // the caller through execute's ref parameter.
         new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute( "GXAI5100", 1, "As of September 12 (2019).", ref AV9Messages) ;
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only for a self-owned context, then exits.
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
      /// Prepares an empty region list and empty property sets before ExecutePrivate runs.
      /// </summary>
      public override void initialize( )
      {
         AV10OutputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
         AV11Properties = new PrireNor();
         GXt_properties1 = new PrireNor();
      }

      private string AV17language ;
      private string AV8image ;
      private PrireNor AV11Properties ;
      private PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV12provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
      private GXBaseCollection<SdtOutputRegion> AV10OutputRegions ;
      private GXBaseCollection<SdtOutputRegion> aP4_OutputRegions ;
   }

}
