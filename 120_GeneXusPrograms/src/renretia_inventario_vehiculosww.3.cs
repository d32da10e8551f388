/*
 * Handles the "previous page" and "last page" grid paging events for a web page class that lists
 * vehicle inventory records under three rows of dynamic filters and per-column filters. Both
 * handlers follow the same sequence. They copy every current filter value into the numbered AV181
 * to AV272 variables and move the grid's first-record offset, GRID_nFirstRecordOnPage. They then
 * write that offset into a hidden form field and, only in full Ajax mode, reload the grid with
 * gxgrGrid_refresh before sending integrity hashes. The shared state is the class-level filter
 * variables, the numbered copies and the grid offset.
 */
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Transaction;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Http;
using System.Web;
using GeneXus.Storage;
using GeneXus.Web.Notifications;
using System.Web.SessionState;
using GeneXus.Http.Client;
using GeneXus.Encryption;
using GeneXus.Services;
using GeneXus.Http.Server;
using GeneXus.Mime;
namespace GeneXus.Programs
{
   public partial class renretia_inventario_vehiculosww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Moves the grid back one page by subtracting the page size from the first-record offset. It
      /// returns 2 when there is no full page before the current one, and 0 after a successful
      /// move. With 10 rows per page, an offset of 25 becomes 15. An offset of 5 returns 2 at once,
      /// leaving the offset at 5 and doing no further work.
      /// </summary>
      protected short subgrid_previouspage( )
      {
         // First dynamic-filter row. Each copy carries a running number (1 to 92) in its name, in
         // the same order as these assignments. Some copies are named differently from their
         // sources: VELRANEXGrupoID goes to ccsgrupoid and NombreVELRANEX goes to nombreccs, so
         // search for both spellings when tracing a field.
         AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
         AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
         AV183Renretia_inventario_vehiculoswwds_3_tbcountry1 = AV142tbCountry1;
         AV184Renretia_inventario_vehiculoswwds_4_ccsgrupoid1 = AV118VELRANEXGrupoID1;
         AV185Renretia_inventario_vehiculoswwds_5_iv_codigodealer1 = AV119IV_CodigoDealer1;
         AV186Renretia_inventario_vehiculoswwds_6_iv_codigomarca1 = AV143IV_CodigoMarca1;
         AV187Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1 = AV144IV_CodigoModelo1;
         AV188Renretia_inventario_vehiculoswwds_8_iv_codigounidad1 = AV145IV_CodigoUnidad1;
         AV189Renretia_inventario_vehiculoswwds_9_iv_vin1 = AV120IV_VIN1;
         AV190Renretia_inventario_vehiculoswwds_10_iv_nombreccs1 = AV146IV_NombreVELRANEX1;
         AV191Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1 = AV19IV_NombreEmpresa1;
         AV192Renretia_inventario_vehiculoswwds_12_iv_documentocompra1 = AV147IV_DocumentoCompra1;
         AV193Renretia_inventario_vehiculoswwds_13_iv_homologado1 = AV124IV_Homologado1;
         AV194Renretia_inventario_vehiculoswwds_14_iv_fechacompra1 = AV148IV_FechaCompra1;
         // Date filters come in pairs, a start value and a matching _To value. Both halves are
         // copied so the range reaches the copies intact.
         AV195Renretia_inventario_vehiculoswwds_15_iv_fechacompra_to1 = AV149IV_FechaCompra_To1;
         AV196Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1 = AV150IV_FechaIngreso1;
         AV197Renretia_inventario_vehiculoswwds_17_iv_fechaingreso_to1 = AV151IV_FechaIngreso_To1;
         AV198Renretia_inventario_vehiculoswwds_18_iv_cargafecha1 = AV121IV_CargaFecha1;
         AV199Renretia_inventario_vehiculoswwds_19_iv_cargafecha_to1 = AV122IV_CargaFecha_To1;
         AV200Renretia_inventario_vehiculoswwds_20_iv_cargahora1 = AV123IV_CargaHora1;
         // Second filter row. Unlike the first row, it starts with its enabled flag, then its
         // selector and operator, followed by the same field list as row one.
         AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2;
         AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2 = AV21DynamicFiltersSelector2;
         AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2;
         AV204Renretia_inventario_vehiculoswwds_24_tbcountry2 = AV152tbCountry2;
         AV205Renretia_inventario_vehiculoswwds_25_ccsgrupoid2 = AV125VELRANEXGrupoID2;
         AV206Renretia_inventario_vehiculoswwds_26_iv_codigodealer2 = AV126IV_CodigoDealer2;
         AV207Renretia_inventario_vehiculoswwds_27_iv_codigomarca2 = AV153IV_CodigoMarca2;
         AV208Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2 = AV154IV_CodigoModelo2;
         AV209Renretia_inventario_vehiculoswwds_29_iv_codigounidad2 = AV155IV_CodigoUnidad2;
         AV210Renretia_inventario_vehiculoswwds_30_iv_vin2 = AV127IV_VIN2;
         AV211Renretia_inventario_vehiculoswwds_31_iv_nombreccs2 = AV156IV_NombreVELRANEX2;
         AV212Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2 = AV23IV_NombreEmpresa2;
         AV213Renretia_inventario_vehiculoswwds_33_iv_documentocompra2 = AV157IV_DocumentoCompra2;
         AV214Renretia_inventario_vehiculoswwds_34_iv_homologado2 = AV131IV_Homologado2;
         AV215Renretia_inventario_vehiculoswwds_35_iv_fechacompra2 = AV158IV_FechaCompra2;
         AV216Renretia_inventario_vehiculoswwds_36_iv_fechacompra_to2 = AV159IV_FechaCompra_To2;
         AV217Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2 = AV160IV_FechaIngreso2;
         AV218Renretia_inventario_vehiculoswwds_38_iv_fechaingreso_to2 = AV161IV_FechaIngreso_To2;
         AV219Renretia_inventario_vehiculoswwds_39_iv_cargafecha2 = AV128IV_CargaFecha2;
         AV220Renretia_inventario_vehiculoswwds_40_iv_cargafecha_to2 = AV129IV_CargaFecha_To2;
         AV221Renretia_inventario_vehiculoswwds_41_iv_cargahora2 = AV130IV_CargaHora2;
         // Third filter row, with the same layout as the second: enabled flag, selector, operator,
         // then the per-field values.
         AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3;
         AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3 = AV25DynamicFiltersSelector3;
         AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3;
         AV225Renretia_inventario_vehiculoswwds_45_tbcountry3 = AV162tbCountry3;
         AV226Renretia_inventario_vehiculoswwds_46_ccsgrupoid3 = AV132VELRANEXGrupoID3;
         AV227Renretia_inventario_vehiculoswwds_47_iv_codigodealer3 = AV133IV_CodigoDealer3;
         AV228Renretia_inventario_vehiculoswwds_48_iv_codigomarca3 = AV163IV_CodigoMarca3;
         AV229Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3 = AV164IV_CodigoModelo3;
         AV230Renretia_inventario_vehiculoswwds_50_iv_codigounidad3 = AV165IV_CodigoUnidad3;
         AV231Renretia_inventario_vehiculoswwds_51_iv_vin3 = AV134IV_VIN3;
         AV232Renretia_inventario_vehiculoswwds_52_iv_nombreccs3 = AV166IV_NombreVELRANEX3;
         AV233Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3 = AV27IV_NombreEmpresa3;
         AV234Renretia_inventario_vehiculoswwds_54_iv_documentocompra3 = AV167IV_DocumentoCompra3;
         AV235Renretia_inventario_vehiculoswwds_55_iv_homologado3 = AV138IV_Homologado3;
         AV236Renretia_inventario_vehiculoswwds_56_iv_fechacompra3 = AV168IV_FechaCompra3;
         AV237Renretia_inventario_vehiculoswwds_57_iv_fechacompra_to3 = AV169IV_FechaCompra_To3;
         AV238Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3 = AV170IV_FechaIngreso3;
         AV239Renretia_inventario_vehiculoswwds_59_iv_fechaingreso_to3 = AV171IV_FechaIngreso_To3;
         AV240Renretia_inventario_vehiculoswwds_60_iv_cargafecha3 = AV135IV_CargaFecha3;
         AV241Renretia_inventario_vehiculoswwds_61_iv_cargafecha_to3 = AV136IV_CargaFecha_To3;
         AV242Renretia_inventario_vehiculoswwds_62_iv_cargahora3 = AV137IV_CargaHora3;
         // Per-column filters. Text columns come as a typed value plus a _Sel value. Numeric and
         // date columns (CodigoUnidad, Homologado, FechaCompra, FechaIngreso, CargaFecha) come as
         // a value plus a _To bound. CargaHora uses the _Sel form.
         AV243Renretia_inventario_vehiculoswwds_63_tftbcountry = AV40TFtbCountry;
         AV244Renretia_inventario_vehiculoswwds_64_tftbcountry_sel = AV41TFtbCountry_Sel;
         AV245Renretia_inventario_vehiculoswwds_65_tfccsgrupoid = AV42TFCCSGrupoID;
         AV246Renretia_inventario_vehiculoswwds_66_tfccsgrupoid_sel = AV43TFCCSGrupoID_Sel;
         AV247Renretia_inventario_vehiculoswwds_67_tfiv_codigodealer = AV44TFIV_CodigoDealer;
         AV248Renretia_inventario_vehiculoswwds_68_tfiv_codigodealer_sel = AV45TFIV_CodigoDealer_Sel;
         AV249Renretia_inventario_vehiculoswwds_69_tfiv_codigomarca = AV56TFIV_CodigoMarca;
         AV250Renretia_inventario_vehiculoswwds_70_tfiv_codigomarca_sel = AV57TFIV_CodigoMarca_Sel;
         AV251Renretia_inventario_vehiculoswwds_71_tfiv_codigomodelo = AV60TFIV_CodigoModelo;
         AV252Renretia_inventario_vehiculoswwds_72_tfiv_codigomodelo_sel = AV61TFIV_CodigoModelo_Sel;
         AV253Renretia_inventario_vehiculoswwds_73_tfiv_codigounidad = AV66TFIV_CodigoUnidad;
         AV254Renretia_inventario_vehiculoswwds_74_tfiv_codigounidad_to = AV67TFIV_CodigoUnidad_To;
         AV255Renretia_inventario_vehiculoswwds_75_tfiv_vin = AV46TFIV_VIN;
         AV256Renretia_inventario_vehiculoswwds_76_tfiv_vin_sel = AV47TFIV_VIN_Sel;
         AV257Renretia_inventario_vehiculoswwds_77_tfiv_nombreccs = AV50TFIV_NombreVELRANEX;
         AV258Renretia_inventario_vehiculoswwds_78_tfiv_nombreccs_sel = AV51TFIV_NombreVELRANEX_Sel;
         AV259Renretia_inventario_vehiculoswwds_79_tfiv_nombreempresa = AV48TFIV_NombreEmpresa;
         AV260Renretia_inventario_vehiculoswwds_80_tfiv_nombreempresa_sel = AV49TFIV_NombreEmpresa_Sel;
         AV261Renretia_inventario_vehiculoswwds_81_tfiv_documentocompra = AV78TFIV_DocumentoCompra;
         AV262Renretia_inventario_vehiculoswwds_82_tfiv_documentocompra_sel = AV79TFIV_DocumentoCompra_Sel;
         AV263Renretia_inventario_vehiculoswwds_83_tfiv_homologado = AV116TFIV_Homologado;
         AV264Renretia_inventario_vehiculoswwds_84_tfiv_homologado_to = AV117TFIV_Homologado_To;
         AV265Renretia_inventario_vehiculoswwds_85_tfiv_fechacompra = AV80TFIV_FechaCompra;
         AV266Renretia_inventario_vehiculoswwds_86_tfiv_fechacompra_to = AV81TFIV_FechaCompra_To;
         AV267Renretia_inventario_vehiculoswwds_87_tfiv_fechaingreso = AV85TFIV_FechaIngreso;
         AV268Renretia_inventario_vehiculoswwds_88_tfiv_fechaingreso_to = AV86TFIV_FechaIngreso_To;
         AV269Renretia_inventario_vehiculoswwds_89_tfiv_cargafecha = AV109TFIV_CargaFecha;
         AV270Renretia_inventario_vehiculoswwds_90_tfiv_cargafecha_to = AV110TFIV_CargaFecha_To;
         AV271Renretia_inventario_vehiculoswwds_91_tfiv_cargahora = AV114TFIV_CargaHora;
         AV272Renretia_inventario_vehiculoswwds_92_tfiv_cargahora_sel = AV115TFIV_CargaHora_Sel;
         // Only steps back when at least one full page lies before the current offset. With 10
         // rows per page, offsets 10 and above pass this test; offsets 0 to 9 do not.
         if ( GRID_nFirstRecordOnPage >= subGrid_fnc_Recordsperpage( ) )
         {
            // The subtraction cannot go below zero because of the check above. For example, an
            // offset of 10 with 10 rows per page gives 0.
            GRID_nFirstRecordOnPage = (long)(GRID_nFirstRecordOnPage-subGrid_fnc_Recordsperpage( ));
         }
         else
         {
            // This early return skips the hidden field, the grid refresh and the integrity hashes.
            // The page is left exactly as it was, and the caller only sees the result 2.
            return 2 ;
         }
         // Stores the new offset in the hidden field named GRID_nFirstRecordOnPage. The value is
         // formatted as a whole number of up to 15 digits with "." as the decimal separator, and
         // the leading blanks that NToC pads with are removed by LTrim.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // The grid is reloaded here only in full Ajax mode. The call passes the original AV
         // filter variables, not the numbered copies, along with ordering, grid state,
         // authorization flags and Gx_date. Its argument order differs from the copy order: the
         // _To dates and column filters come after the row filters, so match any new filter by
         // position carefully.
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV142tbCountry1, AV118VELRANEXGrupoID1, AV119IV_CodigoDealer1, AV143IV_CodigoMarca1, AV144IV_CodigoModelo1, AV145IV_CodigoUnidad1, AV120IV_VIN1, AV146IV_NombreVELRANEX1, AV19IV_NombreEmpresa1, AV147IV_DocumentoCompra1, AV124IV_Homologado1, AV123IV_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV152tbCountry2, AV125VELRANEXGrupoID2, AV126IV_CodigoDealer2, AV153IV_CodigoMarca2, AV154IV_CodigoModelo2, AV155IV_CodigoUnidad2, AV127IV_VIN2, AV156IV_NombreVELRANEX2, AV23IV_NombreEmpresa2, AV157IV_DocumentoCompra2, AV131IV_Homologado2, AV130IV_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV162tbCountry3, AV132VELRANEXGrupoID3, AV133IV_CodigoDealer3, AV163IV_CodigoMarca3, AV164IV_CodigoModelo3, AV165IV_CodigoUnidad3, AV134IV_VIN3, AV166IV_NombreVELRANEX3, AV27IV_NombreEmpresa3, AV167IV_DocumentoCompra3, AV138IV_Homologado3, AV137IV_CargaHora3, AV148IV_FechaCompra1, AV150IV_FechaIngreso1, AV121IV_CargaFecha1, AV158IV_FechaCompra2, AV160IV_FechaIngreso2, AV128IV_CargaFecha2, AV168IV_FechaCompra3, AV170IV_FechaIngreso3, AV135IV_CargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV180Pgmname, AV149IV_FechaCompra_To1, AV151IV_FechaIngreso_To1, AV122IV_CargaFecha_To1, AV159IV_FechaCompra_To2, AV161IV_FechaIngreso_To2, AV129IV_CargaFecha_To2, AV169IV_FechaCompra_To3, AV171IV_FechaIngreso_To3, AV136IV_CargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFIV_CodigoDealer, AV45TFIV_CodigoDealer_Sel, AV56TFIV_CodigoMarca, AV57TFIV_CodigoMarca_Sel, AV60TFIV_CodigoModelo, AV61TFIV_CodigoModelo_Sel, AV66TFIV_CodigoUnidad, AV67TFIV_CodigoUnidad_To, AV46TFIV_VIN, AV47TFIV_VIN_Sel, AV50TFIV_NombreVELRANEX, AV51TFIV_NombreVELRANEX_Sel, AV48TFIV_NombreEmpresa, AV49TFIV_NombreEmpresa_Sel, AV78TFIV_DocumentoCompra, AV79TFIV_DocumentoCompra_Sel, AV116TFIV_Homologado, AV117TFIV_Homologado_To, AV80TFIV_FechaCompra, AV81TFIV_FechaCompra_To, AV85TFIV_FechaIngreso, AV86TFIV_FechaIngreso_To, AV109TFIV_CargaFecha, AV110TFIV_CargaFecha_To, AV114TFIV_CargaHora, AV115TFIV_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV102IsAuthorized_Display, Gx_date, AV108IsAuthorized_Insert) ;
         }
         /*  Sending validation outputs */
         send_integrity_footer_hashes( ) ;
         // Zero signals that the offset moved and the follow-up steps above ran.
         return 0 ;
      }

      /// <summary>
      /// Moves the grid to its last page by setting the offset to the first record of the final
      /// page. It always returns 0. With 10 rows per page, 25 records give 25 % 10 = 5 and an
      /// offset of 20, which shows records 21 to 25. 30 records give remainder 0 and an offset of
      /// 20, and any count up to 10 gives offset 0.
      /// </summary>
      protected short subgrid_lastpage( )
      {
         // Copies the filter values field for field, exactly as in subgrid_previouspage. A filter
         // added to one block has to be added to the other to keep both handlers consistent.
         AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
         AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
         AV183Renretia_inventario_vehiculoswwds_3_tbcountry1 = AV142tbCountry1;
         AV184Renretia_inventario_vehiculoswwds_4_ccsgrupoid1 = AV118VELRANEXGrupoID1;
         AV185Renretia_inventario_vehiculoswwds_5_iv_codigodealer1 = AV119IV_CodigoDealer1;
         AV186Renretia_inventario_vehiculoswwds_6_iv_codigomarca1 = AV143IV_CodigoMarca1;
         AV187Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1 = AV144IV_CodigoModelo1;
         AV188Renretia_inventario_vehiculoswwds_8_iv_codigounidad1 = AV145IV_CodigoUnidad1;
         AV189Renretia_inventario_vehiculoswwds_9_iv_vin1 = AV120IV_VIN1;
         AV190Renretia_inventario_vehiculoswwds_10_iv_nombreccs1 = AV146IV_NombreVELRANEX1;
         AV191Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1 = AV19IV_NombreEmpresa1;
         AV192Renretia_inventario_vehiculoswwds_12_iv_documentocompra1 = AV147IV_DocumentoCompra1;
         AV193Renretia_inventario_vehiculoswwds_13_iv_homologado1 = AV124IV_Homologado1;
         AV194Renretia_inventario_vehiculoswwds_14_iv_fechacompra1 = AV148IV_FechaCompra1;
         AV195Renretia_inventario_vehiculoswwds_15_iv_fechacompra_to1 = AV149IV_FechaCompra_To1;
         AV196Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1 = AV150IV_FechaIngreso1;
         AV197Renretia_inventario_vehiculoswwds_17_iv_fechaingreso_to1 = AV151IV_FechaIngreso_To1;
         AV198Renretia_inventario_vehiculoswwds_18_iv_cargafecha1 = AV121IV_CargaFecha1;
         AV199Renretia_inventario_vehiculoswwds_19_iv_cargafecha_to1 = AV122IV_CargaFecha_To1;
         AV200Renretia_inventario_vehiculoswwds_20_iv_cargahora1 = AV123IV_CargaHora1;
         // Second-row copies, starting with the enabled flag, the same as in subgrid_previouspage.
         AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2;
         AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2 = AV21DynamicFiltersSelector2;
         AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2;
         AV204Renretia_inventario_vehiculoswwds_24_tbcountry2 = AV152tbCountry2;
         AV205Renretia_inventario_vehiculoswwds_25_ccsgrupoid2 = AV125VELRANEXGrupoID2;
         AV206Renretia_inventario_vehiculoswwds_26_iv_codigodealer2 = AV126IV_CodigoDealer2;
         AV207Renretia_inventario_vehiculoswwds_27_iv_codigomarca2 = AV153IV_CodigoMarca2;
         AV208Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2 = AV154IV_CodigoModelo2;
         AV209Renretia_inventario_vehiculoswwds_29_iv_codigounidad2 = AV155IV_CodigoUnidad2;
         AV210Renretia_inventario_vehiculoswwds_30_iv_vin2 = AV127IV_VIN2;
         AV211Renretia_inventario_vehiculoswwds_31_iv_nombreccs2 = AV156IV_NombreVELRANEX2;
         AV212Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2 = AV23IV_NombreEmpresa2;
         AV213Renretia_inventario_vehiculoswwds_33_iv_documentocompra2 = AV157IV_DocumentoCompra2;
         AV214Renretia_inventario_vehiculoswwds_34_iv_homologado2 = AV131IV_Homologado2;
         AV215Renretia_inventario_vehiculoswwds_35_iv_fechacompra2 = AV158IV_FechaCompra2;
         AV216Renretia_inventario_vehiculoswwds_36_iv_fechacompra_to2 = AV159IV_FechaCompra_To2;
         AV217Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2 = AV160IV_FechaIngreso2;
         AV218Renretia_inventario_vehiculoswwds_38_iv_fechaingreso_to2 = AV161IV_FechaIngreso_To2;
         AV219Renretia_inventario_vehiculoswwds_39_iv_cargafecha2 = AV128IV_CargaFecha2;
         AV220Renretia_inventario_vehiculoswwds_40_iv_cargafecha_to2 = AV129IV_CargaFecha_To2;
         AV221Renretia_inventario_vehiculoswwds_41_iv_cargahora2 = AV130IV_CargaHora2;
         // Third-row copies, the same layout as the second row.
         AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3;
         AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3 = AV25DynamicFiltersSelector3;
         AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3;
         AV225Renretia_inventario_vehiculoswwds_45_tbcountry3 = AV162tbCountry3;
         AV226Renretia_inventario_vehiculoswwds_46_ccsgrupoid3 = AV132VELRANEXGrupoID3;
         AV227Renretia_inventario_vehiculoswwds_47_iv_codigodealer3 = AV133IV_CodigoDealer3;
         AV228Renretia_inventario_vehiculoswwds_48_iv_codigomarca3 = AV163IV_CodigoMarca3;
         AV229Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3 = AV164IV_CodigoModelo3;
         AV230Renretia_inventario_vehiculoswwds_50_iv_codigounidad3 = AV165IV_CodigoUnidad3;
         AV231Renretia_inventario_vehiculoswwds_51_iv_vin3 = AV134IV_VIN3;
         AV232Renretia_inventario_vehiculoswwds_52_iv_nombreccs3 = AV166IV_NombreVELRANEX3;
         AV233Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3 = AV27IV_NombreEmpresa3;
         AV234Renretia_inventario_vehiculoswwds_54_iv_documentocompra3 = AV167IV_DocumentoCompra3;
         AV235Renretia_inventario_vehiculoswwds_55_iv_homologado3 = AV138IV_Homologado3;
         AV236Renretia_inventario_vehiculoswwds_56_iv_fechacompra3 = AV168IV_FechaCompra3;
         AV237Renretia_inventario_vehiculoswwds_57_iv_fechacompra_to3 = AV169IV_FechaCompra_To3;
         AV238Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3 = AV170IV_FechaIngreso3;
         AV239Renretia_inventario_vehiculoswwds_59_iv_fechaingreso_to3 = AV171IV_FechaIngreso_To3;
         AV240Renretia_inventario_vehiculoswwds_60_iv_cargafecha3 = AV135IV_CargaFecha3;
         AV241Renretia_inventario_vehiculoswwds_61_iv_cargafecha_to3 = AV136IV_CargaFecha_To3;
         AV242Renretia_inventario_vehiculoswwds_62_iv_cargahora3 = AV137IV_CargaHora3;
         // Column-filter copies, pairing each value with its _Sel or _To counterpart, the same as
         // in the other handler.
         AV243Renretia_inventario_vehiculoswwds_63_tftbcountry = AV40TFtbCountry;
         AV244Renretia_inventario_vehiculoswwds_64_tftbcountry_sel = AV41TFtbCountry_Sel;
         AV245Renretia_inventario_vehiculoswwds_65_tfccsgrupoid = AV42TFCCSGrupoID;
         AV246Renretia_inventario_vehiculoswwds_66_tfccsgrupoid_sel = AV43TFCCSGrupoID_Sel;
         AV247Renretia_inventario_vehiculoswwds_67_tfiv_codigodealer = AV44TFIV_CodigoDealer;
         AV248Renretia_inventario_vehiculoswwds_68_tfiv_codigodealer_sel = AV45TFIV_CodigoDealer_Sel;
         AV249Renretia_inventario_vehiculoswwds_69_tfiv_codigomarca = AV56TFIV_CodigoMarca;
         AV250Renretia_inventario_vehiculoswwds_70_tfiv_codigomarca_sel = AV57TFIV_CodigoMarca_Sel;
         AV251Renretia_inventario_vehiculoswwds_71_tfiv_codigomodelo = AV60TFIV_CodigoModelo;
         AV252Renretia_inventario_vehiculoswwds_72_tfiv_codigomodelo_sel = AV61TFIV_CodigoModelo_Sel;
         AV253Renretia_inventario_vehiculoswwds_73_tfiv_codigounidad = AV66TFIV_CodigoUnidad;
         AV254Renretia_inventario_vehiculoswwds_74_tfiv_codigounidad_to = AV67TFIV_CodigoUnidad_To;
         AV255Renretia_inventario_vehiculoswwds_75_tfiv_vin = AV46TFIV_VIN;
         AV256Renretia_inventario_vehiculoswwds_76_tfiv_vin_sel = AV47TFIV_VIN_Sel;
         AV257Renretia_inventario_vehiculoswwds_77_tfiv_nombreccs = AV50TFIV_NombreVELRANEX;
         AV258Renretia_inventario_vehiculoswwds_78_tfiv_nombreccs_sel = AV51TFIV_NombreVELRANEX_Sel;
         AV259Renretia_inventario_vehiculoswwds_79_tfiv_nombreempresa = AV48TFIV_NombreEmpresa;
         AV260Renretia_inventario_vehiculoswwds_80_tfiv_nombreempresa_sel = AV49TFIV_NombreEmpresa_Sel;
         AV261Renretia_inventario_vehiculoswwds_81_tfiv_documentocompra = AV78TFIV_DocumentoCompra;
         AV262Renretia_inventario_vehiculoswwds_82_tfiv_documentocompra_sel = AV79TFIV_DocumentoCompra_Sel;
         AV263Renretia_inventario_vehiculoswwds_83_tfiv_homologado = AV116TFIV_Homologado;
         AV264Renretia_inventario_vehiculoswwds_84_tfiv_homologado_to = AV117TFIV_Homologado_To;
         AV265Renretia_inventario_vehiculoswwds_85_tfiv_fechacompra = AV80TFIV_FechaCompra;
         AV266Renretia_inventario_vehiculoswwds_86_tfiv_fechacompra_to = AV81TFIV_FechaCompra_To;
         AV267Renretia_inventario_vehiculoswwds_87_tfiv_fechaingreso = AV85TFIV_FechaIngreso;
         AV268Renretia_inventario_vehiculoswwds_88_tfiv_fechaingreso_to = AV86TFIV_FechaIngreso_To;
         AV269Renretia_inventario_vehiculoswwds_89_tfiv_cargafecha = AV109TFIV_CargaFecha;
         AV270Renretia_inventario_vehiculoswwds_90_tfiv_cargafecha_to = AV110TFIV_CargaFecha_To;
         AV271Renretia_inventario_vehiculoswwds_91_tfiv_cargahora = AV114TFIV_CargaHora;
         AV272Renretia_inventario_vehiculoswwds_92_tfiv_cargahora_sel = AV115TFIV_CargaHora_Sel;
         // The record count is taken only after all the copies are up to date. This ordering is
         // why the copy block comes first in this method.
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         // The comparison is strictly greater than. A count exactly equal to the page size (10
         // records at 10 per page) fits on one page and falls to the zero offset below.
         if ( GRID_nRecordCount > subGrid_fnc_Recordsperpage( ) )
         {
            // When the count is an exact multiple of the page size, the last page is full. Its
            // first record is then one whole page before the end: 40 records at 10 per page give
            // an offset of 30.
            if ( (int)(GRID_nRecordCount%subGrid_fnc_Recordsperpage( )) == 0 )
            {
               GRID_nFirstRecordOnPage = (long)(GRID_nRecordCount-subGrid_fnc_Recordsperpage( ));
            }
            else
            {
               // Otherwise the last page is partial. Subtracting the remainder lands on its first
               // record: 43 records at 10 per page give 43 - 3 = 40, so the last page holds
               // records 41 to 43.
               GRID_nFirstRecordOnPage = (long)(GRID_nRecordCount-(int)(GRID_nRecordCount%subGrid_fnc_Recordsperpage( )));
            }
         }
         else
         {
            // Everything fits on one page, including the case of no records at all, so the grid
            // starts at the top.
            GRID_nFirstRecordOnPage = 0;
         }
         // Publishes the computed offset in the same hidden field and format that
         // subgrid_previouspage uses.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // As in the previous-page handler, the grid is only reloaded here in full Ajax mode, with
         // the original filter variables rather than the numbered copies.
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV142tbCountry1, AV118VELRANEXGrupoID1, AV119IV_CodigoDealer1, AV143IV_CodigoMarca1, AV144IV_CodigoModelo1, AV145IV_CodigoUnidad1, AV120IV_VIN1, AV146IV_NombreVELRANEX1, AV19IV_NombreEmpresa1, AV147IV_DocumentoCompra1, AV124IV_Homologado1, AV123IV_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV152tbCountry2, AV125VELRANEXGrupoID2, AV126IV_CodigoDealer2, AV153IV_CodigoMarca2, AV154IV_CodigoModelo2, AV155IV_CodigoUnidad2, AV127IV_VIN2, AV156IV_NombreVELRANEX2, AV23IV_NombreEmpresa2, AV157IV_DocumentoCompra2, AV131IV_Homologado2, AV130IV_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV162tbCountry3, AV132VELRANEXGrupoID3, AV133IV_CodigoDealer3, AV163IV_CodigoMarca3, AV164IV_CodigoModelo3, AV165IV_CodigoUnidad3, AV134IV_VIN3, AV166IV_NombreVELRANEX3, AV27IV_NombreEmpresa3, AV167IV_DocumentoCompra3, AV138IV_Homologado3, AV137IV_CargaHora3, AV148IV_FechaCompra1, AV150IV_FechaIngreso1, AV121IV_CargaFecha1, AV158IV_FechaCompra2, AV160IV_FechaIngreso2, AV128IV_CargaFecha2, AV168IV_FechaCompra3, AV170IV_FechaIngreso3, AV135IV_CargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV180Pgmname, AV149IV_FechaCompra_To1, AV151IV_FechaIngreso_To1, AV122IV_CargaFecha_To1, AV159IV_FechaCompra_To2, AV161IV_FechaIngreso_To2, AV129IV_CargaFecha_To2, AV169IV_FechaCompra_To3, AV171IV_FechaIngreso_To3, AV136IV_CargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFIV_CodigoDealer, AV45TFIV_CodigoDealer_Sel, AV56TFIV_CodigoMarca, AV57TFIV_CodigoMarca_Sel, AV60TFIV_CodigoModelo, AV61TFIV_CodigoModelo_Sel, AV66TFIV_CodigoUnidad, AV67TFIV_CodigoUnidad_To, AV46TFIV_VIN, AV47TFIV_VIN_Sel, AV50TFIV_NombreVELRANEX, AV51TFIV_NombreVELRANEX_Sel, AV48TFIV_NombreEmpresa, AV49TFIV_NombreEmpresa_Sel, AV78TFIV_DocumentoCompra, AV79TFIV_DocumentoCompra_Sel, AV116TFIV_Homologado, AV117TFIV_Homologado_To, AV80TFIV_FechaCompra, AV81TFIV_FechaCompra_To, AV85TFIV_FechaIngreso, AV86TFIV_FechaIngreso_To, AV109TFIV_CargaFecha, AV110TFIV_CargaFecha_To, AV114TFIV_CargaHora, AV115TFIV_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV102IsAuthorized_Display, Gx_date, AV108IsAuthorized_Insert) ;
         }
         /*  Sending validation outputs */
         send_integrity_footer_hashes( ) ;
         // Unlike subgrid_previouspage, there is no early exit, so this handler always reports 0
         // after setting the offset and sending the hashes.
         return 0 ;
      }
   }
}
