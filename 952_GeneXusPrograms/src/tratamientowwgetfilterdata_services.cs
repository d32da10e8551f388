/*
 * Exposes a JSON POST web service operation that returns filter option data as three JSON strings.
 * Each request first passes the base class's authentication and header checks. It then hands the
 * call to a tratamientowwgetfilterdata worker built on the shared context, and the base class
 * cleanup runs afterwards on every path.
 */
using System;
using GeneXus.Utils;
using GeneXus.Http;
namespace GeneXus.Programs {
   [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode=System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   [System.ServiceModel.ServiceBehavior(ConcurrencyMode=System.ServiceModel.ConcurrencyMode.Multiple)]
   [System.ServiceModel.ServiceContract(Namespace="GeneXus.Programs.tratamientowwgetfilterdata_services")]
   public class tratamientowwgetfilterdata_services : GxRestService
   {
      /// <summary>
      /// Returning true turns on the base class's integrated security for this service, at the
      /// level set just below.
      /// </summary>
      protected override bool IntegratedSecurityEnabled
      {
         get {
            return true ;
         }
      }

      protected override GAMSecurityLevel IntegratedSecurityLevel
      {
         get {
            return GAMSecurityLevel.SecurityHigh ;
         }
      }

      [System.ServiceModel.OperationContract(Name="TratamientoWWGetFilterData")]
      [System.ServiceModel.Web.WebInvoke(Method="POST",BodyStyle=System.ServiceModel.Web.WebMessageBodyStyle.Wrapped,ResponseFormat=System.ServiceModel.Web.WebMessageFormat.Json,UriTemplate="/")]
      public void execute( string DDOName ,
                           string SearchTxt ,
                           string SearchTxtTo ,
                           out string OptionsJson ,
                           out string OptionsDescJson ,
                           out string OptionIndexesJson )
      {
         // Out parameters must be assigned before any exit, so callers receive empty strings when
         // authentication or header processing stops the call early.
         OptionsJson = "" ;
         OptionsDescJson = "" ;
         OptionIndexesJson = "" ;
         try
         {
            permissionPrefix = "tratamientoww_Services_Execute";
            if ( IsAuthenticated( ) )
            {
               // A rejected header check returns immediately with the empty outputs, but the
               // finally block still runs.
               if ( ! ProcessHeaders("tratamientowwgetfilterdata") )
               {
                  return  ;
               }
               tratamientowwgetfilterdata worker = new tratamientowwgetfilterdata(context) ;
               worker.IsMain = RunAsMain ;
               worker.execute(DDOName, SearchTxt, SearchTxtTo, out OptionsJson, out OptionsDescJson, out OptionIndexesJson );
               worker.cleanup();
            }
         }
         catch ( Exception e )
         {
            // Exceptions are handed to WebException rather than propagating to the caller.
            WebException(e);
         }
         finally
         {
            // Runs on every exit, including the early return and the exception path.
            Cleanup();
         }
      }

   }
}
