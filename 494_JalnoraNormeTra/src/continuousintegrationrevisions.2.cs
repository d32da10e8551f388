/*
 * Renders the commits grid of a web component as a free-style layout, one commit per row, with a
 * nested objects grid inside each row. sendrow_802 picks the row's class and background, then lays
 * out nested tables holding summary and message labels. It then fills the objects grid for that
 * row and hands off to sendrow_80230, which closes the markup, writes hidden counts, adds the row
 * and advances the shared row index nGXsfl_80_idx/sGXsfl_80_idx. StartGridControl80 runs before
 * any row: it opens the grid markup when wrapped, or otherwise registers grid properties and one
 * column per row control. When GetWrapped() is 1, HTML is written directly and each opened row,
 * cell and table must be closed with CloseTag in matching order.
 */
using System;
using GeneXus.Data.NTier;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Data.SqlClient;
using GeneXus.Programs;
namespace Jalnora.NormeTra
{
   public partial class continuousintegrationrevisions : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Emits one commits-grid row for the current index, including its nested objects grid; the
      /// row is only finished and added to the container by the call to sendrow_80230 at the end.
      /// </summary>
      protected void sendrow_802( )
      {
         // Called with the current index before the row object exists; sendrow_80230 calls it
         // again after the index advances, so each row starts from that state.
         SubsflControlProps_802( ) ;
         WB8X0( ) ;
         CommitsgridRow = GXWebRow.GetNew(context,CommitsgridContainer);
         // Only styles 0 to 3 are handled; any other value leaves Backstyle, Backcolor and
         // Linesclass as the previous row left them.
         if ( subCommitsgrid_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subCommitsgrid_Backstyle = 0;
            // With an empty subCommitsgrid_Class, Linesclass is not touched here and keeps its
            // previous value.
            if ( StringUtil.StrCmp(subCommitsgrid_Class, "") != 0 )
            {
               subCommitsgrid_Linesclass = subCommitsgrid_Class+"Odd";
            }
         }
         else if ( subCommitsgrid_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subCommitsgrid_Backstyle = 0;
            subCommitsgrid_Backcolor = subCommitsgrid_Allbackcolor;
            if ( StringUtil.StrCmp(subCommitsgrid_Class, "") != 0 )
            {
               subCommitsgrid_Linesclass = subCommitsgrid_Class+"Uniform";
            }
         }
         else if ( subCommitsgrid_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subCommitsgrid_Backstyle = 1;
            if ( StringUtil.StrCmp(subCommitsgrid_Class, "") != 0 )
            {
               subCommitsgrid_Linesclass = subCommitsgrid_Class+"Odd";
            }
            subCommitsgrid_Backcolor = (uint)(0xFFFFFF);
         }
         else if ( subCommitsgrid_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subCommitsgrid_Backstyle = 1;
            // Report style alternates by index. With Class "Grid", row 2 gets color 0x0 and
            // "GridEven", and row 3 gets 0xFFFFFF and "GridOdd".
            if ( ((int)((nGXsfl_80_idx) % (2))) == 0 )
            {
               subCommitsgrid_Backcolor = (uint)(0x0);
               if ( StringUtil.StrCmp(subCommitsgrid_Class, "") != 0 )
               {
                  subCommitsgrid_Linesclass = subCommitsgrid_Class+"Even";
               }
            }
            else
            {
               subCommitsgrid_Backcolor = (uint)(0xFFFFFF);
               if ( StringUtil.StrCmp(subCommitsgrid_Class, "") != 0 )
               {
                  subCommitsgrid_Linesclass = subCommitsgrid_Class+"Odd";
               }
            }
         }
         if ( CommitsgridContainer.GetWrapped() == 1 )
         {
            // In wrapped mode the opening tr is written directly and tagged with the zero-padded
            // index, e.g. data-gxrow="0003".
            context.WriteHtmlText( "<tr class=\""+subCommitsgrid_Linesclass+"\" style=\"\" data-gxrow=\""+sGXsfl_80_idx+"\">") ;
         }
         // The sequence of row, cell, table and label entries below must keep its order.
         // StartGridControl80 registers columns by position, and in wrapped mode each entry is
         // closed by a matching CloseTag further down.
         CommitsgridRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)subCommitsgrid_Linesclass,(String)""});
         CommitsgridRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         // Suffixing table ids with the padded row index, e.g. "_0001", keeps ids unique across
         // repeated rows.
         CommitsgridRow.AddColumnProperties("table", -1, isAjaxCallMode(), new Object[] {(String)tblTable1_Internalname+"_"+sGXsfl_80_idx,(short)1,(String)"Table",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)0,(short)0,(String)"",(short)100,(String)"",(String)"px",(String)"%",(String)""});
         CommitsgridRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         CommitsgridRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         CommitsgridRow.AddColumnProperties("table", -1, isAjaxCallMode(), new Object[] {(String)tblTable2_Internalname+"_"+sGXsfl_80_idx,(short)1,(String)"Table",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)0,(short)0,(String)"",(short)100,(String)"",(String)"px",(String)"%",(String)""});
         CommitsgridRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         CommitsgridRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         // This cell is opened and closed with no content, leaving an empty leading cell before
         // the summary label's cell.
         if ( CommitsgridContainer.GetWrapped() == 1 )
         {
            CommitsgridContainer.CloseTag("cell");
         }
         CommitsgridRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         // The summary label takes lblSummary_Caption as it stands at this moment. The click
         // handler context is built from sPrefix so events route to this component instance.
         CommitsgridRow.AddColumnProperties("label", 1, isAjaxCallMode(), new Object[] {(String)lblSummary_Internalname,(String)lblSummary_Caption,(String)"",(String)"",(String)lblSummary_Jsonclick,(String)"'"+sPrefix+"',false,''",(String)"",(String)"ContinuousIntegrationLabel",(short)0,(String)"",(short)1,(short)1,(short)0,(short)0});
         if ( CommitsgridContainer.GetWrapped() == 1 )
         {
            CommitsgridContainer.CloseTag("cell");
         }
         if ( CommitsgridContainer.GetWrapped() == 1 )
         {
            CommitsgridContainer.CloseTag("row");
         }
         CommitsgridRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         CommitsgridRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         if ( CommitsgridContainer.GetWrapped() == 1 )
         {
            CommitsgridContainer.CloseTag("cell");
         }
         CommitsgridRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         if ( CommitsgridContainer.GetWrapped() == 1 )
         {
            CommitsgridContainer.CloseTag("cell");
         }
         if ( CommitsgridContainer.GetWrapped() == 1 )
         {
            CommitsgridContainer.CloseTag("row");
         }
         CommitsgridRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         CommitsgridRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         if ( CommitsgridContainer.GetWrapped() == 1 )
         {
            CommitsgridContainer.CloseTag("cell");
         }
         CommitsgridRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         // Message label, built the same way as the summary label but from lblMessage_Caption.
         CommitsgridRow.AddColumnProperties("label", 1, isAjaxCallMode(), new Object[] {(String)lblMessage_Internalname,(String)lblMessage_Caption,(String)"",(String)"",(String)lblMessage_Jsonclick,(String)"'"+sPrefix+"',false,''",(String)"",(String)"ContinuousIntegrationLabel",(short)0,(String)"",(short)1,(short)1,(short)0,(short)0});
         if ( CommitsgridContainer.GetWrapped() == 1 )
         {
            CommitsgridContainer.CloseTag("cell");
         }
         if ( CommitsgridContainer.GetWrapped() == 1 )
         {
            CommitsgridContainer.CloseTag("row");
         }
         CommitsgridRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         CommitsgridRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         if ( CommitsgridContainer.GetWrapped() == 1 )
         {
            CommitsgridContainer.CloseTag("cell");
         }
         CommitsgridRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         if ( CommitsgridContainer.GetWrapped() == 1 )
         {
            CommitsgridContainer.CloseTag("cell");
         }
         if ( CommitsgridContainer.GetWrapped() == 1 )
         {
            CommitsgridContainer.CloseTag("row");
         }
         // Closes Table2 and then the cell and row that held it, returning to Table1's level
         // before the objects container row opens.
         if ( CommitsgridContainer.GetWrapped() == 1 )
         {
            CommitsgridContainer.CloseTag("table");
         }
         if ( CommitsgridContainer.GetWrapped() == 1 )
         {
            CommitsgridContainer.CloseTag("cell");
         }
         if ( CommitsgridContainer.GetWrapped() == 1 )
         {
            CommitsgridContainer.CloseTag("row");
         }
         CommitsgridRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         CommitsgridRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         // Unlike the other tables, this one takes its visibility from
         // tblObjectscontainer_Visible, so the objects area can be hidden per row.
         CommitsgridRow.AddColumnProperties("table", -1, isAjaxCallMode(), new Object[] {(String)tblObjectscontainer_Internalname+"_"+sGXsfl_80_idx,tblObjectscontainer_Visible,(String)"Table",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)0,(short)0,(String)"",(short)100,(String)"",(String)"px",(String)"%",(String)""});
         CommitsgridRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         CommitsgridRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         // Placeholder entry where the nested objects grid is attached to this row.
         CommitsgridRow.AddColumnProperties("subfile", -1, isAjaxCallMode( ), new Object[] {(String)"ObjectsgridContainer"});
         // In Ajax calls a new container is built per row, and the row keeps it through AddGrid
         // below. Otherwise the one container is cleared and reused, because the previous row's
         // content has already been written out.
         if ( isAjaxCallMode( ) )
         {
            ObjectsgridContainer = new GXWebGrid( context);
         }
         else
         {
            ObjectsgridContainer.Clear();
         }
         // The nested grid follows the same wrapped or unwrapped mode as given by nGXWrapped.
         ObjectsgridContainer.SetWrapped(nGXWrapped);
         StartGridControl106( ) ;
         // After RF8X3 fills the nested grid, nGXsfl_106_idx stands one past the last row sent, so
         // three rows leave it at 4 and the count at 3.
         RF8X3( ) ;
         nRC_GXsfl_106 = (int)(nGXsfl_106_idx-1);
         send_integrity_footer_hashes( ) ;
         // The hidden field name carries the parent row index, e.g. nRC_GXsfl_106_0002, so each
         // commit row reports its own nested row count. The count is formatted with up to 8 digits
         // using the language's decimal point.
         GXCCtl = "nRC_GXsfl_106_" + sGXsfl_80_idx;
         GxWebStd.gx_hidden_field( context, sPrefix+GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_106), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         // A wrapped nested grid only needs its table closed. An unwrapped one is instead
         // serialized into hidden fields keyed by the parent row index.
         if ( ObjectsgridContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "</table>") ;
         }
         else
         {
            if ( ! isAjaxCallMode( ) )
            {
               // Only full-page requests get the grid definition as JavaScript source; Ajax calls
               // attach the container to the row instead.
               GxWebStd.gx_hidden_field( context, sPrefix+"ObjectsgridContainerData_"+sGXsfl_80_idx, ObjectsgridContainer.ToJavascriptSource());
            }
            if ( isAjaxCallMode( ) )
            {
               CommitsgridRow.AddGrid("Objectsgrid", ObjectsgridContainer);
            }
            // Ajax and SPA requests go through gx_hidden_field. Other requests write a raw input
            // tag with the value inside single quotes.
            if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
            {
               GxWebStd.gx_hidden_field( context, sPrefix+"ObjectsgridContainerDataV_"+sGXsfl_80_idx, ObjectsgridContainer.GridValuesHidden());
            }
            else
            {
               context.WriteHtmlText( "<input type=\"hidden\" name=\""+sPrefix+"ObjectsgridContainerDataV_"+sGXsfl_80_idx+"\" value='"+ObjectsgridContainer.GridValuesHidden()+"'/>") ;
            }
         }
         // Closes the objects container's cell, row and table, then the outer Table1 cell and row.
         if ( CommitsgridContainer.GetWrapped() == 1 )
         {
            CommitsgridContainer.CloseTag("cell");
         }
         if ( CommitsgridContainer.GetWrapped() == 1 )
         {
            CommitsgridContainer.CloseTag("row");
         }
         if ( CommitsgridContainer.GetWrapped() == 1 )
         {
            CommitsgridContainer.CloseTag("table");
         }
         if ( CommitsgridContainer.GetWrapped() == 1 )
         {
            CommitsgridContainer.CloseTag("cell");
         }
         if ( CommitsgridContainer.GetWrapped() == 1 )
         {
            CommitsgridContainer.CloseTag("row");
         }
         // The row is unfinished until this call closes it and moves the index forward.
         sendrow_80230( ) ;
      }

      /// <summary>
      /// Finishes the current commits-grid row: closes the outer table, adds a trailing styled row,
      /// writes the nested record count, adds the row to the container and advances the index.
      /// </summary>
      protected void sendrow_80230( )
      {
         if ( CommitsgridContainer.GetWrapped() == 1 )
         {
            CommitsgridContainer.CloseTag("table");
         }
         if ( CommitsgridContainer.GetWrapped() == 1 )
         {
            CommitsgridContainer.CloseTag("cell");
         }
         if ( CommitsgridContainer.GetWrapped() == 1 )
         {
            CommitsgridContainer.CloseTag("row");
         }
         // The trailing row reuses Linesclass, so it matches the odd, even or uniform styling
         // chosen for this index.
         CommitsgridRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)subCommitsgrid_Linesclass,(String)""});
         CommitsgridRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         if ( CommitsgridContainer.GetWrapped() == 1 )
         {
            CommitsgridContainer.CloseTag("cell");
         }
         if ( CommitsgridContainer.GetWrapped() == 1 )
         {
            CommitsgridContainer.CloseTag("row");
         }
         // Called before the record-count hidden field and before the row is added to the
         // container.
         send_integrity_lvl_hashes8X2( ) ;
         // Stores subObjectsgrid_Recordcount per parent row, with up to 5 digits, under a name
         // suffixed with the padded index.
         GXCCtl = "subObjectsgrid_Recordcount_" + sGXsfl_80_idx;
         GxWebStd.gx_hidden_field( context, sPrefix+GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(subObjectsgrid_Recordcount), 5, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( CommitsgridContainer.GetWrapped() == 1 )
         {
            // Any integer modulo 1 is 0, so every wrapped row writes its closing tr here, giving
            // one commit per table row.
            if ( ((int)((nGXsfl_80_idx) % (1))) == 0 )
            {
               context.WriteHtmlTextNl( "</tr>") ;
            }
         }
         // The row is added only after all its properties and nested grid are attached.
         CommitsgridContainer.AddRow(CommitsgridRow);
         // On the last page the index wraps to 1 once it would exceed the records per page;
         // otherwise it just increments. With 10 per page, index 10 becomes 1 on the last page and
         // 11 otherwise.
         nGXsfl_80_idx = ((subCommitsgrid_Islastpage==1)&&(nGXsfl_80_idx+1>subCommitsgrid_fnc_Recordsperpage( )) ? 1 : nGXsfl_80_idx+1);
         // Keeps the string form in step with the number, left-padded to four digits, e.g. 7
         // becomes "0007".
         sGXsfl_80_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_80_idx), 4, 0), 4, "0");
         SubsflControlProps_802( ) ;
         /* End function sendrow_80230 */
      }

      /// <summary>
      /// Sets up the two checkbox controls bound to vRUNTESTS and vREBUILD. Each gets an empty
      /// caption, which AssignProp sends to the client as TitleCaption, and the string "false" as
      /// its checked value.
      /// </summary>
      protected void init_web_controls( )
      {
         chkavRuntests.Name = "vRUNTESTS";
         chkavRuntests.WebTags = "";
         chkavRuntests.Caption = "";
         AssignProp(sPrefix, false, chkavRuntests_Internalname, "TitleCaption", chkavRuntests.Caption, true);
         chkavRuntests.CheckedValue = "false";
         chkavRebuild.Name = "vREBUILD";
         chkavRebuild.WebTags = "";
         chkavRebuild.Caption = "";
         AssignProp(sPrefix, false, chkavRebuild_Internalname, "TitleCaption", chkavRebuild.Caption, true);
         chkavRebuild.CheckedValue = "false";
      }

      /// <summary>
      /// Must run before the first sendrow_802. Wrapped mode opens the grid's div and table
      /// directly; unwrapped mode describes the grid as properties and positional columns for
      /// client-side rendering.
      /// </summary>
      protected void StartGridControl80( )
      {
         if ( CommitsgridContainer.GetWrapped() == 1 )
         {
            // The div id combines sPrefix with the grid name, and data-gxgridid 80 ties it to this
            // grid's row index family.
            context.WriteHtmlText( "<div id=\""+sPrefix+"CommitsgridContainerDivS\" data-gxgridid=\"80\">") ;
            sStyleString = "";
            // Builds " width: 100%;" as the table's inline style.
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, subCommitsgrid_Internalname, subCommitsgrid_Internalname, "", "FreeStyleGrid", 0, "", "", 0, 0, sStyleString, "none", "", 0);
            CommitsgridContainer.AddObjectProperty("GridName", "Commitsgrid");
         }
         else
         {
            // Borderwidth and Width are first added as constants 0 and 100 and later from
            // subCommitsgrid_Borderwidth and subCommitsgrid_Width. Cellpadding and Cellspacing are
            // added twice with 0.
            CommitsgridContainer.AddObjectProperty("GridName", "Commitsgrid");
            CommitsgridContainer.AddObjectProperty("Header", subCommitsgrid_Header);
            CommitsgridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            CommitsgridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            CommitsgridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            CommitsgridContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(100), 9, 0, ".", "")));
            CommitsgridContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
            CommitsgridContainer.AddObjectProperty("Class", "FreeStyleGrid");
            CommitsgridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            CommitsgridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            CommitsgridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subCommitsgrid_Backcolorstyle), 1, 0, ".", "")));
            CommitsgridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subCommitsgrid_Borderwidth), 4, 0, ".", "")));
            CommitsgridContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subCommitsgrid_Width), 9, 0, ".", "")));
            CommitsgridContainer.AddObjectProperty("CmpContext", sPrefix);
            CommitsgridContainer.AddObjectProperty("InMasterPage", "false");
            // The 26 columns registered here match by position the first 26 AddColumnProperties
            // calls in sendrow_802. The 10th column carries the summary caption, the 17th the
            // message caption, and the last the subfile.
            CommitsgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            CommitsgridContainer.AddColumnProperties(CommitsgridColumn);
            CommitsgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            CommitsgridContainer.AddColumnProperties(CommitsgridColumn);
            CommitsgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            CommitsgridContainer.AddColumnProperties(CommitsgridColumn);
            CommitsgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            CommitsgridContainer.AddColumnProperties(CommitsgridColumn);
            CommitsgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            CommitsgridContainer.AddColumnProperties(CommitsgridColumn);
            CommitsgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            CommitsgridContainer.AddColumnProperties(CommitsgridColumn);
            CommitsgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            CommitsgridContainer.AddColumnProperties(CommitsgridColumn);
            CommitsgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            CommitsgridContainer.AddColumnProperties(CommitsgridColumn);
            CommitsgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            CommitsgridContainer.AddColumnProperties(CommitsgridColumn);
            CommitsgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // Tenth column, matching the summary label entry in sendrow_802, which follows nine
            // row, cell and table entries.
            CommitsgridColumn.AddObjectProperty("Value", lblSummary_Caption);
            CommitsgridContainer.AddColumnProperties(CommitsgridColumn);
            CommitsgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            CommitsgridContainer.AddColumnProperties(CommitsgridColumn);
            CommitsgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            CommitsgridContainer.AddColumnProperties(CommitsgridColumn);
            CommitsgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            CommitsgridContainer.AddColumnProperties(CommitsgridColumn);
            CommitsgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            CommitsgridContainer.AddColumnProperties(CommitsgridColumn);
            CommitsgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            CommitsgridContainer.AddColumnProperties(CommitsgridColumn);
            CommitsgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            CommitsgridContainer.AddColumnProperties(CommitsgridColumn);
            CommitsgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // Seventeenth column, matching the message label, six entries after the summary label.
            CommitsgridColumn.AddObjectProperty("Value", lblMessage_Caption);
            CommitsgridContainer.AddColumnProperties(CommitsgridColumn);
            CommitsgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            CommitsgridContainer.AddColumnProperties(CommitsgridColumn);
            CommitsgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            CommitsgridContainer.AddColumnProperties(CommitsgridColumn);
            CommitsgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            CommitsgridContainer.AddColumnProperties(CommitsgridColumn);
            CommitsgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            CommitsgridContainer.AddColumnProperties(CommitsgridColumn);
            CommitsgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            CommitsgridContainer.AddColumnProperties(CommitsgridColumn);
            CommitsgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            CommitsgridContainer.AddColumnProperties(CommitsgridColumn);
            CommitsgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            CommitsgridContainer.AddColumnProperties(CommitsgridColumn);
            CommitsgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            CommitsgridContainer.AddColumnProperties(CommitsgridColumn);
            CommitsgridColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            CommitsgridContainer.AddColumnProperties(CommitsgridColumn);
            // Selection, hover and collapse settings are sent as plain digit strings with "." as
            // decimal point, independent of the user's language.
            CommitsgridContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subCommitsgrid_Selectedindex), 4, 0, ".", "")));
            CommitsgridContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subCommitsgrid_Allowselection), 1, 0, ".", "")));
            CommitsgridContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subCommitsgrid_Selectioncolor), 9, 0, ".", "")));
            CommitsgridContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subCommitsgrid_Allowhovering), 1, 0, ".", "")));
            CommitsgridContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subCommitsgrid_Hoveringcolor), 9, 0, ".", "")));
            CommitsgridContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subCommitsgrid_Allowcollapsing), 1, 0, ".", "")));
            CommitsgridContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subCommitsgrid_Collapsed), 1, 0, ".", "")));
         }
      }
   }
}
