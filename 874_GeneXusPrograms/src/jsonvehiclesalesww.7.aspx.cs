/*
 * Builds the SQL text for a row count over the [JsonVehicleSales] table and returns it with a flag
 * array that records which optional conditions were left out. Conditions come from three dynamic
 * filters and from a block of per-column filters. The single method tests every possible condition
 * in a fixed order. A condition that applies goes through AddWhere into a StringBuilder; one that
 * does not sets its reserved slot in a 221-slot short array. The collected conditions follow a
 * fixed SELECT COUNT(*) head, and the text and the array come back together in a two-element
 * object array, with no state kept between calls.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using System;
using System.Text;
namespace GeneXus.Programs
{
	public partial class jsonvehiclesalesww__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// The arguments fall into groups. First come a selector, an operator code and 25 candidate
		/// values for dynamic filter 1. Filters 2 and 3 take the same set, each preceded by an
		/// enabled flag. Next come the per-column filters, where text columns take a free-text
		/// value plus a _sel value and numeric and date columns take a from/to pair. The ordering
		/// pair is last. Only values that pass their block's emptiness test produce SQL. Each
		/// block's flag slot is fixed by its position in the sequence below.
		/// </summary>
		protected object[] conditional_H00653(IGxContext context, string AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1 ,
																				  short AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 ,
																				  string AV298Jsonvehiclesaleswwds_3_tbcountry1 ,
																				  String AV299Jsonvehiclesaleswwds_4_ccsgrupoid1 ,
																				  long AV300Jsonvehiclesaleswwds_5_vsvtasucursalid1 ,
																				  String AV301Jsonvehiclesaleswwds_6_vsvtasucursal1 ,
																				  String AV302Jsonvehiclesaleswwds_7_vsrecordid1 ,
																				  long AV303Jsonvehiclesaleswwds_8_vsvtaempresaid1 ,
																				  long AV304Jsonvehiclesaleswwds_9_vsvtavendedorid1 ,
																				  String AV305Jsonvehiclesaleswwds_10_vsvtamarcaid1 ,
																				  String AV306Jsonvehiclesaleswwds_11_vsvtavin1 ,
																				  long AV307Jsonvehiclesaleswwds_12_vsvtaclienterut1 ,
																				  String AV308Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1 ,
																				  short AV309Jsonvehiclesaleswwds_14_vsvtahomologado1 ,
																				  DateTime AV310Jsonvehiclesaleswwds_15_vsvtafechaentrega1 ,
																				  DateTime AV311Jsonvehiclesaleswwds_16_vsvtafechaentrega_to1 ,
																				  DateTime AV312Jsonvehiclesaleswwds_17_vsvtafechadocumento1 ,
																				  DateTime AV313Jsonvehiclesaleswwds_18_vsvtafechadocumento_to1 ,
																				  DateTime AV314Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1 ,
																				  DateTime AV315Jsonvehiclesaleswwds_20_vsvtaclientefechanacimiento_to1 ,
																				  DateTime AV316Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1 ,
																				  DateTime AV317Jsonvehiclesaleswwds_22_vsvtaprocesofechaenvio_to1 ,
																				  DateTime AV318Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1 ,
																				  DateTime AV319Jsonvehiclesaleswwds_24_vsvtareversafechadocumento_to1 ,
																				  DateTime AV320Jsonvehiclesaleswwds_25_vsvtacargafecha1 ,
																				  DateTime AV321Jsonvehiclesaleswwds_26_vsvtacargafecha_to1 ,
																				  String AV322Jsonvehiclesaleswwds_27_vsvtacargahora1 ,
																				  bool AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ,
																				  string AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2 ,
																				  short AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 ,
																				  string AV326Jsonvehiclesaleswwds_31_tbcountry2 ,
																				  String AV327Jsonvehiclesaleswwds_32_ccsgrupoid2 ,
																				  long AV328Jsonvehiclesaleswwds_33_vsvtasucursalid2 ,
																				  String AV329Jsonvehiclesaleswwds_34_vsvtasucursal2 ,
																				  String AV330Jsonvehiclesaleswwds_35_vsrecordid2 ,
																				  long AV331Jsonvehiclesaleswwds_36_vsvtaempresaid2 ,
																				  long AV332Jsonvehiclesaleswwds_37_vsvtavendedorid2 ,
																				  String AV333Jsonvehiclesaleswwds_38_vsvtamarcaid2 ,
																				  String AV334Jsonvehiclesaleswwds_39_vsvtavin2 ,
																				  long AV335Jsonvehiclesaleswwds_40_vsvtaclienterut2 ,
																				  String AV336Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2 ,
																				  short AV337Jsonvehiclesaleswwds_42_vsvtahomologado2 ,
																				  DateTime AV338Jsonvehiclesaleswwds_43_vsvtafechaentrega2 ,
																				  DateTime AV339Jsonvehiclesaleswwds_44_vsvtafechaentrega_to2 ,
																				  DateTime AV340Jsonvehiclesaleswwds_45_vsvtafechadocumento2 ,
																				  DateTime AV341Jsonvehiclesaleswwds_46_vsvtafechadocumento_to2 ,
																				  DateTime AV342Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2 ,
																				  DateTime AV343Jsonvehiclesaleswwds_48_vsvtaclientefechanacimiento_to2 ,
																				  DateTime AV344Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2 ,
																				  DateTime AV345Jsonvehiclesaleswwds_50_vsvtaprocesofechaenvio_to2 ,
																				  DateTime AV346Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2 ,
																				  DateTime AV347Jsonvehiclesaleswwds_52_vsvtareversafechadocumento_to2 ,
																				  DateTime AV348Jsonvehiclesaleswwds_53_vsvtacargafecha2 ,
																				  DateTime AV349Jsonvehiclesaleswwds_54_vsvtacargafecha_to2 ,
																				  String AV350Jsonvehiclesaleswwds_55_vsvtacargahora2 ,
																				  bool AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ,
																				  string AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3 ,
																				  short AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 ,
																				  string AV354Jsonvehiclesaleswwds_59_tbcountry3 ,
																				  String AV355Jsonvehiclesaleswwds_60_ccsgrupoid3 ,
																				  long AV356Jsonvehiclesaleswwds_61_vsvtasucursalid3 ,
																				  String AV357Jsonvehiclesaleswwds_62_vsvtasucursal3 ,
																				  String AV358Jsonvehiclesaleswwds_63_vsrecordid3 ,
																				  long AV359Jsonvehiclesaleswwds_64_vsvtaempresaid3 ,
																				  long AV360Jsonvehiclesaleswwds_65_vsvtavendedorid3 ,
																				  String AV361Jsonvehiclesaleswwds_66_vsvtamarcaid3 ,
																				  String AV362Jsonvehiclesaleswwds_67_vsvtavin3 ,
																				  long AV363Jsonvehiclesaleswwds_68_vsvtaclienterut3 ,
																				  String AV364Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3 ,
																				  short AV365Jsonvehiclesaleswwds_70_vsvtahomologado3 ,
																				  DateTime AV366Jsonvehiclesaleswwds_71_vsvtafechaentrega3 ,
																				  DateTime AV367Jsonvehiclesaleswwds_72_vsvtafechaentrega_to3 ,
																				  DateTime AV368Jsonvehiclesaleswwds_73_vsvtafechadocumento3 ,
																				  DateTime AV369Jsonvehiclesaleswwds_74_vsvtafechadocumento_to3 ,
																				  DateTime AV370Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3 ,
																				  DateTime AV371Jsonvehiclesaleswwds_76_vsvtaclientefechanacimiento_to3 ,
																				  DateTime AV372Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3 ,
																				  DateTime AV373Jsonvehiclesaleswwds_78_vsvtaprocesofechaenvio_to3 ,
																				  DateTime AV374Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3 ,
																				  DateTime AV375Jsonvehiclesaleswwds_80_vsvtareversafechadocumento_to3 ,
																				  DateTime AV376Jsonvehiclesaleswwds_81_vsvtacargafecha3 ,
																				  DateTime AV377Jsonvehiclesaleswwds_82_vsvtacargafecha_to3 ,
																				  String AV378Jsonvehiclesaleswwds_83_vsvtacargahora3 ,
																				  String AV380Jsonvehiclesaleswwds_85_tftbcountry_sel ,
																				  string AV379Jsonvehiclesaleswwds_84_tftbcountry ,
																				  String AV382Jsonvehiclesaleswwds_87_tfccsgrupoid_sel ,
																				  String AV381Jsonvehiclesaleswwds_86_tfccsgrupoid ,
																				  long AV383Jsonvehiclesaleswwds_88_tfvsvtasucursalid ,
																				  long AV384Jsonvehiclesaleswwds_89_tfvsvtasucursalid_to ,
																				  String AV386Jsonvehiclesaleswwds_91_tfvsvtasucursal_sel ,
																				  String AV385Jsonvehiclesaleswwds_90_tfvsvtasucursal ,
																				  String AV388Jsonvehiclesaleswwds_93_tfvsrecordid_sel ,
																				  String AV387Jsonvehiclesaleswwds_92_tfvsrecordid ,
																				  long AV389Jsonvehiclesaleswwds_94_tfvsvtaempresaid ,
																				  long AV390Jsonvehiclesaleswwds_95_tfvsvtaempresaid_to ,
																				  long AV391Jsonvehiclesaleswwds_96_tfvsvtavendedorid ,
																				  long AV392Jsonvehiclesaleswwds_97_tfvsvtavendedorid_to ,
																				  String AV394Jsonvehiclesaleswwds_99_tfvsvtamarcaid_sel ,
																				  String AV393Jsonvehiclesaleswwds_98_tfvsvtamarcaid ,
																				  String AV396Jsonvehiclesaleswwds_101_tfvsvtavin_sel ,
																				  String AV395Jsonvehiclesaleswwds_100_tfvsvtavin ,
																				  long AV397Jsonvehiclesaleswwds_102_tfvsvtaclienterut ,
																				  long AV398Jsonvehiclesaleswwds_103_tfvsvtaclienterut_to ,
																				  String AV400Jsonvehiclesaleswwds_105_tfvsvtaclienterazonsocial_sel ,
																				  String AV399Jsonvehiclesaleswwds_104_tfvsvtaclienterazonsocial ,
																				  short AV401Jsonvehiclesaleswwds_106_tfvsvtahomologado ,
																				  short AV402Jsonvehiclesaleswwds_107_tfvsvtahomologado_to ,
																				  DateTime AV403Jsonvehiclesaleswwds_108_tfvsvtafechaentrega ,
																				  DateTime AV404Jsonvehiclesaleswwds_109_tfvsvtafechaentrega_to ,
																				  DateTime AV405Jsonvehiclesaleswwds_110_tfvsvtafechadocumento ,
																				  DateTime AV406Jsonvehiclesaleswwds_111_tfvsvtafechadocumento_to ,
																				  DateTime AV407Jsonvehiclesaleswwds_112_tfvsvtaclientefechanacimiento ,
																				  DateTime AV408Jsonvehiclesaleswwds_113_tfvsvtaclientefechanacimiento_to ,
																				  DateTime AV409Jsonvehiclesaleswwds_114_tfvsvtaprocesofechaenvio ,
																				  DateTime AV410Jsonvehiclesaleswwds_115_tfvsvtaprocesofechaenvio_to ,
																				  DateTime AV411Jsonvehiclesaleswwds_116_tfvsvtareversafechadocumento ,
																				  DateTime AV412Jsonvehiclesaleswwds_117_tfvsvtareversafechadocumento_to ,
																				  DateTime AV413Jsonvehiclesaleswwds_118_tfvsvtacargafecha ,
																				  DateTime AV414Jsonvehiclesaleswwds_119_tfvsvtacargafecha_to ,
																				  String AV416Jsonvehiclesaleswwds_121_tfvsvtacargahora_sel ,
																				  String AV415Jsonvehiclesaleswwds_120_tfvsvtacargahora ,
																				  String A1tbCountry ,
																				  String A2VELRANEXGrupoID ,
																				  long A9VSvtaSucursalId ,
																				  String A101VSvtaSucursal ,
																				  String A8VSRecordId ,
																				  long A99VSvtaEmpresaId ,
																				  long A103VSvtaVendedorId ,
																				  String A320VSvtaMarcaId ,
																				  String A109VSvtaVin ,
																				  long A127VSvtaClienteRut ,
																				  String A130VSvtaClienteRazonSocial ,
																				  short A1168VSvtaHomologado ,
																				  DateTime A117VSvtaFechaEntrega ,
																				  DateTime A118VSvtaFechaDocumento ,
																				  DateTime A137VSvtaClienteFechaNacimiento ,
																				  DateTime A151VSvtaProcesoFechaEnvio ,
																				  DateTime A154VSvtaReversaFechaDocumento ,
																				  DateTime A1160VSvtaCargaFecha ,
																				  String A1161VSvtaCargaHora ,
																				  short AV14OrderedBy ,
																				  bool AV15OrderedDsc )
		{
			// Collects only the condition fragments. When no block applies, it stays empty and the
			// query counts every row in the table.
			StringBuilder scmdbuf = new StringBuilder();
			// Starts as the fixed count head and is extended in place; it is the only SQL text
			// returned.
			string sWhereString;
			// One slot per possible condition: 61 for each dynamic filter and 38 for the column
			// filters, which gives 221. C# zero-fills the array, so a 0 means the condition was
			// added and a 1 means it was skipped. Adding, removing or reordering a block shifts
			// every later slot index.
			short[] GXv_int1=new short[221];
			// Result holder: slot 0 gets the finished SQL string and slot 1 gets the short[] skip
			// flags.
			Object[] GXv_Object2=new Object[2];
			// The head has no WHERE keyword. Everything after the table name, including whatever
			// introduces and joins the conditions, comes from the text AddWhere writes into
			// scmdbuf.
			sWhereString = "SELECT COUNT(*) FROM [JsonVehicleSales]";
			// Dynamic filter 1 has no enabled flag, so it is checked on every call. Every one of
			// its blocks compares the selector against one upper-case literal with StrCmp, so a
			// selector of "tbcountry" in lower case matches nothing and all 61 of its slots get a
			// 1. Text values are right-trimmed before the emptiness test, so an all-blank value
			// counts as absent.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV298Jsonvehiclesaleswwds_3_tbcountry1)) ) )
			{
				// Operator 0 uses the bound value as the whole LIKE pattern, with no wildcard
				// added in the SQL. The placeholder is named @lV298..., not @AV298..., so the
				// value must be bound under that lV name.
				AddWhere(scmdbuf, "([tbCountry] like @lV298Jsonvehiclesaleswwds_3_tbcountry1)");
			}
			else
			{
				// Slot 0 is set whenever the selector is not TBCOUNTRY, the operator is not 0, or
				// the country text is blank.
				GXv_int1[0] = 1;
			}
			// Operator 1 for text columns. The selector and value tests match the previous block,
			// so for a given operator only one of the two adds a clause.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV298Jsonvehiclesaleswwds_3_tbcountry1)) ) )
			{
				// '%' is concatenated in front of the parameter inside the SQL. A bound value of
				// ABC becomes the pattern '%ABC', which accepts any leading text before ABC.
				AddWhere(scmdbuf, "([tbCountry] like '%' + @lV298Jsonvehiclesaleswwds_3_tbcountry1)");
			}
			else
			{
				// Slot 1 belongs to the operator-1 country condition. The next slots pair up the
				// same way, even index for operator 0 and odd index for operator 1, through the
				// text selectors.
				GXv_int1[1] = 1;
			}
			// Selector CCSGRUPOID filters the [VELRANEXGrupoID] column. The selector literal and
			// the column name differ, so a search for one name will not find the other.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV299Jsonvehiclesaleswwds_4_ccsgrupoid1)) ) )
			{
				// Same LIKE-as-given form as the country condition, applied to [VELRANEXGrupoID]
				// with the @lV299 placeholder.
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV299Jsonvehiclesaleswwds_4_ccsgrupoid1)");
			}
			else
			{
				// Slot 2 is flagged when the operator-0 group condition is not added, including
				// when the group text is blank.
				GXv_int1[2] = 1;
			}
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV299Jsonvehiclesaleswwds_4_ccsgrupoid1)) ) )
			{
				// Leading-wildcard form for the group column, used only when the operator code is
				// exactly 1.
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV299Jsonvehiclesaleswwds_4_ccsgrupoid1)");
			}
			else
			{
				// Slot 3 closes the group pair. Text selectors support only operators 0 and 1, so
				// codes 2 or 3 with a text selector add nothing.
				GXv_int1[3] = 1;
			}
			// Numeric selectors use operators 0, 1 and 2 for <, = and >. Zero stands for "no
			// value", so a branch id of 0 can never be filtered on, while a negative id passes the
			// test. With operator 0 and value 5, the clause is [VSvtaSucursalId] < 5.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSALID") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 && ( ! (0==AV300Jsonvehiclesaleswwds_5_vsvtasucursalid1) ) )
			{
				// For numeric conditions the placeholder keeps the argument's own AV name, unlike
				// the lV names used for LIKE patterns.
				AddWhere(scmdbuf, "([VSvtaSucursalId] < @AV300Jsonvehiclesaleswwds_5_vsvtasucursalid1)");
			}
			else
			{
				// Slot 4 is flagged unless the selector is VSVTASUCURSALID, the operator is 0 and
				// the id is non-zero.
				GXv_int1[4] = 1;
			}
			// Operator 1 is an exact match. With value 5 only rows whose [VSvtaSucursalId] equals
			// 5 are counted.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSALID") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 && ( ! (0==AV300Jsonvehiclesaleswwds_5_vsvtasucursalid1) ) )
			{
				// Adds the equality condition. Only one of the three id blocks can fire for a
				// given operator code.
				AddWhere(scmdbuf, "([VSvtaSucursalId] = @AV300Jsonvehiclesaleswwds_5_vsvtasucursalid1)");
			}
			else
			{
				// Slot 5 is flagged when the equality condition is not added.
				GXv_int1[5] = 1;
			}
			// Operator 2 is strictly greater, so value 5 admits 6 and up but not 5. Operator 3 has
			// no numeric block, so a code of 3 with this selector adds no clause at all.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSALID") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 && ( ! (0==AV300Jsonvehiclesaleswwds_5_vsvtasucursalid1) ) )
			{
				// Adds the strict lower bound on the branch id.
				AddWhere(scmdbuf, "([VSvtaSucursalId] > @AV300Jsonvehiclesaleswwds_5_vsvtasucursalid1)");
			}
			else
			{
				// Slot 6 ends the three numeric slots for the branch id.
				GXv_int1[6] = 1;
			}
			// A text selector on the [VSvtaSucursal] column, with the same two-operator pattern
			// and right-trimmed blank test.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSAL") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV301Jsonvehiclesaleswwds_6_vsvtasucursal1)) ) )
			{
				// Operator 0 uses the bound @lV301 value as the whole pattern against
				// [VSvtaSucursal].
				AddWhere(scmdbuf, "([VSvtaSucursal] like @lV301Jsonvehiclesaleswwds_6_vsvtasucursal1)");
			}
			else
			{
				// Slot 7 is flagged when no operator-0 branch-name clause is added.
				GXv_int1[7] = 1;
			}
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSAL") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV301Jsonvehiclesaleswwds_6_vsvtasucursal1)) ) )
			{
				// Leading '%' form. Operator 1 with value Norte would compare against '%Norte'.
				AddWhere(scmdbuf, "([VSvtaSucursal] like '%' + @lV301Jsonvehiclesaleswwds_6_vsvtasucursal1)");
			}
			else
			{
				// Slot 8 is the operator-1 branch-name slot.
				GXv_int1[8] = 1;
			}
			// Selector VSRECORDID filters [VSRecordId] as text through LIKE, not as a number, so
			// it uses the string emptiness test.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSRECORDID") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV302Jsonvehiclesaleswwds_7_vsrecordid1)) ) )
			{
				// Operator 0 pattern match on the record id with the @lV302 placeholder.
				AddWhere(scmdbuf, "([VSRecordId] like @lV302Jsonvehiclesaleswwds_7_vsrecordid1)");
			}
			else
			{
				// Slot 9 is reserved for the operator-0 record-id condition.
				GXv_int1[9] = 1;
			}
			// Operator 1 on the record id, adding the leading wildcard in the SQL.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSRECORDID") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV302Jsonvehiclesaleswwds_7_vsrecordid1)) ) )
			{
				AddWhere(scmdbuf, "([VSRecordId] like '%' + @lV302Jsonvehiclesaleswwds_7_vsrecordid1)");
			}
			else
			{
				// Slot 10 is flagged when the operator-1 record-id condition is skipped.
				GXv_int1[10] = 1;
			}
			// [VSvtaEmpresaId] takes the same three numeric operators as the branch id. An empresa
			// id of 0 means the filter is off.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAEMPRESAID") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 && ( ! (0==AV303Jsonvehiclesaleswwds_8_vsvtaempresaid1) ) )
			{
				// Operator 0 with value 12 gives [VSvtaEmpresaId] < 12, which counts ids 11 and
				// below.
				AddWhere(scmdbuf, "([VSvtaEmpresaId] < @AV303Jsonvehiclesaleswwds_8_vsvtaempresaid1)");
			}
			else
			{
				// Slot 11 is the strict-upper-bound slot for empresa.
				GXv_int1[11] = 1;
			}
			// Equality on [VSvtaEmpresaId] for operator 1.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAEMPRESAID") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 && ( ! (0==AV303Jsonvehiclesaleswwds_8_vsvtaempresaid1) ) )
			{
				AddWhere(scmdbuf, "([VSvtaEmpresaId] = @AV303Jsonvehiclesaleswwds_8_vsvtaempresaid1)");
			}
			else
			{
				// Slot 12 is the equality slot for empresa.
				GXv_int1[12] = 1;
			}
			// Operator 2, strictly greater than the given empresa id.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAEMPRESAID") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 && ( ! (0==AV303Jsonvehiclesaleswwds_8_vsvtaempresaid1) ) )
			{
				AddWhere(scmdbuf, "([VSvtaEmpresaId] > @AV303Jsonvehiclesaleswwds_8_vsvtaempresaid1)");
			}
			else
			{
				// Slot 13 closes the empresa triple. The vendor id uses slots 14 to 16 next.
				GXv_int1[13] = 1;
			}
			// [VSvtaVendedorId] follows the same numeric rules. Its value argument is long, so the
			// zero test is on a 64-bit value.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVENDEDORID") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 && ( ! (0==AV304Jsonvehiclesaleswwds_9_vsvtavendedorid1) ) )
			{
				// Operator 0 sets a strict upper bound on the vendor id.
				AddWhere(scmdbuf, "([VSvtaVendedorId] < @AV304Jsonvehiclesaleswwds_9_vsvtavendedorid1)");
			}
			else
			{
				// Slot 14 is the vendor strict-upper-bound slot.
				GXv_int1[14] = 1;
			}
			// Operator 1, vendor id equality.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVENDEDORID") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 && ( ! (0==AV304Jsonvehiclesaleswwds_9_vsvtavendedorid1) ) )
			{
				// Adds the exact vendor id match.
				AddWhere(scmdbuf, "([VSvtaVendedorId] = @AV304Jsonvehiclesaleswwds_9_vsvtavendedorid1)");
			}
			else
			{
				// Slot 15 is the vendor equality slot.
				GXv_int1[15] = 1;
			}
			// Operator 2, vendor id strictly greater than the value.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVENDEDORID") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 && ( ! (0==AV304Jsonvehiclesaleswwds_9_vsvtavendedorid1) ) )
			{
				AddWhere(scmdbuf, "([VSvtaVendedorId] > @AV304Jsonvehiclesaleswwds_9_vsvtavendedorid1)");
			}
			else
			{
				// Slot 16 is the last numeric slot before the text selectors for [VSvtaMarcaId]
				// and [VSvtaVin].
				GXv_int1[16] = 1;
			}
			// [VSvtaMarcaId] is compared as text through LIKE, even though its name ends in Id.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAMARCAID") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV305Jsonvehiclesaleswwds_10_vsvtamarcaid1)) ) )
			{
				// Operator 0 pattern match on the marca id with the @lV305 placeholder.
				AddWhere(scmdbuf, "([VSvtaMarcaId] like @lV305Jsonvehiclesaleswwds_10_vsvtamarcaid1)");
			}
			else
			{
				// Slot 17 is the operator-0 marca slot.
				GXv_int1[17] = 1;
			}
			// Operator 1, marca id with the leading wildcard.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAMARCAID") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV305Jsonvehiclesaleswwds_10_vsvtamarcaid1)) ) )
			{
				AddWhere(scmdbuf, "([VSvtaMarcaId] like '%' + @lV305Jsonvehiclesaleswwds_10_vsvtamarcaid1)");
			}
			else
			{
				// Slot 18 is the operator-1 marca slot.
				GXv_int1[18] = 1;
			}
			// The VSVTAVIN selector uses the text form on [VSvtaVin]. A value of all spaces is
			// treated as absent after RTrim.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVIN") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV306Jsonvehiclesaleswwds_11_vsvtavin1)) ) )
			{
				// Operator 0 pattern match on the VIN column.
				AddWhere(scmdbuf, "([VSvtaVin] like @lV306Jsonvehiclesaleswwds_11_vsvtavin1)");
			}
			else
			{
				// Slot 19 is the operator-0 VIN slot.
				GXv_int1[19] = 1;
			}
			// Operator 1 on VIN. '%' + value accepts anything before the given tail, for example a
			// trailing serial fragment.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVIN") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV306Jsonvehiclesaleswwds_11_vsvtavin1)) ) )
			{
				// Adds the leading-wildcard VIN condition.
				AddWhere(scmdbuf, "([VSvtaVin] like '%' + @lV306Jsonvehiclesaleswwds_11_vsvtavin1)");
			}
			else
			{
				// Slot 20 is the operator-1 VIN slot.
				GXv_int1[20] = 1;
			}
			// [VSvtaClienteRut] is numeric here and uses <, = and > with zero as "off". With
			// operator 0 and value 1000, the clause is [VSvtaClienteRut] < 1000.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERUT") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 && ( ! (0==AV307Jsonvehiclesaleswwds_12_vsvtaclienterut1) ) )
			{
				// Strict upper bound on the client rut.
				AddWhere(scmdbuf, "([VSvtaClienteRut] < @AV307Jsonvehiclesaleswwds_12_vsvtaclienterut1)");
			}
			else
			{
				// Slot 21 is the client-rut strict-upper-bound slot.
				GXv_int1[21] = 1;
			}
			// Operator 1, exact client rut.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERUT") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 && ( ! (0==AV307Jsonvehiclesaleswwds_12_vsvtaclienterut1) ) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRut] = @AV307Jsonvehiclesaleswwds_12_vsvtaclienterut1)");
			}
			else
			{
				// Slot 22 is the client-rut equality slot.
				GXv_int1[22] = 1;
			}
			// Operator 2, strictly greater than the client rut value.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERUT") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 && ( ! (0==AV307Jsonvehiclesaleswwds_12_vsvtaclienterut1) ) )
			{
				// Adds the strict lower bound on [VSvtaClienteRut].
				AddWhere(scmdbuf, "([VSvtaClienteRut] > @AV307Jsonvehiclesaleswwds_12_vsvtaclienterut1)");
			}
			else
			{
				// Slot 23 closes the client-rut triple.
				GXv_int1[23] = 1;
			}
			// [VSvtaClienteRazonSocial] takes the text form with operators 0 and 1.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERAZONSOCIAL") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV308Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1)) ) )
			{
				// Operator 0 pattern match on the razon social text with the @lV308 placeholder.
				AddWhere(scmdbuf, "([VSvtaClienteRazonSocial] like @lV308Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1)");
			}
			else
			{
				// Slot 24 is the operator-0 razon social slot.
				GXv_int1[24] = 1;
			}
			// Operator 1 on razon social, adding a leading wildcard.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERAZONSOCIAL") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV308Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1)) ) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRazonSocial] like '%' + @lV308Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1)");
			}
			else
			{
				// Slot 25 is the operator-1 razon social slot.
				GXv_int1[25] = 1;
			}
			// [VSvtaHomologado] is a short compared numerically. Zero counts as "no value", so the
			// dynamic filter cannot select rows where it equals 0 or use 0 as a bound.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAHOMOLOGADO") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 && ( ! (0==AV309Jsonvehiclesaleswwds_14_vsvtahomologado1) ) )
			{
				// Operator 0 gives a strict upper bound. Value 2 gives [VSvtaHomologado] < 2.
				AddWhere(scmdbuf, "([VSvtaHomologado] < @AV309Jsonvehiclesaleswwds_14_vsvtahomologado1)");
			}
			else
			{
				// Slot 26 is the homologado strict-upper-bound slot.
				GXv_int1[26] = 1;
			}
			// Operator 1, exact homologado value.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAHOMOLOGADO") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 && ( ! (0==AV309Jsonvehiclesaleswwds_14_vsvtahomologado1) ) )
			{
				AddWhere(scmdbuf, "([VSvtaHomologado] = @AV309Jsonvehiclesaleswwds_14_vsvtahomologado1)");
			}
			else
			{
				// Slot 27 is the homologado equality slot.
				GXv_int1[27] = 1;
			}
			// Operator 2, homologado strictly greater than the value.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAHOMOLOGADO") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 && ( ! (0==AV309Jsonvehiclesaleswwds_14_vsvtahomologado1) ) )
			{
				AddWhere(scmdbuf, "([VSvtaHomologado] > @AV309Jsonvehiclesaleswwds_14_vsvtahomologado1)");
			}
			else
			{
				// Slot 28 closes the last numeric triple of filter 1. The date selectors start
				// next and use five slots each.
				GXv_int1[28] = 1;
			}
			// Date selectors treat DateTime.MinValue as "no value" and accept operators 0 to 3.
			// Codes 0, 1 and 2 give <, = and > against the first date argument. Code 3 is a range
			// built from two independent bounds.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 && ( ! (DateTime.MinValue==AV310Jsonvehiclesaleswwds_15_vsvtafechaentrega1) ) )
			{
				// Strict comparison, so a row whose [VSvtaFechaEntrega] equals the given value is
				// not counted under operator 0.
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] < @AV310Jsonvehiclesaleswwds_15_vsvtafechaentrega1)");
			}
			else
			{
				// Slot 29 is the delivery-date strict-upper-bound slot.
				GXv_int1[29] = 1;
			}
			// Operator 1, equality on the delivery date.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 && ( ! (DateTime.MinValue==AV310Jsonvehiclesaleswwds_15_vsvtafechaentrega1) ) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] = @AV310Jsonvehiclesaleswwds_15_vsvtafechaentrega1)");
			}
			else
			{
				// Slot 30 is the delivery-date equality slot.
				GXv_int1[30] = 1;
			}
			// Operator 2, strictly after the given delivery date.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 && ( ! (DateTime.MinValue==AV310Jsonvehiclesaleswwds_15_vsvtafechaentrega1) ) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] > @AV310Jsonvehiclesaleswwds_15_vsvtafechaentrega1)");
			}
			else
			{
				// Slot 31 is the delivery-date strict-lower-bound slot.
				GXv_int1[31] = 1;
			}
			// Operator 3, lower half of the range: an inclusive >= on the from argument. It is
			// tested on its own, so a range with only a from date still adds this clause.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 && ( ! (DateTime.MinValue==AV310Jsonvehiclesaleswwds_15_vsvtafechaentrega1) ) )
			{
				// Inclusive lower bound. A row equal to the from value is counted.
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] >= @AV310Jsonvehiclesaleswwds_15_vsvtafechaentrega1)");
			}
			else
			{
				// Slot 32 is flagged when operator 3 is used without a from date, or when the
				// operator is not 3.
				GXv_int1[32] = 1;
			}
			// Operator 3, upper half, read from the separate _to argument. With from D1 and to D2
			// both set, both clauses are added. With D1 set and D2 at MinValue, only >= D1
			// applies. If D1 is later than D2, both clauses are still added and no row can satisfy
			// them.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 && ( ! (DateTime.MinValue==AV311Jsonvehiclesaleswwds_16_vsvtafechaentrega_to1) ) )
			{
				// Inclusive upper bound on [VSvtaFechaEntrega] through @AV311.
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] <= @AV311Jsonvehiclesaleswwds_16_vsvtafechaentrega_to1)");
			}
			else
			{
				// Slot 33 is the upper-range slot and the last of the five delivery-date slots.
				GXv_int1[33] = 1;
			}
			// [VSvtaFechaDocumento] uses the same five-condition date scheme, in slots 34 to 38.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 && ( ! (DateTime.MinValue==AV312Jsonvehiclesaleswwds_17_vsvtafechadocumento1) ) )
			{
				// Operator 0, strictly before the given document date.
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] < @AV312Jsonvehiclesaleswwds_17_vsvtafechadocumento1)");
			}
			else
			{
				// Slot 34 is the document-date strict-upper-bound slot.
				GXv_int1[34] = 1;
			}
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 && ( ! (DateTime.MinValue==AV312Jsonvehiclesaleswwds_17_vsvtafechadocumento1) ) )
			{
				// Operator 1, exact document date.
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] = @AV312Jsonvehiclesaleswwds_17_vsvtafechadocumento1)");
			}
			else
			{
				// Slot 35 is the document-date equality slot.
				GXv_int1[35] = 1;
			}
			// Operator 2, strictly after the document date.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 && ( ! (DateTime.MinValue==AV312Jsonvehiclesaleswwds_17_vsvtafechadocumento1) ) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] > @AV312Jsonvehiclesaleswwds_17_vsvtafechadocumento1)");
			}
			else
			{
				// Slot 36 is the document-date strict-lower-bound slot.
				GXv_int1[36] = 1;
			}
			// Operator 3, inclusive lower range bound from @AV312.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 && ( ! (DateTime.MinValue==AV312Jsonvehiclesaleswwds_17_vsvtafechadocumento1) ) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] >= @AV312Jsonvehiclesaleswwds_17_vsvtafechadocumento1)");
			}
			else
			{
				// Slot 37 is the document-date lower-range slot.
				GXv_int1[37] = 1;
			}
			// Operator 3, inclusive upper range bound from the _to argument @AV313. It is
			// independent of the lower bound.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 && ( ! (DateTime.MinValue==AV313Jsonvehiclesaleswwds_18_vsvtafechadocumento_to1) ) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] <= @AV313Jsonvehiclesaleswwds_18_vsvtafechadocumento_to1)");
			}
			else
			{
				// Slot 38 is the document-date upper-range slot.
				GXv_int1[38] = 1;
			}
			// Client birth date on [VSvtaClienteFechaNacimiento], with the five-condition date
			// scheme in slots 39 to 43.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 && ( ! (DateTime.MinValue==AV314Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1) ) )
			{
				// Operator 0 counts rows with a birth date strictly before the value.
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] < @AV314Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1)");
			}
			else
			{
				// Slot 39 is the birth-date strict-upper-bound slot.
				GXv_int1[39] = 1;
			}
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 && ( ! (DateTime.MinValue==AV314Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1) ) )
			{
				// Operator 1, exact birth date.
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] = @AV314Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1)");
			}
			else
			{
				// Slot 40 is the birth-date equality slot.
				GXv_int1[40] = 1;
			}
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 && ( ! (DateTime.MinValue==AV314Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1) ) )
			{
				// Operator 2, birth date strictly after the value.
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] > @AV314Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1)");
			}
			else
			{
				// Slot 41 is the birth-date strict-lower-bound slot.
				GXv_int1[41] = 1;
			}
			// Operator 3 lower bound on birth date, inclusive.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 && ( ! (DateTime.MinValue==AV314Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1) ) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] >= @AV314Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1)");
			}
			else
			{
				// Slot 42 is the birth-date lower-range slot.
				GXv_int1[42] = 1;
			}
			// Operator 3 upper bound on birth date, from the _to argument. Leaving it at MinValue
			// gives an open-ended range.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 && ( ! (DateTime.MinValue==AV315Jsonvehiclesaleswwds_20_vsvtaclientefechanacimiento_to1) ) )
			{
				// Adds the inclusive upper bound on the birth date.
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] <= @AV315Jsonvehiclesaleswwds_20_vsvtaclientefechanacimiento_to1)");
			}
			else
			{
				// Slot 43 is the birth-date upper-range slot.
				GXv_int1[43] = 1;
			}
			// [VSvtaProcesoFechaEnvio] uses the date scheme in slots 44 to 48.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 && ( ! (DateTime.MinValue==AV316Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1) ) )
			{
				// Operator 0, strictly before the given send date.
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] < @AV316Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1)");
			}
			else
			{
				// Slot 44 is the send-date strict-upper-bound slot.
				GXv_int1[44] = 1;
			}
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 && ( ! (DateTime.MinValue==AV316Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1) ) )
			{
				// Operator 1, send date equality.
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] = @AV316Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1)");
			}
			else
			{
				// Slot 45 is the send-date equality slot.
				GXv_int1[45] = 1;
			}
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 && ( ! (DateTime.MinValue==AV316Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1) ) )
			{
				// Operator 2, send date strictly after the value.
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] > @AV316Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1)");
			}
			else
			{
				// Slot 46 is the send-date strict-lower-bound slot.
				GXv_int1[46] = 1;
			}
			// Operator 3 lower bound on the send date.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 && ( ! (DateTime.MinValue==AV316Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1) ) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] >= @AV316Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1)");
			}
			else
			{
				// Slot 47 is the send-date lower-range slot.
				GXv_int1[47] = 1;
			}
			// Operator 3 upper bound on the send date, from @AV317.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 && ( ! (DateTime.MinValue==AV317Jsonvehiclesaleswwds_22_vsvtaprocesofechaenvio_to1) ) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] <= @AV317Jsonvehiclesaleswwds_22_vsvtaprocesofechaenvio_to1)");
			}
			else
			{
				GXv_int1[48] = 1;
			}
			// [VSvtaReversaFechaDocumento] uses the date scheme in slots 49 to 53.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 && ( ! (DateTime.MinValue==AV318Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1) ) )
			{
				// Operator 0, reversal document date strictly before the value.
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] < @AV318Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1)");
			}
			else
			{
				// Slot 49 is the reversal-date strict-upper-bound slot.
				GXv_int1[49] = 1;
			}
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 && ( ! (DateTime.MinValue==AV318Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1) ) )
			{
				// Operator 1, reversal date equality.
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] = @AV318Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1)");
			}
			else
			{
				// Slot 50 is the reversal-date equality slot.
				GXv_int1[50] = 1;
			}
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 && ( ! (DateTime.MinValue==AV318Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1) ) )
			{
				// Operator 2, reversal date strictly after the value.
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] > @AV318Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1)");
			}
			else
			{
				// Slot 51 is the reversal-date strict-lower-bound slot.
				GXv_int1[51] = 1;
			}
			// Operator 3 lower bound on the reversal date.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 && ( ! (DateTime.MinValue==AV318Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1) ) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] >= @AV318Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1)");
			}
			else
			{
				// Slot 52 is the reversal-date lower-range slot.
				GXv_int1[52] = 1;
			}
			// Operator 3 upper bound on the reversal date, from @AV319.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 && ( ! (DateTime.MinValue==AV319Jsonvehiclesaleswwds_24_vsvtareversafechadocumento_to1) ) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] <= @AV319Jsonvehiclesaleswwds_24_vsvtareversafechadocumento_to1)");
			}
			else
			{
				// Slot 53 is the reversal-date upper-range slot.
				GXv_int1[53] = 1;
			}
			// [VSvtaCargaFecha] is the last date selector of filter 1, in slots 54 to 58.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 && ( ! (DateTime.MinValue==AV320Jsonvehiclesaleswwds_25_vsvtacargafecha1) ) )
			{
				// Operator 0, load date strictly before the value.
				AddWhere(scmdbuf, "([VSvtaCargaFecha] < @AV320Jsonvehiclesaleswwds_25_vsvtacargafecha1)");
			}
			else
			{
				// Slot 54 is the load-date strict-upper-bound slot.
				GXv_int1[54] = 1;
			}
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 && ( ! (DateTime.MinValue==AV320Jsonvehiclesaleswwds_25_vsvtacargafecha1) ) )
			{
				// Operator 1, load date equality.
				AddWhere(scmdbuf, "([VSvtaCargaFecha] = @AV320Jsonvehiclesaleswwds_25_vsvtacargafecha1)");
			}
			else
			{
				// Slot 55 is the load-date equality slot.
				GXv_int1[55] = 1;
			}
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 && ( ! (DateTime.MinValue==AV320Jsonvehiclesaleswwds_25_vsvtacargafecha1) ) )
			{
				// Operator 2, load date strictly after the value.
				AddWhere(scmdbuf, "([VSvtaCargaFecha] > @AV320Jsonvehiclesaleswwds_25_vsvtacargafecha1)");
			}
			else
			{
				// Slot 56 is the load-date strict-lower-bound slot.
				GXv_int1[56] = 1;
			}
			// Operator 3 lower bound on the load date.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 && ( ! (DateTime.MinValue==AV320Jsonvehiclesaleswwds_25_vsvtacargafecha1) ) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] >= @AV320Jsonvehiclesaleswwds_25_vsvtacargafecha1)");
			}
			else
			{
				// Slot 57 is the load-date lower-range slot.
				GXv_int1[57] = 1;
			}
			// Operator 3 upper bound on the load date, from @AV321.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 && ( ! (DateTime.MinValue==AV321Jsonvehiclesaleswwds_26_vsvtacargafecha_to1) ) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] <= @AV321Jsonvehiclesaleswwds_26_vsvtacargafecha_to1)");
			}
			else
			{
				// Slot 58 is the load-date upper-range slot.
				GXv_int1[58] = 1;
			}
			// [VSvtaCargaHora] is matched as text with LIKE, not as a time. Operators 2 and 3 add
			// nothing for it.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAHORA") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV322Jsonvehiclesaleswwds_27_vsvtacargahora1)) ) )
			{
				// Operator 0 pattern match on the load hour text with the @lV322 placeholder.
				AddWhere(scmdbuf, "([VSvtaCargaHora] like @lV322Jsonvehiclesaleswwds_27_vsvtacargahora1)");
			}
			else
			{
				// Slot 59 is the operator-0 load-hour slot.
				GXv_int1[59] = 1;
			}
			// Operator 1 on the load hour, with a leading wildcard.
			if ( StringUtil.StrCmp(AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAHORA") == 0 && AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV322Jsonvehiclesaleswwds_27_vsvtacargahora1)) ) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaHora] like '%' + @lV322Jsonvehiclesaleswwds_27_vsvtacargahora1)");
			}
			else
			{
				// Slot 60 is the last slot of filter 1. At most two of slots 0 to 60 stay 0, and
				// two only for a date selector with operator 3.
				GXv_int1[60] = 1;
			}
			// Dynamic filter 2 repeats filter 1's 61 blocks in the same order, but each block also
			// requires the enabled flag. When that flag is false, slots 61 to 121 are all set to 1
			// whatever the selector and values hold. Slot numbers equal filter 1's plus 61.
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "TBCOUNTRY") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV326Jsonvehiclesaleswwds_31_tbcountry2)) ) )
			{
				// Operator 0 country pattern for filter 2, using the @lV326 placeholder.
				AddWhere(scmdbuf, "([tbCountry] like @lV326Jsonvehiclesaleswwds_31_tbcountry2)");
			}
			else
			{
				// Slot 61 mirrors slot 0.
				GXv_int1[61] = 1;
			}
			// Operator 1 country match for filter 2, with the leading wildcard.
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "TBCOUNTRY") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV326Jsonvehiclesaleswwds_31_tbcountry2)) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like '%' + @lV326Jsonvehiclesaleswwds_31_tbcountry2)");
			}
			else
			{
				// Slot 62 mirrors slot 1.
				GXv_int1[62] = 1;
			}
			// The CCSGRUPOID selector again maps to [VELRANEXGrupoID] for filter 2.
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "CCSGRUPOID") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV327Jsonvehiclesaleswwds_32_ccsgrupoid2)) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV327Jsonvehiclesaleswwds_32_ccsgrupoid2)");
			}
			else
			{
				// Slot 63 mirrors slot 2.
				GXv_int1[63] = 1;
			}
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "CCSGRUPOID") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV327Jsonvehiclesaleswwds_32_ccsgrupoid2)) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV327Jsonvehiclesaleswwds_32_ccsgrupoid2)");
			}
			else
			{
				GXv_int1[64] = 1;
			}
			// Branch id comparisons for filter 2. If filter 1 and filter 2 both target
			// [VSvtaSucursalId], both clauses are added. For example, filter 1 with > 5 and filter
			// 2 with < 9 together count ids 6 to 8.
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSALID") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 && ( ! (0==AV328Jsonvehiclesaleswwds_33_vsvtasucursalid2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaSucursalId] < @AV328Jsonvehiclesaleswwds_33_vsvtasucursalid2)");
			}
			else
			{
				// Slot 65 mirrors slot 4.
				GXv_int1[65] = 1;
			}
			// Filter 2 branch id equality.
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSALID") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 && ( ! (0==AV328Jsonvehiclesaleswwds_33_vsvtasucursalid2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaSucursalId] = @AV328Jsonvehiclesaleswwds_33_vsvtasucursalid2)");
			}
			else
			{
				GXv_int1[66] = 1;
			}
			// Filter 2 branch id, strictly greater.
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSALID") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 && ( ! (0==AV328Jsonvehiclesaleswwds_33_vsvtasucursalid2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaSucursalId] > @AV328Jsonvehiclesaleswwds_33_vsvtasucursalid2)");
			}
			else
			{
				// Slot 67 mirrors slot 6.
				GXv_int1[67] = 1;
			}
			// Filter 2 branch name, text pattern forms.
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSAL") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV329Jsonvehiclesaleswwds_34_vsvtasucursal2)) ) )
			{
				AddWhere(scmdbuf, "([VSvtaSucursal] like @lV329Jsonvehiclesaleswwds_34_vsvtasucursal2)");
			}
			else
			{
				// Slot 68 mirrors slot 7.
				GXv_int1[68] = 1;
			}
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSAL") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV329Jsonvehiclesaleswwds_34_vsvtasucursal2)) ) )
			{
				AddWhere(scmdbuf, "([VSvtaSucursal] like '%' + @lV329Jsonvehiclesaleswwds_34_vsvtasucursal2)");
			}
			else
			{
				GXv_int1[69] = 1;
			}
			// Filter 2 record id as text pattern.
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSRECORDID") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV330Jsonvehiclesaleswwds_35_vsrecordid2)) ) )
			{
				AddWhere(scmdbuf, "([VSRecordId] like @lV330Jsonvehiclesaleswwds_35_vsrecordid2)");
			}
			else
			{
				// Slot 70 mirrors slot 9.
				GXv_int1[70] = 1;
			}
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSRECORDID") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV330Jsonvehiclesaleswwds_35_vsrecordid2)) ) )
			{
				AddWhere(scmdbuf, "([VSRecordId] like '%' + @lV330Jsonvehiclesaleswwds_35_vsrecordid2)");
			}
			else
			{
				GXv_int1[71] = 1;
			}
			// Filter 2 empresa id with <, = and >, where zero means off.
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAEMPRESAID") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 && ( ! (0==AV331Jsonvehiclesaleswwds_36_vsvtaempresaid2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaEmpresaId] < @AV331Jsonvehiclesaleswwds_36_vsvtaempresaid2)");
			}
			else
			{
				// Slot 72 mirrors slot 11.
				GXv_int1[72] = 1;
			}
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAEMPRESAID") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 && ( ! (0==AV331Jsonvehiclesaleswwds_36_vsvtaempresaid2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaEmpresaId] = @AV331Jsonvehiclesaleswwds_36_vsvtaempresaid2)");
			}
			else
			{
				GXv_int1[73] = 1;
			}
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAEMPRESAID") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 && ( ! (0==AV331Jsonvehiclesaleswwds_36_vsvtaempresaid2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaEmpresaId] > @AV331Jsonvehiclesaleswwds_36_vsvtaempresaid2)");
			}
			else
			{
				GXv_int1[74] = 1;
			}
			// Filter 2 vendor id comparisons, in slots 75 to 77.
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVENDEDORID") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 && ( ! (0==AV332Jsonvehiclesaleswwds_37_vsvtavendedorid2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaVendedorId] < @AV332Jsonvehiclesaleswwds_37_vsvtavendedorid2)");
			}
			else
			{
				// Slot 75 mirrors slot 14.
				GXv_int1[75] = 1;
			}
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVENDEDORID") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 && ( ! (0==AV332Jsonvehiclesaleswwds_37_vsvtavendedorid2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaVendedorId] = @AV332Jsonvehiclesaleswwds_37_vsvtavendedorid2)");
			}
			else
			{
				GXv_int1[76] = 1;
			}
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVENDEDORID") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 && ( ! (0==AV332Jsonvehiclesaleswwds_37_vsvtavendedorid2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaVendedorId] > @AV332Jsonvehiclesaleswwds_37_vsvtavendedorid2)");
			}
			else
			{
				GXv_int1[77] = 1;
			}
			// Filter 2 marca id as text.
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAMARCAID") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV333Jsonvehiclesaleswwds_38_vsvtamarcaid2)) ) )
			{
				AddWhere(scmdbuf, "([VSvtaMarcaId] like @lV333Jsonvehiclesaleswwds_38_vsvtamarcaid2)");
			}
			else
			{
				// Slot 78 mirrors slot 17.
				GXv_int1[78] = 1;
			}
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAMARCAID") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV333Jsonvehiclesaleswwds_38_vsvtamarcaid2)) ) )
			{
				AddWhere(scmdbuf, "([VSvtaMarcaId] like '%' + @lV333Jsonvehiclesaleswwds_38_vsvtamarcaid2)");
			}
			else
			{
				GXv_int1[79] = 1;
			}
			// Filter 2 VIN text pattern, in slots 80 and 81.
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVIN") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV334Jsonvehiclesaleswwds_39_vsvtavin2)) ) )
			{
				AddWhere(scmdbuf, "([VSvtaVin] like @lV334Jsonvehiclesaleswwds_39_vsvtavin2)");
			}
			else
			{
				// Slot 80 mirrors slot 19.
				GXv_int1[80] = 1;
			}
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVIN") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV334Jsonvehiclesaleswwds_39_vsvtavin2)) ) )
			{
				AddWhere(scmdbuf, "([VSvtaVin] like '%' + @lV334Jsonvehiclesaleswwds_39_vsvtavin2)");
			}
			else
			{
				GXv_int1[81] = 1;
			}
			// Filter 2 client rut numeric comparisons, in slots 82 to 84.
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERUT") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 && ( ! (0==AV335Jsonvehiclesaleswwds_40_vsvtaclienterut2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRut] < @AV335Jsonvehiclesaleswwds_40_vsvtaclienterut2)");
			}
			else
			{
				// Slot 82 mirrors slot 21.
				GXv_int1[82] = 1;
			}
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERUT") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 && ( ! (0==AV335Jsonvehiclesaleswwds_40_vsvtaclienterut2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRut] = @AV335Jsonvehiclesaleswwds_40_vsvtaclienterut2)");
			}
			else
			{
				GXv_int1[83] = 1;
			}
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERUT") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 && ( ! (0==AV335Jsonvehiclesaleswwds_40_vsvtaclienterut2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRut] > @AV335Jsonvehiclesaleswwds_40_vsvtaclienterut2)");
			}
			else
			{
				GXv_int1[84] = 1;
			}
			// Filter 2 razon social text pattern.
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERAZONSOCIAL") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV336Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2)) ) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRazonSocial] like @lV336Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2)");
			}
			else
			{
				// Slot 85 mirrors slot 24.
				GXv_int1[85] = 1;
			}
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERAZONSOCIAL") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV336Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2)) ) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRazonSocial] like '%' + @lV336Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2)");
			}
			else
			{
				GXv_int1[86] = 1;
			}
			// Filter 2 homologado comparisons, with 0 treated as absent.
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAHOMOLOGADO") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 && ( ! (0==AV337Jsonvehiclesaleswwds_42_vsvtahomologado2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaHomologado] < @AV337Jsonvehiclesaleswwds_42_vsvtahomologado2)");
			}
			else
			{
				// Slot 87 mirrors slot 26.
				GXv_int1[87] = 1;
			}
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAHOMOLOGADO") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 && ( ! (0==AV337Jsonvehiclesaleswwds_42_vsvtahomologado2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaHomologado] = @AV337Jsonvehiclesaleswwds_42_vsvtahomologado2)");
			}
			else
			{
				GXv_int1[88] = 1;
			}
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAHOMOLOGADO") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 && ( ! (0==AV337Jsonvehiclesaleswwds_42_vsvtahomologado2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaHomologado] > @AV337Jsonvehiclesaleswwds_42_vsvtahomologado2)");
			}
			else
			{
				GXv_int1[89] = 1;
			}
			// Filter 2 delivery-date scheme, in slots 90 to 94.
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 && ( ! (DateTime.MinValue==AV338Jsonvehiclesaleswwds_43_vsvtafechaentrega2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] < @AV338Jsonvehiclesaleswwds_43_vsvtafechaentrega2)");
			}
			else
			{
				// Slot 90 mirrors slot 29.
				GXv_int1[90] = 1;
			}
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 && ( ! (DateTime.MinValue==AV338Jsonvehiclesaleswwds_43_vsvtafechaentrega2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] = @AV338Jsonvehiclesaleswwds_43_vsvtafechaentrega2)");
			}
			else
			{
				GXv_int1[91] = 1;
			}
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 && ( ! (DateTime.MinValue==AV338Jsonvehiclesaleswwds_43_vsvtafechaentrega2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] > @AV338Jsonvehiclesaleswwds_43_vsvtafechaentrega2)");
			}
			else
			{
				GXv_int1[92] = 1;
			}
			// Filter 2 operator 3, lower delivery bound.
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 && ( ! (DateTime.MinValue==AV338Jsonvehiclesaleswwds_43_vsvtafechaentrega2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] >= @AV338Jsonvehiclesaleswwds_43_vsvtafechaentrega2)");
			}
			else
			{
				GXv_int1[93] = 1;
			}
			// Filter 2 operator 3, upper delivery bound from the _to argument @AV339.
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 && ( ! (DateTime.MinValue==AV339Jsonvehiclesaleswwds_44_vsvtafechaentrega_to2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] <= @AV339Jsonvehiclesaleswwds_44_vsvtafechaentrega_to2)");
			}
			else
			{
				// Slot 94 mirrors slot 33.
				GXv_int1[94] = 1;
			}
			// Filter 2 document-date scheme, in slots 95 to 99.
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 && ( ! (DateTime.MinValue==AV340Jsonvehiclesaleswwds_45_vsvtafechadocumento2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] < @AV340Jsonvehiclesaleswwds_45_vsvtafechadocumento2)");
			}
			else
			{
				// Slot 95 mirrors slot 34.
				GXv_int1[95] = 1;
			}
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 && ( ! (DateTime.MinValue==AV340Jsonvehiclesaleswwds_45_vsvtafechadocumento2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] = @AV340Jsonvehiclesaleswwds_45_vsvtafechadocumento2)");
			}
			else
			{
				GXv_int1[96] = 1;
			}
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 && ( ! (DateTime.MinValue==AV340Jsonvehiclesaleswwds_45_vsvtafechadocumento2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] > @AV340Jsonvehiclesaleswwds_45_vsvtafechadocumento2)");
			}
			else
			{
				GXv_int1[97] = 1;
			}
			// Filter 2 document date, inclusive lower range bound.
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 && ( ! (DateTime.MinValue==AV340Jsonvehiclesaleswwds_45_vsvtafechadocumento2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] >= @AV340Jsonvehiclesaleswwds_45_vsvtafechadocumento2)");
			}
			else
			{
				GXv_int1[98] = 1;
			}
			// Filter 2 document date, inclusive upper range bound from @AV341.
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 && ( ! (DateTime.MinValue==AV341Jsonvehiclesaleswwds_46_vsvtafechadocumento_to2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] <= @AV341Jsonvehiclesaleswwds_46_vsvtafechadocumento_to2)");
			}
			else
			{
				// Slot 99 mirrors slot 38.
				GXv_int1[99] = 1;
			}
			// Filter 2 birth-date scheme, in slots 100 to 104.
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 && ( ! (DateTime.MinValue==AV342Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] < @AV342Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2)");
			}
			else
			{
				// Slot 100 mirrors slot 39.
				GXv_int1[100] = 1;
			}
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 && ( ! (DateTime.MinValue==AV342Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] = @AV342Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2)");
			}
			else
			{
				GXv_int1[101] = 1;
			}
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 && ( ! (DateTime.MinValue==AV342Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] > @AV342Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2)");
			}
			else
			{
				GXv_int1[102] = 1;
			}
			// Filter 2 birth date, lower range bound.
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 && ( ! (DateTime.MinValue==AV342Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] >= @AV342Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2)");
			}
			else
			{
				GXv_int1[103] = 1;
			}
			// Filter 2 birth date, upper range bound from @AV343.
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 && ( ! (DateTime.MinValue==AV343Jsonvehiclesaleswwds_48_vsvtaclientefechanacimiento_to2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] <= @AV343Jsonvehiclesaleswwds_48_vsvtaclientefechanacimiento_to2)");
			}
			else
			{
				// Slot 104 mirrors slot 43.
				GXv_int1[104] = 1;
			}
			// Filter 2 send-date scheme, in slots 105 to 109.
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 && ( ! (DateTime.MinValue==AV344Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] < @AV344Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2)");
			}
			else
			{
				// Slot 105 mirrors slot 44.
				GXv_int1[105] = 1;
			}
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 && ( ! (DateTime.MinValue==AV344Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] = @AV344Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int1[106] = 1;
			}
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 && ( ! (DateTime.MinValue==AV344Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] > @AV344Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int1[107] = 1;
			}
			// Filter 2 send date, lower range bound.
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 && ( ! (DateTime.MinValue==AV344Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] >= @AV344Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int1[108] = 1;
			}
			// Filter 2 send date, upper range bound from @AV345.
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 && ( ! (DateTime.MinValue==AV345Jsonvehiclesaleswwds_50_vsvtaprocesofechaenvio_to2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] <= @AV345Jsonvehiclesaleswwds_50_vsvtaprocesofechaenvio_to2)");
			}
			else
			{
				// Slot 109 mirrors slot 48.
				GXv_int1[109] = 1;
			}
			// Filter 2 reversal-date scheme, in slots 110 to 114.
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 && ( ! (DateTime.MinValue==AV346Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] < @AV346Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2)");
			}
			else
			{
				// Slot 110 mirrors slot 49.
				GXv_int1[110] = 1;
			}
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 && ( ! (DateTime.MinValue==AV346Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] = @AV346Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2)");
			}
			else
			{
				GXv_int1[111] = 1;
			}
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 && ( ! (DateTime.MinValue==AV346Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] > @AV346Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2)");
			}
			else
			{
				GXv_int1[112] = 1;
			}
			// Filter 2 reversal date, lower range bound.
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 && ( ! (DateTime.MinValue==AV346Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] >= @AV346Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2)");
			}
			else
			{
				GXv_int1[113] = 1;
			}
			// Filter 2 reversal date, upper range bound from @AV347.
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 && ( ! (DateTime.MinValue==AV347Jsonvehiclesaleswwds_52_vsvtareversafechadocumento_to2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] <= @AV347Jsonvehiclesaleswwds_52_vsvtareversafechadocumento_to2)");
			}
			else
			{
				// Slot 114 mirrors slot 53.
				GXv_int1[114] = 1;
			}
			// Filter 2 load-date scheme, in slots 115 to 119.
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 && ( ! (DateTime.MinValue==AV348Jsonvehiclesaleswwds_53_vsvtacargafecha2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] < @AV348Jsonvehiclesaleswwds_53_vsvtacargafecha2)");
			}
			else
			{
				// Slot 115 mirrors slot 54.
				GXv_int1[115] = 1;
			}
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 && ( ! (DateTime.MinValue==AV348Jsonvehiclesaleswwds_53_vsvtacargafecha2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] = @AV348Jsonvehiclesaleswwds_53_vsvtacargafecha2)");
			}
			else
			{
				GXv_int1[116] = 1;
			}
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 && ( ! (DateTime.MinValue==AV348Jsonvehiclesaleswwds_53_vsvtacargafecha2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] > @AV348Jsonvehiclesaleswwds_53_vsvtacargafecha2)");
			}
			else
			{
				GXv_int1[117] = 1;
			}
			// Filter 2 load date, lower range bound.
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 && ( ! (DateTime.MinValue==AV348Jsonvehiclesaleswwds_53_vsvtacargafecha2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] >= @AV348Jsonvehiclesaleswwds_53_vsvtacargafecha2)");
			}
			else
			{
				GXv_int1[118] = 1;
			}
			// Filter 2 load date, upper range bound from @AV349.
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 && ( ! (DateTime.MinValue==AV349Jsonvehiclesaleswwds_54_vsvtacargafecha_to2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] <= @AV349Jsonvehiclesaleswwds_54_vsvtacargafecha_to2)");
			}
			else
			{
				// Slot 119 mirrors slot 58.
				GXv_int1[119] = 1;
			}
			// Filter 2 load hour as text with operator 0.
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAHORA") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV350Jsonvehiclesaleswwds_55_vsvtacargahora2)) ) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaHora] like @lV350Jsonvehiclesaleswwds_55_vsvtacargahora2)");
			}
			else
			{
				// Slot 120 mirrors slot 59.
				GXv_int1[120] = 1;
			}
			// Filter 2 load hour with the leading wildcard.
			if ( AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAHORA") == 0 && AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV350Jsonvehiclesaleswwds_55_vsvtacargahora2)) ) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaHora] like '%' + @lV350Jsonvehiclesaleswwds_55_vsvtacargahora2)");
			}
			else
			{
				// Slot 121 closes filter 2's block of 61 slots.
				GXv_int1[121] = 1;
			}
			// Dynamic filter 3 is the third copy of the 61 blocks and is gated by its own enabled
			// flag. Slot numbers are filter 1's plus 122. Filter 3 is tested even when filter 2 is
			// disabled, since its gate does not depend on filter 2's flag.
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "TBCOUNTRY") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV354Jsonvehiclesaleswwds_59_tbcountry3)) ) )
			{
				// Operator 0 country pattern for filter 3, using @lV354.
				AddWhere(scmdbuf, "([tbCountry] like @lV354Jsonvehiclesaleswwds_59_tbcountry3)");
			}
			else
			{
				// Slot 122 mirrors slot 0.
				GXv_int1[122] = 1;
			}
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "TBCOUNTRY") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV354Jsonvehiclesaleswwds_59_tbcountry3)) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like '%' + @lV354Jsonvehiclesaleswwds_59_tbcountry3)");
			}
			else
			{
				GXv_int1[123] = 1;
			}
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "CCSGRUPOID") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV355Jsonvehiclesaleswwds_60_ccsgrupoid3)) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV355Jsonvehiclesaleswwds_60_ccsgrupoid3)");
			}
			else
			{
				GXv_int1[124] = 1;
			}
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "CCSGRUPOID") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV355Jsonvehiclesaleswwds_60_ccsgrupoid3)) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV355Jsonvehiclesaleswwds_60_ccsgrupoid3)");
			}
			else
			{
				GXv_int1[125] = 1;
			}
			// Filter 3 branch id comparisons, in slots 126 to 128.
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSALID") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 && ( ! (0==AV356Jsonvehiclesaleswwds_61_vsvtasucursalid3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaSucursalId] < @AV356Jsonvehiclesaleswwds_61_vsvtasucursalid3)");
			}
			else
			{
				// Slot 126 mirrors slot 4.
				GXv_int1[126] = 1;
			}
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSALID") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 && ( ! (0==AV356Jsonvehiclesaleswwds_61_vsvtasucursalid3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaSucursalId] = @AV356Jsonvehiclesaleswwds_61_vsvtasucursalid3)");
			}
			else
			{
				GXv_int1[127] = 1;
			}
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSALID") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 && ( ! (0==AV356Jsonvehiclesaleswwds_61_vsvtasucursalid3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaSucursalId] > @AV356Jsonvehiclesaleswwds_61_vsvtasucursalid3)");
			}
			else
			{
				GXv_int1[128] = 1;
			}
			// Filter 3 branch name as text.
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSAL") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV357Jsonvehiclesaleswwds_62_vsvtasucursal3)) ) )
			{
				AddWhere(scmdbuf, "([VSvtaSucursal] like @lV357Jsonvehiclesaleswwds_62_vsvtasucursal3)");
			}
			else
			{
				// Slot 129 mirrors slot 7.
				GXv_int1[129] = 1;
			}
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSAL") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV357Jsonvehiclesaleswwds_62_vsvtasucursal3)) ) )
			{
				AddWhere(scmdbuf, "([VSvtaSucursal] like '%' + @lV357Jsonvehiclesaleswwds_62_vsvtasucursal3)");
			}
			else
			{
				GXv_int1[130] = 1;
			}
			// Filter 3 record id as text.
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSRECORDID") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV358Jsonvehiclesaleswwds_63_vsrecordid3)) ) )
			{
				AddWhere(scmdbuf, "([VSRecordId] like @lV358Jsonvehiclesaleswwds_63_vsrecordid3)");
			}
			else
			{
				// Slot 131 mirrors slot 9.
				GXv_int1[131] = 1;
			}
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSRECORDID") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV358Jsonvehiclesaleswwds_63_vsrecordid3)) ) )
			{
				AddWhere(scmdbuf, "([VSRecordId] like '%' + @lV358Jsonvehiclesaleswwds_63_vsrecordid3)");
			}
			else
			{
				GXv_int1[132] = 1;
			}
			// Filter 3 empresa id comparisons.
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAEMPRESAID") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 && ( ! (0==AV359Jsonvehiclesaleswwds_64_vsvtaempresaid3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaEmpresaId] < @AV359Jsonvehiclesaleswwds_64_vsvtaempresaid3)");
			}
			else
			{
				// Slot 133 mirrors slot 11.
				GXv_int1[133] = 1;
			}
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAEMPRESAID") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 && ( ! (0==AV359Jsonvehiclesaleswwds_64_vsvtaempresaid3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaEmpresaId] = @AV359Jsonvehiclesaleswwds_64_vsvtaempresaid3)");
			}
			else
			{
				GXv_int1[134] = 1;
			}
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAEMPRESAID") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 && ( ! (0==AV359Jsonvehiclesaleswwds_64_vsvtaempresaid3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaEmpresaId] > @AV359Jsonvehiclesaleswwds_64_vsvtaempresaid3)");
			}
			else
			{
				GXv_int1[135] = 1;
			}
			// Filter 3 vendor id comparisons.
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVENDEDORID") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 && ( ! (0==AV360Jsonvehiclesaleswwds_65_vsvtavendedorid3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaVendedorId] < @AV360Jsonvehiclesaleswwds_65_vsvtavendedorid3)");
			}
			else
			{
				// Slot 136 mirrors slot 14.
				GXv_int1[136] = 1;
			}
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVENDEDORID") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 && ( ! (0==AV360Jsonvehiclesaleswwds_65_vsvtavendedorid3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaVendedorId] = @AV360Jsonvehiclesaleswwds_65_vsvtavendedorid3)");
			}
			else
			{
				GXv_int1[137] = 1;
			}
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVENDEDORID") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 && ( ! (0==AV360Jsonvehiclesaleswwds_65_vsvtavendedorid3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaVendedorId] > @AV360Jsonvehiclesaleswwds_65_vsvtavendedorid3)");
			}
			else
			{
				GXv_int1[138] = 1;
			}
			// Filter 3 marca id as text.
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAMARCAID") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV361Jsonvehiclesaleswwds_66_vsvtamarcaid3)) ) )
			{
				AddWhere(scmdbuf, "([VSvtaMarcaId] like @lV361Jsonvehiclesaleswwds_66_vsvtamarcaid3)");
			}
			else
			{
				// Slot 139 mirrors slot 17.
				GXv_int1[139] = 1;
			}
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAMARCAID") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV361Jsonvehiclesaleswwds_66_vsvtamarcaid3)) ) )
			{
				AddWhere(scmdbuf, "([VSvtaMarcaId] like '%' + @lV361Jsonvehiclesaleswwds_66_vsvtamarcaid3)");
			}
			else
			{
				GXv_int1[140] = 1;
			}
			// Filter 3 VIN as text.
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVIN") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV362Jsonvehiclesaleswwds_67_vsvtavin3)) ) )
			{
				AddWhere(scmdbuf, "([VSvtaVin] like @lV362Jsonvehiclesaleswwds_67_vsvtavin3)");
			}
			else
			{
				// Slot 141 mirrors slot 19.
				GXv_int1[141] = 1;
			}
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVIN") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV362Jsonvehiclesaleswwds_67_vsvtavin3)) ) )
			{
				AddWhere(scmdbuf, "([VSvtaVin] like '%' + @lV362Jsonvehiclesaleswwds_67_vsvtavin3)");
			}
			else
			{
				GXv_int1[142] = 1;
			}
			// Filter 3 client rut comparisons.
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERUT") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 && ( ! (0==AV363Jsonvehiclesaleswwds_68_vsvtaclienterut3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRut] < @AV363Jsonvehiclesaleswwds_68_vsvtaclienterut3)");
			}
			else
			{
				// Slot 143 mirrors slot 21.
				GXv_int1[143] = 1;
			}
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERUT") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 && ( ! (0==AV363Jsonvehiclesaleswwds_68_vsvtaclienterut3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRut] = @AV363Jsonvehiclesaleswwds_68_vsvtaclienterut3)");
			}
			else
			{
				GXv_int1[144] = 1;
			}
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERUT") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 && ( ! (0==AV363Jsonvehiclesaleswwds_68_vsvtaclienterut3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRut] > @AV363Jsonvehiclesaleswwds_68_vsvtaclienterut3)");
			}
			else
			{
				GXv_int1[145] = 1;
			}
			// Filter 3 razon social as text.
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERAZONSOCIAL") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV364Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3)) ) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRazonSocial] like @lV364Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3)");
			}
			else
			{
				// Slot 146 mirrors slot 24.
				GXv_int1[146] = 1;
			}
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERAZONSOCIAL") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV364Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3)) ) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRazonSocial] like '%' + @lV364Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3)");
			}
			else
			{
				GXv_int1[147] = 1;
			}
			// Filter 3 homologado comparisons.
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAHOMOLOGADO") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 && ( ! (0==AV365Jsonvehiclesaleswwds_70_vsvtahomologado3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaHomologado] < @AV365Jsonvehiclesaleswwds_70_vsvtahomologado3)");
			}
			else
			{
				// Slot 148 mirrors slot 26.
				GXv_int1[148] = 1;
			}
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAHOMOLOGADO") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 && ( ! (0==AV365Jsonvehiclesaleswwds_70_vsvtahomologado3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaHomologado] = @AV365Jsonvehiclesaleswwds_70_vsvtahomologado3)");
			}
			else
			{
				GXv_int1[149] = 1;
			}
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAHOMOLOGADO") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 && ( ! (0==AV365Jsonvehiclesaleswwds_70_vsvtahomologado3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaHomologado] > @AV365Jsonvehiclesaleswwds_70_vsvtahomologado3)");
			}
			else
			{
				GXv_int1[150] = 1;
			}
			// Filter 3 delivery-date scheme, in slots 151 to 155.
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 && ( ! (DateTime.MinValue==AV366Jsonvehiclesaleswwds_71_vsvtafechaentrega3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] < @AV366Jsonvehiclesaleswwds_71_vsvtafechaentrega3)");
			}
			else
			{
				// Slot 151 mirrors slot 29.
				GXv_int1[151] = 1;
			}
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 && ( ! (DateTime.MinValue==AV366Jsonvehiclesaleswwds_71_vsvtafechaentrega3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] = @AV366Jsonvehiclesaleswwds_71_vsvtafechaentrega3)");
			}
			else
			{
				GXv_int1[152] = 1;
			}
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 && ( ! (DateTime.MinValue==AV366Jsonvehiclesaleswwds_71_vsvtafechaentrega3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] > @AV366Jsonvehiclesaleswwds_71_vsvtafechaentrega3)");
			}
			else
			{
				GXv_int1[153] = 1;
			}
			// Filter 3 delivery date, lower range bound.
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 && ( ! (DateTime.MinValue==AV366Jsonvehiclesaleswwds_71_vsvtafechaentrega3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] >= @AV366Jsonvehiclesaleswwds_71_vsvtafechaentrega3)");
			}
			else
			{
				GXv_int1[154] = 1;
			}
			// Filter 3 delivery date, upper range bound from @AV367.
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 && ( ! (DateTime.MinValue==AV367Jsonvehiclesaleswwds_72_vsvtafechaentrega_to3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] <= @AV367Jsonvehiclesaleswwds_72_vsvtafechaentrega_to3)");
			}
			else
			{
				// Slot 155 mirrors slot 33.
				GXv_int1[155] = 1;
			}
			// Filter 3 document-date scheme, in slots 156 to 160.
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 && ( ! (DateTime.MinValue==AV368Jsonvehiclesaleswwds_73_vsvtafechadocumento3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] < @AV368Jsonvehiclesaleswwds_73_vsvtafechadocumento3)");
			}
			else
			{
				// Slot 156 mirrors slot 34.
				GXv_int1[156] = 1;
			}
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 && ( ! (DateTime.MinValue==AV368Jsonvehiclesaleswwds_73_vsvtafechadocumento3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] = @AV368Jsonvehiclesaleswwds_73_vsvtafechadocumento3)");
			}
			else
			{
				GXv_int1[157] = 1;
			}
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 && ( ! (DateTime.MinValue==AV368Jsonvehiclesaleswwds_73_vsvtafechadocumento3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] > @AV368Jsonvehiclesaleswwds_73_vsvtafechadocumento3)");
			}
			else
			{
				GXv_int1[158] = 1;
			}
			// Filter 3 document date, lower range bound.
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 && ( ! (DateTime.MinValue==AV368Jsonvehiclesaleswwds_73_vsvtafechadocumento3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] >= @AV368Jsonvehiclesaleswwds_73_vsvtafechadocumento3)");
			}
			else
			{
				GXv_int1[159] = 1;
			}
			// Filter 3 document date, upper range bound from @AV369.
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 && ( ! (DateTime.MinValue==AV369Jsonvehiclesaleswwds_74_vsvtafechadocumento_to3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] <= @AV369Jsonvehiclesaleswwds_74_vsvtafechadocumento_to3)");
			}
			else
			{
				// Slot 160 mirrors slot 38.
				GXv_int1[160] = 1;
			}
			// Filter 3 birth-date scheme, in slots 161 to 165.
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 && ( ! (DateTime.MinValue==AV370Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] < @AV370Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3)");
			}
			else
			{
				// Slot 161 mirrors slot 39.
				GXv_int1[161] = 1;
			}
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 && ( ! (DateTime.MinValue==AV370Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] = @AV370Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3)");
			}
			else
			{
				GXv_int1[162] = 1;
			}
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 && ( ! (DateTime.MinValue==AV370Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] > @AV370Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3)");
			}
			else
			{
				GXv_int1[163] = 1;
			}
			// Filter 3 birth date, lower range bound.
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 && ( ! (DateTime.MinValue==AV370Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] >= @AV370Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3)");
			}
			else
			{
				GXv_int1[164] = 1;
			}
			// Filter 3 birth date, upper range bound from @AV371.
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 && ( ! (DateTime.MinValue==AV371Jsonvehiclesaleswwds_76_vsvtaclientefechanacimiento_to3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] <= @AV371Jsonvehiclesaleswwds_76_vsvtaclientefechanacimiento_to3)");
			}
			else
			{
				// Slot 165 mirrors slot 43.
				GXv_int1[165] = 1;
			}
			// Filter 3 send-date scheme, in slots 166 to 170.
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 && ( ! (DateTime.MinValue==AV372Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] < @AV372Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3)");
			}
			else
			{
				// Slot 166 mirrors slot 44.
				GXv_int1[166] = 1;
			}
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 && ( ! (DateTime.MinValue==AV372Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] = @AV372Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int1[167] = 1;
			}
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 && ( ! (DateTime.MinValue==AV372Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] > @AV372Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int1[168] = 1;
			}
			// Filter 3 send date, lower range bound.
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 && ( ! (DateTime.MinValue==AV372Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] >= @AV372Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int1[169] = 1;
			}
			// Filter 3 send date, upper range bound from @AV373.
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 && ( ! (DateTime.MinValue==AV373Jsonvehiclesaleswwds_78_vsvtaprocesofechaenvio_to3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] <= @AV373Jsonvehiclesaleswwds_78_vsvtaprocesofechaenvio_to3)");
			}
			else
			{
				// Slot 170 mirrors slot 48.
				GXv_int1[170] = 1;
			}
			// Filter 3 reversal-date scheme, in slots 171 to 175.
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 && ( ! (DateTime.MinValue==AV374Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] < @AV374Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3)");
			}
			else
			{
				// Slot 171 mirrors slot 49.
				GXv_int1[171] = 1;
			}
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 && ( ! (DateTime.MinValue==AV374Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] = @AV374Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3)");
			}
			else
			{
				GXv_int1[172] = 1;
			}
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 && ( ! (DateTime.MinValue==AV374Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] > @AV374Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3)");
			}
			else
			{
				GXv_int1[173] = 1;
			}
			// Filter 3 reversal date, lower range bound.
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 && ( ! (DateTime.MinValue==AV374Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] >= @AV374Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3)");
			}
			else
			{
				GXv_int1[174] = 1;
			}
			// Filter 3 reversal date, upper range bound from @AV375.
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 && ( ! (DateTime.MinValue==AV375Jsonvehiclesaleswwds_80_vsvtareversafechadocumento_to3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] <= @AV375Jsonvehiclesaleswwds_80_vsvtareversafechadocumento_to3)");
			}
			else
			{
				// Slot 175 mirrors slot 53.
				GXv_int1[175] = 1;
			}
			// Filter 3 load-date scheme, in slots 176 to 180.
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 && ( ! (DateTime.MinValue==AV376Jsonvehiclesaleswwds_81_vsvtacargafecha3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] < @AV376Jsonvehiclesaleswwds_81_vsvtacargafecha3)");
			}
			else
			{
				// Slot 176 mirrors slot 54.
				GXv_int1[176] = 1;
			}
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 && ( ! (DateTime.MinValue==AV376Jsonvehiclesaleswwds_81_vsvtacargafecha3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] = @AV376Jsonvehiclesaleswwds_81_vsvtacargafecha3)");
			}
			else
			{
				GXv_int1[177] = 1;
			}
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 && ( ! (DateTime.MinValue==AV376Jsonvehiclesaleswwds_81_vsvtacargafecha3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] > @AV376Jsonvehiclesaleswwds_81_vsvtacargafecha3)");
			}
			else
			{
				GXv_int1[178] = 1;
			}
			// Filter 3 load date, lower range bound.
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 && ( ! (DateTime.MinValue==AV376Jsonvehiclesaleswwds_81_vsvtacargafecha3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] >= @AV376Jsonvehiclesaleswwds_81_vsvtacargafecha3)");
			}
			else
			{
				GXv_int1[179] = 1;
			}
			// Filter 3 load date, upper range bound from @AV377.
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 && ( ! (DateTime.MinValue==AV377Jsonvehiclesaleswwds_82_vsvtacargafecha_to3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] <= @AV377Jsonvehiclesaleswwds_82_vsvtacargafecha_to3)");
			}
			else
			{
				// Slot 180 mirrors slot 58.
				GXv_int1[180] = 1;
			}
			// Filter 3 load hour as text with operator 0.
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAHORA") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV378Jsonvehiclesaleswwds_83_vsvtacargahora3)) ) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaHora] like @lV378Jsonvehiclesaleswwds_83_vsvtacargahora3)");
			}
			else
			{
				// Slot 181 mirrors slot 59.
				GXv_int1[181] = 1;
			}
			// Filter 3 load hour with the leading wildcard.
			if ( AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAHORA") == 0 && AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV378Jsonvehiclesaleswwds_83_vsvtacargahora3)) ) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaHora] like '%' + @lV378Jsonvehiclesaleswwds_83_vsvtacargahora3)");
			}
			else
			{
				// Slot 182 ends the dynamic filters. The per-column filters use slots 183 to 220.
				GXv_int1[182] = 1;
			}
			// Per-column text filters come in pairs. The LIKE on the free-text value applies only
			// while the _sel value is blank. Once _sel holds text, the LIKE is skipped and an
			// exact match on _sel is used instead. For example, text ARG with a blank _sel gives a
			// LIKE; the same text with _sel Chile gives only = Chile.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV380Jsonvehiclesaleswwds_85_tftbcountry_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV379Jsonvehiclesaleswwds_84_tftbcountry)) ) )
			{
				// Uses the @lV379 placeholder for the free-text country pattern.
				AddWhere(scmdbuf, "([tbCountry] like @lV379Jsonvehiclesaleswwds_84_tftbcountry)");
			}
			else
			{
				// Slot 183 is also flagged when the country text is filled but _sel overrides it.
				GXv_int1[183] = 1;
			}
			// Exact match whenever _sel is non-blank after RTrim, whatever the free-text value
			// holds.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV380Jsonvehiclesaleswwds_85_tftbcountry_sel)) )
			{
				// Equality on [tbCountry] through @AV380, with the same AV name as the argument.
				AddWhere(scmdbuf, "([tbCountry] = @AV380Jsonvehiclesaleswwds_85_tftbcountry_sel)");
			}
			else
			{
				// Slot 184 is the country exact-match slot. Slots 183 and 184 can never both be 0.
				GXv_int1[184] = 1;
			}
			// Group column pair: a LIKE on the free text unless the group _sel is set.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV382Jsonvehiclesaleswwds_87_tfccsgrupoid_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV381Jsonvehiclesaleswwds_86_tfccsgrupoid)) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV381Jsonvehiclesaleswwds_86_tfccsgrupoid)");
			}
			else
			{
				GXv_int1[185] = 1;
			}
			// Exact group match through _sel, which overrides the free-text pattern.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV382Jsonvehiclesaleswwds_87_tfccsgrupoid_sel)) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] = @AV382Jsonvehiclesaleswwds_87_tfccsgrupoid_sel)");
			}
			else
			{
				// Slot 186 is the group exact-match slot.
				GXv_int1[186] = 1;
			}
			// Numeric column filters are independent from/to pairs with inclusive bounds, and zero
			// means "not set". From 3 and to 10 counts ids 3 to 10. From 0 and to 10 counts
			// everything up to 10.
			if ( ! (0==AV383Jsonvehiclesaleswwds_88_tfvsvtasucursalid) )
			{
				// Inclusive lower bound, unlike the strict > of dynamic operator 2.
				AddWhere(scmdbuf, "([VSvtaSucursalId] >= @AV383Jsonvehiclesaleswwds_88_tfvsvtasucursalid)");
			}
			else
			{
				// Slot 187 is the branch id from slot.
				GXv_int1[187] = 1;
			}
			// The to value is tested alone, so an upper bound works without a lower one.
			if ( ! (0==AV384Jsonvehiclesaleswwds_89_tfvsvtasucursalid_to) )
			{
				// Inclusive upper bound on [VSvtaSucursalId].
				AddWhere(scmdbuf, "([VSvtaSucursalId] <= @AV384Jsonvehiclesaleswwds_89_tfvsvtasucursalid_to)");
			}
			else
			{
				// Slot 188 is the branch id to slot.
				GXv_int1[188] = 1;
			}
			// Branch name pair: a LIKE on the free text unless _sel is set.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV386Jsonvehiclesaleswwds_91_tfvsvtasucursal_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV385Jsonvehiclesaleswwds_90_tfvsvtasucursal)) ) )
			{
				AddWhere(scmdbuf, "([VSvtaSucursal] like @lV385Jsonvehiclesaleswwds_90_tfvsvtasucursal)");
			}
			else
			{
				GXv_int1[189] = 1;
			}
			// Exact branch name through _sel.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV386Jsonvehiclesaleswwds_91_tfvsvtasucursal_sel)) )
			{
				AddWhere(scmdbuf, "([VSvtaSucursal] = @AV386Jsonvehiclesaleswwds_91_tfvsvtasucursal_sel)");
			}
			else
			{
				GXv_int1[190] = 1;
			}
			// Record id pair, handled as text like the other pairs.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV388Jsonvehiclesaleswwds_93_tfvsrecordid_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV387Jsonvehiclesaleswwds_92_tfvsrecordid)) ) )
			{
				AddWhere(scmdbuf, "([VSRecordId] like @lV387Jsonvehiclesaleswwds_92_tfvsrecordid)");
			}
			else
			{
				GXv_int1[191] = 1;
			}
			// Exact record id through _sel.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV388Jsonvehiclesaleswwds_93_tfvsrecordid_sel)) )
			{
				AddWhere(scmdbuf, "([VSRecordId] = @AV388Jsonvehiclesaleswwds_93_tfvsrecordid_sel)");
			}
			else
			{
				GXv_int1[192] = 1;
			}
			// Empresa id from bound, inclusive, off at zero.
			if ( ! (0==AV389Jsonvehiclesaleswwds_94_tfvsvtaempresaid) )
			{
				AddWhere(scmdbuf, "([VSvtaEmpresaId] >= @AV389Jsonvehiclesaleswwds_94_tfvsvtaempresaid)");
			}
			else
			{
				GXv_int1[193] = 1;
			}
			// Empresa id to bound, inclusive, off at zero.
			if ( ! (0==AV390Jsonvehiclesaleswwds_95_tfvsvtaempresaid_to) )
			{
				AddWhere(scmdbuf, "([VSvtaEmpresaId] <= @AV390Jsonvehiclesaleswwds_95_tfvsvtaempresaid_to)");
			}
			else
			{
				GXv_int1[194] = 1;
			}
			// Vendor id from bound. Combined with a dynamic vendor filter, both clauses are added.
			if ( ! (0==AV391Jsonvehiclesaleswwds_96_tfvsvtavendedorid) )
			{
				AddWhere(scmdbuf, "([VSvtaVendedorId] >= @AV391Jsonvehiclesaleswwds_96_tfvsvtavendedorid)");
			}
			else
			{
				GXv_int1[195] = 1;
			}
			// Vendor id to bound.
			if ( ! (0==AV392Jsonvehiclesaleswwds_97_tfvsvtavendedorid_to) )
			{
				AddWhere(scmdbuf, "([VSvtaVendedorId] <= @AV392Jsonvehiclesaleswwds_97_tfvsvtavendedorid_to)");
			}
			else
			{
				GXv_int1[196] = 1;
			}
			// Marca id pair, LIKE or exact match.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV394Jsonvehiclesaleswwds_99_tfvsvtamarcaid_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV393Jsonvehiclesaleswwds_98_tfvsvtamarcaid)) ) )
			{
				AddWhere(scmdbuf, "([VSvtaMarcaId] like @lV393Jsonvehiclesaleswwds_98_tfvsvtamarcaid)");
			}
			else
			{
				GXv_int1[197] = 1;
			}
			// Exact marca id through _sel.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV394Jsonvehiclesaleswwds_99_tfvsvtamarcaid_sel)) )
			{
				AddWhere(scmdbuf, "([VSvtaMarcaId] = @AV394Jsonvehiclesaleswwds_99_tfvsvtamarcaid_sel)");
			}
			else
			{
				GXv_int1[198] = 1;
			}
			// VIN pair, LIKE or exact match.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV396Jsonvehiclesaleswwds_101_tfvsvtavin_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV395Jsonvehiclesaleswwds_100_tfvsvtavin)) ) )
			{
				AddWhere(scmdbuf, "([VSvtaVin] like @lV395Jsonvehiclesaleswwds_100_tfvsvtavin)");
			}
			else
			{
				GXv_int1[199] = 1;
			}
			// Exact VIN through _sel.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV396Jsonvehiclesaleswwds_101_tfvsvtavin_sel)) )
			{
				AddWhere(scmdbuf, "([VSvtaVin] = @AV396Jsonvehiclesaleswwds_101_tfvsvtavin_sel)");
			}
			else
			{
				GXv_int1[200] = 1;
			}
			// Client rut from bound, inclusive.
			if ( ! (0==AV397Jsonvehiclesaleswwds_102_tfvsvtaclienterut) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRut] >= @AV397Jsonvehiclesaleswwds_102_tfvsvtaclienterut)");
			}
			else
			{
				GXv_int1[201] = 1;
			}
			// Client rut to bound, inclusive.
			if ( ! (0==AV398Jsonvehiclesaleswwds_103_tfvsvtaclienterut_to) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRut] <= @AV398Jsonvehiclesaleswwds_103_tfvsvtaclienterut_to)");
			}
			else
			{
				GXv_int1[202] = 1;
			}
			// Razon social pair, LIKE or exact match.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV400Jsonvehiclesaleswwds_105_tfvsvtaclienterazonsocial_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV399Jsonvehiclesaleswwds_104_tfvsvtaclienterazonsocial)) ) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRazonSocial] like @lV399Jsonvehiclesaleswwds_104_tfvsvtaclienterazonsocial)");
			}
			else
			{
				GXv_int1[203] = 1;
			}
			// Exact razon social through _sel.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV400Jsonvehiclesaleswwds_105_tfvsvtaclienterazonsocial_sel)) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRazonSocial] = @AV400Jsonvehiclesaleswwds_105_tfvsvtaclienterazonsocial_sel)");
			}
			else
			{
				GXv_int1[204] = 1;
			}
			// Homologado from bound. Zero means unset, so a range starting at 0 can only be given
			// by its to value.
			if ( ! (0==AV401Jsonvehiclesaleswwds_106_tfvsvtahomologado) )
			{
				AddWhere(scmdbuf, "([VSvtaHomologado] >= @AV401Jsonvehiclesaleswwds_106_tfvsvtahomologado)");
			}
			else
			{
				GXv_int1[205] = 1;
			}
			// Homologado to bound. A to of 0 is also treated as unset.
			if ( ! (0==AV402Jsonvehiclesaleswwds_107_tfvsvtahomologado_to) )
			{
				AddWhere(scmdbuf, "([VSvtaHomologado] <= @AV402Jsonvehiclesaleswwds_107_tfvsvtahomologado_to)");
			}
			else
			{
				// Slot 206 is the homologado to slot.
				GXv_int1[206] = 1;
			}
			// Date column filters are inclusive from/to pairs, where MinValue means unset. From D1
			// and to D2 counts rows with a delivery date from D1 through D2.
			if ( ! (DateTime.MinValue==AV403Jsonvehiclesaleswwds_108_tfvsvtafechaentrega) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] >= @AV403Jsonvehiclesaleswwds_108_tfvsvtafechaentrega)");
			}
			else
			{
				GXv_int1[207] = 1;
			}
			// Delivery date to bound.
			if ( ! (DateTime.MinValue==AV404Jsonvehiclesaleswwds_109_tfvsvtafechaentrega_to) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] <= @AV404Jsonvehiclesaleswwds_109_tfvsvtafechaentrega_to)");
			}
			else
			{
				GXv_int1[208] = 1;
			}
			// Document date from bound.
			if ( ! (DateTime.MinValue==AV405Jsonvehiclesaleswwds_110_tfvsvtafechadocumento) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] >= @AV405Jsonvehiclesaleswwds_110_tfvsvtafechadocumento)");
			}
			else
			{
				GXv_int1[209] = 1;
			}
			// Document date to bound.
			if ( ! (DateTime.MinValue==AV406Jsonvehiclesaleswwds_111_tfvsvtafechadocumento_to) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] <= @AV406Jsonvehiclesaleswwds_111_tfvsvtafechadocumento_to)");
			}
			else
			{
				GXv_int1[210] = 1;
			}
			// Birth date from bound.
			if ( ! (DateTime.MinValue==AV407Jsonvehiclesaleswwds_112_tfvsvtaclientefechanacimiento) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] >= @AV407Jsonvehiclesaleswwds_112_tfvsvtaclientefechanacimiento)");
			}
			else
			{
				GXv_int1[211] = 1;
			}
			// Birth date to bound.
			if ( ! (DateTime.MinValue==AV408Jsonvehiclesaleswwds_113_tfvsvtaclientefechanacimiento_to) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] <= @AV408Jsonvehiclesaleswwds_113_tfvsvtaclientefechanacimiento_to)");
			}
			else
			{
				GXv_int1[212] = 1;
			}
			// Send date from bound.
			if ( ! (DateTime.MinValue==AV409Jsonvehiclesaleswwds_114_tfvsvtaprocesofechaenvio) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] >= @AV409Jsonvehiclesaleswwds_114_tfvsvtaprocesofechaenvio)");
			}
			else
			{
				GXv_int1[213] = 1;
			}
			// Send date to bound.
			if ( ! (DateTime.MinValue==AV410Jsonvehiclesaleswwds_115_tfvsvtaprocesofechaenvio_to) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] <= @AV410Jsonvehiclesaleswwds_115_tfvsvtaprocesofechaenvio_to)");
			}
			else
			{
				GXv_int1[214] = 1;
			}
			// Reversal document date from bound.
			if ( ! (DateTime.MinValue==AV411Jsonvehiclesaleswwds_116_tfvsvtareversafechadocumento) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] >= @AV411Jsonvehiclesaleswwds_116_tfvsvtareversafechadocumento)");
			}
			else
			{
				GXv_int1[215] = 1;
			}
			// Reversal document date to bound.
			if ( ! (DateTime.MinValue==AV412Jsonvehiclesaleswwds_117_tfvsvtareversafechadocumento_to) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] <= @AV412Jsonvehiclesaleswwds_117_tfvsvtareversafechadocumento_to)");
			}
			else
			{
				GXv_int1[216] = 1;
			}
			// Load date from bound.
			if ( ! (DateTime.MinValue==AV413Jsonvehiclesaleswwds_118_tfvsvtacargafecha) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] >= @AV413Jsonvehiclesaleswwds_118_tfvsvtacargafecha)");
			}
			else
			{
				GXv_int1[217] = 1;
			}
			// Load date to bound, the last date slot at 218.
			if ( ! (DateTime.MinValue==AV414Jsonvehiclesaleswwds_119_tfvsvtacargafecha_to) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] <= @AV414Jsonvehiclesaleswwds_119_tfvsvtacargafecha_to)");
			}
			else
			{
				GXv_int1[218] = 1;
			}
			// Load hour pair, compared as text: a LIKE unless _sel is set.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV416Jsonvehiclesaleswwds_121_tfvsvtacargahora_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV415Jsonvehiclesaleswwds_120_tfvsvtacargahora)) ) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaHora] like @lV415Jsonvehiclesaleswwds_120_tfvsvtacargahora)");
			}
			else
			{
				GXv_int1[219] = 1;
			}
			// Exact load hour through _sel.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV416Jsonvehiclesaleswwds_121_tfvsvtacargahora_sel)) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaHora] = @AV416Jsonvehiclesaleswwds_121_tfvsvtacargahora_sel)");
			}
			else
			{
				// Slot 220 is the last index of the 221-slot array.
				GXv_int1[220] = 1;
			}
			// Joins the head and the collected conditions. With no conditions the text is just the
			// SELECT COUNT(*) head.
			sWhereString = sWhereString + scmdbuf.ToString();
			// A count's result does not depend on row order. Every branch below appends an empty
			// string, so the text is the same for any AV14OrderedBy and AV15OrderedDsc, including
			// values outside 1 to 19.
			if ( ( AV14OrderedBy == 1 ) && ! AV15OrderedDsc )
			{
				// Appends nothing; the returned SQL is unchanged by this branch.
				sWhereString = sWhereString + "";
			}
			else if ( ( AV14OrderedBy == 1 ) && ( AV15OrderedDsc ) )
			{
				sWhereString = sWhereString + "";
			}
			else if ( ( AV14OrderedBy == 2 ) && ! AV15OrderedDsc )
			{
				sWhereString = sWhereString + "";
			}
			else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
			{
				sWhereString = sWhereString + "";
			}
			else if ( ( AV14OrderedBy == 3 ) && ! AV15OrderedDsc )
			{
				sWhereString = sWhereString + "";
			}
			else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
			{
				sWhereString = sWhereString + "";
			}
			else if ( ( AV14OrderedBy == 4 ) && ! AV15OrderedDsc )
			{
				sWhereString = sWhereString + "";
			}
			else if ( ( AV14OrderedBy == 4 ) && ( AV15OrderedDsc ) )
			{
				sWhereString = sWhereString + "";
			}
			else if ( ( AV14OrderedBy == 5 ) && ! AV15OrderedDsc )
			{
				sWhereString = sWhereString + "";
			}
			else if ( ( AV14OrderedBy == 5 ) && ( AV15OrderedDsc ) )
			{
				sWhereString = sWhereString + "";
			}
			else if ( ( AV14OrderedBy == 6 ) && ! AV15OrderedDsc )
			{
				sWhereString = sWhereString + "";
			}
			else if ( ( AV14OrderedBy == 6 ) && ( AV15OrderedDsc ) )
			{
				sWhereString = sWhereString + "";
			}
			else if ( ( AV14OrderedBy == 7 ) && ! AV15OrderedDsc )
			{
				sWhereString = sWhereString + "";
			}
			else if ( ( AV14OrderedBy == 7 ) && ( AV15OrderedDsc ) )
			{
				sWhereString = sWhereString + "";
			}
			else if ( ( AV14OrderedBy == 8 ) && ! AV15OrderedDsc )
			{
				sWhereString = sWhereString + "";
			}
			else if ( ( AV14OrderedBy == 8 ) && ( AV15OrderedDsc ) )
			{
				sWhereString = sWhereString + "";
			}
			else if ( ( AV14OrderedBy == 9 ) && ! AV15OrderedDsc )
			{
				sWhereString = sWhereString + "";
			}
			else if ( ( AV14OrderedBy == 9 ) && ( AV15OrderedDsc ) )
			{
				sWhereString = sWhereString + "";
			}
			else if ( ( AV14OrderedBy == 10 ) && ! AV15OrderedDsc )
			{
				sWhereString = sWhereString + "";
			}
			else if ( ( AV14OrderedBy == 10 ) && ( AV15OrderedDsc ) )
			{
				sWhereString = sWhereString + "";
			}
			else if ( ( AV14OrderedBy == 11 ) && ! AV15OrderedDsc )
			{
				sWhereString = sWhereString + "";
			}
			else if ( ( AV14OrderedBy == 11 ) && ( AV15OrderedDsc ) )
			{
				sWhereString = sWhereString + "";
			}
			else if ( ( AV14OrderedBy == 12 ) && ! AV15OrderedDsc )
			{
				sWhereString = sWhereString + "";
			}
			else if ( ( AV14OrderedBy == 12 ) && ( AV15OrderedDsc ) )
			{
				sWhereString = sWhereString + "";
			}
			else if ( ( AV14OrderedBy == 13 ) && ! AV15OrderedDsc )
			{
				sWhereString = sWhereString + "";
			}
			else if ( ( AV14OrderedBy == 13 ) && ( AV15OrderedDsc ) )
			{
				sWhereString = sWhereString + "";
			}
			else if ( ( AV14OrderedBy == 14 ) && ! AV15OrderedDsc )
			{
				sWhereString = sWhereString + "";
			}
			else if ( ( AV14OrderedBy == 14 ) && ( AV15OrderedDsc ) )
			{
				sWhereString = sWhereString + "";
			}
			else if ( ( AV14OrderedBy == 15 ) && ! AV15OrderedDsc )
			{
				sWhereString = sWhereString + "";
			}
			else if ( ( AV14OrderedBy == 15 ) && ( AV15OrderedDsc ) )
			{
				sWhereString = sWhereString + "";
			}
			else if ( ( AV14OrderedBy == 16 ) && ! AV15OrderedDsc )
			{
				sWhereString = sWhereString + "";
			}
			else if ( ( AV14OrderedBy == 16 ) && ( AV15OrderedDsc ) )
			{
				sWhereString = sWhereString + "";
			}
			else if ( ( AV14OrderedBy == 17 ) && ! AV15OrderedDsc )
			{
				sWhereString = sWhereString + "";
			}
			else if ( ( AV14OrderedBy == 17 ) && ( AV15OrderedDsc ) )
			{
				sWhereString = sWhereString + "";
			}
			else if ( ( AV14OrderedBy == 18 ) && ! AV15OrderedDsc )
			{
				sWhereString = sWhereString + "";
			}
			else if ( ( AV14OrderedBy == 18 ) && ( AV15OrderedDsc ) )
			{
				sWhereString = sWhereString + "";
			}
			else if ( ( AV14OrderedBy == 19 ) && ! AV15OrderedDsc )
			{
				sWhereString = sWhereString + "";
			}
			else if ( ( AV14OrderedBy == 19 ) && ( AV15OrderedDsc ) )
			{
				sWhereString = sWhereString + "";
			}
			else
			{
				// Fallback for any other ordering code, also adding nothing.
				sWhereString = sWhereString + "";
			}
			// Slot 0 of the result holds the complete SQL text.
			GXv_Object2[0] = sWhereString;
			// Slot 1 holds the skip flags. The array is returned as is, so its indices stay
			// aligned with the block order above.
			GXv_Object2[1] = GXv_int1;
			// Returns a new two-element array on every call, with no field state shared between
			// calls.
			return GXv_Object2 ;
		}
	}
}
