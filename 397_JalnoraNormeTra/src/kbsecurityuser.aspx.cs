/*
 * Drives a web component for managing one user within the current knowledge base, using the
 * GeneXus access manager (GAM). It covers creating or editing the user's name, authentication
 * type, names, email and password, showing which server roles the user holds, and granting or
 * revoking the user's permissions for this knowledge base. Before touching permissions, each
 * handler looks up the application id from the knowledge base name. Helper routines pass results
 * back through shared fields such as AV25HasRole, AV10GAMError and AV26isOK rather than return
 * values. The Enter handler saves the user first, then walks the posted permissions grid, and
 * commits and returns to kbsecurity.aspx only when every step succeeded.
 */
namespace Jalnora.NormeTra
{
	using System;
	using System.Web.UI;
	using System.Web.UI.WebControls;

	using GeneXus;
	using GeneXus.Http;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using GeneXus.Data;
	using GeneXus.Xml;
	using GeneXus.XML;
	using System;
	using GeneXus.Programs.genexussecurity;
	using GeneXus.Http;
	using GeneXus.Services;

	public partial class kbsecurityuser : GXWebComponent, System.Web.SessionState.IRequiresSessionState
{
	/// <summary>
	/// Fills the roles grid (grid 72) with one row per role returned by the repository. Each row
	/// shows whether the loaded user holds that role and lists the role's permissions for this
	/// application. The role filter is newly built with no settings, and errors written to
	/// AV10GAMError are not checked here.
	/// </summary>
	private void E157G2( )
	{
		/* Do_initColumns_Execute Routine */
		returnInSub = false;
		AV18GAMRoleFilter = new SdtGAMRoleFilter(context);
		AV20GAMRoles = new SdtGAMRepository( context).getroles( AV18GAMRoleFilter, out  AV10GAMError);
		GXt_SdtGxContext1 = GxContext;
		new contextget(context ).execute( out  GXt_SdtGxContext1) ;
		GxContext = GXt_SdtGxContext1;
		// The application id is looked up by the knowledge base name from the freshly fetched
		// context, and it scopes the permission filter built for each role below.
		GXt_int2 = AV107ApplicationId;
		new gamgetapplicationidbyname(context ).execute( GxContext.gxTpr_Knowledgebase.gxTpr_Name, out  GXt_int2) ;
		AV107ApplicationId = GXt_int2;
		AV110GXV1 = 1;
		while ( AV110GXV1 <= AV20GAMRoles.Count )
		{
			AV84Role = ((SdtGAMRole)AV20GAMRoles.Item(AV110GXV1));
			// The role id is held as a short (range -32768 to 32767). S152 compares the user's
			// role ids against this field, so it must be set before that call.
			AV92RolServerId = (short)(AV84Role.gxTpr_Id);
			AssignAttri(sPrefix, false, edtavRolserverid_Internalname, StringUtil.LTrimStr( (decimal)(AV92RolServerId), 4, 0));
			AV93RolServerName = context.GetMessage( AV84Role.gxTpr_Name, "");
			AssignAttri(sPrefix, false, edtavRolservername_Internalname, AV93RolServerName);
			/* Execute user subroutine: 'HASROLE' */
			S152 ();
			if (returnInSub) return;
			// S152 leaves its answer in AV25HasRole, and copying it into the row's checkbox
			// variable shows whether the user holds this role.
			AV94RolServerNameSelected = AV25HasRole;
			AssignAttri(sPrefix, false, chkavRolservernameselected_Internalname, AV94RolServerNameSelected);
			AV15GAMPermissionFilter = new SdtGAMPermissionFilter(context);
			AV15GAMPermissionFilter.gxTpr_Applicationid = (long)(AV107ApplicationId);
			// Only permissions matching this application id and access type "A" are fetched for
			// the role.
			AV15GAMPermissionFilter.gxTpr_Accesstype = "A";
			AV60GAMRoleKBPermissions = AV84Role.getpermissions(AV15GAMPermissionFilter, out  AV10GAMError);
			AV86RoleKBPermissions = "";
			AssignAttri(sPrefix, false, edtavRolekbpermissions_Internalname, AV86RoleKBPermissions);
			AV111GXV2 = 1;
			while ( AV111GXV2 <= AV60GAMRoleKBPermissions.Count )
			{
				AV61GAMRolePermission = ((SdtGAMPermission)AV60GAMRoleKBPermissions.Item(AV111GXV2));
				// Each name is trimmed and followed by "#". A role with permissions "Read" and
				// "Write" yields "Read#Write#", and a role with none keeps the empty string set
				// above.
				AV86RoleKBPermissions = AV86RoleKBPermissions + StringUtil.Trim( AV61GAMRolePermission.gxTpr_Name) + "#";
				AssignAttri(sPrefix, false, edtavRolekbpermissions_Internalname, AV86RoleKBPermissions);
				AV111GXV2 = (int)(AV111GXV2+1);
			}
			if ( wbStart != -1 )
			{
				wbStart = 72;
			}
			// Emits the current role's row from the fields set above. In full Ajax mode, outside a
			// refresh of this grid, the row is also pushed to the client through DoAjaxLoad.
			sendrow_722( ) ;
			if ( isFullAjaxMode( ) && ! bGXsfl_72_Refreshing )
			{
				context.DoAjaxLoad(72, GroupsgridRow);
			}
			/* End function sendrow_722 */
			AV110GXV1 = (int)(AV110GXV1+1);
		}
		// After the loop, the last filter built and the user object are sent back in the Ajax
		// response.
		context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV15GAMPermissionFilter", AV15GAMPermissionFilter);
		context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV23GAMUser", AV23GAMUser);
	}

	/// <summary>
	/// Sets AV46HasKBPermissions when a role from getallroles carries a permission for this
	/// application whose name, after GetMessage, equals AV30PermissionKBName. The flag starts
	/// false, and the signed hash field is rewritten each time the flag changes so the two stay in
	/// step. The inner loop stops at the first matching permission of a role.
	/// </summary>
	protected void S163( )
	{
		/* 'HASKBPERMISSIONS' Routine */
		returnInSub = false;
		AV46HasKBPermissions = false;
		AssignAttri(sPrefix, false, "AV46HasKBPermissions", AV46HasKBPermissions);
		GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHASKBPERMISSIONS", GetSecureSignedToken( sPrefix, AV46HasKBPermissions, context));
		// The user is reloaded by AV40UserId on each call, replacing whatever AV23GAMUser held
		// before.
		AV23GAMUser.load( AV40UserId);
		AV63GAMRolesServer = AV23GAMUser.getallroles(out  AV10GAMError);
		GXt_SdtGxContext1 = GxContext;
		new contextget(context ).execute( out  GXt_SdtGxContext1) ;
		GxContext = GXt_SdtGxContext1;
		GXt_int2 = AV107ApplicationId;
		new gamgetapplicationidbyname(context ).execute( GxContext.gxTpr_Knowledgebase.gxTpr_Name, out  GXt_int2) ;
		AV107ApplicationId = GXt_int2;
		AV113GXV4 = 1;
		while ( AV113GXV4 <= AV63GAMRolesServer.Count )
		{
			AV16GAMRole = ((SdtGAMRole)AV63GAMRolesServer.Item(AV113GXV4));
			AV15GAMPermissionFilter = new SdtGAMPermissionFilter(context);
			AV15GAMPermissionFilter.gxTpr_Applicationid = (long)(AV107ApplicationId);
			AV15GAMPermissionFilter.gxTpr_Accesstype = "A";
			AV96UserKBPermissions = AV16GAMRole.getpermissions(AV15GAMPermissionFilter, out  AV10GAMError);
			AV114GXV5 = 1;
			while ( AV114GXV5 <= AV96UserKBPermissions.Count )
			{
				AV95UserKBPermission = ((SdtGAMPermission)AV96UserKBPermissions.Item(AV114GXV5));
				if ( StringUtil.StrCmp(AV30PermissionKBName, context.GetMessage( AV95UserKBPermission.gxTpr_Name, "")) == 0 )
				{
					AV46HasKBPermissions = true;
					AssignAttri(sPrefix, false, "AV46HasKBPermissions", AV46HasKBPermissions);
					GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHASKBPERMISSIONS", GetSecureSignedToken( sPrefix, AV46HasKBPermissions, context));
					if (true) break;
				}
				AV114GXV5 = (int)(AV114GXV5+1);
			}
			if ( AV48HasKBPermissionss )
			{
				if (true) break;
			}
			AV113GXV4 = (int)(AV113GXV4+1);
		}
	}

	/// <summary>
	/// Works like S163 but checks permissions granted to the user directly rather than through
	/// roles. It sets AV47HasKBPermissionSpec when a permission for this application with access
	/// type "A" has the trimmed name in AV74PermissionKBNameSpec, and stops at the first match.
	/// </summary>
	protected void S174( )
	{
		/* 'HASKBPERMISSIONSPEC' Routine */
		returnInSub = false;
		AV47HasKBPermissionSpec = false;
		AssignAttri(sPrefix, false, "AV47HasKBPermissionSpec", AV47HasKBPermissionSpec);
		GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHASKBPERMISSIONSPEC", GetSecureSignedToken( sPrefix, AV47HasKBPermissionSpec, context));
		AV23GAMUser.load( AV40UserId);
		GXt_SdtGxContext1 = GxContext;
		new contextget(context ).execute( out  GXt_SdtGxContext1) ;
		GxContext = GXt_SdtGxContext1;
		GXt_int2 = AV107ApplicationId;
		new gamgetapplicationidbyname(context ).execute( GxContext.gxTpr_Knowledgebase.gxTpr_Name, out  GXt_int2) ;
		AV107ApplicationId = GXt_int2;
		AV15GAMPermissionFilter = new SdtGAMPermissionFilter(context);
		AV15GAMPermissionFilter.gxTpr_Applicationid = (long)(AV107ApplicationId);
		AV15GAMPermissionFilter.gxTpr_Accesstype = "A";
		AV98UserKBPermissionsSpec = AV23GAMUser.getpermissions(AV15GAMPermissionFilter, out  AV10GAMError);
		AV116GXV7 = 1;
		while ( AV116GXV7 <= AV98UserKBPermissionsSpec.Count )
		{
			AV97UserKBPermissionSpec = ((SdtGAMPermission)AV98UserKBPermissionsSpec.Item(AV116GXV7));
			if ( StringUtil.StrCmp(StringUtil.Trim( AV74PermissionKBNameSpec), context.GetMessage( AV97UserKBPermissionSpec.gxTpr_Name, "")) == 0 )
			{
				AV47HasKBPermissionSpec = true;
				AssignAttri(sPrefix, false, "AV47HasKBPermissionSpec", AV47HasKBPermissionSpec);
				GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHASKBPERMISSIONSPEC", GetSecureSignedToken( sPrefix, AV47HasKBPermissionSpec, context));
				if (true) break;
			}
			AV116GXV7 = (int)(AV116GXV7+1);
		}
	}

	/// <summary>
	/// Sets AV25HasRole when a role from getallroles for user AV40UserId has the id in
	/// AV92RolServerId, so callers must set that field first, as E157G2 does per row. The user is
	/// reloaded and its roles fetched again on every call, so filling a grid of n roles makes n
	/// such fetches.
	/// </summary>
	protected void S152( )
	{
		/* 'HASROLE' Routine */
		returnInSub = false;
		AV25HasRole = false;
		AssignAttri(sPrefix, false, "AV25HasRole", AV25HasRole);
		GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHASROLE", GetSecureSignedToken( sPrefix, AV25HasRole, context));
		AV23GAMUser.load( AV40UserId);
		AV63GAMRolesServer = AV23GAMUser.getallroles(out  AV10GAMError);
		AV117GXV8 = 1;
		while ( AV117GXV8 <= AV63GAMRolesServer.Count )
		{
			AV19GAMRoleItem = ((SdtGAMRole)AV63GAMRolesServer.Item(AV117GXV8));
			if ( AV19GAMRoleItem.gxTpr_Id == AV92RolServerId )
			{
				AV25HasRole = true;
				AssignAttri(sPrefix, false, "AV25HasRole", AV25HasRole);
				GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHASROLE", GetSecureSignedToken( sPrefix, AV25HasRole, context));
				if (true) break;
			}
			AV117GXV8 = (int)(AV117GXV8+1);
		}
	}

	/// <summary>
	/// Handles Enter. In "Create" mode it validates the password pair, builds a new user with a
	/// fresh GUID, and saves it only after AV51BLServices.insertuser succeeds. In any other mode it
	/// reloads the user, applies the edited fields, saves, and may change the password. On success
	/// it syncs the permissions grid, commits and navigates away; on failure it shows the first
	/// error and clears the password fields.
	/// </summary>
	protected void E117G2( )
	{
		/* Enter_Execute Routine */
		returnInSub = false;
		AV26isOK = true;
		GXt_SdtGxContext1 = GxContext;
		new contextget(context ).execute( out  GXt_SdtGxContext1) ;
		GxContext = GXt_SdtGxContext1;
		GXt_int2 = AV107ApplicationId;
		new gamgetapplicationidbyname(context ).execute( GxContext.gxTpr_Knowledgebase.gxTpr_Name, out  GXt_int2) ;
		AV107ApplicationId = GXt_int2;
		if ( StringUtil.StrCmp(AV28OpenMode, "Create") == 0 )
		{
			// RTrim makes a password of only spaces count as empty. Either empty field stops
			// creation with a single error added to AV10GAMError.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV104UserPassword)) || String.IsNullOrEmpty(StringUtil.RTrim( AV101UserNewConfirmPass)) )
			{
				AV26isOK = false;
				AV11GAMErrorItem = new SdtGAMError(context);
				AV11GAMErrorItem.gxTpr_Message = context.GetMessage( "Password and Confirmation cannot be empty", "");
				AV10GAMError.Add(AV11GAMErrorItem, 0);
			}
			else
			{
				if ( StringUtil.StrCmp(AV104UserPassword, AV101UserNewConfirmPass) == 0 )
				{
					// The GUID is generated here, and it becomes AV40UserId only after a
					// successful save so that the permission steps below work on the new user.
					AV27newGUID = System.Guid.NewGuid().ToString();
					AV23GAMUser = new SdtGAMUser(context);
					AV23GAMUser.gxTpr_Guid = AV27newGUID;
					AV23GAMUser.gxTpr_Name = AV42UserName;
					AV23GAMUser.gxTpr_Authenticationtypename = context.GetMessage( AV37UserAuthorization, "");
					AV23GAMUser.gxTpr_Firstname = AV39UserFirstName;
					AV23GAMUser.gxTpr_Lastname = AV41UserLastName;
					AV23GAMUser.gxTpr_Email = AV38UserEmail;
					AV23GAMUser.gxTpr_Password = AV104UserPassword;
					// insertuser runs before the repository save. If it returns false, its message
					// in Gx_msg becomes the error and save is never called.
					if ( AV51BLServices.insertuser( ref  Gx_msg) )
					{
						AV23GAMUser.save();
						if ( AV23GAMUser.fail() )
						{
							// On a failed save, the error collection is replaced by the user's own
							// errors, discarding any earlier entries.
							AV10GAMError = AV23GAMUser.geterrors();
							AV26isOK = false;
						}
						else
						{
							AV40UserId = AV23GAMUser.gxTpr_Guid;
							AssignAttri(sPrefix, false, "AV40UserId", AV40UserId);
						}
					}
					else
					{
						AV26isOK = false;
						AV11GAMErrorItem = new SdtGAMError(context);
						AV11GAMErrorItem.gxTpr_Message = Gx_msg;
						AV10GAMError.Add(AV11GAMErrorItem, 0);
					}
				}
				else
				{
					AV26isOK = false;
					AV11GAMErrorItem = new SdtGAMError(context);
					AV11GAMErrorItem.gxTpr_Message = context.GetMessage( "Password and Confirmation do not match", "");
					AV10GAMError.Add(AV11GAMErrorItem, 0);
				}
			}
		}
		else
		{
			// In the edit path, the stored user is loaded first, so fields the form does not edit
			// come from the loaded record before the edited values are applied.
			AV23GAMUser.load( AV40UserId);
			AV23GAMUser.gxTpr_Name = AV42UserName;
			AV23GAMUser.gxTpr_Authenticationtypename = context.GetMessage( AV37UserAuthorization, "");
			AV23GAMUser.gxTpr_Firstname = AV39UserFirstName;
			AV23GAMUser.gxTpr_Lastname = AV41UserLastName;
			AV23GAMUser.gxTpr_Email = AV38UserEmail;
			AV23GAMUser.save();
			if ( AV23GAMUser.fail() )
			{
				AV26isOK = false;
				AV10GAMError = AV23GAMUser.geterrors();
			}
			else
			{
				// The password is handled only after the profile save succeeded and only when
				// AV53EditingPassword is set. The new password must be non-empty and equal its
				// confirmation.
				if ( AV53EditingPassword )
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV102UserNewPass)) || String.IsNullOrEmpty(StringUtil.RTrim( AV101UserNewConfirmPass)) )
					{
						AV11GAMErrorItem.gxTpr_Message = context.GetMessage( "The new password can not be empty", "");
						AV10GAMError.Add(AV11GAMErrorItem, 0);
						AV26isOK = false;
					}
					else
					{
						if ( StringUtil.StrCmp(AV102UserNewPass, AV101UserNewConfirmPass) != 0 )
						{
							AV11GAMErrorItem.gxTpr_Message = context.GetMessage( "The new password and confirmation should be equals", "");
							AV10GAMError.Add(AV11GAMErrorItem, 0);
							AV26isOK = false;
						}
						else
						{
							// changepassword receives AV104UserPassword as the current password
							// and the confirmation as the new one, which the check above has made
							// equal to AV102UserNewPass.
							AV26isOK = AV23GAMUser.changepassword(AV104UserPassword, AV101UserNewConfirmPass, out  AV10GAMError);
						}
					}
				}
			}
		}
		if ( AV26isOK )
		{
			// The row count of grid 124 is read from the posted hidden field nRC_GXsfl_124. It is
			// parsed with the language's decimal and thousands separators and rounded half to
			// even, and each posted row is then processed in order.
			nRC_GXsfl_124 = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_124"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
			nGXsfl_124_fel_idx = 0;
			while ( nGXsfl_124_fel_idx < nRC_GXsfl_124 )
			{
				// The index normally counts 1, 2, 3 and so on, but on the last page it restarts at
				// 1 once it would exceed the records per page. With 10 records per page and 12
				// posted rows, rows 11 and 12 map back to indexes 1 and 2.
				nGXsfl_124_fel_idx = ((subKbpermissionsspecgrid_Islastpage==1)&&(nGXsfl_124_fel_idx+1>subKbpermissionsspecgrid_fnc_Recordsperpage( )) ? 1 : nGXsfl_124_fel_idx+1);
				// The index is padded to four digits, such as "0007" for row 7, before
				// SubsflControlProps_fel_1244 and the cgiGet reads of the row's checkbox, name and
				// GUID.
				sGXsfl_124_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_124_fel_idx), 4, 0), 4, "0");
				SubsflControlProps_fel_1244( ) ;
				AV75PermissionKBSelectedSpec = StringUtil.StrToBool( cgiGet( chkavPermissionkbselectedspec_Internalname));
				AV74PermissionKBNameSpec = cgiGet( edtavPermissionkbnamespec_Internalname);
				AV73PermissionKBGUIDSpec = cgiGet( edtavPermissionkbguidspec_Internalname);
				AV49alreadyHaveKB = StringUtil.StrToBool( cgiGet( chkavAlreadyhavekb_Internalname));
				// The shared filter is reused with this row's GUID, so the lookup asks whether the
				// user already holds that specific permission for the application.
				AV15GAMPermissionFilter.gxTpr_Applicationid = (long)(AV107ApplicationId);
				AV15GAMPermissionFilter.gxTpr_Guid = AV73PermissionKBGUIDSpec;
				AV59GAMPermissionUpdated = AV23GAMUser.getpermissions(AV15GAMPermissionFilter, out  AV10GAMError);
				// There are four cases. Not held and ticked adds the permission with type "A".
				// Held and ticked sets type "A" on the fetched object. Held and unticked goes to
				// deletion. Not held and unticked does nothing.
				if ( AV59GAMPermissionUpdated.Count == 0 )
				{
					if ( AV75PermissionKBSelectedSpec )
					{
						AV13GAMPermission = new SdtGAMPermission(context);
						AV13GAMPermission.gxTpr_Applicationid = (long)(AV107ApplicationId);
						AV13GAMPermission.gxTpr_Guid = AV73PermissionKBGUIDSpec;
						AV13GAMPermission.gxTpr_Type = "A";
						AV26isOK = AV23GAMUser.addpermission(AV13GAMPermission, out  AV10GAMError);
						if ( ! (AV26isOK) )
						{
							AV120GXV9 = 1;
							while ( AV120GXV9 <= AV10GAMError.Count )
							{
								AV11GAMErrorItem = ((SdtGAMError)AV10GAMError.Item(AV120GXV9));
								AV10GAMError.Add(AV11GAMErrorItem, 0);
								AV120GXV9 = (int)(AV120GXV9+1);
							}
						}
					}
				}
				else
				{
					AV13GAMPermission = (SdtGAMPermission)(AV59GAMPermissionUpdated.Item(1));
					if ( AV75PermissionKBSelectedSpec )
					{
						AV13GAMPermission.gxTpr_Type = "A";
					}
					else
					{
						// A fresh filter is built here, so the lookup uses only the application id
						// and GUID. Deletion happens only when exactly one permission matches.
						AV23GAMUser.load( AV40UserId);
						AV15GAMPermissionFilter = new SdtGAMPermissionFilter(context);
						AV15GAMPermissionFilter.gxTpr_Applicationid = (long)(AV107ApplicationId);
						AV15GAMPermissionFilter.gxTpr_Guid = AV73PermissionKBGUIDSpec;
						AV66GAMUserKBPermissions = AV23GAMUser.getpermissions(AV15GAMPermissionFilter, out  AV10GAMError);
						if ( AV66GAMUserKBPermissions.Count == 1 )
						{
							AV26isOK = AV23GAMUser.deletepermission((SdtGAMPermission)AV66GAMUserKBPermissions.Item(1), ref  AV10GAMError);
						}
					}
				}
				// The first failing row ends the loop, leaving later rows unprocessed and AV26isOK
				// false, so nothing is committed below.
				if ( ! ( AV26isOK ) )
				{
					if (true) break;
				}
			}
			// With zero posted rows the loop never runs, so the grid's regular row index is reset
			// to "0001". The per-row index is then set to 1 in every case.
			if ( nGXsfl_124_fel_idx == 0 )
			{
				nGXsfl_124_idx = 1;
				sGXsfl_124_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_124_idx), 4, 0), 4, "0");
				SubsflControlProps_1244( ) ;
			}
			nGXsfl_124_fel_idx = 1;
		}
		if ( AV26isOK )
		{
			// Commit happens only after the user save and every processed permission change
			// succeeded. The form then goes to read-only "View", its inputs are cleared, and the
			// browser is sent to kbsecurity.aspx with the knowledge base name, version and
			// selectrequest 1.
			context.CommitDataStores( "kbsecurityuser", pr_default);
			AV28OpenMode = "View";
			AssignAttri(sPrefix, false, "AV28OpenMode", AV28OpenMode);
			/* Execute user subroutine: 'DISPLAYUSER' */
			S132 ();
			if (returnInSub) return;
			AV104UserPassword = "";
			AssignAttri(sPrefix, false, "AV104UserPassword", AV104UserPassword);
			AV102UserNewPass = "";
			AssignAttri(sPrefix, false, "AV102UserNewPass", AV102UserNewPass);
			AV101UserNewConfirmPass = "";
			AssignAttri(sPrefix, false, "AV101UserNewConfirmPass", AV101UserNewConfirmPass);
			AV42UserName = "";
			AssignAttri(sPrefix, false, "AV42UserName", AV42UserName);
			AV41UserLastName = "";
			AssignAttri(sPrefix, false, "AV41UserLastName", AV41UserLastName);
			AV38UserEmail = "";
			AssignAttri(sPrefix, false, "AV38UserEmail", AV38UserEmail);
			AV39UserFirstName = "";
			AssignAttri(sPrefix, false, "AV39UserFirstName", AV39UserFirstName);
			CallWebObject(formatLink("kbsecurity.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV108KBName)),UrlEncode(StringUtil.RTrim(AV109KBVersion)),UrlEncode(StringUtil.LTrimStr(1,1,0))}, new string[] {"KBName","KBVersion","selectrequest"}) );
			context.wjLocDisableFrm = 1;
		}
		else
		{
			// Only the first error is shown, and the collection is then cleared so the next
			// attempt starts empty. The password fields are blanked, while the other profile
			// fields keep their typed values.
			lblErrortextblock_Caption = ((SdtGAMError)AV10GAMError.Item(1)).gxTpr_Message;
			AssignProp(sPrefix, false, lblErrortextblock_Internalname, "Caption", lblErrortextblock_Caption, true);
			AV10GAMError.Clear();
			AV104UserPassword = "";
			AssignAttri(sPrefix, false, "AV104UserPassword", AV104UserPassword);
			AV101UserNewConfirmPass = "";
			AssignAttri(sPrefix, false, "AV101UserNewConfirmPass", AV101UserNewConfirmPass);
			AV102UserNewPass = "";
			AssignAttri(sPrefix, false, "AV102UserNewPass", AV102UserNewPass);
		}
		// The error item, user and filter objects are sent back in the Ajax response.
		context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV11GAMErrorItem", AV11GAMErrorItem);
		context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV23GAMUser", AV23GAMUser);
		context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV15GAMPermissionFilter", AV15GAMPermissionFilter);
	}

	/// <summary>
	/// Handles Cancel. From "Edit" it switches to read-only "View" and returns to kbsecurity.aspx.
	/// From "Create" it sets "Hidden", hides the user table and clears every input field. In any
	/// other mode, such as "View", it changes nothing.
	/// </summary>
	protected void E127G2( )
	{
		/* 'DO CANCEL' Routine */
		returnInSub = false;
		GXt_SdtGxContext1 = GxContext;
		new contextget(context ).execute( out  GXt_SdtGxContext1) ;
		GxContext = GXt_SdtGxContext1;
		if ( StringUtil.StrCmp(AV28OpenMode, "Edit") == 0 )
		{
			AV28OpenMode = "View";
			AssignAttri(sPrefix, false, "AV28OpenMode", AV28OpenMode);
			/* Execute user subroutine: 'DISPLAYUSER' */
			S132 ();
			if (returnInSub) return;
			CallWebObject(formatLink("kbsecurity.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV108KBName)),UrlEncode(StringUtil.RTrim(AV109KBVersion)),UrlEncode(StringUtil.LTrimStr(1,1,0))}, new string[] {"KBName","KBVersion","selectrequest"}) );
			context.wjLocDisableFrm = 1;
		}
		else
		{
			if ( StringUtil.StrCmp(AV28OpenMode, "Create") == 0 )
			{
				AV28OpenMode = "Hidden";
				AssignAttri(sPrefix, false, "AV28OpenMode", AV28OpenMode);
				/* Execute user subroutine: 'DISABLEUSER' */
				S112 ();
				if (returnInSub) return;
				AV104UserPassword = "";
				AssignAttri(sPrefix, false, "AV104UserPassword", AV104UserPassword);
				AV102UserNewPass = "";
				AssignAttri(sPrefix, false, "AV102UserNewPass", AV102UserNewPass);
				AV101UserNewConfirmPass = "";
				AssignAttri(sPrefix, false, "AV101UserNewConfirmPass", AV101UserNewConfirmPass);
				AV42UserName = "";
				AssignAttri(sPrefix, false, "AV42UserName", AV42UserName);
				AV41UserLastName = "";
				AssignAttri(sPrefix, false, "AV41UserLastName", AV41UserLastName);
				AV38UserEmail = "";
				AssignAttri(sPrefix, false, "AV38UserEmail", AV38UserEmail);
				AV39UserFirstName = "";
				AssignAttri(sPrefix, false, "AV39UserFirstName", AV39UserFirstName);
			}
		}
	}

	/// <summary>
	/// Puts the form in read-only display: the user table and its fields are shown but disabled,
	/// the buttons table is hidden, and the selection checkboxes in both grids are disabled. For
	/// those grid checkboxes, the last AssignProp argument is false while the grid is refreshing.
	/// </summary>
	protected void S132( )
	{
		/* 'DISPLAYUSER' Routine */
		returnInSub = false;
		tblUserstable_Visible = 1;
		AssignProp(sPrefix, false, tblUserstable_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblUserstable_Visible), 5, 0), true);
		edtavUsername_Enabled = 0;
		AssignProp(sPrefix, false, edtavUsername_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUsername_Enabled), 5, 0), true);
		edtavUserauthorization_Enabled = 0;
		AssignProp(sPrefix, false, edtavUserauthorization_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUserauthorization_Enabled), 5, 0), true);
		tblButtonstable_Visible = 0;
		AssignProp(sPrefix, false, tblButtonstable_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblButtonstable_Visible), 5, 0), true);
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
		chkavRolservernameselected.Enabled = 0;
		AssignProp(sPrefix, false, chkavRolservernameselected_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavRolservernameselected.Enabled), 5, 0), !bGXsfl_72_Refreshing);
		chkavPermissionkbselectedspec.Enabled = 0;
		AssignProp(sPrefix, false, chkavPermissionkbselectedspec_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavPermissionkbselectedspec.Enabled), 5, 0), !bGXsfl_124_Refreshing);
	}

	/// <summary>
	/// Hides only the user table. Field values are cleared by the caller, as E127G2 does after
	/// calling this routine.
	/// </summary>
	protected void S112( )
	{
		/* 'DISABLEUSER' Routine */
		returnInSub = false;
		tblUserstable_Visible = 0;
		AssignProp(sPrefix, false, tblUserstable_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblUserstable_Visible), 5, 0), true);
	}
}
}
