/*
 * Builds the text of a paged, filtered and sorted T-SQL SELECT over the JsonVehicleQuote table,
 * and records which optional conditions were left out. conditional_H00622 starts from a fixed
 * column list and a single-table FROM. It then runs three dynamic filter sets (selector, operator
 * code, value) and a group of per-column filters in a fixed order, passing each condition that
 * applies to AddWhere on one shared StringBuilder and setting a slot in keyIsNull for each
 * condition it skips. The accumulated condition text goes after FROM, followed by one ORDER BY
 * picked from the ordering arguments and an OFFSET/FETCH paging clause. The method returns a
 * two-element array holding the command text and the flag array; the flags only make sense
 * alongside the fixed order of the checks that set them.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public partial class jsonvehiclequoteww__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Parameters fall into groups. There are three dynamic filter sets, each with a selector
		/// string, an operator code and one value per filterable column; sets 2 and 3 also take an
		/// enabled flag. Then come the tf column filters: a like pattern plus an exact _sel value
		/// for text columns, and from/to bounds for numeric and date columns. After those are
		/// values typed like the table's columns, and finally the ordering code and direction flag.
		/// Within the tf group the parameter order does not follow the numeric suffixes, for
		/// example _sel comes before its pattern.
		/// </summary>
		protected  Object[] conditional_H00622(IGxContext context ,
                                              string AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1 ,
                                              short AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 ,
                                              string AV283Jsonvehiclequotewwds_3_tbcountry1 ,
                                              string AV284Jsonvehiclequotewwds_4_ccsgrupoid1 ,
                                              long AV285Jsonvehiclequotewwds_5_vqvtasucursalid1 ,
                                              string AV286Jsonvehiclequotewwds_6_vqvtasucursal1 ,
                                              string AV287Jsonvehiclequotewwds_7_vqrecordid1 ,
                                              long AV288Jsonvehiclequotewwds_8_vqvtaempresaid1 ,
                                              long AV289Jsonvehiclequotewwds_9_vqvtavendedorid1 ,
                                              long AV290Jsonvehiclequotewwds_10_vqvtamarcaid1 ,
                                              string AV291Jsonvehiclequotewwds_11_vqvtavin1 ,
                                              string AV292Jsonvehiclequotewwds_12_vqvtacodigounidad1 ,
                                              long AV293Jsonvehiclequotewwds_13_vqvtaclienterut1 ,
                                              string AV294Jsonvehiclequotewwds_14_vqvtaclienterazonsocial1 ,
                                              short AV295Jsonvehiclequotewwds_15_vqvtahomologado1 ,
                                              DateTime AV296Jsonvehiclequotewwds_16_vqvtafechaentrega1 ,
                                              DateTime AV297Jsonvehiclequotewwds_17_vqvtafechaentrega_to1 ,
                                              DateTime AV298Jsonvehiclequotewwds_18_vqvtafechadocumento1 ,
                                              DateTime AV299Jsonvehiclequotewwds_19_vqvtafechadocumento_to1 ,
                                              DateTime AV300Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1 ,
                                              DateTime AV301Jsonvehiclequotewwds_21_vqvtaclientefechanacimiento_to1 ,
                                              DateTime AV302Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1 ,
                                              DateTime AV303Jsonvehiclequotewwds_23_vqvtaprocesofechaenvio_to1 ,
                                              DateTime AV304Jsonvehiclequotewwds_24_vqvtacargafecha1 ,
                                              DateTime AV305Jsonvehiclequotewwds_25_vqvtacargafecha_to1 ,
                                              string AV306Jsonvehiclequotewwds_26_vqvtacargahora1 ,
                                              bool AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ,
                                              string AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2 ,
                                              short AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 ,
                                              string AV310Jsonvehiclequotewwds_30_tbcountry2 ,
                                              string AV311Jsonvehiclequotewwds_31_ccsgrupoid2 ,
                                              long AV312Jsonvehiclequotewwds_32_vqvtasucursalid2 ,
                                              string AV313Jsonvehiclequotewwds_33_vqvtasucursal2 ,
                                              string AV314Jsonvehiclequotewwds_34_vqrecordid2 ,
                                              long AV315Jsonvehiclequotewwds_35_vqvtaempresaid2 ,
                                              long AV316Jsonvehiclequotewwds_36_vqvtavendedorid2 ,
                                              long AV317Jsonvehiclequotewwds_37_vqvtamarcaid2 ,
                                              string AV318Jsonvehiclequotewwds_38_vqvtavin2 ,
                                              string AV319Jsonvehiclequotewwds_39_vqvtacodigounidad2 ,
                                              long AV320Jsonvehiclequotewwds_40_vqvtaclienterut2 ,
                                              string AV321Jsonvehiclequotewwds_41_vqvtaclienterazonsocial2 ,
                                              short AV322Jsonvehiclequotewwds_42_vqvtahomologado2 ,
                                              DateTime AV323Jsonvehiclequotewwds_43_vqvtafechaentrega2 ,
                                              DateTime AV324Jsonvehiclequotewwds_44_vqvtafechaentrega_to2 ,
                                              DateTime AV325Jsonvehiclequotewwds_45_vqvtafechadocumento2 ,
                                              DateTime AV326Jsonvehiclequotewwds_46_vqvtafechadocumento_to2 ,
                                              DateTime AV327Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2 ,
                                              DateTime AV328Jsonvehiclequotewwds_48_vqvtaclientefechanacimiento_to2 ,
                                              DateTime AV329Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2 ,
                                              DateTime AV330Jsonvehiclequotewwds_50_vqvtaprocesofechaenvio_to2 ,
                                              DateTime AV331Jsonvehiclequotewwds_51_vqvtacargafecha2 ,
                                              DateTime AV332Jsonvehiclequotewwds_52_vqvtacargafecha_to2 ,
                                              string AV333Jsonvehiclequotewwds_53_vqvtacargahora2 ,
                                              bool AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ,
                                              string AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3 ,
                                              short AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 ,
                                              string AV337Jsonvehiclequotewwds_57_tbcountry3 ,
                                              string AV338Jsonvehiclequotewwds_58_ccsgrupoid3 ,
                                              long AV339Jsonvehiclequotewwds_59_vqvtasucursalid3 ,
                                              string AV340Jsonvehiclequotewwds_60_vqvtasucursal3 ,
                                              string AV341Jsonvehiclequotewwds_61_vqrecordid3 ,
                                              long AV342Jsonvehiclequotewwds_62_vqvtaempresaid3 ,
                                              long AV343Jsonvehiclequotewwds_63_vqvtavendedorid3 ,
                                              long AV344Jsonvehiclequotewwds_64_vqvtamarcaid3 ,
                                              string AV345Jsonvehiclequotewwds_65_vqvtavin3 ,
                                              string AV346Jsonvehiclequotewwds_66_vqvtacodigounidad3 ,
                                              long AV347Jsonvehiclequotewwds_67_vqvtaclienterut3 ,
                                              string AV348Jsonvehiclequotewwds_68_vqvtaclienterazonsocial3 ,
                                              short AV349Jsonvehiclequotewwds_69_vqvtahomologado3 ,
                                              DateTime AV350Jsonvehiclequotewwds_70_vqvtafechaentrega3 ,
                                              DateTime AV351Jsonvehiclequotewwds_71_vqvtafechaentrega_to3 ,
                                              DateTime AV352Jsonvehiclequotewwds_72_vqvtafechadocumento3 ,
                                              DateTime AV353Jsonvehiclequotewwds_73_vqvtafechadocumento_to3 ,
                                              DateTime AV354Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3 ,
                                              DateTime AV355Jsonvehiclequotewwds_75_vqvtaclientefechanacimiento_to3 ,
                                              DateTime AV356Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3 ,
                                              DateTime AV357Jsonvehiclequotewwds_77_vqvtaprocesofechaenvio_to3 ,
                                              DateTime AV358Jsonvehiclequotewwds_78_vqvtacargafecha3 ,
                                              DateTime AV359Jsonvehiclequotewwds_79_vqvtacargafecha_to3 ,
                                              string AV360Jsonvehiclequotewwds_80_vqvtacargahora3 ,
                                              string AV362Jsonvehiclequotewwds_82_tftbcountry_sel ,
                                              string AV361Jsonvehiclequotewwds_81_tftbcountry ,
                                              string AV364Jsonvehiclequotewwds_84_tfccsgrupoid_sel ,
                                              string AV363Jsonvehiclequotewwds_83_tfccsgrupoid ,
                                              long AV365Jsonvehiclequotewwds_85_tfvqvtasucursalid ,
                                              long AV366Jsonvehiclequotewwds_86_tfvqvtasucursalid_to ,
                                              string AV368Jsonvehiclequotewwds_88_tfvqvtasucursal_sel ,
                                              string AV367Jsonvehiclequotewwds_87_tfvqvtasucursal ,
                                              string AV370Jsonvehiclequotewwds_90_tfvqrecordid_sel ,
                                              string AV369Jsonvehiclequotewwds_89_tfvqrecordid ,
                                              long AV371Jsonvehiclequotewwds_91_tfvqvtaempresaid ,
                                              long AV372Jsonvehiclequotewwds_92_tfvqvtaempresaid_to ,
                                              long AV373Jsonvehiclequotewwds_93_tfvqvtavendedorid ,
                                              long AV374Jsonvehiclequotewwds_94_tfvqvtavendedorid_to ,
                                              long AV375Jsonvehiclequotewwds_95_tfvqvtamarcaid ,
                                              long AV376Jsonvehiclequotewwds_96_tfvqvtamarcaid_to ,
                                              string AV378Jsonvehiclequotewwds_98_tfvqvtavin_sel ,
                                              string AV377Jsonvehiclequotewwds_97_tfvqvtavin ,
                                              string AV380Jsonvehiclequotewwds_100_tfvqvtacodigounidad_sel ,
                                              string AV379Jsonvehiclequotewwds_99_tfvqvtacodigounidad ,
                                              long AV381Jsonvehiclequotewwds_101_tfvqvtaclienterut ,
                                              long AV382Jsonvehiclequotewwds_102_tfvqvtaclienterut_to ,
                                              string AV384Jsonvehiclequotewwds_104_tfvqvtaclienterazonsocial_sel ,
                                              string AV383Jsonvehiclequotewwds_103_tfvqvtaclienterazonsocial ,
                                              short AV385Jsonvehiclequotewwds_105_tfvqvtahomologado ,
                                              short AV386Jsonvehiclequotewwds_106_tfvqvtahomologado_to ,
                                              DateTime AV387Jsonvehiclequotewwds_107_tfvqvtafechaentrega ,
                                              DateTime AV388Jsonvehiclequotewwds_108_tfvqvtafechaentrega_to ,
                                              DateTime AV389Jsonvehiclequotewwds_109_tfvqvtafechadocumento ,
                                              DateTime AV390Jsonvehiclequotewwds_110_tfvqvtafechadocumento_to ,
                                              DateTime AV391Jsonvehiclequotewwds_111_tfvqvtaclientefechanacimiento ,
                                              DateTime AV392Jsonvehiclequotewwds_112_tfvqvtaclientefechanacimiento_to ,
                                              DateTime AV393Jsonvehiclequotewwds_113_tfvqvtaprocesofechaenvio ,
                                              DateTime AV394Jsonvehiclequotewwds_114_tfvqvtaprocesofechaenvio_to ,
                                              DateTime AV395Jsonvehiclequotewwds_115_tfvqvtacargafecha ,
                                              DateTime AV396Jsonvehiclequotewwds_116_tfvqvtacargafecha_to ,
                                              string AV398Jsonvehiclequotewwds_118_tfvqvtacargahora_sel ,
                                              string AV397Jsonvehiclequotewwds_117_tfvqvtacargahora ,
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
                                              short AV14OrderedBy ,
                                              bool AV15OrderedDsc )
		{
			// Every AddWhere call below shares this builder, and conditions land in it in the
			// order the checks run. If no check passes, AddWhere is never called and the builder
			// stays empty, so the command goes straight from the FROM clause to ORDER BY with
			// nothing in between.
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			// Built by plain concatenation in a fixed sequence: column list, FROM, accumulated
			// conditions, exactly one ORDER BY, then the paging clause. The sequence matters
			// because T-SQL accepts OFFSET/FETCH only after an ORDER BY, so every path through the
			// sort selection below must append one before the paging text.
			string scmdbuf;
			// One flag per optional condition. C# zero-fills new arrays, so a slot still reads 0
			// at the end only when its check emitted a condition; each else branch sets its own
			// fixed slot to 1. The checks use slots 0 to 214 in the order they appear in the
			// method. Adding, removing or moving a check renumbers every later slot and changes
			// what the returned flags mean.
			short[] keyIsNull = new short[218];
			// Return holder with two elements: element 0 gets the finished command text and
			// element 1 gets the flag array. Both are assigned only after all filters, the sort
			// and the paging clause have been appended.
			Object[] GXv_Object3 = new Object[2];
			// The selected column list never changes with any argument. Filters, sorting and
			// paging only affect the text appended after it. Every column that a condition or sort
			// below refers to also appears in this list.
			scmdbuf = "SELECT  [VQvtaNotaVenta], [VQvtaContactoFono], [VQvtaContactoNombres], [VQvtaContactoMaterno], [VQvtaContactoPaterno], [VQvtaClienteFonoCelular], [VQvtaClienteFonoParticular], [VQvtaClienteFonoComercial], [VQvtaClienteDireccion], [VQvtaClienteCiudad], [VQvtaClienteCiudadId], [VQvtaClienteComuna], [VQvtaClienteComunaId], [VQvtaClienteMail], [VQvtaClienteGiro], [VQvtaClienteSexo], [VQvtaClienteNombres], [VQvtaClienteMaterno], [VQvtaClientePaterno], [VQvtaClienteCodigo_Extranjero], [VQvtaClienteRutDigVer], [VQvtaPartePagoValorToma], [VQvtaPartePagoPatente], [VQvtaPartePagoAgno], [VQvtaPartePagoModelo], [VQvtaPartePagoMarca], [VQvtaSeguroSw], [VQvtaVentaCreditoSw], [VQvtaGastos], [VQvtaPrecioVenta], [VQvtaBonos], [VQvtaColor], [VQvtaVersion], [VQvtaModelo], [VQvtaMarca], [VQvtaPatente], [VQvtaNuevoUsado], [VQvtaVendedorNombres], [VQvtaVendedorMaterno], [VQvtaVendedorPaterno], [VQvtaSucursalComuna], [VQvtaEmpresa], [VQvtaCargaHora], [VQvtaCargaFecha], [VQvtaProcesoFechaEnvio], [VQvtaClienteFechaNacimiento], [VQvtaFechaDocumento], [VQvtaFechaEntrega], [VQvtaHomologado], [VQvtaClienteRazonSocial], [VQvtaClienteRut], [VQvtaCodigoUnidad], [VQvtaVin], [VQvtaMarcaId], [VQvtaVendedorId], [VQvtaEmpresaId], [VQRecordId], [VQvtaSucursal], [VQvtaSucursalId], [VELRANEXGrupoID], [tbCountry]";
			// Only this one table is read and no join is ever added, so every condition and sort
			// key below names a bare bracketed column of this table, with no table prefix.
			scmdbuf += " FROM [JsonVehicleQuote]";
			// First dynamic filter set. Unlike sets 2 and 3 it has no enabled flag, so it is
			// evaluated on every call. Each check needs three things: the selector equal to one
			// column tag, the operator equal to one code, and a non-blank value. RTrim makes an
			// all-space value count as empty, so "   " produces no condition and sets the slot.
			// This set owns slots 0 to 58.
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV283Jsonvehiclequotewwds_3_tbcountry1)) )
			{
				// Operator 0 on a text column uses like with the parameter as the entire pattern,
				// so any wildcard must come from the bound value itself. The parameter carries an
				// lV prefix rather than the AV name tested in the condition above, so the value
				// bound at execution can differ from the argument checked here.
				AddWhere(sWhereString, "([tbCountry] like @lV283Jsonvehiclequotewwds_3_tbcountry1)");
			}
			else
			{
				// Slot 0 is set whenever the country operator-0 condition is absent. That covers a
				// blank value, a different operator, and a selector that names any other column.
				keyIsNull[0] = 1;
			}
			// Operator 1 on a text column puts a literal '%' in front of the bound value. With a
			// bound value of 'ab' the pattern is '%ab', which matches text ending in ab, or text
			// containing ab if the bound value itself ends with a wildcard. Text columns have no
			// branch for codes 2 or 3, so those codes produce nothing here.
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV283Jsonvehiclequotewwds_3_tbcountry1)) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV283Jsonvehiclequotewwds_3_tbcountry1)");
			}
			else
			{
				// At most one of slots 0 and 1 can stay 0, because the operator holds a single
				// code. With a blank value both slots end at 1 even when the selector is
				// TBCOUNTRY.
				keyIsNull[1] = 1;
			}
			// The selector tag CCSGRUPOID filters the VELRANEXGrupoID column, so the tag text and
			// the column name differ for this pair. The operator 0/1 scheme is the same as for
			// country and uses slots 2 and 3.
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV284Jsonvehiclequotewwds_4_ccsgrupoid1)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV284Jsonvehiclequotewwds_4_ccsgrupoid1)");
			}
			else
			{
				keyIsNull[2] = 1;
			}
			// A trailing-match on the group id column; the value '%' + bound value is evaluated by
			// the database, so nothing in this method inspects the pattern text.
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV284Jsonvehiclequotewwds_4_ccsgrupoid1)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV284Jsonvehiclequotewwds_4_ccsgrupoid1)");
			}
			else
			{
				keyIsNull[3] = 1;
			}
			// Numeric columns use three operator codes: 0 gives <, 1 gives = and 2 gives >. A
			// value of 0 counts as no value, so a filter for branch id equal to 0 cannot be
			// expressed and slots 4, 5 and 6 are all set. Example: operator 2 with value 15 emits
			// [VQvtaSucursalId] > the parameter and leaves only slot 6 at 0.
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTASUCURSALID") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (0==AV285Jsonvehiclequotewwds_5_vqvtasucursalid1) ) )
			{
				AddWhere(sWhereString, "([VQvtaSucursalId] < @AV285Jsonvehiclequotewwds_5_vqvtasucursalid1)");
			}
			else
			{
				// Slot 4 is also set when the operator code is 3 or higher, because numeric
				// columns have no branch for those codes. The whole selector is then silently
				// ignored for this set.
				keyIsNull[4] = 1;
			}
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTASUCURSALID") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (0==AV285Jsonvehiclequotewwds_5_vqvtasucursalid1) ) )
			{
				// Equality binds the AV argument directly by name, with no lV variant, because
				// numeric comparisons need no pattern.
				AddWhere(sWhereString, "([VQvtaSucursalId] = @AV285Jsonvehiclequotewwds_5_vqvtasucursalid1)");
			}
			else
			{
				keyIsNull[5] = 1;
			}
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTASUCURSALID") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (0==AV285Jsonvehiclequotewwds_5_vqvtasucursalid1) ) )
			{
				AddWhere(sWhereString, "([VQvtaSucursalId] > @AV285Jsonvehiclequotewwds_5_vqvtasucursalid1)");
			}
			else
			{
				keyIsNull[6] = 1;
			}
			// Branch name is a text column, so it follows the like scheme rather than the
			// comparison scheme: operator 0 uses the pattern as given and operator 1 adds a
			// leading '%'. It uses slots 7 and 8.
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTASUCURSAL") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV286Jsonvehiclequotewwds_6_vqvtasucursal1)) )
			{
				AddWhere(sWhereString, "([VQvtaSucursal] like @lV286Jsonvehiclequotewwds_6_vqvtasucursal1)");
			}
			else
			{
				keyIsNull[7] = 1;
			}
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTASUCURSAL") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV286Jsonvehiclequotewwds_6_vqvtasucursal1)) )
			{
				AddWhere(sWhereString, "([VQvtaSucursal] like '%' + @lV286Jsonvehiclequotewwds_6_vqvtasucursal1)");
			}
			else
			{
				keyIsNull[8] = 1;
			}
			// Record id is matched as text with like, not compared as a number, even though its
			// name resembles the numeric id columns. It uses slots 9 and 10.
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQRECORDID") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV287Jsonvehiclequotewwds_7_vqrecordid1)) )
			{
				AddWhere(sWhereString, "([VQRecordId] like @lV287Jsonvehiclequotewwds_7_vqrecordid1)");
			}
			else
			{
				keyIsNull[9] = 1;
			}
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQRECORDID") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV287Jsonvehiclequotewwds_7_vqrecordid1)) )
			{
				AddWhere(sWhereString, "([VQRecordId] like '%' + @lV287Jsonvehiclequotewwds_7_vqrecordid1)");
			}
			else
			{
				keyIsNull[10] = 1;
			}
			// Company id uses the same less/equal/greater scheme as branch id, in slots 11 to 13.
			// A zero value again disables all three conditions regardless of the operator.
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAEMPRESAID") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (0==AV288Jsonvehiclequotewwds_8_vqvtaempresaid1) ) )
			{
				AddWhere(sWhereString, "([VQvtaEmpresaId] < @AV288Jsonvehiclequotewwds_8_vqvtaempresaid1)");
			}
			else
			{
				keyIsNull[11] = 1;
			}
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAEMPRESAID") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (0==AV288Jsonvehiclequotewwds_8_vqvtaempresaid1) ) )
			{
				AddWhere(sWhereString, "([VQvtaEmpresaId] = @AV288Jsonvehiclequotewwds_8_vqvtaempresaid1)");
			}
			else
			{
				keyIsNull[12] = 1;
			}
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAEMPRESAID") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (0==AV288Jsonvehiclequotewwds_8_vqvtaempresaid1) ) )
			{
				AddWhere(sWhereString, "([VQvtaEmpresaId] > @AV288Jsonvehiclequotewwds_8_vqvtaempresaid1)");
			}
			else
			{
				keyIsNull[13] = 1;
			}
			// Seller id, slots 14 to 16. With value 100, code 0 keeps ids below 100 and code 2
			// keeps ids above 100. Neither includes 100 itself; only code 1 matches it exactly.
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAVENDEDORID") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (0==AV289Jsonvehiclequotewwds_9_vqvtavendedorid1) ) )
			{
				AddWhere(sWhereString, "([VQvtaVendedorId] < @AV289Jsonvehiclequotewwds_9_vqvtavendedorid1)");
			}
			else
			{
				keyIsNull[14] = 1;
			}
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAVENDEDORID") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (0==AV289Jsonvehiclequotewwds_9_vqvtavendedorid1) ) )
			{
				AddWhere(sWhereString, "([VQvtaVendedorId] = @AV289Jsonvehiclequotewwds_9_vqvtavendedorid1)");
			}
			else
			{
				keyIsNull[15] = 1;
			}
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAVENDEDORID") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (0==AV289Jsonvehiclequotewwds_9_vqvtavendedorid1) ) )
			{
				AddWhere(sWhereString, "([VQvtaVendedorId] > @AV289Jsonvehiclequotewwds_9_vqvtavendedorid1)");
			}
			else
			{
				keyIsNull[16] = 1;
			}
			// Brand id, slots 17 to 19. The argument is a long, and its default of 0 is treated as
			// unset, just as for the other id columns.
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAMARCAID") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (0==AV290Jsonvehiclequotewwds_10_vqvtamarcaid1) ) )
			{
				AddWhere(sWhereString, "([VQvtaMarcaId] < @AV290Jsonvehiclequotewwds_10_vqvtamarcaid1)");
			}
			else
			{
				keyIsNull[17] = 1;
			}
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAMARCAID") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (0==AV290Jsonvehiclequotewwds_10_vqvtamarcaid1) ) )
			{
				AddWhere(sWhereString, "([VQvtaMarcaId] = @AV290Jsonvehiclequotewwds_10_vqvtamarcaid1)");
			}
			else
			{
				keyIsNull[18] = 1;
			}
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAMARCAID") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (0==AV290Jsonvehiclequotewwds_10_vqvtamarcaid1) ) )
			{
				AddWhere(sWhereString, "([VQvtaMarcaId] > @AV290Jsonvehiclequotewwds_10_vqvtamarcaid1)");
			}
			else
			{
				keyIsNull[19] = 1;
			}
			// VIN is text and can be partly matched through like. Operator 0 relies on the bound
			// value for any wildcard; operator 1 anchors a leading '%'. Slots 20 and 21.
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAVIN") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV291Jsonvehiclequotewwds_11_vqvtavin1)) )
			{
				AddWhere(sWhereString, "([VQvtaVin] like @lV291Jsonvehiclequotewwds_11_vqvtavin1)");
			}
			else
			{
				keyIsNull[20] = 1;
			}
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAVIN") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV291Jsonvehiclequotewwds_11_vqvtavin1)) )
			{
				AddWhere(sWhereString, "([VQvtaVin] like '%' + @lV291Jsonvehiclequotewwds_11_vqvtavin1)");
			}
			else
			{
				keyIsNull[21] = 1;
			}
			// Unit code, slots 22 and 23, matched with like. Blank or whitespace-only input leaves
			// both slots set.
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACODIGOUNIDAD") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV292Jsonvehiclequotewwds_12_vqvtacodigounidad1)) )
			{
				AddWhere(sWhereString, "([VQvtaCodigoUnidad] like @lV292Jsonvehiclequotewwds_12_vqvtacodigounidad1)");
			}
			else
			{
				keyIsNull[22] = 1;
			}
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACODIGOUNIDAD") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV292Jsonvehiclequotewwds_12_vqvtacodigounidad1)) )
			{
				AddWhere(sWhereString, "([VQvtaCodigoUnidad] like '%' + @lV292Jsonvehiclequotewwds_12_vqvtacodigounidad1)");
			}
			else
			{
				keyIsNull[23] = 1;
			}
			// Customer RUT is held as a long and compared numerically in slots 24 to 26. Partial
			// matching is not possible for it, unlike the text columns. A RUT of 0 cannot be used
			// as a filter value.
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTERUT") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (0==AV293Jsonvehiclequotewwds_13_vqvtaclienterut1) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRut] < @AV293Jsonvehiclequotewwds_13_vqvtaclienterut1)");
			}
			else
			{
				keyIsNull[24] = 1;
			}
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTERUT") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (0==AV293Jsonvehiclequotewwds_13_vqvtaclienterut1) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRut] = @AV293Jsonvehiclequotewwds_13_vqvtaclienterut1)");
			}
			else
			{
				keyIsNull[25] = 1;
			}
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTERUT") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (0==AV293Jsonvehiclequotewwds_13_vqvtaclienterut1) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRut] > @AV293Jsonvehiclequotewwds_13_vqvtaclienterut1)");
			}
			else
			{
				keyIsNull[26] = 1;
			}
			// Customer company name, slots 27 and 28. Trailing spaces only affect the emptiness
			// test; the value actually bound is the lV parameter named in the condition.
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTERAZONSOCIAL") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV294Jsonvehiclequotewwds_14_vqvtaclienterazonsocial1)) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like @lV294Jsonvehiclequotewwds_14_vqvtaclienterazonsocial1)");
			}
			else
			{
				keyIsNull[27] = 1;
			}
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTERAZONSOCIAL") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV294Jsonvehiclequotewwds_14_vqvtaclienterazonsocial1)) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like '%' + @lV294Jsonvehiclequotewwds_14_vqvtaclienterazonsocial1)");
			}
			else
			{
				keyIsNull[28] = 1;
			}
			// Homologado is a short using the same three comparison codes, in slots 29 to 31.
			// Because 0 means unset, asking for rows equal to 0 yields no condition: operator 1
			// with value 0 sets all three slots and leaves the column unfiltered.
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAHOMOLOGADO") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (0==AV295Jsonvehiclequotewwds_15_vqvtahomologado1) ) )
			{
				AddWhere(sWhereString, "([VQvtaHomologado] < @AV295Jsonvehiclequotewwds_15_vqvtahomologado1)");
			}
			else
			{
				keyIsNull[29] = 1;
			}
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAHOMOLOGADO") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (0==AV295Jsonvehiclequotewwds_15_vqvtahomologado1) ) )
			{
				AddWhere(sWhereString, "([VQvtaHomologado] = @AV295Jsonvehiclequotewwds_15_vqvtahomologado1)");
			}
			else
			{
				keyIsNull[30] = 1;
			}
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAHOMOLOGADO") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (0==AV295Jsonvehiclequotewwds_15_vqvtahomologado1) ) )
			{
				AddWhere(sWhereString, "([VQvtaHomologado] > @AV295Jsonvehiclequotewwds_15_vqvtahomologado1)");
			}
			else
			{
				keyIsNull[31] = 1;
			}
			// Date columns add operator 3 on top of codes 0 to 2. DateTime.MinValue marks an unset
			// date, so a default-valued date argument emits nothing. Delivery date uses slots 32
			// to 36 of this set.
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHAENTREGA") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV296Jsonvehiclequotewwds_16_vqvtafechaentrega1) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] < @AV296Jsonvehiclequotewwds_16_vqvtafechaentrega1)");
			}
			else
			{
				keyIsNull[32] = 1;
			}
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHAENTREGA") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV296Jsonvehiclequotewwds_16_vqvtafechaentrega1) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] = @AV296Jsonvehiclequotewwds_16_vqvtafechaentrega1)");
			}
			else
			{
				keyIsNull[33] = 1;
			}
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHAENTREGA") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV296Jsonvehiclequotewwds_16_vqvtafechaentrega1) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] > @AV296Jsonvehiclequotewwds_16_vqvtafechaentrega1)");
			}
			else
			{
				keyIsNull[34] = 1;
			}
			// Operator 3 is a range split into two independent checks. This one emits the lower
			// bound with >= from the from-value. The next emits the upper bound with <= from the
			// separate _to argument. Either bound can appear without the other.
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHAENTREGA") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV296Jsonvehiclequotewwds_16_vqvtafechaentrega1) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] >= @AV296Jsonvehiclequotewwds_16_vqvtafechaentrega1)");
			}
			else
			{
				keyIsNull[35] = 1;
			}
			// Example: operator 3 with the from-date set and the to-date at DateTime.MinValue
			// emits only the >= condition. Slot 35 stays 0 and slot 36 is set, so the range is
			// open above. With both dates set, both slots stay 0 and the range includes both end
			// dates.
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHAENTREGA") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV297Jsonvehiclequotewwds_17_vqvtafechaentrega_to1) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] <= @AV297Jsonvehiclequotewwds_17_vqvtafechaentrega_to1)");
			}
			else
			{
				keyIsNull[36] = 1;
			}
			// Document date, slots 37 to 41, with the same four-code scheme as delivery date. The
			// _to argument belongs to operator 3 only.
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHADOCUMENTO") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV298Jsonvehiclequotewwds_18_vqvtafechadocumento1) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] < @AV298Jsonvehiclequotewwds_18_vqvtafechadocumento1)");
			}
			else
			{
				keyIsNull[37] = 1;
			}
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHADOCUMENTO") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV298Jsonvehiclequotewwds_18_vqvtafechadocumento1) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] = @AV298Jsonvehiclequotewwds_18_vqvtafechadocumento1)");
			}
			else
			{
				keyIsNull[38] = 1;
			}
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHADOCUMENTO") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV298Jsonvehiclequotewwds_18_vqvtafechadocumento1) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] > @AV298Jsonvehiclequotewwds_18_vqvtafechadocumento1)");
			}
			else
			{
				keyIsNull[39] = 1;
			}
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHADOCUMENTO") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV298Jsonvehiclequotewwds_18_vqvtafechadocumento1) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] >= @AV298Jsonvehiclequotewwds_18_vqvtafechadocumento1)");
			}
			else
			{
				keyIsNull[40] = 1;
			}
			// The _to value is read only when the operator is 3. For codes 0 to 2 it has no effect
			// even when set, and slot 41 is set.
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHADOCUMENTO") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV299Jsonvehiclequotewwds_19_vqvtafechadocumento_to1) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] <= @AV299Jsonvehiclequotewwds_19_vqvtafechadocumento_to1)");
			}
			else
			{
				keyIsNull[41] = 1;
			}
			// Customer birth date, slots 42 to 46. Codes 0 to 2 compare against the single date;
			// code 3 builds an inclusive range from two arguments.
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTEFECHANACIMIENTO") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV300Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] < @AV300Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1)");
			}
			else
			{
				keyIsNull[42] = 1;
			}
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTEFECHANACIMIENTO") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV300Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] = @AV300Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1)");
			}
			else
			{
				keyIsNull[43] = 1;
			}
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTEFECHANACIMIENTO") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV300Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] > @AV300Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1)");
			}
			else
			{
				keyIsNull[44] = 1;
			}
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTEFECHANACIMIENTO") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV300Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] >= @AV300Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1)");
			}
			else
			{
				keyIsNull[45] = 1;
			}
			// This upper bound reads AV301, not the AV300 value used by the four branches above.
			// Swapping the two would turn the range into bounds on the wrong side.
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTEFECHANACIMIENTO") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV301Jsonvehiclequotewwds_21_vqvtaclientefechanacimiento_to1) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] <= @AV301Jsonvehiclequotewwds_21_vqvtaclientefechanacimiento_to1)");
			}
			else
			{
				keyIsNull[46] = 1;
			}
			// Process send date, slots 47 to 51. As with every date column, a from-date left at
			// DateTime.MinValue under operator 3 still allows the <= check below to emit on its
			// own.
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAPROCESOFECHAENVIO") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV302Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] < @AV302Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1)");
			}
			else
			{
				keyIsNull[47] = 1;
			}
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAPROCESOFECHAENVIO") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV302Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] = @AV302Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1)");
			}
			else
			{
				keyIsNull[48] = 1;
			}
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAPROCESOFECHAENVIO") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV302Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] > @AV302Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1)");
			}
			else
			{
				keyIsNull[49] = 1;
			}
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAPROCESOFECHAENVIO") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV302Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1) ) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] >= @AV302Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1)");
			}
			else
			{
				keyIsNull[50] = 1;
			}
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAPROCESOFECHAENVIO") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV303Jsonvehiclequotewwds_23_vqvtaprocesofechaenvio_to1) ) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] <= @AV303Jsonvehiclequotewwds_23_vqvtaprocesofechaenvio_to1)");
			}
			else
			{
				keyIsNull[51] = 1;
			}
			// Load date, slots 52 to 56, the last date column of this set.
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAFECHA") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV304Jsonvehiclequotewwds_24_vqvtacargafecha1) ) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] < @AV304Jsonvehiclequotewwds_24_vqvtacargafecha1)");
			}
			else
			{
				keyIsNull[52] = 1;
			}
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAFECHA") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV304Jsonvehiclequotewwds_24_vqvtacargafecha1) ) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] = @AV304Jsonvehiclequotewwds_24_vqvtacargafecha1)");
			}
			else
			{
				keyIsNull[53] = 1;
			}
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAFECHA") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV304Jsonvehiclequotewwds_24_vqvtacargafecha1) ) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] > @AV304Jsonvehiclequotewwds_24_vqvtacargafecha1)");
			}
			else
			{
				keyIsNull[54] = 1;
			}
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAFECHA") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV304Jsonvehiclequotewwds_24_vqvtacargafecha1) ) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] >= @AV304Jsonvehiclequotewwds_24_vqvtacargafecha1)");
			}
			else
			{
				keyIsNull[55] = 1;
			}
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAFECHA") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV305Jsonvehiclequotewwds_25_vqvtacargafecha_to1) ) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] <= @AV305Jsonvehiclequotewwds_25_vqvtacargafecha_to1)");
			}
			else
			{
				keyIsNull[56] = 1;
			}
			// Load hour is a text column in this table, so it is matched with like rather than
			// compared as a time value. Slots 57 and 58 are the last of the first set.
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAHORA") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV306Jsonvehiclequotewwds_26_vqvtacargahora1)) )
			{
				AddWhere(sWhereString, "([VQvtaCargaHora] like @lV306Jsonvehiclequotewwds_26_vqvtacargahora1)");
			}
			else
			{
				keyIsNull[57] = 1;
			}
			// After this check all 59 slots of the first set are decided. At most two of them are
			// 0: one for most operators, and two only for operator 3 on a date column with both
			// bounds set.
			if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAHORA") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV306Jsonvehiclequotewwds_26_vqvtacargahora1)) )
			{
				AddWhere(sWhereString, "([VQvtaCargaHora] like '%' + @lV306Jsonvehiclequotewwds_26_vqvtacargahora1)");
			}
			else
			{
				keyIsNull[58] = 1;
			}
			// Second dynamic filter set. Every check also requires AV307 to be true. When it is
			// false, slots 59 to 117 are all set and this set emits nothing, whatever its
			// selector, operator and values hold. Slot numbers are the first set's plus 59, so
			// country operator 0 is slot 0 in set 1 and slot 59 here.
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "TBCOUNTRY") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV310Jsonvehiclequotewwds_30_tbcountry2)) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV310Jsonvehiclequotewwds_30_tbcountry2)");
			}
			else
			{
				keyIsNull[59] = 1;
			}
			// Slot 60 mirrors slot 1: a leading '%' pattern on country, bound through the lV310
			// parameter that belongs to set 2.
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "TBCOUNTRY") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV310Jsonvehiclequotewwds_30_tbcountry2)) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV310Jsonvehiclequotewwds_30_tbcountry2)");
			}
			else
			{
				keyIsNull[60] = 1;
			}
			// The group id selector again maps to VELRANEXGrupoID, here in slots 61 and 62. Set 2
			// may name the same column as set 1, and then conditions from both sets are added to
			// the same builder.
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "CCSGRUPOID") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV311Jsonvehiclequotewwds_31_ccsgrupoid2)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV311Jsonvehiclequotewwds_31_ccsgrupoid2)");
			}
			else
			{
				keyIsNull[61] = 1;
			}
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "CCSGRUPOID") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV311Jsonvehiclequotewwds_31_ccsgrupoid2)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV311Jsonvehiclequotewwds_31_ccsgrupoid2)");
			}
			else
			{
				keyIsNull[62] = 1;
			}
			// Branch id in set 2, slots 63 to 65. Zero still means unset, and operator codes above
			// 2 emit nothing for this numeric column.
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTASUCURSALID") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ! ( (0==AV312Jsonvehiclequotewwds_32_vqvtasucursalid2) ) )
			{
				AddWhere(sWhereString, "([VQvtaSucursalId] < @AV312Jsonvehiclequotewwds_32_vqvtasucursalid2)");
			}
			else
			{
				keyIsNull[63] = 1;
			}
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTASUCURSALID") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ! ( (0==AV312Jsonvehiclequotewwds_32_vqvtasucursalid2) ) )
			{
				AddWhere(sWhereString, "([VQvtaSucursalId] = @AV312Jsonvehiclequotewwds_32_vqvtasucursalid2)");
			}
			else
			{
				keyIsNull[64] = 1;
			}
			// With AV307 true, selector VQVTASUCURSALID, operator 2 and value 7, only slot 65
			// stays 0 in this set; slots 59 to 64 and 66 to 117 are 1.
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTASUCURSALID") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ! ( (0==AV312Jsonvehiclequotewwds_32_vqvtasucursalid2) ) )
			{
				AddWhere(sWhereString, "([VQvtaSucursalId] > @AV312Jsonvehiclequotewwds_32_vqvtasucursalid2)");
			}
			else
			{
				keyIsNull[65] = 1;
			}
			// Branch name in set 2, slots 66 and 67, text match through the lV313 parameter.
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTASUCURSAL") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV313Jsonvehiclequotewwds_33_vqvtasucursal2)) )
			{
				AddWhere(sWhereString, "([VQvtaSucursal] like @lV313Jsonvehiclequotewwds_33_vqvtasucursal2)");
			}
			else
			{
				keyIsNull[66] = 1;
			}
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTASUCURSAL") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV313Jsonvehiclequotewwds_33_vqvtasucursal2)) )
			{
				AddWhere(sWhereString, "([VQvtaSucursal] like '%' + @lV313Jsonvehiclequotewwds_33_vqvtasucursal2)");
			}
			else
			{
				keyIsNull[67] = 1;
			}
			// Record id in set 2, slots 68 and 69; again like, not numeric comparison.
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQRECORDID") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV314Jsonvehiclequotewwds_34_vqrecordid2)) )
			{
				AddWhere(sWhereString, "([VQRecordId] like @lV314Jsonvehiclequotewwds_34_vqrecordid2)");
			}
			else
			{
				keyIsNull[68] = 1;
			}
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQRECORDID") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV314Jsonvehiclequotewwds_34_vqrecordid2)) )
			{
				AddWhere(sWhereString, "([VQRecordId] like '%' + @lV314Jsonvehiclequotewwds_34_vqrecordid2)");
			}
			else
			{
				keyIsNull[69] = 1;
			}
			// Company id in set 2, slots 70 to 72. With set 1 holding company id < 50 and set 2
			// holding company id > 10, both conditions reach the builder, one after the other.
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAEMPRESAID") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ! ( (0==AV315Jsonvehiclequotewwds_35_vqvtaempresaid2) ) )
			{
				AddWhere(sWhereString, "([VQvtaEmpresaId] < @AV315Jsonvehiclequotewwds_35_vqvtaempresaid2)");
			}
			else
			{
				keyIsNull[70] = 1;
			}
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAEMPRESAID") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ! ( (0==AV315Jsonvehiclequotewwds_35_vqvtaempresaid2) ) )
			{
				AddWhere(sWhereString, "([VQvtaEmpresaId] = @AV315Jsonvehiclequotewwds_35_vqvtaempresaid2)");
			}
			else
			{
				keyIsNull[71] = 1;
			}
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAEMPRESAID") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ! ( (0==AV315Jsonvehiclequotewwds_35_vqvtaempresaid2) ) )
			{
				AddWhere(sWhereString, "([VQvtaEmpresaId] > @AV315Jsonvehiclequotewwds_35_vqvtaempresaid2)");
			}
			else
			{
				keyIsNull[72] = 1;
			}
			// Seller id in set 2, slots 73 to 75; 73 is 59 plus the first set's offset of 14.
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAVENDEDORID") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ! ( (0==AV316Jsonvehiclequotewwds_36_vqvtavendedorid2) ) )
			{
				AddWhere(sWhereString, "([VQvtaVendedorId] < @AV316Jsonvehiclequotewwds_36_vqvtavendedorid2)");
			}
			else
			{
				keyIsNull[73] = 1;
			}
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAVENDEDORID") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ! ( (0==AV316Jsonvehiclequotewwds_36_vqvtavendedorid2) ) )
			{
				AddWhere(sWhereString, "([VQvtaVendedorId] = @AV316Jsonvehiclequotewwds_36_vqvtavendedorid2)");
			}
			else
			{
				keyIsNull[74] = 1;
			}
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAVENDEDORID") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ! ( (0==AV316Jsonvehiclequotewwds_36_vqvtavendedorid2) ) )
			{
				AddWhere(sWhereString, "([VQvtaVendedorId] > @AV316Jsonvehiclequotewwds_36_vqvtavendedorid2)");
			}
			else
			{
				keyIsNull[75] = 1;
			}
			// Brand id in set 2, slots 76 to 78. A brand id of 0 leaves all three slots set even
			// when the set is enabled.
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAMARCAID") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ! ( (0==AV317Jsonvehiclequotewwds_37_vqvtamarcaid2) ) )
			{
				AddWhere(sWhereString, "([VQvtaMarcaId] < @AV317Jsonvehiclequotewwds_37_vqvtamarcaid2)");
			}
			else
			{
				keyIsNull[76] = 1;
			}
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAMARCAID") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ! ( (0==AV317Jsonvehiclequotewwds_37_vqvtamarcaid2) ) )
			{
				AddWhere(sWhereString, "([VQvtaMarcaId] = @AV317Jsonvehiclequotewwds_37_vqvtamarcaid2)");
			}
			else
			{
				keyIsNull[77] = 1;
			}
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAMARCAID") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ! ( (0==AV317Jsonvehiclequotewwds_37_vqvtamarcaid2) ) )
			{
				AddWhere(sWhereString, "([VQvtaMarcaId] > @AV317Jsonvehiclequotewwds_37_vqvtamarcaid2)");
			}
			else
			{
				keyIsNull[78] = 1;
			}
			// VIN in set 2, slots 79 and 80. For set 2, an all-space VIN is treated exactly like
			// an empty one.
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAVIN") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV318Jsonvehiclequotewwds_38_vqvtavin2)) )
			{
				AddWhere(sWhereString, "([VQvtaVin] like @lV318Jsonvehiclequotewwds_38_vqvtavin2)");
			}
			else
			{
				keyIsNull[79] = 1;
			}
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAVIN") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV318Jsonvehiclequotewwds_38_vqvtavin2)) )
			{
				AddWhere(sWhereString, "([VQvtaVin] like '%' + @lV318Jsonvehiclequotewwds_38_vqvtavin2)");
			}
			else
			{
				keyIsNull[80] = 1;
			}
			// Unit code in set 2, slots 81 and 82.
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACODIGOUNIDAD") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV319Jsonvehiclequotewwds_39_vqvtacodigounidad2)) )
			{
				AddWhere(sWhereString, "([VQvtaCodigoUnidad] like @lV319Jsonvehiclequotewwds_39_vqvtacodigounidad2)");
			}
			else
			{
				keyIsNull[81] = 1;
			}
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACODIGOUNIDAD") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV319Jsonvehiclequotewwds_39_vqvtacodigounidad2)) )
			{
				AddWhere(sWhereString, "([VQvtaCodigoUnidad] like '%' + @lV319Jsonvehiclequotewwds_39_vqvtacodigounidad2)");
			}
			else
			{
				keyIsNull[82] = 1;
			}
			// Customer RUT in set 2, slots 83 to 85, compared numerically against the AV320
			// argument bound by name.
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTERUT") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ! ( (0==AV320Jsonvehiclequotewwds_40_vqvtaclienterut2) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRut] < @AV320Jsonvehiclequotewwds_40_vqvtaclienterut2)");
			}
			else
			{
				keyIsNull[83] = 1;
			}
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTERUT") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ! ( (0==AV320Jsonvehiclequotewwds_40_vqvtaclienterut2) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRut] = @AV320Jsonvehiclequotewwds_40_vqvtaclienterut2)");
			}
			else
			{
				keyIsNull[84] = 1;
			}
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTERUT") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ! ( (0==AV320Jsonvehiclequotewwds_40_vqvtaclienterut2) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRut] > @AV320Jsonvehiclequotewwds_40_vqvtaclienterut2)");
			}
			else
			{
				keyIsNull[85] = 1;
			}
			// Company name in set 2, slots 86 and 87.
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTERAZONSOCIAL") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV321Jsonvehiclequotewwds_41_vqvtaclienterazonsocial2)) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like @lV321Jsonvehiclequotewwds_41_vqvtaclienterazonsocial2)");
			}
			else
			{
				keyIsNull[86] = 1;
			}
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTERAZONSOCIAL") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV321Jsonvehiclequotewwds_41_vqvtaclienterazonsocial2)) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like '%' + @lV321Jsonvehiclequotewwds_41_vqvtaclienterazonsocial2)");
			}
			else
			{
				keyIsNull[87] = 1;
			}
			// Homologado in set 2, slots 88 to 90. The zero-means-unset rule applies here too, so
			// equality to 0 cannot be requested.
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAHOMOLOGADO") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ! ( (0==AV322Jsonvehiclequotewwds_42_vqvtahomologado2) ) )
			{
				AddWhere(sWhereString, "([VQvtaHomologado] < @AV322Jsonvehiclequotewwds_42_vqvtahomologado2)");
			}
			else
			{
				keyIsNull[88] = 1;
			}
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAHOMOLOGADO") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ! ( (0==AV322Jsonvehiclequotewwds_42_vqvtahomologado2) ) )
			{
				AddWhere(sWhereString, "([VQvtaHomologado] = @AV322Jsonvehiclequotewwds_42_vqvtahomologado2)");
			}
			else
			{
				keyIsNull[89] = 1;
			}
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAHOMOLOGADO") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ! ( (0==AV322Jsonvehiclequotewwds_42_vqvtahomologado2) ) )
			{
				AddWhere(sWhereString, "([VQvtaHomologado] > @AV322Jsonvehiclequotewwds_42_vqvtahomologado2)");
			}
			else
			{
				keyIsNull[90] = 1;
			}
			// Delivery date in set 2, slots 91 to 95; 91 is 59 plus 32, matching delivery date's
			// first slot in set 1.
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHAENTREGA") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV323Jsonvehiclequotewwds_43_vqvtafechaentrega2) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] < @AV323Jsonvehiclequotewwds_43_vqvtafechaentrega2)");
			}
			else
			{
				keyIsNull[91] = 1;
			}
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHAENTREGA") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV323Jsonvehiclequotewwds_43_vqvtafechaentrega2) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] = @AV323Jsonvehiclequotewwds_43_vqvtafechaentrega2)");
			}
			else
			{
				keyIsNull[92] = 1;
			}
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHAENTREGA") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV323Jsonvehiclequotewwds_43_vqvtafechaentrega2) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] > @AV323Jsonvehiclequotewwds_43_vqvtafechaentrega2)");
			}
			else
			{
				keyIsNull[93] = 1;
			}
			// The lower end of the set-2 delivery range uses AV323, the same argument the codes 0
			// to 2 compare against.
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHAENTREGA") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV323Jsonvehiclequotewwds_43_vqvtafechaentrega2) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] >= @AV323Jsonvehiclequotewwds_43_vqvtafechaentrega2)");
			}
			else
			{
				keyIsNull[94] = 1;
			}
			// The upper end reads AV324, an argument separate from the lower bound. For example,
			// from 1 March and to 31 March emit both conditions, leaving slots 94 and 95 at 0.
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHAENTREGA") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV324Jsonvehiclequotewwds_44_vqvtafechaentrega_to2) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] <= @AV324Jsonvehiclequotewwds_44_vqvtafechaentrega_to2)");
			}
			else
			{
				keyIsNull[95] = 1;
			}
			// Document date in set 2, slots 96 to 100.
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHADOCUMENTO") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV325Jsonvehiclequotewwds_45_vqvtafechadocumento2) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] < @AV325Jsonvehiclequotewwds_45_vqvtafechadocumento2)");
			}
			else
			{
				keyIsNull[96] = 1;
			}
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHADOCUMENTO") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV325Jsonvehiclequotewwds_45_vqvtafechadocumento2) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] = @AV325Jsonvehiclequotewwds_45_vqvtafechadocumento2)");
			}
			else
			{
				keyIsNull[97] = 1;
			}
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHADOCUMENTO") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV325Jsonvehiclequotewwds_45_vqvtafechadocumento2) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] > @AV325Jsonvehiclequotewwds_45_vqvtafechadocumento2)");
			}
			else
			{
				keyIsNull[98] = 1;
			}
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHADOCUMENTO") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV325Jsonvehiclequotewwds_45_vqvtafechadocumento2) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] >= @AV325Jsonvehiclequotewwds_45_vqvtafechadocumento2)");
			}
			else
			{
				keyIsNull[99] = 1;
			}
			// Slot 100 is the upper bound of the set-2 document range and depends only on operator
			// 3 and AV326 being set.
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHADOCUMENTO") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV326Jsonvehiclequotewwds_46_vqvtafechadocumento_to2) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] <= @AV326Jsonvehiclequotewwds_46_vqvtafechadocumento_to2)");
			}
			else
			{
				keyIsNull[100] = 1;
			}
			// Birth date in set 2, slots 101 to 105.
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTEFECHANACIMIENTO") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV327Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] < @AV327Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2)");
			}
			else
			{
				keyIsNull[101] = 1;
			}
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTEFECHANACIMIENTO") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV327Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] = @AV327Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2)");
			}
			else
			{
				keyIsNull[102] = 1;
			}
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTEFECHANACIMIENTO") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV327Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] > @AV327Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2)");
			}
			else
			{
				keyIsNull[103] = 1;
			}
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTEFECHANACIMIENTO") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV327Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] >= @AV327Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2)");
			}
			else
			{
				keyIsNull[104] = 1;
			}
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTEFECHANACIMIENTO") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV328Jsonvehiclequotewwds_48_vqvtaclientefechanacimiento_to2) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] <= @AV328Jsonvehiclequotewwds_48_vqvtaclientefechanacimiento_to2)");
			}
			else
			{
				keyIsNull[105] = 1;
			}
			// Send date in set 2, slots 106 to 110.
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAPROCESOFECHAENVIO") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV329Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] < @AV329Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2)");
			}
			else
			{
				keyIsNull[106] = 1;
			}
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAPROCESOFECHAENVIO") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV329Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] = @AV329Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2)");
			}
			else
			{
				keyIsNull[107] = 1;
			}
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAPROCESOFECHAENVIO") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV329Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] > @AV329Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2)");
			}
			else
			{
				keyIsNull[108] = 1;
			}
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAPROCESOFECHAENVIO") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV329Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2) ) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] >= @AV329Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2)");
			}
			else
			{
				keyIsNull[109] = 1;
			}
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAPROCESOFECHAENVIO") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV330Jsonvehiclequotewwds_50_vqvtaprocesofechaenvio_to2) ) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] <= @AV330Jsonvehiclequotewwds_50_vqvtaprocesofechaenvio_to2)");
			}
			else
			{
				keyIsNull[110] = 1;
			}
			// Load date in set 2, slots 111 to 115.
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAFECHA") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV331Jsonvehiclequotewwds_51_vqvtacargafecha2) ) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] < @AV331Jsonvehiclequotewwds_51_vqvtacargafecha2)");
			}
			else
			{
				keyIsNull[111] = 1;
			}
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAFECHA") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV331Jsonvehiclequotewwds_51_vqvtacargafecha2) ) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] = @AV331Jsonvehiclequotewwds_51_vqvtacargafecha2)");
			}
			else
			{
				keyIsNull[112] = 1;
			}
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAFECHA") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV331Jsonvehiclequotewwds_51_vqvtacargafecha2) ) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] > @AV331Jsonvehiclequotewwds_51_vqvtacargafecha2)");
			}
			else
			{
				keyIsNull[113] = 1;
			}
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAFECHA") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV331Jsonvehiclequotewwds_51_vqvtacargafecha2) ) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] >= @AV331Jsonvehiclequotewwds_51_vqvtacargafecha2)");
			}
			else
			{
				keyIsNull[114] = 1;
			}
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAFECHA") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV332Jsonvehiclequotewwds_52_vqvtacargafecha_to2) ) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] <= @AV332Jsonvehiclequotewwds_52_vqvtacargafecha_to2)");
			}
			else
			{
				keyIsNull[115] = 1;
			}
			// Load hour in set 2, slots 116 and 117. These are the last slots of this set; set 3
			// starts at 118.
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAHORA") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV333Jsonvehiclequotewwds_53_vqvtacargahora2)) )
			{
				AddWhere(sWhereString, "([VQvtaCargaHora] like @lV333Jsonvehiclequotewwds_53_vqvtacargahora2)");
			}
			else
			{
				keyIsNull[116] = 1;
			}
			if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAHORA") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV333Jsonvehiclequotewwds_53_vqvtacargahora2)) )
			{
				AddWhere(sWhereString, "([VQvtaCargaHora] like '%' + @lV333Jsonvehiclequotewwds_53_vqvtacargahora2)");
			}
			else
			{
				keyIsNull[117] = 1;
			}
			// Third dynamic filter set, gated by AV334 the same way set 2 is gated by AV307. Its
			// slots are the first set's plus 118, covering 118 to 176. Each set reads only its own
			// selector and operator, so each set emits at most two conditions: one for most
			// operators, and two only for operator 3 on a date column with both bounds set.
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "TBCOUNTRY") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV337Jsonvehiclequotewwds_57_tbcountry3)) )
			{
				AddWhere(sWhereString, "([tbCountry] like @lV337Jsonvehiclequotewwds_57_tbcountry3)");
			}
			else
			{
				keyIsNull[118] = 1;
			}
			// Slot 119 is the leading-'%' country match for set 3, using the lV337 parameter.
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "TBCOUNTRY") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV337Jsonvehiclequotewwds_57_tbcountry3)) )
			{
				AddWhere(sWhereString, "([tbCountry] like '%' + @lV337Jsonvehiclequotewwds_57_tbcountry3)");
			}
			else
			{
				keyIsNull[119] = 1;
			}
			// Group id in set 3, slots 120 and 121, again on the VELRANEXGrupoID column.
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "CCSGRUPOID") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV338Jsonvehiclequotewwds_58_ccsgrupoid3)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV338Jsonvehiclequotewwds_58_ccsgrupoid3)");
			}
			else
			{
				keyIsNull[120] = 1;
			}
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "CCSGRUPOID") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV338Jsonvehiclequotewwds_58_ccsgrupoid3)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV338Jsonvehiclequotewwds_58_ccsgrupoid3)");
			}
			else
			{
				keyIsNull[121] = 1;
			}
			// Branch id in set 3, slots 122 to 124. Example: set 3 disabled but selector
			// VQVTASUCURSALID with value 5 still sets all three slots, because the enabled flag is
			// checked first.
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTASUCURSALID") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ! ( (0==AV339Jsonvehiclequotewwds_59_vqvtasucursalid3) ) )
			{
				AddWhere(sWhereString, "([VQvtaSucursalId] < @AV339Jsonvehiclequotewwds_59_vqvtasucursalid3)");
			}
			else
			{
				keyIsNull[122] = 1;
			}
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTASUCURSALID") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ! ( (0==AV339Jsonvehiclequotewwds_59_vqvtasucursalid3) ) )
			{
				AddWhere(sWhereString, "([VQvtaSucursalId] = @AV339Jsonvehiclequotewwds_59_vqvtasucursalid3)");
			}
			else
			{
				keyIsNull[123] = 1;
			}
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTASUCURSALID") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ! ( (0==AV339Jsonvehiclequotewwds_59_vqvtasucursalid3) ) )
			{
				AddWhere(sWhereString, "([VQvtaSucursalId] > @AV339Jsonvehiclequotewwds_59_vqvtasucursalid3)");
			}
			else
			{
				keyIsNull[124] = 1;
			}
			// Branch name in set 3, slots 125 and 126.
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTASUCURSAL") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV340Jsonvehiclequotewwds_60_vqvtasucursal3)) )
			{
				AddWhere(sWhereString, "([VQvtaSucursal] like @lV340Jsonvehiclequotewwds_60_vqvtasucursal3)");
			}
			else
			{
				keyIsNull[125] = 1;
			}
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTASUCURSAL") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV340Jsonvehiclequotewwds_60_vqvtasucursal3)) )
			{
				AddWhere(sWhereString, "([VQvtaSucursal] like '%' + @lV340Jsonvehiclequotewwds_60_vqvtasucursal3)");
			}
			else
			{
				keyIsNull[126] = 1;
			}
			// Record id in set 3, slots 127 and 128.
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQRECORDID") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV341Jsonvehiclequotewwds_61_vqrecordid3)) )
			{
				AddWhere(sWhereString, "([VQRecordId] like @lV341Jsonvehiclequotewwds_61_vqrecordid3)");
			}
			else
			{
				keyIsNull[127] = 1;
			}
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQRECORDID") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV341Jsonvehiclequotewwds_61_vqrecordid3)) )
			{
				AddWhere(sWhereString, "([VQRecordId] like '%' + @lV341Jsonvehiclequotewwds_61_vqrecordid3)");
			}
			else
			{
				keyIsNull[128] = 1;
			}
			// Company id in set 3, slots 129 to 131.
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAEMPRESAID") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ! ( (0==AV342Jsonvehiclequotewwds_62_vqvtaempresaid3) ) )
			{
				AddWhere(sWhereString, "([VQvtaEmpresaId] < @AV342Jsonvehiclequotewwds_62_vqvtaempresaid3)");
			}
			else
			{
				keyIsNull[129] = 1;
			}
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAEMPRESAID") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ! ( (0==AV342Jsonvehiclequotewwds_62_vqvtaempresaid3) ) )
			{
				AddWhere(sWhereString, "([VQvtaEmpresaId] = @AV342Jsonvehiclequotewwds_62_vqvtaempresaid3)");
			}
			else
			{
				keyIsNull[130] = 1;
			}
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAEMPRESAID") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ! ( (0==AV342Jsonvehiclequotewwds_62_vqvtaempresaid3) ) )
			{
				AddWhere(sWhereString, "([VQvtaEmpresaId] > @AV342Jsonvehiclequotewwds_62_vqvtaempresaid3)");
			}
			else
			{
				keyIsNull[131] = 1;
			}
			// Seller id in set 3, slots 132 to 134.
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAVENDEDORID") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ! ( (0==AV343Jsonvehiclequotewwds_63_vqvtavendedorid3) ) )
			{
				AddWhere(sWhereString, "([VQvtaVendedorId] < @AV343Jsonvehiclequotewwds_63_vqvtavendedorid3)");
			}
			else
			{
				keyIsNull[132] = 1;
			}
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAVENDEDORID") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ! ( (0==AV343Jsonvehiclequotewwds_63_vqvtavendedorid3) ) )
			{
				AddWhere(sWhereString, "([VQvtaVendedorId] = @AV343Jsonvehiclequotewwds_63_vqvtavendedorid3)");
			}
			else
			{
				keyIsNull[133] = 1;
			}
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAVENDEDORID") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ! ( (0==AV343Jsonvehiclequotewwds_63_vqvtavendedorid3) ) )
			{
				AddWhere(sWhereString, "([VQvtaVendedorId] > @AV343Jsonvehiclequotewwds_63_vqvtavendedorid3)");
			}
			else
			{
				keyIsNull[134] = 1;
			}
			// Brand id in set 3, slots 135 to 137.
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAMARCAID") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ! ( (0==AV344Jsonvehiclequotewwds_64_vqvtamarcaid3) ) )
			{
				AddWhere(sWhereString, "([VQvtaMarcaId] < @AV344Jsonvehiclequotewwds_64_vqvtamarcaid3)");
			}
			else
			{
				keyIsNull[135] = 1;
			}
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAMARCAID") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ! ( (0==AV344Jsonvehiclequotewwds_64_vqvtamarcaid3) ) )
			{
				AddWhere(sWhereString, "([VQvtaMarcaId] = @AV344Jsonvehiclequotewwds_64_vqvtamarcaid3)");
			}
			else
			{
				keyIsNull[136] = 1;
			}
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAMARCAID") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ! ( (0==AV344Jsonvehiclequotewwds_64_vqvtamarcaid3) ) )
			{
				AddWhere(sWhereString, "([VQvtaMarcaId] > @AV344Jsonvehiclequotewwds_64_vqvtamarcaid3)");
			}
			else
			{
				keyIsNull[137] = 1;
			}
			// VIN in set 3, slots 138 and 139.
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAVIN") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV345Jsonvehiclequotewwds_65_vqvtavin3)) )
			{
				AddWhere(sWhereString, "([VQvtaVin] like @lV345Jsonvehiclequotewwds_65_vqvtavin3)");
			}
			else
			{
				keyIsNull[138] = 1;
			}
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAVIN") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV345Jsonvehiclequotewwds_65_vqvtavin3)) )
			{
				AddWhere(sWhereString, "([VQvtaVin] like '%' + @lV345Jsonvehiclequotewwds_65_vqvtavin3)");
			}
			else
			{
				keyIsNull[139] = 1;
			}
			// Unit code in set 3, slots 140 and 141.
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACODIGOUNIDAD") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV346Jsonvehiclequotewwds_66_vqvtacodigounidad3)) )
			{
				AddWhere(sWhereString, "([VQvtaCodigoUnidad] like @lV346Jsonvehiclequotewwds_66_vqvtacodigounidad3)");
			}
			else
			{
				keyIsNull[140] = 1;
			}
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACODIGOUNIDAD") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV346Jsonvehiclequotewwds_66_vqvtacodigounidad3)) )
			{
				AddWhere(sWhereString, "([VQvtaCodigoUnidad] like '%' + @lV346Jsonvehiclequotewwds_66_vqvtacodigounidad3)");
			}
			else
			{
				keyIsNull[141] = 1;
			}
			// Customer RUT in set 3, slots 142 to 144.
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTERUT") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ! ( (0==AV347Jsonvehiclequotewwds_67_vqvtaclienterut3) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRut] < @AV347Jsonvehiclequotewwds_67_vqvtaclienterut3)");
			}
			else
			{
				keyIsNull[142] = 1;
			}
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTERUT") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ! ( (0==AV347Jsonvehiclequotewwds_67_vqvtaclienterut3) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRut] = @AV347Jsonvehiclequotewwds_67_vqvtaclienterut3)");
			}
			else
			{
				keyIsNull[143] = 1;
			}
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTERUT") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ! ( (0==AV347Jsonvehiclequotewwds_67_vqvtaclienterut3) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRut] > @AV347Jsonvehiclequotewwds_67_vqvtaclienterut3)");
			}
			else
			{
				keyIsNull[144] = 1;
			}
			// Company name in set 3, slots 145 and 146.
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTERAZONSOCIAL") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV348Jsonvehiclequotewwds_68_vqvtaclienterazonsocial3)) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like @lV348Jsonvehiclequotewwds_68_vqvtaclienterazonsocial3)");
			}
			else
			{
				keyIsNull[145] = 1;
			}
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTERAZONSOCIAL") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV348Jsonvehiclequotewwds_68_vqvtaclienterazonsocial3)) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like '%' + @lV348Jsonvehiclequotewwds_68_vqvtaclienterazonsocial3)");
			}
			else
			{
				keyIsNull[146] = 1;
			}
			// Homologado in set 3, slots 147 to 149.
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAHOMOLOGADO") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ! ( (0==AV349Jsonvehiclequotewwds_69_vqvtahomologado3) ) )
			{
				AddWhere(sWhereString, "([VQvtaHomologado] < @AV349Jsonvehiclequotewwds_69_vqvtahomologado3)");
			}
			else
			{
				keyIsNull[147] = 1;
			}
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAHOMOLOGADO") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ! ( (0==AV349Jsonvehiclequotewwds_69_vqvtahomologado3) ) )
			{
				AddWhere(sWhereString, "([VQvtaHomologado] = @AV349Jsonvehiclequotewwds_69_vqvtahomologado3)");
			}
			else
			{
				keyIsNull[148] = 1;
			}
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAHOMOLOGADO") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ! ( (0==AV349Jsonvehiclequotewwds_69_vqvtahomologado3) ) )
			{
				AddWhere(sWhereString, "([VQvtaHomologado] > @AV349Jsonvehiclequotewwds_69_vqvtahomologado3)");
			}
			else
			{
				keyIsNull[149] = 1;
			}
			// Delivery date in set 3, slots 150 to 154; 150 is 118 plus 32.
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHAENTREGA") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV350Jsonvehiclequotewwds_70_vqvtafechaentrega3) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] < @AV350Jsonvehiclequotewwds_70_vqvtafechaentrega3)");
			}
			else
			{
				keyIsNull[150] = 1;
			}
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHAENTREGA") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV350Jsonvehiclequotewwds_70_vqvtafechaentrega3) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] = @AV350Jsonvehiclequotewwds_70_vqvtafechaentrega3)");
			}
			else
			{
				keyIsNull[151] = 1;
			}
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHAENTREGA") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV350Jsonvehiclequotewwds_70_vqvtafechaentrega3) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] > @AV350Jsonvehiclequotewwds_70_vqvtafechaentrega3)");
			}
			else
			{
				keyIsNull[152] = 1;
			}
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHAENTREGA") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV350Jsonvehiclequotewwds_70_vqvtafechaentrega3) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] >= @AV350Jsonvehiclequotewwds_70_vqvtafechaentrega3)");
			}
			else
			{
				keyIsNull[153] = 1;
			}
			// Upper bound for the set-3 delivery range, slot 154; it reads AV351, independent of
			// the AV350 lower bound.
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHAENTREGA") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV351Jsonvehiclequotewwds_71_vqvtafechaentrega_to3) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] <= @AV351Jsonvehiclequotewwds_71_vqvtafechaentrega_to3)");
			}
			else
			{
				keyIsNull[154] = 1;
			}
			// Document date in set 3, slots 155 to 159.
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHADOCUMENTO") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV352Jsonvehiclequotewwds_72_vqvtafechadocumento3) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] < @AV352Jsonvehiclequotewwds_72_vqvtafechadocumento3)");
			}
			else
			{
				keyIsNull[155] = 1;
			}
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHADOCUMENTO") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV352Jsonvehiclequotewwds_72_vqvtafechadocumento3) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] = @AV352Jsonvehiclequotewwds_72_vqvtafechadocumento3)");
			}
			else
			{
				keyIsNull[156] = 1;
			}
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHADOCUMENTO") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV352Jsonvehiclequotewwds_72_vqvtafechadocumento3) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] > @AV352Jsonvehiclequotewwds_72_vqvtafechadocumento3)");
			}
			else
			{
				keyIsNull[157] = 1;
			}
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHADOCUMENTO") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV352Jsonvehiclequotewwds_72_vqvtafechadocumento3) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] >= @AV352Jsonvehiclequotewwds_72_vqvtafechadocumento3)");
			}
			else
			{
				keyIsNull[158] = 1;
			}
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHADOCUMENTO") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV353Jsonvehiclequotewwds_73_vqvtafechadocumento_to3) ) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] <= @AV353Jsonvehiclequotewwds_73_vqvtafechadocumento_to3)");
			}
			else
			{
				keyIsNull[159] = 1;
			}
			// Birth date in set 3, slots 160 to 164.
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTEFECHANACIMIENTO") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV354Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] < @AV354Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3)");
			}
			else
			{
				keyIsNull[160] = 1;
			}
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTEFECHANACIMIENTO") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV354Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] = @AV354Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3)");
			}
			else
			{
				keyIsNull[161] = 1;
			}
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTEFECHANACIMIENTO") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV354Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] > @AV354Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3)");
			}
			else
			{
				keyIsNull[162] = 1;
			}
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTEFECHANACIMIENTO") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV354Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] >= @AV354Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3)");
			}
			else
			{
				keyIsNull[163] = 1;
			}
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTEFECHANACIMIENTO") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV355Jsonvehiclequotewwds_75_vqvtaclientefechanacimiento_to3) ) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] <= @AV355Jsonvehiclequotewwds_75_vqvtaclientefechanacimiento_to3)");
			}
			else
			{
				keyIsNull[164] = 1;
			}
			// Send date in set 3, slots 165 to 169.
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAPROCESOFECHAENVIO") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV356Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] < @AV356Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3)");
			}
			else
			{
				keyIsNull[165] = 1;
			}
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAPROCESOFECHAENVIO") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV356Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] = @AV356Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3)");
			}
			else
			{
				keyIsNull[166] = 1;
			}
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAPROCESOFECHAENVIO") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV356Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] > @AV356Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3)");
			}
			else
			{
				keyIsNull[167] = 1;
			}
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAPROCESOFECHAENVIO") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV356Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3) ) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] >= @AV356Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3)");
			}
			else
			{
				keyIsNull[168] = 1;
			}
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAPROCESOFECHAENVIO") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV357Jsonvehiclequotewwds_77_vqvtaprocesofechaenvio_to3) ) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] <= @AV357Jsonvehiclequotewwds_77_vqvtaprocesofechaenvio_to3)");
			}
			else
			{
				keyIsNull[169] = 1;
			}
			// Load date in set 3, slots 170 to 174.
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAFECHA") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV358Jsonvehiclequotewwds_78_vqvtacargafecha3) ) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] < @AV358Jsonvehiclequotewwds_78_vqvtacargafecha3)");
			}
			else
			{
				keyIsNull[170] = 1;
			}
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAFECHA") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV358Jsonvehiclequotewwds_78_vqvtacargafecha3) ) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] = @AV358Jsonvehiclequotewwds_78_vqvtacargafecha3)");
			}
			else
			{
				keyIsNull[171] = 1;
			}
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAFECHA") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV358Jsonvehiclequotewwds_78_vqvtacargafecha3) ) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] > @AV358Jsonvehiclequotewwds_78_vqvtacargafecha3)");
			}
			else
			{
				keyIsNull[172] = 1;
			}
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAFECHA") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV358Jsonvehiclequotewwds_78_vqvtacargafecha3) ) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] >= @AV358Jsonvehiclequotewwds_78_vqvtacargafecha3)");
			}
			else
			{
				keyIsNull[173] = 1;
			}
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAFECHA") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV359Jsonvehiclequotewwds_79_vqvtacargafecha_to3) ) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] <= @AV359Jsonvehiclequotewwds_79_vqvtacargafecha_to3)");
			}
			else
			{
				keyIsNull[174] = 1;
			}
			// Load hour in set 3, slots 175 and 176; these end the dynamic filters.
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAHORA") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV360Jsonvehiclequotewwds_80_vqvtacargahora3)) )
			{
				AddWhere(sWhereString, "([VQvtaCargaHora] like @lV360Jsonvehiclequotewwds_80_vqvtacargahora3)");
			}
			else
			{
				keyIsNull[175] = 1;
			}
			if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAHORA") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV360Jsonvehiclequotewwds_80_vqvtacargahora3)) )
			{
				AddWhere(sWhereString, "([VQvtaCargaHora] like '%' + @lV360Jsonvehiclequotewwds_80_vqvtacargahora3)");
			}
			else
			{
				keyIsNull[176] = 1;
			}
			// Per-column filters start here and use slots 177 to 214. They have no enabled flag
			// and no operator code: each applies whenever its input is non-empty. For text columns
			// a pattern and an exact selection exist side by side, and the pattern check runs only
			// while the _sel value is blank, so a selection always takes precedence.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV362Jsonvehiclequotewwds_82_tftbcountry_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV361Jsonvehiclequotewwds_81_tftbcountry)) )
			{
				// The pattern is bound as lV361 and used as the whole like pattern, with no '%'
				// added in the SQL.
				AddWhere(sWhereString, "([tbCountry] like @lV361Jsonvehiclequotewwds_81_tftbcountry)");
			}
			else
			{
				// Slot 177 is set both when the pattern is blank and when a non-blank selection
				// overrides it.
				keyIsNull[177] = 1;
			}
			// Exact match. With _sel 'CL' and pattern 'C', only [tbCountry] = the parameter is
			// emitted: slot 177 is set and slot 178 stays 0. Unlike the like conditions, this
			// equality binds the AV argument itself.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV362Jsonvehiclequotewwds_82_tftbcountry_sel)) )
			{
				AddWhere(sWhereString, "([tbCountry] = @AV362Jsonvehiclequotewwds_82_tftbcountry_sel)");
			}
			else
			{
				keyIsNull[178] = 1;
			}
			// Group id pattern, slot 179. It is skipped whenever the group id selection is
			// non-blank.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV364Jsonvehiclequotewwds_84_tfccsgrupoid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV363Jsonvehiclequotewwds_83_tfccsgrupoid)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV363Jsonvehiclequotewwds_83_tfccsgrupoid)");
			}
			else
			{
				keyIsNull[179] = 1;
			}
			// Group id exact selection, slot 180. At most one of slots 179 and 180 can stay 0.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV364Jsonvehiclequotewwds_84_tfccsgrupoid_sel)) )
			{
				AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV364Jsonvehiclequotewwds_84_tfccsgrupoid_sel)");
			}
			else
			{
				keyIsNull[180] = 1;
			}
			// Numeric column filters are a from/to pair, and each bound is emitted on its own when
			// non-zero. From 10 and to 0 gives only >= 10, with slot 181 at 0 and slot 182 set.
			// From 10 and to 20 keeps ids 10 through 20, both ends included.
			if ( ! (0==AV365Jsonvehiclequotewwds_85_tfvqvtasucursalid) )
			{
				AddWhere(sWhereString, "([VQvtaSucursalId] >= @AV365Jsonvehiclequotewwds_85_tfvqvtasucursalid)");
			}
			else
			{
				keyIsNull[181] = 1;
			}
			// The upper bound is checked without reference to the lower one; with from 20 and to
			// 10 both conditions are emitted exactly as given.
			if ( ! (0==AV366Jsonvehiclequotewwds_86_tfvqvtasucursalid_to) )
			{
				AddWhere(sWhereString, "([VQvtaSucursalId] <= @AV366Jsonvehiclequotewwds_86_tfvqvtasucursalid_to)");
			}
			else
			{
				keyIsNull[182] = 1;
			}
			// Branch name pattern, slot 183, skipped while a branch name selection is present.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV368Jsonvehiclequotewwds_88_tfvqvtasucursal_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV367Jsonvehiclequotewwds_87_tfvqvtasucursal)) )
			{
				AddWhere(sWhereString, "([VQvtaSucursal] like @lV367Jsonvehiclequotewwds_87_tfvqvtasucursal)");
			}
			else
			{
				keyIsNull[183] = 1;
			}
			// Branch name exact selection, slot 184, compared with = against the AV368 argument.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV368Jsonvehiclequotewwds_88_tfvqvtasucursal_sel)) )
			{
				AddWhere(sWhereString, "([VQvtaSucursal] = @AV368Jsonvehiclequotewwds_88_tfvqvtasucursal_sel)");
			}
			else
			{
				keyIsNull[184] = 1;
			}
			// Record id pattern, slot 185; record id is text here too, so a pattern rather than a
			// range is offered.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV370Jsonvehiclequotewwds_90_tfvqrecordid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV369Jsonvehiclequotewwds_89_tfvqrecordid)) )
			{
				AddWhere(sWhereString, "([VQRecordId] like @lV369Jsonvehiclequotewwds_89_tfvqrecordid)");
			}
			else
			{
				keyIsNull[185] = 1;
			}
			// Record id exact selection, slot 186.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV370Jsonvehiclequotewwds_90_tfvqrecordid_sel)) )
			{
				AddWhere(sWhereString, "([VQRecordId] = @AV370Jsonvehiclequotewwds_90_tfvqrecordid_sel)");
			}
			else
			{
				keyIsNull[186] = 1;
			}
			// Company id lower bound, slot 187; a value of 0 leaves the lower end open.
			if ( ! (0==AV371Jsonvehiclequotewwds_91_tfvqvtaempresaid) )
			{
				AddWhere(sWhereString, "([VQvtaEmpresaId] >= @AV371Jsonvehiclequotewwds_91_tfvqvtaempresaid)");
			}
			else
			{
				keyIsNull[187] = 1;
			}
			// Company id upper bound, slot 188.
			if ( ! (0==AV372Jsonvehiclequotewwds_92_tfvqvtaempresaid_to) )
			{
				AddWhere(sWhereString, "([VQvtaEmpresaId] <= @AV372Jsonvehiclequotewwds_92_tfvqvtaempresaid_to)");
			}
			else
			{
				keyIsNull[188] = 1;
			}
			// Seller id lower bound, slot 189, inclusive through >=.
			if ( ! (0==AV373Jsonvehiclequotewwds_93_tfvqvtavendedorid) )
			{
				AddWhere(sWhereString, "([VQvtaVendedorId] >= @AV373Jsonvehiclequotewwds_93_tfvqvtavendedorid)");
			}
			else
			{
				keyIsNull[189] = 1;
			}
			// Seller id upper bound, slot 190, inclusive through <=.
			if ( ! (0==AV374Jsonvehiclequotewwds_94_tfvqvtavendedorid_to) )
			{
				AddWhere(sWhereString, "([VQvtaVendedorId] <= @AV374Jsonvehiclequotewwds_94_tfvqvtavendedorid_to)");
			}
			else
			{
				keyIsNull[190] = 1;
			}
			// Brand id lower bound, slot 191.
			if ( ! (0==AV375Jsonvehiclequotewwds_95_tfvqvtamarcaid) )
			{
				AddWhere(sWhereString, "([VQvtaMarcaId] >= @AV375Jsonvehiclequotewwds_95_tfvqvtamarcaid)");
			}
			else
			{
				keyIsNull[191] = 1;
			}
			// Brand id upper bound, slot 192.
			if ( ! (0==AV376Jsonvehiclequotewwds_96_tfvqvtamarcaid_to) )
			{
				AddWhere(sWhereString, "([VQvtaMarcaId] <= @AV376Jsonvehiclequotewwds_96_tfvqvtamarcaid_to)");
			}
			else
			{
				keyIsNull[192] = 1;
			}
			// VIN pattern, slot 193, skipped when a VIN selection is present.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV378Jsonvehiclequotewwds_98_tfvqvtavin_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV377Jsonvehiclequotewwds_97_tfvqvtavin)) )
			{
				AddWhere(sWhereString, "([VQvtaVin] like @lV377Jsonvehiclequotewwds_97_tfvqvtavin)");
			}
			else
			{
				keyIsNull[193] = 1;
			}
			// VIN exact selection, slot 194.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV378Jsonvehiclequotewwds_98_tfvqvtavin_sel)) )
			{
				AddWhere(sWhereString, "([VQvtaVin] = @AV378Jsonvehiclequotewwds_98_tfvqvtavin_sel)");
			}
			else
			{
				keyIsNull[194] = 1;
			}
			// Unit code pattern, slot 195.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV380Jsonvehiclequotewwds_100_tfvqvtacodigounidad_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV379Jsonvehiclequotewwds_99_tfvqvtacodigounidad)) )
			{
				AddWhere(sWhereString, "([VQvtaCodigoUnidad] like @lV379Jsonvehiclequotewwds_99_tfvqvtacodigounidad)");
			}
			else
			{
				keyIsNull[195] = 1;
			}
			// Unit code exact selection, slot 196.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV380Jsonvehiclequotewwds_100_tfvqvtacodigounidad_sel)) )
			{
				AddWhere(sWhereString, "([VQvtaCodigoUnidad] = @AV380Jsonvehiclequotewwds_100_tfvqvtacodigounidad_sel)");
			}
			else
			{
				keyIsNull[196] = 1;
			}
			// Customer RUT lower bound, slot 197. Because 0 means unset, a range starting at 0
			// behaves the same as an open lower end.
			if ( ! (0==AV381Jsonvehiclequotewwds_101_tfvqvtaclienterut) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRut] >= @AV381Jsonvehiclequotewwds_101_tfvqvtaclienterut)");
			}
			else
			{
				keyIsNull[197] = 1;
			}
			// Customer RUT upper bound, slot 198.
			if ( ! (0==AV382Jsonvehiclequotewwds_102_tfvqvtaclienterut_to) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRut] <= @AV382Jsonvehiclequotewwds_102_tfvqvtaclienterut_to)");
			}
			else
			{
				keyIsNull[198] = 1;
			}
			// Company name pattern, slot 199.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV384Jsonvehiclequotewwds_104_tfvqvtaclienterazonsocial_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV383Jsonvehiclequotewwds_103_tfvqvtaclienterazonsocial)) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like @lV383Jsonvehiclequotewwds_103_tfvqvtaclienterazonsocial)");
			}
			else
			{
				keyIsNull[199] = 1;
			}
			// Company name exact selection, slot 200.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV384Jsonvehiclequotewwds_104_tfvqvtaclienterazonsocial_sel)) )
			{
				AddWhere(sWhereString, "([VQvtaClienteRazonSocial] = @AV384Jsonvehiclequotewwds_104_tfvqvtaclienterazonsocial_sel)");
			}
			else
			{
				keyIsNull[200] = 1;
			}
			// Homologado lower bound, slot 201. A from of 0 is treated as unset, so from 0 to 0
			// emits no homologado condition at all.
			if ( ! (0==AV385Jsonvehiclequotewwds_105_tfvqvtahomologado) )
			{
				AddWhere(sWhereString, "([VQvtaHomologado] >= @AV385Jsonvehiclequotewwds_105_tfvqvtahomologado)");
			}
			else
			{
				keyIsNull[201] = 1;
			}
			// Homologado upper bound, slot 202. From 1 to 1 emits both bounds and keeps only rows
			// equal to 1.
			if ( ! (0==AV386Jsonvehiclequotewwds_106_tfvqvtahomologado_to) )
			{
				AddWhere(sWhereString, "([VQvtaHomologado] <= @AV386Jsonvehiclequotewwds_106_tfvqvtahomologado_to)");
			}
			else
			{
				keyIsNull[202] = 1;
			}
			// Date column filters use DateTime.MinValue as unset and the same inclusive from/to
			// pairing. Delivery date uses slots 203 and 204.
			if ( ! (DateTime.MinValue==AV387Jsonvehiclequotewwds_107_tfvqvtafechaentrega) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] >= @AV387Jsonvehiclequotewwds_107_tfvqvtafechaentrega)");
			}
			else
			{
				keyIsNull[203] = 1;
			}
			// Delivery date upper bound; with only this date set, every row on or before it
			// qualifies.
			if ( ! (DateTime.MinValue==AV388Jsonvehiclequotewwds_108_tfvqvtafechaentrega_to) )
			{
				AddWhere(sWhereString, "([VQvtaFechaEntrega] <= @AV388Jsonvehiclequotewwds_108_tfvqvtafechaentrega_to)");
			}
			else
			{
				keyIsNull[204] = 1;
			}
			// Document date range, slots 205 and 206.
			if ( ! (DateTime.MinValue==AV389Jsonvehiclequotewwds_109_tfvqvtafechadocumento) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] >= @AV389Jsonvehiclequotewwds_109_tfvqvtafechadocumento)");
			}
			else
			{
				keyIsNull[205] = 1;
			}
			if ( ! (DateTime.MinValue==AV390Jsonvehiclequotewwds_110_tfvqvtafechadocumento_to) )
			{
				AddWhere(sWhereString, "([VQvtaFechaDocumento] <= @AV390Jsonvehiclequotewwds_110_tfvqvtafechadocumento_to)");
			}
			else
			{
				keyIsNull[206] = 1;
			}
			// Birth date range, slots 207 and 208.
			if ( ! (DateTime.MinValue==AV391Jsonvehiclequotewwds_111_tfvqvtaclientefechanacimiento) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] >= @AV391Jsonvehiclequotewwds_111_tfvqvtaclientefechanacimiento)");
			}
			else
			{
				keyIsNull[207] = 1;
			}
			if ( ! (DateTime.MinValue==AV392Jsonvehiclequotewwds_112_tfvqvtaclientefechanacimiento_to) )
			{
				AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] <= @AV392Jsonvehiclequotewwds_112_tfvqvtaclientefechanacimiento_to)");
			}
			else
			{
				keyIsNull[208] = 1;
			}
			// Send date range, slots 209 and 210.
			if ( ! (DateTime.MinValue==AV393Jsonvehiclequotewwds_113_tfvqvtaprocesofechaenvio) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] >= @AV393Jsonvehiclequotewwds_113_tfvqvtaprocesofechaenvio)");
			}
			else
			{
				keyIsNull[209] = 1;
			}
			if ( ! (DateTime.MinValue==AV394Jsonvehiclequotewwds_114_tfvqvtaprocesofechaenvio_to) )
			{
				AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] <= @AV394Jsonvehiclequotewwds_114_tfvqvtaprocesofechaenvio_to)");
			}
			else
			{
				keyIsNull[210] = 1;
			}
			// Load date range, slots 211 and 212.
			if ( ! (DateTime.MinValue==AV395Jsonvehiclequotewwds_115_tfvqvtacargafecha) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] >= @AV395Jsonvehiclequotewwds_115_tfvqvtacargafecha)");
			}
			else
			{
				keyIsNull[211] = 1;
			}
			if ( ! (DateTime.MinValue==AV396Jsonvehiclequotewwds_116_tfvqvtacargafecha_to) )
			{
				AddWhere(sWhereString, "([VQvtaCargaFecha] <= @AV396Jsonvehiclequotewwds_116_tfvqvtacargafecha_to)");
			}
			else
			{
				keyIsNull[212] = 1;
			}
			// Load hour pattern, slot 213, skipped when a load hour selection is present.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV398Jsonvehiclequotewwds_118_tfvqvtacargahora_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV397Jsonvehiclequotewwds_117_tfvqvtacargahora)) )
			{
				AddWhere(sWhereString, "([VQvtaCargaHora] like @lV397Jsonvehiclequotewwds_117_tfvqvtacargahora)");
			}
			else
			{
				keyIsNull[213] = 1;
			}
			// Load hour exact selection, slot 214, the highest slot any check writes.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV398Jsonvehiclequotewwds_118_tfvqvtacargahora_sel)) )
			{
				AddWhere(sWhereString, "([VQvtaCargaHora] = @AV398Jsonvehiclequotewwds_118_tfvqvtacargahora_sel)");
			}
			else
			{
				keyIsNull[214] = 1;
			}
			// Conditions are appended only after every check has run, so their text keeps the
			// check order. When nothing applied, this appends an empty string.
			scmdbuf += sWhereString.ToString();
			// The sort is chosen by AV14OrderedBy from 1 to 19, each code with an ascending and a
			// descending branch picked by AV15OrderedDsc. Code 1 sorts by company id, not by the
			// first column in the select list. Any other code, including 0 or negatives, falls
			// through to the final default.
			if ( ( AV14OrderedBy == 1 ) && ! AV15OrderedDsc )
			{
				// Code 1 ascending. Each sort branch appends exactly one ORDER BY, so only one
				// sort clause ever exists in the command.
				scmdbuf += " ORDER BY [VQvtaEmpresaId]";
			}
			else if ( ( AV14OrderedBy == 1 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += " ORDER BY [VQvtaEmpresaId] DESC";
			}
			else if ( ( AV14OrderedBy == 2 ) && ! AV15OrderedDsc )
			{
				// Code 2 sorts by country; with AV15OrderedDsc true the next branch produces the
				// same column in DESC order.
				scmdbuf += " ORDER BY [tbCountry]";
			}
			else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += " ORDER BY [tbCountry] DESC";
			}
			else if ( ( AV14OrderedBy == 3 ) && ! AV15OrderedDsc )
			{
				// Code 3 sorts by the group id column, the same column the CCSGRUPOID selector
				// filters.
				scmdbuf += " ORDER BY [VELRANEXGrupoID]";
			}
			else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += " ORDER BY [VELRANEXGrupoID] DESC";
			}
			else if ( ( AV14OrderedBy == 4 ) && ! AV15OrderedDsc )
			{
				// Code 4 sorts by branch id numerically.
				scmdbuf += " ORDER BY [VQvtaSucursalId]";
			}
			else if ( ( AV14OrderedBy == 4 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += " ORDER BY [VQvtaSucursalId] DESC";
			}
			else if ( ( AV14OrderedBy == 5 ) && ! AV15OrderedDsc )
			{
				scmdbuf += " ORDER BY [VQvtaSucursal]";
			}
			else if ( ( AV14OrderedBy == 5 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += " ORDER BY [VQvtaSucursal] DESC";
			}
			else if ( ( AV14OrderedBy == 6 ) && ! AV15OrderedDsc )
			{
				// Code 6 sorts by record id as text, so for example '10' sorts before '9'.
				scmdbuf += " ORDER BY [VQRecordId]";
			}
			else if ( ( AV14OrderedBy == 6 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += " ORDER BY [VQRecordId] DESC";
			}
			else if ( ( AV14OrderedBy == 7 ) && ! AV15OrderedDsc )
			{
				// Code 7 sorts by seller id.
				scmdbuf += " ORDER BY [VQvtaVendedorId]";
			}
			else if ( ( AV14OrderedBy == 7 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += " ORDER BY [VQvtaVendedorId] DESC";
			}
			else if ( ( AV14OrderedBy == 8 ) && ! AV15OrderedDsc )
			{
				scmdbuf += " ORDER BY [VQvtaMarcaId]";
			}
			else if ( ( AV14OrderedBy == 8 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += " ORDER BY [VQvtaMarcaId] DESC";
			}
			else if ( ( AV14OrderedBy == 9 ) && ! AV15OrderedDsc )
			{
				// Code 9 sorts by VIN.
				scmdbuf += " ORDER BY [VQvtaVin]";
			}
			else if ( ( AV14OrderedBy == 9 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += " ORDER BY [VQvtaVin] DESC";
			}
			else if ( ( AV14OrderedBy == 10 ) && ! AV15OrderedDsc )
			{
				scmdbuf += " ORDER BY [VQvtaCodigoUnidad]";
			}
			else if ( ( AV14OrderedBy == 10 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += " ORDER BY [VQvtaCodigoUnidad] DESC";
			}
			else if ( ( AV14OrderedBy == 11 ) && ! AV15OrderedDsc )
			{
				// Code 11 sorts by customer RUT numerically.
				scmdbuf += " ORDER BY [VQvtaClienteRut]";
			}
			else if ( ( AV14OrderedBy == 11 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += " ORDER BY [VQvtaClienteRut] DESC";
			}
			else if ( ( AV14OrderedBy == 12 ) && ! AV15OrderedDsc )
			{
				scmdbuf += " ORDER BY [VQvtaClienteRazonSocial]";
			}
			else if ( ( AV14OrderedBy == 12 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += " ORDER BY [VQvtaClienteRazonSocial] DESC";
			}
			else if ( ( AV14OrderedBy == 13 ) && ! AV15OrderedDsc )
			{
				// Code 13 sorts by homologado.
				scmdbuf += " ORDER BY [VQvtaHomologado]";
			}
			else if ( ( AV14OrderedBy == 13 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += " ORDER BY [VQvtaHomologado] DESC";
			}
			else if ( ( AV14OrderedBy == 14 ) && ! AV15OrderedDsc )
			{
				// Codes 14 to 18 sort by the five date columns in the same order the filters list
				// them.
				scmdbuf += " ORDER BY [VQvtaFechaEntrega]";
			}
			else if ( ( AV14OrderedBy == 14 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += " ORDER BY [VQvtaFechaEntrega] DESC";
			}
			else if ( ( AV14OrderedBy == 15 ) && ! AV15OrderedDsc )
			{
				scmdbuf += " ORDER BY [VQvtaFechaDocumento]";
			}
			else if ( ( AV14OrderedBy == 15 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += " ORDER BY [VQvtaFechaDocumento] DESC";
			}
			else if ( ( AV14OrderedBy == 16 ) && ! AV15OrderedDsc )
			{
				scmdbuf += " ORDER BY [VQvtaClienteFechaNacimiento]";
			}
			else if ( ( AV14OrderedBy == 16 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += " ORDER BY [VQvtaClienteFechaNacimiento] DESC";
			}
			else if ( ( AV14OrderedBy == 17 ) && ! AV15OrderedDsc )
			{
				scmdbuf += " ORDER BY [VQvtaProcesoFechaEnvio]";
			}
			else if ( ( AV14OrderedBy == 17 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += " ORDER BY [VQvtaProcesoFechaEnvio] DESC";
			}
			else if ( ( AV14OrderedBy == 18 ) && ! AV15OrderedDsc )
			{
				scmdbuf += " ORDER BY [VQvtaCargaFecha]";
			}
			else if ( ( AV14OrderedBy == 18 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += " ORDER BY [VQvtaCargaFecha] DESC";
			}
			else if ( ( AV14OrderedBy == 19 ) && ! AV15OrderedDsc )
			{
				// Code 19 sorts by load hour, which as a text column orders by character, not by
				// time.
				scmdbuf += " ORDER BY [VQvtaCargaHora]";
			}
			else if ( ( AV14OrderedBy == 19 ) && ( AV15OrderedDsc ) )
			{
				scmdbuf += " ORDER BY [VQvtaCargaHora] DESC";
			}
			else
			{
				// The default sort uses four columns and ignores AV15OrderedDsc, so codes outside
				// 1 to 19 always sort ascending. It also ensures an ORDER BY is present, which the
				// following OFFSET/FETCH requires.
				scmdbuf += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VQvtaSucursalId], [VQRecordId]";
			}
			// Paging is applied by the database. @GXPagingFrom2 rows are skipped, then
			// @GXPagingTo2 rows are returned when positive, otherwise up to 1e9 rows. Example:
			// From2 = 20 and To2 = 10 return rows 21 to 30 of the sorted result; To2 = 0 returns
			// every row after the first 20.
			scmdbuf += " OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
			// The command text is complete only here, after the paging clause, so it is stored
			// last.
			GXv_Object3[0] = scmdbuf;
			// The flags are returned as the same array the checks wrote into.
			GXv_Object3[1] = keyIsNull;
			// Callers receive the text at index 0 and the flag array at index 1.
			return GXv_Object3 ;
		}

	}
}
