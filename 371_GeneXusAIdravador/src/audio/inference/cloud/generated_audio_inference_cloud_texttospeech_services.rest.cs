/*
 * Publishes the cloud text-to-speech procedure as a JSON POST endpoint with the same shape as the
 * speech-to-text service. The provider is unwrapped and a texttospeech worker runs on this
 * service's context. Its messages are rewrapped for the response, while the Audio string goes
 * straight into the out parameter. A second operation takes an uploaded stream at /gxobject.
 * Failures in either operation go to WebException, and Cleanup runs in finally.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Management;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Metadata;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using System.Runtime.Serialization.Json;
using GeneXus.Services;
using GeneXus.Programs;
namespace GeneXus.AI.dravador.audio.inference.cloud {
	[ServiceContract(Namespace = "GeneXus.AI.dravador.audio.inference.cloud.texttospeech_services")]
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple), AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	public class texttospeech_services: GxRestService
	{
		[OperationContract(Name="TextToSpeech")]
		[WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/")]
		public void execute(string text ,
					string voiceType ,
					string locale ,
					GeneXus.AI.dravador.configuration.SdtProvider_RESTInterface provider ,
					out GxGenericCollection< SdtMessages_Message_RESTInterface > Messages ,
					out string Audio )
		{
			Messages = new GxGenericCollection< SdtMessages_Message_RESTInterface >();
			// Audio starts as an empty string, so a rejected header check or an exception still
			// returns a defined value.
			Audio = "";
			try{
				if (!ProcessHeaders("dravador.audio.inference.cloud.texttospeech"))
				{
					return  ;
				}
				texttospeech worker = new texttospeech(context) ;
				worker.IsMain = RunAsMain ;
				GeneXus.AI.dravador.configuration.SdtProvider gxTv_provider_gsi = provider.sdt;
				GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxTv_Messages_outMessages_gsi = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>();
				// Audio is passed straight through because it is a plain string and needs no REST
				// wrapper, unlike Messages.
				worker.execute(text, voiceType, locale, gxTv_provider_gsi, out gxTv_Messages_outMessages_gsi, out Audio );
				// The worker's ExecutePrivate has already called cleanup, and this call repeats it
				// before the result is wrapped.
				worker.cleanup();
				Messages = new GxGenericCollection<SdtMessages_Message_RESTInterface>(gxTv_Messages_outMessages_gsi);
			}
			catch (Exception e)
			{
				WebException( e ) ;
			}
			finally
			{
				Cleanup();
			}
		}

		[OperationContract]
		[WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/gxobject")]
		public void Upload(System.IO.Stream stream)
		{
			try{
				UploadImpl(stream);
			}
			catch (Exception e)
			{
				WebException( e ) ;
			}
			finally
			{
				Cleanup();
			}
		}
	}
}
