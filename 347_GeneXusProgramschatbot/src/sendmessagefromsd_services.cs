/*
 * Exposes the sendmessagefromsd procedure as a JSON POST endpoint at the service root. execute
 * checks request headers, runs the procedure on the service context with IsMain taken from
 * RunAsMain, and returns ContextProperties and ContextOut to the client. Exceptions go to
 * WebException, and Cleanup runs afterwards in every case.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
namespace GeneXus.Programs.chatbot {
	[ServiceContract(Namespace = "GeneXus.Programs.chatbot.sendmessagefromsd_services")]
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	public class sendmessagefromsd_services : GxRestService
	{
		[OperationContract()]
		[WebInvoke(Method = "POST" , BodyStyle = WebMessageBodyStyle.Wrapped , ResponseFormat = WebMessageFormat.Json, UriTemplate = "/")]
		public void execute(
					 string Provider ,
					 string SendMessage ,
					 string PreviousMessage ,
					 string SendImage ,
					 string ChatbotInstance ,
					 Guid UserId ,
					ref string ContextProperties ,
					out string ContextOut )
		{
			// Set first so the out parameter has a value even when the header check fails or an
			// exception is thrown.
			ContextOut = "" ;
			try
			{
				if ( ! ProcessHeaders("sendmessagefromsd") )
				{
					return  ;
				}
				sendmessagefromsd worker = new sendmessagefromsd(context) ;
				worker.IsMain = RunAsMain ;
				worker.execute(Provider,SendMessage,PreviousMessage,SendImage,ChatbotInstance,UserId,ref ContextProperties,out ContextOut );
				// The worker's own cleanup runs only after a successful call, while Cleanup in the
				// finally block runs on every path.
				worker.cleanup( );
			}
			catch ( Exception e )
			{
				WebException(e) ;
			}
			finally
			{
				Cleanup();
			}
		}
	}
}
