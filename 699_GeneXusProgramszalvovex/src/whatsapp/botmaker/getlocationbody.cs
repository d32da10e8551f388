/*
 * Copies a location payload into the outgoing send-data. The message's payload body is parsed as a
 * JSON location, and its latitude, longitude and text to show are trimmed into the ref
 * SdtSendMessageData. The send-data object is changed in place and handed back through the ref
 * parameter. The message collection is returned, but nothing here adds to it, so it is always
 * empty. execute stores the inputs before initialize runs, and initialize leaves those fields
 * alone, so the caller's values reach ExecutePrivate.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs.zalvovex.whatsapp.botmaker {
   public class getlocationbody : GXProcedure
   {
      public getlocationbody( )
      {
         context = new GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Context-sharing entry used by getrequestbodies; because IsMain is false, cleanup does not
      /// close the shared connections.
      /// </summary>
      public getlocationbody( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( GeneXus.Programs.zalvovex.message.SdtMessage aP0_Message ,
                           ref SdtSendMessageData aP1_SendMessageData ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         this.AV8Message = aP0_Message;
         this.AV10SendMessageData = aP1_SendMessageData;
         this.AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         initialize();
         ExecutePrivate();
         // Writing the field back to the ref parameter gives the caller the same object it passed
         // in, now with the location fields filled.
         aP1_SendMessageData=this.AV10SendMessageData;
         aP2_Messages=this.AV9Messages;
      }

      public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( GeneXus.Programs.zalvovex.message.SdtMessage aP0_Message ,
                                                                             ref SdtSendMessageData aP1_SendMessageData )
      {
         execute(aP0_Message, ref aP1_SendMessageData, out aP2_Messages);
         return AV9Messages ;
      }

      public void executeSubmit( GeneXus.Programs.zalvovex.message.SdtMessage aP0_Message ,
                                 ref SdtSendMessageData aP1_SendMessageData ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         this.AV8Message = aP0_Message;
         this.AV10SendMessageData = aP1_SendMessageData;
         this.AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         SubmitImpl();
         aP1_SendMessageData=this.AV10SendMessageData;
         aP2_Messages=this.AV9Messages;
      }

      protected override void ExecutePrivate( )
      {
         // Parses the body string as JSON into AV12LocationMessage, which initialize creates
         // fresh; no message collection is passed in to gather parse messages.
         AV12LocationMessage.FromJSonString(AV8Message.gxTpr_Payload.gxTpr_Body, (GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)(null));
         AV10SendMessageData.gxTpr_Locationlatitude = StringUtil.Trim( AV12LocationMessage.gxTpr_Latitude);
         AV10SendMessageData.gxTpr_Locationlongitude = StringUtil.Trim( AV12LocationMessage.gxTpr_Longitude);
         // The location name takes the trimmed text-to-show field, so "  Main Square " becomes
         // "Main Square".
         AV10SendMessageData.gxTpr_Locationname = StringUtil.Trim( AV12LocationMessage.gxTpr_Texttoshow);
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
         // initialize resets only the result collection and the parse target, never AV8Message or
         // AV10SendMessageData, which are already set when it runs.
         AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         AV12LocationMessage = new GeneXus.Programs.zalvovex.message.SdtLocationMessage(context);
      }

      private GeneXus.Programs.zalvovex.message.SdtMessage AV8Message ;
      private SdtSendMessageData AV10SendMessageData ;
      private SdtSendMessageData aP1_SendMessageData ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
      private GeneXus.Programs.zalvovex.message.SdtLocationMessage AV12LocationMessage ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
   }

}
