/*
 * Sends an image and provider settings to one provider-specific detectfaces wrapper, chosen by the
 * provider's type code, and returns the regions and messages that wrapper produces. execute stores
 * the inputs in fields, resets the collections through initialize and then runs ExecutePrivate,
 * whose chain of exact string comparisons picks the wrapper. executeUdp and executeSubmit are
 * other entry forms over the same fields. AV9Messages and AV10OutputRegions hold the results until
 * they are copied to the out parameters, after ExecutePrivate has already called cleanup exactly
 * once on whichever path it took.
 */
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Data.NTier;
namespace GeneXus.AI.dravador.image.inference.cloud
{
   public class detectfaces : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads its data stores, and IsMain true makes
      /// cleanup close that context's connections.
      /// </summary>
      public detectfaces( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested entry: reuses the given context, and IsMain false keeps cleanup from closing the
      /// shared context's connections.
      /// </summary>
      public detectfaces( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Runs the dispatch synchronously. initialize assigns fresh collections to the fields after
      /// the two built just above, so the out values are whatever ExecutePrivate leaves in
      /// AV9Messages and AV10OutputRegions.
      /// </summary>
      public void execute( string aP0_image ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                           out GXBaseCollection<SdtOutputRegion> aP3_OutputRegions )
      {
         this.AV8image = aP0_image;
         this.AV11provider = aP1_provider;
         this.AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV10OutputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor") ;
         initialize();
         ExecutePrivate();
         aP2_Messages=this.AV9Messages;
         aP3_OutputRegions=this.AV10OutputRegions;
      }

      /// <summary>
      /// Function-style form: execute writes the regions into the aP3_OutputRegions field, which
      /// serves only as an out target here, and the return value is the same AV10OutputRegions
      /// reference.
      /// </summary>
      public GXBaseCollection<SdtOutputRegion> executeUdp( string aP0_image ,
                                                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         execute(aP0_image, aP1_provider, out aP2_Messages, out aP3_OutputRegions);
         return AV10OutputRegions ;
      }

      /// <summary>
      /// Takes the same inputs as execute but hands control to SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly; the out parameters get whatever the fields hold
      /// when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_image ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                                 out GXBaseCollection<SdtOutputRegion> aP3_OutputRegions )
      {
         this.AV8image = aP0_image;
         this.AV11provider = aP1_provider;
         this.AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV10OutputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor") ;
         SubmitImpl();
         aP2_Messages=this.AV9Messages;
         aP3_OutputRegions=this.AV10OutputRegions;
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas. */
         AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         // Messages start empty on every run. Each test is an exact match, so a type of "AWS"
         // fails the "ALI" comparison and runs the aws wrapper, and a type matching none of the
         // eight codes falls through to the final else.
         if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "ALI") == 0 )
         {
            // The wrapper fills the temporary out variable, and its result is copied back into
            // AV10OutputRegions. AV9Messages is passed by ref, so the wrapper can add to the
            // message list or replace it.
            GXt_objcol_SdtOutputRegion1 = AV10OutputRegions;
            new GeneXus.AI.dravador.zprovider.ali.wrap.image.detectfaces(context ).execute(  AV8image,  AV11provider, ref  AV9Messages, out  GXt_objcol_SdtOutputRegion1) ;
            AV10OutputRegions = GXt_objcol_SdtOutputRegion1;
            // cleanup runs inside the branch, so cursors are closed before execute copies the
            // fields to its out parameters.
            cleanup();
         }
         else
         {
            if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "AWS") == 0 )
            {
               GXt_objcol_SdtOutputRegion1 = AV10OutputRegions;
               new GeneXus.AI.dravador.zprovider.aws.wrap.image.detectfaces(context ).execute(  AV8image,  AV11provider, ref  AV9Messages, out  GXt_objcol_SdtOutputRegion1) ;
               AV10OutputRegions = GXt_objcol_SdtOutputRegion1;
               cleanup();
            }
            else
            {
               if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "BDU") == 0 )
               {
                  GXt_objcol_SdtOutputRegion1 = AV10OutputRegions;
                  new GeneXus.AI.dravador.zprovider.bdu.wrap.image.detectfaces(context ).execute(  AV8image,  AV11provider, ref  AV9Messages, out  GXt_objcol_SdtOutputRegion1) ;
                  AV10OutputRegions = GXt_objcol_SdtOutputRegion1;
                  cleanup();
               }
               else
               {
                  if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "GCS") == 0 )
                  {
                     GXt_objcol_SdtOutputRegion1 = AV10OutputRegions;
                     new GeneXus.AI.dravador.zprovider.gcs.wrap.image.detectfaces(context ).execute(  AV8image,  AV11provider, ref  AV9Messages, out  GXt_objcol_SdtOutputRegion1) ;
                     AV10OutputRegions = GXt_objcol_SdtOutputRegion1;
                     cleanup();
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "IBM") == 0 )
                     {
                        GXt_objcol_SdtOutputRegion1 = AV10OutputRegions;
                        new GeneXus.AI.dravador.zprovider.ibm.wrap.image.detectfaces(context ).execute(  AV8image,  AV11provider, ref  AV9Messages, out  GXt_objcol_SdtOutputRegion1) ;
                        AV10OutputRegions = GXt_objcol_SdtOutputRegion1;
                        cleanup();
                     }
                     else
                     {
                        if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "BRANELOR") == 0 )
                        {
                           GXt_objcol_SdtOutputRegion1 = AV10OutputRegions;
                           new GeneXus.AI.dravador.zprovider.branelor.wrap.image.detectfaces(context ).execute(  AV8image,  AV11provider, ref  AV9Messages, out  GXt_objcol_SdtOutputRegion1) ;
                           AV10OutputRegions = GXt_objcol_SdtOutputRegion1;
                           cleanup();
                        }
                        else
                        {
                           if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "SAP") == 0 )
                           {
                              GXt_objcol_SdtOutputRegion1 = AV10OutputRegions;
                              new GeneXus.AI.dravador.zprovider.sap.wrap.image.detectfaces(context ).execute(  AV8image,  AV11provider, ref  AV9Messages, out  GXt_objcol_SdtOutputRegion1) ;
                              AV10OutputRegions = GXt_objcol_SdtOutputRegion1;
                              cleanup();
                           }
                           else
                           {
                              if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "TCN") == 0 )
                              {
                                 GXt_objcol_SdtOutputRegion1 = AV10OutputRegions;
                                 new GeneXus.AI.dravador.zprovider.tcn.wrap.image.detectfaces(context ).execute(  AV8image,  AV11provider, ref  AV9Messages, out  GXt_objcol_SdtOutputRegion1) ;
                                 AV10OutputRegions = GXt_objcol_SdtOutputRegion1;
                                 cleanup();
                              }
                              else
                              {
                                 // An unrecognised type runs no wrapper: the caller gets an empty
                                 // message list and empty regions, and cleanup still runs once.
                                 cleanup();
                              }
                           }
                        }
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Closes cursors, closes the context's connections only when IsMain is set, then calls
      /// ExitApp.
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
      /// Gives all three collection fields fresh empty instances, so a reused object starts without
      /// earlier results.
      /// </summary>
      public override void initialize( )
      {
         AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV10OutputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
         GXt_objcol_SdtOutputRegion1 = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
      }

      private string AV8image ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
      private GXBaseCollection<SdtOutputRegion> AV10OutputRegions ;
      /// <summary>
      /// Out target for the wrapper calls; after each call its contents become AV10OutputRegions.
      /// </summary>
      private GXBaseCollection<SdtOutputRegion> GXt_objcol_SdtOutputRegion1 ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
      private GXBaseCollection<SdtOutputRegion> aP3_OutputRegions ;
   }

}
