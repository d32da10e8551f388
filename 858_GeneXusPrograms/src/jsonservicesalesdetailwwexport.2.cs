/*
 * Exports the sales detail records that match the procedure's filter variables into a spreadsheet,
 * one row per record. S161 copies three dynamic filter groups and a set of per-column filters into
 * a parallel set of variables. It registers those values, the row attribute variables and the
 * ordering with cursor 0 through dynParam, pads the text filters with percent signs, and then
 * executes the cursor. For each returned row it loads the column buffers, advances AV14CellRow,
 * runs S172, writes one cell per visible column of AV39ColumnsSelector starting at
 * AV15FirstColumn, and runs S182 before reading the next row. Either subroutine can set
 * returnInSub, which closes the cursor and leaves S161 at once.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class jsonservicesalesdetailwwexport : GXProcedure
   {
      /// <summary>
      /// Runs the export query and fills the spreadsheet body. It reads AV11ExcelDocument,
      /// AV39ColumnsSelector, AV15FirstColumn and AV14CellRow without assigning them first, so they
      /// must already be prepared when it is called. AV14CellRow must point at the row just above
      /// the first data row, because it is incremented before each record is written. On return,
      /// returnInSub is true only when S172 or S182 asked to stop, and in that case cursor 0 has
      /// already been closed here.
      /// </summary>
      protected void S161( )
      {
         // Cleared first because the row loop only tests this flag after S172 and S182. A value
         // left set by earlier code would otherwise end the export after the first record.
         returnInSub = false;
         // First of three dynamic filter groups. Each group carries a selector, an operator, and
         // one value or from/to pair per filterable attribute. Every field is copied
         // unconditionally, whatever the selector holds.
         AV160Jsonservicesalesdetailwwds_1_dynamicfiltersselector1 = AV19DynamicFiltersSelector1;
         AV161Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 = AV20DynamicFiltersOperator1;
         // Text filter values are copied raw here. The percent-padded forms that the cursor
         // actually receives are built later into the matching lV variables.
         AV162Jsonservicesalesdetailwwds_3_tbcountry1 = AV144tbCountry1;
         AV163Jsonservicesalesdetailwwds_4_ccsgrupoid1 = AV120VELRANEXGrupoID1;
         // Company and branch ids are numeric filters. They are never padded and reach the cursor
         // as the AV values themselves.
         AV164Jsonservicesalesdetailwwds_5_ssdotempresaid1 = AV153SSDotEmpresaId1;
         AV165Jsonservicesalesdetailwwds_6_ssotsucursalid1 = AV121SSotSucursalId1;
         AV166Jsonservicesalesdetailwwds_7_ssotrecordid1 = AV122SSotRecordId1;
         AV167Jsonservicesalesdetailwwds_8_ssotnumero1 = AV123SSotNumero1;
         AV168Jsonservicesalesdetailwwds_9_ssot_homologado1 = AV127SSot_Homologado1;
         // Date filters arrive as a from/to pair. Both bounds are copied even when only one is
         // filled in.
         AV169Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1 = AV22SSDotProcesoFechaEnvio1;
         AV170Jsonservicesalesdetailwwds_11_ssdotprocesofechaenvio_to1 = AV23SSDotProcesoFechaEnvio_To1;
         AV171Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1 = AV145SSDotFechaFacturacion1;
         AV172Jsonservicesalesdetailwwds_13_ssdotfechafacturacion_to1 = AV146SSDotFechaFacturacion_To1;
         AV173Jsonservicesalesdetailwwds_14_ssotcargafecha1 = AV124SSotCargaFecha1;
         AV174Jsonservicesalesdetailwwds_15_ssotcargafecha_to1 = AV125SSotCargaFecha_To1;
         // The load hour is a text filter in group 1, unlike the load date just above, so it gets
         // the pattern treatment further down.
         AV175Jsonservicesalesdetailwwds_16_ssotcargahora1 = AV126SSotCargaHora1;
         // Group 2 begins with an enabled flag that group 1 does not have. Its other fields mirror
         // group 1 one for one, in the same order, from selector to load hour.
         AV176Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 = AV24DynamicFiltersEnabled2;
         AV177Jsonservicesalesdetailwwds_18_dynamicfiltersselector2 = AV25DynamicFiltersSelector2;
         AV178Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 = AV26DynamicFiltersOperator2;
         AV179Jsonservicesalesdetailwwds_20_tbcountry2 = AV147tbCountry2;
         AV180Jsonservicesalesdetailwwds_21_ccsgrupoid2 = AV128VELRANEXGrupoID2;
         AV181Jsonservicesalesdetailwwds_22_ssdotempresaid2 = AV154SSDotEmpresaId2;
         AV182Jsonservicesalesdetailwwds_23_ssotsucursalid2 = AV129SSotSucursalId2;
         AV183Jsonservicesalesdetailwwds_24_ssotrecordid2 = AV130SSotRecordId2;
         AV184Jsonservicesalesdetailwwds_25_ssotnumero2 = AV131SSotNumero2;
         AV185Jsonservicesalesdetailwwds_26_ssot_homologado2 = AV135SSot_Homologado2;
         // Group 2 date ranges follow the same from/to layout as group 1, for send date, billing
         // date and load date.
         AV186Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2 = AV27SSDotProcesoFechaEnvio2;
         AV187Jsonservicesalesdetailwwds_28_ssdotprocesofechaenvio_to2 = AV28SSDotProcesoFechaEnvio_To2;
         AV188Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2 = AV148SSDotFechaFacturacion2;
         AV189Jsonservicesalesdetailwwds_30_ssdotfechafacturacion_to2 = AV149SSDotFechaFacturacion_To2;
         AV190Jsonservicesalesdetailwwds_31_ssotcargafecha2 = AV132SSotCargaFecha2;
         AV191Jsonservicesalesdetailwwds_32_ssotcargafecha_to2 = AV133SSotCargaFecha_To2;
         AV192Jsonservicesalesdetailwwds_33_ssotcargahora2 = AV134SSotCargaHora2;
         // Group 3 uses the same layout as group 2, including its own enabled flag. When adding a
         // field to one group, all three groups have to be extended in step.
         AV193Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 = AV29DynamicFiltersEnabled3;
         AV194Jsonservicesalesdetailwwds_35_dynamicfiltersselector3 = AV30DynamicFiltersSelector3;
         AV195Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 = AV31DynamicFiltersOperator3;
         AV196Jsonservicesalesdetailwwds_37_tbcountry3 = AV150tbCountry3;
         AV197Jsonservicesalesdetailwwds_38_ccsgrupoid3 = AV136VELRANEXGrupoID3;
         AV198Jsonservicesalesdetailwwds_39_ssdotempresaid3 = AV155SSDotEmpresaId3;
         AV199Jsonservicesalesdetailwwds_40_ssotsucursalid3 = AV137SSotSucursalId3;
         AV200Jsonservicesalesdetailwwds_41_ssotrecordid3 = AV138SSotRecordId3;
         AV201Jsonservicesalesdetailwwds_42_ssotnumero3 = AV139SSotNumero3;
         AV202Jsonservicesalesdetailwwds_43_ssot_homologado3 = AV143SSot_Homologado3;
         AV203Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3 = AV32SSDotProcesoFechaEnvio3;
         AV204Jsonservicesalesdetailwwds_45_ssdotprocesofechaenvio_to3 = AV33SSDotProcesoFechaEnvio_To3;
         AV205Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3 = AV151SSDotFechaFacturacion3;
         AV206Jsonservicesalesdetailwwds_47_ssdotfechafacturacion_to3 = AV152SSDotFechaFacturacion_To3;
         AV207Jsonservicesalesdetailwwds_48_ssotcargafecha3 = AV140SSotCargaFecha3;
         AV208Jsonservicesalesdetailwwds_49_ssotcargafecha_to3 = AV141SSotCargaFecha_To3;
         AV209Jsonservicesalesdetailwwds_50_ssotcargahora3 = AV142SSotCargaHora3;
         // Per-column filters start here. Text columns come as a typed value plus a _Sel value,
         // while numeric and date columns come as a from/to range. The source variables are not
         // numbered in the same order as the targets, so match them by name when editing.
         AV210Jsonservicesalesdetailwwds_51_tftbcountry = AV50TFtbCountry;
         AV211Jsonservicesalesdetailwwds_52_tftbcountry_sel = AV51TFtbCountry_Sel;
         AV212Jsonservicesalesdetailwwds_53_tfccsgrupoid = AV52TFCCSGrupoID;
         AV213Jsonservicesalesdetailwwds_54_tfccsgrupoid_sel = AV53TFCCSGrupoID_Sel;
         // Company id, branch id, document number and SSDot_Homologado use numeric from/to ranges
         // rather than text patterns.
         AV214Jsonservicesalesdetailwwds_55_tfssdotempresaid = AV62TFSSDotEmpresaId;
         AV215Jsonservicesalesdetailwwds_56_tfssdotempresaid_to = AV63TFSSDotEmpresaId_To;
         AV216Jsonservicesalesdetailwwds_57_tfssotsucursalid = AV54TFSSotSucursalId;
         AV217Jsonservicesalesdetailwwds_58_tfssotsucursalid_to = AV55TFSSotSucursalId_To;
         AV218Jsonservicesalesdetailwwds_59_tfssotrecordid = AV56TFSSotRecordId;
         AV219Jsonservicesalesdetailwwds_60_tfssotrecordid_sel = AV57TFSSotRecordId_Sel;
         AV220Jsonservicesalesdetailwwds_61_tfssdotnumero = AV58TFSSDotNumero;
         AV221Jsonservicesalesdetailwwds_62_tfssdotnumero_sel = AV59TFSSDotNumero_Sel;
         AV222Jsonservicesalesdetailwwds_63_tfssdvtanumerodocumento = AV70TFSSDvtaNumeroDocumento;
         AV223Jsonservicesalesdetailwwds_64_tfssdvtanumerodocumento_to = AV71TFSSDvtaNumeroDocumento_To;
         AV224Jsonservicesalesdetailwwds_65_tfssdot_homologado = AV109TFSSDot_Homologado;
         AV225Jsonservicesalesdetailwwds_66_tfssdot_homologado_to = AV110TFSSDot_Homologado_To;
         // The three date columns each use a from/to range. Load hour, by contrast, is a text
         // value with a _Sel.
         AV226Jsonservicesalesdetailwwds_67_tfssdotprocesofechaenvio = AV60TFSSDotProcesoFechaEnvio;
         AV227Jsonservicesalesdetailwwds_68_tfssdotprocesofechaenvio_to = AV61TFSSDotProcesoFechaEnvio_To;
         AV228Jsonservicesalesdetailwwds_69_tfssdotfechafacturacion = AV72TFSSDotFechaFacturacion;
         AV229Jsonservicesalesdetailwwds_70_tfssdotfechafacturacion_to = AV73TFSSDotFechaFacturacion_To;
         AV230Jsonservicesalesdetailwwds_71_tfssdotcargafecha = AV116TFSSDotCargaFecha;
         AV231Jsonservicesalesdetailwwds_72_tfssdotcargafecha_to = AV117TFSSDotCargaFecha_To;
         AV232Jsonservicesalesdetailwwds_73_tfssdotcargahora = AV118TFSSDotCargaHora;
         AV233Jsonservicesalesdetailwwds_74_tfssdotcargahora_sel = AV119TFSSDotCargaHora_Sel;
         // Registers values with cursor 0 before it is executed: the filter values, the row
         // attribute variables, the ordering pair AV17OrderedBy and AV18OrderedDsc, and a parallel
         // integer array. Entries are positional. In each text column pair the _Sel value is
         // listed before the typed value, the reverse of the copy order above. Keep that
         // arrangement when adding or moving a filter, and keep the integer array aligned with it.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV160Jsonservicesalesdetailwwds_1_dynamicfiltersselector1 ,
                                              AV161Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 ,
                                              AV162Jsonservicesalesdetailwwds_3_tbcountry1 ,
                                              AV163Jsonservicesalesdetailwwds_4_ccsgrupoid1 ,
                                              AV164Jsonservicesalesdetailwwds_5_ssdotempresaid1 ,
                                              AV165Jsonservicesalesdetailwwds_6_ssotsucursalid1 ,
                                              AV166Jsonservicesalesdetailwwds_7_ssotrecordid1 ,
                                              AV167Jsonservicesalesdetailwwds_8_ssotnumero1 ,
                                              AV168Jsonservicesalesdetailwwds_9_ssot_homologado1 ,
                                              AV169Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1 ,
                                              AV170Jsonservicesalesdetailwwds_11_ssdotprocesofechaenvio_to1 ,
                                              AV171Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1 ,
                                              AV172Jsonservicesalesdetailwwds_13_ssdotfechafacturacion_to1 ,
                                              AV173Jsonservicesalesdetailwwds_14_ssotcargafecha1 ,
                                              AV174Jsonservicesalesdetailwwds_15_ssotcargafecha_to1 ,
                                              AV175Jsonservicesalesdetailwwds_16_ssotcargahora1 ,
                                              AV176Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ,
                                              AV177Jsonservicesalesdetailwwds_18_dynamicfiltersselector2 ,
                                              AV178Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 ,
                                              AV179Jsonservicesalesdetailwwds_20_tbcountry2 ,
                                              AV180Jsonservicesalesdetailwwds_21_ccsgrupoid2 ,
                                              AV181Jsonservicesalesdetailwwds_22_ssdotempresaid2 ,
                                              AV182Jsonservicesalesdetailwwds_23_ssotsucursalid2 ,
                                              AV183Jsonservicesalesdetailwwds_24_ssotrecordid2 ,
                                              AV184Jsonservicesalesdetailwwds_25_ssotnumero2 ,
                                              AV185Jsonservicesalesdetailwwds_26_ssot_homologado2 ,
                                              AV186Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2 ,
                                              AV187Jsonservicesalesdetailwwds_28_ssdotprocesofechaenvio_to2 ,
                                              AV188Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2 ,
                                              AV189Jsonservicesalesdetailwwds_30_ssdotfechafacturacion_to2 ,
                                              AV190Jsonservicesalesdetailwwds_31_ssotcargafecha2 ,
                                              AV191Jsonservicesalesdetailwwds_32_ssotcargafecha_to2 ,
                                              AV192Jsonservicesalesdetailwwds_33_ssotcargahora2 ,
                                              AV193Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ,
                                              AV194Jsonservicesalesdetailwwds_35_dynamicfiltersselector3 ,
                                              AV195Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 ,
                                              AV196Jsonservicesalesdetailwwds_37_tbcountry3 ,
                                              AV197Jsonservicesalesdetailwwds_38_ccsgrupoid3 ,
                                              AV198Jsonservicesalesdetailwwds_39_ssdotempresaid3 ,
                                              AV199Jsonservicesalesdetailwwds_40_ssotsucursalid3 ,
                                              AV200Jsonservicesalesdetailwwds_41_ssotrecordid3 ,
                                              AV201Jsonservicesalesdetailwwds_42_ssotnumero3 ,
                                              AV202Jsonservicesalesdetailwwds_43_ssot_homologado3 ,
                                              AV203Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3 ,
                                              AV204Jsonservicesalesdetailwwds_45_ssdotprocesofechaenvio_to3 ,
                                              AV205Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3 ,
                                              AV206Jsonservicesalesdetailwwds_47_ssdotfechafacturacion_to3 ,
                                              AV207Jsonservicesalesdetailwwds_48_ssotcargafecha3 ,
                                              AV208Jsonservicesalesdetailwwds_49_ssotcargafecha_to3 ,
                                              AV209Jsonservicesalesdetailwwds_50_ssotcargahora3 ,
                                              AV211Jsonservicesalesdetailwwds_52_tftbcountry_sel ,
                                              AV210Jsonservicesalesdetailwwds_51_tftbcountry ,
                                              AV213Jsonservicesalesdetailwwds_54_tfccsgrupoid_sel ,
                                              AV212Jsonservicesalesdetailwwds_53_tfccsgrupoid ,
                                              AV214Jsonservicesalesdetailwwds_55_tfssdotempresaid ,
                                              AV215Jsonservicesalesdetailwwds_56_tfssdotempresaid_to ,
                                              AV216Jsonservicesalesdetailwwds_57_tfssotsucursalid ,
                                              AV217Jsonservicesalesdetailwwds_58_tfssotsucursalid_to ,
                                              AV219Jsonservicesalesdetailwwds_60_tfssotrecordid_sel ,
                                              AV218Jsonservicesalesdetailwwds_59_tfssotrecordid ,
                                              AV221Jsonservicesalesdetailwwds_62_tfssdotnumero_sel ,
                                              AV220Jsonservicesalesdetailwwds_61_tfssdotnumero ,
                                              AV222Jsonservicesalesdetailwwds_63_tfssdvtanumerodocumento ,
                                              AV223Jsonservicesalesdetailwwds_64_tfssdvtanumerodocumento_to ,
                                              AV224Jsonservicesalesdetailwwds_65_tfssdot_homologado ,
                                              AV225Jsonservicesalesdetailwwds_66_tfssdot_homologado_to ,
                                              AV226Jsonservicesalesdetailwwds_67_tfssdotprocesofechaenvio ,
                                              AV227Jsonservicesalesdetailwwds_68_tfssdotprocesofechaenvio_to ,
                                              AV228Jsonservicesalesdetailwwds_69_tfssdotfechafacturacion ,
                                              AV229Jsonservicesalesdetailwwds_70_tfssdotfechafacturacion_to ,
                                              AV230Jsonservicesalesdetailwwds_71_tfssdotcargafecha ,
                                              AV231Jsonservicesalesdetailwwds_72_tfssdotcargafecha_to ,
                                              AV233Jsonservicesalesdetailwwds_74_tfssdotcargahora_sel ,
                                              AV232Jsonservicesalesdetailwwds_73_tfssdotcargahora ,
                                              A1tbCountry ,
                                              A2VELRANEXGrupoID ,
                                              A280SSDotEmpresaId ,
                                              A17SSotSucursalId ,
                                              A16SSotRecordId ,
                                              A214SSotNumero ,
                                              A982SSot_Homologado ,
                                              A279SSDotProcesoFechaEnvio ,
                                              A285SSDotFechaFacturacion ,
                                              A1179SSotCargaFecha ,
                                              A1180SSotCargaHora ,
                                              A278SSDotNumero ,
                                              A284SSDvtaNumeroDocumento ,
                                              A981SSDot_Homologado ,
                                              A1177SSDotCargaFecha ,
                                              A1178SSDotCargaHora ,
                                              AV17OrderedBy ,
                                              AV18OrderedDsc } ,
                                              new int[]{
                                              2, 4, 4, 2, 8, 8, 8, 8, 8, 8, 10, 2, 4, 4, 2, 8, 8, 8, 8, 8, 8, 10, 2, 4, 4, 2, 8, 8, 8, 8, 8, 8, 4, 4, 4, 4, 4, 4, 2, 2, 8, 8, 8, 8, 8, 8, 4, 10, 4, 10, 2, 10, 8, 10, 8, 10, 8, 10, 10, 4, 10, 2, 10, 8, 10, 10, 2, 10
                                              }
         });
         // Builds the pattern form of the group 1 country filter. Trailing blanks are trimmed,
         // then the value is right-padded with percent signs to 3 characters. For example, "PE "
         // trims to "PE" and pads to "PE%". The cursor receives this lV value for the country
         // filter, not the AV value.
         lV162Jsonservicesalesdetailwwds_3_tbcountry1 = StringUtil.PadR( StringUtil.RTrim( AV162Jsonservicesalesdetailwwds_3_tbcountry1), 3, "%");
         lV162Jsonservicesalesdetailwwds_3_tbcountry1 = StringUtil.PadR( StringUtil.RTrim( AV162Jsonservicesalesdetailwwds_3_tbcountry1), 3, "%");
         // The group id filter is padded the same way to a width of 20. "AB" becomes "AB" followed
         // by eighteen percent signs.
         lV163Jsonservicesalesdetailwwds_4_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV163Jsonservicesalesdetailwwds_4_ccsgrupoid1), 20, "%");
         lV163Jsonservicesalesdetailwwds_4_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV163Jsonservicesalesdetailwwds_4_ccsgrupoid1), 20, "%");
         // The record id filter is padded to a width of 30. A value of 30 characters gains no
         // percent signs.
         lV166Jsonservicesalesdetailwwds_7_ssotrecordid1 = StringUtil.PadR( StringUtil.RTrim( AV166Jsonservicesalesdetailwwds_7_ssotrecordid1), 30, "%");
         lV166Jsonservicesalesdetailwwds_7_ssotrecordid1 = StringUtil.PadR( StringUtil.RTrim( AV166Jsonservicesalesdetailwwds_7_ssotrecordid1), 30, "%");
         // The order number filter is padded to a width of 10. "123" becomes "123%%%%%%%", seven
         // percent signs after three characters.
         lV167Jsonservicesalesdetailwwds_8_ssotnumero1 = StringUtil.PadR( StringUtil.RTrim( AV167Jsonservicesalesdetailwwds_8_ssotnumero1), 10, "%");
         lV167Jsonservicesalesdetailwwds_8_ssotnumero1 = StringUtil.PadR( StringUtil.RTrim( AV167Jsonservicesalesdetailwwds_8_ssotnumero1), 10, "%");
         // The load hour filter is text and is padded to a width of 8. "10:" becomes "10:%%%%%".
         lV175Jsonservicesalesdetailwwds_16_ssotcargahora1 = StringUtil.PadR( StringUtil.RTrim( AV175Jsonservicesalesdetailwwds_16_ssotcargahora1), 8, "%");
         lV175Jsonservicesalesdetailwwds_16_ssotcargahora1 = StringUtil.PadR( StringUtil.RTrim( AV175Jsonservicesalesdetailwwds_16_ssotcargahora1), 8, "%");
         // Group 2 text filters get the same widths as group 1: 3 for country, 20 for group id, 30
         // for record id, 10 for number and 8 for load hour.
         lV179Jsonservicesalesdetailwwds_20_tbcountry2 = StringUtil.PadR( StringUtil.RTrim( AV179Jsonservicesalesdetailwwds_20_tbcountry2), 3, "%");
         lV179Jsonservicesalesdetailwwds_20_tbcountry2 = StringUtil.PadR( StringUtil.RTrim( AV179Jsonservicesalesdetailwwds_20_tbcountry2), 3, "%");
         // The group 2 group id uses width 20, matching the group 1 and group 3 fields.
         lV180Jsonservicesalesdetailwwds_21_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV180Jsonservicesalesdetailwwds_21_ccsgrupoid2), 20, "%");
         lV180Jsonservicesalesdetailwwds_21_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV180Jsonservicesalesdetailwwds_21_ccsgrupoid2), 20, "%");
         lV183Jsonservicesalesdetailwwds_24_ssotrecordid2 = StringUtil.PadR( StringUtil.RTrim( AV183Jsonservicesalesdetailwwds_24_ssotrecordid2), 30, "%");
         lV183Jsonservicesalesdetailwwds_24_ssotrecordid2 = StringUtil.PadR( StringUtil.RTrim( AV183Jsonservicesalesdetailwwds_24_ssotrecordid2), 30, "%");
         // The group 2 number uses width 10.
         lV184Jsonservicesalesdetailwwds_25_ssotnumero2 = StringUtil.PadR( StringUtil.RTrim( AV184Jsonservicesalesdetailwwds_25_ssotnumero2), 10, "%");
         lV184Jsonservicesalesdetailwwds_25_ssotnumero2 = StringUtil.PadR( StringUtil.RTrim( AV184Jsonservicesalesdetailwwds_25_ssotnumero2), 10, "%");
         lV192Jsonservicesalesdetailwwds_33_ssotcargahora2 = StringUtil.PadR( StringUtil.RTrim( AV192Jsonservicesalesdetailwwds_33_ssotcargahora2), 8, "%");
         lV192Jsonservicesalesdetailwwds_33_ssotcargahora2 = StringUtil.PadR( StringUtil.RTrim( AV192Jsonservicesalesdetailwwds_33_ssotcargahora2), 8, "%");
         // Group 3 repeats the same widths. Each group has its own lV variables, so the three
         // groups can hold different patterns at the same time.
         lV196Jsonservicesalesdetailwwds_37_tbcountry3 = StringUtil.PadR( StringUtil.RTrim( AV196Jsonservicesalesdetailwwds_37_tbcountry3), 3, "%");
         lV196Jsonservicesalesdetailwwds_37_tbcountry3 = StringUtil.PadR( StringUtil.RTrim( AV196Jsonservicesalesdetailwwds_37_tbcountry3), 3, "%");
         lV197Jsonservicesalesdetailwwds_38_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV197Jsonservicesalesdetailwwds_38_ccsgrupoid3), 20, "%");
         lV197Jsonservicesalesdetailwwds_38_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV197Jsonservicesalesdetailwwds_38_ccsgrupoid3), 20, "%");
         // The group 3 record id uses width 30, and its number and load hour below use widths 10
         // and 8.
         lV200Jsonservicesalesdetailwwds_41_ssotrecordid3 = StringUtil.PadR( StringUtil.RTrim( AV200Jsonservicesalesdetailwwds_41_ssotrecordid3), 30, "%");
         lV200Jsonservicesalesdetailwwds_41_ssotrecordid3 = StringUtil.PadR( StringUtil.RTrim( AV200Jsonservicesalesdetailwwds_41_ssotrecordid3), 30, "%");
         lV201Jsonservicesalesdetailwwds_42_ssotnumero3 = StringUtil.PadR( StringUtil.RTrim( AV201Jsonservicesalesdetailwwds_42_ssotnumero3), 10, "%");
         lV201Jsonservicesalesdetailwwds_42_ssotnumero3 = StringUtil.PadR( StringUtil.RTrim( AV201Jsonservicesalesdetailwwds_42_ssotnumero3), 10, "%");
         lV209Jsonservicesalesdetailwwds_50_ssotcargahora3 = StringUtil.PadR( StringUtil.RTrim( AV209Jsonservicesalesdetailwwds_50_ssotcargahora3), 8, "%");
         lV209Jsonservicesalesdetailwwds_50_ssotcargahora3 = StringUtil.PadR( StringUtil.RTrim( AV209Jsonservicesalesdetailwwds_50_ssotcargahora3), 8, "%");
         // Only the typed text value of each column filter is padded. The matching _Sel values
         // AV211, AV213, AV219, AV221 and AV233 are passed to the cursor unchanged.
         lV210Jsonservicesalesdetailwwds_51_tftbcountry = StringUtil.PadR( StringUtil.RTrim( AV210Jsonservicesalesdetailwwds_51_tftbcountry), 3, "%");
         // The group id column filter uses width 20, the same as the dynamic group id filters.
         lV212Jsonservicesalesdetailwwds_53_tfccsgrupoid = StringUtil.PadR( StringUtil.RTrim( AV212Jsonservicesalesdetailwwds_53_tfccsgrupoid), 20, "%");
         // The record id column filter uses width 30.
         lV218Jsonservicesalesdetailwwds_59_tfssotrecordid = StringUtil.PadR( StringUtil.RTrim( AV218Jsonservicesalesdetailwwds_59_tfssotrecordid), 30, "%");
         // The SSDotNumero column filter uses width 10, the same as the SSotNumero dynamic
         // filters.
         lV220Jsonservicesalesdetailwwds_61_tfssdotnumero = StringUtil.PadR( StringUtil.RTrim( AV220Jsonservicesalesdetailwwds_61_tfssdotnumero), 10, "%");
         // The load hour column filter uses width 8, matching the dynamic load hour fields.
         lV232Jsonservicesalesdetailwwds_73_tfssdotcargahora = StringUtil.PadR( StringUtil.RTrim( AV232Jsonservicesalesdetailwwds_73_tfssdotcargahora), 8, "%");
         /* Using cursor P00572 */
         pr_default.execute(0, new Object[] {lV162Jsonservicesalesdetailwwds_3_tbcountry1, lV162Jsonservicesalesdetailwwds_3_tbcountry1, lV163Jsonservicesalesdetailwwds_4_ccsgrupoid1, lV163Jsonservicesalesdetailwwds_4_ccsgrupoid1, AV164Jsonservicesalesdetailwwds_5_ssdotempresaid1, AV164Jsonservicesalesdetailwwds_5_ssdotempresaid1, AV164Jsonservicesalesdetailwwds_5_ssdotempresaid1, AV165Jsonservicesalesdetailwwds_6_ssotsucursalid1, AV165Jsonservicesalesdetailwwds_6_ssotsucursalid1, AV165Jsonservicesalesdetailwwds_6_ssotsucursalid1, lV166Jsonservicesalesdetailwwds_7_ssotrecordid1, lV166Jsonservicesalesdetailwwds_7_ssotrecordid1, lV167Jsonservicesalesdetailwwds_8_ssotnumero1, lV167Jsonservicesalesdetailwwds_8_ssotnumero1, AV168Jsonservicesalesdetailwwds_9_ssot_homologado1, AV168Jsonservicesalesdetailwwds_9_ssot_homologado1, AV168Jsonservicesalesdetailwwds_9_ssot_homologado1, AV169Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1, AV169Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1, AV169Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1, AV169Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1, AV170Jsonservicesalesdetailwwds_11_ssdotprocesofechaenvio_to1, AV171Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1, AV171Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1, AV171Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1, AV171Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1, AV172Jsonservicesalesdetailwwds_13_ssdotfechafacturacion_to1, AV173Jsonservicesalesdetailwwds_14_ssotcargafecha1, AV173Jsonservicesalesdetailwwds_14_ssotcargafecha1, AV173Jsonservicesalesdetailwwds_14_ssotcargafecha1, AV173Jsonservicesalesdetailwwds_14_ssotcargafecha1, AV174Jsonservicesalesdetailwwds_15_ssotcargafecha_to1, lV175Jsonservicesalesdetailwwds_16_ssotcargahora1, lV175Jsonservicesalesdetailwwds_16_ssotcargahora1, lV179Jsonservicesalesdetailwwds_20_tbcountry2, lV179Jsonservicesalesdetailwwds_20_tbcountry2, lV180Jsonservicesalesdetailwwds_21_ccsgrupoid2, lV180Jsonservicesalesdetailwwds_21_ccsgrupoid2, AV181Jsonservicesalesdetailwwds_22_ssdotempresaid2, AV181Jsonservicesalesdetailwwds_22_ssdotempresaid2, AV181Jsonservicesalesdetailwwds_22_ssdotempresaid2, AV182Jsonservicesalesdetailwwds_23_ssotsucursalid2, AV182Jsonservicesalesdetailwwds_23_ssotsucursalid2, AV182Jsonservicesalesdetailwwds_23_ssotsucursalid2, lV183Jsonservicesalesdetailwwds_24_ssotrecordid2, lV183Jsonservicesalesdetailwwds_24_ssotrecordid2, lV184Jsonservicesalesdetailwwds_25_ssotnumero2, lV184Jsonservicesalesdetailwwds_25_ssotnumero2, AV185Jsonservicesalesdetailwwds_26_ssot_homologado2, AV185Jsonservicesalesdetailwwds_26_ssot_homologado2, AV185Jsonservicesalesdetailwwds_26_ssot_homologado2, AV186Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2, AV186Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2, AV186Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2, AV186Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2, AV187Jsonservicesalesdetailwwds_28_ssdotprocesofechaenvio_to2, AV188Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2, AV188Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2, AV188Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2, AV188Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2, AV189Jsonservicesalesdetailwwds_30_ssdotfechafacturacion_to2, AV190Jsonservicesalesdetailwwds_31_ssotcargafecha2, AV190Jsonservicesalesdetailwwds_31_ssotcargafecha2, AV190Jsonservicesalesdetailwwds_31_ssotcargafecha2, AV190Jsonservicesalesdetailwwds_31_ssotcargafecha2, AV191Jsonservicesalesdetailwwds_32_ssotcargafecha_to2, lV192Jsonservicesalesdetailwwds_33_ssotcargahora2, lV192Jsonservicesalesdetailwwds_33_ssotcargahora2, lV196Jsonservicesalesdetailwwds_37_tbcountry3, lV196Jsonservicesalesdetailwwds_37_tbcountry3, lV197Jsonservicesalesdetailwwds_38_ccsgrupoid3, lV197Jsonservicesalesdetailwwds_38_ccsgrupoid3, AV198Jsonservicesalesdetailwwds_39_ssdotempresaid3, AV198Jsonservicesalesdetailwwds_39_ssdotempresaid3, AV198Jsonservicesalesdetailwwds_39_ssdotempresaid3, AV199Jsonservicesalesdetailwwds_40_ssotsucursalid3, AV199Jsonservicesalesdetailwwds_40_ssotsucursalid3, AV199Jsonservicesalesdetailwwds_40_ssotsucursalid3, lV200Jsonservicesalesdetailwwds_41_ssotrecordid3, lV200Jsonservicesalesdetailwwds_41_ssotrecordid3, lV201Jsonservicesalesdetailwwds_42_ssotnumero3, lV201Jsonservicesalesdetailwwds_42_ssotnumero3, AV202Jsonservicesalesdetailwwds_43_ssot_homologado3, AV202Jsonservicesalesdetailwwds_43_ssot_homologado3, AV202Jsonservicesalesdetailwwds_43_ssot_homologado3, AV203Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3, AV203Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3, AV203Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3, AV203Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3, AV204Jsonservicesalesdetailwwds_45_ssdotprocesofechaenvio_to3, AV205Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3, AV205Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3, AV205Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3, AV205Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3, AV206Jsonservicesalesdetailwwds_47_ssdotfechafacturacion_to3, AV207Jsonservicesalesdetailwwds_48_ssotcargafecha3, AV207Jsonservicesalesdetailwwds_48_ssotcargafecha3, AV207Jsonservicesalesdetailwwds_48_ssotcargafecha3, AV207Jsonservicesalesdetailwwds_48_ssotcargafecha3, AV208Jsonservicesalesdetailwwds_49_ssotcargafecha_to3, lV209Jsonservicesalesdetailwwds_50_ssotcargahora3, lV209Jsonservicesalesdetailwwds_50_ssotcargahora3, lV210Jsonservicesalesdetailwwds_51_tftbcountry, AV211Jsonservicesalesdetailwwds_52_tftbcountry_sel, lV212Jsonservicesalesdetailwwds_53_tfccsgrupoid, AV213Jsonservicesalesdetailwwds_54_tfccsgrupoid_sel, AV214Jsonservicesalesdetailwwds_55_tfssdotempresaid, AV215Jsonservicesalesdetailwwds_56_tfssdotempresaid_to, AV216Jsonservicesalesdetailwwds_57_tfssotsucursalid, AV217Jsonservicesalesdetailwwds_58_tfssotsucursalid_to, lV218Jsonservicesalesdetailwwds_59_tfssotrecordid, AV219Jsonservicesalesdetailwwds_60_tfssotrecordid_sel, lV220Jsonservicesalesdetailwwds_61_tfssdotnumero, AV221Jsonservicesalesdetailwwds_62_tfssdotnumero_sel, AV222Jsonservicesalesdetailwwds_63_tfssdvtanumerodocumento, AV223Jsonservicesalesdetailwwds_64_tfssdvtanumerodocumento_to, AV224Jsonservicesalesdetailwwds_65_tfssdot_homologado, AV225Jsonservicesalesdetailwwds_66_tfssdot_homologado_to, AV226Jsonservicesalesdetailwwds_67_tfssdotprocesofechaenvio, AV227Jsonservicesalesdetailwwds_68_tfssdotprocesofechaenvio_to, AV228Jsonservicesalesdetailwwds_69_tfssdotfechafacturacion, AV229Jsonservicesalesdetailwwds_70_tfssdotfechafacturacion_to, AV230Jsonservicesalesdetailwwds_71_tfssdotcargafecha, AV231Jsonservicesalesdetailwwds_72_tfssdotcargafecha_to, lV232Jsonservicesalesdetailwwds_73_tfssdotcargahora, AV233Jsonservicesalesdetailwwds_74_tfssdotcargahora_sel});
         // Reads the rows of cursor 0, which the preceding execute call opened with a positional
         // argument list. Several values appear more than once in that list: each group's company
         // and branch id three times, and each date "from" value four times followed by its "to"
         // value once. Any new argument must therefore go exactly where the statement expects it.
         // The loop runs until the cursor status becomes 101, and readNext at the bottom advances
         // to the next row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the current row from the cursor's output buffers into the attribute
            // variables. Each nullable column also sets its n flag from the matching buffer slot.
            // These are the same attribute variables registered with dynParam, and after the loop
            // they still hold the last row read.
            A1178SSDotCargaHora = P00572_A1178SSDotCargaHora[0];
            n1178SSDotCargaHora = P00572_n1178SSDotCargaHora[0];
            A1177SSDotCargaFecha = P00572_A1177SSDotCargaFecha[0];
            n1177SSDotCargaFecha = P00572_n1177SSDotCargaFecha[0];
            A981SSDot_Homologado = P00572_A981SSDot_Homologado[0];
            n981SSDot_Homologado = P00572_n981SSDot_Homologado[0];
            A284SSDvtaNumeroDocumento = P00572_A284SSDvtaNumeroDocumento[0];
            n284SSDvtaNumeroDocumento = P00572_n284SSDvtaNumeroDocumento[0];
            // SSDotNumero is copied without an n flag.
            A278SSDotNumero = P00572_A278SSDotNumero[0];
            A1180SSotCargaHora = P00572_A1180SSotCargaHora[0];
            n1180SSotCargaHora = P00572_n1180SSotCargaHora[0];
            A1179SSotCargaFecha = P00572_A1179SSotCargaFecha[0];
            n1179SSotCargaFecha = P00572_n1179SSotCargaFecha[0];
            A285SSDotFechaFacturacion = P00572_A285SSDotFechaFacturacion[0];
            n285SSDotFechaFacturacion = P00572_n285SSDotFechaFacturacion[0];
            A279SSDotProcesoFechaEnvio = P00572_A279SSDotProcesoFechaEnvio[0];
            n279SSDotProcesoFechaEnvio = P00572_n279SSDotProcesoFechaEnvio[0];
            A982SSot_Homologado = P00572_A982SSot_Homologado[0];
            n982SSot_Homologado = P00572_n982SSot_Homologado[0];
            A214SSotNumero = P00572_A214SSotNumero[0];
            n214SSotNumero = P00572_n214SSotNumero[0];
            // SSotRecordId, SSotSucursalId, VELRANEXGrupoID and tbCountry are also copied without
            // n flags.
            A16SSotRecordId = P00572_A16SSotRecordId[0];
            A17SSotSucursalId = P00572_A17SSotSucursalId[0];
            A280SSDotEmpresaId = P00572_A280SSDotEmpresaId[0];
            n280SSDotEmpresaId = P00572_n280SSDotEmpresaId[0];
            A2VELRANEXGrupoID = P00572_A2VELRANEXGrupoID[0];
            A1tbCountry = P00572_A1tbCountry[0];
            // From here on, the columns are read only for export. None of them appears among the
            // filter arguments or in dynParam.
            A281SSDotEmpresa = P00572_A281SSDotEmpresa[0];
            n281SSDotEmpresa = P00572_n281SSDotEmpresa[0];
            A282SSDotSucursal = P00572_A282SSDotSucursal[0];
            n282SSDotSucursal = P00572_n282SSDotSucursal[0];
            A283SSDvtaTipoDocumento = P00572_A283SSDvtaTipoDocumento[0];
            n283SSDvtaTipoDocumento = P00572_n283SSDvtaTipoDocumento[0];
            A286SSDMarca = P00572_A286SSDMarca[0];
            n286SSDMarca = P00572_n286SSDMarca[0];
            A287SSDModelo = P00572_A287SSDModelo[0];
            n287SSDModelo = P00572_n287SSDModelo[0];
            A288SSDVersion = P00572_A288SSDVersion[0];
            n288SSDVersion = P00572_n288SSDVersion[0];
            A289SSDCodigo_Producto = P00572_A289SSDCodigo_Producto[0];
            n289SSDCodigo_Producto = P00572_n289SSDCodigo_Producto[0];
            A290SSDDescripcion_Producto = P00572_A290SSDDescripcion_Producto[0];
            n290SSDDescripcion_Producto = P00572_n290SSDDescripcion_Producto[0];
            // Quantity, unit price, discount and net sale are read here and later written as
            // numbers.
            A291SSDCantidad = P00572_A291SSDCantidad[0];
            n291SSDCantidad = P00572_n291SSDCantidad[0];
            A292SSDTipo_de_producto = P00572_A292SSDTipo_de_producto[0];
            n292SSDTipo_de_producto = P00572_n292SSDTipo_de_producto[0];
            A293SSDPrecio_unitario = P00572_A293SSDPrecio_unitario[0];
            n293SSDPrecio_unitario = P00572_n293SSDPrecio_unitario[0];
            A294SSDDescuento = P00572_A294SSDDescuento[0];
            n294SSDDescuento = P00572_n294SSDDescuento[0];
            A295SSDProveedor = P00572_A295SSDProveedor[0];
            n295SSDProveedor = P00572_n295SSDProveedor[0];
            A296SSDVenta_Neta = P00572_A296SSDVenta_Neta[0];
            n296SSDVenta_Neta = P00572_n296SSDVenta_Neta[0];
            // The mechanic id and the three mechanic name parts are separate columns, each
            // exported on its own.
            A297SSDotMecanicoId = P00572_A297SSDotMecanicoId[0];
            n297SSDotMecanicoId = P00572_n297SSDotMecanicoId[0];
            A298SSDotMecanicoPaterno = P00572_A298SSDotMecanicoPaterno[0];
            n298SSDotMecanicoPaterno = P00572_n298SSDotMecanicoPaterno[0];
            A299SSDotMecanicoMaterno = P00572_A299SSDotMecanicoMaterno[0];
            n299SSDotMecanicoMaterno = P00572_n299SSDotMecanicoMaterno[0];
            A300SSDotMecanicoNombres = P00572_A300SSDotMecanicoNombres[0];
            n300SSDotMecanicoNombres = P00572_n300SSDotMecanicoNombres[0];
            A301SSDServicioReferencia = P00572_A301SSDServicioReferencia[0];
            n301SSDServicioReferencia = P00572_n301SSDServicioReferencia[0];
            A302SSDTipoServicio = P00572_A302SSDTipoServicio[0];
            n302SSDTipoServicio = P00572_n302SSDTipoServicio[0];
            // SSDRecordParentId is read here and later written as a number under the
            // SSDRecordParentId column.
            A18SSDRecordParentId = P00572_A18SSDRecordParentId[0];
            n18SSDRecordParentId = P00572_n18SSDRecordParentId[0];
            // These read the same buffer slots already copied earlier, so the four SSot values and
            // their flags keep the same contents.
            A1180SSotCargaHora = P00572_A1180SSotCargaHora[0];
            n1180SSotCargaHora = P00572_n1180SSotCargaHora[0];
            A1179SSotCargaFecha = P00572_A1179SSotCargaFecha[0];
            n1179SSotCargaFecha = P00572_n1179SSotCargaFecha[0];
            A982SSot_Homologado = P00572_A982SSot_Homologado[0];
            n982SSot_Homologado = P00572_n982SSot_Homologado[0];
            A214SSotNumero = P00572_A214SSotNumero[0];
            n214SSotNumero = P00572_n214SSotNumero[0];
            // Advances to this record's spreadsheet row before anything is written. The first
            // record therefore lands one row below the value AV14CellRow had on entry: entering
            // with 5 puts the first record on row 6 and the third on row 8.
            AV14CellRow = (int)(AV14CellRow+1);
            // S172 runs once per record, after the row buffers are loaded and before any cell of
            // that record is written. If it sets returnInSub, the record is not written.
            S172( ) ;
            if ( returnInSub )
            {
               // Closes cursor 0 before leaving, so an early stop does not leave it open.
               pr_default.close(0);
               // The flag is left true on exit so that the code calling S161 can see that the
               // export stopped early.
               returnInSub = true;
               // Leaves S161 without writing this record's cells and without calling S182.
               if (true) return;
            }
            // Counts the visible columns already placed in this row. It is reset for each record,
            // so every row starts again at AV15FirstColumn.
            AV47VisibleColumnCount = 0;
            // The columns collection is indexed from 1, so the loop runs from 1 to Count
            // inclusive. An empty selector writes no cells but still runs S182.
            AV234GXV2 = 1;
            // Visits the selector's columns in collection order, which sets the left-to-right
            // order of cells in the spreadsheet.
            while ( AV234GXV2 <= AV39ColumnsSelector.gxTpr_Columns.Count )
            {
               // Casts the item to the column selector column type so its name and visibility can
               // be read.
               AV41ColumnsSelector_Column = ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV39ColumnsSelector.gxTpr_Columns.Item(AV234GXV2));
               // Hidden columns are skipped and do not advance AV47VisibleColumnCount, so the next
               // visible column fills the gap. Example: with AV15FirstColumn = 1 and columns
               // tbCountry (visible), SSDotEmpresaId (hidden), SSotSucursalId (visible), tbCountry
               // goes to column 1 and SSotSucursalId to column 2.
               if ( AV41ColumnsSelector_Column.gxTpr_Isvisible )
               {
                  // Each branch compares the column name with a fixed literal. The target cell is
                  // always in row AV14CellRow, at column AV15FirstColumn plus the number of
                  // visible columns already placed.
                  if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "tbCountry") == 0 )
                  {
                     GXt_char1 = "";
                     // Text values go through wwp_export_securetext, and the cell receives that
                     // call's output rather than the raw attribute value.
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1tbCountry, out  GXt_char1) ;
                     // Writes through the Text property of a one-row, one-column cell range, so
                     // the value is stored as text.
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "VELRANEXGrupoID") == 0 )
                  {
                     GXt_char1 = "";
                     // The group id is exported as text through the same conversion call.
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A2VELRANEXGrupoID, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SSDotEmpresaId") == 0 )
                  {
                     // Numeric attributes are cast to double and written through the Number
                     // property, so the spreadsheet stores them as numbers, not text.
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Number = (double)(A280SSDotEmpresaId);
                  }
                  else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SSotSucursalId") == 0 )
                  {
                     // The branch id is written as a number. It also serves as a filter, both as a
                     // dynamic filter value and as the AV216 to AV217 range.
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Number = (double)(A17SSotSucursalId);
                  }
                  else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SSotRecordId") == 0 )
                  {
                     GXt_char1 = "";
                     // The record id is exported as text, like its pattern filter of width 30.
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A16SSotRecordId, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SSDotNumero") == 0 )
                  {
                     GXt_char1 = "";
                     // SSDotNumero is exported as text, matching its column filter pattern of
                     // width 10.
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A278SSDotNumero, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SSDvtaNumeroDocumento") == 0 )
                  {
                     // The document number is written as a number. Its column filter is a from/to
                     // range, not a pattern.
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Number = (double)(A284SSDvtaNumeroDocumento);
                  }
                  else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SSDot_Homologado") == 0 )
                  {
                     // SSDot_Homologado is written as a number. Its column filter is also a range.
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Number = (double)(A981SSDot_Homologado);
                  }
                  else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SSDotProcesoFechaEnvio") == 0 )
                  {
                     // ResetTime clears the time part, so the cell receives only the date portion
                     // of SSDotProcesoFechaEnvio.
                     GXt_dtime2 = DateTimeUtil.ResetTime( A279SSDotProcesoFechaEnvio ) ;
                     // The date format is applied to the document each time a date cell is
                     // written, just before the Date property is set. All three date columns use
                     // the same arguments.
                     AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Date = GXt_dtime2;
                  }
                  else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SSDotFechaFacturacion") == 0 )
                  {
                     // The billing date is handled the same way: time cleared, format set, then
                     // the value written through Date.
                     GXt_dtime2 = DateTimeUtil.ResetTime( A285SSDotFechaFacturacion ) ;
                     AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Date = GXt_dtime2;
                  }
                  else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SSDotCargaFecha") == 0 )
                  {
                     // The detail load date gets the same date handling as the other two date
                     // columns.
                     GXt_dtime2 = DateTimeUtil.ResetTime( A1177SSDotCargaFecha ) ;
                     AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Date = GXt_dtime2;
                  }
                  else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SSDotCargaHora") == 0 )
                  {
                     GXt_char1 = "";
                     // The detail load hour is exported as text, not as a time value, consistent
                     // with its padded text filter.
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1178SSDotCargaHora, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SSDRecordParentId") == 0 )
                  {
                     // The parent record id is written as a number through the double cast.
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Number = (double)(A18SSDRecordParentId);
                  }
                  else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SSDotEmpresa") == 0 )
                  {
                     GXt_char1 = "";
                     // The company name is text, so it goes through wwp_export_securetext like
                     // every other text column.
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A281SSDotEmpresa, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SSDotSucursal") == 0 )
                  {
                     GXt_char1 = "";
                     // The branch name is also exported as converted text.
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A282SSDotSucursal, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SSDvtaTipoDocumento") == 0 )
                  {
                     GXt_char1 = "";
                     // The document type is exported as converted text.
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A283SSDvtaTipoDocumento, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SSDMarca") == 0 )
                  {
                     GXt_char1 = "";
                     // Brand, model and version are three separate text columns, each converted
                     // the same way.
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A286SSDMarca, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SSDModelo") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A287SSDModelo, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SSDVersion") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A288SSDVersion, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SSDCodigo_Producto") == 0 )
                  {
                     GXt_char1 = "";
                     // The product code is text, even though several other identifiers in this
                     // export are written as numbers.
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A289SSDCodigo_Producto, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SSDDescripcion_Producto") == 0 )
                  {
                     GXt_char1 = "";
                     // The product description is exported as converted text.
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A290SSDDescripcion_Producto, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SSDCantidad") == 0 )
                  {
                     // Quantity is written as a number through the double cast.
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Number = (double)(A291SSDCantidad);
                  }
                  else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SSDTipo_de_producto") == 0 )
                  {
                     GXt_char1 = "";
                     // The product type is exported as converted text.
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A292SSDTipo_de_producto, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SSDPrecio_unitario") == 0 )
                  {
                     // Unit price is cast to double and written as a number.
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Number = (double)(A293SSDPrecio_unitario);
                  }
                  else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SSDDescuento") == 0 )
                  {
                     // Discount is written as a number in the same way.
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Number = (double)(A294SSDDescuento);
                  }
                  else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SSDProveedor") == 0 )
                  {
                     GXt_char1 = "";
                     // The supplier is exported as converted text.
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A295SSDProveedor, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SSDVenta_Neta") == 0 )
                  {
                     // Net sale is cast to double and written as a number.
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Number = (double)(A296SSDVenta_Neta);
                  }
                  else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SSDotMecanicoId") == 0 )
                  {
                     // The mechanic id is written as a number, while the three name parts that
                     // follow are text.
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Number = (double)(A297SSDotMecanicoId);
                  }
                  else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SSDotMecanicoPaterno") == 0 )
                  {
                     GXt_char1 = "";
                     // Paternal surname, maternal surname and given names each fill their own
                     // column when visible.
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A298SSDotMecanicoPaterno, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SSDotMecanicoMaterno") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A299SSDotMecanicoMaterno, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SSDotMecanicoNombres") == 0 )
                  {
                     GXt_char1 = "";
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A300SSDotMecanicoNombres, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SSDServicioReferencia") == 0 )
                  {
                     GXt_char1 = "";
                     // The service reference is exported as converted text.
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A301SSDServicioReferencia, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SSDTipoServicio") == 0 )
                  {
                     GXt_char1 = "";
                     // The service type is the last recognised column name. Any other visible name
                     // falls through all the branches.
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A302SSDTipoServicio, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  // Incremented for every visible column, including one whose name matches no
                  // branch above. Such a column leaves an empty cell and keeps later columns in
                  // their positions.
                  AV47VisibleColumnCount = (long)(AV47VisibleColumnCount+1);
               }
               // Moves to the next selector column, whether or not the current one was visible.
               AV234GXV2 = (int)(AV234GXV2+1);
            }
            // S182 runs after all cells of the record have been written. It can end the export the
            // same way S172 can.
            S182( ) ;
            if ( returnInSub )
            {
               // Same early exit as after S172: the cursor is closed, the flag stays true, and no
               // further rows are read.
               pr_default.close(0);
               returnInSub = true;
               if (true) return;
            }
            // Advances cursor 0 to the next row. The loop test then checks the status to see
            // whether a row was found.
            pr_default.readNext(0);
         }
         // Closes cursor 0 after the last row on the normal path. The early exits close it
         // themselves before returning.
         pr_default.close(0);
      }
   }
}
