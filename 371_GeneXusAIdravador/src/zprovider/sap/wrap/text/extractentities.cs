/*
 * Wraps entity extraction for a text as a GeneXus procedure. execute copies the inputs into
 * fields, runs initialize and then ExecutePrivate, and hands the messages and labels back to the
 * caller. ExecutePrivate parses the provider's Properties into a property set and then calls
 * cleanup; no labels are added, so the caller gets the empty collection that initialize creates.
 * executeUdp returns the labels directly, and executeSubmit sends the same fields through the base
 * class's SubmitImpl.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zprovider.sap.wrap.text {
public class extractentities : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads its data stores, and sets IsMain to
      /// true so that cleanup closes that context's connections.
      /// </summary>
      public extractentities( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, and IsMain false makes cleanup leave the
      /// caller's connections open.
      /// </summary>
      public extractentities( IGxContext context )
      {
         this.context = context;
		 IsMain = false;
      }

      public void execute( string aP0_text ,
                           string aP1_language ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                           ref GXBaseCollection<SdtMessages_Message> aP3_Messages ,
                           out GxSimpleCollection<string> aP4_labels )
      {
         this.AV10text = aP0_text;
         this.AV13language = aP1_language;
         this.AV12provider = aP2_provider;
         this.AV9Messages = aP3_Messages;
         this.AV8labels = new GxSimpleCollection<string>() ;
         // initialize runs after the inputs are stored, so it resets only output and working
         // fields; it replaces the labels collection assigned just above.
         initialize();
         ExecutePrivate();
         // The collection held in the field is copied back, so the caller sees whatever collection
         // the run left there.
         aP3_Messages=this.AV9Messages;
         aP4_labels=this.AV8labels;
      }

      public GxSimpleCollection<string> executeUdp( string aP0_text ,
                                                    string aP1_language ,
                                                    GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                                    ref GXBaseCollection<SdtMessages_Message> aP3_Messages )
      {
         // The out value lands in a private field only to match the signature; the return value is
         // read from AV8labels, which holds the same reference.
         execute(aP0_text, aP1_language, aP2_provider, ref aP3_Messages, out aP4_labels);
         return AV8labels ;
      }

      public void executeSubmit( string aP0_text ,
                                 string aP1_language ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                 ref GXBaseCollection<SdtMessages_Message> aP3_Messages ,
                                 out GxSimpleCollection<string> aP4_labels )
      {
         this.AV10text = aP0_text;
         this.AV13language = aP1_language;
         this.AV12provider = aP2_provider;
         this.AV9Messages = aP3_Messages;
         this.AV8labels = new GxSimpleCollection<string>() ;
         SubmitImpl();
         aP3_Messages=this.AV9Messages;
         aP4_labels=this.AV8labels;
      }

      protected override void ExecutePrivate( )
      {
         GXt_properties1 = AV11Properties;
         // The provider's Properties are serialized to JSON and parsed into a property set;
         // GXt_properties1 receives the out value before it is stored in AV11Properties.
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV12provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV11Properties = GXt_properties1;
         cleanup();
      }

      public override void cleanup( )
      {
         // Cursors close first, connections close only for a standalone run, and ExitApp ends the
         // run.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV8labels = new GxSimpleCollection<string>();
         AV11Properties = new GeneXus.Utils.PrireNor();
         GXt_properties1 = new GeneXus.Utils.PrireNor();
      }

      private string AV10text ;
      private string AV13language ;
      private GeneXus.Utils.PrireNor AV11Properties ;
      private GeneXus.Utils.PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV12provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
      private GxSimpleCollection<string> AV8labels ;
      private GxSimpleCollection<string> aP4_labels ;
   }

}
