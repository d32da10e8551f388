/*
 * Builds the SQL text for one filtered, sorted read of the JsonVehicleSales table, and reports
 * which of its 221 optional conditions were left out. The conditions come from three dynamic
 * filter slots, each a selector naming a column, an operator code and a value, followed by
 * tf-prefixed filters given either as inclusive ranges or as a text pattern paired with an exact
 * _sel value. Every candidate condition is tested in one fixed order. When a test passes, its text
 * goes into a shared StringBuilder through AddWhere; when it fails, the matching slot of a flag
 * array is set to 1. The finished statement and the flag array are returned together in a
 * two-element object array.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml.Serialization;
namespace GeneXus.Programs{
	public partial class jsonvehiclesaleswwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper {
		/// <summary>
		/// Takes every filter value as a separate positional argument. They come in three blocks of
		/// dynamic-filter values, then the tf-prefixed values, then the A-prefixed column values.
		/// Within each tf text pair, the _sel argument comes before its pattern partner; for
		/// example, AV328 tftbcountry_sel precedes AV327 tftbcountry. A caller that passes
		/// arguments by position must keep that order, or the exact pick and the pattern swap
		/// roles. The method runs nothing against the database. It only assembles text in which
		/// each value appears as an @-named parameter, never as literal text, and returns that text
		/// with the flags.
		/// </summary>
		protected object[] conditional_P00AD8(IGxContext context, string AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1 ,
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
			// Holds only the condition part of the statement. The fixed SELECT head is kept apart
			// in sWhereString and is joined to this buffer once every test has run. The strings
			// passed to AddWhere carry only the parenthesised test. Any keywords that link one
			// condition to the next are therefore written by AddWhere as it appends each piece. A
			// new buffer starts empty, and only AddWhere writes to it here.
			StringBuilder scmdbuf = new StringBuilder();
			// Starts as the SELECT head. At the end it has the buffered conditions and then the
			// ORDER BY appended, and that final string is what the caller receives in slot 0 of
			// the result.
			string sWhereString;
			// One flag per candidate condition, 221 in all, in the exact order the tests run
			// below. Slots 0 to 60 belong to dynamic filter 1, 61 to 121 to filter 2, 122 to 182
			// to filter 3, and 183 to 220 to the tf-prefixed filters. A new short array starts at
			// all zeros, so a slot left at 0 marks a condition that was added, and a slot set to 1
			// marks one that was skipped. Inserting or removing a test shifts every later index,
			// and the array size must change with it.
			short[] iWhereVarchar = new short[221] ;
			// Result pair: index 0 gets the finished SQL string and index 1 gets the flag array,
			// so the caller receives the text and its matching flags from a single call.
			object[] GXv_Object1 = new object [2] ;
			// The nineteen columns are listed in a fixed order, and that order fixes the position
			// of each value in every returned row; reordering them moves those positions. The head
			// ends with the FROM clause so that the conditions gathered in scmdbuf can follow it
			// directly when the two are joined near the end.
			sWhereString = "SELECT [VSvtaClienteRazonSocial], [VSvtaCargaHora], [VSvtaCargaFecha], [VSvtaReversaFechaDocumento], [VSvtaProcesoFechaEnvio], [VSvtaClienteFechaNacimiento], [VSvtaFechaDocumento], [VSvtaFechaEntrega], [VSvtaHomologado], [VSvtaClienteRut], [VSvtaVin], [VSvtaMarcaId], [VSvtaVendedorId], [VSvtaEmpresaId], [VSRecordId], [VSvtaSucursal], [VSvtaSucursalId], [VELRANEXGrupoID], [tbCountry] FROM [JsonVehicleSales]";
			// Dynamic filter 1 has no enabled flag, so its conditions depend only on its selector,
			// its operator code and a non-blank value; filters 2 and 3 further down also require
			// their own enabled flag. The selector must equal an upper-case key such as TBCOUNTRY
			// as StringUtil.StrCmp compares them. A selector that matches no key adds nothing from
			// this slot and sets all 61 of its flags. A text value that is null, empty or only
			// trailing spaces after RTrim counts as not given.
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV246Jsonvehiclesaleswwds_3_tbcountry1))) ) )
			{
				// Text values are bound through an @lV-prefixed parameter rather than the @AV name
				// used for numbers and dates. For operator 0 the SQL adds no wildcard of its own,
				// so how loosely the column matches depends entirely on the pattern that parameter
				// carries.
				AddWhere(scmdbuf, "([tbCountry] like @lV246Jsonvehiclesaleswwds_3_tbcountry1)");
			}
			else
			{
				// Slot 0 records that the tbCountry operator 0 test was not added. The flag is set
				// whenever any part of the test fails, whether another column is selected, another
				// operator is chosen or the value is blank.
				iWhereVarchar[0] = 1;
			}
			// Operator 1 is the second text mode. The selector and the operator are single values,
			// so at most one of the two tbCountry tests can pass for filter 1, and slots 0 and 1
			// are never both left at 0.
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV246Jsonvehiclesaleswwds_3_tbcountry1))) ) )
			{
				// Prepending '%' in the SQL lets any text come before the bound value. If the
				// bound value is AR with no wildcard of its own, tbCountry values that end in AR
				// match and a value such as ARG does not. Only operator codes 0 and 1 exist for
				// text columns; any other code adds no tbCountry condition and sets both slots.
				AddWhere(scmdbuf, "([tbCountry] like '%' + @lV246Jsonvehiclesaleswwds_3_tbcountry1)");
			}
			else
			{
				// Slot 1 set to 1 means the suffix-style tbCountry test is absent from the
				// statement.
				iWhereVarchar[1] = 1;
			}
			// The same two text modes repeat for the VELRANEXGrupoID column, keyed by the selector
			// CCSGRUPOID. Because the key differs from the column name, a selector that holds the
			// column name instead matches neither test.
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV247Jsonvehiclesaleswwds_4_ccsgrupoid1))) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV247Jsonvehiclesaleswwds_4_ccsgrupoid1)");
			}
			else
			{
				// Slot 2 records the absent VELRANEXGrupoID operator 0 condition.
				iWhereVarchar[2] = 1;
			}
			// With operator 1 the SQL prepends '%' to the grouping value, in the same way as the
			// tbCountry test above.
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV247Jsonvehiclesaleswwds_4_ccsgrupoid1))) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV247Jsonvehiclesaleswwds_4_ccsgrupoid1)");
			}
			else
			{
				// Slot 3 closes the VELRANEXGrupoID pair for filter 1; numeric tests start at slot
				// 4.
				iWhereVarchar[3] = 1;
			}
			// Numeric columns use three operator codes: 0 for less than, 1 for equal and 2 for
			// greater than. A value of 0 is treated as not given, so VSvtaSucursalId can never be
			// compared with 0 through this filter. Any operator code other than 0, 1 or 2 adds
			// nothing and sets all three slots.
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSALID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV248Jsonvehiclesaleswwds_5_vsvtasucursalid1) ) )
			{
				// Example: selector VSVTASUCURSALID, operator 0 and value 15 add VSvtaSucursalId <
				// 15 and leave slot 4 at 0. Slots 5 and 6 are set to 1 because their operator
				// tests fail.
				AddWhere(scmdbuf, "([VSvtaSucursalId] < @AV248Jsonvehiclesaleswwds_5_vsvtasucursalid1)");
			}
			else
			{
				// Slot 4 is set when the less-than test for VSvtaSucursalId is skipped, including
				// when the value is 0.
				iWhereVarchar[4] = 1;
			}
			// Operator 1 asks for an exact match on VSvtaSucursalId. Example: value 15 adds
			// VSvtaSucursalId = 15, leaves slot 5 at 0 and sets slots 4 and 6.
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSALID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV248Jsonvehiclesaleswwds_5_vsvtasucursalid1) ) )
			{
				// Numbers are bound under their own @AV name, with no pattern handling, because no
				// like comparison is involved.
				AddWhere(scmdbuf, "([VSvtaSucursalId] = @AV248Jsonvehiclesaleswwds_5_vsvtasucursalid1)");
			}
			else
			{
				iWhereVarchar[5] = 1;
			}
			// Operator 2 is the strict greater-than case. Example: value 15 keeps only rows whose
			// VSvtaSucursalId is 16 or more, provided the column holds whole numbers like the long
			// argument.
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSALID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV248Jsonvehiclesaleswwds_5_vsvtasucursalid1) ) )
			{
				// The bound lies outside the match set, so a row whose VSvtaSucursalId equals the
				// value is excluded.
				AddWhere(scmdbuf, "([VSvtaSucursalId] > @AV248Jsonvehiclesaleswwds_5_vsvtasucursalid1)");
			}
			else
			{
				// Slot 6 ends the three VSvtaSucursalId slots for filter 1.
				iWhereVarchar[6] = 1;
			}
			// VSvtaSucursal is filtered as text with the two like modes, not as a number. Its key
			// VSVTASUCURSAL differs from VSVTASUCURSALID only by the missing suffix, and the two
			// keys do not collide because they are compared as whole strings.
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSAL") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV249Jsonvehiclesaleswwds_6_vsvtasucursal1))) ) )
			{
				AddWhere(scmdbuf, "([VSvtaSucursal] like @lV249Jsonvehiclesaleswwds_6_vsvtasucursal1)");
			}
			else
			{
				iWhereVarchar[7] = 1;
			}
			// Operator 1 prepends '%' to the VSvtaSucursal value inside the SQL.
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSAL") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV249Jsonvehiclesaleswwds_6_vsvtasucursal1))) ) )
			{
				AddWhere(scmdbuf, "([VSvtaSucursal] like '%' + @lV249Jsonvehiclesaleswwds_6_vsvtasucursal1)");
			}
			else
			{
				iWhereVarchar[8] = 1;
			}
			// VSRecordId uses the text modes, so an identifier is matched by pattern rather than
			// by equality. An exact match is only available through the tf _sel value further
			// down.
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSRECORDID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV250Jsonvehiclesaleswwds_7_vsrecordid1))) ) )
			{
				AddWhere(scmdbuf, "([VSRecordId] like @lV250Jsonvehiclesaleswwds_7_vsrecordid1)");
			}
			else
			{
				iWhereVarchar[9] = 1;
			}
			// The suffix-style VSRecordId test follows the same rule; slots 9 and 10 cover this
			// pair.
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSRECORDID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV250Jsonvehiclesaleswwds_7_vsrecordid1))) ) )
			{
				AddWhere(scmdbuf, "([VSRecordId] like '%' + @lV250Jsonvehiclesaleswwds_7_vsrecordid1)");
			}
			else
			{
				iWhereVarchar[10] = 1;
			}
			// VSvtaEmpresaId follows the numeric rules on slots 11 to 13. Example: operator 2 with
			// value 3 adds VSvtaEmpresaId > 3 and leaves slot 13 at 0, while slots 11 and 12 are
			// set to 1. With value 0 all three slots are set and nothing is added.
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAEMPRESAID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV251Jsonvehiclesaleswwds_8_vsvtaempresaid1) ) )
			{
				AddWhere(scmdbuf, "([VSvtaEmpresaId] < @AV251Jsonvehiclesaleswwds_8_vsvtaempresaid1)");
			}
			else
			{
				iWhereVarchar[11] = 1;
			}
			// An equality test on VSvtaEmpresaId needs a non-zero value, like every numeric test
			// here.
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAEMPRESAID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV251Jsonvehiclesaleswwds_8_vsvtaempresaid1) ) )
			{
				AddWhere(scmdbuf, "([VSvtaEmpresaId] = @AV251Jsonvehiclesaleswwds_8_vsvtaempresaid1)");
			}
			else
			{
				iWhereVarchar[12] = 1;
			}
			// This is the last VSvtaEmpresaId test for filter 1; its skip flag is slot 13.
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAEMPRESAID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV251Jsonvehiclesaleswwds_8_vsvtaempresaid1) ) )
			{
				AddWhere(scmdbuf, "([VSvtaEmpresaId] > @AV251Jsonvehiclesaleswwds_8_vsvtaempresaid1)");
			}
			else
			{
				iWhereVarchar[13] = 1;
			}
			// VSvtaVendedorId uses slots 14 to 16 with the same codes. Example: operator 1 and
			// value 42 add VSvtaVendedorId = 42, leave slot 15 at 0 and set slots 14 and 16.
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVENDEDORID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV252Jsonvehiclesaleswwds_9_vsvtavendedorid1) ) )
			{
				AddWhere(scmdbuf, "([VSvtaVendedorId] < @AV252Jsonvehiclesaleswwds_9_vsvtavendedorid1)");
			}
			else
			{
				iWhereVarchar[14] = 1;
			}
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVENDEDORID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV252Jsonvehiclesaleswwds_9_vsvtavendedorid1) ) )
			{
				AddWhere(scmdbuf, "([VSvtaVendedorId] = @AV252Jsonvehiclesaleswwds_9_vsvtavendedorid1)");
			}
			else
			{
				iWhereVarchar[15] = 1;
			}
			// Greater-than on VSvtaVendedorId; a negative value is not treated as missing, so it
			// still adds a condition.
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVENDEDORID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV252Jsonvehiclesaleswwds_9_vsvtavendedorid1) ) )
			{
				AddWhere(scmdbuf, "([VSvtaVendedorId] > @AV252Jsonvehiclesaleswwds_9_vsvtavendedorid1)");
			}
			else
			{
				iWhereVarchar[16] = 1;
			}
			// VSvtaMarcaId is compared as text even though its name ends in Id, so the two like
			// modes apply on slots 17 and 18, not the numeric codes. Operator 2 therefore adds
			// nothing for this column.
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAMARCAID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV253Jsonvehiclesaleswwds_10_vsvtamarcaid1))) ) )
			{
				AddWhere(scmdbuf, "([VSvtaMarcaId] like @lV253Jsonvehiclesaleswwds_10_vsvtamarcaid1)");
			}
			else
			{
				iWhereVarchar[17] = 1;
			}
			// The suffix match for VSvtaMarcaId prepends '%' in SQL.
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAMARCAID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV253Jsonvehiclesaleswwds_10_vsvtamarcaid1))) ) )
			{
				AddWhere(scmdbuf, "([VSvtaMarcaId] like '%' + @lV253Jsonvehiclesaleswwds_10_vsvtamarcaid1)");
			}
			else
			{
				iWhereVarchar[18] = 1;
			}
			// VSvtaVin uses the text modes on slots 19 and 20. A value made only of spaces trims
			// to empty and adds nothing.
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVIN") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV254Jsonvehiclesaleswwds_11_vsvtavin1))) ) )
			{
				AddWhere(scmdbuf, "([VSvtaVin] like @lV254Jsonvehiclesaleswwds_11_vsvtavin1)");
			}
			else
			{
				iWhereVarchar[19] = 1;
			}
			// Operator 1 for VSvtaVin lets any leading text precede the bound value.
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVIN") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV254Jsonvehiclesaleswwds_11_vsvtavin1))) ) )
			{
				AddWhere(scmdbuf, "([VSvtaVin] like '%' + @lV254Jsonvehiclesaleswwds_11_vsvtavin1)");
			}
			else
			{
				iWhereVarchar[20] = 1;
			}
			// VSvtaClienteRut is numeric, on slots 21 to 23. Example: operator 1 with value
			// 76543210 adds VSvtaClienteRut = 76543210 and sets slots 21 and 23. A value of 0 adds
			// nothing, because 0 means not given.
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERUT") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV255Jsonvehiclesaleswwds_12_vsvtaclienterut1) ) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRut] < @AV255Jsonvehiclesaleswwds_12_vsvtaclienterut1)");
			}
			else
			{
				iWhereVarchar[21] = 1;
			}
			// Exact match on VSvtaClienteRut, bound as a long under its @AV name.
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERUT") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV255Jsonvehiclesaleswwds_12_vsvtaclienterut1) ) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRut] = @AV255Jsonvehiclesaleswwds_12_vsvtaclienterut1)");
			}
			else
			{
				iWhereVarchar[22] = 1;
			}
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERUT") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV255Jsonvehiclesaleswwds_12_vsvtaclienterut1) ) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRut] > @AV255Jsonvehiclesaleswwds_12_vsvtaclienterut1)");
			}
			else
			{
				iWhereVarchar[23] = 1;
			}
			// VSvtaClienteRazonSocial uses the text modes on slots 24 and 25. It is also the sort
			// column used at the end, so filtering on it narrows the set that is then ordered by
			// the same column.
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV256Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1))) ) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRazonSocial] like @lV256Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1)");
			}
			else
			{
				iWhereVarchar[24] = 1;
			}
			// The suffix-style match for VSvtaClienteRazonSocial, skipped when the trimmed value
			// is empty.
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV256Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1))) ) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRazonSocial] like '%' + @lV256Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1)");
			}
			else
			{
				iWhereVarchar[25] = 1;
			}
			// VSvtaHomologado is a short with the three numeric codes on slots 26 to 28. A value
			// of 0 cannot be tested directly. Rows holding 0 can still be reached indirectly:
			// operator 0 with value 1 keeps every row below 1.
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAHOMOLOGADO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV257Jsonvehiclesaleswwds_14_vsvtahomologado1) ) )
			{
				AddWhere(scmdbuf, "([VSvtaHomologado] < @AV257Jsonvehiclesaleswwds_14_vsvtahomologado1)");
			}
			else
			{
				iWhereVarchar[26] = 1;
			}
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAHOMOLOGADO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV257Jsonvehiclesaleswwds_14_vsvtahomologado1) ) )
			{
				AddWhere(scmdbuf, "([VSvtaHomologado] = @AV257Jsonvehiclesaleswwds_14_vsvtahomologado1)");
			}
			else
			{
				iWhereVarchar[27] = 1;
			}
			// Greater-than on VSvtaHomologado. Example: value 1 keeps rows holding 2 or more, and
			// slot 28 stays 0.
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAHOMOLOGADO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV257Jsonvehiclesaleswwds_14_vsvtahomologado1) ) )
			{
				AddWhere(scmdbuf, "([VSvtaHomologado] > @AV257Jsonvehiclesaleswwds_14_vsvtahomologado1)");
			}
			else
			{
				iWhereVarchar[28] = 1;
			}
			// Date columns have four operator codes: 0 for before, 1 for on, 2 for after and 3 for
			// a range. DateTime.MinValue marks a date that was not given, so an unset date adds no
			// condition. VSvtaFechaEntrega uses five slots, 29 to 33: one for each single-value
			// operator and two for the range.
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] < @AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1)");
			}
			else
			{
				iWhereVarchar[29] = 1;
			}
			// An equality test on a date compares the whole stored value with the parameter, so
			// rows match only when both carry the same value.
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] = @AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1)");
			}
			else
			{
				iWhereVarchar[30] = 1;
			}
			// Operator 2 keeps rows strictly after the given VSvtaFechaEntrega.
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] > @AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1)");
			}
			else
			{
				iWhereVarchar[31] = 1;
			}
			// Operator 3 is split into two independent conditions: a lower bound from the main
			// date and an upper bound from the _to date. Each side is skipped on its own when its
			// date is DateTime.MinValue, so a range can be open at either end. Operators 0 to 2
			// ignore the _to date entirely.
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] >= @AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1)");
			}
			else
			{
				iWhereVarchar[32] = 1;
			}
			// Example: operator 3 with a from date D1 and an unset to date adds only
			// VSvtaFechaEntrega >= D1; slot 32 stays 0 and slot 33 becomes 1. With both dates set,
			// both bounds are inclusive and both slots stay 0. A from date later than the to date
			// adds both conditions, and no row can satisfy them both.
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV259Jsonvehiclesaleswwds_16_vsvtafechaentrega_to1) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] <= @AV259Jsonvehiclesaleswwds_16_vsvtafechaentrega_to1)");
			}
			else
			{
				// Slot 33 is the last VSvtaFechaEntrega slot for filter 1; the VSvtaFechaDocumento
				// block starts at slot 34.
				iWhereVarchar[33] = 1;
			}
			// VSvtaFechaDocumento repeats the five-slot date pattern on slots 34 to 38, selected
			// by the key VSVTAFECHADOCUMENTO.
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] < @AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1)");
			}
			else
			{
				iWhereVarchar[34] = 1;
			}
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] = @AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1)");
			}
			else
			{
				iWhereVarchar[35] = 1;
			}
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] > @AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1)");
			}
			else
			{
				iWhereVarchar[36] = 1;
			}
			// The range lower bound for VSvtaFechaDocumento, added independently of the upper
			// bound that follows.
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] >= @AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1)");
			}
			else
			{
				iWhereVarchar[37] = 1;
			}
			// The upper bound reads the separate _to argument, AV261, not the main date.
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV261Jsonvehiclesaleswwds_18_vsvtafechadocumento_to1) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] <= @AV261Jsonvehiclesaleswwds_18_vsvtafechadocumento_to1)");
			}
			else
			{
				iWhereVarchar[38] = 1;
			}
			// VSvtaClienteFechaNacimiento uses slots 39 to 43 with the same four date codes.
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] < @AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1)");
			}
			else
			{
				iWhereVarchar[39] = 1;
			}
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] = @AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1)");
			}
			else
			{
				iWhereVarchar[40] = 1;
			}
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] > @AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1)");
			}
			else
			{
				iWhereVarchar[41] = 1;
			}
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] >= @AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1)");
			}
			else
			{
				iWhereVarchar[42] = 1;
			}
			// The inclusive upper end of a VSvtaClienteFechaNacimiento range; it is skipped when
			// AV263 is DateTime.MinValue.
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV263Jsonvehiclesaleswwds_20_vsvtaclientefechanacimiento_to1) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] <= @AV263Jsonvehiclesaleswwds_20_vsvtaclientefechanacimiento_to1)");
			}
			else
			{
				iWhereVarchar[43] = 1;
			}
			// VSvtaProcesoFechaEnvio uses slots 44 to 48 with the same four date codes and the
			// same MinValue rule.
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] < @AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1)");
			}
			else
			{
				iWhereVarchar[44] = 1;
			}
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] = @AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1)");
			}
			else
			{
				iWhereVarchar[45] = 1;
			}
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] > @AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1)");
			}
			else
			{
				iWhereVarchar[46] = 1;
			}
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] >= @AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1)");
			}
			else
			{
				iWhereVarchar[47] = 1;
			}
			// The range upper end for VSvtaProcesoFechaEnvio; it is added only with operator 3.
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV265Jsonvehiclesaleswwds_22_vsvtaprocesofechaenvio_to1) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] <= @AV265Jsonvehiclesaleswwds_22_vsvtaprocesofechaenvio_to1)");
			}
			else
			{
				iWhereVarchar[48] = 1;
			}
			// VSvtaReversaFechaDocumento uses slots 49 to 53 with the same four date codes and the
			// same MinValue rule.
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] < @AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1)");
			}
			else
			{
				iWhereVarchar[49] = 1;
			}
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] = @AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1)");
			}
			else
			{
				iWhereVarchar[50] = 1;
			}
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] > @AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1)");
			}
			else
			{
				iWhereVarchar[51] = 1;
			}
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] >= @AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1)");
			}
			else
			{
				iWhereVarchar[52] = 1;
			}
			// The upper bound of a VSvtaReversaFechaDocumento range, taken from AV267.
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV267Jsonvehiclesaleswwds_24_vsvtareversafechadocumento_to1) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] <= @AV267Jsonvehiclesaleswwds_24_vsvtareversafechadocumento_to1)");
			}
			else
			{
				iWhereVarchar[53] = 1;
			}
			// VSvtaCargaFecha uses slots 54 to 58, the last date block of dynamic filter 1.
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] < @AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1)");
			}
			else
			{
				iWhereVarchar[54] = 1;
			}
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] = @AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1)");
			}
			else
			{
				iWhereVarchar[55] = 1;
			}
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] > @AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1)");
			}
			else
			{
				iWhereVarchar[56] = 1;
			}
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] >= @AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1)");
			}
			else
			{
				iWhereVarchar[57] = 1;
			}
			// The upper end of a VSvtaCargaFecha range; when it is set to 1, slot 58 shows that
			// only the lower bound, or nothing, was applied.
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV269Jsonvehiclesaleswwds_26_vsvtacargafecha_to1) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] <= @AV269Jsonvehiclesaleswwds_26_vsvtacargafecha_to1)");
			}
			else
			{
				iWhereVarchar[58] = 1;
			}
			// VSvtaCargaHora is filtered as text with the two like modes on slots 59 and 60, not
			// as a time value. Comparisons therefore follow string patterns rather than clock
			// order.
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAHORA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV270Jsonvehiclesaleswwds_27_vsvtacargahora1))) ) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaHora] like @lV270Jsonvehiclesaleswwds_27_vsvtacargahora1)");
			}
			else
			{
				iWhereVarchar[59] = 1;
			}
			// The suffix-style match on VSvtaCargaHora, with '%' prepended in SQL.
			if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAHORA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV270Jsonvehiclesaleswwds_27_vsvtacargahora1))) ) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaHora] like '%' + @lV270Jsonvehiclesaleswwds_27_vsvtacargahora1)");
			}
			else
			{
				// Slot 60 is the last flag of dynamic filter 1; the next test opens the filter 2
				// block at slot 61.
				iWhereVarchar[60] = 1;
			}
			// Filter 2 repeats filter 1's 61 tests in the same order, with its own selector,
			// operator and values, and each test is also gated by the AV271 enabled flag. When
			// that flag is false, every one of slots 61 to 121 is set to 1. Each filter 2 slot is
			// its filter 1 counterpart plus 61. Filter 2 conditions are added alongside filter
			// 1's, so both can constrain the same column.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV274Jsonvehiclesaleswwds_31_tbcountry2))) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like @lV274Jsonvehiclesaleswwds_31_tbcountry2)");
			}
			else
			{
				// Slot 61 corresponds to slot 0 of filter 1, the bare-pattern tbCountry test.
				iWhereVarchar[61] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV274Jsonvehiclesaleswwds_31_tbcountry2))) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like '%' + @lV274Jsonvehiclesaleswwds_31_tbcountry2)");
			}
			else
			{
				iWhereVarchar[62] = 1;
			}
			// VELRANEXGrupoID for filter 2, still keyed by CCSGRUPOID, on slots 63 and 64.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV275Jsonvehiclesaleswwds_32_ccsgrupoid2))) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV275Jsonvehiclesaleswwds_32_ccsgrupoid2)");
			}
			else
			{
				iWhereVarchar[63] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV275Jsonvehiclesaleswwds_32_ccsgrupoid2))) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV275Jsonvehiclesaleswwds_32_ccsgrupoid2)");
			}
			else
			{
				iWhereVarchar[64] = 1;
			}
			// VSvtaSucursalId for filter 2 uses slots 65 to 67, which are filter 1's slots 4 to 6
			// plus 61. The rule that 0 means not given still applies.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSALID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV276Jsonvehiclesaleswwds_33_vsvtasucursalid2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaSucursalId] < @AV276Jsonvehiclesaleswwds_33_vsvtasucursalid2)");
			}
			else
			{
				iWhereVarchar[65] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSALID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV276Jsonvehiclesaleswwds_33_vsvtasucursalid2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaSucursalId] = @AV276Jsonvehiclesaleswwds_33_vsvtasucursalid2)");
			}
			else
			{
				iWhereVarchar[66] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSALID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV276Jsonvehiclesaleswwds_33_vsvtasucursalid2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaSucursalId] > @AV276Jsonvehiclesaleswwds_33_vsvtasucursalid2)");
			}
			else
			{
				iWhereVarchar[67] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSAL") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV277Jsonvehiclesaleswwds_34_vsvtasucursal2))) ) )
			{
				AddWhere(scmdbuf, "([VSvtaSucursal] like @lV277Jsonvehiclesaleswwds_34_vsvtasucursal2)");
			}
			else
			{
				iWhereVarchar[68] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSAL") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV277Jsonvehiclesaleswwds_34_vsvtasucursal2))) ) )
			{
				AddWhere(scmdbuf, "([VSvtaSucursal] like '%' + @lV277Jsonvehiclesaleswwds_34_vsvtasucursal2)");
			}
			else
			{
				iWhereVarchar[69] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSRECORDID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV278Jsonvehiclesaleswwds_35_vsrecordid2))) ) )
			{
				AddWhere(scmdbuf, "([VSRecordId] like @lV278Jsonvehiclesaleswwds_35_vsrecordid2)");
			}
			else
			{
				iWhereVarchar[70] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSRECORDID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV278Jsonvehiclesaleswwds_35_vsrecordid2))) ) )
			{
				AddWhere(scmdbuf, "([VSRecordId] like '%' + @lV278Jsonvehiclesaleswwds_35_vsrecordid2)");
			}
			else
			{
				iWhereVarchar[71] = 1;
			}
			// VSvtaEmpresaId for filter 2, slots 72 to 74, with operators 0, 1 and 2 as before.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAEMPRESAID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV279Jsonvehiclesaleswwds_36_vsvtaempresaid2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaEmpresaId] < @AV279Jsonvehiclesaleswwds_36_vsvtaempresaid2)");
			}
			else
			{
				iWhereVarchar[72] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAEMPRESAID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV279Jsonvehiclesaleswwds_36_vsvtaempresaid2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaEmpresaId] = @AV279Jsonvehiclesaleswwds_36_vsvtaempresaid2)");
			}
			else
			{
				iWhereVarchar[73] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAEMPRESAID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV279Jsonvehiclesaleswwds_36_vsvtaempresaid2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaEmpresaId] > @AV279Jsonvehiclesaleswwds_36_vsvtaempresaid2)");
			}
			else
			{
				iWhereVarchar[74] = 1;
			}
			// VSvtaVendedorId for filter 2, slots 75 to 77.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVENDEDORID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV280Jsonvehiclesaleswwds_37_vsvtavendedorid2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaVendedorId] < @AV280Jsonvehiclesaleswwds_37_vsvtavendedorid2)");
			}
			else
			{
				iWhereVarchar[75] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVENDEDORID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV280Jsonvehiclesaleswwds_37_vsvtavendedorid2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaVendedorId] = @AV280Jsonvehiclesaleswwds_37_vsvtavendedorid2)");
			}
			else
			{
				iWhereVarchar[76] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVENDEDORID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV280Jsonvehiclesaleswwds_37_vsvtavendedorid2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaVendedorId] > @AV280Jsonvehiclesaleswwds_37_vsvtavendedorid2)");
			}
			else
			{
				iWhereVarchar[77] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAMARCAID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV281Jsonvehiclesaleswwds_38_vsvtamarcaid2))) ) )
			{
				AddWhere(scmdbuf, "([VSvtaMarcaId] like @lV281Jsonvehiclesaleswwds_38_vsvtamarcaid2)");
			}
			else
			{
				iWhereVarchar[78] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAMARCAID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV281Jsonvehiclesaleswwds_38_vsvtamarcaid2))) ) )
			{
				AddWhere(scmdbuf, "([VSvtaMarcaId] like '%' + @lV281Jsonvehiclesaleswwds_38_vsvtamarcaid2)");
			}
			else
			{
				iWhereVarchar[79] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVIN") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV282Jsonvehiclesaleswwds_39_vsvtavin2))) ) )
			{
				AddWhere(scmdbuf, "([VSvtaVin] like @lV282Jsonvehiclesaleswwds_39_vsvtavin2)");
			}
			else
			{
				iWhereVarchar[80] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVIN") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV282Jsonvehiclesaleswwds_39_vsvtavin2))) ) )
			{
				AddWhere(scmdbuf, "([VSvtaVin] like '%' + @lV282Jsonvehiclesaleswwds_39_vsvtavin2)");
			}
			else
			{
				iWhereVarchar[81] = 1;
			}
			// VSvtaClienteRut for filter 2, slots 82 to 84. Example: if filter 1 adds
			// VSvtaClienteRut > 100 and filter 2 adds VSvtaClienteRut < 200, both conditions end
			// up in the same buffer and together bound the column from both sides.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERUT") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV283Jsonvehiclesaleswwds_40_vsvtaclienterut2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRut] < @AV283Jsonvehiclesaleswwds_40_vsvtaclienterut2)");
			}
			else
			{
				iWhereVarchar[82] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERUT") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV283Jsonvehiclesaleswwds_40_vsvtaclienterut2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRut] = @AV283Jsonvehiclesaleswwds_40_vsvtaclienterut2)");
			}
			else
			{
				iWhereVarchar[83] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERUT") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV283Jsonvehiclesaleswwds_40_vsvtaclienterut2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRut] > @AV283Jsonvehiclesaleswwds_40_vsvtaclienterut2)");
			}
			else
			{
				iWhereVarchar[84] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV284Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2))) ) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRazonSocial] like @lV284Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2)");
			}
			else
			{
				iWhereVarchar[85] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV284Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2))) ) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRazonSocial] like '%' + @lV284Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2)");
			}
			else
			{
				iWhereVarchar[86] = 1;
			}
			// VSvtaHomologado for filter 2, slots 87 to 89; a value of 0 again adds nothing.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAHOMOLOGADO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV285Jsonvehiclesaleswwds_42_vsvtahomologado2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaHomologado] < @AV285Jsonvehiclesaleswwds_42_vsvtahomologado2)");
			}
			else
			{
				iWhereVarchar[87] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAHOMOLOGADO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV285Jsonvehiclesaleswwds_42_vsvtahomologado2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaHomologado] = @AV285Jsonvehiclesaleswwds_42_vsvtahomologado2)");
			}
			else
			{
				iWhereVarchar[88] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAHOMOLOGADO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV285Jsonvehiclesaleswwds_42_vsvtahomologado2) ) )
			{
				AddWhere(scmdbuf, "([VSvtaHomologado] > @AV285Jsonvehiclesaleswwds_42_vsvtahomologado2)");
			}
			else
			{
				iWhereVarchar[89] = 1;
			}
			// VSvtaFechaEntrega for filter 2 opens a five-slot date block at 90. Range operator 3
			// uses slots 93 and 94, from AV286 and AV287.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] < @AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2)");
			}
			else
			{
				iWhereVarchar[90] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] = @AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2)");
			}
			else
			{
				iWhereVarchar[91] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] > @AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2)");
			}
			else
			{
				iWhereVarchar[92] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] >= @AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2)");
			}
			else
			{
				iWhereVarchar[93] = 1;
			}
			// Example: the filter 2 range upper bound sits at slot 94, which is filter 1's slot 33
			// plus 61, and it is added only when AV287 is not DateTime.MinValue.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV287Jsonvehiclesaleswwds_44_vsvtafechaentrega_to2) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] <= @AV287Jsonvehiclesaleswwds_44_vsvtafechaentrega_to2)");
			}
			else
			{
				// When slot 94 is set to 1, the filter 2 delivery-date range has no upper end.
				iWhereVarchar[94] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] < @AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2)");
			}
			else
			{
				iWhereVarchar[95] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] = @AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2)");
			}
			else
			{
				iWhereVarchar[96] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] > @AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2)");
			}
			else
			{
				iWhereVarchar[97] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] >= @AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2)");
			}
			else
			{
				iWhereVarchar[98] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV289Jsonvehiclesaleswwds_46_vsvtafechadocumento_to2) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] <= @AV289Jsonvehiclesaleswwds_46_vsvtafechadocumento_to2)");
			}
			else
			{
				iWhereVarchar[99] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] < @AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2)");
			}
			else
			{
				iWhereVarchar[100] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] = @AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2)");
			}
			else
			{
				iWhereVarchar[101] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] > @AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2)");
			}
			else
			{
				iWhereVarchar[102] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] >= @AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2)");
			}
			else
			{
				iWhereVarchar[103] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV291Jsonvehiclesaleswwds_48_vsvtaclientefechanacimiento_to2) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] <= @AV291Jsonvehiclesaleswwds_48_vsvtaclientefechanacimiento_to2)");
			}
			else
			{
				iWhereVarchar[104] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] < @AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2)");
			}
			else
			{
				iWhereVarchar[105] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] = @AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2)");
			}
			else
			{
				iWhereVarchar[106] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] > @AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2)");
			}
			else
			{
				iWhereVarchar[107] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] >= @AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2)");
			}
			else
			{
				iWhereVarchar[108] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV293Jsonvehiclesaleswwds_50_vsvtaprocesofechaenvio_to2) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] <= @AV293Jsonvehiclesaleswwds_50_vsvtaprocesofechaenvio_to2)");
			}
			else
			{
				iWhereVarchar[109] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] < @AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2)");
			}
			else
			{
				iWhereVarchar[110] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] = @AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2)");
			}
			else
			{
				iWhereVarchar[111] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] > @AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2)");
			}
			else
			{
				iWhereVarchar[112] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] >= @AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2)");
			}
			else
			{
				iWhereVarchar[113] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV295Jsonvehiclesaleswwds_52_vsvtareversafechadocumento_to2) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] <= @AV295Jsonvehiclesaleswwds_52_vsvtareversafechadocumento_to2)");
			}
			else
			{
				iWhereVarchar[114] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] < @AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2)");
			}
			else
			{
				iWhereVarchar[115] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] = @AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2)");
			}
			else
			{
				iWhereVarchar[116] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] > @AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2)");
			}
			else
			{
				iWhereVarchar[117] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] >= @AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2)");
			}
			else
			{
				iWhereVarchar[118] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV297Jsonvehiclesaleswwds_54_vsvtacargafecha_to2) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] <= @AV297Jsonvehiclesaleswwds_54_vsvtacargafecha_to2)");
			}
			else
			{
				iWhereVarchar[119] = 1;
			}
			// VSvtaCargaHora for filter 2, still matched as text, on slots 120 and 121.
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAHORA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV298Jsonvehiclesaleswwds_55_vsvtacargahora2))) ) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaHora] like @lV298Jsonvehiclesaleswwds_55_vsvtacargahora2)");
			}
			else
			{
				iWhereVarchar[120] = 1;
			}
			if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAHORA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV298Jsonvehiclesaleswwds_55_vsvtacargahora2))) ) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaHora] like '%' + @lV298Jsonvehiclesaleswwds_55_vsvtacargahora2)");
			}
			else
			{
				// Slot 121 closes the filter 2 block; filter 3 starts at 122.
				iWhereVarchar[121] = 1;
			}
			// Filter 3 repeats the same 61 tests, gated by the AV299 enabled flag, on slots 122 to
			// 182. Each slot is its filter 1 counterpart plus 122. For example, the filter 3
			// suffix test on tbCountry lands on slot 1 + 122 = 123. When AV299 is false, all 61
			// slots are set to 1 and none of its values are read in the SQL.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV302Jsonvehiclesaleswwds_59_tbcountry3))) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like @lV302Jsonvehiclesaleswwds_59_tbcountry3)");
			}
			else
			{
				// Slot 122 corresponds to slot 0 of filter 1.
				iWhereVarchar[122] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV302Jsonvehiclesaleswwds_59_tbcountry3))) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like '%' + @lV302Jsonvehiclesaleswwds_59_tbcountry3)");
			}
			else
			{
				iWhereVarchar[123] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV303Jsonvehiclesaleswwds_60_ccsgrupoid3))) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV303Jsonvehiclesaleswwds_60_ccsgrupoid3)");
			}
			else
			{
				iWhereVarchar[124] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV303Jsonvehiclesaleswwds_60_ccsgrupoid3))) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV303Jsonvehiclesaleswwds_60_ccsgrupoid3)");
			}
			else
			{
				iWhereVarchar[125] = 1;
			}
			// VSvtaSucursalId for filter 3, slots 126 to 128, with the same numeric codes.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSALID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV304Jsonvehiclesaleswwds_61_vsvtasucursalid3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaSucursalId] < @AV304Jsonvehiclesaleswwds_61_vsvtasucursalid3)");
			}
			else
			{
				iWhereVarchar[126] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSALID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV304Jsonvehiclesaleswwds_61_vsvtasucursalid3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaSucursalId] = @AV304Jsonvehiclesaleswwds_61_vsvtasucursalid3)");
			}
			else
			{
				iWhereVarchar[127] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSALID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV304Jsonvehiclesaleswwds_61_vsvtasucursalid3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaSucursalId] > @AV304Jsonvehiclesaleswwds_61_vsvtasucursalid3)");
			}
			else
			{
				iWhereVarchar[128] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSAL") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV305Jsonvehiclesaleswwds_62_vsvtasucursal3))) ) )
			{
				AddWhere(scmdbuf, "([VSvtaSucursal] like @lV305Jsonvehiclesaleswwds_62_vsvtasucursal3)");
			}
			else
			{
				iWhereVarchar[129] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSAL") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV305Jsonvehiclesaleswwds_62_vsvtasucursal3))) ) )
			{
				AddWhere(scmdbuf, "([VSvtaSucursal] like '%' + @lV305Jsonvehiclesaleswwds_62_vsvtasucursal3)");
			}
			else
			{
				iWhereVarchar[130] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSRECORDID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV306Jsonvehiclesaleswwds_63_vsrecordid3))) ) )
			{
				AddWhere(scmdbuf, "([VSRecordId] like @lV306Jsonvehiclesaleswwds_63_vsrecordid3)");
			}
			else
			{
				iWhereVarchar[131] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSRECORDID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV306Jsonvehiclesaleswwds_63_vsrecordid3))) ) )
			{
				AddWhere(scmdbuf, "([VSRecordId] like '%' + @lV306Jsonvehiclesaleswwds_63_vsrecordid3)");
			}
			else
			{
				iWhereVarchar[132] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAEMPRESAID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV307Jsonvehiclesaleswwds_64_vsvtaempresaid3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaEmpresaId] < @AV307Jsonvehiclesaleswwds_64_vsvtaempresaid3)");
			}
			else
			{
				iWhereVarchar[133] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAEMPRESAID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV307Jsonvehiclesaleswwds_64_vsvtaempresaid3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaEmpresaId] = @AV307Jsonvehiclesaleswwds_64_vsvtaempresaid3)");
			}
			else
			{
				iWhereVarchar[134] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAEMPRESAID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV307Jsonvehiclesaleswwds_64_vsvtaempresaid3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaEmpresaId] > @AV307Jsonvehiclesaleswwds_64_vsvtaempresaid3)");
			}
			else
			{
				iWhereVarchar[135] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVENDEDORID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV308Jsonvehiclesaleswwds_65_vsvtavendedorid3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaVendedorId] < @AV308Jsonvehiclesaleswwds_65_vsvtavendedorid3)");
			}
			else
			{
				iWhereVarchar[136] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVENDEDORID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV308Jsonvehiclesaleswwds_65_vsvtavendedorid3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaVendedorId] = @AV308Jsonvehiclesaleswwds_65_vsvtavendedorid3)");
			}
			else
			{
				iWhereVarchar[137] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVENDEDORID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV308Jsonvehiclesaleswwds_65_vsvtavendedorid3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaVendedorId] > @AV308Jsonvehiclesaleswwds_65_vsvtavendedorid3)");
			}
			else
			{
				iWhereVarchar[138] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAMARCAID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV309Jsonvehiclesaleswwds_66_vsvtamarcaid3))) ) )
			{
				AddWhere(scmdbuf, "([VSvtaMarcaId] like @lV309Jsonvehiclesaleswwds_66_vsvtamarcaid3)");
			}
			else
			{
				iWhereVarchar[139] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAMARCAID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV309Jsonvehiclesaleswwds_66_vsvtamarcaid3))) ) )
			{
				AddWhere(scmdbuf, "([VSvtaMarcaId] like '%' + @lV309Jsonvehiclesaleswwds_66_vsvtamarcaid3)");
			}
			else
			{
				iWhereVarchar[140] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVIN") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV310Jsonvehiclesaleswwds_67_vsvtavin3))) ) )
			{
				AddWhere(scmdbuf, "([VSvtaVin] like @lV310Jsonvehiclesaleswwds_67_vsvtavin3)");
			}
			else
			{
				iWhereVarchar[141] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVIN") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV310Jsonvehiclesaleswwds_67_vsvtavin3))) ) )
			{
				AddWhere(scmdbuf, "([VSvtaVin] like '%' + @lV310Jsonvehiclesaleswwds_67_vsvtavin3)");
			}
			else
			{
				iWhereVarchar[142] = 1;
			}
			// VSvtaClienteRut for filter 3, slots 143 to 145.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERUT") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV311Jsonvehiclesaleswwds_68_vsvtaclienterut3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRut] < @AV311Jsonvehiclesaleswwds_68_vsvtaclienterut3)");
			}
			else
			{
				iWhereVarchar[143] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERUT") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV311Jsonvehiclesaleswwds_68_vsvtaclienterut3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRut] = @AV311Jsonvehiclesaleswwds_68_vsvtaclienterut3)");
			}
			else
			{
				iWhereVarchar[144] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERUT") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV311Jsonvehiclesaleswwds_68_vsvtaclienterut3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRut] > @AV311Jsonvehiclesaleswwds_68_vsvtaclienterut3)");
			}
			else
			{
				iWhereVarchar[145] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV312Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3))) ) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRazonSocial] like @lV312Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3)");
			}
			else
			{
				iWhereVarchar[146] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV312Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3))) ) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRazonSocial] like '%' + @lV312Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3)");
			}
			else
			{
				iWhereVarchar[147] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAHOMOLOGADO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV313Jsonvehiclesaleswwds_70_vsvtahomologado3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaHomologado] < @AV313Jsonvehiclesaleswwds_70_vsvtahomologado3)");
			}
			else
			{
				iWhereVarchar[148] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAHOMOLOGADO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV313Jsonvehiclesaleswwds_70_vsvtahomologado3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaHomologado] = @AV313Jsonvehiclesaleswwds_70_vsvtahomologado3)");
			}
			else
			{
				iWhereVarchar[149] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAHOMOLOGADO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV313Jsonvehiclesaleswwds_70_vsvtahomologado3) ) )
			{
				AddWhere(scmdbuf, "([VSvtaHomologado] > @AV313Jsonvehiclesaleswwds_70_vsvtahomologado3)");
			}
			else
			{
				iWhereVarchar[150] = 1;
			}
			// VSvtaFechaEntrega for filter 3 begins at slot 151. Its range bounds use slots 154
			// and 155.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] < @AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3)");
			}
			else
			{
				iWhereVarchar[151] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] = @AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3)");
			}
			else
			{
				iWhereVarchar[152] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] > @AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3)");
			}
			else
			{
				iWhereVarchar[153] = 1;
			}
			// The lower range bound for filter 3, from AV314; it is added only with operator 3.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] >= @AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3)");
			}
			else
			{
				iWhereVarchar[154] = 1;
			}
			// The upper range bound for filter 3, slot 155, which is filter 1's slot 33 plus 122,
			// taken from AV315.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV315Jsonvehiclesaleswwds_72_vsvtafechaentrega_to3) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] <= @AV315Jsonvehiclesaleswwds_72_vsvtafechaentrega_to3)");
			}
			else
			{
				// When slot 155 is set to 1, the filter 3 delivery-date range is open at its upper
				// end.
				iWhereVarchar[155] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] < @AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3)");
			}
			else
			{
				iWhereVarchar[156] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] = @AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3)");
			}
			else
			{
				iWhereVarchar[157] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] > @AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3)");
			}
			else
			{
				iWhereVarchar[158] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] >= @AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3)");
			}
			else
			{
				iWhereVarchar[159] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV317Jsonvehiclesaleswwds_74_vsvtafechadocumento_to3) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] <= @AV317Jsonvehiclesaleswwds_74_vsvtafechadocumento_to3)");
			}
			else
			{
				iWhereVarchar[160] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] < @AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3)");
			}
			else
			{
				iWhereVarchar[161] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] = @AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3)");
			}
			else
			{
				iWhereVarchar[162] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] > @AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3)");
			}
			else
			{
				iWhereVarchar[163] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] >= @AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3)");
			}
			else
			{
				iWhereVarchar[164] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV319Jsonvehiclesaleswwds_76_vsvtaclientefechanacimiento_to3) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] <= @AV319Jsonvehiclesaleswwds_76_vsvtaclientefechanacimiento_to3)");
			}
			else
			{
				iWhereVarchar[165] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] < @AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3)");
			}
			else
			{
				iWhereVarchar[166] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] = @AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3)");
			}
			else
			{
				iWhereVarchar[167] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] > @AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3)");
			}
			else
			{
				iWhereVarchar[168] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] >= @AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3)");
			}
			else
			{
				iWhereVarchar[169] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV321Jsonvehiclesaleswwds_78_vsvtaprocesofechaenvio_to3) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] <= @AV321Jsonvehiclesaleswwds_78_vsvtaprocesofechaenvio_to3)");
			}
			else
			{
				iWhereVarchar[170] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] < @AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3)");
			}
			else
			{
				iWhereVarchar[171] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] = @AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3)");
			}
			else
			{
				iWhereVarchar[172] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] > @AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3)");
			}
			else
			{
				iWhereVarchar[173] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] >= @AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3)");
			}
			else
			{
				iWhereVarchar[174] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV323Jsonvehiclesaleswwds_80_vsvtareversafechadocumento_to3) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] <= @AV323Jsonvehiclesaleswwds_80_vsvtareversafechadocumento_to3)");
			}
			else
			{
				iWhereVarchar[175] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] < @AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3)");
			}
			else
			{
				iWhereVarchar[176] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] = @AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3)");
			}
			else
			{
				iWhereVarchar[177] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] > @AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3)");
			}
			else
			{
				iWhereVarchar[178] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] >= @AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3)");
			}
			else
			{
				iWhereVarchar[179] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV325Jsonvehiclesaleswwds_82_vsvtacargafecha_to3) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] <= @AV325Jsonvehiclesaleswwds_82_vsvtacargafecha_to3)");
			}
			else
			{
				iWhereVarchar[180] = 1;
			}
			// VSvtaCargaHora for filter 3, slots 181 and 182, the last pair of the dynamic
			// filters.
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAHORA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV326Jsonvehiclesaleswwds_83_vsvtacargahora3))) ) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaHora] like @lV326Jsonvehiclesaleswwds_83_vsvtacargahora3)");
			}
			else
			{
				iWhereVarchar[181] = 1;
			}
			if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAHORA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV326Jsonvehiclesaleswwds_83_vsvtacargahora3))) ) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaHora] like '%' + @lV326Jsonvehiclesaleswwds_83_vsvtacargahora3)");
			}
			else
			{
				// Slot 182 ends the dynamic-filter flags; the tf-prefixed filters follow from slot
				// 183 to the end.
				iWhereVarchar[182] = 1;
			}
			// The tf-prefixed text filters come in pairs: a pattern and a _sel exact value. The
			// pattern is used only when the _sel value is blank, so an exact pick always overrides
			// the pattern and at most one condition per pair is added. These filters have no
			// operator code and no enabled flag; any non-blank value is enough. They are added on
			// top of whatever the dynamic filters contributed.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV328Jsonvehiclesaleswwds_85_tftbcountry_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV327Jsonvehiclesaleswwds_84_tftbcountry))) )
			{
				// No '%' is written in the SQL here, so the pattern bound to the @lV parameter
				// decides how loosely tbCountry matches.
				AddWhere(scmdbuf, "([tbCountry] like @lV327Jsonvehiclesaleswwds_84_tftbcountry)");
			}
			else
			{
				// Slot 183 is set both when no pattern was given and when a _sel value took
				// precedence.
				iWhereVarchar[183] = 1;
			}
			// Example: with _sel CL and pattern C, only tbCountry = CL is added; slot 183 becomes
			// 1 and slot 184 stays 0. With _sel blank and pattern C, slot 183 stays 0 and slot 184
			// becomes 1. With both blank, both slots are set.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV328Jsonvehiclesaleswwds_85_tftbcountry_sel))) )
			{
				// Exact equality on the trimmed-nonblank _sel value, bound under its @AV name
				// rather than an @lV name.
				AddWhere(scmdbuf, "([tbCountry] = @AV328Jsonvehiclesaleswwds_85_tftbcountry_sel)");
			}
			else
			{
				// Slot 184 is set whenever no exact tbCountry value was given.
				iWhereVarchar[184] = 1;
			}
			// The same pattern and exact-pick pair for VELRANEXGrupoID, on slots 185 and 186.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV330Jsonvehiclesaleswwds_87_tfccsgrupoid_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV329Jsonvehiclesaleswwds_86_tfccsgrupoid))) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV329Jsonvehiclesaleswwds_86_tfccsgrupoid)");
			}
			else
			{
				iWhereVarchar[185] = 1;
			}
			// An exact VELRANEXGrupoID pick replaces any grouping pattern given alongside it.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV330Jsonvehiclesaleswwds_87_tfccsgrupoid_sel))) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] = @AV330Jsonvehiclesaleswwds_87_tfccsgrupoid_sel)");
			}
			else
			{
				iWhereVarchar[186] = 1;
			}
			// Numeric tf filters are an inclusive from and to pair, and each side is independent
			// and skipped when 0. Example: from 10 and to 0 add only VSvtaSucursalId >= 10; slot
			// 187 stays 0 and slot 188 becomes 1. From 10 and to 20 add both and keep 10 through
			// 20.
			if ( ! (0==AV331Jsonvehiclesaleswwds_88_tfvsvtasucursalid) )
			{
				// The lower bound is inclusive, unlike the strict less-than and greater-than codes
				// of the dynamic filters.
				AddWhere(scmdbuf, "([VSvtaSucursalId] >= @AV331Jsonvehiclesaleswwds_88_tfvsvtasucursalid)");
			}
			else
			{
				iWhereVarchar[187] = 1;
			}
			// A to value of 0 means no upper bound, so an upper limit of exactly 0 cannot be
			// expressed this way.
			if ( ! (0==AV332Jsonvehiclesaleswwds_89_tfvsvtasucursalid_to) )
			{
				AddWhere(scmdbuf, "([VSvtaSucursalId] <= @AV332Jsonvehiclesaleswwds_89_tfvsvtasucursalid_to)");
			}
			else
			{
				// Slot 188 is set when the VSvtaSucursalId range has no upper end.
				iWhereVarchar[188] = 1;
			}
			// Pattern and exact pair for VSvtaSucursal, slots 189 and 190; the pattern applies
			// only while the _sel value is blank.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV334Jsonvehiclesaleswwds_91_tfvsvtasucursal_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV333Jsonvehiclesaleswwds_90_tfvsvtasucursal))) )
			{
				AddWhere(scmdbuf, "([VSvtaSucursal] like @lV333Jsonvehiclesaleswwds_90_tfvsvtasucursal)");
			}
			else
			{
				iWhereVarchar[189] = 1;
			}
			// An exact VSvtaSucursal pick, taking precedence over the pattern above.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV334Jsonvehiclesaleswwds_91_tfvsvtasucursal_sel))) )
			{
				AddWhere(scmdbuf, "([VSvtaSucursal] = @AV334Jsonvehiclesaleswwds_91_tfvsvtasucursal_sel)");
			}
			else
			{
				iWhereVarchar[190] = 1;
			}
			// Pattern and exact pair for VSRecordId, slots 191 and 192. This is the only place
			// where VSRecordId can be matched exactly, because the dynamic filters offer it only
			// like tests.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV336Jsonvehiclesaleswwds_93_tfvsrecordid_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV335Jsonvehiclesaleswwds_92_tfvsrecordid))) )
			{
				AddWhere(scmdbuf, "([VSRecordId] like @lV335Jsonvehiclesaleswwds_92_tfvsrecordid)");
			}
			else
			{
				iWhereVarchar[191] = 1;
			}
			// Exact VSRecordId match, bound under its @AV name.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV336Jsonvehiclesaleswwds_93_tfvsrecordid_sel))) )
			{
				AddWhere(scmdbuf, "([VSRecordId] = @AV336Jsonvehiclesaleswwds_93_tfvsrecordid_sel)");
			}
			else
			{
				iWhereVarchar[192] = 1;
			}
			// Inclusive range for VSvtaEmpresaId, slots 193 and 194; each side is skipped when 0.
			if ( ! (0==AV337Jsonvehiclesaleswwds_94_tfvsvtaempresaid) )
			{
				AddWhere(scmdbuf, "([VSvtaEmpresaId] >= @AV337Jsonvehiclesaleswwds_94_tfvsvtaempresaid)");
			}
			else
			{
				iWhereVarchar[193] = 1;
			}
			// Upper end of the VSvtaEmpresaId range. With from 5 and to 5, only rows with
			// VSvtaEmpresaId equal to 5 remain.
			if ( ! (0==AV338Jsonvehiclesaleswwds_95_tfvsvtaempresaid_to) )
			{
				AddWhere(scmdbuf, "([VSvtaEmpresaId] <= @AV338Jsonvehiclesaleswwds_95_tfvsvtaempresaid_to)");
			}
			else
			{
				iWhereVarchar[194] = 1;
			}
			// Inclusive range for VSvtaVendedorId, slots 195 and 196.
			if ( ! (0==AV339Jsonvehiclesaleswwds_96_tfvsvtavendedorid) )
			{
				AddWhere(scmdbuf, "([VSvtaVendedorId] >= @AV339Jsonvehiclesaleswwds_96_tfvsvtavendedorid)");
			}
			else
			{
				iWhereVarchar[195] = 1;
			}
			// Upper end of the VSvtaVendedorId range, skipped when 0.
			if ( ! (0==AV340Jsonvehiclesaleswwds_97_tfvsvtavendedorid_to) )
			{
				AddWhere(scmdbuf, "([VSvtaVendedorId] <= @AV340Jsonvehiclesaleswwds_97_tfvsvtavendedorid_to)");
			}
			else
			{
				iWhereVarchar[196] = 1;
			}
			// Pattern and exact pair for VSvtaMarcaId, slots 197 and 198; the column is treated as
			// text here too.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV342Jsonvehiclesaleswwds_99_tfvsvtamarcaid_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV341Jsonvehiclesaleswwds_98_tfvsvtamarcaid))) )
			{
				AddWhere(scmdbuf, "([VSvtaMarcaId] like @lV341Jsonvehiclesaleswwds_98_tfvsvtamarcaid)");
			}
			else
			{
				iWhereVarchar[197] = 1;
			}
			// An exact VSvtaMarcaId pick overrides the pattern.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV342Jsonvehiclesaleswwds_99_tfvsvtamarcaid_sel))) )
			{
				AddWhere(scmdbuf, "([VSvtaMarcaId] = @AV342Jsonvehiclesaleswwds_99_tfvsvtamarcaid_sel)");
			}
			else
			{
				iWhereVarchar[198] = 1;
			}
			// Pattern and exact pair for VSvtaVin, slots 199 and 200.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV344Jsonvehiclesaleswwds_101_tfvsvtavin_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV343Jsonvehiclesaleswwds_100_tfvsvtavin))) )
			{
				AddWhere(scmdbuf, "([VSvtaVin] like @lV343Jsonvehiclesaleswwds_100_tfvsvtavin)");
			}
			else
			{
				iWhereVarchar[199] = 1;
			}
			// Exact VSvtaVin match; a _sel value made only of spaces trims to empty and counts as
			// not given.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV344Jsonvehiclesaleswwds_101_tfvsvtavin_sel))) )
			{
				AddWhere(scmdbuf, "([VSvtaVin] = @AV344Jsonvehiclesaleswwds_101_tfvsvtavin_sel)");
			}
			else
			{
				iWhereVarchar[200] = 1;
			}
			// Inclusive range for VSvtaClienteRut, slots 201 and 202, with 0 meaning that side is
			// open.
			if ( ! (0==AV345Jsonvehiclesaleswwds_102_tfvsvtaclienterut) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRut] >= @AV345Jsonvehiclesaleswwds_102_tfvsvtaclienterut)");
			}
			else
			{
				iWhereVarchar[201] = 1;
			}
			// Upper end of the VSvtaClienteRut range.
			if ( ! (0==AV346Jsonvehiclesaleswwds_103_tfvsvtaclienterut_to) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRut] <= @AV346Jsonvehiclesaleswwds_103_tfvsvtaclienterut_to)");
			}
			else
			{
				iWhereVarchar[202] = 1;
			}
			// Pattern and exact pair for VSvtaClienteRazonSocial, slots 203 and 204.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV348Jsonvehiclesaleswwds_105_tfvsvtaclienterazonsocial_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV347Jsonvehiclesaleswwds_104_tfvsvtaclienterazonsocial))) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRazonSocial] like @lV347Jsonvehiclesaleswwds_104_tfvsvtaclienterazonsocial)");
			}
			else
			{
				iWhereVarchar[203] = 1;
			}
			// Exact VSvtaClienteRazonSocial match, which overrides any pattern given with it.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV348Jsonvehiclesaleswwds_105_tfvsvtaclienterazonsocial_sel))) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRazonSocial] = @AV348Jsonvehiclesaleswwds_105_tfvsvtaclienterazonsocial_sel)");
			}
			else
			{
				iWhereVarchar[204] = 1;
			}
			// Inclusive range for the short VSvtaHomologado, slots 205 and 206. Example: from 0
			// and to 1 add only VSvtaHomologado <= 1, because a from value of 0 is skipped, so any
			// value up to 1 passes.
			if ( ! (0==AV349Jsonvehiclesaleswwds_106_tfvsvtahomologado) )
			{
				AddWhere(scmdbuf, "([VSvtaHomologado] >= @AV349Jsonvehiclesaleswwds_106_tfvsvtahomologado)");
			}
			else
			{
				iWhereVarchar[205] = 1;
			}
			// Upper end of the VSvtaHomologado range, skipped when 0.
			if ( ! (0==AV350Jsonvehiclesaleswwds_107_tfvsvtahomologado_to) )
			{
				AddWhere(scmdbuf, "([VSvtaHomologado] <= @AV350Jsonvehiclesaleswwds_107_tfvsvtahomologado_to)");
			}
			else
			{
				iWhereVarchar[206] = 1;
			}
			// The tf date filters are inclusive from and to pairs with no operator code. Each side
			// is skipped when its date is DateTime.MinValue. VSvtaFechaEntrega uses slots 207 and
			// 208. Example: both dates set to the same value D keep only rows whose
			// VSvtaFechaEntrega equals D.
			if ( ! (DateTime.MinValue==AV351Jsonvehiclesaleswwds_108_tfvsvtafechaentrega) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] >= @AV351Jsonvehiclesaleswwds_108_tfvsvtafechaentrega)");
			}
			else
			{
				iWhereVarchar[207] = 1;
			}
			// Upper end of the VSvtaFechaEntrega range; slot 208 is set when it is open.
			if ( ! (DateTime.MinValue==AV352Jsonvehiclesaleswwds_109_tfvsvtafechaentrega_to) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] <= @AV352Jsonvehiclesaleswwds_109_tfvsvtafechaentrega_to)");
			}
			else
			{
				iWhereVarchar[208] = 1;
			}
			// Inclusive range on VSvtaFechaDocumento, slots 209 and 210.
			if ( ! (DateTime.MinValue==AV353Jsonvehiclesaleswwds_110_tfvsvtafechadocumento) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] >= @AV353Jsonvehiclesaleswwds_110_tfvsvtafechadocumento)");
			}
			else
			{
				iWhereVarchar[209] = 1;
			}
			// Upper end of the VSvtaFechaDocumento range.
			if ( ! (DateTime.MinValue==AV354Jsonvehiclesaleswwds_111_tfvsvtafechadocumento_to) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] <= @AV354Jsonvehiclesaleswwds_111_tfvsvtafechadocumento_to)");
			}
			else
			{
				iWhereVarchar[210] = 1;
			}
			// Inclusive range on VSvtaClienteFechaNacimiento, slots 211 and 212.
			if ( ! (DateTime.MinValue==AV355Jsonvehiclesaleswwds_112_tfvsvtaclientefechanacimiento) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] >= @AV355Jsonvehiclesaleswwds_112_tfvsvtaclientefechanacimiento)");
			}
			else
			{
				iWhereVarchar[211] = 1;
			}
			// Upper end of the VSvtaClienteFechaNacimiento range.
			if ( ! (DateTime.MinValue==AV356Jsonvehiclesaleswwds_113_tfvsvtaclientefechanacimiento_to) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] <= @AV356Jsonvehiclesaleswwds_113_tfvsvtaclientefechanacimiento_to)");
			}
			else
			{
				iWhereVarchar[212] = 1;
			}
			// Inclusive range on VSvtaProcesoFechaEnvio, slots 213 and 214.
			if ( ! (DateTime.MinValue==AV357Jsonvehiclesaleswwds_114_tfvsvtaprocesofechaenvio) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] >= @AV357Jsonvehiclesaleswwds_114_tfvsvtaprocesofechaenvio)");
			}
			else
			{
				iWhereVarchar[213] = 1;
			}
			// Upper end of the VSvtaProcesoFechaEnvio range.
			if ( ! (DateTime.MinValue==AV358Jsonvehiclesaleswwds_115_tfvsvtaprocesofechaenvio_to) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] <= @AV358Jsonvehiclesaleswwds_115_tfvsvtaprocesofechaenvio_to)");
			}
			else
			{
				iWhereVarchar[214] = 1;
			}
			// Inclusive range on VSvtaReversaFechaDocumento, slots 215 and 216.
			if ( ! (DateTime.MinValue==AV359Jsonvehiclesaleswwds_116_tfvsvtareversafechadocumento) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] >= @AV359Jsonvehiclesaleswwds_116_tfvsvtareversafechadocumento)");
			}
			else
			{
				iWhereVarchar[215] = 1;
			}
			// Upper end of the VSvtaReversaFechaDocumento range.
			if ( ! (DateTime.MinValue==AV360Jsonvehiclesaleswwds_117_tfvsvtareversafechadocumento_to) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] <= @AV360Jsonvehiclesaleswwds_117_tfvsvtareversafechadocumento_to)");
			}
			else
			{
				iWhereVarchar[216] = 1;
			}
			// Inclusive range on VSvtaCargaFecha, slots 217 and 218.
			if ( ! (DateTime.MinValue==AV361Jsonvehiclesaleswwds_118_tfvsvtacargafecha) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] >= @AV361Jsonvehiclesaleswwds_118_tfvsvtacargafecha)");
			}
			else
			{
				iWhereVarchar[217] = 1;
			}
			// Upper end of the VSvtaCargaFecha range.
			if ( ! (DateTime.MinValue==AV362Jsonvehiclesaleswwds_119_tfvsvtacargafecha_to) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] <= @AV362Jsonvehiclesaleswwds_119_tfvsvtacargafecha_to)");
			}
			else
			{
				iWhereVarchar[218] = 1;
			}
			// Pattern and exact pair for VSvtaCargaHora, slots 219 and 220, compared as text like
			// every other VSvtaCargaHora test.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV364Jsonvehiclesaleswwds_121_tfvsvtacargahora_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV363Jsonvehiclesaleswwds_120_tfvsvtacargahora))) ) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaHora] like @lV363Jsonvehiclesaleswwds_120_tfvsvtacargahora)");
			}
			else
			{
				iWhereVarchar[219] = 1;
			}
			// Exact VSvtaCargaHora pick; it is the last candidate condition of the method.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV364Jsonvehiclesaleswwds_121_tfvsvtacargahora_sel))) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaHora] = @AV364Jsonvehiclesaleswwds_121_tfvsvtacargahora_sel)");
			}
			else
			{
				// Slot 220 is the final index, which is why the flag array holds 221 entries.
				iWhereVarchar[220] = 1;
			}
			// The buffered conditions go straight after FROM [JsonVehicleSales]. When no test
			// passed, AddWhere was never called, the buffer is empty, and the statement reads
			// every row of the table.
			sWhereString = sWhereString + scmdbuf.ToString();
			// Sorting must come after every condition, so this is appended last. Rows that share a
			// VSvtaClienteRazonSocial value come back in no order fixed by this statement.
			sWhereString = sWhereString + " ORDER BY [VSvtaClienteRazonSocial]";
			// Index 0 carries the complete SQL text, including the head, the conditions and the
			// sort.
			GXv_Object1[0] = sWhereString;
			// Index 1 carries the flags, whose slot order matches the order of the tests above.
			GXv_Object1[1] = iWhereVarchar;
			// Each call returns a fresh array and fresh flags, so two calls never share state.
			return GXv_Object1 ;
		}

	}

}
