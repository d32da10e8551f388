/*
 * Exposes the predict procedure as a JSON REST operation named "Predict", reached by POST at the
 * service root. The handler checks the request headers and unwraps the REST data input, model and
 * provider into their SDT objects. It runs a new predict worker on the service's context and
 * converts both returned lists, messages and data outputs, back into REST collections.
 */
namespace GeneXus.AI.dravador.custom.inference.cloud {
   using GeneXus;
   using GeneXus.Utils;
   using System;
   using System.ServiceModel;

   /// <summary>
   /// ConcurrencyMode.Multiple allows concurrent calls on one service instance. Per-call data stays
   /// in locals and in a new worker.
   /// </summary>
   [ServiceContract(Namespace = "GeneXus.AI.dravador.custom.inference.cloud.predict_services")]
   [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
   [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   public class predict_services : GxRestService
   {
   /// <summary>
   /// Wrapped body style: the request names dataInput, model and provider as JSON members, and the
   /// response wraps Messages and DataOutputs.
   /// </summary>
   [OperationContract(Name= "Predict")]
   [System.ServiceModel.Web.WebInvoke(Method="POST", BodyStyle=System.ServiceModel.Web.WebMessageBodyStyle.Wrapped, ResponseFormat=System.ServiceModel.Web.WebMessageFormat.Json, UriTemplate="/")]
   public void execute( SdtDataInput_RESTInterface dataInput ,
                        SdtModel_RESTInterface model ,
                        GeneXus.AI.dravador.configuration.SdtProvider_RESTInterface provider ,
                        out GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface> Messages ,
                        out GxGenericCollection<SdtDataOutput_RESTInterface> DataOutputs )
   {
      // Both outputs default to empty collections. The caller gets these when the headers are
      // rejected or an exception is caught.
      Messages = new GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface>();
      DataOutputs = new GxGenericCollection<SdtDataOutput_RESTInterface>();
      try
      {
         // Takes the procedure's qualified name; false ends the call with two empty collections.
         if ( ! ProcessHeaders("dravador.custom.inference.cloud.predict") )
         {
            return  ;
         }
         predict worker = new predict(context);
         // RunAsMain decides whether the worker's cleanup closes this context's connections.
         worker.IsMain = RunAsMain ;
         SdtDataInput dataInput_sdt;
         // A null wrapper for any of the three inputs throws during these casts, and WebException
         // then handles it.
         dataInput_sdt = (SdtDataInput)(dataInput.sdt);
         SdtModel model_sdt;
         model_sdt = (SdtModel)(model.sdt);
         GeneXus.AI.dravador.configuration.SdtProvider provider_sdt;
         provider_sdt = (GeneXus.AI.dravador.configuration.SdtProvider)(provider.sdt);
         GXBaseCollection<GeneXus.Utils.SdtMessages_Message> GXt_objcol_SdtMessages_Message1 = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>();
         GXBaseCollection<SdtDataOutput> GXt_objcol_SdtDataOutput2 = new GXBaseCollection<SdtDataOutput>();
         // Both out parameters replace the collections created on the two lines above.
         worker.execute(dataInput_sdt, model_sdt, provider_sdt, out GXt_objcol_SdtMessages_Message1, out GXt_objcol_SdtDataOutput2);
         // Second cleanup, after the one at the end of ExecutePrivate.
         worker.cleanup();
         Messages = new GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface>(GXt_objcol_SdtMessages_Message1) ;
         // Converted only after execute returns, so an exception leaves both outputs at their
         // empty defaults.
         DataOutputs = new GxGenericCollection<SdtDataOutput_RESTInterface>(GXt_objcol_SdtDataOutput2) ;
      }
      catch ( Exception e )
      {
         WebException(e);
      }
      finally {
         // Runs on every exit, including the early return after a header failure.
         Cleanup();
      }
   }
   }
}
