/*
			   File: renretia_ordenes_reparacion
		Description: Ordenes de Reparacion
		  Generator: GeneXus .NET Generator version 16_0_11-171050
*/
using System ;
using System.Resources ;
using System.Web.UI ;
using System.Web.UI.WebControls ;
using System.Web.UI.HtmlControls ;
using System.Web.Security ;
using System.Web.SessionState ;

namespace GeneXus.Programs {
	public partial class renretia_ordenes_reparacion : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Builds one row of the parts grid and appends it to Gridlevel_repuestoContainer. It sets
		/// the row's style, adds four edit cells from the current A values, and writes per-row
		/// hidden fields keyed by the suffix sGXsfl_304_idx. Those fields hold the last-read Z
		/// values, the row state flags, the page variables and the Enabled flags, and ReadRow0C67
		/// reads them back on postback. The suffix and the edt*_Internalname names must already be
		/// set for this row, as AddRow0C68 does for the technician grid.
		/// </summary>
		protected void SendRow0C67( )
		{
			Gridlevel_repuestoRow = GeneXus.WebControls.GXWebRow.GetNew(context);
			// Backcolorstyle chooses the row look: 0 none, 1 uniform, 2 header, 3 report with
			// alternating rows. In every case a suffix is appended to the line class only when a
			// base class is set, so an empty class leaves Linesclass unchanged.
			if ( subGridlevel_repuesto_Backcolorstyle == 0 )
			{
				/* None style subfile background logic. */
				subGridlevel_repuesto_Backstyle = 0;
				if ( GeneXus.Utils.StringUtil.StrCmp( subGridlevel_repuesto_Class, "") != 0 )
				{
					subGridlevel_repuesto_Linesclass = subGridlevel_repuesto_Class+"Odd";
				}
			}
			else if ( subGridlevel_repuesto_Backcolorstyle == 1 )
			{
				/* Uniform style subfile background logic. */
				subGridlevel_repuesto_Backstyle = 0;
				// Uniform style gives every row the same background, taken from the all-rows
				// color.
				subGridlevel_repuesto_Backcolor = subGridlevel_repuesto_Allbackcolor;
				if ( GeneXus.Utils.StringUtil.StrCmp( subGridlevel_repuesto_Class, "") != 0 )
				{
					subGridlevel_repuesto_Linesclass = subGridlevel_repuesto_Class+"Uniform";
				}
			}
			else if ( subGridlevel_repuesto_Backcolorstyle == 2 )
			{
				/* Header style subfile background logic. */
				subGridlevel_repuesto_Backstyle = 1;
				if ( GeneXus.Utils.StringUtil.StrCmp( subGridlevel_repuesto_Class, "") != 0 )
				{
					subGridlevel_repuesto_Linesclass = subGridlevel_repuesto_Class+"Odd";
				}
				// Header style keeps Backstyle 1 but clears the row color and always uses the Odd
				// suffix.
				subGridlevel_repuesto_Backcolor = 0;
			}
			else if ( subGridlevel_repuesto_Backcolorstyle == 3 )
			{
				/* Report style subfile background logic. */
				subGridlevel_repuesto_Backstyle = 1;
				// Parity comes from the numeric row index. For example, with class "Grid", index 4
				// gives "GridEven" and index 5 gives "GridOdd". Both branches clear the background
				// color, so only the class differs.
				if ( ((int)((nGXsfl_304_idx) % (2))) == 0 )
				{
					subGridlevel_repuesto_Backcolor = 0;
					if ( GeneXus.Utils.StringUtil.StrCmp( subGridlevel_repuesto_Class, "") != 0 )
					{
						subGridlevel_repuesto_Linesclass = subGridlevel_repuesto_Class+"Even";
					}
				}
				else
				{
					subGridlevel_repuesto_Backcolor = 0;
					if ( GeneXus.Utils.StringUtil.StrCmp( subGridlevel_repuesto_Class, "") != 0 )
					{
						subGridlevel_repuesto_Linesclass = subGridlevel_repuesto_Class+"Odd";
					}
				}
			}
			/* Subfile cell */
			/* Single line edit */
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_67_"+sGXsfl_304_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 305,'',false,'"+sGXsfl_304_idx+"',304)\"";
			ROClassString = "Attribute";
			// Line number cell. The raw value has width 4 with no decimals, and the display uses
			// picture ZZZ9, so 7 shows as "7". The numeric input pattern and integer validation on
			// change and blur keep entries to digits, matching the 0..9999 check in ReadRow0C67.
			Gridlevel_repuestoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtORD_RepuestoLinea_Internalname,GeneXus.Utils.StringUtil.LTrim( GeneXus.Utils.StringUtil.NToC( (decimal)(A571ORD_RepuestoLinea), 4, 0, ",", "")),GeneXus.Utils.StringUtil.LTrim( context.localUtil.Format( (decimal)(A571ORD_RepuestoLinea), "ZZZ9")),(String)" inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,305);\"",(String)"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtORD_RepuestoLinea_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"TrnColumn",(String)"",(short)-1,(int)edtORD_RepuestoLinea_Enabled,(short)1,(String)"text",(String)"1",(short)0,(String)"px",(short)17,(String)"px",(short)4,(short)0,(short)0,(short)304,(short)1,(short)-1,(short)0,(bool)true,(String)"",(String)"right",(bool)false,(String)""});
			/* Subfile cell */
			/* Single line edit */
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_67_"+sGXsfl_304_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 306,'',false,'"+sGXsfl_304_idx+"',304)\"";
			ROClassString = "Attribute";
			// Code cell. The value is right-trimmed, there is no client-side numeric validation,
			// and it is left aligned, unlike the three numeric cells.
			Gridlevel_repuestoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtORD_RepuestoCodigo_Internalname,GeneXus.Utils.StringUtil.RTrim( A572ORD_RepuestoCodigo),(String)"",TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,306);\"",(String)"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtORD_RepuestoCodigo_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"TrnColumn",(String)"",(short)-1,(int)edtORD_RepuestoCodigo_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)304,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
			/* Subfile cell */
			/* Single line edit */
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_67_"+sGXsfl_304_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 307,'',false,'"+sGXsfl_304_idx+"',304)\"";
			ROClassString = "Attribute";
			// Quantity cell. The value has width 7 with 2 decimals and picture ZZZ9.99. Both arms
			// of the Enabled test format it the same way, so the displayed text does not depend on
			// whether the cell is editable. Client validation allows two decimals.
			Gridlevel_repuestoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtORD_RepuestoCantidad_Internalname,GeneXus.Utils.StringUtil.LTrim( GeneXus.Utils.StringUtil.NToC( A573ORD_RepuestoCantidad, 7, 2, ",", "")),GeneXus.Utils.StringUtil.LTrim( ((edtORD_RepuestoCantidad_Enabled!=0) ? context.localUtil.Format( A573ORD_RepuestoCantidad, "ZZZ9.99") : context.localUtil.Format( A573ORD_RepuestoCantidad, "ZZZ9.99"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,307);\"",(String)"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtORD_RepuestoCantidad_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"TrnColumn",(String)"",(short)-1,(int)edtORD_RepuestoCantidad_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)7,(short)0,(short)0,(short)304,(short)1,(short)-1,(short)0,(bool)true,(String)"Cantidad",(String)"right",(bool)false,(String)""});
			/* Subfile cell */
			/* Single line edit */
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_67_"+sGXsfl_304_idx+"',1);\"  onfocus=\"gx.evt.onfocus(this, 308,'',false,'"+sGXsfl_304_idx+"',304)\"";
			ROClassString = "Attribute";
			// Price cell. Width 12 with 2 decimals and picture ZZZZZZZZ9.99 give a largest value
			// of 999999999.99, which is the same upper bound ReadRow0C67 enforces.
			Gridlevel_repuestoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtORD_RepuestoValor_Internalname,GeneXus.Utils.StringUtil.LTrim( GeneXus.Utils.StringUtil.NToC( A574ORD_RepuestoValor, 12, 2, ",", "")),GeneXus.Utils.StringUtil.LTrim( ((edtORD_RepuestoValor_Enabled!=0) ? context.localUtil.Format( A574ORD_RepuestoValor, "ZZZZZZZZ9.99") : context.localUtil.Format( A574ORD_RepuestoValor, "ZZZZZZZZ9.99"))),TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,308);\"",(String)"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtORD_RepuestoValor_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"TrnColumn",(String)"",(short)-1,(int)edtORD_RepuestoValor_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)12,(short)0,(short)0,(short)304,(short)1,(short)-1,(short)0,(bool)true,(String)"Precio",(String)"right",(bool)false,(String)""});
			// Marks this row as the one being sent, so the hidden fields written before the reset
			// with null further down belong to it in an ajax response.
			context.httpAjaxContext.ajax_sending_grid_row(Gridlevel_repuestoRow);
			send_integrity_lvl_hashes0C67( ) ;
			// Z fields keep the values as they stood when the row was read, written with the same
			// widths as the visible cells so they can be parsed back. Each field name ends in the
			// row suffix, so every row keeps its own copy.
			GXCCtl = "Z571ORD_RepuestoLinea_" + sGXsfl_304_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, GeneXus.Utils.StringUtil.LTrim( GeneXus.Utils.StringUtil.NToC( (decimal)(Z571ORD_RepuestoLinea), 4, 0, ",", "")));
			GXCCtl = "Z572ORD_RepuestoCodigo_" + sGXsfl_304_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, GeneXus.Utils.StringUtil.RTrim( Z572ORD_RepuestoCodigo));
			GXCCtl = "Z573ORD_RepuestoCantidad_" + sGXsfl_304_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, GeneXus.Utils.StringUtil.LTrim( GeneXus.Utils.StringUtil.NToC( Z573ORD_RepuestoCantidad, 7, 2, ",", "")));
			GXCCtl = "Z574ORD_RepuestoValor_" + sGXsfl_304_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, GeneXus.Utils.StringUtil.LTrim( GeneXus.Utils.StringUtil.NToC( Z574ORD_RepuestoValor, 12, 2, ",", "")));
			// Per-row state flags for deleted, existing and modified, written as integers and read
			// back in the same order by ReadRow0C67.
			GXCCtl = "nRcdDeleted_67_" + sGXsfl_304_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, GeneXus.Utils.StringUtil.LTrim( GeneXus.Utils.StringUtil.NToC( (decimal)(nRcdDeleted_67), 4, 0, ",", "")));
			GXCCtl = "nRcdExists_67_" + sGXsfl_304_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, GeneXus.Utils.StringUtil.LTrim( GeneXus.Utils.StringUtil.NToC( (decimal)(nRcdExists_67), 4, 0, ",", "")));
			GXCCtl = "nIsMod_67_" + sGXsfl_304_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, GeneXus.Utils.StringUtil.LTrim( GeneXus.Utils.StringUtil.NToC( (decimal)(nIsMod_67), 4, 0, ",", "")));
			// The mode, context and key variables are repeated under every row suffix, so each row
			// carries its own copy.
			GXCCtl = "vMODE_" + sGXsfl_304_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, GeneXus.Utils.StringUtil.RTrim( Gx_mode));
			GXCCtl = "vTRNCONTEXT_" + sGXsfl_304_idx;
			// In an ajax request the transaction context is sent as an attribute assignment; on a
			// full page it goes out as a hidden structured field.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, GXCCtl, AV14TrnContext);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(GXCCtl, AV14TrnContext);
			}
			GXCCtl = "vTBCOUNTRY_" + sGXsfl_304_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, GeneXus.Utils.StringUtil.RTrim( AV7tbCountry));
			GXCCtl = "vCCSGRUPOID_" + sGXsfl_304_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, GeneXus.Utils.StringUtil.RTrim( AV8VELRANEXGrupoID));
			GXCCtl = "vOR_CODIGODEALER_" + sGXsfl_304_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, AV9OR_CodigoDealer);
			GXCCtl = "vOR_NORDEN_" + sGXsfl_304_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, GeneXus.Utils.StringUtil.LTrim( GeneXus.Utils.StringUtil.NToC( (decimal)(AV10OR_NOrden), 8, 0, ",", "")));
			// The four Enabled flags are stored per row, because ReadRow0C67 restores edt*_Enabled
			// from these fields rather than from server state.
			GxWebStd.gx_hidden_field( context, "ORD_REPUESTOLINEA_"+sGXsfl_304_idx+"Enabled", GeneXus.Utils.StringUtil.LTrim( GeneXus.Utils.StringUtil.NToC( (decimal)(edtORD_RepuestoLinea_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "ORD_REPUESTOCODIGO_"+sGXsfl_304_idx+"Enabled", GeneXus.Utils.StringUtil.LTrim( GeneXus.Utils.StringUtil.NToC( (decimal)(edtORD_RepuestoCodigo_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "ORD_REPUESTOCANTIDAD_"+sGXsfl_304_idx+"Enabled", GeneXus.Utils.StringUtil.LTrim( GeneXus.Utils.StringUtil.NToC( (decimal)(edtORD_RepuestoCantidad_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "ORD_REPUESTOVALOR_"+sGXsfl_304_idx+"Enabled", GeneXus.Utils.StringUtil.LTrim( GeneXus.Utils.StringUtil.NToC( (decimal)(edtORD_RepuestoValor_Enabled), 5, 0, ".", "")));
			// Clears the current-row marker once the row's hidden fields are written.
			context.httpAjaxContext.ajax_sending_grid_row(null);
			// The row joins the container only after all its cells and hidden fields are in place.
			Gridlevel_repuestoContainer.AddRow(Gridlevel_repuestoRow);
		}

		/// <summary>
		/// Reads one posted row of the parts grid, the reverse of SendRow0C67. Each call first
		/// advances nGXsfl_304_idx, so the calls must come in row order, with the index set to the
		/// number before the first row. It rebuilds the control names, then restores the Enabled
		/// flags, the current values with range checks, the Z values and the row flags.
		/// </summary>
		protected void ReadRow0C67( )
		{
			nGXsfl_304_idx = (int)(nGXsfl_304_idx+1);
			// The index is padded to four digits, so 7 becomes "0007". This matches the suffix
			// used when the fields were written.
			sGXsfl_304_idx = GeneXus.Utils.StringUtil.PadL( GeneXus.Utils.StringUtil.LTrimStr( (decimal)(nGXsfl_304_idx), 4, 0), 4, "0");
			SubsflControlProps_30467( ) ;
			edtORD_RepuestoLinea_Enabled = (int)(context.localUtil.CToN( cgiGet( "ORD_REPUESTOLINEA_"+sGXsfl_304_idx+"Enabled"), ",", "."));
			edtORD_RepuestoCodigo_Enabled = (int)(context.localUtil.CToN( cgiGet( "ORD_REPUESTOCODIGO_"+sGXsfl_304_idx+"Enabled"), ",", "."));
			edtORD_RepuestoCantidad_Enabled = (int)(context.localUtil.CToN( cgiGet( "ORD_REPUESTOCANTIDAD_"+sGXsfl_304_idx+"Enabled"), ",", "."));
			edtORD_RepuestoValor_Enabled = (int)(context.localUtil.CToN( cgiGet( "ORD_REPUESTOVALOR_"+sGXsfl_304_idx+"Enabled"), ",", "."));
			// Line numbers must lie between 0 and 9999. Out-of-range input, such as 12000, adds
			// the GXM_badnum message on that row's control, sets AnyError, moves focus there and
			// stores 0.
			if ( ( ( context.localUtil.CToN( cgiGet( edtORD_RepuestoLinea_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtORD_RepuestoLinea_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
			{
				GXCCtl = "ORD_REPUESTOLINEA_" + sGXsfl_304_idx;
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtORD_RepuestoLinea_Internalname;
				wbErr = true;
				A571ORD_RepuestoLinea = 0;
			}
			else
			{
				A571ORD_RepuestoLinea = (short)(context.localUtil.CToN( cgiGet( edtORD_RepuestoLinea_Internalname), ",", "."));
			}
			// The code is taken as posted; its null flag is true when the value is empty after
			// right trimming.
			A572ORD_RepuestoCodigo = cgiGet( edtORD_RepuestoCodigo_Internalname);
			n572ORD_RepuestoCodigo = false;
			n572ORD_RepuestoCodigo = (String.IsNullOrEmpty(GeneXus.Utils.StringUtil.RTrim( A572ORD_RepuestoCodigo)) ? true : false);
			// Quantity must lie between 0 and 9999.99, the range the width-7, two-decimal cell can
			// show. Errors are handled as for the line number.
			if ( ( ( context.localUtil.CToN( cgiGet( edtORD_RepuestoCantidad_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtORD_RepuestoCantidad_Internalname), ",", ".") > 9999.99m ) ) )
			{
				GXCCtl = "ORD_REPUESTOCANTIDAD_" + sGXsfl_304_idx;
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtORD_RepuestoCantidad_Internalname;
				wbErr = true;
				A573ORD_RepuestoCantidad = 0;
				n573ORD_RepuestoCantidad = false;
			}
			else
			{
				A573ORD_RepuestoCantidad = context.localUtil.CToN( cgiGet( edtORD_RepuestoCantidad_Internalname), ",", ".");
				n573ORD_RepuestoCantidad = false;
			}
			// After either path a zero quantity counts as null, so a valid entry of 0 and a
			// rejected entry both end with n573ORD_RepuestoCantidad set to true.
			n573ORD_RepuestoCantidad = ((Convert.ToDecimal(0)==A573ORD_RepuestoCantidad) ? true : false);
			// Price must lie between 0 and 999999999.99. A zero price is then flagged null in the
			// same way as quantity.
			if ( ( ( context.localUtil.CToN( cgiGet( edtORD_RepuestoValor_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtORD_RepuestoValor_Internalname), ",", ".") > 999999999.99m ) ) )
			{
				GXCCtl = "ORD_REPUESTOVALOR_" + sGXsfl_304_idx;
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtORD_RepuestoValor_Internalname;
				wbErr = true;
				A574ORD_RepuestoValor = 0;
				n574ORD_RepuestoValor = false;
			}
			else
			{
				A574ORD_RepuestoValor = context.localUtil.CToN( cgiGet( edtORD_RepuestoValor_Internalname), ",", ".");
				n574ORD_RepuestoValor = false;
			}
			n574ORD_RepuestoValor = ((Convert.ToDecimal(0)==A574ORD_RepuestoValor) ? true : false);
			// Z values are parsed without range checks, since they come from fields this page
			// wrote itself.
			GXCCtl = "Z571ORD_RepuestoLinea_" + sGXsfl_304_idx;
			Z571ORD_RepuestoLinea = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z572ORD_RepuestoCodigo_" + sGXsfl_304_idx;
			Z572ORD_RepuestoCodigo = cgiGet( GXCCtl);
			// The null flags are worked out again from the A values, not the Z values, so they
			// stay the same as the ones set above.
			n572ORD_RepuestoCodigo = (String.IsNullOrEmpty(GeneXus.Utils.StringUtil.RTrim( A572ORD_RepuestoCodigo)) ? true : false);
			GXCCtl = "Z573ORD_RepuestoCantidad_" + sGXsfl_304_idx;
			Z573ORD_RepuestoCantidad = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
			n573ORD_RepuestoCantidad = ((Convert.ToDecimal(0)==A573ORD_RepuestoCantidad) ? true : false);
			GXCCtl = "Z574ORD_RepuestoValor_" + sGXsfl_304_idx;
			Z574ORD_RepuestoValor = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
			n574ORD_RepuestoValor = ((Convert.ToDecimal(0)==A574ORD_RepuestoValor) ? true : false);
			GXCCtl = "nRcdDeleted_67_" + sGXsfl_304_idx;
			// The row state flags are read last; the caller uses them to decide whether this row
			// was deleted, already stored or changed.
			nRcdDeleted_67 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nRcdExists_67_" + sGXsfl_304_idx;
			nRcdExists_67 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nIsMod_67_" + sGXsfl_304_idx;
			nIsMod_67 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
		}

		/// <summary>
		/// Sets the technician grid's cell names from the current row suffix sGXsfl_314_idx. It
		/// must run before a row is sent or read, since every hidden field and cell name of that
		/// row is built from these names.
		/// </summary>
		protected void SubsflControlProps_31468( )
		{
			edtORD_TecnicoLinea_Internalname = "ORD_TECNICOLINEA_"+sGXsfl_314_idx;
			edtORD_TecnicoNombre_Internalname = "ORD_TECNICONOMBRE_"+sGXsfl_314_idx;
		}

		/// <summary>
		/// Same naming, but from sGXsfl_314_fel_idx, so rows can be addressed by a second index
		/// without changing sGXsfl_314_idx.
		/// </summary>
		protected void SubsflControlProps_fel_31468( )
		{
			edtORD_TecnicoLinea_Internalname = "ORD_TECNICOLINEA_"+sGXsfl_314_fel_idx;
			edtORD_TecnicoNombre_Internalname = "ORD_TECNICONOMBRE_"+sGXsfl_314_fel_idx;
		}

		/// <summary>
		/// Adds one technician row. It advances the index, pads it to four digits, names the cells
		/// and sends the row. For example, index 0 becomes 1, the suffix "0001", and the line cell
		/// "ORD_TECNICOLINEA_0001". Sending before naming would reuse the previous row's names.
		/// </summary>
		protected void AddRow0C68( )
		{
			nGXsfl_314_idx = (int)(nGXsfl_314_idx+1);
			sGXsfl_314_idx = GeneXus.Utils.StringUtil.PadL( GeneXus.Utils.StringUtil.LTrimStr( (decimal)(nGXsfl_314_idx), 4, 0), 4, "0");
			SubsflControlProps_31468( ) ;
			SendRow0C68( ) ;
		}

	}

}
