/*
 * Exposes getblinfo as a JSON POST operation named GetBLInfo. The request must pass authentication
 * and then header processing. After that, the server id is handed to a getblinfo worker that
 * shares this service's context, and the object the worker fills is wrapped in its REST interface
 * type for the response.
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
	[System.ServiceModel.ServiceContract(Namespace = "Jalnora.NormeTra.getblinfo_services")]
	[System.ServiceModel.ServiceBehaviorAttribute(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
	[System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
	public class getblinfo_services : GxRestService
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

		[OperationContract(Name = "GetBLInfo")]
		[WebInvoke(Method = "POST", UriTemplate = "/", ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped)]
		public void execute( Guid KBServerId ,
							out SdtKBServerBLInfo_RESTInterface KBServerBLInfo )
		{
			// Starts with an empty wrapper, so an early return after a failed authentication or
			// header check still returns an object.
			KBServerBLInfo = new SdtKBServerBLInfo_RESTInterface() ;
			try
			{
				permissionPrefix = "";

				if (!IsAuthenticated())
					return ;
				if (!ProcessHeaders("getblinfo"))
					return ;

				getblinfo worker = new getblinfo(context) ;
				worker.IsMain = RunAsMain ;
				// The worker writes its result into this local variable, which is then wrapped in
				// a new interface object.
				SdtKBServerBLInfo KBServerBLInfo_sdt = KBServerBLInfo.sdt ;
				worker.execute( KBServerId, out  KBServerBLInfo_sdt) ;
				worker.cleanup( ) ;
				KBServerBLInfo = new SdtKBServerBLInfo_RESTInterface(KBServerBLInfo_sdt) ;
			}
			catch (Exception e)
			{
				// Exceptions become a web error response through WebException; the finally block
				// always runs Cleanup.
				WebException(e);
			}
			finally
			{
				Cleanup();
			}

		}

	}
}
