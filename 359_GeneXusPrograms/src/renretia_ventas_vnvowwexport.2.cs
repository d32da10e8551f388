/*
 * Exports sales records to a spreadsheet, one row per record and one cell per visible selected
 * column. S161 copies the current filter state (three dynamic filter rows plus the per-column
 * filters) into a second set of variables, hands them and the sort choice to cursor 0 through
 * dynParam, turns the text filters into patterns ending in the % character, and then runs the
 * cursor. Each fetched record is copied into the A attribute fields, AV14CellRow is advanced, and
 * AV35ColumnsSelector decides which attributes go into which cells of AV11ExcelDocument, starting
 * at AV15FirstColumn. S172 runs before each row's cells are written and S182 after them; a true
 * returnInSub after either call closes the cursor and ends the export early. The steps must run in
 * this order: snapshot, dynParam, pattern building, execute, read loop, close.
 */
using GeneXus.Search;
using System;
using GeneXus;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Procedure;
using System.Resources;
using GeneXus.Webservices;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs {
   public partial class renretia_ventas_vnvowwexport : GXProcedure
   {
      /// <summary>
      /// Runs the filtered query and writes every returned record into the spreadsheet. The row
      /// position comes from AV14CellRow and the column position from AV15FirstColumn, so the
      /// caller must set both, and AV11ExcelDocument and AV35ColumnsSelector, before calling this.
      /// When it returns, AV14CellRow holds the row of the last record written, or is unchanged if
      /// the cursor returned nothing. If it returns with returnInSub set to true, the export was
      /// stopped by S172 or S182, and the caller should treat it as an early exit rather than a
      /// finished run.
      /// </summary>
      protected void S161( )
      {
         // Clears the early-exit flag before any subroutine runs. A true value left over from an
         // earlier subroutine call would otherwise make the first check after S172 close the
         // cursor and return before any cell was written. After this reset, only a request raised
         // during this run can stop the loop.
         returnInSub = false;
         // Takes a snapshot of the first dynamic filter row. The selector says which field the row
         // filters on, the operator says how it compares, and the field values hold what the user
         // typed. Only the AV172 to AV260 copies are passed to the cursor, so a change to the
         // source variables after this block has no effect on the query. The first row has no
         // enabled flag copied, while rows two and three do (see AV191 and AV211), so the first
         // row's values always reach the cursor.
         AV172Renretia_ventas_vnvowwds_1_dynamicfiltersselector1 = AV19DynamicFiltersSelector1;
         // The operator is copied as it stands and not checked here. Which comparison each
         // operator value selects is decided by the cursor from the dynParam values, so a new
         // operator value needs matching handling there.
         AV173Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 = AV20DynamicFiltersOperator1;
         AV174Renretia_ventas_vnvowwds_3_tbcountry1 = AV141tbCountry1;
         AV175Renretia_ventas_vnvowwds_4_ccsgrupoid1 = AV119VELRANEXGrupoID1;
         AV176Renretia_ventas_vnvowwds_5_vv_codigodealer1 = AV120VV_CodigoDealer1;
         AV177Renretia_ventas_vnvowwds_6_vv_codigomarca1 = AV142VV_CodigoMarca1;
         AV178Renretia_ventas_vnvowwds_7_vv_codigomodelo1 = AV143VV_CodigoModelo1;
         // Cotizacion is a numeric filter. Unlike the text filters it gets no % pattern later, and
         // its raw value is bound several times in the execute call.
         AV179Renretia_ventas_vnvowwds_8_vv_codigocotizacion1 = AV144VV_CodigoCotizacion1;
         AV180Renretia_ventas_vnvowwds_9_vv_rutcliente1 = AV145VV_RutCliente1;
         AV181Renretia_ventas_vnvowwds_10_vv_nombreempresa1 = AV21VV_NombreEmpresa1;
         AV182Renretia_ventas_vnvowwds_11_vv_vin1 = AV121VV_VIN1;
         AV183Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1 = AV146VV_AutorizacionTDP1;
         AV184Renretia_ventas_vnvowwds_13_vv_homologado1 = AV126VV_Homologado1;
         AV185Renretia_ventas_vnvowwds_14_vv_documentoventa1 = AV147VV_DocumentoVenta1;
         // Sale date filters come as a pair: this value and the _to value that follows form a
         // range. Both are bound raw, with no pattern, and the lower value is bound four times
         // while the upper is bound once, so the two must stay in separate slots.
         AV186Renretia_ventas_vnvowwds_15_vv_fechaventa1 = AV148VV_FechaVenta1;
         AV187Renretia_ventas_vnvowwds_16_vv_fechaventa_to1 = AV149VV_FechaVenta_To1;
         // The load date range works like the sale date range: a lower value bound four times and
         // a _to value bound once.
         AV188Renretia_ventas_vnvowwds_17_vv_cargafecha1 = AV123VV_CargaFecha1;
         AV189Renretia_ventas_vnvowwds_18_vv_cargafecha_to1 = AV124VV_CargaFecha_To1;
         // Load time is handled as text. It is padded with % to width 8 below, so a partial time
         // typed by the user can still be matched against the stored value.
         AV190Renretia_ventas_vnvowwds_19_vv_cargahora1 = AV125VV_CargaHora1;
         // Rows two and three carry an enabled flag next to their selector. The flag is passed to
         // dynParam with the other values, so a row that is switched off can still hold stale
         // field values without changing the query.
         AV191Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 = AV22DynamicFiltersEnabled2;
         // The second row repeats the first row's layout field by field: selector, operator, then
         // the same fifteen field values in the same order. The parallel layout keeps the
         // positions in the dynParam and execute arrays consistent between rows.
         AV192Renretia_ventas_vnvowwds_21_dynamicfiltersselector2 = AV23DynamicFiltersSelector2;
         AV193Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 = AV24DynamicFiltersOperator2;
         AV194Renretia_ventas_vnvowwds_23_tbcountry2 = AV150tbCountry2;
         AV195Renretia_ventas_vnvowwds_24_ccsgrupoid2 = AV127VELRANEXGrupoID2;
         AV196Renretia_ventas_vnvowwds_25_vv_codigodealer2 = AV128VV_CodigoDealer2;
         AV197Renretia_ventas_vnvowwds_26_vv_codigomarca2 = AV151VV_CodigoMarca2;
         AV198Renretia_ventas_vnvowwds_27_vv_codigomodelo2 = AV152VV_CodigoModelo2;
         AV199Renretia_ventas_vnvowwds_28_vv_codigocotizacion2 = AV153VV_CodigoCotizacion2;
         AV200Renretia_ventas_vnvowwds_29_vv_rutcliente2 = AV154VV_RutCliente2;
         AV201Renretia_ventas_vnvowwds_30_vv_nombreempresa2 = AV25VV_NombreEmpresa2;
         AV202Renretia_ventas_vnvowwds_31_vv_vin2 = AV129VV_VIN2;
         AV203Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2 = AV155VV_AutorizacionTDP2;
         AV204Renretia_ventas_vnvowwds_33_vv_homologado2 = AV133VV_Homologado2;
         AV205Renretia_ventas_vnvowwds_34_vv_documentoventa2 = AV156VV_DocumentoVenta2;
         AV206Renretia_ventas_vnvowwds_35_vv_fechaventa2 = AV157VV_FechaVenta2;
         AV207Renretia_ventas_vnvowwds_36_vv_fechaventa_to2 = AV158VV_FechaVenta_To2;
         AV208Renretia_ventas_vnvowwds_37_vv_cargafecha2 = AV130VV_CargaFecha2;
         AV209Renretia_ventas_vnvowwds_38_vv_cargafecha_to2 = AV131VV_CargaFecha_To2;
         AV210Renretia_ventas_vnvowwds_39_vv_cargahora2 = AV132VV_CargaHora2;
         // The third dynamic row repeats the same layout and is copied only after row two, so its
         // positions in the parameter arrays follow row two's.
         AV211Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 = AV26DynamicFiltersEnabled3;
         AV212Renretia_ventas_vnvowwds_41_dynamicfiltersselector3 = AV27DynamicFiltersSelector3;
         AV213Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 = AV28DynamicFiltersOperator3;
         AV214Renretia_ventas_vnvowwds_43_tbcountry3 = AV159tbCountry3;
         AV215Renretia_ventas_vnvowwds_44_ccsgrupoid3 = AV134VELRANEXGrupoID3;
         AV216Renretia_ventas_vnvowwds_45_vv_codigodealer3 = AV135VV_CodigoDealer3;
         AV217Renretia_ventas_vnvowwds_46_vv_codigomarca3 = AV160VV_CodigoMarca3;
         AV218Renretia_ventas_vnvowwds_47_vv_codigomodelo3 = AV161VV_CodigoModelo3;
         AV219Renretia_ventas_vnvowwds_48_vv_codigocotizacion3 = AV162VV_CodigoCotizacion3;
         AV220Renretia_ventas_vnvowwds_49_vv_rutcliente3 = AV163VV_RutCliente3;
         AV221Renretia_ventas_vnvowwds_50_vv_nombreempresa3 = AV29VV_NombreEmpresa3;
         AV222Renretia_ventas_vnvowwds_51_vv_vin3 = AV136VV_VIN3;
         AV223Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3 = AV164VV_AutorizacionTDP3;
         AV224Renretia_ventas_vnvowwds_53_vv_homologado3 = AV140VV_Homologado3;
         AV225Renretia_ventas_vnvowwds_54_vv_documentoventa3 = AV165VV_DocumentoVenta3;
         AV226Renretia_ventas_vnvowwds_55_vv_fechaventa3 = AV166VV_FechaVenta3;
         AV227Renretia_ventas_vnvowwds_56_vv_fechaventa_to3 = AV167VV_FechaVenta_To3;
         AV228Renretia_ventas_vnvowwds_57_vv_cargafecha3 = AV137VV_CargaFecha3;
         AV229Renretia_ventas_vnvowwds_58_vv_cargafecha_to3 = AV138VV_CargaFecha_To3;
         AV230Renretia_ventas_vnvowwds_59_vv_cargahora3 = AV139VV_CargaHora3;
         // Column filters start here. Text columns come in pairs: a free-text value that becomes a
         // % pattern, and a _Sel value that is passed raw. Numeric and date columns (Cotizacion,
         // Homologado, FechaVenta, CargaFecha) instead have a lower value and a _To upper value.
         // CargaHora is a text pair like the others.
         AV231Renretia_ventas_vnvowwds_60_tftbcountry = AV46TFtbCountry;
         AV232Renretia_ventas_vnvowwds_61_tftbcountry_sel = AV47TFtbCountry_Sel;
         AV233Renretia_ventas_vnvowwds_62_tfccsgrupoid = AV48TFCCSGrupoID;
         AV234Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel = AV49TFCCSGrupoID_Sel;
         AV235Renretia_ventas_vnvowwds_64_tfvv_codigodealer = AV50TFVV_CodigoDealer;
         AV236Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel = AV51TFVV_CodigoDealer_Sel;
         AV237Renretia_ventas_vnvowwds_66_tfvv_codigomarca = AV62TFVV_CodigoMarca;
         AV238Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel = AV63TFVV_CodigoMarca_Sel;
         AV239Renretia_ventas_vnvowwds_68_tfvv_codigomodelo = AV66TFVV_CodigoModelo;
         AV240Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel = AV67TFVV_CodigoModelo_Sel;
         // Cotizacion in the column filters is a numeric range: this value is the lower bound and
         // the _to value the upper bound. Both go to the cursor unchanged.
         AV241Renretia_ventas_vnvowwds_70_tfvv_codigocotizacion = AV78TFVV_CodigoCotizacion;
         AV242Renretia_ventas_vnvowwds_71_tfvv_codigocotizacion_to = AV79TFVV_CodigoCotizacion_To;
         AV243Renretia_ventas_vnvowwds_72_tfvv_rutcliente = AV106TFVV_RutCliente;
         AV244Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel = AV107TFVV_RutCliente_Sel;
         AV245Renretia_ventas_vnvowwds_74_tfvv_nombreempresa = AV52TFVV_NombreEmpresa;
         AV246Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel = AV53TFVV_NombreEmpresa_Sel;
         AV247Renretia_ventas_vnvowwds_76_tfvv_vin = AV58TFVV_VIN;
         AV248Renretia_ventas_vnvowwds_77_tfvv_vin_sel = AV59TFVV_VIN_Sel;
         AV249Renretia_ventas_vnvowwds_78_tfvv_autorizaciontdp = AV108TFVV_AutorizacionTDP;
         AV250Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel = AV109TFVV_AutorizacionTDP_Sel;
         // Homologado is also a range pair here, unlike the text columns, which is why it has a
         // _to partner and no _sel partner.
         AV251Renretia_ventas_vnvowwds_80_tfvv_homologado = AV117TFVV_Homologado;
         AV252Renretia_ventas_vnvowwds_81_tfvv_homologado_to = AV118TFVV_Homologado_To;
         AV253Renretia_ventas_vnvowwds_82_tfvv_documentoventa = AV110TFVV_DocumentoVenta;
         AV254Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel = AV111TFVV_DocumentoVenta_Sel;
         // The column-filter date ranges for sale date and load date are copied as plain values.
         // No reset of the time part is done here, unlike the cell writing further down.
         AV255Renretia_ventas_vnvowwds_84_tfvv_fechaventa = AV76TFVV_FechaVenta;
         AV256Renretia_ventas_vnvowwds_85_tfvv_fechaventa_to = AV77TFVV_FechaVenta_To;
         AV257Renretia_ventas_vnvowwds_86_tfvv_cargafecha = AV113TFVV_CargaFecha;
         AV258Renretia_ventas_vnvowwds_87_tfvv_cargafecha_to = AV114TFVV_CargaFecha_To;
         // The load time column filter is the last pair copied, which matches its last position in
         // both parameter arrays.
         AV259Renretia_ventas_vnvowwds_88_tfvv_cargahora = AV115TFVV_CargaHora;
         AV260Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel = AV116TFVV_CargaHora_Sel;
         // Registers with cursor 0 every filter value, the current row attribute fields and the
         // ordering choice (AV17OrderedBy and AV18OrderedDsc). This must happen before execute(0)
         // so the cursor is built from the values that are current at this point. The list is
         // positional: each column-filter pair is listed _sel first and text value second, the
         // reverse of the copy order above, and inserting or moving an entry would shift every
         // later position. The integer array is passed along with the values and must stay in step
         // with this list.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV172Renretia_ventas_vnvowwds_1_dynamicfiltersselector1 ,
                                              AV173Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 ,
                                              AV174Renretia_ventas_vnvowwds_3_tbcountry1 ,
                                              AV175Renretia_ventas_vnvowwds_4_ccsgrupoid1 ,
                                              AV176Renretia_ventas_vnvowwds_5_vv_codigodealer1 ,
                                              AV177Renretia_ventas_vnvowwds_6_vv_codigomarca1 ,
                                              AV178Renretia_ventas_vnvowwds_7_vv_codigomodelo1 ,
                                              AV179Renretia_ventas_vnvowwds_8_vv_codigocotizacion1 ,
                                              AV180Renretia_ventas_vnvowwds_9_vv_rutcliente1 ,
                                              AV181Renretia_ventas_vnvowwds_10_vv_nombreempresa1 ,
                                              AV182Renretia_ventas_vnvowwds_11_vv_vin1 ,
                                              AV183Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1 ,
                                              AV184Renretia_ventas_vnvowwds_13_vv_homologado1 ,
                                              AV185Renretia_ventas_vnvowwds_14_vv_documentoventa1 ,
                                              AV186Renretia_ventas_vnvowwds_15_vv_fechaventa1 ,
                                              AV187Renretia_ventas_vnvowwds_16_vv_fechaventa_to1 ,
                                              AV188Renretia_ventas_vnvowwds_17_vv_cargafecha1 ,
                                              AV189Renretia_ventas_vnvowwds_18_vv_cargafecha_to1 ,
                                              AV190Renretia_ventas_vnvowwds_19_vv_cargahora1 ,
                                              AV191Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ,
                                              AV192Renretia_ventas_vnvowwds_21_dynamicfiltersselector2 ,
                                              AV193Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 ,
                                              AV194Renretia_ventas_vnvowwds_23_tbcountry2 ,
                                              AV195Renretia_ventas_vnvowwds_24_ccsgrupoid2 ,
                                              AV196Renretia_ventas_vnvowwds_25_vv_codigodealer2 ,
                                              AV197Renretia_ventas_vnvowwds_26_vv_codigomarca2 ,
                                              AV198Renretia_ventas_vnvowwds_27_vv_codigomodelo2 ,
                                              AV199Renretia_ventas_vnvowwds_28_vv_codigocotizacion2 ,
                                              AV200Renretia_ventas_vnvowwds_29_vv_rutcliente2 ,
                                              AV201Renretia_ventas_vnvowwds_30_vv_nombreempresa2 ,
                                              AV202Renretia_ventas_vnvowwds_31_vv_vin2 ,
                                              AV203Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2 ,
                                              AV204Renretia_ventas_vnvowwds_33_vv_homologado2 ,
                                              AV205Renretia_ventas_vnvowwds_34_vv_documentoventa2 ,
                                              AV206Renretia_ventas_vnvowwds_35_vv_fechaventa2 ,
                                              AV207Renretia_ventas_vnvowwds_36_vv_fechaventa_to2 ,
                                              AV208Renretia_ventas_vnvowwds_37_vv_cargafecha2 ,
                                              AV209Renretia_ventas_vnvowwds_38_vv_cargafecha_to2 ,
                                              AV210Renretia_ventas_vnvowwds_39_vv_cargahora2 ,
                                              AV211Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ,
                                              AV212Renretia_ventas_vnvowwds_41_dynamicfiltersselector3 ,
                                              AV213Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 ,
                                              AV214Renretia_ventas_vnvowwds_43_tbcountry3 ,
                                              AV215Renretia_ventas_vnvowwds_44_ccsgrupoid3 ,
                                              AV216Renretia_ventas_vnvowwds_45_vv_codigodealer3 ,
                                              AV217Renretia_ventas_vnvowwds_46_vv_codigomarca3 ,
                                              AV218Renretia_ventas_vnvowwds_47_vv_codigomodelo3 ,
                                              AV219Renretia_ventas_vnvowwds_48_vv_codigocotizacion3 ,
                                              AV220Renretia_ventas_vnvowwds_49_vv_rutcliente3 ,
                                              AV221Renretia_ventas_vnvowwds_50_vv_nombreempresa3 ,
                                              AV222Renretia_ventas_vnvowwds_51_vv_vin3 ,
                                              AV223Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3 ,
                                              AV224Renretia_ventas_vnvowwds_53_vv_homologado3 ,
                                              AV225Renretia_ventas_vnvowwds_54_vv_documentoventa3 ,
                                              AV226Renretia_ventas_vnvowwds_55_vv_fechaventa3 ,
                                              AV227Renretia_ventas_vnvowwds_56_vv_fechaventa_to3 ,
                                              AV228Renretia_ventas_vnvowwds_57_vv_cargafecha3 ,
                                              AV229Renretia_ventas_vnvowwds_58_vv_cargafecha_to3 ,
                                              AV230Renretia_ventas_vnvowwds_59_vv_cargahora3 ,
                                              AV232Renretia_ventas_vnvowwds_61_tftbcountry_sel ,
                                              AV231Renretia_ventas_vnvowwds_60_tftbcountry ,
                                              AV234Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel ,
                                              AV233Renretia_ventas_vnvowwds_62_tfccsgrupoid ,
                                              AV236Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel ,
                                              AV235Renretia_ventas_vnvowwds_64_tfvv_codigodealer ,
                                              AV238Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel ,
                                              AV237Renretia_ventas_vnvowwds_66_tfvv_codigomarca ,
                                              AV240Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel ,
                                              AV239Renretia_ventas_vnvowwds_68_tfvv_codigomodelo ,
                                              AV241Renretia_ventas_vnvowwds_70_tfvv_codigocotizacion ,
                                              AV242Renretia_ventas_vnvowwds_71_tfvv_codigocotizacion_to ,
                                              AV244Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel ,
                                              AV243Renretia_ventas_vnvowwds_72_tfvv_rutcliente ,
                                              AV246Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel ,
                                              AV245Renretia_ventas_vnvowwds_74_tfvv_nombreempresa ,
                                              AV248Renretia_ventas_vnvowwds_77_tfvv_vin_sel ,
                                              AV247Renretia_ventas_vnvowwds_76_tfvv_vin ,
                                              AV250Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel ,
                                              AV249Renretia_ventas_vnvowwds_78_tfvv_autorizaciontdp ,
                                              AV251Renretia_ventas_vnvowwds_80_tfvv_homologado ,
                                              AV252Renretia_ventas_vnvowwds_81_tfvv_homologado_to ,
                                              AV254Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel ,
                                              AV253Renretia_ventas_vnvowwds_82_tfvv_documentoventa ,
                                              AV255Renretia_ventas_vnvowwds_84_tfvv_fechaventa ,
                                              AV256Renretia_ventas_vnvowwds_85_tfvv_fechaventa_to ,
                                              AV257Renretia_ventas_vnvowwds_86_tfvv_cargafecha ,
                                              AV258Renretia_ventas_vnvowwds_87_tfvv_cargafecha_to ,
                                              AV260Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel ,
                                              AV259Renretia_ventas_vnvowwds_88_tfvv_cargahora ,
                                              A1tbCountry ,
                                              A2VELRANEXGrupoID ,
                                              A325VV_CodigoDealer ,
                                              A364VV_CodigoMarca ,
                                              A365VV_CodigoModelo ,
                                              A412VV_CodigoCotizacion ,
                                              A354VV_RutCliente ,
                                              A344VV_NombreEmpresa ,
                                              A371VV_VIN ,
                                              A355VV_AutorizacionTDP ,
                                              A1183VV_Homologado ,
                                              A415VV_DocumentoVenta ,
                                              A411VV_FechaVenta ,
                                              A1181VV_CargaFecha ,
                                              A1182VV_CargaHora ,
                                              AV17OrderedBy ,
                                              AV18OrderedDsc } ,
                                              new int[]{
                                              2, 4, 2, 8, 8, 8, 8, 10, 2, 4, 2, 8, 8, 8, 8, 10, 2, 4, 2, 8, 8, 8, 8, 4, 4, 2, 2, 8, 8, 8, 8, 10, 10, 4, 10, 10, 10, 10, 2, 10, 10, 8, 10, 8, 10, 10, 2, 10
                                              }
         });
         // Builds the first row's country pattern: trailing blanks are removed, then the value is
         // padded on the right with % up to width 3. For example "CL " becomes "CL" and then
         // "CL%"; an empty value becomes "%%%". A value that already fills all 3 characters gets
         // no % added at all.
         lV174Renretia_ventas_vnvowwds_3_tbcountry1 = StringUtil.PadR( StringUtil.RTrim( AV174Renretia_ventas_vnvowwds_3_tbcountry1), 3, "%");
         lV174Renretia_ventas_vnvowwds_3_tbcountry1 = StringUtil.PadR( StringUtil.RTrim( AV174Renretia_ventas_vnvowwds_3_tbcountry1), 3, "%");
         // Group ID uses the same trim-and-pad rule at width 20. For example "AB" becomes "AB"
         // followed by eighteen % characters, and a value of exactly 20 characters gets no %
         // added.
         lV175Renretia_ventas_vnvowwds_4_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV175Renretia_ventas_vnvowwds_4_ccsgrupoid1), 20, "%");
         lV175Renretia_ventas_vnvowwds_4_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV175Renretia_ventas_vnvowwds_4_ccsgrupoid1), 20, "%");
         // Dealer code gets exactly one % appended after trailing blanks are removed, whatever its
         // length. For example "123  " becomes "123%", and an empty value becomes "%". This
         // differs from the padded fields, which fill up to a fixed width.
         lV176Renretia_ventas_vnvowwds_5_vv_codigodealer1 = StringUtil.Concat( StringUtil.RTrim( AV176Renretia_ventas_vnvowwds_5_vv_codigodealer1), "%", "");
         lV176Renretia_ventas_vnvowwds_5_vv_codigodealer1 = StringUtil.Concat( StringUtil.RTrim( AV176Renretia_ventas_vnvowwds_5_vv_codigodealer1), "%", "");
         // Brand and model codes get the same single % suffix as the dealer code.
         lV177Renretia_ventas_vnvowwds_6_vv_codigomarca1 = StringUtil.Concat( StringUtil.RTrim( AV177Renretia_ventas_vnvowwds_6_vv_codigomarca1), "%", "");
         lV177Renretia_ventas_vnvowwds_6_vv_codigomarca1 = StringUtil.Concat( StringUtil.RTrim( AV177Renretia_ventas_vnvowwds_6_vv_codigomarca1), "%", "");
         lV178Renretia_ventas_vnvowwds_7_vv_codigomodelo1 = StringUtil.Concat( StringUtil.RTrim( AV178Renretia_ventas_vnvowwds_7_vv_codigomodelo1), "%", "");
         lV178Renretia_ventas_vnvowwds_7_vv_codigomodelo1 = StringUtil.Concat( StringUtil.RTrim( AV178Renretia_ventas_vnvowwds_7_vv_codigomodelo1), "%", "");
         // RUT, company name and VIN also use the single % suffix. Cotizacion and Homologado are
         // skipped in this sequence because they are numeric and are bound raw.
         lV180Renretia_ventas_vnvowwds_9_vv_rutcliente1 = StringUtil.Concat( StringUtil.RTrim( AV180Renretia_ventas_vnvowwds_9_vv_rutcliente1), "%", "");
         lV180Renretia_ventas_vnvowwds_9_vv_rutcliente1 = StringUtil.Concat( StringUtil.RTrim( AV180Renretia_ventas_vnvowwds_9_vv_rutcliente1), "%", "");
         lV181Renretia_ventas_vnvowwds_10_vv_nombreempresa1 = StringUtil.Concat( StringUtil.RTrim( AV181Renretia_ventas_vnvowwds_10_vv_nombreempresa1), "%", "");
         lV181Renretia_ventas_vnvowwds_10_vv_nombreempresa1 = StringUtil.Concat( StringUtil.RTrim( AV181Renretia_ventas_vnvowwds_10_vv_nombreempresa1), "%", "");
         lV182Renretia_ventas_vnvowwds_11_vv_vin1 = StringUtil.Concat( StringUtil.RTrim( AV182Renretia_ventas_vnvowwds_11_vv_vin1), "%", "");
         lV182Renretia_ventas_vnvowwds_11_vv_vin1 = StringUtil.Concat( StringUtil.RTrim( AV182Renretia_ventas_vnvowwds_11_vv_vin1), "%", "");
         // Autorizacion TDP is padded to width 1. A one-character value such as "S" stays "S" with
         // no %, and only an empty value becomes "%". So this field acts as an exact match when it
         // holds a value.
         lV183Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1 = StringUtil.PadR( StringUtil.RTrim( AV183Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1), 1, "%");
         lV183Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1 = StringUtil.PadR( StringUtil.RTrim( AV183Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1), 1, "%");
         // Sales document uses the single % suffix. The sale and load date fields that follow it
         // in the row get no pattern.
         lV185Renretia_ventas_vnvowwds_14_vv_documentoventa1 = StringUtil.Concat( StringUtil.RTrim( AV185Renretia_ventas_vnvowwds_14_vv_documentoventa1), "%", "");
         lV185Renretia_ventas_vnvowwds_14_vv_documentoventa1 = StringUtil.Concat( StringUtil.RTrim( AV185Renretia_ventas_vnvowwds_14_vv_documentoventa1), "%", "");
         // Load time is padded with % to width 8. For example "10:3" becomes "10:3%%%%", and a
         // full "10:30:00" gets no % added.
         lV190Renretia_ventas_vnvowwds_19_vv_cargahora1 = StringUtil.PadR( StringUtil.RTrim( AV190Renretia_ventas_vnvowwds_19_vv_cargahora1), 8, "%");
         lV190Renretia_ventas_vnvowwds_19_vv_cargahora1 = StringUtil.PadR( StringUtil.RTrim( AV190Renretia_ventas_vnvowwds_19_vv_cargahora1), 8, "%");
         // The second dynamic row's patterns follow the first row's rules exactly: widths 3, 20, 1
         // and 8 for the padded fields, and a single % suffix for the rest.
         lV194Renretia_ventas_vnvowwds_23_tbcountry2 = StringUtil.PadR( StringUtil.RTrim( AV194Renretia_ventas_vnvowwds_23_tbcountry2), 3, "%");
         lV194Renretia_ventas_vnvowwds_23_tbcountry2 = StringUtil.PadR( StringUtil.RTrim( AV194Renretia_ventas_vnvowwds_23_tbcountry2), 3, "%");
         lV195Renretia_ventas_vnvowwds_24_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV195Renretia_ventas_vnvowwds_24_ccsgrupoid2), 20, "%");
         lV195Renretia_ventas_vnvowwds_24_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV195Renretia_ventas_vnvowwds_24_ccsgrupoid2), 20, "%");
         lV196Renretia_ventas_vnvowwds_25_vv_codigodealer2 = StringUtil.Concat( StringUtil.RTrim( AV196Renretia_ventas_vnvowwds_25_vv_codigodealer2), "%", "");
         lV196Renretia_ventas_vnvowwds_25_vv_codigodealer2 = StringUtil.Concat( StringUtil.RTrim( AV196Renretia_ventas_vnvowwds_25_vv_codigodealer2), "%", "");
         lV197Renretia_ventas_vnvowwds_26_vv_codigomarca2 = StringUtil.Concat( StringUtil.RTrim( AV197Renretia_ventas_vnvowwds_26_vv_codigomarca2), "%", "");
         lV197Renretia_ventas_vnvowwds_26_vv_codigomarca2 = StringUtil.Concat( StringUtil.RTrim( AV197Renretia_ventas_vnvowwds_26_vv_codigomarca2), "%", "");
         lV198Renretia_ventas_vnvowwds_27_vv_codigomodelo2 = StringUtil.Concat( StringUtil.RTrim( AV198Renretia_ventas_vnvowwds_27_vv_codigomodelo2), "%", "");
         lV198Renretia_ventas_vnvowwds_27_vv_codigomodelo2 = StringUtil.Concat( StringUtil.RTrim( AV198Renretia_ventas_vnvowwds_27_vv_codigomodelo2), "%", "");
         lV200Renretia_ventas_vnvowwds_29_vv_rutcliente2 = StringUtil.Concat( StringUtil.RTrim( AV200Renretia_ventas_vnvowwds_29_vv_rutcliente2), "%", "");
         lV200Renretia_ventas_vnvowwds_29_vv_rutcliente2 = StringUtil.Concat( StringUtil.RTrim( AV200Renretia_ventas_vnvowwds_29_vv_rutcliente2), "%", "");
         lV201Renretia_ventas_vnvowwds_30_vv_nombreempresa2 = StringUtil.Concat( StringUtil.RTrim( AV201Renretia_ventas_vnvowwds_30_vv_nombreempresa2), "%", "");
         lV201Renretia_ventas_vnvowwds_30_vv_nombreempresa2 = StringUtil.Concat( StringUtil.RTrim( AV201Renretia_ventas_vnvowwds_30_vv_nombreempresa2), "%", "");
         lV202Renretia_ventas_vnvowwds_31_vv_vin2 = StringUtil.Concat( StringUtil.RTrim( AV202Renretia_ventas_vnvowwds_31_vv_vin2), "%", "");
         lV202Renretia_ventas_vnvowwds_31_vv_vin2 = StringUtil.Concat( StringUtil.RTrim( AV202Renretia_ventas_vnvowwds_31_vv_vin2), "%", "");
         lV203Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2 = StringUtil.PadR( StringUtil.RTrim( AV203Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2), 1, "%");
         lV203Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2 = StringUtil.PadR( StringUtil.RTrim( AV203Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2), 1, "%");
         lV205Renretia_ventas_vnvowwds_34_vv_documentoventa2 = StringUtil.Concat( StringUtil.RTrim( AV205Renretia_ventas_vnvowwds_34_vv_documentoventa2), "%", "");
         lV205Renretia_ventas_vnvowwds_34_vv_documentoventa2 = StringUtil.Concat( StringUtil.RTrim( AV205Renretia_ventas_vnvowwds_34_vv_documentoventa2), "%", "");
         // Row two's load time pattern uses width 8, the same as row one.
         lV210Renretia_ventas_vnvowwds_39_vv_cargahora2 = StringUtil.PadR( StringUtil.RTrim( AV210Renretia_ventas_vnvowwds_39_vv_cargahora2), 8, "%");
         lV210Renretia_ventas_vnvowwds_39_vv_cargahora2 = StringUtil.PadR( StringUtil.RTrim( AV210Renretia_ventas_vnvowwds_39_vv_cargahora2), 8, "%");
         // The third row uses the same pattern rules. Each lV variable is assigned only from its
         // own AV source, so the rows never mix values.
         lV214Renretia_ventas_vnvowwds_43_tbcountry3 = StringUtil.PadR( StringUtil.RTrim( AV214Renretia_ventas_vnvowwds_43_tbcountry3), 3, "%");
         lV214Renretia_ventas_vnvowwds_43_tbcountry3 = StringUtil.PadR( StringUtil.RTrim( AV214Renretia_ventas_vnvowwds_43_tbcountry3), 3, "%");
         lV215Renretia_ventas_vnvowwds_44_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV215Renretia_ventas_vnvowwds_44_ccsgrupoid3), 20, "%");
         lV215Renretia_ventas_vnvowwds_44_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV215Renretia_ventas_vnvowwds_44_ccsgrupoid3), 20, "%");
         lV216Renretia_ventas_vnvowwds_45_vv_codigodealer3 = StringUtil.Concat( StringUtil.RTrim( AV216Renretia_ventas_vnvowwds_45_vv_codigodealer3), "%", "");
         lV216Renretia_ventas_vnvowwds_45_vv_codigodealer3 = StringUtil.Concat( StringUtil.RTrim( AV216Renretia_ventas_vnvowwds_45_vv_codigodealer3), "%", "");
         lV217Renretia_ventas_vnvowwds_46_vv_codigomarca3 = StringUtil.Concat( StringUtil.RTrim( AV217Renretia_ventas_vnvowwds_46_vv_codigomarca3), "%", "");
         lV217Renretia_ventas_vnvowwds_46_vv_codigomarca3 = StringUtil.Concat( StringUtil.RTrim( AV217Renretia_ventas_vnvowwds_46_vv_codigomarca3), "%", "");
         lV218Renretia_ventas_vnvowwds_47_vv_codigomodelo3 = StringUtil.Concat( StringUtil.RTrim( AV218Renretia_ventas_vnvowwds_47_vv_codigomodelo3), "%", "");
         lV218Renretia_ventas_vnvowwds_47_vv_codigomodelo3 = StringUtil.Concat( StringUtil.RTrim( AV218Renretia_ventas_vnvowwds_47_vv_codigomodelo3), "%", "");
         lV220Renretia_ventas_vnvowwds_49_vv_rutcliente3 = StringUtil.Concat( StringUtil.RTrim( AV220Renretia_ventas_vnvowwds_49_vv_rutcliente3), "%", "");
         lV220Renretia_ventas_vnvowwds_49_vv_rutcliente3 = StringUtil.Concat( StringUtil.RTrim( AV220Renretia_ventas_vnvowwds_49_vv_rutcliente3), "%", "");
         lV221Renretia_ventas_vnvowwds_50_vv_nombreempresa3 = StringUtil.Concat( StringUtil.RTrim( AV221Renretia_ventas_vnvowwds_50_vv_nombreempresa3), "%", "");
         lV221Renretia_ventas_vnvowwds_50_vv_nombreempresa3 = StringUtil.Concat( StringUtil.RTrim( AV221Renretia_ventas_vnvowwds_50_vv_nombreempresa3), "%", "");
         lV222Renretia_ventas_vnvowwds_51_vv_vin3 = StringUtil.Concat( StringUtil.RTrim( AV222Renretia_ventas_vnvowwds_51_vv_vin3), "%", "");
         lV222Renretia_ventas_vnvowwds_51_vv_vin3 = StringUtil.Concat( StringUtil.RTrim( AV222Renretia_ventas_vnvowwds_51_vv_vin3), "%", "");
         lV223Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3 = StringUtil.PadR( StringUtil.RTrim( AV223Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3), 1, "%");
         lV223Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3 = StringUtil.PadR( StringUtil.RTrim( AV223Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3), 1, "%");
         lV225Renretia_ventas_vnvowwds_54_vv_documentoventa3 = StringUtil.Concat( StringUtil.RTrim( AV225Renretia_ventas_vnvowwds_54_vv_documentoventa3), "%", "");
         lV225Renretia_ventas_vnvowwds_54_vv_documentoventa3 = StringUtil.Concat( StringUtil.RTrim( AV225Renretia_ventas_vnvowwds_54_vv_documentoventa3), "%", "");
         lV230Renretia_ventas_vnvowwds_59_vv_cargahora3 = StringUtil.PadR( StringUtil.RTrim( AV230Renretia_ventas_vnvowwds_59_vv_cargahora3), 8, "%");
         lV230Renretia_ventas_vnvowwds_59_vv_cargahora3 = StringUtil.PadR( StringUtil.RTrim( AV230Renretia_ventas_vnvowwds_59_vv_cargahora3), 8, "%");
         // Column-filter text values are turned into patterns with the same widths as the dynamic
         // filters: country width 3, group width 20. Their _Sel partners are not changed and are
         // bound as they are.
         lV231Renretia_ventas_vnvowwds_60_tftbcountry = StringUtil.PadR( StringUtil.RTrim( AV231Renretia_ventas_vnvowwds_60_tftbcountry), 3, "%");
         lV233Renretia_ventas_vnvowwds_62_tfccsgrupoid = StringUtil.PadR( StringUtil.RTrim( AV233Renretia_ventas_vnvowwds_62_tfccsgrupoid), 20, "%");
         // Dealer, brand, model, RUT, company name and VIN column filters each get one % appended
         // to the right-trimmed value.
         lV235Renretia_ventas_vnvowwds_64_tfvv_codigodealer = StringUtil.Concat( StringUtil.RTrim( AV235Renretia_ventas_vnvowwds_64_tfvv_codigodealer), "%", "");
         lV237Renretia_ventas_vnvowwds_66_tfvv_codigomarca = StringUtil.Concat( StringUtil.RTrim( AV237Renretia_ventas_vnvowwds_66_tfvv_codigomarca), "%", "");
         lV239Renretia_ventas_vnvowwds_68_tfvv_codigomodelo = StringUtil.Concat( StringUtil.RTrim( AV239Renretia_ventas_vnvowwds_68_tfvv_codigomodelo), "%", "");
         lV243Renretia_ventas_vnvowwds_72_tfvv_rutcliente = StringUtil.Concat( StringUtil.RTrim( AV243Renretia_ventas_vnvowwds_72_tfvv_rutcliente), "%", "");
         lV245Renretia_ventas_vnvowwds_74_tfvv_nombreempresa = StringUtil.Concat( StringUtil.RTrim( AV245Renretia_ventas_vnvowwds_74_tfvv_nombreempresa), "%", "");
         lV247Renretia_ventas_vnvowwds_76_tfvv_vin = StringUtil.Concat( StringUtil.RTrim( AV247Renretia_ventas_vnvowwds_76_tfvv_vin), "%", "");
         // The Autorizacion TDP column filter is padded to width 1, so only an empty value turns
         // into a lone %.
         lV249Renretia_ventas_vnvowwds_78_tfvv_autorizaciontdp = StringUtil.PadR( StringUtil.RTrim( AV249Renretia_ventas_vnvowwds_78_tfvv_autorizaciontdp), 1, "%");
         lV253Renretia_ventas_vnvowwds_82_tfvv_documentoventa = StringUtil.Concat( StringUtil.RTrim( AV253Renretia_ventas_vnvowwds_82_tfvv_documentoventa), "%", "");
         // The load time column filter is padded to width 8, the same as the dynamic load-time
         // filters.
         lV259Renretia_ventas_vnvowwds_88_tfvv_cargahora = StringUtil.PadR( StringUtil.RTrim( AV259Renretia_ventas_vnvowwds_88_tfvv_cargahora), 8, "%");
         /* Using cursor P005J2 */
         pr_default.execute(0, new Object[] {lV174Renretia_ventas_vnvowwds_3_tbcountry1, lV174Renretia_ventas_vnvowwds_3_tbcountry1, lV175Renretia_ventas_vnvowwds_4_ccsgrupoid1, lV175Renretia_ventas_vnvowwds_4_ccsgrupoid1, lV176Renretia_ventas_vnvowwds_5_vv_codigodealer1, lV176Renretia_ventas_vnvowwds_5_vv_codigodealer1, lV177Renretia_ventas_vnvowwds_6_vv_codigomarca1, lV177Renretia_ventas_vnvowwds_6_vv_codigomarca1, lV178Renretia_ventas_vnvowwds_7_vv_codigomodelo1, lV178Renretia_ventas_vnvowwds_7_vv_codigomodelo1, AV179Renretia_ventas_vnvowwds_8_vv_codigocotizacion1, AV179Renretia_ventas_vnvowwds_8_vv_codigocotizacion1, AV179Renretia_ventas_vnvowwds_8_vv_codigocotizacion1, lV180Renretia_ventas_vnvowwds_9_vv_rutcliente1, lV180Renretia_ventas_vnvowwds_9_vv_rutcliente1, lV181Renretia_ventas_vnvowwds_10_vv_nombreempresa1, lV181Renretia_ventas_vnvowwds_10_vv_nombreempresa1, lV182Renretia_ventas_vnvowwds_11_vv_vin1, lV182Renretia_ventas_vnvowwds_11_vv_vin1, lV183Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1, lV183Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1, AV184Renretia_ventas_vnvowwds_13_vv_homologado1, AV184Renretia_ventas_vnvowwds_13_vv_homologado1, AV184Renretia_ventas_vnvowwds_13_vv_homologado1, lV185Renretia_ventas_vnvowwds_14_vv_documentoventa1, lV185Renretia_ventas_vnvowwds_14_vv_documentoventa1, AV186Renretia_ventas_vnvowwds_15_vv_fechaventa1, AV186Renretia_ventas_vnvowwds_15_vv_fechaventa1, AV186Renretia_ventas_vnvowwds_15_vv_fechaventa1, AV186Renretia_ventas_vnvowwds_15_vv_fechaventa1, AV187Renretia_ventas_vnvowwds_16_vv_fechaventa_to1, AV188Renretia_ventas_vnvowwds_17_vv_cargafecha1, AV188Renretia_ventas_vnvowwds_17_vv_cargafecha1, AV188Renretia_ventas_vnvowwds_17_vv_cargafecha1, AV188Renretia_ventas_vnvowwds_17_vv_cargafecha1, AV189Renretia_ventas_vnvowwds_18_vv_cargafecha_to1, lV190Renretia_ventas_vnvowwds_19_vv_cargahora1, lV190Renretia_ventas_vnvowwds_19_vv_cargahora1, lV194Renretia_ventas_vnvowwds_23_tbcountry2, lV194Renretia_ventas_vnvowwds_23_tbcountry2, lV195Renretia_ventas_vnvowwds_24_ccsgrupoid2, lV195Renretia_ventas_vnvowwds_24_ccsgrupoid2, lV196Renretia_ventas_vnvowwds_25_vv_codigodealer2, lV196Renretia_ventas_vnvowwds_25_vv_codigodealer2, lV197Renretia_ventas_vnvowwds_26_vv_codigomarca2, lV197Renretia_ventas_vnvowwds_26_vv_codigomarca2, lV198Renretia_ventas_vnvowwds_27_vv_codigomodelo2, lV198Renretia_ventas_vnvowwds_27_vv_codigomodelo2, AV199Renretia_ventas_vnvowwds_28_vv_codigocotizacion2, AV199Renretia_ventas_vnvowwds_28_vv_codigocotizacion2, AV199Renretia_ventas_vnvowwds_28_vv_codigocotizacion2, lV200Renretia_ventas_vnvowwds_29_vv_rutcliente2, lV200Renretia_ventas_vnvowwds_29_vv_rutcliente2, lV201Renretia_ventas_vnvowwds_30_vv_nombreempresa2, lV201Renretia_ventas_vnvowwds_30_vv_nombreempresa2, lV202Renretia_ventas_vnvowwds_31_vv_vin2, lV202Renretia_ventas_vnvowwds_31_vv_vin2, lV203Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2, lV203Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2, AV204Renretia_ventas_vnvowwds_33_vv_homologado2, AV204Renretia_ventas_vnvowwds_33_vv_homologado2, AV204Renretia_ventas_vnvowwds_33_vv_homologado2, lV205Renretia_ventas_vnvowwds_34_vv_documentoventa2, lV205Renretia_ventas_vnvowwds_34_vv_documentoventa2, AV206Renretia_ventas_vnvowwds_35_vv_fechaventa2, AV206Renretia_ventas_vnvowwds_35_vv_fechaventa2, AV206Renretia_ventas_vnvowwds_35_vv_fechaventa2, AV206Renretia_ventas_vnvowwds_35_vv_fechaventa2, AV207Renretia_ventas_vnvowwds_36_vv_fechaventa_to2, AV208Renretia_ventas_vnvowwds_37_vv_cargafecha2, AV208Renretia_ventas_vnvowwds_37_vv_cargafecha2, AV208Renretia_ventas_vnvowwds_37_vv_cargafecha2, AV208Renretia_ventas_vnvowwds_37_vv_cargafecha2, AV209Renretia_ventas_vnvowwds_38_vv_cargafecha_to2, lV210Renretia_ventas_vnvowwds_39_vv_cargahora2, lV210Renretia_ventas_vnvowwds_39_vv_cargahora2, lV214Renretia_ventas_vnvowwds_43_tbcountry3, lV214Renretia_ventas_vnvowwds_43_tbcountry3, lV215Renretia_ventas_vnvowwds_44_ccsgrupoid3, lV215Renretia_ventas_vnvowwds_44_ccsgrupoid3, lV216Renretia_ventas_vnvowwds_45_vv_codigodealer3, lV216Renretia_ventas_vnvowwds_45_vv_codigodealer3, lV217Renretia_ventas_vnvowwds_46_vv_codigomarca3, lV217Renretia_ventas_vnvowwds_46_vv_codigomarca3, lV218Renretia_ventas_vnvowwds_47_vv_codigomodelo3, lV218Renretia_ventas_vnvowwds_47_vv_codigomodelo3, AV219Renretia_ventas_vnvowwds_48_vv_codigocotizacion3, AV219Renretia_ventas_vnvowwds_48_vv_codigocotizacion3, AV219Renretia_ventas_vnvowwds_48_vv_codigocotizacion3, lV220Renretia_ventas_vnvowwds_49_vv_rutcliente3, lV220Renretia_ventas_vnvowwds_49_vv_rutcliente3, lV221Renretia_ventas_vnvowwds_50_vv_nombreempresa3, lV221Renretia_ventas_vnvowwds_50_vv_nombreempresa3, lV222Renretia_ventas_vnvowwds_51_vv_vin3, lV222Renretia_ventas_vnvowwds_51_vv_vin3, lV223Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3, lV223Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3, AV224Renretia_ventas_vnvowwds_53_vv_homologado3, AV224Renretia_ventas_vnvowwds_53_vv_homologado3, AV224Renretia_ventas_vnvowwds_53_vv_homologado3, lV225Renretia_ventas_vnvowwds_54_vv_documentoventa3, lV225Renretia_ventas_vnvowwds_54_vv_documentoventa3, AV226Renretia_ventas_vnvowwds_55_vv_fechaventa3, AV226Renretia_ventas_vnvowwds_55_vv_fechaventa3, AV226Renretia_ventas_vnvowwds_55_vv_fechaventa3, AV226Renretia_ventas_vnvowwds_55_vv_fechaventa3, AV227Renretia_ventas_vnvowwds_56_vv_fechaventa_to3, AV228Renretia_ventas_vnvowwds_57_vv_cargafecha3, AV228Renretia_ventas_vnvowwds_57_vv_cargafecha3, AV228Renretia_ventas_vnvowwds_57_vv_cargafecha3, AV228Renretia_ventas_vnvowwds_57_vv_cargafecha3, AV229Renretia_ventas_vnvowwds_58_vv_cargafecha_to3, lV230Renretia_ventas_vnvowwds_59_vv_cargahora3, lV230Renretia_ventas_vnvowwds_59_vv_cargahora3, lV231Renretia_ventas_vnvowwds_60_tftbcountry, AV232Renretia_ventas_vnvowwds_61_tftbcountry_sel, lV233Renretia_ventas_vnvowwds_62_tfccsgrupoid, AV234Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel, lV235Renretia_ventas_vnvowwds_64_tfvv_codigodealer, AV236Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel, lV237Renretia_ventas_vnvowwds_66_tfvv_codigomarca, AV238Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel, lV239Renretia_ventas_vnvowwds_68_tfvv_codigomodelo, AV240Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel, AV241Renretia_ventas_vnvowwds_70_tfvv_codigocotizacion, AV242Renretia_ventas_vnvowwds_71_tfvv_codigocotizacion_to, lV243Renretia_ventas_vnvowwds_72_tfvv_rutcliente, AV244Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel, lV245Renretia_ventas_vnvowwds_74_tfvv_nombreempresa, AV246Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel, lV247Renretia_ventas_vnvowwds_76_tfvv_vin, AV248Renretia_ventas_vnvowwds_77_tfvv_vin_sel, lV249Renretia_ventas_vnvowwds_78_tfvv_autorizaciontdp, AV250Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel, AV251Renretia_ventas_vnvowwds_80_tfvv_homologado, AV252Renretia_ventas_vnvowwds_81_tfvv_homologado_to, lV253Renretia_ventas_vnvowwds_82_tfvv_documentoventa, AV254Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel, AV255Renretia_ventas_vnvowwds_84_tfvv_fechaventa, AV256Renretia_ventas_vnvowwds_85_tfvv_fechaventa_to, AV257Renretia_ventas_vnvowwds_86_tfvv_cargafecha, AV258Renretia_ventas_vnvowwds_87_tfvv_cargafecha_to, lV259Renretia_ventas_vnvowwds_88_tfvv_cargahora, AV260Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel});
         // Reads records until the cursor reports status 101, which marks the end of the data.
         // Each pass handles the record that is currently loaded, and readNext at the bottom moves
         // on to the next one. If the query returns nothing, the body never runs, no row is
         // written, and AV14CellRow stays unchanged.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the current record out of the cursor's buffers at index 0 into the attribute
            // fields used below. Each n-flag records whether the matching column was null. VIN,
            // dealer code, group ID and country have no n-flag read here, so they are copied
            // without one.
            A1182VV_CargaHora = P005J2_A1182VV_CargaHora[0];
            n1182VV_CargaHora = P005J2_n1182VV_CargaHora[0];
            A1181VV_CargaFecha = P005J2_A1181VV_CargaFecha[0];
            n1181VV_CargaFecha = P005J2_n1181VV_CargaFecha[0];
            A411VV_FechaVenta = P005J2_A411VV_FechaVenta[0];
            n411VV_FechaVenta = P005J2_n411VV_FechaVenta[0];
            A415VV_DocumentoVenta = P005J2_A415VV_DocumentoVenta[0];
            n415VV_DocumentoVenta = P005J2_n415VV_DocumentoVenta[0];
            A1183VV_Homologado = P005J2_A1183VV_Homologado[0];
            n1183VV_Homologado = P005J2_n1183VV_Homologado[0];
            A355VV_AutorizacionTDP = P005J2_A355VV_AutorizacionTDP[0];
            n355VV_AutorizacionTDP = P005J2_n355VV_AutorizacionTDP[0];
            A371VV_VIN = P005J2_A371VV_VIN[0];
            A344VV_NombreEmpresa = P005J2_A344VV_NombreEmpresa[0];
            n344VV_NombreEmpresa = P005J2_n344VV_NombreEmpresa[0];
            A354VV_RutCliente = P005J2_A354VV_RutCliente[0];
            n354VV_RutCliente = P005J2_n354VV_RutCliente[0];
            A412VV_CodigoCotizacion = P005J2_A412VV_CodigoCotizacion[0];
            n412VV_CodigoCotizacion = P005J2_n412VV_CodigoCotizacion[0];
            A365VV_CodigoModelo = P005J2_A365VV_CodigoModelo[0];
            n365VV_CodigoModelo = P005J2_n365VV_CodigoModelo[0];
            A364VV_CodigoMarca = P005J2_A364VV_CodigoMarca[0];
            n364VV_CodigoMarca = P005J2_n364VV_CodigoMarca[0];
            A325VV_CodigoDealer = P005J2_A325VV_CodigoDealer[0];
            A2VELRANEXGrupoID = P005J2_A2VELRANEXGrupoID[0];
            A1tbCountry = P005J2_A1tbCountry[0];
            // The fields from VV_NombreVELRANEX onward are not filter inputs. They are loaded only
            // so they can be written as extra columns when the selector shows them.
            A326VV_NombreVELRANEX = P005J2_A326VV_NombreVELRANEX[0];
            n326VV_NombreVELRANEX = P005J2_n326VV_NombreVELRANEX[0];
            A400VV_Condicion = P005J2_A400VV_Condicion[0];
            n400VV_Condicion = P005J2_n400VV_Condicion[0];
            A372VV_Patente = P005J2_A372VV_Patente[0];
            n372VV_Patente = P005J2_n372VV_Patente[0];
            A363VV_NombreMarca = P005J2_A363VV_NombreMarca[0];
            n363VV_NombreMarca = P005J2_n363VV_NombreMarca[0];
            A366VV_NombreModelo = P005J2_A366VV_NombreModelo[0];
            n366VV_NombreModelo = P005J2_n366VV_NombreModelo[0];
            A368VV_Version = P005J2_A368VV_Version[0];
            n368VV_Version = P005J2_n368VV_Version[0];
            A369VV_NombreColor = P005J2_A369VV_NombreColor[0];
            n369VV_NombreColor = P005J2_n369VV_NombreColor[0];
            // Sale value is numeric and is written as a number cell below. Its n-flag is loaded
            // but not checked when the cell is written.
            A410VV_ValorVenta = P005J2_A410VV_ValorVenta[0];
            n410VV_ValorVenta = P005J2_n410VV_ValorVenta[0];
            A341VV_NombreCliente = P005J2_A341VV_NombreCliente[0];
            n341VV_NombreCliente = P005J2_n341VV_NombreCliente[0];
            A342VV_PrimerApellido = P005J2_A342VV_PrimerApellido[0];
            n342VV_PrimerApellido = P005J2_n342VV_PrimerApellido[0];
            A343VV_SegundoApellido = P005J2_A343VV_SegundoApellido[0];
            n343VV_SegundoApellido = P005J2_n343VV_SegundoApellido[0];
            A414VV_NombreCEmpresa = P005J2_A414VV_NombreCEmpresa[0];
            n414VV_NombreCEmpresa = P005J2_n414VV_NombreCEmpresa[0];
            A345VV_DireccionCompleta = P005J2_A345VV_DireccionCompleta[0];
            n345VV_DireccionCompleta = P005J2_n345VV_DireccionCompleta[0];
            A393VV_CodigoPostal = P005J2_A393VV_CodigoPostal[0];
            n393VV_CodigoPostal = P005J2_n393VV_CodigoPostal[0];
            A347VV_Comuna = P005J2_A347VV_Comuna[0];
            n347VV_Comuna = P005J2_n347VV_Comuna[0];
            A348VV_Localidad = P005J2_A348VV_Localidad[0];
            n348VV_Localidad = P005J2_n348VV_Localidad[0];
            A349VV_Provincia = P005J2_A349VV_Provincia[0];
            n349VV_Provincia = P005J2_n349VV_Provincia[0];
            A350VV_Pais = P005J2_A350VV_Pais[0];
            n350VV_Pais = P005J2_n350VV_Pais[0];
            A351VV_TelefonoFijoCliente = P005J2_A351VV_TelefonoFijoCliente[0];
            n351VV_TelefonoFijoCliente = P005J2_n351VV_TelefonoFijoCliente[0];
            A352VV_TelefonoMovilCliente = P005J2_A352VV_TelefonoMovilCliente[0];
            n352VV_TelefonoMovilCliente = P005J2_n352VV_TelefonoMovilCliente[0];
            A353VV_EmailCliente = P005J2_A353VV_EmailCliente[0];
            n353VV_EmailCliente = P005J2_n353VV_EmailCliente[0];
            // Moves to a new row before any cell is written, so each record gets its own row. If
            // AV14CellRow is 5 when the method starts, the first record goes to row 6 and the
            // third to row 8.
            AV14CellRow = (int)(AV14CellRow+1);
            // S172 runs once per record, after the record is loaded and the row counter is
            // advanced but before any cell is written.
            S172( ) ;
            // A true returnInSub means S172 asked to stop. The cursor is closed before returning
            // so it is not left open, and the flag is set back to true so the caller also sees the
            // stop request and stops.
            if ( returnInSub )
            {
               pr_default.close(0);
               returnInSub = true;
               return;
            }
            // Resets the column offset for each record so that every row starts again at
            // AV15FirstColumn.
            AV43VisibleColumnCount = 0;
            /* Start For Each Line */
            AV261GXV2 = 1;
            // Walks the column selector with a 1-based index, so Item(1) is the first column. The
            // order in the spreadsheet follows the selector's list, not the order of the if chain
            // below. The count is read on every pass, and an empty selector writes no cells but
            // still calls S182.
            while ( AV261GXV2 <= AV35ColumnsSelector.gxTpr_Columns.Count )
            {
               // Takes the current selector entry as a column object so its visibility flag and
               // column name can be read.
               AV37ColumnsSelector_Column = ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV35ColumnsSelector.gxTpr_Columns.Item(AV261GXV2));
               // Hidden columns are skipped completely and do not advance AV43VisibleColumnCount,
               // so visible columns sit side by side with no gaps. For example, with
               // AV15FirstColumn 1 and the selector order tbCountry visible, VV_VIN hidden,
               // VV_Pais visible, country goes to column 1 and Pais to column 2.
               if ( AV37ColumnsSelector_Column.gxTpr_Isvisible )
               {
                  // Column names are compared with StrCmp equal to 0, so a name only matches when
                  // it fits one of the listed names exactly. A visible column whose name matches
                  // no branch writes nothing but still takes up a column (see the increment
                  // below), which leaves that cell empty.
                  if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "tbCountry") == 0 )
                  {
                     // GXt_char1 is shared scratch for every text column. It is cleared before
                     // each call so that a value from an earlier column cannot be written if the
                     // call leaves it untouched.
                     GXt_char1 = "";
                     // Text values go through wwp_export_securetext, and what is written to the
                     // cell is its out result, not the raw attribute. This applies to every text
                     // column below.
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A1tbCountry, out  GXt_char1) ;
                     // The cell address is the current row and AV15FirstColumn plus the number of
                     // visible columns already written. For example, a first column of 2 and a
                     // count of 3 gives column 5. The range is a single cell.
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VELRANEXGrupoID") == 0 )
                  {
                     // Group ID follows the same text route: clear the scratch value, pass it
                     // through the export helper, then write it as Text.
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A2VELRANEXGrupoID, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VV_CodigoDealer") == 0 )
                  {
                     // Dealer code is written as text. It has no null flag, so a record without a
                     // dealer still goes through the helper with whatever value the cursor
                     // supplied.
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A325VV_CodigoDealer, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VV_CodigoMarca") == 0 )
                  {
                     // Brand and model codes are written as text cells even though they are codes,
                     // which keeps any leading zeros a number cell would drop.
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A364VV_CodigoMarca, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VV_CodigoModelo") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A365VV_CodigoModelo, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VV_CodigoCotizacion") == 0 )
                  {
                     // Cotizacion is written raw into Number, skipping the text helper, so the
                     // cell holds a real numeric value that spreadsheet formulas can use.
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = A412VV_CodigoCotizacion;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VV_RutCliente") == 0 )
                  {
                     // RUT is written as text through the helper, like the other personal and
                     // company data columns.
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A354VV_RutCliente, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VV_NombreEmpresa") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A344VV_NombreEmpresa, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VV_VIN") == 0 )
                  {
                     // VIN is written as text. It is one of the attributes copied without a null
                     // flag.
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A371VV_VIN, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VV_AutorizacionTDP") == 0 )
                  {
                     // Autorizacion TDP is written as text through the helper.
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A355VV_AutorizacionTDP, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VV_Homologado") == 0 )
                  {
                     // Homologado goes straight into Number, like Cotizacion.
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = A1183VV_Homologado;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VV_DocumentoVenta") == 0 )
                  {
                     // The sales document is written as text through the helper.
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A415VV_DocumentoVenta, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VV_FechaVenta") == 0 )
                  {
                     // ResetTime drops the time of day, so the cell holds the sale date at
                     // midnight. SetDateFormat is called right before each date write, with the
                     // same arguments every time, so each date cell gets the same display format.
                     GXt_dtime2 = DateTimeUtil.ResetTime(A411VV_FechaVenta);
                     AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime2;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VV_CargaFecha") == 0 )
                  {
                     // The load date follows the same steps as the sale date: drop the time, set
                     // the format, then write it into Date.
                     GXt_dtime2 = DateTimeUtil.ResetTime(A1181VV_CargaFecha);
                     AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime2;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VV_CargaHora") == 0 )
                  {
                     // The load time is written as text, not as a date or number, so it appears in
                     // the cell exactly as the helper returns it.
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A1182VV_CargaHora, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VV_NombreVELRANEX") == 0 )
                  {
                     // VV_NombreVELRANEX and the columns after it are display-only: they are
                     // written when visible but never filter the query.
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A326VV_NombreVELRANEX, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VV_Condicion") == 0 )
                  {
                     // Condicion and Patente are written as text through the helper.
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A400VV_Condicion, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VV_Patente") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A372VV_Patente, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VV_NombreMarca") == 0 )
                  {
                     // Brand name and model name are written as text, apart from the brand and
                     // model code columns above.
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A363VV_NombreMarca, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VV_NombreModelo") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A366VV_NombreModelo, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VV_Version") == 0 )
                  {
                     // Version and color name are written as text through the helper.
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A368VV_Version, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VV_NombreColor") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A369VV_NombreColor, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VV_ValorVenta") == 0 )
                  {
                     // Sale value is cast to double because the cell is written through Number. A
                     // value with more significant digits than a double can hold is rounded in the
                     // cell.
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A410VV_ValorVenta);
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VV_NombreCliente") == 0 )
                  {
                     // The customer's first name and both surnames are three separate columns.
                     // Each goes through the helper on its own and takes its own cell when
                     // visible.
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A341VV_NombreCliente, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VV_PrimerApellido") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A342VV_PrimerApellido, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VV_SegundoApellido") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A343VV_SegundoApellido, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VV_NombreCEmpresa") == 0 )
                  {
                     // The company name from this field is a separate column from VV_NombreEmpresa
                     // above and is written on its own.
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A414VV_NombreCEmpresa, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VV_DireccionCompleta") == 0 )
                  {
                     // The full address is written as one text cell through the helper.
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A345VV_DireccionCompleta, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VV_CodigoPostal") == 0 )
                  {
                     // Postal code is written as a Number cell, so any leading zeros of a code do
                     // not appear in the spreadsheet.
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = A393VV_CodigoPostal;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VV_Comuna") == 0 )
                  {
                     // Comuna is also written as a Number, unlike Localidad and Provincia, which
                     // are written as text.
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = A347VV_Comuna;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VV_Localidad") == 0 )
                  {
                     // Localidad, Provincia and Pais are written as text through the helper.
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A348VV_Localidad, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VV_Provincia") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A349VV_Provincia, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VV_Pais") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A350VV_Pais, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VV_TelefonoFijoCliente") == 0 )
                  {
                     // The landline and mobile phone numbers are written as text, which keeps any
                     // leading zeros and symbols that a number cell would drop.
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A351VV_TelefonoFijoCliente, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VV_TelefonoMovilCliente") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A352VV_TelefonoMovilCliente, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VV_EmailCliente") == 0 )
                  {
                     // Email is the last branch. A visible column name that matches none of the
                     // branches falls through to the increment with no cell written.
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A353VV_EmailCliente, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  // Advances for each visible column, even one whose name matched no branch, so
                  // every visible selector entry always takes exactly one column position.
                  AV43VisibleColumnCount = (long)(AV43VisibleColumnCount+1);
               }
               // Moves to the next selector entry whether or not the current one was visible.
               AV261GXV2 = (int)(AV261GXV2+1);
            }
            /* End For Each Line */
            S182 ();
            // S182 has just run after all of this record's cells were written. A true returnInSub
            // closes the cursor and returns with the flag still set, so the caller stops too.
            if ( returnInSub )
            {
               pr_default.close(0);
               returnInSub = true;
               return;
            }
            // Moves the cursor to the next record. The loop condition then checks for the end
            // status 101 before any buffer is read.
            pr_default.readNext(0);
         }
         // Closes the cursor after the last record. The early-exit branches close it on their own
         // before returning, so the cursor is closed on every exit path shown.
         pr_default.close(0);
      }

   }

}
