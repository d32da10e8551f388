/*
 * Exposes a translate procedure as a JSON POST operation. The handler checks the request headers,
 * converts the REST-shaped provider and message arguments to the procedure's own types, runs the
 * procedure, and then wraps the resulting messages back into REST form for the response.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Security;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web;
using System.Web.UI;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Management;
using GeneXus.Encryption;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.XMLSerialize;
using GeneXus.WebServices;
using GeneXus.Search;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using GeneXus.Programs;
namespace GeneXus.AI.dravador.text
{
	[ServiceBehavior(ConcurrencyMode=ConcurrencyMode.Multiple)]
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	[ServiceContract( Namespace = "GeneXus.AI.dravador.text.translate_services")]
	public class translate_services : GxRestService
	{
		[OperationContract(Name="Translate")]
		[WebInvoke(Method="POST", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat=WebMessageFormat.Json, UriTemplate = "/")]
		public void execute( string text ,
							 string sourceLanguage ,
							 string targetLanguage ,
							 GeneXus.AI.dravador.configuration.SdtProvider_RESTInterface provider ,
							ref GxGenericCollection<SdtMessages_Message_RESTInterface> Messages ,
							out string TranslatedText )
		{
			// TranslatedText gets a value first, so the out parameter is set even when the header
			// check or an exception ends the method early.
			TranslatedText = "" ;
			try
			{
				// If header processing fails, the method returns with empty text and Messages
				// untouched.
				if (!ProcessHeaders("dravador.text.translate"))
				   return ;
				translate worker = new GeneXus.AI.dravador.text.translate(context) ;
				worker.IsMain = RunAsMain;
				GeneXus.AI.dravador.configuration.SdtProvider aprovider = provider.sdt;
				GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>();
				Messages.LoadCollection(aMessages);
				// aMessages is passed by ref, so the procedure may change or replace it before
				// Messages is rebuilt from it.
				worker.execute( text,
								sourceLanguage,
								targetLanguage,
								aprovider,
								ref aMessages,
								out TranslatedText );
				worker.cleanup( );
				Messages = new GxGenericCollection<SdtMessages_Message_RESTInterface>(aMessages);
			}
			catch ( Exception e )
			{
				// Errors are handed to WebException instead of propagating, and the finally block
				// still runs Cleanup.
				WebException(e);
				return ;
			}
			finally
			{
				Cleanup() ;
			}
		}

	}

}
