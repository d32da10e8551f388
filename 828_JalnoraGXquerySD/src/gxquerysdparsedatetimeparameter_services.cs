/*
 * Exposes a date-time parser as a POST REST operation with a wrapped JSON body: the incoming text
 * is handed to gxquerysdparsedatetimeparameter on this request's context and the resulting
 * DateTime is returned as text.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using GeneXus.Http;
using System.Net;
using GeneXus.Http.Server;
namespace Jalnora.GXquery.SD
{
	[ServiceContract(Namespace = "Jalnora.GXquery.SD.gxquerysdparsedatetimeparameter_services")]
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	public class gxquerysdparsedatetimeparameter_services : GxRestService
	{
		[OperationContract]
		[WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/")]
		public void execute( string parameterValue ,
							out string parameterValueDateTime )
		{
			// Set before the try so the out parameter has a value even when an exception is routed
			// to WebException.
			parameterValueDateTime="" ;
			try
			{
				ProcessHeaders("gxquerysdparsedatetimeparameter") ;
				gxquerysdparsedatetimeparameter worker = new gxquerysdparsedatetimeparameter(context);
				worker.IsMain = RunAsMain ;
				// Converting the still-empty out string only gives the local a starting value; the
				// worker's out parameter overwrites it.
				DateTime datetime_Parametervaluedatetime = DateTimeUtil.CToT2( parameterValueDateTime) ;
				worker.execute(parameterValue,out  datetime_Parametervaluedatetime );
				worker.cleanup( );
				// TToC2 keeps the time part when turning the result back into the response string.
				parameterValueDateTime = DateTimeUtil.TToC2( datetime_Parametervaluedatetime) ;
			}
			catch ( Exception e )
			{
				WebException(e);
			}
			finally
			{
				// Runs whether the worker succeeded or threw.
				Cleanup();
			}
		}

	}
}
