/*
 * Builds the text of a paged SQL Server SELECT that joins sale-detail rows to their parent rows,
 * and returns it together with a flag array that records which optional predicates were left out.
 * The single method conditional_H003P2 checks three dynamic filter slots and then a set of
 * per-column filters. For each filter whose value is set, it appends one predicate through the
 * inherited AddWhere; otherwise it marks that filter's own flag entry. It then picks an ORDER BY
 * from an order code and a direction flag and appends OFFSET/FETCH paging. Each flag's index is
 * fixed by the position of its block, so inserting or reordering a block shifts every later index.
 */
using System;
using System.Text;
using GeneXus;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
	public partial class jsonservicesalesdetailww__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		protected Object[] conditional_H003P2( IGxContext context ,
											String AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1 ,
											short AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 ,
											String AV191Jsonservicesalesdetailwwds_3_tbcountry1 ,
											String AV192Jsonservicesalesdetailwwds_4_ccsgrupoid1 ,
											long AV193Jsonservicesalesdetailwwds_5_ssdotempresaid1 ,
											long AV194Jsonservicesalesdetailwwds_6_ssotsucursalid1 ,
											String AV195Jsonservicesalesdetailwwds_7_ssotrecordid1 ,
											String AV196Jsonservicesalesdetailwwds_8_ssotnumero1 ,
											short AV197Jsonservicesalesdetailwwds_9_ssot_homologado1 ,
											DateTime AV198Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1 ,
											DateTime AV199Jsonservicesalesdetailwwds_11_ssdotprocesofechaenvio_to1 ,
											DateTime AV200Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1 ,
											DateTime AV201Jsonservicesalesdetailwwds_13_ssdotfechafacturacion_to1 ,
											DateTime AV202Jsonservicesalesdetailwwds_14_ssotcargafecha1 ,
											DateTime AV203Jsonservicesalesdetailwwds_15_ssotcargafecha_to1 ,
											String AV204Jsonservicesalesdetailwwds_16_ssotcargahora1 ,
											bool AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 ,
											String AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2 ,
											short AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 ,
											String AV208Jsonservicesalesdetailwwds_20_tbcountry2 ,
											String AV209Jsonservicesalesdetailwwds_21_ccsgrupoid2 ,
											long AV210Jsonservicesalesdetailwwds_22_ssdotempresaid2 ,
											long AV211Jsonservicesalesdetailwwds_23_ssotsucursalid2 ,
											String AV212Jsonservicesalesdetailwwds_24_ssotrecordid2 ,
											String AV213Jsonservicesalesdetailwwds_25_ssotnumero2 ,
											short AV214Jsonservicesalesdetailwwds_26_ssot_homologado2 ,
											DateTime AV215Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2 ,
											DateTime AV216Jsonservicesalesdetailwwds_28_ssdotprocesofechaenvio_to2 ,
											DateTime AV217Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2 ,
											DateTime AV218Jsonservicesalesdetailwwds_30_ssdotfechafacturacion_to2 ,
											DateTime AV219Jsonservicesalesdetailwwds_31_ssotcargafecha2 ,
											DateTime AV220Jsonservicesalesdetailwwds_32_ssotcargafecha_to2 ,
											String AV221Jsonservicesalesdetailwwds_33_ssotcargahora2 ,
											bool AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 ,
											String AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3 ,
											short AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 ,
											String AV225Jsonservicesalesdetailwwds_37_tbcountry3 ,
											String AV226Jsonservicesalesdetailwwds_38_ccsgrupoid3 ,
											long AV227Jsonservicesalesdetailwwds_39_ssdotempresaid3 ,
											long AV228Jsonservicesalesdetailwwds_40_ssotsucursalid3 ,
											String AV229Jsonservicesalesdetailwwds_41_ssotrecordid3 ,
											String AV230Jsonservicesalesdetailwwds_42_ssotnumero3 ,
											short AV231Jsonservicesalesdetailwwds_43_ssot_homologado3 ,
											DateTime AV232Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3 ,
											DateTime AV233Jsonservicesalesdetailwwds_45_ssdotprocesofechaenvio_to3 ,
											DateTime AV234Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3 ,
											DateTime AV235Jsonservicesalesdetailwwds_47_ssdotfechafacturacion_to3 ,
											DateTime AV236Jsonservicesalesdetailwwds_48_ssotcargafecha3 ,
											DateTime AV237Jsonservicesalesdetailwwds_49_ssotcargafecha_to3 ,
											String AV238Jsonservicesalesdetailwwds_50_ssotcargahora3 ,
											String AV240Jsonservicesalesdetailwwds_52_tftbcountry_sel ,
											String AV239Jsonservicesalesdetailwwds_51_tftbcountry ,
											String AV242Jsonservicesalesdetailwwds_54_tfccsgrupoid_sel ,
											String AV241Jsonservicesalesdetailwwds_53_tfccsgrupoid ,
											long AV243Jsonservicesalesdetailwwds_55_tfssdotempresaid ,
											long AV244Jsonservicesalesdetailwwds_56_tfssdotempresaid_to ,
											long AV245Jsonservicesalesdetailwwds_57_tfssotsucursalid ,
											long AV246Jsonservicesalesdetailwwds_58_tfssotsucursalid_to ,
											String AV248Jsonservicesalesdetailwwds_60_tfssotrecordid_sel ,
											String AV247Jsonservicesalesdetailwwds_59_tfssotrecordid ,
											String AV250Jsonservicesalesdetailwwds_62_tfssdotnumero_sel ,
											String AV249Jsonservicesalesdetailwwds_61_tfssdotnumero ,
											long AV251Jsonservicesalesdetailwwds_63_tfssdvtanumerodocumento ,
											long AV252Jsonservicesalesdetailwwds_64_tfssdvtanumerodocumento_to ,
											short AV253Jsonservicesalesdetailwwds_65_tfssdot_homologado ,
											short AV254Jsonservicesalesdetailwwds_66_tfssdot_homologado_to ,
											DateTime AV255Jsonservicesalesdetailwwds_67_tfssdotprocesofechaenvio ,
											DateTime AV256Jsonservicesalesdetailwwds_68_tfssdotprocesofechaenvio_to ,
											DateTime AV257Jsonservicesalesdetailwwds_69_tfssdotfechafacturacion ,
											DateTime AV258Jsonservicesalesdetailwwds_70_tfssdotfechafacturacion_to ,
											DateTime AV259Jsonservicesalesdetailwwds_71_tfssdotcargafecha ,
											DateTime AV260Jsonservicesalesdetailwwds_72_tfssdotcargafecha_to ,
											String AV262Jsonservicesalesdetailwwds_74_tfssdotcargahora_sel ,
											String AV261Jsonservicesalesdetailwwds_73_tfssdotcargahora ,
											String A1tbCountry ,
											String A2VELRANEXGrupoID ,
											long A280SSDotEmpresaId ,
											long A17SSotSucursalId ,
											String A16SSotRecordId ,
											String A214SSotNumero ,
											short A982SSot_Homologado ,
											DateTime A279SSDotProcesoFechaEnvio ,
											DateTime A285SSDotFechaFacturacion ,
											DateTime A1179SSotCargaFecha ,
											String A1180SSotCargaHora ,
											String A278SSDotNumero ,
											long A284SSDvtaNumeroDocumento ,
											short A981SSDot_Homologado ,
											DateTime A1177SSDotCargaFecha ,
											String A1178SSDotCargaHora ,
											short AV14OrderedBy ,
											bool AV15OrderedDsc )
		{
			// Collects the predicates in block order. When no filter applies it stays empty, and
			// the query runs over the whole join with only ordering and paging.
			StringBuilder sWhereString = new StringBuilder();
			// Holds only the column list at first; it is rebuilt into the full command text just
			// before the method returns, so the SELECT keyword is added there and not here.
			String scmdbuf;
			// Flag layout: slot 1 uses indexes 0–33, slot 2 uses 34–67, slot 3 uses 68–101, and
			// the column filters use 102–125. Entries 126–128 are never written in this method, so
			// they stay 0. A new array is created per call, so flags from an earlier call never
			// leak into this one.
			short[] GXv_int2 = new short[129];
			// Pair returned to the caller: index 0 receives the command text and index 1 the flag
			// array.
			Object[] GXv_Object3 = new Object[2];
			// Selects 37 columns, the four from T2 first and then 33 from T1. The position of each
			// column in a result row is fixed by this list, so inserting or moving a column shifts
			// every later one.
			scmdbuf = " T2.[SSotCargaHora], T2.[SSotCargaFecha], T2.[SSot_Homologado], T2.[SSotNumero], T1.[SSDTipoServicio], T1.[SSDServicioReferencia], T1.[SSDotMecanicoNombres], T1.[SSDotMecanicoMaterno], T1.[SSDotMecanicoPaterno], T1.[SSDotMecanicoId], T1.[SSDVenta_Neta], T1.[SSDProveedor], T1.[SSDDescuento], T1.[SSDPrecio_unitario], T1.[SSDTipo_de_producto], T1.[SSDCantidad], T1.[SSDDescripcion_Producto], T1.[SSDCodigo_Producto], T1.[SSDVersion], T1.[SSDModelo], T1.[SSDMarca], T1.[SSDvtaTipoDocumento], T1.[SSDotSucursal], T1.[SSDotEmpresa], T1.[SSDRecordParentId], T1.[SSDotCargaHora], T1.[SSDotCargaFecha], T1.[SSDotFechaFacturacion], T1.[SSDotProcesoFechaEnvio], T1.[SSDot_Homologado], T1.[SSDvtaNumeroDocumento], T1.[SSDotNumero], T1.[SSotRecordId], T1.[SSotSucursalId], T1.[SSDotEmpresaId], T1.[VELRANEXGrupoID], T1.[tbCountry]";
			// Starts empty. Exactly one branch of the ordering chain below appends to it, so the
			// finished command always carries one ORDER BY clause.
			String sOrderString = "";
			// Slot 1 has no enable flag, unlike slots 2 and 3, so it applies whenever its selector
			// and value match. The selector is compared with an upper-case literal. A selector
			// naming none of the handled columns adds no predicate and leaves all 34 of this
			// slot's flags set. A value that RTrim reduces to empty counts as no filter.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV191Jsonservicesalesdetailwwds_3_tbcountry1))) ) )
			{
				// Operator 0 for text columns: the bound value is used as the whole LIKE pattern.
				// The parameter carries the lV prefix, a different name from the AV parameters
				// used for numeric and date comparisons.
				AddWhere(sWhereString, "(T1.[tbCountry] like @lV191Jsonservicesalesdetailwwds_3_tbcountry1)");
			}
			else
			{
				// Example: with selector "CCSGRUPOID" this test fails on the selector, so entry 0
				// becomes 1 and no tbCountry predicate from slot 1 appears.
				GXv_int2[0] = 1;
			}
			// Operator 1 for the same text column. Because the operator is a single value, at most
			// one of the two tbCountry branches in this slot can add a predicate.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV191Jsonservicesalesdetailwwds_3_tbcountry1))) ) )
			{
				// The '%' literal in front of the parameter lets any leading text precede the
				// bound pattern. Whatever the bound value itself contains decides how the end of
				// the column is matched.
				AddWhere(sWhereString, "(T1.[tbCountry] like '%' + @lV191Jsonservicesalesdetailwwds_3_tbcountry1)");
			}
			else
			{
				GXv_int2[1] = 1;
			}
			// Text selectors handle only operators 0 and 1. An operator of 2 or 3 with selector
			// "CCSGRUPOID" adds nothing and sets both entries 2 and 3.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV192Jsonservicesalesdetailwwds_4_ccsgrupoid1))) ) )
			{
				// Filters T1.VELRANEXGrupoID, the column the selector literal "CCSGRUPOID" maps to
				// here.
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV192Jsonservicesalesdetailwwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int2[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV192Jsonservicesalesdetailwwds_4_ccsgrupoid1))) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like '%' + @lV192Jsonservicesalesdetailwwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int2[3] = 1;
			}
			// Numeric selectors map operator 0 to <, 1 to = and 2 to >. A value of 0 counts as
			// unset, so with value 0 all three entries 4, 5 and 6 are set and an equality test
			// against 0 cannot be expressed through this slot.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTEMPRESAID") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV193Jsonservicesalesdetailwwds_5_ssdotempresaid1) ) )
			{
				// Example: operator 0 with value 7 keeps rows whose SSDotEmpresaId is below 7; the
				// same value with operator 2 keeps rows above 7.
				AddWhere(sWhereString, "(T1.[SSDotEmpresaId] < @AV193Jsonservicesalesdetailwwds_5_ssdotempresaid1)");
			}
			else
			{
				GXv_int2[4] = 1;
			}
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTEMPRESAID") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV193Jsonservicesalesdetailwwds_5_ssdotempresaid1) ) )
			{
				// Operator 1: exact match on the company id, using the same parameter name as the
				// < and > branches, since only one of the three can be present.
				AddWhere(sWhereString, "(T1.[SSDotEmpresaId] = @AV193Jsonservicesalesdetailwwds_5_ssdotempresaid1)");
			}
			else
			{
				GXv_int2[5] = 1;
			}
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTEMPRESAID") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV193Jsonservicesalesdetailwwds_5_ssdotempresaid1) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotEmpresaId] > @AV193Jsonservicesalesdetailwwds_5_ssdotempresaid1)");
			}
			else
			{
				GXv_int2[6] = 1;
			}
			// Same three-way numeric pattern for T1.SSotSucursalId, flag entries 7 to 9; operator
			// 3 adds nothing for this column.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTSUCURSALID") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV194Jsonservicesalesdetailwwds_6_ssotsucursalid1) ) )
			{
				AddWhere(sWhereString, "(T1.[SSotSucursalId] < @AV194Jsonservicesalesdetailwwds_6_ssotsucursalid1)");
			}
			else
			{
				GXv_int2[7] = 1;
			}
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTSUCURSALID") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV194Jsonservicesalesdetailwwds_6_ssotsucursalid1) ) )
			{
				AddWhere(sWhereString, "(T1.[SSotSucursalId] = @AV194Jsonservicesalesdetailwwds_6_ssotsucursalid1)");
			}
			else
			{
				GXv_int2[8] = 1;
			}
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTSUCURSALID") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV194Jsonservicesalesdetailwwds_6_ssotsucursalid1) ) )
			{
				AddWhere(sWhereString, "(T1.[SSotSucursalId] > @AV194Jsonservicesalesdetailwwds_6_ssotsucursalid1)");
			}
			else
			{
				GXv_int2[9] = 1;
			}
			// Text pattern for T1.SSotRecordId, flag entries 10 and 11, governed by the same
			// blank-value rule as the other text filters.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTRECORDID") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV195Jsonservicesalesdetailwwds_7_ssotrecordid1))) ) )
			{
				AddWhere(sWhereString, "(T1.[SSotRecordId] like @lV195Jsonservicesalesdetailwwds_7_ssotrecordid1)");
			}
			else
			{
				GXv_int2[10] = 1;
			}
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTRECORDID") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV195Jsonservicesalesdetailwwds_7_ssotrecordid1))) ) )
			{
				AddWhere(sWhereString, "(T1.[SSotRecordId] like '%' + @lV195Jsonservicesalesdetailwwds_7_ssotrecordid1)");
			}
			else
			{
				GXv_int2[11] = 1;
			}
			// The "SSOTNUMERO" selector filters the parent column T2.SSotNumero, not the detail's
			// own SSDotNumero. The per-column filter further down goes to T1.SSDotNumero instead.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTNUMERO") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV196Jsonservicesalesdetailwwds_8_ssotnumero1))) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotNumero] like @lV196Jsonservicesalesdetailwwds_8_ssotnumero1)");
			}
			else
			{
				GXv_int2[12] = 1;
			}
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTNUMERO") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV196Jsonservicesalesdetailwwds_8_ssotnumero1))) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotNumero] like '%' + @lV196Jsonservicesalesdetailwwds_8_ssotnumero1)");
			}
			else
			{
				GXv_int2[13] = 1;
			}
			// Compares the parent's T2.SSot_Homologado as a number with operators 0 to 2. A
			// selected value of 0 is treated as unset, so homologado 0 cannot be matched here.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOT_HOMOLOGADO") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV197Jsonservicesalesdetailwwds_9_ssot_homologado1) ) )
			{
				AddWhere(sWhereString, "(T2.[SSot_Homologado] < @AV197Jsonservicesalesdetailwwds_9_ssot_homologado1)");
			}
			else
			{
				GXv_int2[14] = 1;
			}
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOT_HOMOLOGADO") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV197Jsonservicesalesdetailwwds_9_ssot_homologado1) ) )
			{
				AddWhere(sWhereString, "(T2.[SSot_Homologado] = @AV197Jsonservicesalesdetailwwds_9_ssot_homologado1)");
			}
			else
			{
				GXv_int2[15] = 1;
			}
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOT_HOMOLOGADO") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV197Jsonservicesalesdetailwwds_9_ssot_homologado1) ) )
			{
				AddWhere(sWhereString, "(T2.[SSot_Homologado] > @AV197Jsonservicesalesdetailwwds_9_ssot_homologado1)");
			}
			else
			{
				GXv_int2[16] = 1;
			}
			// Date selectors: DateTime.MinValue marks an unset date. Operators 0, 1 and 2 give <,
			// = and >, and operator 3 gives an inclusive range that can add two predicates.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV198Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] < @AV198Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1)");
			}
			else
			{
				GXv_int2[17] = 1;
			}
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV198Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] = @AV198Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1)");
			}
			else
			{
				GXv_int2[18] = 1;
			}
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV198Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] > @AV198Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1)");
			}
			else
			{
				GXv_int2[19] = 1;
			}
			// Operator 3 lower bound. It reuses the same date variable that operators 0 to 2
			// compare against, so that value serves as the "from" side of the range.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV198Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] >= @AV198Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1)");
			}
			else
			{
				GXv_int2[20] = 1;
			}
			// Operator 3 upper bound, taken from the separate _to value. Each side is tested on
			// its own: with "from" set and "to" left at MinValue, only the >= predicate is added
			// and entry 21 is set.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV199Jsonservicesalesdetailwwds_11_ssdotprocesofechaenvio_to1) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] <= @AV199Jsonservicesalesdetailwwds_11_ssdotprocesofechaenvio_to1)");
			}
			else
			{
				GXv_int2[21] = 1;
			}
			// Same five-check date pattern for T1.SSDotFechaFacturacion, flag entries 22 to 26.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTFECHAFACTURACION") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV200Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] < @AV200Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1)");
			}
			else
			{
				GXv_int2[22] = 1;
			}
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTFECHAFACTURACION") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV200Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] = @AV200Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1)");
			}
			else
			{
				GXv_int2[23] = 1;
			}
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTFECHAFACTURACION") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV200Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] > @AV200Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1)");
			}
			else
			{
				GXv_int2[24] = 1;
			}
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTFECHAFACTURACION") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV200Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] >= @AV200Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1)");
			}
			else
			{
				GXv_int2[25] = 1;
			}
			// Upper bound of the invoice-date range, inclusive. If "from" is later than "to", both
			// predicates are still added and no row can satisfy them.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSDOTFECHAFACTURACION") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV201Jsonservicesalesdetailwwds_13_ssdotfechafacturacion_to1) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] <= @AV201Jsonservicesalesdetailwwds_13_ssdotfechafacturacion_to1)");
			}
			else
			{
				GXv_int2[26] = 1;
			}
			// "SSOTCARGAFECHA" filters the parent's T2.SSotCargaFecha, while the per-column date
			// range further down uses the detail's T1.SSDotCargaFecha.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV202Jsonservicesalesdetailwwds_14_ssotcargafecha1) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] < @AV202Jsonservicesalesdetailwwds_14_ssotcargafecha1)");
			}
			else
			{
				GXv_int2[27] = 1;
			}
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV202Jsonservicesalesdetailwwds_14_ssotcargafecha1) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] = @AV202Jsonservicesalesdetailwwds_14_ssotcargafecha1)");
			}
			else
			{
				GXv_int2[28] = 1;
			}
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV202Jsonservicesalesdetailwwds_14_ssotcargafecha1) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] > @AV202Jsonservicesalesdetailwwds_14_ssotcargafecha1)");
			}
			else
			{
				GXv_int2[29] = 1;
			}
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV202Jsonservicesalesdetailwwds_14_ssotcargafecha1) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] >= @AV202Jsonservicesalesdetailwwds_14_ssotcargafecha1)");
			}
			else
			{
				GXv_int2[30] = 1;
			}
			// Upper side of the parent load-date range, flag entry 31. It is independent of the
			// lower side checked at entry 30.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV203Jsonservicesalesdetailwwds_15_ssotcargafecha_to1) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] <= @AV203Jsonservicesalesdetailwwds_15_ssotcargafecha_to1)");
			}
			else
			{
				GXv_int2[31] = 1;
			}
			// Last pair of slot 1: a text match on the parent's T2.SSotCargaHora, flag entries 32
			// and 33.
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAHORA") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV204Jsonservicesalesdetailwwds_16_ssotcargahora1))) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaHora] like @lV204Jsonservicesalesdetailwwds_16_ssotcargahora1)");
			}
			else
			{
				GXv_int2[32] = 1;
			}
			if ( ( StringUtil.StrCmp(AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1, "SSOTCARGAHORA") == 0 ) && ( AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV204Jsonservicesalesdetailwwds_16_ssotcargahora1))) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaHora] like '%' + @lV204Jsonservicesalesdetailwwds_16_ssotcargahora1)");
			}
			else
			{
				GXv_int2[33] = 1;
			}
			// Slot 2 repeats slot 1's 34 checks, each gated first on the enable flag. When that
			// flag is false, the && stops before the selector test and every entry from 34 to 67
			// is set, whatever the selector holds.
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV208Jsonservicesalesdetailwwds_20_tbcountry2))) ) )
			{
				AddWhere(sWhereString, "(T1.[tbCountry] like @lV208Jsonservicesalesdetailwwds_20_tbcountry2)");
			}
			else
			{
				// Every slot 2 flag index is the matching slot 1 index plus 34; here entry 34
				// pairs with entry 0.
				GXv_int2[34] = 1;
			}
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV208Jsonservicesalesdetailwwds_20_tbcountry2))) ) )
			{
				AddWhere(sWhereString, "(T1.[tbCountry] like '%' + @lV208Jsonservicesalesdetailwwds_20_tbcountry2)");
			}
			else
			{
				GXv_int2[35] = 1;
			}
			// Group-id pattern for slot 2, entries 36 and 37. If slot 1 also chose "CCSGRUPOID",
			// both predicates are added to sWhereString.
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV209Jsonservicesalesdetailwwds_21_ccsgrupoid2))) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV209Jsonservicesalesdetailwwds_21_ccsgrupoid2)");
			}
			else
			{
				GXv_int2[36] = 1;
			}
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV209Jsonservicesalesdetailwwds_21_ccsgrupoid2))) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like '%' + @lV209Jsonservicesalesdetailwwds_21_ccsgrupoid2)");
			}
			else
			{
				GXv_int2[37] = 1;
			}
			// Numeric company-id comparisons for slot 2, entries 38 to 40, with 0 again counting
			// as unset.
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTEMPRESAID") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV210Jsonservicesalesdetailwwds_22_ssdotempresaid2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotEmpresaId] < @AV210Jsonservicesalesdetailwwds_22_ssdotempresaid2)");
			}
			else
			{
				GXv_int2[38] = 1;
			}
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTEMPRESAID") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV210Jsonservicesalesdetailwwds_22_ssdotempresaid2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotEmpresaId] = @AV210Jsonservicesalesdetailwwds_22_ssdotempresaid2)");
			}
			else
			{
				GXv_int2[39] = 1;
			}
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTEMPRESAID") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV210Jsonservicesalesdetailwwds_22_ssdotempresaid2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotEmpresaId] > @AV210Jsonservicesalesdetailwwds_22_ssdotempresaid2)");
			}
			else
			{
				GXv_int2[40] = 1;
			}
			// Branch-id comparisons for slot 2, entries 41 to 43.
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTSUCURSALID") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV211Jsonservicesalesdetailwwds_23_ssotsucursalid2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSotSucursalId] < @AV211Jsonservicesalesdetailwwds_23_ssotsucursalid2)");
			}
			else
			{
				GXv_int2[41] = 1;
			}
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTSUCURSALID") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV211Jsonservicesalesdetailwwds_23_ssotsucursalid2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSotSucursalId] = @AV211Jsonservicesalesdetailwwds_23_ssotsucursalid2)");
			}
			else
			{
				GXv_int2[42] = 1;
			}
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTSUCURSALID") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV211Jsonservicesalesdetailwwds_23_ssotsucursalid2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSotSucursalId] > @AV211Jsonservicesalesdetailwwds_23_ssotsucursalid2)");
			}
			else
			{
				GXv_int2[43] = 1;
			}
			// Record-id text pattern for slot 2, entries 44 and 45.
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTRECORDID") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Jsonservicesalesdetailwwds_24_ssotrecordid2))) ) )
			{
				AddWhere(sWhereString, "(T1.[SSotRecordId] like @lV212Jsonservicesalesdetailwwds_24_ssotrecordid2)");
			}
			else
			{
				GXv_int2[44] = 1;
			}
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTRECORDID") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Jsonservicesalesdetailwwds_24_ssotrecordid2))) ) )
			{
				AddWhere(sWhereString, "(T1.[SSotRecordId] like '%' + @lV212Jsonservicesalesdetailwwds_24_ssotrecordid2)");
			}
			else
			{
				GXv_int2[45] = 1;
			}
			// As in slot 1, this selector reaches the parent column T2.SSotNumero; entries 46 and
			// 47.
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTNUMERO") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV213Jsonservicesalesdetailwwds_25_ssotnumero2))) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotNumero] like @lV213Jsonservicesalesdetailwwds_25_ssotnumero2)");
			}
			else
			{
				GXv_int2[46] = 1;
			}
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTNUMERO") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV213Jsonservicesalesdetailwwds_25_ssotnumero2))) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotNumero] like '%' + @lV213Jsonservicesalesdetailwwds_25_ssotnumero2)");
			}
			else
			{
				GXv_int2[47] = 1;
			}
			// Parent homologado comparisons for slot 2, entries 48 to 50.
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOT_HOMOLOGADO") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV214Jsonservicesalesdetailwwds_26_ssot_homologado2) ) )
			{
				AddWhere(sWhereString, "(T2.[SSot_Homologado] < @AV214Jsonservicesalesdetailwwds_26_ssot_homologado2)");
			}
			else
			{
				GXv_int2[48] = 1;
			}
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOT_HOMOLOGADO") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV214Jsonservicesalesdetailwwds_26_ssot_homologado2) ) )
			{
				AddWhere(sWhereString, "(T2.[SSot_Homologado] = @AV214Jsonservicesalesdetailwwds_26_ssot_homologado2)");
			}
			else
			{
				GXv_int2[49] = 1;
			}
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOT_HOMOLOGADO") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV214Jsonservicesalesdetailwwds_26_ssot_homologado2) ) )
			{
				AddWhere(sWhereString, "(T2.[SSot_Homologado] > @AV214Jsonservicesalesdetailwwds_26_ssot_homologado2)");
			}
			else
			{
				GXv_int2[50] = 1;
			}
			// Dispatch-date checks for slot 2 span entries 51 to 55, with operator 3 again split
			// into independent lower and upper bounds.
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV215Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] < @AV215Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2)");
			}
			else
			{
				GXv_int2[51] = 1;
			}
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV215Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] = @AV215Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2)");
			}
			else
			{
				GXv_int2[52] = 1;
			}
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV215Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] > @AV215Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2)");
			}
			else
			{
				GXv_int2[53] = 1;
			}
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV215Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] >= @AV215Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2)");
			}
			else
			{
				GXv_int2[54] = 1;
			}
			// Upper bound from slot 2's own _to value; it does not use the slot 1 range values.
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV216Jsonservicesalesdetailwwds_28_ssdotprocesofechaenvio_to2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] <= @AV216Jsonservicesalesdetailwwds_28_ssdotprocesofechaenvio_to2)");
			}
			else
			{
				GXv_int2[55] = 1;
			}
			// Invoice-date checks for slot 2, entries 56 to 60.
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTFECHAFACTURACION") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV217Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] < @AV217Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2)");
			}
			else
			{
				GXv_int2[56] = 1;
			}
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTFECHAFACTURACION") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV217Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] = @AV217Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2)");
			}
			else
			{
				GXv_int2[57] = 1;
			}
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTFECHAFACTURACION") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV217Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] > @AV217Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2)");
			}
			else
			{
				GXv_int2[58] = 1;
			}
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTFECHAFACTURACION") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV217Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] >= @AV217Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2)");
			}
			else
			{
				GXv_int2[59] = 1;
			}
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSDOTFECHAFACTURACION") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV218Jsonservicesalesdetailwwds_30_ssdotfechafacturacion_to2) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] <= @AV218Jsonservicesalesdetailwwds_30_ssdotfechafacturacion_to2)");
			}
			else
			{
				GXv_int2[60] = 1;
			}
			// Parent load-date checks for slot 2, entries 61 to 65.
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV219Jsonservicesalesdetailwwds_31_ssotcargafecha2) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] < @AV219Jsonservicesalesdetailwwds_31_ssotcargafecha2)");
			}
			else
			{
				GXv_int2[61] = 1;
			}
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV219Jsonservicesalesdetailwwds_31_ssotcargafecha2) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] = @AV219Jsonservicesalesdetailwwds_31_ssotcargafecha2)");
			}
			else
			{
				GXv_int2[62] = 1;
			}
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV219Jsonservicesalesdetailwwds_31_ssotcargafecha2) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] > @AV219Jsonservicesalesdetailwwds_31_ssotcargafecha2)");
			}
			else
			{
				GXv_int2[63] = 1;
			}
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV219Jsonservicesalesdetailwwds_31_ssotcargafecha2) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] >= @AV219Jsonservicesalesdetailwwds_31_ssotcargafecha2)");
			}
			else
			{
				GXv_int2[64] = 1;
			}
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV220Jsonservicesalesdetailwwds_32_ssotcargafecha_to2) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] <= @AV220Jsonservicesalesdetailwwds_32_ssotcargafecha_to2)");
			}
			else
			{
				GXv_int2[65] = 1;
			}
			// Last pair of slot 2, entries 66 and 67, matching the parent load time.
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAHORA") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV221Jsonservicesalesdetailwwds_33_ssotcargahora2))) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaHora] like @lV221Jsonservicesalesdetailwwds_33_ssotcargahora2)");
			}
			else
			{
				GXv_int2[66] = 1;
			}
			if ( AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2, "SSOTCARGAHORA") == 0 ) && ( AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV221Jsonservicesalesdetailwwds_33_ssotcargahora2))) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaHora] like '%' + @lV221Jsonservicesalesdetailwwds_33_ssotcargahora2)");
			}
			else
			{
				GXv_int2[67] = 1;
			}
			// Slot 3 works like slot 2 but uses its own enable flag and indexes 68 to 101, each
			// being the slot 1 index plus 68. With all three slots enabled on the same selector,
			// up to three predicates on one column can be present at once.
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV225Jsonservicesalesdetailwwds_37_tbcountry3))) ) )
			{
				AddWhere(sWhereString, "(T1.[tbCountry] like @lV225Jsonservicesalesdetailwwds_37_tbcountry3)");
			}
			else
			{
				GXv_int2[68] = 1;
			}
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV225Jsonservicesalesdetailwwds_37_tbcountry3))) ) )
			{
				AddWhere(sWhereString, "(T1.[tbCountry] like '%' + @lV225Jsonservicesalesdetailwwds_37_tbcountry3)");
			}
			else
			{
				GXv_int2[69] = 1;
			}
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV226Jsonservicesalesdetailwwds_38_ccsgrupoid3))) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV226Jsonservicesalesdetailwwds_38_ccsgrupoid3)");
			}
			else
			{
				GXv_int2[70] = 1;
			}
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV226Jsonservicesalesdetailwwds_38_ccsgrupoid3))) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like '%' + @lV226Jsonservicesalesdetailwwds_38_ccsgrupoid3)");
			}
			else
			{
				GXv_int2[71] = 1;
			}
			// Company-id comparisons for slot 3, entries 72 to 74.
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTEMPRESAID") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV227Jsonservicesalesdetailwwds_39_ssdotempresaid3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotEmpresaId] < @AV227Jsonservicesalesdetailwwds_39_ssdotempresaid3)");
			}
			else
			{
				GXv_int2[72] = 1;
			}
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTEMPRESAID") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV227Jsonservicesalesdetailwwds_39_ssdotempresaid3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotEmpresaId] = @AV227Jsonservicesalesdetailwwds_39_ssdotempresaid3)");
			}
			else
			{
				GXv_int2[73] = 1;
			}
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTEMPRESAID") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV227Jsonservicesalesdetailwwds_39_ssdotempresaid3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotEmpresaId] > @AV227Jsonservicesalesdetailwwds_39_ssdotempresaid3)");
			}
			else
			{
				GXv_int2[74] = 1;
			}
			// Branch-id comparisons for slot 3, entries 75 to 77.
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTSUCURSALID") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV228Jsonservicesalesdetailwwds_40_ssotsucursalid3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSotSucursalId] < @AV228Jsonservicesalesdetailwwds_40_ssotsucursalid3)");
			}
			else
			{
				GXv_int2[75] = 1;
			}
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTSUCURSALID") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV228Jsonservicesalesdetailwwds_40_ssotsucursalid3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSotSucursalId] = @AV228Jsonservicesalesdetailwwds_40_ssotsucursalid3)");
			}
			else
			{
				GXv_int2[76] = 1;
			}
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTSUCURSALID") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV228Jsonservicesalesdetailwwds_40_ssotsucursalid3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSotSucursalId] > @AV228Jsonservicesalesdetailwwds_40_ssotsucursalid3)");
			}
			else
			{
				GXv_int2[77] = 1;
			}
			// Record-id text pattern for slot 3, entries 78 and 79.
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTRECORDID") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV229Jsonservicesalesdetailwwds_41_ssotrecordid3))) ) )
			{
				AddWhere(sWhereString, "(T1.[SSotRecordId] like @lV229Jsonservicesalesdetailwwds_41_ssotrecordid3)");
			}
			else
			{
				GXv_int2[78] = 1;
			}
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTRECORDID") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV229Jsonservicesalesdetailwwds_41_ssotrecordid3))) ) )
			{
				AddWhere(sWhereString, "(T1.[SSotRecordId] like '%' + @lV229Jsonservicesalesdetailwwds_41_ssotrecordid3)");
			}
			else
			{
				GXv_int2[79] = 1;
			}
			// Parent order number for slot 3, entries 80 and 81.
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTNUMERO") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV230Jsonservicesalesdetailwwds_42_ssotnumero3))) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotNumero] like @lV230Jsonservicesalesdetailwwds_42_ssotnumero3)");
			}
			else
			{
				GXv_int2[80] = 1;
			}
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTNUMERO") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV230Jsonservicesalesdetailwwds_42_ssotnumero3))) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotNumero] like '%' + @lV230Jsonservicesalesdetailwwds_42_ssotnumero3)");
			}
			else
			{
				GXv_int2[81] = 1;
			}
			// Parent homologado comparisons for slot 3, entries 82 to 84.
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOT_HOMOLOGADO") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV231Jsonservicesalesdetailwwds_43_ssot_homologado3) ) )
			{
				AddWhere(sWhereString, "(T2.[SSot_Homologado] < @AV231Jsonservicesalesdetailwwds_43_ssot_homologado3)");
			}
			else
			{
				GXv_int2[82] = 1;
			}
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOT_HOMOLOGADO") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV231Jsonservicesalesdetailwwds_43_ssot_homologado3) ) )
			{
				AddWhere(sWhereString, "(T2.[SSot_Homologado] = @AV231Jsonservicesalesdetailwwds_43_ssot_homologado3)");
			}
			else
			{
				GXv_int2[83] = 1;
			}
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOT_HOMOLOGADO") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV231Jsonservicesalesdetailwwds_43_ssot_homologado3) ) )
			{
				AddWhere(sWhereString, "(T2.[SSot_Homologado] > @AV231Jsonservicesalesdetailwwds_43_ssot_homologado3)");
			}
			else
			{
				GXv_int2[84] = 1;
			}
			// Dispatch-date checks for slot 3, entries 85 to 89.
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV232Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] < @AV232Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3)");
			}
			else
			{
				GXv_int2[85] = 1;
			}
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV232Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] = @AV232Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3)");
			}
			else
			{
				GXv_int2[86] = 1;
			}
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV232Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] > @AV232Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3)");
			}
			else
			{
				GXv_int2[87] = 1;
			}
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV232Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] >= @AV232Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3)");
			}
			else
			{
				GXv_int2[88] = 1;
			}
			// Slot 3 dispatch-date upper bound, entry 89, from that slot's own _to value.
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTPROCESOFECHAENVIO") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV233Jsonservicesalesdetailwwds_45_ssdotprocesofechaenvio_to3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] <= @AV233Jsonservicesalesdetailwwds_45_ssdotprocesofechaenvio_to3)");
			}
			else
			{
				GXv_int2[89] = 1;
			}
			// Invoice-date checks for slot 3, entries 90 to 94.
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTFECHAFACTURACION") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV234Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] < @AV234Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3)");
			}
			else
			{
				GXv_int2[90] = 1;
			}
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTFECHAFACTURACION") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV234Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] = @AV234Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3)");
			}
			else
			{
				GXv_int2[91] = 1;
			}
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTFECHAFACTURACION") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV234Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] > @AV234Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3)");
			}
			else
			{
				GXv_int2[92] = 1;
			}
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTFECHAFACTURACION") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV234Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] >= @AV234Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3)");
			}
			else
			{
				GXv_int2[93] = 1;
			}
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSDOTFECHAFACTURACION") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV235Jsonservicesalesdetailwwds_47_ssdotfechafacturacion_to3) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] <= @AV235Jsonservicesalesdetailwwds_47_ssdotfechafacturacion_to3)");
			}
			else
			{
				GXv_int2[94] = 1;
			}
			// Parent load-date checks for slot 3, entries 95 to 99.
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV236Jsonservicesalesdetailwwds_48_ssotcargafecha3) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] < @AV236Jsonservicesalesdetailwwds_48_ssotcargafecha3)");
			}
			else
			{
				GXv_int2[95] = 1;
			}
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV236Jsonservicesalesdetailwwds_48_ssotcargafecha3) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] = @AV236Jsonservicesalesdetailwwds_48_ssotcargafecha3)");
			}
			else
			{
				GXv_int2[96] = 1;
			}
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV236Jsonservicesalesdetailwwds_48_ssotcargafecha3) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] > @AV236Jsonservicesalesdetailwwds_48_ssotcargafecha3)");
			}
			else
			{
				GXv_int2[97] = 1;
			}
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV236Jsonservicesalesdetailwwds_48_ssotcargafecha3) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] >= @AV236Jsonservicesalesdetailwwds_48_ssotcargafecha3)");
			}
			else
			{
				GXv_int2[98] = 1;
			}
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV237Jsonservicesalesdetailwwds_49_ssotcargafecha_to3) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaFecha] <= @AV237Jsonservicesalesdetailwwds_49_ssotcargafecha_to3)");
			}
			else
			{
				GXv_int2[99] = 1;
			}
			// Last pair of slot 3, entries 100 and 101. After this point the filters need no
			// selector or enable flag.
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAHORA") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV238Jsonservicesalesdetailwwds_50_ssotcargahora3))) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaHora] like @lV238Jsonservicesalesdetailwwds_50_ssotcargahora3)");
			}
			else
			{
				GXv_int2[100] = 1;
			}
			if ( AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3, "SSOTCARGAHORA") == 0 ) && ( AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV238Jsonservicesalesdetailwwds_50_ssotcargahora3))) ) )
			{
				AddWhere(sWhereString, "(T2.[SSotCargaHora] like '%' + @lV238Jsonservicesalesdetailwwds_50_ssotcargahora3)");
			}
			else
			{
				GXv_int2[101] = 1;
			}
			// Per-column text filters come in pairs: a chosen value (_sel) and a typed pattern.
			// The pattern is used only while _sel is blank after RTrim. With _sel "PE" and pattern
			// "P", entry 102 is set and only the equality at the next check is added.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV240Jsonservicesalesdetailwwds_52_tftbcountry_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV239Jsonservicesalesdetailwwds_51_tftbcountry))) ) )
			{
				AddWhere(sWhereString, "(T1.[tbCountry] like @lV239Jsonservicesalesdetailwwds_51_tftbcountry)");
			}
			else
			{
				GXv_int2[102] = 1;
			}
			// A non-empty _sel gives an exact match on the column. It binds the AV-named
			// parameter, not the lV-named one used by the LIKE branch, so the two parameters are
			// distinct.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV240Jsonservicesalesdetailwwds_52_tftbcountry_sel))) )
			{
				AddWhere(sWhereString, "(T1.[tbCountry] = @AV240Jsonservicesalesdetailwwds_52_tftbcountry_sel)");
			}
			else
			{
				GXv_int2[103] = 1;
			}
			// Same chosen-value-over-pattern rule for the group id, entries 104 and 105.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV242Jsonservicesalesdetailwwds_54_tfccsgrupoid_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV241Jsonservicesalesdetailwwds_53_tfccsgrupoid))) ) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] like @lV241Jsonservicesalesdetailwwds_53_tfccsgrupoid)");
			}
			else
			{
				GXv_int2[104] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV242Jsonservicesalesdetailwwds_54_tfccsgrupoid_sel))) )
			{
				AddWhere(sWhereString, "(T1.[VELRANEXGrupoID] = @AV242Jsonservicesalesdetailwwds_54_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int2[105] = 1;
			}
			// Numeric column filters are inclusive ranges, and each side uses 0 as unset. From 10
			// with to 0 adds only >= 10 and sets entry 107; from 0 with to 20 adds only <= 20.
			if ( ! (0==AV243Jsonservicesalesdetailwwds_55_tfssdotempresaid) )
			{
				AddWhere(sWhereString, "(T1.[SSDotEmpresaId] >= @AV243Jsonservicesalesdetailwwds_55_tfssdotempresaid)");
			}
			else
			{
				GXv_int2[106] = 1;
			}
			if ( ! (0==AV244Jsonservicesalesdetailwwds_56_tfssdotempresaid_to) )
			{
				AddWhere(sWhereString, "(T1.[SSDotEmpresaId] <= @AV244Jsonservicesalesdetailwwds_56_tfssdotempresaid_to)");
			}
			else
			{
				GXv_int2[107] = 1;
			}
			// Inclusive branch-id range, entries 108 and 109.
			if ( ! (0==AV245Jsonservicesalesdetailwwds_57_tfssotsucursalid) )
			{
				AddWhere(sWhereString, "(T1.[SSotSucursalId] >= @AV245Jsonservicesalesdetailwwds_57_tfssotsucursalid)");
			}
			else
			{
				GXv_int2[108] = 1;
			}
			if ( ! (0==AV246Jsonservicesalesdetailwwds_58_tfssotsucursalid_to) )
			{
				AddWhere(sWhereString, "(T1.[SSotSucursalId] <= @AV246Jsonservicesalesdetailwwds_58_tfssotsucursalid_to)");
			}
			else
			{
				GXv_int2[109] = 1;
			}
			// Record-id column filter, entries 110 and 111, under the same _sel precedence.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV248Jsonservicesalesdetailwwds_60_tfssotrecordid_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV247Jsonservicesalesdetailwwds_59_tfssotrecordid))) ) )
			{
				AddWhere(sWhereString, "(T1.[SSotRecordId] like @lV247Jsonservicesalesdetailwwds_59_tfssotrecordid)");
			}
			else
			{
				GXv_int2[110] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV248Jsonservicesalesdetailwwds_60_tfssotrecordid_sel))) )
			{
				AddWhere(sWhereString, "(T1.[SSotRecordId] = @AV248Jsonservicesalesdetailwwds_60_tfssotrecordid_sel)");
			}
			else
			{
				GXv_int2[111] = 1;
			}
			// Column filter on the detail's own T1.SSDotNumero, unlike the slot selector
			// "SSOTNUMERO", which reaches T2.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV250Jsonservicesalesdetailwwds_62_tfssdotnumero_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV249Jsonservicesalesdetailwwds_61_tfssdotnumero))) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotNumero] like @lV249Jsonservicesalesdetailwwds_61_tfssdotnumero)");
			}
			else
			{
				GXv_int2[112] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV250Jsonservicesalesdetailwwds_62_tfssdotnumero_sel))) )
			{
				AddWhere(sWhereString, "(T1.[SSDotNumero] = @AV250Jsonservicesalesdetailwwds_62_tfssdotnumero_sel)");
			}
			else
			{
				GXv_int2[113] = 1;
			}
			// Inclusive range on the sale document number, entries 114 and 115. A long value of 0
			// on either side leaves that side open.
			if ( ! (0==AV251Jsonservicesalesdetailwwds_63_tfssdvtanumerodocumento) )
			{
				AddWhere(sWhereString, "(T1.[SSDvtaNumeroDocumento] >= @AV251Jsonservicesalesdetailwwds_63_tfssdvtanumerodocumento)");
			}
			else
			{
				GXv_int2[114] = 1;
			}
			if ( ! (0==AV252Jsonservicesalesdetailwwds_64_tfssdvtanumerodocumento_to) )
			{
				AddWhere(sWhereString, "(T1.[SSDvtaNumeroDocumento] <= @AV252Jsonservicesalesdetailwwds_64_tfssdvtanumerodocumento_to)");
			}
			else
			{
				GXv_int2[115] = 1;
			}
			// Inclusive range on T1.SSDot_Homologado. A bound of 0 is never sent, but leaving the
			// lower side open already admits 0.
			if ( ! (0==AV253Jsonservicesalesdetailwwds_65_tfssdot_homologado) )
			{
				AddWhere(sWhereString, "(T1.[SSDot_Homologado] >= @AV253Jsonservicesalesdetailwwds_65_tfssdot_homologado)");
			}
			else
			{
				GXv_int2[116] = 1;
			}
			if ( ! (0==AV254Jsonservicesalesdetailwwds_66_tfssdot_homologado_to) )
			{
				AddWhere(sWhereString, "(T1.[SSDot_Homologado] <= @AV254Jsonservicesalesdetailwwds_66_tfssdot_homologado_to)");
			}
			else
			{
				GXv_int2[117] = 1;
			}
			// Date column filters use DateTime.MinValue as unset and >= / <= for the two sides,
			// entries 118 and 119.
			if ( ! (DateTime.MinValue==AV255Jsonservicesalesdetailwwds_67_tfssdotprocesofechaenvio) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] >= @AV255Jsonservicesalesdetailwwds_67_tfssdotprocesofechaenvio)");
			}
			else
			{
				GXv_int2[118] = 1;
			}
			if ( ! (DateTime.MinValue==AV256Jsonservicesalesdetailwwds_68_tfssdotprocesofechaenvio_to) )
			{
				AddWhere(sWhereString, "(T1.[SSDotProcesoFechaEnvio] <= @AV256Jsonservicesalesdetailwwds_68_tfssdotprocesofechaenvio_to)");
			}
			else
			{
				GXv_int2[119] = 1;
			}
			// Invoice-date range, entries 120 and 121.
			if ( ! (DateTime.MinValue==AV257Jsonservicesalesdetailwwds_69_tfssdotfechafacturacion) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] >= @AV257Jsonservicesalesdetailwwds_69_tfssdotfechafacturacion)");
			}
			else
			{
				GXv_int2[120] = 1;
			}
			if ( ! (DateTime.MinValue==AV258Jsonservicesalesdetailwwds_70_tfssdotfechafacturacion_to) )
			{
				AddWhere(sWhereString, "(T1.[SSDotFechaFacturacion] <= @AV258Jsonservicesalesdetailwwds_70_tfssdotfechafacturacion_to)");
			}
			else
			{
				GXv_int2[121] = 1;
			}
			// Load-date range on the detail's T1.SSDotCargaFecha, entries 122 and 123.
			if ( ! (DateTime.MinValue==AV259Jsonservicesalesdetailwwds_71_tfssdotcargafecha) )
			{
				AddWhere(sWhereString, "(T1.[SSDotCargaFecha] >= @AV259Jsonservicesalesdetailwwds_71_tfssdotcargafecha)");
			}
			else
			{
				GXv_int2[122] = 1;
			}
			if ( ! (DateTime.MinValue==AV260Jsonservicesalesdetailwwds_72_tfssdotcargafecha_to) )
			{
				AddWhere(sWhereString, "(T1.[SSDotCargaFecha] <= @AV260Jsonservicesalesdetailwwds_72_tfssdotcargafecha_to)");
			}
			else
			{
				GXv_int2[123] = 1;
			}
			// Load-time pattern on T1.SSDotCargaHora, used only when no chosen value is given;
			// entry 124.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV262Jsonservicesalesdetailwwds_74_tfssdotcargahora_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV261Jsonservicesalesdetailwwds_73_tfssdotcargahora))) ) )
			{
				AddWhere(sWhereString, "(T1.[SSDotCargaHora] like @lV261Jsonservicesalesdetailwwds_73_tfssdotcargahora)");
			}
			else
			{
				GXv_int2[124] = 1;
			}
			// Last conditional check, flag entry 125. Every index from 0 to 125 is now either
			// flagged or has its predicate in sWhereString.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV262Jsonservicesalesdetailwwds_74_tfssdotcargahora_sel))) )
			{
				AddWhere(sWhereString, "(T1.[SSDotCargaHora] = @AV262Jsonservicesalesdetailwwds_74_tfssdotcargahora_sel)");
			}
			else
			{
				GXv_int2[125] = 1;
			}
			// Order code 1 sorts by T1.SSDRecordParentId ascending and does not look at
			// AV15OrderedDsc, so a descending request with code 1 still sorts ascending.
			if ( ( AV14OrderedBy == 1 ) )
			{
				sOrderString += " ORDER BY T1.[SSDRecordParentId]";
			}
			else if ( ( AV14OrderedBy == 2 ) && ! AV15OrderedDsc )
			{
				// Codes 2 to 13 each map to one T1 column, with AV15OrderedDsc choosing DESC. Code
				// 2 is tbCountry.
				sOrderString += " ORDER BY T1.[tbCountry]";
			}
			else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY T1.[tbCountry] DESC";
			}
			else if ( ( AV14OrderedBy == 3 ) && ! AV15OrderedDsc )
			{
				// Code 3 sorts by the group id column.
				sOrderString += " ORDER BY T1.[VELRANEXGrupoID]";
			}
			else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY T1.[VELRANEXGrupoID] DESC";
			}
			else if ( ( AV14OrderedBy == 4 ) && ! AV15OrderedDsc )
			{
				// Code 4 sorts by the company id.
				sOrderString += " ORDER BY T1.[SSDotEmpresaId]";
			}
			else if ( ( AV14OrderedBy == 4 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY T1.[SSDotEmpresaId] DESC";
			}
			else if ( ( AV14OrderedBy == 5 ) && ! AV15OrderedDsc )
			{
				// Code 5 sorts by the branch id.
				sOrderString += " ORDER BY T1.[SSotSucursalId]";
			}
			else if ( ( AV14OrderedBy == 5 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY T1.[SSotSucursalId] DESC";
			}
			else if ( ( AV14OrderedBy == 6 ) && ! AV15OrderedDsc )
			{
				// Code 6 sorts by the record id.
				sOrderString += " ORDER BY T1.[SSotRecordId]";
			}
			else if ( ( AV14OrderedBy == 6 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY T1.[SSotRecordId] DESC";
			}
			else if ( ( AV14OrderedBy == 7 ) && ! AV15OrderedDsc )
			{
				// Code 7 sorts by the detail's own number, T1.SSDotNumero, not the parent's
				// number.
				sOrderString += " ORDER BY T1.[SSDotNumero]";
			}
			else if ( ( AV14OrderedBy == 7 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY T1.[SSDotNumero] DESC";
			}
			else if ( ( AV14OrderedBy == 8 ) && ! AV15OrderedDsc )
			{
				// Code 8 sorts by the sale document number.
				sOrderString += " ORDER BY T1.[SSDvtaNumeroDocumento]";
			}
			else if ( ( AV14OrderedBy == 8 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY T1.[SSDvtaNumeroDocumento] DESC";
			}
			else if ( ( AV14OrderedBy == 9 ) && ! AV15OrderedDsc )
			{
				// Code 9 sorts by the detail's homologado value.
				sOrderString += " ORDER BY T1.[SSDot_Homologado]";
			}
			else if ( ( AV14OrderedBy == 9 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY T1.[SSDot_Homologado] DESC";
			}
			else if ( ( AV14OrderedBy == 10 ) && ! AV15OrderedDsc )
			{
				// Code 10 sorts by the dispatch date.
				sOrderString += " ORDER BY T1.[SSDotProcesoFechaEnvio]";
			}
			else if ( ( AV14OrderedBy == 10 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY T1.[SSDotProcesoFechaEnvio] DESC";
			}
			else if ( ( AV14OrderedBy == 11 ) && ! AV15OrderedDsc )
			{
				// Code 11 sorts by the invoice date.
				sOrderString += " ORDER BY T1.[SSDotFechaFacturacion]";
			}
			else if ( ( AV14OrderedBy == 11 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY T1.[SSDotFechaFacturacion] DESC";
			}
			else if ( ( AV14OrderedBy == 12 ) && ! AV15OrderedDsc )
			{
				// Code 12 sorts by the detail load date.
				sOrderString += " ORDER BY T1.[SSDotCargaFecha]";
			}
			else if ( ( AV14OrderedBy == 12 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY T1.[SSDotCargaFecha] DESC";
			}
			else if ( ( AV14OrderedBy == 13 ) && ! AV15OrderedDsc )
			{
				// Code 13 sorts by the detail load time. Any code above 13 or below 1 reaches the
				// final else.
				sOrderString += " ORDER BY T1.[SSDotCargaHora]";
			}
			else if ( ( AV14OrderedBy == 13 ) && ( AV15OrderedDsc ) )
			{
				sOrderString += " ORDER BY T1.[SSDotCargaHora] DESC";
			}
			else
			{
				// Any other order code, 0 included, falls back to the composite order on
				// tbCountry, VELRANEXGrupoID, SSotSucursalId, SSotRecordId, SSDotNumero. That order
				// always gives the paging an ORDER BY, which OFFSET/FETCH needs.
				sOrderString += " ORDER BY T1.[tbCountry], T1.[VELRANEXGrupoID], T1.[SSotSucursalId], T1.[SSotRecordId], T1.[SSDotNumero]";
			}
			// Assembles SELECT, the columns, the inner join on tbCountry, VELRANEXGrupoID,
			// SSotSucursalId and SSotRecordId, then the predicates, the ordering and the paging. A
			// detail row with no parent matching on all four columns is left out. OFFSET skips
			// @GXPagingFrom2 rows, and @GXPagingTo2 is a row count, not an end position. Example:
			// from 20 and to 10 return rows 21–30. A count of 0 or less becomes 1e9, cast to
			// 1,000,000,000, so every remaining row is returned.
			scmdbuf = "SELECT " + scmdbuf + " FROM ([JsonServiceSalesDetail] T1 INNER JOIN [JsonServiceSales] T2 ON T2.[tbCountry] = T1.[tbCountry] AND T2.[VELRANEXGrupoID] = T1.[VELRANEXGrupoID] AND T2.[SSotSucursalId] = T1.[SSotSucursalId] AND T2.[SSotRecordId] = T1.[SSotRecordId])" + sWhereString + sOrderString + " OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
			// Stores the finished command text in the result array.
			GXv_Object3[0] = scmdbuf;
			// Stores the flag array itself, so the caller reads the same flags this method set.
			GXv_Object3[1] = GXv_int2;
			// Each call builds a new string and array from its arguments alone, so separate calls
			// do not share state.
			return GXv_Object3 ;
		}

	}

}
