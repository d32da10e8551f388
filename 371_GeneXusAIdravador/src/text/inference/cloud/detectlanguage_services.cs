/*
 * Exposes detectlanguage as a JSON REST operation: a POST to the service root with a wrapped body
 * that carries text and provider. The incoming REST wrappers are unwrapped, a detectlanguage
 * worker runs in this service's context, and its results are wrapped again for the response.
 */
using System;
using System.Security;
using System.Runtime;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.text.inference.cloud {
	[ServiceContract(Namespace = "GeneXus.AI.dravador.text.inference.cloud.detectlanguage_services")]
	[ServiceBehavior(ConcurrencyMode=ConcurrencyMode.Multiple)]
	[AspNetCompatibilityRequirements(RequirementsMode=AspNetCompatibilityRequirementsMode.Allowed)]

	public class detectlanguage_services: GxRestService
	{
		[OperationContract(Name="DetectLanguage")]
		[WebInvoke(Method="POST", BodyStyle= WebMessageBodyStyle.Wrapped, ResponseFormat= WebMessageFormat.Json, UriTemplate="/")]
		public void execute( string text ,
		                     configuration.SdtProvider_RESTInterface provider ,
		                     out GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface> Messages ,
		                     out SdtOutputLabel_RESTInterface OutputLabel )
		{
			Messages = new GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface>();
			OutputLabel = new SdtOutputLabel_RESTInterface();
			try
			{
				// When header processing fails, the method returns at once with empty Messages and
				// OutputLabel.
				if ( ! ProcessHeaders("dravador.text.inference.cloud.detectlanguage") )
				{
					return  ;
				}
				detectlanguage worker = new detectlanguage(context);
				// RunAsMain decides whether the worker's cleanup closes the shared context's
				// connections.
				worker.IsMain = RunAsMain;
				configuration.SdtProvider tmpProvider = provider.sdt;
				GXBaseCollection<GeneXus.Utils.SdtMessages_Message> tmpMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>();
				SdtOutputLabel tmpOutputLabel = OutputLabel.sdt;
				worker.execute(text, tmpProvider, out tmpMessages, out tmpOutputLabel);
				worker.cleanup();
				Messages = new GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface>(tmpMessages);
				OutputLabel = new SdtOutputLabel_RESTInterface(tmpOutputLabel);
			}
			catch ( Exception e )
			{
				// Any exception is passed to WebException, and the finally block still runs
				// Cleanup.
				WebException(e);
				return ;
			}
			finally {
				Cleanup();
			}
		}
	}
}
