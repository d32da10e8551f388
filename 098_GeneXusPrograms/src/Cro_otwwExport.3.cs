/*
 * Runs the database query behind a spreadsheet export and writes one worksheet row for each record
 * it returns. S161 first copies every filter value into a parallel set of Cro_otwwds fields and
 * turns the text filters into LIKE patterns. It then registers the dynamic parameters for cursor 0
 * and opens it. For each record it loads the row buffers into the attribute fields, moves
 * AV14CellRow down one row and calls the before-line routine S172. It then writes each visible
 * column of AV35ColumnsSelector into the next cell from AV15FirstColumn, calls the after-line
 * routine S182 and reads on. Either routine can end the export early by setting returnInSub, which
 * closes the cursor first.
 */
using System;
using GeneXus.Application;
using System.Web;
using System.Data.SqlClient;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	public partial class cro_otwwexport : GXProcedure
	{

		/// <summary>
		/// Opens cursor 0 with the current filters and writes every record it returns into
		/// AV11ExcelDocument. Nothing here sets AV11ExcelDocument, AV35ColumnsSelector, AV14CellRow
		/// or AV15FirstColumn, so they must already hold usable values before the call. returnInSub
		/// is cleared on entry so that a true value left by an earlier routine cannot end this one.
		/// On return it is true only when S172 or S182 asked to stop. After a normal end of the
		/// record loop it is false, because the last check found it false and nothing later changes
		/// it.
		/// </summary>
		protected void S161( )
		{
			/* 'OPENCURSOR' Routine */
			returnInSub = false;
			// Copies the first dynamic filter group: selector, operator, then one value field for
			// each filterable column, with From and To pairs for the date ranges. Only these
			// copies, not the AV19..AV63 originals, are handed to the cursor below. Changing a
			// source field after this point has no effect on the query. Group 1 has no enabled
			// flag among the copied values, unlike groups 2 and 3, so whether it takes part
			// depends only on its selector and values.
			AV162Cro_otwwds_1_dynamicfiltersselector1 = AV19DynamicFiltersSelector1;
			AV163Cro_otwwds_2_dynamicfiltersoperator1 = AV20DynamicFiltersOperator1;
			AV164Cro_otwwds_3_cro_velranex1 = AV49CRO_VELRANEX1;
			AV165Cro_otwwds_4_cro_numot1 = AV50CRO_NumOT1;
			AV166Cro_otwwds_5_cro_tipoot1 = AV51CRO_TipoOT1;
			AV167Cro_otwwds_6_cro_cliente1 = AV21CRO_Cliente1;
			AV168Cro_otwwds_7_cro_patente1 = AV52CRO_Patente1;
			AV169Cro_otwwds_8_cro_marcacomp1 = AV53CRO_MarcaComp1;
			AV170Cro_otwwds_9_cro_modelocod1 = AV54CRO_ModeloCod1;
			AV171Cro_otwwds_10_cro_totalreb1 = AV55CRO_TotalREB1;
			AV172Cro_otwwds_11_cro_totalren1 = AV56CRO_TotalREN1;
			AV173Cro_otwwds_12_cro_foliointerno1 = AV57CRO_FolioInterno1;
			AV174Cro_otwwds_13_cro_homologado1 = AV58CRO_Homologado1;
			AV175Cro_otwwds_14_cro_fechadev1 = AV128CRO_FechaDev1;
			AV176Cro_otwwds_15_cro_fechadev_to1 = AV129CRO_FechaDev_To1;
			AV177Cro_otwwds_16_cro_fechafact1 = AV134CRO_FechaFact1;
			AV178Cro_otwwds_17_cro_fechafact_to1 = AV135CRO_FechaFact_To1;
			AV179Cro_otwwds_18_cro_fechafactgar1 = AV136CRO_FechaFactGar1;
			AV180Cro_otwwds_19_cro_fechafactgar_to1 = AV137CRO_FechaFactGar_To1;
			AV181Cro_otwwds_20_cro_fechagdd1 = AV138CRO_FechaGdd1;
			AV182Cro_otwwds_21_cro_fechagdd_to1 = AV139CRO_FechaGdd_To1;
			AV183Cro_otwwds_22_cro_fechaorden1 = AV140CRO_FechaOrden1;
			AV184Cro_otwwds_23_cro_fechaorden_to1 = AV141CRO_FechaOrden_To1;
			AV185Cro_otwwds_24_cro_cargafecha1 = AV61CRO_CargaFecha1;
			AV186Cro_otwwds_25_cro_cargafecha_to1 = AV62CRO_CargaFecha_To1;
			AV187Cro_otwwds_26_cro_cargahora1 = AV63CRO_CargaHora1;
			AV188Cro_otwwds_27_cro_cargausuario1 = AV59CRO_CargaUsuario1;
			// The second dynamic filter group starts with its enabled flag, then repeats the group
			// 1 layout field by field: selector, operator, text values, homologado value, date
			// From/To pairs, carga date range, hour and user. Keeping the three groups in the same
			// order matters, because dynParam and execute receive them positionally.
			AV189Cro_otwwds_28_dynamicfiltersenabled2 = AV22DynamicFiltersEnabled2;
			AV190Cro_otwwds_29_dynamicfiltersselector2 = AV23DynamicFiltersSelector2;
			AV191Cro_otwwds_30_dynamicfiltersoperator2 = AV24DynamicFiltersOperator2;
			AV192Cro_otwwds_31_cro_velranex2 = AV64CRO_VELRANEX2;
			AV193Cro_otwwds_32_cro_numot2 = AV65CRO_NumOT2;
			AV194Cro_otwwds_33_cro_tipoot2 = AV66CRO_TipoOT2;
			AV195Cro_otwwds_34_cro_cliente2 = AV25CRO_Cliente2;
			AV196Cro_otwwds_35_cro_patente2 = AV67CRO_Patente2;
			AV197Cro_otwwds_36_cro_marcacomp2 = AV68CRO_MarcaComp2;
			AV198Cro_otwwds_37_cro_modelocod2 = AV69CRO_ModeloCod2;
			AV199Cro_otwwds_38_cro_totalreb2 = AV70CRO_TotalREB2;
			AV200Cro_otwwds_39_cro_totalren2 = AV71CRO_TotalREN2;
			AV201Cro_otwwds_40_cro_foliointerno2 = AV72CRO_FolioInterno2;
			AV202Cro_otwwds_41_cro_homologado2 = AV73CRO_Homologado2;
			AV203Cro_otwwds_42_cro_fechadev2 = AV130CRO_FechaDev2;
			AV204Cro_otwwds_43_cro_fechadev_to2 = AV131CRO_FechaDev_To2;
			AV205Cro_otwwds_44_cro_fechafact2 = AV142CRO_FechaFact2;
			AV206Cro_otwwds_45_cro_fechafact_to2 = AV143CRO_FechaFact_To2;
			AV207Cro_otwwds_46_cro_fechafactgar2 = AV144CRO_FechaFactGar2;
			AV208Cro_otwwds_47_cro_fechafactgar_to2 = AV145CRO_FechaFactGar_To2;
			AV209Cro_otwwds_48_cro_fechagdd2 = AV146CRO_FechaGdd2;
			AV210Cro_otwwds_49_cro_fechagdd_to2 = AV147CRO_FechaGdd_To2;
			AV211Cro_otwwds_50_cro_fechaorden2 = AV148CRO_FechaOrden2;
			AV212Cro_otwwds_51_cro_fechaorden_to2 = AV149CRO_FechaOrden_To2;
			AV213Cro_otwwds_52_cro_cargafecha2 = AV75CRO_CargaFecha2;
			AV214Cro_otwwds_53_cro_cargafecha_to2 = AV76CRO_CargaFecha_To2;
			AV215Cro_otwwds_54_cro_cargahora2 = AV77CRO_CargaHora2;
			AV216Cro_otwwds_55_cro_cargausuario2 = AV74CRO_CargaUsuario2;
			// The third dynamic filter group, copied the same way and in the same field order as
			// group 2. Its enabled flag is copied first, as for group 2.
			AV217Cro_otwwds_56_dynamicfiltersenabled3 = AV26DynamicFiltersEnabled3;
			AV218Cro_otwwds_57_dynamicfiltersselector3 = AV27DynamicFiltersSelector3;
			AV219Cro_otwwds_58_dynamicfiltersoperator3 = AV28DynamicFiltersOperator3;
			AV220Cro_otwwds_59_cro_velranex3 = AV78CRO_VELRANEX3;
			AV221Cro_otwwds_60_cro_numot3 = AV79CRO_NumOT3;
			AV222Cro_otwwds_61_cro_tipoot3 = AV80CRO_TipoOT3;
			AV223Cro_otwwds_62_cro_cliente3 = AV29CRO_Cliente3;
			AV224Cro_otwwds_63_cro_patente3 = AV81CRO_Patente3;
			AV225Cro_otwwds_64_cro_marcacomp3 = AV82CRO_MarcaComp3;
			AV226Cro_otwwds_65_cro_modelocod3 = AV83CRO_ModeloCod3;
			AV227Cro_otwwds_66_cro_totalreb3 = AV84CRO_TotalREB3;
			AV228Cro_otwwds_67_cro_totalren3 = AV85CRO_TotalREN3;
			AV229Cro_otwwds_68_cro_foliointerno3 = AV86CRO_FolioInterno3;
			AV230Cro_otwwds_69_cro_homologado3 = AV87CRO_Homologado3;
			AV231Cro_otwwds_70_cro_fechadev3 = AV132CRO_FechaDev3;
			AV232Cro_otwwds_71_cro_fechadev_to3 = AV133CRO_FechaDev_To3;
			AV233Cro_otwwds_72_cro_fechafact3 = AV150CRO_FechaFact3;
			AV234Cro_otwwds_73_cro_fechafact_to3 = AV151CRO_FechaFact_To3;
			AV235Cro_otwwds_74_cro_fechafactgar3 = AV152CRO_FechaFactGar3;
			AV236Cro_otwwds_75_cro_fechafactgar_to3 = AV153CRO_FechaFactGar_To3;
			AV237Cro_otwwds_76_cro_fechagdd3 = AV154CRO_FechaGdd3;
			AV238Cro_otwwds_77_cro_fechagdd_to3 = AV155CRO_FechaGdd_To3;
			AV239Cro_otwwds_78_cro_fechaorden3 = AV156CRO_FechaOrden3;
			AV240Cro_otwwds_79_cro_fechaorden_to3 = AV157CRO_FechaOrden_To3;
			AV241Cro_otwwds_80_cro_cargafecha3 = AV89CRO_CargaFecha3;
			AV242Cro_otwwds_81_cro_cargafecha_to3 = AV90CRO_CargaFecha_To3;
			AV243Cro_otwwds_82_cro_cargahora3 = AV91CRO_CargaHora3;
			AV244Cro_otwwds_83_cro_cargausuario3 = AV88CRO_CargaUsuario3;
			// From here on come the per-column filters, the TF fields. Most text columns come as a
			// pair: a typed value, which is turned into a LIKE pattern below, and a _Sel value,
			// which is passed to the cursor as is. Both members of each pair are copied so the
			// cursor can be given either one.
			AV245Cro_otwwds_84_tfcro_velranex = AV46TFCRO_VELRANEX;
			AV246Cro_otwwds_85_tfcro_velranex_sel = AV47TFCRO_VELRANEX_Sel;
			AV247Cro_otwwds_86_tfcro_numot = AV92TFCRO_NumOT;
			AV248Cro_otwwds_87_tfcro_numot_sel = AV93TFCRO_NumOT_Sel;
			AV249Cro_otwwds_88_tfcro_tipoot = AV94TFCRO_TipoOT;
			AV250Cro_otwwds_89_tfcro_tipoot_sel = AV95TFCRO_TipoOT_Sel;
			AV251Cro_otwwds_90_tfcro_cliente = AV96TFCRO_Cliente;
			AV252Cro_otwwds_91_tfcro_cliente_sel = AV97TFCRO_Cliente_Sel;
			AV253Cro_otwwds_92_tfcro_patente = AV98TFCRO_Patente;
			AV254Cro_otwwds_93_tfcro_patente_sel = AV99TFCRO_Patente_Sel;
			AV255Cro_otwwds_94_tfcro_marcacomp = AV100TFCRO_MarcaComp;
			AV256Cro_otwwds_95_tfcro_marcacomp_sel = AV101TFCRO_MarcaComp_Sel;
			AV257Cro_otwwds_96_tfcro_modelocod = AV102TFCRO_ModeloCod;
			AV258Cro_otwwds_97_tfcro_modelocod_sel = AV103TFCRO_ModeloCod_Sel;
			AV259Cro_otwwds_98_tfcro_totalreb = AV104TFCRO_TotalREB;
			AV260Cro_otwwds_99_tfcro_totalreb_sel = AV105TFCRO_TotalREB_Sel;
			AV261Cro_otwwds_100_tfcro_totalren = AV106TFCRO_TotalREN;
			AV262Cro_otwwds_101_tfcro_totalren_sel = AV107TFCRO_TotalREN_Sel;
			AV263Cro_otwwds_102_tfcro_foliointerno = AV108TFCRO_FolioInterno;
			AV264Cro_otwwds_103_tfcro_foliointerno_sel = AV109TFCRO_FolioInterno_Sel;
			AV265Cro_otwwds_104_tfcro_homologado = AV110TFCRO_Homologado;
			// Homologado is the one column whose per-column filter is a From/To range rather than
			// a text/_Sel pair. Both ends are passed to the cursor unchanged, with no pattern
			// built.
			AV266Cro_otwwds_105_tfcro_homologado_to = AV111TFCRO_Homologado_To;
			// The six date columns (devolution, invoice, warranty invoice, GDD, order and load
			// date) each take a From and a To value. None of them is turned into a pattern; they
			// go to the cursor as plain values.
			AV267Cro_otwwds_106_tfcro_fechadev = AV118TFCRO_FechaDev;
			AV268Cro_otwwds_107_tfcro_fechadev_to = AV119TFCRO_FechaDev_To;
			AV269Cro_otwwds_108_tfcro_fechafact = AV120TFCRO_FechaFact;
			AV270Cro_otwwds_109_tfcro_fechafact_to = AV121TFCRO_FechaFact_To;
			AV271Cro_otwwds_110_tfcro_fechafactgar = AV122TFCRO_FechaFactGar;
			AV272Cro_otwwds_111_tfcro_fechafactgar_to = AV123TFCRO_FechaFactGar_To;
			AV273Cro_otwwds_112_tfcro_fechagdd = AV124TFCRO_FechaGdd;
			AV274Cro_otwwds_113_tfcro_fechagdd_to = AV125TFCRO_FechaGdd_To;
			AV275Cro_otwwds_114_tfcro_fechaorden = AV126TFCRO_FechaOrden;
			AV276Cro_otwwds_115_tfcro_fechaorden_to = AV127TFCRO_FechaOrden_To;
			AV277Cro_otwwds_116_tfcro_cargafecha = AV114TFCRO_CargaFecha;
			AV278Cro_otwwds_117_tfcro_cargafecha_to = AV115TFCRO_CargaFecha_To;
			// CargaHora and CargaUsuario return to the text/_Sel pattern even though they sit
			// after the date ranges. Their pattern is built with PadR rather than Concat further
			// down.
			AV279Cro_otwwds_118_tfcro_cargahora = AV116TFCRO_CargaHora;
			AV280Cro_otwwds_119_tfcro_cargahora_sel = AV117TFCRO_CargaHora_Sel;
			AV281Cro_otwwds_120_tfcro_cargausuario = AV112TFCRO_CargaUsuario;
			AV282Cro_otwwds_121_tfcro_cargausuario_sel = AV113TFCRO_CargaUsuario_Sel;
			// Registers the parameter set for cursor 0 before it is executed. The object array
			// holds every copied filter value, then the current A-attribute values, then the
			// ordering fields AV17OrderedBy and AV18OrderedDsc last. The int array is passed
			// alongside unchanged. For the TF pairs the _Sel value is listed before the typed
			// value, the reverse of the copy order above. The A-attributes contribute whatever
			// they hold before any record of this call is read, since the loop that loads them
			// comes later. Adding or moving a filter means changing this array, the int array and
			// the execute list together.
			pr_default.dynParam(0, new Object[]{ new Object[]{
			                                     AV162Cro_otwwds_1_dynamicfiltersselector1 ,
			                                     AV163Cro_otwwds_2_dynamicfiltersoperator1 ,
			                                     AV164Cro_otwwds_3_cro_velranex1 ,
			                                     AV165Cro_otwwds_4_cro_numot1 ,
			                                     AV166Cro_otwwds_5_cro_tipoot1 ,
			                                     AV167Cro_otwwds_6_cro_cliente1 ,
			                                     AV168Cro_otwwds_7_cro_patente1 ,
			                                     AV169Cro_otwwds_8_cro_marcacomp1 ,
			                                     AV170Cro_otwwds_9_cro_modelocod1 ,
			                                     AV171Cro_otwwds_10_cro_totalreb1 ,
			                                     AV172Cro_otwwds_11_cro_totalren1 ,
			                                     AV173Cro_otwwds_12_cro_foliointerno1 ,
			                                     AV174Cro_otwwds_13_cro_homologado1 ,
			                                     AV175Cro_otwwds_14_cro_fechadev1 ,
			                                     AV176Cro_otwwds_15_cro_fechadev_to1 ,
			                                     AV177Cro_otwwds_16_cro_fechafact1 ,
			                                     AV178Cro_otwwds_17_cro_fechafact_to1 ,
			                                     AV179Cro_otwwds_18_cro_fechafactgar1 ,
			                                     AV180Cro_otwwds_19_cro_fechafactgar_to1 ,
			                                     AV181Cro_otwwds_20_cro_fechagdd1 ,
			                                     AV182Cro_otwwds_21_cro_fechagdd_to1 ,
			                                     AV183Cro_otwwds_22_cro_fechaorden1 ,
			                                     AV184Cro_otwwds_23_cro_fechaorden_to1 ,
			                                     AV185Cro_otwwds_24_cro_cargafecha1 ,
			                                     AV186Cro_otwwds_25_cro_cargafecha_to1 ,
			                                     AV187Cro_otwwds_26_cro_cargahora1 ,
			                                     AV188Cro_otwwds_27_cro_cargausuario1 ,
			                                     AV189Cro_otwwds_28_dynamicfiltersenabled2 ,
			                                     AV190Cro_otwwds_29_dynamicfiltersselector2 ,
			                                     AV191Cro_otwwds_30_dynamicfiltersoperator2 ,
			                                     AV192Cro_otwwds_31_cro_velranex2 ,
			                                     AV193Cro_otwwds_32_cro_numot2 ,
			                                     AV194Cro_otwwds_33_cro_tipoot2 ,
			                                     AV195Cro_otwwds_34_cro_cliente2 ,
			                                     AV196Cro_otwwds_35_cro_patente2 ,
			                                     AV197Cro_otwwds_36_cro_marcacomp2 ,
			                                     AV198Cro_otwwds_37_cro_modelocod2 ,
			                                     AV199Cro_otwwds_38_cro_totalreb2 ,
			                                     AV200Cro_otwwds_39_cro_totalren2 ,
			                                     AV201Cro_otwwds_40_cro_foliointerno2 ,
			                                     AV202Cro_otwwds_41_cro_homologado2 ,
			                                     AV203Cro_otwwds_42_cro_fechadev2 ,
			                                     AV204Cro_otwwds_43_cro_fechadev_to2 ,
			                                     AV205Cro_otwwds_44_cro_fechafact2 ,
			                                     AV206Cro_otwwds_45_cro_fechafact_to2 ,
			                                     AV207Cro_otwwds_46_cro_fechafactgar2 ,
			                                     AV208Cro_otwwds_47_cro_fechafactgar_to2 ,
			                                     AV209Cro_otwwds_48_cro_fechagdd2 ,
			                                     AV210Cro_otwwds_49_cro_fechagdd_to2 ,
			                                     AV211Cro_otwwds_50_cro_fechaorden2 ,
			                                     AV212Cro_otwwds_51_cro_fechaorden_to2 ,
			                                     AV213Cro_otwwds_52_cro_cargafecha2 ,
			                                     AV214Cro_otwwds_53_cro_cargafecha_to2 ,
			                                     AV215Cro_otwwds_54_cro_cargahora2 ,
			                                     AV216Cro_otwwds_55_cro_cargausuario2 ,
			                                     AV217Cro_otwwds_56_dynamicfiltersenabled3 ,
			                                     AV218Cro_otwwds_57_dynamicfiltersselector3 ,
			                                     AV219Cro_otwwds_58_dynamicfiltersoperator3 ,
			                                     AV220Cro_otwwds_59_cro_velranex3 ,
			                                     AV221Cro_otwwds_60_cro_numot3 ,
			                                     AV222Cro_otwwds_61_cro_tipoot3 ,
			                                     AV223Cro_otwwds_62_cro_cliente3 ,
			                                     AV224Cro_otwwds_63_cro_patente3 ,
			                                     AV225Cro_otwwds_64_cro_marcacomp3 ,
			                                     AV226Cro_otwwds_65_cro_modelocod3 ,
			                                     AV227Cro_otwwds_66_cro_totalreb3 ,
			                                     AV228Cro_otwwds_67_cro_totalren3 ,
			                                     AV229Cro_otwwds_68_cro_foliointerno3 ,
			                                     AV230Cro_otwwds_69_cro_homologado3 ,
			                                     AV231Cro_otwwds_70_cro_fechadev3 ,
			                                     AV232Cro_otwwds_71_cro_fechadev_to3 ,
			                                     AV233Cro_otwwds_72_cro_fechafact3 ,
			                                     AV234Cro_otwwds_73_cro_fechafact_to3 ,
			                                     AV235Cro_otwwds_74_cro_fechafactgar3 ,
			                                     AV236Cro_otwwds_75_cro_fechafactgar_to3 ,
			                                     AV237Cro_otwwds_76_cro_fechagdd3 ,
			                                     AV238Cro_otwwds_77_cro_fechagdd_to3 ,
			                                     AV239Cro_otwwds_78_cro_fechaorden3 ,
			                                     AV240Cro_otwwds_79_cro_fechaorden_to3 ,
			                                     AV241Cro_otwwds_80_cro_cargafecha3 ,
			                                     AV242Cro_otwwds_81_cro_cargafecha_to3 ,
			                                     AV243Cro_otwwds_82_cro_cargahora3 ,
			                                     AV244Cro_otwwds_83_cro_cargausuario3 ,
			                                     AV246Cro_otwwds_85_tfcro_velranex_sel ,
			                                     AV245Cro_otwwds_84_tfcro_velranex ,
			                                     AV248Cro_otwwds_87_tfcro_numot_sel ,
			                                     AV247Cro_otwwds_86_tfcro_numot ,
			                                     AV250Cro_otwwds_89_tfcro_tipoot_sel ,
			                                     AV249Cro_otwwds_88_tfcro_tipoot ,
			                                     AV252Cro_otwwds_91_tfcro_cliente_sel ,
			                                     AV251Cro_otwwds_90_tfcro_cliente ,
			                                     AV254Cro_otwwds_93_tfcro_patente_sel ,
			                                     AV253Cro_otwwds_92_tfcro_patente ,
			                                     AV256Cro_otwwds_95_tfcro_marcacomp_sel ,
			                                     AV255Cro_otwwds_94_tfcro_marcacomp ,
			                                     AV258Cro_otwwds_97_tfcro_modelocod_sel ,
			                                     AV257Cro_otwwds_96_tfcro_modelocod ,
			                                     AV260Cro_otwwds_99_tfcro_totalreb_sel ,
			                                     AV259Cro_otwwds_98_tfcro_totalreb ,
			                                     AV262Cro_otwwds_101_tfcro_totalren_sel ,
			                                     AV261Cro_otwwds_100_tfcro_totalren ,
			                                     AV264Cro_otwwds_103_tfcro_foliointerno_sel ,
			                                     AV263Cro_otwwds_102_tfcro_foliointerno ,
			                                     AV265Cro_otwwds_104_tfcro_homologado ,
			                                     AV266Cro_otwwds_105_tfcro_homologado_to ,
			                                     AV267Cro_otwwds_106_tfcro_fechadev ,
			                                     AV268Cro_otwwds_107_tfcro_fechadev_to ,
			                                     AV269Cro_otwwds_108_tfcro_fechafact ,
			                                     AV270Cro_otwwds_109_tfcro_fechafact_to ,
			                                     AV271Cro_otwwds_110_tfcro_fechafactgar ,
			                                     AV272Cro_otwwds_111_tfcro_fechafactgar_to ,
			                                     AV273Cro_otwwds_112_tfcro_fechagdd ,
			                                     AV274Cro_otwwds_113_tfcro_fechagdd_to ,
			                                     AV275Cro_otwwds_114_tfcro_fechaorden ,
			                                     AV276Cro_otwwds_115_tfcro_fechaorden_to ,
			                                     AV277Cro_otwwds_116_tfcro_cargafecha ,
			                                     AV278Cro_otwwds_117_tfcro_cargafecha_to ,
			                                     AV280Cro_otwwds_119_tfcro_cargahora_sel ,
			                                     AV279Cro_otwwds_118_tfcro_cargahora ,
			                                     AV282Cro_otwwds_121_tfcro_cargausuario_sel ,
			                                     AV281Cro_otwwds_120_tfcro_cargausuario ,
			                                     A582CRO_VELRANEX ,
			                                     A583CRO_NumOT ,
			                                     A584CRO_TipoOT ,
			                                     A585CRO_Cliente ,
			                                     A586CRO_Patente ,
			                                     A587CRO_MarcaComp ,
			                                     A819CRO_ModeloCod ,
			                                     A589CRO_TotalREB ,
			                                     A590CRO_TotalREN ,
			                                     A963CRO_FolioInterno ,
			                                     A979CRO_Homologado ,
			                                     A858CRO_FechaDev ,
			                                     A859CRO_FechaFact ,
			                                     A860CRO_FechaFactGar ,
			                                     A861CRO_FechaGdd ,
			                                     A862CRO_FechaOrden ,
			                                     A1003CRO_CargaFecha ,
			                                     A1004CRO_CargaHora ,
			                                     A1002CRO_CargaUsuario ,
			                                     AV17OrderedBy ,
			                                     AV18OrderedDsc } ,
			                                     new int[]{
			                                     2, 2, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 10, 2, 2, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 10, 2, 2, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 2, 2, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 10, 10, 10, 10, 10, 10, 10, 2, 10, 8, 10, 8, 10, 8, 10, 8, 10, 8, 10, 8, 10, 10, 10, 2, 10
			                                     }
			});
			// Builds the LIKE pattern for the group 1 VELRANEX filter by trimming trailing blanks
			// and appending one %. For example "AB12  " becomes "AB12%", which matches every value
			// starting with AB12. Trimming first matters: without it the padding blanks would
			// become part of the prefix the pattern must match. The untrimmed AV value is kept
			// unchanged for dynParam; only the lV value reaches execute.
			lV164Cro_otwwds_3_cro_velranex1 = StringUtil.Concat( StringUtil.RTrim( AV164Cro_otwwds_3_cro_velranex1), "%", "");
			lV164Cro_otwwds_3_cro_velranex1 = StringUtil.Concat( StringUtil.RTrim( AV164Cro_otwwds_3_cro_velranex1), "%", "");
			// Same trailing-% prefix pattern for the group 1 NumOT filter, e.g. "1005" becomes
			// "1005%".
			lV165Cro_otwwds_4_cro_numot1 = StringUtil.Concat( StringUtil.RTrim( AV165Cro_otwwds_4_cro_numot1), "%", "");
			lV165Cro_otwwds_4_cro_numot1 = StringUtil.Concat( StringUtil.RTrim( AV165Cro_otwwds_4_cro_numot1), "%", "");
			// Prefix pattern for the group 1 TipoOT filter, built the same way.
			lV166Cro_otwwds_5_cro_tipoot1 = StringUtil.Concat( StringUtil.RTrim( AV166Cro_otwwds_5_cro_tipoot1), "%", "");
			lV166Cro_otwwds_5_cro_tipoot1 = StringUtil.Concat( StringUtil.RTrim( AV166Cro_otwwds_5_cro_tipoot1), "%", "");
			// Prefix pattern for the group 1 Cliente filter. Inner blanks survive, because RTrim
			// strips only the right end: "JUAN P " becomes "JUAN P%".
			lV167Cro_otwwds_6_cro_cliente1 = StringUtil.Concat( StringUtil.RTrim( AV167Cro_otwwds_6_cro_cliente1), "%", "");
			lV167Cro_otwwds_6_cro_cliente1 = StringUtil.Concat( StringUtil.RTrim( AV167Cro_otwwds_6_cro_cliente1), "%", "");
			// Prefix pattern for the group 1 Patente filter.
			lV168Cro_otwwds_7_cro_patente1 = StringUtil.Concat( StringUtil.RTrim( AV168Cro_otwwds_7_cro_patente1), "%", "");
			lV168Cro_otwwds_7_cro_patente1 = StringUtil.Concat( StringUtil.RTrim( AV168Cro_otwwds_7_cro_patente1), "%", "");
			// Prefix pattern for the group 1 MarcaComp filter.
			lV169Cro_otwwds_8_cro_marcacomp1 = StringUtil.Concat( StringUtil.RTrim( AV169Cro_otwwds_8_cro_marcacomp1), "%", "");
			lV169Cro_otwwds_8_cro_marcacomp1 = StringUtil.Concat( StringUtil.RTrim( AV169Cro_otwwds_8_cro_marcacomp1), "%", "");
			// Prefix pattern for the group 1 ModeloCod filter.
			lV170Cro_otwwds_9_cro_modelocod1 = StringUtil.Concat( StringUtil.RTrim( AV170Cro_otwwds_9_cro_modelocod1), "%", "");
			lV170Cro_otwwds_9_cro_modelocod1 = StringUtil.Concat( StringUtil.RTrim( AV170Cro_otwwds_9_cro_modelocod1), "%", "");
			// Prefix pattern for the group 1 TotalREB filter. Like every Concat pattern here it
			// adds exactly one %, whatever the trimmed length.
			lV171Cro_otwwds_10_cro_totalreb1 = StringUtil.Concat( StringUtil.RTrim( AV171Cro_otwwds_10_cro_totalreb1), "%", "");
			lV171Cro_otwwds_10_cro_totalreb1 = StringUtil.Concat( StringUtil.RTrim( AV171Cro_otwwds_10_cro_totalreb1), "%", "");
			// Prefix pattern for the group 1 TotalREN filter.
			lV172Cro_otwwds_11_cro_totalren1 = StringUtil.Concat( StringUtil.RTrim( AV172Cro_otwwds_11_cro_totalren1), "%", "");
			lV172Cro_otwwds_11_cro_totalren1 = StringUtil.Concat( StringUtil.RTrim( AV172Cro_otwwds_11_cro_totalren1), "%", "");
			// Prefix pattern for the group 1 FolioInterno filter. Homologado and the dates get no
			// pattern; they are passed directly to execute.
			lV173Cro_otwwds_12_cro_foliointerno1 = StringUtil.Concat( StringUtil.RTrim( AV173Cro_otwwds_12_cro_foliointerno1), "%", "");
			lV173Cro_otwwds_12_cro_foliointerno1 = StringUtil.Concat( StringUtil.RTrim( AV173Cro_otwwds_12_cro_foliointerno1), "%", "");
			// CargaHora gets a fixed-width pattern instead of a single %: the trimmed text is
			// right-padded with % up to 8 characters. For example "10:3" becomes "10:3%%%%", four
			// characters plus four %.
			lV187Cro_otwwds_26_cro_cargahora1 = StringUtil.PadR( StringUtil.RTrim( AV187Cro_otwwds_26_cro_cargahora1), 8, "%");
			lV187Cro_otwwds_26_cro_cargahora1 = StringUtil.PadR( StringUtil.RTrim( AV187Cro_otwwds_26_cro_cargahora1), 8, "%");
			// CargaUsuario is padded the same way but to 30 characters. A 6-character user name
			// therefore gets 24 trailing % signs.
			lV188Cro_otwwds_27_cro_cargausuario1 = StringUtil.PadR( StringUtil.RTrim( AV188Cro_otwwds_27_cro_cargausuario1), 30, "%");
			lV188Cro_otwwds_27_cro_cargausuario1 = StringUtil.PadR( StringUtil.RTrim( AV188Cro_otwwds_27_cro_cargausuario1), 30, "%");
			// Group 2 patterns start here and follow exactly the group 1 rules: Concat with one %
			// for the text columns, PadR to 8 and 30 for hour and user.
			lV192Cro_otwwds_31_cro_velranex2 = StringUtil.Concat( StringUtil.RTrim( AV192Cro_otwwds_31_cro_velranex2), "%", "");
			lV192Cro_otwwds_31_cro_velranex2 = StringUtil.Concat( StringUtil.RTrim( AV192Cro_otwwds_31_cro_velranex2), "%", "");
			// Prefix pattern for the group 2 NumOT filter.
			lV193Cro_otwwds_32_cro_numot2 = StringUtil.Concat( StringUtil.RTrim( AV193Cro_otwwds_32_cro_numot2), "%", "");
			lV193Cro_otwwds_32_cro_numot2 = StringUtil.Concat( StringUtil.RTrim( AV193Cro_otwwds_32_cro_numot2), "%", "");
			// Prefix pattern for the group 2 TipoOT filter.
			lV194Cro_otwwds_33_cro_tipoot2 = StringUtil.Concat( StringUtil.RTrim( AV194Cro_otwwds_33_cro_tipoot2), "%", "");
			lV194Cro_otwwds_33_cro_tipoot2 = StringUtil.Concat( StringUtil.RTrim( AV194Cro_otwwds_33_cro_tipoot2), "%", "");
			// Prefix pattern for the group 2 Cliente filter.
			lV195Cro_otwwds_34_cro_cliente2 = StringUtil.Concat( StringUtil.RTrim( AV195Cro_otwwds_34_cro_cliente2), "%", "");
			lV195Cro_otwwds_34_cro_cliente2 = StringUtil.Concat( StringUtil.RTrim( AV195Cro_otwwds_34_cro_cliente2), "%", "");
			// Prefix pattern for the group 2 Patente filter.
			lV196Cro_otwwds_35_cro_patente2 = StringUtil.Concat( StringUtil.RTrim( AV196Cro_otwwds_35_cro_patente2), "%", "");
			lV196Cro_otwwds_35_cro_patente2 = StringUtil.Concat( StringUtil.RTrim( AV196Cro_otwwds_35_cro_patente2), "%", "");
			// Prefix pattern for the group 2 MarcaComp filter.
			lV197Cro_otwwds_36_cro_marcacomp2 = StringUtil.Concat( StringUtil.RTrim( AV197Cro_otwwds_36_cro_marcacomp2), "%", "");
			lV197Cro_otwwds_36_cro_marcacomp2 = StringUtil.Concat( StringUtil.RTrim( AV197Cro_otwwds_36_cro_marcacomp2), "%", "");
			// Prefix pattern for the group 2 ModeloCod filter.
			lV198Cro_otwwds_37_cro_modelocod2 = StringUtil.Concat( StringUtil.RTrim( AV198Cro_otwwds_37_cro_modelocod2), "%", "");
			lV198Cro_otwwds_37_cro_modelocod2 = StringUtil.Concat( StringUtil.RTrim( AV198Cro_otwwds_37_cro_modelocod2), "%", "");
			// Prefix pattern for the group 2 TotalREB filter.
			lV199Cro_otwwds_38_cro_totalreb2 = StringUtil.Concat( StringUtil.RTrim( AV199Cro_otwwds_38_cro_totalreb2), "%", "");
			lV199Cro_otwwds_38_cro_totalreb2 = StringUtil.Concat( StringUtil.RTrim( AV199Cro_otwwds_38_cro_totalreb2), "%", "");
			// Prefix pattern for the group 2 TotalREN filter.
			lV200Cro_otwwds_39_cro_totalren2 = StringUtil.Concat( StringUtil.RTrim( AV200Cro_otwwds_39_cro_totalren2), "%", "");
			lV200Cro_otwwds_39_cro_totalren2 = StringUtil.Concat( StringUtil.RTrim( AV200Cro_otwwds_39_cro_totalren2), "%", "");
			// Prefix pattern for the group 2 FolioInterno filter.
			lV201Cro_otwwds_40_cro_foliointerno2 = StringUtil.Concat( StringUtil.RTrim( AV201Cro_otwwds_40_cro_foliointerno2), "%", "");
			lV201Cro_otwwds_40_cro_foliointerno2 = StringUtil.Concat( StringUtil.RTrim( AV201Cro_otwwds_40_cro_foliointerno2), "%", "");
			// Group 2 hour pattern, padded with % to 8 characters like the group 1 one.
			lV215Cro_otwwds_54_cro_cargahora2 = StringUtil.PadR( StringUtil.RTrim( AV215Cro_otwwds_54_cro_cargahora2), 8, "%");
			lV215Cro_otwwds_54_cro_cargahora2 = StringUtil.PadR( StringUtil.RTrim( AV215Cro_otwwds_54_cro_cargahora2), 8, "%");
			// Group 2 user pattern, padded with % to 30 characters.
			lV216Cro_otwwds_55_cro_cargausuario2 = StringUtil.PadR( StringUtil.RTrim( AV216Cro_otwwds_55_cro_cargausuario2), 30, "%");
			lV216Cro_otwwds_55_cro_cargausuario2 = StringUtil.PadR( StringUtil.RTrim( AV216Cro_otwwds_55_cro_cargausuario2), 30, "%");
			// Group 3 patterns, built by the same rules as groups 1 and 2. Each group keeps its
			// own lV fields, so the three groups never overwrite one another's patterns.
			lV220Cro_otwwds_59_cro_velranex3 = StringUtil.Concat( StringUtil.RTrim( AV220Cro_otwwds_59_cro_velranex3), "%", "");
			lV220Cro_otwwds_59_cro_velranex3 = StringUtil.Concat( StringUtil.RTrim( AV220Cro_otwwds_59_cro_velranex3), "%", "");
			// Prefix pattern for the group 3 NumOT filter.
			lV221Cro_otwwds_60_cro_numot3 = StringUtil.Concat( StringUtil.RTrim( AV221Cro_otwwds_60_cro_numot3), "%", "");
			lV221Cro_otwwds_60_cro_numot3 = StringUtil.Concat( StringUtil.RTrim( AV221Cro_otwwds_60_cro_numot3), "%", "");
			// Prefix pattern for the group 3 TipoOT filter.
			lV222Cro_otwwds_61_cro_tipoot3 = StringUtil.Concat( StringUtil.RTrim( AV222Cro_otwwds_61_cro_tipoot3), "%", "");
			lV222Cro_otwwds_61_cro_tipoot3 = StringUtil.Concat( StringUtil.RTrim( AV222Cro_otwwds_61_cro_tipoot3), "%", "");
			// Prefix pattern for the group 3 Cliente filter.
			lV223Cro_otwwds_62_cro_cliente3 = StringUtil.Concat( StringUtil.RTrim( AV223Cro_otwwds_62_cro_cliente3), "%", "");
			lV223Cro_otwwds_62_cro_cliente3 = StringUtil.Concat( StringUtil.RTrim( AV223Cro_otwwds_62_cro_cliente3), "%", "");
			// Prefix pattern for the group 3 Patente filter.
			lV224Cro_otwwds_63_cro_patente3 = StringUtil.Concat( StringUtil.RTrim( AV224Cro_otwwds_63_cro_patente3), "%", "");
			lV224Cro_otwwds_63_cro_patente3 = StringUtil.Concat( StringUtil.RTrim( AV224Cro_otwwds_63_cro_patente3), "%", "");
			// Prefix pattern for the group 3 MarcaComp filter.
			lV225Cro_otwwds_64_cro_marcacomp3 = StringUtil.Concat( StringUtil.RTrim( AV225Cro_otwwds_64_cro_marcacomp3), "%", "");
			lV225Cro_otwwds_64_cro_marcacomp3 = StringUtil.Concat( StringUtil.RTrim( AV225Cro_otwwds_64_cro_marcacomp3), "%", "");
			// Prefix pattern for the group 3 ModeloCod filter.
			lV226Cro_otwwds_65_cro_modelocod3 = StringUtil.Concat( StringUtil.RTrim( AV226Cro_otwwds_65_cro_modelocod3), "%", "");
			lV226Cro_otwwds_65_cro_modelocod3 = StringUtil.Concat( StringUtil.RTrim( AV226Cro_otwwds_65_cro_modelocod3), "%", "");
			// Prefix pattern for the group 3 TotalREB filter.
			lV227Cro_otwwds_66_cro_totalreb3 = StringUtil.Concat( StringUtil.RTrim( AV227Cro_otwwds_66_cro_totalreb3), "%", "");
			lV227Cro_otwwds_66_cro_totalreb3 = StringUtil.Concat( StringUtil.RTrim( AV227Cro_otwwds_66_cro_totalreb3), "%", "");
			// Prefix pattern for the group 3 TotalREN filter.
			lV228Cro_otwwds_67_cro_totalren3 = StringUtil.Concat( StringUtil.RTrim( AV228Cro_otwwds_67_cro_totalren3), "%", "");
			lV228Cro_otwwds_67_cro_totalren3 = StringUtil.Concat( StringUtil.RTrim( AV228Cro_otwwds_67_cro_totalren3), "%", "");
			// Prefix pattern for the group 3 FolioInterno filter.
			lV229Cro_otwwds_68_cro_foliointerno3 = StringUtil.Concat( StringUtil.RTrim( AV229Cro_otwwds_68_cro_foliointerno3), "%", "");
			lV229Cro_otwwds_68_cro_foliointerno3 = StringUtil.Concat( StringUtil.RTrim( AV229Cro_otwwds_68_cro_foliointerno3), "%", "");
			// Group 3 hour pattern, padded with % to 8 characters.
			lV243Cro_otwwds_82_cro_cargahora3 = StringUtil.PadR( StringUtil.RTrim( AV243Cro_otwwds_82_cro_cargahora3), 8, "%");
			lV243Cro_otwwds_82_cro_cargahora3 = StringUtil.PadR( StringUtil.RTrim( AV243Cro_otwwds_82_cro_cargahora3), 8, "%");
			// Group 3 user pattern, padded with % to 30 characters.
			lV244Cro_otwwds_83_cro_cargausuario3 = StringUtil.PadR( StringUtil.RTrim( AV244Cro_otwwds_83_cro_cargausuario3), 30, "%");
			lV244Cro_otwwds_83_cro_cargausuario3 = StringUtil.PadR( StringUtil.RTrim( AV244Cro_otwwds_83_cro_cargausuario3), 30, "%");
			// Per-column typed values become prefix patterns in the same way, each built once.
			// Their _Sel partners are not changed and reach execute as plain values, right after
			// the matching pattern.
			lV245Cro_otwwds_84_tfcro_velranex = StringUtil.Concat( StringUtil.RTrim( AV245Cro_otwwds_84_tfcro_velranex), "%", "");
			lV247Cro_otwwds_86_tfcro_numot = StringUtil.Concat( StringUtil.RTrim( AV247Cro_otwwds_86_tfcro_numot), "%", "");
			lV249Cro_otwwds_88_tfcro_tipoot = StringUtil.Concat( StringUtil.RTrim( AV249Cro_otwwds_88_tfcro_tipoot), "%", "");
			lV251Cro_otwwds_90_tfcro_cliente = StringUtil.Concat( StringUtil.RTrim( AV251Cro_otwwds_90_tfcro_cliente), "%", "");
			lV253Cro_otwwds_92_tfcro_patente = StringUtil.Concat( StringUtil.RTrim( AV253Cro_otwwds_92_tfcro_patente), "%", "");
			lV255Cro_otwwds_94_tfcro_marcacomp = StringUtil.Concat( StringUtil.RTrim( AV255Cro_otwwds_94_tfcro_marcacomp), "%", "");
			lV257Cro_otwwds_96_tfcro_modelocod = StringUtil.Concat( StringUtil.RTrim( AV257Cro_otwwds_96_tfcro_modelocod), "%", "");
			lV259Cro_otwwds_98_tfcro_totalreb = StringUtil.Concat( StringUtil.RTrim( AV259Cro_otwwds_98_tfcro_totalreb), "%", "");
			lV261Cro_otwwds_100_tfcro_totalren = StringUtil.Concat( StringUtil.RTrim( AV261Cro_otwwds_100_tfcro_totalren), "%", "");
			lV263Cro_otwwds_102_tfcro_foliointerno = StringUtil.Concat( StringUtil.RTrim( AV263Cro_otwwds_102_tfcro_foliointerno), "%", "");
			// The per-column hour filter uses the same 8-character % padding as the dynamic group
			// hour filters.
			lV279Cro_otwwds_118_tfcro_cargahora = StringUtil.PadR( StringUtil.RTrim( AV279Cro_otwwds_118_tfcro_cargahora), 8, "%");
			// The per-column user filter uses the same 30-character % padding as the dynamic group
			// user filters.
			lV281Cro_otwwds_120_tfcro_cargausuario = StringUtil.PadR( StringUtil.RTrim( AV281Cro_otwwds_120_tfcro_cargausuario), 30, "%");
			/* Using cursor P00B42 */
			pr_default.execute(0, new Object[] {lV164Cro_otwwds_3_cro_velranex1, lV164Cro_otwwds_3_cro_velranex1, lV165Cro_otwwds_4_cro_numot1, lV165Cro_otwwds_4_cro_numot1, lV166Cro_otwwds_5_cro_tipoot1, lV166Cro_otwwds_5_cro_tipoot1, lV167Cro_otwwds_6_cro_cliente1, lV167Cro_otwwds_6_cro_cliente1, lV168Cro_otwwds_7_cro_patente1, lV168Cro_otwwds_7_cro_patente1, lV169Cro_otwwds_8_cro_marcacomp1, lV169Cro_otwwds_8_cro_marcacomp1, lV170Cro_otwwds_9_cro_modelocod1, lV170Cro_otwwds_9_cro_modelocod1, lV171Cro_otwwds_10_cro_totalreb1, lV171Cro_otwwds_10_cro_totalreb1, lV172Cro_otwwds_11_cro_totalren1, lV172Cro_otwwds_11_cro_totalren1, lV173Cro_otwwds_12_cro_foliointerno1, lV173Cro_otwwds_12_cro_foliointerno1, AV174Cro_otwwds_13_cro_homologado1, AV174Cro_otwwds_13_cro_homologado1, AV174Cro_otwwds_13_cro_homologado1, AV175Cro_otwwds_14_cro_fechadev1, AV175Cro_otwwds_14_cro_fechadev1, AV175Cro_otwwds_14_cro_fechadev1, AV175Cro_otwwds_14_cro_fechadev1, AV176Cro_otwwds_15_cro_fechadev_to1, AV177Cro_otwwds_16_cro_fechafact1, AV177Cro_otwwds_16_cro_fechafact1, AV177Cro_otwwds_16_cro_fechafact1, AV177Cro_otwwds_16_cro_fechafact1, AV178Cro_otwwds_17_cro_fechafact_to1, AV179Cro_otwwds_18_cro_fechafactgar1, AV179Cro_otwwds_18_cro_fechafactgar1, AV179Cro_otwwds_18_cro_fechafactgar1, AV179Cro_otwwds_18_cro_fechafactgar1, AV180Cro_otwwds_19_cro_fechafactgar_to1, AV181Cro_otwwds_20_cro_fechagdd1, AV181Cro_otwwds_20_cro_fechagdd1, AV181Cro_otwwds_20_cro_fechagdd1, AV181Cro_otwwds_20_cro_fechagdd1, AV182Cro_otwwds_21_cro_fechagdd_to1, AV183Cro_otwwds_22_cro_fechaorden1, AV183Cro_otwwds_22_cro_fechaorden1, AV183Cro_otwwds_22_cro_fechaorden1, AV183Cro_otwwds_22_cro_fechaorden1, AV184Cro_otwwds_23_cro_fechaorden_to1, AV185Cro_otwwds_24_cro_cargafecha1, AV185Cro_otwwds_24_cro_cargafecha1, AV185Cro_otwwds_24_cro_cargafecha1, AV185Cro_otwwds_24_cro_cargafecha1, AV186Cro_otwwds_25_cro_cargafecha_to1, lV187Cro_otwwds_26_cro_cargahora1, lV187Cro_otwwds_26_cro_cargahora1, lV188Cro_otwwds_27_cro_cargausuario1, lV188Cro_otwwds_27_cro_cargausuario1, lV192Cro_otwwds_31_cro_velranex2, lV192Cro_otwwds_31_cro_velranex2, lV193Cro_otwwds_32_cro_numot2, lV193Cro_otwwds_32_cro_numot2, lV194Cro_otwwds_33_cro_tipoot2, lV194Cro_otwwds_33_cro_tipoot2, lV195Cro_otwwds_34_cro_cliente2, lV195Cro_otwwds_34_cro_cliente2, lV196Cro_otwwds_35_cro_patente2, lV196Cro_otwwds_35_cro_patente2, lV197Cro_otwwds_36_cro_marcacomp2, lV197Cro_otwwds_36_cro_marcacomp2, lV198Cro_otwwds_37_cro_modelocod2, lV198Cro_otwwds_37_cro_modelocod2, lV199Cro_otwwds_38_cro_totalreb2, lV199Cro_otwwds_38_cro_totalreb2, lV200Cro_otwwds_39_cro_totalren2, lV200Cro_otwwds_39_cro_totalren2, lV201Cro_otwwds_40_cro_foliointerno2, lV201Cro_otwwds_40_cro_foliointerno2, AV202Cro_otwwds_41_cro_homologado2, AV202Cro_otwwds_41_cro_homologado2, AV202Cro_otwwds_41_cro_homologado2, AV203Cro_otwwds_42_cro_fechadev2, AV203Cro_otwwds_42_cro_fechadev2, AV203Cro_otwwds_42_cro_fechadev2, AV203Cro_otwwds_42_cro_fechadev2, AV204Cro_otwwds_43_cro_fechadev_to2, AV205Cro_otwwds_44_cro_fechafact2, AV205Cro_otwwds_44_cro_fechafact2, AV205Cro_otwwds_44_cro_fechafact2, AV205Cro_otwwds_44_cro_fechafact2, AV206Cro_otwwds_45_cro_fechafact_to2, AV207Cro_otwwds_46_cro_fechafactgar2, AV207Cro_otwwds_46_cro_fechafactgar2, AV207Cro_otwwds_46_cro_fechafactgar2, AV207Cro_otwwds_46_cro_fechafactgar2, AV208Cro_otwwds_47_cro_fechafactgar_to2, AV209Cro_otwwds_48_cro_fechagdd2, AV209Cro_otwwds_48_cro_fechagdd2, AV209Cro_otwwds_48_cro_fechagdd2, AV209Cro_otwwds_48_cro_fechagdd2, AV210Cro_otwwds_49_cro_fechagdd_to2, AV211Cro_otwwds_50_cro_fechaorden2, AV211Cro_otwwds_50_cro_fechaorden2, AV211Cro_otwwds_50_cro_fechaorden2, AV211Cro_otwwds_50_cro_fechaorden2, AV212Cro_otwwds_51_cro_fechaorden_to2, AV213Cro_otwwds_52_cro_cargafecha2, AV213Cro_otwwds_52_cro_cargafecha2, AV213Cro_otwwds_52_cro_cargafecha2, AV213Cro_otwwds_52_cro_cargafecha2, AV214Cro_otwwds_53_cro_cargafecha_to2, lV215Cro_otwwds_54_cro_cargahora2, lV215Cro_otwwds_54_cro_cargahora2, lV216Cro_otwwds_55_cro_cargausuario2, lV216Cro_otwwds_55_cro_cargausuario2, lV220Cro_otwwds_59_cro_velranex3, lV220Cro_otwwds_59_cro_velranex3, lV221Cro_otwwds_60_cro_numot3, lV221Cro_otwwds_60_cro_numot3, lV222Cro_otwwds_61_cro_tipoot3, lV222Cro_otwwds_61_cro_tipoot3, lV223Cro_otwwds_62_cro_cliente3, lV223Cro_otwwds_62_cro_cliente3, lV224Cro_otwwds_63_cro_patente3, lV224Cro_otwwds_63_cro_patente3, lV225Cro_otwwds_64_cro_marcacomp3, lV225Cro_otwwds_64_cro_marcacomp3, lV226Cro_otwwds_65_cro_modelocod3, lV226Cro_otwwds_65_cro_modelocod3, lV227Cro_otwwds_66_cro_totalreb3, lV227Cro_otwwds_66_cro_totalreb3, lV228Cro_otwwds_67_cro_totalren3, lV228Cro_otwwds_67_cro_totalren3, lV229Cro_otwwds_68_cro_foliointerno3, lV229Cro_otwwds_68_cro_foliointerno3, AV230Cro_otwwds_69_cro_homologado3, AV230Cro_otwwds_69_cro_homologado3, AV230Cro_otwwds_69_cro_homologado3, AV231Cro_otwwds_70_cro_fechadev3, AV231Cro_otwwds_70_cro_fechadev3, AV231Cro_otwwds_70_cro_fechadev3, AV231Cro_otwwds_70_cro_fechadev3, AV232Cro_otwwds_71_cro_fechadev_to3, AV233Cro_otwwds_72_cro_fechafact3, AV233Cro_otwwds_72_cro_fechafact3, AV233Cro_otwwds_72_cro_fechafact3, AV233Cro_otwwds_72_cro_fechafact3, AV234Cro_otwwds_73_cro_fechafact_to3, AV235Cro_otwwds_74_cro_fechafactgar3, AV235Cro_otwwds_74_cro_fechafactgar3, AV235Cro_otwwds_74_cro_fechafactgar3, AV235Cro_otwwds_74_cro_fechafactgar3, AV236Cro_otwwds_75_cro_fechafactgar_to3, AV237Cro_otwwds_76_cro_fechagdd3, AV237Cro_otwwds_76_cro_fechagdd3, AV237Cro_otwwds_76_cro_fechagdd3, AV237Cro_otwwds_76_cro_fechagdd3, AV238Cro_otwwds_77_cro_fechagdd_to3, AV239Cro_otwwds_78_cro_fechaorden3, AV239Cro_otwwds_78_cro_fechaorden3, AV239Cro_otwwds_78_cro_fechaorden3, AV239Cro_otwwds_78_cro_fechaorden3, AV240Cro_otwwds_79_cro_fechaorden_to3, AV241Cro_otwwds_80_cro_cargafecha3, AV241Cro_otwwds_80_cro_cargafecha3, AV241Cro_otwwds_80_cro_cargafecha3, AV241Cro_otwwds_80_cro_cargafecha3, AV242Cro_otwwds_81_cro_cargafecha_to3, lV243Cro_otwwds_82_cro_cargahora3, lV243Cro_otwwds_82_cro_cargahora3, lV244Cro_otwwds_83_cro_cargausuario3, lV244Cro_otwwds_83_cro_cargausuario3, lV245Cro_otwwds_84_tfcro_velranex, AV246Cro_otwwds_85_tfcro_velranex_sel, lV247Cro_otwwds_86_tfcro_numot, AV248Cro_otwwds_87_tfcro_numot_sel, lV249Cro_otwwds_88_tfcro_tipoot, AV250Cro_otwwds_89_tfcro_tipoot_sel, lV251Cro_otwwds_90_tfcro_cliente, AV252Cro_otwwds_91_tfcro_cliente_sel, lV253Cro_otwwds_92_tfcro_patente, AV254Cro_otwwds_93_tfcro_patente_sel, lV255Cro_otwwds_94_tfcro_marcacomp, AV256Cro_otwwds_95_tfcro_marcacomp_sel, lV257Cro_otwwds_96_tfcro_modelocod, AV258Cro_otwwds_97_tfcro_modelocod_sel, lV259Cro_otwwds_98_tfcro_totalreb, AV260Cro_otwwds_99_tfcro_totalreb_sel, lV261Cro_otwwds_100_tfcro_totalren, AV262Cro_otwwds_101_tfcro_totalren_sel, lV263Cro_otwwds_102_tfcro_foliointerno, AV264Cro_otwwds_103_tfcro_foliointerno_sel, AV265Cro_otwwds_104_tfcro_homologado, AV266Cro_otwwds_105_tfcro_homologado_to, AV267Cro_otwwds_106_tfcro_fechadev, AV268Cro_otwwds_107_tfcro_fechadev_to, AV269Cro_otwwds_108_tfcro_fechafact, AV270Cro_otwwds_109_tfcro_fechafact_to, AV271Cro_otwwds_110_tfcro_fechafactgar, AV272Cro_otwwds_111_tfcro_fechafactgar_to, AV273Cro_otwwds_112_tfcro_fechagdd, AV274Cro_otwwds_113_tfcro_fechagdd_to, AV275Cro_otwwds_114_tfcro_fechaorden, AV276Cro_otwwds_115_tfcro_fechaorden_to, AV277Cro_otwwds_116_tfcro_cargafecha, AV278Cro_otwwds_117_tfcro_cargafecha_to, lV279Cro_otwwds_118_tfcro_cargahora, AV280Cro_otwwds_119_tfcro_cargahora_sel, lV281Cro_otwwds_120_tfcro_cargausuario, AV282Cro_otwwds_121_tfcro_cargausuario_sel});
			// Reads records until getStatus(0) reports 101, which ends the loop. Each pass loads
			// the current record, writes one spreadsheet row and then calls readNext. If the
			// cursor returns no records, the loop body never runs, AV14CellRow stays unchanged and
			// no row is written.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each P00B42 array holds the current record's value for one column in element 0.
				// Copying it into the matching A field gives the column-writing code below one set
				// of names to read. Each value is followed by its n flag, which records whether
				// the column came back as null.
				A893CRO_NumFactCL = P00B42_A893CRO_NumFactCL[0];
				n893CRO_NumFactCL = P00B42_n893CRO_NumFactCL[0];
				A894CRO_NumFactGar = P00B42_A894CRO_NumFactGar[0];
				n894CRO_NumFactGar = P00B42_n894CRO_NumFactGar[0];
				A895CRO_NumGDD = P00B42_A895CRO_NumGDD[0];
				n895CRO_NumGDD = P00B42_n895CRO_NumGDD[0];
				A896CRO_NumOrdenVU = P00B42_A896CRO_NumOrdenVU[0];
				n896CRO_NumOrdenVU = P00B42_n896CRO_NumOrdenVU[0];
				A897CRO_NumPedido = P00B42_A897CRO_NumPedido[0];
				n897CRO_NumPedido = P00B42_n897CRO_NumPedido[0];
				A898CRO_NumPTExterno = P00B42_A898CRO_NumPTExterno[0];
				n898CRO_NumPTExterno = P00B42_n898CRO_NumPTExterno[0];
				A899CRO_NumRepExterno = P00B42_A899CRO_NumRepExterno[0];
				n899CRO_NumRepExterno = P00B42_n899CRO_NumRepExterno[0];
				A900CRO_NumSolicGar = P00B42_A900CRO_NumSolicGar[0];
				n900CRO_NumSolicGar = P00B42_n900CRO_NumSolicGar[0];
				A901CRO_NoNumeros = P00B42_A901CRO_NoNumeros[0];
				n901CRO_NoNumeros = P00B42_n901CRO_NoNumeros[0];
				A902CRO_NombreAs = P00B42_A902CRO_NombreAs[0];
				n902CRO_NombreAs = P00B42_n902CRO_NombreAs[0];
				A903CRO_NumFactInt = P00B42_A903CRO_NumFactInt[0];
				n903CRO_NumFactInt = P00B42_n903CRO_NumFactInt[0];
				A904CRO_OrigenOrden = P00B42_A904CRO_OrigenOrden[0];
				n904CRO_OrigenOrden = P00B42_n904CRO_OrigenOrden[0];
				A905CRO_PaqAhorro = P00B42_A905CRO_PaqAhorro[0];
				n905CRO_PaqAhorro = P00B42_n905CRO_PaqAhorro[0];
				A689CRO_PC = P00B42_A689CRO_PC[0];
				n689CRO_PC = P00B42_n689CRO_PC[0];
				A690CRO_Pos = P00B42_A690CRO_Pos[0];
				n690CRO_Pos = P00B42_n690CRO_Pos[0];
				A906CRO_PosBruta = P00B42_A906CRO_PosBruta[0];
				n906CRO_PosBruta = P00B42_n906CRO_PosBruta[0];
				A907CRO_PosNeta = P00B42_A907CRO_PosNeta[0];
				n907CRO_PosNeta = P00B42_n907CRO_PosNeta[0];
				A908CRO_PosSumaFacInt = P00B42_A908CRO_PosSumaFacInt[0];
				n908CRO_PosSumaFacInt = P00B42_n908CRO_PosSumaFacInt[0];
				A909CRO_PosCostoVenta = P00B42_A909CRO_PosCostoVenta[0];
				n909CRO_PosCostoVenta = P00B42_n909CRO_PosCostoVenta[0];
				A910CRO_PosTablaPT = P00B42_A910CRO_PosTablaPT[0];
				n910CRO_PosTablaPT = P00B42_n910CRO_PosTablaPT[0];
				A911CRO_PosSumREPCLBruta = P00B42_A911CRO_PosSumREPCLBruta[0];
				n911CRO_PosSumREPCLBruta = P00B42_n911CRO_PosSumREPCLBruta[0];
				A912CRO_PosSumREPCLNeta = P00B42_A912CRO_PosSumREPCLNeta[0];
				n912CRO_PosSumREPCLNeta = P00B42_n912CRO_PosSumREPCLNeta[0];
				A913CRO_PosSumREPGar = P00B42_A913CRO_PosSumREPGar[0];
				n913CRO_PosSumREPGar = P00B42_n913CRO_PosSumREPGar[0];
				A914CRO_PrecioPrestPTIG = P00B42_A914CRO_PrecioPrestPTIG[0];
				n914CRO_PrecioPrestPTIG = P00B42_n914CRO_PrecioPrestPTIG[0];
				A700CRO_Proveedor = P00B42_A700CRO_Proveedor[0];
				n700CRO_Proveedor = P00B42_n700CRO_Proveedor[0];
				A701CRO_PV = P00B42_A701CRO_PV[0];
				n701CRO_PV = P00B42_n701CRO_PV[0];
				A927CRO_PVOrigen = P00B42_A927CRO_PVOrigen[0];
				n927CRO_PVOrigen = P00B42_n927CRO_PVOrigen[0];
				A915CRO_RazonTransfHist = P00B42_A915CRO_RazonTransfHist[0];
				n915CRO_RazonTransfHist = P00B42_n915CRO_RazonTransfHist[0];
				A704CRO_Recepcion = P00B42_A704CRO_Recepcion[0];
				n704CRO_Recepcion = P00B42_n704CRO_Recepcion[0];
				A916CRO_ReceptorFact = P00B42_A916CRO_ReceptorFact[0];
				n916CRO_ReceptorFact = P00B42_n916CRO_ReceptorFact[0];
				A706CRO_Reclamo = P00B42_A706CRO_Reclamo[0];
				n706CRO_Reclamo = P00B42_n706CRO_Reclamo[0];
				A707CRO_Registro = P00B42_A707CRO_Registro[0];
				n707CRO_Registro = P00B42_n707CRO_Registro[0];
				A708CRO_SE = P00B42_A708CRO_SE[0];
				n708CRO_SE = P00B42_n708CRO_SE[0];
				A709CRO_Seguro = P00B42_A709CRO_Seguro[0];
				n709CRO_Seguro = P00B42_n709CRO_Seguro[0];
				A710CRO_SUB = P00B42_A710CRO_SUB[0];
				n710CRO_SUB = P00B42_n710CRO_SUB[0];
				A928CRO_SubCostoVenta = P00B42_A928CRO_SubCostoVenta[0];
				n928CRO_SubCostoVenta = P00B42_n928CRO_SubCostoVenta[0];
				A929CRO_SubSumaFacInt = P00B42_A929CRO_SubSumaFacInt[0];
				n929CRO_SubSumaFacInt = P00B42_n929CRO_SubSumaFacInt[0];
				A930CRO_SubSumaRepCLBruta = P00B42_A930CRO_SubSumaRepCLBruta[0];
				n930CRO_SubSumaRepCLBruta = P00B42_n930CRO_SubSumaRepCLBruta[0];
				A931CRO_SubSumaRepCLNeta = P00B42_A931CRO_SubSumaRepCLNeta[0];
				n931CRO_SubSumaRepCLNeta = P00B42_n931CRO_SubSumaRepCLNeta[0];
				A932CRO_SubSumaRepGAR = P00B42_A932CRO_SubSumaRepGAR[0];
				n932CRO_SubSumaRepGAR = P00B42_n932CRO_SubSumaRepGAR[0];
				A933CRO_SumaMat = P00B42_A933CRO_SumaMat[0];
				n933CRO_SumaMat = P00B42_n933CRO_SumaMat[0];
				A934CRO_SumaTrab = P00B42_A934CRO_SumaTrab[0];
				n934CRO_SumaTrab = P00B42_n934CRO_SumaTrab[0];
				A935CRO_SumaTotalRepSubBruta = P00B42_A935CRO_SumaTotalRepSubBruta[0];
				n935CRO_SumaTotalRepSubBruta = P00B42_n935CRO_SumaTotalRepSubBruta[0];
				A936CRO_SumaTotalRepSubNeta = P00B42_A936CRO_SumaTotalRepSubNeta[0];
				n936CRO_SumaTotalRepSubNeta = P00B42_n936CRO_SumaTotalRepSubNeta[0];
				A720CRO_Texto = P00B42_A720CRO_Texto[0];
				n720CRO_Texto = P00B42_n720CRO_Texto[0];
				A922CRO_TiempoObj = P00B42_A922CRO_TiempoObj[0];
				n922CRO_TiempoObj = P00B42_n922CRO_TiempoObj[0];
				A937CRO_TipoAcc = P00B42_A937CRO_TipoAcc[0];
				n937CRO_TipoAcc = P00B42_n937CRO_TipoAcc[0];
				A938CRO_TipoRecep = P00B42_A938CRO_TipoRecep[0];
				n938CRO_TipoRecep = P00B42_n938CRO_TipoRecep[0];
				A939CRO_TipoDev = P00B42_A939CRO_TipoDev[0];
				n939CRO_TipoDev = P00B42_n939CRO_TipoDev[0];
				A940CRO_TipoMov = P00B42_A940CRO_TipoMov[0];
				n940CRO_TipoMov = P00B42_n940CRO_TipoMov[0];
				A941CRO_TipoProd = P00B42_A941CRO_TipoProd[0];
				n941CRO_TipoProd = P00B42_n941CRO_TipoProd[0];
				A942CRO_TrabINT = P00B42_A942CRO_TrabINT[0];
				n942CRO_TrabINT = P00B42_n942CRO_TrabINT[0];
				A728CRO_Usuario = P00B42_A728CRO_Usuario[0];
				n728CRO_Usuario = P00B42_n728CRO_Usuario[0];
				A923CRO_ValoracionREPPVS = P00B42_A923CRO_ValoracionREPPVS[0];
				n923CRO_ValoracionREPPVS = P00B42_n923CRO_ValoracionREPPVS[0];
				// These are the columns the filters test: load user, hour and date, the five other
				// dates, Homologado, FolioInterno, the totals, model, brand, Patente and Cliente.
				// After this copy the A fields hold the current record's values, not the ones
				// given to dynParam before the loop.
				A1002CRO_CargaUsuario = P00B42_A1002CRO_CargaUsuario[0];
				n1002CRO_CargaUsuario = P00B42_n1002CRO_CargaUsuario[0];
				A1004CRO_CargaHora = P00B42_A1004CRO_CargaHora[0];
				n1004CRO_CargaHora = P00B42_n1004CRO_CargaHora[0];
				A1003CRO_CargaFecha = P00B42_A1003CRO_CargaFecha[0];
				n1003CRO_CargaFecha = P00B42_n1003CRO_CargaFecha[0];
				A862CRO_FechaOrden = P00B42_A862CRO_FechaOrden[0];
				n862CRO_FechaOrden = P00B42_n862CRO_FechaOrden[0];
				A861CRO_FechaGdd = P00B42_A861CRO_FechaGdd[0];
				n861CRO_FechaGdd = P00B42_n861CRO_FechaGdd[0];
				A860CRO_FechaFactGar = P00B42_A860CRO_FechaFactGar[0];
				n860CRO_FechaFactGar = P00B42_n860CRO_FechaFactGar[0];
				A859CRO_FechaFact = P00B42_A859CRO_FechaFact[0];
				n859CRO_FechaFact = P00B42_n859CRO_FechaFact[0];
				A858CRO_FechaDev = P00B42_A858CRO_FechaDev[0];
				n858CRO_FechaDev = P00B42_n858CRO_FechaDev[0];
				// Homologado is one of the two fields the export writes as a number. It is loaded
				// here with its null flag like the others.
				A979CRO_Homologado = P00B42_A979CRO_Homologado[0];
				n979CRO_Homologado = P00B42_n979CRO_Homologado[0];
				A963CRO_FolioInterno = P00B42_A963CRO_FolioInterno[0];
				n963CRO_FolioInterno = P00B42_n963CRO_FolioInterno[0];
				A590CRO_TotalREN = P00B42_A590CRO_TotalREN[0];
				n590CRO_TotalREN = P00B42_n590CRO_TotalREN[0];
				A589CRO_TotalREB = P00B42_A589CRO_TotalREB[0];
				n589CRO_TotalREB = P00B42_n589CRO_TotalREB[0];
				A819CRO_ModeloCod = P00B42_A819CRO_ModeloCod[0];
				n819CRO_ModeloCod = P00B42_n819CRO_ModeloCod[0];
				A587CRO_MarcaComp = P00B42_A587CRO_MarcaComp[0];
				n587CRO_MarcaComp = P00B42_n587CRO_MarcaComp[0];
				A586CRO_Patente = P00B42_A586CRO_Patente[0];
				n586CRO_Patente = P00B42_n586CRO_Patente[0];
				A585CRO_Cliente = P00B42_A585CRO_Cliente[0];
				n585CRO_Cliente = P00B42_n585CRO_Cliente[0];
				// TipoOT, NumOT and VELRANEX are read without a null flag, unlike the other columns.
				A584CRO_TipoOT = P00B42_A584CRO_TipoOT[0];
				A583CRO_NumOT = P00B42_A583CRO_NumOT[0];
				A582CRO_VELRANEX = P00B42_A582CRO_VELRANEX[0];
				// The remaining columns are descriptive and amount fields that no filter in this
				// routine tests. They are loaded only so that the column selector can export them
				// when visible.
				A591CRO_AAIC = P00B42_A591CRO_AAIC[0];
				n591CRO_AAIC = P00B42_n591CRO_AAIC[0];
				A592CRO_Agente = P00B42_A592CRO_Agente[0];
				n592CRO_Agente = P00B42_n592CRO_Agente[0];
				A593CRO_Agregado = P00B42_A593CRO_Agregado[0];
				n593CRO_Agregado = P00B42_n593CRO_Agregado[0];
				A820CRO_ASRec = P00B42_A820CRO_ASRec[0];
				n820CRO_ASRec = P00B42_n820CRO_ASRec[0];
				A821CRO_ASDev = P00B42_A821CRO_ASDev[0];
				n821CRO_ASDev = P00B42_n821CRO_ASDev[0];
				A822CRO_ASInt = P00B42_A822CRO_ASInt[0];
				n822CRO_ASInt = P00B42_n822CRO_ASInt[0];
				A597CRO_Cant = P00B42_A597CRO_Cant[0];
				n597CRO_Cant = P00B42_n597CRO_Cant[0];
				A823CRO_CantEntrega = P00B42_A823CRO_CantEntrega[0];
				n823CRO_CantEntrega = P00B42_n823CRO_CantEntrega[0];
				A824CRO_CarpNum = P00B42_A824CRO_CarpNum[0];
				n824CRO_CarpNum = P00B42_n824CRO_CarpNum[0];
				A825CRO_CasoPres = P00B42_A825CRO_CasoPres[0];
				n825CRO_CasoPres = P00B42_n825CRO_CasoPres[0];
				A826CRO_CatOrden = P00B42_A826CRO_CatOrden[0];
				n826CRO_CatOrden = P00B42_n826CRO_CatOrden[0];
				A827CRO_CHRACLI = P00B42_A827CRO_CHRACLI[0];
				n827CRO_CHRACLI = P00B42_n827CRO_CHRACLI[0];
				A924CRO_CHRAINT = P00B42_A924CRO_CHRAINT[0];
				n924CRO_CHRAINT = P00B42_n924CRO_CHRAINT[0];
				A828CRO_CLTrab = P00B42_A828CRO_CLTrab[0];
				n828CRO_CLTrab = P00B42_n828CRO_CLTrab[0];
				A829CRO_TasaComp = P00B42_A829CRO_TasaComp[0];
				n829CRO_TasaComp = P00B42_n829CRO_TasaComp[0];
				A605CRO_Departamento = P00B42_A605CRO_Departamento[0];
				n605CRO_Departamento = P00B42_n605CRO_Departamento[0];
				A606CRO_Descripcion = P00B42_A606CRO_Descripcion[0];
				n606CRO_Descripcion = P00B42_n606CRO_Descripcion[0];
				A830CRO_SistemaAnt = P00B42_A830CRO_SistemaAnt[0];
				n830CRO_SistemaAnt = P00B42_n830CRO_SistemaAnt[0];
				A831CRO_DsctoEncabCL = P00B42_A831CRO_DsctoEncabCL[0];
				n831CRO_DsctoEncabCL = P00B42_n831CRO_DsctoEncabCL[0];
				A832CRO_DsctoEncabGar = P00B42_A832CRO_DsctoEncabGar[0];
				n832CRO_DsctoEncabGar = P00B42_n832CRO_DsctoEncabGar[0];
				A833CRO_DsctoEncabInt = P00B42_A833CRO_DsctoEncabInt[0];
				n833CRO_DsctoEncabInt = P00B42_n833CRO_DsctoEncabInt[0];
				A834CRO_DsctoEncabTotal = P00B42_A834CRO_DsctoEncabTotal[0];
				n834CRO_DsctoEncabTotal = P00B42_n834CRO_DsctoEncabTotal[0];
				A835CRO_DsctoPosCL = P00B42_A835CRO_DsctoPosCL[0];
				n835CRO_DsctoPosCL = P00B42_n835CRO_DsctoPosCL[0];
				A836CRO_DsctoPosGarl = P00B42_A836CRO_DsctoPosGarl[0];
				n836CRO_DsctoPosGarl = P00B42_n836CRO_DsctoPosGarl[0];
				A837CRO_DsctoPosInt = P00B42_A837CRO_DsctoPosInt[0];
				n837CRO_DsctoPosInt = P00B42_n837CRO_DsctoPosInt[0];
				A838CRO_DsctoPosTotal = P00B42_A838CRO_DsctoPosTotal[0];
				n838CRO_DsctoPosTotal = P00B42_n838CRO_DsctoPosTotal[0];
				A839CRO_DsctoSubTotal = P00B42_A839CRO_DsctoSubTotal[0];
				n839CRO_DsctoSubTotal = P00B42_n839CRO_DsctoSubTotal[0];
				A840CRO_DsctoSubCL = P00B42_A840CRO_DsctoSubCL[0];
				n840CRO_DsctoSubCL = P00B42_n840CRO_DsctoSubCL[0];
				A841CRO_DsctoSubGar = P00B42_A841CRO_DsctoSubGar[0];
				n841CRO_DsctoSubGar = P00B42_n841CRO_DsctoSubGar[0];
				A842CRO_DsctoSubInt = P00B42_A842CRO_DsctoSubInt[0];
				n842CRO_DsctoSubInt = P00B42_n842CRO_DsctoSubInt[0];
				A843CRO_EmpLeasing = P00B42_A843CRO_EmpLeasing[0];
				n843CRO_EmpLeasing = P00B42_n843CRO_EmpLeasing[0];
				A844CRO_EncabCostoVenta = P00B42_A844CRO_EncabCostoVenta[0];
				n844CRO_EncabCostoVenta = P00B42_n844CRO_EncabCostoVenta[0];
				A845CRO_EncabSumaFacInt = P00B42_A845CRO_EncabSumaFacInt[0];
				n845CRO_EncabSumaFacInt = P00B42_n845CRO_EncabSumaFacInt[0];
				A846CRO_EncabSumaRepCLBruta = P00B42_A846CRO_EncabSumaRepCLBruta[0];
				n846CRO_EncabSumaRepCLBruta = P00B42_n846CRO_EncabSumaRepCLBruta[0];
				A847CRO_EncabSumaRepCLNeta = P00B42_A847CRO_EncabSumaRepCLNeta[0];
				n847CRO_EncabSumaRepCLNeta = P00B42_n847CRO_EncabSumaRepCLNeta[0];
				A848CRO_EncabSumaRepGar = P00B42_A848CRO_EncabSumaRepGar[0];
				n848CRO_EncabSumaRepGar = P00B42_n848CRO_EncabSumaRepGar[0];
				A849CRO_EnvioGrpCliente = P00B42_A849CRO_EnvioGrpCliente[0];
				n849CRO_EnvioGrpCliente = P00B42_n849CRO_EnvioGrpCliente[0];
				A850CRO_EstadoGDD = P00B42_A850CRO_EstadoGDD[0];
				n850CRO_EstadoGDD = P00B42_n850CRO_EstadoGDD[0];
				A851CRO_EstadoFact = P00B42_A851CRO_EstadoFact[0];
				n851CRO_EstadoFact = P00B42_n851CRO_EstadoFact[0];
				A926CRO_EstadoImprGar = P00B42_A926CRO_EstadoImprGar[0];
				n926CRO_EstadoImprGar = P00B42_n926CRO_EstadoImprGar[0];
				A853CRO_EstadoRep = P00B42_A853CRO_EstadoRep[0];
				n853CRO_EstadoRep = P00B42_n853CRO_EstadoRep[0];
				A854CRO_EstadoSub = P00B42_A854CRO_EstadoSub[0];
				n854CRO_EstadoSub = P00B42_n854CRO_EstadoSub[0];
				A855CRO_EstadoOrden = P00B42_A855CRO_EstadoOrden[0];
				n855CRO_EstadoOrden = P00B42_n855CRO_EstadoOrden[0];
				A856CRO_FacColecSN = P00B42_A856CRO_FacColecSN[0];
				n856CRO_FacColecSN = P00B42_n856CRO_FacColecSN[0];
				A857CRO_FechadeFact = P00B42_A857CRO_FechadeFact[0];
				n857CRO_FechadeFact = P00B42_n857CRO_FechadeFact[0];
				A863CRO_FormaPago = P00B42_A863CRO_FormaPago[0];
				n863CRO_FormaPago = P00B42_n863CRO_FormaPago[0];
				A864CRO_GarTrab = P00B42_A864CRO_GarTrab[0];
				n864CRO_GarTrab = P00B42_n864CRO_GarTrab[0];
				A642CRO_GM = P00B42_A642CRO_GM[0];
				n642CRO_GM = P00B42_n642CRO_GM[0];
				A865CRO_GrpCLFact = P00B42_A865CRO_GrpCLFact[0];
				n865CRO_GrpCLFact = P00B42_n865CRO_GrpCLFact[0];
				A866CRO_GrpCliente = P00B42_A866CRO_GrpCliente[0];
				n866CRO_GrpCliente = P00B42_n866CRO_GrpCliente[0];
				A867CRO_GrpDscto = P00B42_A867CRO_GrpDscto[0];
				n867CRO_GrpDscto = P00B42_n867CRO_GrpDscto[0];
				A868CRO_GrpCLEfectivo = P00B42_A868CRO_GrpCLEfectivo[0];
				n868CRO_GrpCLEfectivo = P00B42_n868CRO_GrpCLEfectivo[0];
				A647CRO_ID = P00B42_A647CRO_ID[0];
				n647CRO_ID = P00B42_n647CRO_ID[0];
				A869CRO_IDIVA = P00B42_A869CRO_IDIVA[0];
				n869CRO_IDIVA = P00B42_n869CRO_IDIVA[0];
				A870CRO_InformeCF = P00B42_A870CRO_InformeCF[0];
				n870CRO_InformeCF = P00B42_n870CRO_InformeCF[0];
				A871CRO_InformeNora = P00B42_A871CRO_InformeNora[0];
				n871CRO_InformeNora = P00B42_n871CRO_InformeNora[0];
				A872CRO_IVACL = P00B42_A872CRO_IVACL[0];
				n872CRO_IVACL = P00B42_n872CRO_IVACL[0];
				A652CRO_Leas = P00B42_A652CRO_Leas[0];
				n652CRO_Leas = P00B42_n652CRO_Leas[0];
				A873CRO_LeasGrpCliente = P00B42_A873CRO_LeasGrpCliente[0];
				n873CRO_LeasGrpCliente = P00B42_n873CRO_LeasGrpCliente[0];
				// LecturaKM is the second field written as a number rather than as text, so its
				// value here is used directly in the cell.
				A874CRO_LecturaKM = P00B42_A874CRO_LecturaKM[0];
				n874CRO_LecturaKM = P00B42_n874CRO_LecturaKM[0];
				A875CRO_LimitePedido = P00B42_A875CRO_LimitePedido[0];
				n875CRO_LimitePedido = P00B42_n875CRO_LimitePedido[0];
				A925CRO_LimiteInt = P00B42_A925CRO_LimiteInt[0];
				n925CRO_LimiteInt = P00B42_n925CRO_LimiteInt[0];
				A876CRO_ListoHasta = P00B42_A876CRO_ListoHasta[0];
				n876CRO_ListoHasta = P00B42_n876CRO_ListoHasta[0];
				A877CRO_MandanteVNVU = P00B42_A877CRO_MandanteVNVU[0];
				n877CRO_MandanteVNVU = P00B42_n877CRO_MandanteVNVU[0];
				A878CRO_ManejoImp = P00B42_A878CRO_ManejoImp[0];
				n878CRO_ManejoImp = P00B42_n878CRO_ManejoImp[0];
				A879CRO_MarcaDesc = P00B42_A879CRO_MarcaDesc[0];
				n879CRO_MarcaDesc = P00B42_n879CRO_MarcaDesc[0];
				A880CRO_MarcaCod = P00B42_A880CRO_MarcaCod[0];
				n880CRO_MarcaCod = P00B42_n880CRO_MarcaCod[0];
				A881CRO_MatCL = P00B42_A881CRO_MatCL[0];
				n881CRO_MatCL = P00B42_n881CRO_MatCL[0];
				A882CRO_MatGar = P00B42_A882CRO_MatGar[0];
				n882CRO_MatGar = P00B42_n882CRO_MatGar[0];
				A883CRO_MatInt = P00B42_A883CRO_MatInt[0];
				n883CRO_MatInt = P00B42_n883CRO_MatInt[0];
				A884CRO_MatPintura = P00B42_A884CRO_MatPintura[0];
				n884CRO_MatPintura = P00B42_n884CRO_MatPintura[0];
				A666CRO_Mecanico = P00B42_A666CRO_Mecanico[0];
				n666CRO_Mecanico = P00B42_n666CRO_Mecanico[0];
				A667CRO_MKB = P00B42_A667CRO_MKB[0];
				n667CRO_MKB = P00B42_n667CRO_MKB[0];
				A885CRO_ModeloDesc = P00B42_A885CRO_ModeloDesc[0];
				n885CRO_ModeloDesc = P00B42_n885CRO_ModeloDesc[0];
				A886CRO_ModoOrden = P00B42_A886CRO_ModoOrden[0];
				n886CRO_ModoOrden = P00B42_n886CRO_ModoOrden[0];
				A887CRO_ModoTipoOrden = P00B42_A887CRO_ModoTipoOrden[0];
				n887CRO_ModoTipoOrden = P00B42_n887CRO_ModoTipoOrden[0];
				A888CRO_ModuloVNVU = P00B42_A888CRO_ModuloVNVU[0];
				n888CRO_ModuloVNVU = P00B42_n888CRO_ModuloVNVU[0];
				A889CRO_NumAS = P00B42_A889CRO_NumAS[0];
				n889CRO_NumAS = P00B42_n889CRO_NumAS[0];
				A890CRO_NumCF = P00B42_A890CRO_NumCF[0];
				n890CRO_NumCF = P00B42_n890CRO_NumCF[0];
				A891CRO_NumComisVN = P00B42_A891CRO_NumComisVN[0];
				n891CRO_NumComisVN = P00B42_n891CRO_NumComisVN[0];
				A892CRO_NumChasis = P00B42_A892CRO_NumChasis[0];
				n892CRO_NumChasis = P00B42_n892CRO_NumChasis[0];
				// Moves to the next worksheet row before anything is written. The first record
				// therefore lands one row below the AV14CellRow value present on entry: an entry
				// value of 1 puts the first record on row 2 and the third on row 4.
				AV14CellRow = (int)(AV14CellRow+1);
				/* Execute user subroutine: 'BEFOREWRITELINE' */
				S172 ();
				// A true returnInSub after S172 means stop now. The cursor is closed before the
				// return, so an early exit does not leave cursor 0 open, and the row just counted
				// gets no cells from this loop.
				if ( returnInSub )
				{
					pr_default.close(0);
					// The flag is set to true again so that the value S161 returns with signals
					// the early stop to whatever checks returnInSub after it.
					returnInSub = true;
					if (true) return;
				}
				// The visible-column counter restarts at 0 for every record, so each row's first
				// visible column goes to AV15FirstColumn. With AV15FirstColumn = 1 and three
				// visible columns, the cells land in columns 1, 2 and 3.
				AV43VisibleColumnCount = 0;
				// Collection items are addressed from 1, so the index starts at 1 and runs up to
				// and including Count.
				AV283GXV2 = 1;
				// Count is read again on every pass. An empty selector writes nothing for the
				// record, although S172 and S182 still run for it.
				while ( AV283GXV2 <= ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector)AV35ColumnsSelector).gxTpr_Columns.Count )
				{
					// Takes the column definition at the current position. The selector's order,
					// not the order of the name tests below, decides the left-to-right order of
					// the cells.
					AV37ColumnsSelector_Column = ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector)AV35ColumnsSelector).gxTpr_Columns.Item(AV283GXV2));
					// Hidden columns are skipped entirely: they write no cell and do not move the
					// visible counter, so the visible columns stay packed next to each other.
					if ( AV37ColumnsSelector_Column.gxTpr_Isvisible )
					{
						// Each visible column is matched against the literal column names through
						// StrCmp. The first equal name picks the field to write, and the cell is
						// row AV14CellRow, column AV15FirstColumn plus the number of visible
						// columns already placed.
						if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_VELRANEX") == 0 )
						{
							// GXt_char1 is reset before every call because it is a shared scratch
							// field. The cell is then set from the text that wwp_export_securetext
							// returns through its out parameter for the field, not from the raw
							// field.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A582CRO_VELRANEX, out  GXt_char1) ;
							// The cell call is made with a 1-by-1 size, so each assignment touches
							// a single cell.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_NumOT") == 0 )
						{
							// NumOT is written as text through the same helper, like VELRANEX,
							// even though it is also a filter column.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A583CRO_NumOT, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_TipoOT") == 0 )
						{
							// TipoOT is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A584CRO_TipoOT, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_Cliente") == 0 )
						{
							// Cliente is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A585CRO_Cliente, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_Patente") == 0 )
						{
							// Patente is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A586CRO_Patente, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_MarcaComp") == 0 )
						{
							// MarcaComp is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A587CRO_MarcaComp, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_ModeloCod") == 0 )
						{
							// ModeloCod comes from A819, the field that the model filters and
							// dynParam also use.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A819CRO_ModeloCod, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_TotalREB") == 0 )
						{
							// TotalREB is written through the text helper, so the cell receives
							// text rather than a Number value.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A589CRO_TotalREB, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_TotalREN") == 0 )
						{
							// TotalREN is written through the text helper in the same way as
							// TotalREB.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A590CRO_TotalREN, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_FolioInterno") == 0 )
						{
							// FolioInterno is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A963CRO_FolioInterno, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_Homologado") == 0 )
						{
							// Homologado goes into the cell's Number property after a cast to
							// double, so the spreadsheet stores it as a number. It does not pass
							// through the text helper.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A979CRO_Homologado);
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_FechaDev") == 0 )
						{
							// Date columns take a different path. GXt_dtime2 receives the field
							// through DateTimeUtil.ResetTime, the document's date format is set,
							// and then the value goes into the cell's Date property. SetDateFormat
							// is called with the same arguments before every date cell, so each
							// date cell is written under the same format.
							GXt_dtime2 = DateTimeUtil.ResetTime(A858CRO_FechaDev);
							AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime2;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_FechaFact") == 0 )
						{
							// Invoice date, written by the same three-step date path.
							GXt_dtime2 = DateTimeUtil.ResetTime(A859CRO_FechaFact);
							AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime2;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_FechaFactGar") == 0 )
						{
							// Warranty invoice date, written by the same date path. GXt_dtime2 is
							// a shared scratch field reassigned for every date cell.
							GXt_dtime2 = DateTimeUtil.ResetTime(A860CRO_FechaFactGar);
							AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime2;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_FechaGdd") == 0 )
						{
							// GDD date, written by the same date path.
							GXt_dtime2 = DateTimeUtil.ResetTime(A861CRO_FechaGdd);
							AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime2;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_FechaOrden") == 0 )
						{
							// Order date, written by the same date path.
							GXt_dtime2 = DateTimeUtil.ResetTime(A862CRO_FechaOrden);
							AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime2;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_CargaFecha") == 0 )
						{
							// Load date, written by the same date path. It is also the field the
							// carga date range filters test.
							GXt_dtime2 = DateTimeUtil.ResetTime(A1003CRO_CargaFecha);
							AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime2;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_CargaHora") == 0 )
						{
							// CargaHora is held and filtered as text, so it is exported through
							// the text helper, not the date path.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A1004CRO_CargaHora, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_CargaUsuario") == 0 )
						{
							// CargaUsuario is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A1002CRO_CargaUsuario, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_AAIC") == 0 )
						{
							// From here on the columns are not tested by any filter in this
							// routine and are only exported when visible. Most go through the text
							// helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A591CRO_AAIC, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_Agente") == 0 )
						{
							// Agente is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A592CRO_Agente, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_Agregado") == 0 )
						{
							// Agregado is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A593CRO_Agregado, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_ASRec") == 0 )
						{
							// ASRec is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A820CRO_ASRec, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_ASDev") == 0 )
						{
							// ASDev is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A821CRO_ASDev, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_ASInt") == 0 )
						{
							// ASInt is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A822CRO_ASInt, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_Cant") == 0 )
						{
							// Cant goes through the text helper rather than the Number property,
							// so the cell holds text.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A597CRO_Cant, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_CantEntrega") == 0 )
						{
							// CantEntrega is written as text through the helper, like Cant.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A823CRO_CantEntrega, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_CarpNum") == 0 )
						{
							// CarpNum is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A824CRO_CarpNum, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_CasoPres") == 0 )
						{
							// CasoPres is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A825CRO_CasoPres, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_CatOrden") == 0 )
						{
							// CatOrden is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A826CRO_CatOrden, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_CHRACLI") == 0 )
						{
							// CHRACLI is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A827CRO_CHRACLI, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_CHRAINT") == 0 )
						{
							// CHRAINT is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A924CRO_CHRAINT, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_CLTrab") == 0 )
						{
							// CLTrab is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A828CRO_CLTrab, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_TasaComp") == 0 )
						{
							// TasaComp is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A829CRO_TasaComp, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_Departamento") == 0 )
						{
							// Departamento is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A605CRO_Departamento, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_Descripcion") == 0 )
						{
							// Descripcion is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A606CRO_Descripcion, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_SistemaAnt") == 0 )
						{
							// SistemaAnt is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A830CRO_SistemaAnt, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_DsctoEncabCL") == 0 )
						{
							// The discount group starts here (header, position and sub values for
							// CL, Gar, Int and total). Each one is written as text through the
							// helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A831CRO_DsctoEncabCL, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_DsctoEncabGar") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A832CRO_DsctoEncabGar, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_DsctoEncabInt") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A833CRO_DsctoEncabInt, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_DsctoEncabTotal") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A834CRO_DsctoEncabTotal, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_DsctoPosCL") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A835CRO_DsctoPosCL, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_DsctoPosGarl") == 0 )
						{
							// The name tested here is CRO_DsctoPosGarl, with a trailing l. The
							// selector column name must match it exactly for this cell to be
							// written.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A836CRO_DsctoPosGarl, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_DsctoPosInt") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A837CRO_DsctoPosInt, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_DsctoPosTotal") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A838CRO_DsctoPosTotal, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_DsctoSubTotal") == 0 )
						{
							// Sub-total discount, written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A839CRO_DsctoSubTotal, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_DsctoSubCL") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A840CRO_DsctoSubCL, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_DsctoSubGar") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A841CRO_DsctoSubGar, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_DsctoSubInt") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A842CRO_DsctoSubInt, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_EmpLeasing") == 0 )
						{
							// EmpLeasing is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A843CRO_EmpLeasing, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_EncabCostoVenta") == 0 )
						{
							// The header sum and cost fields are written as text, like the other
							// amounts.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A844CRO_EncabCostoVenta, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_EncabSumaFacInt") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A845CRO_EncabSumaFacInt, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_EncabSumaRepCLBruta") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A846CRO_EncabSumaRepCLBruta, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_EncabSumaRepCLNeta") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A847CRO_EncabSumaRepCLNeta, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_EncabSumaRepGar") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A848CRO_EncabSumaRepGar, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_EnvioGrpCliente") == 0 )
						{
							// EnvioGrpCliente is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A849CRO_EnvioGrpCliente, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_EstadoGDD") == 0 )
						{
							// The status fields (GDD, invoice, warranty print, repair, sub and
							// order) are all written as text.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A850CRO_EstadoGDD, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_EstadoFact") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A851CRO_EstadoFact, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_EstadoImprGar") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A926CRO_EstadoImprGar, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_EstadoRep") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A853CRO_EstadoRep, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_EstadoSub") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A854CRO_EstadoSub, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_EstadoOrden") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A855CRO_EstadoOrden, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_FacColecSN") == 0 )
						{
							// FacColecSN is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A856CRO_FacColecSN, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_FechadeFact") == 0 )
						{
							// FechadeFact is exported by the date path, although no filter in this
							// routine tests it, unlike FechaFact.
							GXt_dtime2 = DateTimeUtil.ResetTime(A857CRO_FechadeFact);
							AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime2;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_FormaPago") == 0 )
						{
							// FormaPago is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A863CRO_FormaPago, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_GarTrab") == 0 )
						{
							// GarTrab is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A864CRO_GarTrab, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_GM") == 0 )
						{
							// GM is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A642CRO_GM, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_GrpCLFact") == 0 )
						{
							// The client group fields are written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A865CRO_GrpCLFact, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_GrpCliente") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A866CRO_GrpCliente, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_GrpDscto") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A867CRO_GrpDscto, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_GrpCLEfectivo") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A868CRO_GrpCLEfectivo, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_ID") == 0 )
						{
							// ID is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A647CRO_ID, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_IDIVA") == 0 )
						{
							// IDIVA is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A869CRO_IDIVA, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_InformeCF") == 0 )
						{
							// InformeCF is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A870CRO_InformeCF, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_InformeNora") == 0 )
						{
							// InformeNora is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A871CRO_InformeNora, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_IVACL") == 0 )
						{
							// IVACL is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A872CRO_IVACL, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_Leas") == 0 )
						{
							// Leas is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A652CRO_Leas, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_LeasGrpCliente") == 0 )
						{
							// LeasGrpCliente is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A873CRO_LeasGrpCliente, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_LecturaKM") == 0 )
						{
							// LecturaKM is the other numeric column: cast to double and written to
							// Number, skipping the text helper.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A874CRO_LecturaKM);
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_LimitePedido") == 0 )
						{
							// LimitePedido is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A875CRO_LimitePedido, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_LimiteInt") == 0 )
						{
							// LimiteInt is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A925CRO_LimiteInt, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_ListoHasta") == 0 )
						{
							// ListoHasta is exported by the date path with the same format call.
							GXt_dtime2 = DateTimeUtil.ResetTime(A876CRO_ListoHasta);
							AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime2;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_MandanteVNVU") == 0 )
						{
							// MandanteVNVU is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A877CRO_MandanteVNVU, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_ManejoImp") == 0 )
						{
							// ManejoImp is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A878CRO_ManejoImp, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_MarcaDesc") == 0 )
						{
							// MarcaDesc is written as text, separate from the MarcaComp column
							// above.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A879CRO_MarcaDesc, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_MarcaCod") == 0 )
						{
							// MarcaCod is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A880CRO_MarcaCod, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_MatCL") == 0 )
						{
							// The material amounts for CL, Gar, Int and paint are all written as
							// text.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A881CRO_MatCL, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_MatGar") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A882CRO_MatGar, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_MatInt") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A883CRO_MatInt, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_MatPintura") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A884CRO_MatPintura, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_Mecanico") == 0 )
						{
							// Mecanico is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A666CRO_Mecanico, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_MKB") == 0 )
						{
							// MKB is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A667CRO_MKB, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_ModeloDesc") == 0 )
						{
							// ModeloDesc is written as text, separate from the ModeloCod column
							// that the filters use.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A885CRO_ModeloDesc, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_ModoOrden") == 0 )
						{
							// ModoOrden is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A886CRO_ModoOrden, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_ModoTipoOrden") == 0 )
						{
							// ModoTipoOrden is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A887CRO_ModoTipoOrden, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_ModuloVNVU") == 0 )
						{
							// ModuloVNVU is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A888CRO_ModuloVNVU, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_NumAS") == 0 )
						{
							// The document number columns start here (AS, CF, commission, chassis,
							// invoices, GDD, order, request, external numbers). All are written as
							// text.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A889CRO_NumAS, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_NumCF") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A890CRO_NumCF, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_NumComisVN") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A891CRO_NumComisVN, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_NumChasis") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A892CRO_NumChasis, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_NumFactCL") == 0 )
						{
							// NumFactCL is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A893CRO_NumFactCL, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_NumFactGar") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A894CRO_NumFactGar, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_NumGDD") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A895CRO_NumGDD, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_NumOrdenVU") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A896CRO_NumOrdenVU, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_NumPedido") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A897CRO_NumPedido, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_NumPTExterno") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A898CRO_NumPTExterno, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_NumRepExterno") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A899CRO_NumRepExterno, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_NumSolicGar") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A900CRO_NumSolicGar, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_NoNumeros") == 0 )
						{
							// NoNumeros is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A901CRO_NoNumeros, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_NombreAs") == 0 )
						{
							// NombreAs is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A902CRO_NombreAs, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_NumFactInt") == 0 )
						{
							// NumFactInt is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A903CRO_NumFactInt, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_OrigenOrden") == 0 )
						{
							// OrigenOrden is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A904CRO_OrigenOrden, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_PaqAhorro") == 0 )
						{
							// PaqAhorro is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A905CRO_PaqAhorro, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_PC") == 0 )
						{
							// PC is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A689CRO_PC, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_Pos") == 0 )
						{
							// Pos and the position amount fields that follow are all written as
							// text.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A690CRO_Pos, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_PosBruta") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A906CRO_PosBruta, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_PosNeta") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A907CRO_PosNeta, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_PosSumaFacInt") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A908CRO_PosSumaFacInt, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_PosCostoVenta") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A909CRO_PosCostoVenta, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_PosTablaPT") == 0 )
						{
							// PosTablaPT is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A910CRO_PosTablaPT, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_PosSumREPCLBruta") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A911CRO_PosSumREPCLBruta, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_PosSumREPCLNeta") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A912CRO_PosSumREPCLNeta, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_PosSumREPGar") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A913CRO_PosSumREPGar, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_PrecioPrestPTIG") == 0 )
						{
							// PrecioPrestPTIG is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A914CRO_PrecioPrestPTIG, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_Proveedor") == 0 )
						{
							// Proveedor is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A700CRO_Proveedor, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_PV") == 0 )
						{
							// PV and PVOrigen are written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A701CRO_PV, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_PVOrigen") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A927CRO_PVOrigen, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_RazonTransfHist") == 0 )
						{
							// RazonTransfHist is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A915CRO_RazonTransfHist, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_Recepcion") == 0 )
						{
							// Recepcion is exported by the date path.
							GXt_dtime2 = DateTimeUtil.ResetTime(A704CRO_Recepcion);
							AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime2;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_ReceptorFact") == 0 )
						{
							// ReceptorFact is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A916CRO_ReceptorFact, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_Reclamo") == 0 )
						{
							// Reclamo is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A706CRO_Reclamo, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_Registro") == 0 )
						{
							// Registro is the last column exported by the date path.
							GXt_dtime2 = DateTimeUtil.ResetTime(A707CRO_Registro);
							AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime2;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_SE") == 0 )
						{
							// SE is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A708CRO_SE, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_Seguro") == 0 )
						{
							// Seguro is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A709CRO_Seguro, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_SUB") == 0 )
						{
							// SUB and the sub sum fields after it are written as text.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A710CRO_SUB, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_SubCostoVenta") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A928CRO_SubCostoVenta, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_SubSumaFacInt") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A929CRO_SubSumaFacInt, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_SubSumaRepCLBruta") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A930CRO_SubSumaRepCLBruta, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_SubSumaRepCLNeta") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A931CRO_SubSumaRepCLNeta, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_SubSumaRepGAR") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A932CRO_SubSumaRepGAR, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_SumaMat") == 0 )
						{
							// The sum columns for materials, work and totals are written as text.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A933CRO_SumaMat, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_SumaTrab") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A934CRO_SumaTrab, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_SumaTotalRepSubBruta") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A935CRO_SumaTotalRepSubBruta, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_SumaTotalRepSubNeta") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A936CRO_SumaTotalRepSubNeta, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_Texto") == 0 )
						{
							// Texto is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A720CRO_Texto, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_TiempoObj") == 0 )
						{
							// TiempoObj is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A922CRO_TiempoObj, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_TipoAcc") == 0 )
						{
							// The type columns (access, reception, devolution, movement and
							// product) are written as text.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A937CRO_TipoAcc, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_TipoRecep") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A938CRO_TipoRecep, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_TipoDev") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A939CRO_TipoDev, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_TipoMov") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A940CRO_TipoMov, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_TipoProd") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A941CRO_TipoProd, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_TrabINT") == 0 )
						{
							// TrabINT is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A942CRO_TrabINT, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_Usuario") == 0 )
						{
							// Usuario is written as text through the helper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A728CRO_Usuario, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "CRO_ValoracionREPPVS") == 0 )
						{
							// ValoracionREPPVS is the last name in the chain. A visible column
							// whose name matches none of the names tested leaves its cell
							// unwritten.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute( A923CRO_ValoracionREPPVS, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						// The counter advances for every visible column, including one whose name
						// matched nothing, so such a column still takes up a cell position and the
						// next column shifts right.
						AV43VisibleColumnCount = (int)(AV43VisibleColumnCount+1);
					}
					// Advances to the next selector entry whether or not the current one was
					// visible.
					AV283GXV2 = (int)(AV283GXV2+1);
				}
				/* Execute user subroutine: 'AFTERWRITELINE' */
				S182 ();
				// Same early-stop rule as after S172: the cursor is closed, the flag is kept true
				// and the routine returns without reading more records.
				if ( returnInSub )
				{
					pr_default.close(0);
					returnInSub = true;
					if (true) return;
				}
				// Moves cursor 0 to the next record. The status checked at the top of the loop
				// then decides whether another row is written.
				pr_default.readNext(0);
			}
			// Closes cursor 0 after the last record. This is the only close on the normal path;
			// the early exits close it themselves before returning.
			pr_default.close(0);
		}

	}
}
