/*
 * Builds the SQL SELECT for reading rows of the JsonVehicleSales table under the current filter
 * and sort settings. The WHERE part differs for every combination of settings, so the text is
 * assembled at run time. The single method walks a fixed sequence of 221 possible conditions: 61
 * for each of three dynamic filters (each a selector naming a column, an operator code and a
 * value), then 38 for per-column filters. Each condition that applies goes to AddWhere, which
 * gathers it in a StringBuilder, and each condition left out gets a 1 in the matching slot of a
 * short array. An ORDER BY chosen by a sort code and a direction flag is then appended. The method
 * returns the SQL text and the flag array together as a two-element object array.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class jsonvehiclesaleswwexport__default : DataStoreHelperBase, IDataStoreHelper
	{
		protected Object[] conditional_P00AE2( IGxContext context ,
		                                       string AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1 ,
		                                       short AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 ,
		                                       string AV254Jsonvehiclesaleswwds_3_tbcountry1 ,
		                                       string AV255Jsonvehiclesaleswwds_4_ccsgrupoid1 ,
		                                       long AV256Jsonvehiclesaleswwds_5_vsvtasucursalid1 ,
		                                       string AV257Jsonvehiclesaleswwds_6_vsvtasucursal1 ,
		                                       string AV258Jsonvehiclesaleswwds_7_vsrecordid1 ,
		                                       long AV259Jsonvehiclesaleswwds_8_vsvtaempresaid1 ,
		                                       long AV260Jsonvehiclesaleswwds_9_vsvtavendedorid1 ,
		                                       string AV261Jsonvehiclesaleswwds_10_vsvtamarcaid1 ,
		                                       string AV262Jsonvehiclesaleswwds_11_vsvtavin1 ,
		                                       long AV263Jsonvehiclesaleswwds_12_vsvtaclienterut1 ,
		                                       string AV264Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1 ,
		                                       short AV265Jsonvehiclesaleswwds_14_vsvtahomologado1 ,
		                                       DateTime AV266Jsonvehiclesaleswwds_15_vsvtafechaentrega1 ,
		                                       DateTime AV267Jsonvehiclesaleswwds_16_vsvtafechaentrega_to1 ,
		                                       DateTime AV268Jsonvehiclesaleswwds_17_vsvtafechadocumento1 ,
		                                       DateTime AV269Jsonvehiclesaleswwds_18_vsvtafechadocumento_to1 ,
		                                       DateTime AV270Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1 ,
		                                       DateTime AV271Jsonvehiclesaleswwds_20_vsvtaclientefechanacimiento_to1 ,
		                                       DateTime AV272Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1 ,
		                                       DateTime AV273Jsonvehiclesaleswwds_22_vsvtaprocesofechaenvio_to1 ,
		                                       DateTime AV274Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1 ,
		                                       DateTime AV275Jsonvehiclesaleswwds_24_vsvtareversafechadocumento_to1 ,
		                                       DateTime AV276Jsonvehiclesaleswwds_25_vsvtacargafecha1 ,
		                                       DateTime AV277Jsonvehiclesaleswwds_26_vsvtacargafecha_to1 ,
		                                       String AV278Jsonvehiclesaleswwds_27_vsvtacargahora1 ,
		                                       bool AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ,
		                                       string AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2 ,
		                                       short AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 ,
		                                       string AV282Jsonvehiclesaleswwds_31_tbcountry2 ,
		                                       string AV283Jsonvehiclesaleswwds_32_ccsgrupoid2 ,
		                                       long AV284Jsonvehiclesaleswwds_33_vsvtasucursalid2 ,
		                                       string AV285Jsonvehiclesaleswwds_34_vsvtasucursal2 ,
		                                       string AV286Jsonvehiclesaleswwds_35_vsrecordid2 ,
		                                       long AV287Jsonvehiclesaleswwds_36_vsvtaempresaid2 ,
		                                       long AV288Jsonvehiclesaleswwds_37_vsvtavendedorid2 ,
		                                       string AV289Jsonvehiclesaleswwds_38_vsvtamarcaid2 ,
		                                       string AV290Jsonvehiclesaleswwds_39_vsvtavin2 ,
		                                       long AV291Jsonvehiclesaleswwds_40_vsvtaclienterut2 ,
		                                       string AV292Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2 ,
		                                       short AV293Jsonvehiclesaleswwds_42_vsvtahomologado2 ,
		                                       DateTime AV294Jsonvehiclesaleswwds_43_vsvtafechaentrega2 ,
		                                       DateTime AV295Jsonvehiclesaleswwds_44_vsvtafechaentrega_to2 ,
		                                       DateTime AV296Jsonvehiclesaleswwds_45_vsvtafechadocumento2 ,
		                                       DateTime AV297Jsonvehiclesaleswwds_46_vsvtafechadocumento_to2 ,
		                                       DateTime AV298Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2 ,
		                                       DateTime AV299Jsonvehiclesaleswwds_48_vsvtaclientefechanacimiento_to2 ,
		                                       DateTime AV300Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2 ,
		                                       DateTime AV301Jsonvehiclesaleswwds_50_vsvtaprocesofechaenvio_to2 ,
		                                       DateTime AV302Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2 ,
		                                       DateTime AV303Jsonvehiclesaleswwds_52_vsvtareversafechadocumento_to2 ,
		                                       DateTime AV304Jsonvehiclesaleswwds_53_vsvtacargafecha2 ,
		                                       DateTime AV305Jsonvehiclesaleswwds_54_vsvtacargafecha_to2 ,
		                                       String AV306Jsonvehiclesaleswwds_55_vsvtacargahora2 ,
		                                       bool AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ,
		                                       string AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3 ,
		                                       short AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 ,
		                                       string AV310Jsonvehiclesaleswwds_59_tbcountry3 ,
		                                       string AV311Jsonvehiclesaleswwds_60_ccsgrupoid3 ,
		                                       long AV312Jsonvehiclesaleswwds_61_vsvtasucursalid3 ,
		                                       string AV313Jsonvehiclesaleswwds_62_vsvtasucursal3 ,
		                                       string AV314Jsonvehiclesaleswwds_63_vsrecordid3 ,
		                                       long AV315Jsonvehiclesaleswwds_64_vsvtaempresaid3 ,
		                                       long AV316Jsonvehiclesaleswwds_65_vsvtavendedorid3 ,
		                                       string AV317Jsonvehiclesaleswwds_66_vsvtamarcaid3 ,
		                                       string AV318Jsonvehiclesaleswwds_67_vsvtavin3 ,
		                                       long AV319Jsonvehiclesaleswwds_68_vsvtaclienterut3 ,
		                                       string AV320Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3 ,
		                                       short AV321Jsonvehiclesaleswwds_70_vsvtahomologado3 ,
		                                       DateTime AV322Jsonvehiclesaleswwds_71_vsvtafechaentrega3 ,
		                                       DateTime AV323Jsonvehiclesaleswwds_72_vsvtafechaentrega_to3 ,
		                                       DateTime AV324Jsonvehiclesaleswwds_73_vsvtafechadocumento3 ,
		                                       DateTime AV325Jsonvehiclesaleswwds_74_vsvtafechadocumento_to3 ,
		                                       DateTime AV326Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3 ,
		                                       DateTime AV327Jsonvehiclesaleswwds_76_vsvtaclientefechanacimiento_to3 ,
		                                       DateTime AV328Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3 ,
		                                       DateTime AV329Jsonvehiclesaleswwds_78_vsvtaprocesofechaenvio_to3 ,
		                                       DateTime AV330Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3 ,
		                                       DateTime AV331Jsonvehiclesaleswwds_80_vsvtareversafechadocumento_to3 ,
		                                       DateTime AV332Jsonvehiclesaleswwds_81_vsvtacargafecha3 ,
		                                       DateTime AV333Jsonvehiclesaleswwds_82_vsvtacargafecha_to3 ,
		                                       String AV334Jsonvehiclesaleswwds_83_vsvtacargahora3 ,
		                                       string AV336Jsonvehiclesaleswwds_85_tftbcountry_sel ,
		                                       string AV335Jsonvehiclesaleswwds_84_tftbcountry ,
		                                       string AV338Jsonvehiclesaleswwds_87_tfccsgrupoid_sel ,
		                                       string AV337Jsonvehiclesaleswwds_86_tfccsgrupoid ,
		                                       long AV339Jsonvehiclesaleswwds_88_tfvsvtasucursalid ,
		                                       long AV340Jsonvehiclesaleswwds_89_tfvsvtasucursalid_to ,
		                                       string AV342Jsonvehiclesaleswwds_91_tfvsvtasucursal_sel ,
		                                       string AV341Jsonvehiclesaleswwds_90_tfvsvtasucursal ,
		                                       string AV344Jsonvehiclesaleswwds_93_tfvsrecordid_sel ,
		                                       string AV343Jsonvehiclesaleswwds_92_tfvsrecordid ,
		                                       long AV345Jsonvehiclesaleswwds_94_tfvsvtaempresaid ,
		                                       long AV346Jsonvehiclesaleswwds_95_tfvsvtaempresaid_to ,
		                                       long AV347Jsonvehiclesaleswwds_96_tfvsvtavendedorid ,
		                                       long AV348Jsonvehiclesaleswwds_97_tfvsvtavendedorid_to ,
		                                       string AV350Jsonvehiclesaleswwds_99_tfvsvtamarcaid_sel ,
		                                       string AV349Jsonvehiclesaleswwds_98_tfvsvtamarcaid ,
		                                       string AV352Jsonvehiclesaleswwds_101_tfvsvtavin_sel ,
		                                       string AV351Jsonvehiclesaleswwds_100_tfvsvtavin ,
		                                       long AV353Jsonvehiclesaleswwds_102_tfvsvtaclienterut ,
		                                       long AV354Jsonvehiclesaleswwds_103_tfvsvtaclienterut_to ,
		                                       string AV356Jsonvehiclesaleswwds_105_tfvsvtaclienterazonsocial_sel ,
		                                       string AV355Jsonvehiclesaleswwds_104_tfvsvtaclienterazonsocial ,
		                                       short AV357Jsonvehiclesaleswwds_106_tfvsvtahomologado ,
		                                       short AV358Jsonvehiclesaleswwds_107_tfvsvtahomologado_to ,
		                                       DateTime AV359Jsonvehiclesaleswwds_108_tfvsvtafechaentrega ,
		                                       DateTime AV360Jsonvehiclesaleswwds_109_tfvsvtafechaentrega_to ,
		                                       DateTime AV361Jsonvehiclesaleswwds_110_tfvsvtafechadocumento ,
		                                       DateTime AV362Jsonvehiclesaleswwds_111_tfvsvtafechadocumento_to ,
		                                       DateTime AV363Jsonvehiclesaleswwds_112_tfvsvtaclientefechanacimiento ,
		                                       DateTime AV364Jsonvehiclesaleswwds_113_tfvsvtaclientefechanacimiento_to ,
		                                       DateTime AV365Jsonvehiclesaleswwds_114_tfvsvtaprocesofechaenvio ,
		                                       DateTime AV366Jsonvehiclesaleswwds_115_tfvsvtaprocesofechaenvio_to ,
		                                       DateTime AV367Jsonvehiclesaleswwds_116_tfvsvtareversafechadocumento ,
		                                       DateTime AV368Jsonvehiclesaleswwds_117_tfvsvtareversafechadocumento_to ,
		                                       DateTime AV369Jsonvehiclesaleswwds_118_tfvsvtacargafecha ,
		                                       DateTime AV370Jsonvehiclesaleswwds_119_tfvsvtacargafecha_to ,
		                                       string AV372Jsonvehiclesaleswwds_121_tfvsvtacargahora_sel ,
		                                       string AV371Jsonvehiclesaleswwds_120_tfvsvtacargahora ,
		                                       string A1tbCountry ,
		                                       string A2VELRANEXGrupoID ,
		                                       long A9VSvtaSucursalId ,
		                                       string A101VSvtaSucursal ,
		                                       string A8VSRecordId ,
		                                       long A99VSvtaEmpresaId ,
		                                       long A103VSvtaVendedorId ,
		                                       string A320VSvtaMarcaId ,
		                                       string A109VSvtaVin ,
		                                       long A127VSvtaClienteRut ,
		                                       string A130VSvtaClienteRazonSocial ,
		                                       short A1168VSvtaHomologado ,
		                                       DateTime A117VSvtaFechaEntrega ,
		                                       DateTime A118VSvtaFechaDocumento ,
		                                       DateTime A137VSvtaClienteFechaNacimiento ,
		                                       DateTime A151VSvtaProcesoFechaEnvio ,
		                                       DateTime A154VSvtaReversaFechaDocumento ,
		                                       DateTime A1160VSvtaCargaFecha ,
		                                       String A1161VSvtaCargaHora ,
		                                       short AV17OrderedBy ,
		                                       bool AV18OrderedDsc )
		{
			// Holds only the conditions passed to AddWhere. The base SELECT lives separately in
			// sSelectString, and the two are joined once after all 221 checks have run, so the
			// order in which conditions are added is the order they appear in the text.
			StringBuilder scmdbuf = new StringBuilder();
			string sSelectString;
			// One slot per possible condition, in the order the checks below run. Slots 0–60
			// belong to dynamic filter 1, 61–121 to filter 2, 122–182 to filter 3 and 183–220 to
			// the column filters (61 + 61 + 61 + 38 = 221). A new short array starts at all zeros,
			// so only the else branches write to it, and a slot never written means its condition
			// went into the text.
			short[] GXv_int2 = new short[221] ;
			// Return pair: slot 0 receives the finished SQL string and slot 1 the flag array,
			// filled just before the method returns.
			Object[] GXv_Object3 = new Object[2] ;
			// Selects 64 columns. The first nineteen are exactly the columns that the filters and
			// the sort codes below refer to. The remaining 45 are returned but never filtered or
			// sorted here. The text ends at the table name with no WHERE of its own, so everything
			// between the table name and the ORDER BY comes from scmdbuf.
			sSelectString = "SELECT [VSvtaCargaHora], [VSvtaCargaFecha], [VSvtaReversaFechaDocumento], [VSvtaProcesoFechaEnvio], [VSvtaClienteFechaNacimiento], [VSvtaFechaDocumento], [VSvtaFechaEntrega], [VSvtaHomologado], [VSvtaClienteRazonSocial], [VSvtaClienteRut], [VSvtaVin], [VSvtaMarcaId], [VSvtaVendedorId], [VSvtaEmpresaId], [VSRecordId], [VSvtaSucursal], [VSvtaSucursalId], [VELRANEXGrupoID], [tbCountry], [VSvtaEmpresa], [VSvtaSucursalComuna], [VSvtaVendedorPaterno], [VSvtaVendedorMaterno], [VSvtaVendedorNombres], [VSvtaNuevoUsado], [VSvtaPatente], [VSvtaMarca], [VSvtaModelo], [VSvtaVersion], [VSvtaColor], [VSvtaBonos], [VSvtaPrecioVenta], [VSvtaGastos], [VSvtaVentaCreditoSw], [VSvtaSeguroSw], [VSvtaPartePagoMarca], [VSvtaPartePagoModelo], [VSvtaPartePagoAgno], [VSvtaPartePagoPatente], [VSvtaPartePagoValorToma], [VSvtaCodigoUnidad], [VSvtaClienteRutDigVer], [VSvtaClienteCodigo_Extranjero], [VSvtaClientePaterno], [VSvtaClienteMaterno], [VSvtaClienteNombres], [VSvtaClienteSexo], [VSvtaClienteGiro], [VSvtaClienteMail], [VSvtaClienteComunaId], [VSvtaClienteComuna], [VSvtaClienteCiudadId], [VSvtaClienteCiudad], [VSvtaClienteDireccion], [VSvtaClienteFonoComercial], [VSvtaClienteFonoParticular], [VSvtaClienteFonoCelular], [VSvtaContactoPaterno], [VSvtaContactoMaterno], [VSvtaContactoNombres], [VSvtaContactoFono], [VSvtaNotaVenta], [VSvtaReservaTipoDocumento], [VSvtaReservaNumeroDocumento] FROM [JsonVehicleSales]";
			// Dynamic filter 1 has no enabled switch, unlike filters 2 and 3, so it applies
			// whenever its selector names a column and its value is set. For text columns,
			// operator 0 matches the column against the parameter as a LIKE pattern, and operator
			// 1 puts a '%' in front of the parameter inside SQL. The value is tested after RTrim,
			// so a value made only of blanks counts as empty: it adds nothing and sets the flag.
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV254Jsonvehiclesaleswwds_3_tbcountry1 )) ) )
			{
				// The condition names the lV-prefixed parameter, not the AV variable tested in the
				// if. The test on the AV value only decides whether the condition exists at all.
				AddWhere(scmdbuf, "([tbCountry] like @lV254Jsonvehiclesaleswwds_3_tbcountry1)");
			}
			else
			{
				// Slot 0 pairs with the tbCountry operator-0 block. It is also set when the
				// selector is some other column, when the operator is not 0, or when the value is
				// blank, so a 1 alone does not tell which of these held.
				GXv_int2[0] = 1;
			}
			// Same selector and value as the block above, differing only in operator 1. The
			// operator is a single number, so at most one of the two blocks adds a condition in a
			// given call. With operator 0, slot 0 stays 0 and slot 1 becomes 1; with operator 1 it
			// is the reverse; with any other operator both become 1.
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV254Jsonvehiclesaleswwds_3_tbcountry1 )) ) )
			{
				// The '%' is concatenated in SQL, so with operator 1 the pattern always starts
				// with a wildcard, whatever value is bound to the parameter. Both tbCountry blocks
				// reference the same @lV254 name.
				AddWhere(scmdbuf, "([tbCountry] like '%' + @lV254Jsonvehiclesaleswwds_3_tbcountry1)");
			}
			else
			{
				GXv_int2[1] = 1;
			}
			// Selector CCSGRUPOID filters the VELRANEXGrupoID column. The selector string and the
			// column name differ, so the pairing is fixed only by this block and its operator-1
			// twin just below, which use slots 2 and 3.
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV255Jsonvehiclesaleswwds_4_ccsgrupoid1 )) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV255Jsonvehiclesaleswwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int2[2] = 1;
			}
			// Operator 1 for VELRANEXGrupoID uses the leading-wildcard form, like the other text
			// selectors, and leaves slot 3 at 0 only in that case.
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV255Jsonvehiclesaleswwds_4_ccsgrupoid1 )) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV255Jsonvehiclesaleswwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int2[3] = 1;
			}
			// Numeric selectors use three blocks, with operators 0, 1 and 2 meaning <, = and >.
			// Zero is the "not set" value, so asking for VSvtaSucursalId = 0, or < 0, adds no
			// condition at all. All three slots, 4–6, become 1 in that case. Any operator above 2
			// likewise matches none of the three blocks.
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSALID") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV256Jsonvehiclesaleswwds_5_vsvtasucursalid1) )
			{
				// Worked case: selector VSVTASUCURSALID, operator 0, value 12. This adds
				// [VSvtaSucursalId] < @AV256..., leaves slot 4 at 0 and sets slots 5 and 6 to 1.
				AddWhere(scmdbuf, "([VSvtaSucursalId] < @AV256Jsonvehiclesaleswwds_5_vsvtasucursalid1)");
			}
			else
			{
				GXv_int2[4] = 1;
			}
			// The three numeric blocks share one parameter name. Whichever of them is added refers
			// to the same @AV256Jsonvehiclesaleswwds_5_vsvtasucursalid1.
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSALID") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV256Jsonvehiclesaleswwds_5_vsvtasucursalid1) )
			{
				// Plain equality on the numeric column. Negative values pass the test, because
				// only 0 is treated as unset.
				AddWhere(scmdbuf, "([VSvtaSucursalId] = @AV256Jsonvehiclesaleswwds_5_vsvtasucursalid1)");
			}
			else
			{
				GXv_int2[5] = 1;
			}
			// Operator 2 is the last numeric operator; a numeric selector has no range form here,
			// unlike the date selectors further down.
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSALID") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV256Jsonvehiclesaleswwds_5_vsvtasucursalid1) )
			{
				AddWhere(scmdbuf, "([VSvtaSucursalId] > @AV256Jsonvehiclesaleswwds_5_vsvtasucursalid1)");
			}
			else
			{
				GXv_int2[6] = 1;
			}
			// VSVTASUCURSAL is the text counterpart of VSVTASUCURSALID. The two selectors are
			// distinct strings and reach different columns, so a selector naming one never
			// triggers the other's blocks.
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSAL") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV257Jsonvehiclesaleswwds_6_vsvtasucursal1 )) ) )
			{
				AddWhere(scmdbuf, "([VSvtaSucursal] like @lV257Jsonvehiclesaleswwds_6_vsvtasucursal1)");
			}
			else
			{
				GXv_int2[7] = 1;
			}
			// Leading-wildcard form for VSvtaSucursal, slot 8.
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSAL") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV257Jsonvehiclesaleswwds_6_vsvtasucursal1 )) ) )
			{
				AddWhere(scmdbuf, "([VSvtaSucursal] like '%' + @lV257Jsonvehiclesaleswwds_6_vsvtasucursal1)");
			}
			else
			{
				GXv_int2[8] = 1;
			}
			// VSRecordId is filtered as text with the same two LIKE forms, using slots 9 and 10.
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSRECORDID") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV258Jsonvehiclesaleswwds_7_vsrecordid1 )) ) )
			{
				AddWhere(scmdbuf, "([VSRecordId] like @lV258Jsonvehiclesaleswwds_7_vsrecordid1)");
			}
			else
			{
				GXv_int2[9] = 1;
			}
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSRECORDID") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV258Jsonvehiclesaleswwds_7_vsrecordid1 )) ) )
			{
				AddWhere(scmdbuf, "([VSRecordId] like '%' + @lV258Jsonvehiclesaleswwds_7_vsrecordid1)");
			}
			else
			{
				GXv_int2[10] = 1;
			}
			// VSvtaEmpresaId follows the numeric pattern on slots 11–13. For example, operator 2
			// with value 1000 adds [VSvtaEmpresaId] > @AV259..., leaves slot 13 at 0 and sets
			// slots 11 and 12.
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAEMPRESAID") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV259Jsonvehiclesaleswwds_8_vsvtaempresaid1) )
			{
				AddWhere(scmdbuf, "([VSvtaEmpresaId] < @AV259Jsonvehiclesaleswwds_8_vsvtaempresaid1)");
			}
			else
			{
				GXv_int2[11] = 1;
			}
			// The equality form needs a non-zero id; an id of 0 cannot be searched through this
			// filter.
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAEMPRESAID") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV259Jsonvehiclesaleswwds_8_vsvtaempresaid1) )
			{
				AddWhere(scmdbuf, "([VSvtaEmpresaId] = @AV259Jsonvehiclesaleswwds_8_vsvtaempresaid1)");
			}
			else
			{
				GXv_int2[12] = 1;
			}
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAEMPRESAID") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV259Jsonvehiclesaleswwds_8_vsvtaempresaid1) )
			{
				AddWhere(scmdbuf, "([VSvtaEmpresaId] > @AV259Jsonvehiclesaleswwds_8_vsvtaempresaid1)");
			}
			else
			{
				GXv_int2[13] = 1;
			}
			// VSvtaVendedorId uses slots 14–16 with the same zero-means-unset rule and the same <,
			// =, > mapping for operators 0, 1 and 2.
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVENDEDORID") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV260Jsonvehiclesaleswwds_9_vsvtavendedorid1) )
			{
				AddWhere(scmdbuf, "([VSvtaVendedorId] < @AV260Jsonvehiclesaleswwds_9_vsvtavendedorid1)");
			}
			else
			{
				GXv_int2[14] = 1;
			}
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVENDEDORID") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV260Jsonvehiclesaleswwds_9_vsvtavendedorid1) )
			{
				AddWhere(scmdbuf, "([VSvtaVendedorId] = @AV260Jsonvehiclesaleswwds_9_vsvtavendedorid1)");
			}
			else
			{
				GXv_int2[15] = 1;
			}
			// Greater-than form for VSvtaVendedorId; with operator 2 and value 0 the test fails
			// and slot 16 is set, so no bound is applied.
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVENDEDORID") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV260Jsonvehiclesaleswwds_9_vsvtavendedorid1) )
			{
				AddWhere(scmdbuf, "([VSvtaVendedorId] > @AV260Jsonvehiclesaleswwds_9_vsvtavendedorid1)");
			}
			else
			{
				GXv_int2[16] = 1;
			}
			// VSvtaMarcaId is a text column here, so it gets only the two LIKE forms (slots 17 and
			// 18), even though the selector ends in ID like the numeric ones.
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAMARCAID") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV261Jsonvehiclesaleswwds_10_vsvtamarcaid1 )) ) )
			{
				AddWhere(scmdbuf, "([VSvtaMarcaId] like @lV261Jsonvehiclesaleswwds_10_vsvtamarcaid1)");
			}
			else
			{
				GXv_int2[17] = 1;
			}
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAMARCAID") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV261Jsonvehiclesaleswwds_10_vsvtamarcaid1 )) ) )
			{
				AddWhere(scmdbuf, "([VSvtaMarcaId] like '%' + @lV261Jsonvehiclesaleswwds_10_vsvtamarcaid1)");
			}
			else
			{
				GXv_int2[18] = 1;
			}
			// Worked case for VSVTAVIN: value 'ABC  ' with operator 0 passes the blank test,
			// because RTrim leaves 'ABC'. The condition references @lV262..., slot 19 stays 0 and
			// slot 20 becomes 1. The trim is only used for the test; the if does not change the
			// variable.
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVIN") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV262Jsonvehiclesaleswwds_11_vsvtavin1 )) ) )
			{
				AddWhere(scmdbuf, "([VSvtaVin] like @lV262Jsonvehiclesaleswwds_11_vsvtavin1)");
			}
			else
			{
				GXv_int2[19] = 1;
			}
			// Operator 1 on the VIN column puts the wildcard in front, so the supplied text may
			// match at any later position in the column, depending on the bound value.
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVIN") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV262Jsonvehiclesaleswwds_11_vsvtavin1 )) ) )
			{
				AddWhere(scmdbuf, "([VSvtaVin] like '%' + @lV262Jsonvehiclesaleswwds_11_vsvtavin1)");
			}
			else
			{
				GXv_int2[20] = 1;
			}
			// VSvtaClienteRut is compared as a long on slots 21–23. Only the value 0 is excluded,
			// so any other long, including a negative one, produces a condition.
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERUT") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV263Jsonvehiclesaleswwds_12_vsvtaclienterut1) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRut] < @AV263Jsonvehiclesaleswwds_12_vsvtaclienterut1)");
			}
			else
			{
				GXv_int2[21] = 1;
			}
			// Equality on VSvtaClienteRut; this and the two neighbouring blocks share
			// @AV263Jsonvehiclesaleswwds_12_vsvtaclienterut1.
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERUT") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV263Jsonvehiclesaleswwds_12_vsvtaclienterut1) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRut] = @AV263Jsonvehiclesaleswwds_12_vsvtaclienterut1)");
			}
			else
			{
				GXv_int2[22] = 1;
			}
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERUT") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV263Jsonvehiclesaleswwds_12_vsvtaclienterut1) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRut] > @AV263Jsonvehiclesaleswwds_12_vsvtaclienterut1)");
			}
			else
			{
				GXv_int2[23] = 1;
			}
			// VSvtaClienteRazonSocial is text with the two LIKE forms on slots 24 and 25.
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV264Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1 )) ) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRazonSocial] like @lV264Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1)");
			}
			else
			{
				GXv_int2[24] = 1;
			}
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV264Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1 )) ) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRazonSocial] like '%' + @lV264Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1)");
			}
			else
			{
				GXv_int2[25] = 1;
			}
			// VSvtaHomologado is compared through a short parameter on slots 26–28. Because 0
			// means unset, rows whose VSvtaHomologado is 0 can only be reached indirectly, for
			// example with operator 0 and value 1 (< 1), never with = 0.
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAHOMOLOGADO") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV265Jsonvehiclesaleswwds_14_vsvtahomologado1) )
			{
				AddWhere(scmdbuf, "([VSvtaHomologado] < @AV265Jsonvehiclesaleswwds_14_vsvtahomologado1)");
			}
			else
			{
				GXv_int2[26] = 1;
			}
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAHOMOLOGADO") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV265Jsonvehiclesaleswwds_14_vsvtahomologado1) )
			{
				AddWhere(scmdbuf, "([VSvtaHomologado] = @AV265Jsonvehiclesaleswwds_14_vsvtahomologado1)");
			}
			else
			{
				GXv_int2[27] = 1;
			}
			// Operator 2 with value 1 adds [VSvtaHomologado] > @AV265... and sets slots 26 and 27.
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAHOMOLOGADO") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV265Jsonvehiclesaleswwds_14_vsvtahomologado1) )
			{
				AddWhere(scmdbuf, "([VSvtaHomologado] > @AV265Jsonvehiclesaleswwds_14_vsvtahomologado1)");
			}
			else
			{
				GXv_int2[28] = 1;
			}
			// Date selectors use five blocks: operators 0, 1 and 2 mean <, = and >, and operator 3
			// opens an inclusive range. DateTime.MinValue is the "not set" value, tested exactly,
			// so any other DateTime, even a very early one, counts as set. VSvtaFechaEntrega takes
			// slots 29–33.
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV266Jsonvehiclesaleswwds_15_vsvtafechaentrega1) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] < @AV266Jsonvehiclesaleswwds_15_vsvtafechaentrega1)");
			}
			else
			{
				GXv_int2[29] = 1;
			}
			// Equality compares the column with the full parameter value. Operators 0–2 read only
			// the first date and ignore the _to date even when it is set.
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV266Jsonvehiclesaleswwds_15_vsvtafechaentrega1) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] = @AV266Jsonvehiclesaleswwds_15_vsvtafechaentrega1)");
			}
			else
			{
				GXv_int2[30] = 1;
			}
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV266Jsonvehiclesaleswwds_15_vsvtafechaentrega1) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] > @AV266Jsonvehiclesaleswwds_15_vsvtafechaentrega1)");
			}
			else
			{
				GXv_int2[31] = 1;
			}
			// Operator 3 is split over two blocks. This one adds the lower bound from the first
			// date, and the next adds the upper bound from the _to date. Each half is tested on
			// its own, so a range with only one end set adds only that end.
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV266Jsonvehiclesaleswwds_15_vsvtafechaentrega1) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] >= @AV266Jsonvehiclesaleswwds_15_vsvtafechaentrega1)");
			}
			else
			{
				GXv_int2[32] = 1;
			}
			// Worked case: operator 3, first date MinValue, _to date D. Only [VSvtaFechaEntrega]
			// <= @AV267... is added; slot 32 becomes 1 and slot 33 stays 0. With both dates set,
			// both bounds go in and slots 32 and 33 stay 0, while slots 29–31 are 1.
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV267Jsonvehiclesaleswwds_16_vsvtafechaentrega_to1) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] <= @AV267Jsonvehiclesaleswwds_16_vsvtafechaentrega_to1)");
			}
			else
			{
				GXv_int2[33] = 1;
			}
			// VSvtaFechaDocumento repeats the five-block date layout on slots 34–38, with the _to
			// date used only under operator 3.
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV268Jsonvehiclesaleswwds_17_vsvtafechadocumento1) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] < @AV268Jsonvehiclesaleswwds_17_vsvtafechadocumento1)");
			}
			else
			{
				GXv_int2[34] = 1;
			}
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV268Jsonvehiclesaleswwds_17_vsvtafechadocumento1) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] = @AV268Jsonvehiclesaleswwds_17_vsvtafechadocumento1)");
			}
			else
			{
				GXv_int2[35] = 1;
			}
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV268Jsonvehiclesaleswwds_17_vsvtafechadocumento1) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] > @AV268Jsonvehiclesaleswwds_17_vsvtafechadocumento1)");
			}
			else
			{
				GXv_int2[36] = 1;
			}
			// Lower bound of the VSvtaFechaDocumento range, reusing the same parameter as
			// operators 0–2.
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV268Jsonvehiclesaleswwds_17_vsvtafechadocumento1) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] >= @AV268Jsonvehiclesaleswwds_17_vsvtafechadocumento1)");
			}
			else
			{
				GXv_int2[37] = 1;
			}
			// Upper bound of the VSvtaFechaDocumento range, read from @AV269...; it is skipped
			// when that date is MinValue.
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV269Jsonvehiclesaleswwds_18_vsvtafechadocumento_to1) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] <= @AV269Jsonvehiclesaleswwds_18_vsvtafechadocumento_to1)");
			}
			else
			{
				GXv_int2[38] = 1;
			}
			// VSvtaClienteFechaNacimiento uses slots 39–43 in the same five-block date layout.
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV270Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] < @AV270Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1)");
			}
			else
			{
				GXv_int2[39] = 1;
			}
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV270Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] = @AV270Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1)");
			}
			else
			{
				GXv_int2[40] = 1;
			}
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV270Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] > @AV270Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1)");
			}
			else
			{
				GXv_int2[41] = 1;
			}
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV270Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] >= @AV270Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1)");
			}
			else
			{
				GXv_int2[42] = 1;
			}
			// Upper bound for the birth-date range. With operator 3 and only this date set, the
			// filter becomes a plain "on or before" condition.
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV271Jsonvehiclesaleswwds_20_vsvtaclientefechanacimiento_to1) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] <= @AV271Jsonvehiclesaleswwds_20_vsvtaclientefechanacimiento_to1)");
			}
			else
			{
				GXv_int2[43] = 1;
			}
			// VSvtaProcesoFechaEnvio uses slots 44–48 in the same five-block date layout.
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV272Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] < @AV272Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int2[44] = 1;
			}
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV272Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] = @AV272Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int2[45] = 1;
			}
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV272Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] > @AV272Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int2[46] = 1;
			}
			// Operator 3 on VSvtaProcesoFechaEnvio. With first date D1 and _to date D2 both set,
			// this block and the next add >= D1 and <= D2 as two separate conditions.
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV272Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] >= @AV272Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int2[47] = 1;
			}
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV273Jsonvehiclesaleswwds_22_vsvtaprocesofechaenvio_to1) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] <= @AV273Jsonvehiclesaleswwds_22_vsvtaprocesofechaenvio_to1)");
			}
			else
			{
				GXv_int2[48] = 1;
			}
			// VSvtaReversaFechaDocumento uses slots 49–53 in the same five-block date layout.
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV274Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] < @AV274Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1)");
			}
			else
			{
				GXv_int2[49] = 1;
			}
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV274Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] = @AV274Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1)");
			}
			else
			{
				GXv_int2[50] = 1;
			}
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV274Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] > @AV274Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1)");
			}
			else
			{
				GXv_int2[51] = 1;
			}
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV274Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] >= @AV274Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1)");
			}
			else
			{
				GXv_int2[52] = 1;
			}
			// Upper half of the reversal-date range, slot 53.
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV275Jsonvehiclesaleswwds_24_vsvtareversafechadocumento_to1) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] <= @AV275Jsonvehiclesaleswwds_24_vsvtareversafechadocumento_to1)");
			}
			else
			{
				GXv_int2[53] = 1;
			}
			// VSvtaCargaFecha uses slots 54–58 in the same five-block date layout.
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ! (DateTime.MinValue==AV276Jsonvehiclesaleswwds_25_vsvtacargafecha1) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] < @AV276Jsonvehiclesaleswwds_25_vsvtacargafecha1)");
			}
			else
			{
				GXv_int2[54] = 1;
			}
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ! (DateTime.MinValue==AV276Jsonvehiclesaleswwds_25_vsvtacargafecha1) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] = @AV276Jsonvehiclesaleswwds_25_vsvtacargafecha1)");
			}
			else
			{
				GXv_int2[55] = 1;
			}
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ! (DateTime.MinValue==AV276Jsonvehiclesaleswwds_25_vsvtacargafecha1) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] > @AV276Jsonvehiclesaleswwds_25_vsvtacargafecha1)");
			}
			else
			{
				GXv_int2[56] = 1;
			}
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV276Jsonvehiclesaleswwds_25_vsvtacargafecha1) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] >= @AV276Jsonvehiclesaleswwds_25_vsvtacargafecha1)");
			}
			else
			{
				GXv_int2[57] = 1;
			}
			// Upper half of the load-date range, slot 58.
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ! (DateTime.MinValue==AV277Jsonvehiclesaleswwds_26_vsvtacargafecha_to1) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] <= @AV277Jsonvehiclesaleswwds_26_vsvtacargafecha_to1)");
			}
			else
			{
				GXv_int2[58] = 1;
			}
			// VSvtaCargaHora is handled as text, not as a date or time, so it gets only the two
			// LIKE forms and no range. Slots 59 and 60 close dynamic filter 1.
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAHORA") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV278Jsonvehiclesaleswwds_27_vsvtacargahora1 )) ) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaHora] like @lV278Jsonvehiclesaleswwds_27_vsvtacargahora1)");
			}
			else
			{
				GXv_int2[59] = 1;
			}
			if ( ( StringUtil.StrCmp(AV252Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAHORA") == 0 ) && ( AV253Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV278Jsonvehiclesaleswwds_27_vsvtacargahora1 )) ) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaHora] like '%' + @lV278Jsonvehiclesaleswwds_27_vsvtacargahora1)");
			}
			else
			{
				GXv_int2[60] = 1;
			}
			// Slots 61–121 repeat the same 61 checks for dynamic filter 2, with its own parameter
			// set, and each block first tests the enabled flag AV279. When that flag is false,
			// every block fails at its first test, so slots 61–121 all become 1 whatever the
			// selector, operator and value hold. The column blocks follow the same order as filter
			// 1, so each filter-2 slot is its filter-1 counterpart plus 61.
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV282Jsonvehiclesaleswwds_31_tbcountry2 )) ) )
			{
				// Conditions from different dynamic filters are added independently. If filters 1
				// and 2 both target tbCountry, each adds its own LIKE condition, referencing
				// different parameters.
				AddWhere(scmdbuf, "([tbCountry] like @lV282Jsonvehiclesaleswwds_31_tbcountry2)");
			}
			else
			{
				GXv_int2[61] = 1;
			}
			// Leading-wildcard tbCountry form for filter 2, slot 62 (slot 1 plus 61).
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV282Jsonvehiclesaleswwds_31_tbcountry2 )) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like '%' + @lV282Jsonvehiclesaleswwds_31_tbcountry2)");
			}
			else
			{
				GXv_int2[62] = 1;
			}
			// Selector CCSGRUPOID again targets VELRANEXGrupoID, slots 63 and 64.
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV283Jsonvehiclesaleswwds_32_ccsgrupoid2 )) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV283Jsonvehiclesaleswwds_32_ccsgrupoid2)");
			}
			else
			{
				GXv_int2[63] = 1;
			}
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV283Jsonvehiclesaleswwds_32_ccsgrupoid2 )) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV283Jsonvehiclesaleswwds_32_ccsgrupoid2)");
			}
			else
			{
				GXv_int2[64] = 1;
			}
			// Worked case: filter 2 enabled, selector VSVTASUCURSALID, operator 1, value 7. This
			// adds [VSvtaSucursalId] = @AV284..., leaves slot 66 at 0 and sets slots 65 and 67. A
			// value of 0 would set all three.
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSALID") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ! (0==AV284Jsonvehiclesaleswwds_33_vsvtasucursalid2) )
			{
				AddWhere(scmdbuf, "([VSvtaSucursalId] < @AV284Jsonvehiclesaleswwds_33_vsvtasucursalid2)");
			}
			else
			{
				GXv_int2[65] = 1;
			}
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSALID") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ! (0==AV284Jsonvehiclesaleswwds_33_vsvtasucursalid2) )
			{
				AddWhere(scmdbuf, "([VSvtaSucursalId] = @AV284Jsonvehiclesaleswwds_33_vsvtasucursalid2)");
			}
			else
			{
				GXv_int2[66] = 1;
			}
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSALID") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ! (0==AV284Jsonvehiclesaleswwds_33_vsvtasucursalid2) )
			{
				AddWhere(scmdbuf, "([VSvtaSucursalId] > @AV284Jsonvehiclesaleswwds_33_vsvtasucursalid2)");
			}
			else
			{
				GXv_int2[67] = 1;
			}
			// Text match on VSvtaSucursal for filter 2, slots 68 and 69.
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSAL") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV285Jsonvehiclesaleswwds_34_vsvtasucursal2 )) ) )
			{
				AddWhere(scmdbuf, "([VSvtaSucursal] like @lV285Jsonvehiclesaleswwds_34_vsvtasucursal2)");
			}
			else
			{
				GXv_int2[68] = 1;
			}
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSAL") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV285Jsonvehiclesaleswwds_34_vsvtasucursal2 )) ) )
			{
				AddWhere(scmdbuf, "([VSvtaSucursal] like '%' + @lV285Jsonvehiclesaleswwds_34_vsvtasucursal2)");
			}
			else
			{
				GXv_int2[69] = 1;
			}
			// VSRecordId for filter 2, slots 70 and 71.
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSRECORDID") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286Jsonvehiclesaleswwds_35_vsrecordid2 )) ) )
			{
				AddWhere(scmdbuf, "([VSRecordId] like @lV286Jsonvehiclesaleswwds_35_vsrecordid2)");
			}
			else
			{
				GXv_int2[70] = 1;
			}
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSRECORDID") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV286Jsonvehiclesaleswwds_35_vsrecordid2 )) ) )
			{
				AddWhere(scmdbuf, "([VSRecordId] like '%' + @lV286Jsonvehiclesaleswwds_35_vsrecordid2)");
			}
			else
			{
				GXv_int2[71] = 1;
			}
			// VSvtaEmpresaId for filter 2, slots 72–74, sharing
			// @AV287Jsonvehiclesaleswwds_36_vsvtaempresaid2 among its three blocks.
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAEMPRESAID") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ! (0==AV287Jsonvehiclesaleswwds_36_vsvtaempresaid2) )
			{
				AddWhere(scmdbuf, "([VSvtaEmpresaId] < @AV287Jsonvehiclesaleswwds_36_vsvtaempresaid2)");
			}
			else
			{
				GXv_int2[72] = 1;
			}
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAEMPRESAID") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ! (0==AV287Jsonvehiclesaleswwds_36_vsvtaempresaid2) )
			{
				AddWhere(scmdbuf, "([VSvtaEmpresaId] = @AV287Jsonvehiclesaleswwds_36_vsvtaempresaid2)");
			}
			else
			{
				GXv_int2[73] = 1;
			}
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAEMPRESAID") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ! (0==AV287Jsonvehiclesaleswwds_36_vsvtaempresaid2) )
			{
				AddWhere(scmdbuf, "([VSvtaEmpresaId] > @AV287Jsonvehiclesaleswwds_36_vsvtaempresaid2)");
			}
			else
			{
				GXv_int2[74] = 1;
			}
			// VSvtaVendedorId for filter 2, slots 75–77.
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVENDEDORID") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ! (0==AV288Jsonvehiclesaleswwds_37_vsvtavendedorid2) )
			{
				AddWhere(scmdbuf, "([VSvtaVendedorId] < @AV288Jsonvehiclesaleswwds_37_vsvtavendedorid2)");
			}
			else
			{
				GXv_int2[75] = 1;
			}
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVENDEDORID") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ! (0==AV288Jsonvehiclesaleswwds_37_vsvtavendedorid2) )
			{
				AddWhere(scmdbuf, "([VSvtaVendedorId] = @AV288Jsonvehiclesaleswwds_37_vsvtavendedorid2)");
			}
			else
			{
				GXv_int2[76] = 1;
			}
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVENDEDORID") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ! (0==AV288Jsonvehiclesaleswwds_37_vsvtavendedorid2) )
			{
				AddWhere(scmdbuf, "([VSvtaVendedorId] > @AV288Jsonvehiclesaleswwds_37_vsvtavendedorid2)");
			}
			else
			{
				GXv_int2[77] = 1;
			}
			// VSvtaMarcaId for filter 2 stays a text match, slots 78 and 79.
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAMARCAID") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV289Jsonvehiclesaleswwds_38_vsvtamarcaid2 )) ) )
			{
				AddWhere(scmdbuf, "([VSvtaMarcaId] like @lV289Jsonvehiclesaleswwds_38_vsvtamarcaid2)");
			}
			else
			{
				GXv_int2[78] = 1;
			}
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAMARCAID") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV289Jsonvehiclesaleswwds_38_vsvtamarcaid2 )) ) )
			{
				AddWhere(scmdbuf, "([VSvtaMarcaId] like '%' + @lV289Jsonvehiclesaleswwds_38_vsvtamarcaid2)");
			}
			else
			{
				GXv_int2[79] = 1;
			}
			// VSvtaVin for filter 2, slots 80 and 81; a blank-only value again counts as unset
			// through RTrim.
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVIN") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV290Jsonvehiclesaleswwds_39_vsvtavin2 )) ) )
			{
				AddWhere(scmdbuf, "([VSvtaVin] like @lV290Jsonvehiclesaleswwds_39_vsvtavin2)");
			}
			else
			{
				GXv_int2[80] = 1;
			}
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVIN") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV290Jsonvehiclesaleswwds_39_vsvtavin2 )) ) )
			{
				AddWhere(scmdbuf, "([VSvtaVin] like '%' + @lV290Jsonvehiclesaleswwds_39_vsvtavin2)");
			}
			else
			{
				GXv_int2[81] = 1;
			}
			// VSvtaClienteRut for filter 2, slots 82–84.
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERUT") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ! (0==AV291Jsonvehiclesaleswwds_40_vsvtaclienterut2) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRut] < @AV291Jsonvehiclesaleswwds_40_vsvtaclienterut2)");
			}
			else
			{
				GXv_int2[82] = 1;
			}
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERUT") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ! (0==AV291Jsonvehiclesaleswwds_40_vsvtaclienterut2) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRut] = @AV291Jsonvehiclesaleswwds_40_vsvtaclienterut2)");
			}
			else
			{
				GXv_int2[83] = 1;
			}
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERUT") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ! (0==AV291Jsonvehiclesaleswwds_40_vsvtaclienterut2) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRut] > @AV291Jsonvehiclesaleswwds_40_vsvtaclienterut2)");
			}
			else
			{
				GXv_int2[84] = 1;
			}
			// VSvtaClienteRazonSocial for filter 2, slots 85 and 86.
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV292Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2 )) ) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRazonSocial] like @lV292Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2)");
			}
			else
			{
				GXv_int2[85] = 1;
			}
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV292Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2 )) ) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRazonSocial] like '%' + @lV292Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2)");
			}
			else
			{
				GXv_int2[86] = 1;
			}
			// VSvtaHomologado for filter 2, slots 87–89, with 0 again unusable as a comparison
			// value.
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAHOMOLOGADO") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ! (0==AV293Jsonvehiclesaleswwds_42_vsvtahomologado2) )
			{
				AddWhere(scmdbuf, "([VSvtaHomologado] < @AV293Jsonvehiclesaleswwds_42_vsvtahomologado2)");
			}
			else
			{
				GXv_int2[87] = 1;
			}
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAHOMOLOGADO") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ! (0==AV293Jsonvehiclesaleswwds_42_vsvtahomologado2) )
			{
				AddWhere(scmdbuf, "([VSvtaHomologado] = @AV293Jsonvehiclesaleswwds_42_vsvtahomologado2)");
			}
			else
			{
				GXv_int2[88] = 1;
			}
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAHOMOLOGADO") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ! (0==AV293Jsonvehiclesaleswwds_42_vsvtahomologado2) )
			{
				AddWhere(scmdbuf, "([VSvtaHomologado] > @AV293Jsonvehiclesaleswwds_42_vsvtahomologado2)");
			}
			else
			{
				GXv_int2[89] = 1;
			}
			// VSvtaFechaEntrega for filter 2, slots 90–94. Operators 0–2 use @AV294; operator 3
			// adds @AV294 as the lower bound and @AV295 as the upper bound.
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV294Jsonvehiclesaleswwds_43_vsvtafechaentrega2) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] < @AV294Jsonvehiclesaleswwds_43_vsvtafechaentrega2)");
			}
			else
			{
				GXv_int2[90] = 1;
			}
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV294Jsonvehiclesaleswwds_43_vsvtafechaentrega2) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] = @AV294Jsonvehiclesaleswwds_43_vsvtafechaentrega2)");
			}
			else
			{
				GXv_int2[91] = 1;
			}
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV294Jsonvehiclesaleswwds_43_vsvtafechaentrega2) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] > @AV294Jsonvehiclesaleswwds_43_vsvtafechaentrega2)");
			}
			else
			{
				GXv_int2[92] = 1;
			}
			// Lower half of the filter-2 delivery-date range. With operator 3, filter 2 disabled
			// and both dates set, neither half is added, because the enabled flag is tested first.
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV294Jsonvehiclesaleswwds_43_vsvtafechaentrega2) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] >= @AV294Jsonvehiclesaleswwds_43_vsvtafechaentrega2)");
			}
			else
			{
				GXv_int2[93] = 1;
			}
			// Upper half of the filter-2 delivery-date range, slot 94.
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV295Jsonvehiclesaleswwds_44_vsvtafechaentrega_to2) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] <= @AV295Jsonvehiclesaleswwds_44_vsvtafechaentrega_to2)");
			}
			else
			{
				GXv_int2[94] = 1;
			}
			// VSvtaFechaDocumento for filter 2, slots 95–99.
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV296Jsonvehiclesaleswwds_45_vsvtafechadocumento2) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] < @AV296Jsonvehiclesaleswwds_45_vsvtafechadocumento2)");
			}
			else
			{
				GXv_int2[95] = 1;
			}
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV296Jsonvehiclesaleswwds_45_vsvtafechadocumento2) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] = @AV296Jsonvehiclesaleswwds_45_vsvtafechadocumento2)");
			}
			else
			{
				GXv_int2[96] = 1;
			}
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV296Jsonvehiclesaleswwds_45_vsvtafechadocumento2) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] > @AV296Jsonvehiclesaleswwds_45_vsvtafechadocumento2)");
			}
			else
			{
				GXv_int2[97] = 1;
			}
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV296Jsonvehiclesaleswwds_45_vsvtafechadocumento2) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] >= @AV296Jsonvehiclesaleswwds_45_vsvtafechadocumento2)");
			}
			else
			{
				GXv_int2[98] = 1;
			}
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV297Jsonvehiclesaleswwds_46_vsvtafechadocumento_to2) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] <= @AV297Jsonvehiclesaleswwds_46_vsvtafechadocumento_to2)");
			}
			else
			{
				GXv_int2[99] = 1;
			}
			// VSvtaClienteFechaNacimiento for filter 2, slots 100–104.
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV298Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] < @AV298Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2)");
			}
			else
			{
				GXv_int2[100] = 1;
			}
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV298Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] = @AV298Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2)");
			}
			else
			{
				GXv_int2[101] = 1;
			}
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV298Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] > @AV298Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2)");
			}
			else
			{
				GXv_int2[102] = 1;
			}
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV298Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] >= @AV298Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2)");
			}
			else
			{
				GXv_int2[103] = 1;
			}
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV299Jsonvehiclesaleswwds_48_vsvtaclientefechanacimiento_to2) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] <= @AV299Jsonvehiclesaleswwds_48_vsvtaclientefechanacimiento_to2)");
			}
			else
			{
				GXv_int2[104] = 1;
			}
			// VSvtaProcesoFechaEnvio for filter 2, slots 105–109.
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV300Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] < @AV300Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int2[105] = 1;
			}
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV300Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] = @AV300Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int2[106] = 1;
			}
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV300Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] > @AV300Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int2[107] = 1;
			}
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV300Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] >= @AV300Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int2[108] = 1;
			}
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV301Jsonvehiclesaleswwds_50_vsvtaprocesofechaenvio_to2) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] <= @AV301Jsonvehiclesaleswwds_50_vsvtaprocesofechaenvio_to2)");
			}
			else
			{
				GXv_int2[109] = 1;
			}
			// VSvtaReversaFechaDocumento for filter 2, slots 110–114.
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV302Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] < @AV302Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2)");
			}
			else
			{
				GXv_int2[110] = 1;
			}
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV302Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] = @AV302Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2)");
			}
			else
			{
				GXv_int2[111] = 1;
			}
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV302Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] > @AV302Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2)");
			}
			else
			{
				GXv_int2[112] = 1;
			}
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV302Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] >= @AV302Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2)");
			}
			else
			{
				GXv_int2[113] = 1;
			}
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV303Jsonvehiclesaleswwds_52_vsvtareversafechadocumento_to2) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] <= @AV303Jsonvehiclesaleswwds_52_vsvtareversafechadocumento_to2)");
			}
			else
			{
				GXv_int2[114] = 1;
			}
			// VSvtaCargaFecha for filter 2, slots 115–119.
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ! (DateTime.MinValue==AV304Jsonvehiclesaleswwds_53_vsvtacargafecha2) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] < @AV304Jsonvehiclesaleswwds_53_vsvtacargafecha2)");
			}
			else
			{
				GXv_int2[115] = 1;
			}
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ! (DateTime.MinValue==AV304Jsonvehiclesaleswwds_53_vsvtacargafecha2) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] = @AV304Jsonvehiclesaleswwds_53_vsvtacargafecha2)");
			}
			else
			{
				GXv_int2[116] = 1;
			}
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ! (DateTime.MinValue==AV304Jsonvehiclesaleswwds_53_vsvtacargafecha2) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] > @AV304Jsonvehiclesaleswwds_53_vsvtacargafecha2)");
			}
			else
			{
				GXv_int2[117] = 1;
			}
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV304Jsonvehiclesaleswwds_53_vsvtacargafecha2) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] >= @AV304Jsonvehiclesaleswwds_53_vsvtacargafecha2)");
			}
			else
			{
				GXv_int2[118] = 1;
			}
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ! (DateTime.MinValue==AV305Jsonvehiclesaleswwds_54_vsvtacargafecha_to2) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] <= @AV305Jsonvehiclesaleswwds_54_vsvtacargafecha_to2)");
			}
			else
			{
				GXv_int2[119] = 1;
			}
			// VSvtaCargaHora for filter 2, text only, slots 120 and 121, which close this filter's
			// range of the array.
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAHORA") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV306Jsonvehiclesaleswwds_55_vsvtacargahora2 )) ) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaHora] like @lV306Jsonvehiclesaleswwds_55_vsvtacargahora2)");
			}
			else
			{
				GXv_int2[120] = 1;
			}
			if ( AV279Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV280Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAHORA") == 0 ) && ( AV281Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV306Jsonvehiclesaleswwds_55_vsvtacargahora2 )) ) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaHora] like '%' + @lV306Jsonvehiclesaleswwds_55_vsvtacargahora2)");
			}
			else
			{
				GXv_int2[121] = 1;
			}
			// Slots 122–182 repeat the same 61 checks for dynamic filter 3, guarded by its own
			// flag AV307. That flag is tested on its own, so filter 3 can add conditions while
			// filter 2 is disabled. Each filter-3 slot is its filter-1 counterpart plus 122.
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV310Jsonvehiclesaleswwds_59_tbcountry3 )) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like @lV310Jsonvehiclesaleswwds_59_tbcountry3)");
			}
			else
			{
				GXv_int2[122] = 1;
			}
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV310Jsonvehiclesaleswwds_59_tbcountry3 )) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like '%' + @lV310Jsonvehiclesaleswwds_59_tbcountry3)");
			}
			else
			{
				GXv_int2[123] = 1;
			}
			// VELRANEXGrupoID through selector CCSGRUPOID for filter 3, slots 124 and 125.
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV311Jsonvehiclesaleswwds_60_ccsgrupoid3 )) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV311Jsonvehiclesaleswwds_60_ccsgrupoid3)");
			}
			else
			{
				GXv_int2[124] = 1;
			}
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV311Jsonvehiclesaleswwds_60_ccsgrupoid3 )) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV311Jsonvehiclesaleswwds_60_ccsgrupoid3)");
			}
			else
			{
				GXv_int2[125] = 1;
			}
			// VSvtaSucursalId for filter 3, slots 126–128. For example, operator 2 with value 3
			// adds > @AV312... and sets slots 126 and 127.
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSALID") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ! (0==AV312Jsonvehiclesaleswwds_61_vsvtasucursalid3) )
			{
				AddWhere(scmdbuf, "([VSvtaSucursalId] < @AV312Jsonvehiclesaleswwds_61_vsvtasucursalid3)");
			}
			else
			{
				GXv_int2[126] = 1;
			}
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSALID") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ! (0==AV312Jsonvehiclesaleswwds_61_vsvtasucursalid3) )
			{
				AddWhere(scmdbuf, "([VSvtaSucursalId] = @AV312Jsonvehiclesaleswwds_61_vsvtasucursalid3)");
			}
			else
			{
				GXv_int2[127] = 1;
			}
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSALID") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ! (0==AV312Jsonvehiclesaleswwds_61_vsvtasucursalid3) )
			{
				AddWhere(scmdbuf, "([VSvtaSucursalId] > @AV312Jsonvehiclesaleswwds_61_vsvtasucursalid3)");
			}
			else
			{
				GXv_int2[128] = 1;
			}
			// VSvtaSucursal text match for filter 3, slots 129 and 130.
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSAL") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV313Jsonvehiclesaleswwds_62_vsvtasucursal3 )) ) )
			{
				AddWhere(scmdbuf, "([VSvtaSucursal] like @lV313Jsonvehiclesaleswwds_62_vsvtasucursal3)");
			}
			else
			{
				GXv_int2[129] = 1;
			}
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSAL") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV313Jsonvehiclesaleswwds_62_vsvtasucursal3 )) ) )
			{
				AddWhere(scmdbuf, "([VSvtaSucursal] like '%' + @lV313Jsonvehiclesaleswwds_62_vsvtasucursal3)");
			}
			else
			{
				GXv_int2[130] = 1;
			}
			// VSRecordId for filter 3, slots 131 and 132.
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSRECORDID") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV314Jsonvehiclesaleswwds_63_vsrecordid3 )) ) )
			{
				AddWhere(scmdbuf, "([VSRecordId] like @lV314Jsonvehiclesaleswwds_63_vsrecordid3)");
			}
			else
			{
				GXv_int2[131] = 1;
			}
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSRECORDID") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV314Jsonvehiclesaleswwds_63_vsrecordid3 )) ) )
			{
				AddWhere(scmdbuf, "([VSRecordId] like '%' + @lV314Jsonvehiclesaleswwds_63_vsrecordid3)");
			}
			else
			{
				GXv_int2[132] = 1;
			}
			// VSvtaEmpresaId for filter 3, slots 133–135.
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAEMPRESAID") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ! (0==AV315Jsonvehiclesaleswwds_64_vsvtaempresaid3) )
			{
				AddWhere(scmdbuf, "([VSvtaEmpresaId] < @AV315Jsonvehiclesaleswwds_64_vsvtaempresaid3)");
			}
			else
			{
				GXv_int2[133] = 1;
			}
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAEMPRESAID") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ! (0==AV315Jsonvehiclesaleswwds_64_vsvtaempresaid3) )
			{
				AddWhere(scmdbuf, "([VSvtaEmpresaId] = @AV315Jsonvehiclesaleswwds_64_vsvtaempresaid3)");
			}
			else
			{
				GXv_int2[134] = 1;
			}
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAEMPRESAID") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ! (0==AV315Jsonvehiclesaleswwds_64_vsvtaempresaid3) )
			{
				AddWhere(scmdbuf, "([VSvtaEmpresaId] > @AV315Jsonvehiclesaleswwds_64_vsvtaempresaid3)");
			}
			else
			{
				GXv_int2[135] = 1;
			}
			// VSvtaVendedorId for filter 3, slots 136–138.
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVENDEDORID") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ! (0==AV316Jsonvehiclesaleswwds_65_vsvtavendedorid3) )
			{
				AddWhere(scmdbuf, "([VSvtaVendedorId] < @AV316Jsonvehiclesaleswwds_65_vsvtavendedorid3)");
			}
			else
			{
				GXv_int2[136] = 1;
			}
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVENDEDORID") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ! (0==AV316Jsonvehiclesaleswwds_65_vsvtavendedorid3) )
			{
				AddWhere(scmdbuf, "([VSvtaVendedorId] = @AV316Jsonvehiclesaleswwds_65_vsvtavendedorid3)");
			}
			else
			{
				GXv_int2[137] = 1;
			}
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVENDEDORID") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ! (0==AV316Jsonvehiclesaleswwds_65_vsvtavendedorid3) )
			{
				AddWhere(scmdbuf, "([VSvtaVendedorId] > @AV316Jsonvehiclesaleswwds_65_vsvtavendedorid3)");
			}
			else
			{
				GXv_int2[138] = 1;
			}
			// VSvtaMarcaId for filter 3, slots 139 and 140.
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAMARCAID") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV317Jsonvehiclesaleswwds_66_vsvtamarcaid3 )) ) )
			{
				AddWhere(scmdbuf, "([VSvtaMarcaId] like @lV317Jsonvehiclesaleswwds_66_vsvtamarcaid3)");
			}
			else
			{
				GXv_int2[139] = 1;
			}
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAMARCAID") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV317Jsonvehiclesaleswwds_66_vsvtamarcaid3 )) ) )
			{
				AddWhere(scmdbuf, "([VSvtaMarcaId] like '%' + @lV317Jsonvehiclesaleswwds_66_vsvtamarcaid3)");
			}
			else
			{
				GXv_int2[140] = 1;
			}
			// VSvtaVin for filter 3, slots 141 and 142.
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVIN") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV318Jsonvehiclesaleswwds_67_vsvtavin3 )) ) )
			{
				AddWhere(scmdbuf, "([VSvtaVin] like @lV318Jsonvehiclesaleswwds_67_vsvtavin3)");
			}
			else
			{
				GXv_int2[141] = 1;
			}
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVIN") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV318Jsonvehiclesaleswwds_67_vsvtavin3 )) ) )
			{
				AddWhere(scmdbuf, "([VSvtaVin] like '%' + @lV318Jsonvehiclesaleswwds_67_vsvtavin3)");
			}
			else
			{
				GXv_int2[142] = 1;
			}
			// VSvtaClienteRut for filter 3, slots 143–145.
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERUT") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ! (0==AV319Jsonvehiclesaleswwds_68_vsvtaclienterut3) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRut] < @AV319Jsonvehiclesaleswwds_68_vsvtaclienterut3)");
			}
			else
			{
				GXv_int2[143] = 1;
			}
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERUT") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ! (0==AV319Jsonvehiclesaleswwds_68_vsvtaclienterut3) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRut] = @AV319Jsonvehiclesaleswwds_68_vsvtaclienterut3)");
			}
			else
			{
				GXv_int2[144] = 1;
			}
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERUT") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ! (0==AV319Jsonvehiclesaleswwds_68_vsvtaclienterut3) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRut] > @AV319Jsonvehiclesaleswwds_68_vsvtaclienterut3)");
			}
			else
			{
				GXv_int2[145] = 1;
			}
			// VSvtaClienteRazonSocial for filter 3, slots 146 and 147.
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV320Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3 )) ) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRazonSocial] like @lV320Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3)");
			}
			else
			{
				GXv_int2[146] = 1;
			}
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV320Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3 )) ) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRazonSocial] like '%' + @lV320Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3)");
			}
			else
			{
				GXv_int2[147] = 1;
			}
			// VSvtaHomologado for filter 3, slots 148–150.
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAHOMOLOGADO") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ! (0==AV321Jsonvehiclesaleswwds_70_vsvtahomologado3) )
			{
				AddWhere(scmdbuf, "([VSvtaHomologado] < @AV321Jsonvehiclesaleswwds_70_vsvtahomologado3)");
			}
			else
			{
				GXv_int2[148] = 1;
			}
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAHOMOLOGADO") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ! (0==AV321Jsonvehiclesaleswwds_70_vsvtahomologado3) )
			{
				AddWhere(scmdbuf, "([VSvtaHomologado] = @AV321Jsonvehiclesaleswwds_70_vsvtahomologado3)");
			}
			else
			{
				GXv_int2[149] = 1;
			}
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAHOMOLOGADO") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ! (0==AV321Jsonvehiclesaleswwds_70_vsvtahomologado3) )
			{
				AddWhere(scmdbuf, "([VSvtaHomologado] > @AV321Jsonvehiclesaleswwds_70_vsvtahomologado3)");
			}
			else
			{
				GXv_int2[150] = 1;
			}
			// VSvtaFechaEntrega for filter 3, slots 151–155, with the range form split over slots
			// 154 and 155.
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV322Jsonvehiclesaleswwds_71_vsvtafechaentrega3) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] < @AV322Jsonvehiclesaleswwds_71_vsvtafechaentrega3)");
			}
			else
			{
				GXv_int2[151] = 1;
			}
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV322Jsonvehiclesaleswwds_71_vsvtafechaentrega3) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] = @AV322Jsonvehiclesaleswwds_71_vsvtafechaentrega3)");
			}
			else
			{
				GXv_int2[152] = 1;
			}
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV322Jsonvehiclesaleswwds_71_vsvtafechaentrega3) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] > @AV322Jsonvehiclesaleswwds_71_vsvtafechaentrega3)");
			}
			else
			{
				GXv_int2[153] = 1;
			}
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV322Jsonvehiclesaleswwds_71_vsvtafechaentrega3) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] >= @AV322Jsonvehiclesaleswwds_71_vsvtafechaentrega3)");
			}
			else
			{
				GXv_int2[154] = 1;
			}
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV323Jsonvehiclesaleswwds_72_vsvtafechaentrega_to3) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] <= @AV323Jsonvehiclesaleswwds_72_vsvtafechaentrega_to3)");
			}
			else
			{
				GXv_int2[155] = 1;
			}
			// VSvtaFechaDocumento for filter 3, slots 156–160.
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV324Jsonvehiclesaleswwds_73_vsvtafechadocumento3) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] < @AV324Jsonvehiclesaleswwds_73_vsvtafechadocumento3)");
			}
			else
			{
				GXv_int2[156] = 1;
			}
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV324Jsonvehiclesaleswwds_73_vsvtafechadocumento3) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] = @AV324Jsonvehiclesaleswwds_73_vsvtafechadocumento3)");
			}
			else
			{
				GXv_int2[157] = 1;
			}
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV324Jsonvehiclesaleswwds_73_vsvtafechadocumento3) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] > @AV324Jsonvehiclesaleswwds_73_vsvtafechadocumento3)");
			}
			else
			{
				GXv_int2[158] = 1;
			}
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV324Jsonvehiclesaleswwds_73_vsvtafechadocumento3) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] >= @AV324Jsonvehiclesaleswwds_73_vsvtafechadocumento3)");
			}
			else
			{
				GXv_int2[159] = 1;
			}
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV325Jsonvehiclesaleswwds_74_vsvtafechadocumento_to3) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] <= @AV325Jsonvehiclesaleswwds_74_vsvtafechadocumento_to3)");
			}
			else
			{
				GXv_int2[160] = 1;
			}
			// VSvtaClienteFechaNacimiento for filter 3, slots 161–165.
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV326Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] < @AV326Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3)");
			}
			else
			{
				GXv_int2[161] = 1;
			}
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV326Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] = @AV326Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3)");
			}
			else
			{
				GXv_int2[162] = 1;
			}
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV326Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] > @AV326Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3)");
			}
			else
			{
				GXv_int2[163] = 1;
			}
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV326Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] >= @AV326Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3)");
			}
			else
			{
				GXv_int2[164] = 1;
			}
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV327Jsonvehiclesaleswwds_76_vsvtaclientefechanacimiento_to3) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] <= @AV327Jsonvehiclesaleswwds_76_vsvtaclientefechanacimiento_to3)");
			}
			else
			{
				GXv_int2[165] = 1;
			}
			// VSvtaProcesoFechaEnvio for filter 3, slots 166–170.
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV328Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] < @AV328Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int2[166] = 1;
			}
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV328Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] = @AV328Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int2[167] = 1;
			}
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV328Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] > @AV328Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int2[168] = 1;
			}
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV328Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] >= @AV328Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int2[169] = 1;
			}
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV329Jsonvehiclesaleswwds_78_vsvtaprocesofechaenvio_to3) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] <= @AV329Jsonvehiclesaleswwds_78_vsvtaprocesofechaenvio_to3)");
			}
			else
			{
				GXv_int2[170] = 1;
			}
			// VSvtaReversaFechaDocumento for filter 3, slots 171–175.
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV330Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] < @AV330Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3)");
			}
			else
			{
				GXv_int2[171] = 1;
			}
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV330Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] = @AV330Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3)");
			}
			else
			{
				GXv_int2[172] = 1;
			}
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV330Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] > @AV330Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3)");
			}
			else
			{
				GXv_int2[173] = 1;
			}
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV330Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] >= @AV330Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3)");
			}
			else
			{
				GXv_int2[174] = 1;
			}
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV331Jsonvehiclesaleswwds_80_vsvtareversafechadocumento_to3) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] <= @AV331Jsonvehiclesaleswwds_80_vsvtareversafechadocumento_to3)");
			}
			else
			{
				GXv_int2[175] = 1;
			}
			// VSvtaCargaFecha for filter 3, slots 176–180.
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ! (DateTime.MinValue==AV332Jsonvehiclesaleswwds_81_vsvtacargafecha3) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] < @AV332Jsonvehiclesaleswwds_81_vsvtacargafecha3)");
			}
			else
			{
				GXv_int2[176] = 1;
			}
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ! (DateTime.MinValue==AV332Jsonvehiclesaleswwds_81_vsvtacargafecha3) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] = @AV332Jsonvehiclesaleswwds_81_vsvtacargafecha3)");
			}
			else
			{
				GXv_int2[177] = 1;
			}
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ! (DateTime.MinValue==AV332Jsonvehiclesaleswwds_81_vsvtacargafecha3) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] > @AV332Jsonvehiclesaleswwds_81_vsvtacargafecha3)");
			}
			else
			{
				GXv_int2[178] = 1;
			}
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV332Jsonvehiclesaleswwds_81_vsvtacargafecha3) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] >= @AV332Jsonvehiclesaleswwds_81_vsvtacargafecha3)");
			}
			else
			{
				GXv_int2[179] = 1;
			}
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ! (DateTime.MinValue==AV333Jsonvehiclesaleswwds_82_vsvtacargafecha_to3) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] <= @AV333Jsonvehiclesaleswwds_82_vsvtacargafecha_to3)");
			}
			else
			{
				GXv_int2[180] = 1;
			}
			// VSvtaCargaHora for filter 3, slots 181 and 182, the last dynamic-filter slots.
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAHORA") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV334Jsonvehiclesaleswwds_83_vsvtacargahora3 )) ) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaHora] like @lV334Jsonvehiclesaleswwds_83_vsvtacargahora3)");
			}
			else
			{
				GXv_int2[181] = 1;
			}
			if ( AV307Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV308Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAHORA") == 0 ) && ( AV309Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV334Jsonvehiclesaleswwds_83_vsvtacargahora3 )) ) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaHora] like '%' + @lV334Jsonvehiclesaleswwds_83_vsvtacargahora3)");
			}
			else
			{
				GXv_int2[182] = 1;
			}
			// The column filters start here at slot 183. They depend on no selector or enabled
			// flag, so each is added whenever its own value is set. Text columns come in pairs: a
			// non-blank _sel value gives an exact match, and otherwise a non-blank plain value
			// gives a LIKE match.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV336Jsonvehiclesaleswwds_85_tftbcountry_sel )) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV335Jsonvehiclesaleswwds_84_tftbcountry )) ) )
			{
				// The LIKE form is used only while the _sel value is blank, so a pair never adds
				// both of its conditions. With _sel 'CL' and plain 'C', only the equality on 'CL'
				// is added: slot 183 becomes 1 and slot 184 stays 0.
				AddWhere(scmdbuf, "([tbCountry] like @lV335Jsonvehiclesaleswwds_84_tftbcountry)");
			}
			else
			{
				GXv_int2[183] = 1;
			}
			// Exact match with = on the AV-named parameter, unlike the LIKE forms, which name an
			// lV parameter. This one is tested without looking at the plain value.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV336Jsonvehiclesaleswwds_85_tftbcountry_sel )) )
			{
				AddWhere(scmdbuf, "([tbCountry] = @AV336Jsonvehiclesaleswwds_85_tftbcountry_sel)");
			}
			else
			{
				GXv_int2[184] = 1;
			}
			// VELRANEXGrupoID pair: LIKE on slot 185, or an exact match on slot 186 when the _sel
			// value is set.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV338Jsonvehiclesaleswwds_87_tfccsgrupoid_sel )) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV337Jsonvehiclesaleswwds_86_tfccsgrupoid )) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV337Jsonvehiclesaleswwds_86_tfccsgrupoid)");
			}
			else
			{
				GXv_int2[185] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV338Jsonvehiclesaleswwds_87_tfccsgrupoid_sel )) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] = @AV338Jsonvehiclesaleswwds_87_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int2[186] = 1;
			}
			// Numeric column filters are a from/to pair, and each half is tested alone against 0.
			// Worked case: from 10, to 0 adds only [VSvtaSucursalId] >= @AV339...; slot 187 stays
			// 0 and slot 188 becomes 1. Both bounds are inclusive, and they are added as given
			// without comparing them with each other.
			if ( ! (0==AV339Jsonvehiclesaleswwds_88_tfvsvtasucursalid) )
			{
				AddWhere(scmdbuf, "([VSvtaSucursalId] >= @AV339Jsonvehiclesaleswwds_88_tfvsvtasucursalid)");
			}
			else
			{
				GXv_int2[187] = 1;
			}
			// Upper bound for VSvtaSucursalId; a "to" of 0 means no upper bound.
			if ( ! (0==AV340Jsonvehiclesaleswwds_89_tfvsvtasucursalid_to) )
			{
				AddWhere(scmdbuf, "([VSvtaSucursalId] <= @AV340Jsonvehiclesaleswwds_89_tfvsvtasucursalid_to)");
			}
			else
			{
				GXv_int2[188] = 1;
			}
			// VSvtaSucursal pair, slots 189 and 190.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV342Jsonvehiclesaleswwds_91_tfvsvtasucursal_sel )) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV341Jsonvehiclesaleswwds_90_tfvsvtasucursal )) ) )
			{
				AddWhere(scmdbuf, "([VSvtaSucursal] like @lV341Jsonvehiclesaleswwds_90_tfvsvtasucursal)");
			}
			else
			{
				GXv_int2[189] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV342Jsonvehiclesaleswwds_91_tfvsvtasucursal_sel )) )
			{
				AddWhere(scmdbuf, "([VSvtaSucursal] = @AV342Jsonvehiclesaleswwds_91_tfvsvtasucursal_sel)");
			}
			else
			{
				GXv_int2[190] = 1;
			}
			// VSRecordId pair, slots 191 and 192.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV344Jsonvehiclesaleswwds_93_tfvsrecordid_sel )) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV343Jsonvehiclesaleswwds_92_tfvsrecordid )) ) )
			{
				AddWhere(scmdbuf, "([VSRecordId] like @lV343Jsonvehiclesaleswwds_92_tfvsrecordid)");
			}
			else
			{
				GXv_int2[191] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV344Jsonvehiclesaleswwds_93_tfvsrecordid_sel )) )
			{
				AddWhere(scmdbuf, "([VSRecordId] = @AV344Jsonvehiclesaleswwds_93_tfvsrecordid_sel)");
			}
			else
			{
				GXv_int2[192] = 1;
			}
			// VSvtaEmpresaId from/to, slots 193 and 194.
			if ( ! (0==AV345Jsonvehiclesaleswwds_94_tfvsvtaempresaid) )
			{
				AddWhere(scmdbuf, "([VSvtaEmpresaId] >= @AV345Jsonvehiclesaleswwds_94_tfvsvtaempresaid)");
			}
			else
			{
				GXv_int2[193] = 1;
			}
			if ( ! (0==AV346Jsonvehiclesaleswwds_95_tfvsvtaempresaid_to) )
			{
				AddWhere(scmdbuf, "([VSvtaEmpresaId] <= @AV346Jsonvehiclesaleswwds_95_tfvsvtaempresaid_to)");
			}
			else
			{
				GXv_int2[194] = 1;
			}
			// VSvtaVendedorId from/to, slots 195 and 196.
			if ( ! (0==AV347Jsonvehiclesaleswwds_96_tfvsvtavendedorid) )
			{
				AddWhere(scmdbuf, "([VSvtaVendedorId] >= @AV347Jsonvehiclesaleswwds_96_tfvsvtavendedorid)");
			}
			else
			{
				GXv_int2[195] = 1;
			}
			if ( ! (0==AV348Jsonvehiclesaleswwds_97_tfvsvtavendedorid_to) )
			{
				AddWhere(scmdbuf, "([VSvtaVendedorId] <= @AV348Jsonvehiclesaleswwds_97_tfvsvtavendedorid_to)");
			}
			else
			{
				GXv_int2[196] = 1;
			}
			// VSvtaMarcaId pair, slots 197 and 198.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV350Jsonvehiclesaleswwds_99_tfvsvtamarcaid_sel )) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV349Jsonvehiclesaleswwds_98_tfvsvtamarcaid )) ) )
			{
				AddWhere(scmdbuf, "([VSvtaMarcaId] like @lV349Jsonvehiclesaleswwds_98_tfvsvtamarcaid)");
			}
			else
			{
				GXv_int2[197] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV350Jsonvehiclesaleswwds_99_tfvsvtamarcaid_sel )) )
			{
				AddWhere(scmdbuf, "([VSvtaMarcaId] = @AV350Jsonvehiclesaleswwds_99_tfvsvtamarcaid_sel)");
			}
			else
			{
				GXv_int2[198] = 1;
			}
			// VSvtaVin pair, slots 199 and 200.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV352Jsonvehiclesaleswwds_101_tfvsvtavin_sel )) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV351Jsonvehiclesaleswwds_100_tfvsvtavin )) ) )
			{
				AddWhere(scmdbuf, "([VSvtaVin] like @lV351Jsonvehiclesaleswwds_100_tfvsvtavin)");
			}
			else
			{
				GXv_int2[199] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV352Jsonvehiclesaleswwds_101_tfvsvtavin_sel )) )
			{
				AddWhere(scmdbuf, "([VSvtaVin] = @AV352Jsonvehiclesaleswwds_101_tfvsvtavin_sel)");
			}
			else
			{
				GXv_int2[200] = 1;
			}
			// VSvtaClienteRut from/to, slots 201 and 202.
			if ( ! (0==AV353Jsonvehiclesaleswwds_102_tfvsvtaclienterut) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRut] >= @AV353Jsonvehiclesaleswwds_102_tfvsvtaclienterut)");
			}
			else
			{
				GXv_int2[201] = 1;
			}
			if ( ! (0==AV354Jsonvehiclesaleswwds_103_tfvsvtaclienterut_to) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRut] <= @AV354Jsonvehiclesaleswwds_103_tfvsvtaclienterut_to)");
			}
			else
			{
				GXv_int2[202] = 1;
			}
			// VSvtaClienteRazonSocial pair, slots 203 and 204.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV356Jsonvehiclesaleswwds_105_tfvsvtaclienterazonsocial_sel )) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV355Jsonvehiclesaleswwds_104_tfvsvtaclienterazonsocial )) ) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRazonSocial] like @lV355Jsonvehiclesaleswwds_104_tfvsvtaclienterazonsocial)");
			}
			else
			{
				GXv_int2[203] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV356Jsonvehiclesaleswwds_105_tfvsvtaclienterazonsocial_sel )) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteRazonSocial] = @AV356Jsonvehiclesaleswwds_105_tfvsvtaclienterazonsocial_sel)");
			}
			else
			{
				GXv_int2[204] = 1;
			}
			// VSvtaHomologado from/to, slots 205 and 206. A "from" of 0 adds nothing, which has
			// the same effect as >= 0 only for rows that are not negative.
			if ( ! (0==AV357Jsonvehiclesaleswwds_106_tfvsvtahomologado) )
			{
				AddWhere(scmdbuf, "([VSvtaHomologado] >= @AV357Jsonvehiclesaleswwds_106_tfvsvtahomologado)");
			}
			else
			{
				GXv_int2[205] = 1;
			}
			if ( ! (0==AV358Jsonvehiclesaleswwds_107_tfvsvtahomologado_to) )
			{
				AddWhere(scmdbuf, "([VSvtaHomologado] <= @AV358Jsonvehiclesaleswwds_107_tfvsvtahomologado_to)");
			}
			else
			{
				GXv_int2[206] = 1;
			}
			// Date column filters use MinValue as unset and inclusive bounds, >= for the first
			// date and <= for the _to date, each tested alone. VSvtaFechaEntrega uses slots 207
			// and 208.
			if ( ! (DateTime.MinValue==AV359Jsonvehiclesaleswwds_108_tfvsvtafechaentrega) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] >= @AV359Jsonvehiclesaleswwds_108_tfvsvtafechaentrega)");
			}
			else
			{
				GXv_int2[207] = 1;
			}
			if ( ! (DateTime.MinValue==AV360Jsonvehiclesaleswwds_109_tfvsvtafechaentrega_to) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaEntrega] <= @AV360Jsonvehiclesaleswwds_109_tfvsvtafechaentrega_to)");
			}
			else
			{
				GXv_int2[208] = 1;
			}
			// VSvtaFechaDocumento from/to, slots 209 and 210.
			if ( ! (DateTime.MinValue==AV361Jsonvehiclesaleswwds_110_tfvsvtafechadocumento) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] >= @AV361Jsonvehiclesaleswwds_110_tfvsvtafechadocumento)");
			}
			else
			{
				GXv_int2[209] = 1;
			}
			if ( ! (DateTime.MinValue==AV362Jsonvehiclesaleswwds_111_tfvsvtafechadocumento_to) )
			{
				AddWhere(scmdbuf, "([VSvtaFechaDocumento] <= @AV362Jsonvehiclesaleswwds_111_tfvsvtafechadocumento_to)");
			}
			else
			{
				GXv_int2[210] = 1;
			}
			// VSvtaClienteFechaNacimiento from/to, slots 211 and 212.
			if ( ! (DateTime.MinValue==AV363Jsonvehiclesaleswwds_112_tfvsvtaclientefechanacimiento) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] >= @AV363Jsonvehiclesaleswwds_112_tfvsvtaclientefechanacimiento)");
			}
			else
			{
				GXv_int2[211] = 1;
			}
			if ( ! (DateTime.MinValue==AV364Jsonvehiclesaleswwds_113_tfvsvtaclientefechanacimiento_to) )
			{
				AddWhere(scmdbuf, "([VSvtaClienteFechaNacimiento] <= @AV364Jsonvehiclesaleswwds_113_tfvsvtaclientefechanacimiento_to)");
			}
			else
			{
				GXv_int2[212] = 1;
			}
			// VSvtaProcesoFechaEnvio from/to, slots 213 and 214.
			if ( ! (DateTime.MinValue==AV365Jsonvehiclesaleswwds_114_tfvsvtaprocesofechaenvio) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] >= @AV365Jsonvehiclesaleswwds_114_tfvsvtaprocesofechaenvio)");
			}
			else
			{
				GXv_int2[213] = 1;
			}
			if ( ! (DateTime.MinValue==AV366Jsonvehiclesaleswwds_115_tfvsvtaprocesofechaenvio_to) )
			{
				AddWhere(scmdbuf, "([VSvtaProcesoFechaEnvio] <= @AV366Jsonvehiclesaleswwds_115_tfvsvtaprocesofechaenvio_to)");
			}
			else
			{
				GXv_int2[214] = 1;
			}
			// VSvtaReversaFechaDocumento from/to, slots 215 and 216.
			if ( ! (DateTime.MinValue==AV367Jsonvehiclesaleswwds_116_tfvsvtareversafechadocumento) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] >= @AV367Jsonvehiclesaleswwds_116_tfvsvtareversafechadocumento)");
			}
			else
			{
				GXv_int2[215] = 1;
			}
			if ( ! (DateTime.MinValue==AV368Jsonvehiclesaleswwds_117_tfvsvtareversafechadocumento_to) )
			{
				AddWhere(scmdbuf, "([VSvtaReversaFechaDocumento] <= @AV368Jsonvehiclesaleswwds_117_tfvsvtareversafechadocumento_to)");
			}
			else
			{
				GXv_int2[216] = 1;
			}
			// VSvtaCargaFecha from/to, slots 217 and 218.
			if ( ! (DateTime.MinValue==AV369Jsonvehiclesaleswwds_118_tfvsvtacargafecha) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] >= @AV369Jsonvehiclesaleswwds_118_tfvsvtacargafecha)");
			}
			else
			{
				GXv_int2[217] = 1;
			}
			if ( ! (DateTime.MinValue==AV370Jsonvehiclesaleswwds_119_tfvsvtacargafecha_to) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaFecha] <= @AV370Jsonvehiclesaleswwds_119_tfvsvtacargafecha_to)");
			}
			else
			{
				GXv_int2[218] = 1;
			}
			// VSvtaCargaHora is a text pair, not a range, using slots 219 and 220. Slot 220 is the
			// last index of the 221-slot array.
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV372Jsonvehiclesaleswwds_121_tfvsvtacargahora_sel )) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV371Jsonvehiclesaleswwds_120_tfvsvtacargahora )) ) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaHora] like @lV371Jsonvehiclesaleswwds_120_tfvsvtacargahora)");
			}
			else
			{
				GXv_int2[219] = 1;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV372Jsonvehiclesaleswwds_121_tfvsvtacargahora_sel )) )
			{
				AddWhere(scmdbuf, "([VSvtaCargaHora] = @AV372Jsonvehiclesaleswwds_121_tfvsvtacargahora_sel)");
			}
			else
			{
				GXv_int2[220] = 1;
			}
			// scmdbuf is appended whole only after every check has run. When nothing applied, the
			// statement is the bare SELECT and every one of the 221 flags is 1.
			sSelectString = sSelectString + scmdbuf.ToString();
			// Sort code 1–19 picks one of the nineteen filterable columns, and AV18OrderedDsc adds
			// DESC. The chain tests each code/direction pair in turn, and the first match wins.
			// Any other code, including 0, appends nothing, and without an ORDER BY the database
			// returns rows in no defined order.
			if ( AV17OrderedBy == 1 && ! AV18OrderedDsc )
			{
				// Code 1 sorts by VSvtaEmpresaId rather than by the first selected column; the
				// sort numbering does not follow the SELECT list.
				sSelectString += " ORDER BY [VSvtaEmpresaId]";
			}
			else if ( ( AV17OrderedBy == 1 ) && ( AV18OrderedDsc ) )
			{
				// Only one sort column is ever emitted, so rows that tie on it come back in
				// whatever order the database chooses.
				sSelectString += " ORDER BY [VSvtaEmpresaId] DESC";
			}
			else if ( AV17OrderedBy == 2 && ! AV18OrderedDsc )
			{
				// Code 2 sorts by tbCountry.
				sSelectString += " ORDER BY [tbCountry]";
			}
			else if ( ( AV17OrderedBy == 2 ) && ( AV18OrderedDsc ) )
			{
				sSelectString += " ORDER BY [tbCountry] DESC";
			}
			else if ( AV17OrderedBy == 3 && ! AV18OrderedDsc )
			{
				// Code 3 sorts by VELRANEXGrupoID, the column behind selector CCSGRUPOID.
				sSelectString += " ORDER BY [VELRANEXGrupoID]";
			}
			else if ( ( AV17OrderedBy == 3 ) && ( AV18OrderedDsc ) )
			{
				sSelectString += " ORDER BY [VELRANEXGrupoID] DESC";
			}
			else if ( AV17OrderedBy == 4 && ! AV18OrderedDsc )
			{
				// Code 4 sorts by the numeric VSvtaSucursalId, and code 5 by the text
				// VSvtaSucursal.
				sSelectString += " ORDER BY [VSvtaSucursalId]";
			}
			else if ( ( AV17OrderedBy == 4 ) && ( AV18OrderedDsc ) )
			{
				sSelectString += " ORDER BY [VSvtaSucursalId] DESC";
			}
			else if ( AV17OrderedBy == 5 && ! AV18OrderedDsc )
			{
				sSelectString += " ORDER BY [VSvtaSucursal]";
			}
			else if ( ( AV17OrderedBy == 5 ) && ( AV18OrderedDsc ) )
			{
				sSelectString += " ORDER BY [VSvtaSucursal] DESC";
			}
			else if ( AV17OrderedBy == 6 && ! AV18OrderedDsc )
			{
				// Code 6 sorts by VSRecordId.
				sSelectString += " ORDER BY [VSRecordId]";
			}
			else if ( ( AV17OrderedBy == 6 ) && ( AV18OrderedDsc ) )
			{
				sSelectString += " ORDER BY [VSRecordId] DESC";
			}
			else if ( AV17OrderedBy == 7 && ! AV18OrderedDsc )
			{
				// Code 7 sorts by VSvtaVendedorId, and code 8 by VSvtaMarcaId.
				sSelectString += " ORDER BY [VSvtaVendedorId]";
			}
			else if ( ( AV17OrderedBy == 7 ) && ( AV18OrderedDsc ) )
			{
				sSelectString += " ORDER BY [VSvtaVendedorId] DESC";
			}
			else if ( AV17OrderedBy == 8 && ! AV18OrderedDsc )
			{
				sSelectString += " ORDER BY [VSvtaMarcaId]";
			}
			else if ( ( AV17OrderedBy == 8 ) && ( AV18OrderedDsc ) )
			{
				sSelectString += " ORDER BY [VSvtaMarcaId] DESC";
			}
			else if ( AV17OrderedBy == 9 && ! AV18OrderedDsc )
			{
				// Code 9 sorts by VSvtaVin, and code 10 by VSvtaClienteRut.
				sSelectString += " ORDER BY [VSvtaVin]";
			}
			else if ( ( AV17OrderedBy == 9 ) && ( AV18OrderedDsc ) )
			{
				sSelectString += " ORDER BY [VSvtaVin] DESC";
			}
			else if ( AV17OrderedBy == 10 && ! AV18OrderedDsc )
			{
				sSelectString += " ORDER BY [VSvtaClienteRut]";
			}
			else if ( ( AV17OrderedBy == 10 ) && ( AV18OrderedDsc ) )
			{
				sSelectString += " ORDER BY [VSvtaClienteRut] DESC";
			}
			else if ( AV17OrderedBy == 11 && ! AV18OrderedDsc )
			{
				// Code 11 sorts by VSvtaClienteRazonSocial, and code 12 by VSvtaHomologado.
				sSelectString += " ORDER BY [VSvtaClienteRazonSocial]";
			}
			else if ( ( AV17OrderedBy == 11 ) && ( AV18OrderedDsc ) )
			{
				sSelectString += " ORDER BY [VSvtaClienteRazonSocial] DESC";
			}
			else if ( AV17OrderedBy == 12 && ! AV18OrderedDsc )
			{
				sSelectString += " ORDER BY [VSvtaHomologado]";
			}
			else if ( ( AV17OrderedBy == 12 ) && ( AV18OrderedDsc ) )
			{
				sSelectString += " ORDER BY [VSvtaHomologado] DESC";
			}
			else if ( AV17OrderedBy == 13 && ! AV18OrderedDsc )
			{
				// Codes 13–18 sort by the six date columns, in the order delivery, document,
				// birth, process send, reversal and load date.
				sSelectString += " ORDER BY [VSvtaFechaEntrega]";
			}
			else if ( ( AV17OrderedBy == 13 ) && ( AV18OrderedDsc ) )
			{
				sSelectString += " ORDER BY [VSvtaFechaEntrega] DESC";
			}
			else if ( AV17OrderedBy == 14 && ! AV18OrderedDsc )
			{
				sSelectString += " ORDER BY [VSvtaFechaDocumento]";
			}
			else if ( ( AV17OrderedBy == 14 ) && ( AV18OrderedDsc ) )
			{
				sSelectString += " ORDER BY [VSvtaFechaDocumento] DESC";
			}
			else if ( AV17OrderedBy == 15 && ! AV18OrderedDsc )
			{
				sSelectString += " ORDER BY [VSvtaClienteFechaNacimiento]";
			}
			else if ( ( AV17OrderedBy == 15 ) && ( AV18OrderedDsc ) )
			{
				sSelectString += " ORDER BY [VSvtaClienteFechaNacimiento] DESC";
			}
			else if ( AV17OrderedBy == 16 && ! AV18OrderedDsc )
			{
				sSelectString += " ORDER BY [VSvtaProcesoFechaEnvio]";
			}
			else if ( ( AV17OrderedBy == 16 ) && ( AV18OrderedDsc ) )
			{
				sSelectString += " ORDER BY [VSvtaProcesoFechaEnvio] DESC";
			}
			else if ( AV17OrderedBy == 17 && ! AV18OrderedDsc )
			{
				sSelectString += " ORDER BY [VSvtaReversaFechaDocumento]";
			}
			else if ( ( AV17OrderedBy == 17 ) && ( AV18OrderedDsc ) )
			{
				sSelectString += " ORDER BY [VSvtaReversaFechaDocumento] DESC";
			}
			else if ( AV17OrderedBy == 18 && ! AV18OrderedDsc )
			{
				sSelectString += " ORDER BY [VSvtaCargaFecha]";
			}
			else if ( ( AV17OrderedBy == 18 ) && ( AV18OrderedDsc ) )
			{
				sSelectString += " ORDER BY [VSvtaCargaFecha] DESC";
			}
			else if ( AV17OrderedBy == 19 && ! AV18OrderedDsc )
			{
				// Code 19 sorts by VSvtaCargaHora, which is ordered as the text it holds.
				sSelectString += " ORDER BY [VSvtaCargaHora]";
			}
			else if ( ( AV17OrderedBy == 19 ) && ( AV18OrderedDsc ) )
			{
				sSelectString += " ORDER BY [VSvtaCargaHora] DESC";
			}
			// The full text: SELECT list, gathered conditions and an optional ORDER BY.
			GXv_Object3[0] = sSelectString;
			// The flag array goes back alongside the text, so both describe the same call.
			GXv_Object3[1] = GXv_int2;
			// A new two-element array is built on each call, so no state is shared between calls.
			return GXv_Object3 ;
		}

	}

}
