/*
 * Checks that a channel configuration holds a non-blank Token and a non-blank chat_id, returning
 * one error message per problem and logging each under Telegram. ExecutePrivate first scans the
 * property list and records, per key, whether it was seen and whether its value is blank. It then
 * judges the token and the chat id independently. For each key, a missing entry and a blank entry
 * produce different codes, and only one of the two can be reported. An empty returned collection
 * means both checks passed.
 */
namespace GeneXus.Programs.zalvovex.telegram {
   using System;
   using System.Xml.Serialization;
   using GeneXus.Utils;
   using System.Web.Services.Protocols;
   using System.ServiceModel;
   using GeneXus.Programs.zalvovex.configuration;
   using GeneXus.Application;
   using GeneXus.Procedure;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Http.Client;
   public class validateconfigurationproperties : GXProcedure
   {
      public validateconfigurationproperties( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Shares the caller's context; cleanup leaves its connections open.
      /// </summary>
      public validateconfigurationproperties( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtChannelConfiguration aP0_ChannelConfiguration ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages )
      {
         this.AV8ChannelConfiguration = aP0_ChannelConfiguration;
         this.AV13Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         initialize();
         ExecutePrivate();
         aP1_Messages=this.AV13Messages;
      }

      public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( SdtChannelConfiguration aP0_ChannelConfiguration )
      {
         execute(aP0_ChannelConfiguration, out aP1_Messages);
         return AV13Messages;
      }

      public void executeSubmit( SdtChannelConfiguration aP0_ChannelConfiguration ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages )
      {
         this.AV8ChannelConfiguration = aP0_ChannelConfiguration;
         this.AV13Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         SubmitImpl();
         aP1_Messages=this.AV13Messages;
      }

      protected override void ExecutePrivate( )
      {
         // Collection items are read with a 1-based index, so the loop runs from 1 to Count
         // inclusive. An empty list skips the loop, and both keys then count as missing.
         AV16GXV1 = 1;
         while ( AV16GXV1 <= AV8ChannelConfiguration.gxTpr_Properties.Count )
         {
            AV9ConfigurationProperty = ((GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration_PropertiesItem)AV8ChannelConfiguration.gxTpr_Properties.Item(AV16GXV1));
            // Keys are compared with StrCmp against exactly Token and chat_id; other keys are
            // ignored. If a key appears twice, the later entry decides validity.
            if ( StringUtil.StrCmp(AV9ConfigurationProperty.gxTpr_Key, "Token") == 0 )
            {
               AV10ExistsBotToken = true;
               // RTrim before the empty test makes a value of only spaces invalid, while one with
               // leading spaces before text, such as " 12", passes.
               AV11IsValidBotToken = !String.IsNullOrEmpty(StringUtil.RTrim( AV9ConfigurationProperty.gxTpr_Value));
            }
            else if ( StringUtil.StrCmp(AV9ConfigurationProperty.gxTpr_Key, "chat_id") == 0 )
            {
               AV14ExistsChatId = true;
               AV15IsValidChatId = !String.IsNullOrEmpty(StringUtil.RTrim( AV9ConfigurationProperty.gxTpr_Value));
            }
            AV16GXV1 = (int)(AV16GXV1+1);
         }
         // Existence is checked before validity, so a missing token reports only GXCH4001.
         // GXCH4002 is possible only when the key exists.
         if ( ! AV10ExistsBotToken )
         {
            // A fresh message object per entry keeps each added item distinct. Reusing one
            // instance would let later assignments change entries already in the collection.
            AV12Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV12Message.gxTpr_Id = "GXCH4001";
            // %1 takes the id, giving "GXCH4001: Bot Token not found."
            AV12Message.gxTpr_Description = StringUtil.Format( "%1: Bot Token not found.", AV12Message.gxTpr_Id, "", "", "", "", "", "", "", "");
            AV12Message.gxTpr_Type = 1;
            AV13Messages.Add(AV12Message, 0);
            new GeneXus.Core.genexus.common.SdtLog(context).error( AV12Message.gxTpr_Description, "Telegram") ;
         }
         else if ( ! AV11IsValidBotToken )
         {
            AV12Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV12Message.gxTpr_Id = "GXCH4002";
            AV12Message.gxTpr_Description = StringUtil.Format( "%1: The specified value for Bot Token is not valid.", AV12Message.gxTpr_Id, "", "", "", "", "", "", "", "");
            AV12Message.gxTpr_Type = 1;
            AV13Messages.Add(AV12Message, 0);
            new GeneXus.Core.genexus.common.SdtLog(context).error( AV12Message.gxTpr_Description, "Telegram") ;
         }
         // This check is independent of the token check, so an empty property list returns two
         // errors, GXCH4001 and GXCH4003.
         if ( ! AV14ExistsChatId )
         {
            AV12Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV12Message.gxTpr_Id = "GXCH4003";
            AV12Message.gxTpr_Description = StringUtil.Format( "%1: chat_id not found.", AV12Message.gxTpr_Id, "", "", "", "", "", "", "", "");
            AV12Message.gxTpr_Type = 1;
            AV13Messages.Add(AV12Message, 0);
            new GeneXus.Core.genexus.common.SdtLog(context).error( AV12Message.gxTpr_Description, "Telegram") ;
         }
         else if ( ! AV15IsValidChatId )
         {
            AV12Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV12Message.gxTpr_Id = "GXCH4004";
            AV12Message.gxTpr_Description = StringUtil.Format( "%1: The specified value for chat_id is not valid.", AV12Message.gxTpr_Id, "", "", "", "", "", "", "", "");
            AV12Message.gxTpr_Type = 1;
            AV13Messages.Add(AV12Message, 0);
            new GeneXus.Core.genexus.common.SdtLog(context).error( AV12Message.gxTpr_Description, "Telegram") ;
         }
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when IsMain, then calls ExitApp.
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

      public override void initialize( )
      {
         AV13Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV9ConfigurationProperty = new GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration_PropertiesItem(context);
         AV12Message = new GeneXus.Utils.SdtMessages_Message(context);
      }

      private int AV16GXV1 ;
      private bool AV10ExistsBotToken ;
      private bool AV11IsValidBotToken ;
      private bool AV14ExistsChatId ;
      private bool AV15IsValidChatId ;
      private GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration AV8ChannelConfiguration ;
      /// <summary>
      /// Output collection, created in execute and replaced by initialize before the checks run.
      /// </summary>
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV13Messages ;
      private GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration_PropertiesItem AV9ConfigurationProperty ;
      private GeneXus.Utils.SdtMessages_Message AV12Message ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages ;
   }

}
