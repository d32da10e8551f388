/*
 * Builds a SQL SELECT over the JsonVehicleSales table from a large set of optional grid-filter
 * values, and returns the command text together with a flag array that records which candidate
 * conditions were left out. Three "dynamic filter" slots each choose one column by a selector
 * string and one comparison by an operator code; the third block of inputs adds per-column text
 * matches, exact selections and from/to ranges. Each candidate condition is tested in a fixed
 * order, and each one either appends a parameterized fragment to a shared StringBuilder or sets
 * its own slot in a 221-entry short array to 1. The finished text always selects the same 19
 * columns and always ends with ORDER BY [VSvtaCargaHora]. Placeholders are only named here; their
 * values are bound by whoever runs the command.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class jsonvehiclesaleswwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
	   /// <summary>
	   /// Turns filter state into a conditional command: argument [0] of the returned array is the
	   /// SQL text and [1] is a short[221] where slot i is 1 exactly when candidate condition i was
	   /// not emitted. The AV arguments come in groups: slot 1 (selector, operator, one value per
	   /// column, with a _to value for each date), slots 2 and 3 (the same, each gated by an
	   /// enabled bool), then paired text/_sel values and from/_to ranges. The trailing A arguments
	   /// carry column values but take no part in the text or flags built below.
	   /// </summary>
	   protected  Object[] conditional_P00AD9(IGxContext context , string AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1 ,
                                           short AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 ,
                                           string AV246Jsonvehiclesaleswwds_3_tbcountry1 ,
                                           string AV247Jsonvehiclesaleswwds_4_ccsgrupoid1 ,
                                           long AV248Jsonvehiclesaleswwds_5_vsvtasucursalid1 ,
                                           string AV249Jsonvehiclesaleswwds_6_vsvtasucursal1 ,
                                           string AV250Jsonvehiclesaleswwds_7_vsrecordid1 ,
                                           long AV251Jsonvehiclesaleswwds_8_vsvtaempresaid1 ,
                                           long AV252Jsonvehiclesaleswwds_9_vsvtavendedorid1 ,
                                           string AV253Jsonvehiclesaleswwds_10_vsvtamarcaid1 ,
                                           string AV254Jsonvehiclesaleswwds_11_vsvtavin1 ,
                                           long AV255Jsonvehiclesaleswwds_12_vsvtaclienterut1 ,
                                           string AV256Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1 ,
                                           short AV257Jsonvehiclesaleswwds_14_vsvtahomologado1 ,
                                           DateTime AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1 ,
                                           DateTime AV259Jsonvehiclesaleswwds_16_vsvtafechaentrega_to1 ,
                                           DateTime AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1 ,
                                           DateTime AV261Jsonvehiclesaleswwds_18_vsvtafechadocumento_to1 ,
                                           DateTime AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1 ,
                                           DateTime AV263Jsonvehiclesaleswwds_20_vsvtaclientefechanacimiento_to1 ,
                                           DateTime AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1 ,
                                           DateTime AV265Jsonvehiclesaleswwds_22_vsvtaprocesofechaenvio_to1 ,
                                           DateTime AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1 ,
                                           DateTime AV267Jsonvehiclesaleswwds_24_vsvtareversafechadocumento_to1 ,
                                           DateTime AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1 ,
                                           DateTime AV269Jsonvehiclesaleswwds_26_vsvtacargafecha_to1 ,
                                           string AV270Jsonvehiclesaleswwds_27_vsvtacargahora1 ,
                                           bool AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 ,
                                           string AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2 ,
                                           short AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 ,
                                           string AV274Jsonvehiclesaleswwds_31_tbcountry2 ,
                                           string AV275Jsonvehiclesaleswwds_32_ccsgrupoid2 ,
                                           long AV276Jsonvehiclesaleswwds_33_vsvtasucursalid2 ,
                                           string AV277Jsonvehiclesaleswwds_34_vsvtasucursal2 ,
                                           string AV278Jsonvehiclesaleswwds_35_vsrecordid2 ,
                                           long AV279Jsonvehiclesaleswwds_36_vsvtaempresaid2 ,
                                           long AV280Jsonvehiclesaleswwds_37_vsvtavendedorid2 ,
                                           string AV281Jsonvehiclesaleswwds_38_vsvtamarcaid2 ,
                                           string AV282Jsonvehiclesaleswwds_39_vsvtavin2 ,
                                           long AV283Jsonvehiclesaleswwds_40_vsvtaclienterut2 ,
                                           string AV284Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2 ,
                                           short AV285Jsonvehiclesaleswwds_42_vsvtahomologado2 ,
                                           DateTime AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2 ,
                                           DateTime AV287Jsonvehiclesaleswwds_44_vsvtafechaentrega_to2 ,
                                           DateTime AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2 ,
                                           DateTime AV289Jsonvehiclesaleswwds_46_vsvtafechadocumento_to2 ,
                                           DateTime AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2 ,
                                           DateTime AV291Jsonvehiclesaleswwds_48_vsvtaclientefechanacimiento_to2 ,
                                           DateTime AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2 ,
                                           DateTime AV293Jsonvehiclesaleswwds_50_vsvtaprocesofechaenvio_to2 ,
                                           DateTime AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2 ,
                                           DateTime AV295Jsonvehiclesaleswwds_52_vsvtareversafechadocumento_to2 ,
                                           DateTime AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2 ,
                                           DateTime AV297Jsonvehiclesaleswwds_54_vsvtacargafecha_to2 ,
                                           string AV298Jsonvehiclesaleswwds_55_vsvtacargahora2 ,
                                           bool AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 ,
                                           string AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3 ,
                                           short AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 ,
                                           string AV302Jsonvehiclesaleswwds_59_tbcountry3 ,
                                           string AV303Jsonvehiclesaleswwds_60_ccsgrupoid3 ,
                                           long AV304Jsonvehiclesaleswwds_61_vsvtasucursalid3 ,
                                           string AV305Jsonvehiclesaleswwds_62_vsvtasucursal3 ,
                                           string AV306Jsonvehiclesaleswwds_63_vsrecordid3 ,
                                           long AV307Jsonvehiclesaleswwds_64_vsvtaempresaid3 ,
                                           long AV308Jsonvehiclesaleswwds_65_vsvtavendedorid3 ,
                                           string AV309Jsonvehiclesaleswwds_66_vsvtamarcaid3 ,
                                           string AV310Jsonvehiclesaleswwds_67_vsvtavin3 ,
                                           long AV311Jsonvehiclesaleswwds_68_vsvtaclienterut3 ,
                                           string AV312Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3 ,
                                           short AV313Jsonvehiclesaleswwds_70_vsvtahomologado3 ,
                                           DateTime AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3 ,
                                           DateTime AV315Jsonvehiclesaleswwds_72_vsvtafechaentrega_to3 ,
                                           DateTime AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3 ,
                                           DateTime AV317Jsonvehiclesaleswwds_74_vsvtafechadocumento_to3 ,
                                           DateTime AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3 ,
                                           DateTime AV319Jsonvehiclesaleswwds_76_vsvtaclientefechanacimiento_to3 ,
                                           DateTime AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3 ,
                                           DateTime AV321Jsonvehiclesaleswwds_78_vsvtaprocesofechaenvio_to3 ,
                                           DateTime AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3 ,
                                           DateTime AV323Jsonvehiclesaleswwds_80_vsvtareversafechadocumento_to3 ,
                                           DateTime AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3 ,
                                           DateTime AV325Jsonvehiclesaleswwds_82_vsvtacargafecha_to3 ,
                                           string AV326Jsonvehiclesaleswwds_83_vsvtacargahora3 ,
                                           string AV328Jsonvehiclesaleswwds_85_tftbcountry_sel ,
                                           string AV327Jsonvehiclesaleswwds_84_tftbcountry ,
                                           string AV330Jsonvehiclesaleswwds_87_tfccsgrupoid_sel ,
                                           string AV329Jsonvehiclesaleswwds_86_tfccsgrupoid ,
                                           long AV331Jsonvehiclesaleswwds_88_tfvsvtasucursalid ,
                                           long AV332Jsonvehiclesaleswwds_89_tfvsvtasucursalid_to ,
                                           string AV334Jsonvehiclesaleswwds_91_tfvsvtasucursal_sel ,
                                           string AV333Jsonvehiclesaleswwds_90_tfvsvtasucursal ,
                                           string AV336Jsonvehiclesaleswwds_93_tfvsrecordid_sel ,
                                           string AV335Jsonvehiclesaleswwds_92_tfvsrecordid ,
                                           long AV337Jsonvehiclesaleswwds_94_tfvsvtaempresaid ,
                                           long AV338Jsonvehiclesaleswwds_95_tfvsvtaempresaid_to ,
                                           long AV339Jsonvehiclesaleswwds_96_tfvsvtavendedorid ,
                                           long AV340Jsonvehiclesaleswwds_97_tfvsvtavendedorid_to ,
                                           string AV342Jsonvehiclesaleswwds_99_tfvsvtamarcaid_sel ,
                                           string AV341Jsonvehiclesaleswwds_98_tfvsvtamarcaid ,
                                           string AV344Jsonvehiclesaleswwds_101_tfvsvtavin_sel ,
                                           string AV343Jsonvehiclesaleswwds_100_tfvsvtavin ,
                                           long AV345Jsonvehiclesaleswwds_102_tfvsvtaclienterut ,
                                           long AV346Jsonvehiclesaleswwds_103_tfvsvtaclienterut_to ,
                                           string AV348Jsonvehiclesaleswwds_105_tfvsvtaclienterazonsocial_sel ,
                                           string AV347Jsonvehiclesaleswwds_104_tfvsvtaclienterazonsocial ,
                                           short AV349Jsonvehiclesaleswwds_106_tfvsvtahomologado ,
                                           short AV350Jsonvehiclesaleswwds_107_tfvsvtahomologado_to ,
                                           DateTime AV351Jsonvehiclesaleswwds_108_tfvsvtafechaentrega ,
                                           DateTime AV352Jsonvehiclesaleswwds_109_tfvsvtafechaentrega_to ,
                                           DateTime AV353Jsonvehiclesaleswwds_110_tfvsvtafechadocumento ,
                                           DateTime AV354Jsonvehiclesaleswwds_111_tfvsvtafechadocumento_to ,
                                           DateTime AV355Jsonvehiclesaleswwds_112_tfvsvtaclientefechanacimiento ,
                                           DateTime AV356Jsonvehiclesaleswwds_113_tfvsvtaclientefechanacimiento_to ,
                                           DateTime AV357Jsonvehiclesaleswwds_114_tfvsvtaprocesofechaenvio ,
                                           DateTime AV358Jsonvehiclesaleswwds_115_tfvsvtaprocesofechaenvio_to ,
                                           DateTime AV359Jsonvehiclesaleswwds_116_tfvsvtareversafechadocumento ,
                                           DateTime AV360Jsonvehiclesaleswwds_117_tfvsvtareversafechadocumento_to ,
                                           DateTime AV361Jsonvehiclesaleswwds_118_tfvsvtacargafecha ,
                                           DateTime AV362Jsonvehiclesaleswwds_119_tfvsvtacargafecha_to ,
                                           string AV364Jsonvehiclesaleswwds_121_tfvsvtacargahora_sel ,
                                           string AV363Jsonvehiclesaleswwds_120_tfvsvtacargahora ,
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
                                           string A1161VSvtaCargaHora )
	   {
	      // Every condition that passes its test is handed to AddWhere with this one builder, so
	      // conditions from all three slots and the range block accumulate together in test order.
	      System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
	      string scmdbuf;
	      // One entry per candidate condition, numbered in the exact order the tests run: 0–60 for
	      // slot 1, 61–121 for slot 2, 122–182 for slot 3, 183–220 for the text and range filters.
	      // Entries start at 0 and are only ever set to 1, so a 0 means "this fragment is in the
	      // text".
	      short[] nullFlags = new short[221];
	      // Fixed two-element result: the finished SQL string goes in [0] and the flag array in
	      // [1], in that order, so a consumer can match placeholders to flags.
	      Object[] cmdBufferConditional = new Object[2];
	      // Base query with no WHERE of its own; the 19 selected columns appear in reverse of the
	      // order of the A arguments. Any filter text is appended straight after the table name
	      // later, so the builder must supply its own leading keyword and joiners.
	      scmdbuf = "SELECT [VSvtaCargaHora], [VSvtaCargaFecha], [VSvtaReversaFechaDocumento], [VSvtaProcesoFechaEnvio], [VSvtaClienteFechaNacimiento], [VSvtaFechaDocumento], [VSvtaFechaEntrega], [VSvtaHomologado], [VSvtaClienteRazonSocial], [VSvtaClienteRut], [VSvtaVin], [VSvtaMarcaId], [VSvtaVendedorId], [VSvtaEmpresaId], [VSRecordId], [VSvtaSucursal], [VSvtaSucursalId], [VELRANEXGrupoID], [tbCountry] FROM [JsonVehicleSales]";
	      // Each slot-1 test has three parts: the selector names this column, the operator code
	      // picks the comparison, and the value is not blank. Slot 1 has no enabled flag, so it
	      // filters whenever its selector matches. A value that RTrim reduces to nothing counts as
	      // empty, and then neither the operator-0 nor the operator-1 fragment is emitted.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV246Jsonvehiclesaleswwds_3_tbcountry1)) ) )
	      {
	         // Operator 0 on a text column becomes a LIKE against the @lV placeholder as given,
	         // with no wildcard added in this text. The @lV names differ from the AV arguments;
	         // this method only writes the name, and the pattern value itself is supplied when
	         // parameters are bound.
	         AddWhere(sWhereString, "([tbCountry] like @lV246Jsonvehiclesaleswwds_3_tbcountry1)");
	      }
	      else
	      {
	         // Marks condition 0 as absent. The flag is set whenever the fragment is skipped,
	         // whether because the selector differs, the operator differs or the value is blank.
	         nullFlags[0] = 1;
	      }
	      // Operator 1 on a text column reuses the same @lV placeholder as operator 0 but prefixes
	      // a '%' wildcard in SQL, so any text may come before the supplied pattern. Because the
	      // operator can hold only one code at a time, at most one of the two tbCountry fragments
	      // from slot 1 is emitted.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV246Jsonvehiclesaleswwds_3_tbcountry1)) ) )
	      {
	         // Example: selector "TBCOUNTRY", operator 1, country value "CL" gives the fragment
	         // "[tbCountry] like '%' + @lV246…", and then flags[0] = 1 and flags[1] stays 0.
	         AddWhere(sWhereString, "([tbCountry] like '%' + @lV246Jsonvehiclesaleswwds_3_tbcountry1)");
	      }
	      else
	      {
	         // Condition 1 skipped; together with flag 0 this pair fully describes what slot 1 did
	         // to tbCountry.
	         nullFlags[1] = 1;
	      }
	      // The selector key "CCSGRUPOID" is matched to the column [VELRANEXGrupoID], so the key
	      // text and the column name differ here; a caller must send this key, not the column
	      // name, to filter that column.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV247Jsonvehiclesaleswwds_4_ccsgrupoid1)) ) )
	      {
	         // Same LIKE rule as tbCountry, but applied to the group column with its own @lV247
	         // placeholder.
	         AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV247Jsonvehiclesaleswwds_4_ccsgrupoid1)");
	      }
	      else
	      {
	         // Flag 2 set whenever the group-id prefix LIKE is not used.
	         nullFlags[2] = 1;
	      }
	      // Leading-wildcard form of the group-id match; only operator code 1 reaches it.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV247Jsonvehiclesaleswwds_4_ccsgrupoid1)) ) )
	      {
	         AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV247Jsonvehiclesaleswwds_4_ccsgrupoid1)");
	      }
	      else
	      {
	         // Flag 3 set when the leading-wildcard group-id match is absent.
	         nullFlags[3] = 1;
	      }
	      // Numeric columns accept three operator codes instead of two: 0 gives "<", 1 gives "=",
	      // 2 gives ">". Zero is the "no value" marker, so a selector with value 0 emits nothing,
	      // and filtering for an id of exactly 0 cannot be expressed through these slots.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSALID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV248Jsonvehiclesaleswwds_5_vsvtasucursalid1) ) )
	      {
	         // Numeric comparisons bind the @AV argument directly, with no separate pattern
	         // placeholder.
	         AddWhere(sWhereString, "([VSvtaSucursalId] < @AV248Jsonvehiclesaleswwds_5_vsvtasucursalid1)");
	      }
	      else
	      {
	         // Flag 4 records that the "less than" branch for the sucursal id was skipped.
	         nullFlags[4] = 1;
	      }
	      // Example: selector "VSVTASUCURSALID", operator 1, value 15 emits only
	      // "[VSvtaSucursalId] = @AV248…"; flags 4 and 6 become 1 and flag 5 stays 0.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSALID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV248Jsonvehiclesaleswwds_5_vsvtasucursalid1) ) )
	      {
	         // Equality form of the sucursal-id filter, taken only for operator code 1.
	         AddWhere(sWhereString, "([VSvtaSucursalId] = @AV248Jsonvehiclesaleswwds_5_vsvtasucursalid1)");
	      }
	      else
	      {
	         nullFlags[5] = 1;
	      }
	      // Operator code 2 gives "greater than"; any operator value above 2 matches none of the
	      // three tests, so all three flags 4–6 are set and no sucursal-id condition is added.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSALID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV248Jsonvehiclesaleswwds_5_vsvtasucursalid1) ) )
	      {
	         // Strict greater-than, so the value given is itself excluded from the result rows.
	         AddWhere(sWhereString, "([VSvtaSucursalId] > @AV248Jsonvehiclesaleswwds_5_vsvtasucursalid1)");
	      }
	      else
	      {
	         nullFlags[6] = 1;
	      }
	      // Branch-name text column; same two-code LIKE scheme as tbCountry, with flags 7 and 8.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSAL") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV249Jsonvehiclesaleswwds_6_vsvtasucursal1)) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaSucursal] like @lV249Jsonvehiclesaleswwds_6_vsvtasucursal1)");
	      }
	      else
	      {
	         nullFlags[7] = 1;
	      }
	      // Leading-wildcard branch-name match; mutually exclusive with the operator-0 branch
	      // above.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTASUCURSAL") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV249Jsonvehiclesaleswwds_6_vsvtasucursal1)) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaSucursal] like '%' + @lV249Jsonvehiclesaleswwds_6_vsvtasucursal1)");
	      }
	      else
	      {
	         nullFlags[8] = 1;
	      }
	      // Record-id filter is treated as text, so it only offers LIKE matches (codes 0 and 1),
	      // not the <, =, > trio used for the long id columns.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSRECORDID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV250Jsonvehiclesaleswwds_7_vsrecordid1)) ) )
	      {
	         AddWhere(sWhereString, "([VSRecordId] like @lV250Jsonvehiclesaleswwds_7_vsrecordid1)");
	      }
	      else
	      {
	         nullFlags[9] = 1;
	      }
	      // Leading-wildcard record-id match, flag 10 when absent.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSRECORDID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV250Jsonvehiclesaleswwds_7_vsrecordid1)) ) )
	      {
	         AddWhere(sWhereString, "([VSRecordId] like '%' + @lV250Jsonvehiclesaleswwds_7_vsrecordid1)");
	      }
	      else
	      {
	         nullFlags[10] = 1;
	      }
	      // Empresa id uses the numeric trio again (flags 11, 12, 13); a selector here with value
	      // 0 leaves all three flags set.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAEMPRESAID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV251Jsonvehiclesaleswwds_8_vsvtaempresaid1) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaEmpresaId] < @AV251Jsonvehiclesaleswwds_8_vsvtaempresaid1)");
	      }
	      else
	      {
	         nullFlags[11] = 1;
	      }
	      // Equality on empresa id for operator 1.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAEMPRESAID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV251Jsonvehiclesaleswwds_8_vsvtaempresaid1) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaEmpresaId] = @AV251Jsonvehiclesaleswwds_8_vsvtaempresaid1)");
	      }
	      else
	      {
	         nullFlags[12] = 1;
	      }
	      // Greater-than on empresa id for operator 2.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAEMPRESAID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV251Jsonvehiclesaleswwds_8_vsvtaempresaid1) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaEmpresaId] > @AV251Jsonvehiclesaleswwds_8_vsvtaempresaid1)");
	      }
	      else
	      {
	         nullFlags[13] = 1;
	      }
	      // Vendedor id follows the same numeric pattern with flags 14–16; only the argument and
	      // column change.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVENDEDORID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV252Jsonvehiclesaleswwds_9_vsvtavendedorid1) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaVendedorId] < @AV252Jsonvehiclesaleswwds_9_vsvtavendedorid1)");
	      }
	      else
	      {
	         nullFlags[14] = 1;
	      }
	      // Equality on vendedor id; example: value 7 with operator 1 yields "[VSvtaVendedorId] =
	      // @AV252…" and flags 14 and 16 set.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVENDEDORID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV252Jsonvehiclesaleswwds_9_vsvtavendedorid1) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaVendedorId] = @AV252Jsonvehiclesaleswwds_9_vsvtavendedorid1)");
	      }
	      else
	      {
	         nullFlags[15] = 1;
	      }
	      // Greater-than on vendedor id, code 2.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVENDEDORID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV252Jsonvehiclesaleswwds_9_vsvtavendedorid1) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaVendedorId] > @AV252Jsonvehiclesaleswwds_9_vsvtavendedorid1)");
	      }
	      else
	      {
	         nullFlags[16] = 1;
	      }
	      // Marca id is handled as text with LIKE (flags 17 and 18), unlike the numeric id
	      // columns.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAMARCAID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV253Jsonvehiclesaleswwds_10_vsvtamarcaid1)) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaMarcaId] like @lV253Jsonvehiclesaleswwds_10_vsvtamarcaid1)");
	      }
	      else
	      {
	         nullFlags[17] = 1;
	      }
	      // Leading-wildcard form of the marca match.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAMARCAID") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV253Jsonvehiclesaleswwds_10_vsvtamarcaid1)) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaMarcaId] like '%' + @lV253Jsonvehiclesaleswwds_10_vsvtamarcaid1)");
	      }
	      else
	      {
	         nullFlags[18] = 1;
	      }
	      // VIN text filter, LIKE only, flags 19 and 20.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVIN") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV254Jsonvehiclesaleswwds_11_vsvtavin1)) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaVin] like @lV254Jsonvehiclesaleswwds_11_vsvtavin1)");
	      }
	      else
	      {
	         nullFlags[19] = 1;
	      }
	      // Leading-wildcard VIN match, so a pattern can match the end part of a longer stored
	      // value when the bound pattern allows it.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAVIN") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV254Jsonvehiclesaleswwds_11_vsvtavin1)) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaVin] like '%' + @lV254Jsonvehiclesaleswwds_11_vsvtavin1)");
	      }
	      else
	      {
	         nullFlags[20] = 1;
	      }
	      // Cliente RUT is a long, so it uses <, =, > with flags 21–23; zero again means no
	      // filter.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERUT") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV255Jsonvehiclesaleswwds_12_vsvtaclienterut1) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaClienteRut] < @AV255Jsonvehiclesaleswwds_12_vsvtaclienterut1)");
	      }
	      else
	      {
	         nullFlags[21] = 1;
	      }
	      // Exact RUT match for operator code 1.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERUT") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV255Jsonvehiclesaleswwds_12_vsvtaclienterut1) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaClienteRut] = @AV255Jsonvehiclesaleswwds_12_vsvtaclienterut1)");
	      }
	      else
	      {
	         nullFlags[22] = 1;
	      }
	      // Greater-than on RUT for operator code 2.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERUT") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV255Jsonvehiclesaleswwds_12_vsvtaclienterut1) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaClienteRut] > @AV255Jsonvehiclesaleswwds_12_vsvtaclienterut1)");
	      }
	      else
	      {
	         nullFlags[23] = 1;
	      }
	      // Razón social text filter with LIKE codes 0 and 1, flags 24 and 25.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV256Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1)) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like @lV256Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1)");
	      }
	      else
	      {
	         nullFlags[24] = 1;
	      }
	      // Leading-wildcard razón social match.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV256Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1)) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like '%' + @lV256Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1)");
	      }
	      else
	      {
	         nullFlags[25] = 1;
	      }
	      // Homologado is a short compared like the id columns with codes 0–2 (flags 26–28);
	      // because 0 is the "no value" marker, a stored value of 0 can never be selected by
	      // equality through this slot.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAHOMOLOGADO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV257Jsonvehiclesaleswwds_14_vsvtahomologado1) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaHomologado] < @AV257Jsonvehiclesaleswwds_14_vsvtahomologado1)");
	      }
	      else
	      {
	         nullFlags[26] = 1;
	      }
	      // Equality on homologado, operator code 1.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAHOMOLOGADO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV257Jsonvehiclesaleswwds_14_vsvtahomologado1) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaHomologado] = @AV257Jsonvehiclesaleswwds_14_vsvtahomologado1)");
	      }
	      else
	      {
	         nullFlags[27] = 1;
	      }
	      // Greater-than on homologado, operator code 2.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAHOMOLOGADO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV257Jsonvehiclesaleswwds_14_vsvtahomologado1) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaHomologado] > @AV257Jsonvehiclesaleswwds_14_vsvtahomologado1)");
	      }
	      else
	      {
	         nullFlags[28] = 1;
	      }
	      // Date columns use DateTime.MinValue as the "no value" marker and accept four operator
	      // codes: 0 "<", 1 "=", 2 ">", and 3 for a closed range built from two separate
	      // fragments. Each date column therefore owns five flags, here 29–33.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1) ) )
	      {
	         // Strict less-than on delivery date using the slot's from value.
	         AddWhere(sWhereString, "([VSvtaFechaEntrega] < @AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1)");
	      }
	      else
	      {
	         nullFlags[29] = 1;
	      }
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1) ) )
	      {
	         // Equality on delivery date; whether time-of-day parts matter depends on the stored
	         // and bound values, not on this text.
	         AddWhere(sWhereString, "([VSvtaFechaEntrega] = @AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1)");
	      }
	      else
	      {
	         nullFlags[30] = 1;
	      }
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1) ) )
	      {
	         // Strict greater-than on delivery date.
	         AddWhere(sWhereString, "([VSvtaFechaEntrega] > @AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1)");
	      }
	      else
	      {
	         nullFlags[31] = 1;
	      }
	      // Code 3 first emits the lower bound ">=" from the from value. This test does not look
	      // at the _to value, so a range with only a lower bound still filters.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1) ) )
	      {
	         // Inclusive lower bound, so rows equal to the from date are kept.
	         AddWhere(sWhereString, "([VSvtaFechaEntrega] >= @AV258Jsonvehiclesaleswwds_15_vsvtafechaentrega1)");
	      }
	      else
	      {
	         nullFlags[32] = 1;
	      }
	      // Upper bound for code 3 reads the separate _to argument and is tested on its own.
	      // Example: from set, to = MinValue gives only ">=", with flag 32 = 0 and flag 33 = 1;
	      // both set gives both fragments and neither flag.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHAENTREGA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV259Jsonvehiclesaleswwds_16_vsvtafechaentrega_to1) ) )
	      {
	         // Inclusive upper bound; with from equal to to this selects rows equal to that single
	         // value.
	         AddWhere(sWhereString, "([VSvtaFechaEntrega] <= @AV259Jsonvehiclesaleswwds_16_vsvtafechaentrega_to1)");
	      }
	      else
	      {
	         // Flag 33 is the last slot-1 flag for the delivery date; document date starts at 34.
	         nullFlags[33] = 1;
	      }
	      // Document date repeats the five-way date scheme with flags 34–38 and the arguments
	      // AV260/AV261.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaFechaDocumento] < @AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1)");
	      }
	      else
	      {
	         nullFlags[34] = 1;
	      }
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaFechaDocumento] = @AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1)");
	      }
	      else
	      {
	         nullFlags[35] = 1;
	      }
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaFechaDocumento] > @AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1)");
	      }
	      else
	      {
	         nullFlags[36] = 1;
	      }
	      // Range lower bound for document date under code 3.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaFechaDocumento] >= @AV260Jsonvehiclesaleswwds_17_vsvtafechadocumento1)");
	      }
	      else
	      {
	         nullFlags[37] = 1;
	      }
	      // Range upper bound for document date from AV261; it is independent of the lower-bound
	      // test.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV261Jsonvehiclesaleswwds_18_vsvtafechadocumento_to1) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaFechaDocumento] <= @AV261Jsonvehiclesaleswwds_18_vsvtafechadocumento_to1)");
	      }
	      else
	      {
	         nullFlags[38] = 1;
	      }
	      // Birth-date column for the client, same date scheme, flags 39–43.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] < @AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1)");
	      }
	      else
	      {
	         nullFlags[39] = 1;
	      }
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] = @AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1)");
	      }
	      else
	      {
	         nullFlags[40] = 1;
	      }
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] > @AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1)");
	      }
	      else
	      {
	         nullFlags[41] = 1;
	      }
	      // Lower bound of the birth-date range.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] >= @AV262Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1)");
	      }
	      else
	      {
	         nullFlags[42] = 1;
	      }
	      // Upper bound of the birth-date range from the _to argument AV263.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV263Jsonvehiclesaleswwds_20_vsvtaclientefechanacimiento_to1) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] <= @AV263Jsonvehiclesaleswwds_20_vsvtaclientefechanacimiento_to1)");
	      }
	      else
	      {
	         nullFlags[43] = 1;
	      }
	      // Process send date, date scheme with flags 44–48.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] < @AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1)");
	      }
	      else
	      {
	         nullFlags[44] = 1;
	      }
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] = @AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1)");
	      }
	      else
	      {
	         nullFlags[45] = 1;
	      }
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] > @AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1)");
	      }
	      else
	      {
	         nullFlags[46] = 1;
	      }
	      // Lower bound of the send-date range.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] >= @AV264Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1)");
	      }
	      else
	      {
	         nullFlags[47] = 1;
	      }
	      // Upper bound of the send-date range, tested separately from the lower bound.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV265Jsonvehiclesaleswwds_22_vsvtaprocesofechaenvio_to1) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] <= @AV265Jsonvehiclesaleswwds_22_vsvtaprocesofechaenvio_to1)");
	      }
	      else
	      {
	         nullFlags[48] = 1;
	      }
	      // Reversal document date, date scheme with flags 49–53.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] < @AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1)");
	      }
	      else
	      {
	         nullFlags[49] = 1;
	      }
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] = @AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1)");
	      }
	      else
	      {
	         nullFlags[50] = 1;
	      }
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] > @AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1)");
	      }
	      else
	      {
	         nullFlags[51] = 1;
	      }
	      // Lower bound of the reversal-date range.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] >= @AV266Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1)");
	      }
	      else
	      {
	         nullFlags[52] = 1;
	      }
	      // Upper bound of the reversal-date range from AV267.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV267Jsonvehiclesaleswwds_24_vsvtareversafechadocumento_to1) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] <= @AV267Jsonvehiclesaleswwds_24_vsvtareversafechadocumento_to1)");
	      }
	      else
	      {
	         nullFlags[53] = 1;
	      }
	      // Load date (carga fecha), date scheme with flags 54–58.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaCargaFecha] < @AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1)");
	      }
	      else
	      {
	         nullFlags[54] = 1;
	      }
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaCargaFecha] = @AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1)");
	      }
	      else
	      {
	         nullFlags[55] = 1;
	      }
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaCargaFecha] > @AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1)");
	      }
	      else
	      {
	         nullFlags[56] = 1;
	      }
	      // Lower bound of the load-date range.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaCargaFecha] >= @AV268Jsonvehiclesaleswwds_25_vsvtacargafecha1)");
	      }
	      else
	      {
	         nullFlags[57] = 1;
	      }
	      // Upper bound of the load-date range from AV269.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAFECHA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV269Jsonvehiclesaleswwds_26_vsvtacargafecha_to1) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaCargaFecha] <= @AV269Jsonvehiclesaleswwds_26_vsvtacargafecha_to1)");
	      }
	      else
	      {
	         nullFlags[58] = 1;
	      }
	      // Load time is passed as a string, so it gets the text LIKE scheme (flags 59 and 60)
	      // rather than the date scheme, even though its date partner uses ranges.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAHORA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV270Jsonvehiclesaleswwds_27_vsvtacargahora1)) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaCargaHora] like @lV270Jsonvehiclesaleswwds_27_vsvtacargahora1)");
	      }
	      else
	      {
	         nullFlags[59] = 1;
	      }
	      // Leading-wildcard load-time match; this is the last slot-1 condition, so flags 0–60 are
	      // all decided at this point.
	      if ( ( StringUtil.StrCmp(AV244Jsonvehiclesaleswwds_1_dynamicfiltersselector1, "VSVTACARGAHORA") == 0 ) && ( AV245Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV270Jsonvehiclesaleswwds_27_vsvtacargahora1)) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaCargaHora] like '%' + @lV270Jsonvehiclesaleswwds_27_vsvtacargahora1)");
	      }
	      else
	      {
	         // Flag 60 closes slot 1: exactly 61 candidate conditions belong to each dynamic slot.
	         nullFlags[60] = 1;
	      }
	      // Slot 2 adds a fourth gate, its enabled bool, before the selector, operator and value
	      // tests; when the bool is false every slot-2 flag from 61 to 121 is set. Slot 2 flags
	      // follow slot 1 with an offset of 61, so tbCountry operator 0 is flag 61 here versus
	      // flag 0 in slot 1.
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV274Jsonvehiclesaleswwds_31_tbcountry2)) ) )
	      {
	         // Slot 2 has its own @lV274 placeholder, so slot 1 and slot 2 can both filter
	         // tbCountry with different patterns at once.
	         AddWhere(sWhereString, "([tbCountry] like @lV274Jsonvehiclesaleswwds_31_tbcountry2)");
	      }
	      else
	      {
	         nullFlags[61] = 1;
	      }
	      // Leading-wildcard country match for slot 2; flag 62 when absent.
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV274Jsonvehiclesaleswwds_31_tbcountry2)) ) )
	      {
	         AddWhere(sWhereString, "([tbCountry] like '%' + @lV274Jsonvehiclesaleswwds_31_tbcountry2)");
	      }
	      else
	      {
	         nullFlags[62] = 1;
	      }
	      // Group-id key "CCSGRUPOID" again targets [VELRANEXGrupoID]; flags 63 and 64.
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV275Jsonvehiclesaleswwds_32_ccsgrupoid2)) ) )
	      {
	         AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV275Jsonvehiclesaleswwds_32_ccsgrupoid2)");
	      }
	      else
	      {
	         nullFlags[63] = 1;
	      }
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV275Jsonvehiclesaleswwds_32_ccsgrupoid2)) ) )
	      {
	         AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV275Jsonvehiclesaleswwds_32_ccsgrupoid2)");
	      }
	      else
	      {
	         nullFlags[64] = 1;
	      }
	      // Slot 2 numeric sucursal id, codes 0–2, flags 65–67; zero means no filter.
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSALID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV276Jsonvehiclesaleswwds_33_vsvtasucursalid2) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaSucursalId] < @AV276Jsonvehiclesaleswwds_33_vsvtasucursalid2)");
	      }
	      else
	      {
	         nullFlags[65] = 1;
	      }
	      // Equality form, slot 2.
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSALID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV276Jsonvehiclesaleswwds_33_vsvtasucursalid2) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaSucursalId] = @AV276Jsonvehiclesaleswwds_33_vsvtasucursalid2)");
	      }
	      else
	      {
	         nullFlags[66] = 1;
	      }
	      // Greater-than form, slot 2.
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSALID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV276Jsonvehiclesaleswwds_33_vsvtasucursalid2) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaSucursalId] > @AV276Jsonvehiclesaleswwds_33_vsvtasucursalid2)");
	      }
	      else
	      {
	         nullFlags[67] = 1;
	      }
	      // Branch-name text in slot 2, flags 68 and 69.
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSAL") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV277Jsonvehiclesaleswwds_34_vsvtasucursal2)) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaSucursal] like @lV277Jsonvehiclesaleswwds_34_vsvtasucursal2)");
	      }
	      else
	      {
	         nullFlags[68] = 1;
	      }
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTASUCURSAL") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV277Jsonvehiclesaleswwds_34_vsvtasucursal2)) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaSucursal] like '%' + @lV277Jsonvehiclesaleswwds_34_vsvtasucursal2)");
	      }
	      else
	      {
	         nullFlags[69] = 1;
	      }
	      // Record-id LIKE in slot 2, flags 70 and 71.
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSRECORDID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV278Jsonvehiclesaleswwds_35_vsrecordid2)) ) )
	      {
	         AddWhere(sWhereString, "([VSRecordId] like @lV278Jsonvehiclesaleswwds_35_vsrecordid2)");
	      }
	      else
	      {
	         nullFlags[70] = 1;
	      }
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSRECORDID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV278Jsonvehiclesaleswwds_35_vsrecordid2)) ) )
	      {
	         AddWhere(sWhereString, "([VSRecordId] like '%' + @lV278Jsonvehiclesaleswwds_35_vsrecordid2)");
	      }
	      else
	      {
	         nullFlags[71] = 1;
	      }
	      // Empresa id numeric trio in slot 2, flags 72–74.
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAEMPRESAID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV279Jsonvehiclesaleswwds_36_vsvtaempresaid2) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaEmpresaId] < @AV279Jsonvehiclesaleswwds_36_vsvtaempresaid2)");
	      }
	      else
	      {
	         nullFlags[72] = 1;
	      }
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAEMPRESAID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV279Jsonvehiclesaleswwds_36_vsvtaempresaid2) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaEmpresaId] = @AV279Jsonvehiclesaleswwds_36_vsvtaempresaid2)");
	      }
	      else
	      {
	         nullFlags[73] = 1;
	      }
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAEMPRESAID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV279Jsonvehiclesaleswwds_36_vsvtaempresaid2) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaEmpresaId] > @AV279Jsonvehiclesaleswwds_36_vsvtaempresaid2)");
	      }
	      else
	      {
	         nullFlags[74] = 1;
	      }
	      // Vendedor id numeric trio in slot 2, flags 75–77.
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVENDEDORID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV280Jsonvehiclesaleswwds_37_vsvtavendedorid2) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaVendedorId] < @AV280Jsonvehiclesaleswwds_37_vsvtavendedorid2)");
	      }
	      else
	      {
	         nullFlags[75] = 1;
	      }
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVENDEDORID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV280Jsonvehiclesaleswwds_37_vsvtavendedorid2) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaVendedorId] = @AV280Jsonvehiclesaleswwds_37_vsvtavendedorid2)");
	      }
	      else
	      {
	         nullFlags[76] = 1;
	      }
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVENDEDORID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV280Jsonvehiclesaleswwds_37_vsvtavendedorid2) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaVendedorId] > @AV280Jsonvehiclesaleswwds_37_vsvtavendedorid2)");
	      }
	      else
	      {
	         nullFlags[77] = 1;
	      }
	      // Marca id LIKE in slot 2, flags 78 and 79.
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAMARCAID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV281Jsonvehiclesaleswwds_38_vsvtamarcaid2)) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaMarcaId] like @lV281Jsonvehiclesaleswwds_38_vsvtamarcaid2)");
	      }
	      else
	      {
	         nullFlags[78] = 1;
	      }
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAMARCAID") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV281Jsonvehiclesaleswwds_38_vsvtamarcaid2)) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaMarcaId] like '%' + @lV281Jsonvehiclesaleswwds_38_vsvtamarcaid2)");
	      }
	      else
	      {
	         nullFlags[79] = 1;
	      }
	      // VIN LIKE in slot 2, flags 80 and 81.
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVIN") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV282Jsonvehiclesaleswwds_39_vsvtavin2)) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaVin] like @lV282Jsonvehiclesaleswwds_39_vsvtavin2)");
	      }
	      else
	      {
	         nullFlags[80] = 1;
	      }
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAVIN") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV282Jsonvehiclesaleswwds_39_vsvtavin2)) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaVin] like '%' + @lV282Jsonvehiclesaleswwds_39_vsvtavin2)");
	      }
	      else
	      {
	         nullFlags[81] = 1;
	      }
	      // Cliente RUT numeric trio in slot 2, flags 82–84.
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERUT") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV283Jsonvehiclesaleswwds_40_vsvtaclienterut2) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaClienteRut] < @AV283Jsonvehiclesaleswwds_40_vsvtaclienterut2)");
	      }
	      else
	      {
	         nullFlags[82] = 1;
	      }
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERUT") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV283Jsonvehiclesaleswwds_40_vsvtaclienterut2) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaClienteRut] = @AV283Jsonvehiclesaleswwds_40_vsvtaclienterut2)");
	      }
	      else
	      {
	         nullFlags[83] = 1;
	      }
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERUT") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV283Jsonvehiclesaleswwds_40_vsvtaclienterut2) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaClienteRut] > @AV283Jsonvehiclesaleswwds_40_vsvtaclienterut2)");
	      }
	      else
	      {
	         nullFlags[84] = 1;
	      }
	      // Razón social LIKE in slot 2, flags 85 and 86.
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV284Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2)) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like @lV284Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2)");
	      }
	      else
	      {
	         nullFlags[85] = 1;
	      }
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV284Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2)) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like '%' + @lV284Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2)");
	      }
	      else
	      {
	         nullFlags[86] = 1;
	      }
	      // Homologado numeric trio in slot 2, flags 87–89.
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAHOMOLOGADO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV285Jsonvehiclesaleswwds_42_vsvtahomologado2) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaHomologado] < @AV285Jsonvehiclesaleswwds_42_vsvtahomologado2)");
	      }
	      else
	      {
	         nullFlags[87] = 1;
	      }
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAHOMOLOGADO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV285Jsonvehiclesaleswwds_42_vsvtahomologado2) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaHomologado] = @AV285Jsonvehiclesaleswwds_42_vsvtahomologado2)");
	      }
	      else
	      {
	         nullFlags[88] = 1;
	      }
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAHOMOLOGADO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV285Jsonvehiclesaleswwds_42_vsvtahomologado2) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaHomologado] > @AV285Jsonvehiclesaleswwds_42_vsvtahomologado2)");
	      }
	      else
	      {
	         nullFlags[89] = 1;
	      }
	      // Delivery date in slot 2, five flags 90–94; MinValue means not set.
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaFechaEntrega] < @AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2)");
	      }
	      else
	      {
	         nullFlags[90] = 1;
	      }
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaFechaEntrega] = @AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2)");
	      }
	      else
	      {
	         nullFlags[91] = 1;
	      }
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaFechaEntrega] > @AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2)");
	      }
	      else
	      {
	         nullFlags[92] = 1;
	      }
	      // Slot 2 range lower bound (code 3) for delivery date.
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaFechaEntrega] >= @AV286Jsonvehiclesaleswwds_43_vsvtafechaentrega2)");
	      }
	      else
	      {
	         nullFlags[93] = 1;
	      }
	      // Slot 2 range upper bound uses AV287, tested on its own; example: both bounds set
	      // leaves flags 93 and 94 at 0.
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHAENTREGA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV287Jsonvehiclesaleswwds_44_vsvtafechaentrega_to2) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaFechaEntrega] <= @AV287Jsonvehiclesaleswwds_44_vsvtafechaentrega_to2)");
	      }
	      else
	      {
	         nullFlags[94] = 1;
	      }
	      // Document date in slot 2, flags 95–99.
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaFechaDocumento] < @AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2)");
	      }
	      else
	      {
	         nullFlags[95] = 1;
	      }
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaFechaDocumento] = @AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2)");
	      }
	      else
	      {
	         nullFlags[96] = 1;
	      }
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaFechaDocumento] > @AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2)");
	      }
	      else
	      {
	         nullFlags[97] = 1;
	      }
	      // Document-date range lower bound, slot 2.
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaFechaDocumento] >= @AV288Jsonvehiclesaleswwds_45_vsvtafechadocumento2)");
	      }
	      else
	      {
	         nullFlags[98] = 1;
	      }
	      // Document-date range upper bound from AV289, slot 2.
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV289Jsonvehiclesaleswwds_46_vsvtafechadocumento_to2) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaFechaDocumento] <= @AV289Jsonvehiclesaleswwds_46_vsvtafechadocumento_to2)");
	      }
	      else
	      {
	         nullFlags[99] = 1;
	      }
	      // Client birth date in slot 2, flags 100–104.
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] < @AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2)");
	      }
	      else
	      {
	         nullFlags[100] = 1;
	      }
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] = @AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2)");
	      }
	      else
	      {
	         nullFlags[101] = 1;
	      }
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] > @AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2)");
	      }
	      else
	      {
	         nullFlags[102] = 1;
	      }
	      // Birth-date range lower bound, slot 2.
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] >= @AV290Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2)");
	      }
	      else
	      {
	         nullFlags[103] = 1;
	      }
	      // Birth-date range upper bound from AV291, slot 2.
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV291Jsonvehiclesaleswwds_48_vsvtaclientefechanacimiento_to2) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] <= @AV291Jsonvehiclesaleswwds_48_vsvtaclientefechanacimiento_to2)");
	      }
	      else
	      {
	         nullFlags[104] = 1;
	      }
	      // Send date in slot 2, flags 105–109.
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] < @AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2)");
	      }
	      else
	      {
	         nullFlags[105] = 1;
	      }
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] = @AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2)");
	      }
	      else
	      {
	         nullFlags[106] = 1;
	      }
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] > @AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2)");
	      }
	      else
	      {
	         nullFlags[107] = 1;
	      }
	      // Send-date range lower bound, slot 2.
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] >= @AV292Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2)");
	      }
	      else
	      {
	         nullFlags[108] = 1;
	      }
	      // Send-date range upper bound from AV293, slot 2.
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV293Jsonvehiclesaleswwds_50_vsvtaprocesofechaenvio_to2) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] <= @AV293Jsonvehiclesaleswwds_50_vsvtaprocesofechaenvio_to2)");
	      }
	      else
	      {
	         nullFlags[109] = 1;
	      }
	      // Reversal date in slot 2, flags 110–114.
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] < @AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2)");
	      }
	      else
	      {
	         nullFlags[110] = 1;
	      }
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] = @AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2)");
	      }
	      else
	      {
	         nullFlags[111] = 1;
	      }
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] > @AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2)");
	      }
	      else
	      {
	         nullFlags[112] = 1;
	      }
	      // Reversal-date range lower bound, slot 2.
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] >= @AV294Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2)");
	      }
	      else
	      {
	         nullFlags[113] = 1;
	      }
	      // Reversal-date range upper bound from AV295, slot 2.
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV295Jsonvehiclesaleswwds_52_vsvtareversafechadocumento_to2) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] <= @AV295Jsonvehiclesaleswwds_52_vsvtareversafechadocumento_to2)");
	      }
	      else
	      {
	         nullFlags[114] = 1;
	      }
	      // Load date in slot 2, flags 115–119.
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaCargaFecha] < @AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2)");
	      }
	      else
	      {
	         nullFlags[115] = 1;
	      }
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaCargaFecha] = @AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2)");
	      }
	      else
	      {
	         nullFlags[116] = 1;
	      }
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaCargaFecha] > @AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2)");
	      }
	      else
	      {
	         nullFlags[117] = 1;
	      }
	      // Load-date range lower bound, slot 2.
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaCargaFecha] >= @AV296Jsonvehiclesaleswwds_53_vsvtacargafecha2)");
	      }
	      else
	      {
	         nullFlags[118] = 1;
	      }
	      // Load-date range upper bound from AV297, slot 2.
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAFECHA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV297Jsonvehiclesaleswwds_54_vsvtacargafecha_to2) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaCargaFecha] <= @AV297Jsonvehiclesaleswwds_54_vsvtacargafecha_to2)");
	      }
	      else
	      {
	         nullFlags[119] = 1;
	      }
	      // Load time as text LIKE in slot 2, flags 120 and 121.
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAHORA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV298Jsonvehiclesaleswwds_55_vsvtacargahora2)) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaCargaHora] like @lV298Jsonvehiclesaleswwds_55_vsvtacargahora2)");
	      }
	      else
	      {
	         nullFlags[120] = 1;
	      }
	      // Last slot-2 condition; its flag 121 closes the 61-entry block 61–121.
	      if ( AV271Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV272Jsonvehiclesaleswwds_29_dynamicfiltersselector2, "VSVTACARGAHORA") == 0 ) && ( AV273Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV298Jsonvehiclesaleswwds_55_vsvtacargahora2)) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaCargaHora] like '%' + @lV298Jsonvehiclesaleswwds_55_vsvtacargahora2)");
	      }
	      else
	      {
	         nullFlags[121] = 1;
	      }
	      // Slot 3 mirrors slot 2 with its own enabled bool and arguments, and its flags are
	      // offset by 122 from slot 1, e.g. tbCountry operator 0 is flag 122.
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV302Jsonvehiclesaleswwds_59_tbcountry3)) ) )
	      {
	         AddWhere(sWhereString, "([tbCountry] like @lV302Jsonvehiclesaleswwds_59_tbcountry3)");
	      }
	      else
	      {
	         nullFlags[122] = 1;
	      }
	      // Leading-wildcard country match for slot 3, flag 123.
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV302Jsonvehiclesaleswwds_59_tbcountry3)) ) )
	      {
	         AddWhere(sWhereString, "([tbCountry] like '%' + @lV302Jsonvehiclesaleswwds_59_tbcountry3)");
	      }
	      else
	      {
	         nullFlags[123] = 1;
	      }
	      // Group-id key mapped to [VELRANEXGrupoID], slot 3 flags 124 and 125.
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV303Jsonvehiclesaleswwds_60_ccsgrupoid3)) ) )
	      {
	         AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV303Jsonvehiclesaleswwds_60_ccsgrupoid3)");
	      }
	      else
	      {
	         nullFlags[124] = 1;
	      }
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV303Jsonvehiclesaleswwds_60_ccsgrupoid3)) ) )
	      {
	         AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV303Jsonvehiclesaleswwds_60_ccsgrupoid3)");
	      }
	      else
	      {
	         nullFlags[125] = 1;
	      }
	      // Slot 3 numeric sucursal id, flags 126–128; slot 3 and slot 1 conditions on the same
	      // column are both emitted when both match.
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSALID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV304Jsonvehiclesaleswwds_61_vsvtasucursalid3) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaSucursalId] < @AV304Jsonvehiclesaleswwds_61_vsvtasucursalid3)");
	      }
	      else
	      {
	         nullFlags[126] = 1;
	      }
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSALID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV304Jsonvehiclesaleswwds_61_vsvtasucursalid3) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaSucursalId] = @AV304Jsonvehiclesaleswwds_61_vsvtasucursalid3)");
	      }
	      else
	      {
	         nullFlags[127] = 1;
	      }
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSALID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV304Jsonvehiclesaleswwds_61_vsvtasucursalid3) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaSucursalId] > @AV304Jsonvehiclesaleswwds_61_vsvtasucursalid3)");
	      }
	      else
	      {
	         nullFlags[128] = 1;
	      }
	      // Branch-name LIKE in slot 3, flags 129 and 130.
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSAL") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV305Jsonvehiclesaleswwds_62_vsvtasucursal3)) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaSucursal] like @lV305Jsonvehiclesaleswwds_62_vsvtasucursal3)");
	      }
	      else
	      {
	         nullFlags[129] = 1;
	      }
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTASUCURSAL") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV305Jsonvehiclesaleswwds_62_vsvtasucursal3)) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaSucursal] like '%' + @lV305Jsonvehiclesaleswwds_62_vsvtasucursal3)");
	      }
	      else
	      {
	         nullFlags[130] = 1;
	      }
	      // Record-id LIKE in slot 3, flags 131 and 132.
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSRECORDID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV306Jsonvehiclesaleswwds_63_vsrecordid3)) ) )
	      {
	         AddWhere(sWhereString, "([VSRecordId] like @lV306Jsonvehiclesaleswwds_63_vsrecordid3)");
	      }
	      else
	      {
	         nullFlags[131] = 1;
	      }
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSRECORDID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV306Jsonvehiclesaleswwds_63_vsrecordid3)) ) )
	      {
	         AddWhere(sWhereString, "([VSRecordId] like '%' + @lV306Jsonvehiclesaleswwds_63_vsrecordid3)");
	      }
	      else
	      {
	         nullFlags[132] = 1;
	      }
	      // Empresa id numeric trio in slot 3, flags 133–135.
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAEMPRESAID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV307Jsonvehiclesaleswwds_64_vsvtaempresaid3) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaEmpresaId] < @AV307Jsonvehiclesaleswwds_64_vsvtaempresaid3)");
	      }
	      else
	      {
	         nullFlags[133] = 1;
	      }
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAEMPRESAID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV307Jsonvehiclesaleswwds_64_vsvtaempresaid3) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaEmpresaId] = @AV307Jsonvehiclesaleswwds_64_vsvtaempresaid3)");
	      }
	      else
	      {
	         nullFlags[134] = 1;
	      }
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAEMPRESAID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV307Jsonvehiclesaleswwds_64_vsvtaempresaid3) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaEmpresaId] > @AV307Jsonvehiclesaleswwds_64_vsvtaempresaid3)");
	      }
	      else
	      {
	         nullFlags[135] = 1;
	      }
	      // Vendedor id numeric trio in slot 3, flags 136–138.
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVENDEDORID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV308Jsonvehiclesaleswwds_65_vsvtavendedorid3) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaVendedorId] < @AV308Jsonvehiclesaleswwds_65_vsvtavendedorid3)");
	      }
	      else
	      {
	         nullFlags[136] = 1;
	      }
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVENDEDORID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV308Jsonvehiclesaleswwds_65_vsvtavendedorid3) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaVendedorId] = @AV308Jsonvehiclesaleswwds_65_vsvtavendedorid3)");
	      }
	      else
	      {
	         nullFlags[137] = 1;
	      }
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVENDEDORID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV308Jsonvehiclesaleswwds_65_vsvtavendedorid3) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaVendedorId] > @AV308Jsonvehiclesaleswwds_65_vsvtavendedorid3)");
	      }
	      else
	      {
	         nullFlags[138] = 1;
	      }
	      // Marca id LIKE in slot 3, flags 139 and 140.
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAMARCAID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV309Jsonvehiclesaleswwds_66_vsvtamarcaid3)) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaMarcaId] like @lV309Jsonvehiclesaleswwds_66_vsvtamarcaid3)");
	      }
	      else
	      {
	         nullFlags[139] = 1;
	      }
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAMARCAID") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV309Jsonvehiclesaleswwds_66_vsvtamarcaid3)) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaMarcaId] like '%' + @lV309Jsonvehiclesaleswwds_66_vsvtamarcaid3)");
	      }
	      else
	      {
	         nullFlags[140] = 1;
	      }
	      // VIN LIKE in slot 3, flags 141 and 142.
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVIN") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV310Jsonvehiclesaleswwds_67_vsvtavin3)) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaVin] like @lV310Jsonvehiclesaleswwds_67_vsvtavin3)");
	      }
	      else
	      {
	         nullFlags[141] = 1;
	      }
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAVIN") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV310Jsonvehiclesaleswwds_67_vsvtavin3)) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaVin] like '%' + @lV310Jsonvehiclesaleswwds_67_vsvtavin3)");
	      }
	      else
	      {
	         nullFlags[142] = 1;
	      }
	      // Cliente RUT numeric trio in slot 3, flags 143–145.
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERUT") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV311Jsonvehiclesaleswwds_68_vsvtaclienterut3) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaClienteRut] < @AV311Jsonvehiclesaleswwds_68_vsvtaclienterut3)");
	      }
	      else
	      {
	         nullFlags[143] = 1;
	      }
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERUT") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV311Jsonvehiclesaleswwds_68_vsvtaclienterut3) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaClienteRut] = @AV311Jsonvehiclesaleswwds_68_vsvtaclienterut3)");
	      }
	      else
	      {
	         nullFlags[144] = 1;
	      }
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERUT") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV311Jsonvehiclesaleswwds_68_vsvtaclienterut3) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaClienteRut] > @AV311Jsonvehiclesaleswwds_68_vsvtaclienterut3)");
	      }
	      else
	      {
	         nullFlags[145] = 1;
	      }
	      // Razón social LIKE in slot 3, flags 146 and 147.
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV312Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3)) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like @lV312Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3)");
	      }
	      else
	      {
	         nullFlags[146] = 1;
	      }
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTERAZONSOCIAL") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV312Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3)) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like '%' + @lV312Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3)");
	      }
	      else
	      {
	         nullFlags[147] = 1;
	      }
	      // Homologado numeric trio in slot 3, flags 148–150.
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAHOMOLOGADO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV313Jsonvehiclesaleswwds_70_vsvtahomologado3) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaHomologado] < @AV313Jsonvehiclesaleswwds_70_vsvtahomologado3)");
	      }
	      else
	      {
	         nullFlags[148] = 1;
	      }
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAHOMOLOGADO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV313Jsonvehiclesaleswwds_70_vsvtahomologado3) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaHomologado] = @AV313Jsonvehiclesaleswwds_70_vsvtahomologado3)");
	      }
	      else
	      {
	         nullFlags[149] = 1;
	      }
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAHOMOLOGADO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV313Jsonvehiclesaleswwds_70_vsvtahomologado3) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaHomologado] > @AV313Jsonvehiclesaleswwds_70_vsvtahomologado3)");
	      }
	      else
	      {
	         nullFlags[150] = 1;
	      }
	      // Delivery date in slot 3, flags 151–155.
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaFechaEntrega] < @AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3)");
	      }
	      else
	      {
	         nullFlags[151] = 1;
	      }
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaFechaEntrega] = @AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3)");
	      }
	      else
	      {
	         nullFlags[152] = 1;
	      }
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaFechaEntrega] > @AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3)");
	      }
	      else
	      {
	         nullFlags[153] = 1;
	      }
	      // Delivery-date range lower bound, slot 3.
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaFechaEntrega] >= @AV314Jsonvehiclesaleswwds_71_vsvtafechaentrega3)");
	      }
	      else
	      {
	         nullFlags[154] = 1;
	      }
	      // Delivery-date range upper bound from AV315, slot 3.
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHAENTREGA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV315Jsonvehiclesaleswwds_72_vsvtafechaentrega_to3) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaFechaEntrega] <= @AV315Jsonvehiclesaleswwds_72_vsvtafechaentrega_to3)");
	      }
	      else
	      {
	         nullFlags[155] = 1;
	      }
	      // Document date in slot 3, flags 156–160.
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaFechaDocumento] < @AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3)");
	      }
	      else
	      {
	         nullFlags[156] = 1;
	      }
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaFechaDocumento] = @AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3)");
	      }
	      else
	      {
	         nullFlags[157] = 1;
	      }
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaFechaDocumento] > @AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3)");
	      }
	      else
	      {
	         nullFlags[158] = 1;
	      }
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaFechaDocumento] >= @AV316Jsonvehiclesaleswwds_73_vsvtafechadocumento3)");
	      }
	      else
	      {
	         nullFlags[159] = 1;
	      }
	      // Document-date range upper bound from AV317, slot 3.
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV317Jsonvehiclesaleswwds_74_vsvtafechadocumento_to3) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaFechaDocumento] <= @AV317Jsonvehiclesaleswwds_74_vsvtafechadocumento_to3)");
	      }
	      else
	      {
	         nullFlags[160] = 1;
	      }
	      // Client birth date in slot 3, flags 161–165.
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] < @AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3)");
	      }
	      else
	      {
	         nullFlags[161] = 1;
	      }
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] = @AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3)");
	      }
	      else
	      {
	         nullFlags[162] = 1;
	      }
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] > @AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3)");
	      }
	      else
	      {
	         nullFlags[163] = 1;
	      }
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] >= @AV318Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3)");
	      }
	      else
	      {
	         nullFlags[164] = 1;
	      }
	      // Birth-date range upper bound from AV319, slot 3.
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV319Jsonvehiclesaleswwds_76_vsvtaclientefechanacimiento_to3) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] <= @AV319Jsonvehiclesaleswwds_76_vsvtaclientefechanacimiento_to3)");
	      }
	      else
	      {
	         nullFlags[165] = 1;
	      }
	      // Send date in slot 3, flags 166–170.
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] < @AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3)");
	      }
	      else
	      {
	         nullFlags[166] = 1;
	      }
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] = @AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3)");
	      }
	      else
	      {
	         nullFlags[167] = 1;
	      }
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] > @AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3)");
	      }
	      else
	      {
	         nullFlags[168] = 1;
	      }
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] >= @AV320Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3)");
	      }
	      else
	      {
	         nullFlags[169] = 1;
	      }
	      // Send-date range upper bound from AV321, slot 3.
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAPROCESOFECHAENVIO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV321Jsonvehiclesaleswwds_78_vsvtaprocesofechaenvio_to3) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] <= @AV321Jsonvehiclesaleswwds_78_vsvtaprocesofechaenvio_to3)");
	      }
	      else
	      {
	         nullFlags[170] = 1;
	      }
	      // Reversal date in slot 3, flags 171–175.
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] < @AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3)");
	      }
	      else
	      {
	         nullFlags[171] = 1;
	      }
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] = @AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3)");
	      }
	      else
	      {
	         nullFlags[172] = 1;
	      }
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] > @AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3)");
	      }
	      else
	      {
	         nullFlags[173] = 1;
	      }
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] >= @AV322Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3)");
	      }
	      else
	      {
	         nullFlags[174] = 1;
	      }
	      // Reversal-date range upper bound from AV323, slot 3.
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV323Jsonvehiclesaleswwds_80_vsvtareversafechadocumento_to3) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] <= @AV323Jsonvehiclesaleswwds_80_vsvtareversafechadocumento_to3)");
	      }
	      else
	      {
	         nullFlags[175] = 1;
	      }
	      // Load date in slot 3, flags 176–180.
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaCargaFecha] < @AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3)");
	      }
	      else
	      {
	         nullFlags[176] = 1;
	      }
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaCargaFecha] = @AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3)");
	      }
	      else
	      {
	         nullFlags[177] = 1;
	      }
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaCargaFecha] > @AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3)");
	      }
	      else
	      {
	         nullFlags[178] = 1;
	      }
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaCargaFecha] >= @AV324Jsonvehiclesaleswwds_81_vsvtacargafecha3)");
	      }
	      else
	      {
	         nullFlags[179] = 1;
	      }
	      // Load-date range upper bound from AV325, slot 3.
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAFECHA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV325Jsonvehiclesaleswwds_82_vsvtacargafecha_to3) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaCargaFecha] <= @AV325Jsonvehiclesaleswwds_82_vsvtacargafecha_to3)");
	      }
	      else
	      {
	         nullFlags[180] = 1;
	      }
	      // Load time LIKE in slot 3, flags 181 and 182.
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAHORA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV326Jsonvehiclesaleswwds_83_vsvtacargahora3)) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaCargaHora] like @lV326Jsonvehiclesaleswwds_83_vsvtacargahora3)");
	      }
	      else
	      {
	         nullFlags[181] = 1;
	      }
	      if ( AV299Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV300Jsonvehiclesaleswwds_57_dynamicfiltersselector3, "VSVTACARGAHORA") == 0 ) && ( AV301Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 == 1 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV326Jsonvehiclesaleswwds_83_vsvtacargahora3)) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaCargaHora] like '%' + @lV326Jsonvehiclesaleswwds_83_vsvtacargahora3)");
	      }
	      else
	      {
	         // Flag 182 ends the three dynamic slots; 183 entries are used so far, 61 per slot.
	         nullFlags[182] = 1;
	      }
	      // Per-column text filters come in pairs: a free-text value used with LIKE and a _sel
	      // value used for exact equality. The LIKE only applies while _sel is blank, so a
	      // non-blank _sel always wins and at most one of the two tbCountry fragments is emitted.
	      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV328Jsonvehiclesaleswwds_85_tftbcountry_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV327Jsonvehiclesaleswwds_84_tftbcountry)) ) )
	      {
	         // Free-text country match through placeholder @lV327; flag 183 when not used.
	         AddWhere(sWhereString, "([tbCountry] like @lV327Jsonvehiclesaleswwds_84_tftbcountry)");
	      }
	      else
	      {
	         nullFlags[183] = 1;
	      }
	      // Non-blank selection value gives exact equality regardless of the free-text value;
	      // example: _sel "CL" with text "C" emits only "[tbCountry] = @AV328…", leaving flag 183
	      // = 1 and flag 184 = 0.
	      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV328Jsonvehiclesaleswwds_85_tftbcountry_sel)) )
	      {
	         AddWhere(sWhereString, "([tbCountry] = @AV328Jsonvehiclesaleswwds_85_tftbcountry_sel)");
	      }
	      else
	      {
	         nullFlags[184] = 1;
	      }
	      // Group-id pair; like the slot filters it targets [VELRANEXGrupoID], flags 185 and 186.
	      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV330Jsonvehiclesaleswwds_87_tfccsgrupoid_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV329Jsonvehiclesaleswwds_86_tfccsgrupoid)) ) )
	      {
	         AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV329Jsonvehiclesaleswwds_86_tfccsgrupoid)");
	      }
	      else
	      {
	         nullFlags[185] = 1;
	      }
	      // Exact group-id selection, which overrides the free-text group-id value.
	      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV330Jsonvehiclesaleswwds_87_tfccsgrupoid_sel)) )
	      {
	         AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV330Jsonvehiclesaleswwds_87_tfccsgrupoid_sel)");
	      }
	      else
	      {
	         nullFlags[186] = 1;
	      }
	      // Numeric columns here use an inclusive range instead of an operator code; each bound is
	      // tested alone, with 0 meaning "unbounded on this side".
	      if ( ! (0==AV331Jsonvehiclesaleswwds_88_tfvsvtasucursalid) )
	      {
	         AddWhere(sWhereString, "([VSvtaSucursalId] >= @AV331Jsonvehiclesaleswwds_88_tfvsvtasucursalid)");
	      }
	      else
	      {
	         nullFlags[187] = 1;
	      }
	      // Upper bound of the sucursal-id range; example: from 10, to 0 gives only ">= 10" with
	      // flag 187 = 0 and flag 188 = 1.
	      if ( ! (0==AV332Jsonvehiclesaleswwds_89_tfvsvtasucursalid_to) )
	      {
	         AddWhere(sWhereString, "([VSvtaSucursalId] <= @AV332Jsonvehiclesaleswwds_89_tfvsvtasucursalid_to)");
	      }
	      else
	      {
	         nullFlags[188] = 1;
	      }
	      // Branch-name text/_sel pair, flags 189 and 190, same precedence rule as tbCountry.
	      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV334Jsonvehiclesaleswwds_91_tfvsvtasucursal_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV333Jsonvehiclesaleswwds_90_tfvsvtasucursal)) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaSucursal] like @lV333Jsonvehiclesaleswwds_90_tfvsvtasucursal)");
	      }
	      else
	      {
	         nullFlags[189] = 1;
	      }
	      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV334Jsonvehiclesaleswwds_91_tfvsvtasucursal_sel)) )
	      {
	         AddWhere(sWhereString, "([VSvtaSucursal] = @AV334Jsonvehiclesaleswwds_91_tfvsvtasucursal_sel)");
	      }
	      else
	      {
	         nullFlags[190] = 1;
	      }
	      // Record-id text/_sel pair, flags 191 and 192.
	      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV336Jsonvehiclesaleswwds_93_tfvsrecordid_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV335Jsonvehiclesaleswwds_92_tfvsrecordid)) ) )
	      {
	         AddWhere(sWhereString, "([VSRecordId] like @lV335Jsonvehiclesaleswwds_92_tfvsrecordid)");
	      }
	      else
	      {
	         nullFlags[191] = 1;
	      }
	      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV336Jsonvehiclesaleswwds_93_tfvsrecordid_sel)) )
	      {
	         AddWhere(sWhereString, "([VSRecordId] = @AV336Jsonvehiclesaleswwds_93_tfvsrecordid_sel)");
	      }
	      else
	      {
	         nullFlags[192] = 1;
	      }
	      // Empresa-id inclusive range, flags 193 and 194; zero on either side drops that bound.
	      if ( ! (0==AV337Jsonvehiclesaleswwds_94_tfvsvtaempresaid) )
	      {
	         AddWhere(sWhereString, "([VSvtaEmpresaId] >= @AV337Jsonvehiclesaleswwds_94_tfvsvtaempresaid)");
	      }
	      else
	      {
	         nullFlags[193] = 1;
	      }
	      if ( ! (0==AV338Jsonvehiclesaleswwds_95_tfvsvtaempresaid_to) )
	      {
	         AddWhere(sWhereString, "([VSvtaEmpresaId] <= @AV338Jsonvehiclesaleswwds_95_tfvsvtaempresaid_to)");
	      }
	      else
	      {
	         nullFlags[194] = 1;
	      }
	      // Vendedor-id inclusive range, flags 195 and 196.
	      if ( ! (0==AV339Jsonvehiclesaleswwds_96_tfvsvtavendedorid) )
	      {
	         AddWhere(sWhereString, "([VSvtaVendedorId] >= @AV339Jsonvehiclesaleswwds_96_tfvsvtavendedorid)");
	      }
	      else
	      {
	         nullFlags[195] = 1;
	      }
	      if ( ! (0==AV340Jsonvehiclesaleswwds_97_tfvsvtavendedorid_to) )
	      {
	         AddWhere(sWhereString, "([VSvtaVendedorId] <= @AV340Jsonvehiclesaleswwds_97_tfvsvtavendedorid_to)");
	      }
	      else
	      {
	         nullFlags[196] = 1;
	      }
	      // Marca-id text/_sel pair, flags 197 and 198.
	      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV342Jsonvehiclesaleswwds_99_tfvsvtamarcaid_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV341Jsonvehiclesaleswwds_98_tfvsvtamarcaid)) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaMarcaId] like @lV341Jsonvehiclesaleswwds_98_tfvsvtamarcaid)");
	      }
	      else
	      {
	         nullFlags[197] = 1;
	      }
	      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV342Jsonvehiclesaleswwds_99_tfvsvtamarcaid_sel)) )
	      {
	         AddWhere(sWhereString, "([VSvtaMarcaId] = @AV342Jsonvehiclesaleswwds_99_tfvsvtamarcaid_sel)");
	      }
	      else
	      {
	         nullFlags[198] = 1;
	      }
	      // VIN text/_sel pair, flags 199 and 200.
	      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV344Jsonvehiclesaleswwds_101_tfvsvtavin_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV343Jsonvehiclesaleswwds_100_tfvsvtavin)) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaVin] like @lV343Jsonvehiclesaleswwds_100_tfvsvtavin)");
	      }
	      else
	      {
	         nullFlags[199] = 1;
	      }
	      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV344Jsonvehiclesaleswwds_101_tfvsvtavin_sel)) )
	      {
	         AddWhere(sWhereString, "([VSvtaVin] = @AV344Jsonvehiclesaleswwds_101_tfvsvtavin_sel)");
	      }
	      else
	      {
	         nullFlags[200] = 1;
	      }
	      // Cliente-RUT inclusive range, flags 201 and 202.
	      if ( ! (0==AV345Jsonvehiclesaleswwds_102_tfvsvtaclienterut) )
	      {
	         AddWhere(sWhereString, "([VSvtaClienteRut] >= @AV345Jsonvehiclesaleswwds_102_tfvsvtaclienterut)");
	      }
	      else
	      {
	         nullFlags[201] = 1;
	      }
	      if ( ! (0==AV346Jsonvehiclesaleswwds_103_tfvsvtaclienterut_to) )
	      {
	         AddWhere(sWhereString, "([VSvtaClienteRut] <= @AV346Jsonvehiclesaleswwds_103_tfvsvtaclienterut_to)");
	      }
	      else
	      {
	         nullFlags[202] = 1;
	      }
	      // Razón social text/_sel pair, flags 203 and 204.
	      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV348Jsonvehiclesaleswwds_105_tfvsvtaclienterazonsocial_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV347Jsonvehiclesaleswwds_104_tfvsvtaclienterazonsocial)) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaClienteRazonSocial] like @lV347Jsonvehiclesaleswwds_104_tfvsvtaclienterazonsocial)");
	      }
	      else
	      {
	         nullFlags[203] = 1;
	      }
	      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV348Jsonvehiclesaleswwds_105_tfvsvtaclienterazonsocial_sel)) )
	      {
	         AddWhere(sWhereString, "([VSvtaClienteRazonSocial] = @AV348Jsonvehiclesaleswwds_105_tfvsvtaclienterazonsocial_sel)");
	      }
	      else
	      {
	         nullFlags[204] = 1;
	      }
	      // Homologado inclusive range, flags 205 and 206; a bound of 0 is treated as absent, so
	      // the range cannot be pinned at 0.
	      if ( ! (0==AV349Jsonvehiclesaleswwds_106_tfvsvtahomologado) )
	      {
	         AddWhere(sWhereString, "([VSvtaHomologado] >= @AV349Jsonvehiclesaleswwds_106_tfvsvtahomologado)");
	      }
	      else
	      {
	         nullFlags[205] = 1;
	      }
	      if ( ! (0==AV350Jsonvehiclesaleswwds_107_tfvsvtahomologado_to) )
	      {
	         AddWhere(sWhereString, "([VSvtaHomologado] <= @AV350Jsonvehiclesaleswwds_107_tfvsvtahomologado_to)");
	      }
	      else
	      {
	         nullFlags[206] = 1;
	      }
	      // Date ranges use DateTime.MinValue as "unbounded"; delivery date takes flags 207 and
	      // 208, each bound tested on its own.
	      if ( ! (DateTime.MinValue==AV351Jsonvehiclesaleswwds_108_tfvsvtafechaentrega) )
	      {
	         AddWhere(sWhereString, "([VSvtaFechaEntrega] >= @AV351Jsonvehiclesaleswwds_108_tfvsvtafechaentrega)");
	      }
	      else
	      {
	         nullFlags[207] = 1;
	      }
	      // Upper bound of the delivery-date range; with both bounds set, a from later than to
	      // simply yields no rows.
	      if ( ! (DateTime.MinValue==AV352Jsonvehiclesaleswwds_109_tfvsvtafechaentrega_to) )
	      {
	         AddWhere(sWhereString, "([VSvtaFechaEntrega] <= @AV352Jsonvehiclesaleswwds_109_tfvsvtafechaentrega_to)");
	      }
	      else
	      {
	         nullFlags[208] = 1;
	      }
	      // Document-date range, flags 209 and 210.
	      if ( ! (DateTime.MinValue==AV353Jsonvehiclesaleswwds_110_tfvsvtafechadocumento) )
	      {
	         AddWhere(sWhereString, "([VSvtaFechaDocumento] >= @AV353Jsonvehiclesaleswwds_110_tfvsvtafechadocumento)");
	      }
	      else
	      {
	         nullFlags[209] = 1;
	      }
	      if ( ! (DateTime.MinValue==AV354Jsonvehiclesaleswwds_111_tfvsvtafechadocumento_to) )
	      {
	         AddWhere(sWhereString, "([VSvtaFechaDocumento] <= @AV354Jsonvehiclesaleswwds_111_tfvsvtafechadocumento_to)");
	      }
	      else
	      {
	         nullFlags[210] = 1;
	      }
	      // Client birth-date range, flags 211 and 212.
	      if ( ! (DateTime.MinValue==AV355Jsonvehiclesaleswwds_112_tfvsvtaclientefechanacimiento) )
	      {
	         AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] >= @AV355Jsonvehiclesaleswwds_112_tfvsvtaclientefechanacimiento)");
	      }
	      else
	      {
	         nullFlags[211] = 1;
	      }
	      if ( ! (DateTime.MinValue==AV356Jsonvehiclesaleswwds_113_tfvsvtaclientefechanacimiento_to) )
	      {
	         AddWhere(sWhereString, "([VSvtaClienteFechaNacimiento] <= @AV356Jsonvehiclesaleswwds_113_tfvsvtaclientefechanacimiento_to)");
	      }
	      else
	      {
	         nullFlags[212] = 1;
	      }
	      // Send-date range, flags 213 and 214.
	      if ( ! (DateTime.MinValue==AV357Jsonvehiclesaleswwds_114_tfvsvtaprocesofechaenvio) )
	      {
	         AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] >= @AV357Jsonvehiclesaleswwds_114_tfvsvtaprocesofechaenvio)");
	      }
	      else
	      {
	         nullFlags[213] = 1;
	      }
	      if ( ! (DateTime.MinValue==AV358Jsonvehiclesaleswwds_115_tfvsvtaprocesofechaenvio_to) )
	      {
	         AddWhere(sWhereString, "([VSvtaProcesoFechaEnvio] <= @AV358Jsonvehiclesaleswwds_115_tfvsvtaprocesofechaenvio_to)");
	      }
	      else
	      {
	         nullFlags[214] = 1;
	      }
	      // Reversal-date range, flags 215 and 216.
	      if ( ! (DateTime.MinValue==AV359Jsonvehiclesaleswwds_116_tfvsvtareversafechadocumento) )
	      {
	         AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] >= @AV359Jsonvehiclesaleswwds_116_tfvsvtareversafechadocumento)");
	      }
	      else
	      {
	         nullFlags[215] = 1;
	      }
	      if ( ! (DateTime.MinValue==AV360Jsonvehiclesaleswwds_117_tfvsvtareversafechadocumento_to) )
	      {
	         AddWhere(sWhereString, "([VSvtaReversaFechaDocumento] <= @AV360Jsonvehiclesaleswwds_117_tfvsvtareversafechadocumento_to)");
	      }
	      else
	      {
	         nullFlags[216] = 1;
	      }
	      // Load-date range, flags 217 and 218.
	      if ( ! (DateTime.MinValue==AV361Jsonvehiclesaleswwds_118_tfvsvtacargafecha) )
	      {
	         AddWhere(sWhereString, "([VSvtaCargaFecha] >= @AV361Jsonvehiclesaleswwds_118_tfvsvtacargafecha)");
	      }
	      else
	      {
	         nullFlags[217] = 1;
	      }
	      if ( ! (DateTime.MinValue==AV362Jsonvehiclesaleswwds_119_tfvsvtacargafecha_to) )
	      {
	         AddWhere(sWhereString, "([VSvtaCargaFecha] <= @AV362Jsonvehiclesaleswwds_119_tfvsvtacargafecha_to)");
	      }
	      else
	      {
	         nullFlags[218] = 1;
	      }
	      // Load-time text/_sel pair closes the list with flags 219 and 220; the free-text LIKE is
	      // skipped whenever a selection value is present.
	      if ( String.IsNullOrEmpty(StringUtil.RTrim( AV364Jsonvehiclesaleswwds_121_tfvsvtacargahora_sel)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV363Jsonvehiclesaleswwds_120_tfvsvtacargahora)) ) )
	      {
	         AddWhere(sWhereString, "([VSvtaCargaHora] like @lV363Jsonvehiclesaleswwds_120_tfvsvtacargahora)");
	      }
	      else
	      {
	         nullFlags[219] = 1;
	      }
	      // Exact load-time selection, the final candidate condition.
	      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV364Jsonvehiclesaleswwds_121_tfvsvtacargahora_sel)) )
	      {
	         AddWhere(sWhereString, "([VSvtaCargaHora] = @AV364Jsonvehiclesaleswwds_121_tfvsvtacargahora_sel)");
	      }
	      else
	      {
	         // Flag 220 is the last index, which is why the array is sized 221.
	         nullFlags[220] = 1;
	      }
	      // Appends whatever the builder gathered; with no active filter the builder adds nothing
	      // and every flag is 1, leaving the plain SELECT.
	      scmdbuf += sWhereString;
	      // Ordering is fixed to the load-time column whatever filters are active; the filter
	      // fragments go before it because ORDER BY must follow the WHERE part.
	      scmdbuf += " ORDER BY [VSvtaCargaHora]";
	      // Text is stored only after filters and ordering are complete, so slot [0] holds the
	      // full command.
	      cmdBufferConditional[0] = scmdbuf;
	      // The flag array stays index-aligned with the tests above; inserting or reordering a
	      // test shifts every later index and must be matched wherever these flags are read.
	      cmdBufferConditional[1] = nullFlags;
	      // Returned to the data-store layer that asked for this conditional command; no database
	      // access happens in this method.
	      return cmdBufferConditional ;
	   }

	}

}
