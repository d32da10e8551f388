/*
 * Deletes the link between one role and one application by building an application-role record
 * from the two ids and passing it, with the "Delete" action, to applicationroleapi. Each public
 * entry point loads the fields, calls initialize and then runs executePrivate. execute and
 * executeUdp do this on the calling thread and hand back the outcome, while executeSubmit queues a
 * fresh instance on the thread pool. isOk is true only when the API call leaves the error
 * collection empty.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Notifications;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GxClasses.Web;
using System;
using System.Security;
using System.Threading;
using Jalnora.Security;
using GeneXus.Security.API;
namespace Jalnora.Security.API
{
	public class applicationdeleterolebyid : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: creates its own context and loads the data stores, and IsMain
		/// true makes cleanup close this context's connections.
		/// </summary>
		public applicationdeleterolebyid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Nested constructor: reuses the caller's context, so IsMain is false and cleanup leaves
		/// that context's connections open.
		/// </summary>
		public applicationdeleterolebyid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( long aP0_ApplicationId ,
							 long aP1_RoleId ,
							 out bool aP2_isOk ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV8ApplicationId = aP0_ApplicationId;
			this.AV12RoleId = aP1_RoleId;
			this.AV11isOk = false ;
			// A fresh error collection per call keeps errors from an earlier run on the same
			// instance from carrying over.
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_isOk=this.AV11isOk;
			aP3_Errors=this.AV10Errors;
		}

		/// <summary>
		/// Same flow as execute, but the error collection is also returned so the call can be used
		/// as an expression.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( long aP0_ApplicationId ,
														 long aP1_RoleId ,
														 out bool aP2_isOk )
		{
			this.AV8ApplicationId = aP0_ApplicationId;
			this.AV12RoleId = aP1_RoleId;
			this.AV11isOk = false ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_isOk=this.AV11isOk;
			aP3_Errors=this.AV10Errors;
			return AV10Errors ;
		}

		/// <summary>
		/// Runs the deletion on a thread-pool worker using a new instance whose context takes this
		/// one's submit configuration; the out values assigned at the end are read from this
		/// instance, not from the queued worker.
		/// </summary>
		public void executeSubmit( long aP0_ApplicationId ,
								   long aP1_RoleId ,
								   out bool aP2_isOk ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			applicationdeleterolebyid objapplicationdeleterolebyid;
			objapplicationdeleterolebyid = new applicationdeleterolebyid();
			objapplicationdeleterolebyid.AV8ApplicationId = aP0_ApplicationId;
			objapplicationdeleterolebyid.AV12RoleId = aP1_RoleId;
			objapplicationdeleterolebyid.AV11isOk = false ;
			objapplicationdeleterolebyid.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objapplicationdeleterolebyid.context.SetSubmitInitialConfig(context);
			objapplicationdeleterolebyid.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objapplicationdeleterolebyid);
			aP2_isOk=this.AV11isOk;
			aP3_Errors=this.AV10Errors;
		}

		/// <summary>
		/// Worker-thread entry: writes any exception to the event log and then rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((applicationdeleterolebyid)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
					throw;
			}
		}

		void executePrivate( )
		{
			AV11isOk = false;
			AV9ApplicationRole = new SdtApplicationRoleSDT(context);
			AV9ApplicationRole.gxTpr_Applicationid = AV8ApplicationId;
			AV9ApplicationRole.gxTpr_Roleid = AV12RoleId;
			// applicationroleapi replaces AV10Errors through its out parameter, so the count
			// checked next reflects only this delete.
			new applicationroleapi(context ).execute(  "Delete",  AV9ApplicationRole,  out  AV10Errors) ;
			if ( AV10Errors.Count == 0 )
			{
				 AV11isOk = true;
			}
			// Ends the run; with IsMain true this also closes the context's connections before
			// exitApplication.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			// Starts from an empty record; executePrivate builds its own before use.
			AV9ApplicationRole = new SdtApplicationRoleSDT(context);
			context.Gx_err = 0;
		}

		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private SdtApplicationRoleSDT AV9ApplicationRole ;
		private long AV8ApplicationId ;
		private long AV12RoleId ;
		private bool AV11isOk ;
		private bool aP2_isOk ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
	}

}
