/*
 * Exposes an OCR routine as a JSON REST service. A POST to the root turns the REST-shaped provider
 * and messages into the worker's own types, runs the ocr worker, and wraps its messages and output
 * regions back into the REST shapes for the reply. A POST to /gxobject takes a raw stream upload.
 * Both operations pass any exception to WebException and call Cleanup in finally.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using System.Net;
using System.Web.UI;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Metadata;
namespace GeneXus.AI.dravador.image
{
   [ServiceContract(Namespace = "GeneXus.AI.dravador.image.ocr_services")]	
   [ServiceBehavior(ConcurrencyMode=ConcurrencyMode.Multiple )]
   [AspNetCompatibilityRequirementsAttribute(RequirementsMode=AspNetCompatibilityRequirementsMode.Allowed)]
   public class ocr_services : GxRestService
   {
      [OperationContract(Name= "OCR" )]
      [WebInvoke(Method = "POST",ResponseFormat=WebMessageFormat.Json,BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "/")]
      public void execute( string image ,
                           string language ,
                           GeneXus.AI.dravador.configuration.SdtProvider_RESTInterface provider ,
                           ref GxGenericCollection<SdtMessages_Message_RESTInterface> Messages ,
                           out GxGenericCollection<SdtOutputRegion_RESTInterface> OutputRegions )
      {
         // OutputRegions is set before the try so the out parameter already holds an empty
         // collection if header checks fail or an exception is thrown.
         OutputRegions = new GxGenericCollection<SdtOutputRegion_RESTInterface>() ;
         try
         {
            // If header processing fails, the method returns with empty results, and finally still
            // runs Cleanup.
            if ( ! ProcessHeaders("dravador.image.ocr") )
            {
               return  ;
            }
            /* Execute Business Logic */
            GeneXus.AI.dravador.image.ocr worker = new GeneXus.AI.dravador.image.ocr(context) ;
            worker.IsMain = RunAsMain ;
            GeneXus.AI.dravador.configuration.SdtProvider gxCommonVar_Provider = provider.sdt;
            GXBaseCollection<SdtMessages_Message> gxCommonVar_Messages = new GXBaseCollection<SdtMessages_Message>();
            // The incoming messages are copied into a new base collection and passed by ref, so
            // the worker can read them and add to them.
            Messages.LoadCollection(gxCommonVar_Messages);
            GXBaseCollection<SdtOutputRegion> gxCommonVar_OutputRegions = new GXBaseCollection<SdtOutputRegion>();
            worker.execute(image,language,gxCommonVar_Provider,ref gxCommonVar_Messages,out gxCommonVar_OutputRegions );
            // worker.cleanup runs only when execute returns normally; an exception skips it,
            // leaving only the service-level Cleanup.
            worker.cleanup();
            // The ref Messages is replaced with the worker's collection, so the reply holds the
            // caller's messages plus any the worker added.
            Messages = new GxGenericCollection<SdtMessages_Message_RESTInterface>(gxCommonVar_Messages);
            OutputRegions = new GxGenericCollection<SdtOutputRegion_RESTInterface>(gxCommonVar_OutputRegions);
         }
         catch ( Exception e )
         {
            WebException(e) ;
         }
         finally
         {
            Cleanup();
         }
      }

      [OperationContract]
      [WebInvoke(Method = "POST",ResponseFormat=WebMessageFormat.Json,BodyStyle = WebMessageBodyStyle.Bare, UriTemplate = "/gxobject")]
      public void Upload(Stream stream)
      {
         try
         {
            // Errors from UploadImpl go through the same WebException and Cleanup path as the OCR
            // operation.
            UploadImpl(stream);
         }
         catch(Exception e)
         {
            WebException(e) ;
         }
         finally
         {
            /* Cleanup */
            Cleanup();
         }
      }
   }
}
