/*
 * Reads back and renders the rows of the editable Gridlevel_repuesto grid (index 301), and names
 * and adds rows of a second grid (index 311) that has the INT_Lub columns. Each row is addressed
 * by a four-digit, zero-padded suffix built from a running counter. ReadRow0G105 and AddRow0G106
 * advance their counter before anything else, so each call handles the row after the previous one.
 * SendRow0G105 writes hidden fields for each row: old Z values, record flags and Enabled states.
 * ReadRow0G105 reads those same fields back on the next postback, so the field names in the two
 * methods must stay identical.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.SoapServer;
namespace GeneXus.Programs
{
	public partial class garneren : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Loads the next posted row of grid 301 into the A (current) and Z (old) attributes. It
		/// first reads the cell Enabled states, then reads and range-checks the current values, and
		/// last reads the old values and row flags from the hidden fields. The counter must point
		/// at the row read before, because the first step moves it forward by one.
		/// </summary>
		protected void ReadRow0G105( )
		{
			// Advances the row counter by one. The rounding only turns the decimal sum back into
			// an int: 6 becomes 7.
			nGXsfl_301_idx = (int)(Math.Round(nGXsfl_301_idx+ (decimal)(1), 15, MidpointRounding.AwayFromZero));
			// Builds the row suffix used in every control name. For example, 7 becomes "0007",
			// which matches the names SendRow0G105 gave that row.
			sGXsfl_301_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_301_idx), 4, 0), 4, "0");
			// Runs before any cgiGet that uses an Internalname field, so those reads take the
			// controls carrying the new row suffix.
			SubsflControlProps_301105( ) ;
			// The Enabled states come from the per-row hidden fields that SendRow0G105 writes at
			// the end of the row.
			edtINT_Rep_Tipo_Enabled = (int)(context.localUtil.CToN( cgiGet( "INT_REP_TIPO_"+sGXsfl_301_idx+"Enabled"), ",", "."));
			edtINT_Rep_Codigo_Enabled = (int)(context.localUtil.CToN( cgiGet( "INT_REP_CODIGO_"+sGXsfl_301_idx+"Enabled"), ",", "."));
			edtINT_Rep_Cantidad_Enabled = (int)(context.localUtil.CToN( cgiGet( "INT_REP_CANTIDAD_"+sGXsfl_301_idx+"Enabled"), ",", "."));
			edtINT_Rep_Valor_Enabled = (int)(context.localUtil.CToN( cgiGet( "INT_REP_VALOR_"+sGXsfl_301_idx+"Enabled"), ",", "."));
			A439INT_Rep_Tipo = cgiGet( edtINT_Rep_Tipo_Internalname);
			A551INT_Rep_Codigo = cgiGet( edtINT_Rep_Codigo_Internalname);
			// The quantity must be between 0 and 9999.99. A value outside that range, such as
			// 10000 or -1, adds the GXM_badnum message to the row's own control, sets AnyError and
			// the focus, and stores 0 in place of the input.
			if ( ( context.localUtil.CToN( cgiGet( edtINT_Rep_Cantidad_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtINT_Rep_Cantidad_Internalname), ",", ".") > 9999.99m ) )
			{
				GXCCtl = "INT_REP_CANTIDAD_" + sGXsfl_301_idx;
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtINT_Rep_Cantidad_Internalname;
				wbErr = true;
				A552INT_Rep_Cantidad = 0;
				n552INT_Rep_Cantidad = false;
			}
			else
			{
				A552INT_Rep_Cantidad = context.localUtil.CToN( cgiGet( edtINT_Rep_Cantidad_Internalname), ",", ".");
				n552INT_Rep_Cantidad = false;
			}
			// After either branch, a quantity of 0 counts as null. Input "0" gives A552=0 and
			// n552=true, and a rejected input ends the same way because it stored 0.
			n552INT_Rep_Cantidad = ((Convert.ToDecimal(0)==A552INT_Rep_Cantidad) ? true : false);
			// Same check for the value, with an upper bound of 999999999.99. That bound matches
			// the 12-digit, 2-decimal format SendRow0G105 uses for this cell.
			if ( ( context.localUtil.CToN( cgiGet( edtINT_Rep_Valor_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtINT_Rep_Valor_Internalname), ",", ".") > 999999999.99m ) )
			{
				GXCCtl = "INT_REP_VALOR_" + sGXsfl_301_idx;
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtINT_Rep_Valor_Internalname;
				wbErr = true;
				A553INT_Rep_Valor = 0;
				n553INT_Rep_Valor = false;
			}
			else
			{
				A553INT_Rep_Valor = context.localUtil.CToN( cgiGet( edtINT_Rep_Valor_Internalname), ",", ".");
				n553INT_Rep_Valor = false;
			}
			n553INT_Rep_Valor = ((Convert.ToDecimal(0)==A553INT_Rep_Valor) ? true : false);
			// The Z attributes hold the row's previous values. They travel in hidden fields so the
			// posted values can be compared against them.
			GXCCtl = "Z439INT_Rep_Tipo_" + sGXsfl_301_idx;
			Z439INT_Rep_Tipo = cgiGet( GXCCtl);
			GXCCtl = "Z551INT_Rep_Codigo_" + sGXsfl_301_idx;
			Z551INT_Rep_Codigo = cgiGet( GXCCtl);
			GXCCtl = "Z552INT_Rep_Cantidad_" + sGXsfl_301_idx;
			Z552INT_Rep_Cantidad = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
			// The null flag is worked out again from the current quantity, not from Z552, so the
			// result is the same as before.
			n552INT_Rep_Cantidad = ((Convert.ToDecimal(0)==A552INT_Rep_Cantidad) ? true : false);
			GXCCtl = "Z553INT_Rep_Valor_" + sGXsfl_301_idx;
			Z553INT_Rep_Valor = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
			n553INT_Rep_Valor = ((Convert.ToDecimal(0)==A553INT_Rep_Valor) ? true : false);
			// These row flags also make the round trip. nIsMod is set to 1 in the browser whenever
			// a cell changes, through the data-gxoch1 attribute that SendRow0G105 adds.
			GXCCtl = "nRcdDeleted_105_" + sGXsfl_301_idx;
			nRcdDeleted_105 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nRcdExists_105_" + sGXsfl_301_idx;
			nRcdExists_105 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nIsMod_105_" + sGXsfl_301_idx;
			nIsMod_105 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
		}

		/// <summary>
		/// Renders the row for the current suffix. It picks the line class and colour, adds four
		/// edit cells, then writes the hidden fields that ReadRow0G105 reads back, and last appends
		/// the row to Gridlevel_repuestoContainer.
		/// </summary>
		protected void SendRow0G105( )
		{
			Gridlevel_repuestoRow = GXWebRow.GetNew(context);
			// Backcolorstyle chooses the row style. 0 gives the Odd class, 1 gives the Uniform
			// class with Allbackcolor, 2 gives Odd with colour 0, and 3 alternates Even and Odd. A
			// suffix is added only when the class is not empty.
			if ( subGridlevel_repuesto_Backcolorstyle == 0 )
			{
				/* None style subfile background logic. */
				subGridlevel_repuesto_Backstyle = 0;
				if ( StringUtil.StrCmp(subGridlevel_repuesto_Class, "") != 0 )
				{
					subGridlevel_repuesto_Linesclass = subGridlevel_repuesto_Class+"Odd";
				}
			}
			else if ( subGridlevel_repuesto_Backcolorstyle == 1 )
			{
				/* Uniform style subfile background logic. */
				subGridlevel_repuesto_Backstyle = 0;
				subGridlevel_repuesto_Backcolor = subGridlevel_repuesto_Allbackcolor;
				if ( StringUtil.StrCmp(subGridlevel_repuesto_Class, "") != 0 )
				{
					subGridlevel_repuesto_Linesclass = subGridlevel_repuesto_Class+"Uniform";
				}
			}
			else if ( subGridlevel_repuesto_Backcolorstyle == 2 )
			{
				/* Header style subfile background logic. */
				subGridlevel_repuesto_Backstyle = 1;
				if ( StringUtil.StrCmp(subGridlevel_repuesto_Class, "") != 0 )
				{
					subGridlevel_repuesto_Linesclass = subGridlevel_repuesto_Class+"Odd";
				}
				subGridlevel_repuesto_Backcolor = 0;
			}
			else if ( subGridlevel_repuesto_Backcolorstyle == 3 )
			{
				/* Report style subfile background logic. */
				subGridlevel_repuesto_Backstyle = 1;
				// Report style goes by the parity of the row index: row 4 gets Class+"Even" and
				// row 5 gets Class+"Odd". The colour is 0 in both cases.
				if ( ((int)((nGXsfl_301_idx) % (2))) == 0 )
				{
					subGridlevel_repuesto_Backcolor = 0;
					if ( StringUtil.StrCmp(subGridlevel_repuesto_Class, "") != 0 )
					{
						subGridlevel_repuesto_Linesclass = subGridlevel_repuesto_Class+"Even";
					}
				}
				else
				{
					subGridlevel_repuesto_Backcolor = 0;
					if ( StringUtil.StrCmp(subGridlevel_repuesto_Class, "") != 0 )
					{
						subGridlevel_repuesto_Linesclass = subGridlevel_repuesto_Class+"Odd";
					}
				}
			}
			// On change, the browser sets this row's nIsMod hidden field to 1. The onfocus handler
			// passes control number 302, the row suffix and grid 301; the next three cells use
			// 303, 304 and 305.
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_105_" + sGXsfl_301_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 302,'',false,'"+sGXsfl_301_idx+"',301)\"";
			/* Subfile cell */
			ROClassString = "Attribute";
			Gridlevel_repuestoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtINT_Rep_Tipo_Internalname,StringUtil.RTrim( A439INT_Rep_Tipo),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,302);\""),(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtINT_Rep_Tipo_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"TrnColumn",(String)"",(short)-1,(int)edtINT_Rep_Tipo_Enabled,(short)1,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)301,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_105_" + sGXsfl_301_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 303,'',false,'"+sGXsfl_301_idx+"',301)\"";
			/* Subfile cell */
			ROClassString = "Attribute";
			Gridlevel_repuestoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtINT_Rep_Codigo_Internalname,StringUtil.RTrim( A551INT_Rep_Codigo),(String)"",(String)(TempTags+" onchange=\";gx.evt.onchange(this, event)\"  onblur=\";gx.evt.onblur(this,303);\""),(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtINT_Rep_Codigo_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"TrnColumn",(String)"",(short)-1,(int)edtINT_Rep_Codigo_Enabled,(short)1,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)20,(short)0,(short)0,(short)301,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left",(bool)true,(String)""});
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_105_" + sGXsfl_301_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 304,'',false,'"+sGXsfl_301_idx+"',301)\"";
			/* Subfile cell */
			ROClassString = "Attribute";
			// The quantity is shown with 7 digits and 2 decimals using the picture ZZZ9.99, which
			// fits the 9999.99 bound checked on read. The browser checks the decimal input on both
			// change and blur.
			Gridlevel_repuestoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtINT_Rep_Cantidad_Internalname,StringUtil.LTrim( StringUtil.NToC( A552INT_Rep_Cantidad, 7, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( A552INT_Rep_Cantidad, "ZZZ9.99")),(String)(TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,304);\""),(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtINT_Rep_Cantidad_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"TrnColumn",(String)"",(short)-1,(int)edtINT_Rep_Cantidad_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)7,(short)0,(short)0,(short)301,(short)1,(short)-1,(short)0,(bool)true,(String)"Cantidad",(String)"right",(bool)false,(String)""});
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_105_" + sGXsfl_301_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 305,'',false,'"+sGXsfl_301_idx+"',301)\"";
			/* Subfile cell */
			ROClassString = "Attribute";
			// The value cell is shown with 12 digits and 2 decimals using ZZZZZZZZ9.99, in line
			// with the 999999999.99 bound.
			Gridlevel_repuestoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtINT_Rep_Valor_Internalname,StringUtil.LTrim( StringUtil.NToC( A553INT_Rep_Valor, 12, 2, ",", "")),StringUtil.LTrim( context.localUtil.Format( A553INT_Rep_Valor, "ZZZZZZZZ9.99")),(String)(TempTags+" onchange=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onchange(this, event)\"  onblur=\"gx.num.valid_decimal( this, '.',',','2');;gx.evt.onblur(this,305);\""),(String)"'',false,''",(String)"",(String)"",(String)"",(String)"",(String)edtINT_Rep_Valor_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"TrnColumn",(String)"",(short)-1,(int)edtINT_Rep_Valor_Enabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)12,(short)0,(short)0,(short)301,(short)1,(short)-1,(short)0,(bool)true,(String)"Precio",(String)"right",(bool)false,(String)""});
			// This call and the one with null at the end bracket the hidden fields written for
			// this row.
			context.httpAjaxContext.ajax_sending_grid_row(Gridlevel_repuestoRow);
			send_integrity_lvl_hashes0G105( ) ;
			// The current Z values are written back as they are, so the next postback can compare
			// edits against them.
			GXCCtl = "Z439INT_Rep_Tipo_" + sGXsfl_301_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z439INT_Rep_Tipo));
			GXCCtl = "Z551INT_Rep_Codigo_" + sGXsfl_301_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z551INT_Rep_Codigo));
			GXCCtl = "Z552INT_Rep_Cantidad_" + sGXsfl_301_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z552INT_Rep_Cantidad, 7, 2, ",", "")));
			GXCCtl = "Z553INT_Rep_Valor_" + sGXsfl_301_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( Z553INT_Rep_Valor, 12, 2, ",", "")));
			GXCCtl = "nRcdDeleted_105_" + sGXsfl_301_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_105), 4, 0, ",", "")));
			GXCCtl = "nRcdExists_105_" + sGXsfl_301_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_105), 4, 0, ",", "")));
			GXCCtl = "nIsMod_105_" + sGXsfl_301_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_105), 4, 0, ",", "")));
			GXCCtl = "vMODE_" + sGXsfl_301_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
			GXCCtl = "vTRNCONTEXT_" + sGXsfl_301_idx;
			// The transaction context is a structured value. On an Ajax request it is assigned in
			// the response; otherwise it is written as a hidden structured field.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, GXCCtl, AV16TrnContext);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(GXCCtl, AV16TrnContext);
			}
			// Form-level variables are repeated in every row under the row-suffixed names.
			GXCCtl = "vTBCOUNTRY_" + sGXsfl_301_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV7tbCountry));
			GXCCtl = "vCCSGRUPOID_" + sGXsfl_301_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV8VELRANEXGrupoID));
			GXCCtl = "vCCSCODIGO_" + sGXsfl_301_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV9VELRANEXCodigo), 6, 0, ",", "")));
			GXCCtl = "vINT_AGENTE_" + sGXsfl_301_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV29INT_Agente), 6, 0, ",", "")));
			GXCCtl = "vINT_TIPODOCTO_" + sGXsfl_301_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV10INT_TipoDocto));
			GXCCtl = "vINT_NUMERO_" + sGXsfl_301_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV11INT_Numero));
			GXCCtl = "vINT_RUT_" + sGXsfl_301_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV12INT_Rut));
			// These Enabled states are what ReadRow0G105 reads first for this row on the next
			// postback.
			GxWebStd.gx_hidden_field( context, "INT_REP_TIPO_"+sGXsfl_301_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Rep_Tipo_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "INT_REP_CODIGO_"+sGXsfl_301_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Rep_Codigo_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "INT_REP_CANTIDAD_"+sGXsfl_301_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Rep_Cantidad_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "INT_REP_VALOR_"+sGXsfl_301_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtINT_Rep_Valor_Enabled), 5, 0, ".", "")));
			context.httpAjaxContext.ajax_sending_grid_row(null);
			// The row is added to the container only after all of its cells and hidden fields are
			// done.
			Gridlevel_repuestoContainer.AddRow(Gridlevel_repuestoRow);
		}

		/// <summary>
		/// Builds the three control names for grid 311 from sGXsfl_311_idx. Call it only after that
		/// suffix has been updated.
		/// </summary>
		protected void SubsflControlProps_311106( )
		{
			edtINT_Lub_Codigo_Internalname = "INT_LUB_CODIGO_"+sGXsfl_311_idx;
			edtINT_Lub_Cantidad_Internalname = "INT_LUB_CANTIDAD_"+sGXsfl_311_idx;
			edtINT_Lub_Valor_Internalname = "INT_LUB_VALOR_"+sGXsfl_311_idx;
		}

		/// <summary>
		/// Builds the same three names, but from the separate sGXsfl_311_fel_idx suffix.
		/// </summary>
		protected void SubsflControlProps_fel_311106( )
		{
			edtINT_Lub_Codigo_Internalname = "INT_LUB_CODIGO_"+sGXsfl_311_fel_idx;
			edtINT_Lub_Cantidad_Internalname = "INT_LUB_CANTIDAD_"+sGXsfl_311_fel_idx;
			edtINT_Lub_Valor_Internalname = "INT_LUB_VALOR_"+sGXsfl_311_fel_idx;
		}

		/// <summary>
		/// Adds one row to grid 311. The counter goes up (for example from 2 to 3), the suffix
		/// becomes "0003", and the control names are rebuilt before SendRow0G106 is called.
		/// </summary>
		protected void AddRow0G106( )
		{
			nGXsfl_311_idx = (int)(Math.Round(nGXsfl_311_idx+ (decimal)(1), 15, MidpointRounding.AwayFromZero));
			sGXsfl_311_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_311_idx), 4, 0), 4, "0");
			SubsflControlProps_311106( ) ;
			SendRow0G106( ) ;
		}
	}

}
