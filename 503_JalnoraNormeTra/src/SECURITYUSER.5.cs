/*
 * Drives the client state of a user-maintenance web component. Subroutines decide which user
 * fields can be edited and which password tables are shown, event handlers fill the two
 * server-permission grids, and the wb_table methods write the surrounding HTML. Every visual
 * change follows one pattern: set a field, then call AssignProp or AssignAttri with sPrefix so the
 * new value reaches the page response. S142, S122 and E13622 all write the same shared visibility
 * fields, so whichever runs last decides the layout. The grid loaders fetch every server
 * permission, send one row per item and leave the per-row check to S163 or S174, while the
 * rendering methods form a chain in which each "e" method closes one section and calls the next.
 */
namespace Jalnora.NormeTra {
   using System;
 using System.Web.UI;
 using System.Xml.Serialization;
 using System.Drawing.Imaging;
 using System.Linq;
 using System.Web.SessionState;
 using GeneXus.Http;
 using GeneXus.Utils;
 using GeneXus.Resources;
 using GeneXus.Application;
 using GeneXus.Metadata;
 using GeneXus.Configuration;
 using GeneXus.Providers;
 using Jalnora.NormeTra;
 using GeneXus.Programs;
 using GeneXus.Programs.genexussecurity;
   public partial class securityuser : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Puts the form into edit mode for an existing user. It first shows the common fields, then
      /// branches on the authentication type to decide whether name and email can be edited and
      /// which password tables appear. Last, it clears the password inputs and sets AV116editing to
      /// true.
      /// </summary>
      protected void S142( )
      {
         returnInSub = false;
         // Each property is an integer flag, 1 for on and 0 for off, sent to the page as text.
         // LTrimStr with 5 digits and 0 decimals turns 1 into "1".
         tblUserstable_Visible = 1;
         AssignProp(sPrefix, false, tblUserstable_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblUserstable_Visible), 5, 0), true);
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
         chkavActive.Enabled = 1;
         AssignProp(sPrefix, false, chkavActive_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavActive.Enabled), 5, 0), true);
         // In edit mode the first password label names the old password, whereas S122 labels the
         // same field "Password:" for a new user.
         lblUserpasswordtext_Caption = context.GetMessage( "Old Password:", "");
         AssignProp(sPrefix, false, lblUserpasswordtext_Internalname, "Caption", lblUserpasswordtext_Caption, true);
         lblUsernewpassword_Caption = context.GetMessage( "New Password:", "");
         AssignProp(sPrefix, false, lblUsernewpassword_Internalname, "Caption", lblUsernewpassword_Caption, true);
         lblUsernewconfirmpassword_Caption = context.GetMessage( "Confirm Password:", "");
         AssignProp(sPrefix, false, lblUsernewconfirmpassword_Internalname, "Caption", lblUsernewconfirmpassword_Caption, true);
         // The authorization field stays visible but read-only, so the authentication type can be
         // seen but not changed while editing.
         edtavUserauthorization_Enabled = 0;
         AssignProp(sPrefix, false, edtavUserauthorization_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUserauthorization_Enabled), 5, 0), true);
         tblButtonstable_Visible = 1;
         AssignProp(sPrefix, false, tblButtonstable_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblButtonstable_Visible), 5, 0), true);
         // AV22UserAuthorization is run through context.GetMessage, and the result is what gets
         // compared below.
         AV111UserAuthType = context.GetMessage( AV22UserAuthorization, "");
         AV112GAMAuthType = "local";
         // The comparison ignores case and surrounding spaces. A value of " Local " trims and
         // lowercases to "local" and matches, so the fields are unlocked. Any other type,
         // including an empty value, takes the else branch that locks them.
         if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Trim( AV111UserAuthType)), StringUtil.Lower( StringUtil.Trim( AV112GAMAuthType))) == 0 )
         {
            edtavUsername_Enabled = 1;
            AssignProp(sPrefix, false, edtavUsername_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUsername_Enabled), 5, 0), true);
            edtavUserlastname_Enabled = 1;
            AssignProp(sPrefix, false, edtavUserlastname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUserlastname_Enabled), 5, 0), true);
            edtavUserfirstname_Enabled = 1;
            AssignProp(sPrefix, false, edtavUserfirstname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUserfirstname_Enabled), 5, 0), true);
            edtavUseremail_Enabled = 1;
            AssignProp(sPrefix, false, edtavUseremail_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUseremail_Enabled), 5, 0), true);
            // The password area depends on AV62EditingPassword. When it is set, the same admin
            // check as E13622 decides the layout. When it is not, only the change-password table
            // is shown and the six password rows are hidden.
            if ( AV62EditingPassword )
            {
               // The current session is read into AV117GAMSession, and any error goes to
               // AV38GAMError, which is not checked here. The session's user is what the admin
               // check receives.
               AV117GAMSession = new GeneXus.Programs.genexussecurity.SdtGAMSession(context).get( out  AV38GAMError);
               AV62EditingPassword = true;
               AssignAttri(sPrefix, false, "AV62EditingPassword", AV62EditingPassword);
               // When isuseradmin's executeUdp returns true for the session user, only the two
               // new-password tables are switched on, and every other table keeps its current
               // visibility. Otherwise the change-password table is hidden and the old, new and
               // confirm rows are all shown.
               if ( new isuseradmin(context).executeUdp( AV117GAMSession.gxTpr_User) )
               {
                  tblTablenewpassword_Visible = 1;
                  AssignProp(sPrefix, false, tblTablenewpassword_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablenewpassword_Visible), 5, 0), true);
                  tblTablenewpasswordvar_Visible = 1;
                  AssignProp(sPrefix, false, tblTablenewpasswordvar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablenewpasswordvar_Visible), 5, 0), true);
               }
               else
               {
                  tblTablechangepassword_Visible = 0;
                  AssignProp(sPrefix, false, tblTablechangepassword_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablechangepassword_Visible), 5, 0), true);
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
            }
            else
            {
               // Outside password editing, all six password rows are hidden and the
               // change-password table is shown instead. For non-admin users, E13622 reverses
               // exactly this split.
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
            // When the type is not local, name and email become read-only, and all seven
            // password-related tables are hidden, so no password input can be reached.
            edtavUsername_Enabled = 0;
            AssignProp(sPrefix, false, edtavUsername_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUsername_Enabled), 5, 0), true);
            edtavUserlastname_Enabled = 0;
            AssignProp(sPrefix, false, edtavUserlastname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUserlastname_Enabled), 5, 0), true);
            edtavUserfirstname_Enabled = 0;
            AssignProp(sPrefix, false, edtavUserfirstname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUserfirstname_Enabled), 5, 0), true);
            edtavUseremail_Enabled = 0;
            AssignProp(sPrefix, false, edtavUseremail_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUseremail_Enabled), 5, 0), true);
            tblTablechangepassword_Visible = 0;
            AssignProp(sPrefix, false, tblTablechangepassword_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablechangepassword_Visible), 5, 0), true);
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
         }
         // The GAM repository is fetched into AV58GAMRepository, but nothing in this method reads
         // it afterwards.
         AV58GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).get();
         // All password inputs are reset to empty strings and sent to the page, so no earlier
         // entry survives entering edit mode.
         AV28UserPassword = "";
         AssignAttri(sPrefix, false, "AV28UserPassword", AV28UserPassword);
         AV64UserNewPass = "";
         AssignAttri(sPrefix, false, "AV64UserNewPass", AV64UserNewPass);
         AV64UserNewPass = "";
         AssignAttri(sPrefix, false, "AV64UserNewPass", AV64UserNewPass);
         AV63UserNewConfirmPass = "";
         AssignAttri(sPrefix, false, "AV63UserNewConfirmPass", AV63UserNewConfirmPass);
         // The checkboxes inside the role and permission grids are enabled. The last AssignProp
         // argument is the negation of bGXsfl_150_Refreshing or bGXsfl_202_Refreshing, so it is
         // passed as false while that grid is refreshing.
         chkavRolservernameselected.Enabled = 1;
         AssignProp(sPrefix, false, chkavRolservernameselected_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavRolservernameselected.Enabled), 5, 0), !bGXsfl_150_Refreshing);
         chkavPermissionserverselectedspec.Enabled = 1;
         AssignProp(sPrefix, false, chkavPermissionserverselectedspec_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavPermissionserverselectedspec.Enabled), 5, 0), !bGXsfl_202_Refreshing);
         // AV116editing is the value rendered in the chkavEditing checkbox by wb_table3_139_622e.
         // S122 sets it back to false.
         AV116editing = true;
         AssignAttri(sPrefix, false, "AV116editing", AV116editing);
      }

      /// <summary>
      /// Handles 'DoAddPassword' by opening the password area. Its body repeats the
      /// AV62EditingPassword branch of S142, so a layout change in one should be mirrored in the
      /// other.
      /// </summary>
      protected void E13622( )
      {
         /* 'DoAddPassword' Routine */
         returnInSub = false;
         // The session error lands in AV38GAMError unchecked, and the admin test then uses
         // whatever user the returned session carries.
         AV117GAMSession = new GeneXus.Programs.genexussecurity.SdtGAMSession(context).get( out  AV38GAMError);
         // Setting AV62EditingPassword to true and sending it to the page means a later run of
         // S142 takes its password-editing branch instead of hiding the rows.
         AV62EditingPassword = true;
         AssignAttri(sPrefix, false, "AV62EditingPassword", AV62EditingPassword);
         // Admins only get the new-password rows turned on, and the change-password table keeps
         // its state. Everyone else has that table hidden and the old, new and confirm rows shown.
         if ( new isuseradmin(context).executeUdp( AV117GAMSession.gxTpr_User) )
         {
            tblTablenewpassword_Visible = 1;
            AssignProp(sPrefix, false, tblTablenewpassword_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablenewpassword_Visible), 5, 0), true);
            tblTablenewpasswordvar_Visible = 1;
            AssignProp(sPrefix, false, tblTablenewpasswordvar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablenewpasswordvar_Visible), 5, 0), true);
         }
         else
         {
            tblTablechangepassword_Visible = 0;
            AssignProp(sPrefix, false, tblTablechangepassword_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablechangepassword_Visible), 5, 0), true);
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
      }

      /// <summary>
      /// Resets the form for entering a new user. It enables every editable field and the Active
      /// checkbox, defaults Active to true, and lays out one password row plus a confirm row.
      /// </summary>
      protected void S122( )
      {
         returnInSub = false;
         // The buttons table and the authorization field are shown. Unlike S142, this routine does
         // not make the authorization field read-only, so it keeps whatever Enabled state it
         // already had.
         tblButtonstable_Visible = 1;
         AssignProp(sPrefix, false, tblButtonstable_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblButtonstable_Visible), 5, 0), true);
         edtavUserauthorization_Visible = 1;
         AssignProp(sPrefix, false, edtavUserauthorization_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavUserauthorization_Visible), 5, 0), true);
         edtavUserlastname_Enabled = 1;
         AssignProp(sPrefix, false, edtavUserlastname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUserlastname_Enabled), 5, 0), true);
         edtavUserfirstname_Enabled = 1;
         AssignProp(sPrefix, false, edtavUserfirstname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUserfirstname_Enabled), 5, 0), true);
         edtavUseremail_Enabled = 1;
         AssignProp(sPrefix, false, edtavUseremail_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUseremail_Enabled), 5, 0), true);
         chkavActive.Enabled = 1;
         AssignProp(sPrefix, false, chkavActive_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavActive.Enabled), 5, 0), true);
         AV113Active = true;
         AssignAttri(sPrefix, false, "AV113Active", AV113Active);
         tblTablepassword_Visible = 1;
         AssignProp(sPrefix, false, tblTablepassword_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablepassword_Visible), 5, 0), true);
         tblTablepasswordvar_Visible = 1;
         AssignProp(sPrefix, false, tblTablepasswordvar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablepasswordvar_Visible), 5, 0), true);
         // For a new user the first password row is labelled as the password itself, and the
         // new-password rows are hidden. That leaves exactly two password inputs: password and
         // confirmation.
         lblUserpasswordtext_Caption = context.GetMessage( "Password:", "");
         AssignProp(sPrefix, false, lblUserpasswordtext_Internalname, "Caption", lblUserpasswordtext_Caption, true);
         lblUsernewconfirmpassword_Caption = context.GetMessage( "Confirm Password:", "");
         AssignProp(sPrefix, false, lblUsernewconfirmpassword_Internalname, "Caption", lblUsernewconfirmpassword_Caption, true);
         tblTablenewpassword_Visible = 0;
         AssignProp(sPrefix, false, tblTablenewpassword_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablenewpassword_Visible), 5, 0), true);
         tblTablenewpasswordvar_Visible = 0;
         AssignProp(sPrefix, false, tblTablenewpasswordvar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablenewpasswordvar_Visible), 5, 0), true);
         tblTableconfirmpassword_Visible = 1;
         AssignProp(sPrefix, false, tblTableconfirmpassword_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableconfirmpassword_Visible), 5, 0), true);
         tblTableconfirmpasswordvar_Visible = 1;
         AssignProp(sPrefix, false, tblTableconfirmpasswordvar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableconfirmpasswordvar_Visible), 5, 0), true);
         edtavUsernewconfirmpass_Enabled = 1;
         AssignProp(sPrefix, false, edtavUsernewconfirmpass_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUsernewconfirmpass_Enabled), 5, 0), true);
         edtavUsername_Enabled = 1;
         AssignProp(sPrefix, false, edtavUsername_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUsername_Enabled), 5, 0), true);
         // Hiding the change-password table and clearing AV62EditingPassword stops
         // password-editing state from an earlier edit carrying over into the new entry.
         tblTablechangepassword_Visible = 0;
         AssignProp(sPrefix, false, tblTablechangepassword_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablechangepassword_Visible), 5, 0), true);
         AV62EditingPassword = false;
         AssignAttri(sPrefix, false, "AV62EditingPassword", AV62EditingPassword);
         chkavRolservernameselected.Enabled = 1;
         AssignProp(sPrefix, false, chkavRolservernameselected_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavRolservernameselected.Enabled), 5, 0), !bGXsfl_150_Refreshing);
         chkavPermissionserverselectedspec.Enabled = 1;
         AssignProp(sPrefix, false, chkavPermissionserverselectedspec_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavPermissionserverselectedspec.Enabled), 5, 0), !bGXsfl_202_Refreshing);
         // AV116editing is false here and true after S142. Its value is what chkavEditing renders.
         AV116editing = false;
         AssignAttri(sPrefix, false, "AV116editing", AV116editing);
      }

      /// <summary>
      /// Loads the server-permission grid with one row per permission returned by
      /// gamgetallpermissionserver. Each row is marked selected from AV85HasServerPermissions as it
      /// stands after S163 runs for that row.
      /// </summary>
      private void E18623( )
      {
         /* Servergrid_Load Routine */
         returnInSub = false;
         // The collection passes through the temporary GXt_objcol_SdtGAMApplicationPermission3
         // because it is filled through an out argument. E17624 reuses the same temporary.
         GXt_objcol_SdtGAMApplicationPermission3 = AV37GAMApplicationPermissionsAll;
         new gamgetallpermissionserver(context ).execute( out  GXt_objcol_SdtGAMApplicationPermission3) ;
         AV37GAMApplicationPermissionsAll = GXt_objcol_SdtGAMApplicationPermission3;
         // Items are read by one-based position. With three permissions the loop reads items 1, 2
         // and 3 and stops when AV121GXV3 reaches 4. An empty collection sends no rows.
         AV121GXV3 = 1;
         while ( AV121GXV3 <= AV37GAMApplicationPermissionsAll.Count )
         {
            AV80GAMServerPermission = ((GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission)AV37GAMApplicationPermissionsAll.Item(AV121GXV3));
            AV11PermissionServerName = context.GetMessage( AV80GAMServerPermission.gxTpr_Name, "");
            AssignAttri(sPrefix, false, edtavPermissionservername_Internalname, AV11PermissionServerName);
            AV91PermissionServerGUID = AV80GAMServerPermission.gxTpr_Guid;
            AssignAttri(sPrefix, false, edtavPermissionserverguid_Internalname, AV91PermissionServerGUID);
            // S163 runs after this row's name and GUID are assigned. If it sets returnInSub, the
            // handler returns at once, which skips the remaining rows and the closing AJAX
            // assignments.
            S163 ();
            if (returnInSub) return;
            AV12PermissionServerSelected = AV85HasServerPermissions;
            AssignAttri(sPrefix, false, chkavPermissionserverselected_Internalname, AV12PermissionServerSelected);
            // wbStart is moved to this grid's number unless it holds -1, in which case it is left
            // as it is.
            if ( wbStart != -1 )
            {
               wbStart = 171;
            }
            // sendrow_1713 emits the row from the values just assigned, so those assignments must
            // come before it.
            sendrow_1713( ) ;
            // The row is also queued through DoAjaxLoad only in full AJAX mode and only while
            // bGXsfl_171_Refreshing is not set.
            if ( isFullAjaxMode( ) && ! bGXsfl_171_Refreshing )
            {
               context.DoAjaxLoad(171, ServerpermissionsgridRow);
            }
            AV121GXV3 = (int)(AV121GXV3+1);
         }
         // After the loop, the current AV6GAMUser and AV43GAMPermissionFilter are written into the
         // AJAX response. This handler does not change either of them.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV6GAMUser", AV6GAMUser);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV43GAMPermissionFilter", AV43GAMPermissionFilter);
      }

      /// <summary>
      /// Loads the spec permission grid the same way as E18623, but uses S174 as the per-row check.
      /// It stores the result twice: as the row's selection and in AV70alreadyHaveServer.
      /// </summary>
      private void E17624( )
      {
         /* Serverspec_Load Routine */
         returnInSub = false;
         // The alreadyHaveServer checkbox is hidden before any row is sent, so its per-row value
         // travels with each row without being shown.
         chkavAlreadyhaveserver.Visible = 0;
         GXt_objcol_SdtGAMApplicationPermission3 = AV73GAMApplicationPermissionsSpecAll;
         new gamgetallpermissionserver(context ).execute( out  GXt_objcol_SdtGAMApplicationPermission3) ;
         AV73GAMApplicationPermissionsSpecAll = GXt_objcol_SdtGAMApplicationPermission3;
         AV125GXV7 = 1;
         // This loop uses the same one-based walk as E18623, but with its own counter AV125GXV7,
         // so the two loaders never share an index.
         while ( AV125GXV7 <= AV73GAMApplicationPermissionsSpecAll.Count )
         {
            AV81GAMSpecPermission = ((GeneXus.Programs.genexussecurity.SdtGAMApplicationPermission)AV73GAMApplicationPermissionsSpecAll.Item(AV125GXV7));
            AV93PermissionServerNameSpec = context.GetMessage( AV81GAMSpecPermission.gxTpr_Name, "");
            AssignAttri(sPrefix, false, edtavPermissionservernamespec_Internalname, AV93PermissionServerNameSpec);
            AV92PermissionServerGUIDSpec = AV81GAMSpecPermission.gxTpr_Guid;
            AssignAttri(sPrefix, false, edtavPermissionserverguidspec_Internalname, AV92PermissionServerGUIDSpec);
            S174 ();
            if (returnInSub) return;
            AV94PermissionServerSelectedSpec = AV86HasServerPermissionSpec;
            AssignAttri(sPrefix, false, chkavPermissionserverselectedspec_Internalname, AV94PermissionServerSelectedSpec);
            // The same starting value also goes into the hidden AV70alreadyHaveServer, so each row
            // keeps a second copy next to the selectable AV94PermissionServerSelectedSpec.
            AV70alreadyHaveServer = AV86HasServerPermissionSpec;
            AssignAttri(sPrefix, false, chkavAlreadyhaveserver_Internalname, AV70alreadyHaveServer);
            if ( wbStart != -1 )
            {
               wbStart = 202;
            }
            sendrow_2024( ) ;
            if ( isFullAjaxMode( ) && ! bGXsfl_202_Refreshing )
            {
               context.DoAjaxLoad(202, ServerpermissionsspecgridRow);
            }
            AV125GXV7 = (int)(AV125GXV7+1);
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV6GAMUser", AV6GAMUser);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV43GAMPermissionFilter", AV43GAMPermissionFilter);
      }

      /// <summary>
      /// Opens the outer users table and its first cell, then hands off to wb_table2_5_622. With
      /// wbgen false, no markup is written and only the call chain runs. A hidden table is still
      /// written, with display:none in its style.
      /// </summary>
      protected void wb_table1_2_622( bool wbgen )
      {
         if ( wbgen )
         {
            // sStyleString is a shared field appended to with +=, so it is reset first; without
            // the reset, styles from an earlier table would pile up.
            sStyleString = "";
            if ( tblUserstable_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblUserstable_Internalname, tblUserstable_Internalname, "", "TableUser", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            wb_table2_5_622( true) ;
         }
         else
         {
            wb_table2_5_622( false) ;
         }
      }

      /// <summary>
      /// Continuation after the second section. It writes nothing itself and passes wbgen on to
      /// wb_table3_139_622.
      /// </summary>
      protected void wb_table2_5_622e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table3_139_622( true) ;
         }
         else
         {
            wb_table3_139_622( false) ;
         }
      }

      /// <summary>
      /// Closes the row opened in wb_table1_2_622 and adds a 20-pixel-high row holding the
      /// chkavEditing checkbox bound to AV116editing. It then opens the cell that wb_table4_220_622
      /// fills.
      /// </summary>
      protected void wb_table3_139_622e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top;height:20px")+"\" class='Table'>") ;
            // The focus script passes sPrefix and the current row index sGXsfl_150_idx. The click
            // handler toggles between the strings 'true' and 'false', which matches the checked
            // value "true" given to gx_checkbox_ctrl.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 217,'"+sPrefix+"',false,'"+sGXsfl_150_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavEditing_Internalname, StringUtil.BoolToStr( AV116editing), "", "", chkavEditing.Visible, 1, "true", "", StyleString, ClassString, "", "", TempTags+" onclick=\"gx.fn.checkboxClick(217, this, 'true', 'false','"+sPrefix+"');gx.evt.onchange(this, event);\" onblur=\";gx.evt.onblur(this,217);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            wb_table4_220_622( true) ;
         }
         else
         {
            wb_table4_220_622( false) ;
         }
      }

      /// <summary>
      /// Last link of the chain. It closes the cell, row, tbody and table opened in
      /// wb_table1_2_622, then calls wb_table1_2_622e to continue after the users table.
      /// </summary>
      protected void wb_table4_220_622e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_622e( true) ;
         }
         else
         {
            wb_table1_2_622e( false) ;
         }
      }
   }
}
