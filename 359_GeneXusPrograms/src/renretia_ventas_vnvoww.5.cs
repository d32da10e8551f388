/*
 * Rebuilds the grid state for this sales list (ordering, column filters, page size and current
 * page) from the page's current variables and saves it under a key built from the program name.
 * The method first loads the previously saved state from the session, overwrites its ordering, and
 * replaces its filter list with one entry per column filter. Text columns go through the
 * add-with-selection helper and numeric or date ranges through the plain add helper. A follow-up
 * routine, S212, can abort the save by setting returnInSub.
 */
using System;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs
{
    public partial class renretia_ventas_vnvoww : GeneXus.Http.GXDataArea, IRequiresSessionState
    {
        /// <summary>
        /// Must run after the filter and order variables hold their current values, because it
        /// reads them directly to build what gets saved.
        /// </summary>
        protected void S192( )
        {
            // Resets the early-exit flag so that a value left over from an earlier routine cannot
            // stop this one; the flag is checked again after S212.
            returnInSub = false;
            // Starts from the stored state rather than a new object, so any properties not
            // reassigned below keep their saved values; the key matches the one used by the save
            // at the end.
            AV11GridState.FromXml(AV36Session.Get(AV193Pgmname+"GridState"), null, "", "");
            AV11GridState.gxTpr_Orderedby = AV14OrderedBy;
            AV11GridState.gxTpr_Ordereddsc = AV15OrderedDsc;
            // Empties the filter list before re-adding every filter, so that filters cleared on
            // screen disappear and unchanged ones are not added a second time.
            AV11GridState.gxTpr_Filtervalues.Clear();
            // For text filters, the "is set" flags use RTrim, so a value made only of spaces
            // counts as empty; the typed text and the selected value are passed separately, each
            // with its own flag.
            new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFTBCOUNTRY",  "Pais",  !String.IsNullOrEmpty(StringUtil.RTrim( AV40TFtbCountry)),  0,  AV40TFtbCountry,  "",  !String.IsNullOrEmpty(StringUtil.RTrim( AV41TFtbCountry_Sel)),  AV41TFtbCountry_Sel,  "") ;
            new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFCCSGRUPOID",  "Sistema",  !String.IsNullOrEmpty(StringUtil.RTrim( AV42TFCCSGrupoID)),  0,  AV42TFCCSGrupoID,  "",  !String.IsNullOrEmpty(StringUtil.RTrim( AV43TFCCSGrupoID_Sel)),  AV43TFCCSGrupoID_Sel,  "") ;
            new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFVV_CODIGODEALER",  "Codigo Dealer",  !String.IsNullOrEmpty(StringUtil.RTrim( AV44TFVV_CodigoDealer)),  0,  AV44TFVV_CodigoDealer,  "",  !String.IsNullOrEmpty(StringUtil.RTrim( AV45TFVV_CodigoDealer_Sel)),  AV45TFVV_CodigoDealer_Sel,  "") ;
            new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFVV_CODIGOMARCA",  "Codigo Marca",  !String.IsNullOrEmpty(StringUtil.RTrim( AV56TFVV_CodigoMarca)),  0,  AV56TFVV_CodigoMarca,  "",  !String.IsNullOrEmpty(StringUtil.RTrim( AV57TFVV_CodigoMarca_Sel)),  AV57TFVV_CodigoMarca_Sel,  "") ;
            new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFVV_CODIGOMODELO",  "Codigo Modelo",  !String.IsNullOrEmpty(StringUtil.RTrim( AV60TFVV_CodigoModelo)),  0,  AV60TFVV_CodigoModelo,  "",  !String.IsNullOrEmpty(StringUtil.RTrim( AV61TFVV_CodigoModelo_Sel)),  AV61TFVV_CodigoModelo_Sel,  "") ;
            // A numeric range counts as set when either bound is non-zero. Both bounds are
            // formatted with width 10 and no decimals, then trimmed, so 12345 becomes "12345".
            new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFVV_CODIGOCOTIZACION",  "Codigo Cotización",  ( AV75TFVV_CodigoCotizacion != 0 ) || ( ! (0==AV76TFVV_CodigoCotizacion_To) ),  0,  StringUtil.Trim( StringUtil.Str( (decimal)(AV75TFVV_CodigoCotizacion), 10, 0)),  StringUtil.Trim( StringUtil.Str( (decimal)(AV76TFVV_CodigoCotizacion_To), 10, 0))) ;
            new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFVV_RUTCLIENTE",  "RUT",  !String.IsNullOrEmpty(StringUtil.RTrim( AV103TFVV_RutCliente)),  0,  AV103TFVV_RutCliente,  "",  !String.IsNullOrEmpty(StringUtil.RTrim( AV104TFVV_RutCliente_Sel)),  AV104TFVV_RutCliente_Sel,  "") ;
            new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFVV_NOMBREEMPRESA",  "Nombre Empresa",  !String.IsNullOrEmpty(StringUtil.RTrim( AV46TFVV_NombreEmpresa)),  0,  AV46TFVV_NombreEmpresa,  "",  !String.IsNullOrEmpty(StringUtil.RTrim( AV47TFVV_NombreEmpresa_Sel)),  AV47TFVV_NombreEmpresa_Sel,  "") ;
            new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFVV_VIN",  "VIN",  !String.IsNullOrEmpty(StringUtil.RTrim( AV52TFVV_VIN)),  0,  AV52TFVV_VIN,  "",  !String.IsNullOrEmpty(StringUtil.RTrim( AV53TFVV_VIN_Sel)),  AV53TFVV_VIN_Sel,  "") ;
            new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFVV_AUTORIZACIONTDP",  "Autorización TDP",  !String.IsNullOrEmpty(StringUtil.RTrim( AV105TFVV_AutorizacionTDP)),  0,  AV105TFVV_AutorizacionTDP,  "",  !String.IsNullOrEmpty(StringUtil.RTrim( AV106TFVV_AutorizacionTDP_Sel)),  AV106TFVV_AutorizacionTDP_Sel,  "") ;
            // Uses the same range rule as above but with width 1, so a bound of 1 is stored as
            // "1".
            new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFVV_HOMOLOGADO",  "Homologado",  ( AV135TFVV_Homologado != 0 ) || ( ! (0==AV136TFVV_Homologado_To) ),  0,  StringUtil.Trim( StringUtil.Str( (decimal)(AV135TFVV_Homologado), 1, 0)),  StringUtil.Trim( StringUtil.Str( (decimal)(AV136TFVV_Homologado_To), 1, 0))) ;
            new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFVV_DOCUMENTOVENTA",  "Documento De Venta",  !String.IsNullOrEmpty(StringUtil.RTrim( AV107TFVV_DocumentoVenta)),  0,  AV107TFVV_DocumentoVenta,  "",  !String.IsNullOrEmpty(StringUtil.RTrim( AV108TFVV_DocumentoVenta_Sel)),  AV108TFVV_DocumentoVenta_Sel,  "") ;
            // A date range counts as set when either bound differs from DateTime.MinValue, so an
            // unset bound alone does not mark the filter as active.
            new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFVV_FECHAVENTA",  "Fecha Venta",  ! (DateTime.MinValue==AV70TFVV_FechaVenta) || ! (DateTime.MinValue==AV71TFVV_FechaVenta_To),  0,  StringUtil.Trim( context.localUtil.DToC( AV70TFVV_FechaVenta, 2, "/")),  StringUtil.Trim( context.localUtil.DToC( AV71TFVV_FechaVenta_To, 2, "/"))) ;
            new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState,  "TFVV_CARGAFECHA",  "Carga Fecha",  ! (DateTime.MinValue==AV128TFVV_CargaFecha) || ! (DateTime.MinValue==AV129TFVV_CargaFecha_To),  0,  StringUtil.Trim( context.localUtil.DToC( AV128TFVV_CargaFecha, 2, "/")),  StringUtil.Trim( context.localUtil.DToC( AV129TFVV_CargaFecha_To, 2, "/"))) ;
            new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState,  "TFVV_CARGAHORA",  "Carga Hora",  !String.IsNullOrEmpty(StringUtil.RTrim( AV133TFVV_CargaHora)),  0,  AV133TFVV_CargaHora,  "",  !String.IsNullOrEmpty(StringUtil.RTrim( AV134TFVV_CargaHora_Sel)),  AV134TFVV_CargaHora_Sel,  "") ;
            // S212 runs after the filter list is rebuilt; if it sets returnInSub, the method
            // returns before the paging fields are updated and before the state is saved.
            S212 ();
            if (returnInSub) return;
            // The page size is stored as text produced from the grid's row count, and the current
            // page is narrowed to a short.
            AV11GridState.gxTpr_Pagesize = StringUtil.Str( (decimal)(subGrid_Rows), 10, 0);
            AV11GridState.gxTpr_Currentpage = (short)(subGrid_fnc_Currentpage( ));
            // Serializes the finished state and stores it under the same program-name key that was
            // read at the start.
            new GeneXus.Programs.wwpbaseobjects.savegridstate(context ).execute(  AV193Pgmname+"GridState",  AV11GridState.ToXml(false, true, "", "")) ;
        }
    }
}
