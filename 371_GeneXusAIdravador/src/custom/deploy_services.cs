/*
 * Exposes the deploy procedure as a JSON POST operation: the wrapped model and provider are
 * unwrapped to their SDTs, the message list is moved into a procedure collection, the worker runs,
 * and its messages are wrapped back into the ref parameter. Exceptions go to WebException, and
 * service cleanup runs on every path.
 */
using System;
using System.Web.UI;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Security;
using GeneXus.AI.dravador.configuration;
namespace GeneXus.AI.dravador.custom {
   [ServiceContract(Namespace = "GeneXus.AI.dravador.custom.deploy_services")]
   [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
   [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
   public class deploy_services : GxRestService
   {
      [OperationContract(Name="Deploy")]
      [WebInvoke(Method="POST", BodyStyle=WebMessageBodyStyle.Wrapped, ResponseFormat=WebMessageFormat.Json, UriTemplate = "/")]
      public void execute( SdtModel_RESTInterface model ,
                           GeneXus.AI.dravador.configuration.SdtProvider_RESTInterface provider ,
                           ref GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface> Messages ,
                           out bool Success )
      {
         // Assigned first so that an early return or a caught exception still satisfies the out
         // parameter and reports failure.
         Success = (bool)(false) ;
         try
         {
            // When header processing fails, the worker never runs and Messages is returned as
            // received.
            if ( ! ProcessHeaders("dravador.custom.deploy") )
            {
               return  ;
            }
            deploy worker = new deploy(context) ;
            worker.IsMain = RunAsMain ;
            SdtModel soapModel = model.sdt;
            GeneXus.AI.dravador.configuration.SdtProvider cloudProvider = provider.sdt;
            GXBaseCollection<GeneXus.Utils.SdtMessages_Message> inoutMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>();
            Messages.LoadCollection(inoutMessages);
            worker.execute(soapModel, cloudProvider, ref  inoutMessages, out  Success);
            worker.cleanup();
            // A new wrapper is built from inoutMessages so the caller receives whatever messages
            // the worker added or changed.
            Messages = new GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface>(inoutMessages);
         }
         catch ( Exception e )
         {
            WebException(e);
         }
         finally
         {
            // Runs even after the early return above.
            Cleanup();
         }
      }

   }

}
