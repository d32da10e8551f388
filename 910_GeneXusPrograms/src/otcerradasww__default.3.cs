/*
 * Builds the SQL text for counting the rows of the OTCerradas table that pass a grid's filters,
 * and reports which of the possible query parameters that text actually uses. The single method
 * runs 140 checks in a fixed order. The three dynamic filters come first, then a pair of checks
 * for each filterable column. Each check either appends a clause through the inherited AddWhere or
 * sets its own slot in a short array to 1. The collected conditions are then appended to a COUNT
 * statement and one ordering branch is chosen. The command text and the slot array go back to the
 * caller together in a two-element object array.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class otcerradasww__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
 		/// <summary>
 		/// Returns a two-element array. Element 0 is the finished command string. Element 1 is the
 		/// 140-slot short array, where 1 marks a check that added no clause and 0 marks one whose
 		/// parameter name appears in the text. The method only reads its arguments; it binds no
 		/// values and runs nothing against a database. For each text column filter the signature
 		/// takes the selection value before the pattern value (AV214 before AV213, AV220 before
 		/// AV219, and so on), the reverse of their numbering, so positional callers must keep that
 		/// order.
 		/// </summary>
 		protected  Object[] conditional_H00923( IGxContext context ,
    string AV187Otcerradaswwds_1_dynamicfiltersselector1 ,
    short AV188Otcerradaswwds_2_dynamicfiltersoperator1 ,
    string AV189Otcerradaswwds_3_ccsgrupoid1 ,
    string AV190Otcerradaswwds_4_otc_rutcliente1 ,
    int AV191Otcerradaswwds_5_otc_ccscodigo1 ,
    int AV192Otcerradaswwds_6_otc_agente1 ,
    string AV193Otcerradaswwds_7_otc_ccsnombre1 ,
    string AV194Otcerradaswwds_8_otc_numeroboleta1 ,
    bool AV195Otcerradaswwds_9_dynamicfiltersenabled2 ,
    string AV196Otcerradaswwds_10_dynamicfiltersselector2 ,
    short AV197Otcerradaswwds_11_dynamicfiltersoperator2 ,
    string AV198Otcerradaswwds_12_ccsgrupoid2 ,
    string AV199Otcerradaswwds_13_otc_rutcliente2 ,
    int AV200Otcerradaswwds_14_otc_ccscodigo2 ,
    int AV201Otcerradaswwds_15_otc_agente2 ,
    string AV202Otcerradaswwds_16_otc_ccsnombre2 ,
    string AV203Otcerradaswwds_17_otc_numeroboleta2 ,
    bool AV204Otcerradaswwds_18_dynamicfiltersenabled3 ,
    string AV205Otcerradaswwds_19_dynamicfiltersselector3 ,
    short AV206Otcerradaswwds_20_dynamicfiltersoperator3 ,
    string AV207Otcerradaswwds_21_ccsgrupoid3 ,
    string AV208Otcerradaswwds_22_otc_rutcliente3 ,
    int AV209Otcerradaswwds_23_otc_ccscodigo3 ,
    int AV210Otcerradaswwds_24_otc_agente3 ,
    string AV211Otcerradaswwds_25_otc_ccsnombre3 ,
    string AV212Otcerradaswwds_26_otc_numeroboleta3 ,
    string AV214Otcerradaswwds_28_tfccsgrupoid_sel ,
    string AV213Otcerradaswwds_27_tfccsgrupoid ,
    int AV215Otcerradaswwds_29_tfotc_ccscodigo ,
    int AV216Otcerradaswwds_30_tfotc_ccscodigo_to ,
    int AV217Otcerradaswwds_31_tfotc_agente ,
    int AV218Otcerradaswwds_32_tfotc_agente_to ,
    string AV220Otcerradaswwds_34_tfotc_tipodocto_sel ,
    string AV219Otcerradaswwds_33_tfotc_tipodocto ,
    string AV222Otcerradaswwds_36_tfotc_numeroboleta_sel ,
    string AV221Otcerradaswwds_35_tfotc_numeroboleta ,
    string AV224Otcerradaswwds_38_tfotc_rutcliente_sel ,
    string AV223Otcerradaswwds_37_tfotc_rutcliente ,
    string AV226Otcerradaswwds_40_tfotc_ccsnombre_sel ,
    string AV225Otcerradaswwds_39_tfotc_ccsnombre ,
    string AV228Otcerradaswwds_42_tfotc_ccsempresa_sel ,
    string AV227Otcerradaswwds_41_tfotc_ccsempresa ,
    string AV230Otcerradaswwds_44_tfotc_nombres_sel ,
    string AV229Otcerradaswwds_43_tfotc_nombres ,
    string AV232Otcerradaswwds_46_tfotc_clientenora_sel ,
    string AV231Otcerradaswwds_45_tfotc_clientenora ,
    string AV234Otcerradaswwds_48_tfotc_apellidos_sel ,
    string AV233Otcerradaswwds_47_tfotc_apellidos ,
    string AV236Otcerradaswwds_50_tfotc_nombreempresa_sel ,
    string AV235Otcerradaswwds_49_tfotc_nombreempresa ,
    string AV238Otcerradaswwds_52_tfotc_giroempresa_sel ,
    string AV237Otcerradaswwds_51_tfotc_giroempresa ,
    string AV240Otcerradaswwds_54_tfotc_correocliente_sel ,
    string AV239Otcerradaswwds_53_tfotc_correocliente ,
    string AV242Otcerradaswwds_56_tfotc_telefonofijocliente_sel ,
    string AV241Otcerradaswwds_55_tfotc_telefonofijocliente ,
    string AV244Otcerradaswwds_58_tfotc_telefonocelularcliente_sel ,
    string AV243Otcerradaswwds_57_tfotc_telefonocelularcliente ,
    string AV246Otcerradaswwds_60_tfotc_direccioncompletacliente_sel ,
    string AV245Otcerradaswwds_59_tfotc_direccioncompletacliente ,
    string AV248Otcerradaswwds_62_tfotc_tratamientocliente_sel ,
    string AV247Otcerradaswwds_61_tfotc_tratamientocliente ,
    string AV250Otcerradaswwds_64_tfotc_comunacliente_sel ,
    string AV249Otcerradaswwds_63_tfotc_comunacliente ,
    string AV252Otcerradaswwds_66_tfotc_ciudadcliente_sel ,
    string AV251Otcerradaswwds_65_tfotc_ciudadcliente ,
    string AV254Otcerradaswwds_68_tfotc_vin_sel ,
    string AV253Otcerradaswwds_67_tfotc_vin ,
    string AV256Otcerradaswwds_70_tfotc_patente_sel ,
    string AV255Otcerradaswwds_69_tfotc_patente ,
    int AV257Otcerradaswwds_71_tfotc_kilometraje ,
    int AV258Otcerradaswwds_72_tfotc_kilometraje_to ,
    string AV260Otcerradaswwds_74_tfotc_codigomarca_sel ,
    string AV259Otcerradaswwds_73_tfotc_codigomarca ,
    short AV261Otcerradaswwds_75_tfotc_anoaak ,
    short AV262Otcerradaswwds_76_tfotc_anoaak_to ,
    string AV264Otcerradaswwds_78_tfotc_codigomodelo_sel ,
    string AV263Otcerradaswwds_77_tfotc_codigomodelo ,
    string AV266Otcerradaswwds_80_tfotc_version_sel ,
    string AV265Otcerradaswwds_79_tfotc_version ,
    DateTime AV267Otcerradaswwds_81_tfotc_fechacreacion ,
    DateTime AV268Otcerradaswwds_82_tfotc_fechacreacion_to ,
    decimal AV269Otcerradaswwds_83_tfotc_totalinsumospanol ,
    decimal AV270Otcerradaswwds_84_tfotc_totalinsumospanol_to ,
    short AV271Otcerradaswwds_85_tfotc_siicodigo ,
    short AV272Otcerradaswwds_86_tfotc_siicodigo_to ,
    long AV273Otcerradaswwds_87_tfotc_siifolio ,
    long AV274Otcerradaswwds_88_tfotc_siifolio_to ,
    DateTime AV275Otcerradaswwds_89_tfotc_siifecha ,
    DateTime AV276Otcerradaswwds_90_tfotc_siifecha_to ,
    string AV278Otcerradaswwds_92_tfotc_ot_tipo_sel ,
    string AV277Otcerradaswwds_91_tfotc_ot_tipo ,
    short AV279Otcerradaswwds_93_tfotc_otdestinosid ,
    short AV280Otcerradaswwds_94_tfotc_otdestinosid_to ,
    string AV282Otcerradaswwds_96_tfotc_ot_nombreasesor_sel ,
    string AV281Otcerradaswwds_95_tfotc_ot_nombreasesor ,
    string AV284Otcerradaswwds_98_tfotc_ot_nombretecnico_sel ,
    string AV283Otcerradaswwds_97_tfotc_ot_nombretecnico ,
    DateTime AV285Otcerradaswwds_99_tfotc_ot_fechacierre ,
    DateTime AV286Otcerradaswwds_100_tfotc_ot_fechacierre_to ,
    decimal AV287Otcerradaswwds_101_tfotc_totalmanoobra ,
    decimal AV288Otcerradaswwds_102_tfotc_totalmanoobra_to ,
    decimal AV289Otcerradaswwds_103_tfotc_totalrepuesto ,
    decimal AV290Otcerradaswwds_104_tfotc_totalrepuesto_to ,
    decimal AV291Otcerradaswwds_105_tfotc_totallubricante ,
    decimal AV292Otcerradaswwds_106_tfotc_totallubricante_to ,
    decimal AV293Otcerradaswwds_107_tfotc_totaladicional ,
    decimal AV294Otcerradaswwds_108_tfotc_totaladicional_to ,
    decimal AV295Otcerradaswwds_109_tfotc_totaldescuento ,
    decimal AV296Otcerradaswwds_110_tfotc_totaldescuento_to ,
    decimal AV297Otcerradaswwds_111_tfotc_totalneto ,
    decimal AV298Otcerradaswwds_112_tfotc_totalneto_to ,
    decimal AV299Otcerradaswwds_113_tfotc_totalbruto ,
    decimal AV300Otcerradaswwds_114_tfotc_totalbruto_to ,
    DateTime AV301Otcerradaswwds_115_tfotc_uploadfecha ,
    DateTime AV302Otcerradaswwds_116_tfotc_uploadfecha_to ,
    string AV304Otcerradaswwds_118_tfotc_uploadhora_sel ,
    string AV303Otcerradaswwds_117_tfotc_uploadhora ,
    string AV306Otcerradaswwds_120_tfotc_seccionbase_sel ,
    string AV305Otcerradaswwds_119_tfotc_seccionbase ,
    string AV308Otcerradaswwds_122_tfotc_tipofacturacion_sel ,
    string AV307Otcerradaswwds_121_tfotc_tipofacturacion ,
    short AV309Otcerradaswwds_123_tfotc_homologado ,
    short AV310Otcerradaswwds_124_tfotc_homologado_to ,
    string A2VELRANEXGrupoID ,
    string A1409OTC_RutCliente ,
    int A1405OTC_VELRANEXCodigo ,
    int A1406OTC_Agente ,
    string A1410OTC_VELRANEXNombre ,
    string A1408OTC_NumeroBoleta ,
    string A1407OTC_TipoDocto ,
    string A1411OTC_VELRANEXEmpresa ,
    string A1412OTC_Nombres ,
    string A1413OTC_ClienteNORA ,
    string A1414OTC_Apellidos ,
    string A1415OTC_NombreEmpresa ,
    string A1416OTC_GiroEmpresa ,
    string A1417OTC_CorreoCliente ,
    string A1418OTC_TelefonoFijoCliente ,
    string A1419OTC_TelefonoCelularCliente ,
    string A1420OTC_DireccionCompletaCliente ,
    string A1421OTC_TratamientoCliente ,
    string A1422OTC_ComunaCliente ,
    string A1423OTC_CiudadCliente ,
    string A1424OTC_VIN ,
    string A1425OTC_Patente ,
    int A1426OTC_Kilometraje ,
    string A1427OTC_CodigoMarca ,
    short A1428OTC_AnoAaK ,
    string A1429OTC_CodigoModelo ,
    string A1430OTC_Version ,
    DateTime A1431OTC_FechaCreacion ,
    decimal A1432OTC_TotalInsumosPanol ,
    short A1433OTC_SIICodigo ,
    long A1434OTC_SIIFolio ,
    DateTime A1435OTC_SIIFecha ,
    string A1436OTC_OT_Tipo ,
    short A1437OTC_OTDestinosID ,
    string A1438OTC_OT_NombreAsesor ,
    string A1439OTC_OT_NombreTecnico ,
    DateTime A1440OTC_OT_FechaCierre ,
    decimal A1441OTC_TotalManoObra ,
    decimal A1442OTC_TotalRepuesto ,
    decimal A1443OTC_TotalLubricante ,
    decimal A1444OTC_TotalAdicional ,
    decimal A1445OTC_TotalDescuento ,
    decimal A1446OTC_TotalNeto ,
    decimal A1447OTC_TotalBruto ,
    DateTime A1448OTC_UploadFecha ,
    string A1449OTC_UploadHora ,
    string A1450OTC_SeccionBase ,
    string A1451OTC_TipoFacturacion ,
    short A1452OTC_Homologado ,
    short AV14OrderedBy ,
    bool AV15OrderedDsc )
		{
			// Clauses collect here in the same order as the checks below. The clause strings carry
			// no WHERE or AND keyword of their own, so the builder receives only what AddWhere
			// writes from them. If no check passes, this builder is never touched.
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf;
			// There is one slot per check, 140 in all, numbered 0 to 139 in the order the checks
			// appear below. A new short array starts zero-filled, so only a skipped check needs a
			// write, and every clause that is added leaves its slot at 0. For example, with no
			// filters set at all, every check fails and all 140 slots end as 1. Inserting a check
			// means renumbering every later slot and growing this length.
			short[] GXv_int1 = new short[140];
			// Holds exactly the two values handed back at the end: the command text in position 0
			// and the slot flags in position 1.
			Object[] GXv_Object2 = new Object[2];
			// COUNT(*) yields a single row total, so this helper only sizes the result set. It
			// sets no page window or column list, and every clause added later narrows that total
			// rather than changing what is returned.
			scmdbuf = "SELECT COUNT(*) FROM [OTCerradas]";
			// The first dynamic filter has no enabled flag, so its fourteen checks run on every
			// call. This one needs selector "CCSGRUPOID", operator 0 and a value that is not blank
			// once trailing spaces are cut. Because of RTrim, a value made only of spaces counts
			// as empty and adds nothing.
			if ( ( StringUtil.StrCmp(AV187Otcerradaswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV188Otcerradaswwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV189Otcerradaswwds_3_ccsgrupoid1)) > 0 ) )
			{
				// With operator 0 the bound parameter is the whole LIKE pattern, so any wildcard
				// has to be inside the bound value itself. The clause names @lV189..., not the
				// AV189 argument tested above. This method therefore decides only whether the text
				// mentions that parameter.
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV189Otcerradaswwds_3_ccsgrupoid1)");
			}
			else
			{
				// Slot 0 belongs to exactly the check above. Setting it to 1 records that @lV189
				// is absent from the command text, so whatever consumes the array can tell this
				// parameter was not used.
				GXv_int1[0] = 1;
			}
			// Same selector and value as the check before, but for operator 1. Since one call
			// passes one operator, at most one of these two grupo checks can add a clause.
			if ( ( StringUtil.StrCmp(AV187Otcerradaswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV188Otcerradaswwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV189Otcerradaswwds_3_ccsgrupoid1)) > 0 ) )
			{
				// Operator 1 puts '%' in front of the parameter inside the SQL, so any leading
				// text in the column is allowed. Example: if the bound value were AB, the pattern
				// becomes %AB, which matches "ZZAB" as well as "AB".
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV189Otcerradaswwds_3_ccsgrupoid1)");
			}
			else
			{
				// Set whenever the operator-1 grupo check fails. That includes the usual case
				// where filter 1 uses some other selector, so both slots 0 and 1 then end as 1.
				GXv_int1[1] = 1;
			}
			// The RUT checks follow the same two-operator scheme with slots 2 and 3. Any operator
			// other than 0 or 1, such as 2, adds no RUT clause and leaves both slots at 1.
			if ( ( StringUtil.StrCmp(AV187Otcerradaswwds_1_dynamicfiltersselector1, "OTC_RUTCLIENTE") == 0 ) && ( AV188Otcerradaswwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV190Otcerradaswwds_4_otc_rutcliente1)) > 0 ) )
			{
				AddWhere(sWhereString, "([OTC_RutCliente] like @lV190Otcerradaswwds_4_otc_rutcliente1)");
			}
			else
			{
				GXv_int1[2] = 1;
			}
			// The operator-1 RUT form, a suffix-style LIKE like the grupo one. It fails whenever
			// the RUT value is blank after trimming, whatever operator was chosen.
			if ( ( StringUtil.StrCmp(AV187Otcerradaswwds_1_dynamicfiltersselector1, "OTC_RUTCLIENTE") == 0 ) && ( AV188Otcerradaswwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV190Otcerradaswwds_4_otc_rutcliente1)) > 0 ) )
			{
				AddWhere(sWhereString, "([OTC_RutCliente] like '%' + @lV190Otcerradaswwds_4_otc_rutcliente1)");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			// Numeric selectors take three operators: 0 means less than, 1 means equal and 2 means
			// greater than. The value 0 counts as unset, so a search for code 0 itself cannot be
			// expressed; negative values do pass the test. Example: selector OTC_CCSCODIGO,
			// operator 2, value 500 adds "[OTC_VELRANEXCodigo] > @AV191...", leaves slot 6 at 0
			// and sets slots 4 and 5 to 1.
			if ( ( StringUtil.StrCmp(AV187Otcerradaswwds_1_dynamicfiltersselector1, "OTC_CCSCODIGO") == 0 ) && ( AV188Otcerradaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV191Otcerradaswwds_5_otc_ccscodigo1) ) )
			{
				// The numeric clauses name the @AV argument directly, not an lV form like the text
				// filters. The bound value is therefore the same integer tested here, compared
				// without any wildcard.
				AddWhere(sWhereString, "([OTC_VELRANEXCodigo] < @AV191Otcerradaswwds_5_otc_ccscodigo1)");
			}
			else
			{
				GXv_int1[4] = 1;
			}
			// Operator 1 gives an exact match on the code column. Only one of the three code
			// checks can pass for a given operator, so slots 4 to 6 never hold more than one 0.
			if ( ( StringUtil.StrCmp(AV187Otcerradaswwds_1_dynamicfiltersselector1, "OTC_CCSCODIGO") == 0 ) && ( AV188Otcerradaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV191Otcerradaswwds_5_otc_ccscodigo1) ) )
			{
				AddWhere(sWhereString, "([OTC_VELRANEXCodigo] = @AV191Otcerradaswwds_5_otc_ccscodigo1)");
			}
			else
			{
				GXv_int1[5] = 1;
			}
			// Operator 2 is the strict greater-than form. With value 500, a row with code 500 is
			// excluded, since neither this form nor the less-than form includes the boundary.
			if ( ( StringUtil.StrCmp(AV187Otcerradaswwds_1_dynamicfiltersselector1, "OTC_CCSCODIGO") == 0 ) && ( AV188Otcerradaswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV191Otcerradaswwds_5_otc_ccscodigo1) ) )
			{
				AddWhere(sWhereString, "([OTC_VELRANEXCodigo] > @AV191Otcerradaswwds_5_otc_ccscodigo1)");
			}
			else
			{
				GXv_int1[6] = 1;
			}
			// Agent filters reuse the three-operator numeric scheme on OTC_Agente with slots 7 to
			// 9. Example: operator 0 and value 20 keep rows with agent 19 or less, and slots 8 and
			// 9 become 1.
			if ( ( StringUtil.StrCmp(AV187Otcerradaswwds_1_dynamicfiltersselector1, "OTC_AGENTE") == 0 ) && ( AV188Otcerradaswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV192Otcerradaswwds_6_otc_agente1) ) )
			{
				AddWhere(sWhereString, "([OTC_Agente] < @AV192Otcerradaswwds_6_otc_agente1)");
			}
			else
			{
				GXv_int1[7] = 1;
			}
			// Equality on the agent column. A value of 0 still counts as unset here, so no clause
			// can select agent 0.
			if ( ( StringUtil.StrCmp(AV187Otcerradaswwds_1_dynamicfiltersselector1, "OTC_AGENTE") == 0 ) && ( AV188Otcerradaswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV192Otcerradaswwds_6_otc_agente1) ) )
			{
				AddWhere(sWhereString, "([OTC_Agente] = @AV192Otcerradaswwds_6_otc_agente1)");
			}
			else
			{
				GXv_int1[8] = 1;
			}
			// Greater-than on the agent column. This is the last numeric form of the first dynamic
			// filter.
			if ( ( StringUtil.StrCmp(AV187Otcerradaswwds_1_dynamicfiltersselector1, "OTC_AGENTE") == 0 ) && ( AV188Otcerradaswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV192Otcerradaswwds_6_otc_agente1) ) )
			{
				AddWhere(sWhereString, "([OTC_Agente] > @AV192Otcerradaswwds_6_otc_agente1)");
			}
			else
			{
				GXv_int1[9] = 1;
			}
			// The name filter is a text filter, so it accepts only operators 0 and 1, using slots
			// 10 and 11. With operator 2 it adds nothing, even if a name is given.
			if ( ( StringUtil.StrCmp(AV187Otcerradaswwds_1_dynamicfiltersselector1, "OTC_CCSNOMBRE") == 0 ) && ( AV188Otcerradaswwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV193Otcerradaswwds_7_otc_ccsnombre1)) > 0 ) )
			{
				AddWhere(sWhereString, "([OTC_VELRANEXNombre] like @lV193Otcerradaswwds_7_otc_ccsnombre1)");
			}
			else
			{
				GXv_int1[10] = 1;
			}
			// The operator-1 name form with a leading '%'. It and the check above share one name
			// value but need different operators, so they cannot both pass.
			if ( ( StringUtil.StrCmp(AV187Otcerradaswwds_1_dynamicfiltersselector1, "OTC_CCSNOMBRE") == 0 ) && ( AV188Otcerradaswwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV193Otcerradaswwds_7_otc_ccsnombre1)) > 0 ) )
			{
				AddWhere(sWhereString, "([OTC_VELRANEXNombre] like '%' + @lV193Otcerradaswwds_7_otc_ccsnombre1)");
			}
			else
			{
				GXv_int1[11] = 1;
			}
			// Document-number checks close the first dynamic filter with slots 12 and 13. Across
			// all fourteen checks of filter 1, at most one clause is added, because each needs its
			// own selector and operator pair.
			if ( ( StringUtil.StrCmp(AV187Otcerradaswwds_1_dynamicfiltersselector1, "OTC_NUMEROBOLETA") == 0 ) && ( AV188Otcerradaswwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV194Otcerradaswwds_8_otc_numeroboleta1)) > 0 ) )
			{
				AddWhere(sWhereString, "([OTC_NumeroBoleta] like @lV194Otcerradaswwds_8_otc_numeroboleta1)");
			}
			else
			{
				GXv_int1[12] = 1;
			}
			// The last check of filter 1. From here the slot numbers jump by 14 for each later
			// dynamic filter, so filter 2 starts at slot 14.
			if ( ( StringUtil.StrCmp(AV187Otcerradaswwds_1_dynamicfiltersselector1, "OTC_NUMEROBOLETA") == 0 ) && ( AV188Otcerradaswwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV194Otcerradaswwds_8_otc_numeroboleta1)) > 0 ) )
			{
				AddWhere(sWhereString, "([OTC_NumeroBoleta] like '%' + @lV194Otcerradaswwds_8_otc_numeroboleta1)");
			}
			else
			{
				GXv_int1[13] = 1;
			}
			// Filter 2 is gated by its enabled flag, which && tests before anything else. When the
			// flag is false, all fourteen checks fail and slots 14 to 27 all become 1, whatever
			// the selector and value hold.
			if ( AV195Otcerradaswwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV196Otcerradaswwds_10_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV197Otcerradaswwds_11_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV198Otcerradaswwds_12_ccsgrupoid2)) > 0 ) )
			{
				// The clause has the same shape as filter 1's, but binds @lV198.... If filters 1
				// and 2 both pick CCSGRUPOID, two separate grupo clauses are added.
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV198Otcerradaswwds_12_ccsgrupoid2)");
			}
			else
			{
				GXv_int1[14] = 1;
			}
			// The operator-1 grupo form for filter 2, slot 15.
			if ( AV195Otcerradaswwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV196Otcerradaswwds_10_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV197Otcerradaswwds_11_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV198Otcerradaswwds_12_ccsgrupoid2)) > 0 ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV198Otcerradaswwds_12_ccsgrupoid2)");
			}
			else
			{
				GXv_int1[15] = 1;
			}
			// RUT checks for filter 2, slots 16 and 17. They mirror filter 1 but read the
			// selector, operator and value given for filter 2.
			if ( AV195Otcerradaswwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV196Otcerradaswwds_10_dynamicfiltersselector2, "OTC_RUTCLIENTE") == 0 ) && ( AV197Otcerradaswwds_11_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV199Otcerradaswwds_13_otc_rutcliente2)) > 0 ) )
			{
				AddWhere(sWhereString, "([OTC_RutCliente] like @lV199Otcerradaswwds_13_otc_rutcliente2)");
			}
			else
			{
				GXv_int1[16] = 1;
			}
			if ( AV195Otcerradaswwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV196Otcerradaswwds_10_dynamicfiltersselector2, "OTC_RUTCLIENTE") == 0 ) && ( AV197Otcerradaswwds_11_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV199Otcerradaswwds_13_otc_rutcliente2)) > 0 ) )
			{
				AddWhere(sWhereString, "([OTC_RutCliente] like '%' + @lV199Otcerradaswwds_13_otc_rutcliente2)");
			}
			else
			{
				GXv_int1[17] = 1;
			}
			// Code checks for filter 2, slots 18 to 20. Example: filter 1 is OTC_CCSCODIGO with
			// operator 2 and value 100, and filter 2 is OTC_CCSCODIGO with operator 0 and value
			// 200. Both clauses are added, giving a "> 100" and a "< 200" condition on the same
			// column.
			if ( AV195Otcerradaswwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV196Otcerradaswwds_10_dynamicfiltersselector2, "OTC_CCSCODIGO") == 0 ) && ( AV197Otcerradaswwds_11_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV200Otcerradaswwds_14_otc_ccscodigo2) ) )
			{
				AddWhere(sWhereString, "([OTC_VELRANEXCodigo] < @AV200Otcerradaswwds_14_otc_ccscodigo2)");
			}
			else
			{
				GXv_int1[18] = 1;
			}
			// Equality form for filter 2's code, slot 19. The value 0 again means unset.
			if ( AV195Otcerradaswwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV196Otcerradaswwds_10_dynamicfiltersselector2, "OTC_CCSCODIGO") == 0 ) && ( AV197Otcerradaswwds_11_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV200Otcerradaswwds_14_otc_ccscodigo2) ) )
			{
				AddWhere(sWhereString, "([OTC_VELRANEXCodigo] = @AV200Otcerradaswwds_14_otc_ccscodigo2)");
			}
			else
			{
				GXv_int1[19] = 1;
			}
			// Greater-than form for filter 2's code, slot 20.
			if ( AV195Otcerradaswwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV196Otcerradaswwds_10_dynamicfiltersselector2, "OTC_CCSCODIGO") == 0 ) && ( AV197Otcerradaswwds_11_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV200Otcerradaswwds_14_otc_ccscodigo2) ) )
			{
				AddWhere(sWhereString, "([OTC_VELRANEXCodigo] > @AV200Otcerradaswwds_14_otc_ccscodigo2)");
			}
			else
			{
				GXv_int1[20] = 1;
			}
			// Agent checks for filter 2, slots 21 to 23, using the same operator meanings as
			// filter 1.
			if ( AV195Otcerradaswwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV196Otcerradaswwds_10_dynamicfiltersselector2, "OTC_AGENTE") == 0 ) && ( AV197Otcerradaswwds_11_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV201Otcerradaswwds_15_otc_agente2) ) )
			{
				AddWhere(sWhereString, "([OTC_Agente] < @AV201Otcerradaswwds_15_otc_agente2)");
			}
			else
			{
				GXv_int1[21] = 1;
			}
			// Agent equality for filter 2, slot 22.
			if ( AV195Otcerradaswwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV196Otcerradaswwds_10_dynamicfiltersselector2, "OTC_AGENTE") == 0 ) && ( AV197Otcerradaswwds_11_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV201Otcerradaswwds_15_otc_agente2) ) )
			{
				AddWhere(sWhereString, "([OTC_Agente] = @AV201Otcerradaswwds_15_otc_agente2)");
			}
			else
			{
				GXv_int1[22] = 1;
			}
			// Agent greater-than for filter 2, slot 23.
			if ( AV195Otcerradaswwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV196Otcerradaswwds_10_dynamicfiltersselector2, "OTC_AGENTE") == 0 ) && ( AV197Otcerradaswwds_11_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV201Otcerradaswwds_15_otc_agente2) ) )
			{
				AddWhere(sWhereString, "([OTC_Agente] > @AV201Otcerradaswwds_15_otc_agente2)");
			}
			else
			{
				GXv_int1[23] = 1;
			}
			// Name checks for filter 2, slots 24 and 25. Only operators 0 and 1 apply.
			if ( AV195Otcerradaswwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV196Otcerradaswwds_10_dynamicfiltersselector2, "OTC_CCSNOMBRE") == 0 ) && ( AV197Otcerradaswwds_11_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV202Otcerradaswwds_16_otc_ccsnombre2)) > 0 ) )
			{
				AddWhere(sWhereString, "([OTC_VELRANEXNombre] like @lV202Otcerradaswwds_16_otc_ccsnombre2)");
			}
			else
			{
				GXv_int1[24] = 1;
			}
			// Operator-1 name form for filter 2, slot 25.
			if ( AV195Otcerradaswwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV196Otcerradaswwds_10_dynamicfiltersselector2, "OTC_CCSNOMBRE") == 0 ) && ( AV197Otcerradaswwds_11_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV202Otcerradaswwds_16_otc_ccsnombre2)) > 0 ) )
			{
				AddWhere(sWhereString, "([OTC_VELRANEXNombre] like '%' + @lV202Otcerradaswwds_16_otc_ccsnombre2)");
			}
			else
			{
				GXv_int1[25] = 1;
			}
			// Document-number checks for filter 2, slots 26 and 27.
			if ( AV195Otcerradaswwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV196Otcerradaswwds_10_dynamicfiltersselector2, "OTC_NUMEROBOLETA") == 0 ) && ( AV197Otcerradaswwds_11_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV203Otcerradaswwds_17_otc_numeroboleta2)) > 0 ) )
			{
				AddWhere(sWhereString, "([OTC_NumeroBoleta] like @lV203Otcerradaswwds_17_otc_numeroboleta2)");
			}
			else
			{
				GXv_int1[26] = 1;
			}
			// The last check of filter 2. With filter 2 enabled, at most one of slots 14 to 27
			// stays 0.
			if ( AV195Otcerradaswwds_9_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV196Otcerradaswwds_10_dynamicfiltersselector2, "OTC_NUMEROBOLETA") == 0 ) && ( AV197Otcerradaswwds_11_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV203Otcerradaswwds_17_otc_numeroboleta2)) > 0 ) )
			{
				AddWhere(sWhereString, "([OTC_NumeroBoleta] like '%' + @lV203Otcerradaswwds_17_otc_numeroboleta2)");
			}
			else
			{
				GXv_int1[27] = 1;
			}
			// Filter 3 uses slots 28 to 41 and is gated only by its own flag. It never checks
			// whether filter 2 is enabled, so a filter 3 clause can be added while filter 2 is
			// switched off.
			if ( AV204Otcerradaswwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV205Otcerradaswwds_19_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV206Otcerradaswwds_20_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV207Otcerradaswwds_21_ccsgrupoid3)) > 0 ) )
			{
				// Grupo LIKE for filter 3, binding @lV207....
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV207Otcerradaswwds_21_ccsgrupoid3)");
			}
			else
			{
				GXv_int1[28] = 1;
			}
			// Operator-1 grupo form for filter 3, slot 29.
			if ( AV204Otcerradaswwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV205Otcerradaswwds_19_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV206Otcerradaswwds_20_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV207Otcerradaswwds_21_ccsgrupoid3)) > 0 ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV207Otcerradaswwds_21_ccsgrupoid3)");
			}
			else
			{
				GXv_int1[29] = 1;
			}
			// RUT checks for filter 3, slots 30 and 31.
			if ( AV204Otcerradaswwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV205Otcerradaswwds_19_dynamicfiltersselector3, "OTC_RUTCLIENTE") == 0 ) && ( AV206Otcerradaswwds_20_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV208Otcerradaswwds_22_otc_rutcliente3)) > 0 ) )
			{
				AddWhere(sWhereString, "([OTC_RutCliente] like @lV208Otcerradaswwds_22_otc_rutcliente3)");
			}
			else
			{
				GXv_int1[30] = 1;
			}
			// Operator-1 RUT form for filter 3, slot 31.
			if ( AV204Otcerradaswwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV205Otcerradaswwds_19_dynamicfiltersselector3, "OTC_RUTCLIENTE") == 0 ) && ( AV206Otcerradaswwds_20_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV208Otcerradaswwds_22_otc_rutcliente3)) > 0 ) )
			{
				AddWhere(sWhereString, "([OTC_RutCliente] like '%' + @lV208Otcerradaswwds_22_otc_rutcliente3)");
			}
			else
			{
				GXv_int1[31] = 1;
			}
			// Code checks for filter 3, slots 32 to 34, using the less, equal and greater scheme.
			if ( AV204Otcerradaswwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV205Otcerradaswwds_19_dynamicfiltersselector3, "OTC_CCSCODIGO") == 0 ) && ( AV206Otcerradaswwds_20_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV209Otcerradaswwds_23_otc_ccscodigo3) ) )
			{
				AddWhere(sWhereString, "([OTC_VELRANEXCodigo] < @AV209Otcerradaswwds_23_otc_ccscodigo3)");
			}
			else
			{
				GXv_int1[32] = 1;
			}
			// Code equality for filter 3, slot 33.
			if ( AV204Otcerradaswwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV205Otcerradaswwds_19_dynamicfiltersselector3, "OTC_CCSCODIGO") == 0 ) && ( AV206Otcerradaswwds_20_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV209Otcerradaswwds_23_otc_ccscodigo3) ) )
			{
				AddWhere(sWhereString, "([OTC_VELRANEXCodigo] = @AV209Otcerradaswwds_23_otc_ccscodigo3)");
			}
			else
			{
				GXv_int1[33] = 1;
			}
			// Code greater-than for filter 3, slot 34.
			if ( AV204Otcerradaswwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV205Otcerradaswwds_19_dynamicfiltersselector3, "OTC_CCSCODIGO") == 0 ) && ( AV206Otcerradaswwds_20_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV209Otcerradaswwds_23_otc_ccscodigo3) ) )
			{
				AddWhere(sWhereString, "([OTC_VELRANEXCodigo] > @AV209Otcerradaswwds_23_otc_ccscodigo3)");
			}
			else
			{
				GXv_int1[34] = 1;
			}
			// Agent checks for filter 3, slots 35 to 37.
			if ( AV204Otcerradaswwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV205Otcerradaswwds_19_dynamicfiltersselector3, "OTC_AGENTE") == 0 ) && ( AV206Otcerradaswwds_20_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV210Otcerradaswwds_24_otc_agente3) ) )
			{
				AddWhere(sWhereString, "([OTC_Agente] < @AV210Otcerradaswwds_24_otc_agente3)");
			}
			else
			{
				GXv_int1[35] = 1;
			}
			// Agent equality for filter 3, slot 36.
			if ( AV204Otcerradaswwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV205Otcerradaswwds_19_dynamicfiltersselector3, "OTC_AGENTE") == 0 ) && ( AV206Otcerradaswwds_20_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV210Otcerradaswwds_24_otc_agente3) ) )
			{
				AddWhere(sWhereString, "([OTC_Agente] = @AV210Otcerradaswwds_24_otc_agente3)");
			}
			else
			{
				GXv_int1[36] = 1;
			}
			// Agent greater-than for filter 3, slot 37.
			if ( AV204Otcerradaswwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV205Otcerradaswwds_19_dynamicfiltersselector3, "OTC_AGENTE") == 0 ) && ( AV206Otcerradaswwds_20_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV210Otcerradaswwds_24_otc_agente3) ) )
			{
				AddWhere(sWhereString, "([OTC_Agente] > @AV210Otcerradaswwds_24_otc_agente3)");
			}
			else
			{
				GXv_int1[37] = 1;
			}
			// Name checks for filter 3, slots 38 and 39.
			if ( AV204Otcerradaswwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV205Otcerradaswwds_19_dynamicfiltersselector3, "OTC_CCSNOMBRE") == 0 ) && ( AV206Otcerradaswwds_20_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV211Otcerradaswwds_25_otc_ccsnombre3)) > 0 ) )
			{
				AddWhere(sWhereString, "([OTC_VELRANEXNombre] like @lV211Otcerradaswwds_25_otc_ccsnombre3)");
			}
			else
			{
				GXv_int1[38] = 1;
			}
			// Operator-1 name form for filter 3, slot 39.
			if ( AV204Otcerradaswwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV205Otcerradaswwds_19_dynamicfiltersselector3, "OTC_CCSNOMBRE") == 0 ) && ( AV206Otcerradaswwds_20_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV211Otcerradaswwds_25_otc_ccsnombre3)) > 0 ) )
			{
				AddWhere(sWhereString, "([OTC_VELRANEXNombre] like '%' + @lV211Otcerradaswwds_25_otc_ccsnombre3)");
			}
			else
			{
				GXv_int1[39] = 1;
			}
			// Document-number checks for filter 3, slots 40 and 41, which end the dynamic section.
			if ( AV204Otcerradaswwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV205Otcerradaswwds_19_dynamicfiltersselector3, "OTC_NUMEROBOLETA") == 0 ) && ( AV206Otcerradaswwds_20_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV212Otcerradaswwds_26_otc_numeroboleta3)) > 0 ) )
			{
				AddWhere(sWhereString, "([OTC_NumeroBoleta] like @lV212Otcerradaswwds_26_otc_numeroboleta3)");
			}
			else
			{
				GXv_int1[40] = 1;
			}
			// The last dynamic check. The per-column filters that follow run whether or not any
			// dynamic filter is enabled, and they start at slot 42.
			if ( AV204Otcerradaswwds_18_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV205Otcerradaswwds_19_dynamicfiltersselector3, "OTC_NUMEROBOLETA") == 0 ) && ( AV206Otcerradaswwds_20_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV212Otcerradaswwds_26_otc_numeroboleta3)) > 0 ) )
			{
				AddWhere(sWhereString, "([OTC_NumeroBoleta] like '%' + @lV212Otcerradaswwds_26_otc_numeroboleta3)");
			}
			else
			{
				GXv_int1[41] = 1;
			}
			// Text column filters come as a pattern and selection pair. The pattern LIKE is added
			// only while the selection is blank, so a non-blank selection always wins. Example:
			// pattern "AB" with a blank selection adds the LIKE, leaves slot 42 at 0 and sets slot
			// 43 to 1. Pattern "AB" with selection "G1" sets slot 42 to 1 and adds the equality
			// instead.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV214Otcerradaswwds_28_tfccsgrupoid_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV213Otcerradaswwds_27_tfccsgrupoid)) > 0 ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV213Otcerradaswwds_27_tfccsgrupoid)");
			}
			else
			{
				GXv_int1[42] = 1;
			}
			// The equality check looks only at the selection, not at the pattern. It therefore
			// cannot pass together with the LIKE above, and exactly one or neither of slots 42 and
			// 43 stays 0.
			if ( StringUtil.Len(StringUtil.RTrim( AV214Otcerradaswwds_28_tfccsgrupoid_sel)) > 0 )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV214Otcerradaswwds_28_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int1[43] = 1;
			}
			// Numeric columns take a from and a to bound, each tested on its own, with 0 meaning
			// unset. Example: from 100 and to 0 adds only ">= 100", leaving slot 44 at 0 and
			// setting slot 45 to 1. Both bounds include their end value, unlike the strict dynamic
			// operators.
			if ( ! (0==AV215Otcerradaswwds_29_tfotc_ccscodigo) )
			{
				AddWhere(sWhereString, "([OTC_VELRANEXCodigo] >= @AV215Otcerradaswwds_29_tfotc_ccscodigo)");
			}
			else
			{
				GXv_int1[44] = 1;
			}
			// The upper bound is added without being compared to the lower one. A from greater
			// than the to, such as 300 and 100, is passed through as two clauses unchanged.
			if ( ! (0==AV216Otcerradaswwds_30_tfotc_ccscodigo_to) )
			{
				AddWhere(sWhereString, "([OTC_VELRANEXCodigo] <= @AV216Otcerradaswwds_30_tfotc_ccscodigo_to)");
			}
			else
			{
				GXv_int1[45] = 1;
			}
			// The agent range uses slots 46 and 47 and can be combined with any dynamic agent
			// clause on the same column.
			if ( ! (0==AV217Otcerradaswwds_31_tfotc_agente) )
			{
				AddWhere(sWhereString, "([OTC_Agente] >= @AV217Otcerradaswwds_31_tfotc_agente)");
			}
			else
			{
				GXv_int1[46] = 1;
			}
			// Upper agent bound. A to value of 0 cannot express "at most 0", because 0 means
			// unset.
			if ( ! (0==AV218Otcerradaswwds_32_tfotc_agente_to) )
			{
				AddWhere(sWhereString, "([OTC_Agente] <= @AV218Otcerradaswwds_32_tfotc_agente_to)");
			}
			else
			{
				GXv_int1[47] = 1;
			}
			// Document type has no dynamic-filter selector, so this pattern and selection pair,
			// slots 48 and 49, is its only filter.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV220Otcerradaswwds_34_tfotc_tipodocto_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV219Otcerradaswwds_33_tfotc_tipodocto)) > 0 ) )
			{
				AddWhere(sWhereString, "([OTC_TipoDocto] like @lV219Otcerradaswwds_33_tfotc_tipodocto)");
			}
			else
			{
				GXv_int1[48] = 1;
			}
			// Exact document type match whenever the selection is non-blank after trimming.
			if ( StringUtil.Len(StringUtil.RTrim( AV220Otcerradaswwds_34_tfotc_tipodocto_sel)) > 0 )
			{
				AddWhere(sWhereString, "([OTC_TipoDocto] = @AV220Otcerradaswwds_34_tfotc_tipodocto_sel)");
			}
			else
			{
				GXv_int1[49] = 1;
			}
			// Document number can be filtered both here, slots 50 and 51, and by any dynamic
			// filter. Clauses from both sources are added independently.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV222Otcerradaswwds_36_tfotc_numeroboleta_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV221Otcerradaswwds_35_tfotc_numeroboleta)) > 0 ) )
			{
				AddWhere(sWhereString, "([OTC_NumeroBoleta] like @lV221Otcerradaswwds_35_tfotc_numeroboleta)");
			}
			else
			{
				GXv_int1[50] = 1;
			}
			// Exact number match. It overrides this column's pattern but not a dynamic
			// document-number clause.
			if ( StringUtil.Len(StringUtil.RTrim( AV222Otcerradaswwds_36_tfotc_numeroboleta_sel)) > 0 )
			{
				AddWhere(sWhereString, "([OTC_NumeroBoleta] = @AV222Otcerradaswwds_36_tfotc_numeroboleta_sel)");
			}
			else
			{
				GXv_int1[51] = 1;
			}
			// RUT column pair, slots 52 and 53, independent of the dynamic RUT checks.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV224Otcerradaswwds_38_tfotc_rutcliente_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV223Otcerradaswwds_37_tfotc_rutcliente)) > 0 ) )
			{
				AddWhere(sWhereString, "([OTC_RutCliente] like @lV223Otcerradaswwds_37_tfotc_rutcliente)");
			}
			else
			{
				GXv_int1[52] = 1;
			}
			// Exact RUT match when the selection is set.
			if ( StringUtil.Len(StringUtil.RTrim( AV224Otcerradaswwds_38_tfotc_rutcliente_sel)) > 0 )
			{
				AddWhere(sWhereString, "([OTC_RutCliente] = @AV224Otcerradaswwds_38_tfotc_rutcliente_sel)");
			}
			else
			{
				GXv_int1[53] = 1;
			}
			// Name column pair, slots 54 and 55.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV226Otcerradaswwds_40_tfotc_ccsnombre_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV225Otcerradaswwds_39_tfotc_ccsnombre)) > 0 ) )
			{
				AddWhere(sWhereString, "([OTC_VELRANEXNombre] like @lV225Otcerradaswwds_39_tfotc_ccsnombre)");
			}
			else
			{
				GXv_int1[54] = 1;
			}
			// Exact name match when the selection is set.
			if ( StringUtil.Len(StringUtil.RTrim( AV226Otcerradaswwds_40_tfotc_ccsnombre_sel)) > 0 )
			{
				AddWhere(sWhereString, "([OTC_VELRANEXNombre] = @AV226Otcerradaswwds_40_tfotc_ccsnombre_sel)");
			}
			else
			{
				GXv_int1[55] = 1;
			}
			// Company column pair, slots 56 and 57. It has no dynamic counterpart.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV228Otcerradaswwds_42_tfotc_ccsempresa_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV227Otcerradaswwds_41_tfotc_ccsempresa)) > 0 ) )
			{
				AddWhere(sWhereString, "([OTC_VELRANEXEmpresa] like @lV227Otcerradaswwds_41_tfotc_ccsempresa)");
			}
			else
			{
				GXv_int1[56] = 1;
			}
			// Exact company match when the selection is set.
			if ( StringUtil.Len(StringUtil.RTrim( AV228Otcerradaswwds_42_tfotc_ccsempresa_sel)) > 0 )
			{
				AddWhere(sWhereString, "([OTC_VELRANEXEmpresa] = @AV228Otcerradaswwds_42_tfotc_ccsempresa_sel)");
			}
			else
			{
				GXv_int1[57] = 1;
			}
			// First-names pair, slots 58 and 59.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV230Otcerradaswwds_44_tfotc_nombres_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV229Otcerradaswwds_43_tfotc_nombres)) > 0 ) )
			{
				AddWhere(sWhereString, "([OTC_Nombres] like @lV229Otcerradaswwds_43_tfotc_nombres)");
			}
			else
			{
				GXv_int1[58] = 1;
			}
			// Exact first-names match.
			if ( StringUtil.Len(StringUtil.RTrim( AV230Otcerradaswwds_44_tfotc_nombres_sel)) > 0 )
			{
				AddWhere(sWhereString, "([OTC_Nombres] = @AV230Otcerradaswwds_44_tfotc_nombres_sel)");
			}
			else
			{
				GXv_int1[59] = 1;
			}
			// ClienteNORA pair, slots 60 and 61.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV232Otcerradaswwds_46_tfotc_clientenora_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV231Otcerradaswwds_45_tfotc_clientenora)) > 0 ) )
			{
				AddWhere(sWhereString, "([OTC_ClienteNORA] like @lV231Otcerradaswwds_45_tfotc_clientenora)");
			}
			else
			{
				GXv_int1[60] = 1;
			}
			// Exact ClienteNORA match.
			if ( StringUtil.Len(StringUtil.RTrim( AV232Otcerradaswwds_46_tfotc_clientenora_sel)) > 0 )
			{
				AddWhere(sWhereString, "([OTC_ClienteNORA] = @AV232Otcerradaswwds_46_tfotc_clientenora_sel)");
			}
			else
			{
				GXv_int1[61] = 1;
			}
			// Surnames pair, slots 62 and 63.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV234Otcerradaswwds_48_tfotc_apellidos_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV233Otcerradaswwds_47_tfotc_apellidos)) > 0 ) )
			{
				AddWhere(sWhereString, "([OTC_Apellidos] like @lV233Otcerradaswwds_47_tfotc_apellidos)");
			}
			else
			{
				GXv_int1[62] = 1;
			}
			// Exact surnames match.
			if ( StringUtil.Len(StringUtil.RTrim( AV234Otcerradaswwds_48_tfotc_apellidos_sel)) > 0 )
			{
				AddWhere(sWhereString, "([OTC_Apellidos] = @AV234Otcerradaswwds_48_tfotc_apellidos_sel)");
			}
			else
			{
				GXv_int1[63] = 1;
			}
			// Company name pair, slots 64 and 65.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV236Otcerradaswwds_50_tfotc_nombreempresa_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV235Otcerradaswwds_49_tfotc_nombreempresa)) > 0 ) )
			{
				AddWhere(sWhereString, "([OTC_NombreEmpresa] like @lV235Otcerradaswwds_49_tfotc_nombreempresa)");
			}
			else
			{
				GXv_int1[64] = 1;
			}
			// Exact company name match.
			if ( StringUtil.Len(StringUtil.RTrim( AV236Otcerradaswwds_50_tfotc_nombreempresa_sel)) > 0 )
			{
				AddWhere(sWhereString, "([OTC_NombreEmpresa] = @AV236Otcerradaswwds_50_tfotc_nombreempresa_sel)");
			}
			else
			{
				GXv_int1[65] = 1;
			}
			// GiroEmpresa pair, slots 66 and 67.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV238Otcerradaswwds_52_tfotc_giroempresa_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV237Otcerradaswwds_51_tfotc_giroempresa)) > 0 ) )
			{
				AddWhere(sWhereString, "([OTC_GiroEmpresa] like @lV237Otcerradaswwds_51_tfotc_giroempresa)");
			}
			else
			{
				GXv_int1[66] = 1;
			}
			// Exact GiroEmpresa match.
			if ( StringUtil.Len(StringUtil.RTrim( AV238Otcerradaswwds_52_tfotc_giroempresa_sel)) > 0 )
			{
				AddWhere(sWhereString, "([OTC_GiroEmpresa] = @AV238Otcerradaswwds_52_tfotc_giroempresa_sel)");
			}
			else
			{
				GXv_int1[67] = 1;
			}
			// Email pair, slots 68 and 69. Any wildcard in a LIKE pattern comes from the bound
			// value, not from this text.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV240Otcerradaswwds_54_tfotc_correocliente_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV239Otcerradaswwds_53_tfotc_correocliente)) > 0 ) )
			{
				AddWhere(sWhereString, "([OTC_CorreoCliente] like @lV239Otcerradaswwds_53_tfotc_correocliente)");
			}
			else
			{
				GXv_int1[68] = 1;
			}
			// Exact email match.
			if ( StringUtil.Len(StringUtil.RTrim( AV240Otcerradaswwds_54_tfotc_correocliente_sel)) > 0 )
			{
				AddWhere(sWhereString, "([OTC_CorreoCliente] = @AV240Otcerradaswwds_54_tfotc_correocliente_sel)");
			}
			else
			{
				GXv_int1[69] = 1;
			}
			// Landline pair, slots 70 and 71.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV242Otcerradaswwds_56_tfotc_telefonofijocliente_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV241Otcerradaswwds_55_tfotc_telefonofijocliente)) > 0 ) )
			{
				AddWhere(sWhereString, "([OTC_TelefonoFijoCliente] like @lV241Otcerradaswwds_55_tfotc_telefonofijocliente)");
			}
			else
			{
				GXv_int1[70] = 1;
			}
			// Exact landline match.
			if ( StringUtil.Len(StringUtil.RTrim( AV242Otcerradaswwds_56_tfotc_telefonofijocliente_sel)) > 0 )
			{
				AddWhere(sWhereString, "([OTC_TelefonoFijoCliente] = @AV242Otcerradaswwds_56_tfotc_telefonofijocliente_sel)");
			}
			else
			{
				GXv_int1[71] = 1;
			}
			// Mobile phone pair, slots 72 and 73.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV244Otcerradaswwds_58_tfotc_telefonocelularcliente_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV243Otcerradaswwds_57_tfotc_telefonocelularcliente)) > 0 ) )
			{
				AddWhere(sWhereString, "([OTC_TelefonoCelularCliente] like @lV243Otcerradaswwds_57_tfotc_telefonocelularcliente)");
			}
			else
			{
				GXv_int1[72] = 1;
			}
			// Exact mobile match.
			if ( StringUtil.Len(StringUtil.RTrim( AV244Otcerradaswwds_58_tfotc_telefonocelularcliente_sel)) > 0 )
			{
				AddWhere(sWhereString, "([OTC_TelefonoCelularCliente] = @AV244Otcerradaswwds_58_tfotc_telefonocelularcliente_sel)");
			}
			else
			{
				GXv_int1[73] = 1;
			}
			// Full address pair, slots 74 and 75.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV246Otcerradaswwds_60_tfotc_direccioncompletacliente_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV245Otcerradaswwds_59_tfotc_direccioncompletacliente)) > 0 ) )
			{
				AddWhere(sWhereString, "([OTC_DireccionCompletaCliente] like @lV245Otcerradaswwds_59_tfotc_direccioncompletacliente)");
			}
			else
			{
				GXv_int1[74] = 1;
			}
			// Exact address match.
			if ( StringUtil.Len(StringUtil.RTrim( AV246Otcerradaswwds_60_tfotc_direccioncompletacliente_sel)) > 0 )
			{
				AddWhere(sWhereString, "([OTC_DireccionCompletaCliente] = @AV246Otcerradaswwds_60_tfotc_direccioncompletacliente_sel)");
			}
			else
			{
				GXv_int1[75] = 1;
			}
			// TratamientoCliente pair, slots 76 and 77.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV248Otcerradaswwds_62_tfotc_tratamientocliente_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV247Otcerradaswwds_61_tfotc_tratamientocliente)) > 0 ) )
			{
				AddWhere(sWhereString, "([OTC_TratamientoCliente] like @lV247Otcerradaswwds_61_tfotc_tratamientocliente)");
			}
			else
			{
				GXv_int1[76] = 1;
			}
			// Exact TratamientoCliente match.
			if ( StringUtil.Len(StringUtil.RTrim( AV248Otcerradaswwds_62_tfotc_tratamientocliente_sel)) > 0 )
			{
				AddWhere(sWhereString, "([OTC_TratamientoCliente] = @AV248Otcerradaswwds_62_tfotc_tratamientocliente_sel)");
			}
			else
			{
				GXv_int1[77] = 1;
			}
			// Comuna pair, slots 78 and 79.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV250Otcerradaswwds_64_tfotc_comunacliente_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV249Otcerradaswwds_63_tfotc_comunacliente)) > 0 ) )
			{
				AddWhere(sWhereString, "([OTC_ComunaCliente] like @lV249Otcerradaswwds_63_tfotc_comunacliente)");
			}
			else
			{
				GXv_int1[78] = 1;
			}
			// Exact comuna match.
			if ( StringUtil.Len(StringUtil.RTrim( AV250Otcerradaswwds_64_tfotc_comunacliente_sel)) > 0 )
			{
				AddWhere(sWhereString, "([OTC_ComunaCliente] = @AV250Otcerradaswwds_64_tfotc_comunacliente_sel)");
			}
			else
			{
				GXv_int1[79] = 1;
			}
			// City pair, slots 80 and 81.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV252Otcerradaswwds_66_tfotc_ciudadcliente_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV251Otcerradaswwds_65_tfotc_ciudadcliente)) > 0 ) )
			{
				AddWhere(sWhereString, "([OTC_CiudadCliente] like @lV251Otcerradaswwds_65_tfotc_ciudadcliente)");
			}
			else
			{
				GXv_int1[80] = 1;
			}
			// Exact city match.
			if ( StringUtil.Len(StringUtil.RTrim( AV252Otcerradaswwds_66_tfotc_ciudadcliente_sel)) > 0 )
			{
				AddWhere(sWhereString, "([OTC_CiudadCliente] = @AV252Otcerradaswwds_66_tfotc_ciudadcliente_sel)");
			}
			else
			{
				GXv_int1[81] = 1;
			}
			// VIN pair, slots 82 and 83.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV254Otcerradaswwds_68_tfotc_vin_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV253Otcerradaswwds_67_tfotc_vin)) > 0 ) )
			{
				AddWhere(sWhereString, "([OTC_VIN] like @lV253Otcerradaswwds_67_tfotc_vin)");
			}
			else
			{
				GXv_int1[82] = 1;
			}
			// Exact VIN match.
			if ( StringUtil.Len(StringUtil.RTrim( AV254Otcerradaswwds_68_tfotc_vin_sel)) > 0 )
			{
				AddWhere(sWhereString, "([OTC_VIN] = @AV254Otcerradaswwds_68_tfotc_vin_sel)");
			}
			else
			{
				GXv_int1[83] = 1;
			}
			// Patente pair, slots 84 and 85. This is the last text pair before the kilometre
			// range.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV256Otcerradaswwds_70_tfotc_patente_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV255Otcerradaswwds_69_tfotc_patente)) > 0 ) )
			{
				AddWhere(sWhereString, "([OTC_Patente] like @lV255Otcerradaswwds_69_tfotc_patente)");
			}
			else
			{
				GXv_int1[84] = 1;
			}
			// Exact patente match.
			if ( StringUtil.Len(StringUtil.RTrim( AV256Otcerradaswwds_70_tfotc_patente_sel)) > 0 )
			{
				AddWhere(sWhereString, "([OTC_Patente] = @AV256Otcerradaswwds_70_tfotc_patente_sel)");
			}
			else
			{
				GXv_int1[85] = 1;
			}
			// Mileage range, slots 86 and 87, with 0 meaning unset. Example: from 0 and to 50000
			// adds only "<= 50000", so slot 86 becomes 1 and slot 87 stays 0.
			if ( ! (0==AV257Otcerradaswwds_71_tfotc_kilometraje) )
			{
				AddWhere(sWhereString, "([OTC_Kilometraje] >= @AV257Otcerradaswwds_71_tfotc_kilometraje)");
			}
			else
			{
				GXv_int1[86] = 1;
			}
			// Upper mileage bound.
			if ( ! (0==AV258Otcerradaswwds_72_tfotc_kilometraje_to) )
			{
				AddWhere(sWhereString, "([OTC_Kilometraje] <= @AV258Otcerradaswwds_72_tfotc_kilometraje_to)");
			}
			else
			{
				GXv_int1[87] = 1;
			}
			// Brand code pair, slots 88 and 89.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV260Otcerradaswwds_74_tfotc_codigomarca_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV259Otcerradaswwds_73_tfotc_codigomarca)) > 0 ) )
			{
				AddWhere(sWhereString, "([OTC_CodigoMarca] like @lV259Otcerradaswwds_73_tfotc_codigomarca)");
			}
			else
			{
				GXv_int1[88] = 1;
			}
			// Exact brand code match.
			if ( StringUtil.Len(StringUtil.RTrim( AV260Otcerradaswwds_74_tfotc_codigomarca_sel)) > 0 )
			{
				AddWhere(sWhereString, "([OTC_CodigoMarca] = @AV260Otcerradaswwds_74_tfotc_codigomarca_sel)");
			}
			else
			{
				GXv_int1[89] = 1;
			}
			// The AnoAaK bounds are shorts compared with 0 in the same way, slots 90 and 91.
			if ( ! (0==AV261Otcerradaswwds_75_tfotc_anoaak) )
			{
				AddWhere(sWhereString, "([OTC_AnoAaK] >= @AV261Otcerradaswwds_75_tfotc_anoaak)");
			}
			else
			{
				GXv_int1[90] = 1;
			}
			// Upper AnoAaK bound.
			if ( ! (0==AV262Otcerradaswwds_76_tfotc_anoaak_to) )
			{
				AddWhere(sWhereString, "([OTC_AnoAaK] <= @AV262Otcerradaswwds_76_tfotc_anoaak_to)");
			}
			else
			{
				GXv_int1[91] = 1;
			}
			// Model code pair, slots 92 and 93.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV264Otcerradaswwds_78_tfotc_codigomodelo_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV263Otcerradaswwds_77_tfotc_codigomodelo)) > 0 ) )
			{
				AddWhere(sWhereString, "([OTC_CodigoModelo] like @lV263Otcerradaswwds_77_tfotc_codigomodelo)");
			}
			else
			{
				GXv_int1[92] = 1;
			}
			// Exact model code match.
			if ( StringUtil.Len(StringUtil.RTrim( AV264Otcerradaswwds_78_tfotc_codigomodelo_sel)) > 0 )
			{
				AddWhere(sWhereString, "([OTC_CodigoModelo] = @AV264Otcerradaswwds_78_tfotc_codigomodelo_sel)");
			}
			else
			{
				GXv_int1[93] = 1;
			}
			// Version pair, slots 94 and 95.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV266Otcerradaswwds_80_tfotc_version_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV265Otcerradaswwds_79_tfotc_version)) > 0 ) )
			{
				AddWhere(sWhereString, "([OTC_Version] like @lV265Otcerradaswwds_79_tfotc_version)");
			}
			else
			{
				GXv_int1[94] = 1;
			}
			// Exact version match.
			if ( StringUtil.Len(StringUtil.RTrim( AV266Otcerradaswwds_80_tfotc_version_sel)) > 0 )
			{
				AddWhere(sWhereString, "([OTC_Version] = @AV266Otcerradaswwds_80_tfotc_version_sel)");
			}
			else
			{
				GXv_int1[95] = 1;
			}
			// Date bounds count as unset when they equal DateTime.MinValue rather than 0. Any
			// other date adds the clause, using slots 96 and 97.
			if ( ! (DateTime.MinValue==AV267Otcerradaswwds_81_tfotc_fechacreacion) )
			{
				AddWhere(sWhereString, "([OTC_FechaCreacion] >= @AV267Otcerradaswwds_81_tfotc_fechacreacion)");
			}
			else
			{
				GXv_int1[96] = 1;
			}
			// Upper creation-date bound, inclusive through <=.
			if ( ! (DateTime.MinValue==AV268Otcerradaswwds_82_tfotc_fechacreacion_to) )
			{
				AddWhere(sWhereString, "([OTC_FechaCreacion] <= @AV268Otcerradaswwds_82_tfotc_fechacreacion_to)");
			}
			else
			{
				GXv_int1[97] = 1;
			}
			// Decimal bounds are unset when equal to decimal zero. Decimal equality ignores scale,
			// so a bound of 0.00 is also treated as unset and adds nothing. Slots 98 and 99.
			if ( ! (Convert.ToDecimal(0)==AV269Otcerradaswwds_83_tfotc_totalinsumospanol) )
			{
				AddWhere(sWhereString, "([OTC_TotalInsumosPanol] >= @AV269Otcerradaswwds_83_tfotc_totalinsumospanol)");
			}
			else
			{
				GXv_int1[98] = 1;
			}
			// Upper TotalInsumosPanol bound.
			if ( ! (Convert.ToDecimal(0)==AV270Otcerradaswwds_84_tfotc_totalinsumospanol_to) )
			{
				AddWhere(sWhereString, "([OTC_TotalInsumosPanol] <= @AV270Otcerradaswwds_84_tfotc_totalinsumospanol_to)");
			}
			else
			{
				GXv_int1[99] = 1;
			}
			// SIICodigo short range, slots 100 and 101.
			if ( ! (0==AV271Otcerradaswwds_85_tfotc_siicodigo) )
			{
				AddWhere(sWhereString, "([OTC_SIICodigo] >= @AV271Otcerradaswwds_85_tfotc_siicodigo)");
			}
			else
			{
				GXv_int1[100] = 1;
			}
			// Upper SIICodigo bound.
			if ( ! (0==AV272Otcerradaswwds_86_tfotc_siicodigo_to) )
			{
				AddWhere(sWhereString, "([OTC_SIICodigo] <= @AV272Otcerradaswwds_86_tfotc_siicodigo_to)");
			}
			else
			{
				GXv_int1[101] = 1;
			}
			// The SIIFolio bounds are longs; the int 0 is widened for the comparison, so 0 still
			// means unset. Slots 102 and 103.
			if ( ! (0==AV273Otcerradaswwds_87_tfotc_siifolio) )
			{
				AddWhere(sWhereString, "([OTC_SIIFolio] >= @AV273Otcerradaswwds_87_tfotc_siifolio)");
			}
			else
			{
				GXv_int1[102] = 1;
			}
			// Upper SIIFolio bound.
			if ( ! (0==AV274Otcerradaswwds_88_tfotc_siifolio_to) )
			{
				AddWhere(sWhereString, "([OTC_SIIFolio] <= @AV274Otcerradaswwds_88_tfotc_siifolio_to)");
			}
			else
			{
				GXv_int1[103] = 1;
			}
			// SIIFecha date range, slots 104 and 105, with DateTime.MinValue meaning unset.
			if ( ! (DateTime.MinValue==AV275Otcerradaswwds_89_tfotc_siifecha) )
			{
				AddWhere(sWhereString, "([OTC_SIIFecha] >= @AV275Otcerradaswwds_89_tfotc_siifecha)");
			}
			else
			{
				GXv_int1[104] = 1;
			}
			// Upper SIIFecha bound.
			if ( ! (DateTime.MinValue==AV276Otcerradaswwds_90_tfotc_siifecha_to) )
			{
				AddWhere(sWhereString, "([OTC_SIIFecha] <= @AV276Otcerradaswwds_90_tfotc_siifecha_to)");
			}
			else
			{
				GXv_int1[105] = 1;
			}
			// OT_Tipo pattern and selection pair, slots 106 and 107.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV278Otcerradaswwds_92_tfotc_ot_tipo_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV277Otcerradaswwds_91_tfotc_ot_tipo)) > 0 ) )
			{
				AddWhere(sWhereString, "([OTC_OT_Tipo] like @lV277Otcerradaswwds_91_tfotc_ot_tipo)");
			}
			else
			{
				GXv_int1[106] = 1;
			}
			// Exact OT_Tipo match.
			if ( StringUtil.Len(StringUtil.RTrim( AV278Otcerradaswwds_92_tfotc_ot_tipo_sel)) > 0 )
			{
				AddWhere(sWhereString, "([OTC_OT_Tipo] = @AV278Otcerradaswwds_92_tfotc_ot_tipo_sel)");
			}
			else
			{
				GXv_int1[107] = 1;
			}
			// OTDestinosID short range, slots 108 and 109.
			if ( ! (0==AV279Otcerradaswwds_93_tfotc_otdestinosid) )
			{
				AddWhere(sWhereString, "([OTC_OTDestinosID] >= @AV279Otcerradaswwds_93_tfotc_otdestinosid)");
			}
			else
			{
				GXv_int1[108] = 1;
			}
			// Upper OTDestinosID bound.
			if ( ! (0==AV280Otcerradaswwds_94_tfotc_otdestinosid_to) )
			{
				AddWhere(sWhereString, "([OTC_OTDestinosID] <= @AV280Otcerradaswwds_94_tfotc_otdestinosid_to)");
			}
			else
			{
				GXv_int1[109] = 1;
			}
			// Advisor-name pair, slots 110 and 111.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV282Otcerradaswwds_96_tfotc_ot_nombreasesor_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV281Otcerradaswwds_95_tfotc_ot_nombreasesor)) > 0 ) )
			{
				AddWhere(sWhereString, "([OTC_OT_NombreAsesor] like @lV281Otcerradaswwds_95_tfotc_ot_nombreasesor)");
			}
			else
			{
				GXv_int1[110] = 1;
			}
			// Exact advisor-name match.
			if ( StringUtil.Len(StringUtil.RTrim( AV282Otcerradaswwds_96_tfotc_ot_nombreasesor_sel)) > 0 )
			{
				AddWhere(sWhereString, "([OTC_OT_NombreAsesor] = @AV282Otcerradaswwds_96_tfotc_ot_nombreasesor_sel)");
			}
			else
			{
				GXv_int1[111] = 1;
			}
			// Technician-name pair, slots 112 and 113.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV284Otcerradaswwds_98_tfotc_ot_nombretecnico_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV283Otcerradaswwds_97_tfotc_ot_nombretecnico)) > 0 ) )
			{
				AddWhere(sWhereString, "([OTC_OT_NombreTecnico] like @lV283Otcerradaswwds_97_tfotc_ot_nombretecnico)");
			}
			else
			{
				GXv_int1[112] = 1;
			}
			// Exact technician-name match.
			if ( StringUtil.Len(StringUtil.RTrim( AV284Otcerradaswwds_98_tfotc_ot_nombretecnico_sel)) > 0 )
			{
				AddWhere(sWhereString, "([OTC_OT_NombreTecnico] = @AV284Otcerradaswwds_98_tfotc_ot_nombretecnico_sel)");
			}
			else
			{
				GXv_int1[113] = 1;
			}
			// Closing-date range, slots 114 and 115.
			if ( ! (DateTime.MinValue==AV285Otcerradaswwds_99_tfotc_ot_fechacierre) )
			{
				AddWhere(sWhereString, "([OTC_OT_FechaCierre] >= @AV285Otcerradaswwds_99_tfotc_ot_fechacierre)");
			}
			else
			{
				GXv_int1[114] = 1;
			}
			// Upper closing-date bound.
			if ( ! (DateTime.MinValue==AV286Otcerradaswwds_100_tfotc_ot_fechacierre_to) )
			{
				AddWhere(sWhereString, "([OTC_OT_FechaCierre] <= @AV286Otcerradaswwds_100_tfotc_ot_fechacierre_to)");
			}
			else
			{
				GXv_int1[115] = 1;
			}
			// A run of decimal ranges begins here, each using two consecutive slots: labour 116
			// and 117, parts 118 and 119, lubricant 120 and 121, additional 122 and 123, discount
			// 124 and 125, net 126 and 127, gross 128 and 129.
			if ( ! (Convert.ToDecimal(0)==AV287Otcerradaswwds_101_tfotc_totalmanoobra) )
			{
				AddWhere(sWhereString, "([OTC_TotalManoObra] >= @AV287Otcerradaswwds_101_tfotc_totalmanoobra)");
			}
			else
			{
				GXv_int1[116] = 1;
			}
			// Upper labour bound.
			if ( ! (Convert.ToDecimal(0)==AV288Otcerradaswwds_102_tfotc_totalmanoobra_to) )
			{
				AddWhere(sWhereString, "([OTC_TotalManoObra] <= @AV288Otcerradaswwds_102_tfotc_totalmanoobra_to)");
			}
			else
			{
				GXv_int1[117] = 1;
			}
			// Parts total range.
			if ( ! (Convert.ToDecimal(0)==AV289Otcerradaswwds_103_tfotc_totalrepuesto) )
			{
				AddWhere(sWhereString, "([OTC_TotalRepuesto] >= @AV289Otcerradaswwds_103_tfotc_totalrepuesto)");
			}
			else
			{
				GXv_int1[118] = 1;
			}
			// Upper parts bound.
			if ( ! (Convert.ToDecimal(0)==AV290Otcerradaswwds_104_tfotc_totalrepuesto_to) )
			{
				AddWhere(sWhereString, "([OTC_TotalRepuesto] <= @AV290Otcerradaswwds_104_tfotc_totalrepuesto_to)");
			}
			else
			{
				GXv_int1[119] = 1;
			}
			// Lubricant total range.
			if ( ! (Convert.ToDecimal(0)==AV291Otcerradaswwds_105_tfotc_totallubricante) )
			{
				AddWhere(sWhereString, "([OTC_TotalLubricante] >= @AV291Otcerradaswwds_105_tfotc_totallubricante)");
			}
			else
			{
				GXv_int1[120] = 1;
			}
			// Upper lubricant bound.
			if ( ! (Convert.ToDecimal(0)==AV292Otcerradaswwds_106_tfotc_totallubricante_to) )
			{
				AddWhere(sWhereString, "([OTC_TotalLubricante] <= @AV292Otcerradaswwds_106_tfotc_totallubricante_to)");
			}
			else
			{
				GXv_int1[121] = 1;
			}
			// Additional total range.
			if ( ! (Convert.ToDecimal(0)==AV293Otcerradaswwds_107_tfotc_totaladicional) )
			{
				AddWhere(sWhereString, "([OTC_TotalAdicional] >= @AV293Otcerradaswwds_107_tfotc_totaladicional)");
			}
			else
			{
				GXv_int1[122] = 1;
			}
			// Upper additional bound.
			if ( ! (Convert.ToDecimal(0)==AV294Otcerradaswwds_108_tfotc_totaladicional_to) )
			{
				AddWhere(sWhereString, "([OTC_TotalAdicional] <= @AV294Otcerradaswwds_108_tfotc_totaladicional_to)");
			}
			else
			{
				GXv_int1[123] = 1;
			}
			// Discount total range. A discount bound of exactly 0 cannot be requested, because 0
			// means unset.
			if ( ! (Convert.ToDecimal(0)==AV295Otcerradaswwds_109_tfotc_totaldescuento) )
			{
				AddWhere(sWhereString, "([OTC_TotalDescuento] >= @AV295Otcerradaswwds_109_tfotc_totaldescuento)");
			}
			else
			{
				GXv_int1[124] = 1;
			}
			// Upper discount bound.
			if ( ! (Convert.ToDecimal(0)==AV296Otcerradaswwds_110_tfotc_totaldescuento_to) )
			{
				AddWhere(sWhereString, "([OTC_TotalDescuento] <= @AV296Otcerradaswwds_110_tfotc_totaldescuento_to)");
			}
			else
			{
				GXv_int1[125] = 1;
			}
			// Net total range.
			if ( ! (Convert.ToDecimal(0)==AV297Otcerradaswwds_111_tfotc_totalneto) )
			{
				AddWhere(sWhereString, "([OTC_TotalNeto] >= @AV297Otcerradaswwds_111_tfotc_totalneto)");
			}
			else
			{
				GXv_int1[126] = 1;
			}
			// Upper net bound.
			if ( ! (Convert.ToDecimal(0)==AV298Otcerradaswwds_112_tfotc_totalneto_to) )
			{
				AddWhere(sWhereString, "([OTC_TotalNeto] <= @AV298Otcerradaswwds_112_tfotc_totalneto_to)");
			}
			else
			{
				GXv_int1[127] = 1;
			}
			// Gross total range.
			if ( ! (Convert.ToDecimal(0)==AV299Otcerradaswwds_113_tfotc_totalbruto) )
			{
				AddWhere(sWhereString, "([OTC_TotalBruto] >= @AV299Otcerradaswwds_113_tfotc_totalbruto)");
			}
			else
			{
				GXv_int1[128] = 1;
			}
			// Upper gross bound.
			if ( ! (Convert.ToDecimal(0)==AV300Otcerradaswwds_114_tfotc_totalbruto_to) )
			{
				AddWhere(sWhereString, "([OTC_TotalBruto] <= @AV300Otcerradaswwds_114_tfotc_totalbruto_to)");
			}
			else
			{
				GXv_int1[129] = 1;
			}
			// Upload-date range, slots 130 and 131.
			if ( ! (DateTime.MinValue==AV301Otcerradaswwds_115_tfotc_uploadfecha) )
			{
				AddWhere(sWhereString, "([OTC_UploadFecha] >= @AV301Otcerradaswwds_115_tfotc_uploadfecha)");
			}
			else
			{
				GXv_int1[130] = 1;
			}
			// Upper upload-date bound.
			if ( ! (DateTime.MinValue==AV302Otcerradaswwds_116_tfotc_uploadfecha_to) )
			{
				AddWhere(sWhereString, "([OTC_UploadFecha] <= @AV302Otcerradaswwds_116_tfotc_uploadfecha_to)");
			}
			else
			{
				GXv_int1[131] = 1;
			}
			// The upload time is filtered as text, with a pattern and selection pair in slots 132
			// and 133, not as a range.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV304Otcerradaswwds_118_tfotc_uploadhora_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV303Otcerradaswwds_117_tfotc_uploadhora)) > 0 ) )
			{
				AddWhere(sWhereString, "([OTC_UploadHora] like @lV303Otcerradaswwds_117_tfotc_uploadhora)");
			}
			else
			{
				GXv_int1[132] = 1;
			}
			// Exact upload-time match.
			if ( StringUtil.Len(StringUtil.RTrim( AV304Otcerradaswwds_118_tfotc_uploadhora_sel)) > 0 )
			{
				AddWhere(sWhereString, "([OTC_UploadHora] = @AV304Otcerradaswwds_118_tfotc_uploadhora_sel)");
			}
			else
			{
				GXv_int1[133] = 1;
			}
			// SeccionBase pair, slots 134 and 135.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV306Otcerradaswwds_120_tfotc_seccionbase_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV305Otcerradaswwds_119_tfotc_seccionbase)) > 0 ) )
			{
				AddWhere(sWhereString, "([OTC_SeccionBase] like @lV305Otcerradaswwds_119_tfotc_seccionbase)");
			}
			else
			{
				GXv_int1[134] = 1;
			}
			// Exact SeccionBase match.
			if ( StringUtil.Len(StringUtil.RTrim( AV306Otcerradaswwds_120_tfotc_seccionbase_sel)) > 0 )
			{
				AddWhere(sWhereString, "([OTC_SeccionBase] = @AV306Otcerradaswwds_120_tfotc_seccionbase_sel)");
			}
			else
			{
				GXv_int1[135] = 1;
			}
			// TipoFacturacion pair, slots 136 and 137.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV308Otcerradaswwds_122_tfotc_tipofacturacion_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV307Otcerradaswwds_121_tfotc_tipofacturacion)) > 0 ) )
			{
				AddWhere(sWhereString, "([OTC_TipoFacturacion] like @lV307Otcerradaswwds_121_tfotc_tipofacturacion)");
			}
			else
			{
				GXv_int1[136] = 1;
			}
			// Exact TipoFacturacion match.
			if ( StringUtil.Len(StringUtil.RTrim( AV308Otcerradaswwds_122_tfotc_tipofacturacion_sel)) > 0 )
			{
				AddWhere(sWhereString, "([OTC_TipoFacturacion] = @AV308Otcerradaswwds_122_tfotc_tipofacturacion_sel)");
			}
			else
			{
				GXv_int1[137] = 1;
			}
			// Homologado short range, slots 138 and 139. These are the last two checks.
			if ( ! (0==AV309Otcerradaswwds_123_tfotc_homologado) )
			{
				AddWhere(sWhereString, "([OTC_Homologado] >= @AV309Otcerradaswwds_123_tfotc_homologado)");
			}
			else
			{
				GXv_int1[138] = 1;
			}
			// Slot 139 is the final index and matches the array length of 140 set at the start.
			if ( ! (0==AV310Otcerradaswwds_124_tfotc_homologado_to) )
			{
				AddWhere(sWhereString, "([OTC_Homologado] <= @AV310Otcerradaswwds_124_tfotc_homologado_to)");
			}
			else
			{
				// After this point no check can change GXv_int1, so its contents are final.
				GXv_int1[139] = 1;
			}
			// The collected clause text is appended straight onto the COUNT statement. If every
			// check failed, the builder is still untouched and the count covers the whole table.
			scmdbuf = scmdbuf + sWhereString;
			// The ordering branch is picked from AV14OrderedBy and AV15OrderedDsc. Each value from
			// 1 to 49 has two branches, one for AV15OrderedDsc false and one for true. The else-if
			// chain stops at the first match, so exactly one branch runs. No branch touches
			// GXv_int1, so the choice cannot shift parameter slots.
			if ( ( AV14OrderedBy == 1 ) && ! AV15OrderedDsc )
			{
				// Reached only when AV14OrderedBy is 1 and AV15OrderedDsc is false.
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 1 ) && ( AV15OrderedDsc ) )
			{
				// Reached only when AV14OrderedBy is 1 and AV15OrderedDsc is true.
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 2 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 3 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 4 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 4 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 5 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 5 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 6 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 6 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 7 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 7 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 8 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 8 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 9 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 9 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 10 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 10 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 11 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 11 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 12 ) && ! AV15OrderedDsc )
			{
				// The pattern holds throughout: for value n, the false-flag branch comes first and
				// the true-flag branch second.
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 12 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 13 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 13 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 14 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 14 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 15 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 15 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 16 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 16 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 17 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 17 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 18 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 18 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 19 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 19 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 20 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 20 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 21 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 21 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 22 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 22 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 23 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 23 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 24 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 24 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 25 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 25 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 26 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 26 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 27 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 27 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 28 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 28 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 29 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 29 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 30 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 30 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 31 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 31 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 32 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 32 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 33 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 33 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 34 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 34 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 35 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 35 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 36 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 36 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 37 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 37 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 38 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 38 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 39 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 39 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 40 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 40 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 41 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 41 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 42 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 42 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 43 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 43 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 44 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 44 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 45 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 45 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 46 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 46 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 47 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 47 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 48 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 48 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 49 ) && ! AV15OrderedDsc )
			{
				scmdbuf += "";
			}
			else if ( ( AV14OrderedBy == 49 ) && ( AV15OrderedDsc ) )
			{
				// The last numbered case, reached for 49 with AV15OrderedDsc true.
				scmdbuf += "";
			}
			else
			{
				// Catches every value the chain does not list, including 0, negatives and anything
				// above 49, whatever AV15OrderedDsc holds.
				scmdbuf += "";
			}
			// The command text is stored only after both the WHERE and the ordering steps, so
			// position 0 holds the complete statement.
			GXv_Object2[0] = scmdbuf;
			// The array itself is stored, not a copy, so whoever receives it reads the same 140
			// flags set above.
			GXv_Object2[1] = GXv_int1;
			// Both values go back in one object array because the method has a single return
			// value.
			return GXv_Object2 ;
		}

	}

}
