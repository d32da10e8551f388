/*
 * Builds the text of one SQL SELECT over the JsonVehicleQuote table, with a WHERE part that
 * depends on which filter values the caller supplies, and returns that text together with a flag
 * array. The single method first walks three dynamic-filter slots. Each slot is a selector string
 * naming a column, an operator code and one value per column. It then walks a fixed set of
 * per-column filters that take an exact selected value, a pattern, or a from/to range. Every
 * candidate condition either adds a parenthesized predicate through AddWhere or sets its own index
 * in the flag array to 1, so the 215 flags map in order onto the 215 candidates.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Mail;
using GeneXus.Search;
namespace GeneXus.Programs
{
	public partial class jsonvehiclequotewwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Returns a two-element object array: element 0 is the finished SQL string and element 1
		/// is the short[215] flag array. The parameters come in a fixed order: slot 1's selector,
		/// operator and per-column values; then slot 2 and slot 3, each led by an enabled flag;
		/// then the per-column range, pattern and selected-value filters; and last the column
		/// values prefixed A. Nothing is kept between calls, because the builder, the flags and the
		/// result are all created inside the method.
		/// </summary>
		protected object[] conditional_P00A94( IGxContext context ,
											   string AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1 ,
											   short AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 ,
											   string AV237Jsonvehiclequotewwds_3_tbcountry1 ,
											   string AV238Jsonvehiclequotewwds_4_ccsgrupoid1 ,
											   long AV239Jsonvehiclequotewwds_5_vqvtasucursalid1 ,
											   string AV240Jsonvehiclequotewwds_6_vqvtasucursal1 ,
											   string AV241Jsonvehiclequotewwds_7_vqrecordid1 ,
											   long AV242Jsonvehiclequotewwds_8_vqvtaempresaid1 ,
											   long AV243Jsonvehiclequotewwds_9_vqvtavendedorid1 ,
											   long AV244Jsonvehiclequotewwds_10_vqvtamarcaid1 ,
											   string AV245Jsonvehiclequotewwds_11_vqvtavin1 ,
											   string AV246Jsonvehiclequotewwds_12_vqvtacodigounidad1 ,
											   long AV247Jsonvehiclequotewwds_13_vqvtaclienterut1 ,
											   string AV248Jsonvehiclequotewwds_14_vqvtaclienterazonsocial1 ,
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
											   string AV260Jsonvehiclequotewwds_26_vqvtacargahora1 ,
											   bool AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ,
											   string AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2 ,
											   short AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 ,
											   string AV264Jsonvehiclequotewwds_30_tbcountry2 ,
											   string AV265Jsonvehiclequotewwds_31_ccsgrupoid2 ,
											   long AV266Jsonvehiclequotewwds_32_vqvtasucursalid2 ,
											   string AV267Jsonvehiclequotewwds_33_vqvtasucursal2 ,
											   string AV268Jsonvehiclequotewwds_34_vqrecordid2 ,
											   long AV269Jsonvehiclequotewwds_35_vqvtaempresaid2 ,
											   long AV270Jsonvehiclequotewwds_36_vqvtavendedorid2 ,
											   long AV271Jsonvehiclequotewwds_37_vqvtamarcaid2 ,
											   string AV272Jsonvehiclequotewwds_38_vqvtavin2 ,
											   string AV273Jsonvehiclequotewwds_39_vqvtacodigounidad2 ,
											   long AV274Jsonvehiclequotewwds_40_vqvtaclienterut2 ,
											   string AV275Jsonvehiclequotewwds_41_vqvtaclienterazonsocial2 ,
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
											   string AV287Jsonvehiclequotewwds_53_vqvtacargahora2 ,
											   bool AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ,
											   string AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3 ,
											   short AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 ,
											   string AV291Jsonvehiclequotewwds_57_tbcountry3 ,
											   string AV292Jsonvehiclequotewwds_58_ccsgrupoid3 ,
											   long AV293Jsonvehiclequotewwds_59_vqvtasucursalid3 ,
											   string AV294Jsonvehiclequotewwds_60_vqvtasucursal3 ,
											   string AV295Jsonvehiclequotewwds_61_vqrecordid3 ,
											   long AV296Jsonvehiclequotewwds_62_vqvtaempresaid3 ,
											   long AV297Jsonvehiclequotewwds_63_vqvtavendedorid3 ,
											   long AV298Jsonvehiclequotewwds_64_vqvtamarcaid3 ,
											   string AV299Jsonvehiclequotewwds_65_vqvtavin3 ,
											   string AV300Jsonvehiclequotewwds_66_vqvtacodigounidad3 ,
											   long AV301Jsonvehiclequotewwds_67_vqvtaclienterut3 ,
											   string AV302Jsonvehiclequotewwds_68_vqvtaclienterazonsocial3 ,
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
											   string AV314Jsonvehiclequotewwds_80_vqvtacargahora3 ,
											   string AV316Jsonvehiclequotewwds_82_tftbcountry_sel ,
											   string AV315Jsonvehiclequotewwds_81_tftbcountry ,
											   string AV318Jsonvehiclequotewwds_84_tfccsgrupoid_sel ,
											   string AV317Jsonvehiclequotewwds_83_tfccsgrupoid ,
											   long AV319Jsonvehiclequotewwds_85_tfvqvtasucursalid ,
											   long AV320Jsonvehiclequotewwds_86_tfvqvtasucursalid_to ,
											   string AV322Jsonvehiclequotewwds_88_tfvqvtasucursal_sel ,
											   string AV321Jsonvehiclequotewwds_87_tfvqvtasucursal ,
											   string AV324Jsonvehiclequotewwds_90_tfvqrecordid_sel ,
											   string AV323Jsonvehiclequotewwds_89_tfvqrecordid ,
											   long AV325Jsonvehiclequotewwds_91_tfvqvtaempresaid ,
											   long AV326Jsonvehiclequotewwds_92_tfvqvtaempresaid_to ,
											   long AV327Jsonvehiclequotewwds_93_tfvqvtavendedorid ,
											   long AV328Jsonvehiclequotewwds_94_tfvqvtavendedorid_to ,
											   long AV329Jsonvehiclequotewwds_95_tfvqvtamarcaid ,
											   long AV330Jsonvehiclequotewwds_96_tfvqvtamarcaid_to ,
											   string AV332Jsonvehiclequotewwds_98_tfvqvtavin_sel ,
											   string AV331Jsonvehiclequotewwds_97_tfvqvtavin ,
											   string AV334Jsonvehiclequotewwds_100_tfvqvtacodigounidad_sel ,
											   string AV333Jsonvehiclequotewwds_99_tfvqvtacodigounidad ,
											   long AV335Jsonvehiclequotewwds_101_tfvqvtaclienterut ,
											   long AV336Jsonvehiclequotewwds_102_tfvqvtaclienterut_to ,
											   string AV338Jsonvehiclequotewwds_104_tfvqvtaclienterazonsocial_sel ,
											   string AV337Jsonvehiclequotewwds_103_tfvqvtaclienterazonsocial ,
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
											   string AV352Jsonvehiclequotewwds_118_tfvqvtacargahora_sel ,
											   string AV351Jsonvehiclequotewwds_117_tfvqvtacargahora ,
											   string A1tbCountry ,
											   string A2VELRANEXGrupoID ,
											   long A5VQvtaSucursalId ,
											   string A47VQvtaSucursal ,
											   string A4VQRecordId ,
											   long A46VQvtaEmpresaId ,
											   long A49VQvtaVendedorId ,
											   long A56VQvtaMarcaId ,
											   string A54VQvtaVin ,
											   string A73VQvtaCodigoUnidad ,
											   long A74VQvtaClienteRut ,
											   string A77VQvtaClienteRazonSocial ,
											   short A1169VQvtaHomologado ,
											   DateTime A65VQvtaFechaEntrega ,
											   DateTime A64VQvtaFechaDocumento ,
											   DateTime A84VQvtaClienteFechaNacimiento ,
											   DateTime A98VQvtaProcesoFechaEnvio ,
											   DateTime A1162VQvtaCargaFecha ,
											   string A1163VQvtaCargaHora )
		{
			// Gathers the predicates in the same order as the ifs below. If no condition passes,
			// AddWhere is never called and the builder stays empty. Appending it later then adds
			// nothing, and the query reads every row of the table in [VQvtaSucursal] order.
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			// Holds one flag per candidate condition. Slot 1 uses indices 0–58, slot 2 uses
			// 59–117, slot 3 uses 118–176 and the per-column filters use 177–214. A new short
			// array starts all zeros, and an index becomes 1 only in the else branch of its own
			// condition, that is, when the predicate was left out. Adding a candidate means
			// growing this size and keeping every later index in step with the sequence of ifs.
			short[] GXv_int94 = new short[215];
			// Holds the two return values: the SQL text goes in element 0 and the flag array in
			// element 1.
			Object[] GXv_Object95 = new Object[2];
			// The SELECT list fixes the ordinal of each value in a result row. [VQvtaSucursal] is
			// ordinal 0 and [tbCountry] is ordinal 18, so inserting or moving a column shifts the
			// position of every column after it. No WHERE keyword is written here; whatever the
			// builder holds is appended directly after the FROM clause.
			scmdbuf = "SELECT [VQvtaSucursal], [VQvtaCargaHora], [VQvtaCargaFecha], [VQvtaProcesoFechaEnvio], [VQvtaClienteFechaNacimiento], [VQvtaFechaDocumento], [VQvtaFechaEntrega], [VQvtaHomologado], [VQvtaClienteRazonSocial], [VQvtaClienteRut], [VQvtaCodigoUnidad], [VQvtaVin], [VQvtaMarcaId], [VQvtaVendedorId], [VQvtaEmpresaId], [VQRecordId], [VQvtaSucursalId], [VELRANEXGrupoID], [tbCountry]" +
			" FROM [JsonVehicleQuote]";
			// Slot 1 has no enabled flag, so it applies whenever its selector names a column and
			// that column's value is filled. Text columns offer two operators: 0 uses the bound
			// value as the whole LIKE pattern, and 1 puts '%' in front of it in SQL. The emptiness
			// test right-trims first, so a value made only of spaces counts as empty and adds
			// nothing. For example, selector "TBCOUNTRY", operator 0 and value "CL" add this
			// predicate and leave index 0 at 0.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV237Jsonvehiclequotewwds_3_tbcountry1)) ) )
			{
				// The value is not spliced into the SQL text; it is referenced by the placeholder
				// @lV237Jsonvehiclequotewwds_3_tbcountry1. That name has to match, character for
				// character, the parameter bound when the command runs.
				AddWhere(sWhereString, "([tbCountry] like @lV237Jsonvehiclequotewwds_3_tbcountry1)");
			}
			else
			{
				// Reached whenever any of the three tests fails: the selector is another column,
				// the operator is not 0, or the country value is blank. In the "CL" example above,
				// index 0 stays 0 while index 1 below is set to 1.
				GXv_int94[0] = 1;
			}
			// This is the same column and value as the previous test with operator 1. Because each
			// operator code matches exactly one test, at most one of indices 0 and 1 can stay 0
			// for the same slot-1 settings. An operator such as 2, which text columns do not
			// offer, sets both flags and adds no predicate.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV237Jsonvehiclequotewwds_3_tbcountry1)) ) )
			{
				// In T-SQL, '%' + @parameter concatenates at query time, so the pattern accepts
				// any text in front of the supplied value. With operator 1 and "CL", a row
				// qualifies when its country text, after any leading characters, matches the rest
				// of the pattern held in the parameter.
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV237Jsonvehiclequotewwds_3_tbcountry1)");
			}
			else
			{
				GXv_int94[1] = 1;
			}
			// The selector string here is "CCSGRUPOID", but the predicate tests the column
			// [VELRANEXGrupoID]. Selector texts and column names are therefore not always the
			// same, and a caller must send the selector string exactly as compared here. Operators
			// 0 and 1 behave as for the country column, and the flags are indices 2 and 3.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV238Jsonvehiclequotewwds_4_ccsgrupoid1)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV238Jsonvehiclequotewwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int94[2] = 1;
			}
			// This is operator 1 on the group column: the pattern gets a leading '%'. A blank
			// AV238 value sets both index 2 and index 3, whatever the operator.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV238Jsonvehiclequotewwds_4_ccsgrupoid1)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV238Jsonvehiclequotewwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int94[3] = 1;
			}
			// Numeric columns offer three operators: 0 produces "<", 1 produces "=" and 2 produces
			// ">". The value 0 counts as "not filled", so selector "VQVTASUCURSALID" with value 0
			// adds no predicate and sets indices 4, 5 and 6. For example, operator 2 with value
			// 100 adds only "[VQvtaSucursalId] > @AV239…". Indices 4 and 5 become 1 and index 6
			// stays 0.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTASUCURSALID") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV239Jsonvehiclequotewwds_5_vqvtasucursalid1) )
			{
				// Numeric and date predicates bind the AV parameter itself, with the @AV prefix.
				// Text patterns use the separate @lV placeholder.
				AddWhere(sWhereString, "([VQvtaSucursalId] < @AV239Jsonvehiclequotewwds_5_vqvtasucursalid1)");
			}
			else
			{
				// Index 4 is set unless operator 0 applies with a non-zero value. An operator code
				// above 2 fails all three numeric tests, so indices 4, 5 and 6 are all set and the
				// column stays unfiltered.
				GXv_int94[4] = 1;
			}
			// This is the equality case for the same column. Since 0 is treated as empty, no
			// slot-1 setting here can select rows whose [VQvtaSucursalId] is exactly 0.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTASUCURSALID") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV239Jsonvehiclequotewwds_5_vqvtasucursalid1) )
			{
				AddWhere(sWhereString, "([VQvtaSucursalId] = @AV239Jsonvehiclequotewwds_5_vqvtasucursalid1)");
			}
			else
			{
				GXv_int94[5] = 1;
			}
			// This is the strict greater-than case. Neither "<" nor ">" includes the bound itself:
			// value 100 with operator 2 excludes a row whose value is 100.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTASUCURSALID") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV239Jsonvehiclequotewwds_5_vqvtasucursalid1) )
			{
				AddWhere(sWhereString, "([VQvtaSucursalId] > @AV239Jsonvehiclequotewwds_5_vqvtasucursalid1)");
			}
			else
			{
				GXv_int94[6] = 1;
			}
			// [VQvtaSucursal] is a text column, so it gets the two LIKE operators and uses indices
			// 7 and 8. It also sits next to the numeric [VQvtaSucursalId] filter, and the two
			// selectors differ only by the trailing "ID". A selector of "VQVTASUCURSAL" never
			// matches the numeric tests above, because StrCmp compares the whole string.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTASUCURSAL") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV240Jsonvehiclequotewwds_6_vqvtasucursal1)) ) )
			{
				AddWhere(sWhereString, "([VQvtaSucursal] like @lV240Jsonvehiclequotewwds_6_vqvtasucursal1)");
			}
			else
			{
				GXv_int94[7] = 1;
			}
			// This is the leading-'%' variant for the [VQvtaSucursal] column. It sets index 8 when
			// it does not apply.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTASUCURSAL") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV240Jsonvehiclequotewwds_6_vqvtasucursal1)) ) )
			{
				AddWhere(sWhereString, "([VQvtaSucursal] like '%' + @lV240Jsonvehiclequotewwds_6_vqvtasucursal1)");
			}
			else
			{
				GXv_int94[8] = 1;
			}
			// [VQRecordId] is compared with LIKE, not "=", because its value arrives as a string.
			// Operator 0 uses the pattern as given and operator 1 puts '%' in front. The flags are
			// indices 9 and 10.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQRECORDID") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV241Jsonvehiclequotewwds_7_vqrecordid1)) ) )
			{
				AddWhere(sWhereString, "([VQRecordId] like @lV241Jsonvehiclequotewwds_7_vqrecordid1)");
			}
			else
			{
				GXv_int94[9] = 1;
			}
			// When the record-id value is blank after right-trimming, indices 9 and 10 are both
			// set, even if the selector is "VQRECORDID".
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQRECORDID") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV241Jsonvehiclequotewwds_7_vqrecordid1)) ) )
			{
				AddWhere(sWhereString, "([VQRecordId] like '%' + @lV241Jsonvehiclequotewwds_7_vqrecordid1)");
			}
			else
			{
				GXv_int94[10] = 1;
			}
			// [VQvtaEmpresaId] follows the numeric three-operator rule with indices 11, 12 and 13.
			// For example, operator 0 with value 50 yields "[VQvtaEmpresaId] < @AV242…", leaves
			// index 11 at 0 and sets 12 and 13.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAEMPRESAID") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV242Jsonvehiclequotewwds_8_vqvtaempresaid1) )
			{
				AddWhere(sWhereString, "([VQvtaEmpresaId] < @AV242Jsonvehiclequotewwds_8_vqvtaempresaid1)");
			}
			else
			{
				GXv_int94[11] = 1;
			}
			// This is the equality case on the empresa id. A value of 0 is never sent, because the
			// zero test drops it.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAEMPRESAID") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV242Jsonvehiclequotewwds_8_vqvtaempresaid1) )
			{
				AddWhere(sWhereString, "([VQvtaEmpresaId] = @AV242Jsonvehiclequotewwds_8_vqvtaempresaid1)");
			}
			else
			{
				GXv_int94[12] = 1;
			}
			// This is the strict greater-than case; it keeps index 13 at 0 only when operator 2
			// and a non-zero value are both present.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAEMPRESAID") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV242Jsonvehiclequotewwds_8_vqvtaempresaid1) )
			{
				AddWhere(sWhereString, "([VQvtaEmpresaId] > @AV242Jsonvehiclequotewwds_8_vqvtaempresaid1)");
			}
			else
			{
				GXv_int94[13] = 1;
			}
			// [VQvtaVendedorId] uses indices 14, 15 and 16 with operators 0, 1 and 2. The long
			// value is compared directly against 0, so negative ids still count as filled and are
			// applied.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAVENDEDORID") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV243Jsonvehiclequotewwds_9_vqvtavendedorid1) )
			{
				AddWhere(sWhereString, "([VQvtaVendedorId] < @AV243Jsonvehiclequotewwds_9_vqvtavendedorid1)");
			}
			else
			{
				GXv_int94[14] = 1;
			}
			// This is the equality case on the vendedor id.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAVENDEDORID") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV243Jsonvehiclequotewwds_9_vqvtavendedorid1) )
			{
				AddWhere(sWhereString, "([VQvtaVendedorId] = @AV243Jsonvehiclequotewwds_9_vqvtavendedorid1)");
			}
			else
			{
				GXv_int94[15] = 1;
			}
			// This is the greater-than case on the vendedor id. For operator 2 with value 7, rows
			// with 8 and above pass, and the row with 7 does not.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAVENDEDORID") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV243Jsonvehiclequotewwds_9_vqvtavendedorid1) )
			{
				AddWhere(sWhereString, "([VQvtaVendedorId] > @AV243Jsonvehiclequotewwds_9_vqvtavendedorid1)");
			}
			else
			{
				GXv_int94[16] = 1;
			}
			// [VQvtaMarcaId] follows the same numeric pattern with indices 17, 18 and 19.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAMARCAID") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV244Jsonvehiclequotewwds_10_vqvtamarcaid1) )
			{
				AddWhere(sWhereString, "([VQvtaMarcaId] < @AV244Jsonvehiclequotewwds_10_vqvtamarcaid1)");
			}
			else
			{
				GXv_int94[17] = 1;
			}
			// This is the equality case on the marca id. Only one of indices 17–19 can remain 0
			// for any one operator code.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAMARCAID") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV244Jsonvehiclequotewwds_10_vqvtamarcaid1) )
			{
				AddWhere(sWhereString, "([VQvtaMarcaId] = @AV244Jsonvehiclequotewwds_10_vqvtamarcaid1)");
			}
			else
			{
				GXv_int94[18] = 1;
			}
			// This is the strict greater-than case on the marca id.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAMARCAID") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV244Jsonvehiclequotewwds_10_vqvtamarcaid1) )
			{
				AddWhere(sWhereString, "([VQvtaMarcaId] > @AV244Jsonvehiclequotewwds_10_vqvtamarcaid1)");
			}
			else
			{
				GXv_int94[19] = 1;
			}
			// [VQvtaVin] is matched with LIKE, operators 0 and 1, using indices 20 and 21. A value
			// such as "   " right-trims to empty, and both flags are set.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAVIN") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV245Jsonvehiclequotewwds_11_vqvtavin1)) ) )
			{
				AddWhere(sWhereString, "([VQvtaVin] like @lV245Jsonvehiclequotewwds_11_vqvtavin1)");
			}
			else
			{
				GXv_int94[20] = 1;
			}
			// This is the leading-'%' form, which lets the supplied VIN fragment match without its
			// beginning characters.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAVIN") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV245Jsonvehiclequotewwds_11_vqvtavin1)) ) )
			{
				AddWhere(sWhereString, "([VQvtaVin] like '%' + @lV245Jsonvehiclequotewwds_11_vqvtavin1)");
			}
			else
			{
				GXv_int94[21] = 1;
			}
			// [VQvtaCodigoUnidad] is text and uses indices 22 and 23 for the two LIKE forms.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACODIGOUNIDAD") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV246Jsonvehiclequotewwds_12_vqvtacodigounidad1)) ) )
			{
				AddWhere(sWhereString, "([VQvtaCodigoUnidad] like @lV246Jsonvehiclequotewwds_12_vqvtacodigounidad1)");
			}
			else
			{
				GXv_int94[22] = 1;
			}
			// This is the leading-'%' form for the unidad code.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACODIGOUNIDAD") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV246Jsonvehiclequotewwds_12_vqvtacodigounidad1)) ) )
			{
				AddWhere(sWhereString, "([VQvtaCodigoUnidad] like '%' + @lV246Jsonvehiclequotewwds_12_vqvtacodigounidad1)");
			}
			else
			{
				GXv_int94[23] = 1;
			}
			// [VQvtaClienteRut] is a long compared with "<", "=" or ">" and uses indices 24, 25
			// and 26. Zero counts as empty, as for the other numeric ids.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTERUT") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV247Jsonvehiclequotewwds_13_vqvtaclienterut1) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRut] < @AV247Jsonvehiclequotewwds_13_vqvtaclienterut1)");
			}
			else
			{
				GXv_int94[24] = 1;
			}
			// This is the equality case on the client RUT. With operator 1 and value 12345678,
			// only rows holding exactly that number pass.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTERUT") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV247Jsonvehiclequotewwds_13_vqvtaclienterut1) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRut] = @AV247Jsonvehiclequotewwds_13_vqvtaclienterut1)");
			}
			else
			{
				GXv_int94[25] = 1;
			}
			// This is the greater-than case on the client RUT.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTERUT") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV247Jsonvehiclequotewwds_13_vqvtaclienterut1) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRut] > @AV247Jsonvehiclequotewwds_13_vqvtaclienterut1)");
			}
			else
			{
				GXv_int94[26] = 1;
			}
			// [VQvtaClienteRazonSocial] uses the LIKE pair with indices 27 and 28.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTERAZONSOCIAL") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV248Jsonvehiclequotewwds_14_vqvtaclienterazonsocial1)) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like @lV248Jsonvehiclequotewwds_14_vqvtaclienterazonsocial1)");
			}
			else
			{
				GXv_int94[27] = 1;
			}
			// This is the leading-'%' form for the razon social text.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTERAZONSOCIAL") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV248Jsonvehiclequotewwds_14_vqvtaclienterazonsocial1)) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like '%' + @lV248Jsonvehiclequotewwds_14_vqvtaclienterazonsocial1)");
			}
			else
			{
				GXv_int94[28] = 1;
			}
			// [VQvtaHomologado] is a short compared with "<", "=" or ">" and uses indices 29, 30
			// and 31. Because 0 counts as empty, none of these operators can be used with value 0:
			// a filter equal to 0 adds nothing and sets all three flags.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAHOMOLOGADO") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV249Jsonvehiclequotewwds_15_vqvtahomologado1) )
			{
				AddWhere(sWhereString, "([VQvtaHomologado] < @AV249Jsonvehiclequotewwds_15_vqvtahomologado1)");
			}
			else
			{
				GXv_int94[29] = 1;
			}
			// This is the equality case on VQvtaHomologado. For operator 1 with value 1, only rows
			// holding 1 pass.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAHOMOLOGADO") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV249Jsonvehiclequotewwds_15_vqvtahomologado1) )
			{
				AddWhere(sWhereString, "([VQvtaHomologado] = @AV249Jsonvehiclequotewwds_15_vqvtahomologado1)");
			}
			else
			{
				GXv_int94[30] = 1;
			}
			// This is the greater-than case. With value 1, rows holding 2 or more pass.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAHOMOLOGADO") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV249Jsonvehiclequotewwds_15_vqvtahomologado1) )
			{
				AddWhere(sWhereString, "([VQvtaHomologado] > @AV249Jsonvehiclequotewwds_15_vqvtahomologado1)");
			}
			else
			{
				GXv_int94[31] = 1;
			}
			// Date columns add a fourth operator. Operator 3 means a range and can produce two
			// predicates: ">=" on the same value used by operators 0–2, and "<=" on the separate
			// _to parameter. DateTime.MinValue marks an unset date. The flags for
			// [VQvtaFechaEntrega] are indices 32 to 36.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHAENTREGA") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] < @AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1)");
			}
			else
			{
				GXv_int94[32] = 1;
			}
			// This is the equality case on the delivery date; it keeps index 33 at 0.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHAENTREGA") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] = @AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1)");
			}
			else
			{
				GXv_int94[33] = 1;
			}
			// This is the strict after-date case; it keeps index 34 at 0.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHAENTREGA") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] > @AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1)");
			}
			else
			{
				GXv_int94[34] = 1;
			}
			// This is the first half of operator 3: the inclusive lower bound. If only the from
			// date is set, the range is open at the top: index 35 stays 0 and index 36 is set to
			// 1.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHAENTREGA") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] >= @AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1)");
			}
			else
			{
				GXv_int94[35] = 1;
			}
			// The upper bound tests only its own _to value, not the from date. Operator 3 with
			// from left at MinValue and to set gives an open lower end with "<= to" alone. A _to
			// value sent with operators 0–2 is ignored, because this test requires operator 3.
			// With from after to, both predicates are added and no row can satisfy them.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHAENTREGA") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV251Jsonvehiclequotewwds_17_vqvtafechaentrega_to1) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] <= @AV251Jsonvehiclequotewwds_17_vqvtafechaentrega_to1)");
			}
			else
			{
				GXv_int94[36] = 1;
			}
			// [VQvtaFechaDocumento] uses the same four-operator date scheme with indices 37 to 41.
			// Operators 0, 1 and 2 read AV252; operator 3 reads AV252 for the lower bound and
			// AV253 for the upper.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHADOCUMENTO") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] < @AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1)");
			}
			else
			{
				GXv_int94[37] = 1;
			}
			// This is the equality case on the document date.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHADOCUMENTO") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] = @AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1)");
			}
			else
			{
				GXv_int94[38] = 1;
			}
			// This is the strict after-date case on the document date.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHADOCUMENTO") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] > @AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1)");
			}
			else
			{
				GXv_int94[39] = 1;
			}
			// This is the range lower bound on the document date; both ends of the range are
			// inclusive.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHADOCUMENTO") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] >= @AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1)");
			}
			else
			{
				GXv_int94[40] = 1;
			}
			// This is the range upper bound on the document date. It sets index 41 unless operator
			// 3 is chosen and AV253 differs from DateTime.MinValue.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHADOCUMENTO") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV253Jsonvehiclequotewwds_19_vqvtafechadocumento_to1) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] <= @AV253Jsonvehiclequotewwds_19_vqvtafechadocumento_to1)");
			}
			else
			{
				GXv_int94[41] = 1;
			}
			// [VQvtaClienteFechaNacimiento] uses indices 42 to 46. For example, operator 3 with
			// from 1980-01-01 and to 1989-12-31 adds two predicates, ">=" and "<=". Indices 45 and
			// 46 stay 0 and indices 42–44 are set.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTEFECHANACIMIENTO") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] < @AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1)");
			}
			else
			{
				GXv_int94[42] = 1;
			}
			// This is the equality case on the birth date.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTEFECHANACIMIENTO") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] = @AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1)");
			}
			else
			{
				GXv_int94[43] = 1;
			}
			// This is the strict after-date case on the birth date.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTEFECHANACIMIENTO") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] > @AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1)");
			}
			else
			{
				GXv_int94[44] = 1;
			}
			// This is the inclusive lower bound of the birth-date range.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTEFECHANACIMIENTO") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] >= @AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1)");
			}
			else
			{
				GXv_int94[45] = 1;
			}
			// This is the inclusive upper bound of the birth-date range; it tests only AV255.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTEFECHANACIMIENTO") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV255Jsonvehiclequotewwds_21_vqvtaclientefechanacimiento_to1) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] <= @AV255Jsonvehiclequotewwds_21_vqvtaclientefechanacimiento_to1)");
			}
			else
			{
				GXv_int94[46] = 1;
			}
			// [VQvtaProcesoFechaEnvio] uses the date scheme with indices 47 to 51.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAPROCESOFECHAENVIO") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] < @AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int94[47] = 1;
			}
			// This is the equality case on the send date.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAPROCESOFECHAENVIO") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] = @AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int94[48] = 1;
			}
			// This is the strict after-date case on the send date.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAPROCESOFECHAENVIO") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] > @AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int94[49] = 1;
			}
			// This is the lower bound of the send-date range. With operator 3, an unset from date
			// sets index 50 even when the to date is filled.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAPROCESOFECHAENVIO") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] >= @AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int94[50] = 1;
			}
			// This is the upper bound of the send-date range, driven by AV257.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAPROCESOFECHAENVIO") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV257Jsonvehiclequotewwds_23_vqvtaprocesofechaenvio_to1) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] <= @AV257Jsonvehiclequotewwds_23_vqvtaprocesofechaenvio_to1)");
			}
			else
			{
				GXv_int94[51] = 1;
			}
			// [VQvtaCargaFecha] uses the date scheme with indices 52 to 56.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAFECHA") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV258Jsonvehiclequotewwds_24_vqvtacargafecha1) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] < @AV258Jsonvehiclequotewwds_24_vqvtacargafecha1)");
			}
			else
			{
				GXv_int94[52] = 1;
			}
			// This is the equality case on the load date.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAFECHA") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV258Jsonvehiclequotewwds_24_vqvtacargafecha1) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] = @AV258Jsonvehiclequotewwds_24_vqvtacargafecha1)");
			}
			else
			{
				GXv_int94[53] = 1;
			}
			// This is the strict after-date case on the load date.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAFECHA") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV258Jsonvehiclequotewwds_24_vqvtacargafecha1) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] > @AV258Jsonvehiclequotewwds_24_vqvtacargafecha1)");
			}
			else
			{
				GXv_int94[54] = 1;
			}
			// This is the lower bound of the load-date range.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAFECHA") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV258Jsonvehiclequotewwds_24_vqvtacargafecha1) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] >= @AV258Jsonvehiclequotewwds_24_vqvtacargafecha1)");
			}
			else
			{
				GXv_int94[55] = 1;
			}
			// This is the upper bound of the load-date range, driven by AV259. This is the last
			// date test in slot 1.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAFECHA") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV259Jsonvehiclequotewwds_25_vqvtacargafecha_to1) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] <= @AV259Jsonvehiclequotewwds_25_vqvtacargafecha_to1)");
			}
			else
			{
				GXv_int94[56] = 1;
			}
			// [VQvtaCargaHora] is handled as text: it is matched with LIKE using indices 57 and
			// 58, not compared with "<" or ">". Index 58 is the last one owned by slot 1.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAHORA") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV260Jsonvehiclequotewwds_26_vqvtacargahora1)) ) )
			{
				AddWhere(sWhereString, "([VQvtaCargaHora] like @lV260Jsonvehiclequotewwds_26_vqvtacargahora1)");
			}
			else
			{
				GXv_int94[57] = 1;
			}
			// This is the leading-'%' form for the load-hour text. After it, all 59 slot-1 indices
			// (0–58) have been decided.
			if ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAHORA") == 0 && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV260Jsonvehiclequotewwds_26_vqvtacargahora1)) ) )
			{
				AddWhere(sWhereString, "([VQvtaCargaHora] like '%' + @lV260Jsonvehiclequotewwds_26_vqvtacargahora1)");
			}
			else
			{
				GXv_int94[58] = 1;
			}
			// Slot 2 repeats slot 1's 59 candidates in the same order, and each one also requires
			// dynamicfiltersenabled2 to be true. Every slot-2 index equals the slot-1 index plus
			// 59; this [tbCountry] operator 0 test is index 59. When the flag is false, all of
			// indices 59–117 are set, whatever the selector and values.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "TBCOUNTRY") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV264Jsonvehiclequotewwds_30_tbcountry2)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV264Jsonvehiclequotewwds_30_tbcountry2)");
			}
			else
			{
				GXv_int94[59] = 1;
			}
			// This is slot 2's leading-'%' country pattern, index 60. If slot 1 and slot 2 both
			// select "TBCOUNTRY", both predicates are added to the builder, each with its own
			// parameter.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "TBCOUNTRY") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV264Jsonvehiclequotewwds_30_tbcountry2)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV264Jsonvehiclequotewwds_30_tbcountry2)");
			}
			else
			{
				GXv_int94[60] = 1;
			}
			// This is slot 2's group-id pattern, compared against [VELRANEXGrupoID] through the
			// "CCSGRUPOID" selector, index 61.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "CCSGRUPOID") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV265Jsonvehiclequotewwds_31_ccsgrupoid2)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV265Jsonvehiclequotewwds_31_ccsgrupoid2)");
			}
			else
			{
				GXv_int94[61] = 1;
			}
			// This is slot 2's leading-'%' group-id pattern, index 62.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "CCSGRUPOID") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV265Jsonvehiclequotewwds_31_ccsgrupoid2)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV265Jsonvehiclequotewwds_31_ccsgrupoid2)");
			}
			else
			{
				GXv_int94[62] = 1;
			}
			// This is slot 2's numeric branch-id tests, indices 63 to 65, again treating 0 as
			// empty. Slots can narrow the same column. For example, slot 1 "VQVTASUCURSALID"
			// operator 2 with value 10 and slot 2 operator 0 with value 20 add both "> 10" and "<
			// 20".
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTASUCURSALID") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ! (0==AV266Jsonvehiclequotewwds_32_vqvtasucursalid2) )
			{
				AddWhere(sWhereString, "([VQvtaSucursalId] < @AV266Jsonvehiclequotewwds_32_vqvtasucursalid2)");
			}
			else
			{
				GXv_int94[63] = 1;
			}
			// This is slot 2's equality on the branch id, index 64.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTASUCURSALID") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ! (0==AV266Jsonvehiclequotewwds_32_vqvtasucursalid2) )
			{
				AddWhere(sWhereString, "([VQvtaSucursalId] = @AV266Jsonvehiclequotewwds_32_vqvtasucursalid2)");
			}
			else
			{
				GXv_int94[64] = 1;
			}
			// This is slot 2's greater-than on the branch id, index 65.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTASUCURSALID") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ! (0==AV266Jsonvehiclequotewwds_32_vqvtasucursalid2) )
			{
				AddWhere(sWhereString, "([VQvtaSucursalId] > @AV266Jsonvehiclequotewwds_32_vqvtasucursalid2)");
			}
			else
			{
				GXv_int94[65] = 1;
			}
			// This is slot 2's text patterns on [VQvtaSucursal], indices 66 and 67.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTASUCURSAL") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV267Jsonvehiclequotewwds_33_vqvtasucursal2)) ) )
			{
				AddWhere(sWhereString, "([VQvtaSucursal] like @lV267Jsonvehiclequotewwds_33_vqvtasucursal2)");
			}
			else
			{
				GXv_int94[66] = 1;
			}
			// This is the leading-'%' form of the slot-2 [VQvtaSucursal] pattern.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTASUCURSAL") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV267Jsonvehiclequotewwds_33_vqvtasucursal2)) ) )
			{
				AddWhere(sWhereString, "([VQvtaSucursal] like '%' + @lV267Jsonvehiclequotewwds_33_vqvtasucursal2)");
			}
			else
			{
				GXv_int94[67] = 1;
			}
			// This is slot 2's LIKE tests on [VQRecordId], indices 68 and 69.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQRECORDID") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV268Jsonvehiclequotewwds_34_vqrecordid2)) ) )
			{
				AddWhere(sWhereString, "([VQRecordId] like @lV268Jsonvehiclequotewwds_34_vqrecordid2)");
			}
			else
			{
				GXv_int94[68] = 1;
			}
			// This is the leading-'%' form of the slot-2 record-id pattern.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQRECORDID") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV268Jsonvehiclequotewwds_34_vqrecordid2)) ) )
			{
				AddWhere(sWhereString, "([VQRecordId] like '%' + @lV268Jsonvehiclequotewwds_34_vqrecordid2)");
			}
			else
			{
				GXv_int94[69] = 1;
			}
			// This is slot 2's numeric tests on [VQvtaEmpresaId], indices 70 to 72.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAEMPRESAID") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ! (0==AV269Jsonvehiclequotewwds_35_vqvtaempresaid2) )
			{
				AddWhere(sWhereString, "([VQvtaEmpresaId] < @AV269Jsonvehiclequotewwds_35_vqvtaempresaid2)");
			}
			else
			{
				GXv_int94[70] = 1;
			}
			// This is slot 2's equality on the empresa id.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAEMPRESAID") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ! (0==AV269Jsonvehiclequotewwds_35_vqvtaempresaid2) )
			{
				AddWhere(sWhereString, "([VQvtaEmpresaId] = @AV269Jsonvehiclequotewwds_35_vqvtaempresaid2)");
			}
			else
			{
				GXv_int94[71] = 1;
			}
			// This is slot 2's greater-than on the empresa id.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAEMPRESAID") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ! (0==AV269Jsonvehiclequotewwds_35_vqvtaempresaid2) )
			{
				AddWhere(sWhereString, "([VQvtaEmpresaId] > @AV269Jsonvehiclequotewwds_35_vqvtaempresaid2)");
			}
			else
			{
				GXv_int94[72] = 1;
			}
			// This is slot 2's numeric tests on [VQvtaVendedorId], indices 73 to 75.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAVENDEDORID") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ! (0==AV270Jsonvehiclequotewwds_36_vqvtavendedorid2) )
			{
				AddWhere(sWhereString, "([VQvtaVendedorId] < @AV270Jsonvehiclequotewwds_36_vqvtavendedorid2)");
			}
			else
			{
				GXv_int94[73] = 1;
			}
			// This is slot 2's equality on the vendedor id.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAVENDEDORID") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ! (0==AV270Jsonvehiclequotewwds_36_vqvtavendedorid2) )
			{
				AddWhere(sWhereString, "([VQvtaVendedorId] = @AV270Jsonvehiclequotewwds_36_vqvtavendedorid2)");
			}
			else
			{
				GXv_int94[74] = 1;
			}
			// This is slot 2's greater-than on the vendedor id.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAVENDEDORID") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ! (0==AV270Jsonvehiclequotewwds_36_vqvtavendedorid2) )
			{
				AddWhere(sWhereString, "([VQvtaVendedorId] > @AV270Jsonvehiclequotewwds_36_vqvtavendedorid2)");
			}
			else
			{
				GXv_int94[75] = 1;
			}
			// This is slot 2's numeric tests on [VQvtaMarcaId], indices 76 to 78.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAMARCAID") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ! (0==AV271Jsonvehiclequotewwds_37_vqvtamarcaid2) )
			{
				AddWhere(sWhereString, "([VQvtaMarcaId] < @AV271Jsonvehiclequotewwds_37_vqvtamarcaid2)");
			}
			else
			{
				GXv_int94[76] = 1;
			}
			// This is slot 2's equality on the marca id.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAMARCAID") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ! (0==AV271Jsonvehiclequotewwds_37_vqvtamarcaid2) )
			{
				AddWhere(sWhereString, "([VQvtaMarcaId] = @AV271Jsonvehiclequotewwds_37_vqvtamarcaid2)");
			}
			else
			{
				GXv_int94[77] = 1;
			}
			// This is slot 2's greater-than on the marca id.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAMARCAID") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ! (0==AV271Jsonvehiclequotewwds_37_vqvtamarcaid2) )
			{
				AddWhere(sWhereString, "([VQvtaMarcaId] > @AV271Jsonvehiclequotewwds_37_vqvtamarcaid2)");
			}
			else
			{
				GXv_int94[78] = 1;
			}
			// This is slot 2's VIN patterns, indices 79 and 80.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAVIN") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV272Jsonvehiclequotewwds_38_vqvtavin2)) ) )
			{
				AddWhere(sWhereString, "([VQvtaVin] like @lV272Jsonvehiclequotewwds_38_vqvtavin2)");
			}
			else
			{
				GXv_int94[79] = 1;
			}
			// This is the leading-'%' form of the slot-2 VIN pattern.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAVIN") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV272Jsonvehiclequotewwds_38_vqvtavin2)) ) )
			{
				AddWhere(sWhereString, "([VQvtaVin] like '%' + @lV272Jsonvehiclequotewwds_38_vqvtavin2)");
			}
			else
			{
				GXv_int94[80] = 1;
			}
			// This is slot 2's unidad-code patterns, indices 81 and 82.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACODIGOUNIDAD") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV273Jsonvehiclequotewwds_39_vqvtacodigounidad2)) ) )
			{
				AddWhere(sWhereString, "([VQvtaCodigoUnidad] like @lV273Jsonvehiclequotewwds_39_vqvtacodigounidad2)");
			}
			else
			{
				GXv_int94[81] = 1;
			}
			// This is the leading-'%' form of the slot-2 unidad-code pattern.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACODIGOUNIDAD") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV273Jsonvehiclequotewwds_39_vqvtacodigounidad2)) ) )
			{
				AddWhere(sWhereString, "([VQvtaCodigoUnidad] like '%' + @lV273Jsonvehiclequotewwds_39_vqvtacodigounidad2)");
			}
			else
			{
				GXv_int94[82] = 1;
			}
			// This is slot 2's numeric tests on [VQvtaClienteRut], indices 83 to 85.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTERUT") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ! (0==AV274Jsonvehiclequotewwds_40_vqvtaclienterut2) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRut] < @AV274Jsonvehiclequotewwds_40_vqvtaclienterut2)");
			}
			else
			{
				GXv_int94[83] = 1;
			}
			// This is slot 2's equality on the client RUT.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTERUT") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ! (0==AV274Jsonvehiclequotewwds_40_vqvtaclienterut2) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRut] = @AV274Jsonvehiclequotewwds_40_vqvtaclienterut2)");
			}
			else
			{
				GXv_int94[84] = 1;
			}
			// This is slot 2's greater-than on the client RUT.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTERUT") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ! (0==AV274Jsonvehiclequotewwds_40_vqvtaclienterut2) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRut] > @AV274Jsonvehiclequotewwds_40_vqvtaclienterut2)");
			}
			else
			{
				GXv_int94[85] = 1;
			}
			// This is slot 2's razon social patterns, indices 86 and 87.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTERAZONSOCIAL") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV275Jsonvehiclequotewwds_41_vqvtaclienterazonsocial2)) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like @lV275Jsonvehiclequotewwds_41_vqvtaclienterazonsocial2)");
			}
			else
			{
				GXv_int94[86] = 1;
			}
			// This is the leading-'%' form of the slot-2 razon social pattern.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTERAZONSOCIAL") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV275Jsonvehiclequotewwds_41_vqvtaclienterazonsocial2)) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like '%' + @lV275Jsonvehiclequotewwds_41_vqvtaclienterazonsocial2)");
			}
			else
			{
				GXv_int94[87] = 1;
			}
			// This is slot 2's tests on [VQvtaHomologado], indices 88 to 90; value 0 again adds
			// nothing.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAHOMOLOGADO") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ! (0==AV276Jsonvehiclequotewwds_42_vqvtahomologado2) )
			{
				AddWhere(sWhereString, "([VQvtaHomologado] < @AV276Jsonvehiclequotewwds_42_vqvtahomologado2)");
			}
			else
			{
				GXv_int94[88] = 1;
			}
			// This is slot 2's equality on VQvtaHomologado.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAHOMOLOGADO") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ! (0==AV276Jsonvehiclequotewwds_42_vqvtahomologado2) )
			{
				AddWhere(sWhereString, "([VQvtaHomologado] = @AV276Jsonvehiclequotewwds_42_vqvtahomologado2)");
			}
			else
			{
				GXv_int94[89] = 1;
			}
			// This is slot 2's greater-than on VQvtaHomologado.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAHOMOLOGADO") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ! (0==AV276Jsonvehiclequotewwds_42_vqvtahomologado2) )
			{
				AddWhere(sWhereString, "([VQvtaHomologado] > @AV276Jsonvehiclequotewwds_42_vqvtahomologado2)");
			}
			else
			{
				GXv_int94[90] = 1;
			}
			// This is slot 2's delivery-date tests, indices 91 to 95. Operator 3 reads AV277 as
			// the lower bound and AV278 as the upper, each skipped on its own when it equals
			// DateTime.MinValue.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHAENTREGA") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] < @AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2)");
			}
			else
			{
				GXv_int94[91] = 1;
			}
			// This is slot 2's equality on the delivery date.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHAENTREGA") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] = @AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2)");
			}
			else
			{
				GXv_int94[92] = 1;
			}
			// This is slot 2's after-date case on the delivery date.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHAENTREGA") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] > @AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2)");
			}
			else
			{
				GXv_int94[93] = 1;
			}
			// This is slot 2's inclusive lower bound on the delivery date, index 94.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHAENTREGA") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] >= @AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2)");
			}
			else
			{
				GXv_int94[94] = 1;
			}
			// This is slot 2's inclusive upper bound on the delivery date, index 95.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHAENTREGA") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV278Jsonvehiclequotewwds_44_vqvtafechaentrega_to2) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] <= @AV278Jsonvehiclequotewwds_44_vqvtafechaentrega_to2)");
			}
			else
			{
				GXv_int94[95] = 1;
			}
			// This is slot 2's document-date tests, indices 96 to 100.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHADOCUMENTO") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] < @AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2)");
			}
			else
			{
				GXv_int94[96] = 1;
			}
			// This is slot 2's equality on the document date.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHADOCUMENTO") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] = @AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2)");
			}
			else
			{
				GXv_int94[97] = 1;
			}
			// This is slot 2's after-date case on the document date.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHADOCUMENTO") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] > @AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2)");
			}
			else
			{
				GXv_int94[98] = 1;
			}
			// This is slot 2's lower bound on the document date.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHADOCUMENTO") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] >= @AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2)");
			}
			else
			{
				GXv_int94[99] = 1;
			}
			// This is slot 2's upper bound on the document date, read from AV280; index 100.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHADOCUMENTO") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV280Jsonvehiclequotewwds_46_vqvtafechadocumento_to2) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] <= @AV280Jsonvehiclequotewwds_46_vqvtafechadocumento_to2)");
			}
			else
			{
				GXv_int94[100] = 1;
			}
			// This is slot 2's birth-date tests, indices 101 to 105.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTEFECHANACIMIENTO") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] < @AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2)");
			}
			else
			{
				GXv_int94[101] = 1;
			}
			// This is slot 2's equality on the birth date.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTEFECHANACIMIENTO") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] = @AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2)");
			}
			else
			{
				GXv_int94[102] = 1;
			}
			// This is slot 2's after-date case on the birth date.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTEFECHANACIMIENTO") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] > @AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2)");
			}
			else
			{
				GXv_int94[103] = 1;
			}
			// This is slot 2's lower bound on the birth date.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTEFECHANACIMIENTO") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] >= @AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2)");
			}
			else
			{
				GXv_int94[104] = 1;
			}
			// This is slot 2's upper bound on the birth date, from AV282.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTEFECHANACIMIENTO") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV282Jsonvehiclequotewwds_48_vqvtaclientefechanacimiento_to2) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] <= @AV282Jsonvehiclequotewwds_48_vqvtaclientefechanacimiento_to2)");
			}
			else
			{
				GXv_int94[105] = 1;
			}
			// This is slot 2's send-date tests, indices 106 to 110.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAPROCESOFECHAENVIO") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] < @AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int94[106] = 1;
			}
			// This is slot 2's equality on the send date.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAPROCESOFECHAENVIO") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] = @AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int94[107] = 1;
			}
			// This is slot 2's after-date case on the send date.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAPROCESOFECHAENVIO") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] > @AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int94[108] = 1;
			}
			// This is slot 2's lower bound on the send date.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAPROCESOFECHAENVIO") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] >= @AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int94[109] = 1;
			}
			// This is slot 2's upper bound on the send date, from AV284.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAPROCESOFECHAENVIO") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV284Jsonvehiclequotewwds_50_vqvtaprocesofechaenvio_to2) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] <= @AV284Jsonvehiclequotewwds_50_vqvtaprocesofechaenvio_to2)");
			}
			else
			{
				GXv_int94[110] = 1;
			}
			// This is slot 2's load-date tests, indices 111 to 115.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAFECHA") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV285Jsonvehiclequotewwds_51_vqvtacargafecha2) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] < @AV285Jsonvehiclequotewwds_51_vqvtacargafecha2)");
			}
			else
			{
				GXv_int94[111] = 1;
			}
			// This is slot 2's equality on the load date.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAFECHA") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV285Jsonvehiclequotewwds_51_vqvtacargafecha2) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] = @AV285Jsonvehiclequotewwds_51_vqvtacargafecha2)");
			}
			else
			{
				GXv_int94[112] = 1;
			}
			// This is slot 2's after-date case on the load date.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAFECHA") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV285Jsonvehiclequotewwds_51_vqvtacargafecha2) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] > @AV285Jsonvehiclequotewwds_51_vqvtacargafecha2)");
			}
			else
			{
				GXv_int94[113] = 1;
			}
			// This is slot 2's lower bound on the load date.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAFECHA") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV285Jsonvehiclequotewwds_51_vqvtacargafecha2) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] >= @AV285Jsonvehiclequotewwds_51_vqvtacargafecha2)");
			}
			else
			{
				GXv_int94[114] = 1;
			}
			// This is slot 2's upper bound on the load date, from AV286.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAFECHA") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV286Jsonvehiclequotewwds_52_vqvtacargafecha_to2) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] <= @AV286Jsonvehiclequotewwds_52_vqvtacargafecha_to2)");
			}
			else
			{
				GXv_int94[115] = 1;
			}
			// This is slot 2's load-hour text patterns, indices 116 and 117. Index 117 is the last
			// one owned by slot 2.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAHORA") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV287Jsonvehiclequotewwds_53_vqvtacargahora2)) ) )
			{
				AddWhere(sWhereString, "([VQvtaCargaHora] like @lV287Jsonvehiclequotewwds_53_vqvtacargahora2)");
			}
			else
			{
				GXv_int94[116] = 1;
			}
			// This is the leading-'%' form of slot 2's load-hour pattern.
			if ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAHORA") == 0 && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV287Jsonvehiclequotewwds_53_vqvtacargahora2)) ) )
			{
				AddWhere(sWhereString, "([VQvtaCargaHora] like '%' + @lV287Jsonvehiclequotewwds_53_vqvtacargahora2)");
			}
			else
			{
				GXv_int94[117] = 1;
			}
			// Slot 3 repeats the same 59 candidates, gated by dynamicfiltersenabled3, with each
			// index equal to the slot-1 index plus 118. That flag is tested on its own, not
			// together with the slot-2 flag. Slot 3 can therefore add predicates while slot 2 is
			// disabled; for example, enabled2 false and enabled3 true sets all of indices 59–117
			// and still lets this test keep index 118 at 0.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "TBCOUNTRY") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV291Jsonvehiclequotewwds_57_tbcountry3)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV291Jsonvehiclequotewwds_57_tbcountry3)");
			}
			else
			{
				GXv_int94[118] = 1;
			}
			// This is slot 3's leading-'%' country pattern, index 119.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "TBCOUNTRY") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV291Jsonvehiclequotewwds_57_tbcountry3)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV291Jsonvehiclequotewwds_57_tbcountry3)");
			}
			else
			{
				GXv_int94[119] = 1;
			}
			// This is slot 3's group-id pattern on [VELRANEXGrupoID], index 120.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "CCSGRUPOID") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV292Jsonvehiclequotewwds_58_ccsgrupoid3)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV292Jsonvehiclequotewwds_58_ccsgrupoid3)");
			}
			else
			{
				GXv_int94[120] = 1;
			}
			// This is the leading-'%' form of the slot-3 group-id pattern, index 121.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "CCSGRUPOID") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV292Jsonvehiclequotewwds_58_ccsgrupoid3)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV292Jsonvehiclequotewwds_58_ccsgrupoid3)");
			}
			else
			{
				GXv_int94[121] = 1;
			}
			// This is slot 3's numeric branch-id tests, indices 122 to 124.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTASUCURSALID") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ! (0==AV293Jsonvehiclequotewwds_59_vqvtasucursalid3) )
			{
				AddWhere(sWhereString, "([VQvtaSucursalId] < @AV293Jsonvehiclequotewwds_59_vqvtasucursalid3)");
			}
			else
			{
				GXv_int94[122] = 1;
			}
			// This is slot 3's equality on the branch id.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTASUCURSALID") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ! (0==AV293Jsonvehiclequotewwds_59_vqvtasucursalid3) )
			{
				AddWhere(sWhereString, "([VQvtaSucursalId] = @AV293Jsonvehiclequotewwds_59_vqvtasucursalid3)");
			}
			else
			{
				GXv_int94[123] = 1;
			}
			// This is slot 3's greater-than on the branch id.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTASUCURSALID") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ! (0==AV293Jsonvehiclequotewwds_59_vqvtasucursalid3) )
			{
				AddWhere(sWhereString, "([VQvtaSucursalId] > @AV293Jsonvehiclequotewwds_59_vqvtasucursalid3)");
			}
			else
			{
				GXv_int94[124] = 1;
			}
			// This is slot 3's [VQvtaSucursal] patterns, indices 125 and 126.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTASUCURSAL") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV294Jsonvehiclequotewwds_60_vqvtasucursal3)) ) )
			{
				AddWhere(sWhereString, "([VQvtaSucursal] like @lV294Jsonvehiclequotewwds_60_vqvtasucursal3)");
			}
			else
			{
				GXv_int94[125] = 1;
			}
			// This is the leading-'%' form of the slot-3 [VQvtaSucursal] pattern.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTASUCURSAL") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV294Jsonvehiclequotewwds_60_vqvtasucursal3)) ) )
			{
				AddWhere(sWhereString, "([VQvtaSucursal] like '%' + @lV294Jsonvehiclequotewwds_60_vqvtasucursal3)");
			}
			else
			{
				GXv_int94[126] = 1;
			}
			// This is slot 3's record-id patterns, indices 127 and 128.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQRECORDID") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV295Jsonvehiclequotewwds_61_vqrecordid3)) ) )
			{
				AddWhere(sWhereString, "([VQRecordId] like @lV295Jsonvehiclequotewwds_61_vqrecordid3)");
			}
			else
			{
				GXv_int94[127] = 1;
			}
			// This is the leading-'%' form of the slot-3 record-id pattern.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQRECORDID") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV295Jsonvehiclequotewwds_61_vqrecordid3)) ) )
			{
				AddWhere(sWhereString, "([VQRecordId] like '%' + @lV295Jsonvehiclequotewwds_61_vqrecordid3)");
			}
			else
			{
				GXv_int94[128] = 1;
			}
			// This is slot 3's empresa-id tests, indices 129 to 131.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAEMPRESAID") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ! (0==AV296Jsonvehiclequotewwds_62_vqvtaempresaid3) )
			{
				AddWhere(sWhereString, "([VQvtaEmpresaId] < @AV296Jsonvehiclequotewwds_62_vqvtaempresaid3)");
			}
			else
			{
				GXv_int94[129] = 1;
			}
			// This is slot 3's equality on the empresa id.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAEMPRESAID") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ! (0==AV296Jsonvehiclequotewwds_62_vqvtaempresaid3) )
			{
				AddWhere(sWhereString, "([VQvtaEmpresaId] = @AV296Jsonvehiclequotewwds_62_vqvtaempresaid3)");
			}
			else
			{
				GXv_int94[130] = 1;
			}
			// This is slot 3's greater-than on the empresa id.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAEMPRESAID") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ! (0==AV296Jsonvehiclequotewwds_62_vqvtaempresaid3) )
			{
				AddWhere(sWhereString, "([VQvtaEmpresaId] > @AV296Jsonvehiclequotewwds_62_vqvtaempresaid3)");
			}
			else
			{
				GXv_int94[131] = 1;
			}
			// This is slot 3's vendedor-id tests, indices 132 to 134.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAVENDEDORID") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ! (0==AV297Jsonvehiclequotewwds_63_vqvtavendedorid3) )
			{
				AddWhere(sWhereString, "([VQvtaVendedorId] < @AV297Jsonvehiclequotewwds_63_vqvtavendedorid3)");
			}
			else
			{
				GXv_int94[132] = 1;
			}
			// This is slot 3's equality on the vendedor id.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAVENDEDORID") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ! (0==AV297Jsonvehiclequotewwds_63_vqvtavendedorid3) )
			{
				AddWhere(sWhereString, "([VQvtaVendedorId] = @AV297Jsonvehiclequotewwds_63_vqvtavendedorid3)");
			}
			else
			{
				GXv_int94[133] = 1;
			}
			// This is slot 3's greater-than on the vendedor id.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAVENDEDORID") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ! (0==AV297Jsonvehiclequotewwds_63_vqvtavendedorid3) )
			{
				AddWhere(sWhereString, "([VQvtaVendedorId] > @AV297Jsonvehiclequotewwds_63_vqvtavendedorid3)");
			}
			else
			{
				GXv_int94[134] = 1;
			}
			// This is slot 3's marca-id tests, indices 135 to 137.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAMARCAID") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ! (0==AV298Jsonvehiclequotewwds_64_vqvtamarcaid3) )
			{
				AddWhere(sWhereString, "([VQvtaMarcaId] < @AV298Jsonvehiclequotewwds_64_vqvtamarcaid3)");
			}
			else
			{
				GXv_int94[135] = 1;
			}
			// This is slot 3's equality on the marca id.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAMARCAID") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ! (0==AV298Jsonvehiclequotewwds_64_vqvtamarcaid3) )
			{
				AddWhere(sWhereString, "([VQvtaMarcaId] = @AV298Jsonvehiclequotewwds_64_vqvtamarcaid3)");
			}
			else
			{
				GXv_int94[136] = 1;
			}
			// This is slot 3's greater-than on the marca id.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAMARCAID") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ! (0==AV298Jsonvehiclequotewwds_64_vqvtamarcaid3) )
			{
				AddWhere(sWhereString, "([VQvtaMarcaId] > @AV298Jsonvehiclequotewwds_64_vqvtamarcaid3)");
			}
			else
			{
				GXv_int94[137] = 1;
			}
			// This is slot 3's VIN patterns, indices 138 and 139.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAVIN") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV299Jsonvehiclequotewwds_65_vqvtavin3)) ) )
			{
				AddWhere(sWhereString, "([VQvtaVin] like @lV299Jsonvehiclequotewwds_65_vqvtavin3)");
			}
			else
			{
				GXv_int94[138] = 1;
			}
			// This is the leading-'%' form of the slot-3 VIN pattern.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAVIN") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV299Jsonvehiclequotewwds_65_vqvtavin3)) ) )
			{
				AddWhere(sWhereString, "([VQvtaVin] like '%' + @lV299Jsonvehiclequotewwds_65_vqvtavin3)");
			}
			else
			{
				GXv_int94[139] = 1;
			}
			// This is slot 3's unidad-code patterns, indices 140 and 141.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACODIGOUNIDAD") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV300Jsonvehiclequotewwds_66_vqvtacodigounidad3)) ) )
			{
				AddWhere(sWhereString, "([VQvtaCodigoUnidad] like @lV300Jsonvehiclequotewwds_66_vqvtacodigounidad3)");
			}
			else
			{
				GXv_int94[140] = 1;
			}
			// This is the leading-'%' form of the slot-3 unidad-code pattern.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACODIGOUNIDAD") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV300Jsonvehiclequotewwds_66_vqvtacodigounidad3)) ) )
			{
				AddWhere(sWhereString, "([VQvtaCodigoUnidad] like '%' + @lV300Jsonvehiclequotewwds_66_vqvtacodigounidad3)");
			}
			else
			{
				GXv_int94[141] = 1;
			}
			// This is slot 3's client-RUT tests, indices 142 to 144.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTERUT") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ! (0==AV301Jsonvehiclequotewwds_67_vqvtaclienterut3) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRut] < @AV301Jsonvehiclequotewwds_67_vqvtaclienterut3)");
			}
			else
			{
				GXv_int94[142] = 1;
			}
			// This is slot 3's equality on the client RUT.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTERUT") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ! (0==AV301Jsonvehiclequotewwds_67_vqvtaclienterut3) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRut] = @AV301Jsonvehiclequotewwds_67_vqvtaclienterut3)");
			}
			else
			{
				GXv_int94[143] = 1;
			}
			// This is slot 3's greater-than on the client RUT.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTERUT") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ! (0==AV301Jsonvehiclequotewwds_67_vqvtaclienterut3) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRut] > @AV301Jsonvehiclequotewwds_67_vqvtaclienterut3)");
			}
			else
			{
				GXv_int94[144] = 1;
			}
			// This is slot 3's razon social patterns, indices 145 and 146.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTERAZONSOCIAL") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV302Jsonvehiclequotewwds_68_vqvtaclienterazonsocial3)) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like @lV302Jsonvehiclequotewwds_68_vqvtaclienterazonsocial3)");
			}
			else
			{
				GXv_int94[145] = 1;
			}
			// This is the leading-'%' form of the slot-3 razon social pattern.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTERAZONSOCIAL") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV302Jsonvehiclequotewwds_68_vqvtaclienterazonsocial3)) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like '%' + @lV302Jsonvehiclequotewwds_68_vqvtaclienterazonsocial3)");
			}
			else
			{
				GXv_int94[146] = 1;
			}
			// This is slot 3's VQvtaHomologado tests, indices 147 to 149.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAHOMOLOGADO") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ! (0==AV303Jsonvehiclequotewwds_69_vqvtahomologado3) )
			{
				AddWhere(sWhereString, "([VQvtaHomologado] < @AV303Jsonvehiclequotewwds_69_vqvtahomologado3)");
			}
			else
			{
				GXv_int94[147] = 1;
			}
			// This is slot 3's equality on VQvtaHomologado.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAHOMOLOGADO") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ! (0==AV303Jsonvehiclequotewwds_69_vqvtahomologado3) )
			{
				AddWhere(sWhereString, "([VQvtaHomologado] = @AV303Jsonvehiclequotewwds_69_vqvtahomologado3)");
			}
			else
			{
				GXv_int94[148] = 1;
			}
			// This is slot 3's greater-than on VQvtaHomologado.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAHOMOLOGADO") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ! (0==AV303Jsonvehiclequotewwds_69_vqvtahomologado3) )
			{
				AddWhere(sWhereString, "([VQvtaHomologado] > @AV303Jsonvehiclequotewwds_69_vqvtahomologado3)");
			}
			else
			{
				GXv_int94[149] = 1;
			}
			// This is slot 3's delivery-date tests, indices 150 to 154. The range upper bound
			// comes from AV305.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHAENTREGA") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] < @AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3)");
			}
			else
			{
				GXv_int94[150] = 1;
			}
			// This is slot 3's equality on the delivery date.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHAENTREGA") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] = @AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3)");
			}
			else
			{
				GXv_int94[151] = 1;
			}
			// This is slot 3's after-date case on the delivery date.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHAENTREGA") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] > @AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3)");
			}
			else
			{
				GXv_int94[152] = 1;
			}
			// This is slot 3's lower bound on the delivery date.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHAENTREGA") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] >= @AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3)");
			}
			else
			{
				GXv_int94[153] = 1;
			}
			// This is slot 3's upper bound on the delivery date, index 154.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHAENTREGA") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV305Jsonvehiclequotewwds_71_vqvtafechaentrega_to3) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] <= @AV305Jsonvehiclequotewwds_71_vqvtafechaentrega_to3)");
			}
			else
			{
				GXv_int94[154] = 1;
			}
			// This is slot 3's document-date tests, indices 155 to 159.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHADOCUMENTO") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] < @AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3)");
			}
			else
			{
				GXv_int94[155] = 1;
			}
			// This is slot 3's equality on the document date.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHADOCUMENTO") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] = @AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3)");
			}
			else
			{
				GXv_int94[156] = 1;
			}
			// This is slot 3's after-date case on the document date.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHADOCUMENTO") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] > @AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3)");
			}
			else
			{
				GXv_int94[157] = 1;
			}
			// This is slot 3's lower bound on the document date.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHADOCUMENTO") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] >= @AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3)");
			}
			else
			{
				GXv_int94[158] = 1;
			}
			// This is slot 3's upper bound on the document date, from AV307.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHADOCUMENTO") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV307Jsonvehiclequotewwds_73_vqvtafechadocumento_to3) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] <= @AV307Jsonvehiclequotewwds_73_vqvtafechadocumento_to3)");
			}
			else
			{
				GXv_int94[159] = 1;
			}
			// This is slot 3's birth-date tests, indices 160 to 164.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTEFECHANACIMIENTO") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] < @AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3)");
			}
			else
			{
				GXv_int94[160] = 1;
			}
			// This is slot 3's equality on the birth date.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTEFECHANACIMIENTO") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] = @AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3)");
			}
			else
			{
				GXv_int94[161] = 1;
			}
			// This is slot 3's after-date case on the birth date.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTEFECHANACIMIENTO") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] > @AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3)");
			}
			else
			{
				GXv_int94[162] = 1;
			}
			// This is slot 3's lower bound on the birth date.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTEFECHANACIMIENTO") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] >= @AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3)");
			}
			else
			{
				GXv_int94[163] = 1;
			}
			// This is slot 3's upper bound on the birth date, from AV309.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTEFECHANACIMIENTO") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV309Jsonvehiclequotewwds_75_vqvtaclientefechanacimiento_to3) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] <= @AV309Jsonvehiclequotewwds_75_vqvtaclientefechanacimiento_to3)");
			}
			else
			{
				GXv_int94[164] = 1;
			}
			// This is slot 3's send-date tests, indices 165 to 169.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAPROCESOFECHAENVIO") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] < @AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int94[165] = 1;
			}
			// This is slot 3's equality on the send date.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAPROCESOFECHAENVIO") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] = @AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int94[166] = 1;
			}
			// This is slot 3's after-date case on the send date.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAPROCESOFECHAENVIO") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] > @AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int94[167] = 1;
			}
			// This is slot 3's lower bound on the send date.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAPROCESOFECHAENVIO") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] >= @AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int94[168] = 1;
			}
			// This is slot 3's upper bound on the send date, from AV311.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAPROCESOFECHAENVIO") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV311Jsonvehiclequotewwds_77_vqvtaprocesofechaenvio_to3) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] <= @AV311Jsonvehiclequotewwds_77_vqvtaprocesofechaenvio_to3)");
			}
			else
			{
				GXv_int94[169] = 1;
			}
			// This is slot 3's load-date tests, indices 170 to 174.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAFECHA") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV312Jsonvehiclequotewwds_78_vqvtacargafecha3) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] < @AV312Jsonvehiclequotewwds_78_vqvtacargafecha3)");
			}
			else
			{
				GXv_int94[170] = 1;
			}
			// This is slot 3's equality on the load date.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAFECHA") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV312Jsonvehiclequotewwds_78_vqvtacargafecha3) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] = @AV312Jsonvehiclequotewwds_78_vqvtacargafecha3)");
			}
			else
			{
				GXv_int94[171] = 1;
			}
			// This is slot 3's after-date case on the load date.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAFECHA") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV312Jsonvehiclequotewwds_78_vqvtacargafecha3) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] > @AV312Jsonvehiclequotewwds_78_vqvtacargafecha3)");
			}
			else
			{
				GXv_int94[172] = 1;
			}
			// This is slot 3's lower bound on the load date.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAFECHA") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV312Jsonvehiclequotewwds_78_vqvtacargafecha3) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] >= @AV312Jsonvehiclequotewwds_78_vqvtacargafecha3)");
			}
			else
			{
				GXv_int94[173] = 1;
			}
			// This is slot 3's upper bound on the load date, from AV313.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAFECHA") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV313Jsonvehiclequotewwds_79_vqvtacargafecha_to3) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] <= @AV313Jsonvehiclequotewwds_79_vqvtacargafecha_to3)");
			}
			else
			{
				GXv_int94[174] = 1;
			}
			// This is slot 3's load-hour patterns, indices 175 and 176. Index 176 is the last
			// dynamic-filter index.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAHORA") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV314Jsonvehiclequotewwds_80_vqvtacargahora3)) ) )
			{
				AddWhere(sWhereString, "([VQvtaCargaHora] like @lV314Jsonvehiclequotewwds_80_vqvtacargahora3)");
			}
			else
			{
				GXv_int94[175] = 1;
			}
			// This is the leading-'%' form of slot 3's load-hour pattern. The per-column filters
			// follow and use indices 177–214.
			if ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAHORA") == 0 && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV314Jsonvehiclequotewwds_80_vqvtacargahora3)) ) )
			{
				AddWhere(sWhereString, "([VQvtaCargaHora] like '%' + @lV314Jsonvehiclequotewwds_80_vqvtacargahora3)");
			}
			else
			{
				GXv_int94[176] = 1;
			}
			// The per-column filters have no selector or operator and are applied whenever their
			// values are filled, on top of any slot predicates. Each text column has a pattern
			// value and a _sel value, and a non-empty _sel takes precedence. It adds an equality
			// test and suppresses the LIKE. For example, tftbcountry "C" with an empty _sel adds
			// the LIKE, keeps index 177 at 0 and sets index 178. Filling both keeps only the
			// equality: index 177 is set and index 178 stays 0.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV316Jsonvehiclequotewwds_82_tftbcountry_sel)) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV315Jsonvehiclequotewwds_81_tftbcountry)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV315Jsonvehiclequotewwds_81_tftbcountry)");
			}
			else
			{
				GXv_int94[177] = 1;
			}
			// The selected value is matched whole with "=", bound through the @AV316 placeholder
			// rather than an @lV pattern, so no wildcard applies.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV316Jsonvehiclequotewwds_82_tftbcountry_sel)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV316Jsonvehiclequotewwds_82_tftbcountry_sel)");
			}
			else
			{
				GXv_int94[178] = 1;
			}
			// This is the group-id column filter: a pattern on index 179 unless the _sel value on
			// index 180 is filled.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV318Jsonvehiclequotewwds_84_tfccsgrupoid_sel)) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV317Jsonvehiclequotewwds_83_tfccsgrupoid)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV317Jsonvehiclequotewwds_83_tfccsgrupoid)");
			}
			else
			{
				GXv_int94[179] = 1;
			}
			// This is the exact group-id match; when present, it replaces the pattern above.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV318Jsonvehiclequotewwds_84_tfccsgrupoid_sel)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV318Jsonvehiclequotewwds_84_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int94[180] = 1;
			}
			// Numeric column filters are two independent inclusive bounds, and 0 on either side
			// leaves that side open. For example, from 5 and to 0 adds only ">= 5": index 181
			// stays 0 and index 182 is set. From 5 and to 9 keeps both 181 and 182 at 0.
			if ( ! (0==AV319Jsonvehiclequotewwds_85_tfvqvtasucursalid) )
			{
				// The lower bound is inclusive, unlike the slot operators, where "<" and ">" are
				// strict.
				AddWhere(sWhereString, "([VQvtaSucursalId] >= @AV319Jsonvehiclequotewwds_85_tfvqvtasucursalid)");
			}
			else
			{
				GXv_int94[181] = 1;
			}
			// The upper bound is tested without regard to the lower one, so a to value below the
			// from value is still added and then no row can satisfy both.
			if ( ! (0==AV320Jsonvehiclequotewwds_86_tfvqvtasucursalid_to) )
			{
				AddWhere(sWhereString, "([VQvtaSucursalId] <= @AV320Jsonvehiclequotewwds_86_tfvqvtasucursalid_to)");
			}
			else
			{
				GXv_int94[182] = 1;
			}
			// This is the [VQvtaSucursal] column filter: pattern on index 183, exact match on
			// index 184.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV322Jsonvehiclequotewwds_88_tfvqvtasucursal_sel)) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV321Jsonvehiclequotewwds_87_tfvqvtasucursal)) ) )
			{
				AddWhere(sWhereString, "([VQvtaSucursal] like @lV321Jsonvehiclequotewwds_87_tfvqvtasucursal)");
			}
			else
			{
				GXv_int94[183] = 1;
			}
			// This is the exact match on [VQvtaSucursal] when the _sel value is filled.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV322Jsonvehiclequotewwds_88_tfvqvtasucursal_sel)) ) )
			{
				AddWhere(sWhereString, "([VQvtaSucursal] = @AV322Jsonvehiclequotewwds_88_tfvqvtasucursal_sel)");
			}
			else
			{
				GXv_int94[184] = 1;
			}
			// This is the record-id column filter: pattern on index 185, exact match on index 186.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV324Jsonvehiclequotewwds_90_tfvqrecordid_sel)) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV323Jsonvehiclequotewwds_89_tfvqrecordid)) ) )
			{
				AddWhere(sWhereString, "([VQRecordId] like @lV323Jsonvehiclequotewwds_89_tfvqrecordid)");
			}
			else
			{
				GXv_int94[185] = 1;
			}
			// This is the exact record-id match.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV324Jsonvehiclequotewwds_90_tfvqrecordid_sel)) ) )
			{
				AddWhere(sWhereString, "([VQRecordId] = @AV324Jsonvehiclequotewwds_90_tfvqrecordid_sel)");
			}
			else
			{
				GXv_int94[186] = 1;
			}
			// This is the empresa-id range: lower bound on index 187, upper bound on index 188.
			if ( ! (0==AV325Jsonvehiclequotewwds_91_tfvqvtaempresaid) )
			{
				AddWhere(sWhereString, "([VQvtaEmpresaId] >= @AV325Jsonvehiclequotewwds_91_tfvqvtaempresaid)");
			}
			else
			{
				GXv_int94[187] = 1;
			}
			// This is the empresa-id upper bound, skipped when 0.
			if ( ! (0==AV326Jsonvehiclequotewwds_92_tfvqvtaempresaid_to) )
			{
				AddWhere(sWhereString, "([VQvtaEmpresaId] <= @AV326Jsonvehiclequotewwds_92_tfvqvtaempresaid_to)");
			}
			else
			{
				GXv_int94[188] = 1;
			}
			// This is the vendedor-id range, on indices 189 and 190.
			if ( ! (0==AV327Jsonvehiclequotewwds_93_tfvqvtavendedorid) )
			{
				AddWhere(sWhereString, "([VQvtaVendedorId] >= @AV327Jsonvehiclequotewwds_93_tfvqvtavendedorid)");
			}
			else
			{
				GXv_int94[189] = 1;
			}
			// This is the vendedor-id upper bound.
			if ( ! (0==AV328Jsonvehiclequotewwds_94_tfvqvtavendedorid_to) )
			{
				AddWhere(sWhereString, "([VQvtaVendedorId] <= @AV328Jsonvehiclequotewwds_94_tfvqvtavendedorid_to)");
			}
			else
			{
				GXv_int94[190] = 1;
			}
			// This is the marca-id range, on indices 191 and 192.
			if ( ! (0==AV329Jsonvehiclequotewwds_95_tfvqvtamarcaid) )
			{
				AddWhere(sWhereString, "([VQvtaMarcaId] >= @AV329Jsonvehiclequotewwds_95_tfvqvtamarcaid)");
			}
			else
			{
				GXv_int94[191] = 1;
			}
			// This is the marca-id upper bound.
			if ( ! (0==AV330Jsonvehiclequotewwds_96_tfvqvtamarcaid_to) )
			{
				AddWhere(sWhereString, "([VQvtaMarcaId] <= @AV330Jsonvehiclequotewwds_96_tfvqvtamarcaid_to)");
			}
			else
			{
				GXv_int94[192] = 1;
			}
			// This is the VIN column filter: pattern on index 193, exact match on index 194.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV332Jsonvehiclequotewwds_98_tfvqvtavin_sel)) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV331Jsonvehiclequotewwds_97_tfvqvtavin)) ) )
			{
				AddWhere(sWhereString, "([VQvtaVin] like @lV331Jsonvehiclequotewwds_97_tfvqvtavin)");
			}
			else
			{
				GXv_int94[193] = 1;
			}
			// This is the exact VIN match.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV332Jsonvehiclequotewwds_98_tfvqvtavin_sel)) ) )
			{
				AddWhere(sWhereString, "([VQvtaVin] = @AV332Jsonvehiclequotewwds_98_tfvqvtavin_sel)");
			}
			else
			{
				GXv_int94[194] = 1;
			}
			// This is the unidad-code column filter: pattern on index 195, exact match on index
			// 196.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV334Jsonvehiclequotewwds_100_tfvqvtacodigounidad_sel)) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV333Jsonvehiclequotewwds_99_tfvqvtacodigounidad)) ) )
			{
				AddWhere(sWhereString, "([VQvtaCodigoUnidad] like @lV333Jsonvehiclequotewwds_99_tfvqvtacodigounidad)");
			}
			else
			{
				GXv_int94[195] = 1;
			}
			// This is the exact unidad-code match.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV334Jsonvehiclequotewwds_100_tfvqvtacodigounidad_sel)) ) )
			{
				AddWhere(sWhereString, "([VQvtaCodigoUnidad] = @AV334Jsonvehiclequotewwds_100_tfvqvtacodigounidad_sel)");
			}
			else
			{
				GXv_int94[196] = 1;
			}
			// This is the client-RUT range, on indices 197 and 198.
			if ( ! (0==AV335Jsonvehiclequotewwds_101_tfvqvtaclienterut) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRut] >= @AV335Jsonvehiclequotewwds_101_tfvqvtaclienterut)");
			}
			else
			{
				GXv_int94[197] = 1;
			}
			// This is the client-RUT upper bound.
			if ( ! (0==AV336Jsonvehiclequotewwds_102_tfvqvtaclienterut_to) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRut] <= @AV336Jsonvehiclequotewwds_102_tfvqvtaclienterut_to)");
			}
			else
			{
				GXv_int94[198] = 1;
			}
			// This is the razon social column filter: pattern on index 199, exact match on index
			// 200.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV338Jsonvehiclequotewwds_104_tfvqvtaclienterazonsocial_sel)) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV337Jsonvehiclequotewwds_103_tfvqvtaclienterazonsocial)) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like @lV337Jsonvehiclequotewwds_103_tfvqvtaclienterazonsocial)");
			}
			else
			{
				GXv_int94[199] = 1;
			}
			// This is the exact razon social match.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV338Jsonvehiclequotewwds_104_tfvqvtaclienterazonsocial_sel)) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRazonSocial] = @AV338Jsonvehiclequotewwds_104_tfvqvtaclienterazonsocial_sel)");
			}
			else
			{
				GXv_int94[200] = 1;
			}
			// This is the VQvtaHomologado range, on indices 201 and 202. A from of 0 leaves the
			// low end open rather than requiring values of 0 or more.
			if ( ! (0==AV339Jsonvehiclequotewwds_105_tfvqvtahomologado) )
			{
				AddWhere(sWhereString, "([VQvtaHomologado] >= @AV339Jsonvehiclequotewwds_105_tfvqvtahomologado)");
			}
			else
			{
				GXv_int94[201] = 1;
			}
			// This is the VQvtaHomologado upper bound.
			if ( ! (0==AV340Jsonvehiclequotewwds_106_tfvqvtahomologado_to) )
			{
				AddWhere(sWhereString, "([VQvtaHomologado] <= @AV340Jsonvehiclequotewwds_106_tfvqvtahomologado_to)");
			}
			else
			{
				GXv_int94[202] = 1;
			}
			// Date column filters are two independent inclusive bounds, with DateTime.MinValue
			// meaning "open". The delivery date uses indices 203 and 204.
			if ( ! (DateTime.MinValue==AV341Jsonvehiclequotewwds_107_tfvqvtafechaentrega) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] >= @AV341Jsonvehiclequotewwds_107_tfvqvtafechaentrega)");
			}
			else
			{
				GXv_int94[203] = 1;
			}
			// This is the delivery-date upper bound.
			if ( ! (DateTime.MinValue==AV342Jsonvehiclequotewwds_108_tfvqvtafechaentrega_to) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] <= @AV342Jsonvehiclequotewwds_108_tfvqvtafechaentrega_to)");
			}
			else
			{
				GXv_int94[204] = 1;
			}
			// This is the document-date range, on indices 205 and 206.
			if ( ! (DateTime.MinValue==AV343Jsonvehiclequotewwds_109_tfvqvtafechadocumento) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] >= @AV343Jsonvehiclequotewwds_109_tfvqvtafechadocumento)");
			}
			else
			{
				GXv_int94[205] = 1;
			}
			// This is the document-date upper bound.
			if ( ! (DateTime.MinValue==AV344Jsonvehiclequotewwds_110_tfvqvtafechadocumento_to) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] <= @AV344Jsonvehiclequotewwds_110_tfvqvtafechadocumento_to)");
			}
			else
			{
				GXv_int94[206] = 1;
			}
			// This is the birth-date range, on indices 207 and 208.
			if ( ! (DateTime.MinValue==AV345Jsonvehiclequotewwds_111_tfvqvtaclientefechanacimiento) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] >= @AV345Jsonvehiclequotewwds_111_tfvqvtaclientefechanacimiento)");
			}
			else
			{
				GXv_int94[207] = 1;
			}
			// This is the birth-date upper bound.
			if ( ! (DateTime.MinValue==AV346Jsonvehiclequotewwds_112_tfvqvtaclientefechanacimiento_to) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] <= @AV346Jsonvehiclequotewwds_112_tfvqvtaclientefechanacimiento_to)");
			}
			else
			{
				GXv_int94[208] = 1;
			}
			// This is the send-date range, on indices 209 and 210.
			if ( ! (DateTime.MinValue==AV347Jsonvehiclequotewwds_113_tfvqvtaprocesofechaenvio) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] >= @AV347Jsonvehiclequotewwds_113_tfvqvtaprocesofechaenvio)");
			}
			else
			{
				GXv_int94[209] = 1;
			}
			// This is the send-date upper bound.
			if ( ! (DateTime.MinValue==AV348Jsonvehiclequotewwds_114_tfvqvtaprocesofechaenvio_to) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] <= @AV348Jsonvehiclequotewwds_114_tfvqvtaprocesofechaenvio_to)");
			}
			else
			{
				GXv_int94[210] = 1;
			}
			// This is the load-date range, on indices 211 and 212.
			if ( ! (DateTime.MinValue==AV349Jsonvehiclequotewwds_115_tfvqvtacargafecha) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] >= @AV349Jsonvehiclequotewwds_115_tfvqvtacargafecha)");
			}
			else
			{
				GXv_int94[211] = 1;
			}
			// This is the load-date upper bound.
			if ( ! (DateTime.MinValue==AV350Jsonvehiclequotewwds_116_tfvqvtacargafecha_to) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] <= @AV350Jsonvehiclequotewwds_116_tfvqvtacargafecha_to)");
			}
			else
			{
				GXv_int94[212] = 1;
			}
			// This is the load-hour column filter, the last pair: pattern on index 213 and exact
			// match on index 214, the final element of the 215-entry array.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV352Jsonvehiclequotewwds_118_tfvqvtacargahora_sel)) && ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV351Jsonvehiclequotewwds_117_tfvqvtacargahora)) ) )
			{
				AddWhere(sWhereString, "([VQvtaCargaHora] like @lV351Jsonvehiclequotewwds_117_tfvqvtacargahora)");
			}
			else
			{
				GXv_int94[213] = 1;
			}
			// This is the exact load-hour match; after it, every flag index has been decided.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV352Jsonvehiclequotewwds_118_tfvqvtacargahora_sel)) ) )
			{
				AddWhere(sWhereString, "([VQvtaCargaHora] = @AV352Jsonvehiclequotewwds_118_tfvqvtacargahora_sel)");
			}
			else
			{
				GXv_int94[214] = 1;
			}
			// The predicates are appended right after the FROM clause and before ORDER BY, because
			// SQL requires the filter part to come before the ordering. Moving this line after the
			// next one would produce invalid SQL whenever any predicate was added.
			scmdbuf = scmdbuf + sWhereString;
			// The ordering is the same whatever filters apply, so the rows always come back sorted
			// on [VQvtaSucursal].
			scmdbuf = scmdbuf + " ORDER BY [VQvtaSucursal]";
			// The caller reads the SQL text from element 0.
			GXv_Object95[0] = scmdbuf;
			// The flag array goes in element 1. Its index order must stay aligned with the order
			// of the candidate conditions above.
			GXv_Object95[1] = GXv_int94;
			// A fresh array is returned on each call, so separate calls do not share the text or
			// the flags.
			return GXv_Object95 ;
		}

	}

}
