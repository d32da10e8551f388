/*
 * Copies the URL of a media payload into the matching field of the outgoing send-data. The payload
 * body is parsed as JSON, and its Type picks exactly one of the image, video, audio or file URL
 * fields; any other type changes nothing. The send-data is updated in place through the ref
 * parameter, and the returned message collection is never added to. The inputs are stored before
 * initialize runs, and initialize resets only the collection and the parse target.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.zalvovex.whatsapp.botmaker {
   public class getmediabody : GXProcedure
   {
      public getmediabody( )
      {
         context = new GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Used when nested under getrequestbodies: it reuses the caller's context, so cleanup does
      /// not close that context's connections.
      /// </summary>
      public getmediabody( IGxContext context )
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
         aP1_SendMessageData=this.AV10SendMessageData;
         aP2_Messages=this.AV9Messages;
      }

      public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( GeneXus.Programs.zalvovex.message.SdtMessage aP0_Message ,
                                                                             ref SdtSendMessageData aP1_SendMessageData )
      {
         // executeUdp returns the message collection, and the updated send-data comes back through
         // the ref parameter.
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
         // Parses the body into the freshly created AV11MediaMessage; the Type and Url read below
         // both come from this JSON.
         AV11MediaMessage.FromJSonString(AV8Message.gxTpr_Payload.gxTpr_Body, (GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)(null));
         // The branches are tested in order and only the first match writes. For example, Type
         // "Video" with Url u sets only Videourl to u and leaves the other three URL fields as
         // they were.
         if ( StringUtil.StrCmp(AV11MediaMessage.gxTpr_Type, "Image") == 0 )
         {
            AV10SendMessageData.gxTpr_Imageurl = AV11MediaMessage.gxTpr_Url;
         }
         else if ( StringUtil.StrCmp(AV11MediaMessage.gxTpr_Type, "Video") == 0 )
         {
            AV10SendMessageData.gxTpr_Videourl = AV11MediaMessage.gxTpr_Url;
         }
         else if ( StringUtil.StrCmp(AV11MediaMessage.gxTpr_Type, "Audio") == 0 )
         {
            AV10SendMessageData.gxTpr_Audiourl = AV11MediaMessage.gxTpr_Url;
         }
         else if ( StringUtil.StrCmp(AV11MediaMessage.gxTpr_Type, "File") == 0 )
         {
            AV10SendMessageData.gxTpr_Fileurl = AV11MediaMessage.gxTpr_Url;
         }
         // cleanup runs last, so cursors close only after the send-data has been filled.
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
         AV11MediaMessage = new GeneXus.Programs.zalvovex.message.SdtMediaMessage(context);
      }

      private GeneXus.Programs.zalvovex.message.SdtMessage AV8Message ;
      private SdtSendMessageData AV10SendMessageData ;
      private SdtSendMessageData aP1_SendMessageData ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
      private GeneXus.Programs.zalvovex.message.SdtMediaMessage AV11MediaMessage ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
   }

}
