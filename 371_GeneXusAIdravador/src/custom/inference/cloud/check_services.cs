/*
 * Exposes the check procedure as a WCF REST POST operation at the service root, with a wrapped
 * body and a JSON response. It unwraps the REST model and provider into their SDTs, runs check on
 * the request context, and wraps the returned messages for the response.
 */
using System;
using System.Runtime;

using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using System.Web;
using System.Web.Security;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.custom.inference.cloud
{
	[ServiceContract(Namespace = "GeneXus.AI.dravador.custom.inference.cloud.check_services")]
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	public class check_services : GxRestService
	{
		[OperationContract(Name = @"Check")]
		[WebInvoke(Method = @"POST" , BodyStyle = WebMessageBodyStyle.Wrapped , ResponseFormat = WebMessageFormat.Json , UriTemplate = "/")]
		public void execute( SdtModel_RESTInterface model ,
                            GeneXus.AI.dravador.configuration.SdtProvider_RESTInterface provider ,
                            out GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface> Messages ,
                            out string State )
		{
			// Outputs start empty, so a rejected header check or an exception still returns a
			// complete empty response.
			Messages = new GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface>();
			State = "";
			try
			{
				// ProcessHeaders receives the procedure's name; when it returns false, the
				// operation ends with the empty outputs set above.
				if ( ! ProcessHeaders("dravador.custom.inference.cloud.check") )
				{
					return  ;
				}

				check worker = new check(context);
				// IsMain follows RunAsMain and decides whether the worker's cleanup closes the
				// request context's connections.
				worker.IsMain = RunAsMain ;
				SdtModel gxAV11model = (SdtModel) model.sdt;
				GeneXus.AI.dravador.configuration.SdtProvider gxAV12provider = (GeneXus.AI.dravador.configuration.SdtProvider) provider.sdt;
				GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxAV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>() ;
				string gxAV13State;
				worker.execute(gxAV11model, gxAV12provider, out gxAV10Messages, out gxAV13State );
				State = gxAV13State ;
				// State is copied before this call and Messages after it, so an exception thrown
				// here leaves State set but Messages empty.
				worker.cleanup();
				Messages = new GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface>((IGxCollection)(gxAV10Messages)) ;
			}
			catch ( Exception e )
			{
				WebException(e);
				return  ;
			}
			finally
			{
				Cleanup();
			}
		}

	}

}
