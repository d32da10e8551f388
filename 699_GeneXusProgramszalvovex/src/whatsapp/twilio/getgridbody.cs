/*
 * Rejects a "Grid" payload by returning an error message instead of building any request content.
 * ExecutePrivate creates one message with id GXCH3001, fills its text with the type name, adds it
 * to the returned collection and logs the same text as an error under the "Twilio for Whatsapp"
 * topic. No input is read and no HTTP client is touched.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus;
using GeneXus.Data.ADO;
namespace GeneXus.Programs.zalvovex.whatsapp.twilio {
   public class getgridbody : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates and owns a fresh context and sets IsMain, so cleanup also closes
      /// that context's connections.
      /// </summary>
      public getgridbody( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Called from another procedure with its context; IsMain stays false so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public getgridbody( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP0_Messages )
      {
         // initialize swaps in a new collection right after, so the out parameter receives the one
         // ExecutePrivate fills.
         this.AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         initialize();
         ExecutePrivate();
         aP0_Messages=this.AV9Messages;
      }

      /// <summary>
      /// Returns the same collection the out parameter got; the field only absorbs the out value.
      /// </summary>
      public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( )
      {
         execute(out aP0_Messages);
         return AV9Messages ;
      }

      public void executeSubmit( out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP0_Messages )
      {
         this.AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         SubmitImpl();
         aP0_Messages=this.AV9Messages;
      }

      protected override void ExecutePrivate( )
      {
         AV8Message = new GeneXus.Utils.SdtMessages_Message(context);
         AV8Message.gxTpr_Id = "GXCH3001";
         // %1 takes the id and %2 the type name; the empty trailing arguments fill the unused
         // placeholders.
         AV8Message.gxTpr_Description = StringUtil.Format( "%1: Unsupported Payload Type.\'%2\' type is not supported by Whatsapp.", AV8Message.gxTpr_Id, "Grid", "", "", "", "", "", "", "");
         AV9Messages.Add(AV8Message, 0);
         new GeneXus.Core.genexus.common.SdtLog(context).error( AV8Message.gxTpr_Description, "Twilio for Whatsapp") ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Only the owner of the context closes its connections.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV8Message = new GeneXus.Utils.SdtMessages_Message(context);
      }

      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
      private GeneXus.Utils.SdtMessages_Message AV8Message ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP0_Messages ;
   }

}
