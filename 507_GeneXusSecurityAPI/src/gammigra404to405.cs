/*
 * Upgrades a GAM repository to version 4.0.5. It first copies connection.gam to
 * connection-bkp.gam. S111 gives each repository/application pair from cursor 0 an
 * AccountActivationObject value. S121 makes sure an administrator role tagged
 * "is_gam_administrator" exists, either by reusing a role, tagging one, or creating one and
 * copying another role's memberships to it. S121 then stamps two applications, found by fixed
 * GUIDs, with the new version and adds a GAM Configuration permission, menu option and admin grant
 * through S1313 and S141. Last, migraconnectiongamfileto405 migrates the connection file. The
 * steps share the A/AV fields as row buffers, the returnInSub flag and the pr_default cursors, so
 * the order S111, S121, file migration, cleanup must hold.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using System;
using System.Runtime;
using System.Security;
using System.Security.Principal;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Procedure object that runs the migration once; IsMain records whether this instance owns its
	/// context and so must close connections in cleanup.
	/// </summary>
	public class gammigra404to405 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds a fresh context and loads its data stores, so cleanup will
		/// close those connections.
		/// </summary>
		public gammigra404to405( )
		{
			DisconnectAtCleanup = true;
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested entry: works on a clone of the caller's context, and IsMain false keeps cleanup
		/// from closing the caller's connections.
		/// </summary>
		public gammigra404to405( IGxContext context )
		{
			DisconnectAtCleanup = true;
			// This assigns the parameter, which shadows the field; the next line is what stores
			// the clone on the instance.
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// initialize must run before ExecuteImpl, because it creates pr_default and the row
		/// buffers that the subroutines read; without it the first cursor call has no provider.
		/// </summary>
		public void execute( bool aP0_isFromIDE )
		{
			this.AV27isFromIDE = aP0_isFromIDE;
			initialize();
			ExecuteImpl();
		}

		/// <summary>
		/// Stores the flag and hands the run to the base class's SubmitImpl.
		/// </summary>
		public void executeSubmit( bool aP0_isFromIDE )
		{
			this.AV27isFromIDE = aP0_isFromIDE;
			SubmitImpl();
		}

		/// <summary>
		/// Sets the version to write, resolves the folder holding connection.gam, backs the file up
		/// and then runs the data steps in order.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			AV18NewVersion = "4.0.5";
			// From the IDE the folder is relative to the working directory, for example
			// "../../web/" with "/" as separator; otherwise getpathfilesgam returns it through the
			// temporary GXt_char1.
			if ( AV27isFromIDE )
			{
				AV25FilePath = ".." + AV13File.Separator + ".." + AV13File.Separator + "web" + AV13File.Separator;
			}
			else
			{
				GXt_char1 = AV25FilePath;
				new getpathfilesgam(context ).execute( ref  AV26GAMGeneralSettingSDT, out  GXt_char1) ;
				AV25FilePath = GXt_char1;
			}
			AV14FileName = AV25FilePath + "connection.gam";
			AV13File.Source = AV14FileName;
			// The backup is taken before any data or file change, in the same folder, so a failed
			// migration leaves connection-bkp.gam to restore from.
			AV13File.Copy(AV25FilePath + "connection-bkp.gam");
			// Each subroutine resets returnInSub; if one leaves it true, cleanup commits and
			// closes everything and the later steps are skipped.
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			S121 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			// The connection file is migrated only after both data steps have finished and
			// committed.
			new migraconnectiongamfileto405(context ).execute( out  AV24SysConnCfgKey) ;
			cleanup();
		}

		/// <summary>
		/// For every pair returned by cursor 0, reads the first property row of cursor 1 for that
		/// (RepId, AppId). A blank value is filled in and written back through statement 2. If
		/// cursor 1 returns no row, an AccountActivationObject property is inserted instead.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			/* Using cursor P00OZ2 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A131AppId = P00OZ2_A131AppId[0];
				A1RepId = P00OZ2_A1RepId[0];
				// Found flag for the inner lookup: it stays 0 only when cursor 1 yields no row for
				// the current pair.
				AV33GXLvl27 = 0;
				/* Using cursor P00OZ3 */
				pr_default.execute(1, new Object[] {A1RepId, A131AppId});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A699AppPropToken = P00OZ3_A699AppPropToken[0];
					A345AppPropId = P00OZ3_A345AppPropId[0];
					A347AppPropValue = P00OZ3_A347AppPropValue[0];
					n347AppPropValue = P00OZ3_n347AppPropValue[0];
					AV33GXLvl27 = 1;
					// RTrim lets a value of only spaces count as empty, so "   " is replaced too,
					// while any non-blank value is written back unchanged.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( A347AppPropValue)) )
					{
						A347AppPropValue = "GAMExampleActivateUserAccount";
						n347AppPropValue = false;
					}
					pr_default.execute(2, new Object[] {n347AppPropValue, A347AppPropValue, A1RepId, A131AppId, A345AppPropId, A699AppPropToken});
					pr_default.close(2);
					pr_default.SmartCacheProvider.SetUpdated("ApplicationProp");
					// Only the first matching property row is handled for each pair.
					break;
				}
				pr_default.close(1);
				if ( AV33GXLvl27 == 0 )
				{
					// The insert uses token "*" and the default value, and sets the null indicator
					// false so the value is stored rather than NULL.
					A345AppPropId = "AccountActivationObject";
					A699AppPropToken = "*";
					A347AppPropValue = "GAMExampleActivateUserAccount";
					n347AppPropValue = false;
					/*
						INSERT RECORD ON TABLE ApplicationProp

					*/
					pr_default.execute(4, new Object[] {A1RepId, A131AppId, A345AppPropId, A699AppPropToken, n347AppPropValue, A347AppPropValue});
					pr_default.close(4);
					pr_default.SmartCacheProvider.SetUpdated("ApplicationProp");
					// Status 1 from the insert is treated as "not written": the error code and
					// GXM_noupdate message are recorded, but the loop goes on to the next pair.
					if ( (pr_default.getStatus(4) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
				// Advances the outer cursor. The inner cursor was closed above, so it is
				// re-executed with the next keys.
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// One commit covers all updates and inserts from this pass.
			context.CommitDataStores("gammigra404to405",pr_default);
		}

		protected void S121( )
		{
			returnInSub = false;
			// Taken once, so every membership copied below gets the same creation and update
			// timestamp.
			AV30Now = DateTimeUtil.Now( context);
			/* Using cursor P00OZ7 */
			pr_default.execute(5);
			// Only the first row of cursor 5 is used; with no row, AV31AdminRepo1RoleId keeps its
			// default of 0.
			while ( (pr_default.getStatus(5) != 101) )
			{
				A3RoleExtId = P00OZ7_A3RoleExtId[0];
				n3RoleExtId = P00OZ7_n3RoleExtId[0];
				A1RepId = P00OZ7_A1RepId[0];
				A2RoleId = P00OZ7_A2RoleId[0];
				AV31AdminRepo1RoleId = A2RoleId;
				break;
			}
			pr_default.close(5);
			// When cursor 5 finds nothing, parameterless statement 6 runs, the Role cache is
			// marked stale and the change is committed at once.
			if ( AV31AdminRepo1RoleId == 0 )
			{
				n3RoleExtId = false;
				pr_default.execute(6);
				pr_default.close(6);
				pr_default.SmartCacheProvider.SetUpdated("Role");
				context.CommitDataStores("gammigra404to405",pr_default);
			}
			/* Using cursor P00OZ9 */
			pr_default.execute(7);
			// Looks for an existing administrator role; a first row sets AV8AdminRoleId, and no
			// row leaves it 0.
			while ( (pr_default.getStatus(7) != 101) )
			{
				A3RoleExtId = P00OZ9_A3RoleExtId[0];
				n3RoleExtId = P00OZ9_n3RoleExtId[0];
				A1RepId = P00OZ9_A1RepId[0];
				A2RoleId = P00OZ9_A2RoleId[0];
				AV8AdminRoleId = A2RoleId;
				break;
			}
			pr_default.close(7);
			// No admin role yet: cursor 8 picks a role and its repository. Cursor 9 then reads
			// that role, tags it "is_gam_administrator" through statement 10 and adopts its id. If
			// cursor 8 is empty, AV19RepId and AV29RoleId keep their earlier values (0 at first).
			if ( AV8AdminRoleId == 0 )
			{
				/* Using cursor P00OZ10 */
				pr_default.execute(8);
				while ( (pr_default.getStatus(8) != 101) )
				{
					A315RoleAppPrmType = P00OZ10_A315RoleAppPrmType[0];
					A599AppPrmName = P00OZ10_A599AppPrmName[0];
					A1RepId = P00OZ10_A1RepId[0];
					A2RoleId = P00OZ10_A2RoleId[0];
					A131AppId = P00OZ10_A131AppId[0];
					A596AppPrmGUID = P00OZ10_A596AppPrmGUID[0];
					A889RoleAppPrmToken = P00OZ10_A889RoleAppPrmToken[0];
					AV19RepId = A1RepId;
					AV29RoleId = A2RoleId;
					break;
				}
				pr_default.close(8);
				/* Using cursor P00OZ11 */
				pr_default.execute(9, new Object[] {AV19RepId, AV29RoleId});
				while ( (pr_default.getStatus(9) != 101) )
				{
					A3RoleExtId = P00OZ11_A3RoleExtId[0];
					n3RoleExtId = P00OZ11_n3RoleExtId[0];
					A2RoleId = P00OZ11_A2RoleId[0];
					A1RepId = P00OZ11_A1RepId[0];
					A3RoleExtId = "is_gam_administrator";
					n3RoleExtId = false;
					AV8AdminRoleId = A2RoleId;
					pr_default.execute(10, new Object[] {n3RoleExtId, A3RoleExtId, A1RepId, A2RoleId});
					pr_default.close(10);
					pr_default.SmartCacheProvider.SetUpdated("Role");
					break;
				}
				pr_default.close(9);
				context.CommitDataStores("gammigra404to405",pr_default);
			}
			// Still no admin role, so a new one is created through the Role business component in
			// the repository of cursor 11's first row.
			if ( AV8AdminRoleId == 0 )
			{
				/* Using cursor P00OZ13 */
				pr_default.execute(11);
				while ( (pr_default.getStatus(11) != 101) )
				{
					A1RepId = P00OZ13_A1RepId[0];
					A2RoleId = P00OZ13_A2RoleId[0];
					AV28RoleBC = new SdtRole(context);
					AV28RoleBC.gxTpr_Repid = A1RepId;
					AV28RoleBC.gxTpr_Rolename = "GAM Administrator";
					GXt_char1 = "";
					new gamgenerateguid(context ).execute( out  GXt_char1) ;
					AV28RoleBC.gxTpr_Roleguid = GXt_char1;
					AV28RoleBC.gxTpr_Roleextid = "is_gam_administrator";
					// The security policy is set to null explicitly instead of being left at a
					// default id.
					AV28RoleBC.gxTv_SdtRole_Rolesecpolid_SetNull();
					AV28RoleBC.Save();
					// On failure the first entry of the component's message collection, which is
					// 1-based, is shown and nothing is committed; on success the new role is
					// committed.
					if ( AV28RoleBC.Fail() )
					{
						context.StatusMessage( StringUtil.Format( context.GetMessage( "Error when generating the role GAM Administrator: %1", ""), ((SdtMessages_Message)AV28RoleBC.GetMessages().Item(1)).gxTpr_Description, "", "", "", "", "", "", "", "")) ;
					}
					else
					{
						context.CommitDataStores("gammigra404to405",pr_default);
					}
					// Read after either branch; the membership copy and application steps below
					// check this value against 0.
					AV8AdminRoleId = AV28RoleBC.gxTpr_Roleid;
					break;
				}
				pr_default.close(11);
				// A new role was created and a source role is known, so every membership row that
				// cursor 12 returns for AV29RoleId is copied to the admin role. For example, user
				// U in role 7 with admin role 12 gets a new row (U, repo, 12, now, now) that keeps
				// the original creation and update users.
				if ( ( AV8AdminRoleId != 0 ) && ( AV29RoleId != 0 ) )
				{
					/* Using cursor P00OZ14 */
					pr_default.execute(12, new Object[] {AV29RoleId});
					while ( (pr_default.getStatus(12) != 101) )
					{
						A953UserMemRoleUpdDate = P00OZ14_A953UserMemRoleUpdDate[0];
						n953UserMemRoleUpdDate = P00OZ14_n953UserMemRoleUpdDate[0];
						A372UserMemRoleCreDate = P00OZ14_A372UserMemRoleCreDate[0];
						n372UserMemRoleCreDate = P00OZ14_n372UserMemRoleCreDate[0];
						A78UserMemRoleRoleId = P00OZ14_A78UserMemRoleRoleId[0];
						A954UserMemRoleUpdUser = P00OZ14_A954UserMemRoleUpdUser[0];
						n954UserMemRoleUpdUser = P00OZ14_n954UserMemRoleUpdUser[0];
						A952UserMemRoleCreUser = P00OZ14_A952UserMemRoleCreUser[0];
						n952UserMemRoleCreUser = P00OZ14_n952UserMemRoleCreUser[0];
						A1RepId = P00OZ14_A1RepId[0];
						A286UserGUID = P00OZ14_A286UserGUID[0];
						// The read values are saved in the W fields so the row buffer can be
						// restored after the insert overwrites role and dates.
						W78UserMemRoleRoleId = A78UserMemRoleRoleId;
						W372UserMemRoleCreDate = A372UserMemRoleCreDate;
						n372UserMemRoleCreDate = false;
						W953UserMemRoleUpdDate = A953UserMemRoleUpdDate;
						n953UserMemRoleUpdDate = false;
						A78UserMemRoleRoleId = AV8AdminRoleId;
						A372UserMemRoleCreDate = AV30Now;
						n372UserMemRoleCreDate = false;
						A953UserMemRoleUpdDate = AV30Now;
						n953UserMemRoleUpdDate = false;
						/*
							INSERT RECORD ON TABLE UserMemRole

						*/
						pr_default.execute(13, new Object[] {A286UserGUID, A1RepId, A78UserMemRoleRoleId, n372UserMemRoleCreDate, A372UserMemRoleCreDate, n952UserMemRoleCreUser, A952UserMemRoleCreUser, n953UserMemRoleUpdDate, A953UserMemRoleUpdDate, n954UserMemRoleUpdUser, A954UserMemRoleUpdUser});
						pr_default.close(13);
						pr_default.SmartCacheProvider.SetUpdated("UserMemRole");
						// A failed insert, such as the user already having the admin role, only
						// sets Gx_err and the message, so the copy goes on with the next member.
						if ( (pr_default.getStatus(13) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = context.GetMessage( "GXM_noupdate", "");
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
						A78UserMemRoleRoleId = W78UserMemRoleRoleId;
						A372UserMemRoleCreDate = W372UserMemRoleCreDate;
						n372UserMemRoleCreDate = false;
						A953UserMemRoleUpdDate = W953UserMemRoleUpdDate;
						n953UserMemRoleUpdDate = false;
						// Advances only after the buffer has been restored, so the next iteration
						// starts from freshly read values.
						pr_default.readNext(12);
					}
					pr_default.close(12);
					context.CommitDataStores("gammigra404to405",pr_default);
				}
			}
			// With an admin role available, applications are looked up by two fixed GUIDs. For the
			// first GUID only the first matching row is used; for the second, every matching row
			// is used. Each gets the new version and the settings menu subroutine.
			if ( AV8AdminRoleId != 0 )
			{
				AV9AppGUID = "8d9934db-05db-4d64-adba-5e0466c3a56f";
				/* Using cursor P00OZ16 */
				pr_default.execute(14, new Object[] {AV9AppGUID});
				while ( (pr_default.getStatus(14) != 101) )
				{
					A311AppGUID = P00OZ16_A311AppGUID[0];
					A1RepId = P00OZ16_A1RepId[0];
					A131AppId = P00OZ16_A131AppId[0];
					A325AppVer = P00OZ16_A325AppVer[0];
					AV19RepId = A1RepId;
					AV10AppIdAppGAM = A131AppId;
					// The version is set in the buffer but written by statement 15 only after
					// S1313 returns without setting returnInSub.
					A325AppVer = AV18NewVersion;
					/* Execute user subroutine: 'UPDATESETTINGSMENU' */
					S1313 ();
					// If the menu subroutine asks to stop, the open cursor is closed and S121
					// returns with the flag still true, so ExecutePrivate runs cleanup and skips
					// the file migration.
					if ( returnInSub )
					{
						pr_default.close(14);
						returnInSub = true;
						return;
					}
					pr_default.execute(15, new Object[] {A325AppVer, A1RepId, A131AppId});
					pr_default.close(15);
					pr_default.SmartCacheProvider.SetUpdated("Application");
					break;
				}
				pr_default.close(14);
				context.CommitDataStores("gammigra404to405",pr_default);
				AV9AppGUID = "8d9934db-05db-4d64-adba-5e0466c3appU";
				/* Using cursor P00OZ19 */
				pr_default.execute(17, new Object[] {AV9AppGUID});
				while ( (pr_default.getStatus(17) != 101) )
				{
					A311AppGUID = P00OZ19_A311AppGUID[0];
					A1RepId = P00OZ19_A1RepId[0];
					A131AppId = P00OZ19_A131AppId[0];
					A325AppVer = P00OZ19_A325AppVer[0];
					AV19RepId = A1RepId;
					AV10AppIdAppGAM = A131AppId;
					A325AppVer = AV18NewVersion;
					/* Execute user subroutine: 'UPDATESETTINGSMENU' */
					S1313 ();
					if ( returnInSub )
					{
						pr_default.close(17);
						returnInSub = true;
						return;
					}
					pr_default.execute(18, new Object[] {A325AppVer, A1RepId, A131AppId});
					pr_default.close(18);
					pr_default.SmartCacheProvider.SetUpdated("Application");
					// Unlike the first lookup, this loop updates every application carrying the
					// second GUID.
					pr_default.readNext(17);
				}
				pr_default.close(17);
				context.CommitDataStores("gammigra404to405",pr_default);
			}
		}

		/// <summary>
		/// Uses AV19RepId and AV10AppIdAppGAM, set by the caller, to find the application's menu
		/// through cursor 19. It then creates a "GAM Configuration" permission, a menu option that
		/// points to it, and the grant to the admin role.
		/// </summary>
		protected void S1313( )
		{
			/* 'UPDATESETTINGSMENU' Routine */
			returnInSub = false;
			/* Using cursor P00OZ21 */
			pr_default.execute(19, new Object[] {AV19RepId, AV10AppIdAppGAM});
			while ( (pr_default.getStatus(19) != 101) )
			{
				A605AppMnuGUID = P00OZ21_A605AppMnuGUID[0];
				A131AppId = P00OZ21_A131AppId[0];
				A1RepId = P00OZ21_A1RepId[0];
				A604AppMnuId = P00OZ21_A604AppMnuId[0];
				AV21SettingsMenuId = A604AppMnuId;
				break;
			}
			pr_default.close(19);
			// Everything below depends on a menu id being found; when cursor 19 returns nothing
			// the application gets no new permission or option.
			if ( AV21SettingsMenuId != 0 )
			{
				AV12AppPermissionBC = new SdtAppPermission(context);
				AV12AppPermissionBC.gxTpr_Repid = AV19RepId;
				AV12AppPermissionBC.gxTpr_Appid = AV10AppIdAppGAM;
				GXt_char1 = "";
				new gamgenerateguid(context ).execute( out  GXt_char1) ;
				// A fresh GUID is needed because the menu option and the role grant both refer to
				// the permission by this value.
				AV12AppPermissionBC.gxTpr_Appprmguid = GXt_char1;
				AV12AppPermissionBC.gxTpr_Appprmname = context.GetMessage( "gamexamplegamconfiguration_Execute", "");
				AV12AppPermissionBC.gxTpr_Appprmdsc = context.GetMessage( "GAM Configuration", "");
				AV12AppPermissionBC.gxTpr_Appprmpgmname = context.GetMessage( "gamexamplegamconfiguration", "");
				AV12AppPermissionBC.Save();
				// The menu option and the role grant are created only when the permission was
				// saved, so neither points to a permission that does not exist.
				if ( AV12AppPermissionBC.Success() )
				{
					AV11AppMenuOptionBC = new SdtAppMenuOption(context);
					AV11AppMenuOptionBC.gxTpr_Repid = AV19RepId;
					AV11AppMenuOptionBC.gxTpr_Appid = AV10AppIdAppGAM;
					AV11AppMenuOptionBC.gxTpr_Appmnuid = AV21SettingsMenuId;
					AV11AppMenuOptionBC.gxTpr_Appmnuoptname = context.GetMessage( "GAM Configuration", "");
					// Option type "S" and the fixed option GUID and resource identify the new
					// entry within the menu found above.
					AV11AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
					AV11AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV12AppPermissionBC.gxTpr_Appprmguid;
					AV11AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV10AppIdAppGAM;
					AV11AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam017";
					AV11AppMenuOptionBC.gxTpr_Appmnuoptresource = "gamexamplegamconfiguration";
					AV11AppMenuOptionBC.Save();
					/* Execute user subroutine: 'UPDATEADMINROLEPRMS' */
					S141 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
				}
			}
		}

		/// <summary>
		/// Grants the permission just saved in S1313 to the admin role. It copies the application
		/// id and GUID from AV12AppPermissionBC, so it must run right after that save. Mode
		/// "Insert" and type "A" go to roleappprmbc, which reports through AV17Messages and
		/// AV22StatusBC.
		/// </summary>
		protected void S141( )
		{
			/* 'UPDATEADMINROLEPRMS' Routine */
			returnInSub = false;
			AV20RoleAppPrmBC = new SdtRoleAppPrm(context);
			AV20RoleAppPrmBC.gxTpr_Repid = AV19RepId;
			AV20RoleAppPrmBC.gxTpr_Roleid = AV8AdminRoleId;
			AV20RoleAppPrmBC.gxTpr_Appid = AV12AppPermissionBC.gxTpr_Appid;
			AV20RoleAppPrmBC.gxTpr_Appprmguid = AV12AppPermissionBC.gxTpr_Appprmguid;
			AV20RoleAppPrmBC.gxTpr_Roleappprmtype = "A";
			GXt_char1 = "Insert";
			new roleappprmbc(context ).execute( ref  AV20RoleAppPrmBC, ref  GXt_char1, ref  AV17Messages, out  AV22StatusBC) ;
		}

		/// <summary>
		/// Every exit path of ExecutePrivate ends here. It commits pending changes, closes cursors,
		/// and closes connections only when this instance created its own context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("gammigra404to405",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets the scalar fields, allocates one-element row buffers and builds both data store
		/// providers; it must run before any cursor is executed.
		/// </summary>
		public override void initialize( )
		{
			AV18NewVersion = "";
			AV25FilePath = "";
			// File paths used later, such as connection.gam, are resolved against this physical
			// root.
			AV13File = new GxFile(context.GetPhysicalPath());
			AV26GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
			AV14FileName = "";
			AV24SysConnCfgKey = "";
			P00OZ2_A131AppId = new long[1] ;
			P00OZ2_A1RepId = new int[1] ;
			P00OZ3_A1RepId = new int[1] ;
			P00OZ3_A131AppId = new long[1] ;
			P00OZ3_A699AppPropToken = new string[] {""} ;
			P00OZ3_A345AppPropId = new string[] {""} ;
			P00OZ3_A347AppPropValue = new string[] {""} ;
			P00OZ3_n347AppPropValue = new bool[] {false} ;
			A699AppPropToken = "";
			A345AppPropId = "";
			A347AppPropValue = "";
			Gx_emsg = "";
			AV30Now = (DateTime)(DateTime.MinValue);
			P00OZ7_A3RoleExtId = new string[] {""} ;
			P00OZ7_n3RoleExtId = new bool[] {false} ;
			P00OZ7_A1RepId = new int[1] ;
			P00OZ7_A2RoleId = new long[1] ;
			A3RoleExtId = "";
			P00OZ9_A3RoleExtId = new string[] {""} ;
			P00OZ9_n3RoleExtId = new bool[] {false} ;
			P00OZ9_A1RepId = new int[1] ;
			P00OZ9_A2RoleId = new long[1] ;
			P00OZ10_A315RoleAppPrmType = new string[] {""} ;
			P00OZ10_A599AppPrmName = new string[] {""} ;
			P00OZ10_A1RepId = new int[1] ;
			P00OZ10_A2RoleId = new long[1] ;
			P00OZ10_A131AppId = new long[1] ;
			P00OZ10_A596AppPrmGUID = new string[] {""} ;
			P00OZ10_A889RoleAppPrmToken = new string[] {""} ;
			A315RoleAppPrmType = "";
			A599AppPrmName = "";
			A596AppPrmGUID = "";
			A889RoleAppPrmToken = "";
			P00OZ11_A3RoleExtId = new string[] {""} ;
			P00OZ11_n3RoleExtId = new bool[] {false} ;
			P00OZ11_A2RoleId = new long[1] ;
			P00OZ11_A1RepId = new int[1] ;
			P00OZ13_A1RepId = new int[1] ;
			P00OZ13_A2RoleId = new long[1] ;
			AV28RoleBC = new SdtRole(context);
			P00OZ14_A953UserMemRoleUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00OZ14_n953UserMemRoleUpdDate = new bool[] {false} ;
			P00OZ14_A372UserMemRoleCreDate = new DateTime[] {DateTime.MinValue} ;
			P00OZ14_n372UserMemRoleCreDate = new bool[] {false} ;
			P00OZ14_A78UserMemRoleRoleId = new long[1] ;
			P00OZ14_A954UserMemRoleUpdUser = new string[] {""} ;
			P00OZ14_n954UserMemRoleUpdUser = new bool[] {false} ;
			P00OZ14_A952UserMemRoleCreUser = new string[] {""} ;
			P00OZ14_n952UserMemRoleCreUser = new bool[] {false} ;
			P00OZ14_A1RepId = new int[1] ;
			P00OZ14_A286UserGUID = new string[] {""} ;
			A953UserMemRoleUpdDate = (DateTime)(DateTime.MinValue);
			A372UserMemRoleCreDate = (DateTime)(DateTime.MinValue);
			A954UserMemRoleUpdUser = "";
			A952UserMemRoleCreUser = "";
			A286UserGUID = "";
			W372UserMemRoleCreDate = (DateTime)(DateTime.MinValue);
			W953UserMemRoleUpdDate = (DateTime)(DateTime.MinValue);
			AV9AppGUID = "";
			P00OZ16_A311AppGUID = new string[] {""} ;
			P00OZ16_A1RepId = new int[1] ;
			P00OZ16_A131AppId = new long[1] ;
			P00OZ16_A325AppVer = new string[] {""} ;
			A311AppGUID = "";
			A325AppVer = "";
			P00OZ19_A311AppGUID = new string[] {""} ;
			P00OZ19_A1RepId = new int[1] ;
			P00OZ19_A131AppId = new long[1] ;
			P00OZ19_A325AppVer = new string[] {""} ;
			P00OZ21_A605AppMnuGUID = new string[] {""} ;
			P00OZ21_A131AppId = new long[1] ;
			P00OZ21_A1RepId = new int[1] ;
			P00OZ21_A604AppMnuId = new long[1] ;
			A605AppMnuGUID = "";
			AV12AppPermissionBC = new SdtAppPermission(context);
			AV11AppMenuOptionBC = new SdtAppMenuOption(context);
			AV20RoleAppPrmBC = new SdtRoleAppPrm(context);
			GXt_char1 = "";
			AV17Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			// The GAM store provider is created with no cursors; all reads and writes above go
			// through pr_default.
			pr_gam = new DataStoreProvider(context, new gammigra404to405__gam(),
				new Object[][] {
				}
			);
			// Each inner array binds result buffers to the cursor index at the same position,
			// which must match the number passed to execute. Empty groups (2, 3, 4, 6, 10, 13, 15,
			// 16, 18) belong to statements that return no rows, so removing or reordering one
			// would shift every later cursor's buffers.
			pr_default = new DataStoreProvider(context, new gammigra404to405__default(),
				new Object[][] {
					new Object[] {
					P00OZ2_A131AppId, P00OZ2_A1RepId
					}
					,
					new Object[] {
					P00OZ3_A1RepId, P00OZ3_A131AppId, P00OZ3_A699AppPropToken, P00OZ3_A345AppPropId, P00OZ3_A347AppPropValue, P00OZ3_n347AppPropValue
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					P00OZ7_A3RoleExtId, P00OZ7_n3RoleExtId, P00OZ7_A1RepId, P00OZ7_A2RoleId
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					P00OZ9_A3RoleExtId, P00OZ9_n3RoleExtId, P00OZ9_A1RepId, P00OZ9_A2RoleId
					}
					,
					new Object[] {
					P00OZ10_A315RoleAppPrmType, P00OZ10_A599AppPrmName, P00OZ10_A1RepId, P00OZ10_A2RoleId, P00OZ10_A131AppId, P00OZ10_A596AppPrmGUID, P00OZ10_A889RoleAppPrmToken
					}
					,
					new Object[] {
					P00OZ11_A3RoleExtId, P00OZ11_n3RoleExtId, P00OZ11_A2RoleId, P00OZ11_A1RepId
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					P00OZ13_A1RepId, P00OZ13_A2RoleId
					}
					,
					new Object[] {
					P00OZ14_A953UserMemRoleUpdDate, P00OZ14_n953UserMemRoleUpdDate, P00OZ14_A372UserMemRoleCreDate, P00OZ14_n372UserMemRoleCreDate, P00OZ14_A78UserMemRoleRoleId, P00OZ14_A954UserMemRoleUpdUser, P00OZ14_n954UserMemRoleUpdUser, P00OZ14_A952UserMemRoleCreUser, P00OZ14_n952UserMemRoleCreUser, P00OZ14_A1RepId,
					P00OZ14_A286UserGUID
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					P00OZ16_A311AppGUID, P00OZ16_A1RepId, P00OZ16_A131AppId, P00OZ16_A325AppVer
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					P00OZ19_A311AppGUID, P00OZ19_A1RepId, P00OZ19_A131AppId, P00OZ19_A325AppVer
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					P00OZ21_A605AppMnuGUID, P00OZ21_A131AppId, P00OZ21_A1RepId, P00OZ21_A604AppMnuId
					}
				}
			);
		}

		/// <summary>
		/// Found flag for the property lookup in S111: 0 means no property row, 1 means one was
		/// updated.
		/// </summary>
		private short AV33GXLvl27 ;
		private int A1RepId ;
		private int GX_INS138 ;
		private int AV19RepId ;
		private int GX_INS148 ;
		private long A131AppId ;
		private long A2RoleId ;
		/// <summary>
		/// Id from cursor 5 in S121; 0 triggers statement 6.
		/// </summary>
		private long AV31AdminRepo1RoleId ;
		/// <summary>
		/// Administrator role id shared by S121 and S141; 0 means no admin role has been found or
		/// created yet.
		/// </summary>
		private long AV8AdminRoleId ;
		private long AV29RoleId ;
		private long A78UserMemRoleRoleId ;
		/// <summary>
		/// W fields keep the read values of a membership row while its buffer is reused for the
		/// insert.
		/// </summary>
		private long W78UserMemRoleRoleId ;
		private long AV10AppIdAppGAM ;
		private long A604AppMnuId ;
		private long AV21SettingsMenuId ;
		private string AV14FileName ;
		private string AV24SysConnCfgKey ;
		private string A699AppPropToken ;
		private string A345AppPropId ;
		private string Gx_emsg ;
		private string A315RoleAppPrmType ;
		private string A599AppPrmName ;
		private string A596AppPrmGUID ;
		private string A889RoleAppPrmToken ;
		private string A286UserGUID ;
		private string AV9AppGUID ;
		private string A311AppGUID ;
		private string A325AppVer ;
		private string A605AppMnuGUID ;
		private string GXt_char1 ;
		private DateTime AV30Now ;
		private DateTime A953UserMemRoleUpdDate ;
		private DateTime A372UserMemRoleCreDate ;
		private DateTime W372UserMemRoleCreDate ;
		private DateTime W953UserMemRoleUpdDate ;
		private bool AV27isFromIDE ;
		/// <summary>
		/// Stop flag: each subroutine clears it on entry, and callers check it right after the call
		/// to decide whether to return early.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// n fields are null indicators for the matching value fields; they are passed just before
		/// the value, and false means the value is stored rather than NULL.
		/// </summary>
		private bool n347AppPropValue ;
		private bool n3RoleExtId ;
		private bool n953UserMemRoleUpdDate ;
		private bool n372UserMemRoleCreDate ;
		private bool n954UserMemRoleUpdUser ;
		private bool n952UserMemRoleCreUser ;
		private bool AV22StatusBC ;
		private string AV18NewVersion ;
		private string AV25FilePath ;
		private string A347AppPropValue ;
		private string A3RoleExtId ;
		private string A954UserMemRoleUpdUser ;
		private string A952UserMemRoleCreUser ;
		private GxFile AV13File ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtGAMGeneralSettingSDT AV26GAMGeneralSettingSDT ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// P00OZ arrays are the one-row buffers the provider fills on each fetch; the code always
		/// reads element 0.
		/// </summary>
		private long[] P00OZ2_A131AppId ;
		private int[] P00OZ2_A1RepId ;
		private int[] P00OZ3_A1RepId ;
		private long[] P00OZ3_A131AppId ;
		private string[] P00OZ3_A699AppPropToken ;
		private string[] P00OZ3_A345AppPropId ;
		private string[] P00OZ3_A347AppPropValue ;
		private bool[] P00OZ3_n347AppPropValue ;
		private string[] P00OZ7_A3RoleExtId ;
		private bool[] P00OZ7_n3RoleExtId ;
		private int[] P00OZ7_A1RepId ;
		private long[] P00OZ7_A2RoleId ;
		private string[] P00OZ9_A3RoleExtId ;
		private bool[] P00OZ9_n3RoleExtId ;
		private int[] P00OZ9_A1RepId ;
		private long[] P00OZ9_A2RoleId ;
		private string[] P00OZ10_A315RoleAppPrmType ;
		private string[] P00OZ10_A599AppPrmName ;
		private int[] P00OZ10_A1RepId ;
		private long[] P00OZ10_A2RoleId ;
		private long[] P00OZ10_A131AppId ;
		private string[] P00OZ10_A596AppPrmGUID ;
		private string[] P00OZ10_A889RoleAppPrmToken ;
		private string[] P00OZ11_A3RoleExtId ;
		private bool[] P00OZ11_n3RoleExtId ;
		private long[] P00OZ11_A2RoleId ;
		private int[] P00OZ11_A1RepId ;
		private int[] P00OZ13_A1RepId ;
		private long[] P00OZ13_A2RoleId ;
		private SdtRole AV28RoleBC ;
		private DateTime[] P00OZ14_A953UserMemRoleUpdDate ;
		private bool[] P00OZ14_n953UserMemRoleUpdDate ;
		private DateTime[] P00OZ14_A372UserMemRoleCreDate ;
		private bool[] P00OZ14_n372UserMemRoleCreDate ;
		private long[] P00OZ14_A78UserMemRoleRoleId ;
		private string[] P00OZ14_A954UserMemRoleUpdUser ;
		private bool[] P00OZ14_n954UserMemRoleUpdUser ;
		private string[] P00OZ14_A952UserMemRoleCreUser ;
		private bool[] P00OZ14_n952UserMemRoleCreUser ;
		private int[] P00OZ14_A1RepId ;
		private string[] P00OZ14_A286UserGUID ;
		private string[] P00OZ16_A311AppGUID ;
		private int[] P00OZ16_A1RepId ;
		private long[] P00OZ16_A131AppId ;
		private string[] P00OZ16_A325AppVer ;
		private string[] P00OZ19_A311AppGUID ;
		private int[] P00OZ19_A1RepId ;
		private long[] P00OZ19_A131AppId ;
		private string[] P00OZ19_A325AppVer ;
		private string[] P00OZ21_A605AppMnuGUID ;
		private long[] P00OZ21_A131AppId ;
		private int[] P00OZ21_A1RepId ;
		private long[] P00OZ21_A604AppMnuId ;
		private SdtAppPermission AV12AppPermissionBC ;
		private SdtAppMenuOption AV11AppMenuOptionBC ;
		private SdtRoleAppPrm AV20RoleAppPrmBC ;
		private GXBaseCollection<SdtMessages_Message> AV17Messages ;
		private IDataStoreProvider pr_gam ;
	}

	/// <summary>
	/// Cursor helper for the "GAM" data store; it declares no cursors, so pr_gam can be opened but
	/// never executes anything.
	/// </summary>
	public class gammigra404to405__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		/// <summary>
		/// Static, so the empty definition array is built once and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def= new CursorDef[] {
				};
			}
		}

		/// <summary>
		/// Nothing to fetch, since no cursor is defined.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		public void setParameters( int cursor ,
                                   IFieldSetter rslt ,
                                   Object[] parms )
		{
			// No cursor-specific parameters exist, so binding is left entirely to the base helper.
			base.setParameters(cursor, rslt, parms);
		}

	}

}
