/*
 * Exposes sentiment scoring for a text through a provider as a GeneXus procedure that returns a
 * decimal score together with the messages collection. ExecutePrivate only parses the provider's
 * Properties into a property set and calls cleanup. No score is computed, so execute hands back
 * the value that initialize sets.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zprovider.sap.wrap.text {
public class sentimentanalysis : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone entry: owns a new context, and IsMain true makes cleanup close its connections.
      /// </summary>
      public sentimentanalysis( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested entry: shares the caller's context, and cleanup leaves its connections open.
      /// </summary>
      public sentimentanalysis( IGxContext context )
      {
         this.context = context;
		 IsMain = false;
      }

      public void execute( string aP0_text ,
                           string aP1_language ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                           ref GXBaseCollection<SdtMessages_Message> aP3_Messages ,
                           out decimal aP4_score )
      {
         this.AV10text = aP0_text;
         this.AV13language = aP1_language;
         this.AV12provider = aP2_provider;
         this.AV8Messages = aP3_Messages;
         // This 0 is overwritten by initialize on the next line, which sets the score to -1, so a
         // caller of execute receives -1.
         this.AV9score = 0 ;
         initialize();
         ExecutePrivate();
         aP3_Messages=this.AV8Messages;
         aP4_score=this.AV9score;
      }

      public decimal executeUdp( string aP0_text ,
                                 string aP1_language ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                 ref GXBaseCollection<SdtMessages_Message> aP3_Messages )
      {
         // The out value is stored only to match the signature; the return value is AV9score.
         execute(aP0_text, aP1_language, aP2_provider, ref aP3_Messages, out aP4_score);
         return AV9score ;
      }

      public void executeSubmit( string aP0_text ,
                                 string aP1_language ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                 ref GXBaseCollection<SdtMessages_Message> aP3_Messages ,
                                 out decimal aP4_score )
      {
         this.AV10text = aP0_text;
         this.AV13language = aP1_language;
         this.AV12provider = aP2_provider;
         this.AV8Messages = aP3_Messages;
         this.AV9score = 0 ;
         // Unlike execute, this method does not call initialize itself, so the score read
         // afterwards is whatever remains in AV9score after SubmitImpl.
         SubmitImpl();
         aP3_Messages=this.AV8Messages;
         aP4_score=this.AV9score;
      }

      protected override void ExecutePrivate( )
      {
         GXt_properties1 = AV11Properties;
         // Properties are serialized to JSON and parsed into a property set through the temporary
         // GXt_properties1.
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
         // Nothing later in the run changes this value, so -1 is the score returned.
         AV9score = -1 ;
         AV11Properties = new GeneXus.Utils.PrireNor();
         GXt_properties1 = new GeneXus.Utils.PrireNor();
      }

      private decimal AV9score ;
      private string AV10text ;
      private string AV13language ;
      private GeneXus.Utils.PrireNor AV11Properties ;
      private GeneXus.Utils.PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV12provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV8Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
      private decimal aP4_score ;
   }

}
