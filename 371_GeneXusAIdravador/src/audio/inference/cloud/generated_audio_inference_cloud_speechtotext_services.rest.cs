/*
 * Exposes the cloud speech-to-text procedure as a JSON POST endpoint. execute turns the REST
 * provider into its SDT form and runs a speechtotext worker on this service's context. It then
 * wraps the worker's messages and output text back into REST interface types for the response.
 * Upload accepts a raw stream at /gxobject. Both operations send exceptions to WebException and
 * run Cleanup in finally.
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
	[ServiceContract(Namespace = "GeneXus.AI.dravador.audio.inference.cloud.speechtotext_services")]
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple), AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	public class speechtotext_services: GxRestService
	{
		[OperationContract(Name="SpeechToText")]
		[WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/")]
		public void execute(string audio ,
					string locale ,
					GeneXus.AI.dravador.configuration.SdtProvider_RESTInterface provider ,
					out GxGenericCollection< SdtMessages_Message_RESTInterface > Messages ,
					out SdtOutputText_RESTInterface OutputText )
		{
			// Both outputs are set before the header check, so an early return or an exception
			// still serializes empty, non-null values.
			Messages = new GxGenericCollection< SdtMessages_Message_RESTInterface >();
			OutputText = new SdtOutputText_RESTInterface();
			try{
				// If header processing rejects the request, the method returns the empty outputs
				// built above and the worker never runs.
				if (!ProcessHeaders("dravador.audio.inference.cloud.speechtotext"))
				{
					return  ;
				}
				speechtotext worker = new speechtotext(context) ;
				// RunAsMain becomes the worker's IsMain, which decides whether the worker's
				// cleanup closes the context's connections.
				worker.IsMain = RunAsMain ;
				GeneXus.AI.dravador.configuration.SdtProvider gxTv_provider_gsi = provider.sdt;
				GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxTv_Messages_outMessages_gsi = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>();
				SdtOutputText gxTv_OutputText_gsi = OutputText.sdt;
				// The Messages and OutputText values prepared above are overwritten, because both
				// are out parameters of the worker.
				worker.execute(audio, locale, gxTv_provider_gsi, out gxTv_Messages_outMessages_gsi, out gxTv_OutputText_gsi );
				worker.cleanup();
				Messages = new GxGenericCollection<SdtMessages_Message_RESTInterface>(gxTv_Messages_outMessages_gsi);
				OutputText = new SdtOutputText_RESTInterface(gxTv_OutputText_gsi);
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
