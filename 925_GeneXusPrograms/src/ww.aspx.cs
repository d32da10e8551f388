/*
 * Saves the grid's current sorting, filters and paging into the session so they can be restored
 * later. S192 reads the saved grid-state XML for this program, overwrites the ordering, rebuilds
 * the filter list from the TF* filter variables, and lets S212 add its own entries. It then stamps
 * the page size and current page and writes the state back under the same session key. The shared
 * fields are AV11GridState, returnInSub, AV199Pgmname and subGrid_Rows.
 */
using System;
using System.Drawing;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reports;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.XML;
using Model;

namespace GeneXus.Programs {
	public partial class renretia_cotizacion_vehiculoww : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Only overwrites specific properties of a state loaded from the session, so any other
      /// content of the saved state is carried over unchanged.
      /// </summary>
      protected void S192( )
      {
         /* 'STOREINSESSION' Routine */
         returnInSub = false;
         // The key is the program name plus "GridState", the same key used by the save at the end.
         // Both must match, or the saved state would never be read back here.
         AV11GridState.FromXml(AV36Session.Get(AV199Pgmname+"GridState"), null, "", "");
         AV11GridState.gxTpr_Orderedby = AV14OrderedBy;
         AV11GridState.gxTpr_Ordereddsc = AV15OrderedDsc;
         // The filter list is rebuilt from scratch on every save. Without this clear, a filter the
         // user removed would stay in the state, and a filter still in use would be added twice.
         AV11GridState.gxTpr_Filtervalues.Clear();
         // Text filters pass two flags. The first is whether the typed value is non-blank after
         // RTrim, and the second is the same test on its _Sel selection. For example, a country
         // value of "  " trims to "", so the first flag is false.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFTBCOUNTRY", "Pais", !String.IsNullOrEmpty(StringUtil.RTrim( AV40TFtbCountry)), 0, AV40TFtbCountry, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV41TFtbCountry_Sel)), AV41TFtbCountry_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFCCSGRUPOID", "Sistema", !String.IsNullOrEmpty(StringUtil.RTrim( AV42TFCCSGrupoID)), 0, AV42TFCCSGrupoID, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV43TFCCSGrupoID_Sel)), AV43TFCCSGrupoID_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFOV_CODIGODEALER", "Codigo Dealer", !String.IsNullOrEmpty(StringUtil.RTrim( AV44TFOV_CodigoDealer)), 0, AV44TFOV_CodigoDealer, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV45TFOV_CodigoDealer_Sel)), AV45TFOV_CodigoDealer_Sel, "");
         // Numeric range filters count as set unless both ends are 0. Each end is formatted with
         // Str using width 10 and no decimals, then trimmed. For example, a range from 0 to 500
         // gives the flag true and the values "0" and "500".
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFOV_CODIGOCOTIZACION", "Codigo Cotización", !((0==AV46TFOV_CodigoCotizacion) && (0==AV47TFOV_CodigoCotizacion_To)), 0, StringUtil.Trim( StringUtil.Str( (decimal)(AV46TFOV_CodigoCotizacion), 10, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV47TFOV_CodigoCotizacion_To), 10, 0)));
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFOV_CODIGOMARCA", "Codigo Marca", !String.IsNullOrEmpty(StringUtil.RTrim( AV58TFOV_CodigoMarca)), 0, AV58TFOV_CodigoMarca, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV59TFOV_CodigoMarca_Sel)), AV59TFOV_CodigoMarca_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFOV_CODIGOMODELO", "Codigo Modelo", !String.IsNullOrEmpty(StringUtil.RTrim( AV62TFOV_CodigoModelo)), 0, AV62TFOV_CodigoModelo, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV63TFOV_CodigoModelo_Sel)), AV63TFOV_CodigoModelo_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFOV_CODIGOCOLOR", "Codigo Color", !String.IsNullOrEmpty(StringUtil.RTrim( AV68TFOV_CodigoColor)), 0, AV68TFOV_CodigoColor, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV69TFOV_CodigoColor_Sel)), AV69TFOV_CodigoColor_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFOV_VERSION", "Versión", !String.IsNullOrEmpty(StringUtil.RTrim( AV66TFOV_Version)), 0, AV66TFOV_Version, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV67TFOV_Version_Sel)), AV67TFOV_Version_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFOV_NOMBREEMPRESA", "Empresa", !String.IsNullOrEmpty(StringUtil.RTrim( AV48TFOV_NombreEmpresa)), 0, AV48TFOV_NombreEmpresa, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV49TFOV_NombreEmpresa_Sel)), AV49TFOV_NombreEmpresa_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFOV_NOMBRECCS", "VELRANEX", !String.IsNullOrEmpty(StringUtil.RTrim( AV50TFOV_NombreVELRANEX)), 0, AV50TFOV_NombreVELRANEX, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV51TFOV_NombreVELRANEX_Sel)), AV51TFOV_NombreVELRANEX_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFOV_VIN", "VIN", !String.IsNullOrEmpty(StringUtil.RTrim( AV56TFOV_VIN)), 0, AV56TFOV_VIN, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV57TFOV_VIN_Sel)), AV57TFOV_VIN_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFOV_RUTCLIENTE", "RUT", !String.IsNullOrEmpty(StringUtil.RTrim( AV105TFOV_RutCliente)), 0, AV105TFOV_RutCliente, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV106TFOV_RutCliente_Sel)), AV106TFOV_RutCliente_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFOV_AUTORIZACIONTDP", "Autorización TDP", !String.IsNullOrEmpty(StringUtil.RTrim( AV107TFOV_AutorizacionTDP)), 0, AV107TFOV_AutorizacionTDP, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV108TFOV_AutorizacionTDP_Sel)), AV108TFOV_AutorizacionTDP_Sel, "");
         // The same range rule applies here, with a Str width of 1. Values 1 to 1 give the flag
         // true and "1", "1".
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFOV_HOMOLOGADO", "Homologado", !((0==AV135TFOV_Homologado) && (0==AV136TFOV_Homologado_To)), 0, StringUtil.Trim( StringUtil.Str( (decimal)(AV135TFOV_Homologado), 1, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV136TFOV_Homologado_To), 1, 0)));
         // Date ranges count as set unless both ends equal DateTime.MinValue. Each end is
         // converted with DToC using format 2 and "/" as the separator.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFOV_FECHAVENTA", "Fecha De Venta", !((DateTime.MinValue==AV74TFOV_FechaVenta) && (DateTime.MinValue==AV75TFOV_FechaVenta_To)), 0, StringUtil.Trim( context.localUtil.DToC( AV74TFOV_FechaVenta, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV75TFOV_FechaVenta_To, 2, "/")));
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFOV_CARGAFECHA", "Carga Fecha", !((DateTime.MinValue==AV128TFOV_CargaFecha) && (DateTime.MinValue==AV129TFOV_CargaFecha_To)), 0, StringUtil.Trim( context.localUtil.DToC( AV128TFOV_CargaFecha, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV129TFOV_CargaFecha_To, 2, "/")));
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFOV_CARGAHORA", "Carga Hora", !String.IsNullOrEmpty(StringUtil.RTrim( AV133TFOV_CargaHora)), 0, AV133TFOV_CargaHora, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV134TFOV_CargaHora_Sel)), AV134TFOV_CargaHora_Sel, "");
         // S212 runs after the TF filters have been added, so its entries follow them in the list.
         // If it sets returnInSub, the paging and the save below are skipped for this call.
         S212 ();
         if (returnInSub) return;
         // The page size is stored as text, formatted from subGrid_Rows with width 10.
         AV11GridState.gxTpr_Pagesize = StringUtil.Str( (decimal)(subGrid_Rows), 10, 0);
         // The current page is narrowed to short to fit the state property.
         AV11GridState.gxTpr_Currentpage = (short)(subGrid_fnc_Currentpage( ));
         // Persists the state as XML under the same program-specific key that was read at the
         // start of this routine.
         new GeneXus.Programs.wwpbaseobjects.savegridstate(context ).execute(  AV199Pgmname+"GridState",  AV11GridState.ToXml(false, true, "", ""));
      }

   }
}
