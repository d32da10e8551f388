/*
 * Validates a channel configuration by passing it to the facebook or telegram
 * validateconfigurationproperties, chosen when StringUtil.StrCmp on Channel returns zero. It
 * returns the messages that validator produces. For any other channel, including both WhatsApp
 * names used elsewhere in this namespace, no check runs. In that case the result is the empty
 * collection built in initialize.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.zalvovex.common
{
	public class validateconfigurationproperties : GXProcedure
	{
		public validateconfigurationproperties( )
		{
			// Standalone entry with its own context; IsMain lets cleanup close its connections.
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Shares the caller's context; cleanup then leaves the connections open.
		/// </summary>
		public validateconfigurationproperties( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration aP0_ChannelConfiguration ,
							 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages )
		{
			this.AV10ChannelConfiguration = aP0_ChannelConfiguration;
			this.AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			initialize();
			ExecutePrivate();
			aP1_Messages=this.AV9Messages;
		}

		public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration aP0_ChannelConfiguration )
		{
			// The out target is the field aP1_Messages; the returned AV9Messages refers to the
			// same collection after execute.
			execute(aP0_ChannelConfiguration, out aP1_Messages);
			return AV9Messages ;
		}

		public void executeSubmit( GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration aP0_ChannelConfiguration ,
								   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages )
		{
			this.AV10ChannelConfiguration = aP0_ChannelConfiguration;
			this.AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			SubmitImpl();
			aP1_Messages=this.AV9Messages;
		}

		protected override void ExecutePrivate( )
		{
			if ( StringUtil.StrCmp(AV10ChannelConfiguration.gxTpr_Channel, "FacebookMessenger") == 0 )
			{
				// The delegate assigns AV9Messages through its out parameter, replacing the
				// collection made in initialize.
				new zalvovex.facebook.validateconfigurationproperties(context ).execute( AV10ChannelConfiguration, out  AV9Messages) ;
			}
			else if ( StringUtil.StrCmp(AV10ChannelConfiguration.gxTpr_Channel, "Telegram") == 0 )
			{
				new zalvovex.telegram.validateconfigurationproperties(context ).execute( AV10ChannelConfiguration, out  AV9Messages) ;
			}
			// Reached for matched and unmatched channels alike.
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
			AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus")
			;
		}

		private GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration AV10ChannelConfiguration ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages ;
	}

}
