/*
 * Moves a paged web grid back one page or to its last page by changing GRID_nFirstRecordOnPage,
 * the index of the first row shown. Both methods follow the same order. They first copy the
 * screen's filter variables into the AV…Renretia_ventas_vnvowwds_ set, then work out the new
 * offset, write it to the hidden form field "GRID_nFirstRecordOnPage", refresh the grid through
 * gxgrGrid_refresh only in full-Ajax mode, and finally send the integrity footer hashes. The page
 * size comes from subGrid_fnc_Recordsperpage each time it is used, and the last-page case also
 * records the row count in GRID_nRecordCount. A return of 0 means the offset was set, while
 * subgrid_previouspage returns 2 when it is already on the first page.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;

namespace GeneXus.Programs
{
	public partial class renretia_ventas_vnvoww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Steps back exactly one page when at least a full page of rows lies before the current one,
      /// and returns 0. Otherwise it returns 2 and leaves the offset as it is, but it has still
      /// copied the filters. For example, with 10 rows per page an offset of 25 becomes 15, while
      /// an offset of 5 gives 2.
      /// </summary>
      protected short subgrid_previouspage( )
		{
         // Copy every dynamic filter (three rows of selector, operator and values), and every
         // column filter with its "_Sel" or "_To" bound, into the matching AV…Renretia_ventas_vnvowwds_
         // variables. Each target has exactly one source, and the list must match the one in
         // subgrid_lastpage. A filter added to the screen but left out here would not reach these
         // variables.
         AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
         AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
         AV196Renretia_ventas_vnvowwds_3_tbcountry1 = AV161tbCountry1;
         AV197Renretia_ventas_vnvowwds_4_ccsgrupoid1 = AV137VELRANEXGrupoID1;
         AV198Renretia_ventas_vnvowwds_5_vv_codigodealer1 = AV138VV_CodigoDealer1;
         AV199Renretia_ventas_vnvowwds_6_vv_codigomarca1 = AV162VV_CodigoMarca1;
         AV200Renretia_ventas_vnvowwds_7_vv_codigomodelo1 = AV163VV_CodigoModelo1;
         AV201Renretia_ventas_vnvowwds_8_vv_codigocotizacion1 = AV164VV_CodigoCotizacion1;
         AV202Renretia_ventas_vnvowwds_9_vv_rutcliente1 = AV165VV_RutCliente1;
         AV203Renretia_ventas_vnvowwds_10_vv_nombreempresa1 = AV19VV_NombreEmpresa1;
         AV204Renretia_ventas_vnvowwds_11_vv_vin1 = AV139VV_VIN1;
         AV205Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1 = AV166VV_AutorizacionTDP1;
         AV206Renretia_ventas_vnvowwds_13_vv_homologado1 = AV143VV_Homologado1;
         AV207Renretia_ventas_vnvowwds_14_vv_documentoventa1 = AV167VV_DocumentoVenta1;
         AV208Renretia_ventas_vnvowwds_15_vv_fechaventa1 = AV168VV_FechaVenta1;
         AV209Renretia_ventas_vnvowwds_16_vv_fechaventa_to1 = AV169VV_FechaVenta_To1;
         AV210Renretia_ventas_vnvowwds_17_vv_cargafecha1 = AV140VV_CargaFecha1;
         AV211Renretia_ventas_vnvowwds_18_vv_cargafecha_to1 = AV141VV_CargaFecha_To1;
         AV212Renretia_ventas_vnvowwds_19_vv_cargahora1 = AV142VV_CargaHora1;
         // The second and third dynamic-filter rows each carry an enabled flag that is copied
         // here. The first row has no such flag in this list.
         AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2;
         AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2 = AV21DynamicFiltersSelector2;
         AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2;
         AV216Renretia_ventas_vnvowwds_23_tbcountry2 = AV170tbCountry2;
         AV217Renretia_ventas_vnvowwds_24_ccsgrupoid2 = AV144VELRANEXGrupoID2;
         AV218Renretia_ventas_vnvowwds_25_vv_codigodealer2 = AV145VV_CodigoDealer2;
         AV219Renretia_ventas_vnvowwds_26_vv_codigomarca2 = AV171VV_CodigoMarca2;
         AV220Renretia_ventas_vnvowwds_27_vv_codigomodelo2 = AV172VV_CodigoModelo2;
         AV221Renretia_ventas_vnvowwds_28_vv_codigocotizacion2 = AV173VV_CodigoCotizacion2;
         AV222Renretia_ventas_vnvowwds_29_vv_rutcliente2 = AV174VV_RutCliente2;
         AV223Renretia_ventas_vnvowwds_30_vv_nombreempresa2 = AV23VV_NombreEmpresa2;
         AV224Renretia_ventas_vnvowwds_31_vv_vin2 = AV146VV_VIN2;
         AV225Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2 = AV175VV_AutorizacionTDP2;
         AV226Renretia_ventas_vnvowwds_33_vv_homologado2 = AV150VV_Homologado2;
         AV227Renretia_ventas_vnvowwds_34_vv_documentoventa2 = AV176VV_DocumentoVenta2;
         AV228Renretia_ventas_vnvowwds_35_vv_fechaventa2 = AV177VV_FechaVenta2;
         AV229Renretia_ventas_vnvowwds_36_vv_fechaventa_to2 = AV178VV_FechaVenta_To2;
         AV230Renretia_ventas_vnvowwds_37_vv_cargafecha2 = AV147VV_CargaFecha2;
         AV231Renretia_ventas_vnvowwds_38_vv_cargafecha_to2 = AV148VV_CargaFecha_To2;
         AV232Renretia_ventas_vnvowwds_39_vv_cargahora2 = AV149VV_CargaHora2;
         AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3;
         AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3 = AV25DynamicFiltersSelector3;
         AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3;
         AV236Renretia_ventas_vnvowwds_43_tbcountry3 = AV179tbCountry3;
         AV237Renretia_ventas_vnvowwds_44_ccsgrupoid3 = AV151VELRANEXGrupoID3;
         AV238Renretia_ventas_vnvowwds_45_vv_codigodealer3 = AV152VV_CodigoDealer3;
         AV239Renretia_ventas_vnvowwds_46_vv_codigomarca3 = AV180VV_CodigoMarca3;
         AV240Renretia_ventas_vnvowwds_47_vv_codigomodelo3 = AV181VV_CodigoModelo3;
         AV241Renretia_ventas_vnvowwds_48_vv_codigocotizacion3 = AV182VV_CodigoCotizacion3;
         AV242Renretia_ventas_vnvowwds_49_vv_rutcliente3 = AV183VV_RutCliente3;
         AV243Renretia_ventas_vnvowwds_50_vv_nombreempresa3 = AV27VV_NombreEmpresa3;
         AV244Renretia_ventas_vnvowwds_51_vv_vin3 = AV153VV_VIN3;
         AV245Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3 = AV184VV_AutorizacionTDP3;
         AV246Renretia_ventas_vnvowwds_53_vv_homologado3 = AV157VV_Homologado3;
         AV247Renretia_ventas_vnvowwds_54_vv_documentoventa3 = AV185VV_DocumentoVenta3;
         AV248Renretia_ventas_vnvowwds_55_vv_fechaventa3 = AV186VV_FechaVenta3;
         AV249Renretia_ventas_vnvowwds_56_vv_fechaventa_to3 = AV187VV_FechaVenta_To3;
         AV250Renretia_ventas_vnvowwds_57_vv_cargafecha3 = AV154VV_CargaFecha3;
         AV251Renretia_ventas_vnvowwds_58_vv_cargafecha_to3 = AV155VV_CargaFecha_To3;
         AV252Renretia_ventas_vnvowwds_59_vv_cargahora3 = AV156VV_CargaHora3;
         // The column filters start here. Most of them come as a pair: a typed value and a "_Sel"
         // selected value.
         AV253Renretia_ventas_vnvowwds_60_tftbcountry = AV40TFtbCountry;
         AV254Renretia_ventas_vnvowwds_61_tftbcountry_sel = AV41TFtbCountry_Sel;
         AV255Renretia_ventas_vnvowwds_62_tfccsgrupoid = AV42TFCCSGrupoID;
         AV256Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel = AV43TFCCSGrupoID_Sel;
         AV257Renretia_ventas_vnvowwds_64_tfvv_codigodealer = AV44TFVV_CodigoDealer;
         AV258Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel = AV45TFVV_CodigoDealer_Sel;
         AV259Renretia_ventas_vnvowwds_66_tfvv_codigomarca = AV56TFVV_CodigoMarca;
         AV260Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel = AV57TFVV_CodigoMarca_Sel;
         AV261Renretia_ventas_vnvowwds_68_tfvv_codigomodelo = AV60TFVV_CodigoModelo;
         AV262Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel = AV61TFVV_CodigoModelo_Sel;
         AV263Renretia_ventas_vnvowwds_70_tfvv_codigocotizacion = AV75TFVV_CodigoCotizacion;
         // The quotation code is filtered by a from/to pair, not by a "_Sel" value. Homologado,
         // the sale date and the load date below work the same way, while load time goes back to
         // the "_Sel" form.
         AV264Renretia_ventas_vnvowwds_71_tfvv_codigocotizacion_to = AV76TFVV_CodigoCotizacion_To;
         AV265Renretia_ventas_vnvowwds_72_tfvv_rutcliente = AV103TFVV_RutCliente;
         AV266Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel = AV104TFVV_RutCliente_Sel;
         AV267Renretia_ventas_vnvowwds_74_tfvv_nombreempresa = AV46TFVV_NombreEmpresa;
         AV268Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel = AV47TFVV_NombreEmpresa_Sel;
         AV269Renretia_ventas_vnvowwds_76_tfvv_vin = AV52TFVV_VIN;
         AV270Renretia_ventas_vnvowwds_77_tfvv_vin_sel = AV53TFVV_VIN_Sel;
         AV271Renretia_ventas_vnvowwds_78_tfvv_autorizaciontdp = AV105TFVV_AutorizacionTDP;
         AV272Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel = AV106TFVV_AutorizacionTDP_Sel;
         AV273Renretia_ventas_vnvowwds_80_tfvv_homologado = AV135TFVV_Homologado;
         AV274Renretia_ventas_vnvowwds_81_tfvv_homologado_to = AV136TFVV_Homologado_To;
         AV275Renretia_ventas_vnvowwds_82_tfvv_documentoventa = AV107TFVV_DocumentoVenta;
         AV276Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel = AV108TFVV_DocumentoVenta_Sel;
         AV277Renretia_ventas_vnvowwds_84_tfvv_fechaventa = AV70TFVV_FechaVenta;
         AV278Renretia_ventas_vnvowwds_85_tfvv_fechaventa_to = AV71TFVV_FechaVenta_To;
         AV279Renretia_ventas_vnvowwds_86_tfvv_cargafecha = AV128TFVV_CargaFecha;
         AV280Renretia_ventas_vnvowwds_87_tfvv_cargafecha_to = AV129TFVV_CargaFecha_To;
         AV281Renretia_ventas_vnvowwds_88_tfvv_cargahora = AV133TFVV_CargaHora;
         AV282Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel = AV134TFVV_CargaHora_Sel;
         // The test uses >=, so an offset exactly one page in moves to the first page. With 10
         // rows per page, an offset of 10 becomes 0.
         if ( GRID_nFirstRecordOnPage >= subGrid_fnc_Recordsperpage( ) )
         {
            // The offset is only ever reduced by a whole page, so it cannot go below zero here.
            // The check above guarantees this.
            GRID_nFirstRecordOnPage -= subGrid_fnc_Recordsperpage( );
         }
         else
         {
            // This early exit skips the hidden field, the refresh and the footer hashes. The
            // client therefore keeps its current offset and nothing is sent back for this page
            // move.
            return 2 ;
         }
         // The offset is formatted with up to 15 integer digits, no decimals and "." as the
         // separator, and its leading spaces are trimmed. The form then carries the new value for
         // the next request.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // The grid is refreshed from here only in full-Ajax mode. In other modes this method only
         // updates the offset and the hidden field.
         if ( isFullAjaxMode( ) )
         {
            // The arguments are positional and must match the parameter order of gxgrGrid_refresh.
            // They pass the screen's own filter variables rather than the copies, plus the page
            // size, ordering, grid state, authorization flags and Gx_date. The start dates of sale
            // and load are grouped after the third row's load time, and their "_To" ends come
            // after AV193Pgmname, so a misplaced argument is easy to miss.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV161tbCountry1, AV137VELRANEXGrupoID1, AV138VV_CodigoDealer1, AV162VV_CodigoMarca1, AV163VV_CodigoModelo1, AV164VV_CodigoCotizacion1, AV165VV_RutCliente1, AV19VV_NombreEmpresa1, AV139VV_VIN1, AV166VV_AutorizacionTDP1, AV143VV_Homologado1, AV167VV_DocumentoVenta1, AV142VV_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV170tbCountry2, AV144VELRANEXGrupoID2, AV145VV_CodigoDealer2, AV171VV_CodigoMarca2, AV172VV_CodigoModelo2, AV173VV_CodigoCotizacion2, AV174VV_RutCliente2, AV23VV_NombreEmpresa2, AV146VV_VIN2, AV175VV_AutorizacionTDP2, AV150VV_Homologado2, AV176VV_DocumentoVenta2, AV149VV_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV179tbCountry3, AV151VELRANEXGrupoID3, AV152VV_CodigoDealer3, AV180VV_CodigoMarca3, AV181VV_CodigoModelo3, AV182VV_CodigoCotizacion3, AV183VV_RutCliente3, AV27VV_NombreEmpresa3, AV153VV_VIN3, AV184VV_AutorizacionTDP3, AV157VV_Homologado3, AV185VV_DocumentoVenta3, AV156VV_CargaHora3, AV168VV_FechaVenta1, AV140VV_CargaFecha1, AV177VV_FechaVenta2, AV147VV_CargaFecha2, AV186VV_FechaVenta3, AV154VV_CargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV193Pgmname, AV169VV_FechaVenta_To1, AV141VV_CargaFecha_To1, AV178VV_FechaVenta_To2, AV148VV_CargaFecha_To2, AV187VV_FechaVenta_To3, AV155VV_CargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFVV_CodigoDealer, AV45TFVV_CodigoDealer_Sel, AV56TFVV_CodigoMarca, AV57TFVV_CodigoMarca_Sel, AV60TFVV_CodigoModelo, AV61TFVV_CodigoModelo_Sel, AV75TFVV_CodigoCotizacion, AV76TFVV_CodigoCotizacion_To, AV103TFVV_RutCliente, AV104TFVV_RutCliente_Sel, AV46TFVV_NombreEmpresa, AV47TFVV_NombreEmpresa_Sel, AV52TFVV_VIN, AV53TFVV_VIN_Sel, AV105TFVV_AutorizacionTDP, AV106TFVV_AutorizacionTDP_Sel, AV135TFVV_Homologado, AV136TFVV_Homologado_To, AV107TFVV_DocumentoVenta, AV108TFVV_DocumentoVenta_Sel, AV70TFVV_FechaVenta, AV71TFVV_FechaVenta_To, AV128TFVV_CargaFecha, AV129TFVV_CargaFecha_To, AV133TFVV_CargaHora, AV134TFVV_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV127IsAuthorized_Display, Gx_date, AV125IsAuthorized_Insert) ;
         }
         // The hashes are sent last, after any refresh, on every path that changes the offset.
         send_integrity_footer_hashes( ) ;
         // A return of 0 means the offset moved back one page and the hidden field was updated.
         return 0 ;
      }

      /// <summary>
      /// Puts the offset at the start of the final page, based on the current row count, and always
      /// returns 0. If all rows fit on one page, it goes to the first page.
      /// </summary>
      protected short subgrid_lastpage( )
		{
         // This is the same filter copy as in subgrid_previouspage, and the two lists must stay
         // identical. It runs before the row count is taken below.
         AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
         AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
         AV196Renretia_ventas_vnvowwds_3_tbcountry1 = AV161tbCountry1;
         AV197Renretia_ventas_vnvowwds_4_ccsgrupoid1 = AV137VELRANEXGrupoID1;
         AV198Renretia_ventas_vnvowwds_5_vv_codigodealer1 = AV138VV_CodigoDealer1;
         AV199Renretia_ventas_vnvowwds_6_vv_codigomarca1 = AV162VV_CodigoMarca1;
         AV200Renretia_ventas_vnvowwds_7_vv_codigomodelo1 = AV163VV_CodigoModelo1;
         AV201Renretia_ventas_vnvowwds_8_vv_codigocotizacion1 = AV164VV_CodigoCotizacion1;
         AV202Renretia_ventas_vnvowwds_9_vv_rutcliente1 = AV165VV_RutCliente1;
         AV203Renretia_ventas_vnvowwds_10_vv_nombreempresa1 = AV19VV_NombreEmpresa1;
         AV204Renretia_ventas_vnvowwds_11_vv_vin1 = AV139VV_VIN1;
         AV205Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1 = AV166VV_AutorizacionTDP1;
         AV206Renretia_ventas_vnvowwds_13_vv_homologado1 = AV143VV_Homologado1;
         AV207Renretia_ventas_vnvowwds_14_vv_documentoventa1 = AV167VV_DocumentoVenta1;
         AV208Renretia_ventas_vnvowwds_15_vv_fechaventa1 = AV168VV_FechaVenta1;
         AV209Renretia_ventas_vnvowwds_16_vv_fechaventa_to1 = AV169VV_FechaVenta_To1;
         AV210Renretia_ventas_vnvowwds_17_vv_cargafecha1 = AV140VV_CargaFecha1;
         AV211Renretia_ventas_vnvowwds_18_vv_cargafecha_to1 = AV141VV_CargaFecha_To1;
         AV212Renretia_ventas_vnvowwds_19_vv_cargahora1 = AV142VV_CargaHora1;
         AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2;
         AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2 = AV21DynamicFiltersSelector2;
         AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2;
         AV216Renretia_ventas_vnvowwds_23_tbcountry2 = AV170tbCountry2;
         AV217Renretia_ventas_vnvowwds_24_ccsgrupoid2 = AV144VELRANEXGrupoID2;
         AV218Renretia_ventas_vnvowwds_25_vv_codigodealer2 = AV145VV_CodigoDealer2;
         AV219Renretia_ventas_vnvowwds_26_vv_codigomarca2 = AV171VV_CodigoMarca2;
         AV220Renretia_ventas_vnvowwds_27_vv_codigomodelo2 = AV172VV_CodigoModelo2;
         AV221Renretia_ventas_vnvowwds_28_vv_codigocotizacion2 = AV173VV_CodigoCotizacion2;
         AV222Renretia_ventas_vnvowwds_29_vv_rutcliente2 = AV174VV_RutCliente2;
         AV223Renretia_ventas_vnvowwds_30_vv_nombreempresa2 = AV23VV_NombreEmpresa2;
         AV224Renretia_ventas_vnvowwds_31_vv_vin2 = AV146VV_VIN2;
         AV225Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2 = AV175VV_AutorizacionTDP2;
         AV226Renretia_ventas_vnvowwds_33_vv_homologado2 = AV150VV_Homologado2;
         AV227Renretia_ventas_vnvowwds_34_vv_documentoventa2 = AV176VV_DocumentoVenta2;
         AV228Renretia_ventas_vnvowwds_35_vv_fechaventa2 = AV177VV_FechaVenta2;
         AV229Renretia_ventas_vnvowwds_36_vv_fechaventa_to2 = AV178VV_FechaVenta_To2;
         AV230Renretia_ventas_vnvowwds_37_vv_cargafecha2 = AV147VV_CargaFecha2;
         AV231Renretia_ventas_vnvowwds_38_vv_cargafecha_to2 = AV148VV_CargaFecha_To2;
         AV232Renretia_ventas_vnvowwds_39_vv_cargahora2 = AV149VV_CargaHora2;
         AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3;
         AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3 = AV25DynamicFiltersSelector3;
         AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3;
         AV236Renretia_ventas_vnvowwds_43_tbcountry3 = AV179tbCountry3;
         AV237Renretia_ventas_vnvowwds_44_ccsgrupoid3 = AV151VELRANEXGrupoID3;
         AV238Renretia_ventas_vnvowwds_45_vv_codigodealer3 = AV152VV_CodigoDealer3;
         AV239Renretia_ventas_vnvowwds_46_vv_codigomarca3 = AV180VV_CodigoMarca3;
         AV240Renretia_ventas_vnvowwds_47_vv_codigomodelo3 = AV181VV_CodigoModelo3;
         AV241Renretia_ventas_vnvowwds_48_vv_codigocotizacion3 = AV182VV_CodigoCotizacion3;
         AV242Renretia_ventas_vnvowwds_49_vv_rutcliente3 = AV183VV_RutCliente3;
         AV243Renretia_ventas_vnvowwds_50_vv_nombreempresa3 = AV27VV_NombreEmpresa3;
         AV244Renretia_ventas_vnvowwds_51_vv_vin3 = AV153VV_VIN3;
         AV245Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3 = AV184VV_AutorizacionTDP3;
         AV246Renretia_ventas_vnvowwds_53_vv_homologado3 = AV157VV_Homologado3;
         AV247Renretia_ventas_vnvowwds_54_vv_documentoventa3 = AV185VV_DocumentoVenta3;
         AV248Renretia_ventas_vnvowwds_55_vv_fechaventa3 = AV186VV_FechaVenta3;
         AV249Renretia_ventas_vnvowwds_56_vv_fechaventa_to3 = AV187VV_FechaVenta_To3;
         AV250Renretia_ventas_vnvowwds_57_vv_cargafecha3 = AV154VV_CargaFecha3;
         AV251Renretia_ventas_vnvowwds_58_vv_cargafecha_to3 = AV155VV_CargaFecha_To3;
         AV252Renretia_ventas_vnvowwds_59_vv_cargahora3 = AV156VV_CargaHora3;
         AV253Renretia_ventas_vnvowwds_60_tftbcountry = AV40TFtbCountry;
         AV254Renretia_ventas_vnvowwds_61_tftbcountry_sel = AV41TFtbCountry_Sel;
         AV255Renretia_ventas_vnvowwds_62_tfccsgrupoid = AV42TFCCSGrupoID;
         AV256Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel = AV43TFCCSGrupoID_Sel;
         AV257Renretia_ventas_vnvowwds_64_tfvv_codigodealer = AV44TFVV_CodigoDealer;
         AV258Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel = AV45TFVV_CodigoDealer_Sel;
         AV259Renretia_ventas_vnvowwds_66_tfvv_codigomarca = AV56TFVV_CodigoMarca;
         AV260Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel = AV57TFVV_CodigoMarca_Sel;
         AV261Renretia_ventas_vnvowwds_68_tfvv_codigomodelo = AV60TFVV_CodigoModelo;
         AV262Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel = AV61TFVV_CodigoModelo_Sel;
         AV263Renretia_ventas_vnvowwds_70_tfvv_codigocotizacion = AV75TFVV_CodigoCotizacion;
         AV264Renretia_ventas_vnvowwds_71_tfvv_codigocotizacion_to = AV76TFVV_CodigoCotizacion_To;
         AV265Renretia_ventas_vnvowwds_72_tfvv_rutcliente = AV103TFVV_RutCliente;
         AV266Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel = AV104TFVV_RutCliente_Sel;
         AV267Renretia_ventas_vnvowwds_74_tfvv_nombreempresa = AV46TFVV_NombreEmpresa;
         AV268Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel = AV47TFVV_NombreEmpresa_Sel;
         AV269Renretia_ventas_vnvowwds_76_tfvv_vin = AV52TFVV_VIN;
         AV270Renretia_ventas_vnvowwds_77_tfvv_vin_sel = AV53TFVV_VIN_Sel;
         AV271Renretia_ventas_vnvowwds_78_tfvv_autorizaciontdp = AV105TFVV_AutorizacionTDP;
         AV272Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel = AV106TFVV_AutorizacionTDP_Sel;
         AV273Renretia_ventas_vnvowwds_80_tfvv_homologado = AV135TFVV_Homologado;
         AV274Renretia_ventas_vnvowwds_81_tfvv_homologado_to = AV136TFVV_Homologado_To;
         AV275Renretia_ventas_vnvowwds_82_tfvv_documentoventa = AV107TFVV_DocumentoVenta;
         AV276Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel = AV108TFVV_DocumentoVenta_Sel;
         AV277Renretia_ventas_vnvowwds_84_tfvv_fechaventa = AV70TFVV_FechaVenta;
         AV278Renretia_ventas_vnvowwds_85_tfvv_fechaventa_to = AV71TFVV_FechaVenta_To;
         AV279Renretia_ventas_vnvowwds_86_tfvv_cargafecha = AV128TFVV_CargaFecha;
         AV280Renretia_ventas_vnvowwds_87_tfvv_cargafecha_to = AV129TFVV_CargaFecha_To;
         AV281Renretia_ventas_vnvowwds_88_tfvv_cargahora = AV133TFVV_CargaHora;
         AV282Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel = AV134TFVV_CargaHora_Sel;
         // The count is kept in GRID_nRecordCount as well as being used for the offset arithmetic
         // that follows.
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         // A strict > test sends a count equal to one page, say 10 rows with 10 per page, to the
         // else branch. That branch gives offset 0.
         if ( GRID_nRecordCount > subGrid_fnc_Recordsperpage( ) )
         {
            // This separate branch is needed because the general formula below would give the
            // count itself when there is no remainder. That offset would point past the last row
            // and show an empty page.
            if ( (int)((GRID_nRecordCount) % (subGrid_fnc_Recordsperpage( ))) == 0 )
            {
               // When the count is an exact multiple of the page size, the last page is a full
               // one. For example, 30 rows with 10 per page gives offset 20, showing rows 20 to
               // 29.
               GRID_nFirstRecordOnPage = (long)(GRID_nRecordCount-subGrid_fnc_Recordsperpage( ));
            }
            else
            {
               // Otherwise the last page holds only the remainder of the rows. For example, 35
               // rows with 10 per page gives a remainder of 5, so the offset is 35 − 5 = 30 and
               // the last page shows 5 rows.
               GRID_nFirstRecordOnPage = (long)(GRID_nRecordCount-(int)((GRID_nRecordCount) % (subGrid_fnc_Recordsperpage( ))));
            }
         }
         else
         {
            // This also covers an empty result: a count of 0 gives offset 0.
            GRID_nFirstRecordOnPage = 0;
         }
         // The offset is written in the same format as in subgrid_previouspage, so both moves
         // leave the form field consistent.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // As with the previous-page move, the grid is re-rendered from here only in full-Ajax
         // mode.
         if ( isFullAjaxMode( ) )
         {
            // This argument list is identical to the one in subgrid_previouspage. Any change to
            // the refresh signature must be made in both places.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV161tbCountry1, AV137VELRANEXGrupoID1, AV138VV_CodigoDealer1, AV162VV_CodigoMarca1, AV163VV_CodigoModelo1, AV164VV_CodigoCotizacion1, AV165VV_RutCliente1, AV19VV_NombreEmpresa1, AV139VV_VIN1, AV166VV_AutorizacionTDP1, AV143VV_Homologado1, AV167VV_DocumentoVenta1, AV142VV_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV170tbCountry2, AV144VELRANEXGrupoID2, AV145VV_CodigoDealer2, AV171VV_CodigoMarca2, AV172VV_CodigoModelo2, AV173VV_CodigoCotizacion2, AV174VV_RutCliente2, AV23VV_NombreEmpresa2, AV146VV_VIN2, AV175VV_AutorizacionTDP2, AV150VV_Homologado2, AV176VV_DocumentoVenta2, AV149VV_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV179tbCountry3, AV151VELRANEXGrupoID3, AV152VV_CodigoDealer3, AV180VV_CodigoMarca3, AV181VV_CodigoModelo3, AV182VV_CodigoCotizacion3, AV183VV_RutCliente3, AV27VV_NombreEmpresa3, AV153VV_VIN3, AV184VV_AutorizacionTDP3, AV157VV_Homologado3, AV185VV_DocumentoVenta3, AV156VV_CargaHora3, AV168VV_FechaVenta1, AV140VV_CargaFecha1, AV177VV_FechaVenta2, AV147VV_CargaFecha2, AV186VV_FechaVenta3, AV154VV_CargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV193Pgmname, AV169VV_FechaVenta_To1, AV141VV_CargaFecha_To1, AV178VV_FechaVenta_To2, AV148VV_CargaFecha_To2, AV187VV_FechaVenta_To3, AV155VV_CargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFVV_CodigoDealer, AV45TFVV_CodigoDealer_Sel, AV56TFVV_CodigoMarca, AV57TFVV_CodigoMarca_Sel, AV60TFVV_CodigoModelo, AV61TFVV_CodigoModelo_Sel, AV75TFVV_CodigoCotizacion, AV76TFVV_CodigoCotizacion_To, AV103TFVV_RutCliente, AV104TFVV_RutCliente_Sel, AV46TFVV_NombreEmpresa, AV47TFVV_NombreEmpresa_Sel, AV52TFVV_VIN, AV53TFVV_VIN_Sel, AV105TFVV_AutorizacionTDP, AV106TFVV_AutorizacionTDP_Sel, AV135TFVV_Homologado, AV136TFVV_Homologado_To, AV107TFVV_DocumentoVenta, AV108TFVV_DocumentoVenta_Sel, AV70TFVV_FechaVenta, AV71TFVV_FechaVenta_To, AV128TFVV_CargaFecha, AV129TFVV_CargaFecha_To, AV133TFVV_CargaHora, AV134TFVV_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV127IsAuthorized_Display, Gx_date, AV125IsAuthorized_Insert) ;
         }
         // The hashes go out after the refresh, as they do in the previous-page path.
         send_integrity_footer_hashes( ) ;
         // Unlike the previous-page move, this path has no "cannot move" case, so it always
         // reports 0.
         return 0 ;
      }
	}
}
