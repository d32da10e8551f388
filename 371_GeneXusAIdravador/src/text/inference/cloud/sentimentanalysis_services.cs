/*
 * Publishes the sentiment procedure as a JSON POST operation named SentimentAnalysis. A request
 * passes the header check, then the provider is taken out of its REST wrapper and the procedure
 * runs on the service context. The returned messages are wrapped in their REST form for the reply.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.WebControls;
using System.Net;
using System.Xml.Serialization;
using System.Web;
using GeneXus.Management;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
namespace GeneXus.AI.dravador.text.inference.cloud
{
	[System.ServiceModel.ServiceContract( Namespace = "GeneXus.AI.dravador.text.inference.cloud.sentimentanalysis_services")]
	[System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
	[System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode=System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
	public class sentimentanalysis_services : GxRestService
	{
		/// <summary>
		/// Score starts at 0 and Messages empty, which is what the reply carries if the header
		/// check stops the request.
		/// </summary>
		[OperationContract( Name = "SentimentAnalysis")]
		[System.ServiceModel.Web.WebInvoke(Method="POST", BodyStyle= WebMessageBodyStyle.Wrapped  ,ResponseFormat = WebMessageFormat.Json, UriTemplate= "/")]
		public void execute( string text ,
							string language ,
							GeneXus.AI.dravador.configuration.SdtProvider_RESTInterface provider ,
							out GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface> Messages ,
							out decimal Score )
		{
			Messages = new GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface>();
			Score = 0 ;
			try
			{
				// A failed header check returns right away, and Cleanup in the finally block still
				// runs.
				if (! ProcessHeaders("dravador.text.inference.cloud.sentimentanalysis"))
					{
						return  ;
					}
				// The worker shares the service context, and its IsMain is then taken from
				// RunAsMain, which decides whether its cleanup closes connections.
				sentimentanalysis worker = new GeneXus.AI.dravador.text.inference.cloud.sentimentanalysis(context);
				worker.IsMain = RunAsMain;
				// Unwraps the REST provider into the plain object that the procedure expects.
				GeneXus.AI.dravador.configuration.SdtProvider aux_provider = provider.sdt;
				GXBaseCollection<GeneXus.Utils.SdtMessages_Message> GXSFile_Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>();
				// Score is written directly by the procedure. The placeholder message collection
				// is replaced through the out parameter.
				worker.execute( text, language, aux_provider, out GXSFile_Messages, out Score );
				worker.cleanup();
				// Converts the procedure's messages into the REST type used for the JSON response.
				Messages = new GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface>(GXSFile_Messages);
			}
			catch(Exception e)
			{
				// Exceptions from any step go to WebException instead of leaving the method.
				WebException(e);
			}
			finally
			{
				// Always runs, on success, on early return or after an exception.
				Cleanup();
			}
		}

	}

}
