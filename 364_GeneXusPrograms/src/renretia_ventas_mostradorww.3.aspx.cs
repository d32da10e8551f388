/*
 * Builds the text of a row-count query over the RENRETIA_VENTAS_MOSTRADOR table, together with an
 * array of flags that records which optional filter conditions were left out of that text. The
 * method checks three dynamic filter blocks, each described by a selector name, an operator code
 * and one value per column, and then per-column title filters that carry a free-text pattern, an
 * exact selected value or a from/to range. Each candidate condition owns one fixed position in a
 * 108-entry short array. The command text and that array are returned together, and no fields are
 * touched, so separate calls share no state.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Text;
using System.Web.UI.HtmlControls;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Cryptography;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using GeneXus.Data;
using System.Runtime.CompilerServices;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Configuration;

namespace GeneXus.Programs
{
   public partial class renretia_ventas_mostradorww__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a two-element object array: element 0 is the command string and element 1 is the
      /// short array of skip flags. The arguments fall into three groups. The first is three
      /// dynamic filter blocks, each with a selector, an operator code and one value per filterable
      /// column; only blocks two and three carry an enabled flag. The second is the title filters,
      /// given as pattern and _sel pairs or from/to bounds. The third is the requested ordering
      /// number and direction. Argument order matters, because the method reads each one by
      /// position in the signature.
      /// </summary>
      protected Object[] conditional_H003Y3( IGxContext context ,
                                             string AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1 ,
                                             short AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 ,
                                             string AV169Renretia_ventas_mostradorwwds_3_tbcountry1 ,
                                             string AV170Renretia_ventas_mostradorwwds_4_ccsgrupoid1 ,
                                             string AV171Renretia_ventas_mostradorwwds_5_vm_codigodealer1 ,
                                             string AV172Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1 ,
                                             string AV173Renretia_ventas_mostradorwwds_7_vm_nombreempresa1 ,
                                             string AV174Renretia_ventas_mostradorwwds_8_vm_serienumero1 ,
                                             string AV175Renretia_ventas_mostradorwwds_9_vm_rutcliente1 ,
                                             string AV176Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1 ,
                                             string AV177Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1 ,
                                             short AV178Renretia_ventas_mostradorwwds_12_vm_homologado1 ,
                                             DateTime AV179Renretia_ventas_mostradorwwds_13_vm_cargafecha1 ,
                                             DateTime AV180Renretia_ventas_mostradorwwds_14_vm_cargafecha_to1 ,
                                             string AV181Renretia_ventas_mostradorwwds_15_vm_cargahora1 ,
                                             bool AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 ,
                                             string AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2 ,
                                             short AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 ,
                                             string AV185Renretia_ventas_mostradorwwds_19_tbcountry2 ,
                                             string AV186Renretia_ventas_mostradorwwds_20_ccsgrupoid2 ,
                                             string AV187Renretia_ventas_mostradorwwds_21_vm_codigodealer2 ,
                                             string AV188Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2 ,
                                             string AV189Renretia_ventas_mostradorwwds_23_vm_nombreempresa2 ,
                                             string AV190Renretia_ventas_mostradorwwds_24_vm_serienumero2 ,
                                             string AV191Renretia_ventas_mostradorwwds_25_vm_rutcliente2 ,
                                             string AV192Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2 ,
                                             string AV193Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2 ,
                                             short AV194Renretia_ventas_mostradorwwds_28_vm_homologado2 ,
                                             DateTime AV195Renretia_ventas_mostradorwwds_29_vm_cargafecha2 ,
                                             DateTime AV196Renretia_ventas_mostradorwwds_30_vm_cargafecha_to2 ,
                                             string AV197Renretia_ventas_mostradorwwds_31_vm_cargahora2 ,
                                             bool AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 ,
                                             string AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3 ,
                                             short AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 ,
                                             string AV201Renretia_ventas_mostradorwwds_35_tbcountry3 ,
                                             string AV202Renretia_ventas_mostradorwwds_36_ccsgrupoid3 ,
                                             string AV203Renretia_ventas_mostradorwwds_37_vm_codigodealer3 ,
                                             string AV204Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3 ,
                                             string AV205Renretia_ventas_mostradorwwds_39_vm_nombreempresa3 ,
                                             string AV206Renretia_ventas_mostradorwwds_40_vm_serienumero3 ,
                                             string AV207Renretia_ventas_mostradorwwds_41_vm_rutcliente3 ,
                                             string AV208Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3 ,
                                             string AV209Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3 ,
                                             short AV210Renretia_ventas_mostradorwwds_44_vm_homologado3 ,
                                             DateTime AV211Renretia_ventas_mostradorwwds_45_vm_cargafecha3 ,
                                             DateTime AV212Renretia_ventas_mostradorwwds_46_vm_cargafecha_to3 ,
                                             string AV213Renretia_ventas_mostradorwwds_47_vm_cargahora3 ,
                                             string AV215Renretia_ventas_mostradorwwds_49_tftbcountry_sel ,
                                             string AV214Renretia_ventas_mostradorwwds_48_tftbcountry ,
                                             string AV217Renretia_ventas_mostradorwwds_51_tfccsgrupoid_sel ,
                                             string AV216Renretia_ventas_mostradorwwds_50_tfccsgrupoid ,
                                             string AV219Renretia_ventas_mostradorwwds_53_tfvm_codigodealer_sel ,
                                             string AV218Renretia_ventas_mostradorwwds_52_tfvm_codigodealer ,
                                             string AV221Renretia_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel ,
                                             string AV220Renretia_ventas_mostradorwwds_54_tfvm_codigoalmacen ,
                                             string AV223Renretia_ventas_mostradorwwds_57_tfvm_nombreempresa_sel ,
                                             string AV222Renretia_ventas_mostradorwwds_56_tfvm_nombreempresa ,
                                             string AV225Renretia_ventas_mostradorwwds_59_tfvm_serienumero_sel ,
                                             string AV224Renretia_ventas_mostradorwwds_58_tfvm_serienumero ,
                                             string AV227Renretia_ventas_mostradorwwds_61_tfvm_rutcliente_sel ,
                                             string AV226Renretia_ventas_mostradorwwds_60_tfvm_rutcliente ,
                                             string AV229Renretia_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel ,
                                             string AV228Renretia_ventas_mostradorwwds_62_tfvm_codigorepuesto ,
                                             string AV231Renretia_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel ,
                                             string AV230Renretia_ventas_mostradorwwds_64_tfvm_autorizaciontdp ,
                                             short AV232Renretia_ventas_mostradorwwds_66_tfvm_homologado ,
                                             short AV233Renretia_ventas_mostradorwwds_67_tfvm_homologado_to ,
                                             DateTime AV234Renretia_ventas_mostradorwwds_68_tfvm_cargafecha ,
                                             DateTime AV235Renretia_ventas_mostradorwwds_69_tfvm_cargafecha_to ,
                                             string AV237Renretia_ventas_mostradorwwds_71_tfvm_cargahora_sel ,
                                             string AV236Renretia_ventas_mostradorwwds_70_tfvm_cargahora ,
                                             string A1tbCountry ,
                                             string A2VELRANEXGrupoID ,
                                             string A456VM_CodigoDealer ,
                                             string A337VM_CodigoAlmacen ,
                                             string A460VM_NombreEmpresa ,
                                             string A340VM_SerieNumero ,
                                             string A469VM_RutCliente ,
                                             string A356VM_Codigorepuesto ,
                                             string A470VM_AutorizacionTDP ,
                                             short A1186VM_Homologado ,
                                             DateTime A1184VM_CargaFecha ,
                                             string A1185VM_CargaHora ,
                                             short AV14OrderedBy ,
                                             bool AV15OrderedDsc )
      {
         // Collects the filter conditions through AddWhere. If no check passes, it is never
         // touched and its ToString is empty, so the command text stays a bare COUNT over the
         // whole table.
         StringBuilder sWhereStringBuilder;
         // Command text under construction. It starts as the SELECT COUNT(*) clause, receives the
         // collected conditions only after every check has run, and is finally placed in element 0
         // of the result.
         string scmdbuf;
         // Ordering text appended at the end of the command. It is set to an empty string here and
         // no later statement assigns it, so whichever ordering branch runs below appends nothing.
         string sOrderString;
         // Skip flags, one per candidate condition, in the fixed order the checks run. Slots for
         // conditions that reach the text keep the array default of 0; slots for conditions that
         // are left out are set to 1. Adding, removing or moving a check shifts every later slot
         // position, so the index literals below must stay in step with the checks.
         short[] GXv_int3;
         // Result pair: the finished command string first, then the skip-flag array.
         Object[] GXv_Object4;
         scmdbuf = "";
         sOrderString = "";
         // There are 108 slots: three dynamic blocks of 28 candidate conditions each (slots 0–27,
         // 28–55, 56–83) plus 24 title-filter conditions (slots 84–107). Each block's 28 are made
         // up as follows. Nine text columns have two LIKE forms each, giving 18. VM_Homologado
         // adds three comparisons, making 21. VM_CargaFecha adds five date conditions, making 26.
         // The VM_CargaHora LIKE pair brings the total to 28.
         GXv_int3 = new short [108];
         GXv_Object4 = new Object [2];
         // Only a count is produced, so no columns are listed. Every condition collected below
         // narrows which rows are counted.
         scmdbuf = "SELECT COUNT(*) FROM [RENRETIA_VENTAS_MOSTRADOR]";
         sWhereStringBuilder = new StringBuilder();
         // First dynamic block. A condition applies only when three things hold: the selector
         // equals the column's name constant, the operator code matches, and the column's value is
         // non-blank. RTrim makes a value of only spaces count as blank. The selector holds one
         // name and the operator one code, so at most one of this block's text conditions can
         // pass. This block has no enabled flag, so it is evaluated on every call.
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV169Renretia_ventas_mostradorwwds_3_tbcountry1))) ) )
         {
            // Operator 0 compares the column with LIKE against the lV-prefixed parameter as
            // supplied. No wildcard is added in the SQL text, so the only wildcards in play are
            // those the parameter value itself carries.
            AddWhere(sWhereStringBuilder, "([tbCountry] like @lV169Renretia_ventas_mostradorwwds_3_tbcountry1)");
         }
         else
         {
            // Slot 0 belongs to the operator-0 tbCountry condition. It is set to 1 whenever that
            // condition is skipped, including when the selector names a different column or the
            // operator is 1.
            GXv_int3[0] = 1;
         }
         // Same selector and blank test as the check above, but for operator 1. Operators 0 and 1
         // exclude each other, so at most one slot of the pair stays 0.
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV169Renretia_ventas_mostradorwwds_3_tbcountry1))) ) )
         {
            // Operator 1 concatenates a literal '%' in front of the parameter inside SQL, so any
            // leading text in the column is accepted before the supplied pattern. For example,
            // parameter 'CL' gives [tbCountry] like '%CL'. That matches 'XCL', but it does not
            // match 'CLX' unless the parameter itself ends with a wildcard.
            AddWhere(sWhereStringBuilder, "([tbCountry] like '%' + @lV169Renretia_ventas_mostradorwwds_3_tbcountry1)");
         }
         else
         {
            // Slot 1 is the operator-1 tbCountry slot. When the selector is TBCOUNTRY with
            // operator 0 and a non-blank value, slot 0 stays 0 and slot 1 becomes 1.
            GXv_int3[1] = 1;
         }
         // The selector constant CCSGRUPOID filters the VELRANEXGrupoID column. The selector name
         // and the column name differ, so renaming either one must keep this pairing intact.
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV170Renretia_ventas_mostradorwwds_4_ccsgrupoid1))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VELRANEXGrupoID] like @lV170Renretia_ventas_mostradorwwds_4_ccsgrupoid1)");
         }
         else
         {
            // Slot numbering advances by one per check, in source order: tbCountry 0–1,
            // VELRANEXGrupoID 2–3, VM_CodigoDealer 4–5, VM_CodigoAlmacen 6–7, VM_NombreEmpresa
            // 8–9, VM_SerieNumero 10–11, VM_RutCliente 12–13, VM_Codigorepuesto 14–15,
            // VM_AutorizacionTDP 16–17.
            GXv_int3[2] = 1;
         }
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV170Renretia_ventas_mostradorwwds_4_ccsgrupoid1))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VELRANEXGrupoID] like '%' + @lV170Renretia_ventas_mostradorwwds_4_ccsgrupoid1)");
         }
         else
         {
            GXv_int3[3] = 1;
         }
         // Example: selector 'VM_CODIGODEALER', operator 0 and a value of one space. RTrim reduces
         // the value to an empty string, so the check fails, nothing is added and slot 4 becomes
         // 1.
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGODEALER") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV171Renretia_ventas_mostradorwwds_5_vm_codigodealer1))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_CodigoDealer] like @lV171Renretia_ventas_mostradorwwds_5_vm_codigodealer1)");
         }
         else
         {
            GXv_int3[4] = 1;
         }
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGODEALER") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV171Renretia_ventas_mostradorwwds_5_vm_codigodealer1))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_CodigoDealer] like '%' + @lV171Renretia_ventas_mostradorwwds_5_vm_codigodealer1)");
         }
         else
         {
            GXv_int3[5] = 1;
         }
         // Each check reads only the value argument tied to its own selector constant. Values
         // passed for other columns of the same block have no effect while the selector names a
         // different column.
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGOALMACEN") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV172Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_CodigoAlmacen] like @lV172Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1)");
         }
         else
         {
            GXv_int3[6] = 1;
         }
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGOALMACEN") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV172Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_CodigoAlmacen] like '%' + @lV172Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1)");
         }
         else
         {
            GXv_int3[7] = 1;
         }
         // VM_NombreEmpresa follows the same LIKE pair, with operator 0 as-is and operator 1 with
         // a leading '%', on slots 8–9.
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_NOMBREEMPRESA") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_ventas_mostradorwwds_7_vm_nombreempresa1))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_NombreEmpresa] like @lV173Renretia_ventas_mostradorwwds_7_vm_nombreempresa1)");
         }
         else
         {
            GXv_int3[8] = 1;
         }
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_NOMBREEMPRESA") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV173Renretia_ventas_mostradorwwds_7_vm_nombreempresa1))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_NombreEmpresa] like '%' + @lV173Renretia_ventas_mostradorwwds_7_vm_nombreempresa1)");
         }
         else
         {
            GXv_int3[9] = 1;
         }
         // VM_SerieNumero pair, slots 10–11. Like every text check here, the non-blank test runs
         // on the trimmed value, but the condition cites the parameter, not the trimmed string.
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_SERIENUMERO") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV174Renretia_ventas_mostradorwwds_8_vm_serienumero1))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_SerieNumero] like @lV174Renretia_ventas_mostradorwwds_8_vm_serienumero1)");
         }
         else
         {
            GXv_int3[10] = 1;
         }
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_SERIENUMERO") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV174Renretia_ventas_mostradorwwds_8_vm_serienumero1))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_SerieNumero] like '%' + @lV174Renretia_ventas_mostradorwwds_8_vm_serienumero1)");
         }
         else
         {
            GXv_int3[11] = 1;
         }
         // VM_RutCliente pair, slots 12–13.
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_RUTCLIENTE") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV175Renretia_ventas_mostradorwwds_9_vm_rutcliente1))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_RutCliente] like @lV175Renretia_ventas_mostradorwwds_9_vm_rutcliente1)");
         }
         else
         {
            GXv_int3[12] = 1;
         }
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_RUTCLIENTE") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV175Renretia_ventas_mostradorwwds_9_vm_rutcliente1))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_RutCliente] like '%' + @lV175Renretia_ventas_mostradorwwds_9_vm_rutcliente1)");
         }
         else
         {
            GXv_int3[13] = 1;
         }
         // The VM_Codigorepuesto column is written with a lower-case 'r' in the bracketed
         // identifier. That spelling goes into the command text exactly as it appears here.
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGOREPUESTO") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV176Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_Codigorepuesto] like @lV176Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1)");
         }
         else
         {
            GXv_int3[14] = 1;
         }
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CODIGOREPUESTO") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV176Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_Codigorepuesto] like '%' + @lV176Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1)");
         }
         else
         {
            GXv_int3[15] = 1;
         }
         // VM_AutorizacionTDP pair, slots 16–17, the last text column of block one.
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_AUTORIZACIONTDP") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_AutorizacionTDP] like @lV177Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1)");
         }
         else
         {
            GXv_int3[16] = 1;
         }
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_AUTORIZACIONTDP") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV177Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_AutorizacionTDP] like '%' + @lV177Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1)");
         }
         else
         {
            GXv_int3[17] = 1;
         }
         // Numeric selector: VM_Homologado uses three operator codes instead of two. A value of 0
         // means no filter, so this block cannot compare the column against 0. Operator 0 maps to
         // less-than.
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_HOMOLOGADO") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( AV178Renretia_ventas_mostradorwwds_12_vm_homologado1 != 0 ) )
         {
            // Comparison conditions cite the AV-prefixed parameter name, while LIKE conditions
            // cite the lV-prefixed one. The two prefixes therefore name separate parameters, even
            // where they come from the same filter field.
            AddWhere(sWhereStringBuilder, "([VM_Homologado] < @AV178Renretia_ventas_mostradorwwds_12_vm_homologado1)");
         }
         else
         {
            // Slots 18–20 hold the three VM_Homologado comparisons of block one, in the order
            // less-than, equal, greater-than.
            GXv_int3[18] = 1;
         }
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_HOMOLOGADO") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( AV178Renretia_ventas_mostradorwwds_12_vm_homologado1 != 0 ) )
         {
            // Operator 1 maps to equality. For example, selector VM_HOMOLOGADO, operator 1 and
            // value 2 add [VM_Homologado] = @AV178…; slot 19 stays 0, while slots 18 and 20 become
            // 1.
            AddWhere(sWhereStringBuilder, "([VM_Homologado] = @AV178Renretia_ventas_mostradorwwds_12_vm_homologado1)");
         }
         else
         {
            GXv_int3[19] = 1;
         }
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_HOMOLOGADO") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 2 ) && ( AV178Renretia_ventas_mostradorwwds_12_vm_homologado1 != 0 ) )
         {
            // Operator 2 maps to greater-than. Any other operator code with this selector leaves
            // all three slots at 1 and adds nothing.
            AddWhere(sWhereStringBuilder, "([VM_Homologado] > @AV178Renretia_ventas_mostradorwwds_12_vm_homologado1)");
         }
         else
         {
            GXv_int3[20] = 1;
         }
         // Date selector. DateTime.MinValue counts as unset, so an unset from-date adds nothing.
         // Operators 0, 1 and 2 give <, = and > against the from-date. Operator 3 is a range,
         // handled by the last two date checks of the block.
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAFECHA") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV179Renretia_ventas_mostradorwwds_13_vm_cargafecha1) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_CargaFecha] < @AV179Renretia_ventas_mostradorwwds_13_vm_cargafecha1)");
         }
         else
         {
            GXv_int3[21] = 1;
         }
         // Operator 1 tests plain equality on [VM_CargaFecha]. The date value is passed through
         // unchanged; this method does not strip or round any time part.
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAFECHA") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV179Renretia_ventas_mostradorwwds_13_vm_cargafecha1) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_CargaFecha] = @AV179Renretia_ventas_mostradorwwds_13_vm_cargafecha1)");
         }
         else
         {
            GXv_int3[22] = 1;
         }
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAFECHA") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV179Renretia_ventas_mostradorwwds_13_vm_cargafecha1) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_CargaFecha] > @AV179Renretia_ventas_mostradorwwds_13_vm_cargafecha1)");
         }
         else
         {
            GXv_int3[23] = 1;
         }
         // Operator 3 opens an inclusive range. The lower bound is added here when the from-date
         // is set, independently of the upper bound checked next.
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAFECHA") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV179Renretia_ventas_mostradorwwds_13_vm_cargafecha1) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_CargaFecha] >= @AV179Renretia_ventas_mostradorwwds_13_vm_cargafecha1)");
         }
         else
         {
            GXv_int3[24] = 1;
         }
         // Upper bound of the operator-3 range, tested on the separate to-date argument. Because
         // each side is checked on its own, a one-sided range is possible. For example, with the
         // from-date set and the to-date at MinValue, only the >= condition is added; slot 24
         // stays 0 and slots 21, 22, 23 and 25 become 1.
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAFECHA") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV180Renretia_ventas_mostradorwwds_14_vm_cargafecha_to1) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_CargaFecha] <= @AV180Renretia_ventas_mostradorwwds_14_vm_cargafecha_to1)");
         }
         else
         {
            GXv_int3[25] = 1;
         }
         // VM_CargaHora is matched as text rather than as a time value. It takes the same LIKE
         // pair as the other text columns, on slots 26–27, which closes block one.
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAHORA") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV181Renretia_ventas_mostradorwwds_15_vm_cargahora1))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_CargaHora] like @lV181Renretia_ventas_mostradorwwds_15_vm_cargahora1)");
         }
         else
         {
            GXv_int3[26] = 1;
         }
         if ( ( StringUtil.StrCmp(AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1, "VM_CARGAHORA") == 0 ) && ( AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV181Renretia_ventas_mostradorwwds_15_vm_cargahora1))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_CargaHora] like '%' + @lV181Renretia_ventas_mostradorwwds_15_vm_cargahora1)");
         }
         else
         {
            GXv_int3[27] = 1;
         }
         // Second dynamic block. The checks repeat block one's, but every condition also requires
         // the block's enabled flag. When that flag is false, all 28 slots (28–55) are set to 1
         // regardless of the selector and values. Each slot number is block one's slot plus 28.
         if ( ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV185Renretia_ventas_mostradorwwds_19_tbcountry2))) ) )
         {
            // Each block has its own value arguments and parameter names. When several blocks
            // select the same column, each passing block contributes its own condition.
            AddWhere(sWhereStringBuilder, "([tbCountry] like @lV185Renretia_ventas_mostradorwwds_19_tbcountry2)");
         }
         else
         {
            GXv_int3[28] = 1;
         }
         if ( ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV185Renretia_ventas_mostradorwwds_19_tbcountry2))) ) )
         {
            AddWhere(sWhereStringBuilder, "([tbCountry] like '%' + @lV185Renretia_ventas_mostradorwwds_19_tbcountry2)");
         }
         else
         {
            GXv_int3[29] = 1;
         }
         // VELRANEXGrupoID again answers to the CCSGRUPOID selector, now read from block two's
         // selector, operator and value arguments.
         if ( ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV186Renretia_ventas_mostradorwwds_20_ccsgrupoid2))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VELRANEXGrupoID] like @lV186Renretia_ventas_mostradorwwds_20_ccsgrupoid2)");
         }
         else
         {
            GXv_int3[30] = 1;
         }
         if ( ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV186Renretia_ventas_mostradorwwds_20_ccsgrupoid2))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VELRANEXGrupoID] like '%' + @lV186Renretia_ventas_mostradorwwds_20_ccsgrupoid2)");
         }
         else
         {
            GXv_int3[31] = 1;
         }
         // The remaining text columns of block two follow the same two-check shape.
         // VM_CodigoDealer uses slots 32–33 and VM_AutorizacionTDP uses 44–45.
         if ( ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGODEALER") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV187Renretia_ventas_mostradorwwds_21_vm_codigodealer2))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_CodigoDealer] like @lV187Renretia_ventas_mostradorwwds_21_vm_codigodealer2)");
         }
         else
         {
            GXv_int3[32] = 1;
         }
         if ( ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGODEALER") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV187Renretia_ventas_mostradorwwds_21_vm_codigodealer2))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_CodigoDealer] like '%' + @lV187Renretia_ventas_mostradorwwds_21_vm_codigodealer2)");
         }
         else
         {
            GXv_int3[33] = 1;
         }
         if ( ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGOALMACEN") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV188Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_CodigoAlmacen] like @lV188Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2)");
         }
         else
         {
            GXv_int3[34] = 1;
         }
         if ( ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGOALMACEN") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV188Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_CodigoAlmacen] like '%' + @lV188Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2)");
         }
         else
         {
            GXv_int3[35] = 1;
         }
         if ( ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_NOMBREEMPRESA") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV189Renretia_ventas_mostradorwwds_23_vm_nombreempresa2))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_NombreEmpresa] like @lV189Renretia_ventas_mostradorwwds_23_vm_nombreempresa2)");
         }
         else
         {
            GXv_int3[36] = 1;
         }
         if ( ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_NOMBREEMPRESA") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV189Renretia_ventas_mostradorwwds_23_vm_nombreempresa2))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_NombreEmpresa] like '%' + @lV189Renretia_ventas_mostradorwwds_23_vm_nombreempresa2)");
         }
         else
         {
            GXv_int3[37] = 1;
         }
         if ( ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_SERIENUMERO") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_ventas_mostradorwwds_24_vm_serienumero2))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_SerieNumero] like @lV190Renretia_ventas_mostradorwwds_24_vm_serienumero2)");
         }
         else
         {
            GXv_int3[38] = 1;
         }
         if ( ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_SERIENUMERO") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV190Renretia_ventas_mostradorwwds_24_vm_serienumero2))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_SerieNumero] like '%' + @lV190Renretia_ventas_mostradorwwds_24_vm_serienumero2)");
         }
         else
         {
            GXv_int3[39] = 1;
         }
         if ( ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_RUTCLIENTE") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV191Renretia_ventas_mostradorwwds_25_vm_rutcliente2))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_RutCliente] like @lV191Renretia_ventas_mostradorwwds_25_vm_rutcliente2)");
         }
         else
         {
            GXv_int3[40] = 1;
         }
         if ( ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_RUTCLIENTE") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV191Renretia_ventas_mostradorwwds_25_vm_rutcliente2))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_RutCliente] like '%' + @lV191Renretia_ventas_mostradorwwds_25_vm_rutcliente2)");
         }
         else
         {
            GXv_int3[41] = 1;
         }
         if ( ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGOREPUESTO") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV192Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_Codigorepuesto] like @lV192Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2)");
         }
         else
         {
            GXv_int3[42] = 1;
         }
         if ( ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CODIGOREPUESTO") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV192Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_Codigorepuesto] like '%' + @lV192Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2)");
         }
         else
         {
            GXv_int3[43] = 1;
         }
         if ( ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_AUTORIZACIONTDP") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV193Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_AutorizacionTDP] like @lV193Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2)");
         }
         else
         {
            GXv_int3[44] = 1;
         }
         if ( ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_AUTORIZACIONTDP") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV193Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_AutorizacionTDP] like '%' + @lV193Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2)");
         }
         else
         {
            GXv_int3[45] = 1;
         }
         // Block two's VM_Homologado checks mirror block one's. A value of 0 disables them, and
         // operators 0, 1 and 2 give <, = and > on slots 46–48.
         if ( ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_HOMOLOGADO") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( AV194Renretia_ventas_mostradorwwds_28_vm_homologado2 != 0 ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_Homologado] < @AV194Renretia_ventas_mostradorwwds_28_vm_homologado2)");
         }
         else
         {
            GXv_int3[46] = 1;
         }
         if ( ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_HOMOLOGADO") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( AV194Renretia_ventas_mostradorwwds_28_vm_homologado2 != 0 ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_Homologado] = @AV194Renretia_ventas_mostradorwwds_28_vm_homologado2)");
         }
         else
         {
            GXv_int3[47] = 1;
         }
         if ( ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_HOMOLOGADO") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 2 ) && ( AV194Renretia_ventas_mostradorwwds_28_vm_homologado2 != 0 ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_Homologado] > @AV194Renretia_ventas_mostradorwwds_28_vm_homologado2)");
         }
         else
         {
            GXv_int3[48] = 1;
         }
         // Block two's VM_CargaFecha checks use slots 49–53. MinValue means unset, and operator 3
         // splits into separate lower and upper bounds.
         if ( ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAFECHA") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV195Renretia_ventas_mostradorwwds_29_vm_cargafecha2) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_CargaFecha] < @AV195Renretia_ventas_mostradorwwds_29_vm_cargafecha2)");
         }
         else
         {
            GXv_int3[49] = 1;
         }
         if ( ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAFECHA") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV195Renretia_ventas_mostradorwwds_29_vm_cargafecha2) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_CargaFecha] = @AV195Renretia_ventas_mostradorwwds_29_vm_cargafecha2)");
         }
         else
         {
            GXv_int3[50] = 1;
         }
         if ( ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAFECHA") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV195Renretia_ventas_mostradorwwds_29_vm_cargafecha2) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_CargaFecha] > @AV195Renretia_ventas_mostradorwwds_29_vm_cargafecha2)");
         }
         else
         {
            GXv_int3[51] = 1;
         }
         // Operator-3 lower bound for block two. As in block one, it is decided without looking at
         // the to-date.
         if ( ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAFECHA") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV195Renretia_ventas_mostradorwwds_29_vm_cargafecha2) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_CargaFecha] >= @AV195Renretia_ventas_mostradorwwds_29_vm_cargafecha2)");
         }
         else
         {
            GXv_int3[52] = 1;
         }
         // The upper bound reads block two's own to-date. A set to-date with an unset from-date
         // yields only the <= condition, so slot 52 becomes 1 and slot 53 stays 0.
         if ( ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAFECHA") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV196Renretia_ventas_mostradorwwds_30_vm_cargafecha_to2) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_CargaFecha] <= @AV196Renretia_ventas_mostradorwwds_30_vm_cargafecha_to2)");
         }
         else
         {
            GXv_int3[53] = 1;
         }
         // VM_CargaHora LIKE pair for block two, slots 54–55, which ends the block.
         if ( ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAHORA") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV197Renretia_ventas_mostradorwwds_31_vm_cargahora2))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_CargaHora] like @lV197Renretia_ventas_mostradorwwds_31_vm_cargahora2)");
         }
         else
         {
            GXv_int3[54] = 1;
         }
         if ( ( AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 ) && ( StringUtil.StrCmp(AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2, "VM_CARGAHORA") == 0 ) && ( AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV197Renretia_ventas_mostradorwwds_31_vm_cargahora2))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_CargaHora] like '%' + @lV197Renretia_ventas_mostradorwwds_31_vm_cargahora2)");
         }
         else
         {
            GXv_int3[55] = 1;
         }
         // Third dynamic block, gated by its own enabled flag. Its slots 56–83 follow block one's
         // layout shifted by 56. Only this block's flag is consulted, so block three can add
         // conditions even while block two is disabled.
         if ( ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV201Renretia_ventas_mostradorwwds_35_tbcountry3))) ) )
         {
            AddWhere(sWhereStringBuilder, "([tbCountry] like @lV201Renretia_ventas_mostradorwwds_35_tbcountry3)");
         }
         else
         {
            GXv_int3[56] = 1;
         }
         if ( ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV201Renretia_ventas_mostradorwwds_35_tbcountry3))) ) )
         {
            AddWhere(sWhereStringBuilder, "([tbCountry] like '%' + @lV201Renretia_ventas_mostradorwwds_35_tbcountry3)");
         }
         else
         {
            GXv_int3[57] = 1;
         }
         // Block three reuses block one's selector constants, so the same selector string picks
         // the same column in all three blocks.
         if ( ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_ventas_mostradorwwds_36_ccsgrupoid3))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VELRANEXGrupoID] like @lV202Renretia_ventas_mostradorwwds_36_ccsgrupoid3)");
         }
         else
         {
            GXv_int3[58] = 1;
         }
         if ( ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_ventas_mostradorwwds_36_ccsgrupoid3))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VELRANEXGrupoID] like '%' + @lV202Renretia_ventas_mostradorwwds_36_ccsgrupoid3)");
         }
         else
         {
            GXv_int3[59] = 1;
         }
         if ( ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGODEALER") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_ventas_mostradorwwds_37_vm_codigodealer3))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_CodigoDealer] like @lV203Renretia_ventas_mostradorwwds_37_vm_codigodealer3)");
         }
         else
         {
            GXv_int3[60] = 1;
         }
         if ( ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGODEALER") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_ventas_mostradorwwds_37_vm_codigodealer3))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_CodigoDealer] like '%' + @lV203Renretia_ventas_mostradorwwds_37_vm_codigodealer3)");
         }
         else
         {
            GXv_int3[61] = 1;
         }
         if ( ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGOALMACEN") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV204Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_CodigoAlmacen] like @lV204Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3)");
         }
         else
         {
            GXv_int3[62] = 1;
         }
         if ( ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGOALMACEN") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV204Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_CodigoAlmacen] like '%' + @lV204Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3)");
         }
         else
         {
            GXv_int3[63] = 1;
         }
         if ( ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_NOMBREEMPRESA") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_ventas_mostradorwwds_39_vm_nombreempresa3))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_NombreEmpresa] like @lV205Renretia_ventas_mostradorwwds_39_vm_nombreempresa3)");
         }
         else
         {
            GXv_int3[64] = 1;
         }
         if ( ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_NOMBREEMPRESA") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_ventas_mostradorwwds_39_vm_nombreempresa3))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_NombreEmpresa] like '%' + @lV205Renretia_ventas_mostradorwwds_39_vm_nombreempresa3)");
         }
         else
         {
            GXv_int3[65] = 1;
         }
         if ( ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_SERIENUMERO") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_ventas_mostradorwwds_40_vm_serienumero3))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_SerieNumero] like @lV206Renretia_ventas_mostradorwwds_40_vm_serienumero3)");
         }
         else
         {
            GXv_int3[66] = 1;
         }
         if ( ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_SERIENUMERO") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV206Renretia_ventas_mostradorwwds_40_vm_serienumero3))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_SerieNumero] like '%' + @lV206Renretia_ventas_mostradorwwds_40_vm_serienumero3)");
         }
         else
         {
            GXv_int3[67] = 1;
         }
         if ( ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_RUTCLIENTE") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_ventas_mostradorwwds_41_vm_rutcliente3))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_RutCliente] like @lV207Renretia_ventas_mostradorwwds_41_vm_rutcliente3)");
         }
         else
         {
            GXv_int3[68] = 1;
         }
         if ( ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_RUTCLIENTE") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_ventas_mostradorwwds_41_vm_rutcliente3))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_RutCliente] like '%' + @lV207Renretia_ventas_mostradorwwds_41_vm_rutcliente3)");
         }
         else
         {
            GXv_int3[69] = 1;
         }
         // Block three VM_Codigorepuesto pair, slots 70–71.
         if ( ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGOREPUESTO") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV208Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_Codigorepuesto] like @lV208Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3)");
         }
         else
         {
            GXv_int3[70] = 1;
         }
         if ( ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CODIGOREPUESTO") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV208Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_Codigorepuesto] like '%' + @lV208Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3)");
         }
         else
         {
            GXv_int3[71] = 1;
         }
         if ( ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_AUTORIZACIONTDP") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV209Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_AutorizacionTDP] like @lV209Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3)");
         }
         else
         {
            GXv_int3[72] = 1;
         }
         if ( ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_AUTORIZACIONTDP") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV209Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_AutorizacionTDP] like '%' + @lV209Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3)");
         }
         else
         {
            GXv_int3[73] = 1;
         }
         // Block three VM_Homologado comparisons use slots 74–76. A value of 0 disables all three.
         if ( ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_HOMOLOGADO") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( AV210Renretia_ventas_mostradorwwds_44_vm_homologado3 != 0 ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_Homologado] < @AV210Renretia_ventas_mostradorwwds_44_vm_homologado3)");
         }
         else
         {
            GXv_int3[74] = 1;
         }
         if ( ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_HOMOLOGADO") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( AV210Renretia_ventas_mostradorwwds_44_vm_homologado3 != 0 ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_Homologado] = @AV210Renretia_ventas_mostradorwwds_44_vm_homologado3)");
         }
         else
         {
            GXv_int3[75] = 1;
         }
         if ( ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_HOMOLOGADO") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 2 ) && ( AV210Renretia_ventas_mostradorwwds_44_vm_homologado3 != 0 ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_Homologado] > @AV210Renretia_ventas_mostradorwwds_44_vm_homologado3)");
         }
         else
         {
            GXv_int3[76] = 1;
         }
         // Block three VM_CargaFecha conditions use slots 77–81, with the same operator mapping
         // and MinValue rule as the earlier blocks.
         if ( ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAFECHA") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV211Renretia_ventas_mostradorwwds_45_vm_cargafecha3) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_CargaFecha] < @AV211Renretia_ventas_mostradorwwds_45_vm_cargafecha3)");
         }
         else
         {
            GXv_int3[77] = 1;
         }
         if ( ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAFECHA") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV211Renretia_ventas_mostradorwwds_45_vm_cargafecha3) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_CargaFecha] = @AV211Renretia_ventas_mostradorwwds_45_vm_cargafecha3)");
         }
         else
         {
            GXv_int3[78] = 1;
         }
         if ( ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAFECHA") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV211Renretia_ventas_mostradorwwds_45_vm_cargafecha3) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_CargaFecha] > @AV211Renretia_ventas_mostradorwwds_45_vm_cargafecha3)");
         }
         else
         {
            GXv_int3[79] = 1;
         }
         if ( ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAFECHA") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV211Renretia_ventas_mostradorwwds_45_vm_cargafecha3) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_CargaFecha] >= @AV211Renretia_ventas_mostradorwwds_45_vm_cargafecha3)");
         }
         else
         {
            GXv_int3[80] = 1;
         }
         // Block three's upper bound, checked on its own to-date independently of the from-date.
         if ( ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAFECHA") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV212Renretia_ventas_mostradorwwds_46_vm_cargafecha_to3) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_CargaFecha] <= @AV212Renretia_ventas_mostradorwwds_46_vm_cargafecha_to3)");
         }
         else
         {
            GXv_int3[81] = 1;
         }
         // Block three's VM_CargaHora pair, slots 82–83, the last of the dynamic-filter slots.
         if ( ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAHORA") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV213Renretia_ventas_mostradorwwds_47_vm_cargahora3))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_CargaHora] like @lV213Renretia_ventas_mostradorwwds_47_vm_cargahora3)");
         }
         else
         {
            GXv_int3[82] = 1;
         }
         if ( ( AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 ) && ( StringUtil.StrCmp(AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3, "VM_CARGAHORA") == 0 ) && ( AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV213Renretia_ventas_mostradorwwds_47_vm_cargahora3))) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_CargaHora] like '%' + @lV213Renretia_ventas_mostradorwwds_47_vm_cargahora3)");
         }
         else
         {
            GXv_int3[83] = 1;
         }
         // Title filters start here and do not depend on the dynamic blocks. Each text column has
         // a free-text pattern and a selected value. The pattern's LIKE condition is used only
         // while the selected value is blank, so at most one condition of the pair is emitted. For
         // example, pattern 'AR' with a blank selection emits the LIKE condition; slot 84 stays 0
         // and slot 85 becomes 1.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV215Renretia_ventas_mostradorwwds_49_tftbcountry_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV214Renretia_ventas_mostradorwwds_48_tftbcountry))) )
         {
            AddWhere(sWhereStringBuilder, "([tbCountry] like @lV214Renretia_ventas_mostradorwwds_48_tftbcountry)");
         }
         else
         {
            GXv_int3[84] = 1;
         }
         // A non-blank selected value takes precedence over the pattern. It filters by exact
         // equality against the AV-prefixed _sel parameter.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV215Renretia_ventas_mostradorwwds_49_tftbcountry_sel))) )
         {
            AddWhere(sWhereStringBuilder, "([tbCountry] = @AV215Renretia_ventas_mostradorwwds_49_tftbcountry_sel)");
         }
         else
         {
            GXv_int3[85] = 1;
         }
         // Same pattern and selection pair for VELRANEXGrupoID, on slots 86–87. This two-check
         // shape repeats for each text column up to slot 101.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV217Renretia_ventas_mostradorwwds_51_tfccsgrupoid_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV216Renretia_ventas_mostradorwwds_50_tfccsgrupoid))) )
         {
            AddWhere(sWhereStringBuilder, "([VELRANEXGrupoID] like @lV216Renretia_ventas_mostradorwwds_50_tfccsgrupoid)");
         }
         else
         {
            GXv_int3[86] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV217Renretia_ventas_mostradorwwds_51_tfccsgrupoid_sel))) )
         {
            AddWhere(sWhereStringBuilder, "([VELRANEXGrupoID] = @AV217Renretia_ventas_mostradorwwds_51_tfccsgrupoid_sel)");
         }
         else
         {
            GXv_int3[87] = 1;
         }
         // Example with both set: pattern 'D1' and selected value 'D100'. The LIKE check fails
         // because the selection is non-blank, and the equality check passes, so slot 88 becomes 1
         // and slot 89 stays 0.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV219Renretia_ventas_mostradorwwds_53_tfvm_codigodealer_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV218Renretia_ventas_mostradorwwds_52_tfvm_codigodealer))) )
         {
            AddWhere(sWhereStringBuilder, "([VM_CodigoDealer] like @lV218Renretia_ventas_mostradorwwds_52_tfvm_codigodealer)");
         }
         else
         {
            GXv_int3[88] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV219Renretia_ventas_mostradorwwds_53_tfvm_codigodealer_sel))) )
         {
            AddWhere(sWhereStringBuilder, "([VM_CodigoDealer] = @AV219Renretia_ventas_mostradorwwds_53_tfvm_codigodealer_sel)");
         }
         else
         {
            GXv_int3[89] = 1;
         }
         // VM_CodigoAlmacen pair, slots 90–91. When both the pattern and the selection are blank,
         // both slots become 1 and the column is not filtered.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV221Renretia_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV220Renretia_ventas_mostradorwwds_54_tfvm_codigoalmacen))) )
         {
            AddWhere(sWhereStringBuilder, "([VM_CodigoAlmacen] like @lV220Renretia_ventas_mostradorwwds_54_tfvm_codigoalmacen)");
         }
         else
         {
            GXv_int3[90] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV221Renretia_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel))) )
         {
            AddWhere(sWhereStringBuilder, "([VM_CodigoAlmacen] = @AV221Renretia_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel)");
         }
         else
         {
            GXv_int3[91] = 1;
         }
         // VM_NombreEmpresa pair, slots 92–93.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV223Renretia_ventas_mostradorwwds_57_tfvm_nombreempresa_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_ventas_mostradorwwds_56_tfvm_nombreempresa))) )
         {
            AddWhere(sWhereStringBuilder, "([VM_NombreEmpresa] like @lV222Renretia_ventas_mostradorwwds_56_tfvm_nombreempresa)");
         }
         else
         {
            GXv_int3[92] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV223Renretia_ventas_mostradorwwds_57_tfvm_nombreempresa_sel))) )
         {
            AddWhere(sWhereStringBuilder, "([VM_NombreEmpresa] = @AV223Renretia_ventas_mostradorwwds_57_tfvm_nombreempresa_sel)");
         }
         else
         {
            GXv_int3[93] = 1;
         }
         // VM_SerieNumero pair, slots 94–95.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV225Renretia_ventas_mostradorwwds_59_tfvm_serienumero_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_ventas_mostradorwwds_58_tfvm_serienumero))) )
         {
            AddWhere(sWhereStringBuilder, "([VM_SerieNumero] like @lV224Renretia_ventas_mostradorwwds_58_tfvm_serienumero)");
         }
         else
         {
            GXv_int3[94] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV225Renretia_ventas_mostradorwwds_59_tfvm_serienumero_sel))) )
         {
            AddWhere(sWhereStringBuilder, "([VM_SerieNumero] = @AV225Renretia_ventas_mostradorwwds_59_tfvm_serienumero_sel)");
         }
         else
         {
            GXv_int3[95] = 1;
         }
         // VM_RutCliente pair, slots 96–97.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV227Renretia_ventas_mostradorwwds_61_tfvm_rutcliente_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV226Renretia_ventas_mostradorwwds_60_tfvm_rutcliente))) )
         {
            AddWhere(sWhereStringBuilder, "([VM_RutCliente] like @lV226Renretia_ventas_mostradorwwds_60_tfvm_rutcliente)");
         }
         else
         {
            GXv_int3[96] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV227Renretia_ventas_mostradorwwds_61_tfvm_rutcliente_sel))) )
         {
            AddWhere(sWhereStringBuilder, "([VM_RutCliente] = @AV227Renretia_ventas_mostradorwwds_61_tfvm_rutcliente_sel)");
         }
         else
         {
            GXv_int3[97] = 1;
         }
         // VM_Codigorepuesto pair, slots 98–99.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV229Renretia_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV228Renretia_ventas_mostradorwwds_62_tfvm_codigorepuesto))) )
         {
            AddWhere(sWhereStringBuilder, "([VM_Codigorepuesto] like @lV228Renretia_ventas_mostradorwwds_62_tfvm_codigorepuesto)");
         }
         else
         {
            GXv_int3[98] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV229Renretia_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel))) )
         {
            AddWhere(sWhereStringBuilder, "([VM_Codigorepuesto] = @AV229Renretia_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel)");
         }
         else
         {
            GXv_int3[99] = 1;
         }
         // VM_AutorizacionTDP pair, slots 100–101, the last text-column title filter.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV231Renretia_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV230Renretia_ventas_mostradorwwds_64_tfvm_autorizaciontdp))) )
         {
            AddWhere(sWhereStringBuilder, "([VM_AutorizacionTDP] like @lV230Renretia_ventas_mostradorwwds_64_tfvm_autorizaciontdp)");
         }
         else
         {
            GXv_int3[100] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV231Renretia_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel))) )
         {
            AddWhere(sWhereStringBuilder, "([VM_AutorizacionTDP] = @AV231Renretia_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel)");
         }
         else
         {
            GXv_int3[101] = 1;
         }
         // The VM_Homologado title filter is a range with two independent bounds, each disabled by
         // 0: the from-value gives >= and the to-value gives <=. For example, from 1 and to 0 emit
         // only the >= condition; slot 102 stays 0 and slot 103 becomes 1.
         if ( ! (0==AV232Renretia_ventas_mostradorwwds_66_tfvm_homologado) )
         {
            AddWhere(sWhereStringBuilder, "([VM_Homologado] >= @AV232Renretia_ventas_mostradorwwds_66_tfvm_homologado)");
         }
         else
         {
            GXv_int3[102] = 1;
         }
         // Both bounds are emitted as given. Nothing here compares the from-value with the
         // to-value.
         if ( ! (0==AV233Renretia_ventas_mostradorwwds_67_tfvm_homologado_to) )
         {
            AddWhere(sWhereStringBuilder, "([VM_Homologado] <= @AV233Renretia_ventas_mostradorwwds_67_tfvm_homologado_to)");
         }
         else
         {
            GXv_int3[103] = 1;
         }
         // VM_CargaFecha title range on slots 104–105. It is inclusive at both ends, and
         // DateTime.MinValue disables either side on its own.
         if ( ! ( (DateTime.MinValue==AV234Renretia_ventas_mostradorwwds_68_tfvm_cargafecha) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_CargaFecha] >= @AV234Renretia_ventas_mostradorwwds_68_tfvm_cargafecha)");
         }
         else
         {
            GXv_int3[104] = 1;
         }
         if ( ! ( (DateTime.MinValue==AV235Renretia_ventas_mostradorwwds_69_tfvm_cargafecha_to) ) )
         {
            AddWhere(sWhereStringBuilder, "([VM_CargaFecha] <= @AV235Renretia_ventas_mostradorwwds_69_tfvm_cargafecha_to)");
         }
         else
         {
            GXv_int3[105] = 1;
         }
         // The VM_CargaHora title filter uses the text-column pattern and selection pair on slots
         // 106–107, the last two of the 108 slots.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV237Renretia_ventas_mostradorwwds_71_tfvm_cargahora_sel))) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_ventas_mostradorwwds_70_tfvm_cargahora))) )
         {
            AddWhere(sWhereStringBuilder, "([VM_CargaHora] like @lV236Renretia_ventas_mostradorwwds_70_tfvm_cargahora)");
         }
         else
         {
            GXv_int3[106] = 1;
         }
         // Exact-match selection for VM_CargaHora. It wins over the pattern, as with the other
         // text columns.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV237Renretia_ventas_mostradorwwds_71_tfvm_cargahora_sel))) )
         {
            AddWhere(sWhereStringBuilder, "([VM_CargaHora] = @AV237Renretia_ventas_mostradorwwds_71_tfvm_cargahora_sel)");
         }
         else
         {
            GXv_int3[107] = 1;
         }
         // Conditions are appended only after every check has run, so their order in the text
         // follows the order of the checks above.
         scmdbuf += sWhereStringBuilder.ToString();
         // Ordering chain with twelve order numbers, each with an ascending and a descending
         // branch, plus a fallback. Every branch appends sOrderString, which stays empty, so the
         // produced text is the same for every combination of AV14OrderedBy and AV15OrderedDsc.
         if ( ( AV14OrderedBy == 1 ) && ! AV15OrderedDsc )
         {
            scmdbuf += sOrderString;
         }
         else if ( ( AV14OrderedBy == 1 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += sOrderString;
         }
         else if ( ( AV14OrderedBy == 2 ) && ! AV15OrderedDsc )
         {
            scmdbuf += sOrderString;
         }
         else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += sOrderString;
         }
         else if ( ( AV14OrderedBy == 3 ) && ! AV15OrderedDsc )
         {
            scmdbuf += sOrderString;
         }
         else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += sOrderString;
         }
         else if ( ( AV14OrderedBy == 4 ) && ! AV15OrderedDsc )
         {
            scmdbuf += sOrderString;
         }
         else if ( ( AV14OrderedBy == 4 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += sOrderString;
         }
         else if ( ( AV14OrderedBy == 5 ) && ! AV15OrderedDsc )
         {
            scmdbuf += sOrderString;
         }
         else if ( ( AV14OrderedBy == 5 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += sOrderString;
         }
         else if ( ( AV14OrderedBy == 6 ) && ! AV15OrderedDsc )
         {
            scmdbuf += sOrderString;
         }
         else if ( ( AV14OrderedBy == 6 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += sOrderString;
         }
         else if ( ( AV14OrderedBy == 7 ) && ! AV15OrderedDsc )
         {
            scmdbuf += sOrderString;
         }
         else if ( ( AV14OrderedBy == 7 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += sOrderString;
         }
         else if ( ( AV14OrderedBy == 8 ) && ! AV15OrderedDsc )
         {
            scmdbuf += sOrderString;
         }
         else if ( ( AV14OrderedBy == 8 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += sOrderString;
         }
         else if ( ( AV14OrderedBy == 9 ) && ! AV15OrderedDsc )
         {
            scmdbuf += sOrderString;
         }
         else if ( ( AV14OrderedBy == 9 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += sOrderString;
         }
         else if ( ( AV14OrderedBy == 10 ) && ! AV15OrderedDsc )
         {
            scmdbuf += sOrderString;
         }
         else if ( ( AV14OrderedBy == 10 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += sOrderString;
         }
         else if ( ( AV14OrderedBy == 11 ) && ! AV15OrderedDsc )
         {
            scmdbuf += sOrderString;
         }
         else if ( ( AV14OrderedBy == 11 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += sOrderString;
         }
         else if ( ( AV14OrderedBy == 12 ) && ! AV15OrderedDsc )
         {
            scmdbuf += sOrderString;
         }
         else if ( ( AV14OrderedBy == 12 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf += sOrderString;
         }
         else
         {
            // Fallback for order numbers outside 1–12, including 0 and negative values. It appends
            // the same empty ordering text.
            scmdbuf += sOrderString;
         }
         // Element 0 holds the final SELECT COUNT(*) text with its collected conditions. For
         // example, with every filter blank or disabled, it is exactly the base SELECT text.
         GXv_Object4[0] = scmdbuf;
         // Element 1 holds the skip-flag array, read by position against the 108 checks. With no
         // filters active, every slot is 1.
         GXv_Object4[1] = GXv_int3;
         // A new array pair is built on each call, so results from separate calls never share
         // storage.
         return GXv_Object4 ;
      }
   }

}
