/*
 * Exposes the object-detection procedure as a JSON REST service with two POST operations. The root
 * operation copies the REST-shaped provider and message collection into internal types and runs a
 * `detectobjects` worker with them. It then wraps the worker's messages and output regions back
 * into REST collections for the response. The `/gxobject` operation hands a raw request stream to
 * `UploadImpl`. Both operations report any exception through `WebException` and always call
 * `Cleanup` at the end.
 */
#pragma warning disable 162
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Server;
using System;
using System.Collections.Concurrent;
using System.Data.Common;
using System.IO;
using System.Net;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
namespace GeneXus.AI.dravador.image {
   [ServiceContract(Namespace = "GeneXus.AI.dravador.image.detectobjects_services")]
   [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
   [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
   public class detectobjects_services : GxRestService
   {
      [OperationContract(Name = "DetectObjects")]
      [WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/")]
      public void execute( string image ,
                           GeneXus.AI.dravador.configuration.SdtProvider_RESTInterface provider ,
                           ref GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface> Messages ,
                           out GxGenericCollection<SdtOutputRegion_RESTInterface> OutputRegions )
      {
         // An out parameter must be assigned on every path, so the early return and the exception
         // path both send back an empty region list.
         OutputRegions = new GxGenericCollection<SdtOutputRegion_RESTInterface>();
         try
         {
            if ( ! ProcessHeaders("dravador.image.detectobjects") )
            {
               // `Messages` keeps whatever the caller sent, because it is only reassigned after
               // the worker has run.
               return  ;
            }
            detectobjects worker = new detectobjects(context) ;
            worker.IsMain = RunAsMain ;
            GeneXus.AI.dravador.configuration.SdtProvider sdt_provider = provider.sdt ;
            GXBaseCollection<SdtMessages_Message> gxCollMessages = new GXBaseCollection<SdtMessages_Message>();
            // The internal collection is filled from the request's messages, so the worker can add
            // to them through its `ref` parameter.
            Messages.LoadCollection(gxCollMessages);
            GXBaseCollection<SdtOutputRegion> gxCollOutputRegions = new GXBaseCollection<SdtOutputRegion>();
            worker.execute(image,sdt_provider,ref gxCollMessages,out gxCollOutputRegions);
            // The worker is cleaned up before its results are wrapped, which happens on the
            // success path only.
            worker.cleanup();
            Messages = new GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface>(gxCollMessages);
            // The internal results are wrapped into their REST interface types so they can be
            // serialized as JSON.
            OutputRegions = new GxGenericCollection<SdtOutputRegion_RESTInterface>(gxCollOutputRegions);
         }
         catch ( Exception e )
         {
            WebException(e);
         }
         finally
         {
            Cleanup();
         }
      }

      [WebInvoke( Method = "POST", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/gxobject")] 
      [OperationContract]
      public void Upload(System.IO.Stream stream )
      {
         try
         {
            // The stream is read as the bare request body, with no wrapper.
            UploadImpl(stream);
         }
         catch ( Exception e )
         {
            WebException(e);
         }
         finally
         {
            Cleanup();
         }
      }

   }

}
