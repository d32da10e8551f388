/*
 * Builds, at run time, a SQL Server SELECT over the JsonSparePartsSalesDetail table whose filter
 * conditions depend on which values the caller supplies. Three dynamic filter groups come first;
 * each has a selector naming a column, an operator code and a value. Per-column filters follow,
 * giving a LIKE pattern, an exact selected value or a from/to range. Every candidate clause has a
 * fixed slot in a 137-entry short array: the slot stays 0 when its clause is added and is set to 1
 * when it is left out. The method returns the finished command text together with that flag array,
 * with rows ordered by SPSDCodigo_Repuesto.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Text;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	#pragma warning disable 162, 219
	public partial class jsonsparepartssalesdetailwwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// The filter state arrives as one long positional argument list. It holds the context,
		/// then the three dynamic groups (selector, operator, and one value per column, with
		/// separate from and to values for the three date columns), then the column filters, where
		/// each text column passes its _sel value before its pattern, and finally one argument per
		/// table column. A call that passes these by position depends on that exact order. Two
		/// adjacent strings swapped at the call site would still compile and would filter the wrong
		/// column.
		/// </summary>
		protected Object[] conditional_P009X7(IGxContext context ,
				String AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1 ,
				short AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 ,
				String AV133Jsonsparepartssalesdetailwwds_3_tbcountry1 ,
				String AV134Jsonsparepartssalesdetailwwds_4_ccsgrupoid1 ,
				String AV135Jsonsparepartssalesdetailwwds_5_spsdrecordid1 ,
				String AV136Jsonsparepartssalesdetailwwds_6_spsrecordid1 ,
				long AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1 ,
				String AV138Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1 ,
				String AV139Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1 ,
				String AV140Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1 ,
				short AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1 ,
				DateTime AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1 ,
				DateTime AV143Jsonsparepartssalesdetailwwds_13_spsdvtafechafacturacion_to1 ,
				DateTime AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1 ,
				DateTime AV145Jsonsparepartssalesdetailwwds_15_spsdvtaprocesofechaenvio_to1 ,
				DateTime AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1 ,
				DateTime AV147Jsonsparepartssalesdetailwwds_17_spsdcargafecha_to1 ,
				String AV148Jsonsparepartssalesdetailwwds_18_spsdcargahora1 ,
				bool AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 ,
				String AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2 ,
				short AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 ,
				String AV152Jsonsparepartssalesdetailwwds_22_tbcountry2 ,
				String AV153Jsonsparepartssalesdetailwwds_23_ccsgrupoid2 ,
				String AV154Jsonsparepartssalesdetailwwds_24_spsdrecordid2 ,
				String AV155Jsonsparepartssalesdetailwwds_25_spsrecordid2 ,
				long AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2 ,
				String AV157Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2 ,
				String AV158Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2 ,
				String AV159Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2 ,
				short AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2 ,
				DateTime AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2 ,
				DateTime AV162Jsonsparepartssalesdetailwwds_32_spsdvtafechafacturacion_to2 ,
				DateTime AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2 ,
				DateTime AV164Jsonsparepartssalesdetailwwds_34_spsdvtaprocesofechaenvio_to2 ,
				DateTime AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2 ,
				DateTime AV166Jsonsparepartssalesdetailwwds_36_spsdcargafecha_to2 ,
				String AV167Jsonsparepartssalesdetailwwds_37_spsdcargahora2 ,
				bool AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 ,
				String AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3 ,
				short AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 ,
				String AV171Jsonsparepartssalesdetailwwds_41_tbcountry3 ,
				String AV172Jsonsparepartssalesdetailwwds_42_ccsgrupoid3 ,
				String AV173Jsonsparepartssalesdetailwwds_43_spsdrecordid3 ,
				String AV174Jsonsparepartssalesdetailwwds_44_spsrecordid3 ,
				long AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3 ,
				String AV176Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3 ,
				String AV177Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3 ,
				String AV178Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3 ,
				short AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3 ,
				DateTime AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3 ,
				DateTime AV181Jsonsparepartssalesdetailwwds_51_spsdvtafechafacturacion_to3 ,
				DateTime AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3 ,
				DateTime AV183Jsonsparepartssalesdetailwwds_53_spsdvtaprocesofechaenvio_to3 ,
				DateTime AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3 ,
				DateTime AV185Jsonsparepartssalesdetailwwds_55_spsdcargafecha_to3 ,
				String AV186Jsonsparepartssalesdetailwwds_56_spsdcargahora3 ,
				String AV188Jsonsparepartssalesdetailwwds_58_tftbcountry_sel ,
				String AV187Jsonsparepartssalesdetailwwds_57_tftbcountry ,
				String AV190Jsonsparepartssalesdetailwwds_60_tfccsgrupoid_sel ,
				String AV189Jsonsparepartssalesdetailwwds_59_tfccsgrupoid ,
				String AV192Jsonsparepartssalesdetailwwds_62_tfspsdrecordid_sel ,
				String AV191Jsonsparepartssalesdetailwwds_61_tfspsdrecordid ,
				String AV194Jsonsparepartssalesdetailwwds_64_tfspsrecordid_sel ,
				String AV193Jsonsparepartssalesdetailwwds_63_tfspsrecordid ,
				long AV195Jsonsparepartssalesdetailwwds_65_tfspsvtasucursalid ,
				long AV196Jsonsparepartssalesdetailwwds_66_tfspsvtasucursalid_to ,
				String AV198Jsonsparepartssalesdetailwwds_68_tfspsdvtatipodocumento_sel ,
				String AV197Jsonsparepartssalesdetailwwds_67_tfspsdvtatipodocumento ,
				String AV200Jsonsparepartssalesdetailwwds_70_tfspsdcodigo_repuesto_sel ,
				String AV199Jsonsparepartssalesdetailwwds_69_tfspsdcodigo_repuesto ,
				String AV202Jsonsparepartssalesdetailwwds_72_tfspsddescripcion_repuesto_sel ,
				String AV201Jsonsparepartssalesdetailwwds_71_tfspsddescripcion_repuesto ,
				short AV203Jsonsparepartssalesdetailwwds_73_tfspsdhomologado ,
				short AV204Jsonsparepartssalesdetailwwds_74_tfspsdhomologado_to ,
				DateTime AV205Jsonsparepartssalesdetailwwds_75_tfspsdvtafechafacturacion ,
				DateTime AV206Jsonsparepartssalesdetailwwds_76_tfspsdvtafechafacturacion_to ,
				DateTime AV207Jsonsparepartssalesdetailwwds_77_tfspsdvtaprocesofechaenvio ,
				DateTime AV208Jsonsparepartssalesdetailwwds_78_tfspsdvtaprocesofechaenvio_to ,
				DateTime AV209Jsonsparepartssalesdetailwwds_79_tfspsdcargafecha ,
				DateTime AV210Jsonsparepartssalesdetailwwds_80_tfspsdcargafecha_to ,
				String AV212Jsonsparepartssalesdetailwwds_82_tfspsdcargahora_sel ,
				String AV211Jsonsparepartssalesdetailwwds_81_tfspsdcargahora ,
				String A1tbCountry ,
				String A2VELRANEXGrupoID ,
				String A15SPSDRecordId ,
				String A10SPSRecordId ,
				long A11SPSvtaSucursalId ,
				String A202SPSDvtaTipoDocumento ,
				String A205SPSDCodigo_Repuesto ,
				String A206SPSDDescripcion_Repuesto ,
				short A1173SPSDHomologado ,
				DateTime A204SPSDvtaFechaFacturacion ,
				DateTime A201SPSDvtaProcesoFechaEnvio ,
				DateTime A1171SPSDCargaFecha ,
				String A1172SPSDCargaHora )
		{
			// Collects the conditions in the order they are tested. It starts empty, so when no
			// filter value is supplied nothing is added and the query returns every row of the
			// table.
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			short[] GXv_int48;
			// One flag per candidate clause, in the order the if/else pairs below test them. Slots
			// 0 to 36 belong to dynamic group 1, 37 to 73 to group 2, 74 to 110 to group 3, and
			// 111 to 136 to the column filters. A new short array starts at all zeros, so a slot
			// that is never written means its clause was added. A new clause needs a new slot here
			// and a shift of every later index, or the flags stop lining up with the clauses.
			GXv_int48 = new short [137] ;
			Object[] GXv_Object49 ;
			// Two-element result: element 0 receives the command string and element 1 the flag
			// array, so whoever reads it casts each element back to its own type.
			GXv_Object49 = new Object [2] ;
			// The column list fixes the position of each column in every returned row, so
			// reordering it moves the values a row reader finds at each position. No condition
			// text is written here; all conditions are appended after every test has run.
			scmdbuf = "SELECT [SPSDCodigo_Repuesto], [SPSDCargaHora], [SPSDCargaFecha], [SPSDvtaProcesoFechaEnvio], [SPSDvtaFechaFacturacion], [SPSDHomologado], [SPSDDescripcion_Repuesto], [SPSDvtaTipoDocumento], [SPSvtaSucursalId], [SPSRecordId], [SPSDRecordId], [VELRANEXGrupoID], [tbCountry] FROM [JsonSparePartsSalesDetail]";
			// Dynamic group 1 has no enabled flag, unlike groups 2 and 3, so its clauses depend
			// only on its selector, operator and value. For text columns, operator 0 compares with
			// LIKE against the parameter as bound. A value that is empty after trailing blanks are
			// trimmed adds no clause, so a string of spaces counts the same as an empty one.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV133Jsonsparepartssalesdetailwwds_3_tbcountry1)) )
			{
				// The SQL text names a parameter and never contains the search value itself. The
				// clause string is therefore identical for every search value, and the value is
				// bound to the named parameter outside this method.
				AddWhere(sWhereString, "([tbCountry] like @lV133Jsonsparepartssalesdetailwwds_3_tbcountry1)");
			}
			else
			{
				// The else branch runs whenever the clause is not added: the selector names
				// another column, the operator differs, or the value is blank. The slot records
				// only that the clause is absent, not which of these reasons applied.
				GXv_int48[0] = 1;
			}
			// Operator 1 for text columns puts a '%' wildcard in front of the parameter inside the
			// SQL, so any characters may precede the value in the column. Operators other than 0
			// and 1 pass neither test, so they add nothing for text columns.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV133Jsonsparepartssalesdetailwwds_3_tbcountry1)) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV133Jsonsparepartssalesdetailwwds_3_tbcountry1)");
			}
			else
			{
				// Slots 0 and 1 are never both 0, because the operator cannot equal 0 and 1 at
				// once. At most one of them can mark an added clause.
				GXv_int48[1] = 1;
			}
			// Same pair of text operators as for tbCountry, applied to VELRANEXGrupoID. The selector is
			// compared by exact, case-sensitive string match against the uppercase column name.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV134Jsonsparepartssalesdetailwwds_4_ccsgrupoid1)) )
			{
				// Slot 2 holds the operator-0 LIKE on VELRANEXGrupoID; it is reached through the
				// selector CCSGRUPOID, so the selector text and the column name differ here.
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV134Jsonsparepartssalesdetailwwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int48[2] = 1;
			}
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV134Jsonsparepartssalesdetailwwds_4_ccsgrupoid1)) )
			{
				// Slot 3, the leading-wildcard form for the same column. With selector CCSGRUPOID
				// and operator 1 but a blank value, both slot 2 and slot 3 end up at 1.
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV134Jsonsparepartssalesdetailwwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int48[3] = 1;
			}
			// Record-id text columns follow the same 0/1 LIKE scheme, in slots 4 and 5 for
			// SPSDRecordId and 6 and 7 for SPSRecordId. The two selector strings differ by one
			// letter, so each comparison matches only its own column.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDRECORDID") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV135Jsonsparepartssalesdetailwwds_5_spsdrecordid1)) )
			{
				AddWhere(sWhereString, "([SPSDRecordId] like @lV135Jsonsparepartssalesdetailwwds_5_spsdrecordid1)");
			}
			else
			{
				GXv_int48[4] = 1;
			}
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDRECORDID") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV135Jsonsparepartssalesdetailwwds_5_spsdrecordid1)) )
			{
				AddWhere(sWhereString, "([SPSDRecordId] like '%' + @lV135Jsonsparepartssalesdetailwwds_5_spsdrecordid1)");
			}
			else
			{
				GXv_int48[5] = 1;
			}
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSRECORDID") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV136Jsonsparepartssalesdetailwwds_6_spsrecordid1)) )
			{
				// Slot 6; the value argument tested here is the group-1 SPSRecordId value, not the
				// SPSDRecordId one tested just above.
				AddWhere(sWhereString, "([SPSRecordId] like @lV136Jsonsparepartssalesdetailwwds_6_spsrecordid1)");
			}
			else
			{
				GXv_int48[6] = 1;
			}
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSRECORDID") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV136Jsonsparepartssalesdetailwwds_6_spsrecordid1)) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like '%' + @lV136Jsonsparepartssalesdetailwwds_6_spsrecordid1)");
			}
			else
			{
				GXv_int48[7] = 1;
			}
			// Numeric columns use a three-way operator instead: 0 adds '<', 1 adds '=' and 2 adds
			// '>'. A value of 0 counts as unset, so this branch cannot filter on id 0 itself.
			// Example: selector SPSVTASUCURSALID, operator 2 and value 15 fail the tests for slots
			// 8 and 9, which are set to 1, and add the '>' clause, leaving slot 10 at 0.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1) )
			{
				// Numeric and date parameters carry the AV prefix and text patterns the lV prefix.
				// Each clause refers to a parameter by name only, so the name used here has to
				// match the one the bound value is given.
				AddWhere(sWhereString, "([SPSvtaSucursalId] < @AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1)");
			}
			else
			{
				GXv_int48[8] = 1;
			}
			// Operator 1 gives an exact match, slot 9; for a long value such as 15 this keeps only
			// rows whose branch id equals 15.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] = @AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1)");
			}
			else
			{
				GXv_int48[9] = 1;
			}
			// Only operators 0, 1 and 2 are tested for this column. Any other operator code, such
			// as 3, leaves slots 8, 9 and 10 all at 1 and adds nothing.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] > @AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1)");
			}
			else
			{
				GXv_int48[10] = 1;
			}
			// Document type is text and follows the 0/1 LIKE scheme in slots 11 and 12.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTATIPODOCUMENTO") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV138Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1)) )
			{
				AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like @lV138Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1)");
			}
			else
			{
				GXv_int48[11] = 1;
			}
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTATIPODOCUMENTO") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV138Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1)) )
			{
				AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like '%' + @lV138Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1)");
			}
			else
			{
				GXv_int48[12] = 1;
			}
			// Part code, slots 13 and 14. This is also the ORDER BY column, so a LIKE here narrows
			// the rows and the sort is applied afterwards.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCODIGO_REPUESTO") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV139Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1)) )
			{
				AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like @lV139Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1)");
			}
			else
			{
				GXv_int48[13] = 1;
			}
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCODIGO_REPUESTO") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV139Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1)) )
			{
				AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like '%' + @lV139Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1)");
			}
			else
			{
				GXv_int48[14] = 1;
			}
			// Part description, slots 15 and 16, with the same blank check after trimming trailing
			// spaces.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDDESCRIPCION_REPUESTO") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV140Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1)) )
			{
				AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like @lV140Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1)");
			}
			else
			{
				GXv_int48[15] = 1;
			}
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDDESCRIPCION_REPUESTO") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV140Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1)) )
			{
				AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like '%' + @lV140Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1)");
			}
			else
			{
				GXv_int48[16] = 1;
			}
			// SPSDHomologado is a short compared the same way as the branch id: 0 '<', 1 '=', 2
			// '>', in slots 17 to 19. Because 0 counts as unset, a request for value 0 with
			// operator 1 adds nothing and all three slots become 1.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDHOMOLOGADO") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] < @AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1)");
			}
			else
			{
				GXv_int48[17] = 1;
			}
			// Slot 18. With value 1 and operator 1, the slot-17 test fails on the operator, this
			// one passes and adds the '=' clause, and slot 19 then fails and is set to 1.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDHOMOLOGADO") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] = @AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1)");
			}
			else
			{
				GXv_int48[18] = 1;
			}
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDHOMOLOGADO") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] > @AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1)");
			}
			else
			{
				GXv_int48[19] = 1;
			}
			// Date columns accept four operators: 0 '<', 1 '=', 2 '>' and 3 for a range.
			// DateTime.MinValue marks an empty date, so any of these operators with an unset date
			// adds no clause. Slots 20 to 24 belong to this column.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] < @AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1)");
			}
			else
			{
				GXv_int48[20] = 1;
			}
			// Slot 21, exact date match. Whether a time part in the bound value or in the column
			// affects equality depends on the column and value, not on this method.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] = @AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1)");
			}
			else
			{
				GXv_int48[21] = 1;
			}
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] > @AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1)");
			}
			else
			{
				GXv_int48[22] = 1;
			}
			// Operator 3 builds the range from two independent tests. This one adds the lower
			// bound '>=' from the from value, and the next adds the upper bound '<=' from the
			// separate _to value. Example: from set and _to left at MinValue yields only the '>='
			// clause; slot 23 stays 0 and slot 24 is set to 1, leaving the range open above.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] >= @AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1)");
			}
			else
			{
				GXv_int48[23] = 1;
			}
			// Both bounds are inclusive, so a row exactly on either bound matches. This test reads
			// only the _to date, so with operator 3 an upper bound is added even when the from
			// date is unset, giving an open lower end.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV143Jsonsparepartssalesdetailwwds_13_spsdvtafechafacturacion_to1) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] <= @AV143Jsonsparepartssalesdetailwwds_13_spsdvtafechafacturacion_to1)");
			}
			else
			{
				GXv_int48[24] = 1;
			}
			// SPSDvtaProcesoFechaEnvio uses the same four date operators and range pairing, in
			// slots 25 to 29.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] < @AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int48[25] = 1;
			}
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] = @AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int48[26] = 1;
			}
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] > @AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int48[27] = 1;
			}
			// Slot 28, the lower bound of the send-date range; like slot 23, it needs operator 3
			// and a from date other than MinValue.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] >= @AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int48[28] = 1;
			}
			// Slot 29, the upper bound, tested against its own _to argument only.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV145Jsonsparepartssalesdetailwwds_15_spsdvtaprocesofechaenvio_to1) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] <= @AV145Jsonsparepartssalesdetailwwds_15_spsdvtaprocesofechaenvio_to1)");
			}
			else
			{
				GXv_int48[29] = 1;
			}
			// SPSDCargaFecha repeats the date pattern in slots 30 to 34, with slots 33 and 34
			// forming the range pair.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] < @AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1)");
			}
			else
			{
				GXv_int48[30] = 1;
			}
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] = @AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1)");
			}
			else
			{
				GXv_int48[31] = 1;
			}
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] > @AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1)");
			}
			else
			{
				GXv_int48[32] = 1;
			}
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] >= @AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1)");
			}
			else
			{
				GXv_int48[33] = 1;
			}
			// Slot 34. With operator 3 and both load dates unset, slots 30 to 34 are all set to 1
			// and this column adds nothing.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV147Jsonsparepartssalesdetailwwds_17_spsdcargafecha_to1) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] <= @AV147Jsonsparepartssalesdetailwwds_17_spsdcargafecha_to1)");
			}
			else
			{
				GXv_int48[34] = 1;
			}
			// SPSDCargaHora is passed and filtered as text, not as a time value, so it takes only
			// the 0/1 LIKE operators. Slots 35 and 36 close group 1.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAHORA") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV148Jsonsparepartssalesdetailwwds_18_spsdcargahora1)) )
			{
				AddWhere(sWhereString, "([SPSDCargaHora] like @lV148Jsonsparepartssalesdetailwwds_18_spsdcargahora1)");
			}
			else
			{
				GXv_int48[35] = 1;
			}
			// After this pair, group 1 has added at most two clauses. Only the date range operator
			// 3 can add two; every other selector and operator combination adds one or none.
			if ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAHORA") == 0 && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV148Jsonsparepartssalesdetailwwds_18_spsdcargahora1)) )
			{
				AddWhere(sWhereString, "([SPSDCargaHora] like '%' + @lV148Jsonsparepartssalesdetailwwds_18_spsdcargahora1)");
			}
			else
			{
				GXv_int48[36] = 1;
			}
			// Dynamic group 2 repeats group 1's 37 tests in the same order, in slots 37 to 73,
			// with dynamicfiltersenabled2 checked first in every condition. When that flag is
			// false, every test fails and all 37 slots become 1, whatever the selector, operator
			// and value hold.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "TBCOUNTRY") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV152Jsonsparepartssalesdetailwwds_22_tbcountry2)) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV152Jsonsparepartssalesdetailwwds_22_tbcountry2)");
			}
			else
			{
				// Each group-2 slot is its group-1 counterpart plus 37; this one, slot 37, mirrors
				// slot 0.
				GXv_int48[37] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "TBCOUNTRY") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV152Jsonsparepartssalesdetailwwds_22_tbcountry2)) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV152Jsonsparepartssalesdetailwwds_22_tbcountry2)");
			}
			else
			{
				GXv_int48[38] = 1;
			}
			// Grupo id in group 2, slots 39 and 40, again reached through the selector CCSGRUPOID.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "CCSGRUPOID") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Jsonsparepartssalesdetailwwds_23_ccsgrupoid2)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV153Jsonsparepartssalesdetailwwds_23_ccsgrupoid2)");
			}
			else
			{
				GXv_int48[39] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "CCSGRUPOID") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Jsonsparepartssalesdetailwwds_23_ccsgrupoid2)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV153Jsonsparepartssalesdetailwwds_23_ccsgrupoid2)");
			}
			else
			{
				GXv_int48[40] = 1;
			}
			// Record ids in group 2, slots 41 to 44, with each selector matched against its own
			// value argument.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDRECORDID") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Jsonsparepartssalesdetailwwds_24_spsdrecordid2)) )
			{
				AddWhere(sWhereString, "([SPSDRecordId] like @lV154Jsonsparepartssalesdetailwwds_24_spsdrecordid2)");
			}
			else
			{
				GXv_int48[41] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDRECORDID") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Jsonsparepartssalesdetailwwds_24_spsdrecordid2)) )
			{
				AddWhere(sWhereString, "([SPSDRecordId] like '%' + @lV154Jsonsparepartssalesdetailwwds_24_spsdrecordid2)");
			}
			else
			{
				GXv_int48[42] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSRECORDID") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV155Jsonsparepartssalesdetailwwds_25_spsrecordid2)) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like @lV155Jsonsparepartssalesdetailwwds_25_spsrecordid2)");
			}
			else
			{
				GXv_int48[43] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSRECORDID") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV155Jsonsparepartssalesdetailwwds_25_spsrecordid2)) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like '%' + @lV155Jsonsparepartssalesdetailwwds_25_spsrecordid2)");
			}
			else
			{
				GXv_int48[44] = 1;
			}
			// Branch id in group 2, slots 45 to 47. A value of 0 again means unset, and only
			// operators 0, 1 and 2 are tested.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ! (0==AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] < @AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2)");
			}
			else
			{
				GXv_int48[45] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ! (0==AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] = @AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2)");
			}
			else
			{
				GXv_int48[46] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ! (0==AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] > @AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2)");
			}
			else
			{
				GXv_int48[47] = 1;
			}
			// Document type, part code and description in group 2 fill slots 48 to 53 with the
			// same LIKE pair for each.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTATIPODOCUMENTO") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2)) )
			{
				AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like @lV157Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2)");
			}
			else
			{
				GXv_int48[48] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTATIPODOCUMENTO") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2)) )
			{
				AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like '%' + @lV157Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2)");
			}
			else
			{
				GXv_int48[49] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCODIGO_REPUESTO") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV158Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2)) )
			{
				AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like @lV158Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2)");
			}
			else
			{
				GXv_int48[50] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCODIGO_REPUESTO") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV158Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2)) )
			{
				AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like '%' + @lV158Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2)");
			}
			else
			{
				GXv_int48[51] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDDESCRIPCION_REPUESTO") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV159Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2)) )
			{
				AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like @lV159Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2)");
			}
			else
			{
				GXv_int48[52] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDDESCRIPCION_REPUESTO") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV159Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2)) )
			{
				AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like '%' + @lV159Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2)");
			}
			else
			{
				GXv_int48[53] = 1;
			}
			// Homologado in group 2, slots 54 to 56. As in group 1, a value of 0 adds nothing for
			// any operator.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDHOMOLOGADO") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ! (0==AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] < @AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2)");
			}
			else
			{
				GXv_int48[54] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDHOMOLOGADO") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ! (0==AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] = @AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2)");
			}
			else
			{
				GXv_int48[55] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDHOMOLOGADO") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ! (0==AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] > @AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2)");
			}
			else
			{
				GXv_int48[56] = 1;
			}
			// Invoice date in group 2, slots 57 to 61, with the range pair at 60 and 61.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] < @AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2)");
			}
			else
			{
				GXv_int48[57] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] = @AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2)");
			}
			else
			{
				GXv_int48[58] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] > @AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2)");
			}
			else
			{
				GXv_int48[59] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] >= @AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2)");
			}
			else
			{
				GXv_int48[60] = 1;
			}
			// As in group 1, the upper bound reads its own _to argument and is added independently
			// of the lower bound in slot 60.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV162Jsonsparepartssalesdetailwwds_32_spsdvtafechafacturacion_to2) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] <= @AV162Jsonsparepartssalesdetailwwds_32_spsdvtafechafacturacion_to2)");
			}
			else
			{
				GXv_int48[61] = 1;
			}
			// Send date in group 2, slots 62 to 66; the range needs operator 3 and at least one of
			// its two dates set.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] < @AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int48[62] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] = @AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int48[63] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] > @AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int48[64] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] >= @AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int48[65] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV164Jsonsparepartssalesdetailwwds_34_spsdvtaprocesofechaenvio_to2) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] <= @AV164Jsonsparepartssalesdetailwwds_34_spsdvtaprocesofechaenvio_to2)");
			}
			else
			{
				GXv_int48[66] = 1;
			}
			// Load date in group 2, slots 67 to 71.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] < @AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2)");
			}
			else
			{
				GXv_int48[67] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] = @AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2)");
			}
			else
			{
				GXv_int48[68] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] > @AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2)");
			}
			else
			{
				GXv_int48[69] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] >= @AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2)");
			}
			else
			{
				GXv_int48[70] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV166Jsonsparepartssalesdetailwwds_36_spsdcargafecha_to2) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] <= @AV166Jsonsparepartssalesdetailwwds_36_spsdcargafecha_to2)");
			}
			else
			{
				GXv_int48[71] = 1;
			}
			// Slots 72 and 73 end group 2. Conditions from group 1 and group 2 on the same column
			// are added independently, so both groups may, for example, each add a LIKE on
			// tbCountry.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAHORA") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Jsonsparepartssalesdetailwwds_37_spsdcargahora2)) )
			{
				AddWhere(sWhereString, "([SPSDCargaHora] like @lV167Jsonsparepartssalesdetailwwds_37_spsdcargahora2)");
			}
			else
			{
				GXv_int48[72] = 1;
			}
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAHORA") == 0 && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Jsonsparepartssalesdetailwwds_37_spsdcargahora2)) )
			{
				AddWhere(sWhereString, "([SPSDCargaHora] like '%' + @lV167Jsonsparepartssalesdetailwwds_37_spsdcargahora2)");
			}
			else
			{
				GXv_int48[73] = 1;
			}
			// Dynamic group 3 applies the same tests a third time, gated by
			// dynamicfiltersenabled3, in slots 74 to 110; each slot is its group-1 counterpart
			// plus 74. Group 3's flag is checked on its own, so group 3 can add clauses even while
			// group 2 is disabled.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "TBCOUNTRY") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV171Jsonsparepartssalesdetailwwds_41_tbcountry3)) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV171Jsonsparepartssalesdetailwwds_41_tbcountry3)");
			}
			else
			{
				GXv_int48[74] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "TBCOUNTRY") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV171Jsonsparepartssalesdetailwwds_41_tbcountry3)) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV171Jsonsparepartssalesdetailwwds_41_tbcountry3)");
			}
			else
			{
				GXv_int48[75] = 1;
			}
			// Grupo id in group 3, slots 76 and 77.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "CCSGRUPOID") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Jsonsparepartssalesdetailwwds_42_ccsgrupoid3)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV172Jsonsparepartssalesdetailwwds_42_ccsgrupoid3)");
			}
			else
			{
				GXv_int48[76] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "CCSGRUPOID") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Jsonsparepartssalesdetailwwds_42_ccsgrupoid3)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV172Jsonsparepartssalesdetailwwds_42_ccsgrupoid3)");
			}
			else
			{
				GXv_int48[77] = 1;
			}
			// Record ids in group 3, slots 78 to 81.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDRECORDID") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Jsonsparepartssalesdetailwwds_43_spsdrecordid3)) )
			{
				AddWhere(sWhereString, "([SPSDRecordId] like @lV173Jsonsparepartssalesdetailwwds_43_spsdrecordid3)");
			}
			else
			{
				GXv_int48[78] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDRECORDID") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Jsonsparepartssalesdetailwwds_43_spsdrecordid3)) )
			{
				AddWhere(sWhereString, "([SPSDRecordId] like '%' + @lV173Jsonsparepartssalesdetailwwds_43_spsdrecordid3)");
			}
			else
			{
				GXv_int48[79] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSRECORDID") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Jsonsparepartssalesdetailwwds_44_spsrecordid3)) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like @lV174Jsonsparepartssalesdetailwwds_44_spsrecordid3)");
			}
			else
			{
				GXv_int48[80] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSRECORDID") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Jsonsparepartssalesdetailwwds_44_spsrecordid3)) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like '%' + @lV174Jsonsparepartssalesdetailwwds_44_spsrecordid3)");
			}
			else
			{
				GXv_int48[81] = 1;
			}
			// Branch id in group 3, slots 82 to 84, with 0 treated as unset.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ! (0==AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] < @AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3)");
			}
			else
			{
				GXv_int48[82] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ! (0==AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] = @AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3)");
			}
			else
			{
				GXv_int48[83] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ! (0==AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] > @AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3)");
			}
			else
			{
				GXv_int48[84] = 1;
			}
			// Document type, part code and description in group 3 occupy slots 85 to 90.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTATIPODOCUMENTO") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV176Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3)) )
			{
				AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like @lV176Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3)");
			}
			else
			{
				GXv_int48[85] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTATIPODOCUMENTO") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV176Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3)) )
			{
				AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like '%' + @lV176Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3)");
			}
			else
			{
				GXv_int48[86] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCODIGO_REPUESTO") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3)) )
			{
				AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like @lV177Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3)");
			}
			else
			{
				GXv_int48[87] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCODIGO_REPUESTO") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3)) )
			{
				AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like '%' + @lV177Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3)");
			}
			else
			{
				GXv_int48[88] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDDESCRIPCION_REPUESTO") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV178Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3)) )
			{
				AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like @lV178Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3)");
			}
			else
			{
				GXv_int48[89] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDDESCRIPCION_REPUESTO") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV178Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3)) )
			{
				AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like '%' + @lV178Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3)");
			}
			else
			{
				GXv_int48[90] = 1;
			}
			// Homologado in group 3, slots 91 to 93.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDHOMOLOGADO") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ! (0==AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] < @AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3)");
			}
			else
			{
				GXv_int48[91] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDHOMOLOGADO") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ! (0==AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] = @AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3)");
			}
			else
			{
				GXv_int48[92] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDHOMOLOGADO") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ! (0==AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] > @AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3)");
			}
			else
			{
				GXv_int48[93] = 1;
			}
			// Invoice date in group 3, slots 94 to 98; the range pair sits at 97 and 98.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] < @AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3)");
			}
			else
			{
				GXv_int48[94] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] = @AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3)");
			}
			else
			{
				GXv_int48[95] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] > @AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3)");
			}
			else
			{
				GXv_int48[96] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] >= @AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3)");
			}
			else
			{
				GXv_int48[97] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV181Jsonsparepartssalesdetailwwds_51_spsdvtafechafacturacion_to3) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] <= @AV181Jsonsparepartssalesdetailwwds_51_spsdvtafechafacturacion_to3)");
			}
			else
			{
				GXv_int48[98] = 1;
			}
			// Send date in group 3, slots 99 to 103.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] < @AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int48[99] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] = @AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int48[100] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] > @AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int48[101] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] >= @AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int48[102] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV183Jsonsparepartssalesdetailwwds_53_spsdvtaprocesofechaenvio_to3) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] <= @AV183Jsonsparepartssalesdetailwwds_53_spsdvtaprocesofechaenvio_to3)");
			}
			else
			{
				GXv_int48[103] = 1;
			}
			// Load date in group 3, slots 104 to 108.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] < @AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3)");
			}
			else
			{
				GXv_int48[104] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] = @AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3)");
			}
			else
			{
				GXv_int48[105] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] > @AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3)");
			}
			else
			{
				GXv_int48[106] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] >= @AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3)");
			}
			else
			{
				GXv_int48[107] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV185Jsonsparepartssalesdetailwwds_55_spsdcargafecha_to3) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] <= @AV185Jsonsparepartssalesdetailwwds_55_spsdcargafecha_to3)");
			}
			else
			{
				GXv_int48[108] = 1;
			}
			// Slots 109 and 110 end the dynamic groups. The column filters that follow are tested
			// with no selector, operator or enabled flag; only their own values decide.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAHORA") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV186Jsonsparepartssalesdetailwwds_56_spsdcargahora3)) )
			{
				AddWhere(sWhereString, "([SPSDCargaHora] like @lV186Jsonsparepartssalesdetailwwds_56_spsdcargahora3)");
			}
			else
			{
				GXv_int48[109] = 1;
			}
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAHORA") == 0 && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV186Jsonsparepartssalesdetailwwds_56_spsdcargahora3)) )
			{
				AddWhere(sWhereString, "([SPSDCargaHora] like '%' + @lV186Jsonsparepartssalesdetailwwds_56_spsdcargahora3)");
			}
			else
			{
				GXv_int48[110] = 1;
			}
			// Text column filters come in pairs: a LIKE on the typed pattern and an equality on
			// the selected value (_sel). The LIKE is added only when _sel is blank, so a selected
			// value always takes precedence. Example: pattern 'ab' with _sel 'xyz' skips this
			// clause and sets slot 111 to 1, then adds the equality and leaves slot 112 at 0.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV188Jsonsparepartssalesdetailwwds_58_tftbcountry_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV187Jsonsparepartssalesdetailwwds_57_tftbcountry)) )
			{
				// No '%' is added in SQL here, unlike dynamic operator 1, so the match uses only
				// whatever wildcards the bound pattern value itself contains.
				AddWhere(sWhereString, "([tbCountry] like @lV187Jsonsparepartssalesdetailwwds_57_tftbcountry)");
			}
			else
			{
				GXv_int48[111] = 1;
			}
			// Equality needs only a non-blank _sel, and the pattern argument is not consulted in
			// this test.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV188Jsonsparepartssalesdetailwwds_58_tftbcountry_sel)) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV188Jsonsparepartssalesdetailwwds_58_tftbcountry_sel)");
			}
			else
			{
				GXv_int48[112] = 1;
			}
			// VELRANEXGrupoID column filter; _sel suppresses the LIKE.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV190Jsonsparepartssalesdetailwwds_60_tfccsgrupoid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Jsonsparepartssalesdetailwwds_59_tfccsgrupoid)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV189Jsonsparepartssalesdetailwwds_59_tfccsgrupoid)");
			}
			else
			{
				GXv_int48[113] = 1;
			}
			// Slot 114; slots 113 and 114 can both be 1, when both grupo id arguments are blank,
			// but never both 0.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Jsonsparepartssalesdetailwwds_60_tfccsgrupoid_sel)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV190Jsonsparepartssalesdetailwwds_60_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int48[114] = 1;
			}
			// Record-id column filters use the same pattern/selection pair, in slots 115 and 116
			// for SPSDRecordId and 117 and 118 for SPSRecordId.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV192Jsonsparepartssalesdetailwwds_62_tfspsdrecordid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Jsonsparepartssalesdetailwwds_61_tfspsdrecordid)) )
			{
				AddWhere(sWhereString, "([SPSDRecordId] like @lV191Jsonsparepartssalesdetailwwds_61_tfspsdrecordid)");
			}
			else
			{
				GXv_int48[115] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Jsonsparepartssalesdetailwwds_62_tfspsdrecordid_sel)) )
			{
				AddWhere(sWhereString, "([SPSDRecordId] = @AV192Jsonsparepartssalesdetailwwds_62_tfspsdrecordid_sel)");
			}
			else
			{
				GXv_int48[116] = 1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV194Jsonsparepartssalesdetailwwds_64_tfspsrecordid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Jsonsparepartssalesdetailwwds_63_tfspsrecordid)) )
			{
				AddWhere(sWhereString, "([SPSRecordId] like @lV193Jsonsparepartssalesdetailwwds_63_tfspsrecordid)");
			}
			else
			{
				GXv_int48[117] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV194Jsonsparepartssalesdetailwwds_64_tfspsrecordid_sel)) )
			{
				AddWhere(sWhereString, "([SPSRecordId] = @AV194Jsonsparepartssalesdetailwwds_64_tfspsrecordid_sel)");
			}
			else
			{
				GXv_int48[118] = 1;
			}
			// Numeric column filters are ranges with inclusive bounds, each bound independent and
			// skipped when 0. Example: from 5 and to 0 adds only '>= 5' and leaves slot 119 at 0,
			// while slot 120 is set to 1. A bound of exactly 0 cannot be set through these
			// arguments.
			if ( ! (0==AV195Jsonsparepartssalesdetailwwds_65_tfspsvtasucursalid) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] >= @AV195Jsonsparepartssalesdetailwwds_65_tfspsvtasucursalid)");
			}
			else
			{
				GXv_int48[119] = 1;
			}
			// When the from value exceeds the to value, both clauses are still added; the method
			// neither compares nor swaps the two bounds.
			if ( ! (0==AV196Jsonsparepartssalesdetailwwds_66_tfspsvtasucursalid_to) )
			{
				AddWhere(sWhereString, "([SPSvtaSucursalId] <= @AV196Jsonsparepartssalesdetailwwds_66_tfspsvtasucursalid_to)");
			}
			else
			{
				GXv_int48[120] = 1;
			}
			// Document type, part code and description pairs follow in slots 121 to 126, under the
			// same rules as the tbCountry pair.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV198Jsonsparepartssalesdetailwwds_68_tfspsdvtatipodocumento_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV197Jsonsparepartssalesdetailwwds_67_tfspsdvtatipodocumento)) )
			{
				AddWhere(sWhereString, "([SPSDvtaTipoDocumento] like @lV197Jsonsparepartssalesdetailwwds_67_tfspsdvtatipodocumento)");
			}
			else
			{
				GXv_int48[121] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV198Jsonsparepartssalesdetailwwds_68_tfspsdvtatipodocumento_sel)) )
			{
				AddWhere(sWhereString, "([SPSDvtaTipoDocumento] = @AV198Jsonsparepartssalesdetailwwds_68_tfspsdvtatipodocumento_sel)");
			}
			else
			{
				GXv_int48[122] = 1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV200Jsonsparepartssalesdetailwwds_70_tfspsdcodigo_repuesto_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV199Jsonsparepartssalesdetailwwds_69_tfspsdcodigo_repuesto)) )
			{
				AddWhere(sWhereString, "([SPSDCodigo_Repuesto] like @lV199Jsonsparepartssalesdetailwwds_69_tfspsdcodigo_repuesto)");
			}
			else
			{
				GXv_int48[123] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV200Jsonsparepartssalesdetailwwds_70_tfspsdcodigo_repuesto_sel)) )
			{
				AddWhere(sWhereString, "([SPSDCodigo_Repuesto] = @AV200Jsonsparepartssalesdetailwwds_70_tfspsdcodigo_repuesto_sel)");
			}
			else
			{
				GXv_int48[124] = 1;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV202Jsonsparepartssalesdetailwwds_72_tfspsddescripcion_repuesto_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV201Jsonsparepartssalesdetailwwds_71_tfspsddescripcion_repuesto)) )
			{
				AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] like @lV201Jsonsparepartssalesdetailwwds_71_tfspsddescripcion_repuesto)");
			}
			else
			{
				GXv_int48[125] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV202Jsonsparepartssalesdetailwwds_72_tfspsddescripcion_repuesto_sel)) )
			{
				AddWhere(sWhereString, "([SPSDDescripcion_Repuesto] = @AV202Jsonsparepartssalesdetailwwds_72_tfspsddescripcion_repuesto_sel)");
			}
			else
			{
				GXv_int48[126] = 1;
			}
			// Homologado range, slots 127 and 128, with 0 treated as unset for each bound.
			if ( ! (0==AV203Jsonsparepartssalesdetailwwds_73_tfspsdhomologado) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] >= @AV203Jsonsparepartssalesdetailwwds_73_tfspsdhomologado)");
			}
			else
			{
				GXv_int48[127] = 1;
			}
			if ( ! (0==AV204Jsonsparepartssalesdetailwwds_74_tfspsdhomologado_to) )
			{
				AddWhere(sWhereString, "([SPSDHomologado] <= @AV204Jsonsparepartssalesdetailwwds_74_tfspsdhomologado_to)");
			}
			else
			{
				GXv_int48[128] = 1;
			}
			// Date range filters test each bound against DateTime.MinValue separately, two slots
			// per date column: invoice date 129 and 130, send date 131 and 132, load date 133 and
			// 134. All bounds are inclusive.
			if ( ! (DateTime.MinValue==AV205Jsonsparepartssalesdetailwwds_75_tfspsdvtafechafacturacion) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] >= @AV205Jsonsparepartssalesdetailwwds_75_tfspsdvtafechafacturacion)");
			}
			else
			{
				GXv_int48[129] = 1;
			}
			if ( ! (DateTime.MinValue==AV206Jsonsparepartssalesdetailwwds_76_tfspsdvtafechafacturacion_to) )
			{
				AddWhere(sWhereString, "([SPSDvtaFechaFacturacion] <= @AV206Jsonsparepartssalesdetailwwds_76_tfspsdvtafechafacturacion_to)");
			}
			else
			{
				GXv_int48[130] = 1;
			}
			if ( ! (DateTime.MinValue==AV207Jsonsparepartssalesdetailwwds_77_tfspsdvtaprocesofechaenvio) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] >= @AV207Jsonsparepartssalesdetailwwds_77_tfspsdvtaprocesofechaenvio)");
			}
			else
			{
				GXv_int48[131] = 1;
			}
			if ( ! (DateTime.MinValue==AV208Jsonsparepartssalesdetailwwds_78_tfspsdvtaprocesofechaenvio_to) )
			{
				AddWhere(sWhereString, "([SPSDvtaProcesoFechaEnvio] <= @AV208Jsonsparepartssalesdetailwwds_78_tfspsdvtaprocesofechaenvio_to)");
			}
			else
			{
				GXv_int48[132] = 1;
			}
			// Load-date range, slots 133 and 134. Setting only the to date adds just the '<='
			// clause and sets slot 133 to 1.
			if ( ! (DateTime.MinValue==AV209Jsonsparepartssalesdetailwwds_79_tfspsdcargafecha) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] >= @AV209Jsonsparepartssalesdetailwwds_79_tfspsdcargafecha)");
			}
			else
			{
				GXv_int48[133] = 1;
			}
			if ( ! (DateTime.MinValue==AV210Jsonsparepartssalesdetailwwds_80_tfspsdcargafecha_to) )
			{
				AddWhere(sWhereString, "([SPSDCargaFecha] <= @AV210Jsonsparepartssalesdetailwwds_80_tfspsdcargafecha_to)");
			}
			else
			{
				GXv_int48[134] = 1;
			}
			// Load time is the last pattern/selection pair, slots 135 and 136, the final indices
			// of the 137-entry array.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV212Jsonsparepartssalesdetailwwds_82_tfspsdcargahora_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV211Jsonsparepartssalesdetailwwds_81_tfspsdcargahora)) )
			{
				AddWhere(sWhereString, "([SPSDCargaHora] like @lV211Jsonsparepartssalesdetailwwds_81_tfspsdcargahora)");
			}
			else
			{
				GXv_int48[135] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Jsonsparepartssalesdetailwwds_82_tfspsdcargahora_sel)) )
			{
				AddWhere(sWhereString, "([SPSDCargaHora] = @AV212Jsonsparepartssalesdetailwwds_82_tfspsdcargahora_sel)");
			}
			else
			{
				GXv_int48[136] = 1;
			}
			// Appended only after every test has run, so the conditions follow the FROM clause.
			// When no condition was added the builder is empty, and the command remains a plain
			// SELECT of the whole table.
			scmdbuf = scmdbuf + sWhereString;
			// ORDER BY has to follow the conditions to form valid SQL. Rows are sorted by part
			// code alone, so rows that share a code come back in an order the database chooses.
			scmdbuf = scmdbuf + " ORDER BY [SPSDCodigo_Repuesto]";
			// Element 0 is the finished command text. Its conditions appear in slot order, because
			// each test adds its clause in the order the flags are numbered.
			GXv_Object49[0] = scmdbuf;
			// The flag array is placed unchanged. A slot is 0 exactly when its clause appears in
			// the text, so the text and the flags must be read together.
			GXv_Object49[1] = GXv_int48;
			// A new builder and new arrays are created on every call, so separate calls share
			// nothing through these locals.
			return GXv_Object49 ;
		}
	}

}
