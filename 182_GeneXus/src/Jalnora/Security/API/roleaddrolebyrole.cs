/*
 * Links one role under another by building a role-role record and passing it to roleroleapi in
 * Insert mode. The given role id becomes the parent and the role object's Id becomes the child.
 * isOK is true only when roleroleapi reports no errors. The errors collection the caller passes in
 * is replaced by the one roleroleapi hands back.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Data.NTier;
using Jalnora.Security;
using System.Threading;
namespace Jalnora.Security.API
{
	public class roleaddrolebyrole : GXProcedure
	{
		/// <summary>
		/// Stand-alone use with its own context, and IsMain makes cleanup close its connections.
		/// </summary>
		public roleaddrolebyrole( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public roleaddrolebyrole( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Errors is passed by ref, but its incoming contents are not kept, because executePrivate
		/// overwrites the field with roleroleapi's out collection.
		/// </summary>
		public void execute( long aP0_RoleId ,
							 SdtRoleSDT aP1_Role ,
							 out bool aP2_isOK ,
							 ref GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV14RoleId = aP0_RoleId;
			this.AV11Role = aP1_Role;
			this.AV10isOK = false ;
			this.AV9Errors = aP3_Errors;
			initialize();
			executePrivate();
			aP2_isOK=this.AV10isOK;
			aP3_Errors=this.AV9Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( long aP0_RoleId ,
														  SdtRoleSDT aP1_Role ,
														  out bool aP2_isOK )
		{
			this.AV14RoleId = aP0_RoleId;
			this.AV11Role = aP1_Role;
			this.AV10isOK = false ;
			this.AV9Errors = aP3_Errors;
			initialize();
			executePrivate();
			aP2_isOK=this.AV10isOK;
			aP3_Errors=this.AV9Errors;
			return AV9Errors ;
		}

		/// <summary>
		/// Queues the work on a fresh instance on a thread pool thread and returns without waiting.
		/// </summary>
		public void executeSubmit( long aP0_RoleId ,
								   SdtRoleSDT aP1_Role ,
								   out bool aP2_isOK ,
								   ref GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			roleaddrolebyrole objroleaddrolebyrole;
			objroleaddrolebyrole = new roleaddrolebyrole();
			objroleaddrolebyrole.AV14RoleId = aP0_RoleId;
			objroleaddrolebyrole.AV11Role = aP1_Role;
			objroleaddrolebyrole.AV10isOK = false ;
			objroleaddrolebyrole.AV9Errors = aP3_Errors;
			objroleaddrolebyrole.context.SetSubmitInitialConfig(context);
			objroleaddrolebyrole.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objroleaddrolebyrole);
			aP2_isOK=this.AV10isOK;
			aP3_Errors=this.AV9Errors;
		}

		/// <summary>
		/// Logs an exception from the queued run to the event log, then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((roleaddrolebyrole)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			AV13RoleRole = new SdtRoleRoleSDT(context);
			// Parent comes from the id argument and child from the role SDT, so the call makes
			// aP1_Role a child of the role with id aP0_RoleId.
			AV13RoleRole.gxTpr_Parentroleid = AV14RoleId;
			AV13RoleRole.gxTpr_Childroleid = AV11Role.gxTpr_Id;
			new roleroleapi(context ).execute( "Insert", AV13RoleRole, out  AV9Errors) ;
			// An empty error list is the only success signal; otherwise isOK keeps the false set
			// by the entry methods.
			if ( AV9Errors.Count == 0 )
			{
				AV10isOK = true;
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

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Creates an empty role-role record and resets the context error code before each run.
		/// </summary>
		public override void initialize( )
		{
			AV13RoleRole = new SdtRoleRoleSDT(context);
			context.Gx_err = 0;
		}

		private long AV14RoleId ;
		private bool AV10isOK ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private bool aP2_isOK ;
		private GXBaseCollection<SdtErrorSDT> AV9Errors ;
		private SdtRoleSDT AV11Role ;
		private SdtRoleRoleSDT AV13RoleRole ;
	}

}
