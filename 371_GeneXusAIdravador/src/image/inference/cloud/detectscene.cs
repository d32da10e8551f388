/*
 * Sends an image and provider settings to one provider-specific detectscene wrapper, chosen by the
 * provider's type code, and returns the labels and messages it produces. execute stores the
 * inputs, resets the collections through initialize and runs ExecutePrivate; executeUdp and
 * executeSubmit are other entry forms over the same fields. AV9Messages and AV10OutputLabels hold
 * the results until they are copied to the out parameters. Where cleanup is called differs from
 * branch to branch, but every path through ExecutePrivate reaches exactly one cleanup call.
 */
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Data.NTier;
namespace GeneXus.AI.dravador.image.inference.cloud
{
   public class detectscene : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads its data stores, and IsMain true lets
      /// cleanup close that context's connections.
      /// </summary>
      public detectscene( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested entry: shares the given context, and IsMain false keeps cleanup from closing its
      /// connections.
      /// </summary>
      public detectscene( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Runs the dispatch synchronously. initialize assigns fresh collections after the two built
      /// just above, so the out values are whatever ExecutePrivate leaves in the fields.
      /// </summary>
      public void execute( string aP0_image ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                           out GXBaseCollection<SdtOutputLabel> aP3_OutputLabels )
      {
         this.AV8image = aP0_image;
         this.AV11provider = aP1_provider;
         this.AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV10OutputLabels = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor") ;
         initialize();
         ExecutePrivate();
         aP2_Messages=this.AV9Messages;
         aP3_OutputLabels=this.AV10OutputLabels;
      }

      /// <summary>
      /// Function-style form: the labels go into the aP3_OutputLabels field, which serves only as
      /// an out target, and the same AV10OutputLabels reference is returned.
      /// </summary>
      public GXBaseCollection<SdtOutputLabel> executeUdp( string aP0_image ,
                                                          GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                                          out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         execute(aP0_image, aP1_provider, out aP2_Messages, out aP3_OutputLabels);
         return AV10OutputLabels ;
      }

      /// <summary>
      /// Same inputs as execute, but control passes to SubmitImpl; the out parameters get whatever
      /// the fields hold when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_image ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                                 out GXBaseCollection<SdtOutputLabel> aP3_OutputLabels )
      {
         this.AV8image = aP0_image;
         this.AV11provider = aP1_provider;
         this.AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV10OutputLabels = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor") ;
         SubmitImpl();
         aP2_Messages=this.AV9Messages;
         aP3_OutputLabels=this.AV10OutputLabels;
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas. */
         AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         // Vendor codes are compared exactly; a code matching none of ALI, AWS, BDU, GCS, IBM,
         // BRANELOR, SAP or TCN returns no labels and no added message.
         if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "ALI") == 0 )
         {
            // The wrapper fills this temporary out variable, which is copied into
            // AV10OutputLabels. Messages go by ref, so the wrapper may add to the list or replace
            // it.
            GXt_objcol_SdtOutputLabel1 = AV10OutputLabels;
            new GeneXus.AI.dravador.zprovider.ali.wrap.image.detectscene(context ).execute(  AV8image,  AV11provider, ref  AV9Messages, out  GXt_objcol_SdtOutputLabel1) ;
            AV10OutputLabels = GXt_objcol_SdtOutputLabel1;
            // ALI, AWS, BDU and GCS each clean up inside their own branch, because these branches
            // sit outside the block that holds the shared cleanup.
            cleanup();
         }
         else
         {
            if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "AWS") == 0 )
            {
               GXt_objcol_SdtOutputLabel1 = AV10OutputLabels;
               new GeneXus.AI.dravador.zprovider.aws.wrap.image.detectscene(context ).execute(  AV8image,  AV11provider, ref  AV9Messages, out  GXt_objcol_SdtOutputLabel1) ;
               AV10OutputLabels = GXt_objcol_SdtOutputLabel1;
               cleanup();
            }
            else
            {
               if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "BDU") == 0 )
               {
                  GXt_objcol_SdtOutputLabel1 = AV10OutputLabels;
                  new GeneXus.AI.dravador.zprovider.bdu.wrap.image.detectscene(context ).execute(  AV8image,  AV11provider, ref  AV9Messages, out  GXt_objcol_SdtOutputLabel1) ;
                  AV10OutputLabels = GXt_objcol_SdtOutputLabel1;
                  cleanup();
               }
               else
               {
                  if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "GCS") == 0 )
                  {
                     GXt_objcol_SdtOutputLabel1 = AV10OutputLabels;
                     new GeneXus.AI.dravador.zprovider.gcs.wrap.image.detectscene(context ).execute(  AV8image,  AV11provider, ref  AV9Messages, out  GXt_objcol_SdtOutputLabel1) ;
                     AV10OutputLabels = GXt_objcol_SdtOutputLabel1;
                     cleanup();
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "IBM") == 0 )
                     {
                        GXt_objcol_SdtOutputLabel1 = AV10OutputLabels;
                        new GeneXus.AI.dravador.zprovider.ibm.wrap.image.detectscene(context ).execute(  AV8image,  AV11provider, ref  AV9Messages, out  GXt_objcol_SdtOutputLabel1) ;
                        // IBM makes no cleanup call here; control leaves the nested tests and
                        // reaches the shared cleanup below.
                        AV10OutputLabels = GXt_objcol_SdtOutputLabel1;
                     }
                     else
                     {
                        if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "BRANELOR") == 0 )
                        {
                           GXt_objcol_SdtOutputLabel1 = AV10OutputLabels;
                           new GeneXus.AI.dravador.zprovider.branelor.wrap.image.detectscene(context ).execute(  AV8image,  AV11provider, ref  AV9Messages, out  GXt_objcol_SdtOutputLabel1) ;
                           AV10OutputLabels = GXt_objcol_SdtOutputLabel1;
                           cleanup();
                           // BRANELOR returns at once so the shared cleanup below runs only once for
                           // this branch.
                           return  ;
                        }
                        else
                        {
                           if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "SAP") == 0 )
                           {
                              GXt_objcol_SdtOutputLabel1 = AV10OutputLabels;
                              new GeneXus.AI.dravador.zprovider.sap.wrap.image.detectscene(context ).execute(  AV8image,  AV11provider, ref  AV9Messages, out  GXt_objcol_SdtOutputLabel1) ;
                              // Like IBM, SAP relies on the shared cleanup. For example, a type of
                              // "SAP" fails the tests from ALI through BRANELOR, runs the sap
                              // wrapper and then gets its single cleanup there.
                              AV10OutputLabels = GXt_objcol_SdtOutputLabel1;
                           }
                           else
                           {
                              if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "TCN") == 0 )
                              {
                                 GXt_objcol_SdtOutputLabel1 = AV10OutputLabels;
                                 new GeneXus.AI.dravador.zprovider.tcn.wrap.image.detectscene(context ).execute(  AV8image,  AV11provider, ref  AV9Messages, out  GXt_objcol_SdtOutputLabel1) ;
                                 AV10OutputLabels = GXt_objcol_SdtOutputLabel1;
                                 cleanup();
                                 // Returns after its own cleanup so that the shared cleanup does
                                 // not run a second time.
                                 return  ;
                              }
                           }
                        }
                     }
                     // Shared cleanup for IBM, SAP and any type matching no code. It can only be
                     // reached once ALI, AWS, BDU and GCS have all failed to match.
                     cleanup();
                  }
               }
            }
         }
      }

      /// <summary>
      /// Closes cursors, closes connections only when IsMain is set, then calls ExitApp.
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
      /// Resets all three collection fields to empty instances so earlier results are not carried
      /// into a new run.
      /// </summary>
      public override void initialize( )
      {
         AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV10OutputLabels = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor");
         GXt_objcol_SdtOutputLabel1 = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor");
      }

      private string AV8image ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
      private GXBaseCollection<SdtOutputLabel> AV10OutputLabels ;
      /// <summary>
      /// Out target for the wrapper calls; after each call its contents become AV10OutputLabels.
      /// </summary>
      private GXBaseCollection<SdtOutputLabel> GXt_objcol_SdtOutputLabel1 ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
      private GXBaseCollection<SdtOutputLabel> aP3_OutputLabels ;
   }

}
