/*
 * Exposes face detection as a WCF REST service. A POST to the root unwraps the REST-shaped
 * provider and message collection into their internal types, runs the detectfaces worker, and
 * wraps the messages and detected regions back into REST collections for the JSON response. A
 * second POST at /gxobject passes a raw stream to UploadImpl. Both operations hand exceptions to
 * WebException and call Cleanup in their finally blocks.
 */
using System;
using System.Web;
using GeneXus;
using System.IO;
using GeneXus.Utils;
using GeneXus.Data;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Web;
namespace GeneXus.AI.dravador.image
{
   [ServiceContract(Namespace = "GeneXus.AI.dravador.image.detectfaces_services")]
   [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
   [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
   public class detectfaces_services : GxRestService
   {
      [OperationContract(Name = "DetectFaces")]
      [WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/" )]
      public void execute( string image ,
                           GeneXus.AI.dravador.configuration.SdtProvider_RESTInterface provider  ,
                           ref GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface> Messages ,
                           out GxGenericCollection<SdtOutputRegion_RESTInterface> OutputRegions )
      {
         // OutputRegions is set before the try so that the out parameter is already assigned when
         // header processing fails or an exception is thrown.
         OutputRegions = new GxGenericCollection<SdtOutputRegion_RESTInterface>();
         try
         {
            // When ProcessHeaders returns false, the method returns with an empty region list and
            // Messages unchanged, and the finally block still runs Cleanup.
            if ( ! ProcessHeaders("dravador.image.detectfaces") )
            {
               return  ;
            }
            detectfaces worker = new detectfaces(context) ;
            worker.IsMain = RunAsMain ;
            GeneXus.AI.dravador.configuration.SdtProvider tmpProvider = provider.sdt;
            GXBaseCollection<GeneXus.Utils.SdtMessages_Message> tmpMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>();
            Messages.LoadCollection(tmpMessages);
            GXBaseCollection<SdtOutputRegion> tmpOutputRegions = new GXBaseCollection<SdtOutputRegion>() ;
            worker.execute(image,tmpProvider,ref  tmpMessages, out tmpOutputRegions );
            worker.cleanup( );
            // Messages is replaced with a new wrapper around tmpMessages, so the response carries
            // whatever the worker left in that collection.
            Messages = new GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface>(tmpMessages) ;
            OutputRegions = new GxGenericCollection<SdtOutputRegion_RESTInterface>(tmpOutputRegions) ;
         }
         catch ( Exception e )
         {
            WebException(e);
         }
         finally {
            Cleanup();
         }
      }

      [WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/gxobject")]
      [System.ServiceModel.OperationContract()]
      public void Upload(Stream stream)
      {
            try
         {
            UploadImpl(stream);
         }
         catch(Exception e)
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
