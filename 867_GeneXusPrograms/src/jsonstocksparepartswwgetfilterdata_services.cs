/*
 * Exposes a WCF REST endpoint that takes a POSTed filter name and search bounds and returns three
 * JSON strings of filter options. Authentication and header processing run first, and either one
 * failing ends the call early. After both pass, the work goes to a
 * jsonstocksparepartswwgetfilterdata worker built on this service's context. Cleanup runs in the
 * finally block whatever the outcome.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   using System.Web.Services;
	using System.Web.Services.Protocols;
   using System.Web.Script.Services;
	using System.ServiceModel;
	using System.ServiceModel.Web;
   [System.ServiceModel.ServiceContract(Namespace = "GeneXus.Programs.jsonstocksparepartswwgetfilterdata_services")]
   [System.ServiceModel.ServiceBehavior(ConcurrencyMode=ConcurrencyMode.Multiple)]
   [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode=System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   public class jsonstocksparepartswwgetfilterdata_services : GxRestService
   {
      /// <summary>
      /// Turns on integrated security for this service, at the high level set below.
      /// </summary>
      protected override bool IntegratedSecurityEnabled { get {
         return true ;
      }
       }
      protected override GAMSecurityLevel IntegratedSecurityLevel { get {
         return GAMSecurityLevel.SecurityHigh ;
      }
       }
      [OperationContractAttribute( Name = "JsonStockSparePartsWWGetFilterData" )]
      [WebInvoke(Method="POST" ,BodyStyle=System.ServiceModel.Web.WebMessageBodyStyle.Wrapped ,ResponseFormat=System.ServiceModel.Web.WebMessageFormat.Json ,UriTemplate="/")]
      public  void execute( string DDOName ,
                            string SearchTxt ,
                            string SearchTxtTo ,
                            out string OptionsJson ,
                            out string OptionsDescJson ,
                            out string OptionIndexesJson )
      {
         // The outputs start empty, so an early return or a caught exception before the worker
         // runs still gives defined, empty results.
         OptionsJson = "" ;
         OptionsDescJson = "" ;
         OptionIndexesJson = "" ;
         try
         {
            this.permissionPrefix = "jsonstocksparepartsww_Services_Execute";
            if ( ! ( IsAuthenticated( ))  )
            {
               return  ;
            }
            if ( ! ( ProcessHeaders( "jsonstocksparepartswwgetfilterdata" )) )
            {
               return  ;
            }
            jsonstocksparepartswwgetfilterdata worker = new jsonstocksparepartswwgetfilterdata(this.context) ;
            // The worker takes the service's RunAsMain flag as its own IsMain setting.
            worker.IsMain = this.RunAsMain ;
            worker.execute( DDOName,  SearchTxt,  SearchTxtTo, out OptionsJson, out OptionsDescJson, out OptionIndexesJson );
            // If worker.execute throws, this line is skipped and only the service's Cleanup in the
            // finally block runs.
            worker.cleanup( );
         }
         catch ( Exception e )
         {
            // Any exception, including one from the worker, goes to WebException instead of
            // leaving the method.
            WebException(e);
         }
         finally
         {
            Cleanup();
         }
      }
   }

}
