/*
 * Builds the JSON request body for a Messenger "generic" template, a horizontal set of cards, from
 * a grid message received as JSON. Each page of the grid becomes one card. The page's Title,
 * Subtitle and Image parameters fill the card's text and picture, and its Button actions become
 * postback buttons. At most ten cards are produced. If a card lacks a usable title, the procedure
 * stops early: the body stays empty and one error message is returned instead. getrequestbodies
 * calls it through the context-sharing constructor when a message payload has type "Grid".
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Xml.Serialization;
namespace GeneXus.Programs.zalvovex.facebook
{
   /// <summary>
   /// Runs as a GeneXus procedure. A caller sets the inputs through execute, executeUdp or
   /// executeSubmit and reads the body and messages back as out values.
   /// </summary>
   public class getgridbody : GXProcedure
   {
      /// <summary>
      /// Creates its own context and sets IsMain, so cleanup also closes that context's
      /// connections.
      /// </summary>
      public getgridbody( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Shares the caller's context and leaves IsMain false, so cleanup does not close connections
      /// the caller still owns.
      /// </summary>
      public getgridbody( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Copies the inputs into fields and calls initialize before ExecutePrivate. ExecutePrivate
      /// fills AV9GridBody and AV21Messages, which are then copied to the out parameters. When it
      /// fails, GridBody comes back as "" and Messages holds one entry.
      /// </summary>
      public void execute( string aP0_Body ,
                           string aP1_RecipientId ,
                           out string aP2_GridBody ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
      {
         this.AV8Body = aP0_Body;
         this.AV15RecipientId = aP1_RecipientId;
         this.AV9GridBody = "" ;
         this.AV21Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         initialize();
         ExecutePrivate();
         aP2_GridBody=this.AV9GridBody;
         aP3_Messages=this.AV21Messages;
      }

      /// <summary>
      /// Same as execute, but the messages collection is also the return value, so a caller can
      /// test its Count directly.
      /// </summary>
      public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( string aP0_Body ,
                                                                             string aP1_RecipientId ,
                                                                             out string aP2_GridBody )
      {
         execute(aP0_Body, aP1_RecipientId, out aP2_GridBody, out aP3_Messages);
         return AV21Messages ;
      }

      /// <summary>
      /// Sets up the same fields as execute but runs through the framework's SubmitImpl instead of
      /// calling initialize and ExecutePrivate itself.
      /// </summary>
      public void executeSubmit( string aP0_Body ,
                                 string aP1_RecipientId ,
                                 out string aP2_GridBody ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
      {
         this.AV8Body = aP0_Body;
         this.AV15RecipientId = aP1_RecipientId;
         this.AV9GridBody = "" ;
         this.AV21Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         SubmitImpl();
         aP2_GridBody=this.AV9GridBody;
         aP3_Messages=this.AV21Messages;
      }

      protected override void ExecutePrivate( )
      {
         // Parses the incoming body into the grid message, which holds the Pages and, for each
         // page, its Parameters and Actions.
         AV10GridMessage.FromJSonString(AV8Body, null);
         AV14FacebookGrid.gxTpr_Recipient.gxTpr_Id = AV15RecipientId;
         // The attachment type "template" and template_type "generic" are fixed, whatever the
         // input contains.
         AV14FacebookGrid.gxTpr_Message.gxTpr_Attachment.gxTpr_Type = "template";
         AV14FacebookGrid.gxTpr_Message.gxTpr_Attachment.gxTpr_Payload.gxTpr_Template_type = "generic";
         // Parses "10" with "." as the decimal separator, so the limit is 10 cards.
         AV19ElementsLimit = (short)(NumberUtil.Val( "10", "."));
         AV23GXV1 = 1;
         while ( AV23GXV1 <= AV10GridMessage.gxTpr_Pages.Count )
         {
            AV12PageItem = ((GeneXus.Programs.zalvovex.message.SdtGridMessage_PagesItem)AV10GridMessage.gxTpr_Pages.Item(AV23GXV1));
            // Pages past the limit are skipped, but the loop still runs to the end. With 12 pages,
            // pages 1–10 become cards, and pages 11 and 12 produce nothing and no message.
            if ( AV18ElementsQty < AV19ElementsLimit )
            {
               AV16FacebookGridElement = new SdtFacebookGrid_message_attachment_payload_elementsItem(context);
               AV24GXV2 = 1;
               while ( AV24GXV2 <= AV12PageItem.gxTpr_Parameters.Count )
               {
                  AV13Parameter = ((GeneXus.Programs.zalvovex.message.SdtGridMessage_PagesItem_ParametersItem)AV12PageItem.gxTpr_Parameters.Item(AV24GXV2));
                  // Keys are compared exactly and other keys are ignored. If a key repeats on a
                  // page, its later value overwrites the earlier one.
                  if ( StringUtil.StrCmp(AV13Parameter.gxTpr_Key, "Title") == 0 )
                  {
                     AV20FoundTitle = true;
                     AV16FacebookGridElement.gxTpr_Title = AV13Parameter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV13Parameter.gxTpr_Key, "Subtitle") == 0 )
                  {
                     AV16FacebookGridElement.gxTpr_Subtitle = AV13Parameter.gxTpr_Value;
                  }
                  else if ( StringUtil.StrCmp(AV13Parameter.gxTpr_Key, "Image") == 0 )
                  {
                     AV16FacebookGridElement.gxTpr_Image_url = AV13Parameter.gxTpr_Value;
                  }
                  AV24GXV2 = (int)(AV24GXV2+1);
               }
               // Once all parameters are read, a missing Title aborts the whole call, not just
               // this card. Cards already built are discarded, because GridBody is only set at the
               // end.
               if ( ! AV20FoundTitle )
               {
                  AV22Message = new GeneXus.Utils.SdtMessages_Message(context);
                  AV22Message.gxTpr_Id = "GXCH2005";
                  AV22Message.gxTpr_Description = StringUtil.Format( "%1: Title parameter not found.", AV22Message.gxTpr_Id, "", "", "", "", "", "", "", "");
                  AV21Messages.Add(AV22Message, 0);
                  new GeneXus.Core.genexus.common.SdtLog(context).error( AV22Message.gxTpr_Description, "Facebook Messenger") ;
                  cleanup();
                  if (true) return;
               }
               // A Title that is present but blank after trimming trailing spaces is rejected the
               // same way, with a different message id.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16FacebookGridElement.gxTpr_Title)) )
               {
                  AV22Message = new GeneXus.Utils.SdtMessages_Message(context);
                  AV22Message.gxTpr_Id = "GXCH2006";
                  AV22Message.gxTpr_Description = StringUtil.Format( "%1: The specified value for Title is not valid.", AV22Message.gxTpr_Id, "", "", "", "", "", "", "", "");
                  AV21Messages.Add(AV22Message, 0);
                  new GeneXus.Core.genexus.common.SdtLog(context).error( AV22Message.gxTpr_Description, "Facebook Messenger") ;
                  cleanup();
                  if (true) return;
               }
               AV25GXV3 = 1;
               while ( AV25GXV3 <= AV12PageItem.gxTpr_Actions.Count )
               {
                  AV11Action = ((GeneXus.Programs.zalvovex.message.SdtGridMessage_PagesItem_ActionsItem)AV12PageItem.gxTpr_Actions.Item(AV25GXV3));
                  // Only actions whose Type is exactly "Button" become buttons. Each one is a
                  // postback button titled with the action's Description and carrying its Payload.
                  if ( StringUtil.StrCmp(AV11Action.gxTpr_Type, "Button") == 0 )
                  {
                     AV17FacebookGridButton = new SdtFacebookGrid_message_attachment_payload_elementsItem_buttonsItem(context);
                     AV17FacebookGridButton.gxTpr_Title = AV11Action.gxTpr_Description;
                     AV17FacebookGridButton.gxTpr_Type = "postback";
                     AV17FacebookGridButton.gxTpr_Payload = AV11Action.gxTpr_Payload;
                     AV16FacebookGridElement.gxTpr_Buttons.Add(AV17FacebookGridButton, 0);
                  }
                  AV25GXV3 = (int)(AV25GXV3+1);
               }
               // The card is appended only after its buttons are added, so the cards keep the
               // order of the pages.
               AV14FacebookGrid.gxTpr_Message.gxTpr_Attachment.gxTpr_Payload.gxTpr_Elements.Add(AV16FacebookGridElement, 0);
               AV18ElementsQty = (short)(AV18ElementsQty+1);
            }
            AV23GXV1 = (int)(AV23GXV1+1);
         }
         // Serializes the full grid structure into the JSON string returned as GridBody.
         AV9GridBody = AV14FacebookGrid.ToJSonString(false, true);
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance owns its context, then calls
      /// ExitApp. It runs on both the normal and the error path.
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
      /// Gives every working object a fresh instance before ExecutePrivate runs.
      /// </summary>
      public override void initialize( )
      {
         AV9GridBody = "";
         AV21Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV10GridMessage = new GeneXus.Programs.zalvovex.message.SdtGridMessage(context);
         AV14FacebookGrid = new SdtFacebookGrid(context);
         AV12PageItem = new GeneXus.Programs.zalvovex.message.SdtGridMessage_PagesItem(context);
         AV16FacebookGridElement = new SdtFacebookGrid_message_attachment_payload_elementsItem(context);
         AV13Parameter = new GeneXus.Programs.zalvovex.message.SdtGridMessage_PagesItem_ParametersItem(context);
         AV22Message = new GeneXus.Utils.SdtMessages_Message(context);
         AV11Action = new GeneXus.Programs.zalvovex.message.SdtGridMessage_PagesItem_ActionsItem(context);
         AV17FacebookGridButton = new SdtFacebookGrid_message_attachment_payload_elementsItem_buttonsItem(context);
      }

      /// <summary>
      /// Counts cards added (AV18ElementsQty) against the limit of 10 (AV19ElementsLimit).
      /// </summary>
      private short AV19ElementsLimit ;
      private short AV18ElementsQty ;
      /// <summary>
      /// 1-based loop indices over pages, parameters and actions.
      /// </summary>
      private int AV23GXV1 ;
      private int AV24GXV2 ;
      private int AV25GXV3 ;
      private bool AV20FoundTitle ;
      private string AV8Body ;
      private string AV9GridBody ;
      private string AV15RecipientId ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV21Messages ;
      private GeneXus.Programs.zalvovex.message.SdtGridMessage AV10GridMessage ;
      private SdtFacebookGrid AV14FacebookGrid ;
      private GeneXus.Programs.zalvovex.message.SdtGridMessage_PagesItem AV12PageItem ;
      private SdtFacebookGrid_message_attachment_payload_elementsItem AV16FacebookGridElement ;
      private GeneXus.Programs.zalvovex.message.SdtGridMessage_PagesItem_ParametersItem AV13Parameter ;
      private GeneXus.Utils.SdtMessages_Message AV22Message ;
      private GeneXus.Programs.zalvovex.message.SdtGridMessage_PagesItem_ActionsItem AV11Action ;
      private SdtFacebookGrid_message_attachment_payload_elementsItem_buttonsItem AV17FacebookGridButton ;
      private string aP2_GridBody ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
   }

}
