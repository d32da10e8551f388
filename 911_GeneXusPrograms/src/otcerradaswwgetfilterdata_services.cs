/*
 * Exposes a JSON POST endpoint that forwards filter-option requests to the
 * otcerradaswwgetfilterdata procedure. The execute method clears its outputs, checks
 * authentication and headers, runs the procedure with the service's context, and returns its three
 * JSON strings. Errors go through WebException, and Cleanup runs on every path. The overrides
 * enable integrated security at the high level.
 */
using System;
using System.Net;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml.Schema;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Http;
using System.ServiceModel.Activation;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   [AspNetCompatibilityRequirements(RequirementsMode=AspNetCompatibilityRequirementsMode.Allowed)]
   [ServiceContract(Namespace = "GeneXus.Programs.otcerradaswwgetfilterdata_services")]
   [ServiceBehavior(ConcurrencyMode=ConcurrencyMode.Multiple)]
   public class otcerradaswwgetfilterdata_services : GxRestService
   {
      [OperationContract(Name=@"OTCerradasWWGetFilterData")]
      [WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Wrapped, UriTemplate = "/", ResponseFormat = WebMessageFormat.Json)]
      public void execute( string DDOName ,
                           string SearchTxt ,
                           string SearchTxtTo ,
                           out string OptionsJson ,
                           out string OptionsDescJson ,
                           out string OptionIndexesJson )
      {
         // The outputs start empty, so an early return after a failed check or an exception still
         // answers with empty strings.
         OptionsJson = "" ;
         OptionsDescJson = "" ;
         OptionIndexesJson = "" ;
         try
         {
            permissionPrefix="otcerradasww_Services_Execute";
            if (!IsAuthenticated())
               return;
            if (!ProcessHeaders("otcerradaswwgetfilterdata"))
               return;
            otcerradaswwgetfilterdata worker = new otcerradaswwgetfilterdata(context) ;
            worker.IsMain = RunAsMain ;
            // The worker fills the three out parameters directly, so its results become the
            // service's response.
            worker.execute( DDOName,  SearchTxt,  SearchTxtTo, out  OptionsJson, out  OptionsDescJson, out  OptionIndexesJson );
            worker.cleanup( );
         }
         catch ( Exception e )
         {
            WebException(e) ;
            return  ;
         }
         finally
         {
            // Runs even after the early returns inside the try block.
            Cleanup();
         }
      }

      protected override bool IntegratedSecurityEnabled
      {
         get {
            return true ;
         }
      }

      /// <summary>
      /// Applies only when IntegratedSecurityEnabled above returns true.
      /// </summary>
      protected override GAMSecurityLevel IntegratedSecurityLevel
      {
         get {
            return GAMSecurityLevel.SecurityHigh ;
         }
      }

   }
}
