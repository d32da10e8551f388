/*
 * Renders and reads back rows of two editable grids on a web transaction page. SendRow0G104 builds
 * one row of grid 292 with code, quantity and price columns. It styles the row, then emits hidden
 * fields keyed by the row suffix that carry the earlier Z values, the row-state flags and several
 * context variables. ReadRow0G104 advances the grid 292 row counter, rebuilds the control names
 * for the new suffix, and parses the posted values back, range-checking the two decimals. For grid
 * 301, the SubsflControlProps methods derive per-row control names from a row suffix, and
 * AddRow0G105 advances the counter, sets the names and sends the row.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class garneren : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void SendRow0G104( )
      {
         // A fresh row object is filled by the column and hidden-field calls below and only
         // appended to the grid container at the end of the method.
         Gridlevel_moRow = GXWebRow.GetNew(context);
         // Backcolorstyle selects one of four styling modes (0 to 3); any other value leaves the
         // style fields as they were. In every mode the line class is only changed when a base
         // class name is set.
         if ( subGridlevel_mo_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGridlevel_mo_Backstyle = 0;
            if ( StringUtil.StrCmp(subGridlevel_mo_Class, "") != 0 )
            {
               subGridlevel_mo_Linesclass = subGridlevel_mo_Class+"Odd";
            }
         }
         else if ( subGridlevel_mo_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGridlevel_mo_Backstyle = 0;
            subGridlevel_mo_Backcolor = subGridlevel_mo_Allbackcolor;
            if ( StringUtil.StrCmp(subGridlevel_mo_Class, "") != 0 )
            {
               subGridlevel_mo_Linesclass = subGridlevel_mo_Class+"Uniform";
            }
         }
         else if ( subGridlevel_mo_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGridlevel_mo_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridlevel_mo_Class, "") != 0 )
            {
               subGridlevel_mo_Linesclass = subGridlevel_mo_Class+"Odd";
            }
            subGridlevel_mo_Backcolor = 0;
         }
         else if ( subGridlevel_mo_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGridlevel_mo_Backstyle = 1;
            // Report style alternates by row parity. Index 2 gets Class+"Even" and index 3 gets
            // Class+"Odd", while the background colour is 0 in both branches, so only the class
            // differs.
            if ( ((int)((nGXsfl_292_idx) % (2))) == 0 )
            {
               subGridlevel_mo_Backcolor = 0;
               if ( StringUtil.StrCmp(subGridlevel_mo_Class, "") != 0 )
               {
                  subGridlevel_mo_Linesclass = subGridlevel_mo_Class+"Even";
               }
            }
            else
            {
               subGridlevel_mo_Backcolor = 0;
               if ( StringUtil.StrCmp(subGridlevel_mo_Class, "") != 0 )
               {
                  subGridlevel_mo_Linesclass = subGridlevel_mo_Class+"Odd";
               }
            }
         }
         // The data-gxoch1 attribute sets this row's nIsMod_104 hidden field to 1 on the client.
         // The onfocus handler passes control number 293 and grid 292 together with the row
         // suffix.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_104_" + sGXsfl_292_idx + "',1);\""+"  onfocus=\"gx.evt.onfocus(this, 293,'"+""+"',false,'"+sGXsfl_292_idx+"',292)\"";
         ROClassString = "Attribute";
         // The code value is right-trimmed before display, and this column is sent with the value
         // 1 in the position where the two numeric columns send 0.
         Gridlevel_moRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtINT_MO_Codigo_Internalname,StringUtil.RTrim( A438INT_MO_Codigo),(string)"",(string)TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,293);\"",(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)"",(string)"",(string)"",(string)"",(string)edtINT_MO_Codigo_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"TrnColumn",(string)"",(short)-1,(int)edtINT_MO_Codigo_Enabled,(short)1,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)20,(short)0,(short)0,(short)292,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left",(bool)true,(string)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_104_" + sGXsfl_292_idx + "',1);\""+"  onfocus=\"gx.evt.onfocus(this, 294,'"+""+"',false,'"+sGXsfl_292_idx+"',292)\"";
         ROClassString = "Attribute";
         // The quantity is serialized with length 7 and 2 decimals. Both branches of the enabled
         // test use the picture "ZZZ9.99", so the displayed text does not depend on whether the
         // field is editable. Client-side decimal validation with 2 decimals runs before the
         // generic change and blur events.
         Gridlevel_moRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtINT_MO_Unidad_Internalname,StringUtil.LTrim( StringUtil.NToC( A549INT_MO_Unidad, 7, 2, ",", "")),StringUtil.LTrim( ((edtINT_MO_Unidad_Enabled!=0) ? context.localUtil.Format( A549INT_MO_Unidad, "ZZZ9.99") : context.localUtil.Format( A549INT_MO_Unidad, "ZZZ9.99"))),(string)TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,294);\"",(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)"",(string)"",(string)"",(string)"",(string)edtINT_MO_Unidad_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"TrnColumn",(string)"",(short)-1,(int)edtINT_MO_Unidad_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)7,(short)0,(short)0,(short)292,(short)1,(short)-1,(short)0,(bool)true,(string)"Cantidad",(string)"right",(bool)false,(string)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_104_" + sGXsfl_292_idx + "',1);\""+"  onfocus=\"gx.evt.onfocus(this, 295,'"+""+"',false,'"+sGXsfl_292_idx+"',292)\"";
         ROClassString = "Attribute";
         // The price uses length 12 and the picture "ZZZZZZZZ9.99", whose largest value
         // 999999999.99 is the upper bound ReadRow0G104 enforces on the posted price.
         Gridlevel_moRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtINT_MO_Valor_Internalname,StringUtil.LTrim( StringUtil.NToC( A550INT_MO_Valor, 12, 2, ",", "")),StringUtil.LTrim( ((edtINT_MO_Valor_Enabled!=0) ? context.localUtil.Format( A550INT_MO_Valor, "ZZZZZZZZ9.99") : context.localUtil.Format( A550INT_MO_Valor, "ZZZZZZZZ9.99"))),(string)TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,295);\"",(string)"'"+""+"'"+",false,"+"'"+""+"'",(string)"",(string)"",(string)"",(string)"",(string)edtINT_MO_Valor_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"TrnColumn",(string)"",(short)-1,(int)edtINT_MO_Valor_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)12,(short)0,(short)0,(short)292,(short)1,(short)-1,(short)0,(bool)true,(string)"Precio",(string)"right",(bool)false,(string)""});
         // Hidden fields and attribute assignments up to the matching null call are attached to
         // this row in AJAX responses.
         context.httpAjaxContext.ajax_sending_grid_row(Gridlevel_moRow);
         send_integrity_lvl_hashes0G104( ) ;
         // The Z fields hold the values as sent, so a later post can compare them with the edited
         // A values. ReadRow0G104 reads them back under exactly these names, so the prefixes and
         // suffix must stay in step on both sides.
         GXCCtl = "Z438INT_MO_Codigo_" + sGXsfl_292_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z438INT_MO_Codigo));
         GXCCtl = "Z549INT_MO_Unidad_" + sGXsfl_292_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z549INT_MO_Unidad, 7, 2, ",", "")));
         GXCCtl = "Z550INT_MO_Valor_" + sGXsfl_292_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z550INT_MO_Valor, 12, 2, ",", "")));
         // The deleted, exists and modified flags make a round trip through the page as 4-digit
         // integers. nIsMod_104 can be set to 1 on the client by the data-gxoch1 handler of any
         // column.
         GXCCtl = "nRcdDeleted_104_" + sGXsfl_292_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_104), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_104_" + sGXsfl_292_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_104), 4, 0, ",", "")));
         GXCCtl = "nIsMod_104_" + sGXsfl_292_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_104), 4, 0, ",", "")));
         GXCCtl = "vMODE_" + sGXsfl_292_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         GXCCtl = "vTRNCONTEXT_" + sGXsfl_292_idx;
         // The transaction context is a structured value. It is assigned as an AJAX attribute
         // during AJAX requests and otherwise written as a hidden structured field.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, GXCCtl, AV16TrnContext);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(GXCCtl, AV16TrnContext);
         }
         GXCCtl = "vTBCOUNTRY_" + sGXsfl_292_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV7tbCountry));
         GXCCtl = "vCCSGRUPOID_" + sGXsfl_292_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV8VELRANEXGrupoID));
         GXCCtl = "vCCSCODIGO_" + sGXsfl_292_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9VELRANEXCodigo), 6, 0, ",", "")));
         GXCCtl = "vINT_AGENTE_" + sGXsfl_292_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV29INT_Agente), 6, 0, ",", "")));
         GXCCtl = "vINT_TIPODOCTO_" + sGXsfl_292_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV10INT_TipoDocto));
         GXCCtl = "vINT_NUMERO_" + sGXsfl_292_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV11INT_Numero));
         GXCCtl = "vINT_RUT_" + sGXsfl_292_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV12INT_Rut));
         // The per-column Enabled states are posted back per row (length 5, "." separator), so
         // ReadRow0G104 can restore editability before reading values.
         GxWebStd.gx_hidden_field( context, "INT_MO_CODIGO_"+sGXsfl_292_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_MO_Codigo_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "INT_MO_UNIDAD_"+sGXsfl_292_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_MO_Unidad_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "INT_MO_VALOR_"+sGXsfl_292_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_MO_Valor_Enabled), 5, 0, ".", "")));
         // Clears the current-row association so later output is no longer attached to this row.
         context.httpAjaxContext.ajax_sending_grid_row(null);
         Gridlevel_moContainer.AddRow(Gridlevel_moRow);
      }

      protected void ReadRow0G104( )
      {
         // The counter is incremented before the suffix is built, so it must sit one below the
         // first row to read. The suffix is zero-padded to four digits, for example index 7 gives
         // "0007".
         nGXsfl_292_idx = (int)(nGXsfl_292_idx+1);
         sGXsfl_292_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_292_idx), 4, 0), 4, "0");
         // Control names must be rebuilt for the new suffix before any cgiGet on them, otherwise
         // the previous row's fields would be read.
         SubsflControlProps_292104( ) ;
         edtINT_MO_Codigo_Enabled = (int)(context.localUtil.CToN( cgiGet( "INT_MO_CODIGO_"+sGXsfl_292_idx+"Enabled"), ",", "."));
         edtINT_MO_Unidad_Enabled = (int)(context.localUtil.CToN( cgiGet( "INT_MO_UNIDAD_"+sGXsfl_292_idx+"Enabled"), ",", "."));
         edtINT_MO_Valor_Enabled = (int)(context.localUtil.CToN( cgiGet( "INT_MO_VALOR_"+sGXsfl_292_idx+"Enabled"), ",", "."));
         A438INT_MO_Codigo = cgiGet( edtINT_MO_Codigo_Internalname);
         // A quantity below 0 or above 9999.99 adds the GXM_badnum message tied to this row's
         // control. It also sets AnyError and wbErr, moves focus to the field and stores 0 instead
         // of the posted text.
         if ( ( context.localUtil.CToN( cgiGet( edtINT_MO_Unidad_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtINT_MO_Unidad_Internalname), ",", ".") > 9999.99m ) )
         {
            GXCCtl = "INT_MO_UNIDAD_" + sGXsfl_292_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtINT_MO_Unidad_Internalname;
            wbErr = true;
            A549INT_MO_Unidad = 0;
            n549INT_MO_Unidad = false;
         }
         else
         {
            A549INT_MO_Unidad = context.localUtil.CToN( cgiGet( edtINT_MO_Unidad_Internalname), ",", ".");
            n549INT_MO_Unidad = false;
         }
         // This overrides the false set in both branches: the flag ends up true exactly when the
         // quantity is 0, which includes the out-of-range case that stored 0.
         n549INT_MO_Unidad = ((Convert.ToDecimal(0)==A549INT_MO_Unidad) ? true : false);
         // The same range check as for quantity, with the upper bound 999999999.99 matching the
         // price column's picture.
         if ( ( context.localUtil.CToN( cgiGet( edtINT_MO_Valor_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtINT_MO_Valor_Internalname), ",", ".") > 999999999.99m ) )
         {
            GXCCtl = "INT_MO_VALOR_" + sGXsfl_292_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtINT_MO_Valor_Internalname;
            wbErr = true;
            A550INT_MO_Valor = 0;
            n550INT_MO_Valor = false;
         }
         else
         {
            A550INT_MO_Valor = context.localUtil.CToN( cgiGet( edtINT_MO_Valor_Internalname), ",", ".");
            n550INT_MO_Valor = false;
         }
         n550INT_MO_Valor = ((Convert.ToDecimal(0)==A550INT_MO_Valor) ? true : false);
         // The Z values emitted by SendRow0G104 are read back under the same suffixed names.
         GXCCtl = "Z438INT_MO_Codigo_" + sGXsfl_292_idx;
         Z438INT_MO_Codigo = cgiGet( GXCCtl);
         GXCCtl = "Z549INT_MO_Unidad_" + sGXsfl_292_idx;
         Z549INT_MO_Unidad = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
         // The flag is recomputed from A549INT_MO_Unidad rather than the Z value just read, so it
         // yields the same result as the earlier assignment.
         n549INT_MO_Unidad = ((Convert.ToDecimal(0)==A549INT_MO_Unidad) ? true : false);
         GXCCtl = "Z550INT_MO_Valor_" + sGXsfl_292_idx;
         Z550INT_MO_Valor = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
         n550INT_MO_Valor = ((Convert.ToDecimal(0)==A550INT_MO_Valor) ? true : false);
         // The row-state flags are parsed back as shorts from the hidden fields SendRow0G104
         // wrote.
         GXCCtl = "nRcdDeleted_104_" + sGXsfl_292_idx;
         nRcdDeleted_104 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_104_" + sGXsfl_292_idx;
         nRcdExists_104 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_104_" + sGXsfl_292_idx;
         nIsMod_104 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      }

      protected void SubsflControlProps_301105( )
      {
         // Grid 301 control names are the column prefix plus the four-digit row suffix, for
         // example "INT_REP_TIPO_0003" for the third row.
         edtINT_Rep_Tipo_Internalname = "INT_REP_TIPO_"+sGXsfl_301_idx;
         edtINT_Rep_Codigo_Internalname = "INT_REP_CODIGO_"+sGXsfl_301_idx;
         edtINT_Rep_Cantidad_Internalname = "INT_REP_CANTIDAD_"+sGXsfl_301_idx;
         edtINT_Rep_Valor_Internalname = "INT_REP_VALOR_"+sGXsfl_301_idx;
      }

      protected void SubsflControlProps_fel_301105( )
      {
         // Uses the same prefixes as SubsflControlProps_301105 but takes the suffix from
         // sGXsfl_301_fel_idx instead of sGXsfl_301_idx.
         edtINT_Rep_Tipo_Internalname = "INT_REP_TIPO_"+sGXsfl_301_fel_idx;
         edtINT_Rep_Codigo_Internalname = "INT_REP_CODIGO_"+sGXsfl_301_fel_idx;
         edtINT_Rep_Cantidad_Internalname = "INT_REP_CANTIDAD_"+sGXsfl_301_fel_idx;
         edtINT_Rep_Valor_Internalname = "INT_REP_VALOR_"+sGXsfl_301_fel_idx;
      }

      protected void AddRow0G105( )
      {
         // Follows the same increment-then-pad pattern as ReadRow0G104, then sets the control
         // names for the new suffix before the row is sent, so the row's controls get that row's
         // names.
         nGXsfl_301_idx = (int)(nGXsfl_301_idx+1);
         sGXsfl_301_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_301_idx), 4, 0), 4, "0");
         SubsflControlProps_301105( ) ;
         SendRow0G105( ) ;
      }

   }
}
