/*
 * Removes one GAM role from every user that holds it. The role is loaded by AV14RoleId, its users
 * are listed, and deleterole is called for each user in turn, with a commit after each success.
 * Any failure is converted by gamerrorstogxqueryerrors into the GXquery error collection that the
 * caller receives: a failed role load, a failed user listing, or the first failed removal. A
 * failed removal stops the loop, so users already handled keep their committed removal and later
 * users keep the role. The caller's AppId is stored, but executePrivate does not read it.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System.Threading;
using Jalnora.GXquery.SD;

namespace GeneXus.Programs
{
	public class removeallusersfromrole : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates a context, loads its data stores, and fetches each named store
		/// into a field. IsMain true makes cleanup close the connections.
		/// </summary>
		public removeallusersfromrole( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDB2400 = context.GetDataStore("DB2400");
			dsDB2Common = context.GetDataStore("DB2Common");
			dsAS400 = context.GetDataStore("AS400");
			dsInformix = context.GetDataStore("Informix");
			dsMySQL = context.GetDataStore("MySQL");
			dsPostgreSQL = context.GetDataStore("PostgreSQL");
			dsOracle = context.GetDataStore("Oracle");
			dsSQLServer = context.GetDataStore("SQLServer");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Shares the caller's context and fetches the same named stores from it. IsMain false
		/// leaves connections to the caller.
		/// </summary>
		public removeallusersfromrole( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDB2400 = context.GetDataStore("DB2400");
			dsDB2Common = context.GetDataStore("DB2Common");
			dsAS400 = context.GetDataStore("AS400");
			dsInformix = context.GetDataStore("Informix");
			dsMySQL = context.GetDataStore("MySQL");
			dsPostgreSQL = context.GetDataStore("PostgreSQL");
			dsOracle = context.GetDataStore("Oracle");
			dsSQLServer = context.GetDataStore("SQLServer");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( long aP0_AppId ,
							 long aP1_RoleId ,
							 out IGxCollection aP2_GXqueryErrors )
		{
			this.AV8AppId = aP0_AppId;
			this.AV14RoleId = aP1_RoleId;
			// Starts each call with a fresh error collection. If every step succeeds it is
			// returned unchanged, so no recorded errors means success.
			this.AV12GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP2_GXqueryErrors=this.AV12GXqueryErrors;
		}

		public IGxCollection executeUdp( long aP0_AppId ,
										 long aP1_RoleId )
		{
			this.AV8AppId = aP0_AppId;
			this.AV14RoleId = aP1_RoleId;
			this.AV12GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP2_GXqueryErrors=this.AV12GXqueryErrors;
			return AV12GXqueryErrors ;
		}

		public void executeSubmit( long aP0_AppId ,
								   long aP1_RoleId ,
								   out IGxCollection aP2_GXqueryErrors )
		{
			removeallusersfromrole objremoveallusersfromrole;
			objremoveallusersfromrole = new removeallusersfromrole();
			objremoveallusersfromrole.AV8AppId = aP0_AppId;
			objremoveallusersfromrole.AV14RoleId = aP1_RoleId;
			objremoveallusersfromrole.AV12GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objremoveallusersfromrole.context.SetSubmitInitialConfig(context);
			objremoveallusersfromrole.initialize();
			ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),objremoveallusersfromrole);
			aP2_GXqueryErrors=this.AV12GXqueryErrors;
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((removeallusersfromrole)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate()
		{
			// On a failed load, errors come from geterrors rather than an out parameter; see the
			// final else branch.
			AV10GAMRole.load( AV14RoleId);
			if ( AV10GAMRole.success() )
			{
				// getusers reports its problems through AV9GAMErrors, and only a count of zero
				// lets the removal loop run.
				AV11GAMUsers = AV10GAMRole.getusers(out AV9GAMErrors);
				if ( AV9GAMErrors.Count == 0 )
				{
					// The collection is indexed from 1, so the loop runs from 1 to Count
					// inclusive.
					AV18GXV1 = 1;
					while ( AV18GXV1 <= AV11GAMUsers.Count )
					{
						AV15GAMUser = ((SdtGAMUser)AV11GAMUsers.Item(AV18GXV1));
						// deleterole overwrites AV9GAMErrors, so after a failure it holds only
						// that user's errors.
						AV13IsOK = AV15GAMUser.deleterole(AV10GAMRole, out AV9GAMErrors);
						if ( AV13IsOK )
						{
							// The commit happens per user, so each success is kept even if a later
							// user fails.
							context.CommitDataStores("RemoveAllUsersFromRole");
						}
						else
						{
							// The converter writes its result through an out parameter via the
							// temporary, and that result replaces AV12GXqueryErrors. Example with
							// 3 users where the 2nd fails: user 1 is removed and committed, user
							// 2's errors are converted, the loop breaks, and user 3 is never
							// visited.
							GXt_objcol_SdtGXqueryError1 = AV12GXqueryErrors;
							new gamerrorstogxqueryerrors(context ).execute(  AV9GAMErrors, out  GXt_objcol_SdtGXqueryError1) ;
							AV12GXqueryErrors = GXt_objcol_SdtGXqueryError1;
							if (true) break;
						}
						AV18GXV1 = (int)((AV18GXV1) + (1));
					}
				}
				else
				{
					GXt_objcol_SdtGXqueryError1 = AV12GXqueryErrors;
					new gamerrorstogxqueryerrors(context ).execute(  AV9GAMErrors, out  GXt_objcol_SdtGXqueryError1) ;
					AV12GXqueryErrors = GXt_objcol_SdtGXqueryError1;
				}
			}
			else
			{
				// A failed role load skips the user steps entirely, and the role's own errors
				// become the result.
				AV9GAMErrors = AV10GAMRole.geterrors();
				GXt_objcol_SdtGXqueryError1 = AV12GXqueryErrors;
				new gamerrorstogxqueryerrors(context ).execute(  AV9GAMErrors, out  GXt_objcol_SdtGXqueryError1) ;
				AV12GXqueryErrors = GXt_objcol_SdtGXqueryError1;
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain) context.CloseConnections();
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV10GAMRole = new SdtGAMRole(context);
			AV11GAMUsers = new GxExternalCollection( context, "SdtGAMUser", "GeneXus.Programs");
			AV9GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
			AV15GAMUser = new SdtGAMUser(context);
			GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			// Sets up the default data store provider with an empty cursor list.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.removeallusersfromrole__default(),
			   new Object[][] {
			   }
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// 1-based loop cursor over AV11GAMUsers.
		/// </summary>
		private int AV18GXV1 ;
		private long AV8AppId ;
		private long AV14RoleId ;
		private bool AV13IsOK ;
		private IDataStoreProvider pr_default ;
		private IGxCollection aP2_GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGAMError ))]
		private IGxCollection AV9GAMErrors ;
		[ObjectCollection(ItemType=typeof( SdtGAMUser ))]
		private IGxCollection AV11GAMUsers ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV12GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection GXt_objcol_SdtGXqueryError1 ;
		private SdtGAMRole AV10GAMRole ;
		private SdtGAMUser AV15GAMUser ;
		private IGxDataStore dsDB2400 ;
		private IGxDataStore dsDB2Common ;
		private IGxDataStore dsAS400 ;
		private IGxDataStore dsInformix ;
		private IGxDataStore dsMySQL ;
		private IGxDataStore dsPostgreSQL ;
		private IGxDataStore dsOracle ;
		private IGxDataStore dsSQLServer ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
	}

}
