/*
 * Extracts key phrases from a text by handing the work to one provider-specific wrapper, chosen by
 * the provider's type code, and returns the labels and messages that wrapper produces. Callers
 * enter through execute, executeUdp (which returns the labels directly) or executeSubmit (which
 * runs through SubmitImpl). execute loads the parameters into private fields, calls initialize and
 * then ExecutePrivate, and copies the fields back to its out parameters. ExecutePrivate checks the
 * type code against a fixed list of codes in order and calls only the first wrapper that matches,
 * passing the shared context. If no code matches, the labels collection comes back empty.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.text.inference.cloud
{
   public class keyphrases : GXProcedure
   {
      /// <summary>
      /// Standalone constructor. It builds its own context, loads the data stores and marks the
      /// instance as main, so cleanup also closes that context's connections.
      /// </summary>
      public keyphrases( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Constructor for calls from other procedures. It reuses the caller's context and leaves
      /// IsMain false, so cleanup leaves the caller's connections open.
      /// </summary>
      public keyphrases(IGxContext context)
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The collections created here are replaced again by initialize, so nothing from an earlier
      /// run on the same instance survives. The out parameters are read from the fields only after
      /// ExecutePrivate returns.
      /// </summary>
      public void execute( string aP0_text ,
                           string aP1_language ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                           out GxSimpleCollection<string> aP4_Labels )
      {
         this.AV12text = aP0_text;
         this.AV9language = aP1_language;
         this.AV11provider = aP2_provider;
         this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV8Labels = new GxSimpleCollection<string>() ;
         initialize();
         ExecutePrivate();
         aP3_Messages=this.AV10Messages;
         aP4_Labels=this.AV8Labels;
      }

      /// <summary>
      /// Function-style entry. It passes the private aP4_Labels field as the out target because
      /// this signature has no labels parameter, then returns the collection held in AV8Labels.
      /// </summary>
      public GxSimpleCollection<string> executeUdp( string aP0_text ,
                                                    string aP1_language ,
                                                    GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                                    out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
      {
         execute(aP0_text, aP1_language, aP2_provider, out aP3_Messages, out aP4_Labels);
         return AV8Labels ;
      }

      /// <summary>
      /// Loads the same fields as execute, but control goes through SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly. The outputs are whatever the fields hold when
      /// SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_text ,
                                 string aP1_language ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                                 out GxSimpleCollection<string> aP4_Labels )
      {
         this.AV12text = aP0_text;
         this.AV9language = aP1_language;
         this.AV11provider = aP2_provider;
         this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV8Labels = new GxSimpleCollection<string>() ;
         SubmitImpl();
         aP3_Messages=this.AV10Messages;
         aP4_Labels=this.AV8Labels;
      }

      protected override void ExecutePrivate( )
      {
         // Messages are reset so each run starts with an empty list, which the chosen wrapper then
         // fills by ref.
         AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         // Codes are tested in this order and each matching branch returns, so a given code
         // reaches at most one wrapper.
         if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "ALI") == 0 )
         {
            // The wrapper writes its result into this temporary out variable, which is then copied
            // to AV8Labels. Every branch below repeats this pattern.
            GXt_objcol_svchar1 = AV8Labels;
            new GeneXus.AI.dravador.zprovider.ali.wrap.text.keyphrases(context ).execute(  AV12text,  AV9language,  AV11provider, ref  AV10Messages, out  GXt_objcol_svchar1) ;
            AV8Labels = GXt_objcol_svchar1;
            // cleanup runs before the early return, so the branch ends the same way as the end of
            // the method does.
            cleanup();
            if ( true ) return;
         }
         if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "AWS") == 0 )
         {
            GXt_objcol_svchar1 = AV8Labels;
            new GeneXus.AI.dravador.zprovider.aws.wrap.text.keyphrases(context ).execute(  AV12text,  AV9language,  AV11provider, ref  AV10Messages, out  GXt_objcol_svchar1) ;
            AV8Labels = GXt_objcol_svchar1;
            cleanup();
            if ( true ) return;
         }
         if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "BDU") == 0 )
         {
            GXt_objcol_svchar1 = AV8Labels;
            new GeneXus.AI.dravador.zprovider.bdu.wrap.text.keyphrases(context ).execute(  AV12text,  AV9language,  AV11provider, ref  AV10Messages, out  GXt_objcol_svchar1) ;
            AV8Labels = GXt_objcol_svchar1;
            cleanup();
            if ( true ) return;
         }
         if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "GCS") == 0 )
         {
            GXt_objcol_svchar1 = AV8Labels;
            new GeneXus.AI.dravador.zprovider.gcs.wrap.text.keyphrases(context ).execute(  AV12text,  AV9language,  AV11provider, ref  AV10Messages, out  GXt_objcol_svchar1) ;
            AV8Labels = GXt_objcol_svchar1;
            cleanup();
            if ( true ) return;
         }
         if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "IBM") == 0 )
         {
            GXt_objcol_svchar1 = AV8Labels;
            new GeneXus.AI.dravador.zprovider.ibm.wrap.text.keyphrases(context ).execute(  AV12text,  AV9language,  AV11provider, ref  AV10Messages, out  GXt_objcol_svchar1) ;
            AV8Labels = GXt_objcol_svchar1;
            cleanup();
            if ( true ) return;
         }
         if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "BRANELOR") == 0 )
         {
            GXt_objcol_svchar1 = AV8Labels;
            new GeneXus.AI.dravador.zprovider.branelor.wrap.text.keyphrases(context ).execute(  AV12text,  AV9language,  AV11provider, ref  AV10Messages, out  GXt_objcol_svchar1) ;
            AV8Labels = GXt_objcol_svchar1;
            cleanup();
            if ( true ) return;
         }
         if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "SAP") == 0 )
         {
            GXt_objcol_svchar1 = AV8Labels;
            new GeneXus.AI.dravador.zprovider.sap.wrap.text.keyphrases(context ).execute(  AV12text,  AV9language,  AV11provider, ref  AV10Messages, out  GXt_objcol_svchar1) ;
            AV8Labels = GXt_objcol_svchar1;
            cleanup();
            if ( true ) return;
         }
         // This last branch has no early return. It falls through to the cleanup below, which is
         // also the path taken when no type code matched.
         if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "TCN") == 0 )
         {
            GXt_objcol_svchar1 = AV8Labels;
            new GeneXus.AI.dravador.zprovider.tcn.wrap.text.keyphrases(context ).execute(  AV12text,  AV9language,  AV11provider, ref  AV10Messages, out  GXt_objcol_svchar1) ;
            AV8Labels = GXt_objcol_svchar1;
         }
         cleanup();
      }

      /// <summary>
      /// Closes cursors and then closes the context's connections, but only when this instance owns
      /// the context (IsMain). After that it calls ExitApp.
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
      /// Resets the results and the temporary to new empty collections before each run.
      /// </summary>
      public override void initialize( )
      {
         AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV8Labels = new GxSimpleCollection<string>();
         GXt_objcol_svchar1 = new GxSimpleCollection<string>();
      }

      private string AV12text ;
      private string AV9language ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
      private GxSimpleCollection<string> AV8Labels ;
      /// <summary>
      /// Temporary that receives each wrapper's out labels before they are copied to AV8Labels.
      /// </summary>
      private GxSimpleCollection<string> GXt_objcol_svchar1 ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
      /// <summary>
      /// Out target for the labels when executeUdp forwards to execute.
      /// </summary>
      private GxSimpleCollection<string> aP4_Labels ;
   }

}
