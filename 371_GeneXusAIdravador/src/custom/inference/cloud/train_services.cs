/*
 * Exposes the train procedure as a WCF REST POST operation at the service root, with a wrapped
 * body and a JSON response. It turns a REST definition and provider into SDTs, runs train on the
 * request context, and wraps the messages and the trained model for the response.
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
	[ServiceContract(Namespace = "GeneXus.AI.dravador.custom.inference.cloud.train_services")]
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	public class train_services : GxRestService
	{
		[OperationContract(Name = @"Train")]
		[WebInvoke(Method = @"POST" , BodyStyle = WebMessageBodyStyle.Wrapped , ResponseFormat = WebMessageFormat.Json , UriTemplate = "/")]
		public void execute( SdtDefinition_RESTInterface definition ,
                            GeneXus.AI.dravador.configuration.SdtProvider_RESTInterface provider ,
                            out GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface> Messages ,
                            out SdtModel_RESTInterface model )
		{
			// Outputs start empty, so a rejected header check or a caught exception returns empty
			// messages and a blank model.
			Messages = new GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface>();
			model = new SdtModel_RESTInterface();
			try
			{
				// ProcessHeaders receives the procedure's name; a false result ends the call with
				// the empty outputs.
				if ( ! ProcessHeaders("dravador.custom.inference.cloud.train") )
				{
					return  ;
				}

				train worker = new train(context);
				// RunAsMain decides whether the worker's cleanup closes the request context's
				// connections.
				worker.IsMain = RunAsMain ;
				SdtDefinition gxAV14definition = (SdtDefinition) definition.sdt;
				GeneXus.AI.dravador.configuration.SdtProvider gxAV12provider = (GeneXus.AI.dravador.configuration.SdtProvider) provider.sdt;
				GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxAV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>() ;
				// This value is not used, because execute's out parameter assigns gxAV10model
				// before anything reads it.
				SdtModel gxAV10model = model.sdt;
				worker.execute(gxAV14definition, gxAV12provider, out gxAV9Messages, out gxAV10model );
				worker.cleanup();
				Messages = new GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface>((IGxCollection)(gxAV9Messages)) ;
				model = new SdtModel_RESTInterface(gxAV10model) ;
			}
			catch ( Exception e )
			{
				WebException(e);
				return  ;
			}
			finally
			{
				// Runs after success, an early return or a caught exception alike.
				Cleanup();
			}
		}

	}

}
