/*
 * Reports that a QuickReplies payload can't be sent. It creates one GXCH3001 error message, adds
 * it to a new collection for the caller and logs the same description as an error. Nothing is
 * added to any request. execute first calls initialize and then ExecutePrivate, which finishes
 * with cleanup.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
namespace GeneXus.Programs.zalvovex.whatsapp.botmaker {
   public class getquickrepliesbody : GXProcedure
   {
      /// <summary>
      /// Top-level entry with its own new context; IsMain true makes cleanup close that context's
      /// connections.
      /// </summary>
      public getquickrepliesbody( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Entry used when getrequestbodies calls this procedure; the caller's context is kept open
      /// by cleanup.
      /// </summary>
      public getquickrepliesbody( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP0_Messages )
      {
         this.AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         initialize();
         ExecutePrivate();
         aP0_Messages=this.AV9Messages;
      }

      public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( )
      {
         // The result is the collection that execute filled; aP0_Messages only receives the out
         // copy.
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
         // %1 becomes the id and %2 becomes "QuickReplies", while the extra empty arguments have
         // no placeholder, giving "GXCH3001: Unsupported Payload Type.'QuickReplies' type is not
         // supported by Whatsapp."
         AV8Message.gxTpr_Description = StringUtil.Format( "%1: Unsupported Payload Type.'%2' type is not supported by Whatsapp.", AV8Message.gxTpr_Id, "QuickReplies", "", "", "", "", "", "", "");
         AV9Messages.Add(AV8Message, 0);
         new GeneXus.Core.genexus.common.SdtLog(context).error( AV8Message.gxTpr_Description,  "Twilio for Whatsapp");
         this.cleanup();
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         AV8Message = new GeneXus.Utils.SdtMessages_Message(context);
      }

      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
      private GeneXus.Utils.SdtMessages_Message AV8Message ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP0_Messages ;
   }

}
