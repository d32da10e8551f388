/*
 * Exposes chatbotwatsonsd as a JSON POST endpoint at the service root, with its parameters wrapped
 * in the request and response bodies. Each call checks the headers, runs a worker on the service's
 * context, and reports any exception through WebException.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using GeneXus.Utils;
namespace GeneXus.Programs.chatbot.watson {
   [ServiceContract(Namespace="GeneXus.Programs.chatbot.watson.chatbotwatsonsd_services")]
   [ServiceBehavior(ConcurrencyMode=ConcurrencyMode.Multiple)]
   [AspNetCompatibilityRequirements(RequirementsMode=AspNetCompatibilityRequirementsMode.Allowed)]
   public class chatbotwatsonsd_services : GxRestService
   {
      [OperationContract]
      [WebInvoke(Method="POST",
	      BodyStyle=WebMessageBodyStyle.Wrapped,
		  ResponseFormat=WebMessageFormat.Json,
		  UriTemplate="/")]
      public void execute( string SendMessage ,
                           string PreviousMessage ,
                           string SendImage ,
                           string ChatbotInstance ,
                           Guid UserId ,
                           ref string ContextProperties ,
                           out string ContextOut )
      {
         ContextOut = "";
         try
         {
            // When the header check fails, the method returns with ContextOut still empty, and the
            // finally block still runs Cleanup.
            if ( ! ProcessHeaders("chatbotwatsonsd") )
            {
               return  ;
            }
            chatbotwatsonsd worker = new chatbotwatsonsd(context) ;
            // The worker shares the service's context, and RunAsMain decides whether the worker's
            // cleanup closes that context's connections.
            worker.IsMain = RunAsMain ;
            worker.execute(SendMessage,PreviousMessage,SendImage,ChatbotInstance,UserId,ref ContextProperties,out ContextOut );
            worker.cleanup( );
         }
         catch ( Exception e )
         {
            WebException(e) ;
         }
         finally
         {
            Cleanup();
         }
      }
   }
}
