/*
 * Links an application to a role by building an application-role record from the application id
 * and the role's id and passing it to applicationroleapi with the "Insert" action. Success is
 * reported only when that call returns an empty error collection. The execute and executeUdp entry
 * points each store the inputs, reset the status and errors, call initialize and then run
 * executePrivate, which ends in cleanup. executeSubmit does the same setup on a new instance and
 * queues its run on the thread pool.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Attributes;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Security.API;
namespace Jalnora.Security.API
{
	public class applicationaddrolebyrole : GXProcedure
	{
		public applicationaddrolebyrole( )
		{
			// This constructor builds its own context and loads its data stores, so the instance
			// is main and cleanup closes the connections.
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public applicationaddrolebyrole( IGxContext context )
		{
			// The instance runs on the caller's context, and because IsMain is false, cleanup
			// leaves the caller's connections open.
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		private void executePrivate( )
		{
			// The status starts false and only an empty error list turns it true, so one returned
			// error (Count 1) keeps it false.
			AV11isOk = false ;
			AV9ApplicationRole = new SdtApplicationRoleSDT(context);
			AV9ApplicationRole.gxTpr_Applicationid = AV8ApplicationId;
			AV9ApplicationRole.gxTpr_Roleid = AV12Role.gxTpr_Id;
			// The API hands back its error collection through the out argument, which replaces the
			// collection created by the entry point.
			new applicationroleapi(context ).execute(  "Insert",  AV9ApplicationRole, out  AV10Errors) ;
			if ( AV10Errors.Count == 0 )
			{
				AV11isOk = true ;
			}
			cleanup();
		}

		public void execute( long aP0_ApplicationId ,
							 SdtRoleSDT aP1_Role ,
							 out bool aP2_isOk ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV8ApplicationId = aP0_ApplicationId;
			this.AV12Role = aP1_Role;
			this.AV11isOk = false ;
			// Each call gets a fresh error collection, so errors from an earlier call on the same
			// instance do not carry over.
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			this.executePrivate() ;
			aP2_isOk=this.AV11isOk;
			aP3_Errors=this.AV10Errors;
		}

		public GXBaseCollection<SdtErrorSDT>  executeUdp( long aP0_ApplicationId ,
														   SdtRoleSDT aP1_Role ,
														   out bool aP2_isOk )
		{
			this.AV8ApplicationId = aP0_ApplicationId;
			this.AV12Role = aP1_Role;
			this.AV11isOk = false ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			this.executePrivate() ;
			aP2_isOk=this.AV11isOk;
			aP3_Errors=this.AV10Errors;
			return AV10Errors ;
		}

		public void executeSubmit( long aP0_ApplicationId ,
								   SdtRoleSDT aP1_Role ,
								   out bool aP2_isOk ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			applicationaddrolebyrole objapplicationaddrolebyrole;
			objapplicationaddrolebyrole = new applicationaddrolebyrole();
			objapplicationaddrolebyrole.AV8ApplicationId = aP0_ApplicationId;
			objapplicationaddrolebyrole.AV12Role = aP1_Role;
			objapplicationaddrolebyrole.AV11isOk = false ;
			objapplicationaddrolebyrole.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objapplicationaddrolebyrole.context.SetSubmitInitialConfig(context);
			objapplicationaddrolebyrole.initialize();
			// The queued worker is the new instance, whose context took its initial configuration
			// from this one, and the callback is wrapped by PropagateCulture.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objapplicationaddrolebyrole);
			// These out values come from this instance, not the queued worker, and are returned
			// without waiting for the queued work.
			aP2_isOk=this.AV11isOk;
			aP3_Errors=this.AV10Errors;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((applicationaddrolebyrole)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged and then rethrown.
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw ;
			}
		}

		public override void cleanup( )
		{
			this.CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV9ApplicationRole = new SdtApplicationRoleSDT(context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private long AV8ApplicationId ;
		private bool AV11isOk ;
		private bool aP2_isOk ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private SdtApplicationRoleSDT AV9ApplicationRole ;
		private SdtRoleSDT AV12Role ;
	}

}
