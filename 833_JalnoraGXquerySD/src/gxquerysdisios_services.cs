/*
 * Exposes the iOS check as a REST POST operation at the service root, taking osName in a wrapped
 * JSON body and answering isIOS.
 */
using System;
using System.Web.Services.Protocols;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Web;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Web.Security;

namespace Jalnora.GXquery.SD
{
   [ServiceContract(Namespace = "Jalnora.GXquery.SD.gxquerysdisios_services")]
	[ServiceBehavior(ConcurrencyMode=ConcurrencyMode.Multiple)]
   [AspNetCompatibilityRequirements(RequirementsMode=AspNetCompatibilityRequirementsMode.Allowed)]
   public class gxquerysdisios_services : GxRestService
   {
      [OperationContract]
      [WebInvoke(Method="POST" , BodyStyle=WebMessageBodyStyle.Wrapped, ResponseFormat=WebMessageFormat.Json, UriTemplate="/")]

      public void execute( string osName ,
                           out bool isIOS )
      {
         // An out parameter must be assigned on every path, so isIOS stays false if the worker
         // throws before setting it.
         isIOS = false ;
         try
         {
            if ( ProcessHeaders("gxquerysdisios") )
            {
            }
            gxquerysdisios worker = new gxquerysdisios(context) ;
            // RunAsMain replaces the constructor's false and decides whether worker.cleanup closes
            // the shared context's connections.
            worker.IsMain = RunAsMain ;
            worker.execute( osName, out isIOS );
            worker.cleanup( );
         }
         catch ( Exception e )
         {
            WebException(e);
         }
         finally
         {
            // Runs after both success and failure, releasing the service's own resources after the
            // worker's cleanup.
            Cleanup();
         }
      }
   }

}
