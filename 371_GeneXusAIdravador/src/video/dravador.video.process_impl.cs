/*
 * Exposes a WCF REST endpoint that runs the process procedure. A wrapped JSON POST supplies video,
 * locale, callback object, provider and messages. Messages are converted to the procedure's
 * collection type, the worker runs, and its messages and VideoId are sent back. A second POST at
 * /gxobject passes a raw stream to UploadImpl. Both handlers report exceptions through
 * WebException and call Cleanup in finally.
 */
using System;
using GeneXus.Data;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
namespace GeneXus.AI.dravador.video
{
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	[ServiceContract(Namespace = "GeneXus.AI.dravador.video.process_services")]
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
	public class process_services : GxRestService
	{

		public process_services( )
		{
		}

		[OperationContract(Name = "Process")]
		[WebInvoke(Method = "POST",BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/")]
		public  void execute( string video ,
							  string locale ,
							  string callbackObject ,
							  GeneXus.AI.dravador.configuration.SdtProvider_RESTInterface provider ,
							  ref GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface> Messages ,
							 out string VideoId )
		{
			// VideoId is an out parameter, so it is set before the header check can return early.
			VideoId = "" ;
			try
			{
				if ( ! ProcessHeaders("dravador.video.process") )
				{
					return  ;
				}
				process worker = new process(context);
				worker.IsMain = RunAsMain ;
				GeneXus.AI.dravador.configuration.SdtProvider gxobject7 = provider.sdt;
				GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxobject0 = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>();
				// Caller-supplied messages are loaded into the worker's collection, so the
				// procedure receives them as input.
				Messages.LoadCollection(gxobject0);
				worker.execute(video,locale,callbackObject,gxobject7,ref gxobject0,out VideoId );
				worker.cleanup( );
				// Messages is replaced with a new REST wrapper over the worker's collection,
				// returning any messages the procedure added.
				Messages = new GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface>((IGxCollection)gxobject0);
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
		[WebInvoke(Method = "POST",BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Json, UriTemplate = "/gxobject")]
		public  void Upload( System.IO.Stream stream )
		{
			try
			{
				UploadImpl(stream);
			}
			catch (Exception e)
			{
				WebException(e) ;
			}
			finally
			{
				Cleanup() ;
			}
		}
	}
}
