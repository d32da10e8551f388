/*
 * Evaluate step for a custom model under the AWS wrapper, returning messages and a Measure object.
 * Given a model and a provider, it calls jsonproperties to convert the provider's properties to a
 * PrireNor map, and then ends. execute or executeSubmit puts the inputs and new output objects
 * into fields. execute then runs initialize and ExecutePrivate directly, while executeSubmit
 * relies on SubmitImpl. On the execute path, the Measure returned is the new empty SdtMeasure
 * built in initialize.
 */
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.aws.wrap.custom {
   public class evaluate : GeneXus.Procedure.GXProcedure
   {
      public evaluate( )
      {
         context = new Application.GxContext( ) ;
         Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme( "Carmine" , false );
      }

      public evaluate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                           out GeneXus.AI.dravador.custom.SdtMeasure aP3_Measure )
      {
         this.AV12model = aP0_model;
         this.AV13provider = aP1_provider;
         this.AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         // On the execute path, initialize replaces this Measure. On the executeSubmit path it is
         // the object returned, unless SubmitImpl changes the field.
         this.AV9Measure = new GeneXus.AI.dravador.custom.SdtMeasure(context) ;
         initialize();
         ExecutePrivate();
         aP2_Messages=this.AV11Messages;
         aP3_Measure=this.AV9Measure;
      }

      public GeneXus.AI.dravador.custom.SdtMeasure executeUdp( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
                                                                GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                                                out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         // The out measure is written into the private aP3_Measure field. The method returns
         // AV9Measure, the same reference that execute has just handed out.
         execute(aP0_model, aP1_provider, out aP2_Messages, out aP3_Measure);
         return AV9Measure ;
      }

      public void executeSubmit( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                                 out GeneXus.AI.dravador.custom.SdtMeasure aP3_Measure )
      {
         this.AV12model = aP0_model;
         this.AV13provider = aP1_provider;
         this.AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV9Measure = new GeneXus.AI.dravador.custom.SdtMeasure(context) ;
         SubmitImpl();
         aP2_Messages=this.AV11Messages;
         aP3_Measure=this.AV9Measure;
      }

      protected override void ExecutePrivate( )
      {
         // GXt_properties1 points at the current map here. The call overwrites it through the out
         // argument, and the next line makes the result the procedure's map.
         GXt_properties1 = AV14Properties;
         // Provider properties are turned into a JSON string first, then parsed into PrireNor.
         // An empty provider property set yields an empty result.
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV13provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV14Properties = GXt_properties1;
         cleanup();
         if (true) return;
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         // IsMain is true only when the parameterless constructor created the context, so only
         // then are its connections closed.
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // initialize is called from execute after the fields are assigned, so each object created
         // here replaces the one set there.
         AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV9Measure = new GeneXus.AI.dravador.custom.SdtMeasure(context);
         AV14Properties = new GeneXus.Utils.PrireNor();
         GXt_properties1 = new GeneXus.Utils.PrireNor();
      }

      private GeneXus.Utils.PrireNor AV14Properties ;
      private GeneXus.Utils.PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.custom.SdtModel AV12model ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV13provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages ;
      private GeneXus.AI.dravador.custom.SdtMeasure AV9Measure ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
      private GeneXus.AI.dravador.custom.SdtMeasure aP3_Measure ;
   }

}
