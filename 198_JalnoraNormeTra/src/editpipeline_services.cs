/*
 * Exposes the editpipeline procedure as a JSON POST service. The request's PipelineSDT is
 * unwrapped and passed to editpipeline on this service's context, and the procedure's ResultSDT is
 * wrapped back into the response. Calls that fail authentication or header processing return
 * before the procedure runs, leaving Result as the empty object created first.
 */
namespace Jalnora.NormeTra {
   using System;
   using GeneXus.Utils;
   [System.ServiceModel.Activation.AspNetCompatibilityRequirementsAttribute( RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed )]
   [System.ServiceModel.ServiceContract(Namespace = "Jalnora.NormeTra.editpipeline_services")]
   [System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
   public class editpipeline_services : GxRestService
   {
      protected override bool IntegratedSecurityEnabled
      {
         get {
            return true ;
         }

      }

      protected override GeneXus.Http.GAMSecurityLevel IntegratedSecurityLevel
      {
         get {
            return GeneXus.Http.GAMSecurityLevel.SecurityHigh ;
         }

      }

      [System.ServiceModel.Web.WebInvoke(Method="POST" , BodyStyle= System.ServiceModel.Web.WebMessageBodyStyle.Wrapped, ResponseFormat=System.ServiceModel.Web.WebMessageFormat.Json, UriTemplate="/" )]
      [System.ServiceModel.OperationContract(Name="editpipeline")]
      public  void execute( SdtPipelineSDT_RESTInterface PipelineSDT ,
                           out SdtResultSDT_RESTInterface Result )
      {
         // Result is created first, so every early return and every caught exception still leaves
         // the out parameter assigned.
         Result = new SdtResultSDT_RESTInterface() ;
         try
         {
            permissionPrefix = "getciprojects_Services_Execute" ;
            if ( ! ( IsAuthenticated( ) ) )
            {
               return  ;
            }
            bool procOk = ProcessHeaders("editpipeline");
            if ( ! ( procOk ) )
            {
               return  ;
            }
            editpipeline worker = new editpipeline(context) ;
            // The worker shares the service context, and RunAsMain decides whether its cleanup
            // closes that context's connections.
            worker.IsMain = RunAsMain ;
            SdtPipelineSDT sdtIn = PipelineSDT.sdt ;
            SdtResultSDT sdtOut = Result.sdt ;
            worker.execute(sdtIn,out sdtOut);
            worker.cleanup();
            Result = new SdtResultSDT_RESTInterface(sdtOut) ;
         }
         catch ( Exception e )
         {
            // Exceptions are passed to WebException, and the finally block runs Cleanup on every
            // path, including the early returns.
            WebException(e);
         }
         finally {
            Cleanup();
         }
      }

      public editpipeline_services( )
      {
      }

   }

}
