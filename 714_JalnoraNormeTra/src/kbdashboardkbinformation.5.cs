/*
 * Sets up the markup and default state of a web component that shows two free-style grids and a
 * set of labelled sections and controls. Each of StartGridControl103 and StartGridControl73 starts
 * its grid in one of two ways, chosen by the container's wrapped flag: either it writes opening
 * HTML straight to the response, or it loads grid-level properties and column descriptors into the
 * container object. init_default_properties builds every control's internal name from sPrefix.
 * initialize_properties calls it first and then assigns default captions, CSS classes, visibility
 * flags and grid settings, which the grid methods later read. sPrefix is the shared key: its
 * length decides theme and script-output handling, and it is prepended to every generated id.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;

namespace Jalnora.NormeTra
{
	public partial class kbdashboardkbinformation : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Starts the grid whose id is 103; the number matches the data-gxgridid attribute written
		/// in the wrapped branch.
		/// </summary>
		protected void StartGridControl103( )
		{
			// When the container reports wrapped mode (1), the grid is opened as literal HTML; any
			// other value takes the property-building branch below.
			if ( TcmodelgridContainer.GetWrapped() == 1 )
			{
				// Only the opening div is written in this method; the element id is sPrefix
				// followed by a fixed suffix, so two instances with different prefixes produce
				// different ids.
				context.WriteHtmlText( "<div id=\""+sPrefix+"TcmodelgridContainerDivS\" data-gxgridid=\"103\">") ;
				// sStyleString is a field rather than a local, so it is cleared before use to
				// avoid appending to text left by earlier rendering; LTrimStr(100, 10, 0) yields
				// "100", giving " width: 100%;".
				sStyleString = "";
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
				// Opens the table with the prefixed internal name as both id and name, the grid's
				// CSS class and the style string built above.
				GxWebStd.gx_table_start( context, subTcmodelgrid_Internalname, subTcmodelgrid_Internalname, "", "TCModelFreeStyleGrid", 0, "", "", 0, 0, sStyleString, "none", "", 0);
				TcmodelgridContainer.AddObjectProperty("GridName", "Tcmodelgrid");
			}
			else
			{
				// Non-wrapped branch: instead of writing HTML, settings are stored as named
				// properties on the container. Class, Borderwidth, Cellpadding, Cellspacing and
				// Width are each added twice, first from constants and then, for Borderwidth and
				// Width, from fields set in initialize_properties.
				TcmodelgridContainer.AddObjectProperty("GridName", "Tcmodelgrid");
				TcmodelgridContainer.AddObjectProperty("Header", subTcmodelgrid_Header);
				TcmodelgridContainer.AddObjectProperty("Class", StringUtil.RTrim( "TCModelFreeStyleGrid"));
				// NToC formats 0 with length 4 and no decimals, padding on the left; LTrim removes
				// the padding so the stored value is "0".
				TcmodelgridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				TcmodelgridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				TcmodelgridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				TcmodelgridContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(100), 9, 0, ".", "")));
				TcmodelgridContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
				TcmodelgridContainer.AddObjectProperty("Class", "TCModelFreeStyleGrid");
				TcmodelgridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				TcmodelgridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				// subTcmodelgrid_Backcolorstyle is set to 0 in initialize_properties, so by
				// default this stores "0".
				TcmodelgridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subTcmodelgrid_Backcolorstyle), 1, 0, ".", "")));
				TcmodelgridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subTcmodelgrid_Borderwidth), 4, 0, ".", "")));
				TcmodelgridContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subTcmodelgrid_Width), 9, 0, ".", "")));
				TcmodelgridContainer.AddObjectProperty("CmpContext", sPrefix);
				TcmodelgridContainer.AddObjectProperty("InMasterPage", "false");
				// Column descriptors are added in order. The first six carry no properties, and
				// the seventh is the only one given a value and a visibility flag.
				TcmodelgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				TcmodelgridContainer.AddColumnProperties(TcmodelgridColumn);
				TcmodelgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				TcmodelgridContainer.AddColumnProperties(TcmodelgridColumn);
				TcmodelgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				TcmodelgridContainer.AddColumnProperties(TcmodelgridColumn);
				TcmodelgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				TcmodelgridContainer.AddColumnProperties(TcmodelgridColumn);
				TcmodelgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				TcmodelgridContainer.AddColumnProperties(TcmodelgridColumn);
				TcmodelgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				TcmodelgridContainer.AddColumnProperties(TcmodelgridColumn);
				TcmodelgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The value of AV26TCModelItem goes through GXUtil.ValueEncode before being
				// stored.
				TcmodelgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( AV26TCModelItem));
				// The combo box's Visible flag, 1 by default, is formatted with width 5 and
				// trimmed, giving "1".
				TcmodelgridColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavTcmodelitem.Visible), 5, 0, ".", "")));
				TcmodelgridContainer.AddColumnProperties(TcmodelgridColumn);
				// The remaining properties describe selection, hover and collapse behaviour.
				// Allowcollapsing comes from a field that initialize_properties sets to 0, so it
				// is stored as "0".
				TcmodelgridContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subTcmodelgrid_Selectedindex), 4, 0, ".", "")));
				TcmodelgridContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subTcmodelgrid_Allowselection), 1, 0, ".", "")));
				// Colour values are formatted with width 9 and no decimals, so an integer colour
				// up to nine digits passes through unchanged apart from the trimmed padding.
				TcmodelgridContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subTcmodelgrid_Selectioncolor), 9, 0, ".", "")));
				TcmodelgridContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subTcmodelgrid_Allowhovering), 1, 0, ".", "")));
				TcmodelgridContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subTcmodelgrid_Hoveringcolor), 9, 0, ".", "")));
				TcmodelgridContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subTcmodelgrid_Allowcollapsing), 1, 0, ".", "")));
				TcmodelgridContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subTcmodelgrid_Collapsed), 1, 0, ".", "")));
			}
		}

		/// <summary>
		/// Starts the grid whose id is 73, following the same two-branch pattern as
		/// StartGridControl103 with that grid's own fields, CSS class and columns.
		/// </summary>
		protected void StartGridControl73( )
		{
			if ( KbversiongridContainer.GetWrapped() == 1 )
			{
				// Writes the opening div tagged with data-gxgridid 73; as in the other grid, the
				// closing tags are not written here.
				context.WriteHtmlText( "<div id=\""+sPrefix+"KbversiongridContainerDivS\" data-gxgridid=\"73\">") ;
				// The shared style string is reset before building " width: 100%;" for this table.
				sStyleString = "";
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
				GxWebStd.gx_table_start( context, subKbversiongrid_Internalname, subKbversiongrid_Internalname, "", "KBVersionFreeStyleGrid", 0, "", "", 0, 0, sStyleString, "none", "", 0);
				KbversiongridContainer.AddObjectProperty("GridName", "Kbversiongrid");
			}
			else
			{
				// Property-building branch for the version grid; defaults for width (100), border
				// width (0) and back colour style (0) come from initialize_properties.
				KbversiongridContainer.AddObjectProperty("GridName", "Kbversiongrid");
				KbversiongridContainer.AddObjectProperty("Header", subKbversiongrid_Header);
				KbversiongridContainer.AddObjectProperty("Class", StringUtil.RTrim( "KBVersionFreeStyleGrid"));
				KbversiongridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				KbversiongridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				KbversiongridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				KbversiongridContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(100), 9, 0, ".", "")));
				KbversiongridContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
				KbversiongridContainer.AddObjectProperty("Class", "KBVersionFreeStyleGrid");
				KbversiongridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				KbversiongridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
				KbversiongridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subKbversiongrid_Backcolorstyle), 1, 0, ".", "")));
				KbversiongridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subKbversiongrid_Borderwidth), 4, 0, ".", "")));
				KbversiongridContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subKbversiongrid_Width), 9, 0, ".", "")));
				KbversiongridContainer.AddObjectProperty("CmpContext", sPrefix);
				KbversiongridContainer.AddObjectProperty("InMasterPage", "false");
				// Six empty column descriptors are added before the two that carry data, so data
				// columns sit in positions seven and eight.
				KbversiongridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				KbversiongridContainer.AddColumnProperties(KbversiongridColumn);
				KbversiongridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				KbversiongridContainer.AddColumnProperties(KbversiongridColumn);
				KbversiongridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				KbversiongridContainer.AddColumnProperties(KbversiongridColumn);
				KbversiongridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				KbversiongridContainer.AddColumnProperties(KbversiongridColumn);
				KbversiongridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				KbversiongridContainer.AddColumnProperties(KbversiongridColumn);
				KbversiongridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				KbversiongridContainer.AddColumnProperties(KbversiongridColumn);
				KbversiongridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// AV9CurrentVersionId is formatted as an integer of up to 9 digits with no
				// decimals and left-trimmed, so 42 becomes "42" before being value-encoded.
				KbversiongridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9CurrentVersionId), 9, 0, ".", ""))));
				// The visibility of the version id column comes from
				// edtavCurrentversionid_Visible, set to 1 in initialize_properties.
				KbversiongridColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCurrentversionid_Visible), 5, 0, ".", "")));
				KbversiongridContainer.AddColumnProperties(KbversiongridColumn);
				KbversiongridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// AV8CurrentVersion has trailing spaces stripped by RTrim before encoding, so
				// padded text is sent without them.
				KbversiongridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV8CurrentVersion)));
				KbversiongridColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCurrentversion_Visible), 5, 0, ".", "")));
				KbversiongridContainer.AddColumnProperties(KbversiongridColumn);
				// Selection, hover and collapse settings are added after the columns, mirroring
				// the order used for the other grid.
				KbversiongridContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subKbversiongrid_Selectedindex), 4, 0, ".", "")));
				KbversiongridContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subKbversiongrid_Allowselection), 1, 0, ".", "")));
				KbversiongridContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subKbversiongrid_Selectioncolor), 9, 0, ".", "")));
				KbversiongridContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subKbversiongrid_Allowhovering), 1, 0, ".", "")));
				KbversiongridContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subKbversiongrid_Hoveringcolor), 9, 0, ".", "")));
				KbversiongridContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subKbversiongrid_Allowcollapsing), 1, 0, ".", "")));
				KbversiongridContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subKbversiongrid_Collapsed), 1, 0, ".", "")));
			}
		}

		/// <summary>
		/// Builds each control's internal name by prepending sPrefix to a fixed upper-case name;
		/// with a prefix of "W0012", the filter field becomes "W0012vFILTER". These names must be
		/// assigned before any rendering code uses them, such as the grid internal names read by
		/// the StartGridControl methods.
		/// </summary>
		protected void init_default_properties( )
		{
			Jscommands2_Internalname = sPrefix+"JSCOMMANDS2";
			Jscommands1_Internalname = sPrefix+"JSCOMMANDS1";
			chkavEditingdescription_Internalname = sPrefix+"vEDITINGDESCRIPTION";
			Jscommands3_Internalname = sPrefix+"JSCOMMANDS3";
			imgavImagekb_Internalname = sPrefix+"vIMAGEKB";
			imgKbimageuparrowimage_Internalname = sPrefix+"KBIMAGEUPARROWIMAGE";
			Fileupload1_Internalname = sPrefix+"FILEUPLOAD1";
			divKbimagesection_Internalname = sPrefix+"KBIMAGESECTION";
			tblTable13_Internalname = sPrefix+"TABLE13";
			lblNametextblock_Internalname = sPrefix+"NAMETEXTBLOCK";
			lblKbnametextblock_Internalname = sPrefix+"KBNAMETEXTBLOCK";
			edtavKbnamenew_Internalname = sPrefix+"vKBNAMENEW";
			bttConfirmnewkbnamebutton_Internalname = sPrefix+"CONFIRMNEWKBNAMEBUTTON";
			bttCancelnewkbnamebutton_Internalname = sPrefix+"CANCELNEWKBNAMEBUTTON";
			tblTable6_Internalname = sPrefix+"TABLE6";
			divKbdashboardnewnamesection_Internalname = sPrefix+"KBDASHBOARDNEWNAMESECTION";
			tblTable4_Internalname = sPrefix+"TABLE4";
			lblActiveversiontextblock_Internalname = sPrefix+"ACTIVEVERSIONTEXTBLOCK";
			lblCurrentversiontextblock_Internalname = sPrefix+"CURRENTVERSIONTEXTBLOCK";
			imgKbversionuparrowimage_Internalname = sPrefix+"KBVERSIONUPARROWIMAGE";
			edtavFilter_Internalname = sPrefix+"vFILTER";
			bttButtonversion_Internalname = sPrefix+"BUTTONVERSION";
			edtavCurrentversionid_Internalname = sPrefix+"vCURRENTVERSIONID";
			edtavCurrentversion_Internalname = sPrefix+"vCURRENTVERSION";
			tblTable5_Internalname = sPrefix+"TABLE5";
			tblTable3_Internalname = sPrefix+"TABLE3";
			divKbversionsection_Internalname = sPrefix+"KBVERSIONSECTION";
			tblTable2_Internalname = sPrefix+"TABLE2";
			cmbavTcmodel_Internalname = sPrefix+"vTCMODEL";
			edtavParameterconfirmed_Internalname = sPrefix+"vPARAMETERCONFIRMED";
			edtavEventcaller_Internalname = sPrefix+"vEVENTCALLER";
			lblTeamcollaborationmodetextblock_Internalname = sPrefix+"TEAMCOLLABORATIONMODETEXTBLOCK";
			lblTcmode_Internalname = sPrefix+"TCMODE";
			imgTcmodeluparrowimage_Internalname = sPrefix+"TCMODELUPARROWIMAGE";
			bttButtontcmodel_Internalname = sPrefix+"BUTTONTCMODEL";
			cmbavTcmodelitem_Internalname = sPrefix+"vTCMODELITEM";
			tblTable8_Internalname = sPrefix+"TABLE8";
			tblTable9_Internalname = sPrefix+"TABLE9";
			divTcmodelsection_Internalname = sPrefix+"TCMODELSECTION";
			tblTable7_Internalname = sPrefix+"TABLE7";
			tblTable14_Internalname = sPrefix+"TABLE14";
			bttKbdescriptionbuttonedit_Internalname = sPrefix+"KBDESCRIPTIONBUTTONEDIT";
			divKbdescriptionsection_Internalname = sPrefix+"KBDESCRIPTIONSECTION";
			imgKbdescriptionuparrowimage_Internalname = sPrefix+"KBDESCRIPTIONUPARROWIMAGE";
			tblTable11_Internalname = sPrefix+"TABLE11";
			lblKbdescription_Internalname = sPrefix+"KBDESCRIPTION";
			edtavKbdescription_Internalname = sPrefix+"vKBDESCRIPTION";
			divSection_Internalname = sPrefix+"SECTION";
			tblTable12_Internalname = sPrefix+"TABLE12";
			Jscommands4_Internalname = sPrefix+"JSCOMMANDS4";
			Jscommands6_Internalname = sPrefix+"JSCOMMANDS6";
			Jscommands5_Internalname = sPrefix+"JSCOMMANDS5";
			Commanddispatcher1_Internalname = sPrefix+"COMMANDDISPATCHER1";
			chkavConfirmed_Internalname = sPrefix+"vCONFIRMED";
			// The form's internal name is prefixed in the same way as the controls.
			Form.Internalname = sPrefix+"FORM";
			// The two grid internal names set here are the ones passed as id and name to
			// gx_table_start in the wrapped branches.
			subKbversiongrid_Internalname = sPrefix+"KBVERSIONGRID";
			subTcmodelgrid_Internalname = sPrefix+"TCMODELGRID";
		}

		/// <summary>
		/// Sets default property values; init_default_properties runs first so every internal name
		/// exists before the remaining defaults are assigned.
		/// </summary>
		public override void initialize_properties( )
		{
			// The default theme "IDE_WEB" is set only when sPrefix is empty.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("IDE_WEB", false);
			}
			// For an empty prefix on a request that is not a single-page-application request,
			// JavaScript output is disabled while defaults are assigned. The matching block at the
			// end re-enables it under the same condition, and the two checks must stay identical
			// so output is not left disabled.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				if ( ! context.isSpaRequest( ) )
				{
					disableJsOutput();
				}
			}
			init_default_properties( );
			// Both grids default to collapsing disallowed; these fields feed the Allowcollapsing
			// property in the non-wrapped grid branches.
			subKbversiongrid_Allowcollapsing = 0;
			subTcmodelgrid_Allowcollapsing = 0;
			chkavConfirmed.Caption = "";
			chkavEditingdescription.Caption = "";
			cmbavTcmodelitem_Jsonclick = "";
			// These class names match the literal classes passed to gx_table_start and to the
			// Class properties in the grid methods.
			subTcmodelgrid_Class = "TCModelFreeStyleGrid";
			edtavCurrentversionid_Jsonclick = "";
			subKbversiongrid_Class = "KBVersionFreeStyleGrid";
			Fileupload1_Tooltiptext = "";
			divKbimagesection_Visible = 1;
			imgKbimageuparrowimage_Visible = 1;
			imgavImagekb_Jsonclick = "";
			edtavKbnamenew_Jsonclick = "";
			divKbversionsection_Visible = 1;
			imgKbversionuparrowimage_Visible = 1;
			divTcmodelsection_Visible = 1;
			imgTcmodeluparrowimage_Visible = 1;
			lblTcmode_Enabled = 1;
			cmbavTcmodel_Jsonclick = "";
			imgKbdescriptionuparrowimage_Visible = 1;
			divKbdescriptionsection_Visible = 1;
			lblKbdescription_Enabled = 1;
			lblKbdescription_Visible = 1;
			bttButtontcmodel_Class = "Button";
			// Button and label captions are obtained through context.GetMessage with the literal
			// text and an empty second argument.
			bttButtontcmodel_Caption = context.GetMessage( "Change TCModel", "");
			bttButtonversion_Class = "Button";
			bttButtonversion_Caption = context.GetMessage( "Change Version", "");
			edtavKbdescription_Visible = 1;
			bttKbdescriptionbuttonedit_Class = "Button";
			imgavImagekb_Class = "KBDashboardImageKB";
			imgavImagekb_Enabled = 1;
			edtavEventcaller_Visible = 1;
			edtavParameterconfirmed_Visible = 1;
			cmbavTcmodel.Visible = 1;
			lblKbdescription_Caption = context.GetMessage( "KB Description", "");
			lblKbdescription_Class = "KBDescriptionTextBlock";
			lblTcmode_Caption = context.GetMessage( "Modo", "");
			lblCurrentversiontextblock_Caption = context.GetMessage( "Version", "");
			bttCancelnewkbnamebutton_Caption = context.GetMessage( "Cancel", "");
			bttConfirmnewkbnamebutton_Caption = context.GetMessage( "Change", "");
			lblKbnametextblock_Caption = context.GetMessage( "Knowledge Base Name", "");
			lblTeamcollaborationmodetextblock_Caption = context.GetMessage( "Collaboration Mode:", "");
			lblActiveversiontextblock_Caption = context.GetMessage( "Active Version:", "");
			lblNametextblock_Caption = context.GetMessage( "Name:", "");
			lblKbnametextblock_Class = "CurrentVersionTextBlock";
			edtavKbnamenew_Class = "Attribute";
			bttCancelnewkbnamebutton_Class = "SpecialButtons";
			bttConfirmnewkbnamebutton_Class = "SpecialButtons";
			divKbdashboardnewnamesection_Class = "Section";
			imgKbdescriptionuparrowimage_Class = "Image";
			imgKbimageuparrowimage_Class = "Image";
			imgTcmodeluparrowimage_Class = "Image";
			imgKbversionuparrowimage_Class = "Image";
			lblTcmode_Class = "TextBlock";
			lblCurrentversiontextblock_Class = "TextBlock";
			edtavFilter_Class = "Attribute";
			lblTeamcollaborationmodetextblock_Class = "TextBlock";
			lblActiveversiontextblock_Class = "TextBlock";
			lblNametextblock_Class = "KBDashboardKBInformationTitle";
			// Grid dimensions default to width 100 and border width 0; in the non-wrapped branch
			// these become "100" and "0" after NToC and LTrim.
			subTcmodelgrid_Width = 100;
			subTcmodelgrid_Borderwidth = 0;
			subTcmodelgrid_Backcolorstyle = 0;
			subKbversiongrid_Width = 100;
			subKbversiongrid_Borderwidth = 0;
			subKbversiongrid_Backcolorstyle = 0;
			chkavConfirmed.Visible = 1;
			chkavEditingdescription.Visible = 1;
			// Convert.ToBoolean(0) is false, so the file upload's additional buttons are not
			// hidden.
			Fileupload1_Hideadditionalbuttons = (System.Convert.ToBoolean(0));
			// Convert.ToBoolean(-1) is true because any nonzero value converts to true, so
			// automatic upload is on.
			Fileupload1_Autoupload = (System.Convert.ToBoolean(-1));
			Fileupload1_Class = "FileUploadIcon";
			cmbavTcmodelitem.Visible = 1;
			edtavCurrentversion_Visible = 1;
			edtavCurrentversionid_Visible = 1;
			// Re-enables JavaScript output under exactly the condition used to disable it above.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				if ( ! context.isSpaRequest( ) )
				{
					enableJsOutput();
				}
			}
		}

		/// <summary>
		/// Returns true unconditionally.
		/// </summary>
		public override bool SupportAjaxEvent()
		{
			return true ;
		}

		/// <summary>
		/// Returns the fixed string "Warn" for the session-timeout setting.
		/// </summary>
		public override string AjaxOnSessionTimeout( )
		{
			return "Warn";
		}

	}

}
