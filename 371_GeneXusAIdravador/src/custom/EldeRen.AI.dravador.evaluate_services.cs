/*
 * Exposes a POST operation as a REST service with a JSON response. It unwraps the REST-interface
 * model, provider and message inputs into their underlying objects and runs the evaluate procedure
 * on them. It then wraps the updated messages and the measure for the reply. Header processing
 * must succeed first, and Cleanup runs on every path.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System.Xml.Serialization;
using GeneXus.Data.NTier.ADO;
using System.Web.UI;
using System.ServiceModel.Activation;

namespace GeneXus.AI.dravador.custom
{
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	[ServiceContract(Namespace = "GeneXus.AI.dravador.custom.evaluate_services")]
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
	public class evaluate_services : GxRestService
	{
		[OperationContract(Name = "Evaluate")]
		[WebInvoke(Method="POST",BodyStyle = WebMessageBodyStyle.Wrapped,ResponseFormat = WebMessageFormat.Json, UriTemplate = "/")]
		public void execute( SdtModel_RESTInterface model ,
					GeneXus.AI.dravador.configuration.SdtProvider_RESTInterface provider ,
					ref GxGenericCollection<SdtMessages_Message_RESTInterface> Messages ,
					out SdtMeasure_RESTInterface Measure )
		{
			// Assigned up front so the out parameter has a value even on an early return or an
			// exception.
			Measure = new SdtMeasure_RESTInterface();
			try
			{
				if ( ! ProcessHeaders("dravador.custom.evaluate") )
				{
					return  ;
				}
				evaluate worker = new evaluate(context);
				worker.IsMain = RunAsMain;
				SdtModel gxm1model = model.sdt;
				GeneXus.AI.dravador.configuration.SdtProvider gxm5provider = provider.sdt;
				GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxm6Messages = new GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> ();
				// Copies the caller's messages into a fresh collection that the worker may change
				// by ref.
				Messages.LoadCollection(gxm6Messages);
				SdtMeasure gxm7Measure = Measure.sdt;
				worker.execute(gxm1model, gxm5provider, ref gxm6Messages, out gxm7Measure);
				worker.cleanup();
				// Rebuilt from the worker's collection, so the response carries any messages the
				// worker added.
				Messages = new GxGenericCollection<SdtMessages_Message_RESTInterface>(gxm6Messages);
				Measure = new SdtMeasure_RESTInterface(gxm7Measure);
			}
			catch (Exception e)
			{
				WebException(e);
			}
			finally
			{
				Cleanup();
			}
		}

	}

}
