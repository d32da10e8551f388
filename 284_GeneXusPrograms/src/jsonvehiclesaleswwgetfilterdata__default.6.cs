/*
 * Builds the SQL text for one query over the JsonVehicleSales table, choosing at run time which
 * conditions go after the FROM clause, and returns that text with an array of flags. Three dynamic
 * filter slots come first: each has a selector string naming a column, an operator code and a
 * value for each column. The tf-prefixed filters follow: a text pattern or exact `_sel` value per
 * text column, and an inclusive from/to pair per numeric or date column. Every candidate condition
 * is tested in a fixed order. A condition that applies is passed to AddWhere with sWhereString;
 * one that does not apply sets its own entry in a 221-entry short array to 1. The finished
 * statement, ordered by [VSvtaVin], and the flag array come back together, so the order of the
 * blocks and the flag indices must stay in step.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Programs;
using GeneXus.Metadata;
namespace GeneXus.Programs {
	public partial class jsonvehiclesaleswwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase , IDataStoreHelper
	{
		/// <summary>
		/// Returns a two-entry object array: the SELECT text and a short[221] of flags. Parameters
		/// numbered 1 to 27 in their names feed the first dynamic slot. Those numbered 28 to 55
		/// feed the second slot, led by its enabled flag, and 56 to 83 feed the third. Those
		/// numbered 84 to 121 feed the tf filters. In every group, a null or trimmed-empty string,
		/// a zero number and DateTime.MinValue each mean the condition built from that value is
		/// left out.
		/// </summary>
		protected object[] conditional_P00AD7(IGxContext context, string AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1 ,
													short AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 ,
													string AV246Jsonvehiclesaleswwds_3_tbcountry1 ,
													string AV247Jsonvehiclesaleswwds_4_ccsgrupoid1 ,
													long AV248Jsonvehiclesaleswwds_5_vsvtasucursalid1 ,
													string AV249Jsonvehiclesaleswwds_6_vsvtasucursal1 ,
													string AV250Jsonvehiclesaleswwds_7_vsrecordid1 ,
													long AV251Jsonvehiclesaleswwds_8_vsvtaempresaid1 ,
													long AV252Jsonvehiclesaleswwds_9_vsvtavendedorid1 ,
													string AV253Jsonvehiclesaleswwds_10_vsvtamarcaid1 ,
													string AV254Jsonvehiclesaleswwds_11_vsvtavin1 ,
													long AV255Jsonvehiclesaleswwds_12_vsvtaclienterut1 ,
													string AV256Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1 ,
													short AV257Jsonvehiclesaleswwds_14_vsvtahomologado1 ,
													DateTime AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1 ,
													DateTime AV259Jsonvehiclesaleswwds_16_vsvtafechaentrega_to1 ,
													DateTime AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1 ,
													DateTime AV261Jsonvehiclesaleswwds_18_vsvtafechadocumento_to1 ,
													DateTime AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1 ,
													DateTime AV263Jsonvehiclesaleswwds_20_vsvtaclientefechanacimiento_to1 ,
													DateTime AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1 ,
													DateTime AV265Jsonvehiclesaleswwds_22_vsvtaprocesofechaenvio_to1 ,
													DateTime AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1 ,
													DateTime AV267Jsonvehiclesaleswwds_24_vsvtareversafechadocumento_to1 ,
													DateTime AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1 ,
													DateTime AV269Jsonvehiclesaleswwds_26_vsvtacargafecha_to1 ,
													string AV270Jsonvehiclesaleswwds_27_vsvtacargahora1 ,
													bool AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ,
													string AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2 ,
													short AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 ,
													string AV274Jsonvehiclesaleswwds_31_tbcountry2 ,
													string AV275Jsonvehiclesaleswwds_32_ccsgrupoid2 ,
													long AV276Jsonvehiclesaleswwds_33_vsvtasucursalid2 ,
													string AV277Jsonvehiclesaleswwds_34_vsvtasucursal2 ,
													string AV278Jsonvehiclesaleswwds_35_vsrecordid2 ,
													long AV279Jsonvehiclesaleswwds_36_vsvtaempresaid2 ,
													long AV280Jsonvehiclesaleswwds_37_vsvtavendedorid2 ,
													string AV281Jsonvehiclesaleswwds_38_vsvtamarcaid2 ,
													string AV282Jsonvehiclesaleswwds_39_vsvtavin2 ,
													long AV283Jsonvehiclesaleswwds_40_vsvtaclienterut2 ,
													string AV284Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2 ,
													short AV285Jsonvehiclesaleswwds_42_vsvtahomologado2 ,
													DateTime AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2 ,
													DateTime AV287Jsonvehiclesaleswwds_44_vsvtafechaentrega_to2 ,
													DateTime AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2 ,
													DateTime AV289Jsonvehiclesaleswwds_46_vsvtafechadocumento_to2 ,
													DateTime AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2 ,
													DateTime AV291Jsonvehiclesaleswwds_48_vsvtaclientefechanacimiento_to2 ,
													DateTime AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2 ,
													DateTime AV293Jsonvehiclesaleswwds_50_vsvtaprocesofechaenvio_to2 ,
													DateTime AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2 ,
													DateTime AV295Jsonvehiclesaleswwds_52_vsvtareversafechadocumento_to2 ,
													DateTime AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2 ,
													DateTime AV297Jsonvehiclesaleswwds_54_vsvtacargafecha_to2 ,
													string AV298Jsonvehiclesaleswwds_55_vsvtacargahora2 ,
													bool AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ,
													string AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3 ,
													short AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 ,
													string AV302Jsonvehiclesaleswwds_59_tbcountry3 ,
													string AV303Jsonvehiclesaleswwds_60_ccsgrupoid3 ,
													long AV304Jsonvehiclesaleswwds_61_vsvtasucursalid3 ,
													string AV305Jsonvehiclesaleswwds_62_vsvtasucursal3 ,
													string AV306Jsonvehiclesaleswwds_63_vsrecordid3 ,
													long AV307Jsonvehiclesaleswwds_64_vsvtaempresaid3 ,
													long AV308Jsonvehiclesaleswwds_65_vsvtavendedorid3 ,
													string AV309Jsonvehiclesaleswwds_66_vsvtamarcaid3 ,
													string AV310Jsonvehiclesaleswwds_67_vsvtavin3 ,
													long AV311Jsonvehiclesaleswwds_68_vsvtaclienterut3 ,
													string AV312Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3 ,
													short AV313Jsonvehiclesaleswwds_70_vsvtahomologado3 ,
													DateTime AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3 ,
													DateTime AV315Jsonvehiclesaleswwds_72_vsvtafechaentrega_to3 ,
													DateTime AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3 ,
													DateTime AV317Jsonvehiclesaleswwds_74_vsvtafechadocumento_to3 ,
													DateTime AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3 ,
													DateTime AV319Jsonvehiclesaleswwds_76_vsvtaclientefechanacimiento_to3 ,
													DateTime AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3 ,
													DateTime AV321Jsonvehiclesaleswwds_78_vsvtaprocesofechaenvio_to3 ,
													DateTime AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3 ,
													DateTime AV323Jsonvehiclesaleswwds_80_vsvtareversafechadocumento_to3 ,
													DateTime AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3 ,
													DateTime AV325Jsonvehiclesaleswwds_82_vsvtacargafecha_to3 ,
													string AV326Jsonvehiclesaleswwds_83_vsvtacargahora3 ,
													string AV328Jsonvehiclesaleswwds_85_tftbcountry_sel ,
													string AV327Jsonvehiclesaleswwds_84_tftbcountry ,
													string AV330Jsonvehiclesaleswwds_87_tfccsgrupoid_sel ,
													string AV329Jsonvehiclesaleswwds_86_tfccsgrupoid ,
													long AV331Jsonvehiclesaleswwds_88_tfvsvtasucursalid ,
													long AV332Jsonvehiclesaleswwds_89_tfvsvtasucursalid_to ,
													string AV334Jsonvehiclesaleswwds_91_tfvsvtasucursal_sel ,
													string AV333Jsonvehiclesaleswwds_90_tfvsvtasucursal ,
													string AV336Jsonvehiclesaleswwds_93_tfvsrecordid_sel ,
													string AV335Jsonvehiclesaleswwds_92_tfvsrecordid ,
													long AV337Jsonvehiclesaleswwds_94_tfvsvtaempresaid ,
													long AV338Jsonvehiclesaleswwds_95_tfvsvtaempresaid_to ,
													long AV339Jsonvehiclesaleswwds_96_tfvsvtavendedorid ,
													long AV340Jsonvehiclesaleswwds_97_tfvsvtavendedorid_to ,
													string AV342Jsonvehiclesaleswwds_99_tfvsvtamarcaid_sel ,
													string AV341Jsonvehiclesaleswwds_98_tfvsvtamarcaid ,
													string AV344Jsonvehiclesaleswwds_101_tfvsvtavin_sel ,
													string AV343Jsonvehiclesaleswwds_100_tfvsvtavin ,
													long AV345Jsonvehiclesaleswwds_102_tfvsvtaclienterut ,
													long AV346Jsonvehiclesaleswwds_103_tfvsvtaclienterut_to ,
													string AV348Jsonvehiclesaleswwds_105_tfvsvtaclienterazonsocial_sel ,
													string AV347Jsonvehiclesaleswwds_104_tfvsvtaclienterazonsocial ,
													short AV349Jsonvehiclesaleswwds_106_tfvsvtahomologado ,
													short AV350Jsonvehiclesaleswwds_107_tfvsvtahomologado_to ,
													DateTime AV351Jsonvehiclesaleswwds_108_tfvsvtafechaentrega ,
													DateTime AV352Jsonvehiclesaleswwds_109_tfvsvtafechaentrega_to ,
													DateTime AV353Jsonvehiclesaleswwds_110_tfvsvtafechadocumento ,
													DateTime AV354Jsonvehiclesaleswwds_111_tfvsvtafechadocumento_to ,
													DateTime AV355Jsonvehiclesaleswwds_112_tfvsvtaclientefechanacimiento ,
													DateTime AV356Jsonvehiclesaleswwds_113_tfvsvtaclientefechanacimiento_to ,
													DateTime AV357Jsonvehiclesaleswwds_114_tfvsvtaprocesofechaenvio ,
													DateTime AV358Jsonvehiclesaleswwds_115_tfvsvtaprocesofechaenvio_to ,
													DateTime AV359Jsonvehiclesaleswwds_116_tfvsvtareversafechadocumento ,
													DateTime AV360Jsonvehiclesaleswwds_117_tfvsvtareversafechadocumento_to ,
													DateTime AV361Jsonvehiclesaleswwds_118_tfvsvtacargafecha ,
													DateTime AV362Jsonvehiclesaleswwds_119_tfvsvtacargafecha_to ,
													string AV364Jsonvehiclesaleswwds_121_tfvsvtacargahora_sel ,
													string AV363Jsonvehiclesaleswwds_120_tfvsvtacargahora ,
													string A1tbCountry ,
													string A2VELRANEXGrupoID ,
													long A9VSvtaSucursalId ,
													string A101VSvtaSucursal ,
													string A8VSRecordId ,
													long A99VSvtaEmpresaId ,
													long A103VSvtaVendedorId ,
													string A320VSvtaMarcaId ,
													string A109VSvtaVin ,
													long A127VSvtaClienteRut ,
													string A130VSvtaClienteRazonSocial ,
													short A1168VSvtaHomologado ,
													DateTime A117VSvtaFechaEntrega ,
													DateTime A118VSvtaFechaDocumento ,
													DateTime A137VSvtaClienteFechaNacimiento ,
													DateTime A151VSvtaProcesoFechaEnvio ,
													DateTime A154VSvtaReversaFechaDocumento ,
													DateTime A1160VSvtaCargaFecha ,
													string A1161VSvtaCargaHora )
		{
			// Starts empty and grows only through AddWhere. If no block below applies, it stays
			// empty and the statement selects every row of the table, still sorted.
			StringBuilder sWhereString = new StringBuilder();
			string sSelectString;
			short[] GXv_int4 ;
			// One flag per candidate condition, indexed in the order the blocks appear: 0 to 60
			// for the first slot, 61 to 121 for the second, 122 to 182 for the third and 183 to
			// 220 for the tf filters. A new short array starts as all zeros in C#, so 0 marks a
			// condition that was added and 1 marks one that was skipped. Inserting or removing a
			// block shifts every later index.
			GXv_int4 = new short [221] ;
			Object[] GXv_Object5 ;
			// Two entries are returned: the SQL text at index 0 and the flag array at index 1.
			GXv_Object5 = new Object [2] ;
			// The fixed part ends at the table name; the conditions and the ORDER BY clause are
			// concatenated onto it at the end. The nineteen selected columns are exactly the
			// columns that the blocks below can test.
			sSelectString = "SELECT [VSvtaVin], [VSvtaCargaHora], [VSvtaCargaFecha], [VSvtaReversaFechaDocumento], [VSvtaProcesoFechaEnvio], [VSvtaClienteFechaNacimiento], [VSvtaFechaDocumento], [VSvtaFechaEntrega], [VSvtaHomologado], [VSvtaClienteRazonSocial], [VSvtaClienteRut], [VSvtaMarcaId], [VSvtaVendedorId], [VSvtaEmpresaId], [VSRecordId], [VSvtaSucursal], [VSvtaSucursalId], [VELRANEXGrupoID], [tbCountry] FROM [JsonVehicleSales]";
			// First slot. It has no enabled flag, so it is always examined. Text fields accept
			// operators 0 and 1, and with 0 the SQL adds no wildcard of its own. A null or
			// trimmed-empty value skips the block even when selector and operator match. Example:
			// selector "TBCOUNTRY", operator 0 and value "ab" add this condition, leave flag 0 at
			// 0 and set flag 1.
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV246Jsonvehiclesaleswwds_3_tbcountry1))) ) )
			{
				// The placeholder is the lV-prefixed name, which differs from the AV-prefixed
				// argument tested in the condition, so the SQL value is supplied under that other
				// name.
				AddWhere(sWhereString, "([tbCountry] like @lV246Jsonvehiclesaleswwds_3_tbcountry1)");
			}
			else
			{
				// Set when any part of the test fails: another selector, another operator, or a
				// value that trims to empty.
				GXv_int4[0] = 1;
			}
			// Operator 1 on the same field. The operator is compared for equality, so at most one
			// of flags 0 and 1 can end at 0. Operators 2 and 3 leave both flags at 1 for a text
			// selector and add nothing.
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV246Jsonvehiclesaleswwds_3_tbcountry1))) ) )
			{
				// The leading '%' lets any characters come before the pattern in [tbCountry];
				// otherwise this form matches the operator-0 one.
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV246Jsonvehiclesaleswwds_3_tbcountry1)");
			}
			else
			{
				// Flag 1 pairs with the operator-1 form just tested.
				GXv_int4[1] = 1;
			}
			// Selector "CCSGRUPOID" filters the [VELRANEXGrupoID] column, so here the selector
			// text and the column name differ; keep this pairing as written when editing either
			// side. Flags 2 and 3 belong to this field.
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV247Jsonvehiclesaleswwds_4_ccsgrupoid1))) ) )
			{
				// Pattern match with no added wildcard, bound through the lV-prefixed name.
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV247Jsonvehiclesaleswwds_4_ccsgrupoid1)");
			}
			else
			{
				// Flag 2 records that the operator-0 group condition is absent.
				GXv_int4[2] = 1;
			}
			// Operator 1 for the same group column. It excludes the block above, because the
			// operator holds only one value.
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV247Jsonvehiclesaleswwds_4_ccsgrupoid1))) ) )
			{
				// Leading-wildcard form for [VELRANEXGrupoID].
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV247Jsonvehiclesaleswwds_4_ccsgrupoid1)");
			}
			else
			{
				// Flag 3; after this pair, at most one of flags 2 and 3 is 0.
				GXv_int4[3] = 1;
			}
			// Numeric fields use three operators: 0 gives less-than, 1 gives equality and 2 gives
			// greater-than. A value of 0 disables every form, so 0 can never be searched for
			// through a slot. Example: selector "VSVTASUCURSALID", operator 2 and value 15 add the
			// greater-than block, set flags 4 and 5 to 1 and leave flag 6 at 0.
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSALID") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 && ( AV248Jsonvehiclesaleswwds_5_vsvtasucursalid1 != 0 ) )
			{
				// Numeric values are bound under their own AV-prefixed name. Unlike the text
				// fields, there is no lV-prefixed copy.
				AddWhere(sWhereString, "([VSvtaSucursalId] < @AV248Jsonvehiclesaleswwds_5_vsvtasucursalid1)");
			}
			else
			{
				// Set for any operator other than 0, which includes 1 and 2, handled next.
				GXv_int4[4] = 1;
			}
			// Equality on [VSvtaSucursalId]. With operator 1 and value 7, only this block of the
			// three applies and flag 5 stays 0.
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSALID") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 && ( AV248Jsonvehiclesaleswwds_5_vsvtasucursalid1 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaSucursalId] = @AV248Jsonvehiclesaleswwds_5_vsvtasucursalid1)");
			}
			else
			{
				// Flag 5 is 1 unless the equality form was chosen with a nonzero value.
				GXv_int4[5] = 1;
			}
			// Strict greater-than, so the given value is excluded, as it is with the strict
			// less-than form above.
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSALID") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 && ( AV248Jsonvehiclesaleswwds_5_vsvtasucursalid1 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaSucursalId] > @AV248Jsonvehiclesaleswwds_5_vsvtasucursalid1)");
			}
			else
			{
				// Numeric fields have no operator-3 form, so operator 3 leaves flags 4 to 6 all at
				// 1.
				GXv_int4[6] = 1;
			}
			// [VSvtaSucursal] is text. It follows the same two-operator rule as the country field
			// and uses flags 7 and 8.
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSAL") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV249Jsonvehiclesaleswwds_6_vsvtasucursal1))) ) )
			{
				// No wildcard is added by the SQL for operator 0.
				AddWhere(sWhereString, "([VSvtaSucursal] like @lV249Jsonvehiclesaleswwds_6_vsvtasucursal1)");
			}
			else
			{
				// Flag 7 is also set when the value holds only characters that RTrim removes.
				GXv_int4[7] = 1;
			}
			// Leading-wildcard form on [VSvtaSucursal]. It is skipped for the same empty-value
			// reasons as operator 0.
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSAL") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV249Jsonvehiclesaleswwds_6_vsvtasucursal1))) ) )
			{
				AddWhere(sWhereString, "([VSvtaSucursal] like '%' + @lV249Jsonvehiclesaleswwds_6_vsvtasucursal1)");
			}
			else
			{
				// Flag 8 closes the [VSvtaSucursal] pair for slot one.
				GXv_int4[8] = 1;
			}
			// [VSRecordId] is filtered as text, with LIKE under operators 0 and 1, using flags 9
			// and 10.
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSRECORDID") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV250Jsonvehiclesaleswwds_7_vsrecordid1))) ) )
			{
				AddWhere(sWhereString, "([VSRecordId] like @lV250Jsonvehiclesaleswwds_7_vsrecordid1)");
			}
			else
			{
				// Flag 9 marks the plain pattern form as absent.
				GXv_int4[9] = 1;
			}
			// Operator 1 on [VSRecordId]; the SQL puts '%' in front of the bound pattern.
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSRECORDID") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV250Jsonvehiclesaleswwds_7_vsrecordid1))) ) )
			{
				AddWhere(sWhereString, "([VSRecordId] like '%' + @lV250Jsonvehiclesaleswwds_7_vsrecordid1)");
			}
			else
			{
				// Flag 10 is 1 unless operator 1 was chosen with a non-empty value.
				GXv_int4[10] = 1;
			}
			// [VSvtaEmpresaId] is numeric. It has three operators and flags 11 to 13, and zero
			// means no filter.
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAEMPRESAID") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 && ( AV251Jsonvehiclesaleswwds_8_vsvtaempresaid1 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaEmpresaId] < @AV251Jsonvehiclesaleswwds_8_vsvtaempresaid1)");
			}
			else
			{
				// Flag 11 is set for operators 1 and 2 as well as for a zero value.
				GXv_int4[11] = 1;
			}
			// Equality form for [VSvtaEmpresaId].
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAEMPRESAID") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 && ( AV251Jsonvehiclesaleswwds_8_vsvtaempresaid1 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaEmpresaId] = @AV251Jsonvehiclesaleswwds_8_vsvtaempresaid1)");
			}
			else
			{
				// Flag 12 marks the equality condition as absent.
				GXv_int4[12] = 1;
			}
			// Greater-than form. After it, at most one of flags 11 to 13 is 0.
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAEMPRESAID") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 && ( AV251Jsonvehiclesaleswwds_8_vsvtaempresaid1 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaEmpresaId] > @AV251Jsonvehiclesaleswwds_8_vsvtaempresaid1)");
			}
			else
			{
				// Flag 13 also stays 1 for operator 3, which numeric fields do not use.
				GXv_int4[13] = 1;
			}
			// [VSvtaVendedorId] uses flags 14 to 16 and the same three-operator numeric rule.
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVENDEDORID") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 && ( AV252Jsonvehiclesaleswwds_9_vsvtavendedorid1 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaVendedorId] < @AV252Jsonvehiclesaleswwds_9_vsvtavendedorid1)");
			}
			else
			{
				// Flag 14 marks the less-than condition as absent.
				GXv_int4[14] = 1;
			}
			// Equality on [VSvtaVendedorId]. A value of 0 never gets here, so an exact match on 0
			// is not possible.
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVENDEDORID") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 && ( AV252Jsonvehiclesaleswwds_9_vsvtavendedorid1 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaVendedorId] = @AV252Jsonvehiclesaleswwds_9_vsvtavendedorid1)");
			}
			else
			{
				// Flag 15 marks the equality condition as absent.
				GXv_int4[15] = 1;
			}
			// Greater-than on [VSvtaVendedorId].
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVENDEDORID") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 && ( AV252Jsonvehiclesaleswwds_9_vsvtavendedorid1 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaVendedorId] > @AV252Jsonvehiclesaleswwds_9_vsvtavendedorid1)");
			}
			else
			{
				// Flag 16 closes this numeric group.
				GXv_int4[16] = 1;
			}
			// [VSvtaMarcaId] is text, matched by pattern under operators 0 and 1, with flags 17
			// and 18.
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAMARCAID") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV253Jsonvehiclesaleswwds_10_vsvtamarcaid1))) ) )
			{
				AddWhere(sWhereString, "([VSvtaMarcaId] like @lV253Jsonvehiclesaleswwds_10_vsvtamarcaid1)");
			}
			else
			{
				// Flag 17 is set for a different selector, another operator or an empty value.
				GXv_int4[17] = 1;
			}
			// Leading-wildcard form on [VSvtaMarcaId].
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAMARCAID") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV253Jsonvehiclesaleswwds_10_vsvtamarcaid1))) ) )
			{
				AddWhere(sWhereString, "([VSvtaMarcaId] like '%' + @lV253Jsonvehiclesaleswwds_10_vsvtamarcaid1)");
			}
			else
			{
				// Flag 18 closes the [VSvtaMarcaId] pair.
				GXv_int4[18] = 1;
			}
			// Pattern filter on [VSvtaVin], with flags 19 and 20. The same column is the sort key
			// at the end.
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVIN") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV254Jsonvehiclesaleswwds_11_vsvtavin1))) ) )
			{
				AddWhere(sWhereString, "([VSvtaVin] like @lV254Jsonvehiclesaleswwds_11_vsvtavin1)");
			}
			else
			{
				// Flag 19 marks the plain [VSvtaVin] pattern as absent.
				GXv_int4[19] = 1;
			}
			// Leading-wildcard form on [VSvtaVin].
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVIN") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV254Jsonvehiclesaleswwds_11_vsvtavin1))) ) )
			{
				AddWhere(sWhereString, "([VSvtaVin] like '%' + @lV254Jsonvehiclesaleswwds_11_vsvtavin1)");
			}
			else
			{
				// Flag 20 closes the [VSvtaVin] pair.
				GXv_int4[20] = 1;
			}
			// [VSvtaClienteRut] is a long here, so it uses less, equal and greater under operators
			// 0 to 2, with flags 21 to 23, and zero disables it.
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERUT") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 && ( AV255Jsonvehiclesaleswwds_12_vsvtaclienterut1 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaClienteRut] < @AV255Jsonvehiclesaleswwds_12_vsvtaclienterut1)");
			}
			else
			{
				// Flag 21 marks the less-than form as absent.
				GXv_int4[21] = 1;
			}
			// Equality on [VSvtaClienteRut].
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERUT") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 && ( AV255Jsonvehiclesaleswwds_12_vsvtaclienterut1 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaClienteRut] = @AV255Jsonvehiclesaleswwds_12_vsvtaclienterut1)");
			}
			else
			{
				// Flag 22 marks the equality form as absent.
				GXv_int4[22] = 1;
			}
			// Greater-than on [VSvtaClienteRut].
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERUT") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 && ( AV255Jsonvehiclesaleswwds_12_vsvtaclienterut1 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaClienteRut] > @AV255Jsonvehiclesaleswwds_12_vsvtaclienterut1)");
			}
			else
			{
				// Flag 23 closes this numeric group.
				GXv_int4[23] = 1;
			}
			// [VSvtaClienteRazonSocial] is text, with operators 0 and 1 and flags 24 and 25.
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERAZONSOCIAL") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV256Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1))) ) )
			{
				AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like @lV256Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1)");
			}
			else
			{
				// Flag 24 marks the plain pattern as absent.
				GXv_int4[24] = 1;
			}
			// Leading-wildcard form on [VSvtaClienteRazonSocial].
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERAZONSOCIAL") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV256Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1))) ) )
			{
				AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like '%' + @lV256Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1)");
			}
			else
			{
				// Flag 25 closes the pair.
				GXv_int4[25] = 1;
			}
			// [VSvtaHomologado] is a short but follows the numeric rule: operators 0 to 2, flags
			// 26 to 28, and zero means no filter, so 0 cannot be selected exactly.
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAHOMOLOGADO") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 && ( AV257Jsonvehiclesaleswwds_14_vsvtahomologado1 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaHomologado] < @AV257Jsonvehiclesaleswwds_14_vsvtahomologado1)");
			}
			else
			{
				// Flag 26 marks the less-than form as absent.
				GXv_int4[26] = 1;
			}
			// Equality on [VSvtaHomologado]. For example, value 1 with operator 1 adds only this
			// block, and flag 27 stays 0.
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAHOMOLOGADO") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 && ( AV257Jsonvehiclesaleswwds_14_vsvtahomologado1 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaHomologado] = @AV257Jsonvehiclesaleswwds_14_vsvtahomologado1)");
			}
			else
			{
				// Flag 27 marks the equality form as absent.
				GXv_int4[27] = 1;
			}
			// Greater-than on [VSvtaHomologado].
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAHOMOLOGADO") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 && ( AV257Jsonvehiclesaleswwds_14_vsvtahomologado1 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaHomologado] > @AV257Jsonvehiclesaleswwds_14_vsvtahomologado1)");
			}
			else
			{
				// Flag 28 closes this group.
				GXv_int4[28] = 1;
			}
			// Date fields add a fourth operator: 0 is before, 1 is on, 2 is after, and 3 is a
			// range built from two separate blocks. DateTime.MinValue stands for an unset date and
			// skips the block. [VSvtaFechaEntrega] uses flags 29 to 33.
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 && ! ( (DateTime.MinValue==AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1) ) )
			{
				// Strict less-than, so rows on the given date itself are left out.
				AddWhere(sWhereString, "([VSvtaFechaEntrega] < @AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1)");
			}
			else
			{
				// Flag 29 marks the before form as absent.
				GXv_int4[29] = 1;
			}
			// Equality on the date value, including its time part if the column stores one.
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 && ! ( (DateTime.MinValue==AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1) ) )
			{
				AddWhere(sWhereString, "([VSvtaFechaEntrega] = @AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1)");
			}
			else
			{
				// Flag 30 marks the on form as absent.
				GXv_int4[30] = 1;
			}
			// Strict greater-than on [VSvtaFechaEntrega].
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 && ! ( (DateTime.MinValue==AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1) ) )
			{
				AddWhere(sWhereString, "([VSvtaFechaEntrega] > @AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1)");
			}
			else
			{
				// Flag 31 marks the after form as absent.
				GXv_int4[31] = 1;
			}
			// Operator 3, lower end: the slot's first date is used as an inclusive start.
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 && ! ( (DateTime.MinValue==AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1) ) )
			{
				AddWhere(sWhereString, "([VSvtaFechaEntrega] >= @AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1)");
			}
			else
			{
				// Flag 32 is set when the start is MinValue, even under operator 3.
				GXv_int4[32] = 1;
			}
			// Operator 3, upper end, taken from the `_to` argument. It is tested independently of
			// the lower end, so a range with only one end set still filters on that end alone.
			// Example: operator 3 with a start date and a MinValue end adds only the >= block, so
			// flag 32 stays 0 and flag 33 becomes 1.
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 && ! ( (DateTime.MinValue==AV259Jsonvehiclesaleswwds_16_vsvtafechaentrega_to1) ) )
			{
				// Inclusive end of the range.
				AddWhere(sWhereString, "([VSvtaFechaEntrega] <= @AV259Jsonvehiclesaleswwds_16_vsvtafechaentrega_to1)");
			}
			else
			{
				// Flag 33 marks the upper end as absent.
				GXv_int4[33] = 1;
			}
			// [VSvtaFechaDocumento] follows the five-block date scheme with flags 34 to 38.
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 && ! ( (DateTime.MinValue==AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1) ) )
			{
				AddWhere(sWhereString, "([VSvtaFechaDocumento] < @AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1)");
			}
			else
			{
				GXv_int4[34] = 1;
			}
			// On form for [VSvtaFechaDocumento]. It excludes the before and after forms because
			// the operator differs.
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 && ! ( (DateTime.MinValue==AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1) ) )
			{
				AddWhere(sWhereString, "([VSvtaFechaDocumento] = @AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1)");
			}
			else
			{
				GXv_int4[35] = 1;
			}
			// After form for [VSvtaFechaDocumento].
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 && ! ( (DateTime.MinValue==AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1) ) )
			{
				AddWhere(sWhereString, "([VSvtaFechaDocumento] > @AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1)");
			}
			else
			{
				GXv_int4[36] = 1;
			}
			// Range start for [VSvtaFechaDocumento], used only with operator 3.
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 && ! ( (DateTime.MinValue==AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1) ) )
			{
				AddWhere(sWhereString, "([VSvtaFechaDocumento] >= @AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1)");
			}
			else
			{
				GXv_int4[37] = 1;
			}
			// Range end from the `_to` argument. When both ends are set, both blocks go through
			// AddWhere and flags 37 and 38 both stay 0.
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 && ! ( (DateTime.MinValue==AV261Jsonvehiclesaleswwds_18_vsvtafechadocumento_to1) ) )
			{
				AddWhere(sWhereString, "([VSvtaFechaDocumento] <= @AV261Jsonvehiclesaleswwds_18_vsvtafechadocumento_to1)");
			}
			else
			{
				GXv_int4[38] = 1;
			}
			// [VSvtaClienteFechaNacimiento] follows the date scheme, with flags 39 to 43.
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 && ! ( (DateTime.MinValue==AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1) ) )
			{
				AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] < @AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1)");
			}
			else
			{
				GXv_int4[39] = 1;
			}
			// On form for [VSvtaClienteFechaNacimiento].
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 && ! ( (DateTime.MinValue==AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1) ) )
			{
				AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] = @AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1)");
			}
			else
			{
				GXv_int4[40] = 1;
			}
			// After form for [VSvtaClienteFechaNacimiento].
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 && ! ( (DateTime.MinValue==AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1) ) )
			{
				AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] > @AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1)");
			}
			else
			{
				GXv_int4[41] = 1;
			}
			// Range start under operator 3. A MinValue start leaves flag 42 at 1.
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 && ! ( (DateTime.MinValue==AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1) ) )
			{
				AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] >= @AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1)");
			}
			else
			{
				GXv_int4[42] = 1;
			}
			// Range end under operator 3, from the `_to` argument and independent of the start.
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 && ! ( (DateTime.MinValue==AV263Jsonvehiclesaleswwds_20_vsvtaclientefechanacimiento_to1) ) )
			{
				AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] <= @AV263Jsonvehiclesaleswwds_20_vsvtaclientefechanacimiento_to1)");
			}
			else
			{
				GXv_int4[43] = 1;
			}
			// [VSvtaProcesoFechaEnvio] follows the date scheme, with flags 44 to 48.
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 && ! ( (DateTime.MinValue==AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] < @AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int4[44] = 1;
			}
			// On form for [VSvtaProcesoFechaEnvio].
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 && ! ( (DateTime.MinValue==AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] = @AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int4[45] = 1;
			}
			// After form for [VSvtaProcesoFechaEnvio].
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 && ! ( (DateTime.MinValue==AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] > @AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int4[46] = 1;
			}
			// Range start under operator 3.
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 && ! ( (DateTime.MinValue==AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] >= @AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int4[47] = 1;
			}
			// Range end under operator 3. It can apply alone when the start is MinValue.
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 && ! ( (DateTime.MinValue==AV265Jsonvehiclesaleswwds_22_vsvtaprocesofechaenvio_to1) ) )
			{
				AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] <= @AV265Jsonvehiclesaleswwds_22_vsvtaprocesofechaenvio_to1)");
			}
			else
			{
				GXv_int4[48] = 1;
			}
			// [VSvtaReversaFechaDocumento] follows the date scheme, with flags 49 to 53.
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 && ! ( (DateTime.MinValue==AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1) ) )
			{
				AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] < @AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1)");
			}
			else
			{
				GXv_int4[49] = 1;
			}
			// On form for [VSvtaReversaFechaDocumento].
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 && ! ( (DateTime.MinValue==AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1) ) )
			{
				AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] = @AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1)");
			}
			else
			{
				GXv_int4[50] = 1;
			}
			// After form for [VSvtaReversaFechaDocumento].
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 && ! ( (DateTime.MinValue==AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1) ) )
			{
				AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] > @AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1)");
			}
			else
			{
				GXv_int4[51] = 1;
			}
			// Range start under operator 3.
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 && ! ( (DateTime.MinValue==AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1) ) )
			{
				AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] >= @AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1)");
			}
			else
			{
				GXv_int4[52] = 1;
			}
			// Range end under operator 3, from the `_to` argument.
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 && ! ( (DateTime.MinValue==AV267Jsonvehiclesaleswwds_24_vsvtareversafechadocumento_to1) ) )
			{
				AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] <= @AV267Jsonvehiclesaleswwds_24_vsvtareversafechadocumento_to1)");
			}
			else
			{
				GXv_int4[53] = 1;
			}
			// [VSvtaCargaFecha] follows the date scheme, with flags 54 to 58.
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 && ! ( (DateTime.MinValue==AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1) ) )
			{
				AddWhere(sWhereString, "([VSvtaCargaFecha] < @AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1)");
			}
			else
			{
				GXv_int4[54] = 1;
			}
			// On form for [VSvtaCargaFecha].
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 && ! ( (DateTime.MinValue==AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1) ) )
			{
				AddWhere(sWhereString, "([VSvtaCargaFecha] = @AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1)");
			}
			else
			{
				GXv_int4[55] = 1;
			}
			// After form for [VSvtaCargaFecha].
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 && ! ( (DateTime.MinValue==AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1) ) )
			{
				AddWhere(sWhereString, "([VSvtaCargaFecha] > @AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1)");
			}
			else
			{
				GXv_int4[56] = 1;
			}
			// Range start under operator 3.
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 && ! ( (DateTime.MinValue==AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1) ) )
			{
				AddWhere(sWhereString, "([VSvtaCargaFecha] >= @AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1)");
			}
			else
			{
				GXv_int4[57] = 1;
			}
			// Range end under operator 3; it is the last date block of slot one.
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 && ! ( (DateTime.MinValue==AV269Jsonvehiclesaleswwds_26_vsvtacargafecha_to1) ) )
			{
				AddWhere(sWhereString, "([VSvtaCargaFecha] <= @AV269Jsonvehiclesaleswwds_26_vsvtacargafecha_to1)");
			}
			else
			{
				GXv_int4[58] = 1;
			}
			// [VSvtaCargaHora] is handled as text with LIKE, not as a date, so it takes only
			// operators 0 and 1, with flags 59 and 60.
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAHORA") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV270Jsonvehiclesaleswwds_27_vsvtacargahora1))) ) )
			{
				AddWhere(sWhereString, "([VSvtaCargaHora] like @lV270Jsonvehiclesaleswwds_27_vsvtacargahora1)");
			}
			else
			{
				GXv_int4[59] = 1;
			}
			// Leading-wildcard form on [VSvtaCargaHora].
			if ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAHORA") == 0 && AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV270Jsonvehiclesaleswwds_27_vsvtacargahora1))) ) )
			{
				AddWhere(sWhereString, "([VSvtaCargaHora] like '%' + @lV270Jsonvehiclesaleswwds_27_vsvtacargahora1)");
			}
			else
			{
				// Flag 60 is the last index of slot one.
				GXv_int4[60] = 1;
			}
			// The second slot starts here. Every block also requires the slot-two enabled flag, so
			// when that flag is false, indices 61 to 121 are all 1 whatever selector, operator and
			// values are passed. The fields and operators mirror slot one, with each flag 61
			// higher.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "TBCOUNTRY") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV274Jsonvehiclesaleswwds_31_tbcountry2))) ) )
			{
				// This condition can coexist with a slot-one condition on [tbCountry]; nothing
				// here stops two slots from choosing the same column.
				AddWhere(sWhereString, "([tbCountry] like @lV274Jsonvehiclesaleswwds_31_tbcountry2)");
			}
			else
			{
				// Flag 61 corresponds to flag 0 in slot one.
				GXv_int4[61] = 1;
			}
			// Operator 1 on [tbCountry] for slot two, with the leading wildcard.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "TBCOUNTRY") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV274Jsonvehiclesaleswwds_31_tbcountry2))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV274Jsonvehiclesaleswwds_31_tbcountry2)");
			}
			else
			{
				GXv_int4[62] = 1;
			}
			// Slot two, selector "CCSGRUPOID" on [VELRANEXGrupoID], flags 63 and 64.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "CCSGRUPOID") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV275Jsonvehiclesaleswwds_32_ccsgrupoid2))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV275Jsonvehiclesaleswwds_32_ccsgrupoid2)");
			}
			else
			{
				GXv_int4[63] = 1;
			}
			// Leading-wildcard form for [VELRANEXGrupoID] in slot two.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "CCSGRUPOID") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV275Jsonvehiclesaleswwds_32_ccsgrupoid2))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV275Jsonvehiclesaleswwds_32_ccsgrupoid2)");
			}
			else
			{
				GXv_int4[64] = 1;
			}
			// Slot two, [VSvtaSucursalId] less-than, flags 65 to 67. Zero disables it.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSALID") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 && ( AV276Jsonvehiclesaleswwds_33_vsvtasucursalid2 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaSucursalId] < @AV276Jsonvehiclesaleswwds_33_vsvtasucursalid2)");
			}
			else
			{
				GXv_int4[65] = 1;
			}
			// Equality form for [VSvtaSucursalId] in slot two.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSALID") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 && ( AV276Jsonvehiclesaleswwds_33_vsvtasucursalid2 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaSucursalId] = @AV276Jsonvehiclesaleswwds_33_vsvtasucursalid2)");
			}
			else
			{
				GXv_int4[66] = 1;
			}
			// Greater-than form for [VSvtaSucursalId] in slot two.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSALID") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 && ( AV276Jsonvehiclesaleswwds_33_vsvtasucursalid2 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaSucursalId] > @AV276Jsonvehiclesaleswwds_33_vsvtasucursalid2)");
			}
			else
			{
				GXv_int4[67] = 1;
			}
			// Slot two text pattern on [VSvtaSucursal], flags 68 and 69.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSAL") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV277Jsonvehiclesaleswwds_34_vsvtasucursal2))) ) )
			{
				AddWhere(sWhereString, "([VSvtaSucursal] like @lV277Jsonvehiclesaleswwds_34_vsvtasucursal2)");
			}
			else
			{
				GXv_int4[68] = 1;
			}
			// Leading-wildcard form on [VSvtaSucursal] in slot two.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSAL") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV277Jsonvehiclesaleswwds_34_vsvtasucursal2))) ) )
			{
				AddWhere(sWhereString, "([VSvtaSucursal] like '%' + @lV277Jsonvehiclesaleswwds_34_vsvtasucursal2)");
			}
			else
			{
				GXv_int4[69] = 1;
			}
			// Slot two pattern on [VSRecordId], flags 70 and 71.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSRECORDID") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV278Jsonvehiclesaleswwds_35_vsrecordid2))) ) )
			{
				AddWhere(sWhereString, "([VSRecordId] like @lV278Jsonvehiclesaleswwds_35_vsrecordid2)");
			}
			else
			{
				GXv_int4[70] = 1;
			}
			// Leading-wildcard form on [VSRecordId] in slot two.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSRECORDID") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV278Jsonvehiclesaleswwds_35_vsrecordid2))) ) )
			{
				AddWhere(sWhereString, "([VSRecordId] like '%' + @lV278Jsonvehiclesaleswwds_35_vsrecordid2)");
			}
			else
			{
				GXv_int4[71] = 1;
			}
			// Slot two, [VSvtaEmpresaId] less-than, flags 72 to 74.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAEMPRESAID") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 && ( AV279Jsonvehiclesaleswwds_36_vsvtaempresaid2 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaEmpresaId] < @AV279Jsonvehiclesaleswwds_36_vsvtaempresaid2)");
			}
			else
			{
				GXv_int4[72] = 1;
			}
			// Equality on [VSvtaEmpresaId] in slot two.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAEMPRESAID") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 && ( AV279Jsonvehiclesaleswwds_36_vsvtaempresaid2 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaEmpresaId] = @AV279Jsonvehiclesaleswwds_36_vsvtaempresaid2)");
			}
			else
			{
				GXv_int4[73] = 1;
			}
			// Greater-than on [VSvtaEmpresaId] in slot two.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAEMPRESAID") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 && ( AV279Jsonvehiclesaleswwds_36_vsvtaempresaid2 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaEmpresaId] > @AV279Jsonvehiclesaleswwds_36_vsvtaempresaid2)");
			}
			else
			{
				GXv_int4[74] = 1;
			}
			// Slot two, [VSvtaVendedorId] less-than, flags 75 to 77.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVENDEDORID") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 && ( AV280Jsonvehiclesaleswwds_37_vsvtavendedorid2 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaVendedorId] < @AV280Jsonvehiclesaleswwds_37_vsvtavendedorid2)");
			}
			else
			{
				GXv_int4[75] = 1;
			}
			// Equality on [VSvtaVendedorId] in slot two.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVENDEDORID") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 && ( AV280Jsonvehiclesaleswwds_37_vsvtavendedorid2 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaVendedorId] = @AV280Jsonvehiclesaleswwds_37_vsvtavendedorid2)");
			}
			else
			{
				GXv_int4[76] = 1;
			}
			// Greater-than on [VSvtaVendedorId] in slot two.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVENDEDORID") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 && ( AV280Jsonvehiclesaleswwds_37_vsvtavendedorid2 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaVendedorId] > @AV280Jsonvehiclesaleswwds_37_vsvtavendedorid2)");
			}
			else
			{
				GXv_int4[77] = 1;
			}
			// Slot two pattern on [VSvtaMarcaId], flags 78 and 79.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAMARCAID") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV281Jsonvehiclesaleswwds_38_vsvtamarcaid2))) ) )
			{
				AddWhere(sWhereString, "([VSvtaMarcaId] like @lV281Jsonvehiclesaleswwds_38_vsvtamarcaid2)");
			}
			else
			{
				GXv_int4[78] = 1;
			}
			// Leading-wildcard form on [VSvtaMarcaId] in slot two.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAMARCAID") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV281Jsonvehiclesaleswwds_38_vsvtamarcaid2))) ) )
			{
				AddWhere(sWhereString, "([VSvtaMarcaId] like '%' + @lV281Jsonvehiclesaleswwds_38_vsvtamarcaid2)");
			}
			else
			{
				GXv_int4[79] = 1;
			}
			// Slot two pattern on [VSvtaVin], flags 80 and 81.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVIN") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV282Jsonvehiclesaleswwds_39_vsvtavin2))) ) )
			{
				AddWhere(sWhereString, "([VSvtaVin] like @lV282Jsonvehiclesaleswwds_39_vsvtavin2)");
			}
			else
			{
				GXv_int4[80] = 1;
			}
			// Leading-wildcard form on [VSvtaVin] in slot two.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVIN") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV282Jsonvehiclesaleswwds_39_vsvtavin2))) ) )
			{
				AddWhere(sWhereString, "([VSvtaVin] like '%' + @lV282Jsonvehiclesaleswwds_39_vsvtavin2)");
			}
			else
			{
				GXv_int4[81] = 1;
			}
			// Slot two, [VSvtaClienteRut] less-than, flags 82 to 84.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERUT") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 && ( AV283Jsonvehiclesaleswwds_40_vsvtaclienterut2 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaClienteRut] < @AV283Jsonvehiclesaleswwds_40_vsvtaclienterut2)");
			}
			else
			{
				GXv_int4[82] = 1;
			}
			// Equality on [VSvtaClienteRut] in slot two.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERUT") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 && ( AV283Jsonvehiclesaleswwds_40_vsvtaclienterut2 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaClienteRut] = @AV283Jsonvehiclesaleswwds_40_vsvtaclienterut2)");
			}
			else
			{
				GXv_int4[83] = 1;
			}
			// Greater-than on [VSvtaClienteRut] in slot two.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERUT") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 && ( AV283Jsonvehiclesaleswwds_40_vsvtaclienterut2 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaClienteRut] > @AV283Jsonvehiclesaleswwds_40_vsvtaclienterut2)");
			}
			else
			{
				GXv_int4[84] = 1;
			}
			// Slot two pattern on [VSvtaClienteRazonSocial], flags 85 and 86.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERAZONSOCIAL") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV284Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2))) ) )
			{
				AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like @lV284Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2)");
			}
			else
			{
				GXv_int4[85] = 1;
			}
			// Leading-wildcard form on [VSvtaClienteRazonSocial] in slot two.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERAZONSOCIAL") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV284Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2))) ) )
			{
				AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like '%' + @lV284Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2)");
			}
			else
			{
				GXv_int4[86] = 1;
			}
			// Slot two, [VSvtaHomologado] less-than, flags 87 to 89.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAHOMOLOGADO") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 && ( AV285Jsonvehiclesaleswwds_42_vsvtahomologado2 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaHomologado] < @AV285Jsonvehiclesaleswwds_42_vsvtahomologado2)");
			}
			else
			{
				GXv_int4[87] = 1;
			}
			// Equality on [VSvtaHomologado] in slot two.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAHOMOLOGADO") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 && ( AV285Jsonvehiclesaleswwds_42_vsvtahomologado2 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaHomologado] = @AV285Jsonvehiclesaleswwds_42_vsvtahomologado2)");
			}
			else
			{
				GXv_int4[88] = 1;
			}
			// Greater-than on [VSvtaHomologado] in slot two.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAHOMOLOGADO") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 && ( AV285Jsonvehiclesaleswwds_42_vsvtahomologado2 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaHomologado] > @AV285Jsonvehiclesaleswwds_42_vsvtahomologado2)");
			}
			else
			{
				GXv_int4[89] = 1;
			}
			// Slot two date scheme for [VSvtaFechaEntrega], flags 90 to 94. MinValue skips each
			// block.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 && ! ( (DateTime.MinValue==AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2) ) )
			{
				AddWhere(sWhereString, "([VSvtaFechaEntrega] < @AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2)");
			}
			else
			{
				GXv_int4[90] = 1;
			}
			// On form for [VSvtaFechaEntrega] in slot two.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 && ! ( (DateTime.MinValue==AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2) ) )
			{
				AddWhere(sWhereString, "([VSvtaFechaEntrega] = @AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2)");
			}
			else
			{
				GXv_int4[91] = 1;
			}
			// After form for [VSvtaFechaEntrega] in slot two.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 && ! ( (DateTime.MinValue==AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2) ) )
			{
				AddWhere(sWhereString, "([VSvtaFechaEntrega] > @AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2)");
			}
			else
			{
				GXv_int4[92] = 1;
			}
			// Range start under operator 3 in slot two.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 && ! ( (DateTime.MinValue==AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2) ) )
			{
				AddWhere(sWhereString, "([VSvtaFechaEntrega] >= @AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2)");
			}
			else
			{
				GXv_int4[93] = 1;
			}
			// Range end under operator 3 in slot two, independent of the start.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 && ! ( (DateTime.MinValue==AV287Jsonvehiclesaleswwds_44_vsvtafechaentrega_to2) ) )
			{
				AddWhere(sWhereString, "([VSvtaFechaEntrega] <= @AV287Jsonvehiclesaleswwds_44_vsvtafechaentrega_to2)");
			}
			else
			{
				GXv_int4[94] = 1;
			}
			// Slot two date scheme for [VSvtaFechaDocumento], flags 95 to 99.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 && ! ( (DateTime.MinValue==AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2) ) )
			{
				AddWhere(sWhereString, "([VSvtaFechaDocumento] < @AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2)");
			}
			else
			{
				GXv_int4[95] = 1;
			}
			// On form for [VSvtaFechaDocumento] in slot two.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 && ! ( (DateTime.MinValue==AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2) ) )
			{
				AddWhere(sWhereString, "([VSvtaFechaDocumento] = @AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2)");
			}
			else
			{
				GXv_int4[96] = 1;
			}
			// After form for [VSvtaFechaDocumento] in slot two.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 && ! ( (DateTime.MinValue==AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2) ) )
			{
				AddWhere(sWhereString, "([VSvtaFechaDocumento] > @AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2)");
			}
			else
			{
				GXv_int4[97] = 1;
			}
			// Range start under operator 3 in slot two.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 && ! ( (DateTime.MinValue==AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2) ) )
			{
				AddWhere(sWhereString, "([VSvtaFechaDocumento] >= @AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2)");
			}
			else
			{
				GXv_int4[98] = 1;
			}
			// Range end under operator 3 in slot two.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 && ! ( (DateTime.MinValue==AV289Jsonvehiclesaleswwds_46_vsvtafechadocumento_to2) ) )
			{
				AddWhere(sWhereString, "([VSvtaFechaDocumento] <= @AV289Jsonvehiclesaleswwds_46_vsvtafechadocumento_to2)");
			}
			else
			{
				GXv_int4[99] = 1;
			}
			// Slot two date scheme for [VSvtaClienteFechaNacimiento], flags 100 to 104.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 && ! ( (DateTime.MinValue==AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2) ) )
			{
				AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] < @AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2)");
			}
			else
			{
				GXv_int4[100] = 1;
			}
			// On form for [VSvtaClienteFechaNacimiento] in slot two.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 && ! ( (DateTime.MinValue==AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2) ) )
			{
				AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] = @AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2)");
			}
			else
			{
				GXv_int4[101] = 1;
			}
			// After form for [VSvtaClienteFechaNacimiento] in slot two.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 && ! ( (DateTime.MinValue==AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2) ) )
			{
				AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] > @AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2)");
			}
			else
			{
				GXv_int4[102] = 1;
			}
			// Range start under operator 3 in slot two.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 && ! ( (DateTime.MinValue==AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2) ) )
			{
				AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] >= @AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2)");
			}
			else
			{
				GXv_int4[103] = 1;
			}
			// Range end under operator 3 in slot two.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 && ! ( (DateTime.MinValue==AV291Jsonvehiclesaleswwds_48_vsvtaclientefechanacimiento_to2) ) )
			{
				AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] <= @AV291Jsonvehiclesaleswwds_48_vsvtaclientefechanacimiento_to2)");
			}
			else
			{
				GXv_int4[104] = 1;
			}
			// Slot two date scheme for [VSvtaProcesoFechaEnvio], flags 105 to 109.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 && ! ( (DateTime.MinValue==AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] < @AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int4[105] = 1;
			}
			// On form for [VSvtaProcesoFechaEnvio] in slot two.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 && ! ( (DateTime.MinValue==AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] = @AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int4[106] = 1;
			}
			// After form for [VSvtaProcesoFechaEnvio] in slot two.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 && ! ( (DateTime.MinValue==AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] > @AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int4[107] = 1;
			}
			// Range start under operator 3 in slot two.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 && ! ( (DateTime.MinValue==AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] >= @AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int4[108] = 1;
			}
			// Range end under operator 3 in slot two.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 && ! ( (DateTime.MinValue==AV293Jsonvehiclesaleswwds_50_vsvtaprocesofechaenvio_to2) ) )
			{
				AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] <= @AV293Jsonvehiclesaleswwds_50_vsvtaprocesofechaenvio_to2)");
			}
			else
			{
				GXv_int4[109] = 1;
			}
			// Slot two date scheme for [VSvtaReversaFechaDocumento], flags 110 to 114.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 && ! ( (DateTime.MinValue==AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2) ) )
			{
				AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] < @AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2)");
			}
			else
			{
				GXv_int4[110] = 1;
			}
			// On form for [VSvtaReversaFechaDocumento] in slot two.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 && ! ( (DateTime.MinValue==AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2) ) )
			{
				AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] = @AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2)");
			}
			else
			{
				GXv_int4[111] = 1;
			}
			// After form for [VSvtaReversaFechaDocumento] in slot two.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 && ! ( (DateTime.MinValue==AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2) ) )
			{
				AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] > @AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2)");
			}
			else
			{
				GXv_int4[112] = 1;
			}
			// Range start under operator 3 in slot two.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 && ! ( (DateTime.MinValue==AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2) ) )
			{
				AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] >= @AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2)");
			}
			else
			{
				GXv_int4[113] = 1;
			}
			// Range end under operator 3 in slot two.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 && ! ( (DateTime.MinValue==AV295Jsonvehiclesaleswwds_52_vsvtareversafechadocumento_to2) ) )
			{
				AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] <= @AV295Jsonvehiclesaleswwds_52_vsvtareversafechadocumento_to2)");
			}
			else
			{
				GXv_int4[114] = 1;
			}
			// Slot two date scheme for [VSvtaCargaFecha], flags 115 to 119.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 && ! ( (DateTime.MinValue==AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2) ) )
			{
				AddWhere(sWhereString, "([VSvtaCargaFecha] < @AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2)");
			}
			else
			{
				GXv_int4[115] = 1;
			}
			// On form for [VSvtaCargaFecha] in slot two.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 && ! ( (DateTime.MinValue==AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2) ) )
			{
				AddWhere(sWhereString, "([VSvtaCargaFecha] = @AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2)");
			}
			else
			{
				GXv_int4[116] = 1;
			}
			// After form for [VSvtaCargaFecha] in slot two.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 && ! ( (DateTime.MinValue==AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2) ) )
			{
				AddWhere(sWhereString, "([VSvtaCargaFecha] > @AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2)");
			}
			else
			{
				GXv_int4[117] = 1;
			}
			// Range start under operator 3 in slot two.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 && ! ( (DateTime.MinValue==AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2) ) )
			{
				AddWhere(sWhereString, "([VSvtaCargaFecha] >= @AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2)");
			}
			else
			{
				GXv_int4[118] = 1;
			}
			// Range end under operator 3 in slot two.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 && ! ( (DateTime.MinValue==AV297Jsonvehiclesaleswwds_54_vsvtacargafecha_to2) ) )
			{
				AddWhere(sWhereString, "([VSvtaCargaFecha] <= @AV297Jsonvehiclesaleswwds_54_vsvtacargafecha_to2)");
			}
			else
			{
				GXv_int4[119] = 1;
			}
			// Slot two text pattern on [VSvtaCargaHora], flags 120 and 121.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAHORA") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV298Jsonvehiclesaleswwds_55_vsvtacargahora2))) ) )
			{
				AddWhere(sWhereString, "([VSvtaCargaHora] like @lV298Jsonvehiclesaleswwds_55_vsvtacargahora2)");
			}
			else
			{
				GXv_int4[120] = 1;
			}
			// Leading-wildcard form on [VSvtaCargaHora]; it is the last block of slot two.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAHORA") == 0 && AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV298Jsonvehiclesaleswwds_55_vsvtacargahora2))) ) )
			{
				AddWhere(sWhereString, "([VSvtaCargaHora] like '%' + @lV298Jsonvehiclesaleswwds_55_vsvtacargahora2)");
			}
			else
			{
				GXv_int4[121] = 1;
			}
			// The third slot starts here, gated by its own enabled flag and independent of slot
			// two's flag. A false value leaves indices 122 to 182 all at 1. The flags sit 122
			// above their slot-one counterparts.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "TBCOUNTRY") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV302Jsonvehiclesaleswwds_59_tbcountry3))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV302Jsonvehiclesaleswwds_59_tbcountry3)");
			}
			else
			{
				GXv_int4[122] = 1;
			}
			// Operator 1 on [tbCountry] for slot three.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "TBCOUNTRY") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV302Jsonvehiclesaleswwds_59_tbcountry3))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV302Jsonvehiclesaleswwds_59_tbcountry3)");
			}
			else
			{
				GXv_int4[123] = 1;
			}
			// Slot three, selector "CCSGRUPOID" on [VELRANEXGrupoID], flags 124 and 125.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "CCSGRUPOID") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV303Jsonvehiclesaleswwds_60_ccsgrupoid3))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV303Jsonvehiclesaleswwds_60_ccsgrupoid3)");
			}
			else
			{
				GXv_int4[124] = 1;
			}
			// Leading-wildcard form for [VELRANEXGrupoID] in slot three.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "CCSGRUPOID") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV303Jsonvehiclesaleswwds_60_ccsgrupoid3))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV303Jsonvehiclesaleswwds_60_ccsgrupoid3)");
			}
			else
			{
				GXv_int4[125] = 1;
			}
			// Slot three, [VSvtaSucursalId] less-than, flags 126 to 128.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSALID") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 && ( AV304Jsonvehiclesaleswwds_61_vsvtasucursalid3 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaSucursalId] < @AV304Jsonvehiclesaleswwds_61_vsvtasucursalid3)");
			}
			else
			{
				GXv_int4[126] = 1;
			}
			// Equality on [VSvtaSucursalId] in slot three.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSALID") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 && ( AV304Jsonvehiclesaleswwds_61_vsvtasucursalid3 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaSucursalId] = @AV304Jsonvehiclesaleswwds_61_vsvtasucursalid3)");
			}
			else
			{
				GXv_int4[127] = 1;
			}
			// Greater-than on [VSvtaSucursalId] in slot three.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSALID") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 && ( AV304Jsonvehiclesaleswwds_61_vsvtasucursalid3 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaSucursalId] > @AV304Jsonvehiclesaleswwds_61_vsvtasucursalid3)");
			}
			else
			{
				GXv_int4[128] = 1;
			}
			// Slot three pattern on [VSvtaSucursal], flags 129 and 130.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSAL") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV305Jsonvehiclesaleswwds_62_vsvtasucursal3))) ) )
			{
				AddWhere(sWhereString, "([VSvtaSucursal] like @lV305Jsonvehiclesaleswwds_62_vsvtasucursal3)");
			}
			else
			{
				GXv_int4[129] = 1;
			}
			// Leading-wildcard form on [VSvtaSucursal] in slot three.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSAL") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV305Jsonvehiclesaleswwds_62_vsvtasucursal3))) ) )
			{
				AddWhere(sWhereString, "([VSvtaSucursal] like '%' + @lV305Jsonvehiclesaleswwds_62_vsvtasucursal3)");
			}
			else
			{
				GXv_int4[130] = 1;
			}
			// Slot three pattern on [VSRecordId], flags 131 and 132.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSRECORDID") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV306Jsonvehiclesaleswwds_63_vsrecordid3))) ) )
			{
				AddWhere(sWhereString, "([VSRecordId] like @lV306Jsonvehiclesaleswwds_63_vsrecordid3)");
			}
			else
			{
				GXv_int4[131] = 1;
			}
			// Leading-wildcard form on [VSRecordId] in slot three.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSRECORDID") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV306Jsonvehiclesaleswwds_63_vsrecordid3))) ) )
			{
				AddWhere(sWhereString, "([VSRecordId] like '%' + @lV306Jsonvehiclesaleswwds_63_vsrecordid3)");
			}
			else
			{
				GXv_int4[132] = 1;
			}
			// Slot three, [VSvtaEmpresaId] less-than, flags 133 to 135.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAEMPRESAID") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 && ( AV307Jsonvehiclesaleswwds_64_vsvtaempresaid3 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaEmpresaId] < @AV307Jsonvehiclesaleswwds_64_vsvtaempresaid3)");
			}
			else
			{
				GXv_int4[133] = 1;
			}
			// Equality on [VSvtaEmpresaId] in slot three.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAEMPRESAID") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 && ( AV307Jsonvehiclesaleswwds_64_vsvtaempresaid3 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaEmpresaId] = @AV307Jsonvehiclesaleswwds_64_vsvtaempresaid3)");
			}
			else
			{
				GXv_int4[134] = 1;
			}
			// Greater-than on [VSvtaEmpresaId] in slot three.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAEMPRESAID") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 && ( AV307Jsonvehiclesaleswwds_64_vsvtaempresaid3 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaEmpresaId] > @AV307Jsonvehiclesaleswwds_64_vsvtaempresaid3)");
			}
			else
			{
				GXv_int4[135] = 1;
			}
			// Slot three, [VSvtaVendedorId] less-than, flags 136 to 138.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVENDEDORID") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 && ( AV308Jsonvehiclesaleswwds_65_vsvtavendedorid3 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaVendedorId] < @AV308Jsonvehiclesaleswwds_65_vsvtavendedorid3)");
			}
			else
			{
				GXv_int4[136] = 1;
			}
			// Equality on [VSvtaVendedorId] in slot three.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVENDEDORID") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 && ( AV308Jsonvehiclesaleswwds_65_vsvtavendedorid3 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaVendedorId] = @AV308Jsonvehiclesaleswwds_65_vsvtavendedorid3)");
			}
			else
			{
				GXv_int4[137] = 1;
			}
			// Greater-than on [VSvtaVendedorId] in slot three.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVENDEDORID") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 && ( AV308Jsonvehiclesaleswwds_65_vsvtavendedorid3 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaVendedorId] > @AV308Jsonvehiclesaleswwds_65_vsvtavendedorid3)");
			}
			else
			{
				GXv_int4[138] = 1;
			}
			// Slot three pattern on [VSvtaMarcaId], flags 139 and 140.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAMARCAID") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV309Jsonvehiclesaleswwds_66_vsvtamarcaid3))) ) )
			{
				AddWhere(sWhereString, "([VSvtaMarcaId] like @lV309Jsonvehiclesaleswwds_66_vsvtamarcaid3)");
			}
			else
			{
				GXv_int4[139] = 1;
			}
			// Leading-wildcard form on [VSvtaMarcaId] in slot three.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAMARCAID") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV309Jsonvehiclesaleswwds_66_vsvtamarcaid3))) ) )
			{
				AddWhere(sWhereString, "([VSvtaMarcaId] like '%' + @lV309Jsonvehiclesaleswwds_66_vsvtamarcaid3)");
			}
			else
			{
				GXv_int4[140] = 1;
			}
			// Slot three pattern on [VSvtaVin], flags 141 and 142.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVIN") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV310Jsonvehiclesaleswwds_67_vsvtavin3))) ) )
			{
				AddWhere(sWhereString, "([VSvtaVin] like @lV310Jsonvehiclesaleswwds_67_vsvtavin3)");
			}
			else
			{
				GXv_int4[141] = 1;
			}
			// Leading-wildcard form on [VSvtaVin] in slot three.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVIN") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV310Jsonvehiclesaleswwds_67_vsvtavin3))) ) )
			{
				AddWhere(sWhereString, "([VSvtaVin] like '%' + @lV310Jsonvehiclesaleswwds_67_vsvtavin3)");
			}
			else
			{
				GXv_int4[142] = 1;
			}
			// Slot three, [VSvtaClienteRut] less-than, flags 143 to 145.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERUT") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 && ( AV311Jsonvehiclesaleswwds_68_vsvtaclienterut3 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaClienteRut] < @AV311Jsonvehiclesaleswwds_68_vsvtaclienterut3)");
			}
			else
			{
				GXv_int4[143] = 1;
			}
			// Equality on [VSvtaClienteRut] in slot three.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERUT") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 && ( AV311Jsonvehiclesaleswwds_68_vsvtaclienterut3 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaClienteRut] = @AV311Jsonvehiclesaleswwds_68_vsvtaclienterut3)");
			}
			else
			{
				GXv_int4[144] = 1;
			}
			// Greater-than on [VSvtaClienteRut] in slot three.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERUT") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 && ( AV311Jsonvehiclesaleswwds_68_vsvtaclienterut3 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaClienteRut] > @AV311Jsonvehiclesaleswwds_68_vsvtaclienterut3)");
			}
			else
			{
				GXv_int4[145] = 1;
			}
			// Slot three pattern on [VSvtaClienteRazonSocial], flags 146 and 147.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERAZONSOCIAL") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV312Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3))) ) )
			{
				AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like @lV312Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3)");
			}
			else
			{
				GXv_int4[146] = 1;
			}
			// Leading-wildcard form on [VSvtaClienteRazonSocial] in slot three.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERAZONSOCIAL") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV312Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3))) ) )
			{
				AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like '%' + @lV312Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3)");
			}
			else
			{
				GXv_int4[147] = 1;
			}
			// Slot three, [VSvtaHomologado] less-than, flags 148 to 150.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAHOMOLOGADO") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 && ( AV313Jsonvehiclesaleswwds_70_vsvtahomologado3 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaHomologado] < @AV313Jsonvehiclesaleswwds_70_vsvtahomologado3)");
			}
			else
			{
				GXv_int4[148] = 1;
			}
			// Equality on [VSvtaHomologado] in slot three.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAHOMOLOGADO") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 && ( AV313Jsonvehiclesaleswwds_70_vsvtahomologado3 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaHomologado] = @AV313Jsonvehiclesaleswwds_70_vsvtahomologado3)");
			}
			else
			{
				GXv_int4[149] = 1;
			}
			// Greater-than on [VSvtaHomologado] in slot three.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAHOMOLOGADO") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 && ( AV313Jsonvehiclesaleswwds_70_vsvtahomologado3 != 0 ) )
			{
				AddWhere(sWhereString, "([VSvtaHomologado] > @AV313Jsonvehiclesaleswwds_70_vsvtahomologado3)");
			}
			else
			{
				GXv_int4[150] = 1;
			}
			// Slot three date scheme for [VSvtaFechaEntrega], flags 151 to 155.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 && ! ( (DateTime.MinValue==AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3) ) )
			{
				AddWhere(sWhereString, "([VSvtaFechaEntrega] < @AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3)");
			}
			else
			{
				GXv_int4[151] = 1;
			}
			// On form for [VSvtaFechaEntrega] in slot three.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 && ! ( (DateTime.MinValue==AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3) ) )
			{
				AddWhere(sWhereString, "([VSvtaFechaEntrega] = @AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3)");
			}
			else
			{
				GXv_int4[152] = 1;
			}
			// After form for [VSvtaFechaEntrega] in slot three.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 && ! ( (DateTime.MinValue==AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3) ) )
			{
				AddWhere(sWhereString, "([VSvtaFechaEntrega] > @AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3)");
			}
			else
			{
				GXv_int4[153] = 1;
			}
			// Range start under operator 3 in slot three.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 && ! ( (DateTime.MinValue==AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3) ) )
			{
				AddWhere(sWhereString, "([VSvtaFechaEntrega] >= @AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3)");
			}
			else
			{
				GXv_int4[154] = 1;
			}
			// Range end under operator 3 in slot three.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 && ! ( (DateTime.MinValue==AV315Jsonvehiclesaleswwds_72_vsvtafechaentrega_to3) ) )
			{
				AddWhere(sWhereString, "([VSvtaFechaEntrega] <= @AV315Jsonvehiclesaleswwds_72_vsvtafechaentrega_to3)");
			}
			else
			{
				GXv_int4[155] = 1;
			}
			// Slot three date scheme for [VSvtaFechaDocumento], flags 156 to 160.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 && ! ( (DateTime.MinValue==AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3) ) )
			{
				AddWhere(sWhereString, "([VSvtaFechaDocumento] < @AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3)");
			}
			else
			{
				GXv_int4[156] = 1;
			}
			// On form for [VSvtaFechaDocumento] in slot three.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 && ! ( (DateTime.MinValue==AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3) ) )
			{
				AddWhere(sWhereString, "([VSvtaFechaDocumento] = @AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3)");
			}
			else
			{
				GXv_int4[157] = 1;
			}
			// After form for [VSvtaFechaDocumento] in slot three.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 && ! ( (DateTime.MinValue==AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3) ) )
			{
				AddWhere(sWhereString, "([VSvtaFechaDocumento] > @AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3)");
			}
			else
			{
				GXv_int4[158] = 1;
			}
			// Range start under operator 3 in slot three.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 && ! ( (DateTime.MinValue==AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3) ) )
			{
				AddWhere(sWhereString, "([VSvtaFechaDocumento] >= @AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3)");
			}
			else
			{
				GXv_int4[159] = 1;
			}
			// Range end under operator 3 in slot three.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 && ! ( (DateTime.MinValue==AV317Jsonvehiclesaleswwds_74_vsvtafechadocumento_to3) ) )
			{
				AddWhere(sWhereString, "([VSvtaFechaDocumento] <= @AV317Jsonvehiclesaleswwds_74_vsvtafechadocumento_to3)");
			}
			else
			{
				GXv_int4[160] = 1;
			}
			// Slot three date scheme for [VSvtaClienteFechaNacimiento], flags 161 to 165.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 && ! ( (DateTime.MinValue==AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3) ) )
			{
				AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] < @AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3)");
			}
			else
			{
				GXv_int4[161] = 1;
			}
			// On form for [VSvtaClienteFechaNacimiento] in slot three.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 && ! ( (DateTime.MinValue==AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3) ) )
			{
				AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] = @AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3)");
			}
			else
			{
				GXv_int4[162] = 1;
			}
			// After form for [VSvtaClienteFechaNacimiento] in slot three.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 && ! ( (DateTime.MinValue==AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3) ) )
			{
				AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] > @AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3)");
			}
			else
			{
				GXv_int4[163] = 1;
			}
			// Range start under operator 3 in slot three.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 && ! ( (DateTime.MinValue==AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3) ) )
			{
				AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] >= @AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3)");
			}
			else
			{
				GXv_int4[164] = 1;
			}
			// Range end under operator 3 in slot three.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 && ! ( (DateTime.MinValue==AV319Jsonvehiclesaleswwds_76_vsvtaclientefechanacimiento_to3) ) )
			{
				AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] <= @AV319Jsonvehiclesaleswwds_76_vsvtaclientefechanacimiento_to3)");
			}
			else
			{
				GXv_int4[165] = 1;
			}
			// Slot three date scheme for [VSvtaProcesoFechaEnvio], flags 166 to 170.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 && ! ( (DateTime.MinValue==AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] < @AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int4[166] = 1;
			}
			// On form for [VSvtaProcesoFechaEnvio] in slot three.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 && ! ( (DateTime.MinValue==AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] = @AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int4[167] = 1;
			}
			// After form for [VSvtaProcesoFechaEnvio] in slot three.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 && ! ( (DateTime.MinValue==AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] > @AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int4[168] = 1;
			}
			// Range start under operator 3 in slot three.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 && ! ( (DateTime.MinValue==AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] >= @AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int4[169] = 1;
			}
			// Range end under operator 3 in slot three.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 && ! ( (DateTime.MinValue==AV321Jsonvehiclesaleswwds_78_vsvtaprocesofechaenvio_to3) ) )
			{
				AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] <= @AV321Jsonvehiclesaleswwds_78_vsvtaprocesofechaenvio_to3)");
			}
			else
			{
				GXv_int4[170] = 1;
			}
			// Slot three date scheme for [VSvtaReversaFechaDocumento], flags 171 to 175.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 && ! ( (DateTime.MinValue==AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3) ) )
			{
				AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] < @AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3)");
			}
			else
			{
				GXv_int4[171] = 1;
			}
			// On form for [VSvtaReversaFechaDocumento] in slot three.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 && ! ( (DateTime.MinValue==AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3) ) )
			{
				AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] = @AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3)");
			}
			else
			{
				GXv_int4[172] = 1;
			}
			// After form for [VSvtaReversaFechaDocumento] in slot three.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 && ! ( (DateTime.MinValue==AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3) ) )
			{
				AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] > @AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3)");
			}
			else
			{
				GXv_int4[173] = 1;
			}
			// Range start under operator 3 in slot three.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 && ! ( (DateTime.MinValue==AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3) ) )
			{
				AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] >= @AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3)");
			}
			else
			{
				GXv_int4[174] = 1;
			}
			// Range end under operator 3 in slot three.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 && ! ( (DateTime.MinValue==AV323Jsonvehiclesaleswwds_80_vsvtareversafechadocumento_to3) ) )
			{
				AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] <= @AV323Jsonvehiclesaleswwds_80_vsvtareversafechadocumento_to3)");
			}
			else
			{
				GXv_int4[175] = 1;
			}
			// Slot three date scheme for [VSvtaCargaFecha], flags 176 to 180.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 && ! ( (DateTime.MinValue==AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3) ) )
			{
				AddWhere(sWhereString, "([VSvtaCargaFecha] < @AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3)");
			}
			else
			{
				GXv_int4[176] = 1;
			}
			// On form for [VSvtaCargaFecha] in slot three.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 && ! ( (DateTime.MinValue==AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3) ) )
			{
				AddWhere(sWhereString, "([VSvtaCargaFecha] = @AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3)");
			}
			else
			{
				GXv_int4[177] = 1;
			}
			// After form for [VSvtaCargaFecha] in slot three.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 && ! ( (DateTime.MinValue==AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3) ) )
			{
				AddWhere(sWhereString, "([VSvtaCargaFecha] > @AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3)");
			}
			else
			{
				GXv_int4[178] = 1;
			}
			// Range start under operator 3 in slot three.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 && ! ( (DateTime.MinValue==AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3) ) )
			{
				AddWhere(sWhereString, "([VSvtaCargaFecha] >= @AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3)");
			}
			else
			{
				GXv_int4[179] = 1;
			}
			// Range end under operator 3 in slot three.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 && ! ( (DateTime.MinValue==AV325Jsonvehiclesaleswwds_82_vsvtacargafecha_to3) ) )
			{
				AddWhere(sWhereString, "([VSvtaCargaFecha] <= @AV325Jsonvehiclesaleswwds_82_vsvtacargafecha_to3)");
			}
			else
			{
				GXv_int4[180] = 1;
			}
			// Slot three text pattern on [VSvtaCargaHora], flags 181 and 182.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAHORA") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV326Jsonvehiclesaleswwds_83_vsvtacargahora3))) ) )
			{
				AddWhere(sWhereString, "([VSvtaCargaHora] like @lV326Jsonvehiclesaleswwds_83_vsvtacargahora3)");
			}
			else
			{
				GXv_int4[181] = 1;
			}
			// Leading-wildcard form on [VSvtaCargaHora]; flag 182 is the last dynamic-slot index.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAHORA") == 0 && AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV326Jsonvehiclesaleswwds_83_vsvtacargahora3))) ) )
			{
				AddWhere(sWhereString, "([VSvtaCargaHora] like '%' + @lV326Jsonvehiclesaleswwds_83_vsvtacargahora3)");
			}
			else
			{
				GXv_int4[182] = 1;
			}
			// The tf filters start here. They have no selector, operator or enabled flag, and
			// every one that has a value is applied. For each text column, the `_sel` value wins.
			// The pattern form is used only while `_sel` is empty, so setting both yields just the
			// equality, and flag 183 becomes 1.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV328Jsonvehiclesaleswwds_85_tftbcountry_sel)) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV327Jsonvehiclesaleswwds_84_tftbcountry))) ) )
			{
				// Pattern on [tbCountry] through the lV-prefixed name, with no wildcard added by
				// the SQL.
				AddWhere(sWhereString, "([tbCountry] like @lV327Jsonvehiclesaleswwds_84_tftbcountry)");
			}
			else
			{
				// Flag 183 is set when `_sel` is filled or the pattern is empty.
				GXv_int4[183] = 1;
			}
			// Exact match on the `_sel` value. Its test does not look at the pattern argument at
			// all.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV328Jsonvehiclesaleswwds_85_tftbcountry_sel))) )
			{
				// Equality uses the AV-prefixed name directly, unlike the pattern form.
				AddWhere(sWhereString, "([tbCountry] = @AV328Jsonvehiclesaleswwds_85_tftbcountry_sel)");
			}
			else
			{
				// Flag 184 is 1 whenever no exact value was given.
				GXv_int4[184] = 1;
			}
			// Same precedence for [VELRANEXGrupoID]: the pattern applies only with an empty
			// `_sel`. Flags 185 and 186.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV330Jsonvehiclesaleswwds_87_tfccsgrupoid_sel)) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV329Jsonvehiclesaleswwds_86_tfccsgrupoid))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV329Jsonvehiclesaleswwds_86_tfccsgrupoid)");
			}
			else
			{
				GXv_int4[185] = 1;
			}
			// Exact match on [VELRANEXGrupoID].
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV330Jsonvehiclesaleswwds_87_tfccsgrupoid_sel))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV330Jsonvehiclesaleswwds_87_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int4[186] = 1;
			}
			// Numeric tf ranges: the from and to values are independent inclusive bounds, each
			// skipped at 0. Example: a from of 10 and a to of 0 add only the >= 10 condition, so
			// flag 187 stays 0 and flag 188 becomes 1.
			if ( ! (0==AV331Jsonvehiclesaleswwds_88_tfvsvtasucursalid) )
			{
				AddWhere(sWhereString, "([VSvtaSucursalId] >= @AV331Jsonvehiclesaleswwds_88_tfvsvtasucursalid)");
			}
			else
			{
				GXv_int4[187] = 1;
			}
			// Upper bound for [VSvtaSucursalId]. The from bound is not checked against it, so a
			// from above the to simply yields no rows.
			if ( ! (0==AV332Jsonvehiclesaleswwds_89_tfvsvtasucursalid_to) )
			{
				AddWhere(sWhereString, "([VSvtaSucursalId] <= @AV332Jsonvehiclesaleswwds_89_tfvsvtasucursalid_to)");
			}
			else
			{
				GXv_int4[188] = 1;
			}
			// Pattern on [VSvtaSucursal], used only while its `_sel` is empty. Flags 189 and 190.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV334Jsonvehiclesaleswwds_91_tfvsvtasucursal_sel)) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV333Jsonvehiclesaleswwds_90_tfvsvtasucursal))) ) )
			{
				AddWhere(sWhereString, "([VSvtaSucursal] like @lV333Jsonvehiclesaleswwds_90_tfvsvtasucursal)");
			}
			else
			{
				GXv_int4[189] = 1;
			}
			// Exact match on [VSvtaSucursal].
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV334Jsonvehiclesaleswwds_91_tfvsvtasucursal_sel))) )
			{
				AddWhere(sWhereString, "([VSvtaSucursal] = @AV334Jsonvehiclesaleswwds_91_tfvsvtasucursal_sel)");
			}
			else
			{
				GXv_int4[190] = 1;
			}
			// Pattern on [VSRecordId], used only while its `_sel` is empty. Flags 191 and 192.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV336Jsonvehiclesaleswwds_93_tfvsrecordid_sel)) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV335Jsonvehiclesaleswwds_92_tfvsrecordid))) ) )
			{
				AddWhere(sWhereString, "([VSRecordId] like @lV335Jsonvehiclesaleswwds_92_tfvsrecordid)");
			}
			else
			{
				GXv_int4[191] = 1;
			}
			// Exact match on [VSRecordId].
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV336Jsonvehiclesaleswwds_93_tfvsrecordid_sel))) )
			{
				AddWhere(sWhereString, "([VSRecordId] = @AV336Jsonvehiclesaleswwds_93_tfvsrecordid_sel)");
			}
			else
			{
				GXv_int4[192] = 1;
			}
			// Inclusive lower bound on [VSvtaEmpresaId]. Zero disables it, so it cannot start a
			// range at 0. Flag 193.
			if ( ! (0==AV337Jsonvehiclesaleswwds_94_tfvsvtaempresaid) )
			{
				AddWhere(sWhereString, "([VSvtaEmpresaId] >= @AV337Jsonvehiclesaleswwds_94_tfvsvtaempresaid)");
			}
			else
			{
				GXv_int4[193] = 1;
			}
			// Inclusive upper bound on [VSvtaEmpresaId], flag 194.
			if ( ! (0==AV338Jsonvehiclesaleswwds_95_tfvsvtaempresaid_to) )
			{
				AddWhere(sWhereString, "([VSvtaEmpresaId] <= @AV338Jsonvehiclesaleswwds_95_tfvsvtaempresaid_to)");
			}
			else
			{
				GXv_int4[194] = 1;
			}
			// Inclusive lower bound on [VSvtaVendedorId], flag 195.
			if ( ! (0==AV339Jsonvehiclesaleswwds_96_tfvsvtavendedorid) )
			{
				AddWhere(sWhereString, "([VSvtaVendedorId] >= @AV339Jsonvehiclesaleswwds_96_tfvsvtavendedorid)");
			}
			else
			{
				GXv_int4[195] = 1;
			}
			// Inclusive upper bound on [VSvtaVendedorId], flag 196.
			if ( ! (0==AV340Jsonvehiclesaleswwds_97_tfvsvtavendedorid_to) )
			{
				AddWhere(sWhereString, "([VSvtaVendedorId] <= @AV340Jsonvehiclesaleswwds_97_tfvsvtavendedorid_to)");
			}
			else
			{
				GXv_int4[196] = 1;
			}
			// Pattern on [VSvtaMarcaId], used only while its `_sel` is empty. Flags 197 and 198.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV342Jsonvehiclesaleswwds_99_tfvsvtamarcaid_sel)) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV341Jsonvehiclesaleswwds_98_tfvsvtamarcaid))) ) )
			{
				AddWhere(sWhereString, "([VSvtaMarcaId] like @lV341Jsonvehiclesaleswwds_98_tfvsvtamarcaid)");
			}
			else
			{
				GXv_int4[197] = 1;
			}
			// Exact match on [VSvtaMarcaId].
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV342Jsonvehiclesaleswwds_99_tfvsvtamarcaid_sel))) )
			{
				AddWhere(sWhereString, "([VSvtaMarcaId] = @AV342Jsonvehiclesaleswwds_99_tfvsvtamarcaid_sel)");
			}
			else
			{
				GXv_int4[198] = 1;
			}
			// Pattern on [VSvtaVin], used only while its `_sel` is empty. Flags 199 and 200.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV344Jsonvehiclesaleswwds_101_tfvsvtavin_sel)) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV343Jsonvehiclesaleswwds_100_tfvsvtavin))) ) )
			{
				AddWhere(sWhereString, "([VSvtaVin] like @lV343Jsonvehiclesaleswwds_100_tfvsvtavin)");
			}
			else
			{
				GXv_int4[199] = 1;
			}
			// Exact match on [VSvtaVin].
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV344Jsonvehiclesaleswwds_101_tfvsvtavin_sel))) )
			{
				AddWhere(sWhereString, "([VSvtaVin] = @AV344Jsonvehiclesaleswwds_101_tfvsvtavin_sel)");
			}
			else
			{
				GXv_int4[200] = 1;
			}
			// Inclusive lower bound on [VSvtaClienteRut], flag 201.
			if ( ! (0==AV345Jsonvehiclesaleswwds_102_tfvsvtaclienterut) )
			{
				AddWhere(sWhereString, "([VSvtaClienteRut] >= @AV345Jsonvehiclesaleswwds_102_tfvsvtaclienterut)");
			}
			else
			{
				GXv_int4[201] = 1;
			}
			// Inclusive upper bound on [VSvtaClienteRut], flag 202. With equal from and to values,
			// the pair acts as an exact match.
			if ( ! (0==AV346Jsonvehiclesaleswwds_103_tfvsvtaclienterut_to) )
			{
				AddWhere(sWhereString, "([VSvtaClienteRut] <= @AV346Jsonvehiclesaleswwds_103_tfvsvtaclienterut_to)");
			}
			else
			{
				GXv_int4[202] = 1;
			}
			// Pattern on [VSvtaClienteRazonSocial], used only while its `_sel` is empty. Flags 203
			// and 204.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV348Jsonvehiclesaleswwds_105_tfvsvtaclienterazonsocial_sel)) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV347Jsonvehiclesaleswwds_104_tfvsvtaclienterazonsocial))) ) )
			{
				AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like @lV347Jsonvehiclesaleswwds_104_tfvsvtaclienterazonsocial)");
			}
			else
			{
				GXv_int4[203] = 1;
			}
			// Exact match on [VSvtaClienteRazonSocial].
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV348Jsonvehiclesaleswwds_105_tfvsvtaclienterazonsocial_sel))) )
			{
				AddWhere(sWhereString, "([VSvtaClienteRazonSocial] = @AV348Jsonvehiclesaleswwds_105_tfvsvtaclienterazonsocial_sel)");
			}
			else
			{
				GXv_int4[204] = 1;
			}
			// Inclusive lower bound on [VSvtaHomologado], flag 205. A bound of 0 is treated as no
			// bound.
			if ( ! (0==AV349Jsonvehiclesaleswwds_106_tfvsvtahomologado) )
			{
				AddWhere(sWhereString, "([VSvtaHomologado] >= @AV349Jsonvehiclesaleswwds_106_tfvsvtahomologado)");
			}
			else
			{
				GXv_int4[205] = 1;
			}
			// Inclusive upper bound on [VSvtaHomologado], flag 206.
			if ( ! (0==AV350Jsonvehiclesaleswwds_107_tfvsvtahomologado_to) )
			{
				AddWhere(sWhereString, "([VSvtaHomologado] <= @AV350Jsonvehiclesaleswwds_107_tfvsvtahomologado_to)");
			}
			else
			{
				GXv_int4[206] = 1;
			}
			// Date tf ranges: each end is inclusive and is skipped when it equals
			// DateTime.MinValue. [VSvtaFechaEntrega] uses flags 207 and 208.
			if ( ! (DateTime.MinValue==AV351Jsonvehiclesaleswwds_108_tfvsvtafechaentrega) )
			{
				AddWhere(sWhereString, "([VSvtaFechaEntrega] >= @AV351Jsonvehiclesaleswwds_108_tfvsvtafechaentrega)");
			}
			else
			{
				GXv_int4[207] = 1;
			}
			// Upper date bound on [VSvtaFechaEntrega]. It is applied even when the lower one is
			// unset.
			if ( ! (DateTime.MinValue==AV352Jsonvehiclesaleswwds_109_tfvsvtafechaentrega_to) )
			{
				AddWhere(sWhereString, "([VSvtaFechaEntrega] <= @AV352Jsonvehiclesaleswwds_109_tfvsvtafechaentrega_to)");
			}
			else
			{
				GXv_int4[208] = 1;
			}
			// Lower date bound on [VSvtaFechaDocumento], flag 209.
			if ( ! (DateTime.MinValue==AV353Jsonvehiclesaleswwds_110_tfvsvtafechadocumento) )
			{
				AddWhere(sWhereString, "([VSvtaFechaDocumento] >= @AV353Jsonvehiclesaleswwds_110_tfvsvtafechadocumento)");
			}
			else
			{
				GXv_int4[209] = 1;
			}
			// Upper date bound on [VSvtaFechaDocumento], flag 210.
			if ( ! (DateTime.MinValue==AV354Jsonvehiclesaleswwds_111_tfvsvtafechadocumento_to) )
			{
				AddWhere(sWhereString, "([VSvtaFechaDocumento] <= @AV354Jsonvehiclesaleswwds_111_tfvsvtafechadocumento_to)");
			}
			else
			{
				GXv_int4[210] = 1;
			}
			// Lower date bound on [VSvtaClienteFechaNacimiento], flag 211.
			if ( ! (DateTime.MinValue==AV355Jsonvehiclesaleswwds_112_tfvsvtaclientefechanacimiento) )
			{
				AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] >= @AV355Jsonvehiclesaleswwds_112_tfvsvtaclientefechanacimiento)");
			}
			else
			{
				GXv_int4[211] = 1;
			}
			// Upper date bound on [VSvtaClienteFechaNacimiento], flag 212.
			if ( ! (DateTime.MinValue==AV356Jsonvehiclesaleswwds_113_tfvsvtaclientefechanacimiento_to) )
			{
				AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] <= @AV356Jsonvehiclesaleswwds_113_tfvsvtaclientefechanacimiento_to)");
			}
			else
			{
				GXv_int4[212] = 1;
			}
			// Lower date bound on [VSvtaProcesoFechaEnvio], flag 213.
			if ( ! (DateTime.MinValue==AV357Jsonvehiclesaleswwds_114_tfvsvtaprocesofechaenvio) )
			{
				AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] >= @AV357Jsonvehiclesaleswwds_114_tfvsvtaprocesofechaenvio)");
			}
			else
			{
				GXv_int4[213] = 1;
			}
			// Upper date bound on [VSvtaProcesoFechaEnvio], flag 214.
			if ( ! (DateTime.MinValue==AV358Jsonvehiclesaleswwds_115_tfvsvtaprocesofechaenvio_to) )
			{
				AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] <= @AV358Jsonvehiclesaleswwds_115_tfvsvtaprocesofechaenvio_to)");
			}
			else
			{
				GXv_int4[214] = 1;
			}
			// Lower date bound on [VSvtaReversaFechaDocumento], flag 215.
			if ( ! (DateTime.MinValue==AV359Jsonvehiclesaleswwds_116_tfvsvtareversafechadocumento) )
			{
				AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] >= @AV359Jsonvehiclesaleswwds_116_tfvsvtareversafechadocumento)");
			}
			else
			{
				GXv_int4[215] = 1;
			}
			// Upper date bound on [VSvtaReversaFechaDocumento], flag 216.
			if ( ! (DateTime.MinValue==AV360Jsonvehiclesaleswwds_117_tfvsvtareversafechadocumento_to) )
			{
				AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] <= @AV360Jsonvehiclesaleswwds_117_tfvsvtareversafechadocumento_to)");
			}
			else
			{
				GXv_int4[216] = 1;
			}
			// Lower date bound on [VSvtaCargaFecha], flag 217.
			if ( ! (DateTime.MinValue==AV361Jsonvehiclesaleswwds_118_tfvsvtacargafecha) )
			{
				AddWhere(sWhereString, "([VSvtaCargaFecha] >= @AV361Jsonvehiclesaleswwds_118_tfvsvtacargafecha)");
			}
			else
			{
				GXv_int4[217] = 1;
			}
			// Upper date bound on [VSvtaCargaFecha], flag 218.
			if ( ! (DateTime.MinValue==AV362Jsonvehiclesaleswwds_119_tfvsvtacargafecha_to) )
			{
				AddWhere(sWhereString, "([VSvtaCargaFecha] <= @AV362Jsonvehiclesaleswwds_119_tfvsvtacargafecha_to)");
			}
			else
			{
				GXv_int4[218] = 1;
			}
			// [VSvtaCargaHora] is again treated as text: its pattern applies only while its `_sel`
			// is empty. Flags 219 and 220.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV364Jsonvehiclesaleswwds_121_tfvsvtacargahora_sel)) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV363Jsonvehiclesaleswwds_120_tfvsvtacargahora))) ) )
			{
				AddWhere(sWhereString, "([VSvtaCargaHora] like @lV363Jsonvehiclesaleswwds_120_tfvsvtacargahora)");
			}
			else
			{
				GXv_int4[219] = 1;
			}
			// Exact match on [VSvtaCargaHora]; this is the last candidate condition.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV364Jsonvehiclesaleswwds_121_tfvsvtacargahora_sel))) )
			{
				AddWhere(sWhereString, "([VSvtaCargaHora] = @AV364Jsonvehiclesaleswwds_121_tfvsvtacargahora_sel)");
			}
			else
			{
				// Flag 220 is the final index, matching the array length of 221.
				GXv_int4[220] = 1;
			}
			// Appends the accumulated conditions right after the table name, adding no separator
			// here. When no block applied, the builder is empty and the statement runs straight
			// into the ORDER BY.
			sSelectString = sSelectString + sWhereString.ToString();
			// Sorting on [VSvtaVin], the first selected column, gives the same row order for every
			// combination of filters.
			sSelectString = sSelectString + " ORDER BY [VSvtaVin]";
			// Index 0 carries the finished SQL text.
			GXv_Object5[0] = sSelectString;
			// Index 1 carries the flag array filled above, not a new one.
			GXv_Object5[1] = GXv_int4;
			return GXv_Object5 ;
		}

	}

}
