/*
 * Exposes an entity-extraction procedure as a JSON POST endpoint. The REST-shaped provider and
 * message arguments are converted to internal types, the worker procedure runs, and its messages
 * are wrapped back for the response. Exceptions go to the base service's handler, and Cleanup runs
 * on every exit.
 */
using System;
using System.Net;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Http;

namespace GeneXus.AI.dravador.text
{
	[System.ServiceModel.ServiceBehaviorAttribute(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
	[System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode=System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
	[System.ServiceModel.ServiceContract(Namespace = "GeneXus.AI.dravador.text.extractentities_services")]
	public class extractentities_services : GxRestService
	{
		[System.ServiceModel.OperationContract(Name = "ExtractEntities")]
		[System.ServiceModel.Web.WebInvoke(Method = "POST",
			BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped,
			ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json,
			UriTemplate = "/")]
		public void execute( string text,  string language,  GeneXus.AI.dravador.configuration.SdtProvider_RESTInterface provider,  ref GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface> Messages,  out GxSimpleCollection<string> Labels )
		{
			// Labels gets a value first so that the out parameter is set even when the header
			// check or an exception returns early.
			Labels = new GxSimpleCollection<string>();
			try
			{
				// If the header check fails, the call returns with empty Labels and the incoming
				// Messages unchanged.
				if ( ! ProcessHeaders("dravador.text.extractentities"))
				{
					return  ;
				}
				dravador.text.extractentities worker = new dravador.text.extractentities(this.context);
				worker.IsMain = RunAsMain;
				GeneXus.AI.dravador.configuration.SdtProvider ldlm_provider = provider.sdt;
				GXBaseCollection<GeneXus.Utils.SdtMessages_Message> GXt_objcol_SdtMessages_Message1 = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>();
				// Copies the caller's messages into the internal collection that is passed to the
				// worker by ref.
				Messages.LoadCollection( GXt_objcol_SdtMessages_Message1);
				worker.execute(text, language,ldlm_provider, ref GXt_objcol_SdtMessages_Message1, out Labels );
				worker.cleanup();
				// The internal collection, as the worker left it, is wrapped back into the REST
				// type for the response.
				Messages = new GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface>(GXt_objcol_SdtMessages_Message1);
			}
			catch ( Exception e )
			{
				WebException(e);
				return  ;
			}
			finally
			{
				Cleanup();
			}
			return  ;
		}
	}

}
