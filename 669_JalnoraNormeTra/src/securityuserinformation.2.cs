/*
 * Builds the roles grid of a user information web component and prepares its controls' names and
 * default properties. sendrow_1322 renders one free-style grid row per role: it picks a line class
 * and back color, then adds a nested table holding the role name text area, the selection checkbox
 * and the role id edit, and finally advances the row index. StartGridControl132 opens the grid in
 * one of two ways: as raw HTML when the container is wrapped, or as a bag of properties and column
 * descriptors otherwise. initialize_properties first calls init_default_properties, which derives
 * control ids from sPrefix, and then sets visibility, enabled flags, captions and grid style
 * defaults that the rendering methods later read. The shared index nGXsfl_132_idx and its padded
 * string sGXsfl_132_idx link each rendered row to the per-row control names.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Mime;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using System.Web.SessionState;
namespace Jalnora.NormeTra
{
	public partial class securityuserinformation : GXWebComponent , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Emits the current role as one grid row, using the role values AV42RolServerName,
		/// AV43RolServerNameSelected and AV41RolServerId as they stand when it is called, then
		/// moves the row index on for the next call.
		/// </summary>
		protected void sendrow_1322( )
		{
			// Called again at the end after the index changes, so it runs once for each index
			// value the row loop passes through.
			this.SubsflControlProps_1322( ) ;
			this.WB7J0( ) ;
			// A fresh row object bound to RolesgridContainer collects every column added below
			// until AddRow hands it back.
			RolesgridRow = GXWebRow.GetNew(context,RolesgridContainer);
			// Back color style 0 gives no back color, 1 a uniform color taken from Allbackcolor, 2
			// a fixed color, and 3 alternating colors. A class suffix is appended only when
			// subRolesgrid_Class is non-empty; otherwise Linesclass keeps its previous value. With
			// the default class "FreeStyleGrid" and style 0, the line class is "FreeStyleGridOdd".
			if ( subRolesgrid_Backcolorstyle == 0 )
			{
				subRolesgrid_Backstyle = 0;
				if ( StringUtil.StrCmp(subRolesgrid_Class, "") != 0 )
				{
					subRolesgrid_Linesclass = subRolesgrid_Class+"Odd";
				}
			}
			else if ( subRolesgrid_Backcolorstyle == 1 )
			{
				subRolesgrid_Backstyle = 0;
				subRolesgrid_Backcolor = subRolesgrid_Allbackcolor;
				if ( StringUtil.StrCmp(subRolesgrid_Class, "") != 0 )
				{
					subRolesgrid_Linesclass = subRolesgrid_Class+"Uniform";
				}
			}
			else if ( subRolesgrid_Backcolorstyle == 2 )
			{
				subRolesgrid_Backstyle = 1;
				if ( StringUtil.StrCmp(subRolesgrid_Class, "") != 0 )
				{
					subRolesgrid_Linesclass = subRolesgrid_Class+"Odd";
				}
				subRolesgrid_Backcolor = (int)(0xFFFFFF);
			}
			else if ( subRolesgrid_Backcolorstyle == 3 )
			{
				subRolesgrid_Backstyle = 1;
				// The parity of the numeric index picks the suffix: index 2 gives 0x0 and "Even",
				// while index 3 gives 0xFFFFFF and "Odd".
				if ( ( (int)((nGXsfl_132_idx) % (2))) == 0 )
				{
					subRolesgrid_Backcolor = (int)(0x0);
					if ( StringUtil.StrCmp(subRolesgrid_Class, "") != 0 )
					{
						subRolesgrid_Linesclass = subRolesgrid_Class+"Even";
					}
				}
				else
				{
					subRolesgrid_Backcolor = (int)(0xFFFFFF);
					if ( StringUtil.StrCmp(subRolesgrid_Class, "") != 0 )
					{
						subRolesgrid_Linesclass = subRolesgrid_Class+"Odd";
					}
				}
			}
			// Only wrapped mode writes the opening tr tag by hand, carrying the line class and the
			// padded index in data-gxrow; unwrapped mode builds the row only through
			// AddColumnProperties.
			if ( RolesgridContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr"+" class=\""+subRolesgrid_Linesclass+"\""+" style=\""+""+"\""+" data-gxrow=\""+sGXsfl_132_idx+"\">") ;
			}
			RolesgridRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {(String)"",(String)subRolesgrid_Linesclass,(String)""});
			RolesgridRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)"Table"});
			// The inner table id appends the row index to tblTable5_Internalname, so every row
			// gets a distinct id, for example with an empty prefix and index 3 it is
			// "TABLE5_0003".
			RolesgridRow.AddColumnProperties("table", -1, isAjaxCallMode(), new Object[] {(String)(tblTable5_Internalname+"_"+sGXsfl_132_idx),(short)1,(String)"Table",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)0,(short)0,(String)"",(short)100,(String)"",(String)"px",(String)"%",(String)""});
			RolesgridRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {(String)"",(String)"",(String)""});
			RolesgridRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\"",(String)"Table"});
			// The focus handler is emitted only when the text area is both enabled and visible;
			// otherwise a blank is used. It carries the prefix, the padded index and the grid id
			// 132 that also appears in the container div.
			this.TempTags = " "+((edtavRolservername_Enabled!=0)&&(edtavRolservername_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 138,'"+sPrefix+"',false,'"+sGXsfl_132_idx+"',132)\"" : " ");
			ClassString = "SecurityUsersRolNameInformation";
			StyleString = "";
			ClassString = "SecurityUsersRolNameInformation";
			StyleString = "";
			// The role name is right-trimmed before display. Its enabled flag comes from
			// edtavRolservername_Enabled, which initialize_properties sets to 0, so the text area
			// is read-only unless that value is changed.
			RolesgridRow.AddColumnProperties("html_textarea", 1, isAjaxCallMode(), new Object[] {(String)edtavRolservername_Internalname,(String)StringUtil.RTrim( AV42RolServerName),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavRolservername_Enabled!=0)&&(edtavRolservername_Visible!=0) ? " onblur=\";gx.evt.onblur(this,138);\"" : " ")),(short)0,(short)1,(int)edtavRolservername_Enabled,(short)1,(short)80,"chr",(short)10,"row",(short)1,(String)StyleString,(String)ClassString,(String)"",(String)"",(String)"100000",(short)-1,(short)0,(String)"",(String)"",(short)-1,(bool)true,(String)"String",(String)"'"+sPrefix+"',false,''",(short)0,(String)""});
			// Every CloseTag in this method runs only in wrapped mode and matches an element
			// opened earlier through AddColumnProperties.
			if ( RolesgridContainer.GetWrapped() == 1 )
			{
				RolesgridContainer.CloseTag("cell");
			}
			// An empty 10px cell separates the name from the right-aligned cell that holds the
			// checkbox and the id.
			RolesgridRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)" style=\""+CSSHelper.Prettify( "width:10px")+"\"",(String)"Table"});
			if ( RolesgridContainer.GetWrapped() == 1 )
			{
				RolesgridContainer.CloseTag("cell");
			}
			RolesgridRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {(String)"",(String)" style=\""+CSSHelper.Prettify( "text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right;vertical-align:top")+"\"",(String)"Table"});
			this.TempTags = " "+((chkavRolservernameselected.Enabled!=0)&&(chkavRolservernameselected.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 141,'"+sPrefix+"',false,'"+sGXsfl_132_idx+"',132)\"" : " ");
			ClassString = "SecurityUsersRolNameSelected";
			StyleString = "";
			// The checkbox name carries the padded index, so each row's checkbox is distinct, for
			// example "vROLSERVERNAMESELECTED_0003".
			GXCCtl = "vROLSERVERNAMESELECTED_" + sGXsfl_132_idx;
			chkavRolservernameselected.Name = GXCCtl;
			chkavRolservernameselected.WebTags = "";
			chkavRolservernameselected.Caption = "";
			// The last argument is true only when the grid is not being refreshed.
			AssignProp(sPrefix, false, chkavRolservernameselected_Internalname, "TitleCaption", chkavRolservernameselected.Caption, !bGXsfl_132_Refreshing);
			chkavRolservernameselected.CheckedValue = "false";
			// The checked state comes from BoolToStr of AV43RolServerNameSelected, and the click
			// handler switches it between 'true' and 'false'. The Enabled flag defaults to 0 in
			// initialize_properties, so users cannot change it by default.
			RolesgridRow.AddColumnProperties("checkbox", 1, isAjaxCallMode(), new Object[] {(String)chkavRolservernameselected_Internalname,StringUtil.BoolToStr( AV43RolServerNameSelected),(String)"",(String)"",(short)1,chkavRolservernameselected.Enabled,(String)"true",(String)"",(String)StyleString,(String)ClassString,(String)"",(String)"",(String)TempTags+" onclick=\"gx.fn.checkboxClick(141, this, 'true', 'false','"+sPrefix+"');gx.evt.onchange(this, event);\""+" "+((chkavRolservernameselected.Enabled!=0)&&(chkavRolservernameselected.Visible!=0) ? " onblur=\";gx.evt.onblur(this,141);\"" : " ")});
			ROClassString = "Attribute";
			// The role id uses four integer digits: it is shown with the "ZZZ9" picture and the
			// language decimal point, so an id of 7 displays as "7". The numeric inputmode and the
			// [0-9]* pattern limit entry to digits, and edtavRolserverid_Visible controls whether
			// the field is shown.
			RolesgridRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {(String)edtavRolserverid_Internalname,(String)StringUtil.LTrim( StringUtil.NToC( (decimal)(AV41RolServerId), 4, 0, context.GetLanguageProperty( "decimal_point"), "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV41RolServerId), "ZZZ9")),(String)" dir=\"ltr\" inputmode=\"numeric\" pattern=\"[0-9]*\"","'"+sPrefix+"',false,''","","","","",edtavRolserverid_Jsonclick,(short)0,"Attribute","",ROClassString,"","",edtavRolserverid_Visible,(short)0,(short)0,"text","1",(short)4,"chr",(short)1,"row",(short)4,(short)0,(short)0,(short)132,(short)1,(short)-1,(short)0,(bool)true,"","end",false,""});
			if ( RolesgridContainer.GetWrapped() == 1 )
			{
				RolesgridContainer.CloseTag("cell");
			}
			// The tags close in reverse order of opening: the inner row, the inner table, then the
			// outer cell and row.
			if ( RolesgridContainer.GetWrapped() == 1 )
			{
				RolesgridContainer.CloseTag("row");
			}
			if ( RolesgridContainer.GetWrapped() == 1 )
			{
				RolesgridContainer.CloseTag("table");
			}
			if ( RolesgridContainer.GetWrapped() == 1 )
			{
				RolesgridContainer.CloseTag("cell");
			}
			if ( RolesgridContainer.GetWrapped() == 1 )
			{
				RolesgridContainer.CloseTag("row");
			}
			// Integrity hashes are emitted for each row before the row is closed and added.
			send_integrity_lvl_hashes7J2( ) ;
			if ( RolesgridContainer.GetWrapped() == 1 )
			{
				// Any index modulo 1 is 0, so in wrapped mode the closing tr is written after
				// every row.
				if ( ( (int)((nGXsfl_132_idx) % (1)) ) == 0 )
				{
					context.WriteHtmlTextNl( "</tr>") ;
				}
			}
			// The row is added to the container only after all its columns are in place.
			RolesgridContainer.AddRow(RolesgridRow);
			// On the last page the index wraps back to 1 once it would pass the records per page;
			// otherwise it just increments. With 10 records per page on the last page, index 10
			// becomes 1, while on any other page it becomes 11.
			nGXsfl_132_idx = ((subRolesgrid_Islastpage==1)&&(nGXsfl_132_idx+1>subRolesgrid_fnc_Recordsperpage( )) ? 1 : nGXsfl_132_idx+1);
			// The new index is left-padded with zeros to four characters, so 12 becomes "0012",
			// matching the suffixes used in the control names.
			sGXsfl_132_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_132_idx), 4, 0), 4, "0");
			SubsflControlProps_1322( ) ;
			/* End function sendrow_1322 */
		}

		/// <summary>
		/// Names the row checkbox for the current index, names the editing password checkbox, and
		/// fills the open mode combo. Each combo item stores a fixed key and shows a caption
		/// localized through GetMessage; the key "RefreshWithErrorCreate" is shown as "Refresh With
		/// Error".
		/// </summary>
		protected void init_web_controls( )
		{
			GXCCtl = "vROLSERVERNAMESELECTED_" + sGXsfl_132_idx;
			chkavRolservernameselected.Name = GXCCtl;
			chkavRolservernameselected.WebTags = "";
			chkavRolservernameselected.Caption = "";
			AssignProp(sPrefix, false, chkavRolservernameselected_Internalname, "TitleCaption", chkavRolservernameselected.Caption, !bGXsfl_132_Refreshing);
			chkavRolservernameselected.CheckedValue = "false";
			chkavEditingpassword.Name = "vEDITINGPASSWORD";
			chkavEditingpassword.WebTags = "";
			chkavEditingpassword.Caption = "";
			AssignProp(sPrefix, false, chkavEditingpassword_Internalname, "TitleCaption", chkavEditingpassword.Caption, true);
			chkavEditingpassword.CheckedValue = "false";
			cmbavOpenmode.Name = "vOPENMODE";
			cmbavOpenmode.WebTags = "";
			cmbavOpenmode.addItem("View", context.GetMessage( "View", ""), 0);
			cmbavOpenmode.addItem("Edit", context.GetMessage( "Edit", ""), 0);
			cmbavOpenmode.addItem("Create", context.GetMessage( "Create", ""), 0);
			cmbavOpenmode.addItem("Hidden", context.GetMessage( "Hidden", ""), 0);
			cmbavOpenmode.addItem("RefreshWithErrorCreate", context.GetMessage( "Refresh With Error", ""), 0);
		}

		/// <summary>
		/// Starts the roles grid once, before its rows are sent, either as HTML or as a property
		/// description.
		/// </summary>
		protected void StartGridControl132( )
		{
			if ( RolesgridContainer.GetWrapped() == 1 )
			{
				// The div id is built from sPrefix, so two instances of the component on one page
				// get separate grid containers.
				context.WriteHtmlText( "<div id=\""+sPrefix+"RolesgridContainerDivS\" data-gxgridid=\"132\">") ;
				sStyleString = "";
				GxWebStd.gx_table_start( context, subRolesgrid_Internalname, subRolesgrid_Internalname, "", "FreeStyleGrid", 0, "", "", 0, 0, sStyleString, "none", "", 0);
				RolesgridContainer.AddObjectProperty("GridName", "Rolesgrid");
			}
			else
			{
				// Unwrapped mode describes the grid as properties instead of markup. Numbers here
				// use NToC with a fixed "." decimal point, while the row editor uses the language
				// decimal point.
				RolesgridContainer.AddObjectProperty("GridName", "Rolesgrid");
				RolesgridContainer.AddObjectProperty("Header", subRolesgrid_Header);
				RolesgridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				RolesgridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				RolesgridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				RolesgridContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
				RolesgridContainer.AddObjectProperty("Class", "FreeStyleGrid");
				RolesgridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				RolesgridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				RolesgridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subRolesgrid_Backcolorstyle), 1, 0, ".", "")));
				RolesgridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subRolesgrid_Borderwidth), 4, 0, ".", "")));
				RolesgridContainer.AddObjectProperty("CmpContext", sPrefix);
				RolesgridContainer.AddObjectProperty("InMasterPage", "false");
				// Ten column descriptors are added in sequence. Only the sixth, ninth and tenth
				// carry values and state: the name with its Enabled flag, the selection with its
				// Enabled flag, and the id with its Visible flag.
				RolesgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				RolesgridContainer.AddColumnProperties(RolesgridColumn);
				RolesgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				RolesgridContainer.AddColumnProperties(RolesgridColumn);
				RolesgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				RolesgridContainer.AddColumnProperties(RolesgridColumn);
				RolesgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				RolesgridContainer.AddColumnProperties(RolesgridColumn);
				RolesgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				RolesgridContainer.AddColumnProperties(RolesgridColumn);
				RolesgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The current role name is right-trimmed and value-encoded before it is stored in
				// the descriptor.
				RolesgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV42RolServerName)));
				RolesgridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavRolservername_Enabled), 5, 0, ".", "")));
				RolesgridContainer.AddColumnProperties(RolesgridColumn);
				RolesgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				RolesgridContainer.AddColumnProperties(RolesgridColumn);
				RolesgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				RolesgridContainer.AddColumnProperties(RolesgridColumn);
				RolesgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				RolesgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( AV43RolServerNameSelected)));
				RolesgridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavRolservernameselected.Enabled), 5, 0, ".", "")));
				RolesgridContainer.AddColumnProperties(RolesgridColumn);
				RolesgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				RolesgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV41RolServerId), 4, 0, ".", ""))));
				RolesgridColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavRolserverid_Visible), 5, 0, ".", "")));
				RolesgridContainer.AddColumnProperties(RolesgridColumn);
				// Flags such as selection, hover and collapsing are written as one-digit numbers,
				// and the two colors as up to nine digits.
				RolesgridContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subRolesgrid_Selectedindex), 4, 0, ".", "")));
				RolesgridContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subRolesgrid_Allowselection), 1, 0, ".", "")));
				RolesgridContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subRolesgrid_Selectioncolor), 9, 0, ".", "")));
				RolesgridContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subRolesgrid_Allowhovering), 1, 0, ".", "")));
				RolesgridContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subRolesgrid_Hoveringcolor), 9, 0, ".", "")));
				RolesgridContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subRolesgrid_Allowcollapsing), 1, 0, ".", "")));
				RolesgridContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subRolesgrid_Collapsed), 1, 0, ".", "")));
			}
		}

		/// <summary>
		/// Each internal name is sPrefix followed by a fixed uppercase id, and names of
		/// variable-backed controls start with "v". Because of this, instances with different
		/// prefixes never share ids, and the rendering methods rely on these names having been set.
		/// </summary>
		protected void init_default_properties( )
		{
			lblErrortextblock_Internalname = sPrefix+"ERRORTEXTBLOCK";
			tblTableerror_Internalname = sPrefix+"TABLEERROR";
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
			edtavUserpassword_Internalname = sPrefix+"vUSERPASSWORD";
			tblTablepasswordvar_Internalname = sPrefix+"TABLEPASSWORDVAR";
			lblChangepassword_Internalname = sPrefix+"CHANGEPASSWORD";
			tblTablechangepassword_Internalname = sPrefix+"TABLECHANGEPASSWORD";
			lblUsernewpassword_Internalname = sPrefix+"USERNEWPASSWORD";
			tblTablenewpassword_Internalname = sPrefix+"TABLENEWPASSWORD";
			edtavUsernewpassword_Internalname = sPrefix+"vUSERNEWPASSWORD";
			tblTablenewpasswordvar_Internalname = sPrefix+"TABLENEWPASSWORDVAR";
			lblUsernewconfirmpassword_Internalname = sPrefix+"USERNEWCONFIRMPASSWORD";
			tblTableconfirmpassword_Internalname = sPrefix+"TABLECONFIRMPASSWORD";
			edtavUsernewconfirmpassword_Internalname = sPrefix+"vUSERNEWCONFIRMPASSWORD";
			tblTableconfirmpasswordvar_Internalname = sPrefix+"TABLECONFIRMPASSWORDVAR";
			tblPasswordtable_Internalname = sPrefix+"PASSWORDTABLE";
			edtavUserid_Internalname = sPrefix+"vUSERID";
			tblTable9_Internalname = sPrefix+"TABLE9";
			lblRolesnametext_Internalname = sPrefix+"ROLESNAMETEXT";
			edtavRolservername_Internalname = sPrefix+"vROLSERVERNAME";
			chkavRolservernameselected_Internalname = sPrefix+"vROLSERVERNAMESELECTED";
			edtavRolserverid_Internalname = sPrefix+"vROLSERVERID";
			tblTable5_Internalname = sPrefix+"TABLE5";
			tblTable4_Internalname = sPrefix+"TABLE4";
			chkavEditingpassword_Internalname = sPrefix+"vEDITINGPASSWORD";
			bttMyaccountinformationbutton_Internalname = sPrefix+"MYACCOUNTINFORMATIONBUTTON";
			tblMyaccountinformationtable_Internalname = sPrefix+"MYACCOUNTINFORMATIONTABLE";
			bttSavebutton_Internalname = sPrefix+"SAVEBUTTON";
			bttCancelbutton_Internalname = sPrefix+"CANCELBUTTON";
			tblButtonstable_Internalname = sPrefix+"BUTTONSTABLE";
			cmbavOpenmode_Internalname = sPrefix+"vOPENMODE";
			tblUserstable_Internalname = sPrefix+"USERSTABLE";
			Form.Internalname = sPrefix+"FORM";
			subRolesgrid_Internalname = sPrefix+"ROLESGRID";
		}

		public override void initialize_properties( )
		{
			// The theme is set only when sPrefix is empty.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("IDE_WEB", false);
			}
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				// For SPA requests without a prefix, JavaScript output is turned off while
				// defaults are assigned and turned back on at the end; the two calls must stay
				// paired or output stays off.
				if ( context.isSpaRequest( ) )
				{
					disableJsOutput();
				}
			}
			// Names are assigned first, so nothing set below refers to an unset internal name.
			init_default_properties( ) ;
			subRolesgrid_Allowcollapsing = 0;
			chkavEditingpassword.Caption = "";
			edtavRolserverid_Jsonclick = "";
			chkavRolservernameselected.Caption = "";
			chkavRolservernameselected.Visible = 1;
			edtavRolservername_Visible = 1;
			subRolesgrid_Class = "FreeStyleGrid";
			edtavUserpassword_Jsonclick = "";
			edtavUsernewpassword_Jsonclick = "";
			edtavUsernewconfirmpassword_Jsonclick = "";
			cmbavOpenmode_Jsonclick = "";
			// Captions pass through GetMessage, so their text can be localized.
			lblUsernewconfirmpassword_Caption = context.GetMessage( "Confirm Passoword:", "");
			lblUsernewpassword_Caption = context.GetMessage( "New Password:", "");
			lblUserpasswordtext_Caption = context.GetMessage( "Old Password:", "");
			tblTablechangepassword_Visible = 1;
			edtavUseremail_Visible = 1;
			edtavUserfirstname_Visible = 1;
			edtavUserlastname_Visible = 1;
			edtavUsername_Visible = 1;
			edtavUserauthorization_Visible = 1;
			// The selection checkbox and the role name (set further down) both default to
			// disabled, so the roles grid is display-only unless other code enables them.
			chkavRolservernameselected.Enabled = 0;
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
			edtavUsername_Enabled = 1;
			tblUserstable_Visible = 1;
			tblMyaccountinformationtable_Visible = 1;
			edtavUserid_Visible = 1;
			edtavUserauthorization_Enabled = 1;
			bttCancelbutton_Class = "";
			bttSavebutton_Class = "";
			lblErrortextblock_Caption = context.GetMessage( "Error", "");
			tblTableerror_Visible = 1;
			bttMyaccountinformationbutton_Class = "";
			chkavEditingpassword.Visible = 1;
			cmbavOpenmode.Visible = 1;
			subRolesgrid_Borderwidth = 0;
			// Style 0 selects the first branch in sendrow_1322, which sets no back color and uses
			// the "Odd" line class.
			subRolesgrid_Backcolorstyle = 0;
			edtavRolservername_Enabled = 0;
			edtavRolserverid_Visible = 1;
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				if ( context.isSpaRequest( ) )
				{
					enableJsOutput();
				}
			}
		}

		/// <summary>
		/// Always reports that this component handles Ajax events.
		/// </summary>
		public override bool SupportAjaxEvent()
		{
			return true;
		}
		/// <summary>
		/// Returns "Warn" as the component's response to a session timeout during an Ajax call.
		/// </summary>
		public override string AjaxOnSessionTimeout( )
		{
			return "Warn";
		}
	}
}
