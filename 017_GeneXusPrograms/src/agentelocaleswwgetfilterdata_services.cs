/*
 * Exposes a POST endpoint with JSON responses that checks authentication and request headers, then
 * passes the three filter inputs to an agentelocaleswwgetfilterdata worker and returns its three
 * JSON outputs. Exceptions go to WebException.
 */
using System;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	[System.ServiceModel.ServiceContract (Namespace = "GeneXus.Programs.agentelocaleswwgetfilterdata_services")]
	[System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
	[System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode=System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
	public class agentelocaleswwgetfilterdata_services : GxRestService
	{
		protected override bool IntegratedSecurityEnabled { get { return true ; }  }

		protected override GAMSecurityLevel IntegratedSecurityLevel { get { return GAMSecurityLevel.SecurityLow ; }  }

		[System.ServiceModel.OperationContract(Name="AGENTELocalesWWGetFilterData")]
		[System.ServiceModel.Web.WebInvoke (Method="POST", BodyStyle=System.ServiceModel.Web.WebMessageBodyStyle.Wrapped, ResponseFormat=System.ServiceModel.Web.WebMessageFormat.Json, UriTemplate="/")]
		public void execute( string DDOName ,
                            string SearchTxt ,
                            string SearchTxtTo ,
                           out string OptionsJson ,
                           out string OptionsDescJson ,
                           out string OptionIndexesJson )
		{
			// The outputs start empty, so an early return or an exception leaves them defined but
			// empty.
			OptionsJson = "" ;
			OptionsDescJson = "" ;
			OptionIndexesJson = "" ;
			try
			{
				permissionPrefix = "agentelocalesww_Services_Execute";
				// If either check fails, the method returns at once with the empty outputs.
				if ( ! IsAuthenticated( ) )
				{
					return  ;
				}
				if ( ! ProcessHeaders( "agentelocaleswwgetfilterdata") )
				{
					return  ;
				}
				agentelocaleswwgetfilterdata worker = new agentelocaleswwgetfilterdata(context) ;
				worker.IsMain = RunAsMain ;
				worker.execute( DDOName,SearchTxt,SearchTxtTo, out OptionsJson,out OptionsDescJson,out OptionIndexesJson );
				// The worker's cleanup is skipped if execute throws; control then passes to
				// WebException.
				worker.cleanup( );
			}
			catch ( Exception e )
			{
				WebException(e);
			}
			finally
			{
				// Runs after success, an early return or an exception.
				Cleanup();
			}
		}
	}

}
