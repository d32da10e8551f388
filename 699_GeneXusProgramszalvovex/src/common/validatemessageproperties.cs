/*
 * Checks a message before it is sent and collects one validation error for each rule it breaks,
 * for the given channel string. The first two rules look at the message Text and at the payload's
 * Body and Type. Only when both Body and Type are present is Body parsed as JSON into the
 * structure named by Type ("Media", "WebView", "QuickReplies" or "Location"), and that structure's
 * required fields are checked. Each failed rule sets an id and a description template and calls
 * S111, which formats, stores and logs the error. S111 clears returnInSub, so no check ends the
 * run early and one message can yield several errors. An empty result means every rule that
 * applied passed.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using System;
using GeneXus.Programs.zalvovex.message;
using GeneXus.Core.genexus.common;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Xml.Serialization;
namespace GeneXus.Programs.zalvovex.common {
   public class validatemessageproperties : GXProcedure {
      public validatemessageproperties( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public validatemessageproperties( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtMessage aP0_Message ,
                           string aP1_Channel ,
                           out GXBaseCollection<SdtMessages_Message> aP2_Messages )
      {
         this.AV8Message = aP0_Message;
         this.AV18Channel = aP1_Channel;
         this.AV9Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
         initialize();
         ExecutePrivate();
         aP2_Messages=this.AV9Messages;
      }

      public GXBaseCollection<SdtMessages_Message> executeUdp( SdtMessage aP0_Message ,
                                                               string aP1_Channel )
      {
         execute(aP0_Message, aP1_Channel, out aP2_Messages);
         return AV9Messages ;
      }

      public void executeSubmit( SdtMessage aP0_Message ,
                                 string aP1_Channel ,
                                 out GXBaseCollection<SdtMessages_Message> aP2_Messages )
      {
         this.AV8Message = aP0_Message;
         this.AV18Channel = aP1_Channel;
         this.AV9Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
         SubmitImpl();
         aP2_Messages=this.AV9Messages;
      }

      protected override void ExecutePrivate( )
      {
         // Empty here means null, empty, or only trailing spaces once RTrim has run. Payload is
         // read without a null check, so the message must carry a payload object.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8Message.gxTpr_Text)) && String.IsNullOrEmpty(StringUtil.RTrim( AV8Message.gxTpr_Payload.gxTpr_Body)) )
         {
            AV13Id = "GXCH1001";
            AV14Description = "%1: Message Text and Message Body are empty.";
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         // A Body with no Type cannot be parsed. The same condition also keeps the typed checks
         // below from running.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8Message.gxTpr_Payload.gxTpr_Body)) ) && String.IsNullOrEmpty(StringUtil.RTrim( AV8Message.gxTpr_Payload.gxTpr_Type)) )
         {
            AV13Id = "GXCH1002";
            AV14Description = "%1: Payload Type is Empty.";
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         // Entered only when both Body and Type are non-empty. A Type other than the four listed
         // falls through with no further checks.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8Message.gxTpr_Payload.gxTpr_Body)) || String.IsNullOrEmpty(StringUtil.RTrim( AV8Message.gxTpr_Payload.gxTpr_Type)) ) )
         {
            if ( StringUtil.StrCmp(AV8Message.gxTpr_Payload.gxTpr_Type, "Media") == 0 )
            {
               // Body is parsed into the AV11MediaMessage holder created in initialize. Each run
               // parses at most one structure, because only one Type branch is taken.
               AV11MediaMessage.FromJSonString(AV8Message.gxTpr_Payload.gxTpr_Body, null);
               // Type is required only on the "FacebookMessenger" channel, while the URL check
               // below applies to every channel.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11MediaMessage.gxTpr_Type)) && ( StringUtil.StrCmp(AV18Channel, "FacebookMessenger") == 0 ) )
               {
                  AV13Id = "GXCH1003";
                  AV14Description = "%1: Type is Empty.";
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11MediaMessage.gxTpr_Url)) )
               {
                  AV13Id = "GXCH1004";
                  AV14Description = "%1: URL is Empty.";
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
            }
            else
            {
               if ( StringUtil.StrCmp(AV8Message.gxTpr_Payload.gxTpr_Type, "WebView") == 0 )
               {
                  AV12WebViewMessage.FromJSonString(AV8Message.gxTpr_Payload.gxTpr_Body, null);
                  // As with media, Description is required only for "FacebookMessenger", while URL
                  // is required on every channel.
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12WebViewMessage.gxTpr_Description)) && ( StringUtil.StrCmp(AV18Channel, "FacebookMessenger") == 0 ) )
                  {
                     AV13Id = "GXCH1005";
                     AV14Description = "%1: Description is Empty.";
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12WebViewMessage.gxTpr_Url)) )
                  {
                     AV13Id = "GXCH1006";
                     AV14Description = "%1: URL is Empty.";
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
               }
               else
               {
                  if ( StringUtil.StrCmp(AV8Message.gxTpr_Payload.gxTpr_Type, "QuickReplies") == 0 )
                  {
                     AV15QuickRepliesMessage.FromJSonString(AV8Message.gxTpr_Payload.gxTpr_Body, null);
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15QuickRepliesMessage.gxTpr_Text)) )
                     {
                        AV13Id = "GXCH1007";
                        AV14Description = "%1: Text is Empty.";
                        S111 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           return;
                        }
                     }
                     // AV20GXV1 drives the 1-based walk over Replies, and AV17Index steps with it
                     // to label the error. For example, with three replies whose second has blank
                     // text, a single error ending "(Quick Reply Index: 2)." is added.
                     AV17Index = 1;
                     AV20GXV1 = 1;
                     while ( AV20GXV1 <= AV15QuickRepliesMessage.gxTpr_Replies.Count )
                     {
                        AV16QuickReply = ((SdtQuickRepliesMessage_RepliesItem)(AV15QuickRepliesMessage.gxTpr_Replies.Item(AV20GXV1)));
                        if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16QuickReply.gxTpr_Text)) )
                        {
                           AV13Id = "GXCH1008";
                           // Str with width 4 and no decimals pads the number to a fixed width,
                           // and Trim strips that padding so only the digits appear in the text.
                           AV14Description = "%1: Text is Empty (Quick Reply Index: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV17Index), 4, 0)) + ").";
                           S111 ();
                           if ( returnInSub )
                           {
                              cleanup();
                              return;
                           }
                        }
                        AV17Index = (short)(AV17Index+1);
                        AV20GXV1 = (int)(AV20GXV1+1);
                     }
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV8Message.gxTpr_Payload.gxTpr_Type, "Location") == 0 )
                     {
                        AV19LocationMessage.FromJSonString(AV8Message.gxTpr_Payload.gxTpr_Body, null);
                        // Latitude and longitude are checked only for being blank, not for numeric
                        // form or range.
                        if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19LocationMessage.gxTpr_Latitude)) )
                        {
                           AV13Id = "GXCH1009";
                           AV14Description = "%1: Latitude is Empty.";
                           S111 ();
                           if ( returnInSub )
                           {
                              cleanup();
                              return;
                           }
                        }
                        if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19LocationMessage.gxTpr_Longitude)) )
                        {
                           AV13Id = "GXCH10010";
                           AV14Description = "%1: Longitude is Empty.";
                           S111 ();
                           if ( returnInSub )
                           {
                              cleanup();
                              return;
                           }
                        }
                     }
                  }
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Builds one error from AV13Id and the AV14Description template: Format puts the id into %1,
      /// so id GXCH1004 with "%1: URL is Empty." gives "GXCH1004: URL is Empty.". The entry gets
      /// type 1, is appended to AV9Messages and is written through the log's error method. It also
      /// resets returnInSub to false, which is why the callers' early-return branches are not
      /// taken.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         AV10ErrorMessage = new SdtMessages_Message(context);
         AV10ErrorMessage.gxTpr_Id = AV13Id;
         AV10ErrorMessage.gxTpr_Description = StringUtil.Format( AV14Description, AV10ErrorMessage.gxTpr_Id, "", "", "", "", "", "", "", "");
         AV10ErrorMessage.gxTpr_Type = 1;
         AV9Messages.Add(AV10ErrorMessage, 0);
         new GeneXus.Core.genexus.common.SdtLog(context).error( AV10ErrorMessage.gxTpr_Description) ;
      }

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
      /// Gives each execute fresh, empty holders for every payload structure and clears the id and
      /// template before any check runs.
      /// </summary>
      public override void initialize( )
      {
         AV9Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         AV13Id = "";
         AV14Description = "";
         AV11MediaMessage = new SdtMediaMessage(context);
         AV12WebViewMessage = new SdtWebViewMessage(context);
         AV15QuickRepliesMessage = new SdtQuickRepliesMessage(context);
         AV16QuickReply = new SdtQuickRepliesMessage_RepliesItem(context);
         AV19LocationMessage = new SdtLocationMessage(context);
         AV10ErrorMessage = new SdtMessages_Message(context);
      }

      /// <summary>
      /// Display index of the current quick reply, kept in step with the loop counter AV20GXV1.
      /// </summary>
      private short AV17Index ;
      private int AV20GXV1 ;
      private bool returnInSub ;
      private string AV18Channel ;
      private string AV13Id ;
      private string AV14Description ;
      private SdtMessage AV8Message ;
      private GXBaseCollection<SdtMessages_Message> AV9Messages ;
      private SdtMediaMessage AV11MediaMessage ;
      private SdtWebViewMessage AV12WebViewMessage ;
      private SdtQuickRepliesMessage AV15QuickRepliesMessage ;
      private SdtQuickRepliesMessage_RepliesItem AV16QuickReply ;
      private SdtLocationMessage AV19LocationMessage ;
      private GXBaseCollection<SdtMessages_Message> aP2_Messages ;
      private SdtMessages_Message AV10ErrorMessage ;
   }

}
