/*
 * Exposes the knowledgebases procedure as a REST GET at the service root, returning the signed-in
 * user's knowledge bases as JSON. The request must pass authentication and header processing
 * before the procedure runs under the service's context. The procedure's collection is then
 * wrapped in REST interface items.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using GeneXus.Http;
using GeneXus.Utils;

namespace Jalnora.NormeTra {
   [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
   [ServiceContract(Namespace = "Jalnora.NormeTra.knowledgebases_services")]
   [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
   public class knowledgebases_services : GxRestService
   {
      [WebInvoke(Method = "GET", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/?")]
      [OperationContract(Name = "KnowledgeBases")]
      public GxGenericCollection<SdtKBInfo_RESTInterface> execute( )
      {
         GxGenericCollection<SdtKBInfo_RESTInterface> retValue = new GxGenericCollection<SdtKBInfo_RESTInterface>() ;
         try
         {
            permissionPrefix = "" ;
            // If authentication or header processing fails, the method returns null without
            // running the procedure.
            if ( ! IsAuthenticated( ) )
            {
               return null;
            }
            if ( ! ProcessHeaders("knowledgebases") )
            {
               return null;
            }
            knowledgebases obj;
            obj = new knowledgebases(context);
            // RunAsMain decides whether the procedure's cleanup closes the connections of the
            // shared context.
            obj.IsMain = RunAsMain;
            GXBaseCollection<SdtKBInfo> args = new GXBaseCollection<SdtKBInfo>() ;
            obj.execute(out args);
            obj.cleanup();
            retValue = new GxGenericCollection<SdtKBInfo_RESTInterface>(args);
            return retValue;
         }
         catch (Exception e)
         {
            // WebException handles the failure. After the finally block's Cleanup, the method
            // falls through and returns null.
            WebException(e);
         }
         finally
         {
            Cleanup();
         }
         return null;
      }

      protected override bool IntegratedSecurityEnabled
      {
         get {
            return true;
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
