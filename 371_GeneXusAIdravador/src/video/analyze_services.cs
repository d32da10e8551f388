/*
 * Exposes the video analysis procedure as a JSON REST operation answering POST on the service
 * root. It checks the request headers, unwraps the provider and message list from their REST
 * wrappers, and runs the analyze worker. It then wraps the updated messages and the analysis
 * result back into REST types for the response. Errors are turned into a web error response, and
 * cleanup runs in every case.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Application;
using GeneXus.AI.dravador.configuration;

namespace GeneXus.AI.dravador.video
{
   [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	 [ServiceContract(Namespace = "GeneXus.AI.dravador.video.analyze_services")]
	 [ServiceBehavior(ConcurrencyMode=ConcurrencyMode.Multiple)]
	 public class analyze_services: GxRestService
	 {
		[ OperationContract(Name = "Analyze" )]
		[WebInvoke(Method="POST" , BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json, UriTemplate="/")]
		public  void execute( 			string videoId ,
			SdtProvider_RESTInterface provider ,
			ref GxGenericCollection<SdtMessages_Message_RESTInterface> Messages ,
			out SdtOutputAnalysis_RESTInterface OutputAnalysis )
		{
			// The out parameter gets a value first, so an empty result can be returned even when
			// the header check fails or an exception occurs.
			OutputAnalysis = new SdtOutputAnalysis_RESTInterface() ;
			try
			{
				if ( ! ProcessHeaders("dravador.video.analyze") )
				{
					return  ;
				}
				analyze worker = new analyze(context);
				worker.IsMain = RunAsMain;
				SdtProvider sdtProvider = provider.sdt ;
				// The worker works on its own typed message collection, seeded from the request's
				// Messages; it is rewrapped for the response after the worker finishes.
				GXBaseCollection<SdtMessages_Message> Messages_ = new GXBaseCollection<SdtMessages_Message>();
				Messages.LoadCollection((IGxCollection)Messages_) ;
				SdtOutputAnalysis sdtOutputAnalysis = OutputAnalysis.sdt ;
				worker.execute( videoId,  sdtProvider,  ref Messages_,  out sdtOutputAnalysis );
				// The worker's cleanup runs before its outputs are wrapped, and that wrapping
				// reuses the collections the worker filled.
				worker.cleanup( );
				Messages = new GxGenericCollection<SdtMessages_Message_RESTInterface>((IGxCollection)Messages_);
				OutputAnalysis = new SdtOutputAnalysis_RESTInterface( sdtOutputAnalysis );
			}
			catch (Exception ex)
			{
				// Any failure, including one from the worker, is handed to WebException instead of
				// escaping the service method.
				WebException(ex);
			}
			finally
			{
				Cleanup();
			}
		}

	}
}
