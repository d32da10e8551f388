/*
 * Sends one message over the channel a configuration names, as a procedure also reachable through
 * REST. execute stores the inputs, resets state and runs ExecutePrivate, which logs both inputs
 * and calls five steps in order: validate the message, validate the configuration, build an HTTP
 * client, build request bodies and URL, perform the requests. After each of the first four steps
 * S111 checks the returned collection and stops the run if it holds anything. sendmessage_services
 * unwraps the REST inputs, runs a worker and wraps its messages back.
 */
using System;
using GeneXus.Core;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Services;
using System.Xml.Serialization;
using GeneXus.Procedure;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Data.SqlTypes;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Programs.zalvovex.message;
namespace GeneXus.Programs.zalvovex.message {
	public class sendmessage : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates its own context and data stores and marks itself main, so
		/// cleanup will close the connections.
		/// </summary>
		public sendmessage( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);

		}

		/// <summary>
		/// Shares the caller's context; with IsMain false its connections stay open at cleanup.
		/// </summary>
		public sendmessage( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration aP0_ChannelConfiguration ,
							 SdtMessage aP1_Message ,
							 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			this.AV8ChannelConfiguration = aP0_ChannelConfiguration;
			this.AV9Message = aP1_Message;
			this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			// initialize replaces AV10Messages, the HTTP client, the bodies and the URL with fresh
			// values, so nothing from an earlier call on the same object carries over.
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV10Messages;
		}

		public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration aP0_ChannelConfiguration ,
															 SdtMessage aP1_Message )
		{
			execute(aP0_ChannelConfiguration, aP1_Message, out aP2_Messages);
			return AV10Messages ;
		}

		public void executeSubmit( GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration aP0_ChannelConfiguration ,
								   SdtMessage aP1_Message ,
								   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			this.AV8ChannelConfiguration = aP0_ChannelConfiguration;
			this.AV9Message = aP1_Message;
			this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			SubmitImpl();
			aP2_Messages=this.AV10Messages;
		}

		protected override void ExecutePrivate( )
		{
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "In Configuration: channel "+AV8ChannelConfiguration.gxTpr_Channel, "GeneXus Channels") ;
			new GeneXus.Core.genexus.common.SdtLog(context).debug( "In Message: "+AV9Message.ToJSonString(false, true), "GeneXus Channels") ;
			// Each step hands back its own collection through out, replacing AV10Messages; a step
			// that returns any entry ends the run before the next one.
			new GeneXus.Programs.zalvovex.common.validatemessageproperties(context ).execute( AV9Message, AV8ChannelConfiguration.gxTpr_Channel, out  AV10Messages) ;
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			new GeneXus.Programs.zalvovex.common.validateconfigurationproperties(context ).execute( AV8ChannelConfiguration, out  AV10Messages) ;
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// The client built here is passed by ref to getrequestbodies, which may replace it,
			// and then to performrequests.
			new GeneXus.Programs.zalvovex.common.gethttpclient(context ).execute( AV8ChannelConfiguration, out  AV13HttpClient, out  AV10Messages) ;
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			new GeneXus.Programs.zalvovex.common.getrequestbodies(context ).execute( AV8ChannelConfiguration,  AV9Message, ref  AV13HttpClient, out  AV11RequestBodies, out  AV14Url, out  AV10Messages) ;
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// Messages from this last step are returned without an S111 check because no step
			// follows.
			new GeneXus.Programs.zalvovex.common.performrequests(context ).execute( AV8ChannelConfiguration,  AV13HttpClient,  AV14Url,  AV11RequestBodies, out  AV10Messages) ;
			cleanup();
		}

		/// <summary>
		/// Any entry at all stops the run, since only Count is checked; an empty collection lets
		/// the steps continue.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			if ( (AV10Messages.Count>0) )
			{
				returnInSub = true;
			}
		}

		/// <summary>
		/// Connections are closed only when this instance owns its context, that is when IsMain is
		/// true.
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
			AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			AV13HttpClient = new GeneXus.Http.Client.GxHttpClient( context);
			AV11RequestBodies = new GxSimpleCollection<string>();
			AV14Url = "" ;
		}

		private bool returnInSub ;
		private string AV14Url ;
		private GeneXus.Http.Client.GxHttpClient AV13HttpClient ;
		private GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration AV8ChannelConfiguration ;
		private SdtMessage AV9Message ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
		private GxSimpleCollection<string> AV11RequestBodies ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
	}

}
#pragma warning disable 162

namespace GeneXus.Programs.zalvovex.message {
	[System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode=System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
	[System.ServiceModel.ServiceContract(Namespace = "GeneXus.Programs.zalvovex.message.sendmessage_services")]
	[System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
	public class sendmessage_services : GxRestService
	{
		[OperationContract(Name = "SendMessage" )]
		[WebInvoke(Method="POST" , BodyStyle=WebMessageBodyStyle.Wrapped, ResponseFormat=WebMessageFormat.Json, UriTemplate = "/")]
		public void execute( GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration_RESTInterface ChannelConfiguration ,
		SdtMessage_RESTInterface Message  ,
		out GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface> Messages )
		{
			// An out parameter must be set before any return, so an early exit on failed headers
			// hands back this empty collection.
			Messages = new GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface>() ;
			try
			{
				if ( ! ProcessHeaders("zalvovex.message.sendmessage") )
				{
				return  ;
				}
				sendmessage worker = new GeneXus.Programs.zalvovex.message.sendmessage(context);
				// RunAsMain overrides the IsMain false set by the context constructor and so
				// decides whether cleanup closes connections.
				worker.IsMain = RunAsMain;
				GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration gxrChannelConfiguration = ChannelConfiguration.sdt ;
				SdtMessage gxrMessage = Message.sdt ;
				GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxrMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>();
				worker.execute(gxrChannelConfiguration,gxrMessage,out gxrMessages );
				worker.cleanup( );
				Messages = new GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface>( gxrMessages);
			}
			catch (Exception e)
			{
				// Exceptions are handed to WebException instead of propagating; Messages then
				// stays the empty collection set above.
				WebException(e);
			}
			finally {
				Cleanup();
			}
		}

	}
}
#pragma warning restore 162
