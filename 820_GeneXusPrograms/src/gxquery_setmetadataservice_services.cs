/*
 * Exposes the set-metadata procedure as a JSON POST endpoint at the service root. It checks
 * authentication, unwraps the REST context into the internal type, and runs the procedure with the
 * caller's metadata name. It then wraps the returned errors and updated context for the response.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs{
	[System.ServiceModel.ServiceContract(Namespace ="GeneXus.Programs.gxquery_setmetadataservice_services")]
	[System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
	public class gxquery_setmetadataservice_services : GxRestService
	{
		/// <summary>
		/// Integrated security is on at the low level, so each call goes through IsAuthenticated
		/// before any work is done.
		/// </summary>
		protected override bool IntegratedSecurityEnabled {get{ return true;}}
		protected override GAMSecurityLevel IntegratedSecurityLevel {get{ return GAMSecurityLevel.SecurityLow;}}
		[System.ServiceModel.OperationContract]
		[System.ServiceModel.Web.WebInvoke(Method="POST" , UriTemplate="/" , BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped , ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json)]
		public void execute(SdtGXqueryContext_RESTInterface GXqueryContextIn,string MetadataName,out GxGenericCollection<SdtGXqueryError_RESTInterface> GXqueryErrors,out SdtGXqueryContext_RESTInterface GXqueryContextOut)
		{
			// Both outputs are created up front, so an early return or an exception still leaves
			// the out parameters non-null.
			GXqueryErrors=new GxGenericCollection<SdtGXqueryError_RESTInterface>();
			GXqueryContextOut=new SdtGXqueryContext_RESTInterface();
			try
			{
				permissionPrefix="";
				// When authentication fails, the method returns with the empty outputs and the
				// procedure never runs.
				if (!IsAuthenticated())
					return;
				if (!ProcessHeaders("gxquery_setmetadataservice"))
				{
				}
				GeneXus.Programs.gxquery_setmetadataservice worker = new GeneXus.Programs.gxquery_setmetadataservice(context);
				// RunAsMain decides whether the worker's own cleanup closes connections.
				worker.IsMain = RunAsMain;
				SdtGXqueryContext sdt_GXqueryContextIn;
				sdt_GXqueryContextIn=GXqueryContextIn.sdt;
				GeneXus.Utils.IGxCollection gxsdo_GXqueryErrors;
				gxsdo_GXqueryErrors = new GxObjectCollection();
				SdtGXqueryContext sdt_GXqueryContextOut;
				sdt_GXqueryContextOut=GXqueryContextOut.sdt;
				worker.execute(sdt_GXqueryContextIn,MetadataName, out gxsdo_GXqueryErrors, out sdt_GXqueryContextOut );
				worker.cleanup( );
				// The internal results are wrapped back into REST types only after the worker
				// finishes.
				GXqueryErrors=new GxGenericCollection<SdtGXqueryError_RESTInterface>(gxsdo_GXqueryErrors);
				GXqueryContextOut=new SdtGXqueryContext_RESTInterface(sdt_GXqueryContextOut);
			}
			catch (Exception e)
			{
				// Exceptions go to WebException, and the finally block always runs the service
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
