/*
 * Exposes the cloud analyze procedure as a JSON REST POST operation. It converts the REST provider
 * into its SDT, runs analyze with the request's context, and converts the returned messages and
 * analysis back to REST types. A failed header check returns empty outputs, and exceptions are
 * reported through WebException.
 */
using GeneXus.AI.dravador.configuration;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Services;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using System.Xml.Serialization;

namespace GeneXus.AI.dravador.video.inference.cloud {
	/// <summary>
	/// WebService
	/// </summary>
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	[ServiceContract(Namespace = "GeneXus.AI.dravador.video.inference.cloud.analyze_services")]
	public class analyze_services : GxRestService {
		[OperationContract(Name = "Analyze")]
		[WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/")]
		public void execute(string videoId,
				SdtProvider_RESTInterface provider ,
				out GxGenericCollection<SdtMessages_Message_RESTInterface> Messages,
				out SdtOutputAnalysis_RESTInterface OutputAnalysis )
		{

			// Outputs start empty, so a rejected header check or an exception still returns
			// well-formed, empty values.
			Messages = new GxGenericCollection<SdtMessages_Message_RESTInterface>() ;
			OutputAnalysis = new SdtOutputAnalysis_RESTInterface() ;
			try
			{
				if ( ! ProcessHeaders("dravador.video.inference.cloud.analyze"))
				{
					return ;
				}
				analyze worker = new GeneXus.AI.dravador.video.inference.cloud.analyze(context);
				// RunAsMain decides whether the worker's cleanup closes the context's connections.
				worker.IsMain = RunAsMain ;
				SdtProvider sdtprovider = provider.sdt ;
				GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxperrors = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>() ;
				SdtOutputAnalysis sdtoutputanalysis = OutputAnalysis.sdt ;
				worker.execute(videoId, sdtprovider, out gxperrors, out sdtoutputanalysis ) ;
				worker.cleanup();
				Messages = new GxGenericCollection<SdtMessages_Message_RESTInterface>(gxperrors) ;
				OutputAnalysis = new SdtOutputAnalysis_RESTInterface(sdtoutputanalysis) ;
			}
			catch ( Exception e )
			{
				WebException(e);
				return;
			}
			finally
			{
				// Runs on every path, including the early return after a failed header check.
				Cleanup();
			}
		}

	}

}
