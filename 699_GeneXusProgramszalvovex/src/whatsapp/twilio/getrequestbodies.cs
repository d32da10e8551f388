/*
 * Prepares a send request for one message on the shared HTTP client. It scans the channel
 * configuration's key/value properties for Account, From, To and Token, adds non-blank message
 * text as the "Body" form variable, then hands a payload with a non-blank body to the handler for
 * its type. Media and Location handlers add variables to the same client; the Grid, WebView and
 * QuickReplies handlers only return an unsupported-type message. Last, it builds the Twilio
 * Messages endpoint URL from the Account value and returns it with the client and the handler's
 * messages for the caller to send.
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
   public class getrequestbodies : GXProcedure
   {
      /// <summary>
      /// Standalone entry: owns a new context, so cleanup closes its connections.
      /// </summary>
      public getrequestbodies( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Shares the caller's context; the payload handlers below also receive this context and run
      /// with IsMain false.
      /// </summary>
      public getrequestbodies( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// aP2_HttpClient is ref and written back, but AddVariable calls here and in the handlers
      /// change the caller's client object directly.
      /// </summary>
      public void execute( GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration aP0_ChannelConfiguration ,
                           GeneXus.Programs.zalvovex.message.SdtMessage aP1_Message ,
                           ref GeneXus.Http.Client.GxHttpClient aP2_HttpClient ,
                           out string aP3_Url ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages )
      {
         this.AV9ChannelConfiguration = aP0_ChannelConfiguration;
         this.AV13Message = aP1_Message;
         this.AV12HttpClient = aP2_HttpClient;
         // initialize also resets the URL, so it is empty until the final Format call.
         this.AV20Url = "" ;
         this.AV14Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         initialize();
         ExecutePrivate();
         aP2_HttpClient=this.AV12HttpClient;
         aP3_Url=this.AV20Url;
         aP4_Messages=this.AV14Messages;
      }

      public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration aP0_ChannelConfiguration ,
                                                                             GeneXus.Programs.zalvovex.message.SdtMessage aP1_Message ,
                                                                             ref GeneXus.Http.Client.GxHttpClient aP2_HttpClient ,
                                                                             out string aP3_Url )
      {
         execute(aP0_ChannelConfiguration, aP1_Message, ref aP2_HttpClient, out aP3_Url, out aP4_Messages);
         return AV14Messages ;
      }

      public void executeSubmit( GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration aP0_ChannelConfiguration ,
                                 GeneXus.Programs.zalvovex.message.SdtMessage aP1_Message ,
                                 ref GeneXus.Http.Client.GxHttpClient aP2_HttpClient ,
                                 out string aP3_Url ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages )
      {
         this.AV9ChannelConfiguration = aP0_ChannelConfiguration;
         this.AV13Message = aP1_Message;
         this.AV12HttpClient = aP2_HttpClient;
         this.AV20Url = "" ;
         this.AV14Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         SubmitImpl();
         aP2_HttpClient=this.AV12HttpClient;
         aP3_Url=this.AV20Url;
         aP4_Messages=this.AV14Messages;
      }

      protected override void ExecutePrivate( )
      {
         // Item is 1-based, so the counter runs from 1 through Count inclusive; an empty property
         // list skips the loop.
         AV21GXV1 = 1;
         while ( AV21GXV1 <= AV9ChannelConfiguration.gxTpr_Properties.Count )
         {
            AV10ConfigurationProperty = ((GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration_PropertiesItem)AV9ChannelConfiguration.gxTpr_Properties.Item(AV21GXV1));
            // Unknown keys are ignored, and a repeated key overwrites the earlier value, so the
            // last occurrence wins.
            if ( StringUtil.StrCmp(AV10ConfigurationProperty.gxTpr_Key, "Account") == 0 )
            {
               AV8Account = AV10ConfigurationProperty.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV10ConfigurationProperty.gxTpr_Key, "From") == 0 )
            {
               AV11From = AV10ConfigurationProperty.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV10ConfigurationProperty.gxTpr_Key, "To") == 0 )
            {
               AV18To = AV10ConfigurationProperty.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV10ConfigurationProperty.gxTpr_Key, "Token") == 0 )
            {
               AV19Token = AV10ConfigurationProperty.gxTpr_Value;
            }
            AV21GXV1 = (int)(AV21GXV1+1);
         }
         // RTrim makes text of only spaces count as empty, so it is not sent; non-blank text is
         // added without trimming.
         if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV13Message.gxTpr_Text)) )
         {
            AV12HttpClient.AddVariable("Body", AV13Message.gxTpr_Text);
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Message as variable: "+AV13Message.gxTpr_Text) ;
         }
         // A payload is dispatched only when its body is non-blank, so a "Grid" payload with an
         // empty body produces no unsupported-type message.
         if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV13Message.gxTpr_Payload.gxTpr_Body)) )
         {
            // Type names are matched as exact strings; a type not listed here leaves the empty
            // collection from initialize.
            if ( StringUtil.StrCmp(AV13Message.gxTpr_Payload.gxTpr_Type, "Grid") == 0 )
            {
               // Each handler's out parameter replaces AV14Messages outright, so the result holds
               // only the messages of the one handler that ran.
               new GeneXus.Programs.zalvovex.whatsapp.twilio.getgridbody(context ).execute( out  AV14Messages) ;
            }
            else if ( StringUtil.StrCmp(AV13Message.gxTpr_Payload.gxTpr_Type, "Media") == 0 )
            {
               // The media handler parses the body JSON and adds a MediaUrl variable to this same
               // client.
               new GeneXus.Programs.zalvovex.whatsapp.twilio.getmediabody(context ).execute(  AV13Message.gxTpr_Payload.gxTpr_Body, ref  AV12HttpClient, out  AV14Messages) ;
            }
            else if ( StringUtil.StrCmp(AV13Message.gxTpr_Payload.gxTpr_Type, "Location") == 0 )
            {
               // The location handler adds a PersistentAction geo variable to the client from the
               // body JSON.
               new GeneXus.Programs.zalvovex.whatsapp.twilio.getlocationbody(context ).execute(  AV13Message.gxTpr_Payload.gxTpr_Body, ref  AV12HttpClient, out  AV14Messages) ;
            }
            else if ( StringUtil.StrCmp(AV13Message.gxTpr_Payload.gxTpr_Type, "WebView") == 0 )
            {
               new GeneXus.Programs.zalvovex.whatsapp.twilio.getwebviewbody(context ).execute( out  AV14Messages) ;
            }
            else if ( StringUtil.StrCmp(AV13Message.gxTpr_Payload.gxTpr_Type, "QuickReplies") == 0 )
            {
               new GeneXus.Programs.zalvovex.whatsapp.twilio.getquickrepliesbody(context ).execute( out  AV14Messages) ;
            }
         }
         AV20Url = StringUtil.Format( "https://api.twilio.com/2010-04-01/Accounts/%1/Messages.json", AV8Account, "", "", "", "", "", "", "", "");
         cleanup();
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

      public override void initialize( )
      {
         // Empty strings rather than null for every setting, so a missing property still formats
         // and compares cleanly.
         AV20Url = "";
         AV14Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV10ConfigurationProperty = new GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration_PropertiesItem(context);
         AV8Account = "";
         AV11From = "";
         AV18To = "";
         AV19Token = "";
      }

      private int AV21GXV1 ;
      private string AV20Url ;
      private string AV8Account ;
      private string AV11From ;
      private string AV18To ;
      private string AV19Token ;
      private GeneXus.Http.Client.GxHttpClient AV12HttpClient ;
      private GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration AV9ChannelConfiguration ;
      private GeneXus.Programs.zalvovex.message.SdtMessage AV13Message ;
      private GeneXus.Http.Client.GxHttpClient aP2_HttpClient ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV14Messages ;
      private GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration_PropertiesItem AV10ConfigurationProperty ;
      private string aP3_Url ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ;
   }

}
