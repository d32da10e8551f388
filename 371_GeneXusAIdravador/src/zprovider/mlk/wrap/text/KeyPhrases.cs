/*
 * Exposes key-phrase extraction for a provider. The caller passes text, a language, the provider
 * and its own message collection by reference, and receives a list of labels. The message
 * collection is the caller's object, carried through and handed back, while the label list is
 * created fresh. ExecutePrivate only releases resources, so the labels come back empty and no
 * message is added. executeUdp returns the labels, and executeSubmit fills the same fields and
 * hands off to SubmitImpl.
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
   public class keyphrases : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and data stores and marks itself main, so cleanup
      /// will close those connections.
      /// </summary>
      public keyphrases( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine");
      }

      /// <summary>
      /// Nested use: the caller's context is kept and IsMain false prevents closing its
      /// connections.
      /// </summary>
      public keyphrases( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Text ,
                           string aP1_language ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                           out GxSimpleCollection<string> aP4_Labels )
      {
         this.AV11Text = aP0_Text;
         this.AV13language = aP1_language;
         this.AV10provider = aP2_provider;
         // The caller's collection is held by reference, so any entry added during the run lands
         // in it; it is assigned back to the ref parameter afterwards.
         this.AV9Messages = aP3_Messages;
         this.AV8Labels = new GxSimpleCollection<string>() ;
         // initialize replaces AV8Labels with another empty collection.
         initialize();
         ExecutePrivate();
         aP3_Messages=this.AV9Messages;
         aP4_Labels=this.AV8Labels;
      }

      public GxSimpleCollection<string> executeUdp( string aP0_Text ,
                                                    string aP1_language ,
                                                    GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                                    ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
      {
         // aP4_Labels is a private field that only receives the out value, so the labels can be
         // returned instead.
         execute(aP0_Text, aP1_language, aP2_provider, ref aP3_Messages, out aP4_Labels);
         return AV8Labels ;
      }

      public void executeSubmit( string aP0_Text ,
                                 string aP1_language ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                                 out GxSimpleCollection<string> aP4_Labels )
      {
         this.AV11Text = aP0_Text;
         this.AV13language = aP1_language;
         this.AV10provider = aP2_provider;
         this.AV9Messages = aP3_Messages;
         this.AV8Labels = new GxSimpleCollection<string>() ;
         // Fields are set as in execute, but initialize is not called directly on this path.
         SubmitImpl();
         aP3_Messages=this.AV9Messages;
         aP4_Labels=this.AV8Labels;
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
         AV8Labels = new GxSimpleCollection<string>() ;
      }

      private string AV11Text ;
      private string AV13language ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV10provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
      private GxSimpleCollection<string> AV8Labels ;
      private GxSimpleCollection<string> aP4_Labels ;
   }

}
