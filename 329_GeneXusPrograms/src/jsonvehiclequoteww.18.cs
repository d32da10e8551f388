/*
 * Rebuilds the grid's saved view state and writes it back under the session key made from
 * AV280Pgmname plus "GridState". S192 loads the stored state, replaces its sort order and all
 * filter entries with the current filter fields, and calls S212. Unless S212 sets returnInSub, it
 * then records page size and current page and saves the XML under the key it read from. The fields
 * hold the filter values that S192 reads; each filter is a text value with a selected value, or a
 * from/to range.
 */
using System;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Http.wrappers;
using GeneXus.Procedure;
using GeneXus.Procedure.Web;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.UI;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Xml.Serialization;
using GeneXus.Services;
using GeneXus.Deploy.AzureCloudFunction.GxClasses.Http;

namespace GeneXus.Programs
{
    public partial class jsonvehiclequoteww : GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Homologado range bounds. Zero in both means no filter. Unlike the id ranges, S192
        /// formats these with width 1 instead of 10.
        /// </summary>
        private short AV190TFVQvtaHomologado;
        private short AV191TFVQvtaHomologado_To;
        /// <summary>
        /// Sort column and direction. S192 copies these into the grid state before it adds any
        /// filter.
        /// </summary>
        private short AV14OrderedBy;
        private int subGrid_Rows;
        /// <summary>
        /// Id and Rut range pairs. A pair counts as an active filter when either bound is nonzero,
        /// so zero cannot be told apart from an unset bound. For example, SucursalId 12 with _To 0
        /// is saved as active with "12" and "0".
        /// </summary>
        private long AV44TFVQvtaSucursalId;
        private long AV45TFVQvtaSucursalId_To;
        private long AV48TFVQvtaEmpresaId;
        private long AV49TFVQvtaEmpresaId_To;
        private long AV56TFVQvtaVendedorId;
        private long AV57TFVQvtaVendedorId_To;
        private long AV70TFVQvtaMarcaId;
        private long AV71TFVQvtaMarcaId_To;
        private long AV112TFVQvtaClienteRut;
        private long AV113TFVQvtaClienteRut_To;
        /// <summary>
        /// Text filter pairs: the typed value and its _Sel value. Each half is judged active on its
        /// own, by being non-empty after right-trimming. A value of only spaces counts as empty.
        /// </summary>
        private string AV40TFtbCountry;
        private string AV41TFtbCountry_Sel;
        /// <summary>
        /// Prefix of the session key. It is used both to read the stored state and to save it, so
        /// the two calls address the same entry.
        /// </summary>
        private string AV280Pgmname;
        private string AV42TFCCSGrupoID;
        private string AV43TFCCSGrupoID_Sel;
        private string AV46TFVQRecordId;
        private string AV47TFVQRecordId_Sel;
        private string AV188TFVQvtaCargaHora;
        private string AV189TFVQvtaCargaHora_Sel;
        /// <summary>
        /// Date range pairs. DateTime.MinValue marks an unset bound, and the range is active if
        /// either bound differs from it.
        /// </summary>
        private DateTime AV86TFVQvtaFechaEntrega;
        private DateTime AV87TFVQvtaFechaEntrega_To;
        private DateTime AV91TFVQvtaFechaDocumento;
        private DateTime AV92TFVQvtaFechaDocumento_To;
        private DateTime AV132TFVQvtaClienteFechaNacimiento;
        private DateTime AV133TFVQvtaClienteFechaNacimiento_To;
        private DateTime AV163TFVQvtaProcesoFechaEnvio;
        private DateTime AV164TFVQvtaProcesoFechaEnvio_To;
        private DateTime AV183TFVQvtaCargaFecha;
        private DateTime AV184TFVQvtaCargaFecha_To;
        private bool AV15OrderedDsc;
        /// <summary>
        /// Cleared at the start of S192. If S212 sets it, S192 returns before writing paging data
        /// or saving.
        /// </summary>
        private bool returnInSub;
        private string AV52TFVQvtaSucursal;
        private string AV53TFVQvtaSucursal_Sel;
        private string AV68TFVQvtaVin;
        private string AV69TFVQvtaVin_Sel;
        private string AV110TFVQvtaCodigoUnidad;
        private string AV111TFVQvtaCodigoUnidad_Sel;
        private string AV118TFVQvtaClienteRazonSocial;
        private string AV119TFVQvtaClienteRazonSocial_Sel;
        private IGxSession AV36Session;
        private SdtWWPGridState AV11GridState;
        /// <summary>
        /// Loading the stored state first keeps any properties this method does not overwrite.
        /// Order, filters, page size and current page are then replaced from the page's current
        /// fields.
        /// </summary>
        protected void S192()
        {
            returnInSub = false;
            AV11GridState.FromXml(AV36Session.Get(AV280Pgmname + "GridState"), null, "", "");
            AV11GridState.gxTpr_Orderedby = AV14OrderedBy;
            AV11GridState.gxTpr_Ordereddsc = AV15OrderedDsc;
            // Clearing the list means it holds only the entries added below, so a filter absent
            // from the current fields does not survive from the stored state.
            AV11GridState.gxTpr_Filtervalues.Clear();
            // Text filter call. The arguments are the filter id, its label, whether the typed
            // value is active, 0, the value, "", whether the selected value is active, the
            // selected value, and "".
            new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context).execute(  ref AV11GridState, "TFTBCOUNTRY", StringUtil.RTrim( "Pais"), !String.IsNullOrEmpty(StringUtil.RTrim( AV40TFtbCountry)), 0, AV40TFtbCountry, "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV41TFtbCountry_Sel)), AV41TFtbCountry_Sel, "");
            new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context).execute(  ref AV11GridState, "TFCCSGRUPOID", StringUtil.RTrim( "Sistema"), !String.IsNullOrEmpty(StringUtil.RTrim( AV42TFCCSGrupoID)), 0, AV42TFCCSGrupoID, "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV43TFCCSGrupoID_Sel)), AV43TFCCSGrupoID_Sel, "");
            // Range call. The filter is active if either bound is nonzero, and both bounds are
            // passed as trimmed strings of up to 10 digits. For example, 0 and 40 give active, "0"
            // and "40".
            new wwpbaseobjects.wwp_gridstateaddfiltervalue(context).execute(  ref AV11GridState, "TFVQVTASUCURSALID", StringUtil.RTrim( "Sucursal Id"), !(0==AV44TFVQvtaSucursalId) || !(0==AV45TFVQvtaSucursalId_To), 0, StringUtil.Trim( StringUtil.Str( (decimal)(AV44TFVQvtaSucursalId), 10, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV45TFVQvtaSucursalId_To), 10, 0)));
            new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context).execute(  ref AV11GridState, "TFVQVTASUCURSAL", StringUtil.RTrim( "Sucursal"), !String.IsNullOrEmpty(StringUtil.RTrim( AV52TFVQvtaSucursal)), 0, AV52TFVQvtaSucursal, "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV53TFVQvtaSucursal_Sel)), AV53TFVQvtaSucursal_Sel, "");
            new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context).execute(  ref AV11GridState, "TFVQRECORDID", StringUtil.RTrim( "Record Id"), !String.IsNullOrEmpty(StringUtil.RTrim( AV46TFVQRecordId)), 0, AV46TFVQRecordId, "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV47TFVQRecordId_Sel)), AV47TFVQRecordId_Sel, "");
            new wwpbaseobjects.wwp_gridstateaddfiltervalue(context).execute(  ref AV11GridState, "TFVQVTAEMPRESAID", StringUtil.RTrim( "Empresa Id"), !(0==AV48TFVQvtaEmpresaId) || !(0==AV49TFVQvtaEmpresaId_To), 0, StringUtil.Trim( StringUtil.Str( (decimal)(AV48TFVQvtaEmpresaId), 10, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV49TFVQvtaEmpresaId_To), 10, 0)));
            new wwpbaseobjects.wwp_gridstateaddfiltervalue(context).execute(  ref AV11GridState, "TFVQVTAVENDEDORID", StringUtil.RTrim( "Vendedor Id"), !(0==AV56TFVQvtaVendedorId) || !(0==AV57TFVQvtaVendedorId_To), 0, StringUtil.Trim( StringUtil.Str( (decimal)(AV56TFVQvtaVendedorId), 10, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV57TFVQvtaVendedorId_To), 10, 0)));
            new wwpbaseobjects.wwp_gridstateaddfiltervalue(context).execute(  ref AV11GridState, "TFVQVTAMARCAID", StringUtil.RTrim( "Marca Id"), !(0==AV70TFVQvtaMarcaId) || !(0==AV71TFVQvtaMarcaId_To), 0, StringUtil.Trim( StringUtil.Str( (decimal)(AV70TFVQvtaMarcaId), 10, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV71TFVQvtaMarcaId_To), 10, 0)));
            new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context).execute(  ref AV11GridState, "TFVQVTAVIN", StringUtil.RTrim( "Vin"), !String.IsNullOrEmpty(StringUtil.RTrim( AV68TFVQvtaVin)), 0, AV68TFVQvtaVin, "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV69TFVQvtaVin_Sel)), AV69TFVQvtaVin_Sel, "");
            new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context).execute(  ref AV11GridState, "TFVQVTACODIGOUNIDAD", StringUtil.RTrim( "Codigo Unidad"), !String.IsNullOrEmpty(StringUtil.RTrim( AV110TFVQvtaCodigoUnidad)), 0, AV110TFVQvtaCodigoUnidad, "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV111TFVQvtaCodigoUnidad_Sel)), AV111TFVQvtaCodigoUnidad_Sel, "");
            new wwpbaseobjects.wwp_gridstateaddfiltervalue(context).execute(  ref AV11GridState, "TFVQVTACLIENTERUT", StringUtil.RTrim( "Cliente Rut"), !(0==AV112TFVQvtaClienteRut) || !(0==AV113TFVQvtaClienteRut_To), 0, StringUtil.Trim( StringUtil.Str( (decimal)(AV112TFVQvtaClienteRut), 10, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV113TFVQvtaClienteRut_To), 10, 0)));
            new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context).execute(  ref AV11GridState, "TFVQVTACLIENTERAZONSOCIAL", StringUtil.RTrim( "Cliente Razón Social"), !String.IsNullOrEmpty(StringUtil.RTrim( AV118TFVQvtaClienteRazonSocial)), 0, AV118TFVQvtaClienteRazonSocial, "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV119TFVQvtaClienteRazonSocial_Sel)), AV119TFVQvtaClienteRazonSocial_Sel, "");
            // Same range pattern as the ids, but with a numeric width of 1.
            new wwpbaseobjects.wwp_gridstateaddfiltervalue(context).execute(  ref AV11GridState, "TFVQVTAHOMOLOGADO", StringUtil.RTrim( "Homologado"), !(0==AV190TFVQvtaHomologado) || !(0==AV191TFVQvtaHomologado_To), 0, StringUtil.Trim( StringUtil.Str( (decimal)(AV190TFVQvtaHomologado), 1, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV191TFVQvtaHomologado_To), 1, 0)));
            // Dates are turned into text by context.localUtil.DToC with format 2 and "/" as the
            // separator, then trimmed. The active test compares each bound to DateTime.MinValue.
            new wwpbaseobjects.wwp_gridstateaddfiltervalue(context).execute(  ref AV11GridState, "TFVQVTAFECHAENTREGA", StringUtil.RTrim( "Fecha Entrega"), !( DateTime.MinValue == AV86TFVQvtaFechaEntrega) || !( DateTime.MinValue == AV87TFVQvtaFechaEntrega_To), 0, StringUtil.Trim( context.localUtil.DToC( AV86TFVQvtaFechaEntrega, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV87TFVQvtaFechaEntrega_To, 2, "/")));
            new wwpbaseobjects.wwp_gridstateaddfiltervalue(context).execute(  ref AV11GridState, "TFVQVTAFECHADOCUMENTO", StringUtil.RTrim( "Fecha Documento"), !( DateTime.MinValue == AV91TFVQvtaFechaDocumento) || !( DateTime.MinValue == AV92TFVQvtaFechaDocumento_To), 0, StringUtil.Trim( context.localUtil.DToC( AV91TFVQvtaFechaDocumento, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV92TFVQvtaFechaDocumento_To, 2, "/")));
            new wwpbaseobjects.wwp_gridstateaddfiltervalue(context).execute(  ref AV11GridState, "TFVQVTACLIENTEFECHANACIMIENTO", StringUtil.RTrim( "Cliente Fecha Nacimiento"), !( DateTime.MinValue == AV132TFVQvtaClienteFechaNacimiento) || !( DateTime.MinValue == AV133TFVQvtaClienteFechaNacimiento_To), 0, StringUtil.Trim( context.localUtil.DToC( AV132TFVQvtaClienteFechaNacimiento, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV133TFVQvtaClienteFechaNacimiento_To, 2, "/")));
            new wwpbaseobjects.wwp_gridstateaddfiltervalue(context).execute(  ref AV11GridState, "TFVQVTAPROCESOFECHAENVIO", StringUtil.RTrim( "Proceso Fecha Envio"), !( DateTime.MinValue == AV163TFVQvtaProcesoFechaEnvio) || !( DateTime.MinValue == AV164TFVQvtaProcesoFechaEnvio_To), 0, StringUtil.Trim( context.localUtil.DToC( AV163TFVQvtaProcesoFechaEnvio, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV164TFVQvtaProcesoFechaEnvio_To, 2, "/")));
            new wwpbaseobjects.wwp_gridstateaddfiltervalue(context).execute(  ref AV11GridState, "TFVQVTACARGAFECHA", StringUtil.RTrim( "Carga Fecha"), !( DateTime.MinValue == AV183TFVQvtaCargaFecha) || !( DateTime.MinValue == AV184TFVQvtaCargaFecha_To), 0, StringUtil.Trim( context.localUtil.DToC( AV183TFVQvtaCargaFecha, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV184TFVQvtaCargaFecha_To, 2, "/")));
            new wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context).execute(  ref AV11GridState, "TFVQVTACARGAHORA", StringUtil.RTrim( "Carga Fecha"), !String.IsNullOrEmpty(StringUtil.RTrim( AV188TFVQvtaCargaHora)), 0, AV188TFVQvtaCargaHora, "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV189TFVQvtaCargaHora_Sel)), AV189TFVQvtaCargaHora_Sel, "");
            // S212 runs after every filter entry has been added and before paging is set. If it
            // sets returnInSub, the rest of this method is skipped and nothing is saved.
            S212( ) ;
            if (returnInSub) return;
            // Page size is stored as a string built from subGrid_Rows. Current page comes from
            // subGrid_fnc_Currentpage and is narrowed to short.
            AV11GridState.gxTpr_Pagesize = StringUtil.Str( (decimal)(subGrid_Rows), 10, 0);
            AV11GridState.gxTpr_Currentpage = (short)(subGrid_fnc_Currentpage( ));
            // Serialises the finished state and saves it under the same key read at the start, so
            // the next load sees these filters, this order and this page.
            new wwpbaseobjects.savegridstate(context ).execute(  AV280Pgmname+"GridState",  AV11GridState.ToXml(false, true, "", ""));
        }

    }

}
