/*
 * Rebuilds the saved state of a work-with grid and stores it under a key made of AV186Pgmname plus
 * "GridState". S192 first restores the previous state from the session under that key. It then
 * overwrites the sort column and direction and empties the filter list. Next it re-adds one entry
 * per column filter, using one wwpbaseobjects procedure for text filters and another for range
 * filters. If S212 does not ask for an early return, it stamps the page size and current page and
 * passes the XML to savegridstate under the same key.
 */
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Procedure;
using System;
using System.Web;
using GeneXus.Http.Server;
using System.Web.UI;
using GeneXus.WebControls;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace GeneXus.Programs
{
   public partial class otcerradasww : GXDataArea
   {
      /// <summary>
      /// Takes its inputs from the page's filter, order and paging fields and changes none of them;
      /// its only output is the saved grid state, so a column added to the grid needs a matching
      /// filter line here to be kept between requests.
      /// </summary>
      protected void S192( )
      {
         // Resets the shared early-return flag so that a value left over from an earlier
         // subroutine cannot trigger the return after S212 and skip the save.
         returnInSub = false;
         // Starts from the stored state rather than a new object, so any properties of that state
         // not set below carry over unchanged into the saved XML.
         AV11GridState.FromXml(AV36Session.Get(AV186Pgmname+"GridState"), null, "", "");
         // Sort order and direction are copied from the page's current fields, so the saved state
         // always reflects the latest sort, whatever the stored XML held.
         AV11GridState.gxTpr_Orderedby = AV14OrderedBy;
         AV11GridState.gxTpr_Ordereddsc = AV15OrderedDsc;
         // The restored XML brings back the old filter entries; clearing them first means the list
         // holds only the entries the calls below add for the current values.
         AV11GridState.gxTpr_Filtervalues.Clear();
         // Text filters follow this pattern: internal name, display label, whether the typed value
         // is non-blank, 0, the value, "", whether a selected value is non-blank, the selection,
         // "". RTrim makes an all-space value count as empty, so "   " passes false.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFCCSGRUPOID",  "Sistema",  !String.IsNullOrEmpty(StringUtil.RTrim( AV180TFCCSGrupoID)),  0,  AV180TFCCSGrupoID,  "",  !String.IsNullOrEmpty(StringUtil.RTrim( AV181TFCCSGrupoID_Sel)),  AV181TFCCSGrupoID_Sel,  "") ;
         // Range filters are active when either bound is non-zero, so a filter with only an upper
         // bound still counts. Str(value, 6, 0) pads to six characters and Trim removes the
         // padding; for example, 0 to 120 is stored as "0" and "120".
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFOTC_CCSCODIGO",  "HDL",  !(0==AV40TFOTC_VELRANEXCodigo)||!(0==AV41TFOTC_VELRANEXCodigo_To),  0,  StringUtil.Trim( StringUtil.Str( AV40TFOTC_VELRANEXCodigo, 6, 0)),  StringUtil.Trim( StringUtil.Str( AV41TFOTC_VELRANEXCodigo_To, 6, 0))) ;
         // Same six-digit range pattern as the previous line; 0 in both bounds marks the filter as
         // inactive, so a real range of exactly 0 to 0 cannot be told apart from no filter.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFOTC_AGENTE",  "Agente",  !(0==AV42TFOTC_Agente)||!(0==AV43TFOTC_Agente_To),  0,  StringUtil.Trim( StringUtil.Str( AV42TFOTC_Agente, 6, 0)),  StringUtil.Trim( StringUtil.Str( AV43TFOTC_Agente_To, 6, 0))) ;
         // The typed text and the selected value are checked separately, so a selection can be
         // saved even when the typed text is blank, and the reverse.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFOTC_TIPODOCTO",  "Tipo Docto",  !String.IsNullOrEmpty(StringUtil.RTrim( AV44TFOTC_TipoDocto)),  0,  AV44TFOTC_TipoDocto,  "",  !String.IsNullOrEmpty(StringUtil.RTrim( AV45TFOTC_TipoDocto_Sel)),  AV45TFOTC_TipoDocto_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFOTC_NUMEROBOLETA",  "Numero Boleta",  !String.IsNullOrEmpty(StringUtil.RTrim( AV46TFOTC_NumeroBoleta)),  0,  AV46TFOTC_NumeroBoleta,  "",  !String.IsNullOrEmpty(StringUtil.RTrim( AV47TFOTC_NumeroBoleta_Sel)),  AV47TFOTC_NumeroBoleta_Sel,  "") ;
         // The label argument is the caption stored with the filter; the first string is the key
         // that identifies the filter inside the state.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFOTC_RUTCLIENTE",  "Rut Cliente",  !String.IsNullOrEmpty(StringUtil.RTrim( AV48TFOTC_RutCliente)),  0,  AV48TFOTC_RutCliente,  "",  !String.IsNullOrEmpty(StringUtil.RTrim( AV49TFOTC_RutCliente_Sel)),  AV49TFOTC_RutCliente_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFOTC_CCSNOMBRE",  "VELRANEX Nombre",  !String.IsNullOrEmpty(StringUtil.RTrim( AV50TFOTC_VELRANEXNombre)),  0,  AV50TFOTC_VELRANEXNombre,  "",  !String.IsNullOrEmpty(StringUtil.RTrim( AV51TFOTC_VELRANEXNombre_Sel)),  AV51TFOTC_VELRANEXNombre_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFOTC_CCSEMPRESA",  "VELRANEX Empresa",  !String.IsNullOrEmpty(StringUtil.RTrim( AV52TFOTC_VELRANEXEmpresa)),  0,  AV52TFOTC_VELRANEXEmpresa,  "",  !String.IsNullOrEmpty(StringUtil.RTrim( AV53TFOTC_VELRANEXEmpresa_Sel)),  AV53TFOTC_VELRANEXEmpresa_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFOTC_NOMBRES",  "Nombres",  !String.IsNullOrEmpty(StringUtil.RTrim( AV54TFOTC_Nombres)),  0,  AV54TFOTC_Nombres,  "",  !String.IsNullOrEmpty(StringUtil.RTrim( AV55TFOTC_Nombres_Sel)),  AV55TFOTC_Nombres_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFOTC_CLIENTENORA",  "Cliente NORA",  !String.IsNullOrEmpty(StringUtil.RTrim( AV56TFOTC_ClienteNORA)),  0,  AV56TFOTC_ClienteNORA,  "",  !String.IsNullOrEmpty(StringUtil.RTrim( AV57TFOTC_ClienteNORA_Sel)),  AV57TFOTC_ClienteNORA_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFOTC_APELLIDOS",  "Apellidos",  !String.IsNullOrEmpty(StringUtil.RTrim( AV58TFOTC_Apellidos)),  0,  AV58TFOTC_Apellidos,  "",  !String.IsNullOrEmpty(StringUtil.RTrim( AV59TFOTC_Apellidos_Sel)),  AV59TFOTC_Apellidos_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFOTC_NOMBREEMPRESA",  "Nombre Empresa",  !String.IsNullOrEmpty(StringUtil.RTrim( AV60TFOTC_NombreEmpresa)),  0,  AV60TFOTC_NombreEmpresa,  "",  !String.IsNullOrEmpty(StringUtil.RTrim( AV61TFOTC_NombreEmpresa_Sel)),  AV61TFOTC_NombreEmpresa_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFOTC_GIROEMPRESA",  "Giro Empresa",  !String.IsNullOrEmpty(StringUtil.RTrim( AV62TFOTC_GiroEmpresa)),  0,  AV62TFOTC_GiroEmpresa,  "",  !String.IsNullOrEmpty(StringUtil.RTrim( AV63TFOTC_GiroEmpresa_Sel)),  AV63TFOTC_GiroEmpresa_Sel,  "") ;
         // Raw text is stored as typed, without trimming; only the non-blank test uses RTrim.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFOTC_CORREOCLIENTE",  "Correo Cliente",  !String.IsNullOrEmpty(StringUtil.RTrim( AV64TFOTC_CorreoCliente)),  0,  AV64TFOTC_CorreoCliente,  "",  !String.IsNullOrEmpty(StringUtil.RTrim( AV65TFOTC_CorreoCliente_Sel)),  AV65TFOTC_CorreoCliente_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFOTC_TELEFONOFIJOCLIENTE",  "Telefono Fijo Cliente",  !String.IsNullOrEmpty(StringUtil.RTrim( AV66TFOTC_TelefonoFijoCliente)),  0,  AV66TFOTC_TelefonoFijoCliente,  "",  !String.IsNullOrEmpty(StringUtil.RTrim( AV67TFOTC_TelefonoFijoCliente_Sel)),  AV67TFOTC_TelefonoFijoCliente_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFOTC_TELEFONOCELULARCLIENTE",  "Telefono Celular Cliente",  !String.IsNullOrEmpty(StringUtil.RTrim( AV68TFOTC_TelefonoCelularCliente)),  0,  AV68TFOTC_TelefonoCelularCliente,  "",  !String.IsNullOrEmpty(StringUtil.RTrim( AV69TFOTC_TelefonoCelularCliente_Sel)),  AV69TFOTC_TelefonoCelularCliente_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFOTC_DIRECCIONCOMPLETACLIENTE",  "Direccion Completa Cliente",  !String.IsNullOrEmpty(StringUtil.RTrim( AV70TFOTC_DireccionCompletaCliente)),  0,  AV70TFOTC_DireccionCompletaCliente,  "",  !String.IsNullOrEmpty(StringUtil.RTrim( AV71TFOTC_DireccionCompletaCliente_Sel)),  AV71TFOTC_DireccionCompletaCliente_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFOTC_TRATAMIENTOCLIENTE",  "Tratamiento Cliente",  !String.IsNullOrEmpty(StringUtil.RTrim( AV72TFOTC_TratamientoCliente)),  0,  AV72TFOTC_TratamientoCliente,  "",  !String.IsNullOrEmpty(StringUtil.RTrim( AV73TFOTC_TratamientoCliente_Sel)),  AV73TFOTC_TratamientoCliente_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFOTC_COMUNACLIENTE",  "Comuna Cliente",  !String.IsNullOrEmpty(StringUtil.RTrim( AV74TFOTC_ComunaCliente)),  0,  AV74TFOTC_ComunaCliente,  "",  !String.IsNullOrEmpty(StringUtil.RTrim( AV75TFOTC_ComunaCliente_Sel)),  AV75TFOTC_ComunaCliente_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFOTC_CIUDADCLIENTE",  "Ciudad Cliente",  !String.IsNullOrEmpty(StringUtil.RTrim( AV76TFOTC_CiudadCliente)),  0,  AV76TFOTC_CiudadCliente,  "",  !String.IsNullOrEmpty(StringUtil.RTrim( AV77TFOTC_CiudadCliente_Sel)),  AV77TFOTC_CiudadCliente_Sel,  "") ;
         // The third and eighth arguments are computed from the same variables they describe, so
         // the active flags always match the values passed beside them.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFOTC_VIN",  "VIN",  !String.IsNullOrEmpty(StringUtil.RTrim( AV78TFOTC_VIN)),  0,  AV78TFOTC_VIN,  "",  !String.IsNullOrEmpty(StringUtil.RTrim( AV79TFOTC_VIN_Sel)),  AV79TFOTC_VIN_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFOTC_PATENTE",  "Patente",  !String.IsNullOrEmpty(StringUtil.RTrim( AV80TFOTC_Patente)),  0,  AV80TFOTC_Patente,  "",  !String.IsNullOrEmpty(StringUtil.RTrim( AV81TFOTC_Patente_Sel)),  AV81TFOTC_Patente_Sel,  "") ;
         // Mileage uses the six-digit integer form; a bound that needs more than six digits does
         // not fit the Str width given here.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFOTC_KILOMETRAJE",  "Kilometraje",  !(0==AV82TFOTC_Kilometraje)||!(0==AV83TFOTC_Kilometraje_To),  0,  StringUtil.Trim( StringUtil.Str( AV82TFOTC_Kilometraje, 6, 0)),  StringUtil.Trim( StringUtil.Str( AV83TFOTC_Kilometraje_To, 6, 0))) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFOTC_CODIGOMARCA",  "Codigo Marca",  !String.IsNullOrEmpty(StringUtil.RTrim( AV86TFOTC_CodigoMarca)),  0,  AV86TFOTC_CodigoMarca,  "",  !String.IsNullOrEmpty(StringUtil.RTrim( AV87TFOTC_CodigoMarca_Sel)),  AV87TFOTC_CodigoMarca_Sel,  "") ;
         // The year range uses width 4, so a bound such as 2021 is stored as "2021".
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFOTC_ANOAAK",  "Año AaK",  !(0==AV84TFOTC_AnoAaK)||!(0==AV85TFOTC_AnoAaK_To),  0,  StringUtil.Trim( StringUtil.Str( AV84TFOTC_AnoAaK, 4, 0)),  StringUtil.Trim( StringUtil.Str( AV85TFOTC_AnoAaK_To, 4, 0))) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFOTC_CODIGOMODELO",  "Codigo Modelo",  !String.IsNullOrEmpty(StringUtil.RTrim( AV88TFOTC_CodigoModelo)),  0,  AV88TFOTC_CodigoModelo,  "",  !String.IsNullOrEmpty(StringUtil.RTrim( AV89TFOTC_CodigoModelo_Sel)),  AV89TFOTC_CodigoModelo_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFOTC_VERSION",  "Version",  !String.IsNullOrEmpty(StringUtil.RTrim( AV90TFOTC_Version)),  0,  AV90TFOTC_Version,  "",  !String.IsNullOrEmpty(StringUtil.RTrim( AV91TFOTC_Version_Sel)),  AV91TFOTC_Version_Sel,  "") ;
         // Date ranges are active when either bound differs from DateTime.MinValue, which stands
         // for an empty date. Each bound is turned into text by DToC with format 2 and a "/"
         // separator, then trimmed.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFOTC_FECHACREACION",  "Fecha Creacion",  !(DateTime.MinValue==AV92TFOTC_FechaCreacion)||!(DateTime.MinValue==AV93TFOTC_FechaCreacion_To),  0,  StringUtil.Trim( context.localUtil.DToC( AV92TFOTC_FechaCreacion, 2, "/")),  StringUtil.Trim( context.localUtil.DToC( AV93TFOTC_FechaCreacion_To, 2, "/"))) ;
         // Money ranges use Str(value, 12, 2), so both bounds keep two decimals; 1500.5 becomes
         // "1500.50" once trimmed. The zero test uses decimal 0, so 0.00 in both bounds is
         // inactive.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFOTC_TOTALINSUMOSPANOL",  "Total Insumos Panol",  !(Convert.ToDecimal(0)==AV97TFOTC_TotalInsumosPanol)||!(Convert.ToDecimal(0)==AV98TFOTC_TotalInsumosPanol_To),  0,  StringUtil.Trim( StringUtil.Str( AV97TFOTC_TotalInsumosPanol, 12, 2)),  StringUtil.Trim( StringUtil.Str( AV98TFOTC_TotalInsumosPanol_To, 12, 2))) ;
         // The integer field is cast to decimal because Str takes a decimal; the cast changes no
         // value, and width 4 with no decimals gives text such as "33".
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFOTC_SIICODIGO",  "SIICodigo",  !(0==AV99TFOTC_SIICodigo)||!(0==AV100TFOTC_SIICodigo_To),  0,  StringUtil.Trim( StringUtil.Str( (decimal)(AV99TFOTC_SIICodigo), 4, 0)),  StringUtil.Trim( StringUtil.Str( (decimal)(AV100TFOTC_SIICodigo_To), 4, 0))) ;
         // Width 12 with no decimals keeps a large folio number whole; 123456789 is saved as
         // "123456789".
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFOTC_SIIFOLIO",  "SIIFolio",  !(0==AV101TFOTC_SIIFolio)||!(0==AV102TFOTC_SIIFolio_To),  0,  StringUtil.Trim( StringUtil.Str( (decimal)(AV101TFOTC_SIIFolio), 12, 0)),  StringUtil.Trim( StringUtil.Str( (decimal)(AV102TFOTC_SIIFolio_To), 12, 0))) ;
         // Same date-range pattern as the creation date; leaving both bounds at the minimum date
         // drops the filter from the active set.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFOTC_SIIFECHA",  "SIIFecha",  !(DateTime.MinValue==AV103TFOTC_SIIFecha)||!(DateTime.MinValue==AV104TFOTC_SIIFecha_To),  0,  StringUtil.Trim( context.localUtil.DToC( AV103TFOTC_SIIFecha, 2, "/")),  StringUtil.Trim( context.localUtil.DToC( AV104TFOTC_SIIFecha_To, 2, "/"))) ;
         // Each text filter needs both the value field and its _Sel field; passing one variable in
         // both places would merge typed text with the selection.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFOTC_OT_TIPO",  "Tipo",  !String.IsNullOrEmpty(StringUtil.RTrim( AV108TFOTC_OT_Tipo)),  0,  AV108TFOTC_OT_Tipo,  "",  !String.IsNullOrEmpty(StringUtil.RTrim( AV109TFOTC_OT_Tipo_Sel)),  AV109TFOTC_OT_Tipo_Sel,  "") ;
         // Same four-digit integer range as SIICodigo, cast to decimal for Str.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFOTC_OTDESTINOSID",  "OTDestinos ID",  !(0==AV110TFOTC_OTDestinosID)||!(0==AV111TFOTC_OTDestinosID_To),  0,  StringUtil.Trim( StringUtil.Str( (decimal)(AV110TFOTC_OTDestinosID), 4, 0)),  StringUtil.Trim( StringUtil.Str( (decimal)(AV111TFOTC_OTDestinosID_To), 4, 0))) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFOTC_OT_NOMBREASESOR",  "Asesor",  !String.IsNullOrEmpty(StringUtil.RTrim( AV112TFOTC_OT_NombreAsesor)),  0,  AV112TFOTC_OT_NombreAsesor,  "",  !String.IsNullOrEmpty(StringUtil.RTrim( AV113TFOTC_OT_NombreAsesor_Sel)),  AV113TFOTC_OT_NombreAsesor_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFOTC_OT_NOMBRETECNICO",  "Tecnico",  !String.IsNullOrEmpty(StringUtil.RTrim( AV114TFOTC_OT_NombreTecnico)),  0,  AV114TFOTC_OT_NombreTecnico,  "",  !String.IsNullOrEmpty(StringUtil.RTrim( AV115TFOTC_OT_NombreTecnico_Sel)),  AV115TFOTC_OT_NombreTecnico_Sel,  "") ;
         // The closing-date range follows the same DToC format as the other dates, so every saved
         // date filter reads back in one format.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFOTC_OT_FECHACIERRE",  "Fecha Cierre",  !(DateTime.MinValue==AV116TFOTC_OT_FechaCierre)||!(DateTime.MinValue==AV117TFOTC_OT_FechaCierre_To),  0,  StringUtil.Trim( context.localUtil.DToC( AV116TFOTC_OT_FechaCierre, 2, "/")),  StringUtil.Trim( context.localUtil.DToC( AV117TFOTC_OT_FechaCierre_To, 2, "/"))) ;
         // Mano de obra, repuesto, lubricante, adicional, descuento, neto and bruto all use the
         // same 12.2 pattern, so a new total column should use the same width and decimals.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFOTC_TOTALMANOOBRA",  "Total Mano Obra",  !(Convert.ToDecimal(0)==AV121TFOTC_TotalManoObra)||!(Convert.ToDecimal(0)==AV122TFOTC_TotalManoObra_To),  0,  StringUtil.Trim( StringUtil.Str( AV121TFOTC_TotalManoObra, 12, 2)),  StringUtil.Trim( StringUtil.Str( AV122TFOTC_TotalManoObra_To, 12, 2))) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFOTC_TOTALREPUESTO",  "Total Repuesto",  !(Convert.ToDecimal(0)==AV123TFOTC_TotalRepuesto)||!(Convert.ToDecimal(0)==AV124TFOTC_TotalRepuesto_To),  0,  StringUtil.Trim( StringUtil.Str( AV123TFOTC_TotalRepuesto, 12, 2)),  StringUtil.Trim( StringUtil.Str( AV124TFOTC_TotalRepuesto_To, 12, 2))) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFOTC_TOTALLUBRICANTE",  "Total Lubricante",  !(Convert.ToDecimal(0)==AV125TFOTC_TotalLubricante)||!(Convert.ToDecimal(0)==AV126TFOTC_TotalLubricante_To),  0,  StringUtil.Trim( StringUtil.Str( AV125TFOTC_TotalLubricante, 12, 2)),  StringUtil.Trim( StringUtil.Str( AV126TFOTC_TotalLubricante_To, 12, 2))) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFOTC_TOTALADICIONAL",  "Total Adicional",  !(Convert.ToDecimal(0)==AV127TFOTC_TotalAdicional)||!(Convert.ToDecimal(0)==AV128TFOTC_TotalAdicional_To),  0,  StringUtil.Trim( StringUtil.Str( AV127TFOTC_TotalAdicional, 12, 2)),  StringUtil.Trim( StringUtil.Str( AV128TFOTC_TotalAdicional_To, 12, 2))) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFOTC_TOTALDESCUENTO",  "Total Descuento",  !(Convert.ToDecimal(0)==AV129TFOTC_TotalDescuento)||!(Convert.ToDecimal(0)==AV130TFOTC_TotalDescuento_To),  0,  StringUtil.Trim( StringUtil.Str( AV129TFOTC_TotalDescuento, 12, 2)),  StringUtil.Trim( StringUtil.Str( AV130TFOTC_TotalDescuento_To, 12, 2))) ;
         // For example, a lower bound of 0 and an upper bound of 99999.9 is active and is stored
         // as "0.00" and "99999.90".
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFOTC_TOTALNETO",  "Total Neto",  !(Convert.ToDecimal(0)==AV131TFOTC_TotalNeto)||!(Convert.ToDecimal(0)==AV132TFOTC_TotalNeto_To),  0,  StringUtil.Trim( StringUtil.Str( AV131TFOTC_TotalNeto, 12, 2)),  StringUtil.Trim( StringUtil.Str( AV132TFOTC_TotalNeto_To, 12, 2))) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFOTC_TOTALBRUTO",  "Total Bruto",  !(Convert.ToDecimal(0)==AV133TFOTC_TotalBruto)||!(Convert.ToDecimal(0)==AV134TFOTC_TotalBruto_To),  0,  StringUtil.Trim( StringUtil.Str( AV133TFOTC_TotalBruto, 12, 2)),  StringUtil.Trim( StringUtil.Str( AV134TFOTC_TotalBruto_To, 12, 2))) ;
         // The upload date is a separate date range from the upload time on the next line, which
         // is kept as a text filter.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFOTC_UPLOADFECHA",  "Fecha Carga",  !(DateTime.MinValue==AV135TFOTC_UploadFecha)||!(DateTime.MinValue==AV136TFOTC_UploadFecha_To),  0,  StringUtil.Trim( context.localUtil.DToC( AV135TFOTC_UploadFecha, 2, "/")),  StringUtil.Trim( context.localUtil.DToC( AV136TFOTC_UploadFecha_To, 2, "/"))) ;
         // The upload time is handled as text, so matching and saving use the string exactly as
         // entered, not a time value.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFOTC_UPLOADHORA",  "Hora Carga",  !String.IsNullOrEmpty(StringUtil.RTrim( AV140TFOTC_UploadHora)),  0,  AV140TFOTC_UploadHora,  "",  !String.IsNullOrEmpty(StringUtil.RTrim( AV141TFOTC_UploadHora_Sel)),  AV141TFOTC_UploadHora_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFOTC_SECCIONBASE",  "Seccion Base",  !String.IsNullOrEmpty(StringUtil.RTrim( AV142TFOTC_SeccionBase)),  0,  AV142TFOTC_SeccionBase,  "",  !String.IsNullOrEmpty(StringUtil.RTrim( AV143TFOTC_SeccionBase_Sel)),  AV143TFOTC_SeccionBase_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFOTC_TIPOFACTURACION",  "Tipo Facturacion",  !String.IsNullOrEmpty(StringUtil.RTrim( AV144TFOTC_TipoFacturacion)),  0,  AV144TFOTC_TipoFacturacion,  "",  !String.IsNullOrEmpty(StringUtil.RTrim( AV145TFOTC_TipoFacturacion_Sel)),  AV145TFOTC_TipoFacturacion_Sel,  "") ;
         // Width 1 gives a single-digit text per bound, so 0 to 1 is stored as "0" and "1", and 0
         // in both bounds is inactive.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFOTC_HOMOLOGADO",  "Homologado",  !(0==AV182TFOTC_Homologado)||!(0==AV183TFOTC_Homologado_To),  0,  StringUtil.Trim( StringUtil.Str( (decimal)(AV182TFOTC_Homologado), 1, 0)),  StringUtil.Trim( StringUtil.Str( (decimal)(AV183TFOTC_Homologado_To), 1, 0))) ;
         // S212 runs after all column filters are in place; if it sets returnInSub, the method
         // stops here and neither the page data nor the save below happen.
         S212( ) ;
         if (returnInSub) return;
         // The page size is written with Str(rows, 10, 0) and is not trimmed, so 25 rows is stored
         // as the ten-character padded text.
         AV11GridState.gxTpr_Pagesize = StringUtil.Str( (decimal)(subGrid_Rows), 10, 0);
         // The current page comes from the grid's own paging function and is narrowed to short to
         // match the property.
         AV11GridState.gxTpr_Currentpage = (short)(subGrid_fnc_Currentpage( ));
         // The key here is built the same way as the one read at the start, so the next call of
         // this subroutine restores what was saved now. ToXml is called with the flags false and
         // true.
         new GeneXus.Programs.wwpbaseobjects.savegridstate(context ).execute(  AV186Pgmname+"GridState",  AV11GridState.ToXml(false, true, "", ""));
      }

   }
}
