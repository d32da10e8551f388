/*
 * Exposes a JSON POST endpoint that runs the tablavalidacionwwgetfilterdata procedure with the
 * posted filter arguments and returns its three JSON strings. The procedure runs only if the
 * caller is authenticated and header processing succeeds. Any exception is passed to WebException,
 * and Cleanup runs on every path.
 */
using System;
using System.Xml.Serialization;
using System.Web;
using System.ServiceModel;
using System.ServiceModel.Activation;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;

namespace GeneXus.Programs
{
   [System.ServiceModel.ServiceContractAttribute(Namespace = "GeneXus.Programs.tablavalidacionwwgetfilterdata_services")]
	[System.ServiceModel.ServiceBehaviorAttribute(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	public class tablavalidacionwwgetfilterdata_services : GxRestService
	{

		/// <summary>
		/// Turns on integrated security, at its high level, for this service's operations.
		/// </summary>
		protected override bool IntegratedSecurityEnabled { get { return true; } }
		protected override GAMSecurityLevel IntegratedSecurityLevel { get { return GAMSecurityLevel.SecurityHigh; } }

		[System.ServiceModel.OperationContractAttribute(Name = "TablaValidacionWWGetFilterData")]
		[System.ServiceModel.Web.WebInvokeAttribute(Method = "POST", BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped, ResponseFormat=System.ServiceModel.Web.WebMessageFormat.Json, UriTemplate = "/")]
		public void execute(string DDOName, string SearchTxt, string SearchTxtTo, out string OptionsJson, out string OptionsDescJson, out string OptionIndexesJson)
		{
			// The outputs start empty, so the caller gets empty strings if authentication or
			// header processing fails, or if an exception occurs before the worker sets them.
			OptionsJson = "";
			OptionsDescJson = "";
			OptionIndexesJson = "";
			try
			{
            permissionPrefix = "tablavalidacionww_Services_Execute";
			if (IsAuthenticated())
			{
				if (!ProcessHeaders("tablavalidacionwwgetfilterdata"))
				{
					// This returns with empty outputs, and the finally block still runs Cleanup.
					return;
				}
				tablavalidacionwwgetfilterdata worker = new tablavalidacionwwgetfilterdata(context);
				worker.IsMain = RunAsMain;
				worker.execute(DDOName, SearchTxt, SearchTxtTo, out OptionsJson, out OptionsDescJson, out OptionIndexesJson );
				// The worker is cleaned up only after its outputs have been written to the out
				// parameters.
				worker.cleanup( );
			}
			}
			catch (Exception e)
			{
				WebException( e);
			}
			finally
			{
				Cleanup();
			}
		}

	}

}
