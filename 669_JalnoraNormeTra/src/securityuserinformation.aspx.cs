/*
 * Drives a user-account panel backed by GeneXus security (GAM) objects, switching between a
 * read-only "View" state and an editable "Edit" state held in AV34OpenMode. E127J2 (reached
 * through GXEnter) puts the panel into Edit mode. E117J2 then creates a new user or saves the
 * session user's changes, and optionally changes the password. On success it commits, returns to
 * View through S122 and refreshes the roles grid; on failure it stays in Edit and shows the first
 * error. S142 marks the roles-grid checkbox when the user holds the current role, and the wb_table
 * methods write the panel's nested HTML tables in a fixed start/end chain.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebControls.ThemeClasses;

namespace Jalnora.NormeTra
{
	public partial class securityuserinformation : GXWebComponent, IRequiresSessionState
	{
		/// <summary>
		/// Sets AV43RolServerNameSelected to true only when one of the user's roles has the same
		/// name as the role in AV23GAMRoleAll, so the caller must set AV23GAMRoleAll and load
		/// AV29GAMUser first.
		/// </summary>
		protected void S142( )
		{
			/* 'RESETSELECTION' Routine */
			returnInSub = false;
			// Clear the flag up front so a user with no roles, or with no matching role, leaves
			// the checkbox unchecked.
			AV43RolServerNameSelected = false;
			AssignAttri(sPrefix, false, chkavRolservernameselected_Internalname, AV43RolServerNameSelected);
			AV57GXV2 = AV29GAMUser.getallroles(out  AV15GAMError);
			// GAM collections are indexed from 1, so the loop runs from 1 to Count inclusive.
			AV58GXV3 = 1;
			while ( AV58GXV3 <= AV57GXV2.Count )
			{
				AV22GAMRole = (GeneXus.Programs.genexussecurity.SdtGAMRole)((GeneXus.Programs.genexussecurity.SdtGAMRole)AV57GXV2.Item(AV58GXV3));
				// Both names are trimmed and lowercased before comparing, so "Admin " matches
				// "admin".
				if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV22GAMRole.gxTpr_Name)), StringUtil.Trim( StringUtil.Lower( AV23GAMRoleAll.gxTpr_Name))) == 0 )
				{
					AV43RolServerNameSelected = true;
					AssignAttri(sPrefix, false, chkavRolservernameselected_Internalname, AV43RolServerNameSelected);
					// The first match ends the search; later roles cannot change the result.
					if (true) break;
				}
				AV58GXV3 = (int)(AV58GXV3+1);
			}
		}

		/// <summary>
		/// Handles the update button in one of two ways, decided by AV34OpenMode. "Create" builds
		/// and saves a new GAM user. Any other mode loads the user of the current GAM session,
		/// saves the edited fields and optionally changes the password. AV32isOK carries the
		/// outcome into the commit-or-show-error step that follows.
		/// </summary>
		protected void E117J2( )
		{
			/* Trn_user_update_Click Routine */
			returnInSub = false;
			// Starts optimistic; only failures below set it to false.
			AV32isOK = true;
			if ( StringUtil.StrCmp(AV34OpenMode, "Create") == 0 )
			{
				// A user is only built when both the password and the confirmation are non-blank
				// after trimming trailing spaces, and when they match exactly.
				if ( StringUtil.Len( StringUtil.RTrim( AV53UserPassword)) != 0 && StringUtil.Len( StringUtil.RTrim( AV51UserNewConfirmPassword)) != 0 )
				{
					if ( StringUtil.StrCmp(AV53UserPassword, AV51UserNewConfirmPassword) == 0 )
					{
						// The new user's identifier is a fresh GUID string, assigned before save
						// so it can be read back as AV48UserId on success.
						AV33newGUID = System.Guid.NewGuid().ToString();
						AV29GAMUser = new GeneXus.Programs.genexussecurity.SdtGAMUser(context);
						AV29GAMUser.gxTpr_Guid = AV33newGUID;
						AV29GAMUser.gxTpr_Name = AV50UserName;
						// The authentication type name passes through GetMessage, the same
						// translation step that S122 and S132 apply before comparing it with
						// "local".
						AV29GAMUser.gxTpr_Authenticationtypename = context.GetMessage( AV45UserAuthorization, "");
						AV29GAMUser.gxTpr_Firstname = AV47UserFirstName;
						AV29GAMUser.gxTpr_Lastname = AV49UserLastName;
						AV29GAMUser.gxTpr_Email = AV46UserEmail;
						AV29GAMUser.gxTpr_Password = AV53UserPassword;
						AV29GAMUser.save();
						// Each error from the failed save is copied into AV17GAMErrorSave, while
						// AV15GAMError keeps the list that is read later for the error caption.
						if ( AV29GAMUser.fail() )
						{
							AV32isOK = false;
							AV15GAMError = AV29GAMUser.geterrors();
							AV59GXV4 = 1;
							while ( AV59GXV4 <= AV15GAMError.Count )
							{
								AV16GAMErrorItem = (GeneXus.Programs.genexussecurity.SdtGAMError)((GeneXus.Programs.genexussecurity.SdtGAMError)AV15GAMError.Item(AV59GXV4));
								AV17GAMErrorSave.Add(AV16GAMErrorItem, 0);
								AV59GXV4 = (int)(AV59GXV4+1);
							}
						}
						else
						{
							// Only a successful save exposes the new GUID as the panel's user id,
							// which the grid refresh below receives.
							AV48UserId = AV29GAMUser.gxTpr_Guid;
							AssignAttri(sPrefix, false, "AV48UserId", AV48UserId);
						}
					}
				}
			}
			else
			{
				// Refreshes GxContext through contextget before the GAM session is read.
				GXt_SdtGxContext1 = GxContext;
				new contextget(context ).execute( out  GXt_SdtGxContext1) ;
				GxContext = GXt_SdtGxContext1;
				AV55GAMSession = new GeneXus.Programs.genexussecurity.SdtGAMSession(context).get(out  AV15GAMError);
				// The user to edit comes from the current GAM session's user GUID, not from
				// AV48UserId, so this branch always edits the signed-in account.
				AV29GAMUser.load( AV55GAMSession.gxTpr_User.gxTpr_Guid);
				AV29GAMUser.gxTpr_Name = AV50UserName;
				AV29GAMUser.gxTpr_Authenticationtypename = context.GetMessage( AV45UserAuthorization, "");
				AV29GAMUser.gxTpr_Firstname = AV47UserFirstName;
				AV29GAMUser.gxTpr_Lastname = AV49UserLastName;
				AV29GAMUser.gxTpr_Email = AV46UserEmail;
				AV29GAMUser.save();
				// Save errors are collected the same way as in the create branch. The password is
				// not touched when the profile save fails, because the password step is an else-if
				// of this check.
				if ( AV29GAMUser.fail() )
				{
					AV32isOK = false;
					AV15GAMError = AV29GAMUser.geterrors();
					AV60GXV5 = 1;
					while ( AV60GXV5 <= AV15GAMError.Count )
					{
						AV16GAMErrorItem = (GeneXus.Programs.genexussecurity.SdtGAMError)((GeneXus.Programs.genexussecurity.SdtGAMError)AV15GAMError.Item(AV60GXV5));
						AV17GAMErrorSave.Add(AV16GAMErrorItem, 0);
						AV60GXV5 = (int)(AV60GXV5+1);
					}
				}
				else if ( AV7EditingPassword )
				{
					// Either new-password field being blank after trimming trailing spaces stops
					// the change and adds a message to AV15GAMError.
					if ( StringUtil.Len( StringUtil.RTrim( AV52UserNewPassword)) == 0 || StringUtil.Len( StringUtil.RTrim( AV51UserNewConfirmPassword)) == 0 )
					{
						AV16GAMErrorItem.gxTpr_Message = context.GetMessage( "The new password can not be empty", "");
						AV15GAMError.Add(AV16GAMErrorItem, 0);
						AV32isOK = false;
					}
					else if ( StringUtil.StrCmp(AV52UserNewPassword, AV51UserNewConfirmPassword) != 0 )
					{
						AV16GAMErrorItem.gxTpr_Message = context.GetMessage( "The new password and confirmation should be equals", "");
						AV15GAMError.Add(AV16GAMErrorItem, 0);
						AV32isOK = false;
					}
					else
					{
						// Only when both checks pass is changepassword called. Its boolean return
						// becomes AV32isOK, and its error list replaces AV15GAMError.
						AV32isOK = AV29GAMUser.changepassword( AV53UserPassword, AV51UserNewConfirmPassword, out  AV15GAMError);
					}
				}
			}
			// Success commits the data stores under this panel's name and then switches the panel
			// to the read-only View layout.
			if ( AV32isOK )
			{
				context.CommitDataStores("securityuserinformation", pr_default);
				AV34OpenMode = "View";
				AssignAttri(sPrefix, false, "AV34OpenMode", AV34OpenMode);
				// S122 resets returnInSub at its start and never sets it, so this early return
				// does not fire in practice; the grid refresh and the hiding of the error table
				// still run.
				S122( ) ;
				if ( returnInSub )
				{
					if (true) return;
				}
				// The roles grid is refreshed with the possibly new user id and mode, so role
				// checkboxes are recomputed for the saved user.
				gxgrRolesgrid_refresh(AV34OpenMode, AV48UserId, AV45UserAuthorization, AV7EditingPassword, sPrefix) ;
				tblTableerror_Visible = 0;
				AssignProp(sPrefix, false, tblTableerror_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableerror_Visible), 5, 0), true);
			}
			else
			{
				// On failure the panel stays in Edit so the user can correct the input, and the
				// first error (index 1) becomes the caption of the shown error table.
				AV34OpenMode = "Edit";
				AssignAttri(sPrefix, false, "AV34OpenMode", AV34OpenMode);
				lblErrortextblock_Caption = ((GeneXus.Programs.genexussecurity.SdtGAMError)AV15GAMError.Item(1)).gxTpr_Message;
				AssignProp(sPrefix, false, lblErrortextblock_Internalname, "Caption", lblErrortextblock_Caption, true);
				tblTableerror_Visible = 1;
				AssignProp(sPrefix, false, tblTableerror_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableerror_Visible), 5, 0), true);
			}
			// Whatever the outcome, the three password variables are blanked and sent back, so no
			// password value stays in the form after the request.
			AV53UserPassword = "";
			AssignAttri(sPrefix, false, "AV53UserPassword", AV53UserPassword);
			AV51UserNewConfirmPassword = "";
			AssignAttri(sPrefix, false, "AV51UserNewConfirmPassword", AV51UserNewConfirmPassword);
			AV52UserNewPassword = "";
			AssignAttri(sPrefix, false, "AV52UserNewPassword", AV52UserNewPassword);
			// The user object and error item are sent back to the client as structured data,
			// together with the mode combobox's current value.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV29GAMUser", AV29GAMUser);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV16GAMErrorItem", AV16GAMErrorItem);
			cmbavOpenmode.CurrentValue = StringUtil.RTrim( AV34OpenMode);
			AssignProp(sPrefix, false, cmbavOpenmode_Internalname, "Values", cmbavOpenmode.ToJavascriptSource(), true);
		}

		/// <summary>
		/// Builds the read-only View layout. The users table stays visible, but every text field
		/// and the role checkbox are disabled. The buttons and all password rows are hidden,
		/// password variables are cleared and password editing is turned off.
		/// </summary>
		protected void S122( )
		{
			/* 'SHOWTABLE' Routine */
			returnInSub = false;
			tblUserstable_Visible = 1;
			AssignProp(sPrefix, false, tblUserstable_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblUserstable_Visible), 5, 0), true);
			edtavUsername_Enabled = 0;
			AssignProp(sPrefix, false, edtavUsername_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUsername_Enabled), 5, 0), true);
			edtavUserauthorization_Enabled = 0;
			AssignProp(sPrefix, false, edtavUserauthorization_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUserauthorization_Enabled), 5, 0), true);
			// The buttons table is hidden here, and again below for non-local accounts.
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
			chkavRolservernameselected.Enabled = 0;
			// The last argument is false while the grid suffixed 132 is refreshing, unlike the
			// other AssignProp calls here, which always pass true.
			AssignProp(sPrefix, false, chkavRolservernameselected_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavRolservernameselected.Enabled), 5, 0), !bGXsfl_132_Refreshing);
			// Fields are disabled above but shown here, so values stay readable in View mode.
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
			AV53UserPassword = "";
			AssignAttri(sPrefix, false, "AV53UserPassword", AV53UserPassword);
			AV52UserNewPassword = "";
			AssignAttri(sPrefix, false, "AV52UserNewPassword", AV52UserNewPassword);
			AV51UserNewConfirmPassword = "";
			AssignAttri(sPrefix, false, "AV51UserNewConfirmPassword", AV51UserNewConfirmPassword);
			tblTablechangepassword_Visible = 0;
			AssignProp(sPrefix, false, tblTablechangepassword_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablechangepassword_Visible), 5, 0), true);
			// Turning AV7EditingPassword off means a later save in E117J2 skips the password
			// branch unless the checkbox is ticked again.
			AV7EditingPassword = false;
			AssignAttri(sPrefix, false, "AV7EditingPassword", AV7EditingPassword);
			// The authorization name is trimmed and lowercased before translation and comparison,
			// so "Local " counts as local. Any other type hides the account-information table and
			// the buttons.
			if ( StringUtil.StrCmp(context.GetMessage( StringUtil.Lower( StringUtil.Trim( AV45UserAuthorization)), ""), "local") != 0 )
			{
				tblMyaccountinformationtable_Visible = 0;
				AssignProp(sPrefix, false, tblMyaccountinformationtable_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblMyaccountinformationtable_Visible), 5, 0), true);
				tblButtonstable_Visible = 0;
				AssignProp(sPrefix, false, tblButtonstable_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblButtonstable_Visible), 5, 0), true);
			}
		}

		/// <summary>
		/// Hides only the users table; the visibility and enabled state of every other control is
		/// left as it was.
		/// </summary>
		protected void S112( )
		{
			/* 'HIDETABLE' Routine */
			returnInSub = false;
			tblUserstable_Visible = 0;
			AssignProp(sPrefix, false, tblUserstable_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblUserstable_Visible), 5, 0), true);
		}

		/// <summary>
		/// Builds the Edit layout. It shows the users table and buttons and sets the password
		/// captions. Profile fields are enabled only for local accounts, and the password rows show
		/// or hide according to AV7EditingPassword.
		/// </summary>
		protected void S132( )
		{
			/* 'ENABLEDISABLECONTROLS' Routine */
			returnInSub = false;
			tblUserstable_Visible = 1;
			AssignProp(sPrefix, false, tblUserstable_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblUserstable_Visible), 5, 0), true);
			lblUserpasswordtext_Caption = context.GetMessage( "Old Password:", "");
			AssignProp(sPrefix, false, lblUserpasswordtext_Internalname, "Caption", lblUserpasswordtext_Caption, true);
			lblUsernewpassword_Caption = context.GetMessage( "New Password:", "");
			AssignProp(sPrefix, false, lblUsernewpassword_Internalname, "Caption", lblUsernewpassword_Caption, true);
			lblUsernewconfirmpassword_Caption = context.GetMessage( "Confirm Password:", "");
			AssignProp(sPrefix, false, lblUsernewconfirmpassword_Internalname, "Caption", lblUsernewconfirmpassword_Caption, true);
			tblButtonstable_Visible = 1;
			AssignProp(sPrefix, false, tblButtonstable_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblButtonstable_Visible), 5, 0), true);
			// The authorization field stays disabled in Edit mode as well; only name, first name,
			// last name and email can become editable.
			edtavUserauthorization_Enabled = 0;
			AssignProp(sPrefix, false, edtavUserauthorization_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUserauthorization_Enabled), 5, 0), true);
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
			// This test compares the translated value exactly, without trimming or lowercasing, so
			// a value such as " Local" fails here while it passes the trimmed, lowercased check at
			// the end of this method.
			if ( StringUtil.StrCmp(context.GetMessage( AV45UserAuthorization, ""), "local") == 0 )
			{
				edtavUsername_Enabled = 1;
				AssignProp(sPrefix, false, edtavUsername_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUsername_Enabled), 5, 0), true);
				edtavUserlastname_Enabled = 1;
				AssignProp(sPrefix, false, edtavUserlastname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUserlastname_Enabled), 5, 0), true);
				edtavUserfirstname_Enabled = 1;
				AssignProp(sPrefix, false, edtavUserfirstname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUserfirstname_Enabled), 5, 0), true);
				edtavUseremail_Enabled = 1;
				AssignProp(sPrefix, false, edtavUseremail_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUseremail_Enabled), 5, 0), true);
				// With password editing on, the old, new and confirm rows (label and input each)
				// are shown. With it off, those rows are hidden and the change-password table
				// appears in their place.
				if ( AV7EditingPassword )
				{
					tblTablepassword_Visible = 1;
					AssignProp(sPrefix, false, tblTablepassword_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablepassword_Visible), 5, 0), true);
					tblTablepasswordvar_Visible = 1;
					AssignProp(sPrefix, false, tblTablepasswordvar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablepasswordvar_Visible), 5, 0), true);
					tblTablenewpassword_Visible = 1;
					AssignProp(sPrefix, false, tblTablenewpassword_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablenewpassword_Visible), 5, 0), true);
					tblTablenewpasswordvar_Visible = 1;
					AssignProp(sPrefix, false, tblTablenewpasswordvar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablenewpasswordvar_Visible), 5, 0), true);
					tblTableconfirmpassword_Visible = 1;
					AssignProp(sPrefix, false, tblTableconfirmpassword_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableconfirmpassword_Visible), 5, 0), true);
					tblTableconfirmpasswordvar_Visible = 1;
					AssignProp(sPrefix, false, tblTableconfirmpasswordvar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableconfirmpasswordvar_Visible), 5, 0), true);
				}
				else
				{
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
					tblTablechangepassword_Visible = 1;
					AssignProp(sPrefix, false, tblTablechangepassword_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablechangepassword_Visible), 5, 0), true);
				}
			}
			else
			{
				// For non-local accounts the change-password option is hidden in any case.
				tblTablechangepassword_Visible = 0;
				AssignProp(sPrefix, false, tblTablechangepassword_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablechangepassword_Visible), 5, 0), true);
			}
			// Role membership is never editable here; the checkbox is disabled in both layouts.
			chkavRolservernameselected.Enabled = 0;
			AssignProp(sPrefix, false, chkavRolservernameselected_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavRolservernameselected.Enabled), 5, 0), !bGXsfl_132_Refreshing);
			// Password fields are cleared whenever the layout switches, so a half-typed password
			// is not kept.
			AV53UserPassword = "";
			AssignAttri(sPrefix, false, "AV53UserPassword", AV53UserPassword);
			AV52UserNewPassword = "";
			AssignAttri(sPrefix, false, "AV52UserNewPassword", AV52UserNewPassword);
			AV51UserNewConfirmPassword = "";
			AssignAttri(sPrefix, false, "AV51UserNewConfirmPassword", AV51UserNewConfirmPassword);
			// The same trimmed, lowercased test as in S122 hides the account table and buttons for
			// non-local accounts, overriding the buttons made visible earlier in this method.
			if ( StringUtil.StrCmp(context.GetMessage( StringUtil.Lower( StringUtil.Trim( AV45UserAuthorization)), ""), "local") != 0 )
			{
				tblMyaccountinformationtable_Visible = 0;
				AssignProp(sPrefix, false, tblMyaccountinformationtable_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblMyaccountinformationtable_Visible), 5, 0), true);
				tblButtonstable_Visible = 0;
				AssignProp(sPrefix, false, tblButtonstable_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblButtonstable_Visible), 5, 0), true);
			}
		}

		/// <summary>
		/// The client's Enter event is routed to E127J2; the returnInSub check ends the handler
		/// right after the call.
		/// </summary>
		public void GXEnter( )
		{
			/* Execute user event: GXEnter */
			E127J2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Switches AV34OpenMode to Edit and asks the client to refresh this component under
		/// sPrefix, then syncs the mode combobox and sends the user object back.
		/// </summary>
		protected void E127J2( )
		{
			/* Enter Routine */
			returnInSub = false;
			AV34OpenMode = "Edit";
			AssignAttri(sPrefix, false, "AV34OpenMode", AV34OpenMode);
			context.DoAjaxRefreshCmp(sPrefix);
			cmbavOpenmode.CurrentValue = StringUtil.RTrim( AV34OpenMode);
			AssignProp(sPrefix, false, cmbavOpenmode_Internalname, "Values", cmbavOpenmode.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV29GAMUser", AV29GAMUser);
		}

		/// <summary>
		/// Opens the outer users table and its first cell; wbgen false skips the HTML but still
		/// passes false along the chain.
		/// </summary>
		protected void wb_table1_2_7J2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				// A hidden users table is still written, with display:none, so its controls exist
				// in the page and can be shown later.
				if ( tblUserstable_Visible == 0 )
				{
					sStyleString = sStyleString + "display:none;";
				}
				GxWebStd.gx_table_start( context, tblUserstable_Internalname, tblUserstable_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td class='Table'>") ;
				wb_table2_5_7J2( true) ;
			}
			else
			{
				wb_table2_5_7J2( false) ;
			}
		}

		/// <summary>
		/// Closes the first row and opens a second, top-aligned cell for the next section.
		/// </summary>
		protected void wb_table2_5_7J2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\" class='Table'>") ;
				wb_table3_124_7J2( true) ;
			}
			else
			{
				wb_table3_124_7J2( false) ;
			}
		}

		/// <summary>
		/// Closes the second row and opens a third that holds the password-editing checkbox.
		/// </summary>
		protected void wb_table3_124_7J2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td class='Table'>") ;
				// The focus handler carries the control number 145, sPrefix and the current row
				// index of grid 132, which tie this checkbox to its client-side event handling.
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 145,'"+sPrefix+"',false,'"+sGXsfl_132_idx+"',0)\"";
				ClassString = "Attribute";
				StyleString = "";
				// Clicking toggles between the strings "true" and "false" and fires the change
				// event, which feeds AV7EditingPassword.
				GxWebStd.gx_checkbox_ctrl( context, chkavEditingpassword_Internalname, StringUtil.BoolToStr( AV7EditingPassword), "", "", chkavEditingpassword.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(145, this, 'true', 'false','"+sPrefix+"');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,145);\"");
				wb_table4_146_7J2( true) ;
			}
			else
			{
				wb_table4_146_7J2( false) ;
			}
		}

		/// <summary>
		/// Only passes wbgen on; it writes no HTML of its own.
		/// </summary>
		protected void wb_table4_146_7J2e( bool wbgen )
		{
			if ( wbgen )
			{
				wb_table5_152_7J2( true) ;
			}
			else
			{
				wb_table5_152_7J2( false) ;
			}
		}

		/// <summary>
		/// Writes the mode combobox bound to AV34OpenMode, then closes the last cell, the table
		/// body and the outer table.
		/// </summary>
		protected void wb_table5_152_7J2e( bool wbgen )
		{
			if ( wbgen )
			{
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 163,'"+sPrefix+"',false,'"+sGXsfl_132_idx+"',0)\"";
				GxWebStd.gx_combobox_ctrl1( context, cmbavOpenmode, cmbavOpenmode_Internalname, StringUtil.RTrim( AV34OpenMode), 1, cmbavOpenmode_Jsonclick, 0, "'"+sPrefix+"',false,''", "char", "", cmbavOpenmode.Visible, 1, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,163);\"", "", true, 1, "HLP_SecurityUserInformation.htm");
				// The combobox's current value and values list are sent again after rendering, so
				// the client stays in step with AV34OpenMode.
				cmbavOpenmode.CurrentValue = StringUtil.RTrim( AV34OpenMode);
				AssignProp(sPrefix, false, cmbavOpenmode_Internalname, "Values", (string)(cmbavOpenmode.ToJavascriptSource()), true);
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				// The chain ends by calling the closing counterpart of wb_table1_2_7J2, with wbgen
				// passed through unchanged.
				wb_table1_2_7J2e( true) ;
			}
			else
			{
				wb_table1_2_7J2e( false) ;
			}
		}
	}

}
