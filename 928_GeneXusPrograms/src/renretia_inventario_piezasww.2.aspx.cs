/*
 * Rebuilds the list grid's saved state and stores it again. It loads the last saved state from
 * session, then overwrites the sort order and the whole filter list from the current filter
 * variables. Next it calls S212. Unless S212 sets returnInSub, it adds the page size and current
 * page and saves the XML under the same key it read from. AV11GridState and the returnInSub flag
 * are the state this routine shares with the other subroutines.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Storage;
using GeneXus.Data;
using ZalrelorIntegracionNetCore;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
   public partial class renretia_inventario_piezasww : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void S192( )
      {
         /* 'SAVEGRIDSTATE' Routine */
         returnInSub = false;
         // Loading the stored state first keeps any parts that this routine does not overwrite
         // later.
         AV11GridState.FromXml(AV36Session.Get(AV158Pgmname+"GridState"), null, "", "");
         AV11GridState.gxTpr_Orderedby = AV14OrderedBy;
         AV11GridState.gxTpr_Ordereddsc = AV15OrderedDsc;
         // Clearing before re-adding means a filter the user has since emptied is not carried over
         // from an earlier save.
         AV11GridState.gxTpr_Filtervalues.Clear();
         // Text filters are added with a value and a selection. Each half counts as active only if
         // it is non-blank after right-trimming, so a value of "   " is treated as empty.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState, "TFTBCOUNTRY", "Pais", ! String.IsNullOrEmpty(StringUtil.RTrim( AV40TFtbCountry)), 0, AV40TFtbCountry, "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV41TFtbCountry_Sel)), AV41TFtbCountry_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState, "TFCCSGRUPOID", "Sistema", ! String.IsNullOrEmpty(StringUtil.RTrim( AV42TFCCSGrupoID)), 0, AV42TFCCSGrupoID, "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV43TFCCSGrupoID_Sel)), AV43TFCCSGrupoID_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState, "TFIP_CODIGODEALER", "Codigo Dealer", ! String.IsNullOrEmpty(StringUtil.RTrim( AV44TFIP_CodigoDealer)), 0, AV44TFIP_CodigoDealer, "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV45TFIP_CodigoDealer_Sel)), AV45TFIP_CodigoDealer_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState, "TFIP_CODIGOARTICULO", "Codigo Artículo", ! String.IsNullOrEmpty(StringUtil.RTrim( AV46TFIP_CodigoArticulo)), 0, AV46TFIP_CodigoArticulo, "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV47TFIP_CodigoArticulo_Sel)), AV47TFIP_CodigoArticulo_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState, "TFIP_NOMBREARTICULO", "Artículo", ! String.IsNullOrEmpty(StringUtil.RTrim( AV54TFIP_NombreArticulo)), 0, AV54TFIP_NombreArticulo, "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV55TFIP_NombreArticulo_Sel)), AV55TFIP_NombreArticulo_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState, "TFIP_NOMBRECCS", "VELRANEX", ! String.IsNullOrEmpty(StringUtil.RTrim( AV48TFIP_NombreVELRANEX)), 0, AV48TFIP_NombreVELRANEX, "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV49TFIP_NombreVELRANEX_Sel)), AV49TFIP_NombreVELRANEX_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState, "TFIP_CODIGOBODEGA", "Dealer", ! String.IsNullOrEmpty(StringUtil.RTrim( AV50TFIP_CodigoBodega)), 0, AV50TFIP_CodigoBodega, "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV51TFIP_CodigoBodega_Sel)), AV51TFIP_CodigoBodega_Sel, "");
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState, "TFIP_NOMBREMARCA", "Marca", ! String.IsNullOrEmpty(StringUtil.RTrim( AV60TFIP_NombreMarca)), 0, AV60TFIP_NombreMarca, "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV61TFIP_NombreMarca_Sel)), AV61TFIP_NombreMarca_Sel, "");
         // A numeric range counts as active when either bound is non-zero. Both bounds are stored
         // as trimmed strings formatted with length 1 and no decimals.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState, "TFIP_HOMOLOGADO", "Homologado", ! (0==AV93TFIP_Homologado) || ! (0==AV94TFIP_Homologado_To), 0, StringUtil.Trim( StringUtil.Str( (decimal)(AV93TFIP_Homologado), 1, 0)), StringUtil.Trim( StringUtil.Str( (decimal)(AV94TFIP_Homologado_To), 1, 0)));
         // A date range counts as active when either bound differs from DateTime.MinValue. Both
         // bounds are stored as text produced by DToC with format 2 and "/" as the separator, and
         // the other date ranges below follow the same pattern.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState, "TFIP_FECHAULTIMACOMPRA", "Fecha Ultima Compra", ! (DateTime.MinValue==AV64TFIP_FechaUltimaCompra) || ! (DateTime.MinValue==AV65TFIP_FechaUltimaCompra_To), 0, StringUtil.Trim( context.localUtil.DToC( AV64TFIP_FechaUltimaCompra, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV65TFIP_FechaUltimaCompra_To, 2, "/")));
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState, "TFIP_FECHAULTIMAVENTA", "Fecha Ultima Venta", ! (DateTime.MinValue==AV69TFIP_FechaUltimaVenta) || ! (DateTime.MinValue==AV70TFIP_FechaUltimaVenta_To), 0, StringUtil.Trim( context.localUtil.DToC( AV69TFIP_FechaUltimaVenta, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV70TFIP_FechaUltimaVenta_To, 2, "/")));
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState, "TFIP_CARGAFECHA", "Carga Fecha", ! (DateTime.MinValue==AV95TFIP_CargaFecha) || ! (DateTime.MinValue==AV96TFIP_CargaFecha_To), 0, StringUtil.Trim( context.localUtil.DToC( AV95TFIP_CargaFecha, 2, "/")), StringUtil.Trim( context.localUtil.DToC( AV96TFIP_CargaFecha_To, 2, "/")));
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState, "TFIP_CARGAHORA", "Carga Hora", ! String.IsNullOrEmpty(StringUtil.RTrim( AV100TFIP_CargaHora)), 0, AV100TFIP_CargaHora, "", ! String.IsNullOrEmpty(StringUtil.RTrim( AV101TFIP_CargaHora_Sel)), AV101TFIP_CargaHora_Sel, "");
         // S212 runs after all filters are in place, so anything it adds to the state sits beside
         // them.
         S212( ) ;
         if ( returnInSub )
         {
            // When S212 asks to return early, the flag is left true so the caller can also unwind.
            // In that case neither the paging fields nor the save below are reached.
            returnInSub = true;
            if (true) return;
         }
         // The page size is stored as a decimal string of width 10.
         AV11GridState.gxTpr_Pagesize = StringUtil.Str( (decimal)(subGrid_Rows), 10, 0);
         AV11GridState.gxTpr_Currentpage = (short)subGrid_fnc_Currentpage();
         // The key is the program name plus "GridState", the same key read from session at the
         // start, so the next load picks up this saved version.
         new GeneXus.Programs.wwpbaseobjects.savegridstate(context ).execute(  AV158Pgmname+"GridState",  AV11GridState.ToXml(false, true, "", ""));
      }

   }

}
