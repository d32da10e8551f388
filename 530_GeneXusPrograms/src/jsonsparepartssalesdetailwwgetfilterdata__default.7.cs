/*
 * Builds the SQL text and a matching array of flags for one query over the
 * JsonSparePartsSalesDetail table, using a large set of filter arguments. The single method starts
 * from a fixed SELECT of thirteen columns and then walks 137 condition blocks in a fixed order.
 * First come three groups of dynamic filters, each with a selector string, an operator code and
 * one value per field. Then come per-column filters, each with a like text, an exact selection or
 * a from/to range. Each block either passes a predicate that names a placeholder to the base-class
 * AddWhere, which writes into one shared StringBuilder, or sets its own slot in a short array to
 * 1. The finished text, with an ORDER BY appended, goes back in a two-element object array
 * together with those flags.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class jsonsparepartssalesdetailwwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Produces a cursor definition from argument values alone: nothing is read or executed
		/// here, and no argument value is written into the SQL, only placeholder names. The AV
		/// arguments come in four runs. Dynamic group 1 has a selector, an operator and sixteen
		/// field values. Groups 2 and 3 have the same shape plus a leading enabled flag. The tf
		/// column filters come last. Throughout, a blank string, the number 0 and DateTime.MinValue
		/// all mean "not set", so no filter can test a field for exactly 0 or for the minimum date.
		/// </summary>
		protected Object[] conditional_P009X8( IGxContext context ,
		                                       string AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1 ,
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
			// Receives every predicate the blocks below accept. It starts empty and only AddWhere
			// writes into it, so when no filter argument is set it is still empty when it is
			// appended to the command at the end.
			System.Text.StringBuilder whereClause = new System.Text.StringBuilder();
			// Holds the statement as it grows: first the SELECT, then the accumulated where text,
			// then the ORDER BY. Slot 0 of the result gets the finished value.
			string sqlCommand;
			// Has one slot per condition block, 137 in all, in block order: 0-36 for dynamic group
			// 1, 37-73 for group 2, 74-110 for group 3 and 111-136 for the column filters. A new
			// short array is all zero, so 0 means the predicate was added and 1 means it was
			// skipped. Inserting or removing a block requires resizing the array and renumbering
			// every later index.
			short[] unusedConditions = new short[137];
			// Fixed at two slots: the SQL string goes in slot 0 and the flag array in slot 1. The
			// order is set at the end of the method.
			Object[] cursorDefinition = new Object[2];
			// The column order here is the order of values in every returned row, so any code that
			// reads rows by position depends on it. The statement has no WHERE keyword of its own;
			// everything after the table name comes from the builder.
			sqlCommand = "SELECT [SPSDDescripcion_Repuesto], [SPSDCargaHora], [SPSDCargaFecha], [SPSDvtaProcesoFechaEnvio], [SPSDvtaFechaFacturacion], [SPSDHomologado], [SPSDCodigo_Repuesto], [SPSDvtaTipoDocumento], [SPSvtaSucursalId], [SPSRecordId], [SPSDRecordId], [VELRANEXGrupoID], [tbCountry] FROM [JsonSparePartsSalesDetail]";
			// Group 1 has no enabled flag, so its 37 conditions are evaluated on every call. A
			// block fires only if the selector matches its field name exactly, the operator
			// matches, and the value is set. A string that is empty or holds only trailing spaces
			// after RTrim counts as unset, so the block flags itself instead.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV133Jsonsparepartssalesdetailwwds_3_tbcountry1)) ) )
			{
				// For text fields, operator 0 adds a plain like against the bound value. That
				// value carries whatever wildcards it has, and without any it behaves as a match
				// on the whole value. The placeholder is named @lV..., not after the AV argument,
				// so the value bound to it is whatever the executing code supplies under that
				// name.
				AddWhere(whereClause, "([tbCountry] like @lV133Jsonsparepartssalesdetailwwds_3_tbcountry1)");
			}
			else
			{
				// Slot 0 becomes 1 for any of three reasons: another field was selected, another
				// operator was chosen, or the country value was blank. The flag does not record
				// which of these applied.
				unusedConditions[0] = 1;
			}
			// Same selector and value test as the block above, but for operator 1. An operator
			// holds one value, so at most one of the pair can add a predicate. Example: selector
			// TBCOUNTRY, operator 1, country set. Block 0 flags 1, this block adds the
			// leading-wildcard like, and slot 1 stays 0.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV133Jsonsparepartssalesdetailwwds_3_tbcountry1)) ) )
			{
				// T-SQL joins '%' in front of the bound value with +, so any text may come before
				// it in the column. The same @lV placeholder as the operator 0 form is reused, so
				// one bound value serves whichever of the two forms fires.
				AddWhere(whereClause, "([tbCountry] like '%' + @lV133Jsonsparepartssalesdetailwwds_3_tbcountry1)");
			}
			else
			{
				// An operator of 2 or 3 on a text field matches neither block of the pair, so both
				// slots 0 and 1 end as 1 and the country is not filtered at all.
				unusedConditions[1] = 1;
			}
			// The selector text CCSGRUPOID filters the column [VELRANEXGrupoID]. The selector and
			// the column have different names, so a search for either one alone finds only half of
			// this mapping.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV134Jsonsparepartssalesdetailwwds_4_ccsgrupoid1)) ) )
			{
				AddWhere(whereClause, "([VELRANEXGrupoID] like @lV134Jsonsparepartssalesdetailwwds_4_ccsgrupoid1)");
			}
			else
			{
				// Any selector other than CCSGRUPOID leaves slot 2 at 1, even when the CCSGRUPOID
				// value argument holds text. Values of fields that were not selected are never
				// read into the SQL.
				unusedConditions[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV134Jsonsparepartssalesdetailwwds_4_ccsgrupoid1)) ) )
			{
				// This is the leading-wildcard form for the same group column, under the same
				// placeholder as the block above. It is picked only when operator 1 is set.
				AddWhere(whereClause, "([VELRANEXGrupoID] like '%' + @lV134Jsonsparepartssalesdetailwwds_4_ccsgrupoid1)");
			}
			else
			{
				unusedConditions[3] = 1;
			}
			// SPSDRECORDID and SPSRECORDID, checked next, differ by one letter. They map to the
			// separate columns [SPSDRecordId] and [SPSRecordId] and to separate arguments (AV135
			// and AV136), so an edit to one pair must not be copied onto the other by mistake.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDRECORDID") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV135Jsonsparepartssalesdetailwwds_5_spsdrecordid1)) ) )
			{
				AddWhere(whereClause, "([SPSDRecordId] like @lV135Jsonsparepartssalesdetailwwds_5_spsdrecordid1)");
			}
			else
			{
				unusedConditions[4] = 1;
			}
			// Operator 1 gives the suffix-style like on [SPSDRecordId]; a blank detail id flags
			// slot 5 even with the right selector and operator.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDRECORDID") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV135Jsonsparepartssalesdetailwwds_5_spsdrecordid1)) ) )
			{
				AddWhere(whereClause, "([SPSDRecordId] like '%' + @lV135Jsonsparepartssalesdetailwwds_5_spsdrecordid1)");
			}
			else
			{
				unusedConditions[5] = 1;
			}
			// The record id here is matched on [SPSRecordId] through the AV136 argument. Its
			// blocks take slots 6 and 7 and follow the same 0 and 1 operator scheme as the other
			// text fields.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSRECORDID") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV136Jsonsparepartssalesdetailwwds_6_spsrecordid1)) ) )
			{
				AddWhere(whereClause, "([SPSRecordId] like @lV136Jsonsparepartssalesdetailwwds_6_spsrecordid1)");
			}
			else
			{
				unusedConditions[6] = 1;
			}
			// A selector of SPSRECORDID with operator 1 adds this predicate. If the selector is
			// set but the value is blank, slots 6 and 7 both become 1.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSRECORDID") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV136Jsonsparepartssalesdetailwwds_6_spsrecordid1)) ) )
			{
				AddWhere(whereClause, "([SPSRecordId] like '%' + @lV136Jsonsparepartssalesdetailwwds_6_spsrecordid1)");
			}
			else
			{
				unusedConditions[7] = 1;
			}
			// Numeric fields use their own operator codes: 0 is less-than, 1 is equals and 2 is
			// greater-than. The value 0 means unset, so a user cannot filter SPSvtaSucursalId for
			// exactly 0 or for "less than 0" through this group.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1) ) )
			{
				// Unlike the like blocks, the placeholder carries the AV argument's own name. The
				// comparison is numeric, with no pattern involved.
				AddWhere(whereClause, "([SPSvtaSucursalId] < @AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1)");
			}
			else
			{
				unusedConditions[8] = 1;
			}
			// Example: selector SPSVTASUCURSALID, operator 2, value 15. This block and the one
			// above flag slots 8 and 9, the next block adds "[SPSvtaSucursalId] > @AV137...", and
			// slot 10 stays 0.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1) ) )
			{
				// Equality on the numeric column is exact. Unlike the text fields there is no
				// partial match, so the whole value must be supplied.
				AddWhere(whereClause, "([SPSvtaSucursalId] = @AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1)");
			}
			else
			{
				unusedConditions[9] = 1;
			}
			// Operator 3 is valid for dates but matches none of the three numeric blocks. Under
			// it, slots 8, 9 and 10 all become 1 and the field is left unfiltered, with nothing
			// reported to the caller.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSVTASUCURSALID") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1) ) )
			{
				AddWhere(whereClause, "([SPSvtaSucursalId] > @AV137Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1)");
			}
			else
			{
				unusedConditions[10] = 1;
			}
			// The document type is a text field again, so only operators 0 and 1 act; its blocks
			// take slots 11 and 12.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTATIPODOCUMENTO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV138Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1)) ) )
			{
				AddWhere(whereClause, "([SPSDvtaTipoDocumento] like @lV138Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1)");
			}
			else
			{
				unusedConditions[11] = 1;
			}
			// The leading-wildcard form, as for every other text column in this group, binds the
			// same @lV placeholder as the operator 0 block just above.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTATIPODOCUMENTO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV138Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1)) ) )
			{
				AddWhere(whereClause, "([SPSDvtaTipoDocumento] like '%' + @lV138Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1)");
			}
			else
			{
				unusedConditions[12] = 1;
			}
			// The part code and the part description, checked next, each form a pair in slots
			// 13-14 and 15-16. The selector strings contain underscores exactly as written, so a
			// selector without the underscore never matches.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCODIGO_REPUESTO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV139Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1)) ) )
			{
				AddWhere(whereClause, "([SPSDCodigo_Repuesto] like @lV139Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1)");
			}
			else
			{
				unusedConditions[13] = 1;
			}
			// Operator 1 on the code column adds a like with a leading wildcard. A code that is
			// blank after RTrim leaves both slots 13 and 14 at 1.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCODIGO_REPUESTO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV139Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1)) ) )
			{
				AddWhere(whereClause, "([SPSDCodigo_Repuesto] like '%' + @lV139Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1)");
			}
			else
			{
				unusedConditions[14] = 1;
			}
			// The description is the same column the result is sorted on at the end, but filtering
			// on it has no effect on that ordering.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDDESCRIPCION_REPUESTO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV140Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1)) ) )
			{
				AddWhere(whereClause, "([SPSDDescripcion_Repuesto] like @lV140Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1)");
			}
			else
			{
				unusedConditions[15] = 1;
			}
			// Operator 1 on the description takes slot 16. It is the last of the group 1 text
			// pairs before the homologado block.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDDESCRIPCION_REPUESTO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV140Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1)) ) )
			{
				AddWhere(whereClause, "([SPSDDescripcion_Repuesto] like '%' + @lV140Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1)");
			}
			else
			{
				unusedConditions[16] = 1;
			}
			// SPSDHomologado is a short that uses the same less/equal/greater codes as the numeric
			// field above, in slots 17-19. Because 0 means unset, "equals 0" cannot be asked, and
			// "less than 0" never reaches the SQL.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDHOMOLOGADO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1) ) )
			{
				// Example: operator 0 with value 3 adds "[SPSDHomologado] < @AV141...". Slot 17
				// stays 0 and slots 18 and 19 become 1.
				AddWhere(whereClause, "([SPSDHomologado] < @AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1)");
			}
			else
			{
				unusedConditions[17] = 1;
			}
			// Equality on the homologado value needs a nonzero value; with 0 the whole three-block
			// set flags itself.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDHOMOLOGADO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1) ) )
			{
				AddWhere(whereClause, "([SPSDHomologado] = @AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1)");
			}
			else
			{
				unusedConditions[18] = 1;
			}
			// Operator 2 adds the greater-than form. Operator 3 again matches none of the three
			// blocks, leaving slots 17-19 all at 1.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDHOMOLOGADO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1) ) )
			{
				AddWhere(whereClause, "([SPSDHomologado] > @AV141Jsonsparepartssalesdetailwwds_11_spsdhomologado1)");
			}
			else
			{
				unusedConditions[19] = 1;
			}
			// Date fields accept four operator codes: 0 is before, 1 is on, 2 is after, and 3 is a
			// range built from two arguments. DateTime.MinValue is the unset marker, so a default
			// DateTime argument disables the block.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1) ) )
			{
				// The column is compared against the bound DateTime as passed. No truncation to a
				// date part happens here, so a value with a time part compares with that time
				// included.
				AddWhere(whereClause, "([SPSDvtaFechaFacturacion] < @AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1)");
			}
			else
			{
				unusedConditions[20] = 1;
			}
			// Equality on a date column matches only rows whose stored value equals the bound
			// value exactly, including any time part.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1) ) )
			{
				AddWhere(whereClause, "([SPSDvtaFechaFacturacion] = @AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1)");
			}
			else
			{
				unusedConditions[21] = 1;
			}
			// Operator 2 is strictly greater; a row equal to the bound value is excluded, unlike
			// the >= used by the range form below.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1) ) )
			{
				AddWhere(whereClause, "([SPSDvtaFechaFacturacion] > @AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1)");
			}
			else
			{
				unusedConditions[22] = 1;
			}
			// Operator 3 splits into two independent blocks. This one adds the lower bound from
			// the from-value in slot 23, and the next adds the upper bound from the _to value in
			// slot 24. With only the from-value set, slot 23 stays 0 and slot 24 becomes 1, which
			// gives a range open at the top.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1) ) )
			{
				// The bound is inclusive, so a row equal to the from-value is kept.
				AddWhere(whereClause, "([SPSDvtaFechaFacturacion] >= @AV142Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1)");
			}
			else
			{
				unusedConditions[23] = 1;
			}
			// The _to argument is read only under operator 3. Under operators 0-2 it has no effect
			// even if set, and under operator 3 it is checked against DateTime.MinValue on its
			// own, without looking at the from-value.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV143Jsonsparepartssalesdetailwwds_13_spsdvtafechafacturacion_to1) ) )
			{
				// An inclusive upper bound. If both ends are set, two separate predicates reach
				// AddWhere, one per placeholder.
				AddWhere(whereClause, "([SPSDvtaFechaFacturacion] <= @AV143Jsonsparepartssalesdetailwwds_13_spsdvtafechafacturacion_to1)");
			}
			else
			{
				unusedConditions[24] = 1;
			}
			// The five blocks for [SPSDvtaProcesoFechaEnvio] take slots 25-29 and copy the
			// invoice-date scheme: operators 0-2 use AV144, and operator 3 adds AV145 as the upper
			// end.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1) ) )
			{
				AddWhere(whereClause, "([SPSDvtaProcesoFechaEnvio] < @AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1)");
			}
			else
			{
				unusedConditions[25] = 1;
			}
			// The equality form again compares the full DateTime value, so matching a whole day
			// depends on how values are stored and bound.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1) ) )
			{
				AddWhere(whereClause, "([SPSDvtaProcesoFechaEnvio] = @AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1)");
			}
			else
			{
				unusedConditions[26] = 1;
			}
			// The strict greater-than form for the process date, in slot 27.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1) ) )
			{
				AddWhere(whereClause, "([SPSDvtaProcesoFechaEnvio] > @AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1)");
			}
			else
			{
				unusedConditions[27] = 1;
			}
			// Under operator 3, an unset from-value flags slot 28 while a set _to value can still
			// add slot 29's bound, giving a range open at the bottom.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1) ) )
			{
				AddWhere(whereClause, "([SPSDvtaProcesoFechaEnvio] >= @AV144Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1)");
			}
			else
			{
				unusedConditions[28] = 1;
			}
			// This upper bound depends only on AV145. Swapped ends are passed through exactly as
			// given, with no ordering check between from and to.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV145Jsonsparepartssalesdetailwwds_15_spsdvtaprocesofechaenvio_to1) ) )
			{
				AddWhere(whereClause, "([SPSDvtaProcesoFechaEnvio] <= @AV145Jsonsparepartssalesdetailwwds_15_spsdvtaprocesofechaenvio_to1)");
			}
			else
			{
				unusedConditions[29] = 1;
			}
			// The load date [SPSDCargaFecha] fills slots 30-34 with the same four-operator scheme.
			// Its time of day is held in the separate text column [SPSDCargaHora], handled after
			// this set.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1) ) )
			{
				AddWhere(whereClause, "([SPSDCargaFecha] < @AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1)");
			}
			else
			{
				unusedConditions[30] = 1;
			}
			// Example: operator 1 with a set load date adds only this equality. Slots 30, 32, 33
			// and 34 become 1 and slot 31 stays 0.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1) ) )
			{
				AddWhere(whereClause, "([SPSDCargaFecha] = @AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1)");
			}
			else
			{
				unusedConditions[31] = 1;
			}
			// The strict greater-than on the load date; it is slot 32.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1) ) )
			{
				AddWhere(whereClause, "([SPSDCargaFecha] > @AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1)");
			}
			else
			{
				unusedConditions[32] = 1;
			}
			// The range's lower bound uses the same AV146 argument that operators 0-2 use, so one
			// value serves as the single date or as the from-end.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1) ) )
			{
				AddWhere(whereClause, "([SPSDCargaFecha] >= @AV146Jsonsparepartssalesdetailwwds_16_spsdcargafecha1)");
			}
			else
			{
				unusedConditions[33] = 1;
			}
			// The range's upper end on the load date, taken from AV147, sets slot 34 when unset.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAFECHA") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV147Jsonsparepartssalesdetailwwds_17_spsdcargafecha_to1) ) )
			{
				AddWhere(whereClause, "([SPSDCargaFecha] <= @AV147Jsonsparepartssalesdetailwwds_17_spsdcargafecha_to1)");
			}
			else
			{
				unusedConditions[34] = 1;
			}
			// The load time is a string column, so it is matched with like rather than compared as
			// a time. Only operators 0 and 1 act on it, in slots 35 and 36, which close group 1.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAHORA") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV148Jsonsparepartssalesdetailwwds_18_spsdcargahora1)) ) )
			{
				AddWhere(whereClause, "([SPSDCargaHora] like @lV148Jsonsparepartssalesdetailwwds_18_spsdcargahora1)");
			}
			else
			{
				unusedConditions[35] = 1;
			}
			// The last block of group 1. From here the slot numbers continue at 37 for group 2
			// with no gap.
			if ( ( StringUtil.StrCmp(AV131Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1, "SPSDCARGAHORA") == 0 ) && ( AV132Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV148Jsonsparepartssalesdetailwwds_18_spsdcargahora1)) ) )
			{
				AddWhere(whereClause, "([SPSDCargaHora] like '%' + @lV148Jsonsparepartssalesdetailwwds_18_spsdcargahora1)");
			}
			else
			{
				unusedConditions[36] = 1;
			}
			// Group 2 repeats group 1's 37 blocks in slots 37-73, but every condition starts with
			// the enabled flag AV149. When that flag is false, every block short-circuits before
			// the selector is read, and all 37 slots become 1 whatever selector, operator and
			// values were passed.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV152Jsonsparepartssalesdetailwwds_22_tbcountry2)) ) )
			{
				// If groups 1 and 2 both select TBCOUNTRY, each adds its own predicate with its
				// own placeholder (@lV133 and @lV152). Nothing here merges or removes duplicate
				// conditions across groups.
				AddWhere(whereClause, "([tbCountry] like @lV152Jsonsparepartssalesdetailwwds_22_tbcountry2)");
			}
			else
			{
				// Slot 37 is group 2's counterpart of slot 0: add 37 to any group 1 slot to find
				// the same field and operator here.
				unusedConditions[37] = 1;
			}
			// The leading-wildcard country form for group 2 binds the group 2 placeholder, not
			// group 1's.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV152Jsonsparepartssalesdetailwwds_22_tbcountry2)) ) )
			{
				AddWhere(whereClause, "([tbCountry] like '%' + @lV152Jsonsparepartssalesdetailwwds_22_tbcountry2)");
			}
			else
			{
				unusedConditions[38] = 1;
			}
			// The CCSGRUPOID selector in group 2 also maps to [VELRANEXGrupoID], through the
			// argument AV153.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Jsonsparepartssalesdetailwwds_23_ccsgrupoid2)) ) )
			{
				AddWhere(whereClause, "([VELRANEXGrupoID] like @lV153Jsonsparepartssalesdetailwwds_23_ccsgrupoid2)");
			}
			else
			{
				unusedConditions[39] = 1;
			}
			// Operator 1 on the group column in group 2 takes slot 40, which is slot 3 plus 37.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV153Jsonsparepartssalesdetailwwds_23_ccsgrupoid2)) ) )
			{
				AddWhere(whereClause, "([VELRANEXGrupoID] like '%' + @lV153Jsonsparepartssalesdetailwwds_23_ccsgrupoid2)");
			}
			else
			{
				unusedConditions[40] = 1;
			}
			// The detail-record id in group 2 uses slots 41-42 and the AV154 argument.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDRECORDID") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Jsonsparepartssalesdetailwwds_24_spsdrecordid2)) ) )
			{
				AddWhere(whereClause, "([SPSDRecordId] like @lV154Jsonsparepartssalesdetailwwds_24_spsdrecordid2)");
			}
			else
			{
				unusedConditions[41] = 1;
			}
			// Suffix-style like on [SPSDRecordId] for group 2.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDRECORDID") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV154Jsonsparepartssalesdetailwwds_24_spsdrecordid2)) ) )
			{
				AddWhere(whereClause, "([SPSDRecordId] like '%' + @lV154Jsonsparepartssalesdetailwwds_24_spsdrecordid2)");
			}
			else
			{
				unusedConditions[42] = 1;
			}
			// The record id in group 2 uses slots 43-44 through AV155 and the column
			// [SPSRecordId].
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSRECORDID") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV155Jsonsparepartssalesdetailwwds_25_spsrecordid2)) ) )
			{
				AddWhere(whereClause, "([SPSRecordId] like @lV155Jsonsparepartssalesdetailwwds_25_spsrecordid2)");
			}
			else
			{
				unusedConditions[43] = 1;
			}
			// Operator 1 form of the record id for group 2; it is flagged when the enabled flag,
			// selector, operator or value fails.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSRECORDID") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV155Jsonsparepartssalesdetailwwds_25_spsrecordid2)) ) )
			{
				AddWhere(whereClause, "([SPSRecordId] like '%' + @lV155Jsonsparepartssalesdetailwwds_25_spsrecordid2)");
			}
			else
			{
				unusedConditions[44] = 1;
			}
			// Numeric codes 0, 1 and 2 for SPSvtaSucursalId in group 2 fill slots 45-47. As in
			// group 1, a value of 0 disables all three.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2) ) )
			{
				AddWhere(whereClause, "([SPSvtaSucursalId] < @AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2)");
			}
			else
			{
				unusedConditions[45] = 1;
			}
			// Example: enabled true, selector SPSVTASUCURSALID, operator 1, value 7. Slot 46 stays
			// 0 with "= @AV156...", and slots 45 and 47 become 1. With enabled false the same
			// inputs set all three to 1.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2) ) )
			{
				AddWhere(whereClause, "([SPSvtaSucursalId] = @AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2)");
			}
			else
			{
				unusedConditions[46] = 1;
			}
			// The greater-than form on the numeric field for group 2.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSVTASUCURSALID") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2) ) )
			{
				AddWhere(whereClause, "([SPSvtaSucursalId] > @AV156Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2)");
			}
			else
			{
				unusedConditions[47] = 1;
			}
			// The group 2 document-type pair is slots 48-49, bound through the @lV157 placeholder.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTATIPODOCUMENTO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2)) ) )
			{
				AddWhere(whereClause, "([SPSDvtaTipoDocumento] like @lV157Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2)");
			}
			else
			{
				unusedConditions[48] = 1;
			}
			// The leading-wildcard document-type form for group 2.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTATIPODOCUMENTO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV157Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2)) ) )
			{
				AddWhere(whereClause, "([SPSDvtaTipoDocumento] like '%' + @lV157Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2)");
			}
			else
			{
				unusedConditions[49] = 1;
			}
			// The part code in group 2 takes slots 50-51; the selector must carry the underscore
			// exactly as in group 1.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCODIGO_REPUESTO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV158Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2)) ) )
			{
				AddWhere(whereClause, "([SPSDCodigo_Repuesto] like @lV158Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2)");
			}
			else
			{
				unusedConditions[50] = 1;
			}
			// Operator 1 on the part code for group 2.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCODIGO_REPUESTO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV158Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2)) ) )
			{
				AddWhere(whereClause, "([SPSDCodigo_Repuesto] like '%' + @lV158Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2)");
			}
			else
			{
				unusedConditions[51] = 1;
			}
			// The part description in group 2 takes slots 52-53 and uses AV159.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDDESCRIPCION_REPUESTO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV159Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2)) ) )
			{
				AddWhere(whereClause, "([SPSDDescripcion_Repuesto] like @lV159Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2)");
			}
			else
			{
				unusedConditions[52] = 1;
			}
			// The suffix-style like on the description for group 2.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDDESCRIPCION_REPUESTO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV159Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2)) ) )
			{
				AddWhere(whereClause, "([SPSDDescripcion_Repuesto] like '%' + @lV159Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2)");
			}
			else
			{
				unusedConditions[53] = 1;
			}
			// Homologado in group 2 fills slots 54-56 through AV160, again with 0 as the unset
			// marker.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDHOMOLOGADO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2) ) )
			{
				AddWhere(whereClause, "([SPSDHomologado] < @AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2)");
			}
			else
			{
				unusedConditions[54] = 1;
			}
			// Equality on homologado for group 2 needs a nonzero value.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDHOMOLOGADO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2) ) )
			{
				AddWhere(whereClause, "([SPSDHomologado] = @AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2)");
			}
			else
			{
				unusedConditions[55] = 1;
			}
			// Greater-than on homologado for group 2; operator 3 leaves slots 54-56 all at 1.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDHOMOLOGADO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2) ) )
			{
				AddWhere(whereClause, "([SPSDHomologado] > @AV160Jsonsparepartssalesdetailwwds_30_spsdhomologado2)");
			}
			else
			{
				unusedConditions[56] = 1;
			}
			// The invoice date in group 2 takes slots 57-61: operators 0-2 use AV161, and operator
			// 3 splits into a lower bound from AV161 and an upper bound from AV162.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2) ) )
			{
				AddWhere(whereClause, "([SPSDvtaFechaFacturacion] < @AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2)");
			}
			else
			{
				unusedConditions[57] = 1;
			}
			// Exact-date equality for group 2.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2) ) )
			{
				AddWhere(whereClause, "([SPSDvtaFechaFacturacion] = @AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2)");
			}
			else
			{
				unusedConditions[58] = 1;
			}
			// Strict after-date form for group 2.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2) ) )
			{
				AddWhere(whereClause, "([SPSDvtaFechaFacturacion] > @AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2)");
			}
			else
			{
				unusedConditions[59] = 1;
			}
			// The inclusive lower end of the group 2 invoice range; it is evaluated separately
			// from the upper end in the next block.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2) ) )
			{
				AddWhere(whereClause, "([SPSDvtaFechaFacturacion] >= @AV161Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2)");
			}
			else
			{
				unusedConditions[60] = 1;
			}
			// The upper end reads AV162 only. Under operators 0-2 a set AV162 is ignored and slot
			// 61 becomes 1.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV162Jsonsparepartssalesdetailwwds_32_spsdvtafechafacturacion_to2) ) )
			{
				AddWhere(whereClause, "([SPSDvtaFechaFacturacion] <= @AV162Jsonsparepartssalesdetailwwds_32_spsdvtafechafacturacion_to2)");
			}
			else
			{
				unusedConditions[61] = 1;
			}
			// The process date in group 2 takes slots 62-66, with AV163 as the single or from
			// value and AV164 as the _to value.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2) ) )
			{
				AddWhere(whereClause, "([SPSDvtaProcesoFechaEnvio] < @AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2)");
			}
			else
			{
				unusedConditions[62] = 1;
			}
			// Equality on the process date for group 2.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2) ) )
			{
				AddWhere(whereClause, "([SPSDvtaProcesoFechaEnvio] = @AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2)");
			}
			else
			{
				unusedConditions[63] = 1;
			}
			// Greater-than on the process date for group 2.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2) ) )
			{
				AddWhere(whereClause, "([SPSDvtaProcesoFechaEnvio] > @AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2)");
			}
			else
			{
				unusedConditions[64] = 1;
			}
			// The lower range bound on the process date for group 2.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2) ) )
			{
				AddWhere(whereClause, "([SPSDvtaProcesoFechaEnvio] >= @AV163Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2)");
			}
			else
			{
				unusedConditions[65] = 1;
			}
			// The upper range bound on the process date for group 2. With both ends unset under
			// operator 3, slots 65 and 66 both become 1 and the date is unfiltered.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV164Jsonsparepartssalesdetailwwds_34_spsdvtaprocesofechaenvio_to2) ) )
			{
				AddWhere(whereClause, "([SPSDvtaProcesoFechaEnvio] <= @AV164Jsonsparepartssalesdetailwwds_34_spsdvtaprocesofechaenvio_to2)");
			}
			else
			{
				unusedConditions[66] = 1;
			}
			// The load date in group 2 takes slots 67-71 through AV165 and AV166.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2) ) )
			{
				AddWhere(whereClause, "([SPSDCargaFecha] < @AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2)");
			}
			else
			{
				unusedConditions[67] = 1;
			}
			// Load-date equality for group 2.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2) ) )
			{
				AddWhere(whereClause, "([SPSDCargaFecha] = @AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2)");
			}
			else
			{
				unusedConditions[68] = 1;
			}
			// Load-date greater-than for group 2.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2) ) )
			{
				AddWhere(whereClause, "([SPSDCargaFecha] > @AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2)");
			}
			else
			{
				unusedConditions[69] = 1;
			}
			// The inclusive lower end of the load-date range for group 2.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2) ) )
			{
				AddWhere(whereClause, "([SPSDCargaFecha] >= @AV165Jsonsparepartssalesdetailwwds_35_spsdcargafecha2)");
			}
			else
			{
				unusedConditions[70] = 1;
			}
			// The inclusive upper end of the load-date range for group 2.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAFECHA") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV166Jsonsparepartssalesdetailwwds_36_spsdcargafecha_to2) ) )
			{
				AddWhere(whereClause, "([SPSDCargaFecha] <= @AV166Jsonsparepartssalesdetailwwds_36_spsdcargafecha_to2)");
			}
			else
			{
				unusedConditions[71] = 1;
			}
			// The load time in group 2 is again matched as text, in slots 72-73, which close group
			// 2.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAHORA") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Jsonsparepartssalesdetailwwds_37_spsdcargahora2)) ) )
			{
				AddWhere(whereClause, "([SPSDCargaHora] like @lV167Jsonsparepartssalesdetailwwds_37_spsdcargahora2)");
			}
			else
			{
				unusedConditions[72] = 1;
			}
			// The last group 2 block. Group 3 begins at slot 74.
			if ( AV149Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV150Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2, "SPSDCARGAHORA") == 0 ) && ( AV151Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV167Jsonsparepartssalesdetailwwds_37_spsdcargahora2)) ) )
			{
				AddWhere(whereClause, "([SPSDCargaHora] like '%' + @lV167Jsonsparepartssalesdetailwwds_37_spsdcargahora2)");
			}
			else
			{
				unusedConditions[73] = 1;
			}
			// Group 3 mirrors group 2 in slots 74-110 and is gated by its own flag, AV168, which
			// is checked on its own. Group 3 can be enabled while group 2 is disabled, and its
			// blocks are then added even though group 2 contributes nothing.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV171Jsonsparepartssalesdetailwwds_41_tbcountry3)) ) )
			{
				// Example: enabled3 true, selector TBCOUNTRY, operator 0, country set. This adds
				// "[tbCountry] like @lV171..." and slot 74 stays 0, whatever group 2 did with the
				// same column.
				AddWhere(whereClause, "([tbCountry] like @lV171Jsonsparepartssalesdetailwwds_41_tbcountry3)");
			}
			else
			{
				unusedConditions[74] = 1;
			}
			// Operator 1 country form for group 3 in slot 75, which is slot 1 plus 74.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV171Jsonsparepartssalesdetailwwds_41_tbcountry3)) ) )
			{
				AddWhere(whereClause, "([tbCountry] like '%' + @lV171Jsonsparepartssalesdetailwwds_41_tbcountry3)");
			}
			else
			{
				unusedConditions[75] = 1;
			}
			// CCSGRUPOID in group 3 again targets [VELRANEXGrupoID], here through AV172.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Jsonsparepartssalesdetailwwds_42_ccsgrupoid3)) ) )
			{
				AddWhere(whereClause, "([VELRANEXGrupoID] like @lV172Jsonsparepartssalesdetailwwds_42_ccsgrupoid3)");
			}
			else
			{
				unusedConditions[76] = 1;
			}
			// The leading-wildcard group column form for group 3.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Jsonsparepartssalesdetailwwds_42_ccsgrupoid3)) ) )
			{
				AddWhere(whereClause, "([VELRANEXGrupoID] like '%' + @lV172Jsonsparepartssalesdetailwwds_42_ccsgrupoid3)");
			}
			else
			{
				unusedConditions[77] = 1;
			}
			// The detail-record id in group 3 uses slots 78-79 and AV173.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDRECORDID") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Jsonsparepartssalesdetailwwds_43_spsdrecordid3)) ) )
			{
				AddWhere(whereClause, "([SPSDRecordId] like @lV173Jsonsparepartssalesdetailwwds_43_spsdrecordid3)");
			}
			else
			{
				unusedConditions[78] = 1;
			}
			// Suffix-style like on the detail id for group 3.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDRECORDID") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Jsonsparepartssalesdetailwwds_43_spsdrecordid3)) ) )
			{
				AddWhere(whereClause, "([SPSDRecordId] like '%' + @lV173Jsonsparepartssalesdetailwwds_43_spsdrecordid3)");
			}
			else
			{
				unusedConditions[79] = 1;
			}
			// The record id in group 3 uses slots 80-81 and AV174.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSRECORDID") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Jsonsparepartssalesdetailwwds_44_spsrecordid3)) ) )
			{
				AddWhere(whereClause, "([SPSRecordId] like @lV174Jsonsparepartssalesdetailwwds_44_spsrecordid3)");
			}
			else
			{
				unusedConditions[80] = 1;
			}
			// Operator 1 on the record id for group 3.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSRECORDID") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Jsonsparepartssalesdetailwwds_44_spsrecordid3)) ) )
			{
				AddWhere(whereClause, "([SPSRecordId] like '%' + @lV174Jsonsparepartssalesdetailwwds_44_spsrecordid3)");
			}
			else
			{
				unusedConditions[81] = 1;
			}
			// Numeric comparisons on SPSvtaSucursalId in group 3 fill slots 82-84, with 0 as
			// unset.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3) ) )
			{
				AddWhere(whereClause, "([SPSvtaSucursalId] < @AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3)");
			}
			else
			{
				unusedConditions[82] = 1;
			}
			// Equality on the numeric field for group 3.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3) ) )
			{
				AddWhere(whereClause, "([SPSvtaSucursalId] = @AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3)");
			}
			else
			{
				unusedConditions[83] = 1;
			}
			// Greater-than on the numeric field for group 3.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSVTASUCURSALID") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3) ) )
			{
				AddWhere(whereClause, "([SPSvtaSucursalId] > @AV175Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3)");
			}
			else
			{
				unusedConditions[84] = 1;
			}
			// The document-type pair in group 3 is slots 85-86.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTATIPODOCUMENTO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV176Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3)) ) )
			{
				AddWhere(whereClause, "([SPSDvtaTipoDocumento] like @lV176Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3)");
			}
			else
			{
				unusedConditions[85] = 1;
			}
			// The leading-wildcard document-type form for group 3.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTATIPODOCUMENTO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV176Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3)) ) )
			{
				AddWhere(whereClause, "([SPSDvtaTipoDocumento] like '%' + @lV176Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3)");
			}
			else
			{
				unusedConditions[86] = 1;
			}
			// The part code pair in group 3 is slots 87-88.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCODIGO_REPUESTO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3)) ) )
			{
				AddWhere(whereClause, "([SPSDCodigo_Repuesto] like @lV177Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3)");
			}
			else
			{
				unusedConditions[87] = 1;
			}
			// Operator 1 part-code form for group 3.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCODIGO_REPUESTO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3)) ) )
			{
				AddWhere(whereClause, "([SPSDCodigo_Repuesto] like '%' + @lV177Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3)");
			}
			else
			{
				unusedConditions[88] = 1;
			}
			// The part description pair in group 3 is slots 89-90.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDDESCRIPCION_REPUESTO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV178Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3)) ) )
			{
				AddWhere(whereClause, "([SPSDDescripcion_Repuesto] like @lV178Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3)");
			}
			else
			{
				unusedConditions[89] = 1;
			}
			// The suffix-style description like for group 3.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDDESCRIPCION_REPUESTO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV178Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3)) ) )
			{
				AddWhere(whereClause, "([SPSDDescripcion_Repuesto] like '%' + @lV178Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3)");
			}
			else
			{
				unusedConditions[90] = 1;
			}
			// Homologado in group 3 fills slots 91-93 through AV179.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDHOMOLOGADO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3) ) )
			{
				AddWhere(whereClause, "([SPSDHomologado] < @AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3)");
			}
			else
			{
				unusedConditions[91] = 1;
			}
			// Equality on homologado for group 3.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDHOMOLOGADO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3) ) )
			{
				AddWhere(whereClause, "([SPSDHomologado] = @AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3)");
			}
			else
			{
				unusedConditions[92] = 1;
			}
			// Greater-than on homologado for group 3.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDHOMOLOGADO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3) ) )
			{
				AddWhere(whereClause, "([SPSDHomologado] > @AV179Jsonsparepartssalesdetailwwds_49_spsdhomologado3)");
			}
			else
			{
				unusedConditions[93] = 1;
			}
			// The invoice date in group 3 takes slots 94-98, using AV180 and the _to value AV181.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3) ) )
			{
				AddWhere(whereClause, "([SPSDvtaFechaFacturacion] < @AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3)");
			}
			else
			{
				unusedConditions[94] = 1;
			}
			// Exact invoice-date match for group 3.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3) ) )
			{
				AddWhere(whereClause, "([SPSDvtaFechaFacturacion] = @AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3)");
			}
			else
			{
				unusedConditions[95] = 1;
			}
			// After-date form for group 3.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3) ) )
			{
				AddWhere(whereClause, "([SPSDvtaFechaFacturacion] > @AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3)");
			}
			else
			{
				unusedConditions[96] = 1;
			}
			// The range lower end on the invoice date for group 3.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3) ) )
			{
				AddWhere(whereClause, "([SPSDvtaFechaFacturacion] >= @AV180Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3)");
			}
			else
			{
				unusedConditions[97] = 1;
			}
			// The range upper end on the invoice date for group 3, read only under operator 3.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAFECHAFACTURACION") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV181Jsonsparepartssalesdetailwwds_51_spsdvtafechafacturacion_to3) ) )
			{
				AddWhere(whereClause, "([SPSDvtaFechaFacturacion] <= @AV181Jsonsparepartssalesdetailwwds_51_spsdvtafechafacturacion_to3)");
			}
			else
			{
				unusedConditions[98] = 1;
			}
			// The process date in group 3 takes slots 99-103, using AV182 and AV183.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3) ) )
			{
				AddWhere(whereClause, "([SPSDvtaProcesoFechaEnvio] < @AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3)");
			}
			else
			{
				unusedConditions[99] = 1;
			}
			// Equality on the process date for group 3.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3) ) )
			{
				AddWhere(whereClause, "([SPSDvtaProcesoFechaEnvio] = @AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3)");
			}
			else
			{
				unusedConditions[100] = 1;
			}
			// Greater-than on the process date for group 3.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3) ) )
			{
				AddWhere(whereClause, "([SPSDvtaProcesoFechaEnvio] > @AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3)");
			}
			else
			{
				unusedConditions[101] = 1;
			}
			// The lower range end on the process date for group 3.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3) ) )
			{
				AddWhere(whereClause, "([SPSDvtaProcesoFechaEnvio] >= @AV182Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3)");
			}
			else
			{
				unusedConditions[102] = 1;
			}
			// The upper range end on the process date for group 3.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDVTAPROCESOFECHAENVIO") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV183Jsonsparepartssalesdetailwwds_53_spsdvtaprocesofechaenvio_to3) ) )
			{
				AddWhere(whereClause, "([SPSDvtaProcesoFechaEnvio] <= @AV183Jsonsparepartssalesdetailwwds_53_spsdvtaprocesofechaenvio_to3)");
			}
			else
			{
				unusedConditions[103] = 1;
			}
			// The load date in group 3 takes slots 104-108, using AV184 and AV185.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3) ) )
			{
				AddWhere(whereClause, "([SPSDCargaFecha] < @AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3)");
			}
			else
			{
				unusedConditions[104] = 1;
			}
			// Load-date equality for group 3.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3) ) )
			{
				AddWhere(whereClause, "([SPSDCargaFecha] = @AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3)");
			}
			else
			{
				unusedConditions[105] = 1;
			}
			// Load-date greater-than for group 3.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3) ) )
			{
				AddWhere(whereClause, "([SPSDCargaFecha] > @AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3)");
			}
			else
			{
				unusedConditions[106] = 1;
			}
			// The inclusive lower load-date bound for group 3.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3) ) )
			{
				AddWhere(whereClause, "([SPSDCargaFecha] >= @AV184Jsonsparepartssalesdetailwwds_54_spsdcargafecha3)");
			}
			else
			{
				unusedConditions[107] = 1;
			}
			// The inclusive upper load-date bound for group 3.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAFECHA") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV185Jsonsparepartssalesdetailwwds_55_spsdcargafecha_to3) ) )
			{
				AddWhere(whereClause, "([SPSDCargaFecha] <= @AV185Jsonsparepartssalesdetailwwds_55_spsdcargafecha_to3)");
			}
			else
			{
				unusedConditions[108] = 1;
			}
			// The load time in group 3 is matched as text in slots 109-110, the last
			// dynamic-filter blocks.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAHORA") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV186Jsonsparepartssalesdetailwwds_56_spsdcargahora3)) ) )
			{
				AddWhere(whereClause, "([SPSDCargaHora] like @lV186Jsonsparepartssalesdetailwwds_56_spsdcargahora3)");
			}
			else
			{
				unusedConditions[109] = 1;
			}
			// After this block the dynamic groups end. The column filters that follow apply with
			// no enabled flag and no selector.
			if ( AV168Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV169Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3, "SPSDCARGAHORA") == 0 ) && ( AV170Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV186Jsonsparepartssalesdetailwwds_56_spsdcargahora3)) ) )
			{
				AddWhere(whereClause, "([SPSDCargaHora] like '%' + @lV186Jsonsparepartssalesdetailwwds_56_spsdcargahora3)");
			}
			else
			{
				unusedConditions[110] = 1;
			}
			// The column filters fill slots 111-136. Each text column has a pair of blocks reading
			// two arguments: the like text is used only while the _sel value is blank, and a
			// non-blank _sel adds an exact equality instead. In the signature the _sel argument
			// comes before the like text in each pair, the reverse of their slot order.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV188Jsonsparepartssalesdetailwwds_58_tftbcountry_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV187Jsonsparepartssalesdetailwwds_57_tftbcountry)) ) )
			{
				// Like the dynamic blocks, the like text binds through an @lV placeholder, so the
				// pattern value comes from the executing code under that name.
				AddWhere(whereClause, "([tbCountry] like @lV187Jsonsparepartssalesdetailwwds_57_tftbcountry)");
			}
			else
			{
				// Slot 111 becomes 1 either because no like text was given or because an exact
				// selection takes priority over it.
				unusedConditions[111] = 1;
			}
			// Example: both _sel and the like text set. Slot 111 flags 1 and this block adds
			// "[tbCountry] = @AV188...", so slot 112 stays 0. With _sel blank and the like text
			// set, the outcome is reversed.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV188Jsonsparepartssalesdetailwwds_58_tftbcountry_sel)) )
			{
				// The exact selection binds the _sel argument under its own name. It is added on
				// top of any dynamic-group predicate on the same column.
				AddWhere(whereClause, "([tbCountry] = @AV188Jsonsparepartssalesdetailwwds_58_tftbcountry_sel)");
			}
			else
			{
				unusedConditions[112] = 1;
			}
			// The group column pair is slots 113-114; as in the dynamic groups, the CCSGRUPOID
			// naming leads to [VELRANEXGrupoID].
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV190Jsonsparepartssalesdetailwwds_60_tfccsgrupoid_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Jsonsparepartssalesdetailwwds_59_tfccsgrupoid)) ) )
			{
				AddWhere(whereClause, "([VELRANEXGrupoID] like @lV189Jsonsparepartssalesdetailwwds_59_tfccsgrupoid)");
			}
			else
			{
				unusedConditions[113] = 1;
			}
			// A non-blank group selection adds equality and suppresses the like text above.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Jsonsparepartssalesdetailwwds_60_tfccsgrupoid_sel)) )
			{
				AddWhere(whereClause, "([VELRANEXGrupoID] = @AV190Jsonsparepartssalesdetailwwds_60_tfccsgrupoid_sel)");
			}
			else
			{
				unusedConditions[114] = 1;
			}
			// The detail-record id pair is slots 115-116.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV192Jsonsparepartssalesdetailwwds_62_tfspsdrecordid_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Jsonsparepartssalesdetailwwds_61_tfspsdrecordid)) ) )
			{
				AddWhere(whereClause, "([SPSDRecordId] like @lV191Jsonsparepartssalesdetailwwds_61_tfspsdrecordid)");
			}
			else
			{
				unusedConditions[115] = 1;
			}
			// An exact detail-id selection; a _sel value of only trailing spaces counts as blank.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Jsonsparepartssalesdetailwwds_62_tfspsdrecordid_sel)) )
			{
				AddWhere(whereClause, "([SPSDRecordId] = @AV192Jsonsparepartssalesdetailwwds_62_tfspsdrecordid_sel)");
			}
			else
			{
				unusedConditions[116] = 1;
			}
			// The record id pair is slots 117-118.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV194Jsonsparepartssalesdetailwwds_64_tfspsrecordid_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Jsonsparepartssalesdetailwwds_63_tfspsrecordid)) ) )
			{
				AddWhere(whereClause, "([SPSRecordId] like @lV193Jsonsparepartssalesdetailwwds_63_tfspsrecordid)");
			}
			else
			{
				unusedConditions[117] = 1;
			}
			// An exact record-id selection, bound through AV194.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV194Jsonsparepartssalesdetailwwds_64_tfspsrecordid_sel)) )
			{
				AddWhere(whereClause, "([SPSRecordId] = @AV194Jsonsparepartssalesdetailwwds_64_tfspsrecordid_sel)");
			}
			else
			{
				unusedConditions[118] = 1;
			}
			// Numeric column ranges have no _sel. The from and to values are independent inclusive
			// bounds, each ignored at 0. Example: from 0 and to 50 gives only "<= @AV196...", so
			// slot 119 becomes 1 and slot 120 stays 0.
			if ( ! (0==AV195Jsonsparepartssalesdetailwwds_65_tfspsvtasucursalid) )
			{
				AddWhere(whereClause, "([SPSvtaSucursalId] >= @AV195Jsonsparepartssalesdetailwwds_65_tfspsvtasucursalid)");
			}
			else
			{
				unusedConditions[119] = 1;
			}
			// The upper bound is checked only against 0, not against the lower bound, so a from
			// above the to is passed through as given.
			if ( ! (0==AV196Jsonsparepartssalesdetailwwds_66_tfspsvtasucursalid_to) )
			{
				AddWhere(whereClause, "([SPSvtaSucursalId] <= @AV196Jsonsparepartssalesdetailwwds_66_tfspsvtasucursalid_to)");
			}
			else
			{
				unusedConditions[120] = 1;
			}
			// The document-type pair is slots 121-122.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV198Jsonsparepartssalesdetailwwds_68_tfspsdvtatipodocumento_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV197Jsonsparepartssalesdetailwwds_67_tfspsdvtatipodocumento)) ) )
			{
				AddWhere(whereClause, "([SPSDvtaTipoDocumento] like @lV197Jsonsparepartssalesdetailwwds_67_tfspsdvtatipodocumento)");
			}
			else
			{
				unusedConditions[121] = 1;
			}
			// An exact document-type selection takes priority over the like text.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV198Jsonsparepartssalesdetailwwds_68_tfspsdvtatipodocumento_sel)) )
			{
				AddWhere(whereClause, "([SPSDvtaTipoDocumento] = @AV198Jsonsparepartssalesdetailwwds_68_tfspsdvtatipodocumento_sel)");
			}
			else
			{
				unusedConditions[122] = 1;
			}
			// The part-code pair is slots 123-124.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV200Jsonsparepartssalesdetailwwds_70_tfspsdcodigo_repuesto_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV199Jsonsparepartssalesdetailwwds_69_tfspsdcodigo_repuesto)) ) )
			{
				AddWhere(whereClause, "([SPSDCodigo_Repuesto] like @lV199Jsonsparepartssalesdetailwwds_69_tfspsdcodigo_repuesto)");
			}
			else
			{
				unusedConditions[123] = 1;
			}
			// An exact part-code selection.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV200Jsonsparepartssalesdetailwwds_70_tfspsdcodigo_repuesto_sel)) )
			{
				AddWhere(whereClause, "([SPSDCodigo_Repuesto] = @AV200Jsonsparepartssalesdetailwwds_70_tfspsdcodigo_repuesto_sel)");
			}
			else
			{
				unusedConditions[124] = 1;
			}
			// The description pair is slots 125-126.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV202Jsonsparepartssalesdetailwwds_72_tfspsddescripcion_repuesto_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV201Jsonsparepartssalesdetailwwds_71_tfspsddescripcion_repuesto)) ) )
			{
				AddWhere(whereClause, "([SPSDDescripcion_Repuesto] like @lV201Jsonsparepartssalesdetailwwds_71_tfspsddescripcion_repuesto)");
			}
			else
			{
				unusedConditions[125] = 1;
			}
			// An exact description selection, bound through AV202.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV202Jsonsparepartssalesdetailwwds_72_tfspsddescripcion_repuesto_sel)) )
			{
				AddWhere(whereClause, "([SPSDDescripcion_Repuesto] = @AV202Jsonsparepartssalesdetailwwds_72_tfspsddescripcion_repuesto_sel)");
			}
			else
			{
				unusedConditions[126] = 1;
			}
			// The homologado column range is slots 127-128; as elsewhere, 0 in either end disables
			// that end only.
			if ( ! (0==AV203Jsonsparepartssalesdetailwwds_73_tfspsdhomologado) )
			{
				AddWhere(whereClause, "([SPSDHomologado] >= @AV203Jsonsparepartssalesdetailwwds_73_tfspsdhomologado)");
			}
			else
			{
				unusedConditions[127] = 1;
			}
			// The inclusive upper homologado bound.
			if ( ! (0==AV204Jsonsparepartssalesdetailwwds_74_tfspsdhomologado_to) )
			{
				AddWhere(whereClause, "([SPSDHomologado] <= @AV204Jsonsparepartssalesdetailwwds_74_tfspsdhomologado_to)");
			}
			else
			{
				unusedConditions[128] = 1;
			}
			// The three date column ranges fill slots 129-134, two per column. Each end is skipped
			// at DateTime.MinValue, and the ends do not depend on each other.
			if ( ! (DateTime.MinValue==AV205Jsonsparepartssalesdetailwwds_75_tfspsdvtafechafacturacion) )
			{
				AddWhere(whereClause, "([SPSDvtaFechaFacturacion] >= @AV205Jsonsparepartssalesdetailwwds_75_tfspsdvtafechafacturacion)");
			}
			else
			{
				unusedConditions[129] = 1;
			}
			// The upper bound on the invoice date.
			if ( ! (DateTime.MinValue==AV206Jsonsparepartssalesdetailwwds_76_tfspsdvtafechafacturacion_to) )
			{
				AddWhere(whereClause, "([SPSDvtaFechaFacturacion] <= @AV206Jsonsparepartssalesdetailwwds_76_tfspsdvtafechafacturacion_to)");
			}
			else
			{
				unusedConditions[130] = 1;
			}
			// The lower bound on the process date.
			if ( ! (DateTime.MinValue==AV207Jsonsparepartssalesdetailwwds_77_tfspsdvtaprocesofechaenvio) )
			{
				AddWhere(whereClause, "([SPSDvtaProcesoFechaEnvio] >= @AV207Jsonsparepartssalesdetailwwds_77_tfspsdvtaprocesofechaenvio)");
			}
			else
			{
				unusedConditions[131] = 1;
			}
			// The upper bound on the process date.
			if ( ! (DateTime.MinValue==AV208Jsonsparepartssalesdetailwwds_78_tfspsdvtaprocesofechaenvio_to) )
			{
				AddWhere(whereClause, "([SPSDvtaProcesoFechaEnvio] <= @AV208Jsonsparepartssalesdetailwwds_78_tfspsdvtaprocesofechaenvio_to)");
			}
			else
			{
				unusedConditions[132] = 1;
			}
			// The lower bound on the load date.
			if ( ! (DateTime.MinValue==AV209Jsonsparepartssalesdetailwwds_79_tfspsdcargafecha) )
			{
				AddWhere(whereClause, "([SPSDCargaFecha] >= @AV209Jsonsparepartssalesdetailwwds_79_tfspsdcargafecha)");
			}
			else
			{
				unusedConditions[133] = 1;
			}
			// The upper bound on the load date.
			if ( ! (DateTime.MinValue==AV210Jsonsparepartssalesdetailwwds_80_tfspsdcargafecha_to) )
			{
				AddWhere(whereClause, "([SPSDCargaFecha] <= @AV210Jsonsparepartssalesdetailwwds_80_tfspsdcargafecha_to)");
			}
			else
			{
				unusedConditions[134] = 1;
			}
			// The load-time pair is slots 135-136 and follows the same rule that _sel takes
			// priority.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV212Jsonsparepartssalesdetailwwds_82_tfspsdcargahora_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV211Jsonsparepartssalesdetailwwds_81_tfspsdcargahora)) ) )
			{
				AddWhere(whereClause, "([SPSDCargaHora] like @lV211Jsonsparepartssalesdetailwwds_81_tfspsdcargahora)");
			}
			else
			{
				unusedConditions[135] = 1;
			}
			// The final block; slot 136 is the last index of the 137-slot array.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV212Jsonsparepartssalesdetailwwds_82_tfspsdcargahora_sel)) )
			{
				AddWhere(whereClause, "([SPSDCargaHora] = @AV212Jsonsparepartssalesdetailwwds_82_tfspsdcargahora_sel)");
			}
			else
			{
				unusedConditions[136] = 1;
			}
			// Whatever AddWhere accumulated follows the table name directly. With no predicates
			// the builder is empty and the statement covers every row.
			sqlCommand += whereClause;
			// The sort is always on the description column, whatever filters were set. Rows with
			// equal descriptions come back in no defined order.
			sqlCommand += " ORDER BY [SPSDDescripcion_Repuesto]";
			cursorDefinition[0] = sqlCommand;
			// The flag array goes back together with the text, and its positions must stay in step
			// with the block order above.
			cursorDefinition[1] = unusedConditions;
			// Each call allocates a new result array; nothing is cached between calls.
			return cursorDefinition ;
		}

	}

}
