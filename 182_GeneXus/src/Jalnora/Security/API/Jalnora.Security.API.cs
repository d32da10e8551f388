/*
 * Removes one role from a user through the role API. executePrivate copies the user's GUID and the
 * role id into a member-role record, asks userroleapi to "Delete" it, and reports success only
 * when the returned error collection is empty. execute runs this on the calling thread, while
 * executeSubmit hands a fresh instance to the thread pool. Both paths end in cleanup, which closes
 * connections only when the instance created its own context.
 */
using System;
using GeneXus.Security.API;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace Jalnora.Security.API
{
	public  class userdeleterolebyid : GXProcedure
	{
		/// <summary>
		/// Creates and owns a new context, so IsMain makes cleanup close its connections.
		/// </summary>
		public  userdeleterolebyid( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Shares the caller's context; IsMain false leaves its connections open for the caller.
		/// </summary>
		public  userdeleterolebyid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public  void release( )
		{
		}

		public void execute( SdtUserSDT aP0_User ,
							 long aP1_RoleId ,
							 out bool aP2_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV14User = aP0_User;
			this.AV12RoleId = aP1_RoleId;
			this.AV13isOK = false ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_isOK=this.AV13isOK;
			aP3_Errors=this.AV11Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
														 long aP1_RoleId ,
														 out bool aP2_isOK )
		{
			// The returned collection is the same one assigned to the out parameter, since execute
			// sets aP3_Errors from AV11Errors.
			execute(aP0_User, aP1_RoleId, out aP2_isOK, out aP3_Errors);
			return AV11Errors ;
		}

		public void executeSubmit( SdtUserSDT aP0_User ,
								   long aP1_RoleId ,
								   out bool aP2_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			userdeleterolebyid objuserdeleterolebyid;
			objuserdeleterolebyid = new userdeleterolebyid();
			objuserdeleterolebyid.AV14User = aP0_User;
			objuserdeleterolebyid.AV12RoleId = aP1_RoleId;
			objuserdeleterolebyid.AV13isOK = false ;
			objuserdeleterolebyid.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objuserdeleterolebyid.context.SetSubmitInitialConfig(context);
			objuserdeleterolebyid.initialize();
			// The queued instance runs on its own context seeded from this one; the outputs below
			// read this instance's fields, which the queued work does not write.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)), objuserdeleterolebyid);
			aP2_isOK=this.AV13isOK;
			aP3_Errors=this.AV11Errors;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((userdeleterolebyid)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception, then rethrows it on the worker thread.
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw ;
			}
		}

		void  executePrivate( )
		{
			AV13isOK = false;
			AV9UserRole = new SdtUserMemberRoleSDT(context);
			AV9UserRole.gxTpr_Userguid = AV14User.gxTpr_Guid;
			AV9UserRole.gxTpr_Roleid = AV12RoleId;
			// The API replaces AV11Errors with its own collection through the out parameter.
			new userroleapi(context ).execute(  "Delete", AV9UserRole, out  AV11Errors) ;
			if ( AV11Errors.Count == 0 )
			{
				AV13isOK = true;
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
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV9UserRole = new SdtUserMemberRoleSDT(context);
			context.Gx_err = 0;
		}

		private long AV12RoleId ;
		private bool AV13isOK ;
		private bool aP2_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtUserSDT AV14User ;
		private SdtUserMemberRoleSDT AV9UserRole ;
	}
}
