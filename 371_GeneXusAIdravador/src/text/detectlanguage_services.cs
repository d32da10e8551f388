/*
 * Exposes a JSON POST endpoint that detects the language of a text. It checks the request headers,
 * unwraps the REST-facing provider into its internal type and builds an internal message
 * collection, then runs the detectlanguage procedure. It wraps the resulting messages and output
 * label back into REST types for the response. Any exception is reported through WebException, and
 * service cleanup runs in every case.
 */
#pragma warning disable 1591
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.XML;
using System;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.text
{
   [ServiceContractAttribute(Namespace="GeneXus.AI.dravador.text.detectlanguage_services")]
   [ServiceBehavior(ConcurrencyMode=ConcurrencyMode.Multiple)]
   [AspNetCompatibilityRequirements(RequirementsMode=AspNetCompatibilityRequirementsMode.Allowed)]
   public class detectlanguage_services : GxRestService
   {
      [OperationContract(Name="DetectLanguage")]
      [WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Wrapped , ResponseFormat = WebMessageFormat.Json, UriTemplate = "/")]
      public void execute( string text ,
                           GeneXus.AI.dravador.configuration.SdtProvider_RESTInterface provider ,
                           ref GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface> Messages ,
                           out SdtOutputLabel_RESTInterface OutputLabel )
      {
         // An out parameter must be assigned on every path, so the label is created first; an
         // early return or exception still sends back an empty label.
         OutputLabel = new SdtOutputLabel_RESTInterface();
         try
         {
            if ( ! ProcessHeaders("dravador.text.detectlanguage") )
            {
               // When header processing fails, nothing is executed, and Messages is returned as
               // received.
               return  ;
            }
            detectlanguage worker = new detectlanguage(context) ;
            worker.IsMain = RunAsMain;
            GeneXus.AI.dravador.configuration.SdtProvider aux_provider = (GeneXus.AI.dravador.configuration.SdtProvider)(provider.sdt);
            GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aux_Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>() ;
            Messages.LoadCollection(aux_Messages);
            SdtOutputLabel aux_OutputLabel = OutputLabel.sdt;
            worker.execute( text, aux_provider, ref aux_Messages, out aux_OutputLabel );
            worker.cleanup( );
            // Both outputs are replaced with new REST wrappers around the worker's results.
            Messages = new GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface>(aux_Messages);
            OutputLabel = new SdtOutputLabel_RESTInterface(aux_OutputLabel);
         }
         catch ( Exception e )
         {
            WebException(e);
         }
         finally
         {
            // Runs after success, after the early return and after an exception.
            Cleanup();
         }
      }

   }

}
