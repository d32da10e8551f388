/*
 * Builds the server-rendered parts of three grids (properties, methods and events) inside a web
 * component that keeps session state. sendrow_264 emits one row of the events grid: it picks the
 * row's style class and colour, writes the cells when the container is wrapped, appends the row
 * and moves the shared row index on to the next row. init_web_controls gives each grid's checkbox
 * a name and caption tied to that grid's current row index. StartGridControl8 opens the properties
 * grid, either as an HTML table with a title row or as a set of container and column properties.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace Jalnora.NormeTra
{
   public partial class exostructureparteditor : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Emits the current row of the events grid (grid 26) and then advances nGXsfl_26_idx and
      /// sGXsfl_26_idx, so calling it once per record fills the grid in order.
      /// </summary>
      protected void sendrow_264( )
      {
         // Refreshes the per-row control names from the current row index before any cell is
         // written, so every control below is named for this row.
         SubsflControlProps_264( ) ;
         WB2W0( ) ;
         GrideventsRow = GXWebRow.GetNew(context,GrideventsContainer);
         // Backcolorstyle picks one of four styling modes: 0 none, 1 uniform, 2 header, 3 report.
         // Any other value leaves the back style, colour and lines class as the previous row left
         // them.
         if ( subGridevents_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGridevents_Backstyle = 0;
            // A suffix is appended only when a base class is set; with an empty class the lines
            // class keeps its earlier value.
            if ( StringUtil.StrCmp(subGridevents_Class, "") != 0 )
            {
               subGridevents_Linesclass = subGridevents_Class+"Odd";
            }
         }
         else if ( subGridevents_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGridevents_Backstyle = 0;
            // In uniform mode every row takes the one colour held in Allbackcolor.
            subGridevents_Backcolor = subGridevents_Allbackcolor;
            if ( StringUtil.StrCmp(subGridevents_Class, "") != 0 )
            {
               subGridevents_Linesclass = subGridevents_Class+"Uniform";
            }
         }
         else if ( subGridevents_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGridevents_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridevents_Class, "") != 0 )
            {
               subGridevents_Linesclass = subGridevents_Class+"Odd";
            }
            subGridevents_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subGridevents_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGridevents_Backstyle = 1;
            // Report mode alternates by row index. For example, index 4 takes colour 0x0 and
            // class+"Even", and index 5 takes 0xFFFFFF and class+"Odd".
            if ( ((int)((nGXsfl_26_idx) % (2))) == 0 )
            {
               subGridevents_Backcolor = (int)(0x0);
               if ( StringUtil.StrCmp(subGridevents_Class, "") != 0 )
               {
                  subGridevents_Linesclass = subGridevents_Class+"Even";
               }
            }
            else
            {
               subGridevents_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subGridevents_Class, "") != 0 )
               {
                  subGridevents_Linesclass = subGridevents_Class+"Odd";
               }
            }
         }
         // Raw HTML is written only in wrapped mode. The gxrow attribute carries the padded index,
         // such as "0003", so each client row matches its server row.
         if ( GrideventsContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr "+" class=\""+subGridevents_Linesclass+"\" style=\"\""+" gxrow=\""+sGXsfl_26_idx+"\">") ;
         }
         if ( GrideventsContainer.GetWrapped() == 1 )
         {
            // This first cell is hidden with display:none, which matches the hidden first header
            // in the properties grid's title row.
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"display:none;\">") ;
         }
         /* Subfile cell */
         /* Single line edit */
         ROClassString = "Attribute";
         // Adds the event id as a single-line edit. Its value is right-trimmed, and its enabled
         // flag comes from edtavExoeventid_Enabled, so whether the user can change it is decided
         // elsewhere.
         GrideventsRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavExoeventid_Internalname,StringUtil.RTrim( AV25exoEventId),(string)"",(string)"",(string)"'"+sPrefix+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavExoeventid_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)0,(int)edtavExoeventid_Enabled,(short)0,(string)"text",(string)"",(short)570,(string)"px",(short)17,(string)"px",(int)100000,(short)0,(short)0,(short)26,(short)1,(short)-1,(short)-1,(bool)false,(string)"String",(string)"start",(bool)true,(string)""});
         if ( GrideventsContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
         }
         /* Subfile cell */
         /* Single line edit */
         ROClassString = "ReadonlyAttributeBlack";
         // Adds the event name with the read-only black style. edtavExoeventname_Format is passed
         // in the format slot, where the id and data type columns pass 0.
         GrideventsRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavExoeventname_Internalname,StringUtil.RTrim( AV27exoEventName),(string)"",(string)"",(string)"'"+sPrefix+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavExoeventname_Jsonclick,(short)0,(string)"ReadonlyAttributeBlack",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavExoeventname_Enabled,(short)0,(string)"text",(string)"",(short)570,(string)"px",(short)17,(string)"px",(short)100,(short)0,(short)edtavExoeventname_Format,(short)26,(short)1,(short)-1,(short)-1,(bool)false,(string)"",(string)"start",(bool)true,(string)""});
         if ( GrideventsContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"start\" style=\"\">") ;
         }
         /* Subfile cell */
         /* Single line edit */
         ROClassString = "ReadonlyAttributeBlack";
         // Adds the event data type in the same read-only layout as the name column.
         GrideventsRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavExoeventdatatype_Internalname,StringUtil.RTrim( AV24exoEventDataType),(string)"",(string)"",(string)"'"+sPrefix+"'"+",false,"+"''",(string)"",(string)"",(string)"",(string)"",(string)edtavExoeventdatatype_Jsonclick,(short)0,(string)"ReadonlyAttributeBlack",(string)"",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavExoeventdatatype_Enabled,(short)0,(string)"text",(string)"",(short)570,(string)"px",(short)17,(string)"px",(short)100,(short)0,(short)0,(short)26,(short)1,(short)-1,(short)-1,(bool)false,(string)"",(string)"start",(bool)true,(string)""});
         if ( GrideventsContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
         }
         /* Subfile cell */
         ClassString = "ReadonlyAttributeBlack";
         StyleString = "";
         // The checkbox name gets the padded row suffix. For example, row 3 gives
         // "vEXOEVENTISCOLLECTION_0003", which keeps each row's checkbox distinct in the posted
         // form.
         GXCCtl = "vEXOEVENTISCOLLECTION_" + sGXsfl_26_idx;
         chkavExoeventiscollection.Name = GXCCtl;
         chkavExoeventiscollection.WebTags = "";
         chkavExoeventiscollection.Caption = "";
         // The empty caption is pushed as TitleCaption. The last argument is true only while the
         // grid is not being refreshed.
         AssignProp(sPrefix, false, chkavExoeventiscollection_Internalname, "TitleCaption", chkavExoeventiscollection.Caption, !bGXsfl_26_Refreshing);
         chkavExoeventiscollection.CheckedValue = "false";
         // The boolean variable is sent as text through BoolToStr and compared against the "true"
         // string passed in the same call.
         GrideventsRow.AddColumnProperties("checkbox", 1, isAjaxCallMode( ), new Object[] {(string)chkavExoeventiscollection_Internalname,StringUtil.BoolToStr( AV26exoEventIsCollection),(string)"",(string)"",(short)-1,chkavExoeventiscollection.Enabled,(string)"true",(string)"",(string)StyleString,(string)ClassString,(string)"",(string)"",(string)""});
         /*  Sending Event outputs  */
         send_integrity_lvl_hashes2W4( ) ;
         // Only after all four columns are set is the row appended to the grid container.
         GrideventsContainer.AddRow(GrideventsRow);
         // The index normally grows by one. On the last page it wraps to 1 once it would pass the
         // records per page. For example, with 10 per page and index 10, 11 > 10 gives 1.
         nGXsfl_26_idx = ((subGridevents_Islastpage==1)&&(nGXsfl_26_idx+1>subGridevents_fnc_Recordsperpage( )) ? 1 : nGXsfl_26_idx+1);
         // The string index is zero-padded to four digits, so index 12 becomes "0012". Control
         // names and gxrow attributes rely on this form.
         sGXsfl_26_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_26_idx), 4, 0), 4, "0");
         // Recomputes the control names for the new index, so they are ready for the next call.
         SubsflControlProps_264( ) ;
         /* End function sendrow_264 */
      }

      /// <summary>
      /// Sets up the collection checkbox of each of the three grids (8, 20 and 26). Each one is
      /// named with its own grid's current row index and given an empty caption.
      /// </summary>
      protected void init_web_controls( )
      {
         // This checkbox belongs to the properties grid and is keyed by sGXsfl_8_idx.
         GXCCtl = "vEXOPROPISCOLLECTION_" + sGXsfl_8_idx;
         chkavExopropiscollection.Name = GXCCtl;
         chkavExopropiscollection.WebTags = "";
         chkavExopropiscollection.Caption = "";
         AssignProp(sPrefix, false, chkavExopropiscollection_Internalname, "TitleCaption", chkavExopropiscollection.Caption, !bGXsfl_8_Refreshing);
         chkavExopropiscollection.CheckedValue = "false";
         // This checkbox belongs to the methods grid and is keyed by sGXsfl_20_idx.
         GXCCtl = "vEXOMETHODISCOLLECTION_" + sGXsfl_20_idx;
         chkavExomethodiscollection.Name = GXCCtl;
         chkavExomethodiscollection.WebTags = "";
         chkavExomethodiscollection.Caption = "";
         AssignProp(sPrefix, false, chkavExomethodiscollection_Internalname, "TitleCaption", chkavExomethodiscollection.Caption, !bGXsfl_20_Refreshing);
         chkavExomethodiscollection.CheckedValue = "false";
         // This repeats the events-grid checkbox setup done in sendrow_264, for the row index
         // current when this method runs.
         GXCCtl = "vEXOEVENTISCOLLECTION_" + sGXsfl_26_idx;
         chkavExoeventiscollection.Name = GXCCtl;
         chkavExoeventiscollection.WebTags = "";
         chkavExoeventiscollection.Caption = "";
         AssignProp(sPrefix, false, chkavExoeventiscollection_Internalname, "TitleCaption", chkavExoeventiscollection.Caption, !bGXsfl_26_Refreshing);
         chkavExoeventiscollection.CheckedValue = "false";
      }

      /// <summary>
      /// Starts the properties grid (grid 8). In wrapped mode it writes a div, a table and a title
      /// row as HTML. Otherwise it records the grid's settings and the current column values as
      /// properties on the container.
      /// </summary>
      protected void StartGridControl8( )
      {
         if ( GridpropertiesContainer.GetWrapped() == 1 )
         {
            // The div id is prefixed with sPrefix, which keeps the ids of several copies of the
            // component on one page apart.
            context.WriteHtmlText( "<div id=\""+sPrefix+"GridpropertiesContainerDivS\" data-gxgridid=\"8\">") ;
            sStyleString = "";
            // LTrimStr turns 100 into "100", so the style becomes "width: 100%;".
            sStyleString = sStyleString + " " + "width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, subGridproperties_Internalname, subGridproperties_Internalname, "", "Grid", 0, "", "", 0, 0, sStyleString, "", "", 0);
            /* Subfile titles */
            context.WriteHtmlText("<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // The title class follows the same backcolor modes as the rows. Mode 0 gets "Title"
            // with no title back style. Mode 1 gets "UniformTitle" and the Allbackcolor colour.
            // Modes 2 and 3 get "Title" with back style 1.
            if ( subGridproperties_Backcolorstyle == 0 )
            {
               subGridproperties_Titlebackstyle = 0;
               if ( StringUtil.Len( subGridproperties_Class) > 0 )
               {
                  subGridproperties_Linesclass = subGridproperties_Class+"Title";
               }
            }
            else
            {
               subGridproperties_Titlebackstyle = 1;
               if ( subGridproperties_Backcolorstyle == 1 )
               {
                  subGridproperties_Titlebackcolor = subGridproperties_Allbackcolor;
                  if ( StringUtil.Len( subGridproperties_Class) > 0 )
                  {
                     subGridproperties_Linesclass = subGridproperties_Class+"UniformTitle";
                  }
               }
               else
               {
                  if ( StringUtil.Len( subGridproperties_Class) > 0 )
                  {
                     subGridproperties_Linesclass = subGridproperties_Class+"Title";
                  }
               }
            }
            // The first header is hidden with display:none, like the first cell of each row.
            // Widths are formatted as integers, so 570 gives "570px".
            context.WriteHtmlText( "<th align=\"start\"  width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px"+" class=\""+subGridproperties_Linesclass+"\""+"  style=\"display:none;"+"font-family:'Microsoft Sans Serif'; font-size:8.0pt"+"; font-weight:"+"normal"+"; font-style:"+"normal"+";\" "+">") ;
            context.SendWebValue( context.GetMessage( "String", ""));
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"start\"  width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px"+" class=\""+subGridproperties_Linesclass+"\""+"  style=\""+"font-family:'Microsoft Sans Serif'; font-size:8.0pt"+"; font-weight:"+"normal"+"; font-style:"+"normal"+";\" "+">") ;
            context.SendWebValue( context.GetMessage( "Name", ""));
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\"start\"  width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px"+" class=\""+subGridproperties_Linesclass+"\""+"  style=\""+"font-family:'Microsoft Sans Serif'; font-size:8.0pt"+"; font-weight:"+"normal"+"; font-style:"+"normal"+";\" "+">") ;
            context.SendWebValue( context.GetMessage( "Data Type", ""));
            context.WriteHtmlTextNl( "</th>") ;
            // The IsCollection column is 30px wide with no alignment set, which matches the
            // unaligned checkbox cell.
            context.WriteHtmlText( "<th align=\"\"  width="+StringUtil.LTrimStr( (decimal)(30), 4, 0)+"px"+" class=\""+subGridproperties_Linesclass+"\""+"  style=\""+"font-family:'Microsoft Sans Serif'; font-size:8.0pt"+"; font-weight:"+"normal"+"; font-style:"+"normal"+";\" "+">") ;
            context.SendWebValue( context.GetMessage( "IsCollection", ""));
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            // GridName is set in both branches, so the container is identified whichever way it is
            // rendered.
            GridpropertiesContainer.AddObjectProperty("GridName", "Gridproperties");
         }
         else
         {
            // In non-wrapped mode the grid's header, class, spacing and colour settings are
            // recorded as container properties instead of HTML.
            GridpropertiesContainer.AddObjectProperty("GridName", "Gridproperties");
            GridpropertiesContainer.AddObjectProperty("Header", subGridproperties_Header);
            GridpropertiesContainer.AddObjectProperty("Class", "Grid");
            GridpropertiesContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GridpropertiesContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            // Backcolorstyle is formatted as one digit, which covers the modes 0 to 3 that the row
            // code handles.
            GridpropertiesContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridproperties_Backcolorstyle), 1, 0, ".", "")));
            GridpropertiesContainer.AddObjectProperty("Titlefont", StringUtil.RTrim( subGridproperties_Titlefont));
            GridpropertiesContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridproperties_Sortable), 1, 0, ".", "")));
            GridpropertiesContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridproperties_Width), 9, 0, ".", "")));
            // CmpContext carries sPrefix, so the container knows which copy of the component it
            // belongs to.
            GridpropertiesContainer.AddObjectProperty("CmpContext", sPrefix);
            GridpropertiesContainer.AddObjectProperty("InMasterPage", "false");
            // A new column object is made for each column, in the same order as the header cells:
            // id, name, data type, is collection. Each one holds the current row variable's value,
            // encoded with ValueEncode, and its enabled flag.
            GridpropertiesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridpropertiesColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV15exoPropId)));
            GridpropertiesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavExopropid_Enabled), 5, 0, ".", "")));
            GridpropertiesContainer.AddColumnProperties(GridpropertiesColumn);
            GridpropertiesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridpropertiesColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV11exoPropName)));
            GridpropertiesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavExopropname_Enabled), 5, 0, ".", "")));
            // Only the name column also carries a Format property, taken from
            // edtavExopropname_Format.
            GridpropertiesColumn.AddObjectProperty("Format", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavExopropname_Format), 4, 0, ".", "")));
            GridpropertiesContainer.AddColumnProperties(GridpropertiesColumn);
            GridpropertiesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridpropertiesColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV9exoPropIntType)));
            GridpropertiesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavExopropinttype_Enabled), 5, 0, ".", "")));
            GridpropertiesContainer.AddColumnProperties(GridpropertiesColumn);
            GridpropertiesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The collection flag is sent as boolean text, and its enabled state comes from the
            // checkbox control itself.
            GridpropertiesColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( AV10exoPropIsCollection)));
            GridpropertiesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavExopropiscollection.Enabled), 5, 0, ".", "")));
            GridpropertiesContainer.AddColumnProperties(GridpropertiesColumn);
            // The selection, hover and collapse settings close the container description. Colours
            // are formatted up to nine digits and the on/off flags as one digit.
            GridpropertiesContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridproperties_Selectedindex), 4, 0, ".", "")));
            GridpropertiesContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridproperties_Allowselection), 1, 0, ".", "")));
            GridpropertiesContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridproperties_Selectioncolor), 9, 0, ".", "")));
            GridpropertiesContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridproperties_Allowhovering), 1, 0, ".", "")));
            GridpropertiesContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridproperties_Hoveringcolor), 9, 0, ".", "")));
            GridpropertiesContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridproperties_Allowcollapsing), 1, 0, ".", "")));
            GridpropertiesContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridproperties_Collapsed), 1, 0, ".", "")));
         }
      }
   }
}
