/*
 * Builds the header of the licenses grid on a web page, choosing between two kinds of output by
 * the grid container's wrapped mode. In wrapped mode 1 it writes a wrapper div, a table opening
 * and one header row straight into the response, taking each caption from a message key and hiding
 * five identifier columns with an inline display:none style. In any other mode it writes no HTML.
 * Instead it records grid-level settings and one property object per column on
 * GridlicensesContainer, in the same order as the header cells. Both paths read shared page fields
 * such as the subGridlicenses_* styling values and the per-column Enabled fields, and the wrapped
 * path also updates the title style fields. The class implements IRequiresSessionState, so ASP.NET
 * gives its requests read and write access to session state.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GxClasses.Web;
using GeneXus.Search;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace GXflow.Programs {
   public partial class wflicensemanager : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Starts grid 78 by emitting either literal header markup or a column description, never
      /// both. The two branches list the same sixteen columns in the same order: product, version,
      /// state, run level and type each appear as a hidden identifier followed by a visible name,
      /// alongside dates, counts and remaining days. A column added, removed or moved in one branch
      /// has to be changed at the same position in the other branch, or captions, hidden flags and
      /// Enabled values will pair with the wrong column.
      /// </summary>
      protected void StartGridControl78( )
      {
         // A GetWrapped() result of 1 selects the branch that writes HTML directly. A result of 0
         // or any other value goes to the branch that only sets container properties, so that
         // branch writes nothing to the response itself.
         if ( GridlicensesContainer.GetWrapped() == 1 )
         {
            // The wrapper div carries data-gxgridid 78, the same number the method name ends with.
            // The div is opened here and left open, and the table and header row are written
            // inside it.
            context.WriteHtmlText( "<div id=\"GridlicensesContainerDivS\" data-gxgridid=\"78\">") ;
            // sStyleString is a shared field, not a local, so it is reset to empty first;
            // otherwise a style left in it by earlier code would be passed into the table tag.
            sStyleString = "";
            // Opens the table with the grid's internal name in both the id and name arguments and
            // the class list Grid GridHighlightedRow w-100. The other branch records the same
            // class string as its Class property, so the two modes style the grid the same way.
            GxWebStd.gx_table_start( context, subGridlicenses_Internalname, subGridlicenses_Internalname, "", "Grid GridHighlightedRow w-100", 0, "", "", 1, 2, sStyleString, "", "", 0);
            // The header row tag is written in two calls, the second ending the line, so the
            // closing bracket follows <tr directly and the row gets no attributes.
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // Chooses the title row styling from subGridlicenses_Backcolorstyle. A value of 0 sets
            // the title back style to 0. A value of 1 copies the all-rows back colour into the
            // title and uses the UniformTitle suffix. Any other value sets title back style 1 with
            // the plain Title suffix. These results go only into fields; the header cells written
            // below use fixed classes and do not read them.
            if ( subGridlicenses_Backcolorstyle == 0 )
            {
               subGridlicenses_Titlebackstyle = 0;
               // The lines class is derived only when a base class name exists. With an empty
               // subGridlicenses_Class the field keeps whatever value it already held. Example:
               // Class "Grid" with style 0 gives "GridTitle".
               if ( StringUtil.Len( subGridlicenses_Class) > 0 )
               {
                  subGridlicenses_Linesclass = subGridlicenses_Class+"Title";
               }
            }
            else
            {
               // Every non-zero back colour style sets the title back style to 1, whether or not
               // the uniform branch below is taken.
               subGridlicenses_Titlebackstyle = 1;
               if ( subGridlicenses_Backcolorstyle == 1 )
               {
                  // Style 1 gives the title row the same back colour that is configured for all
                  // rows, so the header and body share one colour.
                  subGridlicenses_Titlebackcolor = subGridlicenses_Allbackcolor;
                  if ( StringUtil.Len( subGridlicenses_Class) > 0 )
                  {
                     // Example: with Class "Grid" and style 1 the lines class becomes
                     // "GridUniformTitle".
                     subGridlicenses_Linesclass = subGridlicenses_Class+"UniformTitle";
                  }
               }
               else
               {
                  // Styles other than 0 and 1, for instance 2 or 3, share the plain Title suffix
                  // with style 0 but keep title back style 1 and leave the title back colour
                  // untouched.
                  if ( StringUtil.Len( subGridlicenses_Class) > 0 )
                  {
                     subGridlicenses_Linesclass = subGridlicenses_Class+"Title";
                  }
               }
            }
            // Every header cell follows one pattern: nowrap, class Attribute, and a caption
            // fetched by context.GetMessage with an empty default and written with SendWebValue.
            // Identifier, date and count columns are aligned end and text columns start. This
            // first cell, the product identifier, also carries display:none, as do the version,
            // state, run level and type identifier cells.
            context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+""+"\" "+">") ;
            context.SendWebValue( context.GetMessage( "GXWF_PRODUCT_ID", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            // Visible product caption, aligned start because it holds text, while the hidden
            // product identifier before it is aligned end.
            context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+""+"\" "+">") ;
            context.SendWebValue( context.GetMessage( "GXWF_PRODUCT", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            // Hidden version identifier, paired with the visible version caption that follows, in
            // the same way as the product pair above.
            context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+""+"\" "+">") ;
            context.SendWebValue( context.GetMessage( "GXWF_VERSION_ID", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            // Visible version caption, aligned start like the product caption; the other branch
            // gives this column Hideable 0.
            context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+""+"\" "+">") ;
            context.SendWebValue( context.GetMessage( "GXWF_VERSION", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            // Hidden state identifier, then the visible state text. In the other branch these two
            // positions are the cmbavCtlstatus and edtavCtlstatusname columns.
            context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+""+"\" "+">") ;
            context.SendWebValue( context.GetMessage( "GXWF_STATE_ID", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+""+"\" "+">") ;
            context.SendWebValue( context.GetMessage( "GXWF_STATE", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            // Start and end dates are aligned end and have no display:none. They are the first
            // visible cells aligned end; before them only the hidden identifiers use that
            // alignment.
            context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+""+"\" "+">") ;
            context.SendWebValue( context.GetMessage( "GXWF_START_DATE", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+""+"\" "+">") ;
            context.SendWebValue( context.GetMessage( "GXWF_END_DATE", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            // Copies, unassigned copies and days are count columns, aligned end and visible. Their
            // order here must match the edtavCtlcopies, edtavCtlunassignedcopies and edtavCtldays
            // columns in the other branch.
            context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+""+"\" "+">") ;
            context.SendWebValue( context.GetMessage( "GXWF_COPIES", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+""+"\" "+">") ;
            context.SendWebValue( context.GetMessage( "GXWF_UNASSIGNED_COPIES", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+""+"\" "+">") ;
            context.SendWebValue( context.GetMessage( "GXWF_DAYS", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            // Hidden run level identifier, followed by its visible name, matching cmbavCtlrunlevel
            // and edtavCtlrunlevelname in the column list.
            context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+""+"\" "+">") ;
            context.SendWebValue( context.GetMessage( "GXWF_RUN_LEVEL_ID", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+""+"\" "+">") ;
            context.SendWebValue( context.GetMessage( "GXWF_RUN_LEVEL", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            // Hidden type identifier, followed by its visible name. The matching cmbavCtltype
            // column is the only one marked Sortable in the other branch.
            context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+""+"\" "+">") ;
            context.SendWebValue( context.GetMessage( "GXWF_TYPE_ID", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+""+"\" "+">") ;
            context.SendWebValue( context.GetMessage( "GXWF_TYPE", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            // Remaining days is the sixteenth and last header cell, aligned end and visible.
            context.WriteHtmlText( "<th align=\""+"end"+"\""+" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+""+"\" "+">") ;
            context.SendWebValue( context.GetMessage( "GXWF_REMAINING_DAYS", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            // Closes only the header row; the table and the wrapper div are left open.
            context.WriteHtmlTextNl( "</tr>") ;
            // In wrapped mode GridName is the only container property set. The header, class,
            // selection and column settings recorded by the other branch are not added here.
            GridlicensesContainer.AddObjectProperty("GridName", "Gridlicenses");
         }
         else
         {
            // Non-wrapped mode first describes the grid as a whole: name, header text, CSS classes
            // and layout numbers, with an empty CmpContext and InMasterPage set to false.
            GridlicensesContainer.AddObjectProperty("GridName", "Gridlicenses");
            // The header text is taken from subGridlicenses_Header as it stands, with no message
            // lookup, unlike the captions in the wrapped branch.
            GridlicensesContainer.AddObjectProperty("Header", subGridlicenses_Header);
            GridlicensesContainer.AddObjectProperty("Class", "Grid GridHighlightedRow w-100");
            // Numbers become strings through NToC with the given width, 4 here, and no decimals,
            // and LTrim then removes any leading padding. So a padding of 1 is stored as "1" and a
            // spacing of 2 as "2", whatever the width.
            GridlicensesContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            GridlicensesContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
            // The back colour style is formatted with width 1, enough for the single-digit style
            // codes that the wrapped branch tests.
            GridlicensesContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlicenses_Backcolorstyle), 1, 0, ".", "")));
            GridlicensesContainer.AddObjectProperty("CmpContext", "");
            GridlicensesContainer.AddObjectProperty("InMasterPage", "false");
            // Each column is built the same way: a new GXWebColumn is fetched with the current
            // Ajax mode, filled with properties and passed to AddColumnProperties. The shared
            // GridlicensesColumn field then points at the next new column. This first column is
            // the product identifier: hidden like its display:none header and sized max.
            GridlicensesColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            // Enabled mirrors the edtavCtlproduct_Enabled field, formatted with width 5, so the
            // current enabled state of that field is sent with the column description.
            GridlicensesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlproduct_Enabled), 5, 0, ".", "")));
            GridlicensesColumn.AddObjectProperty("Icon", "");
            GridlicensesColumn.AddObjectProperty("NamePosition", "text");
            GridlicensesColumn.AddObjectProperty("HeaderClass", "");
            // Hidden and Hideable take -1 or 0. Across the whole list, Hidden -1 falls on exactly
            // the five columns whose wrapped-mode headers carry display:none, so both modes hide
            // the same columns.
            GridlicensesColumn.AddObjectProperty("Hidden", -1);
            GridlicensesColumn.AddObjectProperty("Hideable", -1);
            // Sortable is 0 here and on every other column except the type column.
            GridlicensesColumn.AddObjectProperty("Sortable", 0);
            GridlicensesColumn.AddObjectProperty("Filterable", 0);
            GridlicensesColumn.AddObjectProperty("Resizeable", -1);
            GridlicensesColumn.AddObjectProperty("Size", "max");
            GridlicensesColumn.AddObjectProperty("SizeLength", "");
            GridlicensesColumn.AddObjectProperty("SizeMinLength", "");
            GridlicensesColumn.AddObjectProperty("SizeMaxLength", "");
            GridlicensesColumn.AddObjectProperty("SizeVariableName", "");
            // Filter settings are identical for all sixteen columns: Filterable 0, single mode, no
            // enumeration, dates not reduced, and empty caption and comparison labels.
            GridlicensesColumn.AddObjectProperty("FilterMode", "single");
            GridlicensesColumn.AddObjectProperty("FilterEnum", "");
            GridlicensesColumn.AddObjectProperty("FilterDateTimeAsDate", 0);
            GridlicensesColumn.AddObjectProperty("FilterCaption", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelEqual", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelLess", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelGreater", "");
            // Registers the finished column. The order of these registration calls is the column
            // order, and it must stay the same as the header cell order in the wrapped branch.
            GridlicensesContainer.AddColumnProperties(GridlicensesColumn);
            // Product name column: the only column sized auto rather than max. It is visible and
            // has Hideable 0.
            GridlicensesColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridlicensesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlproductname_Enabled), 5, 0, ".", "")));
            GridlicensesColumn.AddObjectProperty("Icon", "");
            GridlicensesColumn.AddObjectProperty("NamePosition", "text");
            GridlicensesColumn.AddObjectProperty("HeaderClass", "");
            GridlicensesColumn.AddObjectProperty("Hidden", 0);
            GridlicensesColumn.AddObjectProperty("Hideable", 0);
            GridlicensesColumn.AddObjectProperty("Sortable", 0);
            GridlicensesColumn.AddObjectProperty("Filterable", 0);
            GridlicensesColumn.AddObjectProperty("Resizeable", -1);
            GridlicensesColumn.AddObjectProperty("Size", "auto");
            GridlicensesColumn.AddObjectProperty("SizeLength", "");
            GridlicensesColumn.AddObjectProperty("SizeMinLength", "");
            GridlicensesColumn.AddObjectProperty("SizeMaxLength", "");
            GridlicensesColumn.AddObjectProperty("SizeVariableName", "");
            GridlicensesColumn.AddObjectProperty("FilterMode", "single");
            GridlicensesColumn.AddObjectProperty("FilterEnum", "");
            GridlicensesColumn.AddObjectProperty("FilterDateTimeAsDate", 0);
            GridlicensesColumn.AddObjectProperty("FilterCaption", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelEqual", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelLess", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelGreater", "");
            GridlicensesContainer.AddColumnProperties(GridlicensesColumn);
            // Version identifier column, hidden like the product identifier, with Enabled taken
            // from edtavCtlversion_Enabled.
            GridlicensesColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridlicensesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlversion_Enabled), 5, 0, ".", "")));
            GridlicensesColumn.AddObjectProperty("Icon", "");
            GridlicensesColumn.AddObjectProperty("NamePosition", "text");
            GridlicensesColumn.AddObjectProperty("HeaderClass", "");
            GridlicensesColumn.AddObjectProperty("Hidden", -1);
            GridlicensesColumn.AddObjectProperty("Hideable", -1);
            GridlicensesColumn.AddObjectProperty("Sortable", 0);
            GridlicensesColumn.AddObjectProperty("Filterable", 0);
            GridlicensesColumn.AddObjectProperty("Resizeable", -1);
            GridlicensesColumn.AddObjectProperty("Size", "max");
            GridlicensesColumn.AddObjectProperty("SizeLength", "");
            GridlicensesColumn.AddObjectProperty("SizeMinLength", "");
            GridlicensesColumn.AddObjectProperty("SizeMaxLength", "");
            GridlicensesColumn.AddObjectProperty("SizeVariableName", "");
            GridlicensesColumn.AddObjectProperty("FilterMode", "single");
            GridlicensesColumn.AddObjectProperty("FilterEnum", "");
            GridlicensesColumn.AddObjectProperty("FilterDateTimeAsDate", 0);
            GridlicensesColumn.AddObjectProperty("FilterCaption", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelEqual", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelLess", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelGreater", "");
            GridlicensesContainer.AddColumnProperties(GridlicensesColumn);
            // Version name column: visible, Hideable 0, sized max, with Enabled from
            // edtavCtlversionname_Enabled.
            GridlicensesColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridlicensesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlversionname_Enabled), 5, 0, ".", "")));
            GridlicensesColumn.AddObjectProperty("Icon", "");
            GridlicensesColumn.AddObjectProperty("NamePosition", "text");
            GridlicensesColumn.AddObjectProperty("HeaderClass", "");
            GridlicensesColumn.AddObjectProperty("Hidden", 0);
            GridlicensesColumn.AddObjectProperty("Hideable", 0);
            GridlicensesColumn.AddObjectProperty("Sortable", 0);
            GridlicensesColumn.AddObjectProperty("Filterable", 0);
            GridlicensesColumn.AddObjectProperty("Resizeable", -1);
            GridlicensesColumn.AddObjectProperty("Size", "max");
            GridlicensesColumn.AddObjectProperty("SizeLength", "");
            GridlicensesColumn.AddObjectProperty("SizeMinLength", "");
            GridlicensesColumn.AddObjectProperty("SizeMaxLength", "");
            GridlicensesColumn.AddObjectProperty("SizeVariableName", "");
            GridlicensesColumn.AddObjectProperty("FilterMode", "single");
            GridlicensesColumn.AddObjectProperty("FilterEnum", "");
            GridlicensesColumn.AddObjectProperty("FilterDateTimeAsDate", 0);
            GridlicensesColumn.AddObjectProperty("FilterCaption", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelEqual", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelLess", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelGreater", "");
            GridlicensesContainer.AddColumnProperties(GridlicensesColumn);
            // Status column. It reads Enabled from the cmbavCtlstatus combo box object rather than
            // from an integer field, and it is hidden, matching the hidden state identifier
            // header.
            GridlicensesColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridlicensesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCtlstatus.Enabled), 5, 0, ".", "")));
            GridlicensesColumn.AddObjectProperty("Icon", "");
            GridlicensesColumn.AddObjectProperty("NamePosition", "text");
            GridlicensesColumn.AddObjectProperty("HeaderClass", "");
            GridlicensesColumn.AddObjectProperty("Hidden", -1);
            GridlicensesColumn.AddObjectProperty("Hideable", -1);
            GridlicensesColumn.AddObjectProperty("Sortable", 0);
            GridlicensesColumn.AddObjectProperty("Filterable", 0);
            GridlicensesColumn.AddObjectProperty("Resizeable", -1);
            GridlicensesColumn.AddObjectProperty("Size", "max");
            GridlicensesColumn.AddObjectProperty("SizeLength", "");
            GridlicensesColumn.AddObjectProperty("SizeMinLength", "");
            GridlicensesColumn.AddObjectProperty("SizeMaxLength", "");
            GridlicensesColumn.AddObjectProperty("SizeVariableName", "");
            GridlicensesColumn.AddObjectProperty("FilterMode", "single");
            GridlicensesColumn.AddObjectProperty("FilterEnum", "");
            GridlicensesColumn.AddObjectProperty("FilterDateTimeAsDate", 0);
            GridlicensesColumn.AddObjectProperty("FilterCaption", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelEqual", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelLess", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelGreater", "");
            GridlicensesContainer.AddColumnProperties(GridlicensesColumn);
            // Status name column. Together with product name and version name it is one of the
            // three columns with Hideable 0; every later column passes -1.
            GridlicensesColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridlicensesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlstatusname_Enabled), 5, 0, ".", "")));
            GridlicensesColumn.AddObjectProperty("Icon", "");
            GridlicensesColumn.AddObjectProperty("NamePosition", "text");
            GridlicensesColumn.AddObjectProperty("HeaderClass", "");
            GridlicensesColumn.AddObjectProperty("Hidden", 0);
            GridlicensesColumn.AddObjectProperty("Hideable", 0);
            GridlicensesColumn.AddObjectProperty("Sortable", 0);
            GridlicensesColumn.AddObjectProperty("Filterable", 0);
            GridlicensesColumn.AddObjectProperty("Resizeable", -1);
            GridlicensesColumn.AddObjectProperty("Size", "max");
            GridlicensesColumn.AddObjectProperty("SizeLength", "");
            GridlicensesColumn.AddObjectProperty("SizeMinLength", "");
            GridlicensesColumn.AddObjectProperty("SizeMaxLength", "");
            GridlicensesColumn.AddObjectProperty("SizeVariableName", "");
            GridlicensesColumn.AddObjectProperty("FilterMode", "single");
            GridlicensesColumn.AddObjectProperty("FilterEnum", "");
            GridlicensesColumn.AddObjectProperty("FilterDateTimeAsDate", 0);
            GridlicensesColumn.AddObjectProperty("FilterCaption", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelEqual", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelLess", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelGreater", "");
            GridlicensesContainer.AddColumnProperties(GridlicensesColumn);
            // Start date column: visible, Hideable -1, sized max, with Enabled from
            // edtavCtlstartdate_Enabled. From here to the end, visible columns share these flags.
            GridlicensesColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridlicensesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlstartdate_Enabled), 5, 0, ".", "")));
            GridlicensesColumn.AddObjectProperty("Icon", "");
            GridlicensesColumn.AddObjectProperty("NamePosition", "text");
            GridlicensesColumn.AddObjectProperty("HeaderClass", "");
            GridlicensesColumn.AddObjectProperty("Hidden", 0);
            GridlicensesColumn.AddObjectProperty("Hideable", -1);
            GridlicensesColumn.AddObjectProperty("Sortable", 0);
            GridlicensesColumn.AddObjectProperty("Filterable", 0);
            GridlicensesColumn.AddObjectProperty("Resizeable", -1);
            GridlicensesColumn.AddObjectProperty("Size", "max");
            GridlicensesColumn.AddObjectProperty("SizeLength", "");
            GridlicensesColumn.AddObjectProperty("SizeMinLength", "");
            GridlicensesColumn.AddObjectProperty("SizeMaxLength", "");
            GridlicensesColumn.AddObjectProperty("SizeVariableName", "");
            GridlicensesColumn.AddObjectProperty("FilterMode", "single");
            GridlicensesColumn.AddObjectProperty("FilterEnum", "");
            GridlicensesColumn.AddObjectProperty("FilterDateTimeAsDate", 0);
            GridlicensesColumn.AddObjectProperty("FilterCaption", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelEqual", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelLess", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelGreater", "");
            GridlicensesContainer.AddColumnProperties(GridlicensesColumn);
            // End date column, with the same flags as start date and Enabled from
            // edtavCtlenddate_Enabled.
            GridlicensesColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridlicensesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlenddate_Enabled), 5, 0, ".", "")));
            GridlicensesColumn.AddObjectProperty("Icon", "");
            GridlicensesColumn.AddObjectProperty("NamePosition", "text");
            GridlicensesColumn.AddObjectProperty("HeaderClass", "");
            GridlicensesColumn.AddObjectProperty("Hidden", 0);
            GridlicensesColumn.AddObjectProperty("Hideable", -1);
            GridlicensesColumn.AddObjectProperty("Sortable", 0);
            GridlicensesColumn.AddObjectProperty("Filterable", 0);
            GridlicensesColumn.AddObjectProperty("Resizeable", -1);
            GridlicensesColumn.AddObjectProperty("Size", "max");
            GridlicensesColumn.AddObjectProperty("SizeLength", "");
            GridlicensesColumn.AddObjectProperty("SizeMinLength", "");
            GridlicensesColumn.AddObjectProperty("SizeMaxLength", "");
            GridlicensesColumn.AddObjectProperty("SizeVariableName", "");
            GridlicensesColumn.AddObjectProperty("FilterMode", "single");
            GridlicensesColumn.AddObjectProperty("FilterEnum", "");
            GridlicensesColumn.AddObjectProperty("FilterDateTimeAsDate", 0);
            GridlicensesColumn.AddObjectProperty("FilterCaption", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelEqual", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelLess", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelGreater", "");
            GridlicensesContainer.AddColumnProperties(GridlicensesColumn);
            // Copies column: visible and hideable, with Enabled from edtavCtlcopies_Enabled.
            GridlicensesColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridlicensesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlcopies_Enabled), 5, 0, ".", "")));
            GridlicensesColumn.AddObjectProperty("Icon", "");
            GridlicensesColumn.AddObjectProperty("NamePosition", "text");
            GridlicensesColumn.AddObjectProperty("HeaderClass", "");
            GridlicensesColumn.AddObjectProperty("Hidden", 0);
            GridlicensesColumn.AddObjectProperty("Hideable", -1);
            GridlicensesColumn.AddObjectProperty("Sortable", 0);
            GridlicensesColumn.AddObjectProperty("Filterable", 0);
            GridlicensesColumn.AddObjectProperty("Resizeable", -1);
            GridlicensesColumn.AddObjectProperty("Size", "max");
            GridlicensesColumn.AddObjectProperty("SizeLength", "");
            GridlicensesColumn.AddObjectProperty("SizeMinLength", "");
            GridlicensesColumn.AddObjectProperty("SizeMaxLength", "");
            GridlicensesColumn.AddObjectProperty("SizeVariableName", "");
            GridlicensesColumn.AddObjectProperty("FilterMode", "single");
            GridlicensesColumn.AddObjectProperty("FilterEnum", "");
            GridlicensesColumn.AddObjectProperty("FilterDateTimeAsDate", 0);
            GridlicensesColumn.AddObjectProperty("FilterCaption", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelEqual", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelLess", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelGreater", "");
            GridlicensesContainer.AddColumnProperties(GridlicensesColumn);
            // Unassigned copies column, with Enabled from edtavCtlunassignedcopies_Enabled and the
            // same flags as copies.
            GridlicensesColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridlicensesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlunassignedcopies_Enabled), 5, 0, ".", "")));
            GridlicensesColumn.AddObjectProperty("Icon", "");
            GridlicensesColumn.AddObjectProperty("NamePosition", "text");
            GridlicensesColumn.AddObjectProperty("HeaderClass", "");
            GridlicensesColumn.AddObjectProperty("Hidden", 0);
            GridlicensesColumn.AddObjectProperty("Hideable", -1);
            GridlicensesColumn.AddObjectProperty("Sortable", 0);
            GridlicensesColumn.AddObjectProperty("Filterable", 0);
            GridlicensesColumn.AddObjectProperty("Resizeable", -1);
            GridlicensesColumn.AddObjectProperty("Size", "max");
            GridlicensesColumn.AddObjectProperty("SizeLength", "");
            GridlicensesColumn.AddObjectProperty("SizeMinLength", "");
            GridlicensesColumn.AddObjectProperty("SizeMaxLength", "");
            GridlicensesColumn.AddObjectProperty("SizeVariableName", "");
            GridlicensesColumn.AddObjectProperty("FilterMode", "single");
            GridlicensesColumn.AddObjectProperty("FilterEnum", "");
            GridlicensesColumn.AddObjectProperty("FilterDateTimeAsDate", 0);
            GridlicensesColumn.AddObjectProperty("FilterCaption", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelEqual", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelLess", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelGreater", "");
            GridlicensesContainer.AddColumnProperties(GridlicensesColumn);
            // Days column, visible and hideable, with Enabled from edtavCtldays_Enabled.
            GridlicensesColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridlicensesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtldays_Enabled), 5, 0, ".", "")));
            GridlicensesColumn.AddObjectProperty("Icon", "");
            GridlicensesColumn.AddObjectProperty("NamePosition", "text");
            GridlicensesColumn.AddObjectProperty("HeaderClass", "");
            GridlicensesColumn.AddObjectProperty("Hidden", 0);
            GridlicensesColumn.AddObjectProperty("Hideable", -1);
            GridlicensesColumn.AddObjectProperty("Sortable", 0);
            GridlicensesColumn.AddObjectProperty("Filterable", 0);
            GridlicensesColumn.AddObjectProperty("Resizeable", -1);
            GridlicensesColumn.AddObjectProperty("Size", "max");
            GridlicensesColumn.AddObjectProperty("SizeLength", "");
            GridlicensesColumn.AddObjectProperty("SizeMinLength", "");
            GridlicensesColumn.AddObjectProperty("SizeMaxLength", "");
            GridlicensesColumn.AddObjectProperty("SizeVariableName", "");
            GridlicensesColumn.AddObjectProperty("FilterMode", "single");
            GridlicensesColumn.AddObjectProperty("FilterEnum", "");
            GridlicensesColumn.AddObjectProperty("FilterDateTimeAsDate", 0);
            GridlicensesColumn.AddObjectProperty("FilterCaption", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelEqual", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelLess", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelGreater", "");
            GridlicensesContainer.AddColumnProperties(GridlicensesColumn);
            // Run level column. It is hidden and reads Enabled from the cmbavCtlrunlevel combo
            // box, like the status column.
            GridlicensesColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridlicensesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCtlrunlevel.Enabled), 5, 0, ".", "")));
            GridlicensesColumn.AddObjectProperty("Icon", "");
            GridlicensesColumn.AddObjectProperty("NamePosition", "text");
            GridlicensesColumn.AddObjectProperty("HeaderClass", "");
            GridlicensesColumn.AddObjectProperty("Hidden", -1);
            GridlicensesColumn.AddObjectProperty("Hideable", -1);
            GridlicensesColumn.AddObjectProperty("Sortable", 0);
            GridlicensesColumn.AddObjectProperty("Filterable", 0);
            GridlicensesColumn.AddObjectProperty("Resizeable", -1);
            GridlicensesColumn.AddObjectProperty("Size", "max");
            GridlicensesColumn.AddObjectProperty("SizeLength", "");
            GridlicensesColumn.AddObjectProperty("SizeMinLength", "");
            GridlicensesColumn.AddObjectProperty("SizeMaxLength", "");
            GridlicensesColumn.AddObjectProperty("SizeVariableName", "");
            GridlicensesColumn.AddObjectProperty("FilterMode", "single");
            GridlicensesColumn.AddObjectProperty("FilterEnum", "");
            GridlicensesColumn.AddObjectProperty("FilterDateTimeAsDate", 0);
            GridlicensesColumn.AddObjectProperty("FilterCaption", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelEqual", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelLess", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelGreater", "");
            GridlicensesContainer.AddColumnProperties(GridlicensesColumn);
            // Run level name column, visible and hideable, with Enabled from
            // edtavCtlrunlevelname_Enabled.
            GridlicensesColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridlicensesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlrunlevelname_Enabled), 5, 0, ".", "")));
            GridlicensesColumn.AddObjectProperty("Icon", "");
            GridlicensesColumn.AddObjectProperty("NamePosition", "text");
            GridlicensesColumn.AddObjectProperty("HeaderClass", "");
            GridlicensesColumn.AddObjectProperty("Hidden", 0);
            GridlicensesColumn.AddObjectProperty("Hideable", -1);
            GridlicensesColumn.AddObjectProperty("Sortable", 0);
            GridlicensesColumn.AddObjectProperty("Filterable", 0);
            GridlicensesColumn.AddObjectProperty("Resizeable", -1);
            GridlicensesColumn.AddObjectProperty("Size", "max");
            GridlicensesColumn.AddObjectProperty("SizeLength", "");
            GridlicensesColumn.AddObjectProperty("SizeMinLength", "");
            GridlicensesColumn.AddObjectProperty("SizeMaxLength", "");
            GridlicensesColumn.AddObjectProperty("SizeVariableName", "");
            GridlicensesColumn.AddObjectProperty("FilterMode", "single");
            GridlicensesColumn.AddObjectProperty("FilterEnum", "");
            GridlicensesColumn.AddObjectProperty("FilterDateTimeAsDate", 0);
            GridlicensesColumn.AddObjectProperty("FilterCaption", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelEqual", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelLess", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelGreater", "");
            GridlicensesContainer.AddColumnProperties(GridlicensesColumn);
            // Type column: hidden, with Enabled read from cmbavCtltype. It is the only column with
            // Sortable -1.
            GridlicensesColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridlicensesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavCtltype.Enabled), 5, 0, ".", "")));
            GridlicensesColumn.AddObjectProperty("Icon", "");
            GridlicensesColumn.AddObjectProperty("NamePosition", "text");
            GridlicensesColumn.AddObjectProperty("HeaderClass", "");
            GridlicensesColumn.AddObjectProperty("Hidden", -1);
            GridlicensesColumn.AddObjectProperty("Hideable", -1);
            GridlicensesColumn.AddObjectProperty("Sortable", -1);
            GridlicensesColumn.AddObjectProperty("Filterable", 0);
            GridlicensesColumn.AddObjectProperty("Resizeable", -1);
            GridlicensesColumn.AddObjectProperty("Size", "max");
            GridlicensesColumn.AddObjectProperty("SizeLength", "");
            GridlicensesColumn.AddObjectProperty("SizeMinLength", "");
            GridlicensesColumn.AddObjectProperty("SizeMaxLength", "");
            GridlicensesColumn.AddObjectProperty("SizeVariableName", "");
            GridlicensesColumn.AddObjectProperty("FilterMode", "single");
            GridlicensesColumn.AddObjectProperty("FilterEnum", "");
            GridlicensesColumn.AddObjectProperty("FilterDateTimeAsDate", 0);
            GridlicensesColumn.AddObjectProperty("FilterCaption", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelEqual", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelLess", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelGreater", "");
            GridlicensesContainer.AddColumnProperties(GridlicensesColumn);
            // Type name column, visible and hideable, with Enabled from edtavCtltypename_Enabled.
            GridlicensesColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridlicensesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtltypename_Enabled), 5, 0, ".", "")));
            GridlicensesColumn.AddObjectProperty("Icon", "");
            GridlicensesColumn.AddObjectProperty("NamePosition", "text");
            GridlicensesColumn.AddObjectProperty("HeaderClass", "");
            GridlicensesColumn.AddObjectProperty("Hidden", 0);
            GridlicensesColumn.AddObjectProperty("Hideable", -1);
            GridlicensesColumn.AddObjectProperty("Sortable", 0);
            GridlicensesColumn.AddObjectProperty("Filterable", 0);
            GridlicensesColumn.AddObjectProperty("Resizeable", -1);
            GridlicensesColumn.AddObjectProperty("Size", "max");
            GridlicensesColumn.AddObjectProperty("SizeLength", "");
            GridlicensesColumn.AddObjectProperty("SizeMinLength", "");
            GridlicensesColumn.AddObjectProperty("SizeMaxLength", "");
            GridlicensesColumn.AddObjectProperty("SizeVariableName", "");
            GridlicensesColumn.AddObjectProperty("FilterMode", "single");
            GridlicensesColumn.AddObjectProperty("FilterEnum", "");
            GridlicensesColumn.AddObjectProperty("FilterDateTimeAsDate", 0);
            GridlicensesColumn.AddObjectProperty("FilterCaption", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelEqual", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelLess", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelGreater", "");
            GridlicensesContainer.AddColumnProperties(GridlicensesColumn);
            // Remaining days is the sixteenth and last column, matching the last header cell of
            // the wrapped branch.
            GridlicensesColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
            GridlicensesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlremainingdays_Enabled), 5, 0, ".", "")));
            GridlicensesColumn.AddObjectProperty("Icon", "");
            GridlicensesColumn.AddObjectProperty("NamePosition", "text");
            GridlicensesColumn.AddObjectProperty("HeaderClass", "");
            GridlicensesColumn.AddObjectProperty("Hidden", 0);
            GridlicensesColumn.AddObjectProperty("Hideable", -1);
            GridlicensesColumn.AddObjectProperty("Sortable", 0);
            GridlicensesColumn.AddObjectProperty("Filterable", 0);
            GridlicensesColumn.AddObjectProperty("Resizeable", -1);
            GridlicensesColumn.AddObjectProperty("Size", "max");
            GridlicensesColumn.AddObjectProperty("SizeLength", "");
            GridlicensesColumn.AddObjectProperty("SizeMinLength", "");
            GridlicensesColumn.AddObjectProperty("SizeMaxLength", "");
            GridlicensesColumn.AddObjectProperty("SizeVariableName", "");
            GridlicensesColumn.AddObjectProperty("FilterMode", "single");
            GridlicensesColumn.AddObjectProperty("FilterEnum", "");
            GridlicensesColumn.AddObjectProperty("FilterDateTimeAsDate", 0);
            GridlicensesColumn.AddObjectProperty("FilterCaption", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelEqual", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelLess", "");
            GridlicensesColumn.AddObjectProperty("FilterLabelGreater", "");
            GridlicensesContainer.AddColumnProperties(GridlicensesColumn);
            // After the columns, selection, hover and collapsing settings are copied from the
            // subGridlicenses_* fields. The selected index is formatted with width 4, the same
            // width used for cell padding and spacing.
            GridlicensesContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlicenses_Selectedindex), 4, 0, ".", "")));
            GridlicensesContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlicenses_Allowselection), 1, 0, ".", "")));
            // Selection and hover colours use width 9, the widest formatting in this method. The
            // allow flags use width 1, like the back colour style.
            GridlicensesContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlicenses_Selectioncolor), 9, 0, ".", "")));
            GridlicensesContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlicenses_Allowhovering), 1, 0, ".", "")));
            GridlicensesContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlicenses_Hoveringcolor), 9, 0, ".", "")));
            // Collapsing settings are the last container properties set, after all columns have
            // been registered.
            GridlicensesContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlicenses_Allowcollapsing), 1, 0, ".", "")));
            GridlicensesContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlicenses_Collapsed), 1, 0, ".", "")));
         }
      }
   }
}
