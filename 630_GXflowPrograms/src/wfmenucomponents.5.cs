/*
 * Sets up a web panel with two grids: one listing all components, the other listing assigned
 * components with up and down image columns. The panel also carries search fields, add/remove
 * buttons and a footer button. initialize_properties first calls init_default_properties to assign
 * every control's internal name, then sets grid styles, row counts, widths and column enabled
 * flags on shared fields. StartGridControl49 later reads those same fields to begin the
 * assigned-components grid, so initialization has to run before it. When the container is wrapped
 * it writes an HTML table header; otherwise it records grid and column metadata on the container
 * object.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Http;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Search;
using GxClasses.Web;
using System.Web.UI;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Configuration;
using GeneXus.Mail;
using GeneXus.Security;
using GeneXus.Web.Security;

namespace GXflow.Programs {
	public partial class wfmenucomponents : GeneXus.Http.GXDataArea
	   , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Fills the panel's control fields with their starting values. For several fields, a later
		/// assignment in this method overwrites an earlier one, so the statement order decides the
		/// value that is finally in effect.
		/// </summary>
		public override void initialize_properties()
		{

			context.SetDefaultTheme("GXflowDS", true);
			// On a single-page-app request, JavaScript output is switched off while properties are
			// set and switched back on at the end of the method; the two checks must stay paired,
			// or output stays disabled for the rest of the request.
			if ( context.isSpaRequest( ) )
			{
			 disableJsOutput();
			}
			// Internal names are assigned first because rendering code such as StartGridControl49
			// passes them as element ids; a control used before this call would have no name.
			init_default_properties();
			subGridassignedcomponents_Allowcollapsing = 0;
			subGridassignedcomponents_Allowhovering = -1;
			subGridassignedcomponents_Allowselection = 1;
			subGridassignedcomponents_Header = "";
			subGridcomponents_Allowcollapsing = 0;
			subGridcomponents_Allowhovering = -1;
			subGridcomponents_Allowselection = 1;
			subGridcomponents_Header = "";
			edtavDown_Jsonclick = "";
			edtavUp_Jsonclick = "";
			edtavCtlorder_Jsonclick = "";
			// This 0 is later replaced by -1 for the order column, and the id and description
			// columns in both grids follow the same pattern; only the last assignment reaches the
			// column metadata built in StartGridControl49.
			edtavCtlorder_Enabled = 0;
			edtavCtldescription1_Jsonclick = "";
			edtavCtldescription1_Enabled = 0;
			edtavCtlid1_Jsonclick = "";
			edtavCtlid1_Enabled = 0;
			chkavSelectedassignedcompoent.Caption = "";
			subGridassignedcomponents_Backcolorstyle = 0;
			edtavCtldescription_Jsonclick = "";
			edtavCtldescription_Enabled = 0;
			edtavCtlid_Jsonclick = "";
			edtavCtlid_Enabled = 0;
			chkavSelectedcomponent.Caption = "";
			subGridcomponents_Backcolorstyle = 0;
			// Empty image names mean the up and down header cells get no extra GX_Image class (see
			// the header branch in StartGridControl49).
			edtavDown_gximage = "";
			edtavUp_gximage = "";
			edtavDown_Visible = -1;
			edtavUp_Visible = -1;
			// StartGridControl49 uses this field for the container's Width property, but the
			// wrapped HTML branch writes a literal 300px. Changing only one of them makes the two
			// rendering paths disagree.
			subGridassignedcomponents_Width = 300;
			subGridcomponents_Width = 300;
			edtavCtlorder_Enabled = -1;
			edtavCtldescription1_Enabled = -1;
			edtavCtlid1_Enabled = -1;
			edtavCtldescription_Enabled = -1;
			edtavCtlid_Enabled = -1;
			edtavSearchassignedcomponents_Jsonclick = "";
			edtavSearchassignedcomponents_Enabled = 1;
			edtavSearchcomponent_Jsonclick = "";
			edtavSearchcomponent_Enabled = 1;
			subGridassignedcomponents_Sortmode = "server";
			// This class string is the base for the title-row class chosen in StartGridControl49.
			// With Backcolorstyle 0 it becomes "GridWithBorder GridHighlightedRowTitle".
			subGridassignedcomponents_Class = "GridWithBorder GridHighlightedRow";
			subGridcomponents_Sortmode = "server";
			subGridcomponents_Class = "GridWithBorder GridHighlightedRow";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			Form.Backcolor = (int)(0xFFFFFF);
			// The form caption is read through the message lookup under a key rather than stored
			// as literal text.
			Form.Caption = context.GetMessage( "GXWF_MENU_COMPONENTS", "");
			((GeneXus.WebControls.GXWebControl)chkavSelectedassignedcompoent).Enabled = 1;
			((GeneXus.WebControls.GXWebControl)chkavSelectedcomponent).Enabled = 1;
			// Both grids are given the same row count of 8.
			subGridassignedcomponents_Rows = 8;
			subGridcomponents_Rows = 8;
			if ( context.isSpaRequest( ) )
			{
			 enableJsOutput();
			}
		}
		/// <summary>
		/// Always reports Ajax event support, with no condition checked.
		/// </summary>
		public override bool SupportAjaxEvent()
		{
			return true;
		}
		/// <summary>
		/// Begins rendering the assigned-components grid. The 49 in the name matches the
		/// data-gxgridid attribute written in the wrapped branch. GetWrapped() == 1 selects direct
		/// HTML output of the header row; any other value instead stores grid-level and per-column
		/// properties on GridassignedcomponentsContainer.
		/// </summary>
		protected void StartGridControl49( )
		{
			if ( GridassignedcomponentsContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<div id=\"GridassignedcomponentsContainerDivS\" data-gxgridid=\"49\">") ;
				// The style string is reset before appending, so no style from an earlier grid
				// leaks in. LTrimStr(300, 10, 0) yields "300", giving " width: 300px;".
				sStyleString = "";
				sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(300), 10, 0)+"px;";
				// The cell padding 1 and spacing 2 passed here are repeated as the Cellpadding and
				// Cellspacing properties in the non-wrapped branch.
				GxWebStd.gx_table_start( context, subGridassignedcomponents_Internalname, subGridassignedcomponents_Internalname, "", "GridWithBorder GridHighlightedRow", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlTextNl( ">") ;
				// Picks the title-row style. Backcolorstyle 0 sets Titlebackstyle 0 and adds
				// "Title" to the class. 1 sets Titlebackstyle 1, copies Allbackcolor into
				// Titlebackcolor and adds "UniformTitle". Any other value sets Titlebackstyle 1
				// and adds "Title". If the class string is empty, Linesclass is left unchanged in
				// every case.
				if ( subGridassignedcomponents_Backcolorstyle == 0 )
				{
					subGridassignedcomponents_Titlebackstyle = 0;
					if ( StringUtil.Len( subGridassignedcomponents_Class) > 0 )
					{
						subGridassignedcomponents_Linesclass = subGridassignedcomponents_Class+"Title";
					}
				}
				else
				{
					subGridassignedcomponents_Titlebackstyle = 1;
					if ( subGridassignedcomponents_Backcolorstyle == 1 )
					{
						subGridassignedcomponents_Titlebackcolor = subGridassignedcomponents_Allbackcolor;
						if ( StringUtil.Len( subGridassignedcomponents_Class) > 0 )
						{
							subGridassignedcomponents_Linesclass = subGridassignedcomponents_Class+"UniformTitle";
						}
					}
					else
					{
						if ( StringUtil.Len( subGridassignedcomponents_Class) > 0 )
						{
							subGridassignedcomponents_Linesclass = subGridassignedcomponents_Class+"Title";
						}
					}
				}
				// Header cells are written in the same order as the six columns registered in the
				// other branch: checkbox, id, description, order, up, down. Adding or moving a
				// column means changing both lists together.
				context.WriteHtmlText( "<th align=\""+""+"\" "+" width="+StringUtil.LTrimStr( (decimal)(30), 4, 0)+"px"+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				// The id header is written but hidden with display:none; the order header below is
				// hidden the same way.
				context.WriteHtmlText( "<th align=\""+"start"+"\" "+" width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px"+" class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" "+">") ;
				context.SendWebValue( context.GetMessage( "GXWF_ID", "")) ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\" "+" width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px"+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
				context.SendWebValue( context.GetMessage( "GXWF_DESCRIPTION", "")) ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"end"+"\" "+" width="+StringUtil.LTrimStr( (decimal)(38), 4, 0)+"px"+" class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" "+">") ;
				context.SendWebValue( context.GetMessage( "GXWF_ORDER", "")) ;
				context.WriteHtmlTextNl( "</th>") ;
				// The up header's class is "Image" plus "GX_Image_<name>_Class" only when
				// edtavUp_gximage is non-empty. It is hidden only when edtavUp_Visible is exactly
				// 0. With the values set in initialize_properties ("" and -1), the cell gets class
				// "Image " and no display style.
				context.WriteHtmlText( "<th align=\""+""+"\" "+" width="+StringUtil.LTrimStr( (decimal)(41), 4, 0)+"px"+" class=\""+"Image"+" "+((StringUtil.StrCmp(edtavUp_gximage, "")==0) ? "" : "GX_Image_"+edtavUp_gximage+"_Class")+"\" "+" style=\""+((edtavUp_Visible==0) ? "display:none;" : "")+"\" "+">") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				// Same rule as the up header, driven by edtavDown_gximage and edtavDown_Visible.
				context.WriteHtmlText( "<th align=\""+""+"\" "+" width="+StringUtil.LTrimStr( (decimal)(41), 4, 0)+"px"+" class=\""+"Image"+" "+((StringUtil.StrCmp(edtavDown_gximage, "")==0) ? "" : "GX_Image_"+edtavDown_gximage+"_Class")+"\" "+" style=\""+((edtavDown_Visible==0) ? "display:none;" : "")+"\" "+">") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlTextNl( "</tr>") ;
				// GridName is set in both branches, so the container is identified the same way
				// whichever path runs.
				GridassignedcomponentsContainer.AddObjectProperty("GridName", "Gridassignedcomponents");
			}
			else
			{
				// Non-wrapped path: nothing is written as HTML here; the grid and its columns are
				// described as properties on the container object.
				GridassignedcomponentsContainer.AddObjectProperty("GridName", "Gridassignedcomponents");
				GridassignedcomponentsContainer.AddObjectProperty("Header", subGridassignedcomponents_Header);
				GridassignedcomponentsContainer.AddObjectProperty("Class", "GridWithBorder GridHighlightedRow");
				// The number is formatted and then left-trimmed, so the stored text is "1";
				// Cellspacing below becomes "2" the same way.
				GridassignedcomponentsContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
				GridassignedcomponentsContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
				// Backcolorstyle is formatted with one digit, which fits the values 0 and 1 tested
				// in the wrapped branch.
				GridassignedcomponentsContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridassignedcomponents_Backcolorstyle), 1, 0, ".", "")));
				GridassignedcomponentsContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridassignedcomponents_Width), 9, 0, ".", "")));
				GridassignedcomponentsContainer.AddObjectProperty("CmpContext", "");
				GridassignedcomponentsContainer.AddObjectProperty("InMasterPage", "false");
				// A fresh column object is created for each column and handed to
				// AddColumnProperties before the shared field is reassigned. Reusing the field
				// without that call would drop the previous column.
				GridassignedcomponentsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The checkbox value is the boolean AV53SelectedAssignedCompoent, turned into text
				// by BoolToStr and then passed through ValueEncode.
				GridassignedcomponentsColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( AV53SelectedAssignedCompoent)));
				// The checkbox's Enabled flag is read through the GXWebControl cast, matching how
				// initialize_properties set it to 1.
				GridassignedcomponentsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(((GeneXus.WebControls.GXWebControl)chkavSelectedassignedcompoent).Enabled), 5, 0, ".", "")));
				GridassignedcomponentsColumn.AddObjectProperty("Icon", "");
				GridassignedcomponentsColumn.AddObjectProperty("NamePosition", "text");
				GridassignedcomponentsColumn.AddObjectProperty("HeaderClass", "");
				GridassignedcomponentsColumn.AddObjectProperty("Hidden", 0);
				GridassignedcomponentsColumn.AddObjectProperty("Hideable", -1);
				GridassignedcomponentsColumn.AddObjectProperty("Sortable", 0);
				GridassignedcomponentsColumn.AddObjectProperty("Filterable", 0);
				GridassignedcomponentsColumn.AddObjectProperty("Resizeable", -1);
				GridassignedcomponentsColumn.AddObjectProperty("Size", "max");
				GridassignedcomponentsColumn.AddObjectProperty("SizeLength", "");
				GridassignedcomponentsColumn.AddObjectProperty("SizeMinLength", "");
				GridassignedcomponentsColumn.AddObjectProperty("SizeMaxLength", "");
				GridassignedcomponentsColumn.AddObjectProperty("SizeVariableName", "");
				GridassignedcomponentsColumn.AddObjectProperty("FilterMode", "single");
				GridassignedcomponentsColumn.AddObjectProperty("FilterEnum", "");
				GridassignedcomponentsColumn.AddObjectProperty("FilterDateTimeAsDate", 0);
				GridassignedcomponentsColumn.AddObjectProperty("FilterCaption", "");
				GridassignedcomponentsColumn.AddObjectProperty("FilterLabelEqual", "");
				GridassignedcomponentsColumn.AddObjectProperty("FilterLabelLess", "");
				GridassignedcomponentsColumn.AddObjectProperty("FilterLabelGreater", "");
				GridassignedcomponentsContainer.AddColumnProperties(GridassignedcomponentsColumn);
				GridassignedcomponentsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The id column carries only an Enabled flag and no Value, taken from
				// edtavCtlid1_Enabled, whose last assignment in initialize_properties is -1.
				GridassignedcomponentsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlid1_Enabled), 5, 0, ".", "")));
				GridassignedcomponentsColumn.AddObjectProperty("Icon", "");
				GridassignedcomponentsColumn.AddObjectProperty("NamePosition", "text");
				GridassignedcomponentsColumn.AddObjectProperty("HeaderClass", "");
				GridassignedcomponentsColumn.AddObjectProperty("Hidden", 0);
				GridassignedcomponentsColumn.AddObjectProperty("Hideable", -1);
				GridassignedcomponentsColumn.AddObjectProperty("Sortable", 0);
				GridassignedcomponentsColumn.AddObjectProperty("Filterable", 0);
				GridassignedcomponentsColumn.AddObjectProperty("Resizeable", -1);
				GridassignedcomponentsColumn.AddObjectProperty("Size", "max");
				GridassignedcomponentsColumn.AddObjectProperty("SizeLength", "");
				GridassignedcomponentsColumn.AddObjectProperty("SizeMinLength", "");
				GridassignedcomponentsColumn.AddObjectProperty("SizeMaxLength", "");
				GridassignedcomponentsColumn.AddObjectProperty("SizeVariableName", "");
				GridassignedcomponentsColumn.AddObjectProperty("FilterMode", "single");
				GridassignedcomponentsColumn.AddObjectProperty("FilterEnum", "");
				GridassignedcomponentsColumn.AddObjectProperty("FilterDateTimeAsDate", 0);
				GridassignedcomponentsColumn.AddObjectProperty("FilterCaption", "");
				GridassignedcomponentsColumn.AddObjectProperty("FilterLabelEqual", "");
				GridassignedcomponentsColumn.AddObjectProperty("FilterLabelLess", "");
				GridassignedcomponentsColumn.AddObjectProperty("FilterLabelGreater", "");
				GridassignedcomponentsContainer.AddColumnProperties(GridassignedcomponentsColumn);
				GridassignedcomponentsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The description column differs from the others by registering Hideable as 0
				// instead of -1.
				GridassignedcomponentsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtldescription1_Enabled), 5, 0, ".", "")));
				GridassignedcomponentsColumn.AddObjectProperty("Icon", "");
				GridassignedcomponentsColumn.AddObjectProperty("NamePosition", "text");
				GridassignedcomponentsColumn.AddObjectProperty("HeaderClass", "");
				GridassignedcomponentsColumn.AddObjectProperty("Hidden", 0);
				GridassignedcomponentsColumn.AddObjectProperty("Hideable", 0);
				GridassignedcomponentsColumn.AddObjectProperty("Sortable", 0);
				GridassignedcomponentsColumn.AddObjectProperty("Filterable", 0);
				GridassignedcomponentsColumn.AddObjectProperty("Resizeable", -1);
				GridassignedcomponentsColumn.AddObjectProperty("Size", "max");
				GridassignedcomponentsColumn.AddObjectProperty("SizeLength", "");
				GridassignedcomponentsColumn.AddObjectProperty("SizeMinLength", "");
				GridassignedcomponentsColumn.AddObjectProperty("SizeMaxLength", "");
				GridassignedcomponentsColumn.AddObjectProperty("SizeVariableName", "");
				GridassignedcomponentsColumn.AddObjectProperty("FilterMode", "single");
				GridassignedcomponentsColumn.AddObjectProperty("FilterEnum", "");
				GridassignedcomponentsColumn.AddObjectProperty("FilterDateTimeAsDate", 0);
				GridassignedcomponentsColumn.AddObjectProperty("FilterCaption", "");
				GridassignedcomponentsColumn.AddObjectProperty("FilterLabelEqual", "");
				GridassignedcomponentsColumn.AddObjectProperty("FilterLabelLess", "");
				GridassignedcomponentsColumn.AddObjectProperty("FilterLabelGreater", "");
				GridassignedcomponentsContainer.AddColumnProperties(GridassignedcomponentsColumn);
				GridassignedcomponentsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The order column's Enabled comes from edtavCtlorder_Enabled, whose final value
				// after initialize_properties is -1, not the 0 assigned first.
				GridassignedcomponentsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlorder_Enabled), 5, 0, ".", "")));
				GridassignedcomponentsColumn.AddObjectProperty("Icon", "");
				GridassignedcomponentsColumn.AddObjectProperty("NamePosition", "text");
				GridassignedcomponentsColumn.AddObjectProperty("HeaderClass", "");
				GridassignedcomponentsColumn.AddObjectProperty("Hidden", 0);
				GridassignedcomponentsColumn.AddObjectProperty("Hideable", -1);
				GridassignedcomponentsColumn.AddObjectProperty("Sortable", 0);
				GridassignedcomponentsColumn.AddObjectProperty("Filterable", 0);
				GridassignedcomponentsColumn.AddObjectProperty("Resizeable", -1);
				GridassignedcomponentsColumn.AddObjectProperty("Size", "max");
				GridassignedcomponentsColumn.AddObjectProperty("SizeLength", "");
				GridassignedcomponentsColumn.AddObjectProperty("SizeMinLength", "");
				GridassignedcomponentsColumn.AddObjectProperty("SizeMaxLength", "");
				GridassignedcomponentsColumn.AddObjectProperty("SizeVariableName", "");
				GridassignedcomponentsColumn.AddObjectProperty("FilterMode", "single");
				GridassignedcomponentsColumn.AddObjectProperty("FilterEnum", "");
				GridassignedcomponentsColumn.AddObjectProperty("FilterDateTimeAsDate", 0);
				GridassignedcomponentsColumn.AddObjectProperty("FilterCaption", "");
				GridassignedcomponentsColumn.AddObjectProperty("FilterLabelEqual", "");
				GridassignedcomponentsColumn.AddObjectProperty("FilterLabelLess", "");
				GridassignedcomponentsColumn.AddObjectProperty("FilterLabelGreater", "");
				GridassignedcomponentsContainer.AddColumnProperties(GridassignedcomponentsColumn);
				GridassignedcomponentsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The up column's value is AV55Up passed through convertURL. Its Visible flag
				// comes from edtavUp_Visible, the same field that hides the up header cell in the
				// wrapped branch.
				GridassignedcomponentsColumn.AddObjectProperty("Value", context.convertURL( AV55Up));
				GridassignedcomponentsColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavUp_Visible), 5, 0, ".", "")));
				GridassignedcomponentsColumn.AddObjectProperty("Icon", "");
				GridassignedcomponentsColumn.AddObjectProperty("NamePosition", "text");
				GridassignedcomponentsColumn.AddObjectProperty("HeaderClass", "");
				GridassignedcomponentsColumn.AddObjectProperty("Hidden", 0);
				GridassignedcomponentsColumn.AddObjectProperty("Hideable", -1);
				GridassignedcomponentsColumn.AddObjectProperty("Sortable", 0);
				GridassignedcomponentsColumn.AddObjectProperty("Filterable", 0);
				GridassignedcomponentsColumn.AddObjectProperty("Resizeable", -1);
				GridassignedcomponentsColumn.AddObjectProperty("Size", "max");
				GridassignedcomponentsColumn.AddObjectProperty("SizeLength", "");
				GridassignedcomponentsColumn.AddObjectProperty("SizeMinLength", "");
				GridassignedcomponentsColumn.AddObjectProperty("SizeMaxLength", "");
				GridassignedcomponentsColumn.AddObjectProperty("SizeVariableName", "");
				GridassignedcomponentsColumn.AddObjectProperty("FilterMode", "single");
				GridassignedcomponentsColumn.AddObjectProperty("FilterEnum", "");
				GridassignedcomponentsColumn.AddObjectProperty("FilterDateTimeAsDate", 0);
				GridassignedcomponentsColumn.AddObjectProperty("FilterCaption", "");
				GridassignedcomponentsColumn.AddObjectProperty("FilterLabelEqual", "");
				GridassignedcomponentsColumn.AddObjectProperty("FilterLabelLess", "");
				GridassignedcomponentsColumn.AddObjectProperty("FilterLabelGreater", "");
				GridassignedcomponentsContainer.AddColumnProperties(GridassignedcomponentsColumn);
				GridassignedcomponentsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// Mirrors the up column, using AV42Down and edtavDown_Visible.
				GridassignedcomponentsColumn.AddObjectProperty("Value", context.convertURL( AV42Down));
				GridassignedcomponentsColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDown_Visible), 5, 0, ".", "")));
				GridassignedcomponentsColumn.AddObjectProperty("Icon", "");
				GridassignedcomponentsColumn.AddObjectProperty("NamePosition", "text");
				GridassignedcomponentsColumn.AddObjectProperty("HeaderClass", "");
				GridassignedcomponentsColumn.AddObjectProperty("Hidden", 0);
				GridassignedcomponentsColumn.AddObjectProperty("Hideable", -1);
				GridassignedcomponentsColumn.AddObjectProperty("Sortable", 0);
				GridassignedcomponentsColumn.AddObjectProperty("Filterable", 0);
				GridassignedcomponentsColumn.AddObjectProperty("Resizeable", -1);
				GridassignedcomponentsColumn.AddObjectProperty("Size", "max");
				GridassignedcomponentsColumn.AddObjectProperty("SizeLength", "");
				GridassignedcomponentsColumn.AddObjectProperty("SizeMinLength", "");
				GridassignedcomponentsColumn.AddObjectProperty("SizeMaxLength", "");
				GridassignedcomponentsColumn.AddObjectProperty("SizeVariableName", "");
				GridassignedcomponentsColumn.AddObjectProperty("FilterMode", "single");
				GridassignedcomponentsColumn.AddObjectProperty("FilterEnum", "");
				GridassignedcomponentsColumn.AddObjectProperty("FilterDateTimeAsDate", 0);
				GridassignedcomponentsColumn.AddObjectProperty("FilterCaption", "");
				GridassignedcomponentsColumn.AddObjectProperty("FilterLabelEqual", "");
				GridassignedcomponentsColumn.AddObjectProperty("FilterLabelLess", "");
				GridassignedcomponentsColumn.AddObjectProperty("FilterLabelGreater", "");
				GridassignedcomponentsContainer.AddColumnProperties(GridassignedcomponentsColumn);
				// Grid-level selection, hover and collapse settings are added after all six
				// columns. Each value is formatted with the digit count shown and left-trimmed;
				// for example, Allowhovering -1 becomes "-1".
				GridassignedcomponentsContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridassignedcomponents_Selectedindex), 4, 0, ".", "")));
				GridassignedcomponentsContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridassignedcomponents_Allowselection), 1, 0, ".", "")));
				GridassignedcomponentsContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridassignedcomponents_Selectioncolor), 9, 0, ".", "")));
				GridassignedcomponentsContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridassignedcomponents_Allowhovering), 1, 0, ".", "")));
				GridassignedcomponentsContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridassignedcomponents_Hoveringcolor), 9, 0, ".", "")));
				GridassignedcomponentsContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridassignedcomponents_Allowcollapsing), 1, 0, ".", "")));
				GridassignedcomponentsContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridassignedcomponents_Collapsed), 1, 0, ".", "")));
			}
		}

		/// <summary>
		/// Maps each control field to the uppercase internal name that serves as its element id.
		/// For example, subGridassignedcomponents_Internalname ("GRIDASSIGNEDCOMPONENTS") is the id
		/// and name passed to gx_table_start in StartGridControl49. Renaming a value here changes
		/// the id that rendering and event handling see.
		/// </summary>
		protected void init_default_properties()
		{
			lblTextblock1_Internalname = "TEXTBLOCK1";
			// Variable-bound controls get names beginning with "v", such as vSEARCHCOMPONENT. Grid
			// cell controls use CTL-style names, and the assigned grid's copies take a "1" suffix,
			// such as CTLID1, to stay distinct from the all-components grid.
			edtavSearchcomponent_Internalname = "vSEARCHCOMPONENT";
			chkavSelectedcomponent_Internalname = "vSELECTEDCOMPONENT";
			edtavCtlid_Internalname = "CTLID";
			edtavCtldescription_Internalname = "CTLDESCRIPTION";
			divAllcomponents_Internalname = "ALLCOMPONENTS";
			bttAdd_Internalname = "ADD";
			bttAddall_Internalname = "ADDALL";
			bttRemove_Internalname = "REMOVE";
			bttRemoveall_Internalname = "REMOVEALL";
			divTable1_Internalname = "TABLE1";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			edtavSearchassignedcomponents_Internalname = "vSEARCHASSIGNEDCOMPONENTS";
			chkavSelectedassignedcompoent_Internalname = "vSELECTEDASSIGNEDCOMPOENT";
			edtavCtlid1_Internalname = "CTLID1";
			edtavCtldescription1_Internalname = "CTLDESCRIPTION1";
			edtavCtlorder_Internalname = "CTLORDER";
			edtavUp_Internalname = "vUP";
			edtavDown_Internalname = "vDOWN";
			divAssignedcomponents_Internalname = "ASSIGNEDCOMPONENTS";
			// The footer OK button and its surrounding block are named separately,
			// WFFOOTEROK_BTNOK and WFFOOTEROK.
			bttWffooterok_btnok_Internalname = "WFFOOTEROK_BTNOK";
			divWffooterok_Internalname = "WFFOOTEROK";
			divMaintable_Internalname = "MAINTABLE";
			Form.Internalname = "FORM";
			// Both grid controls are named here, giving the all-components grid and the
			// assigned-components grid distinct internal names.
			subGridcomponents_Internalname = "GRIDCOMPONENTS";
			subGridassignedcomponents_Internalname = "GRIDASSIGNEDCOMPONENTS";
		}
	}
}
