/*
 * Reports whether a named application permission check passes by handing the name to
 * gamgxcheckpermission and copying its boolean result out. Callers run it synchronously through
 * execute or executeUdp, or through executeSubmit, which prepares a separate instance and queues
 * it on the thread pool. The parameterless constructor builds and loads its own context and marks
 * the instance as main. Only a main instance closes the context's connections in cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.Security.API
{
	public class repositorycheckpermission : GXProcedure
	{
		private string AV12ApplicationPermissionName ;
		private bool AV8isOK ;
		private bool GXt_boolean1 ;
		private bool aP1_isOK ;
		public repositorycheckpermission( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// This instance owns the context it just created, so cleanup will close its
			// connections.
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public repositorycheckpermission( IGxContext context )
		{
			this.context = context;
			// A supplied context belongs to the caller, so cleanup leaves its connections open.
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_ApplicationPermissionName ,
							 out bool aP1_isOK )
		{
			this.AV12ApplicationPermissionName = aP0_ApplicationPermissionName;
			// Reset before each run so a check that never sets a value reports false rather than
			// an earlier result.
			this.AV8isOK = false ;
			initialize();
			executePrivate();
			aP1_isOK=this.AV8isOK;
		}

		public bool executeUdp( string aP0_ApplicationPermissionName )
		{
			// aP1_isOK only serves as the required out target; the value returned is AV8isOK,
			// which execute has already set.
			execute(aP0_ApplicationPermissionName, out aP1_isOK);
			return AV8isOK ;
		}

		public void executeSubmit( string aP0_ApplicationPermissionName ,
								   out bool aP1_isOK )
		{
			repositorycheckpermission objrepositorycheckpermission;
			objrepositorycheckpermission = new repositorycheckpermission();
			objrepositorycheckpermission.AV12ApplicationPermissionName = aP0_ApplicationPermissionName;
			objrepositorycheckpermission.AV8isOK = false ;
			objrepositorycheckpermission.context.SetSubmitInitialConfig(context);
			objrepositorycheckpermission.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrepositorycheckpermission);
			aP1_isOK=this.AV8isOK;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((repositorycheckpermission)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			AV8isOK = false ;
			// The result travels through GXt_boolean1 as the out argument and is then copied back
			// into AV8isOK.
			GXt_boolean1 = AV8isOK;
			new gamgxcheckpermission(context ).execute(  AV12ApplicationPermissionName, out  GXt_boolean1) ;
			AV8isOK = GXt_boolean1;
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

	}

}
