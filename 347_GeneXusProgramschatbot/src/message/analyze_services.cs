/*
 * A WCF REST endpoint exposes the analyze procedure as a JSON POST service and adds a generic
 * object upload route. Each call first checks headers. It then converts the REST wrapper into the
 * SDT, runs a new analyze worker on the service context and wraps the response and messages for
 * the reply.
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
	[ServiceContract(Namespace = "GeneXus.Programs.chatbot.message.analyze_services")]
	[ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
	[System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
	public class analyze_services : GxRestService
	{
		[OperationContract(Name = "Analyze")]
		[WebInvoke(Method =  "POST" , BodyStyle = WebMessageBodyStyle.Wrapped , ResponseFormat = WebMessageFormat.Json , UriTemplate = "/")]
		public void execute( string Instance ,
                           string Message ,
                           ref SdtAnalyzeResponse_RESTInterface AnalyzeResponse ,
                           out GxGenericCollection<SdtMessages_Message_RESTInterface> Messages )
		{
			// Messages is assigned first, so the out parameter holds an empty collection even when
			// the header check fails or an exception is thrown.
			Messages = new GxGenericCollection<SdtMessages_Message_RESTInterface>();
			try
         {
            // If the header check fails, the method returns with an empty Messages collection and
            // AnalyzeResponse left exactly as received.
            if ( ! ProcessHeaders("chatbot.message.analyze") )
            {
               return  ;
            }
            analyze worker = new analyze(context);
            worker.IsMain = RunAsMain;
            // The SDT inside the REST wrapper is passed by ref, so the worker can replace it with
            // a new response object.
            SdtAnalyzeResponse AnalyzeResponse1 = AnalyzeResponse.sdt;
            GXBaseCollection<SdtMessages_Message> Messages1 = new GXBaseCollection<SdtMessages_Message>();
            worker.execute(Instance,Message,ref AnalyzeResponse1,out Messages1);
            // Calling worker.cleanup here runs it a second time, since analyze already calls
            // cleanup on every path. IsMain is taken from RunAsMain, and it decides whether that
            // cleanup closes connections.
            worker.cleanup();
            AnalyzeResponse = new SdtAnalyzeResponse_RESTInterface(AnalyzeResponse1);
            Messages = new GxGenericCollection<SdtMessages_Message_RESTInterface>(Messages1);
         }
         catch ( Exception e )
         {
            // Any exception is passed to WebException, and the finally block still runs Cleanup.
            WebException(e);
         }
         finally
         {
            Cleanup();
         }
		}

		/// <summary>
		/// The bare POST at /gxobject hands the raw stream to UploadImpl, with the same exception
		/// and cleanup handling as Analyze.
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
