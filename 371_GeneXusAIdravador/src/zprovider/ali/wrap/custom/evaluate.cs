/*
 * Takes a model and a provider configuration and turns the provider's Properties into a PrireNor
 * set by serializing them to JSON and reading them back with jsonproperties. It returns a message
 * collection and an SdtMeasure. execute stores the inputs, runs initialize and then
 * ExecutePrivate, which ends in cleanup. executeUdp returns the measure from execute, and
 * executeSubmit runs through the base class SubmitImpl. The measure handed back is a fresh
 * SdtMeasure with nothing set on it, and no message is added.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zprovider.ali.wrap.custom
{
   public class evaluate : GXProcedure
   {
      /// <summary>
      /// Creates and owns a new context with its data stores loaded; IsMain true makes cleanup
      /// close its connections.
      /// </summary>
      public evaluate( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Works inside the caller's context; IsMain false leaves its connections to the caller.
      /// </summary>
      public evaluate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                           out GXBaseCollection<SdtMessages_Message> aP2_Messages ,
                           out GeneXus.AI.dravador.custom.SdtMeasure aP3_Measure )
      {
         this.AV12model = aP0_model;
         this.AV13provider = aP1_provider;
         this.AV11Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         // This measure is replaced by the one initialize creates on the next line, so the caller
         // receives that later object.
         this.AV9Measure = new GeneXus.AI.dravador.custom.SdtMeasure(context) ;
         initialize();
         ExecutePrivate();
         aP2_Messages=this.AV11Messages;
         aP3_Measure=this.AV9Measure;
      }

      public GeneXus.AI.dravador.custom.SdtMeasure executeUdp( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
                                                                GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                                                out GXBaseCollection<SdtMessages_Message> aP2_Messages )
      {
         // The out value goes into the field aP3_Measure; the result returned is AV9Measure.
         execute(aP0_model, aP1_provider, out aP2_Messages, out aP3_Measure);
         return AV9Measure ;
      }

      public void executeSubmit( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                 out GXBaseCollection<SdtMessages_Message> aP2_Messages ,
                                 out GeneXus.AI.dravador.custom.SdtMeasure aP3_Measure )
      {
         this.AV12model = aP0_model;
         this.AV13provider = aP1_provider;
         this.AV11Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         this.AV9Measure = new GeneXus.AI.dravador.custom.SdtMeasure(context) ;
         // Unlike execute, this path calls neither initialize nor ExecutePrivate itself; the out
         // values are read from the fields once the base class SubmitImpl returns.
         SubmitImpl();
         aP2_Messages=this.AV11Messages;
         aP3_Measure=this.AV9Measure;
      }

      protected override void ExecutePrivate( )
      {
         // The holder starts as the property set made in initialize and is overwritten by the out
         // argument below.
         GXt_properties1 = AV14Properties;
         // The provider properties are serialized to JSON and parsed back into PrireNor. This
         // needs gxTpr_Properties to be set on the provider that is passed in.
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV13provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV14Properties = GXt_properties1;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Only when this procedure created its own context does cleanup close the connections.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV11Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         AV9Measure = new GeneXus.AI.dravador.custom.SdtMeasure(context);
         AV14Properties = new PrireNor();
         GXt_properties1 = new PrireNor();
      }

      /// <summary>
      /// AV14Properties receives the parsed provider settings; GXt_properties1 only carries the out
      /// argument of jsonproperties.
      /// </summary>
      private PrireNor AV14Properties ;
      private PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.custom.SdtModel AV12model ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV13provider ;
      private GXBaseCollection<SdtMessages_Message> AV11Messages ;
      private GeneXus.AI.dravador.custom.SdtMeasure AV9Measure ;
      private GXBaseCollection<SdtMessages_Message> aP2_Messages ;
      private GeneXus.AI.dravador.custom.SdtMeasure aP3_Measure ;
   }

}
