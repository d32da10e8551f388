/*
 * Exposes the output format lookup as a POST service at the root path: it reads QueryName,
 * outputType and chartType from a wrapped body and sends back outputFormatId as JSON.
 */
using GeneXus;
using GeneXus.Utils;
using System;
namespace Jalnora.GXquery.SD {
   using System.ServiceModel;
   using System.ServiceModel.Web;
   using System.ServiceModel.Activation;
   [ServiceContract(Namespace = "Jalnora.GXquery.SD.gxquerysdgetoutputformatidfromtype_services")]
   [ServiceBehaviorAttribute(ConcurrencyMode = ConcurrencyMode.Multiple)]
   [AspNetCompatibilityRequirementsAttribute(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
   public class gxquerysdgetoutputformatidfromtype_services : GxRestService
   {
      [OperationContract]
      [WebInvoke(Method = "POST",
            BodyStyle = WebMessageBodyStyle.Wrapped,
            ResponseFormat = WebMessageFormat.Json,
            UriTemplate = "/")]
      public void execute( string QueryName ,
                           string outputType ,
                           string chartType ,
                           out string outputFormatId )
      {
         // Set first so the reply carries "" when the header check fails or an exception is
         // raised.
         outputFormatId = "" ;
         try
         {
            // When the header check fails, the method returns at once without running the lookup,
            // and the finally block still runs.
            if ( ! ProcessHeaders("gxquerysdgetoutputformatidfromtype") )
            {
               return  ;
            }
            // The worker shares the service's context; RunAsMain decides whether the worker's
            // cleanup closes that context's connections.
            gxquerysdgetoutputformatidfromtype worker = new gxquerysdgetoutputformatidfromtype(context) ;
            worker.IsMain = RunAsMain ;
            worker.execute(QueryName,outputType,chartType,out outputFormatId );
            worker.cleanup( );
         }
         catch ( Exception e )
         {
            // Any failure from the header check or the lookup is passed to WebException instead of
            // being thrown out of the operation.
            WebException(e) ;
         }
         finally
         {
            Cleanup();
         }
      }

   }

}
