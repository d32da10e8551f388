/*
 * Exposes the scene dispatcher as a JSON POST operation at the service root, plus an upload
 * operation at /gxobject. The main operation converts the REST provider into the internal provider
 * type and runs a detectscene worker on the request's context. It then wraps the worker's messages
 * and labels as REST collections for the response. ProcessHeaders decides whether the call
 * proceeds, WebException handles exceptions, and the service's Cleanup always runs.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using GeneXus.Application;
using GeneXus.Services;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.image.inference.cloud
{
   [System.ServiceModel.ServiceContractAttribute(Namespace="GeneXus.AI.dravador.image.inference.cloud.detectscene_services")]
   [System.ServiceModel.ServiceBehavior(ConcurrencyMode=System.ServiceModel.ConcurrencyMode.Multiple)]
   [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode=System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   public class detectscene_services : GxRestService
   {
      [OperationContract(Name="DetectScene")]
      [System.ServiceModel.Web.WebInvokeAttribute(Method="POST" ,
      	BodyStyle=WebMessageBodyStyle.Wrapped ,
      	ResponseFormat=WebMessageFormat.Json ,
      	UriTemplate="/")]
		 
	   public void execute( string image ,
	                        GeneXus.AI.dravador.configuration.SdtProvider_RESTInterface provider ,
	                        out GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface> Messages ,
	                        out GxGenericCollection<SdtOutputLabel_RESTInterface> OutputLabels )
	   {
	      // The outputs start empty, so an early return or an exception before conversion still
	      // yields empty lists.
	      Messages = new GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface>() ;
	      OutputLabels = new GxGenericCollection<SdtOutputLabel_RESTInterface>() ;
	      try
	      {
	         if ( ! ProcessHeaders("dravador.image.inference.cloud.detectscene") )
	         {
	            return  ;
	         }
	         /* Execute user subroutine: MAIN */
	         detectscene worker = new detectscene(context) ;
	         // RunAsMain replaces the IsMain false set by the context constructor and controls
	         // whether the worker's cleanup closes connections.
	         worker.IsMain = RunAsMain;
	         // The REST wrapper's sdt is cast to the internal provider object the worker takes.
	         GeneXus.AI.dravador.configuration.SdtProvider gx_sdt_provider = (GeneXus.AI.dravador.configuration.SdtProvider)(provider.sdt) ;
	         GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxObject_Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message> ();
	         GXBaseCollection<GeneXus.AI.dravador.SdtOutputLabel> gxObject_OutputLabels = new GXBaseCollection<GeneXus.AI.dravador.SdtOutputLabel> ();
	         worker.execute(image,gx_sdt_provider, out gxObject_Messages, out gxObject_OutputLabels );
	         worker.cleanup( );
	         // Casting to IGxCollection lets the internal messages and labels be wrapped in their
	         // REST interface types.
	         Messages = new GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface>((IGxCollection)gxObject_Messages);
	         OutputLabels = new GxGenericCollection<SdtOutputLabel_RESTInterface>((IGxCollection)gxObject_OutputLabels);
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
	   /// <summary>
	   /// Takes the raw body as a bare stream and passes it to UploadImpl, with the same exception
	   /// handling and Cleanup as the main operation.
	   /// </summary>
	   [OperationContract]
	   [System.ServiceModel.Web.WebInvokeAttribute(Method="POST" ,
	   	BodyStyle=WebMessageBodyStyle.Bare ,
	   	ResponseFormat=WebMessageFormat.Json ,
	   	UriTemplate="/gxobject")]
	   public void Upload( System.IO.Stream stream )
	   {
	      try
	      {
	         UploadImpl(stream);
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
