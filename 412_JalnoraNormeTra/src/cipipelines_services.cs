/*
 * Exposes the pipeline lookup as a JSON REST GET operation whose query string carries
 * KnowledgeBase and Version. Each call checks authentication and request headers, runs a
 * cipipelines worker in the service's own context, and wraps the returned collection in its REST
 * interface type for serialization. A failed check or an exception leads to a null return.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GXSoapHelpers;
using System.Security;
using System.ServiceModel;
using System.ServiceModel.Web;
using Jalnora.NormeTra;
namespace Jalnora.NormeTra
{
   using System.ServiceModel.Activation;
   /// <summary>
   /// ConcurrencyMode.Multiple lets WCF dispatch several calls to the same service instance at
   /// once.
   /// </summary>
   [ServiceContract(Namespace = "Jalnora.NormeTra.cipipelines_services")]
   [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
   [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
   public class cipipelines_services : GxRestService
   {
      [OperationContract( Name = "cipipelines")]
      [WebInvoke(Method = "GET" ,BodyStyle = WebMessageBodyStyle.Bare ,ResponseFormat = WebMessageFormat.Json ,UriTemplate = "/?KnowledgeBase={KnowledgeBase}&Version={Version}")]
      public SdtContinuousIntegrationPipelineCollection_RESTInterface execute( string KnowledgeBase ,
                                                                               string Version )
      {
         SdtContinuousIntegrationPipelineCollection_RESTInterface objSdtContinuousIntegrationPipelineCollection_RESTInterface;
         SdtContinuousIntegrationPipelineCollection_RESTInterface convertedSdtContinuousIntegrationPipelineCollection_RESTInterface = new SdtContinuousIntegrationPipelineCollection_RESTInterface() ;
         try
         {
            permissionPrefix = "getciprojects_Services_Execute";
            // The authentication check and the header check each end the call with a null return
            // when they fail.
            if ( ! IsAuthenticated( ) )
            {
               return null ;
            }
            if ( ! ProcessHeaders("cipipelines") )
            {
               return null ;
            }
            // The worker shares this service's context. Its IsMain follows RunAsMain, which
            // decides whether the worker's cleanup closes connections.
            cipipelines worker = new cipipelines(this.context);
            worker.IsMain = RunAsMain;
            SdtContinuousIntegrationPipelineCollection objgxm1continuousintegrationpipelinecollection = convertedSdtContinuousIntegrationPipelineCollection_RESTInterface.sdt ;
            // execute assigns the out argument, so the collection first read from the converted
            // object's sdt is replaced by the worker's result.
            worker.execute( KnowledgeBase,  Version, out  objgxm1continuousintegrationpipelinecollection );
            worker.cleanup();
            // The worker's collection is wrapped in a new REST interface object, and that wrapper
            // is what the call returns.
            objSdtContinuousIntegrationPipelineCollection_RESTInterface = new SdtContinuousIntegrationPipelineCollection_RESTInterface(objgxm1continuousintegrationpipelinecollection);
            convertedSdtContinuousIntegrationPipelineCollection_RESTInterface = objSdtContinuousIntegrationPipelineCollection_RESTInterface;
            return convertedSdtContinuousIntegrationPipelineCollection_RESTInterface ;
         }
         catch ( Exception e )
         {
            // The exception is passed to WebException and the method falls through to return null.
            // The finally block runs Cleanup on the success path, the early-return paths and the
            // exception path alike.
            WebException(e);
         }
         finally
         {
            Cleanup();
         }
         return null ;
      }

      protected override bool IntegratedSecurityEnabled { get { return true ;  } }

      protected override GAMSecurityLevel IntegratedSecurityLevel { get { return GAMSecurityLevel.SecurityHigh ;  } }

      public cipipelines_services( ) : base()
      {
      }

   }

}
