/*
 * Builds, at run time, one SQL SELECT over the JsonVehicleQuote table whose conditions and sort
 * order depend on the arguments passed in. All the work happens in one method. It starts from a
 * fixed column list, then runs 215 conditional blocks in a fixed order. Each block either hands a
 * condition string to the inherited AddWhere helper together with a shared StringBuilder, or marks
 * its own slot in a 215-entry short array with 1. The blocks cover three dynamic filter slots,
 * each steered by a selector string and an operator code, and then per-column filters for
 * patterns, exact values and from/to bounds. The finished SQL text and the flag array are returned
 * together in a two-element object array.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public partial class jsonvehiclequotewwexport__default : DataStoreHelperBase, IDataStoreHelper
	{
	/// <summary>
	/// Returns an Object[] of length two: element 0 is the SQL text and element 1 is the short[] of
	/// skip flags. The AV arguments fall into groups by their embedded sequence number. Numbers 1
	/// to 26 drive the first dynamic slot. Numbers 27 to 53 drive the second slot, starting with
	/// its enabled flag. Numbers 54 to 80 drive the third slot, also starting with an enabled flag.
	/// Numbers 81 to 118 drive the per-column filters. Within those last pairs the _sel argument
	/// comes before its pattern partner. AV17OrderedBy and AV18OrderedDsc choose the sort.
	/// </summary>
	protected Object[] conditional_P00AA2(IGxContext context, string AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1 ,
			short AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 ,
			string AV245Jsonvehiclequotewwds_3_tbcountry1 ,
			string AV246Jsonvehiclequotewwds_4_ccsgrupoid1 ,
			long AV247Jsonvehiclequotewwds_5_vqvtasucursalid1 ,
			string AV248Jsonvehiclequotewwds_6_vqvtasucursal1 ,
			string AV249Jsonvehiclequotewwds_7_vqrecordid1 ,
			long AV250Jsonvehiclequotewwds_8_vqvtaempresaid1 ,
			long AV251Jsonvehiclequotewwds_9_vqvtavendedorid1 ,
			long AV252Jsonvehiclequotewwds_10_vqvtamarcaid1 ,
			string AV253Jsonvehiclequotewwds_11_vqvtavin1 ,
			string AV254Jsonvehiclequotewwds_12_vqvtacodigounidad1 ,
			long AV255Jsonvehiclequotewwds_13_vqvtaclienterut1 ,
			string AV256Jsonvehiclequotewwds_14_vqvtaclienterazonsocial1 ,
			short AV257Jsonvehiclequotewwds_15_vqvtahomologado1 ,
			DateTime AV258Jsonvehiclequotewwds_16_vqvtafechaentrega1 ,
			DateTime AV259Jsonvehiclequotewwds_17_vqvtafechaentrega_to1 ,
			DateTime AV260Jsonvehiclequotewwds_18_vqvtafechadocumento1 ,
			DateTime AV261Jsonvehiclequotewwds_19_vqvtafechadocumento_to1 ,
			DateTime AV262Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1 ,
			DateTime AV263Jsonvehiclequotewwds_21_vqvtaclientefechanacimiento_to1 ,
			DateTime AV264Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1 ,
			DateTime AV265Jsonvehiclequotewwds_23_vqvtaprocesofechaenvio_to1 ,
			DateTime AV266Jsonvehiclequotewwds_24_vqvtacargafecha1 ,
			DateTime AV267Jsonvehiclequotewwds_25_vqvtacargafecha_to1 ,
			string AV268Jsonvehiclequotewwds_26_vqvtacargahora1 ,
			bool AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ,
			string AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2 ,
			short AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 ,
			string AV272Jsonvehiclequotewwds_30_tbcountry2 ,
			string AV273Jsonvehiclequotewwds_31_ccsgrupoid2 ,
			long AV274Jsonvehiclequotewwds_32_vqvtasucursalid2 ,
			string AV275Jsonvehiclequotewwds_33_vqvtasucursal2 ,
			string AV276Jsonvehiclequotewwds_34_vqrecordid2 ,
			long AV277Jsonvehiclequotewwds_35_vqvtaempresaid2 ,
			long AV278Jsonvehiclequotewwds_36_vqvtavendedorid2 ,
			long AV279Jsonvehiclequotewwds_37_vqvtamarcaid2 ,
			string AV280Jsonvehiclequotewwds_38_vqvtavin2 ,
			string AV281Jsonvehiclequotewwds_39_vqvtacodigounidad2 ,
			long AV282Jsonvehiclequotewwds_40_vqvtaclienterut2 ,
			string AV283Jsonvehiclequotewwds_41_vqvtaclienterazonsocial2 ,
			short AV284Jsonvehiclequotewwds_42_vqvtahomologado2 ,
			DateTime AV285Jsonvehiclequotewwds_43_vqvtafechaentrega2 ,
			DateTime AV286Jsonvehiclequotewwds_44_vqvtafechaentrega_to2 ,
			DateTime AV287Jsonvehiclequotewwds_45_vqvtafechadocumento2 ,
			DateTime AV288Jsonvehiclequotewwds_46_vqvtafechadocumento_to2 ,
			DateTime AV289Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2 ,
			DateTime AV290Jsonvehiclequotewwds_48_vqvtaclientefechanacimiento_to2 ,
			DateTime AV291Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2 ,
			DateTime AV292Jsonvehiclequotewwds_50_vqvtaprocesofechaenvio_to2 ,
			DateTime AV293Jsonvehiclequotewwds_51_vqvtacargafecha2 ,
			DateTime AV294Jsonvehiclequotewwds_52_vqvtacargafecha_to2 ,
			string AV295Jsonvehiclequotewwds_53_vqvtacargahora2 ,
			bool AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ,
			string AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3 ,
			short AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 ,
			string AV299Jsonvehiclequotewwds_57_tbcountry3 ,
			string AV300Jsonvehiclequotewwds_58_ccsgrupoid3 ,
			long AV301Jsonvehiclequotewwds_59_vqvtasucursalid3 ,
			string AV302Jsonvehiclequotewwds_60_vqvtasucursal3 ,
			string AV303Jsonvehiclequotewwds_61_vqrecordid3 ,
			long AV304Jsonvehiclequotewwds_62_vqvtaempresaid3 ,
			long AV305Jsonvehiclequotewwds_63_vqvtavendedorid3 ,
			long AV306Jsonvehiclequotewwds_64_vqvtamarcaid3 ,
			string AV307Jsonvehiclequotewwds_65_vqvtavin3 ,
			string AV308Jsonvehiclequotewwds_66_vqvtacodigounidad3 ,
			long AV309Jsonvehiclequotewwds_67_vqvtaclienterut3 ,
			string AV310Jsonvehiclequotewwds_68_vqvtaclienterazonsocial3 ,
			short AV311Jsonvehiclequotewwds_69_vqvtahomologado3 ,
			DateTime AV312Jsonvehiclequotewwds_70_vqvtafechaentrega3 ,
			DateTime AV313Jsonvehiclequotewwds_71_vqvtafechaentrega_to3 ,
			DateTime AV314Jsonvehiclequotewwds_72_vqvtafechadocumento3 ,
			DateTime AV315Jsonvehiclequotewwds_73_vqvtafechadocumento_to3 ,
			DateTime AV316Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3 ,
			DateTime AV317Jsonvehiclequotewwds_75_vqvtaclientefechanacimiento_to3 ,
			DateTime AV318Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3 ,
			DateTime AV319Jsonvehiclequotewwds_77_vqvtaprocesofechaenvio_to3 ,
			DateTime AV320Jsonvehiclequotewwds_78_vqvtacargafecha3 ,
			DateTime AV321Jsonvehiclequotewwds_79_vqvtacargafecha_to3 ,
			string AV322Jsonvehiclequotewwds_80_vqvtacargahora3 ,
			string AV324Jsonvehiclequotewwds_82_tftbcountry_sel ,
			string AV323Jsonvehiclequotewwds_81_tftbcountry ,
			string AV326Jsonvehiclequotewwds_84_tfccsgrupoid_sel ,
			string AV325Jsonvehiclequotewwds_83_tfccsgrupoid ,
			long AV327Jsonvehiclequotewwds_85_tfvqvtasucursalid ,
			long AV328Jsonvehiclequotewwds_86_tfvqvtasucursalid_to ,
			string AV330Jsonvehiclequotewwds_88_tfvqvtasucursal_sel ,
			string AV329Jsonvehiclequotewwds_87_tfvqvtasucursal ,
			string AV332Jsonvehiclequotewwds_90_tfvqrecordid_sel ,
			string AV331Jsonvehiclequotewwds_89_tfvqrecordid ,
			long AV333Jsonvehiclequotewwds_91_tfvqvtaempresaid ,
			long AV334Jsonvehiclequotewwds_92_tfvqvtaempresaid_to ,
			long AV335Jsonvehiclequotewwds_93_tfvqvtavendedorid ,
			long AV336Jsonvehiclequotewwds_94_tfvqvtavendedorid_to ,
			long AV337Jsonvehiclequotewwds_95_tfvqvtamarcaid ,
			long AV338Jsonvehiclequotewwds_96_tfvqvtamarcaid_to ,
			string AV340Jsonvehiclequotewwds_98_tfvqvtavin_sel ,
			string AV339Jsonvehiclequotewwds_97_tfvqvtavin ,
			string AV342Jsonvehiclequotewwds_100_tfvqvtacodigounidad_sel ,
			string AV341Jsonvehiclequotewwds_99_tfvqvtacodigounidad ,
			long AV343Jsonvehiclequotewwds_101_tfvqvtaclienterut ,
			long AV344Jsonvehiclequotewwds_102_tfvqvtaclienterut_to ,
			string AV346Jsonvehiclequotewwds_104_tfvqvtaclienterazonsocial_sel ,
			string AV345Jsonvehiclequotewwds_103_tfvqvtaclienterazonsocial ,
			short AV347Jsonvehiclequotewwds_105_tfvqvtahomologado ,
			short AV348Jsonvehiclequotewwds_106_tfvqvtahomologado_to ,
			DateTime AV349Jsonvehiclequotewwds_107_tfvqvtafechaentrega ,
			DateTime AV350Jsonvehiclequotewwds_108_tfvqvtafechaentrega_to ,
			DateTime AV351Jsonvehiclequotewwds_109_tfvqvtafechadocumento ,
			DateTime AV352Jsonvehiclequotewwds_110_tfvqvtafechadocumento_to ,
			DateTime AV353Jsonvehiclequotewwds_111_tfvqvtaclientefechanacimiento ,
			DateTime AV354Jsonvehiclequotewwds_112_tfvqvtaclientefechanacimiento_to ,
			DateTime AV355Jsonvehiclequotewwds_113_tfvqvtaprocesofechaenvio ,
			DateTime AV356Jsonvehiclequotewwds_114_tfvqvtaprocesofechaenvio_to ,
			DateTime AV357Jsonvehiclequotewwds_115_tfvqvtacargafecha ,
			DateTime AV358Jsonvehiclequotewwds_116_tfvqvtacargafecha_to ,
			string AV360Jsonvehiclequotewwds_118_tfvqvtacargahora_sel ,
			string AV359Jsonvehiclequotewwds_117_tfvqvtacargahora ,
			string A1tbCountry ,
			string A2VELRANEXGrupoID ,
			long A5VQvtaSucursalId ,
			string A47VQvtaSucursal ,
			string A4VQRecordId ,
			long A46VQvtaEmpresaId ,
			long A49VQvtaVendedorId ,
			long A56VQvtaMarcaId ,
			string A54VQvtaVin ,
			string A73VQvtaCodigoUnidad ,
			long A74VQvtaClienteRut ,
			string A77VQvtaClienteRazonSocial ,
			short A1169VQvtaHomologado ,
			DateTime A65VQvtaFechaEntrega ,
			DateTime A64VQvtaFechaDocumento ,
			DateTime A84VQvtaClienteFechaNacimiento ,
			DateTime A98VQvtaProcesoFechaEnvio ,
			DateTime A1162VQvtaCargaFecha ,
			string A1163VQvtaCargaHora ,
			short AV17OrderedBy ,
			bool AV18OrderedDsc )
		{
			 // Receives only the condition text that AddWhere writes. It starts empty, so when
			 // every block is skipped nothing is appended after the table name and the statement
			 // reads every row of JsonVehicleQuote.
			 StringBuilder scmdbuf = new StringBuilder() ;
			 // Holds the statement as it grows: first the column list, then the buffered
			 // conditions, then at most one ORDER BY clause.
			 String sSelectString ;
			 // Holds one flag per conditional block, indexed 0 to 214 in the same order the blocks
			 // run below. New C# arrays are zero-filled, so a slot keeps 0 when its condition was
			 // added and becomes 1 when the block was skipped. Position is the only link between a
			 // flag and its block. Adding, removing or reordering a block therefore means resizing
			 // this array and renumbering every later index.
			 short[] GXv_int35 = new short[215] ;
			 // Serves as the return envelope. Slot 0 receives the finished SQL string and slot 1
			 // the flag array, and both are filled only after all conditions and the sort have
			 // been decided.
			 Object[] GXv_Object36 = new Object[2] ;
			// This is the fixed part of the statement. Columns come back in the order listed here,
			// whatever filters or sort are applied. The text stops at the table name with no WHERE
			// keyword of its own, so every condition reaches the statement only through what
			// AddWhere leaves in scmdbuf.
			sSelectString = "SELECT [VQvtaCargaHora], [VQvtaCargaFecha], [VQvtaProcesoFechaEnvio], [VQvtaClienteFechaNacimiento]"
				+ ", [VQvtaFechaDocumento], [VQvtaFechaEntrega], [VQvtaHomologado], [VQvtaClienteRazonSocial]"
				+ ", [VQvtaClienteRut], [VQvtaCodigoUnidad], [VQvtaVin], [VQvtaMarcaId], [VQvtaVendedorId], [VQvtaEmpresaId]"
				+ ", [VQRecordId], [VQvtaSucursal], [VQvtaSucursalId], [VELRANEXGrupoID], [tbCountry], [VQvtaEmpresa]"
				+ ", [VQvtaSucursalComuna], [VQvtaVendedorPaterno], [VQvtaVendedorMaterno], [VQvtaVendedorNombres]"
				+ ", [VQvtaNuevoUsado], [VQvtaPatente], [VQvtaMarca], [VQvtaModelo], [VQvtaVersion], [VQvtaColor]"
				+ ", [VQvtaBonos], [VQvtaPrecioVenta], [VQvtaGastos], [VQvtaVentaCreditoSw], [VQvtaSeguroSw]"
				+ ", [VQvtaPartePagoMarca], [VQvtaPartePagoModelo], [VQvtaPartePagoAgno], [VQvtaPartePagoPatente]"
				+ ", [VQvtaPartePagoValorToma], [VQvtaClienteRutDigVer], [VQvtaClienteCodigo_Extranjero], [VQvtaClientePaterno]"
				+ ", [VQvtaClienteMaterno], [VQvtaClienteNombres], [VQvtaClienteSexo], [VQvtaClienteGiro], [VQvtaClienteMail]"
				+ ", [VQvtaClienteComunaId], [VQvtaClienteComuna], [VQvtaClienteCiudadId], [VQvtaClienteCiudad]"
				+ ", [VQvtaClienteDireccion], [VQvtaClienteFonoComercial], [VQvtaClienteFonoParticular]"
				+ ", [VQvtaClienteFonoCelular], [VQvtaContactoPaterno], [VQvtaContactoMaterno], [VQvtaContactoNombres]"
				+ ", [VQvtaContactoFono], [VQvtaNotaVenta] FROM [JsonVehicleQuote]";
			// First dynamic slot, TBCOUNTRY with operator 0. The block adds a condition only when
			// three things hold together: the selector equals the exact literal, the operator code
			// is 0, and the value is not blank after trailing spaces are trimmed. For example,
			// selector "TBCOUNTRY", operator 0 and value "AB  " trims to "AB", so the like
			// condition is added and slot 0 stays 0. A value of "   " trims to empty, so the
			// condition is skipped and slot 0 becomes 1.
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV245Jsonvehiclequotewwds_3_tbcountry1))) ) )
			{
				// The SQL refers to a parameter named with an lV prefix, not to the C# argument.
				// The method binds no values itself, so a parameter with this exact name must be
				// supplied when the command runs.
				AddWhere(scmdbuf, "([tbCountry] like @lV245Jsonvehiclequotewwds_3_tbcountry1)");
			}
			else
			{
				// Set whenever any of the three tests above fails, including a selector naming
				// another column. With one selector value per slot, most of this slot's flags end
				// up 1 on any call.
				GXv_int35[0] = 1;
			}
			// Operator 1 on a text column puts a literal % before the bound value, so any leading
			// characters are accepted before the pattern. Operators 0 and 1 are exclusive, so at
			// most one of slots 0 and 1 stays 0. Any other operator code adds neither condition
			// for a text selector.
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV245Jsonvehiclequotewwds_3_tbcountry1))) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like '%' + @lV245Jsonvehiclequotewwds_3_tbcountry1)");
			}
			else
			{
				GXv_int35[1] = 1;
			}
			// The selector literal CCSGRUPOID maps to the column [VELRANEXGrupoID], so the
			// selector text and the column name differ here. The same two-operator pattern
			// applies: code 0 gives a plain like and code 1 gives a like with a leading %.
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV246Jsonvehiclequotewwds_4_ccsgrupoid1))) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV246Jsonvehiclequotewwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int35[2] = 1;
			}
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV246Jsonvehiclequotewwds_4_ccsgrupoid1))) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV246Jsonvehiclequotewwds_4_ccsgrupoid1)");
			}
			else
			{
				GXv_int35[3] = 1;
			}
			// Numeric selectors use three operator codes: 0 for less than, 1 for equal and 2 for
			// greater than. A value of 0 counts as "not set". For example, operator 2 with 15 adds
			// "[VQvtaSucursalId] > @AV247..." and flags slots 4 and 5. Operator 1 with 0 adds
			// nothing, so equality to zero cannot be requested through this slot.
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTASUCURSALID") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV247Jsonvehiclequotewwds_5_vqvtasucursalid1) ) )
			{
				// Numeric conditions name parameters with the AV prefix, which matches the C#
				// argument name, unlike the lV-prefixed pattern parameters used by text columns.
				AddWhere(scmdbuf, "([VQvtaSucursalId] < @AV247Jsonvehiclequotewwds_5_vqvtasucursalid1)");
			}
			else
			{
				GXv_int35[4] = 1;
			}
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTASUCURSALID") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV247Jsonvehiclequotewwds_5_vqvtasucursalid1) ) )
			{
				AddWhere(scmdbuf, "([VQvtaSucursalId] = @AV247Jsonvehiclequotewwds_5_vqvtasucursalid1)");
			}
			else
			{
				// Reached for operator 0, operator 2, any other code, a zero value or another
				// selector. Operator code 3, which the date columns use, matches none of the three
				// numeric blocks, so all three flags become 1.
				GXv_int35[5] = 1;
			}
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTASUCURSALID") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV247Jsonvehiclequotewwds_5_vqvtasucursalid1) ) )
			{
				AddWhere(scmdbuf, "([VQvtaSucursalId] > @AV247Jsonvehiclequotewwds_5_vqvtasucursalid1)");
			}
			else
			{
				GXv_int35[6] = 1;
			}
			// VQVTASUCURSAL is a text selector on the [VQvtaSucursal] column, separate from the
			// numeric [VQvtaSucursalId] blocks just above. Only operator codes 0 and 1 produce
			// conditions.
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTASUCURSAL") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV248Jsonvehiclequotewwds_6_vqvtasucursal1))) ) )
			{
				AddWhere(scmdbuf, "([VQvtaSucursal] like @lV248Jsonvehiclequotewwds_6_vqvtasucursal1)");
			}
			else
			{
				GXv_int35[7] = 1;
			}
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTASUCURSAL") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV248Jsonvehiclequotewwds_6_vqvtasucursal1))) ) )
			{
				AddWhere(scmdbuf, "([VQvtaSucursal] like '%' + @lV248Jsonvehiclequotewwds_6_vqvtasucursal1)");
			}
			else
			{
				GXv_int35[8] = 1;
			}
			// VQRECORDID uses the text pattern pair, so the record id is compared with like.
			// Operator 1 adds a leading wildcard; operator 0 uses the bound value unchanged.
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQRECORDID") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV249Jsonvehiclequotewwds_7_vqrecordid1))) ) )
			{
				AddWhere(scmdbuf, "([VQRecordId] like @lV249Jsonvehiclequotewwds_7_vqrecordid1)");
			}
			else
			{
				GXv_int35[9] = 1;
			}
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQRECORDID") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV249Jsonvehiclequotewwds_7_vqrecordid1))) ) )
			{
				AddWhere(scmdbuf, "([VQRecordId] like '%' + @lV249Jsonvehiclequotewwds_7_vqrecordid1)");
			}
			else
			{
				GXv_int35[10] = 1;
			}
			// [VQvtaEmpresaId] follows the three-way numeric scheme. For example, operator 0 with
			// 40 gives "< @AV250..." and flags slots 12 and 13; a value of 0 flags slots 11 to 13.
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAEMPRESAID") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV250Jsonvehiclequotewwds_8_vqvtaempresaid1) ) )
			{
				AddWhere(scmdbuf, "([VQvtaEmpresaId] < @AV250Jsonvehiclequotewwds_8_vqvtaempresaid1)");
			}
			else
			{
				GXv_int35[11] = 1;
			}
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAEMPRESAID") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV250Jsonvehiclequotewwds_8_vqvtaempresaid1) ) )
			{
				AddWhere(scmdbuf, "([VQvtaEmpresaId] = @AV250Jsonvehiclequotewwds_8_vqvtaempresaid1)");
			}
			else
			{
				GXv_int35[12] = 1;
			}
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAEMPRESAID") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV250Jsonvehiclequotewwds_8_vqvtaempresaid1) ) )
			{
				AddWhere(scmdbuf, "([VQvtaEmpresaId] > @AV250Jsonvehiclequotewwds_8_vqvtaempresaid1)");
			}
			else
			{
				GXv_int35[13] = 1;
			}
			// [VQvtaVendedorId] follows the same numeric scheme. Only a nonzero value together
			// with code 0, 1 or 2 adds a condition.
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAVENDEDORID") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV251Jsonvehiclequotewwds_9_vqvtavendedorid1) ) )
			{
				AddWhere(scmdbuf, "([VQvtaVendedorId] < @AV251Jsonvehiclequotewwds_9_vqvtavendedorid1)");
			}
			else
			{
				GXv_int35[14] = 1;
			}
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAVENDEDORID") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV251Jsonvehiclequotewwds_9_vqvtavendedorid1) ) )
			{
				AddWhere(scmdbuf, "([VQvtaVendedorId] = @AV251Jsonvehiclequotewwds_9_vqvtavendedorid1)");
			}
			else
			{
				GXv_int35[15] = 1;
			}
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAVENDEDORID") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV251Jsonvehiclequotewwds_9_vqvtavendedorid1) ) )
			{
				AddWhere(scmdbuf, "([VQvtaVendedorId] > @AV251Jsonvehiclequotewwds_9_vqvtavendedorid1)");
			}
			else
			{
				GXv_int35[16] = 1;
			}
			// [VQvtaMarcaId] follows the same numeric scheme, with flags in slots 17 to 19.
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAMARCAID") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV252Jsonvehiclequotewwds_10_vqvtamarcaid1) ) )
			{
				AddWhere(scmdbuf, "([VQvtaMarcaId] < @AV252Jsonvehiclequotewwds_10_vqvtamarcaid1)");
			}
			else
			{
				GXv_int35[17] = 1;
			}
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAMARCAID") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV252Jsonvehiclequotewwds_10_vqvtamarcaid1) ) )
			{
				AddWhere(scmdbuf, "([VQvtaMarcaId] = @AV252Jsonvehiclequotewwds_10_vqvtamarcaid1)");
			}
			else
			{
				GXv_int35[18] = 1;
			}
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAMARCAID") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV252Jsonvehiclequotewwds_10_vqvtamarcaid1) ) )
			{
				AddWhere(scmdbuf, "([VQvtaMarcaId] > @AV252Jsonvehiclequotewwds_10_vqvtamarcaid1)");
			}
			else
			{
				GXv_int35[19] = 1;
			}
			// [VQvtaVin] is handled as text. A blank or all-space value adds nothing even when the
			// selector and operator match.
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAVIN") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV253Jsonvehiclequotewwds_11_vqvtavin1))) ) )
			{
				AddWhere(scmdbuf, "([VQvtaVin] like @lV253Jsonvehiclequotewwds_11_vqvtavin1)");
			}
			else
			{
				GXv_int35[20] = 1;
			}
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAVIN") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV253Jsonvehiclequotewwds_11_vqvtavin1))) ) )
			{
				AddWhere(scmdbuf, "([VQvtaVin] like '%' + @lV253Jsonvehiclequotewwds_11_vqvtavin1)");
			}
			else
			{
				GXv_int35[21] = 1;
			}
			// [VQvtaCodigoUnidad] takes the text pattern pair. Flags go in slots 22 and 23.
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACODIGOUNIDAD") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV254Jsonvehiclequotewwds_12_vqvtacodigounidad1))) ) )
			{
				AddWhere(scmdbuf, "([VQvtaCodigoUnidad] like @lV254Jsonvehiclequotewwds_12_vqvtacodigounidad1)");
			}
			else
			{
				GXv_int35[22] = 1;
			}
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACODIGOUNIDAD") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV254Jsonvehiclequotewwds_12_vqvtacodigounidad1))) ) )
			{
				AddWhere(scmdbuf, "([VQvtaCodigoUnidad] like '%' + @lV254Jsonvehiclequotewwds_12_vqvtacodigounidad1)");
			}
			else
			{
				GXv_int35[23] = 1;
			}
			// [VQvtaClienteRut] is a long compared with <, = or >. Zero means unset, so a request
			// on value 0 is dropped silently with no error.
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTERUT") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV255Jsonvehiclequotewwds_13_vqvtaclienterut1) ) )
			{
				AddWhere(scmdbuf, "([VQvtaClienteRut] < @AV255Jsonvehiclequotewwds_13_vqvtaclienterut1)");
			}
			else
			{
				GXv_int35[24] = 1;
			}
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTERUT") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV255Jsonvehiclequotewwds_13_vqvtaclienterut1) ) )
			{
				AddWhere(scmdbuf, "([VQvtaClienteRut] = @AV255Jsonvehiclequotewwds_13_vqvtaclienterut1)");
			}
			else
			{
				GXv_int35[25] = 1;
			}
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTERUT") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV255Jsonvehiclequotewwds_13_vqvtaclienterut1) ) )
			{
				AddWhere(scmdbuf, "([VQvtaClienteRut] > @AV255Jsonvehiclequotewwds_13_vqvtaclienterut1)");
			}
			else
			{
				GXv_int35[26] = 1;
			}
			// [VQvtaClienteRazonSocial] uses the text pattern pair. Trailing spaces in the
			// argument are ignored only for the blank test; the parameter named in the SQL still
			// carries whatever value is bound to it.
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTERAZONSOCIAL") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV256Jsonvehiclequotewwds_14_vqvtaclienterazonsocial1))) ) )
			{
				AddWhere(scmdbuf, "([VQvtaClienteRazonSocial] like @lV256Jsonvehiclequotewwds_14_vqvtaclienterazonsocial1)");
			}
			else
			{
				GXv_int35[27] = 1;
			}
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTERAZONSOCIAL") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV256Jsonvehiclequotewwds_14_vqvtaclienterazonsocial1))) ) )
			{
				AddWhere(scmdbuf, "([VQvtaClienteRazonSocial] like '%' + @lV256Jsonvehiclequotewwds_14_vqvtaclienterazonsocial1)");
			}
			else
			{
				GXv_int35[28] = 1;
			}
			// [VQvtaHomologado] is a short compared with <, = or >. Because 0 means unset,
			// operator 1 with 0 cannot select rows equal to zero, and operator 2 with 0 cannot
			// select rows greater than zero. Both cases flag all three slots, 29 to 31.
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAHOMOLOGADO") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV257Jsonvehiclequotewwds_15_vqvtahomologado1) ) )
			{
				AddWhere(scmdbuf, "([VQvtaHomologado] < @AV257Jsonvehiclequotewwds_15_vqvtahomologado1)");
			}
			else
			{
				GXv_int35[29] = 1;
			}
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAHOMOLOGADO") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV257Jsonvehiclequotewwds_15_vqvtahomologado1) ) )
			{
				AddWhere(scmdbuf, "([VQvtaHomologado] = @AV257Jsonvehiclequotewwds_15_vqvtahomologado1)");
			}
			else
			{
				GXv_int35[30] = 1;
			}
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAHOMOLOGADO") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV257Jsonvehiclequotewwds_15_vqvtahomologado1) ) )
			{
				AddWhere(scmdbuf, "([VQvtaHomologado] > @AV257Jsonvehiclequotewwds_15_vqvtahomologado1)");
			}
			else
			{
				GXv_int35[31] = 1;
			}
			// Date selectors accept four operator codes: 0 for <, 1 for =, 2 for > and 3 for a
			// range. DateTime.MinValue means unset, so a default DateTime adds nothing.
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHAENTREGA") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV258Jsonvehiclequotewwds_16_vqvtafechaentrega1) ) )
			{
				AddWhere(scmdbuf, "([VQvtaFechaEntrega] < @AV258Jsonvehiclequotewwds_16_vqvtafechaentrega1)");
			}
			else
			{
				GXv_int35[32] = 1;
			}
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHAENTREGA") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV258Jsonvehiclequotewwds_16_vqvtafechaentrega1) ) )
			{
				AddWhere(scmdbuf, "([VQvtaFechaEntrega] = @AV258Jsonvehiclequotewwds_16_vqvtafechaentrega1)");
			}
			else
			{
				GXv_int35[33] = 1;
			}
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHAENTREGA") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV258Jsonvehiclequotewwds_16_vqvtafechaentrega1) ) )
			{
				AddWhere(scmdbuf, "([VQvtaFechaEntrega] > @AV258Jsonvehiclequotewwds_16_vqvtafechaentrega1)");
			}
			else
			{
				GXv_int35[34] = 1;
			}
			// Operator 3 splits into two independent blocks. This one adds the lower bound (>=)
			// from the first date argument.
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHAENTREGA") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV258Jsonvehiclequotewwds_16_vqvtafechaentrega1) ) )
			{
				AddWhere(scmdbuf, "([VQvtaFechaEntrega] >= @AV258Jsonvehiclequotewwds_16_vqvtafechaentrega1)");
			}
			else
			{
				GXv_int35[35] = 1;
			}
			// This block adds the upper bound (<=) from the separate _to argument, checked on its
			// own. For example, with operator 3, from set to a real date and _to left at MinValue,
			// only the >= condition is added: slot 35 stays 0 and slot 36 becomes 1, together with
			// slots 32 to 34.
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHAENTREGA") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV259Jsonvehiclequotewwds_17_vqvtafechaentrega_to1) ) )
			{
				AddWhere(scmdbuf, "([VQvtaFechaEntrega] <= @AV259Jsonvehiclequotewwds_17_vqvtafechaentrega_to1)");
			}
			else
			{
				GXv_int35[36] = 1;
			}
			// [VQvtaFechaDocumento] uses the same four-code date scheme. The range form reads
			// AV260 as the lower bound and AV261 as the upper bound.
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV260Jsonvehiclequotewwds_18_vqvtafechadocumento1) ) )
			{
				AddWhere(scmdbuf, "([VQvtaFechaDocumento] < @AV260Jsonvehiclequotewwds_18_vqvtafechadocumento1)");
			}
			else
			{
				GXv_int35[37] = 1;
			}
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV260Jsonvehiclequotewwds_18_vqvtafechadocumento1) ) )
			{
				AddWhere(scmdbuf, "([VQvtaFechaDocumento] = @AV260Jsonvehiclequotewwds_18_vqvtafechadocumento1)");
			}
			else
			{
				GXv_int35[38] = 1;
			}
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV260Jsonvehiclequotewwds_18_vqvtafechadocumento1) ) )
			{
				AddWhere(scmdbuf, "([VQvtaFechaDocumento] > @AV260Jsonvehiclequotewwds_18_vqvtafechadocumento1)");
			}
			else
			{
				GXv_int35[39] = 1;
			}
			// The range lower bound here tests the same argument as codes 0 to 2 but applies >=.
			// Operator 3 with both dates set adds two conditions, the most any single slot can
			// contribute.
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV260Jsonvehiclequotewwds_18_vqvtafechadocumento1) ) )
			{
				AddWhere(scmdbuf, "([VQvtaFechaDocumento] >= @AV260Jsonvehiclequotewwds_18_vqvtafechadocumento1)");
			}
			else
			{
				GXv_int35[40] = 1;
			}
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV261Jsonvehiclequotewwds_19_vqvtafechadocumento_to1) ) )
			{
				AddWhere(scmdbuf, "([VQvtaFechaDocumento] <= @AV261Jsonvehiclequotewwds_19_vqvtafechadocumento_to1)");
			}
			else
			{
				GXv_int35[41] = 1;
			}
			// [VQvtaClienteFechaNacimiento] uses the date scheme, with flags in slots 42 to 46.
			// Code 1 compares the stored value for exact equality with the bound date.
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV262Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1) ) )
			{
				AddWhere(scmdbuf, "([VQvtaClienteFechaNacimiento] < @AV262Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1)");
			}
			else
			{
				GXv_int35[42] = 1;
			}
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV262Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1) ) )
			{
				AddWhere(scmdbuf, "([VQvtaClienteFechaNacimiento] = @AV262Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1)");
			}
			else
			{
				GXv_int35[43] = 1;
			}
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV262Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1) ) )
			{
				AddWhere(scmdbuf, "([VQvtaClienteFechaNacimiento] > @AV262Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1)");
			}
			else
			{
				GXv_int35[44] = 1;
			}
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV262Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1) ) )
			{
				AddWhere(scmdbuf, "([VQvtaClienteFechaNacimiento] >= @AV262Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1)");
			}
			else
			{
				GXv_int35[45] = 1;
			}
			// The upper bound reads AV263, the _to argument, not the value used by codes 0 to 2.
			// Setting only the _to date with operator 3 gives an open-ended "on or before" range.
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV263Jsonvehiclequotewwds_21_vqvtaclientefechanacimiento_to1) ) )
			{
				AddWhere(scmdbuf, "([VQvtaClienteFechaNacimiento] <= @AV263Jsonvehiclequotewwds_21_vqvtaclientefechanacimiento_to1)");
			}
			else
			{
				GXv_int35[46] = 1;
			}
			// [VQvtaProcesoFechaEnvio] uses the date scheme, with flags in slots 47 to 51.
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV264Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1) ) )
			{
				AddWhere(scmdbuf, "([VQvtaProcesoFechaEnvio] < @AV264Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int35[47] = 1;
			}
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV264Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1) ) )
			{
				AddWhere(scmdbuf, "([VQvtaProcesoFechaEnvio] = @AV264Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int35[48] = 1;
			}
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV264Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1) ) )
			{
				AddWhere(scmdbuf, "([VQvtaProcesoFechaEnvio] > @AV264Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int35[49] = 1;
			}
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV264Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1) ) )
			{
				AddWhere(scmdbuf, "([VQvtaProcesoFechaEnvio] >= @AV264Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1)");
			}
			else
			{
				GXv_int35[50] = 1;
			}
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV265Jsonvehiclequotewwds_23_vqvtaprocesofechaenvio_to1) ) )
			{
				AddWhere(scmdbuf, "([VQvtaProcesoFechaEnvio] <= @AV265Jsonvehiclequotewwds_23_vqvtaprocesofechaenvio_to1)");
			}
			else
			{
				GXv_int35[51] = 1;
			}
			// [VQvtaCargaFecha] uses the date scheme, with flags in slots 52 to 56.
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAFECHA") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV266Jsonvehiclequotewwds_24_vqvtacargafecha1) ) )
			{
				AddWhere(scmdbuf, "([VQvtaCargaFecha] < @AV266Jsonvehiclequotewwds_24_vqvtacargafecha1)");
			}
			else
			{
				GXv_int35[52] = 1;
			}
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAFECHA") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV266Jsonvehiclequotewwds_24_vqvtacargafecha1) ) )
			{
				AddWhere(scmdbuf, "([VQvtaCargaFecha] = @AV266Jsonvehiclequotewwds_24_vqvtacargafecha1)");
			}
			else
			{
				GXv_int35[53] = 1;
			}
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAFECHA") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV266Jsonvehiclequotewwds_24_vqvtacargafecha1) ) )
			{
				AddWhere(scmdbuf, "([VQvtaCargaFecha] > @AV266Jsonvehiclequotewwds_24_vqvtacargafecha1)");
			}
			else
			{
				GXv_int35[54] = 1;
			}
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAFECHA") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV266Jsonvehiclequotewwds_24_vqvtacargafecha1) ) )
			{
				AddWhere(scmdbuf, "([VQvtaCargaFecha] >= @AV266Jsonvehiclequotewwds_24_vqvtacargafecha1)");
			}
			else
			{
				GXv_int35[55] = 1;
			}
			// Range end for [VQvtaCargaFecha]. If the from date is later than the _to date, both
			// conditions are still added and the statement can match no rows.
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAFECHA") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV267Jsonvehiclequotewwds_25_vqvtacargafecha_to1) ) )
			{
				AddWhere(scmdbuf, "([VQvtaCargaFecha] <= @AV267Jsonvehiclequotewwds_25_vqvtacargafecha_to1)");
			}
			else
			{
				GXv_int35[56] = 1;
			}
			// [VQvtaCargaHora] is treated as text, so it takes only the two like operators and not
			// the four date codes. Operator 2 or 3 adds nothing for this selector.
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAHORA") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV268Jsonvehiclequotewwds_26_vqvtacargahora1))) ) )
			{
				AddWhere(scmdbuf, "([VQvtaCargaHora] like @lV268Jsonvehiclequotewwds_26_vqvtacargahora1)");
			}
			else
			{
				GXv_int35[57] = 1;
			}
			// This is the last block of the first dynamic slot. Slot one is driven by a selector,
			// an operator and a value, with no enabled flag, so it always takes part.
			if ( ( StringUtil.StrCmp(AV243Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAHORA") == 0 ) && ( AV244Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV268Jsonvehiclequotewwds_26_vqvtacargahora1))) ) )
			{
				AddWhere(scmdbuf, "([VQvtaCargaHora] like '%' + @lV268Jsonvehiclequotewwds_26_vqvtacargahora1)");
			}
			else
			{
				GXv_int35[58] = 1;
			}
			// The second dynamic slot repeats the first slot's 59 blocks in slots 59 to 117, each
			// with AV269, the enabled flag, as a leading test. Because && short-circuits, a false
			// flag skips every block of this slot and sets all 59 flags to 1, whatever the
			// selector holds.
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV272Jsonvehiclequotewwds_30_tbcountry2))) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like @lV272Jsonvehiclequotewwds_30_tbcountry2)");
			}
			else
			{
				// Every slot-two flag has an index 59 higher than its slot-one counterpart. For
				// example, TBCOUNTRY with operator 0 uses slot 0 in the first slot and slot 59
				// here.
				GXv_int35[59] = 1;
			}
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV272Jsonvehiclequotewwds_30_tbcountry2))) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like '%' + @lV272Jsonvehiclequotewwds_30_tbcountry2)");
			}
			else
			{
				GXv_int35[60] = 1;
			}
			// CCSGRUPOID in the second slot again targets [VELRANEXGrupoID]. Its parameter names
			// carry the slot-two argument numbers, so the slots never share a parameter name.
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV273Jsonvehiclequotewwds_31_ccsgrupoid2))) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV273Jsonvehiclequotewwds_31_ccsgrupoid2)");
			}
			else
			{
				GXv_int35[61] = 1;
			}
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV273Jsonvehiclequotewwds_31_ccsgrupoid2))) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV273Jsonvehiclequotewwds_31_ccsgrupoid2)");
			}
			else
			{
				GXv_int35[62] = 1;
			}
			// Numeric blocks in this slot follow the same <, =, > scheme on the slot-two value. If
			// slot one and slot two both pick [VQvtaSucursalId], for example > 5 and < 20, both
			// conditions are handed to AddWhere.
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTASUCURSALID") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV274Jsonvehiclequotewwds_32_vqvtasucursalid2) ) )
			{
				AddWhere(scmdbuf, "([VQvtaSucursalId] < @AV274Jsonvehiclequotewwds_32_vqvtasucursalid2)");
			}
			else
			{
				GXv_int35[63] = 1;
			}
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTASUCURSALID") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV274Jsonvehiclequotewwds_32_vqvtasucursalid2) ) )
			{
				AddWhere(scmdbuf, "([VQvtaSucursalId] = @AV274Jsonvehiclequotewwds_32_vqvtasucursalid2)");
			}
			else
			{
				GXv_int35[64] = 1;
			}
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTASUCURSALID") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV274Jsonvehiclequotewwds_32_vqvtasucursalid2) ) )
			{
				AddWhere(scmdbuf, "([VQvtaSucursalId] > @AV274Jsonvehiclequotewwds_32_vqvtasucursalid2)");
			}
			else
			{
				GXv_int35[65] = 1;
			}
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTASUCURSAL") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV275Jsonvehiclequotewwds_33_vqvtasucursal2))) ) )
			{
				AddWhere(scmdbuf, "([VQvtaSucursal] like @lV275Jsonvehiclequotewwds_33_vqvtasucursal2)");
			}
			else
			{
				GXv_int35[66] = 1;
			}
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTASUCURSAL") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV275Jsonvehiclequotewwds_33_vqvtasucursal2))) ) )
			{
				AddWhere(scmdbuf, "([VQvtaSucursal] like '%' + @lV275Jsonvehiclequotewwds_33_vqvtasucursal2)");
			}
			else
			{
				GXv_int35[67] = 1;
			}
			// [VQRecordId] pattern blocks for the second slot. They need the enabled flag to be
			// true, a matching selector and a non-blank value.
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQRECORDID") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV276Jsonvehiclequotewwds_34_vqrecordid2))) ) )
			{
				AddWhere(scmdbuf, "([VQRecordId] like @lV276Jsonvehiclequotewwds_34_vqrecordid2)");
			}
			else
			{
				GXv_int35[68] = 1;
			}
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQRECORDID") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV276Jsonvehiclequotewwds_34_vqrecordid2))) ) )
			{
				AddWhere(scmdbuf, "([VQRecordId] like '%' + @lV276Jsonvehiclequotewwds_34_vqrecordid2)");
			}
			else
			{
				GXv_int35[69] = 1;
			}
			// [VQvtaEmpresaId] comparisons for the second slot, flagged in slots 70 to 72. A value
			// of zero skips all three.
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAEMPRESAID") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV277Jsonvehiclequotewwds_35_vqvtaempresaid2) ) )
			{
				AddWhere(scmdbuf, "([VQvtaEmpresaId] < @AV277Jsonvehiclequotewwds_35_vqvtaempresaid2)");
			}
			else
			{
				GXv_int35[70] = 1;
			}
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAEMPRESAID") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV277Jsonvehiclequotewwds_35_vqvtaempresaid2) ) )
			{
				AddWhere(scmdbuf, "([VQvtaEmpresaId] = @AV277Jsonvehiclequotewwds_35_vqvtaempresaid2)");
			}
			else
			{
				GXv_int35[71] = 1;
			}
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAEMPRESAID") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV277Jsonvehiclequotewwds_35_vqvtaempresaid2) ) )
			{
				AddWhere(scmdbuf, "([VQvtaEmpresaId] > @AV277Jsonvehiclequotewwds_35_vqvtaempresaid2)");
			}
			else
			{
				GXv_int35[72] = 1;
			}
			// [VQvtaVendedorId] comparisons for the second slot, flagged in slots 73 to 75.
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAVENDEDORID") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV278Jsonvehiclequotewwds_36_vqvtavendedorid2) ) )
			{
				AddWhere(scmdbuf, "([VQvtaVendedorId] < @AV278Jsonvehiclequotewwds_36_vqvtavendedorid2)");
			}
			else
			{
				GXv_int35[73] = 1;
			}
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAVENDEDORID") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV278Jsonvehiclequotewwds_36_vqvtavendedorid2) ) )
			{
				AddWhere(scmdbuf, "([VQvtaVendedorId] = @AV278Jsonvehiclequotewwds_36_vqvtavendedorid2)");
			}
			else
			{
				GXv_int35[74] = 1;
			}
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAVENDEDORID") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV278Jsonvehiclequotewwds_36_vqvtavendedorid2) ) )
			{
				AddWhere(scmdbuf, "([VQvtaVendedorId] > @AV278Jsonvehiclequotewwds_36_vqvtavendedorid2)");
			}
			else
			{
				GXv_int35[75] = 1;
			}
			// [VQvtaMarcaId] comparisons for the second slot, flagged in slots 76 to 78.
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAMARCAID") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV279Jsonvehiclequotewwds_37_vqvtamarcaid2) ) )
			{
				AddWhere(scmdbuf, "([VQvtaMarcaId] < @AV279Jsonvehiclequotewwds_37_vqvtamarcaid2)");
			}
			else
			{
				GXv_int35[76] = 1;
			}
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAMARCAID") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV279Jsonvehiclequotewwds_37_vqvtamarcaid2) ) )
			{
				AddWhere(scmdbuf, "([VQvtaMarcaId] = @AV279Jsonvehiclequotewwds_37_vqvtamarcaid2)");
			}
			else
			{
				GXv_int35[77] = 1;
			}
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAMARCAID") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV279Jsonvehiclequotewwds_37_vqvtamarcaid2) ) )
			{
				AddWhere(scmdbuf, "([VQvtaMarcaId] > @AV279Jsonvehiclequotewwds_37_vqvtamarcaid2)");
			}
			else
			{
				GXv_int35[78] = 1;
			}
			// [VQvtaVin] text blocks for the second slot. Operator 1 adds the leading % as in slot
			// one.
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAVIN") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV280Jsonvehiclequotewwds_38_vqvtavin2))) ) )
			{
				AddWhere(scmdbuf, "([VQvtaVin] like @lV280Jsonvehiclequotewwds_38_vqvtavin2)");
			}
			else
			{
				GXv_int35[79] = 1;
			}
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAVIN") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV280Jsonvehiclequotewwds_38_vqvtavin2))) ) )
			{
				AddWhere(scmdbuf, "([VQvtaVin] like '%' + @lV280Jsonvehiclequotewwds_38_vqvtavin2)");
			}
			else
			{
				GXv_int35[80] = 1;
			}
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACODIGOUNIDAD") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV281Jsonvehiclequotewwds_39_vqvtacodigounidad2))) ) )
			{
				AddWhere(scmdbuf, "([VQvtaCodigoUnidad] like @lV281Jsonvehiclequotewwds_39_vqvtacodigounidad2)");
			}
			else
			{
				GXv_int35[81] = 1;
			}
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACODIGOUNIDAD") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV281Jsonvehiclequotewwds_39_vqvtacodigounidad2))) ) )
			{
				AddWhere(scmdbuf, "([VQvtaCodigoUnidad] like '%' + @lV281Jsonvehiclequotewwds_39_vqvtacodigounidad2)");
			}
			else
			{
				GXv_int35[82] = 1;
			}
			// [VQvtaClienteRut] comparisons for the second slot. Zero is again "unset", flagging
			// slots 83 to 85.
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTERUT") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV282Jsonvehiclequotewwds_40_vqvtaclienterut2) ) )
			{
				AddWhere(scmdbuf, "([VQvtaClienteRut] < @AV282Jsonvehiclequotewwds_40_vqvtaclienterut2)");
			}
			else
			{
				GXv_int35[83] = 1;
			}
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTERUT") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV282Jsonvehiclequotewwds_40_vqvtaclienterut2) ) )
			{
				AddWhere(scmdbuf, "([VQvtaClienteRut] = @AV282Jsonvehiclequotewwds_40_vqvtaclienterut2)");
			}
			else
			{
				GXv_int35[84] = 1;
			}
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTERUT") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV282Jsonvehiclequotewwds_40_vqvtaclienterut2) ) )
			{
				AddWhere(scmdbuf, "([VQvtaClienteRut] > @AV282Jsonvehiclequotewwds_40_vqvtaclienterut2)");
			}
			else
			{
				GXv_int35[85] = 1;
			}
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTERAZONSOCIAL") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV283Jsonvehiclequotewwds_41_vqvtaclienterazonsocial2))) ) )
			{
				AddWhere(scmdbuf, "([VQvtaClienteRazonSocial] like @lV283Jsonvehiclequotewwds_41_vqvtaclienterazonsocial2)");
			}
			else
			{
				GXv_int35[86] = 1;
			}
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTERAZONSOCIAL") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV283Jsonvehiclequotewwds_41_vqvtaclienterazonsocial2))) ) )
			{
				AddWhere(scmdbuf, "([VQvtaClienteRazonSocial] like '%' + @lV283Jsonvehiclequotewwds_41_vqvtaclienterazonsocial2)");
			}
			else
			{
				GXv_int35[87] = 1;
			}
			// [VQvtaHomologado] comparisons for the second slot, flagged in slots 88 to 90. Zero
			// cannot be used as a comparison value.
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAHOMOLOGADO") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV284Jsonvehiclequotewwds_42_vqvtahomologado2) ) )
			{
				AddWhere(scmdbuf, "([VQvtaHomologado] < @AV284Jsonvehiclequotewwds_42_vqvtahomologado2)");
			}
			else
			{
				GXv_int35[88] = 1;
			}
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAHOMOLOGADO") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV284Jsonvehiclequotewwds_42_vqvtahomologado2) ) )
			{
				AddWhere(scmdbuf, "([VQvtaHomologado] = @AV284Jsonvehiclequotewwds_42_vqvtahomologado2)");
			}
			else
			{
				GXv_int35[89] = 1;
			}
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAHOMOLOGADO") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV284Jsonvehiclequotewwds_42_vqvtahomologado2) ) )
			{
				AddWhere(scmdbuf, "([VQvtaHomologado] > @AV284Jsonvehiclequotewwds_42_vqvtahomologado2)");
			}
			else
			{
				GXv_int35[90] = 1;
			}
			// Date blocks for the second slot begin here and keep the four-code scheme. Code 3
			// pairs AV285 as the lower bound with AV286 as the upper bound.
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHAENTREGA") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV285Jsonvehiclequotewwds_43_vqvtafechaentrega2) ) )
			{
				AddWhere(scmdbuf, "([VQvtaFechaEntrega] < @AV285Jsonvehiclequotewwds_43_vqvtafechaentrega2)");
			}
			else
			{
				GXv_int35[91] = 1;
			}
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHAENTREGA") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV285Jsonvehiclequotewwds_43_vqvtafechaentrega2) ) )
			{
				AddWhere(scmdbuf, "([VQvtaFechaEntrega] = @AV285Jsonvehiclequotewwds_43_vqvtafechaentrega2)");
			}
			else
			{
				GXv_int35[92] = 1;
			}
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHAENTREGA") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV285Jsonvehiclequotewwds_43_vqvtafechaentrega2) ) )
			{
				AddWhere(scmdbuf, "([VQvtaFechaEntrega] > @AV285Jsonvehiclequotewwds_43_vqvtafechaentrega2)");
			}
			else
			{
				GXv_int35[93] = 1;
			}
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHAENTREGA") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV285Jsonvehiclequotewwds_43_vqvtafechaentrega2) ) )
			{
				AddWhere(scmdbuf, "([VQvtaFechaEntrega] >= @AV285Jsonvehiclequotewwds_43_vqvtafechaentrega2)");
			}
			else
			{
				GXv_int35[94] = 1;
			}
			// Upper bound of the slot-two delivery-date range. Because it is tested independently,
			// setting only this _to date still adds one condition.
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHAENTREGA") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV286Jsonvehiclequotewwds_44_vqvtafechaentrega_to2) ) )
			{
				AddWhere(scmdbuf, "([VQvtaFechaEntrega] <= @AV286Jsonvehiclequotewwds_44_vqvtafechaentrega_to2)");
			}
			else
			{
				GXv_int35[95] = 1;
			}
			// [VQvtaFechaDocumento] for the second slot, flagged in slots 96 to 100.
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV287Jsonvehiclequotewwds_45_vqvtafechadocumento2) ) )
			{
				AddWhere(scmdbuf, "([VQvtaFechaDocumento] < @AV287Jsonvehiclequotewwds_45_vqvtafechadocumento2)");
			}
			else
			{
				GXv_int35[96] = 1;
			}
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV287Jsonvehiclequotewwds_45_vqvtafechadocumento2) ) )
			{
				AddWhere(scmdbuf, "([VQvtaFechaDocumento] = @AV287Jsonvehiclequotewwds_45_vqvtafechadocumento2)");
			}
			else
			{
				GXv_int35[97] = 1;
			}
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV287Jsonvehiclequotewwds_45_vqvtafechadocumento2) ) )
			{
				AddWhere(scmdbuf, "([VQvtaFechaDocumento] > @AV287Jsonvehiclequotewwds_45_vqvtafechadocumento2)");
			}
			else
			{
				GXv_int35[98] = 1;
			}
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV287Jsonvehiclequotewwds_45_vqvtafechadocumento2) ) )
			{
				AddWhere(scmdbuf, "([VQvtaFechaDocumento] >= @AV287Jsonvehiclequotewwds_45_vqvtafechadocumento2)");
			}
			else
			{
				GXv_int35[99] = 1;
			}
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV288Jsonvehiclequotewwds_46_vqvtafechadocumento_to2) ) )
			{
				AddWhere(scmdbuf, "([VQvtaFechaDocumento] <= @AV288Jsonvehiclequotewwds_46_vqvtafechadocumento_to2)");
			}
			else
			{
				GXv_int35[100] = 1;
			}
			// [VQvtaClienteFechaNacimiento] for the second slot, flagged in slots 101 to 105.
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV289Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2) ) )
			{
				AddWhere(scmdbuf, "([VQvtaClienteFechaNacimiento] < @AV289Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2)");
			}
			else
			{
				GXv_int35[101] = 1;
			}
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV289Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2) ) )
			{
				AddWhere(scmdbuf, "([VQvtaClienteFechaNacimiento] = @AV289Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2)");
			}
			else
			{
				GXv_int35[102] = 1;
			}
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV289Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2) ) )
			{
				AddWhere(scmdbuf, "([VQvtaClienteFechaNacimiento] > @AV289Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2)");
			}
			else
			{
				GXv_int35[103] = 1;
			}
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV289Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2) ) )
			{
				AddWhere(scmdbuf, "([VQvtaClienteFechaNacimiento] >= @AV289Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2)");
			}
			else
			{
				GXv_int35[104] = 1;
			}
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV290Jsonvehiclequotewwds_48_vqvtaclientefechanacimiento_to2) ) )
			{
				AddWhere(scmdbuf, "([VQvtaClienteFechaNacimiento] <= @AV290Jsonvehiclequotewwds_48_vqvtaclientefechanacimiento_to2)");
			}
			else
			{
				GXv_int35[105] = 1;
			}
			// [VQvtaProcesoFechaEnvio] for the second slot, flagged in slots 106 to 110.
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV291Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2) ) )
			{
				AddWhere(scmdbuf, "([VQvtaProcesoFechaEnvio] < @AV291Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int35[106] = 1;
			}
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV291Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2) ) )
			{
				AddWhere(scmdbuf, "([VQvtaProcesoFechaEnvio] = @AV291Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int35[107] = 1;
			}
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV291Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2) ) )
			{
				AddWhere(scmdbuf, "([VQvtaProcesoFechaEnvio] > @AV291Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int35[108] = 1;
			}
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV291Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2) ) )
			{
				AddWhere(scmdbuf, "([VQvtaProcesoFechaEnvio] >= @AV291Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2)");
			}
			else
			{
				GXv_int35[109] = 1;
			}
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV292Jsonvehiclequotewwds_50_vqvtaprocesofechaenvio_to2) ) )
			{
				AddWhere(scmdbuf, "([VQvtaProcesoFechaEnvio] <= @AV292Jsonvehiclequotewwds_50_vqvtaprocesofechaenvio_to2)");
			}
			else
			{
				GXv_int35[110] = 1;
			}
			// [VQvtaCargaFecha] for the second slot, flagged in slots 111 to 115.
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAFECHA") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV293Jsonvehiclequotewwds_51_vqvtacargafecha2) ) )
			{
				AddWhere(scmdbuf, "([VQvtaCargaFecha] < @AV293Jsonvehiclequotewwds_51_vqvtacargafecha2)");
			}
			else
			{
				GXv_int35[111] = 1;
			}
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAFECHA") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV293Jsonvehiclequotewwds_51_vqvtacargafecha2) ) )
			{
				AddWhere(scmdbuf, "([VQvtaCargaFecha] = @AV293Jsonvehiclequotewwds_51_vqvtacargafecha2)");
			}
			else
			{
				GXv_int35[112] = 1;
			}
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAFECHA") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV293Jsonvehiclequotewwds_51_vqvtacargafecha2) ) )
			{
				AddWhere(scmdbuf, "([VQvtaCargaFecha] > @AV293Jsonvehiclequotewwds_51_vqvtacargafecha2)");
			}
			else
			{
				GXv_int35[113] = 1;
			}
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAFECHA") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV293Jsonvehiclequotewwds_51_vqvtacargafecha2) ) )
			{
				AddWhere(scmdbuf, "([VQvtaCargaFecha] >= @AV293Jsonvehiclequotewwds_51_vqvtacargafecha2)");
			}
			else
			{
				GXv_int35[114] = 1;
			}
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAFECHA") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV294Jsonvehiclequotewwds_52_vqvtacargafecha_to2) ) )
			{
				AddWhere(scmdbuf, "([VQvtaCargaFecha] <= @AV294Jsonvehiclequotewwds_52_vqvtacargafecha_to2)");
			}
			else
			{
				GXv_int35[115] = 1;
			}
			// [VQvtaCargaHora] closes the second slot with the text pair, flagged in slots 116 and
			// 117.
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAHORA") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV295Jsonvehiclequotewwds_53_vqvtacargahora2))) ) )
			{
				AddWhere(scmdbuf, "([VQvtaCargaHora] like @lV295Jsonvehiclequotewwds_53_vqvtacargahora2)");
			}
			else
			{
				GXv_int35[116] = 1;
			}
			if ( AV269Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV270Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAHORA") == 0 ) && ( AV271Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV295Jsonvehiclequotewwds_53_vqvtacargahora2))) ) )
			{
				AddWhere(scmdbuf, "([VQvtaCargaHora] like '%' + @lV295Jsonvehiclequotewwds_53_vqvtacargahora2)");
			}
			else
			{
				GXv_int35[117] = 1;
			}
			// The third dynamic slot mirrors the second in slots 118 to 176 and is gated by AV296,
			// its own enabled flag. Slot two and slot three are gated separately, so slot three
			// can apply while slot two is off.
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV299Jsonvehiclequotewwds_57_tbcountry3))) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like @lV299Jsonvehiclequotewwds_57_tbcountry3)");
			}
			else
			{
				// Slot-three flags are 118 higher than the matching slot-one flags. For example,
				// TBCOUNTRY with operator 1 uses slot 1 in the first slot, 60 in the second and
				// 119 here.
				GXv_int35[118] = 1;
			}
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV299Jsonvehiclequotewwds_57_tbcountry3))) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like '%' + @lV299Jsonvehiclequotewwds_57_tbcountry3)");
			}
			else
			{
				GXv_int35[119] = 1;
			}
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV300Jsonvehiclequotewwds_58_ccsgrupoid3))) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV300Jsonvehiclequotewwds_58_ccsgrupoid3)");
			}
			else
			{
				GXv_int35[120] = 1;
			}
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV300Jsonvehiclequotewwds_58_ccsgrupoid3))) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV300Jsonvehiclequotewwds_58_ccsgrupoid3)");
			}
			else
			{
				GXv_int35[121] = 1;
			}
			// Numeric [VQvtaSucursalId] comparisons for the third slot. Three slots choosing the
			// same column with code 1 and different nonzero values yield three equality conditions
			// on one column.
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTASUCURSALID") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV301Jsonvehiclequotewwds_59_vqvtasucursalid3) ) )
			{
				AddWhere(scmdbuf, "([VQvtaSucursalId] < @AV301Jsonvehiclequotewwds_59_vqvtasucursalid3)");
			}
			else
			{
				GXv_int35[122] = 1;
			}
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTASUCURSALID") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV301Jsonvehiclequotewwds_59_vqvtasucursalid3) ) )
			{
				AddWhere(scmdbuf, "([VQvtaSucursalId] = @AV301Jsonvehiclequotewwds_59_vqvtasucursalid3)");
			}
			else
			{
				GXv_int35[123] = 1;
			}
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTASUCURSALID") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV301Jsonvehiclequotewwds_59_vqvtasucursalid3) ) )
			{
				AddWhere(scmdbuf, "([VQvtaSucursalId] > @AV301Jsonvehiclequotewwds_59_vqvtasucursalid3)");
			}
			else
			{
				GXv_int35[124] = 1;
			}
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTASUCURSAL") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV302Jsonvehiclequotewwds_60_vqvtasucursal3))) ) )
			{
				AddWhere(scmdbuf, "([VQvtaSucursal] like @lV302Jsonvehiclequotewwds_60_vqvtasucursal3)");
			}
			else
			{
				GXv_int35[125] = 1;
			}
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTASUCURSAL") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV302Jsonvehiclequotewwds_60_vqvtasucursal3))) ) )
			{
				AddWhere(scmdbuf, "([VQvtaSucursal] like '%' + @lV302Jsonvehiclequotewwds_60_vqvtasucursal3)");
			}
			else
			{
				GXv_int35[126] = 1;
			}
			// [VQRecordId] pattern blocks for the third slot, flagged in slots 127 and 128.
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQRECORDID") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV303Jsonvehiclequotewwds_61_vqrecordid3))) ) )
			{
				AddWhere(scmdbuf, "([VQRecordId] like @lV303Jsonvehiclequotewwds_61_vqrecordid3)");
			}
			else
			{
				GXv_int35[127] = 1;
			}
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQRECORDID") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV303Jsonvehiclequotewwds_61_vqrecordid3))) ) )
			{
				AddWhere(scmdbuf, "([VQRecordId] like '%' + @lV303Jsonvehiclequotewwds_61_vqrecordid3)");
			}
			else
			{
				GXv_int35[128] = 1;
			}
			// [VQvtaEmpresaId] comparisons for the third slot, flagged in slots 129 to 131.
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAEMPRESAID") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV304Jsonvehiclequotewwds_62_vqvtaempresaid3) ) )
			{
				AddWhere(scmdbuf, "([VQvtaEmpresaId] < @AV304Jsonvehiclequotewwds_62_vqvtaempresaid3)");
			}
			else
			{
				GXv_int35[129] = 1;
			}
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAEMPRESAID") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV304Jsonvehiclequotewwds_62_vqvtaempresaid3) ) )
			{
				AddWhere(scmdbuf, "([VQvtaEmpresaId] = @AV304Jsonvehiclequotewwds_62_vqvtaempresaid3)");
			}
			else
			{
				GXv_int35[130] = 1;
			}
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAEMPRESAID") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV304Jsonvehiclequotewwds_62_vqvtaempresaid3) ) )
			{
				AddWhere(scmdbuf, "([VQvtaEmpresaId] > @AV304Jsonvehiclequotewwds_62_vqvtaempresaid3)");
			}
			else
			{
				GXv_int35[131] = 1;
			}
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAVENDEDORID") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV305Jsonvehiclequotewwds_63_vqvtavendedorid3) ) )
			{
				AddWhere(scmdbuf, "([VQvtaVendedorId] < @AV305Jsonvehiclequotewwds_63_vqvtavendedorid3)");
			}
			else
			{
				GXv_int35[132] = 1;
			}
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAVENDEDORID") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV305Jsonvehiclequotewwds_63_vqvtavendedorid3) ) )
			{
				AddWhere(scmdbuf, "([VQvtaVendedorId] = @AV305Jsonvehiclequotewwds_63_vqvtavendedorid3)");
			}
			else
			{
				GXv_int35[133] = 1;
			}
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAVENDEDORID") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV305Jsonvehiclequotewwds_63_vqvtavendedorid3) ) )
			{
				AddWhere(scmdbuf, "([VQvtaVendedorId] > @AV305Jsonvehiclequotewwds_63_vqvtavendedorid3)");
			}
			else
			{
				GXv_int35[134] = 1;
			}
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAMARCAID") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV306Jsonvehiclequotewwds_64_vqvtamarcaid3) ) )
			{
				AddWhere(scmdbuf, "([VQvtaMarcaId] < @AV306Jsonvehiclequotewwds_64_vqvtamarcaid3)");
			}
			else
			{
				GXv_int35[135] = 1;
			}
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAMARCAID") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV306Jsonvehiclequotewwds_64_vqvtamarcaid3) ) )
			{
				AddWhere(scmdbuf, "([VQvtaMarcaId] = @AV306Jsonvehiclequotewwds_64_vqvtamarcaid3)");
			}
			else
			{
				GXv_int35[136] = 1;
			}
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAMARCAID") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV306Jsonvehiclequotewwds_64_vqvtamarcaid3) ) )
			{
				AddWhere(scmdbuf, "([VQvtaMarcaId] > @AV306Jsonvehiclequotewwds_64_vqvtamarcaid3)");
			}
			else
			{
				GXv_int35[137] = 1;
			}
			// [VQvtaVin] text blocks for the third slot, flagged in slots 138 and 139.
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAVIN") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV307Jsonvehiclequotewwds_65_vqvtavin3))) ) )
			{
				AddWhere(scmdbuf, "([VQvtaVin] like @lV307Jsonvehiclequotewwds_65_vqvtavin3)");
			}
			else
			{
				GXv_int35[138] = 1;
			}
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAVIN") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV307Jsonvehiclequotewwds_65_vqvtavin3))) ) )
			{
				AddWhere(scmdbuf, "([VQvtaVin] like '%' + @lV307Jsonvehiclequotewwds_65_vqvtavin3)");
			}
			else
			{
				GXv_int35[139] = 1;
			}
			// [VQvtaCodigoUnidad] text blocks for the third slot, flagged in slots 140 and 141.
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACODIGOUNIDAD") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV308Jsonvehiclequotewwds_66_vqvtacodigounidad3))) ) )
			{
				AddWhere(scmdbuf, "([VQvtaCodigoUnidad] like @lV308Jsonvehiclequotewwds_66_vqvtacodigounidad3)");
			}
			else
			{
				GXv_int35[140] = 1;
			}
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACODIGOUNIDAD") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV308Jsonvehiclequotewwds_66_vqvtacodigounidad3))) ) )
			{
				AddWhere(scmdbuf, "([VQvtaCodigoUnidad] like '%' + @lV308Jsonvehiclequotewwds_66_vqvtacodigounidad3)");
			}
			else
			{
				GXv_int35[141] = 1;
			}
			// [VQvtaClienteRut] comparisons for the third slot, flagged in slots 142 to 144.
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTERUT") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV309Jsonvehiclequotewwds_67_vqvtaclienterut3) ) )
			{
				AddWhere(scmdbuf, "([VQvtaClienteRut] < @AV309Jsonvehiclequotewwds_67_vqvtaclienterut3)");
			}
			else
			{
				GXv_int35[142] = 1;
			}
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTERUT") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV309Jsonvehiclequotewwds_67_vqvtaclienterut3) ) )
			{
				AddWhere(scmdbuf, "([VQvtaClienteRut] = @AV309Jsonvehiclequotewwds_67_vqvtaclienterut3)");
			}
			else
			{
				GXv_int35[143] = 1;
			}
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTERUT") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV309Jsonvehiclequotewwds_67_vqvtaclienterut3) ) )
			{
				AddWhere(scmdbuf, "([VQvtaClienteRut] > @AV309Jsonvehiclequotewwds_67_vqvtaclienterut3)");
			}
			else
			{
				GXv_int35[144] = 1;
			}
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTERAZONSOCIAL") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV310Jsonvehiclequotewwds_68_vqvtaclienterazonsocial3))) ) )
			{
				AddWhere(scmdbuf, "([VQvtaClienteRazonSocial] like @lV310Jsonvehiclequotewwds_68_vqvtaclienterazonsocial3)");
			}
			else
			{
				GXv_int35[145] = 1;
			}
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTERAZONSOCIAL") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV310Jsonvehiclequotewwds_68_vqvtaclienterazonsocial3))) ) )
			{
				AddWhere(scmdbuf, "([VQvtaClienteRazonSocial] like '%' + @lV310Jsonvehiclequotewwds_68_vqvtaclienterazonsocial3)");
			}
			else
			{
				GXv_int35[146] = 1;
			}
			// [VQvtaHomologado] comparisons for the third slot, flagged in slots 147 to 149.
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAHOMOLOGADO") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV311Jsonvehiclequotewwds_69_vqvtahomologado3) ) )
			{
				AddWhere(scmdbuf, "([VQvtaHomologado] < @AV311Jsonvehiclequotewwds_69_vqvtahomologado3)");
			}
			else
			{
				GXv_int35[147] = 1;
			}
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAHOMOLOGADO") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV311Jsonvehiclequotewwds_69_vqvtahomologado3) ) )
			{
				AddWhere(scmdbuf, "([VQvtaHomologado] = @AV311Jsonvehiclequotewwds_69_vqvtahomologado3)");
			}
			else
			{
				GXv_int35[148] = 1;
			}
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAHOMOLOGADO") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV311Jsonvehiclequotewwds_69_vqvtahomologado3) ) )
			{
				AddWhere(scmdbuf, "([VQvtaHomologado] > @AV311Jsonvehiclequotewwds_69_vqvtahomologado3)");
			}
			else
			{
				GXv_int35[149] = 1;
			}
			// Third-slot date blocks start here with [VQvtaFechaEntrega], flagged in slots 150 to
			// 154.
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHAENTREGA") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV312Jsonvehiclequotewwds_70_vqvtafechaentrega3) ) )
			{
				AddWhere(scmdbuf, "([VQvtaFechaEntrega] < @AV312Jsonvehiclequotewwds_70_vqvtafechaentrega3)");
			}
			else
			{
				GXv_int35[150] = 1;
			}
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHAENTREGA") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV312Jsonvehiclequotewwds_70_vqvtafechaentrega3) ) )
			{
				AddWhere(scmdbuf, "([VQvtaFechaEntrega] = @AV312Jsonvehiclequotewwds_70_vqvtafechaentrega3)");
			}
			else
			{
				GXv_int35[151] = 1;
			}
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHAENTREGA") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV312Jsonvehiclequotewwds_70_vqvtafechaentrega3) ) )
			{
				AddWhere(scmdbuf, "([VQvtaFechaEntrega] > @AV312Jsonvehiclequotewwds_70_vqvtafechaentrega3)");
			}
			else
			{
				GXv_int35[152] = 1;
			}
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHAENTREGA") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV312Jsonvehiclequotewwds_70_vqvtafechaentrega3) ) )
			{
				AddWhere(scmdbuf, "([VQvtaFechaEntrega] >= @AV312Jsonvehiclequotewwds_70_vqvtafechaentrega3)");
			}
			else
			{
				GXv_int35[153] = 1;
			}
			// Upper bound for the third slot's delivery-date range, which reads AV313.
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHAENTREGA") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV313Jsonvehiclequotewwds_71_vqvtafechaentrega_to3) ) )
			{
				AddWhere(scmdbuf, "([VQvtaFechaEntrega] <= @AV313Jsonvehiclequotewwds_71_vqvtafechaentrega_to3)");
			}
			else
			{
				GXv_int35[154] = 1;
			}
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV314Jsonvehiclequotewwds_72_vqvtafechadocumento3) ) )
			{
				AddWhere(scmdbuf, "([VQvtaFechaDocumento] < @AV314Jsonvehiclequotewwds_72_vqvtafechadocumento3)");
			}
			else
			{
				GXv_int35[155] = 1;
			}
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV314Jsonvehiclequotewwds_72_vqvtafechadocumento3) ) )
			{
				AddWhere(scmdbuf, "([VQvtaFechaDocumento] = @AV314Jsonvehiclequotewwds_72_vqvtafechadocumento3)");
			}
			else
			{
				GXv_int35[156] = 1;
			}
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV314Jsonvehiclequotewwds_72_vqvtafechadocumento3) ) )
			{
				AddWhere(scmdbuf, "([VQvtaFechaDocumento] > @AV314Jsonvehiclequotewwds_72_vqvtafechadocumento3)");
			}
			else
			{
				GXv_int35[157] = 1;
			}
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV314Jsonvehiclequotewwds_72_vqvtafechadocumento3) ) )
			{
				AddWhere(scmdbuf, "([VQvtaFechaDocumento] >= @AV314Jsonvehiclequotewwds_72_vqvtafechadocumento3)");
			}
			else
			{
				GXv_int35[158] = 1;
			}
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV315Jsonvehiclequotewwds_73_vqvtafechadocumento_to3) ) )
			{
				AddWhere(scmdbuf, "([VQvtaFechaDocumento] <= @AV315Jsonvehiclequotewwds_73_vqvtafechadocumento_to3)");
			}
			else
			{
				GXv_int35[159] = 1;
			}
			// [VQvtaClienteFechaNacimiento] for the third slot, flagged in slots 160 to 164.
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV316Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3) ) )
			{
				AddWhere(scmdbuf, "([VQvtaClienteFechaNacimiento] < @AV316Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3)");
			}
			else
			{
				GXv_int35[160] = 1;
			}
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV316Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3) ) )
			{
				AddWhere(scmdbuf, "([VQvtaClienteFechaNacimiento] = @AV316Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3)");
			}
			else
			{
				GXv_int35[161] = 1;
			}
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV316Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3) ) )
			{
				AddWhere(scmdbuf, "([VQvtaClienteFechaNacimiento] > @AV316Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3)");
			}
			else
			{
				GXv_int35[162] = 1;
			}
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV316Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3) ) )
			{
				AddWhere(scmdbuf, "([VQvtaClienteFechaNacimiento] >= @AV316Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3)");
			}
			else
			{
				GXv_int35[163] = 1;
			}
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV317Jsonvehiclequotewwds_75_vqvtaclientefechanacimiento_to3) ) )
			{
				AddWhere(scmdbuf, "([VQvtaClienteFechaNacimiento] <= @AV317Jsonvehiclequotewwds_75_vqvtaclientefechanacimiento_to3)");
			}
			else
			{
				GXv_int35[164] = 1;
			}
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV318Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3) ) )
			{
				AddWhere(scmdbuf, "([VQvtaProcesoFechaEnvio] < @AV318Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int35[165] = 1;
			}
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV318Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3) ) )
			{
				AddWhere(scmdbuf, "([VQvtaProcesoFechaEnvio] = @AV318Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int35[166] = 1;
			}
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV318Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3) ) )
			{
				AddWhere(scmdbuf, "([VQvtaProcesoFechaEnvio] > @AV318Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int35[167] = 1;
			}
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV318Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3) ) )
			{
				AddWhere(scmdbuf, "([VQvtaProcesoFechaEnvio] >= @AV318Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3)");
			}
			else
			{
				GXv_int35[168] = 1;
			}
			// Upper bound for the third slot's [VQvtaProcesoFechaEnvio] range, which reads AV319.
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV319Jsonvehiclequotewwds_77_vqvtaprocesofechaenvio_to3) ) )
			{
				AddWhere(scmdbuf, "([VQvtaProcesoFechaEnvio] <= @AV319Jsonvehiclequotewwds_77_vqvtaprocesofechaenvio_to3)");
			}
			else
			{
				GXv_int35[169] = 1;
			}
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAFECHA") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV320Jsonvehiclequotewwds_78_vqvtacargafecha3) ) )
			{
				AddWhere(scmdbuf, "([VQvtaCargaFecha] < @AV320Jsonvehiclequotewwds_78_vqvtacargafecha3)");
			}
			else
			{
				GXv_int35[170] = 1;
			}
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAFECHA") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV320Jsonvehiclequotewwds_78_vqvtacargafecha3) ) )
			{
				AddWhere(scmdbuf, "([VQvtaCargaFecha] = @AV320Jsonvehiclequotewwds_78_vqvtacargafecha3)");
			}
			else
			{
				GXv_int35[171] = 1;
			}
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAFECHA") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV320Jsonvehiclequotewwds_78_vqvtacargafecha3) ) )
			{
				AddWhere(scmdbuf, "([VQvtaCargaFecha] > @AV320Jsonvehiclequotewwds_78_vqvtacargafecha3)");
			}
			else
			{
				GXv_int35[172] = 1;
			}
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAFECHA") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV320Jsonvehiclequotewwds_78_vqvtacargafecha3) ) )
			{
				AddWhere(scmdbuf, "([VQvtaCargaFecha] >= @AV320Jsonvehiclequotewwds_78_vqvtacargafecha3)");
			}
			else
			{
				GXv_int35[173] = 1;
			}
			// Upper bound for the third slot's [VQvtaCargaFecha] range, which reads AV321.
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAFECHA") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV321Jsonvehiclequotewwds_79_vqvtacargafecha_to3) ) )
			{
				AddWhere(scmdbuf, "([VQvtaCargaFecha] <= @AV321Jsonvehiclequotewwds_79_vqvtacargafecha_to3)");
			}
			else
			{
				GXv_int35[174] = 1;
			}
			// [VQvtaCargaHora] ends the dynamic slots. The blocks after this use no selector or
			// operator; each applies whenever its own argument is set.
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAHORA") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV322Jsonvehiclequotewwds_80_vqvtacargahora3))) ) )
			{
				AddWhere(scmdbuf, "([VQvtaCargaHora] like @lV322Jsonvehiclequotewwds_80_vqvtacargahora3)");
			}
			else
			{
				GXv_int35[175] = 1;
			}
			if ( AV296Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV297Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAHORA") == 0 ) && ( AV298Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV322Jsonvehiclequotewwds_80_vqvtacargahora3))) ) )
			{
				AddWhere(scmdbuf, "([VQvtaCargaHora] like '%' + @lV322Jsonvehiclequotewwds_80_vqvtacargahora3)");
			}
			else
			{
				GXv_int35[176] = 1;
			}
			// Per-column text filters come in pairs. The like condition is used only when the _sel
			// argument is blank, so an exact selection always overrides the pattern. For example,
			// a _sel of "AB" with a pattern of "A" adds only the equality, and slot 177 becomes 1.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV324Jsonvehiclequotewwds_82_tftbcountry_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV323Jsonvehiclequotewwds_81_tftbcountry))) ) )
			{
				AddWhere(scmdbuf, "([tbCountry] like @lV323Jsonvehiclequotewwds_81_tftbcountry)");
			}
			else
			{
				GXv_int35[177] = 1;
			}
			// Exact match on the selected value. It is added whenever _sel is not blank,
			// regardless of the pattern argument.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV324Jsonvehiclequotewwds_82_tftbcountry_sel))) )
			{
				AddWhere(scmdbuf, "([tbCountry] = @AV324Jsonvehiclequotewwds_82_tftbcountry_sel)");
			}
			else
			{
				GXv_int35[178] = 1;
			}
			// [VELRANEXGrupoID] pattern, used only while its _sel argument is blank.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV326Jsonvehiclequotewwds_84_tfccsgrupoid_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV325Jsonvehiclequotewwds_83_tfccsgrupoid))) ) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV325Jsonvehiclequotewwds_83_tfccsgrupoid)");
			}
			else
			{
				GXv_int35[179] = 1;
			}
			// Exact [VELRANEXGrupoID] match, which takes precedence over the pattern above.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV326Jsonvehiclequotewwds_84_tfccsgrupoid_sel))) )
			{
				AddWhere(scmdbuf, "([VELRANEXGrupoID] = @AV326Jsonvehiclequotewwds_84_tfccsgrupoid_sel)");
			}
			else
			{
				GXv_int35[180] = 1;
			}
			// Numeric ranges use two independent inclusive bounds, and zero means unbounded on
			// that side. For example, 10 and 20 give >= 10 and <= 20. A from of 0 and a to of 20
			// gives only <= 20, and slot 181 becomes 1.
			if ( ! (0==AV327Jsonvehiclequotewwds_85_tfvqvtasucursalid) )
			{
				AddWhere(scmdbuf, "([VQvtaSucursalId] >= @AV327Jsonvehiclequotewwds_85_tfvqvtasucursalid)");
			}
			else
			{
				GXv_int35[181] = 1;
			}
			// Upper bound of the [VQvtaSucursalId] range. If the from value exceeds this bound,
			// both conditions are added and no row can satisfy them.
			if ( ! (0==AV328Jsonvehiclequotewwds_86_tfvqvtasucursalid_to) )
			{
				AddWhere(scmdbuf, "([VQvtaSucursalId] <= @AV328Jsonvehiclequotewwds_86_tfvqvtasucursalid_to)");
			}
			else
			{
				GXv_int35[182] = 1;
			}
			// [VQvtaSucursal] pattern, used only while its _sel argument is blank.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV330Jsonvehiclequotewwds_88_tfvqvtasucursal_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV329Jsonvehiclequotewwds_87_tfvqvtasucursal))) ) )
			{
				AddWhere(scmdbuf, "([VQvtaSucursal] like @lV329Jsonvehiclequotewwds_87_tfvqvtasucursal)");
			}
			else
			{
				GXv_int35[183] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV330Jsonvehiclequotewwds_88_tfvqvtasucursal_sel))) )
			{
				AddWhere(scmdbuf, "([VQvtaSucursal] = @AV330Jsonvehiclequotewwds_88_tfvqvtasucursal_sel)");
			}
			else
			{
				GXv_int35[184] = 1;
			}
			// [VQRecordId] pattern, used only while its _sel argument is blank. The exact-match
			// block below replaces it once a value is selected.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV332Jsonvehiclequotewwds_90_tfvqrecordid_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV331Jsonvehiclequotewwds_89_tfvqrecordid))) ) )
			{
				AddWhere(scmdbuf, "([VQRecordId] like @lV331Jsonvehiclequotewwds_89_tfvqrecordid)");
			}
			else
			{
				GXv_int35[185] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV332Jsonvehiclequotewwds_90_tfvqrecordid_sel))) )
			{
				AddWhere(scmdbuf, "([VQRecordId] = @AV332Jsonvehiclequotewwds_90_tfvqrecordid_sel)");
			}
			else
			{
				GXv_int35[186] = 1;
			}
			// [VQvtaEmpresaId] lower bound. A zero here leaves the range open below, and slot 187
			// becomes 1.
			if ( ! (0==AV333Jsonvehiclequotewwds_91_tfvqvtaempresaid) )
			{
				AddWhere(scmdbuf, "([VQvtaEmpresaId] >= @AV333Jsonvehiclequotewwds_91_tfvqvtaempresaid)");
			}
			else
			{
				GXv_int35[187] = 1;
			}
			if ( ! (0==AV334Jsonvehiclequotewwds_92_tfvqvtaempresaid_to) )
			{
				AddWhere(scmdbuf, "([VQvtaEmpresaId] <= @AV334Jsonvehiclequotewwds_92_tfvqvtaempresaid_to)");
			}
			else
			{
				GXv_int35[188] = 1;
			}
			// [VQvtaVendedorId] inclusive range, one block per side, flagged in slots 189 and 190.
			if ( ! (0==AV335Jsonvehiclequotewwds_93_tfvqvtavendedorid) )
			{
				AddWhere(scmdbuf, "([VQvtaVendedorId] >= @AV335Jsonvehiclequotewwds_93_tfvqvtavendedorid)");
			}
			else
			{
				GXv_int35[189] = 1;
			}
			if ( ! (0==AV336Jsonvehiclequotewwds_94_tfvqvtavendedorid_to) )
			{
				AddWhere(scmdbuf, "([VQvtaVendedorId] <= @AV336Jsonvehiclequotewwds_94_tfvqvtavendedorid_to)");
			}
			else
			{
				GXv_int35[190] = 1;
			}
			// [VQvtaMarcaId] inclusive range, flagged in slots 191 and 192.
			if ( ! (0==AV337Jsonvehiclequotewwds_95_tfvqvtamarcaid) )
			{
				AddWhere(scmdbuf, "([VQvtaMarcaId] >= @AV337Jsonvehiclequotewwds_95_tfvqvtamarcaid)");
			}
			else
			{
				GXv_int35[191] = 1;
			}
			if ( ! (0==AV338Jsonvehiclequotewwds_96_tfvqvtamarcaid_to) )
			{
				AddWhere(scmdbuf, "([VQvtaMarcaId] <= @AV338Jsonvehiclequotewwds_96_tfvqvtamarcaid_to)");
			}
			else
			{
				GXv_int35[192] = 1;
			}
			// [VQvtaVin] pattern/exact pair. The pattern applies only while _sel is blank.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV340Jsonvehiclequotewwds_98_tfvqvtavin_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV339Jsonvehiclequotewwds_97_tfvqvtavin))) ) )
			{
				AddWhere(scmdbuf, "([VQvtaVin] like @lV339Jsonvehiclequotewwds_97_tfvqvtavin)");
			}
			else
			{
				GXv_int35[193] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV340Jsonvehiclequotewwds_98_tfvqvtavin_sel))) )
			{
				AddWhere(scmdbuf, "([VQvtaVin] = @AV340Jsonvehiclequotewwds_98_tfvqvtavin_sel)");
			}
			else
			{
				GXv_int35[194] = 1;
			}
			// [VQvtaCodigoUnidad] pattern/exact pair, flagged in slots 195 and 196.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV342Jsonvehiclequotewwds_100_tfvqvtacodigounidad_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV341Jsonvehiclequotewwds_99_tfvqvtacodigounidad))) ) )
			{
				AddWhere(scmdbuf, "([VQvtaCodigoUnidad] like @lV341Jsonvehiclequotewwds_99_tfvqvtacodigounidad)");
			}
			else
			{
				GXv_int35[195] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV342Jsonvehiclequotewwds_100_tfvqvtacodigounidad_sel))) )
			{
				AddWhere(scmdbuf, "([VQvtaCodigoUnidad] = @AV342Jsonvehiclequotewwds_100_tfvqvtacodigounidad_sel)");
			}
			else
			{
				GXv_int35[196] = 1;
			}
			// [VQvtaClienteRut] inclusive range on a long. Zero on either side leaves that side
			// open.
			if ( ! (0==AV343Jsonvehiclequotewwds_101_tfvqvtaclienterut) )
			{
				AddWhere(scmdbuf, "([VQvtaClienteRut] >= @AV343Jsonvehiclequotewwds_101_tfvqvtaclienterut)");
			}
			else
			{
				GXv_int35[197] = 1;
			}
			if ( ! (0==AV344Jsonvehiclequotewwds_102_tfvqvtaclienterut_to) )
			{
				AddWhere(scmdbuf, "([VQvtaClienteRut] <= @AV344Jsonvehiclequotewwds_102_tfvqvtaclienterut_to)");
			}
			else
			{
				GXv_int35[198] = 1;
			}
			// [VQvtaClienteRazonSocial] pattern/exact pair, flagged in slots 199 and 200.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV346Jsonvehiclequotewwds_104_tfvqvtaclienterazonsocial_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV345Jsonvehiclequotewwds_103_tfvqvtaclienterazonsocial))) ) )
			{
				AddWhere(scmdbuf, "([VQvtaClienteRazonSocial] like @lV345Jsonvehiclequotewwds_103_tfvqvtaclienterazonsocial)");
			}
			else
			{
				GXv_int35[199] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV346Jsonvehiclequotewwds_104_tfvqvtaclienterazonsocial_sel))) )
			{
				AddWhere(scmdbuf, "([VQvtaClienteRazonSocial] = @AV346Jsonvehiclequotewwds_104_tfvqvtaclienterazonsocial_sel)");
			}
			else
			{
				GXv_int35[200] = 1;
			}
			// [VQvtaHomologado] range on a short. A bound of 0 is treated as absent, so a range
			// starting or ending exactly at zero collapses to one side or to nothing.
			if ( ! (0==AV347Jsonvehiclequotewwds_105_tfvqvtahomologado) )
			{
				AddWhere(scmdbuf, "([VQvtaHomologado] >= @AV347Jsonvehiclequotewwds_105_tfvqvtahomologado)");
			}
			else
			{
				GXv_int35[201] = 1;
			}
			if ( ! (0==AV348Jsonvehiclequotewwds_106_tfvqvtahomologado_to) )
			{
				AddWhere(scmdbuf, "([VQvtaHomologado] <= @AV348Jsonvehiclequotewwds_106_tfvqvtahomologado_to)");
			}
			else
			{
				GXv_int35[202] = 1;
			}
			// Date ranges follow the same two-sided scheme, with DateTime.MinValue as "no bound".
			// For example, a from date set and the _to date left at MinValue gives only >=, and
			// slot 204 becomes 1.
			if ( ! (DateTime.MinValue==AV349Jsonvehiclequotewwds_107_tfvqvtafechaentrega) )
			{
				AddWhere(scmdbuf, "([VQvtaFechaEntrega] >= @AV349Jsonvehiclequotewwds_107_tfvqvtafechaentrega)");
			}
			else
			{
				GXv_int35[203] = 1;
			}
			if ( ! (DateTime.MinValue==AV350Jsonvehiclequotewwds_108_tfvqvtafechaentrega_to) )
			{
				AddWhere(scmdbuf, "([VQvtaFechaEntrega] <= @AV350Jsonvehiclequotewwds_108_tfvqvtafechaentrega_to)");
			}
			else
			{
				GXv_int35[204] = 1;
			}
			// [VQvtaFechaDocumento] inclusive date range, flagged in slots 205 and 206.
			if ( ! (DateTime.MinValue==AV351Jsonvehiclequotewwds_109_tfvqvtafechadocumento) )
			{
				AddWhere(scmdbuf, "([VQvtaFechaDocumento] >= @AV351Jsonvehiclequotewwds_109_tfvqvtafechadocumento)");
			}
			else
			{
				GXv_int35[205] = 1;
			}
			if ( ! (DateTime.MinValue==AV352Jsonvehiclequotewwds_110_tfvqvtafechadocumento_to) )
			{
				AddWhere(scmdbuf, "([VQvtaFechaDocumento] <= @AV352Jsonvehiclequotewwds_110_tfvqvtafechadocumento_to)");
			}
			else
			{
				GXv_int35[206] = 1;
			}
			// [VQvtaClienteFechaNacimiento] inclusive date range, flagged in slots 207 and 208.
			if ( ! (DateTime.MinValue==AV353Jsonvehiclequotewwds_111_tfvqvtaclientefechanacimiento) )
			{
				AddWhere(scmdbuf, "([VQvtaClienteFechaNacimiento] >= @AV353Jsonvehiclequotewwds_111_tfvqvtaclientefechanacimiento)");
			}
			else
			{
				GXv_int35[207] = 1;
			}
			if ( ! (DateTime.MinValue==AV354Jsonvehiclequotewwds_112_tfvqvtaclientefechanacimiento_to) )
			{
				AddWhere(scmdbuf, "([VQvtaClienteFechaNacimiento] <= @AV354Jsonvehiclequotewwds_112_tfvqvtaclientefechanacimiento_to)");
			}
			else
			{
				GXv_int35[208] = 1;
			}
			// [VQvtaProcesoFechaEnvio] inclusive date range, flagged in slots 209 and 210.
			if ( ! (DateTime.MinValue==AV355Jsonvehiclequotewwds_113_tfvqvtaprocesofechaenvio) )
			{
				AddWhere(scmdbuf, "([VQvtaProcesoFechaEnvio] >= @AV355Jsonvehiclequotewwds_113_tfvqvtaprocesofechaenvio)");
			}
			else
			{
				GXv_int35[209] = 1;
			}
			if ( ! (DateTime.MinValue==AV356Jsonvehiclequotewwds_114_tfvqvtaprocesofechaenvio_to) )
			{
				AddWhere(scmdbuf, "([VQvtaProcesoFechaEnvio] <= @AV356Jsonvehiclequotewwds_114_tfvqvtaprocesofechaenvio_to)");
			}
			else
			{
				GXv_int35[210] = 1;
			}
			// [VQvtaCargaFecha] inclusive date range, flagged in slots 211 and 212.
			if ( ! (DateTime.MinValue==AV357Jsonvehiclequotewwds_115_tfvqvtacargafecha) )
			{
				AddWhere(scmdbuf, "([VQvtaCargaFecha] >= @AV357Jsonvehiclequotewwds_115_tfvqvtacargafecha)");
			}
			else
			{
				GXv_int35[211] = 1;
			}
			if ( ! (DateTime.MinValue==AV358Jsonvehiclequotewwds_116_tfvqvtacargafecha_to) )
			{
				AddWhere(scmdbuf, "([VQvtaCargaFecha] <= @AV358Jsonvehiclequotewwds_116_tfvqvtacargafecha_to)");
			}
			else
			{
				GXv_int35[212] = 1;
			}
			// [VQvtaCargaHora] pattern, used only while its _sel argument is blank. It is compared
			// as text, like the other pattern filters.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV360Jsonvehiclequotewwds_118_tfvqvtacargahora_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV359Jsonvehiclequotewwds_117_tfvqvtacargahora))) ) )
			{
				AddWhere(scmdbuf, "([VQvtaCargaHora] like @lV359Jsonvehiclequotewwds_117_tfvqvtacargahora)");
			}
			else
			{
				GXv_int35[213] = 1;
			}
			// This is the last conditional block, and its flag uses index 214, the final slot of
			// the 215-entry array.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV360Jsonvehiclequotewwds_118_tfvqvtacargahora_sel))) )
			{
				AddWhere(scmdbuf, "([VQvtaCargaHora] = @AV360Jsonvehiclequotewwds_118_tfvqvtacargahora_sel)");
			}
			else
			{
				GXv_int35[214] = 1;
			}
			// Appends whatever AddWhere has built to the column list. This must happen after every
			// block has run and before ORDER BY is added, because the sort clause has to follow
			// the conditions.
			sSelectString = sSelectString + scmdbuf.ToString();
			// Each AV17OrderedBy code from 1 to 19 names one column, and AV18OrderedDsc adds DESC.
			// Any other code, including 0, matches no branch and leaves the statement with no
			// ORDER BY, so the database may return rows in any order.
			if ( ( AV17OrderedBy == 1 ) && ! AV18OrderedDsc )
			{
				// Code 1 sorts by [VQvtaEmpresaId], even though that column is not first in the
				// select list.
				sSelectString = sSelectString + " ORDER BY [VQvtaEmpresaId]";
			}
			else if ( ( AV17OrderedBy == 1 ) && ( AV18OrderedDsc ) )
			{
				sSelectString = sSelectString + " ORDER BY [VQvtaEmpresaId] DESC";
			}
			else if ( ( AV17OrderedBy == 2 ) && ! AV18OrderedDsc )
			{
				// Code 2 sorts by [tbCountry]. The direction flag only matters once the code
				// matches.
				sSelectString = sSelectString + " ORDER BY [tbCountry]";
			}
			else if ( ( AV17OrderedBy == 2 ) && ( AV18OrderedDsc ) )
			{
				sSelectString = sSelectString + " ORDER BY [tbCountry] DESC";
			}
			else if ( ( AV17OrderedBy == 3 ) && ! AV18OrderedDsc )
			{
				// Code 3 sorts by [VELRANEXGrupoID].
				sSelectString = sSelectString + " ORDER BY [VELRANEXGrupoID]";
			}
			else if ( ( AV17OrderedBy == 3 ) && ( AV18OrderedDsc ) )
			{
				sSelectString = sSelectString + " ORDER BY [VELRANEXGrupoID] DESC";
			}
			else if ( ( AV17OrderedBy == 4 ) && ! AV18OrderedDsc )
			{
				// Code 4 sorts by the numeric [VQvtaSucursalId].
				sSelectString = sSelectString + " ORDER BY [VQvtaSucursalId]";
			}
			else if ( ( AV17OrderedBy == 4 ) && ( AV18OrderedDsc ) )
			{
				sSelectString = sSelectString + " ORDER BY [VQvtaSucursalId] DESC";
			}
			else if ( ( AV17OrderedBy == 5 ) && ! AV18OrderedDsc )
			{
				// Code 5 sorts by the text [VQvtaSucursal].
				sSelectString = sSelectString + " ORDER BY [VQvtaSucursal]";
			}
			else if ( ( AV17OrderedBy == 5 ) && ( AV18OrderedDsc ) )
			{
				sSelectString = sSelectString + " ORDER BY [VQvtaSucursal] DESC";
			}
			else if ( ( AV17OrderedBy == 6 ) && ! AV18OrderedDsc )
			{
				// Code 6 sorts by [VQRecordId].
				sSelectString = sSelectString + " ORDER BY [VQRecordId]";
			}
			else if ( ( AV17OrderedBy == 6 ) && ( AV18OrderedDsc ) )
			{
				sSelectString = sSelectString + " ORDER BY [VQRecordId] DESC";
			}
			else if ( ( AV17OrderedBy == 7 ) && ! AV18OrderedDsc )
			{
				// Code 7 sorts by [VQvtaVendedorId].
				sSelectString = sSelectString + " ORDER BY [VQvtaVendedorId]";
			}
			else if ( ( AV17OrderedBy == 7 ) && ( AV18OrderedDsc ) )
			{
				sSelectString = sSelectString + " ORDER BY [VQvtaVendedorId] DESC";
			}
			else if ( ( AV17OrderedBy == 8 ) && ! AV18OrderedDsc )
			{
				// Code 8 sorts by [VQvtaMarcaId].
				sSelectString = sSelectString + " ORDER BY [VQvtaMarcaId]";
			}
			else if ( ( AV17OrderedBy == 8 ) && ( AV18OrderedDsc ) )
			{
				sSelectString = sSelectString + " ORDER BY [VQvtaMarcaId] DESC";
			}
			else if ( ( AV17OrderedBy == 9 ) && ! AV18OrderedDsc )
			{
				// Code 9 sorts by [VQvtaVin].
				sSelectString = sSelectString + " ORDER BY [VQvtaVin]";
			}
			else if ( ( AV17OrderedBy == 9 ) && ( AV18OrderedDsc ) )
			{
				sSelectString = sSelectString + " ORDER BY [VQvtaVin] DESC";
			}
			else if ( ( AV17OrderedBy == 10 ) && ! AV18OrderedDsc )
			{
				// Code 10 sorts by [VQvtaCodigoUnidad].
				sSelectString = sSelectString + " ORDER BY [VQvtaCodigoUnidad]";
			}
			else if ( ( AV17OrderedBy == 10 ) && ( AV18OrderedDsc ) )
			{
				sSelectString = sSelectString + " ORDER BY [VQvtaCodigoUnidad] DESC";
			}
			else if ( ( AV17OrderedBy == 11 ) && ! AV18OrderedDsc )
			{
				// Code 11 sorts by [VQvtaClienteRut].
				sSelectString = sSelectString + " ORDER BY [VQvtaClienteRut]";
			}
			else if ( ( AV17OrderedBy == 11 ) && ( AV18OrderedDsc ) )
			{
				sSelectString = sSelectString + " ORDER BY [VQvtaClienteRut] DESC";
			}
			else if ( ( AV17OrderedBy == 12 ) && ! AV18OrderedDsc )
			{
				// Code 12 sorts by [VQvtaClienteRazonSocial].
				sSelectString = sSelectString + " ORDER BY [VQvtaClienteRazonSocial]";
			}
			else if ( ( AV17OrderedBy == 12 ) && ( AV18OrderedDsc ) )
			{
				sSelectString = sSelectString + " ORDER BY [VQvtaClienteRazonSocial] DESC";
			}
			else if ( ( AV17OrderedBy == 13 ) && ! AV18OrderedDsc )
			{
				// Code 13 sorts by [VQvtaHomologado].
				sSelectString = sSelectString + " ORDER BY [VQvtaHomologado]";
			}
			else if ( ( AV17OrderedBy == 13 ) && ( AV18OrderedDsc ) )
			{
				sSelectString = sSelectString + " ORDER BY [VQvtaHomologado] DESC";
			}
			else if ( ( AV17OrderedBy == 14 ) && ! AV18OrderedDsc )
			{
				// Code 14 sorts by [VQvtaFechaEntrega]. Codes 14 to 18 cover the date columns in
				// the same order their filters appear.
				sSelectString = sSelectString + " ORDER BY [VQvtaFechaEntrega]";
			}
			else if ( ( AV17OrderedBy == 14 ) && ( AV18OrderedDsc ) )
			{
				sSelectString = sSelectString + " ORDER BY [VQvtaFechaEntrega] DESC";
			}
			else if ( ( AV17OrderedBy == 15 ) && ! AV18OrderedDsc )
			{
				// Code 15 sorts by [VQvtaFechaDocumento].
				sSelectString = sSelectString + " ORDER BY [VQvtaFechaDocumento]";
			}
			else if ( ( AV17OrderedBy == 15 ) && ( AV18OrderedDsc ) )
			{
				sSelectString = sSelectString + " ORDER BY [VQvtaFechaDocumento] DESC";
			}
			else if ( ( AV17OrderedBy == 16 ) && ! AV18OrderedDsc )
			{
				// Code 16 sorts by [VQvtaClienteFechaNacimiento].
				sSelectString = sSelectString + " ORDER BY [VQvtaClienteFechaNacimiento]";
			}
			else if ( ( AV17OrderedBy == 16 ) && ( AV18OrderedDsc ) )
			{
				sSelectString = sSelectString + " ORDER BY [VQvtaClienteFechaNacimiento] DESC";
			}
			else if ( ( AV17OrderedBy == 17 ) && ! AV18OrderedDsc )
			{
				// Code 17 sorts by [VQvtaProcesoFechaEnvio].
				sSelectString = sSelectString + " ORDER BY [VQvtaProcesoFechaEnvio]";
			}
			else if ( ( AV17OrderedBy == 17 ) && ( AV18OrderedDsc ) )
			{
				sSelectString = sSelectString + " ORDER BY [VQvtaProcesoFechaEnvio] DESC";
			}
			else if ( ( AV17OrderedBy == 18 ) && ! AV18OrderedDsc )
			{
				// Code 18 sorts by [VQvtaCargaFecha].
				sSelectString = sSelectString + " ORDER BY [VQvtaCargaFecha]";
			}
			else if ( ( AV17OrderedBy == 18 ) && ( AV18OrderedDsc ) )
			{
				sSelectString = sSelectString + " ORDER BY [VQvtaCargaFecha] DESC";
			}
			else if ( ( AV17OrderedBy == 19 ) && ! AV18OrderedDsc )
			{
				// Code 19 sorts by [VQvtaCargaHora]. Each sort uses a single column with no
				// tie-breaker, so rows with equal values have no fixed order among themselves.
				sSelectString = sSelectString + " ORDER BY [VQvtaCargaHora]";
			}
			else if ( ( AV17OrderedBy == 19 ) && ( AV18OrderedDsc ) )
			{
				// This is the last sort branch. A code above 19 falls through and no sort clause
				// is added.
				sSelectString = sSelectString + " ORDER BY [VQvtaCargaHora] DESC";
			}
			// Stores the complete statement: columns, then conditions, then the optional sort.
			GXv_Object36[0] = sSelectString;
			// Stores the flag array alongside the SQL, with index i describing the i-th
			// conditional block.
			GXv_Object36[1] = GXv_int35;
			// Returns the array built here, so each call gets its own SQL text and flags with no
			// state shared between calls.
			return GXv_Object36 ;
		}

	}

}
