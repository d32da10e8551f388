/*
 * Builds a parameterised SQL SELECT over the JsonSparePartsSalesDetail table, plus an array that
 * records which of its 137 possible filter conditions were left out. The single method first reads
 * three dynamic filter slots. Each slot has a selector string naming a column, an operator code
 * and one value per column, and the second and third slots each also need their own enabled flag.
 * It then reads a set of column filters, which either match an exact selected value, a LIKE
 * pattern or a from/to range. Each condition that applies goes to AddWhere, and each one that does
 * not puts a 1 in the array at a fixed index. The method returns the SQL text and that array as a
 * two-element object array, keeping no state between calls.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Xml;
using System;
using System.Data.Common;
using System.Text;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class jsonsparepartssalesdetailwwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Takes the whole filter state as plain values and returns the query to run; it reads no
		/// fields and writes nothing but its own locals. Parameters AV131–AV148 describe the first
		/// dynamic slot, AV149–AV167 the second and AV168–AV186 the third, the later two each led
		/// by an enabled flag. AV187–AV212 are the column filters. For every value, text that is
		/// empty after RTrim, a numeric 0 or DateTime.MinValue counts as not set, and any condition
		/// that depends on it is dropped.
		/// </summary>
		protected object[] conditional_P009X9(IGxContext context, string AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1 ,
		short AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 ,
		string AV133Jsonsparepartssalesdetailwwds_3_tbcountry1 ,
		string AV134Jsonsparepartssalesdetailwwds_4_ccsgrupoid1 ,
		string AV135Jsonsparepartssalesdetailwwds_5_spsdrecordid1 ,
		string AV136Jsonsparepartssalesdetailwwds_6_spsrecordid1 ,
		long AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1 ,
		string AV138Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1 ,
		string AV139Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1 ,
		string AV140Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1 ,
		short AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1 ,
		DateTime AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1 ,
		DateTime AV143Jsonsparepartssalesdetailwwds_13_spsdvtafechafacturacion_to1 ,
		DateTime AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1 ,
		DateTime AV145Jsonsparepartssalesdetailwwds_15_spsdvtaprocesofechaenvio_to1 ,
		DateTime AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1 ,
		DateTime AV147Jsonsparepartssalesdetailwwds_17_spsdcargafecha_to1 ,
		string AV148Jsonsparepartssalesdetailwwds_18_spsdcargahora1 ,
		bool AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 ,
		string AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2 ,
		short AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 ,
		string AV152Jsonsparepartssalesdetailwwds_22_tbcountry2 ,
		string AV153Jsonsparepartssalesdetailwwds_23_ccsgrupoid2 ,
		string AV154Jsonsparepartssalesdetailwwds_24_spsdrecordid2 ,
		string AV155Jsonsparepartssalesdetailwwds_25_spsrecordid2 ,
		long AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2 ,
		string AV157Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2 ,
		string AV158Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2 ,
		string AV159Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2 ,
		short AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2 ,
		DateTime AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2 ,
		DateTime AV162Jsonsparepartssalesdetailwwds_32_spsdvtafechafacturacion_to2 ,
		DateTime AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2 ,
		DateTime AV164Jsonsparepartssalesdetailwwds_34_spsdvtaprocesofechaenvio_to2 ,
		DateTime AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2 ,
		DateTime AV166Jsonsparepartssalesdetailwwds_36_spsdcargafecha_to2 ,
		string AV167Jsonsparepartssalesdetailwwds_37_spsdcargahora2 ,
		bool AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 ,
		string AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3 ,
		short AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 ,
		string AV171Jsonsparepartssalesdetailwwds_41_tbcountry3 ,
		string AV172Jsonsparepartssalesdetailwwds_42_ccsgrupoid3 ,
		string AV173Jsonsparepartssalesdetailwwds_43_spsdrecordid3 ,
		string AV174Jsonsparepartssalesdetailwwds_44_spsrecordid3 ,
		long AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3 ,
		string AV176Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3 ,
		string AV177Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3 ,
		string AV178Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3 ,
		short AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3 ,
		DateTime AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3 ,
		DateTime AV181Jsonsparepartssalesdetailwwds_51_spsdvtafechafacturacion_to3 ,
		DateTime AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3 ,
		DateTime AV183Jsonsparepartssalesdetailwwds_53_spsdvtaprocesofechaenvio_to3 ,
		DateTime AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3 ,
		DateTime AV185Jsonsparepartssalesdetailwwds_55_spsdcargafecha_to3 ,
		string AV186Jsonsparepartssalesdetailwwds_56_spsdcargahora3 ,
		string AV188Jsonsparepartssalesdetailwwds_58_tftbcountry_sel ,
		string AV187Jsonsparepartssalesdetailwwds_57_tftbcountry ,
		string AV190Jsonsparepartssalesdetailwwds_60_tfccsgrupoid_sel ,
		string AV189Jsonsparepartssalesdetailwwds_59_tfccsgrupoid ,
		string AV192Jsonsparepartssalesdetailwwds_62_tfspsdrecordid_sel ,
		string AV191Jsonsparepartssalesdetailwwds_61_tfspsdrecordid ,
		string AV194Jsonsparepartssalesdetailwwds_64_tfspsrecordid_sel ,
		string AV193Jsonsparepartssalesdetailwwds_63_tfspsrecordid ,
		long AV195Jsonsparepartssalesdetailwwds_65_tfspsvtasucursalid ,
		long AV196Jsonsparepartssalesdetailwwds_66_tfspsvtasucursalid_to ,
		string AV198Jsonsparepartssalesdetailwwds_68_tfspsdvtatipodocumento_sel ,
		string AV197Jsonsparepartssalesdetailwwds_67_tfspsdvtatipodocumento ,
		string AV200Jsonsparepartssalesdetailwwds_70_tfspsdcodigo_repuesto_sel ,
		string AV199Jsonsparepartssalesdetailwwds_69_tfspsdcodigo_repuesto ,
		string AV202Jsonsparepartssalesdetailwwds_72_tfspsddescripcion_repuesto_sel ,
		string AV201Jsonsparepartssalesdetailwwds_71_tfspsddescripcion_repuesto ,
		short AV203Jsonsparepartssalesdetailwwds_73_tfspsdhomologado ,
		short AV204Jsonsparepartssalesdetailwwds_74_tfspsdhomologado_to ,
		DateTime AV205Jsonsparepartssalesdetailwwds_75_tfspsdvtafechafacturacion ,
		DateTime AV206Jsonsparepartssalesdetailwwds_76_tfspsdvtafechafacturacion_to ,
		DateTime AV207Jsonsparepartssalesdetailwwds_77_tfspsdvtaprocesofechaenvio ,
		DateTime AV208Jsonsparepartssalesdetailwwds_78_tfspsdvtaprocesofechaenvio_to ,
		DateTime AV209Jsonsparepartssalesdetailwwds_79_tfspsdcargafecha ,
		DateTime AV210Jsonsparepartssalesdetailwwds_80_tfspsdcargafecha_to ,
		string AV212Jsonsparepartssalesdetailwwds_82_tfspsdcargahora_sel ,
		string AV211Jsonsparepartssalesdetailwwds_81_tfspsdcargahora ,
		string A1tbCountry ,
		string A2VELRANEXGrupoID ,
		string A15SPSDRecordId ,
		string A10SPSRecordId ,
		long A11SPSvtaSucursalId ,
		string A202SPSDvtaTipoDocumento ,
		string A205SPSDCodigo_Repuesto ,
		string A206SPSDDescripcion_Repuesto ,
		short A1173SPSDHomologado ,
		DateTime A204SPSDvtaFechaFacturacion ,
		DateTime A201SPSDvtaProcesoFechaEnvio ,
		DateTime A1171SPSDCargaFecha ,
		string A1172SPSDCargaHora )
		{
			// Collects only the condition fragments. It stays empty when no condition applies, so
			// the finished statement is then the bare SELECT followed by its ORDER BY.
			StringBuilder sWhereString = new StringBuilder();
			String SelectClause;
			// One flag per possible condition, 137 in all, each starting at zero as C# arrays do.
			// A zero means the matching condition went into the SQL, and each skipped condition
			// sets its own entry to 1. The index of every flag is fixed by the order of the checks
			// below. Inserting, removing or reordering a check therefore shifts every later index,
			// and wherever the array is read must follow the same shift.
			short[] GXv_int1 = new short[137] ;
			// Result pair: element 0 will hold the SQL text and element 1 the flag array.
			Object[] GXv_Object2 = new Object[2];
			// Thirteen columns in a fixed order, with [SPSDCargaHora] first and [tbCountry] last;
			// anything reading result rows by position depends on this order. The text stops at
			// the table name so that the conditions and the ORDER BY can be appended after it.
			SelectClause = "SELECT [SPSDCargaHora], [SPSDCargaFecha], [SPSDvtaProcesoFechaEnvio], [SPSDvtaFechaFacturacion], [SPSDHomologado], [SPSDDescripcion_Repuesto], [SPSDCodigo_Repuesto], [SPSDvtaTipoDocumento], [SPSvtaSucursalId], [SPSRecordId], [SPSDRecordId], [VELRANEXGrupoID], [tbCountry] FROM [JsonSparePartsSalesDetail]";
			// First dynamic slot. It has no enabled flag, so its checks run on every call. A text
			// condition needs three things at once: the selector naming this column, the operator
			// code, and a non-empty value. Operator 0 gives a plain LIKE against the parameter,
			// and operator 1 puts '%' in front of it inside the SQL.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV133Jsonsparepartssalesdetailwwds_3_tbcountry1)) ) )
			{
				// The typed value is never spliced into the SQL. Only the placeholder appears, so
				// the statement text stays the same whatever was typed, and the value has to be
				// bound under that @lV name.
				AddWhere(sWhereString, "([tbCountry] like @lV133Jsonsparepartssalesdetailwwds_3_tbcountry1)");
			}
			else
			{
				// Flag 0 is set whenever this branch is not taken: another column is selected, the
				// operator differs, or the value is empty. Example: selector 'TBCOUNTRY', operator
				// 1, value 'AR' leaves flag 0 at 1 and flag 1 at 0.
				GXv_int1[0] = 1;
			}
			// Same selector and value test as above, with operator 1. Operators 0 and 1 exclude
			// each other, so at most one of the two tbCountry conditions in this slot is added.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV133Jsonsparepartssalesdetailwwds_3_tbcountry1)) ) )
			{
				// The '%' is concatenated inside SQL, so the database compares against '%'
				// followed by the bound parameter exactly as it was supplied.
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV133Jsonsparepartssalesdetailwwds_3_tbcountry1)");
			}
			else
			{
				// Flag 1 pairs with the operator-1 tbCountry condition of slot 1.
				GXv_int1[1] = 1;
			}
			// The selector text CCSGRUPOID targets the [VELRANEXGrupoID] column, with its value
			// taken from the ccsgrupoid1 parameter. The condition is built only when
			// StringUtil.StrCmp reports the selector equal to this literal.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV134Jsonsparepartssalesdetailwwds_4_ccsgrupoid1)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV134Jsonsparepartssalesdetailwwds_4_ccsgrupoid1)");
			}
			else
			{
				// Flags 2 and 3 belong to the CCSGRUPOID pair, the two indices right after
				// tbCountry. Every text column in a slot takes two consecutive flags in this way.
				GXv_int1[2] = 1;
			}
			// Operator-1 form for [VELRANEXGrupoID], prefixing '%' in SQL as for tbCountry.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV134Jsonsparepartssalesdetailwwds_4_ccsgrupoid1)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV134Jsonsparepartssalesdetailwwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			// SPSDRECORDID and SPSRECORDID are separate selectors on separate columns. They differ
			// by one letter, so the selector has to name the exact one.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDRECORDID") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV135Jsonsparepartssalesdetailwwds_5_spsdrecordid1)) ) )
			{
				AddWhere(sWhereString, "([SPSDRecordId] like @lV135Jsonsparepartssalesdetailwwds_5_spsdrecordid1)");
			}
			else
			{
				// Flags 4 and 5 cover [SPSDRecordId], and flags 6 and 7 the [SPSRecordId] pair
				// that follows.
				GXv_int1[4] = 1;
			}
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDRECORDID") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV135Jsonsparepartssalesdetailwwds_5_spsdrecordid1)) ) )
			{
				AddWhere(sWhereString, "([SPSDRecordId] like '%' + @lV135Jsonsparepartssalesdetailwwds_5_spsdrecordid1)");
			}
			else
			{
				GXv_int1[5] = 1;
			}
			// [SPSRecordId] LIKE with operator 0, value from the spsrecordid1 parameter.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSRECORDID") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV136Jsonsparepartssalesdetailwwds_6_spsrecordid1)) ) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like @lV136Jsonsparepartssalesdetailwwds_6_spsrecordid1)");
			}
			else
			{
				GXv_int1[6] = 1;
			}
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSRECORDID") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV136Jsonsparepartssalesdetailwwds_6_spsrecordid1)) ) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like '%' + @lV136Jsonsparepartssalesdetailwwds_6_spsrecordid1)");
			}
			else
			{
				GXv_int1[7] = 1;
			}
			// Numeric columns use a different operator scheme from text: 0 means less than, 1
			// equal and 2 greater than. The value 0 counts as unset, so with this selector no
			// condition is built when the value is 0, whatever the operator.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1) ) )
			{
				// Comparisons bind the raw number under an @AV name instead of the @lV names used
				// by the LIKE conditions.
				AddWhere(sWhereString, "([SPSvtaSucursalId] < @AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1)");
			}
			else
			{
				// Worked case: selector 'SPSVTASUCURSALID', operator 2, value 15 gives only the
				// '>' condition. Flag 10 stays 0, while flags 8 and 9 are set to 1.
				GXv_int1[8] = 1;
			}
			// Equality form, operator 1, on the same slot-1 number.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] = @AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1)");
			}
			else
			{
				GXv_int1[9] = 1;
			}
			// Operator 3, or any code above 2, matches none of these three checks.
			// [SPSvtaSucursalId] then adds no condition and flags 8, 9 and 10 are all 1.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] > @AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1)");
			}
			else
			{
				GXv_int1[10] = 1;
			}
			// Text columns accept only operators 0 and 1. Operator 2 with this selector, valid for
			// numbers and dates, produces no condition here and sets both flags 11 and 12.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTATIPODOCUMENTO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV138Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1)) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like @lV138Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1)");
			}
			else
			{
				GXv_int1[11] = 1;
			}
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTATIPODOCUMENTO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV138Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1)) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like '%' + @lV138Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1)");
			}
			else
			{
				GXv_int1[12] = 1;
			}
			// [SPSDCodigo_Repuesto] uses the same two-operator LIKE scheme, with flags 13 and 14.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCODIGO_REPUESTO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV139Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1)) ) )
			{
				AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like @lV139Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1)");
			}
			else
			{
				GXv_int1[13] = 1;
			}
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCODIGO_REPUESTO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV139Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1)) ) )
			{
				AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like '%' + @lV139Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1)");
			}
			else
			{
				GXv_int1[14] = 1;
			}
			// [SPSDDescripcion_Repuesto] follows the same scheme, with flags 15 and 16.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDDESCRIPCION_REPUESTO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV140Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1)) ) )
			{
				AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like @lV140Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1)");
			}
			else
			{
				GXv_int1[15] = 1;
			}
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDDESCRIPCION_REPUESTO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV140Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1)) ) )
			{
				AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like '%' + @lV140Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1)");
			}
			else
			{
				GXv_int1[16] = 1;
			}
			// [SPSDHomologado] is a short and uses the numeric scheme: 0 less than, 1 equal, 2
			// greater than. A value of 0 always reads as unset and drops the condition.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDHOMOLOGADO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1) ) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] < @AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1)");
			}
			else
			{
				// Flags 17, 18 and 19 match the three operators of [SPSDHomologado], in that
				// order.
				GXv_int1[17] = 1;
			}
			// Equality on [SPSDHomologado], taken when the operator is 1 and the value is
			// non-zero.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDHOMOLOGADO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1) ) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] = @AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1)");
			}
			else
			{
				GXv_int1[18] = 1;
			}
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDHOMOLOGADO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1) ) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] > @AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1)");
			}
			else
			{
				GXv_int1[19] = 1;
			}
			// Date columns add a fourth operator. Codes 0 to 2 compare against one date, as
			// numbers do, and code 3 builds a range from two dates. DateTime.MinValue stands for
			// an unset date and suppresses the condition.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] < @AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1)");
			}
			else
			{
				GXv_int1[20] = 1;
			}
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] = @AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1)");
			}
			else
			{
				GXv_int1[21] = 1;
			}
			// Operator 2, strictly after the given date.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] > @AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1)");
			}
			else
			{
				GXv_int1[22] = 1;
			}
			// Operator 3, lower bound. The same date that operators 0 to 2 use serves here as the
			// start of the range, and it is tested on its own, without regard to the end date.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] >= @AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1)");
			}
			else
			{
				GXv_int1[23] = 1;
			}
			// Operator 3, upper bound, taken from the separate _to1 parameter. The two bounds are
			// checked separately, so a range can be open at either end. With a start date and an
			// unset end, only the '>=' condition is added: flag 23 stays 0 and flag 24 becomes 1.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV143Jsonsparepartssalesdetailwwds_13_spsdvtafechafacturacion_to1) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] <= @AV143Jsonsparepartssalesdetailwwds_13_spsdvtafechafacturacion_to1)");
			}
			else
			{
				// Five flags, 20 to 24, belong to this date column. With both range dates set,
				// flags 23 and 24 stay 0, and flags 20 to 22 are 1 because their operators were
				// not chosen.
				GXv_int1[24] = 1;
			}
			// [SPSDvtaProcesoFechaEnvio] repeats the five-case date scheme with flags 25 to 29.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] < @AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int1[25] = 1;
			}
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] = @AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int1[26] = 1;
			}
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] > @AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int1[27] = 1;
			}
			// Range start for [SPSDvtaProcesoFechaEnvio], flag 28.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] >= @AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int1[28] = 1;
			}
			// Upper bound of the [SPSDvtaProcesoFechaEnvio] range, read from the _to1 parameter;
			// an unset end leaves the range open above.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV145Jsonsparepartssalesdetailwwds_15_spsdvtaprocesofechaenvio_to1) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] <= @AV145Jsonsparepartssalesdetailwwds_15_spsdvtaprocesofechaenvio_to1)");
			}
			else
			{
				GXv_int1[29] = 1;
			}
			// [SPSDCargaFecha] is the third date column of the slot and takes flags 30 to 34.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] < @AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1)");
			}
			else
			{
				GXv_int1[30] = 1;
			}
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] = @AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1)");
			}
			else
			{
				GXv_int1[31] = 1;
			}
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] > @AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1)");
			}
			else
			{
				GXv_int1[32] = 1;
			}
			// Range start for [SPSDCargaFecha], flag 33.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] >= @AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1)");
			}
			else
			{
				GXv_int1[33] = 1;
			}
			// Nothing compares the end with the start before both are added. Each bound only has
			// to differ from DateTime.MinValue, so an end earlier than the start is passed through
			// as given.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV147Jsonsparepartssalesdetailwwds_17_spsdcargafecha_to1) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] <= @AV147Jsonsparepartssalesdetailwwds_17_spsdcargafecha_to1)");
			}
			else
			{
				GXv_int1[34] = 1;
			}
			// [SPSDCargaHora] is filtered as text with LIKE, although it is also the sort column
			// of the query. Its two flags, 35 and 36, close the 37-flag block of slot 1.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAHORA") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV148Jsonsparepartssalesdetailwwds_18_spsdcargahora1)) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaHora] like @lV148Jsonsparepartssalesdetailwwds_18_spsdcargahora1)");
			}
			else
			{
				GXv_int1[35] = 1;
			}
			// Last check of slot 1. Since the slot names one column and one operator, at most one
			// flag from 0 to 36 ends up 0. The one exception is a date range with both ends set,
			// which leaves two.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAHORA") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV148Jsonsparepartssalesdetailwwds_18_spsdcargahora1)) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaHora] like '%' + @lV148Jsonsparepartssalesdetailwwds_18_spsdcargahora1)");
			}
			else
			{
				GXv_int1[36] = 1;
			}
			// Second slot: the same 37 checks as slot 1, each also requiring the enabled2 flag.
			// When that flag is false, every check fails and flags 37 to 73 are all 1, whatever
			// the selector, operator and values hold.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV152Jsonsparepartssalesdetailwwds_22_tbcountry2)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV152Jsonsparepartssalesdetailwwds_22_tbcountry2)");
			}
			else
			{
				// Each slot-2 flag is the slot-1 index of the same condition plus 37, so the
				// tbCountry LIKE is flag 0 in slot 1 and flag 37 here.
				GXv_int1[37] = 1;
			}
			// Operator-1 tbCountry form for slot 2, flag 38.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV152Jsonsparepartssalesdetailwwds_22_tbcountry2)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV152Jsonsparepartssalesdetailwwds_22_tbcountry2)");
			}
			else
			{
				GXv_int1[38] = 1;
			}
			// Slot 2 may name the same column as slot 1. Both conditions then appear in the WHERE
			// text, each with its own placeholder.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Jsonsparepartssalesdetailwwds_23_ccsgrupoid2)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV153Jsonsparepartssalesdetailwwds_23_ccsgrupoid2)");
			}
			else
			{
				GXv_int1[39] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Jsonsparepartssalesdetailwwds_23_ccsgrupoid2)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV153Jsonsparepartssalesdetailwwds_23_ccsgrupoid2)");
			}
			else
			{
				GXv_int1[40] = 1;
			}
			// [SPSDRecordId] in slot 2, flags 41 and 42.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDRECORDID") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Jsonsparepartssalesdetailwwds_24_spsdrecordid2)) ) )
			{
				AddWhere(sWhereString, "([SPSDRecordId] like @lV154Jsonsparepartssalesdetailwwds_24_spsdrecordid2)");
			}
			else
			{
				GXv_int1[41] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDRECORDID") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Jsonsparepartssalesdetailwwds_24_spsdrecordid2)) ) )
			{
				AddWhere(sWhereString, "([SPSDRecordId] like '%' + @lV154Jsonsparepartssalesdetailwwds_24_spsdrecordid2)");
			}
			else
			{
				GXv_int1[42] = 1;
			}
			// [SPSRecordId] in slot 2, flags 43 and 44.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSRECORDID") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV155Jsonsparepartssalesdetailwwds_25_spsrecordid2)) ) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like @lV155Jsonsparepartssalesdetailwwds_25_spsrecordid2)");
			}
			else
			{
				GXv_int1[43] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSRECORDID") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV155Jsonsparepartssalesdetailwwds_25_spsrecordid2)) ) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like '%' + @lV155Jsonsparepartssalesdetailwwds_25_spsrecordid2)");
			}
			else
			{
				GXv_int1[44] = 1;
			}
			// Numeric scheme again, on the slot-2 value. Example: slot 2 with operator 0 and value
			// 40, and slot 1 with operator 2 and value 15, puts both the '> 15' and '< 40'
			// comparisons into the WHERE text, leaving flags 10 and 45 at 0.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] < @AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2)");
			}
			else
			{
				GXv_int1[45] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] = @AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2)");
			}
			else
			{
				GXv_int1[46] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] > @AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2)");
			}
			else
			{
				GXv_int1[47] = 1;
			}
			// [SPSDvtaTipoDocumento] in slot 2, flags 48 and 49.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTATIPODOCUMENTO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2)) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like @lV157Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2)");
			}
			else
			{
				GXv_int1[48] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTATIPODOCUMENTO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2)) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like '%' + @lV157Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2)");
			}
			else
			{
				GXv_int1[49] = 1;
			}
			// [SPSDCodigo_Repuesto] in slot 2, flags 50 and 51.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCODIGO_REPUESTO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV158Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2)) ) )
			{
				AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like @lV158Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2)");
			}
			else
			{
				GXv_int1[50] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCODIGO_REPUESTO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV158Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2)) ) )
			{
				AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like '%' + @lV158Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2)");
			}
			else
			{
				GXv_int1[51] = 1;
			}
			// [SPSDDescripcion_Repuesto] in slot 2, flags 52 and 53.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDDESCRIPCION_REPUESTO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV159Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2)) ) )
			{
				AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like @lV159Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2)");
			}
			else
			{
				GXv_int1[52] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDDESCRIPCION_REPUESTO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV159Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2)) ) )
			{
				AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like '%' + @lV159Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2)");
			}
			else
			{
				GXv_int1[53] = 1;
			}
			// Slot-2 [SPSDHomologado] comparisons, flags 54 to 56; a value of 0 drops all three.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDHOMOLOGADO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2) ) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] < @AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2)");
			}
			else
			{
				GXv_int1[54] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDHOMOLOGADO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2) ) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] = @AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2)");
			}
			else
			{
				GXv_int1[55] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDHOMOLOGADO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2) ) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] > @AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2)");
			}
			else
			{
				GXv_int1[56] = 1;
			}
			// Slot-2 date scheme for [SPSDvtaFechaFacturacion], flags 57 to 61. Operator 3 uses
			// the _to2 parameter for its end.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] < @AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2)");
			}
			else
			{
				GXv_int1[57] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] = @AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2)");
			}
			else
			{
				GXv_int1[58] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] > @AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2)");
			}
			else
			{
				GXv_int1[59] = 1;
			}
			// Range start for slot 2, flag 60, reusing the single slot-2 date.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] >= @AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2)");
			}
			else
			{
				GXv_int1[60] = 1;
			}
			// The slot-2 upper bound reads AV162, the _to2 value, not AV161, so the start and end
			// of a slot-2 range are separate inputs.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV162Jsonsparepartssalesdetailwwds_32_spsdvtafechafacturacion_to2) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] <= @AV162Jsonsparepartssalesdetailwwds_32_spsdvtafechafacturacion_to2)");
			}
			else
			{
				GXv_int1[61] = 1;
			}
			// [SPSDvtaProcesoFechaEnvio] in slot 2, flags 62 to 66.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] < @AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int1[62] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] = @AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int1[63] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] > @AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int1[64] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] >= @AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int1[65] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV164Jsonsparepartssalesdetailwwds_34_spsdvtaprocesofechaenvio_to2) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] <= @AV164Jsonsparepartssalesdetailwwds_34_spsdvtaprocesofechaenvio_to2)");
			}
			else
			{
				GXv_int1[66] = 1;
			}
			// [SPSDCargaFecha] in slot 2, flags 67 to 71.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] < @AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2)");
			}
			else
			{
				GXv_int1[67] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] = @AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2)");
			}
			else
			{
				GXv_int1[68] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] > @AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2)");
			}
			else
			{
				GXv_int1[69] = 1;
			}
			// Range start for slot-2 [SPSDCargaFecha], flag 70.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] >= @AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2)");
			}
			else
			{
				GXv_int1[70] = 1;
			}
			// Range end from the _to2 value, flag 71.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV166Jsonsparepartssalesdetailwwds_36_spsdcargafecha_to2) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] <= @AV166Jsonsparepartssalesdetailwwds_36_spsdcargafecha_to2)");
			}
			else
			{
				GXv_int1[71] = 1;
			}
			// [SPSDCargaHora] LIKE pair of slot 2, flags 72 and 73, the last of that slot's block.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAHORA") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Jsonsparepartssalesdetailwwds_37_spsdcargahora2)) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaHora] like @lV167Jsonsparepartssalesdetailwwds_37_spsdcargahora2)");
			}
			else
			{
				GXv_int1[72] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAHORA") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Jsonsparepartssalesdetailwwds_37_spsdcargahora2)) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaHora] like '%' + @lV167Jsonsparepartssalesdetailwwds_37_spsdcargahora2)");
			}
			else
			{
				GXv_int1[73] = 1;
			}
			// Third slot, gated by enabled3 and otherwise the same as slot 2; its flags are the
			// slot-1 indices plus 74, running from 74 to 110. The enabled3 flag is tested on its
			// own, so slot 3 can apply while slot 2 is off.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV171Jsonsparepartssalesdetailwwds_41_tbcountry3)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV171Jsonsparepartssalesdetailwwds_41_tbcountry3)");
			}
			else
			{
				// Flag 74 equals flag 0 plus 74, and the same offset holds for every condition of
				// this slot.
				GXv_int1[74] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV171Jsonsparepartssalesdetailwwds_41_tbcountry3)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV171Jsonsparepartssalesdetailwwds_41_tbcountry3)");
			}
			else
			{
				GXv_int1[75] = 1;
			}
			// [VELRANEXGrupoID] in slot 3, flags 76 and 77.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Jsonsparepartssalesdetailwwds_42_ccsgrupoid3)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV172Jsonsparepartssalesdetailwwds_42_ccsgrupoid3)");
			}
			else
			{
				GXv_int1[76] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Jsonsparepartssalesdetailwwds_42_ccsgrupoid3)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV172Jsonsparepartssalesdetailwwds_42_ccsgrupoid3)");
			}
			else
			{
				GXv_int1[77] = 1;
			}
			// [SPSDRecordId] in slot 3, flags 78 and 79.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDRECORDID") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Jsonsparepartssalesdetailwwds_43_spsdrecordid3)) ) )
			{
				AddWhere(sWhereString, "([SPSDRecordId] like @lV173Jsonsparepartssalesdetailwwds_43_spsdrecordid3)");
			}
			else
			{
				GXv_int1[78] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDRECORDID") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Jsonsparepartssalesdetailwwds_43_spsdrecordid3)) ) )
			{
				AddWhere(sWhereString, "([SPSDRecordId] like '%' + @lV173Jsonsparepartssalesdetailwwds_43_spsdrecordid3)");
			}
			else
			{
				GXv_int1[79] = 1;
			}
			// [SPSRecordId] in slot 3, flags 80 and 81.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSRECORDID") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Jsonsparepartssalesdetailwwds_44_spsrecordid3)) ) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like @lV174Jsonsparepartssalesdetailwwds_44_spsrecordid3)");
			}
			else
			{
				GXv_int1[80] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSRECORDID") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Jsonsparepartssalesdetailwwds_44_spsrecordid3)) ) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like '%' + @lV174Jsonsparepartssalesdetailwwds_44_spsrecordid3)");
			}
			else
			{
				GXv_int1[81] = 1;
			}
			// Slot-3 numeric comparisons on [SPSvtaSucursalId], flags 82 to 84.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] < @AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3)");
			}
			else
			{
				GXv_int1[82] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] = @AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3)");
			}
			else
			{
				GXv_int1[83] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3) ) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] > @AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3)");
			}
			else
			{
				GXv_int1[84] = 1;
			}
			// [SPSDvtaTipoDocumento] in slot 3, flags 85 and 86.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTATIPODOCUMENTO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV176Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3)) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like @lV176Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3)");
			}
			else
			{
				GXv_int1[85] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTATIPODOCUMENTO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV176Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3)) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like '%' + @lV176Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3)");
			}
			else
			{
				GXv_int1[86] = 1;
			}
			// [SPSDCodigo_Repuesto] in slot 3, flags 87 and 88.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCODIGO_REPUESTO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3)) ) )
			{
				AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like @lV177Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3)");
			}
			else
			{
				GXv_int1[87] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCODIGO_REPUESTO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3)) ) )
			{
				AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like '%' + @lV177Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3)");
			}
			else
			{
				GXv_int1[88] = 1;
			}
			// [SPSDDescripcion_Repuesto] in slot 3, flags 89 and 90.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDDESCRIPCION_REPUESTO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV178Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3)) ) )
			{
				AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like @lV178Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3)");
			}
			else
			{
				GXv_int1[89] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDDESCRIPCION_REPUESTO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV178Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3)) ) )
			{
				AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like '%' + @lV178Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3)");
			}
			else
			{
				GXv_int1[90] = 1;
			}
			// [SPSDHomologado] in slot 3, flags 91 to 93, with the same three-operator numeric
			// scheme.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDHOMOLOGADO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3) ) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] < @AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3)");
			}
			else
			{
				GXv_int1[91] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDHOMOLOGADO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3) ) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] = @AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3)");
			}
			else
			{
				GXv_int1[92] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDHOMOLOGADO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3) ) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] > @AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3)");
			}
			else
			{
				GXv_int1[93] = 1;
			}
			// Date scheme for [SPSDvtaFechaFacturacion] in slot 3, flags 94 to 98.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] < @AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3)");
			}
			else
			{
				GXv_int1[94] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] = @AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3)");
			}
			else
			{
				GXv_int1[95] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] > @AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3)");
			}
			else
			{
				GXv_int1[96] = 1;
			}
			// Range start for slot 3, flag 97.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] >= @AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3)");
			}
			else
			{
				GXv_int1[97] = 1;
			}
			// The slot-3 range end reads AV181, the _to3 value, at flag 98.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV181Jsonsparepartssalesdetailwwds_51_spsdvtafechafacturacion_to3) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] <= @AV181Jsonsparepartssalesdetailwwds_51_spsdvtafechafacturacion_to3)");
			}
			else
			{
				GXv_int1[98] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] < @AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int1[99] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] = @AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int1[100] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] > @AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int1[101] = 1;
			}
			// Operator-3 start for [SPSDvtaProcesoFechaEnvio], flag 102; the end follows as flag
			// 103.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] >= @AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int1[102] = 1;
			}
			// Range end from the _to3 value, flag 103.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV183Jsonsparepartssalesdetailwwds_53_spsdvtaprocesofechaenvio_to3) ) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] <= @AV183Jsonsparepartssalesdetailwwds_53_spsdvtaprocesofechaenvio_to3)");
			}
			else
			{
				GXv_int1[103] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] < @AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3)");
			}
			else
			{
				GXv_int1[104] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] = @AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3)");
			}
			else
			{
				GXv_int1[105] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] > @AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3)");
			}
			else
			{
				GXv_int1[106] = 1;
			}
			// Slot-3 [SPSDCargaFecha] range start, flag 107.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] >= @AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3)");
			}
			else
			{
				GXv_int1[107] = 1;
			}
			// Slot-3 [SPSDCargaFecha] range end, flag 108.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV185Jsonsparepartssalesdetailwwds_55_spsdcargafecha_to3) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] <= @AV185Jsonsparepartssalesdetailwwds_55_spsdcargafecha_to3)");
			}
			else
			{
				GXv_int1[108] = 1;
			}
			// Slot-3 [SPSDCargaHora] LIKE pair, flags 109 and 110.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAHORA") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV186Jsonsparepartssalesdetailwwds_56_spsdcargahora3)) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaHora] like @lV186Jsonsparepartssalesdetailwwds_56_spsdcargahora3)");
			}
			else
			{
				GXv_int1[109] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAHORA") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV186Jsonsparepartssalesdetailwwds_56_spsdcargahora3)) ) )
			{
				AddWhere(sWhereString, "([SPSDCargaHora] like '%' + @lV186Jsonsparepartssalesdetailwwds_56_spsdcargahora3)");
			}
			else
			{
				// Flag 110 is the last slot flag. The remaining 26, from 111 to 136, belong to the
				// column filters below, which need no selector or enabled flag and apply whenever
				// their own values are set.
				GXv_int1[110] = 1;
			}
			// Text column filter: a LIKE on the typed pattern applies only while no exact
			// selection (_sel) is given. Requiring the _sel value to be empty is what lets a
			// selection take precedence over a pattern.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV188Jsonsparepartssalesdetailwwds_58_tftbcountry_sel)) ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV187Jsonsparepartssalesdetailwwds_57_tftbcountry)) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV187Jsonsparepartssalesdetailwwds_57_tftbcountry)");
			}
			else
			{
				// Example: pattern 'AR' with no selection gives the LIKE, leaving flag 111 at 0
				// and flag 112 at 1. Adding a selection 'UY' reverses both flags, and the pattern
				// is then ignored.
				GXv_int1[111] = 1;
			}
			// Exact match on the selected value with '=' instead of LIKE, so any '%' or '_' in the
			// selection is compared as a literal character.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV188Jsonsparepartssalesdetailwwds_58_tftbcountry_sel)) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV188Jsonsparepartssalesdetailwwds_58_tftbcountry_sel)");
			}
			else
			{
				// Flags 111 and 112 are never both 0, because the two tbCountry conditions exclude
				// each other. Both are 1 when neither the pattern nor the selection is set.
				GXv_int1[112] = 1;
			}
			// Same pattern/selection pair for [VELRANEXGrupoID], flags 113 and 114.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV190Jsonsparepartssalesdetailwwds_60_tfccsgrupoid_sel)) ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Jsonsparepartssalesdetailwwds_59_tfccsgrupoid)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV189Jsonsparepartssalesdetailwwds_59_tfccsgrupoid)");
			}
			else
			{
				GXv_int1[113] = 1;
			}
			// Selection for [VELRANEXGrupoID], compared with '='.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Jsonsparepartssalesdetailwwds_60_tfccsgrupoid_sel)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV190Jsonsparepartssalesdetailwwds_60_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int1[114] = 1;
			}
			// [SPSDRecordId] pattern/selection pair, flags 115 and 116.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV192Jsonsparepartssalesdetailwwds_62_tfspsdrecordid_sel)) ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Jsonsparepartssalesdetailwwds_61_tfspsdrecordid)) )
			{
				AddWhere(sWhereString, "([SPSDRecordId] like @lV191Jsonsparepartssalesdetailwwds_61_tfspsdrecordid)");
			}
			else
			{
				GXv_int1[115] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Jsonsparepartssalesdetailwwds_62_tfspsdrecordid_sel)) )
			{
				AddWhere(sWhereString, "([SPSDRecordId] = @AV192Jsonsparepartssalesdetailwwds_62_tfspsdrecordid_sel)");
			}
			else
			{
				GXv_int1[116] = 1;
			}
			// [SPSRecordId] pattern/selection pair, flags 117 and 118.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV194Jsonsparepartssalesdetailwwds_64_tfspsrecordid_sel)) ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Jsonsparepartssalesdetailwwds_63_tfspsrecordid)) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like @lV193Jsonsparepartssalesdetailwwds_63_tfspsrecordid)");
			}
			else
			{
				GXv_int1[117] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV194Jsonsparepartssalesdetailwwds_64_tfspsrecordid_sel)) )
			{
				AddWhere(sWhereString, "([SPSRecordId] = @AV194Jsonsparepartssalesdetailwwds_64_tfspsrecordid_sel)");
			}
			else
			{
				GXv_int1[118] = 1;
			}
			// Numeric column filters are a from/to range instead of a pattern. Each bound is added
			// on its own when non-zero, so a start of 5 with an end of 0 yields only '>= 5',
			// leaving flag 119 at 0 and flag 120 at 1.
			if ( ! (0==AV195Jsonsparepartssalesdetailwwds_65_tfspsvtasucursalid) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] >= @AV195Jsonsparepartssalesdetailwwds_65_tfspsvtasucursalid)");
			}
			else
			{
				GXv_int1[119] = 1;
			}
			// Upper bound on [SPSvtaSucursalId]; an end of 0 reads as no upper bound.
			if ( ! (0==AV196Jsonsparepartssalesdetailwwds_66_tfspsvtasucursalid_to) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] <= @AV196Jsonsparepartssalesdetailwwds_66_tfspsvtasucursalid_to)");
			}
			else
			{
				GXv_int1[120] = 1;
			}
			// [SPSDvtaTipoDocumento] pattern/selection pair, flags 121 and 122.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV198Jsonsparepartssalesdetailwwds_68_tfspsdvtatipodocumento_sel)) ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV197Jsonsparepartssalesdetailwwds_67_tfspsdvtatipodocumento)) )
			{
				AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like @lV197Jsonsparepartssalesdetailwwds_67_tfspsdvtatipodocumento)");
			}
			else
			{
				GXv_int1[121] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV198Jsonsparepartssalesdetailwwds_68_tfspsdvtatipodocumento_sel)) )
			{
				AddWhere(sWhereString, "([SPSDvtaTipoDocumento] = @AV198Jsonsparepartssalesdetailwwds_68_tfspsdvtatipodocumento_sel)");
			}
			else
			{
				GXv_int1[122] = 1;
			}
			// [SPSDCodigo_Repuesto] pattern/selection pair, flags 123 and 124.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV200Jsonsparepartssalesdetailwwds_70_tfspsdcodigo_repuesto_sel)) ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV199Jsonsparepartssalesdetailwwds_69_tfspsdcodigo_repuesto)) )
			{
				AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like @lV199Jsonsparepartssalesdetailwwds_69_tfspsdcodigo_repuesto)");
			}
			else
			{
				GXv_int1[123] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV200Jsonsparepartssalesdetailwwds_70_tfspsdcodigo_repuesto_sel)) )
			{
				AddWhere(sWhereString, "([SPSDCodigo_Repuesto] = @AV200Jsonsparepartssalesdetailwwds_70_tfspsdcodigo_repuesto_sel)");
			}
			else
			{
				GXv_int1[124] = 1;
			}
			// [SPSDDescripcion_Repuesto] pattern/selection pair, flags 125 and 126.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV202Jsonsparepartssalesdetailwwds_72_tfspsddescripcion_repuesto_sel)) ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV201Jsonsparepartssalesdetailwwds_71_tfspsddescripcion_repuesto)) )
			{
				AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like @lV201Jsonsparepartssalesdetailwwds_71_tfspsddescripcion_repuesto)");
			}
			else
			{
				GXv_int1[125] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV202Jsonsparepartssalesdetailwwds_72_tfspsddescripcion_repuesto_sel)) )
			{
				AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] = @AV202Jsonsparepartssalesdetailwwds_72_tfspsddescripcion_repuesto_sel)");
			}
			else
			{
				GXv_int1[126] = 1;
			}
			// [SPSDHomologado] range start, flag 127; a short, with 0 meaning unset as elsewhere.
			if ( ! (0==AV203Jsonsparepartssalesdetailwwds_73_tfspsdhomologado) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] >= @AV203Jsonsparepartssalesdetailwwds_73_tfspsdhomologado)");
			}
			else
			{
				GXv_int1[127] = 1;
			}
			// Range end, flag 128. Column-filter bounds are independent of the slots, so a slot
			// '=' and a column range on the same column can both be in the WHERE text.
			if ( ! (0==AV204Jsonsparepartssalesdetailwwds_74_tfspsdhomologado_to) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] <= @AV204Jsonsparepartssalesdetailwwds_74_tfspsdhomologado_to)");
			}
			else
			{
				GXv_int1[128] = 1;
			}
			// Date column filters use only '>=' and '<=', with DateTime.MinValue as the unset
			// marker. Flags 129 and 130 cover [SPSDvtaFechaFacturacion].
			if ( ! (DateTime.MinValue==AV205Jsonsparepartssalesdetailwwds_75_tfspsdvtafechafacturacion) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] >= @AV205Jsonsparepartssalesdetailwwds_75_tfspsdvtafechafacturacion)");
			}
			else
			{
				GXv_int1[129] = 1;
			}
			// End of the [SPSDvtaFechaFacturacion] range; as in the slots, the end is not compared
			// with the start before it is added.
			if ( ! (DateTime.MinValue==AV206Jsonsparepartssalesdetailwwds_76_tfspsdvtafechafacturacion_to) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] <= @AV206Jsonsparepartssalesdetailwwds_76_tfspsdvtafechafacturacion_to)");
			}
			else
			{
				GXv_int1[130] = 1;
			}
			// [SPSDvtaProcesoFechaEnvio] range, flags 131 and 132.
			if ( ! (DateTime.MinValue==AV207Jsonsparepartssalesdetailwwds_77_tfspsdvtaprocesofechaenvio) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] >= @AV207Jsonsparepartssalesdetailwwds_77_tfspsdvtaprocesofechaenvio)");
			}
			else
			{
				GXv_int1[131] = 1;
			}
			if ( ! (DateTime.MinValue==AV208Jsonsparepartssalesdetailwwds_78_tfspsdvtaprocesofechaenvio_to) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] <= @AV208Jsonsparepartssalesdetailwwds_78_tfspsdvtaprocesofechaenvio_to)");
			}
			else
			{
				GXv_int1[132] = 1;
			}
			// [SPSDCargaFecha] range, flags 133 and 134.
			if ( ! (DateTime.MinValue==AV209Jsonsparepartssalesdetailwwds_79_tfspsdcargafecha) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] >= @AV209Jsonsparepartssalesdetailwwds_79_tfspsdcargafecha)");
			}
			else
			{
				GXv_int1[133] = 1;
			}
			if ( ! (DateTime.MinValue==AV210Jsonsparepartssalesdetailwwds_80_tfspsdcargafecha_to) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] <= @AV210Jsonsparepartssalesdetailwwds_80_tfspsdcargafecha_to)");
			}
			else
			{
				GXv_int1[134] = 1;
			}
			// [SPSDCargaHora] closes the list with its pattern/selection pair, flags 135 and 136,
			// under the same rule that a selection overrides the pattern.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV212Jsonsparepartssalesdetailwwds_82_tfspsdcargahora_sel)) ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV211Jsonsparepartssalesdetailwwds_81_tfspsdcargahora)) )
			{
				AddWhere(sWhereString, "([SPSDCargaHora] like @lV211Jsonsparepartssalesdetailwwds_81_tfspsdcargahora)");
			}
			else
			{
				GXv_int1[135] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Jsonsparepartssalesdetailwwds_82_tfspsdcargahora_sel)) )
			{
				AddWhere(sWhereString, "([SPSDCargaHora] = @AV212Jsonsparepartssalesdetailwwds_82_tfspsdcargahora_sel)");
			}
			else
			{
				// Flag 136 is the last index of the 137-element array, so a further check would
				// need the array to grow to match.
				GXv_int1[136] = 1;
			}
			// The builder is appended as text. None of the fragments above carries a WHERE keyword
			// or a joining word, so AddWhere has to supply them. With no condition at all, the
			// statement stays the unfiltered SELECT.
			SelectClause = SelectClause + sWhereString;
			// Sorting is fixed to [SPSDCargaHora] whichever filters applied; it is also the first
			// column in the select list.
			SelectClause = SelectClause + " ORDER BY [SPSDCargaHora]";
			// Element 0 holds the complete SQL with placeholders only; no filter value is part of
			// this string.
			GXv_Object2[0] = SelectClause;
			// Element 1 is the array built in this call. Its indices line up with the checks
			// above, so whoever binds parameters can tell which placeholders the SQL text
			// contains.
			GXv_Object2[1] = GXv_int1;
			// A new two-element array is returned on every call, and nothing is kept for the next
			// one.
			return GXv_Object2 ;
		}

	}

}
