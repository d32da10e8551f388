/*
 * Handles the save and cancel actions of a user-maintenance web component built on GAM users,
 * roles and permissions. The save handler E11622 either creates a GAM user or updates the one
 * identified by AV25UserId. It then reads two posted grids to add or remove the user's roles and
 * server permissions, checks two membership rules, and commits or rolls back the data stores.
 * Every stage after the create-or-update step runs only while the shared AV52isOK flag is true,
 * and the first queued error message is shown on failure. S132 switches the form to a read-only
 * view layout, S112 hides the users table, and the cancel handler E12622 picks between them by
 * open mode.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Http.GXNet;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using System.Security;
using GeneXus.Http;
using Jalnora.NormeTra.Common;
using GeneXus.Programs.genexussecurity;
namespace Jalnora.NormeTra
{
   public partial class securityuser : GeneXus.Http.GXWebComponent , System.Web.SessionState.IRequiresSessionState
   {
		/// <summary>
		/// Save handler. Each failure sets AV52isOK to false and adds or replaces entries in
		/// AV38GAMError, so later guarded stages are skipped and the final branch rolls back.
		/// </summary>
		protected void E11622( )
		{
			// Cleared first so that a sub-routine which sets it can make this handler return
			// early.
			returnInSub = false;
			AV52isOK = true;
			// The context is fetched through contextget into a temporary and then copied back into
			// GxContext.
			GXt_SdtGxContext2 = GxContext;
			new contextget(context ).execute( out  GXt_SdtGxContext2) ;
			GxContext = GXt_SdtGxContext2;
			// Both Create and RefreshWithErrorCreate take the create path, so a failed create
			// retried from the error state creates again; any other mode updates an existing user.
			if ( StringUtil.StrCmp(AV7OpenMode, "Create") == 0 || StringUtil.StrCmp(AV7OpenMode, "RefreshWithErrorCreate") == 0 )
			{
				// Strings are right-trimmed before the emptiness test, so a password of only
				// spaces counts as empty.
				if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV28UserPassword)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV63UserNewConfirmPass)) ) )
				{
					// Called with false on this create path and with true on the edit path further
					// down; a false result stops the save with a users-limit error.
					if ( new checkuserslimit(context).executeUdp( false) )
					{
						if ( StringUtil.StrCmp(AV28UserPassword, AV63UserNewConfirmPass) == 0 )
						{
							// A fresh GUID string becomes the new user's key; it is copied into
							// AV25UserId only after the GAM save succeeds.
							AV53newGUID = System.Guid.NewGuid( ).ToString();
							AV6GAMUser = new GeneXus.Programs.genexussecurity.SdtGAMUser(context);
							AV6GAMUser.gxTpr_Guid = AV53newGUID;
							AV6GAMUser.gxTpr_Name = AV27UserName;
							AV6GAMUser.gxTpr_Authenticationtypename = AV22UserAuthorization;
							AV6GAMUser.gxTpr_Firstname = AV24UserFirstName;
							AV6GAMUser.gxTpr_Lastname = AV26UserLastName;
							AV6GAMUser.gxTpr_Email = AV23UserEmail;
							AV6GAMUser.gxTpr_Password = AV28UserPassword;
							// The blocked flag is the inverse of the Active checkbox, so an
							// unchecked Active saves a blocked user.
							AV6GAMUser.gxTpr_Isblocked = !AV113Active;
							// The business-layer insert runs before the GAM save; if it returns
							// false, its message in Gx_msg becomes the error and the GAM user is
							// never saved.
							if ( AV66BLServices.insertuser(ref  Gx_msg) )
							{
								AV6GAMUser.save();
								if ( ! AV6GAMUser.fail() )
								{
									AV25UserId = AV6GAMUser.gxTpr_Guid;
									// Pushing the id to the client lets later postbacks address
									// this user.
									AssignAttri(sPrefix, false, "AV25UserId", AV25UserId);
								}
								else
								{
									// On a failed save the error list is replaced by the user's
									// own errors rather than appended to.
									AV38GAMError = AV6GAMUser.geterrors();
									AV52isOK = false;
								}
							}
							else
							{
								AV52isOK = false;
								AV39GAMErrorItem = new GeneXus.Programs.genexussecurity.SdtGAMError(context);
								AV39GAMErrorItem.gxTpr_Message = Gx_msg;
								AV38GAMError.Add(AV39GAMErrorItem, 0);
							}
						}
						else
						{
							AV52isOK = false;
							AV39GAMErrorItem = new GeneXus.Programs.genexussecurity.SdtGAMError(context);
							AV39GAMErrorItem.gxTpr_Message = context.GetMessage( "Password and Confirmation do not match", "");
							AV38GAMError.Add(AV39GAMErrorItem, 0);
						}
					}
					else
					{
						AV52isOK = false;
						AV39GAMErrorItem = new GeneXus.Programs.genexussecurity.SdtGAMError(context);
						AV39GAMErrorItem.gxTpr_Message = context.GetMessage( "Users limit exceeded", "");
						AV38GAMError.Add(AV39GAMErrorItem, 0);
					}
				}
				else
				{
					AV52isOK = false;
					AV39GAMErrorItem = new GeneXus.Programs.genexussecurity.SdtGAMError(context);
					AV39GAMErrorItem.gxTpr_Message = context.GetMessage( "Password and Confirmation cannot be empty", "");
					AV38GAMError.Add(AV39GAMErrorItem, 0);
				}
			}
			else
			{
				// Edit path: the stored user is reloaded by id and the editable fields
				// overwritten; the password is not changed by this save.
				AV6GAMUser.load( AV25UserId);
				AV6GAMUser.gxTpr_Name = AV27UserName;
				AV6GAMUser.gxTpr_Authenticationtypename = AV22UserAuthorization;
				AV6GAMUser.gxTpr_Firstname = AV24UserFirstName;
				AV6GAMUser.gxTpr_Lastname = AV26UserLastName;
				AV6GAMUser.gxTpr_Email = AV23UserEmail;
				AV6GAMUser.gxTpr_Isblocked = !AV113Active;
				AV6GAMUser.save();
				if ( ! AV6GAMUser.fail() )
				{
					if ( new checkuserslimit(context).executeUdp( true) )
					{
						// A password change happens only while AV62EditingPassword is set; S132
						// clears it, so after a successful save the next one skips this block.
						if ( AV62EditingPassword )
						{
							AV117GAMSession = new GeneXus.Programs.genexussecurity.SdtGAMSession(context).get( out  AV38GAMError);
							// When the session user passes isuseradmin, the new password is set
							// directly and no confirmation or current password is checked; other
							// users must give a matching new password and confirmation, and
							// changepassword also receives AV28UserPassword.
							if ( new isuseradmin(context).executeUdp( AV117GAMSession.gxTpr_User) )
							{
								if ( String.IsNullOrEmpty(StringUtil.RTrim( AV64UserNewPass)) )
								{
									AV39GAMErrorItem.gxTpr_Message = context.GetMessage( "The new password can not be empty", "");
									AV38GAMError.Add(AV39GAMErrorItem, 0);
									AV52isOK = false;
								}
								else
								{
									AV52isOK = AV6GAMUser.setpassword( AV64UserNewPass, out  AV38GAMError);
								}
							}
							else
							{
								// Either field empty after right-trim gives the empty-password
								// error before the two values are compared.
								if ( String.IsNullOrEmpty(StringUtil.RTrim( AV64UserNewPass)) || String.IsNullOrEmpty(StringUtil.RTrim( AV63UserNewConfirmPass)) )
								{
									AV39GAMErrorItem.gxTpr_Message = context.GetMessage( "The new password can not be empty", "");
									AV38GAMError.Add(AV39GAMErrorItem, 0);
									AV52isOK = false;
								}
								else if ( StringUtil.StrCmp(AV64UserNewPass, AV63UserNewConfirmPass) != 0 )
								{
									AV39GAMErrorItem.gxTpr_Message = context.GetMessage( "The new password and confirmation should be equals", "");
									AV38GAMError.Add(AV39GAMErrorItem, 0);
									AV52isOK = false;
								}
								else
								{
									AV52isOK = AV6GAMUser.changepassword( AV28UserPassword, AV63UserNewConfirmPass, out  AV38GAMError);
								}
							}
						}
					}
					else
					{
						AV52isOK = false;
						AV39GAMErrorItem = new GeneXus.Programs.genexussecurity.SdtGAMError(context);
						AV39GAMErrorItem.gxTpr_Message = context.GetMessage( "Users limit exceeded", "");
						AV38GAMError.Add(AV39GAMErrorItem, 0);
					}
				}
				else
				{
					AV52isOK = false;
					AV38GAMError = AV6GAMUser.geterrors();
				}
			}
			// Role sync over grid 150; the row count comes from the hidden nRC_GXsfl_150 field
			// posted with the form.
			if ( AV52isOK )
			{
				nRC_GXsfl_150 = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_150"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
				nGXsfl_150_fel_idx = 0;
				while ( nGXsfl_150_fel_idx < nRC_GXsfl_150 )
				{
					// The index normally advances by one; on the last page, once it passes the
					// records-per-page count, it wraps back to 1.
					nGXsfl_150_fel_idx = ((subGroupsgrid_Islastpage==1)&&(nGXsfl_150_fel_idx+1>subGroupsgrid_fnc_Recordsperpage( )) ? 1 : nGXsfl_150_fel_idx+1);
					// Example: index 7 becomes "0007", which SubsflControlProps_fel_1502 uses to
					// build that row's control names so the cgiGet calls read row 7.
					sGXsfl_150_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_150_fel_idx), 4, 0), 4, "0");
					SubsflControlProps_fel_1502( ) ;
					AV54RolServerNameSelected = StringUtil.StrToBool( cgiGet( chkavRolservernameselected_Internalname));
					AV56RolServerName = cgiGet( edtavRolservername_Internalname);
					AV101RoleServerPermissions = cgiGet( edtavRoleserverpermissions_Internalname);
					// The role id must parse within 0 to 9999; otherwise a bad-number message is
					// queued, focus moves to the field and the id becomes 0, but the loop goes on.
					if ( ( context.localUtil.CToN( cgiGet( edtavRolserverid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavRolserverid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vROLSERVERID");
						GX_FocusControl = edtavRolserverid_Internalname;
						wbErr = true;
						AV55RolServerId = 0;
					}
					else
					{
						AV55RolServerId = (short)(Math.Round(context.localUtil.CToN( cgiGet( edtavRolserverid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
					}
					// AV51HasRole, read after S182, decides the action: checked and not held adds
					// the role, unchecked and held deletes it, and the other two cases leave the
					// user unchanged.
					if ( AV54RolServerNameSelected )
					{
						S182 ();
						// If S182 sets returnInSub the handler returns at once, skipping the
						// commit or rollback and the refresh below.
						if (returnInSub) return;
						if ( ! AV51HasRole )
						{
							AV44GAMRole.load( (long)(AV55RolServerId));
							AV52isOK = AV6GAMUser.addrole( AV44GAMRole, out  AV38GAMError);
						}
					}
					else
					{
						S182 ();
						if (returnInSub) return;
						if ( AV51HasRole )
						{
							AV44GAMRole.load( (long)(AV55RolServerId));
							AV52isOK = AV6GAMUser.deleterole( AV44GAMRole, out  AV38GAMError);
						}
					}
					// The first failed add or delete stops the loop, so later rows are not applied
					// and the final branch rolls back.
					if ( ! ( AV52isOK ) )
					{
						if (true) break;
					}
				}
				// An index still at 0 means no rows were posted; the grid's row controls are then
				// reset to row "0001".
				if ( nGXsfl_150_fel_idx == 0 )
				{
					nGXsfl_150_idx = 1;
					sGXsfl_150_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_150_idx), 4, 0), 4, "0");
					SubsflControlProps_1502( ) ;
				}
				nGXsfl_150_fel_idx = 1;
			}
			// Permission sync over grid 202, with the same row counting and wrap-around as the
			// role grid.
			if ( AV52isOK )
			{
				nRC_GXsfl_202 = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_202"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
				nGXsfl_202_fel_idx = 0;
				while ( nGXsfl_202_fel_idx < nRC_GXsfl_202 )
				{
					nGXsfl_202_fel_idx = ((subServerpermissionsspecgrid_Islastpage==1)&&(nGXsfl_202_fel_idx+1>subServerpermissionsspecgrid_fnc_Recordsperpage( )) ? 1 : nGXsfl_202_fel_idx+1);
					sGXsfl_202_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_202_fel_idx), 4, 0), 4, "0");
					SubsflControlProps_fel_2024( ) ;
					AV94PermissionServerSelectedSpec = StringUtil.StrToBool( cgiGet( chkavPermissionserverselectedspec_Internalname));
					AV93PermissionServerNameSpec = cgiGet( edtavPermissionservernamespec_Internalname);
					AV92PermissionServerGUIDSpec = cgiGet( edtavPermissionserverguidspec_Internalname);
					AV70alreadyHaveServer = StringUtil.StrToBool( cgiGet( chkavAlreadyhaveserver_Internalname));
					// The application id is looked up by the name "Gx:Server" for every row, and
					// the filter narrows the user's permissions to that application and the row's
					// GUID.
					AV118GAMApplicationServer.load( new gamgetapplicationidbyname(context).executeUdp( "Gx:Server"));
					AV43GAMPermissionFilter.gxTpr_Applicationid = AV118GAMApplicationServer.gxTpr_Id;
					AV43GAMPermissionFilter.gxTpr_Guid = AV92PermissionServerGUIDSpec;
					AV76GAMPermissionUpdated = AV6GAMUser.getpermissions(AV43GAMPermissionFilter, out  AV38GAMError);
					// With no existing permission, a checked row adds a new type "A" permission;
					// an unchecked row does nothing.
					if ( AV76GAMPermissionUpdated.Count == 0 )
					{
						if ( AV94PermissionServerSelectedSpec )
						{
							AV41GAMPermission = new GeneXus.Programs.genexussecurity.SdtGAMPermission(context);
							AV41GAMPermission.gxTpr_Applicationid = AV118GAMApplicationServer.gxTpr_Id;
							AV41GAMPermission.gxTpr_Guid = AV92PermissionServerGUIDSpec;
							AV41GAMPermission.gxTpr_Type = "A";
							AV52isOK = AV6GAMUser.addpermission(AV41GAMPermission, out  AV38GAMError);
							if ( ! AV52isOK )
							{
								AV132GXV11 = 1;
								while ( AV132GXV11 <= AV38GAMError.Count )
								{
									AV39GAMErrorItem = ((GeneXus.Programs.genexussecurity.SdtGAMError)AV38GAMError.Item(AV132GXV11));
									AV38GAMError.Add(AV39GAMErrorItem, 0);
									AV132GXV11 = (int)(AV132GXV11+1);
								}
							}
						}
					}
					else
					{
						// With an existing permission, the first match (collections here are
						// 1-based) is set to type "A" when the row is checked.
						AV41GAMPermission = ((GeneXus.Programs.genexussecurity.SdtGAMPermission)AV76GAMPermissionUpdated.Item(1));
						if ( AV94PermissionServerSelectedSpec )
						{
							AV41GAMPermission.gxTpr_Type = "A";
						}
						else
						{
							// When unchecked, the user is reloaded and queried again with a new
							// filter; the permission is deleted only when exactly one matches, so
							// zero or several matches leave it in place.
							AV6GAMUser.load( AV25UserId);
							AV43GAMPermissionFilter = new GeneXus.Programs.genexussecurity.SdtGAMPermissionFilter(context);
							AV43GAMPermissionFilter.gxTpr_Applicationid = AV118GAMApplicationServer.gxTpr_Id;
							AV43GAMPermissionFilter.gxTpr_Guid = AV92PermissionServerGUIDSpec;
							AV82GAMUserServerPermissions = AV6GAMUser.getpermissions(AV43GAMPermissionFilter, out  AV38GAMError);
							if ( AV82GAMUserServerPermissions.Count == 1 )
							{
								AV52isOK = AV6GAMUser.deletepermission( ((GeneXus.Programs.genexussecurity.SdtGAMPermission)AV82GAMUserServerPermissions.Item(1)), ref  AV38GAMError);
							}
						}
					}
					// As with roles, the first failure ends the permission loop.
					if ( ! ( AV52isOK ) )
					{
						if (true) break;
					}
				}
				if ( nGXsfl_202_fel_idx == 0 )
				{
					nGXsfl_202_idx = 1;
					sGXsfl_202_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_202_idx), 4, 0), 4, "0");
					SubsflControlProps_2024( ) ;
				}
				nGXsfl_202_fel_idx = 1;
			}
			// After syncing, the user must hold at least one role, or the whole save is rolled
			// back.
			if ( AV52isOK )
			{
				AV52isOK = AV6GAMUser.getroles(out  AV38GAMError).Count > 0;
				if ( ! AV52isOK )
				{
					AV39GAMErrorItem.gxTpr_Message = context.GetMessage( "The user must at least belong to a group", "");
					AV38GAMError.Add(AV39GAMErrorItem, 0);
				}
			}
			// Counts users that are active, not blocked, not deleted and in role id 2, ordered by
			// order code 3; with none left the save fails.
			if ( AV52isOK )
			{
				AV114GAMUserFilter = new GeneXus.Programs.genexussecurity.SdtGAMUserFilter(context);
				AV114GAMUserFilter.gxTpr_Roleid = (long)(Math.Round(NumberUtil.Val( "2", "."), 18, MidpointRounding.ToEven));
				AV114GAMUserFilter.gxTpr_Isactive = "T";
				AV114GAMUserFilter.gxTpr_Isblocked = "F";
				AV114GAMUserFilter.gxTpr_Isdeleted = "F";
				AV115GAMUsers = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).getusersorderby(ref AV114GAMUserFilter, 3, out  AV38GAMError);
				AV52isOK = AV115GAMUsers.Count > 0;
				if ( ! AV52isOK )
				{
					// Role 2 is loaded only to put its name into the error message through the %1
					// placeholder.
					AV44GAMRole.load( (long)(Math.Round(NumberUtil.Val( "2", "."), 18, MidpointRounding.ToEven)));
					AV39GAMErrorItem.gxTpr_Message = StringUtil.Format( context.GetMessage( "At least one user must belong to the %1 group", ""), context.GetMessage( AV44GAMRole.gxTpr_Name, ""), "", "", "", "", "", "", "", "");
					AV38GAMError.Add(AV39GAMErrorItem, 0);
				}
			}
			// Success: data stores are committed, the form switches to View with the read-only
			// layout, entered values and the error caption are cleared, and the browser goes to
			// users.aspx.
			if ( AV52isOK )
			{
				context.CommitDataStores("securityuser",pr_default);
				AV7OpenMode = "View";
				AssignAttri(sPrefix, false, "AV7OpenMode", AV7OpenMode);
				S132 ();
				if (returnInSub) return;
				AV28UserPassword = "";
				AssignAttri(sPrefix, false, "AV28UserPassword", AV28UserPassword);
				AV64UserNewPass = "";
				AssignAttri(sPrefix, false, "AV64UserNewPass", AV64UserNewPass);
				AV63UserNewConfirmPass = "";
				AssignAttri(sPrefix, false, "AV63UserNewConfirmPass", AV63UserNewConfirmPass);
				AV27UserName = "";
				AssignAttri(sPrefix, false, "AV27UserName", AV27UserName);
				AV26UserLastName = "";
				AssignAttri(sPrefix, false, "AV26UserLastName", AV26UserLastName);
				AV23UserEmail = "";
				AssignAttri(sPrefix, false, "AV23UserEmail", AV23UserEmail);
				AV24UserFirstName = "";
				AssignAttri(sPrefix, false, "AV24UserFirstName", AV24UserFirstName);
				lblErrortextblock_Caption = "";
				AssignProp(sPrefix, false, lblErrortextblock_Internalname, "Caption", lblErrortextblock_Caption, true);
				CallWebObject(formatLink("users.aspx") );
				// Set after CallWebObject, when the redirect is also the last action of a
				// successful save.
				context.wjLocDisableFrm = 1;
			}
			else
			{
				// Failure: every store change from this request is rolled back, and the mode
				// becomes Edit or RefreshWithErrorCreate by AV116editing, so the next save takes
				// the matching path again.
				context.RollbackDataStores("securityuser",pr_default);
				if ( AV116editing )
				{
					AV7OpenMode = "Edit";
					AssignAttri(sPrefix, false, "AV7OpenMode", AV7OpenMode);
				}
				else
				{
					AV7OpenMode = "RefreshWithErrorCreate";
					AssignAttri(sPrefix, false, "AV7OpenMode", AV7OpenMode);
				}
				// Only the first error's message is shown, then the list is cleared so it does not
				// build up across postbacks; the password fields are blanked but the other entered
				// values stay.
				lblErrortextblock_Caption = ((GeneXus.Programs.genexussecurity.SdtGAMError)AV38GAMError.Item(1)).gxTpr_Message;
				AssignProp(sPrefix, false, lblErrortextblock_Internalname, "Caption", lblErrortextblock_Caption, true);
				AV38GAMError.Clear();
				AV28UserPassword = "";
				AssignAttri(sPrefix, false, "AV28UserPassword", AV28UserPassword);
				AV63UserNewConfirmPass = "";
				AssignAttri(sPrefix, false, "AV63UserNewConfirmPass", AV63UserNewConfirmPass);
				AV64UserNewPass = "";
				AssignAttri(sPrefix, false, "AV64UserNewPass", AV64UserNewPass);
			}
			// Refreshes the component and sends the current error item, user and permission filter
			// objects back to the client.
			context.DoAjaxRefreshCmp(sPrefix);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV39GAMErrorItem", AV39GAMErrorItem);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV6GAMUser", AV6GAMUser);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV43GAMPermissionFilter", AV43GAMPermissionFilter);
		}

		/// <summary>
		/// Cancel handler: Edit returns to View, applies the read-only layout and goes to
		/// users.aspx; Create becomes Hidden, hides the users table and clears the entered fields;
		/// any other mode only refreshes.
		/// </summary>
		protected void E12622( )
		{
			returnInSub = false;
			if ( StringUtil.StrCmp(AV7OpenMode, "Edit") == 0 )
			{
				AV7OpenMode = "View";
				AssignAttri(sPrefix, false, "AV7OpenMode", AV7OpenMode);
				S132 ();
				if (returnInSub) return;
				CallWebObject(formatLink("users.aspx") );
				context.wjLocDisableFrm = 1;
			}
			else
			{
				if ( StringUtil.StrCmp(AV7OpenMode, "Create") == 0 )
				{
					AV7OpenMode = "Hidden";
					AssignAttri(sPrefix, false, "AV7OpenMode", AV7OpenMode);
					// S112 returns to this handler unless returnInSub is set, in which case the
					// field clearing and refresh below are skipped.
					S112 ();
					if (returnInSub) return;
					AV28UserPassword = "";
					AssignAttri(sPrefix, false, "AV28UserPassword", AV28UserPassword);
					AV64UserNewPass = "";
					AssignAttri(sPrefix, false, "AV64UserNewPass", AV64UserNewPass);
					AV63UserNewConfirmPass = "";
					AssignAttri(sPrefix, false, "AV63UserNewConfirmPass", AV63UserNewConfirmPass);
					AV27UserName = "";
					AssignAttri(sPrefix, false, "AV27UserName", AV27UserName);
					AV26UserLastName = "";
					AssignAttri(sPrefix, false, "AV26UserLastName", AV26UserLastName);
					AV23UserEmail = "";
					AssignAttri(sPrefix, false, "AV23UserEmail", AV23UserEmail);
					AV24UserFirstName = "";
					AssignAttri(sPrefix, false, "AV24UserFirstName", AV24UserFirstName);
				}
			}
			context.DoAjaxRefreshCmp(sPrefix);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV6GAMUser", AV6GAMUser);
		}

		/// <summary>
		/// Read-only view layout: the users table and the data fields are made visible but
		/// disabled, the buttons and every password table are hidden, and the grid checkboxes are
		/// disabled.
		/// </summary>
		protected void S132( )
		{
			returnInSub = false;
			tblUserstable_Visible = 1;
			AssignProp(sPrefix, false, tblUserstable_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblUserstable_Visible), 5, 0), true);
			edtavUsername_Enabled = 0;
			AssignProp(sPrefix, false, edtavUsername_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUsername_Enabled), 5, 0), true);
			chkavActive.Enabled = 0;
			AssignProp(sPrefix, false, chkavActive_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavActive.Enabled), 5, 0), true);
			edtavUserauthorization_Enabled = 0;
			AssignProp(sPrefix, false, edtavUserauthorization_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUserauthorization_Enabled), 5, 0), true);
			tblButtonstable_Visible = 0;
			AssignProp(sPrefix, false, tblButtonstable_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblButtonstable_Visible), 5, 0), true);
			tblTablepassword_Visible = 0;
			AssignProp(sPrefix, false, tblTablepassword_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablepassword_Visible), 5, 0), true);
			tblTablepasswordvar_Visible = 0;
			AssignProp(sPrefix, false, tblTablepasswordvar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablepasswordvar_Visible), 5, 0), true);
			tblTablenewpassword_Visible = 0;
			AssignProp(sPrefix, false, tblTablenewpassword_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablenewpassword_Visible), 5, 0), true);
			tblTablenewpasswordvar_Visible = 0;
			AssignProp(sPrefix, false, tblTablenewpasswordvar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablenewpasswordvar_Visible), 5, 0), true);
			tblTableconfirmpassword_Visible = 0;
			AssignProp(sPrefix, false, tblTableconfirmpassword_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableconfirmpassword_Visible), 5, 0), true);
			tblTableconfirmpasswordvar_Visible = 0;
			AssignProp(sPrefix, false, tblTableconfirmpasswordvar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableconfirmpasswordvar_Visible), 5, 0), true);
			edtavUserlastname_Enabled = 0;
			AssignProp(sPrefix, false, edtavUserlastname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUserlastname_Enabled), 5, 0), true);
			edtavUserfirstname_Enabled = 0;
			AssignProp(sPrefix, false, edtavUserfirstname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUserfirstname_Enabled), 5, 0), true);
			edtavUseremail_Enabled = 0;
			AssignProp(sPrefix, false, edtavUseremail_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUseremail_Enabled), 5, 0), true);
			edtavUserauthorization_Visible = 1;
			AssignProp(sPrefix, false, edtavUserauthorization_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavUserauthorization_Visible), 5, 0), true);
			edtavUsername_Visible = 1;
			AssignProp(sPrefix, false, edtavUsername_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavUsername_Visible), 5, 0), true);
			edtavUserlastname_Visible = 1;
			AssignProp(sPrefix, false, edtavUserlastname_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavUserlastname_Visible), 5, 0), true);
			edtavUserfirstname_Visible = 1;
			AssignProp(sPrefix, false, edtavUserfirstname_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavUserfirstname_Visible), 5, 0), true);
			edtavUseremail_Visible = 1;
			AssignProp(sPrefix, false, edtavUseremail_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavUseremail_Visible), 5, 0), true);
			tblTablechangepassword_Visible = 0;
			AssignProp(sPrefix, false, tblTablechangepassword_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablechangepassword_Visible), 5, 0), true);
			// Clearing this flag is what makes the next save skip the password change block.
			AV62EditingPassword = false;
			AssignAttri(sPrefix, false, "AV62EditingPassword", AV62EditingPassword);
			chkavRolservernameselected.Enabled = 0;
			// Unlike the other calls here, the last argument is the negation of the grid's
			// refreshing flag, so it is false while grid 150 is being refreshed.
			AssignProp(sPrefix, false, chkavRolservernameselected_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavRolservernameselected.Enabled), 5, 0), !bGXsfl_150_Refreshing);
			chkavPermissionserverselectedspec.Enabled = 0;
			// Same pattern for grid 202, tied to that grid's own refreshing flag.
			AssignProp(sPrefix, false, chkavPermissionserverselectedspec_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavPermissionserverselectedspec.Enabled), 5, 0), !bGXsfl_202_Refreshing);
		}

		/// <summary>
		/// Hides only the users table; every other control keeps its current visibility and enabled
		/// state.
		/// </summary>
		protected void S112( )
		{
			returnInSub = false;
			tblUserstable_Visible = 0;
			AssignProp(sPrefix, false, tblUserstable_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblUserstable_Visible), 5, 0), true);
		}
	}
}
