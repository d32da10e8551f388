/*
 * Exposes the start-session-by-token procedure as a JSON POST endpoint. It checks the request
 * headers, runs gxquery_startsessionbytokenservice on the service's context with the posted GAM
 * token, and converts the resulting error collection and context into REST wrapper types for the
 * response. Any exception becomes a web error response, and service cleanup runs in every case.
 */
using System ;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using GeneXus.Utils;
using GeneXus.Programs;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs
{
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	[ServiceContract(Namespace = "GeneXus.Programs.gxquery_startsessionbytokenservice_services")]
	public class gxquery_startsessionbytokenservice_services : GxRestService
	{
		[OperationContract]
		[WebInvoke(Method="POST" ,
			BodyStyle = WebMessageBodyStyle.Wrapped,
			ResponseFormat = WebMessageFormat.Json,
			UriTemplate = "/")]
		public void execute( string GAMToken ,
                        out GxGenericCollection<SdtGXqueryError_RESTInterface> GXqueryErrors ,
                        out string GXquerySessionToken ,
                        out SdtGXqueryContext_RESTInterface GXqueryContext )
		{
			// Every out parameter gets an empty default first, so a rejected header or an
			// exception still returns well-formed values.
			GXqueryErrors = new GxGenericCollection<SdtGXqueryError_RESTInterface>() ;
			GXquerySessionToken = "" ;
			GXqueryContext = new SdtGXqueryContext_RESTInterface()  ;
			try
			{
				if ( ! ProcessHeaders("gxquery_startsessionbytokenservice") )
				{
					return  ;
				}
				gxquery_startsessionbytokenservice worker = new gxquery_startsessionbytokenservice(context) ;
				worker.IsMain = RunAsMain ;
				IGxCollection executableGXqueryErrors = new GxObjectCollection();
				SdtGXqueryContext executableGXqueryContext = GXqueryContext.sdt;
				// The worker's own cleanup runs before its results are wrapped, and the untyped
				// error collection is copied into a typed REST collection.
				worker.execute( GAMToken , out  executableGXqueryErrors , out  GXquerySessionToken , out  executableGXqueryContext );
				worker.cleanup( );
				GXqueryErrors = new GxGenericCollection<SdtGXqueryError_RESTInterface>(executableGXqueryErrors);
				GXqueryContext = (SdtGXqueryContext_RESTInterface) (new SdtGXqueryContext_RESTInterface(executableGXqueryContext));
			}
			catch ( Exception e )
			{
				WebException(e);
				return ;
			}
			finally
			{
				Cleanup();
			}
		}

	}

}
