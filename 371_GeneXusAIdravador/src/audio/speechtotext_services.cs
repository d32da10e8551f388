/*
 * Exposes speech-to-text as a JSON REST service, plus a raw-stream upload endpoint. The main
 * operation checks request headers, unwraps the REST provider and message types into their
 * business forms, runs the speechtotext worker, and wraps its messages and text back for the
 * response. Both operations send any exception to WebException and always call Cleanup at the end.
 */
using System;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.XML;
using GeneXus.Services;
using GeneXus.Application;
using GeneXus.Db;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.audio
{
   using System.ServiceModel.Activation;
   [System.ServiceModel.ServiceContract(Namespace = "GeneXus.AI.dravador.audio.speechtotext_services")]
   [System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
   [AspNetCompatibilityRequirements(RequirementsMode=AspNetCompatibilityRequirementsMode.Allowed)]
   public class speechtotext_services : GxRestService
   {
      [OperationContract( Name = "SpeechToText")]
      [System.ServiceModel.Web.WebInvoke(Method = "POST",
	   BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json,
		UriTemplate = "/")]
      public void execute( string audio ,
                           string locale ,
                           GeneXus.AI.dravador.configuration.SdtProvider_RESTInterface provider ,
                           ref GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface> Messages ,
                           out SdtOutputText_RESTInterface OutputText )
      {
         // OutputText is assigned first because an out parameter must be set on every path,
         // including the early return and the catch block.
         OutputText = new SdtOutputText_RESTInterface() ;
         try
         {
            // When the headers are rejected, the call returns with an empty OutputText and the
            // caller's Messages left as they were.
            if ( ! ProcessHeaders("dravador.audio.speechtotext") )
            {
               return  ;
            }
            speechtotext worker = new speechtotext(context) ;
            worker.IsMain = RunAsMain ;
            GeneXus.AI.dravador.configuration.SdtProvider busProvider = provider.sdt ;
            GXBaseCollection<GeneXus.Utils.SdtMessages_Message> busMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>() ;
            // The incoming messages are copied into a business collection passed by ref, so the
            // worker can add to them.
            Messages.LoadCollection(busMessages);
            // This value is overwritten, since the worker receives busOutputText as an out
            // argument.
            SdtOutputText busOutputText = OutputText.sdt ;
            worker.execute( audio,
                           locale,
                           busProvider ,
                           ref busMessages ,
                           out busOutputText );
            worker.cleanup();
            // Both outputs are wrapped only after the worker has finished and been cleaned up.
            Messages = new GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface>(busMessages) ;
            OutputText = new SdtOutputText_RESTInterface(busOutputText) ;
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

      [OperationContract]
      [System.ServiceModel.Web.WebInvoke(Method = "POST",
	   BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json,
		UriTemplate = "/gxobject")]
	  public void Upload(System.IO.Stream stream)
	  {
		  try
		  {
			  // The whole request body is passed on as a stream.
			  UploadImpl(stream);
		  }
		  catch (Exception e)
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
