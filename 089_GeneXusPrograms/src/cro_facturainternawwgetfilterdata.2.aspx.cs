/*
 * Builds the SQL text for a filtered read of the CRO_FacturaInterna table and returns it with a
 * 60-entry skip array. The query returns the user, time, date, pareo, invoice, order and VELRANEX
 * columns. The single method first checks up to three dynamic filter slots, each of which picks a
 * column by a selector string and a comparison by an operator number. It then checks a fixed set
 * of per-column filters, each with a free-text value and an exact selected value. Every filter
 * that applies hands one predicate to a shared StringBuilder through AddWhere. Every parameterised
 * filter that does not apply marks its own position in the short array with 1.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Programs;

namespace GeneXus.Programs {
	public partial class cro_facturainternawwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Builds statement P009N5 without binding any values: the text only names @-placeholders,
		/// and the returned short array shows which of them the text leaves out. Dynamic slot 1
		/// takes ten values (selector, operator, six column values and a date range end), while
		/// slots 2 and 3 each add an enabled switch in front of the same ten. These are followed by
		/// text/select pairs for five columns, a pareo choice and a date range.
		/// </summary>
		protected Object[] conditional_P009N5(IGxContext context, string AV80Cro_facturainternawwds_1_dynamicfiltersselector1 ,
																		short AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 ,
																		string AV82Cro_facturainternawwds_3_fi_velranex1 ,
																		string AV83Cro_facturainternawwds_4_fi_norden1 ,
																		string AV84Cro_facturainternawwds_5_fi_nfactura1 ,
																		string AV85Cro_facturainternawwds_6_fi_usuario1 ,
																		short AV86Cro_facturainternawwds_7_fi_pareo1 ,
																		DateTime AV87Cro_facturainternawwds_8_fi_fecha1 ,
																		DateTime AV88Cro_facturainternawwds_9_fi_fecha_to1 ,
																		string AV89Cro_facturainternawwds_10_fi_hora1 ,
																		bool AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 ,
																		string AV91Cro_facturainternawwds_12_dynamicfiltersselector2 ,
																		short AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 ,
																		string AV93Cro_facturainternawwds_14_fi_velranex2 ,
																		string AV94Cro_facturainternawwds_15_fi_norden2 ,
																		string AV95Cro_facturainternawwds_16_fi_nfactura2 ,
																		string AV96Cro_facturainternawwds_17_fi_usuario2 ,
																		short AV97Cro_facturainternawwds_18_fi_pareo2 ,
																		DateTime AV98Cro_facturainternawwds_19_fi_fecha2 ,
																		DateTime AV99Cro_facturainternawwds_20_fi_fecha_to2 ,
																		string AV100Cro_facturainternawwds_21_fi_hora2 ,
																		bool AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 ,
																		string AV102Cro_facturainternawwds_23_dynamicfiltersselector3 ,
																		short AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 ,
																		string AV104Cro_facturainternawwds_25_fi_velranex3 ,
																		string AV105Cro_facturainternawwds_26_fi_norden3 ,
																		string AV106Cro_facturainternawwds_27_fi_nfactura3 ,
																		string AV107Cro_facturainternawwds_28_fi_usuario3 ,
																		short AV108Cro_facturainternawwds_29_fi_pareo3 ,
																		DateTime AV109Cro_facturainternawwds_30_fi_fecha3 ,
																		DateTime AV110Cro_facturainternawwds_31_fi_fecha_to3 ,
																		string AV111Cro_facturainternawwds_32_fi_hora3 ,
																		string AV113Cro_facturainternawwds_34_tffi_velranex_sel ,
																		string AV112Cro_facturainternawwds_33_tffi_velranex ,
																		string AV115Cro_facturainternawwds_36_tffi_norden_sel ,
																		string AV114Cro_facturainternawwds_35_tffi_norden ,
																		string AV117Cro_facturainternawwds_38_tffi_nfactura_sel ,
																		string AV116Cro_facturainternawwds_37_tffi_nfactura ,
																		string AV119Cro_facturainternawwds_40_tffi_usuario_sel ,
																		string AV118Cro_facturainternawwds_39_tffi_usuario ,
																		short AV120Cro_facturainternawwds_41_tffi_pareo_sel ,
																		DateTime AV121Cro_facturainternawwds_42_tffi_fecha ,
																		DateTime AV122Cro_facturainternawwds_43_tffi_fecha_to ,
																		string AV124Cro_facturainternawwds_45_tffi_hora_sel ,
																		string AV123Cro_facturainternawwds_44_tffi_hora ,
																		string A995FI_VELRANEX ,
																		string A996FI_NOrden ,
																		string A997FI_NFactura ,
																		string A998FI_Usuario ,
																		short A1001FI_Pareo ,
																		DateTime A999FI_Fecha ,
																		string A1000FI_Hora )
		{
			// Collects the predicates in the order the checks below run, so the final WHERE text
			// lists them slot 1, slot 2, slot 3, then the column filters.
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			String scmdbuf;
			short[] GXv_int11;
			// One entry per parameterised clause below, indexed 0 to 59 in source order. A new
			// short array starts all zero, so 0 means the clause was added and 1 means it was
			// skipped.
			GXv_int11 = new short [60] ;
			Object[] GXv_Object12;
			// Element 0 carries the SQL string and element 1 the skip array.
			GXv_Object12 = new Object [2] ;
			// The column order in this list fixes where each value sits in every returned row, so
			// reordering it changes what a row reader finds at each index.
			scmdbuf = "SELECT [FI_Usuario], [FI_Hora], [FI_Fecha], [FI_Pareo], [FI_NFactura], [FI_NOrden], "+"[FI_VELRANEX] FROM [CRO_FacturaInterna]";
			// Slot 1 has no enabled switch, so it is always examined. Text values are
			// right-trimmed before the length test, so a value of only spaces counts as empty and
			// adds nothing.
			if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_VELRANEX") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV82Cro_facturainternawwds_3_fi_velranex1)) > 0 ) )
			{
				// Operator 0 on a text column becomes a LIKE against the parameter exactly as
				// passed; any wildcards must already be in the value.
				AddWhere(sWhereString, "([FI_VELRANEX] like @lV82Cro_facturainternawwds_3_fi_velranex1)");
			}
			else
			{
				// Indexes 0 to 15 belong to slot 1: two for each text column, one for pareo, five
				// for the date and two for the hour.
				GXv_int11[0] = 1;
			}
			if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_VELRANEX") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV82Cro_facturainternawwds_3_fi_velranex1)) > 0 ) )
			{
				// Operator 1 puts a '%' in front of the parameter, so any text may precede the
				// typed value in the column.
				AddWhere(sWhereString, "([FI_VELRANEX] like '%' + @lV82Cro_facturainternawwds_3_fi_velranex1)");
			}
			else
			{
				GXv_int11[1] = 1;
			}
			// The same operator 0 / operator 1 pattern repeats for FI_NOrden, FI_NFactura,
			// FI_Usuario and FI_Hora, each reading its own value parameter.
			if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_NORDEN") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV83Cro_facturainternawwds_4_fi_norden1)) > 0 ) )
			{
				AddWhere(sWhereString, "([FI_NOrden] like @lV83Cro_facturainternawwds_4_fi_norden1)");
			}
			else
			{
				GXv_int11[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_NORDEN") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV83Cro_facturainternawwds_4_fi_norden1)) > 0 ) )
			{
				AddWhere(sWhereString, "([FI_NOrden] like '%' + @lV83Cro_facturainternawwds_4_fi_norden1)");
			}
			else
			{
				GXv_int11[3] = 1;
			}
			if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_NFACTURA") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV84Cro_facturainternawwds_5_fi_nfactura1)) > 0 ) )
			{
				AddWhere(sWhereString, "([FI_NFactura] like @lV84Cro_facturainternawwds_5_fi_nfactura1)");
			}
			else
			{
				GXv_int11[4] = 1;
			}
			if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_NFACTURA") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV84Cro_facturainternawwds_5_fi_nfactura1)) > 0 ) )
			{
				AddWhere(sWhereString, "([FI_NFactura] like '%' + @lV84Cro_facturainternawwds_5_fi_nfactura1)");
			}
			else
			{
				GXv_int11[5] = 1;
			}
			if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_USUARIO") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV85Cro_facturainternawwds_6_fi_usuario1)) > 0 ) )
			{
				AddWhere(sWhereString, "([FI_Usuario] like @lV85Cro_facturainternawwds_6_fi_usuario1)");
			}
			else
			{
				GXv_int11[6] = 1;
			}
			if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_USUARIO") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV85Cro_facturainternawwds_6_fi_usuario1)) > 0 ) )
			{
				AddWhere(sWhereString, "([FI_Usuario] like '%' + @lV85Cro_facturainternawwds_6_fi_usuario1)");
			}
			else
			{
				GXv_int11[7] = 1;
			}
			// Pareo ignores the operator entirely and filters by equality whenever the value is
			// non-zero; a pareo of 0 therefore cannot be searched for through a dynamic slot.
			if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_PAREO") == 0 ) && ( AV86Cro_facturainternawwds_7_fi_pareo1 != 0 ) )
			{
				// The short parameter is compared directly, with no LIKE and no trimming.
				AddWhere(sWhereString, "([FI_Pareo] = @AV86Cro_facturainternawwds_7_fi_pareo1)");
			}
			else
			{
				// Index 8 is the only pareo entry per slot, because pareo has a single possible
				// predicate.
				GXv_int11[8] = 1;
			}
			// A date equal to DateTime.MinValue means no date was given, and every date branch
			// skips on that value. Operator 0 keeps dates strictly before the given one.
			if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_FECHA") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV87Cro_facturainternawwds_8_fi_fecha1) )
			{
				AddWhere(sWhereString, "([FI_Fecha] < @AV87Cro_facturainternawwds_8_fi_fecha1)");
			}
			else
			{
				GXv_int11[9] = 1;
			}
			// Operator 1 keeps only rows whose FI_Fecha equals the given value exactly; because
			// the comparison is a plain '=', any time part on either side must match too.
			if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_FECHA") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV87Cro_facturainternawwds_8_fi_fecha1) )
			{
				AddWhere(sWhereString, "([FI_Fecha] = @AV87Cro_facturainternawwds_8_fi_fecha1)");
			}
			else
			{
				GXv_int11[10] = 1;
			}
			// Operator 2 keeps dates strictly after the given one.
			if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_FECHA") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV87Cro_facturainternawwds_8_fi_fecha1) )
			{
				AddWhere(sWhereString, "([FI_Fecha] > @AV87Cro_facturainternawwds_8_fi_fecha1)");
			}
			else
			{
				GXv_int11[11] = 1;
			}
			// Operator 3 is a range, and this branch is its lower bound. For example, with
			// operator 3, fecha1 set and fecha_to1 left at MinValue, only this '>=' predicate is
			// added: index 12 stays 0 while 9, 10, 11 and 13 become 1.
			if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_FECHA") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV87Cro_facturainternawwds_8_fi_fecha1) )
			{
				AddWhere(sWhereString, "([FI_Fecha] >= @AV87Cro_facturainternawwds_8_fi_fecha1)");
			}
			else
			{
				GXv_int11[12] = 1;
			}
			// This is the upper bound of the operator 3 range, tested independently of the lower
			// bound, so either end of the range may be left open.
			if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_FECHA") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV88Cro_facturainternawwds_9_fi_fecha_to1) )
			{
				// This branch reads the separate fecha_to parameter, not the start date, so the
				// two bounds use two placeholders.
				AddWhere(sWhereString, "([FI_Fecha] <= @AV88Cro_facturainternawwds_9_fi_fecha_to1)");
			}
			else
			{
				GXv_int11[13] = 1;
			}
			// The hour column is filtered as text with LIKE rather than as a time comparison, so
			// its matching follows the stored string form.
			if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_HORA") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV89Cro_facturainternawwds_10_fi_hora1)) > 0 ) )
			{
				AddWhere(sWhereString, "([FI_Hora] like @lV89Cro_facturainternawwds_10_fi_hora1)");
			}
			else
			{
				GXv_int11[14] = 1;
			}
			// With operator 1 and an hour of "30", the predicate is FI_Hora LIKE '%' + value,
			// which keeps any hour text ending in "30" if the value carries no wildcard of its
			// own.
			if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_HORA") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV89Cro_facturainternawwds_10_fi_hora1)) > 0 ) )
			{
				AddWhere(sWhereString, "([FI_Hora] like '%' + @lV89Cro_facturainternawwds_10_fi_hora1)");
			}
			else
			{
				GXv_int11[15] = 1;
			}
			// Slot 2 repeats slot 1's checks, but each condition also requires the enabled2
			// switch. If enabled2 is false, all sixteen entries 16 to 31 become 1 regardless of
			// the other slot 2 values.
			if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_VELRANEX") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV93Cro_facturainternawwds_14_fi_velranex2)) > 0 ) )
			{
				AddWhere(sWhereString, "([FI_VELRANEX] like @lV93Cro_facturainternawwds_14_fi_velranex2)");
			}
			else
			{
				// Slot 2 entries run from 16 to 31 and sit at the same offsets as slot 1's entries
				// plus 16.
				GXv_int11[16] = 1;
			}
			if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_VELRANEX") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV93Cro_facturainternawwds_14_fi_velranex2)) > 0 ) )
			{
				AddWhere(sWhereString, "([FI_VELRANEX] like '%' + @lV93Cro_facturainternawwds_14_fi_velranex2)");
			}
			else
			{
				GXv_int11[17] = 1;
			}
			if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_NORDEN") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV94Cro_facturainternawwds_15_fi_norden2)) > 0 ) )
			{
				AddWhere(sWhereString, "([FI_NOrden] like @lV94Cro_facturainternawwds_15_fi_norden2)");
			}
			else
			{
				GXv_int11[18] = 1;
			}
			if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_NORDEN") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV94Cro_facturainternawwds_15_fi_norden2)) > 0 ) )
			{
				AddWhere(sWhereString, "([FI_NOrden] like '%' + @lV94Cro_facturainternawwds_15_fi_norden2)");
			}
			else
			{
				GXv_int11[19] = 1;
			}
			if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_NFACTURA") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV95Cro_facturainternawwds_16_fi_nfactura2)) > 0 ) )
			{
				AddWhere(sWhereString, "([FI_NFactura] like @lV95Cro_facturainternawwds_16_fi_nfactura2)");
			}
			else
			{
				GXv_int11[20] = 1;
			}
			if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_NFACTURA") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV95Cro_facturainternawwds_16_fi_nfactura2)) > 0 ) )
			{
				AddWhere(sWhereString, "([FI_NFactura] like '%' + @lV95Cro_facturainternawwds_16_fi_nfactura2)");
			}
			else
			{
				GXv_int11[21] = 1;
			}
			if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_USUARIO") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV96Cro_facturainternawwds_17_fi_usuario2)) > 0 ) )
			{
				AddWhere(sWhereString, "([FI_Usuario] like @lV96Cro_facturainternawwds_17_fi_usuario2)");
			}
			else
			{
				GXv_int11[22] = 1;
			}
			if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_USUARIO") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV96Cro_facturainternawwds_17_fi_usuario2)) > 0 ) )
			{
				AddWhere(sWhereString, "([FI_Usuario] like '%' + @lV96Cro_facturainternawwds_17_fi_usuario2)");
			}
			else
			{
				GXv_int11[23] = 1;
			}
			// As in slot 1, slot 2 pareo filters only when the value is non-zero and does not look
			// at the slot 2 operator.
			if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_PAREO") == 0 ) && ( AV97Cro_facturainternawwds_18_fi_pareo2 != 0 ) )
			{
				AddWhere(sWhereString, "([FI_Pareo] = @AV97Cro_facturainternawwds_18_fi_pareo2)");
			}
			else
			{
				GXv_int11[24] = 1;
			}
			// Date operators in slot 2 mirror slot 1: 0 means before, 1 means equal, 2 means after
			// and 3 means the inclusive range.
			if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_FECHA") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV98Cro_facturainternawwds_19_fi_fecha2) )
			{
				AddWhere(sWhereString, "([FI_Fecha] < @AV98Cro_facturainternawwds_19_fi_fecha2)");
			}
			else
			{
				GXv_int11[25] = 1;
			}
			if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_FECHA") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV98Cro_facturainternawwds_19_fi_fecha2) )
			{
				AddWhere(sWhereString, "([FI_Fecha] = @AV98Cro_facturainternawwds_19_fi_fecha2)");
			}
			else
			{
				GXv_int11[26] = 1;
			}
			if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_FECHA") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV98Cro_facturainternawwds_19_fi_fecha2) )
			{
				AddWhere(sWhereString, "([FI_Fecha] > @AV98Cro_facturainternawwds_19_fi_fecha2)");
			}
			else
			{
				GXv_int11[27] = 1;
			}
			// If slot 2 and slot 1 both select FI_Fecha with ranges, both sets of predicates are
			// added, so a row must satisfy both ranges.
			if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_FECHA") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV98Cro_facturainternawwds_19_fi_fecha2) )
			{
				AddWhere(sWhereString, "([FI_Fecha] >= @AV98Cro_facturainternawwds_19_fi_fecha2)");
			}
			else
			{
				GXv_int11[28] = 1;
			}
			// Index 29 tracks the slot 2 range end on its own, separately from index 28 for the
			// start.
			if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_FECHA") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV99Cro_facturainternawwds_20_fi_fecha_to2) )
			{
				AddWhere(sWhereString, "([FI_Fecha] <= @AV99Cro_facturainternawwds_20_fi_fecha_to2)");
			}
			else
			{
				GXv_int11[29] = 1;
			}
			// The slot 2 hour filter uses the same LIKE rules as slot 1, with its value parameter
			// numbered 21.
			if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_HORA") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV100Cro_facturainternawwds_21_fi_hora2)) > 0 ) )
			{
				AddWhere(sWhereString, "([FI_Hora] like @lV100Cro_facturainternawwds_21_fi_hora2)");
			}
			else
			{
				GXv_int11[30] = 1;
			}
			if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_HORA") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV100Cro_facturainternawwds_21_fi_hora2)) > 0 ) )
			{
				AddWhere(sWhereString, "([FI_Hora] like '%' + @lV100Cro_facturainternawwds_21_fi_hora2)");
			}
			else
			{
				GXv_int11[31] = 1;
			}
			// Slot 3 is gated by enabled3 alone, not by enabled2, so slot 3 can add predicates
			// even when slot 2 is switched off.
			if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_VELRANEX") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV104Cro_facturainternawwds_25_fi_velranex3)) > 0 ) )
			{
				AddWhere(sWhereString, "([FI_VELRANEX] like @lV104Cro_facturainternawwds_25_fi_velranex3)");
			}
			else
			{
				// Slot 3 entries run from 32 to 47, again at slot 1's offsets plus 32.
				GXv_int11[32] = 1;
			}
			if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_VELRANEX") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV104Cro_facturainternawwds_25_fi_velranex3)) > 0 ) )
			{
				AddWhere(sWhereString, "([FI_VELRANEX] like '%' + @lV104Cro_facturainternawwds_25_fi_velranex3)");
			}
			else
			{
				GXv_int11[33] = 1;
			}
			if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_NORDEN") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV105Cro_facturainternawwds_26_fi_norden3)) > 0 ) )
			{
				AddWhere(sWhereString, "([FI_NOrden] like @lV105Cro_facturainternawwds_26_fi_norden3)");
			}
			else
			{
				GXv_int11[34] = 1;
			}
			if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_NORDEN") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV105Cro_facturainternawwds_26_fi_norden3)) > 0 ) )
			{
				AddWhere(sWhereString, "([FI_NOrden] like '%' + @lV105Cro_facturainternawwds_26_fi_norden3)");
			}
			else
			{
				GXv_int11[35] = 1;
			}
			if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_NFACTURA") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV106Cro_facturainternawwds_27_fi_nfactura3)) > 0 ) )
			{
				AddWhere(sWhereString, "([FI_NFactura] like @lV106Cro_facturainternawwds_27_fi_nfactura3)");
			}
			else
			{
				GXv_int11[36] = 1;
			}
			if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_NFACTURA") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV106Cro_facturainternawwds_27_fi_nfactura3)) > 0 ) )
			{
				AddWhere(sWhereString, "([FI_NFactura] like '%' + @lV106Cro_facturainternawwds_27_fi_nfactura3)");
			}
			else
			{
				GXv_int11[37] = 1;
			}
			if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_USUARIO") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV107Cro_facturainternawwds_28_fi_usuario3)) > 0 ) )
			{
				AddWhere(sWhereString, "([FI_Usuario] like @lV107Cro_facturainternawwds_28_fi_usuario3)");
			}
			else
			{
				GXv_int11[38] = 1;
			}
			if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_USUARIO") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV107Cro_facturainternawwds_28_fi_usuario3)) > 0 ) )
			{
				AddWhere(sWhereString, "([FI_Usuario] like '%' + @lV107Cro_facturainternawwds_28_fi_usuario3)");
			}
			else
			{
				GXv_int11[39] = 1;
			}
			// The slot 3 pareo filter follows the same non-zero rule and also ignores the slot 3
			// operator.
			if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_PAREO") == 0 ) && ( AV108Cro_facturainternawwds_29_fi_pareo3 != 0 ) )
			{
				AddWhere(sWhereString, "([FI_Pareo] = @AV108Cro_facturainternawwds_29_fi_pareo3)");
			}
			else
			{
				GXv_int11[40] = 1;
			}
			if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_FECHA") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV109Cro_facturainternawwds_30_fi_fecha3) )
			{
				AddWhere(sWhereString, "([FI_Fecha] < @AV109Cro_facturainternawwds_30_fi_fecha3)");
			}
			else
			{
				GXv_int11[41] = 1;
			}
			if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_FECHA") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV109Cro_facturainternawwds_30_fi_fecha3) )
			{
				AddWhere(sWhereString, "([FI_Fecha] = @AV109Cro_facturainternawwds_30_fi_fecha3)");
			}
			else
			{
				GXv_int11[42] = 1;
			}
			if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_FECHA") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV109Cro_facturainternawwds_30_fi_fecha3) )
			{
				AddWhere(sWhereString, "([FI_Fecha] > @AV109Cro_facturainternawwds_30_fi_fecha3)");
			}
			else
			{
				GXv_int11[43] = 1;
			}
			// The lower bound of the slot 3 date range is paired with index 44.
			if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_FECHA") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV109Cro_facturainternawwds_30_fi_fecha3) )
			{
				AddWhere(sWhereString, "([FI_Fecha] >= @AV109Cro_facturainternawwds_30_fi_fecha3)");
			}
			else
			{
				GXv_int11[44] = 1;
			}
			// The upper bound of the slot 3 range is paired with index 45; a MinValue end leaves
			// the range open above.
			if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_FECHA") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV110Cro_facturainternawwds_31_fi_fecha_to3) )
			{
				AddWhere(sWhereString, "([FI_Fecha] <= @AV110Cro_facturainternawwds_31_fi_fecha_to3)");
			}
			else
			{
				GXv_int11[45] = 1;
			}
			// The slot 3 hour filters close the dynamic part of the query.
			if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_HORA") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV111Cro_facturainternawwds_32_fi_hora3)) > 0 ) )
			{
				AddWhere(sWhereString, "([FI_Hora] like @lV111Cro_facturainternawwds_32_fi_hora3)");
			}
			else
			{
				GXv_int11[46] = 1;
			}
			// The last dynamic-slot entry is index 47; every column filter that follows uses
			// indexes 48 to 59.
			if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_HORA") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 1 ) && ( StringUtil.Len( StringUtil.RTrim( AV111Cro_facturainternawwds_32_fi_hora3)) > 0 ) )
			{
				AddWhere(sWhereString, "([FI_Hora] like '%' + @lV111Cro_facturainternawwds_32_fi_hora3)");
			}
			else
			{
				GXv_int11[47] = 1;
			}
			// The per-column filters always apply when filled, with no enabled switch. The
			// free-text LIKE is used only while the matching _sel value is blank, so a selected
			// value overrides typed text.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV113Cro_facturainternawwds_34_tffi_velranex_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV112Cro_facturainternawwds_33_tffi_velranex)) > 0 ) )
			{
				AddWhere(sWhereString, "([FI_VELRANEX] like @lV112Cro_facturainternawwds_33_tffi_velranex)");
			}
			else
			{
				GXv_int11[48] = 1;
			}
			// A non-blank selection compares with '=' rather than LIKE, so wildcard characters in
			// it are matched literally. Of each text/select pair, exactly one or neither predicate
			// is added, never both.
			if ( ! ( StringUtil.Len(StringUtil.RTrim( AV113Cro_facturainternawwds_34_tffi_velranex_sel)) == 0 ) )
			{
				AddWhere(sWhereString, "([FI_VELRANEX] = @AV113Cro_facturainternawwds_34_tffi_velranex_sel)");
			}
			else
			{
				GXv_int11[49] = 1;
			}
			// FI_NOrden follows the same text-then-selection rule, with entries 50 and 51.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV115Cro_facturainternawwds_36_tffi_norden_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV114Cro_facturainternawwds_35_tffi_norden)) > 0 ) )
			{
				AddWhere(sWhereString, "([FI_NOrden] like @lV114Cro_facturainternawwds_35_tffi_norden)");
			}
			else
			{
				GXv_int11[50] = 1;
			}
			if ( ! ( StringUtil.Len(StringUtil.RTrim( AV115Cro_facturainternawwds_36_tffi_norden_sel)) == 0 ) )
			{
				AddWhere(sWhereString, "([FI_NOrden] = @AV115Cro_facturainternawwds_36_tffi_norden_sel)");
			}
			else
			{
				GXv_int11[51] = 1;
			}
			// FI_NFactura uses entries 52 and 53 under the same rule.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV117Cro_facturainternawwds_38_tffi_nfactura_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV116Cro_facturainternawwds_37_tffi_nfactura)) > 0 ) )
			{
				AddWhere(sWhereString, "([FI_NFactura] like @lV116Cro_facturainternawwds_37_tffi_nfactura)");
			}
			else
			{
				GXv_int11[52] = 1;
			}
			if ( ! ( StringUtil.Len(StringUtil.RTrim( AV117Cro_facturainternawwds_38_tffi_nfactura_sel)) == 0 ) )
			{
				AddWhere(sWhereString, "([FI_NFactura] = @AV117Cro_facturainternawwds_38_tffi_nfactura_sel)");
			}
			else
			{
				GXv_int11[53] = 1;
			}
			// FI_Usuario uses entries 54 and 55 under the same rule.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV119Cro_facturainternawwds_40_tffi_usuario_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV118Cro_facturainternawwds_39_tffi_usuario)) > 0 ) )
			{
				AddWhere(sWhereString, "([FI_Usuario] like @lV118Cro_facturainternawwds_39_tffi_usuario)");
			}
			else
			{
				GXv_int11[54] = 1;
			}
			if ( ! ( StringUtil.Len(StringUtil.RTrim( AV119Cro_facturainternawwds_40_tffi_usuario_sel)) == 0 ) )
			{
				AddWhere(sWhereString, "([FI_Usuario] = @AV119Cro_facturainternawwds_40_tffi_usuario_sel)");
			}
			else
			{
				GXv_int11[55] = 1;
			}
			// The pareo choice writes literal values into the text and uses no placeholder, which
			// is why it has no entry in the skip array. Choice 1 keeps pareo 1, choice 2 keeps
			// pareo 0, and any other value adds nothing.
			if ( AV120Cro_facturainternawwds_41_tffi_pareo_sel == 1 )
			{
				AddWhere(sWhereString, "([FI_Pareo] = 1)");
			}
			// The two pareo tests are separate ifs, but a single short cannot equal both 1 and 2,
			// so at most one of them fires.
			if ( AV120Cro_facturainternawwds_41_tffi_pareo_sel == 2 )
			{
				AddWhere(sWhereString, "([FI_Pareo] = 0)");
			}
			// The column date range bounds are each skipped on MinValue. A start alone keeps every
			// later date and an end alone keeps every earlier date, both inclusive.
			if ( ! (DateTime.MinValue==AV121Cro_facturainternawwds_42_tffi_fecha) )
			{
				AddWhere(sWhereString, "([FI_Fecha] >= @AV121Cro_facturainternawwds_42_tffi_fecha)");
			}
			else
			{
				GXv_int11[56] = 1;
			}
			// The end bound is paired with index 57, the start bound with 56.
			if ( ! (DateTime.MinValue==AV122Cro_facturainternawwds_43_tffi_fecha_to) )
			{
				AddWhere(sWhereString, "([FI_Fecha] <= @AV122Cro_facturainternawwds_43_tffi_fecha_to)");
			}
			else
			{
				GXv_int11[57] = 1;
			}
			// The hour text/select pair follows the same rule as the other text columns, using
			// entries 58 and 59.
			if ( ( StringUtil.Len(StringUtil.RTrim( AV124Cro_facturainternawwds_45_tffi_hora_sel)) == 0 ) && ( StringUtil.Len( StringUtil.RTrim( AV123Cro_facturainternawwds_44_tffi_hora)) > 0 ) )
			{
				AddWhere(sWhereString, "([FI_Hora] like @lV123Cro_facturainternawwds_44_tffi_hora)");
			}
			else
			{
				GXv_int11[58] = 1;
			}
			if ( ! ( StringUtil.Len(StringUtil.RTrim( AV124Cro_facturainternawwds_45_tffi_hora_sel)) == 0 ) )
			{
				AddWhere(sWhereString, "([FI_Hora] = @AV124Cro_facturainternawwds_45_tffi_hora_sel)");
			}
			else
			{
				// After this, every one of the 60 entries is either still 0 (predicate present) or
				// 1 (predicate skipped).
				GXv_int11[59] = 1;
			}
			// The collected predicates go directly after the FROM clause; the WHERE keyword and
			// the joining between predicates come only from what AddWhere put into sWhereString,
			// since nothing here adds them.
			scmdbuf = scmdbuf + sWhereString;
			// Ordering is always by FI_Usuario whatever filters applied. With every filter empty,
			// the text is just the base SELECT plus this ORDER BY, and all 60 entries are 1.
			scmdbuf = scmdbuf + " ORDER BY [FI_Usuario]";
			GXv_Object12[0] = scmdbuf;
			// The skip array is returned as the same instance that was filled above.
			GXv_Object12[1] = GXv_int11;
			return GXv_Object12 ;
		}

	}

}
