/*
 * Exposes the detectscene procedure as a JSON REST service over WCF. A POST to the root converts
 * the provider and messages into the procedure's own types, runs the procedure, then wraps the
 * resulting messages and labels for the reply. A POST to /gxobject hands a raw upload stream to
 * UploadImpl. Both operations route exceptions to WebException and call Cleanup at the end.
 */
using System;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using System.Xml.Serialization;
using System.ServiceModel.Channels;
namespace GeneXus.AI.dravador.image
{
	[ServiceContract(Namespace = "GeneXus.AI.dravador.image.detectscene_services")]
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	[System.ServiceModel.ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
	public class detectscene_services: GxRestService
	{
		[OperationContract(Name="DetectScene")]
		[WebInvoke(Method="POST",
			BodyStyle=WebMessageBodyStyle.Wrapped, 
			ResponseFormat=WebMessageFormat.Json,
			UriTemplate="/")]
		public  void execute( string image ,
							GeneXus.AI.dravador.configuration.SdtProvider_RESTInterface provider ,
							ref GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface> Messages ,
							out GxGenericCollection<SdtOutputLabel_RESTInterface> OutputLabels )
		{
			// OutputLabels is set before anything else so the out parameter holds an empty
			// collection even if the header check fails or an exception is thrown.
			OutputLabels=new GxGenericCollection<SdtOutputLabel_RESTInterface>();
			try
			{
				// When ProcessHeaders returns false, the method returns without running the
				// procedure, and the finally block still calls Cleanup.
				if ( ! ProcessHeaders("dravador.image.detectscene") )
				{
					 return  ;
				}
				detectscene worker = new detectscene(context) ;
				worker.IsMain = RunAsMain ;
				GeneXus.AI.dravador.configuration.SdtProvider gxprovider = provider.sdt;
				GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>() ;
				// gxMessages is passed by ref to the procedure after LoadCollection.
				Messages.LoadCollection(gxMessages);
				GeneXus.Utils.GXBaseCollection<SdtOutputLabel> gxOutputLabels = new GXBaseCollection<SdtOutputLabel>();
				worker.execute( image,gxprovider,ref gxMessages,out gxOutputLabels );
				worker.cleanup();
				// The reply's Messages is rebuilt from whatever gxMessages holds after the
				// procedure returns.
				Messages = new GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface>(gxMessages);
				OutputLabels=new GxGenericCollection<SdtOutputLabel_RESTInterface>(gxOutputLabels);
			}
			catch(Exception e)
			{
				WebException(e);
			}
			finally
			{
				Cleanup();
			}
		}

		[OperationContract()]
		[WebInvoke(Method="POST",
			BodyStyle=WebMessageBodyStyle.Bare, 
			ResponseFormat=WebMessageFormat.Json,
			UriTemplate="/gxobject")]
		public void Upload(System.IO.Stream stream)
		{
			try
			{
				UploadImpl(stream);
			}
			catch(Exception e)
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
