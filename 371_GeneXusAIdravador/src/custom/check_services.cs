/*
 * Handles a JSON POST by running a check worker on the model and provider carried by their REST
 * wrappers, then returning the worker's messages and state. Headers are processed before any work
 * starts, the message collection is passed through an internal collection, and exceptions go to
 * the base class's web-exception handling.
 */
using System;
using System.Web;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.custom
{
	[ServiceContract(Namespace="GeneXus.AI.dravador.custom.check_services")]
	[ServiceBehavior(ConcurrencyMode=ConcurrencyMode.Multiple)]
	[System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode=System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
	
	public class check_services : GxRestService
	{
		[System.ServiceModel.OperationContractAttribute(Name="Check")]
		[System.ServiceModel.Web.WebInvoke(Method="POST" , BodyStyle= System.ServiceModel.Web.WebMessageBodyStyle.Wrapped , ResponseFormat= System.ServiceModel.Web.WebMessageFormat.Json, UriTemplate="/" )]
		public  void execute( SdtModel_RESTInterface model ,  GeneXus.AI.dravador.configuration.SdtProvider_RESTInterface provider ,
                           ref GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface> Messages ,
                           out string State )
		{
			// An out parameter must be assigned on every path, including the early header return
			// and the catch, so it starts empty.
			State = "" ;
			try
			{
				// On header rejection the method returns with State empty and Messages untouched.
				if ( ! ProcessHeaders("dravador.custom.check") )
					return ;
				check worker = new check(context) ;
				worker.IsMain = RunAsMain ;
				SdtModel sdtModel1 = model.sdt ;
				GeneXus.AI.dravador.configuration.SdtProvider sdtProvider1 = provider.sdt ;
				GXBaseCollection<GeneXus.Utils.SdtMessages_Message> sdtMessage1 = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message> ();
				Messages.LoadCollection(sdtMessage1);
				worker.execute(sdtModel1, sdtProvider1, ref sdtMessage1, out State );
				worker.cleanup( );
				// Rewrapping through the ref parameter hands the worker's resulting messages back
				// to the caller.
				Messages = new GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface>(sdtMessage1) ;
			}
			catch ( Exception e )
			{
				WebException(e);
				return ;
			}
			finally
			{
				// Runs after success, header rejection and exceptions alike.
				Cleanup();
			}
		}
	}
}
