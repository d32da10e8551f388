/*
 * Builds the SQL text for one query over the JsonVehicleQuote table and reports which of its
 * optional conditions were used. The single method starts from a fixed SELECT of nineteen columns.
 * It then walks three dynamic filter groups and a set of per-column tf filters in a fixed order.
 * Each condition that applies is handed to AddWhere together with a shared StringBuilder, and each
 * one that does not apply sets its own entry in a 215-entry short array to 1. The gathered text
 * and an ORDER BY on VQRecordId are appended to the SELECT, and the query and the flag array are
 * returned together as a two-element object array.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Security;
namespace GeneXus.Programs
{
	public partial class jsonvehiclequotewwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Turns three dynamic filter groups and the tf filters into SQL conditions. Each group has
		/// a selector, an operator and one value per column, and groups two and three also sit
		/// behind an enabled flag. Values that count as empty are skipped: strings that are null,
		/// empty or made only of trailing spaces (after RTrim), numbers equal to 0, and dates equal
		/// to DateTime.MinValue. As a result, no filter here can ask for a column to equal 0 or an
		/// empty string. Placeholders in the SQL repeat the parameter names, with an lV prefix in
		/// place of AV for the like patterns.
		/// </summary>
		protected Object[] conditional_P00A95( IGxContext context ,
											   String AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1 ,
											   short AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 ,
											   String AV237Jsonvehiclequotewwds_3_tbcountry1 ,
											   String AV238Jsonvehiclequotewwds_4_ccsgrupoid1 ,
											   long AV239Jsonvehiclequotewwds_5_vqvtasucursalid1 ,
											   String AV240Jsonvehiclequotewwds_6_vqvtasucursal1 ,
											   String AV241Jsonvehiclequotewwds_7_vqrecordid1 ,
											   long AV242Jsonvehiclequotewwds_8_vqvtaempresaid1 ,
											   long AV243Jsonvehiclequotewwds_9_vqvtavendedorid1 ,
											   long AV244Jsonvehiclequotewwds_10_vqvtamarcaid1 ,
											   String AV245Jsonvehiclequotewwds_11_vqvtavin1 ,
											   String AV246Jsonvehiclequotewwds_12_vqvtacodigounidad1 ,
											   long AV247Jsonvehiclequotewwds_13_vqvtaclienterut1 ,
											   String AV248Jsonvehiclequotewwds_14_vqvtaclienterazonsocial1 ,
											   short AV249Jsonvehiclequotewwds_15_vqvtahomologado1 ,
											   DateTime AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1 ,
											   DateTime AV251Jsonvehiclequotewwds_17_vqvtafechaentrega_to1 ,
											   DateTime AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1 ,
											   DateTime AV253Jsonvehiclequotewwds_19_vqvtafechadocumento_to1 ,
											   DateTime AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1 ,
											   DateTime AV255Jsonvehiclequotewwds_21_vqvtaclientefechanacimiento_to1 ,
											   DateTime AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1 ,
											   DateTime AV257Jsonvehiclequotewwds_23_vqvtaprocesofechaenvio_to1 ,
											   DateTime AV258Jsonvehiclequotewwds_24_vqvtacargafecha1 ,
											   DateTime AV259Jsonvehiclequotewwds_25_vqvtacargafecha_to1 ,
											   String AV260Jsonvehiclequotewwds_26_vqvtacargahora1 ,
											   bool AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ,
											   String AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2 ,
											   short AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 ,
											   String AV264Jsonvehiclequotewwds_30_tbcountry2 ,
											   String AV265Jsonvehiclequotewwds_31_ccsgrupoid2 ,
											   long AV266Jsonvehiclequotewwds_32_vqvtasucursalid2 ,
											   String AV267Jsonvehiclequotewwds_33_vqvtasucursal2 ,
											   String AV268Jsonvehiclequotewwds_34_vqrecordid2 ,
											   long AV269Jsonvehiclequotewwds_35_vqvtaempresaid2 ,
											   long AV270Jsonvehiclequotewwds_36_vqvtavendedorid2 ,
											   long AV271Jsonvehiclequotewwds_37_vqvtamarcaid2 ,
											   String AV272Jsonvehiclequotewwds_38_vqvtavin2 ,
											   String AV273Jsonvehiclequotewwds_39_vqvtacodigounidad2 ,
											   long AV274Jsonvehiclequotewwds_40_vqvtaclienterut2 ,
											   String AV275Jsonvehiclequotewwds_41_vqvtaclienterazonsocial2 ,
											   short AV276Jsonvehiclequotewwds_42_vqvtahomologado2 ,
											   DateTime AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2 ,
											   DateTime AV278Jsonvehiclequotewwds_44_vqvtafechaentrega_to2 ,
											   DateTime AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2 ,
											   DateTime AV280Jsonvehiclequotewwds_46_vqvtafechadocumento_to2 ,
											   DateTime AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2 ,
											   DateTime AV282Jsonvehiclequotewwds_48_vqvtaclientefechanacimiento_to2 ,
											   DateTime AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2 ,
											   DateTime AV284Jsonvehiclequotewwds_50_vqvtaprocesofechaenvio_to2 ,
											   DateTime AV285Jsonvehiclequotewwds_51_vqvtacargafecha2 ,
											   DateTime AV286Jsonvehiclequotewwds_52_vqvtacargafecha_to2 ,
											   String AV287Jsonvehiclequotewwds_53_vqvtacargahora2 ,
											   bool AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ,
											   String AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3 ,
											   short AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 ,
											   String AV291Jsonvehiclequotewwds_57_tbcountry3 ,
											   String AV292Jsonvehiclequotewwds_58_ccsgrupoid3 ,
											   long AV293Jsonvehiclequotewwds_59_vqvtasucursalid3 ,
											   String AV294Jsonvehiclequotewwds_60_vqvtasucursal3 ,
											   String AV295Jsonvehiclequotewwds_61_vqrecordid3 ,
											   long AV296Jsonvehiclequotewwds_62_vqvtaempresaid3 ,
											   long AV297Jsonvehiclequotewwds_63_vqvtavendedorid3 ,
											   long AV298Jsonvehiclequotewwds_64_vqvtamarcaid3 ,
											   String AV299Jsonvehiclequotewwds_65_vqvtavin3 ,
											   String AV300Jsonvehiclequotewwds_66_vqvtacodigounidad3 ,
											   long AV301Jsonvehiclequotewwds_67_vqvtaclienterut3 ,
											   String AV302Jsonvehiclequotewwds_68_vqvtaclienterazonsocial3 ,
											   short AV303Jsonvehiclequotewwds_69_vqvtahomologado3 ,
											   DateTime AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3 ,
											   DateTime AV305Jsonvehiclequotewwds_71_vqvtafechaentrega_to3 ,
											   DateTime AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3 ,
											   DateTime AV307Jsonvehiclequotewwds_73_vqvtafechadocumento_to3 ,
											   DateTime AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3 ,
											   DateTime AV309Jsonvehiclequotewwds_75_vqvtaclientefechanacimiento_to3 ,
											   DateTime AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3 ,
											   DateTime AV311Jsonvehiclequotewwds_77_vqvtaprocesofechaenvio_to3 ,
											   DateTime AV312Jsonvehiclequotewwds_78_vqvtacargafecha3 ,
											   DateTime AV313Jsonvehiclequotewwds_79_vqvtacargafecha_to3 ,
											   String AV314Jsonvehiclequotewwds_80_vqvtacargahora3 ,
											   String AV316Jsonvehiclequotewwds_82_tftbcountry_sel ,
											   String AV315Jsonvehiclequotewwds_81_tftbcountry ,
											   String AV318Jsonvehiclequotewwds_84_tfccsgrupoid_sel ,
											   String AV317Jsonvehiclequotewwds_83_tfccsgrupoid ,
											   long AV319Jsonvehiclequotewwds_85_tfvqvtasucursalid ,
											   long AV320Jsonvehiclequotewwds_86_tfvqvtasucursalid_to ,
											   String AV322Jsonvehiclequotewwds_88_tfvqvtasucursal_sel ,
											   String AV321Jsonvehiclequotewwds_87_tfvqvtasucursal ,
											   String AV324Jsonvehiclequotewwds_90_tfvqrecordid_sel ,
											   String AV323Jsonvehiclequotewwds_89_tfvqrecordid ,
											   long AV325Jsonvehiclequotewwds_91_tfvqvtaempresaid ,
											   long AV326Jsonvehiclequotewwds_92_tfvqvtaempresaid_to ,
											   long AV327Jsonvehiclequotewwds_93_tfvqvtavendedorid ,
											   long AV328Jsonvehiclequotewwds_94_tfvqvtavendedorid_to ,
											   long AV329Jsonvehiclequotewwds_95_tfvqvtamarcaid ,
											   long AV330Jsonvehiclequotewwds_96_tfvqvtamarcaid_to ,
											   String AV332Jsonvehiclequotewwds_98_tfvqvtavin_sel ,
											   String AV331Jsonvehiclequotewwds_97_tfvqvtavin ,
											   String AV334Jsonvehiclequotewwds_100_tfvqvtacodigounidad_sel ,
											   String AV333Jsonvehiclequotewwds_99_tfvqvtacodigounidad ,
											   long AV335Jsonvehiclequotewwds_101_tfvqvtaclienterut ,
											   long AV336Jsonvehiclequotewwds_102_tfvqvtaclienterut_to ,
											   String AV338Jsonvehiclequotewwds_104_tfvqvtaclienterazonsocial_sel ,
											   String AV337Jsonvehiclequotewwds_103_tfvqvtaclienterazonsocial ,
											   short AV339Jsonvehiclequotewwds_105_tfvqvtahomologado ,
											   short AV340Jsonvehiclequotewwds_106_tfvqvtahomologado_to ,
											   DateTime AV341Jsonvehiclequotewwds_107_tfvqvtafechaentrega ,
											   DateTime AV342Jsonvehiclequotewwds_108_tfvqvtafechaentrega_to ,
											   DateTime AV343Jsonvehiclequotewwds_109_tfvqvtafechadocumento ,
											   DateTime AV344Jsonvehiclequotewwds_110_tfvqvtafechadocumento_to ,
											   DateTime AV345Jsonvehiclequotewwds_111_tfvqvtaclientefechanacimiento ,
											   DateTime AV346Jsonvehiclequotewwds_112_tfvqvtaclientefechanacimiento_to ,
											   DateTime AV347Jsonvehiclequotewwds_113_tfvqvtaprocesofechaenvio ,
											   DateTime AV348Jsonvehiclequotewwds_114_tfvqvtaprocesofechaenvio_to ,
											   DateTime AV349Jsonvehiclequotewwds_115_tfvqvtacargafecha ,
											   DateTime AV350Jsonvehiclequotewwds_116_tfvqvtacargafecha_to ,
											   String AV352Jsonvehiclequotewwds_118_tfvqvtacargahora_sel ,
											   String AV351Jsonvehiclequotewwds_117_tfvqvtacargahora ,
											   String A1tbCountry ,
											   String A2VELRANEXGrupoID ,
											   long A5VQvtaSucursalId ,
											   String A47VQvtaSucursal ,
											   String A4VQRecordId ,
											   long A46VQvtaEmpresaId ,
											   long A49VQvtaVendedorId ,
											   long A56VQvtaMarcaId ,
											   String A54VQvtaVin ,
											   String A73VQvtaCodigoUnidad ,
											   long A74VQvtaClienteRut ,
											   String A77VQvtaClienteRazonSocial ,
											   short A1169VQvtaHomologado ,
											   DateTime A65VQvtaFechaEntrega ,
											   DateTime A64VQvtaFechaDocumento ,
											   DateTime A84VQvtaClienteFechaNacimiento ,
											   DateTime A98VQvtaProcesoFechaEnvio ,
											   DateTime A1162VQvtaCargaFecha ,
											   String A1163VQvtaCargaHora )
		{
			// Collects the conditions in the order they are tested. Nothing is written here except
			// through AddWhere, so when no test fires the builder stays empty and the statement
			// has no filtering text at all.
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			String sSelectString;
			// Holds one flag per optional condition, 215 in all, in the same order as the tests
			// below: group one uses 0–58, group two 59–117, group three 118–176 and the tf filters
			// 177–214. Entries start at 0, and a test that does not add its condition sets its
			// entry to 1, so when the method ends a 0 marks exactly the conditions present in the
			// SQL. Adding, removing or reordering a test means resizing the array and renumbering
			// every later index.
			short[] GXv_int1 = new short [215] ;
			// Return pair: element 0 receives the finished SQL string and element 1 the flag
			// array, both filled in at the very end.
			Object[] GXv_Object2 = new Object [2] ;
			// The column order fixes the order of values in each result row, so reordering it
			// changes how any reader of the rows must index them. The fixed part ends with the
			// FROM clause, and whatever AddWhere has put in the builder is appended directly after
			// it.
			sSelectString = "SELECT [VQRecordId], [VQvtaCargaHora], [VQvtaCargaFecha], [VQvtaProcesoFechaEnvio], [VQvtaClienteFechaNacimiento], [VQvtaFechaDocumento], [VQvtaFechaEntrega], [VQvtaHomologado], [VQvtaClienteRazonSocial], [VQvtaClienteRut], [VQvtaCodigoUnidad], [VQvtaVin], [VQvtaMarcaId], [VQvtaVendedorId], [VQvtaEmpresaId], [VQvtaSucursal], [VQvtaSucursalId], [VELRANEXGrupoID], [tbCountry] FROM [JsonVehicleQuote]";
			// First test of dynamic group one, which has no enabled flag and so applies whenever
			// its selector and value match. Each column gets one test per supported operator. A
			// test fires only when the selector names this column, the operator has that exact
			// number and the value is not empty after RTrim. For text columns, operator 0 gives a
			// plain like and operator 1 gives a like with a leading wildcard.
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV237Jsonvehiclequotewwds_3_tbcountry1))) ) )
			{
				// The SQL adds no wildcard in this form, so how widely it matches depends on the
				// bound @lV value. A bound value without any '%' makes this behave much like an
				// equality test on [tbCountry].
				AddWhere(sWhereString, "([tbCountry] like @lV237Jsonvehiclequotewwds_3_tbcountry1)");
			}
			else
			{
				// Slot 0 is the tbCountry operator-0 test. The same column and operator use slots
				// 59 and 118 in groups two and three, an offset of 59 per group.
				GXv_int1[0] = 1;
			}
			// Operator 1 for the same selector. Only one operator number can hold at a time, so at
			// most one of the two tbCountry tests in this group adds a condition.
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV237Jsonvehiclequotewwds_3_tbcountry1))) ) )
			{
				// The leading '%' lets any text come before the bound pattern. With a bound value
				// of 'LE', this matches stored text ending in LE, or containing LE anywhere if the
				// bound value carries its own trailing '%'.
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV237Jsonvehiclequotewwds_3_tbcountry1)");
			}
			else
			{
				GXv_int1[1] = 1;
			}
			// The selector text CCSGRUPOID and the value named ccsgrupoid filter the
			// [VELRANEXGrupoID] column. The pairing exists only in these tests, so changing the
			// selector string here without changing the value passed as selector makes the test
			// never fire.
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV238Jsonvehiclequotewwds_4_ccsgrupoid1))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV238Jsonvehiclequotewwds_4_ccsgrupoid1)");
			}
			else
			{
				// Slots 2 and 3 cover the two group-id tests of group one. A text selector with
				// operator 2 or 3 matches neither test and sets both flags.
				GXv_int1[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV238Jsonvehiclequotewwds_4_ccsgrupoid1))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV238Jsonvehiclequotewwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			// Numeric columns accept three operators: 0 gives <, 1 gives = and 2 gives >. A value
			// of 0 counts as unset, so selector VQVTASUCURSALID with operator 1 and value 0 adds
			// nothing and sets slots 4, 5 and 6 to 1. Rows with a branch id of 0 therefore cannot
			// be singled out through an equality filter here.
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTASUCURSALID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV239Jsonvehiclequotewwds_5_vqvtasucursalid1) ) )
			{
				AddWhere(sWhereString, "([VQvtaSucursalId] < @AV239Jsonvehiclequotewwds_5_vqvtasucursalid1)");
			}
			else
			{
				GXv_int1[4] = 1;
			}
			// Operator 1 writes an equality on [VQvtaSucursalId], slot 5.
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTASUCURSALID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV239Jsonvehiclequotewwds_5_vqvtasucursalid1) ) )
			{
				AddWhere(sWhereString, "([VQvtaSucursalId] = @AV239Jsonvehiclequotewwds_5_vqvtasucursalid1)");
			}
			else
			{
				GXv_int1[5] = 1;
			}
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTASUCURSALID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV239Jsonvehiclequotewwds_5_vqvtasucursalid1) ) )
			{
				// Worked case: selector VQVTASUCURSALID, operator 2, value 15. The tests at slots
				// 4 and 5 fail on the operator and set their flags. This test adds
				// ([VQvtaSucursalId] > @AV239Jsonvehiclequotewwds_5_vqvtasucursalid1) and leaves
				// slot 6 at 0, so group one contributes exactly one condition.
				AddWhere(sWhereString, "([VQvtaSucursalId] > @AV239Jsonvehiclequotewwds_5_vqvtasucursalid1)");
			}
			else
			{
				GXv_int1[6] = 1;
			}
			// VQVTASUCURSAL is a different selector from VQVTASUCURSALID. It filters the text
			// column [VQvtaSucursal] with the two like forms, while the id selector uses numeric
			// comparisons on [VQvtaSucursalId]. The two names differ only by the ID suffix, so
			// each needs its exact text.
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTASUCURSAL") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV240Jsonvehiclequotewwds_6_vqvtasucursal1))) ) )
			{
				AddWhere(sWhereString, "([VQvtaSucursal] like @lV240Jsonvehiclequotewwds_6_vqvtasucursal1)");
			}
			else
			{
				GXv_int1[7] = 1;
			}
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTASUCURSAL") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV240Jsonvehiclequotewwds_6_vqvtasucursal1))) ) )
			{
				AddWhere(sWhereString, "([VQvtaSucursal] like '%' + @lV240Jsonvehiclequotewwds_6_vqvtasucursal1)");
			}
			else
			{
				GXv_int1[8] = 1;
			}
			// Record id filters match [VQRecordId], the same column the ORDER BY uses at the end,
			// with the usual text pair: operator 0 gives a plain like and operator 1 a
			// leading-wildcard like (slots 9 and 10).
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQRECORDID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV241Jsonvehiclequotewwds_7_vqrecordid1))) ) )
			{
				AddWhere(sWhereString, "([VQRecordId] like @lV241Jsonvehiclequotewwds_7_vqrecordid1)");
			}
			else
			{
				GXv_int1[9] = 1;
			}
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQRECORDID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV241Jsonvehiclequotewwds_7_vqrecordid1))) ) )
			{
				AddWhere(sWhereString, "([VQRecordId] like '%' + @lV241Jsonvehiclequotewwds_7_vqrecordid1)");
			}
			else
			{
				GXv_int1[10] = 1;
			}
			// [VQvtaEmpresaId] follows the numeric pattern at slots 11–13. Operator 3 is valid for
			// dates but matches none of these three tests, so it adds nothing for this column.
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAEMPRESAID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV242Jsonvehiclequotewwds_8_vqvtaempresaid1) ) )
			{
				AddWhere(sWhereString, "([VQvtaEmpresaId] < @AV242Jsonvehiclequotewwds_8_vqvtaempresaid1)");
			}
			else
			{
				GXv_int1[11] = 1;
			}
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAEMPRESAID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV242Jsonvehiclequotewwds_8_vqvtaempresaid1) ) )
			{
				AddWhere(sWhereString, "([VQvtaEmpresaId] = @AV242Jsonvehiclequotewwds_8_vqvtaempresaid1)");
			}
			else
			{
				GXv_int1[12] = 1;
			}
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAEMPRESAID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV242Jsonvehiclequotewwds_8_vqvtaempresaid1) ) )
			{
				AddWhere(sWhereString, "([VQvtaEmpresaId] > @AV242Jsonvehiclequotewwds_8_vqvtaempresaid1)");
			}
			else
			{
				GXv_int1[13] = 1;
			}
			// [VQvtaVendedorId] numeric tests, slots 14–16. A value of 0, or an operator other
			// than 0, 1 or 2, leaves all three flags at 1.
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAVENDEDORID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV243Jsonvehiclequotewwds_9_vqvtavendedorid1) ) )
			{
				AddWhere(sWhereString, "([VQvtaVendedorId] < @AV243Jsonvehiclequotewwds_9_vqvtavendedorid1)");
			}
			else
			{
				GXv_int1[14] = 1;
			}
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAVENDEDORID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV243Jsonvehiclequotewwds_9_vqvtavendedorid1) ) )
			{
				AddWhere(sWhereString, "([VQvtaVendedorId] = @AV243Jsonvehiclequotewwds_9_vqvtavendedorid1)");
			}
			else
			{
				GXv_int1[15] = 1;
			}
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAVENDEDORID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV243Jsonvehiclequotewwds_9_vqvtavendedorid1) ) )
			{
				AddWhere(sWhereString, "([VQvtaVendedorId] > @AV243Jsonvehiclequotewwds_9_vqvtavendedorid1)");
			}
			else
			{
				GXv_int1[16] = 1;
			}
			// [VQvtaMarcaId] numeric tests, slots 17–19. With operator 0 and value 7, the SQL
			// gains ([VQvtaMarcaId] < @AV244Jsonvehiclequotewwds_10_vqvtamarcaid1), so only rows
			// with an id below 7 match that condition.
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAMARCAID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV244Jsonvehiclequotewwds_10_vqvtamarcaid1) ) )
			{
				AddWhere(sWhereString, "([VQvtaMarcaId] < @AV244Jsonvehiclequotewwds_10_vqvtamarcaid1)");
			}
			else
			{
				GXv_int1[17] = 1;
			}
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAMARCAID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV244Jsonvehiclequotewwds_10_vqvtamarcaid1) ) )
			{
				AddWhere(sWhereString, "([VQvtaMarcaId] = @AV244Jsonvehiclequotewwds_10_vqvtamarcaid1)");
			}
			else
			{
				GXv_int1[18] = 1;
			}
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAMARCAID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV244Jsonvehiclequotewwds_10_vqvtamarcaid1) ) )
			{
				AddWhere(sWhereString, "([VQvtaMarcaId] > @AV244Jsonvehiclequotewwds_10_vqvtamarcaid1)");
			}
			else
			{
				GXv_int1[19] = 1;
			}
			// [VQvtaVin] uses the text pair at slots 20 and 21. A value made only of spaces is
			// trimmed to empty by RTrim and adds no condition, exactly like an unset value.
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAVIN") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV245Jsonvehiclequotewwds_11_vqvtavin1))) ) )
			{
				AddWhere(sWhereString, "([VQvtaVin] like @lV245Jsonvehiclequotewwds_11_vqvtavin1)");
			}
			else
			{
				GXv_int1[20] = 1;
			}
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAVIN") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV245Jsonvehiclequotewwds_11_vqvtavin1))) ) )
			{
				AddWhere(sWhereString, "([VQvtaVin] like '%' + @lV245Jsonvehiclequotewwds_11_vqvtavin1)");
			}
			else
			{
				GXv_int1[21] = 1;
			}
			// [VQvtaCodigoUnidad] text tests, slots 22 and 23. Operators 2 and 3 have no text
			// form, so they add nothing here.
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACODIGOUNIDAD") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV246Jsonvehiclequotewwds_12_vqvtacodigounidad1))) ) )
			{
				AddWhere(sWhereString, "([VQvtaCodigoUnidad] like @lV246Jsonvehiclequotewwds_12_vqvtacodigounidad1)");
			}
			else
			{
				GXv_int1[22] = 1;
			}
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACODIGOUNIDAD") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV246Jsonvehiclequotewwds_12_vqvtacodigounidad1))) ) )
			{
				AddWhere(sWhereString, "([VQvtaCodigoUnidad] like '%' + @lV246Jsonvehiclequotewwds_12_vqvtacodigounidad1)");
			}
			else
			{
				GXv_int1[23] = 1;
			}
			// [VQvtaClienteRut] is compared as a long with <, = or > at slots 24–26. The rule that
			// 0 means unset applies, so no dynamic filter can target rut 0 by equality.
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTERUT") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV247Jsonvehiclequotewwds_13_vqvtaclienterut1) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRut] < @AV247Jsonvehiclequotewwds_13_vqvtaclienterut1)");
			}
			else
			{
				GXv_int1[24] = 1;
			}
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTERUT") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV247Jsonvehiclequotewwds_13_vqvtaclienterut1) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRut] = @AV247Jsonvehiclequotewwds_13_vqvtaclienterut1)");
			}
			else
			{
				GXv_int1[25] = 1;
			}
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTERUT") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV247Jsonvehiclequotewwds_13_vqvtaclienterut1) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRut] > @AV247Jsonvehiclequotewwds_13_vqvtaclienterut1)");
			}
			else
			{
				GXv_int1[26] = 1;
			}
			// [VQvtaClienteRazonSocial] text pair, slots 27 and 28: operator 0 gives a plain like
			// and operator 1 a like preceded by '%'.
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTERAZONSOCIAL") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV248Jsonvehiclequotewwds_14_vqvtaclienterazonsocial1))) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like @lV248Jsonvehiclequotewwds_14_vqvtaclienterazonsocial1)");
			}
			else
			{
				GXv_int1[27] = 1;
			}
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTERAZONSOCIAL") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV248Jsonvehiclequotewwds_14_vqvtaclienterazonsocial1))) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like '%' + @lV248Jsonvehiclequotewwds_14_vqvtaclienterazonsocial1)");
			}
			else
			{
				GXv_int1[28] = 1;
			}
			// [VQvtaHomologado] is a short but follows the numeric pattern at slots 29–31. Because
			// 0 is the unset value, operator 1 with value 0 cannot select rows where the column is
			// 0. Operator 0 with value 1 adds < 1, which does select them.
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAHOMOLOGADO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV249Jsonvehiclequotewwds_15_vqvtahomologado1) ) )
			{
				AddWhere(sWhereString, "([VQvtaHomologado] < @AV249Jsonvehiclequotewwds_15_vqvtahomologado1)");
			}
			else
			{
				GXv_int1[29] = 1;
			}
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAHOMOLOGADO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV249Jsonvehiclequotewwds_15_vqvtahomologado1) ) )
			{
				AddWhere(sWhereString, "([VQvtaHomologado] = @AV249Jsonvehiclequotewwds_15_vqvtahomologado1)");
			}
			else
			{
				GXv_int1[30] = 1;
			}
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAHOMOLOGADO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV249Jsonvehiclequotewwds_15_vqvtahomologado1) ) )
			{
				AddWhere(sWhereString, "([VQvtaHomologado] > @AV249Jsonvehiclequotewwds_15_vqvtahomologado1)");
			}
			else
			{
				GXv_int1[31] = 1;
			}
			// Date columns support four operators. Operators 0, 1 and 2 compare against a single
			// date with <, = and >, and a value equal to DateTime.MinValue counts as unset. Slots
			// 32–36 belong to [VQvtaFechaEntrega] in group one.
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHAENTREGA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] < @AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1)");
			}
			else
			{
				GXv_int1[32] = 1;
			}
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHAENTREGA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] = @AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1)");
			}
			else
			{
				GXv_int1[33] = 1;
			}
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHAENTREGA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] > @AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1)");
			}
			else
			{
				GXv_int1[34] = 1;
			}
			// Operator 3 is a range built from two independent tests. This one adds the lower
			// bound from the first date, and the next one adds the upper bound from the _to date.
			// Each bound checks only its own value against DateTime.MinValue, so an open-ended
			// range on either side is possible.
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHAENTREGA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] >= @AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1)");
			}
			else
			{
				GXv_int1[35] = 1;
			}
			// Example: operator 3 with the first date set and the _to date left at
			// DateTime.MinValue adds only the >= condition, so slot 35 stays 0 and slot 36 becomes
			// 1. The _to value is read only for operator 3 and is ignored for operators 0–2.
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHAENTREGA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV251Jsonvehiclequotewwds_17_vqvtafechaentrega_to1) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] <= @AV251Jsonvehiclequotewwds_17_vqvtafechaentrega_to1)");
			}
			else
			{
				GXv_int1[36] = 1;
			}
			// [VQvtaFechaDocumento] repeats the five date tests with the AV252 value and the AV253
			// _to value, at slots 37–41.
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] < @AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1)");
			}
			else
			{
				GXv_int1[37] = 1;
			}
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] = @AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1)");
			}
			else
			{
				GXv_int1[38] = 1;
			}
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] > @AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1)");
			}
			else
			{
				GXv_int1[39] = 1;
			}
			// Lower bound of the [VQvtaFechaDocumento] range, slot 40. The upper bound follows at
			// slot 41, and either can be written without the other.
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] >= @AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1)");
			}
			else
			{
				GXv_int1[40] = 1;
			}
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV253Jsonvehiclequotewwds_19_vqvtafechadocumento_to1) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] <= @AV253Jsonvehiclequotewwds_19_vqvtafechadocumento_to1)");
			}
			else
			{
				GXv_int1[41] = 1;
			}
			// [VQvtaClienteFechaNacimiento] date tests, slots 42–46, with the same operator
			// mapping as the other date columns.
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] < @AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1)");
			}
			else
			{
				GXv_int1[42] = 1;
			}
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] = @AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1)");
			}
			else
			{
				GXv_int1[43] = 1;
			}
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] > @AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1)");
			}
			else
			{
				GXv_int1[44] = 1;
			}
			// Range lower bound for [VQvtaClienteFechaNacimiento], slot 45. If both range dates
			// are DateTime.MinValue, operator 3 adds nothing and slots 45 and 46 are both set.
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] >= @AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1)");
			}
			else
			{
				GXv_int1[45] = 1;
			}
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV255Jsonvehiclequotewwds_21_vqvtaclientefechanacimiento_to1) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] <= @AV255Jsonvehiclequotewwds_21_vqvtaclientefechanacimiento_to1)");
			}
			else
			{
				GXv_int1[46] = 1;
			}
			// [VQvtaProcesoFechaEnvio] date tests, slots 47–51: single-date comparisons for
			// operators 0–2 and a two-sided range for operator 3.
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] < @AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int1[47] = 1;
			}
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] = @AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int1[48] = 1;
			}
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] > @AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int1[49] = 1;
			}
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] >= @AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int1[50] = 1;
			}
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV257Jsonvehiclequotewwds_23_vqvtaprocesofechaenvio_to1) ) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] <= @AV257Jsonvehiclequotewwds_23_vqvtaprocesofechaenvio_to1)");
			}
			else
			{
				GXv_int1[51] = 1;
			}
			// [VQvtaCargaFecha] date tests, slots 52–56, the last date column of group one.
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAFECHA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV258Jsonvehiclequotewwds_24_vqvtacargafecha1) ) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] < @AV258Jsonvehiclequotewwds_24_vqvtacargafecha1)");
			}
			else
			{
				GXv_int1[52] = 1;
			}
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAFECHA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV258Jsonvehiclequotewwds_24_vqvtacargafecha1) ) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] = @AV258Jsonvehiclequotewwds_24_vqvtacargafecha1)");
			}
			else
			{
				GXv_int1[53] = 1;
			}
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAFECHA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV258Jsonvehiclequotewwds_24_vqvtacargafecha1) ) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] > @AV258Jsonvehiclequotewwds_24_vqvtacargafecha1)");
			}
			else
			{
				GXv_int1[54] = 1;
			}
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAFECHA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV258Jsonvehiclequotewwds_24_vqvtacargafecha1) ) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] >= @AV258Jsonvehiclequotewwds_24_vqvtacargafecha1)");
			}
			else
			{
				GXv_int1[55] = 1;
			}
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAFECHA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV259Jsonvehiclequotewwds_25_vqvtacargafecha_to1) ) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] <= @AV259Jsonvehiclequotewwds_25_vqvtacargafecha_to1)");
			}
			else
			{
				GXv_int1[56] = 1;
			}
			// [VQvtaCargaHora] is filtered as text rather than as a time value: operator 0 gives a
			// plain like and operator 1 a leading-wildcard like, at slots 57 and 58. These two
			// tests close group one.
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAHORA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV260Jsonvehiclequotewwds_26_vqvtacargahora1))) ) )
			{
				AddWhere(sWhereString, "([VQvtaCargaHora] like @lV260Jsonvehiclequotewwds_26_vqvtacargahora1)");
			}
			else
			{
				GXv_int1[57] = 1;
			}
			if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAHORA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV260Jsonvehiclequotewwds_26_vqvtacargahora1))) ) )
			{
				AddWhere(sWhereString, "([VQvtaCargaHora] like '%' + @lV260Jsonvehiclequotewwds_26_vqvtacargahora1)");
			}
			else
			{
				GXv_int1[58] = 1;
			}
			// Group two begins. Each test here also requires the enabled flag, so with the flag
			// false all 59 tests fail and slots 59–117 are set to 1, whatever selector, operator
			// and values were passed. Otherwise the tests mirror group one in the same order,
			// reading the group-two selector, operator and values.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV264Jsonvehiclequotewwds_30_tbcountry2))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV264Jsonvehiclequotewwds_30_tbcountry2)");
			}
			else
			{
				// Slot 59 is group one's slot 0 shifted by 59. Every group-two slot is its
				// group-one counterpart plus 59.
				GXv_int1[59] = 1;
			}
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV264Jsonvehiclequotewwds_30_tbcountry2))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV264Jsonvehiclequotewwds_30_tbcountry2)");
			}
			else
			{
				GXv_int1[60] = 1;
			}
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV265Jsonvehiclequotewwds_31_ccsgrupoid2))) ) )
			{
				// Group two may filter the same column as group one. If both groups select
				// CCSGRUPOID with operator 0, two separate like conditions on [VELRANEXGrupoID]
				// are written, each in its own parentheses.
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV265Jsonvehiclequotewwds_31_ccsgrupoid2)");
			}
			else
			{
				GXv_int1[61] = 1;
			}
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV265Jsonvehiclequotewwds_31_ccsgrupoid2))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV265Jsonvehiclequotewwds_31_ccsgrupoid2)");
			}
			else
			{
				GXv_int1[62] = 1;
			}
			// Group-two [VQvtaSucursalId] numeric tests, slots 63–65 (group one's 4–6 plus 59),
			// with 0 treated as unset.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTASUCURSALID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV266Jsonvehiclequotewwds_32_vqvtasucursalid2) ) )
			{
				AddWhere(sWhereString, "([VQvtaSucursalId] < @AV266Jsonvehiclequotewwds_32_vqvtasucursalid2)");
			}
			else
			{
				GXv_int1[63] = 1;
			}
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTASUCURSALID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV266Jsonvehiclequotewwds_32_vqvtasucursalid2) ) )
			{
				AddWhere(sWhereString, "([VQvtaSucursalId] = @AV266Jsonvehiclequotewwds_32_vqvtasucursalid2)");
			}
			else
			{
				GXv_int1[64] = 1;
			}
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTASUCURSALID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV266Jsonvehiclequotewwds_32_vqvtasucursalid2) ) )
			{
				AddWhere(sWhereString, "([VQvtaSucursalId] > @AV266Jsonvehiclequotewwds_32_vqvtasucursalid2)");
			}
			else
			{
				GXv_int1[65] = 1;
			}
			// Group-two text tests on [VQvtaSucursal], slots 66 and 67.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTASUCURSAL") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV267Jsonvehiclequotewwds_33_vqvtasucursal2))) ) )
			{
				AddWhere(sWhereString, "([VQvtaSucursal] like @lV267Jsonvehiclequotewwds_33_vqvtasucursal2)");
			}
			else
			{
				GXv_int1[66] = 1;
			}
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTASUCURSAL") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV267Jsonvehiclequotewwds_33_vqvtasucursal2))) ) )
			{
				AddWhere(sWhereString, "([VQvtaSucursal] like '%' + @lV267Jsonvehiclequotewwds_33_vqvtasucursal2)");
			}
			else
			{
				GXv_int1[67] = 1;
			}
			// [VQRecordId] text pair for group two, slots 68 and 69.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQRECORDID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV268Jsonvehiclequotewwds_34_vqrecordid2))) ) )
			{
				AddWhere(sWhereString, "([VQRecordId] like @lV268Jsonvehiclequotewwds_34_vqrecordid2)");
			}
			else
			{
				GXv_int1[68] = 1;
			}
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQRECORDID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV268Jsonvehiclequotewwds_34_vqrecordid2))) ) )
			{
				AddWhere(sWhereString, "([VQRecordId] like '%' + @lV268Jsonvehiclequotewwds_34_vqrecordid2)");
			}
			else
			{
				GXv_int1[69] = 1;
			}
			// [VQvtaEmpresaId] numeric tests for group two, slots 70–72, with the usual rule that
			// 0 means unset.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAEMPRESAID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV269Jsonvehiclequotewwds_35_vqvtaempresaid2) ) )
			{
				AddWhere(sWhereString, "([VQvtaEmpresaId] < @AV269Jsonvehiclequotewwds_35_vqvtaempresaid2)");
			}
			else
			{
				GXv_int1[70] = 1;
			}
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAEMPRESAID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV269Jsonvehiclequotewwds_35_vqvtaempresaid2) ) )
			{
				AddWhere(sWhereString, "([VQvtaEmpresaId] = @AV269Jsonvehiclequotewwds_35_vqvtaempresaid2)");
			}
			else
			{
				GXv_int1[71] = 1;
			}
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAEMPRESAID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV269Jsonvehiclequotewwds_35_vqvtaempresaid2) ) )
			{
				AddWhere(sWhereString, "([VQvtaEmpresaId] > @AV269Jsonvehiclequotewwds_35_vqvtaempresaid2)");
			}
			else
			{
				GXv_int1[72] = 1;
			}
			// [VQvtaVendedorId] numeric tests, slots 73–75.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAVENDEDORID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV270Jsonvehiclequotewwds_36_vqvtavendedorid2) ) )
			{
				AddWhere(sWhereString, "([VQvtaVendedorId] < @AV270Jsonvehiclequotewwds_36_vqvtavendedorid2)");
			}
			else
			{
				GXv_int1[73] = 1;
			}
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAVENDEDORID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV270Jsonvehiclequotewwds_36_vqvtavendedorid2) ) )
			{
				AddWhere(sWhereString, "([VQvtaVendedorId] = @AV270Jsonvehiclequotewwds_36_vqvtavendedorid2)");
			}
			else
			{
				GXv_int1[74] = 1;
			}
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAVENDEDORID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV270Jsonvehiclequotewwds_36_vqvtavendedorid2) ) )
			{
				AddWhere(sWhereString, "([VQvtaVendedorId] > @AV270Jsonvehiclequotewwds_36_vqvtavendedorid2)");
			}
			else
			{
				GXv_int1[75] = 1;
			}
			// [VQvtaMarcaId] numeric tests, slots 76–78.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAMARCAID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV271Jsonvehiclequotewwds_37_vqvtamarcaid2) ) )
			{
				AddWhere(sWhereString, "([VQvtaMarcaId] < @AV271Jsonvehiclequotewwds_37_vqvtamarcaid2)");
			}
			else
			{
				GXv_int1[76] = 1;
			}
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAMARCAID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV271Jsonvehiclequotewwds_37_vqvtamarcaid2) ) )
			{
				AddWhere(sWhereString, "([VQvtaMarcaId] = @AV271Jsonvehiclequotewwds_37_vqvtamarcaid2)");
			}
			else
			{
				GXv_int1[77] = 1;
			}
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAMARCAID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV271Jsonvehiclequotewwds_37_vqvtamarcaid2) ) )
			{
				AddWhere(sWhereString, "([VQvtaMarcaId] > @AV271Jsonvehiclequotewwds_37_vqvtamarcaid2)");
			}
			else
			{
				GXv_int1[78] = 1;
			}
			// [VQvtaVin] text pair, slots 79 and 80.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAVIN") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV272Jsonvehiclequotewwds_38_vqvtavin2))) ) )
			{
				AddWhere(sWhereString, "([VQvtaVin] like @lV272Jsonvehiclequotewwds_38_vqvtavin2)");
			}
			else
			{
				GXv_int1[79] = 1;
			}
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAVIN") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV272Jsonvehiclequotewwds_38_vqvtavin2))) ) )
			{
				AddWhere(sWhereString, "([VQvtaVin] like '%' + @lV272Jsonvehiclequotewwds_38_vqvtavin2)");
			}
			else
			{
				GXv_int1[80] = 1;
			}
			// [VQvtaCodigoUnidad] text pair, slots 81 and 82.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACODIGOUNIDAD") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV273Jsonvehiclequotewwds_39_vqvtacodigounidad2))) ) )
			{
				AddWhere(sWhereString, "([VQvtaCodigoUnidad] like @lV273Jsonvehiclequotewwds_39_vqvtacodigounidad2)");
			}
			else
			{
				GXv_int1[81] = 1;
			}
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACODIGOUNIDAD") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV273Jsonvehiclequotewwds_39_vqvtacodigounidad2))) ) )
			{
				AddWhere(sWhereString, "([VQvtaCodigoUnidad] like '%' + @lV273Jsonvehiclequotewwds_39_vqvtacodigounidad2)");
			}
			else
			{
				GXv_int1[82] = 1;
			}
			// [VQvtaClienteRut] numeric tests, slots 83–85.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTERUT") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV274Jsonvehiclequotewwds_40_vqvtaclienterut2) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRut] < @AV274Jsonvehiclequotewwds_40_vqvtaclienterut2)");
			}
			else
			{
				GXv_int1[83] = 1;
			}
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTERUT") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV274Jsonvehiclequotewwds_40_vqvtaclienterut2) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRut] = @AV274Jsonvehiclequotewwds_40_vqvtaclienterut2)");
			}
			else
			{
				GXv_int1[84] = 1;
			}
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTERUT") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV274Jsonvehiclequotewwds_40_vqvtaclienterut2) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRut] > @AV274Jsonvehiclequotewwds_40_vqvtaclienterut2)");
			}
			else
			{
				GXv_int1[85] = 1;
			}
			// [VQvtaClienteRazonSocial] text pair, slots 86 and 87.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTERAZONSOCIAL") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV275Jsonvehiclequotewwds_41_vqvtaclienterazonsocial2))) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like @lV275Jsonvehiclequotewwds_41_vqvtaclienterazonsocial2)");
			}
			else
			{
				GXv_int1[86] = 1;
			}
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTERAZONSOCIAL") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV275Jsonvehiclequotewwds_41_vqvtaclienterazonsocial2))) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like '%' + @lV275Jsonvehiclequotewwds_41_vqvtaclienterazonsocial2)");
			}
			else
			{
				GXv_int1[87] = 1;
			}
			// [VQvtaHomologado] numeric tests, slots 88–90.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAHOMOLOGADO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV276Jsonvehiclequotewwds_42_vqvtahomologado2) ) )
			{
				AddWhere(sWhereString, "([VQvtaHomologado] < @AV276Jsonvehiclequotewwds_42_vqvtahomologado2)");
			}
			else
			{
				GXv_int1[88] = 1;
			}
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAHOMOLOGADO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV276Jsonvehiclequotewwds_42_vqvtahomologado2) ) )
			{
				AddWhere(sWhereString, "([VQvtaHomologado] = @AV276Jsonvehiclequotewwds_42_vqvtahomologado2)");
			}
			else
			{
				GXv_int1[89] = 1;
			}
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAHOMOLOGADO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV276Jsonvehiclequotewwds_42_vqvtahomologado2) ) )
			{
				AddWhere(sWhereString, "([VQvtaHomologado] > @AV276Jsonvehiclequotewwds_42_vqvtahomologado2)");
			}
			else
			{
				GXv_int1[90] = 1;
			}
			// Group-two date block for [VQvtaFechaEntrega], slots 91–95. Operators 0–2 use AV277
			// alone, and operator 3 uses AV277 as the lower bound and AV278 as the upper bound.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHAENTREGA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] < @AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2)");
			}
			else
			{
				GXv_int1[91] = 1;
			}
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHAENTREGA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] = @AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2)");
			}
			else
			{
				GXv_int1[92] = 1;
			}
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHAENTREGA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] > @AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2)");
			}
			else
			{
				GXv_int1[93] = 1;
			}
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHAENTREGA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] >= @AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2)");
			}
			else
			{
				GXv_int1[94] = 1;
			}
			// Upper bound of the group-two [VQvtaFechaEntrega] range, slot 95. It is written
			// independently of the lower bound at slot 94.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHAENTREGA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV278Jsonvehiclequotewwds_44_vqvtafechaentrega_to2) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] <= @AV278Jsonvehiclequotewwds_44_vqvtafechaentrega_to2)");
			}
			else
			{
				GXv_int1[95] = 1;
			}
			// [VQvtaFechaDocumento] date tests for group two, slots 96–100.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] < @AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2)");
			}
			else
			{
				GXv_int1[96] = 1;
			}
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] = @AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2)");
			}
			else
			{
				GXv_int1[97] = 1;
			}
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] > @AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2)");
			}
			else
			{
				GXv_int1[98] = 1;
			}
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] >= @AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2)");
			}
			else
			{
				GXv_int1[99] = 1;
			}
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV280Jsonvehiclequotewwds_46_vqvtafechadocumento_to2) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] <= @AV280Jsonvehiclequotewwds_46_vqvtafechadocumento_to2)");
			}
			else
			{
				GXv_int1[100] = 1;
			}
			// [VQvtaClienteFechaNacimiento] date tests, slots 101–105.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] < @AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2)");
			}
			else
			{
				GXv_int1[101] = 1;
			}
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] = @AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2)");
			}
			else
			{
				GXv_int1[102] = 1;
			}
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] > @AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2)");
			}
			else
			{
				GXv_int1[103] = 1;
			}
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] >= @AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2)");
			}
			else
			{
				GXv_int1[104] = 1;
			}
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV282Jsonvehiclequotewwds_48_vqvtaclientefechanacimiento_to2) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] <= @AV282Jsonvehiclequotewwds_48_vqvtaclientefechanacimiento_to2)");
			}
			else
			{
				GXv_int1[105] = 1;
			}
			// [VQvtaProcesoFechaEnvio] date tests, slots 106–110.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] < @AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int1[106] = 1;
			}
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] = @AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int1[107] = 1;
			}
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] > @AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int1[108] = 1;
			}
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] >= @AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int1[109] = 1;
			}
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV284Jsonvehiclequotewwds_50_vqvtaprocesofechaenvio_to2) ) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] <= @AV284Jsonvehiclequotewwds_50_vqvtaprocesofechaenvio_to2)");
			}
			else
			{
				GXv_int1[110] = 1;
			}
			// [VQvtaCargaFecha] date tests, slots 111–115.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAFECHA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV285Jsonvehiclequotewwds_51_vqvtacargafecha2) ) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] < @AV285Jsonvehiclequotewwds_51_vqvtacargafecha2)");
			}
			else
			{
				GXv_int1[111] = 1;
			}
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAFECHA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV285Jsonvehiclequotewwds_51_vqvtacargafecha2) ) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] = @AV285Jsonvehiclequotewwds_51_vqvtacargafecha2)");
			}
			else
			{
				GXv_int1[112] = 1;
			}
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAFECHA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV285Jsonvehiclequotewwds_51_vqvtacargafecha2) ) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] > @AV285Jsonvehiclequotewwds_51_vqvtacargafecha2)");
			}
			else
			{
				GXv_int1[113] = 1;
			}
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAFECHA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV285Jsonvehiclequotewwds_51_vqvtacargafecha2) ) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] >= @AV285Jsonvehiclequotewwds_51_vqvtacargafecha2)");
			}
			else
			{
				GXv_int1[114] = 1;
			}
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAFECHA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV286Jsonvehiclequotewwds_52_vqvtacargafecha_to2) ) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] <= @AV286Jsonvehiclequotewwds_52_vqvtacargafecha_to2)");
			}
			else
			{
				GXv_int1[115] = 1;
			}
			// [VQvtaCargaHora] text pair, slots 116 and 117, ending group two.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAHORA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV287Jsonvehiclequotewwds_53_vqvtacargahora2))) ) )
			{
				AddWhere(sWhereString, "([VQvtaCargaHora] like @lV287Jsonvehiclequotewwds_53_vqvtacargahora2)");
			}
			else
			{
				GXv_int1[116] = 1;
			}
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAHORA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV287Jsonvehiclequotewwds_53_vqvtacargahora2))) ) )
			{
				AddWhere(sWhereString, "([VQvtaCargaHora] like '%' + @lV287Jsonvehiclequotewwds_53_vqvtacargahora2)");
			}
			else
			{
				GXv_int1[117] = 1;
			}
			// Group three begins, gated by its own enabled flag in the same way as group two.
			// Group two's flag is not consulted, so group three can be active while group two is
			// off. Slots run from 118 to 176, each being the group-one slot plus 118.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV291Jsonvehiclequotewwds_57_tbcountry3))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV291Jsonvehiclequotewwds_57_tbcountry3)");
			}
			else
			{
				GXv_int1[118] = 1;
			}
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV291Jsonvehiclequotewwds_57_tbcountry3))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV291Jsonvehiclequotewwds_57_tbcountry3)");
			}
			else
			{
				GXv_int1[119] = 1;
			}
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV292Jsonvehiclequotewwds_58_ccsgrupoid3))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV292Jsonvehiclequotewwds_58_ccsgrupoid3)");
			}
			else
			{
				GXv_int1[120] = 1;
			}
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV292Jsonvehiclequotewwds_58_ccsgrupoid3))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV292Jsonvehiclequotewwds_58_ccsgrupoid3)");
			}
			else
			{
				GXv_int1[121] = 1;
			}
			// Group-three [VQvtaSucursalId] tests, slots 122–124. Example: operator 0 and value 3
			// adds ([VQvtaSucursalId] < @AV293Jsonvehiclequotewwds_59_vqvtasucursalid3) and leaves
			// only slot 122 at 0 among the three.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTASUCURSALID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV293Jsonvehiclequotewwds_59_vqvtasucursalid3) ) )
			{
				AddWhere(sWhereString, "([VQvtaSucursalId] < @AV293Jsonvehiclequotewwds_59_vqvtasucursalid3)");
			}
			else
			{
				GXv_int1[122] = 1;
			}
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTASUCURSALID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV293Jsonvehiclequotewwds_59_vqvtasucursalid3) ) )
			{
				AddWhere(sWhereString, "([VQvtaSucursalId] = @AV293Jsonvehiclequotewwds_59_vqvtasucursalid3)");
			}
			else
			{
				GXv_int1[123] = 1;
			}
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTASUCURSALID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV293Jsonvehiclequotewwds_59_vqvtasucursalid3) ) )
			{
				AddWhere(sWhereString, "([VQvtaSucursalId] > @AV293Jsonvehiclequotewwds_59_vqvtasucursalid3)");
			}
			else
			{
				GXv_int1[124] = 1;
			}
			// [VQvtaSucursal] text pair for group three, slots 125 and 126.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTASUCURSAL") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV294Jsonvehiclequotewwds_60_vqvtasucursal3))) ) )
			{
				AddWhere(sWhereString, "([VQvtaSucursal] like @lV294Jsonvehiclequotewwds_60_vqvtasucursal3)");
			}
			else
			{
				GXv_int1[125] = 1;
			}
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTASUCURSAL") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV294Jsonvehiclequotewwds_60_vqvtasucursal3))) ) )
			{
				AddWhere(sWhereString, "([VQvtaSucursal] like '%' + @lV294Jsonvehiclequotewwds_60_vqvtasucursal3)");
			}
			else
			{
				GXv_int1[126] = 1;
			}
			// [VQRecordId] text pair, slots 127 and 128.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQRECORDID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV295Jsonvehiclequotewwds_61_vqrecordid3))) ) )
			{
				AddWhere(sWhereString, "([VQRecordId] like @lV295Jsonvehiclequotewwds_61_vqrecordid3)");
			}
			else
			{
				GXv_int1[127] = 1;
			}
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQRECORDID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV295Jsonvehiclequotewwds_61_vqrecordid3))) ) )
			{
				AddWhere(sWhereString, "([VQRecordId] like '%' + @lV295Jsonvehiclequotewwds_61_vqrecordid3)");
			}
			else
			{
				GXv_int1[128] = 1;
			}
			// [VQvtaEmpresaId] numeric tests, slots 129–131.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAEMPRESAID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV296Jsonvehiclequotewwds_62_vqvtaempresaid3) ) )
			{
				AddWhere(sWhereString, "([VQvtaEmpresaId] < @AV296Jsonvehiclequotewwds_62_vqvtaempresaid3)");
			}
			else
			{
				GXv_int1[129] = 1;
			}
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAEMPRESAID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV296Jsonvehiclequotewwds_62_vqvtaempresaid3) ) )
			{
				AddWhere(sWhereString, "([VQvtaEmpresaId] = @AV296Jsonvehiclequotewwds_62_vqvtaempresaid3)");
			}
			else
			{
				GXv_int1[130] = 1;
			}
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAEMPRESAID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV296Jsonvehiclequotewwds_62_vqvtaempresaid3) ) )
			{
				AddWhere(sWhereString, "([VQvtaEmpresaId] > @AV296Jsonvehiclequotewwds_62_vqvtaempresaid3)");
			}
			else
			{
				GXv_int1[131] = 1;
			}
			// [VQvtaVendedorId] numeric tests, slots 132–134.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAVENDEDORID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV297Jsonvehiclequotewwds_63_vqvtavendedorid3) ) )
			{
				AddWhere(sWhereString, "([VQvtaVendedorId] < @AV297Jsonvehiclequotewwds_63_vqvtavendedorid3)");
			}
			else
			{
				GXv_int1[132] = 1;
			}
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAVENDEDORID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV297Jsonvehiclequotewwds_63_vqvtavendedorid3) ) )
			{
				AddWhere(sWhereString, "([VQvtaVendedorId] = @AV297Jsonvehiclequotewwds_63_vqvtavendedorid3)");
			}
			else
			{
				GXv_int1[133] = 1;
			}
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAVENDEDORID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV297Jsonvehiclequotewwds_63_vqvtavendedorid3) ) )
			{
				AddWhere(sWhereString, "([VQvtaVendedorId] > @AV297Jsonvehiclequotewwds_63_vqvtavendedorid3)");
			}
			else
			{
				GXv_int1[134] = 1;
			}
			// [VQvtaMarcaId] numeric tests, slots 135–137.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAMARCAID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV298Jsonvehiclequotewwds_64_vqvtamarcaid3) ) )
			{
				AddWhere(sWhereString, "([VQvtaMarcaId] < @AV298Jsonvehiclequotewwds_64_vqvtamarcaid3)");
			}
			else
			{
				GXv_int1[135] = 1;
			}
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAMARCAID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV298Jsonvehiclequotewwds_64_vqvtamarcaid3) ) )
			{
				AddWhere(sWhereString, "([VQvtaMarcaId] = @AV298Jsonvehiclequotewwds_64_vqvtamarcaid3)");
			}
			else
			{
				GXv_int1[136] = 1;
			}
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAMARCAID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV298Jsonvehiclequotewwds_64_vqvtamarcaid3) ) )
			{
				AddWhere(sWhereString, "([VQvtaMarcaId] > @AV298Jsonvehiclequotewwds_64_vqvtamarcaid3)");
			}
			else
			{
				GXv_int1[137] = 1;
			}
			// [VQvtaVin] text pair, slots 138 and 139.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAVIN") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV299Jsonvehiclequotewwds_65_vqvtavin3))) ) )
			{
				AddWhere(sWhereString, "([VQvtaVin] like @lV299Jsonvehiclequotewwds_65_vqvtavin3)");
			}
			else
			{
				GXv_int1[138] = 1;
			}
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAVIN") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV299Jsonvehiclequotewwds_65_vqvtavin3))) ) )
			{
				AddWhere(sWhereString, "([VQvtaVin] like '%' + @lV299Jsonvehiclequotewwds_65_vqvtavin3)");
			}
			else
			{
				GXv_int1[139] = 1;
			}
			// [VQvtaCodigoUnidad] text pair, slots 140 and 141.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACODIGOUNIDAD") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV300Jsonvehiclequotewwds_66_vqvtacodigounidad3))) ) )
			{
				AddWhere(sWhereString, "([VQvtaCodigoUnidad] like @lV300Jsonvehiclequotewwds_66_vqvtacodigounidad3)");
			}
			else
			{
				GXv_int1[140] = 1;
			}
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACODIGOUNIDAD") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV300Jsonvehiclequotewwds_66_vqvtacodigounidad3))) ) )
			{
				AddWhere(sWhereString, "([VQvtaCodigoUnidad] like '%' + @lV300Jsonvehiclequotewwds_66_vqvtacodigounidad3)");
			}
			else
			{
				GXv_int1[141] = 1;
			}
			// [VQvtaClienteRut] numeric tests, slots 142–144.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTERUT") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV301Jsonvehiclequotewwds_67_vqvtaclienterut3) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRut] < @AV301Jsonvehiclequotewwds_67_vqvtaclienterut3)");
			}
			else
			{
				GXv_int1[142] = 1;
			}
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTERUT") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV301Jsonvehiclequotewwds_67_vqvtaclienterut3) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRut] = @AV301Jsonvehiclequotewwds_67_vqvtaclienterut3)");
			}
			else
			{
				GXv_int1[143] = 1;
			}
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTERUT") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV301Jsonvehiclequotewwds_67_vqvtaclienterut3) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRut] > @AV301Jsonvehiclequotewwds_67_vqvtaclienterut3)");
			}
			else
			{
				GXv_int1[144] = 1;
			}
			// [VQvtaClienteRazonSocial] text pair, slots 145 and 146.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTERAZONSOCIAL") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV302Jsonvehiclequotewwds_68_vqvtaclienterazonsocial3))) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like @lV302Jsonvehiclequotewwds_68_vqvtaclienterazonsocial3)");
			}
			else
			{
				GXv_int1[145] = 1;
			}
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTERAZONSOCIAL") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV302Jsonvehiclequotewwds_68_vqvtaclienterazonsocial3))) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like '%' + @lV302Jsonvehiclequotewwds_68_vqvtaclienterazonsocial3)");
			}
			else
			{
				GXv_int1[146] = 1;
			}
			// [VQvtaHomologado] numeric tests, slots 147–149.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAHOMOLOGADO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV303Jsonvehiclequotewwds_69_vqvtahomologado3) ) )
			{
				AddWhere(sWhereString, "([VQvtaHomologado] < @AV303Jsonvehiclequotewwds_69_vqvtahomologado3)");
			}
			else
			{
				GXv_int1[147] = 1;
			}
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAHOMOLOGADO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV303Jsonvehiclequotewwds_69_vqvtahomologado3) ) )
			{
				AddWhere(sWhereString, "([VQvtaHomologado] = @AV303Jsonvehiclequotewwds_69_vqvtahomologado3)");
			}
			else
			{
				GXv_int1[148] = 1;
			}
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAHOMOLOGADO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV303Jsonvehiclequotewwds_69_vqvtahomologado3) ) )
			{
				AddWhere(sWhereString, "([VQvtaHomologado] > @AV303Jsonvehiclequotewwds_69_vqvtahomologado3)");
			}
			else
			{
				GXv_int1[149] = 1;
			}
			// [VQvtaFechaEntrega] date tests for group three, slots 150–154. The range form uses
			// AV304 as the lower bound and AV305 as the upper bound.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHAENTREGA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] < @AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3)");
			}
			else
			{
				GXv_int1[150] = 1;
			}
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHAENTREGA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] = @AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3)");
			}
			else
			{
				GXv_int1[151] = 1;
			}
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHAENTREGA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] > @AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3)");
			}
			else
			{
				GXv_int1[152] = 1;
			}
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHAENTREGA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] >= @AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3)");
			}
			else
			{
				GXv_int1[153] = 1;
			}
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHAENTREGA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV305Jsonvehiclequotewwds_71_vqvtafechaentrega_to3) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] <= @AV305Jsonvehiclequotewwds_71_vqvtafechaentrega_to3)");
			}
			else
			{
				GXv_int1[154] = 1;
			}
			// [VQvtaFechaDocumento] date tests, slots 155–159.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] < @AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3)");
			}
			else
			{
				GXv_int1[155] = 1;
			}
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] = @AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3)");
			}
			else
			{
				GXv_int1[156] = 1;
			}
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] > @AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3)");
			}
			else
			{
				GXv_int1[157] = 1;
			}
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] >= @AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3)");
			}
			else
			{
				GXv_int1[158] = 1;
			}
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV307Jsonvehiclequotewwds_73_vqvtafechadocumento_to3) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] <= @AV307Jsonvehiclequotewwds_73_vqvtafechadocumento_to3)");
			}
			else
			{
				GXv_int1[159] = 1;
			}
			// [VQvtaClienteFechaNacimiento] date tests, slots 160–164.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] < @AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3)");
			}
			else
			{
				GXv_int1[160] = 1;
			}
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] = @AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3)");
			}
			else
			{
				GXv_int1[161] = 1;
			}
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] > @AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3)");
			}
			else
			{
				GXv_int1[162] = 1;
			}
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] >= @AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3)");
			}
			else
			{
				GXv_int1[163] = 1;
			}
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV309Jsonvehiclequotewwds_75_vqvtaclientefechanacimiento_to3) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] <= @AV309Jsonvehiclequotewwds_75_vqvtaclientefechanacimiento_to3)");
			}
			else
			{
				GXv_int1[164] = 1;
			}
			// [VQvtaProcesoFechaEnvio] date tests, slots 165–169.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] < @AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int1[165] = 1;
			}
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] = @AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int1[166] = 1;
			}
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] > @AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int1[167] = 1;
			}
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] >= @AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int1[168] = 1;
			}
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV311Jsonvehiclequotewwds_77_vqvtaprocesofechaenvio_to3) ) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] <= @AV311Jsonvehiclequotewwds_77_vqvtaprocesofechaenvio_to3)");
			}
			else
			{
				GXv_int1[169] = 1;
			}
			// [VQvtaCargaFecha] date tests, slots 170–174.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAFECHA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV312Jsonvehiclequotewwds_78_vqvtacargafecha3) ) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] < @AV312Jsonvehiclequotewwds_78_vqvtacargafecha3)");
			}
			else
			{
				GXv_int1[170] = 1;
			}
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAFECHA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV312Jsonvehiclequotewwds_78_vqvtacargafecha3) ) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] = @AV312Jsonvehiclequotewwds_78_vqvtacargafecha3)");
			}
			else
			{
				GXv_int1[171] = 1;
			}
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAFECHA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV312Jsonvehiclequotewwds_78_vqvtacargafecha3) ) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] > @AV312Jsonvehiclequotewwds_78_vqvtacargafecha3)");
			}
			else
			{
				GXv_int1[172] = 1;
			}
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAFECHA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV312Jsonvehiclequotewwds_78_vqvtacargafecha3) ) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] >= @AV312Jsonvehiclequotewwds_78_vqvtacargafecha3)");
			}
			else
			{
				GXv_int1[173] = 1;
			}
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAFECHA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV313Jsonvehiclequotewwds_79_vqvtacargafecha_to3) ) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] <= @AV313Jsonvehiclequotewwds_79_vqvtacargafecha_to3)");
			}
			else
			{
				GXv_int1[174] = 1;
			}
			// [VQvtaCargaHora] text pair, slots 175 and 176, ending group three.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAHORA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV314Jsonvehiclequotewwds_80_vqvtacargahora3))) ) )
			{
				AddWhere(sWhereString, "([VQvtaCargaHora] like @lV314Jsonvehiclequotewwds_80_vqvtacargahora3)");
			}
			else
			{
				GXv_int1[175] = 1;
			}
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAHORA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV314Jsonvehiclequotewwds_80_vqvtacargahora3))) ) )
			{
				AddWhere(sWhereString, "([VQvtaCargaHora] like '%' + @lV314Jsonvehiclequotewwds_80_vqvtacargahora3)");
			}
			else
			{
				GXv_int1[176] = 1;
			}
			// The tf filters follow. They depend on no selector, operator or enabled flag and
			// apply whenever their own values are set. Text columns come as a pair: a free-text
			// like pattern and a _sel value. The like test here fires only when _sel is empty, so
			// an exact selection takes precedence over the pattern for the same column.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV316Jsonvehiclequotewwds_82_tftbcountry_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV315Jsonvehiclequotewwds_81_tftbcountry))) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV315Jsonvehiclequotewwds_81_tftbcountry)");
			}
			else
			{
				GXv_int1[177] = 1;
			}
			// Exact match on the _sel value. With both values set, only this equality is written
			// and slot 177 is flagged; with only the pattern set, slot 178 is flagged instead. At
			// most one of the pair adds a condition, and with both empty both slots are set.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV316Jsonvehiclequotewwds_82_tftbcountry_sel))) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV316Jsonvehiclequotewwds_82_tftbcountry_sel)");
			}
			else
			{
				GXv_int1[178] = 1;
			}
			// Same precedence for [VELRANEXGrupoID]: slot 179 is for the pattern and slot 180 for
			// the exact value.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV318Jsonvehiclequotewwds_84_tfccsgrupoid_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV317Jsonvehiclequotewwds_83_tfccsgrupoid))) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV317Jsonvehiclequotewwds_83_tfccsgrupoid)");
			}
			else
			{
				GXv_int1[179] = 1;
			}
			// The equality uses the _sel value as given, while the emptiness check runs on its
			// RTrim form, so trailing spaces do not stop the test from firing.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV318Jsonvehiclequotewwds_84_tfccsgrupoid_sel))) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV318Jsonvehiclequotewwds_84_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int1[180] = 1;
			}
			// Numeric tf filters are inclusive ranges with independent bounds: >= from the first
			// value and <= from the _to value, each skipped when 0. For example, 10 and 0 give
			// only [VQvtaSucursalId] >= 10, while 0 and 20 give only <= 20.
			if ( ! (0==AV319Jsonvehiclequotewwds_85_tfvqvtasucursalid) )
			{
				AddWhere(sWhereString, "([VQvtaSucursalId] >= @AV319Jsonvehiclequotewwds_85_tfvqvtasucursalid)");
			}
			else
			{
				GXv_int1[181] = 1;
			}
			// Upper bound of the [VQvtaSucursalId] range, slot 182. A one-sided range uses just
			// one of the two bounds.
			if ( ! (0==AV320Jsonvehiclequotewwds_86_tfvqvtasucursalid_to) )
			{
				AddWhere(sWhereString, "([VQvtaSucursalId] <= @AV320Jsonvehiclequotewwds_86_tfvqvtasucursalid_to)");
			}
			else
			{
				GXv_int1[182] = 1;
			}
			// [VQvtaSucursal] pattern versus exact selection, slots 183 and 184, with the same
			// precedence for _sel.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV322Jsonvehiclequotewwds_88_tfvqvtasucursal_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV321Jsonvehiclequotewwds_87_tfvqvtasucursal))) ) )
			{
				AddWhere(sWhereString, "([VQvtaSucursal] like @lV321Jsonvehiclequotewwds_87_tfvqvtasucursal)");
			}
			else
			{
				GXv_int1[183] = 1;
			}
			// Exact selection for [VQvtaSucursal]. It is written whenever _sel is non-empty,
			// whatever the pattern holds.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV322Jsonvehiclequotewwds_88_tfvqvtasucursal_sel))) )
			{
				AddWhere(sWhereString, "([VQvtaSucursal] = @AV322Jsonvehiclequotewwds_88_tfvqvtasucursal_sel)");
			}
			else
			{
				GXv_int1[184] = 1;
			}
			// [VQRecordId] pattern and exact selection, slots 185 and 186.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV324Jsonvehiclequotewwds_90_tfvqrecordid_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV323Jsonvehiclequotewwds_89_tfvqrecordid))) ) )
			{
				AddWhere(sWhereString, "([VQRecordId] like @lV323Jsonvehiclequotewwds_89_tfvqrecordid)");
			}
			else
			{
				GXv_int1[185] = 1;
			}
			// Exact [VQRecordId] match. It can coexist with a dynamic-group filter on the same
			// column, in which case both conditions are written.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV324Jsonvehiclequotewwds_90_tfvqrecordid_sel))) )
			{
				AddWhere(sWhereString, "([VQRecordId] = @AV324Jsonvehiclequotewwds_90_tfvqrecordid_sel)");
			}
			else
			{
				GXv_int1[186] = 1;
			}
			// Inclusive [VQvtaEmpresaId] range, slots 187 and 188, where 0 leaves a bound open.
			if ( ! (0==AV325Jsonvehiclequotewwds_91_tfvqvtaempresaid) )
			{
				AddWhere(sWhereString, "([VQvtaEmpresaId] >= @AV325Jsonvehiclequotewwds_91_tfvqvtaempresaid)");
			}
			else
			{
				GXv_int1[187] = 1;
			}
			if ( ! (0==AV326Jsonvehiclequotewwds_92_tfvqvtaempresaid_to) )
			{
				AddWhere(sWhereString, "([VQvtaEmpresaId] <= @AV326Jsonvehiclequotewwds_92_tfvqvtaempresaid_to)");
			}
			else
			{
				GXv_int1[188] = 1;
			}
			// [VQvtaVendedorId] range, slots 189 and 190.
			if ( ! (0==AV327Jsonvehiclequotewwds_93_tfvqvtavendedorid) )
			{
				AddWhere(sWhereString, "([VQvtaVendedorId] >= @AV327Jsonvehiclequotewwds_93_tfvqvtavendedorid)");
			}
			else
			{
				GXv_int1[189] = 1;
			}
			if ( ! (0==AV328Jsonvehiclequotewwds_94_tfvqvtavendedorid_to) )
			{
				AddWhere(sWhereString, "([VQvtaVendedorId] <= @AV328Jsonvehiclequotewwds_94_tfvqvtavendedorid_to)");
			}
			else
			{
				GXv_int1[190] = 1;
			}
			// [VQvtaMarcaId] range, slots 191 and 192.
			if ( ! (0==AV329Jsonvehiclequotewwds_95_tfvqvtamarcaid) )
			{
				AddWhere(sWhereString, "([VQvtaMarcaId] >= @AV329Jsonvehiclequotewwds_95_tfvqvtamarcaid)");
			}
			else
			{
				GXv_int1[191] = 1;
			}
			if ( ! (0==AV330Jsonvehiclequotewwds_96_tfvqvtamarcaid_to) )
			{
				AddWhere(sWhereString, "([VQvtaMarcaId] <= @AV330Jsonvehiclequotewwds_96_tfvqvtamarcaid_to)");
			}
			else
			{
				GXv_int1[192] = 1;
			}
			// [VQvtaVin] pattern and exact selection, slots 193 and 194.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV332Jsonvehiclequotewwds_98_tfvqvtavin_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV331Jsonvehiclequotewwds_97_tfvqvtavin))) ) )
			{
				AddWhere(sWhereString, "([VQvtaVin] like @lV331Jsonvehiclequotewwds_97_tfvqvtavin)");
			}
			else
			{
				GXv_int1[193] = 1;
			}
			// Exact [VQvtaVin] match, which overrides the pattern test just above.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV332Jsonvehiclequotewwds_98_tfvqvtavin_sel))) )
			{
				AddWhere(sWhereString, "([VQvtaVin] = @AV332Jsonvehiclequotewwds_98_tfvqvtavin_sel)");
			}
			else
			{
				GXv_int1[194] = 1;
			}
			// [VQvtaCodigoUnidad] pattern and exact selection, slots 195 and 196.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV334Jsonvehiclequotewwds_100_tfvqvtacodigounidad_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV333Jsonvehiclequotewwds_99_tfvqvtacodigounidad))) ) )
			{
				AddWhere(sWhereString, "([VQvtaCodigoUnidad] like @lV333Jsonvehiclequotewwds_99_tfvqvtacodigounidad)");
			}
			else
			{
				GXv_int1[195] = 1;
			}
			// Exact [VQvtaCodigoUnidad] match, slot 196.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV334Jsonvehiclequotewwds_100_tfvqvtacodigounidad_sel))) )
			{
				AddWhere(sWhereString, "([VQvtaCodigoUnidad] = @AV334Jsonvehiclequotewwds_100_tfvqvtacodigounidad_sel)");
			}
			else
			{
				GXv_int1[196] = 1;
			}
			// [VQvtaClienteRut] range, slots 197 and 198.
			if ( ! (0==AV335Jsonvehiclequotewwds_101_tfvqvtaclienterut) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRut] >= @AV335Jsonvehiclequotewwds_101_tfvqvtaclienterut)");
			}
			else
			{
				GXv_int1[197] = 1;
			}
			if ( ! (0==AV336Jsonvehiclequotewwds_102_tfvqvtaclienterut_to) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRut] <= @AV336Jsonvehiclequotewwds_102_tfvqvtaclienterut_to)");
			}
			else
			{
				GXv_int1[198] = 1;
			}
			// [VQvtaClienteRazonSocial] pattern and exact selection, slots 199 and 200.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV338Jsonvehiclequotewwds_104_tfvqvtaclienterazonsocial_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV337Jsonvehiclequotewwds_103_tfvqvtaclienterazonsocial))) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like @lV337Jsonvehiclequotewwds_103_tfvqvtaclienterazonsocial)");
			}
			else
			{
				GXv_int1[199] = 1;
			}
			// Exact [VQvtaClienteRazonSocial] match, slot 200.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV338Jsonvehiclequotewwds_104_tfvqvtaclienterazonsocial_sel))) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRazonSocial] = @AV338Jsonvehiclequotewwds_104_tfvqvtaclienterazonsocial_sel)");
			}
			else
			{
				GXv_int1[200] = 1;
			}
			// [VQvtaHomologado] range, slots 201 and 202. Because 0 means unset, a range starting
			// at 0 can only be expressed by leaving the lower bound off.
			if ( ! (0==AV339Jsonvehiclequotewwds_105_tfvqvtahomologado) )
			{
				AddWhere(sWhereString, "([VQvtaHomologado] >= @AV339Jsonvehiclequotewwds_105_tfvqvtahomologado)");
			}
			else
			{
				GXv_int1[201] = 1;
			}
			if ( ! (0==AV340Jsonvehiclequotewwds_106_tfvqvtahomologado_to) )
			{
				AddWhere(sWhereString, "([VQvtaHomologado] <= @AV340Jsonvehiclequotewwds_106_tfvqvtahomologado_to)");
			}
			else
			{
				GXv_int1[202] = 1;
			}
			// Date tf filters are inclusive ranges too, with DateTime.MinValue marking each bound
			// as unset. [VQvtaFechaEntrega] uses slots 203 and 204.
			if ( ! (DateTime.MinValue==AV341Jsonvehiclequotewwds_107_tfvqvtafechaentrega) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] >= @AV341Jsonvehiclequotewwds_107_tfvqvtafechaentrega)");
			}
			else
			{
				GXv_int1[203] = 1;
			}
			if ( ! (DateTime.MinValue==AV342Jsonvehiclequotewwds_108_tfvqvtafechaentrega_to) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] <= @AV342Jsonvehiclequotewwds_108_tfvqvtafechaentrega_to)");
			}
			else
			{
				GXv_int1[204] = 1;
			}
			// [VQvtaFechaDocumento] range, slots 205 and 206.
			if ( ! (DateTime.MinValue==AV343Jsonvehiclequotewwds_109_tfvqvtafechadocumento) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] >= @AV343Jsonvehiclequotewwds_109_tfvqvtafechadocumento)");
			}
			else
			{
				GXv_int1[205] = 1;
			}
			if ( ! (DateTime.MinValue==AV344Jsonvehiclequotewwds_110_tfvqvtafechadocumento_to) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] <= @AV344Jsonvehiclequotewwds_110_tfvqvtafechadocumento_to)");
			}
			else
			{
				GXv_int1[206] = 1;
			}
			// [VQvtaClienteFechaNacimiento] range, slots 207 and 208.
			if ( ! (DateTime.MinValue==AV345Jsonvehiclequotewwds_111_tfvqvtaclientefechanacimiento) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] >= @AV345Jsonvehiclequotewwds_111_tfvqvtaclientefechanacimiento)");
			}
			else
			{
				GXv_int1[207] = 1;
			}
			if ( ! (DateTime.MinValue==AV346Jsonvehiclequotewwds_112_tfvqvtaclientefechanacimiento_to) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] <= @AV346Jsonvehiclequotewwds_112_tfvqvtaclientefechanacimiento_to)");
			}
			else
			{
				GXv_int1[208] = 1;
			}
			// [VQvtaProcesoFechaEnvio] range, slots 209 and 210.
			if ( ! (DateTime.MinValue==AV347Jsonvehiclequotewwds_113_tfvqvtaprocesofechaenvio) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] >= @AV347Jsonvehiclequotewwds_113_tfvqvtaprocesofechaenvio)");
			}
			else
			{
				GXv_int1[209] = 1;
			}
			if ( ! (DateTime.MinValue==AV348Jsonvehiclequotewwds_114_tfvqvtaprocesofechaenvio_to) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] <= @AV348Jsonvehiclequotewwds_114_tfvqvtaprocesofechaenvio_to)");
			}
			else
			{
				GXv_int1[210] = 1;
			}
			// [VQvtaCargaFecha] range, slots 211 and 212.
			if ( ! (DateTime.MinValue==AV349Jsonvehiclequotewwds_115_tfvqvtacargafecha) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] >= @AV349Jsonvehiclequotewwds_115_tfvqvtacargafecha)");
			}
			else
			{
				GXv_int1[211] = 1;
			}
			if ( ! (DateTime.MinValue==AV350Jsonvehiclequotewwds_116_tfvqvtacargafecha_to) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] <= @AV350Jsonvehiclequotewwds_116_tfvqvtacargafecha_to)");
			}
			else
			{
				GXv_int1[212] = 1;
			}
			// [VQvtaCargaHora] is again text, so it gets the pattern and exact pair rather than a
			// range. Slots 213 and 214 are the last two entries of the flag array.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV352Jsonvehiclequotewwds_118_tfvqvtacargahora_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV351Jsonvehiclequotewwds_117_tfvqvtacargahora))) ) )
			{
				AddWhere(sWhereString, "([VQvtaCargaHora] like @lV351Jsonvehiclequotewwds_117_tfvqvtacargahora)");
			}
			else
			{
				GXv_int1[213] = 1;
			}
			// Exact [VQvtaCargaHora] match, slot 214, the final optional condition.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV352Jsonvehiclequotewwds_118_tfvqvtacargahora_sel))) )
			{
				AddWhere(sWhereString, "([VQvtaCargaHora] = @AV352Jsonvehiclequotewwds_118_tfvqvtacargahora_sel)");
			}
			else
			{
				GXv_int1[214] = 1;
			}
			// The builder's text goes straight after the FROM clause. When no test added anything
			// it is empty and the statement stays unfiltered.
			sSelectString = sSelectString + sWhereString.ToString();
			// The ORDER BY is appended after the conditions, so rows come back sorted by
			// [VQRecordId] whichever filters applied.
			sSelectString = sSelectString + " ORDER BY [VQRecordId]";
			GXv_Object2[0] = sSelectString;
			// The flag array is returned as built. Its entries line up with the tests above only
			// as long as their order and numbering are kept unchanged.
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

	}


}
