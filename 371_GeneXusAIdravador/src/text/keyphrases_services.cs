/*
 * Exposes a JSON POST operation at the service root that runs a keyphrases worker on a text, a
 * language and provider settings, and returns messages plus a simple string collection of labels.
 * Unlike the image services, Messages is a ref parameter. The caller's messages are loaded into
 * the internal collection before the worker runs, and the response carries whatever the worker
 * leaves in it. ProcessHeaders decides whether the call proceeds, and Cleanup always runs.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using GeneXus.Application;
using GeneXus.Services;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.text
{
   [System.ServiceModel.ServiceContractAttribute(Namespace="GeneXus.AI.dravador.text.keyphrases_services")]
   [System.ServiceModel.ServiceBehavior(ConcurrencyMode=System.ServiceModel.ConcurrencyMode.Multiple)]
   [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode=System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   public class keyphrases_services : GxRestService
   {
      [OperationContract(Name="KeyPhrases")]
      [System.ServiceModel.Web.WebInvokeAttribute(Method="POST" ,
      	BodyStyle=WebMessageBodyStyle.Wrapped ,
      	ResponseFormat=WebMessageFormat.Json ,
      	UriTemplate="/")]
		 
	   public void execute( string text ,
	                        string language ,
	                        GeneXus.AI.dravador.configuration.SdtProvider_RESTInterface provider ,
	                        ref GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface> Messages ,
	                        out GxSimpleCollection<String> Labels )
	   {
	      // Only Labels is reset here; after a rejected header check or an exception before
	      // conversion, Messages keeps the value the caller sent.
	      Labels = new GxSimpleCollection<String>() ;
	      try
	      {
	         if ( ! ProcessHeaders("dravador.text.keyphrases") )
	         {
	            return  ;
	         }
	         /* Execute user subroutine: MAIN */
	         keyphrases worker = new keyphrases(context) ;
	         // RunAsMain decides whether the worker's cleanup closes the context's connections.
	         worker.IsMain = RunAsMain;
	         GeneXus.AI.dravador.configuration.SdtProvider gx_sdt_provider = (GeneXus.AI.dravador.configuration.SdtProvider)(provider.sdt) ;
	         GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxObject_Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message> ();
	         // Copies the incoming REST messages into the internal collection, which the worker
	         // then receives by ref and may extend.
	         Messages.LoadCollection((IGxCollection)gxObject_Messages);
	         // Labels need no conversion: the worker fills the plain string collection directly.
	         worker.execute(text,language,gx_sdt_provider, ref gxObject_Messages, out Labels );
	         worker.cleanup( );
	         Messages = new GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface>((IGxCollection)gxObject_Messages);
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
