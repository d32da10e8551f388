/*
 * Exposes sentiment scoring for a provider. The caller passes text, a language, the provider and
 * its message collection by reference, and receives a decimal score. execute stores the inputs and
 * sets the score to 0, and initialize then sets it to -1. ExecutePrivate only releases resources,
 * so the score returned is -1 and the caller's messages come back untouched. executeUdp returns
 * the score directly, and executeSubmit fills the fields and defers to SubmitImpl.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.AI.dravador.zprovider.mlk.wrap.text
{
   public class sentimentanalysis : GXProcedure
   {
      /// <summary>
      /// Standalone use: owns a new context with loaded data stores, so cleanup closes its
      /// connections too.
      /// </summary>
      public sentimentanalysis( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine");
      }

      /// <summary>
      /// Nested use: reuses the caller's context, and IsMain false keeps its connections open.
      /// </summary>
      public sentimentanalysis( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_text ,
                           string aP1_language ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                           out decimal aP4_score )
      {
         this.AV10text = aP0_text;
         this.AV13language = aP1_language;
         this.AV12provider = aP2_provider;
         this.AV8Messages = aP3_Messages;
         this.AV9score = 0 ;
         // initialize overwrites the 0 just assigned with -1, and nothing afterwards changes it,
         // so execute and executeUdp yield -1.
         initialize();
         ExecutePrivate();
         aP3_Messages=this.AV8Messages;
         aP4_score=this.AV9score;
      }

      public decimal executeUdp( string aP0_text ,
                                 string aP1_language ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
      {
         // aP4_score is a private field serving only as the out target; the value is returned from
         // AV9score.
         execute(aP0_text, aP1_language, aP2_provider, ref aP3_Messages, out aP4_score);
         return AV9score ;
      }

      public void executeSubmit( string aP0_text ,
                                 string aP1_language ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                                 out decimal aP4_score )
      {
         this.AV10text = aP0_text;
         this.AV13language = aP1_language;
         this.AV12provider = aP2_provider;
         this.AV8Messages = aP3_Messages;
         this.AV9score = 0 ;
         // This path leaves the score at 0 and does not call initialize itself before handing off.
         SubmitImpl();
         aP3_Messages=this.AV8Messages;
         aP4_score=this.AV9score;
      }

      protected override void ExecutePrivate( )
      {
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
         AV9score = -1;
      }

      private decimal AV9score ;
      private string AV10text ;
      private string AV13language ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV12provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV8Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
      private decimal aP4_score ;
   }

}
