/*
 * Writes the stock-vehicle records that pass the current filters into the spreadsheet held in
 * AV11ExcelDocument, one sheet row per fetched record and one cell per visible column. S161 first
 * copies every filter input into the AV173–AV272 set: three dynamic filter slots, then per-column
 * TF filters with their _Sel or _To companions. It hands that set to pr_default.dynParam, turns
 * the text filters into '%' patterns and executes cursor 0. For each row it loads the buffer
 * values, advances AV14CellRow, calls S172, writes the cells in the order of AV35ColumnsSelector,
 * calls S182 and fetches the next row. The shared returnInSub flag lets S172 or S182 stop the
 * export, in which case the cursor is closed and S161 returns with the flag still set.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class jsonstockvehiclewwexport : GXProcedure
	{
      /// <summary>
      /// Runs the whole export pass. It reads AV11ExcelDocument, AV15FirstColumn and
      /// AV35ColumnsSelector without setting them, and only ever advances AV14CellRow. Because the
      /// row counter is incremented before anything is written for a record, it must hold the row
      /// just above the first data row on entry. For example, entering with 1 puts the first record
      /// on row 2, the second on row 3, and so on.
      /// </summary>
      protected void S161( )
      {
         // Cleared first so that a value left over from an earlier subroutine cannot cut this
         // export short. S172 and S182 report a stop through this same field, and it is tested
         // after each of their calls.
         returnInSub = false;
         // Snapshot of dynamic filter slot 1: its selector, its operator and one value per
         // filterable field, copied into the numbered AV173+ fields. From here on only these
         // copies reach dynParam and execute, so later changes to the AV19–AV168 originals have no
         // effect on this query.
         AV173Jsonstockvehiclewwds_1_dynamicfiltersselector1 = AV19DynamicFiltersSelector1;
         AV174Jsonstockvehiclewwds_2_dynamicfiltersoperator1 = AV20DynamicFiltersOperator1;
         // Values are copied exactly as they are. No trimming or pattern building happens until
         // the lV assignments further down, and empty values are carried along like any other.
         AV175Jsonstockvehiclewwds_3_tbcountry1 = AV133tbCountry1;
         AV176Jsonstockvehiclewwds_4_ccsgrupoid1 = AV111VELRANEXGrupoID1;
         // Numeric filters such as the branch id go to the cursor unchanged. Their text
         // neighbours, such as country and branch name, are later turned into '%' patterns.
         AV177Jsonstockvehiclewwds_5_svvehisucursalid1 = AV112SVvehiSucursalId1;
         AV178Jsonstockvehiclewwds_6_svvehisucursal1 = AV136SVvehiSucursal1;
         AV179Jsonstockvehiclewwds_7_svrecordid1 = AV113SVRecordId1;
         AV180Jsonstockvehiclewwds_8_svvehiempresaid1 = AV21SVvehiEmpresaId1;
         AV181Jsonstockvehiclewwds_9_svvehicondicionid1 = AV137SVvehiCondicionId1;
         AV182Jsonstockvehiclewwds_10_svvehinumero_vin1 = AV138SVvehiNumero_VIN1;
         AV183Jsonstockvehiclewwds_11_svvehicodigo_interno1 = AV139SVvehiCodigo_Interno1;
         AV184Jsonstockvehiclewwds_12_svvehhomologado1 = AV118SvvehHomologado1;
         AV185Jsonstockvehiclewwds_13_svvehidocumento_compra1 = AV140SVvehiDocumento_Compra1;
         // Each date filter is a pair, a from value and a _To value. Both are copied separately
         // and later passed to the cursor as separate parameters.
         AV186Jsonstockvehiclewwds_14_svvehifecha_documento1 = AV141SVvehiFecha_Documento1;
         AV187Jsonstockvehiclewwds_15_svvehifecha_documento_to1 = AV142SVvehiFecha_Documento_To1;
         AV188Jsonstockvehiclewwds_16_svvehifecha_ingreso1 = AV143SVvehiFecha_Ingreso1;
         AV189Jsonstockvehiclewwds_17_svvehifecha_ingreso_to1 = AV144SVvehiFecha_Ingreso_To1;
         AV190Jsonstockvehiclewwds_18_svvehifechaproceso1 = AV145SVvehiFechaProceso1;
         AV191Jsonstockvehiclewwds_19_svvehifechaproceso_to1 = AV146SVvehiFechaProceso_To1;
         AV192Jsonstockvehiclewwds_20_svvehcargafecha1 = AV115SVVehCargaFecha1;
         AV193Jsonstockvehiclewwds_21_svvehcargafecha_to1 = AV116SVVehCargaFecha_To1;
         // The load-time filter is kept as text here and is later padded into a pattern. The load
         // date just above is used as a plain date.
         AV194Jsonstockvehiclewwds_22_svvehcargahora1 = AV117SVvehCargaHora1;
         // Slot 2 begins with an enabled flag. Slots 2 and 3 each carry one (AV195 and AV218) and
         // slot 1 has none. These flags are passed to dynParam only and never to execute.
         AV195Jsonstockvehiclewwds_23_dynamicfiltersenabled2 = AV22DynamicFiltersEnabled2;
         AV196Jsonstockvehiclewwds_24_dynamicfiltersselector2 = AV23DynamicFiltersSelector2;
         AV197Jsonstockvehiclewwds_25_dynamicfiltersoperator2 = AV24DynamicFiltersOperator2;
         AV198Jsonstockvehiclewwds_26_tbcountry2 = AV134tbCountry2;
         AV199Jsonstockvehiclewwds_27_ccsgrupoid2 = AV119VELRANEXGrupoID2;
         AV200Jsonstockvehiclewwds_28_svvehisucursalid2 = AV120SVvehiSucursalId2;
         AV201Jsonstockvehiclewwds_29_svvehisucursal2 = AV147SVvehiSucursal2;
         AV202Jsonstockvehiclewwds_30_svrecordid2 = AV121SVRecordId2;
         AV203Jsonstockvehiclewwds_31_svvehiempresaid2 = AV25SVvehiEmpresaId2;
         AV204Jsonstockvehiclewwds_32_svvehicondicionid2 = AV148SVvehiCondicionId2;
         AV205Jsonstockvehiclewwds_33_svvehinumero_vin2 = AV149SVvehiNumero_VIN2;
         AV206Jsonstockvehiclewwds_34_svvehicodigo_interno2 = AV150SVvehiCodigo_Interno2;
         AV207Jsonstockvehiclewwds_35_svvehhomologado2 = AV125SvvehHomologado2;
         AV208Jsonstockvehiclewwds_36_svvehidocumento_compra2 = AV151SVvehiDocumento_Compra2;
         AV209Jsonstockvehiclewwds_37_svvehifecha_documento2 = AV152SVvehiFecha_Documento2;
         AV210Jsonstockvehiclewwds_38_svvehifecha_documento_to2 = AV153SVvehiFecha_Documento_To2;
         AV211Jsonstockvehiclewwds_39_svvehifecha_ingreso2 = AV154SVvehiFecha_Ingreso2;
         AV212Jsonstockvehiclewwds_40_svvehifecha_ingreso_to2 = AV155SVvehiFecha_Ingreso_To2;
         AV213Jsonstockvehiclewwds_41_svvehifechaproceso2 = AV156SVvehiFechaProceso2;
         AV214Jsonstockvehiclewwds_42_svvehifechaproceso_to2 = AV157SVvehiFechaProceso_To2;
         AV215Jsonstockvehiclewwds_43_svvehcargafecha2 = AV122SVVehCargaFecha2;
         AV216Jsonstockvehiclewwds_44_svvehcargafecha_to2 = AV123SVVehCargaFecha_To2;
         AV217Jsonstockvehiclewwds_45_svvehcargahora2 = AV124SVvehCargaHora2;
         // Slot 3 mirrors slot 2 field for field, starting with its own enabled flag.
         AV218Jsonstockvehiclewwds_46_dynamicfiltersenabled3 = AV26DynamicFiltersEnabled3;
         AV219Jsonstockvehiclewwds_47_dynamicfiltersselector3 = AV27DynamicFiltersSelector3;
         AV220Jsonstockvehiclewwds_48_dynamicfiltersoperator3 = AV28DynamicFiltersOperator3;
         AV221Jsonstockvehiclewwds_49_tbcountry3 = AV135tbCountry3;
         AV222Jsonstockvehiclewwds_50_ccsgrupoid3 = AV126VELRANEXGrupoID3;
         AV223Jsonstockvehiclewwds_51_svvehisucursalid3 = AV127SVvehiSucursalId3;
         AV224Jsonstockvehiclewwds_52_svvehisucursal3 = AV158SVvehiSucursal3;
         AV225Jsonstockvehiclewwds_53_svrecordid3 = AV128SVRecordId3;
         AV226Jsonstockvehiclewwds_54_svvehiempresaid3 = AV29SVvehiEmpresaId3;
         AV227Jsonstockvehiclewwds_55_svvehicondicionid3 = AV159SVvehiCondicionId3;
         AV228Jsonstockvehiclewwds_56_svvehinumero_vin3 = AV160SVvehiNumero_VIN3;
         AV229Jsonstockvehiclewwds_57_svvehicodigo_interno3 = AV161SVvehiCodigo_Interno3;
         AV230Jsonstockvehiclewwds_58_svvehhomologado3 = AV132SvvehHomologado3;
         AV231Jsonstockvehiclewwds_59_svvehidocumento_compra3 = AV162SVvehiDocumento_Compra3;
         AV232Jsonstockvehiclewwds_60_svvehifecha_documento3 = AV163SVvehiFecha_Documento3;
         AV233Jsonstockvehiclewwds_61_svvehifecha_documento_to3 = AV164SVvehiFecha_Documento_To3;
         AV234Jsonstockvehiclewwds_62_svvehifecha_ingreso3 = AV165SVvehiFecha_Ingreso3;
         AV235Jsonstockvehiclewwds_63_svvehifecha_ingreso_to3 = AV166SVvehiFecha_Ingreso_To3;
         AV236Jsonstockvehiclewwds_64_svvehifechaproceso3 = AV167SVvehiFechaProceso3;
         AV237Jsonstockvehiclewwds_65_svvehifechaproceso_to3 = AV168SVvehiFechaProceso_To3;
         AV238Jsonstockvehiclewwds_66_svvehcargafecha3 = AV129SVVehCargaFecha3;
         AV239Jsonstockvehiclewwds_67_svvehcargafecha_to3 = AV130SVVehCargaFecha_To3;
         AV240Jsonstockvehiclewwds_68_svvehcargahora3 = AV131SVvehCargaHora3;
         // From here the column (TF) filters are copied. Text fields come as a value plus a _Sel
         // value. Branch id, company id, condition id, SvvehHomologado and the four dates come as
         // a value plus a _To value. SVvehCargaHora, like the other text fields, has a _Sel
         // partner.
         AV241Jsonstockvehiclewwds_69_tftbcountry = AV46TFtbCountry;
         // _Sel values are copied unchanged and later reach the cursor exactly as they are, next
         // to the pattern built from the plain value.
         AV242Jsonstockvehiclewwds_70_tftbcountry_sel = AV47TFtbCountry_Sel;
         AV243Jsonstockvehiclewwds_71_tfccsgrupoid = AV48TFCCSGrupoID;
         AV244Jsonstockvehiclewwds_72_tfccsgrupoid_sel = AV49TFCCSGrupoID_Sel;
         AV245Jsonstockvehiclewwds_73_tfsvvehisucursalid = AV50TFSVvehiSucursalId;
         AV246Jsonstockvehiclewwds_74_tfsvvehisucursalid_to = AV51TFSVvehiSucursalId_To;
         AV247Jsonstockvehiclewwds_75_tfsvvehisucursal = AV58TFSVvehiSucursal;
         AV248Jsonstockvehiclewwds_76_tfsvvehisucursal_sel = AV59TFSVvehiSucursal_Sel;
         AV249Jsonstockvehiclewwds_77_tfsvrecordid = AV52TFSVRecordId;
         AV250Jsonstockvehiclewwds_78_tfsvrecordid_sel = AV53TFSVRecordId_Sel;
         AV251Jsonstockvehiclewwds_79_tfsvvehiempresaid = AV54TFSVvehiEmpresaId;
         AV252Jsonstockvehiclewwds_80_tfsvvehiempresaid_to = AV55TFSVvehiEmpresaId_To;
         AV253Jsonstockvehiclewwds_81_tfsvvehicondicionid = AV62TFSVvehiCondicionId;
         AV254Jsonstockvehiclewwds_82_tfsvvehicondicionid_to = AV63TFSVvehiCondicionId_To;
         AV255Jsonstockvehiclewwds_83_tfsvvehinumero_vin = AV67TFSVvehiNumero_VIN;
         AV256Jsonstockvehiclewwds_84_tfsvvehinumero_vin_sel = AV68TFSVvehiNumero_VIN_Sel;
         AV257Jsonstockvehiclewwds_85_tfsvvehicodigo_interno = AV73TFSVvehiCodigo_Interno;
         AV258Jsonstockvehiclewwds_86_tfsvvehicodigo_interno_sel = AV74TFSVvehiCodigo_Interno_Sel;
         AV259Jsonstockvehiclewwds_87_tfsvvehhomologado = AV109TFSvvehHomologado;
         AV260Jsonstockvehiclewwds_88_tfsvvehhomologado_to = AV110TFSvvehHomologado_To;
         AV261Jsonstockvehiclewwds_89_tfsvvehidocumento_compra = AV90TFSVvehiDocumento_Compra;
         AV262Jsonstockvehiclewwds_90_tfsvvehidocumento_compra_sel = AV91TFSVvehiDocumento_Compra_Sel;
         AV263Jsonstockvehiclewwds_91_tfsvvehifecha_documento = AV94TFSVvehiFecha_Documento;
         AV264Jsonstockvehiclewwds_92_tfsvvehifecha_documento_to = AV95TFSVvehiFecha_Documento_To;
         AV265Jsonstockvehiclewwds_93_tfsvvehifecha_ingreso = AV96TFSVvehiFecha_Ingreso;
         AV266Jsonstockvehiclewwds_94_tfsvvehifecha_ingreso_to = AV97TFSVvehiFecha_Ingreso_To;
         AV267Jsonstockvehiclewwds_95_tfsvvehifechaproceso = AV98TFSVvehiFechaProceso;
         AV268Jsonstockvehiclewwds_96_tfsvvehifechaproceso_to = AV99TFSVvehiFechaProceso_To;
         AV269Jsonstockvehiclewwds_97_tfsvvehcargafecha = AV105TFSVVehCargaFecha;
         AV270Jsonstockvehiclewwds_98_tfsvvehcargafecha_to = AV106TFSVVehCargaFecha_To;
         AV271Jsonstockvehiclewwds_99_tfsvvehcargahora = AV107TFSVvehCargaHora;
         // Last copy. The AV173–AV272 range now holds 100 filter copies, whose names carry the
         // positions 1 to 100.
         AV272Jsonstockvehiclewwds_100_tfsvvehcargahora_sel = AV108TFSVvehCargaHora_Sel;
         // Hands cursor 0, before it runs, the values its dynamic conditions are built from: every
         // filter copy, the current A-prefixed attribute fields and the sort choice
         // AV17OrderedBy/AV18OrderedDsc. The object array and the int[] that follows are matched
         // by position, so adding, removing or reordering an entry needs the same change in both.
         // In this list each TF text pair appears as _Sel first and plain value second, which is
         // the reverse of the order used in the execute call.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV173Jsonstockvehiclewwds_1_dynamicfiltersselector1 ,
                                              AV174Jsonstockvehiclewwds_2_dynamicfiltersoperator1 ,
                                              AV175Jsonstockvehiclewwds_3_tbcountry1 ,
                                              AV176Jsonstockvehiclewwds_4_ccsgrupoid1 ,
                                              AV177Jsonstockvehiclewwds_5_svvehisucursalid1 ,
                                              AV178Jsonstockvehiclewwds_6_svvehisucursal1 ,
                                              AV179Jsonstockvehiclewwds_7_svrecordid1 ,
                                              AV180Jsonstockvehiclewwds_8_svvehiempresaid1 ,
                                              AV181Jsonstockvehiclewwds_9_svvehicondicionid1 ,
                                              AV182Jsonstockvehiclewwds_10_svvehinumero_vin1 ,
                                              AV183Jsonstockvehiclewwds_11_svvehicodigo_interno1 ,
                                              AV184Jsonstockvehiclewwds_12_svvehhomologado1 ,
                                              AV185Jsonstockvehiclewwds_13_svvehidocumento_compra1 ,
                                              AV186Jsonstockvehiclewwds_14_svvehifecha_documento1 ,
                                              AV187Jsonstockvehiclewwds_15_svvehifecha_documento_to1 ,
                                              AV188Jsonstockvehiclewwds_16_svvehifecha_ingreso1 ,
                                              AV189Jsonstockvehiclewwds_17_svvehifecha_ingreso_to1 ,
                                              AV190Jsonstockvehiclewwds_18_svvehifechaproceso1 ,
                                              AV191Jsonstockvehiclewwds_19_svvehifechaproceso_to1 ,
                                              AV192Jsonstockvehiclewwds_20_svvehcargafecha1 ,
                                              AV193Jsonstockvehiclewwds_21_svvehcargafecha_to1 ,
                                              AV194Jsonstockvehiclewwds_22_svvehcargahora1 ,
                                              AV195Jsonstockvehiclewwds_23_dynamicfiltersenabled2 ,
                                              AV196Jsonstockvehiclewwds_24_dynamicfiltersselector2 ,
                                              AV197Jsonstockvehiclewwds_25_dynamicfiltersoperator2 ,
                                              AV198Jsonstockvehiclewwds_26_tbcountry2 ,
                                              AV199Jsonstockvehiclewwds_27_ccsgrupoid2 ,
                                              AV200Jsonstockvehiclewwds_28_svvehisucursalid2 ,
                                              AV201Jsonstockvehiclewwds_29_svvehisucursal2 ,
                                              AV202Jsonstockvehiclewwds_30_svrecordid2 ,
                                              AV203Jsonstockvehiclewwds_31_svvehiempresaid2 ,
                                              AV204Jsonstockvehiclewwds_32_svvehicondicionid2 ,
                                              AV205Jsonstockvehiclewwds_33_svvehinumero_vin2 ,
                                              AV206Jsonstockvehiclewwds_34_svvehicodigo_interno2 ,
                                              AV207Jsonstockvehiclewwds_35_svvehhomologado2 ,
                                              AV208Jsonstockvehiclewwds_36_svvehidocumento_compra2 ,
                                              AV209Jsonstockvehiclewwds_37_svvehifecha_documento2 ,
                                              AV210Jsonstockvehiclewwds_38_svvehifecha_documento_to2 ,
                                              AV211Jsonstockvehiclewwds_39_svvehifecha_ingreso2 ,
                                              AV212Jsonstockvehiclewwds_40_svvehifecha_ingreso_to2 ,
                                              AV213Jsonstockvehiclewwds_41_svvehifechaproceso2 ,
                                              AV214Jsonstockvehiclewwds_42_svvehifechaproceso_to2 ,
                                              AV215Jsonstockvehiclewwds_43_svvehcargafecha2 ,
                                              AV216Jsonstockvehiclewwds_44_svvehcargafecha_to2 ,
                                              AV217Jsonstockvehiclewwds_45_svvehcargahora2 ,
                                              AV218Jsonstockvehiclewwds_46_dynamicfiltersenabled3 ,
                                              AV219Jsonstockvehiclewwds_47_dynamicfiltersselector3 ,
                                              AV220Jsonstockvehiclewwds_48_dynamicfiltersoperator3 ,
                                              AV221Jsonstockvehiclewwds_49_tbcountry3 ,
                                              AV222Jsonstockvehiclewwds_50_ccsgrupoid3 ,
                                              AV223Jsonstockvehiclewwds_51_svvehisucursalid3 ,
                                              AV224Jsonstockvehiclewwds_52_svvehisucursal3 ,
                                              AV225Jsonstockvehiclewwds_53_svrecordid3 ,
                                              AV226Jsonstockvehiclewwds_54_svvehiempresaid3 ,
                                              AV227Jsonstockvehiclewwds_55_svvehicondicionid3 ,
                                              AV228Jsonstockvehiclewwds_56_svvehinumero_vin3 ,
                                              AV229Jsonstockvehiclewwds_57_svvehicodigo_interno3 ,
                                              AV230Jsonstockvehiclewwds_58_svvehhomologado3 ,
                                              AV231Jsonstockvehiclewwds_59_svvehidocumento_compra3 ,
                                              AV232Jsonstockvehiclewwds_60_svvehifecha_documento3 ,
                                              AV233Jsonstockvehiclewwds_61_svvehifecha_documento_to3 ,
                                              AV234Jsonstockvehiclewwds_62_svvehifecha_ingreso3 ,
                                              AV235Jsonstockvehiclewwds_63_svvehifecha_ingreso_to3 ,
                                              AV236Jsonstockvehiclewwds_64_svvehifechaproceso3 ,
                                              AV237Jsonstockvehiclewwds_65_svvehifechaproceso_to3 ,
                                              AV238Jsonstockvehiclewwds_66_svvehcargafecha3 ,
                                              AV239Jsonstockvehiclewwds_67_svvehcargafecha_to3 ,
                                              AV240Jsonstockvehiclewwds_68_svvehcargahora3 ,
                                              AV242Jsonstockvehiclewwds_70_tftbcountry_sel ,
                                              AV241Jsonstockvehiclewwds_69_tftbcountry ,
                                              AV244Jsonstockvehiclewwds_72_tfccsgrupoid_sel ,
                                              AV243Jsonstockvehiclewwds_71_tfccsgrupoid ,
                                              AV245Jsonstockvehiclewwds_73_tfsvvehisucursalid ,
                                              AV246Jsonstockvehiclewwds_74_tfsvvehisucursalid_to ,
                                              AV248Jsonstockvehiclewwds_76_tfsvvehisucursal_sel ,
                                              AV247Jsonstockvehiclewwds_75_tfsvvehisucursal ,
                                              AV250Jsonstockvehiclewwds_78_tfsvrecordid_sel ,
                                              AV249Jsonstockvehiclewwds_77_tfsvrecordid ,
                                              AV251Jsonstockvehiclewwds_79_tfsvvehiempresaid ,
                                              AV252Jsonstockvehiclewwds_80_tfsvvehiempresaid_to ,
                                              AV253Jsonstockvehiclewwds_81_tfsvvehicondicionid ,
                                              AV254Jsonstockvehiclewwds_82_tfsvvehicondicionid_to ,
                                              AV256Jsonstockvehiclewwds_84_tfsvvehinumero_vin_sel ,
                                              AV255Jsonstockvehiclewwds_83_tfsvvehinumero_vin ,
                                              AV258Jsonstockvehiclewwds_86_tfsvvehicodigo_interno_sel ,
                                              AV257Jsonstockvehiclewwds_85_tfsvvehicodigo_interno ,
                                              AV259Jsonstockvehiclewwds_87_tfsvvehhomologado ,
                                              AV260Jsonstockvehiclewwds_88_tfsvvehhomologado_to ,
                                              AV262Jsonstockvehiclewwds_90_tfsvvehidocumento_compra_sel ,
                                              AV261Jsonstockvehiclewwds_89_tfsvvehidocumento_compra ,
                                              AV263Jsonstockvehiclewwds_91_tfsvvehifecha_documento ,
                                              AV264Jsonstockvehiclewwds_92_tfsvvehifecha_documento_to ,
                                              AV265Jsonstockvehiclewwds_93_tfsvvehifecha_ingreso ,
                                              AV266Jsonstockvehiclewwds_94_tfsvvehifecha_ingreso_to ,
                                              AV267Jsonstockvehiclewwds_95_tfsvvehifechaproceso ,
                                              AV268Jsonstockvehiclewwds_96_tfsvvehifechaproceso_to ,
                                              AV269Jsonstockvehiclewwds_97_tfsvvehcargafecha ,
                                              AV270Jsonstockvehiclewwds_98_tfsvvehcargafecha_to ,
                                              AV272Jsonstockvehiclewwds_100_tfsvvehcargahora_sel ,
                                              AV271Jsonstockvehiclewwds_99_tfsvvehcargahora ,
                                              A1tbCountry ,
                                              A2VELRANEXGrupoID ,
                                              A7SVvehiSucursalId ,
                                              A35SVvehiSucursal ,
                                              A6SVRecordId ,
                                              A27SVvehiEmpresaId ,
                                              A24SVvehiCondicionId ,
                                              A33SVvehiNumero_VIN ,
                                              A21SVvehiCodigo_Interno ,
                                              A1170SvvehHomologado ,
                                              A38SVvehiDocumento_Compra ,
                                              A39SVvehiFecha_Documento ,
                                              A40SVvehiFecha_Ingreso ,
                                              A41SVvehiFechaProceso ,
                                              A1164SVVehCargaFecha ,
                                              A1165SVvehCargaHora ,
                                              AV17OrderedBy ,
                                              AV18OrderedDsc } ,
                                              new int[]{
                                              2, 4, 4, 4, 2, 8, 8, 8, 8, 8, 8, 8, 8, 10, 2, 4, 4, 4, 2, 8, 8, 8, 8, 8, 8, 8, 8, 10, 2, 4, 4, 4, 2, 8, 8, 8, 8, 8, 8, 8, 8, 4, 4, 4, 4, 4, 4, 2, 2, 8, 8, 8, 8, 8, 8, 8, 8, 4, 10, 4, 10, 4, 10, 10, 10, 2, 10, 10, 8, 10, 8, 10, 8, 10, 8, 10, 10, 2, 10
                                              }
         });
         // Text filters become '%' patterns. PadR after RTrim fills the value up to a fixed width
         // with '%'. Country uses width 3: 'CL' becomes 'CL%', 'CHL' stays 'CHL' with no wildcard,
         // and an empty filter becomes '%%%'.
         lV175Jsonstockvehiclewwds_3_tbcountry1 = StringUtil.PadR( StringUtil.RTrim( AV175Jsonstockvehiclewwds_3_tbcountry1), 3, "%");
         lV175Jsonstockvehiclewwds_3_tbcountry1 = StringUtil.PadR( StringUtil.RTrim( AV175Jsonstockvehiclewwds_3_tbcountry1), 3, "%");
         // Same padding at width 20. 'AB' becomes 'AB' followed by 18 '%' characters, while a
         // value already 20 characters long gets no wildcard.
         lV176Jsonstockvehiclewwds_4_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV176Jsonstockvehiclewwds_4_ccsgrupoid1), 20, "%");
         lV176Jsonstockvehiclewwds_4_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV176Jsonstockvehiclewwds_4_ccsgrupoid1), 20, "%");
         // Free-length fields instead get exactly one '%' appended after trailing blanks are
         // trimmed. 'Santiago  ' becomes 'Santiago%' whatever the field width, and an empty filter
         // becomes '%' alone.
         lV178Jsonstockvehiclewwds_6_svvehisucursal1 = StringUtil.Concat( StringUtil.RTrim( AV178Jsonstockvehiclewwds_6_svvehisucursal1), "%", "");
         lV178Jsonstockvehiclewwds_6_svvehisucursal1 = StringUtil.Concat( StringUtil.RTrim( AV178Jsonstockvehiclewwds_6_svvehisucursal1), "%", "");
         // The record id follows the padding rule at width 30. For example, 'R1' becomes 'R1'
         // followed by 28 '%' characters.
         lV179Jsonstockvehiclewwds_7_svrecordid1 = StringUtil.PadR( StringUtil.RTrim( AV179Jsonstockvehiclewwds_7_svrecordid1), 30, "%");
         lV179Jsonstockvehiclewwds_7_svrecordid1 = StringUtil.PadR( StringUtil.RTrim( AV179Jsonstockvehiclewwds_7_svrecordid1), 30, "%");
         // The VIN gets the single trailing '%', giving a prefix pattern such as 'ABC%' from
         // 'ABC'.
         lV182Jsonstockvehiclewwds_10_svvehinumero_vin1 = StringUtil.Concat( StringUtil.RTrim( AV182Jsonstockvehiclewwds_10_svvehinumero_vin1), "%", "");
         lV182Jsonstockvehiclewwds_10_svvehinumero_vin1 = StringUtil.Concat( StringUtil.RTrim( AV182Jsonstockvehiclewwds_10_svvehinumero_vin1), "%", "");
         lV183Jsonstockvehiclewwds_11_svvehicodigo_interno1 = StringUtil.Concat( StringUtil.RTrim( AV183Jsonstockvehiclewwds_11_svvehicodigo_interno1), "%", "");
         lV183Jsonstockvehiclewwds_11_svvehicodigo_interno1 = StringUtil.Concat( StringUtil.RTrim( AV183Jsonstockvehiclewwds_11_svvehicodigo_interno1), "%", "");
         // The purchase document follows the same single-'%' rule as VIN and internal code.
         lV185Jsonstockvehiclewwds_13_svvehidocumento_compra1 = StringUtil.Concat( StringUtil.RTrim( AV185Jsonstockvehiclewwds_13_svvehidocumento_compra1), "%", "");
         lV185Jsonstockvehiclewwds_13_svvehidocumento_compra1 = StringUtil.Concat( StringUtil.RTrim( AV185Jsonstockvehiclewwds_13_svvehidocumento_compra1), "%", "");
         // The load-time text pads to width 8. For example, '10' becomes '10%%%%%%' (2 characters
         // plus 6 '%').
         lV194Jsonstockvehiclewwds_22_svvehcargahora1 = StringUtil.PadR( StringUtil.RTrim( AV194Jsonstockvehiclewwds_22_svvehcargahora1), 8, "%");
         lV194Jsonstockvehiclewwds_22_svvehcargahora1 = StringUtil.PadR( StringUtil.RTrim( AV194Jsonstockvehiclewwds_22_svvehcargahora1), 8, "%");
         // Slot 2 uses the same widths as slot 1 (3, 20, 30 and 8 for the padded fields, one '%'
         // for the rest), so a value produces the same pattern whichever slot holds it.
         lV198Jsonstockvehiclewwds_26_tbcountry2 = StringUtil.PadR( StringUtil.RTrim( AV198Jsonstockvehiclewwds_26_tbcountry2), 3, "%");
         lV198Jsonstockvehiclewwds_26_tbcountry2 = StringUtil.PadR( StringUtil.RTrim( AV198Jsonstockvehiclewwds_26_tbcountry2), 3, "%");
         lV199Jsonstockvehiclewwds_27_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV199Jsonstockvehiclewwds_27_ccsgrupoid2), 20, "%");
         lV199Jsonstockvehiclewwds_27_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV199Jsonstockvehiclewwds_27_ccsgrupoid2), 20, "%");
         lV201Jsonstockvehiclewwds_29_svvehisucursal2 = StringUtil.Concat( StringUtil.RTrim( AV201Jsonstockvehiclewwds_29_svvehisucursal2), "%", "");
         lV201Jsonstockvehiclewwds_29_svvehisucursal2 = StringUtil.Concat( StringUtil.RTrim( AV201Jsonstockvehiclewwds_29_svvehisucursal2), "%", "");
         lV202Jsonstockvehiclewwds_30_svrecordid2 = StringUtil.PadR( StringUtil.RTrim( AV202Jsonstockvehiclewwds_30_svrecordid2), 30, "%");
         lV202Jsonstockvehiclewwds_30_svrecordid2 = StringUtil.PadR( StringUtil.RTrim( AV202Jsonstockvehiclewwds_30_svrecordid2), 30, "%");
         lV205Jsonstockvehiclewwds_33_svvehinumero_vin2 = StringUtil.Concat( StringUtil.RTrim( AV205Jsonstockvehiclewwds_33_svvehinumero_vin2), "%", "");
         lV205Jsonstockvehiclewwds_33_svvehinumero_vin2 = StringUtil.Concat( StringUtil.RTrim( AV205Jsonstockvehiclewwds_33_svvehinumero_vin2), "%", "");
         lV206Jsonstockvehiclewwds_34_svvehicodigo_interno2 = StringUtil.Concat( StringUtil.RTrim( AV206Jsonstockvehiclewwds_34_svvehicodigo_interno2), "%", "");
         lV206Jsonstockvehiclewwds_34_svvehicodigo_interno2 = StringUtil.Concat( StringUtil.RTrim( AV206Jsonstockvehiclewwds_34_svvehicodigo_interno2), "%", "");
         lV208Jsonstockvehiclewwds_36_svvehidocumento_compra2 = StringUtil.Concat( StringUtil.RTrim( AV208Jsonstockvehiclewwds_36_svvehidocumento_compra2), "%", "");
         lV208Jsonstockvehiclewwds_36_svvehidocumento_compra2 = StringUtil.Concat( StringUtil.RTrim( AV208Jsonstockvehiclewwds_36_svvehidocumento_compra2), "%", "");
         lV217Jsonstockvehiclewwds_45_svvehcargahora2 = StringUtil.PadR( StringUtil.RTrim( AV217Jsonstockvehiclewwds_45_svvehcargahora2), 8, "%");
         lV217Jsonstockvehiclewwds_45_svvehcargahora2 = StringUtil.PadR( StringUtil.RTrim( AV217Jsonstockvehiclewwds_45_svvehcargahora2), 8, "%");
         // Slot 3 repeats the slot 1 and slot 2 rules field for field.
         lV221Jsonstockvehiclewwds_49_tbcountry3 = StringUtil.PadR( StringUtil.RTrim( AV221Jsonstockvehiclewwds_49_tbcountry3), 3, "%");
         lV221Jsonstockvehiclewwds_49_tbcountry3 = StringUtil.PadR( StringUtil.RTrim( AV221Jsonstockvehiclewwds_49_tbcountry3), 3, "%");
         lV222Jsonstockvehiclewwds_50_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV222Jsonstockvehiclewwds_50_ccsgrupoid3), 20, "%");
         lV222Jsonstockvehiclewwds_50_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV222Jsonstockvehiclewwds_50_ccsgrupoid3), 20, "%");
         lV224Jsonstockvehiclewwds_52_svvehisucursal3 = StringUtil.Concat( StringUtil.RTrim( AV224Jsonstockvehiclewwds_52_svvehisucursal3), "%", "");
         lV224Jsonstockvehiclewwds_52_svvehisucursal3 = StringUtil.Concat( StringUtil.RTrim( AV224Jsonstockvehiclewwds_52_svvehisucursal3), "%", "");
         lV225Jsonstockvehiclewwds_53_svrecordid3 = StringUtil.PadR( StringUtil.RTrim( AV225Jsonstockvehiclewwds_53_svrecordid3), 30, "%");
         lV225Jsonstockvehiclewwds_53_svrecordid3 = StringUtil.PadR( StringUtil.RTrim( AV225Jsonstockvehiclewwds_53_svrecordid3), 30, "%");
         lV228Jsonstockvehiclewwds_56_svvehinumero_vin3 = StringUtil.Concat( StringUtil.RTrim( AV228Jsonstockvehiclewwds_56_svvehinumero_vin3), "%", "");
         lV228Jsonstockvehiclewwds_56_svvehinumero_vin3 = StringUtil.Concat( StringUtil.RTrim( AV228Jsonstockvehiclewwds_56_svvehinumero_vin3), "%", "");
         lV229Jsonstockvehiclewwds_57_svvehicodigo_interno3 = StringUtil.Concat( StringUtil.RTrim( AV229Jsonstockvehiclewwds_57_svvehicodigo_interno3), "%", "");
         lV229Jsonstockvehiclewwds_57_svvehicodigo_interno3 = StringUtil.Concat( StringUtil.RTrim( AV229Jsonstockvehiclewwds_57_svvehicodigo_interno3), "%", "");
         lV231Jsonstockvehiclewwds_59_svvehidocumento_compra3 = StringUtil.Concat( StringUtil.RTrim( AV231Jsonstockvehiclewwds_59_svvehidocumento_compra3), "%", "");
         lV231Jsonstockvehiclewwds_59_svvehidocumento_compra3 = StringUtil.Concat( StringUtil.RTrim( AV231Jsonstockvehiclewwds_59_svvehidocumento_compra3), "%", "");
         lV240Jsonstockvehiclewwds_68_svvehcargahora3 = StringUtil.PadR( StringUtil.RTrim( AV240Jsonstockvehiclewwds_68_svvehcargahora3), 8, "%");
         lV240Jsonstockvehiclewwds_68_svvehcargahora3 = StringUtil.PadR( StringUtil.RTrim( AV240Jsonstockvehiclewwds_68_svvehcargahora3), 8, "%");
         // Each column filter is converted once, with the same widths as the slot filters. Their
         // _Sel counterparts are never turned into patterns.
         lV241Jsonstockvehiclewwds_69_tftbcountry = StringUtil.PadR( StringUtil.RTrim( AV241Jsonstockvehiclewwds_69_tftbcountry), 3, "%");
         lV243Jsonstockvehiclewwds_71_tfccsgrupoid = StringUtil.PadR( StringUtil.RTrim( AV243Jsonstockvehiclewwds_71_tfccsgrupoid), 20, "%");
         // The branch-name column filter uses the single trailing '%' form, as do the VIN,
         // internal code and purchase document column filters below.
         lV247Jsonstockvehiclewwds_75_tfsvvehisucursal = StringUtil.Concat( StringUtil.RTrim( AV247Jsonstockvehiclewwds_75_tfsvvehisucursal), "%", "");
         lV249Jsonstockvehiclewwds_77_tfsvrecordid = StringUtil.PadR( StringUtil.RTrim( AV249Jsonstockvehiclewwds_77_tfsvrecordid), 30, "%");
         lV255Jsonstockvehiclewwds_83_tfsvvehinumero_vin = StringUtil.Concat( StringUtil.RTrim( AV255Jsonstockvehiclewwds_83_tfsvvehinumero_vin), "%", "");
         lV257Jsonstockvehiclewwds_85_tfsvvehicodigo_interno = StringUtil.Concat( StringUtil.RTrim( AV257Jsonstockvehiclewwds_85_tfsvvehicodigo_interno), "%", "");
         lV261Jsonstockvehiclewwds_89_tfsvvehidocumento_compra = StringUtil.Concat( StringUtil.RTrim( AV261Jsonstockvehiclewwds_89_tfsvvehidocumento_compra), "%", "");
         // Last pattern. The execute call that follows passes, for each slot, every pattern twice,
         // every id and SvvehHomologado value three times, and every from date four times followed
         // by its _To date once. After the slots come the column filters, once each. Selectors,
         // operators, enabled flags and the sort values are not in this array and reach cursor 0
         // only through dynParam. The array is positional, so its order and repetition counts
         // matter.
         lV271Jsonstockvehiclewwds_99_tfsvvehcargahora = StringUtil.PadR( StringUtil.RTrim( AV271Jsonstockvehiclewwds_99_tfsvvehcargahora), 8, "%");
         /* Using cursor P00A62 */
         pr_default.execute(0, new Object[] {lV175Jsonstockvehiclewwds_3_tbcountry1, lV175Jsonstockvehiclewwds_3_tbcountry1, lV176Jsonstockvehiclewwds_4_ccsgrupoid1, lV176Jsonstockvehiclewwds_4_ccsgrupoid1, AV177Jsonstockvehiclewwds_5_svvehisucursalid1, AV177Jsonstockvehiclewwds_5_svvehisucursalid1, AV177Jsonstockvehiclewwds_5_svvehisucursalid1, lV178Jsonstockvehiclewwds_6_svvehisucursal1, lV178Jsonstockvehiclewwds_6_svvehisucursal1, lV179Jsonstockvehiclewwds_7_svrecordid1, lV179Jsonstockvehiclewwds_7_svrecordid1, AV180Jsonstockvehiclewwds_8_svvehiempresaid1, AV180Jsonstockvehiclewwds_8_svvehiempresaid1, AV180Jsonstockvehiclewwds_8_svvehiempresaid1, AV181Jsonstockvehiclewwds_9_svvehicondicionid1, AV181Jsonstockvehiclewwds_9_svvehicondicionid1, AV181Jsonstockvehiclewwds_9_svvehicondicionid1, lV182Jsonstockvehiclewwds_10_svvehinumero_vin1, lV182Jsonstockvehiclewwds_10_svvehinumero_vin1, lV183Jsonstockvehiclewwds_11_svvehicodigo_interno1, lV183Jsonstockvehiclewwds_11_svvehicodigo_interno1, AV184Jsonstockvehiclewwds_12_svvehhomologado1, AV184Jsonstockvehiclewwds_12_svvehhomologado1, AV184Jsonstockvehiclewwds_12_svvehhomologado1, lV185Jsonstockvehiclewwds_13_svvehidocumento_compra1, lV185Jsonstockvehiclewwds_13_svvehidocumento_compra1, AV186Jsonstockvehiclewwds_14_svvehifecha_documento1, AV186Jsonstockvehiclewwds_14_svvehifecha_documento1, AV186Jsonstockvehiclewwds_14_svvehifecha_documento1, AV186Jsonstockvehiclewwds_14_svvehifecha_documento1, AV187Jsonstockvehiclewwds_15_svvehifecha_documento_to1, AV188Jsonstockvehiclewwds_16_svvehifecha_ingreso1, AV188Jsonstockvehiclewwds_16_svvehifecha_ingreso1, AV188Jsonstockvehiclewwds_16_svvehifecha_ingreso1, AV188Jsonstockvehiclewwds_16_svvehifecha_ingreso1, AV189Jsonstockvehiclewwds_17_svvehifecha_ingreso_to1, AV190Jsonstockvehiclewwds_18_svvehifechaproceso1, AV190Jsonstockvehiclewwds_18_svvehifechaproceso1, AV190Jsonstockvehiclewwds_18_svvehifechaproceso1, AV190Jsonstockvehiclewwds_18_svvehifechaproceso1, AV191Jsonstockvehiclewwds_19_svvehifechaproceso_to1, AV192Jsonstockvehiclewwds_20_svvehcargafecha1, AV192Jsonstockvehiclewwds_20_svvehcargafecha1, AV192Jsonstockvehiclewwds_20_svvehcargafecha1, AV192Jsonstockvehiclewwds_20_svvehcargafecha1, AV193Jsonstockvehiclewwds_21_svvehcargafecha_to1, lV194Jsonstockvehiclewwds_22_svvehcargahora1, lV194Jsonstockvehiclewwds_22_svvehcargahora1, lV198Jsonstockvehiclewwds_26_tbcountry2, lV198Jsonstockvehiclewwds_26_tbcountry2, lV199Jsonstockvehiclewwds_27_ccsgrupoid2, lV199Jsonstockvehiclewwds_27_ccsgrupoid2, AV200Jsonstockvehiclewwds_28_svvehisucursalid2, AV200Jsonstockvehiclewwds_28_svvehisucursalid2, AV200Jsonstockvehiclewwds_28_svvehisucursalid2, lV201Jsonstockvehiclewwds_29_svvehisucursal2, lV201Jsonstockvehiclewwds_29_svvehisucursal2, lV202Jsonstockvehiclewwds_30_svrecordid2, lV202Jsonstockvehiclewwds_30_svrecordid2, AV203Jsonstockvehiclewwds_31_svvehiempresaid2, AV203Jsonstockvehiclewwds_31_svvehiempresaid2, AV203Jsonstockvehiclewwds_31_svvehiempresaid2, AV204Jsonstockvehiclewwds_32_svvehicondicionid2, AV204Jsonstockvehiclewwds_32_svvehicondicionid2, AV204Jsonstockvehiclewwds_32_svvehicondicionid2, lV205Jsonstockvehiclewwds_33_svvehinumero_vin2, lV205Jsonstockvehiclewwds_33_svvehinumero_vin2, lV206Jsonstockvehiclewwds_34_svvehicodigo_interno2, lV206Jsonstockvehiclewwds_34_svvehicodigo_interno2, AV207Jsonstockvehiclewwds_35_svvehhomologado2, AV207Jsonstockvehiclewwds_35_svvehhomologado2, AV207Jsonstockvehiclewwds_35_svvehhomologado2, lV208Jsonstockvehiclewwds_36_svvehidocumento_compra2, lV208Jsonstockvehiclewwds_36_svvehidocumento_compra2, AV209Jsonstockvehiclewwds_37_svvehifecha_documento2, AV209Jsonstockvehiclewwds_37_svvehifecha_documento2, AV209Jsonstockvehiclewwds_37_svvehifecha_documento2, AV209Jsonstockvehiclewwds_37_svvehifecha_documento2, AV210Jsonstockvehiclewwds_38_svvehifecha_documento_to2, AV211Jsonstockvehiclewwds_39_svvehifecha_ingreso2, AV211Jsonstockvehiclewwds_39_svvehifecha_ingreso2, AV211Jsonstockvehiclewwds_39_svvehifecha_ingreso2, AV211Jsonstockvehiclewwds_39_svvehifecha_ingreso2, AV212Jsonstockvehiclewwds_40_svvehifecha_ingreso_to2, AV213Jsonstockvehiclewwds_41_svvehifechaproceso2, AV213Jsonstockvehiclewwds_41_svvehifechaproceso2, AV213Jsonstockvehiclewwds_41_svvehifechaproceso2, AV213Jsonstockvehiclewwds_41_svvehifechaproceso2, AV214Jsonstockvehiclewwds_42_svvehifechaproceso_to2, AV215Jsonstockvehiclewwds_43_svvehcargafecha2, AV215Jsonstockvehiclewwds_43_svvehcargafecha2, AV215Jsonstockvehiclewwds_43_svvehcargafecha2, AV215Jsonstockvehiclewwds_43_svvehcargafecha2, AV216Jsonstockvehiclewwds_44_svvehcargafecha_to2, lV217Jsonstockvehiclewwds_45_svvehcargahora2, lV217Jsonstockvehiclewwds_45_svvehcargahora2, lV221Jsonstockvehiclewwds_49_tbcountry3, lV221Jsonstockvehiclewwds_49_tbcountry3, lV222Jsonstockvehiclewwds_50_ccsgrupoid3, lV222Jsonstockvehiclewwds_50_ccsgrupoid3, AV223Jsonstockvehiclewwds_51_svvehisucursalid3, AV223Jsonstockvehiclewwds_51_svvehisucursalid3, AV223Jsonstockvehiclewwds_51_svvehisucursalid3, lV224Jsonstockvehiclewwds_52_svvehisucursal3, lV224Jsonstockvehiclewwds_52_svvehisucursal3, lV225Jsonstockvehiclewwds_53_svrecordid3, lV225Jsonstockvehiclewwds_53_svrecordid3, AV226Jsonstockvehiclewwds_54_svvehiempresaid3, AV226Jsonstockvehiclewwds_54_svvehiempresaid3, AV226Jsonstockvehiclewwds_54_svvehiempresaid3, AV227Jsonstockvehiclewwds_55_svvehicondicionid3, AV227Jsonstockvehiclewwds_55_svvehicondicionid3, AV227Jsonstockvehiclewwds_55_svvehicondicionid3, lV228Jsonstockvehiclewwds_56_svvehinumero_vin3, lV228Jsonstockvehiclewwds_56_svvehinumero_vin3, lV229Jsonstockvehiclewwds_57_svvehicodigo_interno3, lV229Jsonstockvehiclewwds_57_svvehicodigo_interno3, AV230Jsonstockvehiclewwds_58_svvehhomologado3, AV230Jsonstockvehiclewwds_58_svvehhomologado3, AV230Jsonstockvehiclewwds_58_svvehhomologado3, lV231Jsonstockvehiclewwds_59_svvehidocumento_compra3, lV231Jsonstockvehiclewwds_59_svvehidocumento_compra3, AV232Jsonstockvehiclewwds_60_svvehifecha_documento3, AV232Jsonstockvehiclewwds_60_svvehifecha_documento3, AV232Jsonstockvehiclewwds_60_svvehifecha_documento3, AV232Jsonstockvehiclewwds_60_svvehifecha_documento3, AV233Jsonstockvehiclewwds_61_svvehifecha_documento_to3, AV234Jsonstockvehiclewwds_62_svvehifecha_ingreso3, AV234Jsonstockvehiclewwds_62_svvehifecha_ingreso3, AV234Jsonstockvehiclewwds_62_svvehifecha_ingreso3, AV234Jsonstockvehiclewwds_62_svvehifecha_ingreso3, AV235Jsonstockvehiclewwds_63_svvehifecha_ingreso_to3, AV236Jsonstockvehiclewwds_64_svvehifechaproceso3, AV236Jsonstockvehiclewwds_64_svvehifechaproceso3, AV236Jsonstockvehiclewwds_64_svvehifechaproceso3, AV236Jsonstockvehiclewwds_64_svvehifechaproceso3, AV237Jsonstockvehiclewwds_65_svvehifechaproceso_to3, AV238Jsonstockvehiclewwds_66_svvehcargafecha3, AV238Jsonstockvehiclewwds_66_svvehcargafecha3, AV238Jsonstockvehiclewwds_66_svvehcargafecha3, AV238Jsonstockvehiclewwds_66_svvehcargafecha3, AV239Jsonstockvehiclewwds_67_svvehcargafecha_to3, lV240Jsonstockvehiclewwds_68_svvehcargahora3, lV240Jsonstockvehiclewwds_68_svvehcargahora3, lV241Jsonstockvehiclewwds_69_tftbcountry, AV242Jsonstockvehiclewwds_70_tftbcountry_sel, lV243Jsonstockvehiclewwds_71_tfccsgrupoid, AV244Jsonstockvehiclewwds_72_tfccsgrupoid_sel, AV245Jsonstockvehiclewwds_73_tfsvvehisucursalid, AV246Jsonstockvehiclewwds_74_tfsvvehisucursalid_to, lV247Jsonstockvehiclewwds_75_tfsvvehisucursal, AV248Jsonstockvehiclewwds_76_tfsvvehisucursal_sel, lV249Jsonstockvehiclewwds_77_tfsvrecordid, AV250Jsonstockvehiclewwds_78_tfsvrecordid_sel, AV251Jsonstockvehiclewwds_79_tfsvvehiempresaid, AV252Jsonstockvehiclewwds_80_tfsvvehiempresaid_to, AV253Jsonstockvehiclewwds_81_tfsvvehicondicionid, AV254Jsonstockvehiclewwds_82_tfsvvehicondicionid_to, lV255Jsonstockvehiclewwds_83_tfsvvehinumero_vin, AV256Jsonstockvehiclewwds_84_tfsvvehinumero_vin_sel, lV257Jsonstockvehiclewwds_85_tfsvvehicodigo_interno, AV258Jsonstockvehiclewwds_86_tfsvvehicodigo_interno_sel, AV259Jsonstockvehiclewwds_87_tfsvvehhomologado, AV260Jsonstockvehiclewwds_88_tfsvvehhomologado_to, lV261Jsonstockvehiclewwds_89_tfsvvehidocumento_compra, AV262Jsonstockvehiclewwds_90_tfsvvehidocumento_compra_sel, AV263Jsonstockvehiclewwds_91_tfsvvehifecha_documento, AV264Jsonstockvehiclewwds_92_tfsvvehifecha_documento_to, AV265Jsonstockvehiclewwds_93_tfsvvehifecha_ingreso, AV266Jsonstockvehiclewwds_94_tfsvvehifecha_ingreso_to, AV267Jsonstockvehiclewwds_95_tfsvvehifechaproceso, AV268Jsonstockvehiclewwds_96_tfsvvehifechaproceso_to, AV269Jsonstockvehiclewwds_97_tfsvvehcargafecha, AV270Jsonstockvehiclewwds_98_tfsvvehcargafecha_to, lV271Jsonstockvehiclewwds_99_tfsvvehcargahora, AV272Jsonstockvehiclewwds_100_tfsvvehcargahora_sel});
         // Row loop over cursor 0. It repeats while getStatus(0) is not 101 and advances only
         // through readNext at the bottom. If the status is already 101 right after execute, the
         // body never runs: no cell is written and AV14CellRow keeps its entry value.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the current row out of the P00A62 buffers, element 0 of each array, into the
            // A-prefixed fields that the cell writing below reads. Most fields also take an
            // n-prefixed companion from a parallel buffer.
            A1165SVvehCargaHora = P00A62_A1165SVvehCargaHora[0];
            n1165SVvehCargaHora = P00A62_n1165SVvehCargaHora[0];
            A1164SVVehCargaFecha = P00A62_A1164SVVehCargaFecha[0];
            n1164SVVehCargaFecha = P00A62_n1164SVVehCargaFecha[0];
            // The four date fields loaded here are the ones later cleared of their time part
            // before being written as dates.
            A41SVvehiFechaProceso = P00A62_A41SVvehiFechaProceso[0];
            n41SVvehiFechaProceso = P00A62_n41SVvehiFechaProceso[0];
            A40SVvehiFecha_Ingreso = P00A62_A40SVvehiFecha_Ingreso[0];
            n40SVvehiFecha_Ingreso = P00A62_n40SVvehiFecha_Ingreso[0];
            A39SVvehiFecha_Documento = P00A62_A39SVvehiFecha_Documento[0];
            n39SVvehiFecha_Documento = P00A62_n39SVvehiFecha_Documento[0];
            A38SVvehiDocumento_Compra = P00A62_A38SVvehiDocumento_Compra[0];
            n38SVvehiDocumento_Compra = P00A62_n38SVvehiDocumento_Compra[0];
            A1170SvvehHomologado = P00A62_A1170SvvehHomologado[0];
            n1170SvvehHomologado = P00A62_n1170SvvehHomologado[0];
            A21SVvehiCodigo_Interno = P00A62_A21SVvehiCodigo_Interno[0];
            n21SVvehiCodigo_Interno = P00A62_n21SVvehiCodigo_Interno[0];
            A33SVvehiNumero_VIN = P00A62_A33SVvehiNumero_VIN[0];
            n33SVvehiNumero_VIN = P00A62_n33SVvehiNumero_VIN[0];
            A24SVvehiCondicionId = P00A62_A24SVvehiCondicionId[0];
            n24SVvehiCondicionId = P00A62_n24SVvehiCondicionId[0];
            A27SVvehiEmpresaId = P00A62_A27SVvehiEmpresaId[0];
            n27SVvehiEmpresaId = P00A62_n27SVvehiEmpresaId[0];
            // SVRecordId has no n-prefixed companion. Neither do SVvehiSucursalId, VELRANEXGrupoID
            // and tbCountry just below.
            A6SVRecordId = P00A62_A6SVRecordId[0];
            A35SVvehiSucursal = P00A62_A35SVvehiSucursal[0];
            n35SVvehiSucursal = P00A62_n35SVvehiSucursal[0];
            A7SVvehiSucursalId = P00A62_A7SVvehiSucursalId[0];
            A2VELRANEXGrupoID = P00A62_A2VELRANEXGrupoID[0];
            A1tbCountry = P00A62_A1tbCountry[0];
            // SVvehiEmpresa and every field after it are absent from the dynParam values and the
            // filter copies. They are loaded only so they can be written when their columns are
            // visible.
            A26SVvehiEmpresa = P00A62_A26SVvehiEmpresa[0];
            n26SVvehiEmpresa = P00A62_n26SVvehiEmpresa[0];
            A36SVvehiSucursalComuna = P00A62_A36SVvehiSucursalComuna[0];
            n36SVvehiSucursalComuna = P00A62_n36SVvehiSucursalComuna[0];
            A23SVvehiCondicion = P00A62_A23SVvehiCondicion[0];
            n23SVvehiCondicion = P00A62_n23SVvehiCondicion[0];
            A31SVvehiNuevo_Usado = P00A62_A31SVvehiNuevo_Usado[0];
            n31SVvehiNuevo_Usado = P00A62_n31SVvehiNuevo_Usado[0];
            A32SVvehiNumero_Motor = P00A62_A32SVvehiNumero_Motor[0];
            n32SVvehiNumero_Motor = P00A62_n32SVvehiNumero_Motor[0];
            A34SVvehiPlaca_Patente = P00A62_A34SVvehiPlaca_Patente[0];
            n34SVvehiPlaca_Patente = P00A62_n34SVvehiPlaca_Patente[0];
            A22SVvehiColor = P00A62_A22SVvehiColor[0];
            n22SVvehiColor = P00A62_n22SVvehiColor[0];
            A29SVvehiMarca = P00A62_A29SVvehiMarca[0];
            n29SVvehiMarca = P00A62_n29SVvehiMarca[0];
            A30SVvehiModelo = P00A62_A30SVvehiModelo[0];
            n30SVvehiModelo = P00A62_n30SVvehiModelo[0];
            A37SVvehiVersion = P00A62_A37SVvehiVersion[0];
            n37SVvehiVersion = P00A62_n37SVvehiVersion[0];
            A20SVvehiAgno = P00A62_A20SVvehiAgno[0];
            n20SVvehiAgno = P00A62_n20SVvehiAgno[0];
            A25SVvehiCosto_Compra = P00A62_A25SVvehiCosto_Compra[0];
            n25SVvehiCosto_Compra = P00A62_n25SVvehiCosto_Compra[0];
            A28SVvehiEstado = P00A62_A28SVvehiEstado[0];
            n28SVvehiEstado = P00A62_n28SVvehiEstado[0];
            A43SVvehiNumero_Documento = P00A62_A43SVvehiNumero_Documento[0];
            n43SVvehiNumero_Documento = P00A62_n43SVvehiNumero_Documento[0];
            A42SVvehiGastos = P00A62_A42SVvehiGastos[0];
            n42SVvehiGastos = P00A62_n42SVvehiGastos[0];
            A44SVvehiNumero_Serie = P00A62_A44SVvehiNumero_Serie[0];
            n44SVvehiNumero_Serie = P00A62_n44SVvehiNumero_Serie[0];
            // Moves to this record's sheet row before S172 is called and before any cell is
            // written. Entering with 1, the first record goes to row 2 and the third to row 4.
            AV14CellRow = (int)(AV14CellRow+1);
            // Runs once per record, after the row counter moves and before the record's cells are
            // written.
            S172 ();
            // A stop requested by S172 closes cursor 0 before leaving. Nothing has been written
            // for this record yet, although AV14CellRow has already advanced past it. Rows written
            // for earlier records stay in the document.
            if ( returnInSub )
            {
               pr_default.close(0);
               // Set to true again so the stop also reaches whatever called S161.
               returnInSub = true;
               return;
            }
            // Column position restarts at 0 for every record. It counts visible columns only, so
            // hidden columns leave no gap in the sheet.
            AV43VisibleColumnCount = 0;
            // The column collection is read from position 1 up to Count inclusive, so the index
            // starts at 1.
            AV273GXV2 = 1;
            while ( AV273GXV2 <= AV35ColumnsSelector.gxTpr_Columns.Count )
            {
               // Each entry is read as SdtWWPColumnsSelector_Column. Its visibility flag and
               // column name decide whether and what is written, and its position in the
               // collection decides the sheet column.
               AV37ColumnsSelector_Column = ((SdtWWPColumnsSelector_Column)AV35ColumnsSelector.gxTpr_Columns.Item(AV273GXV2));
               // Hidden columns skip both the cell write and the counter increment.
               if ( AV37ColumnsSelector_Column.gxTpr_Isvisible )
               {
                  // Column names are matched by exact StrCmp against a fixed list. For example,
                  // with AV15FirstColumn 1 and a selector of tbCountry (visible), VELRANEXGrupoID
                  // (hidden) and SVvehiSucursalId (visible), tbCountry lands in column 1 and
                  // SVvehiSucursalId in column 2.
                  if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "tbCountry") == 0 )
                  {
                     // GXt_char1 is shared by every text branch. It is set to an empty string
                     // before each call and then filled through the out parameter of
                     // wwp_export_securetext.
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context ).execute( A1tbCountry, out  GXt_char1) ;
                     // The cell address is row AV14CellRow and column AV15FirstColumn plus the
                     // visible-column count. The cell receives the value returned by
                     // wwp_export_securetext, not the raw field.
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VELRANEXGrupoID") == 0 )
                  {
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context ).execute( A2VELRANEXGrupoID, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SVvehiSucursalId") == 0 )
                  {
                     // Numeric fields are cast to double and written through .Number without
                     // passing through wwp_export_securetext.
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A7SVvehiSucursalId);
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SVvehiSucursal") == 0 )
                  {
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context ).execute( A35SVvehiSucursal, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SVRecordId") == 0 )
                  {
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context ).execute( A6SVRecordId, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SVvehiEmpresaId") == 0 )
                  {
                     // Company id is written the same numeric way as the branch id.
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A27SVvehiEmpresaId);
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SVvehiCondicionId") == 0 )
                  {
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A24SVvehiCondicionId);
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SVvehiNumero_VIN") == 0 )
                  {
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context ).execute( A33SVvehiNumero_VIN, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SVvehiCodigo_Interno") == 0 )
                  {
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context ).execute( A21SVvehiCodigo_Interno, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SvvehHomologado") == 0 )
                  {
                     // SvvehHomologado is filtered with a from/_To pair and is also written as a
                     // number.
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A1170SvvehHomologado);
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SVvehiDocumento_Compra") == 0 )
                  {
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context ).execute( A38SVvehiDocumento_Compra, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SVvehiFecha_Documento") == 0 )
                  {
                     // Date branches: ResetTime clears the time part, and the result is written
                     // through .Date rather than as text.
                     GXt_dtime2 = DateTimeUtil.ResetTime(A39SVvehiFecha_Documento);
                     // The date format is set on the document right before each date cell is
                     // written. All four date branches pass the same arguments.
                     AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime2;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SVvehiFecha_Ingreso") == 0 )
                  {
                     GXt_dtime2 = DateTimeUtil.ResetTime(A40SVvehiFecha_Ingreso);
                     AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime2;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SVvehiFechaProceso") == 0 )
                  {
                     GXt_dtime2 = DateTimeUtil.ResetTime(A41SVvehiFechaProceso);
                     AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime2;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SVVehCargaFecha") == 0 )
                  {
                     GXt_dtime2 = DateTimeUtil.ResetTime(A1164SVVehCargaFecha);
                     AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime2;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SVvehCargaHora") == 0 )
                  {
                     GXt_char1 = "";
                     // The load time is written as text through wwp_export_securetext. The load
                     // date above uses the date path, so the two end up in separate cells.
                     new wwpbaseobjects.wwp_export_securetext(context ).execute( A1165SVvehCargaHora, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SVvehiEmpresa") == 0 )
                  {
                     GXt_char1 = "";
                     // SVvehiEmpresa is the first of the columns that can appear in the sheet but
                     // are never used as filters.
                     new wwpbaseobjects.wwp_export_securetext(context ).execute( A26SVvehiEmpresa, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SVvehiSucursalComuna") == 0 )
                  {
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context ).execute( A36SVvehiSucursalComuna, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SVvehiCondicion") == 0 )
                  {
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context ).execute( A23SVvehiCondicion, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SVvehiNuevo_Usado") == 0 )
                  {
                     // BoolToStr turns the flag into text that is written directly. This is the
                     // only text cell that bypasses wwp_export_securetext.
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = StringUtil.BoolToStr( A31SVvehiNuevo_Usado);
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SVvehiNumero_Motor") == 0 )
                  {
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context ).execute( A32SVvehiNumero_Motor, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SVvehiPlaca_Patente") == 0 )
                  {
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context ).execute( A34SVvehiPlaca_Patente, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SVvehiColor") == 0 )
                  {
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context ).execute( A22SVvehiColor, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SVvehiMarca") == 0 )
                  {
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context ).execute( A29SVvehiMarca, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SVvehiModelo") == 0 )
                  {
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context ).execute( A30SVvehiModelo, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SVvehiVersion") == 0 )
                  {
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context ).execute( A37SVvehiVersion, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SVvehiAgno") == 0 )
                  {
                     // The year is written as a number.
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A20SVvehiAgno);
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SVvehiCosto_Compra") == 0 )
                  {
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A25SVvehiCosto_Compra);
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SVvehiEstado") == 0 )
                  {
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context ).execute( A28SVvehiEstado, out  GXt_char1) ;
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SVvehiNumero_Documento") == 0 )
                  {
                     // SVvehiNumero_Documento is written as a number, whereas
                     // SVvehiDocumento_Compra is written as text.
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A43SVvehiNumero_Documento);
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SVvehiGastos") == 0 )
                  {
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A42SVvehiGastos);
                  }
                  else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SVvehiNumero_Serie") == 0 )
                  {
                     GXt_char1 = "";
                     new wwpbaseobjects.wwp_export_securetext(context ).execute( A44SVvehiNumero_Serie, out  GXt_char1) ;
                     // Last recognised name. A visible column whose name matches none of the
                     // branches writes nothing, but still takes up a sheet column.
                     AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
                  }
                  // Incremented for every visible column, matched or not, so the next visible
                  // column always lands one cell to the right.
                  AV43VisibleColumnCount = (long)(AV43VisibleColumnCount+1);
               }
               // The collection index advances for every entry, visible or hidden.
               AV273GXV2 = (int)(AV273GXV2+1);
            }
            // Runs after all of this record's cells are written and before the next fetch. It can
            // stop the export the same way S172 can.
            S182 ();
            if ( returnInSub )
            {
               // Same exit path as after S172, but here the current record's cells are already in
               // the sheet, so they stay there.
               pr_default.close(0);
               returnInSub = true;
               return;
            }
            // Fetches the next row. The while condition then tests the cursor status again.
            pr_default.readNext(0);
         }
         // Reached when the status becomes 101. The two early-return paths close the cursor
         // themselves, so cursor 0 is closed on every exit after it is executed.
         pr_default.close(0);
      }

	}

}
