/*
 * Publishes a REST service with two POST operations. Process unwraps the REST provider, runs the
 * cloud process procedure, and returns its messages and the resulting video id. Upload accepts a
 * raw request body at /gxobject. Both report exceptions through WebException and run Cleanup
 * afterwards.
 */
using GeneXus.AI.dravador.configuration;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Services;
using GeneXus.Utils;
using System;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using System.Xml.Serialization;

namespace GeneXus.AI.dravador.video.inference.cloud {
	/// <summary>
	/// WebService
	/// </summary>
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	[ServiceContract(Namespace = "GeneXus.AI.dravador.video.inference.cloud.process_services")]
	public class process_services : GxRestService {
		[OperationContract(Name = "Process")]
		[WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/")]
		public void execute(string video,
				string locale,
				string callbackObject,
				SdtProvider_RESTInterface provider ,
				out GxGenericCollection<SdtMessages_Message_RESTInterface> Messages,
				out string VideoId )
		{

			// An empty message collection and an empty VideoId are what the caller gets when the
			// header check fails or an exception is thrown.
			Messages = new GxGenericCollection<SdtMessages_Message_RESTInterface>() ;
			VideoId = "" ;
			try
			{
				if ( ! ProcessHeaders("dravador.video.inference.cloud.process"))
				{
					return ;
				}
				process worker = new GeneXus.AI.dravador.video.inference.cloud.process(context);
				worker.IsMain = RunAsMain ;
				SdtProvider sdtprovider = provider.sdt ;
				GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxperrors = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>() ;
				// VideoId is written straight from the worker's out argument. The parameter names
				// here match the properties that the device process sends and then reads back.
				worker.execute(video, locale, callbackObject, sdtprovider, out gxperrors, out VideoId ) ;
				worker.cleanup();
				Messages = new GxGenericCollection<SdtMessages_Message_RESTInterface>(gxperrors) ;
			}
			catch ( Exception e )
			{
				WebException(e);
				return;
			}
			finally
			{
				Cleanup();
			}
		}

		[OperationContract()]
		[WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/gxobject")]
		public void Upload(Stream stream)
		{
			try
			{
				UploadImpl(stream);
			}
			catch (Exception e)
			{
				WebException(e);
				return;
			}
			finally
			{
				Cleanup();
			}
		}

	}

}
