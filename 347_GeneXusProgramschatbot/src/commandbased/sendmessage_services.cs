/*
 * Exposes the send message procedure as a REST service. A POST to "/" with a wrapped JSON body
 * runs the operation SendMessage, and a POST to "/gxobject" uploads a raw stream. execute checks
 * the request headers and converts the REST form of the analyze response to its structured type.
 * It then runs sendmessage on the service context and converts the response and the message
 * collection back for the JSON reply.
 */
using System;
using GeneXus;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Metadata;
using System.ServiceModel;
using GeneXus.WebServices;
using GeneXus.Application;
using System.ServiceModel.Activation;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.ServiceModel.Web;
using System.IO;
using System.Xml.Serialization;
namespace GeneXus.Programs.chatbot.commandbased{
	[ServiceContractAttribute(Namespace="GeneXus.Programs.chatbot.commandbased.sendmessage_services")]
	[ServiceBehavior(ConcurrencyMode=ConcurrencyMode.Multiple)]
	[AspNetCompatibilityRequirements(RequirementsMode=AspNetCompatibilityRequirementsMode.Allowed)]
	public class sendmessage_services : GxRestService
	{
		[OperationContractAttribute( Name="SendMessage")]
		[WebInvoke(Method="POST" , BodyStyle = WebMessageBodyStyle.Wrapped , ResponseFormat = WebMessageFormat.Json , UriTemplate ="/")]
		public  void execute( string Instance ,
                          string Message ,
                          string Image ,
                          bool IsFromRedirection ,
                          ref GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_RESTInterface AnalyzeResponse ,
                          out GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface> Messages )
		{
			// Messages is assigned before anything else, so the out parameter holds an empty
			// collection after the early header return and after an exception.
			Messages = new GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface>();
			try
			{
				if ( ! ProcessHeaders("chatbot.commandbased.sendmessage"))
				{
					return  ;
				}
				sendmessage worker = new sendmessage(context);
				// The worker's IsMain follows RunAsMain rather than staying as its context
				// constructor left it.
				worker.IsMain = RunAsMain;
				GeneXus.Programs.chatbot.message.SdtAnalyzeResponse AnalyzeResponse_sdt = AnalyzeResponse.sdt;
				GXBaseCollection<GeneXus.Utils.SdtMessages_Message> Messages_aux = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>();
				worker.execute( Instance,  Message,  Image,  IsFromRedirection, ref AnalyzeResponse_sdt, out Messages_aux );
				worker.cleanup( );
				AnalyzeResponse = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_RESTInterface(AnalyzeResponse_sdt) ;
				Messages = new GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface>(Messages_aux);
				return ;
			}
			catch ( Exception e )
			{
				WebException(e) ;
				return  ;
			}
			finally
			{
				// Cleanup runs on every path: on success, on header rejection and after
				// WebException reports an error.
				Cleanup();
			}
		}

		[OperationContractAttribute()]
		[WebInvoke(Method="POST", BodyStyle = WebMessageBodyStyle.Bare , ResponseFormat = WebMessageFormat.Json , UriTemplate ="/gxobject")]
		public  void Upload( Stream stream )
		{
			try
			{
				UploadImpl(stream);
			}
			catch ( Exception e )
			{
				WebException(e) ;
				return  ;
			}
			finally
			{
				Cleanup();
			}
		}
		public sendmessage_services()
		{
		}
	}
}
