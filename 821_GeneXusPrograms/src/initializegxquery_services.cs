/*
 * Exposes initializegxquery as a JSON POST endpoint that takes the concurrent-users and
 * start-by-token flags. After a header check it runs the procedure on the service's context and
 * wraps the returned errors in REST error types. Exceptions become a web error response, and
 * service cleanup always runs.
 */
using System ;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	[ServiceContract(Namespace = "GeneXus.Programs.initializegxquery_services")]
	public class initializegxquery_services : GxRestService
	{
		[OperationContract]
		[WebInvoke(Method="POST" ,
			BodyStyle = WebMessageBodyStyle.Wrapped,
			ResponseFormat = WebMessageFormat.Json,
			UriTemplate = "/")]
		public void execute( bool CheckConcurrentsUsers ,
                        bool IsStartSessionByToken ,
                        out GxGenericCollection<SdtGXqueryError_RESTInterface> GXqueryErrors )
		{
			// Assigned first so that an early return after a failed header check still yields an
			// empty error list.
			GXqueryErrors = new GxGenericCollection<SdtGXqueryError_RESTInterface>() ;
			try
			{
				if ( ! ProcessHeaders("initializegxquery") )
				{
					return  ;
				}
				initializegxquery worker = new initializegxquery(context) ;
				worker.IsMain = RunAsMain ;
				IGxCollection executableGXqueryErrors = new GxObjectCollection();
				worker.execute( CheckConcurrentsUsers , IsStartSessionByToken , out  executableGXqueryErrors );
				worker.cleanup( );
				GXqueryErrors = new GxGenericCollection<SdtGXqueryError_RESTInterface>(executableGXqueryErrors);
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
