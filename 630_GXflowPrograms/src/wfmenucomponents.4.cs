/*
 * Starts the components grid of the menu panel in one of two forms, chosen by whether its
 * container is wrapped. In wrapped mode it writes the opening div, the table and a title row
 * straight to the response, and sets the title style fields from the shared subGridcomponents_
 * settings. Otherwise it writes no markup and instead stores the grid layout and three column
 * descriptors as properties on the container. The div and table it opens are not closed here, so
 * code that runs after it has to close them.
 */
using System;
using System.Web.UI;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Configuration;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Web;

namespace GXflow.Programs
{
	public partial class wfmenucomponents : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		#region GridHTML

		protected void StartGridControl19( )
		{
			/* Gridcomponents Grid start */
			if ( GridcomponentsContainer.GetWrapped() == 1 )
			{
				// The id and the data-gxgridid value of 19 tie this markup to this grid, matching
				// the 19 in the method name.
				context.WriteHtmlText( "<div id=\""+"GridcomponentsContainerDivS"+"\" data-gxgridid=\""+19+"\">") ;
				sStyleString = "";
				// The table width is fixed at 300 pixels: LTrimStr formats 300 with length 10 and
				// no decimals, so the style string becomes " width: 300px;".
				sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(300), 10, 0) + "px;";
				// The grid's internal name is passed twice, and the 1 and 2 equal the Cellpadding
				// and Cellspacing values the other branch records.
				GxWebStd.gx_table_start( context, subGridcomponents_Internalname, subGridcomponents_Internalname, "", "GridWithBorder GridHighlightedRow", 0, "", "", 1, 2, sStyleString, "", "", 0);
				/* Subfile titles */
				context.WriteHtmlText( "<tr") ;
				context.WriteHtmlTextNl( ">") ;
				// Backcolorstyle 0 gives Titlebackstyle 0 and the suffix "Title". Backcolorstyle 1
				// gives Titlebackstyle 1, copies Allbackcolor into Titlebackcolor and uses
				// "UniformTitle". Any other value gives Titlebackstyle 1 with "Title". For
				// example, class "Grid" with style 1 yields Linesclass "GridUniformTitle".
				if ( subGridcomponents_Backcolorstyle == 0 )
				{
					subGridcomponents_Titlebackstyle = 0;
					// Linesclass changes only when a class name is set; with an empty class it
					// keeps whatever value it already had.
					if ( StringUtil.Len( subGridcomponents_Class) > 0 )
					{
						subGridcomponents_Linesclass = subGridcomponents_Class+"Title";
					}
				}
				else
				{
					subGridcomponents_Titlebackstyle = 1;
					if ( subGridcomponents_Backcolorstyle == 1 )
					{
						subGridcomponents_Titlebackcolor = subGridcomponents_Allbackcolor;
						if ( StringUtil.Len( subGridcomponents_Class) > 0 )
						{
							subGridcomponents_Linesclass = subGridcomponents_Class+"UniformTitle";
						}
					}
					else
					{
						if ( StringUtil.Len( subGridcomponents_Class) > 0 )
						{
							subGridcomponents_Linesclass = subGridcomponents_Class+"Title";
						}
					}
				}
				// The first header cell is blank and 30 pixels wide. It sits over the first
				// column, which in the other branch carries the AV54SelectedComponent flag.
				context.WriteHtmlText( "<th align=\""+""+"\""+"  width="+StringUtil.LTrimStr( (decimal)(30), 4, 0)+"px"+" class=\""+"Attribute"+"\""+"  style=\""+""+"\""+" >") ;
				context.SendWebValue( "") ;
				context.WriteHtmlTextNl( "</th>") ;
				// The ID header is written with display:none, so it stays in the markup but is
				// hidden, unlike the description header.
				context.WriteHtmlText( "<th align=\"start\""+"  width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px"+" class=\""+"Attribute"+"\""+"  style=\""+"display:none;"+"\""+" >") ;
				// Header captions come from GetMessage with these keys, so the shown text depends
				// on the loaded message resources.
				context.SendWebValue( context.GetMessage( "GXWF_ID", "")) ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlText( "<th align=\"start\""+"  width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px"+" class=\""+"Attribute"+"\""+"  style=\""+""+"\""+" >") ;
				context.SendWebValue( context.GetMessage( "GXWF_DESCRIPTION", "")) ;
				context.WriteHtmlTextNl( "</th>") ;
				context.WriteHtmlTextNl( "</tr>") ;
				// GridName is set in both branches, so the container is named the same whichever
				// path runs.
				GridcomponentsContainer.AddObjectProperty("GridName", "Gridcomponents");
			}
			else
			{
				// Every value here is stored as a property on the container rather than written as
				// HTML.
				GridcomponentsContainer.AddObjectProperty("GridName", "Gridcomponents");
				GridcomponentsContainer.AddObjectProperty("Header", subGridcomponents_Header);
				GridcomponentsContainer.AddObjectProperty("Class", "GridWithBorder GridHighlightedRow");
				// NToC formats the number with the given length, no decimals and "." as separator,
				// and LTrim drops the padding, so 1 is stored as "1".
				GridcomponentsContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
				GridcomponentsContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
				GridcomponentsContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcomponents_Backcolorstyle), 1, 0, ".", "")));
				GridcomponentsContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcomponents_Width), 9, 0, ".", "")));
				GridcomponentsContainer.AddObjectProperty("CmpContext", "");
				GridcomponentsContainer.AddObjectProperty("InMasterPage", "false");
				// Each column is a fresh GXWebColumn built for the current call mode, filled, then
				// handed to AddColumnProperties. The three columns follow the header order of the
				// other branch: selection flag, ID, description.
				GridcomponentsColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode());
				// Only this first column carries a Value: the boolean turned to a string and
				// passed through ValueEncode. The other two carry only an Enabled flag.
				GridcomponentsColumn.AddObjectProperty("Value", GXUtil.ValueEncode(StringUtil.BoolToStr( AV54SelectedComponent)));
				// The enabled state is read from the checkbox control, while the next two columns
				// read the edtav Enabled fields.
				GridcomponentsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavSelectedcomponent.Enabled), 5, 0, ".", "")));
				GridcomponentsColumn.AddObjectProperty("Icon", "");
				GridcomponentsColumn.AddObjectProperty("NamePosition", "text");
				GridcomponentsColumn.AddObjectProperty("HeaderClass", "");
				GridcomponentsColumn.AddObjectProperty("Hidden", 0);
				// The first two columns get Hideable -1, while the description column below gets
				// 0.
				GridcomponentsColumn.AddObjectProperty("Hideable", -1);
				GridcomponentsColumn.AddObjectProperty("Sortable", 0);
				GridcomponentsColumn.AddObjectProperty("Filterable", 0);
				GridcomponentsColumn.AddObjectProperty("Resizeable", -1);
				GridcomponentsColumn.AddObjectProperty("Size", "max");
				GridcomponentsColumn.AddObjectProperty("SizeLength", "");
				GridcomponentsColumn.AddObjectProperty("SizeMinLength", "");
				GridcomponentsColumn.AddObjectProperty("SizeMaxLength", "");
				GridcomponentsColumn.AddObjectProperty("SizeVariableName", "");
				GridcomponentsColumn.AddObjectProperty("FilterMode", "single");
				GridcomponentsColumn.AddObjectProperty("FilterEnum", "");
				GridcomponentsColumn.AddObjectProperty("FilterDateTimeAsDate", 0);
				GridcomponentsColumn.AddObjectProperty("FilterCaption", "");
				GridcomponentsColumn.AddObjectProperty("FilterLabelEqual", "");
				GridcomponentsColumn.AddObjectProperty("FilterLabelLess", "");
				GridcomponentsColumn.AddObjectProperty("FilterLabelGreater", "");
				GridcomponentsContainer.AddColumnProperties(GridcomponentsColumn);
				GridcomponentsColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode());
				// The ID column has no Value property here, only its enabled state from
				// edtavCtlid_Enabled.
				GridcomponentsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlid_Enabled), 5, 0, ".", "")));
				GridcomponentsColumn.AddObjectProperty("Icon", "");
				GridcomponentsColumn.AddObjectProperty("NamePosition", "text");
				GridcomponentsColumn.AddObjectProperty("HeaderClass", "");
				GridcomponentsColumn.AddObjectProperty("Hidden", 0);
				GridcomponentsColumn.AddObjectProperty("Hideable", -1);
				GridcomponentsColumn.AddObjectProperty("Sortable", 0);
				GridcomponentsColumn.AddObjectProperty("Filterable", 0);
				GridcomponentsColumn.AddObjectProperty("Resizeable", -1);
				GridcomponentsColumn.AddObjectProperty("Size", "max");
				GridcomponentsColumn.AddObjectProperty("SizeLength", "");
				GridcomponentsColumn.AddObjectProperty("SizeMinLength", "");
				GridcomponentsColumn.AddObjectProperty("SizeMaxLength", "");
				GridcomponentsColumn.AddObjectProperty("SizeVariableName", "");
				GridcomponentsColumn.AddObjectProperty("FilterMode", "single");
				GridcomponentsColumn.AddObjectProperty("FilterEnum", "");
				GridcomponentsColumn.AddObjectProperty("FilterDateTimeAsDate", 0);
				GridcomponentsColumn.AddObjectProperty("FilterCaption", "");
				GridcomponentsColumn.AddObjectProperty("FilterLabelEqual", "");
				GridcomponentsColumn.AddObjectProperty("FilterLabelLess", "");
				GridcomponentsColumn.AddObjectProperty("FilterLabelGreater", "");
				GridcomponentsContainer.AddColumnProperties(GridcomponentsColumn);
				GridcomponentsColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode());
				// The description column's enabled state comes from edtavCtldescription_Enabled.
				GridcomponentsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtldescription_Enabled), 5, 0, ".", "")));
				GridcomponentsColumn.AddObjectProperty("Icon", "");
				GridcomponentsColumn.AddObjectProperty("NamePosition", "text");
				GridcomponentsColumn.AddObjectProperty("HeaderClass", "");
				GridcomponentsColumn.AddObjectProperty("Hidden", 0);
				// Only the description column is given Hideable 0, unlike the -1 of the first two.
				GridcomponentsColumn.AddObjectProperty("Hideable", 0);
				GridcomponentsColumn.AddObjectProperty("Sortable", 0);
				GridcomponentsColumn.AddObjectProperty("Filterable", 0);
				GridcomponentsColumn.AddObjectProperty("Resizeable", -1);
				GridcomponentsColumn.AddObjectProperty("Size", "max");
				GridcomponentsColumn.AddObjectProperty("SizeLength", "");
				GridcomponentsColumn.AddObjectProperty("SizeMinLength", "");
				GridcomponentsColumn.AddObjectProperty("SizeMaxLength", "");
				GridcomponentsColumn.AddObjectProperty("SizeVariableName", "");
				GridcomponentsColumn.AddObjectProperty("FilterMode", "single");
				GridcomponentsColumn.AddObjectProperty("FilterEnum", "");
				GridcomponentsColumn.AddObjectProperty("FilterDateTimeAsDate", 0);
				GridcomponentsColumn.AddObjectProperty("FilterCaption", "");
				GridcomponentsColumn.AddObjectProperty("FilterLabelEqual", "");
				GridcomponentsColumn.AddObjectProperty("FilterLabelLess", "");
				GridcomponentsColumn.AddObjectProperty("FilterLabelGreater", "");
				GridcomponentsContainer.AddColumnProperties(GridcomponentsColumn);
				// Selection, hover and collapse settings are copied from the shared
				// subGridcomponents_ fields. The index uses up to 4 digits, the colors up to 9 and
				// the on/off flags 1.
				GridcomponentsContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcomponents_Selectedindex), 4, 0, ".", "")));
				GridcomponentsContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcomponents_Allowselection), 1, 0, ".", "")));
				GridcomponentsContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcomponents_Selectioncolor), 9, 0, ".", "")));
				GridcomponentsContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcomponents_Allowhovering), 1, 0, ".", "")));
				GridcomponentsContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcomponents_Hoveringcolor), 9, 0, ".", "")));
				GridcomponentsContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcomponents_Allowcollapsing), 1, 0, ".", "")));
				// The collapsed state is the last property recorded, and the method ends without
				// writing any markup in this branch.
				GridcomponentsContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridcomponents_Collapsed), 1, 0, ".", "")));
			}
		}
		#endregion
	}
}
