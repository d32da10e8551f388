/*
 * Exposes the evaluate procedure as a WCF REST POST operation at the service root, with a wrapped
 * body and a JSON response. It unwraps the model and provider SDTs, runs evaluate on the request
 * context, and wraps the messages and Measure for the response.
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
	[ServiceContract(Namespace = "GeneXus.AI.dravador.custom.inference.cloud.evaluate_services")]
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	public class evaluate_services : GxRestService
	{
		[OperationContract(Name = @"Evaluate")]
		[WebInvoke(Method = @"POST" , BodyStyle = WebMessageBodyStyle.Wrapped , ResponseFormat = WebMessageFormat.Json , UriTemplate = "/")]
		public void execute( SdtModel_RESTInterface model ,
                            GeneXus.AI.dravador.configuration.SdtProvider_RESTInterface provider ,
                            out GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface> Messages ,
                            out SdtMeasure_RESTInterface Measure )
		{
			// Both outputs start empty, so a failed header check or an exception still yields a
			// complete response.
			Messages = new GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface>();
			Measure = new SdtMeasure_RESTInterface();
			try
			{
				// A false result from ProcessHeaders ends the call with those empty outputs.
				if ( ! ProcessHeaders("dravador.custom.inference.cloud.evaluate") )
				{
					return  ;
				}

				evaluate worker = new evaluate(context);
				worker.IsMain = RunAsMain ;
				SdtModel gxAV12model = (SdtModel) model.sdt;
				GeneXus.AI.dravador.configuration.SdtProvider gxAV13provider = (GeneXus.AI.dravador.configuration.SdtProvider) provider.sdt;
				GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxAV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>() ;
				// This value is not used, because execute's out parameter assigns gxAV9Measure
				// before anything reads it.
				SdtMeasure gxAV9Measure = Measure.sdt;
				worker.execute(gxAV12model, gxAV13provider, out gxAV11Messages, out gxAV9Measure );
				// Both outputs are wrapped only after cleanup, so an exception thrown by it leaves
				// both at their empty starting values.
				worker.cleanup();
				Messages = new GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface>((IGxCollection)(gxAV11Messages)) ;
				Measure = new SdtMeasure_RESTInterface(gxAV9Measure) ;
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
