/*
 * Renders and reads back the rows of the lubricant grid (grid 311) and prepares new rows for the
 * additive grid (grid 320) on a GeneXus web transaction page. SendRow0G106 writes one lubricant
 * row: three edit columns, plus hidden fields holding the row's original values, its record-state
 * flags and the page's context variables. ReadRow0G106 reads those same per-row fields back from
 * the posted form. All per-row control names end with a four-digit row suffix taken from the
 * shared row counter, so the control-name helper has to run each time that counter changes and
 * before the row is sent or read.
 */
using System;
using System.Drawing.Imaging;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Programs.wwpbaseobjects;

namespace GeneXus.Programs
{
	public partial class garneren : GeneXus.Http.GXDataArea ,
		System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Emits one lubricant row from the current A-values. It expects nGXsfl_311_idx,
		/// sGXsfl_311_idx and the control internal names to be set for this row already.
		/// </summary>
		protected void SendRow0G106( )
		{
			Gridlevel_lubricanteRow = GXWebRow.GetNew(context);
			// Backcolorstyle picks the row styling, and a class suffix is appended only when a
			// grid class is set. Style 3 alternates by row parity: with class "Grid", row 2 gets
			// "GridEven" and row 3 gets "GridOdd".
			if ( subGridlevel_lubricante_Backcolorstyle == 0 )
			{
				subGridlevel_lubricante_Backstyle = 0;
				if ( StringUtil.StrCmp(subGridlevel_lubricante_Class, "") != 0 )
				{
					subGridlevel_lubricante_Linesclass = subGridlevel_lubricante_Class+"Odd";
				}
			}
			else if ( subGridlevel_lubricante_Backcolorstyle == 1 )
			{
				subGridlevel_lubricante_Backstyle = 0;
				subGridlevel_lubricante_Backcolor = subGridlevel_lubricante_Allbackcolor;
				if ( StringUtil.StrCmp(subGridlevel_lubricante_Class, "") != 0 )
				{
					subGridlevel_lubricante_Linesclass = subGridlevel_lubricante_Class+"Uniform";
				}
			}
			else if ( subGridlevel_lubricante_Backcolorstyle == 2 )
			{
				subGridlevel_lubricante_Backstyle = 1;
				if ( StringUtil.StrCmp(subGridlevel_lubricante_Class, "") != 0 )
				{
					subGridlevel_lubricante_Linesclass = subGridlevel_lubricante_Class+"Odd";
				}
				subGridlevel_lubricante_Backcolor = 0;
			}
			else if ( subGridlevel_lubricante_Backcolorstyle == 3 )
			{
				subGridlevel_lubricante_Backstyle = 1;
				if ( nGXsfl_311_idx % 2 == 0 )
				{
					subGridlevel_lubricante_Backcolor = 0;
					if ( StringUtil.StrCmp(subGridlevel_lubricante_Class, "") != 0 )
					{
						subGridlevel_lubricante_Linesclass = subGridlevel_lubricante_Class+"Even";
					}
				}
				else
				{
					subGridlevel_lubricante_Backcolor = 0;
					if ( StringUtil.StrCmp(subGridlevel_lubricante_Class, "") != 0 )
					{
						subGridlevel_lubricante_Linesclass = subGridlevel_lubricante_Class+"Odd";
					}
				}
			}
			// The data-gxoch1 handler sets this row's nIsMod_106 hidden field to 1 when the
			// control changes, so the row posts back as modified. The onfocus handler receives
			// control number 312 and the row suffix.
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_106_" + sGXsfl_311_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 312,'',false,'"+sGXsfl_311_idx+"',311)\"";
			ROClassString = "Attribute";
			Gridlevel_lubricanteRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtINT_Lub_Codigo_Internalname,StringUtil.RTrim( A440INT_Lub_Codigo),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\""+" onblur=\";gx.evt.onblur(this,312);\"",""+"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtINT_Lub_Codigo_Jsonclick,(short)0,"Attribute","",ROClassString,"TrnColumn","",(short)-1,(int)edtINT_Lub_Codigo_Enabled,(short)1,"text","",(short)0,"px",(short)17,"px",(short)20,(short)0,(short)0,(short)311,(short)1,(short)-1,(short)-1,true,"","left",true,""});
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_106_" + sGXsfl_311_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 313,'',false,'"+sGXsfl_311_idx+"',311)\"";
			ROClassString = "Attribute";
			// The quantity is emitted with width 7, two decimals and picture "ZZZ9.99". This gives
			// at most 9999.99, the same upper bound ReadRow0G106 enforces. Both onchange and
			// onblur run a client-side two-decimal check before the generic event.
			Gridlevel_lubricanteRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtINT_Lub_Cantidad_Internalname,StringUtil.LTrim( StringUtil.NToC( A554INT_Lub_Cantidad, 7, 2, ",", "")),StringUtil.LTrim( ((edtINT_Lub_Cantidad_Enabled!=0) ? context.localUtil.Format( A554INT_Lub_Cantidad, "ZZZ9.99") : context.localUtil.Format( A554INT_Lub_Cantidad, "ZZZ9.99"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\""+" onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,313);\"",""+"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtINT_Lub_Cantidad_Jsonclick,(short)0,"Attribute","",ROClassString,"TrnColumn","",(short)-1,(int)edtINT_Lub_Cantidad_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)7,(short)0,(short)0,(short)311,(short)1,(short)-1,(short)0,true,"Cantidad","right",false,""});
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_106_" + sGXsfl_311_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 314,'',false,'"+sGXsfl_311_idx+"',311)\"";
			ROClassString = "Attribute";
			// The price uses width 12 and picture "ZZZZZZZZ9.99", matching the 999999999.99
			// ceiling checked when the row is read back.
			Gridlevel_lubricanteRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtINT_Lub_Valor_Internalname,StringUtil.LTrim( StringUtil.NToC( A555INT_Lub_Valor, 12, 2, ",", "")),StringUtil.LTrim( ((edtINT_Lub_Valor_Enabled!=0) ? context.localUtil.Format( A555INT_Lub_Valor, "ZZZZZZZZ9.99") : context.localUtil.Format( A555INT_Lub_Valor, "ZZZZZZZZ9.99"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\""+" onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,314);\"",""+"'"+""+"'"+",false,"+"'"+""+"'","","","","",edtINT_Lub_Valor_Jsonclick,(short)0,"Attribute","",ROClassString,"TrnColumn","",(short)-1,(int)edtINT_Lub_Valor_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)12,(short)0,(short)0,(short)311,(short)1,(short)-1,(short)0,true,"Precio","right",false,""});
			context.httpAjaxContext.ajax_sending_grid_row(Gridlevel_lubricanteRow);
			send_integrity_lvl_hashes0G106( ) ;
			// The Z-prefixed values hold the row as originally loaded. They travel as hidden
			// fields so the next post carries both the original and the edited values for each
			// row.
			GXCCtl = "Z440INT_Lub_Codigo_" + sGXsfl_311_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z440INT_Lub_Codigo));
			GXCCtl = "Z554INT_Lub_Cantidad_" + sGXsfl_311_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z554INT_Lub_Cantidad, 7, 2, ",", "")));
			GXCCtl = "Z555INT_Lub_Valor_" + sGXsfl_311_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z555INT_Lub_Valor, 12, 2, ",", "")));
			// The deleted, exists and modified flags round-trip per row as four-digit integers.
			// ReadRow0G106 restores them from the same names.
			GXCCtl = "nRcdDeleted_106_" + sGXsfl_311_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_106), 4, 0, ",", "")));
			GXCCtl = "nRcdExists_106_" + sGXsfl_311_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_106), 4, 0, ",", "")));
			GXCCtl = "nIsMod_106_" + sGXsfl_311_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_106), 4, 0, ",", "")));
			GXCCtl = "vMODE_" + sGXsfl_311_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
			GXCCtl = "vTRNCONTEXT_" + sGXsfl_311_idx;
			// TrnContext is a structured value. On ajax requests it is assigned as a response
			// attribute; otherwise it is emitted as a hidden structured field.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, GXCCtl, AV16TrnContext);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( GXCCtl, AV16TrnContext);
			}
			// The page-level context variables are repeated under every row's suffix, so each row
			// posts them alongside its own data.
			GXCCtl = "vTBCOUNTRY_" + sGXsfl_311_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV7tbCountry));
			GXCCtl = "vCCSGRUPOID_" + sGXsfl_311_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV8VELRANEXGrupoID));
			GXCCtl = "vCCSCODIGO_" + sGXsfl_311_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9VELRANEXCodigo), 6, 0, ",", "")));
			GXCCtl = "vINT_AGENTE_" + sGXsfl_311_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV29INT_Agente), 6, 0, ",", "")));
			GXCCtl = "vINT_TIPODOCTO_" + sGXsfl_311_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV10INT_TipoDocto));
			GXCCtl = "vINT_NUMERO_" + sGXsfl_311_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV11INT_Numero));
			GXCCtl = "vINT_RUT_" + sGXsfl_311_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV12INT_Rut));
			// Each column's enabled state is stored per row, so ReadRow0G106 can restore which
			// cells were editable.
			GxWebStd.gx_hidden_field( context, "INT_LUB_CODIGO_"+sGXsfl_311_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Lub_Codigo_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "INT_LUB_CANTIDAD_"+sGXsfl_311_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Lub_Cantidad_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "INT_LUB_VALOR_"+sGXsfl_311_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Lub_Valor_Enabled), 5, 0, ".", "")));
			context.httpAjaxContext.ajax_sending_grid_row(null) ;
			// The row is added to the container only after all of its columns and hidden fields
			// are written.
			Gridlevel_lubricanteContainer.AddRow(Gridlevel_lubricanteRow);
		}

		/// <summary>
		/// Reads the next posted lubricant row. It increments the counter before building names, so
		/// a caller starting from 0 reads suffix "0001" first. Rows must be read in the same order
		/// they were sent.
		/// </summary>
		protected void ReadRow0G106( )
		{
			nGXsfl_311_idx = (short)(nGXsfl_311_idx+1);
			// The counter is left-padded to four characters with zeros, so 12 becomes "0012". This
			// matches the suffix that SendRow0G106 used.
			sGXsfl_311_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_311_idx), 4, 0), 4, "0");
			SubsflControlProps_311106( ) ;
			edtINT_Lub_Codigo_Enabled = (int)(context.localUtil.CToN( cgiGet( "INT_LUB_CODIGO_"+sGXsfl_311_idx+"Enabled"), ",", "."));
			edtINT_Lub_Cantidad_Enabled = (int)(context.localUtil.CToN( cgiGet( "INT_LUB_CANTIDAD_"+sGXsfl_311_idx+"Enabled"), ",", "."));
			edtINT_Lub_Valor_Enabled = (int)(context.localUtil.CToN( cgiGet( "INT_LUB_VALOR_"+sGXsfl_311_idx+"Enabled"), ",", "."));
			A440INT_Lub_Codigo = cgiGet( edtINT_Lub_Codigo_Internalname);
			// A posted quantity below 0 or above 9999.99 (for example "-1" or "10000") adds a
			// GXM_badnum message on this row's control. It also sets AnyError, moves focus to the
			// field and stores 0 instead of the input.
			if ( ( ( context.localUtil.CToN( cgiGet( edtINT_Lub_Cantidad_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtINT_Lub_Cantidad_Internalname), ",", ".") > Convert.ToDecimal( 9999.99m )) ) )
			{
				GXCCtl = "INT_LUB_CANTIDAD_" + sGXsfl_311_idx;
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtINT_Lub_Cantidad_Internalname;
				wbErr = true;
				A554INT_Lub_Cantidad = 0;
				n554INT_Lub_Cantidad = false;
			}
			else
			{
				A554INT_Lub_Cantidad = context.localUtil.CToN( cgiGet( edtINT_Lub_Cantidad_Internalname), ",", ".");
				n554INT_Lub_Cantidad = false;
			}
			// This comparison overrides the assignments above: a quantity of zero, whether typed
			// or forced by a range error, is flagged as null.
			n554INT_Lub_Cantidad = ((Convert.ToDecimal(0)==A554INT_Lub_Cantidad) ? true : false);
			// The price follows the same rule with an upper bound of 999999999.99. An out-of-range
			// entry yields an error, focus on the price field and a stored value of 0.
			if ( ( ( context.localUtil.CToN( cgiGet( edtINT_Lub_Valor_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtINT_Lub_Valor_Internalname), ",", ".") > Convert.ToDecimal( 999999999.99m )) ) )
			{
				GXCCtl = "INT_LUB_VALOR_" + sGXsfl_311_idx;
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtINT_Lub_Valor_Internalname;
				wbErr = true;
				A555INT_Lub_Valor = 0;
				n555INT_Lub_Valor = false;
			}
			else
			{
				A555INT_Lub_Valor = context.localUtil.CToN( cgiGet( edtINT_Lub_Valor_Internalname), ",", ".");
				n555INT_Lub_Valor = false;
			}
			n555INT_Lub_Valor = ((Convert.ToDecimal(0)==A555INT_Lub_Valor) ? true : false);
			// The original values are restored from the hidden Z-fields. The null flags are then
			// recomputed from the current A-values, not from the Z-values.
			GXCCtl = "Z440INT_Lub_Codigo_" + sGXsfl_311_idx;
			Z440INT_Lub_Codigo = cgiGet( GXCCtl);
			GXCCtl = "Z554INT_Lub_Cantidad_" + sGXsfl_311_idx;
			Z554INT_Lub_Cantidad = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
			n554INT_Lub_Cantidad = ((Convert.ToDecimal(0)==A554INT_Lub_Cantidad) ? true : false);
			GXCCtl = "Z555INT_Lub_Valor_" + sGXsfl_311_idx;
			Z555INT_Lub_Valor = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
			n555INT_Lub_Valor = ((Convert.ToDecimal(0)==A555INT_Lub_Valor) ? true : false);
			// The record-state flags come back as shorts. They tell later processing whether this
			// row was deleted, already existed or was edited.
			GXCCtl = "nRcdDeleted_106_" + sGXsfl_311_idx;
			nRcdDeleted_106 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nRcdExists_106_" + sGXsfl_311_idx;
			nRcdExists_106 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nIsMod_106_" + sGXsfl_311_idx;
			nIsMod_106 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
		}

		/// <summary>
		/// Builds the additive grid's control names from the current row suffix of grid 320. It
		/// must run after that counter changes and before the row is sent.
		/// </summary>
		protected void SubsflControlProps_320107( )
		{
			edtINT_Adi_Codigo_Internalname = "INT_ADI_CODIGO_"+sGXsfl_320_idx;
			edtINT_Adi_Cantidad_Internalname = "INT_ADI_CANTIDAD_"+sGXsfl_320_idx;
			edtINT_Adi_Valor_Internalname = "INT_ADI_VALOR_"+sGXsfl_320_idx;
		}

		/// <summary>
		/// Same naming as above, but driven by the separate fel row suffix instead of the main grid
		/// 320 counter.
		/// </summary>
		protected void SubsflControlProps_fel_320107( )
		{
			edtINT_Adi_Codigo_Internalname = "INT_ADI_CODIGO_"+sGXsfl_320_fel_idx;
			edtINT_Adi_Cantidad_Internalname = "INT_ADI_CANTIDAD_"+sGXsfl_320_fel_idx;
			edtINT_Adi_Valor_Internalname = "INT_ADI_VALOR_"+sGXsfl_320_fel_idx;
		}

		/// <summary>
		/// Adds a new additive row in three steps: advance the grid 320 counter, pad it to a
		/// four-digit suffix, rename the controls, then send the row. Sending before renaming would
		/// reuse the previous row's control names.
		/// </summary>
		protected void AddRow0G107( )
		{
			nGXsfl_320_idx = (short)(nGXsfl_320_idx+1);
			sGXsfl_320_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_320_idx), 4, 0), 4, "0");
			SubsflControlProps_320107( ) ;
			SendRow0G107( ) ;
		}

	}
}
