/*
 * Renders and reads back the rows of a grid of branch records (number, name, state combo, Rut)
 * inside a web form, and writes the page header, form opening and integrity hash. Each grid row is
 * tracked by a counter, nGXsfl_41_idx, and a four-digit string suffix that is appended to every
 * control and hidden-field name. SendRow1O126 writes each row's inputs, with its prior values and
 * status flags in hidden fields. ReadRow1O126 parses the same names back from the post in the same
 * row order. ConfirmValues1O0 must run before reading so that the ZT_-prefixed prior values are
 * moved under their Z-prefixed keys.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebServices;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Http.Server;
using System.Web.SessionState;
using System.Web;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs {
	public partial class grupoccs : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Builds per-row control names from the sGXsfl_41_fel_idx suffix, so a suffix of "0003"
		/// gives "CCSSUCURSAL_0003".
		/// </summary>
		protected void SubsflControlProps_fel_41126( )
		{
			edtVELRANEXSucursal_Internalname = "CCSSUCURSAL_"+sGXsfl_41_fel_idx;
			edtVELRANEXSucursalNombre_Internalname = "CCSSUCURSALNOMBRE_"+sGXsfl_41_fel_idx;
			cmbVELRANEXSucursalEstado_Internalname = "CCSSUCURSALESTADO_"+sGXsfl_41_fel_idx;
			edtVELRANEXRut_Internalname = "CCSRUT_"+sGXsfl_41_fel_idx;
		}

		/// <summary>
		/// Advances the row counter (0 becomes 1, otherwise it adds 1) and renders that row; names
		/// must be rebuilt before SendRow1O126 because it reads the internal-name fields.
		/// </summary>
		protected void AddRow1O126( )
		{
			nGXsfl_41_idx = ((nGXsfl_41_idx==0) ? 1 : nGXsfl_41_idx+1);
			// The suffix is the counter left-padded to four digits, so a counter of 7 gives
			// "0007".
			sGXsfl_41_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_41_idx), 4, 0), 4, "0");
			SubsflControlProps_41126( ) ;
			SendRow1O126( ) ;
		}

		/// <summary>
		/// Emits one grid row. It picks the CSS line class and back style from Backcolorstyle, adds
		/// the four column controls, writes the Z-prefixed prior values, row flags, mode, context
		/// and key parameters as hidden fields, then appends the row to the grid container.
		/// </summary>
		protected void SendRow1O126( )
		{
			Gridlevel_agenteRow = GXWebRow.GetNew(context);
			// Style 0 and style 2 both use the "Odd" suffix, and style 1 uses "Uniform". A line
			// class is only set when a base Class is configured, so an empty Class leaves
			// Linesclass unchanged.
			if ( subGridlevel_agente_Backcolorstyle == 0 )
			{
				subGridlevel_agente_Backstyle = 0;
				if ( StringUtil.StrCmp(subGridlevel_agente_Class, "") != 0 )
				{
					subGridlevel_agente_Linesclass = subGridlevel_agente_Class+"Odd";
				}
			}
			else if ( subGridlevel_agente_Backcolorstyle == 1 )
			{
				subGridlevel_agente_Backstyle = 0;
				subGridlevel_agente_Backcolor = subGridlevel_agente_Allbackcolor;
				if ( StringUtil.StrCmp(subGridlevel_agente_Class, "") != 0 )
				{
					subGridlevel_agente_Linesclass = subGridlevel_agente_Class+"Uniform";
				}
			}
			else if ( subGridlevel_agente_Backcolorstyle == 2 )
			{
				subGridlevel_agente_Backstyle = 1;
				if ( StringUtil.StrCmp(subGridlevel_agente_Class, "") != 0 )
				{
					subGridlevel_agente_Linesclass = subGridlevel_agente_Class+"Odd";
				}
				subGridlevel_agente_Backcolor = 0;
			}
			else if ( subGridlevel_agente_Backcolorstyle == 3 )
			{
				subGridlevel_agente_Backstyle = 1;
				// Style 3 alternates by row counter: row 2 gets Class+"Even" and row 3 gets
				// Class+"Odd". The back colour is 0 in both cases.
				if ( nGXsfl_41_idx % 2 == 0 )
				{
					subGridlevel_agente_Backcolor = 0;
					if ( StringUtil.StrCmp(subGridlevel_agente_Class, "") != 0 )
					{
						subGridlevel_agente_Linesclass = subGridlevel_agente_Class+"Even";
					}
				}
				else
				{
					subGridlevel_agente_Backcolor = 0;
					if ( StringUtil.StrCmp(subGridlevel_agente_Class, "") != 0 )
					{
						subGridlevel_agente_Linesclass = subGridlevel_agente_Class+"Odd";
					}
				}
			}
			// Changing any control in this row runs client script that sets the row's nIsMod_126
			// hidden field to 1, marking the row as modified for the next post.
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_126_" + sGXsfl_41_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 42,'',false,'" + sGXsfl_41_idx + "',41)\"";
			ROClassString = "Attribute";
			Gridlevel_agenteRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtVELRANEXSucursal_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1118VELRANEXSucursal), 6, 0, ",", "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(A1118VELRANEXSucursal), "ZZZZZ9"))," inputmode=\"numeric\" pattern=\"[0-9]*\""+TempTags+" onchange=\"gx.num.valid_integer( this,'.');;gx.evt.onchange(this, event)\" "+" onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(this,42);\"","'',false,''","","","","",edtVELRANEXSucursal_Jsonclick,(short)0,"Attribute","",ROClassString,"TrnColumn","",(short)-1,edtVELRANEXSucursal_Enabled,(short)1,"text","1",(short)0,"px",(short)17,"px",(short)6,(short)0,(short)0,(short)41,(short)1,(short)-1,(short)0,true,"","right",false,""});
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_126_" + sGXsfl_41_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 43,'',false,'" + sGXsfl_41_idx + "',41)\"";
			ROClassString = "Attribute";
			Gridlevel_agenteRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtVELRANEXSucursalNombre_Internalname,A1274VELRANEXSucursalNombre,"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,43);\"","'',false,''","","","","",edtVELRANEXSucursalNombre_Jsonclick,(short)0,"Attribute","",ROClassString,"TrnColumn","",(short)-1,edtVELRANEXSucursalNombre_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)40,(short)0,(short)0,(short)41,(short)1,(short)-1,(short)-1,true,"Nombre","left",true,""});
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_126_" + sGXsfl_41_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 44,'',false,'" + sGXsfl_41_idx + "',41)\"";
			// During an Ajax call the combo may arrive with no items, so the two state options are
			// added here. The current state value is then passed through getValidValue against
			// that list before rendering.
			if ( ( ((GeneXus.WebControls.GXWebListControl)cmbVELRANEXSucursalEstado).ItemCount == 0 ) && isAjaxCallMode( ) )
			{
				GXCCtl = "CCSSUCURSALESTADO_" + sGXsfl_41_idx;
				cmbVELRANEXSucursalEstado.Name = GXCCtl;
				cmbVELRANEXSucursalEstado.WebTags = "";
				cmbVELRANEXSucursalEstado.addItem("0", "Activo", 0);
				cmbVELRANEXSucursalEstado.addItem("1", "Bloqueado", 0);
				if ( cmbVELRANEXSucursalEstado.ItemCount > 0 )
				{
					A1275VELRANEXSucursalEstado = (short)(NumberUtil.Val( cmbVELRANEXSucursalEstado.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A1275VELRANEXSucursalEstado), 1, 0))), "."));
					n1275VELRANEXSucursalEstado = false;
				}
			}
			/* ComboBox */
			Gridlevel_agenteRow.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbVELRANEXSucursalEstado,cmbVELRANEXSucursalEstado_Internalname,StringUtil.Trim( StringUtil.Str( (decimal)(A1275VELRANEXSucursalEstado), 1, 0)),(short)1,cmbVELRANEXSucursalEstado_Jsonclick,(short)0,"'',false,''","int","",(short)-1,cmbVELRANEXSucursalEstado.Enabled,(short)0,(short)0,(short)0,"px",(short)0,"px","","Attribute","TrnColumn","",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,44);\"","",true,(short)1});
			// The combo's current value and its option list are pushed to the client after the
			// column is added, so the rendered selection matches A1275VELRANEXSucursalEstado.
			cmbVELRANEXSucursalEstado.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1275VELRANEXSucursalEstado), 1, 0));
			AssignProp("", false, cmbVELRANEXSucursalEstado_Internalname, "Values", (String)(cmbVELRANEXSucursalEstado.ToJavascriptSource()), !bGXsfl_41_Refreshing);
			TempTags = " data-gxoch1=\"gx.fn.setControlValue('nIsMod_126_" + sGXsfl_41_idx + "',1);\"  onfocus=\"gx.evt.onfocus(this, 45,'',false,'" + sGXsfl_41_idx + "',41)\"";
			ROClassString = "Attribute";
			Gridlevel_agenteRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtVELRANEXRut_Internalname,StringUtil.RTrim( A1681VELRANEXRut),"",TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,45);\"","'',false,''","","","","",edtVELRANEXRut_Jsonclick,(short)0,"Attribute","",ROClassString,"TrnColumn","",(short)-1,edtVELRANEXRut_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)12,(short)0,(short)0,(short)41,(short)1,(short)-1,(short)-1,true,"","left",true,""});
			// The row is marked as the one being sent, so the hidden fields that follow are tied
			// to it until the null call below clears the mark.
			context.httpAjaxContext.ajax_sending_grid_row(Gridlevel_agenteRow);
			send_integrity_lvl_hashes1O126( ) ;
			// The Z-prefixed fields carry the values as they were when the row was sent, and
			// ReadRow1O126 reads them back under the same names.
			GXCCtl = "Z1118VELRANEXSucursal_" + sGXsfl_41_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1118VELRANEXSucursal), 6, 0, ",", "")));
			GXCCtl = "Z1274VELRANEXSucursalNombre_" + sGXsfl_41_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, Z1274VELRANEXSucursalNombre);
			GXCCtl = "Z1275VELRANEXSucursalEstado_" + sGXsfl_41_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1275VELRANEXSucursalEstado), 1, 0, ",", "")));
			GXCCtl = "Z1681VELRANEXRut_" + sGXsfl_41_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Z1681VELRANEXRut));
			GXCCtl = "nRcdDeleted_126_" + sGXsfl_41_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_126), 4, 0, ",", "")));
			GXCCtl = "nRcdExists_126_" + sGXsfl_41_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_126), 4, 0, ",", "")));
			GXCCtl = "nIsMod_126_" + sGXsfl_41_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_126), 4, 0, ",", "")));
			GXCCtl = "vMODE_" + sGXsfl_41_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Gx_mode));
			// The transaction context is sent as a structured attribute on Ajax requests and as a
			// hidden structured value otherwise.
			GXCCtl = "vTRNCONTEXT_" + sGXsfl_41_idx;
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, GXCCtl, AV10TrnContext);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt( GXCCtl, AV10TrnContext);
			}
			GXCCtl = "vTBCOUNTRY_" + sGXsfl_41_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV13tbCountry));
			GXCCtl = "vCCSGRUPOID_" + sGXsfl_41_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV14VELRANEXGrupoID));
			GXCCtl = "vCCSCODIGO_" + sGXsfl_41_idx;
			GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV15VELRANEXCodigo), 6, 0, ",", "")));
			// The Enabled state of each column is posted with the row so ReadRow1O126 can restore
			// it on the next request.
			GxWebStd.gx_hidden_field( context, "CCSSUCURSAL_"+sGXsfl_41_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXSucursal_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "CCSSUCURSALNOMBRE_"+sGXsfl_41_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXSucursalNombre_Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "CCSSUCURSALESTADO_"+sGXsfl_41_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbVELRANEXSucursalEstado.Enabled), 5, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "CCSRUT_"+sGXsfl_41_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtVELRANEXRut_Enabled), 5, 0, ".", "")));
			context.httpAjaxContext.ajax_sending_grid_row(null);
			Gridlevel_agenteContainer.AddRow(Gridlevel_agenteRow);
		}

		/// <summary>
		/// Parses one posted row in the order the rows were sent, advancing the counter the same
		/// way as AddRow1O126. It restores the Enabled states, current values, prior Z values and
		/// the deleted, exists and modified flags.
		/// </summary>
		protected void ReadRow1O126( )
		{
			nGXsfl_41_idx = ((nGXsfl_41_idx==0) ? 1 : nGXsfl_41_idx+1);
			sGXsfl_41_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_41_idx), 4, 0), 4, "0");
			SubsflControlProps_41126( ) ;
			edtVELRANEXSucursal_Enabled = (int)(context.localUtil.CToN( cgiGet( "CCSSUCURSAL_"+sGXsfl_41_idx+"Enabled"), ",", "."));
			edtVELRANEXSucursalNombre_Enabled = (int)(context.localUtil.CToN( cgiGet( "CCSSUCURSALNOMBRE_"+sGXsfl_41_idx+"Enabled"), ",", "."));
			cmbVELRANEXSucursalEstado.Enabled = (int)(context.localUtil.CToN( cgiGet( "CCSSUCURSALESTADO_"+sGXsfl_41_idx+"Enabled"), ",", "."));
			edtVELRANEXRut_Enabled = (int)(context.localUtil.CToN( cgiGet( "CCSRUT_"+sGXsfl_41_idx+"Enabled"), ",", "."));
			// A branch number outside 0..999999 adds the GXM_badnum message to that row's control,
			// sets AnyError and focus, and stores 0 instead of the input.
			if ( ( ( context.localUtil.CToN( cgiGet( edtVELRANEXSucursal_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtVELRANEXSucursal_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) ) )
			{
				GXCCtl = "CCSSUCURSAL_" + sGXsfl_41_idx;
				GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, GXCCtl);
				AnyError = 1;
				GX_FocusControl = edtVELRANEXSucursal_Internalname;
				wbErr = true;
				A1118VELRANEXSucursal = 0;
				n1118VELRANEXSucursal = false;
			}
			else
			{
				A1118VELRANEXSucursal = (int)(context.localUtil.CToN( cgiGet( edtVELRANEXSucursal_Internalname), ",", "."));
				n1118VELRANEXSucursal = false;
			}
			A1274VELRANEXSucursalNombre = cgiGet( edtVELRANEXSucursalNombre_Internalname);
			n1274VELRANEXSucursalNombre = false;
			// A name that is empty after right-trimming is flagged as null through n1274, and the
			// Rut uses the same rule through n1681.
			n1274VELRANEXSucursalNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A1274VELRANEXSucursalNombre)) ? true : false);
			cmbVELRANEXSucursalEstado.Name = cmbVELRANEXSucursalEstado_Internalname;
			cmbVELRANEXSucursalEstado.CurrentValue = cgiGet( cmbVELRANEXSucursalEstado_Internalname);
			// NumberUtil.Val parses the combo's posted text with "." as the decimal point. Unlike
			// the branch number, no range check is done here.
			A1275VELRANEXSucursalEstado = (short)(NumberUtil.Val( cgiGet( cmbVELRANEXSucursalEstado_Internalname), "."));
			n1275VELRANEXSucursalEstado = false;
			A1681VELRANEXRut = cgiGet( edtVELRANEXRut_Internalname);
			n1681VELRANEXRut = false;
			n1681VELRANEXRut = (String.IsNullOrEmpty(StringUtil.RTrim( A1681VELRANEXRut)) ? true : false);
			GXCCtl = "Z1118VELRANEXSucursal_" + sGXsfl_41_idx;
			Z1118VELRANEXSucursal = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z1274VELRANEXSucursalNombre_" + sGXsfl_41_idx;
			Z1274VELRANEXSucursalNombre = cgiGet( GXCCtl);
			n1274VELRANEXSucursalNombre = (String.IsNullOrEmpty(StringUtil.RTrim( A1274VELRANEXSucursalNombre)) ? true : false);
			GXCCtl = "Z1275VELRANEXSucursalEstado_" + sGXsfl_41_idx;
			Z1275VELRANEXSucursalEstado = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z1681VELRANEXRut_" + sGXsfl_41_idx;
			Z1681VELRANEXRut = cgiGet( GXCCtl);
			n1681VELRANEXRut = (String.IsNullOrEmpty(StringUtil.RTrim( A1681VELRANEXRut)) ? true : false);
			GXCCtl = "nRcdDeleted_126_" + sGXsfl_41_idx;
			nRcdDeleted_126 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nRcdExists_126_" + sGXsfl_41_idx;
			nRcdExists_126 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nIsMod_126_" + sGXsfl_41_idx;
			nIsMod_126 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
		}

		/// <summary>
		/// Keeps a copy of the branch field's current Enabled state in
		/// defedtVELRANEXSucursal_Enabled.
		/// </summary>
		protected void assign_properties_default( )
		{
			defedtVELRANEXSucursal_Enabled = edtVELRANEXSucursal_Enabled;
		}

		/// <summary>
		/// Resets the counter to 0 and walks rows 1 through nRC_GXsfl_41. For each row it copies
		/// the posted ZT_-prefixed prior values to their Z-prefixed keys and deletes the ZT_
		/// entries. When nRC_GXsfl_41 is 0 or less, no row is touched.
		/// </summary>
		protected void ConfirmValues1O0( )
		{
			nGXsfl_41_idx = 0;
			sGXsfl_41_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_41_idx), 4, 0), 4, "0");
			SubsflControlProps_41126( ) ;
			while ( nGXsfl_41_idx < nRC_GXsfl_41 )
			{
				nGXsfl_41_idx = ((nGXsfl_41_idx==0) ? 1 : nGXsfl_41_idx+1);
				sGXsfl_41_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_41_idx), 4, 0), 4, "0");
				SubsflControlProps_41126( ) ;
				ChangePostValue( "Z1118VELRANEXSucursal_"+sGXsfl_41_idx, cgiGet( "ZT_Z1118VELRANEXSucursal_"+sGXsfl_41_idx));
				DeletePostValue( "ZT_Z1118VELRANEXSucursal_"+sGXsfl_41_idx);
				ChangePostValue( "Z1274VELRANEXSucursalNombre_"+sGXsfl_41_idx, cgiGet( "ZT_Z1274VELRANEXSucursalNombre_"+sGXsfl_41_idx));
				DeletePostValue( "ZT_Z1274VELRANEXSucursalNombre_"+sGXsfl_41_idx);
				ChangePostValue( "Z1275VELRANEXSucursalEstado_"+sGXsfl_41_idx, cgiGet( "ZT_Z1275VELRANEXSucursalEstado_"+sGXsfl_41_idx));
				DeletePostValue( "ZT_Z1275VELRANEXSucursalEstado_"+sGXsfl_41_idx);
				ChangePostValue( "Z1681VELRANEXRut_"+sGXsfl_41_idx, cgiGet( "ZT_Z1681VELRANEXRut_"+sGXsfl_41_idx));
				DeletePostValue( "ZT_Z1681VELRANEXRut_"+sGXsfl_41_idx);
			}
		}

		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
		}

		public override void RenderHtmlOpenForm( )
		{
			// For SPA requests, output is switched on only around selected parts, the title here
			// and later the script and header block. Everything else in the header is suppressed
			// for those requests.
			if (context.isSpaRequest()){
				enableOutput();
			}
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			if (context.isSpaRequest()){
				disableOutput();
			}
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			MasterPageObj.master_styles();
			// json2.js is added only for browser types 1 or 5 reporting version exactly "7.0".
			if ( ( context.GetBrowserType( ) == 1 || context.GetBrowserType( ) == 5 ) && StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 )
			{
				context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 2148160), false, true);
			}
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 2148160), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 2148160), false, true);
			context.AddJavascriptSource("gxcfg.js", "?"+GetCacheInvalidationToken( ), false, true);
			if (context.isSpaRequest()){
				enableOutput();
			}
			context.AddJavascriptSource("DVelop/Bootstrap/Shared/DVelopBootstrap.js", "", false, true);
			context.AddJavascriptSource("DVelop/Shared/WorkWithPlusCommon.js", "", false, true);
			context.AddJavascriptSource("DVelop/Bootstrap/Panel/BootstrapPanelRender.js", "", false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			if (context.isSpaRequest()){
				disableOutput();
			}
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			// The body starts fully transparent through opacity 0, and its background image is
			// added only when Form.Background is non-blank after trimming.
			bodyStyle = bodyStyle + "-moz-opacity:0;opacity:0;";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " "+"class=\"form-horizontal Form\""+" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The form posts back to grupoccs.aspx carrying the mode, country, group id and code.
			// The code is formatted as an integer of up to 6 digits.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate "+"action=\""+formatLink("grupoccs.aspx", new object[] {UrlEncode(StringUtil.RTrim(Gx_mode)),UrlEncode(StringUtil.RTrim(AV13tbCountry)),UrlEncode(StringUtil.RTrim(AV14VELRANEXGrupoID)),UrlEncode(StringUtil.LTrimStr((decimal)(AV15VELRANEXCodigo),6,0))}, new string[] {"Gx_mode","tbCountry","VELRANEXGrupoID","VELRANEXCodigo"}) +"\">") ;
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			// A disabled, zero-height submit input is written as the first control of the form.
			context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:block;height:0;border:0;padding:0\" disabled>");
			AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
			// The current JS output state is saved in toggleJsOutput before SPA requests disable
			// JS output.
			toggleJsOutput = isJsOutputEnabled( );
			if (context.isSpaRequest()){
				disableJsOutput();
			}
		}

		/// <summary>
		/// Builds a hash of the values the client must not change, the salt pair and the mode,
		/// keyed with GXKey. GXKey is decrypted from the GX_SESSION_ID cookie with the server key.
		/// The hash is written to the "hsh" hidden field, and the hashed values are logged.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			forbiddenHiddens = new PrireNor();
			forbiddenHiddens.Add("hshsalt", "hshGrupoVELRANEX");
			forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
			GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( ((Object)forbiddenHiddens).ToString(), GXKey));
			GXUtil.WriteLogInfo("grupoccs:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}
	}
}
