/*
 * Moves the grid on this page back by one page. It first copies every filter input into a parallel
 * set of variables. These inputs are three dynamic filter groups, each built from a selector, an
 * operator and typed values, plus one column filter per grid column with either a selected value
 * or a range. It then lowers the grid's first-record offset by one page size. If the offset is
 * already smaller than one page, it stops at once and returns 2. Otherwise it writes the new
 * offset to a hidden form field, refreshes the grid when the request runs in full AJAX mode, sends
 * the integrity footer hashes and returns 0.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;

namespace GeneXus.Programs
{
   public partial class renretia_cotizacion_vehiculoww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Returns a short status code. It returns 0 when the grid moved back a page and 2 when the
      /// current offset is less than one page size, so there is no earlier page to move to.
      /// </summary>
      protected short subgrid_previouspage( )
      {
         // The AV200 to AV298 variables hold a numbered copy of the current filter inputs,
         // numbered 1 to 99 in their names. The copy runs before the paging check, so these
         // variables are updated even on the path that returns 2. The first dynamic filter group
         // starts with its selector and operator; no enabled flag is copied for it.
         AV200Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
         AV201Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
         AV202Renretia_cotizacion_vehiculowwds_3_tbcountry1 = AV161tbCountry1;
         AV203Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1 = AV137VELRANEXGrupoID1;
         AV204Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1 = AV138OV_CodigoDealer1;
         AV205Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1 = AV139OV_CodigoCotizacion1;
         AV206Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1 = AV162OV_CodigoMarca1;
         AV207Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1 = AV167OV_CodigoModelo1;
         AV208Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1 = AV168OV_CodigoColor1;
         AV209Renretia_cotizacion_vehiculowwds_10_ov_version1 = AV169OV_Version1;
         AV210Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1 = AV19OV_NombreEmpresa1;
         AV211Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1 = AV170OV_NombreVELRANEX1;
         AV212Renretia_cotizacion_vehiculowwds_13_ov_vin1 = AV171OV_VIN1;
         AV213Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1 = AV172OV_RutCliente1;
         AV214Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1 = AV173OV_AutorizacionTDP1;
         AV215Renretia_cotizacion_vehiculowwds_16_ov_homologado1 = AV143OV_Homologado1;
         AV216Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1 = AV174OV_FechaVenta1;
         AV217Renretia_cotizacion_vehiculowwds_18_ov_fechaventa_to1 = AV175OV_FechaVenta_To1;
         AV218Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1 = AV140OV_CargaFecha1;
         AV219Renretia_cotizacion_vehiculowwds_20_ov_cargafecha_to1 = AV141OV_CargaFecha_To1;
         AV220Renretia_cotizacion_vehiculowwds_21_ov_cargahora1 = AV142OV_CargaHora1;
         // The second dynamic filter group starts here. It copies the same fields as the first
         // group, plus an enabled flag, and ends with its own date and time bounds.
         AV221Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2;
         AV222Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2 = AV21DynamicFiltersSelector2;
         AV223Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2;
         AV224Renretia_cotizacion_vehiculowwds_25_tbcountry2 = AV163tbCountry2;
         AV225Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2 = AV144VELRANEXGrupoID2;
         AV226Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2 = AV145OV_CodigoDealer2;
         AV227Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2 = AV146OV_CodigoCotizacion2;
         AV228Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2 = AV164OV_CodigoMarca2;
         AV229Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2 = AV176OV_CodigoModelo2;
         AV230Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2 = AV177OV_CodigoColor2;
         AV231Renretia_cotizacion_vehiculowwds_32_ov_version2 = AV178OV_Version2;
         AV232Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2 = AV23OV_NombreEmpresa2;
         AV233Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2 = AV179OV_NombreVELRANEX2;
         AV234Renretia_cotizacion_vehiculowwds_35_ov_vin2 = AV180OV_VIN2;
         AV235Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2 = AV181OV_RutCliente2;
         AV236Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2 = AV182OV_AutorizacionTDP2;
         AV237Renretia_cotizacion_vehiculowwds_38_ov_homologado2 = AV150OV_Homologado2;
         AV238Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2 = AV183OV_FechaVenta2;
         AV239Renretia_cotizacion_vehiculowwds_40_ov_fechaventa_to2 = AV184OV_FechaVenta_To2;
         AV240Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2 = AV147OV_CargaFecha2;
         AV241Renretia_cotizacion_vehiculowwds_42_ov_cargafecha_to2 = AV148OV_CargaFecha_To2;
         AV242Renretia_cotizacion_vehiculowwds_43_ov_cargahora2 = AV149OV_CargaHora2;
         // The third dynamic filter group copies the same set of fields as the second, including
         // its enabled flag.
         AV243Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3;
         AV244Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3 = AV25DynamicFiltersSelector3;
         AV245Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3;
         AV246Renretia_cotizacion_vehiculowwds_47_tbcountry3 = AV165tbCountry3;
         AV247Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3 = AV151VELRANEXGrupoID3;
         AV248Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3 = AV152OV_CodigoDealer3;
         AV249Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3 = AV153OV_CodigoCotizacion3;
         AV250Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3 = AV166OV_CodigoMarca3;
         AV251Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3 = AV185OV_CodigoModelo3;
         AV252Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3 = AV186OV_CodigoColor3;
         AV253Renretia_cotizacion_vehiculowwds_54_ov_version3 = AV187OV_Version3;
         AV254Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3 = AV27OV_NombreEmpresa3;
         AV255Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3 = AV188OV_NombreVELRANEX3;
         AV256Renretia_cotizacion_vehiculowwds_57_ov_vin3 = AV189OV_VIN3;
         AV257Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3 = AV190OV_RutCliente3;
         AV258Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3 = AV191OV_AutorizacionTDP3;
         AV259Renretia_cotizacion_vehiculowwds_60_ov_homologado3 = AV157OV_Homologado3;
         AV260Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3 = AV192OV_FechaVenta3;
         AV261Renretia_cotizacion_vehiculowwds_62_ov_fechaventa_to3 = AV193OV_FechaVenta_To3;
         AV262Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3 = AV154OV_CargaFecha3;
         AV263Renretia_cotizacion_vehiculowwds_64_ov_cargafecha_to3 = AV155OV_CargaFecha_To3;
         AV264Renretia_cotizacion_vehiculowwds_65_ov_cargahora3 = AV156OV_CargaHora3;
         // The column filters start here. Text-like columns pair a typed value with a _Sel
         // selected value. Quote code, homologado, sale date and load date instead pair a lower
         // value with a _To upper bound.
         AV265Renretia_cotizacion_vehiculowwds_66_tftbcountry = AV40TFtbCountry;
         AV266Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel = AV41TFtbCountry_Sel;
         AV267Renretia_cotizacion_vehiculowwds_68_tfccsgrupoid = AV42TFCCSGrupoID;
         AV268Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel = AV43TFCCSGrupoID_Sel;
         AV269Renretia_cotizacion_vehiculowwds_70_tfov_codigodealer = AV44TFOV_CodigoDealer;
         AV270Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel = AV45TFOV_CodigoDealer_Sel;
         AV271Renretia_cotizacion_vehiculowwds_72_tfov_codigocotizacion = AV46TFOV_CodigoCotizacion;
         AV272Renretia_cotizacion_vehiculowwds_73_tfov_codigocotizacion_to = AV47TFOV_CodigoCotizacion_To;
         AV273Renretia_cotizacion_vehiculowwds_74_tfov_codigomarca = AV58TFOV_CodigoMarca;
         AV274Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel = AV59TFOV_CodigoMarca_Sel;
         AV275Renretia_cotizacion_vehiculowwds_76_tfov_codigomodelo = AV62TFOV_CodigoModelo;
         AV276Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel = AV63TFOV_CodigoModelo_Sel;
         AV277Renretia_cotizacion_vehiculowwds_78_tfov_codigocolor = AV68TFOV_CodigoColor;
         AV278Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel = AV69TFOV_CodigoColor_Sel;
         AV279Renretia_cotizacion_vehiculowwds_80_tfov_version = AV66TFOV_Version;
         AV280Renretia_cotizacion_vehiculowwds_81_tfov_version_sel = AV67TFOV_Version_Sel;
         AV281Renretia_cotizacion_vehiculowwds_82_tfov_nombreempresa = AV48TFOV_NombreEmpresa;
         AV282Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel = AV49TFOV_NombreEmpresa_Sel;
         AV283Renretia_cotizacion_vehiculowwds_84_tfov_nombreccs = AV50TFOV_NombreVELRANEX;
         AV284Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel = AV51TFOV_NombreVELRANEX_Sel;
         AV285Renretia_cotizacion_vehiculowwds_86_tfov_vin = AV56TFOV_VIN;
         AV286Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel = AV57TFOV_VIN_Sel;
         AV287Renretia_cotizacion_vehiculowwds_88_tfov_rutcliente = AV105TFOV_RutCliente;
         AV288Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel = AV106TFOV_RutCliente_Sel;
         AV289Renretia_cotizacion_vehiculowwds_90_tfov_autorizaciontdp = AV107TFOV_AutorizacionTDP;
         AV290Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel = AV108TFOV_AutorizacionTDP_Sel;
         AV291Renretia_cotizacion_vehiculowwds_92_tfov_homologado = AV135TFOV_Homologado;
         AV292Renretia_cotizacion_vehiculowwds_93_tfov_homologado_to = AV136TFOV_Homologado_To;
         AV293Renretia_cotizacion_vehiculowwds_94_tfov_fechaventa = AV74TFOV_FechaVenta;
         AV294Renretia_cotizacion_vehiculowwds_95_tfov_fechaventa_to = AV75TFOV_FechaVenta_To;
         AV295Renretia_cotizacion_vehiculowwds_96_tfov_cargafecha = AV128TFOV_CargaFecha;
         AV296Renretia_cotizacion_vehiculowwds_97_tfov_cargafecha_to = AV129TFOV_CargaFecha_To;
         AV297Renretia_cotizacion_vehiculowwds_98_tfov_cargahora = AV133TFOV_CargaHora;
         AV298Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel = AV134TFOV_CargaHora_Sel;
         // Page-back check. With GRID_nFirstRecordOnPage at 20 and 10 records per page, 20 >= 10
         // holds and the offset becomes 10. At 5 the check fails, because 5 < 10. At exactly 10 it
         // passes and the offset becomes 0, which is the first page. The page size is read once
         // for the check and again for the subtraction.
         if ( GRID_nFirstRecordOnPage >= subGrid_fnc_Recordsperpage( ) )
         {
            // Subtracting only after the check keeps the offset from going negative. For any
            // non-negative offset, this step lowers it by exactly one page size.
            GRID_nFirstRecordOnPage -= subGrid_fnc_Recordsperpage( );
         }
         else
         {
            // This early return leaves the offset unchanged. It also skips the hidden field, the
            // grid refresh and the integrity hashes, so the caller must treat 2 as "nothing sent".
            return 2 ;
         }
         // Writes the new offset to the page as a hidden field. NToC formats it with up to 15
         // digits and no decimals, and LTrim strips the left padding, so an offset of 10 is stored
         // as "10".
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // The grid is refreshed from here only when the whole request is handled in AJAX mode;
         // otherwise no refresh call is made here.
         if ( isFullAjaxMode( ) )
         {
            // The refresh receives the live filter variables, not the AV200-series copies made
            // above. The arguments come in a different order from that copy: the three groups'
            // values come first, then their start dates, then the column-text filter, the
            // execution step, the enabled flags, the column selector and the program name. After
            // those come the _To date bounds, the remaining column filters, the sort column and
            // direction, the grid state, the filter-removal flags, the display and insert
            // authorization flags and Gx_date. The arguments are matched by position, so a filter
            // added to the page must also be added to this call at the matching position.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV161tbCountry1, AV137VELRANEXGrupoID1, AV138OV_CodigoDealer1, AV139OV_CodigoCotizacion1, AV162OV_CodigoMarca1, AV167OV_CodigoModelo1, AV168OV_CodigoColor1, AV169OV_Version1, AV19OV_NombreEmpresa1, AV170OV_NombreVELRANEX1, AV171OV_VIN1, AV172OV_RutCliente1, AV173OV_AutorizacionTDP1, AV143OV_Homologado1, AV142OV_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV163tbCountry2, AV144VELRANEXGrupoID2, AV145OV_CodigoDealer2, AV146OV_CodigoCotizacion2, AV164OV_CodigoMarca2, AV176OV_CodigoModelo2, AV177OV_CodigoColor2, AV178OV_Version2, AV23OV_NombreEmpresa2, AV179OV_NombreVELRANEX2, AV180OV_VIN2, AV181OV_RutCliente2, AV182OV_AutorizacionTDP2, AV150OV_Homologado2, AV149OV_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV165tbCountry3, AV151VELRANEXGrupoID3, AV152OV_CodigoDealer3, AV153OV_CodigoCotizacion3, AV166OV_CodigoMarca3, AV185OV_CodigoModelo3, AV186OV_CodigoColor3, AV187OV_Version3, AV27OV_NombreEmpresa3, AV188OV_NombreVELRANEX3, AV189OV_VIN3, AV190OV_RutCliente3, AV191OV_AutorizacionTDP3, AV157OV_Homologado3, AV156OV_CargaHora3, AV174OV_FechaVenta1, AV140OV_CargaFecha1, AV183OV_FechaVenta2, AV147OV_CargaFecha2, AV192OV_FechaVenta3, AV154OV_CargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV199Pgmname, AV175OV_FechaVenta_To1, AV141OV_CargaFecha_To1, AV184OV_FechaVenta_To2, AV148OV_CargaFecha_To2, AV193OV_FechaVenta_To3, AV155OV_CargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFOV_CodigoDealer, AV45TFOV_CodigoDealer_Sel, AV46TFOV_CodigoCotizacion, AV47TFOV_CodigoCotizacion_To, AV58TFOV_CodigoMarca, AV59TFOV_CodigoMarca_Sel, AV62TFOV_CodigoModelo, AV63TFOV_CodigoModelo_Sel, AV68TFOV_CodigoColor, AV69TFOV_CodigoColor_Sel, AV66TFOV_Version, AV67TFOV_Version_Sel, AV48TFOV_NombreEmpresa, AV49TFOV_NombreEmpresa_Sel, AV50TFOV_NombreVELRANEX, AV51TFOV_NombreVELRANEX_Sel, AV56TFOV_VIN, AV57TFOV_VIN_Sel, AV105TFOV_RutCliente, AV106TFOV_RutCliente_Sel, AV107TFOV_AutorizacionTDP, AV108TFOV_AutorizacionTDP_Sel, AV135TFOV_Homologado, AV136TFOV_Homologado_To, AV74TFOV_FechaVenta, AV75TFOV_FechaVenta_To, AV128TFOV_CargaFecha, AV129TFOV_CargaFecha_To, AV133TFOV_CargaHora, AV134TFOV_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV127IsAuthorized_Display, Gx_date, AV125IsAuthorized_Insert) ;
         }
         // Runs on every path that got past the page-back check, whether or not the AJAX refresh
         // above ran.
         send_integrity_footer_hashes( ) ;
         // 0 tells the caller that the offset moved back one page and the new value has been
         // written to the page.
         return 0 ;
      }
   }
}
