/*
 * Routes a deploy request for a model to one provider-specific wrapper procedure, picked by exact
 * match on the provider's Type code, and returns the wrapper's messages and success flag. execute
 * stores the arguments in fields, resets the message list in initialize and runs ExecutePrivate,
 * which dispatches and ends with cleanup. Only the GCS and BRANELOR branches return early. IBM
 * falls through to the shared tail, unlike the matching delete procedure. Every wrapper here hands
 * back its list through an out parameter. On paths that reach the tail, the "Empty" entry is
 * loaded only when the list has no items.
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
   public class deploy : GXProcedure {
      /// <summary>
      /// Standalone constructor: it owns a new context with its data stores loaded, and sets IsMain
      /// so that cleanup closes that context's connections.
      /// </summary>
      public deploy( )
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
      public deploy( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// initialize and then ExecutePrivate each replace the list made here; the caller receives
      /// the list left after dispatch.
      /// </summary>
      public void execute( SdtModel aP0_model ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                           out bool aP3_Success )
      {
         this.AV11model = aP0_model;
         this.AV12provider = aP1_provider;
         this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         // False is returned when no provider Type matches, since no wrapper writes the flag.
         this.AV13Success = false ;
         initialize();
         ExecutePrivate();
         aP2_Messages=this.AV10Messages;
         aP3_Success=this.AV13Success;
      }

      /// <summary>
      /// Returns the flag directly; the out flag goes to the field aP3_Success, and the returned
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
      /// Fills the same fields as execute but runs the base class's SubmitImpl in place of
      /// initialize and ExecutePrivate, then copies out whatever the fields hold afterwards.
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
      /// Reads the provider's Type first, so a null provider throws here. At most one wrapper runs.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         if ( StringUtil.StrCmp(AV12provider.gxTpr_Type, "ALI") == 0 )
         {
            GXt_boolean1 = AV13Success;
            // The wrapper's out parameters replace AV10Messages and set GXt_boolean1, which is
            // copied into AV13Success on the next line.
            new GeneXus.AI.dravador.zprovider.ali.wrap.custom.deploy(context ).execute( AV11model, AV12provider, out  AV10Messages, out  GXt_boolean1) ;
            AV13Success = GXt_boolean1;
         }
         else
         {
            if ( StringUtil.StrCmp(AV12provider.gxTpr_Type, "AWS") == 0 )
            {
               GXt_boolean1 = AV13Success;
               new GeneXus.AI.dravador.zprovider.aws.wrap.custom.deploy(context ).execute( AV11model, AV12provider, out  AV10Messages, out  GXt_boolean1) ;
               AV13Success = GXt_boolean1;
            }
            else
            {
               if ( StringUtil.StrCmp(AV12provider.gxTpr_Type, "BDU") == 0 )
               {
                  GXt_boolean1 = AV13Success;
                  new GeneXus.AI.dravador.zprovider.bdu.wrap.custom.deploy(context ).execute( AV11model, AV12provider, out  AV10Messages, out  GXt_boolean1) ;
                  AV13Success = GXt_boolean1;
               }
               else
               {
                  if ( StringUtil.StrCmp(AV12provider.gxTpr_Type, "GCS") == 0 )
                  {
                     GXt_boolean1 = AV13Success;
                     new GeneXus.AI.dravador.zprovider.gcs.wrap.custom.deploy(context ).execute( AV11model, AV12provider, out  AV10Messages, out  GXt_boolean1) ;
                     AV13Success = GXt_boolean1;
                     // This return skips the tail, so cleanup is called here, and a GCS list with
                     // no items reaches the caller with no items.
                     cleanup();
                     return  ;
                  }
                  // Tested with no else before it; it is reached only when GCS did not match.
                  if ( StringUtil.StrCmp(AV12provider.gxTpr_Type, "IBM") == 0 )
                  {
                     GXt_boolean1 = AV13Success;
                     new GeneXus.AI.dravador.zprovider.ibm.wrap.custom.deploy(context ).execute( AV11model, AV12provider, out  AV10Messages, out  GXt_boolean1) ;
                     // IBM does not return early, so its list goes through the Count check at the
                     // end.
                     AV13Success = GXt_boolean1;
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV12provider.gxTpr_Type, "BRANELOR") == 0 )
                     {
                        GXt_boolean1 = AV13Success;
                        // BRANELOR also returns early and skips the "Empty" fill below.
                        new GeneXus.AI.dravador.zprovider.branelor.wrap.custom.deploy(context ).execute( AV11model, AV12provider, out  AV10Messages, out  GXt_boolean1) ;
                        AV13Success = GXt_boolean1;
                        cleanup();
                        return  ;
                     }
                     // Reached only when neither IBM nor BRANELOR matched; SAP and TCN both fall
                     // through to the tail.
                     if ( StringUtil.StrCmp(AV12provider.gxTpr_Type, "SAP") == 0 )
                     {
                        GXt_boolean1 = AV13Success;
                        new GeneXus.AI.dravador.zprovider.sap.wrap.custom.deploy(context ).execute( AV11model, AV12provider, out  AV10Messages, out  GXt_boolean1) ;
                        AV13Success = GXt_boolean1;
                     }
                     else
                     {
                        // A Type matching none of the seven codes runs no wrapper, leaving Success
                        // false and an empty list that the tail then fills.
                        if ( StringUtil.StrCmp(AV12provider.gxTpr_Type, "TCN") == 0 )
                        {
                           GXt_boolean1 = AV13Success;
                           new GeneXus.AI.dravador.zprovider.tcn.wrap.custom.deploy(context ).execute( AV11model, AV12provider, out  AV10Messages, out  GXt_boolean1) ;
                           AV13Success = GXt_boolean1;
                        }
                     }
                  }
               }
            }
         }
         // Outside the GCS and BRANELOR paths, a run with no messages reports one entry with Id
         // "Empty", so callers never get an empty list.
         if ( AV10Messages.Count == 0 )
         {
            // Example: an AWS wrapper that returns two messages leaves them untouched, and one
            // that returns none yields a single "Empty" entry.
            AV10Messages.FromJSonString("[{\"Id\":\"Empty\"}]", null);
         }
         // Shared tail: cleanup for every path that did not return early.
         cleanup();
      }

      /// <summary>
      /// ExecutePrivate calls this on every path and deploy_services calls it again after execute.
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
