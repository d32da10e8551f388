/*
 * Renders one row of the Gridlevel_todos grid on the garneren page, a GXDataArea page that keeps
 * session state. SendRow0G109 reads the current row index sGXsfl_339_idx and the A-prefixed column
 * fields already set on the class. It picks the row's background style and line class, adds eleven
 * edit cells to a fresh GXWebRow, writes the per-row hidden fields, and appends the row to
 * Gridlevel_todosContainer. Every per-row hidden field name ends in the row index, so rows do not
 * overwrite each other. The caller must set the index and the column values before each call,
 * because the method only reads them.
 */
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using GeneXus.Mail;
using GeneXus.Reorg;
namespace GeneXus.Programs {
   public partial class garneren : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Called once per grid row. The order of its steps matters: it sets the style first, then
      /// adds the cells, then calls the integrity hashes, then writes the hidden fields, and only
      /// then calls AddRow.
      /// </summary>
      protected void SendRow0G109( )
      {
         // Each call replaces the shared row field with a new row. The previous row was already
         // handed to the container at the end of its own call, so nothing from it is lost.
         Gridlevel_todosRow = GXWebRow.GetNew(context);
         // The background style picks backstyle, backcolor and the line class suffix. A
         // Backcolorstyle outside 0 to 3 matches no branch, so all three values stay as the
         // previous row or earlier code left them.
         if ( subGridlevel_todos_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGridlevel_todos_Backstyle = 0;
            // When the grid class is empty, Linesclass is not assigned here. It then keeps
            // whatever value it already had instead of becoming an empty string.
            if ( StringUtil.StrCmp(subGridlevel_todos_Class, "") != 0 )
            {
               subGridlevel_todos_Linesclass = subGridlevel_todos_Class+"Odd";
            }
         }
         else if ( subGridlevel_todos_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGridlevel_todos_Backstyle = 0;
            // Uniform style gives every row the same color, Allbackcolor, whatever the row index.
            subGridlevel_todos_Backcolor = subGridlevel_todos_Allbackcolor;
            if ( StringUtil.StrCmp(subGridlevel_todos_Class, "") != 0 )
            {
               subGridlevel_todos_Linesclass = subGridlevel_todos_Class+"Uniform";
            }
         }
         else if ( subGridlevel_todos_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGridlevel_todos_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridlevel_todos_Class, "") != 0 )
            {
               subGridlevel_todos_Linesclass = subGridlevel_todos_Class+"Odd";
            }
            // Header style always forces backcolor to 0, after setting backstyle to 1.
            subGridlevel_todos_Backcolor = 0;
         }
         else if ( subGridlevel_todos_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGridlevel_todos_Backstyle = 1;
            // Report style alternates classes by the parity of the row index. For example, with
            // class "Grid", row 4 gets "GridEven" and row 5 gets "GridOdd". Both branches set
            // backcolor to 0, so only the class differs between rows.
            if ( (nGXsfl_339_idx % 2) == 0 )
            {
               subGridlevel_todos_Backcolor = 0;
               if ( StringUtil.StrCmp(subGridlevel_todos_Class, "") != 0 )
               {
                  subGridlevel_todos_Linesclass = subGridlevel_todos_Class+"Even";
               }
            }
            else
            {
               subGridlevel_todos_Backcolor = 0;
               if ( StringUtil.StrCmp(subGridlevel_todos_Class, "") != 0 )
               {
                  subGridlevel_todos_Linesclass = subGridlevel_todos_Class+"Odd";
               }
            }
         }
         // TempTags is rebuilt before every cell. Its data-gxoch1 script sets this row's
         // nIsMod_109 hidden field to 1, so editing any cell flags the row as modified through the
         // field written further down. The onfocus number differs per column and matches the
         // number passed to that column's onblur handler.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_109_" + sGXsfl_339_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 340,'',false,'"+sGXsfl_339_idx+"',339)\"";
         ROClassString = "Attribute";
         // The line number cell sends two strings. The first is a raw value from NToC with length
         // 4 and no decimals. The second is a display value using picture "ZZZ9". On the client,
         // inputmode and pattern ask for digits, and gx.num.valid_integer checks the value on
         // change and on blur.
         Gridlevel_todosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtINT_ALL_Linea_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A944INT_ALL_Linea), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A944INT_ALL_Linea), "ZZZ9"))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,340);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtINT_ALL_Linea_Jsonclick,(short)0,"Attribute","",ROClassString,"TrnColumn","",(short)-1,(int)edtINT_ALL_Linea_Enabled,(short)1,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)339,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_109_" + sGXsfl_339_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 341,'',false,'"+sGXsfl_339_idx+"',339)\"";
         ROClassString = "Attribute";
         // The code cell passes its value right-trimmed and leaves the formatted display string
         // empty. Its change and blur handlers do no client-side validation before raising the
         // events.
         Gridlevel_todosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtINT_ALL_Codigo_Internalname,StringUtil.RTrim( A950INT_ALL_Codigo),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,341);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtINT_ALL_Codigo_Jsonclick,(short)0,"Attribute","",ROClassString,"TrnColumn","",(short)-1,(int)edtINT_ALL_Codigo_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)20,(short)0,(short)0,(short)339,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_109_" + sGXsfl_339_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 342,'',false,'"+sGXsfl_339_idx+"',339)\"";
         ROClassString = "Attribute";
         // The description cell is shown through the "@!" picture. Its change and blur handlers
         // also upper-case the input on the client, so typed text reaches the server in upper
         // case.
         Gridlevel_todosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtINT_ALL_Descripcion_Internalname,(string)A951INT_ALL_Descripcion,StringUtil.RTrim( context.localUtil.Format( A951INT_ALL_Descripcion, "@!")),TempTags+" onchange=\"this.value=this.value.toUpperCase();;gx.evt.onchange(this, event)\"  onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(this,342);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtINT_ALL_Descripcion_Jsonclick,(short)0,"Attribute","",ROClassString,"TrnColumn","",(short)-1,(int)edtINT_ALL_Descripcion_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)60,(short)0,(short)0,(short)339,(short)1,(short)-1,(short)-1,(bool)true,"Descripcion","left",(bool)true,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_109_" + sGXsfl_339_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 343,'',false,'"+sGXsfl_339_idx+"',339)\"";
         ROClassString = "Attribute";
         // The quantity cell is sent with NToC length 7 and 2 decimals and displayed with
         // "ZZZ9.99". gx.num.valid_decimal checks it on the client with 2 decimals, using '.' and
         // ',' as the separators it is given.
         Gridlevel_todosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtINT_ALL_Cantidad_Internalname,StringUtil.LTrim( StringUtil.NToC( A952INT_ALL_Cantidad, 7, 2, ",", "")),StringUtil.LTrim( ((edtINT_ALL_Cantidad_Enabled!=0) ? context.localUtil.Format( A952INT_ALL_Cantidad, "ZZZ9.99") : context.localUtil.Format( A952INT_ALL_Cantidad, "ZZZ9.99"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,343);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtINT_ALL_Cantidad_Jsonclick,(short)0,"Attribute","",ROClassString,"TrnColumn","",(short)-1,(int)edtINT_ALL_Cantidad_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)7,(short)0,(short)0,(short)339,(short)1,(short)-1,(short)0,(bool)true,"Cantidad","right",(bool)false,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_109_" + sGXsfl_339_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 344,'',false,'"+sGXsfl_339_idx+"',339)\"";
         ROClassString = "Attribute";
         // Price, discount and total share the same layout: NToC length 12 with 2 decimals,
         // picture "ZZZZZZZZ9.99", right alignment and two-decimal client validation. Only the
         // bound field, the enabled flag and the event number change between them.
         Gridlevel_todosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtINT_ALL_Precio_Internalname,StringUtil.LTrim( StringUtil.NToC( A953INT_ALL_Precio, 12, 2, ",", "")),StringUtil.LTrim( ((edtINT_ALL_Precio_Enabled!=0) ? context.localUtil.Format( A953INT_ALL_Precio, "ZZZZZZZZ9.99") : context.localUtil.Format( A953INT_ALL_Precio, "ZZZZZZZZ9.99"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,344);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtINT_ALL_Precio_Jsonclick,(short)0,"Attribute","",ROClassString,"TrnColumn","",(short)-1,(int)edtINT_ALL_Precio_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)12,(short)0,(short)0,(short)339,(short)1,(short)-1,(short)0,(bool)true,"Precio","right",(bool)false,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_109_" + sGXsfl_339_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 345,'',false,'"+sGXsfl_339_idx+"',339)\"";
         ROClassString = "Attribute";
         Gridlevel_todosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtINT_ALL_Descuento_Internalname,StringUtil.LTrim( StringUtil.NToC( A954INT_ALL_Descuento, 12, 2, ",", "")),StringUtil.LTrim( ((edtINT_ALL_Descuento_Enabled!=0) ? context.localUtil.Format( A954INT_ALL_Descuento, "ZZZZZZZZ9.99") : context.localUtil.Format( A954INT_ALL_Descuento, "ZZZZZZZZ9.99"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,345);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtINT_ALL_Descuento_Jsonclick,(short)0,"Attribute","",ROClassString,"TrnColumn","",(short)-1,(int)edtINT_ALL_Descuento_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)12,(short)0,(short)0,(short)339,(short)1,(short)-1,(short)0,(bool)true,"Precio","right",(bool)false,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_109_" + sGXsfl_339_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 346,'',false,'"+sGXsfl_339_idx+"',339)\"";
         ROClassString = "Attribute";
         Gridlevel_todosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtINT_ALL_Total_Internalname,StringUtil.LTrim( StringUtil.NToC( A955INT_ALL_Total, 12, 2, ",", "")),StringUtil.LTrim( ((edtINT_ALL_Total_Enabled!=0) ? context.localUtil.Format( A955INT_ALL_Total, "ZZZZZZZZ9.99") : context.localUtil.Format( A955INT_ALL_Total, "ZZZZZZZZ9.99"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,346);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtINT_ALL_Total_Jsonclick,(short)0,"Attribute","",ROClassString,"TrnColumn","",(short)-1,(int)edtINT_ALL_Total_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)12,(short)0,(short)0,(short)339,(short)1,(short)-1,(short)0,(bool)true,"Precio","right",(bool)false,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_109_" + sGXsfl_339_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 347,'',false,'"+sGXsfl_339_idx+"',339)\"";
         ROClassString = "Attribute";
         // The part type, service, adviser and mechanic cells are plain left-aligned text with no
         // trimming or client validation. The adviser and mechanic cells pass 100 in the slot
         // where the other text cells pass 20 or 60.
         Gridlevel_todosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtINT_ALL_TipoRepuesto_Internalname,(string)A956INT_ALL_TipoRepuesto,"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,347);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtINT_ALL_TipoRepuesto_Jsonclick,(short)0,"Attribute","",ROClassString,"TrnColumn","",(short)-1,(int)edtINT_ALL_TipoRepuesto_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)20,(short)0,(short)0,(short)339,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_109_" + sGXsfl_339_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 348,'',false,'"+sGXsfl_339_idx+"',339)\"";
         ROClassString = "Attribute";
         Gridlevel_todosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtINT_ALL_Servicio_Internalname,(string)A957INT_ALL_Servicio,"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,348);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtINT_ALL_Servicio_Jsonclick,(short)0,"Attribute","",ROClassString,"TrnColumn","",(short)-1,(int)edtINT_ALL_Servicio_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)20,(short)0,(short)0,(short)339,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_109_" + sGXsfl_339_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 349,'',false,'"+sGXsfl_339_idx+"',339)\"";
         ROClassString = "Attribute";
         Gridlevel_todosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtINT_ALL_Asesor_Internalname,(string)A958INT_ALL_Asesor,"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,349);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtINT_ALL_Asesor_Jsonclick,(short)0,"Attribute","",ROClassString,"TrnColumn","",(short)-1,(int)edtINT_ALL_Asesor_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)100,(short)0,(short)0,(short)339,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_109_" + sGXsfl_339_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 350,'',false,'"+sGXsfl_339_idx+"',339)\"";
         ROClassString = "Attribute";
         Gridlevel_todosRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtINT_ALL_Mecanico_Internalname,(string)A959INT_ALL_Mecanico,"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,350);\"","'"+""+"'"+",false,"+"'"+""+"'","","","","",edtINT_ALL_Mecanico_Jsonclick,(short)0,"Attribute","",ROClassString,"TrnColumn","",(short)-1,(int)edtINT_ALL_Mecanico_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)100,(short)0,(short)0,(short)339,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
         // This call and the matching null call at the end bracket the integrity hashes and hidden
         // fields, so they are emitted while this row is registered as the row being sent.
         context.httpAjaxContext.ajax_sending_grid_row(Gridlevel_todosRow);
         // Runs after all cells are added and before any per-row hidden field is written, inside
         // the bracket opened just above.
         send_integrity_lvl_hashes0G109( ) ;
         // Each Z-prefixed counterpart of a column is written under the name "Z" plus the column
         // name plus the row index, such as "Z944INT_ALL_Linea_0001" when the index string is
         // "0001". Numeric ones use the same NToC length and decimals as their visible cell.
         GXCCtl = "Z944INT_ALL_Linea_" + sGXsfl_339_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z944INT_ALL_Linea), 4, 0, ",", "")));
         GXCCtl = "Z950INT_ALL_Codigo_" + sGXsfl_339_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z950INT_ALL_Codigo));
         GXCCtl = "Z951INT_ALL_Descripcion_" + sGXsfl_339_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, Z951INT_ALL_Descripcion);
         GXCCtl = "Z952INT_ALL_Cantidad_" + sGXsfl_339_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z952INT_ALL_Cantidad, 7, 2, ",", "")));
         GXCCtl = "Z953INT_ALL_Precio_" + sGXsfl_339_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z953INT_ALL_Precio, 12, 2, ",", "")));
         GXCCtl = "Z954INT_ALL_Descuento_" + sGXsfl_339_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z954INT_ALL_Descuento, 12, 2, ",", "")));
         GXCCtl = "Z955INT_ALL_Total_" + sGXsfl_339_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z955INT_ALL_Total, 12, 2, ",", "")));
         GXCCtl = "Z956INT_ALL_TipoRepuesto_" + sGXsfl_339_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, Z956INT_ALL_TipoRepuesto);
         GXCCtl = "Z957INT_ALL_Servicio_" + sGXsfl_339_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, Z957INT_ALL_Servicio);
         GXCCtl = "Z958INT_ALL_Asesor_" + sGXsfl_339_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, Z958INT_ALL_Asesor);
         GXCCtl = "Z959INT_ALL_Mecanico_" + sGXsfl_339_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, Z959INT_ALL_Mecanico);
         // The deleted, exists and modified flags are written per row as integers of length 4. The
         // modified flag is the field the cells' data-gxoch1 scripts set to 1 on the client.
         GXCCtl = "nRcdDeleted_109_" + sGXsfl_339_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_109), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_109_" + sGXsfl_339_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_109), 4, 0, ",", "")));
         GXCCtl = "nIsMod_109_" + sGXsfl_339_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_109), 4, 0, ",", "")));
         GXCCtl = "vMODE_" + sGXsfl_339_idx;
         // The mode, the transaction context and the page variables below do not depend on the
         // row, yet they are repeated under each row's suffix, so every row carries its own copy.
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         GXCCtl = "vTRNCONTEXT_" + sGXsfl_339_idx;
         // The transaction context is a structured value. In an AJAX request it is assigned as a
         // response attribute; otherwise it is written as a hidden structured field, under the
         // same per-row name in both cases.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, GXCCtl, AV16TrnContext);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(GXCCtl, AV16TrnContext);
         }
         // Country, group id, document type, number and RUT are right-trimmed strings. The code
         // and agent values below are integers of length 6.
         GXCCtl = "vTBCOUNTRY_" + sGXsfl_339_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV7tbCountry));
         GXCCtl = "vCCSGRUPOID_" + sGXsfl_339_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV8VELRANEXGrupoID));
         GXCCtl = "vCCSCODIGO_" + sGXsfl_339_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9VELRANEXCodigo), 6, 0, ",", "")));
         GXCCtl = "vINT_AGENTE_" + sGXsfl_339_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV29INT_Agente), 6, 0, ",", "")));
         GXCCtl = "vINT_TIPODOCTO_" + sGXsfl_339_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV10INT_TipoDocto));
         GXCCtl = "vINT_NUMERO_" + sGXsfl_339_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV11INT_Numero));
         GXCCtl = "vINT_RUT_" + sGXsfl_339_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV12INT_Rut));
         // These enabled flags use "." as the separator, unlike the "," used for the data fields
         // above. Their names put the column name in upper case, then the row index, then
         // "Enabled".
         GxWebStd.gx_hidden_field( context, "INT_ALL_LINEA_"+sGXsfl_339_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_ALL_Linea_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "INT_ALL_CODIGO_"+sGXsfl_339_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_ALL_Codigo_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "INT_ALL_DESCRIPCION_"+sGXsfl_339_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_ALL_Descripcion_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "INT_ALL_CANTIDAD_"+sGXsfl_339_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_ALL_Cantidad_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "INT_ALL_PRECIO_"+sGXsfl_339_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_ALL_Precio_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "INT_ALL_DESCUENTO_"+sGXsfl_339_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_ALL_Descuento_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "INT_ALL_TOTAL_"+sGXsfl_339_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_ALL_Total_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "INT_ALL_TIPOREPUESTO_"+sGXsfl_339_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_ALL_TipoRepuesto_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "INT_ALL_SERVICIO_"+sGXsfl_339_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_ALL_Servicio_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "INT_ALL_ASESOR_"+sGXsfl_339_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_ALL_Asesor_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "INT_ALL_MECANICO_"+sGXsfl_339_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_ALL_Mecanico_Enabled), 5, 0, ".", "")));
         // Clears the row registered at the start of the hidden fields, so output written after
         // this method is not tied to this row.
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // Appending last means the container receives the row only after its style, all eleven
         // cells and its hidden fields are in place.
         Gridlevel_todosContainer.AddRow(Gridlevel_todosRow);
      }
   }
}
