/*
 * Exposes haspermission as a JSON POST operation named HasPermission. Once authentication and
 * header checks pass, it runs haspermission on this service's context and returns the worker's
 * flag directly as hasPermission.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using System.Web;
using System.ServiceModel;
using System.ServiceModel.Web;
using Jalnora.NormeTra;

namespace Jalnora.NormeTra
{
	[System.ServiceModel.ServiceContract(Namespace = "Jalnora.NormeTra.haspermission_services")]
	[System.ServiceModel.ServiceBehaviorAttribute(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
	[System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
	public class haspermission_services : GxRestService
	{
		protected override bool IntegratedSecurityEnabled
		{
			get
			{
				return true;
			}
		}

		protected override GAMSecurityLevel IntegratedSecurityLevel
		{
			get
			{
				return GAMSecurityLevel.SecurityLow;
			}
		}

		[OperationContract(Name = "HasPermission")]
		[WebInvoke(Method = "POST", UriTemplate = "/", ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped)]
		public void execute( string target ,
							string operation ,
							out bool hasPermission )
		{
			// Preset to false, so a failed authentication or header check returns no permission.
			hasPermission = (bool) (false);
			try
			{
				permissionPrefix = "";

				if (!IsAuthenticated())
					return ;
				if (!ProcessHeaders("haspermission"))
					return ;

				haspermission worker = new haspermission(context) ;
				worker.IsMain = RunAsMain ;
				// The out parameter is passed straight through, so the worker writes the answer
				// into it.
				worker.execute( target, operation, out  hasPermission) ;
				worker.cleanup( ) ;
			}
			catch (Exception e)
			{
				// Exceptions become a web error response, and the finally block always runs
				// Cleanup.
				WebException(e);
			}
			finally
			{
				Cleanup();
			}

		}

	}
}
