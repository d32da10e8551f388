/*
 * Moves the inventory grid back one page or to the last page, keeping the grid's first-record
 * offset and the filters in step. Each handler first copies the three dynamic filter rows
 * (selector, operator and per-field values) and the column filters into the numbered
 * Renretia_inventario_piezaswwds slots. It then recomputes the shared GRID_nFirstRecordOnPage
 * offset and writes it to a hidden field. In full-Ajax mode it refreshes the grid from the
 * unnumbered AV variables, and finally sends the integrity footer hashes. The previous-page
 * handler can refuse the move and return 2; the last-page handler always returns 0.
 */
namespace GeneXus.Programs {
   using GeneXus.Utils;
   public partial class renretia_inventario_piezasww : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Steps one page back from the current offset. The method returns 0 after a move and 2 when
      /// the offset is already below one page size. For example, with 10 rows per page an offset of
      /// 20 becomes 10 and the method returns 0. An offset of 5 stays 5 and the method returns 2.
      /// </summary>
      protected short subgrid_previouspage( )
      {
         // Every filter, operator, range bound and column filter is copied into the numbered
         // Renretia_inventario_piezaswwds variables before the page changes. The sequence 1 to 82 has
         // to match the one in subgrid_lastpage. A filter added to the grid but not copied here
         // would be left at its previous value in the copy.
         AV159Renretia_inventario_piezaswwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
         AV160Renretia_inventario_piezaswwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
         // The source variables come from the first dynamic filter row, which has no enabled flag
         // in this copy. Rows 2 and 3 each start with one.
         AV161Renretia_inventario_piezaswwds_3_tbcountry1 = AV126tbCountry1;
         // The slot named ccsgrupoid takes the VELRANEXGrupoID value, and the nombreccs slots take
         // NombreVELRANEX. Slot and source names differ here, so match entries by their position
         // in the sequence rather than by name.
         AV162Renretia_inventario_piezaswwds_4_ccsgrupoid1 = AV102VELRANEXGrupoID1;
         AV163Renretia_inventario_piezaswwds_5_ip_codigodealer1 = AV103IP_CodigoDealer1;
         AV164Renretia_inventario_piezaswwds_6_ip_codigoarticulo1 = AV104IP_CodigoArticulo1;
         AV165Renretia_inventario_piezaswwds_7_ip_nombrearticulo1 = AV127IP_NombreArticulo1;
         AV166Renretia_inventario_piezaswwds_8_ip_nombreccs1 = AV19IP_NombreVELRANEX1;
         AV167Renretia_inventario_piezaswwds_9_ip_codigobodega1 = AV128IP_CodigoBodega1;
         AV168Renretia_inventario_piezaswwds_10_ip_nombremarca1 = AV129IP_NombreMarca1;
         AV169Renretia_inventario_piezaswwds_11_ip_homologado1 = AV108IP_Homologado1;
         AV170Renretia_inventario_piezaswwds_12_ip_fechaultimacompra1 = AV130IP_FechaUltimaCompra1;
         // Date filters fill two consecutive slots, a lower bound and its _To upper bound (12/13,
         // 14/15, 16/17). CargaHora has a single slot per row. Rows 2 and 3 repeat this layout
         // with the same field order.
         AV171Renretia_inventario_piezaswwds_13_ip_fechaultimacompra_to1 = AV131IP_FechaUltimaCompra_To1;
         AV172Renretia_inventario_piezaswwds_14_ip_fechaultimaventa1 = AV132IP_FechaUltimaVenta1;
         AV173Renretia_inventario_piezaswwds_15_ip_fechaultimaventa_to1 = AV133IP_FechaUltimaVenta_To1;
         AV174Renretia_inventario_piezaswwds_16_ip_cargafecha1 = AV105IP_CargaFecha1;
         AV175Renretia_inventario_piezaswwds_17_ip_cargafecha_to1 = AV106IP_CargaFecha_To1;
         AV176Renretia_inventario_piezaswwds_18_ip_cargahora1 = AV107IP_CargaHora1;
         // Both the enabled flag and the filter values of row 2 are copied whether or not the row
         // is on. Deciding whether row 2 applies is left to whoever reads the slots.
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
         // Slots 57 to 82 hold the column filters. Most columns come as a pair of a typed value
         // and a _Sel value. Homologado and the three dates are instead stored as a value and a
         // _To bound.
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
         // Homologado uses a from/_To range here, although its dynamic-filter counterpart above
         // has only a single value.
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

         // The move happens only when a full page fits before the current offset. Offsets are
         // zero-based record positions, so an offset equal to the page size (10 with 10 per page)
         // goes back to 0.
         if ( GRID_nFirstRecordOnPage >= subGrid_fnc_Recordsperpage( ) )
         {
            // The subtraction cannot go negative because of the test above. If
            // subGrid_fnc_Recordsperpage returned 0, the test would pass and the offset would stay
            // unchanged.
            GRID_nFirstRecordOnPage = (long)(GRID_nFirstRecordOnPage-subGrid_fnc_Recordsperpage( ));
         }
         else
         {
            // On this path the hidden field, the refresh and the integrity hashes are all skipped.
            // The offset keeps its old value, even a partial one such as 5, and the caller gets 2
            // instead of 0.
            return (short)(2) ;
         }
         // Stores the new offset in the page as a whole number of up to 15 digits, with no
         // decimals and leading spaces trimmed. This keeps the page's copy of
         // GRID_nFirstRecordOnPage equal to the server value just computed.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // The grid is refreshed here only in full-Ajax mode. In other modes only the hidden field
         // and the hashes are sent from this method.
         if ( isFullAjaxMode( ) )
         {
            // The refresh takes the unnumbered AV variables, not the numbered copies. Its
            // arguments are grouped by kind: single-value row filters and hours come first, then
            // the lower date bounds, then column text filters, flags, the columns selector and
            // Pgmname, then the _To dates, the remaining column filters, order, grid state and
            // authorization flags. A new filter must be placed according to gxgrGrid_refresh's
            // parameter list, not according to the copy sequence.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV126tbCountry1, AV102VELRANEXGrupoID1, AV103IP_CodigoDealer1, AV104IP_CodigoArticulo1, AV127IP_NombreArticulo1, AV19IP_NombreVELRANEX1, AV128IP_CodigoBodega1, AV129IP_NombreMarca1, AV108IP_Homologado1, AV107IP_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV134tbCountry2, AV109VELRANEXGrupoID2, AV110IP_CodigoDealer2, AV111IP_CodigoArticulo2, AV135IP_NombreArticulo2, AV23IP_NombreVELRANEX2, AV136IP_CodigoBodega2, AV137IP_NombreMarca2, AV115IP_Homologado2, AV114IP_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV142tbCountry3, AV116VELRANEXGrupoID3, AV117IP_CodigoDealer3, AV118IP_CodigoArticulo3, AV143IP_NombreArticulo3, AV27IP_NombreVELRANEX3, AV144IP_CodigoBodega3, AV145IP_NombreMarca3, AV122IP_Homologado3, AV121IP_CargaHora3, AV130IP_FechaUltimaCompra1, AV132IP_FechaUltimaVenta1, AV105IP_CargaFecha1, AV138IP_FechaUltimaCompra2, AV140IP_FechaUltimaVenta2, AV112IP_CargaFecha2, AV146IP_FechaUltimaCompra3, AV148IP_FechaUltimaVenta3, AV119IP_CargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV93TFIP_Homologado, AV94TFIP_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV158Pgmname, AV131IP_FechaUltimaCompra_To1, AV133IP_FechaUltimaVenta_To1, AV106IP_CargaFecha_To1, AV139IP_FechaUltimaCompra_To2, AV141IP_FechaUltimaVenta_To2, AV113IP_CargaFecha_To2, AV147IP_FechaUltimaCompra_To3, AV149IP_FechaUltimaVenta_To3, AV120IP_CargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFIP_CodigoDealer, AV45TFIP_CodigoDealer_Sel, AV46TFIP_CodigoArticulo, AV47TFIP_CodigoArticulo_Sel, AV54TFIP_NombreArticulo, AV55TFIP_NombreArticulo_Sel, AV48TFIP_NombreVELRANEX, AV49TFIP_NombreVELRANEX_Sel, AV50TFIP_CodigoBodega, AV51TFIP_CodigoBodega_Sel, AV60TFIP_NombreMarca, AV61TFIP_NombreMarca_Sel, AV64TFIP_FechaUltimaCompra, AV65TFIP_FechaUltimaCompra_To, AV69TFIP_FechaUltimaVenta, AV70TFIP_FechaUltimaVenta_To, AV95TFIP_CargaFecha, AV96TFIP_CargaFecha_To, AV100TFIP_CargaHora, AV101TFIP_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV86IsAuthorized_Display, Gx_date, AV92IsAuthorized_Insert) ;
         }
         // The hashes are sent after the hidden field and the optional refresh, on the successful
         // move path only.
         send_integrity_footer_hashes( ) ;
         // 0 tells the caller the offset moved; the refusal case returned earlier.
         return 0 ;
      }

      /// <summary>
      /// Positions the grid on its last page from a fresh record count and always returns 0. The
      /// offset is set to the start of the final page, whether that page is full or partial. Unlike
      /// subgrid_previouspage, this method has no early return.
      /// </summary>
      protected short subgrid_lastpage( )
      {
         // This is the same 82-slot copy as in subgrid_previouspage. It runs before
         // subGrid_fnc_Recordcount, so the numbered slots already hold the current filters when
         // the count is taken.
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
         // The count is stored in the shared GRID_nRecordCount field, not in a local variable. It
         // is fetched once here and reused by the branches below.
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         // The offset moves only when the records exceed one page. A count equal to the page size,
         // such as 10 rows with 10 per page, falls to the else branch.
         if ( GRID_nRecordCount > subGrid_fnc_Recordsperpage( ) )
         {
            // An exact multiple of the page size means the last page is full. The modulo result is
            // cast to int before it is compared with 0.
            if ( ( (int)((GRID_nRecordCount) % (subGrid_fnc_Recordsperpage( ))) == 0 ) )
            {
               // The last page starts one full page before the end. For example, 30 records at 10
               // per page give 30 % 10 = 0, so the offset becomes 20 and the page shows records 21
               // to 30.
               GRID_nFirstRecordOnPage = (long)(GRID_nRecordCount-subGrid_fnc_Recordsperpage( ));
            }
            else
            {
               // Subtracting the remainder lands on the start of the partial last page. For
               // example, 35 records at 10 per page give 35 % 10 = 5, so the offset becomes 30 and
               // the page holds the remaining 5 records.
               GRID_nFirstRecordOnPage = (long)(GRID_nRecordCount-((int)((GRID_nRecordCount) % (subGrid_fnc_Recordsperpage( )))));
            }
         }
         else
         {
            // This branch covers an empty result and any count up to one page. Both cases show the
            // only page from record 0.
            GRID_nFirstRecordOnPage = 0;
         }
         // The recomputed offset is written the same way as in subgrid_previouspage: a trimmed
         // whole number of up to 15 digits.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // As in subgrid_previouspage, the refresh happens only in full-Ajax mode.
         if ( isFullAjaxMode( ) )
         {
            // Same argument list and order as the refresh in subgrid_previouspage. A change to
            // gxgrGrid_refresh's parameters must be made in both calls.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV126tbCountry1, AV102VELRANEXGrupoID1, AV103IP_CodigoDealer1, AV104IP_CodigoArticulo1, AV127IP_NombreArticulo1, AV19IP_NombreVELRANEX1, AV128IP_CodigoBodega1, AV129IP_NombreMarca1, AV108IP_Homologado1, AV107IP_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV134tbCountry2, AV109VELRANEXGrupoID2, AV110IP_CodigoDealer2, AV111IP_CodigoArticulo2, AV135IP_NombreArticulo2, AV23IP_NombreVELRANEX2, AV136IP_CodigoBodega2, AV137IP_NombreMarca2, AV115IP_Homologado2, AV114IP_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV142tbCountry3, AV116VELRANEXGrupoID3, AV117IP_CodigoDealer3, AV118IP_CodigoArticulo3, AV143IP_NombreArticulo3, AV27IP_NombreVELRANEX3, AV144IP_CodigoBodega3, AV145IP_NombreMarca3, AV122IP_Homologado3, AV121IP_CargaHora3, AV130IP_FechaUltimaCompra1, AV132IP_FechaUltimaVenta1, AV105IP_CargaFecha1, AV138IP_FechaUltimaCompra2, AV140IP_FechaUltimaVenta2, AV112IP_CargaFecha2, AV146IP_FechaUltimaCompra3, AV148IP_FechaUltimaVenta3, AV119IP_CargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV93TFIP_Homologado, AV94TFIP_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV158Pgmname, AV131IP_FechaUltimaCompra_To1, AV133IP_FechaUltimaVenta_To1, AV106IP_CargaFecha_To1, AV139IP_FechaUltimaCompra_To2, AV141IP_FechaUltimaVenta_To2, AV113IP_CargaFecha_To2, AV147IP_FechaUltimaCompra_To3, AV149IP_FechaUltimaVenta_To3, AV120IP_CargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFIP_CodigoDealer, AV45TFIP_CodigoDealer_Sel, AV46TFIP_CodigoArticulo, AV47TFIP_CodigoArticulo_Sel, AV54TFIP_NombreArticulo, AV55TFIP_NombreArticulo_Sel, AV48TFIP_NombreVELRANEX, AV49TFIP_NombreVELRANEX_Sel, AV50TFIP_CodigoBodega, AV51TFIP_CodigoBodega_Sel, AV60TFIP_NombreMarca, AV61TFIP_NombreMarca_Sel, AV64TFIP_FechaUltimaCompra, AV65TFIP_FechaUltimaCompra_To, AV69TFIP_FechaUltimaVenta, AV70TFIP_FechaUltimaVenta_To, AV95TFIP_CargaFecha, AV96TFIP_CargaFecha_To, AV100TFIP_CargaHora, AV101TFIP_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV86IsAuthorized_Display, Gx_date, AV92IsAuthorized_Insert) ;
         }
         // The hashes are sent on every run of this method, since it has no early return.
         send_integrity_footer_hashes( ) ;
         // Always 0, even when the offset did not change, for example when the grid was already on
         // its last page.
         return 0 ;
      }

   }

}
