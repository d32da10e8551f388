/*
 * Streams the rows of a filtered, ordered query into a text file, writing one semicolon-separated
 * line per row, with the fields picked by a column selector. S161 first copies the filter state
 * into a parallel set of AV177–AV275 variables. It hands those, the row attributes and the
 * ordering flags to the data layer through dynParam, and builds trailing-'%' match patterns for
 * the text filters. It then opens cursor 0, copies each fetched row into the A-prefixed
 * attributes, and walks the visible columns in selector order, formatting each value and joining
 * them with ';'. S172 runs before each line is built and S182 after it; if either sets
 * returnInSub, the cursor is closed and the method leaves at once.
 */
using System;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class renretia_cotizacion_vehiculowwexportcsv : GXWebProcedure, System.Web.SessionState.IRequiresSessionState {
      /// <summary>
      /// Runs one whole export pass and returns nothing; its output is the lines written to
      /// AV11TextFile and the growth of AV25VisibleColumnCount. It reads class fields that it never
      /// assigns, among them AV11TextFile, AV16ColumnsSelector, the AV29/AV30 ordering values and
      /// every filter variable copied below. Those must already hold their final values before the
      /// call, because the copy, the pattern building and the cursor open all happen once at the
      /// top. They are not re-read while rows stream. Changing a filter field after this point has
      /// no effect on the rows already selected.
      /// </summary>
      protected void S161( )
      {
         // Cleared first so that a flag left set by an earlier subroutine cannot end this pass on
         // its first row. With it false here, the two checks inside the loop react only to what
         // S172 or S182 set while this pass runs. Removing this line would let a stale true close
         // the cursor right after the first S172 call, before any line reaches the file.
         returnInSub = false;
         // This block copies the first dynamic filter group into the AV177-numbered set. The copy
         // is what dynParam and execute receive below, so the query works from a snapshot taken at
         // this moment. Group 1 carries a selector and an operator but no enabled flag, unlike
         // groups 2 and 3. If a new filter field is added to the screen, it needs a copy here, a
         // slot in the dynParam list and, where it is a pattern, a line in the pattern block.
         // Otherwise the cursor never sees it.
         AV177Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1 = AV32DynamicFiltersSelector1;
         AV178Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 = AV33DynamicFiltersOperator1;
         // Country, group ID, dealer, brand, model, colour, version, company and the other text
         // values of group 1 are copied as typed. Their '%' pattern forms are built later from
         // these copies, not from the original AV140-style fields. Editing the originals after
         // this point therefore changes nothing in the query.
         AV179Renretia_cotizacion_vehiculowwds_3_tbcountry1 = AV140tbCountry1;
         // The source and target names differ here (VELRANEXGrupoID copied into ccsgrupoid) and
         // again for NombreVELRANEX into nombreccs. Each copy pairs with its source by position in
         // this block, not by name. When adding or moving fields, match them the same way, against
         // the dynParam list below.
         AV180Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1 = AV119VELRANEXGrupoID1;
         AV181Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1 = AV120OV_CodigoDealer1;
         AV182Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1 = AV121OV_CodigoCotizacion1;
         AV183Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1 = AV141OV_CodigoMarca1;
         AV184Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1 = AV146OV_CodigoModelo1;
         AV185Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1 = AV147OV_CodigoColor1;
         AV186Renretia_cotizacion_vehiculowwds_10_ov_version1 = AV148OV_Version1;
         AV187Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1 = AV34OV_NombreEmpresa1;
         AV188Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1 = AV149OV_NombreVELRANEX1;
         AV189Renretia_cotizacion_vehiculowwds_13_ov_vin1 = AV150OV_VIN1;
         AV190Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1 = AV151OV_RutCliente1;
         AV191Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1 = AV152OV_AutorizacionTDP1;
         AV192Renretia_cotizacion_vehiculowwds_16_ov_homologado1 = AV125OV_Homologado1;
         // Sale date and load date each come as a from/to pair (FechaVenta with FechaVenta_To,
         // CargaFecha with CargaFecha_To). Only the from value is passed to execute several times,
         // while the to value goes once. Both stay plain values, unlike the text filters that
         // become patterns.
         AV193Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1 = AV153OV_FechaVenta1;
         AV194Renretia_cotizacion_vehiculowwds_18_ov_fechaventa_to1 = AV154OV_FechaVenta_To1;
         AV195Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1 = AV122OV_CargaFecha1;
         AV196Renretia_cotizacion_vehiculowwds_20_ov_cargafecha_to1 = AV123OV_CargaFecha_To1;
         AV197Renretia_cotizacion_vehiculowwds_21_ov_cargahora1 = AV124OV_CargaHora1;
         // Group 2 begins with its enabled flag and then repeats the field set of group 1 in the
         // same order. The flag travels to the data layer through dynParam only; execute never
         // receives it. Its effect on the query therefore depends on what dynParam does with it,
         // not on anything in this method.
         AV198Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 = AV35DynamicFiltersEnabled2;
         AV199Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2 = AV36DynamicFiltersSelector2;
         AV200Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 = AV37DynamicFiltersOperator2;
         AV201Renretia_cotizacion_vehiculowwds_25_tbcountry2 = AV142tbCountry2;
         AV202Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2 = AV126VELRANEXGrupoID2;
         AV203Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2 = AV127OV_CodigoDealer2;
         AV204Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2 = AV128OV_CodigoCotizacion2;
         AV205Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2 = AV143OV_CodigoMarca2;
         AV206Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2 = AV155OV_CodigoModelo2;
         AV207Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2 = AV156OV_CodigoColor2;
         AV208Renretia_cotizacion_vehiculowwds_32_ov_version2 = AV157OV_Version2;
         AV209Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2 = AV38OV_NombreEmpresa2;
         AV210Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2 = AV158OV_NombreVELRANEX2;
         AV211Renretia_cotizacion_vehiculowwds_35_ov_vin2 = AV159OV_VIN2;
         AV212Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2 = AV160OV_RutCliente2;
         AV213Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2 = AV161OV_AutorizacionTDP2;
         AV214Renretia_cotizacion_vehiculowwds_38_ov_homologado2 = AV132OV_Homologado2;
         AV215Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2 = AV162OV_FechaVenta2;
         AV216Renretia_cotizacion_vehiculowwds_40_ov_fechaventa_to2 = AV163OV_FechaVenta_To2;
         AV217Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2 = AV129OV_CargaFecha2;
         AV218Renretia_cotizacion_vehiculowwds_42_ov_cargafecha_to2 = AV130OV_CargaFecha_To2;
         AV219Renretia_cotizacion_vehiculowwds_43_ov_cargahora2 = AV131OV_CargaHora2;
         // Group 3 mirrors group 2 exactly: enabled flag, selector, operator, then the same
         // fields. The three groups use the same layout, so a field added to one group has to be
         // added to the other two as well. That applies here, in the dynParam list and in the
         // pattern block, to keep the positional lists aligned.
         AV220Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 = AV39DynamicFiltersEnabled3;
         AV221Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3 = AV40DynamicFiltersSelector3;
         AV222Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 = AV41DynamicFiltersOperator3;
         AV223Renretia_cotizacion_vehiculowwds_47_tbcountry3 = AV144tbCountry3;
         AV224Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3 = AV133VELRANEXGrupoID3;
         AV225Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3 = AV134OV_CodigoDealer3;
         AV226Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3 = AV135OV_CodigoCotizacion3;
         AV227Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3 = AV145OV_CodigoMarca3;
         AV228Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3 = AV164OV_CodigoModelo3;
         AV229Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3 = AV165OV_CodigoColor3;
         AV230Renretia_cotizacion_vehiculowwds_54_ov_version3 = AV166OV_Version3;
         AV231Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3 = AV42OV_NombreEmpresa3;
         AV232Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3 = AV167OV_NombreVELRANEX3;
         AV233Renretia_cotizacion_vehiculowwds_57_ov_vin3 = AV168OV_VIN3;
         AV234Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3 = AV169OV_RutCliente3;
         AV235Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3 = AV170OV_AutorizacionTDP3;
         AV236Renretia_cotizacion_vehiculowwds_60_ov_homologado3 = AV139OV_Homologado3;
         AV237Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3 = AV171OV_FechaVenta3;
         AV238Renretia_cotizacion_vehiculowwds_62_ov_fechaventa_to3 = AV172OV_FechaVenta_To3;
         AV239Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3 = AV136OV_CargaFecha3;
         AV240Renretia_cotizacion_vehiculowwds_64_ov_cargafecha_to3 = AV137OV_CargaFecha_To3;
         AV241Renretia_cotizacion_vehiculowwds_65_ov_cargahora3 = AV138OV_CargaHora3;
         // The TF-prefixed column filters follow, apart from the dynamic groups. Most text columns
         // come as a pair: a typed value, which later becomes a '%' pattern, and a _Sel value,
         // which is passed as is. Quote code, Homologado, sale date and load date instead come as
         // from/to ranges. The source AV numbers are not in sequence (AV47 up to AV118), so the
         // pairing again rests on position in this block.
         AV242Renretia_cotizacion_vehiculowwds_66_tftbcountry = AV47TFtbCountry;
         AV243Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel = AV48TFtbCountry_Sel;
         AV244Renretia_cotizacion_vehiculowwds_68_tfccsgrupoid = AV49TFCCSGrupoID;
         AV245Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel = AV50TFCCSGrupoID_Sel;
         AV246Renretia_cotizacion_vehiculowwds_70_tfov_codigodealer = AV51TFOV_CodigoDealer;
         AV247Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel = AV52TFOV_CodigoDealer_Sel;
         // Quote code is filtered by a numeric range here (value and _To) rather than by a pattern
         // and a selection. That is why no lV variable is built for it below, and why both ends go
         // to execute unchanged.
         AV248Renretia_cotizacion_vehiculowwds_72_tfov_codigocotizacion = AV53TFOV_CodigoCotizacion;
         AV249Renretia_cotizacion_vehiculowwds_73_tfov_codigocotizacion_to = AV54TFOV_CodigoCotizacion_To;
         AV250Renretia_cotizacion_vehiculowwds_74_tfov_codigomarca = AV65TFOV_CodigoMarca;
         AV251Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel = AV66TFOV_CodigoMarca_Sel;
         AV252Renretia_cotizacion_vehiculowwds_76_tfov_codigomodelo = AV69TFOV_CodigoModelo;
         AV253Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel = AV70TFOV_CodigoModelo_Sel;
         AV254Renretia_cotizacion_vehiculowwds_78_tfov_codigocolor = AV75TFOV_CodigoColor;
         AV255Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel = AV76TFOV_CodigoColor_Sel;
         AV256Renretia_cotizacion_vehiculowwds_80_tfov_version = AV73TFOV_Version;
         AV257Renretia_cotizacion_vehiculowwds_81_tfov_version_sel = AV74TFOV_Version_Sel;
         AV258Renretia_cotizacion_vehiculowwds_82_tfov_nombreempresa = AV55TFOV_NombreEmpresa;
         AV259Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel = AV56TFOV_NombreEmpresa_Sel;
         AV260Renretia_cotizacion_vehiculowwds_84_tfov_nombreccs = AV57TFOV_NombreVELRANEX;
         AV261Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel = AV58TFOV_NombreVELRANEX_Sel;
         AV262Renretia_cotizacion_vehiculowwds_86_tfov_vin = AV63TFOV_VIN;
         AV263Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel = AV64TFOV_VIN_Sel;
         AV264Renretia_cotizacion_vehiculowwds_88_tfov_rutcliente = AV109TFOV_RutCliente;
         AV265Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel = AV110TFOV_RutCliente_Sel;
         AV266Renretia_cotizacion_vehiculowwds_90_tfov_autorizaciontdp = AV111TFOV_AutorizacionTDP;
         AV267Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel = AV112TFOV_AutorizacionTDP_Sel;
         // Homologado is also a range (value and _To), matching the way that column is written out
         // later as a number. No pattern is built for it.
         AV268Renretia_cotizacion_vehiculowwds_92_tfov_homologado = AV117TFOV_Homologado;
         AV269Renretia_cotizacion_vehiculowwds_93_tfov_homologado_to = AV118TFOV_Homologado_To;
         AV270Renretia_cotizacion_vehiculowwds_94_tfov_fechaventa = AV81TFOV_FechaVenta;
         AV271Renretia_cotizacion_vehiculowwds_95_tfov_fechaventa_to = AV82TFOV_FechaVenta_To;
         AV272Renretia_cotizacion_vehiculowwds_96_tfov_cargafecha = AV113TFOV_CargaFecha;
         AV273Renretia_cotizacion_vehiculowwds_97_tfov_cargafecha_to = AV114TFOV_CargaFecha_To;
         // Load time is treated as text: a typed value that becomes an 8-wide '%' pattern, plus a
         // _Sel value. This differs from load date, which uses a from/to range. The export also
         // writes this column through the text path.
         AV274Renretia_cotizacion_vehiculowwds_98_tfov_cargahora = AV115TFOV_CargaHora;
         AV275Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel = AV116TFOV_CargaHora_Sel;
         // Registers the filter snapshot, the current row attributes (A1tbCountry through
         // A1195OV_CargaHora) and the ordering pair AV29OrderedBy/AV30OrderedDsc with cursor 0
         // before execute(0) runs. The object list is positional. Note that for each TF pair the
         // _Sel value comes before the typed value here, while execute below takes them in the
         // opposite order. Keep each list's own order when editing. The int array travels
         // alongside the objects and is not read anywhere in this method.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV177Renretia_cotizacion_vehiculowwds_1_dynamicfiltersselector1 ,
                                              AV178Renretia_cotizacion_vehiculowwds_2_dynamicfiltersoperator1 ,
                                              AV179Renretia_cotizacion_vehiculowwds_3_tbcountry1 ,
                                              AV180Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1 ,
                                              AV181Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1 ,
                                              AV182Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1 ,
                                              AV183Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1 ,
                                              AV184Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1 ,
                                              AV185Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1 ,
                                              AV186Renretia_cotizacion_vehiculowwds_10_ov_version1 ,
                                              AV187Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1 ,
                                              AV188Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1 ,
                                              AV189Renretia_cotizacion_vehiculowwds_13_ov_vin1 ,
                                              AV190Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1 ,
                                              AV191Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1 ,
                                              AV192Renretia_cotizacion_vehiculowwds_16_ov_homologado1 ,
                                              AV193Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1 ,
                                              AV194Renretia_cotizacion_vehiculowwds_18_ov_fechaventa_to1 ,
                                              AV195Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1 ,
                                              AV196Renretia_cotizacion_vehiculowwds_20_ov_cargafecha_to1 ,
                                              AV197Renretia_cotizacion_vehiculowwds_21_ov_cargahora1 ,
                                              AV198Renretia_cotizacion_vehiculowwds_22_dynamicfiltersenabled2 ,
                                              AV199Renretia_cotizacion_vehiculowwds_23_dynamicfiltersselector2 ,
                                              AV200Renretia_cotizacion_vehiculowwds_24_dynamicfiltersoperator2 ,
                                              AV201Renretia_cotizacion_vehiculowwds_25_tbcountry2 ,
                                              AV202Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2 ,
                                              AV203Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2 ,
                                              AV204Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2 ,
                                              AV205Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2 ,
                                              AV206Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2 ,
                                              AV207Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2 ,
                                              AV208Renretia_cotizacion_vehiculowwds_32_ov_version2 ,
                                              AV209Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2 ,
                                              AV210Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2 ,
                                              AV211Renretia_cotizacion_vehiculowwds_35_ov_vin2 ,
                                              AV212Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2 ,
                                              AV213Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2 ,
                                              AV214Renretia_cotizacion_vehiculowwds_38_ov_homologado2 ,
                                              AV215Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2 ,
                                              AV216Renretia_cotizacion_vehiculowwds_40_ov_fechaventa_to2 ,
                                              AV217Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2 ,
                                              AV218Renretia_cotizacion_vehiculowwds_42_ov_cargafecha_to2 ,
                                              AV219Renretia_cotizacion_vehiculowwds_43_ov_cargahora2 ,
                                              AV220Renretia_cotizacion_vehiculowwds_44_dynamicfiltersenabled3 ,
                                              AV221Renretia_cotizacion_vehiculowwds_45_dynamicfiltersselector3 ,
                                              AV222Renretia_cotizacion_vehiculowwds_46_dynamicfiltersoperator3 ,
                                              AV223Renretia_cotizacion_vehiculowwds_47_tbcountry3 ,
                                              AV224Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3 ,
                                              AV225Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3 ,
                                              AV226Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3 ,
                                              AV227Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3 ,
                                              AV228Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3 ,
                                              AV229Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3 ,
                                              AV230Renretia_cotizacion_vehiculowwds_54_ov_version3 ,
                                              AV231Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3 ,
                                              AV232Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3 ,
                                              AV233Renretia_cotizacion_vehiculowwds_57_ov_vin3 ,
                                              AV234Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3 ,
                                              AV235Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3 ,
                                              AV236Renretia_cotizacion_vehiculowwds_60_ov_homologado3 ,
                                              AV237Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3 ,
                                              AV238Renretia_cotizacion_vehiculowwds_62_ov_fechaventa_to3 ,
                                              AV239Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3 ,
                                              AV240Renretia_cotizacion_vehiculowwds_64_ov_cargafecha_to3 ,
                                              AV241Renretia_cotizacion_vehiculowwds_65_ov_cargahora3 ,
                                              AV243Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel ,
                                              AV242Renretia_cotizacion_vehiculowwds_66_tftbcountry ,
                                              AV245Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel ,
                                              AV244Renretia_cotizacion_vehiculowwds_68_tfccsgrupoid ,
                                              AV247Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel ,
                                              AV246Renretia_cotizacion_vehiculowwds_70_tfov_codigodealer ,
                                              AV248Renretia_cotizacion_vehiculowwds_72_tfov_codigocotizacion ,
                                              AV249Renretia_cotizacion_vehiculowwds_73_tfov_codigocotizacion_to ,
                                              AV251Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel ,
                                              AV250Renretia_cotizacion_vehiculowwds_74_tfov_codigomarca ,
                                              AV253Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel ,
                                              AV252Renretia_cotizacion_vehiculowwds_76_tfov_codigomodelo ,
                                              AV255Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel ,
                                              AV254Renretia_cotizacion_vehiculowwds_78_tfov_codigocolor ,
                                              AV257Renretia_cotizacion_vehiculowwds_81_tfov_version_sel ,
                                              AV256Renretia_cotizacion_vehiculowwds_80_tfov_version ,
                                              AV259Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel ,
                                              AV258Renretia_cotizacion_vehiculowwds_82_tfov_nombreempresa ,
                                              AV261Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel ,
                                              AV260Renretia_cotizacion_vehiculowwds_84_tfov_nombreccs ,
                                              AV263Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel ,
                                              AV262Renretia_cotizacion_vehiculowwds_86_tfov_vin ,
                                              AV265Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel ,
                                              AV264Renretia_cotizacion_vehiculowwds_88_tfov_rutcliente ,
                                              AV267Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel ,
                                              AV266Renretia_cotizacion_vehiculowwds_90_tfov_autorizaciontdp ,
                                              AV268Renretia_cotizacion_vehiculowwds_92_tfov_homologado ,
                                              AV269Renretia_cotizacion_vehiculowwds_93_tfov_homologado_to ,
                                              AV270Renretia_cotizacion_vehiculowwds_94_tfov_fechaventa ,
                                              AV271Renretia_cotizacion_vehiculowwds_95_tfov_fechaventa_to ,
                                              AV272Renretia_cotizacion_vehiculowwds_96_tfov_cargafecha ,
                                              AV273Renretia_cotizacion_vehiculowwds_97_tfov_cargafecha_to ,
                                              AV275Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel ,
                                              AV274Renretia_cotizacion_vehiculowwds_98_tfov_cargahora ,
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
                                              AV29OrderedBy ,
                                              AV30OrderedDsc } ,
                                              new int[]{
                                              2, 4, 2, 8, 8, 8, 8, 10, 2, 4, 2, 8, 8, 8, 8, 10, 2, 4, 2, 8, 8, 8, 8, 4, 4, 2, 2, 8, 8, 8, 8, 4, 10, 10, 10, 10, 10, 10, 10, 10, 10, 2, 10, 8, 10, 8, 10, 10, 2, 10
                                              }
         });
         // Builds the country pattern for group 1: trailing blanks are trimmed, then the value is
         // padded on the right with '%' to width 3. For example, "CL" becomes "CL%". The lV
         // variable is what execute receives, while the AV value stays untouched for dynParam.
         // Width 3 is used for every country pattern in the method, in all three groups and the TF
         // filter.
         lV179Renretia_cotizacion_vehiculowwds_3_tbcountry1 = StringUtil.PadR( StringUtil.RTrim( AV179Renretia_cotizacion_vehiculowwds_3_tbcountry1), 3, "%");
         lV179Renretia_cotizacion_vehiculowwds_3_tbcountry1 = StringUtil.PadR( StringUtil.RTrim( AV179Renretia_cotizacion_vehiculowwds_3_tbcountry1), 3, "%");
         // The group ID pattern uses width 20. For example, "AB" is trimmed and then padded with
         // eighteen '%' characters, giving "AB" followed by 18 '%'. Like country, colour,
         // authorisation and load time, it pads to a fixed width rather than adding a single '%'.
         lV180Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV180Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1), 20, "%");
         lV180Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV180Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1), 20, "%");
         // Dealer code gets a single '%' after its trimmed value instead of padding. For example,
         // "D01  " becomes "D01%". Brand, model, version, company name, nombreccs, VIN and
         // customer RUT follow this same append-one-'%' rule in every group.
         lV181Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1 = StringUtil.Concat( StringUtil.RTrim( AV181Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1), "%", "");
         lV181Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1 = StringUtil.Concat( StringUtil.RTrim( AV181Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1), "%", "");
         lV183Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1 = StringUtil.Concat( StringUtil.RTrim( AV183Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1), "%", "");
         lV183Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1 = StringUtil.Concat( StringUtil.RTrim( AV183Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1), "%", "");
         lV184Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1 = StringUtil.Concat( StringUtil.RTrim( AV184Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1), "%", "");
         lV184Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1 = StringUtil.Concat( StringUtil.RTrim( AV184Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1), "%", "");
         // The colour pattern pads to width 6. For example, "RJ" becomes "RJ%%%%". The same width
         // is used for the colour patterns of groups 2 and 3 and for the TF colour filter.
         lV185Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1 = StringUtil.PadR( StringUtil.RTrim( AV185Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1), 6, "%");
         lV185Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1 = StringUtil.PadR( StringUtil.RTrim( AV185Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1), 6, "%");
         lV186Renretia_cotizacion_vehiculowwds_10_ov_version1 = StringUtil.Concat( StringUtil.RTrim( AV186Renretia_cotizacion_vehiculowwds_10_ov_version1), "%", "");
         lV186Renretia_cotizacion_vehiculowwds_10_ov_version1 = StringUtil.Concat( StringUtil.RTrim( AV186Renretia_cotizacion_vehiculowwds_10_ov_version1), "%", "");
         lV187Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1 = StringUtil.Concat( StringUtil.RTrim( AV187Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1), "%", "");
         lV187Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1 = StringUtil.Concat( StringUtil.RTrim( AV187Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1), "%", "");
         lV188Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1 = StringUtil.Concat( StringUtil.RTrim( AV188Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1), "%", "");
         lV188Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1 = StringUtil.Concat( StringUtil.RTrim( AV188Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1), "%", "");
         lV189Renretia_cotizacion_vehiculowwds_13_ov_vin1 = StringUtil.Concat( StringUtil.RTrim( AV189Renretia_cotizacion_vehiculowwds_13_ov_vin1), "%", "");
         lV189Renretia_cotizacion_vehiculowwds_13_ov_vin1 = StringUtil.Concat( StringUtil.RTrim( AV189Renretia_cotizacion_vehiculowwds_13_ov_vin1), "%", "");
         lV190Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1 = StringUtil.Concat( StringUtil.RTrim( AV190Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1), "%", "");
         lV190Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1 = StringUtil.Concat( StringUtil.RTrim( AV190Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1), "%", "");
         // The authorisation pattern pads to width 1. A one-character value such as "S" has no
         // room left and comes out unchanged as "S". The same width holds in all groups and in the
         // TF filter.
         lV191Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1 = StringUtil.PadR( StringUtil.RTrim( AV191Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1), 1, "%");
         lV191Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1 = StringUtil.PadR( StringUtil.RTrim( AV191Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1), 1, "%");
         // Load time pads to width 8. For example, "10:" becomes "10:%%%%%". It is the last
         // group-1 pattern; values of group 1 not listed here (quote code, Homologado, the dates)
         // go to execute without '%'.
         lV197Renretia_cotizacion_vehiculowwds_21_ov_cargahora1 = StringUtil.PadR( StringUtil.RTrim( AV197Renretia_cotizacion_vehiculowwds_21_ov_cargahora1), 8, "%");
         lV197Renretia_cotizacion_vehiculowwds_21_ov_cargahora1 = StringUtil.PadR( StringUtil.RTrim( AV197Renretia_cotizacion_vehiculowwds_21_ov_cargahora1), 8, "%");
         // Group 2 patterns start here and use exactly the widths and rules of group 1: country 3,
         // group ID 20, colour 6, authorisation 1, load time 8, and one appended '%' for the rest.
         lV201Renretia_cotizacion_vehiculowwds_25_tbcountry2 = StringUtil.PadR( StringUtil.RTrim( AV201Renretia_cotizacion_vehiculowwds_25_tbcountry2), 3, "%");
         lV201Renretia_cotizacion_vehiculowwds_25_tbcountry2 = StringUtil.PadR( StringUtil.RTrim( AV201Renretia_cotizacion_vehiculowwds_25_tbcountry2), 3, "%");
         lV202Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV202Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2), 20, "%");
         lV202Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV202Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2), 20, "%");
         lV203Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2 = StringUtil.Concat( StringUtil.RTrim( AV203Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2), "%", "");
         lV203Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2 = StringUtil.Concat( StringUtil.RTrim( AV203Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2), "%", "");
         lV205Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2 = StringUtil.Concat( StringUtil.RTrim( AV205Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2), "%", "");
         lV205Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2 = StringUtil.Concat( StringUtil.RTrim( AV205Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2), "%", "");
         lV206Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2 = StringUtil.Concat( StringUtil.RTrim( AV206Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2), "%", "");
         lV206Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2 = StringUtil.Concat( StringUtil.RTrim( AV206Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2), "%", "");
         lV207Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2 = StringUtil.PadR( StringUtil.RTrim( AV207Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2), 6, "%");
         lV207Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2 = StringUtil.PadR( StringUtil.RTrim( AV207Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2), 6, "%");
         lV208Renretia_cotizacion_vehiculowwds_32_ov_version2 = StringUtil.Concat( StringUtil.RTrim( AV208Renretia_cotizacion_vehiculowwds_32_ov_version2), "%", "");
         lV208Renretia_cotizacion_vehiculowwds_32_ov_version2 = StringUtil.Concat( StringUtil.RTrim( AV208Renretia_cotizacion_vehiculowwds_32_ov_version2), "%", "");
         lV209Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2 = StringUtil.Concat( StringUtil.RTrim( AV209Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2), "%", "");
         lV209Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2 = StringUtil.Concat( StringUtil.RTrim( AV209Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2), "%", "");
         lV210Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2 = StringUtil.Concat( StringUtil.RTrim( AV210Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2), "%", "");
         lV210Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2 = StringUtil.Concat( StringUtil.RTrim( AV210Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2), "%", "");
         lV211Renretia_cotizacion_vehiculowwds_35_ov_vin2 = StringUtil.Concat( StringUtil.RTrim( AV211Renretia_cotizacion_vehiculowwds_35_ov_vin2), "%", "");
         lV211Renretia_cotizacion_vehiculowwds_35_ov_vin2 = StringUtil.Concat( StringUtil.RTrim( AV211Renretia_cotizacion_vehiculowwds_35_ov_vin2), "%", "");
         lV212Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2 = StringUtil.Concat( StringUtil.RTrim( AV212Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2), "%", "");
         lV212Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2 = StringUtil.Concat( StringUtil.RTrim( AV212Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2), "%", "");
         lV213Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2 = StringUtil.PadR( StringUtil.RTrim( AV213Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2), 1, "%");
         lV213Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2 = StringUtil.PadR( StringUtil.RTrim( AV213Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2), 1, "%");
         lV219Renretia_cotizacion_vehiculowwds_43_ov_cargahora2 = StringUtil.PadR( StringUtil.RTrim( AV219Renretia_cotizacion_vehiculowwds_43_ov_cargahora2), 8, "%");
         lV219Renretia_cotizacion_vehiculowwds_43_ov_cargahora2 = StringUtil.PadR( StringUtil.RTrim( AV219Renretia_cotizacion_vehiculowwds_43_ov_cargahora2), 8, "%");
         // Group 3 patterns repeat the same widths and rules once more. Keeping the three groups
         // identical matters because execute lists their parameters in the same pattern per group.
         lV223Renretia_cotizacion_vehiculowwds_47_tbcountry3 = StringUtil.PadR( StringUtil.RTrim( AV223Renretia_cotizacion_vehiculowwds_47_tbcountry3), 3, "%");
         lV223Renretia_cotizacion_vehiculowwds_47_tbcountry3 = StringUtil.PadR( StringUtil.RTrim( AV223Renretia_cotizacion_vehiculowwds_47_tbcountry3), 3, "%");
         lV224Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV224Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3), 20, "%");
         lV224Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV224Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3), 20, "%");
         lV225Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3 = StringUtil.Concat( StringUtil.RTrim( AV225Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3), "%", "");
         lV225Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3 = StringUtil.Concat( StringUtil.RTrim( AV225Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3), "%", "");
         lV227Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3 = StringUtil.Concat( StringUtil.RTrim( AV227Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3), "%", "");
         lV227Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3 = StringUtil.Concat( StringUtil.RTrim( AV227Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3), "%", "");
         lV228Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3 = StringUtil.Concat( StringUtil.RTrim( AV228Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3), "%", "");
         lV228Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3 = StringUtil.Concat( StringUtil.RTrim( AV228Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3), "%", "");
         lV229Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3 = StringUtil.PadR( StringUtil.RTrim( AV229Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3), 6, "%");
         lV229Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3 = StringUtil.PadR( StringUtil.RTrim( AV229Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3), 6, "%");
         lV230Renretia_cotizacion_vehiculowwds_54_ov_version3 = StringUtil.Concat( StringUtil.RTrim( AV230Renretia_cotizacion_vehiculowwds_54_ov_version3), "%", "");
         lV230Renretia_cotizacion_vehiculowwds_54_ov_version3 = StringUtil.Concat( StringUtil.RTrim( AV230Renretia_cotizacion_vehiculowwds_54_ov_version3), "%", "");
         lV231Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3 = StringUtil.Concat( StringUtil.RTrim( AV231Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3), "%", "");
         lV231Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3 = StringUtil.Concat( StringUtil.RTrim( AV231Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3), "%", "");
         lV232Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3 = StringUtil.Concat( StringUtil.RTrim( AV232Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3), "%", "");
         lV232Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3 = StringUtil.Concat( StringUtil.RTrim( AV232Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3), "%", "");
         lV233Renretia_cotizacion_vehiculowwds_57_ov_vin3 = StringUtil.Concat( StringUtil.RTrim( AV233Renretia_cotizacion_vehiculowwds_57_ov_vin3), "%", "");
         lV233Renretia_cotizacion_vehiculowwds_57_ov_vin3 = StringUtil.Concat( StringUtil.RTrim( AV233Renretia_cotizacion_vehiculowwds_57_ov_vin3), "%", "");
         lV234Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3 = StringUtil.Concat( StringUtil.RTrim( AV234Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3), "%", "");
         lV234Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3 = StringUtil.Concat( StringUtil.RTrim( AV234Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3), "%", "");
         lV235Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3 = StringUtil.PadR( StringUtil.RTrim( AV235Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3), 1, "%");
         lV235Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3 = StringUtil.PadR( StringUtil.RTrim( AV235Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3), 1, "%");
         lV241Renretia_cotizacion_vehiculowwds_65_ov_cargahora3 = StringUtil.PadR( StringUtil.RTrim( AV241Renretia_cotizacion_vehiculowwds_65_ov_cargahora3), 8, "%");
         lV241Renretia_cotizacion_vehiculowwds_65_ov_cargahora3 = StringUtil.PadR( StringUtil.RTrim( AV241Renretia_cotizacion_vehiculowwds_65_ov_cargahora3), 8, "%");
         // The TF column filters get their patterns with the same widths and rules as the dynamic
         // groups. Each is built once, and its matching _Sel value is passed to execute unchanged
         // right after it.
         lV242Renretia_cotizacion_vehiculowwds_66_tftbcountry = StringUtil.PadR( StringUtil.RTrim( AV242Renretia_cotizacion_vehiculowwds_66_tftbcountry), 3, "%");
         lV244Renretia_cotizacion_vehiculowwds_68_tfccsgrupoid = StringUtil.PadR( StringUtil.RTrim( AV244Renretia_cotizacion_vehiculowwds_68_tfccsgrupoid), 20, "%");
         lV246Renretia_cotizacion_vehiculowwds_70_tfov_codigodealer = StringUtil.Concat( StringUtil.RTrim( AV246Renretia_cotizacion_vehiculowwds_70_tfov_codigodealer), "%", "");
         lV250Renretia_cotizacion_vehiculowwds_74_tfov_codigomarca = StringUtil.Concat( StringUtil.RTrim( AV250Renretia_cotizacion_vehiculowwds_74_tfov_codigomarca), "%", "");
         lV252Renretia_cotizacion_vehiculowwds_76_tfov_codigomodelo = StringUtil.Concat( StringUtil.RTrim( AV252Renretia_cotizacion_vehiculowwds_76_tfov_codigomodelo), "%", "");
         lV254Renretia_cotizacion_vehiculowwds_78_tfov_codigocolor = StringUtil.PadR( StringUtil.RTrim( AV254Renretia_cotizacion_vehiculowwds_78_tfov_codigocolor), 6, "%");
         lV256Renretia_cotizacion_vehiculowwds_80_tfov_version = StringUtil.Concat( StringUtil.RTrim( AV256Renretia_cotizacion_vehiculowwds_80_tfov_version), "%", "");
         lV258Renretia_cotizacion_vehiculowwds_82_tfov_nombreempresa = StringUtil.Concat( StringUtil.RTrim( AV258Renretia_cotizacion_vehiculowwds_82_tfov_nombreempresa), "%", "");
         lV260Renretia_cotizacion_vehiculowwds_84_tfov_nombreccs = StringUtil.Concat( StringUtil.RTrim( AV260Renretia_cotizacion_vehiculowwds_84_tfov_nombreccs), "%", "");
         lV262Renretia_cotizacion_vehiculowwds_86_tfov_vin = StringUtil.Concat( StringUtil.RTrim( AV262Renretia_cotizacion_vehiculowwds_86_tfov_vin), "%", "");
         lV264Renretia_cotizacion_vehiculowwds_88_tfov_rutcliente = StringUtil.Concat( StringUtil.RTrim( AV264Renretia_cotizacion_vehiculowwds_88_tfov_rutcliente), "%", "");
         // The TF authorisation pattern pads to width 1 and the next line's load-time pattern pads
         // to width 8. These are the last two patterns built before the cursor opens.
         lV266Renretia_cotizacion_vehiculowwds_90_tfov_autorizaciontdp = StringUtil.PadR( StringUtil.RTrim( AV266Renretia_cotizacion_vehiculowwds_90_tfov_autorizaciontdp), 1, "%");
         lV274Renretia_cotizacion_vehiculowwds_98_tfov_cargahora = StringUtil.PadR( StringUtil.RTrim( AV274Renretia_cotizacion_vehiculowwds_98_tfov_cargahora), 8, "%");
         /* Using cursor P005F2 */
         pr_default.execute(0, new Object[] {lV179Renretia_cotizacion_vehiculowwds_3_tbcountry1, lV179Renretia_cotizacion_vehiculowwds_3_tbcountry1, lV180Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1, lV180Renretia_cotizacion_vehiculowwds_4_ccsgrupoid1, lV181Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1, lV181Renretia_cotizacion_vehiculowwds_5_ov_codigodealer1, AV182Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1, AV182Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1, AV182Renretia_cotizacion_vehiculowwds_6_ov_codigocotizacion1, lV183Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1, lV183Renretia_cotizacion_vehiculowwds_7_ov_codigomarca1, lV184Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1, lV184Renretia_cotizacion_vehiculowwds_8_ov_codigomodelo1, lV185Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1, lV185Renretia_cotizacion_vehiculowwds_9_ov_codigocolor1, lV186Renretia_cotizacion_vehiculowwds_10_ov_version1, lV186Renretia_cotizacion_vehiculowwds_10_ov_version1, lV187Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1, lV187Renretia_cotizacion_vehiculowwds_11_ov_nombreempresa1, lV188Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1, lV188Renretia_cotizacion_vehiculowwds_12_ov_nombreccs1, lV189Renretia_cotizacion_vehiculowwds_13_ov_vin1, lV189Renretia_cotizacion_vehiculowwds_13_ov_vin1, lV190Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1, lV190Renretia_cotizacion_vehiculowwds_14_ov_rutcliente1, lV191Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1, lV191Renretia_cotizacion_vehiculowwds_15_ov_autorizaciontdp1, AV192Renretia_cotizacion_vehiculowwds_16_ov_homologado1, AV192Renretia_cotizacion_vehiculowwds_16_ov_homologado1, AV192Renretia_cotizacion_vehiculowwds_16_ov_homologado1, AV193Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1, AV193Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1, AV193Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1, AV193Renretia_cotizacion_vehiculowwds_17_ov_fechaventa1, AV194Renretia_cotizacion_vehiculowwds_18_ov_fechaventa_to1, AV195Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1, AV195Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1, AV195Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1, AV195Renretia_cotizacion_vehiculowwds_19_ov_cargafecha1, AV196Renretia_cotizacion_vehiculowwds_20_ov_cargafecha_to1, lV197Renretia_cotizacion_vehiculowwds_21_ov_cargahora1, lV197Renretia_cotizacion_vehiculowwds_21_ov_cargahora1, lV201Renretia_cotizacion_vehiculowwds_25_tbcountry2, lV201Renretia_cotizacion_vehiculowwds_25_tbcountry2, lV202Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2, lV202Renretia_cotizacion_vehiculowwds_26_ccsgrupoid2, lV203Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2, lV203Renretia_cotizacion_vehiculowwds_27_ov_codigodealer2, AV204Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2, AV204Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2, AV204Renretia_cotizacion_vehiculowwds_28_ov_codigocotizacion2, lV205Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2, lV205Renretia_cotizacion_vehiculowwds_29_ov_codigomarca2, lV206Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2, lV206Renretia_cotizacion_vehiculowwds_30_ov_codigomodelo2, lV207Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2, lV207Renretia_cotizacion_vehiculowwds_31_ov_codigocolor2, lV208Renretia_cotizacion_vehiculowwds_32_ov_version2, lV208Renretia_cotizacion_vehiculowwds_32_ov_version2, lV209Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2, lV209Renretia_cotizacion_vehiculowwds_33_ov_nombreempresa2, lV210Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2, lV210Renretia_cotizacion_vehiculowwds_34_ov_nombreccs2, lV211Renretia_cotizacion_vehiculowwds_35_ov_vin2, lV211Renretia_cotizacion_vehiculowwds_35_ov_vin2, lV212Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2, lV212Renretia_cotizacion_vehiculowwds_36_ov_rutcliente2, lV213Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2, lV213Renretia_cotizacion_vehiculowwds_37_ov_autorizaciontdp2, AV214Renretia_cotizacion_vehiculowwds_38_ov_homologado2, AV214Renretia_cotizacion_vehiculowwds_38_ov_homologado2, AV214Renretia_cotizacion_vehiculowwds_38_ov_homologado2, AV215Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2, AV215Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2, AV215Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2, AV215Renretia_cotizacion_vehiculowwds_39_ov_fechaventa2, AV216Renretia_cotizacion_vehiculowwds_40_ov_fechaventa_to2, AV217Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2, AV217Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2, AV217Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2, AV217Renretia_cotizacion_vehiculowwds_41_ov_cargafecha2, AV218Renretia_cotizacion_vehiculowwds_42_ov_cargafecha_to2, lV219Renretia_cotizacion_vehiculowwds_43_ov_cargahora2, lV219Renretia_cotizacion_vehiculowwds_43_ov_cargahora2, lV223Renretia_cotizacion_vehiculowwds_47_tbcountry3, lV223Renretia_cotizacion_vehiculowwds_47_tbcountry3, lV224Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3, lV224Renretia_cotizacion_vehiculowwds_48_ccsgrupoid3, lV225Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3, lV225Renretia_cotizacion_vehiculowwds_49_ov_codigodealer3, AV226Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3, AV226Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3, AV226Renretia_cotizacion_vehiculowwds_50_ov_codigocotizacion3, lV227Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3, lV227Renretia_cotizacion_vehiculowwds_51_ov_codigomarca3, lV228Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3, lV228Renretia_cotizacion_vehiculowwds_52_ov_codigomodelo3, lV229Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3, lV229Renretia_cotizacion_vehiculowwds_53_ov_codigocolor3, lV230Renretia_cotizacion_vehiculowwds_54_ov_version3, lV230Renretia_cotizacion_vehiculowwds_54_ov_version3, lV231Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3, lV231Renretia_cotizacion_vehiculowwds_55_ov_nombreempresa3, lV232Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3, lV232Renretia_cotizacion_vehiculowwds_56_ov_nombreccs3, lV233Renretia_cotizacion_vehiculowwds_57_ov_vin3, lV233Renretia_cotizacion_vehiculowwds_57_ov_vin3, lV234Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3, lV234Renretia_cotizacion_vehiculowwds_58_ov_rutcliente3, lV235Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3, lV235Renretia_cotizacion_vehiculowwds_59_ov_autorizaciontdp3, AV236Renretia_cotizacion_vehiculowwds_60_ov_homologado3, AV236Renretia_cotizacion_vehiculowwds_60_ov_homologado3, AV236Renretia_cotizacion_vehiculowwds_60_ov_homologado3, AV237Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3, AV237Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3, AV237Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3, AV237Renretia_cotizacion_vehiculowwds_61_ov_fechaventa3, AV238Renretia_cotizacion_vehiculowwds_62_ov_fechaventa_to3, AV239Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3, AV239Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3, AV239Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3, AV239Renretia_cotizacion_vehiculowwds_63_ov_cargafecha3, AV240Renretia_cotizacion_vehiculowwds_64_ov_cargafecha_to3, lV241Renretia_cotizacion_vehiculowwds_65_ov_cargahora3, lV241Renretia_cotizacion_vehiculowwds_65_ov_cargahora3, lV242Renretia_cotizacion_vehiculowwds_66_tftbcountry, AV243Renretia_cotizacion_vehiculowwds_67_tftbcountry_sel, lV244Renretia_cotizacion_vehiculowwds_68_tfccsgrupoid, AV245Renretia_cotizacion_vehiculowwds_69_tfccsgrupoid_sel, lV246Renretia_cotizacion_vehiculowwds_70_tfov_codigodealer, AV247Renretia_cotizacion_vehiculowwds_71_tfov_codigodealer_sel, AV248Renretia_cotizacion_vehiculowwds_72_tfov_codigocotizacion, AV249Renretia_cotizacion_vehiculowwds_73_tfov_codigocotizacion_to, lV250Renretia_cotizacion_vehiculowwds_74_tfov_codigomarca, AV251Renretia_cotizacion_vehiculowwds_75_tfov_codigomarca_sel, lV252Renretia_cotizacion_vehiculowwds_76_tfov_codigomodelo, AV253Renretia_cotizacion_vehiculowwds_77_tfov_codigomodelo_sel, lV254Renretia_cotizacion_vehiculowwds_78_tfov_codigocolor, AV255Renretia_cotizacion_vehiculowwds_79_tfov_codigocolor_sel, lV256Renretia_cotizacion_vehiculowwds_80_tfov_version, AV257Renretia_cotizacion_vehiculowwds_81_tfov_version_sel, lV258Renretia_cotizacion_vehiculowwds_82_tfov_nombreempresa, AV259Renretia_cotizacion_vehiculowwds_83_tfov_nombreempresa_sel, lV260Renretia_cotizacion_vehiculowwds_84_tfov_nombreccs, AV261Renretia_cotizacion_vehiculowwds_85_tfov_nombreccs_sel, lV262Renretia_cotizacion_vehiculowwds_86_tfov_vin, AV263Renretia_cotizacion_vehiculowwds_87_tfov_vin_sel, lV264Renretia_cotizacion_vehiculowwds_88_tfov_rutcliente, AV265Renretia_cotizacion_vehiculowwds_89_tfov_rutcliente_sel, lV266Renretia_cotizacion_vehiculowwds_90_tfov_autorizaciontdp, AV267Renretia_cotizacion_vehiculowwds_91_tfov_autorizaciontdp_sel, AV268Renretia_cotizacion_vehiculowwds_92_tfov_homologado, AV269Renretia_cotizacion_vehiculowwds_93_tfov_homologado_to, AV270Renretia_cotizacion_vehiculowwds_94_tfov_fechaventa, AV271Renretia_cotizacion_vehiculowwds_95_tfov_fechaventa_to, AV272Renretia_cotizacion_vehiculowwds_96_tfov_cargafecha, AV273Renretia_cotizacion_vehiculowwds_97_tfov_cargafecha_to, lV274Renretia_cotizacion_vehiculowwds_98_tfov_cargahora, AV275Renretia_cotizacion_vehiculowwds_99_tfov_cargahora_sel});
         // Opens cursor 0 with every parameter in one positional list and loops while getStatus(0)
         // is not 101. The list has its own layout: each pattern appears twice, quote code and
         // Homologado three times, each from-date four times followed by its to-date once. After
         // the dynamic groups, the TF entries alternate pattern then _Sel, and ranges give from
         // then to. readNext at the bottom of the body advances the cursor, so each pass handles
         // one row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the current row from the P005F2 buffers, element 0, into the A-prefixed
            // attributes that the column loop reads. Each value is copied with its n-prefixed
            // companion where one exists. This must happen before S172 and the column loop, or
            // they would see the previous row's values.
            A1195OV_CargaHora = P005F2_A1195OV_CargaHora[0];
            n1195OV_CargaHora = P005F2_n1195OV_CargaHora[0];
            A1194OV_CargaFecha = P005F2_A1194OV_CargaFecha[0];
            n1194OV_CargaFecha = P005F2_n1194OV_CargaFecha[0];
            A485OV_FechaVenta = P005F2_A485OV_FechaVenta[0];
            n485OV_FechaVenta = P005F2_n485OV_FechaVenta[0];
            A1196OV_Homologado = P005F2_A1196OV_Homologado[0];
            n1196OV_Homologado = P005F2_n1196OV_Homologado[0];
            A500OV_AutorizacionTDP = P005F2_A500OV_AutorizacionTDP[0];
            n500OV_AutorizacionTDP = P005F2_n500OV_AutorizacionTDP[0];
            A499OV_RutCliente = P005F2_A499OV_RutCliente[0];
            n499OV_RutCliente = P005F2_n499OV_RutCliente[0];
            A477OV_VIN = P005F2_A477OV_VIN[0];
            n477OV_VIN = P005F2_n477OV_VIN[0];
            A474OV_NombreVELRANEX = P005F2_A474OV_NombreVELRANEX[0];
            n474OV_NombreVELRANEX = P005F2_n474OV_NombreVELRANEX[0];
            A473OV_NombreEmpresa = P005F2_A473OV_NombreEmpresa[0];
            n473OV_NombreEmpresa = P005F2_n473OV_NombreEmpresa[0];
            A482OV_Version = P005F2_A482OV_Version[0];
            n482OV_Version = P005F2_n482OV_Version[0];
            A409OV_CodigoColor = P005F2_A409OV_CodigoColor[0];
            n409OV_CodigoColor = P005F2_n409OV_CodigoColor[0];
            A480OV_CodigoModelo = P005F2_A480OV_CodigoModelo[0];
            n480OV_CodigoModelo = P005F2_n480OV_CodigoModelo[0];
            A478OV_CodigoMarca = P005F2_A478OV_CodigoMarca[0];
            n478OV_CodigoMarca = P005F2_n478OV_CodigoMarca[0];
            // Quote code, dealer code, group ID and country are copied without any n-prefixed
            // companion, unlike the other columns in this block.
            A486OV_CodigoCotizacion = P005F2_A486OV_CodigoCotizacion[0];
            A471OV_CodigoDealer = P005F2_A471OV_CodigoDealer[0];
            A2VELRANEXGrupoID = P005F2_A2VELRANEXGrupoID[0];
            A1tbCountry = P005F2_A1tbCountry[0];
            // The fields from here on (condition, plate, brand/model/colour names, sale value,
            // customer names, address, phones, e-mail) are not filters. They are fetched only so
            // the column loop can export them when the selector marks them visible.
            A475OV_Condicion = P005F2_A475OV_Condicion[0];
            n475OV_Condicion = P005F2_n475OV_Condicion[0];
            A476OV_Patente = P005F2_A476OV_Patente[0];
            n476OV_Patente = P005F2_n476OV_Patente[0];
            A479OV_NombreMarca = P005F2_A479OV_NombreMarca[0];
            n479OV_NombreMarca = P005F2_n479OV_NombreMarca[0];
            A481OV_NombreModelo = P005F2_A481OV_NombreModelo[0];
            n481OV_NombreModelo = P005F2_n481OV_NombreModelo[0];
            A483OV_NombreColor = P005F2_A483OV_NombreColor[0];
            n483OV_NombreColor = P005F2_n483OV_NombreColor[0];
            A484OV_ValorVenta = P005F2_A484OV_ValorVenta[0];
            n484OV_ValorVenta = P005F2_n484OV_ValorVenta[0];
            A487OV_NombreCliente = P005F2_A487OV_NombreCliente[0];
            n487OV_NombreCliente = P005F2_n487OV_NombreCliente[0];
            A488OV_PrimerApellido = P005F2_A488OV_PrimerApellido[0];
            n488OV_PrimerApellido = P005F2_n488OV_PrimerApellido[0];
            A489OV_SegundoApellido = P005F2_A489OV_SegundoApellido[0];
            n489OV_SegundoApellido = P005F2_n489OV_SegundoApellido[0];
            A413OV_NombreCompleto = P005F2_A413OV_NombreCompleto[0];
            n413OV_NombreCompleto = P005F2_n413OV_NombreCompleto[0];
            A490OV_DireccionCompleta = P005F2_A490OV_DireccionCompleta[0];
            n490OV_DireccionCompleta = P005F2_n490OV_DireccionCompleta[0];
            A491OV_CodigoPostal = P005F2_A491OV_CodigoPostal[0];
            n491OV_CodigoPostal = P005F2_n491OV_CodigoPostal[0];
            A492OV_Comuna = P005F2_A492OV_Comuna[0];
            n492OV_Comuna = P005F2_n492OV_Comuna[0];
            A493OV_Localidad = P005F2_A493OV_Localidad[0];
            n493OV_Localidad = P005F2_n493OV_Localidad[0];
            A494OV_Provincia = P005F2_A494OV_Provincia[0];
            n494OV_Provincia = P005F2_n494OV_Provincia[0];
            A495OV_Pais = P005F2_A495OV_Pais[0];
            n495OV_Pais = P005F2_n495OV_Pais[0];
            A496OV_TelefonoFijoCliente = P005F2_A496OV_TelefonoFijoCliente[0];
            n496OV_TelefonoFijoCliente = P005F2_n496OV_TelefonoFijoCliente[0];
            A497OV_TelefonoMovilCliente = P005F2_A497OV_TelefonoMovilCliente[0];
            n497OV_TelefonoMovilCliente = P005F2_n497OV_TelefonoMovilCliente[0];
            A498OV_EmailCliente = P005F2_A498OV_EmailCliente[0];
            n498OV_EmailCliente = P005F2_n498OV_EmailCliente[0];
            // The line is reset for every row; without this, values would pile up from row to row.
            // The separator check further down relies on the line starting empty at this point.
            AV15TextFileLine = "";
            // S172 runs once per row, after the row is loaded and before any field is appended.
            S172( ) ;
            if ( returnInSub )
            {
               // If S172 asked to stop, the cursor is closed before returning so it is not left
               // open. The current row is dropped: no line is written for it. The re-assignment of
               // returnInSub keeps the flag true for the caller.
               pr_default.close(0);
               returnInSub = true;
               if (true) return;
            }
            // The column index is 1-based and restarts for every row. The loop covers the
            // selector's whole column list in its stored order, so that order becomes the field
            // order of every line.
            AV276GXV2 = 1;
            while ( AV276GXV2 <= AV16ColumnsSelector.gxTpr_Columns.Count )
            {
               // Fetches the column at the current 1-based position and casts it to the selector
               // column type so its visibility and name can be read.
               AV18ColumnsSelector_Column = ((wwpbaseobjects.SdtWWPColumnsSelector_Column)AV16ColumnsSelector.gxTpr_Columns.Item(AV276GXV2));
               // Hidden columns are skipped entirely: they add no separator, no value and no
               // count.
               if ( AV18ColumnsSelector_Column.gxTpr_Isvisible )
               {
                  // A ';' goes in front of a field only when the line already holds non-blank
                  // text. The first visible field therefore has no leading separator; with two
                  // visible columns, country "CL" and dealer "D01" give "CL;D01".
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15TextFileLine)) )
                  {
                     AV15TextFileLine += ";";
                  }
                  // The column is matched by an exact, case-sensitive comparison of its name with
                  // each literal in turn. A visible column whose name matches none of them appends
                  // nothing, yet still counts as visible below.
                  if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "tbCountry") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     // Text values have every ';' replaced with ',' first, since ';' is the field
                     // separator; a stray one would split a field in two. The result goes through
                     // wwp_export_securetext, and its out value is what gets appended to the line.
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1tbCountry, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "VELRANEXGrupoID") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A2VELRANEXGrupoID, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OV_CodigoDealer") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A471OV_CodigoDealer, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OV_CodigoCotizacion") == 0 )
                  {
                     // Quote code is numeric, so it skips the ';' replacement and the text helper.
                     // It is written with StringUtil.Str at width 10 with no decimals; the digits
                     // alone cannot contain a separator.
                     AV15TextFileLine += StringUtil.Str( (decimal)(A486OV_CodigoCotizacion), 10, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OV_CodigoMarca") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A478OV_CodigoMarca, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OV_CodigoModelo") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A480OV_CodigoModelo, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OV_CodigoColor") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A409OV_CodigoColor, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OV_Version") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A482OV_Version, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OV_NombreEmpresa") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A473OV_NombreEmpresa, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OV_NombreVELRANEX") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A474OV_NombreVELRANEX, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OV_VIN") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A477OV_VIN, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OV_RutCliente") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A499OV_RutCliente, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OV_AutorizacionTDP") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A500OV_AutorizacionTDP, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OV_Homologado") == 0 )
                  {
                     // Homologado is written as a number of width 1 with no decimals. For example,
                     // 1 becomes "1".
                     AV15TextFileLine += StringUtil.Str( (decimal)(A1196OV_Homologado), 1, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OV_FechaVenta") == 0 )
                  {
                     // Sale date is turned into text by DToC with the format code and '/'
                     // separator shown. That keeps it free of ';', so it bypasses the replacement
                     // and the text helper.
                     AV15TextFileLine += context.localUtil.DToC( A485OV_FechaVenta, 2, "/");
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OV_CargaFecha") == 0 )
                  {
                     // Load date is formatted by the same DToC call and separator as sale date, so
                     // both date columns share one layout in the file.
                     AV15TextFileLine += context.localUtil.DToC( A1194OV_CargaFecha, 2, "/");
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OV_CargaHora") == 0 )
                  {
                     // Load time, though time-like, takes the text path: ';' replaced, then the
                     // text helper. This matches its treatment as a padded text pattern in the
                     // filters.
                     GXt_char2 = AV15TextFileLine;
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1195OV_CargaHora, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OV_Condicion") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A475OV_Condicion, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OV_Patente") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A476OV_Patente, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OV_NombreMarca") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A479OV_NombreMarca, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OV_NombreModelo") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A481OV_NombreModelo, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OV_NombreColor") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A483OV_NombreColor, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OV_ValorVenta") == 0 )
                  {
                     // Sale value is the only column with decimals: width 12 and 2 decimal places.
                     // For example, 1500.5 comes out as "1500.50" inside the 12-character field.
                     AV15TextFileLine += StringUtil.Str( A484OV_ValorVenta, 12, 2);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OV_NombreCliente") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A487OV_NombreCliente, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OV_PrimerApellido") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A488OV_PrimerApellido, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OV_SegundoApellido") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A489OV_SegundoApellido, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OV_NombreCompleto") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A413OV_NombreCompleto, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OV_DireccionCompleta") == 0 )
                  {
                     // Line feed (character 10) is fetched so it can be removed from the address
                     // value below.
                     AV31NewLine = StringUtil.Chr( 10);
                     GXt_char2 = AV15TextFileLine;
                     // The address gets two replacements before the text helper: ';' becomes ',',
                     // then each line feed becomes a space. A multi-line address would otherwise
                     // split one record across several lines of the file.
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( StringUtil.StringReplace( A490OV_DireccionCompleta, ";", ","), AV31NewLine, " "), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OV_CodigoPostal") == 0 )
                  {
                     // Postal code is numeric, written at width 7 with no decimals.
                     AV15TextFileLine += StringUtil.Str( (decimal)(A491OV_CodigoPostal), 7, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OV_Comuna") == 0 )
                  {
                     // Comuna is written as a number of width 5 with no decimals, not as text like
                     // Localidad and Provincia.
                     AV15TextFileLine += StringUtil.Str( (decimal)(A492OV_Comuna), 5, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OV_Localidad") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A493OV_Localidad, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OV_Provincia") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A494OV_Provincia, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OV_Pais") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A495OV_Pais, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OV_TelefonoFijoCliente") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A496OV_TelefonoFijoCliente, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OV_TelefonoMovilCliente") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A497OV_TelefonoMovilCliente, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OV_EmailCliente") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A498OV_EmailCliente, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  // Adds one for each visible column of each row, whatever its name. It is not
                  // reset in this method, so after N rows with K visible columns it has grown by N
                  // times K.
                  AV25VisibleColumnCount = (int)(AV25VisibleColumnCount+1);
               }
               // Moves to the next selector column. The loop ends once the index passes the column
               // count.
               AV276GXV2 = (int)(AV276GXV2+1);
            }
            // S182 runs after the line is fully built and before it is written.
            S182( ) ;
            if ( returnInSub )
            {
               // If S182 asked to stop, the cursor is closed and the method returns without
               // writing the line it has just built.
               pr_default.close(0);
               returnInSub = true;
               if (true) return;
            }
            // Writes the finished line as one record of the file. WriteLine supplies the line end,
            // which is why line feeds inside the address were turned into spaces.
            AV11TextFile.WriteLine(AV15TextFileLine);
            // Advances cursor 0 to the next row. The while condition then checks its status.
            pr_default.readNext(0);
         }
         // Closes cursor 0 once reading has ended. The two early returns above close it
         // themselves, so the cursor is closed on every way out of this method.
         pr_default.close(0);
      }

   }

}
