/*
 * Routes a delete request for a model to one provider-specific wrapper procedure, picked by exact
 * match on the provider's Type code, and returns that wrapper's messages and success flag. Callers
 * use execute or executeUdp, or the REST layer in delete_services. execute stores the arguments in
 * fields, resets the message list in initialize and then runs ExecutePrivate, where the dispatch
 * happens and which ends with cleanup. GCS, IBM and BRANELOR each end their own branch with
 * cleanup and a return. Every other path, including a Type that matches nothing, ends by loading
 * an entry with Id "Empty" into the message list.
 */
namespace GeneXus.AI.dravador.custom.inference.cloud {
   using GeneXus;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   /// <summary>
   /// All run state lives in the AV fields below; each public entry point fills them, runs the work
   /// and copies them back out, so overlapping calls on one instance would overwrite each other's
   /// fields.
   /// </summary>
   public class delete : GXProcedure {
      /// <summary>
      /// Standalone constructor: it creates a new context, loads its data stores and sets IsMain,
      /// and that flag makes cleanup close this context's connections.
      /// </summary>
      public delete( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested-call constructor: it reuses the caller's context and leaves IsMain false, so
      /// cleanup leaves the caller's connections open.
      /// </summary>
      public delete( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The list created here is replaced in initialize and again at the top of ExecutePrivate, so
      /// only the list present after dispatch reaches the caller.
      /// </summary>
      public void execute( SdtModel aP0_model ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                           out bool aP3_Success )
      {
         this.AV11model = aP0_model;
         this.AV12provider = aP1_provider;
         this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         // False is what the caller gets back when no provider Type matches, because no wrapper
         // then writes the flag.
         this.AV13Success = false ;
         initialize();
         ExecutePrivate();
         aP2_Messages=this.AV10Messages;
         aP3_Success=this.AV13Success;
      }

      /// <summary>
      /// Returns the flag directly; the out flag lands in the field aP3_Success, and the returned
      /// AV13Success holds the same value.
      /// </summary>
      public bool executeUdp( SdtModel aP0_model ,
                              GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                              out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         execute(aP0_model, aP1_provider, out aP2_Messages, out aP3_Success);
         return AV13Success ;
      }

      /// <summary>
      /// Fills the same fields as execute but hands the run to the base class's SubmitImpl in place
      /// of initialize and ExecutePrivate, then copies out whatever the fields hold when SubmitImpl
      /// returns.
      /// </summary>
      public void executeSubmit( SdtModel aP0_model ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                                 out bool aP3_Success )
      {
         this.AV11model = aP0_model;
         this.AV12provider = aP1_provider;
         this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV13Success = false ;
         SubmitImpl();
         aP2_Messages=this.AV10Messages;
         aP3_Success=this.AV13Success;
      }

      /// <summary>
      /// At most one wrapper runs. The provider's Type is read before anything else, so a null
      /// provider throws here.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         if ( StringUtil.StrCmp(AV12provider.gxTpr_Type, "ALI") == 0 )
         {
            GXt_boolean1 = AV13Success;
            // The wrapper's out parameters replace AV10Messages with its own list and put its flag
            // in GXt_boolean1, which is copied into AV13Success on the next line.
            new GeneXus.AI.dravador.zprovider.ali.wrap.custom.delete(context ).execute( AV11model, AV12provider, out  AV10Messages, out  GXt_boolean1) ;
            AV13Success = GXt_boolean1;
         }
         else
         {
            if ( StringUtil.StrCmp(AV12provider.gxTpr_Type, "AWS") == 0 )
            {
               GXt_boolean1 = AV13Success;
               new GeneXus.AI.dravador.zprovider.aws.wrap.custom.delete(context ).execute( AV11model, AV12provider, out  AV10Messages, out  GXt_boolean1) ;
               AV13Success = GXt_boolean1;
            }
            else
            {
               if ( StringUtil.StrCmp(AV12provider.gxTpr_Type, "BDU") == 0 )
               {
                  GXt_boolean1 = AV13Success;
                  new GeneXus.AI.dravador.zprovider.bdu.wrap.custom.delete(context ).execute( AV11model, AV12provider, out  AV10Messages, out  GXt_boolean1) ;
                  AV13Success = GXt_boolean1;
               }
               else
               {
                  if ( StringUtil.StrCmp(AV12provider.gxTpr_Type, "GCS") == 0 )
                  {
                     GXt_boolean1 = AV13Success;
                     // The GCS, IBM and BRANELOR wrappers take the list by ref and return early, so
                     // their messages are kept as they are.
                     new GeneXus.AI.dravador.zprovider.gcs.wrap.custom.delete(context ).execute( AV11model, AV12provider, ref AV10Messages, out  GXt_boolean1) ;
                     AV13Success = GXt_boolean1;
                     // This return skips the shared tail at the end of the method, so cleanup has
                     // to run here.
                     cleanup();
                     return  ;
                  }
                  // There is no else before this test; IBM is reached only when GCS did not match,
                  // because the GCS branch returned.
                  if ( StringUtil.StrCmp(AV12provider.gxTpr_Type, "IBM") == 0 )
                  {
                     GXt_boolean1 = AV13Success;
                     new GeneXus.AI.dravador.zprovider.ibm.wrap.custom.delete(context ).execute( AV11model, AV12provider, ref AV10Messages, out  GXt_boolean1) ;
                     AV13Success = GXt_boolean1;
                     cleanup();
                     return  ;
                  }
                  if ( StringUtil.StrCmp(AV12provider.gxTpr_Type, "BRANELOR") == 0 )
                  {
                     GXt_boolean1 = AV13Success;
                     new GeneXus.AI.dravador.zprovider.branelor.wrap.custom.delete(context ).execute( AV11model, AV12provider, ref AV10Messages, out  GXt_boolean1) ;
                     AV13Success = GXt_boolean1;
                     cleanup();
                     return  ;
                  }
                  // SAP and TCN go back to an else chain and fall through to the tail, like ALI,
                  // AWS and BDU.
                  if ( StringUtil.StrCmp(AV12provider.gxTpr_Type, "SAP") == 0 )
                  {
                     GXt_boolean1 = AV13Success;
                     new GeneXus.AI.dravador.zprovider.sap.wrap.custom.delete(context ).execute( AV11model, AV12provider, out  AV10Messages, out  GXt_boolean1) ;
                     AV13Success = GXt_boolean1;
                  }
                  else
                  {
                     // A Type matching none of the seven codes runs no wrapper. Success stays
                     // false, and the tail receives the empty list made at the start of this
                     // method.
                     if ( StringUtil.StrCmp(AV12provider.gxTpr_Type, "TCN") == 0 )
                     {
                        GXt_boolean1 = AV13Success;
                        new GeneXus.AI.dravador.zprovider.tcn.wrap.custom.delete(context ).execute( AV11model, AV12provider, out  AV10Messages, out  GXt_boolean1) ;
                        AV13Success = GXt_boolean1;
                     }
                  }
               }
            }
         }
         // Runs on every path that reaches it, whether or not a wrapper ran. It loads a
         // one-element array with Id "Empty" into AV10Messages without checking the list's Count.
         AV10Messages.FromJSonString("[{\"Id\":\"Empty\"}]", null);
         cleanup();
      }

      /// <summary>
      /// ExecutePrivate calls this on every path, and delete_services calls it again after execute,
      /// so on the REST path it runs twice. Connections are closed only when this instance created
      /// its own context (IsMain).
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
      /// Gives AV10Messages a fresh list bound to the context, with item name "Message" and
      /// namespace "GeneXus".
      /// </summary>
      public override void initialize( )
      {
         AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
      }

      private bool AV13Success ;
      /// <summary>
      /// Receives each wrapper's out flag before it is copied into AV13Success.
      /// </summary>
      private bool GXt_boolean1 ;
      private SdtModel AV11model ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV12provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
      /// <summary>
      /// Used only as the out target of executeUdp, which returns AV13Success instead.
      /// </summary>
      private bool aP3_Success ;
   }

}
