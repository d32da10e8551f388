/*
 * Exports the sales-detail rows that pass the current filter set into an Excel document, one
 * worksheet row per record. The 'LOADCOLLECTIONEXCEL' routine first copies every filter variable
 * into a parallel wwds-named set. It hands those values to cursor 0 through dynParam, builds LIKE
 * patterns, and opens the cursor with a long positional parameter list. For each fetched row it
 * advances AV14CellRow and walks the columns selector, writing only visible columns from
 * AV15FirstColumn onward. The unshown routines S172 and S182 run before and after each row's
 * cells; either one can abort the export through the shared returnInSub flag.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class jsonsparepartssalesdetailwwexport : GXProcedure
	{
		/// <summary>
		/// Writes one Excel row per record matched by cursor 0, starting one row below the current
		/// AV14CellRow. Cell columns are packed left by visibility, not by fixed position. It
		/// relies on state set before it runs: AV11ExcelDocument open, AV15FirstColumn and
		/// AV14CellRow positioned, AV39ColumnsSelector filled, and all filter variables loaded. It
		/// returns early, with the cursor closed and returnInSub left true, if S172 or S182 raise
		/// that flag.
		/// </summary>
		protected void S161( )
		{
			/* 'LOADCOLLECTIONEXCEL' Routine */
			returnInSub = false;
			// The first dynamic filter row has no enabled flag copied here, so its selector,
			// operator and values are always sent to the cursor. Rows 2 and 3 carry an enabled
			// flag that travels with their values. The wwds copies are what the rest of the
			// routine reads; the original variables are not used again below.
			AV139Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1 = AV19DynamicFiltersSelector1;
			AV140Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 = AV20DynamicFiltersOperator1;
			AV141Jsonsparepartssalesdetailwwds_3_tbcountry1 = AV117tbCountry1;
			AV142Jsonsparepartssalesdetailwwds_4_ccsgrupoid1 = AV93VELRANEXGrupoID1;
			AV143Jsonsparepartssalesdetailwwds_5_spsdrecordid1 = AV94SPSDRecordId1;
			AV144Jsonsparepartssalesdetailwwds_6_spsrecordid1 = AV96SPSRecordId1;
			AV145Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1 = AV95SPSvtaSucursalId1;
			AV146Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1 = AV120SPSDvtaTipoDocumento1;
			AV147Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1 = AV121SPSDCodigo_Repuesto1;
			AV148Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1 = AV122SPSDDescripcion_Repuesto1;
			AV149Jsonsparepartssalesdetailwwds_11_spsdhomologado1 = AV100SPSDHomologado1;
			AV150Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1 = AV123SPSDvtaFechaFacturacion1;
			AV151Jsonsparepartssalesdetailwwds_13_spsdvtafechafacturacion_to1 = AV124SPSDvtaFechaFacturacion_To1;
			AV152Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1 = AV22SPSDvtaProcesoFechaEnvio1;
			AV153Jsonsparepartssalesdetailwwds_15_spsdvtaprocesofechaenvio_to1 = AV23SPSDvtaProcesoFechaEnvio_To1;
			AV154Jsonsparepartssalesdetailwwds_16_spsdcargafecha1 = AV97SPSDCargaFecha1;
			AV155Jsonsparepartssalesdetailwwds_17_spsdcargafecha_to1 = AV98SPSDCargaFecha_To1;
			AV156Jsonsparepartssalesdetailwwds_18_spsdcargahora1 = AV99SPSDCargaHora1;
			// The second dynamic filter row repeats the same field set as row 1: country, group,
			// the two record ids, branch, document type, part code, description, homologated flag,
			// three date ranges and load hour. It adds DynamicFiltersEnabled2 in front of them.
			AV157Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 = AV24DynamicFiltersEnabled2;
			AV158Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2 = AV25DynamicFiltersSelector2;
			AV159Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 = AV26DynamicFiltersOperator2;
			AV160Jsonsparepartssalesdetailwwds_22_tbcountry2 = AV118tbCountry2;
			AV161Jsonsparepartssalesdetailwwds_23_ccsgrupoid2 = AV101VELRANEXGrupoID2;
			AV162Jsonsparepartssalesdetailwwds_24_spsdrecordid2 = AV102SPSDRecordId2;
			AV163Jsonsparepartssalesdetailwwds_25_spsrecordid2 = AV104SPSRecordId2;
			AV164Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2 = AV103SPSvtaSucursalId2;
			AV165Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2 = AV125SPSDvtaTipoDocumento2;
			AV166Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2 = AV126SPSDCodigo_Repuesto2;
			AV167Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2 = AV127SPSDDescripcion_Repuesto2;
			AV168Jsonsparepartssalesdetailwwds_30_spsdhomologado2 = AV108SPSDHomologado2;
			AV169Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2 = AV128SPSDvtaFechaFacturacion2;
			AV170Jsonsparepartssalesdetailwwds_32_spsdvtafechafacturacion_to2 = AV129SPSDvtaFechaFacturacion_To2;
			AV171Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2 = AV27SPSDvtaProcesoFechaEnvio2;
			AV172Jsonsparepartssalesdetailwwds_34_spsdvtaprocesofechaenvio_to2 = AV28SPSDvtaProcesoFechaEnvio_To2;
			AV173Jsonsparepartssalesdetailwwds_35_spsdcargafecha2 = AV105SPSDCargaFecha2;
			AV174Jsonsparepartssalesdetailwwds_36_spsdcargafecha_to2 = AV106SPSDCargaFecha_To2;
			AV175Jsonsparepartssalesdetailwwds_37_spsdcargahora2 = AV107SPSDCargaHora2;
			// The third dynamic filter row has the same layout as row 2, including its own enabled
			// flag. Any field added to one row has to be added to all three copy blocks and to
			// both parameter lists below.
			AV176Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 = AV29DynamicFiltersEnabled3;
			AV177Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3 = AV30DynamicFiltersSelector3;
			AV178Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 = AV31DynamicFiltersOperator3;
			AV179Jsonsparepartssalesdetailwwds_41_tbcountry3 = AV119tbCountry3;
			AV180Jsonsparepartssalesdetailwwds_42_ccsgrupoid3 = AV109VELRANEXGrupoID3;
			AV181Jsonsparepartssalesdetailwwds_43_spsdrecordid3 = AV110SPSDRecordId3;
			AV182Jsonsparepartssalesdetailwwds_44_spsrecordid3 = AV112SPSRecordId3;
			AV183Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3 = AV111SPSvtaSucursalId3;
			AV184Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3 = AV130SPSDvtaTipoDocumento3;
			AV185Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3 = AV131SPSDCodigo_Repuesto3;
			AV186Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3 = AV132SPSDDescripcion_Repuesto3;
			AV187Jsonsparepartssalesdetailwwds_49_spsdhomologado3 = AV116SPSDHomologado3;
			AV188Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3 = AV133SPSDvtaFechaFacturacion3;
			AV189Jsonsparepartssalesdetailwwds_51_spsdvtafechafacturacion_to3 = AV134SPSDvtaFechaFacturacion_To3;
			AV190Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3 = AV32SPSDvtaProcesoFechaEnvio3;
			AV191Jsonsparepartssalesdetailwwds_53_spsdvtaprocesofechaenvio_to3 = AV33SPSDvtaProcesoFechaEnvio_To3;
			AV192Jsonsparepartssalesdetailwwds_54_spsdcargafecha3 = AV113SPSDCargaFecha3;
			AV193Jsonsparepartssalesdetailwwds_55_spsdcargafecha_to3 = AV114SPSDCargaFecha_To3;
			AV194Jsonsparepartssalesdetailwwds_56_spsdcargahora3 = AV115SPSDCargaHora3;
			// Column (TF) filters begin here. Text columns come as a value plus a _Sel value.
			// Numeric and date columns come as a from/_To pair, for example branch id, homologated
			// flag and the three dates. The load hour column is the only time-like one using value
			// plus _Sel.
			AV195Jsonsparepartssalesdetailwwds_57_tftbcountry = AV50TFtbCountry;
			AV196Jsonsparepartssalesdetailwwds_58_tftbcountry_sel = AV51TFtbCountry_Sel;
			AV197Jsonsparepartssalesdetailwwds_59_tfccsgrupoid = AV52TFCCSGrupoID;
			AV198Jsonsparepartssalesdetailwwds_60_tfccsgrupoid_sel = AV53TFCCSGrupoID_Sel;
			AV199Jsonsparepartssalesdetailwwds_61_tfspsdrecordid = AV58TFSPSDRecordId;
			AV200Jsonsparepartssalesdetailwwds_62_tfspsdrecordid_sel = AV59TFSPSDRecordId_Sel;
			AV201Jsonsparepartssalesdetailwwds_63_tfspsrecordid = AV54TFSPSRecordId;
			AV202Jsonsparepartssalesdetailwwds_64_tfspsrecordid_sel = AV55TFSPSRecordId_Sel;
			AV203Jsonsparepartssalesdetailwwds_65_tfspsvtasucursalid = AV56TFSPSvtaSucursalId;
			AV204Jsonsparepartssalesdetailwwds_66_tfspsvtasucursalid_to = AV57TFSPSvtaSucursalId_To;
			AV205Jsonsparepartssalesdetailwwds_67_tfspsdvtatipodocumento = AV62TFSPSDvtaTipoDocumento;
			AV206Jsonsparepartssalesdetailwwds_68_tfspsdvtatipodocumento_sel = AV63TFSPSDvtaTipoDocumento_Sel;
			AV207Jsonsparepartssalesdetailwwds_69_tfspsdcodigo_repuesto = AV68TFSPSDCodigo_Repuesto;
			AV208Jsonsparepartssalesdetailwwds_70_tfspsdcodigo_repuesto_sel = AV69TFSPSDCodigo_Repuesto_Sel;
			AV209Jsonsparepartssalesdetailwwds_71_tfspsddescripcion_repuesto = AV70TFSPSDDescripcion_Repuesto;
			AV210Jsonsparepartssalesdetailwwds_72_tfspsddescripcion_repuesto_sel = AV71TFSPSDDescripcion_Repuesto_Sel;
			AV211Jsonsparepartssalesdetailwwds_73_tfspsdhomologado = AV91TFSPSDHomologado;
			AV212Jsonsparepartssalesdetailwwds_74_tfspsdhomologado_to = AV92TFSPSDHomologado_To;
			AV213Jsonsparepartssalesdetailwwds_75_tfspsdvtafechafacturacion = AV66TFSPSDvtaFechaFacturacion;
			AV214Jsonsparepartssalesdetailwwds_76_tfspsdvtafechafacturacion_to = AV67TFSPSDvtaFechaFacturacion_To;
			AV215Jsonsparepartssalesdetailwwds_77_tfspsdvtaprocesofechaenvio = AV60TFSPSDvtaProcesoFechaEnvio;
			AV216Jsonsparepartssalesdetailwwds_78_tfspsdvtaprocesofechaenvio_to = AV61TFSPSDvtaProcesoFechaEnvio_To;
			AV217Jsonsparepartssalesdetailwwds_79_tfspsdcargafecha = AV87TFSPSDCargaFecha;
			AV218Jsonsparepartssalesdetailwwds_80_tfspsdcargafecha_to = AV88TFSPSDCargaFecha_To;
			AV219Jsonsparepartssalesdetailwwds_81_tfspsdcargahora = AV89TFSPSDCargaHora;
			AV220Jsonsparepartssalesdetailwwds_82_tfspsdcargahora_sel = AV90TFSPSDCargaHora_Sel;
			// Registers, for cursor 0, every filter value together with the current row attribute
			// variables and the sort settings AV17OrderedBy and AV18OrderedDsc. The int array goes
			// along with them. This call comes before execute on the same cursor index. In this
			// object list each column filter's _Sel value precedes its plain value, the reverse of
			// their numbering, and that order must be kept.
			pr_default.dynParam(0, new Object[]{ new Object[]{
			                                     AV139Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1 ,
			                                     AV140Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 ,
			                                     AV141Jsonsparepartssalesdetailwwds_3_tbcountry1 ,
			                                     AV142Jsonsparepartssalesdetailwwds_4_ccsgrupoid1 ,
			                                     AV143Jsonsparepartssalesdetailwwds_5_spsdrecordid1 ,
			                                     AV144Jsonsparepartssalesdetailwwds_6_spsrecordid1 ,
			                                     AV145Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1 ,
			                                     AV146Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1 ,
			                                     AV147Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1 ,
			                                     AV148Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1 ,
			                                     AV149Jsonsparepartssalesdetailwwds_11_spsdhomologado1 ,
			                                     AV150Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1 ,
			                                     AV151Jsonsparepartssalesdetailwwds_13_spsdvtafechafacturacion_to1 ,
			                                     AV152Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1 ,
			                                     AV153Jsonsparepartssalesdetailwwds_15_spsdvtaprocesofechaenvio_to1 ,
			                                     AV154Jsonsparepartssalesdetailwwds_16_spsdcargafecha1 ,
			                                     AV155Jsonsparepartssalesdetailwwds_17_spsdcargafecha_to1 ,
			                                     AV156Jsonsparepartssalesdetailwwds_18_spsdcargahora1 ,
			                                     AV157Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 ,
			                                     AV158Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2 ,
			                                     AV159Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 ,
			                                     AV160Jsonsparepartssalesdetailwwds_22_tbcountry2 ,
			                                     AV161Jsonsparepartssalesdetailwwds_23_ccsgrupoid2 ,
			                                     AV162Jsonsparepartssalesdetailwwds_24_spsdrecordid2 ,
			                                     AV163Jsonsparepartssalesdetailwwds_25_spsrecordid2 ,
			                                     AV164Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2 ,
			                                     AV165Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2 ,
			                                     AV166Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2 ,
			                                     AV167Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2 ,
			                                     AV168Jsonsparepartssalesdetailwwds_30_spsdhomologado2 ,
			                                     AV169Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2 ,
			                                     AV170Jsonsparepartssalesdetailwwds_32_spsdvtafechafacturacion_to2 ,
			                                     AV171Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2 ,
			                                     AV172Jsonsparepartssalesdetailwwds_34_spsdvtaprocesofechaenvio_to2 ,
			                                     AV173Jsonsparepartssalesdetailwwds_35_spsdcargafecha2 ,
			                                     AV174Jsonsparepartssalesdetailwwds_36_spsdcargafecha_to2 ,
			                                     AV175Jsonsparepartssalesdetailwwds_37_spsdcargahora2 ,
			                                     AV176Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 ,
			                                     AV177Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3 ,
			                                     AV178Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 ,
			                                     AV179Jsonsparepartssalesdetailwwds_41_tbcountry3 ,
			                                     AV180Jsonsparepartssalesdetailwwds_42_ccsgrupoid3 ,
			                                     AV181Jsonsparepartssalesdetailwwds_43_spsdrecordid3 ,
			                                     AV182Jsonsparepartssalesdetailwwds_44_spsrecordid3 ,
			                                     AV183Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3 ,
			                                     AV184Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3 ,
			                                     AV185Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3 ,
			                                     AV186Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3 ,
			                                     AV187Jsonsparepartssalesdetailwwds_49_spsdhomologado3 ,
			                                     AV188Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3 ,
			                                     AV189Jsonsparepartssalesdetailwwds_51_spsdvtafechafacturacion_to3 ,
			                                     AV190Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3 ,
			                                     AV191Jsonsparepartssalesdetailwwds_53_spsdvtaprocesofechaenvio_to3 ,
			                                     AV192Jsonsparepartssalesdetailwwds_54_spsdcargafecha3 ,
			                                     AV193Jsonsparepartssalesdetailwwds_55_spsdcargafecha_to3 ,
			                                     AV194Jsonsparepartssalesdetailwwds_56_spsdcargahora3 ,
			                                     AV196Jsonsparepartssalesdetailwwds_58_tftbcountry_sel ,
			                                     AV195Jsonsparepartssalesdetailwwds_57_tftbcountry ,
			                                     AV198Jsonsparepartssalesdetailwwds_60_tfccsgrupoid_sel ,
			                                     AV197Jsonsparepartssalesdetailwwds_59_tfccsgrupoid ,
			                                     AV200Jsonsparepartssalesdetailwwds_62_tfspsdrecordid_sel ,
			                                     AV199Jsonsparepartssalesdetailwwds_61_tfspsdrecordid ,
			                                     AV202Jsonsparepartssalesdetailwwds_64_tfspsrecordid_sel ,
			                                     AV201Jsonsparepartssalesdetailwwds_63_tfspsrecordid ,
			                                     AV203Jsonsparepartssalesdetailwwds_65_tfspsvtasucursalid ,
			                                     AV204Jsonsparepartssalesdetailwwds_66_tfspsvtasucursalid_to ,
			                                     AV206Jsonsparepartssalesdetailwwds_68_tfspsdvtatipodocumento_sel ,
			                                     AV205Jsonsparepartssalesdetailwwds_67_tfspsdvtatipodocumento ,
			                                     AV208Jsonsparepartssalesdetailwwds_70_tfspsdcodigo_repuesto_sel ,
			                                     AV207Jsonsparepartssalesdetailwwds_69_tfspsdcodigo_repuesto ,
			                                     AV210Jsonsparepartssalesdetailwwds_72_tfspsddescripcion_repuesto_sel ,
			                                     AV209Jsonsparepartssalesdetailwwds_71_tfspsddescripcion_repuesto ,
			                                     AV211Jsonsparepartssalesdetailwwds_73_tfspsdhomologado ,
			                                     AV212Jsonsparepartssalesdetailwwds_74_tfspsdhomologado_to ,
			                                     AV213Jsonsparepartssalesdetailwwds_75_tfspsdvtafechafacturacion ,
			                                     AV214Jsonsparepartssalesdetailwwds_76_tfspsdvtafechafacturacion_to ,
			                                     AV215Jsonsparepartssalesdetailwwds_77_tfspsdvtaprocesofechaenvio ,
			                                     AV216Jsonsparepartssalesdetailwwds_78_tfspsdvtaprocesofechaenvio_to ,
			                                     AV217Jsonsparepartssalesdetailwwds_79_tfspsdcargafecha ,
			                                     AV218Jsonsparepartssalesdetailwwds_80_tfspsdcargafecha_to ,
			                                     AV220Jsonsparepartssalesdetailwwds_82_tfspsdcargahora_sel ,
			                                     AV219Jsonsparepartssalesdetailwwds_81_tfspsdcargahora ,
			                                     A1tbCountry ,
			                                     A2VELRANEXGrupoID ,
			                                     A15SPSDRecordId ,
			                                     A10SPSRecordId ,
			                                     A11SPSvtaSucursalId ,
			                                     A202SPSDvtaTipoDocumento ,
			                                     A205SPSDCodigo_Repuesto ,
			                                     A206SPSDDescripcion_Repuesto ,
			                                     A1173SPSDHomologado ,
			                                     A204SPSDvtaFechaFacturacion ,
			                                     A201SPSDvtaProcesoFechaEnvio ,
			                                     A1171SPSDCargaFecha ,
			                                     A1172SPSDCargaHora ,
			                                     AV17OrderedBy ,
			                                     AV18OrderedDsc } ,
			                                     new int[]{
			                                     2, 4, 2, 8, 8, 8, 8, 8, 8, 10, 2, 4, 2, 8, 8, 8, 8, 8, 8, 10, 2, 4, 2, 8, 8, 8, 8, 8, 8, 4, 4, 2, 2, 8, 8, 8, 8, 8, 8, 4, 10, 10, 10, 2, 10, 8, 10, 8, 10, 8, 10, 10, 2, 10
			                                     }
			});
			// Text filters become LIKE patterns, built from the wwds copies rather than the raw
			// inputs. PadR right-trims the input, then fills with percent signs up to the field
			// width. A country value "AR" at width 3 becomes "AR%", and "A" becomes "A%%". Each
			// padded pattern is computed twice in a row, and the second result overwrites the
			// first with the same value.
			lV141Jsonsparepartssalesdetailwwds_3_tbcountry1 = StringUtil.PadR( StringUtil.RTrim( AV141Jsonsparepartssalesdetailwwds_3_tbcountry1), 3, "%");
			lV141Jsonsparepartssalesdetailwwds_3_tbcountry1 = StringUtil.PadR( StringUtil.RTrim( AV141Jsonsparepartssalesdetailwwds_3_tbcountry1), 3, "%");
			// Group id patterns are padded to 20 characters. A value "G1" gets 18 percent signs
			// appended, so the pattern keeps the typed prefix and accepts any remaining characters
			// up to the padded width.
			lV142Jsonsparepartssalesdetailwwds_4_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV142Jsonsparepartssalesdetailwwds_4_ccsgrupoid1), 20, "%");
			lV142Jsonsparepartssalesdetailwwds_4_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV142Jsonsparepartssalesdetailwwds_4_ccsgrupoid1), 20, "%");
			// Both record-id patterns use a width of 30. Trailing blanks are removed before
			// padding, so a blank-padded input such as "R7   " yields "R7" followed by 28 percent
			// signs, not spaces.
			lV143Jsonsparepartssalesdetailwwds_5_spsdrecordid1 = StringUtil.PadR( StringUtil.RTrim( AV143Jsonsparepartssalesdetailwwds_5_spsdrecordid1), 30, "%");
			lV143Jsonsparepartssalesdetailwwds_5_spsdrecordid1 = StringUtil.PadR( StringUtil.RTrim( AV143Jsonsparepartssalesdetailwwds_5_spsdrecordid1), 30, "%");
			lV144Jsonsparepartssalesdetailwwds_6_spsrecordid1 = StringUtil.PadR( StringUtil.RTrim( AV144Jsonsparepartssalesdetailwwds_6_spsrecordid1), 30, "%");
			lV144Jsonsparepartssalesdetailwwds_6_spsrecordid1 = StringUtil.PadR( StringUtil.RTrim( AV144Jsonsparepartssalesdetailwwds_6_spsrecordid1), 30, "%");
			// Document type, part code and part description are not padded to a width. Concat
			// appends exactly one percent sign after right-trimming, so "FAC  " becomes "FAC%" and
			// "FAC" also becomes "FAC%".
			lV146Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1 = StringUtil.Concat( StringUtil.RTrim( AV146Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1), "%", "");
			lV146Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1 = StringUtil.Concat( StringUtil.RTrim( AV146Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1), "%", "");
			lV147Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1 = StringUtil.Concat( StringUtil.RTrim( AV147Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1), "%", "");
			lV147Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1 = StringUtil.Concat( StringUtil.RTrim( AV147Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1), "%", "");
			lV148Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1 = StringUtil.Concat( StringUtil.RTrim( AV148Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1), "%", "");
			lV148Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1 = StringUtil.Concat( StringUtil.RTrim( AV148Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1), "%", "");
			// The load hour pattern uses width 8. An input "10:3" becomes "10:3%%%%".
			lV156Jsonsparepartssalesdetailwwds_18_spsdcargahora1 = StringUtil.PadR( StringUtil.RTrim( AV156Jsonsparepartssalesdetailwwds_18_spsdcargahora1), 8, "%");
			lV156Jsonsparepartssalesdetailwwds_18_spsdcargahora1 = StringUtil.PadR( StringUtil.RTrim( AV156Jsonsparepartssalesdetailwwds_18_spsdcargahora1), 8, "%");
			// The second dynamic filter row gets the same pattern rules as row 1, with the same
			// widths: 3 for country, 20 for group, 30 for record ids and 8 for the hour. Document
			// type, part code and description get a single appended percent sign.
			lV160Jsonsparepartssalesdetailwwds_22_tbcountry2 = StringUtil.PadR( StringUtil.RTrim( AV160Jsonsparepartssalesdetailwwds_22_tbcountry2), 3, "%");
			lV160Jsonsparepartssalesdetailwwds_22_tbcountry2 = StringUtil.PadR( StringUtil.RTrim( AV160Jsonsparepartssalesdetailwwds_22_tbcountry2), 3, "%");
			lV161Jsonsparepartssalesdetailwwds_23_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV161Jsonsparepartssalesdetailwwds_23_ccsgrupoid2), 20, "%");
			lV161Jsonsparepartssalesdetailwwds_23_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV161Jsonsparepartssalesdetailwwds_23_ccsgrupoid2), 20, "%");
			lV162Jsonsparepartssalesdetailwwds_24_spsdrecordid2 = StringUtil.PadR( StringUtil.RTrim( AV162Jsonsparepartssalesdetailwwds_24_spsdrecordid2), 30, "%");
			lV162Jsonsparepartssalesdetailwwds_24_spsdrecordid2 = StringUtil.PadR( StringUtil.RTrim( AV162Jsonsparepartssalesdetailwwds_24_spsdrecordid2), 30, "%");
			lV163Jsonsparepartssalesdetailwwds_25_spsrecordid2 = StringUtil.PadR( StringUtil.RTrim( AV163Jsonsparepartssalesdetailwwds_25_spsrecordid2), 30, "%");
			lV163Jsonsparepartssalesdetailwwds_25_spsrecordid2 = StringUtil.PadR( StringUtil.RTrim( AV163Jsonsparepartssalesdetailwwds_25_spsrecordid2), 30, "%");
			lV165Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2 = StringUtil.Concat( StringUtil.RTrim( AV165Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2), "%", "");
			lV165Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2 = StringUtil.Concat( StringUtil.RTrim( AV165Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2), "%", "");
			lV166Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2 = StringUtil.Concat( StringUtil.RTrim( AV166Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2), "%", "");
			lV166Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2 = StringUtil.Concat( StringUtil.RTrim( AV166Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2), "%", "");
			lV167Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2 = StringUtil.Concat( StringUtil.RTrim( AV167Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2), "%", "");
			lV167Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2 = StringUtil.Concat( StringUtil.RTrim( AV167Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2), "%", "");
			lV175Jsonsparepartssalesdetailwwds_37_spsdcargahora2 = StringUtil.PadR( StringUtil.RTrim( AV175Jsonsparepartssalesdetailwwds_37_spsdcargahora2), 8, "%");
			lV175Jsonsparepartssalesdetailwwds_37_spsdcargahora2 = StringUtil.PadR( StringUtil.RTrim( AV175Jsonsparepartssalesdetailwwds_37_spsdcargahora2), 8, "%");
			// The third dynamic filter row is turned into patterns exactly as rows 1 and 2. Its lV
			// variables are the ones bound in the third block of execute parameters.
			lV179Jsonsparepartssalesdetailwwds_41_tbcountry3 = StringUtil.PadR( StringUtil.RTrim( AV179Jsonsparepartssalesdetailwwds_41_tbcountry3), 3, "%");
			lV179Jsonsparepartssalesdetailwwds_41_tbcountry3 = StringUtil.PadR( StringUtil.RTrim( AV179Jsonsparepartssalesdetailwwds_41_tbcountry3), 3, "%");
			lV180Jsonsparepartssalesdetailwwds_42_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV180Jsonsparepartssalesdetailwwds_42_ccsgrupoid3), 20, "%");
			lV180Jsonsparepartssalesdetailwwds_42_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV180Jsonsparepartssalesdetailwwds_42_ccsgrupoid3), 20, "%");
			lV181Jsonsparepartssalesdetailwwds_43_spsdrecordid3 = StringUtil.PadR( StringUtil.RTrim( AV181Jsonsparepartssalesdetailwwds_43_spsdrecordid3), 30, "%");
			lV181Jsonsparepartssalesdetailwwds_43_spsdrecordid3 = StringUtil.PadR( StringUtil.RTrim( AV181Jsonsparepartssalesdetailwwds_43_spsdrecordid3), 30, "%");
			lV182Jsonsparepartssalesdetailwwds_44_spsrecordid3 = StringUtil.PadR( StringUtil.RTrim( AV182Jsonsparepartssalesdetailwwds_44_spsrecordid3), 30, "%");
			lV182Jsonsparepartssalesdetailwwds_44_spsrecordid3 = StringUtil.PadR( StringUtil.RTrim( AV182Jsonsparepartssalesdetailwwds_44_spsrecordid3), 30, "%");
			lV184Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3 = StringUtil.Concat( StringUtil.RTrim( AV184Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3), "%", "");
			lV184Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3 = StringUtil.Concat( StringUtil.RTrim( AV184Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3), "%", "");
			lV185Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3 = StringUtil.Concat( StringUtil.RTrim( AV185Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3), "%", "");
			lV185Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3 = StringUtil.Concat( StringUtil.RTrim( AV185Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3), "%", "");
			lV186Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3 = StringUtil.Concat( StringUtil.RTrim( AV186Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3), "%", "");
			lV186Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3 = StringUtil.Concat( StringUtil.RTrim( AV186Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3), "%", "");
			lV194Jsonsparepartssalesdetailwwds_56_spsdcargahora3 = StringUtil.PadR( StringUtil.RTrim( AV194Jsonsparepartssalesdetailwwds_56_spsdcargahora3), 8, "%");
			lV194Jsonsparepartssalesdetailwwds_56_spsdcargahora3 = StringUtil.PadR( StringUtil.RTrim( AV194Jsonsparepartssalesdetailwwds_56_spsdcargahora3), 8, "%");
			// Column-filter patterns are built only once each, and only for the plain values. The
			// _Sel values are bound unchanged in the execute call. The numeric and date from/_To
			// bounds need no pattern and are passed as copied.
			lV195Jsonsparepartssalesdetailwwds_57_tftbcountry = StringUtil.PadR( StringUtil.RTrim( AV195Jsonsparepartssalesdetailwwds_57_tftbcountry), 3, "%");
			lV197Jsonsparepartssalesdetailwwds_59_tfccsgrupoid = StringUtil.PadR( StringUtil.RTrim( AV197Jsonsparepartssalesdetailwwds_59_tfccsgrupoid), 20, "%");
			lV199Jsonsparepartssalesdetailwwds_61_tfspsdrecordid = StringUtil.PadR( StringUtil.RTrim( AV199Jsonsparepartssalesdetailwwds_61_tfspsdrecordid), 30, "%");
			lV201Jsonsparepartssalesdetailwwds_63_tfspsrecordid = StringUtil.PadR( StringUtil.RTrim( AV201Jsonsparepartssalesdetailwwds_63_tfspsrecordid), 30, "%");
			// As in the dynamic rows, column filters on document type, part code and description
			// get one percent sign appended rather than a fixed-width fill.
			lV205Jsonsparepartssalesdetailwwds_67_tfspsdvtatipodocumento = StringUtil.Concat( StringUtil.RTrim( AV205Jsonsparepartssalesdetailwwds_67_tfspsdvtatipodocumento), "%", "");
			lV207Jsonsparepartssalesdetailwwds_69_tfspsdcodigo_repuesto = StringUtil.Concat( StringUtil.RTrim( AV207Jsonsparepartssalesdetailwwds_69_tfspsdcodigo_repuesto), "%", "");
			lV209Jsonsparepartssalesdetailwwds_71_tfspsddescripcion_repuesto = StringUtil.Concat( StringUtil.RTrim( AV209Jsonsparepartssalesdetailwwds_71_tfspsddescripcion_repuesto), "%", "");
			// This is the last pattern. After this line every lV variable used by execute holds
			// its current value, so moving any pattern step after the execute call would send
			// stale values.
			lV219Jsonsparepartssalesdetailwwds_81_tfspsdcargahora = StringUtil.PadR( StringUtil.RTrim( AV219Jsonsparepartssalesdetailwwds_81_tfspsdcargahora), 8, "%");
			/* Using cursor P009Y2 */
			pr_default.execute(0, new Object[] {lV141Jsonsparepartssalesdetailwwds_3_tbcountry1, lV141Jsonsparepartssalesdetailwwds_3_tbcountry1, lV142Jsonsparepartssalesdetailwwds_4_ccsgrupoid1, lV142Jsonsparepartssalesdetailwwds_4_ccsgrupoid1, lV143Jsonsparepartssalesdetailwwds_5_spsdrecordid1, lV143Jsonsparepartssalesdetailwwds_5_spsdrecordid1, lV144Jsonsparepartssalesdetailwwds_6_spsrecordid1, lV144Jsonsparepartssalesdetailwwds_6_spsrecordid1, AV145Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1, AV145Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1, AV145Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1, lV146Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1, lV146Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1, lV147Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1, lV147Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1, lV148Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1, lV148Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1, AV149Jsonsparepartssalesdetailwwds_11_spsdhomologado1, AV149Jsonsparepartssalesdetailwwds_11_spsdhomologado1, AV149Jsonsparepartssalesdetailwwds_11_spsdhomologado1, AV150Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1, AV150Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1, AV150Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1, AV150Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1, AV151Jsonsparepartssalesdetailwwds_13_spsdvtafechafacturacion_to1, AV152Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1, AV152Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1, AV152Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1, AV152Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1, AV153Jsonsparepartssalesdetailwwds_15_spsdvtaprocesofechaenvio_to1, AV154Jsonsparepartssalesdetailwwds_16_spsdcargafecha1, AV154Jsonsparepartssalesdetailwwds_16_spsdcargafecha1, AV154Jsonsparepartssalesdetailwwds_16_spsdcargafecha1, AV154Jsonsparepartssalesdetailwwds_16_spsdcargafecha1, AV155Jsonsparepartssalesdetailwwds_17_spsdcargafecha_to1, lV156Jsonsparepartssalesdetailwwds_18_spsdcargahora1, lV156Jsonsparepartssalesdetailwwds_18_spsdcargahora1, lV160Jsonsparepartssalesdetailwwds_22_tbcountry2, lV160Jsonsparepartssalesdetailwwds_22_tbcountry2, lV161Jsonsparepartssalesdetailwwds_23_ccsgrupoid2, lV161Jsonsparepartssalesdetailwwds_23_ccsgrupoid2, lV162Jsonsparepartssalesdetailwwds_24_spsdrecordid2, lV162Jsonsparepartssalesdetailwwds_24_spsdrecordid2, lV163Jsonsparepartssalesdetailwwds_25_spsrecordid2, lV163Jsonsparepartssalesdetailwwds_25_spsrecordid2, AV164Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2, AV164Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2, AV164Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2, lV165Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2, lV165Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2, lV166Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2, lV166Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2, lV167Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2, lV167Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2, AV168Jsonsparepartssalesdetailwwds_30_spsdhomologado2, AV168Jsonsparepartssalesdetailwwds_30_spsdhomologado2, AV168Jsonsparepartssalesdetailwwds_30_spsdhomologado2, AV169Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2, AV169Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2, AV169Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2, AV169Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2, AV170Jsonsparepartssalesdetailwwds_32_spsdvtafechafacturacion_to2, AV171Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2, AV171Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2, AV171Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2, AV171Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2, AV172Jsonsparepartssalesdetailwwds_34_spsdvtaprocesofechaenvio_to2, AV173Jsonsparepartssalesdetailwwds_35_spsdcargafecha2, AV173Jsonsparepartssalesdetailwwds_35_spsdcargafecha2, AV173Jsonsparepartssalesdetailwwds_35_spsdcargafecha2, AV173Jsonsparepartssalesdetailwwds_35_spsdcargafecha2, AV174Jsonsparepartssalesdetailwwds_36_spsdcargafecha_to2, lV175Jsonsparepartssalesdetailwwds_37_spsdcargahora2, lV175Jsonsparepartssalesdetailwwds_37_spsdcargahora2, lV179Jsonsparepartssalesdetailwwds_41_tbcountry3, lV179Jsonsparepartssalesdetailwwds_41_tbcountry3, lV180Jsonsparepartssalesdetailwwds_42_ccsgrupoid3, lV180Jsonsparepartssalesdetailwwds_42_ccsgrupoid3, lV181Jsonsparepartssalesdetailwwds_43_spsdrecordid3, lV181Jsonsparepartssalesdetailwwds_43_spsdrecordid3, lV182Jsonsparepartssalesdetailwwds_44_spsrecordid3, lV182Jsonsparepartssalesdetailwwds_44_spsrecordid3, AV183Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3, AV183Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3, AV183Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3, lV184Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3, lV184Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3, lV185Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3, lV185Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3, lV186Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3, lV186Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3, AV187Jsonsparepartssalesdetailwwds_49_spsdhomologado3, AV187Jsonsparepartssalesdetailwwds_49_spsdhomologado3, AV187Jsonsparepartssalesdetailwwds_49_spsdhomologado3, AV188Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3, AV188Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3, AV188Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3, AV188Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3, AV189Jsonsparepartssalesdetailwwds_51_spsdvtafechafacturacion_to3, AV190Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3, AV190Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3, AV190Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3, AV190Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3, AV191Jsonsparepartssalesdetailwwds_53_spsdvtaprocesofechaenvio_to3, AV192Jsonsparepartssalesdetailwwds_54_spsdcargafecha3, AV192Jsonsparepartssalesdetailwwds_54_spsdcargafecha3, AV192Jsonsparepartssalesdetailwwds_54_spsdcargafecha3, AV192Jsonsparepartssalesdetailwwds_54_spsdcargafecha3, AV193Jsonsparepartssalesdetailwwds_55_spsdcargafecha_to3, lV194Jsonsparepartssalesdetailwwds_56_spsdcargahora3, lV194Jsonsparepartssalesdetailwwds_56_spsdcargahora3, lV195Jsonsparepartssalesdetailwwds_57_tftbcountry, AV196Jsonsparepartssalesdetailwwds_58_tftbcountry_sel, lV197Jsonsparepartssalesdetailwwds_59_tfccsgrupoid, AV198Jsonsparepartssalesdetailwwds_60_tfccsgrupoid_sel, lV199Jsonsparepartssalesdetailwwds_61_tfspsdrecordid, AV200Jsonsparepartssalesdetailwwds_62_tfspsdrecordid_sel, lV201Jsonsparepartssalesdetailwwds_63_tfspsrecordid, AV202Jsonsparepartssalesdetailwwds_64_tfspsrecordid_sel, AV203Jsonsparepartssalesdetailwwds_65_tfspsvtasucursalid, AV204Jsonsparepartssalesdetailwwds_66_tfspsvtasucursalid_to, lV205Jsonsparepartssalesdetailwwds_67_tfspsdvtatipodocumento, AV206Jsonsparepartssalesdetailwwds_68_tfspsdvtatipodocumento_sel, lV207Jsonsparepartssalesdetailwwds_69_tfspsdcodigo_repuesto, AV208Jsonsparepartssalesdetailwwds_70_tfspsdcodigo_repuesto_sel, lV209Jsonsparepartssalesdetailwwds_71_tfspsddescripcion_repuesto, AV210Jsonsparepartssalesdetailwwds_72_tfspsddescripcion_repuesto_sel, AV211Jsonsparepartssalesdetailwwds_73_tfspsdhomologado, AV212Jsonsparepartssalesdetailwwds_74_tfspsdhomologado_to, AV213Jsonsparepartssalesdetailwwds_75_tfspsdvtafechafacturacion, AV214Jsonsparepartssalesdetailwwds_76_tfspsdvtafechafacturacion_to, AV215Jsonsparepartssalesdetailwwds_77_tfspsdvtaprocesofechaenvio, AV216Jsonsparepartssalesdetailwwds_78_tfspsdvtaprocesofechaenvio_to, AV217Jsonsparepartssalesdetailwwds_79_tfspsdcargafecha, AV218Jsonsparepartssalesdetailwwds_80_tfspsdcargafecha_to, lV219Jsonsparepartssalesdetailwwds_81_tfspsdcargahora, AV220Jsonsparepartssalesdetailwwds_82_tfspsdcargahora_sel});
			// The cursor is opened with positional parameters, so their order and the number of
			// times each value repeats must match cursor 0's definition. Repeat counts vary by
			// field: two for pattern fields, three for branch id and homologated flag, and four
			// for the start of each date range. The loop keeps fetching until the cursor status
			// becomes 101.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each fetched row is read from index 0 of the cursor buffers into the A attribute
				// variables, which the column loop then reads. Country, group, both record ids and
				// branch id are copied without a companion n flag.
				A1tbCountry = P009Y2_A1tbCountry[0];
				A2VELRANEXGrupoID = P009Y2_A2VELRANEXGrupoID[0];
				A15SPSDRecordId = P009Y2_A15SPSDRecordId[0];
				A10SPSRecordId = P009Y2_A10SPSRecordId[0];
				A11SPSvtaSucursalId = P009Y2_A11SPSvtaSucursalId[0];
				A202SPSDvtaTipoDocumento = P009Y2_A202SPSDvtaTipoDocumento[0];
				// Every nullable field is copied together with its n flag. The cell-writing code
				// below does not read these flags; it writes whatever value the A variable holds.
				n202SPSDvtaTipoDocumento = P009Y2_n202SPSDvtaTipoDocumento[0];
				A205SPSDCodigo_Repuesto = P009Y2_A205SPSDCodigo_Repuesto[0];
				n205SPSDCodigo_Repuesto = P009Y2_n205SPSDCodigo_Repuesto[0];
				A206SPSDDescripcion_Repuesto = P009Y2_A206SPSDDescripcion_Repuesto[0];
				n206SPSDDescripcion_Repuesto = P009Y2_n206SPSDDescripcion_Repuesto[0];
				A1173SPSDHomologado = P009Y2_A1173SPSDHomologado[0];
				n1173SPSDHomologado = P009Y2_n1173SPSDHomologado[0];
				A204SPSDvtaFechaFacturacion = P009Y2_A204SPSDvtaFechaFacturacion[0];
				n204SPSDvtaFechaFacturacion = P009Y2_n204SPSDvtaFechaFacturacion[0];
				A201SPSDvtaProcesoFechaEnvio = P009Y2_A201SPSDvtaProcesoFechaEnvio[0];
				n201SPSDvtaProcesoFechaEnvio = P009Y2_n201SPSDvtaProcesoFechaEnvio[0];
				A1171SPSDCargaFecha = P009Y2_A1171SPSDCargaFecha[0];
				n1171SPSDCargaFecha = P009Y2_n1171SPSDCargaFecha[0];
				A1172SPSDCargaHora = P009Y2_A1172SPSDCargaHora[0];
				n1172SPSDCargaHora = P009Y2_n1172SPSDCargaHora[0];
				// These fields are fetched only to be exported. They have no filter of their own
				// in either parameter list, and none of the sort settings refers to them here.
				A203SPSDvtaNumeroDocumento = P009Y2_A203SPSDvtaNumeroDocumento[0];
				n203SPSDvtaNumeroDocumento = P009Y2_n203SPSDvtaNumeroDocumento[0];
				A207SPSDCantidad_Repuesto = P009Y2_A207SPSDCantidad_Repuesto[0];
				n207SPSDCantidad_Repuesto = P009Y2_n207SPSDCantidad_Repuesto[0];
				A208SPSDFamilia_Repuesto = P009Y2_A208SPSDFamilia_Repuesto[0];
				n208SPSDFamilia_Repuesto = P009Y2_n208SPSDFamilia_Repuesto[0];
				A209SPSDPrecio_Unitario = P009Y2_A209SPSDPrecio_Unitario[0];
				n209SPSDPrecio_Unitario = P009Y2_n209SPSDPrecio_Unitario[0];
				A210SPSDDescuento_Item = P009Y2_A210SPSDDescuento_Item[0];
				n210SPSDDescuento_Item = P009Y2_n210SPSDDescuento_Item[0];
				A211SPSDCUP = P009Y2_A211SPSDCUP[0];
				n211SPSDCUP = P009Y2_n211SPSDCUP[0];
				A212SPSDTipo_Rescate = P009Y2_A212SPSDTipo_Rescate[0];
				n212SPSDTipo_Rescate = P009Y2_n212SPSDTipo_Rescate[0];
				A213SPSDFolio_Rescate = P009Y2_A213SPSDFolio_Rescate[0];
				n213SPSDFolio_Rescate = P009Y2_n213SPSDFolio_Rescate[0];
				// The row counter is advanced before anything is written for the record. The first
				// record therefore lands one row below the value AV14CellRow had on entry, for
				// example row 2 if it entered as 1. S172 already sees the new row number.
				AV14CellRow = (int)(AV14CellRow+1);
				// S172 runs once per record, after the row number is set and before any cell is
				// written for it.
				S172( ) ;
				// When S172 raises returnInSub, the cursor is closed before leaving so that cursor
				// 0 is not left open. Cells already written for earlier records stay in the
				// document.
				if ( returnInSub )
				{
					pr_default.close(0);
					// The flag is set again explicitly so the caller still sees true once this
					// routine has returned.
					returnInSub = true;
					if (true) return;
				}
				// The visible-column offset restarts at zero for each record, so every row begins
				// at AV15FirstColumn.
				AV47VisibleColumnCount = 0;
				// The columns collection is walked with a 1-based index, from 1 up to and
				// including Count. A collection with no columns writes no cells but still runs
				// S182 for the record.
				AV221GXV2 = 1;
				while ( AV221GXV2 <= AV39ColumnsSelector.gxTpr_Columns.Count )
				{
					// The item is cast to the columns-selector column type. Its Isvisible and
					// Columnname properties decide whether a cell is written and which attribute
					// goes into it.
					AV41ColumnsSelector_Column = ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV39ColumnsSelector.gxTpr_Columns.Item(AV221GXV2));
					// Hidden columns take no cell at all. Showing column A and hiding column B
					// puts column C directly next to A, at AV15FirstColumn+1.
					if ( AV41ColumnsSelector_Column.gxTpr_Isvisible )
					{
						// Column names are matched with StrCmp equal to zero. A selector entry
						// whose name matches none of these branches writes nothing, yet still
						// takes up a column position.
						if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "tbCountry") == 0 )
						{
							GXt_char1 = "";
							// Text values are passed through wwp_export_securetext first. Its
							// output, not the raw attribute, is what goes into the cell. GXt_char1
							// is reset beforehand so that no earlier column's text can carry over.
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A1tbCountry, out  GXt_char1) ;
							// The target cell is a 1x1 range at the current row. Its column is
							// AV15FirstColumn plus the number of visible columns already handled
							// for this record. For example, with a first column of 1 and two
							// visible columns before it, the cell is in column 3.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "VELRANEXGrupoID") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A2VELRANEXGrupoID, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSDRecordId") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A15SPSDRecordId, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSRecordId") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A10SPSRecordId, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSvtaSucursalId") == 0 )
						{
							// The branch id is written as a number, cast to double, so the
							// spreadsheet holds a numeric cell rather than text. It skips the
							// text-conversion step used for string columns.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Number = (double)(A11SPSvtaSucursalId);
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSDvtaTipoDocumento") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A202SPSDvtaTipoDocumento, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSDCodigo_Repuesto") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A205SPSDCodigo_Repuesto, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSDDescripcion_Repuesto") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A206SPSDDescripcion_Repuesto, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSDHomologado") == 0 )
						{
							// The homologated flag is written as a number, the same way as the
							// branch id.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Number = (double)(A1173SPSDHomologado);
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSDvtaFechaFacturacion") == 0 )
						{
							// ResetTime is applied before the date is stored, so only the date
							// part reaches the cell.
							GXt_dtime2 = DateTimeUtil.ResetTime( A204SPSDvtaFechaFacturacion ) ;
							// The date format is set again before each date cell, with the same
							// arguments every time, and only then is the Date property assigned.
							AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Date = GXt_dtime2;
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSDvtaProcesoFechaEnvio") == 0 )
						{
							// The process/send date follows the same steps as the billing date:
							// strip the time, set the date format, then write the Date cell.
							GXt_dtime2 = DateTimeUtil.ResetTime( A201SPSDvtaProcesoFechaEnvio ) ;
							AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Date = GXt_dtime2;
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSDCargaFecha") == 0 )
						{
							// The load date is written the same way. Its time of day is exported
							// separately, as text, by the SPSDCargaHora column.
							GXt_dtime2 = DateTimeUtil.ResetTime( A1171SPSDCargaFecha ) ;
							AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Date = GXt_dtime2;
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSDCargaHora") == 0 )
						{
							// The load hour is handled as text through wwp_export_securetext, not
							// as a date or time cell.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A1172SPSDCargaHora, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSDvtaNumeroDocumento") == 0 )
						{
							// Document number and part quantity are written as numeric cells, cast
							// to double.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Number = (double)(A203SPSDvtaNumeroDocumento);
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSDCantidad_Repuesto") == 0 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Number = (double)(A207SPSDCantidad_Repuesto);
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSDFamilia_Repuesto") == 0 )
						{
							// The part family is text and goes through the same conversion as the
							// other string columns.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A208SPSDFamilia_Repuesto, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSDPrecio_Unitario") == 0 )
						{
							// Unit price, item discount and CUP are each cast to double before
							// assignment. Each becomes a numeric cell whatever its source numeric
							// type.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Number = (double)(A209SPSDPrecio_Unitario);
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSDDescuento_Item") == 0 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Number = (double)(A210SPSDDescuento_Item);
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSDCUP") == 0 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Number = (double)(A211SPSDCUP);
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSDTipo_Rescate") == 0 )
						{
							// The rescue type is text and is converted like the other string
							// columns. The rescue folio below it is written as a number.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context).execute( A212SPSDTipo_Rescate, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSDFolio_Rescate") == 0 )
						{
							// This is the last named column. Any further selector entries fall
							// through with no cell written.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Number = (double)(A213SPSDFolio_Rescate);
						}
						// The counter grows for every visible column, matched or not. This keeps
						// cell positions in step with the selector's visible order.
						AV47VisibleColumnCount = (long)(AV47VisibleColumnCount+1);
					}
					// The loop index advances for hidden columns too, so every selector entry is
					// examined exactly once per record.
					AV221GXV2 = (int)(AV221GXV2+1);
				}
				// S182 runs after all of the record's cells are written and before the next fetch.
				// Raising returnInSub there stops the export with the current row already filled.
				S182( ) ;
				if ( returnInSub )
				{
					// The same exit path as after S172 applies here: the cursor is closed, the
					// flag is kept true, and the routine returns without reading the next row.
					pr_default.close(0);
					returnInSub = true;
					if (true) return;
				}
				// This fetches the next record into the cursor buffers. The loop condition checks
				// the resulting status before any buffer is read again.
				pr_default.readNext(0);
			}
			// On a normal finish the cursor is closed here. The early-exit paths close it
			// themselves before returning, so each path closes cursor 0 once.
			pr_default.close(0);
		}

	}
}
