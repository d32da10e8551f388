/*
 * Builds the Telegram request URL for one outgoing message from a channel configuration.
 * ExecutePrivate first scans the configuration properties for the bot token and chat id. If the
 * message payload has a body, it hands off to getmediaurl or getlocationurl according to the
 * payload type. Otherwise it fills the sendMessage template with the message text. The URL and any
 * messages those helpers return go back through the out parameters. The HTTP client passes through
 * untouched, and the URL is logged with the token masked.
 */
using GeneXus.Application;
using GeneXus.Core.genexus.common;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Programs.zalvovex.configuration;
using GeneXus.Programs.zalvovex.message;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs.zalvovex.telegram
{
	public class getrequestbodies : GXProcedure
	{
		public getrequestbodies( )
		{
			context = new GxContext( ) ;
            GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Carmine", false);
		}

		public getrequestbodies( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Runs synchronously: stores the inputs, resets state in initialize, runs ExecutePrivate,
		/// then copies the results to the ref and out parameters.
		/// </summary>
		public void execute( SdtChannelConfiguration aP0_ChannelConfiguration ,
                           SdtMessage aP1_Message ,
                           ref GxHttpClient aP2_HttpClient ,
                           out string aP3_Url ,
                           out GXBaseCollection<SdtMessages_Message> aP4_Messages )
		{
			this.AV9ChannelConfiguration = aP0_ChannelConfiguration;
			this.AV13Message = aP1_Message;
			this.AV12HttpClient = aP2_HttpClient;
			this.AV17Url = "" ;
			this.AV14Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			initialize();
			ExecutePrivate();
			aP2_HttpClient=this.AV12HttpClient;
			aP3_Url=this.AV17Url;
			aP4_Messages=this.AV14Messages;
		}

		/// <summary>
		/// Routes the out collection into a field, then returns the same value that field received.
		/// </summary>
		public GXBaseCollection<SdtMessages_Message> executeUdp( SdtChannelConfiguration aP0_ChannelConfiguration ,
                                                                SdtMessage aP1_Message ,
                                                                ref GxHttpClient aP2_HttpClient ,
                                                                out string aP3_Url )
		{
			execute(aP0_ChannelConfiguration, aP1_Message, ref aP2_HttpClient, out aP3_Url, out aP4_Messages);
			return AV14Messages ;
		}

		/// <summary>
		/// Unlike execute, does not call initialize, and runs the body through the base class
		/// SubmitImpl.
		/// </summary>
		public void executeSubmit( SdtChannelConfiguration aP0_ChannelConfiguration ,
                                 SdtMessage aP1_Message ,
                                 ref GxHttpClient aP2_HttpClient ,
                                 out string aP3_Url ,
                                 out GXBaseCollection<SdtMessages_Message> aP4_Messages )
		{
			this.AV9ChannelConfiguration = aP0_ChannelConfiguration;
			this.AV13Message = aP1_Message;
			this.AV12HttpClient = aP2_HttpClient;
			this.AV17Url = "" ;
			this.AV14Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			SubmitImpl();
			aP2_HttpClient=this.AV12HttpClient;
			aP3_Url=this.AV17Url;
			aP4_Messages=this.AV14Messages;
		}

		protected override void ExecutePrivate( )
		{
			// The collection is indexed from 1. If a key repeats, the later property wins because
			// each match overwrites the earlier value.
			AV20GXV1 = 1;
			while ( AV20GXV1 <= AV9ChannelConfiguration.gxTpr_Properties.Count )
			{
				AV10ConfigurationProperty = ((SdtChannelConfiguration_PropertiesItem)AV9ChannelConfiguration.gxTpr_Properties.Item(AV20GXV1));
				if ( StringUtil.StrCmp(AV10ConfigurationProperty.gxTpr_Key, "Token") == 0 )
				{
					AV18BotToken = AV10ConfigurationProperty.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV10ConfigurationProperty.gxTpr_Key, "chat_id") == 0 )
				{
					AV19ChatId = AV10ConfigurationProperty.gxTpr_Value;
				}
				AV20GXV1 = (int)(AV20GXV1+1);
			}
			// The text is only logged here; it reaches the URL only in the sendMessage branch
			// below.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13Message.gxTpr_Text)) )
			{
				new GeneXus.Core.genexus.common.SdtLog(context).debug( "Message as variable: "+AV13Message.gxTpr_Text) ;
			}
			// When the body is non-empty but the type is neither "Media" nor "Location", no URL is
			// built and AV17Url stays empty from initialize.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13Message.gxTpr_Payload.gxTpr_Body)) )
			{
				if ( StringUtil.StrCmp(AV13Message.gxTpr_Payload.gxTpr_Type, "Media") == 0 )
				{
					new getmediaurl(context ).execute(  AV13Message,  StringUtil.Trim( AV18BotToken),  StringUtil.Trim( AV19ChatId), out  AV17Url, out  AV14Messages) ;
				}
				else if ( StringUtil.StrCmp(AV13Message.gxTpr_Payload.gxTpr_Type, "Location") == 0 )
				{
					new getlocationurl(context ).execute(  AV13Message,  StringUtil.Trim( AV18BotToken),  StringUtil.Trim( AV19ChatId), out  AV17Url, out  AV14Messages) ;
				}
			}
			else
			{
				// The six trailing empty arguments fill unused placeholder slots, so only %1 to %3
				// get values: with token "T", chat "42" and text "hi" the result ends in
				// botT/sendMessage?chat_id=42&text=hi.
				AV17Url = StringUtil.Format( "https://api.telegram.org/bot%1/sendMessage?chat_id=%2&text=%3", StringUtil.Trim( AV18BotToken), StringUtil.Trim( AV19ChatId), AV13Message.gxTpr_Text, "", "", "", "", "", "");
			}
			// Logs a copy with the token replaced by "***" so the secret never reaches the debug
			// log. The empty check is needed because String.Replace throws on an empty search
			// string.
			string logUrl = AV17Url;
			if ( ! String.IsNullOrEmpty(logUrl) && ! String.IsNullOrEmpty(StringUtil.Trim( AV18BotToken)) )
			{
				logUrl = logUrl.Replace(StringUtil.Trim( AV18BotToken), "***");
			}
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "url formada: "+logUrl, "Telegram") ;
			cleanup();
		}

		/// <summary>
		/// Closes connections only when this instance created its own context (IsMain); a shared
		/// context stays open for the caller.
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
		/// Clears the token and chat id so that a configuration without those keys yields empty
		/// values, not values left from an earlier run.
		/// </summary>
		public override void initialize( )
		{
			AV17Url = "" ;
			AV14Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			AV10ConfigurationProperty = new SdtChannelConfiguration_PropertiesItem(context);
			AV18BotToken = "" ;
			AV19ChatId = "" ;
		}

		private int AV20GXV1 ;
		private string AV18BotToken ;
		private string AV17Url ;
		private string AV19ChatId ;
		private GxHttpClient AV12HttpClient ;
		private SdtChannelConfiguration AV9ChannelConfiguration ;
		private SdtMessage AV13Message ;
		private GxHttpClient aP2_HttpClient ;
		private GXBaseCollection<SdtMessages_Message> AV14Messages ;
		private SdtChannelConfiguration_PropertiesItem AV10ConfigurationProperty ;
		private string aP3_Url ;
		private GXBaseCollection<SdtMessages_Message> aP4_Messages ;
	}

}
