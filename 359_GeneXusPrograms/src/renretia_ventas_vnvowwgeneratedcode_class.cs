/*
 * Moves a sales-record web grid to a requested page and sets up page values before formulas run.
 * subgrid_gotopage copies every current filter value into the parallel AV194–AV282 variables. It
 * then turns the page number into a zero-based first-record offset, stores that offset in a hidden
 * form field and, in full Ajax mode, refreshes the grid with the live filter, ordering and state
 * variables before sending integrity hashes. The filters come in three groups: three dynamic
 * filter rows (each with a selector, an operator and field values) and per-column TF filters.
 * before_start_formulas sets today's date, the program name, the error code and the read-only
 * state of the display control, all of which feed the refresh call.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Webservice;
using GeneXus.Search;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Http.Server;
using System.Web.SessionState;
using System.Web;
using System.Web.Security;
namespace GeneXus.Programs
{
	public partial class renretia_ventas_vnvoww : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Positions the grid on page nPageNo, counted from 1, and always returns 0. The copy block
      /// runs before the offset is computed, so the AV194–AV282 variables match the on-screen
      /// filters whenever a page change is handled.
      /// </summary>
      protected int subgrid_gotopage( int nPageNo )
      {
         // Dynamic filter row 1 has no enabled flag to copy, so its copy starts with the selector
         // and operator and then takes the country, group, dealer, brand, model, quote, client,
         // company, VIN, authorization, homologation, document, sale-date range, load-date range
         // and load-hour values.
         AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1 ;
         AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1 ;
         AV196Renretia_ventas_vnvowwds_3_tbcountry1 = AV161tbCountry1 ;
         AV197Renretia_ventas_vnvowwds_4_ccsgrupoid1 = AV137VELRANEXGrupoID1 ;
         AV198Renretia_ventas_vnvowwds_5_vv_codigodealer1 = AV138VV_CodigoDealer1 ;
         AV199Renretia_ventas_vnvowwds_6_vv_codigomarca1 = AV162VV_CodigoMarca1 ;
         AV200Renretia_ventas_vnvowwds_7_vv_codigomodelo1 = AV163VV_CodigoModelo1 ;
         AV201Renretia_ventas_vnvowwds_8_vv_codigocotizacion1 = AV164VV_CodigoCotizacion1 ;
         AV202Renretia_ventas_vnvowwds_9_vv_rutcliente1 = AV165VV_RutCliente1 ;
         AV203Renretia_ventas_vnvowwds_10_vv_nombreempresa1 = AV19VV_NombreEmpresa1 ;
         AV204Renretia_ventas_vnvowwds_11_vv_vin1 = AV139VV_VIN1 ;
         AV205Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1 = AV166VV_AutorizacionTDP1 ;
         AV206Renretia_ventas_vnvowwds_13_vv_homologado1 = AV143VV_Homologado1 ;
         AV207Renretia_ventas_vnvowwds_14_vv_documentoventa1 = AV167VV_DocumentoVenta1 ;
         AV208Renretia_ventas_vnvowwds_15_vv_fechaventa1 = AV168VV_FechaVenta1 ;
         AV209Renretia_ventas_vnvowwds_16_vv_fechaventa_to1 = AV169VV_FechaVenta_To1 ;
         AV210Renretia_ventas_vnvowwds_17_vv_cargafecha1 = AV140VV_CargaFecha1 ;
         AV211Renretia_ventas_vnvowwds_18_vv_cargafecha_to1 = AV141VV_CargaFecha_To1 ;
         AV212Renretia_ventas_vnvowwds_19_vv_cargahora1 = AV142VV_CargaHora1 ;
         // Rows 2 and 3 also copy their enabled flag ahead of the selector, then take the same
         // field list as row 1 in the same order.
         AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2 ;
         AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2 = AV21DynamicFiltersSelector2 ;
         AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2 ;
         AV216Renretia_ventas_vnvowwds_23_tbcountry2 = AV170tbCountry2 ;
         AV217Renretia_ventas_vnvowwds_24_ccsgrupoid2 = AV144VELRANEXGrupoID2 ;
         AV218Renretia_ventas_vnvowwds_25_vv_codigodealer2 = AV145VV_CodigoDealer2 ;
         AV219Renretia_ventas_vnvowwds_26_vv_codigomarca2 = AV171VV_CodigoMarca2 ;
         AV220Renretia_ventas_vnvowwds_27_vv_codigomodelo2 = AV172VV_CodigoModelo2 ;
         AV221Renretia_ventas_vnvowwds_28_vv_codigocotizacion2 = AV173VV_CodigoCotizacion2 ;
         AV222Renretia_ventas_vnvowwds_29_vv_rutcliente2 = AV174VV_RutCliente2 ;
         AV223Renretia_ventas_vnvowwds_30_vv_nombreempresa2 = AV23VV_NombreEmpresa2 ;
         AV224Renretia_ventas_vnvowwds_31_vv_vin2 = AV146VV_VIN2 ;
         AV225Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2 = AV175VV_AutorizacionTDP2 ;
         AV226Renretia_ventas_vnvowwds_33_vv_homologado2 = AV150VV_Homologado2 ;
         AV227Renretia_ventas_vnvowwds_34_vv_documentoventa2 = AV176VV_DocumentoVenta2 ;
         AV228Renretia_ventas_vnvowwds_35_vv_fechaventa2 = AV177VV_FechaVenta2 ;
         AV229Renretia_ventas_vnvowwds_36_vv_fechaventa_to2 = AV178VV_FechaVenta_To2 ;
         AV230Renretia_ventas_vnvowwds_37_vv_cargafecha2 = AV147VV_CargaFecha2 ;
         AV231Renretia_ventas_vnvowwds_38_vv_cargafecha_to2 = AV148VV_CargaFecha_To2 ;
         AV232Renretia_ventas_vnvowwds_39_vv_cargahora2 = AV149VV_CargaHora2 ;
         AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3 ;
         AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3 = AV25DynamicFiltersSelector3 ;
         AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3 ;
         AV236Renretia_ventas_vnvowwds_43_tbcountry3 = AV179tbCountry3 ;
         AV237Renretia_ventas_vnvowwds_44_ccsgrupoid3 = AV151VELRANEXGrupoID3 ;
         AV238Renretia_ventas_vnvowwds_45_vv_codigodealer3 = AV152VV_CodigoDealer3 ;
         AV239Renretia_ventas_vnvowwds_46_vv_codigomarca3 = AV180VV_CodigoMarca3 ;
         AV240Renretia_ventas_vnvowwds_47_vv_codigomodelo3 = AV181VV_CodigoModelo3 ;
         AV241Renretia_ventas_vnvowwds_48_vv_codigocotizacion3 = AV182VV_CodigoCotizacion3 ;
         AV242Renretia_ventas_vnvowwds_49_vv_rutcliente3 = AV183VV_RutCliente3 ;
         AV243Renretia_ventas_vnvowwds_50_vv_nombreempresa3 = AV27VV_NombreEmpresa3 ;
         AV244Renretia_ventas_vnvowwds_51_vv_vin3 = AV153VV_VIN3 ;
         AV245Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3 = AV184VV_AutorizacionTDP3 ;
         AV246Renretia_ventas_vnvowwds_53_vv_homologado3 = AV157VV_Homologado3 ;
         AV247Renretia_ventas_vnvowwds_54_vv_documentoventa3 = AV185VV_DocumentoVenta3 ;
         AV248Renretia_ventas_vnvowwds_55_vv_fechaventa3 = AV186VV_FechaVenta3 ;
         AV249Renretia_ventas_vnvowwds_56_vv_fechaventa_to3 = AV187VV_FechaVenta_To3 ;
         AV250Renretia_ventas_vnvowwds_57_vv_cargafecha3 = AV154VV_CargaFecha3 ;
         AV251Renretia_ventas_vnvowwds_58_vv_cargafecha_to3 = AV155VV_CargaFecha_To3 ;
         AV252Renretia_ventas_vnvowwds_59_vv_cargahora3 = AV156VV_CargaHora3 ;
         // Column (TF) filters come in pairs: text-like columns pair a typed value with a _Sel
         // selection, while quote, homologation, sale date and load date pair a lower bound with a
         // _To upper bound.
         AV253Renretia_ventas_vnvowwds_60_tftbcountry = AV40TFtbCountry ;
         AV254Renretia_ventas_vnvowwds_61_tftbcountry_sel = AV41TFtbCountry_Sel ;
         AV255Renretia_ventas_vnvowwds_62_tfccsgrupoid = AV42TFCCSGrupoID ;
         AV256Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel = AV43TFCCSGrupoID_Sel ;
         AV257Renretia_ventas_vnvowwds_64_tfvv_codigodealer = AV44TFVV_CodigoDealer ;
         AV258Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel = AV45TFVV_CodigoDealer_Sel ;
         AV259Renretia_ventas_vnvowwds_66_tfvv_codigomarca = AV56TFVV_CodigoMarca ;
         AV260Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel = AV57TFVV_CodigoMarca_Sel ;
         AV261Renretia_ventas_vnvowwds_68_tfvv_codigomodelo = AV60TFVV_CodigoModelo ;
         AV262Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel = AV61TFVV_CodigoModelo_Sel ;
         AV263Renretia_ventas_vnvowwds_70_tfvv_codigocotizacion = AV75TFVV_CodigoCotizacion ;
         AV264Renretia_ventas_vnvowwds_71_tfvv_codigocotizacion_to = AV76TFVV_CodigoCotizacion_To ;
         AV265Renretia_ventas_vnvowwds_72_tfvv_rutcliente = AV103TFVV_RutCliente ;
         AV266Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel = AV104TFVV_RutCliente_Sel ;
         AV267Renretia_ventas_vnvowwds_74_tfvv_nombreempresa = AV46TFVV_NombreEmpresa ;
         AV268Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel = AV47TFVV_NombreEmpresa_Sel ;
         AV269Renretia_ventas_vnvowwds_76_tfvv_vin = AV52TFVV_VIN ;
         AV270Renretia_ventas_vnvowwds_77_tfvv_vin_sel = AV53TFVV_VIN_Sel ;
         AV271Renretia_ventas_vnvowwds_78_tfvv_autorizaciontdp = AV105TFVV_AutorizacionTDP ;
         AV272Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel = AV106TFVV_AutorizacionTDP_Sel ;
         AV273Renretia_ventas_vnvowwds_80_tfvv_homologado = AV135TFVV_Homologado ;
         AV274Renretia_ventas_vnvowwds_81_tfvv_homologado_to = AV136TFVV_Homologado_To ;
         AV275Renretia_ventas_vnvowwds_82_tfvv_documentoventa = AV107TFVV_DocumentoVenta ;
         AV276Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel = AV108TFVV_DocumentoVenta_Sel ;
         AV277Renretia_ventas_vnvowwds_84_tfvv_fechaventa = AV70TFVV_FechaVenta ;
         AV278Renretia_ventas_vnvowwds_85_tfvv_fechaventa_to = AV71TFVV_FechaVenta_To ;
         AV279Renretia_ventas_vnvowwds_86_tfvv_cargafecha = AV128TFVV_CargaFecha ;
         AV280Renretia_ventas_vnvowwds_87_tfvv_cargafecha_to = AV129TFVV_CargaFecha_To ;
         AV281Renretia_ventas_vnvowwds_88_tfvv_cargahora = AV133TFVV_CargaHora ;
         AV282Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel = AV134TFVV_CargaHora_Sel ;
         // A positive page number selects that page. Zero or a negative number falls back to the
         // very first record rather than producing a negative offset.
         if ( nPageNo > 0 )
         {
            // The offset is the number of records on the earlier pages. With 10 records per page
            // and nPageNo 3, this gives 10*(3-1) = 20, so the page starts at the 21st record. Page
            // 1 always gives 0.
            GRID_nFirstRecordOnPage = (long)(subGrid_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            // The same offset as page 1, so an out-of-range request shows the start of the grid.
            GRID_nFirstRecordOnPage = 0;
         }
         // Publishes the offset as text in a hidden field: NToC formats it with 15 digits, no
         // decimals and a "." separator, and LTrim strips the leading padding, so an offset of 20
         // is sent as "20".
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // The grid is reloaded from here only in full Ajax mode. Outside that mode, only the
         // hidden offset and the integrity hashes are emitted.
         if ( isFullAjaxMode( ) )
         {
            // The refresh receives the original filter variables (AV17…, AV40…), not the
            // AV194–AV282 copies. It also gets the row count, ordering, grid state, filter-removal
            // flags, the authorization flags and Gx_date, which before_start_formulas sets.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV161tbCountry1, AV137VELRANEXGrupoID1, AV138VV_CodigoDealer1, AV162VV_CodigoMarca1, AV163VV_CodigoModelo1, AV164VV_CodigoCotizacion1, AV165VV_RutCliente1, AV19VV_NombreEmpresa1, AV139VV_VIN1, AV166VV_AutorizacionTDP1, AV143VV_Homologado1, AV167VV_DocumentoVenta1, AV142VV_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV170tbCountry2, AV144VELRANEXGrupoID2, AV145VV_CodigoDealer2, AV171VV_CodigoMarca2, AV172VV_CodigoModelo2, AV173VV_CodigoCotizacion2, AV174VV_RutCliente2, AV23VV_NombreEmpresa2, AV146VV_VIN2, AV175VV_AutorizacionTDP2, AV150VV_Homologado2, AV176VV_DocumentoVenta2, AV149VV_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV179tbCountry3, AV151VELRANEXGrupoID3, AV152VV_CodigoDealer3, AV180VV_CodigoMarca3, AV181VV_CodigoModelo3, AV182VV_CodigoCotizacion3, AV183VV_RutCliente3, AV27VV_NombreEmpresa3, AV153VV_VIN3, AV184VV_AutorizacionTDP3, AV157VV_Homologado3, AV185VV_DocumentoVenta3, AV156VV_CargaHora3, AV168VV_FechaVenta1, AV140VV_CargaFecha1, AV177VV_FechaVenta2, AV147VV_CargaFecha2, AV186VV_FechaVenta3, AV154VV_CargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV193Pgmname, AV169VV_FechaVenta_To1, AV141VV_CargaFecha_To1, AV178VV_FechaVenta_To2, AV148VV_CargaFecha_To2, AV187VV_FechaVenta_To3, AV155VV_CargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFVV_CodigoDealer, AV45TFVV_CodigoDealer_Sel, AV56TFVV_CodigoMarca, AV57TFVV_CodigoMarca_Sel, AV60TFVV_CodigoModelo, AV61TFVV_CodigoModelo_Sel, AV75TFVV_CodigoCotizacion, AV76TFVV_CodigoCotizacion_To, AV103TFVV_RutCliente, AV104TFVV_RutCliente_Sel, AV46TFVV_NombreEmpresa, AV47TFVV_NombreEmpresa_Sel, AV52TFVV_VIN, AV53TFVV_VIN_Sel, AV105TFVV_AutorizacionTDP, AV106TFVV_AutorizacionTDP_Sel, AV135TFVV_Homologado, AV136TFVV_Homologado_To, AV107TFVV_DocumentoVenta, AV108TFVV_DocumentoVenta_Sel, AV70TFVV_FechaVenta, AV71TFVV_FechaVenta_To, AV128TFVV_CargaFecha, AV129TFVV_CargaFecha_To, AV133TFVV_CargaHora, AV134TFVV_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV127IsAuthorized_Display, Gx_date, AV125IsAuthorized_Insert) ;
         }
         // Integrity hashes are sent in both modes and only after the hidden offset field has been
         // written.
         send_integrity_footer_hashes( ) ;
         // Callers get the same 0 whether or not a refresh happened, so the result carries no
         // success signal.
         return 0;
      }

      /// <summary>
      /// Sets the values the page needs before its formulas are evaluated. Gx_date and AV193Pgmname
      /// set here are among the arguments subgrid_gotopage passes to the grid refresh.
      /// </summary>
      protected void before_start_formulas( )
      {
         // Takes today's date from the request context, so every later use of Gx_date in the same
         // request sees one consistent date.
         Gx_date = DateTimeUtil.Today( context) ;
         // Fixed program name, passed as AV193Pgmname to gxgrGrid_refresh.
         AV193Pgmname = "RENRETIA_VENTAS_VNVOWW";
         // Clears any error code left in the context before the page logic runs.
         context.Gx_err = 0;
         // Makes the display column read-only. The value 0 is also what AssignProp sends to the
         // client as the Enabled property.
         edtavDisplay_Enabled = 0;
         // Sends Enabled as the text "0", formatted by LTrimStr with up to 5 digits and no
         // decimals. The final argument is the negation of bGXsfl_249_Refreshing, so it depends on
         // whether that grid is currently being refreshed.
         AssignProp("", false, edtavDisplay_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDisplay_Enabled), 5, 0), !bGXsfl_249_Refreshing);
         // Runs after the control states above have been set, as the last step before formulas
         // start.
         fix_multi_value_controls( ) ;
      }
	}
}
