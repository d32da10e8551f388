/*
 * Routes a prediction request to one provider-specific wrapper, picked by exact match on the
 * provider's Type code. The wrapper receives the data input, the model and the provider, and
 * returns a message list and a collection of data outputs. execute stores the three inputs in
 * fields and resets both lists in initialize. It then runs ExecutePrivate, which dispatches
 * through an else chain of seven Type codes and ends with cleanup. There is no success flag, no
 * early return and no "Empty" message. A Type that matches nothing hands back two empty lists. The
 * REST layer in predict_services calls execute and converts both lists to REST form.
 */
namespace GeneXus.AI.dravador.custom.inference.cloud {
   using GeneXus;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   /// <summary>
   /// Run state lives in the AV fields below; each entry point fills them, runs the work and copies
   /// them out, so overlapping calls on one instance would overwrite each other.
   /// </summary>
   public class predict : GXProcedure {
      /// <summary>
      /// Standalone constructor: it owns a new context with its data stores loaded, and sets IsMain
      /// so that cleanup closes that context's connections.
      /// </summary>
      public predict( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Reuses the caller's context and leaves IsMain false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public predict( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Both lists made here are replaced in initialize. ExecutePrivate then replaces the message
      /// list again, and a matching wrapper replaces the outputs. The caller gets whatever the
      /// fields hold after dispatch.
      /// </summary>
      public void execute( SdtDataInput aP0_dataInput ,
                           SdtModel aP1_model ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                           out GXBaseCollection<SdtDataOutput> aP4_DataOutputs )
      {
         this.AV8dataInput = aP0_dataInput;
         this.AV12model = aP1_model;
         this.AV13provider = aP2_provider;
         this.AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV15DataOutputs = new GXBaseCollection<SdtDataOutput>( context, "DataOutput", "DravaDor") ;
         initialize();
         ExecutePrivate();
         aP3_Messages=this.AV11Messages;
         aP4_DataOutputs=this.AV15DataOutputs;
      }

      /// <summary>
      /// Returns the data outputs directly and hands back messages. The out outputs go to the field
      /// aP4_DataOutputs, which refers to the same collection as the returned AV15DataOutputs.
      /// </summary>
      public GXBaseCollection<SdtDataOutput> executeUdp( SdtDataInput aP0_dataInput ,
                                                         SdtModel aP1_model ,
                                                         GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                                         out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
      {
         execute(aP0_dataInput, aP1_model, aP2_provider, out aP3_Messages, out aP4_DataOutputs);
         return AV15DataOutputs ;
      }

      /// <summary>
      /// Fills the same fields as execute but runs the base class's SubmitImpl in place of
      /// initialize and ExecutePrivate, then copies out whatever the fields hold afterwards.
      /// </summary>
      public void executeSubmit( SdtDataInput aP0_dataInput ,
                                 SdtModel aP1_model ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                                 out GXBaseCollection<SdtDataOutput> aP4_DataOutputs )
      {
         this.AV8dataInput = aP0_dataInput;
         this.AV12model = aP1_model;
         this.AV13provider = aP2_provider;
         this.AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV15DataOutputs = new GXBaseCollection<SdtDataOutput>( context, "DataOutput", "DravaDor") ;
         SubmitImpl();
         aP3_Messages=this.AV11Messages;
         aP4_DataOutputs=this.AV15DataOutputs;
      }

      /// <summary>
      /// Reads the provider's Type first, so a null provider throws here. Exactly one of the seven
      /// codes, or none, selects a wrapper.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Only the message list is reset here; AV15DataOutputs keeps the empty collection from
         // initialize until a wrapper replaces it.
         AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         if ( StringUtil.StrCmp(AV13provider.gxTpr_Type, "ALI") == 0 )
         {
            GXt_objcol_SdtDataOutput1 = AV15DataOutputs;
            // The wrapper's out parameters replace AV11Messages and put its outputs in
            // GXt_objcol_SdtDataOutput1, which the next line copies into AV15DataOutputs.
            new GeneXus.AI.dravador.zprovider.ali.wrap.custom.predict(context ).execute( AV8dataInput, AV12model, AV13provider, out  AV11Messages, out  GXt_objcol_SdtDataOutput1) ;
            AV15DataOutputs = GXt_objcol_SdtDataOutput1;
         }
         else
         {
            if ( StringUtil.StrCmp(AV13provider.gxTpr_Type, "AWS") == 0 )
            {
               GXt_objcol_SdtDataOutput1 = AV15DataOutputs;
               new GeneXus.AI.dravador.zprovider.aws.wrap.custom.predict(context ).execute( AV8dataInput, AV12model, AV13provider, out  AV11Messages, out  GXt_objcol_SdtDataOutput1) ;
               AV15DataOutputs = GXt_objcol_SdtDataOutput1;
            }
            else
            {
               if ( StringUtil.StrCmp(AV13provider.gxTpr_Type, "BDU") == 0 )
               {
                  GXt_objcol_SdtDataOutput1 = AV15DataOutputs;
                  new GeneXus.AI.dravador.zprovider.bdu.wrap.custom.predict(context ).execute( AV8dataInput, AV12model, AV13provider, out  AV11Messages, out  GXt_objcol_SdtDataOutput1) ;
                  AV15DataOutputs = GXt_objcol_SdtDataOutput1;
               }
               else
               {
                  if ( StringUtil.StrCmp(AV13provider.gxTpr_Type, "GCS") == 0 )
                  {
                     GXt_objcol_SdtDataOutput1 = AV15DataOutputs;
                     new GeneXus.AI.dravador.zprovider.gcs.wrap.custom.predict(context ).execute( AV8dataInput, AV12model, AV13provider, out  AV11Messages, out  GXt_objcol_SdtDataOutput1) ;
                     AV15DataOutputs = GXt_objcol_SdtDataOutput1;
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV13provider.gxTpr_Type, "IBM") == 0 )
                     {
                        GXt_objcol_SdtDataOutput1 = AV15DataOutputs;
                        new GeneXus.AI.dravador.zprovider.ibm.wrap.custom.predict(context ).execute( AV8dataInput, AV12model, AV13provider, out  AV11Messages, out  GXt_objcol_SdtDataOutput1) ;
                        AV15DataOutputs = GXt_objcol_SdtDataOutput1;
                     }
                     else
                     {
                        if ( StringUtil.StrCmp(AV13provider.gxTpr_Type, "BRANELOR") == 0 )
                        {
                           GXt_objcol_SdtDataOutput1 = AV15DataOutputs;
                           new GeneXus.AI.dravador.zprovider.branelor.wrap.custom.predict(context ).execute( AV8dataInput, AV12model, AV13provider, out  AV11Messages, out  GXt_objcol_SdtDataOutput1) ;
                           AV15DataOutputs = GXt_objcol_SdtDataOutput1;
                        }
                        else
                        {
                           if ( StringUtil.StrCmp(AV13provider.gxTpr_Type, "SAP") == 0 )
                           {
                              GXt_objcol_SdtDataOutput1 = AV15DataOutputs;
                              new GeneXus.AI.dravador.zprovider.sap.wrap.custom.predict(context ).execute( AV8dataInput, AV12model, AV13provider, out  AV11Messages, out  GXt_objcol_SdtDataOutput1) ;
                              AV15DataOutputs = GXt_objcol_SdtDataOutput1;
                           }
                           else
                           {
                              // When Type is none of the seven codes, nothing runs. Messages is
                              // then the empty list from the top of this method, and DataOutputs
                              // is the empty collection from initialize.
                              if ( StringUtil.StrCmp(AV13provider.gxTpr_Type, "TCN") == 0 )
                              {
                                 GXt_objcol_SdtDataOutput1 = AV15DataOutputs;
                                 new GeneXus.AI.dravador.zprovider.tcn.wrap.custom.predict(context ).execute( AV8dataInput, AV12model, AV13provider, out  AV11Messages, out  GXt_objcol_SdtDataOutput1) ;
                                 AV15DataOutputs = GXt_objcol_SdtDataOutput1;
                              }
                           }
                        }
                     }
                  }
               }
            }
         }
         // Every branch falls through to this single cleanup; GCS, IBM and BRANELOR behave like
         // the rest here.
         cleanup();
      }

      /// <summary>
      /// ExecutePrivate calls this at its end and predict_services calls it again after execute.
      /// Connections close only when IsMain is set.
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
      /// Resets the message list and the output collection. It also resets the scratch collection,
      /// with item name "DataOutput" and namespace "DravaDor" for both output collections.
      /// </summary>
      public override void initialize( )
      {
         AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         AV15DataOutputs = new GXBaseCollection<SdtDataOutput>( context, "DataOutput", "DravaDor") ;
         GXt_objcol_SdtDataOutput1 = new GXBaseCollection<SdtDataOutput>( context, "DataOutput", "DravaDor") ;
      }

      private SdtDataInput AV8dataInput ;
      private SdtModel AV12model ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV13provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages ;
      private GXBaseCollection<SdtDataOutput> AV15DataOutputs ;
      /// <summary>
      /// Carries a wrapper's out outputs before they are copied into AV15DataOutputs.
      /// </summary>
      private GXBaseCollection<SdtDataOutput> GXt_objcol_SdtDataOutput1 ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
      /// <summary>
      /// Used only as the out target of executeUdp, which returns AV15DataOutputs instead.
      /// </summary>
      private GXBaseCollection<SdtDataOutput> aP4_DataOutputs ;
   }

}
