using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Security;
using System.Web.Services;
using System.Web.Script.Serialization;
using GeneXus.WebControls;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using System.Data.SqlClient;
using GeneXus.Procedure;
using GeneXus.Mime;
namespace GeneXus.Programs {
	public partial class jsonservicesaleswwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the SELECT text for the filter lookup from three dynamic filters and the column
		/// filters. It returns a two-slot array: slot 0 holds the SQL text and slot 1 holds a
		/// 145-slot short array with one flag per candidate clause. A flag is set to 1 only when
		/// its clause is left out. Clauses are tested in a fixed order, and flag n always belongs
		/// to the nth test, so adding, removing or reordering a test shifts every later index.
		/// </summary>
		protected Object[] conditional_P00995( IGxContext context ,
											   String AV233Jsonservicesaleswwds_1_dynamicfiltersselector1 ,
											   short AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 ,
											   String AV235Jsonservicesaleswwds_3_tbcountry1 ,
											   String AV236Jsonservicesaleswwds_4_ccsgrupoid1 ,
											   long AV237Jsonservicesaleswwds_5_ssotempresaid1 ,
											   long AV238Jsonservicesaleswwds_6_ssotsucursalid1 ,
											   String AV239Jsonservicesaleswwds_7_ssotrecordid1 ,
											   String AV240Jsonservicesaleswwds_8_ssotnumero1 ,
											   short AV241Jsonservicesaleswwds_9_ssot_homologado1 ,
											   DateTime AV242Jsonservicesaleswwds_10_ssotprocesofechaenvio1 ,
											   DateTime AV243Jsonservicesaleswwds_11_ssotprocesofechaenvio_to1 ,
											   DateTime AV244Jsonservicesaleswwds_12_ssotfechaingresotaller1 ,
											   DateTime AV245Jsonservicesaleswwds_13_ssotfechaingresotaller_to1 ,
											   DateTime AV246Jsonservicesaleswwds_14_ssotfechadocumento1 ,
											   DateTime AV247Jsonservicesaleswwds_15_ssotfechadocumento_to1 ,
											   DateTime AV248Jsonservicesaleswwds_16_ssotcargafecha1 ,
											   DateTime AV249Jsonservicesaleswwds_17_ssotcargafecha_to1 ,
											   String AV250Jsonservicesaleswwds_18_ssotcargahora1 ,
											   bool AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 ,
											   String AV252Jsonservicesaleswwds_20_dynamicfiltersselector2 ,
											   short AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 ,
											   String AV254Jsonservicesaleswwds_22_tbcountry2 ,
											   String AV255Jsonservicesaleswwds_23_ccsgrupoid2 ,
											   long AV256Jsonservicesaleswwds_24_ssotempresaid2 ,
											   long AV257Jsonservicesaleswwds_25_ssotsucursalid2 ,
											   String AV258Jsonservicesaleswwds_26_ssotrecordid2 ,
											   String AV259Jsonservicesaleswwds_27_ssotnumero2 ,
											   short AV260Jsonservicesaleswwds_28_ssot_homologado2 ,
											   DateTime AV261Jsonservicesaleswwds_29_ssotprocesofechaenvio2 ,
											   DateTime AV262Jsonservicesaleswwds_30_ssotprocesofechaenvio_to2 ,
											   DateTime AV263Jsonservicesaleswwds_31_ssotfechaingresotaller2 ,
											   DateTime AV264Jsonservicesaleswwds_32_ssotfechaingresotaller_to2 ,
											   DateTime AV265Jsonservicesaleswwds_33_ssotfechadocumento2 ,
											   DateTime AV266Jsonservicesaleswwds_34_ssotfechadocumento_to2 ,
											   DateTime AV267Jsonservicesaleswwds_35_ssotcargafecha2 ,
											   DateTime AV268Jsonservicesaleswwds_36_ssotcargafecha_to2 ,
											   String AV269Jsonservicesaleswwds_37_ssotcargahora2 ,
											   bool AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 ,
											   String AV271Jsonservicesaleswwds_39_dynamicfiltersselector3 ,
											   short AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 ,
											   String AV273Jsonservicesaleswwds_41_tbcountry3 ,
											   String AV274Jsonservicesaleswwds_42_ccsgrupoid3 ,
											   long AV275Jsonservicesaleswwds_43_ssotempresaid3 ,
											   long AV276Jsonservicesaleswwds_44_ssotsucursalid3 ,
											   String AV277Jsonservicesaleswwds_45_ssotrecordid3 ,
											   String AV278Jsonservicesaleswwds_46_ssotnumero3 ,
											   short AV279Jsonservicesaleswwds_47_ssot_homologado3 ,
											   DateTime AV280Jsonservicesaleswwds_48_ssotprocesofechaenvio3 ,
											   DateTime AV281Jsonservicesaleswwds_49_ssotprocesofechaenvio_to3 ,
											   DateTime AV282Jsonservicesaleswwds_50_ssotfechaingresotaller3 ,
											   DateTime AV283Jsonservicesaleswwds_51_ssotfechaingresotaller_to3 ,
											   DateTime AV284Jsonservicesaleswwds_52_ssotfechadocumento3 ,
											   DateTime AV285Jsonservicesaleswwds_53_ssotfechadocumento_to3 ,
											   DateTime AV286Jsonservicesaleswwds_54_ssotcargafecha3 ,
											   DateTime AV287Jsonservicesaleswwds_55_ssotcargafecha_to3 ,
											   String AV288Jsonservicesaleswwds_56_ssotcargahora3 ,
											   String AV290Jsonservicesaleswwds_58_tftbcountry_sel ,
											   String AV289Jsonservicesaleswwds_57_tftbcountry ,
											   String AV292Jsonservicesaleswwds_60_tfccsgrupoid_sel ,
											   String AV291Jsonservicesaleswwds_59_tfccsgrupoid ,
											   long AV293Jsonservicesaleswwds_61_tfssotempresaid ,
											   long AV294Jsonservicesaleswwds_62_tfssotempresaid_to ,
											   long AV295Jsonservicesaleswwds_63_tfssotsucursalid ,
											   long AV296Jsonservicesaleswwds_64_tfssotsucursalid_to ,
											   String AV298Jsonservicesaleswwds_66_tfssotrecordid_sel ,
											   String AV297Jsonservicesaleswwds_65_tfssotrecordid ,
											   String AV300Jsonservicesaleswwds_68_tfssotnumero_sel ,
											   String AV299Jsonservicesaleswwds_67_tfssotnumero ,
											   short AV301Jsonservicesaleswwds_69_tfssot_homologado ,
											   short AV302Jsonservicesaleswwds_70_tfssot_homologado_to ,
											   DateTime AV303Jsonservicesaleswwds_71_tfssotprocesofechaenvio ,
											   DateTime AV304Jsonservicesaleswwds_72_tfssotprocesofechaenvio_to ,
											   DateTime AV305Jsonservicesaleswwds_73_tfssotfechaingresotaller ,
											   DateTime AV306Jsonservicesaleswwds_74_tfssotfechaingresotaller_to ,
											   DateTime AV307Jsonservicesaleswwds_75_tfssotfechadocumento ,
											   DateTime AV308Jsonservicesaleswwds_76_tfssotfechadocumento_to ,
											   DateTime AV309Jsonservicesaleswwds_77_tfssotclientefechanacimiento ,
											   DateTime AV310Jsonservicesaleswwds_78_tfssotclientefechanacimiento_to ,
											   DateTime AV311Jsonservicesaleswwds_79_tfssotreversafechadocumento ,
											   DateTime AV312Jsonservicesaleswwds_80_tfssotreversafechadocumento_to ,
											   DateTime AV313Jsonservicesaleswwds_81_tfssotcargafecha ,
											   DateTime AV314Jsonservicesaleswwds_82_tfssotcargafecha_to ,
											   String AV316Jsonservicesaleswwds_84_tfssotcargahora_sel ,
											   String AV315Jsonservicesaleswwds_83_tfssotcargahora ,
											   String A1tbCountry ,
											   String A2VELRANEXGrupoID ,
											   long A215SSotEmpresaId ,
											   long A17SSotSucursalId ,
											   String A16SSotRecordId ,
											   String A214SSotNumero ,
											   short A982SSot_Homologado ,
											   DateTime A322SSotProcesoFechaEnvio ,
											   DateTime A224SSotFechaIngresoTaller ,
											   DateTime A272SSotFechaDocumento ,
											   DateTime A1179SSotCargaFecha ,
											   String A1180SSotCargaHora ,
											   DateTime A253SSotClienteFechaNacimiento ,
											   DateTime A270SSotReversaFechaDocumento )
		{
			// Collects the optional conditions. The text is appended after the fixed SELECT and
			// before ORDER BY, so it must hold only condition text.
			StringBuilder sWhereString = new StringBuilder();
			string scmdbuf;
			// Holds one flag per candidate clause, 145 in total: 39 for dynamic filter 1, 39 each
			// for filters 2 and 3, and 28 for the column filters. A slot left at 0 means its
			// clause was added. The size must match the number of tests below, or an index runs
			// past the end.
			short[] GXv_int70 = new short[145] ;
			Object[] GXv_Object71 = new Object[2] ;
			// Column order in this list is fixed. Rows are read by position, so a reorder here
			// changes which value lands in which field.
			scmdbuf = "SELECT [SSotNumero], [SSotReversaFechaDocumento], [SSotClienteFechaNacimiento], [SSotCargaHora], [SSotCargaFecha], [SSotFechaDocumento], [SSotFechaIngresoTaller], [SSotProcesoFechaEnvio], [SSot_Homologado], [SSotRecordId], [SSotSucursalId], [SSotEmpresaId], [VELRANEXGrupoID], [tbCountry] FROM [JsonServiceSales]";
			// Dynamic filter 1 has no enabled flag and is applied whenever its selector matches.
			// Filters 2 and 3 also need their own enabled flag. For text fields, operator 0 uses
			// the parameter as the LIKE pattern itself. Operator 1 puts '%' in front so the value
			// can match anywhere before its end. A value that is empty after trimming trailing
			// spaces adds no clause, so a blank box filters nothing.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV235Jsonservicesaleswwds_3_tbcountry1)) ) )
			{
				// The lV parameter is the pattern form of the text value and is bound apart from
				// the plain AV value. A value given with no wildcard of its own matches only
				// exactly.
				AddWhere(sWhereString, "([tbCountry] like @lV235Jsonservicesaleswwds_3_tbcountry1)");
			}
			else
			{
				// Slot 0 is set when this clause is skipped. Every else branch below follows the
				// same rule for its own slot.
				GXv_int70[0] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV235Jsonservicesaleswwds_3_tbcountry1)) ) )
			{
				// Operator 1 prefixes '%'. For example, a value "AR" matches "XAR" and "AR", but
				// matches "ARX" only if the bound pattern itself ends in a wildcard.
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV235Jsonservicesaleswwds_3_tbcountry1)");
			}
			else
			{
				GXv_int70[1] = 1;
			}
			// The group filter follows the same two text operators as the country filter, in the
			// same order.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV236Jsonservicesaleswwds_4_ccsgrupoid1)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV236Jsonservicesaleswwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int70[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV236Jsonservicesaleswwds_4_ccsgrupoid1)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV236Jsonservicesaleswwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int70[3] = 1;
			}
			// For numeric fields, operator 0 means less than, 1 means equal and 2 means greater
			// than. A value of 0 counts as not set, so no clause is added and 0 itself can never
			// be a bound. For example, operator 1 with 5 gives "= 5", while operator 1 with 0
			// gives nothing.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTEMPRESAID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV237Jsonservicesaleswwds_5_ssotempresaid1) ) )
			{
				AddWhere(sWhereString, "([SSotEmpresaId] < @AV237Jsonservicesaleswwds_5_ssotempresaid1)");
			}
			else
			{
				GXv_int70[4] = 1;
			}
			// Equality on company uses the same value as the less-than and greater-than tests.
			// Only the operator picks which one is emitted, so at most one of the three is added.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTEMPRESAID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV237Jsonservicesaleswwds_5_ssotempresaid1) ) )
			{
				AddWhere(sWhereString, "([SSotEmpresaId] = @AV237Jsonservicesaleswwds_5_ssotempresaid1)");
			}
			else
			{
				GXv_int70[5] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTEMPRESAID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV237Jsonservicesaleswwds_5_ssotempresaid1) ) )
			{
				AddWhere(sWhereString, "([SSotEmpresaId] > @AV237Jsonservicesaleswwds_5_ssotempresaid1)");
			}
			else
			{
				GXv_int70[6] = 1;
			}
			// Branch uses the same three-operator numeric scheme and the same rule that 0 means
			// unset.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTSUCURSALID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV238Jsonservicesaleswwds_6_ssotsucursalid1) ) )
			{
				AddWhere(sWhereString, "([SSotSucursalId] < @AV238Jsonservicesaleswwds_6_ssotsucursalid1)");
			}
			else
			{
				GXv_int70[7] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTSUCURSALID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV238Jsonservicesaleswwds_6_ssotsucursalid1) ) )
			{
				AddWhere(sWhereString, "([SSotSucursalId] = @AV238Jsonservicesaleswwds_6_ssotsucursalid1)");
			}
			else
			{
				GXv_int70[8] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTSUCURSALID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV238Jsonservicesaleswwds_6_ssotsucursalid1) ) )
			{
				AddWhere(sWhereString, "([SSotSucursalId] > @AV238Jsonservicesaleswwds_6_ssotsucursalid1)");
			}
			else
			{
				GXv_int70[9] = 1;
			}
			// Record id is text, so only operators 0 and 1 apply. Numeric operator 2 has no
			// counterpart here, and any other operator value adds no clause.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTRECORDID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV239Jsonservicesaleswwds_7_ssotrecordid1)) ) )
			{
				AddWhere(sWhereString, "([SSotRecordId] like @lV239Jsonservicesaleswwds_7_ssotrecordid1)");
			}
			else
			{
				GXv_int70[10] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTRECORDID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV239Jsonservicesaleswwds_7_ssotrecordid1)) ) )
			{
				AddWhere(sWhereString, "([SSotRecordId] like '%' + @lV239Jsonservicesaleswwds_7_ssotrecordid1)");
			}
			else
			{
				GXv_int70[11] = 1;
			}
			// Order number uses the same two text operators. Results are also sorted on this
			// column.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTNUMERO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV240Jsonservicesaleswwds_8_ssotnumero1)) ) )
			{
				AddWhere(sWhereString, "([SSotNumero] like @lV240Jsonservicesaleswwds_8_ssotnumero1)");
			}
			else
			{
				GXv_int70[12] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTNUMERO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV240Jsonservicesaleswwds_8_ssotnumero1)) ) )
			{
				AddWhere(sWhereString, "([SSotNumero] like '%' + @lV240Jsonservicesaleswwds_8_ssotnumero1)");
			}
			else
			{
				GXv_int70[13] = 1;
			}
			// Approval flag is compared as a number with <, = or >. Because 0 means unset, "= 0"
			// is never produced and rows with flag 0 are reached only through "< value".
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOT_HOMOLOGADO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV241Jsonservicesaleswwds_9_ssot_homologado1) ) )
			{
				AddWhere(sWhereString, "([SSot_Homologado] < @AV241Jsonservicesaleswwds_9_ssot_homologado1)");
			}
			else
			{
				GXv_int70[14] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOT_HOMOLOGADO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV241Jsonservicesaleswwds_9_ssot_homologado1) ) )
			{
				AddWhere(sWhereString, "([SSot_Homologado] = @AV241Jsonservicesaleswwds_9_ssot_homologado1)");
			}
			else
			{
				GXv_int70[15] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOT_HOMOLOGADO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV241Jsonservicesaleswwds_9_ssot_homologado1) ) )
			{
				AddWhere(sWhereString, "([SSot_Homologado] > @AV241Jsonservicesaleswwds_9_ssot_homologado1)");
			}
			else
			{
				GXv_int70[16] = 1;
			}
			// For dates, operators 0, 1 and 2 give <, = and >. Operator 3 is a range and uses two
			// values. DateTime.MinValue counts as not set.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV242Jsonservicesaleswwds_10_ssotprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "([SSotProcesoFechaEnvio] < @AV242Jsonservicesaleswwds_10_ssotprocesofechaenvio1)");
			}
			else
			{
				GXv_int70[17] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV242Jsonservicesaleswwds_10_ssotprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "([SSotProcesoFechaEnvio] = @AV242Jsonservicesaleswwds_10_ssotprocesofechaenvio1)");
			}
			else
			{
				GXv_int70[18] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV242Jsonservicesaleswwds_10_ssotprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "([SSotProcesoFechaEnvio] > @AV242Jsonservicesaleswwds_10_ssotprocesofechaenvio1)");
			}
			else
			{
				GXv_int70[19] = 1;
			}
			// For operator 3, the lower end (>=) comes from the first date value.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV242Jsonservicesaleswwds_10_ssotprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "([SSotProcesoFechaEnvio] >= @AV242Jsonservicesaleswwds_10_ssotprocesofechaenvio1)");
			}
			else
			{
				GXv_int70[20] = 1;
			}
			// For operator 3, the upper end (<=) comes from the separate "to" value. Each end is
			// tested on its own, so a range with only one end set still filters on that end. For
			// example, a from date with a MinValue "to" date gives only ">= from".
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV243Jsonservicesaleswwds_11_ssotprocesofechaenvio_to1) ) )
			{
				AddWhere(sWhereString, "([SSotProcesoFechaEnvio] <= @AV243Jsonservicesaleswwds_11_ssotprocesofechaenvio_to1)");
			}
			else
			{
				GXv_int70[21] = 1;
			}
			// Workshop entry date follows the same four-operator date scheme, with a separate "to"
			// value for operator 3.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV244Jsonservicesaleswwds_12_ssotfechaingresotaller1) ) )
			{
				AddWhere(sWhereString, "([SSotFechaIngresoTaller] < @AV244Jsonservicesaleswwds_12_ssotfechaingresotaller1)");
			}
			else
			{
				GXv_int70[22] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV244Jsonservicesaleswwds_12_ssotfechaingresotaller1) ) )
			{
				AddWhere(sWhereString, "([SSotFechaIngresoTaller] = @AV244Jsonservicesaleswwds_12_ssotfechaingresotaller1)");
			}
			else
			{
				GXv_int70[23] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV244Jsonservicesaleswwds_12_ssotfechaingresotaller1) ) )
			{
				AddWhere(sWhereString, "([SSotFechaIngresoTaller] > @AV244Jsonservicesaleswwds_12_ssotfechaingresotaller1)");
			}
			else
			{
				GXv_int70[24] = 1;
			}
			// Gives the lower end of the operator-3 range for workshop entry date.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV244Jsonservicesaleswwds_12_ssotfechaingresotaller1) ) )
			{
				AddWhere(sWhereString, "([SSotFechaIngresoTaller] >= @AV244Jsonservicesaleswwds_12_ssotfechaingresotaller1)");
			}
			else
			{
				GXv_int70[25] = 1;
			}
			// Gives the upper end of the range, taken from the "to" value.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV245Jsonservicesaleswwds_13_ssotfechaingresotaller_to1) ) )
			{
				AddWhere(sWhereString, "([SSotFechaIngresoTaller] <= @AV245Jsonservicesaleswwds_13_ssotfechaingresotaller_to1)");
			}
			else
			{
				GXv_int70[26] = 1;
			}
			// Document date uses the same date scheme as above.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHADOCUMENTO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV246Jsonservicesaleswwds_14_ssotfechadocumento1) ) )
			{
				AddWhere(sWhereString, "([SSotFechaDocumento] < @AV246Jsonservicesaleswwds_14_ssotfechadocumento1)");
			}
			else
			{
				GXv_int70[27] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHADOCUMENTO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV246Jsonservicesaleswwds_14_ssotfechadocumento1) ) )
			{
				AddWhere(sWhereString, "([SSotFechaDocumento] = @AV246Jsonservicesaleswwds_14_ssotfechadocumento1)");
			}
			else
			{
				GXv_int70[28] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHADOCUMENTO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV246Jsonservicesaleswwds_14_ssotfechadocumento1) ) )
			{
				AddWhere(sWhereString, "([SSotFechaDocumento] > @AV246Jsonservicesaleswwds_14_ssotfechadocumento1)");
			}
			else
			{
				GXv_int70[29] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHADOCUMENTO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV246Jsonservicesaleswwds_14_ssotfechadocumento1) ) )
			{
				AddWhere(sWhereString, "([SSotFechaDocumento] >= @AV246Jsonservicesaleswwds_14_ssotfechadocumento1)");
			}
			else
			{
				GXv_int70[30] = 1;
			}
			// Gives the upper end of the document-date range. It is emitted only when the "to"
			// value is not MinValue.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHADOCUMENTO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV247Jsonservicesaleswwds_15_ssotfechadocumento_to1) ) )
			{
				AddWhere(sWhereString, "([SSotFechaDocumento] <= @AV247Jsonservicesaleswwds_15_ssotfechadocumento_to1)");
			}
			else
			{
				GXv_int70[31] = 1;
			}
			// Load date uses the same date scheme.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV248Jsonservicesaleswwds_16_ssotcargafecha1) ) )
			{
				AddWhere(sWhereString, "([SSotCargaFecha] < @AV248Jsonservicesaleswwds_16_ssotcargafecha1)");
			}
			else
			{
				GXv_int70[32] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV248Jsonservicesaleswwds_16_ssotcargafecha1) ) )
			{
				AddWhere(sWhereString, "([SSotCargaFecha] = @AV248Jsonservicesaleswwds_16_ssotcargafecha1)");
			}
			else
			{
				GXv_int70[33] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV248Jsonservicesaleswwds_16_ssotcargafecha1) ) )
			{
				AddWhere(sWhereString, "([SSotCargaFecha] > @AV248Jsonservicesaleswwds_16_ssotcargafecha1)");
			}
			else
			{
				GXv_int70[34] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV248Jsonservicesaleswwds_16_ssotcargafecha1) ) )
			{
				AddWhere(sWhereString, "([SSotCargaFecha] >= @AV248Jsonservicesaleswwds_16_ssotcargafecha1)");
			}
			else
			{
				GXv_int70[35] = 1;
			}
			// Gives the upper end of the load-date range.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV249Jsonservicesaleswwds_17_ssotcargafecha_to1) ) )
			{
				AddWhere(sWhereString, "([SSotCargaFecha] <= @AV249Jsonservicesaleswwds_17_ssotcargafecha_to1)");
			}
			else
			{
				GXv_int70[36] = 1;
			}
			// Load time is held as text, so it is matched with LIKE rather than compared with <, =
			// or >. A range is not possible here.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTCARGAHORA") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV250Jsonservicesaleswwds_18_ssotcargahora1)) ) )
			{
				AddWhere(sWhereString, "([SSotCargaHora] like @lV250Jsonservicesaleswwds_18_ssotcargahora1)");
			}
			else
			{
				GXv_int70[37] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTCARGAHORA") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV250Jsonservicesaleswwds_18_ssotcargahora1)) ) )
			{
				AddWhere(sWhereString, "([SSotCargaHora] like '%' + @lV250Jsonservicesaleswwds_18_ssotcargahora1)");
			}
			else
			{
				GXv_int70[38] = 1;
			}
			// From here on, clauses are added only when filter 2 is enabled, even if its selector
			// and value are set. When it is disabled, every slot from 39 to 77 is set to 1.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV254Jsonservicesaleswwds_22_tbcountry2)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV254Jsonservicesaleswwds_22_tbcountry2)");
			}
			else
			{
				// Slot numbers for filter 2 run 39 to 77, in the same field and operator order as
				// filter 1's slots 0 to 38.
				GXv_int70[39] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV254Jsonservicesaleswwds_22_tbcountry2)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV254Jsonservicesaleswwds_22_tbcountry2)");
			}
			else
			{
				GXv_int70[40] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV255Jsonservicesaleswwds_23_ccsgrupoid2)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV255Jsonservicesaleswwds_23_ccsgrupoid2)");
			}
			else
			{
				GXv_int70[41] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV255Jsonservicesaleswwds_23_ccsgrupoid2)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV255Jsonservicesaleswwds_23_ccsgrupoid2)");
			}
			else
			{
				GXv_int70[42] = 1;
			}
			// Same numeric rule as filter 1: 0 means unset, and operators 0, 1 and 2 give <, = and
			// >.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTEMPRESAID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV256Jsonservicesaleswwds_24_ssotempresaid2) ) )
			{
				AddWhere(sWhereString, "([SSotEmpresaId] < @AV256Jsonservicesaleswwds_24_ssotempresaid2)");
			}
			else
			{
				GXv_int70[43] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTEMPRESAID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV256Jsonservicesaleswwds_24_ssotempresaid2) ) )
			{
				AddWhere(sWhereString, "([SSotEmpresaId] = @AV256Jsonservicesaleswwds_24_ssotempresaid2)");
			}
			else
			{
				GXv_int70[44] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTEMPRESAID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV256Jsonservicesaleswwds_24_ssotempresaid2) ) )
			{
				AddWhere(sWhereString, "([SSotEmpresaId] > @AV256Jsonservicesaleswwds_24_ssotempresaid2)");
			}
			else
			{
				GXv_int70[45] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTSUCURSALID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV257Jsonservicesaleswwds_25_ssotsucursalid2) ) )
			{
				AddWhere(sWhereString, "([SSotSucursalId] < @AV257Jsonservicesaleswwds_25_ssotsucursalid2)");
			}
			else
			{
				GXv_int70[46] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTSUCURSALID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV257Jsonservicesaleswwds_25_ssotsucursalid2) ) )
			{
				AddWhere(sWhereString, "([SSotSucursalId] = @AV257Jsonservicesaleswwds_25_ssotsucursalid2)");
			}
			else
			{
				GXv_int70[47] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTSUCURSALID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV257Jsonservicesaleswwds_25_ssotsucursalid2) ) )
			{
				AddWhere(sWhereString, "([SSotSucursalId] > @AV257Jsonservicesaleswwds_25_ssotsucursalid2)");
			}
			else
			{
				GXv_int70[48] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTRECORDID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV258Jsonservicesaleswwds_26_ssotrecordid2)) ) )
			{
				AddWhere(sWhereString, "([SSotRecordId] like @lV258Jsonservicesaleswwds_26_ssotrecordid2)");
			}
			else
			{
				GXv_int70[49] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTRECORDID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV258Jsonservicesaleswwds_26_ssotrecordid2)) ) )
			{
				AddWhere(sWhereString, "([SSotRecordId] like '%' + @lV258Jsonservicesaleswwds_26_ssotrecordid2)");
			}
			else
			{
				GXv_int70[50] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTNUMERO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV259Jsonservicesaleswwds_27_ssotnumero2)) ) )
			{
				AddWhere(sWhereString, "([SSotNumero] like @lV259Jsonservicesaleswwds_27_ssotnumero2)");
			}
			else
			{
				GXv_int70[51] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTNUMERO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV259Jsonservicesaleswwds_27_ssotnumero2)) ) )
			{
				AddWhere(sWhereString, "([SSotNumero] like '%' + @lV259Jsonservicesaleswwds_27_ssotnumero2)");
			}
			else
			{
				GXv_int70[52] = 1;
			}
			// With filter 2, an approval flag of 0 also adds no clause.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOT_HOMOLOGADO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV260Jsonservicesaleswwds_28_ssot_homologado2) ) )
			{
				AddWhere(sWhereString, "([SSot_Homologado] < @AV260Jsonservicesaleswwds_28_ssot_homologado2)");
			}
			else
			{
				GXv_int70[53] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOT_HOMOLOGADO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV260Jsonservicesaleswwds_28_ssot_homologado2) ) )
			{
				AddWhere(sWhereString, "([SSot_Homologado] = @AV260Jsonservicesaleswwds_28_ssot_homologado2)");
			}
			else
			{
				GXv_int70[54] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOT_HOMOLOGADO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV260Jsonservicesaleswwds_28_ssot_homologado2) ) )
			{
				AddWhere(sWhereString, "([SSot_Homologado] > @AV260Jsonservicesaleswwds_28_ssot_homologado2)");
			}
			else
			{
				GXv_int70[55] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV261Jsonservicesaleswwds_29_ssotprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "([SSotProcesoFechaEnvio] < @AV261Jsonservicesaleswwds_29_ssotprocesofechaenvio2)");
			}
			else
			{
				GXv_int70[56] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV261Jsonservicesaleswwds_29_ssotprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "([SSotProcesoFechaEnvio] = @AV261Jsonservicesaleswwds_29_ssotprocesofechaenvio2)");
			}
			else
			{
				GXv_int70[57] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV261Jsonservicesaleswwds_29_ssotprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "([SSotProcesoFechaEnvio] > @AV261Jsonservicesaleswwds_29_ssotprocesofechaenvio2)");
			}
			else
			{
				GXv_int70[58] = 1;
			}
			// Operator 3 lower end for filter 2's dispatch date.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV261Jsonservicesaleswwds_29_ssotprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "([SSotProcesoFechaEnvio] >= @AV261Jsonservicesaleswwds_29_ssotprocesofechaenvio2)");
			}
			else
			{
				GXv_int70[59] = 1;
			}
			// Operator 3 upper end for filter 2, taken from its own "to" value.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV262Jsonservicesaleswwds_30_ssotprocesofechaenvio_to2) ) )
			{
				AddWhere(sWhereString, "([SSotProcesoFechaEnvio] <= @AV262Jsonservicesaleswwds_30_ssotprocesofechaenvio_to2)");
			}
			else
			{
				GXv_int70[60] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV263Jsonservicesaleswwds_31_ssotfechaingresotaller2) ) )
			{
				AddWhere(sWhereString, "([SSotFechaIngresoTaller] < @AV263Jsonservicesaleswwds_31_ssotfechaingresotaller2)");
			}
			else
			{
				GXv_int70[61] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV263Jsonservicesaleswwds_31_ssotfechaingresotaller2) ) )
			{
				AddWhere(sWhereString, "([SSotFechaIngresoTaller] = @AV263Jsonservicesaleswwds_31_ssotfechaingresotaller2)");
			}
			else
			{
				GXv_int70[62] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV263Jsonservicesaleswwds_31_ssotfechaingresotaller2) ) )
			{
				AddWhere(sWhereString, "([SSotFechaIngresoTaller] > @AV263Jsonservicesaleswwds_31_ssotfechaingresotaller2)");
			}
			else
			{
				GXv_int70[63] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV263Jsonservicesaleswwds_31_ssotfechaingresotaller2) ) )
			{
				AddWhere(sWhereString, "([SSotFechaIngresoTaller] >= @AV263Jsonservicesaleswwds_31_ssotfechaingresotaller2)");
			}
			else
			{
				GXv_int70[64] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV264Jsonservicesaleswwds_32_ssotfechaingresotaller_to2) ) )
			{
				AddWhere(sWhereString, "([SSotFechaIngresoTaller] <= @AV264Jsonservicesaleswwds_32_ssotfechaingresotaller_to2)");
			}
			else
			{
				GXv_int70[65] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHADOCUMENTO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV265Jsonservicesaleswwds_33_ssotfechadocumento2) ) )
			{
				AddWhere(sWhereString, "([SSotFechaDocumento] < @AV265Jsonservicesaleswwds_33_ssotfechadocumento2)");
			}
			else
			{
				GXv_int70[66] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHADOCUMENTO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV265Jsonservicesaleswwds_33_ssotfechadocumento2) ) )
			{
				AddWhere(sWhereString, "([SSotFechaDocumento] = @AV265Jsonservicesaleswwds_33_ssotfechadocumento2)");
			}
			else
			{
				GXv_int70[67] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHADOCUMENTO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV265Jsonservicesaleswwds_33_ssotfechadocumento2) ) )
			{
				AddWhere(sWhereString, "([SSotFechaDocumento] > @AV265Jsonservicesaleswwds_33_ssotfechadocumento2)");
			}
			else
			{
				GXv_int70[68] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHADOCUMENTO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV265Jsonservicesaleswwds_33_ssotfechadocumento2) ) )
			{
				AddWhere(sWhereString, "([SSotFechaDocumento] >= @AV265Jsonservicesaleswwds_33_ssotfechadocumento2)");
			}
			else
			{
				GXv_int70[69] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHADOCUMENTO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV266Jsonservicesaleswwds_34_ssotfechadocumento_to2) ) )
			{
				AddWhere(sWhereString, "([SSotFechaDocumento] <= @AV266Jsonservicesaleswwds_34_ssotfechadocumento_to2)");
			}
			else
			{
				GXv_int70[70] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV267Jsonservicesaleswwds_35_ssotcargafecha2) ) )
			{
				AddWhere(sWhereString, "([SSotCargaFecha] < @AV267Jsonservicesaleswwds_35_ssotcargafecha2)");
			}
			else
			{
				GXv_int70[71] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV267Jsonservicesaleswwds_35_ssotcargafecha2) ) )
			{
				AddWhere(sWhereString, "([SSotCargaFecha] = @AV267Jsonservicesaleswwds_35_ssotcargafecha2)");
			}
			else
			{
				GXv_int70[72] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV267Jsonservicesaleswwds_35_ssotcargafecha2) ) )
			{
				AddWhere(sWhereString, "([SSotCargaFecha] > @AV267Jsonservicesaleswwds_35_ssotcargafecha2)");
			}
			else
			{
				GXv_int70[73] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV267Jsonservicesaleswwds_35_ssotcargafecha2) ) )
			{
				AddWhere(sWhereString, "([SSotCargaFecha] >= @AV267Jsonservicesaleswwds_35_ssotcargafecha2)");
			}
			else
			{
				GXv_int70[74] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV268Jsonservicesaleswwds_36_ssotcargafecha_to2) ) )
			{
				AddWhere(sWhereString, "([SSotCargaFecha] <= @AV268Jsonservicesaleswwds_36_ssotcargafecha_to2)");
			}
			else
			{
				GXv_int70[75] = 1;
			}
			// The last test of filter 2 is load time as text, in slots 76 and 77.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTCARGAHORA") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV269Jsonservicesaleswwds_37_ssotcargahora2)) ) )
			{
				AddWhere(sWhereString, "([SSotCargaHora] like @lV269Jsonservicesaleswwds_37_ssotcargahora2)");
			}
			else
			{
				GXv_int70[76] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTCARGAHORA") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV269Jsonservicesaleswwds_37_ssotcargahora2)) ) )
			{
				AddWhere(sWhereString, "([SSotCargaHora] like '%' + @lV269Jsonservicesaleswwds_37_ssotcargahora2)");
			}
			else
			{
				GXv_int70[77] = 1;
			}
			// Clauses from filter 3 need its enabled flag. They use slots 78 to 116, in the same
			// order as filters 1 and 2. The three dynamic filters are independent, so the same
			// field chosen twice adds two clauses.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV273Jsonservicesaleswwds_41_tbcountry3)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV273Jsonservicesaleswwds_41_tbcountry3)");
			}
			else
			{
				GXv_int70[78] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV273Jsonservicesaleswwds_41_tbcountry3)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV273Jsonservicesaleswwds_41_tbcountry3)");
			}
			else
			{
				GXv_int70[79] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV274Jsonservicesaleswwds_42_ccsgrupoid3)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV274Jsonservicesaleswwds_42_ccsgrupoid3)");
			}
			else
			{
				GXv_int70[80] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV274Jsonservicesaleswwds_42_ccsgrupoid3)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV274Jsonservicesaleswwds_42_ccsgrupoid3)");
			}
			else
			{
				GXv_int70[81] = 1;
			}
			// Same numeric rule: 0 means unset.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTEMPRESAID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV275Jsonservicesaleswwds_43_ssotempresaid3) ) )
			{
				AddWhere(sWhereString, "([SSotEmpresaId] < @AV275Jsonservicesaleswwds_43_ssotempresaid3)");
			}
			else
			{
				GXv_int70[82] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTEMPRESAID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV275Jsonservicesaleswwds_43_ssotempresaid3) ) )
			{
				AddWhere(sWhereString, "([SSotEmpresaId] = @AV275Jsonservicesaleswwds_43_ssotempresaid3)");
			}
			else
			{
				GXv_int70[83] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTEMPRESAID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV275Jsonservicesaleswwds_43_ssotempresaid3) ) )
			{
				AddWhere(sWhereString, "([SSotEmpresaId] > @AV275Jsonservicesaleswwds_43_ssotempresaid3)");
			}
			else
			{
				GXv_int70[84] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTSUCURSALID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV276Jsonservicesaleswwds_44_ssotsucursalid3) ) )
			{
				AddWhere(sWhereString, "([SSotSucursalId] < @AV276Jsonservicesaleswwds_44_ssotsucursalid3)");
			}
			else
			{
				GXv_int70[85] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTSUCURSALID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV276Jsonservicesaleswwds_44_ssotsucursalid3) ) )
			{
				AddWhere(sWhereString, "([SSotSucursalId] = @AV276Jsonservicesaleswwds_44_ssotsucursalid3)");
			}
			else
			{
				GXv_int70[86] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTSUCURSALID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV276Jsonservicesaleswwds_44_ssotsucursalid3) ) )
			{
				AddWhere(sWhereString, "([SSotSucursalId] > @AV276Jsonservicesaleswwds_44_ssotsucursalid3)");
			}
			else
			{
				GXv_int70[87] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTRECORDID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV277Jsonservicesaleswwds_45_ssotrecordid3)) ) )
			{
				AddWhere(sWhereString, "([SSotRecordId] like @lV277Jsonservicesaleswwds_45_ssotrecordid3)");
			}
			else
			{
				GXv_int70[88] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTRECORDID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV277Jsonservicesaleswwds_45_ssotrecordid3)) ) )
			{
				AddWhere(sWhereString, "([SSotRecordId] like '%' + @lV277Jsonservicesaleswwds_45_ssotrecordid3)");
			}
			else
			{
				GXv_int70[89] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTNUMERO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV278Jsonservicesaleswwds_46_ssotnumero3)) ) )
			{
				AddWhere(sWhereString, "([SSotNumero] like @lV278Jsonservicesaleswwds_46_ssotnumero3)");
			}
			else
			{
				GXv_int70[90] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTNUMERO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV278Jsonservicesaleswwds_46_ssotnumero3)) ) )
			{
				AddWhere(sWhereString, "([SSotNumero] like '%' + @lV278Jsonservicesaleswwds_46_ssotnumero3)");
			}
			else
			{
				GXv_int70[91] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOT_HOMOLOGADO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV279Jsonservicesaleswwds_47_ssot_homologado3) ) )
			{
				AddWhere(sWhereString, "([SSot_Homologado] < @AV279Jsonservicesaleswwds_47_ssot_homologado3)");
			}
			else
			{
				GXv_int70[92] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOT_HOMOLOGADO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV279Jsonservicesaleswwds_47_ssot_homologado3) ) )
			{
				AddWhere(sWhereString, "([SSot_Homologado] = @AV279Jsonservicesaleswwds_47_ssot_homologado3)");
			}
			else
			{
				GXv_int70[93] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOT_HOMOLOGADO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV279Jsonservicesaleswwds_47_ssot_homologado3) ) )
			{
				AddWhere(sWhereString, "([SSot_Homologado] > @AV279Jsonservicesaleswwds_47_ssot_homologado3)");
			}
			else
			{
				GXv_int70[94] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV280Jsonservicesaleswwds_48_ssotprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "([SSotProcesoFechaEnvio] < @AV280Jsonservicesaleswwds_48_ssotprocesofechaenvio3)");
			}
			else
			{
				GXv_int70[95] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV280Jsonservicesaleswwds_48_ssotprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "([SSotProcesoFechaEnvio] = @AV280Jsonservicesaleswwds_48_ssotprocesofechaenvio3)");
			}
			else
			{
				GXv_int70[96] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV280Jsonservicesaleswwds_48_ssotprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "([SSotProcesoFechaEnvio] > @AV280Jsonservicesaleswwds_48_ssotprocesofechaenvio3)");
			}
			else
			{
				GXv_int70[97] = 1;
			}
			// Lower end of the operator-3 range for filter 3.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV280Jsonservicesaleswwds_48_ssotprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "([SSotProcesoFechaEnvio] >= @AV280Jsonservicesaleswwds_48_ssotprocesofechaenvio3)");
			}
			else
			{
				GXv_int70[98] = 1;
			}
			// Upper end of the operator-3 range for filter 3, from its own "to" value.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV281Jsonservicesaleswwds_49_ssotprocesofechaenvio_to3) ) )
			{
				AddWhere(sWhereString, "([SSotProcesoFechaEnvio] <= @AV281Jsonservicesaleswwds_49_ssotprocesofechaenvio_to3)");
			}
			else
			{
				GXv_int70[99] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV282Jsonservicesaleswwds_50_ssotfechaingresotaller3) ) )
			{
				AddWhere(sWhereString, "([SSotFechaIngresoTaller] < @AV282Jsonservicesaleswwds_50_ssotfechaingresotaller3)");
			}
			else
			{
				GXv_int70[100] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV282Jsonservicesaleswwds_50_ssotfechaingresotaller3) ) )
			{
				AddWhere(sWhereString, "([SSotFechaIngresoTaller] = @AV282Jsonservicesaleswwds_50_ssotfechaingresotaller3)");
			}
			else
			{
				GXv_int70[101] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV282Jsonservicesaleswwds_50_ssotfechaingresotaller3) ) )
			{
				AddWhere(sWhereString, "([SSotFechaIngresoTaller] > @AV282Jsonservicesaleswwds_50_ssotfechaingresotaller3)");
			}
			else
			{
				GXv_int70[102] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV282Jsonservicesaleswwds_50_ssotfechaingresotaller3) ) )
			{
				AddWhere(sWhereString, "([SSotFechaIngresoTaller] >= @AV282Jsonservicesaleswwds_50_ssotfechaingresotaller3)");
			}
			else
			{
				GXv_int70[103] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV283Jsonservicesaleswwds_51_ssotfechaingresotaller_to3) ) )
			{
				AddWhere(sWhereString, "([SSotFechaIngresoTaller] <= @AV283Jsonservicesaleswwds_51_ssotfechaingresotaller_to3)");
			}
			else
			{
				GXv_int70[104] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHADOCUMENTO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV284Jsonservicesaleswwds_52_ssotfechadocumento3) ) )
			{
				AddWhere(sWhereString, "([SSotFechaDocumento] < @AV284Jsonservicesaleswwds_52_ssotfechadocumento3)");
			}
			else
			{
				GXv_int70[105] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHADOCUMENTO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV284Jsonservicesaleswwds_52_ssotfechadocumento3) ) )
			{
				AddWhere(sWhereString, "([SSotFechaDocumento] = @AV284Jsonservicesaleswwds_52_ssotfechadocumento3)");
			}
			else
			{
				GXv_int70[106] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHADOCUMENTO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV284Jsonservicesaleswwds_52_ssotfechadocumento3) ) )
			{
				AddWhere(sWhereString, "([SSotFechaDocumento] > @AV284Jsonservicesaleswwds_52_ssotfechadocumento3)");
			}
			else
			{
				GXv_int70[107] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHADOCUMENTO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV284Jsonservicesaleswwds_52_ssotfechadocumento3) ) )
			{
				AddWhere(sWhereString, "([SSotFechaDocumento] >= @AV284Jsonservicesaleswwds_52_ssotfechadocumento3)");
			}
			else
			{
				GXv_int70[108] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHADOCUMENTO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV285Jsonservicesaleswwds_53_ssotfechadocumento_to3) ) )
			{
				AddWhere(sWhereString, "([SSotFechaDocumento] <= @AV285Jsonservicesaleswwds_53_ssotfechadocumento_to3)");
			}
			else
			{
				GXv_int70[109] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV286Jsonservicesaleswwds_54_ssotcargafecha3) ) )
			{
				AddWhere(sWhereString, "([SSotCargaFecha] < @AV286Jsonservicesaleswwds_54_ssotcargafecha3)");
			}
			else
			{
				GXv_int70[110] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV286Jsonservicesaleswwds_54_ssotcargafecha3) ) )
			{
				AddWhere(sWhereString, "([SSotCargaFecha] = @AV286Jsonservicesaleswwds_54_ssotcargafecha3)");
			}
			else
			{
				GXv_int70[111] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV286Jsonservicesaleswwds_54_ssotcargafecha3) ) )
			{
				AddWhere(sWhereString, "([SSotCargaFecha] > @AV286Jsonservicesaleswwds_54_ssotcargafecha3)");
			}
			else
			{
				GXv_int70[112] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV286Jsonservicesaleswwds_54_ssotcargafecha3) ) )
			{
				AddWhere(sWhereString, "([SSotCargaFecha] >= @AV286Jsonservicesaleswwds_54_ssotcargafecha3)");
			}
			else
			{
				GXv_int70[113] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV287Jsonservicesaleswwds_55_ssotcargafecha_to3) ) )
			{
				AddWhere(sWhereString, "([SSotCargaFecha] <= @AV287Jsonservicesaleswwds_55_ssotcargafecha_to3)");
			}
			else
			{
				GXv_int70[114] = 1;
			}
			// Load time as text ends filter 3, in slots 115 and 116.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTCARGAHORA") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV288Jsonservicesaleswwds_56_ssotcargahora3)) ) )
			{
				AddWhere(sWhereString, "([SSotCargaHora] like @lV288Jsonservicesaleswwds_56_ssotcargahora3)");
			}
			else
			{
				GXv_int70[115] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTCARGAHORA") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV288Jsonservicesaleswwds_56_ssotcargahora3)) ) )
			{
				AddWhere(sWhereString, "([SSotCargaHora] like '%' + @lV288Jsonservicesaleswwds_56_ssotcargahora3)");
			}
			else
			{
				GXv_int70[116] = 1;
			}
			// The column filters start here and use slots 117 to 144. Their clauses are added on
			// top of any dynamic filter clauses. The free-text pattern is used only when no exact
			// selection is given, so a selection overrides typed text for the same column.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV290Jsonservicesaleswwds_58_tftbcountry_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV289Jsonservicesaleswwds_57_tftbcountry)) ) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV289Jsonservicesaleswwds_57_tftbcountry)");
			}
			else
			{
				GXv_int70[117] = 1;
			}
			// An exact selection compares with "=" and takes priority over the pattern. Exactly
			// one of the two slots, 117 or 118, stays 0 when either value is given.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV290Jsonservicesaleswwds_58_tftbcountry_sel)) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV290Jsonservicesaleswwds_58_tftbcountry_sel)");
			}
			else
			{
				GXv_int70[118] = 1;
			}
			// Group uses the same rule as country: a pattern only when there is no selection.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV292Jsonservicesaleswwds_60_tfccsgrupoid_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV291Jsonservicesaleswwds_59_tfccsgrupoid)) ) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV291Jsonservicesaleswwds_59_tfccsgrupoid)");
			}
			else
			{
				GXv_int70[119] = 1;
			}
			// An exact group selection replaces the pattern test.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV292Jsonservicesaleswwds_60_tfccsgrupoid_sel)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV292Jsonservicesaleswwds_60_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int70[120] = 1;
			}
			// Numeric column ranges are inclusive at both ends, and each end is optional. A value
			// of 0 leaves that end open. For example, from 10 and to 0 gives only ">= 10".
			if ( ! (0==AV293Jsonservicesaleswwds_61_tfssotempresaid) )
			{
				AddWhere(sWhereString, "([SSotEmpresaId] >= @AV293Jsonservicesaleswwds_61_tfssotempresaid)");
			}
			else
			{
				GXv_int70[121] = 1;
			}
			// Upper end of the company range. It is inclusive, and 0 means no upper limit.
			if ( ! (0==AV294Jsonservicesaleswwds_62_tfssotempresaid_to) )
			{
				AddWhere(sWhereString, "([SSotEmpresaId] <= @AV294Jsonservicesaleswwds_62_tfssotempresaid_to)");
			}
			else
			{
				GXv_int70[122] = 1;
			}
			// Branch range follows the same rule: inclusive, with 0 meaning open.
			if ( ! (0==AV295Jsonservicesaleswwds_63_tfssotsucursalid) )
			{
				AddWhere(sWhereString, "([SSotSucursalId] >= @AV295Jsonservicesaleswwds_63_tfssotsucursalid)");
			}
			else
			{
				GXv_int70[123] = 1;
			}
			if ( ! (0==AV296Jsonservicesaleswwds_64_tfssotsucursalid_to) )
			{
				AddWhere(sWhereString, "([SSotSucursalId] <= @AV296Jsonservicesaleswwds_64_tfssotsucursalid_to)");
			}
			else
			{
				GXv_int70[124] = 1;
			}
			// Record id uses a pattern only when there is no exact selection.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV298Jsonservicesaleswwds_66_tfssotrecordid_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV297Jsonservicesaleswwds_65_tfssotrecordid)) ) )
			{
				AddWhere(sWhereString, "([SSotRecordId] like @lV297Jsonservicesaleswwds_65_tfssotrecordid)");
			}
			else
			{
				GXv_int70[125] = 1;
			}
			// An exact record id selection takes priority.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV298Jsonservicesaleswwds_66_tfssotrecordid_sel)) )
			{
				AddWhere(sWhereString, "([SSotRecordId] = @AV298Jsonservicesaleswwds_66_tfssotrecordid_sel)");
			}
			else
			{
				GXv_int70[126] = 1;
			}
			// Order number uses a pattern only when there is no exact selection.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV300Jsonservicesaleswwds_68_tfssotnumero_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV299Jsonservicesaleswwds_67_tfssotnumero)) ) )
			{
				AddWhere(sWhereString, "([SSotNumero] like @lV299Jsonservicesaleswwds_67_tfssotnumero)");
			}
			else
			{
				GXv_int70[127] = 1;
			}
			// An exact order number selection takes priority.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV300Jsonservicesaleswwds_68_tfssotnumero_sel)) )
			{
				AddWhere(sWhereString, "([SSotNumero] = @AV300Jsonservicesaleswwds_68_tfssotnumero_sel)");
			}
			else
			{
				GXv_int70[128] = 1;
			}
			// The approval flag range is inclusive. A bound of 0 is not applied, so a range "0 to
			// 1" acts as "<= 1".
			if ( ! (0==AV301Jsonservicesaleswwds_69_tfssot_homologado) )
			{
				AddWhere(sWhereString, "([SSot_Homologado] >= @AV301Jsonservicesaleswwds_69_tfssot_homologado)");
			}
			else
			{
				GXv_int70[129] = 1;
			}
			if ( ! (0==AV302Jsonservicesaleswwds_70_tfssot_homologado_to) )
			{
				AddWhere(sWhereString, "([SSot_Homologado] <= @AV302Jsonservicesaleswwds_70_tfssot_homologado_to)");
			}
			else
			{
				GXv_int70[130] = 1;
			}
			// Date column ranges are inclusive, and DateTime.MinValue leaves that end open.
			// Because "<=" compares the full stored value, any time part on the column decides
			// whether rows on the "to" day match.
			if ( ! (DateTime.MinValue==AV303Jsonservicesaleswwds_71_tfssotprocesofechaenvio) )
			{
				AddWhere(sWhereString, "([SSotProcesoFechaEnvio] >= @AV303Jsonservicesaleswwds_71_tfssotprocesofechaenvio)");
			}
			else
			{
				GXv_int70[131] = 1;
			}
			// Upper end of the dispatch date range.
			if ( ! (DateTime.MinValue==AV304Jsonservicesaleswwds_72_tfssotprocesofechaenvio_to) )
			{
				AddWhere(sWhereString, "([SSotProcesoFechaEnvio] <= @AV304Jsonservicesaleswwds_72_tfssotprocesofechaenvio_to)");
			}
			else
			{
				GXv_int70[132] = 1;
			}
			// Lower end of the workshop entry date range.
			if ( ! (DateTime.MinValue==AV305Jsonservicesaleswwds_73_tfssotfechaingresotaller) )
			{
				AddWhere(sWhereString, "([SSotFechaIngresoTaller] >= @AV305Jsonservicesaleswwds_73_tfssotfechaingresotaller)");
			}
			else
			{
				GXv_int70[133] = 1;
			}
			// Upper end of the workshop entry date range.
			if ( ! (DateTime.MinValue==AV306Jsonservicesaleswwds_74_tfssotfechaingresotaller_to) )
			{
				AddWhere(sWhereString, "([SSotFechaIngresoTaller] <= @AV306Jsonservicesaleswwds_74_tfssotfechaingresotaller_to)");
			}
			else
			{
				GXv_int70[134] = 1;
			}
			// Lower end of the document date range.
			if ( ! (DateTime.MinValue==AV307Jsonservicesaleswwds_75_tfssotfechadocumento) )
			{
				AddWhere(sWhereString, "([SSotFechaDocumento] >= @AV307Jsonservicesaleswwds_75_tfssotfechadocumento)");
			}
			else
			{
				GXv_int70[135] = 1;
			}
			// Upper end of the document date range.
			if ( ! (DateTime.MinValue==AV308Jsonservicesaleswwds_76_tfssotfechadocumento_to) )
			{
				AddWhere(sWhereString, "([SSotFechaDocumento] <= @AV308Jsonservicesaleswwds_76_tfssotfechadocumento_to)");
			}
			else
			{
				GXv_int70[136] = 1;
			}
			// Client birth date can be filtered only through this column range. It has no dynamic
			// filter counterpart above.
			if ( ! (DateTime.MinValue==AV309Jsonservicesaleswwds_77_tfssotclientefechanacimiento) )
			{
				AddWhere(sWhereString, "([SSotClienteFechaNacimiento] >= @AV309Jsonservicesaleswwds_77_tfssotclientefechanacimiento)");
			}
			else
			{
				GXv_int70[137] = 1;
			}
			// Upper end of the birth date range.
			if ( ! (DateTime.MinValue==AV310Jsonservicesaleswwds_78_tfssotclientefechanacimiento_to) )
			{
				AddWhere(sWhereString, "([SSotClienteFechaNacimiento] <= @AV310Jsonservicesaleswwds_78_tfssotclientefechanacimiento_to)");
			}
			else
			{
				GXv_int70[138] = 1;
			}
			// Reversal document date also exists only as a column range.
			if ( ! (DateTime.MinValue==AV311Jsonservicesaleswwds_79_tfssotreversafechadocumento) )
			{
				AddWhere(sWhereString, "([SSotReversaFechaDocumento] >= @AV311Jsonservicesaleswwds_79_tfssotreversafechadocumento)");
			}
			else
			{
				GXv_int70[139] = 1;
			}
			// Upper end of the reversal date range.
			if ( ! (DateTime.MinValue==AV312Jsonservicesaleswwds_80_tfssotreversafechadocumento_to) )
			{
				AddWhere(sWhereString, "([SSotReversaFechaDocumento] <= @AV312Jsonservicesaleswwds_80_tfssotreversafechadocumento_to)");
			}
			else
			{
				GXv_int70[140] = 1;
			}
			// Lower end of the load date column range.
			if ( ! (DateTime.MinValue==AV313Jsonservicesaleswwds_81_tfssotcargafecha) )
			{
				AddWhere(sWhereString, "([SSotCargaFecha] >= @AV313Jsonservicesaleswwds_81_tfssotcargafecha)");
			}
			else
			{
				GXv_int70[141] = 1;
			}
			// Upper end of the load date column range.
			if ( ! (DateTime.MinValue==AV314Jsonservicesaleswwds_82_tfssotcargafecha_to) )
			{
				AddWhere(sWhereString, "([SSotCargaFecha] <= @AV314Jsonservicesaleswwds_82_tfssotcargafecha_to)");
			}
			else
			{
				GXv_int70[142] = 1;
			}
			// Load time uses a pattern only when there is no exact selection.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV316Jsonservicesaleswwds_84_tfssotcargahora_sel)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV315Jsonservicesaleswwds_83_tfssotcargahora)) ) )
			{
				AddWhere(sWhereString, "([SSotCargaHora] like @lV315Jsonservicesaleswwds_83_tfssotcargahora)");
			}
			else
			{
				GXv_int70[143] = 1;
			}
			// The last candidate clause is the exact load time selection, in slot 144. It must
			// stay last to match the array size of 145.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV316Jsonservicesaleswwds_84_tfssotcargahora_sel)) )
			{
				AddWhere(sWhereString, "([SSotCargaHora] = @AV316Jsonservicesaleswwds_84_tfssotcargahora_sel)");
			}
			else
			{
				GXv_int70[144] = 1;
			}
			// Appended even when empty. In that case the query has no conditions and returns every
			// row.
			scmdbuf += sWhereString;
			// Sorting by order number comes after all conditions, so the order stays the same
			// whichever filters apply.
			scmdbuf += " ORDER BY [SSotNumero]";
			// Slot 0 holds the finished SQL text.
			GXv_Object71[0] = scmdbuf;
			// Slot 1 holds the skip flags. Their order matches the test order above.
			GXv_Object71[1] = GXv_int70;
			return GXv_Object71 ;
		}

	}

}
