/*
 * Exposes key-phrase extraction as a JSON POST endpoint at the service root. It checks the request
 * headers, unwraps the REST provider into its internal type, and runs the keyphrases procedure on
 * the request's context. It then wraps the resulting messages in their REST form. Any exception
 * becomes a web error response, and Cleanup runs in every case.
 */
using System;
using System.Web;
using GeneXus.Utils;
using GeneXus.Application;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
namespace GeneXus.AI.dravador.text.inference.cloud
{
   [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
   [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
   [ServiceContract(Namespace = "GeneXus.AI.dravador.text.inference.cloud.keyphrases_services")]
   public class keyphrases_services : GxRestService
   {
      [OperationContract(Name = "KeyPhrases" )]
      [WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/")]
      public void execute( string text ,
                           string language ,
                           GeneXus.AI.dravador.configuration.SdtProvider_RESTInterface provider ,
                           out GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface> Messages ,
                           out GxSimpleCollection<string> Labels )
      {
         // Both outputs start as empty collections, so the out parameters hold a value even when
         // header processing fails or an exception is thrown.
         Messages = new GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface>( ) ;
         Labels = new GxSimpleCollection<string>( ) ;
         try
         {
            // When header processing fails, the method returns the empty outputs without running
            // the procedure.
            if ( ! ProcessHeaders("dravador.text.inference.cloud.keyphrases") )
            {
               return  ;
            }
            keyphrases worker = new keyphrases(context) ;
            // RunAsMain decides whether the worker's cleanup also closes the context's
            // connections.
            worker.IsMain = RunAsMain ;
            GeneXus.AI.dravador.configuration.SdtProvider aP2_provider = provider.sdt ;
            GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>() ;
            worker.execute( text,  language,  aP2_provider, out  aP3_Messages, out  Labels );
            worker.cleanup( );
            // Messages are converted to the REST collection only after the worker finishes. Labels
            // was already written directly through the worker's out parameter.
            Messages = new GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface>( aP3_Messages) ;
         }
         catch ( Exception e )
         {
            WebException(e) ;
            return ;
         }
         finally
         {
            Cleanup();
         }
      }

   }

}
