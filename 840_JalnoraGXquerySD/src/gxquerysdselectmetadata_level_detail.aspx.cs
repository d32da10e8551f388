/*
 * Exposes the detail-level metadata selection procedure as a JSON GET endpoint that takes a
 * numeric gxid from the query string. Each request passes an authentication check and header
 * processing, then goes to a gxquerysdselectmetadata_level_detail worker that shares this
 * service's context. The worker's output data object is wrapped in its REST interface type for
 * serialization. A failed check or an exception gives a null response; exceptions are routed
 * through WebException, and Cleanup runs last in every case.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Web.Security;
using System.Web.Services;
using System.Web.Script.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Jalnora.GXquery.SD;
namespace Jalnora.GXquery.SD
{
   [System.ServiceModel.Activation.AspNetCompatibilityRequirements( RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   [System.ServiceModel.ServiceContract(Namespace = "Jalnora.GXquery.SD.gxquerysdselectmetadata_level_detail_services")]
   [System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
   public class gxquerysdselectmetadata_level_detail_services : GxRestService
   {
      /// <summary>
      /// Returning true enables integrated security in the GxRestService base for this endpoint, at
      /// the level set by the next property.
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
            return GAMSecurityLevel.SecurityLow ;
         }
      }

      [System.ServiceModel.OperationContract]
      [System.ServiceModel.Web.WebInvoke(Method="GET" , BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Bare , ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json , UriTemplate="/?gxid={gxid}")]
      public SdtGXquerySDSelectMetadata_Level_DetailSdt_RESTInterface execute (  String gxid )
      {
         SdtGXquerySDSelectMetadata_Level_DetailSdt_RESTInterface sdt = new SdtGXquerySDSelectMetadata_Level_DetailSdt_RESTInterface() ;
         try
         {
            permissionPrefix = "" ;
            // An unauthenticated caller gets a null body rather than an exception, and no worker
            // is created.
            if ( ! ( IsAuthenticated( ) ) )
            {
               return null;
            }
            if ( ! ProcessHeaders("gxquerysdselectmetadata_level_detail") )
            {
               return null;
            }
            // Passing this service's context makes the worker share it instead of building its
            // own.
            gxquerysdselectmetadata_level_detail worker = new gxquerysdselectmetadata_level_detail(context) ;
            worker.IsMain = RunAsMain ;
            // The query-string text is parsed with '.' as decimal separator and then cast to int,
            // which truncates, so "12.7" becomes 12.
            int aP0_gxid = (int)GeneXus.Utils.NumberUtil.Val( gxid, ".") ;
            // This only gives the out argument a starting value; because the parameter is out,
            // execute must assign it, and the initial object is discarded.
            SdtGXquerySDSelectMetadata_Level_DetailSdt aP1_GXM1GXquerySDSelectMetadata_Level_DetailSdt = sdt.sdt ;
            worker.execute(aP0_gxid,out aP1_GXM1GXquerySDSelectMetadata_Level_DetailSdt );
            worker.cleanup( );
            // The worker's result is rewrapped in a new REST interface object, replacing the empty
            // one created at the top.
            sdt = new SdtGXquerySDSelectMetadata_Level_DetailSdt_RESTInterface(aP1_GXM1GXquerySDSelectMetadata_Level_DetailSdt) ;
            return sdt;
         }
         catch ( Exception e )
         {
            // After WebException handles the error, control runs the finally block and falls
            // through to return null.
            WebException(e) ;
         }
         finally {
            Cleanup();
         }
         return null;
      }

   }

}
