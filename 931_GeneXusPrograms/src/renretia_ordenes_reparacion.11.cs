/*
 * Renders and reads back rows of two editable grids on a web form. The line-item grid is indexed
 * by nGXsfl_293_idx and the second grid by nGXsfl_304_idx. For the line-item grid, SendRow0C66
 * builds a row with five edit columns and per-row hidden fields: round-tripped values, row-state
 * flags, mode, context and enabled states, all named with a four-digit zero-padded row suffix.
 * ReadRow0C66 advances the same index and parses those names back from the posted request,
 * range-checking the numbers. AddRow0C67 advances the second grid's index, renames its four
 * controls for that row and sends the row.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Security;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	public partial class renretia_ordenes_reparacion : GeneXus.Http.GXDataArea
, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Emits the current line-item row, named by sGXsfl_293_idx, into Gridlevel_posContainer.
		/// It picks the row's style, adds the five editable columns, then writes row-suffixed
		/// hidden fields that ReadRow0C66 reads back under the same names. The index and the
		/// edtORD_Pos..._Internalname fields must already describe this row.
		/// </summary>
		protected void SendRow0C66( )
		{
			Gridlevel_posRow = GXWebRow.GetNew(context);
			// Backcolorstyle picks the row look: 0 and 2 use the "Odd" class suffix, 1 uses
			// "Uniform" with Allbackcolor, and 3 alternates by row index parity. Linesclass is
			// changed only when subGridlevel_pos_Class is non-empty.
			if ( subGridlevel_pos_Backcolorstyle == 0 )
			{
				subGridlevel_pos_Backstyle = 0;
				if ( StringUtil.StrCmp(subGridlevel_pos_Class, "") != 0 )
				{
					subGridlevel_pos_Linesclass = subGridlevel_pos_Class+"Odd";
				}
			}
			else if ( subGridlevel_pos_Backcolorstyle == 1 )
			{
				subGridlevel_pos_Backstyle = 0;
				subGridlevel_pos_Backcolor = subGridlevel_pos_Allbackcolor;
				if ( StringUtil.StrCmp(subGridlevel_pos_Class, "") != 0 )
				{
					subGridlevel_pos_Linesclass = subGridlevel_pos_Class+"Uniform";
				}
			}
			else if ( subGridlevel_pos_Backcolorstyle == 2 )
			{
				subGridlevel_pos_Backstyle = 1;
				if ( StringUtil.StrCmp(subGridlevel_pos_Class, "") != 0 )
				{
					subGridlevel_pos_Linesclass = subGridlevel_pos_Class+"Odd";
				}
				subGridlevel_pos_Backcolor = 0;
			}
			else if ( subGridlevel_pos_Backcolorstyle == 3 )
			{
				subGridlevel_pos_Backstyle = 1;
				// Worked example: with class "Grid", row index 4 gives Linesclass "GridEven" and
				// row 5 gives "GridOdd"; backcolor is 0 in both branches.
				if ( nGXsfl_293_idx % 2 == 0 )
				{
					subGridlevel_pos_Backcolor = 0;
					if ( StringUtil.StrCmp(subGridlevel_pos_Class, "") != 0 )
					{
						subGridlevel_pos_Linesclass = subGridlevel_pos_Class+"Even";
					}
				}
				else
				{
					subGridlevel_pos_Backcolor = 0;
					if ( StringUtil.StrCmp(subGridlevel_pos_Class, "") != 0 )
					{
						subGridlevel_pos_Linesclass = subGridlevel_pos_Class+"Odd";
					}
				}
			}
			// Each column's TempTags carries client script that sets this row's nIsMod_66 hidden
			// field to 1. It also adds an onfocus call with the column's own number (294 to 298)
			// and the grid number 293.
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_66_" + sGXsfl_293_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 294,'',false,'" + sGXsfl_293_idx + "',293)\"";
			ROClassString = "Attribute";
			// The line number is written twice: as raw text from NToC with 4 digits and no
			// decimals, and through picture "ZZZ9" left-trimmed for display, so 7 shows as "7".
			// The input is limited to digits and validated as an integer on change and blur.
			Gridlevel_posRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtORD_PosLinea_Internalname),StringUtil.LTrim( StringUtil.NToC( (decimal)(A566ORD_PosLinea), 4, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A566ORD_PosLinea), "ZZZ9")),(String)(" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,294);\""),"'"+""+"'"+",false,"+"''","","","","","",edtORD_PosLinea_Jsonclick,(short)0,"Attribute","",ROClassString,"TrnColumn","",(short)-1,(int)edtORD_PosLinea_Enabled,(short)1,"text","1",(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)293,(short)1,(short)-1,(short)0,(bool)true,"","right",(bool)false,""});
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_66_" + sGXsfl_293_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 295,'',false,'" + sGXsfl_293_idx + "',293)\"";
			ROClassString = "Attribute";
			Gridlevel_posRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtORD_PosCodigo_Internalname),StringUtil.RTrim( A567ORD_PosCodigo),"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,295);\""),"'"+""+"'"+",false,"+"''","","","","","",edtORD_PosCodigo_Jsonclick,(short)0,"Attribute","",ROClassString,"TrnColumn","",(short)-1,(int)edtORD_PosCodigo_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)293,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_66_" + sGXsfl_293_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 296,'',false,'" + sGXsfl_293_idx + "',293)\"";
			ROClassString = "Attribute";
			Gridlevel_posRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtORD_PosDescripcion_Internalname),StringUtil.RTrim( A568ORD_PosDescripcion),"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,296);\""),"'"+""+"'"+",false,"+"''","","","","","",edtORD_PosDescripcion_Jsonclick,(short)0,"Attribute","",ROClassString,"TrnColumn","",(short)-1,(int)edtORD_PosDescripcion_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)60,(short)0,(short)0,(short)293,(short)1,(short)-1,(short)-1,(bool)true,"","left",(bool)true,""});
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_66_" + sGXsfl_293_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 297,'',false,'" + sGXsfl_293_idx + "',293)\"";
			ROClassString = "Attribute";
			// Quantity uses 7 digits with 2 decimals and picture "ZZZ9.99", so 12.5 is shown as
			// "12.50"; the client validates a decimal with 2 places on change and blur.
			Gridlevel_posRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtORD_PosCantidad_Internalname),StringUtil.LTrim( StringUtil.NToC( A569ORD_PosCantidad, 7, 2, ",", "")),StringUtil.LTrim( ((edtORD_PosCantidad_Enabled!=0) ? context.localUtil.Format( A569ORD_PosCantidad, "ZZZ9.99") : context.localUtil.Format( A569ORD_PosCantidad, "ZZZ9.99"))),(String)(TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,297);\""),"'"+""+"'"+",false,"+"''","","","","","",edtORD_PosCantidad_Jsonclick,(short)0,"Attribute","",ROClassString,"TrnColumn","",(short)-1,(int)edtORD_PosCantidad_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)7,(short)0,(short)0,(short)293,(short)1,(short)-1,(short)0,(bool)true,"Cantidad","right",(bool)false,""});
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_66_" + sGXsfl_293_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 298,'',false,'" + sGXsfl_293_idx + "',293)\"";
			ROClassString = "Attribute";
			// Value follows the same pattern with 12 digits and picture "ZZZZZZZZ9.99";
			// 999999999.99 is also the largest value ReadRow0C66 accepts.
			Gridlevel_posRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)(edtORD_PosValor_Internalname),StringUtil.LTrim( StringUtil.NToC( A570ORD_PosValor, 12, 2, ",", "")),StringUtil.LTrim( ((edtORD_PosValor_Enabled!=0) ? context.localUtil.Format( A570ORD_PosValor, "ZZZZZZZZ9.99") : context.localUtil.Format( A570ORD_PosValor, "ZZZZZZZZ9.99"))),(String)(TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,298);\""),"'"+""+"'"+",false,"+"''","","","","","",edtORD_PosValor_Jsonclick,(short)0,"Attribute","",ROClassString,"TrnColumn","",(short)-1,(int)edtORD_PosValor_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)12,(short)0,(short)0,(short)293,(short)1,(short)-1,(short)0,(bool)true,"Precio","right",(bool)false,""});
			// Hidden fields written between this call and the matching call with null are emitted
			// while this row is marked as the row being sent.
			context.httpAjaxContext.ajax_sending_grid_row(Gridlevel_posRow);
			send_integrity_lvl_hashes0C66( ) ;
			// Z values go out under row-suffixed names such as "Z566ORD_PosLinea_0003", and
			// ReadRow0C66 parses them back into the Z fields under the same names.
			GXCCtl = "Z566ORD_PosLinea_" + sGXsfl_293_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z566ORD_PosLinea), 4, 0, ",", "")));
			GXCCtl = "Z567ORD_PosCodigo_" + sGXsfl_293_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z567ORD_PosCodigo));
			GXCCtl = "Z568ORD_PosDescripcion_" + sGXsfl_293_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z568ORD_PosDescripcion));
			GXCCtl = "Z569ORD_PosCantidad_" + sGXsfl_293_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z569ORD_PosCantidad, 7, 2, ",", "")));
			GXCCtl = "Z570ORD_PosValor_" + sGXsfl_293_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z570ORD_PosValor, 12, 2, ",", "")));
			// Row-state flags nRcdDeleted_66, nRcdExists_66 and nIsMod_66 travel with each row as
			// hidden numbers and are parsed back as shorts in ReadRow0C66.
			GXCCtl = "nRcdDeleted_66_" + sGXsfl_293_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_66), 4, 0, ",", "")));
			GXCCtl = "nRcdExists_66_" + sGXsfl_293_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_66), 4, 0, ",", "")));
			GXCCtl = "nIsMod_66_" + sGXsfl_293_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_66), 4, 0, ",", "")));
			GXCCtl = "vMODE_" + sGXsfl_293_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
			GXCCtl = "vTRNCONTEXT_" + sGXsfl_293_idx;
			// The transaction context object is assigned as an SDT attribute during Ajax requests
			// and as a hidden SDT otherwise, in both cases under the row-suffixed name.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, GXCCtl, AV14TrnContext);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(GXCCtl, AV14TrnContext);
			}
			// Country, group id, dealer code and order number are repeated as hidden fields on
			// every row, each under its own row-suffixed name.
			GXCCtl = "vTBCOUNTRY_" + sGXsfl_293_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV7tbCountry));
			GXCCtl = "vCCSGRUPOID_" + sGXsfl_293_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV8VELRANEXGrupoID));
			GXCCtl = "vOR_CODIGODEALER_" + sGXsfl_293_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, AV9OR_CodigoDealer);
			GXCCtl = "vOR_NORDEN_" + sGXsfl_293_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV10OR_NOrden), 8, 0, ",", "")));
			// Per-row enabled states are sent so that ReadRow0C66 can restore each column's
			// edtORD_Pos..._Enabled from the post.
			GxWebStd.gx_hidden_field( context, "ORD_POSLINEA_"+sGXsfl_293_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtORD_PosLinea_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "ORD_POSCODIGO_"+sGXsfl_293_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtORD_PosCodigo_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "ORD_POSDESCRIPCION_"+sGXsfl_293_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtORD_PosDescripcion_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "ORD_POSCANTIDAD_"+sGXsfl_293_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtORD_PosCantidad_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "ORD_POSVALOR_"+sGXsfl_293_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtORD_PosValor_Enabled), 5, 0, ".", "")));
			context.httpAjaxContext.ajax_sending_grid_row(null);
			// The row is handed to the grid container only after all its columns and hidden fields
			// are set.
			Gridlevel_posContainer.AddRow(Gridlevel_posRow);
		}

		/// <summary>
		/// Reads the next posted line-item row. It advances nGXsfl_293_idx and rebuilds the padded
		/// suffix, then parses enabled states, current values (A fields), round-tripped values (Z
		/// fields) and row flags from the request. An out-of-range number adds a "GXM_badnum"
		/// message for that row's control, sets AnyError to 1 and wbErr, moves focus there and
		/// stores 0.
		/// </summary>
		protected void ReadRow0C66( )
		{
			nGXsfl_293_idx = (int)(nGXsfl_293_idx+1);
			// The suffix is the index zero-padded to four characters, so index 12 becomes "0012";
			// every name read below ends with it.
			sGXsfl_293_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_293_idx), 4, 0), 4, "0");
			SubsflControlProps_29366( ) ;
			edtORD_PosLinea_Enabled = (int)(context.localUtil.CToN( cgiGet( "ORD_POSLINEA_"+sGXsfl_293_idx+"Enabled"), ",", "."));
			edtORD_PosCodigo_Enabled = (int)(context.localUtil.CToN( cgiGet( "ORD_POSCODIGO_"+sGXsfl_293_idx+"Enabled"), ",", "."));
			edtORD_PosDescripcion_Enabled = (int)(context.localUtil.CToN( cgiGet( "ORD_POSDESCRIPCION_"+sGXsfl_293_idx+"Enabled"), ",", "."));
			edtORD_PosCantidad_Enabled = (int)(context.localUtil.CToN( cgiGet( "ORD_POSCANTIDAD_"+sGXsfl_293_idx+"Enabled"), ",", "."));
			edtORD_PosValor_Enabled = (int)(context.localUtil.CToN( cgiGet( "ORD_POSVALOR_"+sGXsfl_293_idx+"Enabled"), ",", "."));
			// The line number must parse to 0..9999, matching its 4-digit format; "10000" takes
			// the error branch and A566ORD_PosLinea becomes 0.
			if ( ( ( context.localUtil.CToN( cgiGet( edtORD_PosLinea_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtORD_PosLinea_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
			{
				GXCCtl = "ORD_POSLINEA_" + sGXsfl_293_idx;
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtORD_PosLinea_Internalname;
				wbErr = true;
				A566ORD_PosLinea = 0;
			}
			else
			{
				A566ORD_PosLinea = (short)(context.localUtil.CToN( cgiGet( edtORD_PosLinea_Internalname), ",", "."));
			}
			// Code and description are taken as posted; their null indicators are true when the
			// text is empty after right trimming.
			A567ORD_PosCodigo = cgiGet( edtORD_PosCodigo_Internalname);
			n567ORD_PosCodigo = false;
			n567ORD_PosCodigo = (String.IsNullOrEmpty(StringUtil.RTrim( A567ORD_PosCodigo)) ? true : false);
			A568ORD_PosDescripcion = cgiGet( edtORD_PosDescripcion_Internalname);
			n568ORD_PosDescripcion = false;
			n568ORD_PosDescripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A568ORD_PosDescripcion)) ? true : false);
			if ( ( ( context.localUtil.CToN( cgiGet( edtORD_PosCantidad_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtORD_PosCantidad_Internalname), ",", ".") > 9999.99m ) ) )
			{
				GXCCtl = "ORD_POSCANTIDAD_" + sGXsfl_293_idx;
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtORD_PosCantidad_Internalname;
				wbErr = true;
				A569ORD_PosCantidad = 0;
				n569ORD_PosCantidad = false;
			}
			else
			{
				A569ORD_PosCantidad = context.localUtil.CToN( cgiGet( edtORD_PosCantidad_Internalname), ",", ".");
				n569ORD_PosCantidad = false;
			}
			// Whichever branch ran, the null indicator ends true exactly when the quantity is 0,
			// so a rejected quantity stored as 0 is also flagged null.
			n569ORD_PosCantidad = ((Convert.ToDecimal(0)==A569ORD_PosCantidad) ? true : false);
			// Value accepts 0..999999999.99; a negative or larger number takes the error branch
			// and is stored as 0.
			if ( ( ( context.localUtil.CToN( cgiGet( edtORD_PosValor_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtORD_PosValor_Internalname), ",", ".") > 999999999.99m ) ) )
			{
				GXCCtl = "ORD_POSVALOR_" + sGXsfl_293_idx;
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtORD_PosValor_Internalname;
				wbErr = true;
				A570ORD_PosValor = 0;
				n570ORD_PosValor = false;
			}
			else
			{
				A570ORD_PosValor = context.localUtil.CToN( cgiGet( edtORD_PosValor_Internalname), ",", ".");
				n570ORD_PosValor = false;
			}
			n570ORD_PosValor = ((Convert.ToDecimal(0)==A570ORD_PosValor) ? true : false);
			// Z values come from the hidden fields SendRow0C66 wrote for the same suffix. The n
			// flags recomputed beside them still test the A values, not the Z values.
			GXCCtl = "Z566ORD_PosLinea_" + sGXsfl_293_idx;
			Z566ORD_PosLinea = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z567ORD_PosCodigo_" + sGXsfl_293_idx;
			Z567ORD_PosCodigo = cgiGet( GXCCtl);
			n567ORD_PosCodigo = (String.IsNullOrEmpty(StringUtil.RTrim( A567ORD_PosCodigo)) ? true : false);
			GXCCtl = "Z568ORD_PosDescripcion_" + sGXsfl_293_idx;
			Z568ORD_PosDescripcion = cgiGet( GXCCtl);
			n568ORD_PosDescripcion = (String.IsNullOrEmpty(StringUtil.RTrim( A568ORD_PosDescripcion)) ? true : false);
			GXCCtl = "Z569ORD_PosCantidad_" + sGXsfl_293_idx;
			Z569ORD_PosCantidad = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
			n569ORD_PosCantidad = ((Convert.ToDecimal(0)==A569ORD_PosCantidad) ? true : false);
			GXCCtl = "Z570ORD_PosValor_" + sGXsfl_293_idx;
			Z570ORD_PosValor = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
			n570ORD_PosValor = ((Convert.ToDecimal(0)==A570ORD_PosValor) ? true : false);
			// Row flags are parsed last, as shorts, from the row-suffixed hidden fields.
			GXCCtl = "nRcdDeleted_66_" + sGXsfl_293_idx;
			nRcdDeleted_66 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nRcdExists_66_" + sGXsfl_293_idx;
			nRcdExists_66 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nIsMod_66_" + sGXsfl_293_idx;
			nIsMod_66 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
		}

		/// <summary>
		/// Points the four controls of the second grid at the row named by sGXsfl_304_idx; "0003"
		/// gives "ORD_REPUESTOLINEA_0003" and so on.
		/// </summary>
		protected void SubsflControlProps_30467( )
		{
			edtORD_RepuestoLinea_Internalname = "ORD_REPUESTOLINEA_"+sGXsfl_304_idx;
			edtORD_RepuestoCodigo_Internalname = "ORD_REPUESTOCODIGO_"+sGXsfl_304_idx;
			edtORD_RepuestoCantidad_Internalname = "ORD_REPUESTOCANTIDAD_"+sGXsfl_304_idx;
			edtORD_RepuestoValor_Internalname = "ORD_REPUESTOVALOR_"+sGXsfl_304_idx;
		}

		/// <summary>
		/// Same naming as SubsflControlProps_30467 but driven by sGXsfl_304_fel_idx, a suffix kept
		/// separately from sGXsfl_304_idx.
		/// </summary>
		protected void SubsflControlProps_fel_30467( )
		{
			edtORD_RepuestoLinea_Internalname = "ORD_REPUESTOLINEA_"+sGXsfl_304_fel_idx;
			edtORD_RepuestoCodigo_Internalname = "ORD_REPUESTOCODIGO_"+sGXsfl_304_fel_idx;
			edtORD_RepuestoCantidad_Internalname = "ORD_REPUESTOCANTIDAD_"+sGXsfl_304_fel_idx;
			edtORD_RepuestoValor_Internalname = "ORD_REPUESTOVALOR_"+sGXsfl_304_fel_idx;
		}

		/// <summary>
		/// Appends a row to the second grid: advance nGXsfl_304_idx, pad it to four characters,
		/// then rename the controls. Renaming runs before SendRow0C67 so the internal names carry
		/// the new suffix when the row is sent.
		/// </summary>
		protected void AddRow0C67( )
		{
			nGXsfl_304_idx = (int)(nGXsfl_304_idx+1);
			sGXsfl_304_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_304_idx), 4, 0), 4, "0");
			SubsflControlProps_30467( ) ;
			SendRow0C67( ) ;
		}

		/// <summary>
		/// Z fields hold values round-tripped through each row's hidden Z fields; A fields hold the
		/// values currently shown or posted.
		/// </summary>
		private String Z567ORD_PosCodigo ;
		private String Z568ORD_PosDescripcion ;
		private String Gx_mode ;
		private String AV7tbCountry ;
		private String AV8VELRANEXGrupoID ;
		private String GX_FocusControl ;
		private String TempTags ;
		private String edtORD_PosLinea_Internalname ;
		private String edtORD_PosCodigo_Internalname ;
		private String edtORD_PosDescripcion_Internalname ;
		private String edtORD_PosCantidad_Internalname ;
		private String edtORD_PosValor_Internalname ;
		private String edtORD_RepuestoLinea_Internalname ;
		private String edtORD_RepuestoCodigo_Internalname ;
		private String edtORD_RepuestoCantidad_Internalname ;
		private String edtORD_RepuestoValor_Internalname ;
		private String GXCCtl ;
		/// <summary>
		/// Padded string form of nGXsfl_293_idx. Both start at row 1 and must change together,
		/// since every line-item control name ends with this string.
		/// </summary>
		private String sGXsfl_293_idx="0001" ;
		private String A567ORD_PosCodigo ;
		private String A568ORD_PosDescripcion ;
		/// <summary>
		/// Padded form of nGXsfl_304_idx, starting at "0001" to match its counter.
		/// </summary>
		private String sGXsfl_304_idx="0001" ;
		private String subGridlevel_pos_Class ;
		private String subGridlevel_pos_Linesclass ;
		private String ROClassString ;
		private String edtORD_PosLinea_Jsonclick ;
		private String edtORD_PosCodigo_Jsonclick ;
		private String edtORD_PosDescripcion_Jsonclick ;
		private String edtORD_PosCantidad_Jsonclick ;
		private String edtORD_PosValor_Jsonclick ;
		/// <summary>
		/// Separate suffix read only by SubsflControlProps_fel_30467.
		/// </summary>
		private String sGXsfl_304_fel_idx="0001" ;
		/// <summary>
		/// Set true by ReadRow0C66 when any posted number is out of range.
		/// </summary>
		private bool wbErr ;
		/// <summary>
		/// Null indicators: true when the matching A value is empty text or zero.
		/// </summary>
		private bool n567ORD_PosCodigo ;
		private bool n568ORD_PosDescripcion ;
		private bool n569ORD_PosCantidad ;
		private bool n570ORD_PosValor ;
		private String AV9OR_CodigoDealer ;
		/// <summary>
		/// Collects the rows built by SendRow0C66; Gridlevel_posRow is the row under construction.
		/// </summary>
		private GXWebGrid Gridlevel_posContainer ;
		private GXWebRow Gridlevel_posRow ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext AV14TrnContext ;
		private short Z566ORD_PosLinea ;
		private short nRcdDeleted_66 ;
		private short nRcdExists_66 ;
		private short nIsMod_66 ;
		/// <summary>
		/// Set to 1 by ReadRow0C66 on any bad number.
		/// </summary>
		private short AnyError ;
		private short A566ORD_PosLinea ;
		/// <summary>
		/// Chooses the row styling in SendRow0C66 (0 to 3); Backstyle and Backcolor are derived
		/// from it for each row.
		/// </summary>
		private short subGridlevel_pos_Backcolorstyle ;
		private short subGridlevel_pos_Backstyle ;
		private int AV10OR_NOrden ;
		/// <summary>
		/// Row counters for the two grids. ReadRow0C66 and AddRow0C67 increment before use, so the
		/// index names the row just read or added.
		/// </summary>
		private int nGXsfl_293_idx=1 ;
		private int nGXsfl_304_idx=1 ;
		private int edtORD_PosLinea_Enabled ;
		private int edtORD_PosCodigo_Enabled ;
		private int edtORD_PosDescripcion_Enabled ;
		private int edtORD_PosCantidad_Enabled ;
		private int edtORD_PosValor_Enabled ;
		private int subGridlevel_pos_Backcolor ;
		private int subGridlevel_pos_Allbackcolor ;
		private decimal Z569ORD_PosCantidad ;
		private decimal Z570ORD_PosValor ;
		private decimal A569ORD_PosCantidad ;
		private decimal A570ORD_PosValor ;
	}

}
