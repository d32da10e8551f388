/*
 * Builds the client description of two freestyle grids, gives the component's labels, inputs,
 * tables, buttons and grids their prefixed internal names, and sets default captions, visibility
 * and enablement. StartGridControl171 (server permissions) and StartGridControl150 (groups) follow
 * the same pattern. When the container is wrapped they write the opening HTML directly. Otherwise
 * they load grid-level properties and one column entry per cell into the container, taking values
 * from the current row variables. initialize_properties runs init_default_properties before
 * applying defaults, and every internal name depends on sPrefix, so sPrefix has to be set before
 * that call.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebControls.ThemeHandler.IDE_WEB;
using Jalnora.NormeTra.Common;
namespace Jalnora.NormeTra
{
	public partial class securityuser : GXWebComponent, IRequiresSessionState
	{
      /// <summary>
      /// Starts the server-permissions grid, whose grid id 171 is echoed in the data-gxgridid
      /// attribute, along one of two paths chosen by GetWrapped.
      /// </summary>
      protected void StartGridControl171( )
      {
         // A wrapped value of 1 means the grid is written as HTML here. Any other value means its
         // layout is sent as container and column properties instead.
         if ( ServerpermissionsgridContainer.GetWrapped() == 1 )
         {
            // The div id is sPrefix plus a fixed suffix, so two instances of this component on one
            // page get distinct ids.
            context.WriteHtmlText( "<div id=\""+sPrefix+"ServerpermissionsgridContainerDivS\" data-gxgridid=\"171\">") ;
            // sStyleString is cleared so no inline style left from earlier rendering reaches
            // gx_table_start, which opens the table with class FreeStyleGrid and rules "none".
            sStyleString = "";
            GxWebStd.gx_table_start( context, subServerpermissionsgrid_Internalname, subServerpermissionsgrid_Internalname, "", "FreeStyleGrid", 0, "", "", 0, 0, sStyleString, "none", "", 0);
            // GridName is set on both paths, so the container is named whichever way the grid is
            // rendered.
            ServerpermissionsgridContainer.AddObjectProperty("GridName", "Serverpermissionsgrid");
         }
         else
         {
            ServerpermissionsgridContainer.AddObjectProperty("GridName", "Serverpermissionsgrid");
            ServerpermissionsgridContainer.AddObjectProperty("Header", subServerpermissionsgrid_Header);
            // NToC formats 0 with width 4 and no decimals, and LTrim removes any leading padding.
            // The property therefore holds just the digits, "0". The same format-then-trim idiom
            // is used for every numeric property below.
            ServerpermissionsgridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            ServerpermissionsgridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            ServerpermissionsgridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            ServerpermissionsgridContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
            ServerpermissionsgridContainer.AddObjectProperty("Class", "FreeStyleGrid");
            ServerpermissionsgridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            ServerpermissionsgridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            // The back-color style is formatted with width 1 and the border width with width 4.
            // initialize_properties sets both fields to 0, so by default each sends "0".
            ServerpermissionsgridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subServerpermissionsgrid_Backcolorstyle), 1, 0, ".", "")));
            ServerpermissionsgridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subServerpermissionsgrid_Borderwidth), 4, 0, ".", "")));
            // CmpContext carries sPrefix so the client can tie this grid to the component instance
            // that owns it.
            ServerpermissionsgridContainer.AddObjectProperty("CmpContext", sPrefix);
            ServerpermissionsgridContainer.AddObjectProperty("InMasterPage", "false");
            // Each GetNew returns a fresh column descriptor for the current call mode. The list is
            // positional: these five entries carry no properties but still occupy slots. As a
            // result the checkbox, name and GUID columns land sixth, eighth and ninth, and
            // inserting or removing an entry shifts them.
            ServerpermissionsgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            ServerpermissionsgridContainer.AddColumnProperties(ServerpermissionsgridColumn);
            ServerpermissionsgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            ServerpermissionsgridContainer.AddColumnProperties(ServerpermissionsgridColumn);
            ServerpermissionsgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            ServerpermissionsgridContainer.AddColumnProperties(ServerpermissionsgridColumn);
            ServerpermissionsgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            ServerpermissionsgridContainer.AddColumnProperties(ServerpermissionsgridColumn);
            ServerpermissionsgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            ServerpermissionsgridContainer.AddColumnProperties(ServerpermissionsgridColumn);
            ServerpermissionsgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The sixth column sends the current row's selection flag. BoolToStr turns it into
            // text and ValueEncode encodes it before it is stored as the column value.
            ServerpermissionsgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( AV12PermissionServerSelected)));
            // Enabled is the checkbox's numeric flag formatted with width 5. It is 1 unless
            // something changes it after initialize_properties.
            ServerpermissionsgridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavPermissionserverselected.Enabled), 5, 0, ".", "")));
            ServerpermissionsgridContainer.AddColumnProperties(ServerpermissionsgridColumn);
            ServerpermissionsgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            ServerpermissionsgridContainer.AddColumnProperties(ServerpermissionsgridColumn);
            ServerpermissionsgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // RTrim strips trailing blanks from the server name before encoding, so padded values
            // do not reach the client with extra spaces.
            ServerpermissionsgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV11PermissionServerName)));
            ServerpermissionsgridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPermissionservername_Enabled), 5, 0, ".", "")));
            ServerpermissionsgridContainer.AddColumnProperties(ServerpermissionsgridColumn);
            ServerpermissionsgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The GUID column is described by its Visible flag rather than Enabled, so the client
            // can hide it while still holding the value.
            ServerpermissionsgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV91PermissionServerGUID)));
            ServerpermissionsgridColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPermissionserverguid_Visible), 5, 0, ".", "")));
            ServerpermissionsgridContainer.AddColumnProperties(ServerpermissionsgridColumn);
            // Selection, hover and collapse settings follow. Flags use width 1, colors width 9 and
            // the selected index width 4, each trimmed the same way as above.
            ServerpermissionsgridContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subServerpermissionsgrid_Selectedindex), 4, 0, ".", "")));
            ServerpermissionsgridContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subServerpermissionsgrid_Allowselection), 1, 0, ".", "")));
            ServerpermissionsgridContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subServerpermissionsgrid_Selectioncolor), 9, 0, ".", "")));
            ServerpermissionsgridContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subServerpermissionsgrid_Allowhovering), 1, 0, ".", "")));
            ServerpermissionsgridContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subServerpermissionsgrid_Hoveringcolor), 9, 0, ".", "")));
            ServerpermissionsgridContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subServerpermissionsgrid_Allowcollapsing), 1, 0, ".", "")));
            // Collapsed is sent together with Allowcollapsing. initialize_properties sets
            // Allowcollapsing to 0 for this grid.
            ServerpermissionsgridContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subServerpermissionsgrid_Collapsed), 1, 0, ".", "")));
         }
      }

      /// <summary>
      /// Starts the groups grid, grid id 150, with the same two-path pattern as StartGridControl171
      /// but with its own container, column and row variables.
      /// </summary>
      protected void StartGridControl150( )
      {
         if ( GroupsgridContainer.GetWrapped() == 1 )
         {
            // The wrapped path writes a prefixed div id tagged with grid id 150 and opens a
            // FreeStyleGrid table.
            context.WriteHtmlText( "<div id=\""+sPrefix+"GroupsgridContainerDivS\" data-gxgridid=\"150\">") ;
            sStyleString = "";
            GxWebStd.gx_table_start( context, subGroupsgrid_Internalname, subGroupsgrid_Internalname, "", "FreeStyleGrid", 0, "", "", 0, 0, sStyleString, "none", "", 0);
            GroupsgridContainer.AddObjectProperty("GridName", "Groupsgrid");
         }
         else
         {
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
            // As in the permissions grid, five property-less entries come first. The role
            // checkbox, role name, role permissions and role id then sit at positions six, eight,
            // nine and ten.
            GroupsgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GroupsgridContainer.AddColumnProperties(GroupsgridColumn);
            GroupsgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GroupsgridContainer.AddColumnProperties(GroupsgridColumn);
            GroupsgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GroupsgridContainer.AddColumnProperties(GroupsgridColumn);
            GroupsgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GroupsgridContainer.AddColumnProperties(GroupsgridColumn);
            GroupsgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GroupsgridContainer.AddColumnProperties(GroupsgridColumn);
            GroupsgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The role selection flag is sent as encoded boolean text, and its checkbox's Enabled
            // flag goes with it.
            GroupsgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( AV54RolServerNameSelected)));
            GroupsgridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavRolservernameselected.Enabled), 5, 0, ".", "")));
            GroupsgridContainer.AddColumnProperties(GroupsgridColumn);
            GroupsgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GroupsgridContainer.AddColumnProperties(GroupsgridColumn);
            GroupsgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GroupsgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV56RolServerName)));
            GroupsgridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavRolservername_Enabled), 5, 0, ".", "")));
            GroupsgridContainer.AddColumnProperties(GroupsgridColumn);
            GroupsgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The permissions text of the current role row is trimmed and encoded. Its column
            // sends Visible, so it can be present on the client without being shown.
            GroupsgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV101RoleServerPermissions)));
            GroupsgridColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavRoleserverpermissions_Visible), 5, 0, ".", "")));
            GroupsgridContainer.AddColumnProperties(GroupsgridColumn);
            GroupsgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The numeric role id is formatted with width 4 and no decimals, then trimmed. A row
            // id of 12 is sent as "12".
            GroupsgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV55RolServerId), 4, 0, ".", ""))));
            GroupsgridColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavRolserverid_Visible), 5, 0, ".", "")));
            GroupsgridContainer.AddColumnProperties(GroupsgridColumn);
            // The groups grid sends its selection, hover and collapse settings with the same
            // widths as the permissions grid.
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
      /// Each internal name is sPrefix followed by a fixed uppercase identifier, and variable-bound
      /// inputs and checkboxes add a leading "v". With sPrefix "P1", edtavUsername_Internalname
      /// becomes "P1vUSERNAME". With an empty prefix it is just "vUSERNAME".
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
         lblUserpasswordtext_Internalname = sPrefix+"USERPASSWORDTEXT";
         tblTablepassword_Internalname = sPrefix+"TABLEPASSWORD";
         // Password inputs sit inside their own tables, each with a separate internal name. That
         // lets the old, new and confirm password rows be hidden independently through the
         // tbl*_Visible fields.
         edtavUserpassword_Internalname = sPrefix+"vUSERPASSWORD";
         tblTablepasswordvar_Internalname = sPrefix+"TABLEPASSWORDVAR";
         lblChangepassword_Internalname = sPrefix+"CHANGEPASSWORD";
         tblTablechangepassword_Internalname = sPrefix+"TABLECHANGEPASSWORD";
         lblUsernewpassword_Internalname = sPrefix+"USERNEWPASSWORD";
         tblTablenewpassword_Internalname = sPrefix+"TABLENEWPASSWORD";
         edtavUsernewpass_Internalname = sPrefix+"vUSERNEWPASS";
         tblTablenewpasswordvar_Internalname = sPrefix+"TABLENEWPASSWORDVAR";
         lblUsernewconfirmpassword_Internalname = sPrefix+"USERNEWCONFIRMPASSWORD";
         tblTableconfirmpassword_Internalname = sPrefix+"TABLECONFIRMPASSWORD";
         edtavUsernewconfirmpass_Internalname = sPrefix+"vUSERNEWCONFIRMPASS";
         tblTableconfirmpasswordvar_Internalname = sPrefix+"TABLECONFIRMPASSWORDVAR";
         lblUsernewconfirmpassword2_Internalname = sPrefix+"USERNEWCONFIRMPASSWORD2";
         tblTableconfirmpassword2_Internalname = sPrefix+"TABLECONFIRMPASSWORD2";
         chkavActive_Internalname = sPrefix+"vACTIVE";
         tblTableconfirmpasswordvar2_Internalname = sPrefix+"TABLECONFIRMPASSWORDVAR2";
         tblPasswordtable_Internalname = sPrefix+"PASSWORDTABLE";
         chkavEditingpassword_Internalname = sPrefix+"vEDITINGPASSWORD";
         tblTable9_Internalname = sPrefix+"TABLE9";
         lblPermissionservertext_Internalname = sPrefix+"PERMISSIONSERVERTEXT";
         // The role and permission cell controls get a single name each here, shared by every row
         // of their grid.
         chkavRolservernameselected_Internalname = sPrefix+"vROLSERVERNAMESELECTED";
         edtavRolservername_Internalname = sPrefix+"vROLSERVERNAME";
         edtavRoleserverpermissions_Internalname = sPrefix+"vROLESERVERPERMISSIONS";
         edtavRolserverid_Internalname = sPrefix+"vROLSERVERID";
         tblTable6_Internalname = sPrefix+"TABLE6";
         tblTable4_Internalname = sPrefix+"TABLE4";
         lblPermissionservertext3_Internalname = sPrefix+"PERMISSIONSERVERTEXT3";
         chkavPermissionserverselected_Internalname = sPrefix+"vPERMISSIONSERVERSELECTED";
         edtavPermissionservername_Internalname = sPrefix+"vPERMISSIONSERVERNAME";
         edtavPermissionserverguid_Internalname = sPrefix+"vPERMISSIONSERVERGUID";
         tblTable10_Internalname = sPrefix+"TABLE10";
         tblTable11_Internalname = sPrefix+"TABLE11";
         lblPermissionservertext2_Internalname = sPrefix+"PERMISSIONSERVERTEXT2";
         lblPermissionservertext4_Internalname = sPrefix+"PERMISSIONSERVERTEXT4";
         chkavPermissionserverselectedspec_Internalname = sPrefix+"vPERMISSIONSERVERSELECTEDSPEC";
         edtavPermissionservernamespec_Internalname = sPrefix+"vPERMISSIONSERVERNAMESPEC";
         edtavPermissionserverguidspec_Internalname = sPrefix+"vPERMISSIONSERVERGUIDSPEC";
         chkavAlreadyhaveserver_Internalname = sPrefix+"vALREADYHAVESERVER";
         tblTable12_Internalname = sPrefix+"TABLE12";
         tblTable13_Internalname = sPrefix+"TABLE13";
         tblTable2_Internalname = sPrefix+"TABLE2";
         chkavEditing_Internalname = sPrefix+"vEDITING";
         bttSavebutton_Internalname = sPrefix+"SAVEBUTTON";
         bttCancelbutton_Internalname = sPrefix+"CANCELBUTTON";
         tblButtonstable_Internalname = sPrefix+"BUTTONSTABLE";
         tblUserstable_Internalname = sPrefix+"USERSTABLE";
         // The form is prefixed too, so an embedded instance does not share a form name with its
         // host.
         Form.Internalname = sPrefix+"FORM";
         // The three grids are named last. subGroupsgrid_Internalname and
         // subServerpermissionsgrid_Internalname are the names StartGridControl150 and
         // StartGridControl171 pass to gx_table_start.
         subGroupsgrid_Internalname = sPrefix+"GROUPSGRID";
         subServerpermissionsgrid_Internalname = sPrefix+"SERVERPERMISSIONSGRID";
         subServerpermissionsspecgrid_Internalname = sPrefix+"SERVERPERMISSIONSSPECGRID";
      }

      /// <summary>
      /// Resets the component to its defaults. Names are assigned first, and then every caption,
      /// visibility flag, enablement flag and grid style is set in turn.
      /// </summary>
      public override void initialize_properties( )
      {
         // Only when sPrefix is empty is the default theme set, to IDE_WEB without the second
         // option.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("IDE_WEB", false);
         }
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            // For a single-page-application request with an empty prefix, JavaScript output is
            // turned off while the defaults are assigned. The matching enableJsOutput at the end
            // uses the same two tests, so the pair stays balanced.
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
         }
         // Called before the defaults so that every internal name reflects the current sPrefix
         // before anything else in this method runs.
         init_default_properties( ) ;
         // Collapsing is turned off for all three grids. The start methods read these fields into
         // their Allowcollapsing properties.
         subGroupsgrid_Allowcollapsing = 0;
         subServerpermissionsgrid_Allowcollapsing = 0;
         subServerpermissionsspecgrid_Allowcollapsing = 0;
         // Checkbox captions are cleared. Their labels come from separate text blocks rather than
         // the checkbox itself.
         chkavEditing.Caption = "";
         chkavEditingpassword.Caption = "";
         chkavActive.Caption = "";
         chkavAlreadyhaveserver.Caption = "";
         // Flags here use 1 for enabled or visible. The start methods pass them to the client as
         // trimmed numbers, for example "1".
         chkavAlreadyhaveserver.Enabled = 1;
         edtavPermissionserverguidspec_Jsonclick = "";
         edtavPermissionserverguidspec_Enabled = 1;
         edtavPermissionservernamespec_Visible = 1;
         chkavPermissionserverselectedspec.Caption = "";
         chkavPermissionserverselectedspec.Visible = 1;
         // Each grid's CSS class defaults to FreeStyleGrid, the same class the wrapped path passes
         // to gx_table_start.
         subServerpermissionsspecgrid_Class = "FreeStyleGrid";
         edtavPermissionserverguid_Jsonclick = "";
         edtavPermissionserverguid_Enabled = 1;
         edtavPermissionservername_Visible = 1;
         chkavPermissionserverselected.Caption = "";
         chkavPermissionserverselected.Visible = 1;
         subServerpermissionsgrid_Class = "FreeStyleGrid";
         edtavRolserverid_Jsonclick = "";
         edtavRolserverid_Enabled = 1;
         edtavRoleserverpermissions_Enabled = 1;
         edtavRolservername_Visible = 1;
         chkavRolservernameselected.Caption = "";
         chkavRolservernameselected.Visible = 1;
         subGroupsgrid_Class = "FreeStyleGrid";
         edtavUserpassword_Jsonclick = "";
         edtavUsernewpass_Jsonclick = "";
         edtavUsernewconfirmpass_Jsonclick = "";
         edtavUsernewconfirmpass_Enabled = 1;
         // Password label captions pass through context.GetMessage with an empty second argument,
         // so the caption can be replaced by a message lookup instead of the literal text.
         lblUsernewconfirmpassword_Caption = context.GetMessage( "Confirm Passoword:", "");
         lblUsernewpassword_Caption = context.GetMessage( "New Password:", "");
         lblUserpasswordtext_Caption = context.GetMessage( "Old Password:", "");
         chkavPermissionserverselectedspec.Enabled = 1;
         chkavRolservernameselected.Enabled = 1;
         // The change-password table and all user detail fields start visible and editable. The
         // visibility of each password row is controlled separately below.
         tblTablechangepassword_Visible = 1;
         edtavUseremail_Visible = 1;
         edtavUserfirstname_Visible = 1;
         edtavUserlastname_Visible = 1;
         edtavUsername_Visible = 1;
         edtavUserauthorization_Visible = 1;
         edtavUseremail_Enabled = 1;
         edtavUserfirstname_Enabled = 1;
         edtavUserlastname_Enabled = 1;
         tblTableconfirmpasswordvar_Visible = 1;
         tblTableconfirmpassword_Visible = 1;
         tblTablenewpasswordvar_Visible = 1;
         tblTablenewpassword_Visible = 1;
         tblTablepasswordvar_Visible = 1;
         tblTablepassword_Visible = 1;
         tblButtonstable_Visible = 1;
         chkavActive.Enabled = 1;
         edtavUsername_Enabled = 1;
         tblUserstable_Visible = 1;
         chkavEditing.Visible = 1;
         edtavUserauthorization_Enabled = 1;
         bttCancelbutton_Class = "";
         bttSavebutton_Class = "";
         // The error text block starts with the caption "Error".
         lblErrortextblock_Caption = context.GetMessage( "Error", "");
         chkavEditingpassword.Visible = 1;
         // Border width and back-color style default to 0 for all three grids. The start methods
         // send them formatted with widths 4 and 1, giving "0" for each.
         subServerpermissionsspecgrid_Borderwidth = 0;
         subServerpermissionsspecgrid_Backcolorstyle = 0;
         subServerpermissionsgrid_Borderwidth = 0;
         subServerpermissionsgrid_Backcolorstyle = 0;
         subGroupsgrid_Borderwidth = 0;
         subGroupsgrid_Backcolorstyle = 0;
         edtavPermissionservernamespec_Enabled = 1;
         chkavAlreadyhaveserver.Visible = 1;
         edtavPermissionserverguidspec_Visible = 1;
         chkavPermissionserverselected.Enabled = 1;
         edtavPermissionservername_Enabled = 1;
         edtavPermissionserverguid_Visible = 1;
         edtavRoleserverpermissions_Visible = 1;
         edtavRolservername_Enabled = 1;
         edtavRolserverid_Visible = 1;
         // This repeats the opening test, so JavaScript output is re-enabled only when it was
         // disabled at the start of this method.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
      }

      /// <summary>
      /// Returns true so the framework handles this component's events through Ajax calls.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }
      /// <summary>
      /// Returns "Warn" as the policy the framework applies when the session has expired during an
      /// Ajax call.
      /// </summary>
      public override string AjaxOnSessionTimeout( )
      {
         return "Warn";
      }
	}
}
