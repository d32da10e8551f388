/*
 * Describes one filtered, sorted query for the GeneXus NTier data layer. The query reads
 * sales-detail rows joined to their sales-header rows. getDynamicStatement receives the caller's
 * 92 filter and sort values as an object array and passes them to conditional_P00572. That method
 * returns the SELECT text plus a 126-entry flag array that lines up with the 126 parameter
 * definitions cursorDefinitions stores in the static def array. getCursors fills def on its first
 * call, so it has to run before the cursor is used. getResults then copies each fetched row's 37
 * columns into the caller's typed buffers by position, so the SELECT list, the parameter list and
 * the buffer layout must change together.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using System.Text;
 using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	/// <summary>
	/// Data store helper with a single cursor, index 0, named P00572. getDynamicStatement hands any
	/// other cursor index to the base class, and getResults ignores it.
	/// </summary>
	public class jsonservicesalesdetailwwexport__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so one set of definitions is shared by every instance of the helper. It stays
		/// null until cursorDefinitions first runs and is not rebuilt afterwards, so edits to the
		/// parameter list below only matter when that first call happens.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		/// <summary>
		/// Produces the SQL text and the parameter flags for cursor P00572. Dynamic filter slots 1
		/// to 3 each pair a column selector string and an operator code with one value per
		/// filterable column. The tf values are per-column filters applied on top of the slots. A
		/// condition is emitted only when its value is non-empty after RTrim, non-zero, or not
		/// DateTime.MinValue, so those values mean "no filter" and cannot themselves be searched
		/// for.
		/// </summary>
		protected  Object[] conditional_P00572( IGxContext context ,
													string AV160Jsonservicesalesdetailwwds_1_dynamicfiltersselector1 ,
													short AV161Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 ,
													string AV162Jsonservicesalesdetailwwds_3_tbcountry1 ,
													string AV163Jsonservicesalesdetailwwds_4_ccsgrupoid1 ,
													long AV164Jsonservicesalesdetailwwds_5_ssdotempresaid1 ,
													long AV165Jsonservicesalesdetailwwds_6_ssotsucursalid1 ,
													string AV166Jsonservicesalesdetailwwds_7_ssotrecordid1 ,
													string AV167Jsonservicesalesdetailwwds_8_ssotnumero1 ,
													short AV168Jsonservicesalesdetailwwds_9_ssot_homologado1 ,
													DateTime AV169Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1 ,
													DateTime AV170Jsonservicesalesdetailwwds_11_ssdotprocesofechaenvio_to1 ,
													DateTime AV171Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1 ,
													DateTime AV172Jsonservicesalesdetailwwds_13_ssdotfechafacturacion_to1 ,
													DateTime AV173Jsonservicesalesdetailwwds_14_ssotcargafecha1 ,
													DateTime AV174Jsonservicesalesdetailwwds_15_ssotcargafecha_to1 ,
													string AV175Jsonservicesalesdetailwwds_16_ssotcargahora1 ,
													bool AV176Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ,
													string AV177Jsonservicesalesdetailwwds_18_dynamicfiltersselector2 ,
													short AV178Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 ,
													string AV179Jsonservicesalesdetailwwds_20_tbcountry2 ,
													string AV180Jsonservicesalesdetailwwds_21_ccsgrupoid2 ,
													long AV181Jsonservicesalesdetailwwds_22_ssdotempresaid2 ,
													long AV182Jsonservicesalesdetailwwds_23_ssotsucursalid2 ,
													string AV183Jsonservicesalesdetailwwds_24_ssotrecordid2 ,
													string AV184Jsonservicesalesdetailwwds_25_ssotnumero2 ,
													short AV185Jsonservicesalesdetailwwds_26_ssot_homologado2 ,
													DateTime AV186Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2 ,
													DateTime AV187Jsonservicesalesdetailwwds_28_ssdotprocesofechaenvio_to2 ,
													DateTime AV188Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2 ,
													DateTime AV189Jsonservicesalesdetailwwds_30_ssdotfechafacturacion_to2 ,
													DateTime AV190Jsonservicesalesdetailwwds_31_ssotcargafecha2 ,
													DateTime AV191Jsonservicesalesdetailwwds_32_ssotcargafecha_to2 ,
													string AV192Jsonservicesalesdetailwwds_33_ssotcargahora2 ,
													bool AV193Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ,
													string AV194Jsonservicesalesdetailwwds_35_dynamicfiltersselector3 ,
													short AV195Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 ,
													string AV196Jsonservicesalesdetailwwds_37_tbcountry3 ,
													string AV197Jsonservicesalesdetailwwds_38_ccsgrupoid3 ,
													long AV198Jsonservicesalesdetailwwds_39_ssdotempresaid3 ,
													long AV199Jsonservicesalesdetailwwds_40_ssotsucursalid3 ,
													string AV200Jsonservicesalesdetailwwds_41_ssotrecordid3 ,
													string AV201Jsonservicesalesdetailwwds_42_ssotnumero3 ,
													short AV202Jsonservicesalesdetailwwds_43_ssot_homologado3 ,
													DateTime AV203Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3 ,
													DateTime AV204Jsonservicesalesdetailwwds_45_ssdotprocesofechaenvio_to3 ,
													DateTime AV205Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3 ,
													DateTime AV206Jsonservicesalesdetailwwds_47_ssdotfechafacturacion_to3 ,
													DateTime AV207Jsonservicesalesdetailwwds_48_ssotcargafecha3 ,
													DateTime AV208Jsonservicesalesdetailwwds_49_ssotcargafecha_to3 ,
													string AV209Jsonservicesalesdetailwwds_50_ssotcargahora3 ,
													string AV211Jsonservicesalesdetailwwds_52_tftbcountry_sel ,
													string AV210Jsonservicesalesdetailwwds_51_tftbcountry ,
													string AV213Jsonservicesalesdetailwwds_54_tfccsgrupoid_sel ,
													string AV212Jsonservicesalesdetailwwds_53_tfccsgrupoid ,
													long AV214Jsonservicesalesdetailwwds_55_tfssdotempresaid ,
													long AV215Jsonservicesalesdetailwwds_56_tfssdotempresaid_to ,
													long AV216Jsonservicesalesdetailwwds_57_tfssotsucursalid ,
													long AV217Jsonservicesalesdetailwwds_58_tfssotsucursalid_to ,
													string AV219Jsonservicesalesdetailwwds_60_tfssotrecordid_sel ,
													string AV218Jsonservicesalesdetailwwds_59_tfssotrecordid ,
													string AV221Jsonservicesalesdetailwwds_62_tfssdotnumero_sel ,
													string AV220Jsonservicesalesdetailwwds_61_tfssdotnumero ,
													long AV222Jsonservicesalesdetailwwds_63_tfssdvtanumerodocumento ,
													long AV223Jsonservicesalesdetailwwds_64_tfssdvtanumerodocumento_to ,
													short AV224Jsonservicesalesdetailwwds_65_tfssdot_homologado ,
													short AV225Jsonservicesalesdetailwwds_66_tfssdot_homologado_to ,
													DateTime AV226Jsonservicesalesdetailwwds_67_tfssdotprocesofechaenvio ,
													DateTime AV227Jsonservicesalesdetailwwds_68_tfssdotprocesofechaenvio_to ,
													DateTime AV228Jsonservicesalesdetailwwds_69_tfssdotfechafacturacion ,
													DateTime AV229Jsonservicesalesdetailwwds_70_tfssdotfechafacturacion_to ,
													DateTime AV230Jsonservicesalesdetailwwds_71_tfssdotcargafecha ,
													DateTime AV231Jsonservicesalesdetailwwds_72_tfssdotcargafecha_to ,
													string AV233Jsonservicesalesdetailwwds_74_tfssdotcargahora_sel ,
													string AV232Jsonservicesalesdetailwwds_73_tfssdotcargahora ,
													string A1tbCountry ,
													string A2VELRANEXGrupoID ,
													long A280SSDotEmpresaId ,
													long A17SSotSucursalId ,
													string A16SSotRecordId ,
													string A214SSotNumero ,
													short A982SSot_Homologado ,
													DateTime A279SSDotProcesoFechaEnvio ,
													DateTime A285SSDotFechaFacturacion ,
													DateTime A1179SSotCargaFecha ,
													string A1180SSotCargaHora ,
													string A278SSDotNumero ,
													long A284SSDvtaNumeroDocumento ,
													short A981SSDot_Homologado ,
													DateTime A1177SSDotCargaFecha ,
													string A1178SSDotCargaHora ,
													short AV17OrderedBy ,
													bool AV18OrderedDsc )
		{
			// Collects the WHERE conditions through the base-class AddWhere. It starts empty, so
			// when no filter is active nothing is appended after the FROM clause and all joined
			// rows come back.
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf;
			short[] GXv_int1;
			// One flag per parameter placeholder, 126 in all, in the same order as the ParDef
			// entries in prmP00572. Index i is set to 1 exactly when condition i is not emitted,
			// so the entries left at 0 mark the placeholders the finished statement actually
			// contains. Adding or removing a condition means shifting both this numbering and the
			// ParDef list.
			GXv_int1 = new short [126] ;
			Object[] GXv_Object2;
			// Return pair: slot 0 holds the finished SQL text and slot 1 the flag array.
			GXv_Object2 = new Object [2] ;
			// Fixed head of the statement: the 37 columns getResults reads by position, from
			// detail rows T1 inner-joined to header rows T2 on country, group, branch and record
			// id. The inner join drops a detail row that has no matching header. The slot filters
			// on SSotNumero, SSot_Homologado, SSotCargaFecha and SSotCargaHora test T2 columns,
			// not detail columns.
			scmdbuf = "SELECT T1.[SSDotCargaHora], T1.[SSDotCargaFecha], T1.[SSDot_Homologado], T1.[SSDvtaNumeroDocumento], T1.[SSDotNumero], T2.[SSotCargaHora], T2.[SSotCargaFecha], T1.[SSDotFechaFacturacion], T1.[SSDotProcesoFechaEnvio], T2.[SSot_Homologado], T2.[SSotNumero], T1.[SSotRecordId], T1.[SSotSucursalId], T1.[SSDotEmpresaId], T1.[VELRANEXGrupoID], T1.[tbCountry], T1.[SSDotEmpresa], T1.[SSDotSucursal], T1.[SSDvtaTipoDocumento], T1.[SSDMarca], T1.[SSDModelo], T1.[SSDVersion], T1.[SSDCodigo_Producto], T1.[SSDDescripcion_Producto], T1.[SSDCantidad], T1.[SSDTipo_de_producto], T1.[SSDPrecio_unitario], T1.[SSDDescuento], T1.[SSDProveedor], T1.[SSDVenta_Neta], T1.[SSDotMecanicoId], T1.[SSDotMecanicoPaterno], T1.[SSDotMecanicoMaterno], T1.[SSDotMecanicoNombres], T1.[SSDServicioReferencia], T1.[SSDTipoServicio], T1.[SSDRecordParentId] FROM ([JsonServiceSalesDetail] T1 INNER JOIN [JsonServiceSales] T2 ON T2.[tbCountry] = T1.[tbCountry] AND T2.[VELRANEXGrupoID] = T1.[VELRANEXGrupoID] AND T2.[SSotSucursalId] = T1.[SSotSucursalId] AND T2.[SSotRecordId] = T1.[SSotRecordId])";
			// Slot 1, selector TBCOUNTRY, operator 0: plain LIKE against T1.tbCountry. The value
			// is tested after RTrim, so a value made only of spaces counts as empty and adds
			// nothing. The placeholder is index 0.
			if ( ( StringUtil.StrCmp(AV160Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV161Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV162Jsonservicesalesdetailwwds_3_tbcountry1))) ) )
			{
				// The bound value is used as the whole LIKE pattern; no wildcard is added in the
				// SQL text, so any wildcard has to be part of the bound value itself.
				AddWhere(sWhereString, "(T1.[tbCountry] like @lV162Jsonservicesalesdetailwwds_3_tbcountry1)");
			}
			else
			{
				// Flag index 0 marks the first country placeholder as absent. The flags and the
				// ParDef list are matched by position, so this index must stay equal to that
				// placeholder's place in prmP00572.
				GXv_int1[0] = 1;
			}
			// Operator 1 for the same selector puts '%' in front of the parameter in SQL, so the
			// stored value only has to end with the bound text. Example: bound text AB with no
			// wildcard of its own matches a stored XAB but not ABX.
			if ( ( StringUtil.StrCmp(AV160Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV161Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV162Jsonservicesalesdetailwwds_3_tbcountry1))) ) )
			{
				// Same parameter name as index 0 but a second placeholder (index 1), so it has its
				// own ParDef and its own flag.
				AddWhere(sWhereString, "(T1.[tbCountry] like '%' + @lV162Jsonservicesalesdetailwwds_3_tbcountry1)");
			}
			else
			{
				GXv_int1[1] = 1;
			}
			// Group filter for slot 1, with the same two operators as the country filter: 0 for a
			// plain LIKE, 1 for a LIKE with a leading '%'. Text selectors have no operator 2 or 3,
			// so a slot with such a code adds no condition at all.
			if ( ( StringUtil.StrCmp(AV160Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV161Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV163Jsonservicesalesdetailwwds_4_ccsgrupoid1))) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV163Jsonservicesalesdetailwwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int1[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV160Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV161Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV163Jsonservicesalesdetailwwds_4_ccsgrupoid1))) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like '%' + @lV163Jsonservicesalesdetailwwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int1[3] = 1;
			}
			// Numeric selectors use three operators: 0 is less than, 1 equals, 2 greater than.
			// Zero is the no-filter value, so "company id equals 0" cannot be expressed. Example:
			// operator 2 with 500 emits T1.[SSDotEmpresaId] > @AV164..., keeping ids from 501 up.
			if ( ( StringUtil.StrCmp(AV160Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTEMPRESAID") == 0 ) && ( AV161Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (0==AV164Jsonservicesalesdetailwwds_5_ssdotempresaid1) ) )
			{
				// The AV164 value is declared three times in prmP00572 (indices 4 to 6), one per
				// operator. Each placeholder gets its own flag even though at most one of the
				// three is emitted.
				AddWhere(sWhereString, "(T1.[SSDotEmpresaId] < @AV164Jsonservicesalesdetailwwds_5_ssdotempresaid1)");
			}
			else
			{
				GXv_int1[4] = 1;
			}
			if ( ( StringUtil.StrCmp(AV160Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTEMPRESAID") == 0 ) && ( AV161Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (0==AV164Jsonservicesalesdetailwwds_5_ssdotempresaid1) ) )
			{
				// Equality form, placeholder 5; when this is emitted, indices 4 and 6 are both
				// flagged.
				AddWhere(sWhereString, "(T1.[SSDotEmpresaId] = @AV164Jsonservicesalesdetailwwds_5_ssdotempresaid1)");
			}
			else
			{
				GXv_int1[5] = 1;
			}
			// Operator 2 is the last numeric operator. Operator 3 fails all three checks for a
			// numeric selector, so all three placeholders are flagged and nothing is added.
			if ( ( StringUtil.StrCmp(AV160Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTEMPRESAID") == 0 ) && ( AV161Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (0==AV164Jsonservicesalesdetailwwds_5_ssdotempresaid1) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotEmpresaId] > @AV164Jsonservicesalesdetailwwds_5_ssdotempresaid1)");
			}
			else
			{
				GXv_int1[6] = 1;
			}
			// Branch filter on T1.SSotSucursalId with the same less/equal/greater scheme,
			// placeholders 7 to 9. Testing T1 instead of T2 selects the same rows, because the
			// join requires the two branch columns to be equal.
			if ( ( StringUtil.StrCmp(AV160Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTSUCURSALID") == 0 ) && ( AV161Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (0==AV165Jsonservicesalesdetailwwds_6_ssotsucursalid1) ) )
			{
				AddWhere(sWhereString, "(T1.[SSotSucursalId] < @AV165Jsonservicesalesdetailwwds_6_ssotsucursalid1)");
			}
			else
			{
				GXv_int1[7] = 1;
			}
			if ( ( StringUtil.StrCmp(AV160Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTSUCURSALID") == 0 ) && ( AV161Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (0==AV165Jsonservicesalesdetailwwds_6_ssotsucursalid1) ) )
			{
				// Equality on the branch id (placeholder 8); with a value of 0 this is skipped, so
				// branch 0 cannot be picked through slot 1.
				AddWhere(sWhereString, "(T1.[SSotSucursalId] = @AV165Jsonservicesalesdetailwwds_6_ssotsucursalid1)");
			}
			else
			{
				GXv_int1[8] = 1;
			}
			if ( ( StringUtil.StrCmp(AV160Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTSUCURSALID") == 0 ) && ( AV161Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (0==AV165Jsonservicesalesdetailwwds_6_ssotsucursalid1) ) )
			{
				AddWhere(sWhereString, "(T1.[SSotSucursalId] > @AV165Jsonservicesalesdetailwwds_6_ssotsucursalid1)");
			}
			else
			{
				GXv_int1[9] = 1;
			}
			// Record id text filter, placeholders 10 and 11. The parameter is NChar 30, the same
			// width getResults uses for column 12.
			if ( ( StringUtil.StrCmp(AV160Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTRECORDID") == 0 ) && ( AV161Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV166Jsonservicesalesdetailwwds_7_ssotrecordid1))) ) )
			{
				AddWhere(sWhereString, "(T1.[SSotRecordId] like @lV166Jsonservicesalesdetailwwds_7_ssotrecordid1)");
			}
			else
			{
				GXv_int1[10] = 1;
			}
			if ( ( StringUtil.StrCmp(AV160Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTRECORDID") == 0 ) && ( AV161Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV166Jsonservicesalesdetailwwds_7_ssotrecordid1))) ) )
			{
				AddWhere(sWhereString, "(T1.[SSotRecordId] like '%' + @lV166Jsonservicesalesdetailwwds_7_ssotrecordid1)");
			}
			else
			{
				GXv_int1[11] = 1;
			}
			// The header number filter reads T2.SSotNumero, a header column. A match therefore
			// brings in every detail line of each matching header. Placeholders 12 and 13.
			if ( ( StringUtil.StrCmp(AV160Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTNUMERO") == 0 ) && ( AV161Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV167Jsonservicesalesdetailwwds_8_ssotnumero1))) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotNumero] like @lV167Jsonservicesalesdetailwwds_8_ssotnumero1)");
			}
			else
			{
				GXv_int1[12] = 1;
			}
			if ( ( StringUtil.StrCmp(AV160Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTNUMERO") == 0 ) && ( AV161Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV167Jsonservicesalesdetailwwds_8_ssotnumero1))) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotNumero] like '%' + @lV167Jsonservicesalesdetailwwds_8_ssotnumero1)");
			}
			else
			{
				GXv_int1[13] = 1;
			}
			// Header homologation value, compared numerically with operators 0 to 2. Its ParDef is
			// Int16 of length 1, and a 0 value disables the filter, so only non-zero states can be
			// targeted here.
			if ( ( StringUtil.StrCmp(AV160Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOT_HOMOLOGADO") == 0 ) && ( AV161Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (0==AV168Jsonservicesalesdetailwwds_9_ssot_homologado1) ) )
			{
				AddWhere(sWhereString, "(T2.[SSot_Homologado] < @AV168Jsonservicesalesdetailwwds_9_ssot_homologado1)");
			}
			else
			{
				GXv_int1[14] = 1;
			}
			if ( ( StringUtil.StrCmp(AV160Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOT_HOMOLOGADO") == 0 ) && ( AV161Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (0==AV168Jsonservicesalesdetailwwds_9_ssot_homologado1) ) )
			{
				AddWhere(sWhereString, "(T2.[SSot_Homologado] = @AV168Jsonservicesalesdetailwwds_9_ssot_homologado1)");
			}
			else
			{
				GXv_int1[15] = 1;
			}
			if ( ( StringUtil.StrCmp(AV160Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOT_HOMOLOGADO") == 0 ) && ( AV161Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (0==AV168Jsonservicesalesdetailwwds_9_ssot_homologado1) ) )
			{
				AddWhere(sWhereString, "(T2.[SSot_Homologado] > @AV168Jsonservicesalesdetailwwds_9_ssot_homologado1)");
			}
			else
			{
				GXv_int1[16] = 1;
			}
			// Date selectors add operator 3, a two-sided range. Operators 0 to 2 compare one date
			// and treat DateTime.MinValue as the empty date. Placeholders 17 to 19 hold this
			// column's single-date comparisons.
			if ( ( StringUtil.StrCmp(AV160Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV161Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV169Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] < @AV169Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1)");
			}
			else
			{
				GXv_int1[17] = 1;
			}
			if ( ( StringUtil.StrCmp(AV160Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV161Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV169Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] = @AV169Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1)");
			}
			else
			{
				GXv_int1[18] = 1;
			}
			if ( ( StringUtil.StrCmp(AV160Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV161Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV169Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] > @AV169Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1)");
			}
			else
			{
				GXv_int1[19] = 1;
			}
			// Operator 3 splits into two independent conditions. This lower bound uses the from
			// date; the next check, the upper bound, uses the to date. Either side may be empty: a
			// from date with an empty to date yields only the >= condition, an open-ended range.
			if ( ( StringUtil.StrCmp(AV160Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV161Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV169Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] >= @AV169Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1)");
			}
			else
			{
				GXv_int1[20] = 1;
			}
			// Upper bound of the operator 3 range, inclusive with <=. It reads the separate to
			// value AV170, so its placeholder (index 21) is flagged on its own. When both bounds
			// are set, both end dates are included.
			if ( ( StringUtil.StrCmp(AV160Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV161Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV170Jsonservicesalesdetailwwds_11_ssdotprocesofechaenvio_to1) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] <= @AV170Jsonservicesalesdetailwwds_11_ssdotprocesofechaenvio_to1)");
			}
			else
			{
				GXv_int1[21] = 1;
			}
			// Billing date filter for slot 1, with the same five-placeholder layout as the send
			// date: three single-date comparisons (22 to 24) and a two-sided range (25 and 26).
			if ( ( StringUtil.StrCmp(AV160Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTFECHAFACTURACION") == 0 ) && ( AV161Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV171Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] < @AV171Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1)");
			}
			else
			{
				GXv_int1[22] = 1;
			}
			if ( ( StringUtil.StrCmp(AV160Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTFECHAFACTURACION") == 0 ) && ( AV161Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV171Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1) ) )
			{
				// Equality on a date column: ParDef type Date with length 8, so the comparison is
				// on the date value bound here.
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] = @AV171Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1)");
			}
			else
			{
				GXv_int1[23] = 1;
			}
			if ( ( StringUtil.StrCmp(AV160Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTFECHAFACTURACION") == 0 ) && ( AV161Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV171Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] > @AV171Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1)");
			}
			else
			{
				GXv_int1[24] = 1;
			}
			if ( ( StringUtil.StrCmp(AV160Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTFECHAFACTURACION") == 0 ) && ( AV161Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV171Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] >= @AV171Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1)");
			}
			else
			{
				GXv_int1[25] = 1;
			}
			if ( ( StringUtil.StrCmp(AV160Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTFECHAFACTURACION") == 0 ) && ( AV161Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV172Jsonservicesalesdetailwwds_13_ssdotfechafacturacion_to1) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] <= @AV172Jsonservicesalesdetailwwds_13_ssdotfechafacturacion_to1)");
			}
			else
			{
				GXv_int1[26] = 1;
			}
			// The load date filter reads the header's T2.SSotCargaFecha, not a detail date.
			// Placeholders 27 to 31 follow the same comparison and range pattern.
			if ( ( StringUtil.StrCmp(AV160Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV161Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV173Jsonservicesalesdetailwwds_14_ssotcargafecha1) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] < @AV173Jsonservicesalesdetailwwds_14_ssotcargafecha1)");
			}
			else
			{
				GXv_int1[27] = 1;
			}
			if ( ( StringUtil.StrCmp(AV160Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV161Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV173Jsonservicesalesdetailwwds_14_ssotcargafecha1) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] = @AV173Jsonservicesalesdetailwwds_14_ssotcargafecha1)");
			}
			else
			{
				GXv_int1[28] = 1;
			}
			if ( ( StringUtil.StrCmp(AV160Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV161Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV173Jsonservicesalesdetailwwds_14_ssotcargafecha1) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] > @AV173Jsonservicesalesdetailwwds_14_ssotcargafecha1)");
			}
			else
			{
				GXv_int1[29] = 1;
			}
			if ( ( StringUtil.StrCmp(AV160Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV161Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV173Jsonservicesalesdetailwwds_14_ssotcargafecha1) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] >= @AV173Jsonservicesalesdetailwwds_14_ssotcargafecha1)");
			}
			else
			{
				GXv_int1[30] = 1;
			}
			if ( ( StringUtil.StrCmp(AV160Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV161Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV174Jsonservicesalesdetailwwds_15_ssotcargafecha_to1) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] <= @AV174Jsonservicesalesdetailwwds_15_ssotcargafecha_to1)");
			}
			else
			{
				GXv_int1[31] = 1;
			}
			// Load time is compared as text with LIKE, not as a time value. The NChar 8 parameter
			// matches the eight-character width getResults reads for this column. Placeholders 32
			// and 33 end slot 1's 34-entry block.
			if ( ( StringUtil.StrCmp(AV160Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAHORA") == 0 ) && ( AV161Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV175Jsonservicesalesdetailwwds_16_ssotcargahora1))) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaHora] like @lV175Jsonservicesalesdetailwwds_16_ssotcargahora1)");
			}
			else
			{
				GXv_int1[32] = 1;
			}
			if ( ( StringUtil.StrCmp(AV160Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAHORA") == 0 ) && ( AV161Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV175Jsonservicesalesdetailwwds_16_ssotcargahora1))) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaHora] like '%' + @lV175Jsonservicesalesdetailwwds_16_ssotcargahora1)");
			}
			else
			{
				GXv_int1[33] = 1;
			}
			// Slot 2 repeats slot 1's 34 checks with its own selector, operator and values, at
			// placeholders 34 to 67. Each check also requires the slot-2 enabled flag. When that
			// flag is false, all slot-2 placeholders are flagged 1 and no slot-2 condition is
			// added, whatever the selector holds.
			if ( ( AV176Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV177Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV178Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV179Jsonservicesalesdetailwwds_20_tbcountry2))) ) )
			{
				AddWhere(sWhereString, "(T1.[tbCountry] like @lV179Jsonservicesalesdetailwwds_20_tbcountry2)");
			}
			else
			{
				GXv_int1[34] = 1;
			}
			if ( ( AV176Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV177Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV178Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV179Jsonservicesalesdetailwwds_20_tbcountry2))) ) )
			{
				AddWhere(sWhereString, "(T1.[tbCountry] like '%' + @lV179Jsonservicesalesdetailwwds_20_tbcountry2)");
			}
			else
			{
				GXv_int1[35] = 1;
			}
			// Group filter for slot 2 (36 and 37). A slot-2 condition on the same column as slot 1
			// is added alongside slot 1's condition, not in place of it.
			if ( ( AV176Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV177Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV178Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV180Jsonservicesalesdetailwwds_21_ccsgrupoid2))) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV180Jsonservicesalesdetailwwds_21_ccsgrupoid2)");
			}
			else
			{
				GXv_int1[36] = 1;
			}
			if ( ( AV176Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV177Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV178Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV180Jsonservicesalesdetailwwds_21_ccsgrupoid2))) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like '%' + @lV180Jsonservicesalesdetailwwds_21_ccsgrupoid2)");
			}
			else
			{
				GXv_int1[37] = 1;
			}
			// Numeric comparisons for slot 2's company id. Each slot-2 index is its slot-1
			// counterpart plus 34 (38 here against 4 there). Keeping that fixed offset is what
			// keeps the flag array and the ParDef list aligned when a slot is edited.
			if ( ( AV176Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV177Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTEMPRESAID") == 0 ) && ( AV178Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ! ( (0==AV181Jsonservicesalesdetailwwds_22_ssdotempresaid2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotEmpresaId] < @AV181Jsonservicesalesdetailwwds_22_ssdotempresaid2)");
			}
			else
			{
				GXv_int1[38] = 1;
			}
			if ( ( AV176Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV177Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTEMPRESAID") == 0 ) && ( AV178Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ! ( (0==AV181Jsonservicesalesdetailwwds_22_ssdotempresaid2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotEmpresaId] = @AV181Jsonservicesalesdetailwwds_22_ssdotempresaid2)");
			}
			else
			{
				GXv_int1[39] = 1;
			}
			if ( ( AV176Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV177Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTEMPRESAID") == 0 ) && ( AV178Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 2 ) && ! ( (0==AV181Jsonservicesalesdetailwwds_22_ssdotempresaid2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotEmpresaId] > @AV181Jsonservicesalesdetailwwds_22_ssdotempresaid2)");
			}
			else
			{
				GXv_int1[40] = 1;
			}
			// Slot 2 branch comparisons at 41 to 43, testing T1.SSotSucursalId like slot 1.
			if ( ( AV176Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV177Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTSUCURSALID") == 0 ) && ( AV178Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ! ( (0==AV182Jsonservicesalesdetailwwds_23_ssotsucursalid2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSotSucursalId] < @AV182Jsonservicesalesdetailwwds_23_ssotsucursalid2)");
			}
			else
			{
				GXv_int1[41] = 1;
			}
			if ( ( AV176Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV177Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTSUCURSALID") == 0 ) && ( AV178Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ! ( (0==AV182Jsonservicesalesdetailwwds_23_ssotsucursalid2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSotSucursalId] = @AV182Jsonservicesalesdetailwwds_23_ssotsucursalid2)");
			}
			else
			{
				GXv_int1[42] = 1;
			}
			if ( ( AV176Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV177Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTSUCURSALID") == 0 ) && ( AV178Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 2 ) && ! ( (0==AV182Jsonservicesalesdetailwwds_23_ssotsucursalid2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSotSucursalId] > @AV182Jsonservicesalesdetailwwds_23_ssotsucursalid2)");
			}
			else
			{
				GXv_int1[43] = 1;
			}
			// Slot 2 record id text filters, placeholders 44 and 45.
			if ( ( AV176Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV177Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTRECORDID") == 0 ) && ( AV178Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV183Jsonservicesalesdetailwwds_24_ssotrecordid2))) ) )
			{
				AddWhere(sWhereString, "(T1.[SSotRecordId] like @lV183Jsonservicesalesdetailwwds_24_ssotrecordid2)");
			}
			else
			{
				GXv_int1[44] = 1;
			}
			if ( ( AV176Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV177Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTRECORDID") == 0 ) && ( AV178Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV183Jsonservicesalesdetailwwds_24_ssotrecordid2))) ) )
			{
				AddWhere(sWhereString, "(T1.[SSotRecordId] like '%' + @lV183Jsonservicesalesdetailwwds_24_ssotrecordid2)");
			}
			else
			{
				GXv_int1[45] = 1;
			}
			// Slot 2 header number text filters on T2.SSotNumero, placeholders 46 and 47.
			if ( ( AV176Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV177Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTNUMERO") == 0 ) && ( AV178Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV184Jsonservicesalesdetailwwds_25_ssotnumero2))) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotNumero] like @lV184Jsonservicesalesdetailwwds_25_ssotnumero2)");
			}
			else
			{
				GXv_int1[46] = 1;
			}
			if ( ( AV176Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV177Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTNUMERO") == 0 ) && ( AV178Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV184Jsonservicesalesdetailwwds_25_ssotnumero2))) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotNumero] like '%' + @lV184Jsonservicesalesdetailwwds_25_ssotnumero2)");
			}
			else
			{
				GXv_int1[47] = 1;
			}
			// Slot 2 header homologation comparisons, placeholders 48 to 50; a 0 value again means
			// no filter.
			if ( ( AV176Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV177Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOT_HOMOLOGADO") == 0 ) && ( AV178Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ! ( (0==AV185Jsonservicesalesdetailwwds_26_ssot_homologado2) ) )
			{
				AddWhere(sWhereString, "(T2.[SSot_Homologado] < @AV185Jsonservicesalesdetailwwds_26_ssot_homologado2)");
			}
			else
			{
				GXv_int1[48] = 1;
			}
			if ( ( AV176Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV177Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOT_HOMOLOGADO") == 0 ) && ( AV178Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ! ( (0==AV185Jsonservicesalesdetailwwds_26_ssot_homologado2) ) )
			{
				AddWhere(sWhereString, "(T2.[SSot_Homologado] = @AV185Jsonservicesalesdetailwwds_26_ssot_homologado2)");
			}
			else
			{
				GXv_int1[49] = 1;
			}
			if ( ( AV176Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV177Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOT_HOMOLOGADO") == 0 ) && ( AV178Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 2 ) && ! ( (0==AV185Jsonservicesalesdetailwwds_26_ssot_homologado2) ) )
			{
				AddWhere(sWhereString, "(T2.[SSot_Homologado] > @AV185Jsonservicesalesdetailwwds_26_ssot_homologado2)");
			}
			else
			{
				GXv_int1[50] = 1;
			}
			// Slot 2 send date comparisons; placeholders 51 to 53 for less, equal and greater.
			if ( ( AV176Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV177Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV178Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV186Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] < @AV186Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2)");
			}
			else
			{
				GXv_int1[51] = 1;
			}
			if ( ( AV176Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV177Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV178Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV186Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] = @AV186Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2)");
			}
			else
			{
				GXv_int1[52] = 1;
			}
			if ( ( AV176Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV177Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV178Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV186Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] > @AV186Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2)");
			}
			else
			{
				GXv_int1[53] = 1;
			}
			// Range start for slot 2's send date (54). The matching end at 55 reads AV187, so a
			// slot-2 range with only an end date still applies that end.
			if ( ( AV176Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV177Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV178Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV186Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] >= @AV186Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2)");
			}
			else
			{
				GXv_int1[54] = 1;
			}
			if ( ( AV176Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV177Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV178Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV187Jsonservicesalesdetailwwds_28_ssdotprocesofechaenvio_to2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] <= @AV187Jsonservicesalesdetailwwds_28_ssdotprocesofechaenvio_to2)");
			}
			else
			{
				GXv_int1[55] = 1;
			}
			// Slot 2 billing date, with single comparisons at 56 to 58 and the range at 59 and 60.
			if ( ( AV176Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV177Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTFECHAFACTURACION") == 0 ) && ( AV178Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV188Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] < @AV188Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2)");
			}
			else
			{
				GXv_int1[56] = 1;
			}
			if ( ( AV176Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV177Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTFECHAFACTURACION") == 0 ) && ( AV178Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV188Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] = @AV188Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2)");
			}
			else
			{
				GXv_int1[57] = 1;
			}
			if ( ( AV176Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV177Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTFECHAFACTURACION") == 0 ) && ( AV178Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV188Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] > @AV188Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2)");
			}
			else
			{
				GXv_int1[58] = 1;
			}
			if ( ( AV176Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV177Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTFECHAFACTURACION") == 0 ) && ( AV178Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV188Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] >= @AV188Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2)");
			}
			else
			{
				GXv_int1[59] = 1;
			}
			if ( ( AV176Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV177Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTFECHAFACTURACION") == 0 ) && ( AV178Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV189Jsonservicesalesdetailwwds_30_ssdotfechafacturacion_to2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] <= @AV189Jsonservicesalesdetailwwds_30_ssdotfechafacturacion_to2)");
			}
			else
			{
				GXv_int1[60] = 1;
			}
			// Slot 2 header load date, placeholders 61 to 65.
			if ( ( AV176Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV177Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV178Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV190Jsonservicesalesdetailwwds_31_ssotcargafecha2) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] < @AV190Jsonservicesalesdetailwwds_31_ssotcargafecha2)");
			}
			else
			{
				GXv_int1[61] = 1;
			}
			if ( ( AV176Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV177Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV178Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV190Jsonservicesalesdetailwwds_31_ssotcargafecha2) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] = @AV190Jsonservicesalesdetailwwds_31_ssotcargafecha2)");
			}
			else
			{
				GXv_int1[62] = 1;
			}
			if ( ( AV176Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV177Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV178Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV190Jsonservicesalesdetailwwds_31_ssotcargafecha2) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] > @AV190Jsonservicesalesdetailwwds_31_ssotcargafecha2)");
			}
			else
			{
				GXv_int1[63] = 1;
			}
			if ( ( AV176Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV177Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV178Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV190Jsonservicesalesdetailwwds_31_ssotcargafecha2) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] >= @AV190Jsonservicesalesdetailwwds_31_ssotcargafecha2)");
			}
			else
			{
				GXv_int1[64] = 1;
			}
			if ( ( AV176Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV177Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV178Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV191Jsonservicesalesdetailwwds_32_ssotcargafecha_to2) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] <= @AV191Jsonservicesalesdetailwwds_32_ssotcargafecha_to2)");
			}
			else
			{
				GXv_int1[65] = 1;
			}
			// Slot 2 load time text match, placeholders 66 and 67, the last of slot 2's block.
			if ( ( AV176Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV177Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAHORA") == 0 ) && ( AV178Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV192Jsonservicesalesdetailwwds_33_ssotcargahora2))) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaHora] like @lV192Jsonservicesalesdetailwwds_33_ssotcargahora2)");
			}
			else
			{
				GXv_int1[66] = 1;
			}
			if ( ( AV176Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV177Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAHORA") == 0 ) && ( AV178Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV192Jsonservicesalesdetailwwds_33_ssotcargahora2))) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaHora] like '%' + @lV192Jsonservicesalesdetailwwds_33_ssotcargahora2)");
			}
			else
			{
				GXv_int1[67] = 1;
			}
			// Slot 3 repeats the same checks, gated by its own enabled flag, at placeholders 68 to
			// 101. The enabled flags are independent: slot 3 can be active while slot 2 is off,
			// because each check reads only its own slot's flag.
			if ( ( AV193Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV194Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV195Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV196Jsonservicesalesdetailwwds_37_tbcountry3))) ) )
			{
				AddWhere(sWhereString, "(T1.[tbCountry] like @lV196Jsonservicesalesdetailwwds_37_tbcountry3)");
			}
			else
			{
				GXv_int1[68] = 1;
			}
			if ( ( AV193Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV194Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV195Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV196Jsonservicesalesdetailwwds_37_tbcountry3))) ) )
			{
				AddWhere(sWhereString, "(T1.[tbCountry] like '%' + @lV196Jsonservicesalesdetailwwds_37_tbcountry3)");
			}
			else
			{
				GXv_int1[69] = 1;
			}
			// Slot 3 group filters, 70 and 71.
			if ( ( AV193Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV194Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV195Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV197Jsonservicesalesdetailwwds_38_ccsgrupoid3))) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV197Jsonservicesalesdetailwwds_38_ccsgrupoid3)");
			}
			else
			{
				GXv_int1[70] = 1;
			}
			if ( ( AV193Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV194Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV195Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV197Jsonservicesalesdetailwwds_38_ccsgrupoid3))) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like '%' + @lV197Jsonservicesalesdetailwwds_38_ccsgrupoid3)");
			}
			else
			{
				GXv_int1[71] = 1;
			}
			// Slot 3 company id, operators 0 to 2 at 72 to 74. Example: operator 0 with 10 emits
			// T1.[SSDotEmpresaId] < @AV198..., keeping ids below 10.
			if ( ( AV193Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV194Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTEMPRESAID") == 0 ) && ( AV195Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ! ( (0==AV198Jsonservicesalesdetailwwds_39_ssdotempresaid3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotEmpresaId] < @AV198Jsonservicesalesdetailwwds_39_ssdotempresaid3)");
			}
			else
			{
				GXv_int1[72] = 1;
			}
			if ( ( AV193Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV194Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTEMPRESAID") == 0 ) && ( AV195Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ! ( (0==AV198Jsonservicesalesdetailwwds_39_ssdotempresaid3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotEmpresaId] = @AV198Jsonservicesalesdetailwwds_39_ssdotempresaid3)");
			}
			else
			{
				GXv_int1[73] = 1;
			}
			if ( ( AV193Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV194Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTEMPRESAID") == 0 ) && ( AV195Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 2 ) && ! ( (0==AV198Jsonservicesalesdetailwwds_39_ssdotempresaid3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotEmpresaId] > @AV198Jsonservicesalesdetailwwds_39_ssdotempresaid3)");
			}
			else
			{
				GXv_int1[74] = 1;
			}
			// Slot 3 branch comparisons, 75 to 77.
			if ( ( AV193Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV194Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTSUCURSALID") == 0 ) && ( AV195Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ! ( (0==AV199Jsonservicesalesdetailwwds_40_ssotsucursalid3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSotSucursalId] < @AV199Jsonservicesalesdetailwwds_40_ssotsucursalid3)");
			}
			else
			{
				GXv_int1[75] = 1;
			}
			if ( ( AV193Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV194Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTSUCURSALID") == 0 ) && ( AV195Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ! ( (0==AV199Jsonservicesalesdetailwwds_40_ssotsucursalid3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSotSucursalId] = @AV199Jsonservicesalesdetailwwds_40_ssotsucursalid3)");
			}
			else
			{
				GXv_int1[76] = 1;
			}
			if ( ( AV193Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV194Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTSUCURSALID") == 0 ) && ( AV195Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 2 ) && ! ( (0==AV199Jsonservicesalesdetailwwds_40_ssotsucursalid3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSotSucursalId] > @AV199Jsonservicesalesdetailwwds_40_ssotsucursalid3)");
			}
			else
			{
				GXv_int1[77] = 1;
			}
			// Slot 3 record id text filters, 78 and 79.
			if ( ( AV193Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV194Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTRECORDID") == 0 ) && ( AV195Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV200Jsonservicesalesdetailwwds_41_ssotrecordid3))) ) )
			{
				AddWhere(sWhereString, "(T1.[SSotRecordId] like @lV200Jsonservicesalesdetailwwds_41_ssotrecordid3)");
			}
			else
			{
				GXv_int1[78] = 1;
			}
			if ( ( AV193Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV194Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTRECORDID") == 0 ) && ( AV195Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV200Jsonservicesalesdetailwwds_41_ssotrecordid3))) ) )
			{
				AddWhere(sWhereString, "(T1.[SSotRecordId] like '%' + @lV200Jsonservicesalesdetailwwds_41_ssotrecordid3)");
			}
			else
			{
				GXv_int1[79] = 1;
			}
			// Slot 3 header number text filters, 80 and 81.
			if ( ( AV193Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV194Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTNUMERO") == 0 ) && ( AV195Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV201Jsonservicesalesdetailwwds_42_ssotnumero3))) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotNumero] like @lV201Jsonservicesalesdetailwwds_42_ssotnumero3)");
			}
			else
			{
				GXv_int1[80] = 1;
			}
			if ( ( AV193Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV194Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTNUMERO") == 0 ) && ( AV195Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV201Jsonservicesalesdetailwwds_42_ssotnumero3))) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotNumero] like '%' + @lV201Jsonservicesalesdetailwwds_42_ssotnumero3)");
			}
			else
			{
				GXv_int1[81] = 1;
			}
			// Slot 3 header homologation comparisons, 82 to 84.
			if ( ( AV193Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV194Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOT_HOMOLOGADO") == 0 ) && ( AV195Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ! ( (0==AV202Jsonservicesalesdetailwwds_43_ssot_homologado3) ) )
			{
				AddWhere(sWhereString, "(T2.[SSot_Homologado] < @AV202Jsonservicesalesdetailwwds_43_ssot_homologado3)");
			}
			else
			{
				GXv_int1[82] = 1;
			}
			if ( ( AV193Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV194Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOT_HOMOLOGADO") == 0 ) && ( AV195Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ! ( (0==AV202Jsonservicesalesdetailwwds_43_ssot_homologado3) ) )
			{
				AddWhere(sWhereString, "(T2.[SSot_Homologado] = @AV202Jsonservicesalesdetailwwds_43_ssot_homologado3)");
			}
			else
			{
				GXv_int1[83] = 1;
			}
			if ( ( AV193Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV194Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOT_HOMOLOGADO") == 0 ) && ( AV195Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 2 ) && ! ( (0==AV202Jsonservicesalesdetailwwds_43_ssot_homologado3) ) )
			{
				AddWhere(sWhereString, "(T2.[SSot_Homologado] > @AV202Jsonservicesalesdetailwwds_43_ssot_homologado3)");
			}
			else
			{
				GXv_int1[84] = 1;
			}
			// Slot 3 send date single comparisons at 85 to 87.
			if ( ( AV193Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV194Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV195Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV203Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] < @AV203Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3)");
			}
			else
			{
				GXv_int1[85] = 1;
			}
			if ( ( AV193Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV194Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV195Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV203Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] = @AV203Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3)");
			}
			else
			{
				GXv_int1[86] = 1;
			}
			if ( ( AV193Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV194Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV195Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV203Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] > @AV203Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3)");
			}
			else
			{
				GXv_int1[87] = 1;
			}
			// Slot 3 send date range: the from value at 88 and the to value at 89, each skipped on
			// its own when it is DateTime.MinValue.
			if ( ( AV193Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV194Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV195Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV203Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] >= @AV203Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3)");
			}
			else
			{
				GXv_int1[88] = 1;
			}
			if ( ( AV193Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV194Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV195Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV204Jsonservicesalesdetailwwds_45_ssdotprocesofechaenvio_to3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] <= @AV204Jsonservicesalesdetailwwds_45_ssdotprocesofechaenvio_to3)");
			}
			else
			{
				GXv_int1[89] = 1;
			}
			// Slot 3 billing date, with single comparisons at 90 to 92 and the range at 93 and 94.
			if ( ( AV193Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV194Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTFECHAFACTURACION") == 0 ) && ( AV195Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV205Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] < @AV205Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3)");
			}
			else
			{
				GXv_int1[90] = 1;
			}
			if ( ( AV193Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV194Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTFECHAFACTURACION") == 0 ) && ( AV195Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV205Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] = @AV205Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3)");
			}
			else
			{
				GXv_int1[91] = 1;
			}
			if ( ( AV193Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV194Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTFECHAFACTURACION") == 0 ) && ( AV195Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV205Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] > @AV205Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3)");
			}
			else
			{
				GXv_int1[92] = 1;
			}
			if ( ( AV193Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV194Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTFECHAFACTURACION") == 0 ) && ( AV195Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV205Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] >= @AV205Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3)");
			}
			else
			{
				GXv_int1[93] = 1;
			}
			if ( ( AV193Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV194Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTFECHAFACTURACION") == 0 ) && ( AV195Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV206Jsonservicesalesdetailwwds_47_ssdotfechafacturacion_to3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] <= @AV206Jsonservicesalesdetailwwds_47_ssdotfechafacturacion_to3)");
			}
			else
			{
				GXv_int1[94] = 1;
			}
			// Slot 3 header load date, 95 to 99.
			if ( ( AV193Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV194Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV195Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV207Jsonservicesalesdetailwwds_48_ssotcargafecha3) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] < @AV207Jsonservicesalesdetailwwds_48_ssotcargafecha3)");
			}
			else
			{
				GXv_int1[95] = 1;
			}
			if ( ( AV193Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV194Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV195Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV207Jsonservicesalesdetailwwds_48_ssotcargafecha3) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] = @AV207Jsonservicesalesdetailwwds_48_ssotcargafecha3)");
			}
			else
			{
				GXv_int1[96] = 1;
			}
			if ( ( AV193Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV194Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV195Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV207Jsonservicesalesdetailwwds_48_ssotcargafecha3) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] > @AV207Jsonservicesalesdetailwwds_48_ssotcargafecha3)");
			}
			else
			{
				GXv_int1[97] = 1;
			}
			if ( ( AV193Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV194Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV195Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV207Jsonservicesalesdetailwwds_48_ssotcargafecha3) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] >= @AV207Jsonservicesalesdetailwwds_48_ssotcargafecha3)");
			}
			else
			{
				GXv_int1[98] = 1;
			}
			if ( ( AV193Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV194Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV195Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV208Jsonservicesalesdetailwwds_49_ssotcargafecha_to3) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] <= @AV208Jsonservicesalesdetailwwds_49_ssotcargafecha_to3)");
			}
			else
			{
				GXv_int1[99] = 1;
			}
			// Slot 3 load time text filters, 100 and 101, ending the three dynamic slots.
			if ( ( AV193Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV194Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAHORA") == 0 ) && ( AV195Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV209Jsonservicesalesdetailwwds_50_ssotcargahora3))) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaHora] like @lV209Jsonservicesalesdetailwwds_50_ssotcargahora3)");
			}
			else
			{
				GXv_int1[100] = 1;
			}
			if ( ( AV193Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV194Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAHORA") == 0 ) && ( AV195Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV209Jsonservicesalesdetailwwds_50_ssotcargahora3))) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaHora] like '%' + @lV209Jsonservicesalesdetailwwds_50_ssotcargahora3)");
			}
			else
			{
				GXv_int1[101] = 1;
			}
			// Column filters start here, at placeholder 102, and apply regardless of any slot's
			// enabled flag. For a text column the selected value (_sel) takes priority: the LIKE
			// pattern is used only when the selected value is empty.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV211Jsonservicesalesdetailwwds_52_tftbcountry_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV210Jsonservicesalesdetailwwds_51_tftbcountry))) )
			{
				AddWhere(sWhereString, "(T1.[tbCountry] like @lV210Jsonservicesalesdetailwwds_51_tftbcountry)");
			}
			else
			{
				GXv_int1[102] = 1;
			}
			// Exact-match form. A non-empty selected country replaces the pattern above, so at
			// most one of the pair is emitted. Example: pattern A together with selection XYZ
			// emits only T1.[tbCountry] = @AV211..., and index 102 is flagged.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV211Jsonservicesalesdetailwwds_52_tftbcountry_sel))) )
			{
				AddWhere(sWhereString, "(T1.[tbCountry] = @AV211Jsonservicesalesdetailwwds_52_tftbcountry_sel)");
			}
			else
			{
				GXv_int1[103] = 1;
			}
			// Group pattern/selection pair, placeholders 104 and 105, with the same priority rule.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV213Jsonservicesalesdetailwwds_54_tfccsgrupoid_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Jsonservicesalesdetailwwds_53_tfccsgrupoid))) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV212Jsonservicesalesdetailwwds_53_tfccsgrupoid)");
			}
			else
			{
				GXv_int1[104] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV213Jsonservicesalesdetailwwds_54_tfccsgrupoid_sel))) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] = @AV213Jsonservicesalesdetailwwds_54_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int1[105] = 1;
			}
			// Numeric range filters, each end optional: a from value emits >= and a to value emits
			// <=, both inclusive. Zero on either end skips that end, so from 5 with to 0 keeps ids
			// 5 and above.
			if ( ! (0==AV214Jsonservicesalesdetailwwds_55_tfssdotempresaid) )
			{
				AddWhere(sWhereString, "(T1.[SSDotEmpresaId] >= @AV214Jsonservicesalesdetailwwds_55_tfssdotempresaid)");
			}
			else
			{
				GXv_int1[106] = 1;
			}
			if ( ! (0==AV215Jsonservicesalesdetailwwds_56_tfssdotempresaid_to) )
			{
				AddWhere(sWhereString, "(T1.[SSDotEmpresaId] <= @AV215Jsonservicesalesdetailwwds_56_tfssdotempresaid_to)");
			}
			else
			{
				GXv_int1[107] = 1;
			}
			// Branch range, placeholders 108 and 109, following the same inclusive,
			// zero-means-open rule.
			if ( ! (0==AV216Jsonservicesalesdetailwwds_57_tfssotsucursalid) )
			{
				AddWhere(sWhereString, "(T1.[SSotSucursalId] >= @AV216Jsonservicesalesdetailwwds_57_tfssotsucursalid)");
			}
			else
			{
				GXv_int1[108] = 1;
			}
			if ( ! (0==AV217Jsonservicesalesdetailwwds_58_tfssotsucursalid_to) )
			{
				AddWhere(sWhereString, "(T1.[SSotSucursalId] <= @AV217Jsonservicesalesdetailwwds_58_tfssotsucursalid_to)");
			}
			else
			{
				GXv_int1[109] = 1;
			}
			// Record id pattern/selection pair, placeholders 110 and 111.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV219Jsonservicesalesdetailwwds_60_tfssotrecordid_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV218Jsonservicesalesdetailwwds_59_tfssotrecordid))) )
			{
				AddWhere(sWhereString, "(T1.[SSotRecordId] like @lV218Jsonservicesalesdetailwwds_59_tfssotrecordid)");
			}
			else
			{
				GXv_int1[110] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV219Jsonservicesalesdetailwwds_60_tfssotrecordid_sel))) )
			{
				AddWhere(sWhereString, "(T1.[SSotRecordId] = @AV219Jsonservicesalesdetailwwds_60_tfssotrecordid_sel)");
			}
			else
			{
				GXv_int1[111] = 1;
			}
			// Detail number pair on T1.SSDotNumero, placeholders 112 and 113. This is the detail's
			// own number, separate from the header SSotNumero used by the slot filters.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV221Jsonservicesalesdetailwwds_62_tfssdotnumero_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV220Jsonservicesalesdetailwwds_61_tfssdotnumero))) )
			{
				AddWhere(sWhereString, "(T1.[SSDotNumero] like @lV220Jsonservicesalesdetailwwds_61_tfssdotnumero)");
			}
			else
			{
				GXv_int1[112] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV221Jsonservicesalesdetailwwds_62_tfssdotnumero_sel))) )
			{
				AddWhere(sWhereString, "(T1.[SSDotNumero] = @AV221Jsonservicesalesdetailwwds_62_tfssdotnumero_sel)");
			}
			else
			{
				GXv_int1[113] = 1;
			}
			// Document number range, placeholders 114 and 115, both ends inclusive and zero
			// meaning open.
			if ( ! (0==AV222Jsonservicesalesdetailwwds_63_tfssdvtanumerodocumento) )
			{
				AddWhere(sWhereString, "(T1.[SSDvtaNumeroDocumento] >= @AV222Jsonservicesalesdetailwwds_63_tfssdvtanumerodocumento)");
			}
			else
			{
				GXv_int1[114] = 1;
			}
			if ( ! (0==AV223Jsonservicesalesdetailwwds_64_tfssdvtanumerodocumento_to) )
			{
				AddWhere(sWhereString, "(T1.[SSDvtaNumeroDocumento] <= @AV223Jsonservicesalesdetailwwds_64_tfssdvtanumerodocumento_to)");
			}
			else
			{
				GXv_int1[115] = 1;
			}
			// Detail homologation range on T1.SSDot_Homologado, placeholders 116 and 117. Because
			// 0 disables each end, a range cannot start or stop at 0: from 0 to 1 behaves as just
			// <= 1.
			if ( ! (0==AV224Jsonservicesalesdetailwwds_65_tfssdot_homologado) )
			{
				AddWhere(sWhereString, "(T1.[SSDot_Homologado] >= @AV224Jsonservicesalesdetailwwds_65_tfssdot_homologado)");
			}
			else
			{
				GXv_int1[116] = 1;
			}
			if ( ! (0==AV225Jsonservicesalesdetailwwds_66_tfssdot_homologado_to) )
			{
				AddWhere(sWhereString, "(T1.[SSDot_Homologado] <= @AV225Jsonservicesalesdetailwwds_66_tfssdot_homologado_to)");
			}
			else
			{
				GXv_int1[117] = 1;
			}
			// Send date range (118 and 119), billing date range (120 and 121) and detail load date
			// range (122 and 123). Each end is skipped when it equals DateTime.MinValue, so a lone
			// from date gives an open-ended range.
			if ( ! (DateTime.MinValue==AV226Jsonservicesalesdetailwwds_67_tfssdotprocesofechaenvio) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] >= @AV226Jsonservicesalesdetailwwds_67_tfssdotprocesofechaenvio)");
			}
			else
			{
				GXv_int1[118] = 1;
			}
			if ( ! (DateTime.MinValue==AV227Jsonservicesalesdetailwwds_68_tfssdotprocesofechaenvio_to) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] <= @AV227Jsonservicesalesdetailwwds_68_tfssdotprocesofechaenvio_to)");
			}
			else
			{
				GXv_int1[119] = 1;
			}
			if ( ! (DateTime.MinValue==AV228Jsonservicesalesdetailwwds_69_tfssdotfechafacturacion) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] >= @AV228Jsonservicesalesdetailwwds_69_tfssdotfechafacturacion)");
			}
			else
			{
				GXv_int1[120] = 1;
			}
			if ( ! (DateTime.MinValue==AV229Jsonservicesalesdetailwwds_70_tfssdotfechafacturacion_to) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] <= @AV229Jsonservicesalesdetailwwds_70_tfssdotfechafacturacion_to)");
			}
			else
			{
				GXv_int1[121] = 1;
			}
			// The detail load date range uses T1.SSDotCargaFecha, whereas the slot filters test
			// the header's T2.SSotCargaFecha.
			if ( ! (DateTime.MinValue==AV230Jsonservicesalesdetailwwds_71_tfssdotcargafecha) )
			{
				AddWhere(sWhereString, "(T1.[SSDotCargaFecha] >= @AV230Jsonservicesalesdetailwwds_71_tfssdotcargafecha)");
			}
			else
			{
				GXv_int1[122] = 1;
			}
			if ( ! (DateTime.MinValue==AV231Jsonservicesalesdetailwwds_72_tfssdotcargafecha_to) )
			{
				AddWhere(sWhereString, "(T1.[SSDotCargaFecha] <= @AV231Jsonservicesalesdetailwwds_72_tfssdotcargafecha_to)");
			}
			else
			{
				GXv_int1[123] = 1;
			}
			// Last pattern/selection pair, on the detail load time, at placeholders 124 and 125.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV233Jsonservicesalesdetailwwds_74_tfssdotcargahora_sel)) ) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV232Jsonservicesalesdetailwwds_73_tfssdotcargahora))) )
			{
				AddWhere(sWhereString, "(T1.[SSDotCargaHora] like @lV232Jsonservicesalesdetailwwds_73_tfssdotcargahora)");
			}
			else
			{
				GXv_int1[124] = 1;
			}
			// Index 125 is the final entry of the 126-element flag array; a new condition would
			// need a larger array and a new ParDef after this one.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV233Jsonservicesalesdetailwwds_74_tfssdotcargahora_sel))) )
			{
				AddWhere(sWhereString, "(T1.[SSDotCargaHora] = @AV233Jsonservicesalesdetailwwds_74_tfssdotcargahora_sel)");
			}
			else
			{
				GXv_int1[125] = 1;
			}
			// The collected conditions go right after the FROM clause, and the sort clause is
			// appended after them.
			scmdbuf = scmdbuf + sWhereString;
			// Sort choice 1 sorts by SSDRecordParentId and ignores the descending flag, so it is
			// ascending only. Choices 2 to 13 each pick one T1 column, with DESC when the flag is
			// set. Any other value, such as 0 or 14, appends no ORDER BY and leaves row order to
			// the database.
			if ( AV17OrderedBy == 1 )
			{
				scmdbuf = scmdbuf + " ORDER BY T1.[SSDRecordParentId]";
			}
			else if ( ( AV17OrderedBy == 2 ) && ! AV18OrderedDsc )
			{
				// Example: choice 2 with the descending flag false appends " ORDER BY
				// T1.[tbCountry]".
				scmdbuf = scmdbuf + " ORDER BY T1.[tbCountry]";
			}
			else if ( ( AV17OrderedBy == 2 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf = scmdbuf + " ORDER BY T1.[tbCountry] DESC";
			}
			else if ( ( AV17OrderedBy == 3 ) && ! AV18OrderedDsc )
			{
				scmdbuf = scmdbuf + " ORDER BY T1.[VELRANEXGrupoID]";
			}
			else if ( ( AV17OrderedBy == 3 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf = scmdbuf + " ORDER BY T1.[VELRANEXGrupoID] DESC";
			}
			else if ( ( AV17OrderedBy == 4 ) && ! AV18OrderedDsc )
			{
				scmdbuf = scmdbuf + " ORDER BY T1.[SSDotEmpresaId]";
			}
			else if ( ( AV17OrderedBy == 4 ) && ( AV18OrderedDsc ) )
			{
				// Example: choice 4 with the descending flag set appends " ORDER BY
				// T1.[SSDotEmpresaId] DESC".
				scmdbuf = scmdbuf + " ORDER BY T1.[SSDotEmpresaId] DESC";
			}
			else if ( ( AV17OrderedBy == 5 ) && ! AV18OrderedDsc )
			{
				scmdbuf = scmdbuf + " ORDER BY T1.[SSotSucursalId]";
			}
			else if ( ( AV17OrderedBy == 5 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf = scmdbuf + " ORDER BY T1.[SSotSucursalId] DESC";
			}
			else if ( ( AV17OrderedBy == 6 ) && ! AV18OrderedDsc )
			{
				scmdbuf = scmdbuf + " ORDER BY T1.[SSotRecordId]";
			}
			else if ( ( AV17OrderedBy == 6 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf = scmdbuf + " ORDER BY T1.[SSotRecordId] DESC";
			}
			else if ( ( AV17OrderedBy == 7 ) && ! AV18OrderedDsc )
			{
				scmdbuf = scmdbuf + " ORDER BY T1.[SSDotNumero]";
			}
			else if ( ( AV17OrderedBy == 7 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf = scmdbuf + " ORDER BY T1.[SSDotNumero] DESC";
			}
			else if ( ( AV17OrderedBy == 8 ) && ! AV18OrderedDsc )
			{
				scmdbuf = scmdbuf + " ORDER BY T1.[SSDvtaNumeroDocumento]";
			}
			else if ( ( AV17OrderedBy == 8 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf = scmdbuf + " ORDER BY T1.[SSDvtaNumeroDocumento] DESC";
			}
			else if ( ( AV17OrderedBy == 9 ) && ! AV18OrderedDsc )
			{
				// Choice 9 sorts by the detail homologation column, not the header column the slot
				// filters compare.
				scmdbuf = scmdbuf + " ORDER BY T1.[SSDot_Homologado]";
			}
			else if ( ( AV17OrderedBy == 9 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf = scmdbuf + " ORDER BY T1.[SSDot_Homologado] DESC";
			}
			else if ( ( AV17OrderedBy == 10 ) && ! AV18OrderedDsc )
			{
				// Choices 10 to 13 sort by the detail's own dates and load time.
				scmdbuf = scmdbuf + " ORDER BY T1.[SSDotProcesoFechaEnvio]";
			}
			else if ( ( AV17OrderedBy == 10 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf = scmdbuf + " ORDER BY T1.[SSDotProcesoFechaEnvio] DESC";
			}
			else if ( ( AV17OrderedBy == 11 ) && ! AV18OrderedDsc )
			{
				scmdbuf = scmdbuf + " ORDER BY T1.[SSDotFechaFacturacion]";
			}
			else if ( ( AV17OrderedBy == 11 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf = scmdbuf + " ORDER BY T1.[SSDotFechaFacturacion] DESC";
			}
			else if ( ( AV17OrderedBy == 12 ) && ! AV18OrderedDsc )
			{
				scmdbuf = scmdbuf + " ORDER BY T1.[SSDotCargaFecha]";
			}
			else if ( ( AV17OrderedBy == 12 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf = scmdbuf + " ORDER BY T1.[SSDotCargaFecha] DESC";
			}
			else if ( ( AV17OrderedBy == 13 ) && ! AV18OrderedDsc )
			{
				scmdbuf = scmdbuf + " ORDER BY T1.[SSDotCargaHora]";
			}
			else if ( ( AV17OrderedBy == 13 ) && ( AV18OrderedDsc ) )
			{
				scmdbuf = scmdbuf + " ORDER BY T1.[SSDotCargaHora] DESC";
			}
			// The SQL text holds only placeholder names; no filter value is spliced into it.
			GXv_Object2[0] = scmdbuf;
			// Each call allocates a new flag array, so results from different calls do not share
			// flags.
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// Returns a cursor's statement. For cursor 0 the object array is unpacked by position into
		/// conditional_P00572's 92 typed parameters. The caller must fill dynConstraints in exactly
		/// that order: a value of the wrong type at any position makes the unboxing cast throw
		/// InvalidCastException, and a shorter array throws IndexOutOfRangeException.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
													IGxContext context ,
													Object[] dynConstraints )
		{
			// Only cursor 0 has a dynamic statement here.
			switch ( cursor )
			{
						case 0 :
							// Positions 0 to 49 are the three filter slots (16 values for slot 1,
							// then 17 each for slots 2 and 3 counting their enabled flags).
							// Positions 50 to 73 are the column filters and 74 to 89 fill the
							// A-prefixed parameters. Position 90 is the sort choice and 91 the
							// descending flag.
							return conditional_P00572(context, (string)dynConstraints[0] , (short)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (long)dynConstraints[4] , (long)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (short)dynConstraints[8] , (DateTime)dynConstraints[9] , (DateTime)dynConstraints[10] , (DateTime)dynConstraints[11] , (DateTime)dynConstraints[12] , (DateTime)dynConstraints[13] , (DateTime)dynConstraints[14] , (string)dynConstraints[15] , (bool)dynConstraints[16] , (string)dynConstraints[17] , (short)dynConstraints[18] , (string)dynConstraints[19] , (string)dynConstraints[20] , (long)dynConstraints[21] , (long)dynConstraints[22] , (string)dynConstraints[23] , (string)dynConstraints[24] , (short)dynConstraints[25] , (DateTime)dynConstraints[26] , (DateTime)dynConstraints[27] , (DateTime)dynConstraints[28] , (DateTime)dynConstraints[29] , (DateTime)dynConstraints[30] , (DateTime)dynConstraints[31] , (string)dynConstraints[32] , (bool)dynConstraints[33] , (string)dynConstraints[34] , (short)dynConstraints[35] , (string)dynConstraints[36] , (string)dynConstraints[37] , (long)dynConstraints[38] , (long)dynConstraints[39] , (string)dynConstraints[40] , (string)dynConstraints[41] , (short)dynConstraints[42] , (DateTime)dynConstraints[43] , (DateTime)dynConstraints[44] , (DateTime)dynConstraints[45] , (DateTime)dynConstraints[46] , (DateTime)dynConstraints[47] , (DateTime)dynConstraints[48] , (string)dynConstraints[49] , (string)dynConstraints[50] , (string)dynConstraints[51] , (string)dynConstraints[52] , (string)dynConstraints[53] , (long)dynConstraints[54] , (long)dynConstraints[55] , (long)dynConstraints[56] , (long)dynConstraints[57] , (string)dynConstraints[58] , (string)dynConstraints[59] , (string)dynConstraints[60] , (string)dynConstraints[61] , (long)dynConstraints[62] , (long)dynConstraints[63] , (short)dynConstraints[64] , (short)dynConstraints[65] , (DateTime)dynConstraints[66] , (DateTime)dynConstraints[67] , (DateTime)dynConstraints[68] , (DateTime)dynConstraints[69] , (DateTime)dynConstraints[70] , (DateTime)dynConstraints[71] , (string)dynConstraints[72] , (string)dynConstraints[73] , (string)dynConstraints[74] , (string)dynConstraints[75] , (long)dynConstraints[76] , (long)dynConstraints[77] , (string)dynConstraints[78] , (string)dynConstraints[79] , (short)dynConstraints[80] , (DateTime)dynConstraints[81] , (DateTime)dynConstraints[82] , (DateTime)dynConstraints[83] , (string)dynConstraints[84] , (string)dynConstraints[85] , (long)dynConstraints[86] , (short)dynConstraints[87] , (DateTime)dynConstraints[88] , (string)dynConstraints[89] , (short)dynConstraints[90] , (bool)dynConstraints[91] );
			}
			// Any other cursor number is delegated to the base class.
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// Returns a new one-element cursor array on each call, wrapping def[0] in a ForEachCursor.
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			// Must run before def is read; on the first call def is still null and def[0] would
			// throw.
			cursorDefinitions();
			return new GeneXus.Data.NTier.ICursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Builds the static definitions only on the first call; later calls see def non-null and
		/// do nothing.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00572;
				 // 126 parameter definitions, one per placeholder the SQL can contain, in the
				 // order conditional_P00572 numbers its flags. Names repeat because a value used
				 // under several operators gets one entry per placeholder. Sizes follow the
				 // columns: NChar 3 for country, 20 for group, 30 for record id, 10 for numbers, 8
				 // for load time; Decimal 10 for ids and document number; Int16 1 for
				 // homologation; Date 8 for dates.
				 prmP00572 = new Object[] {
				new ParDef("@lV162Jsonservicesalesdetailwwds_3_tbcountry1",GXType.NChar,3,0) ,
				new ParDef("@lV162Jsonservicesalesdetailwwds_3_tbcountry1",GXType.NChar,3,0) ,
				new ParDef("@lV163Jsonservicesalesdetailwwds_4_ccsgrupoid1",GXType.NChar,20,0) ,
				new ParDef("@lV163Jsonservicesalesdetailwwds_4_ccsgrupoid1",GXType.NChar,20,0) ,
				new ParDef("@AV164Jsonservicesalesdetailwwds_5_ssdotempresaid1",GXType.Decimal,10,0) ,
				new ParDef("@AV164Jsonservicesalesdetailwwds_5_ssdotempresaid1",GXType.Decimal,10,0) ,
				new ParDef("@AV164Jsonservicesalesdetailwwds_5_ssdotempresaid1",GXType.Decimal,10,0) ,
				new ParDef("@AV165Jsonservicesalesdetailwwds_6_ssotsucursalid1",GXType.Decimal,10,0) ,
				new ParDef("@AV165Jsonservicesalesdetailwwds_6_ssotsucursalid1",GXType.Decimal,10,0) ,
				new ParDef("@AV165Jsonservicesalesdetailwwds_6_ssotsucursalid1",GXType.Decimal,10,0) ,
				new ParDef("@lV166Jsonservicesalesdetailwwds_7_ssotrecordid1",GXType.NChar,30,0) ,
				new ParDef("@lV166Jsonservicesalesdetailwwds_7_ssotrecordid1",GXType.NChar,30,0) ,
				new ParDef("@lV167Jsonservicesalesdetailwwds_8_ssotnumero1",GXType.NChar,10,0) ,
				new ParDef("@lV167Jsonservicesalesdetailwwds_8_ssotnumero1",GXType.NChar,10,0) ,
				new ParDef("@AV168Jsonservicesalesdetailwwds_9_ssot_homologado1",GXType.Int16,1,0) ,
				new ParDef("@AV168Jsonservicesalesdetailwwds_9_ssot_homologado1",GXType.Int16,1,0) ,
				new ParDef("@AV168Jsonservicesalesdetailwwds_9_ssot_homologado1",GXType.Int16,1,0) ,
				new ParDef("@AV169Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1",GXType.Date,8,0) ,
				new ParDef("@AV169Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1",GXType.Date,8,0) ,
				new ParDef("@AV169Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1",GXType.Date,8,0) ,
				new ParDef("@AV169Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1",GXType.Date,8,0) ,
				new ParDef("@AV170Jsonservicesalesdetailwwds_11_ssdotprocesofechaenvio_to1",GXType.Date,8,0) ,
				new ParDef("@AV171Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1",GXType.Date,8,0) ,
				new ParDef("@AV171Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1",GXType.Date,8,0) ,
				new ParDef("@AV171Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1",GXType.Date,8,0) ,
				new ParDef("@AV171Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1",GXType.Date,8,0) ,
				new ParDef("@AV172Jsonservicesalesdetailwwds_13_ssdotfechafacturacion_to1",GXType.Date,8,0) ,
				new ParDef("@AV173Jsonservicesalesdetailwwds_14_ssotcargafecha1",GXType.Date,8,0) ,
				new ParDef("@AV173Jsonservicesalesdetailwwds_14_ssotcargafecha1",GXType.Date,8,0) ,
				new ParDef("@AV173Jsonservicesalesdetailwwds_14_ssotcargafecha1",GXType.Date,8,0) ,
				new ParDef("@AV173Jsonservicesalesdetailwwds_14_ssotcargafecha1",GXType.Date,8,0) ,
				new ParDef("@AV174Jsonservicesalesdetailwwds_15_ssotcargafecha_to1",GXType.Date,8,0) ,
				new ParDef("@lV175Jsonservicesalesdetailwwds_16_ssotcargahora1",GXType.NChar,8,0) ,
				new ParDef("@lV175Jsonservicesalesdetailwwds_16_ssotcargahora1",GXType.NChar,8,0) ,
				new ParDef("@lV179Jsonservicesalesdetailwwds_20_tbcountry2",GXType.NChar,3,0) ,
				new ParDef("@lV179Jsonservicesalesdetailwwds_20_tbcountry2",GXType.NChar,3,0) ,
				new ParDef("@lV180Jsonservicesalesdetailwwds_21_ccsgrupoid2",GXType.NChar,20,0) ,
				new ParDef("@lV180Jsonservicesalesdetailwwds_21_ccsgrupoid2",GXType.NChar,20,0) ,
				new ParDef("@AV181Jsonservicesalesdetailwwds_22_ssdotempresaid2",GXType.Decimal,10,0) ,
				new ParDef("@AV181Jsonservicesalesdetailwwds_22_ssdotempresaid2",GXType.Decimal,10,0) ,
				new ParDef("@AV181Jsonservicesalesdetailwwds_22_ssdotempresaid2",GXType.Decimal,10,0) ,
				new ParDef("@AV182Jsonservicesalesdetailwwds_23_ssotsucursalid2",GXType.Decimal,10,0) ,
				new ParDef("@AV182Jsonservicesalesdetailwwds_23_ssotsucursalid2",GXType.Decimal,10,0) ,
				new ParDef("@AV182Jsonservicesalesdetailwwds_23_ssotsucursalid2",GXType.Decimal,10,0) ,
				new ParDef("@lV183Jsonservicesalesdetailwwds_24_ssotrecordid2",GXType.NChar,30,0) ,
				new ParDef("@lV183Jsonservicesalesdetailwwds_24_ssotrecordid2",GXType.NChar,30,0) ,
				new ParDef("@lV184Jsonservicesalesdetailwwds_25_ssotnumero2",GXType.NChar,10,0) ,
				new ParDef("@lV184Jsonservicesalesdetailwwds_25_ssotnumero2",GXType.NChar,10,0) ,
				new ParDef("@AV185Jsonservicesalesdetailwwds_26_ssot_homologado2",GXType.Int16,1,0) ,
				new ParDef("@AV185Jsonservicesalesdetailwwds_26_ssot_homologado2",GXType.Int16,1,0) ,
				new ParDef("@AV185Jsonservicesalesdetailwwds_26_ssot_homologado2",GXType.Int16,1,0) ,
				new ParDef("@AV186Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2",GXType.Date,8,0) ,
				new ParDef("@AV186Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2",GXType.Date,8,0) ,
				new ParDef("@AV186Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2",GXType.Date,8,0) ,
				new ParDef("@AV186Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2",GXType.Date,8,0) ,
				new ParDef("@AV187Jsonservicesalesdetailwwds_28_ssdotprocesofechaenvio_to2",GXType.Date,8,0) ,
				new ParDef("@AV188Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2",GXType.Date,8,0) ,
				new ParDef("@AV188Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2",GXType.Date,8,0) ,
				new ParDef("@AV188Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2",GXType.Date,8,0) ,
				new ParDef("@AV188Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2",GXType.Date,8,0) ,
				new ParDef("@AV189Jsonservicesalesdetailwwds_30_ssdotfechafacturacion_to2",GXType.Date,8,0) ,
				new ParDef("@AV190Jsonservicesalesdetailwwds_31_ssotcargafecha2",GXType.Date,8,0) ,
				new ParDef("@AV190Jsonservicesalesdetailwwds_31_ssotcargafecha2",GXType.Date,8,0) ,
				new ParDef("@AV190Jsonservicesalesdetailwwds_31_ssotcargafecha2",GXType.Date,8,0) ,
				new ParDef("@AV190Jsonservicesalesdetailwwds_31_ssotcargafecha2",GXType.Date,8,0) ,
				new ParDef("@AV191Jsonservicesalesdetailwwds_32_ssotcargafecha_to2",GXType.Date,8,0) ,
				new ParDef("@lV192Jsonservicesalesdetailwwds_33_ssotcargahora2",GXType.NChar,8,0) ,
				new ParDef("@lV192Jsonservicesalesdetailwwds_33_ssotcargahora2",GXType.NChar,8,0) ,
				new ParDef("@lV196Jsonservicesalesdetailwwds_37_tbcountry3",GXType.NChar,3,0) ,
				new ParDef("@lV196Jsonservicesalesdetailwwds_37_tbcountry3",GXType.NChar,3,0) ,
				new ParDef("@lV197Jsonservicesalesdetailwwds_38_ccsgrupoid3",GXType.NChar,20,0) ,
				new ParDef("@lV197Jsonservicesalesdetailwwds_38_ccsgrupoid3",GXType.NChar,20,0) ,
				new ParDef("@AV198Jsonservicesalesdetailwwds_39_ssdotempresaid3",GXType.Decimal,10,0) ,
				new ParDef("@AV198Jsonservicesalesdetailwwds_39_ssdotempresaid3",GXType.Decimal,10,0) ,
				new ParDef("@AV198Jsonservicesalesdetailwwds_39_ssdotempresaid3",GXType.Decimal,10,0) ,
				new ParDef("@AV199Jsonservicesalesdetailwwds_40_ssotsucursalid3",GXType.Decimal,10,0) ,
				new ParDef("@AV199Jsonservicesalesdetailwwds_40_ssotsucursalid3",GXType.Decimal,10,0) ,
				new ParDef("@AV199Jsonservicesalesdetailwwds_40_ssotsucursalid3",GXType.Decimal,10,0) ,
				new ParDef("@lV200Jsonservicesalesdetailwwds_41_ssotrecordid3",GXType.NChar,30,0) ,
				new ParDef("@lV200Jsonservicesalesdetailwwds_41_ssotrecordid3",GXType.NChar,30,0) ,
				new ParDef("@lV201Jsonservicesalesdetailwwds_42_ssotnumero3",GXType.NChar,10,0) ,
				new ParDef("@lV201Jsonservicesalesdetailwwds_42_ssotnumero3",GXType.NChar,10,0) ,
				new ParDef("@AV202Jsonservicesalesdetailwwds_43_ssot_homologado3",GXType.Int16,1,0) ,
				new ParDef("@AV202Jsonservicesalesdetailwwds_43_ssot_homologado3",GXType.Int16,1,0) ,
				new ParDef("@AV202Jsonservicesalesdetailwwds_43_ssot_homologado3",GXType.Int16,1,0) ,
				new ParDef("@AV203Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3",GXType.Date,8,0) ,
				new ParDef("@AV203Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3",GXType.Date,8,0) ,
				new ParDef("@AV203Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3",GXType.Date,8,0) ,
				new ParDef("@AV203Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3",GXType.Date,8,0) ,
				new ParDef("@AV204Jsonservicesalesdetailwwds_45_ssdotprocesofechaenvio_to3",GXType.Date,8,0) ,
				new ParDef("@AV205Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3",GXType.Date,8,0) ,
				new ParDef("@AV205Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3",GXType.Date,8,0) ,
				new ParDef("@AV205Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3",GXType.Date,8,0) ,
				new ParDef("@AV205Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3",GXType.Date,8,0) ,
				new ParDef("@AV206Jsonservicesalesdetailwwds_47_ssdotfechafacturacion_to3",GXType.Date,8,0) ,
				new ParDef("@AV207Jsonservicesalesdetailwwds_48_ssotcargafecha3",GXType.Date,8,0) ,
				new ParDef("@AV207Jsonservicesalesdetailwwds_48_ssotcargafecha3",GXType.Date,8,0) ,
				new ParDef("@AV207Jsonservicesalesdetailwwds_48_ssotcargafecha3",GXType.Date,8,0) ,
				new ParDef("@AV207Jsonservicesalesdetailwwds_48_ssotcargafecha3",GXType.Date,8,0) ,
				new ParDef("@AV208Jsonservicesalesdetailwwds_49_ssotcargafecha_to3",GXType.Date,8,0) ,
				new ParDef("@lV209Jsonservicesalesdetailwwds_50_ssotcargahora3",GXType.NChar,8,0) ,
				new ParDef("@lV209Jsonservicesalesdetailwwds_50_ssotcargahora3",GXType.NChar,8,0) ,
				new ParDef("@lV210Jsonservicesalesdetailwwds_51_tftbcountry",GXType.NChar,3,0) ,
				new ParDef("@AV211Jsonservicesalesdetailwwds_52_tftbcountry_sel",GXType.NChar,3,0) ,
				new ParDef("@lV212Jsonservicesalesdetailwwds_53_tfccsgrupoid",GXType.NChar,20,0) ,
				new ParDef("@AV213Jsonservicesalesdetailwwds_54_tfccsgrupoid_sel",GXType.NChar,20,0) ,
				new ParDef("@AV214Jsonservicesalesdetailwwds_55_tfssdotempresaid",GXType.Decimal,10,0) ,
				new ParDef("@AV215Jsonservicesalesdetailwwds_56_tfssdotempresaid_to",GXType.Decimal,10,0) ,
				new ParDef("@AV216Jsonservicesalesdetailwwds_57_tfssotsucursalid",GXType.Decimal,10,0) ,
				new ParDef("@AV217Jsonservicesalesdetailwwds_58_tfssotsucursalid_to",GXType.Decimal,10,0) ,
				new ParDef("@lV218Jsonservicesalesdetailwwds_59_tfssotrecordid",GXType.NChar,30,0) ,
				new ParDef("@AV219Jsonservicesalesdetailwwds_60_tfssotrecordid_sel",GXType.NChar,30,0) ,
				new ParDef("@lV220Jsonservicesalesdetailwwds_61_tfssdotnumero",GXType.NChar,10,0) ,
				new ParDef("@AV221Jsonservicesalesdetailwwds_62_tfssdotnumero_sel",GXType.NChar,10,0) ,
				new ParDef("@AV222Jsonservicesalesdetailwwds_63_tfssdvtanumerodocumento",GXType.Decimal,10,0) ,
				new ParDef("@AV223Jsonservicesalesdetailwwds_64_tfssdvtanumerodocumento_to",GXType.Decimal,10,0) ,
				new ParDef("@AV224Jsonservicesalesdetailwwds_65_tfssdot_homologado",GXType.Int16,1,0) ,
				new ParDef("@AV225Jsonservicesalesdetailwwds_66_tfssdot_homologado_to",GXType.Int16,1,0) ,
				new ParDef("@AV226Jsonservicesalesdetailwwds_67_tfssdotprocesofechaenvio",GXType.Date,8,0) ,
				new ParDef("@AV227Jsonservicesalesdetailwwds_68_tfssdotprocesofechaenvio_to",GXType.Date,8,0) ,
				new ParDef("@AV228Jsonservicesalesdetailwwds_69_tfssdotfechafacturacion",GXType.Date,8,0) ,
				new ParDef("@AV229Jsonservicesalesdetailwwds_70_tfssdotfechafacturacion_to",GXType.Date,8,0) ,
				new ParDef("@AV230Jsonservicesalesdetailwwds_71_tfssdotcargafecha",GXType.Date,8,0) ,
				new ParDef("@AV231Jsonservicesalesdetailwwds_72_tfssdotcargafecha_to",GXType.Date,8,0) ,
				new ParDef("@lV232Jsonservicesalesdetailwwds_73_tfssdotcargahora",GXType.NChar,8,0) ,
				new ParDef("@AV233Jsonservicesalesdetailwwds_74_tfssdotcargahora_sel",GXType.NChar,8,0)
				};
				// Single cursor definition named P00572, tied to this helper and to prmP00572. The
				// command text given here is the literal string scmdbuf rather than SQL; the
				// statement for this cursor comes from conditional_P00572 through
				// getDynamicStatement.
				def= new CursorDef[] {
					new CursorDef("P00572", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00572,100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row of cursor 0 into buf by position. Each buf slot is a one-element
		/// typed array supplied by the caller. Slot types and order must match what the caller
		/// allocated, or the casts throw.
		/// </summary>
		public void getResults( int cursor ,
                                           IFieldGetter rslt ,
                                           Object[] buf )
		{
			// Only cursor 0 is handled; no other case is listed.
			switch ( cursor )
			{
					// Columns are read in SELECT order, 1 to 37. Most are followed by a wasNull
					// flag in the next slot, but columns 5, 12, 13, 15 and 16 have none, which
					// shifts the slot numbers: column 1 lands in buf[0] with its flag in buf[1],
					// column 5 in buf[8] and column 6 in buf[9]. Fixed-width text columns pass
					// their length to getString, while text columns from 17 on use getVarchar.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 8);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((DateTime[]) buf[2])[0] = rslt.getGXDate(2);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((short[]) buf[4])[0] = rslt.getShort(3);
						((bool[]) buf[5])[0] = rslt.wasNull(3);
						((long[]) buf[6])[0] = rslt.getLong(4);
						((bool[]) buf[7])[0] = rslt.wasNull(4);
						((string[]) buf[8])[0] = rslt.getString(5, 10);
						((string[]) buf[9])[0] = rslt.getString(6, 8);
						((bool[]) buf[10])[0] = rslt.wasNull(6);
						((DateTime[]) buf[11])[0] = rslt.getGXDate(7);
						((bool[]) buf[12])[0] = rslt.wasNull(7);
						((DateTime[]) buf[13])[0] = rslt.getGXDate(8);
						((bool[]) buf[14])[0] = rslt.wasNull(8);
						((DateTime[]) buf[15])[0] = rslt.getGXDate(9);
						((bool[]) buf[16])[0] = rslt.wasNull(9);
						((short[]) buf[17])[0] = rslt.getShort(10);
						((bool[]) buf[18])[0] = rslt.wasNull(10);
						((string[]) buf[19])[0] = rslt.getString(11, 10);
						((bool[]) buf[20])[0] = rslt.wasNull(11);
						((string[]) buf[21])[0] = rslt.getString(12, 30);
						((long[]) buf[22])[0] = rslt.getLong(13);
						((long[]) buf[23])[0] = rslt.getLong(14);
						((bool[]) buf[24])[0] = rslt.wasNull(14);
						((string[]) buf[25])[0] = rslt.getString(15, 20);
						((string[]) buf[26])[0] = rslt.getString(16, 3);
						((string[]) buf[27])[0] = rslt.getVarchar(17);
						((bool[]) buf[28])[0] = rslt.wasNull(17);
						((string[]) buf[29])[0] = rslt.getVarchar(18);
						((bool[]) buf[30])[0] = rslt.wasNull(18);
						((string[]) buf[31])[0] = rslt.getVarchar(19);
						((bool[]) buf[32])[0] = rslt.wasNull(19);
						((string[]) buf[33])[0] = rslt.getVarchar(20);
						((bool[]) buf[34])[0] = rslt.wasNull(20);
						((string[]) buf[35])[0] = rslt.getVarchar(21);
						((bool[]) buf[36])[0] = rslt.wasNull(21);
						((string[]) buf[37])[0] = rslt.getVarchar(22);
						((bool[]) buf[38])[0] = rslt.wasNull(22);
						((string[]) buf[39])[0] = rslt.getVarchar(23);
						((bool[]) buf[40])[0] = rslt.wasNull(23);
						((string[]) buf[41])[0] = rslt.getVarchar(24);
						((bool[]) buf[42])[0] = rslt.wasNull(24);
						((long[]) buf[43])[0] = rslt.getLong(25);
						((bool[]) buf[44])[0] = rslt.wasNull(25);
						((string[]) buf[45])[0] = rslt.getVarchar(26);
						((bool[]) buf[46])[0] = rslt.wasNull(26);
						((long[]) buf[47])[0] = rslt.getLong(27);
						((bool[]) buf[48])[0] = rslt.wasNull(27);
						((long[]) buf[49])[0] = rslt.getLong(28);
						((bool[]) buf[50])[0] = rslt.wasNull(28);
						((string[]) buf[51])[0] = rslt.getVarchar(29);
						((bool[]) buf[52])[0] = rslt.wasNull(29);
						((long[]) buf[53])[0] = rslt.getLong(30);
						((bool[]) buf[54])[0] = rslt.wasNull(30);
						((long[]) buf[55])[0] = rslt.getLong(31);
						((bool[]) buf[56])[0] = rslt.wasNull(31);
						((string[]) buf[57])[0] = rslt.getVarchar(32);
						((bool[]) buf[58])[0] = rslt.wasNull(32);
						((string[]) buf[59])[0] = rslt.getVarchar(33);
						((bool[]) buf[60])[0] = rslt.wasNull(33);
						((string[]) buf[61])[0] = rslt.getVarchar(34);
						((bool[]) buf[62])[0] = rslt.wasNull(34);
						((string[]) buf[63])[0] = rslt.getVarchar(35);
						((bool[]) buf[64])[0] = rslt.wasNull(35);
						((string[]) buf[65])[0] = rslt.getVarchar(36);
						((bool[]) buf[66])[0] = rslt.wasNull(36);
						((long[]) buf[67])[0] = rslt.getLong(37);
						((bool[]) buf[68])[0] = rslt.wasNull(37);
						// Column 37, SSDRecordParentId, is the last one read; buf[67] and buf[68]
						// end the 69-slot layout. Any other cursor number skips the switch and
						// leaves buf untouched.
						return;
			}
		}

	}

}
