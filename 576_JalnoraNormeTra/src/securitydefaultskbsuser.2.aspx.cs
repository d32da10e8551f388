/*
 * Renders part of a user security form as a web component: a groups grid (numbered 72) and a
 * KB-permissions grid (numbered 93), each with a hidden-identifier column. The two grid-start
 * methods handle two output modes. In wrapped mode they write the opening HTML for the grid
 * straight into the response. Otherwise they record grid settings and per-column values and flags
 * on the grid's container object. Each control's client-side name is built from sPrefix plus a
 * fixed suffix in init_default_properties. initialize_properties calls it first and then sets
 * default captions, classes and visible/enabled flags, which the grid-start methods later read.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Security;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;

namespace Jalnora.NormeTra
{
   public partial class securitydefaultskbsuser : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Opens the KB-permissions grid, numbered 93. When wrapped, it writes the grid's opening
      /// HTML. Otherwise it builds the container's property list and its nine columns, reading the
      /// current row variables AV57PermissionKBSelected, AV55PermissionKBName and
      /// AV53PermissionKBGUID. The container's wrapped mode picks which branch runs.
      /// </summary>
      protected void StartGridControl93( )
      {
         // A wrapped value of 1 means the markup is written directly to the page, not described
         // through container properties.
         if ( KbpermissionsgridContainer.GetWrapped() == 1 )
         {
            // The div id starts with sPrefix, so two instances of this component on one page get
            // different ids. The data-gxgridid value 93 matches the grid number in the method
            // name.
            context.WriteHtmlText( "<div id=\""+sPrefix+"KbpermissionsgridContainerDivS\" data-gxgridid=\"93\">") ;
            // Resets the shared style buffer so no style left over from an earlier render is
            // passed to the table start.
            sStyleString = "";
            // Uses subKbpermissionsgrid_Internalname for both the id and name of the table, so
            // that name must already be set by init_default_properties.
            GxWebStd.gx_table_start( context, subKbpermissionsgrid_Internalname, subKbpermissionsgrid_Internalname, "", "FreeStyleGrid", 0, "", "", 0, 0, sStyleString, "none", "", 0);
            /* The grid begins */
            KbpermissionsgridContainer.AddObjectProperty("GridName", "Kbpermissionsgrid");
         }
         else
         {
            // In the non-wrapped branch, all layout settings are stored as name/value properties
            // on the container instead of being written as HTML.
            KbpermissionsgridContainer.AddObjectProperty("GridName", "Kbpermissionsgrid");
            KbpermissionsgridContainer.AddObjectProperty("Header", subKbpermissionsgrid_Header);
            // Numbers are turned into text with NToC and then left-trimmed. For example, 0 at
            // width 4 becomes a padded string, and LTrim cuts it to "0".
            KbpermissionsgridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            KbpermissionsgridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            KbpermissionsgridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            KbpermissionsgridContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
            KbpermissionsgridContainer.AddObjectProperty("Class", "FreeStyleGrid");
            KbpermissionsgridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            KbpermissionsgridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            // Back-color style is formatted to one digit, while border width below gets four
            // digits; the widths match the expected ranges of each setting.
            KbpermissionsgridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subKbpermissionsgrid_Backcolorstyle), 1, 0, ".", "")));
            KbpermissionsgridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subKbpermissionsgrid_Borderwidth), 4, 0, ".", "")));
            // Passing sPrefix as CmpContext ties the grid's client-side data to this component
            // instance.
            KbpermissionsgridContainer.AddObjectProperty("CmpContext", sPrefix);
            // InMasterPage is always "false" here, whatever context the component runs in.
            KbpermissionsgridContainer.AddObjectProperty("InMasterPage", "false");
            // Each GetNew/AddColumnProperties pair registers one column, in order. The first five
            // columns carry no value or flags. Adding or removing a pair shifts every later
            // column's position.
            KbpermissionsgridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            KbpermissionsgridContainer.AddColumnProperties(KbpermissionsgridColumn);
            KbpermissionsgridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            KbpermissionsgridContainer.AddColumnProperties(KbpermissionsgridColumn);
            KbpermissionsgridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            KbpermissionsgridContainer.AddColumnProperties(KbpermissionsgridColumn);
            KbpermissionsgridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            KbpermissionsgridContainer.AddColumnProperties(KbpermissionsgridColumn);
            KbpermissionsgridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            KbpermissionsgridContainer.AddColumnProperties(KbpermissionsgridColumn);
            // The sixth column holds the row's selection checkbox. Its boolean is turned to text
            // with BoolToStr and then encoded with ValueEncode.
            KbpermissionsgridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            KbpermissionsgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( AV57PermissionKBSelected)));
            // The Enabled flag comes from the checkbox control. initialize_properties sets it to
            // 0, so the box is shown read-only by default.
            KbpermissionsgridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavPermissionkbselected.Enabled), 5, 0, ".", "")));
            KbpermissionsgridContainer.AddColumnProperties(KbpermissionsgridColumn);
            KbpermissionsgridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            KbpermissionsgridContainer.AddColumnProperties(KbpermissionsgridColumn);
            // The eighth column shows the KB name. It is right-trimmed before encoding so trailing
            // padding is not sent.
            KbpermissionsgridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            KbpermissionsgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV55PermissionKBName)));
            KbpermissionsgridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPermissionkbname_Enabled), 5, 0, ".", "")));
            KbpermissionsgridContainer.AddColumnProperties(KbpermissionsgridColumn);
            // The ninth column holds the KB GUID. It sends a Visible flag rather than Enabled, so
            // this field's visibility can be switched while its value is still sent.
            KbpermissionsgridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            KbpermissionsgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV53PermissionKBGUID)));
            KbpermissionsgridColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPermissionkbguid_Visible), 5, 0, ".", "")));
            KbpermissionsgridContainer.AddColumnProperties(KbpermissionsgridColumn);
            // Selection, hover and collapse settings come from the subKbpermissionsgrid_ fields.
            // The colors use width 9 and the flags use width 1.
            KbpermissionsgridContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subKbpermissionsgrid_Selectedindex), 4, 0, ".", "")));
            KbpermissionsgridContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subKbpermissionsgrid_Allowselection), 1, 0, ".", "")));
            KbpermissionsgridContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subKbpermissionsgrid_Selectioncolor), 9, 0, ".", "")));
            KbpermissionsgridContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subKbpermissionsgrid_Allowhovering), 1, 0, ".", "")));
            KbpermissionsgridContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subKbpermissionsgrid_Hoveringcolor), 9, 0, ".", "")));
            KbpermissionsgridContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subKbpermissionsgrid_Allowcollapsing), 1, 0, ".", "")));
            KbpermissionsgridContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subKbpermissionsgrid_Collapsed), 1, 0, ".", "")));
         }
      }

      /// <summary>
      /// Opens the groups grid, numbered 72, in the same two modes as StartGridControl93. Its row
      /// values are AV78RolServerNameSelected, AV77RolServerName, AV70RoleKBPermissions and
      /// AV76RolServerId.
      /// </summary>
      protected void StartGridControl72( )
      {
         if ( GroupsgridContainer.GetWrapped() == 1 )
         {
            // The div id is prefixed with sPrefix and carries grid number 72, matching this grid's
            // internal name set in init_default_properties.
            context.WriteHtmlText( "<div id=\""+sPrefix+"GroupsgridContainerDivS\" data-gxgridid=\"72\">") ;
            // Clears the shared style buffer before the table start, as in the other grid.
            sStyleString = "";
            GxWebStd.gx_table_start( context, subGroupsgrid_Internalname, subGroupsgrid_Internalname, "", "FreeStyleGrid", 0, "", "", 0, 0, sStyleString, "none", "", 0);
            /* The grid begins */
            GroupsgridContainer.AddObjectProperty("GridName", "Groupsgrid");
         }
         else
         {
            // Non-wrapped mode: the settings are the same as for the KB-permissions grid, but they
            // come from the subGroupsgrid_ fields.
            GroupsgridContainer.AddObjectProperty("GridName", "Groupsgrid");
            GroupsgridContainer.AddObjectProperty("Header", subGroupsgrid_Header);
            GroupsgridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GroupsgridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GroupsgridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GroupsgridContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
            GroupsgridContainer.AddObjectProperty("Class", "FreeStyleGrid");
            GroupsgridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GroupsgridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GroupsgridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGroupsgrid_Backcolorstyle), 1, 0, ".", "")));
            GroupsgridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGroupsgrid_Borderwidth), 4, 0, ".", "")));
            GroupsgridContainer.AddObjectProperty("CmpContext", sPrefix);
            GroupsgridContainer.AddObjectProperty("InMasterPage", "false");
            // Five empty column registrations come before the data columns, so the selection
            // checkbox is the sixth column here too.
            GroupsgridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GroupsgridContainer.AddColumnProperties(GroupsgridColumn);
            GroupsgridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GroupsgridContainer.AddColumnProperties(GroupsgridColumn);
            GroupsgridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GroupsgridContainer.AddColumnProperties(GroupsgridColumn);
            GroupsgridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GroupsgridContainer.AddColumnProperties(GroupsgridColumn);
            GroupsgridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GroupsgridContainer.AddColumnProperties(GroupsgridColumn);
            GroupsgridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            // The selected flag of the role's server name, as encoded text.
            GroupsgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( AV78RolServerNameSelected)));
            GroupsgridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavRolservernameselected.Enabled), 5, 0, ".", "")));
            GroupsgridContainer.AddColumnProperties(GroupsgridColumn);
            GroupsgridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GroupsgridContainer.AddColumnProperties(GroupsgridColumn);
            GroupsgridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            // The role's server name is right-trimmed and encoded. Its Enabled flag defaults to 0
            // in initialize_properties.
            GroupsgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV77RolServerName)));
            GroupsgridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavRolservername_Enabled), 5, 0, ".", "")));
            GroupsgridContainer.AddColumnProperties(GroupsgridColumn);
            GroupsgridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            // The role's KB-permissions text goes in a column controlled by Visible, not Enabled.
            GroupsgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV70RoleKBPermissions)));
            GroupsgridColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavRolekbpermissions_Visible), 5, 0, ".", "")));
            GroupsgridContainer.AddColumnProperties(GroupsgridColumn);
            GroupsgridColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            // The numeric server id is formatted at width 4 with no decimals and then
            // left-trimmed. For example, 12 becomes "12".
            GroupsgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV76RolServerId), 4, 0, ".", ""))));
            GroupsgridColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavRolserverid_Visible), 5, 0, ".", "")));
            GroupsgridContainer.AddColumnProperties(GroupsgridColumn);
            // The groups grid's selection, hover and collapse settings use the same digit widths
            // as the KB-permissions grid.
            GroupsgridContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGroupsgrid_Selectedindex), 4, 0, ".", "")));
            GroupsgridContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGroupsgrid_Allowselection), 1, 0, ".", "")));
            GroupsgridContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGroupsgrid_Selectioncolor), 9, 0, ".", "")));
            GroupsgridContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGroupsgrid_Allowhovering), 1, 0, ".", "")));
            GroupsgridContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGroupsgrid_Hoveringcolor), 9, 0, ".", "")));
            GroupsgridContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGroupsgrid_Allowcollapsing), 1, 0, ".", "")));
            GroupsgridContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGroupsgrid_Collapsed), 1, 0, ".", "")));
         }
      }

      /// <summary>
      /// Gives every label, edit field, checkbox, table, button and grid a client-side name by
      /// putting sPrefix in front of a fixed upper-case suffix. Edit and checkbox names for
      /// variables carry a "v" before the suffix.
      /// </summary>
      protected void init_default_properties( )
      {
         lblErrortextblock_Internalname = sPrefix+"ERRORTEXTBLOCK";
         lblUsernametext_Internalname = sPrefix+"USERNAMETEXT";
         edtavUsername_Internalname = sPrefix+"vUSERNAME";
         lblAuthorizationtypetext_Internalname = sPrefix+"AUTHORIZATIONTYPETEXT";
         edtavUserauthorization_Internalname = sPrefix+"vUSERAUTHORIZATION";
         lblUserfirstnametext_Internalname = sPrefix+"USERFIRSTNAMETEXT";
         edtavUserfirstname_Internalname = sPrefix+"vUSERFIRSTNAME";
         lblUserlastnametext_Internalname = sPrefix+"USERLASTNAMETEXT";
         edtavUserlastname_Internalname = sPrefix+"vUSERLASTNAME";
         lblUseremailtext_Internalname = sPrefix+"USEREMAILTEXT";
         edtavUseremail_Internalname = sPrefix+"vUSEREMAIL";
         tblTable9_Internalname = sPrefix+"TABLE9";
         lblPermissionservertext_Internalname = sPrefix+"PERMISSIONSERVERTEXT";
         chkavRolservernameselected_Internalname = sPrefix+"vROLSERVERNAMESELECTED";
         edtavRolservername_Internalname = sPrefix+"vROLSERVERNAME";
         edtavRolekbpermissions_Internalname = sPrefix+"vROLEKBPERMISSIONS";
         edtavRolserverid_Internalname = sPrefix+"vROLSERVERID";
         tblTable6_Internalname = sPrefix+"TABLE6";
         tblTable4_Internalname = sPrefix+"TABLE4";
         lblPermissionservertext3_Internalname = sPrefix+"PERMISSIONSERVERTEXT3";
         chkavPermissionkbselected_Internalname = sPrefix+"vPERMISSIONKBSELECTED";
         edtavPermissionkbname_Internalname = sPrefix+"vPERMISSIONKBNAME";
         edtavPermissionkbguid_Internalname = sPrefix+"vPERMISSIONKBGUID";
         tblTable10_Internalname = sPrefix+"TABLE10";
         tblTable11_Internalname = sPrefix+"TABLE11";
         lblPermissionservertext2_Internalname = sPrefix+"PERMISSIONSERVERTEXT2";
         lblPermissionservertext4_Internalname = sPrefix+"PERMISSIONSERVERTEXT4";
         chkavPermissionkbselectedspec_Internalname = sPrefix+"vPERMISSIONKBSELECTEDSPEC";
         edtavPermissionkbnamespec_Internalname = sPrefix+"vPERMISSIONKBNAMESPEC";
         edtavPermissionkbguidspec_Internalname = sPrefix+"vPERMISSIONKBGUIDSPEC";
         chkavAlreadyhavekb_Internalname = sPrefix+"vALREADYHAVEKB";
         tblTable12_Internalname = sPrefix+"TABLE12";
         tblTable13_Internalname = sPrefix+"TABLE13";
         tblTable2_Internalname = sPrefix+"TABLE2";
         bttSavebutton_Internalname = sPrefix+"SAVEBUTTON";
         bttCancelbutton_Internalname = sPrefix+"CANCELBUTTON";
         chkavAssignexistingselected_Internalname = sPrefix+"vASSIGNEXISTINGSELECTED";
         lblAssignexistingtext_Internalname = sPrefix+"ASSIGNEXISTINGTEXT";
         tblButtonstable_Internalname = sPrefix+"BUTTONSTABLE";
         tblUserstable_Internalname = sPrefix+"USERSTABLE";
         // The form's internal name is also prefixed, so each embedded instance has its own form
         // id.
         Form.Internalname = sPrefix+"FORM";
         // These three grid names are the ids that the grid-start methods pass to gx_table_start.
         // A third grid, KBPERMISSIONSSPECGRID, is also named here.
         subGroupsgrid_Internalname = sPrefix+"GROUPSGRID";
         subKbpermissionsgrid_Internalname = sPrefix+"KBPERMISSIONSGRID";
         subKbpermissionsspecgrid_Internalname = sPrefix+"KBPERMISSIONSSPECGRID";
      }

      /// <summary>
      /// Sets the starting state of the component's controls. The order is: theme and
      /// JavaScript-output handling, then control names, then default captions, classes, and
      /// visible and enabled flags for the fields and the three grids.
      /// </summary>
      public override void initialize_properties( )
      {
         // The default theme "IDE_WEB" is applied only when sPrefix is empty.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("IDE_WEB", false);
         }
         // In a single-page-app request with an empty prefix, JavaScript output is turned off
         // while properties are being set.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( context.isSpaRequest( ) )
            {
               // This call is matched by enableJsOutput at the end of the method under the same
               // two conditions. Removing either one would leave output turned off or turn it on
               // when it was never off.
               disableJsOutput();
            }
         }
         // Runs before any defaults so every control name exists before the grids or later code
         // use it.
         init_default_properties();
         // Collapsing is turned off for all three grids. The grid-start methods send this as
         // Allowcollapsing.
         subGroupsgrid_Allowcollapsing = 0;
         subKbpermissionsgrid_Allowcollapsing = 0;
         subKbpermissionsspecgrid_Allowcollapsing = 0;
         // Checkbox captions are emptied, so any label text comes from the separate label
         // controls.
         chkavAssignexistingselected.Caption = "";
         chkavAlreadyhavekb.Caption = "";
         chkavAlreadyhavekb.Enabled = 1;
         edtavPermissionkbguidspec_Jsonclick = "";
         edtavPermissionkbguidspec_Enabled = 1;
         edtavPermissionkbnamespec_Visible = 1;
         chkavPermissionkbselectedspec.Caption = "";
         chkavPermissionkbselectedspec.Visible = 1;
         subKbpermissionsspecgrid_Class = "FreeStyleGrid";
         edtavPermissionkbguid_Jsonclick = "";
         edtavPermissionkbname_Visible = 1;
         chkavPermissionkbselected.Caption = "";
         chkavPermissionkbselected.Visible = 1;
         subKbpermissionsgrid_Class = "FreeStyleGrid";
         edtavRolserverid_Jsonclick = "";
         edtavRolservername_Visible = 1;
         chkavRolservernameselected.Caption = "";
         chkavRolservernameselected.Visible = 1;
         subGroupsgrid_Class = "FreeStyleGrid";
         chkavPermissionkbselectedspec.Enabled = 1;
         edtavUseremail_Visible = 1;
         edtavUserfirstname_Visible = 1;
         edtavUserlastname_Visible = 1;
         edtavUsername_Visible = 1;
         edtavUserauthorization_Visible = 1;
         edtavUseremail_Enabled = 1;
         edtavUserfirstname_Enabled = 1;
         edtavUserlastname_Enabled = 1;
         tblButtonstable_Visible = 1;
         edtavUsername_Enabled = 1;
         tblUserstable_Visible = 1;
         edtavUserauthorization_Enabled = 1;
         bttCancelbutton_Class = "";
         bttSavebutton_Class = "";
         // The error text block's caption comes from GetMessage with the key "Error", not from a
         // fixed literal.
         lblErrortextblock_Caption = context.GetMessage( "Error", "");
         // Border width and back-color style start at 0 for all three grids. These are the values
         // the grid-start methods format into Borderwidth and Backcolorstyle.
         subKbpermissionsspecgrid_Borderwidth = 0;
         subKbpermissionsspecgrid_Backcolorstyle = 0;
         subKbpermissionsgrid_Borderwidth = 0;
         subKbpermissionsgrid_Backcolorstyle = 0;
         subGroupsgrid_Borderwidth = 0;
         subGroupsgrid_Backcolorstyle = 0;
         edtavPermissionkbnamespec_Enabled = 1;
         chkavAlreadyhavekb.Visible = 1;
         edtavPermissionkbguidspec_Visible = 1;
         // In the KB-permissions and groups grids, the selection checkboxes and name fields are
         // read-only (Enabled 0) but visible. In the spec grid, the same kinds of controls stay
         // enabled.
         chkavPermissionkbselected.Enabled = 0;
         edtavPermissionkbname_Enabled = 0;
         edtavPermissionkbguid_Visible = 1;
         chkavRolservernameselected.Enabled = 0;
         edtavRolekbpermissions_Visible = 1;
         edtavRolservername_Enabled = 0;
         edtavRolserverid_Visible = 1;
         // Restores JavaScript output under the same two checks that turned it off earlier in this
         // method.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
      }

      /// <summary>
      /// Always reports that this component supports Ajax events.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Returns "Warn" as the action taken when an Ajax call finds the session has timed out.
      /// </summary>
      public override string AjaxOnSessionTimeout( )
      {
         return "Warn";
      }
   }

}
