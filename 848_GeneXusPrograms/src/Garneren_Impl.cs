/*
 * Builds the editable grid of eleven INT_ALL columns for one page response, fills its rows from
 * one of three sources, then sends the grid to the client. In the draw method, nKeyPressed and
 * AnyError pick the source: a fresh data scan, the rows posted back by the form, or a plain scan
 * with per-row control setup. Unless the mode is display or delete, blank insert rows are added
 * after the filled rows. The grid is then emitted as a placeholder div, an Ajax response entry and
 * hidden fields. UserMainFullajax runs environment and transaction setup, then startup and
 * Process, then Draw, then the closing hidden fields, in that order.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Security;
using GeneXus.WebControls;
using GeneXus.Model;
using GeneXus.Procedure;

namespace GeneXus.Programs
{
  public partial class garneren : GXDataArea, IRequiresSessionState
  {
    /// <summary>
    /// Draws the grid in a fixed order: container settings, then column definitions, then rows,
    /// then output. Row methods share the class fields nGXsfl_339_idx, sGXsfl_339_idx,
    /// nBlankRcdCount109, nRcdExists_109 and Gx_mode, so the branch order below matters.
    /// </summary>
    protected void gxdraw_Gridlevel_todos()
    {
      // Container-level settings come first; the numeric ones are formatted as trimmed text.
      Gridlevel_todosContainer.AddObjectProperty("GridName", (object) "Gridlevel_todos");
      Gridlevel_todosContainer.AddObjectProperty("Header", (object) subGridlevel_todos_Header);
      Gridlevel_todosContainer.AddObjectProperty("Class", (object) "GridNoBorder WorkWith");
      // NToC formats 1 with width 4 and no decimals, and LTrim strips the leading padding, so the
      // property gets "1" rather than a space-padded string.
      Gridlevel_todosContainer.AddObjectProperty("Cellpadding", (object) StringUtil.LTrim(StringUtil.NToC((Decimal) 1, 4, 0, ".", "")));
      Gridlevel_todosContainer.AddObjectProperty("Cellspacing", (object) StringUtil.LTrim(StringUtil.NToC((Decimal) 2, 4, 0, ".", "")));
      Gridlevel_todosContainer.AddObjectProperty("Backcolorstyle", (object) StringUtil.LTrim(StringUtil.NToC((Decimal) subGridlevel_todos_Backcolorstyle, 1, 0, ".", "")));
      Gridlevel_todosContainer.AddObjectProperty("CmpContext", (object) "");
      Gridlevel_todosContainer.AddObjectProperty("InMasterPage", (object) "false");
      // Each column gets a new GXWebColumn that carries a Value and an Enabled flag and is then
      // added to the container. The add order sets the column order, and it must match the order
      // in which the row methods fill cells.
      Gridlevel_todosColumn = GXWebColumn.GetNew(isAjaxCallMode());
      Gridlevel_todosColumn.AddObjectProperty("Value", (object) StringUtil.LTrim(StringUtil.NToC((Decimal) A944INT_ALL_Linea, 4, 0, ".", "")));
      Gridlevel_todosColumn.AddObjectProperty("Enabled", (object) StringUtil.LTrim(StringUtil.NToC((Decimal) edtINT_ALL_Linea_Enabled, 5, 0, ".", "")));
      Gridlevel_todosContainer.AddColumnProperties(Gridlevel_todosColumn);
      Gridlevel_todosColumn = GXWebColumn.GetNew(isAjaxCallMode());
      Gridlevel_todosColumn.AddObjectProperty("Value", (object) StringUtil.RTrim(A950INT_ALL_Codigo));
      Gridlevel_todosColumn.AddObjectProperty("Enabled", (object) StringUtil.LTrim(StringUtil.NToC((Decimal) edtINT_ALL_Codigo_Enabled, 5, 0, ".", "")));
      Gridlevel_todosContainer.AddColumnProperties(Gridlevel_todosColumn);
      Gridlevel_todosColumn = GXWebColumn.GetNew(isAjaxCallMode());
      Gridlevel_todosColumn.AddObjectProperty("Value", (object) A951INT_ALL_Descripcion);
      Gridlevel_todosColumn.AddObjectProperty("Enabled", (object) StringUtil.LTrim(StringUtil.NToC((Decimal) edtINT_ALL_Descripcion_Enabled, 5, 0, ".", "")));
      Gridlevel_todosContainer.AddColumnProperties(Gridlevel_todosColumn);
      Gridlevel_todosColumn = GXWebColumn.GetNew(isAjaxCallMode());
      // The quantity is formatted with width 7 and two decimals, so 3.5 becomes "3.50".
      Gridlevel_todosColumn.AddObjectProperty("Value", (object) StringUtil.LTrim(StringUtil.NToC(A952INT_ALL_Cantidad, 7, 2, ".", "")));
      Gridlevel_todosColumn.AddObjectProperty("Enabled", (object) StringUtil.LTrim(StringUtil.NToC((Decimal) edtINT_ALL_Cantidad_Enabled, 5, 0, ".", "")));
      Gridlevel_todosContainer.AddColumnProperties(Gridlevel_todosColumn);
      Gridlevel_todosColumn = GXWebColumn.GetNew(isAjaxCallMode());
      // Price, discount and total use width 12 with two decimals; for example, 1250 is sent as
      // "1250.00".
      Gridlevel_todosColumn.AddObjectProperty("Value", (object) StringUtil.LTrim(StringUtil.NToC(A953INT_ALL_Precio, 12, 2, ".", "")));
      Gridlevel_todosColumn.AddObjectProperty("Enabled", (object) StringUtil.LTrim(StringUtil.NToC((Decimal) edtINT_ALL_Precio_Enabled, 5, 0, ".", "")));
      Gridlevel_todosContainer.AddColumnProperties(Gridlevel_todosColumn);
      Gridlevel_todosColumn = GXWebColumn.GetNew(isAjaxCallMode());
      Gridlevel_todosColumn.AddObjectProperty("Value", (object) StringUtil.LTrim(StringUtil.NToC(A954INT_ALL_Descuento, 12, 2, ".", "")));
      Gridlevel_todosColumn.AddObjectProperty("Enabled", (object) StringUtil.LTrim(StringUtil.NToC((Decimal) edtINT_ALL_Descuento_Enabled, 5, 0, ".", "")));
      Gridlevel_todosContainer.AddColumnProperties(Gridlevel_todosColumn);
      Gridlevel_todosColumn = GXWebColumn.GetNew(isAjaxCallMode());
      Gridlevel_todosColumn.AddObjectProperty("Value", (object) StringUtil.LTrim(StringUtil.NToC(A955INT_ALL_Total, 12, 2, ".", "")));
      Gridlevel_todosColumn.AddObjectProperty("Enabled", (object) StringUtil.LTrim(StringUtil.NToC((Decimal) edtINT_ALL_Total_Enabled, 5, 0, ".", "")));
      Gridlevel_todosContainer.AddColumnProperties(Gridlevel_todosColumn);
      Gridlevel_todosColumn = GXWebColumn.GetNew(isAjaxCallMode());
      Gridlevel_todosColumn.AddObjectProperty("Value", (object) A956INT_ALL_TipoRepuesto);
      Gridlevel_todosColumn.AddObjectProperty("Enabled", (object) StringUtil.LTrim(StringUtil.NToC((Decimal) edtINT_ALL_TipoRepuesto_Enabled, 5, 0, ".", "")));
      Gridlevel_todosContainer.AddColumnProperties(Gridlevel_todosColumn);
      Gridlevel_todosColumn = GXWebColumn.GetNew(isAjaxCallMode());
      Gridlevel_todosColumn.AddObjectProperty("Value", (object) A957INT_ALL_Servicio);
      Gridlevel_todosColumn.AddObjectProperty("Enabled", (object) StringUtil.LTrim(StringUtil.NToC((Decimal) edtINT_ALL_Servicio_Enabled, 5, 0, ".", "")));
      Gridlevel_todosContainer.AddColumnProperties(Gridlevel_todosColumn);
      Gridlevel_todosColumn = GXWebColumn.GetNew(isAjaxCallMode());
      Gridlevel_todosColumn.AddObjectProperty("Value", (object) A958INT_ALL_Asesor);
      Gridlevel_todosColumn.AddObjectProperty("Enabled", (object) StringUtil.LTrim(StringUtil.NToC((Decimal) edtINT_ALL_Asesor_Enabled, 5, 0, ".", "")));
      Gridlevel_todosContainer.AddColumnProperties(Gridlevel_todosColumn);
      Gridlevel_todosColumn = GXWebColumn.GetNew(isAjaxCallMode());
      Gridlevel_todosColumn.AddObjectProperty("Value", (object) A959INT_ALL_Mecanico);
      Gridlevel_todosColumn.AddObjectProperty("Enabled", (object) StringUtil.LTrim(StringUtil.NToC((Decimal) edtINT_ALL_Mecanico_Enabled, 5, 0, ".", "")));
      Gridlevel_todosContainer.AddColumnProperties(Gridlevel_todosColumn);
      // Selection, hover and collapse settings are added after the columns; colors use width 9.
      Gridlevel_todosContainer.AddObjectProperty("Selectedindex", (object) StringUtil.LTrim(StringUtil.NToC((Decimal) subGridlevel_todos_Selectedindex, 4, 0, ".", "")));
      Gridlevel_todosContainer.AddObjectProperty("Allowselection", (object) StringUtil.LTrim(StringUtil.NToC((Decimal) subGridlevel_todos_Allowselection, 1, 0, ".", "")));
      Gridlevel_todosContainer.AddObjectProperty("Selectioncolor", (object) StringUtil.LTrim(StringUtil.NToC((Decimal) subGridlevel_todos_Selectioncolor, 9, 0, ".", "")));
      Gridlevel_todosContainer.AddObjectProperty("Allowhover", (object) StringUtil.LTrim(StringUtil.NToC((Decimal) subGridlevel_todos_Allowhovering, 1, 0, ".", "")));
      Gridlevel_todosContainer.AddObjectProperty("Hovercolor", (object) StringUtil.LTrim(StringUtil.NToC((Decimal) subGridlevel_todos_Hoveringcolor, 9, 0, ".", "")));
      Gridlevel_todosContainer.AddObjectProperty("Allowcollapsing", (object) StringUtil.LTrim(StringUtil.NToC((Decimal) subGridlevel_todos_Allowcollapsing, 1, 0, ".", "")));
      Gridlevel_todosContainer.AddObjectProperty("Collapsed", (object) StringUtil.LTrim(StringUtil.NToC((Decimal) subGridlevel_todos_Collapsed, 1, 0, ".", "")));
      // The row index restarts at zero so each branch below numbers its rows from the first one.
      nGXsfl_339_idx = 0;
      // With key 1 and no errors, rows are reloaded from the stored data and any posted row values
      // are ignored.
      if (nKeyPressed == (short) 1 && AnyError == (short) 0)
      {
        // Five blank rows are the default that is added later for new entries.
        nBlankRcdCount109 = (short) 5;
        // In insert mode there are no stored rows to scan, so only blank rows will appear.
        if (!IsIns())
        {
          // Rows loaded by the scan are marked as existing records.
          nRcdExists_109 = (short) 1;
          ScanStart0G109();
          // The scan loop keeps going while RcdFound109 is nonzero, and ScanNext0G109 moves it
          // forward; ScanEnd0G109 closes the scan after the last row.
          while (RcdFound109 != (short) 0)
          {
            init_level_properties109();
            getByPrimaryKey0G109();
            AddRow0G109();
            ScanNext0G109();
          }
          ScanEnd0G109();
          // The blank-row default is set again after the scan so the count stays at 5 whatever the
          // scan did.
          nBlankRcdCount109 = (short) 5;
        }
      }
      else if (nKeyPressed == (short) 3 || nKeyPressed == (short) 4 || nKeyPressed == (short) 1 && AnyError != (short) 0)
      {
        standaloneNotModal0G109();
        standaloneModal0G109();
        // The current mode is saved because a row that has no stored record switches Gx_mode to
        // INS below; it is restored after the loop.
        sMode109 = Gx_mode;
        while (nGXsfl_339_idx < nRC_GXsfl_339)
        {
          // While the refresh flag is true, the last argument passed to AssignProp for each row is
          // false.
          bGXsfl_339_Refreshing = true;
          ReadRow0G109();
          // Each cell's Enabled state comes from a posted field named from the column prefix, the
          // four-digit row suffix and "Enabled", for example "INT_ALL_LINEA_0003Enabled" for the
          // third row.
          edtINT_ALL_Linea_Enabled = (int) context.localUtil.CToN(cgiGet("INT_ALL_LINEA_" + sGXsfl_339_idx + "Enabled"), ",", ".");
          AssignProp("", false, edtINT_ALL_Linea_Internalname, "Enabled", StringUtil.LTrimStr((Decimal) edtINT_ALL_Linea_Enabled, 5, 0), !bGXsfl_339_Refreshing);
          edtINT_ALL_Codigo_Enabled = (int) context.localUtil.CToN(cgiGet("INT_ALL_CODIGO_" + sGXsfl_339_idx + "Enabled"), ",", ".");
          AssignProp("", false, edtINT_ALL_Codigo_Internalname, "Enabled", StringUtil.LTrimStr((Decimal) edtINT_ALL_Codigo_Enabled, 5, 0), !bGXsfl_339_Refreshing);
          edtINT_ALL_Descripcion_Enabled = (int) context.localUtil.CToN(cgiGet("INT_ALL_DESCRIPCION_" + sGXsfl_339_idx + "Enabled"), ",", ".");
          AssignProp("", false, edtINT_ALL_Descripcion_Internalname, "Enabled", StringUtil.LTrimStr((Decimal) edtINT_ALL_Descripcion_Enabled, 5, 0), !bGXsfl_339_Refreshing);
          edtINT_ALL_Cantidad_Enabled = (int) context.localUtil.CToN(cgiGet("INT_ALL_CANTIDAD_" + sGXsfl_339_idx + "Enabled"), ",", ".");
          AssignProp("", false, edtINT_ALL_Cantidad_Internalname, "Enabled", StringUtil.LTrimStr((Decimal) edtINT_ALL_Cantidad_Enabled, 5, 0), !bGXsfl_339_Refreshing);
          edtINT_ALL_Precio_Enabled = (int) context.localUtil.CToN(cgiGet("INT_ALL_PRECIO_" + sGXsfl_339_idx + "Enabled"), ",", ".");
          AssignProp("", false, edtINT_ALL_Precio_Internalname, "Enabled", StringUtil.LTrimStr((Decimal) edtINT_ALL_Precio_Enabled, 5, 0), !bGXsfl_339_Refreshing);
          edtINT_ALL_Descuento_Enabled = (int) context.localUtil.CToN(cgiGet("INT_ALL_DESCUENTO_" + sGXsfl_339_idx + "Enabled"), ",", ".");
          AssignProp("", false, edtINT_ALL_Descuento_Internalname, "Enabled", StringUtil.LTrimStr((Decimal) edtINT_ALL_Descuento_Enabled, 5, 0), !bGXsfl_339_Refreshing);
          edtINT_ALL_Total_Enabled = (int) context.localUtil.CToN(cgiGet("INT_ALL_TOTAL_" + sGXsfl_339_idx + "Enabled"), ",", ".");
          AssignProp("", false, edtINT_ALL_Total_Internalname, "Enabled", StringUtil.LTrimStr((Decimal) edtINT_ALL_Total_Enabled, 5, 0), !bGXsfl_339_Refreshing);
          edtINT_ALL_TipoRepuesto_Enabled = (int) context.localUtil.CToN(cgiGet("INT_ALL_TIPOREPUESTO_" + sGXsfl_339_idx + "Enabled"), ",", ".");
          AssignProp("", false, edtINT_ALL_TipoRepuesto_Internalname, "Enabled", StringUtil.LTrimStr((Decimal) edtINT_ALL_TipoRepuesto_Enabled, 5, 0), !bGXsfl_339_Refreshing);
          edtINT_ALL_Servicio_Enabled = (int) context.localUtil.CToN(cgiGet("INT_ALL_SERVICIO_" + sGXsfl_339_idx + "Enabled"), ",", ".");
          AssignProp("", false, edtINT_ALL_Servicio_Internalname, "Enabled", StringUtil.LTrimStr((Decimal) edtINT_ALL_Servicio_Enabled, 5, 0), !bGXsfl_339_Refreshing);
          edtINT_ALL_Asesor_Enabled = (int) context.localUtil.CToN(cgiGet("INT_ALL_ASESOR_" + sGXsfl_339_idx + "Enabled"), ",", ".");
          AssignProp("", false, edtINT_ALL_Asesor_Internalname, "Enabled", StringUtil.LTrimStr((Decimal) edtINT_ALL_Asesor_Enabled, 5, 0), !bGXsfl_339_Refreshing);
          edtINT_ALL_Mecanico_Enabled = (int) context.localUtil.CToN(cgiGet("INT_ALL_MECANICO_" + sGXsfl_339_idx + "Enabled"), ",", ".");
          AssignProp("", false, edtINT_ALL_Mecanico_Internalname, "Enabled", StringUtil.LTrimStr((Decimal) edtINT_ALL_Mecanico_Enabled, 5, 0), !bGXsfl_339_Refreshing);
          // A posted row with no stored record is sent in insert mode, and the modal defaults are
          // applied again for that mode.
          if (nRcdExists_109 == (short) 0 && !IsIns())
          {
            Gx_mode = "INS";
            AssignAttri("", false, "Gx_mode", Gx_mode);
            standaloneModal0G109();
          }
          SendRow0G109();
          bGXsfl_339_Refreshing = false;
        }
        // The mode saved before the loop is restored so later rows and the blank-row step see the
        // page's real mode.
        Gx_mode = sMode109;
        AssignAttri("", false, "Gx_mode", Gx_mode);
      }
      else
      {
        nBlankRcdCount109 = (short) 5;
        nRcdExists_109 = (short) 1;
        if (!IsIns())
        {
          ScanStart0G109();
          while (RcdFound109 != (short) 0)
          {
            // The suffix is the next index padded to four digits; with nGXsfl_339_idx at 0 it is
            // "0001".
            sGXsfl_339_idx = StringUtil.PadL(StringUtil.LTrimStr((Decimal) (nGXsfl_339_idx + 1), 4, 0), 4, "0");
            SubsflControlProps_339109();
            init_level_properties109();
            standaloneNotModal0G109();
            getByPrimaryKey0G109();
            standaloneModal0G109();
            AddRow0G109();
            ScanNext0G109();
          }
          ScanEnd0G109();
        }
      }
      // Blank insert rows are added only when the page is neither displaying nor deleting.
      if (!IsDsp() && !IsDlt())
      {
        sMode109 = Gx_mode;
        // Blank rows are built in insert mode; the saved mode is put back after the loop.
        Gx_mode = "INS";
        AssignAttri("", false, "Gx_mode", Gx_mode);
        sGXsfl_339_idx = StringUtil.PadL(StringUtil.LTrimStr((Decimal) (nGXsfl_339_idx + 1), 4, 0), 4, "0");
        SubsflControlProps_339109();
        InitAll0G109();
        init_level_properties109();
        // The flags mark each blank row as new, unmodified and not deleted.
        nRcdExists_109 = (short) 0;
        nIsMod_109 = (short) 0;
        nRcdDeleted_109 = (short) 0;
        // The number of blank rows is the user-requested count plus the current count; for
        // example, 2 requested plus the default 5 gives 7 rows.
        nBlankRcdCount109 = (short) ((int) nBlankRcdUsr109 + (int) nBlankRcdCount109);
        fRowAdded = 0;
        while (nBlankRcdCount109 > (short) 0)
        {
          standaloneNotModal0G109();
          standaloneModal0G109();
          AddRow0G109();
          // With key 4, focus moves to the line field of the first blank row only; fRowAdded stops
          // later rows from taking the focus.
          if (nKeyPressed == (short) 4 && fRowAdded == 0)
          {
            fRowAdded = 1;
            GX_FocusControl = edtINT_ALL_Linea_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
          }
          --nBlankRcdCount109;
        }
        Gx_mode = sMode109;
        AssignAttri("", false, "Gx_mode", Gx_mode);
      }
      sStyleString = "";
      // The empty div is the client-side target that the grid is rendered into.
      context.WriteHtmlText("<div id=\"Gridlevel_todosContainerDiv\" " + sStyleString + "></div>");
      this.context.httpAjaxContext.ajax_rsp_assign_grid("_Gridlevel_todos", (object) Gridlevel_todosContainer);
      // Full page loads get the whole container as JavaScript source, while Ajax and SPA requests
      // only get the row values.
      if (!this.context.isAjaxRequest() && !this.context.isSpaRequest())
        GxWebStd.gx_hidden_field(context, "Gridlevel_todosContainerData", Gridlevel_todosContainer.ToJavascriptSource());
      if (this.context.isAjaxRequest() || this.context.isSpaRequest())
        GxWebStd.gx_hidden_field(context, "Gridlevel_todosContainerDataV", Gridlevel_todosContainer.GridValuesHidden());
      else
        context.WriteHtmlText("<input type=\"hidden\" name=\"Gridlevel_todosContainerDataV\" value='" + Gridlevel_todosContainer.GridValuesHidden() + "'/>");
    }

    /// <summary>
    /// Page logic runs through standaloneStartup.
    /// </summary>
    protected void UserMain()
    {
      standaloneStartup();
    }

    /// <summary>
    /// Used for full-Ajax requests: environment and transaction setup must run before UserMain, and
    /// Draw must come before the closing hidden fields are sent.
    /// </summary>
    protected void UserMainFullajax()
    {
      INITENV();
      INITTRN();
      UserMain();
      Draw();
      SendCloseFormHiddens();
    }

    /// <summary>
    /// Runs server startup first, then sets standard button and control enablement, and only then
    /// calls Process, so Process sees the final enabled states.
    /// </summary>
    protected void standaloneStartup()
    {
      standaloneStartupServer();
      disable_std_buttons();
      enableDisable();
      Process();
    }
  }
}
