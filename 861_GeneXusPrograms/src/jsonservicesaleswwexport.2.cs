/*
 * Exports filtered service-order records into spreadsheet rows. S161 snapshots the grid's filter
 * variables and passes them to the default data provider to shape and open cursor P00512, then
 * reads the result one record at a time. For each record it copies the cursor buffers into the
 * A-prefixed attribute fields, advances the shared row counter AV14CellRow, calls S172, writes one
 * cell per visible column of AV35ColumnsSelector into AV11ExcelDocument, and then calls S182. The
 * returnInSub flag is shared with those two subroutines: either one can set it to stop the export,
 * and S161 then closes the cursor and returns. Cursor 0 is closed on every way out: on both early
 * exits and after the last record.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Mail;
using GeneXus.Messages;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Mail;
using GxClasses;
using GxEncryptionKey;
using GxHTMLControls.Helpers.ComboItems;
using Jayrock.Json;

namespace GeneXus.Programs
{
	public partial class jsonservicesaleswwexport : GXProcedure
	{
		/// <summary>
		/// Writes one spreadsheet row per matching record. Rows start just below the current
		/// AV14CellRow and cells start at column AV15FirstColumn. The workbook, the columns
		/// selector, the order choice and every filter variable must be set before the call. On
		/// return AV14CellRow holds the row of the last record processed, or is unchanged if the
		/// cursor returned nothing.
		/// </summary>
		protected void S161( )
		{
			// Cleared before any work. A true value left over from an earlier subroutine call
			// would otherwise make the first check after S172 end the export at the first record.
			returnInSub = false;
			// This block copies every filter variable into a second set of AV variables with
			// Jsonservicesaleswwds names. Only those copies, and the lV patterns built from them,
			// reach the data provider, so the original filter variables keep the values the caller
			// set.
			AV241Jsonservicesaleswwds_1_dynamicfiltersselector1 = AV19DynamicFiltersSelector1;
			// Each of the three dynamic filter rows has a selector, an operator and one value per
			// filterable field. Each date field has a from value and a _to bound.
			AV242Jsonservicesaleswwds_2_dynamicfiltersoperator1 = AV20DynamicFiltersOperator1;
			AV243Jsonservicesaleswwds_3_tbcountry1 = AV213tbCountry1;
			AV244Jsonservicesaleswwds_4_ccsgrupoid1 = AV191VELRANEXGrupoID1;
			AV245Jsonservicesaleswwds_5_ssotempresaid1 = AV234SSotEmpresaId1;
			AV246Jsonservicesaleswwds_6_ssotsucursalid1 = AV192SSotSucursalId1;
			AV247Jsonservicesaleswwds_7_ssotrecordid1 = AV193SSotRecordId1;
			AV248Jsonservicesaleswwds_8_ssotnumero1 = AV21SSotNumero1;
			AV249Jsonservicesaleswwds_9_ssot_homologado1 = AV194SSot_Homologado1;
			// The first date pair of filter row 1. Every date field in every row has a from value
			// and a _to value, and both are copied here.
			AV250Jsonservicesaleswwds_10_ssotprocesofechaenvio1 = AV214SSotProcesoFechaEnvio1;
			AV251Jsonservicesaleswwds_11_ssotprocesofechaenvio_to1 = AV215SSotProcesoFechaEnvio_To1;
			AV252Jsonservicesaleswwds_12_ssotfechaingresotaller1 = AV216SSotFechaIngresoTaller1;
			AV253Jsonservicesaleswwds_13_ssotfechaingresotaller_to1 = AV217SSotFechaIngresoTaller_To1;
			AV254Jsonservicesaleswwds_14_ssotfechadocumento1 = AV218SSotFechaDocumento1;
			AV255Jsonservicesaleswwds_15_ssotfechadocumento_to1 = AV219SSotFechaDocumento_To1;
			AV256Jsonservicesaleswwds_16_ssotcargafecha1 = AV196SSotCargaFecha1;
			AV257Jsonservicesaleswwds_17_ssotcargafecha_to1 = AV197SSotCargaFecha_To1;
			// Carga hora is the only text field among the time-related filters, so it has no _to
			// partner and becomes a LIKE pattern further down.
			AV258Jsonservicesaleswwds_18_ssotcargahora1 = AV198SSotCargaHora1;
			// The second dynamic filter row starts here. Unlike row 1, it carries an enabled flag
			// ahead of its selector, operator and values. Row 3 below repeats the same layout.
			AV259Jsonservicesaleswwds_19_dynamicfiltersenabled2 = AV22DynamicFiltersEnabled2;
			AV260Jsonservicesaleswwds_20_dynamicfiltersselector2 = AV23DynamicFiltersSelector2;
			AV261Jsonservicesaleswwds_21_dynamicfiltersoperator2 = AV24DynamicFiltersOperator2;
			AV262Jsonservicesaleswwds_22_tbcountry2 = AV220tbCountry2;
			AV263Jsonservicesaleswwds_23_ccsgrupoid2 = AV199VELRANEXGrupoID2;
			AV264Jsonservicesaleswwds_24_ssotempresaid2 = AV235SSotEmpresaId2;
			AV265Jsonservicesaleswwds_25_ssotsucursalid2 = AV200SSotSucursalId2;
			AV266Jsonservicesaleswwds_26_ssotrecordid2 = AV201SSotRecordId2;
			AV267Jsonservicesaleswwds_27_ssotnumero2 = AV25SSotNumero2;
			AV268Jsonservicesaleswwds_28_ssot_homologado2 = AV202SSot_Homologado2;
			AV269Jsonservicesaleswwds_29_ssotprocesofechaenvio2 = AV221SSotProcesoFechaEnvio2;
			AV270Jsonservicesaleswwds_30_ssotprocesofechaenvio_to2 = AV222SSotProcesoFechaEnvio_To2;
			AV271Jsonservicesaleswwds_31_ssotfechaingresotaller2 = AV223SSotFechaIngresoTaller2;
			AV272Jsonservicesaleswwds_32_ssotfechaingresotaller_to2 = AV224SSotFechaIngresoTaller_To2;
			AV273Jsonservicesaleswwds_33_ssotfechadocumento2 = AV225SSotFechaDocumento2;
			AV274Jsonservicesaleswwds_34_ssotfechadocumento_to2 = AV226SSotFechaDocumento_To2;
			AV275Jsonservicesaleswwds_35_ssotcargafecha2 = AV203SSotCargaFecha2;
			AV276Jsonservicesaleswwds_36_ssotcargafecha_to2 = AV204SSotCargaFecha_To2;
			AV277Jsonservicesaleswwds_37_ssotcargahora2 = AV205SSotCargaHora2;
			// Third dynamic filter row, with the same enabled flag, selector, operator and value
			// order as row 2.
			AV278Jsonservicesaleswwds_38_dynamicfiltersenabled3 = AV26DynamicFiltersEnabled3;
			AV279Jsonservicesaleswwds_39_dynamicfiltersselector3 = AV27DynamicFiltersSelector3;
			AV280Jsonservicesaleswwds_40_dynamicfiltersoperator3 = AV28DynamicFiltersOperator3;
			AV281Jsonservicesaleswwds_41_tbcountry3 = AV227tbCountry3;
			AV282Jsonservicesaleswwds_42_ccsgrupoid3 = AV206VELRANEXGrupoID3;
			AV283Jsonservicesaleswwds_43_ssotempresaid3 = AV236SSotEmpresaId3;
			AV284Jsonservicesaleswwds_44_ssotsucursalid3 = AV207SSotSucursalId3;
			AV285Jsonservicesaleswwds_45_ssotrecordid3 = AV208SSotRecordId3;
			AV286Jsonservicesaleswwds_46_ssotnumero3 = AV29SSotNumero3;
			AV287Jsonservicesaleswwds_47_ssot_homologado3 = AV209SSot_Homologado3;
			AV288Jsonservicesaleswwds_48_ssotprocesofechaenvio3 = AV228SSotProcesoFechaEnvio3;
			AV289Jsonservicesaleswwds_49_ssotprocesofechaenvio_to3 = AV229SSotProcesoFechaEnvio_To3;
			AV290Jsonservicesaleswwds_50_ssotfechaingresotaller3 = AV230SSotFechaIngresoTaller3;
			AV291Jsonservicesaleswwds_51_ssotfechaingresotaller_to3 = AV231SSotFechaIngresoTaller_To3;
			AV292Jsonservicesaleswwds_52_ssotfechadocumento3 = AV232SSotFechaDocumento3;
			AV293Jsonservicesaleswwds_53_ssotfechadocumento_to3 = AV233SSotFechaDocumento_To3;
			AV294Jsonservicesaleswwds_54_ssotcargafecha3 = AV210SSotCargaFecha3;
			AV295Jsonservicesaleswwds_55_ssotcargafecha_to3 = AV211SSotCargaFecha_To3;
			AV296Jsonservicesaleswwds_56_ssotcargahora3 = AV212SSotCargaHora3;
			// The column filters (TF names) start here. Text columns come as a pattern plus a _Sel
			// exact value. Numeric and date columns come as a from value plus a _to value.
			AV297Jsonservicesaleswwds_57_tftbcountry = AV46TFtbCountry;
			AV298Jsonservicesaleswwds_58_tftbcountry_sel = AV47TFtbCountry_Sel;
			// Group id works like country: a pattern that is turned into a LIKE value below, plus
			// an exact _Sel value that is passed on as typed.
			AV299Jsonservicesaleswwds_59_tfccsgrupoid = AV48TFCCSGrupoID;
			AV300Jsonservicesaleswwds_60_tfccsgrupoid_sel = AV49TFCCSGrupoID_Sel;
			// Empresa id and sucursal id are numeric ranges, so they come as from/_to pairs and
			// need no pattern building.
			AV301Jsonservicesaleswwds_61_tfssotempresaid = AV58TFSSotEmpresaId;
			AV302Jsonservicesaleswwds_62_tfssotempresaid_to = AV59TFSSotEmpresaId_To;
			AV303Jsonservicesaleswwds_63_tfssotsucursalid = AV50TFSSotSucursalId;
			AV304Jsonservicesaleswwds_64_tfssotsucursalid_to = AV51TFSSotSucursalId_To;
			AV305Jsonservicesaleswwds_65_tfssotrecordid = AV52TFSSotRecordId;
			AV306Jsonservicesaleswwds_66_tfssotrecordid_sel = AV53TFSSotRecordId_Sel;
			AV307Jsonservicesaleswwds_67_tfssotnumero = AV54TFSSotNumero;
			AV308Jsonservicesaleswwds_68_tfssotnumero_sel = AV55TFSSotNumero_Sel;
			// Homologado is filtered as a numeric range here and is written to the sheet as a
			// number further down.
			AV309Jsonservicesaleswwds_69_tfssot_homologado = AV185TFSSot_Homologado;
			AV310Jsonservicesaleswwds_70_tfssot_homologado_to = AV186TFSSot_Homologado_To;
			AV311Jsonservicesaleswwds_71_tfssotprocesofechaenvio = AV56TFSSotProcesoFechaEnvio;
			AV312Jsonservicesaleswwds_72_tfssotprocesofechaenvio_to = AV57TFSSotProcesoFechaEnvio_To;
			AV313Jsonservicesaleswwds_73_tfssotfechaingresotaller = AV76TFSSotFechaIngresoTaller;
			AV314Jsonservicesaleswwds_74_tfssotfechaingresotaller_to = AV77TFSSotFechaIngresoTaller_To;
			AV315Jsonservicesaleswwds_75_tfssotfechadocumento = AV172TFSSotFechaDocumento;
			AV316Jsonservicesaleswwds_76_tfssotfechadocumento_to = AV173TFSSotFechaDocumento_To;
			// The column filters also cover client birth date and reversal document date, which
			// the dynamic rows do not offer; each has a from value and a _to value.
			AV317Jsonservicesaleswwds_77_tfssotclientefechanacimiento = AV136TFSSotClienteFechaNacimiento;
			AV318Jsonservicesaleswwds_78_tfssotclientefechanacimiento_to = AV137TFSSotClienteFechaNacimiento_To;
			AV319Jsonservicesaleswwds_79_tfssotreversafechadocumento = AV168TFSSotReversaFechaDocumento;
			AV320Jsonservicesaleswwds_80_tfssotreversafechadocumento_to = AV169TFSSotReversaFechaDocumento_To;
			AV321Jsonservicesaleswwds_81_tfssotcargafecha = AV187TFSSotCargaFecha;
			AV322Jsonservicesaleswwds_82_tfssotcargafecha_to = AV188TFSSotCargaFecha_To;
			// Carga hora is the last column filter: a text pattern plus an exact _Sel value, like
			// country and group id.
			AV323Jsonservicesaleswwds_83_tfssotcargahora = AV189TFSSotCargaHora;
			AV324Jsonservicesaleswwds_84_tfssotcargahora_sel = AV190TFSSotCargaHora_Sel;
			// Gives the data provider every filter copy, the current attribute fields and the
			// order choice (AV17OrderedBy, AV18OrderedDsc), so the statement for cursor 0 can be
			// shaped before it runs. The integer array is passed unchanged alongside them. The
			// values are positional, so their order is part of the contract with the cursor
			// definition. Note that for the text column filters the _Sel value comes before the
			// pattern value here, which is the reverse of the order used in the execute call
			// below.
			pr_default.dynParam(0, new Object[]{ new Object[]{
			                                     AV241Jsonservicesaleswwds_1_dynamicfiltersselector1, AV242Jsonservicesaleswwds_2_dynamicfiltersoperator1, AV243Jsonservicesaleswwds_3_tbcountry1, AV244Jsonservicesaleswwds_4_ccsgrupoid1, AV245Jsonservicesaleswwds_5_ssotempresaid1, AV246Jsonservicesaleswwds_6_ssotsucursalid1, AV247Jsonservicesaleswwds_7_ssotrecordid1, AV248Jsonservicesaleswwds_8_ssotnumero1, AV249Jsonservicesaleswwds_9_ssot_homologado1, AV250Jsonservicesaleswwds_10_ssotprocesofechaenvio1, AV251Jsonservicesaleswwds_11_ssotprocesofechaenvio_to1, AV252Jsonservicesaleswwds_12_ssotfechaingresotaller1, AV253Jsonservicesaleswwds_13_ssotfechaingresotaller_to1, AV254Jsonservicesaleswwds_14_ssotfechadocumento1, AV255Jsonservicesaleswwds_15_ssotfechadocumento_to1, AV256Jsonservicesaleswwds_16_ssotcargafecha1, AV257Jsonservicesaleswwds_17_ssotcargafecha_to1, AV258Jsonservicesaleswwds_18_ssotcargahora1, AV259Jsonservicesaleswwds_19_dynamicfiltersenabled2, AV260Jsonservicesaleswwds_20_dynamicfiltersselector2, AV261Jsonservicesaleswwds_21_dynamicfiltersoperator2, AV262Jsonservicesaleswwds_22_tbcountry2, AV263Jsonservicesaleswwds_23_ccsgrupoid2, AV264Jsonservicesaleswwds_24_ssotempresaid2, AV265Jsonservicesaleswwds_25_ssotsucursalid2, AV266Jsonservicesaleswwds_26_ssotrecordid2, AV267Jsonservicesaleswwds_27_ssotnumero2, AV268Jsonservicesaleswwds_28_ssot_homologado2, AV269Jsonservicesaleswwds_29_ssotprocesofechaenvio2, AV270Jsonservicesaleswwds_30_ssotprocesofechaenvio_to2, AV271Jsonservicesaleswwds_31_ssotfechaingresotaller2, AV272Jsonservicesaleswwds_32_ssotfechaingresotaller_to2, AV273Jsonservicesaleswwds_33_ssotfechadocumento2, AV274Jsonservicesaleswwds_34_ssotfechadocumento_to2, AV275Jsonservicesaleswwds_35_ssotcargafecha2, AV276Jsonservicesaleswwds_36_ssotcargafecha_to2, AV277Jsonservicesaleswwds_37_ssotcargahora2, AV278Jsonservicesaleswwds_38_dynamicfiltersenabled3, AV279Jsonservicesaleswwds_39_dynamicfiltersselector3, AV280Jsonservicesaleswwds_40_dynamicfiltersoperator3, AV281Jsonservicesaleswwds_41_tbcountry3, AV282Jsonservicesaleswwds_42_ccsgrupoid3, AV283Jsonservicesaleswwds_43_ssotempresaid3, AV284Jsonservicesaleswwds_44_ssotsucursalid3, AV285Jsonservicesaleswwds_45_ssotrecordid3, AV286Jsonservicesaleswwds_46_ssotnumero3, AV287Jsonservicesaleswwds_47_ssot_homologado3, AV288Jsonservicesaleswwds_48_ssotprocesofechaenvio3, AV289Jsonservicesaleswwds_49_ssotprocesofechaenvio_to3, AV290Jsonservicesaleswwds_50_ssotfechaingresotaller3, AV291Jsonservicesaleswwds_51_ssotfechaingresotaller_to3, AV292Jsonservicesaleswwds_52_ssotfechadocumento3, AV293Jsonservicesaleswwds_53_ssotfechadocumento_to3, AV294Jsonservicesaleswwds_54_ssotcargafecha3, AV295Jsonservicesaleswwds_55_ssotcargafecha_to3, AV296Jsonservicesaleswwds_56_ssotcargahora3, AV298Jsonservicesaleswwds_58_tftbcountry_sel, AV297Jsonservicesaleswwds_57_tftbcountry, AV300Jsonservicesaleswwds_60_tfccsgrupoid_sel, AV299Jsonservicesaleswwds_59_tfccsgrupoid, AV301Jsonservicesaleswwds_61_tfssotempresaid, AV302Jsonservicesaleswwds_62_tfssotempresaid_to, AV303Jsonservicesaleswwds_63_tfssotsucursalid, AV304Jsonservicesaleswwds_64_tfssotsucursalid_to, AV306Jsonservicesaleswwds_66_tfssotrecordid_sel, AV305Jsonservicesaleswwds_65_tfssotrecordid, AV308Jsonservicesaleswwds_68_tfssotnumero_sel, AV307Jsonservicesaleswwds_67_tfssotnumero, AV309Jsonservicesaleswwds_69_tfssot_homologado, AV310Jsonservicesaleswwds_70_tfssot_homologado_to, AV311Jsonservicesaleswwds_71_tfssotprocesofechaenvio, AV312Jsonservicesaleswwds_72_tfssotprocesofechaenvio_to, AV313Jsonservicesaleswwds_73_tfssotfechaingresotaller, AV314Jsonservicesaleswwds_74_tfssotfechaingresotaller_to, AV315Jsonservicesaleswwds_75_tfssotfechadocumento, AV316Jsonservicesaleswwds_76_tfssotfechadocumento_to, AV317Jsonservicesaleswwds_77_tfssotclientefechanacimiento, AV318Jsonservicesaleswwds_78_tfssotclientefechanacimiento_to, AV319Jsonservicesaleswwds_79_tfssotreversafechadocumento, AV320Jsonservicesaleswwds_80_tfssotreversafechadocumento_to, AV321Jsonservicesaleswwds_81_tfssotcargafecha, AV322Jsonservicesaleswwds_82_tfssotcargafecha_to, AV324Jsonservicesaleswwds_84_tfssotcargahora_sel, AV323Jsonservicesaleswwds_83_tfssotcargahora, A1tbCountry, A2VELRANEXGrupoID, A215SSotEmpresaId, A17SSotSucursalId, A16SSotRecordId, A214SSotNumero, A982SSot_Homologado, A322SSotProcesoFechaEnvio, A224SSotFechaIngresoTaller, A272SSotFechaDocumento, A1179SSotCargaFecha, A1180SSotCargaHora, A253SSotClienteFechaNacimiento, A270SSotReversaFechaDocumento, AV17OrderedBy, AV18OrderedDsc } ,
			                                     new int[]{
			                                     2, 4, 4, 2, 8, 8, 8, 8, 8, 8, 8, 8, 10, 2, 4, 4, 2, 8, 8, 8, 8, 8, 8, 8, 8, 10, 2, 4, 4, 2, 8, 8, 8, 8, 8, 8, 8, 8, 4, 4, 4, 4, 2, 2, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 4, 10, 4, 10, 2, 10, 8, 10, 8, 10, 8, 10, 8, 10, 10, 8, 10, 8, 10, 2, 10
			                                     }
			});
			// Builds the LIKE pattern for the country value of filter row 1. Trailing blanks are
			// trimmed, then '%' is appended up to width 3. For example, "AB " becomes "AB" and
			// then "AB%". A value that already has 3 characters gets no wildcard and matches only
			// as written.
			lV243Jsonservicesaleswwds_3_tbcountry1 = StringUtil.PadR( StringUtil.RTrim( AV243Jsonservicesaleswwds_3_tbcountry1), 3, "%");
			lV243Jsonservicesaleswwds_3_tbcountry1 = StringUtil.PadR( StringUtil.RTrim( AV243Jsonservicesaleswwds_3_tbcountry1), 3, "%");
			// Group id pattern for row 1, built the same way at width 20. A typed "G1" becomes
			// "G1" followed by eighteen '%' characters.
			lV244Jsonservicesaleswwds_4_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV244Jsonservicesaleswwds_4_ccsgrupoid1), 20, "%");
			lV244Jsonservicesaleswwds_4_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV244Jsonservicesaleswwds_4_ccsgrupoid1), 20, "%");
			// Record id pattern at width 30. The trim comes first, so trailing blanks in the typed
			// value do not count toward the width.
			lV247Jsonservicesaleswwds_7_ssotrecordid1 = StringUtil.PadR( StringUtil.RTrim( AV247Jsonservicesaleswwds_7_ssotrecordid1), 30, "%");
			lV247Jsonservicesaleswwds_7_ssotrecordid1 = StringUtil.PadR( StringUtil.RTrim( AV247Jsonservicesaleswwds_7_ssotrecordid1), 30, "%");
			// Numero pattern at width 10. A value that already fills 10 characters gets no
			// wildcard.
			lV248Jsonservicesaleswwds_8_ssotnumero1 = StringUtil.PadR( StringUtil.RTrim( AV248Jsonservicesaleswwds_8_ssotnumero1), 10, "%");
			lV248Jsonservicesaleswwds_8_ssotnumero1 = StringUtil.PadR( StringUtil.RTrim( AV248Jsonservicesaleswwds_8_ssotnumero1), 10, "%");
			// Carga hora pattern at width 8. For example, "10:" becomes "10:%%%%%".
			lV258Jsonservicesaleswwds_18_ssotcargahora1 = StringUtil.PadR( StringUtil.RTrim( AV258Jsonservicesaleswwds_18_ssotcargahora1), 8, "%");
			lV258Jsonservicesaleswwds_18_ssotcargahora1 = StringUtil.PadR( StringUtil.RTrim( AV258Jsonservicesaleswwds_18_ssotcargahora1), 8, "%");
			// Filter row 2 gets the same five patterns with the same widths (3, 20, 30, 10, 8). A
			// width change must be made in all three rows and in the matching column filter.
			lV262Jsonservicesaleswwds_22_tbcountry2 = StringUtil.PadR( StringUtil.RTrim( AV262Jsonservicesaleswwds_22_tbcountry2), 3, "%");
			lV262Jsonservicesaleswwds_22_tbcountry2 = StringUtil.PadR( StringUtil.RTrim( AV262Jsonservicesaleswwds_22_tbcountry2), 3, "%");
			lV263Jsonservicesaleswwds_23_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV263Jsonservicesaleswwds_23_ccsgrupoid2), 20, "%");
			lV263Jsonservicesaleswwds_23_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV263Jsonservicesaleswwds_23_ccsgrupoid2), 20, "%");
			lV266Jsonservicesaleswwds_26_ssotrecordid2 = StringUtil.PadR( StringUtil.RTrim( AV266Jsonservicesaleswwds_26_ssotrecordid2), 30, "%");
			lV266Jsonservicesaleswwds_26_ssotrecordid2 = StringUtil.PadR( StringUtil.RTrim( AV266Jsonservicesaleswwds_26_ssotrecordid2), 30, "%");
			lV267Jsonservicesaleswwds_27_ssotnumero2 = StringUtil.PadR( StringUtil.RTrim( AV267Jsonservicesaleswwds_27_ssotnumero2), 10, "%");
			lV267Jsonservicesaleswwds_27_ssotnumero2 = StringUtil.PadR( StringUtil.RTrim( AV267Jsonservicesaleswwds_27_ssotnumero2), 10, "%");
			lV277Jsonservicesaleswwds_37_ssotcargahora2 = StringUtil.PadR( StringUtil.RTrim( AV277Jsonservicesaleswwds_37_ssotcargahora2), 8, "%");
			lV277Jsonservicesaleswwds_37_ssotcargahora2 = StringUtil.PadR( StringUtil.RTrim( AV277Jsonservicesaleswwds_37_ssotcargahora2), 8, "%");
			// Filter row 3 patterns, with the same fields and widths as rows 1 and 2.
			lV281Jsonservicesaleswwds_41_tbcountry3 = StringUtil.PadR( StringUtil.RTrim( AV281Jsonservicesaleswwds_41_tbcountry3), 3, "%");
			lV281Jsonservicesaleswwds_41_tbcountry3 = StringUtil.PadR( StringUtil.RTrim( AV281Jsonservicesaleswwds_41_tbcountry3), 3, "%");
			lV282Jsonservicesaleswwds_42_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV282Jsonservicesaleswwds_42_ccsgrupoid3), 20, "%");
			lV282Jsonservicesaleswwds_42_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV282Jsonservicesaleswwds_42_ccsgrupoid3), 20, "%");
			lV285Jsonservicesaleswwds_45_ssotrecordid3 = StringUtil.PadR( StringUtil.RTrim( AV285Jsonservicesaleswwds_45_ssotrecordid3), 30, "%");
			lV285Jsonservicesaleswwds_45_ssotrecordid3 = StringUtil.PadR( StringUtil.RTrim( AV285Jsonservicesaleswwds_45_ssotrecordid3), 30, "%");
			lV286Jsonservicesaleswwds_46_ssotnumero3 = StringUtil.PadR( StringUtil.RTrim( AV286Jsonservicesaleswwds_46_ssotnumero3), 10, "%");
			lV286Jsonservicesaleswwds_46_ssotnumero3 = StringUtil.PadR( StringUtil.RTrim( AV286Jsonservicesaleswwds_46_ssotnumero3), 10, "%");
			lV296Jsonservicesaleswwds_56_ssotcargahora3 = StringUtil.PadR( StringUtil.RTrim( AV296Jsonservicesaleswwds_56_ssotcargahora3), 8, "%");
			lV296Jsonservicesaleswwds_56_ssotcargahora3 = StringUtil.PadR( StringUtil.RTrim( AV296Jsonservicesaleswwds_56_ssotcargahora3), 8, "%");
			// Each column-filter pattern is built once, from the pattern value only. The _Sel
			// exact values go to the cursor as typed, without trimming or padding.
			lV297Jsonservicesaleswwds_57_tftbcountry = StringUtil.PadR( StringUtil.RTrim( AV297Jsonservicesaleswwds_57_tftbcountry), 3, "%");
			lV299Jsonservicesaleswwds_59_tfccsgrupoid = StringUtil.PadR( StringUtil.RTrim( AV299Jsonservicesaleswwds_59_tfccsgrupoid), 20, "%");
			// The record id column pattern uses width 30, the same as the dynamic-row record id
			// patterns.
			lV305Jsonservicesaleswwds_65_tfssotrecordid = StringUtil.PadR( StringUtil.RTrim( AV305Jsonservicesaleswwds_65_tfssotrecordid), 30, "%");
			lV307Jsonservicesaleswwds_67_tfssotnumero = StringUtil.PadR( StringUtil.RTrim( AV307Jsonservicesaleswwds_67_tfssotnumero), 10, "%");
			// This is the last pattern. After it, every value the execute call needs is ready.
			lV323Jsonservicesaleswwds_83_tfssotcargahora = StringUtil.PadR( StringUtil.RTrim( AV323Jsonservicesaleswwds_83_tfssotcargahora), 8, "%");
			/* Using cursor P00512 */
			pr_default.execute(0, new Object[] {lV243Jsonservicesaleswwds_3_tbcountry1, lV243Jsonservicesaleswwds_3_tbcountry1, lV244Jsonservicesaleswwds_4_ccsgrupoid1, lV244Jsonservicesaleswwds_4_ccsgrupoid1, AV245Jsonservicesaleswwds_5_ssotempresaid1, AV245Jsonservicesaleswwds_5_ssotempresaid1, AV245Jsonservicesaleswwds_5_ssotempresaid1, AV246Jsonservicesaleswwds_6_ssotsucursalid1, AV246Jsonservicesaleswwds_6_ssotsucursalid1, AV246Jsonservicesaleswwds_6_ssotsucursalid1, lV247Jsonservicesaleswwds_7_ssotrecordid1, lV247Jsonservicesaleswwds_7_ssotrecordid1, lV248Jsonservicesaleswwds_8_ssotnumero1, lV248Jsonservicesaleswwds_8_ssotnumero1, AV249Jsonservicesaleswwds_9_ssot_homologado1, AV249Jsonservicesaleswwds_9_ssot_homologado1, AV249Jsonservicesaleswwds_9_ssot_homologado1, AV250Jsonservicesaleswwds_10_ssotprocesofechaenvio1, AV250Jsonservicesaleswwds_10_ssotprocesofechaenvio1, AV250Jsonservicesaleswwds_10_ssotprocesofechaenvio1, AV250Jsonservicesaleswwds_10_ssotprocesofechaenvio1, AV251Jsonservicesaleswwds_11_ssotprocesofechaenvio_to1, AV252Jsonservicesaleswwds_12_ssotfechaingresotaller1, AV252Jsonservicesaleswwds_12_ssotfechaingresotaller1, AV252Jsonservicesaleswwds_12_ssotfechaingresotaller1, AV252Jsonservicesaleswwds_12_ssotfechaingresotaller1, AV253Jsonservicesaleswwds_13_ssotfechaingresotaller_to1, AV254Jsonservicesaleswwds_14_ssotfechadocumento1, AV254Jsonservicesaleswwds_14_ssotfechadocumento1, AV254Jsonservicesaleswwds_14_ssotfechadocumento1, AV254Jsonservicesaleswwds_14_ssotfechadocumento1, AV255Jsonservicesaleswwds_15_ssotfechadocumento_to1, AV256Jsonservicesaleswwds_16_ssotcargafecha1, AV256Jsonservicesaleswwds_16_ssotcargafecha1, AV256Jsonservicesaleswwds_16_ssotcargafecha1, AV256Jsonservicesaleswwds_16_ssotcargafecha1, AV257Jsonservicesaleswwds_17_ssotcargafecha_to1, lV258Jsonservicesaleswwds_18_ssotcargahora1, lV258Jsonservicesaleswwds_18_ssotcargahora1, lV262Jsonservicesaleswwds_22_tbcountry2, lV262Jsonservicesaleswwds_22_tbcountry2, lV263Jsonservicesaleswwds_23_ccsgrupoid2, lV263Jsonservicesaleswwds_23_ccsgrupoid2, AV264Jsonservicesaleswwds_24_ssotempresaid2, AV264Jsonservicesaleswwds_24_ssotempresaid2, AV264Jsonservicesaleswwds_24_ssotempresaid2, AV265Jsonservicesaleswwds_25_ssotsucursalid2, AV265Jsonservicesaleswwds_25_ssotsucursalid2, AV265Jsonservicesaleswwds_25_ssotsucursalid2, lV266Jsonservicesaleswwds_26_ssotrecordid2, lV266Jsonservicesaleswwds_26_ssotrecordid2, lV267Jsonservicesaleswwds_27_ssotnumero2, lV267Jsonservicesaleswwds_27_ssotnumero2, AV268Jsonservicesaleswwds_28_ssot_homologado2, AV268Jsonservicesaleswwds_28_ssot_homologado2, AV268Jsonservicesaleswwds_28_ssot_homologado2, AV269Jsonservicesaleswwds_29_ssotprocesofechaenvio2, AV269Jsonservicesaleswwds_29_ssotprocesofechaenvio2, AV269Jsonservicesaleswwds_29_ssotprocesofechaenvio2, AV269Jsonservicesaleswwds_29_ssotprocesofechaenvio2, AV270Jsonservicesaleswwds_30_ssotprocesofechaenvio_to2, AV271Jsonservicesaleswwds_31_ssotfechaingresotaller2, AV271Jsonservicesaleswwds_31_ssotfechaingresotaller2, AV271Jsonservicesaleswwds_31_ssotfechaingresotaller2, AV271Jsonservicesaleswwds_31_ssotfechaingresotaller2, AV272Jsonservicesaleswwds_32_ssotfechaingresotaller_to2, AV273Jsonservicesaleswwds_33_ssotfechadocumento2, AV273Jsonservicesaleswwds_33_ssotfechadocumento2, AV273Jsonservicesaleswwds_33_ssotfechadocumento2, AV273Jsonservicesaleswwds_33_ssotfechadocumento2, AV274Jsonservicesaleswwds_34_ssotfechadocumento_to2, AV275Jsonservicesaleswwds_35_ssotcargafecha2, AV275Jsonservicesaleswwds_35_ssotcargafecha2, AV275Jsonservicesaleswwds_35_ssotcargafecha2, AV275Jsonservicesaleswwds_35_ssotcargafecha2, AV276Jsonservicesaleswwds_36_ssotcargafecha_to2, lV277Jsonservicesaleswwds_37_ssotcargahora2, lV277Jsonservicesaleswwds_37_ssotcargahora2, lV281Jsonservicesaleswwds_41_tbcountry3, lV281Jsonservicesaleswwds_41_tbcountry3, lV282Jsonservicesaleswwds_42_ccsgrupoid3, lV282Jsonservicesaleswwds_42_ccsgrupoid3, AV283Jsonservicesaleswwds_43_ssotempresaid3, AV283Jsonservicesaleswwds_43_ssotempresaid3, AV283Jsonservicesaleswwds_43_ssotempresaid3, AV284Jsonservicesaleswwds_44_ssotsucursalid3, AV284Jsonservicesaleswwds_44_ssotsucursalid3, AV284Jsonservicesaleswwds_44_ssotsucursalid3, lV285Jsonservicesaleswwds_45_ssotrecordid3, lV285Jsonservicesaleswwds_45_ssotrecordid3, lV286Jsonservicesaleswwds_46_ssotnumero3, lV286Jsonservicesaleswwds_46_ssotnumero3, AV287Jsonservicesaleswwds_47_ssot_homologado3, AV287Jsonservicesaleswwds_47_ssot_homologado3, AV287Jsonservicesaleswwds_47_ssot_homologado3, AV288Jsonservicesaleswwds_48_ssotprocesofechaenvio3, AV288Jsonservicesaleswwds_48_ssotprocesofechaenvio3, AV288Jsonservicesaleswwds_48_ssotprocesofechaenvio3, AV288Jsonservicesaleswwds_48_ssotprocesofechaenvio3, AV289Jsonservicesaleswwds_49_ssotprocesofechaenvio_to3, AV290Jsonservicesaleswwds_50_ssotfechaingresotaller3, AV290Jsonservicesaleswwds_50_ssotfechaingresotaller3, AV290Jsonservicesaleswwds_50_ssotfechaingresotaller3, AV290Jsonservicesaleswwds_50_ssotfechaingresotaller3, AV291Jsonservicesaleswwds_51_ssotfechaingresotaller_to3, AV292Jsonservicesaleswwds_52_ssotfechadocumento3, AV292Jsonservicesaleswwds_52_ssotfechadocumento3, AV292Jsonservicesaleswwds_52_ssotfechadocumento3, AV292Jsonservicesaleswwds_52_ssotfechadocumento3, AV293Jsonservicesaleswwds_53_ssotfechadocumento_to3, AV294Jsonservicesaleswwds_54_ssotcargafecha3, AV294Jsonservicesaleswwds_54_ssotcargafecha3, AV294Jsonservicesaleswwds_54_ssotcargafecha3, AV294Jsonservicesaleswwds_54_ssotcargafecha3, AV295Jsonservicesaleswwds_55_ssotcargafecha_to3, lV296Jsonservicesaleswwds_56_ssotcargahora3, lV296Jsonservicesaleswwds_56_ssotcargahora3, lV297Jsonservicesaleswwds_57_tftbcountry, AV298Jsonservicesaleswwds_58_tftbcountry_sel, lV299Jsonservicesaleswwds_59_tfccsgrupoid, AV300Jsonservicesaleswwds_60_tfccsgrupoid_sel, AV301Jsonservicesaleswwds_61_tfssotempresaid, AV302Jsonservicesaleswwds_62_tfssotempresaid_to, AV303Jsonservicesaleswwds_63_tfssotsucursalid, AV304Jsonservicesaleswwds_64_tfssotsucursalid_to, lV305Jsonservicesaleswwds_65_tfssotrecordid, AV306Jsonservicesaleswwds_66_tfssotrecordid_sel, lV307Jsonservicesaleswwds_67_tfssotnumero, AV308Jsonservicesaleswwds_68_tfssotnumero_sel, AV309Jsonservicesaleswwds_69_tfssot_homologado, AV310Jsonservicesaleswwds_70_tfssot_homologado_to, AV311Jsonservicesaleswwds_71_tfssotprocesofechaenvio, AV312Jsonservicesaleswwds_72_tfssotprocesofechaenvio_to, AV313Jsonservicesaleswwds_73_tfssotfechaingresotaller, AV314Jsonservicesaleswwds_74_tfssotfechaingresotaller_to, AV315Jsonservicesaleswwds_75_tfssotfechadocumento, AV316Jsonservicesaleswwds_76_tfssotfechadocumento_to, AV317Jsonservicesaleswwds_77_tfssotclientefechanacimiento, AV318Jsonservicesaleswwds_78_tfssotclientefechanacimiento_to, AV319Jsonservicesaleswwds_79_tfssotreversafechadocumento, AV320Jsonservicesaleswwds_80_tfssotreversafechadocumento_to, AV321Jsonservicesaleswwds_81_tfssotcargafecha, AV322Jsonservicesaleswwds_82_tfssotcargafecha_to, lV323Jsonservicesaleswwds_83_tfssotcargahora, AV324Jsonservicesaleswwds_84_tfssotcargahora_sel});
			// Status 101 from the data provider ends the loop. It is checked after execute and
			// again after each readNext, so an empty result writes no rows and leaves AV14CellRow
			// unchanged.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Copies the current record out of the cursor's buffers (slot 0) into the
				// attribute fields. Each n-prefixed field is copied from the same record as its
				// value. The cell-writing code below reads only the A fields, so this copy must be
				// complete before the columns loop starts.
				A270SSotReversaFechaDocumento = P00512_A270SSotReversaFechaDocumento[0];
				n270SSotReversaFechaDocumento = P00512_n270SSotReversaFechaDocumento[0];
				A253SSotClienteFechaNacimiento = P00512_A253SSotClienteFechaNacimiento[0];
				n253SSotClienteFechaNacimiento = P00512_n253SSotClienteFechaNacimiento[0];
				A1180SSotCargaHora = P00512_A1180SSotCargaHora[0];
				n1180SSotCargaHora = P00512_n1180SSotCargaHora[0];
				// Carga fecha and carga hora are copied together from the same record, each with
				// its n-flag, and each can be exported as its own column.
				A1179SSotCargaFecha = P00512_A1179SSotCargaFecha[0];
				n1179SSotCargaFecha = P00512_n1179SSotCargaFecha[0];
				A272SSotFechaDocumento = P00512_A272SSotFechaDocumento[0];
				n272SSotFechaDocumento = P00512_n272SSotFechaDocumento[0];
				A224SSotFechaIngresoTaller = P00512_A224SSotFechaIngresoTaller[0];
				n224SSotFechaIngresoTaller = P00512_n224SSotFechaIngresoTaller[0];
				A322SSotProcesoFechaEnvio = P00512_A322SSotProcesoFechaEnvio[0];
				n322SSotProcesoFechaEnvio = P00512_n322SSotProcesoFechaEnvio[0];
				A982SSot_Homologado = P00512_A982SSot_Homologado[0];
				n982SSot_Homologado = P00512_n982SSot_Homologado[0];
				A214SSotNumero = P00512_A214SSotNumero[0];
				n214SSotNumero = P00512_n214SSotNumero[0];
				// Record id, sucursal id, grupo id and country are copied without an n-flag
				// companion; every other field here has one.
				A16SSotRecordId = P00512_A16SSotRecordId[0];
				A17SSotSucursalId = P00512_A17SSotSucursalId[0];
				A215SSotEmpresaId = P00512_A215SSotEmpresaId[0];
				n215SSotEmpresaId = P00512_n215SSotEmpresaId[0];
				A2VELRANEXGrupoID = P00512_A2VELRANEXGrupoID[0];
				A1tbCountry = P00512_A1tbCountry[0];
				// The fields from here on are not passed to dynParam. They are read only to fill
				// cells.
				A216SSotEmpresa = P00512_A216SSotEmpresa[0];
				n216SSotEmpresa = P00512_n216SSotEmpresa[0];
				A217SSotSucursal = P00512_A217SSotSucursal[0];
				n217SSotSucursal = P00512_n217SSotSucursal[0];
				A218SSotSucursalComuna = P00512_A218SSotSucursalComuna[0];
				n218SSotSucursalComuna = P00512_n218SSotSucursalComuna[0];
				A219SSotMarca = P00512_A219SSotMarca[0];
				n219SSotMarca = P00512_n219SSotMarca[0];
				A220SSotModelo = P00512_A220SSotModelo[0];
				n220SSotModelo = P00512_n220SSotModelo[0];
				A221SSotVersion = P00512_A221SSotVersion[0];
				n221SSotVersion = P00512_n221SSotVersion[0];
				A222SSotColor = P00512_A222SSotColor[0];
				n222SSotColor = P00512_n222SSotColor[0];
				A223SSotAG3o = P00512_A223SSotAG3o[0];
				n223SSotAG3o = P00512_n223SSotAG3o[0];
				A225SSotRecepcionista = P00512_A225SSotRecepcionista[0];
				n225SSotRecepcionista = P00512_n225SSotRecepcionista[0];
				A226SSotRecepcionistaPaterno = P00512_A226SSotRecepcionistaPaterno[0];
				n226SSotRecepcionistaPaterno = P00512_n226SSotRecepcionistaPaterno[0];
				A227SSotRecepcionistaMaterno = P00512_A227SSotRecepcionistaMaterno[0];
				n227SSotRecepcionistaMaterno = P00512_n227SSotRecepcionistaMaterno[0];
				A228SSotRecepcionistaNombres = P00512_A228SSotRecepcionistaNombres[0];
				n228SSotRecepcionistaNombres = P00512_n228SSotRecepcionistaNombres[0];
				A229SSotNumero_Vin = P00512_A229SSotNumero_Vin[0];
				n229SSotNumero_Vin = P00512_n229SSotNumero_Vin[0];
				A230SSotNumero_Motor = P00512_A230SSotNumero_Motor[0];
				n230SSotNumero_Motor = P00512_n230SSotNumero_Motor[0];
				A231SSotVehiculoPatente = P00512_A231SSotVehiculoPatente[0];
				n231SSotVehiculoPatente = P00512_n231SSotVehiculoPatente[0];
				// Kilometraje is later written as a number, so it stays a numeric field rather
				// than text.
				A232SSotVehiculoKilometrajeActual = P00512_A232SSotVehiculoKilometrajeActual[0];
				n232SSotVehiculoKilometrajeActual = P00512_n232SSotVehiculoKilometrajeActual[0];
				A233SSotTipoCargo = P00512_A233SSotTipoCargo[0];
				n233SSotTipoCargo = P00512_n233SSotTipoCargo[0];
				A234SSotMontoManoObra = P00512_A234SSotMontoManoObra[0];
				n234SSotMontoManoObra = P00512_n234SSotMontoManoObra[0];
				A235SSotMontoManoObraDyp = P00512_A235SSotMontoManoObraDyp[0];
				n235SSotMontoManoObraDyp = P00512_n235SSotMontoManoObraDyp[0];
				A236SSotMontoRepuestos = P00512_A236SSotMontoRepuestos[0];
				n236SSotMontoRepuestos = P00512_n236SSotMontoRepuestos[0];
				A237SSotMontoLubricantes = P00512_A237SSotMontoLubricantes[0];
				n237SSotMontoLubricantes = P00512_n237SSotMontoLubricantes[0];
				A238SSotMontoTrabajosTerceros = P00512_A238SSotMontoTrabajosTerceros[0];
				n238SSotMontoTrabajosTerceros = P00512_n238SSotMontoTrabajosTerceros[0];
				A239SSotMontoMateriales = P00512_A239SSotMontoMateriales[0];
				n239SSotMontoMateriales = P00512_n239SSotMontoMateriales[0];
				A240SSotMontoDescuentos = P00512_A240SSotMontoDescuentos[0];
				n240SSotMontoDescuentos = P00512_n240SSotMontoDescuentos[0];
				A241SSotMontoOtros = P00512_A241SSotMontoOtros[0];
				n241SSotMontoOtros = P00512_n241SSotMontoOtros[0];
				// The total amount is copied like the other amounts. It is exported as its own
				// column value and is not recomputed from the other amounts here.
				A242SSotMontoTotal = P00512_A242SSotMontoTotal[0];
				n242SSotMontoTotal = P00512_n242SSotMontoTotal[0];
				A243SSotHorasVendidas = P00512_A243SSotHorasVendidas[0];
				n243SSotHorasVendidas = P00512_n243SSotHorasVendidas[0];
				// The client rut and its check digit are separate fields. The rut is written as a
				// number and the check digit as text.
				A244SSotClienteRut = P00512_A244SSotClienteRut[0];
				n244SSotClienteRut = P00512_n244SSotClienteRut[0];
				A245SSotClienteRutDigVer = P00512_A245SSotClienteRutDigVer[0];
				n245SSotClienteRutDigVer = P00512_n245SSotClienteRutDigVer[0];
				A246SSotClienteRazonSocial = P00512_A246SSotClienteRazonSocial[0];
				n246SSotClienteRazonSocial = P00512_n246SSotClienteRazonSocial[0];
				A247SSotClientePaterno = P00512_A247SSotClientePaterno[0];
				n247SSotClientePaterno = P00512_n247SSotClientePaterno[0];
				A248SSotClienteMaterno = P00512_A248SSotClienteMaterno[0];
				n248SSotClienteMaterno = P00512_n248SSotClienteMaterno[0];
				A249SSotClienteNombres = P00512_A249SSotClienteNombres[0];
				n249SSotClienteNombres = P00512_n249SSotClienteNombres[0];
				A266SSotClienteCodigo_Extranjero = P00512_A266SSotClienteCodigo_Extranjero[0];
				n266SSotClienteCodigo_Extranjero = P00512_n266SSotClienteCodigo_Extranjero[0];
				A250SSotClienteSexo = P00512_A250SSotClienteSexo[0];
				n250SSotClienteSexo = P00512_n250SSotClienteSexo[0];
				A251SSotClienteGiro = P00512_A251SSotClienteGiro[0];
				n251SSotClienteGiro = P00512_n251SSotClienteGiro[0];
				A252SSotClienteMail = P00512_A252SSotClienteMail[0];
				n252SSotClienteMail = P00512_n252SSotClienteMail[0];
				A254SSotClienteComunaId = P00512_A254SSotClienteComunaId[0];
				n254SSotClienteComunaId = P00512_n254SSotClienteComunaId[0];
				A255SSotClienteComuna = P00512_A255SSotClienteComuna[0];
				n255SSotClienteComuna = P00512_n255SSotClienteComuna[0];
				A256SSotClienteCiudadId = P00512_A256SSotClienteCiudadId[0];
				n256SSotClienteCiudadId = P00512_n256SSotClienteCiudadId[0];
				A257SSotClienteCiudad = P00512_A257SSotClienteCiudad[0];
				n257SSotClienteCiudad = P00512_n257SSotClienteCiudad[0];
				A258SSotClienteDireccion = P00512_A258SSotClienteDireccion[0];
				n258SSotClienteDireccion = P00512_n258SSotClienteDireccion[0];
				A259SSotClienteFonoComercial = P00512_A259SSotClienteFonoComercial[0];
				n259SSotClienteFonoComercial = P00512_n259SSotClienteFonoComercial[0];
				A260SSotClienteFonoParticular = P00512_A260SSotClienteFonoParticular[0];
				n260SSotClienteFonoParticular = P00512_n260SSotClienteFonoParticular[0];
				A261SSotClienteFonoCelular = P00512_A261SSotClienteFonoCelular[0];
				n261SSotClienteFonoCelular = P00512_n261SSotClienteFonoCelular[0];
				A262SSotContactoPaterno = P00512_A262SSotContactoPaterno[0];
				n262SSotContactoPaterno = P00512_n262SSotContactoPaterno[0];
				A263SSotContactoMaterno = P00512_A263SSotContactoMaterno[0];
				n263SSotContactoMaterno = P00512_n263SSotContactoMaterno[0];
				A264SSotContactoNombres = P00512_A264SSotContactoNombres[0];
				n264SSotContactoNombres = P00512_n264SSotContactoNombres[0];
				A265SSotContactoFono = P00512_A265SSotContactoFono[0];
				n265SSotContactoFono = P00512_n265SSotContactoFono[0];
				A267SSotReversaTipoDocumento = P00512_A267SSotReversaTipoDocumento[0];
				n267SSotReversaTipoDocumento = P00512_n267SSotReversaTipoDocumento[0];
				A268SSotReversaNumeroDocumento = P00512_A268SSotReversaNumeroDocumento[0];
				n268SSotReversaNumeroDocumento = P00512_n268SSotReversaNumeroDocumento[0];
				A269SSotTipoDocumento = P00512_A269SSotTipoDocumento[0];
				n269SSotTipoDocumento = P00512_n269SSotTipoDocumento[0];
				A271SSotNumeroDocumento = P00512_A271SSotNumeroDocumento[0];
				n271SSotNumeroDocumento = P00512_n271SSotNumeroDocumento[0];
				// Section base and billing type are text fields that are later written through the
				// secure-text call like the other text values.
				A273SSSeccionBase = P00512_A273SSSeccionBase[0];
				n273SSSeccionBase = P00512_n273SSSeccionBase[0];
				A274SSTipoFacturacion = P00512_A274SSTipoFacturacion[0];
				n274SSTipoFacturacion = P00512_n274SSTipoFacturacion[0];
				A275SSotMontoDeducible = P00512_A275SSotMontoDeducible[0];
				n275SSotMontoDeducible = P00512_n275SSotMontoDeducible[0];
				A276SSotMontoInsumos = P00512_A276SSotMontoInsumos[0];
				n276SSotMontoInsumos = P00512_n276SSotMontoInsumos[0];
				A277SSotMontoSeguro = P00512_A277SSotMontoSeguro[0];
				n277SSotMontoSeguro = P00512_n277SSotMontoSeguro[0];
				// The row counter moves before anything is written. If AV14CellRow is 5 on entry,
				// the first record lands in row 6 and the second in row 7.
				AV14CellRow = (int)(AV14CellRow+1);
				// S172 runs once per record, after the record's fields are loaded but before its
				// cells are written, and it may set returnInSub.
				S172 ();
				// Early exit requested by S172. The cursor is closed before returning so that it
				// is not left open.
				if ( returnInSub )
				{
					pr_default.close(0);
					// Set again so the flag is still true when S161 returns, and the code that
					// called S161 can see that the export stopped.
					returnInSub = true;
					if (true) return;
				}
				// Reset for each record. This counter is the column offset from AV15FirstColumn
				// and counts only visible columns, so hidden columns leave no gaps. For example,
				// with AV15FirstColumn 1 and selector columns A visible, B hidden, C visible, A
				// goes to column 1 and C to column 2.
				AV43VisibleColumnCount = 0;
				// The selector collection is indexed from 1. The loop runs the index from 1 to
				// Count, and Count is read again on each pass.
				AV325GXV2 = 1;
				while ( AV325GXV2 <= AV35ColumnsSelector.gxTpr_Columns.Count )
				{
					// Takes the selector entry at the current index as a WWP columns-selector
					// column, so its name and visibility can be read.
					AV37ColumnsSelector_Column = ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV35ColumnsSelector.gxTpr_Columns.Item(AV325GXV2));
					// Hidden columns skip all writing and do not advance the offset.
					if ( AV37ColumnsSelector_Column.gxTpr_Isvisible )
					{
						// Column names are compared with StrCmp against fixed strings, and the
						// first exact match wins. The order of the branches does not change the
						// sheet layout, because each cell's position comes from the selector
						// order.
						if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "tbCountry") == 0 )
						{
							GXt_char1 = "";
							// Text values pass through wwp_export_securetext, and the cell
							// receives that call's out result, not the raw field. GXt_char1 is a
							// scratch variable shared by every text branch.
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1tbCountry, out  GXt_char1) ;
							// The target is one cell (one row by one column) at the current row
							// and at AV15FirstColumn plus the visible offset, set through Text.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "VELRANEXGrupoID") == 0 )
						{
							// Group id is exported as text through the same secure-text call as
							// country.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A2VELRANEXGrupoID, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotEmpresaId") == 0 )
						{
							// Numeric fields are written through Number after a cast to double, so
							// the sheet holds numbers rather than text.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A215SSotEmpresaId);
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotSucursalId") == 0 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A17SSotSucursalId);
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotRecordId") == 0 )
						{
							// Record id is text, so it goes through the secure-text call like the
							// other character fields.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A16SSotRecordId, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotNumero") == 0 )
						{
							// Numero is exported as text, matching the text pattern it is filtered
							// with.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A214SSotNumero, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSot_Homologado") == 0 )
						{
							// Homologado is written as a number, which matches its from/_to range
							// filter.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A982SSot_Homologado);
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotProcesoFechaEnvio") == 0 )
						{
							// ResetTime clears the time part, so only the calendar date reaches
							// the cell.
							GXt_dtime2 = DateTimeUtil.ResetTime(A322SSotProcesoFechaEnvio);
							// The date format is set again before every date cell, always with the
							// same arguments, so each date branch sets up its own format before
							// writing.
							AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
							// Date cells are set through Date with the value that ResetTime
							// returned.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime2;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotFechaIngresoTaller") == 0 )
						{
							// Taller entry date follows the same three steps as every date column:
							// reset the time, set the format, write through Date.
							GXt_dtime2 = DateTimeUtil.ResetTime(A224SSotFechaIngresoTaller);
							AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime2;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotFechaDocumento") == 0 )
						{
							GXt_dtime2 = DateTimeUtil.ResetTime(A272SSotFechaDocumento);
							AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime2;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotClienteFechaNacimiento") == 0 )
						{
							// Client birth date is exported the same way. It can be filtered only
							// through the column filters, not through the dynamic rows.
							GXt_dtime2 = DateTimeUtil.ResetTime(A253SSotClienteFechaNacimiento);
							AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime2;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotReversaFechaDocumento") == 0 )
						{
							GXt_dtime2 = DateTimeUtil.ResetTime(A270SSotReversaFechaDocumento);
							AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime2;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotCargaFecha") == 0 )
						{
							// Carga fecha is written as a date, while carga hora in the next
							// branch is written as text.
							GXt_dtime2 = DateTimeUtil.ResetTime(A1179SSotCargaFecha);
							AV11ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Date = GXt_dtime2;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotCargaHora") == 0 )
						{
							// Carga hora is written as text, which matches its text filter
							// pattern.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A1180SSotCargaHora, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotEmpresa") == 0 )
						{
							// Empresa is the name field beside the numeric empresa id. It is text
							// and goes through the secure-text call.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A216SSotEmpresa, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotSucursal") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A217SSotSucursal, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotSucursalComuna") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A218SSotSucursalComuna, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotMarca") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A219SSotMarca, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotModelo") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A220SSotModelo, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotVersion") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A221SSotVersion, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotColor") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A222SSotColor, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotAG3o") == 0 )
						{
							// AG3o is written as a number.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A223SSotAG3o);
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotRecepcionista") == 0 )
						{
							// Recepcionista is numeric and is written through Number. The three
							// recepcionista name parts that follow are written as text.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A225SSotRecepcionista);
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotRecepcionistaPaterno") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A226SSotRecepcionistaPaterno, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotRecepcionistaMaterno") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A227SSotRecepcionistaMaterno, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotRecepcionistaNombres") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A228SSotRecepcionistaNombres, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotNumero_Vin") == 0 )
						{
							// VIN and motor numbers are text, so leading characters are kept as
							// they are rather than converted to a number.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A229SSotNumero_Vin, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotNumero_Motor") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A230SSotNumero_Motor, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotVehiculoPatente") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A231SSotVehiculoPatente, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotVehiculoKilometrajeActual") == 0 )
						{
							// Kilometraje is written through Number, so the sheet can sum or sort
							// it numerically.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A232SSotVehiculoKilometrajeActual);
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotTipoCargo") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A233SSotTipoCargo, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotMontoManoObra") == 0 )
						{
							// The amount columns from here on are all written through Number with
							// a double cast, one branch each.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A234SSotMontoManoObra);
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotMontoManoObraDyp") == 0 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A235SSotMontoManoObraDyp);
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotMontoRepuestos") == 0 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A236SSotMontoRepuestos);
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotMontoLubricantes") == 0 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A237SSotMontoLubricantes);
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotMontoTrabajosTerceros") == 0 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A238SSotMontoTrabajosTerceros);
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotMontoMateriales") == 0 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A239SSotMontoMateriales);
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotMontoDescuentos") == 0 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A240SSotMontoDescuentos);
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotMontoOtros") == 0 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A241SSotMontoOtros);
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotMontoTotal") == 0 )
						{
							// Total amount is written as stored; nothing in this loop adds up the
							// other amount columns.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A242SSotMontoTotal);
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotHorasVendidas") == 0 )
						{
							// Horas vendidas is numeric and written as a number.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A243SSotHorasVendidas);
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotClienteRut") == 0 )
						{
							// The client rut is written as a number. Its check digit is written as
							// text in the next branch.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A244SSotClienteRut);
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotClienteRutDigVer") == 0 )
						{
							// The check digit goes through the secure-text call because it is a
							// character field.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A245SSotClienteRutDigVer, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotClienteRazonSocial") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A246SSotClienteRazonSocial, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotClientePaterno") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A247SSotClientePaterno, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotClienteMaterno") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A248SSotClienteMaterno, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotClienteNombres") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A249SSotClienteNombres, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotClienteCodigo_Extranjero") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A266SSotClienteCodigo_Extranjero, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotClienteSexo") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A250SSotClienteSexo, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotClienteGiro") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A251SSotClienteGiro, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotClienteMail") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A252SSotClienteMail, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotClienteComunaId") == 0 )
						{
							// The comuna and ciudad ids are numeric cells, and their names are
							// written as text in the branches that follow each of them.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A254SSotClienteComunaId);
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotClienteComuna") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A255SSotClienteComuna, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotClienteCiudadId") == 0 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A256SSotClienteCiudadId);
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotClienteCiudad") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A257SSotClienteCiudad, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotClienteDireccion") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A258SSotClienteDireccion, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotClienteFonoComercial") == 0 )
						{
							// The three client phone fields are text and go through the
							// secure-text call, so no numeric conversion drops leading characters.
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A259SSotClienteFonoComercial, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotClienteFonoParticular") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A260SSotClienteFonoParticular, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotClienteFonoCelular") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A261SSotClienteFonoCelular, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotContactoPaterno") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A262SSotContactoPaterno, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotContactoMaterno") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A263SSotContactoMaterno, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotContactoNombres") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A264SSotContactoNombres, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotContactoFono") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A265SSotContactoFono, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotReversaTipoDocumento") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A267SSotReversaTipoDocumento, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotReversaNumeroDocumento") == 0 )
						{
							// The reversal document number is numeric, while the reversal document
							// type in the branch before it is text.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A268SSotReversaNumeroDocumento);
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotTipoDocumento") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A269SSotTipoDocumento, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotNumeroDocumento") == 0 )
						{
							// The document number is numeric, and the document type above it is
							// text.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A271SSotNumeroDocumento);
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSSeccionBase") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A273SSSeccionBase, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSTipoFacturacion") == 0 )
						{
							GXt_char1 = "";
							new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  A274SSTipoFacturacion, out  GXt_char1) ;
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = GXt_char1;
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotMontoDeducible") == 0 )
						{
							// Deducible, insumos and seguro amounts follow the same numeric
							// pattern as the other amounts.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A275SSotMontoDeducible);
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotMontoInsumos") == 0 )
						{
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A276SSotMontoInsumos);
						}
						else if ( StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Columnname, "SSotMontoSeguro") == 0 )
						{
							// This is the last branch. A visible column whose name matches none of
							// the branches gets no value in this row but still takes a position.
							AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Number = (double)(A277SSotMontoSeguro);
						}
						// Advances for every visible column, whether or not a branch matched, so
						// cell positions follow the selector order.
						AV43VisibleColumnCount = (long)(AV43VisibleColumnCount+1);
					}
					// Moves to the next selector entry, hidden or visible.
					AV325GXV2 = (int)(AV325GXV2+1);
				}
				// S182 runs after all cells of the record are written. Like S172, it can stop the
				// export by setting returnInSub.
				S182 ();
				if ( returnInSub )
				{
					// Same close-and-return as after S172. The rows already written stay in the
					// workbook.
					pr_default.close(0);
					returnInSub = true;
					if (true) return;
				}
				// Fetches the next record. The loop test then sees status 101 when none is left.
				pr_default.readNext(0);
			}
			// Normal end: closes cursor 0 after the last record has been written.
			pr_default.close(0);
		}
	}
}
