/*
 * Loads one role-membership record, identified by a repository id and a parent and child role id,
 * into a new SdtRoleMemRole. execute stores the keys, initialize builds the buffers and the
 * provider, and ExecutePrivate runs cursor 0 with the three keys. If the cursor yields a row, the
 * keys are copied into the result object. Otherwise the object is returned as it was constructed.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.ADO;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	[GxProgram( "rolememroleloader", "GeneXus.Security.API.rolememroleloader", typeof(GeneXus.Security.API.rolememroleloader), "GeneXus.Security.API.agamapi.dll")]
	public class rolememroleloader : GXProcedure
	{
		int A1RepId ;
		long A18RoleMemRoleParent ;
		long A19RoleMemRoleChild ;
		IGxDataStore dsGAM ;
		IGxDataStore dsDefault ;
		/// <summary>
		/// Result object, created new on each execute or executeSubmit call.
		/// </summary>
		SdtRoleMemRole Gxm1rolememrole ;
		IDataStoreProvider pr_default ;
		int[] P001V2_A1RepId ;
		long[] P001V2_A18RoleMemRoleParent ;
		long[] P001V2_A19RoleMemRoleChild ;
		SdtRoleMemRole aP3_Gxm1rolememrole ;
		/// <summary>
		/// The standalone constructor owns its context (IsMain true), so cleanup closes its
		/// connections.
		/// </summary>
		public rolememroleloader( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// The nested constructor reuses the caller's context and leaves its connections open at
		/// cleanup.
		/// </summary>
		public rolememroleloader( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// The three keys are stored in the A fields, which serve both as the cursor parameters and
		/// as the values copied into the result.
		/// </summary>
		public void execute( int aP0_RepId ,
							 long aP1_RoleMemRoleParent ,
							 long aP2_RoleMemRoleChild ,
							 out SdtRoleMemRole aP3_Gxm1rolememrole )
		{
			this.A1RepId = aP0_RepId;
			this.A18RoleMemRoleParent = aP1_RoleMemRoleParent;
			this.A19RoleMemRoleChild = aP2_RoleMemRoleChild;
			this.Gxm1rolememrole = new SdtRoleMemRole(context) ;
			initialize();
			ExecutePrivate();
			aP3_Gxm1rolememrole=this.Gxm1rolememrole;
		}

		/// <summary>
		/// Returns the loaded object directly instead of through an out parameter.
		/// </summary>
		public SdtRoleMemRole executeUdp( int aP0_RepId ,
										  long aP1_RoleMemRoleParent ,
										  long aP2_RoleMemRoleChild )
		{
			execute(aP0_RepId, aP1_RoleMemRoleParent, aP2_RoleMemRoleChild, out aP3_Gxm1rolememrole);
			return Gxm1rolememrole ;
		}

		public void executeSubmit( int aP0_RepId ,
								   long aP1_RoleMemRoleParent ,
								   long aP2_RoleMemRoleChild ,
								   out SdtRoleMemRole aP3_Gxm1rolememrole )
		{
			this.A1RepId = aP0_RepId;
			this.A18RoleMemRoleParent = aP1_RoleMemRoleParent;
			this.A19RoleMemRoleChild = aP2_RoleMemRoleChild;
			this.Gxm1rolememrole = new SdtRoleMemRole(context) ;
			SubmitImpl();
			aP3_Gxm1rolememrole=this.Gxm1rolememrole;
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P001V2 */
			pr_default.execute(0, new Object[] {A1RepId, A18RoleMemRoleParent, A19RoleMemRoleChild});
			// Runs at most once because of the break. The values written are the key fields passed
			// in, not buffer contents, so a found row only sets the keys on the result.
			while ( (pr_default.getStatus(0) != 101) )
			{
				Gxm1rolememrole.gxTpr_Repid = A1RepId;
				Gxm1rolememrole.gxTpr_Rolememroleparent = A18RoleMemRoleParent;
				Gxm1rolememrole.gxTpr_Rolememrolechild = A19RoleMemRoleChild;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// One-element buffers registered with the provider for cursor 0.
			P001V2_A1RepId = new int[1] ;
			P001V2_A18RoleMemRoleParent = new long[1] ;
			P001V2_A19RoleMemRoleChild = new long[1] ;
			this.pr_default = new DataStoreProvider(context, new rolememroleloader__default(),
				new Object[][] {
					new Object[] {
					P001V2_A1RepId, P001V2_A18RoleMemRoleParent, P001V2_A19RoleMemRoleChild
					}
				}
			);
			/* GeneXus formulas. */
		}

	}

}
