/*
 * Exposes the date parser as a POST REST operation with a wrapped JSON body: the incoming text is
 * handed to gxquerysdparsedateparameter on this request's context and the resulting DateTime is
 * returned as text.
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
	[ServiceContract(Namespace = "Jalnora.GXquery.SD.gxquerysdparsedateparameter_services")]
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	public class gxquerysdparsedateparameter_services : GxRestService
	{
		[OperationContract]
		[WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/")]
		public void execute( string parameterValue ,
							out string parameterValueDate )
		{
			// Set before the try so the out parameter has a value even when an exception is routed
			// to WebException.
			parameterValueDate="" ;
			try
			{
				ProcessHeaders("gxquerysdparsedateparameter") ;
				gxquerysdparsedateparameter worker = new gxquerysdparsedateparameter(context);
				worker.IsMain = RunAsMain ;
				// Converting the still-empty out string only gives the local a starting value; the
				// worker's out parameter overwrites it.
				DateTime datetime_Parametervaluedate = DateTimeUtil.CToD2( parameterValueDate) ;
				worker.execute(parameterValue,out  datetime_Parametervaluedate );
				worker.cleanup( );
				// DToC2 turns the parsed DateTime back into the response string.
				parameterValueDate = DateTimeUtil.DToC2( datetime_Parametervaluedate) ;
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
