/*
 * Exposes the cargo-type filter-data procedure as a JSON POST endpoint. The request names a
 * dropdown and its search text, and the response returns three JSON strings. The caller must first
 * pass authentication and header processing with high integrated security. A worker created on the
 * request context then does the work.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Services;
using GeneXus.Http;
using System.Xml.Serialization;
using GeneXus.Programs;

namespace GeneXus.Programs
{
   [System.ServiceModel.ServiceContractAttribute(Namespace = "GeneXus.Programs.int_tipocargoswwgetfilterdata_services")]
   [System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
   [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   public class int_tipocargoswwgetfilterdata_services : GxRestService
   {
      [OperationContract(Name = "INT_TipoCargosWWGetFilterData")]
      [System.ServiceModel.Web.WebInvoke(Method = "POST" , BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped , ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json , UriTemplate = "/")]

      public void execute( string DDOName ,
                           string SearchTxt ,
                           string SearchTxtTo ,
                           out string OptionsJson ,
                           out string OptionsDescJson ,
                           out string OptionIndexesJson )
      {
         // The outputs are cleared first, so an early return or an exception still yields empty
         // strings.
         OptionsJson = "" ;
         OptionsDescJson = "" ;
         OptionIndexesJson = "" ;
         try
         {
            // permissionPrefix is set before IsAuthenticated runs.
            permissionPrefix="int_tipocargosww_Services_Execute";
            // Failing authentication or header processing returns at once without running the
            // worker.
            if ( ! IsAuthenticated( ) )
               return ;
            if ( ! ProcessHeaders("int_tipocargoswwgetfilterdata") )
            {
               return  ;
            }
            // The worker shares this request's context and is cleaned up right after execute. If
            // execute throws, the catch block handles it.
            int_tipocargoswwgetfilterdata worker = new int_tipocargoswwgetfilterdata(context);
            worker.IsMain = RunAsMain;
            worker.execute( DDOName,  SearchTxt,  SearchTxtTo, out OptionsJson, out OptionsDescJson, out OptionIndexesJson );
            worker.cleanup( );
         }
         catch ( Exception e )
         {
            WebException(e);
         }
         finally
         {
            // Service cleanup runs on every path, including early returns and exceptions.
            Cleanup();
         }
      }

      /// <summary>
      /// Together with the security level below, this requires authenticated callers at the highest
      /// level.
      /// </summary>
      protected override bool IntegratedSecurityEnabled
      {
         get
         {
            return true ;
         }
      }

      protected override GAMSecurityLevel IntegratedSecurityLevel
      {
         get
         {
            return GAMSecurityLevel.SecurityHigh ;
         }
      }

   }

}
