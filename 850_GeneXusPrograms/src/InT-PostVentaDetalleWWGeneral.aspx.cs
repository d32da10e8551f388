/*
 * Builds one SQL query over GARNERENTodos (alias T1) joined to the GARNEREN row (alias T2) that
 * shares seven key columns, and returns it with a 266-entry flag array. Three dynamic filter slots
 * (selector, operator, value) and then a set of per-column filters are tested in turn. Each
 * possible condition is either passed to AddWhere on one shared StringBuilder or marked 1 in the
 * flag array. The collected text follows the FROM clause, then an ORDER BY chosen from
 * AV17OrderedBy and AV18OrderedDsc. Filter values never enter the SQL text: each condition names
 * an @ placeholder, and this method binds none of them.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
using System.Text;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class garnerendetallewwexport__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Slot 1 arrives as selector AV195, operator AV196 and one value per selectable field.
		/// Slots 2 and 3 each add an enabled flag first (AV227, AV260) and then repeat the same
		/// layout. The tf arguments carry the per-column filters. Text columns pass the exact _sel
		/// value before the pattern (AV294 before AV293), and numbers and dates pass a from value
		/// and then a _to value. The result is an object array: element 0 is the SQL string and
		/// element 1 is the short flag array.
		/// </summary>
		protected object[] conditional_P00BG2( IGxContext context, string AV195Garnerendetallewwds_1_dynamicfiltersselector1 ,
		short AV196Garnerendetallewwds_2_dynamicfiltersoperator1 ,
		string AV197Garnerendetallewwds_3_ccsgrupoid1 ,
		int AV198Garnerendetallewwds_4_ccscodigo1 ,
		int AV199Garnerendetallewwds_5_int_agente1 ,
		string AV200Garnerendetallewwds_6_int_tipodocto1 ,
		string AV201Garnerendetallewwds_7_int_numero1 ,
		string AV202Garnerendetallewwds_8_int_rut1 ,
		string AV203Garnerendetallewwds_9_int_ccsnombre1 ,
		string AV204Garnerendetallewwds_10_int_ccsempresa1 ,
		string AV205Garnerendetallewwds_11_int_nombres1 ,
		string AV206Garnerendetallewwds_12_int_clientenora1 ,
		string AV207Garnerendetallewwds_13_int_apellidos1 ,
		string AV208Garnerendetallewwds_14_int_nombreempresa1 ,
		short AV209Garnerendetallewwds_15_int_all_linea1 ,
		string AV210Garnerendetallewwds_16_int_all_codigo1 ,
		string AV211Garnerendetallewwds_17_int_all_descripcion1 ,
		decimal AV212Garnerendetallewwds_18_int_all_cantidad1 ,
		decimal AV213Garnerendetallewwds_19_int_all_precio1 ,
		decimal AV214Garnerendetallewwds_20_int_all_descuento1 ,
		decimal AV215Garnerendetallewwds_21_int_all_total1 ,
		string AV216Garnerendetallewwds_22_int_all_tiporepuesto1 ,
		string AV217Garnerendetallewwds_23_int_all_servicio1 ,
		string AV218Garnerendetallewwds_24_int_all_asesor1 ,
		string AV219Garnerendetallewwds_25_int_all_mecanico1 ,
		DateTime AV220Garnerendetallewwds_26_int_fechacreacion1 ,
		DateTime AV221Garnerendetallewwds_27_int_fechacreacion_to1 ,
		DateTime AV222Garnerendetallewwds_28_int_ot_fechacierre1 ,
		DateTime AV223Garnerendetallewwds_29_int_ot_fechacierre_to1 ,
		DateTime AV224Garnerendetallewwds_30_int_uploadfecha1 ,
		DateTime AV225Garnerendetallewwds_31_int_uploadfecha_to1 ,
		string AV226Garnerendetallewwds_32_int_uploadhora1 ,
		bool AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ,
		string AV228Garnerendetallewwds_34_dynamicfiltersselector2 ,
		short AV229Garnerendetallewwds_35_dynamicfiltersoperator2 ,
		string AV230Garnerendetallewwds_36_ccsgrupoid2 ,
		int AV231Garnerendetallewwds_37_ccscodigo2 ,
		int AV232Garnerendetallewwds_38_int_agente2 ,
		string AV233Garnerendetallewwds_39_int_tipodocto2 ,
		string AV234Garnerendetallewwds_40_int_numero2 ,
		string AV235Garnerendetallewwds_41_int_rut2 ,
		string AV236Garnerendetallewwds_42_int_ccsnombre2 ,
		string AV237Garnerendetallewwds_43_int_ccsempresa2 ,
		string AV238Garnerendetallewwds_44_int_nombres2 ,
		string AV239Garnerendetallewwds_45_int_clientenora2 ,
		string AV240Garnerendetallewwds_46_int_apellidos2 ,
		string AV241Garnerendetallewwds_47_int_nombreempresa2 ,
		short AV242Garnerendetallewwds_48_int_all_linea2 ,
		string AV243Garnerendetallewwds_49_int_all_codigo2 ,
		string AV244Garnerendetallewwds_50_int_all_descripcion2 ,
		decimal AV245Garnerendetallewwds_51_int_all_cantidad2 ,
		decimal AV246Garnerendetallewwds_52_int_all_precio2 ,
		decimal AV247Garnerendetallewwds_53_int_all_descuento2 ,
		decimal AV248Garnerendetallewwds_54_int_all_total2 ,
		string AV249Garnerendetallewwds_55_int_all_tiporepuesto2 ,
		string AV250Garnerendetallewwds_56_int_all_servicio2 ,
		string AV251Garnerendetallewwds_57_int_all_asesor2 ,
		string AV252Garnerendetallewwds_58_int_all_mecanico2 ,
		DateTime AV253Garnerendetallewwds_59_int_fechacreacion2 ,
		DateTime AV254Garnerendetallewwds_60_int_fechacreacion_to2 ,
		DateTime AV255Garnerendetallewwds_61_int_ot_fechacierre2 ,
		DateTime AV256Garnerendetallewwds_62_int_ot_fechacierre_to2 ,
		DateTime AV257Garnerendetallewwds_63_int_uploadfecha2 ,
		DateTime AV258Garnerendetallewwds_64_int_uploadfecha_to2 ,
		string AV259Garnerendetallewwds_65_int_uploadhora2 ,
		bool AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ,
		string AV261Garnerendetallewwds_67_dynamicfiltersselector3 ,
		short AV262Garnerendetallewwds_68_dynamicfiltersoperator3 ,
		string AV263Garnerendetallewwds_69_ccsgrupoid3 ,
		int AV264Garnerendetallewwds_70_ccscodigo3 ,
		int AV265Garnerendetallewwds_71_int_agente3 ,
		string AV266Garnerendetallewwds_72_int_tipodocto3 ,
		string AV267Garnerendetallewwds_73_int_numero3 ,
		string AV268Garnerendetallewwds_74_int_rut3 ,
		string AV269Garnerendetallewwds_75_int_ccsnombre3 ,
		string AV270Garnerendetallewwds_76_int_ccsempresa3 ,
		string AV271Garnerendetallewwds_77_int_nombres3 ,
		string AV272Garnerendetallewwds_78_int_clientenora3 ,
		string AV273Garnerendetallewwds_79_int_apellidos3 ,
		string AV274Garnerendetallewwds_80_int_nombreempresa3 ,
		short AV275Garnerendetallewwds_81_int_all_linea3 ,
		string AV276Garnerendetallewwds_82_int_all_codigo3 ,
		string AV277Garnerendetallewwds_83_int_all_descripcion3 ,
		decimal AV278Garnerendetallewwds_84_int_all_cantidad3 ,
		decimal AV279Garnerendetallewwds_85_int_all_precio3 ,
		decimal AV280Garnerendetallewwds_86_int_all_descuento3 ,
		decimal AV281Garnerendetallewwds_87_int_all_total3 ,
		string AV282Garnerendetallewwds_88_int_all_tiporepuesto3 ,
		string AV283Garnerendetallewwds_89_int_all_servicio3 ,
		string AV284Garnerendetallewwds_90_int_all_asesor3 ,
		string AV285Garnerendetallewwds_91_int_all_mecanico3 ,
		DateTime AV286Garnerendetallewwds_92_int_fechacreacion3 ,
		DateTime AV287Garnerendetallewwds_93_int_fechacreacion_to3 ,
		DateTime AV288Garnerendetallewwds_94_int_ot_fechacierre3 ,
		DateTime AV289Garnerendetallewwds_95_int_ot_fechacierre_to3 ,
		DateTime AV290Garnerendetallewwds_96_int_uploadfecha3 ,
		DateTime AV291Garnerendetallewwds_97_int_uploadfecha_to3 ,
		string AV292Garnerendetallewwds_98_int_uploadhora3 ,
		string AV294Garnerendetallewwds_100_tftbcountry_sel ,
		string AV293Garnerendetallewwds_99_tftbcountry ,
		string AV296Garnerendetallewwds_102_tfccsgrupoid_sel ,
		string AV295Garnerendetallewwds_101_tfccsgrupoid ,
		int AV297Garnerendetallewwds_103_tfccscodigo ,
		int AV298Garnerendetallewwds_104_tfccscodigo_to ,
		int AV299Garnerendetallewwds_105_tfint_agente ,
		int AV300Garnerendetallewwds_106_tfint_agente_to ,
		string AV302Garnerendetallewwds_108_tfint_tipodocto_sel ,
		string AV301Garnerendetallewwds_107_tfint_tipodocto ,
		string AV304Garnerendetallewwds_110_tfint_numero_sel ,
		string AV303Garnerendetallewwds_109_tfint_numero ,
		string AV306Garnerendetallewwds_112_tfint_rut_sel ,
		string AV305Garnerendetallewwds_111_tfint_rut ,
		string AV308Garnerendetallewwds_114_tfint_ccsnombre_sel ,
		string AV307Garnerendetallewwds_113_tfint_ccsnombre ,
		string AV310Garnerendetallewwds_116_tfint_ccsempresa_sel ,
		string AV309Garnerendetallewwds_115_tfint_ccsempresa ,
		string AV312Garnerendetallewwds_118_tfint_nombres_sel ,
		string AV311Garnerendetallewwds_117_tfint_nombres ,
		string AV314Garnerendetallewwds_120_tfint_clientenora_sel ,
		string AV313Garnerendetallewwds_119_tfint_clientenora ,
		string AV316Garnerendetallewwds_122_tfint_apellidos_sel ,
		string AV315Garnerendetallewwds_121_tfint_apellidos ,
		string AV318Garnerendetallewwds_124_tfint_nombreempresa_sel ,
		string AV317Garnerendetallewwds_123_tfint_nombreempresa ,
		short AV319Garnerendetallewwds_125_tfint_all_linea ,
		short AV320Garnerendetallewwds_126_tfint_all_linea_to ,
		string AV322Garnerendetallewwds_128_tfint_all_codigo_sel ,
		string AV321Garnerendetallewwds_127_tfint_all_codigo ,
		string AV324Garnerendetallewwds_130_tfint_all_descripcion_sel ,
		string AV323Garnerendetallewwds_129_tfint_all_descripcion ,
		decimal AV325Garnerendetallewwds_131_tfint_all_cantidad ,
		decimal AV326Garnerendetallewwds_132_tfint_all_cantidad_to ,
		decimal AV327Garnerendetallewwds_133_tfint_all_precio ,
		decimal AV328Garnerendetallewwds_134_tfint_all_precio_to ,
		decimal AV329Garnerendetallewwds_135_tfint_all_descuento ,
		decimal AV330Garnerendetallewwds_136_tfint_all_descuento_to ,
		decimal AV331Garnerendetallewwds_137_tfint_all_total ,
		decimal AV332Garnerendetallewwds_138_tfint_all_total_to ,
		string AV334Garnerendetallewwds_140_tfint_all_tiporepuesto_sel ,
		string AV333Garnerendetallewwds_139_tfint_all_tiporepuesto ,
		string AV336Garnerendetallewwds_142_tfint_all_servicio_sel ,
		string AV335Garnerendetallewwds_141_tfint_all_servicio ,
		string AV338Garnerendetallewwds_144_tfint_all_asesor_sel ,
		string AV337Garnerendetallewwds_143_tfint_all_asesor ,
		string AV340Garnerendetallewwds_146_tfint_all_mecanico_sel ,
		string AV339Garnerendetallewwds_145_tfint_all_mecanico ,
		DateTime AV341Garnerendetallewwds_147_tfint_fechacreacion ,
		DateTime AV342Garnerendetallewwds_148_tfint_fechacreacion_to ,
		DateTime AV343Garnerendetallewwds_149_tfint_ot_fechacierre ,
		DateTime AV344Garnerendetallewwds_150_tfint_ot_fechacierre_to ,
		DateTime AV345Garnerendetallewwds_151_tfint_uploadfecha ,
		DateTime AV346Garnerendetallewwds_152_tfint_uploadfecha_to ,
		string AV348Garnerendetallewwds_154_tfint_uploadhora_sel ,
		string AV347Garnerendetallewwds_153_tfint_uploadhora ,
		string A2VELRANEXGrupoID ,
		int A3VELRANEXCodigo ,
		int A968INT_Agente ,
		string A544INT_TipoDocto ,
		string A416INT_Numero ,
		string A545INT_Rut ,
		string A960INT_VELRANEXNombre ,
		string A962INT_VELRANEXEmpresa ,
		string A417INT_Nombres ,
		string A546INT_ClienteNORA ,
		string A418INT_Apellidos ,
		string A419INT_NombreEmpresa ,
		short A944INT_ALL_Linea ,
		string A950INT_ALL_Codigo ,
		string A951INT_ALL_Descripcion ,
		decimal A952INT_ALL_Cantidad ,
		decimal A953INT_ALL_Precio ,
		decimal A954INT_ALL_Descuento ,
		decimal A955INT_ALL_Total ,
		string A956INT_ALL_TipoRepuesto ,
		string A957INT_ALL_Servicio ,
		string A958INT_ALL_Asesor ,
		string A959INT_ALL_Mecanico ,
		DateTime A433INT_FechaCreacion ,
		DateTime A437INT_OT_FechaCierre ,
		DateTime A993INT_UploadFecha ,
		string A994INT_UploadHora ,
		string A1tbCountry ,
		short AV17OrderedBy ,
		bool AV18OrderedDsc )
		{
			// Every AddWhere call below writes into this one builder, which starts empty. This
			// method never writes a WHERE keyword or a separator itself, so the text after the
			// FROM clause is exactly what AddWhere put here. When no filter is active the builder
			// stays empty and the query returns every joined row.
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			// Holds one flag per possible condition, in the exact order the checks appear below:
			// 0–69 for slot 1, 70–139 for slot 2, 140–209 for slot 3 and 210–265 for the column
			// filters. A new short array holds zeros, so 0 means the condition was added and 1
			// means it was left out. Adding, removing or reordering a check shifts every later
			// index, so the array size and all later indices must change together.
			short[] GXv_int368 = new short[266];
			// This is the return package: element 0 receives the finished SQL text and element 1
			// receives the flag array.
			Object[] GXv_Object369 = new Object[2];
			// Selects 28 columns from both aliases in a fixed order, so reordering them changes
			// the position of each column in the returned rows. The inner join on tbCountry,
			// VELRANEXGrupoID, VELRANEXCodigo, INT_Agente, INT_TipoDocto, INT_Numero and INT_Rut
			// keeps only T1 rows that have a matching T2 row. The FROM clause ends with a closing
			// parenthesis and no trailing space, so anything appended later must supply its own
			// spacing.
			scmdbuf = "SELECT T1.[tbCountry], T2.[INT_UploadHora], T2.[INT_UploadFecha], T2.[INT_OT_FechaCierre], T2.[INT_FechaCreacion], T1.[INT_ALL_Mecanico], T1.[INT_ALL_Asesor], T1.[INT_ALL_Servicio], T1.[INT_ALL_TipoRepuesto], T1.[INT_ALL_Total], T1.[INT_ALL_Descuento], T1.[INT_ALL_Precio], T1.[INT_ALL_Cantidad], T1.[INT_ALL_Descripcion], T1.[INT_ALL_Codigo], T1.[INT_ALL_Linea], T2.[INT_NombreEmpresa], T2.[INT_Apellidos], T2.[INT_ClienteNORA], T2.[INT_Nombres], T2.[INT_VELRANEXEmpresa], T2.[INT_VELRANEXNombre], T1.[INT_Rut], T1.[INT_Numero], T1.[INT_TipoDocto], T1.[INT_Agente], T1.[VELRANEXCodigo], T1.[VELRANEXGrupoID] FROM ([GARNERENTodos] T1 INNER JOIN [GARNEREN] T2 ON T2.[tbCountry] = T1.[tbCountry] AND T2.[VELRANEXGrupoID] = T1.[VELRANEXGrupoID] AND T2.[VELRANEXCodigo] = T1.[VELRANEXCodigo] AND T2.[INT_Agente] = T1.[INT_Agente] AND T2.[INT_TipoDocto] = T1.[INT_TipoDocto] AND T2.[INT_Numero] = T1.[INT_Numero] AND T2.[INT_Rut] = T1.[INT_Rut])";
			// Slot 1 has no enabled flag, so its checks always run. Each check needs three things:
			// the selector naming this field, the chosen operator, and a value that is not empty.
			// Text values are right-trimmed before the test, so a value made only of spaces counts
			// as empty. Operator 0 on a text field is a plain LIKE against the placeholder, with
			// no wildcard written into the SQL.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV197Garnerendetallewwds_3_ccsgrupoid1))) ) )
			{
				// The placeholder has the lV prefix, not the AV name tested above. This method
				// assigns neither, so the value for @lV197... has to be supplied under exactly
				// this name when the command runs.
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV197Garnerendetallewwds_3_ccsgrupoid1)");
			}
			else
			{
				// A skipped condition still keeps its slot. Setting flag 0 to 1 keeps the meaning
				// of every later index the same whether or not this condition was used.
				GXv_int368[0] = 1;
			}
			// Operator 1 writes '%' before the placeholder, so any leading text in VELRANEXGrupoID
			// is accepted. Operators 0 and 1 exclude each other, so at most one of flags 0 and 1
			// stays 0. An operator of 2 or 3 builds nothing for a text field, and both flags
			// become 1.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV197Garnerendetallewwds_3_ccsgrupoid1))) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like '%' + @lV197Garnerendetallewwds_3_ccsgrupoid1)");
			}
			else
			{
				// Flag 1 is set whenever the leading-wildcard form for VELRANEXGrupoID was not
				// built, including when slot 1 selects a different field.
				GXv_int368[1] = 1;
			}
			// For numeric fields the operator selects the comparison: 0 is less than, 1 is equal
			// and 2 is greater than. A value of 0 counts as empty, so no comparison against zero
			// can be built. For example, CCSCODIGO with operator 1 and value 0 sets flags 2, 3 and
			// 4 all to 1.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV198Garnerendetallewwds_4_ccscodigo1) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] < @AV198Garnerendetallewwds_4_ccscodigo1)");
			}
			else
			{
				GXv_int368[2] = 1;
			}
			// Example: selector CCSCODIGO, operator 1 and value 40 add "(T1.[VELRANEXCodigo] =
			// @AV198...)". Flag 3 stays 0, and flags 2 and 4 become 1 because their operator tests
			// fail.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV198Garnerendetallewwds_4_ccscodigo1) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] = @AV198Garnerendetallewwds_4_ccscodigo1)");
			}
			else
			{
				GXv_int368[3] = 1;
			}
			// Operator 2 gives the greater-than form. Operator 3, which gives a range on date
			// fields, matches none of the three numeric checks. So CCSCODIGO with operator 3 adds
			// nothing, and flags 2 to 4 are all 1.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV198Garnerendetallewwds_4_ccscodigo1) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] > @AV198Garnerendetallewwds_4_ccscodigo1)");
			}
			else
			{
				GXv_int368[4] = 1;
			}
			// INT_Agente uses the same three comparisons on the int AV199. Example: operator 0
			// with AV199 = 12 adds "(T1.[INT_Agente] < @AV199...)". Flag 5 stays 0, and flags 6
			// and 7 are 1.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_AGENTE") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV199Garnerendetallewwds_5_int_agente1) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_Agente] < @AV199Garnerendetallewwds_5_int_agente1)");
			}
			else
			{
				GXv_int368[5] = 1;
			}
			// Only the operator value separates these three agent checks, and the selector and
			// zero tests are repeated in each. For a given operator, therefore, at most one of
			// flags 5, 6 and 7 can stay 0.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_AGENTE") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV199Garnerendetallewwds_5_int_agente1) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_Agente] = @AV199Garnerendetallewwds_5_int_agente1)");
			}
			else
			{
				GXv_int368[6] = 1;
			}
			// With AV199 = 0 none of the three agent checks passes. Slot 1 therefore cannot ask
			// for agent 0, or for agents greater than 0, through this field.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_AGENTE") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV199Garnerendetallewwds_5_int_agente1) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_Agente] > @AV199Garnerendetallewwds_5_int_agente1)");
			}
			else
			{
				GXv_int368[7] = 1;
			}
			// INT_TipoDocto is a text field, so only operators 0 and 1 apply. Example: operator 0
			// with a non-blank AV200 adds the plain LIKE, leaving flag 8 at 0 and flag 9 at 1.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_TIPODOCTO") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV200Garnerendetallewwds_6_int_tipodocto1))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_TipoDocto] like @lV200Garnerendetallewwds_6_int_tipodocto1)");
			}
			else
			{
				GXv_int368[8] = 1;
			}
			// With the leading '%' the match may begin anywhere in INT_TipoDocto. Flag 9 records
			// whether this form was used.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_TIPODOCTO") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV200Garnerendetallewwds_6_int_tipodocto1))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_TipoDocto] like '%' + @lV200Garnerendetallewwds_6_int_tipodocto1)");
			}
			else
			{
				GXv_int368[9] = 1;
			}
			// INT_Numero is handled as text, so numeric-looking input still goes through LIKE and
			// not through a numeric comparison. Flags 10 and 11 belong to this field.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_NUMERO") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV201Garnerendetallewwds_7_int_numero1))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_Numero] like @lV201Garnerendetallewwds_7_int_numero1)");
			}
			else
			{
				GXv_int368[10] = 1;
			}
			// This is the leading-wildcard form for INT_Numero, tied to flag 11. It shares the
			// placeholder @lV201... with the plain form, but the two never appear together.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_NUMERO") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV201Garnerendetallewwds_7_int_numero1))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_Numero] like '%' + @lV201Garnerendetallewwds_7_int_numero1)");
			}
			else
			{
				GXv_int368[11] = 1;
			}
			// INT_Rut is one of the join columns and is filtered on the T1 side. The join makes
			// the T2 value equal to it, so filtering either alias would select the same rows.
			// Flags 12 and 13 belong to this field.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_RUT") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV202Garnerendetallewwds_8_int_rut1))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_Rut] like @lV202Garnerendetallewwds_8_int_rut1)");
			}
			else
			{
				GXv_int368[12] = 1;
			}
			// This is the leading-wildcard form for INT_Rut. A slot 1 value made only of spaces
			// fails the emptiness test here and in the plain form, so both flags 12 and 13 become
			// 1.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_RUT") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV202Garnerendetallewwds_8_int_rut1))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_Rut] like '%' + @lV202Garnerendetallewwds_8_int_rut1)");
			}
			else
			{
				GXv_int368[13] = 1;
			}
			// Selector INT_CCSNOMBRE is tested against T2.[INT_VELRANEXNombre]. The selector text
			// and the column name differ, so a change to either side must keep this pairing. Flags
			// 14 and 15 belong to this field.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_CCSNOMBRE") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV203Garnerendetallewwds_9_int_ccsnombre1))) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_VELRANEXNombre] like @lV203Garnerendetallewwds_9_int_ccsnombre1)");
			}
			else
			{
				GXv_int368[14] = 1;
			}
			// This is the leading-wildcard form on the same T2 name column, tied to flag 15.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_CCSNOMBRE") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV203Garnerendetallewwds_9_int_ccsnombre1))) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_VELRANEXNombre] like '%' + @lV203Garnerendetallewwds_9_int_ccsnombre1)");
			}
			else
			{
				GXv_int368[15] = 1;
			}
			// Selector INT_CCSEMPRESA maps to T2.[INT_VELRANEXEmpresa]. As with the name field,
			// the selector string is not the column name. Flags 16 and 17 belong to this field.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_CCSEMPRESA") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV204Garnerendetallewwds_10_int_ccsempresa1))) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_VELRANEXEmpresa] like @lV204Garnerendetallewwds_10_int_ccsempresa1)");
			}
			else
			{
				GXv_int368[16] = 1;
			}
			// This is the leading-wildcard form for INT_VELRANEXEmpresa, tied to flag 17.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_CCSEMPRESA") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV204Garnerendetallewwds_10_int_ccsempresa1))) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_VELRANEXEmpresa] like '%' + @lV204Garnerendetallewwds_10_int_ccsempresa1)");
			}
			else
			{
				GXv_int368[17] = 1;
			}
			// INT_Nombres is a T2 column. Because every returned row has both sides of the join, a
			// filter on a T2 field narrows the result just as a T1 filter does. Flags 18 and 19
			// belong to this field.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_NOMBRES") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV205Garnerendetallewwds_11_int_nombres1))) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_Nombres] like @lV205Garnerendetallewwds_11_int_nombres1)");
			}
			else
			{
				GXv_int368[18] = 1;
			}
			// This is the leading-wildcard form for INT_Nombres, tied to flag 19.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_NOMBRES") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV205Garnerendetallewwds_11_int_nombres1))) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_Nombres] like '%' + @lV205Garnerendetallewwds_11_int_nombres1)");
			}
			else
			{
				GXv_int368[19] = 1;
			}
			// INT_ClienteNORA follows the same two text forms. The selector must compare equal
			// under StrCmp to the literal "INT_CLIENTENORA" for either check to run. Flags 20 and
			// 21 belong to this field.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_CLIENTENORA") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV206Garnerendetallewwds_12_int_clientenora1))) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_ClienteNORA] like @lV206Garnerendetallewwds_12_int_clientenora1)");
			}
			else
			{
				GXv_int368[20] = 1;
			}
			// This is the leading-wildcard form for INT_ClienteNORA, tied to flag 21.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_CLIENTENORA") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV206Garnerendetallewwds_12_int_clientenora1))) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_ClienteNORA] like '%' + @lV206Garnerendetallewwds_12_int_clientenora1)");
			}
			else
			{
				GXv_int368[21] = 1;
			}
			// INT_Apellidos is the next T2 text field and takes flags 22 and 23. Operator 0 adds
			// the plain LIKE.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_APELLIDOS") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV207Garnerendetallewwds_13_int_apellidos1))) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_Apellidos] like @lV207Garnerendetallewwds_13_int_apellidos1)");
			}
			else
			{
				GXv_int368[22] = 1;
			}
			// This is the leading-wildcard form for INT_Apellidos, tied to flag 23.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_APELLIDOS") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV207Garnerendetallewwds_13_int_apellidos1))) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_Apellidos] like '%' + @lV207Garnerendetallewwds_13_int_apellidos1)");
			}
			else
			{
				GXv_int368[23] = 1;
			}
			// INT_NombreEmpresa is the last T2 text field in slot 1's first run and takes flags 24
			// and 25.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_NOMBREEMPRESA") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV208Garnerendetallewwds_14_int_nombreempresa1))) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_NombreEmpresa] like @lV208Garnerendetallewwds_14_int_nombreempresa1)");
			}
			else
			{
				GXv_int368[24] = 1;
			}
			// This is the leading-wildcard form for INT_NombreEmpresa, tied to flag 25.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_NOMBREEMPRESA") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV208Garnerendetallewwds_14_int_nombreempresa1))) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_NombreEmpresa] like '%' + @lV208Garnerendetallewwds_14_int_nombreempresa1)");
			}
			else
			{
				GXv_int368[25] = 1;
			}
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_LINEA") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV209Garnerendetallewwds_15_int_all_linea1) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Linea] < @AV209Garnerendetallewwds_15_int_all_linea1)");
			}
			else
			{
				GXv_int368[26] = 1;
			}
			// Example: operator 1 with AV209 = 3 adds "(T1.[INT_ALL_Linea] = @AV209...)". Flag 27
			// stays 0, and flags 26 and 28 are 1.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_LINEA") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV209Garnerendetallewwds_15_int_all_linea1) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Linea] = @AV209Garnerendetallewwds_15_int_all_linea1)");
			}
			else
			{
				GXv_int368[27] = 1;
			}
			// This is the greater-than form for INT_ALL_Linea, tied to flag 28. Operator 3 builds
			// none of the three line checks.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_LINEA") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV209Garnerendetallewwds_15_int_all_linea1) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Linea] > @AV209Garnerendetallewwds_15_int_all_linea1)");
			}
			else
			{
				GXv_int368[28] = 1;
			}
			// INT_ALL_Codigo is compared as text with the two LIKE forms. Flags 29 and 30 belong
			// to this field.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_CODIGO") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV210Garnerendetallewwds_16_int_all_codigo1))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Codigo] like @lV210Garnerendetallewwds_16_int_all_codigo1)");
			}
			else
			{
				GXv_int368[29] = 1;
			}
			// This is the leading-wildcard form for INT_ALL_Codigo, tied to flag 30.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_CODIGO") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV210Garnerendetallewwds_16_int_all_codigo1))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Codigo] like '%' + @lV210Garnerendetallewwds_16_int_all_codigo1)");
			}
			else
			{
				GXv_int368[30] = 1;
			}
			// INT_ALL_Descripcion uses the two LIKE forms, with flags 31 and 32.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_DESCRIPCION") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV211Garnerendetallewwds_17_int_all_descripcion1))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Descripcion] like @lV211Garnerendetallewwds_17_int_all_descripcion1)");
			}
			else
			{
				GXv_int368[31] = 1;
			}
			// This is the leading-wildcard form for INT_ALL_Descripcion, tied to flag 32.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_DESCRIPCION") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV211Garnerendetallewwds_17_int_all_descripcion1))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Descripcion] like '%' + @lV211Garnerendetallewwds_17_int_all_descripcion1)");
			}
			else
			{
				GXv_int368[32] = 1;
			}
			// Decimal fields test for empty with Convert.ToDecimal(0), and a decimal 0.00 also
			// equals that. So a quantity filter of exactly zero is never built. Flags 33, 34 and
			// 35 cover less than, equal and greater than for INT_ALL_Cantidad.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_CANTIDAD") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (Convert.ToDecimal(0)==AV212Garnerendetallewwds_18_int_all_cantidad1) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Cantidad] < @AV212Garnerendetallewwds_18_int_all_cantidad1)");
			}
			else
			{
				GXv_int368[33] = 1;
			}
			// Equality on a decimal placeholder compares exact numeric values. A stored 2.00
			// matches a value of 2, but 1.999 does not. This form is tied to flag 34.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_CANTIDAD") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (Convert.ToDecimal(0)==AV212Garnerendetallewwds_18_int_all_cantidad1) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Cantidad] = @AV212Garnerendetallewwds_18_int_all_cantidad1)");
			}
			else
			{
				GXv_int368[34] = 1;
			}
			// This is the greater-than form for INT_ALL_Cantidad, tied to flag 35.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_CANTIDAD") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (Convert.ToDecimal(0)==AV212Garnerendetallewwds_18_int_all_cantidad1) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Cantidad] > @AV212Garnerendetallewwds_18_int_all_cantidad1)");
			}
			else
			{
				GXv_int368[35] = 1;
			}
			// Example: operator 0 with AV213 = 1500 adds "(T1.[INT_ALL_Precio] < @AV213...)". Flag
			// 36 stays 0, and flags 37 and 38 are 1.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_PRECIO") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (Convert.ToDecimal(0)==AV213Garnerendetallewwds_19_int_all_precio1) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Precio] < @AV213Garnerendetallewwds_19_int_all_precio1)");
			}
			else
			{
				GXv_int368[36] = 1;
			}
			// This is the equality form for INT_ALL_Precio, tied to flag 37. A price of zero
			// cannot be selected, because 0 is read as no value.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_PRECIO") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (Convert.ToDecimal(0)==AV213Garnerendetallewwds_19_int_all_precio1) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Precio] = @AV213Garnerendetallewwds_19_int_all_precio1)");
			}
			else
			{
				GXv_int368[37] = 1;
			}
			// This is the greater-than form for INT_ALL_Precio, tied to flag 38.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_PRECIO") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (Convert.ToDecimal(0)==AV213Garnerendetallewwds_19_int_all_precio1) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Precio] > @AV213Garnerendetallewwds_19_int_all_precio1)");
			}
			else
			{
				GXv_int368[38] = 1;
			}
			// INT_ALL_Descuento follows the same decimal rules, with flags 39 to 41. Because zero
			// means empty, "discount equals 0" cannot be expressed through a slot. Only nonzero
			// values reach the SQL.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_DESCUENTO") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (Convert.ToDecimal(0)==AV214Garnerendetallewwds_20_int_all_descuento1) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Descuento] < @AV214Garnerendetallewwds_20_int_all_descuento1)");
			}
			else
			{
				GXv_int368[39] = 1;
			}
			// This is the equality form for INT_ALL_Descuento, tied to flag 40.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_DESCUENTO") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (Convert.ToDecimal(0)==AV214Garnerendetallewwds_20_int_all_descuento1) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Descuento] = @AV214Garnerendetallewwds_20_int_all_descuento1)");
			}
			else
			{
				GXv_int368[40] = 1;
			}
			// This is the greater-than form for INT_ALL_Descuento, tied to flag 41.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_DESCUENTO") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (Convert.ToDecimal(0)==AV214Garnerendetallewwds_20_int_all_descuento1) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Descuento] > @AV214Garnerendetallewwds_20_int_all_descuento1)");
			}
			else
			{
				GXv_int368[41] = 1;
			}
			// INT_ALL_Total uses flags 42 to 44. Example: operator 2 with AV215 = 100.50 adds
			// "(T1.[INT_ALL_Total] > @AV215...)" and keeps only flag 44 at 0.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_TOTAL") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (Convert.ToDecimal(0)==AV215Garnerendetallewwds_21_int_all_total1) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Total] < @AV215Garnerendetallewwds_21_int_all_total1)");
			}
			else
			{
				GXv_int368[42] = 1;
			}
			// This is the equality form for INT_ALL_Total, tied to flag 43.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_TOTAL") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (Convert.ToDecimal(0)==AV215Garnerendetallewwds_21_int_all_total1) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Total] = @AV215Garnerendetallewwds_21_int_all_total1)");
			}
			else
			{
				GXv_int368[43] = 1;
			}
			// This is the greater-than form for INT_ALL_Total, tied to flag 44. It is the last
			// numeric field in the slot.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_TOTAL") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (Convert.ToDecimal(0)==AV215Garnerendetallewwds_21_int_all_total1) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Total] > @AV215Garnerendetallewwds_21_int_all_total1)");
			}
			else
			{
				GXv_int368[44] = 1;
			}
			// INT_ALL_TipoRepuesto is text, so it takes the two LIKE forms, with flags 45 and 46.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_TIPOREPUESTO") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV216Garnerendetallewwds_22_int_all_tiporepuesto1))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_TipoRepuesto] like @lV216Garnerendetallewwds_22_int_all_tiporepuesto1)");
			}
			else
			{
				GXv_int368[45] = 1;
			}
			// This is the leading-wildcard form for INT_ALL_TipoRepuesto, tied to flag 46.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_TIPOREPUESTO") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV216Garnerendetallewwds_22_int_all_tiporepuesto1))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_TipoRepuesto] like '%' + @lV216Garnerendetallewwds_22_int_all_tiporepuesto1)");
			}
			else
			{
				GXv_int368[46] = 1;
			}
			// INT_ALL_Servicio takes the two LIKE forms, with flags 47 and 48.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_SERVICIO") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV217Garnerendetallewwds_23_int_all_servicio1))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Servicio] like @lV217Garnerendetallewwds_23_int_all_servicio1)");
			}
			else
			{
				GXv_int368[47] = 1;
			}
			// This is the leading-wildcard form for INT_ALL_Servicio, tied to flag 48.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_SERVICIO") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV217Garnerendetallewwds_23_int_all_servicio1))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Servicio] like '%' + @lV217Garnerendetallewwds_23_int_all_servicio1)");
			}
			else
			{
				GXv_int368[48] = 1;
			}
			// INT_ALL_Asesor takes the two LIKE forms, with flags 49 and 50.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_ASESOR") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV218Garnerendetallewwds_24_int_all_asesor1))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Asesor] like @lV218Garnerendetallewwds_24_int_all_asesor1)");
			}
			else
			{
				GXv_int368[49] = 1;
			}
			// This is the leading-wildcard form for INT_ALL_Asesor, tied to flag 50.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_ASESOR") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV218Garnerendetallewwds_24_int_all_asesor1))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Asesor] like '%' + @lV218Garnerendetallewwds_24_int_all_asesor1)");
			}
			else
			{
				GXv_int368[50] = 1;
			}
			// INT_ALL_Mecanico takes the two LIKE forms, with flags 51 and 52.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_MECANICO") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV219Garnerendetallewwds_25_int_all_mecanico1))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Mecanico] like @lV219Garnerendetallewwds_25_int_all_mecanico1)");
			}
			else
			{
				GXv_int368[51] = 1;
			}
			// This is the leading-wildcard form for INT_ALL_Mecanico, tied to flag 52.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_ALL_MECANICO") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV219Garnerendetallewwds_25_int_all_mecanico1))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Mecanico] like '%' + @lV219Garnerendetallewwds_25_int_all_mecanico1)");
			}
			else
			{
				GXv_int368[52] = 1;
			}
			// Date fields accept four operators: 0 is less than, 1 is equal, 2 is greater than and
			// 3 is a range. DateTime.MinValue counts as empty. INT_FechaCreacion on T2 owns flags
			// 53 to 57.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_FECHACREACION") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV220Garnerendetallewwds_26_int_fechacreacion1) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_FechaCreacion] < @AV220Garnerendetallewwds_26_int_fechacreacion1)");
			}
			else
			{
				GXv_int368[53] = 1;
			}
			// This is the equality form for INT_FechaCreacion, tied to flag 54. The comparison is
			// against the full value bound to the placeholder.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_FECHACREACION") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV220Garnerendetallewwds_26_int_fechacreacion1) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_FechaCreacion] = @AV220Garnerendetallewwds_26_int_fechacreacion1)");
			}
			else
			{
				GXv_int368[54] = 1;
			}
			// This is the greater-than form for INT_FechaCreacion, tied to flag 55.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_FECHACREACION") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV220Garnerendetallewwds_26_int_fechacreacion1) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_FechaCreacion] > @AV220Garnerendetallewwds_26_int_fechacreacion1)");
			}
			else
			{
				GXv_int368[55] = 1;
			}
			// Operator 3 can produce two conditions from two arguments. This check uses the from
			// value AV220 for >=, and the next check uses AV221 for <=. Each bound is tested on
			// its own, so either may be present without the other.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_FECHACREACION") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV220Garnerendetallewwds_26_int_fechacreacion1) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_FechaCreacion] >= @AV220Garnerendetallewwds_26_int_fechacreacion1)");
			}
			else
			{
				GXv_int368[56] = 1;
			}
			// Example: operator 3 with AV220 set and AV221 left at DateTime.MinValue adds only the
			// >= condition, so flag 56 is 0 and flag 57 is 1. With both set, both flags are 0 and
			// the range includes both ends.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_FECHACREACION") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV221Garnerendetallewwds_27_int_fechacreacion_to1) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_FechaCreacion] <= @AV221Garnerendetallewwds_27_int_fechacreacion_to1)");
			}
			else
			{
				GXv_int368[57] = 1;
			}
			// INT_OT_FechaCierre repeats the five date checks, with AV222 as the single or from
			// value and AV223 as the to value. Flags 58 to 62 belong to this field.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_OT_FECHACIERRE") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV222Garnerendetallewwds_28_int_ot_fechacierre1) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_OT_FechaCierre] < @AV222Garnerendetallewwds_28_int_ot_fechacierre1)");
			}
			else
			{
				GXv_int368[58] = 1;
			}
			// This is the equality form for INT_OT_FechaCierre, tied to flag 59.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_OT_FECHACIERRE") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV222Garnerendetallewwds_28_int_ot_fechacierre1) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_OT_FechaCierre] = @AV222Garnerendetallewwds_28_int_ot_fechacierre1)");
			}
			else
			{
				GXv_int368[59] = 1;
			}
			// This is the greater-than form for INT_OT_FechaCierre, tied to flag 60.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_OT_FECHACIERRE") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV222Garnerendetallewwds_28_int_ot_fechacierre1) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_OT_FechaCierre] > @AV222Garnerendetallewwds_28_int_ot_fechacierre1)");
			}
			else
			{
				GXv_int368[60] = 1;
			}
			// This is the lower bound of the operator 3 range on INT_OT_FechaCierre, tied to flag
			// 61.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_OT_FECHACIERRE") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV222Garnerendetallewwds_28_int_ot_fechacierre1) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_OT_FechaCierre] >= @AV222Garnerendetallewwds_28_int_ot_fechacierre1)");
			}
			else
			{
				GXv_int368[61] = 1;
			}
			// The upper bound also requires operator 3. A to value sent with operator 0, 1 or 2 is
			// therefore ignored, and flag 62 becomes 1.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_OT_FECHACIERRE") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV223Garnerendetallewwds_29_int_ot_fechacierre_to1) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_OT_FechaCierre] <= @AV223Garnerendetallewwds_29_int_ot_fechacierre_to1)");
			}
			else
			{
				GXv_int368[62] = 1;
			}
			// INT_UploadFecha repeats the date pattern with AV224 and AV225. Flags 63 to 67 belong
			// to this field.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_UPLOADFECHA") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV224Garnerendetallewwds_30_int_uploadfecha1) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_UploadFecha] < @AV224Garnerendetallewwds_30_int_uploadfecha1)");
			}
			else
			{
				GXv_int368[63] = 1;
			}
			// This is the equality form for INT_UploadFecha, tied to flag 64.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_UPLOADFECHA") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV224Garnerendetallewwds_30_int_uploadfecha1) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_UploadFecha] = @AV224Garnerendetallewwds_30_int_uploadfecha1)");
			}
			else
			{
				GXv_int368[64] = 1;
			}
			// This is the greater-than form for INT_UploadFecha, tied to flag 65.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_UPLOADFECHA") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV224Garnerendetallewwds_30_int_uploadfecha1) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_UploadFecha] > @AV224Garnerendetallewwds_30_int_uploadfecha1)");
			}
			else
			{
				GXv_int368[65] = 1;
			}
			// This is the lower bound of the upload-date range, tied to flag 66.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_UPLOADFECHA") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV224Garnerendetallewwds_30_int_uploadfecha1) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_UploadFecha] >= @AV224Garnerendetallewwds_30_int_uploadfecha1)");
			}
			else
			{
				GXv_int368[66] = 1;
			}
			// This is the upper bound of the upload-date range, tied to flag 67. When this bound
			// is present without the lower bound, the range has only an upper limit.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_UPLOADFECHA") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV225Garnerendetallewwds_31_int_uploadfecha_to1) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_UploadFecha] <= @AV225Garnerendetallewwds_31_int_uploadfecha_to1)");
			}
			else
			{
				GXv_int368[67] = 1;
			}
			// INT_UploadHora is a text column, so it takes only the two LIKE operators, even
			// though the upload date beside it accepts ranges. Flags 68 and 69 are the last of
			// slot 1.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_UPLOADHORA") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV226Garnerendetallewwds_32_int_uploadhora1))) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_UploadHora] like @lV226Garnerendetallewwds_32_int_uploadhora1)");
			}
			else
			{
				GXv_int368[68] = 1;
			}
			// This is the leading-wildcard form for INT_UploadHora. Flag 69 closes slot 1, and
			// slot 2 starts at flag 70.
			if ( ( StringUtil.StrCmp(AV195Garnerendetallewwds_1_dynamicfiltersselector1, "INT_UPLOADHORA") == 0 ) && ( AV196Garnerendetallewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV226Garnerendetallewwds_32_int_uploadhora1))) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_UploadHora] like '%' + @lV226Garnerendetallewwds_32_int_uploadhora1)");
			}
			else
			{
				GXv_int368[69] = 1;
			}
			// Slot 2 repeats slot 1 field by field, with its own selector AV228, operator AV229
			// and values from AV230 onward. Every check also requires AV227, so when AV227 is
			// false flags 70 to 139 all become 1 whatever the other slot 2 arguments hold.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV230Garnerendetallewwds_36_ccsgrupoid2))) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV230Garnerendetallewwds_36_ccsgrupoid2)");
			}
			else
			{
				GXv_int368[70] = 1;
			}
			// Slots are independent. Slot 1 and slot 2 may both filter VELRANEXGrupoID, and each
			// adds its own condition with its own placeholder. This leading-wildcard form is flag
			// 71.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV230Garnerendetallewwds_36_ccsgrupoid2))) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like '%' + @lV230Garnerendetallewwds_36_ccsgrupoid2)");
			}
			else
			{
				GXv_int368[71] = 1;
			}
			// Slot 2 numeric checks mirror slot 1: 0 is less than, 1 is equal, 2 is greater than,
			// and zero means empty. Each slot 2 flag is the matching slot 1 flag plus 70. This
			// less-than form is flag 72.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV231Garnerendetallewwds_37_ccscodigo2) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] < @AV231Garnerendetallewwds_37_ccscodigo2)");
			}
			else
			{
				GXv_int368[72] = 1;
			}
			// This is the equality form for VELRANEXCodigo in slot 2, tied to flag 73.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV231Garnerendetallewwds_37_ccscodigo2) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] = @AV231Garnerendetallewwds_37_ccscodigo2)");
			}
			else
			{
				GXv_int368[73] = 1;
			}
			// Example: slot 1 CCSCODIGO operator 2 value 10 and slot 2 CCSCODIGO operator 0 value
			// 50 add both "> @AV198..." and "< @AV231...". The first form is flag 4 and this
			// greater-than form is flag 74.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV231Garnerendetallewwds_37_ccscodigo2) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] > @AV231Garnerendetallewwds_37_ccscodigo2)");
			}
			else
			{
				GXv_int368[74] = 1;
			}
			// This is INT_Agente in slot 2. Less than is flag 75, equal is 76 and greater than is
			// 77, against 5, 6 and 7 in slot 1.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_AGENTE") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV232Garnerendetallewwds_38_int_agente2) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_Agente] < @AV232Garnerendetallewwds_38_int_agente2)");
			}
			else
			{
				GXv_int368[75] = 1;
			}
			// This is the equality form for INT_Agente in slot 2, tied to flag 76.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_AGENTE") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV232Garnerendetallewwds_38_int_agente2) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_Agente] = @AV232Garnerendetallewwds_38_int_agente2)");
			}
			else
			{
				GXv_int368[76] = 1;
			}
			// This is the greater-than form for INT_Agente in slot 2, tied to flag 77.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_AGENTE") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV232Garnerendetallewwds_38_int_agente2) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_Agente] > @AV232Garnerendetallewwds_38_int_agente2)");
			}
			else
			{
				GXv_int368[77] = 1;
			}
			// This is INT_TipoDocto in slot 2, with flags 78 and 79. Operator 0 adds the plain
			// LIKE.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_TIPODOCTO") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV233Garnerendetallewwds_39_int_tipodocto2))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_TipoDocto] like @lV233Garnerendetallewwds_39_int_tipodocto2)");
			}
			else
			{
				GXv_int368[78] = 1;
			}
			// This is the leading-wildcard form for INT_TipoDocto in slot 2, tied to flag 79.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_TIPODOCTO") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV233Garnerendetallewwds_39_int_tipodocto2))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_TipoDocto] like '%' + @lV233Garnerendetallewwds_39_int_tipodocto2)");
			}
			else
			{
				GXv_int368[79] = 1;
			}
			// This is INT_Numero in slot 2, with flags 80 and 81.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_NUMERO") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV234Garnerendetallewwds_40_int_numero2))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_Numero] like @lV234Garnerendetallewwds_40_int_numero2)");
			}
			else
			{
				GXv_int368[80] = 1;
			}
			// This is the leading-wildcard form for INT_Numero in slot 2, tied to flag 81.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_NUMERO") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV234Garnerendetallewwds_40_int_numero2))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_Numero] like '%' + @lV234Garnerendetallewwds_40_int_numero2)");
			}
			else
			{
				GXv_int368[81] = 1;
			}
			// This is INT_Rut in slot 2, with flags 82 and 83.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_RUT") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV235Garnerendetallewwds_41_int_rut2))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_Rut] like @lV235Garnerendetallewwds_41_int_rut2)");
			}
			else
			{
				GXv_int368[82] = 1;
			}
			// This is the leading-wildcard form for INT_Rut in slot 2, tied to flag 83.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_RUT") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV235Garnerendetallewwds_41_int_rut2))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_Rut] like '%' + @lV235Garnerendetallewwds_41_int_rut2)");
			}
			else
			{
				GXv_int368[83] = 1;
			}
			// In slot 2, selector INT_CCSNOMBRE again targets T2.[INT_VELRANEXNombre], with flags
			// 84 and 85.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_CCSNOMBRE") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV236Garnerendetallewwds_42_int_ccsnombre2))) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_VELRANEXNombre] like @lV236Garnerendetallewwds_42_int_ccsnombre2)");
			}
			else
			{
				GXv_int368[84] = 1;
			}
			// This is the leading-wildcard form for the name column in slot 2, tied to flag 85.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_CCSNOMBRE") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV236Garnerendetallewwds_42_int_ccsnombre2))) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_VELRANEXNombre] like '%' + @lV236Garnerendetallewwds_42_int_ccsnombre2)");
			}
			else
			{
				GXv_int368[85] = 1;
			}
			// In slot 2, selector INT_CCSEMPRESA targets T2.[INT_VELRANEXEmpresa], with flags 86
			// and 87.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_CCSEMPRESA") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV237Garnerendetallewwds_43_int_ccsempresa2))) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_VELRANEXEmpresa] like @lV237Garnerendetallewwds_43_int_ccsempresa2)");
			}
			else
			{
				GXv_int368[86] = 1;
			}
			// This is the leading-wildcard form for INT_VELRANEXEmpresa in slot 2, tied to flag
			// 87.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_CCSEMPRESA") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV237Garnerendetallewwds_43_int_ccsempresa2))) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_VELRANEXEmpresa] like '%' + @lV237Garnerendetallewwds_43_int_ccsempresa2)");
			}
			else
			{
				GXv_int368[87] = 1;
			}
			// This is INT_Nombres in slot 2, with flags 88 and 89.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_NOMBRES") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV238Garnerendetallewwds_44_int_nombres2))) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_Nombres] like @lV238Garnerendetallewwds_44_int_nombres2)");
			}
			else
			{
				GXv_int368[88] = 1;
			}
			// This is the leading-wildcard form for INT_Nombres in slot 2, tied to flag 89.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_NOMBRES") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV238Garnerendetallewwds_44_int_nombres2))) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_Nombres] like '%' + @lV238Garnerendetallewwds_44_int_nombres2)");
			}
			else
			{
				GXv_int368[89] = 1;
			}
			// This is INT_ClienteNORA in slot 2, with flags 90 and 91.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_CLIENTENORA") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV239Garnerendetallewwds_45_int_clientenora2))) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_ClienteNORA] like @lV239Garnerendetallewwds_45_int_clientenora2)");
			}
			else
			{
				GXv_int368[90] = 1;
			}
			// This is the leading-wildcard form for INT_ClienteNORA in slot 2, tied to flag 91.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_CLIENTENORA") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV239Garnerendetallewwds_45_int_clientenora2))) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_ClienteNORA] like '%' + @lV239Garnerendetallewwds_45_int_clientenora2)");
			}
			else
			{
				GXv_int368[91] = 1;
			}
			// This is INT_Apellidos in slot 2, with flags 92 and 93.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_APELLIDOS") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV240Garnerendetallewwds_46_int_apellidos2))) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_Apellidos] like @lV240Garnerendetallewwds_46_int_apellidos2)");
			}
			else
			{
				GXv_int368[92] = 1;
			}
			// This is the leading-wildcard form for INT_Apellidos in slot 2, tied to flag 93.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_APELLIDOS") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV240Garnerendetallewwds_46_int_apellidos2))) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_Apellidos] like '%' + @lV240Garnerendetallewwds_46_int_apellidos2)");
			}
			else
			{
				GXv_int368[93] = 1;
			}
			// This is INT_NombreEmpresa in slot 2, with flags 94 and 95.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_NOMBREEMPRESA") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV241Garnerendetallewwds_47_int_nombreempresa2))) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_NombreEmpresa] like @lV241Garnerendetallewwds_47_int_nombreempresa2)");
			}
			else
			{
				GXv_int368[94] = 1;
			}
			// This is the leading-wildcard form for INT_NombreEmpresa in slot 2, tied to flag 95.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_NOMBREEMPRESA") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV241Garnerendetallewwds_47_int_nombreempresa2))) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_NombreEmpresa] like '%' + @lV241Garnerendetallewwds_47_int_nombreempresa2)");
			}
			else
			{
				GXv_int368[95] = 1;
			}
			// This is INT_ALL_Linea in slot 2, with flags 96 to 98. The short AV242 equal to 0
			// skips all three.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_LINEA") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV242Garnerendetallewwds_48_int_all_linea2) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Linea] < @AV242Garnerendetallewwds_48_int_all_linea2)");
			}
			else
			{
				GXv_int368[96] = 1;
			}
			// This is the equality form for INT_ALL_Linea in slot 2, tied to flag 97.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_LINEA") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV242Garnerendetallewwds_48_int_all_linea2) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Linea] = @AV242Garnerendetallewwds_48_int_all_linea2)");
			}
			else
			{
				GXv_int368[97] = 1;
			}
			// This is the greater-than form for INT_ALL_Linea in slot 2, tied to flag 98.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_LINEA") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV242Garnerendetallewwds_48_int_all_linea2) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Linea] > @AV242Garnerendetallewwds_48_int_all_linea2)");
			}
			else
			{
				GXv_int368[98] = 1;
			}
			// This is INT_ALL_Codigo in slot 2, with flags 99 and 100.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_CODIGO") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV243Garnerendetallewwds_49_int_all_codigo2))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Codigo] like @lV243Garnerendetallewwds_49_int_all_codigo2)");
			}
			else
			{
				GXv_int368[99] = 1;
			}
			// This is the leading-wildcard form for INT_ALL_Codigo in slot 2, tied to flag 100.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_CODIGO") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV243Garnerendetallewwds_49_int_all_codigo2))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Codigo] like '%' + @lV243Garnerendetallewwds_49_int_all_codigo2)");
			}
			else
			{
				GXv_int368[100] = 1;
			}
			// This is INT_ALL_Descripcion in slot 2, with flags 101 and 102.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_DESCRIPCION") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV244Garnerendetallewwds_50_int_all_descripcion2))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Descripcion] like @lV244Garnerendetallewwds_50_int_all_descripcion2)");
			}
			else
			{
				GXv_int368[101] = 1;
			}
			// This is the leading-wildcard form for INT_ALL_Descripcion in slot 2, tied to flag
			// 102.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_DESCRIPCION") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV244Garnerendetallewwds_50_int_all_descripcion2))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Descripcion] like '%' + @lV244Garnerendetallewwds_50_int_all_descripcion2)");
			}
			else
			{
				GXv_int368[102] = 1;
			}
			// This is INT_ALL_Cantidad in slot 2, with flags 103 to 105. A decimal zero means no
			// filter, as in slot 1.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_CANTIDAD") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (Convert.ToDecimal(0)==AV245Garnerendetallewwds_51_int_all_cantidad2) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Cantidad] < @AV245Garnerendetallewwds_51_int_all_cantidad2)");
			}
			else
			{
				GXv_int368[103] = 1;
			}
			// This is the equality form for INT_ALL_Cantidad in slot 2, tied to flag 104.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_CANTIDAD") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (Convert.ToDecimal(0)==AV245Garnerendetallewwds_51_int_all_cantidad2) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Cantidad] = @AV245Garnerendetallewwds_51_int_all_cantidad2)");
			}
			else
			{
				GXv_int368[104] = 1;
			}
			// This is the greater-than form for INT_ALL_Cantidad in slot 2, tied to flag 105.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_CANTIDAD") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 2 ) && ( ! (Convert.ToDecimal(0)==AV245Garnerendetallewwds_51_int_all_cantidad2) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Cantidad] > @AV245Garnerendetallewwds_51_int_all_cantidad2)");
			}
			else
			{
				GXv_int368[105] = 1;
			}
			// This is INT_ALL_Precio in slot 2, with flags 106 to 108. Example: operator 2 with
			// AV246 = 200 keeps only flag 108 at 0.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_PRECIO") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (Convert.ToDecimal(0)==AV246Garnerendetallewwds_52_int_all_precio2) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Precio] < @AV246Garnerendetallewwds_52_int_all_precio2)");
			}
			else
			{
				GXv_int368[106] = 1;
			}
			// This is the equality form for INT_ALL_Precio in slot 2, tied to flag 107.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_PRECIO") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (Convert.ToDecimal(0)==AV246Garnerendetallewwds_52_int_all_precio2) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Precio] = @AV246Garnerendetallewwds_52_int_all_precio2)");
			}
			else
			{
				GXv_int368[107] = 1;
			}
			// This is the greater-than form for INT_ALL_Precio in slot 2, tied to flag 108.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_PRECIO") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 2 ) && ( ! (Convert.ToDecimal(0)==AV246Garnerendetallewwds_52_int_all_precio2) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Precio] > @AV246Garnerendetallewwds_52_int_all_precio2)");
			}
			else
			{
				GXv_int368[108] = 1;
			}
			// This is INT_ALL_Descuento in slot 2, with flags 109 to 111.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_DESCUENTO") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (Convert.ToDecimal(0)==AV247Garnerendetallewwds_53_int_all_descuento2) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Descuento] < @AV247Garnerendetallewwds_53_int_all_descuento2)");
			}
			else
			{
				GXv_int368[109] = 1;
			}
			// This is the equality form for INT_ALL_Descuento in slot 2, tied to flag 110.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_DESCUENTO") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (Convert.ToDecimal(0)==AV247Garnerendetallewwds_53_int_all_descuento2) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Descuento] = @AV247Garnerendetallewwds_53_int_all_descuento2)");
			}
			else
			{
				GXv_int368[110] = 1;
			}
			// This is the greater-than form for INT_ALL_Descuento in slot 2, tied to flag 111.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_DESCUENTO") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 2 ) && ( ! (Convert.ToDecimal(0)==AV247Garnerendetallewwds_53_int_all_descuento2) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Descuento] > @AV247Garnerendetallewwds_53_int_all_descuento2)");
			}
			else
			{
				GXv_int368[111] = 1;
			}
			// This is INT_ALL_Total in slot 2, with flags 112 to 114.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_TOTAL") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (Convert.ToDecimal(0)==AV248Garnerendetallewwds_54_int_all_total2) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Total] < @AV248Garnerendetallewwds_54_int_all_total2)");
			}
			else
			{
				GXv_int368[112] = 1;
			}
			// This is the equality form for INT_ALL_Total in slot 2, tied to flag 113.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_TOTAL") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (Convert.ToDecimal(0)==AV248Garnerendetallewwds_54_int_all_total2) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Total] = @AV248Garnerendetallewwds_54_int_all_total2)");
			}
			else
			{
				GXv_int368[113] = 1;
			}
			// This is the greater-than form for INT_ALL_Total in slot 2, tied to flag 114.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_TOTAL") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 2 ) && ( ! (Convert.ToDecimal(0)==AV248Garnerendetallewwds_54_int_all_total2) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Total] > @AV248Garnerendetallewwds_54_int_all_total2)");
			}
			else
			{
				GXv_int368[114] = 1;
			}
			// This is INT_ALL_TipoRepuesto in slot 2, with flags 115 and 116.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_TIPOREPUESTO") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV249Garnerendetallewwds_55_int_all_tiporepuesto2))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_TipoRepuesto] like @lV249Garnerendetallewwds_55_int_all_tiporepuesto2)");
			}
			else
			{
				GXv_int368[115] = 1;
			}
			// This is the leading-wildcard form for INT_ALL_TipoRepuesto in slot 2, tied to flag
			// 116.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_TIPOREPUESTO") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV249Garnerendetallewwds_55_int_all_tiporepuesto2))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_TipoRepuesto] like '%' + @lV249Garnerendetallewwds_55_int_all_tiporepuesto2)");
			}
			else
			{
				GXv_int368[116] = 1;
			}
			// This is INT_ALL_Servicio in slot 2, with flags 117 and 118.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_SERVICIO") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV250Garnerendetallewwds_56_int_all_servicio2))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Servicio] like @lV250Garnerendetallewwds_56_int_all_servicio2)");
			}
			else
			{
				GXv_int368[117] = 1;
			}
			// This is the leading-wildcard form for INT_ALL_Servicio in slot 2, tied to flag 118.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_SERVICIO") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV250Garnerendetallewwds_56_int_all_servicio2))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Servicio] like '%' + @lV250Garnerendetallewwds_56_int_all_servicio2)");
			}
			else
			{
				GXv_int368[118] = 1;
			}
			// This is INT_ALL_Asesor in slot 2, with flags 119 and 120.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_ASESOR") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV251Garnerendetallewwds_57_int_all_asesor2))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Asesor] like @lV251Garnerendetallewwds_57_int_all_asesor2)");
			}
			else
			{
				GXv_int368[119] = 1;
			}
			// This is the leading-wildcard form for INT_ALL_Asesor in slot 2, tied to flag 120.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_ASESOR") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV251Garnerendetallewwds_57_int_all_asesor2))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Asesor] like '%' + @lV251Garnerendetallewwds_57_int_all_asesor2)");
			}
			else
			{
				GXv_int368[120] = 1;
			}
			// This is INT_ALL_Mecanico in slot 2, with flags 121 and 122.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_MECANICO") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV252Garnerendetallewwds_58_int_all_mecanico2))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Mecanico] like @lV252Garnerendetallewwds_58_int_all_mecanico2)");
			}
			else
			{
				GXv_int368[121] = 1;
			}
			// This is the leading-wildcard form for INT_ALL_Mecanico in slot 2, tied to flag 122.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_ALL_MECANICO") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV252Garnerendetallewwds_58_int_all_mecanico2))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Mecanico] like '%' + @lV252Garnerendetallewwds_58_int_all_mecanico2)");
			}
			else
			{
				GXv_int368[122] = 1;
			}
			// This is INT_FechaCreacion in slot 2, with flags 123 to 127. DateTime.MinValue in
			// AV253 skips the first four checks.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_FECHACREACION") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV253Garnerendetallewwds_59_int_fechacreacion2) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_FechaCreacion] < @AV253Garnerendetallewwds_59_int_fechacreacion2)");
			}
			else
			{
				GXv_int368[123] = 1;
			}
			// This is the equality form for INT_FechaCreacion in slot 2, tied to flag 124.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_FECHACREACION") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV253Garnerendetallewwds_59_int_fechacreacion2) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_FechaCreacion] = @AV253Garnerendetallewwds_59_int_fechacreacion2)");
			}
			else
			{
				GXv_int368[124] = 1;
			}
			// This is the greater-than form for INT_FechaCreacion in slot 2, tied to flag 125.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_FECHACREACION") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV253Garnerendetallewwds_59_int_fechacreacion2) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_FechaCreacion] > @AV253Garnerendetallewwds_59_int_fechacreacion2)");
			}
			else
			{
				GXv_int368[125] = 1;
			}
			// This is the range lower bound in slot 2, from AV253, tied to flag 126. A range in
			// slot 1 and another in slot 2 on the same date add four conditions in all.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_FECHACREACION") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV253Garnerendetallewwds_59_int_fechacreacion2) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_FechaCreacion] >= @AV253Garnerendetallewwds_59_int_fechacreacion2)");
			}
			else
			{
				GXv_int368[126] = 1;
			}
			// This is the range upper bound in slot 2, from AV254, tied to flag 127. It is skipped
			// when AV254 is DateTime.MinValue, even with operator 3.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_FECHACREACION") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV254Garnerendetallewwds_60_int_fechacreacion_to2) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_FechaCreacion] <= @AV254Garnerendetallewwds_60_int_fechacreacion_to2)");
			}
			else
			{
				GXv_int368[127] = 1;
			}
			// This is INT_OT_FechaCierre in slot 2, with flags 128 to 132, using AV255 and AV256.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_OT_FECHACIERRE") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV255Garnerendetallewwds_61_int_ot_fechacierre2) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_OT_FechaCierre] < @AV255Garnerendetallewwds_61_int_ot_fechacierre2)");
			}
			else
			{
				GXv_int368[128] = 1;
			}
			// This is the equality form for INT_OT_FechaCierre in slot 2, tied to flag 129.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_OT_FECHACIERRE") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV255Garnerendetallewwds_61_int_ot_fechacierre2) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_OT_FechaCierre] = @AV255Garnerendetallewwds_61_int_ot_fechacierre2)");
			}
			else
			{
				GXv_int368[129] = 1;
			}
			// This is the greater-than form for INT_OT_FechaCierre in slot 2, tied to flag 130.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_OT_FECHACIERRE") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV255Garnerendetallewwds_61_int_ot_fechacierre2) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_OT_FechaCierre] > @AV255Garnerendetallewwds_61_int_ot_fechacierre2)");
			}
			else
			{
				GXv_int368[130] = 1;
			}
			// This is the range lower bound for INT_OT_FechaCierre in slot 2, tied to flag 131.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_OT_FECHACIERRE") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV255Garnerendetallewwds_61_int_ot_fechacierre2) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_OT_FechaCierre] >= @AV255Garnerendetallewwds_61_int_ot_fechacierre2)");
			}
			else
			{
				GXv_int368[131] = 1;
			}
			// This is the range upper bound for INT_OT_FechaCierre in slot 2, tied to flag 132.
			// Like every slot 2 check, it also needs AV227.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_OT_FECHACIERRE") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV256Garnerendetallewwds_62_int_ot_fechacierre_to2) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_OT_FechaCierre] <= @AV256Garnerendetallewwds_62_int_ot_fechacierre_to2)");
			}
			else
			{
				GXv_int368[132] = 1;
			}
			// This is INT_UploadFecha in slot 2, with flags 133 to 137, using AV257 and AV258.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_UPLOADFECHA") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV257Garnerendetallewwds_63_int_uploadfecha2) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_UploadFecha] < @AV257Garnerendetallewwds_63_int_uploadfecha2)");
			}
			else
			{
				GXv_int368[133] = 1;
			}
			// This is the equality form for INT_UploadFecha in slot 2, tied to flag 134.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_UPLOADFECHA") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV257Garnerendetallewwds_63_int_uploadfecha2) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_UploadFecha] = @AV257Garnerendetallewwds_63_int_uploadfecha2)");
			}
			else
			{
				GXv_int368[134] = 1;
			}
			// This is the greater-than form for INT_UploadFecha in slot 2, tied to flag 135.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_UPLOADFECHA") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV257Garnerendetallewwds_63_int_uploadfecha2) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_UploadFecha] > @AV257Garnerendetallewwds_63_int_uploadfecha2)");
			}
			else
			{
				GXv_int368[135] = 1;
			}
			// This is the range lower bound for INT_UploadFecha in slot 2, tied to flag 136.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_UPLOADFECHA") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV257Garnerendetallewwds_63_int_uploadfecha2) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_UploadFecha] >= @AV257Garnerendetallewwds_63_int_uploadfecha2)");
			}
			else
			{
				GXv_int368[136] = 1;
			}
			// This is the range upper bound for INT_UploadFecha in slot 2, tied to flag 137.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_UPLOADFECHA") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV258Garnerendetallewwds_64_int_uploadfecha_to2) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_UploadFecha] <= @AV258Garnerendetallewwds_64_int_uploadfecha_to2)");
			}
			else
			{
				GXv_int368[137] = 1;
			}
			// This is INT_UploadHora in slot 2, with flags 138 and 139. It accepts the text
			// operators only.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_UPLOADHORA") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV259Garnerendetallewwds_65_int_uploadhora2))) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_UploadHora] like @lV259Garnerendetallewwds_65_int_uploadhora2)");
			}
			else
			{
				GXv_int368[138] = 1;
			}
			// This is the leading-wildcard form for INT_UploadHora in slot 2. Flag 139 closes slot
			// 2.
			if ( ( AV227Garnerendetallewwds_33_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV228Garnerendetallewwds_34_dynamicfiltersselector2, "INT_UPLOADHORA") == 0 ) && ( AV229Garnerendetallewwds_35_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV259Garnerendetallewwds_65_int_uploadhora2))) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_UploadHora] like '%' + @lV259Garnerendetallewwds_65_int_uploadhora2)");
			}
			else
			{
				GXv_int368[139] = 1;
			}
			// Slot 3 is the last dynamic slot. It is gated by AV260 and uses selector AV261,
			// operator AV262 and values from AV263 on. Its flags run from 140 to 209, each 140
			// above the matching slot 1 flag, so VELRANEXGrupoID here uses flags 140 and 141.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV263Garnerendetallewwds_69_ccsgrupoid3))) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV263Garnerendetallewwds_69_ccsgrupoid3)");
			}
			else
			{
				GXv_int368[140] = 1;
			}
			// This is the leading-wildcard form for VELRANEXGrupoID in slot 3, tied to flag 141.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV263Garnerendetallewwds_69_ccsgrupoid3))) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like '%' + @lV263Garnerendetallewwds_69_ccsgrupoid3)");
			}
			else
			{
				GXv_int368[141] = 1;
			}
			// This is VELRANEXCodigo in slot 3, with flags 142 to 144, for less than, equal and
			// greater than.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV264Garnerendetallewwds_70_ccscodigo3) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] < @AV264Garnerendetallewwds_70_ccscodigo3)");
			}
			else
			{
				GXv_int368[142] = 1;
			}
			// This is the equality form for VELRANEXCodigo in slot 3, tied to flag 143.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV264Garnerendetallewwds_70_ccscodigo3) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] = @AV264Garnerendetallewwds_70_ccscodigo3)");
			}
			else
			{
				GXv_int368[143] = 1;
			}
			// This is the greater-than form for VELRANEXCodigo in slot 3, tied to flag 144.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV264Garnerendetallewwds_70_ccscodigo3) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] > @AV264Garnerendetallewwds_70_ccscodigo3)");
			}
			else
			{
				GXv_int368[144] = 1;
			}
			// This is INT_Agente in slot 3, with flags 145 to 147. Example: operator 2 with AV265
			// = 8 keeps only flag 147 at 0.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_AGENTE") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV265Garnerendetallewwds_71_int_agente3) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_Agente] < @AV265Garnerendetallewwds_71_int_agente3)");
			}
			else
			{
				GXv_int368[145] = 1;
			}
			// This is the equality form for INT_Agente in slot 3, tied to flag 146.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_AGENTE") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV265Garnerendetallewwds_71_int_agente3) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_Agente] = @AV265Garnerendetallewwds_71_int_agente3)");
			}
			else
			{
				GXv_int368[146] = 1;
			}
			// This is the greater-than form for INT_Agente in slot 3, tied to flag 147.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_AGENTE") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV265Garnerendetallewwds_71_int_agente3) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_Agente] > @AV265Garnerendetallewwds_71_int_agente3)");
			}
			else
			{
				GXv_int368[147] = 1;
			}
			// This is INT_TipoDocto in slot 3, with flags 148 and 149.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_TIPODOCTO") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV266Garnerendetallewwds_72_int_tipodocto3))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_TipoDocto] like @lV266Garnerendetallewwds_72_int_tipodocto3)");
			}
			else
			{
				GXv_int368[148] = 1;
			}
			// This is the leading-wildcard form for INT_TipoDocto in slot 3, tied to flag 149.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_TIPODOCTO") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV266Garnerendetallewwds_72_int_tipodocto3))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_TipoDocto] like '%' + @lV266Garnerendetallewwds_72_int_tipodocto3)");
			}
			else
			{
				GXv_int368[149] = 1;
			}
			// This is INT_Numero in slot 3, with flags 150 and 151.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_NUMERO") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV267Garnerendetallewwds_73_int_numero3))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_Numero] like @lV267Garnerendetallewwds_73_int_numero3)");
			}
			else
			{
				GXv_int368[150] = 1;
			}
			// This is the leading-wildcard form for INT_Numero in slot 3, tied to flag 151.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_NUMERO") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV267Garnerendetallewwds_73_int_numero3))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_Numero] like '%' + @lV267Garnerendetallewwds_73_int_numero3)");
			}
			else
			{
				GXv_int368[151] = 1;
			}
			// This is INT_Rut in slot 3, with flags 152 and 153.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_RUT") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV268Garnerendetallewwds_74_int_rut3))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_Rut] like @lV268Garnerendetallewwds_74_int_rut3)");
			}
			else
			{
				GXv_int368[152] = 1;
			}
			// This is the leading-wildcard form for INT_Rut in slot 3, tied to flag 153.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_RUT") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV268Garnerendetallewwds_74_int_rut3))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_Rut] like '%' + @lV268Garnerendetallewwds_74_int_rut3)");
			}
			else
			{
				GXv_int368[153] = 1;
			}
			// In slot 3, selector INT_CCSNOMBRE targets T2.[INT_VELRANEXNombre], with flags 154
			// and 155.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_CCSNOMBRE") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV269Garnerendetallewwds_75_int_ccsnombre3))) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_VELRANEXNombre] like @lV269Garnerendetallewwds_75_int_ccsnombre3)");
			}
			else
			{
				GXv_int368[154] = 1;
			}
			// This is the leading-wildcard form for the name column in slot 3, tied to flag 155.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_CCSNOMBRE") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV269Garnerendetallewwds_75_int_ccsnombre3))) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_VELRANEXNombre] like '%' + @lV269Garnerendetallewwds_75_int_ccsnombre3)");
			}
			else
			{
				GXv_int368[155] = 1;
			}
			// In slot 3, selector INT_CCSEMPRESA targets T2.[INT_VELRANEXEmpresa], with flags 156
			// and 157.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_CCSEMPRESA") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV270Garnerendetallewwds_76_int_ccsempresa3))) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_VELRANEXEmpresa] like @lV270Garnerendetallewwds_76_int_ccsempresa3)");
			}
			else
			{
				GXv_int368[156] = 1;
			}
			// This is the leading-wildcard form for INT_VELRANEXEmpresa in slot 3, tied to flag
			// 157.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_CCSEMPRESA") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV270Garnerendetallewwds_76_int_ccsempresa3))) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_VELRANEXEmpresa] like '%' + @lV270Garnerendetallewwds_76_int_ccsempresa3)");
			}
			else
			{
				GXv_int368[157] = 1;
			}
			// This is INT_Nombres in slot 3, with flags 158 and 159.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_NOMBRES") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV271Garnerendetallewwds_77_int_nombres3))) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_Nombres] like @lV271Garnerendetallewwds_77_int_nombres3)");
			}
			else
			{
				GXv_int368[158] = 1;
			}
			// This is the leading-wildcard form for INT_Nombres in slot 3, tied to flag 159.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_NOMBRES") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV271Garnerendetallewwds_77_int_nombres3))) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_Nombres] like '%' + @lV271Garnerendetallewwds_77_int_nombres3)");
			}
			else
			{
				GXv_int368[159] = 1;
			}
			// This is INT_ClienteNORA in slot 3, with flags 160 and 161.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_CLIENTENORA") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV272Garnerendetallewwds_78_int_clientenora3))) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_ClienteNORA] like @lV272Garnerendetallewwds_78_int_clientenora3)");
			}
			else
			{
				GXv_int368[160] = 1;
			}
			// This is the leading-wildcard form for INT_ClienteNORA in slot 3, tied to flag 161.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_CLIENTENORA") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV272Garnerendetallewwds_78_int_clientenora3))) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_ClienteNORA] like '%' + @lV272Garnerendetallewwds_78_int_clientenora3)");
			}
			else
			{
				GXv_int368[161] = 1;
			}
			// This is INT_Apellidos in slot 3, with flags 162 and 163.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_APELLIDOS") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV273Garnerendetallewwds_79_int_apellidos3))) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_Apellidos] like @lV273Garnerendetallewwds_79_int_apellidos3)");
			}
			else
			{
				GXv_int368[162] = 1;
			}
			// This is the leading-wildcard form for INT_Apellidos in slot 3, tied to flag 163.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_APELLIDOS") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV273Garnerendetallewwds_79_int_apellidos3))) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_Apellidos] like '%' + @lV273Garnerendetallewwds_79_int_apellidos3)");
			}
			else
			{
				GXv_int368[163] = 1;
			}
			// This is INT_NombreEmpresa in slot 3, with flags 164 and 165.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_NOMBREEMPRESA") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV274Garnerendetallewwds_80_int_nombreempresa3))) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_NombreEmpresa] like @lV274Garnerendetallewwds_80_int_nombreempresa3)");
			}
			else
			{
				GXv_int368[164] = 1;
			}
			// This is the leading-wildcard form for INT_NombreEmpresa in slot 3, tied to flag 165.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_NOMBREEMPRESA") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV274Garnerendetallewwds_80_int_nombreempresa3))) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_NombreEmpresa] like '%' + @lV274Garnerendetallewwds_80_int_nombreempresa3)");
			}
			else
			{
				GXv_int368[165] = 1;
			}
			// This is INT_ALL_Linea in slot 3, with flags 166 to 168. A zero AV275 skips all
			// three.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_LINEA") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV275Garnerendetallewwds_81_int_all_linea3) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Linea] < @AV275Garnerendetallewwds_81_int_all_linea3)");
			}
			else
			{
				GXv_int368[166] = 1;
			}
			// This is the equality form for INT_ALL_Linea in slot 3, tied to flag 167.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_LINEA") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV275Garnerendetallewwds_81_int_all_linea3) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Linea] = @AV275Garnerendetallewwds_81_int_all_linea3)");
			}
			else
			{
				GXv_int368[167] = 1;
			}
			// This is the greater-than form for INT_ALL_Linea in slot 3, tied to flag 168.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_LINEA") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV275Garnerendetallewwds_81_int_all_linea3) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Linea] > @AV275Garnerendetallewwds_81_int_all_linea3)");
			}
			else
			{
				GXv_int368[168] = 1;
			}
			// This is INT_ALL_Codigo in slot 3, with flags 169 and 170.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_CODIGO") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV276Garnerendetallewwds_82_int_all_codigo3))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Codigo] like @lV276Garnerendetallewwds_82_int_all_codigo3)");
			}
			else
			{
				GXv_int368[169] = 1;
			}
			// This is the leading-wildcard form for INT_ALL_Codigo in slot 3, tied to flag 170.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_CODIGO") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV276Garnerendetallewwds_82_int_all_codigo3))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Codigo] like '%' + @lV276Garnerendetallewwds_82_int_all_codigo3)");
			}
			else
			{
				GXv_int368[170] = 1;
			}
			// This is INT_ALL_Descripcion in slot 3, with flags 171 and 172.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_DESCRIPCION") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV277Garnerendetallewwds_83_int_all_descripcion3))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Descripcion] like @lV277Garnerendetallewwds_83_int_all_descripcion3)");
			}
			else
			{
				GXv_int368[171] = 1;
			}
			// This is the leading-wildcard form for INT_ALL_Descripcion in slot 3, tied to flag
			// 172.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_DESCRIPCION") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV277Garnerendetallewwds_83_int_all_descripcion3))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Descripcion] like '%' + @lV277Garnerendetallewwds_83_int_all_descripcion3)");
			}
			else
			{
				GXv_int368[172] = 1;
			}
			// This is INT_ALL_Cantidad in slot 3, with flags 173 to 175. A decimal zero in AV278
			// means no filter.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_CANTIDAD") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (Convert.ToDecimal(0)==AV278Garnerendetallewwds_84_int_all_cantidad3) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Cantidad] < @AV278Garnerendetallewwds_84_int_all_cantidad3)");
			}
			else
			{
				GXv_int368[173] = 1;
			}
			// This is the equality form for INT_ALL_Cantidad in slot 3, tied to flag 174.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_CANTIDAD") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (Convert.ToDecimal(0)==AV278Garnerendetallewwds_84_int_all_cantidad3) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Cantidad] = @AV278Garnerendetallewwds_84_int_all_cantidad3)");
			}
			else
			{
				GXv_int368[174] = 1;
			}
			// This is the greater-than form for INT_ALL_Cantidad in slot 3, tied to flag 175.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_CANTIDAD") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 2 ) && ( ! (Convert.ToDecimal(0)==AV278Garnerendetallewwds_84_int_all_cantidad3) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Cantidad] > @AV278Garnerendetallewwds_84_int_all_cantidad3)");
			}
			else
			{
				GXv_int368[175] = 1;
			}
			// This is INT_ALL_Precio in slot 3, with flags 176 to 178.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_PRECIO") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (Convert.ToDecimal(0)==AV279Garnerendetallewwds_85_int_all_precio3) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Precio] < @AV279Garnerendetallewwds_85_int_all_precio3)");
			}
			else
			{
				GXv_int368[176] = 1;
			}
			// This is the equality form for INT_ALL_Precio in slot 3, tied to flag 177.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_PRECIO") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (Convert.ToDecimal(0)==AV279Garnerendetallewwds_85_int_all_precio3) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Precio] = @AV279Garnerendetallewwds_85_int_all_precio3)");
			}
			else
			{
				GXv_int368[177] = 1;
			}
			// This is the greater-than form for INT_ALL_Precio in slot 3, tied to flag 178.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_PRECIO") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 2 ) && ( ! (Convert.ToDecimal(0)==AV279Garnerendetallewwds_85_int_all_precio3) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Precio] > @AV279Garnerendetallewwds_85_int_all_precio3)");
			}
			else
			{
				GXv_int368[178] = 1;
			}
			// This is INT_ALL_Descuento in slot 3, with flags 179 to 181.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_DESCUENTO") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (Convert.ToDecimal(0)==AV280Garnerendetallewwds_86_int_all_descuento3) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Descuento] < @AV280Garnerendetallewwds_86_int_all_descuento3)");
			}
			else
			{
				GXv_int368[179] = 1;
			}
			// This is the equality form for INT_ALL_Descuento in slot 3, tied to flag 180.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_DESCUENTO") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (Convert.ToDecimal(0)==AV280Garnerendetallewwds_86_int_all_descuento3) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Descuento] = @AV280Garnerendetallewwds_86_int_all_descuento3)");
			}
			else
			{
				GXv_int368[180] = 1;
			}
			// This is the greater-than form for INT_ALL_Descuento in slot 3, tied to flag 181.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_DESCUENTO") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 2 ) && ( ! (Convert.ToDecimal(0)==AV280Garnerendetallewwds_86_int_all_descuento3) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Descuento] > @AV280Garnerendetallewwds_86_int_all_descuento3)");
			}
			else
			{
				GXv_int368[181] = 1;
			}
			// This is INT_ALL_Total in slot 3, with flags 182 to 184.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_TOTAL") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (Convert.ToDecimal(0)==AV281Garnerendetallewwds_87_int_all_total3) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Total] < @AV281Garnerendetallewwds_87_int_all_total3)");
			}
			else
			{
				GXv_int368[182] = 1;
			}
			// This is the equality form for INT_ALL_Total in slot 3, tied to flag 183.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_TOTAL") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (Convert.ToDecimal(0)==AV281Garnerendetallewwds_87_int_all_total3) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Total] = @AV281Garnerendetallewwds_87_int_all_total3)");
			}
			else
			{
				GXv_int368[183] = 1;
			}
			// This is the greater-than form for INT_ALL_Total in slot 3, tied to flag 184.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_TOTAL") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 2 ) && ( ! (Convert.ToDecimal(0)==AV281Garnerendetallewwds_87_int_all_total3) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Total] > @AV281Garnerendetallewwds_87_int_all_total3)");
			}
			else
			{
				GXv_int368[184] = 1;
			}
			// This is INT_ALL_TipoRepuesto in slot 3, with flags 185 and 186.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_TIPOREPUESTO") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV282Garnerendetallewwds_88_int_all_tiporepuesto3))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_TipoRepuesto] like @lV282Garnerendetallewwds_88_int_all_tiporepuesto3)");
			}
			else
			{
				GXv_int368[185] = 1;
			}
			// This is the leading-wildcard form for INT_ALL_TipoRepuesto in slot 3, tied to flag
			// 186.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_TIPOREPUESTO") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV282Garnerendetallewwds_88_int_all_tiporepuesto3))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_TipoRepuesto] like '%' + @lV282Garnerendetallewwds_88_int_all_tiporepuesto3)");
			}
			else
			{
				GXv_int368[186] = 1;
			}
			// This is INT_ALL_Servicio in slot 3, with flags 187 and 188.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_SERVICIO") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV283Garnerendetallewwds_89_int_all_servicio3))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Servicio] like @lV283Garnerendetallewwds_89_int_all_servicio3)");
			}
			else
			{
				GXv_int368[187] = 1;
			}
			// This is the leading-wildcard form for INT_ALL_Servicio in slot 3, tied to flag 188.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_SERVICIO") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV283Garnerendetallewwds_89_int_all_servicio3))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Servicio] like '%' + @lV283Garnerendetallewwds_89_int_all_servicio3)");
			}
			else
			{
				GXv_int368[188] = 1;
			}
			// This is INT_ALL_Asesor in slot 3, with flags 189 and 190.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_ASESOR") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV284Garnerendetallewwds_90_int_all_asesor3))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Asesor] like @lV284Garnerendetallewwds_90_int_all_asesor3)");
			}
			else
			{
				GXv_int368[189] = 1;
			}
			// This is the leading-wildcard form for INT_ALL_Asesor in slot 3, tied to flag 190.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_ASESOR") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV284Garnerendetallewwds_90_int_all_asesor3))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Asesor] like '%' + @lV284Garnerendetallewwds_90_int_all_asesor3)");
			}
			else
			{
				GXv_int368[190] = 1;
			}
			// This is INT_ALL_Mecanico in slot 3, with flags 191 and 192.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_MECANICO") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV285Garnerendetallewwds_91_int_all_mecanico3))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Mecanico] like @lV285Garnerendetallewwds_91_int_all_mecanico3)");
			}
			else
			{
				GXv_int368[191] = 1;
			}
			// This is the leading-wildcard form for INT_ALL_Mecanico in slot 3, tied to flag 192.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_ALL_MECANICO") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV285Garnerendetallewwds_91_int_all_mecanico3))) ) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Mecanico] like '%' + @lV285Garnerendetallewwds_91_int_all_mecanico3)");
			}
			else
			{
				GXv_int368[192] = 1;
			}
			// This is INT_FechaCreacion in slot 3, with flags 193 to 197, using AV286 as the
			// single or from value and AV287 as the to value.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_FECHACREACION") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV286Garnerendetallewwds_92_int_fechacreacion3) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_FechaCreacion] < @AV286Garnerendetallewwds_92_int_fechacreacion3)");
			}
			else
			{
				GXv_int368[193] = 1;
			}
			// This is the equality form for INT_FechaCreacion in slot 3, tied to flag 194.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_FECHACREACION") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV286Garnerendetallewwds_92_int_fechacreacion3) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_FechaCreacion] = @AV286Garnerendetallewwds_92_int_fechacreacion3)");
			}
			else
			{
				GXv_int368[194] = 1;
			}
			// This is the greater-than form for INT_FechaCreacion in slot 3, tied to flag 195.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_FECHACREACION") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV286Garnerendetallewwds_92_int_fechacreacion3) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_FechaCreacion] > @AV286Garnerendetallewwds_92_int_fechacreacion3)");
			}
			else
			{
				GXv_int368[195] = 1;
			}
			// This is the range lower bound for INT_FechaCreacion in slot 3, tied to flag 196.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_FECHACREACION") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV286Garnerendetallewwds_92_int_fechacreacion3) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_FechaCreacion] >= @AV286Garnerendetallewwds_92_int_fechacreacion3)");
			}
			else
			{
				GXv_int368[196] = 1;
			}
			// This is the range upper bound for INT_FechaCreacion in slot 3, tied to flag 197.
			// With both AV286 and AV287 set and operator 3, flags 196 and 197 are both 0.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_FECHACREACION") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV287Garnerendetallewwds_93_int_fechacreacion_to3) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_FechaCreacion] <= @AV287Garnerendetallewwds_93_int_fechacreacion_to3)");
			}
			else
			{
				GXv_int368[197] = 1;
			}
			// This is INT_OT_FechaCierre in slot 3, with flags 198 to 202, using AV288 and AV289.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_OT_FECHACIERRE") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV288Garnerendetallewwds_94_int_ot_fechacierre3) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_OT_FechaCierre] < @AV288Garnerendetallewwds_94_int_ot_fechacierre3)");
			}
			else
			{
				GXv_int368[198] = 1;
			}
			// This is the equality form for INT_OT_FechaCierre in slot 3, tied to flag 199.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_OT_FECHACIERRE") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV288Garnerendetallewwds_94_int_ot_fechacierre3) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_OT_FechaCierre] = @AV288Garnerendetallewwds_94_int_ot_fechacierre3)");
			}
			else
			{
				GXv_int368[199] = 1;
			}
			// This is the greater-than form for INT_OT_FechaCierre in slot 3, tied to flag 200.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_OT_FECHACIERRE") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV288Garnerendetallewwds_94_int_ot_fechacierre3) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_OT_FechaCierre] > @AV288Garnerendetallewwds_94_int_ot_fechacierre3)");
			}
			else
			{
				GXv_int368[200] = 1;
			}
			// This is the range lower bound for INT_OT_FechaCierre in slot 3, tied to flag 201.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_OT_FECHACIERRE") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV288Garnerendetallewwds_94_int_ot_fechacierre3) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_OT_FechaCierre] >= @AV288Garnerendetallewwds_94_int_ot_fechacierre3)");
			}
			else
			{
				GXv_int368[201] = 1;
			}
			// This is the range upper bound for INT_OT_FechaCierre in slot 3, tied to flag 202.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_OT_FECHACIERRE") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV289Garnerendetallewwds_95_int_ot_fechacierre_to3) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_OT_FechaCierre] <= @AV289Garnerendetallewwds_95_int_ot_fechacierre_to3)");
			}
			else
			{
				GXv_int368[202] = 1;
			}
			// This is INT_UploadFecha in slot 3, with flags 203 to 207, using AV290 and AV291.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_UPLOADFECHA") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV290Garnerendetallewwds_96_int_uploadfecha3) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_UploadFecha] < @AV290Garnerendetallewwds_96_int_uploadfecha3)");
			}
			else
			{
				GXv_int368[203] = 1;
			}
			// This is the equality form for INT_UploadFecha in slot 3, tied to flag 204.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_UPLOADFECHA") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV290Garnerendetallewwds_96_int_uploadfecha3) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_UploadFecha] = @AV290Garnerendetallewwds_96_int_uploadfecha3)");
			}
			else
			{
				GXv_int368[204] = 1;
			}
			// This is the greater-than form for INT_UploadFecha in slot 3, tied to flag 205.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_UPLOADFECHA") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV290Garnerendetallewwds_96_int_uploadfecha3) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_UploadFecha] > @AV290Garnerendetallewwds_96_int_uploadfecha3)");
			}
			else
			{
				GXv_int368[205] = 1;
			}
			// This is the range lower bound for INT_UploadFecha in slot 3, tied to flag 206.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_UPLOADFECHA") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV290Garnerendetallewwds_96_int_uploadfecha3) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_UploadFecha] >= @AV290Garnerendetallewwds_96_int_uploadfecha3)");
			}
			else
			{
				GXv_int368[206] = 1;
			}
			// This is the range upper bound for INT_UploadFecha in slot 3, tied to flag 207.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_UPLOADFECHA") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV291Garnerendetallewwds_97_int_uploadfecha_to3) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_UploadFecha] <= @AV291Garnerendetallewwds_97_int_uploadfecha_to3)");
			}
			else
			{
				GXv_int368[207] = 1;
			}
			// This is INT_UploadHora in slot 3, with flags 208 and 209, and it is the last
			// dynamic-slot check.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_UPLOADHORA") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV292Garnerendetallewwds_98_int_uploadhora3))) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_UploadHora] like @lV292Garnerendetallewwds_98_int_uploadhora3)");
			}
			else
			{
				GXv_int368[208] = 1;
			}
			// This is the leading-wildcard form for INT_UploadHora in slot 3. Flag 209 ends the
			// dynamic slots, and the column filters start at 210.
			if ( ( AV260Garnerendetallewwds_66_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV261Garnerendetallewwds_67_dynamicfiltersselector3, "INT_UPLOADHORA") == 0 ) && ( AV262Garnerendetallewwds_68_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV292Garnerendetallewwds_98_int_uploadhora3))) ) )
			{
				AddWhere(sWhereString, "(T2.[INT_UploadHora] like '%' + @lV292Garnerendetallewwds_98_int_uploadhora3)");
			}
			else
			{
				GXv_int368[209] = 1;
			}
			// Column filters have no selector or enabled flag: each applies whenever its own
			// arguments are non-empty, on top of any slot conditions. For text columns the exact
			// _sel value wins. The LIKE is built only when _sel is empty and the pattern is not.
			// Example for tbCountry: a pattern with an empty _sel gives the LIKE, with flag 210 =
			// 0 and flag 211 = 1.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV294Garnerendetallewwds_100_tftbcountry_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV293Garnerendetallewwds_99_tftbcountry))) )
			{
				AddWhere(sWhereString, "(T1.[tbCountry] like @lV293Garnerendetallewwds_99_tftbcountry)");
			}
			else
			{
				GXv_int368[210] = 1;
			}
			// This is the exact form, built whenever _sel is non-blank, with flag 211. The
			// emptiness test trims the value, but the SQL compares with @AV294... as bound, and
			// this method does not trim that value.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV294Garnerendetallewwds_100_tftbcountry_sel))) )
			{
				AddWhere(sWhereString, "(T1.[tbCountry] = @AV294Garnerendetallewwds_100_tftbcountry_sel)");
			}
			else
			{
				GXv_int368[211] = 1;
			}
			// This is the VELRANEXGrupoID pattern, flag 212. It is skipped whenever the exact
			// value AV296 is present, even if AV295 holds a pattern.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV296Garnerendetallewwds_102_tfccsgrupoid_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV295Garnerendetallewwds_101_tfccsgrupoid))) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV295Garnerendetallewwds_101_tfccsgrupoid)");
			}
			else
			{
				GXv_int368[212] = 1;
			}
			// This is the exact VELRANEXGrupoID match, flag 213. It can coexist with a slot
			// condition on the same column, and both are added.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV296Garnerendetallewwds_102_tfccsgrupoid_sel))) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] = @AV296Garnerendetallewwds_102_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int368[213] = 1;
			}
			// Numeric column ranges are inclusive on both ends, and each bound is optional. A
			// bound of 0 is treated as absent, so a range cannot start or end at exactly zero. For
			// example, from = 5 and to = 0 produces only "VELRANEXCodigo >= 5".
			if ( ! (0==AV297Garnerendetallewwds_103_tfccscodigo) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] >= @AV297Garnerendetallewwds_103_tfccscodigo)");
			}
			else
			{
				GXv_int368[214] = 1;
			}
			// The to bound is tested separately from the from bound. If from exceeds to, for
			// example 50 and 10, both conditions are still added and no code can satisfy both.
			if ( ! (0==AV298Garnerendetallewwds_104_tfccscodigo_to) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXCodigo] <= @AV298Garnerendetallewwds_104_tfccscodigo_to)");
			}
			else
			{
				GXv_int368[215] = 1;
			}
			// INT_Agente uses the same inclusive range as VELRANEXCodigo, with zero meaning
			// absent. Example: from 3 and to 7 add ">= 3" and "<= 7", and flags 216 and 217 are
			// both 0.
			if ( ! (0==AV299Garnerendetallewwds_105_tfint_agente) )
			{
				AddWhere(sWhereString, "(T1.[INT_Agente] >= @AV299Garnerendetallewwds_105_tfint_agente)");
			}
			else
			{
				GXv_int368[216] = 1;
			}
			// This is the upper bound of the agent range, flag 217.
			if ( ! (0==AV300Garnerendetallewwds_106_tfint_agente_to) )
			{
				AddWhere(sWhereString, "(T1.[INT_Agente] <= @AV300Garnerendetallewwds_106_tfint_agente_to)");
			}
			else
			{
				GXv_int368[217] = 1;
			}
			// This is the INT_TipoDocto pattern, flag 218. It is built only when the exact value
			// AV302 is blank.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV302Garnerendetallewwds_108_tfint_tipodocto_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV301Garnerendetallewwds_107_tfint_tipodocto))) )
			{
				AddWhere(sWhereString, "(T1.[INT_TipoDocto] like @lV301Garnerendetallewwds_107_tfint_tipodocto)");
			}
			else
			{
				GXv_int368[218] = 1;
			}
			// This is the exact INT_TipoDocto match, flag 219.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV302Garnerendetallewwds_108_tfint_tipodocto_sel))) )
			{
				AddWhere(sWhereString, "(T1.[INT_TipoDocto] = @AV302Garnerendetallewwds_108_tfint_tipodocto_sel)");
			}
			else
			{
				GXv_int368[219] = 1;
			}
			// This is the INT_Numero pattern, flag 220. An exact value in AV304 suppresses it.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV304Garnerendetallewwds_110_tfint_numero_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV303Garnerendetallewwds_109_tfint_numero))) )
			{
				AddWhere(sWhereString, "(T1.[INT_Numero] like @lV303Garnerendetallewwds_109_tfint_numero)");
			}
			else
			{
				GXv_int368[220] = 1;
			}
			// This is the exact INT_Numero match, flag 221.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV304Garnerendetallewwds_110_tfint_numero_sel))) )
			{
				AddWhere(sWhereString, "(T1.[INT_Numero] = @AV304Garnerendetallewwds_110_tfint_numero_sel)");
			}
			else
			{
				GXv_int368[221] = 1;
			}
			// This is the INT_Rut pattern, flag 222.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV306Garnerendetallewwds_112_tfint_rut_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV305Garnerendetallewwds_111_tfint_rut))) )
			{
				AddWhere(sWhereString, "(T1.[INT_Rut] like @lV305Garnerendetallewwds_111_tfint_rut)");
			}
			else
			{
				GXv_int368[222] = 1;
			}
			// This is the exact INT_Rut match, flag 223. Because INT_Rut is a join column, this
			// fixes the matching T2 value as well.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV306Garnerendetallewwds_112_tfint_rut_sel))) )
			{
				AddWhere(sWhereString, "(T1.[INT_Rut] = @AV306Garnerendetallewwds_112_tfint_rut_sel)");
			}
			else
			{
				GXv_int368[223] = 1;
			}
			// This is the pattern on T2.[INT_VELRANEXNombre], flag 224, driven by the tf ccsnombre
			// arguments.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV308Garnerendetallewwds_114_tfint_ccsnombre_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV307Garnerendetallewwds_113_tfint_ccsnombre))) )
			{
				AddWhere(sWhereString, "(T2.[INT_VELRANEXNombre] like @lV307Garnerendetallewwds_113_tfint_ccsnombre)");
			}
			else
			{
				GXv_int368[224] = 1;
			}
			// This is the exact match on T2.[INT_VELRANEXNombre], flag 225.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV308Garnerendetallewwds_114_tfint_ccsnombre_sel))) )
			{
				AddWhere(sWhereString, "(T2.[INT_VELRANEXNombre] = @AV308Garnerendetallewwds_114_tfint_ccsnombre_sel)");
			}
			else
			{
				GXv_int368[225] = 1;
			}
			// This is the pattern on T2.[INT_VELRANEXEmpresa], flag 226.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV310Garnerendetallewwds_116_tfint_ccsempresa_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV309Garnerendetallewwds_115_tfint_ccsempresa))) )
			{
				AddWhere(sWhereString, "(T2.[INT_VELRANEXEmpresa] like @lV309Garnerendetallewwds_115_tfint_ccsempresa)");
			}
			else
			{
				GXv_int368[226] = 1;
			}
			// This is the exact match on T2.[INT_VELRANEXEmpresa], flag 227.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV310Garnerendetallewwds_116_tfint_ccsempresa_sel))) )
			{
				AddWhere(sWhereString, "(T2.[INT_VELRANEXEmpresa] = @AV310Garnerendetallewwds_116_tfint_ccsempresa_sel)");
			}
			else
			{
				GXv_int368[227] = 1;
			}
			// This is the INT_Nombres pattern, flag 228.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV312Garnerendetallewwds_118_tfint_nombres_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV311Garnerendetallewwds_117_tfint_nombres))) )
			{
				AddWhere(sWhereString, "(T2.[INT_Nombres] like @lV311Garnerendetallewwds_117_tfint_nombres)");
			}
			else
			{
				GXv_int368[228] = 1;
			}
			// This is the exact INT_Nombres match, flag 229.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV312Garnerendetallewwds_118_tfint_nombres_sel))) )
			{
				AddWhere(sWhereString, "(T2.[INT_Nombres] = @AV312Garnerendetallewwds_118_tfint_nombres_sel)");
			}
			else
			{
				GXv_int368[229] = 1;
			}
			// This is the INT_ClienteNORA pattern, flag 230.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV314Garnerendetallewwds_120_tfint_clientenora_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV313Garnerendetallewwds_119_tfint_clientenora))) )
			{
				AddWhere(sWhereString, "(T2.[INT_ClienteNORA] like @lV313Garnerendetallewwds_119_tfint_clientenora)");
			}
			else
			{
				GXv_int368[230] = 1;
			}
			// This is the exact INT_ClienteNORA match, flag 231.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV314Garnerendetallewwds_120_tfint_clientenora_sel))) )
			{
				AddWhere(sWhereString, "(T2.[INT_ClienteNORA] = @AV314Garnerendetallewwds_120_tfint_clientenora_sel)");
			}
			else
			{
				GXv_int368[231] = 1;
			}
			// This is the INT_Apellidos pattern, flag 232.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV316Garnerendetallewwds_122_tfint_apellidos_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV315Garnerendetallewwds_121_tfint_apellidos))) )
			{
				AddWhere(sWhereString, "(T2.[INT_Apellidos] like @lV315Garnerendetallewwds_121_tfint_apellidos)");
			}
			else
			{
				GXv_int368[232] = 1;
			}
			// This is the exact INT_Apellidos match, flag 233.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV316Garnerendetallewwds_122_tfint_apellidos_sel))) )
			{
				AddWhere(sWhereString, "(T2.[INT_Apellidos] = @AV316Garnerendetallewwds_122_tfint_apellidos_sel)");
			}
			else
			{
				GXv_int368[233] = 1;
			}
			// This is the INT_NombreEmpresa pattern, flag 234.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV318Garnerendetallewwds_124_tfint_nombreempresa_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV317Garnerendetallewwds_123_tfint_nombreempresa))) )
			{
				AddWhere(sWhereString, "(T2.[INT_NombreEmpresa] like @lV317Garnerendetallewwds_123_tfint_nombreempresa)");
			}
			else
			{
				GXv_int368[234] = 1;
			}
			// This is the exact INT_NombreEmpresa match, flag 235.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV318Garnerendetallewwds_124_tfint_nombreempresa_sel))) )
			{
				AddWhere(sWhereString, "(T2.[INT_NombreEmpresa] = @AV318Garnerendetallewwds_124_tfint_nombreempresa_sel)");
			}
			else
			{
				GXv_int368[235] = 1;
			}
			// This is the column range on the short INT_ALL_Linea. Example: from 2 and to 5 add
			// ">= 2" and "<= 5", with flags 236 and 237 both 0. From 2 with to 0 adds only ">= 2".
			if ( ! (0==AV319Garnerendetallewwds_125_tfint_all_linea) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Linea] >= @AV319Garnerendetallewwds_125_tfint_all_linea)");
			}
			else
			{
				GXv_int368[236] = 1;
			}
			// This is the upper bound of the line range, flag 237.
			if ( ! (0==AV320Garnerendetallewwds_126_tfint_all_linea_to) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Linea] <= @AV320Garnerendetallewwds_126_tfint_all_linea_to)");
			}
			else
			{
				GXv_int368[237] = 1;
			}
			// This is the INT_ALL_Codigo pattern, flag 238.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV322Garnerendetallewwds_128_tfint_all_codigo_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV321Garnerendetallewwds_127_tfint_all_codigo))) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Codigo] like @lV321Garnerendetallewwds_127_tfint_all_codigo)");
			}
			else
			{
				GXv_int368[238] = 1;
			}
			// This is the exact INT_ALL_Codigo match, flag 239.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV322Garnerendetallewwds_128_tfint_all_codigo_sel))) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Codigo] = @AV322Garnerendetallewwds_128_tfint_all_codigo_sel)");
			}
			else
			{
				GXv_int368[239] = 1;
			}
			// This is the INT_ALL_Descripcion pattern, flag 240.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV324Garnerendetallewwds_130_tfint_all_descripcion_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV323Garnerendetallewwds_129_tfint_all_descripcion))) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Descripcion] like @lV323Garnerendetallewwds_129_tfint_all_descripcion)");
			}
			else
			{
				GXv_int368[240] = 1;
			}
			// This is the exact INT_ALL_Descripcion match, flag 241.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV324Garnerendetallewwds_130_tfint_all_descripcion_sel))) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Descripcion] = @AV324Garnerendetallewwds_130_tfint_all_descripcion_sel)");
			}
			else
			{
				GXv_int368[241] = 1;
			}
			// Decimal ranges compare with Convert.ToDecimal(0), so a bound of 0.00 is also read as
			// absent. Example: from 1.5 and to 0 add only "INT_ALL_Cantidad >= 1.5"; flag 242 is 0
			// and flag 243 is 1.
			if ( ! (Convert.ToDecimal(0)==AV325Garnerendetallewwds_131_tfint_all_cantidad) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Cantidad] >= @AV325Garnerendetallewwds_131_tfint_all_cantidad)");
			}
			else
			{
				GXv_int368[242] = 1;
			}
			// This is the upper bound of the quantity range, flag 243.
			if ( ! (Convert.ToDecimal(0)==AV326Garnerendetallewwds_132_tfint_all_cantidad_to) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Cantidad] <= @AV326Garnerendetallewwds_132_tfint_all_cantidad_to)");
			}
			else
			{
				GXv_int368[243] = 1;
			}
			// This is the lower bound of the price range, flag 244.
			if ( ! (Convert.ToDecimal(0)==AV327Garnerendetallewwds_133_tfint_all_precio) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Precio] >= @AV327Garnerendetallewwds_133_tfint_all_precio)");
			}
			else
			{
				GXv_int368[244] = 1;
			}
			// This is the upper bound of the price range, flag 245.
			if ( ! (Convert.ToDecimal(0)==AV328Garnerendetallewwds_134_tfint_all_precio_to) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Precio] <= @AV328Garnerendetallewwds_134_tfint_all_precio_to)");
			}
			else
			{
				GXv_int368[245] = 1;
			}
			// This is the lower bound of the discount range, flag 246. Example: from 5 and to 20
			// add both bounds, so flags 246 and 247 are 0.
			if ( ! (Convert.ToDecimal(0)==AV329Garnerendetallewwds_135_tfint_all_descuento) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Descuento] >= @AV329Garnerendetallewwds_135_tfint_all_descuento)");
			}
			else
			{
				GXv_int368[246] = 1;
			}
			// This is the upper bound of the discount range, flag 247.
			if ( ! (Convert.ToDecimal(0)==AV330Garnerendetallewwds_136_tfint_all_descuento_to) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Descuento] <= @AV330Garnerendetallewwds_136_tfint_all_descuento_to)");
			}
			else
			{
				GXv_int368[247] = 1;
			}
			// This is the lower bound of the total range, flag 248.
			if ( ! (Convert.ToDecimal(0)==AV331Garnerendetallewwds_137_tfint_all_total) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Total] >= @AV331Garnerendetallewwds_137_tfint_all_total)");
			}
			else
			{
				GXv_int368[248] = 1;
			}
			// This is the upper bound of the total range, flag 249.
			if ( ! (Convert.ToDecimal(0)==AV332Garnerendetallewwds_138_tfint_all_total_to) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Total] <= @AV332Garnerendetallewwds_138_tfint_all_total_to)");
			}
			else
			{
				GXv_int368[249] = 1;
			}
			// This is the INT_ALL_TipoRepuesto pattern, flag 250.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV334Garnerendetallewwds_140_tfint_all_tiporepuesto_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV333Garnerendetallewwds_139_tfint_all_tiporepuesto))) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_TipoRepuesto] like @lV333Garnerendetallewwds_139_tfint_all_tiporepuesto)");
			}
			else
			{
				GXv_int368[250] = 1;
			}
			// This is the exact INT_ALL_TipoRepuesto match, flag 251.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV334Garnerendetallewwds_140_tfint_all_tiporepuesto_sel))) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_TipoRepuesto] = @AV334Garnerendetallewwds_140_tfint_all_tiporepuesto_sel)");
			}
			else
			{
				GXv_int368[251] = 1;
			}
			// This is the INT_ALL_Servicio pattern, flag 252.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV336Garnerendetallewwds_142_tfint_all_servicio_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV335Garnerendetallewwds_141_tfint_all_servicio))) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Servicio] like @lV335Garnerendetallewwds_141_tfint_all_servicio)");
			}
			else
			{
				GXv_int368[252] = 1;
			}
			// This is the exact INT_ALL_Servicio match, flag 253.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV336Garnerendetallewwds_142_tfint_all_servicio_sel))) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Servicio] = @AV336Garnerendetallewwds_142_tfint_all_servicio_sel)");
			}
			else
			{
				GXv_int368[253] = 1;
			}
			// This is the INT_ALL_Asesor pattern, flag 254.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV338Garnerendetallewwds_144_tfint_all_asesor_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV337Garnerendetallewwds_143_tfint_all_asesor))) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Asesor] like @lV337Garnerendetallewwds_143_tfint_all_asesor)");
			}
			else
			{
				GXv_int368[254] = 1;
			}
			// This is the exact INT_ALL_Asesor match, flag 255.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV338Garnerendetallewwds_144_tfint_all_asesor_sel))) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Asesor] = @AV338Garnerendetallewwds_144_tfint_all_asesor_sel)");
			}
			else
			{
				GXv_int368[255] = 1;
			}
			// This is the INT_ALL_Mecanico pattern, flag 256.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV340Garnerendetallewwds_146_tfint_all_mecanico_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV339Garnerendetallewwds_145_tfint_all_mecanico))) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Mecanico] like @lV339Garnerendetallewwds_145_tfint_all_mecanico)");
			}
			else
			{
				GXv_int368[256] = 1;
			}
			// This is the exact INT_ALL_Mecanico match, flag 257.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV340Garnerendetallewwds_146_tfint_all_mecanico_sel))) )
			{
				AddWhere(sWhereString, "(T1.[INT_ALL_Mecanico] = @AV340Garnerendetallewwds_146_tfint_all_mecanico_sel)");
			}
			else
			{
				GXv_int368[257] = 1;
			}
			// Date ranges use DateTime.MinValue as absent instead of zero, and both bounds are
			// inclusive. Example: with only the to value set, only the "<=" condition is added, so
			// flag 258 is 1 and flag 259 is 0.
			if ( ! (DateTime.MinValue==AV341Garnerendetallewwds_147_tfint_fechacreacion) )
			{
				AddWhere(sWhereString, "(T2.[INT_FechaCreacion] >= @AV341Garnerendetallewwds_147_tfint_fechacreacion)");
			}
			else
			{
				GXv_int368[258] = 1;
			}
			// This is the upper bound of the creation-date range, flag 259.
			if ( ! (DateTime.MinValue==AV342Garnerendetallewwds_148_tfint_fechacreacion_to) )
			{
				AddWhere(sWhereString, "(T2.[INT_FechaCreacion] <= @AV342Garnerendetallewwds_148_tfint_fechacreacion_to)");
			}
			else
			{
				GXv_int368[259] = 1;
			}
			// This is the lower bound of the T2.[INT_OT_FechaCierre] range, flag 260.
			if ( ! (DateTime.MinValue==AV343Garnerendetallewwds_149_tfint_ot_fechacierre) )
			{
				AddWhere(sWhereString, "(T2.[INT_OT_FechaCierre] >= @AV343Garnerendetallewwds_149_tfint_ot_fechacierre)");
			}
			else
			{
				GXv_int368[260] = 1;
			}
			// This is the upper bound of the T2.[INT_OT_FechaCierre] range, flag 261.
			if ( ! (DateTime.MinValue==AV344Garnerendetallewwds_150_tfint_ot_fechacierre_to) )
			{
				AddWhere(sWhereString, "(T2.[INT_OT_FechaCierre] <= @AV344Garnerendetallewwds_150_tfint_ot_fechacierre_to)");
			}
			else
			{
				GXv_int368[261] = 1;
			}
			// This is the lower bound of the T2.[INT_UploadFecha] range, flag 262.
			if ( ! (DateTime.MinValue==AV345Garnerendetallewwds_151_tfint_uploadfecha) )
			{
				AddWhere(sWhereString, "(T2.[INT_UploadFecha] >= @AV345Garnerendetallewwds_151_tfint_uploadfecha)");
			}
			else
			{
				GXv_int368[262] = 1;
			}
			// This is the upper bound of the T2.[INT_UploadFecha] range, flag 263.
			if ( ! (DateTime.MinValue==AV346Garnerendetallewwds_152_tfint_uploadfecha_to) )
			{
				AddWhere(sWhereString, "(T2.[INT_UploadFecha] <= @AV346Garnerendetallewwds_152_tfint_uploadfecha_to)");
			}
			else
			{
				GXv_int368[263] = 1;
			}
			// This is the INT_UploadHora pattern, flag 264. This pair is the last filter, and its
			// two flags are the final entries of the 266.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV348Garnerendetallewwds_154_tfint_uploadhora_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV347Garnerendetallewwds_153_tfint_uploadhora))) )
			{
				AddWhere(sWhereString, "(T2.[INT_UploadHora] like @lV347Garnerendetallewwds_153_tfint_uploadhora)");
			}
			else
			{
				GXv_int368[264] = 1;
			}
			// This is the exact INT_UploadHora match, flag 265, the last index of the array.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV348Garnerendetallewwds_154_tfint_uploadhora_sel))) )
			{
				AddWhere(sWhereString, "(T2.[INT_UploadHora] = @AV348Garnerendetallewwds_154_tfint_uploadhora_sel)");
			}
			else
			{
				GXv_int368[265] = 1;
			}
			// Appends the collected conditions before any ORDER BY, which is the order SQL
			// requires. When nothing was added the builder is empty, and the query is filtered
			// only by the join.
			scmdbuf += sWhereString;
			// AV17OrderedBy 1 ignores AV18OrderedDsc. It always sorts by closing date, newest
			// first, then by three key columns in ascending order as tie-breakers.
			if ( AV17OrderedBy == 1 )
			{
				// Each ORDER BY string begins with a space, because the preceding text may end
				// directly with the join's closing parenthesis.
				scmdbuf += " ORDER BY T2.[INT_OT_FechaCierre] DESC, T1.[VELRANEXGrupoID], T1.[VELRANEXCodigo], T1.[INT_Agente]";
			}
			else if ( ( AV17OrderedBy == 2 ) && ! AV18OrderedDsc )
			{
				// Values 2 to 29 each pick one column, and AV18OrderedDsc chooses between the
				// ascending form and the DESC form. Example: 2 with AV18OrderedDsc false gives "
				// ORDER BY T1.[tbCountry]".
				scmdbuf += " ORDER BY T1.[tbCountry]";
			}
			else if ( ( AV17OrderedBy == 2 ) && ( AV18OrderedDsc ) )
			{
				// These single-column orders carry no tie-breaker, so rows that share the sort
				// value come back in no defined relative order.
				scmdbuf += " ORDER BY T1.[tbCountry] DESC";
			}
			else if ( ( AV17OrderedBy == 3 ) && ! AV18OrderedDsc )
			{
				// Value 3 sorts by VELRANEXGrupoID, ascending unless AV18OrderedDsc is true.
				scmdbuf += " ORDER BY T1.[VELRANEXGrupoID]";
			}
			else if ( ( AV17OrderedBy == 3 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf += " ORDER BY T1.[VELRANEXGrupoID] DESC";
			}
			else if ( ( AV17OrderedBy == 4 ) && ! AV18OrderedDsc )
			{
				// Value 4 sorts by VELRANEXCodigo.
				scmdbuf += " ORDER BY T1.[VELRANEXCodigo]";
			}
			else if ( ( AV17OrderedBy == 4 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf += " ORDER BY T1.[VELRANEXCodigo] DESC";
			}
			else if ( ( AV17OrderedBy == 5 ) && ! AV18OrderedDsc )
			{
				// Value 5 sorts by INT_Agente.
				scmdbuf += " ORDER BY T1.[INT_Agente]";
			}
			else if ( ( AV17OrderedBy == 5 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf += " ORDER BY T1.[INT_Agente] DESC";
			}
			else if ( ( AV17OrderedBy == 6 ) && ! AV18OrderedDsc )
			{
				// Value 6 sorts by INT_TipoDocto.
				scmdbuf += " ORDER BY T1.[INT_TipoDocto]";
			}
			else if ( ( AV17OrderedBy == 6 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf += " ORDER BY T1.[INT_TipoDocto] DESC";
			}
			else if ( ( AV17OrderedBy == 7 ) && ! AV18OrderedDsc )
			{
				// Value 7 sorts by INT_Numero, compared as stored in the database column.
				scmdbuf += " ORDER BY T1.[INT_Numero]";
			}
			else if ( ( AV17OrderedBy == 7 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf += " ORDER BY T1.[INT_Numero] DESC";
			}
			else if ( ( AV17OrderedBy == 8 ) && ! AV18OrderedDsc )
			{
				// Value 8 sorts by INT_Rut.
				scmdbuf += " ORDER BY T1.[INT_Rut]";
			}
			else if ( ( AV17OrderedBy == 8 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf += " ORDER BY T1.[INT_Rut] DESC";
			}
			else if ( ( AV17OrderedBy == 9 ) && ! AV18OrderedDsc )
			{
				// Value 9 sorts by the T2 name column. Example: 9 with AV18OrderedDsc true gives "
				// ORDER BY T2.[INT_VELRANEXNombre] DESC".
				scmdbuf += " ORDER BY T2.[INT_VELRANEXNombre]";
			}
			else if ( ( AV17OrderedBy == 9 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf += " ORDER BY T2.[INT_VELRANEXNombre] DESC";
			}
			else if ( ( AV17OrderedBy == 10 ) && ! AV18OrderedDsc )
			{
				// Value 10 sorts by T2.[INT_VELRANEXEmpresa].
				scmdbuf += " ORDER BY T2.[INT_VELRANEXEmpresa]";
			}
			else if ( ( AV17OrderedBy == 10 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf += " ORDER BY T2.[INT_VELRANEXEmpresa] DESC";
			}
			else if ( ( AV17OrderedBy == 11 ) && ! AV18OrderedDsc )
			{
				// Value 11 sorts by T2.[INT_Nombres].
				scmdbuf += " ORDER BY T2.[INT_Nombres]";
			}
			else if ( ( AV17OrderedBy == 11 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf += " ORDER BY T2.[INT_Nombres] DESC";
			}
			else if ( ( AV17OrderedBy == 12 ) && ! AV18OrderedDsc )
			{
				// Value 12 sorts by T2.[INT_ClienteNORA].
				scmdbuf += " ORDER BY T2.[INT_ClienteNORA]";
			}
			else if ( ( AV17OrderedBy == 12 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf += " ORDER BY T2.[INT_ClienteNORA] DESC";
			}
			else if ( ( AV17OrderedBy == 13 ) && ! AV18OrderedDsc )
			{
				// Value 13 sorts by T2.[INT_Apellidos].
				scmdbuf += " ORDER BY T2.[INT_Apellidos]";
			}
			else if ( ( AV17OrderedBy == 13 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf += " ORDER BY T2.[INT_Apellidos] DESC";
			}
			else if ( ( AV17OrderedBy == 14 ) && ! AV18OrderedDsc )
			{
				// Value 14 sorts by T2.[INT_NombreEmpresa].
				scmdbuf += " ORDER BY T2.[INT_NombreEmpresa]";
			}
			else if ( ( AV17OrderedBy == 14 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf += " ORDER BY T2.[INT_NombreEmpresa] DESC";
			}
			else if ( ( AV17OrderedBy == 15 ) && ! AV18OrderedDsc )
			{
				// Value 15 sorts by the line number INT_ALL_Linea.
				scmdbuf += " ORDER BY T1.[INT_ALL_Linea]";
			}
			else if ( ( AV17OrderedBy == 15 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf += " ORDER BY T1.[INT_ALL_Linea] DESC";
			}
			else if ( ( AV17OrderedBy == 16 ) && ! AV18OrderedDsc )
			{
				// Value 16 sorts by INT_ALL_Codigo.
				scmdbuf += " ORDER BY T1.[INT_ALL_Codigo]";
			}
			else if ( ( AV17OrderedBy == 16 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf += " ORDER BY T1.[INT_ALL_Codigo] DESC";
			}
			else if ( ( AV17OrderedBy == 17 ) && ! AV18OrderedDsc )
			{
				// Value 17 sorts by INT_ALL_Descripcion.
				scmdbuf += " ORDER BY T1.[INT_ALL_Descripcion]";
			}
			else if ( ( AV17OrderedBy == 17 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf += " ORDER BY T1.[INT_ALL_Descripcion] DESC";
			}
			else if ( ( AV17OrderedBy == 18 ) && ! AV18OrderedDsc )
			{
				// Value 18 sorts by INT_ALL_Cantidad.
				scmdbuf += " ORDER BY T1.[INT_ALL_Cantidad]";
			}
			else if ( ( AV17OrderedBy == 18 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf += " ORDER BY T1.[INT_ALL_Cantidad] DESC";
			}
			else if ( ( AV17OrderedBy == 19 ) && ! AV18OrderedDsc )
			{
				// Value 19 sorts by INT_ALL_Precio.
				scmdbuf += " ORDER BY T1.[INT_ALL_Precio]";
			}
			else if ( ( AV17OrderedBy == 19 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf += " ORDER BY T1.[INT_ALL_Precio] DESC";
			}
			else if ( ( AV17OrderedBy == 20 ) && ! AV18OrderedDsc )
			{
				// Value 20 sorts by INT_ALL_Descuento.
				scmdbuf += " ORDER BY T1.[INT_ALL_Descuento]";
			}
			else if ( ( AV17OrderedBy == 20 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf += " ORDER BY T1.[INT_ALL_Descuento] DESC";
			}
			else if ( ( AV17OrderedBy == 21 ) && ! AV18OrderedDsc )
			{
				// Value 21 sorts by INT_ALL_Total.
				scmdbuf += " ORDER BY T1.[INT_ALL_Total]";
			}
			else if ( ( AV17OrderedBy == 21 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf += " ORDER BY T1.[INT_ALL_Total] DESC";
			}
			else if ( ( AV17OrderedBy == 22 ) && ! AV18OrderedDsc )
			{
				// Value 22 sorts by INT_ALL_TipoRepuesto.
				scmdbuf += " ORDER BY T1.[INT_ALL_TipoRepuesto]";
			}
			else if ( ( AV17OrderedBy == 22 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf += " ORDER BY T1.[INT_ALL_TipoRepuesto] DESC";
			}
			else if ( ( AV17OrderedBy == 23 ) && ! AV18OrderedDsc )
			{
				// Value 23 sorts by INT_ALL_Servicio.
				scmdbuf += " ORDER BY T1.[INT_ALL_Servicio]";
			}
			else if ( ( AV17OrderedBy == 23 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf += " ORDER BY T1.[INT_ALL_Servicio] DESC";
			}
			else if ( ( AV17OrderedBy == 24 ) && ! AV18OrderedDsc )
			{
				// Value 24 sorts by INT_ALL_Asesor.
				scmdbuf += " ORDER BY T1.[INT_ALL_Asesor]";
			}
			else if ( ( AV17OrderedBy == 24 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf += " ORDER BY T1.[INT_ALL_Asesor] DESC";
			}
			else if ( ( AV17OrderedBy == 25 ) && ! AV18OrderedDsc )
			{
				// Value 25 sorts by INT_ALL_Mecanico.
				scmdbuf += " ORDER BY T1.[INT_ALL_Mecanico]";
			}
			else if ( ( AV17OrderedBy == 25 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf += " ORDER BY T1.[INT_ALL_Mecanico] DESC";
			}
			else if ( ( AV17OrderedBy == 26 ) && ! AV18OrderedDsc )
			{
				// Value 26 sorts by creation date.
				scmdbuf += " ORDER BY T2.[INT_FechaCreacion]";
			}
			else if ( ( AV17OrderedBy == 26 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf += " ORDER BY T2.[INT_FechaCreacion] DESC";
			}
			else if ( ( AV17OrderedBy == 27 ) && ! AV18OrderedDsc )
			{
				// Value 27 sorts by closing date alone, with no tie-breakers, unlike value 1.
				scmdbuf += " ORDER BY T2.[INT_OT_FechaCierre]";
			}
			else if ( ( AV17OrderedBy == 27 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf += " ORDER BY T2.[INT_OT_FechaCierre] DESC";
			}
			else if ( ( AV17OrderedBy == 28 ) && ! AV18OrderedDsc )
			{
				// Value 28 sorts by upload date.
				scmdbuf += " ORDER BY T2.[INT_UploadFecha]";
			}
			else if ( ( AV17OrderedBy == 28 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf += " ORDER BY T2.[INT_UploadFecha] DESC";
			}
			else if ( ( AV17OrderedBy == 29 ) && ! AV18OrderedDsc )
			{
				// Value 29 sorts by upload time.
				scmdbuf += " ORDER BY T2.[INT_UploadHora]";
			}
			else if ( ( AV17OrderedBy == 29 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf += " ORDER BY T2.[INT_UploadHora] DESC";
			}
			// Any AV17OrderedBy outside 1 to 29 matches no branch. In that case no ORDER BY is
			// appended and the row order is left to the database.
			GXv_Object369[0] = scmdbuf;
			// The flag array is returned by reference, not copied, so it is the same array the
			// checks above wrote into.
			GXv_Object369[1] = GXv_int368;
			// Returns a two-element object array; the receiver has to cast element 0 to string and
			// element 1 to short[].
			return GXv_Object369 ;
		}

	}

}
