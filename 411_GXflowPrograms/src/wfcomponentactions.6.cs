/*
 * Writes the opening of the actions grid (grid 19) on this web page in one of two ways. When the
 * grid container is wrapped, the header is written straight out as HTML: an opening div, a table
 * and one header row with an uncaptioned first column, then "Id" and "Description". Otherwise, the
 * container gets grid-level settings, then one column descriptor per column in that same order,
 * then selection, hover and collapse settings. Both paths read the shared subGridactions_* fields,
 * AV53SelectedAction and the enabled flags of the cell controls, so those must be set before this
 * method runs.
 */
namespace GXflow.Programs {
   using System;
   using System.Web.UI;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GeneXus.Resources;
   using GeneXus.Application;
   using GeneXus.Http;
   using GeneXus.Search;
   using GeneXus.Storage;
   using System.Web;
   using GeneXus.Utils;
   using GeneXus.Web;
   using GeneXus.WebControls;
   using System.Xml.Serialization;
   using System.Web.SessionState;
   using System.Web.Security;
   using System.Drawing;
   using GeneXus.XML;
   using GeneXus.Encryption;
   using GeneXus.Http.Client;
   using GeneXus.Programs;
   using GeneXus.Web.Security;
   using GeneXus.Http.Server;

   public partial class wfcomponentactions : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
       /// <summary>
       /// GetWrapped() on the container picks the path: the value 1 writes header markup directly,
       /// and any other value only records properties on GridactionsContainer and its columns. The
       /// 19 in the name matches the data-gxgridid written on the wrapper div.
       /// </summary>
       protected void StartGridControl19()
       {
            if ( GridactionsContainer.GetWrapped() == 1 )
            {
               // The data-gxgridid attribute carries the same 19 as the method name, which links
               // this div to the grid.
               context.WriteHtmlText( "<div id=\""+"GridactionsContainerDivS"+"\" data-gxgridid=\"19\">") ;
               sStyleString = "";
               // The width is 300 formatted by LTrimStr with up to 10 digits and no decimals, so
               // the style string becomes " width: 300px;".
               sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(300), 10, 0) + "px;";
               // The table gets the same class string that the other branch stores as "Class". The
               // 1 and 2 here equal the Cellpadding and Cellspacing values set there.
               GxWebStd.gx_table_start( context, subGridactions_Internalname, subGridactions_Internalname, "", "GridWithBorder GridHighlightedRow", 0, "", "", 1, 2, sStyleString, "", "", 0);
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               // Sets the title row style from the back-color style. For 0, the title back style
               // is 0 with suffix "Title". For 1, the title back color is copied from the all-rows
               // color and the suffix is "UniformTitle". Any other value gets title back style 1
               // with suffix "Title". For example, class "Grid" with style 1 yields
               // "GridUniformTitle".
               if ( subGridactions_Backcolorstyle == 0 )
               {
                  subGridactions_Titlebackstyle = 0;
                  // Linesclass is assigned only when a class name is set. With an empty class it
                  // keeps whatever value it held before.
                  if ( StringUtil.Len( subGridactions_Class) > 0 )
                  {
                     subGridactions_Linesclass = subGridactions_Class+"Title";
                  }
               }
               else
               {
                  subGridactions_Titlebackstyle = 1;
                  if ( subGridactions_Backcolorstyle == 1 )
                  {
                     subGridactions_Titlebackcolor = subGridactions_Allbackcolor;
                     if ( StringUtil.Len( subGridactions_Class) > 0 )
                     {
                        subGridactions_Linesclass = subGridactions_Class+"UniformTitle";
                     }
                  }
                  else
                  {
                     if ( StringUtil.Len( subGridactions_Class) > 0 )
                     {
                        subGridactions_Linesclass = subGridactions_Class+"Title";
                     }
                  }
               }
               // Header cell for the first column: 30 pixels wide with empty alignment and empty
               // text, so it shows no caption.
               context.WriteHtmlText( "<th align=\""+""+"\"  width="+StringUtil.LTrimStr( (decimal)(30), 4, 0)+"px "+" class=\""+"Attribute"+"\""+" style=\""+""+"\""+" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               // Each captioned header passes its text through context.GetMessage before sending
               // it. The widths are 570 and 200 pixels, each formatted with up to 4 digits.
               context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px "+" class=\""+"Attribute"+"\""+" style=\""+""+"\""+" >") ;
               context.SendWebValue( context.GetMessage( "Id", "")) ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(200), 4, 0)+"px "+" class=\""+"Attribute"+"\""+" style=\""+""+"\""+" >") ;
               context.SendWebValue( context.GetMessage( "Description", "")) ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               // GridName is set in both branches, so the container is named whichever path runs.
               GridactionsContainer.AddObjectProperty("GridName", "Gridactions");
            }
            else
            {
               GridactionsContainer.AddObjectProperty("GridName", "Gridactions");
               // Numeric settings are formatted by NToC with a fixed length and no decimals, then
               // left-trimmed. A cell padding of 1 therefore becomes the string "1".
               GridactionsContainer.AddObjectProperty("Header", subGridactions_Header);
               GridactionsContainer.AddObjectProperty("Class", "GridWithBorder GridHighlightedRow");
               GridactionsContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               GridactionsContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               GridactionsContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridactions_Backcolorstyle), 1, 0, ".", "")));
               GridactionsContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridactions_Width), 9, 0, ".", "")));
               GridactionsContainer.AddObjectProperty("CmpContext", "");
               GridactionsContainer.AddObjectProperty("InMasterPage", "false");
               // A fresh column object is made for each column and appended in the header order:
               // selection, Id, Description. The appending order is what fixes the column order.
               GridactionsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               // Only this first column carries a Value. It is AV53SelectedAction turned into a
               // boolean string and then value-encoded.
               GridactionsColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( AV53SelectedAction)));
               // Each column's Enabled flag comes from its own control: the selection checkbox
               // here, then the Id and Description edit controls.
               GridactionsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavSelectedaction.Enabled), 5, 0, ".", "")));
               GridactionsColumn.AddObjectProperty("Icon", "");
               GridactionsColumn.AddObjectProperty("NamePosition", "text");
               GridactionsColumn.AddObjectProperty("HeaderClass", "");
               GridactionsColumn.AddObjectProperty("Hidden", 0);
               GridactionsColumn.AddObjectProperty("Hideable", -1);
               GridactionsColumn.AddObjectProperty("Sortable", 0);
               GridactionsColumn.AddObjectProperty("Filterable", 0);
               GridactionsColumn.AddObjectProperty("Resizeable", -1);
               GridactionsColumn.AddObjectProperty("Size", "max");
               GridactionsColumn.AddObjectProperty("SizeLength", "");
               GridactionsColumn.AddObjectProperty("SizeMinLength", "");
               GridactionsColumn.AddObjectProperty("SizeMaxLength", "");
               GridactionsColumn.AddObjectProperty("SizeVariableName", "");
               GridactionsColumn.AddObjectProperty("FilterMode", "single");
               GridactionsColumn.AddObjectProperty("FilterEnum", "");
               GridactionsColumn.AddObjectProperty("FilterDateTimeAsDate", 0);
               GridactionsColumn.AddObjectProperty("FilterCaption", "");
               GridactionsColumn.AddObjectProperty("FilterLabelEqual", "");
               GridactionsColumn.AddObjectProperty("FilterLabelLess", "");
               GridactionsColumn.AddObjectProperty("FilterLabelGreater", "");
               // AddColumnProperties adds the finished descriptor to the container.
               // GridactionsColumn is then reassigned, so each column needs its own GetNew call.
               GridactionsContainer.AddColumnProperties(GridactionsColumn);
               // Second column, for Id. It differs from the first in having no Value and in
               // setting Hidden and Sortable to -1; its other settings match.
               GridactionsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridactionsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtlid_Enabled), 5, 0, ".", "")));
               GridactionsColumn.AddObjectProperty("Icon", "");
               GridactionsColumn.AddObjectProperty("NamePosition", "text");
               GridactionsColumn.AddObjectProperty("HeaderClass", "");
               GridactionsColumn.AddObjectProperty("Hidden", -1);
               GridactionsColumn.AddObjectProperty("Hideable", -1);
               GridactionsColumn.AddObjectProperty("Sortable", -1);
               GridactionsColumn.AddObjectProperty("Filterable", 0);
               GridactionsColumn.AddObjectProperty("Resizeable", -1);
               GridactionsColumn.AddObjectProperty("Size", "max");
               GridactionsColumn.AddObjectProperty("SizeLength", "");
               GridactionsColumn.AddObjectProperty("SizeMinLength", "");
               GridactionsColumn.AddObjectProperty("SizeMaxLength", "");
               GridactionsColumn.AddObjectProperty("SizeVariableName", "");
               GridactionsColumn.AddObjectProperty("FilterMode", "single");
               GridactionsColumn.AddObjectProperty("FilterEnum", "");
               GridactionsColumn.AddObjectProperty("FilterDateTimeAsDate", 0);
               GridactionsColumn.AddObjectProperty("FilterCaption", "");
               GridactionsColumn.AddObjectProperty("FilterLabelEqual", "");
               GridactionsColumn.AddObjectProperty("FilterLabelLess", "");
               GridactionsColumn.AddObjectProperty("FilterLabelGreater", "");
               GridactionsContainer.AddColumnProperties(GridactionsColumn);
               // Third column, for Description. It sets Hidden and Hideable to 0 and Sortable to
               // -1, and uses Size "auto" where the other two use "max".
               GridactionsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
               GridactionsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtldescription_Enabled), 5, 0, ".", "")));
               GridactionsColumn.AddObjectProperty("Icon", "");
               GridactionsColumn.AddObjectProperty("NamePosition", "text");
               GridactionsColumn.AddObjectProperty("HeaderClass", "");
               GridactionsColumn.AddObjectProperty("Hidden", 0);
               GridactionsColumn.AddObjectProperty("Hideable", 0);
               GridactionsColumn.AddObjectProperty("Sortable", -1);
               GridactionsColumn.AddObjectProperty("Filterable", 0);
               GridactionsColumn.AddObjectProperty("Resizeable", -1);
               GridactionsColumn.AddObjectProperty("Size", "auto");
               GridactionsColumn.AddObjectProperty("SizeLength", "");
               GridactionsColumn.AddObjectProperty("SizeMinLength", "");
               GridactionsColumn.AddObjectProperty("SizeMaxLength", "");
               GridactionsColumn.AddObjectProperty("SizeVariableName", "");
               GridactionsColumn.AddObjectProperty("FilterMode", "single");
               GridactionsColumn.AddObjectProperty("FilterEnum", "");
               GridactionsColumn.AddObjectProperty("FilterDateTimeAsDate", 0);
               GridactionsColumn.AddObjectProperty("FilterCaption", "");
               GridactionsColumn.AddObjectProperty("FilterLabelEqual", "");
               GridactionsColumn.AddObjectProperty("FilterLabelLess", "");
               GridactionsColumn.AddObjectProperty("FilterLabelGreater", "");
               GridactionsContainer.AddColumnProperties(GridactionsColumn);
               // Container-wide settings follow the columns. The selected index is formatted with
               // up to 4 digits, the two colors with up to 9, and the on/off flags with 1 digit
               // each.
               GridactionsContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridactions_Selectedindex), 4, 0, ".", "")));
               GridactionsContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridactions_Allowselection), 1, 0, ".", "")));
               GridactionsContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridactions_Selectioncolor), 9, 0, ".", "")));
               GridactionsContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridactions_Allowhovering), 1, 0, ".", "")));
               GridactionsContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridactions_Hoveringcolor), 9, 0, ".", "")));
               GridactionsContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridactions_Allowcollapsing), 1, 0, ".", "")));
               GridactionsContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridactions_Collapsed), 1, 0, ".", "")));
            }
       }
   }
}
