/*
 * Builds the text of one paged, filtered and sorted SQL Server SELECT over the
 * RENRETIA_VENTAS_MOSTRADOR table, together with an array of flags that records which optional
 * filter clauses were left out. Three rows of dynamic filters and a set of per-column filters add
 * clauses to one builder in a fixed order. Each dynamic row is a selector naming a column, an
 * operator code and a value, and rows two and three count only when their enabled flags are true.
 * An order code and a direction choose the ORDER BY, and OFFSET/FETCH limits the rows through two
 * paging parameters. The caller then binds values for the parameters named in the text and reads
 * the flags by position.
 */
using System;
using System.Data.SqlClient;
using System.Text;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public partial class renretia_ventas_mostradorww__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the paged SELECT over RENRETIA_VENTAS_MOSTRADOR for the list. The command text and a
      /// per-clause flag array are returned together in a two-element object array. Filter values
      /// never appear in the text; each added clause only references a named @ parameter, so the
      /// caller must supply values for the parameters whose clauses were included. The A-prefixed
      /// row-column arguments are not read in this method.
      /// </summary>
      protected Object[] conditional_H003Y2( IGxContext context ,
                                             String AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1 ,
                                             short AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 ,
                                             String AV169Renretia_ventas_mostradorwwds_3_tbcountry1 ,
                                             String AV170Renretia_ventas_mostradorwwds_4_ccsgrupoid1 ,
                                             String AV171Renretia_ventas_mostradorwwds_5_vm_codigodealer1 ,
                                             String AV172Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1 ,
                                             String AV173Renretia_ventas_mostradorwwds_7_vm_nombreempresa1 ,
                                             String AV174Renretia_ventas_mostradorwwds_8_vm_serienumero1 ,
                                             String AV175Renretia_ventas_mostradorwwds_9_vm_rutcliente1 ,
                                             String AV176Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1 ,
                                             String AV177Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1 ,
                                             short AV178Renretia_ventas_mostradorwwds_12_vm_homologado1 ,
                                             DateTime AV179Renretia_ventas_mostradorwwds_13_vm_cargafecha1 ,
                                             DateTime AV180Renretia_ventas_mostradorwwds_14_vm_cargafecha_to1 ,
                                             String AV181Renretia_ventas_mostradorwwds_15_vm_cargahora1 ,
                                             bool AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 ,
                                             String AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2 ,
                                             short AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 ,
                                             String AV185Renretia_ventas_mostradorwwds_19_tbcountry2 ,
                                             String AV186Renretia_ventas_mostradorwwds_20_ccsgrupoid2 ,
                                             String AV187Renretia_ventas_mostradorwwds_21_vm_codigodealer2 ,
                                             String AV188Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2 ,
                                             String AV189Renretia_ventas_mostradorwwds_23_vm_nombreempresa2 ,
                                             String AV190Renretia_ventas_mostradorwwds_24_vm_serienumero2 ,
                                             String AV191Renretia_ventas_mostradorwwds_25_vm_rutcliente2 ,
                                             String AV192Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2 ,
                                             String AV193Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2 ,
                                             short AV194Renretia_ventas_mostradorwwds_28_vm_homologado2 ,
                                             DateTime AV195Renretia_ventas_mostradorwwds_29_vm_cargafecha2 ,
                                             DateTime AV196Renretia_ventas_mostradorwwds_30_vm_cargafecha_to2 ,
                                             String AV197Renretia_ventas_mostradorwwds_31_vm_cargahora2 ,
                                             bool AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 ,
                                             String AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3 ,
                                             short AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 ,
                                             String AV201Renretia_ventas_mostradorwwds_35_tbcountry3 ,
                                             String AV202Renretia_ventas_mostradorwwds_36_ccsgrupoid3 ,
                                             String AV203Renretia_ventas_mostradorwwds_37_vm_codigodealer3 ,
                                             String AV204Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3 ,
                                             String AV205Renretia_ventas_mostradorwwds_39_vm_nombreempresa3 ,
                                             String AV206Renretia_ventas_mostradorwwds_40_vm_serienumero3 ,
                                             String AV207Renretia_ventas_mostradorwwds_41_vm_rutcliente3 ,
                                             String AV208Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3 ,
                                             String AV209Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3 ,
                                             short AV210Renretia_ventas_mostradorwwds_44_vm_homologado3 ,
                                             DateTime AV211Renretia_ventas_mostradorwwds_45_vm_cargafecha3 ,
                                             DateTime AV212Renretia_ventas_mostradorwwds_46_vm_cargafecha_to3 ,
                                             String AV213Renretia_ventas_mostradorwwds_47_vm_cargahora3 ,
                                             String AV215Renretia_ventas_mostradorwwds_49_tftbcountry_sel ,
                                             String AV214Renretia_ventas_mostradorwwds_48_tftbcountry ,
                                             String AV217Renretia_ventas_mostradorwwds_51_tfccsgrupoid_sel ,
                                             String AV216Renretia_ventas_mostradorwwds_50_tfccsgrupoid ,
                                             String AV219Renretia_ventas_mostradorwwds_53_tfvm_codigodealer_sel ,
                                             String AV218Renretia_ventas_mostradorwwds_52_tfvm_codigodealer ,
                                             String AV221Renretia_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel ,
                                             String AV220Renretia_ventas_mostradorwwds_54_tfvm_codigoalmacen ,
                                             String AV223Renretia_ventas_mostradorwwds_57_tfvm_nombreempresa_sel ,
                                             String AV222Renretia_ventas_mostradorwwds_56_tfvm_nombreempresa ,
                                             String AV225Renretia_ventas_mostradorwwds_59_tfvm_serienumero_sel ,
                                             String AV224Renretia_ventas_mostradorwwds_58_tfvm_serienumero ,
                                             String AV227Renretia_ventas_mostradorwwds_61_tfvm_rutcliente_sel ,
                                             String AV226Renretia_ventas_mostradorwwds_60_tfvm_rutcliente ,
                                             String AV229Renretia_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel ,
                                             String AV228Renretia_ventas_mostradorwwds_62_tfvm_codigorepuesto ,
                                             String AV231Renretia_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel ,
                                             String AV230Renretia_ventas_mostradorwwds_64_tfvm_autorizaciontdp ,
                                             short AV232Renretia_ventas_mostradorwwds_66_tfvm_homologado ,
                                             short AV233Renretia_ventas_mostradorwwds_67_tfvm_homologado_to ,
                                             DateTime AV234Renretia_ventas_mostradorwwds_68_tfvm_cargafecha ,
                                             DateTime AV235Renretia_ventas_mostradorwwds_69_tfvm_cargafecha_to ,
                                             String AV237Renretia_ventas_mostradorwwds_71_tfvm_cargahora_sel ,
                                             String AV236Renretia_ventas_mostradorwwds_70_tfvm_cargahora ,
                                             String A1tbCountry ,
                                             String A2VELRANEXGrupoID ,
                                             String A456VM_CodigoDealer ,
                                             String A337VM_CodigoAlmacen ,
                                             String A460VM_NombreEmpresa ,
                                             String A340VM_SerieNumero ,
                                             String A469VM_RutCliente ,
                                             String A356VM_Codigorepuesto ,
                                             String A470VM_AutorizacionTDP ,
                                             short A1186VM_Homologado ,
                                             DateTime A1184VM_CargaFecha ,
                                             String A1185VM_CargaHora ,
                                             short AV14OrderedBy ,
                                             bool AV15OrderedDsc )
      {
         // Every AddWhere call below appends to this builder. Its text is later placed between the
         // FROM string and the ORDER BY string, so the clauses appear in the order the checks run.
         // When no filter applies, nothing is appended and the builder adds no text.
         StringBuilder scmdbuf = new StringBuilder();
         string sSelectString;
         string sFromString;
         // Starts empty because exactly one branch of the ordering chain further down appends to
         // it, so the finished command always holds one ORDER BY.
         string sOrderString = "";
         string sCommandString;
         // Holds one flag per candidate clause, in the order of the checks: slots 0 to 27 belong
         // to the first dynamic row, 28 to 55 to the second, 56 to 83 to the third and 84 to 107
         // to the per-column filters. A slot is set to 1 when its clause is left out and otherwise
         // keeps the default 0. Slots 108 to 110 are not written in this method.
         short[] GXv_int1 = new short[111] ;
         // Holds the result: element 0 is the command text and element 1 is the flag array, and
         // the caller takes them apart by position.
         Object[] GXv_Object2 = new Object[2] ;
         // Thirty columns are returned in this fixed order, so any code that reads a row by column
         // position has to change along with this list.
         sSelectString = " [VM_PrecioUnitario], [VM_Cantidad], [VM_FamiliaRepuesto], [VM_NombreRepuesto], [VM_EmailCliente], [VM_TelefonoMovilCliente], [VM_TelefonoFijoCliente], [VM_Pais], [VM_Provincia], [VM_Localidad], [VM_Comuna], [VM_CP], [VM_DireccionCompleta], [VM_SegundoApellido], [VM_PrimerApellido], [VM_NombreCliente], [VM_ImporteTotal], [VM_NombreAlmacen], [VM_CargaHora], [VM_CargaFecha], [VM_Homologado], [VM_AutorizacionTDP], [VM_Codigorepuesto], [VM_RutCliente], [VM_SerieNumero], [VM_NombreEmpresa], [VM_CodigoAlmacen], [VM_CodigoDealer], [VELRANEXGrupoID], [tbCountry]" ;
         // The query reads a single table. No joins are made, so every filtered and sorted column
         // is a column of RENRETIA_VENTAS_MOSTRADOR.
         sFromString = " FROM [RENRETIA_VENTAS_MOSTRADOR]" ;
         // The first dynamic row has no enabled flag and is always checked. A check adds its
         // clause only when the selector equals one column name, the operator is the code that
         // clause handles and the value is present. The value is right-trimmed before the empty
         // test, so an all-blank string adds nothing.
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV169Renretia_ventas_mostradorwwds_3_tbcountry1)) )
         {
            // Operator 0 on a text column binds the value as the whole LIKE pattern, and the SQL
            // text itself adds no wildcard. The parameter carries the lV prefix rather than the AV
            // prefix of the argument, so the caller must bind it under this exact name.
            AddWhere(scmdbuf, "([tbCountry] like @lV169Renretia_ventas_mostradorwwds_3_tbcountry1)");
         }
         else
         {
            // Slot 0 becomes 1 whenever any of the three conditions fails, which tells the caller
            // that this clause, and with it its parameter, is absent from the text.
            GXv_int1[0] = 1;
         }
         // Operator 1 tests the same selector and value. The operator argument holds a single
         // code, so at most one of the pair is added and the shared parameter is referenced at
         // most once.
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV169Renretia_ventas_mostradorwwds_3_tbcountry1)) )
         {
            // The '%' is joined to the bound value in SQL, so the match may begin anywhere in the
            // column. A bound value of 'AR' acts as the pattern '%AR', while operator 0 would use
            // 'AR' as it stands.
            AddWhere(scmdbuf, "([tbCountry] like '%' + @lV169Renretia_ventas_mostradorwwds_3_tbcountry1)");
         }
         else
         {
            // With operator 0 and a value set, slot 0 stays 0 and slot 1 becomes 1, so the caller
            // sees exactly one clause of the pair in use.
            GXv_int1[1] = 1;
         }
         // The selector text CCSGRUPOID differs from the column it filters, VELRANEXGrupoID, so
         // the link between this selector and its column exists only in these literals.
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV170Renretia_ventas_mostradorwwds_4_ccsgrupoid1)) )
         {
            // Uses the same whole-pattern LIKE as tbCountry, taking the ccsgrupoid1 value bound
            // under its lV name.
            AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV170Renretia_ventas_mostradorwwds_4_ccsgrupoid1)");
         }
         else
         {
            // Slot 2 is set even when the selector and operator match, as long as ccsgrupoid1 is
            // empty or all blank.
            GXv_int1[2] = 1;
         }
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV170Renretia_ventas_mostradorwwds_4_ccsgrupoid1)) )
         {
            // Leading-'%' form for VELRANEXGrupoID. For any operator other than 0 or 1, both this
            // clause and the one above drop out.
            AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV170Renretia_ventas_mostradorwwds_4_ccsgrupoid1)");
         }
         else
         {
            // Slot 3. Text columns are checked only for codes 0 and 1, so a code of 2 or 3 matches
            // neither check and leaves both slots of the pair at 1.
            GXv_int1[3] = 1;
         }
         // VM_CODIGODEALER is the first selector whose text equals its column name in upper case.
         // A selector that matches none of the literals in this row adds no clause and leaves all
         // 28 slots from 0 to 27 at 1.
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGODEALER") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV171Renretia_ventas_mostradorwwds_5_vm_codigodealer1)) )
         {
            // Whole-pattern LIKE on VM_CodigoDealer, bound from the codigodealer1 value.
            AddWhere(scmdbuf, "([VM_CodigoDealer] like @lV171Renretia_ventas_mostradorwwds_5_vm_codigodealer1)");
         }
         else
         {
            // Slot 4. The slots run two per text column, in the same order as the column checks,
            // so inserting a new check here would shift every later slot the caller reads.
            GXv_int1[4] = 1;
         }
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGODEALER") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV171Renretia_ventas_mostradorwwds_5_vm_codigodealer1)) )
         {
            // Leading-'%' LIKE on VM_CodigoDealer for operator 1.
            AddWhere(scmdbuf, "([VM_CodigoDealer] like '%' + @lV171Renretia_ventas_mostradorwwds_5_vm_codigodealer1)");
         }
         else
         {
            // Slot 5 pairs with slot 4. With selector VM_CODIGODEALER, operator 1 and value 'D7',
            // slot 4 becomes 1 and slot 5 stays 0.
            GXv_int1[5] = 1;
         }
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGOALMACEN") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1)) )
         {
            // Whole-pattern LIKE on VM_CodigoAlmacen, added when selector VM_CODIGOALMACEN and
            // operator 0 meet a non-blank codigoalmacen1 value.
            AddWhere(scmdbuf, "([VM_CodigoAlmacen] like @lV172Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1)");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGOALMACEN") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV172Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1)) )
         {
            // Operator 1 form for VM_CodigoAlmacen, which lets the bound value match starting at
            // any position.
            AddWhere(scmdbuf, "([VM_CodigoAlmacen] like '%' + @lV172Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1)");
         }
         else
         {
            // Slots 6 and 7 cover VM_CodigoAlmacen in this row.
            GXv_int1[7] = 1;
         }
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_NOMBREEMPRESA") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_ventas_mostradorwwds_7_vm_nombreempresa1)) )
         {
            // Whole-pattern LIKE on VM_NombreEmpresa. The trimming above serves only the empty
            // test; this method does not modify the value, and the binding happens in the caller.
            AddWhere(scmdbuf, "([VM_NombreEmpresa] like @lV173Renretia_ventas_mostradorwwds_7_vm_nombreempresa1)");
         }
         else
         {
            GXv_int1[8] = 1;
         }
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_NOMBREEMPRESA") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_ventas_mostradorwwds_7_vm_nombreempresa1)) )
         {
            // Operator 1 form for VM_NombreEmpresa.
            AddWhere(scmdbuf, "([VM_NombreEmpresa] like '%' + @lV173Renretia_ventas_mostradorwwds_7_vm_nombreempresa1)");
         }
         else
         {
            // Slots 8 and 9 cover VM_NombreEmpresa.
            GXv_int1[9] = 1;
         }
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_SERIENUMERO") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Renretia_ventas_mostradorwwds_8_vm_serienumero1)) )
         {
            // Whole-pattern LIKE on VM_SerieNumero for operator 0.
            AddWhere(scmdbuf, "([VM_SerieNumero] like @lV174Renretia_ventas_mostradorwwds_8_vm_serienumero1)");
         }
         else
         {
            GXv_int1[10] = 1;
         }
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_SERIENUMERO") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV174Renretia_ventas_mostradorwwds_8_vm_serienumero1)) )
         {
            // VM_SerieNumero with the leading '%'.
            AddWhere(scmdbuf, "([VM_SerieNumero] like '%' + @lV174Renretia_ventas_mostradorwwds_8_vm_serienumero1)");
         }
         else
         {
            // Slots 10 and 11 cover VM_SerieNumero.
            GXv_int1[11] = 1;
         }
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_RUTCLIENTE") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV175Renretia_ventas_mostradorwwds_9_vm_rutcliente1)) )
         {
            // Whole-pattern LIKE on VM_RutCliente for operator 0.
            AddWhere(scmdbuf, "([VM_RutCliente] like @lV175Renretia_ventas_mostradorwwds_9_vm_rutcliente1)");
         }
         else
         {
            GXv_int1[12] = 1;
         }
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_RUTCLIENTE") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV175Renretia_ventas_mostradorwwds_9_vm_rutcliente1)) )
         {
            // VM_RutCliente with the leading '%', so a value of '123' acts as '%123'.
            AddWhere(scmdbuf, "([VM_RutCliente] like '%' + @lV175Renretia_ventas_mostradorwwds_9_vm_rutcliente1)");
         }
         else
         {
            // Slots 12 and 13 cover VM_RutCliente.
            GXv_int1[13] = 1;
         }
         // The selector literal VM_CODIGOREPUESTO is the upper-case form of the column
         // VM_Codigorepuesto. Note the column's lower-case r, which sets it apart from the other
         // VM_Codigo columns.
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGOREPUESTO") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV176Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1)) )
         {
            // Whole-pattern LIKE on VM_Codigorepuesto.
            AddWhere(scmdbuf, "([VM_Codigorepuesto] like @lV176Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1)");
         }
         else
         {
            GXv_int1[14] = 1;
         }
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGOREPUESTO") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV176Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1)) )
         {
            // Leading-'%' LIKE on VM_Codigorepuesto.
            AddWhere(scmdbuf, "([VM_Codigorepuesto] like '%' + @lV176Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1)");
         }
         else
         {
            // Slots 14 and 15 cover VM_Codigorepuesto.
            GXv_int1[15] = 1;
         }
         // VM_AUTORIZACIONTDP is the last text selector in the row before the numeric and date
         // columns.
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_AUTORIZACIONTDP") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1)) )
         {
            // Whole-pattern LIKE on VM_AutorizacionTDP.
            AddWhere(scmdbuf, "([VM_AutorizacionTDP] like @lV177Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1)");
         }
         else
         {
            GXv_int1[16] = 1;
         }
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_AUTORIZACIONTDP") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1)) )
         {
            // Leading-'%' form on VM_AutorizacionTDP.
            AddWhere(scmdbuf, "([VM_AutorizacionTDP] like '%' + @lV177Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1)");
         }
         else
         {
            // Slots 16 and 17 close the text pairs. From slot 18 on, the row switches to numeric
            // and date checks that use more operator codes.
            GXv_int1[17] = 1;
         }
         // VM_Homologado is numeric, so the operator codes become comparisons: 0 gives '<', 1
         // gives '=' and 2 gives '>'. A value of 0 means no filter, so this path cannot ask for
         // rows equal to 0.
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_HOMOLOGADO") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ! (0==AV178Renretia_ventas_mostradorwwds_12_vm_homologado1) )
         {
            // Numeric comparisons bind under the AV name, unlike the lV names of the LIKE clauses.
            // With value 3, operator 0 keeps the rows whose VM_Homologado is below 3.
            AddWhere(scmdbuf, "([VM_Homologado] < @AV178Renretia_ventas_mostradorwwds_12_vm_homologado1)");
         }
         else
         {
            // Slot 18 is the first of the three slots for VM_Homologado.
            GXv_int1[18] = 1;
         }
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_HOMOLOGADO") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ! (0==AV178Renretia_ventas_mostradorwwds_12_vm_homologado1) )
         {
            // Operator 1 adds an equality test, so value 2 keeps only the rows whose VM_Homologado
            // is 2.
            AddWhere(scmdbuf, "([VM_Homologado] = @AV178Renretia_ventas_mostradorwwds_12_vm_homologado1)");
         }
         else
         {
            GXv_int1[19] = 1;
         }
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_HOMOLOGADO") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 2 ) && ! (0==AV178Renretia_ventas_mostradorwwds_12_vm_homologado1) )
         {
            // Operator 2 keeps values strictly greater than the bound one. A code of 3 matches
            // none of the three checks and leaves slots 18 to 20 at 1.
            AddWhere(scmdbuf, "([VM_Homologado] > @AV178Renretia_ventas_mostradorwwds_12_vm_homologado1)");
         }
         else
         {
            // Slot 20 ends the VM_Homologado group.
            GXv_int1[20] = 1;
         }
         // VM_CargaFecha treats DateTime.MinValue as no value. Codes 0, 1 and 2 compare the one
         // date with '<', '=' and '>'.
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAFECHA") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV179Renretia_ventas_mostradorwwds_13_vm_cargafecha1) ) )
         {
            // The date is bound as a parameter, so no date formatting enters the command text.
            AddWhere(scmdbuf, "([VM_CargaFecha] < @AV179Renretia_ventas_mostradorwwds_13_vm_cargafecha1)");
         }
         else
         {
            // Slot 21 is the first of the five VM_CargaFecha slots, 21 to 25.
            GXv_int1[21] = 1;
         }
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAFECHA") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV179Renretia_ventas_mostradorwwds_13_vm_cargafecha1) ) )
         {
            // Operator 1 adds an equality test on the bound date.
            AddWhere(scmdbuf, "([VM_CargaFecha] = @AV179Renretia_ventas_mostradorwwds_13_vm_cargafecha1)");
         }
         else
         {
            GXv_int1[22] = 1;
         }
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAFECHA") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV179Renretia_ventas_mostradorwwds_13_vm_cargafecha1) ) )
         {
            // Operator 2 keeps rows strictly later than the date.
            AddWhere(scmdbuf, "([VM_CargaFecha] > @AV179Renretia_ventas_mostradorwwds_13_vm_cargafecha1)");
         }
         else
         {
            // Slot 23.
            GXv_int1[23] = 1;
         }
         // Operator 3 builds a range from two independent clauses: '>=' on the from date and '<='
         // on the to date. Each is dropped when its own date is MinValue, so with a from date set
         // and the to date at MinValue only the lower bound is added and the range is open-ended.
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAFECHA") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV179Renretia_ventas_mostradorwwds_13_vm_cargafecha1) ) )
         {
            // Inclusive lower bound. The from date is the same argument that codes 0 to 2 use.
            AddWhere(scmdbuf, "([VM_CargaFecha] >= @AV179Renretia_ventas_mostradorwwds_13_vm_cargafecha1)");
         }
         else
         {
            // Slot 24 marks the lower bound as absent.
            GXv_int1[24] = 1;
         }
         // The upper bound reads the separate cargafecha_to1 argument, so operator 3 can reference
         // two date parameters at once.
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAFECHA") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV180Renretia_ventas_mostradorwwds_14_vm_cargafecha_to1) ) )
         {
            // Inclusive upper bound: a from day A and a to day B keep the rows on both A and B.
            AddWhere(scmdbuf, "([VM_CargaFecha] <= @AV180Renretia_ventas_mostradorwwds_14_vm_cargafecha_to1)");
         }
         else
         {
            // Slot 25 marks the upper bound as absent. With operator 3 and both dates empty, slots
            // 24 and 25 are both 1.
            GXv_int1[25] = 1;
         }
         // VM_CargaHora is passed as a string and filtered with LIKE like the other text columns,
         // using only codes 0 and 1.
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAHORA") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV181Renretia_ventas_mostradorwwds_15_vm_cargahora1)) )
         {
            // Whole-pattern LIKE on VM_CargaHora.
            AddWhere(scmdbuf, "([VM_CargaHora] like @lV181Renretia_ventas_mostradorwwds_15_vm_cargahora1)");
         }
         else
         {
            GXv_int1[26] = 1;
         }
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAHORA") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV181Renretia_ventas_mostradorwwds_15_vm_cargahora1)) )
         {
            // Leading-'%' form on VM_CargaHora.
            AddWhere(scmdbuf, "([VM_CargaHora] like '%' + @lV181Renretia_ventas_mostradorwwds_15_vm_cargahora1)");
         }
         else
         {
            // Slot 27 is the last slot of the first row. The second row starts at slot 28 and
            // repeats the same 28 checks in the same order.
            GXv_int1[27] = 1;
         }
         // The second dynamic row adds one more condition to each check: dynamicfiltersenabled2
         // must be true. When it is false, slots 28 to 55 all become 1 whatever the selector,
         // operator and value. Clauses from different rows are added independently, so two rows
         // naming the same column add two clauses on that column.
         if ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV185Renretia_ventas_mostradorwwds_19_tbcountry2)) )
         {
            // Parameter names carry the row's own argument numbers, 185 here against 169 in the
            // first row, so the rows never share a parameter.
            AddWhere(scmdbuf, "([tbCountry] like @lV185Renretia_ventas_mostradorwwds_19_tbcountry2)");
         }
         else
         {
            // Every slot in this row is its first-row counterpart plus 28, so slot 28 mirrors slot
            // 0.
            GXv_int1[28] = 1;
         }
         if ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV185Renretia_ventas_mostradorwwds_19_tbcountry2)) )
         {
            // Leading-'%' form for tbCountry in row two.
            AddWhere(scmdbuf, "([tbCountry] like '%' + @lV185Renretia_ventas_mostradorwwds_19_tbcountry2)");
         }
         else
         {
            GXv_int1[29] = 1;
         }
         // CCSGRUPOID again maps to VELRANEXGrupoID, now gated by enabled2 and the second-row
         // operator, using slots 30 and 31.
         if ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV186Renretia_ventas_mostradorwwds_20_ccsgrupoid2)) )
         {
            AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV186Renretia_ventas_mostradorwwds_20_ccsgrupoid2)");
         }
         else
         {
            GXv_int1[30] = 1;
         }
         if ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV186Renretia_ventas_mostradorwwds_20_ccsgrupoid2)) )
         {
            AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV186Renretia_ventas_mostradorwwds_20_ccsgrupoid2)");
         }
         else
         {
            GXv_int1[31] = 1;
         }
         // VM_CODIGODEALER in row two: slots 32 and 33 mirror slots 4 and 5.
         if ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGODEALER") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV187Renretia_ventas_mostradorwwds_21_vm_codigodealer2)) )
         {
            AddWhere(scmdbuf, "([VM_CodigoDealer] like @lV187Renretia_ventas_mostradorwwds_21_vm_codigodealer2)");
         }
         else
         {
            GXv_int1[32] = 1;
         }
         if ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGODEALER") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV187Renretia_ventas_mostradorwwds_21_vm_codigodealer2)) )
         {
            AddWhere(scmdbuf, "([VM_CodigoDealer] like '%' + @lV187Renretia_ventas_mostradorwwds_21_vm_codigodealer2)");
         }
         else
         {
            GXv_int1[33] = 1;
         }
         // VM_CODIGOALMACEN in row two, using slots 34 and 35.
         if ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGOALMACEN") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV188Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2)) )
         {
            AddWhere(scmdbuf, "([VM_CodigoAlmacen] like @lV188Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2)");
         }
         else
         {
            GXv_int1[34] = 1;
         }
         if ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGOALMACEN") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV188Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2)) )
         {
            AddWhere(scmdbuf, "([VM_CodigoAlmacen] like '%' + @lV188Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2)");
         }
         else
         {
            GXv_int1[35] = 1;
         }
         // VM_NOMBREEMPRESA in row two, using slots 36 and 37.
         if ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_NOMBREEMPRESA") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Renretia_ventas_mostradorwwds_23_vm_nombreempresa2)) )
         {
            AddWhere(scmdbuf, "([VM_NombreEmpresa] like @lV189Renretia_ventas_mostradorwwds_23_vm_nombreempresa2)");
         }
         else
         {
            GXv_int1[36] = 1;
         }
         if ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_NOMBREEMPRESA") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV189Renretia_ventas_mostradorwwds_23_vm_nombreempresa2)) )
         {
            AddWhere(scmdbuf, "([VM_NombreEmpresa] like '%' + @lV189Renretia_ventas_mostradorwwds_23_vm_nombreempresa2)");
         }
         else
         {
            GXv_int1[37] = 1;
         }
         // VM_SERIENUMERO in row two, using slots 38 and 39.
         if ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_SERIENUMERO") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_ventas_mostradorwwds_24_vm_serienumero2)) )
         {
            AddWhere(scmdbuf, "([VM_SerieNumero] like @lV190Renretia_ventas_mostradorwwds_24_vm_serienumero2)");
         }
         else
         {
            GXv_int1[38] = 1;
         }
         if ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_SERIENUMERO") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_ventas_mostradorwwds_24_vm_serienumero2)) )
         {
            AddWhere(scmdbuf, "([VM_SerieNumero] like '%' + @lV190Renretia_ventas_mostradorwwds_24_vm_serienumero2)");
         }
         else
         {
            GXv_int1[39] = 1;
         }
         // VM_RUTCLIENTE in row two, using slots 40 and 41.
         if ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_RUTCLIENTE") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Renretia_ventas_mostradorwwds_25_vm_rutcliente2)) )
         {
            AddWhere(scmdbuf, "([VM_RutCliente] like @lV191Renretia_ventas_mostradorwwds_25_vm_rutcliente2)");
         }
         else
         {
            GXv_int1[40] = 1;
         }
         if ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_RUTCLIENTE") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV191Renretia_ventas_mostradorwwds_25_vm_rutcliente2)) )
         {
            AddWhere(scmdbuf, "([VM_RutCliente] like '%' + @lV191Renretia_ventas_mostradorwwds_25_vm_rutcliente2)");
         }
         else
         {
            GXv_int1[41] = 1;
         }
         // VM_CODIGOREPUESTO in row two, using slots 42 and 43.
         if ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGOREPUESTO") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2)) )
         {
            AddWhere(scmdbuf, "([VM_Codigorepuesto] like @lV192Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2)");
         }
         else
         {
            GXv_int1[42] = 1;
         }
         if ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGOREPUESTO") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV192Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2)) )
         {
            AddWhere(scmdbuf, "([VM_Codigorepuesto] like '%' + @lV192Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2)");
         }
         else
         {
            GXv_int1[43] = 1;
         }
         // VM_AUTORIZACIONTDP in row two, using slots 44 and 45.
         if ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_AUTORIZACIONTDP") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2)) )
         {
            AddWhere(scmdbuf, "([VM_AutorizacionTDP] like @lV193Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2)");
         }
         else
         {
            GXv_int1[44] = 1;
         }
         if ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_AUTORIZACIONTDP") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV193Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2)) )
         {
            AddWhere(scmdbuf, "([VM_AutorizacionTDP] like '%' + @lV193Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2)");
         }
         else
         {
            GXv_int1[45] = 1;
         }
         // VM_Homologado in row two keeps the same '<', '=' and '>' mapping in slots 46 to 48, and
         // a value of 0 disables all three.
         if ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_HOMOLOGADO") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ! (0==AV194Renretia_ventas_mostradorwwds_28_vm_homologado2) )
         {
            AddWhere(scmdbuf, "([VM_Homologado] < @AV194Renretia_ventas_mostradorwwds_28_vm_homologado2)");
         }
         else
         {
            GXv_int1[46] = 1;
         }
         if ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_HOMOLOGADO") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ! (0==AV194Renretia_ventas_mostradorwwds_28_vm_homologado2) )
         {
            AddWhere(scmdbuf, "([VM_Homologado] = @AV194Renretia_ventas_mostradorwwds_28_vm_homologado2)");
         }
         else
         {
            GXv_int1[47] = 1;
         }
         if ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_HOMOLOGADO") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 2 ) && ! (0==AV194Renretia_ventas_mostradorwwds_28_vm_homologado2) )
         {
            AddWhere(scmdbuf, "([VM_Homologado] > @AV194Renretia_ventas_mostradorwwds_28_vm_homologado2)");
         }
         else
         {
            GXv_int1[48] = 1;
         }
         // VM_CargaFecha in row two uses slots 49 to 53, with MinValue again meaning no date.
         if ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAFECHA") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV195Renretia_ventas_mostradorwwds_29_vm_cargafecha2) ) )
         {
            AddWhere(scmdbuf, "([VM_CargaFecha] < @AV195Renretia_ventas_mostradorwwds_29_vm_cargafecha2)");
         }
         else
         {
            GXv_int1[49] = 1;
         }
         if ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAFECHA") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV195Renretia_ventas_mostradorwwds_29_vm_cargafecha2) ) )
         {
            AddWhere(scmdbuf, "([VM_CargaFecha] = @AV195Renretia_ventas_mostradorwwds_29_vm_cargafecha2)");
         }
         else
         {
            GXv_int1[50] = 1;
         }
         if ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAFECHA") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV195Renretia_ventas_mostradorwwds_29_vm_cargafecha2) ) )
         {
            AddWhere(scmdbuf, "([VM_CargaFecha] > @AV195Renretia_ventas_mostradorwwds_29_vm_cargafecha2)");
         }
         else
         {
            GXv_int1[51] = 1;
         }
         // Operator 3 in row two adds the '>=' half only when the from date is set.
         if ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAFECHA") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV195Renretia_ventas_mostradorwwds_29_vm_cargafecha2) ) )
         {
            AddWhere(scmdbuf, "([VM_CargaFecha] >= @AV195Renretia_ventas_mostradorwwds_29_vm_cargafecha2)");
         }
         else
         {
            GXv_int1[52] = 1;
         }
         // The upper bound of the row-two range reads cargafecha_to2 and is checked independently
         // of the lower bound.
         if ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAFECHA") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV196Renretia_ventas_mostradorwwds_30_vm_cargafecha_to2) ) )
         {
            AddWhere(scmdbuf, "([VM_CargaFecha] <= @AV196Renretia_ventas_mostradorwwds_30_vm_cargafecha_to2)");
         }
         else
         {
            GXv_int1[53] = 1;
         }
         // VM_CargaHora in row two uses slots 54 and 55 and only codes 0 and 1.
         if ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAHORA") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV197Renretia_ventas_mostradorwwds_31_vm_cargahora2)) )
         {
            AddWhere(scmdbuf, "([VM_CargaHora] like @lV197Renretia_ventas_mostradorwwds_31_vm_cargahora2)");
         }
         else
         {
            GXv_int1[54] = 1;
         }
         if ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAHORA") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV197Renretia_ventas_mostradorwwds_31_vm_cargahora2)) )
         {
            AddWhere(scmdbuf, "([VM_CargaHora] like '%' + @lV197Renretia_ventas_mostradorwwds_31_vm_cargahora2)");
         }
         else
         {
            // Slot 55 closes row two.
            GXv_int1[55] = 1;
         }
         // The third dynamic row is gated by dynamicfiltersenabled3 the same way, and its slots
         // are the first-row slots plus 56. enabled3 is tested on its own, so row three can add
         // clauses even while enabled2 is false.
         if ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV201Renretia_ventas_mostradorwwds_35_tbcountry3)) )
         {
            // Row three's parameter numbers start at 201, so its values never collide with those
            // of rows one and two.
            AddWhere(scmdbuf, "([tbCountry] like @lV201Renretia_ventas_mostradorwwds_35_tbcountry3)");
         }
         else
         {
            // Slot 56 mirrors slot 0 and slot 28.
            GXv_int1[56] = 1;
         }
         if ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV201Renretia_ventas_mostradorwwds_35_tbcountry3)) )
         {
            AddWhere(scmdbuf, "([tbCountry] like '%' + @lV201Renretia_ventas_mostradorwwds_35_tbcountry3)");
         }
         else
         {
            GXv_int1[57] = 1;
         }
         // VELRANEXGrupoID through selector CCSGRUPOID in row three, using slots 58 and 59.
         if ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_ventas_mostradorwwds_36_ccsgrupoid3)) )
         {
            AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV202Renretia_ventas_mostradorwwds_36_ccsgrupoid3)");
         }
         else
         {
            GXv_int1[58] = 1;
         }
         if ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_ventas_mostradorwwds_36_ccsgrupoid3)) )
         {
            AddWhere(scmdbuf, "([VELRANEXGrupoID] like '%' + @lV202Renretia_ventas_mostradorwwds_36_ccsgrupoid3)");
         }
         else
         {
            GXv_int1[59] = 1;
         }
         // VM_CodigoDealer in row three, using slots 60 and 61.
         if ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGODEALER") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_ventas_mostradorwwds_37_vm_codigodealer3)) )
         {
            AddWhere(scmdbuf, "([VM_CodigoDealer] like @lV203Renretia_ventas_mostradorwwds_37_vm_codigodealer3)");
         }
         else
         {
            GXv_int1[60] = 1;
         }
         if ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGODEALER") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_ventas_mostradorwwds_37_vm_codigodealer3)) )
         {
            AddWhere(scmdbuf, "([VM_CodigoDealer] like '%' + @lV203Renretia_ventas_mostradorwwds_37_vm_codigodealer3)");
         }
         else
         {
            GXv_int1[61] = 1;
         }
         // VM_CodigoAlmacen in row three, using slots 62 and 63.
         if ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGOALMACEN") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV204Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3)) )
         {
            AddWhere(scmdbuf, "([VM_CodigoAlmacen] like @lV204Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3)");
         }
         else
         {
            GXv_int1[62] = 1;
         }
         if ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGOALMACEN") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV204Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3)) )
         {
            AddWhere(scmdbuf, "([VM_CodigoAlmacen] like '%' + @lV204Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3)");
         }
         else
         {
            GXv_int1[63] = 1;
         }
         // VM_NombreEmpresa in row three, using slots 64 and 65.
         if ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_NOMBREEMPRESA") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_ventas_mostradorwwds_39_vm_nombreempresa3)) )
         {
            AddWhere(scmdbuf, "([VM_NombreEmpresa] like @lV205Renretia_ventas_mostradorwwds_39_vm_nombreempresa3)");
         }
         else
         {
            GXv_int1[64] = 1;
         }
         if ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_NOMBREEMPRESA") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_ventas_mostradorwwds_39_vm_nombreempresa3)) )
         {
            AddWhere(scmdbuf, "([VM_NombreEmpresa] like '%' + @lV205Renretia_ventas_mostradorwwds_39_vm_nombreempresa3)");
         }
         else
         {
            GXv_int1[65] = 1;
         }
         // VM_SerieNumero in row three, using slots 66 and 67.
         if ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_SERIENUMERO") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_ventas_mostradorwwds_40_vm_serienumero3)) )
         {
            AddWhere(scmdbuf, "([VM_SerieNumero] like @lV206Renretia_ventas_mostradorwwds_40_vm_serienumero3)");
         }
         else
         {
            GXv_int1[66] = 1;
         }
         if ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_SERIENUMERO") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_ventas_mostradorwwds_40_vm_serienumero3)) )
         {
            AddWhere(scmdbuf, "([VM_SerieNumero] like '%' + @lV206Renretia_ventas_mostradorwwds_40_vm_serienumero3)");
         }
         else
         {
            GXv_int1[67] = 1;
         }
         // VM_RutCliente in row three, using slots 68 and 69.
         if ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_RUTCLIENTE") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_ventas_mostradorwwds_41_vm_rutcliente3)) )
         {
            AddWhere(scmdbuf, "([VM_RutCliente] like @lV207Renretia_ventas_mostradorwwds_41_vm_rutcliente3)");
         }
         else
         {
            GXv_int1[68] = 1;
         }
         if ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_RUTCLIENTE") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_ventas_mostradorwwds_41_vm_rutcliente3)) )
         {
            AddWhere(scmdbuf, "([VM_RutCliente] like '%' + @lV207Renretia_ventas_mostradorwwds_41_vm_rutcliente3)");
         }
         else
         {
            GXv_int1[69] = 1;
         }
         // VM_Codigorepuesto in row three, using slots 70 and 71.
         if ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGOREPUESTO") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV208Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3)) )
         {
            AddWhere(scmdbuf, "([VM_Codigorepuesto] like @lV208Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3)");
         }
         else
         {
            GXv_int1[70] = 1;
         }
         if ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGOREPUESTO") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV208Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3)) )
         {
            AddWhere(scmdbuf, "([VM_Codigorepuesto] like '%' + @lV208Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3)");
         }
         else
         {
            GXv_int1[71] = 1;
         }
         // VM_AutorizacionTDP in row three, using slots 72 and 73.
         if ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_AUTORIZACIONTDP") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV209Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3)) )
         {
            AddWhere(scmdbuf, "([VM_AutorizacionTDP] like @lV209Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3)");
         }
         else
         {
            GXv_int1[72] = 1;
         }
         if ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_AUTORIZACIONTDP") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV209Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3)) )
         {
            AddWhere(scmdbuf, "([VM_AutorizacionTDP] like '%' + @lV209Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3)");
         }
         else
         {
            GXv_int1[73] = 1;
         }
         // VM_Homologado in row three uses slots 74 to 76, and a value of 0 disables all three
         // comparisons.
         if ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_HOMOLOGADO") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ! (0==AV210Renretia_ventas_mostradorwwds_44_vm_homologado3) )
         {
            AddWhere(scmdbuf, "([VM_Homologado] < @AV210Renretia_ventas_mostradorwwds_44_vm_homologado3)");
         }
         else
         {
            GXv_int1[74] = 1;
         }
         if ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_HOMOLOGADO") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ! (0==AV210Renretia_ventas_mostradorwwds_44_vm_homologado3) )
         {
            AddWhere(scmdbuf, "([VM_Homologado] = @AV210Renretia_ventas_mostradorwwds_44_vm_homologado3)");
         }
         else
         {
            GXv_int1[75] = 1;
         }
         if ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_HOMOLOGADO") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 2 ) && ! (0==AV210Renretia_ventas_mostradorwwds_44_vm_homologado3) )
         {
            AddWhere(scmdbuf, "([VM_Homologado] > @AV210Renretia_ventas_mostradorwwds_44_vm_homologado3)");
         }
         else
         {
            GXv_int1[76] = 1;
         }
         // VM_CargaFecha in row three uses slots 77 to 81, with MinValue meaning no date.
         if ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAFECHA") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV211Renretia_ventas_mostradorwwds_45_vm_cargafecha3) ) )
         {
            AddWhere(scmdbuf, "([VM_CargaFecha] < @AV211Renretia_ventas_mostradorwwds_45_vm_cargafecha3)");
         }
         else
         {
            GXv_int1[77] = 1;
         }
         if ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAFECHA") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV211Renretia_ventas_mostradorwwds_45_vm_cargafecha3) ) )
         {
            AddWhere(scmdbuf, "([VM_CargaFecha] = @AV211Renretia_ventas_mostradorwwds_45_vm_cargafecha3)");
         }
         else
         {
            GXv_int1[78] = 1;
         }
         if ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAFECHA") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV211Renretia_ventas_mostradorwwds_45_vm_cargafecha3) ) )
         {
            AddWhere(scmdbuf, "([VM_CargaFecha] > @AV211Renretia_ventas_mostradorwwds_45_vm_cargafecha3)");
         }
         else
         {
            GXv_int1[79] = 1;
         }
         // Lower bound of the row-three range, tracked in slot 80.
         if ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAFECHA") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV211Renretia_ventas_mostradorwwds_45_vm_cargafecha3) ) )
         {
            AddWhere(scmdbuf, "([VM_CargaFecha] >= @AV211Renretia_ventas_mostradorwwds_45_vm_cargafecha3)");
         }
         else
         {
            GXv_int1[80] = 1;
         }
         // Upper bound of the row-three range, read from cargafecha_to3 and tracked in slot 81.
         if ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAFECHA") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV212Renretia_ventas_mostradorwwds_46_vm_cargafecha_to3) ) )
         {
            AddWhere(scmdbuf, "([VM_CargaFecha] <= @AV212Renretia_ventas_mostradorwwds_46_vm_cargafecha_to3)");
         }
         else
         {
            GXv_int1[81] = 1;
         }
         // VM_CargaHora in row three, using slots 82 and 83.
         if ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAHORA") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV213Renretia_ventas_mostradorwwds_47_vm_cargahora3)) )
         {
            AddWhere(scmdbuf, "([VM_CargaHora] like @lV213Renretia_ventas_mostradorwwds_47_vm_cargahora3)");
         }
         else
         {
            GXv_int1[82] = 1;
         }
         if ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAHORA") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV213Renretia_ventas_mostradorwwds_47_vm_cargahora3)) )
         {
            AddWhere(scmdbuf, "([VM_CargaHora] like '%' + @lV213Renretia_ventas_mostradorwwds_47_vm_cargahora3)");
         }
         else
         {
            // Slot 83 closes the dynamic rows. The per-column filters that follow have no
            // selector, operator or enabled flag and apply whenever their values are set.
            GXv_int1[83] = 1;
         }
         // Each per-column text filter has a free text and a _sel value. The LIKE clause needs an
         // empty _sel and a non-blank text; a non-blank _sel instead adds the equality clause
         // below and suppresses the LIKE. For example, text 'A' with _sel 'X1' adds only the
         // tbCountry equality, leaving slot 84 at 1 and slot 85 at 0.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV215Renretia_ventas_mostradorwwds_49_tftbcountry_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV214Renretia_ventas_mostradorwwds_48_tftbcountry)) )
         {
            // Whole-pattern LIKE bound under the lV name. Unlike the dynamic rows, these filters
            // have no leading-'%' variant.
            AddWhere(scmdbuf, "([tbCountry] like @lV214Renretia_ventas_mostradorwwds_48_tftbcountry)");
         }
         else
         {
            // Slot 84 is the first per-column slot.
            GXv_int1[84] = 1;
         }
         // Equality on the selected value, bound under its AV name. It applies whatever the free
         // text holds.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV215Renretia_ventas_mostradorwwds_49_tftbcountry_sel)) )
         {
            AddWhere(scmdbuf, "([tbCountry] = @AV215Renretia_ventas_mostradorwwds_49_tftbcountry_sel)");
         }
         else
         {
            // Slot 85. With both the text and _sel blank, slots 84 and 85 are both 1 and this
            // filter leaves tbCountry unfiltered.
            GXv_int1[85] = 1;
         }
         // The same pair of rules for VELRANEXGrupoID, using slots 86 and 87.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV217Renretia_ventas_mostradorwwds_51_tfccsgrupoid_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV216Renretia_ventas_mostradorwwds_50_tfccsgrupoid)) )
         {
            AddWhere(scmdbuf, "([VELRANEXGrupoID] like @lV216Renretia_ventas_mostradorwwds_50_tfccsgrupoid)");
         }
         else
         {
            GXv_int1[86] = 1;
         }
         // Selected-value equality for VELRANEXGrupoID; when it applies, the LIKE above is
         // skipped.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV217Renretia_ventas_mostradorwwds_51_tfccsgrupoid_sel)) )
         {
            AddWhere(scmdbuf, "([VELRANEXGrupoID] = @AV217Renretia_ventas_mostradorwwds_51_tfccsgrupoid_sel)");
         }
         else
         {
            GXv_int1[87] = 1;
         }
         // VM_CodigoDealer pair, using slots 88 and 89.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV219Renretia_ventas_mostradorwwds_53_tfvm_codigodealer_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV218Renretia_ventas_mostradorwwds_52_tfvm_codigodealer)) )
         {
            AddWhere(scmdbuf, "([VM_CodigoDealer] like @lV218Renretia_ventas_mostradorwwds_52_tfvm_codigodealer)");
         }
         else
         {
            GXv_int1[88] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV219Renretia_ventas_mostradorwwds_53_tfvm_codigodealer_sel)) )
         {
            AddWhere(scmdbuf, "([VM_CodigoDealer] = @AV219Renretia_ventas_mostradorwwds_53_tfvm_codigodealer_sel)");
         }
         else
         {
            GXv_int1[89] = 1;
         }
         // VM_CodigoAlmacen pair, using slots 90 and 91.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV221Renretia_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV220Renretia_ventas_mostradorwwds_54_tfvm_codigoalmacen)) )
         {
            AddWhere(scmdbuf, "([VM_CodigoAlmacen] like @lV220Renretia_ventas_mostradorwwds_54_tfvm_codigoalmacen)");
         }
         else
         {
            GXv_int1[90] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV221Renretia_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel)) )
         {
            AddWhere(scmdbuf, "([VM_CodigoAlmacen] = @AV221Renretia_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel)");
         }
         else
         {
            GXv_int1[91] = 1;
         }
         // VM_NombreEmpresa pair, using slots 92 and 93.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV223Renretia_ventas_mostradorwwds_57_tfvm_nombreempresa_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_ventas_mostradorwwds_56_tfvm_nombreempresa)) )
         {
            AddWhere(scmdbuf, "([VM_NombreEmpresa] like @lV222Renretia_ventas_mostradorwwds_56_tfvm_nombreempresa)");
         }
         else
         {
            GXv_int1[92] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV223Renretia_ventas_mostradorwwds_57_tfvm_nombreempresa_sel)) )
         {
            AddWhere(scmdbuf, "([VM_NombreEmpresa] = @AV223Renretia_ventas_mostradorwwds_57_tfvm_nombreempresa_sel)");
         }
         else
         {
            GXv_int1[93] = 1;
         }
         // VM_SerieNumero pair, using slots 94 and 95.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV225Renretia_ventas_mostradorwwds_59_tfvm_serienumero_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_ventas_mostradorwwds_58_tfvm_serienumero)) )
         {
            AddWhere(scmdbuf, "([VM_SerieNumero] like @lV224Renretia_ventas_mostradorwwds_58_tfvm_serienumero)");
         }
         else
         {
            GXv_int1[94] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV225Renretia_ventas_mostradorwwds_59_tfvm_serienumero_sel)) )
         {
            AddWhere(scmdbuf, "([VM_SerieNumero] = @AV225Renretia_ventas_mostradorwwds_59_tfvm_serienumero_sel)");
         }
         else
         {
            GXv_int1[95] = 1;
         }
         // VM_RutCliente pair, using slots 96 and 97.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV227Renretia_ventas_mostradorwwds_61_tfvm_rutcliente_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_ventas_mostradorwwds_60_tfvm_rutcliente)) )
         {
            AddWhere(scmdbuf, "([VM_RutCliente] like @lV226Renretia_ventas_mostradorwwds_60_tfvm_rutcliente)");
         }
         else
         {
            GXv_int1[96] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV227Renretia_ventas_mostradorwwds_61_tfvm_rutcliente_sel)) )
         {
            AddWhere(scmdbuf, "([VM_RutCliente] = @AV227Renretia_ventas_mostradorwwds_61_tfvm_rutcliente_sel)");
         }
         else
         {
            GXv_int1[97] = 1;
         }
         // VM_Codigorepuesto pair, using slots 98 and 99.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV229Renretia_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV228Renretia_ventas_mostradorwwds_62_tfvm_codigorepuesto)) )
         {
            AddWhere(scmdbuf, "([VM_Codigorepuesto] like @lV228Renretia_ventas_mostradorwwds_62_tfvm_codigorepuesto)");
         }
         else
         {
            GXv_int1[98] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV229Renretia_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel)) )
         {
            AddWhere(scmdbuf, "([VM_Codigorepuesto] = @AV229Renretia_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel)");
         }
         else
         {
            GXv_int1[99] = 1;
         }
         // VM_AutorizacionTDP pair, using slots 100 and 101.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV231Renretia_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV230Renretia_ventas_mostradorwwds_64_tfvm_autorizaciontdp)) )
         {
            AddWhere(scmdbuf, "([VM_AutorizacionTDP] like @lV230Renretia_ventas_mostradorwwds_64_tfvm_autorizaciontdp)");
         }
         else
         {
            GXv_int1[100] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV231Renretia_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel)) )
         {
            AddWhere(scmdbuf, "([VM_AutorizacionTDP] = @AV231Renretia_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel)");
         }
         else
         {
            GXv_int1[101] = 1;
         }
         // Per-column range on VM_Homologado: '>=' the from value and '<=' the to value, each
         // skipped when it is 0. With from 2 and to 0, only VM_Homologado >= 2 is added; with from
         // 2 and to 5, values 2 to 5 inclusive pass. The value 0 cannot serve as either bound.
         if ( ! (0==AV232Renretia_ventas_mostradorwwds_66_tfvm_homologado) )
         {
            AddWhere(scmdbuf, "([VM_Homologado] >= @AV232Renretia_ventas_mostradorwwds_66_tfvm_homologado)");
         }
         else
         {
            // Slot 102 tracks the lower bound.
            GXv_int1[102] = 1;
         }
         if ( ! (0==AV233Renretia_ventas_mostradorwwds_67_tfvm_homologado_to) )
         {
            // Upper bound from the _to argument, checked independently of the lower bound.
            AddWhere(scmdbuf, "([VM_Homologado] <= @AV233Renretia_ventas_mostradorwwds_67_tfvm_homologado_to)");
         }
         else
         {
            // Slot 103 tracks the upper bound.
            GXv_int1[103] = 1;
         }
         // Date range on VM_CargaFecha, with each end skipped when it is DateTime.MinValue. These
         // clauses are added alongside any dynamic-row date clause on the same column.
         if ( ! ( (DateTime.MinValue==AV234Renretia_ventas_mostradorwwds_68_tfvm_cargafecha) ) )
         {
            AddWhere(scmdbuf, "([VM_CargaFecha] >= @AV234Renretia_ventas_mostradorwwds_68_tfvm_cargafecha)");
         }
         else
         {
            // Slot 104.
            GXv_int1[104] = 1;
         }
         if ( ! ( (DateTime.MinValue==AV235Renretia_ventas_mostradorwwds_69_tfvm_cargafecha_to) ) )
         {
            // Inclusive upper date bound.
            AddWhere(scmdbuf, "([VM_CargaFecha] <= @AV235Renretia_ventas_mostradorwwds_69_tfvm_cargafecha_to)");
         }
         else
         {
            // Slot 105.
            GXv_int1[105] = 1;
         }
         // VM_CargaHora free text and selected value, using slots 106 and 107 and the same rules
         // as the other text pairs.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV237Renretia_ventas_mostradorwwds_71_tfvm_cargahora_sel)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_ventas_mostradorwwds_70_tfvm_cargahora)) )
         {
            AddWhere(scmdbuf, "([VM_CargaHora] like @lV236Renretia_ventas_mostradorwwds_70_tfvm_cargahora)");
         }
         else
         {
            GXv_int1[106] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV237Renretia_ventas_mostradorwwds_71_tfvm_cargahora_sel)) )
         {
            AddWhere(scmdbuf, "([VM_CargaHora] = @AV237Renretia_ventas_mostradorwwds_71_tfvm_cargahora_sel)");
         }
         else
         {
            // Slot 107 is the last slot written, so the flag array is complete after this check.
            GXv_int1[107] = 1;
         }
         // The order code picks one of twelve columns, and AV15OrderedDsc adds DESC. The codes map
         // as follows: 1 VM_CodigoDealer, 2 tbCountry, 3 VELRANEXGrupoID, 4 VM_CodigoAlmacen, 5
         // VM_NombreEmpresa, 6 VM_SerieNumero, 7 VM_RutCliente, 8 VM_Codigorepuesto, 9
         // VM_AutorizacionTDP, 10 VM_Homologado, 11 VM_CargaFecha and 12 VM_CargaHora.
         if ( ( AV14OrderedBy == 1 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [VM_CodigoDealer]";
         }
         else if ( ( AV14OrderedBy == 1 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [VM_CodigoDealer] DESC";
         }
         else if ( ( AV14OrderedBy == 2 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [tbCountry]";
         }
         else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [tbCountry] DESC";
         }
         else if ( ( AV14OrderedBy == 3 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [VELRANEXGrupoID]";
         }
         else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [VELRANEXGrupoID] DESC";
         }
         else if ( ( AV14OrderedBy == 4 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [VM_CodigoAlmacen]";
         }
         else if ( ( AV14OrderedBy == 4 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [VM_CodigoAlmacen] DESC";
         }
         else if ( ( AV14OrderedBy == 5 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [VM_NombreEmpresa]";
         }
         else if ( ( AV14OrderedBy == 5 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [VM_NombreEmpresa] DESC";
         }
         else if ( ( AV14OrderedBy == 6 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [VM_SerieNumero]";
         }
         else if ( ( AV14OrderedBy == 6 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [VM_SerieNumero] DESC";
         }
         else if ( ( AV14OrderedBy == 7 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [VM_RutCliente]";
         }
         else if ( ( AV14OrderedBy == 7 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [VM_RutCliente] DESC";
         }
         else if ( ( AV14OrderedBy == 8 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [VM_Codigorepuesto]";
         }
         else if ( ( AV14OrderedBy == 8 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [VM_Codigorepuesto] DESC";
         }
         else if ( ( AV14OrderedBy == 9 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [VM_AutorizacionTDP]";
         }
         else if ( ( AV14OrderedBy == 9 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [VM_AutorizacionTDP] DESC";
         }
         else if ( ( AV14OrderedBy == 10 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [VM_Homologado]";
         }
         else if ( ( AV14OrderedBy == 10 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [VM_Homologado] DESC";
         }
         else if ( ( AV14OrderedBy == 11 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [VM_CargaFecha]";
         }
         else if ( ( AV14OrderedBy == 11 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [VM_CargaFecha] DESC";
         }
         else if ( ( AV14OrderedBy == 12 ) && ! AV15OrderedDsc )
         {
            sOrderString += " ORDER BY [VM_CargaHora]";
         }
         else if ( ( AV14OrderedBy == 12 ) && ( AV15OrderedDsc ) )
         {
            sOrderString += " ORDER BY [VM_CargaHora] DESC";
         }
         else
         {
            // Any other code, such as 0 or 13, falls through to this five-column order, and in
            // that case AV15OrderedDsc has no effect.
            sOrderString += " ORDER BY [tbCountry], [VELRANEXGrupoID], [VM_CodigoDealer], [VM_CodigoAlmacen], [VM_SerieNumero]";
         }
         // OFFSET skips @GXPagingFrom2 rows, and FETCH NEXT takes @GXPagingTo2 rows when it is
         // positive, so it acts as a count, not an end position. Otherwise 1e9 is cast to INTEGER,
         // giving 1,000,000,000 rows. With from 20 and to 10, the query returns rows 21 to 30 of
         // the sorted result. SQL Server accepts OFFSET/FETCH only after an ORDER BY, which is why
         // every ordering branch above appends one. Both paging parameters are always present in
         // the text, whatever the flags say.
         sCommandString = "SELECT " + sSelectString + sFromString + scmdbuf.ToString() + sOrderString + " OFFSET @GXPagingFrom2 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo2 > 0 THEN @GXPagingTo2 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
         // The command text goes first, and the caller pairs it with the flags by position.
         GXv_Object2[0] = sCommandString;
         // The flag array goes second, and its slots match the clause checks above one to one.
         GXv_Object2[1] = GXv_int1;
         // A new array is built on every call, so the result shares no state with earlier calls.
         return GXv_Object2 ;
      }

   }

}
