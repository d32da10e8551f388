/*
 * Sets up the screen side of a web component that shows a repair order record with every field
 * read-only. init_default_properties builds each control's internal name from sPrefix, and
 * initialize_properties calls it first, then clears click handlers and disables every field.
 * InitializeDynEvents registers the refresh and validation events the browser can raise. cleanup
 * flushes output and closes the database connection only when this object is the main one.
 */
using System.Data.Common;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Definitions;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Models;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Xml;
using System.Web;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class renretia_ordenes_reparaciongeneral : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
		/// <summary>
		/// Adds this component's JavaScript file to the page response.
		/// </summary>
		protected void include_jscripts( )
		{
			// The script is skipped only when nGXWrapped is exactly 1; any other value, including
			// 0, adds it.
			if ( nGXWrapped != 1 )
			{
				context.AddJavascriptSource("renretia_ordenes_reparaciongeneral.js", "?202512260123987", false, true);
			}
		}

		/// <summary>
		/// Has an empty body, so calling it changes nothing.
		/// </summary>
		protected void init_web_controls( )
		{
		}

		/// <summary>
		/// Builds each control's id by putting sPrefix in front of a fixed name, so two instances
		/// with different prefixes get distinct ids. For example, sPrefix "W0010" gives
		/// "W0010OR_NORDEN" for the order number. Every Internalname field stays unset until this
		/// runs, so it must come before any code that reads them.
		/// </summary>
		protected void init_default_properties( )
		{
			edttbCountry_Internalname = sPrefix+"TBCOUNTRY";
			// The id suffix is CCSGRUPOID, not the field's own name. The REFRESH and
			// VALID_CCSGRUPOID metadata use the same CCSGRUPOID name, so a rename must change all
			// of them together.
			edtVELRANEXGrupoID_Internalname = sPrefix+"CCSGRUPOID";
			edtOR_CodigoDealer_Internalname = sPrefix+"OR_CODIGODEALER";
			edtOR_NOrden_Internalname = sPrefix+"OR_NORDEN";
			edtOR_CodigoTaller_Internalname = sPrefix+"OR_CODIGOTALLER";
			edtOR_NombreTaller_Internalname = sPrefix+"OR_NOMBRETALLER";
			edtOR_CodigoMarca_Internalname = sPrefix+"OR_CODIGOMARCA";
			edtOR_NombreMarca_Internalname = sPrefix+"OR_NOMBREMARCA";
			edtOR_CodigoModelo_Internalname = sPrefix+"OR_CODIGOMODELO";
			edtOR_NombreModelo_Internalname = sPrefix+"OR_NOMBREMODELO";
			edtOR_CodigoVersion_Internalname = sPrefix+"OR_CODIGOVERSION";
			edtOR_Version_Internalname = sPrefix+"OR_VERSION";
			edtOR_NombreColor_Internalname = sPrefix+"OR_NOMBRECOLOR";
			edtOR_FechaIngreso_Internalname = sPrefix+"OR_FECHAINGRESO";
			edtOR_VIN_Internalname = sPrefix+"OR_VIN";
			edtOR_Patente_Internalname = sPrefix+"OR_PATENTE";
			edtOR_Kilometraje_Internalname = sPrefix+"OR_KILOMETRAJE";
			edtOR_TipoOT_Internalname = sPrefix+"OR_TIPOOT";
			edtOR_MontoTotal_MOM_Internalname = sPrefix+"OR_MONTOTOTAL_MOM";
			edtOR_CodigoPos_Internalname = sPrefix+"OR_CODIGOPOS";
			edtOR_Descripcion_Internalname = sPrefix+"OR_DESCRIPCION";
			edtOR_CantidadPos_Internalname = sPrefix+"OR_CANTIDADPOS";
			edtOR_ValorUnitPos_Internalname = sPrefix+"OR_VALORUNITPOS";
			edtOR_MontoTotal_MODyP_Internalname = sPrefix+"OR_MONTOTOTAL_MODYP";
			edtOR_MontoRepServ_Internalname = sPrefix+"OR_MONTOREPSERV";
			edtOR_MontoTotal_Lubricante_Internalname = sPrefix+"OR_MONTOTOTAL_LUBRICANTE";
			edtOR_CodigoLubricante_Internalname = sPrefix+"OR_CODIGOLUBRICANTE";
			edtOR_CantidadLubricante_Internalname = sPrefix+"OR_CANTIDADLUBRICANTE";
			edtOR_ValorLubricante_Internalname = sPrefix+"OR_VALORLUBRICANTE";
			edtOR_MontoTotalExternos_Internalname = sPrefix+"OR_MONTOTOTALEXTERNOS";
			edtOR_MontoTotalDescuentos_Internalname = sPrefix+"OR_MONTOTOTALDESCUENTOS";
			edtOR_TotalHorasVendidas_Internalname = sPrefix+"OR_TOTALHORASVENDIDAS";
			edtOR_NDocumentoVenta_Internalname = sPrefix+"OR_NDOCUMENTOVENTA";
			edtOR_TipoDocumento_Internalname = sPrefix+"OR_TIPODOCUMENTO";
			edtOR_FechaDocumentoVenta_Internalname = sPrefix+"OR_FECHADOCUMENTOVENTA";
			edtOR_NombreCliente_Internalname = sPrefix+"OR_NOMBRECLIENTE";
			edtOR_PrimerApellido_Internalname = sPrefix+"OR_PRIMERAPELLIDO";
			edtOR_SegundoApellido_Internalname = sPrefix+"OR_SEGUNDOAPELLIDO";
			edtOR_NombreEmpresa_Internalname = sPrefix+"OR_NOMBREEMPRESA";
			edtOR_DireccionCompleta_Internalname = sPrefix+"OR_DIRECCIONCOMPLETA";
			edtOR_CodigoPostal_Internalname = sPrefix+"OR_CODIGOPOSTAL";
			edtOR_Comuna_Internalname = sPrefix+"OR_COMUNA";
			edtOR_Localidad_Internalname = sPrefix+"OR_LOCALIDAD";
			edtOR_Ciudad_Internalname = sPrefix+"OR_CIUDAD";
			edtOR_Provincia_Internalname = sPrefix+"OR_PROVINCIA";
			edtOR_Pais_Internalname = sPrefix+"OR_PAIS";
			edtOR_TelefonoFijoCliente_Internalname = sPrefix+"OR_TELEFONOFIJOCLIENTE";
			edtOR_TelefonoMovilCliente_Internalname = sPrefix+"OR_TELEFONOMOVILCLIENTE";
			edtOR_EmailCliente_Internalname = sPrefix+"OR_EMAILCLIENTE";
			edtOR_RutCliente_Internalname = sPrefix+"OR_RUTCLIENTE";
			edtOR_AutorizacionTDP_Internalname = sPrefix+"OR_AUTORIZACIONTDP";
			edtOR_RepuestosUtilizados_Internalname = sPrefix+"OR_REPUESTOSUTILIZADOS";
			edtOR_CantidadRepuestosUtilizados_Internalname = sPrefix+"OR_CANTIDADREPUESTOSUTILIZADOS";
			edtOR_ValorUnitarioRepuestos_Internalname = sPrefix+"OR_VALORUNITARIOREPUESTOS";
			edtOR_TotalInsumosPanol_Internalname = sPrefix+"OR_TOTALINSUMOSPANOL";
			edtOR_NombreAsesor_Internalname = sPrefix+"OR_NOMBREASESOR";
			edtOR_NombreTecnico_Internalname = sPrefix+"OR_NOMBRETECNICO";
			edtOR_Homologado_Internalname = sPrefix+"OR_HOMOLOGADO";
			edtOR_CargaFecha_Internalname = sPrefix+"OR_CARGAFECHA";
			edtOR_CargaHora_Internalname = sPrefix+"OR_CARGAHORA";
			divTransactiondetail_tableattributes_Internalname = sPrefix+"TRANSACTIONDETAIL_TABLEATTRIBUTES";
			divTable_Internalname = sPrefix+"TABLE";
			divLayoutmaintable_Internalname = sPrefix+"LAYOUTMAINTABLE";
			// The form's id also takes the prefix, so it is unique per instance like the field
			// ids.
			Form.Internalname = sPrefix+"FORM";
		}

		/// <summary>
		/// Resets the display state of every control before rendering.
		/// </summary>
		public override void initialize_properties( )
		{
			// The default theme is applied only when sPrefix is empty; a prefixed instance leaves
			// the theme as it is.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("WorkWithPlusTheme");
			}
			// JavaScript output is turned off while properties are reset and turned back on at the
			// end, under the same two conditions. If one condition changed and the other did not,
			// output could stay disabled for the rest of the request.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				if ( ! context.isSpaRequest( ) )
				{
					disableJsOutput();
				}
			}
			// Ids must exist before the per-field settings below are written.
			init_default_properties( ) ;
			// Each field gets Enabled = 0, so nothing on the form can be edited, including the
			// four key fields. Most fields also have Jsonclick cleared to an empty string.
			edtOR_CargaHora_Jsonclick = "";
			edtOR_CargaHora_Enabled = 0;
			edtOR_CargaFecha_Jsonclick = "";
			edtOR_CargaFecha_Enabled = 0;
			edtOR_Homologado_Jsonclick = "";
			edtOR_Homologado_Enabled = 0;
			// A few fields, such as this one, DireccionCompleta and the repuestos fields, are only
			// disabled and keep whatever Jsonclick value they already had.
			edtOR_NombreTecnico_Enabled = 0;
			edtOR_NombreAsesor_Jsonclick = "";
			edtOR_NombreAsesor_Enabled = 0;
			edtOR_TotalInsumosPanol_Jsonclick = "";
			edtOR_TotalInsumosPanol_Enabled = 0;
			edtOR_ValorUnitarioRepuestos_Enabled = 0;
			edtOR_CantidadRepuestosUtilizados_Enabled = 0;
			edtOR_RepuestosUtilizados_Enabled = 0;
			edtOR_AutorizacionTDP_Jsonclick = "";
			edtOR_AutorizacionTDP_Enabled = 0;
			edtOR_RutCliente_Jsonclick = "";
			edtOR_RutCliente_Enabled = 0;
			edtOR_EmailCliente_Jsonclick = "";
			edtOR_EmailCliente_Enabled = 0;
			edtOR_TelefonoMovilCliente_Jsonclick = "";
			edtOR_TelefonoMovilCliente_Enabled = 0;
			edtOR_TelefonoFijoCliente_Jsonclick = "";
			edtOR_TelefonoFijoCliente_Enabled = 0;
			edtOR_Pais_Jsonclick = "";
			edtOR_Pais_Enabled = 0;
			edtOR_Provincia_Jsonclick = "";
			edtOR_Provincia_Enabled = 0;
			edtOR_Ciudad_Jsonclick = "";
			edtOR_Ciudad_Enabled = 0;
			edtOR_Localidad_Jsonclick = "";
			edtOR_Localidad_Enabled = 0;
			edtOR_Comuna_Jsonclick = "";
			edtOR_Comuna_Enabled = 0;
			edtOR_CodigoPostal_Jsonclick = "";
			edtOR_CodigoPostal_Enabled = 0;
			edtOR_DireccionCompleta_Enabled = 0;
			edtOR_NombreEmpresa_Jsonclick = "";
			edtOR_NombreEmpresa_Enabled = 0;
			edtOR_SegundoApellido_Jsonclick = "";
			edtOR_SegundoApellido_Enabled = 0;
			edtOR_PrimerApellido_Jsonclick = "";
			edtOR_PrimerApellido_Enabled = 0;
			edtOR_NombreCliente_Jsonclick = "";
			edtOR_NombreCliente_Enabled = 0;
			edtOR_FechaDocumentoVenta_Jsonclick = "";
			edtOR_FechaDocumentoVenta_Enabled = 0;
			edtOR_TipoDocumento_Jsonclick = "";
			edtOR_TipoDocumento_Enabled = 0;
			edtOR_NDocumentoVenta_Jsonclick = "";
			edtOR_NDocumentoVenta_Enabled = 0;
			edtOR_TotalHorasVendidas_Jsonclick = "";
			edtOR_TotalHorasVendidas_Enabled = 0;
			edtOR_MontoTotalDescuentos_Jsonclick = "";
			edtOR_MontoTotalDescuentos_Enabled = 0;
			edtOR_MontoTotalExternos_Jsonclick = "";
			edtOR_MontoTotalExternos_Enabled = 0;
			edtOR_ValorLubricante_Jsonclick = "";
			edtOR_ValorLubricante_Enabled = 0;
			edtOR_CantidadLubricante_Jsonclick = "";
			edtOR_CantidadLubricante_Enabled = 0;
			edtOR_CodigoLubricante_Jsonclick = "";
			edtOR_CodigoLubricante_Enabled = 0;
			edtOR_MontoTotal_Lubricante_Jsonclick = "";
			edtOR_MontoTotal_Lubricante_Enabled = 0;
			edtOR_MontoRepServ_Jsonclick = "";
			edtOR_MontoRepServ_Enabled = 0;
			edtOR_MontoTotal_MODyP_Jsonclick = "";
			edtOR_MontoTotal_MODyP_Enabled = 0;
			edtOR_ValorUnitPos_Enabled = 0;
			edtOR_CantidadPos_Enabled = 0;
			edtOR_Descripcion_Enabled = 0;
			edtOR_CodigoPos_Enabled = 0;
			edtOR_MontoTotal_MOM_Jsonclick = "";
			edtOR_MontoTotal_MOM_Enabled = 0;
			edtOR_TipoOT_Jsonclick = "";
			edtOR_TipoOT_Enabled = 0;
			edtOR_Kilometraje_Jsonclick = "";
			edtOR_Kilometraje_Enabled = 0;
			edtOR_Patente_Jsonclick = "";
			edtOR_Patente_Enabled = 0;
			edtOR_VIN_Jsonclick = "";
			edtOR_VIN_Enabled = 0;
			edtOR_FechaIngreso_Jsonclick = "";
			edtOR_FechaIngreso_Enabled = 0;
			edtOR_NombreColor_Jsonclick = "";
			edtOR_NombreColor_Enabled = 0;
			edtOR_Version_Jsonclick = "";
			edtOR_Version_Enabled = 0;
			edtOR_CodigoVersion_Jsonclick = "";
			edtOR_CodigoVersion_Enabled = 0;
			edtOR_NombreModelo_Jsonclick = "";
			edtOR_NombreModelo_Enabled = 0;
			edtOR_CodigoModelo_Jsonclick = "";
			edtOR_CodigoModelo_Enabled = 0;
			edtOR_NombreMarca_Jsonclick = "";
			edtOR_NombreMarca_Enabled = 0;
			edtOR_CodigoMarca_Jsonclick = "";
			edtOR_CodigoMarca_Enabled = 0;
			edtOR_NombreTaller_Jsonclick = "";
			edtOR_NombreTaller_Enabled = 0;
			edtOR_CodigoTaller_Jsonclick = "";
			edtOR_CodigoTaller_Enabled = 0;
			edtOR_NOrden_Jsonclick = "";
			edtOR_NOrden_Enabled = 0;
			edtOR_CodigoDealer_Jsonclick = "";
			edtOR_CodigoDealer_Enabled = 0;
			edtVELRANEXGrupoID_Jsonclick = "";
			edtVELRANEXGrupoID_Enabled = 0;
			edttbCountry_Jsonclick = "";
			edttbCountry_Enabled = 0;
			// Matches the disable step above. With an empty prefix and a non-SPA request, output
			// is enabled again; otherwise it was never touched.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				if ( ! context.isSpaRequest( ) )
				{
					enableJsOutput();
				}
			}
		}

		/// <summary>
		/// Always returns true, with no condition.
		/// </summary>
		public override bool SupportAjaxEvent( )
		{
			return true ;
		}

		/// <summary>
		/// Registers every event in two calls. The first string opens the object with handler and
		/// iparms, and the second appends oparms and the closing brace. The pieces only form a
		/// complete object when joined in this order.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			// Refresh sends the four key fields as input: country, the group id under control
			// CCSGRUPOID, dealer code and order number. The order number carries the
			// eight-position numeric picture 'ZZZZZZZ9', and the country carries '@!'.
			this.setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'A2VELRANEXGrupoID',fld:'CCSGRUPOID',pic:''},{av:'A517OR_CodigoDealer',fld:'OR_CODIGODEALER',pic:''},{av:'A360OR_NOrden',fld:'OR_NORDEN',pic:'ZZZZZZZ9'}]");
			setEventMetadata("REFRESH",",oparms:[]}");
			// Each VALID_ event has empty iparms and oparms, so validating a field passes no
			// values either way.
			this.setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[]");
			setEventMetadata("VALID_TBCOUNTRY",",oparms:[]}");
			this.setEventMetadata("VALID_CCSGRUPOID","{handler:'Valid_Ccsgrupoid',iparms:[]");
			setEventMetadata("VALID_CCSGRUPOID",",oparms:[]}");
			this.setEventMetadata("VALID_OR_CODIGODEALER","{handler:'Valid_Or_codigodealer',iparms:[]");
			setEventMetadata("VALID_OR_CODIGODEALER",",oparms:[]}");
			this.setEventMetadata("VALID_OR_NORDEN","{handler:'Valid_Or_norden',iparms:[]");
			setEventMetadata("VALID_OR_NORDEN",",oparms:[]}");
		}

		/// <summary>
		/// Output is flushed before cursors and connections close, so buffered content is written
		/// while resources are still open.
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			// Connections close only when IsMain is true; otherwise they are left open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Has an empty body, so the call from cleanup does nothing.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

	}
}
