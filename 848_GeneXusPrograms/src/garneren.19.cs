/*
 * Renders and reads back the rows of an editable grid of additional items (a code, a quantity and
 * a price), and prepares control names for the rows of a second grid (type, code, quantity,
 * value). SendRow0G107 writes one row's three edit cells and then hidden fields holding the
 * Z-prefixed values, the nRcdDeleted_107, nRcdExists_107 and nIsMod_107 flags and page variables,
 * each named with the row's four-digit suffix. ReadRow0G107 advances the shared row counter, reads
 * those same names back from the posted form and range-checks both numbers. AddRow0G108 advances
 * the second grid's counter, renames its controls and sends the row, so each counter must move
 * exactly once per row.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using GeneXus.Http.Server;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Security.Permissions;
using GeneXus.Report;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Programs.melbezo;
namespace GeneXus.Programs
{
   public partial class garneren : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Builds one row of the additional-items grid for the row suffix currently in
      /// sGXsfl_320_idx, which the caller must already have set together with the matching control
      /// names.
      /// </summary>
      protected void SendRow0G107( )
      {
         /* Grid Row */
         Gridlevel_adicionalRow = GXWebRow.GetNew(context);
         // Backcolorstyle picks the row style: 0 adds the suffix Odd, 1 adds Uniform and applies
         // Allbackcolor, 2 adds Odd with colour 0, and 3 alternates Even and Odd by row index; any
         // other value leaves the line class and colour as they were.
         if ( subGridlevel_adicional_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGridlevel_adicional_Backstyle = 0;
            // The suffix is appended only when a base class is set; with an empty class,
            // Linesclass keeps whatever value an earlier row left in it.
            if ( StringUtil.StrCmp(subGridlevel_adicional_Class, "") != 0 )
            {
               subGridlevel_adicional_Linesclass = subGridlevel_adicional_Class+"Odd";
            }
         }
         else if ( subGridlevel_adicional_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGridlevel_adicional_Backstyle = 0;
            subGridlevel_adicional_Backcolor = subGridlevel_adicional_Allbackcolor;
            if ( StringUtil.StrCmp(subGridlevel_adicional_Class, "") != 0 )
            {
               subGridlevel_adicional_Linesclass = subGridlevel_adicional_Class+"Uniform";
            }
         }
         else if ( subGridlevel_adicional_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGridlevel_adicional_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridlevel_adicional_Class, "") != 0 )
            {
               subGridlevel_adicional_Linesclass = subGridlevel_adicional_Class+"Odd";
            }
            subGridlevel_adicional_Backcolor = 0;
         }
         else if ( subGridlevel_adicional_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGridlevel_adicional_Backstyle = 1;
            // Report style chooses the class only by index parity, for example row 4 gets Even and
            // row 5 gets Odd; both branches set the colour to 0.
            if ( ((int)((nGXsfl_320_idx) % (2))) == 0 )
            {
               subGridlevel_adicional_Backcolor = 0;
               if ( StringUtil.StrCmp(subGridlevel_adicional_Class, "") != 0 )
               {
                  subGridlevel_adicional_Linesclass = subGridlevel_adicional_Class+"Even";
               }
            }
            else
            {
               subGridlevel_adicional_Backcolor = 0;
               if ( StringUtil.StrCmp(subGridlevel_adicional_Class, "") != 0 )
               {
                  subGridlevel_adicional_Linesclass = subGridlevel_adicional_Class+"Odd";
               }
            }
         }
         // Each cell builds its own TempTags: the data-gxoch1 handler sets this row's nIsMod_107
         // hidden field to 1 in the browser, and onfocus passes the cell's own control number
         // (321, 322 or 323) together with the row suffix and grid 320.
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_107_" + sGXsfl_320_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 321,'',false,'"+sGXsfl_320_idx+"',320)\"";
         /* Subfile cell */
         ROClassString = "Attribute";
         // The code cell sends the right-trimmed value and takes its enabled state from
         // edtINT_Adi_Codigo_Enabled, the same flag that is later written as a hidden field.
         Gridlevel_adicionalRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtINT_Adi_Codigo_Internalname),StringUtil.RTrim( A441INT_Adi_Codigo),(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,321);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtINT_Adi_Codigo_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"TrnColumn",(String)"",(short)-1,(int)edtINT_Adi_Codigo_Enabled,(short)1,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)320,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_107_" + sGXsfl_320_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 322,'',false,'"+sGXsfl_320_idx+"',320)\"";
         /* Subfile cell */
         ROClassString = "Attribute";
         // Quantity is sent as a width-7, two-decimal number, left-trimmed, and as the ZZZ9.99
         // picture; on change and blur the client first validates it as a decimal with two places
         // before raising the event.
         Gridlevel_adicionalRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtINT_Adi_Cantidad_Internalname),StringUtil.LTrim( StringUtil.NToC( A556INT_Adi_Cantidad, 7, 2, ",", "")),StringUtil.LTrim( ((edtINT_Adi_Cantidad_Enabled!=0) ? context.localUtil.Format( A556INT_Adi_Cantidad, "ZZZ9.99") : context.localUtil.Format( A556INT_Adi_Cantidad, "ZZZ9.99"))),(String)TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,322);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtINT_Adi_Cantidad_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"TrnColumn",(String)"",(short)-1,(int)edtINT_Adi_Cantidad_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)7,(short)0,(short)0,(short)320,(short)1,(short)-1,(short)0,(bool)true,(String)"Cantidad",(String)"right",(bool)false,(String)""});
         TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_107_" + sGXsfl_320_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 323,'',false,'"+sGXsfl_320_idx+"',320)\"";
         /* Subfile cell */
         ROClassString = "Attribute";
         // Price follows the same pattern with width 12 and the ZZZZZZZZ9.99 picture, which
         // matches the 999999999.99 ceiling that ReadRow0G107 enforces.
         Gridlevel_adicionalRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtINT_Adi_Valor_Internalname),StringUtil.LTrim( StringUtil.NToC( A557INT_Adi_Valor, 12, 2, ",", "")),StringUtil.LTrim( ((edtINT_Adi_Valor_Enabled!=0) ? context.localUtil.Format( A557INT_Adi_Valor, "ZZZZZZZZ9.99") : context.localUtil.Format( A557INT_Adi_Valor, "ZZZZZZZZ9.99"))),(String)TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,323);\"",(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtINT_Adi_Valor_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"TrnColumn",(String)"",(short)-1,(int)edtINT_Adi_Valor_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)12,(short)0,(short)0,(short)320,(short)1,(short)-1,(short)0,(bool)true,(String)"Precio",(String)"right",(bool)false,(String)""});
         // Marks this row as the one being sent; the null call after the hidden fields ends that
         // marking, so the fields written in between belong to this row.
         context.httpAjaxContext.ajax_sending_grid_row(Gridlevel_adicionalRow);
         send_integrity_lvl_hashes0G107( ) ;
         // The Z-prefixed values go out under names ending in the row suffix, and ReadRow0G107
         // reads them back under exactly those names, so both sides must change together.
         GXCCtl = "Z441INT_Adi_Codigo_" + sGXsfl_320_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z441INT_Adi_Codigo));
         GXCCtl = "Z556INT_Adi_Cantidad_" + sGXsfl_320_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z556INT_Adi_Cantidad, 7, 2, ",", "")));
         GXCCtl = "Z557INT_Adi_Valor_" + sGXsfl_320_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z557INT_Adi_Valor, 12, 2, ",", "")));
         // The three row flags go out as whole numbers; nIsMod_107 can also be switched to 1 in
         // the browser by the data-gxoch1 handler.
         GXCCtl = "nRcdDeleted_107_" + sGXsfl_320_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_107), 4, 0, ",", "")));
         GXCCtl = "nRcdExists_107_" + sGXsfl_320_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_107), 4, 0, ",", "")));
         GXCCtl = "nIsMod_107_" + sGXsfl_320_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_107), 4, 0, ",", "")));
         // Page-level variables are repeated in every row under the row suffix, so each row posts
         // its own copy.
         GXCCtl = "vMODE_" + sGXsfl_320_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
         GXCCtl = "vTRNCONTEXT_" + sGXsfl_320_idx;
         // In an Ajax request the context SDT is assigned as an attribute, otherwise it is written
         // as a hidden SDT.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, GXCCtl, (Object)(AV16TrnContext));
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(GXCCtl, (Object)(AV16TrnContext));
         }
         GXCCtl = "vTBCOUNTRY_" + sGXsfl_320_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV7tbCountry));
         GXCCtl = "vCCSGRUPOID_" + sGXsfl_320_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV8VELRANEXGrupoID));
         GXCCtl = "vCCSCODIGO_" + sGXsfl_320_idx;
         // Numeric variables are written with width 6 and no decimals, so a value such as 42 goes
         // out as "42" once left-trimmed.
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9VELRANEXCodigo), 6, 0, ",", "")));
         GXCCtl = "vINT_AGENTE_" + sGXsfl_320_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV29INT_Agente), 6, 0, ",", "")));
         GXCCtl = "vINT_TIPODOCTO_" + sGXsfl_320_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV10INT_TipoDocto));
         GXCCtl = "vINT_NUMERO_" + sGXsfl_320_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV11INT_Numero));
         GXCCtl = "vINT_RUT_" + sGXsfl_320_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV12INT_Rut));
         // Enabled states are written here and parsed back at the start of ReadRow0G107, which is
         // how each row's edit state survives a post.
         GxWebStd.gx_hidden_field( context, "INT_ADI_CODIGO_"+sGXsfl_320_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Adi_Codigo_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "INT_ADI_CANTIDAD_"+sGXsfl_320_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Adi_Cantidad_Enabled), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, "INT_ADI_VALOR_"+sGXsfl_320_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Adi_Valor_Enabled), 5, 0, ".", "")));
         context.httpAjaxContext.ajax_sending_grid_row(null);
         // The row is added to the container only after all its cells and hidden fields are in
         // place.
         Gridlevel_adicionalContainer.AddRow(Gridlevel_adicionalRow);
      }

      /// <summary>
      /// Reads one posted row in the same order SendRow0G107 wrote it, filling the A, Z and flag
      /// fields for that row.
      /// </summary>
      protected void ReadRow0G107( )
      {
         // The counter is incremented before any read, so starting from 0 the first call reads
         // suffix 0001.
         nGXsfl_320_idx = (int)(nGXsfl_320_idx+1);
         // Pads the index to four digits, for example 7 becomes "0007", matching the suffix used
         // when the row was sent.
         sGXsfl_320_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_320_idx), 4, 0), 4, "0");
         // The control names must be rebuilt for the new suffix before the cgiGet calls below use
         // them.
         SubsflControlProps_320107( ) ;
         edtINT_Adi_Codigo_Enabled = (int)(context.localUtil.CToN( cgiGet( "INT_ADI_CODIGO_"+sGXsfl_320_idx+"Enabled"), ",", "."));
         edtINT_Adi_Cantidad_Enabled = (int)(context.localUtil.CToN( cgiGet( "INT_ADI_CANTIDAD_"+sGXsfl_320_idx+"Enabled"), ",", "."));
         edtINT_Adi_Valor_Enabled = (int)(context.localUtil.CToN( cgiGet( "INT_ADI_VALOR_"+sGXsfl_320_idx+"Enabled"), ",", "."));
         A441INT_Adi_Codigo = cgiGet( edtINT_Adi_Codigo_Internalname);
         // Quantity must lie between 0 and 9999.99; for instance -1 or 10000 adds the GXM_badnum
         // message for this row's control, sets AnyError, moves focus there and stores 0.
         if ( ( context.localUtil.CToN( cgiGet( edtINT_Adi_Cantidad_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtINT_Adi_Cantidad_Internalname), ",", ".") > 9999.99m ) )
         {
            GXCCtl = "INT_ADI_CANTIDAD_" + sGXsfl_320_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtINT_Adi_Cantidad_Internalname;
            wbErr = true;
            A556INT_Adi_Cantidad = 0;
            n556INT_Adi_Cantidad = false;
         }
         else
         {
            A556INT_Adi_Cantidad = context.localUtil.CToN( cgiGet( edtINT_Adi_Cantidad_Internalname), ",", ".");
            n556INT_Adi_Cantidad = false;
         }
         // The null flag is set whenever the quantity equals 0, replacing the false set in both
         // branches, so a rejected entry that was zeroed ends with the flag true.
         n556INT_Adi_Cantidad = ((Convert.ToDecimal(0)==A556INT_Adi_Cantidad) ? true : false);
         // Price uses the same check with an upper limit of 999999999.99.
         if ( ( context.localUtil.CToN( cgiGet( edtINT_Adi_Valor_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtINT_Adi_Valor_Internalname), ",", ".") > 999999999.99m ) )
         {
            GXCCtl = "INT_ADI_VALOR_" + sGXsfl_320_idx;
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
            AnyError = 1;
            GX_FocusControl = edtINT_Adi_Valor_Internalname;
            wbErr = true;
            A557INT_Adi_Valor = 0;
            n557INT_Adi_Valor = false;
         }
         else
         {
            A557INT_Adi_Valor = context.localUtil.CToN( cgiGet( edtINT_Adi_Valor_Internalname), ",", ".");
            n557INT_Adi_Valor = false;
         }
         // As with quantity, a price of 0, whether posted or set after a rejection, leaves
         // n557INT_Adi_Valor true.
         n557INT_Adi_Valor = ((Convert.ToDecimal(0)==A557INT_Adi_Valor) ? true : false);
         GXCCtl = "Z441INT_Adi_Codigo_" + sGXsfl_320_idx;
         Z441INT_Adi_Codigo = cgiGet( GXCCtl);
         GXCCtl = "Z556INT_Adi_Cantidad_" + sGXsfl_320_idx;
         Z556INT_Adi_Cantidad = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
         // The flag is recomputed from the A quantity, not from the Z copy just read, so it still
         // reflects the posted value.
         n556INT_Adi_Cantidad = ((Convert.ToDecimal(0)==A556INT_Adi_Cantidad) ? true : false);
         GXCCtl = "Z557INT_Adi_Valor_" + sGXsfl_320_idx;
         Z557INT_Adi_Valor = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
         n557INT_Adi_Valor = ((Convert.ToDecimal(0)==A557INT_Adi_Valor) ? true : false);
         // The row flags come back as shorts; their values are whatever the page posted, including
         // a 1 set in the browser for nIsMod_107.
         GXCCtl = "nRcdDeleted_107_" + sGXsfl_320_idx;
         nRcdDeleted_107 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_107_" + sGXsfl_320_idx;
         nRcdExists_107 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_107_" + sGXsfl_320_idx;
         nIsMod_107 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      }

      /// <summary>
      /// Gives the four cells of the second grid names ending in the current row suffix, for
      /// example "0003" yields INT_MES_TIPO_0003.
      /// </summary>
      protected void SubsflControlProps_329108( )
      {
         edtINT_Mes_Tipo_Internalname = "INT_MES_TIPO_"+sGXsfl_329_idx;
         edtINT_Mes_Codigo_Internalname = "INT_MES_CODIGO_"+sGXsfl_329_idx;
         edtINT_Mes_Cantidad_Internalname = "INT_MES_CANTIDAD_"+sGXsfl_329_idx;
         edtINT_Mes_Valor_Internalname = "INT_MES_VALOR_"+sGXsfl_329_idx;
      }

      /// <summary>
      /// Same naming, but built from the separate sGXsfl_329_fel_idx suffix instead of the row
      /// counter.
      /// </summary>
      protected void SubsflControlProps_fel_329108( )
      {
         edtINT_Mes_Tipo_Internalname = "INT_MES_TIPO_"+sGXsfl_329_fel_idx;
         edtINT_Mes_Codigo_Internalname = "INT_MES_CODIGO_"+sGXsfl_329_fel_idx;
         edtINT_Mes_Cantidad_Internalname = "INT_MES_CANTIDAD_"+sGXsfl_329_fel_idx;
         edtINT_Mes_Valor_Internalname = "INT_MES_VALOR_"+sGXsfl_329_fel_idx;
      }

      /// <summary>
      /// Appends one row to the second grid: the counter and suffix must be updated and the names
      /// rebuilt before SendRow0G108 runs, because it uses those fields.
      /// </summary>
      protected void AddRow0G108( )
      {
         // Moves to the next row, so starting from 0 the first row gets index 1 and the padded
         // suffix "0001".
         nGXsfl_329_idx = (int)(nGXsfl_329_idx+1);
         sGXsfl_329_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_329_idx), 4, 0), 4, "0");
         SubsflControlProps_329108( ) ;
         SendRow0G108( ) ;
      }
   }

}
