/*
 * Builds, at run time, the text of a SQL Server statement that counts the rows of
 * [JsonVehicleQuote] matching whichever optional filters are set, and returns that text with a
 * table of flags. conditional_H00623 walks 215 candidate conditions in a fixed order: first three
 * dynamic filter slots, each made of a selector, an operator and one value per selectable column,
 * then a set of per-column filters. Each condition either adds one WHERE clause through AddWhere
 * into a shared StringBuilder, or sets its own entry in a 215-slot short array to 1. The filled
 * buffer is appended after the table name. The ordering branches add no text. The string and the
 * array are returned together as a two-element object array.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Utils;
using System.Data.SqlTypes;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   public partial class jsonvehiclequoteww__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Turns the grid's filter state into a count statement plus a short[215] flag table, and
      /// returns both as an Object[2]. Three kinds of input drive it: dynamic filters 1 to 3, each
      /// a selector, an operator and one value per selectable column (filters 2 and 3 also have an
      /// enabled flag); then the per-column text, selection and from/to values; then AV14OrderedBy
      /// and AV15OrderedDsc, which only the final branch chain reads. Filter values are never
      /// spliced into the SQL. They only decide which placeholder-bearing clauses appear.
      /// </summary>
      protected Object[] conditional_H00623( IGxContext context ,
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
         // Receives every WHERE clause, in the order the checks below run, and only through
         // AddWhere. Nothing in this method adds a WHERE or AND keyword of its own. So any joining
         // text between clauses in the final statement comes from AddWhere, and the buffer stays
         // empty when no condition fires.
         StringBuilder scmdbuf = new StringBuilder();
         // Starts as the fixed statement head and ends as the finished text. It is kept apart from
         // scmdbuf, so the head is written once and all clauses are appended in a single step
         // after every check has run.
         string sSelectString;
         // Holds one slot per candidate condition, 215 in all, one for each if/else pair below, in
         // source order. A new short array starts as all zeros. A slot stays 0 when its clause was
         // added and becomes 1 when it was not. Slots 0 to 58 belong to dynamic filter 1, 59 to
         // 117 to filter 2, 118 to 176 to filter 3, and 177 to 214 to the column filters.
         // Inserting or removing a condition shifts every later index and must change the array
         // size.
         short[] GXv_int1 = new short[215] ;
         // The result pair. Index 0 will hold the SQL string and index 1 the flag array itself;
         // assigning an array stores a reference, so element 1 is the same object filled in here.
         Object[] GXv_Object2 = new Object[2] ;
         // A counting query with no column list, so running it yields one number. If no filter is
         // set, scmdbuf stays empty and this head is the whole statement, which counts every row
         // of the table.
         sSelectString = "SELECT COUNT(*) FROM [JsonVehicleQuote]";
         // Dynamic filter 1 has no enabled flag, so its 59 checks run on every call. A check fires
         // only when the selector equals the literal exactly, the operator has the listed value,
         // and the value is present. A text value counts as absent when it is null, empty, or only
         // trailing blanks after RTrim. Example: selector TBCOUNTRY, operator 0, value "xy   "
         // trims to "xy", so the LIKE clause is added and slot 0 stays 0.
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV283Jsonvehiclequotewwds_3_tbcountry1 ))) ) )
         {
            // Operator 0 on a text column compares with LIKE against the placeholder as bound, and
            // no wildcard is written into the SQL here. Whether the match acts as exact, prefix or
            // substring depends on the pattern characters in the bound value.
            AddWhere(scmdbuf, "([tbCountry] like @lV283Jsonvehiclequotewwds_3_tbcountry1)");
         }
         else
         {
            // Slot 0 becomes 1 whenever the plain country LIKE clause is left out: the selector
            // differs, the operator is not 0, or the country value is blank.
            GXv_int1[0] = 1;
         }
         // This check uses the same selector and value as the one above but operator 1. The
         // operator holds only one value, so these two checks exclude each other and filter 1
         // yields at most one country clause.
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV283Jsonvehiclequotewwds_3_tbcountry1 ))) ) )
         {
            // Operator 1 puts a literal '%' in front of the placeholder inside the SQL, so any
            // leading text is accepted before the bound pattern. The placeholder name is the same
            // as in the operator 0 clause; only the surrounding expression differs.
            AddWhere(scmdbuf, "([tbCountry] like '%' + @lV283Jsonvehiclequotewwds_3_tbcountry1)");
         }
         else
         {
            // Slot 1 becomes 1 when the leading-wildcard country clause is absent. With operator 0
            // chosen, slot 0 stays 0 and this slot becomes 1.
            GXv_int1[1] = 1;
         }
         // Selector CCSGRUPOID filters the column [VELRANEXGrupoID], so the selector literal and
         // the column name differ, and searching the SQL for one will not find the other. Operator
         // 0 gives a plain LIKE. Slot 2 records when it is skipped.
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV284Jsonvehiclequotewwds_4_ccsgrupoid1 ))) ) )
         {
            AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV284Jsonvehiclequotewwds_4_ccsgrupoid1)");
         }
         else
         {
            // Slot 2 is set when the plain group LIKE clause of filter 1 is not emitted.
            GXv_int1[2] = 1;
         }
         // Operator 1 for the same group selector, with a '%' placed before the bound value. Slot
         // 3 records when it is skipped.
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV284Jsonvehiclequotewwds_4_ccsgrupoid1 ))) ) )
         {
            AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV284Jsonvehiclequotewwds_4_ccsgrupoid1)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         // This is the first numeric selector. For id columns the operators map 0 to '<', 1 to '='
         // and 2 to '>', using slots 4, 5 and 6. A value of 0 means the filter is off, so no
         // operator can compare rows against 0 itself. Example: value 12 with operator 2 emits
         // [VQvtaSucursalId] > @AV285..., slot 6 stays 0, and slots 4 and 5 become 1.
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTASUCURSALID") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV285Jsonvehiclequotewwds_5_vqvtasucursalid1) ) )
         {
            // Comparison clauses name placeholders starting with @AV, while LIKE clauses name
            // placeholders starting with @lV. The name written here must match the parameter name
            // used when the statement is executed.
            AddWhere(scmdbuf, "([VQvtaSucursalId] < @AV285Jsonvehiclequotewwds_5_vqvtasucursalid1)");
         }
         else
         {
            // Slot 4 becomes 1 unless the selector is VQVTASUCURSALID, the operator is 0 and the
            // branch id is nonzero.
            GXv_int1[4] = 1;
         }
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTASUCURSALID") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV285Jsonvehiclequotewwds_5_vqvtasucursalid1) ) )
         {
            // Operator 1 gives an exact match on the branch id.
            AddWhere(scmdbuf, "([VQvtaSucursalId] = @AV285Jsonvehiclequotewwds_5_vqvtasucursalid1)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTASUCURSALID") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV285Jsonvehiclequotewwds_5_vqvtasucursalid1) ) )
         {
            // Operator 2 gives a strict greater-than. Any other operator for this selector, such
            // as 3, matches none of the three checks, so slots 4 to 6 all become 1 and no branch
            // id clause is applied.
            AddWhere(scmdbuf, "([VQvtaSucursalId] > @AV285Jsonvehiclequotewwds_5_vqvtasucursalid1)");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         // Branch name text uses slots 7 and 8. It follows the country pattern: operator 0 is a
         // plain LIKE and operator 1 is a LIKE with a leading '%'. Blank text after RTrim disables
         // both.
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTASUCURSAL") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV286Jsonvehiclequotewwds_6_vqvtasucursal1 ))) ) )
         {
            AddWhere(scmdbuf, "([VQvtaSucursal] like @lV286Jsonvehiclequotewwds_6_vqvtasucursal1)");
         }
         else
         {
            // Slot 7 is set when the plain branch-name LIKE is not emitted.
            GXv_int1[7] = 1;
         }
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTASUCURSAL") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV286Jsonvehiclequotewwds_6_vqvtasucursal1 ))) ) )
         {
            AddWhere(scmdbuf, "([VQvtaSucursal] like '%' + @lV286Jsonvehiclequotewwds_6_vqvtasucursal1)");
         }
         else
         {
            GXv_int1[8] = 1;
         }
         // The record id is treated as text here, checked with RTrim and compared with LIKE rather
         // than numerically, using slots 9 and 10. A numeric-looking id is therefore matched by
         // pattern, not by value.
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQRECORDID") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV287Jsonvehiclequotewwds_7_vqrecordid1 ))) ) )
         {
            AddWhere(scmdbuf, "([VQRecordId] like @lV287Jsonvehiclequotewwds_7_vqrecordid1)");
         }
         else
         {
            GXv_int1[9] = 1;
         }
         // Operator 1 on the record id adds the leading wildcard; slot 10 is set otherwise.
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQRECORDID") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV287Jsonvehiclequotewwds_7_vqrecordid1 ))) ) )
         {
            AddWhere(scmdbuf, "([VQRecordId] like '%' + @lV287Jsonvehiclequotewwds_7_vqrecordid1)");
         }
         else
         {
            GXv_int1[10] = 1;
         }
         // Company id uses slots 11 to 13 with the numeric mapping 0 '<', 1 '=', 2 '>'. A company
         // id of 0 disables all three checks, even with the selector and operator set.
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAEMPRESAID") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV288Jsonvehiclequotewwds_8_vqvtaempresaid1) ) )
         {
            AddWhere(scmdbuf, "([VQvtaEmpresaId] < @AV288Jsonvehiclequotewwds_8_vqvtaempresaid1)");
         }
         else
         {
            GXv_int1[11] = 1;
         }
         // Example: company id 7 with operator 1 emits [VQvtaEmpresaId] = @AV288..., slot 12 stays
         // 0, and slots 11 and 13 become 1.
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAEMPRESAID") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV288Jsonvehiclequotewwds_8_vqvtaempresaid1) ) )
         {
            AddWhere(scmdbuf, "([VQvtaEmpresaId] = @AV288Jsonvehiclequotewwds_8_vqvtaempresaid1)");
         }
         else
         {
            GXv_int1[12] = 1;
         }
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAEMPRESAID") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV288Jsonvehiclequotewwds_8_vqvtaempresaid1) ) )
         {
            AddWhere(scmdbuf, "([VQvtaEmpresaId] > @AV288Jsonvehiclequotewwds_8_vqvtaempresaid1)");
         }
         else
         {
            GXv_int1[13] = 1;
         }
         // Seller id uses slots 14 to 16, with the same three operators and zero meaning off.
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAVENDEDORID") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV289Jsonvehiclequotewwds_9_vqvtavendedorid1) ) )
         {
            AddWhere(scmdbuf, "([VQvtaVendedorId] < @AV289Jsonvehiclequotewwds_9_vqvtavendedorid1)");
         }
         else
         {
            GXv_int1[14] = 1;
         }
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAVENDEDORID") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV289Jsonvehiclequotewwds_9_vqvtavendedorid1) ) )
         {
            AddWhere(scmdbuf, "([VQvtaVendedorId] = @AV289Jsonvehiclequotewwds_9_vqvtavendedorid1)");
         }
         else
         {
            GXv_int1[15] = 1;
         }
         // Seller id with operator 2 gives a strict greater-than; slot 16 is set otherwise.
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAVENDEDORID") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV289Jsonvehiclequotewwds_9_vqvtavendedorid1) ) )
         {
            AddWhere(scmdbuf, "([VQvtaVendedorId] > @AV289Jsonvehiclequotewwds_9_vqvtavendedorid1)");
         }
         else
         {
            GXv_int1[16] = 1;
         }
         // Brand id uses slots 17 to 19, following the same numeric rules as company and seller.
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAMARCAID") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV290Jsonvehiclequotewwds_10_vqvtamarcaid1) ) )
         {
            AddWhere(scmdbuf, "([VQvtaMarcaId] < @AV290Jsonvehiclequotewwds_10_vqvtamarcaid1)");
         }
         else
         {
            GXv_int1[17] = 1;
         }
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAMARCAID") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV290Jsonvehiclequotewwds_10_vqvtamarcaid1) ) )
         {
            AddWhere(scmdbuf, "([VQvtaMarcaId] = @AV290Jsonvehiclequotewwds_10_vqvtamarcaid1)");
         }
         else
         {
            GXv_int1[18] = 1;
         }
         // Brand id with operator 2; slot 19 is set otherwise.
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAMARCAID") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV290Jsonvehiclequotewwds_10_vqvtamarcaid1) ) )
         {
            AddWhere(scmdbuf, "([VQvtaMarcaId] > @AV290Jsonvehiclequotewwds_10_vqvtamarcaid1)");
         }
         else
         {
            GXv_int1[19] = 1;
         }
         // VIN is a text column using slots 20 and 21: operator 0 is a plain LIKE and operator 1
         // puts '%' first. A numeric operator such as 2 on this selector adds nothing, and both
         // slots become 1.
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAVIN") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV291Jsonvehiclequotewwds_11_vqvtavin1 ))) ) )
         {
            AddWhere(scmdbuf, "([VQvtaVin] like @lV291Jsonvehiclequotewwds_11_vqvtavin1)");
         }
         else
         {
            GXv_int1[20] = 1;
         }
         // The VIN check with the leading wildcard.
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAVIN") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV291Jsonvehiclequotewwds_11_vqvtavin1 ))) ) )
         {
            AddWhere(scmdbuf, "([VQvtaVin] like '%' + @lV291Jsonvehiclequotewwds_11_vqvtavin1)");
         }
         else
         {
            GXv_int1[21] = 1;
         }
         // Unit code text uses slots 22 and 23, following the same two LIKE forms as the VIN.
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACODIGOUNIDAD") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV292Jsonvehiclequotewwds_12_vqvtacodigounidad1 ))) ) )
         {
            AddWhere(scmdbuf, "([VQvtaCodigoUnidad] like @lV292Jsonvehiclequotewwds_12_vqvtacodigounidad1)");
         }
         else
         {
            GXv_int1[22] = 1;
         }
         // The unit code with the leading wildcard; slot 23 is set otherwise.
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACODIGOUNIDAD") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV292Jsonvehiclequotewwds_12_vqvtacodigounidad1 ))) ) )
         {
            AddWhere(scmdbuf, "([VQvtaCodigoUnidad] like '%' + @lV292Jsonvehiclequotewwds_12_vqvtacodigounidad1)");
         }
         else
         {
            GXv_int1[23] = 1;
         }
         // The client RUT arrives as a long and is compared numerically through slots 24 to 26,
         // not as text. Zero disables it. Example: value 123 with operator 0 emits
         // [VQvtaClienteRut] < @AV293..., so only rows with a smaller stored number are counted.
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTERUT") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV293Jsonvehiclequotewwds_13_vqvtaclienterut1) ) )
         {
            AddWhere(scmdbuf, "([VQvtaClienteRut] < @AV293Jsonvehiclequotewwds_13_vqvtaclienterut1)");
         }
         else
         {
            GXv_int1[24] = 1;
         }
         // The client RUT with operator 1 gives an exact numeric match.
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTERUT") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV293Jsonvehiclequotewwds_13_vqvtaclienterut1) ) )
         {
            AddWhere(scmdbuf, "([VQvtaClienteRut] = @AV293Jsonvehiclequotewwds_13_vqvtaclienterut1)");
         }
         else
         {
            GXv_int1[25] = 1;
         }
         // The client RUT with operator 2; slot 26 is set otherwise.
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTERUT") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV293Jsonvehiclequotewwds_13_vqvtaclienterut1) ) )
         {
            AddWhere(scmdbuf, "([VQvtaClienteRut] > @AV293Jsonvehiclequotewwds_13_vqvtaclienterut1)");
         }
         else
         {
            GXv_int1[26] = 1;
         }
         // Client company name text uses slots 27 and 28, with the plain LIKE or the
         // leading-wildcard LIKE.
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTERAZONSOCIAL") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV294Jsonvehiclequotewwds_14_vqvtaclienterazonsocial1 ))) ) )
         {
            AddWhere(scmdbuf, "([VQvtaClienteRazonSocial] like @lV294Jsonvehiclequotewwds_14_vqvtaclienterazonsocial1)");
         }
         else
         {
            GXv_int1[27] = 1;
         }
         // The client company name with the leading wildcard.
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTERAZONSOCIAL") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV294Jsonvehiclequotewwds_14_vqvtaclienterazonsocial1 ))) ) )
         {
            AddWhere(scmdbuf, "([VQvtaClienteRazonSocial] like '%' + @lV294Jsonvehiclequotewwds_14_vqvtaclienterazonsocial1)");
         }
         else
         {
            GXv_int1[28] = 1;
         }
         // The homologation field is a short compared through slots 29 to 31. Since 0 means the
         // filter is off, the value 0 itself can never be requested here. Value 1 with operator 1
         // emits an equality clause and leaves slot 30 at 0.
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAHOMOLOGADO") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV295Jsonvehiclequotewwds_15_vqvtahomologado1) ) )
         {
            AddWhere(scmdbuf, "([VQvtaHomologado] < @AV295Jsonvehiclequotewwds_15_vqvtahomologado1)");
         }
         else
         {
            GXv_int1[29] = 1;
         }
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAHOMOLOGADO") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV295Jsonvehiclequotewwds_15_vqvtahomologado1) ) )
         {
            AddWhere(scmdbuf, "([VQvtaHomologado] = @AV295Jsonvehiclequotewwds_15_vqvtahomologado1)");
         }
         else
         {
            GXv_int1[30] = 1;
         }
         // Homologation with operator 2; slot 31 is set otherwise.
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAHOMOLOGADO") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV295Jsonvehiclequotewwds_15_vqvtahomologado1) ) )
         {
            AddWhere(scmdbuf, "([VQvtaHomologado] > @AV295Jsonvehiclequotewwds_15_vqvtahomologado1)");
         }
         else
         {
            GXv_int1[31] = 1;
         }
         // A date selector has four operator values but five slots, 32 to 36: 0 '<', 1 '=', 2 '>',
         // and 3 for a range that can emit two clauses. DateTime.MinValue marks a date as unset,
         // so an unset from date disables operators 0 to 2 and the lower bound of the range.
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHAENTREGA") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV296Jsonvehiclequotewwds_16_vqvtafechaentrega1) ) )
         {
            AddWhere(scmdbuf, "([VQvtaFechaEntrega] < @AV296Jsonvehiclequotewwds_16_vqvtafechaentrega1)");
         }
         else
         {
            GXv_int1[32] = 1;
         }
         // Date equality compares full DateTime values, so the result depends on how the column
         // and the bound value store the time of day.
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHAENTREGA") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV296Jsonvehiclequotewwds_16_vqvtafechaentrega1) ) )
         {
            AddWhere(scmdbuf, "([VQvtaFechaEntrega] = @AV296Jsonvehiclequotewwds_16_vqvtafechaentrega1)");
         }
         else
         {
            GXv_int1[33] = 1;
         }
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHAENTREGA") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV296Jsonvehiclequotewwds_16_vqvtafechaentrega1) ) )
         {
            AddWhere(scmdbuf, "([VQvtaFechaEntrega] > @AV296Jsonvehiclequotewwds_16_vqvtafechaentrega1)");
         }
         else
         {
            GXv_int1[34] = 1;
         }
         // Operator 3 opens a range. This check looks only at the from date and emits '>=' into
         // slot 35's clause. The upper bound is handled by the next check.
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHAENTREGA") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV296Jsonvehiclequotewwds_16_vqvtafechaentrega1) ) )
         {
            AddWhere(scmdbuf, "([VQvtaFechaEntrega] >= @AV296Jsonvehiclequotewwds_16_vqvtafechaentrega1)");
         }
         else
         {
            GXv_int1[35] = 1;
         }
         // The range's upper bound is checked against the separate _to value, independent of the
         // from date, so a range may be open on either side. From set with to at MinValue gives
         // only '>='. From at MinValue with to set gives only '<='. Both set gives two clauses.
         // The _to value is read only when the operator is 3.
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHAENTREGA") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV297Jsonvehiclequotewwds_17_vqvtafechaentrega_to1) ) )
         {
            AddWhere(scmdbuf, "([VQvtaFechaEntrega] <= @AV297Jsonvehiclequotewwds_17_vqvtafechaentrega_to1)");
         }
         else
         {
            // Slot 36 becomes 1 when the delivery date upper bound is absent, including every
            // operator other than 3.
            GXv_int1[36] = 1;
         }
         // The document date uses slots 37 to 41 with the same date mapping: 0 '<', 1 '=', 2 '>',
         // 3 as an inclusive from/to pair.
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHADOCUMENTO") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV298Jsonvehiclequotewwds_18_vqvtafechadocumento1) ) )
         {
            AddWhere(scmdbuf, "([VQvtaFechaDocumento] < @AV298Jsonvehiclequotewwds_18_vqvtafechadocumento1)");
         }
         else
         {
            GXv_int1[37] = 1;
         }
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHADOCUMENTO") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV298Jsonvehiclequotewwds_18_vqvtafechadocumento1) ) )
         {
            AddWhere(scmdbuf, "([VQvtaFechaDocumento] = @AV298Jsonvehiclequotewwds_18_vqvtafechadocumento1)");
         }
         else
         {
            GXv_int1[38] = 1;
         }
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHADOCUMENTO") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV298Jsonvehiclequotewwds_18_vqvtafechadocumento1) ) )
         {
            AddWhere(scmdbuf, "([VQvtaFechaDocumento] > @AV298Jsonvehiclequotewwds_18_vqvtafechadocumento1)");
         }
         else
         {
            GXv_int1[39] = 1;
         }
         // The lower bound of the document date range. Example: operator 3 with both dates set
         // emits slots 40 and 41; with the to date left unset, slot 41 becomes 1.
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHADOCUMENTO") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV298Jsonvehiclequotewwds_18_vqvtafechadocumento1) ) )
         {
            AddWhere(scmdbuf, "([VQvtaFechaDocumento] >= @AV298Jsonvehiclequotewwds_18_vqvtafechadocumento1)");
         }
         else
         {
            GXv_int1[40] = 1;
         }
         // The upper bound of the document date range, read from its own _to value.
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAFECHADOCUMENTO") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV299Jsonvehiclequotewwds_19_vqvtafechadocumento_to1) ) )
         {
            AddWhere(scmdbuf, "([VQvtaFechaDocumento] <= @AV299Jsonvehiclequotewwds_19_vqvtafechadocumento_to1)");
         }
         else
         {
            GXv_int1[41] = 1;
         }
         // The client birth date uses slots 42 to 46 with the same five date checks.
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTEFECHANACIMIENTO") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV300Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1) ) )
         {
            AddWhere(scmdbuf, "([VQvtaClienteFechaNacimiento] < @AV300Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1)");
         }
         else
         {
            GXv_int1[42] = 1;
         }
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTEFECHANACIMIENTO") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV300Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1) ) )
         {
            AddWhere(scmdbuf, "([VQvtaClienteFechaNacimiento] = @AV300Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1)");
         }
         else
         {
            GXv_int1[43] = 1;
         }
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTEFECHANACIMIENTO") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV300Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1) ) )
         {
            AddWhere(scmdbuf, "([VQvtaClienteFechaNacimiento] > @AV300Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1)");
         }
         else
         {
            GXv_int1[44] = 1;
         }
         // The birth date range lower bound, inclusive.
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTEFECHANACIMIENTO") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV300Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1) ) )
         {
            AddWhere(scmdbuf, "([VQvtaClienteFechaNacimiento] >= @AV300Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1)");
         }
         else
         {
            GXv_int1[45] = 1;
         }
         // The birth date range upper bound, from the _to parameter, inclusive.
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACLIENTEFECHANACIMIENTO") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV301Jsonvehiclequotewwds_21_vqvtaclientefechanacimiento_to1) ) )
         {
            AddWhere(scmdbuf, "([VQvtaClienteFechaNacimiento] <= @AV301Jsonvehiclequotewwds_21_vqvtaclientefechanacimiento_to1)");
         }
         else
         {
            GXv_int1[46] = 1;
         }
         // The process send date uses slots 47 to 51 with the same date operator mapping.
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAPROCESOFECHAENVIO") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV302Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1) ) )
         {
            AddWhere(scmdbuf, "([VQvtaProcesoFechaEnvio] < @AV302Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1)");
         }
         else
         {
            GXv_int1[47] = 1;
         }
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAPROCESOFECHAENVIO") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV302Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1) ) )
         {
            AddWhere(scmdbuf, "([VQvtaProcesoFechaEnvio] = @AV302Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1)");
         }
         else
         {
            GXv_int1[48] = 1;
         }
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAPROCESOFECHAENVIO") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV302Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1) ) )
         {
            AddWhere(scmdbuf, "([VQvtaProcesoFechaEnvio] > @AV302Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1)");
         }
         else
         {
            GXv_int1[49] = 1;
         }
         // The send date range start for operator 3.
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAPROCESOFECHAENVIO") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV302Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1) ) )
         {
            AddWhere(scmdbuf, "([VQvtaProcesoFechaEnvio] >= @AV302Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1)");
         }
         else
         {
            GXv_int1[50] = 1;
         }
         // The send date range end, independent of the start check.
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTAPROCESOFECHAENVIO") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV303Jsonvehiclequotewwds_23_vqvtaprocesofechaenvio_to1) ) )
         {
            AddWhere(scmdbuf, "([VQvtaProcesoFechaEnvio] <= @AV303Jsonvehiclequotewwds_23_vqvtaprocesofechaenvio_to1)");
         }
         else
         {
            GXv_int1[51] = 1;
         }
         // The load date uses slots 52 to 56, the last date group of dynamic filter 1.
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAFECHA") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV304Jsonvehiclequotewwds_24_vqvtacargafecha1) ) )
         {
            AddWhere(scmdbuf, "([VQvtaCargaFecha] < @AV304Jsonvehiclequotewwds_24_vqvtacargafecha1)");
         }
         else
         {
            GXv_int1[52] = 1;
         }
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAFECHA") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV304Jsonvehiclequotewwds_24_vqvtacargafecha1) ) )
         {
            AddWhere(scmdbuf, "([VQvtaCargaFecha] = @AV304Jsonvehiclequotewwds_24_vqvtacargafecha1)");
         }
         else
         {
            GXv_int1[53] = 1;
         }
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAFECHA") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV304Jsonvehiclequotewwds_24_vqvtacargafecha1) ) )
         {
            AddWhere(scmdbuf, "([VQvtaCargaFecha] > @AV304Jsonvehiclequotewwds_24_vqvtacargafecha1)");
         }
         else
         {
            GXv_int1[54] = 1;
         }
         // The load date range start for operator 3.
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAFECHA") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV304Jsonvehiclequotewwds_24_vqvtacargafecha1) ) )
         {
            AddWhere(scmdbuf, "([VQvtaCargaFecha] >= @AV304Jsonvehiclequotewwds_24_vqvtacargafecha1)");
         }
         else
         {
            GXv_int1[55] = 1;
         }
         // The load date range end; slot 56 is set when it is missing.
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAFECHA") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV305Jsonvehiclequotewwds_25_vqvtacargafecha_to1) ) )
         {
            AddWhere(scmdbuf, "([VQvtaCargaFecha] <= @AV305Jsonvehiclequotewwds_25_vqvtacargafecha_to1)");
         }
         else
         {
            GXv_int1[56] = 1;
         }
         // The load time is a string, so it is checked with RTrim and compared with LIKE in slots
         // 57 and 58, as text rather than as a time value. These are the last two of filter 1's 59
         // slots.
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAHORA") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV306Jsonvehiclequotewwds_26_vqvtacargahora1 ))) ) )
         {
            AddWhere(scmdbuf, "([VQvtaCargaHora] like @lV306Jsonvehiclequotewwds_26_vqvtacargahora1)");
         }
         else
         {
            GXv_int1[57] = 1;
         }
         // The load time with the leading '%'. Slot 58 closes the block for dynamic filter 1.
         if ( StringUtil.StrCmp(AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1, "VQVTACARGAHORA") == 0 && ( AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV306Jsonvehiclequotewwds_26_vqvtacargahora1 ))) ) )
         {
            AddWhere(scmdbuf, "([VQvtaCargaHora] like '%' + @lV306Jsonvehiclequotewwds_26_vqvtacargahora1)");
         }
         else
         {
            GXv_int1[58] = 1;
         }
         // Dynamic filter 2 repeats filter 1's 59 checks with its own selector, operator and
         // values in slots 59 to 117. Each check first tests the enabled flag. When the flag is
         // false, && short-circuits, no clause is added, and all 59 slots become 1 whatever the
         // other inputs hold.
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "TBCOUNTRY") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV310Jsonvehiclequotewwds_30_tbcountry2 ))) ) )
         {
            AddWhere(scmdbuf, "([tbCountry] like @lV310Jsonvehiclequotewwds_30_tbcountry2)");
         }
         else
         {
            // A filter 2 slot equals the matching filter 1 slot plus 59. Example: company '>' is
            // slot 13 in filter 1 and slot 72 here.
            GXv_int1[59] = 1;
         }
         // Filters 1 and 2 may choose the same selector. Both clauses are then added, one from
         // each filter, so the same column can carry two conditions.
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "TBCOUNTRY") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV310Jsonvehiclequotewwds_30_tbcountry2 ))) ) )
         {
            AddWhere(scmdbuf, "([tbCountry] like '%' + @lV310Jsonvehiclequotewwds_30_tbcountry2)");
         }
         else
         {
            GXv_int1[60] = 1;
         }
         // Group id text for filter 2 uses slots 61 and 62, again filtering the column
         // [VELRANEXGrupoID].
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "CCSGRUPOID") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV311Jsonvehiclequotewwds_31_ccsgrupoid2 ))) ) )
         {
            AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV311Jsonvehiclequotewwds_31_ccsgrupoid2)");
         }
         else
         {
            GXv_int1[61] = 1;
         }
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "CCSGRUPOID") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV311Jsonvehiclequotewwds_31_ccsgrupoid2 ))) ) )
         {
            AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV311Jsonvehiclequotewwds_31_ccsgrupoid2)");
         }
         else
         {
            GXv_int1[62] = 1;
         }
         // Branch id for filter 2 uses slots 63 to 65, with numeric operators and zero meaning
         // off.
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTASUCURSALID") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV312Jsonvehiclequotewwds_32_vqvtasucursalid2) ) )
         {
            AddWhere(scmdbuf, "([VQvtaSucursalId] < @AV312Jsonvehiclequotewwds_32_vqvtasucursalid2)");
         }
         else
         {
            GXv_int1[63] = 1;
         }
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTASUCURSALID") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV312Jsonvehiclequotewwds_32_vqvtasucursalid2) ) )
         {
            AddWhere(scmdbuf, "([VQvtaSucursalId] = @AV312Jsonvehiclequotewwds_32_vqvtasucursalid2)");
         }
         else
         {
            GXv_int1[64] = 1;
         }
         // The filter 2 branch id with operator 2; slot 65 is set otherwise.
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTASUCURSALID") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV312Jsonvehiclequotewwds_32_vqvtasucursalid2) ) )
         {
            AddWhere(scmdbuf, "([VQvtaSucursalId] > @AV312Jsonvehiclequotewwds_32_vqvtasucursalid2)");
         }
         else
         {
            GXv_int1[65] = 1;
         }
         // Branch name text for filter 2 uses slots 66 and 67.
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTASUCURSAL") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV313Jsonvehiclequotewwds_33_vqvtasucursal2 ))) ) )
         {
            AddWhere(scmdbuf, "([VQvtaSucursal] like @lV313Jsonvehiclequotewwds_33_vqvtasucursal2)");
         }
         else
         {
            GXv_int1[66] = 1;
         }
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTASUCURSAL") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV313Jsonvehiclequotewwds_33_vqvtasucursal2 ))) ) )
         {
            AddWhere(scmdbuf, "([VQvtaSucursal] like '%' + @lV313Jsonvehiclequotewwds_33_vqvtasucursal2)");
         }
         else
         {
            GXv_int1[67] = 1;
         }
         // Record id text for filter 2 uses slots 68 and 69.
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQRECORDID") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV314Jsonvehiclequotewwds_34_vqrecordid2 ))) ) )
         {
            AddWhere(scmdbuf, "([VQRecordId] like @lV314Jsonvehiclequotewwds_34_vqrecordid2)");
         }
         else
         {
            GXv_int1[68] = 1;
         }
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQRECORDID") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV314Jsonvehiclequotewwds_34_vqrecordid2 ))) ) )
         {
            AddWhere(scmdbuf, "([VQRecordId] like '%' + @lV314Jsonvehiclequotewwds_34_vqrecordid2)");
         }
         else
         {
            GXv_int1[69] = 1;
         }
         // Company id for filter 2 uses slots 70 to 72.
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAEMPRESAID") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV315Jsonvehiclequotewwds_35_vqvtaempresaid2) ) )
         {
            AddWhere(scmdbuf, "([VQvtaEmpresaId] < @AV315Jsonvehiclequotewwds_35_vqvtaempresaid2)");
         }
         else
         {
            GXv_int1[70] = 1;
         }
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAEMPRESAID") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV315Jsonvehiclequotewwds_35_vqvtaempresaid2) ) )
         {
            AddWhere(scmdbuf, "([VQvtaEmpresaId] = @AV315Jsonvehiclequotewwds_35_vqvtaempresaid2)");
         }
         else
         {
            GXv_int1[71] = 1;
         }
         // The filter 2 company id with '>'. Slot 72 corresponds to slot 13 of filter 1.
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAEMPRESAID") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV315Jsonvehiclequotewwds_35_vqvtaempresaid2) ) )
         {
            AddWhere(scmdbuf, "([VQvtaEmpresaId] > @AV315Jsonvehiclequotewwds_35_vqvtaempresaid2)");
         }
         else
         {
            GXv_int1[72] = 1;
         }
         // Seller id for filter 2 uses slots 73 to 75.
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAVENDEDORID") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV316Jsonvehiclequotewwds_36_vqvtavendedorid2) ) )
         {
            AddWhere(scmdbuf, "([VQvtaVendedorId] < @AV316Jsonvehiclequotewwds_36_vqvtavendedorid2)");
         }
         else
         {
            GXv_int1[73] = 1;
         }
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAVENDEDORID") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV316Jsonvehiclequotewwds_36_vqvtavendedorid2) ) )
         {
            AddWhere(scmdbuf, "([VQvtaVendedorId] = @AV316Jsonvehiclequotewwds_36_vqvtavendedorid2)");
         }
         else
         {
            GXv_int1[74] = 1;
         }
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAVENDEDORID") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV316Jsonvehiclequotewwds_36_vqvtavendedorid2) ) )
         {
            AddWhere(scmdbuf, "([VQvtaVendedorId] > @AV316Jsonvehiclequotewwds_36_vqvtavendedorid2)");
         }
         else
         {
            GXv_int1[75] = 1;
         }
         // Brand id for filter 2 uses slots 76 to 78.
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAMARCAID") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV317Jsonvehiclequotewwds_37_vqvtamarcaid2) ) )
         {
            AddWhere(scmdbuf, "([VQvtaMarcaId] < @AV317Jsonvehiclequotewwds_37_vqvtamarcaid2)");
         }
         else
         {
            GXv_int1[76] = 1;
         }
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAMARCAID") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV317Jsonvehiclequotewwds_37_vqvtamarcaid2) ) )
         {
            AddWhere(scmdbuf, "([VQvtaMarcaId] = @AV317Jsonvehiclequotewwds_37_vqvtamarcaid2)");
         }
         else
         {
            GXv_int1[77] = 1;
         }
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAMARCAID") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV317Jsonvehiclequotewwds_37_vqvtamarcaid2) ) )
         {
            AddWhere(scmdbuf, "([VQvtaMarcaId] > @AV317Jsonvehiclequotewwds_37_vqvtamarcaid2)");
         }
         else
         {
            GXv_int1[78] = 1;
         }
         // VIN text for filter 2 uses slots 79 and 80.
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAVIN") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV318Jsonvehiclequotewwds_38_vqvtavin2 ))) ) )
         {
            AddWhere(scmdbuf, "([VQvtaVin] like @lV318Jsonvehiclequotewwds_38_vqvtavin2)");
         }
         else
         {
            GXv_int1[79] = 1;
         }
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAVIN") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV318Jsonvehiclequotewwds_38_vqvtavin2 ))) ) )
         {
            AddWhere(scmdbuf, "([VQvtaVin] like '%' + @lV318Jsonvehiclequotewwds_38_vqvtavin2)");
         }
         else
         {
            GXv_int1[80] = 1;
         }
         // Unit code text for filter 2 uses slots 81 and 82.
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACODIGOUNIDAD") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV319Jsonvehiclequotewwds_39_vqvtacodigounidad2 ))) ) )
         {
            AddWhere(scmdbuf, "([VQvtaCodigoUnidad] like @lV319Jsonvehiclequotewwds_39_vqvtacodigounidad2)");
         }
         else
         {
            GXv_int1[81] = 1;
         }
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACODIGOUNIDAD") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV319Jsonvehiclequotewwds_39_vqvtacodigounidad2 ))) ) )
         {
            AddWhere(scmdbuf, "([VQvtaCodigoUnidad] like '%' + @lV319Jsonvehiclequotewwds_39_vqvtacodigounidad2)");
         }
         else
         {
            GXv_int1[82] = 1;
         }
         // Client RUT for filter 2 uses slots 83 to 85, compared numerically.
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTERUT") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV320Jsonvehiclequotewwds_40_vqvtaclienterut2) ) )
         {
            AddWhere(scmdbuf, "([VQvtaClienteRut] < @AV320Jsonvehiclequotewwds_40_vqvtaclienterut2)");
         }
         else
         {
            GXv_int1[83] = 1;
         }
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTERUT") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV320Jsonvehiclequotewwds_40_vqvtaclienterut2) ) )
         {
            AddWhere(scmdbuf, "([VQvtaClienteRut] = @AV320Jsonvehiclequotewwds_40_vqvtaclienterut2)");
         }
         else
         {
            GXv_int1[84] = 1;
         }
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTERUT") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV320Jsonvehiclequotewwds_40_vqvtaclienterut2) ) )
         {
            AddWhere(scmdbuf, "([VQvtaClienteRut] > @AV320Jsonvehiclequotewwds_40_vqvtaclienterut2)");
         }
         else
         {
            GXv_int1[85] = 1;
         }
         // Client company name for filter 2 uses slots 86 and 87.
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTERAZONSOCIAL") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV321Jsonvehiclequotewwds_41_vqvtaclienterazonsocial2 ))) ) )
         {
            AddWhere(scmdbuf, "([VQvtaClienteRazonSocial] like @lV321Jsonvehiclequotewwds_41_vqvtaclienterazonsocial2)");
         }
         else
         {
            GXv_int1[86] = 1;
         }
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTERAZONSOCIAL") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV321Jsonvehiclequotewwds_41_vqvtaclienterazonsocial2 ))) ) )
         {
            AddWhere(scmdbuf, "([VQvtaClienteRazonSocial] like '%' + @lV321Jsonvehiclequotewwds_41_vqvtaclienterazonsocial2)");
         }
         else
         {
            GXv_int1[87] = 1;
         }
         // Homologation for filter 2 uses slots 88 to 90. As in filter 1, the value 0 cannot be
         // selected.
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAHOMOLOGADO") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV322Jsonvehiclequotewwds_42_vqvtahomologado2) ) )
         {
            AddWhere(scmdbuf, "([VQvtaHomologado] < @AV322Jsonvehiclequotewwds_42_vqvtahomologado2)");
         }
         else
         {
            GXv_int1[88] = 1;
         }
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAHOMOLOGADO") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV322Jsonvehiclequotewwds_42_vqvtahomologado2) ) )
         {
            AddWhere(scmdbuf, "([VQvtaHomologado] = @AV322Jsonvehiclequotewwds_42_vqvtahomologado2)");
         }
         else
         {
            GXv_int1[89] = 1;
         }
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAHOMOLOGADO") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV322Jsonvehiclequotewwds_42_vqvtahomologado2) ) )
         {
            AddWhere(scmdbuf, "([VQvtaHomologado] > @AV322Jsonvehiclequotewwds_42_vqvtahomologado2)");
         }
         else
         {
            GXv_int1[90] = 1;
         }
         // Delivery date for filter 2 uses slots 91 to 95, with operator 3 as a two-sided
         // inclusive range.
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHAENTREGA") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV323Jsonvehiclequotewwds_43_vqvtafechaentrega2) ) )
         {
            AddWhere(scmdbuf, "([VQvtaFechaEntrega] < @AV323Jsonvehiclequotewwds_43_vqvtafechaentrega2)");
         }
         else
         {
            GXv_int1[91] = 1;
         }
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHAENTREGA") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV323Jsonvehiclequotewwds_43_vqvtafechaentrega2) ) )
         {
            AddWhere(scmdbuf, "([VQvtaFechaEntrega] = @AV323Jsonvehiclequotewwds_43_vqvtafechaentrega2)");
         }
         else
         {
            GXv_int1[92] = 1;
         }
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHAENTREGA") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV323Jsonvehiclequotewwds_43_vqvtafechaentrega2) ) )
         {
            AddWhere(scmdbuf, "([VQvtaFechaEntrega] > @AV323Jsonvehiclequotewwds_43_vqvtafechaentrega2)");
         }
         else
         {
            GXv_int1[93] = 1;
         }
         // Start of the filter 2 delivery range.
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHAENTREGA") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV323Jsonvehiclequotewwds_43_vqvtafechaentrega2) ) )
         {
            AddWhere(scmdbuf, "([VQvtaFechaEntrega] >= @AV323Jsonvehiclequotewwds_43_vqvtafechaentrega2)");
         }
         else
         {
            GXv_int1[94] = 1;
         }
         // End of the filter 2 delivery range, from the _to2 value; slot 95 is set when it is
         // unset or the operator is not 3.
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHAENTREGA") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV324Jsonvehiclequotewwds_44_vqvtafechaentrega_to2) ) )
         {
            AddWhere(scmdbuf, "([VQvtaFechaEntrega] <= @AV324Jsonvehiclequotewwds_44_vqvtafechaentrega_to2)");
         }
         else
         {
            GXv_int1[95] = 1;
         }
         // Document date for filter 2 uses slots 96 to 100.
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHADOCUMENTO") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV325Jsonvehiclequotewwds_45_vqvtafechadocumento2) ) )
         {
            AddWhere(scmdbuf, "([VQvtaFechaDocumento] < @AV325Jsonvehiclequotewwds_45_vqvtafechadocumento2)");
         }
         else
         {
            GXv_int1[96] = 1;
         }
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHADOCUMENTO") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV325Jsonvehiclequotewwds_45_vqvtafechadocumento2) ) )
         {
            AddWhere(scmdbuf, "([VQvtaFechaDocumento] = @AV325Jsonvehiclequotewwds_45_vqvtafechadocumento2)");
         }
         else
         {
            GXv_int1[97] = 1;
         }
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHADOCUMENTO") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV325Jsonvehiclequotewwds_45_vqvtafechadocumento2) ) )
         {
            AddWhere(scmdbuf, "([VQvtaFechaDocumento] > @AV325Jsonvehiclequotewwds_45_vqvtafechadocumento2)");
         }
         else
         {
            GXv_int1[98] = 1;
         }
         // The filter 2 document date range lower bound.
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHADOCUMENTO") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV325Jsonvehiclequotewwds_45_vqvtafechadocumento2) ) )
         {
            AddWhere(scmdbuf, "([VQvtaFechaDocumento] >= @AV325Jsonvehiclequotewwds_45_vqvtafechadocumento2)");
         }
         else
         {
            GXv_int1[99] = 1;
         }
         // The filter 2 document date range upper bound; slot 100 is set otherwise.
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAFECHADOCUMENTO") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV326Jsonvehiclequotewwds_46_vqvtafechadocumento_to2) ) )
         {
            AddWhere(scmdbuf, "([VQvtaFechaDocumento] <= @AV326Jsonvehiclequotewwds_46_vqvtafechadocumento_to2)");
         }
         else
         {
            GXv_int1[100] = 1;
         }
         // Birth date for filter 2 uses slots 101 to 105.
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTEFECHANACIMIENTO") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV327Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2) ) )
         {
            AddWhere(scmdbuf, "([VQvtaClienteFechaNacimiento] < @AV327Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2)");
         }
         else
         {
            GXv_int1[101] = 1;
         }
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTEFECHANACIMIENTO") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV327Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2) ) )
         {
            AddWhere(scmdbuf, "([VQvtaClienteFechaNacimiento] = @AV327Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2)");
         }
         else
         {
            GXv_int1[102] = 1;
         }
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTEFECHANACIMIENTO") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV327Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2) ) )
         {
            AddWhere(scmdbuf, "([VQvtaClienteFechaNacimiento] > @AV327Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2)");
         }
         else
         {
            GXv_int1[103] = 1;
         }
         // The filter 2 birth date range start.
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTEFECHANACIMIENTO") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV327Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2) ) )
         {
            AddWhere(scmdbuf, "([VQvtaClienteFechaNacimiento] >= @AV327Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2)");
         }
         else
         {
            GXv_int1[104] = 1;
         }
         // The filter 2 birth date range end.
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACLIENTEFECHANACIMIENTO") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV328Jsonvehiclequotewwds_48_vqvtaclientefechanacimiento_to2) ) )
         {
            AddWhere(scmdbuf, "([VQvtaClienteFechaNacimiento] <= @AV328Jsonvehiclequotewwds_48_vqvtaclientefechanacimiento_to2)");
         }
         else
         {
            GXv_int1[105] = 1;
         }
         // Process send date for filter 2 uses slots 106 to 110.
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAPROCESOFECHAENVIO") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV329Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2) ) )
         {
            AddWhere(scmdbuf, "([VQvtaProcesoFechaEnvio] < @AV329Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2)");
         }
         else
         {
            GXv_int1[106] = 1;
         }
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAPROCESOFECHAENVIO") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV329Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2) ) )
         {
            AddWhere(scmdbuf, "([VQvtaProcesoFechaEnvio] = @AV329Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2)");
         }
         else
         {
            GXv_int1[107] = 1;
         }
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAPROCESOFECHAENVIO") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV329Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2) ) )
         {
            AddWhere(scmdbuf, "([VQvtaProcesoFechaEnvio] > @AV329Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2)");
         }
         else
         {
            GXv_int1[108] = 1;
         }
         // The filter 2 send date range start.
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAPROCESOFECHAENVIO") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV329Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2) ) )
         {
            AddWhere(scmdbuf, "([VQvtaProcesoFechaEnvio] >= @AV329Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2)");
         }
         else
         {
            GXv_int1[109] = 1;
         }
         // The filter 2 send date range end.
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTAPROCESOFECHAENVIO") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV330Jsonvehiclequotewwds_50_vqvtaprocesofechaenvio_to2) ) )
         {
            AddWhere(scmdbuf, "([VQvtaProcesoFechaEnvio] <= @AV330Jsonvehiclequotewwds_50_vqvtaprocesofechaenvio_to2)");
         }
         else
         {
            GXv_int1[110] = 1;
         }
         // Load date for filter 2 uses slots 111 to 115.
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAFECHA") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV331Jsonvehiclequotewwds_51_vqvtacargafecha2) ) )
         {
            AddWhere(scmdbuf, "([VQvtaCargaFecha] < @AV331Jsonvehiclequotewwds_51_vqvtacargafecha2)");
         }
         else
         {
            GXv_int1[111] = 1;
         }
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAFECHA") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV331Jsonvehiclequotewwds_51_vqvtacargafecha2) ) )
         {
            AddWhere(scmdbuf, "([VQvtaCargaFecha] = @AV331Jsonvehiclequotewwds_51_vqvtacargafecha2)");
         }
         else
         {
            GXv_int1[112] = 1;
         }
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAFECHA") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV331Jsonvehiclequotewwds_51_vqvtacargafecha2) ) )
         {
            AddWhere(scmdbuf, "([VQvtaCargaFecha] > @AV331Jsonvehiclequotewwds_51_vqvtacargafecha2)");
         }
         else
         {
            GXv_int1[113] = 1;
         }
         // The filter 2 load date range start.
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAFECHA") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV331Jsonvehiclequotewwds_51_vqvtacargafecha2) ) )
         {
            AddWhere(scmdbuf, "([VQvtaCargaFecha] >= @AV331Jsonvehiclequotewwds_51_vqvtacargafecha2)");
         }
         else
         {
            GXv_int1[114] = 1;
         }
         // The filter 2 load date range end.
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAFECHA") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV332Jsonvehiclequotewwds_52_vqvtacargafecha_to2) ) )
         {
            AddWhere(scmdbuf, "([VQvtaCargaFecha] <= @AV332Jsonvehiclequotewwds_52_vqvtacargafecha_to2)");
         }
         else
         {
            GXv_int1[115] = 1;
         }
         // Load time text for filter 2 uses slots 116 and 117, which end filter 2's block.
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAHORA") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV333Jsonvehiclequotewwds_53_vqvtacargahora2 ))) ) )
         {
            AddWhere(scmdbuf, "([VQvtaCargaHora] like @lV333Jsonvehiclequotewwds_53_vqvtacargahora2)");
         }
         else
         {
            GXv_int1[116] = 1;
         }
         if ( AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 && StringUtil.StrCmp(AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2, "VQVTACARGAHORA") == 0 && ( AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV333Jsonvehiclequotewwds_53_vqvtacargahora2 ))) ) )
         {
            AddWhere(scmdbuf, "([VQvtaCargaHora] like '%' + @lV333Jsonvehiclequotewwds_53_vqvtacargahora2)");
         }
         else
         {
            GXv_int1[117] = 1;
         }
         // Dynamic filter 3 uses slots 118 to 176 and is gated only by its own enabled flag, not
         // by filter 2's. So filter 3 can add clauses while filter 2 is off. Its slots equal
         // filter 1's slots plus 118; company '>' is slot 131.
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "TBCOUNTRY") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV337Jsonvehiclequotewwds_57_tbcountry3 ))) ) )
         {
            AddWhere(scmdbuf, "([tbCountry] like @lV337Jsonvehiclequotewwds_57_tbcountry3)");
         }
         else
         {
            // Slot 118 is the first of filter 3. Every slot from here to 176 becomes 1 when the
            // third enabled flag is false.
            GXv_int1[118] = 1;
         }
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "TBCOUNTRY") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV337Jsonvehiclequotewwds_57_tbcountry3 ))) ) )
         {
            AddWhere(scmdbuf, "([tbCountry] like '%' + @lV337Jsonvehiclequotewwds_57_tbcountry3)");
         }
         else
         {
            GXv_int1[119] = 1;
         }
         // Group id text for filter 3 uses slots 120 and 121 against [VELRANEXGrupoID].
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "CCSGRUPOID") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV338Jsonvehiclequotewwds_58_ccsgrupoid3 ))) ) )
         {
            AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV338Jsonvehiclequotewwds_58_ccsgrupoid3)");
         }
         else
         {
            GXv_int1[120] = 1;
         }
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "CCSGRUPOID") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV338Jsonvehiclequotewwds_58_ccsgrupoid3 ))) ) )
         {
            AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV338Jsonvehiclequotewwds_58_ccsgrupoid3)");
         }
         else
         {
            GXv_int1[121] = 1;
         }
         // Branch id for filter 3 uses slots 122 to 124.
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTASUCURSALID") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV339Jsonvehiclequotewwds_59_vqvtasucursalid3) ) )
         {
            AddWhere(scmdbuf, "([VQvtaSucursalId] < @AV339Jsonvehiclequotewwds_59_vqvtasucursalid3)");
         }
         else
         {
            GXv_int1[122] = 1;
         }
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTASUCURSALID") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV339Jsonvehiclequotewwds_59_vqvtasucursalid3) ) )
         {
            AddWhere(scmdbuf, "([VQvtaSucursalId] = @AV339Jsonvehiclequotewwds_59_vqvtasucursalid3)");
         }
         else
         {
            GXv_int1[123] = 1;
         }
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTASUCURSALID") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV339Jsonvehiclequotewwds_59_vqvtasucursalid3) ) )
         {
            AddWhere(scmdbuf, "([VQvtaSucursalId] > @AV339Jsonvehiclequotewwds_59_vqvtasucursalid3)");
         }
         else
         {
            GXv_int1[124] = 1;
         }
         // Branch name text for filter 3 uses slots 125 and 126.
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTASUCURSAL") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV340Jsonvehiclequotewwds_60_vqvtasucursal3 ))) ) )
         {
            AddWhere(scmdbuf, "([VQvtaSucursal] like @lV340Jsonvehiclequotewwds_60_vqvtasucursal3)");
         }
         else
         {
            GXv_int1[125] = 1;
         }
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTASUCURSAL") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV340Jsonvehiclequotewwds_60_vqvtasucursal3 ))) ) )
         {
            AddWhere(scmdbuf, "([VQvtaSucursal] like '%' + @lV340Jsonvehiclequotewwds_60_vqvtasucursal3)");
         }
         else
         {
            GXv_int1[126] = 1;
         }
         // Record id text for filter 3 uses slots 127 and 128.
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQRECORDID") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV341Jsonvehiclequotewwds_61_vqrecordid3 ))) ) )
         {
            AddWhere(scmdbuf, "([VQRecordId] like @lV341Jsonvehiclequotewwds_61_vqrecordid3)");
         }
         else
         {
            GXv_int1[127] = 1;
         }
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQRECORDID") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV341Jsonvehiclequotewwds_61_vqrecordid3 ))) ) )
         {
            AddWhere(scmdbuf, "([VQRecordId] like '%' + @lV341Jsonvehiclequotewwds_61_vqrecordid3)");
         }
         else
         {
            GXv_int1[128] = 1;
         }
         // Company id for filter 3 uses slots 129 to 131.
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAEMPRESAID") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV342Jsonvehiclequotewwds_62_vqvtaempresaid3) ) )
         {
            AddWhere(scmdbuf, "([VQvtaEmpresaId] < @AV342Jsonvehiclequotewwds_62_vqvtaempresaid3)");
         }
         else
         {
            GXv_int1[129] = 1;
         }
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAEMPRESAID") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV342Jsonvehiclequotewwds_62_vqvtaempresaid3) ) )
         {
            AddWhere(scmdbuf, "([VQvtaEmpresaId] = @AV342Jsonvehiclequotewwds_62_vqvtaempresaid3)");
         }
         else
         {
            GXv_int1[130] = 1;
         }
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAEMPRESAID") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV342Jsonvehiclequotewwds_62_vqvtaempresaid3) ) )
         {
            AddWhere(scmdbuf, "([VQvtaEmpresaId] > @AV342Jsonvehiclequotewwds_62_vqvtaempresaid3)");
         }
         else
         {
            GXv_int1[131] = 1;
         }
         // Seller id for filter 3 uses slots 132 to 134.
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAVENDEDORID") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV343Jsonvehiclequotewwds_63_vqvtavendedorid3) ) )
         {
            AddWhere(scmdbuf, "([VQvtaVendedorId] < @AV343Jsonvehiclequotewwds_63_vqvtavendedorid3)");
         }
         else
         {
            GXv_int1[132] = 1;
         }
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAVENDEDORID") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV343Jsonvehiclequotewwds_63_vqvtavendedorid3) ) )
         {
            AddWhere(scmdbuf, "([VQvtaVendedorId] = @AV343Jsonvehiclequotewwds_63_vqvtavendedorid3)");
         }
         else
         {
            GXv_int1[133] = 1;
         }
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAVENDEDORID") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV343Jsonvehiclequotewwds_63_vqvtavendedorid3) ) )
         {
            AddWhere(scmdbuf, "([VQvtaVendedorId] > @AV343Jsonvehiclequotewwds_63_vqvtavendedorid3)");
         }
         else
         {
            GXv_int1[134] = 1;
         }
         // Brand id for filter 3 uses slots 135 to 137.
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAMARCAID") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV344Jsonvehiclequotewwds_64_vqvtamarcaid3) ) )
         {
            AddWhere(scmdbuf, "([VQvtaMarcaId] < @AV344Jsonvehiclequotewwds_64_vqvtamarcaid3)");
         }
         else
         {
            GXv_int1[135] = 1;
         }
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAMARCAID") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV344Jsonvehiclequotewwds_64_vqvtamarcaid3) ) )
         {
            AddWhere(scmdbuf, "([VQvtaMarcaId] = @AV344Jsonvehiclequotewwds_64_vqvtamarcaid3)");
         }
         else
         {
            GXv_int1[136] = 1;
         }
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAMARCAID") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV344Jsonvehiclequotewwds_64_vqvtamarcaid3) ) )
         {
            AddWhere(scmdbuf, "([VQvtaMarcaId] > @AV344Jsonvehiclequotewwds_64_vqvtamarcaid3)");
         }
         else
         {
            GXv_int1[137] = 1;
         }
         // VIN text for filter 3 uses slots 138 and 139.
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAVIN") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV345Jsonvehiclequotewwds_65_vqvtavin3 ))) ) )
         {
            AddWhere(scmdbuf, "([VQvtaVin] like @lV345Jsonvehiclequotewwds_65_vqvtavin3)");
         }
         else
         {
            GXv_int1[138] = 1;
         }
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAVIN") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV345Jsonvehiclequotewwds_65_vqvtavin3 ))) ) )
         {
            AddWhere(scmdbuf, "([VQvtaVin] like '%' + @lV345Jsonvehiclequotewwds_65_vqvtavin3)");
         }
         else
         {
            GXv_int1[139] = 1;
         }
         // Unit code text for filter 3 uses slots 140 and 141.
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACODIGOUNIDAD") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV346Jsonvehiclequotewwds_66_vqvtacodigounidad3 ))) ) )
         {
            AddWhere(scmdbuf, "([VQvtaCodigoUnidad] like @lV346Jsonvehiclequotewwds_66_vqvtacodigounidad3)");
         }
         else
         {
            GXv_int1[140] = 1;
         }
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACODIGOUNIDAD") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV346Jsonvehiclequotewwds_66_vqvtacodigounidad3 ))) ) )
         {
            AddWhere(scmdbuf, "([VQvtaCodigoUnidad] like '%' + @lV346Jsonvehiclequotewwds_66_vqvtacodigounidad3)");
         }
         else
         {
            GXv_int1[141] = 1;
         }
         // Client RUT for filter 3 uses slots 142 to 144.
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTERUT") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV347Jsonvehiclequotewwds_67_vqvtaclienterut3) ) )
         {
            AddWhere(scmdbuf, "([VQvtaClienteRut] < @AV347Jsonvehiclequotewwds_67_vqvtaclienterut3)");
         }
         else
         {
            GXv_int1[142] = 1;
         }
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTERUT") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV347Jsonvehiclequotewwds_67_vqvtaclienterut3) ) )
         {
            AddWhere(scmdbuf, "([VQvtaClienteRut] = @AV347Jsonvehiclequotewwds_67_vqvtaclienterut3)");
         }
         else
         {
            GXv_int1[143] = 1;
         }
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTERUT") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV347Jsonvehiclequotewwds_67_vqvtaclienterut3) ) )
         {
            AddWhere(scmdbuf, "([VQvtaClienteRut] > @AV347Jsonvehiclequotewwds_67_vqvtaclienterut3)");
         }
         else
         {
            GXv_int1[144] = 1;
         }
         // Client company name for filter 3 uses slots 145 and 146.
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTERAZONSOCIAL") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV348Jsonvehiclequotewwds_68_vqvtaclienterazonsocial3 ))) ) )
         {
            AddWhere(scmdbuf, "([VQvtaClienteRazonSocial] like @lV348Jsonvehiclequotewwds_68_vqvtaclienterazonsocial3)");
         }
         else
         {
            GXv_int1[145] = 1;
         }
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTERAZONSOCIAL") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV348Jsonvehiclequotewwds_68_vqvtaclienterazonsocial3 ))) ) )
         {
            AddWhere(scmdbuf, "([VQvtaClienteRazonSocial] like '%' + @lV348Jsonvehiclequotewwds_68_vqvtaclienterazonsocial3)");
         }
         else
         {
            GXv_int1[146] = 1;
         }
         // Homologation for filter 3 uses slots 147 to 149.
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAHOMOLOGADO") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV349Jsonvehiclequotewwds_69_vqvtahomologado3) ) )
         {
            AddWhere(scmdbuf, "([VQvtaHomologado] < @AV349Jsonvehiclequotewwds_69_vqvtahomologado3)");
         }
         else
         {
            GXv_int1[147] = 1;
         }
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAHOMOLOGADO") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV349Jsonvehiclequotewwds_69_vqvtahomologado3) ) )
         {
            AddWhere(scmdbuf, "([VQvtaHomologado] = @AV349Jsonvehiclequotewwds_69_vqvtahomologado3)");
         }
         else
         {
            GXv_int1[148] = 1;
         }
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAHOMOLOGADO") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV349Jsonvehiclequotewwds_69_vqvtahomologado3) ) )
         {
            AddWhere(scmdbuf, "([VQvtaHomologado] > @AV349Jsonvehiclequotewwds_69_vqvtahomologado3)");
         }
         else
         {
            GXv_int1[149] = 1;
         }
         // Delivery date for filter 3 uses slots 150 to 154.
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHAENTREGA") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV350Jsonvehiclequotewwds_70_vqvtafechaentrega3) ) )
         {
            AddWhere(scmdbuf, "([VQvtaFechaEntrega] < @AV350Jsonvehiclequotewwds_70_vqvtafechaentrega3)");
         }
         else
         {
            GXv_int1[150] = 1;
         }
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHAENTREGA") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV350Jsonvehiclequotewwds_70_vqvtafechaentrega3) ) )
         {
            AddWhere(scmdbuf, "([VQvtaFechaEntrega] = @AV350Jsonvehiclequotewwds_70_vqvtafechaentrega3)");
         }
         else
         {
            GXv_int1[151] = 1;
         }
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHAENTREGA") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV350Jsonvehiclequotewwds_70_vqvtafechaentrega3) ) )
         {
            AddWhere(scmdbuf, "([VQvtaFechaEntrega] > @AV350Jsonvehiclequotewwds_70_vqvtafechaentrega3)");
         }
         else
         {
            GXv_int1[152] = 1;
         }
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHAENTREGA") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV350Jsonvehiclequotewwds_70_vqvtafechaentrega3) ) )
         {
            AddWhere(scmdbuf, "([VQvtaFechaEntrega] >= @AV350Jsonvehiclequotewwds_70_vqvtafechaentrega3)");
         }
         else
         {
            GXv_int1[153] = 1;
         }
         // The filter 3 delivery range end, read from the _to3 value.
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHAENTREGA") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV351Jsonvehiclequotewwds_71_vqvtafechaentrega_to3) ) )
         {
            AddWhere(scmdbuf, "([VQvtaFechaEntrega] <= @AV351Jsonvehiclequotewwds_71_vqvtafechaentrega_to3)");
         }
         else
         {
            GXv_int1[154] = 1;
         }
         // Document date for filter 3 uses slots 155 to 159.
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHADOCUMENTO") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV352Jsonvehiclequotewwds_72_vqvtafechadocumento3) ) )
         {
            AddWhere(scmdbuf, "([VQvtaFechaDocumento] < @AV352Jsonvehiclequotewwds_72_vqvtafechadocumento3)");
         }
         else
         {
            GXv_int1[155] = 1;
         }
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHADOCUMENTO") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV352Jsonvehiclequotewwds_72_vqvtafechadocumento3) ) )
         {
            AddWhere(scmdbuf, "([VQvtaFechaDocumento] = @AV352Jsonvehiclequotewwds_72_vqvtafechadocumento3)");
         }
         else
         {
            GXv_int1[156] = 1;
         }
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHADOCUMENTO") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV352Jsonvehiclequotewwds_72_vqvtafechadocumento3) ) )
         {
            AddWhere(scmdbuf, "([VQvtaFechaDocumento] > @AV352Jsonvehiclequotewwds_72_vqvtafechadocumento3)");
         }
         else
         {
            GXv_int1[157] = 1;
         }
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHADOCUMENTO") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV352Jsonvehiclequotewwds_72_vqvtafechadocumento3) ) )
         {
            AddWhere(scmdbuf, "([VQvtaFechaDocumento] >= @AV352Jsonvehiclequotewwds_72_vqvtafechadocumento3)");
         }
         else
         {
            GXv_int1[158] = 1;
         }
         // The filter 3 document date range end.
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAFECHADOCUMENTO") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV353Jsonvehiclequotewwds_73_vqvtafechadocumento_to3) ) )
         {
            AddWhere(scmdbuf, "([VQvtaFechaDocumento] <= @AV353Jsonvehiclequotewwds_73_vqvtafechadocumento_to3)");
         }
         else
         {
            GXv_int1[159] = 1;
         }
         // Birth date for filter 3 uses slots 160 to 164.
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTEFECHANACIMIENTO") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV354Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3) ) )
         {
            AddWhere(scmdbuf, "([VQvtaClienteFechaNacimiento] < @AV354Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3)");
         }
         else
         {
            GXv_int1[160] = 1;
         }
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTEFECHANACIMIENTO") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV354Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3) ) )
         {
            AddWhere(scmdbuf, "([VQvtaClienteFechaNacimiento] = @AV354Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3)");
         }
         else
         {
            GXv_int1[161] = 1;
         }
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTEFECHANACIMIENTO") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV354Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3) ) )
         {
            AddWhere(scmdbuf, "([VQvtaClienteFechaNacimiento] > @AV354Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3)");
         }
         else
         {
            GXv_int1[162] = 1;
         }
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTEFECHANACIMIENTO") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV354Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3) ) )
         {
            AddWhere(scmdbuf, "([VQvtaClienteFechaNacimiento] >= @AV354Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3)");
         }
         else
         {
            GXv_int1[163] = 1;
         }
         // The filter 3 birth date range end.
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACLIENTEFECHANACIMIENTO") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV355Jsonvehiclequotewwds_75_vqvtaclientefechanacimiento_to3) ) )
         {
            AddWhere(scmdbuf, "([VQvtaClienteFechaNacimiento] <= @AV355Jsonvehiclequotewwds_75_vqvtaclientefechanacimiento_to3)");
         }
         else
         {
            GXv_int1[164] = 1;
         }
         // Process send date for filter 3 uses slots 165 to 169.
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAPROCESOFECHAENVIO") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV356Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3) ) )
         {
            AddWhere(scmdbuf, "([VQvtaProcesoFechaEnvio] < @AV356Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3)");
         }
         else
         {
            GXv_int1[165] = 1;
         }
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAPROCESOFECHAENVIO") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV356Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3) ) )
         {
            AddWhere(scmdbuf, "([VQvtaProcesoFechaEnvio] = @AV356Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3)");
         }
         else
         {
            GXv_int1[166] = 1;
         }
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAPROCESOFECHAENVIO") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV356Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3) ) )
         {
            AddWhere(scmdbuf, "([VQvtaProcesoFechaEnvio] > @AV356Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3)");
         }
         else
         {
            GXv_int1[167] = 1;
         }
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAPROCESOFECHAENVIO") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV356Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3) ) )
         {
            AddWhere(scmdbuf, "([VQvtaProcesoFechaEnvio] >= @AV356Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3)");
         }
         else
         {
            GXv_int1[168] = 1;
         }
         // The filter 3 send date range end.
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTAPROCESOFECHAENVIO") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV357Jsonvehiclequotewwds_77_vqvtaprocesofechaenvio_to3) ) )
         {
            AddWhere(scmdbuf, "([VQvtaProcesoFechaEnvio] <= @AV357Jsonvehiclequotewwds_77_vqvtaprocesofechaenvio_to3)");
         }
         else
         {
            GXv_int1[169] = 1;
         }
         // Load date for filter 3 uses slots 170 to 174.
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAFECHA") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV358Jsonvehiclequotewwds_78_vqvtacargafecha3) ) )
         {
            AddWhere(scmdbuf, "([VQvtaCargaFecha] < @AV358Jsonvehiclequotewwds_78_vqvtacargafecha3)");
         }
         else
         {
            GXv_int1[170] = 1;
         }
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAFECHA") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV358Jsonvehiclequotewwds_78_vqvtacargafecha3) ) )
         {
            AddWhere(scmdbuf, "([VQvtaCargaFecha] = @AV358Jsonvehiclequotewwds_78_vqvtacargafecha3)");
         }
         else
         {
            GXv_int1[171] = 1;
         }
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAFECHA") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV358Jsonvehiclequotewwds_78_vqvtacargafecha3) ) )
         {
            AddWhere(scmdbuf, "([VQvtaCargaFecha] > @AV358Jsonvehiclequotewwds_78_vqvtacargafecha3)");
         }
         else
         {
            GXv_int1[172] = 1;
         }
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAFECHA") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV358Jsonvehiclequotewwds_78_vqvtacargafecha3) ) )
         {
            AddWhere(scmdbuf, "([VQvtaCargaFecha] >= @AV358Jsonvehiclequotewwds_78_vqvtacargafecha3)");
         }
         else
         {
            GXv_int1[173] = 1;
         }
         // The filter 3 load date range end.
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAFECHA") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV359Jsonvehiclequotewwds_79_vqvtacargafecha_to3) ) )
         {
            AddWhere(scmdbuf, "([VQvtaCargaFecha] <= @AV359Jsonvehiclequotewwds_79_vqvtacargafecha_to3)");
         }
         else
         {
            GXv_int1[174] = 1;
         }
         // Load time text for filter 3 uses slots 175 and 176, the last of the dynamic filter
         // slots.
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAHORA") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV360Jsonvehiclequotewwds_80_vqvtacargahora3 ))) ) )
         {
            AddWhere(scmdbuf, "([VQvtaCargaHora] like @lV360Jsonvehiclequotewwds_80_vqvtacargahora3)");
         }
         else
         {
            GXv_int1[175] = 1;
         }
         if ( AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 && StringUtil.StrCmp(AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3, "VQVTACARGAHORA") == 0 && ( AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV360Jsonvehiclequotewwds_80_vqvtacargahora3 ))) ) )
         {
            AddWhere(scmdbuf, "([VQvtaCargaHora] like '%' + @lV360Jsonvehiclequotewwds_80_vqvtacargahora3)");
         }
         else
         {
            GXv_int1[176] = 1;
         }
         // The column filters start here, at slot 177. They have no selector or enabled flag, so
         // each runs on every call and all of them can apply at once. Each text column has a
         // free-text value and a _sel value. The LIKE clause fires only while _sel is blank and
         // the free text is not.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV362Jsonvehiclequotewwds_82_tftbcountry_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV361Jsonvehiclequotewwds_81_tftbcountry))) )
         {
            AddWhere(scmdbuf, "([tbCountry] like @lV361Jsonvehiclequotewwds_81_tftbcountry)");
         }
         else
         {
            // Slot 177 becomes 1 when the country free text is blank or a country selection is
            // present.
            GXv_int1[177] = 1;
         }
         // A non-blank selection produces an exact '=' match and, through the check above,
         // suppresses the LIKE. Example: free text "ab" and selection "abc" give only the equality
         // clause, with slot 177 at 1 and slot 178 at 0.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV362Jsonvehiclequotewwds_82_tftbcountry_sel)) ) )
         {
            AddWhere(scmdbuf, "([tbCountry] = @AV362Jsonvehiclequotewwds_82_tftbcountry_sel)");
         }
         else
         {
            GXv_int1[178] = 1;
         }
         // Group id column filter, slots 179 and 180, with the same rule that the selection wins
         // over free text.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV364Jsonvehiclequotewwds_84_tfccsgrupoid_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV363Jsonvehiclequotewwds_83_tfccsgrupoid))) )
         {
            AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV363Jsonvehiclequotewwds_83_tfccsgrupoid)");
         }
         else
         {
            GXv_int1[179] = 1;
         }
         // The group id selection forces an exact match on [VELRANEXGrupoID].
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV364Jsonvehiclequotewwds_84_tfccsgrupoid_sel)) ) )
         {
            AddWhere(scmdbuf, "([VELRANEXGrupoID] = @AV364Jsonvehiclequotewwds_84_tfccsgrupoid_sel)");
         }
         else
         {
            GXv_int1[180] = 1;
         }
         // Numeric column filters form an inclusive range from separate from and _to values, each
         // active only when nonzero. Example: from 5 and to 10 emit '>= 5' and '<= 10'. From 5 and
         // to 0 emit only '>= 5', and slot 182 becomes 1.
         if ( ! (0==AV365Jsonvehiclequotewwds_85_tfvqvtasucursalid) )
         {
            AddWhere(scmdbuf, "([VQvtaSucursalId] >= @AV365Jsonvehiclequotewwds_85_tfvqvtasucursalid)");
         }
         else
         {
            GXv_int1[181] = 1;
         }
         // The branch id upper bound, checked independently of the lower bound.
         if ( ! (0==AV366Jsonvehiclequotewwds_86_tfvqvtasucursalid_to) )
         {
            AddWhere(scmdbuf, "([VQvtaSucursalId] <= @AV366Jsonvehiclequotewwds_86_tfvqvtasucursalid_to)");
         }
         else
         {
            GXv_int1[182] = 1;
         }
         // Branch name column filter, slots 183 and 184.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV368Jsonvehiclequotewwds_88_tfvqvtasucursal_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV367Jsonvehiclequotewwds_87_tfvqvtasucursal))) )
         {
            AddWhere(scmdbuf, "([VQvtaSucursal] like @lV367Jsonvehiclequotewwds_87_tfvqvtasucursal)");
         }
         else
         {
            GXv_int1[183] = 1;
         }
         // The branch name selection gives an exact match and suppresses the LIKE above.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV368Jsonvehiclequotewwds_88_tfvqvtasucursal_sel)) ) )
         {
            AddWhere(scmdbuf, "([VQvtaSucursal] = @AV368Jsonvehiclequotewwds_88_tfvqvtasucursal_sel)");
         }
         else
         {
            GXv_int1[184] = 1;
         }
         // Record id column filter, slots 185 and 186, treated as text.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV370Jsonvehiclequotewwds_90_tfvqrecordid_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV369Jsonvehiclequotewwds_89_tfvqrecordid))) )
         {
            AddWhere(scmdbuf, "([VQRecordId] like @lV369Jsonvehiclequotewwds_89_tfvqrecordid)");
         }
         else
         {
            GXv_int1[185] = 1;
         }
         // The record id selection gives an exact '=' clause.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV370Jsonvehiclequotewwds_90_tfvqrecordid_sel)) ) )
         {
            AddWhere(scmdbuf, "([VQRecordId] = @AV370Jsonvehiclequotewwds_90_tfvqrecordid_sel)");
         }
         else
         {
            GXv_int1[186] = 1;
         }
         // Company id column range start, slot 187.
         if ( ! (0==AV371Jsonvehiclequotewwds_91_tfvqvtaempresaid) )
         {
            AddWhere(scmdbuf, "([VQvtaEmpresaId] >= @AV371Jsonvehiclequotewwds_91_tfvqvtaempresaid)");
         }
         else
         {
            GXv_int1[187] = 1;
         }
         // Company id column range end, slot 188.
         if ( ! (0==AV372Jsonvehiclequotewwds_92_tfvqvtaempresaid_to) )
         {
            AddWhere(scmdbuf, "([VQvtaEmpresaId] <= @AV372Jsonvehiclequotewwds_92_tfvqvtaempresaid_to)");
         }
         else
         {
            GXv_int1[188] = 1;
         }
         // Seller id range start, slot 189.
         if ( ! (0==AV373Jsonvehiclequotewwds_93_tfvqvtavendedorid) )
         {
            AddWhere(scmdbuf, "([VQvtaVendedorId] >= @AV373Jsonvehiclequotewwds_93_tfvqvtavendedorid)");
         }
         else
         {
            GXv_int1[189] = 1;
         }
         // Seller id range end, slot 190.
         if ( ! (0==AV374Jsonvehiclequotewwds_94_tfvqvtavendedorid_to) )
         {
            AddWhere(scmdbuf, "([VQvtaVendedorId] <= @AV374Jsonvehiclequotewwds_94_tfvqvtavendedorid_to)");
         }
         else
         {
            GXv_int1[190] = 1;
         }
         // Brand id range start, slot 191.
         if ( ! (0==AV375Jsonvehiclequotewwds_95_tfvqvtamarcaid) )
         {
            AddWhere(scmdbuf, "([VQvtaMarcaId] >= @AV375Jsonvehiclequotewwds_95_tfvqvtamarcaid)");
         }
         else
         {
            GXv_int1[191] = 1;
         }
         // Brand id range end, slot 192.
         if ( ! (0==AV376Jsonvehiclequotewwds_96_tfvqvtamarcaid_to) )
         {
            AddWhere(scmdbuf, "([VQvtaMarcaId] <= @AV376Jsonvehiclequotewwds_96_tfvqvtamarcaid_to)");
         }
         else
         {
            GXv_int1[192] = 1;
         }
         // VIN column filter, slots 193 and 194.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV378Jsonvehiclequotewwds_98_tfvqvtavin_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV377Jsonvehiclequotewwds_97_tfvqvtavin))) )
         {
            AddWhere(scmdbuf, "([VQvtaVin] like @lV377Jsonvehiclequotewwds_97_tfvqvtavin)");
         }
         else
         {
            GXv_int1[193] = 1;
         }
         // The VIN selection gives an exact match.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV378Jsonvehiclequotewwds_98_tfvqvtavin_sel)) ) )
         {
            AddWhere(scmdbuf, "([VQvtaVin] = @AV378Jsonvehiclequotewwds_98_tfvqvtavin_sel)");
         }
         else
         {
            GXv_int1[194] = 1;
         }
         // Unit code column filter, slots 195 and 196.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV380Jsonvehiclequotewwds_100_tfvqvtacodigounidad_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV379Jsonvehiclequotewwds_99_tfvqvtacodigounidad))) )
         {
            AddWhere(scmdbuf, "([VQvtaCodigoUnidad] like @lV379Jsonvehiclequotewwds_99_tfvqvtacodigounidad)");
         }
         else
         {
            GXv_int1[195] = 1;
         }
         // The unit code selection gives an exact match.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV380Jsonvehiclequotewwds_100_tfvqvtacodigounidad_sel)) ) )
         {
            AddWhere(scmdbuf, "([VQvtaCodigoUnidad] = @AV380Jsonvehiclequotewwds_100_tfvqvtacodigounidad_sel)");
         }
         else
         {
            GXv_int1[196] = 1;
         }
         // Client RUT numeric range start, slot 197.
         if ( ! (0==AV381Jsonvehiclequotewwds_101_tfvqvtaclienterut) )
         {
            AddWhere(scmdbuf, "([VQvtaClienteRut] >= @AV381Jsonvehiclequotewwds_101_tfvqvtaclienterut)");
         }
         else
         {
            GXv_int1[197] = 1;
         }
         // Client RUT numeric range end, slot 198.
         if ( ! (0==AV382Jsonvehiclequotewwds_102_tfvqvtaclienterut_to) )
         {
            AddWhere(scmdbuf, "([VQvtaClienteRut] <= @AV382Jsonvehiclequotewwds_102_tfvqvtaclienterut_to)");
         }
         else
         {
            GXv_int1[198] = 1;
         }
         // Client company name column filter, slots 199 and 200.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV384Jsonvehiclequotewwds_104_tfvqvtaclienterazonsocial_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV383Jsonvehiclequotewwds_103_tfvqvtaclienterazonsocial))) )
         {
            AddWhere(scmdbuf, "([VQvtaClienteRazonSocial] like @lV383Jsonvehiclequotewwds_103_tfvqvtaclienterazonsocial)");
         }
         else
         {
            GXv_int1[199] = 1;
         }
         // The company name selection gives an exact match and overrides the free text.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV384Jsonvehiclequotewwds_104_tfvqvtaclienterazonsocial_sel)) ) )
         {
            AddWhere(scmdbuf, "([VQvtaClienteRazonSocial] = @AV384Jsonvehiclequotewwds_104_tfvqvtaclienterazonsocial_sel)");
         }
         else
         {
            GXv_int1[200] = 1;
         }
         // Homologation range start, slot 201. A from value of 0 counts as unset, so the range
         // cannot start at 0 explicitly; leaving it unset already admits 0.
         if ( ! (0==AV385Jsonvehiclequotewwds_105_tfvqvtahomologado) )
         {
            AddWhere(scmdbuf, "([VQvtaHomologado] >= @AV385Jsonvehiclequotewwds_105_tfvqvtahomologado)");
         }
         else
         {
            GXv_int1[201] = 1;
         }
         // Homologation range end, slot 202.
         if ( ! (0==AV386Jsonvehiclequotewwds_106_tfvqvtahomologado_to) )
         {
            AddWhere(scmdbuf, "([VQvtaHomologado] <= @AV386Jsonvehiclequotewwds_106_tfvqvtahomologado_to)");
         }
         else
         {
            GXv_int1[202] = 1;
         }
         // The date column ranges work like the numeric ones but use DateTime.MinValue for unset.
         // Delivery date uses slots 203 and 204.
         if ( ! (DateTime.MinValue==AV387Jsonvehiclequotewwds_107_tfvqvtafechaentrega) )
         {
            AddWhere(scmdbuf, "([VQvtaFechaEntrega] >= @AV387Jsonvehiclequotewwds_107_tfvqvtafechaentrega)");
         }
         else
         {
            GXv_int1[203] = 1;
         }
         // Delivery date range end, inclusive.
         if ( ! (DateTime.MinValue==AV388Jsonvehiclequotewwds_108_tfvqvtafechaentrega_to) )
         {
            AddWhere(scmdbuf, "([VQvtaFechaEntrega] <= @AV388Jsonvehiclequotewwds_108_tfvqvtafechaentrega_to)");
         }
         else
         {
            GXv_int1[204] = 1;
         }
         // Document date range, slots 205 and 206.
         if ( ! (DateTime.MinValue==AV389Jsonvehiclequotewwds_109_tfvqvtafechadocumento) )
         {
            AddWhere(scmdbuf, "([VQvtaFechaDocumento] >= @AV389Jsonvehiclequotewwds_109_tfvqvtafechadocumento)");
         }
         else
         {
            GXv_int1[205] = 1;
         }
         // Document date range end.
         if ( ! (DateTime.MinValue==AV390Jsonvehiclequotewwds_110_tfvqvtafechadocumento_to) )
         {
            AddWhere(scmdbuf, "([VQvtaFechaDocumento] <= @AV390Jsonvehiclequotewwds_110_tfvqvtafechadocumento_to)");
         }
         else
         {
            GXv_int1[206] = 1;
         }
         // Birth date range, slots 207 and 208.
         if ( ! (DateTime.MinValue==AV391Jsonvehiclequotewwds_111_tfvqvtaclientefechanacimiento) )
         {
            AddWhere(scmdbuf, "([VQvtaClienteFechaNacimiento] >= @AV391Jsonvehiclequotewwds_111_tfvqvtaclientefechanacimiento)");
         }
         else
         {
            GXv_int1[207] = 1;
         }
         // Birth date range end.
         if ( ! (DateTime.MinValue==AV392Jsonvehiclequotewwds_112_tfvqvtaclientefechanacimiento_to) )
         {
            AddWhere(scmdbuf, "([VQvtaClienteFechaNacimiento] <= @AV392Jsonvehiclequotewwds_112_tfvqvtaclientefechanacimiento_to)");
         }
         else
         {
            GXv_int1[208] = 1;
         }
         // Process send date range, slots 209 and 210.
         if ( ! (DateTime.MinValue==AV393Jsonvehiclequotewwds_113_tfvqvtaprocesofechaenvio) )
         {
            AddWhere(scmdbuf, "([VQvtaProcesoFechaEnvio] >= @AV393Jsonvehiclequotewwds_113_tfvqvtaprocesofechaenvio)");
         }
         else
         {
            GXv_int1[209] = 1;
         }
         // Process send date range end.
         if ( ! (DateTime.MinValue==AV394Jsonvehiclequotewwds_114_tfvqvtaprocesofechaenvio_to) )
         {
            AddWhere(scmdbuf, "([VQvtaProcesoFechaEnvio] <= @AV394Jsonvehiclequotewwds_114_tfvqvtaprocesofechaenvio_to)");
         }
         else
         {
            GXv_int1[210] = 1;
         }
         // Load date range, slots 211 and 212.
         if ( ! (DateTime.MinValue==AV395Jsonvehiclequotewwds_115_tfvqvtacargafecha) )
         {
            AddWhere(scmdbuf, "([VQvtaCargaFecha] >= @AV395Jsonvehiclequotewwds_115_tfvqvtacargafecha)");
         }
         else
         {
            GXv_int1[211] = 1;
         }
         // Load date range end.
         if ( ! (DateTime.MinValue==AV396Jsonvehiclequotewwds_116_tfvqvtacargafecha_to) )
         {
            AddWhere(scmdbuf, "([VQvtaCargaFecha] <= @AV396Jsonvehiclequotewwds_116_tfvqvtacargafecha_to)");
         }
         else
         {
            GXv_int1[212] = 1;
         }
         // The load time column filter is text with the usual selection-over-free-text rule. Slots
         // 213 and 214 are the last two, so the highest index used is 214, one below the array
         // length of 215.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV398Jsonvehiclequotewwds_118_tfvqvtacargahora_sel)) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV397Jsonvehiclequotewwds_117_tfvqvtacargahora))) )
         {
            AddWhere(scmdbuf, "([VQvtaCargaHora] like @lV397Jsonvehiclequotewwds_117_tfvqvtacargahora)");
         }
         else
         {
            GXv_int1[213] = 1;
         }
         // The load time selection gives an exact string match.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV398Jsonvehiclequotewwds_118_tfvqvtacargahora_sel)) ) )
         {
            AddWhere(scmdbuf, "([VQvtaCargaHora] = @AV398Jsonvehiclequotewwds_118_tfvqvtacargahora_sel)");
         }
         else
         {
            GXv_int1[214] = 1;
         }
         // Appends every collected clause after the table name in one step. Nothing is inserted
         // between the head and the buffer, so the buffer's own text decides the spacing and
         // keywords.
         sSelectString = sSelectString + scmdbuf;
         // The ordering chain covers values 1 to 19 in both directions plus a final else. Every
         // branch appends an empty string, so the returned text is the same whatever AV14OrderedBy
         // and AV15OrderedDsc hold, including values outside 1 to 19.
         if ( ( AV14OrderedBy == 1 ) && ! AV15OrderedDsc )
         {
            sSelectString = sSelectString + "";
         }
         else if ( ( AV14OrderedBy == 1 ) && ( AV15OrderedDsc ) )
         {
            // The descending variant of ordering 1; like every other branch, it leaves the
            // statement unchanged.
            sSelectString = sSelectString + "";
         }
         else if ( ( AV14OrderedBy == 2 ) && ! AV15OrderedDsc )
         {
            sSelectString = sSelectString + "";
         }
         else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
         {
            sSelectString = sSelectString + "";
         }
         else if ( ( AV14OrderedBy == 3 ) && ! AV15OrderedDsc )
         {
            sSelectString = sSelectString + "";
         }
         else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
         {
            sSelectString = sSelectString + "";
         }
         else if ( ( AV14OrderedBy == 4 ) && ! AV15OrderedDsc )
         {
            sSelectString = sSelectString + "";
         }
         else if ( ( AV14OrderedBy == 4 ) && ( AV15OrderedDsc ) )
         {
            sSelectString = sSelectString + "";
         }
         else if ( ( AV14OrderedBy == 5 ) && ! AV15OrderedDsc )
         {
            sSelectString = sSelectString + "";
         }
         else if ( ( AV14OrderedBy == 5 ) && ( AV15OrderedDsc ) )
         {
            sSelectString = sSelectString + "";
         }
         else if ( ( AV14OrderedBy == 6 ) && ! AV15OrderedDsc )
         {
            sSelectString = sSelectString + "";
         }
         else if ( ( AV14OrderedBy == 6 ) && ( AV15OrderedDsc ) )
         {
            sSelectString = sSelectString + "";
         }
         else if ( ( AV14OrderedBy == 7 ) && ! AV15OrderedDsc )
         {
            sSelectString = sSelectString + "";
         }
         else if ( ( AV14OrderedBy == 7 ) && ( AV15OrderedDsc ) )
         {
            sSelectString = sSelectString + "";
         }
         else if ( ( AV14OrderedBy == 8 ) && ! AV15OrderedDsc )
         {
            sSelectString = sSelectString + "";
         }
         else if ( ( AV14OrderedBy == 8 ) && ( AV15OrderedDsc ) )
         {
            sSelectString = sSelectString + "";
         }
         else if ( ( AV14OrderedBy == 9 ) && ! AV15OrderedDsc )
         {
            sSelectString = sSelectString + "";
         }
         else if ( ( AV14OrderedBy == 9 ) && ( AV15OrderedDsc ) )
         {
            sSelectString = sSelectString + "";
         }
         else if ( ( AV14OrderedBy == 10 ) && ! AV15OrderedDsc )
         {
            sSelectString = sSelectString + "";
         }
         else if ( ( AV14OrderedBy == 10 ) && ( AV15OrderedDsc ) )
         {
            sSelectString = sSelectString + "";
         }
         else if ( ( AV14OrderedBy == 11 ) && ! AV15OrderedDsc )
         {
            sSelectString = sSelectString + "";
         }
         else if ( ( AV14OrderedBy == 11 ) && ( AV15OrderedDsc ) )
         {
            sSelectString = sSelectString + "";
         }
         else if ( ( AV14OrderedBy == 12 ) && ! AV15OrderedDsc )
         {
            sSelectString = sSelectString + "";
         }
         else if ( ( AV14OrderedBy == 12 ) && ( AV15OrderedDsc ) )
         {
            sSelectString = sSelectString + "";
         }
         else if ( ( AV14OrderedBy == 13 ) && ! AV15OrderedDsc )
         {
            sSelectString = sSelectString + "";
         }
         else if ( ( AV14OrderedBy == 13 ) && ( AV15OrderedDsc ) )
         {
            sSelectString = sSelectString + "";
         }
         else if ( ( AV14OrderedBy == 14 ) && ! AV15OrderedDsc )
         {
            sSelectString = sSelectString + "";
         }
         else if ( ( AV14OrderedBy == 14 ) && ( AV15OrderedDsc ) )
         {
            sSelectString = sSelectString + "";
         }
         else if ( ( AV14OrderedBy == 15 ) && ! AV15OrderedDsc )
         {
            sSelectString = sSelectString + "";
         }
         else if ( ( AV14OrderedBy == 15 ) && ( AV15OrderedDsc ) )
         {
            sSelectString = sSelectString + "";
         }
         else if ( ( AV14OrderedBy == 16 ) && ! AV15OrderedDsc )
         {
            sSelectString = sSelectString + "";
         }
         else if ( ( AV14OrderedBy == 16 ) && ( AV15OrderedDsc ) )
         {
            sSelectString = sSelectString + "";
         }
         else if ( ( AV14OrderedBy == 17 ) && ! AV15OrderedDsc )
         {
            sSelectString = sSelectString + "";
         }
         else if ( ( AV14OrderedBy == 17 ) && ( AV15OrderedDsc ) )
         {
            sSelectString = sSelectString + "";
         }
         else if ( ( AV14OrderedBy == 18 ) && ! AV15OrderedDsc )
         {
            sSelectString = sSelectString + "";
         }
         else if ( ( AV14OrderedBy == 18 ) && ( AV15OrderedDsc ) )
         {
            sSelectString = sSelectString + "";
         }
         else if ( ( AV14OrderedBy == 19 ) && ! AV15OrderedDsc )
         {
            sSelectString = sSelectString + "";
         }
         else if ( ( AV14OrderedBy == 19 ) && ( AV15OrderedDsc ) )
         {
            // The last explicit case, ordering 19 descending, also appends nothing.
            sSelectString = sSelectString + "";
         }
         else
         {
            // Reached for any ordering value not listed, such as 0 or 20; it too adds no text.
            sSelectString = sSelectString + "";
         }
         // Stores the finished statement, head plus clauses, as element 0 of the result.
         GXv_Object2[0] = sSelectString;
         // Stores the flag array as element 1. By now each of its 215 slots is 0 where a clause
         // was emitted and 1 where it was not.
         GXv_Object2[1] = GXv_int1;
         // Returns the pair. Elements 0 and 1 line up only because both were built in this same
         // pass, so they describe the same set of emitted clauses.
         return GXv_Object2;
      }

   }

}
