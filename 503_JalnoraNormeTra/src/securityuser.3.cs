/*
 * Drives a user-maintenance web component built on GeneXus Access Manager (GAM) objects. The
 * refresh routine branches on AV7OpenMode. It either clears the form for a new user or loads a
 * user by GUID and copies its properties into form attributes, pushing each value to the client
 * with AssignAttri. The groups grid load walks every repository role and emits one row per role,
 * carrying a selected flag and a '#'-joined list of the role's server permission GUIDs. The check
 * routines share results through fields (AV51HasRole, AV85HasServerPermissions,
 * AV86HasServerPermissionSpec) instead of return values. Each one resets returnInSub on entry, and
 * callers test it after every subroutine call so they can stop early.
 */
using GeneXus;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Programs.genexussecurity;
using System;
using System.Web;
using System.Web.UI;

namespace Jalnora.NormeTra
{
    public partial class securityuser : GXWebComponent, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Refresh handler. Once gx_refresh_fired is true, later calls return at once, so the body
        /// runs only while the flag is false.
        /// </summary>
        protected void E15622()
        {
            /* Refresh Routine */
            if (gx_refresh_fired)
            {
                return;
            }
            gx_refresh_fired = true;
            // Cleared before any subroutine so that a stale true from an earlier routine cannot
            // end this one early.
            returnInSub = false;
            // In Hidden mode only S112 runs. None of the fields below are touched, and the user
            // SDT is still sent to the client at the end unless S112 sets returnInSub.
            if (StringUtil.StrCmp(AV7OpenMode, "Hidden") == 0)
            {
                /* Execute user subroutine: 'LOADDATA' */
                S112();
                if (returnInSub)
                {
                    return;
                }
            }
            else
            {
                if (StringUtil.StrCmp(AV7OpenMode, "Create") == 0)
                {
                    // In Create mode the user table is shown and the user name made editable.
                    // Every text field is reset to empty, authorization is preset to "Local", and
                    // S122 runs last so it sees the cleared values.
                    tblUserstable_Visible = 1;
                    AssignProp(sPrefix, false, tblUserstable_Internalname, "Visible", StringUtil.LTrimStr((decimal)(tblUserstable_Visible), 5, 0), true);
                    edtavUsername_Enabled = 1;
                    AssignProp(sPrefix, false, edtavUsername_Internalname, "Enabled", StringUtil.LTrimStr((decimal)(edtavUsername_Enabled), 5, 0), true);
                    AV22UserAuthorization = "Local";
                    AssignAttri(sPrefix, false, "AV22UserAuthorization", AV22UserAuthorization);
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
                    /* Execute user subroutine: 'DOUPDATE' */
                    S122();
                    if (returnInSub)
                    {
                        return;
                    }
                }
                else
                {
                    // This branch is empty, so the values already in the form stay as they are.
                    // Nothing is reloaded from GAM.
                    if (StringUtil.StrCmp(AV7OpenMode, "RefreshWithErrorCreate") == 0)
                    {
                    }
                    else
                    {
                        // A user already held with a non-blank GUID (after right-trimming) is
                        // reused. Otherwise the user is fetched by AV25UserId, with any error
                        // written to AV38GAMError.
                        if (!String.IsNullOrEmpty(StringUtil.RTrim( AV6GAMUser.gxTpr_Guid)))
                        {
                        }
                        else
                        {
                            AV6GAMUser = new SdtGAMRepository(context).getuserbyguid(AV25UserId, out  AV38GAMError);
                        }
                        AV27UserName = AV6GAMUser.gxTpr_Name;
                        AssignAttri(sPrefix, false, "AV27UserName", AV27UserName);
                        AV24UserFirstName = AV6GAMUser.gxTpr_Firstname;
                        AssignAttri(sPrefix, false, "AV24UserFirstName", AV24UserFirstName);
                        AV26UserLastName = AV6GAMUser.gxTpr_Lastname;
                        AssignAttri(sPrefix, false, "AV26UserLastName", AV26UserLastName);
                        // The authentication type name goes through context.GetMessage rather than
                        // being copied raw, unlike the other properties.
                        AV22UserAuthorization = context.GetMessage( AV6GAMUser.gxTpr_Authenticationtypename, "");
                        AssignAttri(sPrefix, false, "AV22UserAuthorization", AV22UserAuthorization);
                        AV23UserEmail = AV6GAMUser.gxTpr_Email;
                        AssignAttri(sPrefix, false, "AV23UserEmail", AV23UserEmail);
                        // Active is the inverse of the blocked flag: a blocked user shows as
                        // inactive, and an unblocked one as active.
                        AV113Active = !(AV6GAMUser.gxTpr_Isblocked);
                        AssignAttri(sPrefix, false, "AV113Active", AV113Active);
                        // View mode runs S132. Every other mode that reaches this point runs S142.
                        if (StringUtil.StrCmp(AV7OpenMode, "View") == 0)
                        {
                            /* Execute user subroutine: 'ENABLEFIELDS' */
                            S132();
                            if (returnInSub)
                            {
                                return;
                            }
                        }
                        else
                        {
                            /* Execute user subroutine: 'CHECKROLESHASSELECTED' */
                            S142();
                            if (returnInSub)
                            {
                                return;
                            }
                        }
                    }
                }
            }
            // The user SDT is sent to the client on each path that does not return early,
            // including Create.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV6GAMUser", AV6GAMUser);
        }

        /// <summary>
        /// Load handler for grid 150, which renders every role in the repository. The role filter
        /// is new and left unset before it is passed to getroles.
        /// </summary>
        private void E16622()
        {
            /* Grid_Groups_Load Routine */
            returnInSub = false;
            AV46GAMRoleFilter = new SdtGAMRoleFilter(context);
            AV48GAMRoles = new SdtGAMRepository(context).getroles(AV46GAMRoleFilter, out  AV38GAMError);
            // GAM collections are indexed from 1, so the loop runs from 1 to Count inclusive.
            AV119GXV1 = 1;
            while (AV119GXV1 <= AV48GAMRoles.Count)
            {
                AV95Role = (SdtGAMRole)AV48GAMRoles.Item(AV119GXV1);
                // AV55RolServerId must be set before S152, because S152 compares the user's role
                // ids against it.
                AV55RolServerId = (short)(AV95Role.gxTpr_Id);
                AssignAttri(sPrefix, false, edtavRolserverid_Internalname, StringUtil.LTrimStr( (decimal)(AV55RolServerId), 4, 0));
                AV56RolServerName = context.GetMessage( AV95Role.gxTpr_Name, "");
                AssignAttri(sPrefix, false, edtavRolservername_Internalname, AV56RolServerName);
                /* Execute user subroutine: 'CHECKROLEHASSELECTED' */
                S152();
                if (returnInSub)
                {
                    return;
                }
                // S152 leaves its answer in AV51HasRole, which becomes this row's checkbox value.
                AV54RolServerNameSelected = AV51HasRole;
                AssignAttri(sPrefix, false, chkavRolservernameselected_Internalname, AV54RolServerNameSelected);
                // On create, the row whose id equals the repository's default role id is checked
                // even though the new user holds no roles. The repository is fetched again for
                // every row.
                if (StringUtil.StrCmp(AV7OpenMode, "Create") == 0)
                {
                    AV58GAMRepository = new SdtGAMRepository(context).get();
                    if ( AV58GAMRepository.gxTpr_Defaultroleid == AV55RolServerId )
                    {
                        AV54RolServerNameSelected = true;
                        AssignAttri(sPrefix, false, chkavRolservernameselected_Internalname, AV54RolServerNameSelected);
                    }
                }
                // The filter limits permissions to the application named "Gx:Server" with access
                // type "A". The same filter setup is repeated in S163 and S174.
                AV43GAMPermissionFilter = new SdtGAMPermissionFilter(context);
                GXt_int1 = 0;
                new gamgetapplicationidbyname(context ).execute( "Gx:Server", out  GXt_int1) ;
                AV43GAMPermissionFilter.gxTpr_Applicationid = (long)(GXt_int1);
                AV43GAMPermissionFilter.gxTpr_Accesstype = "A";
                AV79GAMRoleServerPermissions = AV95Role.getpermissions(AV43GAMPermissionFilter, out  AV38GAMError);
                // The list is rebuilt from empty for each role. Each GUID is trimmed, lower-cased
                // and followed by '#'. For example, GUIDs " AB1" and "cd2" give "ab1#cd2#", and a
                // role with no matching permissions gives "".
                AV101RoleServerPermissions = "";
                AssignAttri(sPrefix, false, edtavRoleserverpermissions_Internalname, AV101RoleServerPermissions);
                AV120GXV2 = 1;
                while (AV120GXV2 <= AV79GAMRoleServerPermissions.Count)
                {
                    AV78GAMRolePermission = (SdtGAMPermission)AV79GAMRoleServerPermissions.Item(AV120GXV2);
                    AV101RoleServerPermissions = AV101RoleServerPermissions + StringUtil.Lower( StringUtil.Trim( AV78GAMRolePermission.gxTpr_Guid)) + "#";
                    AssignAttri(sPrefix, false, edtavRoleserverpermissions_Internalname, AV101RoleServerPermissions);
                    AV120GXV2 = (int)(AV120GXV2+1);
                }
                // wbStart is set to the grid number 150 unless it already holds -1, in which case
                // it is left unchanged.
                if ( wbStart != -1 )
                {
                    wbStart = 150;
                }
                // The row is emitted from the current field values, so every field for this role
                // must be assigned before this call.
                sendrow_1502( ) ;
                // The row is also pushed through DoAjaxLoad only in full-AJAX mode and while grid
                // 150 is not being refreshed.
                if ( isFullAjaxMode( ) && !bGXsfl_150_Refreshing )
                {
                    context.DoAjaxLoad(150, GroupsgridRow);
                }
                AV119GXV1 = (int)(AV119GXV1+1);
            }
            // After the loop, the filter sent to the client is the one built for the last role. If
            // there are no roles, it is whatever the field already held.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV43GAMPermissionFilter", AV43GAMPermissionFilter);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV6GAMUser", AV6GAMUser);
        }

        /// <summary>
        /// Sets AV85HasServerPermissions when AV91PermissionServerGUID appears among server
        /// permissions. On create, only the repository's default role is checked. Otherwise every
        /// role returned by getallroles for the user is checked.
        /// </summary>
        protected void S163()
        {
            /* 'CHECKSERVERPERMISSIONHASSELECTED' Routine */
            returnInSub = false;
            AV85HasServerPermissions = false;
            AssignAttri(sPrefix, false, "AV85HasServerPermissions", AV85HasServerPermissions);
            // The signed hidden token is rewritten on every change of the flag, so the emitted
            // token always matches the flag's last value.
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHASSERVERPERMISSIONS", GetSecureSignedToken( sPrefix, AV85HasServerPermissions, context));
            if (StringUtil.StrCmp(AV7OpenMode, "Create") == 0)
            {
                AV58GAMRepository = new SdtGAMRepository(context).get();
                // The default role is loaded into the existing AV44GAMRole object rather than a
                // new instance.
                AV44GAMRole.load( AV58GAMRepository.gxTpr_Defaultroleid);
                AV43GAMPermissionFilter = new SdtGAMPermissionFilter(context);
                GXt_int1 = 0;
                new gamgetapplicationidbyname(context ).execute( "Gx:Server", out  GXt_int1) ;
                AV43GAMPermissionFilter.gxTpr_Applicationid = (long)(GXt_int1);
                AV43GAMPermissionFilter.gxTpr_Accesstype = "A";
                AV108UserServerPermissions = AV44GAMRole.getpermissions(AV43GAMPermissionFilter, out  AV38GAMError);
                AV122GXV4 = 1;
                while (AV122GXV4 <= AV108UserServerPermissions.Count)
                {
                    AV107UserServerPermission = (SdtGAMPermission)AV108UserServerPermissions.Item(AV122GXV4);
                    // In this branch both GUIDs are trimmed and lower-cased, so " ABC" matches
                    // "abc".
                    if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Trim( AV91PermissionServerGUID)), StringUtil.Lower( StringUtil.Trim( AV107UserServerPermission.gxTpr_Guid))) == 0 )
                    {
                        AV85HasServerPermissions = true;
                        AssignAttri(sPrefix, false, "AV85HasServerPermissions", AV85HasServerPermissions);
                        GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHASSERVERPERMISSIONS", GetSecureSignedToken( sPrefix, AV85HasServerPermissions, context));
                        // Setting the index to Count+1 ends the loop at the first match.
                        AV122GXV4 = (int)(AV108UserServerPermissions.Count+1);
                    }
                    else
                    {
                        AV122GXV4 = (int)(AV122GXV4+1);
                    }
                }
            }
            else
            {
                // The user is reloaded by AV25UserId, replacing whatever AV6GAMUser held before
                // this call.
                AV6GAMUser.load( AV25UserId);
                AV50GAMRolesServer = AV6GAMUser.getallroles(out  AV38GAMError);
                AV85HasServerPermissions = false;
                AssignAttri(sPrefix, false, "AV85HasServerPermissions", AV85HasServerPermissions);
                GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHASSERVERPERMISSIONS", GetSecureSignedToken( sPrefix, AV85HasServerPermissions, context));
                AV123GXV5 = 1;
                while (AV123GXV5 <= AV50GAMRolesServer.Count)
                {
                    AV44GAMRole = (SdtGAMRole)AV50GAMRolesServer.Item(AV123GXV5);
                    AV43GAMPermissionFilter = new SdtGAMPermissionFilter(context);
                    GXt_int1 = 0;
                    new gamgetapplicationidbyname(context ).execute( "Gx:Server", out  GXt_int1) ;
                    AV43GAMPermissionFilter.gxTpr_Applicationid = (long)(GXt_int1);
                    AV43GAMPermissionFilter.gxTpr_Accesstype = "A";
                    AV108UserServerPermissions = AV44GAMRole.getpermissions(AV43GAMPermissionFilter, out  AV38GAMError);
                    AV124GXV6 = 1;
                    while (AV124GXV6 <= AV108UserServerPermissions.Count)
                    {
                        AV107UserServerPermission = (SdtGAMPermission)AV108UserServerPermissions.Item(AV124GXV6);
                        // In this branch the comparison is exact, with no trimming or
                        // lower-casing, so "ABC" and "abc" do not match here.
                        if ( StringUtil.StrCmp(AV91PermissionServerGUID, AV107UserServerPermission.gxTpr_Guid) == 0 )
                        {
                            AV85HasServerPermissions = true;
                            AssignAttri(sPrefix, false, "AV85HasServerPermissions", AV85HasServerPermissions);
                            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHASSERVERPERMISSIONS", GetSecureSignedToken( sPrefix, AV85HasServerPermissions, context));
                            AV124GXV6 = (int)(AV108UserServerPermissions.Count+1);
                        }
                        else
                        {
                            AV124GXV6 = (int)(AV124GXV6+1);
                        }
                    }
                    // The outer loop over roles stops as soon as any role supplies the permission.
                    // If no role does, the flag stays false.
                    if ( AV85HasServerPermissions )
                    {
                        AV123GXV5 = (int)(AV50GAMRolesServer.Count+1);
                    }
                    else
                    {
                        AV123GXV5 = (int)(AV123GXV5+1);
                    }
                }
            }
        }

        /// <summary>
        /// Sets AV86HasServerPermissionSpec when AV92PermissionServerGUIDSpec is among the
        /// permissions read from the user object itself rather than from its roles. The match is
        /// trimmed and case-insensitive.
        /// </summary>
        protected void S174()
        {
            /* 'CHECKSERVERPERMISSIONSPECHASSELECTED' Routine */
            returnInSub = false;
            AV86HasServerPermissionSpec = false;
            AssignAttri(sPrefix, false, "AV86HasServerPermissionSpec", AV86HasServerPermissionSpec);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHASSERVERPERMISSIONSPEC", GetSecureSignedToken( sPrefix, AV86HasServerPermissionSpec, context));
            // The user is reloaded by AV25UserId first, so the check uses the stored user and not
            // the copy edited in the form.
            AV6GAMUser.load( AV25UserId);
            AV43GAMPermissionFilter = new SdtGAMPermissionFilter(context);
            GXt_int1 = 0;
            new gamgetapplicationidbyname(context ).execute( "Gx:Server", out  GXt_int1) ;
            AV43GAMPermissionFilter.gxTpr_Applicationid = (long)(GXt_int1);
            AV43GAMPermissionFilter.gxTpr_Accesstype = "A";
            AV110UserServerPermissionsSpec = AV6GAMUser.getpermissions(AV43GAMPermissionFilter, out  AV38GAMError);
            AV126GXV8 = 1;
            while (AV126GXV8 <= AV110UserServerPermissionsSpec.Count)
            {
                AV109UserServerPermissionSpec = (SdtGAMPermission)AV110UserServerPermissionsSpec.Item(AV126GXV8);
                if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Trim( AV92PermissionServerGUIDSpec)), StringUtil.Lower( StringUtil.Trim( AV109UserServerPermissionSpec.gxTpr_Guid))) == 0 )
                {
                    AV86HasServerPermissionSpec = true;
                    AssignAttri(sPrefix, false, "AV86HasServerPermissionSpec", AV86HasServerPermissionSpec);
                    GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHASSERVERPERMISSIONSPEC", GetSecureSignedToken( sPrefix, AV86HasServerPermissionSpec, context));
                    // The loop stops at the first match. An empty permission collection leaves the
                    // flag false.
                    AV126GXV8 = (int)(AV110UserServerPermissionsSpec.Count+1);
                }
                else
                {
                    AV126GXV8 = (int)(AV126GXV8+1);
                }
            }
        }

        /// <summary>
        /// Sets AV51HasRole when any role from getallroles on the reloaded user has an id equal to
        /// AV55RolServerId. The caller must set that id beforehand.
        /// </summary>
        protected void S152()
        {
            /* 'CHECKROLEHASSELECTED' Routine */
            returnInSub = false;
            AV51HasRole = false;
            AssignAttri(sPrefix, false, "AV51HasRole", AV51HasRole);
            // The user is reloaded on every call, and the grid calls this once per role row.
            AV6GAMUser.load( AV25UserId);
            AV50GAMRolesServer = AV6GAMUser.getallroles(out  AV38GAMError);
            AV127GXV9 = 1;
            while (AV127GXV9 <= AV50GAMRolesServer.Count)
            {
                AV47GAMRoleItem = (SdtGAMRole)AV50GAMRolesServer.Item(AV127GXV9);
                if ( AV47GAMRoleItem.gxTpr_Id == AV55RolServerId )
                {
                    AV51HasRole = true;
                    AssignAttri(sPrefix, false, "AV51HasRole", AV51HasRole);
                    AV127GXV9 = (int)(AV50GAMRolesServer.Count+1);
                }
                else
                {
                    AV127GXV9 = (int)(AV127GXV9+1);
                }
            }
        }

        /// <summary>
        /// Same test as S152, but it reads getroles from the AV6GAMUser currently held, without
        /// reloading it by AV25UserId first.
        /// </summary>
        protected void S182()
        {
            /* 'CHECKROLEHASSELECTEDFRONTEND' Routine */
            returnInSub = false;
            AV51HasRole = false;
            AssignAttri(sPrefix, false, "AV51HasRole", AV51HasRole);
            AV50GAMRolesServer = AV6GAMUser.getroles(out  AV38GAMError);
            AV128GXV10 = 1;
            while (AV128GXV10 <= AV50GAMRolesServer.Count)
            {
                AV47GAMRoleItem = (SdtGAMRole)AV50GAMRolesServer.Item(AV128GXV10);
                if ( AV47GAMRoleItem.gxTpr_Id == AV55RolServerId )
                {
                    AV51HasRole = true;
                    AssignAttri(sPrefix, false, "AV51HasRole", AV51HasRole);
                    // The first matching id ends the loop. When there is no match, AV51HasRole
                    // keeps the false set at entry.
                    AV128GXV10 = (int)(AV50GAMRolesServer.Count+1);
                }
                else
                {
                    AV128GXV10 = (int)(AV128GXV10+1);
                }
            }
        }

    }
}
