/*
 * Exposes CreateProject as a POST REST operation that takes a team id, project name and template
 * and answers with a JSON-wrapped result. Each call checks authentication and then the request
 * headers, runs the createproject procedure on the request context, and wraps what it returns for
 * the response.
 */
using System;
using System.ServiceModel.Activation;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Metadata;
using GeneXus.Configuration;
using System.ServiceModel;
using System.ServiceModel.Web;
using GeneXus.Http.Client;
namespace Jalnora.NormeTra
{
	[ServiceContract(Namespace = "Jalnora.NormeTra.createproject_services")]
	[ServiceBehavior(IncludeExceptionDetailInFaults = false, ConcurrencyMode = ConcurrencyMode.Multiple)]
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	public class createproject_services : GxRestService
	{
		protected override bool IntegratedSecurityEnabled
		{
			get {
				return true ;
			}
		}

		protected override GAMSecurityLevel IntegratedSecurityLevel
		{
			get {
				return GAMSecurityLevel.SecurityLow ;
			}
		}

		[WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/")]
		[OperationContract( Name="CreateProject")]

		public void execute( string TeamId ,
							 string ProjectName ,
							 string Template ,
							 out SdtCreateProjectResult_RESTInterface CreateProjectResult )
		{
			// Set before any check, so the out parameter holds an empty result when the call
			// returns early because authentication or header processing fails.
			CreateProjectResult = new SdtCreateProjectResult_RESTInterface() ;
			try
			{
				permissionPrefix="" ;
				if ( ! IsAuthenticated( ))
				{
					return  ;
				}
				if ( ! ProcessHeaders( "createproject") )
				{
					return  ;
				}
				createproject worker = new createproject(context);
				worker.IsMain = RunAsMain;
				// The inner result object goes to the worker, which replaces it through its out
				// parameter, and is then wrapped again for the REST response.
				SdtCreateProjectResult gxCreateProjectResult = CreateProjectResult.sdt;
				worker.execute( TeamId, ProjectName, Template, out gxCreateProjectResult );
				worker.cleanup( );
				CreateProjectResult = new SdtCreateProjectResult_RESTInterface(gxCreateProjectResult);
			}
			catch ( Exception e )
			{
				WebException( e );
				return ;
			}
			finally
			{
				Cleanup();
			}
		}
	}

}
