/*
 * Builds one SELECT over the [JsonVehicleQuote] table at run time, adding a WHERE condition only
 * for each filter value that is set, and returns the command text with a flag array. Three dynamic
 * filter groups come first: a selector string names the column and an operator code picks the
 * comparison. Per-column text, selection and range filters follow. Every candidate condition owns
 * a fixed slot in a 215-entry short array, which stays 0 when the condition is appended and
 * becomes 1 when it is left out. Filter values never enter the SQL text; the text only names them
 * as @ parameters.
 */
using System;
using System.Data.SqlTypes;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class jsonvehiclequotewwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
	{
	/// <summary>
	/// The parameters come in blocks. AV235 to AV260 drive dynamic group 1, AV261 to AV287 drive
	/// group 2 (starting with its enabled flag), and AV288 to AV314 drive group 3. AV315 to AV352
	/// are the per-column filters, where each text column passes its _sel value before its plain
	/// value. The returned object array holds the finished command text at index 0 and the 215
	/// flags at index 1.
	/// </summary>
	protected object[] conditional_P00A99( IGxContext context ,
                                              string AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1 ,
                                              short AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 ,
                                              string AV237Jsonvehiclequotewwds_3_tbcountry1 ,
                                              string AV238Jsonvehiclequotewwds_4_ccsgrupoid1 ,
                                              long AV239Jsonvehiclequotewwds_5_vqvtasucursalid1 ,
                                              string AV240Jsonvehiclequotewwds_6_vqvtasucursal1 ,
                                              string AV241Jsonvehiclequotewwds_7_vqrecordid1 ,
                                              long AV242Jsonvehiclequotewwds_8_vqvtaempresaid1 ,
                                              long AV243Jsonvehiclequotewwds_9_vqvtavendedorid1 ,
                                              long AV244Jsonvehiclequotewwds_10_vqvtamarcaid1 ,
                                              string AV245Jsonvehiclequotewwds_11_vqvtavin1 ,
                                              string AV246Jsonvehiclequotewwds_12_vqvtacodigounidad1 ,
                                              long AV247Jsonvehiclequotewwds_13_vqvtaclienterut1 ,
                                              string AV248Jsonvehiclequotewwds_14_vqvtaclienterazonsocial1 ,
                                              short AV249Jsonvehiclequotewwds_15_vqvtahomologado1 ,
                                              DateTime AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1 ,
                                              DateTime AV251Jsonvehiclequotewwds_17_vqvtafechaentrega_to1 ,
                                              DateTime AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1 ,
                                              DateTime AV253Jsonvehiclequotewwds_19_vqvtafechadocumento_to1 ,
                                              DateTime AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1 ,
                                              DateTime AV255Jsonvehiclequotewwds_21_vqvtaclientefechanacimiento_to1 ,
                                              DateTime AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1 ,
                                              DateTime AV257Jsonvehiclequotewwds_23_vqvtaprocesofechaenvio_to1 ,
                                              DateTime AV258Jsonvehiclequotewwds_24_vqvtacargafecha1 ,
                                              DateTime AV259Jsonvehiclequotewwds_25_vqvtacargafecha_to1 ,
                                              string AV260Jsonvehiclequotewwds_26_vqvtacargahora1 ,
                                              bool AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ,
                                              string AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2 ,
                                              short AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 ,
                                              string AV264Jsonvehiclequotewwds_30_tbcountry2 ,
                                              string AV265Jsonvehiclequotewwds_31_ccsgrupoid2 ,
                                              long AV266Jsonvehiclequotewwds_32_vqvtasucursalid2 ,
                                              string AV267Jsonvehiclequotewwds_33_vqvtasucursal2 ,
                                              string AV268Jsonvehiclequotewwds_34_vqrecordid2 ,
                                              long AV269Jsonvehiclequotewwds_35_vqvtaempresaid2 ,
                                              long AV270Jsonvehiclequotewwds_36_vqvtavendedorid2 ,
                                              long AV271Jsonvehiclequotewwds_37_vqvtamarcaid2 ,
                                              string AV272Jsonvehiclequotewwds_38_vqvtavin2 ,
                                              string AV273Jsonvehiclequotewwds_39_vqvtacodigounidad2 ,
                                              long AV274Jsonvehiclequotewwds_40_vqvtaclienterut2 ,
                                              string AV275Jsonvehiclequotewwds_41_vqvtaclienterazonsocial2 ,
                                              short AV276Jsonvehiclequotewwds_42_vqvtahomologado2 ,
                                              DateTime AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2 ,
                                              DateTime AV278Jsonvehiclequotewwds_44_vqvtafechaentrega_to2 ,
                                              DateTime AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2 ,
                                              DateTime AV280Jsonvehiclequotewwds_46_vqvtafechadocumento_to2 ,
                                              DateTime AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2 ,
                                              DateTime AV282Jsonvehiclequotewwds_48_vqvtaclientefechanacimiento_to2 ,
                                              DateTime AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2 ,
                                              DateTime AV284Jsonvehiclequotewwds_50_vqvtaprocesofechaenvio_to2 ,
                                              DateTime AV285Jsonvehiclequotewwds_51_vqvtacargafecha2 ,
                                              DateTime AV286Jsonvehiclequotewwds_52_vqvtacargafecha_to2 ,
                                              string AV287Jsonvehiclequotewwds_53_vqvtacargahora2 ,
                                              bool AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ,
                                              string AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3 ,
                                              short AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 ,
                                              string AV291Jsonvehiclequotewwds_57_tbcountry3 ,
                                              string AV292Jsonvehiclequotewwds_58_ccsgrupoid3 ,
                                              long AV293Jsonvehiclequotewwds_59_vqvtasucursalid3 ,
                                              string AV294Jsonvehiclequotewwds_60_vqvtasucursal3 ,
                                              string AV295Jsonvehiclequotewwds_61_vqrecordid3 ,
                                              long AV296Jsonvehiclequotewwds_62_vqvtaempresaid3 ,
                                              long AV297Jsonvehiclequotewwds_63_vqvtavendedorid3 ,
                                              long AV298Jsonvehiclequotewwds_64_vqvtamarcaid3 ,
                                              string AV299Jsonvehiclequotewwds_65_vqvtavin3 ,
                                              string AV300Jsonvehiclequotewwds_66_vqvtacodigounidad3 ,
                                              long AV301Jsonvehiclequotewwds_67_vqvtaclienterut3 ,
                                              string AV302Jsonvehiclequotewwds_68_vqvtaclienterazonsocial3 ,
                                              short AV303Jsonvehiclequotewwds_69_vqvtahomologado3 ,
                                              DateTime AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3 ,
                                              DateTime AV305Jsonvehiclequotewwds_71_vqvtafechaentrega_to3 ,
                                              DateTime AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3 ,
                                              DateTime AV307Jsonvehiclequotewwds_73_vqvtafechadocumento_to3 ,
                                              DateTime AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3 ,
                                              DateTime AV309Jsonvehiclequotewwds_75_vqvtaclientefechanacimiento_to3 ,
                                              DateTime AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3 ,
                                              DateTime AV311Jsonvehiclequotewwds_77_vqvtaprocesofechaenvio_to3 ,
                                              DateTime AV312Jsonvehiclequotewwds_78_vqvtacargafecha3 ,
                                              DateTime AV313Jsonvehiclequotewwds_79_vqvtacargafecha_to3 ,
                                              string AV314Jsonvehiclequotewwds_80_vqvtacargahora3 ,
                                              string AV316Jsonvehiclequotewwds_82_tftbcountry_sel ,
                                              string AV315Jsonvehiclequotewwds_81_tftbcountry ,
                                              string AV318Jsonvehiclequotewwds_84_tfccsgrupoid_sel ,
                                              string AV317Jsonvehiclequotewwds_83_tfccsgrupoid ,
                                              long AV319Jsonvehiclequotewwds_85_tfvqvtasucursalid ,
                                              long AV320Jsonvehiclequotewwds_86_tfvqvtasucursalid_to ,
                                              string AV322Jsonvehiclequotewwds_88_tfvqvtasucursal_sel ,
                                              string AV321Jsonvehiclequotewwds_87_tfvqvtasucursal ,
                                              string AV324Jsonvehiclequotewwds_90_tfvqrecordid_sel ,
                                              string AV323Jsonvehiclequotewwds_89_tfvqrecordid ,
                                              long AV325Jsonvehiclequotewwds_91_tfvqvtaempresaid ,
                                              long AV326Jsonvehiclequotewwds_92_tfvqvtaempresaid_to ,
                                              long AV327Jsonvehiclequotewwds_93_tfvqvtavendedorid ,
                                              long AV328Jsonvehiclequotewwds_94_tfvqvtavendedorid_to ,
                                              long AV329Jsonvehiclequotewwds_95_tfvqvtamarcaid ,
                                              long AV330Jsonvehiclequotewwds_96_tfvqvtamarcaid_to ,
                                              string AV332Jsonvehiclequotewwds_98_tfvqvtavin_sel ,
                                              string AV331Jsonvehiclequotewwds_97_tfvqvtavin ,
                                              string AV334Jsonvehiclequotewwds_100_tfvqvtacodigounidad_sel ,
                                              string AV333Jsonvehiclequotewwds_99_tfvqvtacodigounidad ,
                                              long AV335Jsonvehiclequotewwds_101_tfvqvtaclienterut ,
                                              long AV336Jsonvehiclequotewwds_102_tfvqvtaclienterut_to ,
                                              string AV338Jsonvehiclequotewwds_104_tfvqvtaclienterazonsocial_sel ,
                                              string AV337Jsonvehiclequotewwds_103_tfvqvtaclienterazonsocial ,
                                              short AV339Jsonvehiclequotewwds_105_tfvqvtahomologado ,
                                              short AV340Jsonvehiclequotewwds_106_tfvqvtahomologado_to ,
                                              DateTime AV341Jsonvehiclequotewwds_107_tfvqvtafechaentrega ,
                                              DateTime AV342Jsonvehiclequotewwds_108_tfvqvtafechaentrega_to ,
                                              DateTime AV343Jsonvehiclequotewwds_109_tfvqvtafechadocumento ,
                                              DateTime AV344Jsonvehiclequotewwds_110_tfvqvtafechadocumento_to ,
                                              DateTime AV345Jsonvehiclequotewwds_111_tfvqvtaclientefechanacimiento ,
                                              DateTime AV346Jsonvehiclequotewwds_112_tfvqvtaclientefechanacimiento_to ,
                                              DateTime AV347Jsonvehiclequotewwds_113_tfvqvtaprocesofechaenvio ,
                                              DateTime AV348Jsonvehiclequotewwds_114_tfvqvtaprocesofechaenvio_to ,
                                              DateTime AV349Jsonvehiclequotewwds_115_tfvqvtacargafecha ,
                                              DateTime AV350Jsonvehiclequotewwds_116_tfvqvtacargafecha_to ,
                                              string AV352Jsonvehiclequotewwds_118_tfvqvtacargahora_sel ,
                                              string AV351Jsonvehiclequotewwds_117_tfvqvtacargahora ,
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
                                              string A1163VQvtaCargaHora )
         {
            // Collects only the conditions that pass their checks. If no check passes, AddWhere is
            // never called, the builder stays empty, and the command becomes the bare SELECT plus
            // ORDER BY.
            StringBuilder sWhereString = new StringBuilder();
            string scmdbuf;
            short[] GXv_int59 ;
            // There is one slot per candidate condition, in the exact order the checks appear
            // below: 59 for each dynamic group and 38 for the column filters, giving 59*3+38 =
            // 215. C# zero-fills new arrays, so a slot reads 0 (condition present) unless an else
            // branch writes 1.
            GXv_int59 = new short [215] ;
            Object[] GXv_Object60 ;
            // Two entries: the finished command string and the flag array. Callers read them by
            // position, so the order of the assignments at the end must not change.
            GXv_Object60 = new Object [2] ;
            // Column positions in each result row follow this list, with [VQvtaCargaHora] first
            // and [tbCountry] last. Reordering or adding columns changes every position after the
            // change. The text has no WHERE keyword; the condition fragments below carry no WHERE
            // or AND of their own either.
            scmdbuf = "SELECT [VQvtaCargaHora], [VQvtaCargaFecha], [VQvtaProcesoFechaEnvio], [VQvtaClienteFechaNacimiento], [VQvtaFechaDocumento], [VQvtaFechaEntrega], [VQvtaHomologado], [VQvtaClienteRazonSocial], [VQvtaClienteRut], [VQvtaCodigoUnidad], [VQvtaVin], [VQvtaMarcaId], [VQvtaVendedorId], [VQvtaEmpresaId], [VQRecordId], [VQvtaSucursal], [VQvtaSucursalId], [VELRANEXGrupoID], [tbCountry] FROM [JsonVehicleQuote]";
            // Group 1 has no enabled flag, so these checks run on every call. For a text column,
            // operator 0 writes a plain like against the parameter, with no wildcard added on the
            // SQL side. A value that is empty, or only trailing blanks once RTrim removes them,
            // counts as unset and adds nothing.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV237Jsonvehiclequotewwds_3_tbcountry1))) ) )
            {
               AddWhere(sWhereString, "([tbCountry] like @lV237Jsonvehiclequotewwds_3_tbcountry1)");
            }
            else
            {
               // Slot 0 belongs to the first candidate, and 1 here means @lV237 is not referenced
               // in the command. The else branch runs whether the selector names another column,
               // the operator differs, or the value is blank, so the flag does not record which of
               // these applied.
               GXv_int59[0] = 1;
            }
            // Operator 1 on a text column puts a '%' before the parameter inside the SQL, so the
            // match may begin after any prefix. Operators 0 and 1 test the same short against
            // different constants, so at most one of the two tbCountry conditions is added for
            // group 1. Both reference the same parameter name.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV237Jsonvehiclequotewwds_3_tbcountry1))) ) )
            {
               AddWhere(sWhereString, "([tbCountry] like '%' + @lV237Jsonvehiclequotewwds_3_tbcountry1)");
            }
            else
            {
               GXv_int59[1] = 1;
            }
            // Selector "CCSGRUPOID" drives the [VELRANEXGrupoID] column, so the selector string
            // and the column name differ. A new selector must be tied to its column by hand in
            // blocks like this one. It uses the same operator 0/1 like pattern as tbCountry, with
            // slots 2 and 3.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV238Jsonvehiclequotewwds_4_ccsgrupoid1))) ) )
            {
               AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV238Jsonvehiclequotewwds_4_ccsgrupoid1)");
            }
            else
            {
               GXv_int59[2] = 1;
            }
            // Example: selector1 "CCSGRUPOID", operator 1 and a non-blank value add the
            // '%'-prefixed like and leave slot 3 at 0. Slot 2 gets 1 because the operator is not
            // 0, and every other group 1 slot gets 1 because the selector matches nothing else.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV238Jsonvehiclequotewwds_4_ccsgrupoid1))) ) )
            {
               AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV238Jsonvehiclequotewwds_4_ccsgrupoid1)");
            }
            else
            {
               GXv_int59[3] = 1;
            }
            // Numeric columns use three operator codes: 0 gives <, 1 gives =, 2 gives >. Zero is
            // the unset marker, so a value of 0 skips all three checks and sets slots 4, 5 and 6.
            // As a result, a group 1 comparison of [VQvtaSucursalId] against 0 cannot be
            // expressed.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTASUCURSALID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV239Jsonvehiclequotewwds_5_vqvtasucursalid1) ) )
            {
               AddWhere(sWhereString, "([VQvtaSucursalId] < @AV239Jsonvehiclequotewwds_5_vqvtasucursalid1)");
            }
            else
            {
               GXv_int59[4] = 1;
            }
            // For a numeric column, operator 1 means equality, while for a text column operator 1
            // means the '%'-prefixed like. The meaning of an operator code therefore depends on
            // which column the selector picked.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTASUCURSALID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV239Jsonvehiclequotewwds_5_vqvtasucursalid1) ) )
            {
               AddWhere(sWhereString, "([VQvtaSucursalId] = @AV239Jsonvehiclequotewwds_5_vqvtasucursalid1)");
            }
            else
            {
               GXv_int59[5] = 1;
            }
            // Operator 2 (greater than) exists only for numeric and date columns. If the selector
            // names a text column and the operator is 2, none of that column's checks match, so
            // the group adds no condition and all of its slots become 1.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTASUCURSALID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV239Jsonvehiclequotewwds_5_vqvtasucursalid1) ) )
            {
               AddWhere(sWhereString, "([VQvtaSucursalId] > @AV239Jsonvehiclequotewwds_5_vqvtasucursalid1)");
            }
            else
            {
               GXv_int59[6] = 1;
            }
            // Text filter on [VQvtaSucursal], separate from the numeric [VQvtaSucursalId] block
            // above and chosen by its own selector string. Because RTrim runs before the emptiness
            // test, a value made only of spaces behaves as unset.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTASUCURSAL") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV240Jsonvehiclequotewwds_6_vqvtasucursal1))) ) )
            {
               AddWhere(sWhereString, "([VQvtaSucursal] like @lV240Jsonvehiclequotewwds_6_vqvtasucursal1)");
            }
            else
            {
               GXv_int59[7] = 1;
            }
            // Slots 7 and 8 cover the two text forms for this column. The operator that is not
            // chosen gets 1, and both get 1 when the value is blank or another column is selected.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTASUCURSAL") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV240Jsonvehiclequotewwds_6_vqvtasucursal1))) ) )
            {
               AddWhere(sWhereString, "([VQvtaSucursal] like '%' + @lV240Jsonvehiclequotewwds_6_vqvtasucursal1)");
            }
            else
            {
               GXv_int59[8] = 1;
            }
            // [VQRecordId] is compared as text with like, so only operator codes 0 and 1 reach it;
            // a code of 2 or 3 leaves slots 9 and 10 both at 1.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQRECORDID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV241Jsonvehiclequotewwds_7_vqrecordid1))) ) )
            {
               AddWhere(sWhereString, "([VQRecordId] like @lV241Jsonvehiclequotewwds_7_vqrecordid1)");
            }
            else
            {
               GXv_int59[9] = 1;
            }
            // SQL supplies only the leading wildcard here. Any trailing wildcard has to be part of
            // the bound value itself, because like compares against the full string given after
            // the '%'.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQRECORDID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV241Jsonvehiclequotewwds_7_vqrecordid1))) ) )
            {
               AddWhere(sWhereString, "([VQRecordId] like '%' + @lV241Jsonvehiclequotewwds_7_vqrecordid1)");
            }
            else
            {
               GXv_int59[10] = 1;
            }
            // [VQvtaEmpresaId] follows the same <, =, > scheme as [VQvtaSucursalId], using slots
            // 11 to 13. Before any comparison is written, the long value is tested against 0.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAEMPRESAID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV242Jsonvehiclequotewwds_8_vqvtaempresaid1) ) )
            {
               AddWhere(sWhereString, "([VQvtaEmpresaId] < @AV242Jsonvehiclequotewwds_8_vqvtaempresaid1)");
            }
            else
            {
               GXv_int59[11] = 1;
            }
            // For a given operator only one of the three empresa checks can pass, because each
            // compares the same short with a different constant.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAEMPRESAID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV242Jsonvehiclequotewwds_8_vqvtaempresaid1) ) )
            {
               AddWhere(sWhereString, "([VQvtaEmpresaId] = @AV242Jsonvehiclequotewwds_8_vqvtaempresaid1)");
            }
            else
            {
               GXv_int59[12] = 1;
            }
            // Example: selector "VQVTAEMPRESAID", operator 2 and value 40 add [VQvtaEmpresaId] >
            // @AV242..., leaving slot 13 at 0 and slots 11 and 12 at 1. With value 0, nothing is
            // added even though the operator is valid.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAEMPRESAID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV242Jsonvehiclequotewwds_8_vqvtaempresaid1) ) )
            {
               AddWhere(sWhereString, "([VQvtaEmpresaId] > @AV242Jsonvehiclequotewwds_8_vqvtaempresaid1)");
            }
            else
            {
               GXv_int59[13] = 1;
            }
            // The [VQvtaVendedorId] block uses slots 14 to 16. Block order fixes the slot numbers,
            // so inserting a new check anywhere above shifts every later index in the returned
            // array.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAVENDEDORID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV243Jsonvehiclequotewwds_9_vqvtavendedorid1) ) )
            {
               AddWhere(sWhereString, "([VQvtaVendedorId] < @AV243Jsonvehiclequotewwds_9_vqvtavendedorid1)");
            }
            else
            {
               GXv_int59[14] = 1;
            }
            // Selector1 must equal "VQVTAVENDEDORID" under StringUtil.StrCmp; any other spelling
            // of the selector matches no block and adds nothing.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAVENDEDORID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV243Jsonvehiclequotewwds_9_vqvtavendedorid1) ) )
            {
               AddWhere(sWhereString, "([VQvtaVendedorId] = @AV243Jsonvehiclequotewwds_9_vqvtavendedorid1)");
            }
            else
            {
               GXv_int59[15] = 1;
            }
            // Greater-than on [VQvtaVendedorId], slot 16. The value is referenced under its own
            // parameter name, so the same name must be bound with the long value from AV243.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAVENDEDORID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV243Jsonvehiclequotewwds_9_vqvtavendedorid1) ) )
            {
               AddWhere(sWhereString, "([VQvtaVendedorId] > @AV243Jsonvehiclequotewwds_9_vqvtavendedorid1)");
            }
            else
            {
               GXv_int59[16] = 1;
            }
            // [VQvtaMarcaId] uses slots 17 to 19. The SQL text carries only the name @AV244..., so
            // the value has to be bound under exactly that name for the condition to work.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAMARCAID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV244Jsonvehiclequotewwds_10_vqvtamarcaid1) ) )
            {
               AddWhere(sWhereString, "([VQvtaMarcaId] < @AV244Jsonvehiclequotewwds_10_vqvtamarcaid1)");
            }
            else
            {
               GXv_int59[17] = 1;
            }
            // Equality on [VQvtaMarcaId], slot 18. Requires operator 1 and a non-zero value;
            // either missing sets the slot to 1.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAMARCAID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV244Jsonvehiclequotewwds_10_vqvtamarcaid1) ) )
            {
               AddWhere(sWhereString, "([VQvtaMarcaId] = @AV244Jsonvehiclequotewwds_10_vqvtamarcaid1)");
            }
            else
            {
               GXv_int59[18] = 1;
            }
            // Slot 19, the > form. When a different selector is active, all three marca slots end
            // at 1 no matter what AV244 holds.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAMARCAID") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV244Jsonvehiclequotewwds_10_vqvtamarcaid1) ) )
            {
               AddWhere(sWhereString, "([VQvtaMarcaId] > @AV244Jsonvehiclequotewwds_10_vqvtamarcaid1)");
            }
            else
            {
               GXv_int59[19] = 1;
            }
            // [VQvtaVin] is a text column, so group 1 offers only like conditions for it, in slots
            // 20 and 21. It has no equality or range form here; those exist only among the column
            // filters further down.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAVIN") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV245Jsonvehiclequotewwds_11_vqvtavin1))) ) )
            {
               AddWhere(sWhereString, "([VQvtaVin] like @lV245Jsonvehiclequotewwds_11_vqvtavin1)");
            }
            else
            {
               GXv_int59[20] = 1;
            }
            // The '%'-prefixed like on [VQvtaVin], slot 21. A blank value skips both VIN
            // conditions even when the selector and operator match.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAVIN") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV245Jsonvehiclequotewwds_11_vqvtavin1))) ) )
            {
               AddWhere(sWhereString, "([VQvtaVin] like '%' + @lV245Jsonvehiclequotewwds_11_vqvtavin1)");
            }
            else
            {
               GXv_int59[21] = 1;
            }
            // [VQvtaCodigoUnidad] text block, slots 22 and 23. It keeps the plain-like then
            // '%'-like order used by every text column.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACODIGOUNIDAD") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV246Jsonvehiclequotewwds_12_vqvtacodigounidad1))) ) )
            {
               AddWhere(sWhereString, "([VQvtaCodigoUnidad] like @lV246Jsonvehiclequotewwds_12_vqvtacodigounidad1)");
            }
            else
            {
               GXv_int59[22] = 1;
            }
            // Slot 23. Like all text columns, it goes through the lV-prefixed parameter name
            // instead of the AV-prefixed name used by numeric and date columns.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACODIGOUNIDAD") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV246Jsonvehiclequotewwds_12_vqvtacodigounidad1))) ) )
            {
               AddWhere(sWhereString, "([VQvtaCodigoUnidad] like '%' + @lV246Jsonvehiclequotewwds_12_vqvtacodigounidad1)");
            }
            else
            {
               GXv_int59[23] = 1;
            }
            // [VQvtaClienteRut] is passed as a long and compared numerically with <, = or >, not
            // as text, using slots 24 to 26. As with the other numeric columns, 0 cannot be used
            // as a filter value.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTERUT") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV247Jsonvehiclequotewwds_13_vqvtaclienterut1) ) )
            {
               AddWhere(sWhereString, "([VQvtaClienteRut] < @AV247Jsonvehiclequotewwds_13_vqvtaclienterut1)");
            }
            else
            {
               GXv_int59[24] = 1;
            }
            // Equality on [VQvtaClienteRut], slot 25. Example: operator 1 and value 1234 add
            // [VQvtaClienteRut] = @AV247... and set slots 24 and 26 to 1.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTERUT") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV247Jsonvehiclequotewwds_13_vqvtaclienterut1) ) )
            {
               AddWhere(sWhereString, "([VQvtaClienteRut] = @AV247Jsonvehiclequotewwds_13_vqvtaclienterut1)");
            }
            else
            {
               GXv_int59[25] = 1;
            }
            // Slot 26, the > form for [VQvtaClienteRut].
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTERUT") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV247Jsonvehiclequotewwds_13_vqvtaclienterut1) ) )
            {
               AddWhere(sWhereString, "([VQvtaClienteRut] > @AV247Jsonvehiclequotewwds_13_vqvtaclienterut1)");
            }
            else
            {
               GXv_int59[26] = 1;
            }
            // [VQvtaClienteRazonSocial] text block, slots 27 and 28. The same column is also
            // reachable from groups 2 and 3 and from the column filters, each under a different
            // parameter name.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTERAZONSOCIAL") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV248Jsonvehiclequotewwds_14_vqvtaclienterazonsocial1))) ) )
            {
               AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like @lV248Jsonvehiclequotewwds_14_vqvtaclienterazonsocial1)");
            }
            else
            {
               GXv_int59[27] = 1;
            }
            // The '%'-prefixed like on [VQvtaClienteRazonSocial], slot 28.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTERAZONSOCIAL") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV248Jsonvehiclequotewwds_14_vqvtaclienterazonsocial1))) ) )
            {
               AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like '%' + @lV248Jsonvehiclequotewwds_14_vqvtaclienterazonsocial1)");
            }
            else
            {
               GXv_int59[28] = 1;
            }
            // [VQvtaHomologado] arrives as a short but is handled like the long columns. Since 0
            // means unset, a filter for rows whose value is 0 cannot be built through this path.
            // Slots 29 to 31.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAHOMOLOGADO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV249Jsonvehiclequotewwds_15_vqvtahomologado1) ) )
            {
               AddWhere(sWhereString, "([VQvtaHomologado] < @AV249Jsonvehiclequotewwds_15_vqvtahomologado1)");
            }
            else
            {
               GXv_int59[29] = 1;
            }
            // Equality on [VQvtaHomologado], slot 30. Example: operator 1 and value 1 add
            // [VQvtaHomologado] = @AV249... and leave slot 30 at 0.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAHOMOLOGADO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV249Jsonvehiclequotewwds_15_vqvtahomologado1) ) )
            {
               AddWhere(sWhereString, "([VQvtaHomologado] = @AV249Jsonvehiclequotewwds_15_vqvtahomologado1)");
            }
            else
            {
               GXv_int59[30] = 1;
            }
            // Slot 31, the > form. Operator 3 is not handled for this column, so code 3 adds
            // nothing and sets all three slots.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAHOMOLOGADO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV249Jsonvehiclequotewwds_15_vqvtahomologado1) ) )
            {
               AddWhere(sWhereString, "([VQvtaHomologado] > @AV249Jsonvehiclequotewwds_15_vqvtahomologado1)");
            }
            else
            {
               GXv_int59[31] = 1;
            }
            // Date columns add a fourth operator: 0 gives <, 1 gives =, 2 gives >, and 3 gives a
            // range. DateTime.MinValue marks an unset date. Slots 32 to 36 cover
            // [VQvtaFechaEntrega].
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHAENTREGA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1) ) )
            {
               AddWhere(sWhereString, "([VQvtaFechaEntrega] < @AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1)");
            }
            else
            {
               GXv_int59[32] = 1;
            }
            // Operator 1 gives exact equality with the bound date value, slot 33.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHAENTREGA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1) ) )
            {
               AddWhere(sWhereString, "([VQvtaFechaEntrega] = @AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1)");
            }
            else
            {
               GXv_int59[33] = 1;
            }
            // Slot 34, strictly after the given date. The boundary value itself is excluded here,
            // while operator 3 includes it.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHAENTREGA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1) ) )
            {
               AddWhere(sWhereString, "([VQvtaFechaEntrega] > @AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1)");
            }
            else
            {
               GXv_int59[34] = 1;
            }
            // Operator 3 is split into two independent checks. This one adds the lower bound >=
            // from the first date, and the next adds the upper bound <= from the _to date. Each
            // bound is skipped on its own when its date is MinValue, so one-sided ranges are
            // possible.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHAENTREGA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1) ) )
            {
               AddWhere(sWhereString, "([VQvtaFechaEntrega] >= @AV250Jsonvehiclequotewwds_16_vqvtafechaentrega1)");
            }
            else
            {
               GXv_int59[35] = 1;
            }
            // Upper bound of the range. Example: operator 3 with the from date at MinValue and the
            // to date set gives only [VQvtaFechaEntrega] <= @AV251..., so slot 35 is 1 and slot 36
            // stays 0. With both dates set, both inclusive bounds are added.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHAENTREGA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV251Jsonvehiclequotewwds_17_vqvtafechaentrega_to1) ) )
            {
               AddWhere(sWhereString, "([VQvtaFechaEntrega] <= @AV251Jsonvehiclequotewwds_17_vqvtafechaentrega_to1)");
            }
            else
            {
               GXv_int59[36] = 1;
            }
            // [VQvtaFechaDocumento] repeats the five-slot date pattern in slots 37 to 41, with
            // AV252 as the single or lower date and AV253 as the upper date.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1) ) )
            {
               AddWhere(sWhereString, "([VQvtaFechaDocumento] < @AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1)");
            }
            else
            {
               GXv_int59[37] = 1;
            }
            // Equality on [VQvtaFechaDocumento], slot 38.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1) ) )
            {
               AddWhere(sWhereString, "([VQvtaFechaDocumento] = @AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1)");
            }
            else
            {
               GXv_int59[38] = 1;
            }
            // Strictly-after form, slot 39.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1) ) )
            {
               AddWhere(sWhereString, "([VQvtaFechaDocumento] > @AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1)");
            }
            else
            {
               GXv_int59[39] = 1;
            }
            // Range lower bound, slot 40. It reads AV252, the same variable used by operators 0 to
            // 2, so that value plays two roles depending on the operator.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1) ) )
            {
               AddWhere(sWhereString, "([VQvtaFechaDocumento] >= @AV252Jsonvehiclequotewwds_18_vqvtafechadocumento1)");
            }
            else
            {
               GXv_int59[40] = 1;
            }
            // Range upper bound from AV253, slot 41. AV253 is ignored for every operator other
            // than 3.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV253Jsonvehiclequotewwds_19_vqvtafechadocumento_to1) ) )
            {
               AddWhere(sWhereString, "([VQvtaFechaDocumento] <= @AV253Jsonvehiclequotewwds_19_vqvtafechadocumento_to1)");
            }
            else
            {
               GXv_int59[41] = 1;
            }
            // [VQvtaClienteFechaNacimiento] date block, slots 42 to 46, driven by AV254 and AV255.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1) ) )
            {
               AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] < @AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1)");
            }
            else
            {
               GXv_int59[42] = 1;
            }
            // Equality on [VQvtaClienteFechaNacimiento], slot 43.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1) ) )
            {
               AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] = @AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1)");
            }
            else
            {
               GXv_int59[43] = 1;
            }
            // Strictly-after form, slot 44.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1) ) )
            {
               AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] > @AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1)");
            }
            else
            {
               GXv_int59[44] = 1;
            }
            // Range lower bound, slot 45; inclusive of the given date.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1) ) )
            {
               AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] >= @AV254Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1)");
            }
            else
            {
               GXv_int59[45] = 1;
            }
            // Range upper bound, slot 46. Example: operator 3 with both dates set adds both >= and
            // <=, leaving slots 45 and 46 at 0 and slots 42 to 44 at 1.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV255Jsonvehiclequotewwds_21_vqvtaclientefechanacimiento_to1) ) )
            {
               AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] <= @AV255Jsonvehiclequotewwds_21_vqvtaclientefechanacimiento_to1)");
            }
            else
            {
               GXv_int59[46] = 1;
            }
            // [VQvtaProcesoFechaEnvio] date block, slots 47 to 51, driven by AV256 and AV257.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1) ) )
            {
               AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] < @AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1)");
            }
            else
            {
               GXv_int59[47] = 1;
            }
            // Equality form, slot 48.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1) ) )
            {
               AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] = @AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1)");
            }
            else
            {
               GXv_int59[48] = 1;
            }
            // Strictly-after form, slot 49.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1) ) )
            {
               AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] > @AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1)");
            }
            else
            {
               GXv_int59[49] = 1;
            }
            // Range lower bound, slot 50.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1) ) )
            {
               AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] >= @AV256Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1)");
            }
            else
            {
               GXv_int59[50] = 1;
            }
            // Range upper bound, slot 51. It is skipped on its own when AV257 is MinValue.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV257Jsonvehiclequotewwds_23_vqvtaprocesofechaenvio_to1) ) )
            {
               AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] <= @AV257Jsonvehiclequotewwds_23_vqvtaprocesofechaenvio_to1)");
            }
            else
            {
               GXv_int59[51] = 1;
            }
            // [VQvtaCargaFecha] date block, slots 52 to 56, driven by AV258 and AV259.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAFECHA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV258Jsonvehiclequotewwds_24_vqvtacargafecha1) ) )
            {
               AddWhere(sWhereString, "([VQvtaCargaFecha] < @AV258Jsonvehiclequotewwds_24_vqvtacargafecha1)");
            }
            else
            {
               GXv_int59[52] = 1;
            }
            // Equality form, slot 53.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAFECHA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV258Jsonvehiclequotewwds_24_vqvtacargafecha1) ) )
            {
               AddWhere(sWhereString, "([VQvtaCargaFecha] = @AV258Jsonvehiclequotewwds_24_vqvtacargafecha1)");
            }
            else
            {
               GXv_int59[53] = 1;
            }
            // Strictly-after form, slot 54.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAFECHA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV258Jsonvehiclequotewwds_24_vqvtacargafecha1) ) )
            {
               AddWhere(sWhereString, "([VQvtaCargaFecha] > @AV258Jsonvehiclequotewwds_24_vqvtacargafecha1)");
            }
            else
            {
               GXv_int59[54] = 1;
            }
            // Range lower bound, slot 55.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAFECHA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV258Jsonvehiclequotewwds_24_vqvtacargafecha1) ) )
            {
               AddWhere(sWhereString, "([VQvtaCargaFecha] >= @AV258Jsonvehiclequotewwds_24_vqvtacargafecha1)");
            }
            else
            {
               GXv_int59[55] = 1;
            }
            // Range upper bound, slot 56. This is the last date column of group 1.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAFECHA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV259Jsonvehiclequotewwds_25_vqvtacargafecha_to1) ) )
            {
               AddWhere(sWhereString, "([VQvtaCargaFecha] <= @AV259Jsonvehiclequotewwds_25_vqvtacargafecha_to1)");
            }
            else
            {
               GXv_int59[56] = 1;
            }
            // [VQvtaCargaHora] is filtered as text with like, separately from the
            // [VQvtaCargaFecha] date checks, and is also the ORDER BY column. Slots 57 and 58
            // close group 1.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAHORA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV260Jsonvehiclequotewwds_26_vqvtacargahora1))) ) )
            {
               AddWhere(sWhereString, "([VQvtaCargaHora] like @lV260Jsonvehiclequotewwds_26_vqvtacargahora1)");
            }
            else
            {
               GXv_int59[57] = 1;
            }
            // Slot 58, the last group 1 slot. Group 2 begins at slot 59, so the group offset is
            // 59.
            if ( ( StringUtil.StrCmp(AV235Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAHORA") == 0 ) && ( AV236Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV260Jsonvehiclequotewwds_26_vqvtacargahora1))) ) )
            {
               AddWhere(sWhereString, "([VQvtaCargaHora] like '%' + @lV260Jsonvehiclequotewwds_26_vqvtacargahora1)");
            }
            else
            {
               GXv_int59[58] = 1;
            }
            // Group 2 repeats the group 1 checks with its own selector, operator and values, but
            // every check is also gated by the enabled flag AV261. When that flag is false, slots
            // 59 to 117 are all set to 1 whatever the other values hold. Slot numbers equal the
            // group 1 slot plus 59.
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV264Jsonvehiclequotewwds_30_tbcountry2))) ) )
            {
               AddWhere(sWhereString, "([tbCountry] like @lV264Jsonvehiclequotewwds_30_tbcountry2)");
            }
            else
            {
               GXv_int59[59] = 1;
            }
            // Slot 60. If groups 1 and 2 both select tbCountry, both conditions are appended, each
            // under its own parameter name.
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV264Jsonvehiclequotewwds_30_tbcountry2))) ) )
            {
               AddWhere(sWhereString, "([tbCountry] like '%' + @lV264Jsonvehiclequotewwds_30_tbcountry2)");
            }
            else
            {
               GXv_int59[60] = 1;
            }
            // "CCSGRUPOID" again drives [VELRANEXGrupoID], here through AV265, slot 61.
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV265Jsonvehiclequotewwds_31_ccsgrupoid2))) ) )
            {
               AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV265Jsonvehiclequotewwds_31_ccsgrupoid2)");
            }
            else
            {
               GXv_int59[61] = 1;
            }
            // Slot 62, the '%'-prefixed form for group 2.
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV265Jsonvehiclequotewwds_31_ccsgrupoid2))) ) )
            {
               AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV265Jsonvehiclequotewwds_31_ccsgrupoid2)");
            }
            else
            {
               GXv_int59[62] = 1;
            }
            // Group 2 numeric block for [VQvtaSucursalId], slots 63 to 65. Example: group 1
            // operator 2 with value 10 and group 2 operator 0 with value 20 append both >
            // @AV239... and < @AV266... to the WHERE text.
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTASUCURSALID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV266Jsonvehiclequotewwds_32_vqvtasucursalid2) ) )
            {
               AddWhere(sWhereString, "([VQvtaSucursalId] < @AV266Jsonvehiclequotewwds_32_vqvtasucursalid2)");
            }
            else
            {
               GXv_int59[63] = 1;
            }
            // Equality form, slot 64.
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTASUCURSALID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV266Jsonvehiclequotewwds_32_vqvtasucursalid2) ) )
            {
               AddWhere(sWhereString, "([VQvtaSucursalId] = @AV266Jsonvehiclequotewwds_32_vqvtasucursalid2)");
            }
            else
            {
               GXv_int59[64] = 1;
            }
            // Strictly-greater form, slot 65.
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTASUCURSALID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV266Jsonvehiclequotewwds_32_vqvtasucursalid2) ) )
            {
               AddWhere(sWhereString, "([VQvtaSucursalId] > @AV266Jsonvehiclequotewwds_32_vqvtasucursalid2)");
            }
            else
            {
               GXv_int59[65] = 1;
            }
            // Group 2 text block for [VQvtaSucursal], slots 66 and 67.
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTASUCURSAL") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV267Jsonvehiclequotewwds_33_vqvtasucursal2))) ) )
            {
               AddWhere(sWhereString, "([VQvtaSucursal] like @lV267Jsonvehiclequotewwds_33_vqvtasucursal2)");
            }
            else
            {
               GXv_int59[66] = 1;
            }
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTASUCURSAL") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV267Jsonvehiclequotewwds_33_vqvtasucursal2))) ) )
            {
               AddWhere(sWhereString, "([VQvtaSucursal] like '%' + @lV267Jsonvehiclequotewwds_33_vqvtasucursal2)");
            }
            else
            {
               GXv_int59[67] = 1;
            }
            // Group 2 [VQRecordId] like block, slots 68 and 69.
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQRECORDID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV268Jsonvehiclequotewwds_34_vqrecordid2))) ) )
            {
               AddWhere(sWhereString, "([VQRecordId] like @lV268Jsonvehiclequotewwds_34_vqrecordid2)");
            }
            else
            {
               GXv_int59[68] = 1;
            }
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQRECORDID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV268Jsonvehiclequotewwds_34_vqrecordid2))) ) )
            {
               AddWhere(sWhereString, "([VQRecordId] like '%' + @lV268Jsonvehiclequotewwds_34_vqrecordid2)");
            }
            else
            {
               GXv_int59[69] = 1;
            }
            // Group 2 [VQvtaEmpresaId], slots 70 to 72. A value of 0 in AV269 disables all three
            // forms.
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAEMPRESAID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV269Jsonvehiclequotewwds_35_vqvtaempresaid2) ) )
            {
               AddWhere(sWhereString, "([VQvtaEmpresaId] < @AV269Jsonvehiclequotewwds_35_vqvtaempresaid2)");
            }
            else
            {
               GXv_int59[70] = 1;
            }
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAEMPRESAID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV269Jsonvehiclequotewwds_35_vqvtaempresaid2) ) )
            {
               AddWhere(sWhereString, "([VQvtaEmpresaId] = @AV269Jsonvehiclequotewwds_35_vqvtaempresaid2)");
            }
            else
            {
               GXv_int59[71] = 1;
            }
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAEMPRESAID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV269Jsonvehiclequotewwds_35_vqvtaempresaid2) ) )
            {
               AddWhere(sWhereString, "([VQvtaEmpresaId] > @AV269Jsonvehiclequotewwds_35_vqvtaempresaid2)");
            }
            else
            {
               GXv_int59[72] = 1;
            }
            // Group 2 [VQvtaVendedorId], slots 73 to 75.
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAVENDEDORID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV270Jsonvehiclequotewwds_36_vqvtavendedorid2) ) )
            {
               AddWhere(sWhereString, "([VQvtaVendedorId] < @AV270Jsonvehiclequotewwds_36_vqvtavendedorid2)");
            }
            else
            {
               GXv_int59[73] = 1;
            }
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAVENDEDORID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV270Jsonvehiclequotewwds_36_vqvtavendedorid2) ) )
            {
               AddWhere(sWhereString, "([VQvtaVendedorId] = @AV270Jsonvehiclequotewwds_36_vqvtavendedorid2)");
            }
            else
            {
               GXv_int59[74] = 1;
            }
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAVENDEDORID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV270Jsonvehiclequotewwds_36_vqvtavendedorid2) ) )
            {
               AddWhere(sWhereString, "([VQvtaVendedorId] > @AV270Jsonvehiclequotewwds_36_vqvtavendedorid2)");
            }
            else
            {
               GXv_int59[75] = 1;
            }
            // Group 2 [VQvtaMarcaId], slots 76 to 78.
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAMARCAID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV271Jsonvehiclequotewwds_37_vqvtamarcaid2) ) )
            {
               AddWhere(sWhereString, "([VQvtaMarcaId] < @AV271Jsonvehiclequotewwds_37_vqvtamarcaid2)");
            }
            else
            {
               GXv_int59[76] = 1;
            }
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAMARCAID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV271Jsonvehiclequotewwds_37_vqvtamarcaid2) ) )
            {
               AddWhere(sWhereString, "([VQvtaMarcaId] = @AV271Jsonvehiclequotewwds_37_vqvtamarcaid2)");
            }
            else
            {
               GXv_int59[77] = 1;
            }
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAMARCAID") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV271Jsonvehiclequotewwds_37_vqvtamarcaid2) ) )
            {
               AddWhere(sWhereString, "([VQvtaMarcaId] > @AV271Jsonvehiclequotewwds_37_vqvtamarcaid2)");
            }
            else
            {
               GXv_int59[78] = 1;
            }
            // Group 2 [VQvtaVin] like block, slots 79 and 80.
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAVIN") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV272Jsonvehiclequotewwds_38_vqvtavin2))) ) )
            {
               AddWhere(sWhereString, "([VQvtaVin] like @lV272Jsonvehiclequotewwds_38_vqvtavin2)");
            }
            else
            {
               GXv_int59[79] = 1;
            }
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAVIN") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV272Jsonvehiclequotewwds_38_vqvtavin2))) ) )
            {
               AddWhere(sWhereString, "([VQvtaVin] like '%' + @lV272Jsonvehiclequotewwds_38_vqvtavin2)");
            }
            else
            {
               GXv_int59[80] = 1;
            }
            // Group 2 [VQvtaCodigoUnidad] like block, slots 81 and 82.
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACODIGOUNIDAD") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV273Jsonvehiclequotewwds_39_vqvtacodigounidad2))) ) )
            {
               AddWhere(sWhereString, "([VQvtaCodigoUnidad] like @lV273Jsonvehiclequotewwds_39_vqvtacodigounidad2)");
            }
            else
            {
               GXv_int59[81] = 1;
            }
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACODIGOUNIDAD") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV273Jsonvehiclequotewwds_39_vqvtacodigounidad2))) ) )
            {
               AddWhere(sWhereString, "([VQvtaCodigoUnidad] like '%' + @lV273Jsonvehiclequotewwds_39_vqvtacodigounidad2)");
            }
            else
            {
               GXv_int59[82] = 1;
            }
            // Group 2 [VQvtaClienteRut], slots 83 to 85, numeric comparisons against AV274.
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTERUT") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV274Jsonvehiclequotewwds_40_vqvtaclienterut2) ) )
            {
               AddWhere(sWhereString, "([VQvtaClienteRut] < @AV274Jsonvehiclequotewwds_40_vqvtaclienterut2)");
            }
            else
            {
               GXv_int59[83] = 1;
            }
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTERUT") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV274Jsonvehiclequotewwds_40_vqvtaclienterut2) ) )
            {
               AddWhere(sWhereString, "([VQvtaClienteRut] = @AV274Jsonvehiclequotewwds_40_vqvtaclienterut2)");
            }
            else
            {
               GXv_int59[84] = 1;
            }
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTERUT") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV274Jsonvehiclequotewwds_40_vqvtaclienterut2) ) )
            {
               AddWhere(sWhereString, "([VQvtaClienteRut] > @AV274Jsonvehiclequotewwds_40_vqvtaclienterut2)");
            }
            else
            {
               GXv_int59[85] = 1;
            }
            // Group 2 [VQvtaClienteRazonSocial] like block, slots 86 and 87.
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTERAZONSOCIAL") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV275Jsonvehiclequotewwds_41_vqvtaclienterazonsocial2))) ) )
            {
               AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like @lV275Jsonvehiclequotewwds_41_vqvtaclienterazonsocial2)");
            }
            else
            {
               GXv_int59[86] = 1;
            }
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTERAZONSOCIAL") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV275Jsonvehiclequotewwds_41_vqvtaclienterazonsocial2))) ) )
            {
               AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like '%' + @lV275Jsonvehiclequotewwds_41_vqvtaclienterazonsocial2)");
            }
            else
            {
               GXv_int59[87] = 1;
            }
            // Group 2 [VQvtaHomologado], slots 88 to 90. A 0 value in the short AV276 means unset.
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAHOMOLOGADO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV276Jsonvehiclequotewwds_42_vqvtahomologado2) ) )
            {
               AddWhere(sWhereString, "([VQvtaHomologado] < @AV276Jsonvehiclequotewwds_42_vqvtahomologado2)");
            }
            else
            {
               GXv_int59[88] = 1;
            }
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAHOMOLOGADO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV276Jsonvehiclequotewwds_42_vqvtahomologado2) ) )
            {
               AddWhere(sWhereString, "([VQvtaHomologado] = @AV276Jsonvehiclequotewwds_42_vqvtahomologado2)");
            }
            else
            {
               GXv_int59[89] = 1;
            }
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAHOMOLOGADO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV276Jsonvehiclequotewwds_42_vqvtahomologado2) ) )
            {
               AddWhere(sWhereString, "([VQvtaHomologado] > @AV276Jsonvehiclequotewwds_42_vqvtahomologado2)");
            }
            else
            {
               GXv_int59[90] = 1;
            }
            // Group 2 [VQvtaFechaEntrega], slots 91 to 95. Operator 3 uses AV277 for the lower
            // bound and AV278 for the upper bound.
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHAENTREGA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2) ) )
            {
               AddWhere(sWhereString, "([VQvtaFechaEntrega] < @AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2)");
            }
            else
            {
               GXv_int59[91] = 1;
            }
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHAENTREGA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2) ) )
            {
               AddWhere(sWhereString, "([VQvtaFechaEntrega] = @AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2)");
            }
            else
            {
               GXv_int59[92] = 1;
            }
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHAENTREGA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2) ) )
            {
               AddWhere(sWhereString, "([VQvtaFechaEntrega] > @AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2)");
            }
            else
            {
               GXv_int59[93] = 1;
            }
            // Range lower bound for group 2, slot 94. It requires the enabled flag, the selector,
            // operator 3 and a non-MinValue AV277 all at once.
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHAENTREGA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2) ) )
            {
               AddWhere(sWhereString, "([VQvtaFechaEntrega] >= @AV277Jsonvehiclequotewwds_43_vqvtafechaentrega2)");
            }
            else
            {
               GXv_int59[94] = 1;
            }
            // Range upper bound for group 2, slot 95. It is checked independently of the lower
            // bound above.
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHAENTREGA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV278Jsonvehiclequotewwds_44_vqvtafechaentrega_to2) ) )
            {
               AddWhere(sWhereString, "([VQvtaFechaEntrega] <= @AV278Jsonvehiclequotewwds_44_vqvtafechaentrega_to2)");
            }
            else
            {
               GXv_int59[95] = 1;
            }
            // Group 2 [VQvtaFechaDocumento], slots 96 to 100.
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2) ) )
            {
               AddWhere(sWhereString, "([VQvtaFechaDocumento] < @AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2)");
            }
            else
            {
               GXv_int59[96] = 1;
            }
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2) ) )
            {
               AddWhere(sWhereString, "([VQvtaFechaDocumento] = @AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2)");
            }
            else
            {
               GXv_int59[97] = 1;
            }
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2) ) )
            {
               AddWhere(sWhereString, "([VQvtaFechaDocumento] > @AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2)");
            }
            else
            {
               GXv_int59[98] = 1;
            }
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2) ) )
            {
               AddWhere(sWhereString, "([VQvtaFechaDocumento] >= @AV279Jsonvehiclequotewwds_45_vqvtafechadocumento2)");
            }
            else
            {
               GXv_int59[99] = 1;
            }
            // Upper bound from AV280, slot 100.
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV280Jsonvehiclequotewwds_46_vqvtafechadocumento_to2) ) )
            {
               AddWhere(sWhereString, "([VQvtaFechaDocumento] <= @AV280Jsonvehiclequotewwds_46_vqvtafechadocumento_to2)");
            }
            else
            {
               GXv_int59[100] = 1;
            }
            // Group 2 [VQvtaClienteFechaNacimiento], slots 101 to 105.
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2) ) )
            {
               AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] < @AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2)");
            }
            else
            {
               GXv_int59[101] = 1;
            }
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2) ) )
            {
               AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] = @AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2)");
            }
            else
            {
               GXv_int59[102] = 1;
            }
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2) ) )
            {
               AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] > @AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2)");
            }
            else
            {
               GXv_int59[103] = 1;
            }
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2) ) )
            {
               AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] >= @AV281Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2)");
            }
            else
            {
               GXv_int59[104] = 1;
            }
            // Upper bound from AV282, slot 105.
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV282Jsonvehiclequotewwds_48_vqvtaclientefechanacimiento_to2) ) )
            {
               AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] <= @AV282Jsonvehiclequotewwds_48_vqvtaclientefechanacimiento_to2)");
            }
            else
            {
               GXv_int59[105] = 1;
            }
            // Group 2 [VQvtaProcesoFechaEnvio], slots 106 to 110.
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2) ) )
            {
               AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] < @AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2)");
            }
            else
            {
               GXv_int59[106] = 1;
            }
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2) ) )
            {
               AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] = @AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2)");
            }
            else
            {
               GXv_int59[107] = 1;
            }
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2) ) )
            {
               AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] > @AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2)");
            }
            else
            {
               GXv_int59[108] = 1;
            }
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2) ) )
            {
               AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] >= @AV283Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2)");
            }
            else
            {
               GXv_int59[109] = 1;
            }
            // Upper bound from AV284, slot 110.
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV284Jsonvehiclequotewwds_50_vqvtaprocesofechaenvio_to2) ) )
            {
               AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] <= @AV284Jsonvehiclequotewwds_50_vqvtaprocesofechaenvio_to2)");
            }
            else
            {
               GXv_int59[110] = 1;
            }
            // Group 2 [VQvtaCargaFecha], slots 111 to 115.
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAFECHA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV285Jsonvehiclequotewwds_51_vqvtacargafecha2) ) )
            {
               AddWhere(sWhereString, "([VQvtaCargaFecha] < @AV285Jsonvehiclequotewwds_51_vqvtacargafecha2)");
            }
            else
            {
               GXv_int59[111] = 1;
            }
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAFECHA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV285Jsonvehiclequotewwds_51_vqvtacargafecha2) ) )
            {
               AddWhere(sWhereString, "([VQvtaCargaFecha] = @AV285Jsonvehiclequotewwds_51_vqvtacargafecha2)");
            }
            else
            {
               GXv_int59[112] = 1;
            }
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAFECHA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV285Jsonvehiclequotewwds_51_vqvtacargafecha2) ) )
            {
               AddWhere(sWhereString, "([VQvtaCargaFecha] > @AV285Jsonvehiclequotewwds_51_vqvtacargafecha2)");
            }
            else
            {
               GXv_int59[113] = 1;
            }
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAFECHA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV285Jsonvehiclequotewwds_51_vqvtacargafecha2) ) )
            {
               AddWhere(sWhereString, "([VQvtaCargaFecha] >= @AV285Jsonvehiclequotewwds_51_vqvtacargafecha2)");
            }
            else
            {
               GXv_int59[114] = 1;
            }
            // Upper bound from AV286, slot 115.
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAFECHA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV286Jsonvehiclequotewwds_52_vqvtacargafecha_to2) ) )
            {
               AddWhere(sWhereString, "([VQvtaCargaFecha] <= @AV286Jsonvehiclequotewwds_52_vqvtacargafecha_to2)");
            }
            else
            {
               GXv_int59[115] = 1;
            }
            // Group 2 [VQvtaCargaHora] like block, slots 116 and 117, which end group 2.
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAHORA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV287Jsonvehiclequotewwds_53_vqvtacargahora2))) ) )
            {
               AddWhere(sWhereString, "([VQvtaCargaHora] like @lV287Jsonvehiclequotewwds_53_vqvtacargahora2)");
            }
            else
            {
               GXv_int59[116] = 1;
            }
            if ( ( AV261Jsonvehiclequotewwds_27_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV262Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAHORA") == 0 ) && ( AV263Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV287Jsonvehiclequotewwds_53_vqvtacargahora2))) ) )
            {
               AddWhere(sWhereString, "([VQvtaCargaHora] like '%' + @lV287Jsonvehiclequotewwds_53_vqvtacargahora2)");
            }
            else
            {
               GXv_int59[117] = 1;
            }
            // Group 3 mirrors group 2, gated by its own enabled flag AV288, with slot numbers
            // equal to the group 1 slot plus 118. Groups 2 and 3 are gated independently, so group
            // 3 can add conditions while group 2 is disabled.
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV291Jsonvehiclequotewwds_57_tbcountry3))) ) )
            {
               AddWhere(sWhereString, "([tbCountry] like @lV291Jsonvehiclequotewwds_57_tbcountry3)");
            }
            else
            {
               GXv_int59[118] = 1;
            }
            // Slot 119, the '%'-prefixed tbCountry form for group 3.
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV291Jsonvehiclequotewwds_57_tbcountry3))) ) )
            {
               AddWhere(sWhereString, "([tbCountry] like '%' + @lV291Jsonvehiclequotewwds_57_tbcountry3)");
            }
            else
            {
               GXv_int59[119] = 1;
            }
            // [VELRANEXGrupoID] through the "CCSGRUPOID" selector for group 3, slots 120 and 121.
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV292Jsonvehiclequotewwds_58_ccsgrupoid3))) ) )
            {
               AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV292Jsonvehiclequotewwds_58_ccsgrupoid3)");
            }
            else
            {
               GXv_int59[120] = 1;
            }
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV292Jsonvehiclequotewwds_58_ccsgrupoid3))) ) )
            {
               AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV292Jsonvehiclequotewwds_58_ccsgrupoid3)");
            }
            else
            {
               GXv_int59[121] = 1;
            }
            // Group 3 [VQvtaSucursalId], slots 122 to 124.
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTASUCURSALID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV293Jsonvehiclequotewwds_59_vqvtasucursalid3) ) )
            {
               AddWhere(sWhereString, "([VQvtaSucursalId] < @AV293Jsonvehiclequotewwds_59_vqvtasucursalid3)");
            }
            else
            {
               GXv_int59[122] = 1;
            }
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTASUCURSALID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV293Jsonvehiclequotewwds_59_vqvtasucursalid3) ) )
            {
               AddWhere(sWhereString, "([VQvtaSucursalId] = @AV293Jsonvehiclequotewwds_59_vqvtasucursalid3)");
            }
            else
            {
               GXv_int59[123] = 1;
            }
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTASUCURSALID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV293Jsonvehiclequotewwds_59_vqvtasucursalid3) ) )
            {
               AddWhere(sWhereString, "([VQvtaSucursalId] > @AV293Jsonvehiclequotewwds_59_vqvtasucursalid3)");
            }
            else
            {
               GXv_int59[124] = 1;
            }
            // Group 3 [VQvtaSucursal] like block, slots 125 and 126.
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTASUCURSAL") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV294Jsonvehiclequotewwds_60_vqvtasucursal3))) ) )
            {
               AddWhere(sWhereString, "([VQvtaSucursal] like @lV294Jsonvehiclequotewwds_60_vqvtasucursal3)");
            }
            else
            {
               GXv_int59[125] = 1;
            }
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTASUCURSAL") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV294Jsonvehiclequotewwds_60_vqvtasucursal3))) ) )
            {
               AddWhere(sWhereString, "([VQvtaSucursal] like '%' + @lV294Jsonvehiclequotewwds_60_vqvtasucursal3)");
            }
            else
            {
               GXv_int59[126] = 1;
            }
            // Group 3 [VQRecordId] like block, slots 127 and 128.
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQRECORDID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV295Jsonvehiclequotewwds_61_vqrecordid3))) ) )
            {
               AddWhere(sWhereString, "([VQRecordId] like @lV295Jsonvehiclequotewwds_61_vqrecordid3)");
            }
            else
            {
               GXv_int59[127] = 1;
            }
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQRECORDID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV295Jsonvehiclequotewwds_61_vqrecordid3))) ) )
            {
               AddWhere(sWhereString, "([VQRecordId] like '%' + @lV295Jsonvehiclequotewwds_61_vqrecordid3)");
            }
            else
            {
               GXv_int59[128] = 1;
            }
            // Group 3 [VQvtaEmpresaId], slots 129 to 131.
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAEMPRESAID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV296Jsonvehiclequotewwds_62_vqvtaempresaid3) ) )
            {
               AddWhere(sWhereString, "([VQvtaEmpresaId] < @AV296Jsonvehiclequotewwds_62_vqvtaempresaid3)");
            }
            else
            {
               GXv_int59[129] = 1;
            }
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAEMPRESAID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV296Jsonvehiclequotewwds_62_vqvtaempresaid3) ) )
            {
               AddWhere(sWhereString, "([VQvtaEmpresaId] = @AV296Jsonvehiclequotewwds_62_vqvtaempresaid3)");
            }
            else
            {
               GXv_int59[130] = 1;
            }
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAEMPRESAID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV296Jsonvehiclequotewwds_62_vqvtaempresaid3) ) )
            {
               AddWhere(sWhereString, "([VQvtaEmpresaId] > @AV296Jsonvehiclequotewwds_62_vqvtaempresaid3)");
            }
            else
            {
               GXv_int59[131] = 1;
            }
            // Group 3 [VQvtaVendedorId], slots 132 to 134.
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAVENDEDORID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV297Jsonvehiclequotewwds_63_vqvtavendedorid3) ) )
            {
               AddWhere(sWhereString, "([VQvtaVendedorId] < @AV297Jsonvehiclequotewwds_63_vqvtavendedorid3)");
            }
            else
            {
               GXv_int59[132] = 1;
            }
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAVENDEDORID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV297Jsonvehiclequotewwds_63_vqvtavendedorid3) ) )
            {
               AddWhere(sWhereString, "([VQvtaVendedorId] = @AV297Jsonvehiclequotewwds_63_vqvtavendedorid3)");
            }
            else
            {
               GXv_int59[133] = 1;
            }
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAVENDEDORID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV297Jsonvehiclequotewwds_63_vqvtavendedorid3) ) )
            {
               AddWhere(sWhereString, "([VQvtaVendedorId] > @AV297Jsonvehiclequotewwds_63_vqvtavendedorid3)");
            }
            else
            {
               GXv_int59[134] = 1;
            }
            // Group 3 [VQvtaMarcaId], slots 135 to 137.
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAMARCAID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV298Jsonvehiclequotewwds_64_vqvtamarcaid3) ) )
            {
               AddWhere(sWhereString, "([VQvtaMarcaId] < @AV298Jsonvehiclequotewwds_64_vqvtamarcaid3)");
            }
            else
            {
               GXv_int59[135] = 1;
            }
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAMARCAID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV298Jsonvehiclequotewwds_64_vqvtamarcaid3) ) )
            {
               AddWhere(sWhereString, "([VQvtaMarcaId] = @AV298Jsonvehiclequotewwds_64_vqvtamarcaid3)");
            }
            else
            {
               GXv_int59[136] = 1;
            }
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAMARCAID") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV298Jsonvehiclequotewwds_64_vqvtamarcaid3) ) )
            {
               AddWhere(sWhereString, "([VQvtaMarcaId] > @AV298Jsonvehiclequotewwds_64_vqvtamarcaid3)");
            }
            else
            {
               GXv_int59[137] = 1;
            }
            // Group 3 [VQvtaVin] like block, slots 138 and 139.
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAVIN") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV299Jsonvehiclequotewwds_65_vqvtavin3))) ) )
            {
               AddWhere(sWhereString, "([VQvtaVin] like @lV299Jsonvehiclequotewwds_65_vqvtavin3)");
            }
            else
            {
               GXv_int59[138] = 1;
            }
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAVIN") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV299Jsonvehiclequotewwds_65_vqvtavin3))) ) )
            {
               AddWhere(sWhereString, "([VQvtaVin] like '%' + @lV299Jsonvehiclequotewwds_65_vqvtavin3)");
            }
            else
            {
               GXv_int59[139] = 1;
            }
            // Group 3 [VQvtaCodigoUnidad] like block, slots 140 and 141.
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACODIGOUNIDAD") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV300Jsonvehiclequotewwds_66_vqvtacodigounidad3))) ) )
            {
               AddWhere(sWhereString, "([VQvtaCodigoUnidad] like @lV300Jsonvehiclequotewwds_66_vqvtacodigounidad3)");
            }
            else
            {
               GXv_int59[140] = 1;
            }
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACODIGOUNIDAD") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV300Jsonvehiclequotewwds_66_vqvtacodigounidad3))) ) )
            {
               AddWhere(sWhereString, "([VQvtaCodigoUnidad] like '%' + @lV300Jsonvehiclequotewwds_66_vqvtacodigounidad3)");
            }
            else
            {
               GXv_int59[141] = 1;
            }
            // Group 3 [VQvtaClienteRut], slots 142 to 144.
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTERUT") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV301Jsonvehiclequotewwds_67_vqvtaclienterut3) ) )
            {
               AddWhere(sWhereString, "([VQvtaClienteRut] < @AV301Jsonvehiclequotewwds_67_vqvtaclienterut3)");
            }
            else
            {
               GXv_int59[142] = 1;
            }
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTERUT") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV301Jsonvehiclequotewwds_67_vqvtaclienterut3) ) )
            {
               AddWhere(sWhereString, "([VQvtaClienteRut] = @AV301Jsonvehiclequotewwds_67_vqvtaclienterut3)");
            }
            else
            {
               GXv_int59[143] = 1;
            }
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTERUT") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV301Jsonvehiclequotewwds_67_vqvtaclienterut3) ) )
            {
               AddWhere(sWhereString, "([VQvtaClienteRut] > @AV301Jsonvehiclequotewwds_67_vqvtaclienterut3)");
            }
            else
            {
               GXv_int59[144] = 1;
            }
            // Group 3 [VQvtaClienteRazonSocial] like block, slots 145 and 146.
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTERAZONSOCIAL") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV302Jsonvehiclequotewwds_68_vqvtaclienterazonsocial3))) ) )
            {
               AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like @lV302Jsonvehiclequotewwds_68_vqvtaclienterazonsocial3)");
            }
            else
            {
               GXv_int59[145] = 1;
            }
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTERAZONSOCIAL") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV302Jsonvehiclequotewwds_68_vqvtaclienterazonsocial3))) ) )
            {
               AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like '%' + @lV302Jsonvehiclequotewwds_68_vqvtaclienterazonsocial3)");
            }
            else
            {
               GXv_int59[146] = 1;
            }
            // Group 3 [VQvtaHomologado], slots 147 to 149.
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAHOMOLOGADO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV303Jsonvehiclequotewwds_69_vqvtahomologado3) ) )
            {
               AddWhere(sWhereString, "([VQvtaHomologado] < @AV303Jsonvehiclequotewwds_69_vqvtahomologado3)");
            }
            else
            {
               GXv_int59[147] = 1;
            }
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAHOMOLOGADO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV303Jsonvehiclequotewwds_69_vqvtahomologado3) ) )
            {
               AddWhere(sWhereString, "([VQvtaHomologado] = @AV303Jsonvehiclequotewwds_69_vqvtahomologado3)");
            }
            else
            {
               GXv_int59[148] = 1;
            }
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAHOMOLOGADO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV303Jsonvehiclequotewwds_69_vqvtahomologado3) ) )
            {
               AddWhere(sWhereString, "([VQvtaHomologado] > @AV303Jsonvehiclequotewwds_69_vqvtahomologado3)");
            }
            else
            {
               GXv_int59[149] = 1;
            }
            // Group 3 [VQvtaFechaEntrega], slots 150 to 154, with AV304 and AV305.
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHAENTREGA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3) ) )
            {
               AddWhere(sWhereString, "([VQvtaFechaEntrega] < @AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3)");
            }
            else
            {
               GXv_int59[150] = 1;
            }
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHAENTREGA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3) ) )
            {
               AddWhere(sWhereString, "([VQvtaFechaEntrega] = @AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3)");
            }
            else
            {
               GXv_int59[151] = 1;
            }
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHAENTREGA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3) ) )
            {
               AddWhere(sWhereString, "([VQvtaFechaEntrega] > @AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3)");
            }
            else
            {
               GXv_int59[152] = 1;
            }
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHAENTREGA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3) ) )
            {
               AddWhere(sWhereString, "([VQvtaFechaEntrega] >= @AV304Jsonvehiclequotewwds_70_vqvtafechaentrega3)");
            }
            else
            {
               GXv_int59[153] = 1;
            }
            // Upper bound from AV305, slot 154.
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHAENTREGA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV305Jsonvehiclequotewwds_71_vqvtafechaentrega_to3) ) )
            {
               AddWhere(sWhereString, "([VQvtaFechaEntrega] <= @AV305Jsonvehiclequotewwds_71_vqvtafechaentrega_to3)");
            }
            else
            {
               GXv_int59[154] = 1;
            }
            // Group 3 [VQvtaFechaDocumento], slots 155 to 159.
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3) ) )
            {
               AddWhere(sWhereString, "([VQvtaFechaDocumento] < @AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3)");
            }
            else
            {
               GXv_int59[155] = 1;
            }
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3) ) )
            {
               AddWhere(sWhereString, "([VQvtaFechaDocumento] = @AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3)");
            }
            else
            {
               GXv_int59[156] = 1;
            }
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3) ) )
            {
               AddWhere(sWhereString, "([VQvtaFechaDocumento] > @AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3)");
            }
            else
            {
               GXv_int59[157] = 1;
            }
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3) ) )
            {
               AddWhere(sWhereString, "([VQvtaFechaDocumento] >= @AV306Jsonvehiclequotewwds_72_vqvtafechadocumento3)");
            }
            else
            {
               GXv_int59[158] = 1;
            }
            // Upper bound from AV307, slot 159.
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHADOCUMENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV307Jsonvehiclequotewwds_73_vqvtafechadocumento_to3) ) )
            {
               AddWhere(sWhereString, "([VQvtaFechaDocumento] <= @AV307Jsonvehiclequotewwds_73_vqvtafechadocumento_to3)");
            }
            else
            {
               GXv_int59[159] = 1;
            }
            // Group 3 [VQvtaClienteFechaNacimiento], slots 160 to 164.
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3) ) )
            {
               AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] < @AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3)");
            }
            else
            {
               GXv_int59[160] = 1;
            }
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3) ) )
            {
               AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] = @AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3)");
            }
            else
            {
               GXv_int59[161] = 1;
            }
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3) ) )
            {
               AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] > @AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3)");
            }
            else
            {
               GXv_int59[162] = 1;
            }
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3) ) )
            {
               AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] >= @AV308Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3)");
            }
            else
            {
               GXv_int59[163] = 1;
            }
            // Upper bound from AV309, slot 164.
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV309Jsonvehiclequotewwds_75_vqvtaclientefechanacimiento_to3) ) )
            {
               AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] <= @AV309Jsonvehiclequotewwds_75_vqvtaclientefechanacimiento_to3)");
            }
            else
            {
               GXv_int59[164] = 1;
            }
            // Group 3 [VQvtaProcesoFechaEnvio], slots 165 to 169.
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3) ) )
            {
               AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] < @AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3)");
            }
            else
            {
               GXv_int59[165] = 1;
            }
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3) ) )
            {
               AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] = @AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3)");
            }
            else
            {
               GXv_int59[166] = 1;
            }
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3) ) )
            {
               AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] > @AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3)");
            }
            else
            {
               GXv_int59[167] = 1;
            }
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3) ) )
            {
               AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] >= @AV310Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3)");
            }
            else
            {
               GXv_int59[168] = 1;
            }
            // Upper bound from AV311, slot 169.
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAPROCESOFECHAENVIO") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV311Jsonvehiclequotewwds_77_vqvtaprocesofechaenvio_to3) ) )
            {
               AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] <= @AV311Jsonvehiclequotewwds_77_vqvtaprocesofechaenvio_to3)");
            }
            else
            {
               GXv_int59[169] = 1;
            }
            // Group 3 [VQvtaCargaFecha], slots 170 to 174.
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAFECHA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV312Jsonvehiclequotewwds_78_vqvtacargafecha3) ) )
            {
               AddWhere(sWhereString, "([VQvtaCargaFecha] < @AV312Jsonvehiclequotewwds_78_vqvtacargafecha3)");
            }
            else
            {
               GXv_int59[170] = 1;
            }
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAFECHA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV312Jsonvehiclequotewwds_78_vqvtacargafecha3) ) )
            {
               AddWhere(sWhereString, "([VQvtaCargaFecha] = @AV312Jsonvehiclequotewwds_78_vqvtacargafecha3)");
            }
            else
            {
               GXv_int59[171] = 1;
            }
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAFECHA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV312Jsonvehiclequotewwds_78_vqvtacargafecha3) ) )
            {
               AddWhere(sWhereString, "([VQvtaCargaFecha] > @AV312Jsonvehiclequotewwds_78_vqvtacargafecha3)");
            }
            else
            {
               GXv_int59[172] = 1;
            }
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAFECHA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV312Jsonvehiclequotewwds_78_vqvtacargafecha3) ) )
            {
               AddWhere(sWhereString, "([VQvtaCargaFecha] >= @AV312Jsonvehiclequotewwds_78_vqvtacargafecha3)");
            }
            else
            {
               GXv_int59[173] = 1;
            }
            // Upper bound from AV313, slot 174.
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAFECHA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV313Jsonvehiclequotewwds_79_vqvtacargafecha_to3) ) )
            {
               AddWhere(sWhereString, "([VQvtaCargaFecha] <= @AV313Jsonvehiclequotewwds_79_vqvtacargafecha_to3)");
            }
            else
            {
               GXv_int59[174] = 1;
            }
            // Group 3 [VQvtaCargaHora] like block, slots 175 and 176, which end the dynamic
            // groups.
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAHORA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV314Jsonvehiclequotewwds_80_vqvtacargahora3))) ) )
            {
               AddWhere(sWhereString, "([VQvtaCargaHora] like @lV314Jsonvehiclequotewwds_80_vqvtacargahora3)");
            }
            else
            {
               GXv_int59[175] = 1;
            }
            if ( ( AV288Jsonvehiclequotewwds_54_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV289Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAHORA") == 0 ) && ( AV290Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV314Jsonvehiclequotewwds_80_vqvtacargahora3))) ) )
            {
               AddWhere(sWhereString, "([VQvtaCargaHora] like '%' + @lV314Jsonvehiclequotewwds_80_vqvtacargahora3)");
            }
            else
            {
               GXv_int59[176] = 1;
            }
            // Column filters start at slot 177 and have no enabled flag or operator code. For each
            // text column, a non-blank _sel value wins: the like filter is added only when _sel is
            // blank and the text value is not. Example: text "AR" with blank _sel adds the like
            // condition, while the same text with _sel "AR" adds only the equality.
            if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV316Jsonvehiclequotewwds_82_tftbcountry_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV315Jsonvehiclequotewwds_81_tftbcountry))) ) )
            {
               AddWhere(sWhereString, "([tbCountry] like @lV315Jsonvehiclequotewwds_81_tftbcountry)");
            }
            else
            {
               GXv_int59[177] = 1;
            }
            // Exact equality on the selected value, slot 178. It does not look at the text value,
            // so the like and equality forms for one column never appear together.
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV316Jsonvehiclequotewwds_82_tftbcountry_sel))) )
            {
               AddWhere(sWhereString, "([tbCountry] = @AV316Jsonvehiclequotewwds_82_tftbcountry_sel)");
            }
            else
            {
               GXv_int59[178] = 1;
            }
            // [VELRANEXGrupoID] text filter, slot 179, skipped whenever the _sel value AV318 is
            // non-blank.
            if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV318Jsonvehiclequotewwds_84_tfccsgrupoid_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV317Jsonvehiclequotewwds_83_tfccsgrupoid))) ) )
            {
               AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV317Jsonvehiclequotewwds_83_tfccsgrupoid)");
            }
            else
            {
               GXv_int59[179] = 1;
            }
            // Equality on [VELRANEXGrupoID], slot 180.
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV318Jsonvehiclequotewwds_84_tfccsgrupoid_sel))) )
            {
               AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV318Jsonvehiclequotewwds_84_tfccsgrupoid_sel)");
            }
            else
            {
               GXv_int59[180] = 1;
            }
            // Numeric column filters are inclusive ranges built from two independent bounds, with
            // 0 meaning unset for each. Example: a from value of 5 and a to value of 0 add only
            // [VQvtaSucursalId] >= 5, so slot 181 stays 0 and slot 182 becomes 1.
            if ( ! (0==AV319Jsonvehiclequotewwds_85_tfvqvtasucursalid) )
            {
               AddWhere(sWhereString, "([VQvtaSucursalId] >= @AV319Jsonvehiclequotewwds_85_tfvqvtasucursalid)");
            }
            else
            {
               GXv_int59[181] = 1;
            }
            // Upper bound, slot 182. It is checked separately from the lower bound, so a to value
            // alone gives an open-below range.
            if ( ! (0==AV320Jsonvehiclequotewwds_86_tfvqvtasucursalid_to) )
            {
               AddWhere(sWhereString, "([VQvtaSucursalId] <= @AV320Jsonvehiclequotewwds_86_tfvqvtasucursalid_to)");
            }
            else
            {
               GXv_int59[182] = 1;
            }
            // [VQvtaSucursal] like filter, slot 183, used only while the _sel value AV322 is
            // blank.
            if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV322Jsonvehiclequotewwds_88_tfvqvtasucursal_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV321Jsonvehiclequotewwds_87_tfvqvtasucursal))) ) )
            {
               AddWhere(sWhereString, "([VQvtaSucursal] like @lV321Jsonvehiclequotewwds_87_tfvqvtasucursal)");
            }
            else
            {
               GXv_int59[183] = 1;
            }
            // Equality on [VQvtaSucursal], slot 184.
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV322Jsonvehiclequotewwds_88_tfvqvtasucursal_sel))) )
            {
               AddWhere(sWhereString, "([VQvtaSucursal] = @AV322Jsonvehiclequotewwds_88_tfvqvtasucursal_sel)");
            }
            else
            {
               GXv_int59[184] = 1;
            }
            // [VQRecordId] like filter, slot 185, used only while AV324 is blank.
            if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV324Jsonvehiclequotewwds_90_tfvqrecordid_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV323Jsonvehiclequotewwds_89_tfvqrecordid))) ) )
            {
               AddWhere(sWhereString, "([VQRecordId] like @lV323Jsonvehiclequotewwds_89_tfvqrecordid)");
            }
            else
            {
               GXv_int59[185] = 1;
            }
            // Equality on [VQRecordId], slot 186.
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV324Jsonvehiclequotewwds_90_tfvqrecordid_sel))) )
            {
               AddWhere(sWhereString, "([VQRecordId] = @AV324Jsonvehiclequotewwds_90_tfvqrecordid_sel)");
            }
            else
            {
               GXv_int59[186] = 1;
            }
            // Inclusive lower bound on [VQvtaEmpresaId], slot 187.
            if ( ! (0==AV325Jsonvehiclequotewwds_91_tfvqvtaempresaid) )
            {
               AddWhere(sWhereString, "([VQvtaEmpresaId] >= @AV325Jsonvehiclequotewwds_91_tfvqvtaempresaid)");
            }
            else
            {
               GXv_int59[187] = 1;
            }
            // Inclusive upper bound on [VQvtaEmpresaId], slot 188.
            if ( ! (0==AV326Jsonvehiclequotewwds_92_tfvqvtaempresaid_to) )
            {
               AddWhere(sWhereString, "([VQvtaEmpresaId] <= @AV326Jsonvehiclequotewwds_92_tfvqvtaempresaid_to)");
            }
            else
            {
               GXv_int59[188] = 1;
            }
            // Inclusive lower bound on [VQvtaVendedorId], slot 189.
            if ( ! (0==AV327Jsonvehiclequotewwds_93_tfvqvtavendedorid) )
            {
               AddWhere(sWhereString, "([VQvtaVendedorId] >= @AV327Jsonvehiclequotewwds_93_tfvqvtavendedorid)");
            }
            else
            {
               GXv_int59[189] = 1;
            }
            // Inclusive upper bound on [VQvtaVendedorId], slot 190.
            if ( ! (0==AV328Jsonvehiclequotewwds_94_tfvqvtavendedorid_to) )
            {
               AddWhere(sWhereString, "([VQvtaVendedorId] <= @AV328Jsonvehiclequotewwds_94_tfvqvtavendedorid_to)");
            }
            else
            {
               GXv_int59[190] = 1;
            }
            // Inclusive lower bound on [VQvtaMarcaId], slot 191.
            if ( ! (0==AV329Jsonvehiclequotewwds_95_tfvqvtamarcaid) )
            {
               AddWhere(sWhereString, "([VQvtaMarcaId] >= @AV329Jsonvehiclequotewwds_95_tfvqvtamarcaid)");
            }
            else
            {
               GXv_int59[191] = 1;
            }
            // Inclusive upper bound on [VQvtaMarcaId], slot 192.
            if ( ! (0==AV330Jsonvehiclequotewwds_96_tfvqvtamarcaid_to) )
            {
               AddWhere(sWhereString, "([VQvtaMarcaId] <= @AV330Jsonvehiclequotewwds_96_tfvqvtamarcaid_to)");
            }
            else
            {
               GXv_int59[192] = 1;
            }
            // [VQvtaVin] like filter, slot 193, skipped when the _sel value AV332 is set.
            if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV332Jsonvehiclequotewwds_98_tfvqvtavin_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV331Jsonvehiclequotewwds_97_tfvqvtavin))) ) )
            {
               AddWhere(sWhereString, "([VQvtaVin] like @lV331Jsonvehiclequotewwds_97_tfvqvtavin)");
            }
            else
            {
               GXv_int59[193] = 1;
            }
            // Equality on [VQvtaVin], slot 194.
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV332Jsonvehiclequotewwds_98_tfvqvtavin_sel))) )
            {
               AddWhere(sWhereString, "([VQvtaVin] = @AV332Jsonvehiclequotewwds_98_tfvqvtavin_sel)");
            }
            else
            {
               GXv_int59[194] = 1;
            }
            // [VQvtaCodigoUnidad] like filter, slot 195, skipped when AV334 is set.
            if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV334Jsonvehiclequotewwds_100_tfvqvtacodigounidad_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV333Jsonvehiclequotewwds_99_tfvqvtacodigounidad))) ) )
            {
               AddWhere(sWhereString, "([VQvtaCodigoUnidad] like @lV333Jsonvehiclequotewwds_99_tfvqvtacodigounidad)");
            }
            else
            {
               GXv_int59[195] = 1;
            }
            // Equality on [VQvtaCodigoUnidad], slot 196.
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV334Jsonvehiclequotewwds_100_tfvqvtacodigounidad_sel))) )
            {
               AddWhere(sWhereString, "([VQvtaCodigoUnidad] = @AV334Jsonvehiclequotewwds_100_tfvqvtacodigounidad_sel)");
            }
            else
            {
               GXv_int59[196] = 1;
            }
            // Inclusive lower bound on [VQvtaClienteRut], slot 197.
            if ( ! (0==AV335Jsonvehiclequotewwds_101_tfvqvtaclienterut) )
            {
               AddWhere(sWhereString, "([VQvtaClienteRut] >= @AV335Jsonvehiclequotewwds_101_tfvqvtaclienterut)");
            }
            else
            {
               GXv_int59[197] = 1;
            }
            // Inclusive upper bound on [VQvtaClienteRut], slot 198.
            if ( ! (0==AV336Jsonvehiclequotewwds_102_tfvqvtaclienterut_to) )
            {
               AddWhere(sWhereString, "([VQvtaClienteRut] <= @AV336Jsonvehiclequotewwds_102_tfvqvtaclienterut_to)");
            }
            else
            {
               GXv_int59[198] = 1;
            }
            // [VQvtaClienteRazonSocial] like filter, slot 199, skipped when AV338 is set.
            if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV338Jsonvehiclequotewwds_104_tfvqvtaclienterazonsocial_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV337Jsonvehiclequotewwds_103_tfvqvtaclienterazonsocial))) ) )
            {
               AddWhere(sWhereString, "([VQvtaClienteRazonSocial] like @lV337Jsonvehiclequotewwds_103_tfvqvtaclienterazonsocial)");
            }
            else
            {
               GXv_int59[199] = 1;
            }
            // Equality on [VQvtaClienteRazonSocial], slot 200.
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV338Jsonvehiclequotewwds_104_tfvqvtaclienterazonsocial_sel))) )
            {
               AddWhere(sWhereString, "([VQvtaClienteRazonSocial] = @AV338Jsonvehiclequotewwds_104_tfvqvtaclienterazonsocial_sel)");
            }
            else
            {
               GXv_int59[200] = 1;
            }
            // Inclusive lower bound on [VQvtaHomologado], slot 201. A 0 in the short parameter
            // leaves the bound out.
            if ( ! (0==AV339Jsonvehiclequotewwds_105_tfvqvtahomologado) )
            {
               AddWhere(sWhereString, "([VQvtaHomologado] >= @AV339Jsonvehiclequotewwds_105_tfvqvtahomologado)");
            }
            else
            {
               GXv_int59[201] = 1;
            }
            // Inclusive upper bound on [VQvtaHomologado], slot 202.
            if ( ! (0==AV340Jsonvehiclequotewwds_106_tfvqvtahomologado_to) )
            {
               AddWhere(sWhereString, "([VQvtaHomologado] <= @AV340Jsonvehiclequotewwds_106_tfvqvtahomologado_to)");
            }
            else
            {
               GXv_int59[202] = 1;
            }
            // Date column filters are inclusive ranges, each bound skipped on its own when it is
            // DateTime.MinValue. [VQvtaFechaEntrega] uses slots 203 and 204.
            if ( ! (DateTime.MinValue==AV341Jsonvehiclequotewwds_107_tfvqvtafechaentrega) )
            {
               AddWhere(sWhereString, "([VQvtaFechaEntrega] >= @AV341Jsonvehiclequotewwds_107_tfvqvtafechaentrega)");
            }
            else
            {
               GXv_int59[203] = 1;
            }
            // Upper bound on [VQvtaFechaEntrega], slot 204.
            if ( ! (DateTime.MinValue==AV342Jsonvehiclequotewwds_108_tfvqvtafechaentrega_to) )
            {
               AddWhere(sWhereString, "([VQvtaFechaEntrega] <= @AV342Jsonvehiclequotewwds_108_tfvqvtafechaentrega_to)");
            }
            else
            {
               GXv_int59[204] = 1;
            }
            // Lower bound on [VQvtaFechaDocumento], slot 205.
            if ( ! (DateTime.MinValue==AV343Jsonvehiclequotewwds_109_tfvqvtafechadocumento) )
            {
               AddWhere(sWhereString, "([VQvtaFechaDocumento] >= @AV343Jsonvehiclequotewwds_109_tfvqvtafechadocumento)");
            }
            else
            {
               GXv_int59[205] = 1;
            }
            // Upper bound on [VQvtaFechaDocumento], slot 206.
            if ( ! (DateTime.MinValue==AV344Jsonvehiclequotewwds_110_tfvqvtafechadocumento_to) )
            {
               AddWhere(sWhereString, "([VQvtaFechaDocumento] <= @AV344Jsonvehiclequotewwds_110_tfvqvtafechadocumento_to)");
            }
            else
            {
               GXv_int59[206] = 1;
            }
            // Lower bound on [VQvtaClienteFechaNacimiento], slot 207.
            if ( ! (DateTime.MinValue==AV345Jsonvehiclequotewwds_111_tfvqvtaclientefechanacimiento) )
            {
               AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] >= @AV345Jsonvehiclequotewwds_111_tfvqvtaclientefechanacimiento)");
            }
            else
            {
               GXv_int59[207] = 1;
            }
            // Upper bound on [VQvtaClienteFechaNacimiento], slot 208.
            if ( ! (DateTime.MinValue==AV346Jsonvehiclequotewwds_112_tfvqvtaclientefechanacimiento_to) )
            {
               AddWhere(sWhereString, "([VQvtaClienteFechaNacimiento] <= @AV346Jsonvehiclequotewwds_112_tfvqvtaclientefechanacimiento_to)");
            }
            else
            {
               GXv_int59[208] = 1;
            }
            // Lower bound on [VQvtaProcesoFechaEnvio], slot 209.
            if ( ! (DateTime.MinValue==AV347Jsonvehiclequotewwds_113_tfvqvtaprocesofechaenvio) )
            {
               AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] >= @AV347Jsonvehiclequotewwds_113_tfvqvtaprocesofechaenvio)");
            }
            else
            {
               GXv_int59[209] = 1;
            }
            // Upper bound on [VQvtaProcesoFechaEnvio], slot 210.
            if ( ! (DateTime.MinValue==AV348Jsonvehiclequotewwds_114_tfvqvtaprocesofechaenvio_to) )
            {
               AddWhere(sWhereString, "([VQvtaProcesoFechaEnvio] <= @AV348Jsonvehiclequotewwds_114_tfvqvtaprocesofechaenvio_to)");
            }
            else
            {
               GXv_int59[210] = 1;
            }
            // Lower bound on [VQvtaCargaFecha], slot 211.
            if ( ! (DateTime.MinValue==AV349Jsonvehiclequotewwds_115_tfvqvtacargafecha) )
            {
               AddWhere(sWhereString, "([VQvtaCargaFecha] >= @AV349Jsonvehiclequotewwds_115_tfvqvtacargafecha)");
            }
            else
            {
               GXv_int59[211] = 1;
            }
            // Upper bound on [VQvtaCargaFecha], slot 212.
            if ( ! (DateTime.MinValue==AV350Jsonvehiclequotewwds_116_tfvqvtacargafecha_to) )
            {
               AddWhere(sWhereString, "([VQvtaCargaFecha] <= @AV350Jsonvehiclequotewwds_116_tfvqvtacargafecha_to)");
            }
            else
            {
               GXv_int59[212] = 1;
            }
            // [VQvtaCargaHora] like filter, slot 213, skipped when the _sel value AV352 is set.
            if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV352Jsonvehiclequotewwds_118_tfvqvtacargahora_sel)) ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV351Jsonvehiclequotewwds_117_tfvqvtacargahora))) ) )
            {
               AddWhere(sWhereString, "([VQvtaCargaHora] like @lV351Jsonvehiclequotewwds_117_tfvqvtacargahora)");
            }
            else
            {
               GXv_int59[213] = 1;
            }
            // Equality on [VQvtaCargaHora], slot 214, the last index of the 215-entry array.
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV352Jsonvehiclequotewwds_118_tfvqvtacargahora_sel))) )
            {
               AddWhere(sWhereString, "([VQvtaCargaHora] = @AV352Jsonvehiclequotewwds_118_tfvqvtacargahora_sel)");
            }
            else
            {
               GXv_int59[214] = 1;
            }
            // This is appended only after every check has run, so all conditions sit between FROM
            // and ORDER BY. When no filter is set, the builder is empty and the query reads the
            // whole table.
            scmdbuf += sWhereString;
            // ORDER BY has to follow the WHERE text. [VQvtaCargaHora] is handled as text elsewhere
            // in this method, so rows come back in that column's string order.
            scmdbuf += " ORDER BY [VQvtaCargaHora]";
            // Index 0 holds the finished command text.
            GXv_Object60[0] = scmdbuf;
            // Index 1 holds the flag array, whose slots follow the exact order of the checks
            // above.
            GXv_Object60[1] = GXv_int59;
            return GXv_Object60 ;
         }

	}

}
