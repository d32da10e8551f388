/*
 * Builds the HTML for a record form whose key is a mode plus four values: a code, an agent, a
 * document type and a ticket number. RenderHtmlContent wraps the output of Draw in a styled div,
 * and DispatchEvents hands every posted event to Process. GetSelfLink rebuilds the page URL from
 * the mode and the four key values. When the form is closed, RenderHtmlCloseForm first writes a
 * hidden field for each Z-prefixed record value, for the mode, the transaction context, each key
 * value and the panel settings, with gxhash_ tokens alongside some of them. Only then does it add
 * the security token and state, close the form tag and include the scripts.
 */
using GeneXus.Utils;
using System;
using System.Diagnostics;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Cryptography;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs
{
	public partial class otcerradas : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs standalone startup, then stores and returns 1 for an Ajax call and 0 otherwise.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			this.standaloneStartup( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0);
			return gxajaxcallmode ;
		}

		public override void RenderHtmlContent( )
		{
			context.WriteHtmlText( "<div") ;
			// A blank or space-only Form.Class falls back to "form-horizontal Form", and "-fx" is
			// always appended. Class "Edit" yields "gx-ct-body Edit-fx", and a blank class yields
			// "gx-ct-body form-horizontal Form-fx".
			GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
			context.WriteHtmlText( ">") ;
			// Draw writes the form body between the opening and closing div, so it must run after
			// the class attribute is written.
			Draw( ) ;
			context.WriteHtmlText( "</div>") ;
		}

		public override void DispatchEvents( )
		{
			// Every posted event is handled by Process.
			Process( ) ;
		}

		public override bool HasEnterEvent( )
		{
			// Always reports an Enter event, whatever the mode or data.
			return true ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		public override String GetSelfLink( )
		{
			// Parameters are comma-separated in a fixed order: mode, code, agent, document type,
			// ticket number. Numbers use LTrimStr with 6 digits and no decimals, and strings are
			// right-trimmed; each value is then URL-encoded. Mode "UPD", code 15, agent 3, type
			// "B" and number "1001" give a link ending in "otcerradas.aspx?UPD,15,3,B,1001".
			return formatLink("otcerradas.aspx")  + "?" + UrlEncode(StringUtil.RTrim(Gx_mode)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV7OTC_VELRANEXCodigo), 6, 0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(AV8OTC_Agente), 6, 0)) + "," + UrlEncode(StringUtil.RTrim(AV9OTC_TipoDocto)) + "," + UrlEncode(StringUtil.RTrim(AV10OTC_NumeroBoleta)) ;
		}

		public override String GetPgmname( )
		{
			return "OTCerradas" ;
		}

		public override String GetPgmdesc( )
		{
			return "OT Cerradas" ;
		}

		/// <summary>
		/// Writes every hidden value the page posts back, so it must run before the closing form
		/// tag is written.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			/* Send hidden variables. */
			send_integrity_footer_hashes( ) ;
			// Each Z-prefixed field carries a copy of one record value. Numbers pass through NToC
			// with their own length and decimals, using "," and "" as the separator arguments, and
			// are then left-trimmed.
			GxWebStd.gx_hidden_field( context, "Z1405OTC_VELRANEXCodigo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1405OTC_VELRANEXCodigo), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z1406OTC_Agente", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1406OTC_Agente), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z1407OTC_TipoDocto", StringUtil.RTrim( Z1407OTC_TipoDocto));
			GxWebStd.gx_hidden_field( context, "Z1408OTC_NumeroBoleta", StringUtil.RTrim( Z1408OTC_NumeroBoleta));
			GxWebStd.gx_hidden_field( context, "Z1409OTC_RutCliente", StringUtil.RTrim( Z1409OTC_RutCliente));
			GxWebStd.gx_hidden_field( context, "Z1410OTC_VELRANEXNombre", Z1410OTC_VELRANEXNombre);
			GxWebStd.gx_hidden_field( context, "Z1411OTC_VELRANEXEmpresa", Z1411OTC_VELRANEXEmpresa);
			GxWebStd.gx_hidden_field( context, "Z1412OTC_Nombres", Z1412OTC_Nombres);
			GxWebStd.gx_hidden_field( context, "Z1413OTC_ClienteNORA", StringUtil.RTrim( Z1413OTC_ClienteNORA));
			GxWebStd.gx_hidden_field( context, "Z1414OTC_Apellidos", Z1414OTC_Apellidos);
			GxWebStd.gx_hidden_field( context, "Z1415OTC_NombreEmpresa", Z1415OTC_NombreEmpresa);
			GxWebStd.gx_hidden_field( context, "Z1416OTC_GiroEmpresa", StringUtil.RTrim( Z1416OTC_GiroEmpresa));
			GxWebStd.gx_hidden_field( context, "Z1417OTC_CorreoCliente", Z1417OTC_CorreoCliente);
			GxWebStd.gx_hidden_field( context, "Z1418OTC_TelefonoFijoCliente", StringUtil.RTrim( Z1418OTC_TelefonoFijoCliente));
			GxWebStd.gx_hidden_field( context, "Z1419OTC_TelefonoCelularCliente", StringUtil.RTrim( Z1419OTC_TelefonoCelularCliente));
			GxWebStd.gx_hidden_field( context, "Z1420OTC_DireccionCompletaCliente", Z1420OTC_DireccionCompletaCliente);
			GxWebStd.gx_hidden_field( context, "Z1421OTC_TratamientoCliente", StringUtil.RTrim( Z1421OTC_TratamientoCliente));
			GxWebStd.gx_hidden_field( context, "Z1422OTC_ComunaCliente", StringUtil.RTrim( Z1422OTC_ComunaCliente));
			GxWebStd.gx_hidden_field( context, "Z1423OTC_CiudadCliente", Z1423OTC_CiudadCliente);
			GxWebStd.gx_hidden_field( context, "Z1424OTC_VIN", Z1424OTC_VIN);
			GxWebStd.gx_hidden_field( context, "Z1425OTC_Patente", Z1425OTC_Patente);
			GxWebStd.gx_hidden_field( context, "Z1426OTC_Kilometraje", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1426OTC_Kilometraje), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z1427OTC_CodigoMarca", Z1427OTC_CodigoMarca);
			GxWebStd.gx_hidden_field( context, "Z1428OTC_AnoAaK", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1428OTC_AnoAaK), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z1429OTC_CodigoModelo", Z1429OTC_CodigoModelo);
			GxWebStd.gx_hidden_field( context, "Z1430OTC_Version", Z1430OTC_Version);
			// Dates are written by DToC with format 0 and "/" as the separator.
			GxWebStd.gx_hidden_field( context, "Z1431OTC_FechaCreacion", context.localUtil.DToC( Z1431OTC_FechaCreacion, 0, "/"));
			// Money totals use 12 digits with 2 decimals, while codes and counts use 4 to 12
			// digits with none.
			GxWebStd.gx_hidden_field( context, "Z1432OTC_TotalInsumosPanol", StringUtil.LTrim( StringUtil.NToC( Z1432OTC_TotalInsumosPanol, 12, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z1433OTC_SIICodigo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1433OTC_SIICodigo), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z1434OTC_SIIFolio", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1434OTC_SIIFolio), 12, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z1435OTC_SIIFecha", context.localUtil.DToC( Z1435OTC_SIIFecha, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z1436OTC_OT_Tipo", Z1436OTC_OT_Tipo);
			GxWebStd.gx_hidden_field( context, "Z1437OTC_OTDestinosID", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1437OTC_OTDestinosID), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z1438OTC_OT_NombreAsesor", Z1438OTC_OT_NombreAsesor);
			GxWebStd.gx_hidden_field( context, "Z1439OTC_OT_NombreTecnico", Z1439OTC_OT_NombreTecnico);
			GxWebStd.gx_hidden_field( context, "Z1440OTC_OT_FechaCierre", context.localUtil.DToC( Z1440OTC_OT_FechaCierre, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z1441OTC_TotalManoObra", StringUtil.LTrim( StringUtil.NToC( Z1441OTC_TotalManoObra, 12, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z1442OTC_TotalRepuesto", StringUtil.LTrim( StringUtil.NToC( Z1442OTC_TotalRepuesto, 12, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z1443OTC_TotalLubricante", StringUtil.LTrim( StringUtil.NToC( Z1443OTC_TotalLubricante, 12, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z1444OTC_TotalAdicional", StringUtil.LTrim( StringUtil.NToC( Z1444OTC_TotalAdicional, 12, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z1445OTC_TotalDescuento", StringUtil.LTrim( StringUtil.NToC( Z1445OTC_TotalDescuento, 12, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z1446OTC_TotalNeto", StringUtil.LTrim( StringUtil.NToC( Z1446OTC_TotalNeto, 12, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z1447OTC_TotalBruto", StringUtil.LTrim( StringUtil.NToC( Z1447OTC_TotalBruto, 12, 2, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z1448OTC_UploadFecha", context.localUtil.DToC( Z1448OTC_UploadFecha, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z1449OTC_UploadHora", StringUtil.RTrim( Z1449OTC_UploadHora));
			GxWebStd.gx_hidden_field( context, "Z1450OTC_SeccionBase", Z1450OTC_SeccionBase);
			GxWebStd.gx_hidden_field( context, "Z1451OTC_TipoFacturacion", Z1451OTC_TipoFacturacion);
			// Homologado is written with a single digit and no decimals.
			GxWebStd.gx_hidden_field( context, "Z1452OTC_Homologado", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1452OTC_Homologado), 1, 0, ",", "")));
			// Besides the OTC_ values, the Z set also includes this group ID.
			GxWebStd.gx_hidden_field( context, "Z2VELRANEXGrupoID", StringUtil.RTrim( Z2VELRANEXGrupoID));
			// IsConfirmed and IsModified are sent as 4-digit integers with no decimals.
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			// The mode is sent twice, as Mode and as vMODE. Each copy is paired with a gxhash_
			// token that GetSecureSignedToken builds from the same mode value formatted with
			// picture "@!".
			GxWebStd.gx_hidden_field( context, "gxhash_Mode", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
			// An Ajax request receives the transaction context as an SDT attribute assignment,
			// while a full page gets it as a hidden SDT. The signed token after the branch is
			// written in both cases.
			if ( context.isAjaxRequest( ) )
			{
				context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "vTRNCONTEXT", AV14TrnContext);
			}
			else
			{
				context.httpAjaxContext.ajax_rsp_assign_hidden_sdt("vTRNCONTEXT", AV14TrnContext);
			}
			GxWebStd.gx_hidden_field( context, "gxhash_vTRNCONTEXT", GetSecureSignedToken( "", AV14TrnContext, context));
			// The field vOTC_CCSCODIGO carries AV7OTC_VELRANEXCodigo. Its token is built from the
			// value formatted with picture "ZZZZZ9", not from the NToC text written into the
			// field.
			GxWebStd.gx_hidden_field( context, "vOTC_CCSCODIGO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7OTC_VELRANEXCodigo), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vOTC_CCSCODIGO", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV7OTC_VELRANEXCodigo), "ZZZZZ9"), context));
			GxWebStd.gx_hidden_field( context, "vOTC_AGENTE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV8OTC_Agente), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "gxhash_vOTC_AGENTE", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV8OTC_Agente), "ZZZZZ9"), context));
			// String keys are right-trimmed in both the field and its token, and the token uses an
			// empty picture.
			GxWebStd.gx_hidden_field( context, "vOTC_TIPODOCTO", StringUtil.RTrim( AV9OTC_TipoDocto));
			GxWebStd.gx_hidden_field( context, "gxhash_vOTC_TIPODOCTO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV9OTC_TipoDocto, "")), context));
			GxWebStd.gx_hidden_field( context, "vOTC_NUMEROBOLETA", StringUtil.RTrim( AV10OTC_NumeroBoleta));
			GxWebStd.gx_hidden_field( context, "gxhash_vOTC_NUMEROBOLETA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV10OTC_NumeroBoleta, "")), context));
			// Panel settings are sent as plain hidden fields with no tokens, and booleans are
			// converted with BoolToStr.
			GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Objectcall", StringUtil.RTrim( Dvpanel_tableattributes_Objectcall));
			GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Enabled", StringUtil.BoolToStr( Dvpanel_tableattributes_Enabled));
			GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Width", StringUtil.RTrim( Dvpanel_tableattributes_Width));
			GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Autowidth", StringUtil.BoolToStr( Dvpanel_tableattributes_Autowidth));
			GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Autoheight", StringUtil.BoolToStr( Dvpanel_tableattributes_Autoheight));
			GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Cls", StringUtil.RTrim( Dvpanel_tableattributes_Cls));
			GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Title", StringUtil.RTrim( Dvpanel_tableattributes_Title));
			GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Collapsible", StringUtil.BoolToStr( Dvpanel_tableattributes_Collapsible));
			GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Collapsed", StringUtil.BoolToStr( Dvpanel_tableattributes_Collapsed));
			GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Showcollapseicon", StringUtil.BoolToStr( Dvpanel_tableattributes_Showcollapseicon));
			GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Iconposition", StringUtil.RTrim( Dvpanel_tableattributes_Iconposition));
			GxWebStd.gx_hidden_field( context, "DVPANEL_TABLEATTRIBUTES_Autoscroll", StringUtil.BoolToStr( Dvpanel_tableattributes_Autoscroll));
		}

		/// <summary>
		/// Closes the form. The order matters: hidden values come first, then the focus control,
		/// the encryption key, the security token, component objects, server commands and state.
		/// </summary>
		public override void RenderHtmlCloseForm( )
		{
			// Hidden fields go out first so that they sit inside the form element.
			SendCloseFormHiddens( ) ;
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendSecurityToken(sPrefix);
			SendComponentObjects();
			SendServerCommands();
			SendState();
			// For SPA requests output is switched off while "</form>" is written and switched back
			// on afterwards, so only full-page responses carry the closing tag.
			if (context.isSpaRequest())
				disableOutput();
			context.WriteHtmlTextNl( "</form>") ;
			if (context.isSpaRequest())
				enableOutput();
			// Scripts are included after the form is closed, on both SPA and full-page paths.
			include_jscripts( ) ;
		}
	}
}
