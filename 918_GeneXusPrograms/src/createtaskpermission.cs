/*
 * Creates a permission for the given meta id and permission name by handing both to
 * createpermission, along with a fixed third argument "A", and returns the error collection that
 * call fills. Each public entry point stores its inputs in fields, calls initialize, then runs
 * executePrivate, which makes the delegated call and then runs cleanup. executeSubmit instead
 * prepares a separate instance and runs its executePrivate on a thread-pool thread. An instance
 * built without a context owns a new one and closes its connections in cleanup; one given a
 * caller's context leaves them open.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class createtaskpermission : GXProcedure
	{
		public createtaskpermission( )
		{
			// Builds its own context, so IsMain is true and cleanup will close that context's
			// connections.
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public createtaskpermission( IGxContext context )
		{
			// Reuses the caller's context; IsMain false keeps cleanup from closing connections the
			// caller still needs.
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_MetaId ,
							 string aP1_PermissionName ,
							 out IGxCollection aP2_GXqueryErrors )
		{
			this.AV9MetaId = aP0_MetaId;
			this.AV10PermissionName = aP1_PermissionName;
			// The error collection starts empty on every call and is later replaced by whatever
			// createpermission returns through its out argument.
			this.AV8GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP2_GXqueryErrors=this.AV8GXqueryErrors;
		}

		public IGxCollection executeUdp( string aP0_MetaId ,
										 string aP1_PermissionName )
		{
			this.AV9MetaId = aP0_MetaId;
			this.AV10PermissionName = aP1_PermissionName;
			this.AV8GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			// Same sequence as execute, but the collection comes back as the return value instead
			// of an out argument.
			aP2_GXqueryErrors=this.AV8GXqueryErrors;
			return AV8GXqueryErrors ;
		}

		public void executeSubmit( string aP0_MetaId ,
								   string aP1_PermissionName ,
								   out IGxCollection aP2_GXqueryErrors )
		{
			createtaskpermission objcreatetaskpermission;
			objcreatetaskpermission = new createtaskpermission();
			objcreatetaskpermission.AV9MetaId = aP0_MetaId;
			objcreatetaskpermission.AV10PermissionName = aP1_PermissionName;
			objcreatetaskpermission.AV8GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			// The worker has its own context, which is seeded from this one before the work is
			// queued.
			objcreatetaskpermission.context.SetSubmitInitialConfig(context);
			objcreatetaskpermission.initialize();
			// The call returns as soon as the work is queued; the collection the worker fills
			// stays on the worker instance.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objcreatetaskpermission );
			aP2_GXqueryErrors=this.AV8GXqueryErrors;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((createtaskpermission)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log before it is rethrown on the worker
				// thread.
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The error collection passes through a temporary because the callee's out parameter
			// replaces it.
			GXt_objcol_SdtGXqueryError1 = AV8GXqueryErrors;
			new createpermission(context ).execute( AV9MetaId,  AV10PermissionName,  "A", out  GXt_objcol_SdtGXqueryError1) ;
			AV8GXqueryErrors = GXt_objcol_SdtGXqueryError1;
			// cleanup runs as the last step of every run, including submitted ones.
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				// Only a context this instance created is closed.
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Resets the temporary collection and clears the context error code before each run.
			GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			context.Gx_err = 0 ;
		}

		private string AV9MetaId ;
		private string AV10PermissionName ;
		private IGxCollection aP2_GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV8GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection GXt_objcol_SdtGXqueryError1 ;
	}

}
