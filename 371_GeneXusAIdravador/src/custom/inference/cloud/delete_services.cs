/*
 * Exposes the delete procedure as a JSON REST operation named "Delete", reached by POST at the
 * service root. The handler checks the request headers and unwraps the REST model and provider
 * into their SDT objects. It then runs a new delete worker on the service's context and wraps the
 * returned messages back into REST form, alongside the success flag.
 */
namespace GeneXus.AI.dravador.custom.inference.cloud {
   using GeneXus;
   using GeneXus.Utils;
   using System;
   using System.ServiceModel;

   /// <summary>
   /// ConcurrencyMode.Multiple lets one service instance handle calls on several threads at once.
   /// The handler keeps its data in locals and builds a fresh worker per call.
   /// </summary>
   [ServiceContract(Namespace = "GeneXus.AI.dravador.custom.inference.cloud.delete_services")]
   [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
   [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   public class delete_services : GxRestService
   {
   /// <summary>
   /// With the Wrapped body style, the JSON request carries model and provider as named members,
   /// and the response wraps Messages and Success.
   /// </summary>
   [OperationContract(Name= "Delete")]
   [System.ServiceModel.Web.WebInvoke(Method="POST", BodyStyle=System.ServiceModel.Web.WebMessageBodyStyle.Wrapped, ResponseFormat=System.ServiceModel.Web.WebMessageFormat.Json, UriTemplate="/")]
   public void execute( SdtModel_RESTInterface model ,
                        GeneXus.AI.dravador.configuration.SdtProvider_RESTInterface provider ,
                        out GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface> Messages ,
                        out bool Success )
   {
      // These defaults are what the caller gets when the headers are rejected or an exception is
      // caught: an empty list and Success false.
      Messages = new GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface>();
      Success = false ;
      try
      {
         // Receives the procedure's qualified name; a false result ends the call with the defaults
         // above.
         if ( ! ProcessHeaders("dravador.custom.inference.cloud.delete") )
         {
            return  ;
         }
         delete worker = new delete(context);
         // RunAsMain decides whether the worker's cleanup closes this context's connections.
         worker.IsMain = RunAsMain ;
         SdtModel model_sdt;
         // A null model or provider wrapper throws here, and WebException then handles it.
         model_sdt = (SdtModel)(model.sdt);
         GeneXus.AI.dravador.configuration.SdtProvider provider_sdt;
         provider_sdt = (GeneXus.AI.dravador.configuration.SdtProvider)(provider.sdt);
         GXBaseCollection<GeneXus.Utils.SdtMessages_Message> GXt_objcol_SdtMessages_Message1 = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>();
         // The out parameter replaces the empty list created on the line above.
         worker.execute(model_sdt, provider_sdt, out GXt_objcol_SdtMessages_Message1, out Success);
         worker.cleanup();
         // Built only after execute succeeds, so an exception leaves Messages at its empty
         // default.
         Messages = new GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface>(GXt_objcol_SdtMessages_Message1) ;
      }
      catch ( Exception e )
      {
         WebException(e);
      }
      finally {
         // Service-level Cleanup runs on every exit, including the early return after a header
         // failure.
         Cleanup();
      }
   }
   }
}
