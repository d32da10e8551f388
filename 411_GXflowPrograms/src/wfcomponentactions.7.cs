/*
 * Sets up the defaults of a web panel that has two grids, one for actions and one for component
 * actions, and emits the header and column metadata of the component-actions grid.
 * initialize_properties first calls init_default_properties to assign fixed internal names to the
 * controls. It then fills the shared fields for enablement, visibility, width, row count, CSS
 * class and form caption. StartGridControl49 reads those same fields later. When its container is
 * wrapped, it writes an HTML header row directly. Otherwise it pushes grid-level and per-column
 * properties into GridcomponentactionsContainer as metadata.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GXflow.Programs
{
	public partial class wfcomponentactions : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Returning true lets this panel take part in the Ajax event cycle instead of only
		/// full-page posts.
		/// </summary>
		public override bool SupportAjaxEvent( )
		{
			return true;
		}

		/// <summary>
		/// Gives every control field its starting value. StartGridControl49 and the column metadata
		/// read these fields, so they must be set before the grids are rendered.
		/// </summary>
		public override void initialize_properties( )
		{
			// The theme is set first, before any property that depends on style classes is
			// assigned.
			context.SetDefaultTheme("GXflowDS", true);
			// JavaScript output is switched off while properties are set and switched back on at
			// the end. Both calls sit behind the same non-SPA test, so they stay paired, and an
			// SPA request calls neither.
			if ( ! context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			// The internal names are assigned first; the values below only set behaviour and
			// appearance.
			init_default_properties( ) ;
			// Both grids get matching settings: no collapsing, hovering flag -1, selection 1, and
			// an empty header.
			subGridcomponentactions_Allowcollapsing = 0;
			subGridcomponentactions_Allowhovering = -1;
			subGridcomponentactions_Allowselection = 1;
			subGridcomponentactions_Header = "";
			subGridactions_Allowcollapsing = 0;
			subGridactions_Allowhovering = -1;
			subGridactions_Allowselection = 1;
			subGridactions_Header = "";
			edtavDown_Jsonclick = "";
			edtavUp_Jsonclick = "";
			edtavCtlorder_Jsonclick = "";
			// This 0 is not final: the block further down sets edtavCtlorder_Enabled to -1. The
			// Order column therefore ends up reporting -1 as its Enabled value. The same overwrite
			// applies to the name, id and description fields.
			edtavCtlorder_Enabled = 0;
			edtavCtlname1_Jsonclick = "";
			edtavCtlname1_Enabled = 0;
			edtavCtlid1_Jsonclick = "";
			edtavCtlid1_Enabled = 0;
			// The selection checkboxes show no caption text next to the box.
			chkavSelectedcomponentaction.Caption = "";
			// A Backcolorstyle of 0 makes StartGridControl49 take the plain-title branch. With the
			// class set below, the title lines class becomes "GridWithBorder
			// GridHighlightedRowTitle".
			subGridcomponentactions_Backcolorstyle = 0;
			edtavCtldescription_Jsonclick = "";
			edtavCtldescription_Enabled = 0;
			edtavCtlid_Jsonclick = "";
			edtavCtlid_Enabled = 0;
			chkavSelectedaction.Caption = "";
			subGridactions_Backcolorstyle = 0;
			// An empty gximage means the Up/Down header cells get only the class "Image ", without
			// a GX_Image_..._Class suffix.
			edtavDown_gximage = "";
			edtavUp_gximage = "";
			// Only a value of 0 hides the Up/Down header cells with display:none, so -1 keeps them
			// shown.
			edtavDown_Visible = -1;
			edtavUp_Visible = -1;
			// This width reaches the non-wrapped metadata as "300". The wrapped path writes 300px
			// from its own literal instead.
			subGridcomponentactions_Width = 300;
			subGridactions_Width = 300;
			// These later assignments override the zeros set above and leave the grid cell columns
			// at -1.
			edtavCtlorder_Enabled = -1;
			edtavCtlname1_Enabled = -1;
			edtavCtlid1_Enabled = -1;
			edtavCtldescription_Enabled = -1;
			edtavCtlid_Enabled = -1;
			// The two search fields start enabled with no client click script.
			edtavSearchassignedaction_Jsonclick = "";
			edtavSearchassignedaction_Enabled = 1;
			edtavSearchaction_Jsonclick = "";
			edtavSearchaction_Enabled = 1;
			// Both grids sort on the server and share the same bordered, row-highlighting CSS
			// class.
			subGridcomponentactions_Sortmode = "server";
			subGridcomponentactions_Class = "GridWithBorder GridHighlightedRow";
			subGridactions_Sortmode = "server";
			subGridactions_Class = "GridWithBorder GridHighlightedRow";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			// 0xFFFFFF is the RGB value for white, so the form gets a white background with text
			// colour 0.
			Form.Backcolor = (int)(0xFFFFFF) ;
			// The caption comes from the message key through GetMessage, so it follows the current
			// language resources.
			Form.Caption = context.GetMessage( "GXWF_COMPONENT_ACTIONS", "");
			((GXCheckbox)chkavSelectedcomponentaction).Enabled = 1;
			((GXCheckbox)chkavSelectedaction).Enabled = 1;
			// Each grid shows 8 rows per page.
			subGridcomponentactions_Rows = 8;
			subGridactions_Rows = 8;
			// Turns JavaScript output back on, mirroring the disable call at the start.
			if ( ! context.isSpaRequest( ) )
			{
				enableJsOutput();
			}
		}

		/// <summary>
		/// Starts the component-actions grid, the grid that data-gxgridid labels 49. When the
		/// container is wrapped, it writes the header HTML itself. Otherwise it only sends property
		/// metadata for client-side rendering. In both cases GridName is set on the container.
		/// </summary>
		protected void StartGridControl49( )
		{
			// A wrapped container means the server writes the table markup directly instead of
			// describing it.
			if ( GridcomponentactionsContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<div id=\"GridcomponentactionsContainerDivS\" data-gxgridid=\"49\">") ;
				sStyleString = "";
				// LTrimStr(300, 10, 0) yields "300", so the style becomes " width: 300px;". This
				// path does not read subGridcomponentactions_Width.
				sStyleString += " width: "+StringUtil.LTrimStr( (decimal)(300), 10, 0)+"px;";
				// The table id and name come from subGridcomponentactions_Internalname,
				// "GRIDCOMPONENTACTIONS". Cell padding 1 and spacing 2 match the Cellpadding and
				// Cellspacing values in the metadata path.
				GxWebStd.gx_table_start( context, subGridcomponentactions_Internalname, subGridcomponentactions_Internalname, "", "GridWithBorder GridHighlightedRow", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlTextNl( ">") ;
				// Chooses the title style. Style 0 uses no title background and the suffix
				// "Title". Style 1 takes its title background from Allbackcolor and uses the
				// suffix "UniformTitle". Any other value uses a title background with the suffix
				// "Title". An empty Class leaves Linesclass unchanged.
				if ( subGridcomponentactions_Backcolorstyle == 0 )
				{
					/* Subfile titles */
					subGridcomponentactions_Titlebackstyle = 0;
					if ( StringUtil.Len( subGridcomponentactions_Class) > 0 )
					{
						subGridcomponentactions_Linesclass = subGridcomponentactions_Class+"Title";
					}
				}
				else
				{
					subGridcomponentactions_Titlebackstyle = 1;
					if ( subGridcomponentactions_Backcolorstyle == 1 )
					{
						subGridcomponentactions_Titlebackcolor = subGridcomponentactions_Allbackcolor;
						if ( StringUtil.Len( subGridcomponentactions_Class) > 0 )
						{
							subGridcomponentactions_Linesclass = subGridcomponentactions_Class+"UniformTitle";
						}
					}
					else
					{
						if ( StringUtil.Len( subGridcomponentactions_Class) > 0 )
						{
							subGridcomponentactions_Linesclass = subGridcomponentactions_Class+"Title";
						}
					}
				}
				// A 30px unlabelled header sits over the checkbox column. NToC(30, 4, 0) gives
				// "30", and the width attribute is written unquoted as 30px.
				context.WriteHtmlText( "<th align=\""+""+"\"  width="+StringUtil.LTrim( StringUtil.NToC( (decimal)(30), 4, 0, ".", ""))+"px"+" class=\""+"Attribute"+"\""+" style=\""+""+"\" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				// The Id and Description headers are each 570px wide and use localized captions.
				context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrim( StringUtil.NToC( (decimal)(570), 4, 0, ".", ""))+"px"+" class=\""+"Attribute"+"\""+" style=\""+""+"\" >") ;
				context.SendWebValue( context.GetMessage( "Id", "")) ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrim( StringUtil.NToC( (decimal)(570), 4, 0, ".", ""))+"px"+" class=\""+"Attribute"+"\""+" style=\""+""+"\" >") ;
				context.SendWebValue( context.GetMessage( "Description", "")) ;
				context.WriteHtmlTextNl( "</th>") ;
				// The Order header is written with an inline display:none, so it is in the markup
				// but hidden.
				context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrim( StringUtil.NToC( (decimal)(80), 4, 0, ".", ""))+"px"+" class=\""+"Attribute"+"\""+" style=\""+"display:none;"+"\" >") ;
				context.SendWebValue( context.GetMessage( "Order", "")) ;
				context.WriteHtmlTextNl( "</th>") ;
				// The Up header's class gains GX_Image_<name>_Class only when edtavUp_gximage is
				// non-empty. The header is hidden only when edtavUp_Visible is exactly 0.
				context.WriteHtmlText( "<th align=\""+""+"\"  width="+StringUtil.LTrim( StringUtil.NToC( (decimal)(41), 4, 0, ".", ""))+"px"+" class=\""+"Image "+((StringUtil.StrCmp(edtavUp_gximage, "")==0) ? "" : "GX_Image_"+edtavUp_gximage+"_Class")+"\""+" style=\""+((edtavUp_Visible==0) ? "display:none;" : "")+"\" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				// The Down header follows the same rules, using the Down image and visibility
				// fields.
				context.WriteHtmlText( "<th align=\""+""+"\"  width="+StringUtil.LTrim( StringUtil.NToC( (decimal)(41), 4, 0, ".", ""))+"px"+" class=\""+"Image "+((StringUtil.StrCmp(edtavDown_gximage, "")==0) ? "" : "GX_Image_"+edtavDown_gximage+"_Class")+"\""+" style=\""+((edtavDown_Visible==0) ? "display:none;" : "")+"\" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlTextNl( "</tr>") ;
				GridcomponentactionsContainer.AddObjectProperty("GridName", "Gridcomponentactions");
			}
			else
			{
				// In the metadata path, grid-level properties are added first, then one column
				// object per column. Columns go in the same order as the wrapped headers:
				// checkbox, Id, name, Order, Up, Down.
				GridcomponentactionsContainer.AddObjectProperty("GridName", "Gridcomponentactions");
				GridcomponentactionsContainer.AddObjectProperty("Header", subGridcomponentactions_Header);
				GridcomponentactionsContainer.AddObjectProperty("Class", "GridWithBorder GridHighlightedRow");
				// Cellpadding and Cellspacing are written as "1" and "2", the same values passed
				// to gx_table_start in the wrapped path.
				GridcomponentactionsContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
				GridcomponentactionsContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
				// Backcolorstyle is formatted with length 1, and Width with length 9 on the next
				// line.
				GridcomponentactionsContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcomponentactions_Backcolorstyle), 1, 0, ".", "")));
				GridcomponentactionsContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcomponentactions_Width), 9, 0, ".", "")));
				GridcomponentactionsContainer.AddObjectProperty("CmpContext", "");
				GridcomponentactionsContainer.AddObjectProperty("InMasterPage", "false");
				// Each column is built with GetNew, given its properties, and then appended with
				// AddColumnProperties. The same field is reused for the next column, so each
				// column must be appended before it is replaced.
				GridcomponentactionsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The checkbox column carries the current AV54SelectedComponentAction value,
				// converted to a string and value-encoded.
				GridcomponentactionsColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( AV54SelectedComponentAction)));
				GridcomponentactionsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavSelectedcomponentaction.Enabled), 5, 0, ".", "")));
				GridcomponentactionsColumn.AddObjectProperty("Icon", "");
				GridcomponentactionsColumn.AddObjectProperty("NamePosition", "text");
				GridcomponentactionsColumn.AddObjectProperty("HeaderClass", "");
				GridcomponentactionsColumn.AddObjectProperty("Hidden", 0);
				GridcomponentactionsColumn.AddObjectProperty("Hideable", -1);
				GridcomponentactionsColumn.AddObjectProperty("Sortable", 0);
				GridcomponentactionsColumn.AddObjectProperty("Filterable", 0);
				GridcomponentactionsColumn.AddObjectProperty("Resizeable", -1);
				GridcomponentactionsColumn.AddObjectProperty("Size", "max");
				GridcomponentactionsColumn.AddObjectProperty("SizeLength", "");
				GridcomponentactionsColumn.AddObjectProperty("SizeMinLength", "");
				GridcomponentactionsColumn.AddObjectProperty("SizeMaxLength", "");
				GridcomponentactionsColumn.AddObjectProperty("SizeVariableName", "");
				GridcomponentactionsColumn.AddObjectProperty("FilterMode", "single");
				GridcomponentactionsColumn.AddObjectProperty("FilterEnum", "");
				GridcomponentactionsColumn.AddObjectProperty("FilterDateTimeAsDate", 0);
				GridcomponentactionsColumn.AddObjectProperty("FilterCaption", "");
				GridcomponentactionsColumn.AddObjectProperty("FilterLabelEqual", "");
				GridcomponentactionsColumn.AddObjectProperty("FilterLabelLess", "");
				GridcomponentactionsColumn.AddObjectProperty("FilterLabelGreater", "");
				GridcomponentactionsContainer.AddColumnProperties(GridcomponentactionsColumn);
				GridcomponentactionsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The Id column is the only one sent with Hidden -1; the other columns send 0. Its
				// Enabled value comes from edtavCtlid1_Enabled.
				GridcomponentactionsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlid1_Enabled), 5, 0, ".", "")));
				GridcomponentactionsColumn.AddObjectProperty("Icon", "");
				GridcomponentactionsColumn.AddObjectProperty("NamePosition", "text");
				GridcomponentactionsColumn.AddObjectProperty("HeaderClass", "");
				GridcomponentactionsColumn.AddObjectProperty("Hidden", -1);
				GridcomponentactionsColumn.AddObjectProperty("Hideable", -1);
				GridcomponentactionsColumn.AddObjectProperty("Sortable", -1);
				GridcomponentactionsColumn.AddObjectProperty("Filterable", 0);
				GridcomponentactionsColumn.AddObjectProperty("Resizeable", -1);
				GridcomponentactionsColumn.AddObjectProperty("Size", "max");
				GridcomponentactionsColumn.AddObjectProperty("SizeLength", "");
				GridcomponentactionsColumn.AddObjectProperty("SizeMinLength", "");
				GridcomponentactionsColumn.AddObjectProperty("SizeMaxLength", "");
				GridcomponentactionsColumn.AddObjectProperty("SizeVariableName", "");
				GridcomponentactionsColumn.AddObjectProperty("FilterMode", "single");
				GridcomponentactionsColumn.AddObjectProperty("FilterEnum", "");
				GridcomponentactionsColumn.AddObjectProperty("FilterDateTimeAsDate", 0);
				GridcomponentactionsColumn.AddObjectProperty("FilterCaption", "");
				GridcomponentactionsColumn.AddObjectProperty("FilterLabelEqual", "");
				GridcomponentactionsColumn.AddObjectProperty("FilterLabelLess", "");
				GridcomponentactionsColumn.AddObjectProperty("FilterLabelGreater", "");
				GridcomponentactionsContainer.AddColumnProperties(GridcomponentactionsColumn);
				GridcomponentactionsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The name column is the only one marked not hideable and sized "auto" rather than
				// "max".
				GridcomponentactionsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlname1_Enabled), 5, 0, ".", "")));
				GridcomponentactionsColumn.AddObjectProperty("Icon", "");
				GridcomponentactionsColumn.AddObjectProperty("NamePosition", "text");
				GridcomponentactionsColumn.AddObjectProperty("HeaderClass", "");
				GridcomponentactionsColumn.AddObjectProperty("Hidden", 0);
				GridcomponentactionsColumn.AddObjectProperty("Hideable", 0);
				GridcomponentactionsColumn.AddObjectProperty("Sortable", -1);
				GridcomponentactionsColumn.AddObjectProperty("Filterable", 0);
				GridcomponentactionsColumn.AddObjectProperty("Resizeable", -1);
				GridcomponentactionsColumn.AddObjectProperty("Size", "auto");
				GridcomponentactionsColumn.AddObjectProperty("SizeLength", "");
				GridcomponentactionsColumn.AddObjectProperty("SizeMinLength", "");
				GridcomponentactionsColumn.AddObjectProperty("SizeMaxLength", "");
				GridcomponentactionsColumn.AddObjectProperty("SizeVariableName", "");
				GridcomponentactionsColumn.AddObjectProperty("FilterMode", "single");
				GridcomponentactionsColumn.AddObjectProperty("FilterEnum", "");
				GridcomponentactionsColumn.AddObjectProperty("FilterDateTimeAsDate", 0);
				GridcomponentactionsColumn.AddObjectProperty("FilterCaption", "");
				GridcomponentactionsColumn.AddObjectProperty("FilterLabelEqual", "");
				GridcomponentactionsColumn.AddObjectProperty("FilterLabelLess", "");
				GridcomponentactionsColumn.AddObjectProperty("FilterLabelGreater", "");
				GridcomponentactionsContainer.AddColumnProperties(GridcomponentactionsColumn);
				GridcomponentactionsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The Order column's Enabled value reflects edtavCtlorder_Enabled, which is -1
				// after initialize_properties.
				GridcomponentactionsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlorder_Enabled), 5, 0, ".", "")));
				GridcomponentactionsColumn.AddObjectProperty("Icon", "");
				GridcomponentactionsColumn.AddObjectProperty("NamePosition", "text");
				GridcomponentactionsColumn.AddObjectProperty("HeaderClass", "");
				GridcomponentactionsColumn.AddObjectProperty("Hidden", 0);
				GridcomponentactionsColumn.AddObjectProperty("Hideable", -1);
				GridcomponentactionsColumn.AddObjectProperty("Sortable", -1);
				GridcomponentactionsColumn.AddObjectProperty("Filterable", 0);
				GridcomponentactionsColumn.AddObjectProperty("Resizeable", -1);
				GridcomponentactionsColumn.AddObjectProperty("Size", "max");
				GridcomponentactionsColumn.AddObjectProperty("SizeLength", "");
				GridcomponentactionsColumn.AddObjectProperty("SizeMinLength", "");
				GridcomponentactionsColumn.AddObjectProperty("SizeMaxLength", "");
				GridcomponentactionsColumn.AddObjectProperty("SizeVariableName", "");
				GridcomponentactionsColumn.AddObjectProperty("FilterMode", "single");
				GridcomponentactionsColumn.AddObjectProperty("FilterEnum", "");
				GridcomponentactionsColumn.AddObjectProperty("FilterDateTimeAsDate", 0);
				GridcomponentactionsColumn.AddObjectProperty("FilterCaption", "");
				GridcomponentactionsColumn.AddObjectProperty("FilterLabelEqual", "");
				GridcomponentactionsColumn.AddObjectProperty("FilterLabelLess", "");
				GridcomponentactionsColumn.AddObjectProperty("FilterLabelGreater", "");
				GridcomponentactionsContainer.AddColumnProperties(GridcomponentactionsColumn);
				GridcomponentactionsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The Up column's value is the AV55Up image passed through convertURL, and its
				// visibility follows edtavUp_Visible.
				GridcomponentactionsColumn.AddObjectProperty("Value", context.convertURL( AV55Up));
				GridcomponentactionsColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavUp_Visible), 5, 0, ".", "")));
				GridcomponentactionsColumn.AddObjectProperty("Icon", "");
				GridcomponentactionsColumn.AddObjectProperty("NamePosition", "text");
				GridcomponentactionsColumn.AddObjectProperty("HeaderClass", "");
				GridcomponentactionsColumn.AddObjectProperty("Hidden", 0);
				GridcomponentactionsColumn.AddObjectProperty("Hideable", -1);
				GridcomponentactionsColumn.AddObjectProperty("Sortable", 0);
				GridcomponentactionsColumn.AddObjectProperty("Filterable", 0);
				GridcomponentactionsColumn.AddObjectProperty("Resizeable", -1);
				GridcomponentactionsColumn.AddObjectProperty("Size", "max");
				GridcomponentactionsColumn.AddObjectProperty("SizeLength", "");
				GridcomponentactionsColumn.AddObjectProperty("SizeMinLength", "");
				GridcomponentactionsColumn.AddObjectProperty("SizeMaxLength", "");
				GridcomponentactionsColumn.AddObjectProperty("SizeVariableName", "");
				GridcomponentactionsColumn.AddObjectProperty("FilterMode", "single");
				GridcomponentactionsColumn.AddObjectProperty("FilterEnum", "");
				GridcomponentactionsColumn.AddObjectProperty("FilterDateTimeAsDate", 0);
				GridcomponentactionsColumn.AddObjectProperty("FilterCaption", "");
				GridcomponentactionsColumn.AddObjectProperty("FilterLabelEqual", "");
				GridcomponentactionsColumn.AddObjectProperty("FilterLabelLess", "");
				GridcomponentactionsColumn.AddObjectProperty("FilterLabelGreater", "");
				GridcomponentactionsContainer.AddColumnProperties(GridcomponentactionsColumn);
				GridcomponentactionsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
				// The Down column mirrors the Up column, using AV43Down and edtavDown_Visible.
				GridcomponentactionsColumn.AddObjectProperty("Value", context.convertURL( AV43Down));
				GridcomponentactionsColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavDown_Visible), 5, 0, ".", "")));
				GridcomponentactionsColumn.AddObjectProperty("Icon", "");
				GridcomponentactionsColumn.AddObjectProperty("NamePosition", "text");
				GridcomponentactionsColumn.AddObjectProperty("HeaderClass", "");
				GridcomponentactionsColumn.AddObjectProperty("Hidden", 0);
				GridcomponentactionsColumn.AddObjectProperty("Hideable", -1);
				GridcomponentactionsColumn.AddObjectProperty("Sortable", 0);
				GridcomponentactionsColumn.AddObjectProperty("Filterable", 0);
				GridcomponentactionsColumn.AddObjectProperty("Resizeable", -1);
				GridcomponentactionsColumn.AddObjectProperty("Size", "max");
				GridcomponentactionsColumn.AddObjectProperty("SizeLength", "");
				GridcomponentactionsColumn.AddObjectProperty("SizeMinLength", "");
				GridcomponentactionsColumn.AddObjectProperty("SizeMaxLength", "");
				GridcomponentactionsColumn.AddObjectProperty("SizeVariableName", "");
				GridcomponentactionsColumn.AddObjectProperty("FilterMode", "single");
				GridcomponentactionsColumn.AddObjectProperty("FilterEnum", "");
				GridcomponentactionsColumn.AddObjectProperty("FilterDateTimeAsDate", 0);
				GridcomponentactionsColumn.AddObjectProperty("FilterCaption", "");
				GridcomponentactionsColumn.AddObjectProperty("FilterLabelEqual", "");
				GridcomponentactionsColumn.AddObjectProperty("FilterLabelLess", "");
				GridcomponentactionsColumn.AddObjectProperty("FilterLabelGreater", "");
				GridcomponentactionsContainer.AddColumnProperties(GridcomponentactionsColumn);
				// Selection, hover and collapse state are added after all columns. They come from
				// the subGridcomponentactions fields, some of which are set in
				// initialize_properties.
				GridcomponentactionsContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcomponentactions_Selectedindex), 4, 0, ".", "")));
				GridcomponentactionsContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcomponentactions_Allowselection), 1, 0, ".", "")));
				GridcomponentactionsContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcomponentactions_Selectioncolor), 9, 0, ".", "")));
				GridcomponentactionsContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcomponentactions_Allowhovering), 1, 0, ".", "")));
				GridcomponentactionsContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcomponentactions_Hoveringcolor), 9, 0, ".", "")));
				GridcomponentactionsContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcomponentactions_Allowcollapsing), 1, 0, ".", "")));
				GridcomponentactionsContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcomponentactions_Collapsed), 1, 0, ".", "")));
			}
		}

		/// <summary>
		/// Assigns the fixed uppercase internal name of each control. StartGridControl49 uses the
		/// grid's name as the table id and name, so these names must be set before rendering.
		/// </summary>
		protected void init_default_properties( )
		{
			lblTextblock1_Internalname = "TEXTBLOCK1";
			edtavSearchaction_Internalname = "vSEARCHACTION";
			chkavSelectedaction_Internalname = "vSELECTEDACTION";
			edtavCtlid_Internalname = "CTLID";
			edtavCtldescription_Internalname = "CTLDESCRIPTION";
			divAllactions_Internalname = "ALLACTIONS";
			bttAdd_Internalname = "ADD";
			bttAddall_Internalname = "ADDALL";
			bttRemove_Internalname = "REMOVE";
			bttRemoveall_Internalname = "REMOVEALL";
			divTable1_Internalname = "TABLE1";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			edtavSearchassignedaction_Internalname = "vSEARCHASSIGNEDACTION";
			chkavSelectedcomponentaction_Internalname = "vSELECTEDCOMPONENTACTION";
			edtavCtlid1_Internalname = "CTLID1";
			edtavCtlname1_Internalname = "CTLNAME1";
			edtavCtlorder_Internalname = "CTLORDER";
			edtavUp_Internalname = "vUP";
			edtavDown_Internalname = "vDOWN";
			divComponentactions_Internalname = "COMPONENTACTIONS";
			bttWffooterok_btnok_Internalname = "WFFOOTEROK_BTNOK";
			divWffooterok_Internalname = "WFFOOTEROK";
			divMaintable_Internalname = "MAINTABLE";
			// The form itself is named "FORM".
			Form.Internalname = "FORM";
			// The two grids get distinct internal names. GRIDCOMPONENTACTIONS is the id written by
			// gx_table_start in StartGridControl49.
			subGridactions_Internalname = "GRIDACTIONS";
			subGridcomponentactions_Internalname = "GRIDCOMPONENTACTIONS";
		}
	}

}
