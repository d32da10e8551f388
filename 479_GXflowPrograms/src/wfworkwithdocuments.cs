/*
 * Writes the start of a fourteen-column document grid in one of two ways, chosen by
 * GridContainer.GetWrapped(). When the grid is wrapped, it writes an opening div, a table and a
 * header row of th cells straight into the response through context, looking up each caption by
 * key with GetMessage. Otherwise it writes no markup. Instead it fills GridContainer with
 * grid-level settings and one GXWebColumn descriptor per column, in the same left-to-right order
 * as the wrapped header. It reads shared subGrid_ and edtav fields of the partial class, and in
 * the wrapped branch it also sets subGrid_Titlebackstyle, subGrid_Titlebackcolor and
 * subGrid_Linesclass. Both branches set GridName to "Grid".
 */
using System;
using System.Drawing;
using System.Resources;
using System.Xml.Serialization;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using GeneXus.Http.Server;
using GeneXus.Services;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Mime;
using GeneXus.Storage;
using GeneXus.Management;
using GeneXus.Security.Cryptography;
using GeneXus.Utils;
namespace GXflow.Programs {
   public partial class wfworkwithdocuments : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      #region Gridcontrol
      /// <summary>
      /// Starts grid 32, the grid whose div carries data-gxgridid="32", and writes no data rows.
      /// GridContainer must already exist, because its GetWrapped() picks the branch. The shared
      /// GridColumn field is overwritten here. In the wrapped branch the div and the table it opens
      /// are not closed, so the caller has to write rows and closing markup afterwards.
      /// </summary>
      protected void StartGridControl32( )
      {
         // Only a return value of exactly 1 selects direct HTML output. Any other value, including
         // 0, takes the property-driven else branch.
         if ( GridContainer.GetWrapped() == 1 )
         {
            // The div is opened here but not closed in this method. Its id "GridContainerDivS" and
            // the data-gxgridid value 32 are the only markers in this output that identify the
            // grid.
            context.WriteHtmlText( "<div id=\""+"GridContainerDivS\" data-gxgridid=\"32\">") ;
            // sStyleString is a shared field, so it is reset to empty first. This keeps a style
            // left over from earlier use off the table tag.
            sStyleString = "";
            // The class string "Grid GridHighlightedRow w-100" is the same one the else branch
            // sends as Class. The numeric arguments 1 and 2 are the same values the else branch
            // reports as Cellpadding and Cellspacing. Keep the two branches identical when editing
            // either one.
            GxWebStd.gx_table_start( context, subGrid_Internalname, subGrid_Internalname, "", "Grid GridHighlightedRow w-100", 0, "", "", 1, 2, sStyleString, "", "", 0);
            // The header tr is opened in two writes, and the second ends the line through
            // WriteHtmlTextNl. The row is closed only after the last th.
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // Picks the title styling from subGrid_Backcolorstyle. A value of 0 gives title style
            // 0 with class suffix "Title". A value of 1 gives title style 1, takes the title color
            // from subGrid_Allbackcolor and uses suffix "UniformTitle". Any other value gives
            // title style 1 and suffix "Title" and leaves Titlebackcolor as it was.
            if ( subGrid_Backcolorstyle == 0 )
            {
               subGrid_Titlebackstyle = 0;
               // Linesclass is rebuilt only when subGrid_Class is non-empty; with an empty class
               // it keeps its previous value. For example, class "Grid" with style 0 gives
               // "GridTitle".
               if ( StringUtil.Len( subGrid_Class) > 0 )
               {
                  subGrid_Linesclass = subGrid_Class+"Title";
               }
            }
            else
            {
               subGrid_Titlebackstyle = 1;
               if ( subGrid_Backcolorstyle == 1 )
               {
                  // Worked case: with Backcolorstyle 1 and subGrid_Class "Grid", Titlebackcolor
                  // copies Allbackcolor and Linesclass becomes "GridUniformTitle".
                  subGrid_Titlebackcolor = subGrid_Allbackcolor;
                  if ( StringUtil.Len( subGrid_Class) > 0 )
                  {
                     subGrid_Linesclass = subGrid_Class+"UniformTitle";
                  }
               }
               else
               {
                  // Any Backcolorstyle other than 0 or 1 reaches this branch. Here the title style
                  // is already 1, but no title color is assigned.
                  if ( StringUtil.Len( subGrid_Class) > 0 )
                  {
                     subGrid_Linesclass = subGrid_Class+"Title";
                  }
               }
            }
            // First of four image-column headers, in the order comments, signed, check out and
            // type. Each th gets class "Image". When the matching _gximage field is non-empty it
            // also gets "GX_Image_<value>_Class". For example, a value of "Dark" yields class
            // "Image GX_Image_Dark_Class". An empty value leaves "Image " with a trailing space
            // and no second class.
            context.WriteHtmlText( "<th align=\""+""+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Image"+" "+(StringUtil.StrCmp(edtavComments_gximage, "")==0 ? "" : "GX_Image_"+edtavComments_gximage+"_Class")+"\" "+" style=\""+""+"\" "+">") ;
            // The caption is not a fixed string. It is fetched by its GXWF_ key through
            // context.GetMessage with an empty second argument, and then sent as the th content.
            context.SendWebValue( context.GetMessage( "GXWF_COMMENTS", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            // Signed image header. It uses the same class rule as the comments header, driven by
            // edtavSigned_gximage.
            context.WriteHtmlText( "<th align=\""+""+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Image"+" "+(StringUtil.StrCmp(edtavSigned_gximage, "")==0 ? "" : "GX_Image_"+edtavSigned_gximage+"_Class")+"\" "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( context.GetMessage( "GXWF_SIGNED", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            // Check-out image header, driven by edtavChecked_out_gximage. Its caption key
            // GXWF_CHECK_OUT is not the GXWF_CHECKED_OUT key used by the hidden text header
            // further down.
            context.WriteHtmlText( "<th align=\""+""+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Image"+" "+(StringUtil.StrCmp(edtavChecked_out_gximage, "")==0 ? "" : "GX_Image_"+edtavChecked_out_gximage+"_Class")+"\" "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( context.GetMessage( "GXWF_CHECK_OUT", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            // Type image header, the last of the four image columns. Its caption key GXWF_TYPE is
            // reused by the hidden type header below.
            context.WriteHtmlText( "<th align=\""+""+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Image"+" "+(StringUtil.StrCmp(edtavType_gximage, "")==0 ? "" : "GX_Image_"+edtavType_gximage+"_Class")+"\" "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( context.GetMessage( "GXWF_TYPE", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            // The ten attribute headers start here, all with class "Attribute". Each is aligned
            // "end" or "start": ID, Version, Created, Updated, the hidden Signed and Checked out
            // headers, and Checkout time use "end".
            context.WriteHtmlText( "<th align=\""+"end"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( context.GetMessage( "GXWF_ID", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            // Name is one of only two visible headers aligned "start". The other is Checked out
            // by.
            context.WriteHtmlText( "<th align=\""+"start"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( context.GetMessage( "GXWF_NAME", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            // Version header, end-aligned with an empty style like ID.
            context.WriteHtmlText( "<th align=\""+"end"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( context.GetMessage( "GXWF_VERSION", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            // This second Type header carries display:none, as do the later Signed and Checked out
            // attribute headers. The th still occupies a column position, so hidden cells count
            // when matching header positions to row cells.
            context.WriteHtmlText( "<th align=\""+"start"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" "+">") ;
            context.SendWebValue( context.GetMessage( "GXWF_TYPE", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            // Created header, end-aligned and visible.
            context.WriteHtmlText( "<th align=\""+"end"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( context.GetMessage( "GXWF_CREATED", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            // Updated header, end-aligned and visible, matching Created.
            context.WriteHtmlText( "<th align=\""+"end"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( context.GetMessage( "GXWF_UPDATED", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            // Hidden Signed header, reusing the GXWF_SIGNED key of the visible image header. The
            // two cells show the same caption text.
            context.WriteHtmlText( "<th align=\""+"end"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" "+">") ;
            context.SendWebValue( context.GetMessage( "GXWF_SIGNED", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            // Hidden Checked out header, using the key GXWF_CHECKED_OUT.
            context.WriteHtmlText( "<th align=\""+"end"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+"display:none;"+"\" "+">") ;
            context.SendWebValue( context.GetMessage( "GXWF_CHECKED_OUT", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            // Checked out by header, start-aligned and visible.
            context.WriteHtmlText( "<th align=\""+"start"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( context.GetMessage( "GXWF_CHECKEDOUTBY", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            // Checkout time header, the fourteenth and last th of the row.
            context.WriteHtmlText( "<th align=\""+"end"+"\" "+" nowrap=\"nowrap\" "+" class=\""+"Attribute"+"\" "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( context.GetMessage( "GXWF_CHECKOUTTIME", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            // Closes only the header row. The table and the surrounding div stay open for the
            // caller.
            context.WriteHtmlTextNl( "</tr>") ;
            // GridName is also set in the wrapped path, so the container carries the name "Grid"
            // on both paths.
            GridContainer.AddObjectProperty("GridName", "Grid");
         }
         else
         {
            // Non-wrapped path. No HTML is written here; the grid is described entirely as
            // properties on GridContainer, set in a fixed order.
            GridContainer.AddObjectProperty("GridName", "Grid");
            // subGrid_Header is passed through unchanged.
            GridContainer.AddObjectProperty("Header", subGrid_Header);
            // Same class string as the table tag in the wrapped branch.
            GridContainer.AddObjectProperty("Class", "Grid GridHighlightedRow w-100");
            // Numbers are rendered with StringUtil.NToC into a field of the given width with 0
            // decimals and "." as separator, and LTrim then strips the leading padding. For
            // example, 1 at width 4 becomes "1" and 2 becomes "2", the same values passed to
            // gx_table_start above.
            GridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( 1, 4, 0, ".", "")));
            GridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( 2, 4, 0, ".", "")));
            // Width 1 leaves room for a single digit of Backcolorstyle, which covers the 0, 1 and
            // other styles handled in the wrapped branch.
            GridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Backcolorstyle), 1, 0, ".", "")));
            // Both values are fixed: an empty component context and the text "false", not a
            // boolean.
            GridContainer.AddObjectProperty("CmpContext", "");
            GridContainer.AddObjectProperty("InMasterPage", "false");
            // GridColumn is a shared field reused for every column. Each block creates a fresh
            // descriptor with GetNew, fills it and hands it to AddColumnProperties, so columns are
            // registered in block order. That order matches the header order of the wrapped
            // branch. These first four descriptors are the image columns, and unlike the ten that
            // follow they set no Enabled property.
            GridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // Image-column flags are Hidden 0 and Filterable 0. Hideable, Sortable and Resizeable
            // are -1, and Size is "max". Flags throughout use only -1 and 0.
            GridColumn.AddObjectProperty("Icon", "");
            GridColumn.AddObjectProperty("NamePosition", "title");
            GridColumn.AddObjectProperty("HeaderClass", "");
            GridColumn.AddObjectProperty("Hidden", 0);
            GridColumn.AddObjectProperty("Hideable", -1);
            GridColumn.AddObjectProperty("Sortable", -1);
            GridColumn.AddObjectProperty("Filterable", 0);
            GridColumn.AddObjectProperty("Resizeable", -1);
            GridColumn.AddObjectProperty("Size", "max");
            GridColumn.AddObjectProperty("SizeLength", "");
            GridColumn.AddObjectProperty("SizeMinLength", "");
            GridColumn.AddObjectProperty("SizeMaxLength", "");
            GridColumn.AddObjectProperty("SizeVariableName", "");
            GridColumn.AddObjectProperty("FilterMode", "single");
            GridColumn.AddObjectProperty("FilterEnum", "");
            GridColumn.AddObjectProperty("FilterDateTimeAsDate", 0);
            GridColumn.AddObjectProperty("FilterCaption", "");
            GridColumn.AddObjectProperty("FilterLabelEqual", "");
            GridColumn.AddObjectProperty("FilterLabelLess", "");
            GridColumn.AddObjectProperty("FilterLabelGreater", "");
            GridContainer.AddColumnProperties(GridColumn);
            // Second image column (signed), with settings identical to the first.
            GridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridColumn.AddObjectProperty("Icon", "");
            GridColumn.AddObjectProperty("NamePosition", "title");
            GridColumn.AddObjectProperty("HeaderClass", "");
            GridColumn.AddObjectProperty("Hidden", 0);
            GridColumn.AddObjectProperty("Hideable", -1);
            GridColumn.AddObjectProperty("Sortable", -1);
            GridColumn.AddObjectProperty("Filterable", 0);
            GridColumn.AddObjectProperty("Resizeable", -1);
            GridColumn.AddObjectProperty("Size", "max");
            GridColumn.AddObjectProperty("SizeLength", "");
            GridColumn.AddObjectProperty("SizeMinLength", "");
            GridColumn.AddObjectProperty("SizeMaxLength", "");
            GridColumn.AddObjectProperty("SizeVariableName", "");
            GridColumn.AddObjectProperty("FilterMode", "single");
            GridColumn.AddObjectProperty("FilterEnum", "");
            GridColumn.AddObjectProperty("FilterDateTimeAsDate", 0);
            GridColumn.AddObjectProperty("FilterCaption", "");
            GridColumn.AddObjectProperty("FilterLabelEqual", "");
            GridColumn.AddObjectProperty("FilterLabelLess", "");
            GridColumn.AddObjectProperty("FilterLabelGreater", "");
            GridContainer.AddColumnProperties(GridColumn);
            // Third image column (check out), again identical.
            GridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridColumn.AddObjectProperty("Icon", "");
            GridColumn.AddObjectProperty("NamePosition", "title");
            GridColumn.AddObjectProperty("HeaderClass", "");
            GridColumn.AddObjectProperty("Hidden", 0);
            GridColumn.AddObjectProperty("Hideable", -1);
            GridColumn.AddObjectProperty("Sortable", -1);
            GridColumn.AddObjectProperty("Filterable", 0);
            GridColumn.AddObjectProperty("Resizeable", -1);
            GridColumn.AddObjectProperty("Size", "max");
            GridColumn.AddObjectProperty("SizeLength", "");
            GridColumn.AddObjectProperty("SizeMinLength", "");
            GridColumn.AddObjectProperty("SizeMaxLength", "");
            GridColumn.AddObjectProperty("SizeVariableName", "");
            GridColumn.AddObjectProperty("FilterMode", "single");
            GridColumn.AddObjectProperty("FilterEnum", "");
            GridColumn.AddObjectProperty("FilterDateTimeAsDate", 0);
            GridColumn.AddObjectProperty("FilterCaption", "");
            GridColumn.AddObjectProperty("FilterLabelEqual", "");
            GridColumn.AddObjectProperty("FilterLabelLess", "");
            GridColumn.AddObjectProperty("FilterLabelGreater", "");
            GridContainer.AddColumnProperties(GridColumn);
            // Fourth image column (type). Because all four blocks are identical copies, changing
            // one column means editing only its own block.
            GridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridColumn.AddObjectProperty("Icon", "");
            GridColumn.AddObjectProperty("NamePosition", "title");
            GridColumn.AddObjectProperty("HeaderClass", "");
            GridColumn.AddObjectProperty("Hidden", 0);
            GridColumn.AddObjectProperty("Hideable", -1);
            GridColumn.AddObjectProperty("Sortable", -1);
            GridColumn.AddObjectProperty("Filterable", 0);
            GridColumn.AddObjectProperty("Resizeable", -1);
            GridColumn.AddObjectProperty("Size", "max");
            GridColumn.AddObjectProperty("SizeLength", "");
            GridColumn.AddObjectProperty("SizeMinLength", "");
            GridColumn.AddObjectProperty("SizeMaxLength", "");
            GridColumn.AddObjectProperty("SizeVariableName", "");
            GridColumn.AddObjectProperty("FilterMode", "single");
            GridColumn.AddObjectProperty("FilterEnum", "");
            GridColumn.AddObjectProperty("FilterDateTimeAsDate", 0);
            GridColumn.AddObjectProperty("FilterCaption", "");
            GridColumn.AddObjectProperty("FilterLabelEqual", "");
            GridColumn.AddObjectProperty("FilterLabelLess", "");
            GridColumn.AddObjectProperty("FilterLabelGreater", "");
            GridContainer.AddColumnProperties(GridColumn);
            // First attribute column, ID. Enabled comes from edtavId_Enabled, formatted at width
            // 5, and every attribute column sends its own _Enabled field the same way. This is one
            // of three descriptors with Hidden -1, the others being Type_id and Signed_id.
            GridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // NToC at width 5 then LTrim: an Enabled value of 1 is sent as "1", and a value of 0
            // as "0".
            GridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavId_Enabled), 5, 0, ".", "")));
            GridColumn.AddObjectProperty("Icon", "");
            GridColumn.AddObjectProperty("NamePosition", "text");
            GridColumn.AddObjectProperty("HeaderClass", "");
            GridColumn.AddObjectProperty("Hidden", -1);
            GridColumn.AddObjectProperty("Hideable", -1);
            GridColumn.AddObjectProperty("Sortable", -1);
            GridColumn.AddObjectProperty("Filterable", -1);
            GridColumn.AddObjectProperty("Resizeable", -1);
            GridColumn.AddObjectProperty("Size", "max");
            GridColumn.AddObjectProperty("SizeLength", "");
            GridColumn.AddObjectProperty("SizeMinLength", "");
            GridColumn.AddObjectProperty("SizeMaxLength", "");
            GridColumn.AddObjectProperty("SizeVariableName", "");
            GridColumn.AddObjectProperty("FilterMode", "single");
            GridColumn.AddObjectProperty("FilterEnum", "");
            GridColumn.AddObjectProperty("FilterDateTimeAsDate", 0);
            GridColumn.AddObjectProperty("FilterCaption", "");
            GridColumn.AddObjectProperty("FilterLabelEqual", "");
            GridColumn.AddObjectProperty("FilterLabelLess", "");
            GridColumn.AddObjectProperty("FilterLabelGreater", "");
            GridContainer.AddColumnProperties(GridColumn);
            // Name column. It is the only one of the fourteen with Hideable 0, and one of two,
            // with Type_id, that use Size "auto".
            GridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavName_Enabled), 5, 0, ".", "")));
            GridColumn.AddObjectProperty("Icon", "");
            GridColumn.AddObjectProperty("NamePosition", "text");
            GridColumn.AddObjectProperty("HeaderClass", "");
            GridColumn.AddObjectProperty("Hidden", 0);
            GridColumn.AddObjectProperty("Hideable", 0);
            GridColumn.AddObjectProperty("Sortable", -1);
            GridColumn.AddObjectProperty("Filterable", -1);
            GridColumn.AddObjectProperty("Resizeable", -1);
            GridColumn.AddObjectProperty("Size", "auto");
            GridColumn.AddObjectProperty("SizeLength", "");
            GridColumn.AddObjectProperty("SizeMinLength", "");
            GridColumn.AddObjectProperty("SizeMaxLength", "");
            GridColumn.AddObjectProperty("SizeVariableName", "");
            GridColumn.AddObjectProperty("FilterMode", "single");
            GridColumn.AddObjectProperty("FilterEnum", "");
            GridColumn.AddObjectProperty("FilterDateTimeAsDate", 0);
            GridColumn.AddObjectProperty("FilterCaption", "");
            GridColumn.AddObjectProperty("FilterLabelEqual", "");
            GridColumn.AddObjectProperty("FilterLabelLess", "");
            GridColumn.AddObjectProperty("FilterLabelGreater", "");
            GridContainer.AddColumnProperties(GridColumn);
            // Version column. Its flags match ID's except that Hidden is 0.
            GridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavVersion_Enabled), 5, 0, ".", "")));
            GridColumn.AddObjectProperty("Icon", "");
            GridColumn.AddObjectProperty("NamePosition", "text");
            GridColumn.AddObjectProperty("HeaderClass", "");
            GridColumn.AddObjectProperty("Hidden", 0);
            GridColumn.AddObjectProperty("Hideable", -1);
            GridColumn.AddObjectProperty("Sortable", -1);
            GridColumn.AddObjectProperty("Filterable", -1);
            GridColumn.AddObjectProperty("Resizeable", -1);
            GridColumn.AddObjectProperty("Size", "max");
            GridColumn.AddObjectProperty("SizeLength", "");
            GridColumn.AddObjectProperty("SizeMinLength", "");
            GridColumn.AddObjectProperty("SizeMaxLength", "");
            GridColumn.AddObjectProperty("SizeVariableName", "");
            GridColumn.AddObjectProperty("FilterMode", "single");
            GridColumn.AddObjectProperty("FilterEnum", "");
            GridColumn.AddObjectProperty("FilterDateTimeAsDate", 0);
            GridColumn.AddObjectProperty("FilterCaption", "");
            GridColumn.AddObjectProperty("FilterLabelEqual", "");
            GridColumn.AddObjectProperty("FilterLabelLess", "");
            GridColumn.AddObjectProperty("FilterLabelGreater", "");
            GridContainer.AddColumnProperties(GridColumn);
            // Type_id column: Hidden -1, Filterable 0 and Size "auto".
            GridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavType_id_Enabled), 5, 0, ".", "")));
            GridColumn.AddObjectProperty("Icon", "");
            GridColumn.AddObjectProperty("NamePosition", "text");
            GridColumn.AddObjectProperty("HeaderClass", "");
            GridColumn.AddObjectProperty("Hidden", -1);
            GridColumn.AddObjectProperty("Hideable", -1);
            GridColumn.AddObjectProperty("Sortable", -1);
            GridColumn.AddObjectProperty("Filterable", 0);
            GridColumn.AddObjectProperty("Resizeable", -1);
            GridColumn.AddObjectProperty("Size", "auto");
            GridColumn.AddObjectProperty("SizeLength", "");
            GridColumn.AddObjectProperty("SizeMinLength", "");
            GridColumn.AddObjectProperty("SizeMaxLength", "");
            GridColumn.AddObjectProperty("SizeVariableName", "");
            GridColumn.AddObjectProperty("FilterMode", "single");
            GridColumn.AddObjectProperty("FilterEnum", "");
            GridColumn.AddObjectProperty("FilterDateTimeAsDate", 0);
            GridColumn.AddObjectProperty("FilterCaption", "");
            GridColumn.AddObjectProperty("FilterLabelEqual", "");
            GridColumn.AddObjectProperty("FilterLabelLess", "");
            GridColumn.AddObjectProperty("FilterLabelGreater", "");
            GridContainer.AddColumnProperties(GridColumn);
            // Created column. Created and Updated are the only two with FilterDateTimeAsDate -1;
            // every other column sends 0.
            GridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCreated_Enabled), 5, 0, ".", "")));
            GridColumn.AddObjectProperty("Icon", "");
            GridColumn.AddObjectProperty("NamePosition", "text");
            GridColumn.AddObjectProperty("HeaderClass", "");
            GridColumn.AddObjectProperty("Hidden", 0);
            GridColumn.AddObjectProperty("Hideable", -1);
            GridColumn.AddObjectProperty("Sortable", -1);
            GridColumn.AddObjectProperty("Filterable", -1);
            GridColumn.AddObjectProperty("Resizeable", -1);
            GridColumn.AddObjectProperty("Size", "max");
            GridColumn.AddObjectProperty("SizeLength", "");
            GridColumn.AddObjectProperty("SizeMinLength", "");
            GridColumn.AddObjectProperty("SizeMaxLength", "");
            GridColumn.AddObjectProperty("SizeVariableName", "");
            GridColumn.AddObjectProperty("FilterMode", "single");
            GridColumn.AddObjectProperty("FilterEnum", "");
            GridColumn.AddObjectProperty("FilterDateTimeAsDate", -1);
            GridColumn.AddObjectProperty("FilterCaption", "");
            GridColumn.AddObjectProperty("FilterLabelEqual", "");
            GridColumn.AddObjectProperty("FilterLabelLess", "");
            GridColumn.AddObjectProperty("FilterLabelGreater", "");
            GridContainer.AddColumnProperties(GridColumn);
            // Updated column. It is the only one with Resizeable 0, and it also has Sortable 0
            // while staying filterable.
            GridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavUpdated_Enabled), 5, 0, ".", "")));
            GridColumn.AddObjectProperty("Icon", "");
            GridColumn.AddObjectProperty("NamePosition", "text");
            GridColumn.AddObjectProperty("HeaderClass", "");
            GridColumn.AddObjectProperty("Hidden", 0);
            GridColumn.AddObjectProperty("Hideable", -1);
            GridColumn.AddObjectProperty("Sortable", 0);
            GridColumn.AddObjectProperty("Filterable", -1);
            GridColumn.AddObjectProperty("Resizeable", 0);
            GridColumn.AddObjectProperty("Size", "max");
            GridColumn.AddObjectProperty("SizeLength", "");
            GridColumn.AddObjectProperty("SizeMinLength", "");
            GridColumn.AddObjectProperty("SizeMaxLength", "");
            GridColumn.AddObjectProperty("SizeVariableName", "");
            GridColumn.AddObjectProperty("FilterMode", "single");
            GridColumn.AddObjectProperty("FilterEnum", "");
            GridColumn.AddObjectProperty("FilterDateTimeAsDate", -1);
            GridColumn.AddObjectProperty("FilterCaption", "");
            GridColumn.AddObjectProperty("FilterLabelEqual", "");
            GridColumn.AddObjectProperty("FilterLabelLess", "");
            GridColumn.AddObjectProperty("FilterLabelGreater", "");
            GridContainer.AddColumnProperties(GridColumn);
            // Signed_id column: Hidden -1, with both Sortable and Filterable 0.
            GridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavSigned_id_Enabled), 5, 0, ".", "")));
            GridColumn.AddObjectProperty("Icon", "");
            GridColumn.AddObjectProperty("NamePosition", "text");
            GridColumn.AddObjectProperty("HeaderClass", "");
            GridColumn.AddObjectProperty("Hidden", -1);
            GridColumn.AddObjectProperty("Hideable", -1);
            GridColumn.AddObjectProperty("Sortable", 0);
            GridColumn.AddObjectProperty("Filterable", 0);
            GridColumn.AddObjectProperty("Resizeable", -1);
            GridColumn.AddObjectProperty("Size", "max");
            GridColumn.AddObjectProperty("SizeLength", "");
            GridColumn.AddObjectProperty("SizeMinLength", "");
            GridColumn.AddObjectProperty("SizeMaxLength", "");
            GridColumn.AddObjectProperty("SizeVariableName", "");
            GridColumn.AddObjectProperty("FilterMode", "single");
            GridColumn.AddObjectProperty("FilterEnum", "");
            GridColumn.AddObjectProperty("FilterDateTimeAsDate", 0);
            GridColumn.AddObjectProperty("FilterCaption", "");
            GridColumn.AddObjectProperty("FilterLabelEqual", "");
            GridColumn.AddObjectProperty("FilterLabelLess", "");
            GridColumn.AddObjectProperty("FilterLabelGreater", "");
            GridContainer.AddColumnProperties(GridColumn);
            // Checked-out column. Its Enabled value is read from edtavCtrlchecked_out_Enabled, a
            // different field from the edtavChecked_out_gximage used by the check-out image
            // column.
            GridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCtrlchecked_out_Enabled), 5, 0, ".", "")));
            GridColumn.AddObjectProperty("Icon", "");
            GridColumn.AddObjectProperty("NamePosition", "text");
            GridColumn.AddObjectProperty("HeaderClass", "");
            GridColumn.AddObjectProperty("Hidden", 0);
            GridColumn.AddObjectProperty("Hideable", -1);
            GridColumn.AddObjectProperty("Sortable", -1);
            GridColumn.AddObjectProperty("Filterable", 0);
            GridColumn.AddObjectProperty("Resizeable", -1);
            GridColumn.AddObjectProperty("Size", "max");
            GridColumn.AddObjectProperty("SizeLength", "");
            GridColumn.AddObjectProperty("SizeMinLength", "");
            GridColumn.AddObjectProperty("SizeMaxLength", "");
            GridColumn.AddObjectProperty("SizeVariableName", "");
            GridColumn.AddObjectProperty("FilterMode", "single");
            GridColumn.AddObjectProperty("FilterEnum", "");
            GridColumn.AddObjectProperty("FilterDateTimeAsDate", 0);
            GridColumn.AddObjectProperty("FilterCaption", "");
            GridColumn.AddObjectProperty("FilterLabelEqual", "");
            GridColumn.AddObjectProperty("FilterLabelLess", "");
            GridColumn.AddObjectProperty("FilterLabelGreater", "");
            GridContainer.AddColumnProperties(GridColumn);
            // Checked out by column, with Sortable and Filterable both 0.
            GridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavChecked_out_by_Enabled), 5, 0, ".", "")));
            GridColumn.AddObjectProperty("Icon", "");
            GridColumn.AddObjectProperty("NamePosition", "text");
            GridColumn.AddObjectProperty("HeaderClass", "");
            GridColumn.AddObjectProperty("Hidden", 0);
            GridColumn.AddObjectProperty("Hideable", -1);
            GridColumn.AddObjectProperty("Sortable", 0);
            GridColumn.AddObjectProperty("Filterable", 0);
            GridColumn.AddObjectProperty("Resizeable", -1);
            GridColumn.AddObjectProperty("Size", "max");
            GridColumn.AddObjectProperty("SizeLength", "");
            GridColumn.AddObjectProperty("SizeMinLength", "");
            GridColumn.AddObjectProperty("SizeMaxLength", "");
            GridColumn.AddObjectProperty("SizeVariableName", "");
            GridColumn.AddObjectProperty("FilterMode", "single");
            GridColumn.AddObjectProperty("FilterEnum", "");
            GridColumn.AddObjectProperty("FilterDateTimeAsDate", 0);
            GridColumn.AddObjectProperty("FilterCaption", "");
            GridColumn.AddObjectProperty("FilterLabelEqual", "");
            GridColumn.AddObjectProperty("FilterLabelLess", "");
            GridColumn.AddObjectProperty("FilterLabelGreater", "");
            GridContainer.AddColumnProperties(GridColumn);
            // Checkout time column, the fourteenth and last descriptor, with the same flags as
            // Checked out by.
            GridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCheckout_time_Enabled), 5, 0, ".", "")));
            GridColumn.AddObjectProperty("Icon", "");
            GridColumn.AddObjectProperty("NamePosition", "text");
            GridColumn.AddObjectProperty("HeaderClass", "");
            GridColumn.AddObjectProperty("Hidden", 0);
            GridColumn.AddObjectProperty("Hideable", -1);
            GridColumn.AddObjectProperty("Sortable", 0);
            GridColumn.AddObjectProperty("Filterable", 0);
            GridColumn.AddObjectProperty("Resizeable", -1);
            GridColumn.AddObjectProperty("Size", "max");
            GridColumn.AddObjectProperty("SizeLength", "");
            GridColumn.AddObjectProperty("SizeMinLength", "");
            GridColumn.AddObjectProperty("SizeMaxLength", "");
            GridColumn.AddObjectProperty("SizeVariableName", "");
            GridColumn.AddObjectProperty("FilterMode", "single");
            GridColumn.AddObjectProperty("FilterEnum", "");
            GridColumn.AddObjectProperty("FilterDateTimeAsDate", 0);
            GridColumn.AddObjectProperty("FilterCaption", "");
            GridColumn.AddObjectProperty("FilterLabelEqual", "");
            GridColumn.AddObjectProperty("FilterLabelLess", "");
            GridColumn.AddObjectProperty("FilterLabelGreater", "");
            GridContainer.AddColumnProperties(GridColumn);
            // Grid-level selection, hover and collapse settings are added only after all columns
            // are registered. Selectedindex is formatted at width 4.
            GridContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Selectedindex), 4, 0, ".", "")));
            // The allow flags are each formatted at width 1, so single-digit values only.
            GridContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Allowselection), 1, 0, ".", "")));
            // Color values are formatted at width 9, enough for nine-digit numbers, with no
            // decimals.
            GridContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Selectioncolor), 9, 0, ".", "")));
            GridContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Allowhovering), 1, 0, ".", "")));
            GridContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Hoveringcolor), 9, 0, ".", "")));
            // Allowcollapsing and Collapsed close the property list. They use the same width-1
            // formatting as the other flags.
            GridContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Allowcollapsing), 1, 0, ".", "")));
            GridContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Collapsed), 1, 0, ".", "")));
         }
      }
      #endregion
   }
}
