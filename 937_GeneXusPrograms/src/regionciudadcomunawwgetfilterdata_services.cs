/*
 * Serves a JSON POST operation that returns option data for a filter control. The caller passes a
 * control name and search text. After the authentication and header checks, the request is handed
 * to the regionciudadcomunawwgetfilterdata procedure, and its three JSON strings are returned as
 * the response.
 */
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Http;
using System;
using System.Web.UI;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   [System.ServiceModel.ServiceContract(Namespace = "GeneXus.Programs.regionciudadcomunawwgetfilterdata_services")]
   [System.ServiceModel.ServiceBehaviorAttribute(ConcurrencyMode=System.ServiceModel.ConcurrencyMode.Multiple)]
   [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode=System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   public class regionciudadcomunawwgetfilterdata_services : GxRestService
   {
      protected override bool IntegratedSecurityEnabled { get { return true ;}}

      protected override GAMSecurityLevel IntegratedSecurityLevel { get { return GAMSecurityLevel.SecurityHigh ;}}

      [System.ServiceModel.OperationContract(Name = "RegionCiudadComunaWWGetFilterData")]
      [System.ServiceModel.Web.WebInvoke(Method = "POST", BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped, ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json, UriTemplate="/")]
      public void execute( string DDOName ,
                           string SearchTxt ,
                           string SearchTxtTo ,
                           out string OptionsJson ,
                           out string OptionsDescJson ,
                           out string OptionIndexesJson )
      {
         // C# requires every out parameter to be assigned before any return, so these empty
         // strings are what the caller gets when a check fails or an exception is caught.
         OptionsJson = "" ;
         OptionsDescJson = "" ;
         OptionIndexesJson = "" ;
         try
         {
            permissionPrefix="regionciudadcomunaww_Services_Execute";
            // A failed check returns right away, with all three outputs left empty.
            if ( ! IsAuthenticated() ) return;
            if ( ! ProcessHeaders("regionciudadcomunawwgetfilterdata") ) return;
            regionciudadcomunawwgetfilterdata worker = new GeneXus.Programs.regionciudadcomunawwgetfilterdata(context) ;
            worker.IsMain = RunAsMain;
            // This call replaces the empty defaults with the procedure's results.
            worker.execute( DDOName, SearchTxt, SearchTxtTo, out OptionsJson, out OptionsDescJson, out OptionIndexesJson );
            worker.cleanup( );
         }
         catch ( Exception e )
         {
            // Exceptions go to WebException instead of propagating to the caller.
            WebException(e);
         }
         finally
         {
            // This runs on every path, including the early returns above.
            Cleanup();
         }
      }

   }

}
