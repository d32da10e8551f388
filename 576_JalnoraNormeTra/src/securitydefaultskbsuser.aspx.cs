/*
 * Drives a web component that creates or edits a GAM user and manages that user's roles and
 * knowledge-base permissions. When the user selection changes, E14812 walks the repository roles,
 * uses S152 to flag whether the loaded user holds each one, collects each role's permission GUIDs
 * and sends one row per role to grid 72. S163 and S174 test whether the user has a given
 * permission GUID, through roles or directly. The Confirm handler E11812 creates or updates the
 * user, syncs direct permissions from the posted rows of grid 124, can repeat that sync for each
 * catalog KB application, and commits and redirects only when every step succeeded. The routines
 * share state through fields: AV83UserId picks the user each one reloads, AV20GAMError gathers
 * errors, and returnInSub lets a subroutine end its caller.
 */
namespace Jalnora.NormeTra
{
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using GeneXus.Configuration;
    using GeneXus.Application;
    using GeneXus.Http;
    using GeneXus.Utils;
    using GeneXus.Data;
    using GeneXus.Data.NTier;
    using GeneXus.Http.Client;
    public partial class securitydefaultskbsuser : GXWebComponent, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Rebuilds grid 72 with one row per repository role; each role's id, name, whether the
        /// current user holds it and its permission GUIDs are written to the row's controls before
        /// sendrow_722 emits the row.
        /// </summary>
        private void E14812( )
        {
            /* Userid_control_Controlvaluechanged Routine */
            returnInSub = false;
            // A fresh filter with no property set is passed to getroles, and any errors land in
            // AV20GAMError.
            AV31GAMRoleFilter = new GeneXus.Programs.genexussecurity.SdtGAMRoleFilter( context) ;
            AV35GAMRoles = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).getroles( AV31GAMRoleFilter, out AV20GAMError) ;
            // GAM collections are read from index 1 through Count inclusive, so an empty
            // collection skips the loop entirely.
            AV103GXV1 = 1 ;
            while ( AV103GXV1 <= AV35GAMRoles.Count )
            {
                AV68Role = ((GeneXus.Programs.genexussecurity.SdtGAMRole)AV35GAMRoles.Item(AV103GXV1));
                // The id is stored as a short and shown with up to 4 digits; S152 compares the
                // user's role ids against this field, so it must be set before that call.
                AV76RolServerId = (short)(AV68Role.gxTpr_Id);
                AssignAttri(sPrefix, false, edtavRolserverid_Internalname, StringUtil.LTrimStr( (decimal)(AV76RolServerId), 4, 0));
                // The role name goes through GetMessage for the current language before it is
                // shown.
                AV77RolServerName = context.GetMessage( AV68Role.gxTpr_Name, "");
                AssignAttri(sPrefix, false, edtavRolservername_Internalname, AV77RolServerName);
                /* Execute user subroutine: 'GETHASROLE' */
                S152 ();
                // S152 resets returnInSub at its start; if it is set on return, the handler stops
                // here and later rows are not sent.
                if (returnInSub) return;
                AV78RolServerNameSelected = AV46HasRole;
                AssignAttri(sPrefix, false, chkavRolservernameselected_Internalname, AV78RolServerNameSelected);
                // Only permissions of the application named "Gx:Master" with access type "A" are
                // read for the role, and the application id is looked up by name on every pass.
                AV26GAMPermissionFilter = new GeneXus.Programs.genexussecurity.SdtGAMPermissionFilter( context) ;
                GXt_int1 = 0;
                new gamgetapplicationidbyname(context ).execute(  "Gx:Master", out  GXt_int1) ;
                AV26GAMPermissionFilter.gxTpr_Applicationid = (long)(GXt_int1);
                AV26GAMPermissionFilter.gxTpr_Accesstype = "A";
                AV33GAMRoleKBPermissions = AV68Role.getpermissions(AV26GAMPermissionFilter, out AV20GAMError);
                // The string is reset for each role, then each permission GUID is trimmed and
                // appended with a trailing "#"; e.g. GUIDs "a1" and "b2" give "a1#b2#", and a role
                // with no matching permissions gives an empty string.
                AV70RoleKBPermissions = "";
                AssignAttri(sPrefix, false, edtavRolekbpermissions_Internalname, AV70RoleKBPermissions);
                AV104GXV2 = 1;
                while ( AV104GXV2 <= AV33GAMRoleKBPermissions.Count )
                {
                    AV34GAMRolePermission = ((GeneXus.Programs.genexussecurity.SdtGAMPermission)AV33GAMRoleKBPermissions.Item(AV104GXV2));
                    AV70RoleKBPermissions = AV70RoleKBPermissions + StringUtil.Trim( AV34GAMRolePermission.gxTpr_Guid) + "#";
                    AssignAttri(sPrefix, false, edtavRolekbpermissions_Internalname, AV70RoleKBPermissions);
                    AV104GXV2 = (int)(AV104GXV2+1);
                }
                // wbStart keeps the value -1 if it already has it; otherwise it is set to 72, the
                // grid number, before the row is sent.
                if ( wbStart != -1 )
                {
                    wbStart = 72;
                }
                /* Send the grid line */
                sendrow_722( ) ;
                // In full Ajax mode, and not while grid 72 itself is refreshing, the row is also
                // loaded into the grid on the client.
                if ( isFullAjaxMode( ) && ! bGXsfl_72_Refreshing )
                {
                    context.DoAjaxLoad(72, GroupsgridRow);
                }
                AV103GXV1 = (int)(AV103GXV1+1);
            }
            // The last filter and the user object are returned in the Ajax response, so the client
            // holds what the loop left in them.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV26GAMPermissionFilter", AV26GAMPermissionFilter);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV41GAMUser", AV41GAMUser);
        }

        /// <summary>
        /// Sets AV5HasKBPermissions when a role of the user identified by AV83UserId carries a
        /// permission in "Gx:Master" with access type "A" whose trimmed GUID equals
        /// AV53PermissionKBGUID.
        /// </summary>
        protected void S163( )
        {
            /* 'GETHASKBPERMISSIONS' Routine */
            returnInSub = false;
            // The flag is cleared and its signed hidden hash rewritten first, so a user with no
            // roles or no match ends with false and a hash that agrees with it.
            AV5HasKBPermissions = false;
            AssignAttri(sPrefix, false, "AV5HasKBPermissions", AV5HasKBPermissions);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHASKBPERMISSIONS", GetSecureSignedToken( sPrefix, AV5HasKBPermissions, context));
            AV41GAMUser.load( AV83UserId);
            // Roles and each role's permissions are read from GAM on every call; nothing from an
            // earlier call is reused.
            AV38GAMRolesServer = AV41GAMUser.getallroles(out  AV20GAMError);
            AV106GXV4 = 1;
            while ( AV106GXV4 <= AV38GAMRolesServer.Count )
            {
                AV29GAMRole = ((GeneXus.Programs.genexussecurity.SdtGAMRole)AV38GAMRolesServer.Item(AV106GXV4));
                AV26GAMPermissionFilter = new GeneXus.Programs.genexussecurity.SdtGAMPermissionFilter( context) ;
                GXt_int1 = 0;
                new gamgetapplicationidbyname(context ).execute(  "Gx:Master", out  GXt_int1) ;
                AV26GAMPermissionFilter.gxTpr_Applicationid = (long)(GXt_int1);
                AV26GAMPermissionFilter.gxTpr_Accesstype = "A";
                AV85UserKBPermissions = AV29GAMRole.getpermissions(AV26GAMPermissionFilter, out AV20GAMError);
                AV107GXV5 = 1;
                while ( AV107GXV5 <= AV85UserKBPermissions.Count )
                {
                    AV84UserKBPermission = ((GeneXus.Programs.genexussecurity.SdtGAMPermission)AV85UserKBPermissions.Item(AV107GXV5));
                    // Both GUIDs are trimmed before the exact comparison, so surrounding spaces on
                    // either side do not prevent a match; the inner loop stops at the first match
                    // and the flag's hash is refreshed with it.
                    if ( StringUtil.StrCmp(StringUtil.Trim( AV53PermissionKBGUID), StringUtil.Trim( AV84UserKBPermission.gxTpr_Guid)) == 0 )
                    {
                        AV5HasKBPermissions = true;
                        AssignAttri(sPrefix, false, "AV5HasKBPermissions", AV5HasKBPermissions);
                        GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHASKBPERMISSIONS", GetSecureSignedToken( sPrefix, AV5HasKBPermissions, context));
                        if (true) break;
                    }
                    AV107GXV5 = (int)(AV107GXV5+1);
                }
                if ( AV7HasKBPermissionss )
                {
                    if (true) break;
                }
                AV106GXV4 = (int)(AV106GXV4+1);
            }
        }

        /// <summary>
        /// Same check as S163, but on permissions assigned to the user directly rather than through
        /// roles, compared against AV54PermissionKBGUIDSpec.
        /// </summary>
        protected void S174( )
        {
            /* 'GETHASKBPERMISSIONSPEC' Routine */
            returnInSub = false;
            AV6HasKBPermissionSpec = false;
            AssignAttri(sPrefix, false, "AV6HasKBPermissionSpec", AV6HasKBPermissionSpec);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHASKBPERMISSIONSPEC", GetSecureSignedToken( sPrefix, AV6HasKBPermissionSpec, context));
            // The user is reloaded by AV83UserId, so the check uses that user whatever AV41GAMUser
            // held before the call.
            AV41GAMUser.load( AV83UserId);
            AV26GAMPermissionFilter = new GeneXus.Programs.genexussecurity.SdtGAMPermissionFilter( context) ;
            GXt_int1 = 0;
            new gamgetapplicationidbyname(context ).execute(  "Gx:Master", out  GXt_int1) ;
            AV26GAMPermissionFilter.gxTpr_Applicationid = (long)(GXt_int1);
            AV26GAMPermissionFilter.gxTpr_Accesstype = "A";
            AV87UserKBPermissionsSpec = AV41GAMUser.getpermissions(AV26GAMPermissionFilter, out AV20GAMError);
            AV109GXV7 = 1;
            while ( AV109GXV7 <= AV87UserKBPermissionsSpec.Count )
            {
                AV86UserKBPermissionSpec = ((GeneXus.Programs.genexussecurity.SdtGAMPermission)AV87UserKBPermissionsSpec.Item(AV109GXV7));
                // Trimmed exact comparison; the loop ends at the first matching GUID, leaving the
                // flag true with its hash refreshed, and with no match the flag stays false.
                if ( StringUtil.StrCmp(StringUtil.Trim( AV54PermissionKBGUIDSpec), StringUtil.Trim( AV86UserKBPermissionSpec.gxTpr_Guid)) == 0 )
                {
                    AV6HasKBPermissionSpec = true;
                    AssignAttri(sPrefix, false, "AV6HasKBPermissionSpec", AV6HasKBPermissionSpec);
                    GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHASKBPERMISSIONSPEC", GetSecureSignedToken( sPrefix, AV6HasKBPermissionSpec, context));
                    if (true) break;
                }
                AV109GXV7 = (int)(AV109GXV7+1);
            }
        }

        /// <summary>
        /// Sets AV46HasRole when the user identified by AV83UserId holds a role whose id equals
        /// AV76RolServerId; E14812 sets that id for each row before calling here.
        /// </summary>
        protected void S152( )
        {
            /* 'GETHASROLE' Routine */
            returnInSub = false;
            // The flag is reset before the search, so a user with no roles, or one who lacks this
            // role, yields false; every change to the flag also rewrites its signed hidden hash.
            AV46HasRole = false;
            AssignAttri(sPrefix, false, "AV46HasRole", AV46HasRole);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHASROLE", GetSecureSignedToken( sPrefix, AV46HasRole, context));
            AV41GAMUser.load( AV83UserId);
            AV38GAMRolesServer = AV41GAMUser.getallroles(out  AV20GAMError);
            AV110GXV8 = 1;
            while ( AV110GXV8 <= AV38GAMRolesServer.Count )
            {
                AV32GAMRoleItem = ((GeneXus.Programs.genexussecurity.SdtGAMRole)AV38GAMRolesServer.Item(AV110GXV8));
                // E.g. with AV76RolServerId 5, the loop stops at the first of the user's roles
                // whose id is 5 and sets the flag true.
                if ( AV32GAMRoleItem.gxTpr_Id == AV76RolServerId )
                {
                    AV46HasRole = true;
                    AssignAttri(sPrefix, false, "AV46HasRole", AV46HasRole);
                    GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHASROLE", GetSecureSignedToken( sPrefix, AV46HasRole, context));
                    if (true) break;
                }
                AV110GXV8 = (int)(AV110GXV8+1);
            }
        }

        /// <summary>
        /// Confirm handler: it creates a user when OpenMode is "Create" or updates the loaded one
        /// otherwise, then syncs direct permissions from grid 124 and, if chosen, for each catalog
        /// KB; each phase runs only while AV49isOK is still true.
        /// </summary>
        protected void E11812( )
        {
            /* 'Confirm' Routine */
            returnInSub = false;
            // AV49isOK starts true, and a failing step sets it false, which skips the later phases
            // and sends control to the error display at the end.
            AV49isOK = true;
            GXt_SdtGxContext2 = GxContext;
            new contextget(context ).execute( out  GXt_SdtGxContext2) ;
            GxContext = GXt_SdtGxContext2;
            if ( StringUtil.StrCmp(AV52OpenMode, "Create") == 0 )
            {
                // RTrim makes a value of only spaces count as empty, so "   " is rejected the same
                // way as "".
                if ( String.IsNullOrEmpty(StringUtil.RTrim( AV95UserPassword)) || String.IsNullOrEmpty(StringUtil.RTrim( AV92UserNewConfirmPass)) )
                {
                    AV49isOK = false;
                    // Each validation failure builds a new error item and adds it to AV20GAMError;
                    // the failure branch at the end shows the message of its first item.
                    AV21GAMErrorItem = new GeneXus.Programs.genexussecurity.SdtGAMError(context);
                    AV21GAMErrorItem.gxTpr_Message = context.GetMessage( "Password and Confirmation cannot be empty", "");
                    AV20GAMError.Add(AV21GAMErrorItem, 0);
                }
                else
                {
                    if ( StringUtil.StrCmp(AV95UserPassword, AV92UserNewConfirmPass) == 0 )
                    {
                        // A new GUID is generated and set on the user before saving; on success it
                        // becomes AV83UserId, which the later steps use to reload the user.
                        AV51newGUID = Guid.NewGuid( ).ToString();
                        AV41GAMUser = new GeneXus.Programs.genexussecurity.SdtGAMUser(context);
                        AV41GAMUser.gxTpr_Guid = AV51newGUID;
                        AV41GAMUser.gxTpr_Name = AV91UserName;
                        AV41GAMUser.gxTpr_Authenticationtypename = AV80UserAuthorization;
                        AV41GAMUser.gxTpr_Firstname = AV82UserFirstName;
                        AV41GAMUser.gxTpr_Lastname = AV90UserLastName;
                        AV41GAMUser.gxTpr_Email = AV81UserEmail;
                        AV41GAMUser.gxTpr_Password = AV95UserPassword;
                        // The business-layer insert runs before the GAM save; the GAM user is
                        // saved only when it returns true, and when it returns false its Gx_msg
                        // text becomes the error shown.
                        if ( AV10BLServices.insertuser( ref  Gx_msg) )
                        {
                            AV41GAMUser.save();
                            // On a failed save, GAM's errors replace the collection; AV83UserId is
                            // updated only when the save succeeds.
                            if ( AV41GAMUser.fail() )
                            {
                                AV20GAMError = AV41GAMUser.geterrors();
                                AV49isOK = false;
                            }
                            else
                            {
                                AV83UserId = AV41GAMUser.gxTpr_Guid;
                                AssignAttri(sPrefix, false, "AV83UserId", AV83UserId);
                            }
                        }
                        else
                        {
                            AV49isOK = false;
                            AV21GAMErrorItem = new GeneXus.Programs.genexussecurity.SdtGAMError(context);
                            AV21GAMErrorItem.gxTpr_Message = Gx_msg;
                            AV20GAMError.Add(AV21GAMErrorItem, 0);
                        }
                    }
                    else
                    {
                        AV49isOK = false;
                        AV21GAMErrorItem = new GeneXus.Programs.genexussecurity.SdtGAMError(context);
                        AV21GAMErrorItem.gxTpr_Message = context.GetMessage( "Password and Confirmation do not match", "");
                        AV20GAMError.Add(AV21GAMErrorItem, 0);
                    }
                }
            }
            else
            {
                // Edit mode: the stored user is reloaded by AV83UserId and overwritten with the
                // form fields; no password field is copied here.
                AV41GAMUser.load( AV83UserId);
                AV41GAMUser.gxTpr_Name = AV91UserName;
                AV41GAMUser.gxTpr_Authenticationtypename = AV80UserAuthorization;
                AV41GAMUser.gxTpr_Firstname = AV82UserFirstName;
                AV41GAMUser.gxTpr_Lastname = AV90UserLastName;
                AV41GAMUser.gxTpr_Email = AV81UserEmail;
                AV41GAMUser.save();
                if ( AV41GAMUser.fail() )
                {
                    AV49isOK = false;
                    AV20GAMError = AV41GAMUser.geterrors();
                }
                else
                {
                    // A password change runs only after the profile saved without failure and only
                    // when AV13EditingPassword is set; an empty or mismatched new value stops with
                    // an error.
                    if ( AV13EditingPassword )
                    {
                        if ( String.IsNullOrEmpty(StringUtil.RTrim( AV93UserNewPass)) || String.IsNullOrEmpty(StringUtil.RTrim( AV92UserNewConfirmPass)) )
                        {
                            AV21GAMErrorItem.gxTpr_Message = context.GetMessage( "The new password can not be empty", "");
                            AV20GAMError.Add(AV21GAMErrorItem, 0);
                            AV49isOK = false;
                        }
                        else
                        {
                            if ( StringUtil.StrCmp(AV93UserNewPass, AV92UserNewConfirmPass) != 0 )
                            {
                                AV21GAMErrorItem.gxTpr_Message = context.GetMessage( "The new password and confirmation should be equals", "");
                                AV20GAMError.Add(AV21GAMErrorItem, 0);
                                AV49isOK = false;
                            }
                            else
                            {
                                // changepassword receives AV95UserPassword as the current password
                                // and the confirmation as the new one, which equals
                                // AV93UserNewPass at this point; its result sets AV49isOK.
                                AV49isOK = AV41GAMUser.changepassword(AV95UserPassword, AV92UserNewConfirmPass, out AV20GAMError);
                            }
                        }
                    }
                }
            }
            if ( AV49isOK )
            {
                // The posted rows of grid 124 are read back one by one; each row is recorded in
                // AV100PermissionsSDT for the KB phase, and its GUID is synced against the user's
                // direct permissions in "Gx:Master".
                AV100PermissionsSDT = new GXBaseCollection<SdtSDTPermissionsGrid_SDTPermissionsGridItem>( context, "SDTPermissionsGridItem", "Jalnora.NormeTra");
                // The row count comes from a posted hidden field, parsed with the language's
                // decimal and thousands separators and rounded to even; e.g. "3" gives 3 rows, and
                // a count of 0 skips the loop.
                nRC_GXsfl_124 = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_124"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
                nGXsfl_124_fel_idx = 0;
                while ( nGXsfl_124_fel_idx < nRC_GXsfl_124 )
                {
                    // The index normally advances by one; on the last page, once it passes the
                    // page size it wraps to 1, e.g. with 10 records per page, index 11 becomes 1.
                    nGXsfl_124_fel_idx = ((subKbpermissionsspecgrid_Islastpage==1)&&(nGXsfl_124_fel_idx+1>subKbpermissionsspecgrid_fnc_Recordsperpage( )) ? 1 : nGXsfl_124_fel_idx+1);
                    // The row suffix is the index padded to four digits, e.g. 7 becomes "0007";
                    // SubsflControlProps_fel_1244 then runs for this row before the posted values
                    // are read through the controls' internal names.
                    sGXsfl_124_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_124_fel_idx), 4, 0), 4, "0");
                    SubsflControlProps_fel_1244( ) ;
                    AV58PermissionKBSelectedSpec = StringUtil.StrToBool( cgiGet( chkavPermissionkbselectedspec_Internalname));
                    AV56PermissionKBNameSpec = cgiGet( edtavPermissionkbnamespec_Internalname);
                    AV54PermissionKBGUIDSpec = cgiGet( edtavPermissionkbguidspec_Internalname);
                    AV8alreadyHaveKB = StringUtil.StrToBool( cgiGet( chkavAlreadyhavekb_Internalname));
                    AV101PermissionSDT = new SdtSDTPermissionsGrid_SDTPermissionsGridItem(context);
                    AV101PermissionSDT.gxTpr_Permissionguid = AV54PermissionKBGUIDSpec;
                    AV101PermissionSDT.gxTpr_Permissionname = AV56PermissionKBNameSpec;
                    AV101PermissionSDT.gxTpr_Permissionselected = AV58PermissionKBSelectedSpec;
                    // Each row is kept whether or not it is ticked, because the KB phase removes
                    // unticked GUIDs as well as adding ticked ones.
                    AV100PermissionsSDT.Add(AV101PermissionSDT, 0);
                    GXt_int1 = 0;
                    new gamgetapplicationidbyname(context ).execute(  "Gx:Master", out  GXt_int1) ;
                    // Only the application id and GUID of the existing filter are overwritten
                    // here, so its other properties keep whatever they held; the query asks for
                    // the user's own permission with this GUID.
                    AV26GAMPermissionFilter.gxTpr_Applicationid = (long)(GXt_int1);
                    AV26GAMPermissionFilter.gxTpr_Guid = AV54PermissionKBGUIDSpec;
                    AV27GAMPermissionUpdated = AV41GAMUser.getpermissions(AV26GAMPermissionFilter, out AV20GAMError);
                    // With no existing permission, one of type "A" is added only when the row is
                    // ticked; an unticked row without a permission needs no change.
                    if ( AV27GAMPermissionUpdated.Count == 0 )
                    {
                        if ( AV58PermissionKBSelectedSpec )
                        {
                            AV24GAMPermission = new GeneXus.Programs.genexussecurity.SdtGAMPermission(context);
                            GXt_int1 = 0;
                            new gamgetapplicationidbyname(context ).execute(  "Gx:Master", out  GXt_int1) ;
                            AV24GAMPermission.gxTpr_Applicationid = (long)(GXt_int1);
                            AV24GAMPermission.gxTpr_Guid = AV54PermissionKBGUIDSpec;
                            AV24GAMPermission.gxTpr_Type = "A";
                            // The result of addpermission replaces AV49isOK, and its errors
                            // replace AV20GAMError.
                            AV49isOK = AV41GAMUser.addpermission(AV24GAMPermission, out AV20GAMError);
                            if ( ! AV49isOK )
                            {
                                AV113GXV9 = 1;
                                while ( AV113GXV9 <= AV20GAMError.Count )
                                {
                                    AV21GAMErrorItem = ((GeneXus.Programs.genexussecurity.SdtGAMError)AV20GAMError.Item(AV113GXV9));
                                    AV20GAMError.Add(AV21GAMErrorItem, 0);
                                    AV113GXV9 = (int)(AV113GXV9+1);
                                }
                            }
                        }
                    }
                    else
                    {
                        // With an existing permission, a ticked row sets type "A" on the first
                        // match; an unticked row reloads the user, queries again with a fresh
                        // filter and deletes only when exactly one match is found.
                        AV24GAMPermission = ((GeneXus.Programs.genexussecurity.SdtGAMPermission)AV27GAMPermissionUpdated.Item(1));
                        if ( AV58PermissionKBSelectedSpec )
                        {
                            AV24GAMPermission.gxTpr_Type = "A";
                        }
                        else
                        {
                            AV41GAMUser.load( AV83UserId);
                            AV26GAMPermissionFilter = new GeneXus.Programs.genexussecurity.SdtGAMPermissionFilter( context) ;
                            GXt_int1 = 0;
                            new gamgetapplicationidbyname(context ).execute(  "Gx:Master", out  GXt_int1) ;
                            AV26GAMPermissionFilter.gxTpr_Applicationid = (long)(GXt_int1);
                            AV26GAMPermissionFilter.gxTpr_Guid = AV54PermissionKBGUIDSpec;
                            AV42GAMUserKBPermissions = AV41GAMUser.getpermissions(AV26GAMPermissionFilter, out AV20GAMError);
                            if ( AV42GAMUserKBPermissions.Count == 1 )
                            {
                                AV49isOK = AV41GAMUser.deletepermission((GeneXus.Programs.genexussecurity.SdtGAMPermission)(AV42GAMUserKBPermissions.Item(1)), ref  AV20GAMError);
                            }
                        }
                    }
                    // The first failed add or delete ends the row loop, so later rows are left
                    // unprocessed.
                    if ( ! AV49isOK )
                    {
                        if (true) break;
                    }
                }
                // When no rows were posted the loop never ran, so the grid's row index and control
                // properties are set back to row 1.
                if ( nGXsfl_124_fel_idx == 0 )
                {
                    nGXsfl_124_idx = 1;
                    sGXsfl_124_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_124_idx), 4, 0), 4, "0");
                    SubsflControlProps_1244( ) ;
                }
                nGXsfl_124_fel_idx = 1;
            }
            if ( AV49isOK )
            {
                // Optional phase: the same selections are applied to every KB returned by the
                // storage catalog, with each KB's application found by its catalog name.
                if ( AV102assignExistingSelected )
                {
                    AV115GXV11 = 1;
                    GXt_objcol_SdtCatalogData3 = AV114GXV10;
                    // The catalog KB list is fetched once, before the loop over KBs starts.
                    new storagecataloginteropgetkbs(context ).execute( out  GXt_objcol_SdtCatalogData3) ;
                    AV114GXV10 = GXt_objcol_SdtCatalogData3;
                    while ( AV115GXV11 <= AV114GXV10.Count )
                    {
                        AV11CatalogData = ((SdtCatalogData)AV114GXV10.Item(AV115GXV11));
                        GXt_int1 = AV99ApplicationId;
                        // Each catalog name is looked up as a GAM application, and the resulting
                        // id scopes both the query and any permission added or removed for that
                        // KB.
                        new gamgetapplicationidbyname(context ).execute(  AV11CatalogData.gxTpr_Name, out  GXt_int1) ;
                        AV99ApplicationId = GXt_int1;
                        AV116GXV12 = 1;
                        while ( AV116GXV12 <= AV100PermissionsSDT.Count )
                        {
                            AV101PermissionSDT = ((SdtSDTPermissionsGrid_SDTPermissionsGridItem)AV100PermissionsSDT.Item(AV116GXV12));
                            // A ticked entry is added when the user lacks it in this application;
                            // an unticked entry is deleted only when exactly one match exists,
                            // after the user is reloaded.
                            if ( AV101PermissionSDT.gxTpr_Permissionselected )
                            {
                                AV26GAMPermissionFilter = new GeneXus.Programs.genexussecurity.SdtGAMPermissionFilter( context) ;
                                AV26GAMPermissionFilter.gxTpr_Applicationid = (long)(AV99ApplicationId);
                                AV26GAMPermissionFilter.gxTpr_Guid = AV101PermissionSDT.gxTpr_Permissionguid;
                                AV27GAMPermissionUpdated = AV41GAMUser.getpermissions(AV26GAMPermissionFilter, out AV20GAMError);
                                if ( AV27GAMPermissionUpdated.Count == 0 )
                                {
                                    AV24GAMPermission = new GeneXus.Programs.genexussecurity.SdtGAMPermission(context);
                                    AV24GAMPermission.gxTpr_Applicationid = (long)(AV99ApplicationId);
                                    AV24GAMPermission.gxTpr_Guid = AV101PermissionSDT.gxTpr_Permissionguid;
                                    AV24GAMPermission.gxTpr_Type = "A";
                                    AV49isOK = AV41GAMUser.addpermission(AV24GAMPermission, out AV20GAMError);
                                    if ( ! AV49isOK )
                                    {
                                        AV117GXV13 = 1;
                                        while ( AV117GXV13 <= AV20GAMError.Count )
                                        {
                                            AV21GAMErrorItem = ((GeneXus.Programs.genexussecurity.SdtGAMError)AV20GAMError.Item(AV117GXV13));
                                            AV20GAMError.Add(AV21GAMErrorItem, 0);
                                            AV117GXV13 = (int)(AV117GXV13+1);
                                        }
                                        if (true) break;
                                    }
                                }
                            }
                            else
                            {
                                AV26GAMPermissionFilter = new GeneXus.Programs.genexussecurity.SdtGAMPermissionFilter( context) ;
                                AV26GAMPermissionFilter.gxTpr_Applicationid = (long)(AV99ApplicationId);
                                AV26GAMPermissionFilter.gxTpr_Guid = AV101PermissionSDT.gxTpr_Permissionguid;
                                AV27GAMPermissionUpdated = AV41GAMUser.getpermissions(AV26GAMPermissionFilter, out AV20GAMError);
                                if ( AV27GAMPermissionUpdated.Count == 1 )
                                {
                                    AV41GAMUser.load( AV83UserId);
                                    AV49isOK = AV41GAMUser.deletepermission((GeneXus.Programs.genexussecurity.SdtGAMPermission)(AV27GAMPermissionUpdated.Item(1)), ref  AV20GAMError);
                                    if ( ! AV49isOK )
                                    {
                                        AV118GXV14 = 1;
                                        while ( AV118GXV14 <= AV20GAMError.Count )
                                        {
                                            AV21GAMErrorItem = ((GeneXus.Programs.genexussecurity.SdtGAMError)AV20GAMError.Item(AV118GXV14));
                                            AV20GAMError.Add(AV21GAMErrorItem, 0);
                                            AV118GXV14 = (int)(AV118GXV14+1);
                                        }
                                        if (true) break;
                                    }
                                }
                            }
                            AV116GXV12 = (int)(AV116GXV12+1);
                        }
                        // A failure in one KB ends the catalog loop, so KBs later in the list are
                        // not processed.
                        if ( ! AV49isOK )
                        {
                            AV119GXV15 = 1;
                            while ( AV119GXV15 <= AV20GAMError.Count )
                            {
                                AV21GAMErrorItem = ((GeneXus.Programs.genexussecurity.SdtGAMError)AV20GAMError.Item(AV119GXV15));
                                AV20GAMError.Add(AV21GAMErrorItem, 0);
                                AV119GXV15 = (int)(AV119GXV15+1);
                            }
                            if (true) break;
                        }
                        AV115GXV11 = (int)(AV115GXV11+1);
                    }
                }
            }
            if ( AV49isOK )
            {
                // Data stores are committed only after every phase succeeded; the form then
                // switches to View and its fields are cleared.
                context.CommitDataStores("securitydefaultskbsuser", pr_default);
                AV52OpenMode = "View";
                AssignAttri(sPrefix, false, "AV52OpenMode", AV52OpenMode);
                // S132 runs after OpenMode becomes "View"; if it sets returnInSub, the fields are
                // not cleared and no redirect happens.
                S132 ();
                if (returnInSub) return;
                AV95UserPassword = "";
                AssignAttri(sPrefix, false, "AV95UserPassword", AV95UserPassword);
                AV93UserNewPass = "";
                AssignAttri(sPrefix, false, "AV93UserNewPass", AV93UserNewPass);
                AV92UserNewConfirmPass = "";
                AssignAttri(sPrefix, false, "AV92UserNewConfirmPass", AV92UserNewConfirmPass);
                AV91UserName = "";
                AssignAttri(sPrefix, false, "AV91UserName", AV91UserName);
                AV90UserLastName = "";
                AssignAttri(sPrefix, false, "AV90UserLastName", AV90UserLastName);
                AV81UserEmail = "";
                AssignAttri(sPrefix, false, "AV81UserEmail", AV81UserEmail);
                AV82UserFirstName = "";
                AssignAttri(sPrefix, false, "AV82UserFirstName", AV82UserFirstName);
                /*  Sending Event outputs  */
                CallWebObject(formatLink("kbdefaults.aspx" ,new object[]{UrlEncode(StringUtil.LTrimStr(1,1,0))}, new string[]{"selectrequest"}) );
                // Set right after the redirect to kbdefaults.aspx, whose selectrequest parameter
                // is the text "1".
                context.wjLocDisableFrm = 1;
            }
            else
            {
                // Only the first collected error's message is shown; the collection is then
                // cleared and every password field emptied, while the name and email fields keep
                // their values.
                lblErrortextblock_Caption = ((GeneXus.Programs.genexussecurity.SdtGAMError)AV20GAMError.Item(1)).gxTpr_Message;
                AssignProp(sPrefix, false, lblErrortextblock_Internalname, "Caption", lblErrortextblock_Caption, true);
                AV20GAMError.Clear();
                AV95UserPassword = "";
                AssignAttri(sPrefix, false, "AV95UserPassword", AV95UserPassword);
                AV92UserNewConfirmPass = "";
                AssignAttri(sPrefix, false, "AV92UserNewConfirmPass", AV92UserNewConfirmPass);
                AV93UserNewPass = "";
                AssignAttri(sPrefix, false, "AV93UserNewPass", AV93UserNewPass);
            }
            // Whatever the outcome, the error item, the user, the permission list and the filter
            // are returned in the Ajax response.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV21GAMErrorItem", AV21GAMErrorItem);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV41GAMUser", AV41GAMUser);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV100PermissionsSDT", AV100PermissionsSDT);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV26GAMPermissionFilter", AV26GAMPermissionFilter);
        }
    }
}
