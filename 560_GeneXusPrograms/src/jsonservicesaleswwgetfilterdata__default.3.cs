using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security;
using Jayrock.Json;
namespace GeneXus.Programs {
	public partial class jsonservicesaleswwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Builds the listing query from three dynamic filter slots and a set of per-column
		/// filters. Every condition is optional, and a blank string, zero or DateTime.MinValue in
		/// its value means "not set". Applied conditions are combined, so a row must satisfy all of
		/// them, even when several target the same column.
		/// </summary>
		protected Object[] conditional_P00993( IGxContext context ,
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
			StringBuilder scmdbuf;
			scmdbuf = new StringBuilder();
			String sSelectString = "SELECT [VELRANEXGrupoID], [SSotReversaFechaDocumento], [SSotClienteFechaNacimiento], [SSotCargaHora], [SSotCargaFecha], [SSotFechaDocumento], [SSotFechaIngresoTaller], [SSotProcesoFechaEnvio], [SSot_Homologado], [SSotNumero], [SSotRecordId], [SSotSucursalId], [SSotEmpresaId], [tbCountry] FROM [JsonServiceSales]";
			// One flag per optional condition, 145 in all, indexed in the exact order the
			// conditions are tested below. A slot stays 0 when its condition is written into the
			// query and becomes 1 when it is left out. Inserting, removing or reordering a test
			// shifts every later index, so the flag order must be kept in step with the parameter
			// order expected by whoever reads this array.
			short[] GXv_int10 = new short[145];
			// Dynamic filter slot 1 has no enabled flag, unlike slots 2 and 3. It applies whenever
			// its selector, operator and value line up. Text operators are 0 for a plain like
			// against the parameter and 1 for a like with a leading '%'.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV235Jsonservicesaleswwds_3_tbcountry1))) ) )
			{
				// The like parameters carry an lV prefix, while plain comparisons bind the AV
				// value directly. The pattern text is therefore prepared apart from the raw value,
				// and both names have to match the parameter list used when executing.
				AddWhere(scmdbuf, "([tbCountry] like @lV235Jsonservicesaleswwds_3_tbcountry1)");
			}
			else
			{
				// A value that is blank after RTrim counts as not set. For example, "   " leaves
				// this condition out and sets slot 0 to 1, the same as an empty string.
				GXv_int10[0] = 1;
			}
			// Operator 1 prefixes '%' inside the SQL itself, so the match may begin anywhere in
			// the column. Any trailing wildcard must come from the lV value.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV235Jsonservicesaleswwds_3_tbcountry1))) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like '%' + @lV235Jsonservicesaleswwds_3_tbcountry1)");
			}
			else
			{
				GXv_int10[1] = 1;
			}
			// Each text column repeats the same pair of operators 0 and 1. Any other operator code
			// adds no condition and only sets the flags.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV236Jsonservicesaleswwds_4_ccsgrupoid1))) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV236Jsonservicesaleswwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int10[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV236Jsonservicesaleswwds_4_ccsgrupoid1))) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV236Jsonservicesaleswwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int10[3] = 1;
			}
			// Numeric columns use operator 0 for <, 1 for = and 2 for >. Zero counts as not set,
			// so "SSotEmpresaId = 0" cannot be requested through this filter.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTEMPRESAID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV237Jsonservicesaleswwds_5_ssotempresaid1) ) )
			{
				AddWhere(scmdbuf, "([SSotEmpresaId] < @AV237Jsonservicesaleswwds_5_ssotempresaid1)");
			}
			else
			{
				// Only one of the three comparisons can match a given operator, so at most one of
				// slots 4 to 6 is 0. The other two are always set to 1.
				GXv_int10[4] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTEMPRESAID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV237Jsonservicesaleswwds_5_ssotempresaid1) ) )
			{
				AddWhere(scmdbuf, "([SSotEmpresaId] = @AV237Jsonservicesaleswwds_5_ssotempresaid1)");
			}
			else
			{
				GXv_int10[5] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTEMPRESAID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV237Jsonservicesaleswwds_5_ssotempresaid1) ) )
			{
				AddWhere(scmdbuf, "([SSotEmpresaId] > @AV237Jsonservicesaleswwds_5_ssotempresaid1)");
			}
			else
			{
				GXv_int10[6] = 1;
			}
			// Same operator scheme as the company id. Zero again disables the condition, so
			// filtering for branch 0 is not possible.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTSUCURSALID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV238Jsonservicesaleswwds_6_ssotsucursalid1) ) )
			{
				AddWhere(scmdbuf, "([SSotSucursalId] < @AV238Jsonservicesaleswwds_6_ssotsucursalid1)");
			}
			else
			{
				GXv_int10[7] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTSUCURSALID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV238Jsonservicesaleswwds_6_ssotsucursalid1) ) )
			{
				AddWhere(scmdbuf, "([SSotSucursalId] = @AV238Jsonservicesaleswwds_6_ssotsucursalid1)");
			}
			else
			{
				GXv_int10[8] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTSUCURSALID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV238Jsonservicesaleswwds_6_ssotsucursalid1) ) )
			{
				AddWhere(scmdbuf, "([SSotSucursalId] > @AV238Jsonservicesaleswwds_6_ssotsucursalid1)");
			}
			else
			{
				GXv_int10[9] = 1;
			}
			// Record id follows the text scheme: operator 0 is like against the parameter,
			// operator 1 is like with a leading '%'.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTRECORDID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV239Jsonservicesaleswwds_7_ssotrecordid1))) ) )
			{
				AddWhere(scmdbuf, "([SSotRecordId] like @lV239Jsonservicesaleswwds_7_ssotrecordid1)");
			}
			else
			{
				GXv_int10[10] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTRECORDID") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV239Jsonservicesaleswwds_7_ssotrecordid1))) ) )
			{
				AddWhere(scmdbuf, "([SSotRecordId] like '%' + @lV239Jsonservicesaleswwds_7_ssotrecordid1)");
			}
			else
			{
				GXv_int10[11] = 1;
			}
			// Same text scheme applied to SSotNumero.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTNUMERO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV240Jsonservicesaleswwds_8_ssotnumero1))) ) )
			{
				AddWhere(scmdbuf, "([SSotNumero] like @lV240Jsonservicesaleswwds_8_ssotnumero1)");
			}
			else
			{
				GXv_int10[12] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTNUMERO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV240Jsonservicesaleswwds_8_ssotnumero1))) ) )
			{
				AddWhere(scmdbuf, "([SSotNumero] like '%' + @lV240Jsonservicesaleswwds_8_ssotnumero1)");
			}
			else
			{
				GXv_int10[13] = 1;
			}
			// SSot_Homologado is a short compared with <, = or >. Because zero means "not set",
			// operator 1 with value 0 adds nothing instead of matching rows where the column is 0.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOT_HOMOLOGADO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV241Jsonservicesaleswwds_9_ssot_homologado1) ) )
			{
				AddWhere(scmdbuf, "([SSot_Homologado] < @AV241Jsonservicesaleswwds_9_ssot_homologado1)");
			}
			else
			{
				GXv_int10[14] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOT_HOMOLOGADO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV241Jsonservicesaleswwds_9_ssot_homologado1) ) )
			{
				AddWhere(scmdbuf, "([SSot_Homologado] = @AV241Jsonservicesaleswwds_9_ssot_homologado1)");
			}
			else
			{
				GXv_int10[15] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOT_HOMOLOGADO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV241Jsonservicesaleswwds_9_ssot_homologado1) ) )
			{
				AddWhere(scmdbuf, "([SSot_Homologado] > @AV241Jsonservicesaleswwds_9_ssot_homologado1)");
			}
			else
			{
				GXv_int10[16] = 1;
			}
			// Date columns accept four operators: 0 is <, 1 is =, 2 is > and 3 is a range.
			// DateTime.MinValue means "not set".
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV242Jsonservicesaleswwds_10_ssotprocesofechaenvio1) ) )
			{
				AddWhere(scmdbuf, "([SSotProcesoFechaEnvio] < @AV242Jsonservicesaleswwds_10_ssotprocesofechaenvio1)");
			}
			else
			{
				GXv_int10[17] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV242Jsonservicesaleswwds_10_ssotprocesofechaenvio1) ) )
			{
				// Equality on a date column compares the full stored value, so any time part
				// stored in the column has to match exactly.
				AddWhere(scmdbuf, "([SSotProcesoFechaEnvio] = @AV242Jsonservicesaleswwds_10_ssotprocesofechaenvio1)");
			}
			else
			{
				GXv_int10[18] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV242Jsonservicesaleswwds_10_ssotprocesofechaenvio1) ) )
			{
				AddWhere(scmdbuf, "([SSotProcesoFechaEnvio] > @AV242Jsonservicesaleswwds_10_ssotprocesofechaenvio1)");
			}
			else
			{
				GXv_int10[19] = 1;
			}
			// Operator 3 reuses the single date value as the inclusive lower bound of the range.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV242Jsonservicesaleswwds_10_ssotprocesofechaenvio1) ) )
			{
				AddWhere(scmdbuf, "([SSotProcesoFechaEnvio] >= @AV242Jsonservicesaleswwds_10_ssotprocesofechaenvio1)");
			}
			else
			{
				GXv_int10[20] = 1;
			}
			// The upper bound of operator 3 is checked on its own "_to" value, so either end of
			// the range may be open. For example, from 2020-01-01 with no "to" date yields only >=
			// 2020-01-01. A "to" earlier than the "from" produces a query that returns no rows.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV243Jsonservicesaleswwds_11_ssotprocesofechaenvio_to1) ) )
			{
				AddWhere(scmdbuf, "([SSotProcesoFechaEnvio] <= @AV243Jsonservicesaleswwds_11_ssotprocesofechaenvio_to1)");
			}
			else
			{
				GXv_int10[21] = 1;
			}
			// Same four-operator date scheme for the workshop-entry date: bounds are inclusive and
			// each is checked on its own.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV244Jsonservicesaleswwds_12_ssotfechaingresotaller1) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaIngresoTaller] < @AV244Jsonservicesaleswwds_12_ssotfechaingresotaller1)");
			}
			else
			{
				GXv_int10[22] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV244Jsonservicesaleswwds_12_ssotfechaingresotaller1) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaIngresoTaller] = @AV244Jsonservicesaleswwds_12_ssotfechaingresotaller1)");
			}
			else
			{
				GXv_int10[23] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV244Jsonservicesaleswwds_12_ssotfechaingresotaller1) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaIngresoTaller] > @AV244Jsonservicesaleswwds_12_ssotfechaingresotaller1)");
			}
			else
			{
				GXv_int10[24] = 1;
			}
			// Lower bound of the range form, taken from the same value that operators 0 to 2 use.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV244Jsonservicesaleswwds_12_ssotfechaingresotaller1) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaIngresoTaller] >= @AV244Jsonservicesaleswwds_12_ssotfechaingresotaller1)");
			}
			else
			{
				GXv_int10[25] = 1;
			}
			// Upper bound of the range form. It is left out when the "_to" value is MinValue, even
			// though operator 3 is selected.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV245Jsonservicesaleswwds_13_ssotfechaingresotaller_to1) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaIngresoTaller] <= @AV245Jsonservicesaleswwds_13_ssotfechaingresotaller_to1)");
			}
			else
			{
				GXv_int10[26] = 1;
			}
			// Same date scheme for the document date.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHADOCUMENTO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV246Jsonservicesaleswwds_14_ssotfechadocumento1) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaDocumento] < @AV246Jsonservicesaleswwds_14_ssotfechadocumento1)");
			}
			else
			{
				GXv_int10[27] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHADOCUMENTO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV246Jsonservicesaleswwds_14_ssotfechadocumento1) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaDocumento] = @AV246Jsonservicesaleswwds_14_ssotfechadocumento1)");
			}
			else
			{
				GXv_int10[28] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHADOCUMENTO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV246Jsonservicesaleswwds_14_ssotfechadocumento1) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaDocumento] > @AV246Jsonservicesaleswwds_14_ssotfechadocumento1)");
			}
			else
			{
				GXv_int10[29] = 1;
			}
			// Document date range, lower bound, inclusive.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHADOCUMENTO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV246Jsonservicesaleswwds_14_ssotfechadocumento1) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaDocumento] >= @AV246Jsonservicesaleswwds_14_ssotfechadocumento1)");
			}
			else
			{
				GXv_int10[30] = 1;
			}
			// Document date range, upper bound, inclusive and independent of the lower bound.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTFECHADOCUMENTO") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV247Jsonservicesaleswwds_15_ssotfechadocumento_to1) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaDocumento] <= @AV247Jsonservicesaleswwds_15_ssotfechadocumento_to1)");
			}
			else
			{
				GXv_int10[31] = 1;
			}
			// Same date scheme for the load date.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV248Jsonservicesaleswwds_16_ssotcargafecha1) ) )
			{
				AddWhere(scmdbuf, "([SSotCargaFecha] < @AV248Jsonservicesaleswwds_16_ssotcargafecha1)");
			}
			else
			{
				GXv_int10[32] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV248Jsonservicesaleswwds_16_ssotcargafecha1) ) )
			{
				AddWhere(scmdbuf, "([SSotCargaFecha] = @AV248Jsonservicesaleswwds_16_ssotcargafecha1)");
			}
			else
			{
				GXv_int10[33] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV248Jsonservicesaleswwds_16_ssotcargafecha1) ) )
			{
				AddWhere(scmdbuf, "([SSotCargaFecha] > @AV248Jsonservicesaleswwds_16_ssotcargafecha1)");
			}
			else
			{
				GXv_int10[34] = 1;
			}
			// Load date range, lower bound.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV248Jsonservicesaleswwds_16_ssotcargafecha1) ) )
			{
				AddWhere(scmdbuf, "([SSotCargaFecha] >= @AV248Jsonservicesaleswwds_16_ssotcargafecha1)");
			}
			else
			{
				GXv_int10[35] = 1;
			}
			// Load date range, upper bound.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTCARGAFECHA") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV249Jsonservicesaleswwds_17_ssotcargafecha_to1) ) )
			{
				AddWhere(scmdbuf, "([SSotCargaFecha] <= @AV249Jsonservicesaleswwds_17_ssotcargafecha_to1)");
			}
			else
			{
				GXv_int10[36] = 1;
			}
			// The load time is compared as text with like, not as a time value, so matching
			// follows the stored string form.
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTCARGAHORA") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV250Jsonservicesaleswwds_18_ssotcargahora1))) ) )
			{
				AddWhere(scmdbuf, "([SSotCargaHora] like @lV250Jsonservicesaleswwds_18_ssotcargahora1)");
			}
			else
			{
				GXv_int10[37] = 1;
			}
			if ( ( StringUtil.StrCmp(AV233Jsonservicesaleswwds_1_dynamicfiltersselector1, "SSOTCARGAHORA") == 0 ) && ( AV234Jsonservicesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV250Jsonservicesaleswwds_18_ssotcargahora1))) ) )
			{
				AddWhere(scmdbuf, "([SSotCargaHora] like '%' + @lV250Jsonservicesaleswwds_18_ssotcargahora1)");
			}
			else
			{
				GXv_int10[38] = 1;
			}
			// Dynamic filter slot 2 applies only when its enabled flag is true. With the flag
			// false, all of slots 39 to 77 are set to 1, whatever the selector and value hold.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV254Jsonservicesaleswwds_22_tbcountry2))) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like @lV254Jsonservicesaleswwds_22_tbcountry2)");
			}
			else
			{
				GXv_int10[39] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV254Jsonservicesaleswwds_22_tbcountry2))) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like '%' + @lV254Jsonservicesaleswwds_22_tbcountry2)");
			}
			else
			{
				GXv_int10[40] = 1;
			}
			// Slot 2 repeats slot 1's scheme with its own parameters. Slots 1 and 2 may name the
			// same column, and both conditions then apply together.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV255Jsonservicesaleswwds_23_ccsgrupoid2))) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV255Jsonservicesaleswwds_23_ccsgrupoid2)");
			}
			else
			{
				GXv_int10[41] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV255Jsonservicesaleswwds_23_ccsgrupoid2))) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV255Jsonservicesaleswwds_23_ccsgrupoid2)");
			}
			else
			{
				GXv_int10[42] = 1;
			}
			// The numeric operators and the zero-means-unset rule are the same as in slot 1.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTEMPRESAID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV256Jsonservicesaleswwds_24_ssotempresaid2) ) )
			{
				AddWhere(scmdbuf, "([SSotEmpresaId] < @AV256Jsonservicesaleswwds_24_ssotempresaid2)");
			}
			else
			{
				GXv_int10[43] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTEMPRESAID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV256Jsonservicesaleswwds_24_ssotempresaid2) ) )
			{
				AddWhere(scmdbuf, "([SSotEmpresaId] = @AV256Jsonservicesaleswwds_24_ssotempresaid2)");
			}
			else
			{
				GXv_int10[44] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTEMPRESAID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV256Jsonservicesaleswwds_24_ssotempresaid2) ) )
			{
				AddWhere(scmdbuf, "([SSotEmpresaId] > @AV256Jsonservicesaleswwds_24_ssotempresaid2)");
			}
			else
			{
				GXv_int10[45] = 1;
			}
			// Branch id in slot 2, with the same rules as the company id.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTSUCURSALID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV257Jsonservicesaleswwds_25_ssotsucursalid2) ) )
			{
				AddWhere(scmdbuf, "([SSotSucursalId] < @AV257Jsonservicesaleswwds_25_ssotsucursalid2)");
			}
			else
			{
				GXv_int10[46] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTSUCURSALID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV257Jsonservicesaleswwds_25_ssotsucursalid2) ) )
			{
				AddWhere(scmdbuf, "([SSotSucursalId] = @AV257Jsonservicesaleswwds_25_ssotsucursalid2)");
			}
			else
			{
				GXv_int10[47] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTSUCURSALID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV257Jsonservicesaleswwds_25_ssotsucursalid2) ) )
			{
				AddWhere(scmdbuf, "([SSotSucursalId] > @AV257Jsonservicesaleswwds_25_ssotsucursalid2)");
			}
			else
			{
				GXv_int10[48] = 1;
			}
			// Record id text filter in slot 2.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTRECORDID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV258Jsonservicesaleswwds_26_ssotrecordid2))) ) )
			{
				AddWhere(scmdbuf, "([SSotRecordId] like @lV258Jsonservicesaleswwds_26_ssotrecordid2)");
			}
			else
			{
				GXv_int10[49] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTRECORDID") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV258Jsonservicesaleswwds_26_ssotrecordid2))) ) )
			{
				AddWhere(scmdbuf, "([SSotRecordId] like '%' + @lV258Jsonservicesaleswwds_26_ssotrecordid2)");
			}
			else
			{
				GXv_int10[50] = 1;
			}
			// SSotNumero text filter in slot 2.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTNUMERO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV259Jsonservicesaleswwds_27_ssotnumero2))) ) )
			{
				AddWhere(scmdbuf, "([SSotNumero] like @lV259Jsonservicesaleswwds_27_ssotnumero2)");
			}
			else
			{
				GXv_int10[51] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTNUMERO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV259Jsonservicesaleswwds_27_ssotnumero2))) ) )
			{
				AddWhere(scmdbuf, "([SSotNumero] like '%' + @lV259Jsonservicesaleswwds_27_ssotnumero2)");
			}
			else
			{
				GXv_int10[52] = 1;
			}
			// SSot_Homologado in slot 2. Zero is still treated as not set.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOT_HOMOLOGADO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV260Jsonservicesaleswwds_28_ssot_homologado2) ) )
			{
				AddWhere(scmdbuf, "([SSot_Homologado] < @AV260Jsonservicesaleswwds_28_ssot_homologado2)");
			}
			else
			{
				GXv_int10[53] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOT_HOMOLOGADO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV260Jsonservicesaleswwds_28_ssot_homologado2) ) )
			{
				AddWhere(scmdbuf, "([SSot_Homologado] = @AV260Jsonservicesaleswwds_28_ssot_homologado2)");
			}
			else
			{
				GXv_int10[54] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOT_HOMOLOGADO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV260Jsonservicesaleswwds_28_ssot_homologado2) ) )
			{
				AddWhere(scmdbuf, "([SSot_Homologado] > @AV260Jsonservicesaleswwds_28_ssot_homologado2)");
			}
			else
			{
				GXv_int10[55] = 1;
			}
			// Date scheme in slot 2. Operator 3 forms an inclusive range whose ends are checked
			// separately.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV261Jsonservicesaleswwds_29_ssotprocesofechaenvio2) ) )
			{
				AddWhere(scmdbuf, "([SSotProcesoFechaEnvio] < @AV261Jsonservicesaleswwds_29_ssotprocesofechaenvio2)");
			}
			else
			{
				GXv_int10[56] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV261Jsonservicesaleswwds_29_ssotprocesofechaenvio2) ) )
			{
				AddWhere(scmdbuf, "([SSotProcesoFechaEnvio] = @AV261Jsonservicesaleswwds_29_ssotprocesofechaenvio2)");
			}
			else
			{
				GXv_int10[57] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV261Jsonservicesaleswwds_29_ssotprocesofechaenvio2) ) )
			{
				AddWhere(scmdbuf, "([SSotProcesoFechaEnvio] > @AV261Jsonservicesaleswwds_29_ssotprocesofechaenvio2)");
			}
			else
			{
				GXv_int10[58] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV261Jsonservicesaleswwds_29_ssotprocesofechaenvio2) ) )
			{
				AddWhere(scmdbuf, "([SSotProcesoFechaEnvio] >= @AV261Jsonservicesaleswwds_29_ssotprocesofechaenvio2)");
			}
			else
			{
				GXv_int10[59] = 1;
			}
			// Upper bound for slot 2's range on the send date. It depends on the "_to2" value, not
			// on the lower one.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV262Jsonservicesaleswwds_30_ssotprocesofechaenvio_to2) ) )
			{
				AddWhere(scmdbuf, "([SSotProcesoFechaEnvio] <= @AV262Jsonservicesaleswwds_30_ssotprocesofechaenvio_to2)");
			}
			else
			{
				GXv_int10[60] = 1;
			}
			// Workshop-entry date in slot 2.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV263Jsonservicesaleswwds_31_ssotfechaingresotaller2) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaIngresoTaller] < @AV263Jsonservicesaleswwds_31_ssotfechaingresotaller2)");
			}
			else
			{
				GXv_int10[61] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV263Jsonservicesaleswwds_31_ssotfechaingresotaller2) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaIngresoTaller] = @AV263Jsonservicesaleswwds_31_ssotfechaingresotaller2)");
			}
			else
			{
				GXv_int10[62] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV263Jsonservicesaleswwds_31_ssotfechaingresotaller2) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaIngresoTaller] > @AV263Jsonservicesaleswwds_31_ssotfechaingresotaller2)");
			}
			else
			{
				GXv_int10[63] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV263Jsonservicesaleswwds_31_ssotfechaingresotaller2) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaIngresoTaller] >= @AV263Jsonservicesaleswwds_31_ssotfechaingresotaller2)");
			}
			else
			{
				GXv_int10[64] = 1;
			}
			// Upper bound for slot 2's workshop-entry range.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV264Jsonservicesaleswwds_32_ssotfechaingresotaller_to2) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaIngresoTaller] <= @AV264Jsonservicesaleswwds_32_ssotfechaingresotaller_to2)");
			}
			else
			{
				GXv_int10[65] = 1;
			}
			// Document date in slot 2.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHADOCUMENTO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV265Jsonservicesaleswwds_33_ssotfechadocumento2) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaDocumento] < @AV265Jsonservicesaleswwds_33_ssotfechadocumento2)");
			}
			else
			{
				GXv_int10[66] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHADOCUMENTO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV265Jsonservicesaleswwds_33_ssotfechadocumento2) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaDocumento] = @AV265Jsonservicesaleswwds_33_ssotfechadocumento2)");
			}
			else
			{
				GXv_int10[67] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHADOCUMENTO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV265Jsonservicesaleswwds_33_ssotfechadocumento2) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaDocumento] > @AV265Jsonservicesaleswwds_33_ssotfechadocumento2)");
			}
			else
			{
				GXv_int10[68] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHADOCUMENTO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV265Jsonservicesaleswwds_33_ssotfechadocumento2) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaDocumento] >= @AV265Jsonservicesaleswwds_33_ssotfechadocumento2)");
			}
			else
			{
				GXv_int10[69] = 1;
			}
			// Upper bound for slot 2's document date range.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTFECHADOCUMENTO") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV266Jsonservicesaleswwds_34_ssotfechadocumento_to2) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaDocumento] <= @AV266Jsonservicesaleswwds_34_ssotfechadocumento_to2)");
			}
			else
			{
				GXv_int10[70] = 1;
			}
			// Load date in slot 2.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV267Jsonservicesaleswwds_35_ssotcargafecha2) ) )
			{
				AddWhere(scmdbuf, "([SSotCargaFecha] < @AV267Jsonservicesaleswwds_35_ssotcargafecha2)");
			}
			else
			{
				GXv_int10[71] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV267Jsonservicesaleswwds_35_ssotcargafecha2) ) )
			{
				AddWhere(scmdbuf, "([SSotCargaFecha] = @AV267Jsonservicesaleswwds_35_ssotcargafecha2)");
			}
			else
			{
				GXv_int10[72] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV267Jsonservicesaleswwds_35_ssotcargafecha2) ) )
			{
				AddWhere(scmdbuf, "([SSotCargaFecha] > @AV267Jsonservicesaleswwds_35_ssotcargafecha2)");
			}
			else
			{
				GXv_int10[73] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV267Jsonservicesaleswwds_35_ssotcargafecha2) ) )
			{
				AddWhere(scmdbuf, "([SSotCargaFecha] >= @AV267Jsonservicesaleswwds_35_ssotcargafecha2)");
			}
			else
			{
				GXv_int10[74] = 1;
			}
			// Upper bound for slot 2's load date range.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTCARGAFECHA") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV268Jsonservicesaleswwds_36_ssotcargafecha_to2) ) )
			{
				AddWhere(scmdbuf, "([SSotCargaFecha] <= @AV268Jsonservicesaleswwds_36_ssotcargafecha_to2)");
			}
			else
			{
				GXv_int10[75] = 1;
			}
			// Load time text filter in slot 2.
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTCARGAHORA") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV269Jsonservicesaleswwds_37_ssotcargahora2))) ) )
			{
				AddWhere(scmdbuf, "([SSotCargaHora] like @lV269Jsonservicesaleswwds_37_ssotcargahora2)");
			}
			else
			{
				GXv_int10[76] = 1;
			}
			if ( AV251Jsonservicesaleswwds_19_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV252Jsonservicesaleswwds_20_dynamicfiltersselector2, "SSOTCARGAHORA") == 0 ) && ( AV253Jsonservicesaleswwds_21_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV269Jsonservicesaleswwds_37_ssotcargahora2))) ) )
			{
				AddWhere(scmdbuf, "([SSotCargaHora] like '%' + @lV269Jsonservicesaleswwds_37_ssotcargahora2)");
			}
			else
			{
				GXv_int10[77] = 1;
			}
			// Dynamic filter slot 3 is gated by its own enabled flag. That flag is separate from
			// slot 2's, so slot 3 can apply while slot 2 is off.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV273Jsonservicesaleswwds_41_tbcountry3))) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like @lV273Jsonservicesaleswwds_41_tbcountry3)");
			}
			else
			{
				GXv_int10[78] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV273Jsonservicesaleswwds_41_tbcountry3))) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like '%' + @lV273Jsonservicesaleswwds_41_tbcountry3)");
			}
			else
			{
				GXv_int10[79] = 1;
			}
			// VELRANEXGrupoID text filter in slot 3, using the same operators 0 and 1.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV274Jsonservicesaleswwds_42_ccsgrupoid3))) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV274Jsonservicesaleswwds_42_ccsgrupoid3)");
			}
			else
			{
				GXv_int10[80] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV274Jsonservicesaleswwds_42_ccsgrupoid3))) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV274Jsonservicesaleswwds_42_ccsgrupoid3)");
			}
			else
			{
				GXv_int10[81] = 1;
			}
			// Company id in slot 3. Operators and the zero rule match the earlier slots.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTEMPRESAID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV275Jsonservicesaleswwds_43_ssotempresaid3) ) )
			{
				AddWhere(scmdbuf, "([SSotEmpresaId] < @AV275Jsonservicesaleswwds_43_ssotempresaid3)");
			}
			else
			{
				GXv_int10[82] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTEMPRESAID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV275Jsonservicesaleswwds_43_ssotempresaid3) ) )
			{
				AddWhere(scmdbuf, "([SSotEmpresaId] = @AV275Jsonservicesaleswwds_43_ssotempresaid3)");
			}
			else
			{
				GXv_int10[83] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTEMPRESAID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV275Jsonservicesaleswwds_43_ssotempresaid3) ) )
			{
				AddWhere(scmdbuf, "([SSotEmpresaId] > @AV275Jsonservicesaleswwds_43_ssotempresaid3)");
			}
			else
			{
				GXv_int10[84] = 1;
			}
			// Branch id in slot 3.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTSUCURSALID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV276Jsonservicesaleswwds_44_ssotsucursalid3) ) )
			{
				AddWhere(scmdbuf, "([SSotSucursalId] < @AV276Jsonservicesaleswwds_44_ssotsucursalid3)");
			}
			else
			{
				GXv_int10[85] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTSUCURSALID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV276Jsonservicesaleswwds_44_ssotsucursalid3) ) )
			{
				AddWhere(scmdbuf, "([SSotSucursalId] = @AV276Jsonservicesaleswwds_44_ssotsucursalid3)");
			}
			else
			{
				GXv_int10[86] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTSUCURSALID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV276Jsonservicesaleswwds_44_ssotsucursalid3) ) )
			{
				AddWhere(scmdbuf, "([SSotSucursalId] > @AV276Jsonservicesaleswwds_44_ssotsucursalid3)");
			}
			else
			{
				GXv_int10[87] = 1;
			}
			// Record id text filter in slot 3.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTRECORDID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV277Jsonservicesaleswwds_45_ssotrecordid3))) ) )
			{
				AddWhere(scmdbuf, "([SSotRecordId] like @lV277Jsonservicesaleswwds_45_ssotrecordid3)");
			}
			else
			{
				GXv_int10[88] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTRECORDID") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV277Jsonservicesaleswwds_45_ssotrecordid3))) ) )
			{
				AddWhere(scmdbuf, "([SSotRecordId] like '%' + @lV277Jsonservicesaleswwds_45_ssotrecordid3)");
			}
			else
			{
				GXv_int10[89] = 1;
			}
			// SSotNumero text filter in slot 3.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTNUMERO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV278Jsonservicesaleswwds_46_ssotnumero3))) ) )
			{
				AddWhere(scmdbuf, "([SSotNumero] like @lV278Jsonservicesaleswwds_46_ssotnumero3)");
			}
			else
			{
				GXv_int10[90] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTNUMERO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV278Jsonservicesaleswwds_46_ssotnumero3))) ) )
			{
				AddWhere(scmdbuf, "([SSotNumero] like '%' + @lV278Jsonservicesaleswwds_46_ssotnumero3)");
			}
			else
			{
				GXv_int10[91] = 1;
			}
			// SSot_Homologado in slot 3. Zero is not set.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOT_HOMOLOGADO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV279Jsonservicesaleswwds_47_ssot_homologado3) ) )
			{
				AddWhere(scmdbuf, "([SSot_Homologado] < @AV279Jsonservicesaleswwds_47_ssot_homologado3)");
			}
			else
			{
				GXv_int10[92] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOT_HOMOLOGADO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV279Jsonservicesaleswwds_47_ssot_homologado3) ) )
			{
				AddWhere(scmdbuf, "([SSot_Homologado] = @AV279Jsonservicesaleswwds_47_ssot_homologado3)");
			}
			else
			{
				GXv_int10[93] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOT_HOMOLOGADO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV279Jsonservicesaleswwds_47_ssot_homologado3) ) )
			{
				AddWhere(scmdbuf, "([SSot_Homologado] > @AV279Jsonservicesaleswwds_47_ssot_homologado3)");
			}
			else
			{
				GXv_int10[94] = 1;
			}
			// Send date in slot 3, with the four-operator date scheme.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV280Jsonservicesaleswwds_48_ssotprocesofechaenvio3) ) )
			{
				AddWhere(scmdbuf, "([SSotProcesoFechaEnvio] < @AV280Jsonservicesaleswwds_48_ssotprocesofechaenvio3)");
			}
			else
			{
				GXv_int10[95] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV280Jsonservicesaleswwds_48_ssotprocesofechaenvio3) ) )
			{
				AddWhere(scmdbuf, "([SSotProcesoFechaEnvio] = @AV280Jsonservicesaleswwds_48_ssotprocesofechaenvio3)");
			}
			else
			{
				GXv_int10[96] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV280Jsonservicesaleswwds_48_ssotprocesofechaenvio3) ) )
			{
				AddWhere(scmdbuf, "([SSotProcesoFechaEnvio] > @AV280Jsonservicesaleswwds_48_ssotprocesofechaenvio3)");
			}
			else
			{
				GXv_int10[97] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV280Jsonservicesaleswwds_48_ssotprocesofechaenvio3) ) )
			{
				AddWhere(scmdbuf, "([SSotProcesoFechaEnvio] >= @AV280Jsonservicesaleswwds_48_ssotprocesofechaenvio3)");
			}
			else
			{
				GXv_int10[98] = 1;
			}
			// Upper bound for slot 3's send date range.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTPROCESOFECHAENVIO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV281Jsonservicesaleswwds_49_ssotprocesofechaenvio_to3) ) )
			{
				AddWhere(scmdbuf, "([SSotProcesoFechaEnvio] <= @AV281Jsonservicesaleswwds_49_ssotprocesofechaenvio_to3)");
			}
			else
			{
				GXv_int10[99] = 1;
			}
			// Workshop-entry date in slot 3.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV282Jsonservicesaleswwds_50_ssotfechaingresotaller3) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaIngresoTaller] < @AV282Jsonservicesaleswwds_50_ssotfechaingresotaller3)");
			}
			else
			{
				GXv_int10[100] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV282Jsonservicesaleswwds_50_ssotfechaingresotaller3) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaIngresoTaller] = @AV282Jsonservicesaleswwds_50_ssotfechaingresotaller3)");
			}
			else
			{
				GXv_int10[101] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV282Jsonservicesaleswwds_50_ssotfechaingresotaller3) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaIngresoTaller] > @AV282Jsonservicesaleswwds_50_ssotfechaingresotaller3)");
			}
			else
			{
				GXv_int10[102] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV282Jsonservicesaleswwds_50_ssotfechaingresotaller3) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaIngresoTaller] >= @AV282Jsonservicesaleswwds_50_ssotfechaingresotaller3)");
			}
			else
			{
				GXv_int10[103] = 1;
			}
			// Upper bound for slot 3's workshop-entry range.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHAINGRESOTALLER") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV283Jsonservicesaleswwds_51_ssotfechaingresotaller_to3) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaIngresoTaller] <= @AV283Jsonservicesaleswwds_51_ssotfechaingresotaller_to3)");
			}
			else
			{
				GXv_int10[104] = 1;
			}
			// Document date in slot 3.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHADOCUMENTO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV284Jsonservicesaleswwds_52_ssotfechadocumento3) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaDocumento] < @AV284Jsonservicesaleswwds_52_ssotfechadocumento3)");
			}
			else
			{
				GXv_int10[105] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHADOCUMENTO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV284Jsonservicesaleswwds_52_ssotfechadocumento3) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaDocumento] = @AV284Jsonservicesaleswwds_52_ssotfechadocumento3)");
			}
			else
			{
				GXv_int10[106] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHADOCUMENTO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV284Jsonservicesaleswwds_52_ssotfechadocumento3) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaDocumento] > @AV284Jsonservicesaleswwds_52_ssotfechadocumento3)");
			}
			else
			{
				GXv_int10[107] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHADOCUMENTO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV284Jsonservicesaleswwds_52_ssotfechadocumento3) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaDocumento] >= @AV284Jsonservicesaleswwds_52_ssotfechadocumento3)");
			}
			else
			{
				GXv_int10[108] = 1;
			}
			// Upper bound for slot 3's document date range.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTFECHADOCUMENTO") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV285Jsonservicesaleswwds_53_ssotfechadocumento_to3) ) )
			{
				AddWhere(scmdbuf, "([SSotFechaDocumento] <= @AV285Jsonservicesaleswwds_53_ssotfechadocumento_to3)");
			}
			else
			{
				GXv_int10[109] = 1;
			}
			// Load date in slot 3.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV286Jsonservicesaleswwds_54_ssotcargafecha3) ) )
			{
				AddWhere(scmdbuf, "([SSotCargaFecha] < @AV286Jsonservicesaleswwds_54_ssotcargafecha3)");
			}
			else
			{
				GXv_int10[110] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV286Jsonservicesaleswwds_54_ssotcargafecha3) ) )
			{
				AddWhere(scmdbuf, "([SSotCargaFecha] = @AV286Jsonservicesaleswwds_54_ssotcargafecha3)");
			}
			else
			{
				GXv_int10[111] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV286Jsonservicesaleswwds_54_ssotcargafecha3) ) )
			{
				AddWhere(scmdbuf, "([SSotCargaFecha] > @AV286Jsonservicesaleswwds_54_ssotcargafecha3)");
			}
			else
			{
				GXv_int10[112] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV286Jsonservicesaleswwds_54_ssotcargafecha3) ) )
			{
				AddWhere(scmdbuf, "([SSotCargaFecha] >= @AV286Jsonservicesaleswwds_54_ssotcargafecha3)");
			}
			else
			{
				GXv_int10[113] = 1;
			}
			// Upper bound for slot 3's load date range.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTCARGAFECHA") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV287Jsonservicesaleswwds_55_ssotcargafecha_to3) ) )
			{
				AddWhere(scmdbuf, "([SSotCargaFecha] <= @AV287Jsonservicesaleswwds_55_ssotcargafecha_to3)");
			}
			else
			{
				GXv_int10[114] = 1;
			}
			// Load time text filter in slot 3. This is the last of the dynamic slots: flags 0 to
			// 116 belong to the three slots, and 117 onward to the column filters.
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTCARGAHORA") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV288Jsonservicesaleswwds_56_ssotcargahora3))) ) )
			{
				AddWhere(scmdbuf, "([SSotCargaHora] like @lV288Jsonservicesaleswwds_56_ssotcargahora3)");
			}
			else
			{
				GXv_int10[115] = 1;
			}
			if ( AV270Jsonservicesaleswwds_38_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV271Jsonservicesaleswwds_39_dynamicfiltersselector3, "SSOTCARGAHORA") == 0 ) && ( AV272Jsonservicesaleswwds_40_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV288Jsonservicesaleswwds_56_ssotcargahora3))) ) )
			{
				AddWhere(scmdbuf, "([SSotCargaHora] like '%' + @lV288Jsonservicesaleswwds_56_ssotcargahora3)");
			}
			else
			{
				GXv_int10[116] = 1;
			}
			// Column filters start here and take no selector or enabled flag. The free-text like
			// applies only while no exact "_sel" value is chosen, so picking a value from the list
			// overrides typed text.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV290Jsonservicesaleswwds_58_tftbcountry_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV289Jsonservicesaleswwds_57_tftbcountry))) )
			{
				AddWhere(scmdbuf, "([tbCountry] like @lV289Jsonservicesaleswwds_57_tftbcountry)");
			}
			else
			{
				GXv_int10[117] = 1;
			}
			// An exact selected value wins over the typed pattern. When "_sel" is set, slot 117 is
			// always 1 and this equality is the only tbCountry column filter.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV290Jsonservicesaleswwds_58_tftbcountry_sel))) )
			{
				AddWhere(scmdbuf, "([tbCountry] = @AV290Jsonservicesaleswwds_58_tftbcountry_sel)");
			}
			else
			{
				GXv_int10[118] = 1;
			}
			// Same like/exact precedence for VELRANEXGrupoID, using flags 119 and 120.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV292Jsonservicesaleswwds_60_tfccsgrupoid_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV291Jsonservicesaleswwds_59_tfccsgrupoid))) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV291Jsonservicesaleswwds_59_tfccsgrupoid)");
			}
			else
			{
				GXv_int10[119] = 1;
			}
			// Exact VELRANEXGrupoID match. It excludes the like above.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV292Jsonservicesaleswwds_60_tfccsgrupoid_sel))) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] = @AV292Jsonservicesaleswwds_60_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int10[120] = 1;
			}
			// Numeric column ranges are inclusive, and each end is dropped on its own when zero.
			// For example, from 5 with to 0 gives only >= 5, and a range cannot start or stop at
			// 0.
			if ( ! (0==AV293Jsonservicesaleswwds_61_tfssotempresaid) )
			{
				AddWhere(scmdbuf, "([SSotEmpresaId] >= @AV293Jsonservicesaleswwds_61_tfssotempresaid)");
			}
			else
			{
				GXv_int10[121] = 1;
			}
			// Upper bound of the company id range. A value below the lower bound yields no rows.
			if ( ! (0==AV294Jsonservicesaleswwds_62_tfssotempresaid_to) )
			{
				AddWhere(scmdbuf, "([SSotEmpresaId] <= @AV294Jsonservicesaleswwds_62_tfssotempresaid_to)");
			}
			else
			{
				GXv_int10[122] = 1;
			}
			// Inclusive branch id range, with zero as "no bound".
			if ( ! (0==AV295Jsonservicesaleswwds_63_tfssotsucursalid) )
			{
				AddWhere(scmdbuf, "([SSotSucursalId] >= @AV295Jsonservicesaleswwds_63_tfssotsucursalid)");
			}
			else
			{
				GXv_int10[123] = 1;
			}
			// Upper bound of the branch id range.
			if ( ! (0==AV296Jsonservicesaleswwds_64_tfssotsucursalid_to) )
			{
				AddWhere(scmdbuf, "([SSotSucursalId] <= @AV296Jsonservicesaleswwds_64_tfssotsucursalid_to)");
			}
			else
			{
				GXv_int10[124] = 1;
			}
			// Record id uses the same precedence: like only while no exact selection is made.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV298Jsonservicesaleswwds_66_tfssotrecordid_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV297Jsonservicesaleswwds_65_tfssotrecordid))) )
			{
				AddWhere(scmdbuf, "([SSotRecordId] like @lV297Jsonservicesaleswwds_65_tfssotrecordid)");
			}
			else
			{
				GXv_int10[125] = 1;
			}
			// Exact record id selection.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV298Jsonservicesaleswwds_66_tfssotrecordid_sel))) )
			{
				AddWhere(scmdbuf, "([SSotRecordId] = @AV298Jsonservicesaleswwds_66_tfssotrecordid_sel)");
			}
			else
			{
				GXv_int10[126] = 1;
			}
			// SSotNumero with like/exact precedence, using flags 127 and 128.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV300Jsonservicesaleswwds_68_tfssotnumero_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV299Jsonservicesaleswwds_67_tfssotnumero))) )
			{
				AddWhere(scmdbuf, "([SSotNumero] like @lV299Jsonservicesaleswwds_67_tfssotnumero)");
			}
			else
			{
				GXv_int10[127] = 1;
			}
			// Exact SSotNumero selection.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV300Jsonservicesaleswwds_68_tfssotnumero_sel))) )
			{
				AddWhere(scmdbuf, "([SSotNumero] = @AV300Jsonservicesaleswwds_68_tfssotnumero_sel)");
			}
			else
			{
				GXv_int10[128] = 1;
			}
			// Inclusive SSot_Homologado range. Zero on either end leaves that end open.
			if ( ! (0==AV301Jsonservicesaleswwds_69_tfssot_homologado) )
			{
				AddWhere(scmdbuf, "([SSot_Homologado] >= @AV301Jsonservicesaleswwds_69_tfssot_homologado)");
			}
			else
			{
				GXv_int10[129] = 1;
			}
			// Upper bound of the SSot_Homologado range.
			if ( ! (0==AV302Jsonservicesaleswwds_70_tfssot_homologado_to) )
			{
				AddWhere(scmdbuf, "([SSot_Homologado] <= @AV302Jsonservicesaleswwds_70_tfssot_homologado_to)");
			}
			else
			{
				GXv_int10[130] = 1;
			}
			// Column date ranges are inclusive, and each end is tested against DateTime.MinValue
			// on its own.
			if ( ! (DateTime.MinValue==AV303Jsonservicesaleswwds_71_tfssotprocesofechaenvio) )
			{
				AddWhere(scmdbuf, "([SSotProcesoFechaEnvio] >= @AV303Jsonservicesaleswwds_71_tfssotprocesofechaenvio)");
			}
			else
			{
				GXv_int10[131] = 1;
			}
			// Upper bound on the send date. If the column holds a time part, rows later on the
			// "to" day fall outside the range.
			if ( ! (DateTime.MinValue==AV304Jsonservicesaleswwds_72_tfssotprocesofechaenvio_to) )
			{
				AddWhere(scmdbuf, "([SSotProcesoFechaEnvio] <= @AV304Jsonservicesaleswwds_72_tfssotprocesofechaenvio_to)");
			}
			else
			{
				GXv_int10[132] = 1;
			}
			// Workshop-entry date range, lower bound.
			if ( ! (DateTime.MinValue==AV305Jsonservicesaleswwds_73_tfssotfechaingresotaller) )
			{
				AddWhere(scmdbuf, "([SSotFechaIngresoTaller] >= @AV305Jsonservicesaleswwds_73_tfssotfechaingresotaller)");
			}
			else
			{
				GXv_int10[133] = 1;
			}
			// Workshop-entry date range, upper bound.
			if ( ! (DateTime.MinValue==AV306Jsonservicesaleswwds_74_tfssotfechaingresotaller_to) )
			{
				AddWhere(scmdbuf, "([SSotFechaIngresoTaller] <= @AV306Jsonservicesaleswwds_74_tfssotfechaingresotaller_to)");
			}
			else
			{
				GXv_int10[134] = 1;
			}
			// Document date range, lower bound.
			if ( ! (DateTime.MinValue==AV307Jsonservicesaleswwds_75_tfssotfechadocumento) )
			{
				AddWhere(scmdbuf, "([SSotFechaDocumento] >= @AV307Jsonservicesaleswwds_75_tfssotfechadocumento)");
			}
			else
			{
				GXv_int10[135] = 1;
			}
			// Document date range, upper bound.
			if ( ! (DateTime.MinValue==AV308Jsonservicesaleswwds_76_tfssotfechadocumento_to) )
			{
				AddWhere(scmdbuf, "([SSotFechaDocumento] <= @AV308Jsonservicesaleswwds_76_tfssotfechadocumento_to)");
			}
			else
			{
				GXv_int10[136] = 1;
			}
			// The client birth date is reachable only through this column range, not through any
			// dynamic slot.
			if ( ! (DateTime.MinValue==AV309Jsonservicesaleswwds_77_tfssotclientefechanacimiento) )
			{
				AddWhere(scmdbuf, "([SSotClienteFechaNacimiento] >= @AV309Jsonservicesaleswwds_77_tfssotclientefechanacimiento)");
			}
			else
			{
				GXv_int10[137] = 1;
			}
			// Upper bound of the birth date range.
			if ( ! (DateTime.MinValue==AV310Jsonservicesaleswwds_78_tfssotclientefechanacimiento_to) )
			{
				AddWhere(scmdbuf, "([SSotClienteFechaNacimiento] <= @AV310Jsonservicesaleswwds_78_tfssotclientefechanacimiento_to)");
			}
			else
			{
				GXv_int10[138] = 1;
			}
			// The reversal document date is likewise available only as a column range.
			if ( ! (DateTime.MinValue==AV311Jsonservicesaleswwds_79_tfssotreversafechadocumento) )
			{
				AddWhere(scmdbuf, "([SSotReversaFechaDocumento] >= @AV311Jsonservicesaleswwds_79_tfssotreversafechadocumento)");
			}
			else
			{
				GXv_int10[139] = 1;
			}
			// Upper bound of the reversal document date range.
			if ( ! (DateTime.MinValue==AV312Jsonservicesaleswwds_80_tfssotreversafechadocumento_to) )
			{
				AddWhere(scmdbuf, "([SSotReversaFechaDocumento] <= @AV312Jsonservicesaleswwds_80_tfssotreversafechadocumento_to)");
			}
			else
			{
				GXv_int10[140] = 1;
			}
			// Load date column range, lower bound.
			if ( ! (DateTime.MinValue==AV313Jsonservicesaleswwds_81_tfssotcargafecha) )
			{
				AddWhere(scmdbuf, "([SSotCargaFecha] >= @AV313Jsonservicesaleswwds_81_tfssotcargafecha)");
			}
			else
			{
				GXv_int10[141] = 1;
			}
			// Load date column range, upper bound.
			if ( ! (DateTime.MinValue==AV314Jsonservicesaleswwds_82_tfssotcargafecha_to) )
			{
				AddWhere(scmdbuf, "([SSotCargaFecha] <= @AV314Jsonservicesaleswwds_82_tfssotcargafecha_to)");
			}
			else
			{
				GXv_int10[142] = 1;
			}
			// Load time uses the like/exact precedence on its text form, with flags 143 and 144,
			// the last two slots of the array.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV316Jsonservicesaleswwds_84_tfssotcargahora_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV315Jsonservicesaleswwds_83_tfssotcargahora))) )
			{
				AddWhere(scmdbuf, "([SSotCargaHora] like @lV315Jsonservicesaleswwds_83_tfssotcargahora)");
			}
			else
			{
				GXv_int10[143] = 1;
			}
			// Exact load time selection. Because the comparison is textual, it must match the
			// stored string.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV316Jsonservicesaleswwds_84_tfssotcargahora_sel))) )
			{
				AddWhere(scmdbuf, "([SSotCargaHora] = @AV316Jsonservicesaleswwds_84_tfssotcargahora_sel)");
			}
			else
			{
				GXv_int10[144] = 1;
			}
			// The order-by column is appended after every optional condition, so the result is
			// ordered by VELRANEXGrupoID whichever filters were applied. No unique tie-breaker is
			// added, so rows with the same VELRANEXGrupoID have no fixed order among themselves.
			String sCommand = sSelectString + scmdbuf.ToString() + " ORDER BY [VELRANEXGrupoID]";
			// The query text and the flag array are returned together because the flags alone say
			// which named parameters really occur in the text. With no filters set, all 145 slots
			// are 1 and the text is the bare select plus the ordering.
			return new Object[] { sCommand, GXv_int10 } ;
		}

	}

}
