/*
 * Exposes a text-to-speech procedure as a WCF REST service. The TextToSpeech operation checks the
 * request headers, converts the REST-shaped provider and messages into internal types, runs the
 * texttospeech worker, and wraps the resulting messages back for the JSON response. A second
 * endpoint at /gxobject accepts a raw stream upload. Both operations send exceptions to
 * WebException and call Cleanup in finally, whatever the outcome.
 */
using System;
using System.Data.SqlClient;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Programs;
using System.ServiceModel;
using GeneXus.Http;
using System.Security.Cryptography;
namespace GeneXus.AI.dravador.audio
{
	// proxy service
	[System.ServiceModel.ServiceContract(Namespace = "GeneXus.AI.dravador.audio.texttospeech_services")]
	[System.ServiceModel.ServiceBehavior(ConcurrencyMode=System.ServiceModel.ConcurrencyMode.Multiple)]
	[System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode=System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
	public class texttospeech_services : GxRestService
	{
		[System.ServiceModel.OperationContract(Name="TextToSpeech")]
		[System.ServiceModel.Web.WebInvoke(Method="POST" , BodyStyle=System.ServiceModel.Web.WebMessageBodyStyle.Wrapped , ResponseFormat=System.ServiceModel.Web.WebMessageFormat.Json, UriTemplate="/")]
		public  void execute( string text ,
		                      string voiceType ,
		                      string locale ,
		                      GeneXus.AI.dravador.configuration.SdtProvider_RESTInterface provider ,
		                      ref GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface> Messages ,
		                      out string Audio )
		{
			// Audio is an out parameter, so it is set first; the caller gets an empty string when
			// the header check fails or an exception is thrown before the worker assigns it.
			Audio = "";
			try
			{
				if ( ! ProcessHeaders("dravador.audio.texttospeech") )
				{
					// This early return skips the worker and leaves Messages as received, but the
					// finally block still runs Cleanup.
					return  ;
				}
				texttospeech worker = new texttospeech(context) ;
				worker.IsMain = RunAsMain ;
				// The REST wrapper carries the internal provider object in its sdt member, and the
				// worker needs that unwrapped type.
				GeneXus.AI.dravador.configuration.SdtProvider aprovider = (GeneXus.AI.dravador.configuration.SdtProvider) (provider.sdt) ;
				GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>() ;
				Messages.LoadCollection(aMessages);
				worker.execute( text, voiceType, locale, aprovider, ref aMessages, out Audio );
				worker.cleanup( );
				// Messages is rebuilt only after the worker returns, so the response includes any
				// messages the worker added to aMessages.
				Messages = new GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface>(aMessages);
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

		[System.ServiceModel.OperationContract]
		[System.ServiceModel.Web.WebInvoke(Method="POST" , BodyStyle=System.ServiceModel.Web.WebMessageBodyStyle.Bare , ResponseFormat=System.ServiceModel.Web.WebMessageFormat.Json, UriTemplate="/gxobject")]
		public void Upload(System.IO.Stream stream)
		{
			try
			{
				// The body is read bare rather than wrapped, so the whole stream goes to
				// UploadImpl.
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
