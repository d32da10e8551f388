/*
 * Builds the SQL text for a filtered read of the CRO_FacturaInterna table. It decides which WHERE
 * conditions to include from up to three selector/operator/value filter sets and a group of
 * per-column filters. A single method tests every possible condition in a fixed order. Each
 * condition whose inputs are set is passed to AddWhere, and each one that is not marks its own
 * slot in a 60-entry short array. The method returns the finished command text and that array
 * together in a two-element object array, so the command and its slot flags always come from the
 * same call, and results are always ordered by FI_NOrden.
 */
using System;
using System.Security;
using System.Security.Permissions;
using System.Text;
using System.Web;
using System.Web.Compilation;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mime;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Reports;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Xml;
namespace GeneXus.Programs {
	public partial class cro_facturainternawwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Returns an object array of two elements. Element 0 is the SELECT text with any chosen
		/// conditions and the ORDER BY clause. Element 1 is a short array with a 1 in slot i when
		/// the i-th parameterized condition, counted in the order tested below, was left out, and 0
		/// when it was added. The first filter set is always considered; the second and third count
		/// only when their enabled flags are true. A text value counts as empty when it is null or
		/// becomes empty after RTrim, so a value made only of blanks adds no condition. A date
		/// counts as empty when it equals DateTime.MinValue.
		/// </summary>
		protected object[] conditional_P009N3(IGxContext context, String AV80Cro_facturainternawwds_1_dynamicfiltersselector1 ,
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
			// Collects the accepted conditions through AddWhere. It stays empty when no filter
			// applies, and the command is then a select of the whole table in FI_NOrden order.
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			short[] GXv_int21;
			// Holds one slot per parameterized condition: 16 for each of the three filter sets
			// (0-15, 16-31, 32-47) and 12 for the column filters (48-59). A new short array starts
			// at 0, so only skipped conditions need to be written. The two FI_Pareo column-filter
			// conditions use literals and have no slot. Adding or removing a parameterized test
			// shifts every later index, so the array size and the order of the tests must stay in
			// step.
			GXv_int21 = new short [60];
			Object[] GXv_Object22;
			// Element 0 receives the command text and element 1 the slot array, filled in at the
			// end of the method.
			GXv_Object22 = new Object [2] ;
			// The order of this column list fixes the position of each value in every returned
			// row. Reordering it moves the value a row consumer finds at each index.
			scmdbuf = "SELECT [FI_NOrden], [FI_Hora], [FI_Fecha], [FI_Pareo], [FI_Usuario], [FI_NFactura], [FI_VELRANEX]" +
			" FROM [CRO_FacturaInterna]";
			// For a text field, operator 0 compares with LIKE against the parameter as given.
			// Operator 1, in the next test, puts '%' in front so that any leading text matches.
			// The same pair of tests repeats for FI_NOrden, FI_NFactura, FI_Usuario and FI_Hora in
			// every filter set. A text selector with any other operator value adds nothing and
			// leaves both of its slots at 1.
			if ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_VELRANEX") == 0 && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV82Cro_facturainternawwds_3_fi_velranex1)) ) )
			{
				AddWhere(sWhereString, "([FI_VELRANEX] like @lV82Cro_facturainternawwds_3_fi_velranex1)");
			}
			else
			{
				GXv_int21[0] = 1;
			}
			// Both tests read the same selector and operator, so for a given call at most one of
			// slots 0 and 1 stays 0. If the selector names another field, both become 1.
			if ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_VELRANEX") == 0 && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV82Cro_facturainternawwds_3_fi_velranex1)) ) )
			{
				AddWhere(sWhereString, "([FI_VELRANEX] like '%' + @lV82Cro_facturainternawwds_3_fi_velranex1)");
			}
			else
			{
				GXv_int21[1] = 1;
			}
			if ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_NORDEN") == 0 && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV83Cro_facturainternawwds_4_fi_norden1)) ) )
			{
				AddWhere(sWhereString, "([FI_NOrden] like @lV83Cro_facturainternawwds_4_fi_norden1)");
			}
			else
			{
				GXv_int21[2] = 1;
			}
			if ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_NORDEN") == 0 && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV83Cro_facturainternawwds_4_fi_norden1)) ) )
			{
				AddWhere(sWhereString, "([FI_NOrden] like '%' + @lV83Cro_facturainternawwds_4_fi_norden1)");
			}
			else
			{
				GXv_int21[3] = 1;
			}
			if ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_NFACTURA") == 0 && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV84Cro_facturainternawwds_5_fi_nfactura1)) ) )
			{
				AddWhere(sWhereString, "([FI_NFactura] like @lV84Cro_facturainternawwds_5_fi_nfactura1)");
			}
			else
			{
				GXv_int21[4] = 1;
			}
			if ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_NFACTURA") == 0 && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV84Cro_facturainternawwds_5_fi_nfactura1)) ) )
			{
				AddWhere(sWhereString, "([FI_NFactura] like '%' + @lV84Cro_facturainternawwds_5_fi_nfactura1)");
			}
			else
			{
				GXv_int21[5] = 1;
			}
			if ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_USUARIO") == 0 && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV85Cro_facturainternawwds_6_fi_usuario1)) ) )
			{
				AddWhere(sWhereString, "([FI_Usuario] like @lV85Cro_facturainternawwds_6_fi_usuario1)");
			}
			else
			{
				GXv_int21[6] = 1;
			}
			if ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_USUARIO") == 0 && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV85Cro_facturainternawwds_6_fi_usuario1)) ) )
			{
				AddWhere(sWhereString, "([FI_Usuario] like '%' + @lV85Cro_facturainternawwds_6_fi_usuario1)");
			}
			else
			{
				GXv_int21[7] = 1;
			}
			// FI_Pareo ignores the operator and filters by equality only when the value is
			// non-zero. A value of 0 therefore means no condition, slot 8 is set, and rows with
			// FI_Pareo = 0 cannot be picked out through a dynamic filter.
			if ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_PAREO") == 0 && ( AV86Cro_facturainternawwds_7_fi_pareo1 != 0 ) )
			{
				AddWhere(sWhereString, "([FI_Pareo] = @AV86Cro_facturainternawwds_7_fi_pareo1)");
			}
			else
			{
				GXv_int21[8] = 1;
			}
			// FI_Fecha uses four operators: 0 is before (<), 1 is the same date (=), 2 is after
			// (>), and 3 is a range. Each comparison is its own test with its own slot, slots 9 to
			// 13 for the first set.
			if ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_FECHA") == 0 && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV87Cro_facturainternawwds_8_fi_fecha1) ) )
			{
				AddWhere(sWhereString, "([FI_Fecha] < @AV87Cro_facturainternawwds_8_fi_fecha1)");
			}
			else
			{
				GXv_int21[9] = 1;
			}
			if ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_FECHA") == 0 && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV87Cro_facturainternawwds_8_fi_fecha1) ) )
			{
				AddWhere(sWhereString, "([FI_Fecha] = @AV87Cro_facturainternawwds_8_fi_fecha1)");
			}
			else
			{
				GXv_int21[10] = 1;
			}
			if ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_FECHA") == 0 && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV87Cro_facturainternawwds_8_fi_fecha1) ) )
			{
				AddWhere(sWhereString, "([FI_Fecha] > @AV87Cro_facturainternawwds_8_fi_fecha1)");
			}
			else
			{
				GXv_int21[11] = 1;
			}
			// Operator 3 builds a range whose two ends are tested separately. The lower bound
			// comes from the date value and the upper bound from the to-date, and both ends are
			// inclusive. Example: selector1 "FI_FECHA", operator 3, date set, to-date MinValue.
			// Only the ">=" condition is added, slot 12 stays 0, and slots 9, 10, 11 and 13 become
			// 1.
			if ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_FECHA") == 0 && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV87Cro_facturainternawwds_8_fi_fecha1) ) )
			{
				AddWhere(sWhereString, "([FI_Fecha] >= @AV87Cro_facturainternawwds_8_fi_fecha1)");
			}
			else
			{
				GXv_int21[12] = 1;
			}
			// The to-date is read only under operator 3. With operators 0 to 2 it is ignored even
			// when set, and slot 13 becomes 1.
			if ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_FECHA") == 0 && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV88Cro_facturainternawwds_9_fi_fecha_to1) ) )
			{
				AddWhere(sWhereString, "([FI_Fecha] <= @AV88Cro_facturainternawwds_9_fi_fecha_to1)");
			}
			else
			{
				GXv_int21[13] = 1;
			}
			// FI_Hora is matched as text with LIKE, like the other string fields, not through a
			// time comparison.
			if ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_HORA") == 0 && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV89Cro_facturainternawwds_10_fi_hora1)) ) )
			{
				AddWhere(sWhereString, "([FI_Hora] like @lV89Cro_facturainternawwds_10_fi_hora1)");
			}
			else
			{
				GXv_int21[14] = 1;
			}
			if ( StringUtil.StrCmp(AV80Cro_facturainternawwds_1_dynamicfiltersselector1, "FI_HORA") == 0 && ( AV81Cro_facturainternawwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV89Cro_facturainternawwds_10_fi_hora1)) ) )
			{
				AddWhere(sWhereString, "([FI_Hora] like '%' + @lV89Cro_facturainternawwds_10_fi_hora1)");
			}
			else
			{
				GXv_int21[15] = 1;
			}
			// The second set repeats the first set's sixteen tests on its own inputs and uses
			// slots 16-31. Each test also requires the enabled flag. When that flag is false, all
			// sixteen slots become 1 whatever the selector and values hold.
			if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_VELRANEX") == 0 && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV93Cro_facturainternawwds_14_fi_velranex2)) ) )
			{
				AddWhere(sWhereString, "([FI_VELRANEX] like @lV93Cro_facturainternawwds_14_fi_velranex2)");
			}
			else
			{
				GXv_int21[16] = 1;
			}
			if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_VELRANEX") == 0 && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV93Cro_facturainternawwds_14_fi_velranex2)) ) )
			{
				AddWhere(sWhereString, "([FI_VELRANEX] like '%' + @lV93Cro_facturainternawwds_14_fi_velranex2)");
			}
			else
			{
				GXv_int21[17] = 1;
			}
			if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_NORDEN") == 0 && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV94Cro_facturainternawwds_15_fi_norden2)) ) )
			{
				AddWhere(sWhereString, "([FI_NOrden] like @lV94Cro_facturainternawwds_15_fi_norden2)");
			}
			else
			{
				GXv_int21[18] = 1;
			}
			if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_NORDEN") == 0 && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV94Cro_facturainternawwds_15_fi_norden2)) ) )
			{
				AddWhere(sWhereString, "([FI_NOrden] like '%' + @lV94Cro_facturainternawwds_15_fi_norden2)");
			}
			else
			{
				GXv_int21[19] = 1;
			}
			if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_NFACTURA") == 0 && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV95Cro_facturainternawwds_16_fi_nfactura2)) ) )
			{
				AddWhere(sWhereString, "([FI_NFactura] like @lV95Cro_facturainternawwds_16_fi_nfactura2)");
			}
			else
			{
				GXv_int21[20] = 1;
			}
			if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_NFACTURA") == 0 && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV95Cro_facturainternawwds_16_fi_nfactura2)) ) )
			{
				AddWhere(sWhereString, "([FI_NFactura] like '%' + @lV95Cro_facturainternawwds_16_fi_nfactura2)");
			}
			else
			{
				GXv_int21[21] = 1;
			}
			if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_USUARIO") == 0 && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV96Cro_facturainternawwds_17_fi_usuario2)) ) )
			{
				AddWhere(sWhereString, "([FI_Usuario] like @lV96Cro_facturainternawwds_17_fi_usuario2)");
			}
			else
			{
				GXv_int21[22] = 1;
			}
			if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_USUARIO") == 0 && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV96Cro_facturainternawwds_17_fi_usuario2)) ) )
			{
				AddWhere(sWhereString, "([FI_Usuario] like '%' + @lV96Cro_facturainternawwds_17_fi_usuario2)");
			}
			else
			{
				GXv_int21[23] = 1;
			}
			// As in the first set, a zero value means no FI_Pareo condition, and slot 24 is set.
			if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_PAREO") == 0 && ( AV97Cro_facturainternawwds_18_fi_pareo2 != 0 ) )
			{
				AddWhere(sWhereString, "([FI_Pareo] = @AV97Cro_facturainternawwds_18_fi_pareo2)");
			}
			else
			{
				GXv_int21[24] = 1;
			}
			// Same operator codes as the first set: 0 before, 1 equal, 2 after, 3 range. The four
			// comparisons use slots 25 to 29.
			if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_FECHA") == 0 && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV98Cro_facturainternawwds_19_fi_fecha2) ) )
			{
				AddWhere(sWhereString, "([FI_Fecha] < @AV98Cro_facturainternawwds_19_fi_fecha2)");
			}
			else
			{
				GXv_int21[25] = 1;
			}
			if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_FECHA") == 0 && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV98Cro_facturainternawwds_19_fi_fecha2) ) )
			{
				AddWhere(sWhereString, "([FI_Fecha] = @AV98Cro_facturainternawwds_19_fi_fecha2)");
			}
			else
			{
				GXv_int21[26] = 1;
			}
			if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_FECHA") == 0 && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV98Cro_facturainternawwds_19_fi_fecha2) ) )
			{
				AddWhere(sWhereString, "([FI_Fecha] > @AV98Cro_facturainternawwds_19_fi_fecha2)");
			}
			else
			{
				GXv_int21[27] = 1;
			}
			if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_FECHA") == 0 && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV98Cro_facturainternawwds_19_fi_fecha2) ) )
			{
				AddWhere(sWhereString, "([FI_Fecha] >= @AV98Cro_facturainternawwds_19_fi_fecha2)");
			}
			else
			{
				GXv_int21[28] = 1;
			}
			// The upper bound of the second-set range is checked on its own. A to-date with an
			// empty from-date under operator 3 gives an open "on or before" filter.
			if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_FECHA") == 0 && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV99Cro_facturainternawwds_20_fi_fecha_to2) ) )
			{
				AddWhere(sWhereString, "([FI_Fecha] <= @AV99Cro_facturainternawwds_20_fi_fecha_to2)");
			}
			else
			{
				GXv_int21[29] = 1;
			}
			if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_HORA") == 0 && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV100Cro_facturainternawwds_21_fi_hora2)) ) )
			{
				AddWhere(sWhereString, "([FI_Hora] like @lV100Cro_facturainternawwds_21_fi_hora2)");
			}
			else
			{
				GXv_int21[30] = 1;
			}
			if ( AV90Cro_facturainternawwds_11_dynamicfiltersenabled2 && StringUtil.StrCmp(AV91Cro_facturainternawwds_12_dynamicfiltersselector2, "FI_HORA") == 0 && ( AV92Cro_facturainternawwds_13_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV100Cro_facturainternawwds_21_fi_hora2)) ) )
			{
				AddWhere(sWhereString, "([FI_Hora] like '%' + @lV100Cro_facturainternawwds_21_fi_hora2)");
			}
			else
			{
				GXv_int21[31] = 1;
			}
			// The third set uses slots 32-47 and is gated only by its own enabled flag. It does
			// not test the second set's flag, so set 3 can apply while set 2 is off.
			if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_VELRANEX") == 0 && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV104Cro_facturainternawwds_25_fi_velranex3)) ) )
			{
				AddWhere(sWhereString, "([FI_VELRANEX] like @lV104Cro_facturainternawwds_25_fi_velranex3)");
			}
			else
			{
				GXv_int21[32] = 1;
			}
			if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_VELRANEX") == 0 && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV104Cro_facturainternawwds_25_fi_velranex3)) ) )
			{
				AddWhere(sWhereString, "([FI_VELRANEX] like '%' + @lV104Cro_facturainternawwds_25_fi_velranex3)");
			}
			else
			{
				GXv_int21[33] = 1;
			}
			if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_NORDEN") == 0 && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV105Cro_facturainternawwds_26_fi_norden3)) ) )
			{
				AddWhere(sWhereString, "([FI_NOrden] like @lV105Cro_facturainternawwds_26_fi_norden3)");
			}
			else
			{
				GXv_int21[34] = 1;
			}
			if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_NORDEN") == 0 && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV105Cro_facturainternawwds_26_fi_norden3)) ) )
			{
				AddWhere(sWhereString, "([FI_NOrden] like '%' + @lV105Cro_facturainternawwds_26_fi_norden3)");
			}
			else
			{
				GXv_int21[35] = 1;
			}
			if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_NFACTURA") == 0 && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV106Cro_facturainternawwds_27_fi_nfactura3)) ) )
			{
				AddWhere(sWhereString, "([FI_NFactura] like @lV106Cro_facturainternawwds_27_fi_nfactura3)");
			}
			else
			{
				GXv_int21[36] = 1;
			}
			if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_NFACTURA") == 0 && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV106Cro_facturainternawwds_27_fi_nfactura3)) ) )
			{
				AddWhere(sWhereString, "([FI_NFactura] like '%' + @lV106Cro_facturainternawwds_27_fi_nfactura3)");
			}
			else
			{
				GXv_int21[37] = 1;
			}
			if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_USUARIO") == 0 && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV107Cro_facturainternawwds_28_fi_usuario3)) ) )
			{
				AddWhere(sWhereString, "([FI_Usuario] like @lV107Cro_facturainternawwds_28_fi_usuario3)");
			}
			else
			{
				GXv_int21[38] = 1;
			}
			if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_USUARIO") == 0 && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV107Cro_facturainternawwds_28_fi_usuario3)) ) )
			{
				AddWhere(sWhereString, "([FI_Usuario] like '%' + @lV107Cro_facturainternawwds_28_fi_usuario3)");
			}
			else
			{
				GXv_int21[39] = 1;
			}
			// A zero value in the third set adds no FI_Pareo condition and sets slot 40.
			if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_PAREO") == 0 && ( AV108Cro_facturainternawwds_29_fi_pareo3 != 0 ) )
			{
				AddWhere(sWhereString, "([FI_Pareo] = @AV108Cro_facturainternawwds_29_fi_pareo3)");
			}
			else
			{
				GXv_int21[40] = 1;
			}
			if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_FECHA") == 0 && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV109Cro_facturainternawwds_30_fi_fecha3) ) )
			{
				AddWhere(sWhereString, "([FI_Fecha] < @AV109Cro_facturainternawwds_30_fi_fecha3)");
			}
			else
			{
				GXv_int21[41] = 1;
			}
			if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_FECHA") == 0 && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV109Cro_facturainternawwds_30_fi_fecha3) ) )
			{
				AddWhere(sWhereString, "([FI_Fecha] = @AV109Cro_facturainternawwds_30_fi_fecha3)");
			}
			else
			{
				GXv_int21[42] = 1;
			}
			if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_FECHA") == 0 && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV109Cro_facturainternawwds_30_fi_fecha3) ) )
			{
				AddWhere(sWhereString, "([FI_Fecha] > @AV109Cro_facturainternawwds_30_fi_fecha3)");
			}
			else
			{
				GXv_int21[43] = 1;
			}
			if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_FECHA") == 0 && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV109Cro_facturainternawwds_30_fi_fecha3) ) )
			{
				AddWhere(sWhereString, "([FI_Fecha] >= @AV109Cro_facturainternawwds_30_fi_fecha3)");
			}
			else
			{
				GXv_int21[44] = 1;
			}
			// The third-set range upper bound uses slot 45, the last slot of the dynamic filter
			// sets. The column filters start at 48.
			if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_FECHA") == 0 && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV110Cro_facturainternawwds_31_fi_fecha_to3) ) )
			{
				AddWhere(sWhereString, "([FI_Fecha] <= @AV110Cro_facturainternawwds_31_fi_fecha_to3)");
			}
			else
			{
				GXv_int21[45] = 1;
			}
			if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_HORA") == 0 && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV111Cro_facturainternawwds_32_fi_hora3)) ) )
			{
				AddWhere(sWhereString, "([FI_Hora] like @lV111Cro_facturainternawwds_32_fi_hora3)");
			}
			else
			{
				GXv_int21[46] = 1;
			}
			if ( AV101Cro_facturainternawwds_22_dynamicfiltersenabled3 && StringUtil.StrCmp(AV102Cro_facturainternawwds_23_dynamicfiltersselector3, "FI_HORA") == 0 && ( AV103Cro_facturainternawwds_24_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV111Cro_facturainternawwds_32_fi_hora3)) ) )
			{
				AddWhere(sWhereString, "([FI_Hora] like '%' + @lV111Cro_facturainternawwds_32_fi_hora3)");
			}
			else
			{
				GXv_int21[47] = 1;
			}
			// Column filters: for each text column, an exact selection (the _sel value) takes
			// precedence over a LIKE pattern. The LIKE is added only when the selection is empty.
			// Example: selection "X1" with pattern "X" adds only the equality condition, so slot
			// 48 becomes 1 and slot 49 stays 0.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV113Cro_facturainternawwds_34_tffi_velranex_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV112Cro_facturainternawwds_33_tffi_velranex)) ) )
			{
				AddWhere(sWhereString, "([FI_VELRANEX] like @lV112Cro_facturainternawwds_33_tffi_velranex)");
			}
			else
			{
				GXv_int21[48] = 1;
			}
			// The equality test depends only on the selection being non-empty. When both the
			// selection and the pattern are empty, both slots of the column become 1.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV113Cro_facturainternawwds_34_tffi_velranex_sel)) )
			{
				AddWhere(sWhereString, "([FI_VELRANEX] = @AV113Cro_facturainternawwds_34_tffi_velranex_sel)");
			}
			else
			{
				GXv_int21[49] = 1;
			}
			// Same precedence rule for FI_NOrden, with slots 50 (pattern) and 51 (selection).
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV115Cro_facturainternawwds_36_tffi_norden_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV114Cro_facturainternawwds_35_tffi_norden)) ) )
			{
				AddWhere(sWhereString, "([FI_NOrden] like @lV114Cro_facturainternawwds_35_tffi_norden)");
			}
			else
			{
				GXv_int21[50] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV115Cro_facturainternawwds_36_tffi_norden_sel)) )
			{
				AddWhere(sWhereString, "([FI_NOrden] = @AV115Cro_facturainternawwds_36_tffi_norden_sel)");
			}
			else
			{
				GXv_int21[51] = 1;
			}
			// Same precedence rule for FI_NFactura, with slots 52 and 53.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV117Cro_facturainternawwds_38_tffi_nfactura_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV116Cro_facturainternawwds_37_tffi_nfactura)) ) )
			{
				AddWhere(sWhereString, "([FI_NFactura] like @lV116Cro_facturainternawwds_37_tffi_nfactura)");
			}
			else
			{
				GXv_int21[52] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV117Cro_facturainternawwds_38_tffi_nfactura_sel)) )
			{
				AddWhere(sWhereString, "([FI_NFactura] = @AV117Cro_facturainternawwds_38_tffi_nfactura_sel)");
			}
			else
			{
				GXv_int21[53] = 1;
			}
			// Same precedence rule for FI_Usuario, with slots 54 and 55.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV119Cro_facturainternawwds_40_tffi_usuario_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV118Cro_facturainternawwds_39_tffi_usuario)) ) )
			{
				AddWhere(sWhereString, "([FI_Usuario] like @lV118Cro_facturainternawwds_39_tffi_usuario)");
			}
			else
			{
				GXv_int21[54] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV119Cro_facturainternawwds_40_tffi_usuario_sel)) )
			{
				AddWhere(sWhereString, "([FI_Usuario] = @AV119Cro_facturainternawwds_40_tffi_usuario_sel)");
			}
			else
			{
				GXv_int21[55] = 1;
			}
			// The FI_Pareo column filter uses a code rather than the stored value. Code 1 keeps
			// rows with FI_Pareo = 1, code 2 keeps rows with FI_Pareo = 0, and any other value, 0
			// included, adds nothing. These conditions embed literals and take no parameter, so
			// they have no else branch and no slot.
			if ( ( AV120Cro_facturainternawwds_41_tffi_pareo_sel == 1 ) )
			{
				AddWhere(sWhereString, "([FI_Pareo] = 1)");
			}
			// Both tests read the same code, so at most one of the two FI_Pareo conditions can be
			// added.
			if ( ( AV120Cro_facturainternawwds_41_tffi_pareo_sel == 2 ) )
			{
				AddWhere(sWhereString, "([FI_Pareo] = 0)");
			}
			// The column date filter is an inclusive range with ends that are each optional. No
			// operator is involved, so setting only the from-date gives "on or after", and setting
			// only the to-date gives "on or before".
			if ( ! (DateTime.MinValue==AV121Cro_facturainternawwds_42_tffi_fecha) )
			{
				AddWhere(sWhereString, "([FI_Fecha] >= @AV121Cro_facturainternawwds_42_tffi_fecha)");
			}
			else
			{
				GXv_int21[56] = 1;
			}
			// The upper end uses slot 57. With both ends set and the from-date later than the
			// to-date, both conditions are still added and no row can satisfy them.
			if ( ! (DateTime.MinValue==AV122Cro_facturainternawwds_43_tffi_fecha_to) )
			{
				AddWhere(sWhereString, "([FI_Fecha] <= @AV122Cro_facturainternawwds_43_tffi_fecha_to)");
			}
			else
			{
				GXv_int21[57] = 1;
			}
			// Same precedence rule for FI_Hora, with slots 58 and 59, the last entries of the
			// array.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV124Cro_facturainternawwds_45_tffi_hora_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV123Cro_facturainternawwds_44_tffi_hora)) ) )
			{
				AddWhere(sWhereString, "([FI_Hora] like @lV123Cro_facturainternawwds_44_tffi_hora)");
			}
			else
			{
				GXv_int21[58] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV124Cro_facturainternawwds_45_tffi_hora_sel)) )
			{
				AddWhere(sWhereString, "([FI_Hora] = @AV124Cro_facturainternawwds_45_tffi_hora_sel)");
			}
			else
			{
				GXv_int21[59] = 1;
			}
			// No WHERE keyword or space is added here, so the builder's content follows the table
			// name directly.
			scmdbuf = scmdbuf + sWhereString;
			// The ORDER BY clause comes after any conditions and is added in every case. Rows come
			// back sorted by FI_NOrden whether or not a filter applied.
			scmdbuf = scmdbuf + " ORDER BY [FI_NOrden]";
			GXv_Object22[0] = scmdbuf;
			// The slot array itself is returned. Index i is read against the i-th parameterized
			// test above, in the order the tests appear.
			GXv_Object22[1] = GXv_int21;
			return GXv_Object22 ;
		}

	}

}
