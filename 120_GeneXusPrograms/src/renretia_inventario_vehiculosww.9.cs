/*
 * Saves the vehicle-inventory grid's current view into session-backed grid state so it can be
 * restored later. S192 loads the previously saved state XML from the session, overwrites the
 * ordering, rebuilds the column-filter list from the class's filter fields through the WWP helper
 * procedures, and runs S212. Unless S212 sets returnInSub, it then records page size and current
 * page and writes the XML back under the same program-specific key. AV11GridState, returnInSub and
 * the filter fields are class state shared with the other routines.
 */
using System;
using GeneXus.Application;
using GeneXus.Images;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using System.Net.Security;
namespace GeneXus.Programs
{
   public partial class renretia_inventario_vehiculosww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// 'SAVEGRIDSTATE' routine; returnInSub is reset first so that only a request made during
      /// this run, by S212, can stop the save.
      /// </summary>
      protected void S192( )
      {
         /* 'SAVEGRIDSTATE' Routine */
         returnInSub = false;
         // Loading the stored state first means any property not overwritten below keeps its
         // previously saved value.
         AV11GridState.FromXml(AV36Session.Get(AV180Pgmname+"GridState"), null, "", "");
         AV11GridState.gxTpr_Orderedby = AV14OrderedBy;
         AV11GridState.gxTpr_Ordereddsc = AV15OrderedDsc;
         // The filter list is emptied so it is rebuilt only from the current field values, not
         // appended to the old list.
         AV11GridState.gxTpr_Filtervalues.Clear();
         // For text filters, each flag is true when the value is non-empty after trailing spaces
         // are trimmed, so "   " counts as empty; the free-text value and the _Sel selection each
         // get their own flag.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context).execute( ref  AV11GridState, "TFTBCOUNTRY", "Pais", !String.IsNullOrEmpty(StringUtil.RTrim( AV40TFtbCountry)), 0, AV40TFtbCountry, "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV41TFtbCountry_Sel)), AV41TFtbCountry_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context).execute( ref  AV11GridState, "TFCCSGRUPOID", "Sistema", !String.IsNullOrEmpty(StringUtil.RTrim( AV42TFCCSGrupoID)), 0, AV42TFCCSGrupoID, "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV43TFCCSGrupoID_Sel)), AV43TFCCSGrupoID_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context).execute( ref  AV11GridState, "TFIV_CODIGODEALER", "Codigo Dealer", !String.IsNullOrEmpty(StringUtil.RTrim( AV44TFIV_CodigoDealer)), 0, AV44TFIV_CodigoDealer, "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV45TFIV_CodigoDealer_Sel)), AV45TFIV_CodigoDealer_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context).execute( ref  AV11GridState, "TFIV_CODIGOMARCA", "Codigo Marca", !String.IsNullOrEmpty(StringUtil.RTrim( AV56TFIV_CodigoMarca)), 0, AV56TFIV_CodigoMarca, "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV57TFIV_CodigoMarca_Sel)), AV57TFIV_CodigoMarca_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context).execute( ref  AV11GridState, "TFIV_CODIGOMODELO", "Codigo Modelo", !String.IsNullOrEmpty(StringUtil.RTrim( AV60TFIV_CodigoModelo)), 0, AV60TFIV_CodigoModelo, "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV61TFIV_CodigoModelo_Sel)), AV61TFIV_CodigoModelo_Sel, "");
         // Range filters are flagged when either bound is non-zero. Each bound is formatted with
         // width 5 and no decimals, then trimmed, e.g. 42 becomes "42", and 0 with 0 leaves the
         // filter unflagged.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context).execute( ref  AV11GridState, "TFIV_CODIGOUNIDAD", "Codigo Unidad", ! (0==AV66TFIV_CodigoUnidad)||! (0==AV67TFIV_CodigoUnidad_To), 0, StringUtil.Trim( StringUtil.Str( (decimal)(AV66TFIV_CodigoUnidad), 5, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV67TFIV_CodigoUnidad_To), 5, 0)));
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context).execute( ref  AV11GridState, "TFIV_VIN", "VIN", !String.IsNullOrEmpty(StringUtil.RTrim( AV46TFIV_VIN)), 0, AV46TFIV_VIN, "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV47TFIV_VIN_Sel)), AV47TFIV_VIN_Sel, "");
         // This filter is stored under the key "TFIV_NOMBRECCS" with the label "VELRANEX", so code
         // that reads the state back must use that key.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context).execute( ref  AV11GridState, "TFIV_NOMBRECCS", "VELRANEX", !String.IsNullOrEmpty(StringUtil.RTrim( AV50TFIV_NombreVELRANEX)), 0, AV50TFIV_NombreVELRANEX, "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV51TFIV_NombreVELRANEX_Sel)), AV51TFIV_NombreVELRANEX_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context).execute( ref  AV11GridState, "TFIV_NOMBREEMPRESA", "Empresa", !String.IsNullOrEmpty(StringUtil.RTrim( AV48TFIV_NombreEmpresa)), 0, AV48TFIV_NombreEmpresa, "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV49TFIV_NombreEmpresa_Sel)), AV49TFIV_NombreEmpresa_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context).execute( ref  AV11GridState, "TFIV_DOCUMENTOCOMPRA", "Documento De Compra", !String.IsNullOrEmpty(StringUtil.RTrim( AV78TFIV_DocumentoCompra)), 0, AV78TFIV_DocumentoCompra, "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV79TFIV_DocumentoCompra_Sel)), AV79TFIV_DocumentoCompra_Sel, "");
         // Same range rule with width 1, so the bounds are formatted as single digits such as "0"
         // or "1".
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context).execute( ref  AV11GridState, "TFIV_HOMOLOGADO", "Homologado", ! (0==AV116TFIV_Homologado)||! (0==AV117TFIV_Homologado_To), 0, StringUtil.Trim( StringUtil.Str( (decimal)(AV116TFIV_Homologado), 1, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV117TFIV_Homologado_To), 1, 0)));
         // Date ranges are flagged when either bound differs from DateTime.MinValue. Both bounds
         // go through DToC with mode 2 and the "/" separator, then are trimmed.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context).execute( ref  AV11GridState, "TFIV_FECHACOMPRA", "Fecha De Compra", ! (DateTime.MinValue==AV80TFIV_FechaCompra)||! (DateTime.MinValue==AV81TFIV_FechaCompra_To), 0, StringUtil.Trim( context.localUtil.DToC( AV80TFIV_FechaCompra, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV81TFIV_FechaCompra_To, 2, "/")));
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context).execute( ref  AV11GridState, "TFIV_FECHAINGRESO", "Fecha De Ingreso", ! (DateTime.MinValue==AV85TFIV_FechaIngreso)||! (DateTime.MinValue==AV86TFIV_FechaIngreso_To), 0, StringUtil.Trim( context.localUtil.DToC( AV85TFIV_FechaIngreso, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV86TFIV_FechaIngreso_To, 2, "/")));
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context).execute( ref  AV11GridState, "TFIV_CARGAFECHA", "Carga Fecha", ! (DateTime.MinValue==AV109TFIV_CargaFecha)||! (DateTime.MinValue==AV110TFIV_CargaFecha_To), 0, StringUtil.Trim( context.localUtil.DToC( AV109TFIV_CargaFecha, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV110TFIV_CargaFecha_To, 2, "/")));
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context).execute( ref  AV11GridState, "TFIV_CARGAHORA", "Carga Hora", !String.IsNullOrEmpty(StringUtil.RTrim( AV114TFIV_CargaHora)), 0, AV114TFIV_CargaHora, "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV115TFIV_CargaHora_Sel)), AV115TFIV_CargaHora_Sel, "");
         // S212 runs after the filters are rebuilt; if it sets returnInSub, the page data and the
         // final save below are skipped.
         S212 ();
         if (returnInSub) return;
         // Page size is stored as text, formatted with width 10 and no decimals.
         AV11GridState.gxTpr_Pagesize = StringUtil.Str( (decimal)(subGrid_Rows), 10, 0);
         // The current page is narrowed to short to fit the state's property.
         AV11GridState.gxTpr_Currentpage = (short)(subGrid_fnc_Currentpage( ));
         // The state is written back under the same key it was read from, so the next load sees
         // the ordering, filters and paging set here.
         new GeneXus.Programs.wwpbaseobjects.savegridstate(context).execute( AV180Pgmname+"GridState", AV11GridState.ToXml(false, true, "", ""));
      }

   }

}
