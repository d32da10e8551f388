/*
 * Exposes a POST operation named Train as a JSON REST endpoint: it unwraps the REST wrapper
 * arguments into domain objects, runs the `train` procedure, and wraps its outputs back. The
 * header check runs first. Exceptions go to `WebException`, and `Cleanup` runs on every path.
 */
using System;

using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Webservice;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using System.ServiceModel;
using System.Web.Services;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Xml.Schema;
using System.Web;
using System.ServiceModel.Web;
using GeneXus.Metadata;
using System.ServiceModel.Activation;
using System.Net;
using System.Net.Security;

using GeneXus.AI.dravador.configuration;
namespace GeneXus.AI.dravador.custom
{
   [ServiceContract(Namespace = "GeneXus.AI.dravador.custom.train_services")]
   [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
   [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
   public class train_services : GxRestService
   {
      [WebInvoke(Method = "POST" , UriTemplate = "/" , BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json )]
      [OperationContract( Name = "Train" )]
      public void execute( SdtDefinition_RESTInterface  definition ,
                           SdtProvider_RESTInterface  provider ,
                           ref GxGenericCollection<SdtMessages_Message_RESTInterface> Messages ,
                           out SdtModel_RESTInterface model )
      {
         // The out parameter is set before anything can fail, so the early return and the error
         // path still hand back an empty model.
         model = new SdtModel_RESTInterface();
         try
         {
            if ( ! ProcessHeaders("dravador.custom.train") )
            {
               // Returning here leaves `Messages` exactly as the caller sent it.
               return  ;
            }
            train worker = new train(context) ;
            worker.IsMain = RunAsMain ;
            SdtDefinition iGx_path_definition = definition.sdt;
            SdtProvider iGx_path_provider = provider.sdt;
            // This domain collection is passed to the procedure by ref, and whatever it holds
            // afterwards is rewrapped into `Messages`.
            GXBaseCollection<SdtMessages_Message> iGx_path_Messages = new GXBaseCollection<SdtMessages_Message>() ;
            Messages.LoadCollection(iGx_path_Messages);
            SdtModel iGx_path_model = model.sdt;
            // The out argument replaces the value just read from `model.sdt`.
            worker.execute(iGx_path_definition, iGx_path_provider, ref iGx_path_Messages, out iGx_path_model);
            worker.cleanup( );
            Messages = new GxGenericCollection<SdtMessages_Message_RESTInterface>(iGx_path_Messages);
            model = new SdtModel_RESTInterface (iGx_path_model) ;
         }
         catch ( Exception e )
         {
            // After a failure, `model` and `Messages` keep whatever they held when the exception
            // was thrown.
            WebException(e);
         }
         finally
         {
            Cleanup();
         }
      }

   }

}
