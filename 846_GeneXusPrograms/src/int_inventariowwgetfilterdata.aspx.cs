using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public partial class int_inventariowwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Builds the SELECT text for the inventory suggestion query from three user-chosen filters
		/// and a set of column filters. It returns a two-element array: element 0 is the finished
		/// query text and element 1 is a short array of 121 flags. Flag i is 1 when condition
		/// number i was left out of the WHERE clause and stays 0 when it was added. The caller
		/// pairs these flags with the query's parameters, so the order of the checks below, the
		/// index each one writes and the parameter names in the condition text must stay in step
		/// with each other. Adding, removing or reordering one check without shifting every later
		/// index would mark the wrong conditions as unused.
		/// </summary>
		protected object[] conditional_P00AH3( IGxContext context ,
													string AV113Int_inventariowwds_1_dynamicfiltersselector1 ,
													short AV114Int_inventariowwds_2_dynamicfiltersoperator1 ,
													string AV115Int_inventariowwds_3_tbcountry1 ,
													string AV116Int_inventariowwds_4_ccsgrupoid1 ,
													int AV117Int_inventariowwds_5_ccscodigo1 ,
													string AV118Int_inventariowwds_6_inv_record1 ,
													string AV119Int_inventariowwds_7_inv_repuesto1 ,
													string AV120Int_inventariowwds_8_inv_repuestonombre1 ,
													int AV121Int_inventariowwds_9_inv_cantidad1 ,
													string AV122Int_inventariowwds_10_inv_marca1 ,
													DateTime AV123Int_inventariowwds_11_inv_fechaenvio1 ,
													DateTime AV124Int_inventariowwds_12_inv_fechaenvio_to1 ,
													DateTime AV125Int_inventariowwds_13_inv_fechaultimacompra1 ,
													DateTime AV126Int_inventariowwds_14_inv_fechaultimacompra_to1 ,
													DateTime AV127Int_inventariowwds_15_inv_fechaultimaventa1 ,
													DateTime AV128Int_inventariowwds_16_inv_fechaultimaventa_to1 ,
													bool AV129Int_inventariowwds_17_dynamicfiltersenabled2 ,
													string AV130Int_inventariowwds_18_dynamicfiltersselector2 ,
													short AV131Int_inventariowwds_19_dynamicfiltersoperator2 ,
													string AV132Int_inventariowwds_20_tbcountry2 ,
													string AV133Int_inventariowwds_21_ccsgrupoid2 ,
													int AV134Int_inventariowwds_22_ccscodigo2 ,
													string AV135Int_inventariowwds_23_inv_record2 ,
													string AV136Int_inventariowwds_24_inv_repuesto2 ,
													string AV137Int_inventariowwds_25_inv_repuestonombre2 ,
													int AV138Int_inventariowwds_26_inv_cantidad2 ,
													string AV139Int_inventariowwds_27_inv_marca2 ,
													DateTime AV140Int_inventariowwds_28_inv_fechaenvio2 ,
													DateTime AV141Int_inventariowwds_29_inv_fechaenvio_to2 ,
													DateTime AV142Int_inventariowwds_30_inv_fechaultimacompra2 ,
													DateTime AV143Int_inventariowwds_31_inv_fechaultimacompra_to2 ,
													DateTime AV144Int_inventariowwds_32_inv_fechaultimaventa2 ,
													DateTime AV145Int_inventariowwds_33_inv_fechaultimaventa_to2 ,
													bool AV146Int_inventariowwds_34_dynamicfiltersenabled3 ,
													string AV147Int_inventariowwds_35_dynamicfiltersselector3 ,
													short AV148Int_inventariowwds_36_dynamicfiltersoperator3 ,
													string AV149Int_inventariowwds_37_tbcountry3 ,
													string AV150Int_inventariowwds_38_ccsgrupoid3 ,
													int AV151Int_inventariowwds_39_ccscodigo3 ,
													string AV152Int_inventariowwds_40_inv_record3 ,
													string AV153Int_inventariowwds_41_inv_repuesto3 ,
													string AV154Int_inventariowwds_42_inv_repuestonombre3 ,
													int AV155Int_inventariowwds_43_inv_cantidad3 ,
													string AV156Int_inventariowwds_44_inv_marca3 ,
													DateTime AV157Int_inventariowwds_45_inv_fechaenvio3 ,
													DateTime AV158Int_inventariowwds_46_inv_fechaenvio_to3 ,
													DateTime AV159Int_inventariowwds_47_inv_fechaultimacompra3 ,
													DateTime AV160Int_inventariowwds_48_inv_fechaultimacompra_to3 ,
													DateTime AV161Int_inventariowwds_49_inv_fechaultimaventa3 ,
													DateTime AV162Int_inventariowwds_50_inv_fechaultimaventa_to3 ,
													string AV164Int_inventariowwds_52_tftbcountry_sel ,
													string AV163Int_inventariowwds_51_tftbcountry ,
													string AV166Int_inventariowwds_54_tfccsgrupoid_sel ,
													string AV165Int_inventariowwds_53_tfccsgrupoid ,
													int AV167Int_inventariowwds_55_tfccscodigo ,
													int AV168Int_inventariowwds_56_tfccscodigo_to ,
													string AV170Int_inventariowwds_58_tfinv_record_sel ,
													string AV169Int_inventariowwds_57_tfinv_record ,
													string AV172Int_inventariowwds_60_tfinv_repuesto_sel ,
													string AV171Int_inventariowwds_59_tfinv_repuesto ,
													string AV174Int_inventariowwds_62_tfinv_repuestonombre_sel ,
													string AV173Int_inventariowwds_61_tfinv_repuestonombre ,
													int AV175Int_inventariowwds_63_tfinv_cantidad ,
													int AV176Int_inventariowwds_64_tfinv_cantidad_to ,
													string AV178Int_inventariowwds_66_tfinv_marca_sel ,
													string AV177Int_inventariowwds_65_tfinv_marca ,
													DateTime AV179Int_inventariowwds_67_tfinv_fechaenvio ,
													DateTime AV180Int_inventariowwds_68_tfinv_fechaenvio_to ,
													DateTime AV181Int_inventariowwds_69_tfinv_fechaultimacompra ,
													DateTime AV182Int_inventariowwds_70_tfinv_fechaultimacompra_to ,
													DateTime AV183Int_inventariowwds_71_tfinv_fechaultimaventa ,
													DateTime AV184Int_inventariowwds_72_tfinv_fechaultimaventa_to ,
													string A1tbCountry ,
													string A2VELRANEXGrupoID ,
													int A3VELRANEXCodigo ,
													string A1005INV_Record ,
													string A1006INV_Repuesto ,
													string A1010INV_RepuestoNombre ,
													int A1011INV_Cantidad ,
													string A1013INV_Marca ,
													DateTime A1007INV_FechaEnvio ,
													DateTime A1015INV_FechaUltimaCompra ,
													DateTime A1016INV_FechaUltimaVenta )
		{
			System.Text.StringBuilder scmdbuf = new System.Text.StringBuilder();
			string sSelectString;
			// 121 slots, one per possible condition, numbered 0 to 120 in the order the checks run
			// below. Every slot starts at 0 and is set to 1 only in the else branch of its check.
			// A new condition needs a new slot here and a matching index at the same point in the
			// sequence.
			short[] GXv_int23 = new short [121] ;
			// Holds the return pair: the query text in slot 0 and the flag array in slot 1.
			Object[] GXv_Object24 = new Object [2] ;
			// The column list is fixed and does not depend on the filters. Only the WHERE part
			// varies, and the ORDER BY is added after it at the end.
			sSelectString = "SELECT [VELRANEXGrupoID], [INV_FechaUltimaVenta], [INV_FechaUltimaCompra], [INV_FechaEnvio], [INV_Marca], [INV_Cantidad], [INV_RepuestoNombre], [INV_Repuesto], [INV_Record], [VELRANEXCodigo], [tbCountry]";
			sSelectString = sSelectString + " FROM [INT_INVENTARIO]";
			// First user-chosen filter. The selector string chooses the column and the operator
			// number chooses the comparison. Text columns take operator 0 (plain like) or operator
			// 1 (like with a leading '%'). Number and date columns take 0 for less than, 1 for
			// equal and 2 for greater than. Dates also take 3, a range. This filter has no enabled
			// flag, unlike filters 2 and 3, so it applies whenever its selector, operator and
			// value match. The value counts as empty when it is null, empty or made only of
			// trailing spaces, because RTrim runs before the emptiness test.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV115Int_inventariowwds_3_tbcountry1))) ) )
			{
				// Text conditions bind the parameter with the "lV" prefix, while number and date
				// conditions bind the "AV" variable directly. The "lV" names must keep the
				// spelling the caller uses when it supplies the values.
				AddWhere(scmdbuf, "([tbCountry] like @lV115Int_inventariowwds_3_tbcountry1)");
			}
			else
			{
				// The condition was not added, so flag 0 marks its parameter as unused.
				GXv_int23[0] = 1;
			}
			// Operator 1 puts '%' in front of the bound value inside the SQL itself. That makes
			// the match end-anchored unless the value carries wildcards of its own. For example, a
			// value of "AR" would match "…AR" but not "AR…".
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV115Int_inventariowwds_3_tbcountry1))) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like '%' + @lV115Int_inventariowwds_3_tbcountry1)");
			}
			else
			{
				GXv_int23[1] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV116Int_inventariowwds_4_ccsgrupoid1))) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV116Int_inventariowwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int23[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV116Int_inventariowwds_4_ccsgrupoid1))) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV116Int_inventariowwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int23[3] = 1;
			}
			// For number columns, zero means "not filled in". As a result, a user cannot filter
			// for a code of exactly 0, or for less than or greater than 0, through this filter:
			// the condition is left out and flag 4 is set.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV117Int_inventariowwds_5_ccscodigo1) ) )
			{
				// Operator 0 on numbers and dates means strictly less than, not "contains" as it
				// does for text.
				AddWhere(scmdbuf, "([VELRANEXCodigo] < @AV117Int_inventariowwds_5_ccscodigo1)");
			}
			else
			{
				GXv_int23[4] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV117Int_inventariowwds_5_ccscodigo1) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXCodigo] = @AV117Int_inventariowwds_5_ccscodigo1)");
			}
			else
			{
				GXv_int23[5] = 1;
			}
			// Operator 2 is strictly greater than. It is only offered to number and date columns.
			// Text columns have no operator 2 check, so a text selector with operator 2 adds
			// nothing.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "CCSCODIGO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV117Int_inventariowwds_5_ccscodigo1) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXCodigo] > @AV117Int_inventariowwds_5_ccscodigo1)");
			}
			else
			{
				GXv_int23[6] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_RECORD") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV118Int_inventariowwds_6_inv_record1))) ) )
			{
				AddWhere(scmdbuf, "([INV_Record] like @lV118Int_inventariowwds_6_inv_record1)");
			}
			else
			{
				GXv_int23[7] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_RECORD") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV118Int_inventariowwds_6_inv_record1))) ) )
			{
				AddWhere(scmdbuf, "([INV_Record] like '%' + @lV118Int_inventariowwds_6_inv_record1)");
			}
			else
			{
				GXv_int23[8] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_REPUESTO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV119Int_inventariowwds_7_inv_repuesto1))) ) )
			{
				AddWhere(scmdbuf, "([INV_Repuesto] like @lV119Int_inventariowwds_7_inv_repuesto1)");
			}
			else
			{
				GXv_int23[9] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_REPUESTO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV119Int_inventariowwds_7_inv_repuesto1))) ) )
			{
				AddWhere(scmdbuf, "([INV_Repuesto] like '%' + @lV119Int_inventariowwds_7_inv_repuesto1)");
			}
			else
			{
				GXv_int23[10] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_REPUESTONOMBRE") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV120Int_inventariowwds_8_inv_repuestonombre1))) ) )
			{
				AddWhere(scmdbuf, "([INV_RepuestoNombre] like @lV120Int_inventariowwds_8_inv_repuestonombre1)");
			}
			else
			{
				GXv_int23[11] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_REPUESTONOMBRE") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV120Int_inventariowwds_8_inv_repuestonombre1))) ) )
			{
				AddWhere(scmdbuf, "([INV_RepuestoNombre] like '%' + @lV120Int_inventariowwds_8_inv_repuestonombre1)");
			}
			else
			{
				GXv_int23[12] = 1;
			}
			// The same zero-as-empty rule applies to quantity. A filter for items with a quantity
			// of 0 never becomes a condition.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_CANTIDAD") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV121Int_inventariowwds_9_inv_cantidad1) ) )
			{
				AddWhere(scmdbuf, "([INV_Cantidad] < @AV121Int_inventariowwds_9_inv_cantidad1)");
			}
			else
			{
				GXv_int23[13] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_CANTIDAD") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV121Int_inventariowwds_9_inv_cantidad1) ) )
			{
				AddWhere(scmdbuf, "([INV_Cantidad] = @AV121Int_inventariowwds_9_inv_cantidad1)");
			}
			else
			{
				GXv_int23[14] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_CANTIDAD") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV121Int_inventariowwds_9_inv_cantidad1) ) )
			{
				AddWhere(scmdbuf, "([INV_Cantidad] > @AV121Int_inventariowwds_9_inv_cantidad1)");
			}
			else
			{
				GXv_int23[15] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_MARCA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV122Int_inventariowwds_10_inv_marca1))) ) )
			{
				AddWhere(scmdbuf, "([INV_Marca] like @lV122Int_inventariowwds_10_inv_marca1)");
			}
			else
			{
				GXv_int23[16] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_MARCA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV122Int_inventariowwds_10_inv_marca1))) ) )
			{
				AddWhere(scmdbuf, "([INV_Marca] like '%' + @lV122Int_inventariowwds_10_inv_marca1)");
			}
			else
			{
				GXv_int23[17] = 1;
			}
			// For dates, DateTime.MinValue means "not filled in". Any other value, including one
			// far in the past, becomes a condition.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAENVIO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV123Int_inventariowwds_11_inv_fechaenvio1) ) )
			{
				AddWhere(scmdbuf, "([INV_FechaEnvio] < @AV123Int_inventariowwds_11_inv_fechaenvio1)");
			}
			else
			{
				GXv_int23[18] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAENVIO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV123Int_inventariowwds_11_inv_fechaenvio1) ) )
			{
				AddWhere(scmdbuf, "([INV_FechaEnvio] = @AV123Int_inventariowwds_11_inv_fechaenvio1)");
			}
			else
			{
				GXv_int23[19] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAENVIO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV123Int_inventariowwds_11_inv_fechaenvio1) ) )
			{
				AddWhere(scmdbuf, "([INV_FechaEnvio] > @AV123Int_inventariowwds_11_inv_fechaenvio1)");
			}
			else
			{
				GXv_int23[20] = 1;
			}
			// Operator 3 is a date range. The lower bound (>=) and upper bound (<=) are checked
			// separately, each against its own value. Either side may therefore be empty, which
			// leaves that side open. If the "from" date is later than the "to" date, both
			// conditions are added and together they match no rows.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAENVIO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV123Int_inventariowwds_11_inv_fechaenvio1) ) )
			{
				AddWhere(scmdbuf, "([INV_FechaEnvio] >= @AV123Int_inventariowwds_11_inv_fechaenvio1)");
			}
			else
			{
				GXv_int23[21] = 1;
			}
			// Upper bound of the operator 3 range. It uses the "_to" value, and only that value is
			// tested for MinValue here.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAENVIO") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV124Int_inventariowwds_12_inv_fechaenvio_to1) ) )
			{
				AddWhere(scmdbuf, "([INV_FechaEnvio] <= @AV124Int_inventariowwds_12_inv_fechaenvio_to1)");
			}
			else
			{
				GXv_int23[22] = 1;
			}
			// Same pattern for the last-purchase date: operators 0–2 each use a single value, and
			// operator 3 uses the >= / <= pair.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV125Int_inventariowwds_13_inv_fechaultimacompra1) ) )
			{
				AddWhere(scmdbuf, "([INV_FechaUltimaCompra] < @AV125Int_inventariowwds_13_inv_fechaultimacompra1)");
			}
			else
			{
				GXv_int23[23] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV125Int_inventariowwds_13_inv_fechaultimacompra1) ) )
			{
				AddWhere(scmdbuf, "([INV_FechaUltimaCompra] = @AV125Int_inventariowwds_13_inv_fechaultimacompra1)");
			}
			else
			{
				GXv_int23[24] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV125Int_inventariowwds_13_inv_fechaultimacompra1) ) )
			{
				AddWhere(scmdbuf, "([INV_FechaUltimaCompra] > @AV125Int_inventariowwds_13_inv_fechaultimacompra1)");
			}
			else
			{
				GXv_int23[25] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV125Int_inventariowwds_13_inv_fechaultimacompra1) ) )
			{
				AddWhere(scmdbuf, "([INV_FechaUltimaCompra] >= @AV125Int_inventariowwds_13_inv_fechaultimacompra1)");
			}
			else
			{
				GXv_int23[26] = 1;
			}
			// The upper bound of this range comes from the "_to" parameter. The flag at index 27
			// is independent of the lower-bound flag at index 26.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV126Int_inventariowwds_14_inv_fechaultimacompra_to1) ) )
			{
				AddWhere(scmdbuf, "([INV_FechaUltimaCompra] <= @AV126Int_inventariowwds_14_inv_fechaultimacompra_to1)");
			}
			else
			{
				GXv_int23[27] = 1;
			}
			// Same pattern for the last-sale date, at flags 28–32.
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV127Int_inventariowwds_15_inv_fechaultimaventa1) ) )
			{
				AddWhere(scmdbuf, "([INV_FechaUltimaVenta] < @AV127Int_inventariowwds_15_inv_fechaultimaventa1)");
			}
			else
			{
				GXv_int23[28] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV127Int_inventariowwds_15_inv_fechaultimaventa1) ) )
			{
				AddWhere(scmdbuf, "([INV_FechaUltimaVenta] = @AV127Int_inventariowwds_15_inv_fechaultimaventa1)");
			}
			else
			{
				GXv_int23[29] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV127Int_inventariowwds_15_inv_fechaultimaventa1) ) )
			{
				AddWhere(scmdbuf, "([INV_FechaUltimaVenta] > @AV127Int_inventariowwds_15_inv_fechaultimaventa1)");
			}
			else
			{
				GXv_int23[30] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV127Int_inventariowwds_15_inv_fechaultimaventa1) ) )
			{
				AddWhere(scmdbuf, "([INV_FechaUltimaVenta] >= @AV127Int_inventariowwds_15_inv_fechaultimaventa1)");
			}
			else
			{
				GXv_int23[31] = 1;
			}
			if ( ( StringUtil.StrCmp(AV113Int_inventariowwds_1_dynamicfiltersselector1, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV114Int_inventariowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV128Int_inventariowwds_16_inv_fechaultimaventa_to1) ) )
			{
				AddWhere(scmdbuf, "([INV_FechaUltimaVenta] <= @AV128Int_inventariowwds_16_inv_fechaultimaventa_to1)");
			}
			else
			{
				GXv_int23[32] = 1;
			}
			// Second user-chosen filter. It runs the same checks as the first, but each one also
			// requires the enabled flag for filter 2. When that flag is false, all 33 conditions
			// at indexes 33–65 are left out and flagged, whatever their selector and values hold.
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV132Int_inventariowwds_20_tbcountry2))) ) )
			{
				// The parameter names carry the "2" suffix. They must differ from those of filter
				// 1 so that the same column can be constrained by both filters at once.
				AddWhere(scmdbuf, "([tbCountry] like @lV132Int_inventariowwds_20_tbcountry2)");
			}
			else
			{
				GXv_int23[33] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV132Int_inventariowwds_20_tbcountry2))) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like '%' + @lV132Int_inventariowwds_20_tbcountry2)");
			}
			else
			{
				GXv_int23[34] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV133Int_inventariowwds_21_ccsgrupoid2))) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV133Int_inventariowwds_21_ccsgrupoid2)");
			}
			else
			{
				GXv_int23[35] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV133Int_inventariowwds_21_ccsgrupoid2))) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV133Int_inventariowwds_21_ccsgrupoid2)");
			}
			else
			{
				GXv_int23[36] = 1;
			}
			// Zero still means empty for filter 2's code value, just as it does for filter 1.
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV134Int_inventariowwds_22_ccscodigo2) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXCodigo] < @AV134Int_inventariowwds_22_ccscodigo2)");
			}
			else
			{
				GXv_int23[37] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV134Int_inventariowwds_22_ccscodigo2) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXCodigo] = @AV134Int_inventariowwds_22_ccscodigo2)");
			}
			else
			{
				GXv_int23[38] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "CCSCODIGO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV134Int_inventariowwds_22_ccscodigo2) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXCodigo] > @AV134Int_inventariowwds_22_ccscodigo2)");
			}
			else
			{
				GXv_int23[39] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_RECORD") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV135Int_inventariowwds_23_inv_record2))) ) )
			{
				AddWhere(scmdbuf, "([INV_Record] like @lV135Int_inventariowwds_23_inv_record2)");
			}
			else
			{
				GXv_int23[40] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_RECORD") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV135Int_inventariowwds_23_inv_record2))) ) )
			{
				AddWhere(scmdbuf, "([INV_Record] like '%' + @lV135Int_inventariowwds_23_inv_record2)");
			}
			else
			{
				GXv_int23[41] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_REPUESTO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV136Int_inventariowwds_24_inv_repuesto2))) ) )
			{
				AddWhere(scmdbuf, "([INV_Repuesto] like @lV136Int_inventariowwds_24_inv_repuesto2)");
			}
			else
			{
				GXv_int23[42] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_REPUESTO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV136Int_inventariowwds_24_inv_repuesto2))) ) )
			{
				AddWhere(scmdbuf, "([INV_Repuesto] like '%' + @lV136Int_inventariowwds_24_inv_repuesto2)");
			}
			else
			{
				GXv_int23[43] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_REPUESTONOMBRE") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV137Int_inventariowwds_25_inv_repuestonombre2))) ) )
			{
				AddWhere(scmdbuf, "([INV_RepuestoNombre] like @lV137Int_inventariowwds_25_inv_repuestonombre2)");
			}
			else
			{
				GXv_int23[44] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_REPUESTONOMBRE") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV137Int_inventariowwds_25_inv_repuestonombre2))) ) )
			{
				AddWhere(scmdbuf, "([INV_RepuestoNombre] like '%' + @lV137Int_inventariowwds_25_inv_repuestonombre2)");
			}
			else
			{
				GXv_int23[45] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_CANTIDAD") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV138Int_inventariowwds_26_inv_cantidad2) ) )
			{
				AddWhere(scmdbuf, "([INV_Cantidad] < @AV138Int_inventariowwds_26_inv_cantidad2)");
			}
			else
			{
				GXv_int23[46] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_CANTIDAD") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV138Int_inventariowwds_26_inv_cantidad2) ) )
			{
				AddWhere(scmdbuf, "([INV_Cantidad] = @AV138Int_inventariowwds_26_inv_cantidad2)");
			}
			else
			{
				GXv_int23[47] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_CANTIDAD") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV138Int_inventariowwds_26_inv_cantidad2) ) )
			{
				AddWhere(scmdbuf, "([INV_Cantidad] > @AV138Int_inventariowwds_26_inv_cantidad2)");
			}
			else
			{
				GXv_int23[48] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_MARCA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV139Int_inventariowwds_27_inv_marca2))) ) )
			{
				AddWhere(scmdbuf, "([INV_Marca] like @lV139Int_inventariowwds_27_inv_marca2)");
			}
			else
			{
				GXv_int23[49] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_MARCA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV139Int_inventariowwds_27_inv_marca2))) ) )
			{
				AddWhere(scmdbuf, "([INV_Marca] like '%' + @lV139Int_inventariowwds_27_inv_marca2)");
			}
			else
			{
				GXv_int23[50] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAENVIO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV140Int_inventariowwds_28_inv_fechaenvio2) ) )
			{
				AddWhere(scmdbuf, "([INV_FechaEnvio] < @AV140Int_inventariowwds_28_inv_fechaenvio2)");
			}
			else
			{
				GXv_int23[51] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAENVIO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV140Int_inventariowwds_28_inv_fechaenvio2) ) )
			{
				AddWhere(scmdbuf, "([INV_FechaEnvio] = @AV140Int_inventariowwds_28_inv_fechaenvio2)");
			}
			else
			{
				GXv_int23[52] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAENVIO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV140Int_inventariowwds_28_inv_fechaenvio2) ) )
			{
				AddWhere(scmdbuf, "([INV_FechaEnvio] > @AV140Int_inventariowwds_28_inv_fechaenvio2)");
			}
			else
			{
				GXv_int23[53] = 1;
			}
			// Range for filter 2. Both bounds are gated on operator 3 and on the enabled flag.
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAENVIO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV140Int_inventariowwds_28_inv_fechaenvio2) ) )
			{
				AddWhere(scmdbuf, "([INV_FechaEnvio] >= @AV140Int_inventariowwds_28_inv_fechaenvio2)");
			}
			else
			{
				GXv_int23[54] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAENVIO") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV141Int_inventariowwds_29_inv_fechaenvio_to2) ) )
			{
				AddWhere(scmdbuf, "([INV_FechaEnvio] <= @AV141Int_inventariowwds_29_inv_fechaenvio_to2)");
			}
			else
			{
				GXv_int23[55] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV142Int_inventariowwds_30_inv_fechaultimacompra2) ) )
			{
				AddWhere(scmdbuf, "([INV_FechaUltimaCompra] < @AV142Int_inventariowwds_30_inv_fechaultimacompra2)");
			}
			else
			{
				GXv_int23[56] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV142Int_inventariowwds_30_inv_fechaultimacompra2) ) )
			{
				AddWhere(scmdbuf, "([INV_FechaUltimaCompra] = @AV142Int_inventariowwds_30_inv_fechaultimacompra2)");
			}
			else
			{
				GXv_int23[57] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV142Int_inventariowwds_30_inv_fechaultimacompra2) ) )
			{
				AddWhere(scmdbuf, "([INV_FechaUltimaCompra] > @AV142Int_inventariowwds_30_inv_fechaultimacompra2)");
			}
			else
			{
				GXv_int23[58] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV142Int_inventariowwds_30_inv_fechaultimacompra2) ) )
			{
				AddWhere(scmdbuf, "([INV_FechaUltimaCompra] >= @AV142Int_inventariowwds_30_inv_fechaultimacompra2)");
			}
			else
			{
				GXv_int23[59] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV143Int_inventariowwds_31_inv_fechaultimacompra_to2) ) )
			{
				AddWhere(scmdbuf, "([INV_FechaUltimaCompra] <= @AV143Int_inventariowwds_31_inv_fechaultimacompra_to2)");
			}
			else
			{
				GXv_int23[60] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV144Int_inventariowwds_32_inv_fechaultimaventa2) ) )
			{
				AddWhere(scmdbuf, "([INV_FechaUltimaVenta] < @AV144Int_inventariowwds_32_inv_fechaultimaventa2)");
			}
			else
			{
				GXv_int23[61] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV144Int_inventariowwds_32_inv_fechaultimaventa2) ) )
			{
				AddWhere(scmdbuf, "([INV_FechaUltimaVenta] = @AV144Int_inventariowwds_32_inv_fechaultimaventa2)");
			}
			else
			{
				GXv_int23[62] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV144Int_inventariowwds_32_inv_fechaultimaventa2) ) )
			{
				AddWhere(scmdbuf, "([INV_FechaUltimaVenta] > @AV144Int_inventariowwds_32_inv_fechaultimaventa2)");
			}
			else
			{
				GXv_int23[63] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV144Int_inventariowwds_32_inv_fechaultimaventa2) ) )
			{
				AddWhere(scmdbuf, "([INV_FechaUltimaVenta] >= @AV144Int_inventariowwds_32_inv_fechaultimaventa2)");
			}
			else
			{
				GXv_int23[64] = 1;
			}
			if ( AV129Int_inventariowwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV130Int_inventariowwds_18_dynamicfiltersselector2, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV131Int_inventariowwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV145Int_inventariowwds_33_inv_fechaultimaventa_to2) ) )
			{
				AddWhere(scmdbuf, "([INV_FechaUltimaVenta] <= @AV145Int_inventariowwds_33_inv_fechaultimaventa_to2)");
			}
			else
			{
				GXv_int23[65] = 1;
			}
			// Third user-chosen filter, at indexes 66–98. It is gated by its own enabled flag,
			// which is independent of filter 2's flag. Filter 3 can therefore be applied while
			// filter 2 is off.
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV149Int_inventariowwds_37_tbcountry3))) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like @lV149Int_inventariowwds_37_tbcountry3)");
			}
			else
			{
				GXv_int23[66] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV149Int_inventariowwds_37_tbcountry3))) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like '%' + @lV149Int_inventariowwds_37_tbcountry3)");
			}
			else
			{
				GXv_int23[67] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV150Int_inventariowwds_38_ccsgrupoid3))) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV150Int_inventariowwds_38_ccsgrupoid3)");
			}
			else
			{
				GXv_int23[68] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV150Int_inventariowwds_38_ccsgrupoid3))) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV150Int_inventariowwds_38_ccsgrupoid3)");
			}
			else
			{
				GXv_int23[69] = 1;
			}
			// The same zero-means-empty rule applies to filter 3's code value.
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV151Int_inventariowwds_39_ccscodigo3) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXCodigo] < @AV151Int_inventariowwds_39_ccscodigo3)");
			}
			else
			{
				GXv_int23[70] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV151Int_inventariowwds_39_ccscodigo3) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXCodigo] = @AV151Int_inventariowwds_39_ccscodigo3)");
			}
			else
			{
				GXv_int23[71] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "CCSCODIGO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV151Int_inventariowwds_39_ccscodigo3) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXCodigo] > @AV151Int_inventariowwds_39_ccscodigo3)");
			}
			else
			{
				GXv_int23[72] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_RECORD") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV152Int_inventariowwds_40_inv_record3))) ) )
			{
				AddWhere(scmdbuf, "([INV_Record] like @lV152Int_inventariowwds_40_inv_record3)");
			}
			else
			{
				GXv_int23[73] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_RECORD") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV152Int_inventariowwds_40_inv_record3))) ) )
			{
				AddWhere(scmdbuf, "([INV_Record] like '%' + @lV152Int_inventariowwds_40_inv_record3)");
			}
			else
			{
				GXv_int23[74] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_REPUESTO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV153Int_inventariowwds_41_inv_repuesto3))) ) )
			{
				AddWhere(scmdbuf, "([INV_Repuesto] like @lV153Int_inventariowwds_41_inv_repuesto3)");
			}
			else
			{
				GXv_int23[75] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_REPUESTO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV153Int_inventariowwds_41_inv_repuesto3))) ) )
			{
				AddWhere(scmdbuf, "([INV_Repuesto] like '%' + @lV153Int_inventariowwds_41_inv_repuesto3)");
			}
			else
			{
				GXv_int23[76] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_REPUESTONOMBRE") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV154Int_inventariowwds_42_inv_repuestonombre3))) ) )
			{
				AddWhere(scmdbuf, "([INV_RepuestoNombre] like @lV154Int_inventariowwds_42_inv_repuestonombre3)");
			}
			else
			{
				GXv_int23[77] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_REPUESTONOMBRE") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV154Int_inventariowwds_42_inv_repuestonombre3))) ) )
			{
				AddWhere(scmdbuf, "([INV_RepuestoNombre] like '%' + @lV154Int_inventariowwds_42_inv_repuestonombre3)");
			}
			else
			{
				GXv_int23[78] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_CANTIDAD") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV155Int_inventariowwds_43_inv_cantidad3) ) )
			{
				AddWhere(scmdbuf, "([INV_Cantidad] < @AV155Int_inventariowwds_43_inv_cantidad3)");
			}
			else
			{
				GXv_int23[79] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_CANTIDAD") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV155Int_inventariowwds_43_inv_cantidad3) ) )
			{
				AddWhere(scmdbuf, "([INV_Cantidad] = @AV155Int_inventariowwds_43_inv_cantidad3)");
			}
			else
			{
				GXv_int23[80] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_CANTIDAD") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV155Int_inventariowwds_43_inv_cantidad3) ) )
			{
				AddWhere(scmdbuf, "([INV_Cantidad] > @AV155Int_inventariowwds_43_inv_cantidad3)");
			}
			else
			{
				GXv_int23[81] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_MARCA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV156Int_inventariowwds_44_inv_marca3))) ) )
			{
				AddWhere(scmdbuf, "([INV_Marca] like @lV156Int_inventariowwds_44_inv_marca3)");
			}
			else
			{
				GXv_int23[82] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_MARCA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV156Int_inventariowwds_44_inv_marca3))) ) )
			{
				AddWhere(scmdbuf, "([INV_Marca] like '%' + @lV156Int_inventariowwds_44_inv_marca3)");
			}
			else
			{
				GXv_int23[83] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAENVIO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV157Int_inventariowwds_45_inv_fechaenvio3) ) )
			{
				AddWhere(scmdbuf, "([INV_FechaEnvio] < @AV157Int_inventariowwds_45_inv_fechaenvio3)");
			}
			else
			{
				GXv_int23[84] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAENVIO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV157Int_inventariowwds_45_inv_fechaenvio3) ) )
			{
				AddWhere(scmdbuf, "([INV_FechaEnvio] = @AV157Int_inventariowwds_45_inv_fechaenvio3)");
			}
			else
			{
				GXv_int23[85] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAENVIO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV157Int_inventariowwds_45_inv_fechaenvio3) ) )
			{
				AddWhere(scmdbuf, "([INV_FechaEnvio] > @AV157Int_inventariowwds_45_inv_fechaenvio3)");
			}
			else
			{
				GXv_int23[86] = 1;
			}
			// Range lower bound for filter 3. An empty "_to" date leaves the range open above.
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAENVIO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV157Int_inventariowwds_45_inv_fechaenvio3) ) )
			{
				AddWhere(scmdbuf, "([INV_FechaEnvio] >= @AV157Int_inventariowwds_45_inv_fechaenvio3)");
			}
			else
			{
				GXv_int23[87] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAENVIO") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV158Int_inventariowwds_46_inv_fechaenvio_to3) ) )
			{
				AddWhere(scmdbuf, "([INV_FechaEnvio] <= @AV158Int_inventariowwds_46_inv_fechaenvio_to3)");
			}
			else
			{
				GXv_int23[88] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV159Int_inventariowwds_47_inv_fechaultimacompra3) ) )
			{
				AddWhere(scmdbuf, "([INV_FechaUltimaCompra] < @AV159Int_inventariowwds_47_inv_fechaultimacompra3)");
			}
			else
			{
				GXv_int23[89] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV159Int_inventariowwds_47_inv_fechaultimacompra3) ) )
			{
				AddWhere(scmdbuf, "([INV_FechaUltimaCompra] = @AV159Int_inventariowwds_47_inv_fechaultimacompra3)");
			}
			else
			{
				GXv_int23[90] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV159Int_inventariowwds_47_inv_fechaultimacompra3) ) )
			{
				AddWhere(scmdbuf, "([INV_FechaUltimaCompra] > @AV159Int_inventariowwds_47_inv_fechaultimacompra3)");
			}
			else
			{
				GXv_int23[91] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV159Int_inventariowwds_47_inv_fechaultimacompra3) ) )
			{
				AddWhere(scmdbuf, "([INV_FechaUltimaCompra] >= @AV159Int_inventariowwds_47_inv_fechaultimacompra3)");
			}
			else
			{
				GXv_int23[92] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMACOMPRA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV160Int_inventariowwds_48_inv_fechaultimacompra_to3) ) )
			{
				AddWhere(scmdbuf, "([INV_FechaUltimaCompra] <= @AV160Int_inventariowwds_48_inv_fechaultimacompra_to3)");
			}
			else
			{
				GXv_int23[93] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV161Int_inventariowwds_49_inv_fechaultimaventa3) ) )
			{
				AddWhere(scmdbuf, "([INV_FechaUltimaVenta] < @AV161Int_inventariowwds_49_inv_fechaultimaventa3)");
			}
			else
			{
				GXv_int23[94] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV161Int_inventariowwds_49_inv_fechaultimaventa3) ) )
			{
				AddWhere(scmdbuf, "([INV_FechaUltimaVenta] = @AV161Int_inventariowwds_49_inv_fechaultimaventa3)");
			}
			else
			{
				GXv_int23[95] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV161Int_inventariowwds_49_inv_fechaultimaventa3) ) )
			{
				AddWhere(scmdbuf, "([INV_FechaUltimaVenta] > @AV161Int_inventariowwds_49_inv_fechaultimaventa3)");
			}
			else
			{
				GXv_int23[96] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV161Int_inventariowwds_49_inv_fechaultimaventa3) ) )
			{
				AddWhere(scmdbuf, "([INV_FechaUltimaVenta] >= @AV161Int_inventariowwds_49_inv_fechaultimaventa3)");
			}
			else
			{
				GXv_int23[97] = 1;
			}
			if ( AV146Int_inventariowwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV147Int_inventariowwds_35_dynamicfiltersselector3, "INV_FECHAULTIMAVENTA") == 0 ) && ( AV148Int_inventariowwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV162Int_inventariowwds_50_inv_fechaultimaventa_to3) ) )
			{
				AddWhere(scmdbuf, "([INV_FechaUltimaVenta] <= @AV162Int_inventariowwds_50_inv_fechaultimaventa_to3)");
			}
			else
			{
				GXv_int23[98] = 1;
			}
			// Column filters begin here, at indexes 99–120. They apply on top of the three
			// user-chosen filters, and all conditions are combined in the WHERE clause. For text
			// columns there is a pair of checks: a like on typed text, and an equality on a chosen
			// value ("_sel"). The like runs only when nothing is chosen. A chosen value therefore
			// overrides typed text, and at most one of each pair is added.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV164Int_inventariowwds_52_tftbcountry_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV163Int_inventariowwds_51_tftbcountry))) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like @lV163Int_inventariowwds_51_tftbcountry)");
			}
			else
			{
				GXv_int23[99] = 1;
			}
			// Exact match on the chosen value. When both a typed text and a chosen value are set,
			// only this condition is added and index 99 is flagged as unused.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV164Int_inventariowwds_52_tftbcountry_sel))) )
			{
				AddWhere(scmdbuf, "([tbCountry] = @AV164Int_inventariowwds_52_tftbcountry_sel)");
			}
			else
			{
				GXv_int23[100] = 1;
			}
			// Same rule for the group id column: the chosen value wins over typed text.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV166Int_inventariowwds_54_tfccsgrupoid_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV165Int_inventariowwds_53_tfccsgrupoid))) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV165Int_inventariowwds_53_tfccsgrupoid)");
			}
			else
			{
				GXv_int23[101] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV166Int_inventariowwds_54_tfccsgrupoid_sel))) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] = @AV166Int_inventariowwds_54_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int23[102] = 1;
			}
			// Code range from the column filter. The lower bound is inclusive, and zero means not
			// set. Each bound is independent, so a bound of 0 cannot be expressed. For example,
			// from 0 to 5 gives only "<= 5".
			if ( ! (0==AV167Int_inventariowwds_55_tfccscodigo) )
			{
				AddWhere(scmdbuf, "([VELRANEXCodigo] >= @AV167Int_inventariowwds_55_tfccscodigo)");
			}
			else
			{
				GXv_int23[103] = 1;
			}
			// Inclusive upper bound. A from value greater than the to value, such as 10 to 5, adds
			// both conditions and matches nothing.
			if ( ! (0==AV168Int_inventariowwds_56_tfccscodigo_to) )
			{
				AddWhere(scmdbuf, "([VELRANEXCodigo] <= @AV168Int_inventariowwds_56_tfccscodigo_to)");
			}
			else
			{
				GXv_int23[104] = 1;
			}
			// Record column: the chosen value overrides the typed text.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV170Int_inventariowwds_58_tfinv_record_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV169Int_inventariowwds_57_tfinv_record))) ) )
			{
				AddWhere(scmdbuf, "([INV_Record] like @lV169Int_inventariowwds_57_tfinv_record)");
			}
			else
			{
				GXv_int23[105] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV170Int_inventariowwds_58_tfinv_record_sel))) )
			{
				AddWhere(scmdbuf, "([INV_Record] = @AV170Int_inventariowwds_58_tfinv_record_sel)");
			}
			else
			{
				GXv_int23[106] = 1;
			}
			// Same chosen-over-typed rule for the part column.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV172Int_inventariowwds_60_tfinv_repuesto_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV171Int_inventariowwds_59_tfinv_repuesto))) ) )
			{
				AddWhere(scmdbuf, "([INV_Repuesto] like @lV171Int_inventariowwds_59_tfinv_repuesto)");
			}
			else
			{
				GXv_int23[107] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV172Int_inventariowwds_60_tfinv_repuesto_sel))) )
			{
				AddWhere(scmdbuf, "([INV_Repuesto] = @AV172Int_inventariowwds_60_tfinv_repuesto_sel)");
			}
			else
			{
				GXv_int23[108] = 1;
			}
			// Same chosen-over-typed rule for the part-name column.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV174Int_inventariowwds_62_tfinv_repuestonombre_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV173Int_inventariowwds_61_tfinv_repuestonombre))) ) )
			{
				AddWhere(scmdbuf, "([INV_RepuestoNombre] like @lV173Int_inventariowwds_61_tfinv_repuestonombre)");
			}
			else
			{
				GXv_int23[109] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV174Int_inventariowwds_62_tfinv_repuestonombre_sel))) )
			{
				AddWhere(scmdbuf, "([INV_RepuestoNombre] = @AV174Int_inventariowwds_62_tfinv_repuestonombre_sel)");
			}
			else
			{
				GXv_int23[110] = 1;
			}
			// Quantity range, with the same rules as the code range: inclusive bounds, and zero
			// means not set.
			if ( ! (0==AV175Int_inventariowwds_63_tfinv_cantidad) )
			{
				AddWhere(scmdbuf, "([INV_Cantidad] >= @AV175Int_inventariowwds_63_tfinv_cantidad)");
			}
			else
			{
				GXv_int23[111] = 1;
			}
			if ( ! (0==AV176Int_inventariowwds_64_tfinv_cantidad_to) )
			{
				AddWhere(scmdbuf, "([INV_Cantidad] <= @AV176Int_inventariowwds_64_tfinv_cantidad_to)");
			}
			else
			{
				GXv_int23[112] = 1;
			}
			// Brand column: the chosen value overrides the typed text.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV178Int_inventariowwds_66_tfinv_marca_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV177Int_inventariowwds_65_tfinv_marca))) ) )
			{
				AddWhere(scmdbuf, "([INV_Marca] like @lV177Int_inventariowwds_65_tfinv_marca)");
			}
			else
			{
				GXv_int23[113] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV178Int_inventariowwds_66_tfinv_marca_sel))) )
			{
				AddWhere(scmdbuf, "([INV_Marca] = @AV178Int_inventariowwds_66_tfinv_marca_sel)");
			}
			else
			{
				GXv_int23[114] = 1;
			}
			// Date ranges from the column filters. The bounds are inclusive and DateTime.MinValue
			// means not set. Each of the three date columns uses two indexes, 115–120, with the
			// lower bound first.
			if ( ! (DateTime.MinValue==AV179Int_inventariowwds_67_tfinv_fechaenvio) )
			{
				AddWhere(scmdbuf, "([INV_FechaEnvio] >= @AV179Int_inventariowwds_67_tfinv_fechaenvio)");
			}
			else
			{
				GXv_int23[115] = 1;
			}
			if ( ! (DateTime.MinValue==AV180Int_inventariowwds_68_tfinv_fechaenvio_to) )
			{
				AddWhere(scmdbuf, "([INV_FechaEnvio] <= @AV180Int_inventariowwds_68_tfinv_fechaenvio_to)");
			}
			else
			{
				GXv_int23[116] = 1;
			}
			if ( ! (DateTime.MinValue==AV181Int_inventariowwds_69_tfinv_fechaultimacompra) )
			{
				AddWhere(scmdbuf, "([INV_FechaUltimaCompra] >= @AV181Int_inventariowwds_69_tfinv_fechaultimacompra)");
			}
			else
			{
				GXv_int23[117] = 1;
			}
			if ( ! (DateTime.MinValue==AV182Int_inventariowwds_70_tfinv_fechaultimacompra_to) )
			{
				AddWhere(scmdbuf, "([INV_FechaUltimaCompra] <= @AV182Int_inventariowwds_70_tfinv_fechaultimacompra_to)");
			}
			else
			{
				GXv_int23[118] = 1;
			}
			if ( ! (DateTime.MinValue==AV183Int_inventariowwds_71_tfinv_fechaultimaventa) )
			{
				AddWhere(scmdbuf, "([INV_FechaUltimaVenta] >= @AV183Int_inventariowwds_71_tfinv_fechaultimaventa)");
			}
			else
			{
				GXv_int23[119] = 1;
			}
			if ( ! (DateTime.MinValue==AV184Int_inventariowwds_72_tfinv_fechaultimaventa_to) )
			{
				AddWhere(scmdbuf, "([INV_FechaUltimaVenta] <= @AV184Int_inventariowwds_72_tfinv_fechaultimaventa_to)");
			}
			else
			{
				GXv_int23[120] = 1;
			}
			// The WHERE text built above is appended after FROM. When no condition was added, the
			// query returns every row of the table.
			sSelectString = sSelectString + scmdbuf.ToString();
			// The sort is applied after all conditions, so suggestion rows come back ordered by
			// group id no matter which filters were used.
			sSelectString = sSelectString + " ORDER BY [VELRANEXGrupoID]";
			GXv_Object24[0] = sSelectString;
			// The flag array is returned as is. The caller reads index i as "condition i was left
			// out".
			GXv_Object24[1] = GXv_int23;
			return GXv_Object24 ;
		}

	}

}
