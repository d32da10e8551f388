/*
 * Counts the rows the grid would show under the current filters. subGrid_fnc_Recordcount first
 * copies the screen's filter fields into a second set of AV fields. It hands those copies to
 * pr_default.dynParam so cursor 1's statement can be composed from the filters in use, and turns
 * the free-text filters into %-padded patterns. It then executes cursor 1 with a positional
 * parameter list, reads back a single count, closes the cursor and returns the count as an int.
 */
using Microsoft.VisualBasic;
using System;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class jsonservicesalesww : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Returns how many records match the grid's current dynamic-row and column filters. The
		/// steps must run in this order: copy the filters, register them with dynParam, build the
		/// text patterns, execute, read, close. The l-prefixed pattern fields only hold current
		/// values after their padding steps, and H003L3_AGRID_nRecordCount only holds this query's
		/// count after execute.
		/// </summary>
		protected int subGrid_fnc_Recordcount( )
		{
			// First dynamic filter row: the selector and operator pick which field and which
			// comparison apply, and the values copied through AV298 supply the operands. dynParam
			// and execute read these copies, not the AV17 and following originals, so an original
			// changed after this block does not affect the count.
			AV281Jsonservicesaleswwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
			// The operator is copied alongside the selector so both reach dynParam together; the
			// selector alone does not say which comparison to use.
			AV282Jsonservicesaleswwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
			AV283Jsonservicesaleswwds_3_tbcountry1 = AV245tbCountry1;
			// The row-one group value comes from AV221VELRANEXGrupoID1, whose name differs from
			// the ccsgrupoid target; rows two and three follow the same mapping from their own
			// VELRANEXGrupoID fields.
			AV284Jsonservicesaleswwds_4_ccsgrupoid1 = AV221VELRANEXGrupoID1;
			// Company and branch values are passed to execute as they are, not padded, and each is
			// bound three times there.
			AV285Jsonservicesaleswwds_5_ssotempresaid1 = AV275SSotEmpresaId1;
			AV286Jsonservicesaleswwds_6_ssotsucursalid1 = AV222SSotSucursalId1;
			// Record id and document number are text values; they are padded into the lV287 and
			// lV288 patterns further down before being bound.
			AV287Jsonservicesaleswwds_7_ssotrecordid1 = AV223SSotRecordId1;
			AV288Jsonservicesaleswwds_8_ssotnumero1 = AV19SSotNumero1;
			// Homologado, like company and branch, is bound unpadded and three times in execute.
			AV289Jsonservicesaleswwds_9_ssot_homologado1 = AV224SSot_Homologado1;
			// Each date filter is a pair, a lower value and a _To value, copied as two fields. In
			// execute the lower value is bound four times and the _To value once.
			AV290Jsonservicesaleswwds_10_ssotprocesofechaenvio1 = AV246SSotProcesoFechaEnvio1;
			AV291Jsonservicesaleswwds_11_ssotprocesofechaenvio_to1 = AV247SSotProcesoFechaEnvio_To1;
			AV292Jsonservicesaleswwds_12_ssotfechaingresotaller1 = AV248SSotFechaIngresoTaller1;
			AV293Jsonservicesaleswwds_13_ssotfechaingresotaller_to1 = AV249SSotFechaIngresoTaller_To1;
			AV294Jsonservicesaleswwds_14_ssotfechadocumento1 = AV250SSotFechaDocumento1;
			AV295Jsonservicesaleswwds_15_ssotfechadocumento_to1 = AV251SSotFechaDocumento_To1;
			// Load date is a from/to pair like the other dates, while the load time on the next
			// line is handled as text.
			AV296Jsonservicesaleswwds_16_ssotcargafecha1 = AV225SSotCargaFecha1;
			AV297Jsonservicesaleswwds_17_ssotcargafecha_to1 = AV226SSotCargaFecha_To1;
			// Load time is copied as entered and padded to an 8-character pattern below; it is not
			// compared as a range.
			AV298Jsonservicesaleswwds_18_ssotcargahora1 = AV227SSotCargaHora1;
			// Second row starts with its enabled flag. Rows two and three each copy such a flag;
			// row one does not. The flag goes to dynParam with the rest of the row's values.
			AV299Jsonservicesaleswwds_19_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2;
			// Selector, operator and operand values for row two follow in the same order and with
			// the same handling as row one.
			AV300Jsonservicesaleswwds_20_dynamicfiltersselector2 = AV21DynamicFiltersSelector2;
			AV301Jsonservicesaleswwds_21_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2;
			AV302Jsonservicesaleswwds_22_tbcountry2 = AV252tbCountry2;
			AV303Jsonservicesaleswwds_23_ccsgrupoid2 = AV228VELRANEXGrupoID2;
			AV304Jsonservicesaleswwds_24_ssotempresaid2 = AV276SSotEmpresaId2;
			AV305Jsonservicesaleswwds_25_ssotsucursalid2 = AV229SSotSucursalId2;
			AV306Jsonservicesaleswwds_26_ssotrecordid2 = AV230SSotRecordId2;
			AV307Jsonservicesaleswwds_27_ssotnumero2 = AV23SSotNumero2;
			AV308Jsonservicesaleswwds_28_ssot_homologado2 = AV231SSot_Homologado2;
			AV309Jsonservicesaleswwds_29_ssotprocesofechaenvio2 = AV253SSotProcesoFechaEnvio2;
			AV310Jsonservicesaleswwds_30_ssotprocesofechaenvio_to2 = AV254SSotProcesoFechaEnvio_To2;
			AV311Jsonservicesaleswwds_31_ssotfechaingresotaller2 = AV255SSotFechaIngresoTaller2;
			AV312Jsonservicesaleswwds_32_ssotfechaingresotaller_to2 = AV256SSotFechaIngresoTaller_To2;
			AV313Jsonservicesaleswwds_33_ssotfechadocumento2 = AV257SSotFechaDocumento2;
			AV314Jsonservicesaleswwds_34_ssotfechadocumento_to2 = AV258SSotFechaDocumento_To2;
			AV315Jsonservicesaleswwds_35_ssotcargafecha2 = AV232SSotCargaFecha2;
			AV316Jsonservicesaleswwds_36_ssotcargafecha_to2 = AV233SSotCargaFecha_To2;
			AV317Jsonservicesaleswwds_37_ssotcargahora2 = AV234SSotCargaHora2;
			// Third row, with the same layout as the second: enabled flag, selector, operator,
			// then the operand values in the same order.
			AV318Jsonservicesaleswwds_38_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3;
			AV319Jsonservicesaleswwds_39_dynamicfiltersselector3 = AV25DynamicFiltersSelector3;
			AV320Jsonservicesaleswwds_40_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3;
			AV321Jsonservicesaleswwds_41_tbcountry3 = AV259tbCountry3;
			// As in rows one and two, the group value is taken from a VELRANEXGrupoID field.
			AV322Jsonservicesaleswwds_42_ccsgrupoid3 = AV235VELRANEXGrupoID3;
			AV323Jsonservicesaleswwds_43_ssotempresaid3 = AV277SSotEmpresaId3;
			AV324Jsonservicesaleswwds_44_ssotsucursalid3 = AV236SSotSucursalId3;
			AV325Jsonservicesaleswwds_45_ssotrecordid3 = AV237SSotRecordId3;
			AV326Jsonservicesaleswwds_46_ssotnumero3 = AV27SSotNumero3;
			AV327Jsonservicesaleswwds_47_ssot_homologado3 = AV238SSot_Homologado3;
			AV328Jsonservicesaleswwds_48_ssotprocesofechaenvio3 = AV260SSotProcesoFechaEnvio3;
			AV329Jsonservicesaleswwds_49_ssotprocesofechaenvio_to3 = AV261SSotProcesoFechaEnvio_To3;
			AV330Jsonservicesaleswwds_50_ssotfechaingresotaller3 = AV262SSotFechaIngresoTaller3;
			AV331Jsonservicesaleswwds_51_ssotfechaingresotaller_to3 = AV263SSotFechaIngresoTaller_To3;
			AV332Jsonservicesaleswwds_52_ssotfechadocumento3 = AV264SSotFechaDocumento3;
			AV333Jsonservicesaleswwds_53_ssotfechadocumento_to3 = AV265SSotFechaDocumento_To3;
			AV334Jsonservicesaleswwds_54_ssotcargafecha3 = AV239SSotCargaFecha3;
			AV335Jsonservicesaleswwds_55_ssotcargafecha_to3 = AV240SSotCargaFecha_To3;
			AV336Jsonservicesaleswwds_56_ssotcargahora3 = AV241SSotCargaHora3;
			// Column filters start here. Text columns come as a typed value plus a _sel companion.
			// Numeric and date columns come as a lower value plus a _To bound.
			AV337Jsonservicesaleswwds_57_tftbcountry = AV40TFtbCountry;
			// The _sel companion is bound unpadded, directly after the padded typed value, in
			// execute.
			AV338Jsonservicesaleswwds_58_tftbcountry_sel = AV41TFtbCountry_Sel;
			// Group column filter: the typed value is padded to width 20 below, and _sel is passed
			// as is.
			AV339Jsonservicesaleswwds_59_tfccsgrupoid = AV42TFCCSGrupoID;
			AV340Jsonservicesaleswwds_60_tfccsgrupoid_sel = AV43TFCCSGrupoID_Sel;
			// Company column range: both bounds are bound once each in execute, with no
			// repetition, unlike the row-level company value.
			AV341Jsonservicesaleswwds_61_tfssotempresaid = AV55TFSSotEmpresaId;
			AV342Jsonservicesaleswwds_62_tfssotempresaid_to = AV56TFSSotEmpresaId_To;
			AV343Jsonservicesaleswwds_63_tfssotsucursalid = AV44TFSSotSucursalId;
			AV344Jsonservicesaleswwds_64_tfssotsucursalid_to = AV45TFSSotSucursalId_To;
			// Record id column filter: the typed value becomes a 30-wide pattern, and _sel is
			// bound unchanged.
			AV345Jsonservicesaleswwds_65_tfssotrecordid = AV46TFSSotRecordId;
			AV346Jsonservicesaleswwds_66_tfssotrecordid_sel = AV47TFSSotRecordId_Sel;
			AV347Jsonservicesaleswwds_67_tfssotnumero = AV48TFSSotNumero;
			AV348Jsonservicesaleswwds_68_tfssotnumero_sel = AV49TFSSotNumero_Sel;
			// Homologado is a range here, while in the dynamic rows it is a single value.
			AV349Jsonservicesaleswwds_69_tfssot_homologado = AV212TFSSot_Homologado;
			AV350Jsonservicesaleswwds_70_tfssot_homologado_to = AV213TFSSot_Homologado_To;
			AV351Jsonservicesaleswwds_71_tfssotprocesofechaenvio = AV50TFSSotProcesoFechaEnvio;
			AV352Jsonservicesaleswwds_72_tfssotprocesofechaenvio_to = AV51TFSSotProcesoFechaEnvio_To;
			// Workshop-entry and document dates reuse the from/_To layout of the dynamic rows, but
			// each bound is bound once.
			AV353Jsonservicesaleswwds_73_tfssotfechaingresotaller = AV73TFSSotFechaIngresoTaller;
			AV354Jsonservicesaleswwds_74_tfssotfechaingresotaller_to = AV74TFSSotFechaIngresoTaller_To;
			AV355Jsonservicesaleswwds_75_tfssotfechadocumento = AV178TFSSotFechaDocumento;
			AV356Jsonservicesaleswwds_76_tfssotfechadocumento_to = AV179TFSSotFechaDocumento_To;
			// Client birth date and reversal document date appear only as column ranges; no
			// dynamic row copies a value for them, and their attributes A253 and A270 are the last
			// attributes given to dynParam.
			AV357Jsonservicesaleswwds_77_tfssotclientefechanacimiento = AV136TFSSotClienteFechaNacimiento;
			AV358Jsonservicesaleswwds_78_tfssotclientefechanacimiento_to = AV137TFSSotClienteFechaNacimiento_To;
			AV359Jsonservicesaleswwds_79_tfssotreversafechadocumento = AV171TFSSotReversaFechaDocumento;
			AV360Jsonservicesaleswwds_80_tfssotreversafechadocumento_to = AV172TFSSotReversaFechaDocumento_To;
			AV361Jsonservicesaleswwds_81_tfssotcargafecha = AV214TFSSotCargaFecha;
			AV362Jsonservicesaleswwds_82_tfssotcargafecha_to = AV215TFSSotCargaFecha_To;
			// Load time is a text column with a _sel companion, while the load date above is a
			// range; its typed value is padded to width 8 below.
			AV363Jsonservicesaleswwds_83_tfssotcargahora = AV219TFSSotCargaHora;
			AV364Jsonservicesaleswwds_84_tfssotcargahora_sel = AV220TFSSotCargaHora_Sel;
			// Registers every filter copy, the record attributes from A1tbCountry to
			// A270SSotReversaFechaDocumento and the ordering pair AV14OrderedBy/AV15OrderedDsc
			// with cursor 1, so its statement can be composed from the filters in use. In each
			// text column pair this list puts _sel before the typed value, for example AV338
			// before AV337. That is the reverse of the order execute uses. Entries are matched by
			// position, so none may be reordered on its own.
			pr_default.dynParam(1, new Object[]{ new Object[]{
			                                     AV281Jsonservicesaleswwds_1_dynamicfiltersselector1 ,
			                                     AV282Jsonservicesaleswwds_2_dynamicfiltersoperator1 ,
			                                     AV283Jsonservicesaleswwds_3_tbcountry1 ,
			                                     AV284Jsonservicesaleswwds_4_ccsgrupoid1 ,
			                                     AV285Jsonservicesaleswwds_5_ssotempresaid1 ,
			                                     AV286Jsonservicesaleswwds_6_ssotsucursalid1 ,
			                                     AV287Jsonservicesaleswwds_7_ssotrecordid1 ,
			                                     AV288Jsonservicesaleswwds_8_ssotnumero1 ,
			                                     AV289Jsonservicesaleswwds_9_ssot_homologado1 ,
			                                     AV290Jsonservicesaleswwds_10_ssotprocesofechaenvio1 ,
			                                     AV291Jsonservicesaleswwds_11_ssotprocesofechaenvio_to1 ,
			                                     AV292Jsonservicesaleswwds_12_ssotfechaingresotaller1 ,
			                                     AV293Jsonservicesaleswwds_13_ssotfechaingresotaller_to1 ,
			                                     AV294Jsonservicesaleswwds_14_ssotfechadocumento1 ,
			                                     AV295Jsonservicesaleswwds_15_ssotfechadocumento_to1 ,
			                                     AV296Jsonservicesaleswwds_16_ssotcargafecha1 ,
			                                     AV297Jsonservicesaleswwds_17_ssotcargafecha_to1 ,
			                                     AV298Jsonservicesaleswwds_18_ssotcargahora1 ,
			                                     AV299Jsonservicesaleswwds_19_dynamicfiltersenabled2 ,
			                                     AV300Jsonservicesaleswwds_20_dynamicfiltersselector2 ,
			                                     AV301Jsonservicesaleswwds_21_dynamicfiltersoperator2 ,
			                                     AV302Jsonservicesaleswwds_22_tbcountry2 ,
			                                     AV303Jsonservicesaleswwds_23_ccsgrupoid2 ,
			                                     AV304Jsonservicesaleswwds_24_ssotempresaid2 ,
			                                     AV305Jsonservicesaleswwds_25_ssotsucursalid2 ,
			                                     AV306Jsonservicesaleswwds_26_ssotrecordid2 ,
			                                     AV307Jsonservicesaleswwds_27_ssotnumero2 ,
			                                     AV308Jsonservicesaleswwds_28_ssot_homologado2 ,
			                                     AV309Jsonservicesaleswwds_29_ssotprocesofechaenvio2 ,
			                                     AV310Jsonservicesaleswwds_30_ssotprocesofechaenvio_to2 ,
			                                     AV311Jsonservicesaleswwds_31_ssotfechaingresotaller2 ,
			                                     AV312Jsonservicesaleswwds_32_ssotfechaingresotaller_to2 ,
			                                     AV313Jsonservicesaleswwds_33_ssotfechadocumento2 ,
			                                     AV314Jsonservicesaleswwds_34_ssotfechadocumento_to2 ,
			                                     AV315Jsonservicesaleswwds_35_ssotcargafecha2 ,
			                                     AV316Jsonservicesaleswwds_36_ssotcargafecha_to2 ,
			                                     AV317Jsonservicesaleswwds_37_ssotcargahora2 ,
			                                     AV318Jsonservicesaleswwds_38_dynamicfiltersenabled3 ,
			                                     AV319Jsonservicesaleswwds_39_dynamicfiltersselector3 ,
			                                     AV320Jsonservicesaleswwds_40_dynamicfiltersoperator3 ,
			                                     AV321Jsonservicesaleswwds_41_tbcountry3 ,
			                                     AV322Jsonservicesaleswwds_42_ccsgrupoid3 ,
			                                     AV323Jsonservicesaleswwds_43_ssotempresaid3 ,
			                                     AV324Jsonservicesaleswwds_44_ssotsucursalid3 ,
			                                     AV325Jsonservicesaleswwds_45_ssotrecordid3 ,
			                                     AV326Jsonservicesaleswwds_46_ssotnumero3 ,
			                                     AV327Jsonservicesaleswwds_47_ssot_homologado3 ,
			                                     AV328Jsonservicesaleswwds_48_ssotprocesofechaenvio3 ,
			                                     AV329Jsonservicesaleswwds_49_ssotprocesofechaenvio_to3 ,
			                                     AV330Jsonservicesaleswwds_50_ssotfechaingresotaller3 ,
			                                     AV331Jsonservicesaleswwds_51_ssotfechaingresotaller_to3 ,
			                                     AV332Jsonservicesaleswwds_52_ssotfechadocumento3 ,
			                                     AV333Jsonservicesaleswwds_53_ssotfechadocumento_to3 ,
			                                     AV334Jsonservicesaleswwds_54_ssotcargafecha3 ,
			                                     AV335Jsonservicesaleswwds_55_ssotcargafecha_to3 ,
			                                     AV336Jsonservicesaleswwds_56_ssotcargahora3 ,
			                                     AV338Jsonservicesaleswwds_58_tftbcountry_sel ,
			                                     AV337Jsonservicesaleswwds_57_tftbcountry ,
			                                     AV340Jsonservicesaleswwds_60_tfccsgrupoid_sel ,
			                                     AV339Jsonservicesaleswwds_59_tfccsgrupoid ,
			                                     AV341Jsonservicesaleswwds_61_tfssotempresaid ,
			                                     AV342Jsonservicesaleswwds_62_tfssotempresaid_to ,
			                                     AV343Jsonservicesaleswwds_63_tfssotsucursalid ,
			                                     AV344Jsonservicesaleswwds_64_tfssotsucursalid_to ,
			                                     AV346Jsonservicesaleswwds_66_tfssotrecordid_sel ,
			                                     AV345Jsonservicesaleswwds_65_tfssotrecordid ,
			                                     AV348Jsonservicesaleswwds_68_tfssotnumero_sel ,
			                                     AV347Jsonservicesaleswwds_67_tfssotnumero ,
			                                     AV349Jsonservicesaleswwds_69_tfssot_homologado ,
			                                     AV350Jsonservicesaleswwds_70_tfssot_homologado_to ,
			                                     AV351Jsonservicesaleswwds_71_tfssotprocesofechaenvio ,
			                                     AV352Jsonservicesaleswwds_72_tfssotprocesofechaenvio_to ,
			                                     AV353Jsonservicesaleswwds_73_tfssotfechaingresotaller ,
			                                     AV354Jsonservicesaleswwds_74_tfssotfechaingresotaller_to ,
			                                     AV355Jsonservicesaleswwds_75_tfssotfechadocumento ,
			                                     AV356Jsonservicesaleswwds_76_tfssotfechadocumento_to ,
			                                     AV357Jsonservicesaleswwds_77_tfssotclientefechanacimiento ,
			                                     AV358Jsonservicesaleswwds_78_tfssotclientefechanacimiento_to ,
			                                     AV359Jsonservicesaleswwds_79_tfssotreversafechadocumento ,
			                                     AV360Jsonservicesaleswwds_80_tfssotreversafechadocumento_to ,
			                                     AV361Jsonservicesaleswwds_81_tfssotcargafecha ,
			                                     AV362Jsonservicesaleswwds_82_tfssotcargafecha_to ,
			                                     AV364Jsonservicesaleswwds_84_tfssotcargahora_sel ,
			                                     AV363Jsonservicesaleswwds_83_tfssotcargahora ,
			                                     A1tbCountry ,
			                                     A2VELRANEXGrupoID ,
			                                     A215SSotEmpresaId ,
			                                     A17SSotSucursalId ,
			                                     A16SSotRecordId ,
			                                     A214SSotNumero ,
			                                     A982SSot_Homologado ,
			                                     A322SSotProcesoFechaEnvio ,
			                                     A224SSotFechaIngresoTaller ,
			                                     A272SSotFechaDocumento ,
			                                     A1179SSotCargaFecha ,
			                                     A1180SSotCargaHora ,
			                                     A253SSotClienteFechaNacimiento ,
			                                     A270SSotReversaFechaDocumento ,
			                                     AV14OrderedBy ,
			                                     AV15OrderedDsc } ,
			                                     new int[]{
			                                     2, 4, 4, 2, 8, 8, 8, 8, 8, 8, 8, 8, 10, 2, 4, 4, 2, 8, 8, 8, 8, 8, 8, 8, 8, 10, 2, 4, 4, 2, 8, 8, 8, 8, 8, 8, 8, 8, 4, 4, 4, 4, 2, 2, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 4, 10, 4, 10, 2, 10, 8, 10, 8, 10, 8, 10, 8, 10, 10, 8, 10, 8, 10, 2, 10
			                                     }
			});
			// Turns the row-one country text into a prefix pattern: trailing blanks are trimmed,
			// then the rest of the 3-character width is filled with %. For example "AB " becomes
			// "AB" and then "AB%". An empty value becomes "%%%", a pattern made only of wildcards.
			// The AV copy stays unchanged for dynParam, and only the l-prefixed field is bound.
			lV283Jsonservicesaleswwds_3_tbcountry1 = StringUtil.PadR( StringUtil.RTrim( AV283Jsonservicesaleswwds_3_tbcountry1), 3, "%");
			lV283Jsonservicesaleswwds_3_tbcountry1 = StringUtil.PadR( StringUtil.RTrim( AV283Jsonservicesaleswwds_3_tbcountry1), 3, "%");
			// Group pattern at width 20: "G1" is trimmed, then 18 % characters are appended to
			// give a 20-character value. Consecutive % wildcards act as one, so this still means
			// "starts with G1".
			lV284Jsonservicesaleswwds_4_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV284Jsonservicesaleswwds_4_ccsgrupoid1), 20, "%");
			lV284Jsonservicesaleswwds_4_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV284Jsonservicesaleswwds_4_ccsgrupoid1), 20, "%");
			// Record id pattern at width 30, using the same trim-then-fill rule.
			lV287Jsonservicesaleswwds_7_ssotrecordid1 = StringUtil.PadR( StringUtil.RTrim( AV287Jsonservicesaleswwds_7_ssotrecordid1), 30, "%");
			lV287Jsonservicesaleswwds_7_ssotrecordid1 = StringUtil.PadR( StringUtil.RTrim( AV287Jsonservicesaleswwds_7_ssotrecordid1), 30, "%");
			// Document number pattern at width 10: "12" becomes "12" followed by eight %
			// characters.
			lV288Jsonservicesaleswwds_8_ssotnumero1 = StringUtil.PadR( StringUtil.RTrim( AV288Jsonservicesaleswwds_8_ssotnumero1), 10, "%");
			lV288Jsonservicesaleswwds_8_ssotnumero1 = StringUtil.PadR( StringUtil.RTrim( AV288Jsonservicesaleswwds_8_ssotnumero1), 10, "%");
			// Load-time pattern at width 8. The time is treated as text here, so a partial entry
			// such as "10:" becomes "10:%%%%%" and matches every time text that starts with "10:".
			lV298Jsonservicesaleswwds_18_ssotcargahora1 = StringUtil.PadR( StringUtil.RTrim( AV298Jsonservicesaleswwds_18_ssotcargahora1), 8, "%");
			lV298Jsonservicesaleswwds_18_ssotcargahora1 = StringUtil.PadR( StringUtil.RTrim( AV298Jsonservicesaleswwds_18_ssotcargahora1), 8, "%");
			// Row two builds its patterns with the same widths as row one: country 3, group 20,
			// record id 30, number 10, load time 8.
			lV302Jsonservicesaleswwds_22_tbcountry2 = StringUtil.PadR( StringUtil.RTrim( AV302Jsonservicesaleswwds_22_tbcountry2), 3, "%");
			lV302Jsonservicesaleswwds_22_tbcountry2 = StringUtil.PadR( StringUtil.RTrim( AV302Jsonservicesaleswwds_22_tbcountry2), 3, "%");
			lV303Jsonservicesaleswwds_23_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV303Jsonservicesaleswwds_23_ccsgrupoid2), 20, "%");
			lV303Jsonservicesaleswwds_23_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV303Jsonservicesaleswwds_23_ccsgrupoid2), 20, "%");
			lV306Jsonservicesaleswwds_26_ssotrecordid2 = StringUtil.PadR( StringUtil.RTrim( AV306Jsonservicesaleswwds_26_ssotrecordid2), 30, "%");
			lV306Jsonservicesaleswwds_26_ssotrecordid2 = StringUtil.PadR( StringUtil.RTrim( AV306Jsonservicesaleswwds_26_ssotrecordid2), 30, "%");
			lV307Jsonservicesaleswwds_27_ssotnumero2 = StringUtil.PadR( StringUtil.RTrim( AV307Jsonservicesaleswwds_27_ssotnumero2), 10, "%");
			lV307Jsonservicesaleswwds_27_ssotnumero2 = StringUtil.PadR( StringUtil.RTrim( AV307Jsonservicesaleswwds_27_ssotnumero2), 10, "%");
			lV317Jsonservicesaleswwds_37_ssotcargahora2 = StringUtil.PadR( StringUtil.RTrim( AV317Jsonservicesaleswwds_37_ssotcargahora2), 8, "%");
			lV317Jsonservicesaleswwds_37_ssotcargahora2 = StringUtil.PadR( StringUtil.RTrim( AV317Jsonservicesaleswwds_37_ssotcargahora2), 8, "%");
			// Row three builds its patterns with the same widths again. Each padded value is bound
			// twice in execute, as in rows one and two.
			lV321Jsonservicesaleswwds_41_tbcountry3 = StringUtil.PadR( StringUtil.RTrim( AV321Jsonservicesaleswwds_41_tbcountry3), 3, "%");
			lV321Jsonservicesaleswwds_41_tbcountry3 = StringUtil.PadR( StringUtil.RTrim( AV321Jsonservicesaleswwds_41_tbcountry3), 3, "%");
			lV322Jsonservicesaleswwds_42_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV322Jsonservicesaleswwds_42_ccsgrupoid3), 20, "%");
			lV322Jsonservicesaleswwds_42_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV322Jsonservicesaleswwds_42_ccsgrupoid3), 20, "%");
			lV325Jsonservicesaleswwds_45_ssotrecordid3 = StringUtil.PadR( StringUtil.RTrim( AV325Jsonservicesaleswwds_45_ssotrecordid3), 30, "%");
			lV325Jsonservicesaleswwds_45_ssotrecordid3 = StringUtil.PadR( StringUtil.RTrim( AV325Jsonservicesaleswwds_45_ssotrecordid3), 30, "%");
			lV326Jsonservicesaleswwds_46_ssotnumero3 = StringUtil.PadR( StringUtil.RTrim( AV326Jsonservicesaleswwds_46_ssotnumero3), 10, "%");
			lV326Jsonservicesaleswwds_46_ssotnumero3 = StringUtil.PadR( StringUtil.RTrim( AV326Jsonservicesaleswwds_46_ssotnumero3), 10, "%");
			lV336Jsonservicesaleswwds_56_ssotcargahora3 = StringUtil.PadR( StringUtil.RTrim( AV336Jsonservicesaleswwds_56_ssotcargahora3), 8, "%");
			lV336Jsonservicesaleswwds_56_ssotcargahora3 = StringUtil.PadR( StringUtil.RTrim( AV336Jsonservicesaleswwds_56_ssotcargahora3), 8, "%");
			// Column text filters are padded once each with the same widths. Their _sel companions
			// are never padded and are bound next to them in execute, value first, then _sel.
			lV337Jsonservicesaleswwds_57_tftbcountry = StringUtil.PadR( StringUtil.RTrim( AV337Jsonservicesaleswwds_57_tftbcountry), 3, "%");
			lV339Jsonservicesaleswwds_59_tfccsgrupoid = StringUtil.PadR( StringUtil.RTrim( AV339Jsonservicesaleswwds_59_tfccsgrupoid), 20, "%");
			lV345Jsonservicesaleswwds_65_tfssotrecordid = StringUtil.PadR( StringUtil.RTrim( AV345Jsonservicesaleswwds_65_tfssotrecordid), 30, "%");
			lV347Jsonservicesaleswwds_67_tfssotnumero = StringUtil.PadR( StringUtil.RTrim( AV347Jsonservicesaleswwds_67_tfssotnumero), 10, "%");
			lV363Jsonservicesaleswwds_83_tfssotcargahora = StringUtil.PadR( StringUtil.RTrim( AV363Jsonservicesaleswwds_83_tfssotcargahora), 8, "%");
			/* Using cursor H003L3 */
			pr_default.execute(1, new Object[] {lV283Jsonservicesaleswwds_3_tbcountry1, lV283Jsonservicesaleswwds_3_tbcountry1, lV284Jsonservicesaleswwds_4_ccsgrupoid1, lV284Jsonservicesaleswwds_4_ccsgrupoid1, AV285Jsonservicesaleswwds_5_ssotempresaid1, AV285Jsonservicesaleswwds_5_ssotempresaid1, AV285Jsonservicesaleswwds_5_ssotempresaid1, AV286Jsonservicesaleswwds_6_ssotsucursalid1, AV286Jsonservicesaleswwds_6_ssotsucursalid1, AV286Jsonservicesaleswwds_6_ssotsucursalid1, lV287Jsonservicesaleswwds_7_ssotrecordid1, lV287Jsonservicesaleswwds_7_ssotrecordid1, lV288Jsonservicesaleswwds_8_ssotnumero1, lV288Jsonservicesaleswwds_8_ssotnumero1, AV289Jsonservicesaleswwds_9_ssot_homologado1, AV289Jsonservicesaleswwds_9_ssot_homologado1, AV289Jsonservicesaleswwds_9_ssot_homologado1, AV290Jsonservicesaleswwds_10_ssotprocesofechaenvio1, AV290Jsonservicesaleswwds_10_ssotprocesofechaenvio1, AV290Jsonservicesaleswwds_10_ssotprocesofechaenvio1, AV290Jsonservicesaleswwds_10_ssotprocesofechaenvio1, AV291Jsonservicesaleswwds_11_ssotprocesofechaenvio_to1, AV292Jsonservicesaleswwds_12_ssotfechaingresotaller1, AV292Jsonservicesaleswwds_12_ssotfechaingresotaller1, AV292Jsonservicesaleswwds_12_ssotfechaingresotaller1, AV292Jsonservicesaleswwds_12_ssotfechaingresotaller1, AV293Jsonservicesaleswwds_13_ssotfechaingresotaller_to1, AV294Jsonservicesaleswwds_14_ssotfechadocumento1, AV294Jsonservicesaleswwds_14_ssotfechadocumento1, AV294Jsonservicesaleswwds_14_ssotfechadocumento1, AV294Jsonservicesaleswwds_14_ssotfechadocumento1, AV295Jsonservicesaleswwds_15_ssotfechadocumento_to1, AV296Jsonservicesaleswwds_16_ssotcargafecha1, AV296Jsonservicesaleswwds_16_ssotcargafecha1, AV296Jsonservicesaleswwds_16_ssotcargafecha1, AV296Jsonservicesaleswwds_16_ssotcargafecha1, AV297Jsonservicesaleswwds_17_ssotcargafecha_to1, lV298Jsonservicesaleswwds_18_ssotcargahora1, lV298Jsonservicesaleswwds_18_ssotcargahora1, lV302Jsonservicesaleswwds_22_tbcountry2, lV302Jsonservicesaleswwds_22_tbcountry2, lV303Jsonservicesaleswwds_23_ccsgrupoid2, lV303Jsonservicesaleswwds_23_ccsgrupoid2, AV304Jsonservicesaleswwds_24_ssotempresaid2, AV304Jsonservicesaleswwds_24_ssotempresaid2, AV304Jsonservicesaleswwds_24_ssotempresaid2, AV305Jsonservicesaleswwds_25_ssotsucursalid2, AV305Jsonservicesaleswwds_25_ssotsucursalid2, AV305Jsonservicesaleswwds_25_ssotsucursalid2, lV306Jsonservicesaleswwds_26_ssotrecordid2, lV306Jsonservicesaleswwds_26_ssotrecordid2, lV307Jsonservicesaleswwds_27_ssotnumero2, lV307Jsonservicesaleswwds_27_ssotnumero2, AV308Jsonservicesaleswwds_28_ssot_homologado2, AV308Jsonservicesaleswwds_28_ssot_homologado2, AV308Jsonservicesaleswwds_28_ssot_homologado2, AV309Jsonservicesaleswwds_29_ssotprocesofechaenvio2, AV309Jsonservicesaleswwds_29_ssotprocesofechaenvio2, AV309Jsonservicesaleswwds_29_ssotprocesofechaenvio2, AV309Jsonservicesaleswwds_29_ssotprocesofechaenvio2, AV310Jsonservicesaleswwds_30_ssotprocesofechaenvio_to2, AV311Jsonservicesaleswwds_31_ssotfechaingresotaller2, AV311Jsonservicesaleswwds_31_ssotfechaingresotaller2, AV311Jsonservicesaleswwds_31_ssotfechaingresotaller2, AV311Jsonservicesaleswwds_31_ssotfechaingresotaller2, AV312Jsonservicesaleswwds_32_ssotfechaingresotaller_to2, AV313Jsonservicesaleswwds_33_ssotfechadocumento2, AV313Jsonservicesaleswwds_33_ssotfechadocumento2, AV313Jsonservicesaleswwds_33_ssotfechadocumento2, AV313Jsonservicesaleswwds_33_ssotfechadocumento2, AV314Jsonservicesaleswwds_34_ssotfechadocumento_to2, AV315Jsonservicesaleswwds_35_ssotcargafecha2, AV315Jsonservicesaleswwds_35_ssotcargafecha2, AV315Jsonservicesaleswwds_35_ssotcargafecha2, AV315Jsonservicesaleswwds_35_ssotcargafecha2, AV316Jsonservicesaleswwds_36_ssotcargafecha_to2, lV317Jsonservicesaleswwds_37_ssotcargahora2, lV317Jsonservicesaleswwds_37_ssotcargahora2, lV321Jsonservicesaleswwds_41_tbcountry3, lV321Jsonservicesaleswwds_41_tbcountry3, lV322Jsonservicesaleswwds_42_ccsgrupoid3, lV322Jsonservicesaleswwds_42_ccsgrupoid3, AV323Jsonservicesaleswwds_43_ssotempresaid3, AV323Jsonservicesaleswwds_43_ssotempresaid3, AV323Jsonservicesaleswwds_43_ssotempresaid3, AV324Jsonservicesaleswwds_44_ssotsucursalid3, AV324Jsonservicesaleswwds_44_ssotsucursalid3, AV324Jsonservicesaleswwds_44_ssotsucursalid3, lV325Jsonservicesaleswwds_45_ssotrecordid3, lV325Jsonservicesaleswwds_45_ssotrecordid3, lV326Jsonservicesaleswwds_46_ssotnumero3, lV326Jsonservicesaleswwds_46_ssotnumero3, AV327Jsonservicesaleswwds_47_ssot_homologado3, AV327Jsonservicesaleswwds_47_ssot_homologado3, AV327Jsonservicesaleswwds_47_ssot_homologado3, AV328Jsonservicesaleswwds_48_ssotprocesofechaenvio3, AV328Jsonservicesaleswwds_48_ssotprocesofechaenvio3, AV328Jsonservicesaleswwds_48_ssotprocesofechaenvio3, AV328Jsonservicesaleswwds_48_ssotprocesofechaenvio3, AV329Jsonservicesaleswwds_49_ssotprocesofechaenvio_to3, AV330Jsonservicesaleswwds_50_ssotfechaingresotaller3, AV330Jsonservicesaleswwds_50_ssotfechaingresotaller3, AV330Jsonservicesaleswwds_50_ssotfechaingresotaller3, AV330Jsonservicesaleswwds_50_ssotfechaingresotaller3, AV331Jsonservicesaleswwds_51_ssotfechaingresotaller_to3, AV332Jsonservicesaleswwds_52_ssotfechadocumento3, AV332Jsonservicesaleswwds_52_ssotfechadocumento3, AV332Jsonservicesaleswwds_52_ssotfechadocumento3, AV332Jsonservicesaleswwds_52_ssotfechadocumento3, AV333Jsonservicesaleswwds_53_ssotfechadocumento_to3, AV334Jsonservicesaleswwds_54_ssotcargafecha3, AV334Jsonservicesaleswwds_54_ssotcargafecha3, AV334Jsonservicesaleswwds_54_ssotcargafecha3, AV334Jsonservicesaleswwds_54_ssotcargafecha3, AV335Jsonservicesaleswwds_55_ssotcargafecha_to3, lV336Jsonservicesaleswwds_56_ssotcargahora3, lV336Jsonservicesaleswwds_56_ssotcargahora3, lV337Jsonservicesaleswwds_57_tftbcountry, AV338Jsonservicesaleswwds_58_tftbcountry_sel, lV339Jsonservicesaleswwds_59_tfccsgrupoid, AV340Jsonservicesaleswwds_60_tfccsgrupoid_sel, AV341Jsonservicesaleswwds_61_tfssotempresaid, AV342Jsonservicesaleswwds_62_tfssotempresaid_to, AV343Jsonservicesaleswwds_63_tfssotsucursalid, AV344Jsonservicesaleswwds_64_tfssotsucursalid_to, lV345Jsonservicesaleswwds_65_tfssotrecordid, AV346Jsonservicesaleswwds_66_tfssotrecordid_sel, lV347Jsonservicesaleswwds_67_tfssotnumero, AV348Jsonservicesaleswwds_68_tfssotnumero_sel, AV349Jsonservicesaleswwds_69_tfssot_homologado, AV350Jsonservicesaleswwds_70_tfssot_homologado_to, AV351Jsonservicesaleswwds_71_tfssotprocesofechaenvio, AV352Jsonservicesaleswwds_72_tfssotprocesofechaenvio_to, AV353Jsonservicesaleswwds_73_tfssotfechaingresotaller, AV354Jsonservicesaleswwds_74_tfssotfechaingresotaller_to, AV355Jsonservicesaleswwds_75_tfssotfechadocumento, AV356Jsonservicesaleswwds_76_tfssotfechadocumento_to, AV357Jsonservicesaleswwds_77_tfssotclientefechanacimiento, AV358Jsonservicesaleswwds_78_tfssotclientefechanacimiento_to, AV359Jsonservicesaleswwds_79_tfssotreversafechadocumento, AV360Jsonservicesaleswwds_80_tfssotreversafechadocumento_to, AV361Jsonservicesaleswwds_81_tfssotcargafecha, AV362Jsonservicesaleswwds_82_tfssotcargafecha_to, lV363Jsonservicesaleswwds_83_tfssotcargahora, AV364Jsonservicesaleswwds_84_tfssotcargahora_sel});
			// Cursor 1 was executed just above with a positional list built from the copies. In
			// that list, row text patterns are bound twice; company, branch and homologado values
			// three times; each lower date bound four times and its _To bound once; and every
			// column filter once. The single value the query yields, the number of matching rows,
			// is read from the first slot of the output buffer and kept in GRID_nRecordCount.
			GRID_nRecordCount = H003L3_AGRID_nRecordCount[0];
			// Closes cursor 1 only after the count has been copied out of its buffer. The method
			// ends with the cursor released and the count already held in GRID_nRecordCount.
			pr_default.close(1);
			return (int)(GRID_nRecordCount) ;
		}

	}

}
