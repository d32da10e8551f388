/*
 * Exposes the image classification procedure as a JSON POST endpoint that takes an image string
 * and a provider and answers with output labels and messages. Unlike the audio services, Messages
 * is a ref parameter, so the request can carry messages in and the response returns the updated
 * list. The classify worker runs on this service's context, and its SDT results are wrapped into
 * REST interface collections. Upload handles a raw stream at /gxobject.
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
namespace GeneXus.AI.dravador.image {
	[ServiceContract(Namespace = "GeneXus.AI.dravador.image.classify_services")]
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple), AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	public class classify_services: GxRestService
	{
		[OperationContract(Name="Classify")]
		[WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/")]
		public void execute(string image ,
					GeneXus.AI.dravador.configuration.SdtProvider_RESTInterface provider ,
					ref GxGenericCollection< SdtMessages_Message_RESTInterface > Messages ,
					out GxGenericCollection< SdtOutputLabel_RESTInterface > OutputLabels )
		{
			// Only OutputLabels needs a starting value here, because Messages is ref and keeps the
			// request's value if header processing stops the call.
			OutputLabels = new GxGenericCollection< SdtOutputLabel_RESTInterface >();
			try{
				if (!ProcessHeaders("dravador.image.classify"))
				{
					return  ;
				}
				classify worker = new classify(context) ;
				worker.IsMain = RunAsMain ;
				GeneXus.AI.dravador.configuration.SdtProvider gxTv_provider_gsi = provider.sdt;
				GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxTv_Messages_outMessages_gsi = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>();
				// LoadCollection is called on the incoming Messages with the new collection before
				// the worker runs; the worker receives that collection by ref, and the response is
				// rebuilt from its final contents.
				Messages.LoadCollection(gxTv_Messages_outMessages_gsi);
				GXBaseCollection<GeneXus.AI.dravador.SdtOutputLabel> gxTv_SdtOutputLabel_1_slabels_gsi = new GXBaseCollection<GeneXus.AI.dravador.SdtOutputLabel>();
				worker.execute(image, gxTv_provider_gsi, ref gxTv_Messages_outMessages_gsi, out gxTv_SdtOutputLabel_1_slabels_gsi );
				worker.cleanup();
				Messages = new GxGenericCollection<SdtMessages_Message_RESTInterface>(gxTv_Messages_outMessages_gsi);
				OutputLabels = new GxGenericCollection<SdtOutputLabel_RESTInterface>(gxTv_SdtOutputLabel_1_slabels_gsi);
			}
			catch (Exception e)
			{
				// Any exception, including one from the worker, is handed to WebException, and
				// Cleanup in finally runs whether or not an exception was raised.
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
