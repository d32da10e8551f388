/*
 * Implements paging for a web list grid of inventory records. subGrid_fnc_Recordsperpage turns
 * subGrid_Rows into a page size, and subGrid_fnc_Currentpage derives a 1-based page number from
 * the stored offset GRID_nFirstRecordOnPage. subgrid_firstpage and subgrid_nextpage share one
 * sequence: they copy the filter fields into the AV159–AV240 fields, move the offset, and write
 * the offset to a hidden field. Only in full Ajax mode do they then call gxgrGrid_refresh with the
 * filter values. Both send the integrity footer hashes before returning 0, or 2 when the next page
 * cannot be shown.
 */
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Web;
using System.Web.Security;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Localization;
using GeneXus.Mail;
using GeneXus.Notifications;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebSockets;
using GeneXus.Workers;
using GeneXus.XML;
using GeneXus.XMLSerialize;
using GeneXus.Programs;
using GeneXus.Programs.genexusutilities;

namespace GeneXus.Programs
{
   public partial class renretia_inventario_piezasww : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Gives the page size: subGrid_Rows when it is positive, otherwise -1. For example, 10 rows
      /// gives 10. Multiplying by 1 leaves the value unchanged.
      /// </summary>
      protected int subGrid_fnc_Recordsperpage( )
      {
         // A zero or negative row setting falls through to -1. No positive page size is reported
         // in that case.
         if ( subGrid_Rows > 0 )
         {
            return subGrid_Rows*1 ;
         }
         else
         {
            // -1 is also the divisor in subGrid_fnc_Currentpage and the step in subgrid_nextpage,
            // so callers get this value as it stands.
            return -1 ;
         }
      }

      /// <summary>
      /// The page number is offset divided by page size, with the fraction dropped, plus one.
      /// Offset 20 with size 10 gives 2 + 1 = 3. Offset 25 gives 2.5, which becomes 2 and then page
      /// 3.
      /// </summary>
      protected int subGrid_fnc_Currentpage( )
      {
         // The division is done in decimal, then cast to long, which truncates toward zero before
         // NumberUtil.Int and the +1 apply. With a page size of -1 and offset 0, the result is
         // page 1.
         return (int)(NumberUtil.Int( (long)(decimal)(GRID_nFirstRecordOnPage/ (decimal)(subGrid_fnc_Recordsperpage( )))) + 1) ;
      }

      /// <summary>
      /// Resets paging to the first record and, in full Ajax mode, refreshes the grid. It always
      /// returns 0, whatever the record count.
      /// </summary>
      protected short subgrid_firstpage( )
      {
         // Before the offset changes, every dynamic filter slot and each column filter is copied
         // into the AV159–AV240 fields. The same block of assignments opens subgrid_nextpage, so
         // keep the two copies in step when a filter is added or renamed.
         AV159Renretia_inventario_piezaswwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
         AV160Renretia_inventario_piezaswwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
         AV161Renretia_inventario_piezaswwds_3_tbcountry1 = AV126tbCountry1;
         AV162Renretia_inventario_piezaswwds_4_ccsgrupoid1 = AV102VELRANEXGrupoID1;
         AV163Renretia_inventario_piezaswwds_5_ip_codigodealer1 = AV103IP_CodigoDealer1;
         AV164Renretia_inventario_piezaswwds_6_ip_codigoarticulo1 = AV104IP_CodigoArticulo1;
         AV165Renretia_inventario_piezaswwds_7_ip_nombrearticulo1 = AV127IP_NombreArticulo1;
         AV166Renretia_inventario_piezaswwds_8_ip_nombreccs1 = AV19IP_NombreVELRANEX1;
         AV167Renretia_inventario_piezaswwds_9_ip_codigobodega1 = AV128IP_CodigoBodega1;
         AV168Renretia_inventario_piezaswwds_10_ip_nombremarca1 = AV129IP_NombreMarca1;
         AV169Renretia_inventario_piezaswwds_11_ip_homologado1 = AV108IP_Homologado1;
         AV170Renretia_inventario_piezaswwds_12_ip_fechaultimacompra1 = AV130IP_FechaUltimaCompra1;
         AV171Renretia_inventario_piezaswwds_13_ip_fechaultimacompra_to1 = AV131IP_FechaUltimaCompra_To1;
         AV172Renretia_inventario_piezaswwds_14_ip_fechaultimaventa1 = AV132IP_FechaUltimaVenta1;
         AV173Renretia_inventario_piezaswwds_15_ip_fechaultimaventa_to1 = AV133IP_FechaUltimaVenta_To1;
         AV174Renretia_inventario_piezaswwds_16_ip_cargafecha1 = AV105IP_CargaFecha1;
         AV175Renretia_inventario_piezaswwds_17_ip_cargafecha_to1 = AV106IP_CargaFecha_To1;
         AV176Renretia_inventario_piezaswwds_18_ip_cargahora1 = AV107IP_CargaHora1;
         // Slots 2 and 3 each carry an enabled flag copied with them. Slot 1 has no such flag in
         // this list.
         AV177Renretia_inventario_piezaswwds_19_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2;
         AV178Renretia_inventario_piezaswwds_20_dynamicfiltersselector2 = AV21DynamicFiltersSelector2;
         AV179Renretia_inventario_piezaswwds_21_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2;
         AV180Renretia_inventario_piezaswwds_22_tbcountry2 = AV134tbCountry2;
         AV181Renretia_inventario_piezaswwds_23_ccsgrupoid2 = AV109VELRANEXGrupoID2;
         AV182Renretia_inventario_piezaswwds_24_ip_codigodealer2 = AV110IP_CodigoDealer2;
         AV183Renretia_inventario_piezaswwds_25_ip_codigoarticulo2 = AV111IP_CodigoArticulo2;
         AV184Renretia_inventario_piezaswwds_26_ip_nombrearticulo2 = AV135IP_NombreArticulo2;
         AV185Renretia_inventario_piezaswwds_27_ip_nombreccs2 = AV23IP_NombreVELRANEX2;
         AV186Renretia_inventario_piezaswwds_28_ip_codigobodega2 = AV136IP_CodigoBodega2;
         AV187Renretia_inventario_piezaswwds_29_ip_nombremarca2 = AV137IP_NombreMarca2;
         AV188Renretia_inventario_piezaswwds_30_ip_homologado2 = AV115IP_Homologado2;
         AV189Renretia_inventario_piezaswwds_31_ip_fechaultimacompra2 = AV138IP_FechaUltimaCompra2;
         AV190Renretia_inventario_piezaswwds_32_ip_fechaultimacompra_to2 = AV139IP_FechaUltimaCompra_To2;
         AV191Renretia_inventario_piezaswwds_33_ip_fechaultimaventa2 = AV140IP_FechaUltimaVenta2;
         AV192Renretia_inventario_piezaswwds_34_ip_fechaultimaventa_to2 = AV141IP_FechaUltimaVenta_To2;
         AV193Renretia_inventario_piezaswwds_35_ip_cargafecha2 = AV112IP_CargaFecha2;
         AV194Renretia_inventario_piezaswwds_36_ip_cargafecha_to2 = AV113IP_CargaFecha_To2;
         AV195Renretia_inventario_piezaswwds_37_ip_cargahora2 = AV114IP_CargaHora2;
         AV196Renretia_inventario_piezaswwds_38_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3;
         AV197Renretia_inventario_piezaswwds_39_dynamicfiltersselector3 = AV25DynamicFiltersSelector3;
         AV198Renretia_inventario_piezaswwds_40_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3;
         AV199Renretia_inventario_piezaswwds_41_tbcountry3 = AV142tbCountry3;
         AV200Renretia_inventario_piezaswwds_42_ccsgrupoid3 = AV116VELRANEXGrupoID3;
         AV201Renretia_inventario_piezaswwds_43_ip_codigodealer3 = AV117IP_CodigoDealer3;
         AV202Renretia_inventario_piezaswwds_44_ip_codigoarticulo3 = AV118IP_CodigoArticulo3;
         AV203Renretia_inventario_piezaswwds_45_ip_nombrearticulo3 = AV143IP_NombreArticulo3;
         AV204Renretia_inventario_piezaswwds_46_ip_nombreccs3 = AV27IP_NombreVELRANEX3;
         AV205Renretia_inventario_piezaswwds_47_ip_codigobodega3 = AV144IP_CodigoBodega3;
         AV206Renretia_inventario_piezaswwds_48_ip_nombremarca3 = AV145IP_NombreMarca3;
         AV207Renretia_inventario_piezaswwds_49_ip_homologado3 = AV122IP_Homologado3;
         AV208Renretia_inventario_piezaswwds_50_ip_fechaultimacompra3 = AV146IP_FechaUltimaCompra3;
         AV209Renretia_inventario_piezaswwds_51_ip_fechaultimacompra_to3 = AV147IP_FechaUltimaCompra_To3;
         AV210Renretia_inventario_piezaswwds_52_ip_fechaultimaventa3 = AV148IP_FechaUltimaVenta3;
         AV211Renretia_inventario_piezaswwds_53_ip_fechaultimaventa_to3 = AV149IP_FechaUltimaVenta_To3;
         AV212Renretia_inventario_piezaswwds_54_ip_cargafecha3 = AV119IP_CargaFecha3;
         AV213Renretia_inventario_piezaswwds_55_ip_cargafecha_to3 = AV120IP_CargaFecha_To3;
         AV214Renretia_inventario_piezaswwds_56_ip_cargahora3 = AV121IP_CargaHora3;
         // The column filters come in pairs: a typed value and a _Sel value for the same column,
         // copied side by side.
         AV215Renretia_inventario_piezaswwds_57_tftbcountry = AV40TFtbCountry;
         AV216Renretia_inventario_piezaswwds_58_tftbcountry_sel = AV41TFtbCountry_Sel;
         AV217Renretia_inventario_piezaswwds_59_tfccsgrupoid = AV42TFCCSGrupoID;
         AV218Renretia_inventario_piezaswwds_60_tfccsgrupoid_sel = AV43TFCCSGrupoID_Sel;
         AV219Renretia_inventario_piezaswwds_61_tfip_codigodealer = AV44TFIP_CodigoDealer;
         AV220Renretia_inventario_piezaswwds_62_tfip_codigodealer_sel = AV45TFIP_CodigoDealer_Sel;
         AV221Renretia_inventario_piezaswwds_63_tfip_codigoarticulo = AV46TFIP_CodigoArticulo;
         AV222Renretia_inventario_piezaswwds_64_tfip_codigoarticulo_sel = AV47TFIP_CodigoArticulo_Sel;
         AV223Renretia_inventario_piezaswwds_65_tfip_nombrearticulo = AV54TFIP_NombreArticulo;
         AV224Renretia_inventario_piezaswwds_66_tfip_nombrearticulo_sel = AV55TFIP_NombreArticulo_Sel;
         AV225Renretia_inventario_piezaswwds_67_tfip_nombreccs = AV48TFIP_NombreVELRANEX;
         AV226Renretia_inventario_piezaswwds_68_tfip_nombreccs_sel = AV49TFIP_NombreVELRANEX_Sel;
         AV227Renretia_inventario_piezaswwds_69_tfip_codigobodega = AV50TFIP_CodigoBodega;
         AV228Renretia_inventario_piezaswwds_70_tfip_codigobodega_sel = AV51TFIP_CodigoBodega_Sel;
         AV229Renretia_inventario_piezaswwds_71_tfip_nombremarca = AV60TFIP_NombreMarca;
         AV230Renretia_inventario_piezaswwds_72_tfip_nombremarca_sel = AV61TFIP_NombreMarca_Sel;
         // Homologado is copied as a from/to pair rather than a value/_Sel pair, like the date
         // columns below it.
         AV231Renretia_inventario_piezaswwds_73_tfip_homologado = AV93TFIP_Homologado;
         AV232Renretia_inventario_piezaswwds_74_tfip_homologado_to = AV94TFIP_Homologado_To;
         AV233Renretia_inventario_piezaswwds_75_tfip_fechaultimacompra = AV64TFIP_FechaUltimaCompra;
         AV234Renretia_inventario_piezaswwds_76_tfip_fechaultimacompra_to = AV65TFIP_FechaUltimaCompra_To;
         AV235Renretia_inventario_piezaswwds_77_tfip_fechaultimaventa = AV69TFIP_FechaUltimaVenta;
         AV236Renretia_inventario_piezaswwds_78_tfip_fechaultimaventa_to = AV70TFIP_FechaUltimaVenta_To;
         AV237Renretia_inventario_piezaswwds_79_tfip_cargafecha = AV95TFIP_CargaFecha;
         AV238Renretia_inventario_piezaswwds_80_tfip_cargafecha_to = AV96TFIP_CargaFecha_To;
         // The time column returns to the value/_Sel pairing used by the text columns.
         AV239Renretia_inventario_piezaswwds_81_tfip_cargahora = AV100TFIP_CargaHora;
         AV240Renretia_inventario_piezaswwds_82_tfip_cargahora_sel = AV101TFIP_CargaHora_Sel;
         // Offset 0 means the first record is at the top of the page. subGrid_fnc_Currentpage then
         // yields page 1 whenever the page size is non-zero.
         GRID_nFirstRecordOnPage = 0;
         // The offset is written as plain integer text: up to 15 digits, no decimals, "." as
         // separator, left-trimmed. An offset of 0 becomes "0", so the page carries the reset
         // offset.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // The grid is refreshed from here only in full Ajax mode. In other modes this method just
         // stores the offset and the hashes.
         if ( isFullAjaxMode( ) )
         {
            // Passes the original filter fields, not the AV159–AV240 copies, along with page size,
            // ordering, grid state, column selector, authorization flags and Gx_date. The argument
            // order does not follow the field numbering, so match it to gxgrGrid_refresh's
            // parameter list when changing it.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV126tbCountry1, AV102VELRANEXGrupoID1, AV103IP_CodigoDealer1, AV104IP_CodigoArticulo1, AV127IP_NombreArticulo1, AV19IP_NombreVELRANEX1, AV128IP_CodigoBodega1, AV129IP_NombreMarca1, AV108IP_Homologado1, AV107IP_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV134tbCountry2, AV109VELRANEXGrupoID2, AV110IP_CodigoDealer2, AV111IP_CodigoArticulo2, AV135IP_NombreArticulo2, AV23IP_NombreVELRANEX2, AV136IP_CodigoBodega2, AV137IP_NombreMarca2, AV115IP_Homologado2, AV114IP_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV142tbCountry3, AV116VELRANEXGrupoID3, AV117IP_CodigoDealer3, AV118IP_CodigoArticulo3, AV143IP_NombreArticulo3, AV27IP_NombreVELRANEX3, AV144IP_CodigoBodega3, AV145IP_NombreMarca3, AV122IP_Homologado3, AV121IP_CargaHora3, AV130IP_FechaUltimaCompra1, AV132IP_FechaUltimaVenta1, AV105IP_CargaFecha1, AV138IP_FechaUltimaCompra2, AV140IP_FechaUltimaVenta2, AV112IP_CargaFecha2, AV146IP_FechaUltimaCompra3, AV148IP_FechaUltimaVenta3, AV119IP_CargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV93TFIP_Homologado, AV94TFIP_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV158Pgmname, AV131IP_FechaUltimaCompra_To1, AV133IP_FechaUltimaVenta_To1, AV106IP_CargaFecha_To1, AV139IP_FechaUltimaCompra_To2, AV141IP_FechaUltimaVenta_To2, AV113IP_CargaFecha_To2, AV147IP_FechaUltimaCompra_To3, AV149IP_FechaUltimaVenta_To3, AV120IP_CargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFIP_CodigoDealer, AV45TFIP_CodigoDealer_Sel, AV46TFIP_CodigoArticulo, AV47TFIP_CodigoArticulo_Sel, AV54TFIP_NombreArticulo, AV55TFIP_NombreArticulo_Sel, AV48TFIP_NombreVELRANEX, AV49TFIP_NombreVELRANEX_Sel, AV50TFIP_CodigoBodega, AV51TFIP_CodigoBodega_Sel, AV60TFIP_NombreMarca, AV61TFIP_NombreMarca_Sel, AV64TFIP_FechaUltimaCompra, AV65TFIP_FechaUltimaCompra_To, AV69TFIP_FechaUltimaVenta, AV70TFIP_FechaUltimaVenta_To, AV95TFIP_CargaFecha, AV96TFIP_CargaFecha_To, AV100TFIP_CargaHora, AV101TFIP_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV86IsAuthorized_Display, Gx_date, AV92IsAuthorized_Insert) ;
         }
         // The integrity hashes are sent after any refresh and in every mode, so the footer
         // reflects the state this method leaves.
         send_integrity_footer_hashes( ) ;
         // Returning 0 reports that the first page is shown. Unlike subgrid_nextpage, there is no
         // end-of-data case here.
         return 0 ;
      }

      /// <summary>
      /// Advances the offset by one page when the current page is full and data has not ended. It
      /// returns 2 when it cannot advance, or when end of data is flagged after the refresh.
      /// </summary>
      protected short subgrid_nextpage( )
      {
         // Same copy into the AV159–AV240 fields as in subgrid_firstpage. It happens before the
         // record count is read, so the copies are current when subGrid_fnc_Recordcount runs.
         AV159Renretia_inventario_piezaswwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
         AV160Renretia_inventario_piezaswwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
         AV161Renretia_inventario_piezaswwds_3_tbcountry1 = AV126tbCountry1;
         AV162Renretia_inventario_piezaswwds_4_ccsgrupoid1 = AV102VELRANEXGrupoID1;
         AV163Renretia_inventario_piezaswwds_5_ip_codigodealer1 = AV103IP_CodigoDealer1;
         AV164Renretia_inventario_piezaswwds_6_ip_codigoarticulo1 = AV104IP_CodigoArticulo1;
         AV165Renretia_inventario_piezaswwds_7_ip_nombrearticulo1 = AV127IP_NombreArticulo1;
         AV166Renretia_inventario_piezaswwds_8_ip_nombreccs1 = AV19IP_NombreVELRANEX1;
         AV167Renretia_inventario_piezaswwds_9_ip_codigobodega1 = AV128IP_CodigoBodega1;
         AV168Renretia_inventario_piezaswwds_10_ip_nombremarca1 = AV129IP_NombreMarca1;
         AV169Renretia_inventario_piezaswwds_11_ip_homologado1 = AV108IP_Homologado1;
         AV170Renretia_inventario_piezaswwds_12_ip_fechaultimacompra1 = AV130IP_FechaUltimaCompra1;
         AV171Renretia_inventario_piezaswwds_13_ip_fechaultimacompra_to1 = AV131IP_FechaUltimaCompra_To1;
         AV172Renretia_inventario_piezaswwds_14_ip_fechaultimaventa1 = AV132IP_FechaUltimaVenta1;
         AV173Renretia_inventario_piezaswwds_15_ip_fechaultimaventa_to1 = AV133IP_FechaUltimaVenta_To1;
         AV174Renretia_inventario_piezaswwds_16_ip_cargafecha1 = AV105IP_CargaFecha1;
         AV175Renretia_inventario_piezaswwds_17_ip_cargafecha_to1 = AV106IP_CargaFecha_To1;
         AV176Renretia_inventario_piezaswwds_18_ip_cargahora1 = AV107IP_CargaHora1;
         AV177Renretia_inventario_piezaswwds_19_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2;
         AV178Renretia_inventario_piezaswwds_20_dynamicfiltersselector2 = AV21DynamicFiltersSelector2;
         AV179Renretia_inventario_piezaswwds_21_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2;
         AV180Renretia_inventario_piezaswwds_22_tbcountry2 = AV134tbCountry2;
         AV181Renretia_inventario_piezaswwds_23_ccsgrupoid2 = AV109VELRANEXGrupoID2;
         AV182Renretia_inventario_piezaswwds_24_ip_codigodealer2 = AV110IP_CodigoDealer2;
         AV183Renretia_inventario_piezaswwds_25_ip_codigoarticulo2 = AV111IP_CodigoArticulo2;
         AV184Renretia_inventario_piezaswwds_26_ip_nombrearticulo2 = AV135IP_NombreArticulo2;
         AV185Renretia_inventario_piezaswwds_27_ip_nombreccs2 = AV23IP_NombreVELRANEX2;
         AV186Renretia_inventario_piezaswwds_28_ip_codigobodega2 = AV136IP_CodigoBodega2;
         AV187Renretia_inventario_piezaswwds_29_ip_nombremarca2 = AV137IP_NombreMarca2;
         AV188Renretia_inventario_piezaswwds_30_ip_homologado2 = AV115IP_Homologado2;
         AV189Renretia_inventario_piezaswwds_31_ip_fechaultimacompra2 = AV138IP_FechaUltimaCompra2;
         AV190Renretia_inventario_piezaswwds_32_ip_fechaultimacompra_to2 = AV139IP_FechaUltimaCompra_To2;
         AV191Renretia_inventario_piezaswwds_33_ip_fechaultimaventa2 = AV140IP_FechaUltimaVenta2;
         AV192Renretia_inventario_piezaswwds_34_ip_fechaultimaventa_to2 = AV141IP_FechaUltimaVenta_To2;
         AV193Renretia_inventario_piezaswwds_35_ip_cargafecha2 = AV112IP_CargaFecha2;
         AV194Renretia_inventario_piezaswwds_36_ip_cargafecha_to2 = AV113IP_CargaFecha_To2;
         AV195Renretia_inventario_piezaswwds_37_ip_cargahora2 = AV114IP_CargaHora2;
         AV196Renretia_inventario_piezaswwds_38_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3;
         AV197Renretia_inventario_piezaswwds_39_dynamicfiltersselector3 = AV25DynamicFiltersSelector3;
         AV198Renretia_inventario_piezaswwds_40_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3;
         AV199Renretia_inventario_piezaswwds_41_tbcountry3 = AV142tbCountry3;
         AV200Renretia_inventario_piezaswwds_42_ccsgrupoid3 = AV116VELRANEXGrupoID3;
         AV201Renretia_inventario_piezaswwds_43_ip_codigodealer3 = AV117IP_CodigoDealer3;
         AV202Renretia_inventario_piezaswwds_44_ip_codigoarticulo3 = AV118IP_CodigoArticulo3;
         AV203Renretia_inventario_piezaswwds_45_ip_nombrearticulo3 = AV143IP_NombreArticulo3;
         AV204Renretia_inventario_piezaswwds_46_ip_nombreccs3 = AV27IP_NombreVELRANEX3;
         AV205Renretia_inventario_piezaswwds_47_ip_codigobodega3 = AV144IP_CodigoBodega3;
         AV206Renretia_inventario_piezaswwds_48_ip_nombremarca3 = AV145IP_NombreMarca3;
         AV207Renretia_inventario_piezaswwds_49_ip_homologado3 = AV122IP_Homologado3;
         AV208Renretia_inventario_piezaswwds_50_ip_fechaultimacompra3 = AV146IP_FechaUltimaCompra3;
         AV209Renretia_inventario_piezaswwds_51_ip_fechaultimacompra_to3 = AV147IP_FechaUltimaCompra_To3;
         AV210Renretia_inventario_piezaswwds_52_ip_fechaultimaventa3 = AV148IP_FechaUltimaVenta3;
         AV211Renretia_inventario_piezaswwds_53_ip_fechaultimaventa_to3 = AV149IP_FechaUltimaVenta_To3;
         AV212Renretia_inventario_piezaswwds_54_ip_cargafecha3 = AV119IP_CargaFecha3;
         AV213Renretia_inventario_piezaswwds_55_ip_cargafecha_to3 = AV120IP_CargaFecha_To3;
         AV214Renretia_inventario_piezaswwds_56_ip_cargahora3 = AV121IP_CargaHora3;
         AV215Renretia_inventario_piezaswwds_57_tftbcountry = AV40TFtbCountry;
         AV216Renretia_inventario_piezaswwds_58_tftbcountry_sel = AV41TFtbCountry_Sel;
         AV217Renretia_inventario_piezaswwds_59_tfccsgrupoid = AV42TFCCSGrupoID;
         AV218Renretia_inventario_piezaswwds_60_tfccsgrupoid_sel = AV43TFCCSGrupoID_Sel;
         AV219Renretia_inventario_piezaswwds_61_tfip_codigodealer = AV44TFIP_CodigoDealer;
         AV220Renretia_inventario_piezaswwds_62_tfip_codigodealer_sel = AV45TFIP_CodigoDealer_Sel;
         AV221Renretia_inventario_piezaswwds_63_tfip_codigoarticulo = AV46TFIP_CodigoArticulo;
         AV222Renretia_inventario_piezaswwds_64_tfip_codigoarticulo_sel = AV47TFIP_CodigoArticulo_Sel;
         AV223Renretia_inventario_piezaswwds_65_tfip_nombrearticulo = AV54TFIP_NombreArticulo;
         AV224Renretia_inventario_piezaswwds_66_tfip_nombrearticulo_sel = AV55TFIP_NombreArticulo_Sel;
         AV225Renretia_inventario_piezaswwds_67_tfip_nombreccs = AV48TFIP_NombreVELRANEX;
         AV226Renretia_inventario_piezaswwds_68_tfip_nombreccs_sel = AV49TFIP_NombreVELRANEX_Sel;
         AV227Renretia_inventario_piezaswwds_69_tfip_codigobodega = AV50TFIP_CodigoBodega;
         AV228Renretia_inventario_piezaswwds_70_tfip_codigobodega_sel = AV51TFIP_CodigoBodega_Sel;
         AV229Renretia_inventario_piezaswwds_71_tfip_nombremarca = AV60TFIP_NombreMarca;
         AV230Renretia_inventario_piezaswwds_72_tfip_nombremarca_sel = AV61TFIP_NombreMarca_Sel;
         AV231Renretia_inventario_piezaswwds_73_tfip_homologado = AV93TFIP_Homologado;
         AV232Renretia_inventario_piezaswwds_74_tfip_homologado_to = AV94TFIP_Homologado_To;
         AV233Renretia_inventario_piezaswwds_75_tfip_fechaultimacompra = AV64TFIP_FechaUltimaCompra;
         AV234Renretia_inventario_piezaswwds_76_tfip_fechaultimacompra_to = AV65TFIP_FechaUltimaCompra_To;
         AV235Renretia_inventario_piezaswwds_77_tfip_fechaultimaventa = AV69TFIP_FechaUltimaVenta;
         AV236Renretia_inventario_piezaswwds_78_tfip_fechaultimaventa_to = AV70TFIP_FechaUltimaVenta_To;
         AV237Renretia_inventario_piezaswwds_79_tfip_cargafecha = AV95TFIP_CargaFecha;
         AV238Renretia_inventario_piezaswwds_80_tfip_cargafecha_to = AV96TFIP_CargaFecha_To;
         AV239Renretia_inventario_piezaswwds_81_tfip_cargahora = AV100TFIP_CargaHora;
         AV240Renretia_inventario_piezaswwds_82_tfip_cargahora_sel = AV101TFIP_CargaHora_Sel;
         // The count is stored in GRID_nRecordCount and compared with the page size on the next
         // line.
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         // The offset moves only when the count reaches at least one page and GRID_nEOF is 0. With
         // size 10, count 10 and offset 20, the offset becomes 30.
         if ( ( GRID_nRecordCount >= subGrid_fnc_Recordsperpage( ) ) && ( GRID_nEOF == 0 ) )
         {
            // The step is subGrid_fnc_Recordsperpage(), the same value used in the comparison, so
            // the offset moves by exactly one page size.
            GRID_nFirstRecordOnPage = (long)(GRID_nFirstRecordOnPage+subGrid_fnc_Recordsperpage( ));
         }
         else
         {
            // A short count or a set GRID_nEOF returns 2 at once. The offset, hidden field and
            // grid container stay unchanged, no refresh runs and no hashes are sent. A count of 7
            // with size 10 takes this path.
            return 2 ;
         }
         // Same 15-digit integer text as in subgrid_firstpage. The advanced offset, for example
         // "30", is written back so the next request starts from it.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // The offset is also set as a property on GridContainer, which subgrid_firstpage does not
         // do. The grid container therefore carries the new offset along with the hidden field.
         GridContainer.AddObjectProperty("GRID_nFirstRecordOnPage", GRID_nFirstRecordOnPage);
         // As in subgrid_firstpage, the grid is re-queried from here only in full Ajax mode.
         if ( isFullAjaxMode( ) )
         {
            // Same argument list as in subgrid_firstpage, now with the advanced offset in effect.
            // Any change to the refresh signature must be made in both calls.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV126tbCountry1, AV102VELRANEXGrupoID1, AV103IP_CodigoDealer1, AV104IP_CodigoArticulo1, AV127IP_NombreArticulo1, AV19IP_NombreVELRANEX1, AV128IP_CodigoBodega1, AV129IP_NombreMarca1, AV108IP_Homologado1, AV107IP_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV134tbCountry2, AV109VELRANEXGrupoID2, AV110IP_CodigoDealer2, AV111IP_CodigoArticulo2, AV135IP_NombreArticulo2, AV23IP_NombreVELRANEX2, AV136IP_CodigoBodega2, AV137IP_NombreMarca2, AV115IP_Homologado2, AV114IP_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV142tbCountry3, AV116VELRANEXGrupoID3, AV117IP_CodigoDealer3, AV118IP_CodigoArticulo3, AV143IP_NombreArticulo3, AV27IP_NombreVELRANEX3, AV144IP_CodigoBodega3, AV145IP_NombreMarca3, AV122IP_Homologado3, AV121IP_CargaHora3, AV130IP_FechaUltimaCompra1, AV132IP_FechaUltimaVenta1, AV105IP_CargaFecha1, AV138IP_FechaUltimaCompra2, AV140IP_FechaUltimaVenta2, AV112IP_CargaFecha2, AV146IP_FechaUltimaCompra3, AV148IP_FechaUltimaVenta3, AV119IP_CargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV93TFIP_Homologado, AV94TFIP_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV158Pgmname, AV131IP_FechaUltimaCompra_To1, AV133IP_FechaUltimaVenta_To1, AV106IP_CargaFecha_To1, AV139IP_FechaUltimaCompra_To2, AV141IP_FechaUltimaVenta_To2, AV113IP_CargaFecha_To2, AV147IP_FechaUltimaCompra_To3, AV149IP_FechaUltimaVenta_To3, AV120IP_CargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFIP_CodigoDealer, AV45TFIP_CodigoDealer_Sel, AV46TFIP_CodigoArticulo, AV47TFIP_CodigoArticulo_Sel, AV54TFIP_NombreArticulo, AV55TFIP_NombreArticulo_Sel, AV48TFIP_NombreVELRANEX, AV49TFIP_NombreVELRANEX_Sel, AV50TFIP_CodigoBodega, AV51TFIP_CodigoBodega_Sel, AV60TFIP_NombreMarca, AV61TFIP_NombreMarca_Sel, AV64TFIP_FechaUltimaCompra, AV65TFIP_FechaUltimaCompra_To, AV69TFIP_FechaUltimaVenta, AV70TFIP_FechaUltimaVenta_To, AV95TFIP_CargaFecha, AV96TFIP_CargaFecha_To, AV100TFIP_CargaHora, AV101TFIP_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV86IsAuthorized_Display, Gx_date, AV92IsAuthorized_Insert) ;
         }
         // Hashes go out after the refresh. The early return above skips this step entirely.
         send_integrity_footer_hashes( ) ;
         // GRID_nEOF was 0 at the check above, so a 2 here can only come from a change made by the
         // calls after that check. Otherwise 0 reports that the next page is shown.
         return (short)(((GRID_nEOF==0) ? 0 : 2)) ;
      }
   }
}
