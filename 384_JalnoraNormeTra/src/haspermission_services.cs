/*
 * Exposes haspermission as a JSON POST operation named HasPermission. A request must pass the
 * authentication check and header processing before a worker procedure, sharing the service's
 * context, computes the answer. Any exception is reported through WebException, and Cleanup runs
 * in every case.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
namespace Jalnora.NormeTra {
   [System.ServiceModel.ServiceContract(Namespace = "Jalnora.NormeTra.haspermission_services")]
   [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode=System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   [System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
   public class haspermission_services : GxRestService
   {
      [System.ServiceModel.OperationContract(Name="HasPermission")]
      [System.ServiceModel.Web.WebInvoke(Method="POST" , BodyStyle=System.ServiceModel.Web.WebMessageBodyStyle.Wrapped ,
                ResponseFormat=System.ServiceModel.Web.WebMessageFormat.Json ,
                UriTemplate="/")]
      public void execute( string target ,
                           string operation ,
                       out bool hasPermission )
      {
         // The output is set first, so a rejected or failed request answers false.
         hasPermission = false ;
         try
         {
            permissionPrefix = "";
            if ( ! IsAuthenticated() )
            {
               // An unauthenticated call returns here with hasPermission still false.
               return  ;
            }
            if ( ! ProcessHeaders("haspermission") )
            {
               return  ;
            }
            haspermission worker = new haspermission(context);
            // RunAsMain decides whether the worker closes connections in its cleanup.
            worker.IsMain = RunAsMain ;
            worker.execute(target,operation,out hasPermission );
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

	   protected override bool IntegratedSecurityEnabled
	   {
		   get {
			   return true ;
		   }
	   }
	   protected override GAMSecurityLevel IntegratedSecurityLevel
	   {
		   get {
			   return GAMSecurityLevel.SecurityLow ;
		   }
	   }
   }

}
