/*
 * Exposes the Android check as a JSON POST operation at the service root, with osName in the
 * wrapped request body and isAndroid in the response. Each call builds a worker on the service's
 * context.
 */
using System;
using GeneXus;
using GeneXus.Utils;
using GeneXus.Application;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using System.ServiceModel;
namespace Jalnora.GXquery.SD{
	/// <summary>
	/// GeneXus Service
	/// </summary>
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	[ServiceContract(Namespace = "Jalnora.GXquery.SD.gxquerysdisandroid_services")]
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
	public class gxquerysdisandroid_services: GxRestService
	{
		[OperationContract]
		[WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/")]
		public void execute(string osName,out bool isAndroid )
		{
			isAndroid=false;
			try
			{
				ProcessHeaders("gxquerysdisandroid");
				gxquerysdisandroid worker = new gxquerysdisandroid(context) ;
				// RunAsMain decides whether the worker's cleanup closes the shared context's
				// connections.
				worker.IsMain = RunAsMain ;
				worker.execute(osName, out isAndroid );
				worker.cleanup( );
			}
			catch ( Exception e )
			{
				// On any exception the response comes from WebException, and isAndroid stays false
				// as set above.
				WebException(e) ;
				return ;
			}
			finally
			{
				// Runs after both success and failure.
				Cleanup() ;
			}
		}

		public gxquerysdisandroid_services(): base()
		{
		}

	}

}
