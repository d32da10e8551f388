/*
 * Grants a user access to a client application by passing the user and the application's Id to
 * usergrantclientapplicationbyid. That procedure's isOK flag and error list become this
 * procedure's outputs. As in the sibling procedures, execute, executeUdp and executeSubmit load
 * the inputs, call initialize and then executePrivate, which ends by calling cleanup.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using System.Data.Common;
using GeneXus.Encryption;
namespace Jalnora.Security.API
{
	public class usergrantclientapplication : GXProcedure
	{
		public usergrantclientapplication()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// The parameterless constructor creates and owns a new context with its data stores,
			// so cleanup closes that context's connections. The other constructor shares the
			// caller's context instead.
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public usergrantclientapplication( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( SdtUserSDT aP0_User ,
							 SdtClientApplicationSDT aP1_Application ,
							 out bool aP2_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV12User = aP0_User;
			this.AV8Application = aP1_Application;
			this.AV11isOK = false ;
			// This fresh collection is replaced by the one returned from
			// usergrantclientapplicationbyid.
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_isOK=this.AV11isOK;
			aP3_Errors=this.AV10Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
														 SdtClientApplicationSDT aP1_Application ,
														 out bool aP2_isOK )
		{
			this.AV12User = aP0_User;
			this.AV8Application = aP1_Application;
			this.AV11isOK = false ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_isOK=this.AV11isOK;
			aP3_Errors=this.AV10Errors;
			return AV10Errors ;
		}

		public void executeSubmit( SdtUserSDT aP0_User ,
									 SdtClientApplicationSDT aP1_Application ,
									 out bool aP2_isOK ,
									 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			usergrantclientapplication objusergrantclientapplication;
			objusergrantclientapplication = new usergrantclientapplication();
			objusergrantclientapplication.AV12User = aP0_User;
			objusergrantclientapplication.AV8Application = aP1_Application;
			objusergrantclientapplication.AV11isOK = false ;
			objusergrantclientapplication.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objusergrantclientapplication.context.SetSubmitInitialConfig(context);
			objusergrantclientapplication.initialize();
			// Queues the work on a thread pool thread, using a separate instance configured from
			// this context. Exceptions go to the event log and are rethrown.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objusergrantclientapplication);
			aP2_isOK=this.AV11isOK;
			aP3_Errors=this.AV10Errors;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((usergrantclientapplication)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// Only the application's Id is passed on; the other fields of the application object
			// are not used here.
			new usergrantclientapplicationbyid(context ).execute(  AV12User,  AV8Application.gxTpr_Id, out  AV11isOK, out  AV10Errors) ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created the context, so a
			// caller-supplied context stays usable.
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

		private bool AV11isOK ;
		private bool aP2_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private SdtClientApplicationSDT AV8Application ;
		private SdtUserSDT AV12User ;
	}

}
