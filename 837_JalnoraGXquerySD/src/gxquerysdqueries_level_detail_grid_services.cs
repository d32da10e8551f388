/*
 * Exposes the detail grid procedure as an authenticated JSON GET endpoint. The query-string values
 * are parsed into numbers, and the worker runs on the service's context. Its item collection is
 * then wrapped in the REST interface type for the response.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Web;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
namespace Jalnora.GXquery.SD
{
	[System.ServiceModel.ServiceContractAttribute(Namespace="Jalnora.GXquery.SD.gxquerysdqueries_level_detail_grid_services")]
	[System.ServiceModel.ServiceBehaviorAttribute(IncludeExceptionDetailInFaults=false,ConcurrencyMode=ConcurrencyMode.Multiple)]
	[System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode=AspNetCompatibilityRequirementsMode.Allowed)]
	public class gxquerysdqueries_level_detail_grid_services : GxRestService
	{
		[OperationContract]
		[System.ServiceModel.Web.WebInvoke(Method="GET" ,BodyStyle=System.ServiceModel.Web.WebMessageBodyStyle.Bare, ResponseFormat=System.ServiceModel.Web.WebMessageFormat.Json, UriTemplate="/?menu={menu}&parentNodeType={parentNodeType}&parentNodeName={parentNodeName}&SearchText={SearchText}&start={start}&count={count}&gxid={gxid}")]
		public GxGenericCollection<SdtGXquerySDQueries_Level_Detail_GridSdt_Item_RESTInterface> execute( string menu ,
		                                                                                                 string parentNodeType ,
		                                                                                                 string parentNodeName ,
		                                                                                                 string SearchText ,
		                                                                                                 string start ,
		                                                                                                 string count ,
		                                                                                                 string gxid )
		{
			try
			{
				permissionPrefix="";
				// An unauthenticated call, or a failed header check, returns null without running
				// the worker.
				if ( ! IsAuthenticated() )
				{
					return null ;
				}
				if ( ! this.ProcessHeaders("gxquerysdqueries_level_detail_grid") )
				{
					return null ;
				}
				gxquerysdqueries_level_detail_grid worker = new gxquerysdqueries_level_detail_grid(context);
				// RunAsMain decides whether the worker closes the connections itself during
				// cleanup.
				worker.IsMain = RunAsMain;
				long gxAux1 ;
				// Text parameters are converted with NumberUtil.Val, using a period as the decimal
				// separator, and then cast; for example, start "2" becomes 2.
				gxAux1 = (long)(NumberUtil.Val( (string)(start), "."));
				long gxAux2 ;
				gxAux2 = (long)(NumberUtil.Val( (string)(count), "."));
				int gxAux3 ;
				gxAux3 = (int)(NumberUtil.Val( (string)(gxid), "."));
				IGxCollection gxrRootCol = new GxObjectCollection();
				worker.execute(menu, parentNodeType, parentNodeName, SearchText, gxAux1, gxAux2, gxAux3, out gxrRootCol );
				worker.cleanup();
				return new GxGenericCollection<SdtGXquerySDQueries_Level_Detail_GridSdt_Item_RESTInterface>(gxrRootCol) ;
			}
			catch ( Exception e )
			{
				// Exceptions are passed to WebException, after which the method returns null;
				// Cleanup in the finally block runs on every path.
				WebException(e);
			}
			finally
			{
				Cleanup();
			}
			return null ;
		}

		/// <summary>
		/// Turns on GAM integrated security for this endpoint, at the low level set below.
		/// </summary>
		protected override bool IntegratedSecurityEnabled
		{
			get {
				return true ;
			}
		}

		protected override GAMSecurityLevel IntegratedSecurityLevel
		{
			get {
				return GAMSecurityLevel.SecurityLow ;
			}
		}
	}
}
