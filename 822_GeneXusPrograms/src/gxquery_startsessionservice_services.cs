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
	[ServiceContract(Namespace = "GeneXus.Programs.gxquery_startsessionservice_services")]
	public class gxquery_startsessionservice_services : GxRestService
	{
		[OperationContract]
		[WebInvoke(Method="POST" ,
			BodyStyle = WebMessageBodyStyle.Wrapped,
			ResponseFormat = WebMessageFormat.Json,
			UriTemplate = "/")]
		public void execute( string RepositoryName ,
                        string UserName ,
                        string Password ,
                        out GxGenericCollection<SdtGXqueryError_RESTInterface> GXqueryErrors ,
                        out string GXquerySessionToken ,
                        out SdtGXqueryContext_RESTInterface GXqueryContext )
		{
			// Outputs are initialised first so a rejected header check or an exception still
			// returns empty values rather than nulls.
			GXqueryErrors = new GxGenericCollection<SdtGXqueryError_RESTInterface>() ;
			GXquerySessionToken = "" ;
			GXqueryContext = new SdtGXqueryContext_RESTInterface()  ;
			try
			{
				// No session exists yet, so there is no authentication check: header processing
				// alone decides whether the call proceeds.
				if ( ! ProcessHeaders("gxquery_startsessionservice") )
				{
					return  ;
				}
				gxquery_startsessionservice worker = new gxquery_startsessionservice(context) ;
				worker.IsMain = RunAsMain ;
				IGxCollection executableGXqueryErrors = new GxObjectCollection();
				SdtGXqueryContext executableGXqueryContext = GXqueryContext.sdt;
				worker.execute( RepositoryName , UserName , Password , out  executableGXqueryErrors , out  GXquerySessionToken , out  executableGXqueryContext );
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
