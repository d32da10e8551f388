/*
 * Builds, at run time, the SQL text for a paged read of the JsonSparePartsSales table, choosing
 * which WHERE clauses and which ORDER BY to include from the caller's filter values. The method
 * checks three dynamic filter slots, each made of a selector code, an operator number and
 * per-column values, with the second and third slots gated by their own enabled flags. It then
 * checks per-column text, exact-value and range filters. Each candidate clause that passes goes to
 * AddWhere, which collects it in a StringBuilder, and each one that fails sets a flag at that
 * clause's fixed index in a short array. A sort code and a direction pick one ORDER BY, an
 * OFFSET/FETCH suffix is appended, and the SQL string and the flag array are returned together.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs
{
    public partial class jsonsparepartssalesww__default : DataStoreHelperBase, IDataStoreHelper
    {
		protected Object[] conditional_H005P2( IGxContext context ,
		                                       string AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1 ,
		                                       short AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 ,
		                                       string AV195Jsonsparepartssaleswwds_3_tbcountry1 ,
		                                       string AV196Jsonsparepartssaleswwds_4_ccsgrupoid1 ,
		                                       string AV197Jsonsparepartssaleswwds_5_spsrecordid1 ,
		                                       long AV198Jsonsparepartssaleswwds_6_spsvtasucursalid1 ,
		                                       short AV199Jsonsparepartssaleswwds_7_spsvtahomologado1 ,
		                                       DateTime AV200Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1 ,
		                                       DateTime AV201Jsonsparepartssaleswwds_9_spsvtaprocesofechaenvio_to1 ,
		                                       DateTime AV202Jsonsparepartssaleswwds_10_spsvtafechafacturacion1 ,
		                                       DateTime AV203Jsonsparepartssaleswwds_11_spsvtafechafacturacion_to1 ,
		                                       DateTime AV204Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1 ,
		                                       DateTime AV205Jsonsparepartssaleswwds_13_spsvtaclientefechanacimiento_to1 ,
		                                       DateTime AV206Jsonsparepartssaleswwds_14_spsvtacargafecha1 ,
		                                       DateTime AV207Jsonsparepartssaleswwds_15_spsvtacargafecha_to1 ,
		                                       string AV208Jsonsparepartssaleswwds_16_spsvtacargahora1 ,
		                                       bool AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 ,
		                                       string AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2 ,
		                                       short AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 ,
		                                       string AV212Jsonsparepartssaleswwds_20_tbcountry2 ,
		                                       string AV213Jsonsparepartssaleswwds_21_ccsgrupoid2 ,
		                                       string AV214Jsonsparepartssaleswwds_22_spsrecordid2 ,
		                                       long AV215Jsonsparepartssaleswwds_23_spsvtasucursalid2 ,
		                                       short AV216Jsonsparepartssaleswwds_24_spsvtahomologado2 ,
		                                       DateTime AV217Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2 ,
		                                       DateTime AV218Jsonsparepartssaleswwds_26_spsvtaprocesofechaenvio_to2 ,
		                                       DateTime AV219Jsonsparepartssaleswwds_27_spsvtafechafacturacion2 ,
		                                       DateTime AV220Jsonsparepartssaleswwds_28_spsvtafechafacturacion_to2 ,
		                                       DateTime AV221Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2 ,
		                                       DateTime AV222Jsonsparepartssaleswwds_30_spsvtaclientefechanacimiento_to2 ,
		                                       DateTime AV223Jsonsparepartssaleswwds_31_spsvtacargafecha2 ,
		                                       DateTime AV224Jsonsparepartssaleswwds_32_spsvtacargafecha_to2 ,
		                                       string AV225Jsonsparepartssaleswwds_33_spsvtacargahora2 ,
		                                       bool AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 ,
		                                       string AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3 ,
		                                       short AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 ,
		                                       string AV229Jsonsparepartssaleswwds_37_tbcountry3 ,
		                                       string AV230Jsonsparepartssaleswwds_38_ccsgrupoid3 ,
		                                       string AV231Jsonsparepartssaleswwds_39_spsrecordid3 ,
		                                       long AV232Jsonsparepartssaleswwds_40_spsvtasucursalid3 ,
		                                       short AV233Jsonsparepartssaleswwds_41_spsvtahomologado3 ,
		                                       DateTime AV234Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3 ,
		                                       DateTime AV235Jsonsparepartssaleswwds_43_spsvtaprocesofechaenvio_to3 ,
		                                       DateTime AV236Jsonsparepartssaleswwds_44_spsvtafechafacturacion3 ,
		                                       DateTime AV237Jsonsparepartssaleswwds_45_spsvtafechafacturacion_to3 ,
		                                       DateTime AV238Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3 ,
		                                       DateTime AV239Jsonsparepartssaleswwds_47_spsvtaclientefechanacimiento_to3 ,
		                                       DateTime AV240Jsonsparepartssaleswwds_48_spsvtacargafecha3 ,
		                                       DateTime AV241Jsonsparepartssaleswwds_49_spsvtacargafecha_to3 ,
		                                       string AV242Jsonsparepartssaleswwds_50_spsvtacargahora3 ,
		                                       string AV244Jsonsparepartssaleswwds_52_tftbcountry_sel ,
		                                       string AV243Jsonsparepartssaleswwds_51_tftbcountry ,
		                                       string AV246Jsonsparepartssaleswwds_54_tfccsgrupoid_sel ,
		                                       string AV245Jsonsparepartssaleswwds_53_tfccsgrupoid ,
		                                       string AV248Jsonsparepartssaleswwds_56_tfspsrecordid_sel ,
		                                       string AV247Jsonsparepartssaleswwds_55_tfspsrecordid ,
		                                       long AV249Jsonsparepartssaleswwds_57_tfspsvtasucursalid ,
		                                       long AV250Jsonsparepartssaleswwds_58_tfspsvtasucursalid_to ,
		                                       short AV251Jsonsparepartssaleswwds_59_tfspsvtahomologado ,
		                                       short AV252Jsonsparepartssaleswwds_60_tfspsvtahomologado_to ,
		                                       DateTime AV253Jsonsparepartssaleswwds_61_tfspsvtaprocesofechaenvio ,
		                                       DateTime AV254Jsonsparepartssaleswwds_62_tfspsvtaprocesofechaenvio_to ,
		                                       DateTime AV255Jsonsparepartssaleswwds_63_tfspsvtafechafacturacion ,
		                                       DateTime AV256Jsonsparepartssaleswwds_64_tfspsvtafechafacturacion_to ,
		                                       DateTime AV257Jsonsparepartssaleswwds_65_tfspsvtaclientefechanacimiento ,
		                                       DateTime AV258Jsonsparepartssaleswwds_66_tfspsvtaclientefechanacimiento_to ,
		                                       DateTime AV259Jsonsparepartssaleswwds_67_tfspsvtacargafecha ,
		                                       DateTime AV260Jsonsparepartssaleswwds_68_tfspsvtacargafecha_to ,
		                                       string AV262Jsonsparepartssaleswwds_70_tfspsvtacargahora_sel ,
		                                       string AV261Jsonsparepartssaleswwds_69_tfspsvtacargahora ,
		                                       string A1tbCountry ,
		                                       string A2VELRANEXGrupoID ,
		                                       string A10SPSRecordId ,
		                                       long A11SPSvtaSucursalId ,
		                                       short A1176SPSvtaHomologado ,
		                                       DateTime A321SPSvtaProcesoFechaEnvio ,
		                                       DateTime A162SPSvtaFechaFacturacion ,
		                                       DateTime A171SPSvtaClienteFechaNacimiento ,
		                                       DateTime A1174SPSvtaCargaFecha ,
		                                       string A1175SPSvtaCargaHora ,
		                                       short AV14OrderedBy ,
		                                       bool AV15OrderedDsc )
		{
			   // Starts empty. If every check below fails, it stays empty and the query has no
			   // WHERE part, so it returns every row of the table, limited only by the paging
			   // suffix.
			   StringBuilder sWhereString = new StringBuilder( );
			   string scmdbuf ;
			   // C# zero-fills the array, so an index keeps 0 unless its else branch runs. The
			   // indices follow the order of the checks: 0–33 belong to dynamic slot one, 34–67 to
			   // slot two, 68–101 to slot three and 102–121 to the column filters. Adding,
			   // removing or reordering a check shifts every later index, so the values the caller
			   // supplies have to stay in step with this numbering.
			   short[] GXv_int2 = new short[125] ;
			   // Holds the result pair that is returned: the SQL text at index 0 and the flag
			   // array at index 1.
			   Object[] GXv_Object3 = new Object[2] ;
			   // Starts empty, but the if/else chain near the end always appends exactly one
			   // branch, so the final text always carries an ORDER BY. T-SQL's OFFSET ... FETCH
			   // syntax appended at the end is only valid after an ORDER BY.
			   string sOrderString = "" ;
			   // The select list is the same whatever filters or sort are chosen; only the WHERE
			   // and ORDER BY parts vary. It names 35 columns, and the last ten are the ten
			   // columns that the filters and sort codes below work on.
			   scmdbuf = "SELECT  [SPSvtaContactoFono], [SPSvtaContactoNombres], [SPSvtaContactoMaterno], [SPSvtaContactoPaterno], [SPSvtaClienteFonoCelular], [SPSvtaClienteFonoParticular], [SPSvtaClienteFonoComercial], [SPSvtaClienteDireccion], [SPSvtaClienteCiudad], [SPSvtaClienteComuna], [SPSvtaClienteMail], [SPSvtaClienteSexo], [SPSvtaClienteNombres], [SPSvtaClienteMaterno], [SPSvtaClientePaterno], [SPSvtaClienteRazonSocial], [SPSvtaClienteRutDigVer], [SPSvtaClienteRut], [SPSvtaNumeroDocumento], [SPSvtaTipoDocumento], [SPSvtaMontoTotal], [SPSvtaSucursalComuna], [SPSvtaSucursal], [SPSvtaEmpresa], [SPSvtaEmpresaId], [SPSvtaCargaHora], [SPSvtaCargaFecha], [SPSvtaClienteFechaNacimiento], [SPSvtaFechaFacturacion], [SPSvtaProcesoFechaEnvio], [SPSvtaHomologado], [SPSvtaSucursalId], [SPSRecordId], [VELRANEXGrupoID], [tbCountry]" ;
			   // Square brackets quote identifiers in T-SQL. The WHERE, ORDER BY and paging text
			   // is appended after this FROM clause in that order at the end.
			   scmdbuf = scmdbuf + " FROM [JsonSparePartsSales]";
			   // Slot one has no enabled flag, unlike slots two and three, so it is checked on
			   // every call. A clause needs three things: the selector equals the literal column
			   // code (StrCmp result 0), the operator number matches, and the value is non-blank
			   // after RTrim, so an all-spaces value counts as empty. Example: selector
			   // "TBCOUNTRY", operator 0 and value "CL  " trim to "CL", so this clause is added,
			   // index 0 stays 0, and index 1 is set by the next check.
			   if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV195Jsonsparepartssaleswwds_3_tbcountry1))) ) )
			   {
				  // Operator 0 on a text column uses the placeholder as the whole LIKE pattern.
				  // The placeholder is @lV-prefixed while comparison clauses use @AV-prefixed
				  // names, so the value bound here is a separate parameter from the raw AV
				  // argument tested above.
				  AddWhere(sWhereString, "([tbCountry] like @lV195Jsonsparepartssaleswwds_3_tbcountry1)");
			   }
			   else
			   {
				  // Index 0 set: the operator-0 tbCountry clause for slot one is not in the SQL.
				  // This happens when the selector, the operator or the value fails, for example
				  // when the selector names another column.
				  GXv_int2[0] = 1 ;
			   }
			   // Operator 1 on a text column differs from operator 0 only by the '%' that the SQL
			   // puts in front of the parameter, so a match may begin anywhere in the column. If
			   // "CL" were bound unchanged, the pattern would be '%CL' and would match values
			   // ending in CL; any trailing wildcard has to come from the bound value itself.
			   if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV195Jsonsparepartssaleswwds_3_tbcountry1))) ) )
			   {
				  // T-SQL's + joins the literal '%' and the parameter into one pattern on the
				  // server, so the parameter value itself carries no leading wildcard.
				  AddWhere(sWhereString, "([tbCountry] like '%' + @lV195Jsonsparepartssaleswwds_3_tbcountry1)");
			   }
			   else
			   {
				  // A given operator number matches at most one of the two text checks, so at most
				  // one of indices 0 and 1 stays 0. An operator such as 2 or 3 with the TBCOUNTRY
				  // selector sets both flags and adds no tbCountry filter.
				  GXv_int2[1] = 1 ;
			   }
			   // The selector code "CCSGRUPOID" maps to the column VELRANEXGrupoID, so selector
			   // codes are matched as these literal strings and not derived from column names.
			   // Renaming the column would not change the code a caller must send.
			   if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV196Jsonsparepartssaleswwds_4_ccsgrupoid1))) ) )
			   {
				  AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV196Jsonsparepartssaleswwds_4_ccsgrupoid1)");
			   }
			   else
			   {
				  // Index 2 set: the operator-0 VELRANEXGrupoID clause for slot one is not in the
				  // SQL.
				  GXv_int2[2] = 1 ;
			   }
			   if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV196Jsonsparepartssaleswwds_4_ccsgrupoid1))) ) )
			   {
				  // Same leading-'%' form as the tbCountry clause above; whether the pattern also
				  // ends in a wildcard depends on the bound @lV196 value.
				  AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV196Jsonsparepartssaleswwds_4_ccsgrupoid1)");
			   }
			   else
			   {
				  GXv_int2[3] = 1 ;
			   }
			   // SPSRecordId is the third text column in slot one and follows the same
			   // two-operator layout, at indices 4 and 5.
			   if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSRECORDID") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV197Jsonsparepartssaleswwds_5_spsrecordid1))) ) )
			   {
				  AddWhere(sWhereString, "([SPSRecordId] like @lV197Jsonsparepartssaleswwds_5_spsrecordid1)");
			   }
			   else
			   {
				  GXv_int2[4] = 1 ;
			   }
			   if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSRECORDID") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV197Jsonsparepartssaleswwds_5_spsrecordid1))) ) )
			   {
				  AddWhere(sWhereString, "([SPSRecordId] like '%' + @lV197Jsonsparepartssaleswwds_5_spsrecordid1)");
			   }
			   else
			   {
				  GXv_int2[5] = 1 ;
			   }
			   // Numeric columns accept three operators: 0 is less-than, 1 is equals and 2 is
			   // greater-than. A value of 0 counts as "no value", so this slot can never filter on
			   // a SucursalId of zero or compare against zero. Example: value 15 with operator 2
			   // sets indices 6 and 7 and leaves index 8 at 0, so only "[SPSvtaSucursalId] >
			   // @AV198..." is added.
			   if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV198Jsonsparepartssaleswwds_6_spsvtasucursalid1) ) )
			   {
				  // Comparison clauses bind the AV-named argument directly as the placeholder,
				  // unlike the LIKE clauses with their @lV names.
				  AddWhere(sWhereString, "([SPSvtaSucursalId] < @AV198Jsonsparepartssaleswwds_6_spsvtasucursalid1)");
			   }
			   else
			   {
				  GXv_int2[6] = 1 ;
			   }
			   if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV198Jsonsparepartssaleswwds_6_spsvtasucursalid1) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaSucursalId] = @AV198Jsonsparepartssaleswwds_6_spsvtasucursalid1)");
			   }
			   else
			   {
				  GXv_int2[7] = 1 ;
			   }
			   // Operator 3, which gives a range for date columns, has no numeric counterpart
			   // here, so operator 3 with this selector sets indices 6–8 and filters nothing.
			   if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV198Jsonsparepartssaleswwds_6_spsvtasucursalid1) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaSucursalId] > @AV198Jsonsparepartssaleswwds_6_spsvtasucursalid1)");
			   }
			   else
			   {
				  GXv_int2[8] = 1 ;
			   }
			   // SPSvtaHomologado is a short and uses the same three operators and the same
			   // zero-means-unset rule, so "= 0", "< 0" and "> 0" cannot be requested here. Its
			   // indices are 9–11.
			   if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAHOMOLOGADO") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV199Jsonsparepartssaleswwds_7_spsvtahomologado1) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaHomologado] < @AV199Jsonsparepartssaleswwds_7_spsvtahomologado1)");
			   }
			   else
			   {
				  GXv_int2[9] = 1 ;
			   }
			   if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAHOMOLOGADO") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV199Jsonsparepartssaleswwds_7_spsvtahomologado1) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaHomologado] = @AV199Jsonsparepartssaleswwds_7_spsvtahomologado1)");
			   }
			   else
			   {
				  GXv_int2[10] = 1 ;
			   }
			   if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAHOMOLOGADO") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV199Jsonsparepartssaleswwds_7_spsvtahomologado1) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaHomologado] > @AV199Jsonsparepartssaleswwds_7_spsvtahomologado1)");
			   }
			   else
			   {
				  GXv_int2[11] = 1 ;
			   }
			   // Date columns treat DateTime.MinValue as "no value". They take the three
			   // comparison operators 0–2 plus operator 3, a range that can produce up to two
			   // clauses. Each date column therefore owns five consecutive indices, here 12–16.
			   if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV200Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] < @AV200Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1)");
			   }
			   else
			   {
				  GXv_int2[12] = 1 ;
			   }
			   if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV200Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] = @AV200Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1)");
			   }
			   else
			   {
				  GXv_int2[13] = 1 ;
			   }
			   if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV200Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] > @AV200Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1)");
			   }
			   else
			   {
				  GXv_int2[14] = 1 ;
			   }
			   // Operator 3 makes the main date an inclusive lower bound. This check and the next
			   // one are independent, so a range can be one-sided.
			   if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV200Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] >= @AV200Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1)");
			   }
			   else
			   {
				  GXv_int2[15] = 1 ;
			   }
			   // The upper bound comes from the separate "_to" argument and is also inclusive.
			   // Example: with operator 3, a lower date D1 and a "_to" of DateTime.MinValue, only
			   // ">= D1" is added, index 15 stays 0 and index 16 is set. If both dates are given
			   // and D1 is later than D2, both clauses are added and no row can satisfy them.
			   if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV201Jsonsparepartssaleswwds_9_spsvtaprocesofechaenvio_to1) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] <= @AV201Jsonsparepartssaleswwds_9_spsvtaprocesofechaenvio_to1)");
			   }
			   else
			   {
				  GXv_int2[16] = 1 ;
			   }
			   // SPSvtaFechaFacturacion repeats the five-candidate date layout at indices 17–21:
			   // three comparison operators, then the operator-3 lower and upper bounds.
			   if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV202Jsonsparepartssaleswwds_10_spsvtafechafacturacion1) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaFechaFacturacion] < @AV202Jsonsparepartssaleswwds_10_spsvtafechafacturacion1)");
			   }
			   else
			   {
				  GXv_int2[17] = 1 ;
			   }
			   if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV202Jsonsparepartssaleswwds_10_spsvtafechafacturacion1) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaFechaFacturacion] = @AV202Jsonsparepartssaleswwds_10_spsvtafechafacturacion1)");
			   }
			   else
			   {
				  GXv_int2[18] = 1 ;
			   }
			   if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV202Jsonsparepartssaleswwds_10_spsvtafechafacturacion1) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaFechaFacturacion] > @AV202Jsonsparepartssaleswwds_10_spsvtafechafacturacion1)");
			   }
			   else
			   {
				  GXv_int2[19] = 1 ;
			   }
			   // Lower bound of the operator-3 range on the invoicing date (index 20); it needs
			   // only the main date to be set.
			   if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV202Jsonsparepartssaleswwds_10_spsvtafechafacturacion1) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaFechaFacturacion] >= @AV202Jsonsparepartssaleswwds_10_spsvtafechafacturacion1)");
			   }
			   else
			   {
				  GXv_int2[20] = 1 ;
			   }
			   // Upper bound of the operator-3 range on the invoicing date (index 21); it is
			   // tested against the "_to" argument alone, independent of the check above.
			   if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV203Jsonsparepartssaleswwds_11_spsvtafechafacturacion_to1) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaFechaFacturacion] <= @AV203Jsonsparepartssaleswwds_11_spsvtafechafacturacion_to1)");
			   }
			   else
			   {
				  GXv_int2[21] = 1 ;
			   }
			   // SPSvtaClienteFechaNacimiento uses the same date layout at indices 22–26, with
			   // DateTime.MinValue again meaning no value for both the main and the "_to"
			   // argument.
			   if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV204Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] < @AV204Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1)");
			   }
			   else
			   {
				  GXv_int2[22] = 1 ;
			   }
			   if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV204Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] = @AV204Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1)");
			   }
			   else
			   {
				  GXv_int2[23] = 1 ;
			   }
			   if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV204Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] > @AV204Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1)");
			   }
			   else
			   {
				  GXv_int2[24] = 1 ;
			   }
			   if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV204Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] >= @AV204Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1)");
			   }
			   else
			   {
				  GXv_int2[25] = 1 ;
			   }
			   if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV205Jsonsparepartssaleswwds_13_spsvtaclientefechanacimiento_to1) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] <= @AV205Jsonsparepartssaleswwds_13_spsvtaclientefechanacimiento_to1)");
			   }
			   else
			   {
				  GXv_int2[26] = 1 ;
			   }
			   // SPSvtaCargaFecha is the last date column of slot one and takes indices 27–31.
			   if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACARGAFECHA") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV206Jsonsparepartssaleswwds_14_spsvtacargafecha1) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaCargaFecha] < @AV206Jsonsparepartssaleswwds_14_spsvtacargafecha1)");
			   }
			   else
			   {
				  GXv_int2[27] = 1 ;
			   }
			   if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACARGAFECHA") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV206Jsonsparepartssaleswwds_14_spsvtacargafecha1) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaCargaFecha] = @AV206Jsonsparepartssaleswwds_14_spsvtacargafecha1)");
			   }
			   else
			   {
				  GXv_int2[28] = 1 ;
			   }
			   if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACARGAFECHA") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV206Jsonsparepartssaleswwds_14_spsvtacargafecha1) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaCargaFecha] > @AV206Jsonsparepartssaleswwds_14_spsvtacargafecha1)");
			   }
			   else
			   {
				  GXv_int2[29] = 1 ;
			   }
			   if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACARGAFECHA") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV206Jsonsparepartssaleswwds_14_spsvtacargafecha1) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaCargaFecha] >= @AV206Jsonsparepartssaleswwds_14_spsvtacargafecha1)");
			   }
			   else
			   {
				  GXv_int2[30] = 1 ;
			   }
			   // Inclusive upper bound for the load-date range. As with the other ranges, it is
			   // added even when the lower bound was left at DateTime.MinValue.
			   if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACARGAFECHA") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV207Jsonsparepartssaleswwds_15_spsvtacargafecha_to1) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaCargaFecha] <= @AV207Jsonsparepartssaleswwds_15_spsvtacargafecha_to1)");
			   }
			   else
			   {
				  GXv_int2[31] = 1 ;
			   }
			   // SPSvtaCargaHora is compared as text, so it gets only the two LIKE operators, at
			   // indices 32–33, even though it comes right after a date column. Slot one ends
			   // here, having used 34 indices.
			   if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACARGAHORA") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV208Jsonsparepartssaleswwds_16_spsvtacargahora1))) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaCargaHora] like @lV208Jsonsparepartssaleswwds_16_spsvtacargahora1)");
			   }
			   else
			   {
				  GXv_int2[32] = 1 ;
			   }
			   if ( ( StringUtil.StrCmp(AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1, "SPSVTACARGAHORA") == 0 ) && ( AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV208Jsonsparepartssaleswwds_16_spsvtacargahora1))) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaCargaHora] like '%' + @lV208Jsonsparepartssaleswwds_16_spsvtacargahora1)");
			   }
			   else
			   {
				  GXv_int2[33] = 1 ;
			   }
			   // Slot two repeats slot one's 34 checks with its own arguments, each guarded first
			   // by AV209. When that flag is false, every condition fails and indices 34–67 are
			   // all set, whatever the selector, operator and values hold. Example: enabled true,
			   // selector "TBCOUNTRY", operator 0 and value "AR" add this clause and leave index
			   // 34 at 0.
			   if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Jsonsparepartssaleswwds_20_tbcountry2))) ) )
			   {
				  // The placeholder carries slot two's own argument name, so slots that select the
				  // same column bind separate values. With TBCOUNTRY in slot one (operator 0) and
				  // in slot two (operator 1), both tbCountry clauses are added to sWhereString.
				  AddWhere(sWhereString, "([tbCountry] like @lV212Jsonsparepartssaleswwds_20_tbcountry2)");
			   }
			   else
			   {
				  // Index 34 set; the offset from slot one's index 0 is always 34, so slot two's
				  // clause k sits at index k + 34.
				  GXv_int2[34] = 1 ;
			   }
			   if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Jsonsparepartssaleswwds_20_tbcountry2))) ) )
			   {
				  AddWhere(sWhereString, "([tbCountry] like '%' + @lV212Jsonsparepartssaleswwds_20_tbcountry2)");
			   }
			   else
			   {
				  GXv_int2[35] = 1 ;
			   }
			   // The CCSGRUPOID code again selects the VELRANEXGrupoID column, now for slot two at
			   // indices 36–37.
			   if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV213Jsonsparepartssaleswwds_21_ccsgrupoid2))) ) )
			   {
				  AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV213Jsonsparepartssaleswwds_21_ccsgrupoid2)");
			   }
			   else
			   {
				  GXv_int2[36] = 1 ;
			   }
			   if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV213Jsonsparepartssaleswwds_21_ccsgrupoid2))) ) )
			   {
				  AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV213Jsonsparepartssaleswwds_21_ccsgrupoid2)");
			   }
			   else
			   {
				  GXv_int2[37] = 1 ;
			   }
			   if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSRECORDID") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV214Jsonsparepartssaleswwds_22_spsrecordid2))) ) )
			   {
				  AddWhere(sWhereString, "([SPSRecordId] like @lV214Jsonsparepartssaleswwds_22_spsrecordid2)");
			   }
			   else
			   {
				  GXv_int2[38] = 1 ;
			   }
			   if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSRECORDID") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV214Jsonsparepartssaleswwds_22_spsrecordid2))) ) )
			   {
				  AddWhere(sWhereString, "([SPSRecordId] like '%' + @lV214Jsonsparepartssaleswwds_22_spsrecordid2)");
			   }
			   else
			   {
				  GXv_int2[39] = 1 ;
			   }
			   // Numeric checks in slot two keep slot one's rules: operators 0, 1 and 2 mean <, =
			   // and >, and 0 in AV215 means no value. Indices are 40–42.
			   if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV215Jsonsparepartssaleswwds_23_spsvtasucursalid2) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaSucursalId] < @AV215Jsonsparepartssaleswwds_23_spsvtasucursalid2)");
			   }
			   else
			   {
				  GXv_int2[40] = 1 ;
			   }
			   if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV215Jsonsparepartssaleswwds_23_spsvtasucursalid2) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaSucursalId] = @AV215Jsonsparepartssaleswwds_23_spsvtasucursalid2)");
			   }
			   else
			   {
				  GXv_int2[41] = 1 ;
			   }
			   if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV215Jsonsparepartssaleswwds_23_spsvtasucursalid2) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaSucursalId] > @AV215Jsonsparepartssaleswwds_23_spsvtasucursalid2)");
			   }
			   else
			   {
				  GXv_int2[42] = 1 ;
			   }
			   // Homologado in slot two is at indices 43–45; any operator outside 0–2 sets all
			   // three.
			   if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAHOMOLOGADO") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV216Jsonsparepartssaleswwds_24_spsvtahomologado2) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaHomologado] < @AV216Jsonsparepartssaleswwds_24_spsvtahomologado2)");
			   }
			   else
			   {
				  GXv_int2[43] = 1 ;
			   }
			   if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAHOMOLOGADO") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV216Jsonsparepartssaleswwds_24_spsvtahomologado2) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaHomologado] = @AV216Jsonsparepartssaleswwds_24_spsvtahomologado2)");
			   }
			   else
			   {
				  GXv_int2[44] = 1 ;
			   }
			   if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAHOMOLOGADO") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV216Jsonsparepartssaleswwds_24_spsvtahomologado2) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaHomologado] > @AV216Jsonsparepartssaleswwds_24_spsvtahomologado2)");
			   }
			   else
			   {
				  GXv_int2[45] = 1 ;
			   }
			   // Date checks in slot two use the same five-candidate layout, starting here with
			   // SPSvtaProcesoFechaEnvio at indices 46–50.
			   if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV217Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] < @AV217Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2)");
			   }
			   else
			   {
				  GXv_int2[46] = 1 ;
			   }
			   if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV217Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] = @AV217Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2)");
			   }
			   else
			   {
				  GXv_int2[47] = 1 ;
			   }
			   if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV217Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] > @AV217Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2)");
			   }
			   else
			   {
				  GXv_int2[48] = 1 ;
			   }
			   // Operator-3 lower bound for slot two's send-process date range; it needs only
			   // AV217 to be set.
			   if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV217Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] >= @AV217Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2)");
			   }
			   else
			   {
				  GXv_int2[49] = 1 ;
			   }
			   // Operator-3 upper bound from AV218; like slot one, it is independent of the
			   // lower-bound check.
			   if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV218Jsonsparepartssaleswwds_26_spsvtaprocesofechaenvio_to2) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] <= @AV218Jsonsparepartssaleswwds_26_spsvtaprocesofechaenvio_to2)");
			   }
			   else
			   {
				  GXv_int2[50] = 1 ;
			   }
			   // SPSvtaFechaFacturacion in slot two, indices 51–55.
			   if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV219Jsonsparepartssaleswwds_27_spsvtafechafacturacion2) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaFechaFacturacion] < @AV219Jsonsparepartssaleswwds_27_spsvtafechafacturacion2)");
			   }
			   else
			   {
				  GXv_int2[51] = 1 ;
			   }
			   if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV219Jsonsparepartssaleswwds_27_spsvtafechafacturacion2) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaFechaFacturacion] = @AV219Jsonsparepartssaleswwds_27_spsvtafechafacturacion2)");
			   }
			   else
			   {
				  GXv_int2[52] = 1 ;
			   }
			   if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV219Jsonsparepartssaleswwds_27_spsvtafechafacturacion2) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaFechaFacturacion] > @AV219Jsonsparepartssaleswwds_27_spsvtafechafacturacion2)");
			   }
			   else
			   {
				  GXv_int2[53] = 1 ;
			   }
			   if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV219Jsonsparepartssaleswwds_27_spsvtafechafacturacion2) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaFechaFacturacion] >= @AV219Jsonsparepartssaleswwds_27_spsvtafechafacturacion2)");
			   }
			   else
			   {
				  GXv_int2[54] = 1 ;
			   }
			   if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV220Jsonsparepartssaleswwds_28_spsvtafechafacturacion_to2) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaFechaFacturacion] <= @AV220Jsonsparepartssaleswwds_28_spsvtafechafacturacion_to2)");
			   }
			   else
			   {
				  GXv_int2[55] = 1 ;
			   }
			   // SPSvtaClienteFechaNacimiento in slot two, indices 56–60.
			   if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV221Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] < @AV221Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2)");
			   }
			   else
			   {
				  GXv_int2[56] = 1 ;
			   }
			   if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV221Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] = @AV221Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2)");
			   }
			   else
			   {
				  GXv_int2[57] = 1 ;
			   }
			   if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV221Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] > @AV221Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2)");
			   }
			   else
			   {
				  GXv_int2[58] = 1 ;
			   }
			   if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV221Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] >= @AV221Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2)");
			   }
			   else
			   {
				  GXv_int2[59] = 1 ;
			   }
			   if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV222Jsonsparepartssaleswwds_30_spsvtaclientefechanacimiento_to2) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] <= @AV222Jsonsparepartssaleswwds_30_spsvtaclientefechanacimiento_to2)");
			   }
			   else
			   {
				  GXv_int2[60] = 1 ;
			   }
			   // SPSvtaCargaFecha in slot two, indices 61–65.
			   if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACARGAFECHA") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV223Jsonsparepartssaleswwds_31_spsvtacargafecha2) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaCargaFecha] < @AV223Jsonsparepartssaleswwds_31_spsvtacargafecha2)");
			   }
			   else
			   {
				  GXv_int2[61] = 1 ;
			   }
			   if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACARGAFECHA") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV223Jsonsparepartssaleswwds_31_spsvtacargafecha2) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaCargaFecha] = @AV223Jsonsparepartssaleswwds_31_spsvtacargafecha2)");
			   }
			   else
			   {
				  GXv_int2[62] = 1 ;
			   }
			   if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACARGAFECHA") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV223Jsonsparepartssaleswwds_31_spsvtacargafecha2) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaCargaFecha] > @AV223Jsonsparepartssaleswwds_31_spsvtacargafecha2)");
			   }
			   else
			   {
				  GXv_int2[63] = 1 ;
			   }
			   if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACARGAFECHA") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV223Jsonsparepartssaleswwds_31_spsvtacargafecha2) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaCargaFecha] >= @AV223Jsonsparepartssaleswwds_31_spsvtacargafecha2)");
			   }
			   else
			   {
				  GXv_int2[64] = 1 ;
			   }
			   if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACARGAFECHA") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV224Jsonsparepartssaleswwds_32_spsvtacargafecha_to2) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaCargaFecha] <= @AV224Jsonsparepartssaleswwds_32_spsvtacargafecha_to2)");
			   }
			   else
			   {
				  GXv_int2[65] = 1 ;
			   }
			   // SPSvtaCargaHora in slot two: two LIKE operators at indices 66–67, which end slot
			   // two's block.
			   if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACARGAHORA") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV225Jsonsparepartssaleswwds_33_spsvtacargahora2))) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaCargaHora] like @lV225Jsonsparepartssaleswwds_33_spsvtacargahora2)");
			   }
			   else
			   {
				  GXv_int2[66] = 1 ;
			   }
			   if ( AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2, "SPSVTACARGAHORA") == 0 ) && ( AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV225Jsonsparepartssaleswwds_33_spsvtacargahora2))) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaCargaHora] like '%' + @lV225Jsonsparepartssaleswwds_33_spsvtacargahora2)");
			   }
			   else
			   {
				  GXv_int2[67] = 1 ;
			   }
			   // Slot three is gated only by its own flag AV226 and does not test slot two's flag,
			   // so slot three can add clauses while slot two is disabled. Its 34 candidates use
			   // indices 68–101, offset by 68 from slot one's.
			   if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV229Jsonsparepartssaleswwds_37_tbcountry3))) ) )
			   {
				  AddWhere(sWhereString, "([tbCountry] like @lV229Jsonsparepartssaleswwds_37_tbcountry3)");
			   }
			   else
			   {
				  GXv_int2[68] = 1 ;
			   }
			   if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV229Jsonsparepartssaleswwds_37_tbcountry3))) ) )
			   {
				  AddWhere(sWhereString, "([tbCountry] like '%' + @lV229Jsonsparepartssaleswwds_37_tbcountry3)");
			   }
			   else
			   {
				  GXv_int2[69] = 1 ;
			   }
			   // CCSGRUPOID again selects VELRANEXGrupoID, here for slot three at indices 70–71.
			   if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV230Jsonsparepartssaleswwds_38_ccsgrupoid3))) ) )
			   {
				  AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV230Jsonsparepartssaleswwds_38_ccsgrupoid3)");
			   }
			   else
			   {
				  GXv_int2[70] = 1 ;
			   }
			   if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV230Jsonsparepartssaleswwds_38_ccsgrupoid3))) ) )
			   {
				  AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV230Jsonsparepartssaleswwds_38_ccsgrupoid3)");
			   }
			   else
			   {
				  GXv_int2[71] = 1 ;
			   }
			   // SPSRecordId in slot three, indices 72–73, with the same trimmed non-blank test on
			   // AV231.
			   if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSRECORDID") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV231Jsonsparepartssaleswwds_39_spsrecordid3))) ) )
			   {
				  AddWhere(sWhereString, "([SPSRecordId] like @lV231Jsonsparepartssaleswwds_39_spsrecordid3)");
			   }
			   else
			   {
				  GXv_int2[72] = 1 ;
			   }
			   if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSRECORDID") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV231Jsonsparepartssaleswwds_39_spsrecordid3))) ) )
			   {
				  AddWhere(sWhereString, "([SPSRecordId] like '%' + @lV231Jsonsparepartssaleswwds_39_spsrecordid3)");
			   }
			   else
			   {
				  GXv_int2[73] = 1 ;
			   }
			   // Numeric SucursalId for slot three, indices 74–76; a value of 0 in AV232 adds
			   // nothing.
			   if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV232Jsonsparepartssaleswwds_40_spsvtasucursalid3) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaSucursalId] < @AV232Jsonsparepartssaleswwds_40_spsvtasucursalid3)");
			   }
			   else
			   {
				  GXv_int2[74] = 1 ;
			   }
			   if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV232Jsonsparepartssaleswwds_40_spsvtasucursalid3) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaSucursalId] = @AV232Jsonsparepartssaleswwds_40_spsvtasucursalid3)");
			   }
			   else
			   {
				  GXv_int2[75] = 1 ;
			   }
			   if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV232Jsonsparepartssaleswwds_40_spsvtasucursalid3) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaSucursalId] > @AV232Jsonsparepartssaleswwds_40_spsvtasucursalid3)");
			   }
			   else
			   {
				  GXv_int2[76] = 1 ;
			   }
			   // Homologado for slot three, indices 77–79.
			   if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAHOMOLOGADO") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV233Jsonsparepartssaleswwds_41_spsvtahomologado3) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaHomologado] < @AV233Jsonsparepartssaleswwds_41_spsvtahomologado3)");
			   }
			   else
			   {
				  GXv_int2[77] = 1 ;
			   }
			   if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAHOMOLOGADO") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV233Jsonsparepartssaleswwds_41_spsvtahomologado3) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaHomologado] = @AV233Jsonsparepartssaleswwds_41_spsvtahomologado3)");
			   }
			   else
			   {
				  GXv_int2[78] = 1 ;
			   }
			   if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAHOMOLOGADO") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV233Jsonsparepartssaleswwds_41_spsvtahomologado3) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaHomologado] > @AV233Jsonsparepartssaleswwds_41_spsvtahomologado3)");
			   }
			   else
			   {
				  GXv_int2[79] = 1 ;
			   }
			   // Date checks for slot three start here with SPSvtaProcesoFechaEnvio at indices
			   // 80–84.
			   if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV234Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] < @AV234Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3)");
			   }
			   else
			   {
				  GXv_int2[80] = 1 ;
			   }
			   if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV234Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] = @AV234Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3)");
			   }
			   else
			   {
				  GXv_int2[81] = 1 ;
			   }
			   if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV234Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] > @AV234Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3)");
			   }
			   else
			   {
				  GXv_int2[82] = 1 ;
			   }
			   // Lower bound of slot three's send-process date range, used only with operator 3.
			   if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV234Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] >= @AV234Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3)");
			   }
			   else
			   {
				  GXv_int2[83] = 1 ;
			   }
			   // Upper bound of the same range, read from AV235 and added independently.
			   if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAPROCESOFECHAENVIO") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV235Jsonsparepartssaleswwds_43_spsvtaprocesofechaenvio_to3) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] <= @AV235Jsonsparepartssaleswwds_43_spsvtaprocesofechaenvio_to3)");
			   }
			   else
			   {
				  GXv_int2[84] = 1 ;
			   }
			   // SPSvtaFechaFacturacion for slot three, indices 85–89.
			   if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV236Jsonsparepartssaleswwds_44_spsvtafechafacturacion3) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaFechaFacturacion] < @AV236Jsonsparepartssaleswwds_44_spsvtafechafacturacion3)");
			   }
			   else
			   {
				  GXv_int2[85] = 1 ;
			   }
			   if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV236Jsonsparepartssaleswwds_44_spsvtafechafacturacion3) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaFechaFacturacion] = @AV236Jsonsparepartssaleswwds_44_spsvtafechafacturacion3)");
			   }
			   else
			   {
				  GXv_int2[86] = 1 ;
			   }
			   if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV236Jsonsparepartssaleswwds_44_spsvtafechafacturacion3) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaFechaFacturacion] > @AV236Jsonsparepartssaleswwds_44_spsvtafechafacturacion3)");
			   }
			   else
			   {
				  GXv_int2[87] = 1 ;
			   }
			   if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV236Jsonsparepartssaleswwds_44_spsvtafechafacturacion3) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaFechaFacturacion] >= @AV236Jsonsparepartssaleswwds_44_spsvtafechafacturacion3)");
			   }
			   else
			   {
				  GXv_int2[88] = 1 ;
			   }
			   if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTAFECHAFACTURACION") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV237Jsonsparepartssaleswwds_45_spsvtafechafacturacion_to3) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaFechaFacturacion] <= @AV237Jsonsparepartssaleswwds_45_spsvtafechafacturacion_to3)");
			   }
			   else
			   {
				  GXv_int2[89] = 1 ;
			   }
			   // SPSvtaClienteFechaNacimiento for slot three, indices 90–94.
			   if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV238Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] < @AV238Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3)");
			   }
			   else
			   {
				  GXv_int2[90] = 1 ;
			   }
			   if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV238Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] = @AV238Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3)");
			   }
			   else
			   {
				  GXv_int2[91] = 1 ;
			   }
			   if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV238Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] > @AV238Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3)");
			   }
			   else
			   {
				  GXv_int2[92] = 1 ;
			   }
			   if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV238Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] >= @AV238Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3)");
			   }
			   else
			   {
				  GXv_int2[93] = 1 ;
			   }
			   if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV239Jsonsparepartssaleswwds_47_spsvtaclientefechanacimiento_to3) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] <= @AV239Jsonsparepartssaleswwds_47_spsvtaclientefechanacimiento_to3)");
			   }
			   else
			   {
				  GXv_int2[94] = 1 ;
			   }
			   // SPSvtaCargaFecha for slot three, indices 95–99.
			   if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACARGAFECHA") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV240Jsonsparepartssaleswwds_48_spsvtacargafecha3) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaCargaFecha] < @AV240Jsonsparepartssaleswwds_48_spsvtacargafecha3)");
			   }
			   else
			   {
				  GXv_int2[95] = 1 ;
			   }
			   if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACARGAFECHA") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV240Jsonsparepartssaleswwds_48_spsvtacargafecha3) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaCargaFecha] = @AV240Jsonsparepartssaleswwds_48_spsvtacargafecha3)");
			   }
			   else
			   {
				  GXv_int2[96] = 1 ;
			   }
			   if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACARGAFECHA") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV240Jsonsparepartssaleswwds_48_spsvtacargafecha3) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaCargaFecha] > @AV240Jsonsparepartssaleswwds_48_spsvtacargafecha3)");
			   }
			   else
			   {
				  GXv_int2[97] = 1 ;
			   }
			   if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACARGAFECHA") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV240Jsonsparepartssaleswwds_48_spsvtacargafecha3) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaCargaFecha] >= @AV240Jsonsparepartssaleswwds_48_spsvtacargafecha3)");
			   }
			   else
			   {
				  GXv_int2[98] = 1 ;
			   }
			   if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACARGAFECHA") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV241Jsonsparepartssaleswwds_49_spsvtacargafecha_to3) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaCargaFecha] <= @AV241Jsonsparepartssaleswwds_49_spsvtacargafecha_to3)");
			   }
			   else
			   {
				  GXv_int2[99] = 1 ;
			   }
			   // SPSvtaCargaHora for slot three, indices 100–101, which is the last dynamic-slot
			   // check.
			   if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACARGAHORA") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV242Jsonsparepartssaleswwds_50_spsvtacargahora3))) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaCargaHora] like @lV242Jsonsparepartssaleswwds_50_spsvtacargahora3)");
			   }
			   else
			   {
				  GXv_int2[100] = 1 ;
			   }
			   if ( AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3, "SPSVTACARGAHORA") == 0 ) && ( AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV242Jsonsparepartssaleswwds_50_spsvtacargahora3))) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaCargaHora] like '%' + @lV242Jsonsparepartssaleswwds_50_spsvtacargahora3)");
			   }
			   else
			   {
				  GXv_int2[101] = 1 ;
			   }
			   // Column filters follow. They ignore selectors and enabled flags and apply whenever
			   // their values are set, alongside any slot clauses. For each text column, a
			   // non-blank "_sel" value wins over the free-text value. Example: "_sel" blank and
			   // text "AR" add this LIKE clause, so index 102 stays 0 and index 103 is set. "_sel"
			   // "AR" with text "X" adds only the equality below and sets index 102.
			   if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV244Jsonsparepartssaleswwds_52_tftbcountry_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV243Jsonsparepartssaleswwds_51_tftbcountry))) ) )
			   {
				  AddWhere(sWhereString, "([tbCountry] like @lV243Jsonsparepartssaleswwds_51_tftbcountry)");
			   }
			   else
			   {
				  GXv_int2[102] = 1 ;
			   }
			   // A non-blank "_sel" value produces an exact match bound through its own AV244
			   // placeholder, whatever the free-text value holds.
			   if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV244Jsonsparepartssaleswwds_52_tftbcountry_sel))) )
			   {
				  AddWhere(sWhereString, "([tbCountry] = @AV244Jsonsparepartssaleswwds_52_tftbcountry_sel)");
			   }
			   else
			   {
				  GXv_int2[103] = 1 ;
			   }
			   // Same "_sel" over free-text precedence for VELRANEXGrupoID.
			   if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV246Jsonsparepartssaleswwds_54_tfccsgrupoid_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV245Jsonsparepartssaleswwds_53_tfccsgrupoid))) ) )
			   {
				  // The free-text pattern is bound through the @lV245 placeholder, not through the
				  // raw AV245 argument.
				  AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV245Jsonsparepartssaleswwds_53_tfccsgrupoid)");
			   }
			   else
			   {
				  GXv_int2[104] = 1 ;
			   }
			   if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV246Jsonsparepartssaleswwds_54_tfccsgrupoid_sel))) )
			   {
				  // Exact match on VELRANEXGrupoID from the "_sel" value; when it is blank, index
				  // 105 is set instead.
				  AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV246Jsonsparepartssaleswwds_54_tfccsgrupoid_sel)");
			   }
			   else
			   {
				  GXv_int2[105] = 1 ;
			   }
			   // SPSRecordId follows the same precedence at indices 106–107: the LIKE clause only
			   // when "_sel" is blank and the text is not.
			   if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV248Jsonsparepartssaleswwds_56_tfspsrecordid_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV247Jsonsparepartssaleswwds_55_tfspsrecordid))) ) )
			   {
				  AddWhere(sWhereString, "([SPSRecordId] like @lV247Jsonsparepartssaleswwds_55_tfspsrecordid)");
			   }
			   else
			   {
				  GXv_int2[106] = 1 ;
			   }
			   if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV248Jsonsparepartssaleswwds_56_tfspsrecordid_sel))) )
			   {
				  AddWhere(sWhereString, "([SPSRecordId] = @AV248Jsonsparepartssaleswwds_56_tfspsrecordid_sel)");
			   }
			   else
			   {
				  GXv_int2[107] = 1 ;
			   }
			   // The numeric column filters form an inclusive range whose ends are checked
			   // separately, with 0 meaning "no bound". Example: from 3 and to 7 give SucursalId
			   // between 3 and 7 inclusive. From 0 and to 7 give only "<= 7" and set index 108. A
			   // lower bound of exactly 0 therefore cannot be expressed.
			   if ( ! (0==AV249Jsonsparepartssaleswwds_57_tfspsvtasucursalid) )
			   {
				  AddWhere(sWhereString, "([SPSvtaSucursalId] >= @AV249Jsonsparepartssaleswwds_57_tfspsvtasucursalid)");
			   }
			   else
			   {
				  GXv_int2[108] = 1 ;
			   }
			   // Inclusive upper bound on SucursalId; index 109 is set when AV250 is 0.
			   if ( ! (0==AV250Jsonsparepartssaleswwds_58_tfspsvtasucursalid_to) )
			   {
				  AddWhere(sWhereString, "([SPSvtaSucursalId] <= @AV250Jsonsparepartssaleswwds_58_tfspsvtasucursalid_to)");
			   }
			   else
			   {
				  GXv_int2[109] = 1 ;
			   }
			   // SPSvtaHomologado range at indices 110–111, inclusive at both ends, with 0 meaning
			   // no bound.
			   if ( ! (0==AV251Jsonsparepartssaleswwds_59_tfspsvtahomologado) )
			   {
				  AddWhere(sWhereString, "([SPSvtaHomologado] >= @AV251Jsonsparepartssaleswwds_59_tfspsvtahomologado)");
			   }
			   else
			   {
				  GXv_int2[110] = 1 ;
			   }
			   if ( ! (0==AV252Jsonsparepartssaleswwds_60_tfspsvtahomologado_to) )
			   {
				  AddWhere(sWhereString, "([SPSvtaHomologado] <= @AV252Jsonsparepartssaleswwds_60_tfspsvtahomologado_to)");
			   }
			   else
			   {
				  GXv_int2[111] = 1 ;
			   }
			   // The date column filters are inclusive ranges with DateTime.MinValue meaning no
			   // bound at that end. Each end is independent, so a from-only or to-only range
			   // works. Indices run in from/to pairs from 112 to 119.
			   if ( ! (DateTime.MinValue==AV253Jsonsparepartssaleswwds_61_tfspsvtaprocesofechaenvio) )
			   {
				  AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] >= @AV253Jsonsparepartssaleswwds_61_tfspsvtaprocesofechaenvio)");
			   }
			   else
			   {
				  GXv_int2[112] = 1 ;
			   }
			   if ( ! (DateTime.MinValue==AV254Jsonsparepartssaleswwds_62_tfspsvtaprocesofechaenvio_to) )
			   {
				  AddWhere(sWhereString, "([SPSvtaProcesoFechaEnvio] <= @AV254Jsonsparepartssaleswwds_62_tfspsvtaprocesofechaenvio_to)");
			   }
			   else
			   {
				  GXv_int2[113] = 1 ;
			   }
			   // Invoicing-date range, indices 114–115.
			   if ( ! (DateTime.MinValue==AV255Jsonsparepartssaleswwds_63_tfspsvtafechafacturacion) )
			   {
				  AddWhere(sWhereString, "([SPSvtaFechaFacturacion] >= @AV255Jsonsparepartssaleswwds_63_tfspsvtafechafacturacion)");
			   }
			   else
			   {
				  GXv_int2[114] = 1 ;
			   }
			   if ( ! (DateTime.MinValue==AV256Jsonsparepartssaleswwds_64_tfspsvtafechafacturacion_to) )
			   {
				  AddWhere(sWhereString, "([SPSvtaFechaFacturacion] <= @AV256Jsonsparepartssaleswwds_64_tfspsvtafechafacturacion_to)");
			   }
			   else
			   {
				  GXv_int2[115] = 1 ;
			   }
			   // Client birth-date range, indices 116–117.
			   if ( ! (DateTime.MinValue==AV257Jsonsparepartssaleswwds_65_tfspsvtaclientefechanacimiento) )
			   {
				  AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] >= @AV257Jsonsparepartssaleswwds_65_tfspsvtaclientefechanacimiento)");
			   }
			   else
			   {
				  GXv_int2[116] = 1 ;
			   }
			   if ( ! (DateTime.MinValue==AV258Jsonsparepartssaleswwds_66_tfspsvtaclientefechanacimiento_to) )
			   {
				  AddWhere(sWhereString, "([SPSvtaClienteFechaNacimiento] <= @AV258Jsonsparepartssaleswwds_66_tfspsvtaclientefechanacimiento_to)");
			   }
			   else
			   {
				  GXv_int2[117] = 1 ;
			   }
			   // Load-date range, indices 118–119.
			   if ( ! (DateTime.MinValue==AV259Jsonsparepartssaleswwds_67_tfspsvtacargafecha) )
			   {
				  AddWhere(sWhereString, "([SPSvtaCargaFecha] >= @AV259Jsonsparepartssaleswwds_67_tfspsvtacargafecha)");
			   }
			   else
			   {
				  GXv_int2[118] = 1 ;
			   }
			   if ( ! (DateTime.MinValue==AV260Jsonsparepartssaleswwds_68_tfspsvtacargafecha_to) )
			   {
				  AddWhere(sWhereString, "([SPSvtaCargaFecha] <= @AV260Jsonsparepartssaleswwds_68_tfspsvtacargafecha_to)");
			   }
			   else
			   {
				  GXv_int2[119] = 1 ;
			   }
			   // SPSvtaCargaHora is filtered as text like the other text columns, with the "_sel"
			   // value taking precedence over the pattern. It takes the last indices written,
			   // 120–121.
			   if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV262Jsonsparepartssaleswwds_70_tfspsvtacargahora_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV261Jsonsparepartssaleswwds_69_tfspsvtacargahora))) ) )
			   {
				  AddWhere(sWhereString, "([SPSvtaCargaHora] like @lV261Jsonsparepartssaleswwds_69_tfspsvtacargahora)");
			   }
			   else
			   {
				  GXv_int2[120] = 1 ;
			   }
			   if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV262Jsonsparepartssaleswwds_70_tfspsvtacargahora_sel))) )
			   {
				  AddWhere(sWhereString, "([SPSvtaCargaHora] = @AV262Jsonsparepartssaleswwds_70_tfspsvtacargahora_sel)");
			   }
			   else
			   {
				  GXv_int2[121] = 1 ;
			   }
			   // Sort codes 1–10 each pick one column, and AV15OrderedDsc picks the direction. The
			   // chain is if/else, so exactly one branch appends. Code 1 sorts by
			   // SPSvtaProcesoFechaEnvio, not by tbCountry, even though tbCountry leads the
			   // default order. Example: code 2 with the descending flag set gives " ORDER BY
			   // [tbCountry] DESC".
			   if ( ( AV14OrderedBy == 1 ) && ! AV15OrderedDsc )
			   {
				  sOrderString += " ORDER BY [SPSvtaProcesoFechaEnvio]";
			   }
			   else if ( ( AV14OrderedBy == 1 ) && ( AV15OrderedDsc ) )
			   {
				  sOrderString += " ORDER BY [SPSvtaProcesoFechaEnvio] DESC";
			   }
			   else if ( ( AV14OrderedBy == 2 ) && ! AV15OrderedDsc )
			   {
				  sOrderString += " ORDER BY [tbCountry]";
			   }
			   else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
			   {
				  sOrderString += " ORDER BY [tbCountry] DESC";
			   }
			   else if ( ( AV14OrderedBy == 3 ) && ! AV15OrderedDsc )
			   {
				  sOrderString += " ORDER BY [VELRANEXGrupoID]";
			   }
			   else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
			   {
				  sOrderString += " ORDER BY [VELRANEXGrupoID] DESC";
			   }
			   else if ( ( AV14OrderedBy == 4 ) && ! AV15OrderedDsc )
			   {
				  sOrderString += " ORDER BY [SPSRecordId]";
			   }
			   else if ( ( AV14OrderedBy == 4 ) && ( AV15OrderedDsc ) )
			   {
				  sOrderString += " ORDER BY [SPSRecordId] DESC";
			   }
			   else if ( ( AV14OrderedBy == 5 ) && ! AV15OrderedDsc )
			   {
				  // Code 5 sorts numerically on SPSvtaSucursalId, since the column is compared as
				  // its stored type, not as text.
				  sOrderString += " ORDER BY [SPSvtaSucursalId]";
			   }
			   else if ( ( AV14OrderedBy == 5 ) && ( AV15OrderedDsc ) )
			   {
				  sOrderString += " ORDER BY [SPSvtaSucursalId] DESC";
			   }
			   else if ( ( AV14OrderedBy == 6 ) && ! AV15OrderedDsc )
			   {
				  sOrderString += " ORDER BY [SPSvtaHomologado]";
			   }
			   else if ( ( AV14OrderedBy == 6 ) && ( AV15OrderedDsc ) )
			   {
				  sOrderString += " ORDER BY [SPSvtaHomologado] DESC";
			   }
			   else if ( ( AV14OrderedBy == 7 ) && ! AV15OrderedDsc )
			   {
				  sOrderString += " ORDER BY [SPSvtaFechaFacturacion]";
			   }
			   else if ( ( AV14OrderedBy == 7 ) && ( AV15OrderedDsc ) )
			   {
				  sOrderString += " ORDER BY [SPSvtaFechaFacturacion] DESC";
			   }
			   else if ( ( AV14OrderedBy == 8 ) && ! AV15OrderedDsc )
			   {
				  sOrderString += " ORDER BY [SPSvtaClienteFechaNacimiento]";
			   }
			   else if ( ( AV14OrderedBy == 8 ) && ( AV15OrderedDsc ) )
			   {
				  sOrderString += " ORDER BY [SPSvtaClienteFechaNacimiento] DESC";
			   }
			   else if ( ( AV14OrderedBy == 9 ) && ! AV15OrderedDsc )
			   {
				  sOrderString += " ORDER BY [SPSvtaCargaFecha]";
			   }
			   else if ( ( AV14OrderedBy == 9 ) && ( AV15OrderedDsc ) )
			   {
				  sOrderString += " ORDER BY [SPSvtaCargaFecha] DESC";
			   }
			   else if ( ( AV14OrderedBy == 10 ) && ! AV15OrderedDsc )
			   {
				  // Code 10 sorts on SPSvtaCargaHora, the column that the filters above treat as
				  // text.
				  sOrderString += " ORDER BY [SPSvtaCargaHora]";
			   }
			   else if ( ( AV14OrderedBy == 10 ) && ( AV15OrderedDsc ) )
			   {
				  sOrderString += " ORDER BY [SPSvtaCargaHora] DESC";
			   }
			   else
			   {
				  // Any other code, such as 0, 11 or a negative value, lands here. The direction
				  // flag is ignored in this branch, and rows are sorted ascending by tbCountry,
				  // then VELRANEXGrupoID, then SPSvtaSucursalId, then SPSRecordId.
				  sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [SPSvtaSucursalId], [SPSRecordId]";
			   }
			   // Parts are joined in a fixed order: select and from, collected WHERE text, ORDER
			   // BY, then paging. OFFSET skips @GXPagingFrom2 rows. FETCH NEXT takes @GXPagingTo2
			   // rows when it is positive and otherwise 1e9, cast to INTEGER as 1,000,000,000,
			   // which in practice means the rest of the result. So @GXPagingTo2 acts as a row
			   // count and not an end position. Example: from 40 and to 20 return rows 41–60 of
			   // the sorted result, and from 40 and to 0 return everything after row 40.
			   scmdbuf += sWhereString + sOrderString + " OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
			   // Slot 0 of the result carries the finished SQL text.
			   GXv_Object3[0] = scmdbuf;
			   // Slot 1 carries the flag array itself, so the caller receives the flags set for
			   // this exact SQL text.
			   GXv_Object3[1] = GXv_int2;
			   // A new result pair is built on each call.
			   return GXv_Object3 ;
		}
    }
}
