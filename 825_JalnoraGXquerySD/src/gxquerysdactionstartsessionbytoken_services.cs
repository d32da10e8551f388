/*
 * Exposes gxquerysdactionstartsessionbytoken as a JSON REST operation that answers POST on the
 * service root and returns berror and the message list in a wrapped body.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Utils.SilverlightMethods;
using System.Web;
using GeneXus.Services;
using GeneXus.Http;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Security;

namespace Jalnora.GXquery.SD
{
   [ServiceContract(Namespace = "Jalnora.GXquery.SD.gxquerysdactionstartsessionbytoken_services")]
   [AspNetCompatibilityRequirements( RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
   [ServiceBehavior( ConcurrencyMode = ConcurrencyMode.Multiple)]
   public class gxquerysdactionstartsessionbytoken_services : GxRestService
   {
      [OperationContract]
      [WebInvoke( Method = "POST" , BodyStyle = WebMessageBodyStyle.Wrapped , ResponseFormat = WebMessageFormat.Json , UriTemplate = "/")]
      public void execute( out bool berror ,
                           out GxGenericCollection<SdtMessages_Message_RESTInterface> messages )
      {
         // These defaults are what the caller gets if the worker throws before its outputs are
         // assigned: berror false and an empty list.
         berror = false ;
         messages = new GxGenericCollection<SdtMessages_Message_RESTInterface>();
         try
         {
            ProcessHeaders("gxquerysdactionstartsessionbytoken");
            gxquerysdactionstartsessionbytoken worker = new gxquerysdactionstartsessionbytoken(context) ;
            // RunAsMain decides whether the worker's cleanup closes the connections of the shared
            // context.
            worker.IsMain = RunAsMain;
            IGxCollection gxbeanmessages = new GxObjectCollection();
            worker.execute(out berror, out gxbeanmessages );
            worker.cleanup();
            // The GeneXus collection is wrapped in its REST interface type so it can be written as
            // JSON.
            messages = new GxGenericCollection<SdtMessages_Message_RESTInterface>(gxbeanmessages);
         }
         catch ( Exception e )
         {
            // The exception is passed to WebException and the method returns. The finally block
            // runs Cleanup on both the success path and the failure path.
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
