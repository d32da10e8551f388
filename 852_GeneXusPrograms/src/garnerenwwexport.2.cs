/*
 * Writes the data rows of a spreadsheet export. A routine first copies the current filter settings
 * into a second set of variables, turns the text filters into LIKE-style patterns, and opens a
 * dynamic cursor with them. It then walks the matching records one at a time. For each record it
 * advances a shared row counter and calls a helper before the cells are written and another after.
 * It writes one cell for each visible entry of a column selector, counted from a first-column
 * offset. Text values pass through a separate export procedure before reaching the cell, numbers
 * and dates are written as typed values, and one status code is turned into a Spanish label. A
 * flag shared with the helpers lets either of them stop the loop; the cursor is then closed and
 * the routine returns at once.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.XML.XDocument;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs
{
	public partial class garnerenwwexport : GXProcedure
	{
		/// <summary>
		/// Fills AV11ExcelDocument with one row per record that passes the filters and the ordering
		/// held in AV17OrderedBy and AV18OrderedDsc. It relies on state set before the call:
		/// AV14CellRow (the row before the first data row), AV15FirstColumn, AV35ColumnsSelector,
		/// the workbook itself, and every filter field copied below. When no record matches, the
		/// loop body never runs, so AV14CellRow and the workbook are left as they were. Otherwise
		/// AV14CellRow ends on the row of the last record written, which any code that runs
		/// afterwards can use.
		/// </summary>
		protected void S161( )
		{
			/* 'PREPARECELLS' Routine */
			returnInSub = false;
			// Copies the first dynamic filter group: a selector, an operator, then one value for
			// each filterable attribute in a fixed order. Unlike groups 2 and 3, this group has no
			// enabled flag copied. The cursor parameters below are all taken from these copies,
			// not from the original fields, so a filter changed after this point has no effect on
			// this run.
			AV226Garnerenwwds_1_dynamicfiltersselector1 = AV19DynamicFiltersSelector1;
			AV227Garnerenwwds_2_dynamicfiltersoperator1 = AV20DynamicFiltersOperator1;
			AV228Garnerenwwds_3_ccsgrupoid1 = AV159VELRANEXGrupoID1;
			AV229Garnerenwwds_4_ccscodigo1 = AV162VELRANEXCodigo1;
			AV230Garnerenwwds_5_int_agente1 = AV163INT_Agente1;
			AV231Garnerenwwds_6_int_tipodocto1 = AV168INT_TipoDocto1;
			AV232Garnerenwwds_7_int_numero1 = AV156INT_Numero1;
			AV233Garnerenwwds_8_int_rut1 = AV169INT_Rut1;
			AV234Garnerenwwds_9_int_ccsnombre1 = AV116INT_VELRANEXNombre1;
			AV235Garnerenwwds_10_int_ccsempresa1 = AV170INT_VELRANEXEmpresa1;
			AV236Garnerenwwds_11_int_nombres1 = AV21INT_Nombres1;
			AV237Garnerenwwds_12_int_apellidos1 = AV172INT_Apellidos1;
			AV238Garnerenwwds_13_int_nombreempresa1 = AV173INT_NombreEmpresa1;
			AV239Garnerenwwds_14_int_correo1 = AV175INT_Correo1;
			AV240Garnerenwwds_15_int_postcaradvisor1 = AV176INT_POSTCarAdvisor1;
			AV241Garnerenwwds_16_int_fechacreacion1 = AV207INT_FechaCreacion1;
			AV242Garnerenwwds_17_int_fechacreacion_to1 = AV208INT_FechaCreacion_To1;
			AV243Garnerenwwds_18_int_ot_fechacierre1 = AV150INT_OT_FechaCierre1;
			AV244Garnerenwwds_19_int_ot_fechacierre_to1 = AV151INT_OT_FechaCierre_To1;
			AV245Garnerenwwds_20_int_uploadfecha1 = AV177INT_UploadFecha1;
			AV246Garnerenwwds_21_int_uploadfecha_to1 = AV178INT_UploadFecha_To1;
			AV247Garnerenwwds_22_int_uploadhora1 = AV179INT_UploadHora1;
			AV248Garnerenwwds_23_int_sfid1 = AV215INT_SFID1;
			AV249Garnerenwwds_24_int_vin1 = AV218INT_VIN1;
			// The second dynamic filter group starts with its enabled flag, then its selector and
			// operator. It then repeats the same attributes in the same order as group 1, so entry
			// n of group 2 lines up with entry n of group 1, offset by 25 in the numbering.
			AV250Garnerenwwds_25_dynamicfiltersenabled2 = AV22DynamicFiltersEnabled2;
			AV251Garnerenwwds_26_dynamicfiltersselector2 = AV23DynamicFiltersSelector2;
			AV252Garnerenwwds_27_dynamicfiltersoperator2 = AV24DynamicFiltersOperator2;
			AV253Garnerenwwds_28_ccsgrupoid2 = AV160VELRANEXGrupoID2;
			AV254Garnerenwwds_29_ccscodigo2 = AV164VELRANEXCodigo2;
			AV255Garnerenwwds_30_int_agente2 = AV165INT_Agente2;
			AV256Garnerenwwds_31_int_tipodocto2 = AV180INT_TipoDocto2;
			AV257Garnerenwwds_32_int_numero2 = AV157INT_Numero2;
			AV258Garnerenwwds_33_int_rut2 = AV181INT_Rut2;
			AV259Garnerenwwds_34_int_ccsnombre2 = AV117INT_VELRANEXNombre2;
			AV260Garnerenwwds_35_int_ccsempresa2 = AV182INT_VELRANEXEmpresa2;
			AV261Garnerenwwds_36_int_nombres2 = AV25INT_Nombres2;
			AV262Garnerenwwds_37_int_apellidos2 = AV184INT_Apellidos2;
			AV263Garnerenwwds_38_int_nombreempresa2 = AV185INT_NombreEmpresa2;
			AV264Garnerenwwds_39_int_correo2 = AV187INT_Correo2;
			AV265Garnerenwwds_40_int_postcaradvisor2 = AV188INT_POSTCarAdvisor2;
			AV266Garnerenwwds_41_int_fechacreacion2 = AV209INT_FechaCreacion2;
			AV267Garnerenwwds_42_int_fechacreacion_to2 = AV210INT_FechaCreacion_To2;
			AV268Garnerenwwds_43_int_ot_fechacierre2 = AV152INT_OT_FechaCierre2;
			AV269Garnerenwwds_44_int_ot_fechacierre_to2 = AV153INT_OT_FechaCierre_To2;
			AV270Garnerenwwds_45_int_uploadfecha2 = AV189INT_UploadFecha2;
			AV271Garnerenwwds_46_int_uploadfecha_to2 = AV190INT_UploadFecha_To2;
			AV272Garnerenwwds_47_int_uploadhora2 = AV191INT_UploadHora2;
			AV273Garnerenwwds_48_int_sfid2 = AV216INT_SFID2;
			AV274Garnerenwwds_49_int_vin2 = AV219INT_VIN2;
			// The third dynamic filter group has the same layout as group 2: enabled flag,
			// selector, operator and then the same attribute list. Its entries are numbered 50 to
			// 74, which keeps the three groups parallel in both the dynParam list and the execute
			// argument list.
			AV275Garnerenwwds_50_dynamicfiltersenabled3 = AV26DynamicFiltersEnabled3;
			AV276Garnerenwwds_51_dynamicfiltersselector3 = AV27DynamicFiltersSelector3;
			AV277Garnerenwwds_52_dynamicfiltersoperator3 = AV28DynamicFiltersOperator3;
			AV278Garnerenwwds_53_ccsgrupoid3 = AV161VELRANEXGrupoID3;
			AV279Garnerenwwds_54_ccscodigo3 = AV166VELRANEXCodigo3;
			AV280Garnerenwwds_55_int_agente3 = AV167INT_Agente3;
			AV281Garnerenwwds_56_int_tipodocto3 = AV192INT_TipoDocto3;
			AV282Garnerenwwds_57_int_numero3 = AV158INT_Numero3;
			AV283Garnerenwwds_58_int_rut3 = AV193INT_Rut3;
			AV284Garnerenwwds_59_int_ccsnombre3 = AV118INT_VELRANEXNombre3;
			AV285Garnerenwwds_60_int_ccsempresa3 = AV194INT_VELRANEXEmpresa3;
			AV286Garnerenwwds_61_int_nombres3 = AV29INT_Nombres3;
			AV287Garnerenwwds_62_int_apellidos3 = AV196INT_Apellidos3;
			AV288Garnerenwwds_63_int_nombreempresa3 = AV197INT_NombreEmpresa3;
			AV289Garnerenwwds_64_int_correo3 = AV199INT_Correo3;
			AV290Garnerenwwds_65_int_postcaradvisor3 = AV200INT_POSTCarAdvisor3;
			AV291Garnerenwwds_66_int_fechacreacion3 = AV211INT_FechaCreacion3;
			AV292Garnerenwwds_67_int_fechacreacion_to3 = AV212INT_FechaCreacion_To3;
			AV293Garnerenwwds_68_int_ot_fechacierre3 = AV154INT_OT_FechaCierre3;
			AV294Garnerenwwds_69_int_ot_fechacierre_to3 = AV155INT_OT_FechaCierre_To3;
			AV295Garnerenwwds_70_int_uploadfecha3 = AV201INT_UploadFecha3;
			AV296Garnerenwwds_71_int_uploadfecha_to3 = AV202INT_UploadFecha_To3;
			AV297Garnerenwwds_72_int_uploadhora3 = AV203INT_UploadHora3;
			AV298Garnerenwwds_73_int_sfid3 = AV217INT_SFID3;
			AV299Garnerenwwds_74_int_vin3 = AV220INT_VIN3;
			// Column filters come in three shapes. A free-text value pairs with an exact _Sel
			// value, as with country. A numeric or date range has a from value and a _To value, as
			// with CCSCodigo, INT_Agente and the three dates. INT_POSTCarAdvisor uses a
			// multi-select collection. UploadHora and SFID follow the value-plus-_Sel shape even
			// though they sit beside the date ranges.
			AV300Garnerenwwds_75_tftbcountry = AV46TFtbCountry;
			AV301Garnerenwwds_76_tftbcountry_sel = AV47TFtbCountry_Sel;
			AV302Garnerenwwds_77_tfccsgrupoid = AV48TFCCSGrupoID;
			AV303Garnerenwwds_78_tfccsgrupoid_sel = AV49TFCCSGrupoID_Sel;
			AV304Garnerenwwds_79_tfccscodigo = AV50TFCCSCodigo;
			AV305Garnerenwwds_80_tfccscodigo_to = AV51TFCCSCodigo_To;
			// Agente is filtered as a range, like CCSCodigo just above. Both values pass to the
			// cursor untouched, with no pattern built for them, because no lV variable is derived
			// from either.
			AV306Garnerenwwds_81_tfint_agente = AV135TFINT_Agente;
			AV307Garnerenwwds_82_tfint_agente_to = AV136TFINT_Agente_To;
			AV308Garnerenwwds_83_tfint_tipodocto = AV52TFINT_TipoDocto;
			AV309Garnerenwwds_84_tfint_tipodocto_sel = AV53TFINT_TipoDocto_Sel;
			AV310Garnerenwwds_85_tfint_numero = AV54TFINT_Numero;
			AV311Garnerenwwds_86_tfint_numero_sel = AV55TFINT_Numero_Sel;
			AV312Garnerenwwds_87_tfint_rut = AV56TFINT_Rut;
			AV313Garnerenwwds_88_tfint_rut_sel = AV57TFINT_Rut_Sel;
			AV314Garnerenwwds_89_tfint_ccsnombre = AV119TFINT_VELRANEXNombre;
			AV315Garnerenwwds_90_tfint_ccsnombre_sel = AV120TFINT_VELRANEXNombre_Sel;
			AV316Garnerenwwds_91_tfint_ccsempresa = AV121TFINT_VELRANEXEmpresa;
			AV317Garnerenwwds_92_tfint_ccsempresa_sel = AV122TFINT_VELRANEXEmpresa_Sel;
			AV318Garnerenwwds_93_tfint_nombres = AV58TFINT_Nombres;
			AV319Garnerenwwds_94_tfint_nombres_sel = AV59TFINT_Nombres_Sel;
			AV320Garnerenwwds_95_tfint_clientenora = AV60TFINT_ClienteNORA;
			AV321Garnerenwwds_96_tfint_clientenora_sel = AV61TFINT_ClienteNORA_Sel;
			AV322Garnerenwwds_97_tfint_apellidos = AV62TFINT_Apellidos;
			AV323Garnerenwwds_98_tfint_apellidos_sel = AV63TFINT_Apellidos_Sel;
			AV324Garnerenwwds_99_tfint_nombreempresa = AV64TFINT_NombreEmpresa;
			AV325Garnerenwwds_100_tfint_nombreempresa_sel = AV65TFINT_NombreEmpresa_Sel;
			AV326Garnerenwwds_101_tfint_correo = AV68TFINT_Correo;
			AV327Garnerenwwds_102_tfint_correo_sel = AV69TFINT_Correo_Sel;
			// The collection is copied as an object, and both the collection and its Count go to
			// dynParam. The count is what the cursor receives as a number, which tells it whether
			// any advisor status was selected at all.
			AV328Garnerenwwds_103_tfint_postcaradvisor_sels = AV205TFINT_POSTCarAdvisor_Sels;
			// The three column-filter date ranges (creation, OT closing, upload) each copy a from
			// and a _To value. They are passed to the cursor exactly as they are and get no
			// pattern processing.
			AV329Garnerenwwds_104_tfint_fechacreacion = AV96TFINT_FechaCreacion;
			AV330Garnerenwwds_105_tfint_fechacreacion_to = AV97TFINT_FechaCreacion_To;
			AV331Garnerenwwds_106_tfint_ot_fechacierre = AV113TFINT_OT_FechaCierre;
			AV332Garnerenwwds_107_tfint_ot_fechacierre_to = AV114TFINT_OT_FechaCierre_To;
			AV333Garnerenwwds_108_tfint_uploadfecha = AV143TFINT_UploadFecha;
			AV334Garnerenwwds_109_tfint_uploadfecha_to = AV144TFINT_UploadFecha_To;
			AV335Garnerenwwds_110_tfint_uploadhora = AV145TFINT_UploadHora;
			AV336Garnerenwwds_111_tfint_uploadhora_sel = AV146TFINT_UploadHora_Sel;
			AV337Garnerenwwds_112_tfint_sfid = AV213TFINT_SFID;
			AV338Garnerenwwds_113_tfint_sfid_sel = AV214TFINT_SFID_Sel;
			// dynParam gives cursor 0 the values its statement depends on, and it has to run
			// before the execute that follows. The list holds the raw filter copies, not the lV
			// patterns, which are built only after this call. It also holds the advisor selection
			// count, the current values of the record attribute fields and the ordering pair. The
			// position of each entry in the object array matters, so reordering or inserting a
			// value shifts every value after it.
			pr_default.dynParam(0, new Object[]{ new Object[]{
			                                     A967INT_POSTCarAdvisor, AV328Garnerenwwds_103_tfint_postcaradvisor_sels, AV226Garnerenwwds_1_dynamicfiltersselector1, AV227Garnerenwwds_2_dynamicfiltersoperator1, AV228Garnerenwwds_3_ccsgrupoid1, AV229Garnerenwwds_4_ccscodigo1, AV230Garnerenwwds_5_int_agente1, AV231Garnerenwwds_6_int_tipodocto1, AV232Garnerenwwds_7_int_numero1, AV233Garnerenwwds_8_int_rut1, AV234Garnerenwwds_9_int_ccsnombre1, AV235Garnerenwwds_10_int_ccsempresa1, AV236Garnerenwwds_11_int_nombres1, AV237Garnerenwwds_12_int_apellidos1, AV238Garnerenwwds_13_int_nombreempresa1, AV239Garnerenwwds_14_int_correo1, AV240Garnerenwwds_15_int_postcaradvisor1, AV241Garnerenwwds_16_int_fechacreacion1, AV242Garnerenwwds_17_int_fechacreacion_to1, AV243Garnerenwwds_18_int_ot_fechacierre1, AV244Garnerenwwds_19_int_ot_fechacierre_to1, AV245Garnerenwwds_20_int_uploadfecha1, AV246Garnerenwwds_21_int_uploadfecha_to1, AV247Garnerenwwds_22_int_uploadhora1, AV248Garnerenwwds_23_int_sfid1, AV249Garnerenwwds_24_int_vin1, AV250Garnerenwwds_25_dynamicfiltersenabled2, AV251Garnerenwwds_26_dynamicfiltersselector2, AV252Garnerenwwds_27_dynamicfiltersoperator2, AV253Garnerenwwds_28_ccsgrupoid2, AV254Garnerenwwds_29_ccscodigo2, AV255Garnerenwwds_30_int_agente2, AV256Garnerenwwds_31_int_tipodocto2, AV257Garnerenwwds_32_int_numero2, AV258Garnerenwwds_33_int_rut2, AV259Garnerenwwds_34_int_ccsnombre2, AV260Garnerenwwds_35_int_ccsempresa2, AV261Garnerenwwds_36_int_nombres2, AV262Garnerenwwds_37_int_apellidos2, AV263Garnerenwwds_38_int_nombreempresa2, AV264Garnerenwwds_39_int_correo2, AV265Garnerenwwds_40_int_postcaradvisor2, AV266Garnerenwwds_41_int_fechacreacion2, AV267Garnerenwwds_42_int_fechacreacion_to2, AV268Garnerenwwds_43_int_ot_fechacierre2, AV269Garnerenwwds_44_int_ot_fechacierre_to2, AV270Garnerenwwds_45_int_uploadfecha2, AV271Garnerenwwds_46_int_uploadfecha_to2, AV272Garnerenwwds_47_int_uploadhora2, AV273Garnerenwwds_48_int_sfid2, AV274Garnerenwwds_49_int_vin2, AV275Garnerenwwds_50_dynamicfiltersenabled3, AV276Garnerenwwds_51_dynamicfiltersselector3, AV277Garnerenwwds_52_dynamicfiltersoperator3, AV278Garnerenwwds_53_ccsgrupoid3, AV279Garnerenwwds_54_ccscodigo3, AV280Garnerenwwds_55_int_agente3, AV281Garnerenwwds_56_int_tipodocto3, AV282Garnerenwwds_57_int_numero3, AV283Garnerenwwds_58_int_rut3, AV284Garnerenwwds_59_int_ccsnombre3, AV285Garnerenwwds_60_int_ccsempresa3, AV286Garnerenwwds_61_int_nombres3, AV287Garnerenwwds_62_int_apellidos3, AV288Garnerenwwds_63_int_nombreempresa3, AV289Garnerenwwds_64_int_correo3, AV290Garnerenwwds_65_int_postcaradvisor3, AV291Garnerenwwds_66_int_fechacreacion3, AV292Garnerenwwds_67_int_fechacreacion_to3, AV293Garnerenwwds_68_int_ot_fechacierre3, AV294Garnerenwwds_69_int_ot_fechacierre_to3, AV295Garnerenwwds_70_int_uploadfecha3, AV296Garnerenwwds_71_int_uploadfecha_to3, AV297Garnerenwwds_72_int_uploadhora3, AV298Garnerenwwds_73_int_sfid3, AV299Garnerenwwds_74_int_vin3, AV301Garnerenwwds_76_tftbcountry_sel, AV300Garnerenwwds_75_tftbcountry, AV303Garnerenwwds_78_tfccsgrupoid_sel, AV302Garnerenwwds_77_tfccsgrupoid, AV304Garnerenwwds_79_tfccscodigo, AV305Garnerenwwds_80_tfccscodigo_to, AV306Garnerenwwds_81_tfint_agente, AV307Garnerenwwds_82_tfint_agente_to, AV309Garnerenwwds_84_tfint_tipodocto_sel, AV308Garnerenwwds_83_tfint_tipodocto, AV311Garnerenwwds_86_tfint_numero_sel, AV310Garnerenwwds_85_tfint_numero, AV313Garnerenwwds_88_tfint_rut_sel, AV312Garnerenwwds_87_tfint_rut, AV315Garnerenwwds_90_tfint_ccsnombre_sel, AV314Garnerenwwds_89_tfint_ccsnombre, AV317Garnerenwwds_92_tfint_ccsempresa_sel, AV316Garnerenwwds_91_tfint_ccsempresa, AV319Garnerenwwds_94_tfint_nombres_sel, AV318Garnerenwwds_93_tfint_nombres, AV321Garnerenwwds_96_tfint_clientenora_sel, AV320Garnerenwwds_95_tfint_clientenora, AV323Garnerenwwds_98_tfint_apellidos_sel, AV322Garnerenwwds_97_tfint_apellidos, AV325Garnerenwwds_100_tfint_nombreempresa_sel, AV324Garnerenwwds_99_tfint_nombreempresa, AV327Garnerenwwds_102_tfint_correo_sel, AV326Garnerenwwds_101_tfint_correo, AV328Garnerenwwds_103_tfint_postcaradvisor_sels.Count, AV329Garnerenwwds_104_tfint_fechacreacion, AV330Garnerenwwds_105_tfint_fechacreacion_to, AV331Garnerenwwds_106_tfint_ot_fechacierre, AV332Garnerenwwds_107_tfint_ot_fechacierre_to, AV333Garnerenwwds_108_tfint_uploadfecha, AV334Garnerenwwds_109_tfint_uploadfecha_to, AV336Garnerenwwds_111_tfint_uploadhora_sel, AV335Garnerenwwds_110_tfint_uploadhora, AV338Garnerenwwds_113_tfint_sfid_sel, AV337Garnerenwwds_112_tfint_sfid, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut, A960INT_VELRANEXNombre, A962INT_VELRANEXEmpresa, A417INT_Nombres, A418INT_Apellidos, A419INT_NombreEmpresa, A420INT_Correo, A433INT_FechaCreacion, A437INT_OT_FechaCierre, A993INT_UploadFecha, A994INT_UploadHora, A1269INT_SFID, A426INT_VIN, A1tbCountry, A546INT_ClienteNORA, AV17OrderedBy, AV18OrderedDsc } ,
			                                     new int[]{
			                                     2, 10, 2, 3, 3, 2, 8, 8, 8, 8, 8, 8, 10, 2, 3, 3, 2, 8, 8, 8, 8, 8, 8, 10, 2, 3, 3, 2, 8, 8, 8, 8, 8, 8, 3, 3, 3, 3, 3, 8, 8, 8, 8, 8, 8, 3, 3, 10, 10, 10, 10, 10, 10, 8, 10, 8, 10, 8, 10, 10, 10, 10, 10, 2, 10
			                                     }
			});
			// Fixed-width text filters become patterns by trimming trailing spaces and padding
			// with "%" up to the field width. For example, a group ID of "AB" becomes "AB"
			// followed by 18 "%" signs, filling 20 characters. An empty filter becomes twenty "%"
			// signs. Only the lV copy changes; the AV value keeps the user's text.
			lV228Garnerenwwds_3_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV228Garnerenwwds_3_ccsgrupoid1), 20, "%");
			lV228Garnerenwwds_3_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV228Garnerenwwds_3_ccsgrupoid1), 20, "%");
			// Document type uses a width of 3, so "F" becomes "F%%" and "FAC" stays "FAC" with no
			// wildcard added. A value that already fills the width therefore acts as an exact
			// match, with no trailing "%".
			lV231Garnerenwwds_6_int_tipodocto1 = StringUtil.PadR( StringUtil.RTrim( AV231Garnerenwwds_6_int_tipodocto1), 3, "%");
			lV231Garnerenwwds_6_int_tipodocto1 = StringUtil.PadR( StringUtil.RTrim( AV231Garnerenwwds_6_int_tipodocto1), 3, "%");
			// Number is padded to 12 characters. For example, "1234" becomes "1234" followed by
			// eight "%" signs.
			lV232Garnerenwwds_7_int_numero1 = StringUtil.PadR( StringUtil.RTrim( AV232Garnerenwwds_7_int_numero1), 12, "%");
			lV232Garnerenwwds_7_int_numero1 = StringUtil.PadR( StringUtil.RTrim( AV232Garnerenwwds_7_int_numero1), 12, "%");
			// Rut uses a width of 10, so "12345" becomes "12345%%%%%". The same 10 is used for
			// this field in groups 2 and 3 and in the column filter, so a change in width would
			// need changing in all four places.
			lV233Garnerenwwds_8_int_rut1 = StringUtil.PadR( StringUtil.RTrim( AV233Garnerenwwds_8_int_rut1), 10, "%");
			lV233Garnerenwwds_8_int_rut1 = StringUtil.PadR( StringUtil.RTrim( AV233Garnerenwwds_8_int_rut1), 10, "%");
			// Variable-length name fields take a single trailing "%" instead of padding. RTrim
			// removes the trailing blanks first, so "Soto   " becomes "Soto%" and an empty value
			// becomes just "%". The third argument to Concat is an empty separator, so nothing is
			// placed between the text and the wildcard.
			lV234Garnerenwwds_9_int_ccsnombre1 = StringUtil.Concat( StringUtil.RTrim( AV234Garnerenwwds_9_int_ccsnombre1), "%", "");
			lV234Garnerenwwds_9_int_ccsnombre1 = StringUtil.Concat( StringUtil.RTrim( AV234Garnerenwwds_9_int_ccsnombre1), "%", "");
			lV235Garnerenwwds_10_int_ccsempresa1 = StringUtil.Concat( StringUtil.RTrim( AV235Garnerenwwds_10_int_ccsempresa1), "%", "");
			lV235Garnerenwwds_10_int_ccsempresa1 = StringUtil.Concat( StringUtil.RTrim( AV235Garnerenwwds_10_int_ccsempresa1), "%", "");
			lV236Garnerenwwds_11_int_nombres1 = StringUtil.Concat( StringUtil.RTrim( AV236Garnerenwwds_11_int_nombres1), "%", "");
			lV236Garnerenwwds_11_int_nombres1 = StringUtil.Concat( StringUtil.RTrim( AV236Garnerenwwds_11_int_nombres1), "%", "");
			lV237Garnerenwwds_12_int_apellidos1 = StringUtil.Concat( StringUtil.RTrim( AV237Garnerenwwds_12_int_apellidos1), "%", "");
			lV237Garnerenwwds_12_int_apellidos1 = StringUtil.Concat( StringUtil.RTrim( AV237Garnerenwwds_12_int_apellidos1), "%", "");
			lV238Garnerenwwds_13_int_nombreempresa1 = StringUtil.Concat( StringUtil.RTrim( AV238Garnerenwwds_13_int_nombreempresa1), "%", "");
			lV238Garnerenwwds_13_int_nombreempresa1 = StringUtil.Concat( StringUtil.RTrim( AV238Garnerenwwds_13_int_nombreempresa1), "%", "");
			lV239Garnerenwwds_14_int_correo1 = StringUtil.Concat( StringUtil.RTrim( AV239Garnerenwwds_14_int_correo1), "%", "");
			lV239Garnerenwwds_14_int_correo1 = StringUtil.Concat( StringUtil.RTrim( AV239Garnerenwwds_14_int_correo1), "%", "");
			// Upload hour is padded to 8 characters. For example, "10:" becomes "10:%%%%%" and
			// "10:15:00" is left as it is.
			lV247Garnerenwwds_22_int_uploadhora1 = StringUtil.PadR( StringUtil.RTrim( AV247Garnerenwwds_22_int_uploadhora1), 8, "%");
			lV247Garnerenwwds_22_int_uploadhora1 = StringUtil.PadR( StringUtil.RTrim( AV247Garnerenwwds_22_int_uploadhora1), 8, "%");
			// SFID uses the widest padding, 40 characters, so a short value like "A1" gets 38 "%"
			// signs after it.
			lV248Garnerenwwds_23_int_sfid1 = StringUtil.PadR( StringUtil.RTrim( AV248Garnerenwwds_23_int_sfid1), 40, "%");
			lV248Garnerenwwds_23_int_sfid1 = StringUtil.PadR( StringUtil.RTrim( AV248Garnerenwwds_23_int_sfid1), 40, "%");
			// VIN takes the single-"%" form, like the name fields, not fixed-width padding.
			lV249Garnerenwwds_24_int_vin1 = StringUtil.Concat( StringUtil.RTrim( AV249Garnerenwwds_24_int_vin1), "%", "");
			lV249Garnerenwwds_24_int_vin1 = StringUtil.Concat( StringUtil.RTrim( AV249Garnerenwwds_24_int_vin1), "%", "");
			// Group 2 patterns follow exactly the same widths and styles as group 1. Group ID is
			// padded to 20, type to 3, number to 12, Rut to 10, hour to 8 and SFID to 40. The
			// name, company, mail and VIN fields take a single trailing "%".
			lV253Garnerenwwds_28_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV253Garnerenwwds_28_ccsgrupoid2), 20, "%");
			lV253Garnerenwwds_28_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV253Garnerenwwds_28_ccsgrupoid2), 20, "%");
			lV256Garnerenwwds_31_int_tipodocto2 = StringUtil.PadR( StringUtil.RTrim( AV256Garnerenwwds_31_int_tipodocto2), 3, "%");
			lV256Garnerenwwds_31_int_tipodocto2 = StringUtil.PadR( StringUtil.RTrim( AV256Garnerenwwds_31_int_tipodocto2), 3, "%");
			lV257Garnerenwwds_32_int_numero2 = StringUtil.PadR( StringUtil.RTrim( AV257Garnerenwwds_32_int_numero2), 12, "%");
			lV257Garnerenwwds_32_int_numero2 = StringUtil.PadR( StringUtil.RTrim( AV257Garnerenwwds_32_int_numero2), 12, "%");
			lV258Garnerenwwds_33_int_rut2 = StringUtil.PadR( StringUtil.RTrim( AV258Garnerenwwds_33_int_rut2), 10, "%");
			lV258Garnerenwwds_33_int_rut2 = StringUtil.PadR( StringUtil.RTrim( AV258Garnerenwwds_33_int_rut2), 10, "%");
			lV259Garnerenwwds_34_int_ccsnombre2 = StringUtil.Concat( StringUtil.RTrim( AV259Garnerenwwds_34_int_ccsnombre2), "%", "");
			lV259Garnerenwwds_34_int_ccsnombre2 = StringUtil.Concat( StringUtil.RTrim( AV259Garnerenwwds_34_int_ccsnombre2), "%", "");
			lV260Garnerenwwds_35_int_ccsempresa2 = StringUtil.Concat( StringUtil.RTrim( AV260Garnerenwwds_35_int_ccsempresa2), "%", "");
			lV260Garnerenwwds_35_int_ccsempresa2 = StringUtil.Concat( StringUtil.RTrim( AV260Garnerenwwds_35_int_ccsempresa2), "%", "");
			lV261Garnerenwwds_36_int_nombres2 = StringUtil.Concat( StringUtil.RTrim( AV261Garnerenwwds_36_int_nombres2), "%", "");
			lV261Garnerenwwds_36_int_nombres2 = StringUtil.Concat( StringUtil.RTrim( AV261Garnerenwwds_36_int_nombres2), "%", "");
			lV262Garnerenwwds_37_int_apellidos2 = StringUtil.Concat( StringUtil.RTrim( AV262Garnerenwwds_37_int_apellidos2), "%", "");
			lV262Garnerenwwds_37_int_apellidos2 = StringUtil.Concat( StringUtil.RTrim( AV262Garnerenwwds_37_int_apellidos2), "%", "");
			lV263Garnerenwwds_38_int_nombreempresa2 = StringUtil.Concat( StringUtil.RTrim( AV263Garnerenwwds_38_int_nombreempresa2), "%", "");
			lV263Garnerenwwds_38_int_nombreempresa2 = StringUtil.Concat( StringUtil.RTrim( AV263Garnerenwwds_38_int_nombreempresa2), "%", "");
			lV264Garnerenwwds_39_int_correo2 = StringUtil.Concat( StringUtil.RTrim( AV264Garnerenwwds_39_int_correo2), "%", "");
			lV264Garnerenwwds_39_int_correo2 = StringUtil.Concat( StringUtil.RTrim( AV264Garnerenwwds_39_int_correo2), "%", "");
			lV272Garnerenwwds_47_int_uploadhora2 = StringUtil.PadR( StringUtil.RTrim( AV272Garnerenwwds_47_int_uploadhora2), 8, "%");
			lV272Garnerenwwds_47_int_uploadhora2 = StringUtil.PadR( StringUtil.RTrim( AV272Garnerenwwds_47_int_uploadhora2), 8, "%");
			lV273Garnerenwwds_48_int_sfid2 = StringUtil.PadR( StringUtil.RTrim( AV273Garnerenwwds_48_int_sfid2), 40, "%");
			lV273Garnerenwwds_48_int_sfid2 = StringUtil.PadR( StringUtil.RTrim( AV273Garnerenwwds_48_int_sfid2), 40, "%");
			lV274Garnerenwwds_49_int_vin2 = StringUtil.Concat( StringUtil.RTrim( AV274Garnerenwwds_49_int_vin2), "%", "");
			lV274Garnerenwwds_49_int_vin2 = StringUtil.Concat( StringUtil.RTrim( AV274Garnerenwwds_49_int_vin2), "%", "");
			// Group 3 repeats the group 1 widths and styles so that all three groups match the
			// same way. A width change made for one group and not the others would make the same
			// text filter match different rows depending on the group slot it sits in.
			lV278Garnerenwwds_53_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV278Garnerenwwds_53_ccsgrupoid3), 20, "%");
			lV278Garnerenwwds_53_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV278Garnerenwwds_53_ccsgrupoid3), 20, "%");
			lV281Garnerenwwds_56_int_tipodocto3 = StringUtil.PadR( StringUtil.RTrim( AV281Garnerenwwds_56_int_tipodocto3), 3, "%");
			lV281Garnerenwwds_56_int_tipodocto3 = StringUtil.PadR( StringUtil.RTrim( AV281Garnerenwwds_56_int_tipodocto3), 3, "%");
			lV282Garnerenwwds_57_int_numero3 = StringUtil.PadR( StringUtil.RTrim( AV282Garnerenwwds_57_int_numero3), 12, "%");
			lV282Garnerenwwds_57_int_numero3 = StringUtil.PadR( StringUtil.RTrim( AV282Garnerenwwds_57_int_numero3), 12, "%");
			lV283Garnerenwwds_58_int_rut3 = StringUtil.PadR( StringUtil.RTrim( AV283Garnerenwwds_58_int_rut3), 10, "%");
			lV283Garnerenwwds_58_int_rut3 = StringUtil.PadR( StringUtil.RTrim( AV283Garnerenwwds_58_int_rut3), 10, "%");
			lV284Garnerenwwds_59_int_ccsnombre3 = StringUtil.Concat( StringUtil.RTrim( AV284Garnerenwwds_59_int_ccsnombre3), "%", "");
			lV284Garnerenwwds_59_int_ccsnombre3 = StringUtil.Concat( StringUtil.RTrim( AV284Garnerenwwds_59_int_ccsnombre3), "%", "");
			lV285Garnerenwwds_60_int_ccsempresa3 = StringUtil.Concat( StringUtil.RTrim( AV285Garnerenwwds_60_int_ccsempresa3), "%", "");
			lV285Garnerenwwds_60_int_ccsempresa3 = StringUtil.Concat( StringUtil.RTrim( AV285Garnerenwwds_60_int_ccsempresa3), "%", "");
			lV286Garnerenwwds_61_int_nombres3 = StringUtil.Concat( StringUtil.RTrim( AV286Garnerenwwds_61_int_nombres3), "%", "");
			lV286Garnerenwwds_61_int_nombres3 = StringUtil.Concat( StringUtil.RTrim( AV286Garnerenwwds_61_int_nombres3), "%", "");
			lV287Garnerenwwds_62_int_apellidos3 = StringUtil.Concat( StringUtil.RTrim( AV287Garnerenwwds_62_int_apellidos3), "%", "");
			lV287Garnerenwwds_62_int_apellidos3 = StringUtil.Concat( StringUtil.RTrim( AV287Garnerenwwds_62_int_apellidos3), "%", "");
			lV288Garnerenwwds_63_int_nombreempresa3 = StringUtil.Concat( StringUtil.RTrim( AV288Garnerenwwds_63_int_nombreempresa3), "%", "");
			lV288Garnerenwwds_63_int_nombreempresa3 = StringUtil.Concat( StringUtil.RTrim( AV288Garnerenwwds_63_int_nombreempresa3), "%", "");
			lV289Garnerenwwds_64_int_correo3 = StringUtil.Concat( StringUtil.RTrim( AV289Garnerenwwds_64_int_correo3), "%", "");
			lV289Garnerenwwds_64_int_correo3 = StringUtil.Concat( StringUtil.RTrim( AV289Garnerenwwds_64_int_correo3), "%", "");
			lV297Garnerenwwds_72_int_uploadhora3 = StringUtil.PadR( StringUtil.RTrim( AV297Garnerenwwds_72_int_uploadhora3), 8, "%");
			lV297Garnerenwwds_72_int_uploadhora3 = StringUtil.PadR( StringUtil.RTrim( AV297Garnerenwwds_72_int_uploadhora3), 8, "%");
			lV298Garnerenwwds_73_int_sfid3 = StringUtil.PadR( StringUtil.RTrim( AV298Garnerenwwds_73_int_sfid3), 40, "%");
			lV298Garnerenwwds_73_int_sfid3 = StringUtil.PadR( StringUtil.RTrim( AV298Garnerenwwds_73_int_sfid3), 40, "%");
			lV299Garnerenwwds_74_int_vin3 = StringUtil.Concat( StringUtil.RTrim( AV299Garnerenwwds_74_int_vin3), "%", "");
			lV299Garnerenwwds_74_int_vin3 = StringUtil.Concat( StringUtil.RTrim( AV299Garnerenwwds_74_int_vin3), "%", "");
			// Column-filter patterns are built only for the free-text half of each pair. The _Sel
			// values and the from/to ranges go to the cursor as they are. Country is padded to 3,
			// so "CL" becomes "CL%".
			lV300Garnerenwwds_75_tftbcountry = StringUtil.PadR( StringUtil.RTrim( AV300Garnerenwwds_75_tftbcountry), 3, "%");
			lV302Garnerenwwds_77_tfccsgrupoid = StringUtil.PadR( StringUtil.RTrim( AV302Garnerenwwds_77_tfccsgrupoid), 20, "%");
			lV308Garnerenwwds_83_tfint_tipodocto = StringUtil.PadR( StringUtil.RTrim( AV308Garnerenwwds_83_tfint_tipodocto), 3, "%");
			lV310Garnerenwwds_85_tfint_numero = StringUtil.PadR( StringUtil.RTrim( AV310Garnerenwwds_85_tfint_numero), 12, "%");
			lV312Garnerenwwds_87_tfint_rut = StringUtil.PadR( StringUtil.RTrim( AV312Garnerenwwds_87_tfint_rut), 10, "%");
			lV314Garnerenwwds_89_tfint_ccsnombre = StringUtil.Concat( StringUtil.RTrim( AV314Garnerenwwds_89_tfint_ccsnombre), "%", "");
			lV316Garnerenwwds_91_tfint_ccsempresa = StringUtil.Concat( StringUtil.RTrim( AV316Garnerenwwds_91_tfint_ccsempresa), "%", "");
			lV318Garnerenwwds_93_tfint_nombres = StringUtil.Concat( StringUtil.RTrim( AV318Garnerenwwds_93_tfint_nombres), "%", "");
			// ClienteNORA is padded to 20 with "%", while the name, surname, company and mail
			// column filters around it take a single trailing "%".
			lV320Garnerenwwds_95_tfint_clientenora = StringUtil.PadR( StringUtil.RTrim( AV320Garnerenwwds_95_tfint_clientenora), 20, "%");
			lV322Garnerenwwds_97_tfint_apellidos = StringUtil.Concat( StringUtil.RTrim( AV322Garnerenwwds_97_tfint_apellidos), "%", "");
			lV324Garnerenwwds_99_tfint_nombreempresa = StringUtil.Concat( StringUtil.RTrim( AV324Garnerenwwds_99_tfint_nombreempresa), "%", "");
			lV326Garnerenwwds_101_tfint_correo = StringUtil.Concat( StringUtil.RTrim( AV326Garnerenwwds_101_tfint_correo), "%", "");
			lV335Garnerenwwds_110_tfint_uploadhora = StringUtil.PadR( StringUtil.RTrim( AV335Garnerenwwds_110_tfint_uploadhora), 8, "%");
			// This is the last pattern. The cursor execute that follows passes lV values for every
			// text filter and AV values for numbers, dates and _Sel entries. Many values appear
			// more than once in that argument list: each group's CCSCodigo and Agente three times,
			// its from date four times followed by its _To date once, and each pattern twice.
			lV337Garnerenwwds_112_tfint_sfid = StringUtil.PadR( StringUtil.RTrim( AV337Garnerenwwds_112_tfint_sfid), 40, "%");
			/* Using cursor P004V2 */
			pr_default.execute(0, new Object[] {lV228Garnerenwwds_3_ccsgrupoid1, lV228Garnerenwwds_3_ccsgrupoid1, AV229Garnerenwwds_4_ccscodigo1, AV229Garnerenwwds_4_ccscodigo1, AV229Garnerenwwds_4_ccscodigo1, AV230Garnerenwwds_5_int_agente1, AV230Garnerenwwds_5_int_agente1, AV230Garnerenwwds_5_int_agente1, lV231Garnerenwwds_6_int_tipodocto1, lV231Garnerenwwds_6_int_tipodocto1, lV232Garnerenwwds_7_int_numero1, lV232Garnerenwwds_7_int_numero1, lV233Garnerenwwds_8_int_rut1, lV233Garnerenwwds_8_int_rut1, lV234Garnerenwwds_9_int_ccsnombre1, lV234Garnerenwwds_9_int_ccsnombre1, lV235Garnerenwwds_10_int_ccsempresa1, lV235Garnerenwwds_10_int_ccsempresa1, lV236Garnerenwwds_11_int_nombres1, lV236Garnerenwwds_11_int_nombres1, lV237Garnerenwwds_12_int_apellidos1, lV237Garnerenwwds_12_int_apellidos1, lV238Garnerenwwds_13_int_nombreempresa1, lV238Garnerenwwds_13_int_nombreempresa1, lV239Garnerenwwds_14_int_correo1, lV239Garnerenwwds_14_int_correo1, AV240Garnerenwwds_15_int_postcaradvisor1, AV241Garnerenwwds_16_int_fechacreacion1, AV241Garnerenwwds_16_int_fechacreacion1, AV241Garnerenwwds_16_int_fechacreacion1, AV241Garnerenwwds_16_int_fechacreacion1, AV242Garnerenwwds_17_int_fechacreacion_to1, AV243Garnerenwwds_18_int_ot_fechacierre1, AV243Garnerenwwds_18_int_ot_fechacierre1, AV243Garnerenwwds_18_int_ot_fechacierre1, AV243Garnerenwwds_18_int_ot_fechacierre1, AV244Garnerenwwds_19_int_ot_fechacierre_to1, AV245Garnerenwwds_20_int_uploadfecha1, AV245Garnerenwwds_20_int_uploadfecha1, AV245Garnerenwwds_20_int_uploadfecha1, AV245Garnerenwwds_20_int_uploadfecha1, AV246Garnerenwwds_21_int_uploadfecha_to1, lV247Garnerenwwds_22_int_uploadhora1, lV247Garnerenwwds_22_int_uploadhora1, lV248Garnerenwwds_23_int_sfid1, lV248Garnerenwwds_23_int_sfid1, lV249Garnerenwwds_24_int_vin1, lV249Garnerenwwds_24_int_vin1, lV253Garnerenwwds_28_ccsgrupoid2, lV253Garnerenwwds_28_ccsgrupoid2, AV254Garnerenwwds_29_ccscodigo2, AV254Garnerenwwds_29_ccscodigo2, AV254Garnerenwwds_29_ccscodigo2, AV255Garnerenwwds_30_int_agente2, AV255Garnerenwwds_30_int_agente2, AV255Garnerenwwds_30_int_agente2, lV256Garnerenwwds_31_int_tipodocto2, lV256Garnerenwwds_31_int_tipodocto2, lV257Garnerenwwds_32_int_numero2, lV257Garnerenwwds_32_int_numero2, lV258Garnerenwwds_33_int_rut2, lV258Garnerenwwds_33_int_rut2, lV259Garnerenwwds_34_int_ccsnombre2, lV259Garnerenwwds_34_int_ccsnombre2, lV260Garnerenwwds_35_int_ccsempresa2, lV260Garnerenwwds_35_int_ccsempresa2, lV261Garnerenwwds_36_int_nombres2, lV261Garnerenwwds_36_int_nombres2, lV262Garnerenwwds_37_int_apellidos2, lV262Garnerenwwds_37_int_apellidos2, lV263Garnerenwwds_38_int_nombreempresa2, lV263Garnerenwwds_38_int_nombreempresa2, lV264Garnerenwwds_39_int_correo2, lV264Garnerenwwds_39_int_correo2, AV265Garnerenwwds_40_int_postcaradvisor2, AV266Garnerenwwds_41_int_fechacreacion2, AV266Garnerenwwds_41_int_fechacreacion2, AV266Garnerenwwds_41_int_fechacreacion2, AV266Garnerenwwds_41_int_fechacreacion2, AV267Garnerenwwds_42_int_fechacreacion_to2, AV268Garnerenwwds_43_int_ot_fechacierre2, AV268Garnerenwwds_43_int_ot_fechacierre2, AV268Garnerenwwds_43_int_ot_fechacierre2, AV268Garnerenwwds_43_int_ot_fechacierre2, AV269Garnerenwwds_44_int_ot_fechacierre_to2, AV270Garnerenwwds_45_int_uploadfecha2, AV270Garnerenwwds_45_int_uploadfecha2, AV270Garnerenwwds_45_int_uploadfecha2, AV270Garnerenwwds_45_int_uploadfecha2, AV271Garnerenwwds_46_int_uploadfecha_to2, lV272Garnerenwwds_47_int_uploadhora2, lV272Garnerenwwds_47_int_uploadhora2, lV273Garnerenwwds_48_int_sfid2, lV273Garnerenwwds_48_int_sfid2, lV274Garnerenwwds_49_int_vin2, lV274Garnerenwwds_49_int_vin2, lV278Garnerenwwds_53_ccsgrupoid3, lV278Garnerenwwds_53_ccsgrupoid3, AV279Garnerenwwds_54_ccscodigo3, AV279Garnerenwwds_54_ccscodigo3, AV279Garnerenwwds_54_ccscodigo3, AV280Garnerenwwds_55_int_agente3, AV280Garnerenwwds_55_int_agente3, AV280Garnerenwwds_55_int_agente3, lV281Garnerenwwds_56_int_tipodocto3, lV281Garnerenwwds_56_int_tipodocto3, lV282Garnerenwwds_57_int_numero3, lV282Garnerenwwds_57_int_numero3, lV283Garnerenwwds_58_int_rut3, lV283Garnerenwwds_58_int_rut3, lV284Garnerenwwds_59_int_ccsnombre3, lV284Garnerenwwds_59_int_ccsnombre3, lV285Garnerenwwds_60_int_ccsempresa3, lV285Garnerenwwds_60_int_ccsempresa3, lV286Garnerenwwds_61_int_nombres3, lV286Garnerenwwds_61_int_nombres3, lV287Garnerenwwds_62_int_apellidos3, lV287Garnerenwwds_62_int_apellidos3, lV288Garnerenwwds_63_int_nombreempresa3, lV288Garnerenwwds_63_int_nombreempresa3, lV289Garnerenwwds_64_int_correo3, lV289Garnerenwwds_64_int_correo3, AV290Garnerenwwds_65_int_postcaradvisor3, AV291Garnerenwwds_66_int_fechacreacion3, AV291Garnerenwwds_66_int_fechacreacion3, AV291Garnerenwwds_66_int_fechacreacion3, AV291Garnerenwwds_66_int_fechacreacion3, AV292Garnerenwwds_67_int_fechacreacion_to3, AV293Garnerenwwds_68_int_ot_fechacierre3, AV293Garnerenwwds_68_int_ot_fechacierre3, AV293Garnerenwwds_68_int_ot_fechacierre3, AV293Garnerenwwds_68_int_ot_fechacierre3, AV294Garnerenwwds_69_int_ot_fechacierre_to3, AV295Garnerenwwds_70_int_uploadfecha3, AV295Garnerenwwds_70_int_uploadfecha3, AV295Garnerenwwds_70_int_uploadfecha3, AV295Garnerenwwds_70_int_uploadfecha3, AV296Garnerenwwds_71_int_uploadfecha_to3, lV297Garnerenwwds_72_int_uploadhora3, lV297Garnerenwwds_72_int_uploadhora3, lV298Garnerenwwds_73_int_sfid3, lV298Garnerenwwds_73_int_sfid3, lV299Garnerenwwds_74_int_vin3, lV299Garnerenwwds_74_int_vin3, lV300Garnerenwwds_75_tftbcountry, AV301Garnerenwwds_76_tftbcountry_sel, lV302Garnerenwwds_77_tfccsgrupoid, AV303Garnerenwwds_78_tfccsgrupoid_sel, AV304Garnerenwwds_79_tfccscodigo, AV305Garnerenwwds_80_tfccscodigo_to, AV306Garnerenwwds_81_tfint_agente, AV307Garnerenwwds_82_tfint_agente_to, lV308Garnerenwwds_83_tfint_tipodocto, AV309Garnerenwwds_84_tfint_tipodocto_sel, lV310Garnerenwwds_85_tfint_numero, AV311Garnerenwwds_86_tfint_numero_sel, lV312Garnerenwwds_87_tfint_rut, AV313Garnerenwwds_88_tfint_rut_sel, lV314Garnerenwwds_89_tfint_ccsnombre, AV315Garnerenwwds_90_tfint_ccsnombre_sel, lV316Garnerenwwds_91_tfint_ccsempresa, AV317Garnerenwwds_92_tfint_ccsempresa_sel, lV318Garnerenwwds_93_tfint_nombres, AV319Garnerenwwds_94_tfint_nombres_sel, lV320Garnerenwwds_95_tfint_clientenora, AV321Garnerenwwds_96_tfint_clientenora_sel, lV322Garnerenwwds_97_tfint_apellidos, AV323Garnerenwwds_98_tfint_apellidos_sel, lV324Garnerenwwds_99_tfint_nombreempresa, AV325Garnerenwwds_100_tfint_nombreempresa_sel, lV326Garnerenwwds_101_tfint_correo, AV327Garnerenwwds_102_tfint_correo_sel, AV329Garnerenwwds_104_tfint_fechacreacion, AV330Garnerenwwds_105_tfint_fechacreacion_to, AV331Garnerenwwds_106_tfint_ot_fechacierre, AV332Garnerenwwds_107_tfint_ot_fechacierre_to, AV333Garnerenwwds_108_tfint_uploadfecha, AV334Garnerenwwds_109_tfint_uploadfecha_to, lV335Garnerenwwds_110_tfint_uploadhora, AV336Garnerenwwds_111_tfint_uploadhora_sel, lV337Garnerenwwds_112_tfint_sfid, AV338Garnerenwwds_113_tfint_sfid_sel});
			// The loop keeps going while cursor 0 reports a status other than 101, which it treats
			// as the end of the results. Each pass works on the current row and then calls
			// readNext at the bottom. If the execute returns nothing, the loop body is skipped and
			// the cursor is closed straight away.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each pass copies element 0 of the P004V2 result buffers into the record fields.
				// Every nullable column copies its n flag beside it. The cell-writing code below
				// reads only the A fields.
				A546INT_ClienteNORA = P004V2_A546INT_ClienteNORA[0];
				n546INT_ClienteNORA = P004V2_n546INT_ClienteNORA[0];
				A1tbCountry = P004V2_A1tbCountry[0];
				A426INT_VIN = P004V2_A426INT_VIN[0];
				n426INT_VIN = P004V2_n426INT_VIN[0];
				A1269INT_SFID = P004V2_A1269INT_SFID[0];
				n1269INT_SFID = P004V2_n1269INT_SFID[0];
				A994INT_UploadHora = P004V2_A994INT_UploadHora[0];
				n994INT_UploadHora = P004V2_n994INT_UploadHora[0];
				A993INT_UploadFecha = P004V2_A993INT_UploadFecha[0];
				n993INT_UploadFecha = P004V2_n993INT_UploadFecha[0];
				A437INT_OT_FechaCierre = P004V2_A437INT_OT_FechaCierre[0];
				n437INT_OT_FechaCierre = P004V2_n437INT_OT_FechaCierre[0];
				A433INT_FechaCreacion = P004V2_A433INT_FechaCreacion[0];
				n433INT_FechaCreacion = P004V2_n433INT_FechaCreacion[0];
				A967INT_POSTCarAdvisor = P004V2_A967INT_POSTCarAdvisor[0];
				n967INT_POSTCarAdvisor = P004V2_n967INT_POSTCarAdvisor[0];
				A420INT_Correo = P004V2_A420INT_Correo[0];
				n420INT_Correo = P004V2_n420INT_Correo[0];
				A419INT_NombreEmpresa = P004V2_A419INT_NombreEmpresa[0];
				n419INT_NombreEmpresa = P004V2_n419INT_NombreEmpresa[0];
				A418INT_Apellidos = P004V2_A418INT_Apellidos[0];
				n418INT_Apellidos = P004V2_n418INT_Apellidos[0];
				A417INT_Nombres = P004V2_A417INT_Nombres[0];
				n417INT_Nombres = P004V2_n417INT_Nombres[0];
				A962INT_VELRANEXEmpresa = P004V2_A962INT_VELRANEXEmpresa[0];
				n962INT_VELRANEXEmpresa = P004V2_n962INT_VELRANEXEmpresa[0];
				A960INT_VELRANEXNombre = P004V2_A960INT_VELRANEXNombre[0];
				n960INT_VELRANEXNombre = P004V2_n960INT_VELRANEXNombre[0];
				// Rut, number, document type, agent, code and group ID, along with the country
				// copied above, are copied without a null flag.
				A545INT_Rut = P004V2_A545INT_Rut[0];
				A416INT_Numero = P004V2_A416INT_Numero[0];
				A544INT_TipoDocto = P004V2_A544INT_TipoDocto[0];
				A968INT_Agente = P004V2_A968INT_Agente[0];
				A3VELRANEXCodigo = P004V2_A3VELRANEXCodigo[0];
				A2VELRANEXGrupoID = P004V2_A2VELRANEXGrupoID[0];
				// From here on, the copied fields appear only as cell values. Giro, the phones,
				// the address, the vehicle data, the SII data, the OT data, the totals and the TGT
				// fields are not part of the values given to dynParam.
				A577INT_Giro = P004V2_A577INT_Giro[0];
				n577INT_Giro = P004V2_n577INT_Giro[0];
				A421INT_TelefonoFijo = P004V2_A421INT_TelefonoFijo[0];
				n421INT_TelefonoFijo = P004V2_n421INT_TelefonoFijo[0];
				A422INT_TelefonoCelular = P004V2_A422INT_TelefonoCelular[0];
				n422INT_TelefonoCelular = P004V2_n422INT_TelefonoCelular[0];
				A423INT_DireccionCompleta = P004V2_A423INT_DireccionCompleta[0];
				n423INT_DireccionCompleta = P004V2_n423INT_DireccionCompleta[0];
				A817INT_Tratamiento = P004V2_A817INT_Tratamiento[0];
				n817INT_Tratamiento = P004V2_n817INT_Tratamiento[0];
				A424INT_Comuna = P004V2_A424INT_Comuna[0];
				n424INT_Comuna = P004V2_n424INT_Comuna[0];
				A425INT_Ciudad = P004V2_A425INT_Ciudad[0];
				n425INT_Ciudad = P004V2_n425INT_Ciudad[0];
				A427INT_Patente = P004V2_A427INT_Patente[0];
				n427INT_Patente = P004V2_n427INT_Patente[0];
				A428INT_Kilometraje = P004V2_A428INT_Kilometraje[0];
				n428INT_Kilometraje = P004V2_n428INT_Kilometraje[0];
				A429INT_CodigoMarca = P004V2_A429INT_CodigoMarca[0];
				n429INT_CodigoMarca = P004V2_n429INT_CodigoMarca[0];
				A430INT_AnoAaK = P004V2_A430INT_AnoAaK[0];
				n430INT_AnoAaK = P004V2_n430INT_AnoAaK[0];
				A431INT_CodigoModelo = P004V2_A431INT_CodigoModelo[0];
				n431INT_CodigoModelo = P004V2_n431INT_CodigoModelo[0];
				A432INT_Version = P004V2_A432INT_Version[0];
				n432INT_Version = P004V2_n432INT_Version[0];
				A442INT_TotalInsumosPanol = P004V2_A442INT_TotalInsumosPanol[0];
				n442INT_TotalInsumosPanol = P004V2_n442INT_TotalInsumosPanol[0];
				A547INT_SIICodigo = P004V2_A547INT_SIICodigo[0];
				n547INT_SIICodigo = P004V2_n547INT_SIICodigo[0];
				A548INT_SIIFolio = P004V2_A548INT_SIIFolio[0];
				n548INT_SIIFolio = P004V2_n548INT_SIIFolio[0];
				A961INT_SIIFecha = P004V2_A961INT_SIIFecha[0];
				n961INT_SIIFecha = P004V2_n961INT_SIIFecha[0];
				A444INT_OT_Tipo = P004V2_A444INT_OT_Tipo[0];
				n444INT_OT_Tipo = P004V2_n444INT_OT_Tipo[0];
				A989OTDestinosID = P004V2_A989OTDestinosID[0];
				n989OTDestinosID = P004V2_n989OTDestinosID[0];
				A581INT_OT_TipoHomologado = P004V2_A581INT_OT_TipoHomologado[0];
				n581INT_OT_TipoHomologado = P004V2_n581INT_OT_TipoHomologado[0];
				A435INT_OT_NombreAsesor = P004V2_A435INT_OT_NombreAsesor[0];
				n435INT_OT_NombreAsesor = P004V2_n435INT_OT_NombreAsesor[0];
				A436INT_OT_NombreTecnico = P004V2_A436INT_OT_NombreTecnico[0];
				n436INT_OT_NombreTecnico = P004V2_n436INT_OT_NombreTecnico[0];
				A945INT_TotalMO = P004V2_A945INT_TotalMO[0];
				n945INT_TotalMO = P004V2_n945INT_TotalMO[0];
				A946INT_TotalRepuesto = P004V2_A946INT_TotalRepuesto[0];
				n946INT_TotalRepuesto = P004V2_n946INT_TotalRepuesto[0];
				A947INT_TotalLubricante = P004V2_A947INT_TotalLubricante[0];
				n947INT_TotalLubricante = P004V2_n947INT_TotalLubricante[0];
				A948INT_TotalAdicional = P004V2_A948INT_TotalAdicional[0];
				n948INT_TotalAdicional = P004V2_n948INT_TotalAdicional[0];
				A949INT_TotalDescuento = P004V2_A949INT_TotalDescuento[0];
				n949INT_TotalDescuento = P004V2_n949INT_TotalDescuento[0];
				A965INT_TotalBruto = P004V2_A965INT_TotalBruto[0];
				n965INT_TotalBruto = P004V2_n965INT_TotalBruto[0];
				A1197INT_SeccionBase = P004V2_A1197INT_SeccionBase[0];
				n1197INT_SeccionBase = P004V2_n1197INT_SeccionBase[0];
				A1198INT_TipoFacturacion = P004V2_A1198INT_TipoFacturacion[0];
				n1198INT_TipoFacturacion = P004V2_n1198INT_TipoFacturacion[0];
				A1201INT_TGT_Marca = P004V2_A1201INT_TGT_Marca[0];
				n1201INT_TGT_Marca = P004V2_n1201INT_TGT_Marca[0];
				A1205INT_TGT_Color = P004V2_A1205INT_TGT_Color[0];
				n1205INT_TGT_Color = P004V2_n1205INT_TGT_Color[0];
				A1202INT_TGT_Modelo = P004V2_A1202INT_TGT_Modelo[0];
				n1202INT_TGT_Modelo = P004V2_n1202INT_TGT_Modelo[0];
				A1206INT_TGT_Motor = P004V2_A1206INT_TGT_Motor[0];
				n1206INT_TGT_Motor = P004V2_n1206INT_TGT_Motor[0];
				A1204INT_TGT_Version = P004V2_A1204INT_TGT_Version[0];
				n1204INT_TGT_Version = P004V2_n1204INT_TGT_Version[0];
				A1203INT_TGT_AaK = P004V2_A1203INT_TGT_AaK[0];
				n1203INT_TGT_AaK = P004V2_n1203INT_TGT_AaK[0];
				A964INT_TotalNeto = P004V2_A964INT_TotalNeto[0];
				n964INT_TotalNeto = P004V2_n964INT_TotalNeto[0];
				// The row counter moves forward before the helper call and before any cell is
				// written, so the row given to the helper is the one this record fills. For
				// example, if the caller leaves AV14CellRow at 3, the first record goes to row 4
				// and the second to row 5.
				AV14CellRow = (int)(AV14CellRow+1);
				// S172 runs once for each record, after the fields are loaded and the row has
				// moved forward, but before any cell of the row is written.
				S172( ) ;
				// A stop request raised inside the helper is honoured here. The cursor is closed
				// and the routine returns, leaving returnInSub true so that whatever called this
				// routine can tell that the export stopped early.
				if ( returnInSub )
				{
					pr_default.close(0);
					returnInSub = true;
					return;
				}
				// The column offset goes back to zero for each record, so every row starts again
				// at AV15FirstColumn.
				AV43VisibleColumnCount = 0;
				// The selector is walked with a 1-based index up to Count inclusive, as Item
				// expects. An empty selector skips the inner loop, and the row keeps only what the
				// helpers write.
				AV339GXV3 = 1;
				while ( AV339GXV3 <= AV35ColumnsSelector.gxTpr_Columns.Count )
				{
					// Each selector item is cast to SdtWWPColumnsSelector_Column so its name and
					// visibility can be read.
					AV37ColumnsSelector_Column = ((SdtWWPColumnsSelector_Column)AV35ColumnsSelector.gxTpr_Columns.Item(AV339GXV3));
					// Hidden columns are skipped before the offset is increased, so they take up
					// no space in the sheet. For example, if the selector holds A visible, B
					// hidden and C visible, A goes to AV15FirstColumn and C to AV15FirstColumn+1.
					if ( AV37ColumnsSelector_Column.gxTpr_Isvisible )
					{
						// The value is chosen by an exact StrCmp between the column name and each
						// name below. A visible name that matches no branch writes nothing, but
						// the offset still moves forward at the end, so that cell stays empty.
						if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "tbCountry") == 0 )
						{
							// GXt_char1 is a scratch variable shared by all the text branches. It
							// is cleared before each call, and the cell gets whatever text the
							// call puts into it through the out parameter, not the attribute
							// itself.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A1tbCountry, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VELRANEXGrupoID") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A2VELRANEXGrupoID, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VELRANEXCodigo") == 0 )
						{
							// Code is written as a number through the Number property, so the
							// sheet gets a numeric cell and not text.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = A3VELRANEXCodigo;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_Agente") == 0 )
						{
							// Agent is written as a numeric cell, like the code above it, with no
							// text conversion.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = A968INT_Agente;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_TipoDocto") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A544INT_TipoDocto, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_Numero") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A416INT_Numero, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_Rut") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A545INT_Rut, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_VELRANEXNombre") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A960INT_VELRANEXNombre, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_VELRANEXEmpresa") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A962INT_VELRANEXEmpresa, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_Nombres") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A417INT_Nombres, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_ClienteNORA") == 0 )
						{
							// ClienteNORA goes out as text through the same export call, even
							// though it is not loaded with the other name fields.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A546INT_ClienteNORA, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_Apellidos") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A418INT_Apellidos, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_NombreEmpresa") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A419INT_NombreEmpresa, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_Giro") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A577INT_Giro, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_Correo") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A420INT_Correo, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_POSTCarAdvisor") == 0 )
						{
							// The cell is blanked first, so a status code with no branch below,
							// such as 10, leaves an empty string. The tests cannot overlap, so
							// checking 4 before 3 and 9 before 7 gives the same result as checking
							// them in numeric order.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = "";
							if ( A967INT_POSTCarAdvisor == 0 )
							{
								// Code 0 gets its label here. The other branches each set one
								// fixed label for their own code and leave every other cell alone.
								AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = "No se ha Enviado";
							}
							else if ( A967INT_POSTCarAdvisor == 1 )
							{
								AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = "Se Envio";
							}
							else if ( A967INT_POSTCarAdvisor == 2 )
							{
								AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = "No Cumple";
							}
							else if ( A967INT_POSTCarAdvisor == 4 )
							{
								AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = "Sin KVPS";
							}
							else if ( A967INT_POSTCarAdvisor == 3 )
							{
								AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = "Error Fecha";
							}
							else if ( A967INT_POSTCarAdvisor == 5 )
							{
								AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = "OT Destino Bloqueada";
							}
							else if ( A967INT_POSTCarAdvisor == 6 )
							{
								AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = "No Envia por Marca";
							}
							else if ( A967INT_POSTCarAdvisor == 9 )
							{
								AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = "Homologada";
							}
							else if ( A967INT_POSTCarAdvisor == 7 )
							{
								AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = "Para Envio";
							}
							else if ( A967INT_POSTCarAdvisor == 8 )
							{
								AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = "Rut VELRANEX";
							}
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_FechaCreacion") == 0 )
						{
							// ResetTime drops the time of day, so only the date part is stored.
							// The date format is set before each date cell is written, with the
							// same arguments every time, and the value is then written through the
							// Date property and not as text.
							GXt_dtime2 = DateTimeUtil.ResetTime( A433INT_FechaCreacion ) ;
							AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime2;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_OT_FechaCierre") == 0 )
						{
							// OT closing date is handled the same way as the creation date: time
							// removed, format set, then written as a date cell.
							GXt_dtime2 = DateTimeUtil.ResetTime( A437INT_OT_FechaCierre ) ;
							AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime2;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_UploadFecha") == 0 )
						{
							// Upload date is written as a date cell. The separate upload hour
							// column is written as text further down.
							GXt_dtime2 = DateTimeUtil.ResetTime( A993INT_UploadFecha ) ;
							AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime2;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_UploadHora") == 0 )
						{
							// UploadHora goes out as text through the export call, not as a time
							// or date value.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A994INT_UploadHora, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_TelefonoFijo") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A421INT_TelefonoFijo, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_TelefonoCelular") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A422INT_TelefonoCelular, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_DireccionCompleta") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A423INT_DireccionCompleta, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_Tratamiento") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A817INT_Tratamiento, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_Comuna") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A424INT_Comuna, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_Ciudad") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A425INT_Ciudad, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_VIN") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A426INT_VIN, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_Patente") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A427INT_Patente, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_Kilometraje") == 0 )
						{
							// Mileage is written straight through the Number property, with no
							// cast needed.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = A428INT_Kilometraje;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_CodigoMarca") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A429INT_CodigoMarca, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_AnoAaK") == 0 )
						{
							// INT_AnoAaK is written as a number, while the similar INT_TGT_AaK
							// further down is written as a date.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = A430INT_AnoAaK;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_CodigoModelo") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A431INT_CodigoModelo, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_Version") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A432INT_Version, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_TotalInsumosPanol") == 0 )
						{
							// Totals and OTDestinosID are cast to double before being written to
							// Number. SIICodigo, SIIFolio, code, agent and mileage are assigned
							// with no cast.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A442INT_TotalInsumosPanol);
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_SIICodigo") == 0 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = A547INT_SIICodigo;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_SIIFolio") == 0 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = A548INT_SIIFolio;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_SIIFecha") == 0 )
						{
							// The SII date follows the same date-cell pattern: time removed,
							// format set, then written as a date.
							GXt_dtime2 = DateTimeUtil.ResetTime( A961INT_SIIFecha ) ;
							AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime2;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_OT_Tipo") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A444INT_OT_Tipo, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "OTDestinosID") == 0 )
						{
							// OTDestinosID is written as a number with an explicit double cast.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A989OTDestinosID);
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_OT_TipoHomologado") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A581INT_OT_TipoHomologado, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_OT_NombreAsesor") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A435INT_OT_NombreAsesor, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_OT_NombreTecnico") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A436INT_OT_NombreTecnico, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_TotalMO") == 0 )
						{
							// The total columns (labour, parts, lubricant, additional, discount,
							// net, gross) are each written as numeric cells, each with the same
							// double cast.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A945INT_TotalMO);
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_TotalRepuesto") == 0 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A946INT_TotalRepuesto);
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_TotalLubricante") == 0 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A947INT_TotalLubricante);
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_TotalAdicional") == 0 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A948INT_TotalAdicional);
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_TotalDescuento") == 0 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A949INT_TotalDescuento);
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_TotalNeto") == 0 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A964INT_TotalNeto);
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_TotalBruto") == 0 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A965INT_TotalBruto);
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_SeccionBase") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A1197INT_SeccionBase, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_TipoFacturacion") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A1198INT_TipoFacturacion, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_TGT_Marca") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A1201INT_TGT_Marca, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_TGT_Color") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A1205INT_TGT_Color, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_TGT_Modelo") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A1202INT_TGT_Modelo, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_TGT_Motor") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A1206INT_TGT_Motor, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_TGT_Version") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A1204INT_TGT_Version, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_TGT_AaK") == 0 )
						{
							// TGT_AaK is stored as a date with its time removed, unlike
							// INT_AnoAaK, which is written as a plain number.
							GXt_dtime2 = DateTimeUtil.ResetTime( A1203INT_TGT_AaK ) ;
							AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime2;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "INT_SFID") == 0 )
						{
							// SFID is the last column name checked. Any visible column name after
							// this that matches none of the branches is left empty.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A1269INT_SFID, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						// This runs for every visible column, whether or not its name matched a
						// branch, so each visible selector entry always takes exactly one sheet
						// column.
						AV43VisibleColumnCount = (long)(AV43VisibleColumnCount+1);
					}
					// The index moves forward for hidden and visible entries alike, which ends the
					// inner loop once every selector item has been checked.
					AV339GXV3 = (int)(AV339GXV3+1);
				}
				// S182 runs after all the cells of the current row are written and before the
				// cursor moves on.
				S182( ) ;
				// A stop request from the second helper is handled the same way as the first: the
				// cursor is closed, the flag stays true and the routine returns.
				if ( returnInSub )
				{
					pr_default.close(0);
					returnInSub = true;
					return;
				}
				// The cursor moves only after both helpers have run and neither asked to stop, so
				// an early stop leaves the current record as the last one written.
				pr_default.readNext(0);
			}
			// The cursor is closed here once status 101 ends the loop, including when there were
			// no rows at all.
			pr_default.close(0);
		}

	}
}
