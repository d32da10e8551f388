/*
 * Exposes the delete procedure as a WCF REST operation. A POST to the service root with a wrapped
 * JSON body carries the model and provider, and the reply carries the messages and a success flag.
 * The method converts between the REST interface types and the procedure's own types around a
 * single delete call.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Metadata;
using GeneXus.Utils;
 using GeneXus.Http.Server;

namespace GeneXus.AI.dravador.custom
{
	[System.ServiceModel.ServiceContract(Namespace = "GeneXus.AI.dravador.custom.delete_services")]
	[System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
	[System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
	public class delete_services : GxRestService
	{
		[System.ServiceModel.OperationContract(Name = "Delete" )]
		[System.ServiceModel.Web.WebInvoke( Method ="POST",UriTemplate = "/", ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json , BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped )]
		public void execute( SdtModel_RESTInterface model  ,
		                         GeneXus.AI.dravador.configuration.SdtProvider_RESTInterface provider ,
		                        ref GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface> Messages ,
		                        out bool Success )
		{
			// Success starts false, so a rejected header check or a thrown exception reports
			// failure.
			Success = false ;
			try
			{
				if ( ! ProcessHeaders("dravador.custom.delete") )
				{
					return  ;
				}
				delete worker = new delete(context) ;
				worker.IsMain = RunAsMain ;
				GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> GXt_objcol_SdtMessages_Message1 = new GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>();
				// The incoming REST messages are loaded into the collection the worker receives by
				// ref. After the call, the worker's resulting collection is wrapped back into REST
				// form.
				Messages.LoadCollection(GXt_objcol_SdtMessages_Message1);
				worker.execute(model.sdt, provider.sdt,ref  GXt_objcol_SdtMessages_Message1, out  Success );
				worker.cleanup();
				Messages = new GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface>( GXt_objcol_SdtMessages_Message1); ;
			}
			catch ( Exception e )
			{
				WebException(e);
			}
			finally
			{
				// Runs on every path, including the early return.
				Cleanup();
			}
		}

	}

}
