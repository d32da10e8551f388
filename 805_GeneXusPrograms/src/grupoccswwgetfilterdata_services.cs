/*
 * Exposes the GrupoCCSWWGetFilterData operation as a JSON POST endpoint that checks authentication
 * and headers, then hands the three inputs to a grupoccswwgetfilterdata worker and returns its
 * three JSON strings.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Services;
using Microsoft.Data.SqlClient;
using GeneXus.Programs;
using System.ServiceModel;
using System.ServiceModel.Description;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Procedure;
using GeneXus.XMLSerialize;
namespace GeneXus.Programs {
	[System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
	[System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
	[System.ServiceModel.ServiceContract(Namespace = "GeneXus.Programs.grupoccswwgetfilterdata_services")]
	public class grupoccswwgetfilterdata_services : GxRestService
	{

		protected override bool IntegratedSecurityEnabled =>true;

		/// <summary>
		/// Requests are handled only under integrated security at the high level.
		/// </summary>
		protected override GAMSecurityLevel IntegratedSecurityLevel =>GAMSecurityLevel.SecurityHigh;

		[OperationContract(Name="GrupoCCSWWGetFilterData")]
		[WebInvoke(Method = "POST" , BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped , ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json , UriTemplate = "/" )]
		public  void execute( string DDOName ,
                          string SearchTxt ,
                          string SearchTxtTo ,
                          out string OptionsJson ,
                          out string OptionsDescJson ,
                          out string OptionIndexesJson )
		{
			// The out parameters are set first so that each early return leaves all three as empty
			// strings.
			OptionsJson = "" ;
			OptionsDescJson = "" ;
			OptionIndexesJson = "" ;
			try
			{
				// Assigned before the authentication check, so it is in place when that check
				// runs.
				permissionPrefix="grupoccsagenteww_Services_Execute";
				if ( ! IsAuthenticated( ))
				{
					return  ;
				}
				if ( ! ProcessHeaders("grupoccswwgetfilterdata") )
				{
					return  ;
				}
				// The worker shares this service's context and receives its run-as-main flag.
				grupoccswwgetfilterdata worker = new grupoccswwgetfilterdata(context) ;
				worker.IsMain = RunAsMain ;
				worker.execute(DDOName,SearchTxt,SearchTxtTo,out OptionsJson,out OptionsDescJson,out OptionIndexesJson );
				worker.cleanup( );
			}
			catch (Exception e)
			{
				// Failures go to WebException; the outputs keep whatever value they had when the
				// exception was thrown.
				WebException(e);
			}
			finally
			{				Cleanup();
			}
		}

	}
}
