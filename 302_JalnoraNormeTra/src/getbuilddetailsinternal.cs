/*
 * Returns the commits of one build of a continuous-integration project, after checking that the
 * caller may view that project. executePrivate fetches the project from
 * SdtContinuousIntegration_Provider and checks the "ViewProject" permission on its knowledge base.
 * It then requests the build info and turns the returned SdtResultEO into a SdtResultSDT with
 * convertresultrest. Only when that status is true does it convert each revision with
 * convertrevisionrest. getbuilddetailsinternal_services exposes this as a JSON POST operation: it
 * authenticates the caller and processes headers, then runs the procedure on its context.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using System;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
namespace Jalnora.NormeTra
{
	public class getbuilddetailsinternal : GXProcedure
	{
		/// <summary>
		/// Integrated security is on at the high level, and the execute permission uses the prefix
		/// "getciprojects_Services_Execute"; the REST service below sets the same prefix.
		/// </summary>
		protected override bool IntegratedSecurityEnabled {get {return true;}}
		protected override GAMSecurityLevel IntegratedSecurityLevel {get {return GAMSecurityLevel.SecurityHigh;}}
		protected override string ExecutePermissionPrefix {get {return "getciprojects_Services_Execute";}}
		public getbuilddetailsinternal()
         {
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB");
		}

		public getbuilddetailsinternal( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_project ,
							 string aP1_build ,
							 out SdtResultSDT aP2_ResultSDT ,
							 out GXBaseCollection<SdtRestRevisionSDT> aP3_Commits )
		{
			this.AV19project = aP0_project;
			this.AV8build = aP1_build;
			this.AV23ResultSDT = new SdtResultSDT(context) ;
			this.AV11Commits = new GXBaseCollection<SdtRestRevisionSDT>( context, "RestRevisionSDT", "Jalnora.NormeTra") ;
			initialize();
			executePrivate();
			aP2_ResultSDT=this.AV23ResultSDT;
			aP3_Commits=this.AV11Commits;
		}

		/// <summary>
		/// Returns the commit list, and passes the result status back through the out parameter.
		/// </summary>
		public GXBaseCollection<SdtRestRevisionSDT> executeUdp( string aP0_project ,
																string aP1_build ,
																out SdtResultSDT aP2_ResultSDT )
		{
			execute(aP0_project, aP1_build, out aP2_ResultSDT, out aP3_Commits);
			return AV11Commits ;
		}

		public void executeSubmit( string aP0_project ,
								   string aP1_build ,
								   out SdtResultSDT aP2_ResultSDT ,
								   out GXBaseCollection<SdtRestRevisionSDT> aP3_Commits )
		{
			getbuilddetailsinternal objgetbuilddetailsinternal;
			objgetbuilddetailsinternal = new getbuilddetailsinternal();
			objgetbuilddetailsinternal.AV19project = aP0_project;
			objgetbuilddetailsinternal.AV8build = aP1_build;
			objgetbuilddetailsinternal.AV23ResultSDT = new SdtResultSDT(context) ;
			objgetbuilddetailsinternal.AV11Commits = new GXBaseCollection<SdtRestRevisionSDT>( context, "RestRevisionSDT", "Jalnora.NormeTra") ;
			objgetbuilddetailsinternal.context.SetSubmitInitialConfig(context);
			objgetbuilddetailsinternal.initialize();
			Submit( executePrivateCatch,objgetbuilddetailsinternal);
			aP2_ResultSDT=this.AV23ResultSDT;
			aP3_Commits=this.AV11Commits;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getbuilddetailsinternal)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The list is rebuilt on every run, so commits from an earlier call on the same
			// instance do not carry over.
			AV11Commits = new GXBaseCollection<SdtRestRevisionSDT>( context, "RestRevisionSDT", "Jalnora.NormeTra") ;
			AV22ProjectEO = AV15ContinuousIntegration_Provider.getproject(AV19project);
			// The permission check runs only when the first condition holds. A failed
			// "ViewProject" check on the project's knowledge base leads to the "Not Authorized"
			// result below.
			if ( ( AV22ProjectEO != new SdtProjectEO()) && new checkcontinuousintegrationpermission(context).executeUdp( AV22ProjectEO.gxTpr_Knowledgebase, "ViewProject") )
			{
				// AV24ResultEO is passed by ref, so the provider can report the outcome of the
				// build query alongside the revision collection.
				AV21revisioneocollection = AV15ContinuousIntegration_Provider.getbuildinfoproject(AV19project, AV8build, ref  AV24ResultEO);
				GXt_SdtResultSDT1 = AV23ResultSDT;
				new convertresultrest(context ).execute( AV24ResultEO, out  GXt_SdtResultSDT1) ;
				AV23ResultSDT = GXt_SdtResultSDT1;
				// Revisions are converted only when the converted status is true. When it is
				// false, Commits stays empty and ResultSDT carries the provider's message.
				if ( AV23ResultSDT.gxTpr_Status )
				{
					// The loop is 1-based: for three revisions, AV25GXV1 takes the values 1, 2 and
					// 3, and the loop stops at 4, which exceeds Count.
					AV25GXV1 = 1;
					while ( AV25GXV1 <= AV21revisioneocollection.Count )
					{
						AV10CommitEO = ((SdtGXRevisionEO)AV21revisioneocollection.Item(AV25GXV1));
						AV11Commits.Add(new convertrevisionrest(context).executeUdp(AV10CommitEO), 0);
						AV25GXV1 = (int)(AV25GXV1+1);
					}
				}
			}
			else
			{
				// A fresh SDT replaces any earlier value, with status false and the "Not
				// Authorized" text passed through context.GetMessage; Commits stays empty.
				AV23ResultSDT = new SdtResultSDT(context);
				AV23ResultSDT.gxTpr_Status = false;
				AV23ResultSDT.gxTpr_Message = context.GetMessage( "Not Authorized", "");
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV23ResultSDT = new SdtResultSDT(context);
			AV11Commits = new GXBaseCollection<SdtRestRevisionSDT>( context, "RestRevisionSDT", "Jalnora.NormeTra");
			AV22ProjectEO = new SdtProjectEO(context);
			AV15ContinuousIntegration_Provider = new SdtContinuousIntegration_Provider(context);
			AV21revisioneocollection = new GXExternalCollection<SdtGXRevisionEO>( context, "SdtGXRevisionEO", "Jalnora.NormeTra");
			AV24ResultEO = new SdtResultEO(context);
			GXt_SdtResultSDT1 = new SdtResultSDT(context);
			AV10CommitEO = new SdtGXRevisionEO(context);
		}

		private int AV25GXV1 ;
		private string AV19project ;
		private string AV8build ;
		private SdtContinuousIntegration_Provider AV15ContinuousIntegration_Provider ;
		private SdtResultSDT aP2_ResultSDT ;
		private GXBaseCollection<SdtRestRevisionSDT> aP3_Commits ;
		private GXBaseCollection<SdtRestRevisionSDT> AV11Commits ;
		private GXExternalCollection<SdtGXRevisionEO> AV21revisioneocollection ;
		private SdtGXRevisionEO AV10CommitEO ;
		private SdtResultEO AV24ResultEO ;
		private SdtProjectEO AV22ProjectEO ;
		private SdtResultSDT AV23ResultSDT ;
		private SdtResultSDT GXt_SdtResultSDT1 ;
	}

	/// <summary>
	/// WCF service contract. ConcurrencyMode.Multiple allows parallel calls, and each call builds
	/// its own worker procedure.
	/// </summary>
	[ServiceContract(Namespace = "Jalnora.NormeTra.getbuilddetailsinternal_services")]
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
	[AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
	public class getbuilddetailsinternal_services : GxRestService
	{
		protected override bool IntegratedSecurityEnabled {get {return true;}}
		protected override GAMSecurityLevel IntegratedSecurityLevel {get {return GAMSecurityLevel.SecurityHigh;}}

		[OperationContract(Name="getbuilddetailsinternal")]
		[WebInvoke(Method = "POST" ,
			BodyStyle = WebMessageBodyStyle.Wrapped ,
			ResponseFormat = WebMessageFormat.Json ,
			UriTemplate="/")]
		public void execute( string project ,
							 string build ,
							out SdtResultSDT_RESTInterface ResultSDT ,
							out GxGenericCollection<SdtRestRevisionSDT_RESTInterface> Commits )
		{
			// Outputs are set first, so an early return after failed authentication or header
			// processing still yields an empty result and an empty commit list.
			ResultSDT = new SdtResultSDT_RESTInterface() ;
			Commits = new GxGenericCollection<SdtRestRevisionSDT_RESTInterface>();
			try
			{
				// Set before the authentication check, and it matches the procedure's
				// ExecutePermissionPrefix.
				permissionPrefix="getciprojects_Services_Execute";
				if ( !IsAuthenticated( ) )
				{
					return ;
				}
				if ( ! ProcessHeaders("getbuilddetailsinternal") )
				{
					return  ;
				}
				// The worker shares the service's context, and RunAsMain decides whether its
				// cleanup closes the connections.
				getbuilddetailsinternal worker = new getbuilddetailsinternal(context);
				worker.IsMain = RunAsMain;
				SdtResultSDT externalParm0 = ResultSDT.sdt;
				GXBaseCollection<SdtRestRevisionSDT> externalParm1 = new GXBaseCollection<SdtRestRevisionSDT>();
				// execute assigns both out values, replacing the objects prepared above.
				worker.execute(project, build, out externalParm0, out externalParm1);
				worker.cleanup();
				// Wraps the SDT and the collection in their REST interface types for JSON
				// serialization.
				ResultSDT = new SdtResultSDT_RESTInterface(externalParm0);
				Commits = new GxGenericCollection<SdtRestRevisionSDT_RESTInterface>(externalParm1);
				return  ;
			}
			catch (Exception ex)
			{
				// Any exception is handed to WebException, and Cleanup in the finally block runs
				// on every path, including the early returns.
				WebException(ex);
			}
			finally
			{
				Cleanup();
			}
		}

	}

}
