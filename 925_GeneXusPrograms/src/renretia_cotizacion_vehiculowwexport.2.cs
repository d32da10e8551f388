/*
 * Reads every record that passes up to three dynamic filters and a set of per-column filters from
 * cursor 0, and writes each record as one row of AV11ExcelDocument. S161 first copies the filter
 * fields into the AV178–AV276 working set, then turns the text filters into LIKE patterns, and
 * then opens the cursor. For each row it loads the A… attributes and calls S172. It then writes
 * one cell per visible column of AV35ColumnsSelector and calls S182. It depends on class fields it
 * does not initialise: AV11ExcelDocument, AV14CellRow, AV15FirstColumn and AV35ColumnsSelector. It
 * stops early whenever a called sub sets returnInSub.
 */
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;

namespace GeneXus.Programs {
   public partial class renretia_cotizacion_vehiculowwexport : GXProcedure {
      /// <summary>
      /// Runs the whole export pass. It takes a snapshot of the filter state, binds that snapshot
      /// to cursor 0, and walks the result set one row at a time. Each fetched row becomes one
      /// spreadsheet row, placed one line below the previous one through AV14CellRow. Within that
      /// row the cells run left to right from AV15FirstColumn, in the order of the visible columns.
      /// The method returns normally after the cursor is exhausted. It also returns early, with the
      /// cursor already closed, when S172 or S182 sets returnInSub.
      /// </summary>
      protected void S161( )
      {
         // The flag starts false so that an earlier sub cannot leave it true and make the two
         // early-exit checks inside the row loop fire on the first record. Only S172 and S182,
         // called inside the loop, can set it again.
         returnInSub = false;
         // Dynamic filter slot 1 copies only a selector and an operator, and no enabled flag.
         // Slots 2 and 3 each also copy an enabled flag. Every value in this slot is copied into
         // an AV-wwds field, and those copies, not the originals, are what reach dynParam and
         // execute below. Changing an original after this point has no effect on the running
         // query.
         AV178Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1 = AV19DynamicFiltersSelector1 ;
         AV179Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 = AV20DynamicFiltersOperator1 ;
         AV180Renretia_cotizacion_vehiculowwds_3_tbcountry1 = AV141tbCountry1 ;
         // The target and source names differ (ccsgrupoid versus VELRANEXGrupoID). The pairing is
         // fixed by these assignments, not by the names, so keep the numbering consistent when
         // adding a filter.
         AV181Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1 = AV119VELRANEXGrupoID1 ;
         AV182Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1 = AV120OV_CodigoDealer1 ;
         AV183Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1 = AV121OV_CodigoCotizacion1 ;
         AV184Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1 = AV142OV_CodigoMarca1 ;
         AV185Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1 = AV147OV_CodigoModelo1 ;
         AV186Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1 = AV148OV_CodigoColor1 ;
         AV187Renretia_cotizacion_vehiculowwds_10_ov_version1 = AV149OV_Version1 ;
         AV188Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1 = AV21OV_NombreEmpresa1 ;
         AV189Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1 = AV150OV_NombreVELRANEX1 ;
         AV190Renretia_cotizacion_vehiculowwds_13_ov_vin1 = AV151OV_VIN1 ;
         AV191Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1 = AV152OV_RutCliente1 ;
         AV192Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1 = AV153OV_AutorizacionTDP1 ;
         AV193Renretia_cotizacion_vehiculowwds_16_ov_homologado1 = AV126OV_Homologado1 ;
         // Each date filter in a slot is a from/to pair: fechaventa with fechaventa_to here, and
         // cargafecha with cargafecha_to two lines down. Both bounds go to the cursor unchanged,
         // and no LIKE pattern is built for them later.
         AV194Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1 = AV154OV_FechaVenta1 ;
         AV195Renretia_cotizacion_vehiculowwds_18_ov_fechaventa_to1 = AV155OV_FechaVenta_To1 ;
         AV196Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1 = AV123OV_CargaFecha1 ;
         AV197Renretia_cotizacion_vehiculowwds_20_ov_cargafecha_to1 = AV124OV_CargaFecha_To1 ;
         AV198Renretia_cotizacion_vehiculowwds_21_ov_cargahora1 = AV125OV_CargaHora1 ;
         // Slot 2 starts here with its enabled flag. Its field list mirrors slot 1 one for one,
         // from tbcountry through cargahora. The enabled flag is passed to dynParam next to slot
         // 2's selector and operator, so the slot's own values travel together in the cursor
         // arguments.
         AV199Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 = AV22DynamicFiltersEnabled2 ;
         AV200Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2 = AV23DynamicFiltersSelector2 ;
         AV201Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 = AV24DynamicFiltersOperator2 ;
         AV202Renretia_cotizacion_vehiculowwds_25_tbcountry2 = AV143tbCountry2 ;
         AV203Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2 = AV127VELRANEXGrupoID2 ;
         AV204Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2 = AV128OV_CodigoDealer2 ;
         AV205Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2 = AV129OV_CodigoCotizacion2 ;
         AV206Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2 = AV144OV_CodigoMarca2 ;
         AV207Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2 = AV156OV_CodigoModelo2 ;
         AV208Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2 = AV157OV_CodigoColor2 ;
         AV209Renretia_cotizacion_vehiculowwds_32_ov_version2 = AV158OV_Version2 ;
         AV210Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2 = AV25OV_NombreEmpresa2 ;
         AV211Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2 = AV159OV_NombreVELRANEX2 ;
         AV212Renretia_cotizacion_vehiculowwds_35_ov_vin2 = AV160OV_VIN2 ;
         AV213Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2 = AV161OV_RutCliente2 ;
         AV214Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2 = AV162OV_AutorizacionTDP2 ;
         AV215Renretia_cotizacion_vehiculowwds_38_ov_homologado2 = AV133OV_Homologado2 ;
         AV216Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2 = AV163OV_FechaVenta2 ;
         AV217Renretia_cotizacion_vehiculowwds_40_ov_fechaventa_to2 = AV164OV_FechaVenta_To2 ;
         AV218Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2 = AV130OV_CargaFecha2 ;
         AV219Renretia_cotizacion_vehiculowwds_42_ov_cargafecha_to2 = AV131OV_CargaFecha_To2 ;
         AV220Renretia_cotizacion_vehiculowwds_43_ov_cargahora2 = AV132OV_CargaHora2 ;
         // Slot 3 repeats the same layout with its own enabled flag, selector and operator. Its
         // values take positions 44 to 65 of the numbered wwds sequence, after slot 2's 22 to 43.
         AV221Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 = AV26DynamicFiltersEnabled3 ;
         AV222Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3 = AV27DynamicFiltersSelector3 ;
         AV223Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 = AV28DynamicFiltersOperator3 ;
         AV224Renretia_cotizacion_vehiculowwds_47_tbcountry3 = AV145tbCountry3 ;
         AV225Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3 = AV134VELRANEXGrupoID3 ;
         AV226Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3 = AV135OV_CodigoDealer3 ;
         AV227Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3 = AV136OV_CodigoCotizacion3 ;
         AV228Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3 = AV146OV_CodigoMarca3 ;
         AV229Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3 = AV165OV_CodigoModelo3 ;
         AV230Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3 = AV166OV_CodigoColor3 ;
         AV231Renretia_cotizacion_vehiculowwds_54_ov_version3 = AV167OV_Version3 ;
         AV232Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3 = AV29OV_NombreEmpresa3 ;
         AV233Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3 = AV168OV_NombreVELRANEX3 ;
         AV234Renretia_cotizacion_vehiculowwds_57_ov_vin3 = AV169OV_VIN3 ;
         AV235Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3 = AV170OV_RutCliente3 ;
         AV236Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3 = AV171OV_AutorizacionTDP3 ;
         AV237Renretia_cotizacion_vehiculowwds_60_ov_homologado3 = AV140OV_Homologado3 ;
         AV238Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3 = AV172OV_FechaVenta3 ;
         AV239Renretia_cotizacion_vehiculowwds_62_ov_fechaventa_to3 = AV173OV_FechaVenta_To3 ;
         AV240Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3 = AV137OV_CargaFecha3 ;
         AV241Renretia_cotizacion_vehiculowwds_64_ov_cargafecha_to3 = AV138OV_CargaFecha_To3 ;
         AV242Renretia_cotizacion_vehiculowwds_65_ov_cargahora3 = AV139OV_CargaHora3 ;
         // From here on, the column-level filters (TF…) are copied. Most come in pairs of a
         // free-text value and a _Sel value. The free-text value later becomes a LIKE pattern,
         // while the _Sel value is passed to the cursor as it stands. In both argument lists
         // below, the order of each pair must match the position that cursor 0 reads it from.
         AV243Renretia_cotizacion_vehiculowwds_66_tftbcountry = AV46TFtbCountry ;
         AV244Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel = AV47TFtbCountry_Sel ;
         AV245Renretia_cotizacion_vehiculowwds_68_tfccsgrupoid = AV48TFCCSGrupoID ;
         AV246Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel = AV49TFCCSGrupoID_Sel ;
         AV247Renretia_cotizacion_vehiculowwds_70_tfov_codigodealer = AV50TFOV_CodigoDealer ;
         AV248Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel = AV51TFOV_CodigoDealer_Sel ;
         // The quote-code column filter is a numeric range (value and _to), not a text/_Sel pair.
         // It is passed through without any pattern building.
         AV249Renretia_cotizacion_vehiculowwds_72_tfov_codigocotizacion = AV52TFOV_CodigoCotizacion ;
         AV250Renretia_cotizacion_vehiculowwds_73_tfov_codigocotizacion_to = AV53TFOV_CodigoCotizacion_To ;
         AV251Renretia_cotizacion_vehiculowwds_74_tfov_codigomarca = AV64TFOV_CodigoMarca ;
         AV252Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel = AV65TFOV_CodigoMarca_Sel ;
         AV253Renretia_cotizacion_vehiculowwds_76_tfov_codigomodelo = AV68TFOV_CodigoModelo ;
         AV254Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel = AV69TFOV_CodigoModelo_Sel ;
         AV255Renretia_cotizacion_vehiculowwds_78_tfov_codigocolor = AV74TFOV_CodigoColor ;
         AV256Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel = AV75TFOV_CodigoColor_Sel ;
         AV257Renretia_cotizacion_vehiculowwds_80_tfov_version = AV72TFOV_Version ;
         AV258Renretia_cotizacion_vehiculowwds_81_tfov_version_sel = AV73TFOV_Version_Sel ;
         AV259Renretia_cotizacion_vehiculowwds_82_tfov_nombreempresa = AV54TFOV_NombreEmpresa ;
         AV260Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel = AV55TFOV_NombreEmpresa_Sel ;
         AV261Renretia_cotizacion_vehiculowwds_84_tfov_nombreccs = AV56TFOV_NombreVELRANEX ;
         AV262Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel = AV57TFOV_NombreVELRANEX_Sel ;
         AV263Renretia_cotizacion_vehiculowwds_86_tfov_vin = AV62TFOV_VIN ;
         AV264Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel = AV63TFOV_VIN_Sel ;
         AV265Renretia_cotizacion_vehiculowwds_88_tfov_rutcliente = AV108TFOV_RutCliente ;
         AV266Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel = AV109TFOV_RutCliente_Sel ;
         AV267Renretia_cotizacion_vehiculowwds_90_tfov_autorizaciontdp = AV110TFOV_AutorizacionTDP ;
         AV268Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel = AV111TFOV_AutorizacionTDP_Sel ;
         // Homologado is also filtered as a from/to range. The row writer later puts it into the
         // sheet as a number, not as text.
         AV269Renretia_cotizacion_vehiculowwds_92_tfov_homologado = AV117TFOV_Homologado ;
         AV270Renretia_cotizacion_vehiculowwds_93_tfov_homologado_to = AV118TFOV_Homologado_To ;
         // The sale-date and load-date column filters are from/to ranges. Both bounds go to
         // execute without any pattern building.
         AV271Renretia_cotizacion_vehiculowwds_94_tfov_fechaventa = AV80TFOV_FechaVenta ;
         AV272Renretia_cotizacion_vehiculowwds_95_tfov_fechaventa_to = AV81TFOV_FechaVenta_To ;
         AV273Renretia_cotizacion_vehiculowwds_96_tfov_cargafecha = AV113TFOV_CargaFecha ;
         AV274Renretia_cotizacion_vehiculowwds_97_tfov_cargafecha_to = AV114TFOV_CargaFecha_To ;
         // The load-hour filter is the only time-like field handled as text. It gets a width-8
         // LIKE pattern and also a _Sel value, unlike the date columns, which use ranges.
         AV275Renretia_cotizacion_vehiculowwds_98_tfov_cargahora = AV115TFOV_CargaHora ;
         AV276Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel = AV116TFOV_CargaHora_Sel ;
         /* Using cursor P005D2 */
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV178Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1 ,
                                              AV179Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 ,
                                              AV180Renretia_cotizacion_vehiculowwds_3_tbcountry1 ,
                                              AV181Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1 ,
                                              AV182Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1 ,
                                              AV183Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1 ,
                                              AV184Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1 ,
                                              AV185Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1 ,
                                              AV186Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1 ,
                                              AV187Renretia_cotizacion_vehiculowwds_10_ov_version1 ,
                                              AV188Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1 ,
                                              AV189Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1 ,
                                              AV190Renretia_cotizacion_vehiculowwds_13_ov_vin1 ,
                                              AV191Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1 ,
                                              AV192Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1 ,
                                              AV193Renretia_cotizacion_vehiculowwds_16_ov_homologado1 ,
                                              AV194Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1 ,
                                              AV195Renretia_cotizacion_vehiculowwds_18_ov_fechaventa_to1 ,
                                              AV196Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1 ,
                                              AV197Renretia_cotizacion_vehiculowwds_20_ov_cargafecha_to1 ,
                                              AV198Renretia_cotizacion_vehiculowwds_21_ov_cargahora1 ,
                                              AV199Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ,
                                              AV200Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2 ,
                                              AV201Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 ,
                                              AV202Renretia_cotizacion_vehiculowwds_25_tbcountry2 ,
                                              AV203Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2 ,
                                              AV204Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2 ,
                                              AV205Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2 ,
                                              AV206Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2 ,
                                              AV207Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2 ,
                                              AV208Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2 ,
                                              AV209Renretia_cotizacion_vehiculowwds_32_ov_version2 ,
                                              AV210Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2 ,
                                              AV211Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2 ,
                                              AV212Renretia_cotizacion_vehiculowwds_35_ov_vin2 ,
                                              AV213Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2 ,
                                              AV214Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2 ,
                                              AV215Renretia_cotizacion_vehiculowwds_38_ov_homologado2 ,
                                              AV216Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2 ,
                                              AV217Renretia_cotizacion_vehiculowwds_40_ov_fechaventa_to2 ,
                                              AV218Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2 ,
                                              AV219Renretia_cotizacion_vehiculowwds_42_ov_cargafecha_to2 ,
                                              AV220Renretia_cotizacion_vehiculowwds_43_ov_cargahora2 ,
                                              AV221Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ,
                                              AV222Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3 ,
                                              AV223Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 ,
                                              AV224Renretia_cotizacion_vehiculowwds_47_tbcountry3 ,
                                              AV225Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3 ,
                                              AV226Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3 ,
                                              AV227Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3 ,
                                              AV228Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3 ,
                                              AV229Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3 ,
                                              AV230Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3 ,
                                              AV231Renretia_cotizacion_vehiculowwds_54_ov_version3 ,
                                              AV232Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3 ,
                                              AV233Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3 ,
                                              AV234Renretia_cotizacion_vehiculowwds_57_ov_vin3 ,
                                              AV235Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3 ,
                                              AV236Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3 ,
                                              AV237Renretia_cotizacion_vehiculowwds_60_ov_homologado3 ,
                                              AV238Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3 ,
                                              AV239Renretia_cotizacion_vehiculowwds_62_ov_fechaventa_to3 ,
                                              AV240Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3 ,
                                              AV241Renretia_cotizacion_vehiculowwds_64_ov_cargafecha_to3 ,
                                              AV242Renretia_cotizacion_vehiculowwds_65_ov_cargahora3 ,
                                              AV244Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel ,
                                              AV243Renretia_cotizacion_vehiculowwds_66_tftbcountry ,
                                              AV246Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel ,
                                              AV245Renretia_cotizacion_vehiculowwds_68_tfccsgrupoid ,
                                              AV248Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel ,
                                              AV247Renretia_cotizacion_vehiculowwds_70_tfov_codigodealer ,
                                              AV249Renretia_cotizacion_vehiculowwds_72_tfov_codigocotizacion ,
                                              AV250Renretia_cotizacion_vehiculowwds_73_tfov_codigocotizacion_to ,
                                              AV252Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel ,
                                              AV251Renretia_cotizacion_vehiculowwds_74_tfov_codigomarca ,
                                              AV254Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel ,
                                              AV253Renretia_cotizacion_vehiculowwds_76_tfov_codigomodelo ,
                                              AV256Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel ,
                                              AV255Renretia_cotizacion_vehiculowwds_78_tfov_codigocolor ,
                                              AV258Renretia_cotizacion_vehiculowwds_81_tfov_version_sel ,
                                              AV257Renretia_cotizacion_vehiculowwds_80_tfov_version ,
                                              AV260Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel ,
                                              AV259Renretia_cotizacion_vehiculowwds_82_tfov_nombreempresa ,
                                              AV262Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel ,
                                              AV261Renretia_cotizacion_vehiculowwds_84_tfov_nombreccs ,
                                              AV264Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel ,
                                              AV263Renretia_cotizacion_vehiculowwds_86_tfov_vin ,
                                              AV266Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel ,
                                              AV265Renretia_cotizacion_vehiculowwds_88_tfov_rutcliente ,
                                              AV268Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel ,
                                              AV267Renretia_cotizacion_vehiculowwds_90_tfov_autorizaciontdp ,
                                              AV269Renretia_cotizacion_vehiculowwds_92_tfov_homologado ,
                                              AV270Renretia_cotizacion_vehiculowwds_93_tfov_homologado_to ,
                                              AV271Renretia_cotizacion_vehiculowwds_94_tfov_fechaventa ,
                                              AV272Renretia_cotizacion_vehiculowwds_95_tfov_fechaventa_to ,
                                              AV273Renretia_cotizacion_vehiculowwds_96_tfov_cargafecha ,
                                              AV274Renretia_cotizacion_vehiculowwds_97_tfov_cargafecha_to ,
                                              AV276Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel ,
                                              AV275Renretia_cotizacion_vehiculowwds_98_tfov_cargahora ,
                                              A1tbCountry ,
                                              A2VELRANEXGrupoID ,
                                              A471OV_CodigoDealer ,
                                              A486OV_CodigoCotizacion ,
                                              A478OV_CodigoMarca ,
                                              A480OV_CodigoModelo ,
                                              A409OV_CodigoColor ,
                                              A482OV_Version ,
                                              A473OV_NombreEmpresa ,
                                              A474OV_NombreVELRANEX ,
                                              A477OV_VIN ,
                                              A499OV_RutCliente ,
                                              A500OV_AutorizacionTDP ,
                                              A1196OV_Homologado ,
                                              A485OV_FechaVenta ,
                                              A1194OV_CargaFecha ,
                                              A1195OV_CargaHora ,
                                              AV17OrderedBy ,
                                              AV18OrderedDsc } ,
                                              new int[]{
                                              2, 4, 2, 8, 8, 8, 8, 10, 2, 4, 2, 8, 8, 8, 8, 10, 2, 4, 2, 8, 8, 8, 8, 4, 4, 2, 2, 8, 8, 8, 8, 4, 10, 10, 10, 10, 10, 10, 10, 10, 10, 2, 10, 8, 10, 8, 10, 10, 2, 10
                                              }
         });
         // The dynParam call above has already received the raw AV values, the current A attribute
         // values and the ordering fields AV17OrderedBy and AV18OrderedDsc. From here on, the text
         // filters are rewritten into LIKE patterns for execute. Fixed-width fields use
         // PadR(RTrim(v), width, "%"). For example, with width 3, "CL " trims to "CL" and pads to
         // "CL%", and an empty value becomes "%%%", which matches any value. A value that already
         // fills the width gets no wildcard at all. The fixed-width patterns written in this block
         // are all fed from AV values copied above, so repeating an assignment yields the same
         // string.
         lV180Renretia_cotizacion_vehiculowwds_3_tbcountry1 = StringUtil.PadR( StringUtil.RTrim( AV180Renretia_cotizacion_vehiculowwds_3_tbcountry1), 3, "%");
         lV180Renretia_cotizacion_vehiculowwds_3_tbcountry1 = StringUtil.PadR( StringUtil.RTrim( AV180Renretia_cotizacion_vehiculowwds_3_tbcountry1), 3, "%");
         // Width 20 is used for the group-ID field. For example, "G1" becomes "G1" followed by
         // eighteen "%" characters, so any stored value that starts with "G1" still matches.
         lV181Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV181Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1), 20, "%");
         lV181Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV181Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1), 20, "%");
         // Variable-length fields use Concat(RTrim(v), "%", "") instead of padding. This appends a
         // single trailing wildcard after trimming, so "D12  " becomes "D12%" and an empty value
         // becomes "%". Each resulting pattern is passed twice, one after the other, in the
         // execute argument list.
         lV182Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1 = StringUtil.Concat( StringUtil.RTrim( AV182Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1), "%", "");
         lV182Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1 = StringUtil.Concat( StringUtil.RTrim( AV182Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1), "%", "");
         lV184Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1 = StringUtil.Concat( StringUtil.RTrim( AV184Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1), "%", "");
         lV184Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1 = StringUtil.Concat( StringUtil.RTrim( AV184Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1), "%", "");
         lV185Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1 = StringUtil.Concat( StringUtil.RTrim( AV185Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1), "%", "");
         lV185Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1 = StringUtil.Concat( StringUtil.RTrim( AV185Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1), "%", "");
         // The colour code uses padding width 6. For example, "RJ" becomes "RJ%%%%".
         lV186Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1 = StringUtil.PadR( StringUtil.RTrim( AV186Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1), 6, "%");
         lV186Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1 = StringUtil.PadR( StringUtil.RTrim( AV186Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1), 6, "%");
         lV187Renretia_cotizacion_vehiculowwds_10_ov_version1 = StringUtil.Concat( StringUtil.RTrim( AV187Renretia_cotizacion_vehiculowwds_10_ov_version1), "%", "");
         lV187Renretia_cotizacion_vehiculowwds_10_ov_version1 = StringUtil.Concat( StringUtil.RTrim( AV187Renretia_cotizacion_vehiculowwds_10_ov_version1), "%", "");
         lV188Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1 = StringUtil.Concat( StringUtil.RTrim( AV188Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1), "%", "");
         lV188Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1 = StringUtil.Concat( StringUtil.RTrim( AV188Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1), "%", "");
         lV189Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1 = StringUtil.Concat( StringUtil.RTrim( AV189Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1), "%", "");
         lV189Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1 = StringUtil.Concat( StringUtil.RTrim( AV189Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1), "%", "");
         lV190Renretia_cotizacion_vehiculowwds_13_ov_vin1 = StringUtil.Concat( StringUtil.RTrim( AV190Renretia_cotizacion_vehiculowwds_13_ov_vin1), "%", "");
         lV190Renretia_cotizacion_vehiculowwds_13_ov_vin1 = StringUtil.Concat( StringUtil.RTrim( AV190Renretia_cotizacion_vehiculowwds_13_ov_vin1), "%", "");
         lV191Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1 = StringUtil.Concat( StringUtil.RTrim( AV191Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1), "%", "");
         lV191Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1 = StringUtil.Concat( StringUtil.RTrim( AV191Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1), "%", "");
         // Width 1 leaves room for at most one character. An empty value becomes "%", which
         // matches anything, and a one-character value such as "S" stays "S" with no wildcard
         // added. So this filter either matches everything or acts as a plain equality on that
         // single character.
         lV192Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1 = StringUtil.PadR( StringUtil.RTrim( AV192Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1), 1, "%");
         lV192Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1 = StringUtil.PadR( StringUtil.RTrim( AV192Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1), 1, "%");
         // The load-hour pattern pads to width 8. For example, "10:3" becomes "10:3%%%%", and a
         // full eight-character value is left without a wildcard.
         lV198Renretia_cotizacion_vehiculowwds_21_ov_cargahora1 = StringUtil.PadR( StringUtil.RTrim( AV198Renretia_cotizacion_vehiculowwds_21_ov_cargahora1), 8, "%");
         lV198Renretia_cotizacion_vehiculowwds_21_ov_cargahora1 = StringUtil.PadR( StringUtil.RTrim( AV198Renretia_cotizacion_vehiculowwds_21_ov_cargahora1), 8, "%");
         // Slot 2 patterns use the same widths and the same pad-versus-append choice as slot 1 for
         // each matching field. Only the slot numbers in the variable names change.
         lV202Renretia_cotizacion_vehiculowwds_25_tbcountry2 = StringUtil.PadR( StringUtil.RTrim( AV202Renretia_cotizacion_vehiculowwds_25_tbcountry2), 3, "%");
         lV202Renretia_cotizacion_vehiculowwds_25_tbcountry2 = StringUtil.PadR( StringUtil.RTrim( AV202Renretia_cotizacion_vehiculowwds_25_tbcountry2), 3, "%");
         lV203Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV203Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2), 20, "%");
         lV203Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV203Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2), 20, "%");
         lV204Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2 = StringUtil.Concat( StringUtil.RTrim( AV204Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2), "%", "");
         lV204Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2 = StringUtil.Concat( StringUtil.RTrim( AV204Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2), "%", "");
         lV206Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2 = StringUtil.Concat( StringUtil.RTrim( AV206Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2), "%", "");
         lV206Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2 = StringUtil.Concat( StringUtil.RTrim( AV206Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2), "%", "");
         lV207Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2 = StringUtil.Concat( StringUtil.RTrim( AV207Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2), "%", "");
         lV207Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2 = StringUtil.Concat( StringUtil.RTrim( AV207Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2), "%", "");
         lV208Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2 = StringUtil.PadR( StringUtil.RTrim( AV208Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2), 6, "%");
         lV208Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2 = StringUtil.PadR( StringUtil.RTrim( AV208Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2), 6, "%");
         lV209Renretia_cotizacion_vehiculowwds_32_ov_version2 = StringUtil.Concat( StringUtil.RTrim( AV209Renretia_cotizacion_vehiculowwds_32_ov_version2), "%", "");
         lV209Renretia_cotizacion_vehiculowwds_32_ov_version2 = StringUtil.Concat( StringUtil.RTrim( AV209Renretia_cotizacion_vehiculowwds_32_ov_version2), "%", "");
         lV210Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2 = StringUtil.Concat( StringUtil.RTrim( AV210Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2), "%", "");
         lV210Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2 = StringUtil.Concat( StringUtil.RTrim( AV210Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2), "%", "");
         lV211Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2 = StringUtil.Concat( StringUtil.RTrim( AV211Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2), "%", "");
         lV211Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2 = StringUtil.Concat( StringUtil.RTrim( AV211Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2), "%", "");
         lV212Renretia_cotizacion_vehiculowwds_35_ov_vin2 = StringUtil.Concat( StringUtil.RTrim( AV212Renretia_cotizacion_vehiculowwds_35_ov_vin2), "%", "");
         lV212Renretia_cotizacion_vehiculowwds_35_ov_vin2 = StringUtil.Concat( StringUtil.RTrim( AV212Renretia_cotizacion_vehiculowwds_35_ov_vin2), "%", "");
         lV213Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2 = StringUtil.Concat( StringUtil.RTrim( AV213Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2), "%", "");
         lV213Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2 = StringUtil.Concat( StringUtil.RTrim( AV213Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2), "%", "");
         lV214Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2 = StringUtil.PadR( StringUtil.RTrim( AV214Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2), 1, "%");
         lV214Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2 = StringUtil.PadR( StringUtil.RTrim( AV214Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2), 1, "%");
         lV220Renretia_cotizacion_vehiculowwds_43_ov_cargahora2 = StringUtil.PadR( StringUtil.RTrim( AV220Renretia_cotizacion_vehiculowwds_43_ov_cargahora2), 8, "%");
         lV220Renretia_cotizacion_vehiculowwds_43_ov_cargahora2 = StringUtil.PadR( StringUtil.RTrim( AV220Renretia_cotizacion_vehiculowwds_43_ov_cargahora2), 8, "%");
         // Slot 3 follows the same per-field rules. Any new slot-level text filter needs entries
         // in all three slots to stay symmetrical.
         lV224Renretia_cotizacion_vehiculowwds_47_tbcountry3 = StringUtil.PadR( StringUtil.RTrim( AV224Renretia_cotizacion_vehiculowwds_47_tbcountry3), 3, "%");
         lV224Renretia_cotizacion_vehiculowwds_47_tbcountry3 = StringUtil.PadR( StringUtil.RTrim( AV224Renretia_cotizacion_vehiculowwds_47_tbcountry3), 3, "%");
         lV225Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV225Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3), 20, "%");
         lV225Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV225Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3), 20, "%");
         lV226Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3 = StringUtil.Concat( StringUtil.RTrim( AV226Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3), "%", "");
         lV226Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3 = StringUtil.Concat( StringUtil.RTrim( AV226Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3), "%", "");
         lV228Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3 = StringUtil.Concat( StringUtil.RTrim( AV228Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3), "%", "");
         lV228Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3 = StringUtil.Concat( StringUtil.RTrim( AV228Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3), "%", "");
         lV229Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3 = StringUtil.Concat( StringUtil.RTrim( AV229Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3), "%", "");
         lV229Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3 = StringUtil.Concat( StringUtil.RTrim( AV229Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3), "%", "");
         lV230Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3 = StringUtil.PadR( StringUtil.RTrim( AV230Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3), 6, "%");
         lV230Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3 = StringUtil.PadR( StringUtil.RTrim( AV230Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3), 6, "%");
         lV231Renretia_cotizacion_vehiculowwds_54_ov_version3 = StringUtil.Concat( StringUtil.RTrim( AV231Renretia_cotizacion_vehiculowwds_54_ov_version3), "%", "");
         lV231Renretia_cotizacion_vehiculowwds_54_ov_version3 = StringUtil.Concat( StringUtil.RTrim( AV231Renretia_cotizacion_vehiculowwds_54_ov_version3), "%", "");
         lV232Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3 = StringUtil.Concat( StringUtil.RTrim( AV232Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3), "%", "");
         lV232Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3 = StringUtil.Concat( StringUtil.RTrim( AV232Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3), "%", "");
         lV233Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3 = StringUtil.Concat( StringUtil.RTrim( AV233Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3), "%", "");
         lV233Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3 = StringUtil.Concat( StringUtil.RTrim( AV233Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3), "%", "");
         lV234Renretia_cotizacion_vehiculowwds_57_ov_vin3 = StringUtil.Concat( StringUtil.RTrim( AV234Renretia_cotizacion_vehiculowwds_57_ov_vin3), "%", "");
         lV234Renretia_cotizacion_vehiculowwds_57_ov_vin3 = StringUtil.Concat( StringUtil.RTrim( AV234Renretia_cotizacion_vehiculowwds_57_ov_vin3), "%", "");
         lV235Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3 = StringUtil.Concat( StringUtil.RTrim( AV235Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3), "%", "");
         lV235Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3 = StringUtil.Concat( StringUtil.RTrim( AV235Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3), "%", "");
         lV236Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3 = StringUtil.PadR( StringUtil.RTrim( AV236Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3), 1, "%");
         lV236Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3 = StringUtil.PadR( StringUtil.RTrim( AV236Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3), 1, "%");
         lV242Renretia_cotizacion_vehiculowwds_65_ov_cargahora3 = StringUtil.PadR( StringUtil.RTrim( AV242Renretia_cotizacion_vehiculowwds_65_ov_cargahora3), 8, "%");
         lV242Renretia_cotizacion_vehiculowwds_65_ov_cargahora3 = StringUtil.PadR( StringUtil.RTrim( AV242Renretia_cotizacion_vehiculowwds_65_ov_cargahora3), 8, "%");
         // The column-filter (TF) patterns use the same width and wildcard rule per field as the
         // dynamic slots. Each is built once and passed once to execute, followed by its _Sel
         // partner.
         lV243Renretia_cotizacion_vehiculowwds_66_tftbcountry = StringUtil.PadR( StringUtil.RTrim( AV243Renretia_cotizacion_vehiculowwds_66_tftbcountry), 3, "%");
         lV245Renretia_cotizacion_vehiculowwds_68_tfccsgrupoid = StringUtil.PadR( StringUtil.RTrim( AV245Renretia_cotizacion_vehiculowwds_68_tfccsgrupoid), 20, "%");
         lV247Renretia_cotizacion_vehiculowwds_70_tfov_codigodealer = StringUtil.Concat( StringUtil.RTrim( AV247Renretia_cotizacion_vehiculowwds_70_tfov_codigodealer), "%", "");
         lV251Renretia_cotizacion_vehiculowwds_74_tfov_codigomarca = StringUtil.Concat( StringUtil.RTrim( AV251Renretia_cotizacion_vehiculowwds_74_tfov_codigomarca), "%", "");
         lV253Renretia_cotizacion_vehiculowwds_76_tfov_codigomodelo = StringUtil.Concat( StringUtil.RTrim( AV253Renretia_cotizacion_vehiculowwds_76_tfov_codigomodelo), "%", "");
         lV255Renretia_cotizacion_vehiculowwds_78_tfov_codigocolor = StringUtil.PadR( StringUtil.RTrim( AV255Renretia_cotizacion_vehiculowwds_78_tfov_codigocolor), 6, "%");
         lV257Renretia_cotizacion_vehiculowwds_80_tfov_version = StringUtil.Concat( StringUtil.RTrim( AV257Renretia_cotizacion_vehiculowwds_80_tfov_version), "%", "");
         lV259Renretia_cotizacion_vehiculowwds_82_tfov_nombreempresa = StringUtil.Concat( StringUtil.RTrim( AV259Renretia_cotizacion_vehiculowwds_82_tfov_nombreempresa), "%", "");
         lV261Renretia_cotizacion_vehiculowwds_84_tfov_nombreccs = StringUtil.Concat( StringUtil.RTrim( AV261Renretia_cotizacion_vehiculowwds_84_tfov_nombreccs), "%", "");
         lV263Renretia_cotizacion_vehiculowwds_86_tfov_vin = StringUtil.Concat( StringUtil.RTrim( AV263Renretia_cotizacion_vehiculowwds_86_tfov_vin), "%", "");
         lV265Renretia_cotizacion_vehiculowwds_88_tfov_rutcliente = StringUtil.Concat( StringUtil.RTrim( AV265Renretia_cotizacion_vehiculowwds_88_tfov_rutcliente), "%", "");
         // The TF authorization filter uses width 1, like its slot counterparts. An empty filter
         // becomes "%" and matches any row.
         lV267Renretia_cotizacion_vehiculowwds_90_tfov_autorizaciontdp = StringUtil.PadR( StringUtil.RTrim( AV267Renretia_cotizacion_vehiculowwds_90_tfov_autorizaciontdp), 1, "%");
         lV275Renretia_cotizacion_vehiculowwds_98_tfov_cargahora = StringUtil.PadR( StringUtil.RTrim( AV275Renretia_cotizacion_vehiculowwds_98_tfov_cargahora), 8, "%");
         // Opens cursor 0 with positional arguments. Text filters are passed as their lV patterns,
         // usually twice each. The quote code and homologado are passed three times per slot. The
         // sale and load dates are passed four times followed by their _to bound once. The TF
         // block ends with plain values and ranges. Because binding is purely positional,
         // inserting, removing or reordering any entry shifts every later parameter onto the wrong
         // placeholder.
         pr_default.execute(0, new Object[] {lV180Renretia_cotizacion_vehiculowwds_3_tbcountry1, lV180Renretia_cotizacion_vehiculowwds_3_tbcountry1, lV181Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1, lV181Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1, lV182Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1, lV182Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1, AV183Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1, AV183Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1, AV183Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1, lV184Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1, lV184Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1, lV185Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1, lV185Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1, lV186Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1, lV186Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1, lV187Renretia_cotizacion_vehiculowwds_10_ov_version1, lV187Renretia_cotizacion_vehiculowwds_10_ov_version1, lV188Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1, lV188Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1, lV189Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1, lV189Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1, lV190Renretia_cotizacion_vehiculowwds_13_ov_vin1, lV190Renretia_cotizacion_vehiculowwds_13_ov_vin1, lV191Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1, lV191Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1, lV192Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1, lV192Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1, AV193Renretia_cotizacion_vehiculowwds_16_ov_homologado1, AV193Renretia_cotizacion_vehiculowwds_16_ov_homologado1, AV193Renretia_cotizacion_vehiculowwds_16_ov_homologado1, AV194Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1, AV194Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1, AV194Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1, AV194Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1, AV195Renretia_cotizacion_vehiculowwds_18_ov_fechaventa_to1, AV196Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1, AV196Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1, AV196Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1, AV196Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1, AV197Renretia_cotizacion_vehiculowwds_20_ov_cargafecha_to1, lV198Renretia_cotizacion_vehiculowwds_21_ov_cargahora1, lV198Renretia_cotizacion_vehiculowwds_21_ov_cargahora1, lV202Renretia_cotizacion_vehiculowwds_25_tbcountry2, lV202Renretia_cotizacion_vehiculowwds_25_tbcountry2, lV203Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2, lV203Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2, lV204Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2, lV204Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2, AV205Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2, AV205Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2, AV205Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2, lV206Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2, lV206Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2, lV207Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2, lV207Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2, lV208Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2, lV208Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2, lV209Renretia_cotizacion_vehiculowwds_32_ov_version2, lV209Renretia_cotizacion_vehiculowwds_32_ov_version2, lV210Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2, lV210Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2, lV211Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2, lV211Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2, lV212Renretia_cotizacion_vehiculowwds_35_ov_vin2, lV212Renretia_cotizacion_vehiculowwds_35_ov_vin2, lV213Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2, lV213Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2, lV214Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2, lV214Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2, AV215Renretia_cotizacion_vehiculowwds_38_ov_homologado2, AV215Renretia_cotizacion_vehiculowwds_38_ov_homologado2, AV215Renretia_cotizacion_vehiculowwds_38_ov_homologado2, AV216Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2, AV216Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2, AV216Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2, AV216Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2, AV217Renretia_cotizacion_vehiculowwds_40_ov_fechaventa_to2, AV218Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2, AV218Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2, AV218Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2, AV218Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2, AV219Renretia_cotizacion_vehiculowwds_42_ov_cargafecha_to2, lV220Renretia_cotizacion_vehiculowwds_43_ov_cargahora2, lV220Renretia_cotizacion_vehiculowwds_43_ov_cargahora2, lV224Renretia_cotizacion_vehiculowwds_47_tbcountry3, lV224Renretia_cotizacion_vehiculowwds_47_tbcountry3, lV225Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3, lV225Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3, lV226Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3, lV226Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3, AV227Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3, AV227Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3, AV227Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3, lV228Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3, lV228Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3, lV229Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3, lV229Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3, lV230Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3, lV230Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3, lV231Renretia_cotizacion_vehiculowwds_54_ov_version3, lV231Renretia_cotizacion_vehiculowwds_54_ov_version3, lV232Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3, lV232Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3, lV233Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3, lV233Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3, lV234Renretia_cotizacion_vehiculowwds_57_ov_vin3, lV234Renretia_cotizacion_vehiculowwds_57_ov_vin3, lV235Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3, lV235Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3, lV236Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3, lV236Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3, AV237Renretia_cotizacion_vehiculowwds_60_ov_homologado3, AV237Renretia_cotizacion_vehiculowwds_60_ov_homologado3, AV237Renretia_cotizacion_vehiculowwds_60_ov_homologado3, AV238Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3, AV238Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3, AV238Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3, AV238Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3, AV239Renretia_cotizacion_vehiculowwds_62_ov_fechaventa_to3, AV240Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3, AV240Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3, AV240Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3, AV240Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3, AV241Renretia_cotizacion_vehiculowwds_64_ov_cargafecha_to3, lV242Renretia_cotizacion_vehiculowwds_65_ov_cargahora3, lV242Renretia_cotizacion_vehiculowwds_65_ov_cargahora3, lV243Renretia_cotizacion_vehiculowwds_66_tftbcountry, AV244Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel, lV245Renretia_cotizacion_vehiculowwds_68_tfccsgrupoid, AV246Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel, lV247Renretia_cotizacion_vehiculowwds_70_tfov_codigodealer, AV248Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel, AV249Renretia_cotizacion_vehiculowwds_72_tfov_codigocotizacion, AV250Renretia_cotizacion_vehiculowwds_73_tfov_codigocotizacion_to, lV251Renretia_cotizacion_vehiculowwds_74_tfov_codigomarca, AV252Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel, lV253Renretia_cotizacion_vehiculowwds_76_tfov_codigomodelo, AV254Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel, lV255Renretia_cotizacion_vehiculowwds_78_tfov_codigocolor, AV256Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel, lV257Renretia_cotizacion_vehiculowwds_80_tfov_version, AV258Renretia_cotizacion_vehiculowwds_81_tfov_version_sel, lV259Renretia_cotizacion_vehiculowwds_82_tfov_nombreempresa, AV260Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel, lV261Renretia_cotizacion_vehiculowwds_84_tfov_nombreccs, AV262Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel, lV263Renretia_cotizacion_vehiculowwds_86_tfov_vin, AV264Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel, lV265Renretia_cotizacion_vehiculowwds_88_tfov_rutcliente, AV266Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel, lV267Renretia_cotizacion_vehiculowwds_90_tfov_autorizaciontdp, AV268Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel, AV269Renretia_cotizacion_vehiculowwds_92_tfov_homologado, AV270Renretia_cotizacion_vehiculowwds_93_tfov_homologado_to, AV271Renretia_cotizacion_vehiculowwds_94_tfov_fechaventa, AV272Renretia_cotizacion_vehiculowwds_95_tfov_fechaventa_to, AV273Renretia_cotizacion_vehiculowwds_96_tfov_cargafecha, AV274Renretia_cotizacion_vehiculowwds_97_tfov_cargafecha_to, lV275Renretia_cotizacion_vehiculowwds_98_tfov_cargahora, AV276Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel});
         // The loop runs while the status of cursor 0 is not 101. Each pass ends with readNext(0),
         // so the status left by that call decides whether another row is processed. The two
         // early-exit branches close the cursor themselves before returning.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the current row's fetched values into the A… attributes, with the matching n…
            // null flags where the cursor supplies them. The writer below reads only the A values
            // and never checks the n flags. A column whose flag is set is therefore written with
            // whatever value the A field holds.
            A1195OV_CargaHora = P005D2_A1195OV_CargaHora[0];
            n1195OV_CargaHora = P005D2_n1195OV_CargaHora[0];
            A1194OV_CargaFecha = P005D2_A1194OV_CargaFecha[0];
            n1194OV_CargaFecha = P005D2_n1194OV_CargaFecha[0];
            A485OV_FechaVenta = P005D2_A485OV_FechaVenta[0];
            n485OV_FechaVenta = P005D2_n485OV_FechaVenta[0];
            A1196OV_Homologado = P005D2_A1196OV_Homologado[0];
            n1196OV_Homologado = P005D2_n1196OV_Homologado[0];
            A500OV_AutorizacionTDP = P005D2_A500OV_AutorizacionTDP[0];
            n500OV_AutorizacionTDP = P005D2_n500OV_AutorizacionTDP[0];
            A499OV_RutCliente = P005D2_A499OV_RutCliente[0];
            n499OV_RutCliente = P005D2_n499OV_RutCliente[0];
            A477OV_VIN = P005D2_A477OV_VIN[0];
            n477OV_VIN = P005D2_n477OV_VIN[0];
            A474OV_NombreVELRANEX = P005D2_A474OV_NombreVELRANEX[0];
            n474OV_NombreVELRANEX = P005D2_n474OV_NombreVELRANEX[0];
            A473OV_NombreEmpresa = P005D2_A473OV_NombreEmpresa[0];
            n473OV_NombreEmpresa = P005D2_n473OV_NombreEmpresa[0];
            A482OV_Version = P005D2_A482OV_Version[0];
            n482OV_Version = P005D2_n482OV_Version[0];
            A409OV_CodigoColor = P005D2_A409OV_CodigoColor[0];
            n409OV_CodigoColor = P005D2_n409OV_CodigoColor[0];
            A480OV_CodigoModelo = P005D2_A480OV_CodigoModelo[0];
            n480OV_CodigoModelo = P005D2_n480OV_CodigoModelo[0];
            A478OV_CodigoMarca = P005D2_A478OV_CodigoMarca[0];
            n478OV_CodigoMarca = P005D2_n478OV_CodigoMarca[0];
            // The quote code, dealer code, group ID and country are copied without any null flag.
            // In this routine they are treated as always present.
            A486OV_CodigoCotizacion = P005D2_A486OV_CodigoCotizacion[0];
            A471OV_CodigoDealer = P005D2_A471OV_CodigoDealer[0];
            A2VELRANEXGrupoID = P005D2_A2VELRANEXGrupoID[0];
            A1tbCountry = P005D2_A1tbCountry[0];
            // From here the attributes are output-only. Condition, plate, names, price, customer
            // and address data are used to fill sheet cells, but none of them appears among the
            // filter values handed to the cursor.
            A475OV_Condicion = P005D2_A475OV_Condicion[0];
            n475OV_Condicion = P005D2_n475OV_Condicion[0];
            A476OV_Patente = P005D2_A476OV_Patente[0];
            n476OV_Patente = P005D2_n476OV_Patente[0];
            A479OV_NombreMarca = P005D2_A479OV_NombreMarca[0];
            n479OV_NombreMarca = P005D2_n479OV_NombreMarca[0];
            A481OV_NombreModelo = P005D2_A481OV_NombreModelo[0];
            n481OV_NombreModelo = P005D2_n481OV_NombreModelo[0];
            A483OV_NombreColor = P005D2_A483OV_NombreColor[0];
            n483OV_NombreColor = P005D2_n483OV_NombreColor[0];
            A484OV_ValorVenta = P005D2_A484OV_ValorVenta[0];
            n484OV_ValorVenta = P005D2_n484OV_ValorVenta[0];
            A487OV_NombreCliente = P005D2_A487OV_NombreCliente[0];
            n487OV_NombreCliente = P005D2_n487OV_NombreCliente[0];
            A488OV_PrimerApellido = P005D2_A488OV_PrimerApellido[0];
            n488OV_PrimerApellido = P005D2_n488OV_PrimerApellido[0];
            A489OV_SegundoApellido = P005D2_A489OV_SegundoApellido[0];
            n489OV_SegundoApellido = P005D2_n489OV_SegundoApellido[0];
            A413OV_NombreCompleto = P005D2_A413OV_NombreCompleto[0];
            n413OV_NombreCompleto = P005D2_n413OV_NombreCompleto[0];
            A490OV_DireccionCompleta = P005D2_A490OV_DireccionCompleta[0];
            n490OV_DireccionCompleta = P005D2_n490OV_DireccionCompleta[0];
            A491OV_CodigoPostal = P005D2_A491OV_CodigoPostal[0];
            n491OV_CodigoPostal = P005D2_n491OV_CodigoPostal[0];
            A492OV_Comuna = P005D2_A492OV_Comuna[0];
            n492OV_Comuna = P005D2_n492OV_Comuna[0];
            A493OV_Localidad = P005D2_A493OV_Localidad[0];
            n493OV_Localidad = P005D2_n493OV_Localidad[0];
            A494OV_Provincia = P005D2_A494OV_Provincia[0];
            n494OV_Provincia = P005D2_n494OV_Provincia[0];
            A495OV_Pais = P005D2_A495OV_Pais[0];
            n495OV_Pais = P005D2_n495OV_Pais[0];
            A496OV_TelefonoFijoCliente = P005D2_A496OV_TelefonoFijoCliente[0];
            n496OV_TelefonoFijoCliente = P005D2_n496OV_TelefonoFijoCliente[0];
            A497OV_TelefonoMovilCliente = P005D2_A497OV_TelefonoMovilCliente[0];
            n497OV_TelefonoMovilCliente = P005D2_n497OV_TelefonoMovilCliente[0];
            A498OV_EmailCliente = P005D2_A498OV_EmailCliente[0];
            n498OV_EmailCliente = P005D2_n498OV_EmailCliente[0];
            // Moves to the next sheet row before anything is written, so each record lands one row
            // below the previous one. For example, if AV14CellRow is 1 on entry, the first record
            // fills row 2 and the third fills row 4. S172 and S182 see the already-incremented
            // value.
            AV14CellRow = (int)(AV14CellRow+1);
            // S172 runs once per record after the attributes are loaded and before any cell of
            // that row is written. It can see the current record's values and can end the whole
            // export by setting returnInSub.
            S172( ) ;
            // When a sub signals an early exit, the cursor is closed here, since the normal close
            // after the loop would be skipped. The flag is left true so that the caller of S161
            // can see that the export stopped.
            if ( returnInSub )
            {
               pr_default.close(0);
               returnInSub = true;
               return;
            }
            // The visible-column count restarts at zero for every record, so each row's cells
            // start again at AV15FirstColumn. The target column is AV15FirstColumn plus the count
            // at the time of writing.
            AV43VisibleColumnCount = 0;
            // AV277GXV2 is a 1-based index. It walks positions 1 to Count of the selector's column
            // collection, so an empty collection writes no cells but the row is still counted.
            AV277GXV2 = 1;
            while ( AV277GXV2 <= AV35ColumnsSelector.gxTpr_Columns.Count )
            {
               // Each item is cast to SdtWWPColumnsSelector_Column so that its visibility flag and
               // column name can be read. The collection's order sets the left-to-right order of
               // cells in the sheet.
               AV37ColumnsSelector_Column = ((wwpbaseobjects.SdtWWPColumnsSelector_Column)AV35ColumnsSelector.gxTpr_Columns.Item(AV277GXV2));
               // Hidden columns are skipped entirely. They neither write a cell nor advance
               // AV43VisibleColumnCount, so the visible columns pack together without gaps.
               if ( AV37ColumnsSelector_Column.gxTpr_Isvisible )
               {
                  // The column is picked by comparing the selector's column name with a fixed
                  // literal. A name that matches none of these branches writes nothing.
                  // Text-valued columns pass the attribute through wwp_export_securetext, and what
                  // it returns in GXt_char1, not the raw attribute, becomes the cell's Text.
                  if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "tbCountry") == 0 )
                  {
                     // GXt_char1 is one temporary shared by every text branch. It is set to empty
                     // just before each call, and its result is consumed immediately after.
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context).execute( A1tbCountry, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VELRANEXGrupoID") == 0 )
                  {
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context).execute( A2VELRANEXGrupoID, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OV_CodigoDealer") == 0 )
                  {
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context).execute( A471OV_CodigoDealer, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OV_CodigoCotizacion") == 0 )
                  {
                     // The quote code is written through the cell's Number property as a double,
                     // not as text, and it skips wwp_export_securetext. Numeric columns therefore
                     // keep their numeric type in the sheet.
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A486OV_CodigoCotizacion);
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OV_CodigoMarca") == 0 )
                  {
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context).execute( A478OV_CodigoMarca, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OV_CodigoModelo") == 0 )
                  {
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context).execute( A480OV_CodigoModelo, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OV_CodigoColor") == 0 )
                  {
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context).execute( A409OV_CodigoColor, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OV_Version") == 0 )
                  {
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context).execute( A482OV_Version, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OV_NombreEmpresa") == 0 )
                  {
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context).execute( A473OV_NombreEmpresa, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OV_NombreVELRANEX") == 0 )
                  {
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context).execute( A474OV_NombreVELRANEX, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OV_VIN") == 0 )
                  {
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context).execute( A477OV_VIN, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OV_RutCliente") == 0 )
                  {
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context).execute( A499OV_RutCliente, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OV_AutorizacionTDP") == 0 )
                  {
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context).execute( A500OV_AutorizacionTDP, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OV_Homologado") == 0 )
                  {
                     // Homologado is likewise written as a double through Number.
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A1196OV_Homologado);
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OV_FechaVenta") == 0 )
                  {
                     // ResetTime clears the time part of the sale date before it is stored through
                     // the cell's Date property. SetDateFormat is applied to the document first,
                     // so the cell receives the date with that format already in place.
                     GXt_dtime2 = DateTimeUtil.ResetTime(A485OV_FechaVenta);
                     // The format call runs again for every date cell in every row, with the same
                     // arguments each time.
                     AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime2;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OV_CargaFecha") == 0 )
                  {
                     // The load date follows the same sequence as the sale date: clear the time,
                     // apply the same date format, then store the value.
                     GXt_dtime2 = DateTimeUtil.ResetTime(A1194OV_CargaFecha);
                     AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime2;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OV_CargaHora") == 0 )
                  {
                     // The load hour is exported as text through wwp_export_securetext, not as a
                     // time or date value.
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context).execute( A1195OV_CargaHora, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OV_Condicion") == 0 )
                  {
                     // Condition, plate and the name columns after it exist only for output. They
                     // are filled from the A values loaded earlier in this pass.
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context).execute( A475OV_Condicion, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OV_Patente") == 0 )
                  {
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context).execute( A476OV_Patente, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OV_NombreMarca") == 0 )
                  {
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context).execute( A479OV_NombreMarca, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OV_NombreModelo") == 0 )
                  {
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context).execute( A481OV_NombreModelo, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OV_NombreColor") == 0 )
                  {
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context).execute( A483OV_NombreColor, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OV_ValorVenta") == 0 )
                  {
                     // The sale value is written as a double. Any fractional part goes into the
                     // cell as a plain number.
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A484OV_ValorVenta);
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OV_NombreCliente") == 0 )
                  {
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context).execute( A487OV_NombreCliente, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OV_PrimerApellido") == 0 )
                  {
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context).execute( A488OV_PrimerApellido, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OV_SegundoApellido") == 0 )
                  {
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context).execute( A489OV_SegundoApellido, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OV_NombreCompleto") == 0 )
                  {
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context).execute( A413OV_NombreCompleto, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OV_DireccionCompleta") == 0 )
                  {
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context).execute( A490OV_DireccionCompleta, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OV_CodigoPostal") == 0 )
                  {
                     // The postal code and the comuna are both written as numbers with a double
                     // cast, not as text. Leading zeros therefore do not carry into the cell.
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A491OV_CodigoPostal);
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OV_Comuna") == 0 )
                  {
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A492OV_Comuna);
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OV_Localidad") == 0 )
                  {
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context).execute( A493OV_Localidad, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OV_Provincia") == 0 )
                  {
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context).execute( A494OV_Provincia, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OV_Pais") == 0 )
                  {
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context).execute( A495OV_Pais, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OV_TelefonoFijoCliente") == 0 )
                  {
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context).execute( A496OV_TelefonoFijoCliente, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OV_TelefonoMovilCliente") == 0 )
                  {
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context).execute( A497OV_TelefonoMovilCliente, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OV_EmailCliente") == 0 )
                  {
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context).execute( A498OV_EmailCliente, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  // The counter advances for every visible column, whether or not one of the
                  // branches above matched its name. A visible column with an unknown name
                  // therefore leaves a blank cell in place. For example, with AV15FirstColumn 1
                  // and the visible names tbCountry, Unknown, OV_VIN, the values go to columns 1
                  // and 3, and column 2 stays empty.
                  AV43VisibleColumnCount = (long)(AV43VisibleColumnCount+1);
               }
               // This advances to the next selector entry. It runs for hidden and visible columns
               // alike, so every item in the collection is visited exactly once per record.
               AV277GXV2 = (int)(AV277GXV2+1);
            }
            // S182 runs after all cells of the row are written and before the cursor advances. It
            // sees the completed row and the current AV14CellRow, and it can stop the export
            // through returnInSub.
            S182( ) ;
            // Same early-exit path as after S172: the cursor is closed, the flag stays true, and
            // the method returns without reading another row.
            if ( returnInSub )
            {
               pr_default.close(0);
               returnInSub = true;
               return;
            }
            // Fetches the next record into the P005D2 buffers and updates the cursor status that
            // the while condition tests.
            pr_default.readNext(0);
         }
         // Closes cursor 0 after the last row has been processed. This close only runs when the
         // loop ends normally, because the early-exit branches close the cursor on their own.
         pr_default.close(0);
      }

   }

}
