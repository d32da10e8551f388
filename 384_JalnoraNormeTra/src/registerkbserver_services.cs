/*
 * Publishes registerkbserver as a JSON POST operation named RegisterKBServer. After header
 * processing, it unwraps the REST form of the server info into its SdtKBServerInfo and runs a
 * worker that shares the service context. Exceptions go through WebException, and Cleanup runs in
 * every case.
 */
using System;
using GeneXus.Utils;
namespace Jalnora.NormeTra {
   [System.ServiceModel.ServiceContract(Namespace = "Jalnora.NormeTra.registerkbserver_services")]
   [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode=System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   [System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
   public class registerkbserver_services : GxRestService
   {
      [System.ServiceModel.OperationContract(Name="RegisterKBServer")]
      [System.ServiceModel.Web.WebInvoke(Method="POST" , BodyStyle=System.ServiceModel.Web.WebMessageBodyStyle.Wrapped ,
                ResponseFormat=System.ServiceModel.Web.WebMessageFormat.Json ,
                UriTemplate="/")]
      public void execute( SdtKBServerInfo_RESTInterface KBServerInfo )
      {
         try
         {
            // If header processing returns false, the request ends here before any database work.
            if (!ProcessHeaders("registerkbserver"))
            {
               return  ;
            }
            registerkbserver worker = new registerkbserver(context);
            worker.IsMain = RunAsMain ;
            SdtKBServerInfo sdt;
            // The worker takes the inner sdt, so the REST wrapper only carries the data's wire
            // shape.
            sdt = KBServerInfo.sdt;
            worker.execute(sdt );
            worker.cleanup( );
         }
         catch ( Exception ex )
         {
            WebException(ex);
         }
         finally
         {
            Cleanup();
         }
      }

   }

}
