/*
 * Exports the filtered spare-parts sales records into a spreadsheet document. S161 copies the
 * current filter state into the AV161–AV230 ds variables, hands them and the sort settings to
 * pr_default.dynParam for cursor 0 (P009U2), builds padded text patterns, runs the cursor and
 * walks its rows. For each record it advances the shared row counter AV14CellRow, calls S172,
 * writes one cell per visible entry of AV39ColumnsSelector starting at AV15FirstColumn, then calls
 * S182 and reads the next record. S172 and S182 signal S161 through returnInSub: when either
 * leaves it set, S161 closes the cursor and returns with the flag still set. AV11ExcelDocument,
 * AV15FirstColumn and AV39ColumnsSelector are read here and never assigned.
 */
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Storage;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs.wwpbaseobjects;
using System.Web.Services;


namespace GeneXus.Programs
{
	public partial class jsonsparepartssaleswwexport : GXProcedure
	{
		/// <summary>
		/// Runs the filtered query and fills one spreadsheet row per returned record. It ends early
		/// only through the returnInSub checks after S172 or S182. Otherwise it ends after the
		/// cursor is exhausted and closed.
		/// </summary>
		protected void S161( )
		{
			// Cleared on entry so a flag left over from an earlier subroutine cannot make the
			// first check after S172 abort the export before any cell is written.
			returnInSub = false;
			// Snapshots the three dynamic filter rows into the ds variables. Row 1 copies no
			// enabled flag, while rows 2 and 3 copy AV24 and AV29 as theirs. Every later step
			// reads only these copies, so a filter added to the screen state must also be copied
			// here to reach the query.
			AV161Jsonsparepartssaleswwds_1_dynamicfiltersselector1 = AV19DynamicFiltersSelector1;
			AV162Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 = AV20DynamicFiltersOperator1;
			AV163Jsonsparepartssaleswwds_3_tbcountry1 = AV142tbCountry1;
			AV164Jsonsparepartssaleswwds_4_ccsgrupoid1 = AV121VELRANEXGrupoID1;
			AV165Jsonsparepartssaleswwds_5_spsrecordid1 = AV122SPSRecordId1;
			AV166Jsonsparepartssaleswwds_6_spsvtasucursalid1 = AV123SPSvtaSucursalId1;
			AV167Jsonsparepartssaleswwds_7_spsvtahomologado1 = AV127SPSvtaHomologado1;
			AV168Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1 = AV22SPSvtaProcesoFechaEnvio1;
			AV169Jsonsparepartssaleswwds_9_spsvtaprocesofechaenvio_to1 = AV23SPSvtaProcesoFechaEnvio_To1;
			AV170Jsonsparepartssaleswwds_10_spsvtafechafacturacion1 = AV143SPSvtaFechaFacturacion1;
			AV171Jsonsparepartssaleswwds_11_spsvtafechafacturacion_to1 = AV144SPSvtaFechaFacturacion_To1;
			AV172Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1 = AV145SPSvtaClienteFechaNacimiento1;
			AV173Jsonsparepartssaleswwds_13_spsvtaclientefechanacimiento_to1 = AV146SPSvtaClienteFechaNacimiento_To1;
			AV174Jsonsparepartssaleswwds_14_spsvtacargafecha1 = AV124SPSvtaCargaFecha1;
			AV175Jsonsparepartssaleswwds_15_spsvtacargafecha_to1 = AV125SPSvtaCargaFecha_To1;
			AV176Jsonsparepartssaleswwds_16_spsvtacargahora1 = AV126SPSvtaCargaHora1;
			// Row 2 of the dynamic filters starts with its enabled flag, followed by the same
			// selector, operator and value set as row 1, in the same order.
			AV177Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 = AV24DynamicFiltersEnabled2;
			AV178Jsonsparepartssaleswwds_18_dynamicfiltersselector2 = AV25DynamicFiltersSelector2;
			AV179Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 = AV26DynamicFiltersOperator2;
			AV180Jsonsparepartssaleswwds_20_tbcountry2 = AV147tbCountry2;
			AV181Jsonsparepartssaleswwds_21_ccsgrupoid2 = AV128VELRANEXGrupoID2;
			AV182Jsonsparepartssaleswwds_22_spsrecordid2 = AV129SPSRecordId2;
			AV183Jsonsparepartssaleswwds_23_spsvtasucursalid2 = AV130SPSvtaSucursalId2;
			AV184Jsonsparepartssaleswwds_24_spsvtahomologado2 = AV134SPSvtaHomologado2;
			AV185Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2 = AV27SPSvtaProcesoFechaEnvio2;
			AV186Jsonsparepartssaleswwds_26_spsvtaprocesofechaenvio_to2 = AV28SPSvtaProcesoFechaEnvio_To2;
			AV187Jsonsparepartssaleswwds_27_spsvtafechafacturacion2 = AV148SPSvtaFechaFacturacion2;
			AV188Jsonsparepartssaleswwds_28_spsvtafechafacturacion_to2 = AV149SPSvtaFechaFacturacion_To2;
			AV189Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2 = AV150SPSvtaClienteFechaNacimiento2;
			AV190Jsonsparepartssaleswwds_30_spsvtaclientefechanacimiento_to2 = AV151SPSvtaClienteFechaNacimiento_To2;
			AV191Jsonsparepartssaleswwds_31_spsvtacargafecha2 = AV131SPSvtaCargaFecha2;
			AV192Jsonsparepartssaleswwds_32_spsvtacargafecha_to2 = AV132SPSvtaCargaFecha_To2;
			AV193Jsonsparepartssaleswwds_33_spsvtacargahora2 = AV133SPSvtaCargaHora2;
			// Row 3 mirrors row 2, again led by its enabled flag. The variable numbering continues
			// without gaps, so the suffix numbers in the names run from 1 to 70 across the whole
			// block.
			AV194Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 = AV29DynamicFiltersEnabled3;
			AV195Jsonsparepartssaleswwds_35_dynamicfiltersselector3 = AV30DynamicFiltersSelector3;
			AV196Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 = AV31DynamicFiltersOperator3;
			AV197Jsonsparepartssaleswwds_37_tbcountry3 = AV152tbCountry3;
			AV198Jsonsparepartssaleswwds_38_ccsgrupoid3 = AV135VELRANEXGrupoID3;
			AV199Jsonsparepartssaleswwds_39_spsrecordid3 = AV136SPSRecordId3;
			AV200Jsonsparepartssaleswwds_40_spsvtasucursalid3 = AV137SPSvtaSucursalId3;
			AV201Jsonsparepartssaleswwds_41_spsvtahomologado3 = AV141SPSvtaHomologado3;
			AV202Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3 = AV32SPSvtaProcesoFechaEnvio3;
			AV203Jsonsparepartssaleswwds_43_spsvtaprocesofechaenvio_to3 = AV33SPSvtaProcesoFechaEnvio_To3;
			AV204Jsonsparepartssaleswwds_44_spsvtafechafacturacion3 = AV153SPSvtaFechaFacturacion3;
			AV205Jsonsparepartssaleswwds_45_spsvtafechafacturacion_to3 = AV154SPSvtaFechaFacturacion_To3;
			AV206Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3 = AV155SPSvtaClienteFechaNacimiento3;
			AV207Jsonsparepartssaleswwds_47_spsvtaclientefechanacimiento_to3 = AV156SPSvtaClienteFechaNacimiento_To3;
			AV208Jsonsparepartssaleswwds_48_spsvtacargafecha3 = AV138SPSvtaCargaFecha3;
			AV209Jsonsparepartssaleswwds_49_spsvtacargafecha_to3 = AV139SPSvtaCargaFecha_To3;
			AV210Jsonsparepartssaleswwds_50_spsvtacargahora3 = AV140SPSvtaCargaHora3;
			// The copies from here on hold the per-column TF filters. Country, group id, record id
			// and load hour come as a value plus a _Sel value. Branch id, homologado and the four
			// dates come as a from/to pair.
			AV211Jsonsparepartssaleswwds_51_tftbcountry = AV50TFtbCountry;
			AV212Jsonsparepartssaleswwds_52_tftbcountry_sel = AV51TFtbCountry_Sel;
			AV213Jsonsparepartssaleswwds_53_tfccsgrupoid = AV52TFCCSGrupoID;
			AV214Jsonsparepartssaleswwds_54_tfccsgrupoid_sel = AV53TFCCSGrupoID_Sel;
			AV215Jsonsparepartssaleswwds_55_tfspsrecordid = AV54TFSPSRecordId;
			AV216Jsonsparepartssaleswwds_56_tfspsrecordid_sel = AV55TFSPSRecordId_Sel;
			AV217Jsonsparepartssaleswwds_57_tfspsvtasucursalid = AV56TFSPSvtaSucursalId;
			AV218Jsonsparepartssaleswwds_58_tfspsvtasucursalid_to = AV57TFSPSvtaSucursalId_To;
			AV219Jsonsparepartssaleswwds_59_tfspsvtahomologado = AV119TFSPSvtaHomologado;
			AV220Jsonsparepartssaleswwds_60_tfspsvtahomologado_to = AV120TFSPSvtaHomologado_To;
			AV221Jsonsparepartssaleswwds_61_tfspsvtaprocesofechaenvio = AV58TFSPSvtaProcesoFechaEnvio;
			AV222Jsonsparepartssaleswwds_62_tfspsvtaprocesofechaenvio_to = AV59TFSPSvtaProcesoFechaEnvio_To;
			AV223Jsonsparepartssaleswwds_63_tfspsvtafechafacturacion = AV74TFSPSvtaFechaFacturacion;
			AV224Jsonsparepartssaleswwds_64_tfspsvtafechafacturacion_to = AV75TFSPSvtaFechaFacturacion_To;
			AV225Jsonsparepartssaleswwds_65_tfspsvtaclientefechanacimiento = AV92TFSPSvtaClienteFechaNacimiento;
			AV226Jsonsparepartssaleswwds_66_tfspsvtaclientefechanacimiento_to = AV93TFSPSvtaClienteFechaNacimiento_To;
			AV227Jsonsparepartssaleswwds_67_tfspsvtacargafecha = AV115TFSPSvtaCargaFecha;
			AV228Jsonsparepartssaleswwds_68_tfspsvtacargafecha_to = AV116TFSPSvtaCargaFecha_To;
			AV229Jsonsparepartssaleswwds_69_tfspsvtacargahora = AV117TFSPSvtaCargaHora;
			AV230Jsonsparepartssaleswwds_70_tfspsvtacargahora_sel = AV118TFSPSvtaCargaHora_Sel;
			// dynParam receives every filter copy, then the current row attributes, then the order
			// settings AV17OrderedBy and AV18OrderedDsc, with an int array alongside. It is called
			// for the same cursor number 0 before execute, so the statement is set up from these
			// values first. In this list each _Sel value comes before its companion value, the
			// reverse of the copy order above.
			pr_default.dynParam(0, new Object[]{ new Object[]{
			                                     AV161Jsonsparepartssaleswwds_1_dynamicfiltersselector1 ,
			                                     AV162Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 ,
			                                     AV163Jsonsparepartssaleswwds_3_tbcountry1 ,
			                                     AV164Jsonsparepartssaleswwds_4_ccsgrupoid1 ,
			                                     AV165Jsonsparepartssaleswwds_5_spsrecordid1 ,
			                                     AV166Jsonsparepartssaleswwds_6_spsvtasucursalid1 ,
			                                     AV167Jsonsparepartssaleswwds_7_spsvtahomologado1 ,
			                                     AV168Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1 ,
			                                     AV169Jsonsparepartssaleswwds_9_spsvtaprocesofechaenvio_to1 ,
			                                     AV170Jsonsparepartssaleswwds_10_spsvtafechafacturacion1 ,
			                                     AV171Jsonsparepartssaleswwds_11_spsvtafechafacturacion_to1 ,
			                                     AV172Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1 ,
			                                     AV173Jsonsparepartssaleswwds_13_spsvtaclientefechanacimiento_to1 ,
			                                     AV174Jsonsparepartssaleswwds_14_spsvtacargafecha1 ,
			                                     AV175Jsonsparepartssaleswwds_15_spsvtacargafecha_to1 ,
			                                     AV176Jsonsparepartssaleswwds_16_spsvtacargahora1 ,
			                                     AV177Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 ,
			                                     AV178Jsonsparepartssaleswwds_18_dynamicfiltersselector2 ,
			                                     AV179Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 ,
			                                     AV180Jsonsparepartssaleswwds_20_tbcountry2 ,
			                                     AV181Jsonsparepartssaleswwds_21_ccsgrupoid2 ,
			                                     AV182Jsonsparepartssaleswwds_22_spsrecordid2 ,
			                                     AV183Jsonsparepartssaleswwds_23_spsvtasucursalid2 ,
			                                     AV184Jsonsparepartssaleswwds_24_spsvtahomologado2 ,
			                                     AV185Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2 ,
			                                     AV186Jsonsparepartssaleswwds_26_spsvtaprocesofechaenvio_to2 ,
			                                     AV187Jsonsparepartssaleswwds_27_spsvtafechafacturacion2 ,
			                                     AV188Jsonsparepartssaleswwds_28_spsvtafechafacturacion_to2 ,
			                                     AV189Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2 ,
			                                     AV190Jsonsparepartssaleswwds_30_spsvtaclientefechanacimiento_to2 ,
			                                     AV191Jsonsparepartssaleswwds_31_spsvtacargafecha2 ,
			                                     AV192Jsonsparepartssaleswwds_32_spsvtacargafecha_to2 ,
			                                     AV193Jsonsparepartssaleswwds_33_spsvtacargahora2 ,
			                                     AV194Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 ,
			                                     AV195Jsonsparepartssaleswwds_35_dynamicfiltersselector3 ,
			                                     AV196Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 ,
			                                     AV197Jsonsparepartssaleswwds_37_tbcountry3 ,
			                                     AV198Jsonsparepartssaleswwds_38_ccsgrupoid3 ,
			                                     AV199Jsonsparepartssaleswwds_39_spsrecordid3 ,
			                                     AV200Jsonsparepartssaleswwds_40_spsvtasucursalid3 ,
			                                     AV201Jsonsparepartssaleswwds_41_spsvtahomologado3 ,
			                                     AV202Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3 ,
			                                     AV203Jsonsparepartssaleswwds_43_spsvtaprocesofechaenvio_to3 ,
			                                     AV204Jsonsparepartssaleswwds_44_spsvtafechafacturacion3 ,
			                                     AV205Jsonsparepartssaleswwds_45_spsvtafechafacturacion_to3 ,
			                                     AV206Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3 ,
			                                     AV207Jsonsparepartssaleswwds_47_spsvtaclientefechanacimiento_to3 ,
			                                     AV208Jsonsparepartssaleswwds_48_spsvtacargafecha3 ,
			                                     AV209Jsonsparepartssaleswwds_49_spsvtacargafecha_to3 ,
			                                     AV210Jsonsparepartssaleswwds_50_spsvtacargahora3 ,
			                                     AV212Jsonsparepartssaleswwds_52_tftbcountry_sel ,
			                                     AV211Jsonsparepartssaleswwds_51_tftbcountry ,
			                                     AV214Jsonsparepartssaleswwds_54_tfccsgrupoid_sel ,
			                                     AV213Jsonsparepartssaleswwds_53_tfccsgrupoid ,
			                                     AV216Jsonsparepartssaleswwds_56_tfspsrecordid_sel ,
			                                     AV215Jsonsparepartssaleswwds_55_tfspsrecordid ,
			                                     AV217Jsonsparepartssaleswwds_57_tfspsvtasucursalid ,
			                                     AV218Jsonsparepartssaleswwds_58_tfspsvtasucursalid_to ,
			                                     AV219Jsonsparepartssaleswwds_59_tfspsvtahomologado ,
			                                     AV220Jsonsparepartssaleswwds_60_tfspsvtahomologado_to ,
			                                     AV221Jsonsparepartssaleswwds_61_tfspsvtaprocesofechaenvio ,
			                                     AV222Jsonsparepartssaleswwds_62_tfspsvtaprocesofechaenvio_to ,
			                                     AV223Jsonsparepartssaleswwds_63_tfspsvtafechafacturacion ,
			                                     AV224Jsonsparepartssaleswwds_64_tfspsvtafechafacturacion_to ,
			                                     AV225Jsonsparepartssaleswwds_65_tfspsvtaclientefechanacimiento ,
			                                     AV226Jsonsparepartssaleswwds_66_tfspsvtaclientefechanacimiento_to ,
			                                     AV227Jsonsparepartssaleswwds_67_tfspsvtacargafecha ,
			                                     AV228Jsonsparepartssaleswwds_68_tfspsvtacargafecha_to ,
			                                     AV230Jsonsparepartssaleswwds_70_tfspsvtacargahora_sel ,
			                                     AV229Jsonsparepartssaleswwds_69_tfspsvtacargahora ,
			                                     A1tbCountry ,
			                                     A2VELRANEXGrupoID ,
			                                     A10SPSRecordId ,
			                                     A11SPSvtaSucursalId ,
			                                     A1176SPSvtaHomologado ,
			                                     A321SPSvtaProcesoFechaEnvio ,
			                                     A162SPSvtaFechaFacturacion ,
			                                     A171SPSvtaClienteFechaNacimiento ,
			                                     A1174SPSvtaCargaFecha ,
			                                     A1175SPSvtaCargaHora ,
			                                     AV17OrderedBy ,
			                                     AV18OrderedDsc } ,
			                                     new int[]{
			                                     2, 4, 2, 8, 8, 8, 8, 8, 8, 8, 8, 10, 2, 4, 2, 8, 8, 8, 8, 8, 8, 8, 8, 10, 2, 4, 2, 8, 8, 8, 8, 8, 8, 8, 8, 4, 4, 2, 2, 8, 8, 8, 8, 8, 8, 8, 8, 4, 2, 10, 8, 10, 8, 10, 8, 10, 8, 10, 10, 2, 10
			                                     }
			});
			// Text filters become the lV-prefixed values by trimming trailing blanks and
			// right-padding with '%' to a fixed width: 3 for country, 20 for group id, 30 for
			// record id and 8 for load hour. For example, a country filter "CL " trims to "CL" and
			// pads to "CL%". Execute binds these lV values, not the AV originals, for these
			// filters.
			lV163Jsonsparepartssaleswwds_3_tbcountry1 = StringUtil.PadR( StringUtil.RTrim( AV163Jsonsparepartssaleswwds_3_tbcountry1), 3, "%");
			lV163Jsonsparepartssaleswwds_3_tbcountry1 = StringUtil.PadR( StringUtil.RTrim( AV163Jsonsparepartssaleswwds_3_tbcountry1), 3, "%");
			// The group id pattern is the trimmed value right-padded with '%' to 20 characters.
			// For example, "G7" becomes "G7" followed by eighteen '%' characters.
			lV164Jsonsparepartssaleswwds_4_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV164Jsonsparepartssaleswwds_4_ccsgrupoid1), 20, "%");
			lV164Jsonsparepartssaleswwds_4_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV164Jsonsparepartssaleswwds_4_ccsgrupoid1), 20, "%");
			// Record id uses width 30, so a value that is already 30 characters after trimming
			// gets no '%' added.
			lV165Jsonsparepartssaleswwds_5_spsrecordid1 = StringUtil.PadR( StringUtil.RTrim( AV165Jsonsparepartssaleswwds_5_spsrecordid1), 30, "%");
			lV165Jsonsparepartssaleswwds_5_spsrecordid1 = StringUtil.PadR( StringUtil.RTrim( AV165Jsonsparepartssaleswwds_5_spsrecordid1), 30, "%");
			// Load hour is kept as text and padded to 8 characters, the same width used for the
			// SPSvtaCargaHora pattern in all three rows and in the column filter.
			lV176Jsonsparepartssaleswwds_16_spsvtacargahora1 = StringUtil.PadR( StringUtil.RTrim( AV176Jsonsparepartssaleswwds_16_spsvtacargahora1), 8, "%");
			lV176Jsonsparepartssaleswwds_16_spsvtacargahora1 = StringUtil.PadR( StringUtil.RTrim( AV176Jsonsparepartssaleswwds_16_spsvtacargahora1), 8, "%");
			// Rows 2 and 3 repeat the widths 3, 20, 30 and 8 for their own copies. Changing a
			// column width means changing all three rows plus the matching column-filter line
			// below.
			lV180Jsonsparepartssaleswwds_20_tbcountry2 = StringUtil.PadR( StringUtil.RTrim( AV180Jsonsparepartssaleswwds_20_tbcountry2), 3, "%");
			lV180Jsonsparepartssaleswwds_20_tbcountry2 = StringUtil.PadR( StringUtil.RTrim( AV180Jsonsparepartssaleswwds_20_tbcountry2), 3, "%");
			lV181Jsonsparepartssaleswwds_21_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV181Jsonsparepartssaleswwds_21_ccsgrupoid2), 20, "%");
			lV181Jsonsparepartssaleswwds_21_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV181Jsonsparepartssaleswwds_21_ccsgrupoid2), 20, "%");
			lV182Jsonsparepartssaleswwds_22_spsrecordid2 = StringUtil.PadR( StringUtil.RTrim( AV182Jsonsparepartssaleswwds_22_spsrecordid2), 30, "%");
			lV182Jsonsparepartssaleswwds_22_spsrecordid2 = StringUtil.PadR( StringUtil.RTrim( AV182Jsonsparepartssaleswwds_22_spsrecordid2), 30, "%");
			lV193Jsonsparepartssaleswwds_33_spsvtacargahora2 = StringUtil.PadR( StringUtil.RTrim( AV193Jsonsparepartssaleswwds_33_spsvtacargahora2), 8, "%");
			lV193Jsonsparepartssaleswwds_33_spsvtacargahora2 = StringUtil.PadR( StringUtil.RTrim( AV193Jsonsparepartssaleswwds_33_spsvtacargahora2), 8, "%");
			// Row 3 patterns, built the same way from the row 3 copies.
			lV197Jsonsparepartssaleswwds_37_tbcountry3 = StringUtil.PadR( StringUtil.RTrim( AV197Jsonsparepartssaleswwds_37_tbcountry3), 3, "%");
			lV197Jsonsparepartssaleswwds_37_tbcountry3 = StringUtil.PadR( StringUtil.RTrim( AV197Jsonsparepartssaleswwds_37_tbcountry3), 3, "%");
			lV198Jsonsparepartssaleswwds_38_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV198Jsonsparepartssaleswwds_38_ccsgrupoid3), 20, "%");
			lV198Jsonsparepartssaleswwds_38_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV198Jsonsparepartssaleswwds_38_ccsgrupoid3), 20, "%");
			lV199Jsonsparepartssaleswwds_39_spsrecordid3 = StringUtil.PadR( StringUtil.RTrim( AV199Jsonsparepartssaleswwds_39_spsrecordid3), 30, "%");
			lV199Jsonsparepartssaleswwds_39_spsrecordid3 = StringUtil.PadR( StringUtil.RTrim( AV199Jsonsparepartssaleswwds_39_spsrecordid3), 30, "%");
			lV210Jsonsparepartssaleswwds_50_spsvtacargahora3 = StringUtil.PadR( StringUtil.RTrim( AV210Jsonsparepartssaleswwds_50_spsvtacargahora3), 8, "%");
			lV210Jsonsparepartssaleswwds_50_spsvtacargahora3 = StringUtil.PadR( StringUtil.RTrim( AV210Jsonsparepartssaleswwds_50_spsvtacargahora3), 8, "%");
			// Column filters get the same padding, once each. Their _Sel companions are passed to
			// execute without padding.
			lV211Jsonsparepartssaleswwds_51_tftbcountry = StringUtil.PadR( StringUtil.RTrim( AV211Jsonsparepartssaleswwds_51_tftbcountry), 3, "%");
			// The column-filter group id pattern uses width 20, as in the dynamic rows.
			lV213Jsonsparepartssaleswwds_53_tfccsgrupoid = StringUtil.PadR( StringUtil.RTrim( AV213Jsonsparepartssaleswwds_53_tfccsgrupoid), 20, "%");
			lV215Jsonsparepartssaleswwds_55_tfspsrecordid = StringUtil.PadR( StringUtil.RTrim( AV215Jsonsparepartssaleswwds_55_tfspsrecordid), 30, "%");
			// This is the last pattern built before the cursor runs. The execute call that follows
			// binds values by position and repeats some of them. Each row pattern appears twice,
			// each row branch id and homologado value three times, and each row "from" date four
			// times. The order of that list must stay aligned with the statement for cursor 0.
			lV229Jsonsparepartssaleswwds_69_tfspsvtacargahora = StringUtil.PadR( StringUtil.RTrim( AV229Jsonsparepartssaleswwds_69_tfspsvtacargahora), 8, "%");
			/* Using cursor P009U2 */
			pr_default.execute(0, new Object[] {lV163Jsonsparepartssaleswwds_3_tbcountry1, lV163Jsonsparepartssaleswwds_3_tbcountry1, lV164Jsonsparepartssaleswwds_4_ccsgrupoid1, lV164Jsonsparepartssaleswwds_4_ccsgrupoid1, lV165Jsonsparepartssaleswwds_5_spsrecordid1, lV165Jsonsparepartssaleswwds_5_spsrecordid1, AV166Jsonsparepartssaleswwds_6_spsvtasucursalid1, AV166Jsonsparepartssaleswwds_6_spsvtasucursalid1, AV166Jsonsparepartssaleswwds_6_spsvtasucursalid1, AV167Jsonsparepartssaleswwds_7_spsvtahomologado1, AV167Jsonsparepartssaleswwds_7_spsvtahomologado1, AV167Jsonsparepartssaleswwds_7_spsvtahomologado1, AV168Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1, AV168Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1, AV168Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1, AV168Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1, AV169Jsonsparepartssaleswwds_9_spsvtaprocesofechaenvio_to1, AV170Jsonsparepartssaleswwds_10_spsvtafechafacturacion1, AV170Jsonsparepartssaleswwds_10_spsvtafechafacturacion1, AV170Jsonsparepartssaleswwds_10_spsvtafechafacturacion1, AV170Jsonsparepartssaleswwds_10_spsvtafechafacturacion1, AV171Jsonsparepartssaleswwds_11_spsvtafechafacturacion_to1, AV172Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1, AV172Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1, AV172Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1, AV172Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1, AV173Jsonsparepartssaleswwds_13_spsvtaclientefechanacimiento_to1, AV174Jsonsparepartssaleswwds_14_spsvtacargafecha1, AV174Jsonsparepartssaleswwds_14_spsvtacargafecha1, AV174Jsonsparepartssaleswwds_14_spsvtacargafecha1, AV174Jsonsparepartssaleswwds_14_spsvtacargafecha1, AV175Jsonsparepartssaleswwds_15_spsvtacargafecha_to1, lV176Jsonsparepartssaleswwds_16_spsvtacargahora1, lV176Jsonsparepartssaleswwds_16_spsvtacargahora1, lV180Jsonsparepartssaleswwds_20_tbcountry2, lV180Jsonsparepartssaleswwds_20_tbcountry2, lV181Jsonsparepartssaleswwds_21_ccsgrupoid2, lV181Jsonsparepartssaleswwds_21_ccsgrupoid2, lV182Jsonsparepartssaleswwds_22_spsrecordid2, lV182Jsonsparepartssaleswwds_22_spsrecordid2, AV183Jsonsparepartssaleswwds_23_spsvtasucursalid2, AV183Jsonsparepartssaleswwds_23_spsvtasucursalid2, AV183Jsonsparepartssaleswwds_23_spsvtasucursalid2, AV184Jsonsparepartssaleswwds_24_spsvtahomologado2, AV184Jsonsparepartssaleswwds_24_spsvtahomologado2, AV184Jsonsparepartssaleswwds_24_spsvtahomologado2, AV185Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2, AV185Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2, AV185Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2, AV185Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2, AV186Jsonsparepartssaleswwds_26_spsvtaprocesofechaenvio_to2, AV187Jsonsparepartssaleswwds_27_spsvtafechafacturacion2, AV187Jsonsparepartssaleswwds_27_spsvtafechafacturacion2, AV187Jsonsparepartssaleswwds_27_spsvtafechafacturacion2, AV187Jsonsparepartssaleswwds_27_spsvtafechafacturacion2, AV188Jsonsparepartssaleswwds_28_spsvtafechafacturacion_to2, AV189Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2, AV189Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2, AV189Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2, AV189Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2, AV190Jsonsparepartssaleswwds_30_spsvtaclientefechanacimiento_to2, AV191Jsonsparepartssaleswwds_31_spsvtacargafecha2, AV191Jsonsparepartssaleswwds_31_spsvtacargafecha2, AV191Jsonsparepartssaleswwds_31_spsvtacargafecha2, AV191Jsonsparepartssaleswwds_31_spsvtacargafecha2, AV192Jsonsparepartssaleswwds_32_spsvtacargafecha_to2, lV193Jsonsparepartssaleswwds_33_spsvtacargahora2, lV193Jsonsparepartssaleswwds_33_spsvtacargahora2, lV197Jsonsparepartssaleswwds_37_tbcountry3, lV197Jsonsparepartssaleswwds_37_tbcountry3, lV198Jsonsparepartssaleswwds_38_ccsgrupoid3, lV198Jsonsparepartssaleswwds_38_ccsgrupoid3, lV199Jsonsparepartssaleswwds_39_spsrecordid3, lV199Jsonsparepartssaleswwds_39_spsrecordid3, AV200Jsonsparepartssaleswwds_40_spsvtasucursalid3, AV200Jsonsparepartssaleswwds_40_spsvtasucursalid3, AV200Jsonsparepartssaleswwds_40_spsvtasucursalid3, AV201Jsonsparepartssaleswwds_41_spsvtahomologado3, AV201Jsonsparepartssaleswwds_41_spsvtahomologado3, AV201Jsonsparepartssaleswwds_41_spsvtahomologado3, AV202Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3, AV202Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3, AV202Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3, AV202Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3, AV203Jsonsparepartssaleswwds_43_spsvtaprocesofechaenvio_to3, AV204Jsonsparepartssaleswwds_44_spsvtafechafacturacion3, AV204Jsonsparepartssaleswwds_44_spsvtafechafacturacion3, AV204Jsonsparepartssaleswwds_44_spsvtafechafacturacion3, AV204Jsonsparepartssaleswwds_44_spsvtafechafacturacion3, AV205Jsonsparepartssaleswwds_45_spsvtafechafacturacion_to3, AV206Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3, AV206Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3, AV206Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3, AV206Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3, AV207Jsonsparepartssaleswwds_47_spsvtaclientefechanacimiento_to3, AV208Jsonsparepartssaleswwds_48_spsvtacargafecha3, AV208Jsonsparepartssaleswwds_48_spsvtacargafecha3, AV208Jsonsparepartssaleswwds_48_spsvtacargafecha3, AV208Jsonsparepartssaleswwds_48_spsvtacargafecha3, AV209Jsonsparepartssaleswwds_49_spsvtacargafecha_to3, lV210Jsonsparepartssaleswwds_50_spsvtacargahora3, lV210Jsonsparepartssaleswwds_50_spsvtacargahora3, lV211Jsonsparepartssaleswwds_51_tftbcountry, AV212Jsonsparepartssaleswwds_52_tftbcountry_sel, lV213Jsonsparepartssaleswwds_53_tfccsgrupoid, AV214Jsonsparepartssaleswwds_54_tfccsgrupoid_sel, lV215Jsonsparepartssaleswwds_55_tfspsrecordid, AV216Jsonsparepartssaleswwds_56_tfspsrecordid_sel, AV217Jsonsparepartssaleswwds_57_tfspsvtasucursalid, AV218Jsonsparepartssaleswwds_58_tfspsvtasucursalid_to, AV219Jsonsparepartssaleswwds_59_tfspsvtahomologado, AV220Jsonsparepartssaleswwds_60_tfspsvtahomologado_to, AV221Jsonsparepartssaleswwds_61_tfspsvtaprocesofechaenvio, AV222Jsonsparepartssaleswwds_62_tfspsvtaprocesofechaenvio_to, AV223Jsonsparepartssaleswwds_63_tfspsvtafechafacturacion, AV224Jsonsparepartssaleswwds_64_tfspsvtafechafacturacion_to, AV225Jsonsparepartssaleswwds_65_tfspsvtaclientefechanacimiento, AV226Jsonsparepartssaleswwds_66_tfspsvtaclientefechanacimiento_to, AV227Jsonsparepartssaleswwds_67_tfspsvtacargafecha, AV228Jsonsparepartssaleswwds_68_tfspsvtacargafecha_to, lV229Jsonsparepartssaleswwds_69_tfspsvtacargahora, AV230Jsonsparepartssaleswwds_70_tfspsvtacargahora_sel});
			// The fetch loop relies on execute leaving the first row in the buffers and readNext
			// at the bottom advancing to the next. It stops when getStatus(0) returns 101. If no
			// record matches, the body never runs and no spreadsheet row is written.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each field of the current record is read from element 0 of its P009U2 buffer
				// array into the A-prefixed attribute. Its n-prefixed companion is copied
				// alongside where the buffers have one. These attributes are what the column loop
				// below writes.
				A1175SPSvtaCargaHora = P009U2_A1175SPSvtaCargaHora[0];
				n1175SPSvtaCargaHora = P009U2_n1175SPSvtaCargaHora[0];
				A1174SPSvtaCargaFecha = P009U2_A1174SPSvtaCargaFecha[0];
				n1174SPSvtaCargaFecha = P009U2_n1174SPSvtaCargaFecha[0];
				A171SPSvtaClienteFechaNacimiento = P009U2_A171SPSvtaClienteFechaNacimiento[0];
				n171SPSvtaClienteFechaNacimiento = P009U2_n171SPSvtaClienteFechaNacimiento[0];
				// The four date attributes loaded here feed the date branches below. Those
				// branches do not consult the n companions copied next to them.
				A162SPSvtaFechaFacturacion = P009U2_A162SPSvtaFechaFacturacion[0];
				n162SPSvtaFechaFacturacion = P009U2_n162SPSvtaFechaFacturacion[0];
				A321SPSvtaProcesoFechaEnvio = P009U2_A321SPSvtaProcesoFechaEnvio[0];
				n321SPSvtaProcesoFechaEnvio = P009U2_n321SPSvtaProcesoFechaEnvio[0];
				A1176SPSvtaHomologado = P009U2_A1176SPSvtaHomologado[0];
				n1176SPSvtaHomologado = P009U2_n1176SPSvtaHomologado[0];
				// SPSvtaSucursalId, SPSRecordId, VELRANEXGrupoID and tbCountry have no n-prefixed
				// companion in the buffers, unlike the other fields.
				A11SPSvtaSucursalId = P009U2_A11SPSvtaSucursalId[0];
				A10SPSRecordId = P009U2_A10SPSRecordId[0];
				A2VELRANEXGrupoID = P009U2_A2VELRANEXGrupoID[0];
				A1tbCountry = P009U2_A1tbCountry[0];
				// The fields from here on were not passed to dynParam and are only read for
				// output.
				A155SPSvtaEmpresaId = P009U2_A155SPSvtaEmpresaId[0];
				n155SPSvtaEmpresaId = P009U2_n155SPSvtaEmpresaId[0];
				A156SPSvtaEmpresa = P009U2_A156SPSvtaEmpresa[0];
				n156SPSvtaEmpresa = P009U2_n156SPSvtaEmpresa[0];
				A157SPSvtaSucursal = P009U2_A157SPSvtaSucursal[0];
				n157SPSvtaSucursal = P009U2_n157SPSvtaSucursal[0];
				A158SPSvtaSucursalComuna = P009U2_A158SPSvtaSucursalComuna[0];
				n158SPSvtaSucursalComuna = P009U2_n158SPSvtaSucursalComuna[0];
				// The total amount is loaded here and later written through the cell's Number
				// property.
				A159SPSvtaMontoTotal = P009U2_A159SPSvtaMontoTotal[0];
				n159SPSvtaMontoTotal = P009U2_n159SPSvtaMontoTotal[0];
				A160SPSvtaTipoDocumento = P009U2_A160SPSvtaTipoDocumento[0];
				n160SPSvtaTipoDocumento = P009U2_n160SPSvtaTipoDocumento[0];
				A161SPSvtaNumeroDocumento = P009U2_A161SPSvtaNumeroDocumento[0];
				n161SPSvtaNumeroDocumento = P009U2_n161SPSvtaNumeroDocumento[0];
				// The client RUT and its check digit are loaded separately and end up in different
				// cell kinds: a number and text.
				A163SPSvtaClienteRut = P009U2_A163SPSvtaClienteRut[0];
				n163SPSvtaClienteRut = P009U2_n163SPSvtaClienteRut[0];
				A164SPSvtaClienteRutDigVer = P009U2_A164SPSvtaClienteRutDigVer[0];
				n164SPSvtaClienteRutDigVer = P009U2_n164SPSvtaClienteRutDigVer[0];
				A165SPSvtaClienteRazonSocial = P009U2_A165SPSvtaClienteRazonSocial[0];
				n165SPSvtaClienteRazonSocial = P009U2_n165SPSvtaClienteRazonSocial[0];
				A166SPSvtaClientePaterno = P009U2_A166SPSvtaClientePaterno[0];
				n166SPSvtaClientePaterno = P009U2_n166SPSvtaClientePaterno[0];
				A167SPSvtaClienteMaterno = P009U2_A167SPSvtaClienteMaterno[0];
				n167SPSvtaClienteMaterno = P009U2_n167SPSvtaClienteMaterno[0];
				A168SPSvtaClienteNombres = P009U2_A168SPSvtaClienteNombres[0];
				n168SPSvtaClienteNombres = P009U2_n168SPSvtaClienteNombres[0];
				A169SPSvtaClienteSexo = P009U2_A169SPSvtaClienteSexo[0];
				n169SPSvtaClienteSexo = P009U2_n169SPSvtaClienteSexo[0];
				A170SPSvtaClienteMail = P009U2_A170SPSvtaClienteMail[0];
				n170SPSvtaClienteMail = P009U2_n170SPSvtaClienteMail[0];
				A172SPSvtaClienteComuna = P009U2_A172SPSvtaClienteComuna[0];
				n172SPSvtaClienteComuna = P009U2_n172SPSvtaClienteComuna[0];
				A173SPSvtaClienteCiudad = P009U2_A173SPSvtaClienteCiudad[0];
				n173SPSvtaClienteCiudad = P009U2_n173SPSvtaClienteCiudad[0];
				A174SPSvtaClienteDireccion = P009U2_A174SPSvtaClienteDireccion[0];
				n174SPSvtaClienteDireccion = P009U2_n174SPSvtaClienteDireccion[0];
				A175SPSvtaClienteFonoComercial = P009U2_A175SPSvtaClienteFonoComercial[0];
				n175SPSvtaClienteFonoComercial = P009U2_n175SPSvtaClienteFonoComercial[0];
				A176SPSvtaClienteFonoParticular = P009U2_A176SPSvtaClienteFonoParticular[0];
				n176SPSvtaClienteFonoParticular = P009U2_n176SPSvtaClienteFonoParticular[0];
				A177SPSvtaClienteFonoCelular = P009U2_A177SPSvtaClienteFonoCelular[0];
				n177SPSvtaClienteFonoCelular = P009U2_n177SPSvtaClienteFonoCelular[0];
				A178SPSvtaContactoPaterno = P009U2_A178SPSvtaContactoPaterno[0];
				n178SPSvtaContactoPaterno = P009U2_n178SPSvtaContactoPaterno[0];
				A179SPSvtaContactoMaterno = P009U2_A179SPSvtaContactoMaterno[0];
				n179SPSvtaContactoMaterno = P009U2_n179SPSvtaContactoMaterno[0];
				A180SPSvtaContactoNombres = P009U2_A180SPSvtaContactoNombres[0];
				n180SPSvtaContactoNombres = P009U2_n180SPSvtaContactoNombres[0];
				A181SPSvtaContactoFono = P009U2_A181SPSvtaContactoFono[0];
				n181SPSvtaContactoFono = P009U2_n181SPSvtaContactoFono[0];
				// The row counter is incremented before anything is written, so AV14CellRow must
				// start at the row before the first data row. If it starts at 5, the first record
				// lands in row 6 and the second in row 7.
				AV14CellRow = (int)(AV14CellRow+1);
				// S172 runs once per record, after the counter moves and before any cell of the
				// row is written. It therefore sees the new row number and the freshly loaded
				// attributes.
				S172 ();
				// A set flag means S172 asked to stop.
				if ( returnInSub )
				{
					// The cursor is closed here because this path leaves the method before the
					// normal close at the end.
					pr_default.close(0);
					// The flag is kept true so whatever called S161 can also see the early exit.
					returnInSub = true;
					return;
				}
				// Reset for each record. It counts only the visible columns written so far and is
				// the offset from AV15FirstColumn for the next cell.
				AV47VisibleColumnCount = 0;
				// The column list is walked with a 1-based index up to and including Count.
				AV231GXV2 = 1;
				// Count is reread on each pass. An empty column list writes no cells for the
				// record, but S182 still runs.
				while ( AV231GXV2 <= AV39ColumnsSelector.gxTpr_Columns.Count )
				{
					// Fetches the column descriptor at the current index, cast to the WWP column
					// type, so its visibility and name can be tested.
					AV41ColumnsSelector_Column = ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV39ColumnsSelector.gxTpr_Columns.Item(AV231GXV2));
					// Hidden columns are skipped entirely and do not use a spreadsheet column, so
					// visible cells stay adjacent. With A visible, B hidden, C visible and
					// AV15FirstColumn 2, A goes to column 2 and C to column 3.
					if ( AV41ColumnsSelector_Column.gxTpr_Isvisible )
					{
						// The branch is chosen by StrCmp equality on the column name, and the
						// first equal name wins. A visible name that matches no branch still
						// advances the offset and leaves that cell blank.
						if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "tbCountry") == 0 )
						{
							// Text columns reset the shared GXt_char1 temporary, pass the
							// attribute through wwp_export_securetext, and write the returned
							// string to the cell's Text. Every text branch reuses the same
							// temporary.
							GXt_char1 = "";
							// A new wwp_export_securetext instance is created per cell on the
							// procedure's context. Its result comes back only through the out
							// parameter.
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1tbCountry, out  GXt_char1) ;
							// The target cell is at row AV14CellRow and column AV15FirstColumn
							// plus the visible offset, one cell high and one wide. The column sum
							// is cast to int because the offset is a long.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "VELRANEXGrupoID") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A2VELRANEXGrupoID, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSRecordId") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A10SPSRecordId, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSvtaSucursalId") == 0 )
						{
							// Numeric attributes go to the cell's Number property, converted to
							// double, so they are not passed through the text wrapper.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Number = (double)(A11SPSvtaSucursalId);
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSvtaHomologado") == 0 )
						{
							// SPSvtaHomologado is written as a number, like the branch id,
							// matching its from/to range filter.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Number = (double)(A1176SPSvtaHomologado);
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSvtaProcesoFechaEnvio") == 0 )
						{
							// A date attribute passes through DateTimeUtil.ResetTime into the
							// datetime temporary GXt_dtime2, which is then assigned to the cell's
							// Date.
							GXt_dtime2 = DateTimeUtil.ResetTime(A321SPSvtaProcesoFechaEnvio);
							// SetDateFormat is called on the document right before each date cell
							// is assigned. All four date branches use the same arguments.
							AV11ExcelDocument.SetDateFormat(context, 8,5,0,3,"/",":"," "); AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Date = GXt_dtime2;
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSvtaFechaFacturacion") == 0 )
						{
							GXt_dtime2 = DateTimeUtil.ResetTime(A162SPSvtaFechaFacturacion);
							AV11ExcelDocument.SetDateFormat(context, 8,5,0,3,"/",":"," "); AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Date = GXt_dtime2;
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSvtaClienteFechaNacimiento") == 0 )
						{
							GXt_dtime2 = DateTimeUtil.ResetTime(A171SPSvtaClienteFechaNacimiento);
							// Client birth date follows the same ResetTime and SetDateFormat steps
							// as the other date columns.
							AV11ExcelDocument.SetDateFormat(context, 8,5,0,3,"/",":"," "); AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Date = GXt_dtime2;
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSvtaCargaFecha") == 0 )
						{
							// Load date is exported as a date, while its companion load hour below
							// is exported as text.
							GXt_dtime2 = DateTimeUtil.ResetTime(A1174SPSvtaCargaFecha);
							AV11ExcelDocument.SetDateFormat(context, 8,5,0,3,"/",":"," "); AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Date = GXt_dtime2;
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSvtaCargaHora") == 0 )
						{
							// Load hour is exported as text through the wrapper, not as a date or
							// number, consistent with it being filtered as an 8-character pattern.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1175SPSvtaCargaHora, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSvtaEmpresaId") == 0 )
						{
							// Company id is written as a number even though it is not among the
							// query's filter attributes.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Number = (double)(A155SPSvtaEmpresaId);
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSvtaEmpresa") == 0 )
						{
							// Company name, branch name and branch comuna are all text columns
							// routed through the wrapper.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A156SPSvtaEmpresa, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSvtaSucursal") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A157SPSvtaSucursal, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSvtaSucursalComuna") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A158SPSvtaSucursalComuna, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSvtaMontoTotal") == 0 )
						{
							// The total amount is converted to double for the Number property.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Number = (double)(A159SPSvtaMontoTotal);
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSvtaTipoDocumento") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A160SPSvtaTipoDocumento, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSvtaNumeroDocumento") == 0 )
						{
							// Document number is written as a number, while document type just
							// above is text.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Number = (double)(A161SPSvtaNumeroDocumento);
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSvtaClienteRut") == 0 )
						{
							// Client RUT is numeric, while its check digit in the next branch is
							// text.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Number = (double)(A163SPSvtaClienteRut);
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSvtaClienteRutDigVer") == 0 )
						{
							// The check digit is exported as text through the wrapper, in its own
							// cell separate from the numeric RUT.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A164SPSvtaClienteRutDigVer, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSvtaClienteRazonSocial") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A165SPSvtaClienteRazonSocial, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSvtaClientePaterno") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A166SPSvtaClientePaterno, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSvtaClienteMaterno") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A167SPSvtaClienteMaterno, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSvtaClienteNombres") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A168SPSvtaClienteNombres, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSvtaClienteSexo") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A169SPSvtaClienteSexo, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSvtaClienteMail") == 0 )
						{
							// Mail, comuna, city, address and the three phone fields are all text
							// columns with the same wrapper handling.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A170SPSvtaClienteMail, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSvtaClienteComuna") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A172SPSvtaClienteComuna, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSvtaClienteCiudad") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A173SPSvtaClienteCiudad, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSvtaClienteDireccion") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A174SPSvtaClienteDireccion, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSvtaClienteFonoComercial") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A175SPSvtaClienteFonoComercial, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSvtaClienteFonoParticular") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A176SPSvtaClienteFonoParticular, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSvtaClienteFonoCelular") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A177SPSvtaClienteFonoCelular, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSvtaContactoPaterno") == 0 )
						{
							// The three contact name fields and the contact phone close the chain,
							// each exported as text.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A178SPSvtaContactoPaterno, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSvtaContactoMaterno") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A179SPSvtaContactoMaterno, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSvtaContactoNombres") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A180SPSvtaContactoNombres, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV41ColumnsSelector_Column.gxTpr_Columnname, "SPSvtaContactoFono") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A181SPSvtaContactoFono, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						// Advances once per visible column, whichever branch ran or if none did,
						// so the next visible column moves one cell to the right.
						AV47VisibleColumnCount = (long)(AV47VisibleColumnCount+1);
					}
					// Advances the list index for every column, hidden or not, so the loop always
					// ends after Count passes.
					AV231GXV2 = (int)(AV231GXV2+1);
				}
				// S182 runs after all cells of the record are written and before readNext, so it
				// sees the completed row and the same attributes.
				S182 ();
				// This is the same early exit as after S172: cursor 0 is closed, returnInSub stays
				// set, and no further records are read.
				if ( returnInSub )
				{
					pr_default.close(0);
					returnInSub = true;
					return;
				}
				// Advances to the next record, and the while condition then checks whether the
				// cursor is exhausted.
				pr_default.readNext(0);
			}
			// The normal exit closes cursor 0 once every matching record has been written. On this
			// path returnInSub is false, since any set flag would have returned earlier.
			pr_default.close(0);
		}

	}

}
