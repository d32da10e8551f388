/*
 * Links a child role under a parent role by passing a SdtRoleRoleSDT built from the two ids to
 * roleroleapi with the "Insert" action. isOK reports success only when that call returns an empty
 * error collection. Each of execute, executeUdp and executeSubmit stores the ids, calls initialize
 * and runs executePrivate, which ends in cleanup. An instance built without a context creates its
 * own and closes its connections in cleanup.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
namespace Jalnora.Security.API {
	public class roleaddrolebyid : GXProcedure
	{
		public roleaddrolebyid( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public roleaddrolebyid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void  release( )
		{
		}

		/// <summary>
		/// The incoming Errors collection is stored first, but roleroleapi's out parameter replaces
		/// it, so the caller receives the collection produced by that call.
		/// </summary>
		public void execute( long aP0_RoleId ,
		                     long aP1_ChildRoleId ,
		                     out bool aP2_isOK ,
		                     ref GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV13RoleId = aP0_RoleId;
			this.AV14ChildRoleId = aP1_ChildRoleId;
			this.AV10isOK = false ;
			this.AV9Errors = aP3_Errors ;
			initialize();
			executePrivate();
			aP2_isOK=this.AV10isOK;
			aP3_Errors=this.AV9Errors;
		}

		/// <summary>
		/// Returns the error collection; isOK comes back through the out parameter.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( long aP0_RoleId ,
		                                                 long aP1_ChildRoleId ,
		                                                 out bool aP2_isOK )
		{
			this.AV13RoleId = aP0_RoleId;
			this.AV14ChildRoleId = aP1_ChildRoleId;
			this.AV10isOK = false ;
			this.AV9Errors = aP3_Errors ;
			initialize();
			executePrivate();
			aP2_isOK=this.AV10isOK;
			aP3_Errors=this.AV9Errors;
			return AV9Errors ;
		}

		/// <summary>
		/// Queues the work on a thread-pool thread and returns at once; the out and ref values are
		/// taken from this instance, not from the queued one.
		/// </summary>
		public void executeSubmit( long aP0_RoleId ,
		                           long aP1_ChildRoleId ,
		                           out bool aP2_isOK ,
		                           ref GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			roleaddrolebyid objroleaddrolebyid;
			objroleaddrolebyid = new roleaddrolebyid();
			objroleaddrolebyid.AV13RoleId = aP0_RoleId;
			objroleaddrolebyid.AV14ChildRoleId = aP1_ChildRoleId;
			objroleaddrolebyid.AV10isOK = false ;
			objroleaddrolebyid.AV9Errors = aP3_Errors ;
			objroleaddrolebyid.context.SetSubmitInitialConfig(context);
			objroleaddrolebyid.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objroleaddrolebyid);
			aP2_isOK=this.AV10isOK;
			aP3_Errors=this.AV9Errors;
		}

		/// <summary>
		/// Thread-pool worker for executeSubmit; it writes any exception to the event log and then
		/// rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((roleaddrolebyid)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// A new SDT is built on every run, so no ids carry over from an earlier call.
			AV12RoleRole = new SdtRoleRoleSDT(context);
			AV12RoleRole.gxTpr_Parentroleid = AV13RoleId;
			AV12RoleRole.gxTpr_Childroleid = AV14ChildRoleId;
			new roleroleapi(context ).execute(  "Insert", AV12RoleRole, out  AV9Errors) ;
			// Success depends only on the error count; for example, a single returned error leaves
			// isOK false.
			if ( AV9Errors.Count == 0 )
			{
				AV10isOK = true;
			}
			cleanup();
		}

		/// <summary>
		/// Closes connections only for an instance that owns its context, then ends the procedure.
		/// </summary>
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

		/// <summary>
		/// Must run before executePrivate and resets the context's error code to 0.
		/// </summary>
		public override void initialize( )
		{
			AV12RoleRole = new SdtRoleRoleSDT(context);
			context.Gx_err = 0;
		}

		private bool AV10isOK ;
		private long AV13RoleId ;
		private long AV14ChildRoleId ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private bool aP2_isOK ;
		private GXBaseCollection<SdtErrorSDT> AV9Errors ;
		private SdtRoleRoleSDT AV12RoleRole ;
	}

}
