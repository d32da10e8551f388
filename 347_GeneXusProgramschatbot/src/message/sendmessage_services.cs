/*
 * A WCF REST endpoint exposes sendmessage as a JSON POST service taking Instance, Message and
 * Image, and adds a generic object upload route. It checks headers, unwraps the REST response into
 * the SDT, runs a new sendmessage worker on the service context and wraps the updated response and
 * messages for the reply. Exceptions are reported through WebException, and Cleanup always runs.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Channels;
using GeneXus.Programs;
using GeneXus.Programs.chatbot.message;
using GeneXus.Services;
using GeneXus.Utils;

namespace GeneXus.Programs.chatbot.message
{
	[ServiceContract(Namespace = "GeneXus.Programs.chatbot.message.sendmessage_services")]
	[ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
	[System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
	public class sendmessage_services : GxRestService
	{
		[OperationContract(Name = "SendMessage")]
		[WebInvoke(Method =  "POST" , BodyStyle = WebMessageBodyStyle.Wrapped , ResponseFormat = WebMessageFormat.Json , UriTemplate = "/")]
		public void execute( string Instance ,
                           string Message ,
                           string Image ,
                           ref SdtAnalyzeResponse_RESTInterface AnalyzeResponse ,
                           out GxGenericCollection<SdtMessages_Message_RESTInterface> Messages )
		{
			// Messages is set before the try block, so an empty collection is returned when the
			// header check fails or an exception is thrown.
			Messages = new GxGenericCollection<SdtMessages_Message_RESTInterface>();
			try
         {
            // If the header check fails, the method returns early with AnalyzeResponse unchanged
            // and no messages.
            if ( ! ProcessHeaders("chatbot.message.sendmessage") )
            {
               return  ;
            }
            sendmessage worker = new sendmessage(context);
            worker.IsMain = RunAsMain;
            // The inner SDT is passed by ref, so the worker can replace it with a new response,
            // which is then wrapped again for the reply.
            SdtAnalyzeResponse AnalyzeResponse1 = AnalyzeResponse.sdt;
            GXBaseCollection<SdtMessages_Message> Messages1 = new GXBaseCollection<SdtMessages_Message>();
            worker.execute(Instance,Message,Image,ref AnalyzeResponse1,out Messages1);
            // This is a second cleanup, because sendmessage already calls cleanup on each path.
            // Whether connections are closed depends on IsMain, which is copied from RunAsMain.
            worker.cleanup();
            AnalyzeResponse = new SdtAnalyzeResponse_RESTInterface(AnalyzeResponse1);
            Messages = new GxGenericCollection<SdtMessages_Message_RESTInterface>(Messages1);
         }
         catch ( Exception e )
         {
            // Exceptions are handed to WebException instead of being thrown further, and the
            // finally block still runs Cleanup.
            WebException(e);
         }
         finally
         {
            Cleanup();
         }
		}

		/// <summary>
		/// The bare POST at /gxobject passes the raw stream to UploadImpl, with the same error and
		/// cleanup handling as SendMessage.
		/// </summary>
		[OperationContract]
		[WebInvoke(Method =  "POST" , BodyStyle = WebMessageBodyStyle.Bare , ResponseFormat = WebMessageFormat.Json , UriTemplate = "/gxobject")]
		public void Upload( System.IO.Stream stream)
		{
			try
			{
				UploadImpl(stream);
			}
			catch ( Exception e )
			{
				WebException(e);
			}
			finally
			{
				Cleanup();
			}
		}

	}

}
