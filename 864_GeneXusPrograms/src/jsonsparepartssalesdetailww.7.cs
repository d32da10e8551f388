/*
 * Captures the grid's current sort order, column filters and paging into a grid-state object and
 * stores it as XML under a key built from the program name plus "GridState". The routine first
 * loads the previously stored state under that same key and overwrites the ordering. It then
 * clears the filter list and re-adds one entry per column filter from the current filter
 * variables. S212 runs next and can cut the save short through returnInSub. Otherwise page size
 * and current page are stamped and the XML is handed to savegridstate.
 */
using System;
using System.Drawing.Imaging;
using System.Resources;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls.WebParts;
using Excel;
    using GeneXus.Application;
    using GeneXus.Controls;
    using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Definitions;
	using GeneXus.Graph.Charting;
	using GeneXus.Http;
	using GeneXus.Http.Server;
	using GeneXus.Images;
	using GeneXus.Metadata;
	using GeneXus.Printer;
	using GeneXus.Procedure;
	using GeneXus.Reorg;
	using GeneXus.Search;
	using GeneXus.Server;
	using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class jsonsparepartssalesdetailww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Each filter entry is added through a library procedure that takes the state by ref. Only
      /// the flags and values passed here decide what each entry holds.
      /// </summary>
      protected void S192( )
      {
         /* 'SAVEGRIDSTATE' Routine */
         returnInSub = false;
         // Loading the earlier state first keeps any state properties not set below. The key must
         // match the one written on the last line, or the load and the save would address
         // different entries.
         AV11GridState.FromXml(AV39Session.Get(AV164Pgmname+"GridState"), null, "", "");
         AV11GridState.gxTpr_Orderedby = AV14OrderedBy;
         AV11GridState.gxTpr_Ordereddsc = AV15OrderedDsc;
         // Every call below appends an entry. Without this clear, each save would repeat the
         // filters from earlier saves and keep filters the user has since emptied.
         AV11GridState.gxTpr_Filtervalues.Clear();
         // Text filters carry two flags. A value counts as set only if it is non-empty after
         // right-trimming, so "  " counts as unset. The _Sel value is judged the same way on its
         // own.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFTBCOUNTRY", "Pais", !String.IsNullOrEmpty(StringUtil.RTrim( AV43TFtbCountry)), 0, AV43TFtbCountry, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV44TFtbCountry_Sel)), AV44TFtbCountry_Sel, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFCCSGRUPOID", "Sistema", !String.IsNullOrEmpty(StringUtil.RTrim( AV45TFCCSGrupoID)), 0, AV45TFCCSGrupoID, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV46TFCCSGrupoID_Sel)), AV46TFCCSGrupoID_Sel, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFSPSDRECORDID", "Record ID Detail", !String.IsNullOrEmpty(StringUtil.RTrim( AV51TFSPSDRecordId)), 0, AV51TFSPSDRecordId, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV52TFSPSDRecordId_Sel)), AV52TFSPSDRecordId_Sel, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFSPSRECORDID", "Record ID", !String.IsNullOrEmpty(StringUtil.RTrim( AV47TFSPSRecordId)), 0, AV47TFSPSRecordId, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV48TFSPSRecordId_Sel)), AV48TFSPSRecordId_Sel, "") ;
         // A numeric range counts as set unless both bounds are zero. For example, From 0 and To 5
         // is set and is stored as "0" and "5" after Str (width 10, no decimals) and Trim.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFSPSVTASUCURSALID", "Sucursal ID", !((0==AV49TFSPSvtaSucursalId)&&(0==AV50TFSPSvtaSucursalId_To)), 0, StringUtil.Trim( StringUtil.Str( AV49TFSPSvtaSucursalId, 10, 0)), StringUtil.Trim( StringUtil.Str( AV50TFSPSvtaSucursalId_To, 10, 0))) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFSPSDVTATIPODOCUMENTO", "Tipo Documento", !String.IsNullOrEmpty(StringUtil.RTrim( AV58TFSPSDvtaTipoDocumento)), 0, AV58TFSPSDvtaTipoDocumento, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV59TFSPSDvtaTipoDocumento_Sel)), AV59TFSPSDvtaTipoDocumento_Sel, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFSPSDCODIGO_REPUESTO", "Codigo Repuesto", !String.IsNullOrEmpty(StringUtil.RTrim( AV67TFSPSDCodigo_Repuesto)), 0, AV67TFSPSDCodigo_Repuesto, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV68TFSPSDCodigo_Repuesto_Sel)), AV68TFSPSDCodigo_Repuesto_Sel, "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFSPSDDESCRIPCION_REPUESTO", "Descripción Repuesto", !String.IsNullOrEmpty(StringUtil.RTrim( AV69TFSPSDDescripcion_Repuesto)), 0, AV69TFSPSDDescripcion_Repuesto, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV70TFSPSDDescripcion_Repuesto_Sel)), AV70TFSPSDDescripcion_Repuesto_Sel, "") ;
         // Same range rule as the branch filter, but formatted with width 1.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFSPSDHOMOLOGADO", "Homologado", !((0==AV110TFSPSDHomologado)&&(0==AV111TFSPSDHomologado_To)), 0, StringUtil.Trim( StringUtil.Str( AV110TFSPSDHomologado, 1, 0)), StringUtil.Trim( StringUtil.Str( AV111TFSPSDHomologado_To, 1, 0))) ;
         // A date range counts as unset only when both ends equal DateTime.MinValue. The bounds
         // are stored as text from DToC with format 2 and a "/" separator.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFSPSDVTAFECHAFACTURACION", "Fecha Facturación", !((DateTime.MinValue==AV62TFSPSDvtaFechaFacturacion)&&(DateTime.MinValue==AV63TFSPSDvtaFechaFacturacion_To)), 0, StringUtil.Trim( context.localUtil.DToC( AV62TFSPSDvtaFechaFacturacion, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV63TFSPSDvtaFechaFacturacion_To, 2, "/"))) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFSPSDVTAPROCESOFECHAENVIO", "Proceso Fecha Envio", !((DateTime.MinValue==AV53TFSPSDvtaProcesoFechaEnvio)&&(DateTime.MinValue==AV54TFSPSDvtaProcesoFechaEnvio_To)), 0, StringUtil.Trim( context.localUtil.DToC( AV53TFSPSDvtaProcesoFechaEnvio, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV54TFSPSDvtaProcesoFechaEnvio_To, 2, "/"))) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute( ref  AV11GridState, "TFSPSDCARGAFECHA", "Carga Fecha", !((DateTime.MinValue==AV103TFSPSDCargaFecha)&&(DateTime.MinValue==AV104TFSPSDCargaFecha_To)), 0, StringUtil.Trim( context.localUtil.DToC( AV103TFSPSDCargaFecha, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV104TFSPSDCargaFecha_To, 2, "/"))) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute( ref  AV11GridState, "TFSPSDCARGAHORA", "Carga Hora", !String.IsNullOrEmpty(StringUtil.RTrim( AV108TFSPSDCargaHora)), 0, AV108TFSPSDCargaHora, "", !String.IsNullOrEmpty(StringUtil.RTrim( AV109TFSPSDCargaHora_Sel)), AV109TFSPSDCargaHora_Sel, "") ;
         // S212 runs after every filter entry has been added, so it works on the rebuilt list.
         S212 ();
         // If S212 asks to leave early, the routine stops here. Page size and current page are not
         // stamped, and savegridstate is never called for this pass.
         if ( returnInSub )
         {
            // returnInSub stays true so the routine that called this one also sees the early exit.
            returnInSub = true;
            if (true) return;
         }
         // Page size is stored as text: subGrid_Rows is formatted by Str with width 10 and no
         // decimals.
         AV11GridState.gxTpr_Pagesize = StringUtil.Str( (decimal)(subGrid_Rows), 10, 0);
         AV11GridState.gxTpr_Currentpage = (short)(subGrid_fnc_Currentpage( ));
         // The state is serialized with ToXml(false, true, "", "") and written under the same key
         // that was read at the start.
         new GeneXus.Programs.wwpbaseobjects.savegridstate(context ).execute(  AV164Pgmname+"GridState",  AV11GridState.ToXml(false, true, "", "")) ;
      }
	}
}
