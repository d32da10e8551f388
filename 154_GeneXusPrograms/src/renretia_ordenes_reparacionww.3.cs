/*
 * Moves a GeneXus web grid of repair order records back by one page. It first copies every filter
 * value into a second, numbered set of fields of the same class: three dynamic filter rows and the
 * per-column filters with their selections and ranges. It then subtracts the page size from the
 * grid's first-record offset and writes the new offset to a hidden form field. In full Ajax mode
 * it also refreshes the grid with the current filters and ordering. Integrity hashes are sent only
 * when the page actually moved.
 */
namespace GeneXus.Programs {
   using System.Xml.Serialization;
   using GeneXus.Application;
   using GeneXus.Metadata;
   using GeneXus.Cryptography;
   using GeneXus.Utils;
   using GeneXus.Http.Client;
   using GeneXus.Reports;
   using System.Web;
   using System.Security;
   using GeneXus.Mail;
   using GeneXus.Excel;
   using GeneXus.Http;
   using GeneXus.Http.Server;
   using GeneXus.Procedure;


public partial class renretia_ordenes_reparacionww : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Returns a short status: 0 when the offset moved back one page, 2 when it was already on the
   /// first page. For example, with 10 records per page and an offset of 25 the offset becomes 15
   /// and 0 is returned. With an offset of 5 the offset stays at 5 and 2 is returned.
   /// </summary>
   protected short subgrid_previouspage( )
   {
      // Copies the first dynamic filter row into the numbered fields: its selector, its operator
      // and one value per filterable column. The numbered fields belong to this partial class, so
      // any other member that reads them gets the values in force at this page move. The copy runs
      // before the bounds check, so it happens even when the method returns 2.
      AV266Renretia_ordenes_reparacionwwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
      AV267Renretia_ordenes_reparacionwwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
      AV268Renretia_ordenes_reparacionwwds_3_tbcountry1 = AV212tbCountry1;
      AV269Renretia_ordenes_reparacionwwds_4_ccsgrupoid1 = AV188VELRANEXGrupoID1;
      AV270Renretia_ordenes_reparacionwwds_5_or_codigodealer1 = AV189OR_CodigoDealer1;
      AV271Renretia_ordenes_reparacionwwds_6_or_codigotaller1 = AV19OR_CodigoTaller1;
      AV272Renretia_ordenes_reparacionwwds_7_or_codigomarca1 = AV213OR_CodigoMarca1;
      AV273Renretia_ordenes_reparacionwwds_8_or_codigomodelo1 = AV214OR_CodigoModelo1;
      AV274Renretia_ordenes_reparacionwwds_9_or_codigoversion1 = AV215OR_CodigoVersion1;
      AV275Renretia_ordenes_reparacionwwds_10_or_norden1 = AV190OR_NOrden1;
      AV276Renretia_ordenes_reparacionwwds_11_or_ndocumentoventa1 = AV217OR_NDocumentoVenta1;
      AV277Renretia_ordenes_reparacionwwds_12_or_vin1 = AV218OR_VIN1;
      AV278Renretia_ordenes_reparacionwwds_13_or_tipoot1 = AV219OR_TipoOT1;
      AV279Renretia_ordenes_reparacionwwds_14_or_tipodocumento1 = AV220OR_TipoDocumento1;
      AV280Renretia_ordenes_reparacionwwds_15_or_rutcliente1 = AV221OR_RutCliente1;
      AV281Renretia_ordenes_reparacionwwds_16_or_autorizaciontdp1 = AV222OR_AutorizacionTDP1;
      AV282Renretia_ordenes_reparacionwwds_17_or_homologado1 = AV194OR_Homologado1;
      AV283Renretia_ordenes_reparacionwwds_18_or_fechaingreso1 = AV223OR_FechaIngreso1;
      AV284Renretia_ordenes_reparacionwwds_19_or_fechaingreso_to1 = AV224OR_FechaIngreso_To1;
      AV285Renretia_ordenes_reparacionwwds_20_or_fechadocumentoventa1 = AV225OR_FechaDocumentoVenta1;
      AV286Renretia_ordenes_reparacionwwds_21_or_fechadocumentoventa_to1 = AV226OR_FechaDocumentoVenta_To1;
      AV287Renretia_ordenes_reparacionwwds_22_or_cargafecha1 = AV191OR_CargaFecha1;
      AV288Renretia_ordenes_reparacionwwds_23_or_cargafecha_to1 = AV192OR_CargaFecha_To1;
      AV289Renretia_ordenes_reparacionwwds_24_or_cargahora1 = AV193OR_CargaHora1;
      // The second row also copies its enabled flag. No enabled flag is copied for the first row;
      // only rows two and three carry one.
      AV290Renretia_ordenes_reparacionwwds_25_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2;
      AV291Renretia_ordenes_reparacionwwds_26_dynamicfiltersselector2 = AV21DynamicFiltersSelector2;
      AV292Renretia_ordenes_reparacionwwds_27_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2;
      AV293Renretia_ordenes_reparacionwwds_28_tbcountry2 = AV227tbCountry2;
      AV294Renretia_ordenes_reparacionwwds_29_ccsgrupoid2 = AV195VELRANEXGrupoID2;
      AV295Renretia_ordenes_reparacionwwds_30_or_codigodealer2 = AV196OR_CodigoDealer2;
      AV296Renretia_ordenes_reparacionwwds_31_or_codigotaller2 = AV23OR_CodigoTaller2;
      AV297Renretia_ordenes_reparacionwwds_32_or_codigomarca2 = AV228OR_CodigoMarca2;
      AV298Renretia_ordenes_reparacionwwds_33_or_codigomodelo2 = AV229OR_CodigoModelo2;
      AV299Renretia_ordenes_reparacionwwds_34_or_codigoversion2 = AV230OR_CodigoVersion2;
      AV300Renretia_ordenes_reparacionwwds_35_or_norden2 = AV197OR_NOrden2;
      AV301Renretia_ordenes_reparacionwwds_36_or_ndocumentoventa2 = AV232OR_NDocumentoVenta2;
      AV302Renretia_ordenes_reparacionwwds_37_or_vin2 = AV233OR_VIN2;
      AV303Renretia_ordenes_reparacionwwds_38_or_tipoot2 = AV234OR_TipoOT2;
      AV304Renretia_ordenes_reparacionwwds_39_or_tipodocumento2 = AV235OR_TipoDocumento2;
      AV305Renretia_ordenes_reparacionwwds_40_or_rutcliente2 = AV236OR_RutCliente2;
      AV306Renretia_ordenes_reparacionwwds_41_or_autorizaciontdp2 = AV237OR_AutorizacionTDP2;
      AV307Renretia_ordenes_reparacionwwds_42_or_homologado2 = AV201OR_Homologado2;
      AV308Renretia_ordenes_reparacionwwds_43_or_fechaingreso2 = AV238OR_FechaIngreso2;
      AV309Renretia_ordenes_reparacionwwds_44_or_fechaingreso_to2 = AV239OR_FechaIngreso_To2;
      AV310Renretia_ordenes_reparacionwwds_45_or_fechadocumentoventa2 = AV240OR_FechaDocumentoVenta2;
      AV311Renretia_ordenes_reparacionwwds_46_or_fechadocumentoventa_to2 = AV241OR_FechaDocumentoVenta_To2;
      AV312Renretia_ordenes_reparacionwwds_47_or_cargafecha2 = AV198OR_CargaFecha2;
      AV313Renretia_ordenes_reparacionwwds_48_or_cargafecha_to2 = AV199OR_CargaFecha_To2;
      AV314Renretia_ordenes_reparacionwwds_49_or_cargahora2 = AV200OR_CargaHora2;
      // Same copy for the third dynamic filter row, including its enabled flag. Its column order
      // matches rows one and two, so the numbered fields keep a fixed stride of 25 per row.
      AV315Renretia_ordenes_reparacionwwds_50_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3;
      AV316Renretia_ordenes_reparacionwwds_51_dynamicfiltersselector3 = AV25DynamicFiltersSelector3;
      AV317Renretia_ordenes_reparacionwwds_52_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3;
      AV318Renretia_ordenes_reparacionwwds_53_tbcountry3 = AV242tbCountry3;
      AV319Renretia_ordenes_reparacionwwds_54_ccsgrupoid3 = AV202VELRANEXGrupoID3;
      AV320Renretia_ordenes_reparacionwwds_55_or_codigodealer3 = AV203OR_CodigoDealer3;
      AV321Renretia_ordenes_reparacionwwds_56_or_codigotaller3 = AV27OR_CodigoTaller3;
      AV322Renretia_ordenes_reparacionwwds_57_or_codigomarca3 = AV243OR_CodigoMarca3;
      AV323Renretia_ordenes_reparacionwwds_58_or_codigomodelo3 = AV244OR_CodigoModelo3;
      AV324Renretia_ordenes_reparacionwwds_59_or_codigoversion3 = AV245OR_CodigoVersion3;
      AV325Renretia_ordenes_reparacionwwds_60_or_norden3 = AV204OR_NOrden3;
      AV326Renretia_ordenes_reparacionwwds_61_or_ndocumentoventa3 = AV247OR_NDocumentoVenta3;
      AV327Renretia_ordenes_reparacionwwds_62_or_vin3 = AV248OR_VIN3;
      AV328Renretia_ordenes_reparacionwwds_63_or_tipoot3 = AV249OR_TipoOT3;
      AV329Renretia_ordenes_reparacionwwds_64_or_tipodocumento3 = AV250OR_TipoDocumento3;
      AV330Renretia_ordenes_reparacionwwds_65_or_rutcliente3 = AV251OR_RutCliente3;
      AV331Renretia_ordenes_reparacionwwds_66_or_autorizaciontdp3 = AV252OR_AutorizacionTDP3;
      AV332Renretia_ordenes_reparacionwwds_67_or_homologado3 = AV208OR_Homologado3;
      AV333Renretia_ordenes_reparacionwwds_68_or_fechaingreso3 = AV253OR_FechaIngreso3;
      AV334Renretia_ordenes_reparacionwwds_69_or_fechaingreso_to3 = AV254OR_FechaIngreso_To3;
      AV335Renretia_ordenes_reparacionwwds_70_or_fechadocumentoventa3 = AV255OR_FechaDocumentoVenta3;
      AV336Renretia_ordenes_reparacionwwds_71_or_fechadocumentoventa_to3 = AV256OR_FechaDocumentoVenta_To3;
      AV337Renretia_ordenes_reparacionwwds_72_or_cargafecha3 = AV205OR_CargaFecha3;
      AV338Renretia_ordenes_reparacionwwds_73_or_cargafecha_to3 = AV206OR_CargaFecha_To3;
      AV339Renretia_ordenes_reparacionwwds_74_or_cargahora3 = AV207OR_CargaHora3;
      // Per-column filters follow, in two shapes. Text columns such as country, dealer, brand,
      // model, version, VIN and order type come as a typed value plus a _Sel selection.
      AV340Renretia_ordenes_reparacionwwds_75_tftbcountry = AV40TFtbCountry;
      AV341Renretia_ordenes_reparacionwwds_76_tftbcountry_sel = AV41TFtbCountry_Sel;
      AV342Renretia_ordenes_reparacionwwds_77_tfccsgrupoid = AV42TFCCSGrupoID;
      AV343Renretia_ordenes_reparacionwwds_78_tfccsgrupoid_sel = AV43TFCCSGrupoID_Sel;
      AV344Renretia_ordenes_reparacionwwds_79_tfor_codigodealer = AV44TFOR_CodigoDealer;
      AV345Renretia_ordenes_reparacionwwds_80_tfor_codigodealer_sel = AV45TFOR_CodigoDealer_Sel;
      // Range columns such as workshop code, order number, sale document number and homologated
      // come as a lower value plus an _To upper bound, taken as a pair.
      AV346Renretia_ordenes_reparacionwwds_81_tfor_codigotaller = AV48TFOR_CodigoTaller;
      AV347Renretia_ordenes_reparacionwwds_82_tfor_codigotaller_to = AV49TFOR_CodigoTaller_To;
      AV348Renretia_ordenes_reparacionwwds_83_tfor_codigomarca = AV52TFOR_CodigoMarca;
      AV349Renretia_ordenes_reparacionwwds_84_tfor_codigomarca_sel = AV53TFOR_CodigoMarca_Sel;
      AV350Renretia_ordenes_reparacionwwds_85_tfor_codigomodelo = AV56TFOR_CodigoModelo;
      AV351Renretia_ordenes_reparacionwwds_86_tfor_codigomodelo_sel = AV57TFOR_CodigoModelo_Sel;
      AV352Renretia_ordenes_reparacionwwds_87_tfor_codigoversion = AV60TFOR_CodigoVersion;
      AV353Renretia_ordenes_reparacionwwds_88_tfor_codigoversion_sel = AV61TFOR_CodigoVersion_Sel;
      AV354Renretia_ordenes_reparacionwwds_89_tfor_norden = AV46TFOR_NOrden;
      AV355Renretia_ordenes_reparacionwwds_90_tfor_norden_to = AV47TFOR_NOrden_To;
      AV356Renretia_ordenes_reparacionwwds_91_tfor_ndocumentoventa = AV107TFOR_NDocumentoVenta;
      AV357Renretia_ordenes_reparacionwwds_92_tfor_ndocumentoventa_to = AV108TFOR_NDocumentoVenta_To;
      AV358Renretia_ordenes_reparacionwwds_93_tfor_vin = AV71TFOR_VIN;
      AV359Renretia_ordenes_reparacionwwds_94_tfor_vin_sel = AV72TFOR_VIN_Sel;
      AV360Renretia_ordenes_reparacionwwds_95_tfor_tipoot = AV77TFOR_TipoOT;
      AV361Renretia_ordenes_reparacionwwds_96_tfor_tipoot_sel = AV78TFOR_TipoOT_Sel;
      AV362Renretia_ordenes_reparacionwwds_97_tfor_tipodocumento = AV109TFOR_TipoDocumento;
      AV363Renretia_ordenes_reparacionwwds_98_tfor_tipodocumento_sel = AV110TFOR_TipoDocumento_Sel;
      AV364Renretia_ordenes_reparacionwwds_99_tfor_rutcliente = AV144TFOR_RutCliente;
      AV365Renretia_ordenes_reparacionwwds_100_tfor_rutcliente_sel = AV145TFOR_RutCliente_Sel;
      AV366Renretia_ordenes_reparacionwwds_101_tfor_autorizaciontdp = AV146TFOR_AutorizacionTDP;
      AV367Renretia_ordenes_reparacionwwds_102_tfor_autorizaciontdp_sel = AV147TFOR_AutorizacionTDP_Sel;
      AV368Renretia_ordenes_reparacionwwds_103_tfor_homologado = AV179TFOR_Homologado;
      AV369Renretia_ordenes_reparacionwwds_104_tfor_homologado_to = AV180TFOR_Homologado_To;
      // The date filters for intake, sale document and load date are also from/to pairs. Load time
      // ends the list with a value and _Sel pair.
      AV370Renretia_ordenes_reparacionwwds_105_tfor_fechaingreso = AV66TFOR_FechaIngreso;
      AV371Renretia_ordenes_reparacionwwds_106_tfor_fechaingreso_to = AV67TFOR_FechaIngreso_To;
      AV372Renretia_ordenes_reparacionwwds_107_tfor_fechadocumentoventa = AV111TFOR_FechaDocumentoVenta;
      AV373Renretia_ordenes_reparacionwwds_108_tfor_fechadocumentoventa_to = AV112TFOR_FechaDocumentoVenta_To;
      AV374Renretia_ordenes_reparacionwwds_109_tfor_cargafecha = AV181TFOR_CargaFecha;
      AV375Renretia_ordenes_reparacionwwds_110_tfor_cargafecha_to = AV182TFOR_CargaFecha_To;
      AV376Renretia_ordenes_reparacionwwds_111_tfor_cargahora = AV186TFOR_CargaHora;
      AV377Renretia_ordenes_reparacionwwds_112_tfor_cargahora_sel = AV187TFOR_CargaHora_Sel;
      // The page size is compared with >=, so an offset exactly equal to one page still moves
      // back. With 10 per page, an offset of 10 becomes 0 and an offset of 9 is rejected. If the
      // page size were 0, the test would always pass and the subtraction would leave the offset
      // unchanged.
      if ( GRID_nFirstRecordOnPage >= subGrid_fnc_Recordsperpage( ) )
      {
         // The offset is a long, so the page size is cast before the subtraction.
         GRID_nFirstRecordOnPage -= (long)(subGrid_fnc_Recordsperpage( ));
      }
      else
      {
         // This early exit skips the hidden field write, the refresh and the integrity footer. The
         // numbered filter fields above have already been overwritten by then.
         return 2 ;
      }
      // Formats the offset as a number of up to 15 digits with no decimals and "." as the
      // separator, then left-trims it. An offset of 15 is written as "15". It goes into the hidden
      // field named GRID_nFirstRecordOnPage, so the page carries the new offset with its form.
      GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
      // The grid refresh call is made only in full Ajax mode. Otherwise this method changes only
      // the offset, the hidden field and the footer.
      if ( isFullAjaxMode( ) )
      {
         // The refresh receives the live filter fields, not the numbered copies made above. Its
         // argument order also differs from the copy order. The row values come first, then the
         // three "from" dates for each row, then the column filters for country and homologated.
         // After those come the manage-filters step, the row enabled flags, the column selector
         // and the program name. Only then come the "to" dates and the remaining column filters,
         // then ordering, grid state, the filter removal flags, the authorization flags and
         // Gx_date. Any change to the refresh signature must keep this exact order.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV212tbCountry1, AV188VELRANEXGrupoID1, AV189OR_CodigoDealer1, AV19OR_CodigoTaller1, AV213OR_CodigoMarca1, AV214OR_CodigoModelo1, AV215OR_CodigoVersion1, AV190OR_NOrden1, AV217OR_NDocumentoVenta1, AV218OR_VIN1, AV219OR_TipoOT1, AV220OR_TipoDocumento1, AV221OR_RutCliente1, AV222OR_AutorizacionTDP1, AV194OR_Homologado1, AV193OR_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV227tbCountry2, AV195VELRANEXGrupoID2, AV196OR_CodigoDealer2, AV23OR_CodigoTaller2, AV228OR_CodigoMarca2, AV229OR_CodigoModelo2, AV230OR_CodigoVersion2, AV197OR_NOrden2, AV232OR_NDocumentoVenta2, AV233OR_VIN2, AV234OR_TipoOT2, AV235OR_TipoDocumento2, AV236OR_RutCliente2, AV237OR_AutorizacionTDP2, AV201OR_Homologado2, AV200OR_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV242tbCountry3, AV202VELRANEXGrupoID3, AV203OR_CodigoDealer3, AV27OR_CodigoTaller3, AV243OR_CodigoMarca3, AV244OR_CodigoModelo3, AV245OR_CodigoVersion3, AV204OR_NOrden3, AV247OR_NDocumentoVenta3, AV248OR_VIN3, AV249OR_TipoOT3, AV250OR_TipoDocumento3, AV251OR_RutCliente3, AV252OR_AutorizacionTDP3, AV208OR_Homologado3, AV207OR_CargaHora3, AV223OR_FechaIngreso1, AV225OR_FechaDocumentoVenta1, AV191OR_CargaFecha1, AV238OR_FechaIngreso2, AV240OR_FechaDocumentoVenta2, AV198OR_CargaFecha2, AV253OR_FechaIngreso3, AV255OR_FechaDocumentoVenta3, AV205OR_CargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV179TFOR_Homologado, AV180TFOR_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV265Pgmname, AV224OR_FechaIngreso_To1, AV226OR_FechaDocumentoVenta_To1, AV192OR_CargaFecha_To1, AV239OR_FechaIngreso_To2, AV241OR_FechaDocumentoVenta_To2, AV199OR_CargaFecha_To2, AV254OR_FechaIngreso_To3, AV256OR_FechaDocumentoVenta_To3, AV206OR_CargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFOR_CodigoDealer, AV45TFOR_CodigoDealer_Sel, AV48TFOR_CodigoTaller, AV49TFOR_CodigoTaller_To, AV52TFOR_CodigoMarca, AV53TFOR_CodigoMarca_Sel, AV56TFOR_CodigoModelo, AV57TFOR_CodigoModelo_Sel, AV60TFOR_CodigoVersion, AV61TFOR_CodigoVersion_Sel, AV46TFOR_NOrden, AV47TFOR_NOrden_To, AV107TFOR_NDocumentoVenta, AV108TFOR_NDocumentoVenta_To, AV71TFOR_VIN, AV72TFOR_VIN_Sel, AV77TFOR_TipoOT, AV78TFOR_TipoOT_Sel, AV109TFOR_TipoDocumento, AV110TFOR_TipoDocumento_Sel, AV144TFOR_RutCliente, AV145TFOR_RutCliente_Sel, AV146TFOR_AutorizacionTDP, AV147TFOR_AutorizacionTDP_Sel, AV66TFOR_FechaIngreso, AV67TFOR_FechaIngreso_To, AV111TFOR_FechaDocumentoVenta, AV112TFOR_FechaDocumentoVenta_To, AV181TFOR_CargaFecha, AV182TFOR_CargaFecha_To, AV186TFOR_CargaHora, AV187TFOR_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV178IsAuthorized_Display, Gx_date, AV176IsAuthorized_Insert) ;
      }
      // Reached in both modes whenever the offset moved, so the footer hashes follow the updated
      // hidden field.
      send_integrity_footer_hashes( ) ;
      // 0 tells the caller the previous page was selected.
      return 0 ;
   }
}
}
