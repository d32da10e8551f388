/*
 * Exposes the sentiment-analysis procedure as a JSON POST endpoint that checks request headers,
 * converts the REST-shaped provider and messages into the procedure's types, runs it, and converts
 * the messages back for the response.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
namespace GeneXus.AI.dravador.text
{
	[System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple )]
	[System.ServiceModel.ServiceContract(Namespace = "GeneXus.AI.dravador.text.sentimentanalysis_services")]
	[System.ServiceModel.Activation.AspNetCompatibilityRequirements( RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed )]
	public class sentimentanalysis_services : GxRestService
	{
		[OperationContract(Name = "SentimentAnalysis")]
		[System.ServiceModel.Web.WebInvoke(Method = "POST" , BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped , ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json , UriTemplate = "/")]
		public void execute( string text ,
					string language ,
					GeneXus.AI.dravador.configuration.SdtProvider_RESTInterface provider ,
					ref GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface> Messages ,
					out decimal Score )
		{
			// The out parameter must be set before any exit, so an early return or a caught
			// exception answers with a score of zero.
			Score = 0;
			try
			{
				// If header processing fails, the call ends at once, leaving Messages as sent and
				// Score at zero.
				if ( ! ProcessHeaders("dravador.text.sentimentanalysis"))
				{
					return  ;
				}
				sentimentanalysis worker = new sentimentanalysis( context) ;
				worker.IsMain = RunAsMain ;
				GeneXus.AI.dravador.configuration.SdtProvider provider_sdt ;
				provider_sdt = provider.sdt;
				GXBaseCollection<GeneXus.Utils.SdtMessages_Message> MessagesConvertedVar = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>();
				// Copies the incoming messages into the procedure's collection type, which the
				// procedure takes by reference.
				Messages.LoadCollection(MessagesConvertedVar);
				worker.execute( text,  language,  provider_sdt, ref  MessagesConvertedVar, out  Score );
				worker.cleanup( );
				// Replaces the caller's collection with a REST-shaped copy of whatever the
				// procedure left in the converted list.
				Messages = new GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface>(MessagesConvertedVar);
			}
			catch ( Exception e )
			{
				WebException(e);
			}
			finally
			{
				// Runs on every path: success, early return or exception.
				Cleanup();
			}
		}

	}

}
