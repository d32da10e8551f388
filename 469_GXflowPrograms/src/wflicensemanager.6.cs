/*
 * Renders the users grid of a license manager web page and sets up default control names and
 * properties. StartGridControl120 either writes the grid's title row straight out as HTML or
 * describes the grid and its single column as properties on the grid container. Its choices depend
 * on fields that initialize_properties sets: visibility, back color style, CSS class, and the
 * selection, hover and collapse flags. initialize_properties first calls init_default_properties
 * to bind the internal names, then sets captions, enabled and visible flags, classes and form
 * settings. For SPA requests, JavaScript output is switched off while this runs.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web;
using System.Web.SessionState;
namespace GXflow.Programs
{
	public partial class wflicensemanager : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Starts the users grid (grid id 120) in one of two ways, chosen by whether the container
		/// is wrapped.
		/// </summary>
		protected void StartGridControl120()
		{
			// When the container is wrapped, the table opening and header row are written to the
			// response immediately. In the else branch nothing is written; the same settings are
			// recorded as container and column properties instead.
			if ( GridusersContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<div id=\"GridusersContainerDivS\" data-gxgridid=\"120\">") ;
				// sStyleString is reset on each call, so a hidden style from an earlier render
				// does not carry over. A visibility of 0 still emits the table but adds
				// display:none.
				sStyleString = "";
				if ( subGridusers_Visible == 0 )
				{
					sStyleString = sStyleString + "display:none;";
				}
				GxWebStd.gx_table_start( context, subGridusers_Internalname, subGridusers_Internalname, "", "Grid GridHighlightedRow w-100", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlTextNl( ">") ;
				// Back color style picks the title styling. Style 0 gives title back style 0 and
				// the "Title" suffix. Style 1 gives back style 1, copies the all-rows back color
				// to the title, and uses the "UniformTitle" suffix. Any other value gives back
				// style 1 and "Title". The suffix is appended with no space, so the default class
				// becomes "Grid GridHighlightedRow w-100Title". An empty class leaves
				// subGridusers_Linesclass unchanged.
				if ( subGridusers_Backcolorstyle == 0 )
				{
					subGridusers_Titlebackstyle = 0;
					if ( StringUtil.Len( subGridusers_Class) > 0 )
					{
						subGridusers_Linesclass = subGridusers_Class+"Title";
					}
				}
				else
				{
					subGridusers_Titlebackstyle = 1;
					if ( subGridusers_Backcolorstyle == 1 )
					{
						subGridusers_Titlebackcolor = subGridusers_Allbackcolor;
						if ( StringUtil.Len( subGridusers_Class) > 0 )
						{
							subGridusers_Linesclass = subGridusers_Class+"UniformTitle";
						}
					}
					else
					{
						if ( StringUtil.Len( subGridusers_Class) > 0 )
						{
							subGridusers_Linesclass = subGridusers_Class+"Title";
						}
					}
				}
				// The header has one cell, whose text comes from the message lookup for key
				// GXWF_ID.
				context.WriteHtmlText( "<th align=\"start\"  nowrap=\"nowrap\"  class=\"Attribute\"  style=\"\" >") ;
				context.SendWebValue( context.GetMessage( "GXWF_ID", "")) ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlTextNl( "</tr>") ;
				// GridName is set in both branches, so the container is always named regardless of
				// wrapping.
				GridusersContainer.AddObjectProperty("GridName", "Gridusers");
			}
			else
			{
				GridusersContainer.AddObjectProperty("GridName", "Gridusers");
				GridusersContainer.AddObjectProperty("Header", subGridusers_Header);
				GridusersContainer.AddObjectProperty("Class", "Grid GridHighlightedRow w-100");
				// Each number is formatted with NToC to the given length and zero decimals, and
				// LTrim strips the leading padding. For example, 2 with length 4 becomes "2".
				GridusersContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
				GridusersContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
				GridusersContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusers_Backcolorstyle), 1, 0, ".", "")));
				GridusersContainer.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusers_Visible), 5, 0, ".", "")));
				GridusersContainer.AddObjectProperty("CmpContext", "");
				GridusersContainer.AddObjectProperty("InMasterPage", "false");
				// A new column object is created on every call, and its Enabled value is taken
				// from edtavCtlid_Enabled. initialize_properties leaves that field at -1.
				GridusersColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				GridusersColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlid_Enabled), 5, 0, ".", "")));
				GridusersColumn.AddObjectProperty("Icon", "");
				GridusersColumn.AddObjectProperty("NamePosition", "text");
				GridusersColumn.AddObjectProperty("HeaderClass", "");
				GridusersColumn.AddObjectProperty("Hidden", 0);
				GridusersColumn.AddObjectProperty("Hideable", -1);
				GridusersColumn.AddObjectProperty("Sortable", -1);
				GridusersColumn.AddObjectProperty("Filterable", 0);
				GridusersColumn.AddObjectProperty("Resizeable", -1);
				GridusersColumn.AddObjectProperty("Size", "auto");
				GridusersColumn.AddObjectProperty("SizeLength", "");
				GridusersColumn.AddObjectProperty("SizeMinLength", "");
				GridusersColumn.AddObjectProperty("SizeMaxLength", "");
				GridusersColumn.AddObjectProperty("SizeVariableName", "");
				GridusersColumn.AddObjectProperty("FilterMode", "single");
				GridusersColumn.AddObjectProperty("FilterEnum", "");
				GridusersColumn.AddObjectProperty("FilterDateTimeAsDate", 0);
				GridusersColumn.AddObjectProperty("FilterCaption", "");
				GridusersColumn.AddObjectProperty("FilterLabelEqual", "");
				GridusersColumn.AddObjectProperty("FilterLabelLess", "");
				GridusersColumn.AddObjectProperty("FilterLabelGreater", "");
				// The column is attached only after all its properties are set, so the container
				// receives the full description.
				GridusersContainer.AddColumnProperties(GridusersColumn);
				// Selection, hover and collapse values come from fields that initialize_properties
				// sets to 1, -1 and 0 for this grid.
				GridusersContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusers_Selectedindex), 4, 0, ".", "")));
				GridusersContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusers_Allowselection), 1, 0, ".", "")));
				GridusersContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusers_Selectioncolor), 9, 0, ".", "")));
				GridusersContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusers_Allowhovering), 1, 0, ".", "")));
				GridusersContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusers_Hoveringcolor), 9, 0, ".", "")));
				GridusersContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusers_Allowcollapsing), 1, 0, ".", "")));
				GridusersContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridusers_Collapsed), 1, 0, ".", "")));
			}
		}
		/// <summary>
		/// Binds each control field to the element id used on the page. These names must be set
		/// before anything renders or looks up a control by name.
		/// </summary>
		protected void init_default_properties( )
		{
			cmbavProtectionmethod_Internalname = "vPROTECTIONMETHOD";
			edtavHost_Internalname = "vHOST";
			edtavUser_Internalname = "vUSER";
			edtavPassword_Internalname = "vPASSWORD";
			divTableremote_Internalname = "TABLEREMOTE";
			chkavOffline_Internalname = "vOFFLINE";
			chkavGeneratelog_Internalname = "vGENERATELOG";
			bttWffooterok_btnok_Internalname = "WFFOOTEROK_BTNOK";
			divWffooterok_Internalname = "WFFOOTEROK";
			lblHeaderlicenses_title_Internalname = "HEADERLICENSES_TITLE";
			lbllbl65_Internalname = "LBL65";
			Toolbaritemslicenses_Internalname = "TOOLBARITEMSLICENSES";
			divWfpanelheaderwithactionlicenses_toolbar_inner_Internalname = "WFPANELHEADERWITHACTIONLICENSES_TOOLBAR_INNER";
			bttLicenses_new_Internalname = "LICENSES_NEW";
			edtavSearch_Internalname = "vSEARCH";
			divHeaderlicenses_table4_Internalname = "HEADERLICENSES_TABLE4";
			divHeaderlicenses_Internalname = "HEADERLICENSES";
			edtavCtlproduct_Internalname = "CTLPRODUCT";
			edtavCtlproductname_Internalname = "CTLPRODUCTNAME";
			edtavCtlversion_Internalname = "CTLVERSION";
			edtavCtlversionname_Internalname = "CTLVERSIONNAME";
			cmbavCtlstatus_Internalname = "CTLSTATUS";
			edtavCtlstatusname_Internalname = "CTLSTATUSNAME";
			edtavCtlstartdate_Internalname = "CTLSTARTDATE";
			edtavCtlenddate_Internalname = "CTLENDDATE";
			edtavCtlcopies_Internalname = "CTLCOPIES";
			edtavCtlunassignedcopies_Internalname = "CTLUNASSIGNEDCOPIES";
			edtavCtldays_Internalname = "CTLDAYS";
			cmbavCtlrunlevel_Internalname = "CTLRUNLEVEL";
			edtavCtlrunlevelname_Internalname = "CTLRUNLEVELNAME";
			cmbavCtltype_Internalname = "CTLTYPE";
			edtavCtltypename_Internalname = "CTLTYPENAME";
			edtavCtlremainingdays_Internalname = "CTLREMAININGDAYS";
			divTable1_Internalname = "TABLE1";
			lblHeaderusers_title_Internalname = "HEADERUSERS_TITLE";
			lbllbl107_Internalname = "LBL107";
			Toolbaritemsusers_Internalname = "TOOLBARITEMSUSERS";
			divWfpanelheaderwithactionusers_toolbar_inner_Internalname = "WFPANELHEADERWITHACTIONUSERS_TOOLBAR_INNER";
			bttNew_Internalname = "NEW";
			// edtavSearch_Internalname is assigned "vSEARCH" in both the licenses and users header
			// sections. Both assignments give the same value.
			edtavSearch_Internalname = "vSEARCH";
			divHeaderusers_table4_Internalname = "HEADERUSERS_TABLE4";
			divHeaderusers_Internalname = "HEADERUSERS";
			edtavCtlid_Internalname = "CTLID";
			divTablegridusers_Internalname = "TABLEGRIDUSERS";
			divTable7_Internalname = "TABLE7";
			divTable9_Internalname = "TABLE9";
			divMaintable_Internalname = "MAINTABLE";
			Form.Internalname = "FORM";
			// The two grids get their own internal names here; StartGridControl120 passes
			// subGridusers_Internalname as the table id.
			subGridlicenses_Internalname = "GRIDLICENSES";
			subGridusers_Internalname = "GRIDUSERS";
		}
		/// <summary>
		/// Sets the defaults for every control on the page and runs before the page is rendered.
		/// </summary>
		public override void initialize_properties( )
		{
			// The theme is set before any property work, so later output uses the GXflowDS theme.
			context.SetDefaultTheme("GXflowDS", true);
			// For SPA requests, JavaScript output is disabled here and re-enabled at the end of
			// the method. The two context checks must stay paired around the property assignments.
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			// Internal names are bound first, since the assignments that follow target controls
			// identified by those names.
			init_default_properties( ) ;
			subGridusers_Allowcollapsing = 0;
			subGridusers_Allowhovering = -1;
			subGridusers_Allowselection = 1;
			subGridusers_Header = "";
			subGridlicenses_Allowcollapsing = 0;
			subGridlicenses_Allowhovering = -1;
			subGridlicenses_Allowselection = 1;
			subGridlicenses_Header = "";
			// Both checkbox captions are resolved through message keys, so the displayed text
			// follows the active language.
			chkavGeneratelog.Caption = context.GetMessage( "GXWF_GENERATE_LOG", "");
			chkavOffline.Caption = context.GetMessage( "GXWF_OFFLINE_AUTHORIZATION", "");
			edtavCtlid_Jsonclick = "";
			// The 0 Enabled values assigned in this block are all overwritten by the -1
			// assignments further down. After the method, every one of the seventeen grid column
			// controls ends at -1.
			edtavCtlid_Enabled = 0;
			subGridusers_Backcolorstyle = 0;
			edtavCtlremainingdays_Jsonclick = "";
			edtavCtlremainingdays_Enabled = 0;
			edtavCtltypename_Jsonclick = "";
			edtavCtltypename_Enabled = 0;
			cmbavCtltype_Jsonclick = "";
			cmbavCtltype.Enabled = 0;
			edtavCtlrunlevelname_Jsonclick = "";
			edtavCtlrunlevelname_Enabled = 0;
			cmbavCtlrunlevel_Jsonclick = "";
			cmbavCtlrunlevel.Enabled = 0;
			edtavCtldays_Jsonclick = "";
			edtavCtldays_Enabled = 0;
			edtavCtlunassignedcopies_Jsonclick = "";
			edtavCtlunassignedcopies_Enabled = 0;
			edtavCtlcopies_Jsonclick = "";
			edtavCtlcopies_Enabled = 0;
			edtavCtlenddate_Jsonclick = "";
			edtavCtlenddate_Enabled = 0;
			edtavCtlstartdate_Jsonclick = "";
			edtavCtlstartdate_Enabled = 0;
			edtavCtlstatusname_Jsonclick = "";
			edtavCtlstatusname_Enabled = 0;
			cmbavCtlstatus_Jsonclick = "";
			cmbavCtlstatus.Enabled = 0;
			edtavCtlversionname_Jsonclick = "";
			edtavCtlversionname_Enabled = 0;
			edtavCtlversion_Jsonclick = "";
			edtavCtlversion_Enabled = 0;
			edtavCtlproductname_Jsonclick = "";
			edtavCtlproductname_Enabled = 0;
			edtavCtlproduct_Jsonclick = "";
			edtavCtlproduct_Enabled = 0;
			subGridlicenses_Backcolorstyle = 0;
			// These later assignments decide the final Enabled state of the grid column controls,
			// including the edtavCtlid value copied into the users column description.
			edtavCtlid_Enabled = -1;
			edtavCtlremainingdays_Enabled = -1;
			edtavCtltypename_Enabled = -1;
			cmbavCtltype.Enabled = -1;
			edtavCtlrunlevelname_Enabled = -1;
			cmbavCtlrunlevel.Enabled = -1;
			edtavCtldays_Enabled = -1;
			edtavCtlunassignedcopies_Enabled = -1;
			edtavCtlcopies_Enabled = -1;
			edtavCtlenddate_Enabled = -1;
			edtavCtlstartdate_Enabled = -1;
			edtavCtlstatusname_Enabled = -1;
			cmbavCtlstatus.Enabled = -1;
			edtavCtlversionname_Enabled = -1;
			edtavCtlversion_Enabled = -1;
			edtavCtlproductname_Enabled = -1;
			edtavCtlproduct_Enabled = -1;
			// StartGridControl120 reads subGridusers_Visible; leaving it at 1 keeps display:none
			// off the users table.
			subGridusers_Visible = 1;
			divTablegridusers_Visible = 1;
			divHeaderusers_Visible = 1;
			edtavSearch_Jsonclick = "";
			edtavSearch_Enabled = 1;
			bttLicenses_new_Visible = 1;
			divHeaderlicenses_Visible = 1;
			chkavGeneratelog.Enabled = 1;
			chkavGeneratelog.Visible = 1;
			chkavOffline.Enabled = 1;
			edtavPassword_Jsonclick = "";
			edtavPassword_Enabled = 1;
			edtavUser_Jsonclick = "";
			edtavUser_Enabled = 1;
			edtavHost_Jsonclick = "";
			edtavHost_Enabled = 1;
			divTableremote_Visible = 1;
			cmbavProtectionmethod_Jsonclick = "";
			cmbavProtectionmethod.Enabled = 1;
			// Both grids sort on the server. Their class matches the literal passed to
			// gx_table_start, so the title class derives from "Grid GridHighlightedRow w-100".
			subGridusers_Sortmode = "server";
			subGridusers_Class = "Grid GridHighlightedRow w-100";
			subGridlicenses_Sortmode = "server";
			subGridlicenses_Class = "Grid GridHighlightedRow w-100";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = 16777215;
			// The form caption is looked up with the literal title as the message key.
			Form.Caption = context.GetMessage( "GXflow License Manager", "");
			subGridusers_Rows = 0;
			subGridlicenses_Rows = 0;
			// Restores the JavaScript output disabled at the start of the method for SPA requests.
			if ( context.isSpaRequest( ) )
			{
				enableJsOutput();
			}
		}
		/// <summary>
		/// Returns true unconditionally, so the page always reports that it handles Ajax events.
		/// </summary>
		public override bool SupportAjaxEvent()
		{
			return true;
		}
	}
}
