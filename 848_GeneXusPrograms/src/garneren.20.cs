/*
 * Renders and reads back the rows of two editable grids on a web page, keyed by grids 329 and 339.
 * SendRow0G108 builds one row of grid 329. It picks the row's style, adds four edit columns, then
 * writes hidden fields for the row's earlier values (the Z fields), its record-state flags and
 * several page variables. ReadRow0G108 is the inverse on postback: it advances the row counter,
 * rebuilds control names and reads the same field names back, range-checking the two decimal
 * columns. Every field name ends in the row's four-digit index, so the index and the control names
 * must be set before any row is read or written.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Programs;
using System;

namespace GeneXus.Programs
{
    public partial class garneren : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Builds one client row of grid 329 from the current A and Z fields and appends it to
        /// Gridlevel_mesonContainer. Each hidden field name gets sGXsfl_329_idx as its suffix, so
        /// that index must already hold this row's number; ReadRow0G108 later reads the same names
        /// back.
        /// </summary>
        protected void SendRow0G108( )
        {
            Gridlevel_mesonRow = GXWebRow.GetNew(context);
            // Backcolorstyle 0 sets no colour, 1 uses the shared Allbackcolor with the "Uniform"
            // class, and 2 and 3 set Backstyle 1 with colour 0. The class is changed only when
            // subGridlevel_meson_Class is non-empty; otherwise Linesclass keeps the value left by
            // the previous row.
            if ( subGridlevel_meson_Backcolorstyle == 0 )
            {
                subGridlevel_meson_Backstyle = 0;
                if ( StringUtil.StrCmp(subGridlevel_meson_Class, "") != 0 )
                {
                    subGridlevel_meson_Linesclass = subGridlevel_meson_Class+"Odd";
                }
            }
            else if ( subGridlevel_meson_Backcolorstyle == 1 )
            {
                subGridlevel_meson_Backstyle = 0;
                subGridlevel_meson_Backcolor = subGridlevel_meson_Allbackcolor;
                if ( StringUtil.StrCmp(subGridlevel_meson_Class, "") != 0 )
                {
                    subGridlevel_meson_Linesclass = subGridlevel_meson_Class+"Uniform";
                }
            }
            else if ( subGridlevel_meson_Backcolorstyle == 2 )
            {
                subGridlevel_meson_Backstyle = 1;
                if ( StringUtil.StrCmp(subGridlevel_meson_Class, "") != 0 )
                {
                    subGridlevel_meson_Linesclass = subGridlevel_meson_Class+"Odd";
                }
                subGridlevel_meson_Backcolor = 0;
            }
            else if ( subGridlevel_meson_Backcolorstyle == 3 )
            {
                subGridlevel_meson_Backstyle = 1;
                // Only style 3 alternates by row parity: for example, row 4 gets the "Even" class
                // and row 5 gets "Odd".
                if ( (nGXsfl_329_idx % 2) == 0 )
                {
                    subGridlevel_meson_Backcolor = 0;
                    if ( StringUtil.StrCmp(subGridlevel_meson_Class, "") != 0 )
                    {
                        subGridlevel_meson_Linesclass = subGridlevel_meson_Class+"Even";
                    }
                }
                else
                {
                    subGridlevel_meson_Backcolor = 0;
                    if ( StringUtil.StrCmp(subGridlevel_meson_Class, "") != 0 )
                    {
                        subGridlevel_meson_Linesclass = subGridlevel_meson_Class+"Odd";
                    }
                }
            }
            // Any change in the cell sets this row's nIsMod_108 hidden field to 1, marking the row
            // as modified. The focus handler passes control number 330 and grid 329. TempTags is
            // rebuilt before each column because the control number differs (330 to 333).
            TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_108_" + sGXsfl_329_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 330,'',false,'" + sGXsfl_329_idx + "',329)\"";
            ROClassString = "Attribute";
            // The type and code columns are text inputs, sent right-trimmed, with width 20.
            Gridlevel_mesonRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {edtINT_Mes_Tipo_Internalname,StringUtil.RTrim( A558INT_Mes_Tipo),(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\""+"  onblur=\";gx.evt.onblur(this,330);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",edtINT_Mes_Tipo_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"TrnColumn",(String)"",(short)-1,(int)edtINT_Mes_Tipo_Enabled,(short)1,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)329,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
            TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_108_" + sGXsfl_329_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 331,'',false,'" + sGXsfl_329_idx + "',329)\"";
            ROClassString = "Attribute";
            Gridlevel_mesonRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {edtINT_Mes_Codigo_Internalname,StringUtil.RTrim( A559INT_Mes_Codigo),(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\""+"  onblur=\";gx.evt.onblur(this,331);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",edtINT_Mes_Codigo_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"TrnColumn",(String)"",(short)-1,(int)edtINT_Mes_Codigo_Enabled,(short)1,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)329,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
            TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_108_" + sGXsfl_329_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 332,'',false,'" + sGXsfl_329_idx + "',329)\"";
            ROClassString = "Attribute";
            // Cantidad is sent with NToC using length 7 and 2 decimals, and displayed with picture
            // ZZZ9.99. On change and on blur the client checks for a decimal with '.' and 2
            // digits. The largest value, 9999.99, matches the range check in ReadRow0G108.
            Gridlevel_mesonRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {edtINT_Mes_Cantidad_Internalname,(String)StringUtil.LTrim( StringUtil.NToC( A560INT_Mes_Cantidad, 7, 2, ",", "")),StringUtil.LTrim( ((edtINT_Mes_Cantidad_Enabled!=0) ? context.localUtil.Format( A560INT_Mes_Cantidad, "ZZZ9.99") : context.localUtil.Format( A560INT_Mes_Cantidad, "ZZZ9.99"))),(String)TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\""+"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,332);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",edtINT_Mes_Cantidad_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"TrnColumn",(String)"",(short)-1,(int)edtINT_Mes_Cantidad_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)7,(short)0,(short)0,(short)329,(short)1,(short)-1,(short)0,(bool)true,(String)"Cantidad",(String)"right",(bool)false,(String)""});
            TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_108_" + sGXsfl_329_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 333,'',false,'" + sGXsfl_329_idx + "',329)\"";
            ROClassString = "Attribute";
            // Valor uses length 12 and picture ZZZZZZZZ9.99, so it allows up to 999999999.99, the
            // same limit that ReadRow0G108 enforces.
            Gridlevel_mesonRow.AddColumnProperties("edit", 1, this.isAjaxCallMode( ), new Object[] {edtINT_Mes_Valor_Internalname,(String)StringUtil.LTrim( StringUtil.NToC( A561INT_Mes_Valor, 12, 2, ",", "")),StringUtil.LTrim( ((edtINT_Mes_Valor_Enabled!=0) ? context.localUtil.Format( A561INT_Mes_Valor, "ZZZZZZZZ9.99") : context.localUtil.Format( A561INT_Mes_Valor, "ZZZZZZZZ9.99"))),(String)TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\""+"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,333);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",edtINT_Mes_Valor_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"TrnColumn",(String)"",(short)-1,(int)edtINT_Mes_Valor_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)12,(short)0,(short)0,(short)329,(short)1,(short)-1,(short)0,(bool)true,(String)"Precio",(String)"right",(bool)false,(String)""});
            // This call and the matching call with null near the end bracket the hidden fields
            // written below, attaching them to this row.
            context.httpAjaxContext.ajax_sending_grid_row(Gridlevel_mesonRow);
            send_integrity_lvl_hashes0G108();
            // The Z fields carry the row's earlier values back with the post, next to the edited A
            // values that the edit controls post.
            GXCCtl = "Z558INT_Mes_Tipo_" + sGXsfl_329_idx;
            GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z558INT_Mes_Tipo));
            GXCCtl = "Z559INT_Mes_Codigo_" + sGXsfl_329_idx;
            GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z559INT_Mes_Codigo));
            GXCCtl = "Z560INT_Mes_Cantidad_" + sGXsfl_329_idx;
            GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z560INT_Mes_Cantidad, 7, 2, ",", "")));
            GXCCtl = "Z561INT_Mes_Valor_" + sGXsfl_329_idx;
            GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z561INT_Mes_Valor, 12, 2, ",", "")));
            // The three record-state flags are written as integers of length 4. ReadRow0G108
            // parses them back into shorts under the same names.
            GXCCtl = "nRcdDeleted_108_" + sGXsfl_329_idx;
            GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_108), 4, 0, ",", "")));
            GXCCtl = "nRcdExists_108_" + sGXsfl_329_idx;
            GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_108), 4, 0, ",", "")));
            GXCCtl = "nIsMod_108_" + sGXsfl_329_idx;
            GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_108), 4, 0, ",", "")));
            GXCCtl = "vMODE_" + sGXsfl_329_idx;
            GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
            GXCCtl = "vTRNCONTEXT_" + sGXsfl_329_idx;
            // TrnContext is a structured value: in an Ajax request it is assigned as an attribute,
            // otherwise it is emitted as a hidden structured field.
            if ( context.isAjaxRequest( ) )
            {
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, GXCCtl, AV16TrnContext);
            }
            else
            {
               context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( GXCCtl , AV16TrnContext);
            }
            // Page-level variables are repeated in every row under index-suffixed names, so each
            // row posts back its own copy.
            GXCCtl = "vTBCOUNTRY_" + sGXsfl_329_idx;
            GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV7tbCountry));
            GXCCtl = "vCCSGRUPOID_" + sGXsfl_329_idx;
            GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV8VELRANEXGrupoID));
            GXCCtl = "vCCSCODIGO_" + sGXsfl_329_idx;
            GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9VELRANEXCodigo), 6, 0, ",", "")));
            GXCCtl = "vINT_AGENTE_" + sGXsfl_329_idx;
            GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV29INT_Agente), 6, 0, ",", "")));
            GXCCtl = "vINT_TIPODOCTO_" + sGXsfl_329_idx;
            GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV10INT_TipoDocto));
            GXCCtl = "vINT_NUMERO_" + sGXsfl_329_idx;
            GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV11INT_Numero));
            GXCCtl = "vINT_RUT_" + sGXsfl_329_idx;
            GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV12INT_Rut));
            // The enabled state of each column is stored with "." as the decimal separator and
            // length 5. ReadRow0G108 reads these values to restore edtINT_Mes_*_Enabled before it
            // reads the row.
            GxWebStd.gx_hidden_field( context, "INT_MES_TIPO_"+sGXsfl_329_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Mes_Tipo_Enabled), 5, 0, ".", "")));
            GxWebStd.gx_hidden_field( context, "INT_MES_CODIGO_"+sGXsfl_329_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Mes_Codigo_Enabled), 5, 0, ".", "")));
            GxWebStd.gx_hidden_field( context, "INT_MES_CANTIDAD_"+sGXsfl_329_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Mes_Cantidad_Enabled), 5, 0, ".", "")));
            GxWebStd.gx_hidden_field( context, "INT_MES_VALOR_"+sGXsfl_329_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Mes_Valor_Enabled), 5, 0, ".", "")));
            context.httpAjaxContext.ajax_sending_grid_row(null);
            // The row is added to the container only after all its columns and hidden fields are
            // written.
            Gridlevel_mesonContainer.AddRow(Gridlevel_mesonRow);
        }

        /// <summary>
        /// Reads the next row of grid 329 from the posted form. The counter is incremented first,
        /// so it must hold the previous row's number on entry. For example, 7 becomes 8, and the
        /// suffix becomes "0008".
        /// </summary>
        protected void ReadRow0G108( )
        {
            nGXsfl_329_idx = (int)(nGXsfl_329_idx+1);
            sGXsfl_329_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_329_idx), 4, 0), 4, "0");
            // Control names embed the index, so they must be rebuilt after the increment and
            // before the cgiGet calls below use them.
            SubsflControlProps_329108( ) ;
            edtINT_Mes_Tipo_Enabled = (int)(context.localUtil.CToN( cgiGet( "INT_MES_TIPO_"+sGXsfl_329_idx+"Enabled"), ",", "."));
            edtINT_Mes_Codigo_Enabled = (int)(context.localUtil.CToN( cgiGet( "INT_MES_CODIGO_"+sGXsfl_329_idx+"Enabled"), ",", "."));
            edtINT_Mes_Cantidad_Enabled = (int)(context.localUtil.CToN( cgiGet( "INT_MES_CANTIDAD_"+sGXsfl_329_idx+"Enabled"), ",", "."));
            edtINT_Mes_Valor_Enabled = (int)(context.localUtil.CToN( cgiGet( "INT_MES_VALOR_"+sGXsfl_329_idx+"Enabled"), ",", "."));
            A558INT_Mes_Tipo = cgiGet( edtINT_Mes_Tipo_Internalname);
            A559INT_Mes_Codigo = cgiGet( edtINT_Mes_Codigo_Internalname);
            // A Cantidad below 0 or above 9999.99 adds a bad-number message tied to this row's
            // control, sets AnyError and wbErr, moves focus there and stores 0. For example, a
            // posted "12000" gives an error and A560 = 0. Values inside the range are parsed again
            // and stored.
            if ( ( ( context.localUtil.CToN( cgiGet( edtINT_Mes_Cantidad_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtINT_Mes_Cantidad_Internalname), ",", ".") > 9999.99m ) ) )
            {
               GXCCtl = "INT_MES_CANTIDAD_" + sGXsfl_329_idx;
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
               AnyError = 1;
               GX_FocusControl = edtINT_Mes_Cantidad_Internalname;
               wbErr = true;
               A560INT_Mes_Cantidad = 0;
               n560INT_Mes_Cantidad = false;
            }
            else
            {
               A560INT_Mes_Cantidad = context.localUtil.CToN( cgiGet( edtINT_Mes_Cantidad_Internalname), ",", ".");
               n560INT_Mes_Cantidad = false;
            }
            // The null flag is recomputed from the stored value, replacing the false set in either
            // branch above. As a result, a valid 0 and an out-of-range entry both end with the
            // flag true.
            n560INT_Mes_Cantidad = ((Convert.ToDecimal(0)==A560INT_Mes_Cantidad) ? true : false);
            if ( ( ( context.localUtil.CToN( cgiGet( edtINT_Mes_Valor_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtINT_Mes_Valor_Internalname), ",", ".") > 999999999.99m ) ) )
            {
               GXCCtl = "INT_MES_VALOR_" + sGXsfl_329_idx;
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
               AnyError = 1;
               GX_FocusControl = edtINT_Mes_Valor_Internalname;
               wbErr = true;
               A561INT_Mes_Valor = 0;
               n561INT_Mes_Valor = false;
            }
            else
            {
               // Valor follows the same pattern as Cantidad, with an upper limit of 999999999.99.
               A561INT_Mes_Valor = context.localUtil.CToN( cgiGet( edtINT_Mes_Valor_Internalname), ",", ".");
               n561INT_Mes_Valor = false;
            }
            n561INT_Mes_Valor = ((Convert.ToDecimal(0)==A561INT_Mes_Valor) ? true : false);
            // The Z values are read back under the names that SendRow0G108 wrote, without the
            // range check applied to the edited values.
            GXCCtl = "Z558INT_Mes_Tipo_" + sGXsfl_329_idx;
            Z558INT_Mes_Tipo = cgiGet( GXCCtl);
            GXCCtl = "Z559INT_Mes_Codigo_" + sGXsfl_329_idx;
            Z559INT_Mes_Codigo = cgiGet( GXCCtl);
            GXCCtl = "Z560INT_Mes_Cantidad_" + sGXsfl_329_idx;
            Z560INT_Mes_Cantidad = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
            // This is recomputed from A560, not Z560, so it gives the same result as the flag set
            // above.
            n560INT_Mes_Cantidad = ((Convert.ToDecimal(0)==A560INT_Mes_Cantidad) ? true : false);
            GXCCtl = "Z561INT_Mes_Valor_" + sGXsfl_329_idx;
            Z561INT_Mes_Valor = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
            n561INT_Mes_Valor = ((Convert.ToDecimal(0)==A561INT_Mes_Valor) ? true : false);
            GXCCtl = "nRcdDeleted_108_" + sGXsfl_329_idx;
            // The record-state flags come back as shorts from the fields that SendRow0G108 wrote
            // with length 4.
            nRcdDeleted_108 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
            GXCCtl = "nRcdExists_108_" + sGXsfl_329_idx;
            nRcdExists_108 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
            GXCCtl = "nIsMod_108_" + sGXsfl_329_idx;
            nIsMod_108 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
        }

        /// <summary>
        /// Sets the eleven control names of grid 339 for the row in sGXsfl_339_idx. These names
        /// must be current before the row's fields are written or read.
        /// </summary>
        protected void SubsflControlProps_339109( )
        {
            edtINT_ALL_Linea_Internalname = "INT_ALL_LINEA_"+sGXsfl_339_idx;
            edtINT_ALL_Codigo_Internalname = "INT_ALL_CODIGO_"+sGXsfl_339_idx;
            edtINT_ALL_Descripcion_Internalname = "INT_ALL_DESCRIPCION_"+sGXsfl_339_idx;
            edtINT_ALL_Cantidad_Internalname = "INT_ALL_CANTIDAD_"+sGXsfl_339_idx;
            edtINT_ALL_Precio_Internalname = "INT_ALL_PRECIO_"+sGXsfl_339_idx;
            edtINT_ALL_Descuento_Internalname = "INT_ALL_DESCUENTO_"+sGXsfl_339_idx;
            edtINT_ALL_Total_Internalname = "INT_ALL_TOTAL_"+sGXsfl_339_idx;
            edtINT_ALL_TipoRepuesto_Internalname = "INT_ALL_TIPOREPUESTO_"+sGXsfl_339_idx;
            edtINT_ALL_Servicio_Internalname = "INT_ALL_SERVICIO_"+sGXsfl_339_idx;
            edtINT_ALL_Asesor_Internalname = "INT_ALL_ASESOR_"+sGXsfl_339_idx;
            edtINT_ALL_Mecanico_Internalname = "INT_ALL_MECANICO_"+sGXsfl_339_idx;
        }

        /// <summary>
        /// Builds the same eleven names from sGXsfl_339_fel_idx instead of sGXsfl_339_idx. A column
        /// added to grid 339 needs its name in both methods.
        /// </summary>
        protected void SubsflControlProps_fel_339109( )
        {
            edtINT_ALL_Linea_Internalname = "INT_ALL_LINEA_"+sGXsfl_339_fel_idx;
            edtINT_ALL_Codigo_Internalname = "INT_ALL_CODIGO_"+sGXsfl_339_fel_idx;
            edtINT_ALL_Descripcion_Internalname = "INT_ALL_DESCRIPCION_"+sGXsfl_339_fel_idx;
            edtINT_ALL_Cantidad_Internalname = "INT_ALL_CANTIDAD_"+sGXsfl_339_fel_idx;
            edtINT_ALL_Precio_Internalname = "INT_ALL_PRECIO_"+sGXsfl_339_fel_idx;
            edtINT_ALL_Descuento_Internalname = "INT_ALL_DESCUENTO_"+sGXsfl_339_fel_idx;
            edtINT_ALL_Total_Internalname = "INT_ALL_TOTAL_"+sGXsfl_339_fel_idx;
            edtINT_ALL_TipoRepuesto_Internalname = "INT_ALL_TIPOREPUESTO_"+sGXsfl_339_fel_idx;
            edtINT_ALL_Servicio_Internalname = "INT_ALL_SERVICIO_"+sGXsfl_339_fel_idx;
            edtINT_ALL_Asesor_Internalname = "INT_ALL_ASESOR_"+sGXsfl_339_fel_idx;
            edtINT_ALL_Mecanico_Internalname = "INT_ALL_MECANICO_"+sGXsfl_339_fel_idx;
        }

        /// <summary>
        /// Appends a row to grid 339 in a fixed order: increment the counter, pad it to four digits
        /// (for example, 12 becomes "0012"), rebuild the control names from it, then send the row.
        /// </summary>
        protected void AddRow0G109( )
        {
            nGXsfl_339_idx = (int)(nGXsfl_339_idx+1);
            sGXsfl_339_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_339_idx), 4, 0), 4, "0");
            SubsflControlProps_339109( ) ;
            SendRow0G109( ) ;
        }
    }
}
