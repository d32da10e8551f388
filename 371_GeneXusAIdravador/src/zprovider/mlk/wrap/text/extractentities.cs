/*
 * Entity-extraction procedure with the same calling pattern as the other MLKit wrappers. execute
 * and executeSubmit copy the text, language, provider and Messages into fields, and return a
 * string collection of labels. ExecutePrivate goes straight to cleanup. The caller therefore gets
 * back the empty collection built by initialize and Messages exactly as it was passed in.
 */
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;

namespace GeneXus.AI.dravador.zprovider.mlk.wrap.text
{
   public class extractentities : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it owns its context, so cleanup closes the connections.
      /// </summary>
      public extractentities( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Shares the caller's context, and IsMain false keeps its connections open.
      /// </summary>
      public extractentities( IGxContext context )
      {
         this.context = context ;
         IsMain = false;
      }

      /// <summary>
      /// Creates an empty labels collection, which initialize then replaces with another empty one
      /// before ExecutePrivate runs.
      /// </summary>
      public void execute( string aP0_text ,
                           string aP1_language ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                           out GxSimpleCollection<string> aP4_labels )
      {
         this.AV10text = aP0_text;
         this.AV13language = aP1_language;
         this.AV12provider = aP2_provider;
         this.AV9Messages = aP3_Messages;
         this.AV8labels = new GxSimpleCollection<string>() ;
         initialize();
         ExecutePrivate();
         aP3_Messages=this.AV9Messages;
         aP4_labels=this.AV8labels;
      }

      /// <summary>
      /// Returns AV8labels after execute, and parks the out value in the aP4_labels field.
      /// </summary>
      public GxSimpleCollection<string> executeUdp( string aP0_text ,
                                                    string aP1_language ,
                                                    GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                                    ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
      {
         execute(aP0_text, aP1_language, aP2_provider, ref aP3_Messages, out aP4_labels);
         return AV8labels ;
      }

      public void executeSubmit( string aP0_text ,
                                 string aP1_language ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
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

      /// <summary>
      /// Only calls cleanup, which closes cursors, closes connections when IsMain and exits.
      /// </summary>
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

      /// <summary>
      /// The labels collection created here is the one copied back to the caller.
      /// </summary>
      public override void initialize( )
      {
         AV8labels = new GxSimpleCollection<string>();
      }

      private string AV10text ;
      private string AV13language ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV12provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
      private GxSimpleCollection<string> AV8labels ;
      private GxSimpleCollection<string> aP4_labels ;
   }
}
