/*
 * Builds the SQL text and a 60-slot skip-flag array for a query that reads seven columns from the
 * CRO_FacturaInterna table. The filters come from up to three dynamic filter rows and from a set
 * of per-column filters. conditional_P009N2 starts from a fixed SELECT and checks a fixed sequence
 * of conditions. It appends a WHERE fragment to a shared StringBuilder for each condition whose
 * selector, operator and value all apply, and sets the matching array slot to 1 for each condition
 * it skips. The finished SQL and the flag array are returned together, with the rows ordered by
 * FI_VELRANEX.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Messages;
using GeneXus.Objects;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs {
	public partial class cro_facturainternawwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns a two-element object array: element 0 is the finished SQL string, and element 1
		/// is the short[60] array in which a 1 marks each optional condition that was not added.
		/// Filter row 1 applies whenever its selector matches; rows 2 and 3 also need their
		/// dynamicfiltersenabled flag to be true. A text value counts as set only if it is still
		/// non-empty after RTrim, a date only if it differs from DateTime.MinValue, and a short
		/// only if it is non-zero.
		/// </summary>
		protected Object[] conditional_P009N2(IGxContext context, String AV80Cro_facturainternawwds_1_dynamicfiltersselector1 ,
		                                      short AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 ,
		                                      String AV82Cro_facturainternawwds_3_fi_velranex1 ,
		                                      String AV83Cro_facturainternawwds_4_fi_norden1 ,
		                                      String AV84Cro_facturainternawwds_5_fi_nfactura1 ,
		                                      String AV85Cro_facturainternawwds_6_fi_usuario1 ,
		                                      short AV86Cro_facturainternawwds_7_fi_pareo1 ,
		                                      DateTime AV87Cro_facturainternawwds_8_fi_fecha1 ,
		                                      DateTime AV88Cro_facturainternawwds_9_fi_fecha_to1 ,
		                                      String AV89Cro_facturainternawwds_10_fi_hora1 ,
		                                      bool AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 ,
		                                      String AV91Cro_facturainternawwds_12_dynamicfiltersselector2 ,
		                                      short AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 ,
		                                      String AV93Cro_facturainternawwds_14_fi_velranex2 ,
		                                      String AV94Cro_facturainternawwds_15_fi_norden2 ,
		                                      String AV95Cro_facturainternawwds_16_fi_nfactura2 ,
		                                      String AV96Cro_facturainternawwds_17_fi_usuario2 ,
		                                      short AV97Cro_facturainternawwds_18_fi_pareo2 ,
		                                      DateTime AV98Cro_facturainternawwds_19_fi_fecha2 ,
		                                      DateTime AV99Cro_facturainternawwds_20_fi_fecha_to2 ,
		                                      String AV100Cro_facturainternawwds_21_fi_hora2 ,
		                                      bool AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 ,
		                                      String AV102Cro_facturainternawwds_23_dynamicfiltersselector3 ,
		                                      short AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 ,
		                                      String AV104Cro_facturainternawwds_25_fi_velranex3 ,
		                                      String AV105Cro_facturainternawwds_26_fi_norden3 ,
		                                      String AV106Cro_facturainternawwds_27_fi_nfactura3 ,
		                                      String AV107Cro_facturainternawwds_28_fi_usuario3 ,
		                                      short AV108Cro_facturainternawwds_29_fi_pareo3 ,
		                                      DateTime AV109Cro_facturainternawwds_30_fi_fecha3 ,
		                                      DateTime AV110Cro_facturainternawwds_31_fi_fecha_to3 ,
		                                      String AV111Cro_facturainternawwds_32_fi_hora3 ,
		                                      String AV113Cro_facturainternawwds_34_tffi_velranex_sel ,
		                                      String AV112Cro_facturainternawwds_33_tffi_velranex ,
		                                      String AV115Cro_facturainternawwds_36_tffi_norden_sel ,
		                                      String AV114Cro_facturainternawwds_35_tffi_norden ,
		                                      String AV117Cro_facturainternawwds_38_tffi_nfactura_sel ,
		                                      String AV116Cro_facturainternawwds_37_tffi_nfactura ,
		                                      String AV119Cro_facturainternawwds_40_tffi_usuario_sel ,
		                                      String AV118Cro_facturainternawwds_39_tffi_usuario ,
		                                      short AV120Cro_facturainternawwds_41_tffi_pareo_sel ,
		                                      DateTime AV121Cro_facturainternawwds_42_tffi_fecha ,
		                                      DateTime AV122Cro_facturainternawwds_43_tffi_fecha_to ,
		                                      String AV124Cro_facturainternawwds_45_tffi_hora_sel ,
		                                      String AV123Cro_facturainternawwds_44_tffi_hora ,
		                                      String A995FI_VELRANEX ,
		                                      String A996FI_NOrden ,
		                                      String A997FI_NFactura ,
		                                      String A998FI_Usuario ,
		                                      short A1001FI_Pareo ,
		                                      DateTime A999FI_Fecha ,
		                                      String A1000FI_Hora )
		{
			// Collects every WHERE fragment that is chosen. It is only appended to scmdbuf after
			// all 60 checks and the two FI_Pareo checks have run, so the order of the fragments
			// follows the order of the checks below.
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			short[] GXv_int17;
			// Holds one slot per optional condition, numbered 0 to 59 in the order the checks
			// appear. A slot stays 0 when its clause is added and is set to 1 when it is skipped.
			// New conditions must take new slots and the array must grow with them, or the indexes
			// will no longer line up.
			GXv_int17 = new short [60] ;
			Object[] GXv_Object18;
			// Two slots: the SQL text and the flag array, in that order.
			GXv_Object18 = new Object [2] ;
			// The selected column order is fixed here. Anything that reads the results by position
			// depends on this list, so reordering or adding columns changes what each position
			// holds.
			scmdbuf = "SELECT [FI_VELRANEX], [FI_Hora], [FI_Fecha], [FI_Pareo], [FI_Usuario], [FI_NFactura], [FI_NOrden]" +
				" FROM [CRO_FacturaInterna]";
			// For text columns, operator 0 binds the value directly to LIKE, while operator 1
			// prefixes '%' so the column only has to end with the value. Example: selector1
			// "FI_VELRANEX", operator 0 and value "AB  " trims to "AB", which is non-empty, so
			// this clause is added and slot 0 stays 0. Slot 1 is then set to 1, because the
			// operator-1 check fails.
			if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_VELRANEX") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV82Cro_facturainternawwds_3_fi_velranex1)) ) )
			{
				// The placeholder is named @lV82…, not @AV82…. Whatever value is bound under that
				// name supplies the LIKE pattern, and the method does not add any wildcard of its
				// own in this branch.
				AddWhere(sWhereString, "([FI_VELRANEX] like @lV82Cro_facturainternawwds_3_fi_velranex1)");
			}
			else
			{
				// Slot 0 is marked whenever the selector, operator or trimmed value rules this
				// clause out. A value of only blanks, for example, leaves both slot 0 and slot 1
				// set to 1 and adds nothing to the WHERE text.
				GXv_int17[0] = 1;
			}
			// Same column and value as the check above, but for operator 1. At most one of the
			// pair can add its clause, because the operator cannot be 0 and 1 at once.
			if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_VELRANEX") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV82Cro_facturainternawwds_3_fi_velranex1)) ) )
			{
				AddWhere(sWhereString, "([FI_VELRANEX] like '%' + @lV82Cro_facturainternawwds_3_fi_velranex1)");
			}
			else
			{
				GXv_int17[1] = 1;
			}
			// The FI_NORDEN, FI_NFACTURA, FI_USUARIO and FI_HORA checks for row 1 follow the same
			// pair pattern as FI_VELRANEX. Each uses its own value parameter and the next two
			// slots, 2 to 7 and 14 to 15.
			if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_NORDEN") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV83Cro_facturainternawwds_4_fi_norden1)) ) )
			{
				AddWhere(sWhereString, "([FI_NOrden] like @lV83Cro_facturainternawwds_4_fi_norden1)");
			}
			else
			{
				GXv_int17[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_NORDEN") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV83Cro_facturainternawwds_4_fi_norden1)) ) )
			{
				AddWhere(sWhereString, "([FI_NOrden] like '%' + @lV83Cro_facturainternawwds_4_fi_norden1)");
			}
			else
			{
				GXv_int17[3] = 1;
			}
			if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_NFACTURA") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV84Cro_facturainternawwds_5_fi_nfactura1)) ) )
			{
				AddWhere(sWhereString, "([FI_NFactura] like @lV84Cro_facturainternawwds_5_fi_nfactura1)");
			}
			else
			{
				GXv_int17[4] = 1;
			}
			if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_NFACTURA") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV84Cro_facturainternawwds_5_fi_nfactura1)) ) )
			{
				AddWhere(sWhereString, "([FI_NFactura] like '%' + @lV84Cro_facturainternawwds_5_fi_nfactura1)");
			}
			else
			{
				GXv_int17[5] = 1;
			}
			if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_USUARIO") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV85Cro_facturainternawwds_6_fi_usuario1)) ) )
			{
				AddWhere(sWhereString, "([FI_Usuario] like @lV85Cro_facturainternawwds_6_fi_usuario1)");
			}
			else
			{
				GXv_int17[6] = 1;
			}
			if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_USUARIO") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV85Cro_facturainternawwds_6_fi_usuario1)) ) )
			{
				AddWhere(sWhereString, "([FI_Usuario] like '%' + @lV85Cro_facturainternawwds_6_fi_usuario1)");
			}
			else
			{
				GXv_int17[7] = 1;
			}
			// FI_Pareo takes no operator into account: any operator gives an equality test. A
			// value of 0 counts as unset, so this filter cannot select rows where FI_Pareo is 0.
			// That case is covered only by the pareo_sel check further down.
			if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_PAREO") == 0 ) && ( ! (0==AV86Cro_facturainternawwds_7_fi_pareo1) ) )
			{
				AddWhere(sWhereString, "([FI_Pareo] = @AV86Cro_facturainternawwds_7_fi_pareo1)");
			}
			else
			{
				GXv_int17[8] = 1;
			}
			// Date operators map as 0 to "<", 1 to "=", 2 to ">" and 3 to a range. Example:
			// selector1 "FI_FECHA", operator 2 and a set fecha1 add only "[FI_Fecha] > @AV87…".
			// Slots 9, 10, 12 and 13 are set to 1 and slot 11 stays 0.
			if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_FECHA") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV87Cro_facturainternawwds_8_fi_fecha1) ) )
			{
				AddWhere(sWhereString, "([FI_Fecha] < @AV87Cro_facturainternawwds_8_fi_fecha1)");
			}
			else
			{
				GXv_int17[9] = 1;
			}
			if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_FECHA") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV87Cro_facturainternawwds_8_fi_fecha1) ) )
			{
				AddWhere(sWhereString, "([FI_Fecha] = @AV87Cro_facturainternawwds_8_fi_fecha1)");
			}
			else
			{
				GXv_int17[10] = 1;
			}
			if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_FECHA") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV87Cro_facturainternawwds_8_fi_fecha1) ) )
			{
				AddWhere(sWhereString, "([FI_Fecha] > @AV87Cro_facturainternawwds_8_fi_fecha1)");
			}
			else
			{
				GXv_int17[11] = 1;
			}
			// Operator 3 is the only one that uses two values. The lower bound comes from fecha1
			// in this check, and the upper bound from fecha_to1 in the next one.
			if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_FECHA") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV87Cro_facturainternawwds_8_fi_fecha1) )
			{
				AddWhere(sWhereString, "([FI_Fecha] >= @AV87Cro_facturainternawwds_8_fi_fecha1)");
			}
			else
			{
				GXv_int17[12] = 1;
			}
			// Each range bound is checked on its own. With operator 3, a set fecha1 and fecha_to1
			// left at DateTime.MinValue, only ">=" is added: slot 12 stays 0 and slot 13 becomes
			// 1, leaving the range open at the top.
			if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_FECHA") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV88Cro_facturainternawwds_9_fi_fecha_to1) )
			{
				AddWhere(sWhereString, "([FI_Fecha] <= @AV88Cro_facturainternawwds_9_fi_fecha_to1)");
			}
			else
			{
				GXv_int17[13] = 1;
			}
			// FI_Hora is filtered as text with LIKE, the same as the string columns, not as a time
			// comparison.
			if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_HORA") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV89Cro_facturainternawwds_10_fi_hora1)) ) )
			{
				AddWhere(sWhereString, "([FI_Hora] like @lV89Cro_facturainternawwds_10_fi_hora1)");
			}
			else
			{
				GXv_int17[14] = 1;
			}
			if ( ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_HORA") == 0 ) && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV89Cro_facturainternawwds_10_fi_hora1)) ) )
			{
				AddWhere(sWhereString, "([FI_Hora] like '%' + @lV89Cro_facturainternawwds_10_fi_hora1)");
			}
			else
			{
				GXv_int17[15] = 1;
			}
			// Row 2 repeats the whole row-1 block on slots 16 to 31, with the enabled flag as an
			// extra first test. When that flag is false, every slot from 16 to 31 is set to 1,
			// whatever the selector and values hold.
			if ( ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_VELRANEX") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV93Cro_facturainternawwds_14_fi_velranex2)) ) )
			{
				AddWhere(sWhereString, "([FI_VELRANEX] like @lV93Cro_facturainternawwds_14_fi_velranex2)");
			}
			else
			{
				GXv_int17[16] = 1;
			}
			if ( ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_VELRANEX") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV93Cro_facturainternawwds_14_fi_velranex2)) ) )
			{
				AddWhere(sWhereString, "([FI_VELRANEX] like '%' + @lV93Cro_facturainternawwds_14_fi_velranex2)");
			}
			else
			{
				GXv_int17[17] = 1;
			}
			if ( ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_NORDEN") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV94Cro_facturainternawwds_15_fi_norden2)) ) )
			{
				AddWhere(sWhereString, "([FI_NOrden] like @lV94Cro_facturainternawwds_15_fi_norden2)");
			}
			else
			{
				GXv_int17[18] = 1;
			}
			if ( ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_NORDEN") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV94Cro_facturainternawwds_15_fi_norden2)) ) )
			{
				AddWhere(sWhereString, "([FI_NOrden] like '%' + @lV94Cro_facturainternawwds_15_fi_norden2)");
			}
			else
			{
				GXv_int17[19] = 1;
			}
			if ( ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_NFACTURA") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV95Cro_facturainternawwds_16_fi_nfactura2)) ) )
			{
				AddWhere(sWhereString, "([FI_NFactura] like @lV95Cro_facturainternawwds_16_fi_nfactura2)");
			}
			else
			{
				GXv_int17[20] = 1;
			}
			if ( ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_NFACTURA") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV95Cro_facturainternawwds_16_fi_nfactura2)) ) )
			{
				AddWhere(sWhereString, "([FI_NFactura] like '%' + @lV95Cro_facturainternawwds_16_fi_nfactura2)");
			}
			else
			{
				GXv_int17[21] = 1;
			}
			if ( ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_USUARIO") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV96Cro_facturainternawwds_17_fi_usuario2)) ) )
			{
				AddWhere(sWhereString, "([FI_Usuario] like @lV96Cro_facturainternawwds_17_fi_usuario2)");
			}
			else
			{
				GXv_int17[22] = 1;
			}
			if ( ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_USUARIO") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV96Cro_facturainternawwds_17_fi_usuario2)) ) )
			{
				AddWhere(sWhereString, "([FI_Usuario] like '%' + @lV96Cro_facturainternawwds_17_fi_usuario2)");
			}
			else
			{
				GXv_int17[23] = 1;
			}
			// As in row 1, a FI_Pareo value of 0 disables this equality test for row 2.
			if ( ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_PAREO") == 0 ) && ( ! (0==AV97Cro_facturainternawwds_18_fi_pareo2) ) )
			{
				AddWhere(sWhereString, "([FI_Pareo] = @AV97Cro_facturainternawwds_18_fi_pareo2)");
			}
			else
			{
				GXv_int17[24] = 1;
			}
			if ( ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_FECHA") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV98Cro_facturainternawwds_19_fi_fecha2) ) )
			{
				AddWhere(sWhereString, "([FI_Fecha] < @AV98Cro_facturainternawwds_19_fi_fecha2)");
			}
			else
			{
				GXv_int17[25] = 1;
			}
			if ( ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_FECHA") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV98Cro_facturainternawwds_19_fi_fecha2) ) )
			{
				AddWhere(sWhereString, "([FI_Fecha] = @AV98Cro_facturainternawwds_19_fi_fecha2)");
			}
			else
			{
				GXv_int17[26] = 1;
			}
			if ( ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_FECHA") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV98Cro_facturainternawwds_19_fi_fecha2) ) )
			{
				AddWhere(sWhereString, "([FI_Fecha] > @AV98Cro_facturainternawwds_19_fi_fecha2)");
			}
			else
			{
				GXv_int17[27] = 1;
			}
			// Range lower bound for row 2. It pairs with the fecha_to2 check that follows, and
			// each bound is added or skipped on its own.
			if ( ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_FECHA") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV98Cro_facturainternawwds_19_fi_fecha2) )
			{
				AddWhere(sWhereString, "([FI_Fecha] >= @AV98Cro_facturainternawwds_19_fi_fecha2)");
			}
			else
			{
				GXv_int17[28] = 1;
			}
			if ( ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_FECHA") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV99Cro_facturainternawwds_20_fi_fecha_to2) )
			{
				AddWhere(sWhereString, "([FI_Fecha] <= @AV99Cro_facturainternawwds_20_fi_fecha_to2)");
			}
			else
			{
				GXv_int17[29] = 1;
			}
			if ( ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_HORA") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV100Cro_facturainternawwds_21_fi_hora2)) ) )
			{
				AddWhere(sWhereString, "([FI_Hora] like @lV100Cro_facturainternawwds_21_fi_hora2)");
			}
			else
			{
				GXv_int17[30] = 1;
			}
			if ( ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_HORA") == 0 ) && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV100Cro_facturainternawwds_21_fi_hora2)) ) )
			{
				AddWhere(sWhereString, "([FI_Hora] like '%' + @lV100Cro_facturainternawwds_21_fi_hora2)");
			}
			else
			{
				GXv_int17[31] = 1;
			}
			// Row 3 repeats the same pattern on slots 32 to 47 and is gated by its own enabled
			// flag. Rows 1, 2 and 3 can all add clauses in the same call, including clauses on the
			// same column.
			if ( ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_VELRANEX") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV104Cro_facturainternawwds_25_fi_velranex3)) ) )
			{
				AddWhere(sWhereString, "([FI_VELRANEX] like @lV104Cro_facturainternawwds_25_fi_velranex3)");
			}
			else
			{
				GXv_int17[32] = 1;
			}
			if ( ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_VELRANEX") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV104Cro_facturainternawwds_25_fi_velranex3)) ) )
			{
				AddWhere(sWhereString, "([FI_VELRANEX] like '%' + @lV104Cro_facturainternawwds_25_fi_velranex3)");
			}
			else
			{
				GXv_int17[33] = 1;
			}
			if ( ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_NORDEN") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV105Cro_facturainternawwds_26_fi_norden3)) ) )
			{
				AddWhere(sWhereString, "([FI_NOrden] like @lV105Cro_facturainternawwds_26_fi_norden3)");
			}
			else
			{
				GXv_int17[34] = 1;
			}
			if ( ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_NORDEN") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV105Cro_facturainternawwds_26_fi_norden3)) ) )
			{
				AddWhere(sWhereString, "([FI_NOrden] like '%' + @lV105Cro_facturainternawwds_26_fi_norden3)");
			}
			else
			{
				GXv_int17[35] = 1;
			}
			if ( ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_NFACTURA") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV106Cro_facturainternawwds_27_fi_nfactura3)) ) )
			{
				AddWhere(sWhereString, "([FI_NFactura] like @lV106Cro_facturainternawwds_27_fi_nfactura3)");
			}
			else
			{
				GXv_int17[36] = 1;
			}
			if ( ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_NFACTURA") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV106Cro_facturainternawwds_27_fi_nfactura3)) ) )
			{
				AddWhere(sWhereString, "([FI_NFactura] like '%' + @lV106Cro_facturainternawwds_27_fi_nfactura3)");
			}
			else
			{
				GXv_int17[37] = 1;
			}
			if ( ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_USUARIO") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV107Cro_facturainternawwds_28_fi_usuario3)) ) )
			{
				AddWhere(sWhereString, "([FI_Usuario] like @lV107Cro_facturainternawwds_28_fi_usuario3)");
			}
			else
			{
				GXv_int17[38] = 1;
			}
			if ( ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_USUARIO") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV107Cro_facturainternawwds_28_fi_usuario3)) ) )
			{
				AddWhere(sWhereString, "([FI_Usuario] like '%' + @lV107Cro_facturainternawwds_28_fi_usuario3)");
			}
			else
			{
				GXv_int17[39] = 1;
			}
			// FI_Pareo equality for row 3. A value of 0 skips the clause and sets slot 40.
			if ( ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_PAREO") == 0 ) && ( ! (0==AV108Cro_facturainternawwds_29_fi_pareo3) ) )
			{
				AddWhere(sWhereString, "([FI_Pareo] = @AV108Cro_facturainternawwds_29_fi_pareo3)");
			}
			else
			{
				GXv_int17[40] = 1;
			}
			if ( ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_FECHA") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV109Cro_facturainternawwds_30_fi_fecha3) ) )
			{
				AddWhere(sWhereString, "([FI_Fecha] < @AV109Cro_facturainternawwds_30_fi_fecha3)");
			}
			else
			{
				GXv_int17[41] = 1;
			}
			if ( ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_FECHA") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV109Cro_facturainternawwds_30_fi_fecha3) ) )
			{
				AddWhere(sWhereString, "([FI_Fecha] = @AV109Cro_facturainternawwds_30_fi_fecha3)");
			}
			else
			{
				GXv_int17[42] = 1;
			}
			if ( ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_FECHA") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV109Cro_facturainternawwds_30_fi_fecha3) ) )
			{
				AddWhere(sWhereString, "([FI_Fecha] > @AV109Cro_facturainternawwds_30_fi_fecha3)");
			}
			else
			{
				GXv_int17[43] = 1;
			}
			// Range lower bound for row 3. It pairs with the fecha_to3 check that follows.
			if ( ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_FECHA") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV109Cro_facturainternawwds_30_fi_fecha3) )
			{
				AddWhere(sWhereString, "([FI_Fecha] >= @AV109Cro_facturainternawwds_30_fi_fecha3)");
			}
			else
			{
				GXv_int17[44] = 1;
			}
			if ( ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_FECHA") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV110Cro_facturainternawwds_31_fi_fecha_to3) )
			{
				AddWhere(sWhereString, "([FI_Fecha] <= @AV110Cro_facturainternawwds_31_fi_fecha_to3)");
			}
			else
			{
				GXv_int17[45] = 1;
			}
			if ( ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_HORA") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV111Cro_facturainternawwds_32_fi_hora3)) ) )
			{
				AddWhere(sWhereString, "([FI_Hora] like @lV111Cro_facturainternawwds_32_fi_hora3)");
			}
			else
			{
				GXv_int17[46] = 1;
			}
			if ( ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_HORA") == 0 ) && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV111Cro_facturainternawwds_32_fi_hora3)) ) )
			{
				AddWhere(sWhereString, "([FI_Hora] like '%' + @lV111Cro_facturainternawwds_32_fi_hora3)");
			}
			else
			{
				GXv_int17[47] = 1;
			}
			// The per-column filters start here and do not depend on any dynamic filter row. Each
			// text column has a free-text value and a _sel value. The LIKE on the free text is
			// added only when _sel is empty after trimming, so a set _sel always takes priority.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV113Cro_facturainternawwds_34_tffi_velranex_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV112Cro_facturainternawwds_33_tffi_velranex)) )
			{
				AddWhere(sWhereString, "([FI_VELRANEX] like @lV112Cro_facturainternawwds_33_tffi_velranex)");
			}
			else
			{
				GXv_int17[48] = 1;
			}
			// A non-empty _sel gives an exact match. Example: tffi_velranex "A" with
			// tffi_velranex_sel "A1" adds only "[FI_VELRANEX] = @AV113…". Slot 48 is set to 1 and
			// slot 49 stays 0.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV113Cro_facturainternawwds_34_tffi_velranex_sel)) )
			{
				AddWhere(sWhereString, "([FI_VELRANEX] = @AV113Cro_facturainternawwds_34_tffi_velranex_sel)");
			}
			else
			{
				GXv_int17[49] = 1;
			}
			// Same precedence for FI_NOrden on slots 50 and 51: a set _sel suppresses the LIKE on
			// the free-text value.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV115Cro_facturainternawwds_36_tffi_norden_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV114Cro_facturainternawwds_35_tffi_norden)) )
			{
				AddWhere(sWhereString, "([FI_NOrden] like @lV114Cro_facturainternawwds_35_tffi_norden)");
			}
			else
			{
				GXv_int17[50] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV115Cro_facturainternawwds_36_tffi_norden_sel)) )
			{
				AddWhere(sWhereString, "([FI_NOrden] = @AV115Cro_facturainternawwds_36_tffi_norden_sel)");
			}
			else
			{
				GXv_int17[51] = 1;
			}
			// Same precedence for FI_NFactura on slots 52 and 53.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV117Cro_facturainternawwds_38_tffi_nfactura_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV116Cro_facturainternawwds_37_tffi_nfactura)) )
			{
				AddWhere(sWhereString, "([FI_NFactura] like @lV116Cro_facturainternawwds_37_tffi_nfactura)");
			}
			else
			{
				GXv_int17[52] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV117Cro_facturainternawwds_38_tffi_nfactura_sel)) )
			{
				AddWhere(sWhereString, "([FI_NFactura] = @AV117Cro_facturainternawwds_38_tffi_nfactura_sel)");
			}
			else
			{
				GXv_int17[53] = 1;
			}
			// Same precedence for FI_Usuario on slots 54 and 55.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV119Cro_facturainternawwds_40_tffi_usuario_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV118Cro_facturainternawwds_39_tffi_usuario)) )
			{
				AddWhere(sWhereString, "([FI_Usuario] like @lV118Cro_facturainternawwds_39_tffi_usuario)");
			}
			else
			{
				GXv_int17[54] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV119Cro_facturainternawwds_40_tffi_usuario_sel)) )
			{
				AddWhere(sWhereString, "([FI_Usuario] = @AV119Cro_facturainternawwds_40_tffi_usuario_sel)");
			}
			else
			{
				GXv_int17[55] = 1;
			}
			// This filter writes a literal value into the SQL and binds no parameter, so it has no
			// slot in the flag array. pareo_sel 1 selects FI_Pareo = 1 and 2 selects FI_Pareo = 0.
			// Any other value, such as 0, adds nothing.
			if ( AV120Cro_facturainternawwds_41_tffi_pareo_sel == 1 )
			{
				AddWhere(sWhereString, "([FI_Pareo] = 1)");
			}
			// The code value 2 maps to the stored value 0. This is the only path here that can
			// select rows whose FI_Pareo is 0.
			if ( AV120Cro_facturainternawwds_41_tffi_pareo_sel == 2 )
			{
				AddWhere(sWhereString, "([FI_Pareo] = 0)");
			}
			// Lower bound of the per-column date range. It takes slot 56 and is independent of the
			// upper bound, so either end may be left open.
			if ( ! (DateTime.MinValue==AV121Cro_facturainternawwds_42_tffi_fecha) )
			{
				AddWhere(sWhereString, "([FI_Fecha] >= @AV121Cro_facturainternawwds_42_tffi_fecha)");
			}
			else
			{
				GXv_int17[56] = 1;
			}
			// Upper bound of the per-column date range, on slot 57. This range is added alongside
			// any FI_Fecha clauses from the dynamic rows, so all of them limit the same rows.
			if ( ! (DateTime.MinValue==AV122Cro_facturainternawwds_43_tffi_fecha_to) )
			{
				AddWhere(sWhereString, "([FI_Fecha] <= @AV122Cro_facturainternawwds_43_tffi_fecha_to)");
			}
			else
			{
				GXv_int17[57] = 1;
			}
			// FI_Hora follows the same _sel-over-free-text rule as the other text columns, on
			// slots 58 and 59.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV124Cro_facturainternawwds_45_tffi_hora_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV123Cro_facturainternawwds_44_tffi_hora)) )
			{
				AddWhere(sWhereString, "([FI_Hora] like @lV123Cro_facturainternawwds_44_tffi_hora)");
			}
			else
			{
				GXv_int17[58] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV124Cro_facturainternawwds_45_tffi_hora_sel)) )
			{
				AddWhere(sWhereString, "([FI_Hora] = @AV124Cro_facturainternawwds_45_tffi_hora_sel)");
			}
			else
			{
				GXv_int17[59] = 1;
			}
			// All chosen fragments are added after the FROM clause in one step. If no condition
			// applied, the builder is empty and the query reads every row of the table.
			scmdbuf += sWhereString;
			// The sort is applied after the filters and is the same in every case.
			scmdbuf += " ORDER BY [FI_VELRANEX]";
			// The caller gets the SQL in slot 0 and the skip flags in slot 1. The flag indexes
			// must stay in step with the check order above.
			GXv_Object18[0] = scmdbuf;
			GXv_Object18[1] = GXv_int17;
			// The same array instance built at the start of this call is returned. A new one is
			// created on each call, so results from earlier calls are not touched.
			return GXv_Object18 ;
		}

	}

}
