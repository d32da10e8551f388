/*
 * Exposes a GET endpoint at /v1/kbs/list that returns the project collection as JSON. The
 * kbs_services WCF class checks authentication and request headers, then creates a kbs worker on
 * its own context and calls its gxep_list. That method fills the collection through getallkbsrest,
 * and the result is wrapped in the REST interface type. Any exception is passed to WebException
 * and null is returned, and Cleanup runs in every case.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.ComponentModel.Design;
using System.Web.UI;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Utils;
namespace Jalnora.NormeTra.v1 {
	public class kbs : GXProcedure
	   {
	   protected string Gx_restmethod;
      protected override bool IntegratedSecurityEnabled { get { return true ; } }
      /// <summary>
      /// Both branches return SecurityHigh, so every method of this object requires high-level
      /// integrated security.
      /// </summary>
      protected override GAMSecurityLevel ApiIntegratedSecurityLevel( string permissionMethod)
      {
         if ( StringUtil.StrCmp(permissionMethod, "gxep_list") == 0 )
         {
            return GAMSecurityLevel.SecurityHigh ;
         }
         return GAMSecurityLevel.SecurityHigh ;
      }

      /// <summary>
      /// gxep_list maps to the "kbs_Services_list" permission prefix, and any other method maps to
      /// "kbs_Services_FullControl".
      /// </summary>
      protected override string ApiExecutePermissionPrefix( string permissionMethod)
      {
         if ( StringUtil.StrCmp(permissionMethod, "gxep_list") == 0 )
         {
            return "kbs_Services_list";
         }
         return "kbs_Services_FullControl";
      }

      public kbs( )
		{
			context = new GxContext( );
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
         IsApiObject = true ;
		}

		public kbs( IGxContext context )
		{
			this.context = context;
			IsMain = false;
         IsApiObject = true;
			dsGXSVer2 = context.GetDataStore("GXSVer2");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			// The request's HTTP method is recorded only when an HTTP context exists.
			if ( context.HttpContext != null )
			{
				Gx_restmethod = context.HttpContext.Request.HttpMethod;
			}
		}

		public void execute( )
		{
			executePrivate();
		}

		/// <summary>
		/// The default entry point does no work; it only runs cleanup.
		/// </summary>
		private void executePrivate( )
		{
			cleanup();
		}

		/// <summary>
		/// Other Name For Access Free:(kbs/list)
		/// Other Name For Access:(gxep_list)
		/// </summary>
		public void gxep_list( out SdtProjectCollection aP0_ProjectCollection )
		{
			// initialize creates the collection before getallkbsrest fills it through the out
			// parameter.
			initialize();
			new getallkbsrest(context ).execute( out  AV5ProjectCollection) ;
			aP0_ProjectCollection=AV5ProjectCollection;
		}

      /// <summary>
      /// Only closes cursors; unlike the standalone procedures, it neither closes connections nor
      /// calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
      }

      protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV5ProjectCollection = new SdtProjectCollection(context);
		}
	   protected IGxDataStore dsGXSVer2 ;
	   protected IGxDataStore dsGAM ;
	   protected IGxDataStore dsDefault ;
	   protected SdtProjectCollection aP0_ProjectCollection ;
		protected SdtProjectCollection AV5ProjectCollection;
	}

	[ServiceContract(Namespace = "Jalnora.NormeTra.v1.kbs_services")]
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	public class kbs_services : GxRestService
	{
		[OperationContract]
		[WebInvoke(Method = "GET" , BodyStyle = WebMessageBodyStyle.Wrapped , ResponseFormat = WebMessageFormat.Json ,UriTemplate = "/v1/kbs/list/?")]
		public SdtProjectCollection_RESTInterface gxep_list( )
		{
			SdtProjectCollection_RESTInterface aP0_ProjectCollection = new SdtProjectCollection_RESTInterface() ;
			try
			{
				// The permission method and prefix are set before the checks and match the prefix
				// that the kbs class gives gxep_list.
				permissionMethod = "list";
				permissionPrefix = "kbs_Services_list";
				if ( ! ( IsAuthenticated( ) ) )
				{
					// A failed authentication or header check ends the call with null, and no
					// worker is created.
					return null ;
				}
				if ( ! ( ProcessHeaders("kbs") ) )
				{
					return null ;
				}
				else
				{
					Jalnora.NormeTra.v1.kbs worker = new Jalnora.NormeTra.v1.kbs(context);
					SdtProjectCollection aP0_ProjectCollectionLocal = aP0_ProjectCollection.sdt;
					// RunAsMain decides whether the worker treats itself as the main program.
					worker.IsMain = RunAsMain ;
					worker.gxep_list( out  aP0_ProjectCollectionLocal) ;
					// The worker's cleanup closes its cursors before the result is wrapped for the
					// response.
					worker.cleanup();
					SdtProjectCollection_RESTInterface aP0_ProjectCollection_aux = new SdtProjectCollection_RESTInterface ( aP0_ProjectCollectionLocal) ;
					return aP0_ProjectCollection_aux ;
				}
			}
			catch ( Exception e )
			{
				WebException( e ) ;
			}
			finally
			{
				Cleanup( );
			}
         return null ;
		}

	}

}
