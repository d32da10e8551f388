/*
 * Exports inventory records to a spreadsheet, one row per record that passes the current filters.
 * S161 first copies the filter variables into a second set of AV fields and hands that set to the
 * cursor through dynParam. It then builds the padded text patterns and opens cursor 0 with
 * execute. Each fetched row is copied into the A fields, and one cell is written for each visible
 * entry in AV35ColumnsSelector, at row AV14CellRow of AV11ExcelDocument. The document, the cell
 * row, the column selector, pr_default and returnInSub are fields of the class and outlive this
 * call, so whatever sets them up must run first.
 */
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;

namespace GeneXus.Programs {
public partial class cro_inventariowwexport : GXProcedure
{
	/// <summary>
	/// S161 drives the data part of the export from start to end. It resets returnInSub, binds the
	/// filters and opens the cursor, then loops over the rows, calling S172 before each row's cells
	/// and S182 after them. The cursor is closed on all three exits: the two early returns and the
	/// normal end of the loop.
	/// </summary>
	protected void S161( )
	{
		/* 'PRINTDATA' Routine */
		returnInSub = false;
		// From here down to the TF block, each filter value is copied into the AV113…AV182 set.
		// Only these copies are passed to dynParam and execute; the AV19…AV108 originals never
		// reach the cursor. A new filter must therefore be copied here and added to both calls, or
		// the cursor never sees it. Just before this line returnInSub is set to false, so a true
		// value left over from earlier work cannot end the row loop on its first check.
		AV113Cro_inventariowwds_1_dynamicfiltersselector1 = AV19DynamicFiltersSelector1;
		AV114Cro_inventariowwds_2_dynamicfiltersoperator1 = AV20DynamicFiltersOperator1;
		AV115Cro_inventariowwds_3_tbcountry1 = AV87tbCountry1;
		AV116Cro_inventariowwds_4_croinv_velranex1 = AV72CROINV_VELRANEX1;
		AV117Cro_inventariowwds_5_croinv_mandante1 = AV21CROINV_Mandante1;
		AV118Cro_inventariowwds_6_croinv_modulo1 = AV73CROINV_Modulo1;
		AV119Cro_inventariowwds_7_croinv_ninv1 = AV74CROINV_NINV1;
		AV120Cro_inventariowwds_8_croinv_nc1 = AV53CROINV_NC1;
		AV121Cro_inventariowwds_9_croinv_empresa1 = AV75CROINV_Empresa1;
		AV122Cro_inventariowwds_10_croinv_homologado1 = AV76CROINV_Homologado1;
		AV123Cro_inventariowwds_11_croinv_cargausuario1 = AV88CROINV_CargaUsuario1;
		AV124Cro_inventariowwds_12_croinv_fecharecepsocio1 = AV90CROINV_FechaRecepSocio1;
		AV125Cro_inventariowwds_13_croinv_fecharecepsocio_to1 = AV91CROINV_FechaRecepSocio_To1;
		AV126Cro_inventariowwds_14_croinv_cargafecha1 = AV92CROINV_CargaFecha1;
		AV127Cro_inventariowwds_15_croinv_cargafecha_to1 = AV93CROINV_CargaFecha_To1;
		AV128Cro_inventariowwds_16_croinv_cargahora1 = AV94CROINV_CargaHora1;
		// The second and third dynamic filter groups carry an enabled flag (AV22, AV26) that is
		// passed along with their values. The first group has no such flag in this copy block.
		AV129Cro_inventariowwds_17_dynamicfiltersenabled2 = AV22DynamicFiltersEnabled2;
		AV130Cro_inventariowwds_18_dynamicfiltersselector2 = AV23DynamicFiltersSelector2;
		AV131Cro_inventariowwds_19_dynamicfiltersoperator2 = AV24DynamicFiltersOperator2;
		AV132Cro_inventariowwds_20_tbcountry2 = AV95tbCountry2;
		AV133Cro_inventariowwds_21_croinv_velranex2 = AV77CROINV_VELRANEX2;
		AV134Cro_inventariowwds_22_croinv_mandante2 = AV25CROINV_Mandante2;
		AV135Cro_inventariowwds_23_croinv_modulo2 = AV78CROINV_Modulo2;
		AV136Cro_inventariowwds_24_croinv_ninv2 = AV79CROINV_NINV2;
		AV137Cro_inventariowwds_25_croinv_nc2 = AV54CROINV_NC2;
		AV138Cro_inventariowwds_26_croinv_empresa2 = AV80CROINV_Empresa2;
		AV139Cro_inventariowwds_27_croinv_homologado2 = AV81CROINV_Homologado2;
		AV140Cro_inventariowwds_28_croinv_cargausuario2 = AV96CROINV_CargaUsuario2;
		AV141Cro_inventariowwds_29_croinv_fecharecepsocio2 = AV97CROINV_FechaRecepSocio2;
		AV142Cro_inventariowwds_30_croinv_fecharecepsocio_to2 = AV98CROINV_FechaRecepSocio_To2;
		AV143Cro_inventariowwds_31_croinv_cargafecha2 = AV99CROINV_CargaFecha2;
		AV144Cro_inventariowwds_32_croinv_cargafecha_to2 = AV100CROINV_CargaFecha_To2;
		AV145Cro_inventariowwds_33_croinv_cargahora2 = AV101CROINV_CargaHora2;
		AV146Cro_inventariowwds_34_dynamicfiltersenabled3 = AV26DynamicFiltersEnabled3;
		AV147Cro_inventariowwds_35_dynamicfiltersselector3 = AV27DynamicFiltersSelector3;
		AV148Cro_inventariowwds_36_dynamicfiltersoperator3 = AV28DynamicFiltersOperator3;
		AV149Cro_inventariowwds_37_tbcountry3 = AV102tbCountry3;
		AV150Cro_inventariowwds_38_croinv_velranex3 = AV82CROINV_VELRANEX3;
		AV151Cro_inventariowwds_39_croinv_mandante3 = AV29CROINV_Mandante3;
		AV152Cro_inventariowwds_40_croinv_modulo3 = AV83CROINV_Modulo3;
		AV153Cro_inventariowwds_41_croinv_ninv3 = AV84CROINV_NINV3;
		AV154Cro_inventariowwds_42_croinv_nc3 = AV55CROINV_NC3;
		AV155Cro_inventariowwds_43_croinv_empresa3 = AV85CROINV_Empresa3;
		AV156Cro_inventariowwds_44_croinv_homologado3 = AV86CROINV_Homologado3;
		AV157Cro_inventariowwds_45_croinv_cargausuario3 = AV103CROINV_CargaUsuario3;
		AV158Cro_inventariowwds_46_croinv_fecharecepsocio3 = AV104CROINV_FechaRecepSocio3;
		AV159Cro_inventariowwds_47_croinv_fecharecepsocio_to3 = AV105CROINV_FechaRecepSocio_To3;
		AV160Cro_inventariowwds_48_croinv_cargafecha3 = AV106CROINV_CargaFecha3;
		AV161Cro_inventariowwds_49_croinv_cargafecha_to3 = AV107CROINV_CargaFecha_To3;
		AV162Cro_inventariowwds_50_croinv_cargahora3 = AV108CROINV_CargaHora3;
		// The TF variables are per-column filters. Each column gets either a pair of from/_To
		// bounds or a free-text value plus a _Sel value, and both halves are copied so the cursor
		// receives both.
		AV163Cro_inventariowwds_51_tftbcountry = AV68TFtbCountry;
		AV164Cro_inventariowwds_52_tftbcountry_sel = AV69TFtbCountry_Sel;
		AV165Cro_inventariowwds_53_tfcroinv_velranex = AV56TFCROINV_VELRANEX;
		AV166Cro_inventariowwds_54_tfcroinv_velranex_to = AV67TFCROINV_VELRANEX_To;
		AV167Cro_inventariowwds_55_tfcroinv_mandante = AV46TFCROINV_Mandante;
		AV168Cro_inventariowwds_56_tfcroinv_mandante_to = AV47TFCROINV_Mandante_To;
		AV169Cro_inventariowwds_57_tfcroinv_modulo = AV48TFCROINV_Modulo;
		AV170Cro_inventariowwds_58_tfcroinv_modulo_to = AV49TFCROINV_Modulo_To;
		AV171Cro_inventariowwds_59_tfcroinv_ninv = AV50TFCROINV_NINV;
		AV172Cro_inventariowwds_60_tfcroinv_ninv_to = AV51TFCROINV_NINV_To;
		AV173Cro_inventariowwds_61_tfcroinv_empresa = AV70TFCROINV_Empresa;
		AV174Cro_inventariowwds_62_tfcroinv_empresa_sel = AV71TFCROINV_Empresa_Sel;
		AV175Cro_inventariowwds_63_tfcroinv_homologado = AV64TFCROINV_Homologado;
		AV176Cro_inventariowwds_64_tfcroinv_homologado_to = AV65TFCROINV_Homologado_To;
		AV177Cro_inventariowwds_65_tfcroinv_cargausuario = AV58TFCROINV_CargaUsuario;
		AV178Cro_inventariowwds_66_tfcroinv_cargausuario_sel = AV59TFCROINV_CargaUsuario_Sel;
		AV179Cro_inventariowwds_67_tfcroinv_cargafecha = AV60TFCROINV_CargaFecha;
		AV180Cro_inventariowwds_68_tfcroinv_cargafecha_to = AV61TFCROINV_CargaFecha_To;
		AV181Cro_inventariowwds_69_tfcroinv_cargahora = AV62TFCROINV_CargaHora;
		AV182Cro_inventariowwds_70_tfcroinv_cargahora_sel = AV66TFCROINV_CargaHora_Sel;
		// dynParam gets, in order: every copied filter, then the A record fields, then
		// AV17OrderedBy and AV18OrderedDsc, followed by an int array. For the TF text filters the
		// _Sel copy comes before its partner in this list, while execute lists the partner first.
		// Any filter added or moved has to keep both lists in step with the cursor's positions.
		pr_default.dynParam(0, new Object[]{ new Object[]{
		                                     AV113Cro_inventariowwds_1_dynamicfiltersselector1 ,
		                                     AV114Cro_inventariowwds_2_dynamicfiltersoperator1 ,
		                                     AV115Cro_inventariowwds_3_tbcountry1 ,
		                                     AV116Cro_inventariowwds_4_croinv_velranex1 ,
		                                     AV117Cro_inventariowwds_5_croinv_mandante1 ,
		                                     AV118Cro_inventariowwds_6_croinv_modulo1 ,
		                                     AV119Cro_inventariowwds_7_croinv_ninv1 ,
		                                     AV120Cro_inventariowwds_8_croinv_nc1 ,
		                                     AV121Cro_inventariowwds_9_croinv_empresa1 ,
		                                     AV122Cro_inventariowwds_10_croinv_homologado1 ,
		                                     AV123Cro_inventariowwds_11_croinv_cargausuario1 ,
		                                     AV124Cro_inventariowwds_12_croinv_fecharecepsocio1 ,
		                                     AV125Cro_inventariowwds_13_croinv_fecharecepsocio_to1 ,
		                                     AV126Cro_inventariowwds_14_croinv_cargafecha1 ,
		                                     AV127Cro_inventariowwds_15_croinv_cargafecha_to1 ,
		                                     AV128Cro_inventariowwds_16_croinv_cargahora1 ,
		                                     AV129Cro_inventariowwds_17_dynamicfiltersenabled2 ,
		                                     AV130Cro_inventariowwds_18_dynamicfiltersselector2 ,
		                                     AV131Cro_inventariowwds_19_dynamicfiltersoperator2 ,
		                                     AV132Cro_inventariowwds_20_tbcountry2 ,
		                                     AV133Cro_inventariowwds_21_croinv_velranex2 ,
		                                     AV134Cro_inventariowwds_22_croinv_mandante2 ,
		                                     AV135Cro_inventariowwds_23_croinv_modulo2 ,
		                                     AV136Cro_inventariowwds_24_croinv_ninv2 ,
		                                     AV137Cro_inventariowwds_25_croinv_nc2 ,
		                                     AV138Cro_inventariowwds_26_croinv_empresa2 ,
		                                     AV139Cro_inventariowwds_27_croinv_homologado2 ,
		                                     AV140Cro_inventariowwds_28_croinv_cargausuario2 ,
		                                     AV141Cro_inventariowwds_29_croinv_fecharecepsocio2 ,
		                                     AV142Cro_inventariowwds_30_croinv_fecharecepsocio_to2 ,
		                                     AV143Cro_inventariowwds_31_croinv_cargafecha2 ,
		                                     AV144Cro_inventariowwds_32_croinv_cargafecha_to2 ,
		                                     AV145Cro_inventariowwds_33_croinv_cargahora2 ,
		                                     AV146Cro_inventariowwds_34_dynamicfiltersenabled3 ,
		                                     AV147Cro_inventariowwds_35_dynamicfiltersselector3 ,
		                                     AV148Cro_inventariowwds_36_dynamicfiltersoperator3 ,
		                                     AV149Cro_inventariowwds_37_tbcountry3 ,
		                                     AV150Cro_inventariowwds_38_croinv_velranex3 ,
		                                     AV151Cro_inventariowwds_39_croinv_mandante3 ,
		                                     AV152Cro_inventariowwds_40_croinv_modulo3 ,
		                                     AV153Cro_inventariowwds_41_croinv_ninv3 ,
		                                     AV154Cro_inventariowwds_42_croinv_nc3 ,
		                                     AV155Cro_inventariowwds_43_croinv_empresa3 ,
		                                     AV156Cro_inventariowwds_44_croinv_homologado3 ,
		                                     AV157Cro_inventariowwds_45_croinv_cargausuario3 ,
		                                     AV158Cro_inventariowwds_46_croinv_fecharecepsocio3 ,
		                                     AV159Cro_inventariowwds_47_croinv_fecharecepsocio_to3 ,
		                                     AV160Cro_inventariowwds_48_croinv_cargafecha3 ,
		                                     AV161Cro_inventariowwds_49_croinv_cargafecha_to3 ,
		                                     AV162Cro_inventariowwds_50_croinv_cargahora3 ,
		                                     AV164Cro_inventariowwds_52_tftbcountry_sel ,
		                                     AV163Cro_inventariowwds_51_tftbcountry ,
		                                     AV165Cro_inventariowwds_53_tfcroinv_velranex ,
		                                     AV166Cro_inventariowwds_54_tfcroinv_velranex_to ,
		                                     AV167Cro_inventariowwds_55_tfcroinv_mandante ,
		                                     AV168Cro_inventariowwds_56_tfcroinv_mandante_to ,
		                                     AV169Cro_inventariowwds_57_tfcroinv_modulo ,
		                                     AV170Cro_inventariowwds_58_tfcroinv_modulo_to ,
		                                     AV171Cro_inventariowwds_59_tfcroinv_ninv ,
		                                     AV172Cro_inventariowwds_60_tfcroinv_ninv_to ,
		                                     AV174Cro_inventariowwds_62_tfcroinv_empresa_sel ,
		                                     AV173Cro_inventariowwds_61_tfcroinv_empresa ,
		                                     AV175Cro_inventariowwds_63_tfcroinv_homologado ,
		                                     AV176Cro_inventariowwds_64_tfcroinv_homologado_to ,
		                                     AV178Cro_inventariowwds_66_tfcroinv_cargausuario_sel ,
		                                     AV177Cro_inventariowwds_65_tfcroinv_cargausuario ,
		                                     AV179Cro_inventariowwds_67_tfcroinv_cargafecha ,
		                                     AV180Cro_inventariowwds_68_tfcroinv_cargafecha_to ,
		                                     AV182Cro_inventariowwds_70_tfcroinv_cargahora_sel ,
		                                     AV181Cro_inventariowwds_69_tfcroinv_cargahora ,
		                                     A1tbCountry ,
		                                     A1071CROINV_VELRANEX ,
		                                     A1035CROINV_Mandante ,
		                                     A1036CROINV_Modulo ,
		                                     A1037CROINV_NINV ,
		                                     A1038CROINV_NC ,
		                                     A1072CROINV_Empresa ,
		                                     A1070CROINV_Homologado ,
		                                     A1067CROINV_CargaUsuario ,
		                                     A1066CROINV_FechaRecepSocio ,
		                                     A1068CROINV_CargaFecha ,
		                                     A1069CROINV_CargaHora ,
		                                     AV17OrderedBy ,
		                                     AV18OrderedDsc } ,
		                                     new int[]{
		                                     2, 3, 3, 3, 3, 3, 2, 8, 8, 8, 8, 10, 2, 3, 3, 3, 3, 3, 2, 8, 8, 8, 8, 10, 2, 3, 3, 3, 3, 3, 2, 8, 8, 8, 8, 3, 3, 3, 3, 3, 3, 3, 3, 2, 2, 8, 8, 3, 3, 3, 3, 3, 10, 2, 10, 10, 8, 10, 8, 10, 10, 2, 10
		                                     }
		});
		// Trailing blanks are trimmed, then the value is right-padded with '%' up to the width
		// given. Example: "ES" becomes "ES%" at width 3. An empty value becomes "%%%", and a value
		// already 3 characters long gains no '%'.
		lV115Cro_inventariowwds_3_tbcountry1 = StringUtil.PadR( StringUtil.RTrim( AV115Cro_inventariowwds_3_tbcountry1), 3, "%");
		// Company filters are trimmed and get exactly one '%' appended, with no fixed width. For
		// example, "Norte  " becomes "Norte%". These lV copies, not the AV values, are what
		// execute receives.
		lV121Cro_inventariowwds_9_croinv_empresa1 = StringUtil.Concat( StringUtil.RTrim( AV121Cro_inventariowwds_9_croinv_empresa1), "%", "");
		// The user filter is padded to width 30. For example, "abc" becomes "abc" followed by 27
		// '%' characters, so the pattern is always 30 characters unless the trimmed value is
		// already longer.
		lV123Cro_inventariowwds_11_croinv_cargausuario1 = StringUtil.PadR( StringUtil.RTrim( AV123Cro_inventariowwds_11_croinv_cargausuario1), 30, "%");
		// The load-time filter is padded to width 8. For example, "10:3" becomes "10:3%%%%", and a
		// full "10:30:00" gains no '%'.
		lV128Cro_inventariowwds_16_croinv_cargahora1 = StringUtil.PadR( StringUtil.RTrim( AV128Cro_inventariowwds_16_croinv_cargahora1), 8, "%");
		// Group 2 builds the same four patterns as group 1, with the same widths: 3, open-ended,
		// 30 and 8.
		lV132Cro_inventariowwds_20_tbcountry2 = StringUtil.PadR( StringUtil.RTrim( AV132Cro_inventariowwds_20_tbcountry2), 3, "%");
		lV138Cro_inventariowwds_26_croinv_empresa2 = StringUtil.Concat( StringUtil.RTrim( AV138Cro_inventariowwds_26_croinv_empresa2), "%", "");
		lV140Cro_inventariowwds_28_croinv_cargausuario2 = StringUtil.PadR( StringUtil.RTrim( AV140Cro_inventariowwds_28_croinv_cargausuario2), 30, "%");
		lV145Cro_inventariowwds_33_croinv_cargahora2 = StringUtil.PadR( StringUtil.RTrim( AV145Cro_inventariowwds_33_croinv_cargahora2), 8, "%");
		// Group 3 builds the same four patterns once more, for its own filter values.
		lV149Cro_inventariowwds_37_tbcountry3 = StringUtil.PadR( StringUtil.RTrim( AV149Cro_inventariowwds_37_tbcountry3), 3, "%");
		lV155Cro_inventariowwds_43_croinv_empresa3 = StringUtil.Concat( StringUtil.RTrim( AV155Cro_inventariowwds_43_croinv_empresa3), "%", "");
		lV157Cro_inventariowwds_45_croinv_cargausuario3 = StringUtil.PadR( StringUtil.RTrim( AV157Cro_inventariowwds_45_croinv_cargausuario3), 30, "%");
		lV162Cro_inventariowwds_50_croinv_cargahora3 = StringUtil.PadR( StringUtil.RTrim( AV162Cro_inventariowwds_50_croinv_cargahora3), 8, "%");
		// The TF column filters get the same treatment. Only the text halves are turned into
		// patterns; the _Sel values go to execute unchanged.
		lV163Cro_inventariowwds_51_tftbcountry = StringUtil.PadR( StringUtil.RTrim( AV163Cro_inventariowwds_51_tftbcountry), 3, "%");
		lV173Cro_inventariowwds_61_tfcroinv_empresa = StringUtil.Concat( StringUtil.RTrim( AV173Cro_inventariowwds_61_tfcroinv_empresa), "%", "");
		lV177Cro_inventariowwds_65_tfcroinv_cargausuario = StringUtil.PadR( StringUtil.RTrim( AV177Cro_inventariowwds_65_tfcroinv_cargausuario), 30, "%");
		lV181Cro_inventariowwds_69_tfcroinv_cargahora = StringUtil.PadR( StringUtil.RTrim( AV181Cro_inventariowwds_69_tfcroinv_cargahora), 8, "%");
		/* Using cursor P00B12 */
		pr_default.execute(0, new Object[] {lV115Cro_inventariowwds_3_tbcountry1, lV115Cro_inventariowwds_3_tbcountry1, AV116Cro_inventariowwds_4_croinv_velranex1, AV116Cro_inventariowwds_4_croinv_velranex1, AV116Cro_inventariowwds_4_croinv_velranex1, AV117Cro_inventariowwds_5_croinv_mandante1, AV117Cro_inventariowwds_5_croinv_mandante1, AV117Cro_inventariowwds_5_croinv_mandante1, AV118Cro_inventariowwds_6_croinv_modulo1, AV118Cro_inventariowwds_6_croinv_modulo1, AV118Cro_inventariowwds_6_croinv_modulo1, AV119Cro_inventariowwds_7_croinv_ninv1, AV119Cro_inventariowwds_7_croinv_ninv1, AV119Cro_inventariowwds_7_croinv_ninv1, AV120Cro_inventariowwds_8_croinv_nc1, AV120Cro_inventariowwds_8_croinv_nc1, AV120Cro_inventariowwds_8_croinv_nc1, lV121Cro_inventariowwds_9_croinv_empresa1, lV121Cro_inventariowwds_9_croinv_empresa1, AV122Cro_inventariowwds_10_croinv_homologado1, AV122Cro_inventariowwds_10_croinv_homologado1, AV122Cro_inventariowwds_10_croinv_homologado1, lV123Cro_inventariowwds_11_croinv_cargausuario1, lV123Cro_inventariowwds_11_croinv_cargausuario1, AV124Cro_inventariowwds_12_croinv_fecharecepsocio1, AV124Cro_inventariowwds_12_croinv_fecharecepsocio1, AV124Cro_inventariowwds_12_croinv_fecharecepsocio1, AV124Cro_inventariowwds_12_croinv_fecharecepsocio1, AV125Cro_inventariowwds_13_croinv_fecharecepsocio_to1, AV126Cro_inventariowwds_14_croinv_cargafecha1, AV126Cro_inventariowwds_14_croinv_cargafecha1, AV126Cro_inventariowwds_14_croinv_cargafecha1, AV126Cro_inventariowwds_14_croinv_cargafecha1, AV127Cro_inventariowwds_15_croinv_cargafecha_to1, lV128Cro_inventariowwds_16_croinv_cargahora1, lV128Cro_inventariowwds_16_croinv_cargahora1, lV132Cro_inventariowwds_20_tbcountry2, lV132Cro_inventariowwds_20_tbcountry2, AV133Cro_inventariowwds_21_croinv_velranex2, AV133Cro_inventariowwds_21_croinv_velranex2, AV133Cro_inventariowwds_21_croinv_velranex2, AV134Cro_inventariowwds_22_croinv_mandante2, AV134Cro_inventariowwds_22_croinv_mandante2, AV134Cro_inventariowwds_22_croinv_mandante2, AV135Cro_inventariowwds_23_croinv_modulo2, AV135Cro_inventariowwds_23_croinv_modulo2, AV135Cro_inventariowwds_23_croinv_modulo2, AV136Cro_inventariowwds_24_croinv_ninv2, AV136Cro_inventariowwds_24_croinv_ninv2, AV136Cro_inventariowwds_24_croinv_ninv2, AV137Cro_inventariowwds_25_croinv_nc2, AV137Cro_inventariowwds_25_croinv_nc2, AV137Cro_inventariowwds_25_croinv_nc2, lV138Cro_inventariowwds_26_croinv_empresa2, lV138Cro_inventariowwds_26_croinv_empresa2, AV139Cro_inventariowwds_27_croinv_homologado2, AV139Cro_inventariowwds_27_croinv_homologado2, AV139Cro_inventariowwds_27_croinv_homologado2, lV140Cro_inventariowwds_28_croinv_cargausuario2, lV140Cro_inventariowwds_28_croinv_cargausuario2, AV141Cro_inventariowwds_29_croinv_fecharecepsocio2, AV141Cro_inventariowwds_29_croinv_fecharecepsocio2, AV141Cro_inventariowwds_29_croinv_fecharecepsocio2, AV141Cro_inventariowwds_29_croinv_fecharecepsocio2, AV142Cro_inventariowwds_30_croinv_fecharecepsocio_to2, AV143Cro_inventariowwds_31_croinv_cargafecha2, AV143Cro_inventariowwds_31_croinv_cargafecha2, AV143Cro_inventariowwds_31_croinv_cargafecha2, AV143Cro_inventariowwds_31_croinv_cargafecha2, AV144Cro_inventariowwds_32_croinv_cargafecha_to2, lV145Cro_inventariowwds_33_croinv_cargahora2, lV145Cro_inventariowwds_33_croinv_cargahora2, lV149Cro_inventariowwds_37_tbcountry3, lV149Cro_inventariowwds_37_tbcountry3, AV150Cro_inventariowwds_38_croinv_velranex3, AV150Cro_inventariowwds_38_croinv_velranex3, AV150Cro_inventariowwds_38_croinv_velranex3, AV151Cro_inventariowwds_39_croinv_mandante3, AV151Cro_inventariowwds_39_croinv_mandante3, AV151Cro_inventariowwds_39_croinv_mandante3, AV152Cro_inventariowwds_40_croinv_modulo3, AV152Cro_inventariowwds_40_croinv_modulo3, AV152Cro_inventariowwds_40_croinv_modulo3, AV153Cro_inventariowwds_41_croinv_ninv3, AV153Cro_inventariowwds_41_croinv_ninv3, AV153Cro_inventariowwds_41_croinv_ninv3, AV154Cro_inventariowwds_42_croinv_nc3, AV154Cro_inventariowwds_42_croinv_nc3, AV154Cro_inventariowwds_42_croinv_nc3, lV155Cro_inventariowwds_43_croinv_empresa3, lV155Cro_inventariowwds_43_croinv_empresa3, AV156Cro_inventariowwds_44_croinv_homologado3, AV156Cro_inventariowwds_44_croinv_homologado3, AV156Cro_inventariowwds_44_croinv_homologado3, lV157Cro_inventariowwds_45_croinv_cargausuario3, lV157Cro_inventariowwds_45_croinv_cargausuario3, AV158Cro_inventariowwds_46_croinv_fecharecepsocio3, AV158Cro_inventariowwds_46_croinv_fecharecepsocio3, AV158Cro_inventariowwds_46_croinv_fecharecepsocio3, AV158Cro_inventariowwds_46_croinv_fecharecepsocio3, AV159Cro_inventariowwds_47_croinv_fecharecepsocio_to3, AV160Cro_inventariowwds_48_croinv_cargafecha3, AV160Cro_inventariowwds_48_croinv_cargafecha3, AV160Cro_inventariowwds_48_croinv_cargafecha3, AV160Cro_inventariowwds_48_croinv_cargafecha3, AV161Cro_inventariowwds_49_croinv_cargafecha_to3, lV162Cro_inventariowwds_50_croinv_cargahora3, lV162Cro_inventariowwds_50_croinv_cargahora3, lV163Cro_inventariowwds_51_tftbcountry, AV164Cro_inventariowwds_52_tftbcountry_sel, AV165Cro_inventariowwds_53_tfcroinv_velranex, AV166Cro_inventariowwds_54_tfcroinv_velranex_to, AV167Cro_inventariowwds_55_tfcroinv_mandante, AV168Cro_inventariowwds_56_tfcroinv_mandante_to, AV169Cro_inventariowwds_57_tfcroinv_modulo, AV170Cro_inventariowwds_58_tfcroinv_modulo_to, AV171Cro_inventariowwds_59_tfcroinv_ninv, AV172Cro_inventariowwds_60_tfcroinv_ninv_to, lV173Cro_inventariowwds_61_tfcroinv_empresa, AV174Cro_inventariowwds_62_tfcroinv_empresa_sel, AV175Cro_inventariowwds_63_tfcroinv_homologado, AV176Cro_inventariowwds_64_tfcroinv_homologado_to, lV177Cro_inventariowwds_65_tfcroinv_cargausuario, AV178Cro_inventariowwds_66_tfcroinv_cargausuario_sel, AV179Cro_inventariowwds_67_tfcroinv_cargafecha, AV180Cro_inventariowwds_68_tfcroinv_cargafecha_to, lV181Cro_inventariowwds_69_tfcroinv_cargahora, AV182Cro_inventariowwds_70_tfcroinv_cargahora_sel});
		// The loop runs while the cursor's status is not 101. readNext at the end of each pass is
		// the only call in the loop that moves the cursor, so it is what can bring the loop to its
		// end.
		while ( (pr_default.getStatus(0) != 101) )
		{
			// Index 0 of each P00B12_ buffer holds the current row. Every column is copied into
			// its A field before any cell is written, because the column loop below reads only the
			// A fields.
			A1069CROINV_CargaHora = P00B12_A1069CROINV_CargaHora[0];
			// Each n flag is copied next to its value. No code in this method reads the n flags:
			// the cells are written from the A fields alone.
			n1069CROINV_CargaHora = P00B12_n1069CROINV_CargaHora[0];
			A1068CROINV_CargaFecha = P00B12_A1068CROINV_CargaFecha[0];
			n1068CROINV_CargaFecha = P00B12_n1068CROINV_CargaFecha[0];
			A1066CROINV_FechaRecepSocio = P00B12_A1066CROINV_FechaRecepSocio[0];
			n1066CROINV_FechaRecepSocio = P00B12_n1066CROINV_FechaRecepSocio[0];
			A1067CROINV_CargaUsuario = P00B12_A1067CROINV_CargaUsuario[0];
			n1067CROINV_CargaUsuario = P00B12_n1067CROINV_CargaUsuario[0];
			A1070CROINV_Homologado = P00B12_A1070CROINV_Homologado[0];
			n1070CROINV_Homologado = P00B12_n1070CROINV_Homologado[0];
			A1072CROINV_Empresa = P00B12_A1072CROINV_Empresa[0];
			n1072CROINV_Empresa = P00B12_n1072CROINV_Empresa[0];
			// NC, NINV, Modulo, Mandante, VELRANEX and tbCountry have no null flag copied here. Only
			// the columns that have one get one.
			A1038CROINV_NC = P00B12_A1038CROINV_NC[0];
			A1037CROINV_NINV = P00B12_A1037CROINV_NINV[0];
			A1036CROINV_Modulo = P00B12_A1036CROINV_Modulo[0];
			A1035CROINV_Mandante = P00B12_A1035CROINV_Mandante[0];
			A1071CROINV_VELRANEX = P00B12_A1071CROINV_VELRANEX[0];
			A1tbCountry = P00B12_A1tbCountry[0];
			// The descriptive, stock and price columns are never filters in the cursor call, but
			// they are still fetched and copied so that any of them can be exported when visible.
			A1039CROINV_TipoREP = P00B12_A1039CROINV_TipoREP[0];
			n1039CROINV_TipoREP = P00B12_n1039CROINV_TipoREP[0];
			A1040CROINV_SitioBodega = P00B12_A1040CROINV_SitioBodega[0];
			n1040CROINV_SitioBodega = P00B12_n1040CROINV_SitioBodega[0];
			A1041CROINV_Lagerort2 = P00B12_A1041CROINV_Lagerort2[0];
			n1041CROINV_Lagerort2 = P00B12_n1041CROINV_Lagerort2[0];
			A1042CROINV_NsubBodega = P00B12_A1042CROINV_NsubBodega[0];
			n1042CROINV_NsubBodega = P00B12_n1042CROINV_NsubBodega[0];
			A1043CROINV_GrupoMarca = P00B12_A1043CROINV_GrupoMarca[0];
			n1043CROINV_GrupoMarca = P00B12_n1043CROINV_GrupoMarca[0];
			A1044CROINV_TipoProd = P00B12_A1044CROINV_TipoProd[0];
			n1044CROINV_TipoProd = P00B12_n1044CROINV_TipoProd[0];
			A1045CROINV_NrepInt = P00B12_A1045CROINV_NrepInt[0];
			n1045CROINV_NrepInt = P00B12_n1045CROINV_NrepInt[0];
			A1046CROINV_StockObj = P00B12_A1046CROINV_StockObj[0];
			n1046CROINV_StockObj = P00B12_n1046CROINV_StockObj[0];
			A1047CROINV_StockReal = P00B12_A1047CROINV_StockReal[0];
			n1047CROINV_StockReal = P00B12_n1047CROINV_StockReal[0];
			A1048CROINV_StockRealAnt = P00B12_A1048CROINV_StockRealAnt[0];
			n1048CROINV_StockRealAnt = P00B12_n1048CROINV_StockRealAnt[0];
			A1049CROINV_SaltarStockReal = P00B12_A1049CROINV_SaltarStockReal[0];
			n1049CROINV_SaltarStockReal = P00B12_n1049CROINV_SaltarStockReal[0];
			A1050CROINV_ModificaStockReal = P00B12_A1050CROINV_ModificaStockReal[0];
			n1050CROINV_ModificaStockReal = P00B12_n1050CROINV_ModificaStockReal[0];
			A1051CROINV_CodigoMarca = P00B12_A1051CROINV_CodigoMarca[0];
			n1051CROINV_CodigoMarca = P00B12_n1051CROINV_CodigoMarca[0];
			A1052CROINV_NRep = P00B12_A1052CROINV_NRep[0];
			n1052CROINV_NRep = P00B12_n1052CROINV_NRep[0];
			A1053CROINV_Descripcion = P00B12_A1053CROINV_Descripcion[0];
			n1053CROINV_Descripcion = P00B12_n1053CROINV_Descripcion[0];
			A1054CROINV_NListaConteo = P00B12_A1054CROINV_NListaConteo[0];
			n1054CROINV_NListaConteo = P00B12_n1054CROINV_NListaConteo[0];
			A1055CROINV_SubBodega = P00B12_A1055CROINV_SubBodega[0];
			n1055CROINV_SubBodega = P00B12_n1055CROINV_SubBodega[0];
			A1056CROINV_MenorPC = P00B12_A1056CROINV_MenorPC[0];
			n1056CROINV_MenorPC = P00B12_n1056CROINV_MenorPC[0];
			A1057CROINV_MayorPC = P00B12_A1057CROINV_MayorPC[0];
			n1057CROINV_MayorPC = P00B12_n1057CROINV_MayorPC[0];
			A1058CROINV_UltimoPC = P00B12_A1058CROINV_UltimoPC[0];
			n1058CROINV_UltimoPC = P00B12_n1058CROINV_UltimoPC[0];
			A1059CROINV_PromPC = P00B12_A1059CROINV_PromPC[0];
			n1059CROINV_PromPC = P00B12_n1059CROINV_PromPC[0];
			A1060CROINV_ProvPpalActual = P00B12_A1060CROINV_ProvPpalActual[0];
			n1060CROINV_ProvPpalActual = P00B12_n1060CROINV_ProvPpalActual[0];
			A1061CROINV_UltimoVV = P00B12_A1061CROINV_UltimoVV[0];
			n1061CROINV_UltimoVV = P00B12_n1061CROINV_UltimoVV[0];
			A1062CROINV_PV = P00B12_A1062CROINV_PV[0];
			n1062CROINV_PV = P00B12_n1062CROINV_PV[0];
			A1063CROINV_GrupoDscto = P00B12_A1063CROINV_GrupoDscto[0];
			n1063CROINV_GrupoDscto = P00B12_n1063CROINV_GrupoDscto[0];
			A1064CROINV_UnidadMedida = P00B12_A1064CROINV_UnidadMedida[0];
			n1064CROINV_UnidadMedida = P00B12_n1064CROINV_UnidadMedida[0];
			A1065CROINV_SCProvPpal = P00B12_A1065CROINV_SCProvPpal[0];
			n1065CROINV_SCProvPpal = P00B12_n1065CROINV_SCProvPpal[0];
			// The row counter is raised before anything is written, so each record lands one row
			// below the previous one. Example: if AV14CellRow is 1 on entry, the first record goes
			// to row 2 and the third to row 4.
			AV14CellRow = (int)(AV14CellRow+1);
			// S172 runs once per record, before its cells are filled.
			S172( ) ;
			// If returnInSub comes back true, the method stops at once. The current row gets no
			// cells, and no further rows are read.
			if ( returnInSub )
			{
				// The cursor is closed before returning, so this exit does not leave cursor 0
				// open.
				pr_default.close(0);
				return;
			}
			// The offset is reset for each record, so every row starts again at AV15FirstColumn.
			AV43VisibleColumnCount = 0;
			// The column collection is walked by a 1-based index: AV183GXV2 runs from 1 through
			// Count, and each entry is read with Item(AV183GXV2).
			AV183GXV2 = 1;
			while ( AV183GXV2 <= AV35ColumnsSelector.gxTpr_Columns.Count )
			{
				// Each entry is cast to SdtWWPColumnsSelector_Column, which gives access to its
				// visibility flag and column name.
				AV37ColumnsSelector_Column = ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV35ColumnsSelector.gxTpr_Columns.Item(AV183GXV2));
				// Hidden columns are skipped without touching the offset, so visible columns sit
				// next to each other with no gaps. Example: with FirstColumn 1 and columns
				// tbCountry visible, NC hidden and Empresa visible, tbCountry goes to column 1 and
				// Empresa to column 2.
				if ( AV37ColumnsSelector_Column.gxTpr_Isvisible )
				{
					// The match is an exact StrCmp on the column name, so the names here must
					// match the selector's names exactly. A visible name that matches no branch
					// still uses up a column, which is left empty.
					if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "tbCountry") == 0 )
					{
						// GXt_char1 is cleared before each call, so a value from an earlier cell
						// cannot stay in it.
						GXt_char1 = "";
						// Text columns pass through wwp_export_securetext. The cell gets that
						// call's out value, not the raw field.
						new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute(  A1tbCountry, out  GXt_char1) ;
						// The cell position is the current row and AV15FirstColumn plus the number
						// of visible columns already placed in this row. The cell spans 1 by 1.
						AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
					}
					else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CROINV_VELRANEX") == 0 )
					{
						// Numeric columns go straight to the cell's Number property, with no
						// helper call.
						AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = A1071CROINV_VELRANEX;
					}
					else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CROINV_Mandante") == 0 )
					{
						AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = A1035CROINV_Mandante;
					}
					else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CROINV_Modulo") == 0 )
					{
						AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = A1036CROINV_Modulo;
					}
					else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CROINV_NINV") == 0 )
					{
						AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = A1037CROINV_NINV;
					}
					else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CROINV_NC") == 0 )
					{
						// NC is written as a number, the same way as VELRANEX, Mandante, Modulo
						// and NINV above it.
						AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = A1038CROINV_NC;
					}
					else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CROINV_Empresa") == 0 )
					{
						// Company goes through the same helper and is written as text.
						GXt_char1 = "";
						new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute(  A1072CROINV_Empresa, out  GXt_char1) ;
						AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
					}
					else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CROINV_Homologado") == 0 )
					{
						// Homologado is written as a number, not as text.
						AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = A1070CROINV_Homologado;
					}
					else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CROINV_CargaUsuario") == 0 )
					{
						// The user who did the load is written as text through the helper.
						GXt_char1 = "";
						new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute(  A1067CROINV_CargaUsuario, out  GXt_char1) ;
						AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
					}
					else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CROINV_FechaRecepSocio") == 0 )
					{
						// For date columns, ResetTime turns the date into a datetime at midnight,
						// and that datetime is what goes to the cell's Date property.
						GXt_dtime2 = DateTimeUtil.ResetTime( A1066CROINV_FechaRecepSocio ) ;
						// SetDateFormat is called right before every Date write in this method,
						// each time with the same arguments.
						AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
						AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime2;
					}
					else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CROINV_CargaFecha") == 0 )
					{
						// The load date follows the same steps: reset to midnight, set the format,
						// then write the Date.
						GXt_dtime2 = DateTimeUtil.ResetTime( A1068CROINV_CargaFecha ) ;
						AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
						AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime2;
					}
					else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CROINV_CargaHora") == 0 )
					{
						// The load time is a string column, so it is written as text through the
						// helper, not as a Date.
						GXt_char1 = "";
						new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute(  A1069CROINV_CargaHora, out  GXt_char1) ;
						AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
					}
					else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CROINV_TipoREP") == 0 )
					{
						// From TipoREP onward, the columns appear only in the export and are never
						// filters in the cursor call.
						GXt_char1 = "";
						new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute(  A1039CROINV_TipoREP, out  GXt_char1) ;
						AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
					}
					else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CROINV_SitioBodega") == 0 )
					{
						GXt_char1 = "";
						new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute(  A1040CROINV_SitioBodega, out  GXt_char1) ;
						AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
					}
					else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CROINV_Lagerort2") == 0 )
					{
						GXt_char1 = "";
						new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute(  A1041CROINV_Lagerort2, out  GXt_char1) ;
						AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
					}
					else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CROINV_NsubBodega") == 0 )
					{
						// NsubBodega is written as a number, unlike SitioBodega and Lagerort2
						// before it, which are written as text.
						AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = A1042CROINV_NsubBodega;
					}
					else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CROINV_GrupoMarca") == 0 )
					{
						GXt_char1 = "";
						new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute(  A1043CROINV_GrupoMarca, out  GXt_char1) ;
						AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
					}
					else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CROINV_TipoProd") == 0 )
					{
						GXt_char1 = "";
						new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute(  A1044CROINV_TipoProd, out  GXt_char1) ;
						AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
					}
					else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CROINV_NrepInt") == 0 )
					{
						GXt_char1 = "";
						new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute(  A1045CROINV_NrepInt, out  GXt_char1) ;
						AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
					}
					else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CROINV_StockObj") == 0 )
					{
						// StockObj, StockReal, StockRealAnt and the price columns below all go
						// through the helper into .Text. The cell therefore holds the helper's
						// string, not a Number.
						GXt_char1 = "";
						new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute(  A1046CROINV_StockObj, out  GXt_char1) ;
						AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
					}
					else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CROINV_StockReal") == 0 )
					{
						GXt_char1 = "";
						new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute(  A1047CROINV_StockReal, out  GXt_char1) ;
						AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
					}
					else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CROINV_StockRealAnt") == 0 )
					{
						GXt_char1 = "";
						new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute(  A1048CROINV_StockRealAnt, out  GXt_char1) ;
						AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
					}
					else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CROINV_SaltarStockReal") == 0 )
					{
						GXt_char1 = "";
						new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute(  A1049CROINV_SaltarStockReal, out  GXt_char1) ;
						AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
					}
					else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CROINV_ModificaStockReal") == 0 )
					{
						GXt_char1 = "";
						new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute(  A1050CROINV_ModificaStockReal, out  GXt_char1) ;
						AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
					}
					else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CROINV_CodigoMarca") == 0 )
					{
						GXt_char1 = "";
						new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute(  A1051CROINV_CodigoMarca, out  GXt_char1) ;
						AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
					}
					else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CROINV_NRep") == 0 )
					{
						GXt_char1 = "";
						new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute(  A1052CROINV_NRep, out  GXt_char1) ;
						AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
					}
					else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CROINV_Descripcion") == 0 )
					{
						GXt_char1 = "";
						new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute(  A1053CROINV_Descripcion, out  GXt_char1) ;
						AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
					}
					else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CROINV_NListaConteo") == 0 )
					{
						// NListaConteo is written as a number.
						AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = A1054CROINV_NListaConteo;
					}
					else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CROINV_SubBodega") == 0 )
					{
						GXt_char1 = "";
						new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute(  A1055CROINV_SubBodega, out  GXt_char1) ;
						AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
					}
					else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CROINV_MenorPC") == 0 )
					{
						// MenorPC, MayorPC, UltimoPC and PromPC are written as text through the
						// helper, like the stock columns.
						GXt_char1 = "";
						new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute(  A1056CROINV_MenorPC, out  GXt_char1) ;
						AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
					}
					else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CROINV_MayorPC") == 0 )
					{
						GXt_char1 = "";
						new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute(  A1057CROINV_MayorPC, out  GXt_char1) ;
						AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
					}
					else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CROINV_UltimoPC") == 0 )
					{
						GXt_char1 = "";
						new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute(  A1058CROINV_UltimoPC, out  GXt_char1) ;
						AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
					}
					else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CROINV_PromPC") == 0 )
					{
						GXt_char1 = "";
						new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute(  A1059CROINV_PromPC, out  GXt_char1) ;
						AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
					}
					else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CROINV_ProvPpalActual") == 0 )
					{
						GXt_char1 = "";
						new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute(  A1060CROINV_ProvPpalActual, out  GXt_char1) ;
						AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
					}
					else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CROINV_UltimoVV") == 0 )
					{
						// UltimoVV is the third date column and follows the same reset, format and
						// write steps as the two dates above.
						GXt_dtime2 = DateTimeUtil.ResetTime( A1061CROINV_UltimoVV ) ;
						AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
						AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime2;
					}
					else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CROINV_PV") == 0 )
					{
						// PV, GrupoDscto and UnidadMedida are written as text through the helper.
						GXt_char1 = "";
						new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute(  A1062CROINV_PV, out  GXt_char1) ;
						AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
					}
					else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CROINV_GrupoDscto") == 0 )
					{
						GXt_char1 = "";
						new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute(  A1063CROINV_GrupoDscto, out  GXt_char1) ;
						AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
					}
					else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CROINV_UnidadMedida") == 0 )
					{
						GXt_char1 = "";
						new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute(  A1064CROINV_UnidadMedida, out  GXt_char1) ;
						AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
					}
					else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CROINV_SCProvPpal") == 0 )
					{
						// SCProvPpal is the last column in the chain and is written as a number.
						AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = A1065CROINV_SCProvPpal;
					}
					// This increment sits outside the name chain but inside the visibility check.
					// Every visible column therefore moves the offset by one, whether or not a
					// branch wrote a cell.
					AV43VisibleColumnCount = (long)(AV43VisibleColumnCount+1);
				}
				// The index moves forward for hidden columns too, so the loop always ends after
				// Count passes.
				AV183GXV2 = (int)(AV183GXV2+1);
			}
			// S182 runs once per record, after all of that record's cells are written.
			S182( ) ;
			// This check works like the one after S172, but here the record's cells are already
			// written when the method stops.
			if ( returnInSub )
			{
				// This exit also closes the cursor before returning.
				pr_default.close(0);
				return;
			}
			// readNext fetches the next row into the P00B12_ buffers for the next pass and updates
			// the status the while condition tests.
			pr_default.readNext(0);
		}
		// This is the normal exit, after the last row. With no matching rows, the loop body never
		// runs and only this close happens, leaving AV14CellRow unchanged.
		pr_default.close(0);
	}

}
}
