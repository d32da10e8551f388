/*
 * Builds the text of a SELECT COUNT(*) over the [JsonStockVehicle] table, together with a
 * 176-entry short array that records which optional filter clauses were left out. The single
 * method first checks three dynamic filter rows, each made of a selector string, an operator code
 * and one value per column. It then checks a set of per-column filters: free text, exact selection
 * and from/to ranges. Each check that holds passes one parameterised condition to the inherited
 * AddWhere on a single shared StringBuilder, and each check that fails sets its own slot in the
 * array to 1, so clause and slot stay paired by position. The builder's contents are appended
 * after the table name, and the command text and the array are returned together in a two-element
 * object array.
 */
using System;
using System.Drawing.Printing;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Mail;
using GeneXus.Message;
using GeneXus.Printer;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Security;
namespace GeneXus.Programs {
   public partial class jsonstockvehicleww__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// The arguments come in this order: the three dynamic filter rows, then the column filters
      /// as text/selection pairs and from/to pairs, then one value per table column, then the sort
      /// column number and direction. Filter 1 has a selector, an operator and its field values.
      /// Filters 2 and 3 each begin with an enabled flag. The result is object[2]: element 0 holds
      /// the finished SQL string and element 1 holds the short[176] of clause flags, in the same
      /// order as the checks below.
      /// </summary>
      protected object[] conditional_H005Z3( IGxContext context ,
                                            string AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1 ,
                                            short AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 ,
                                            string AV206Jsonstockvehiclewwds_3_tbcountry1 ,
                                            string AV207Jsonstockvehiclewwds_4_ccsgrupoid1 ,
                                            long AV208Jsonstockvehiclewwds_5_svvehisucursalid1 ,
                                            string AV209Jsonstockvehiclewwds_6_svvehisucursal1 ,
                                            string AV210Jsonstockvehiclewwds_7_svrecordid1 ,
                                            long AV211Jsonstockvehiclewwds_8_svvehiempresaid1 ,
                                            long AV212Jsonstockvehiclewwds_9_svvehicondicionid1 ,
                                            string AV213Jsonstockvehiclewwds_10_svvehinumero_vin1 ,
                                            string AV214Jsonstockvehiclewwds_11_svvehicodigo_interno1 ,
                                            short AV215Jsonstockvehiclewwds_12_svvehhomologado1 ,
                                            string AV216Jsonstockvehiclewwds_13_svvehidocumento_compra1 ,
                                            DateTime AV217Jsonstockvehiclewwds_14_svvehifecha_documento1 ,
                                            DateTime AV218Jsonstockvehiclewwds_15_svvehifecha_documento_to1 ,
                                            DateTime AV219Jsonstockvehiclewwds_16_svvehifecha_ingreso1 ,
                                            DateTime AV220Jsonstockvehiclewwds_17_svvehifecha_ingreso_to1 ,
                                            DateTime AV221Jsonstockvehiclewwds_18_svvehifechaproceso1 ,
                                            DateTime AV222Jsonstockvehiclewwds_19_svvehifechaproceso_to1 ,
                                            DateTime AV223Jsonstockvehiclewwds_20_svvehcargafecha1 ,
                                            DateTime AV224Jsonstockvehiclewwds_21_svvehcargafecha_to1 ,
                                            string AV225Jsonstockvehiclewwds_22_svvehcargahora1 ,
                                            bool AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 ,
                                            string AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2 ,
                                            short AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 ,
                                            string AV229Jsonstockvehiclewwds_26_tbcountry2 ,
                                            string AV230Jsonstockvehiclewwds_27_ccsgrupoid2 ,
                                            long AV231Jsonstockvehiclewwds_28_svvehisucursalid2 ,
                                            string AV232Jsonstockvehiclewwds_29_svvehisucursal2 ,
                                            string AV233Jsonstockvehiclewwds_30_svrecordid2 ,
                                            long AV234Jsonstockvehiclewwds_31_svvehiempresaid2 ,
                                            long AV235Jsonstockvehiclewwds_32_svvehicondicionid2 ,
                                            string AV236Jsonstockvehiclewwds_33_svvehinumero_vin2 ,
                                            string AV237Jsonstockvehiclewwds_34_svvehicodigo_interno2 ,
                                            short AV238Jsonstockvehiclewwds_35_svvehhomologado2 ,
                                            string AV239Jsonstockvehiclewwds_36_svvehidocumento_compra2 ,
                                            DateTime AV240Jsonstockvehiclewwds_37_svvehifecha_documento2 ,
                                            DateTime AV241Jsonstockvehiclewwds_38_svvehifecha_documento_to2 ,
                                            DateTime AV242Jsonstockvehiclewwds_39_svvehifecha_ingreso2 ,
                                            DateTime AV243Jsonstockvehiclewwds_40_svvehifecha_ingreso_to2 ,
                                            DateTime AV244Jsonstockvehiclewwds_41_svvehifechaproceso2 ,
                                            DateTime AV245Jsonstockvehiclewwds_42_svvehifechaproceso_to2 ,
                                            DateTime AV246Jsonstockvehiclewwds_43_svvehcargafecha2 ,
                                            DateTime AV247Jsonstockvehiclewwds_44_svvehcargafecha_to2 ,
                                            string AV248Jsonstockvehiclewwds_45_svvehcargahora2 ,
                                            bool AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 ,
                                            string AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3 ,
                                            short AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 ,
                                            string AV252Jsonstockvehiclewwds_49_tbcountry3 ,
                                            string AV253Jsonstockvehiclewwds_50_ccsgrupoid3 ,
                                            long AV254Jsonstockvehiclewwds_51_svvehisucursalid3 ,
                                            string AV255Jsonstockvehiclewwds_52_svvehisucursal3 ,
                                            string AV256Jsonstockvehiclewwds_53_svrecordid3 ,
                                            long AV257Jsonstockvehiclewwds_54_svvehiempresaid3 ,
                                            long AV258Jsonstockvehiclewwds_55_svvehicondicionid3 ,
                                            string AV259Jsonstockvehiclewwds_56_svvehinumero_vin3 ,
                                            string AV260Jsonstockvehiclewwds_57_svvehicodigo_interno3 ,
                                            short AV261Jsonstockvehiclewwds_58_svvehhomologado3 ,
                                            string AV262Jsonstockvehiclewwds_59_svvehidocumento_compra3 ,
                                            DateTime AV263Jsonstockvehiclewwds_60_svvehifecha_documento3 ,
                                            DateTime AV264Jsonstockvehiclewwds_61_svvehifecha_documento_to3 ,
                                            DateTime AV265Jsonstockvehiclewwds_62_svvehifecha_ingreso3 ,
                                            DateTime AV266Jsonstockvehiclewwds_63_svvehifecha_ingreso_to3 ,
                                            DateTime AV267Jsonstockvehiclewwds_64_svvehifechaproceso3 ,
                                            DateTime AV268Jsonstockvehiclewwds_65_svvehifechaproceso_to3 ,
                                            DateTime AV269Jsonstockvehiclewwds_66_svvehcargafecha3 ,
                                            DateTime AV270Jsonstockvehiclewwds_67_svvehcargafecha_to3 ,
                                            string AV271Jsonstockvehiclewwds_68_svvehcargahora3 ,
                                            string AV273Jsonstockvehiclewwds_70_tftbcountry_sel ,
                                            string AV272Jsonstockvehiclewwds_69_tftbcountry ,
                                            string AV275Jsonstockvehiclewwds_72_tfccsgrupoid_sel ,
                                            string AV274Jsonstockvehiclewwds_71_tfccsgrupoid ,
                                            long AV276Jsonstockvehiclewwds_73_tfsvvehisucursalid ,
                                            long AV277Jsonstockvehiclewwds_74_tfsvvehisucursalid_to ,
                                            string AV279Jsonstockvehiclewwds_76_tfsvvehisucursal_sel ,
                                            string AV278Jsonstockvehiclewwds_75_tfsvvehisucursal ,
                                            string AV281Jsonstockvehiclewwds_78_tfsvrecordid_sel ,
                                            string AV280Jsonstockvehiclewwds_77_tfsvrecordid ,
                                            long AV282Jsonstockvehiclewwds_79_tfsvvehiempresaid ,
                                            long AV283Jsonstockvehiclewwds_80_tfsvvehiempresaid_to ,
                                            long AV284Jsonstockvehiclewwds_81_tfsvvehicondicionid ,
                                            long AV285Jsonstockvehiclewwds_82_tfsvvehicondicionid_to ,
                                            string AV287Jsonstockvehiclewwds_84_tfsvvehinumero_vin_sel ,
                                            string AV286Jsonstockvehiclewwds_83_tfsvvehinumero_vin ,
                                            string AV289Jsonstockvehiclewwds_86_tfsvvehicodigo_interno_sel ,
                                            string AV288Jsonstockvehiclewwds_85_tfsvvehicodigo_interno ,
                                            short AV290Jsonstockvehiclewwds_87_tfsvvehhomologado ,
                                            short AV291Jsonstockvehiclewwds_88_tfsvvehhomologado_to ,
                                            string AV293Jsonstockvehiclewwds_90_tfsvvehidocumento_compra_sel ,
                                            string AV292Jsonstockvehiclewwds_89_tfsvvehidocumento_compra ,
                                            DateTime AV294Jsonstockvehiclewwds_91_tfsvvehifecha_documento ,
                                            DateTime AV295Jsonstockvehiclewwds_92_tfsvvehifecha_documento_to ,
                                            DateTime AV296Jsonstockvehiclewwds_93_tfsvvehifecha_ingreso ,
                                            DateTime AV297Jsonstockvehiclewwds_94_tfsvvehifecha_ingreso_to ,
                                            DateTime AV298Jsonstockvehiclewwds_95_tfsvvehifechaproceso ,
                                            DateTime AV299Jsonstockvehiclewwds_96_tfsvvehifechaproceso_to ,
                                            DateTime AV300Jsonstockvehiclewwds_97_tfsvvehcargafecha ,
                                            DateTime AV301Jsonstockvehiclewwds_98_tfsvvehcargafecha_to ,
                                            string AV303Jsonstockvehiclewwds_100_tfsvvehcargahora_sel ,
                                            string AV302Jsonstockvehiclewwds_99_tfsvvehcargahora ,
                                            string A1tbCountry ,
                                            string A2VELRANEXGrupoID ,
                                            long A7SVvehiSucursalId ,
                                            string A35SVvehiSucursal ,
                                            string A6SVRecordId ,
                                            long A27SVvehiEmpresaId ,
                                            long A24SVvehiCondicionId ,
                                            string A33SVvehiNumero_VIN ,
                                            string A21SVvehiCodigo_Interno ,
                                            short A1170SvvehHomologado ,
                                            string A38SVvehiDocumento_Compra ,
                                            DateTime A39SVvehiFecha_Documento ,
                                            DateTime A40SVvehiFecha_Ingreso ,
                                            DateTime A41SVvehiFechaProceso ,
                                            DateTime A1164SVVehCargaFecha ,
                                            string A1165SVvehCargaHora ,
                                            short AV14OrderedBy ,
                                            bool AV15OrderedDsc )
      {
         // Every clause that passes its test is collected here. All 176 checks share this one
         // builder, and it is appended to the command text only once, after the last check. The
         // textual order of the if blocks therefore fixes the order of the clauses in the
         // generated SQL, so reordering blocks changes the statement text even when the same
         // filters are active.
         StringBuilder sWhereString = new StringBuilder();
         // Holds the command text. It starts as the bare COUNT statement, receives the builder's
         // contents, then passes through the sort branches before being stored as element 0 of the
         // result.
         string scmdbuf;
         // Holds one slot per optional clause. A new short array starts at all zeros, and each
         // else branch below writes 1 into the slot of the clause it skipped, so after the checks
         // a 0 marks a clause that was written. Slots 0–47 belong to dynamic filter 1, 48–95 to
         // filter 2, 96–143 to filter 3 and 144–175 to the column filters. Adding a check without
         // enlarging the array would throw IndexOutOfRangeException at its else branch.
         short[] GXv_int1 = new short[176] ;
         // Two-element result: the command text goes in element 0 and the flag array in element 1,
         // the same shape handed back by the return at the end.
         Object[] GXv_Object2 = new Object[2] ;
         // Counts rows rather than fetching them, so the statement yields a single number. Every
         // filter below can only narrow that count, and nothing later in the method adds a column
         // list or a join.
         scmdbuf = "SELECT COUNT(*) FROM [JsonStockVehicle]";
         // Dynamic filter 1 has no enabled flag, so it is tested on selector, operator and value
         // alone. The value goes through StringUtil.RTrim before the IsNullOrEmpty test, so text
         // that RTrim reduces to nothing adds no clause. Example: selector "TBCOUNTRY", operator 0
         // and a non-blank value write the clause below and leave slot 0 at 0. The same call with
         // a blank value fails the test and sets slot 0 to 1.
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV206Jsonstockvehiclewwds_3_tbcountry1))) ) )
         {
            // Operator 0 on a text selector binds the value as @lV206 with no wildcard written in
            // the SQL itself, so any pattern characters must come from the parameter's contents.
            // Text clauses use parameter names with the lV prefix, while numeric and date
            // comparisons use @AV names matching the argument names.
            AddWhere(sWhereString, "([tbCountry] like @lV206Jsonstockvehiclewwds_3_tbcountry1)");
         }
         else
         {
            // Setting slot 0 to 1 records that the clause above was not written. Every else branch
            // in this method follows the same pattern with its own distinct index, so no two
            // checks share a slot and the array index alone identifies the clause.
            GXv_int1[0] = 1;
         }
         // Operator 1 on a text selector puts '%' in front of the parameter inside the SQL, so any
         // leading text in tbCountry is accepted. Operators 0 and 1 are mutually exclusive, so for
         // one call at most one of slots 0 and 1 stays at 0. Any other operator code with this
         // selector leaves both flagged.
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV206Jsonstockvehiclewwds_3_tbcountry1))) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV206Jsonstockvehiclewwds_3_tbcountry1)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         // The selector text CCSGRUPOID filters the column [VELRANEXGrupoID]. The two strings
         // differ, so any rename must keep this pairing in all three dynamic blocks and in the
         // matching column filter further down.
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV207Jsonstockvehiclewwds_4_ccsgrupoid1))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV207Jsonstockvehiclewwds_4_ccsgrupoid1)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         // This is the leading-wildcard form for the same column, bound to the same @lV207
         // parameter as the operator 0 form above. Slot 3 records whether it was written.
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV207Jsonstockvehiclewwds_4_ccsgrupoid1))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV207Jsonstockvehiclewwds_4_ccsgrupoid1)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         // Numeric selectors take three operators: 0 writes <, 1 writes = and 2 writes >. A value
         // of 0 means the filter is off, so this path cannot restrict SVvehiSucursalId to exactly
         // 0. An operator other than 0, 1 or 2 leaves slots 4–6 all set to 1.
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "SVVEHISUCURSALID") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV208Jsonstockvehiclewwds_5_svvehisucursalid1) ) )
         {
            AddWhere(sWhereString, "([SVvehiSucursalId] < @AV208Jsonstockvehiclewwds_5_svvehisucursalid1)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "SVVEHISUCURSALID") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV208Jsonstockvehiclewwds_5_svvehisucursalid1) ) )
         {
            // The equality form shares the @AV208 parameter with the < and > forms, so one bound
            // value serves whichever of the three operators was chosen.
            AddWhere(sWhereString, "([SVvehiSucursalId] = @AV208Jsonstockvehiclewwds_5_svvehisucursalid1)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "SVVEHISUCURSALID") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV208Jsonstockvehiclewwds_5_svvehisucursalid1) ) )
         {
            // Worked case: selector "SVVEHISUCURSALID", operator 2 and value 15 write only
            // ([SVvehiSucursalId] > @AV208...), so slot 6 stays 0. Slots 4 and 5 are set to 1
            // because their operator test fails, and every other slot of block 1 is set to 1
            // because the selector does not match.
            AddWhere(sWhereString, "([SVvehiSucursalId] > @AV208Jsonstockvehiclewwds_5_svvehisucursalid1)");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         // Applies the same two-operator text pattern as tbCountry to [SVvehiSucursal], with slots
         // 7 and 8. This selector is distinct from SVVEHISUCURSALID, and the whole selector string
         // is compared through StrCmp, so the text column and the numeric one cannot both match
         // one selector.
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "SVVEHISUCURSAL") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV209Jsonstockvehiclewwds_6_svvehisucursal1))) ) )
         {
            AddWhere(sWhereString, "([SVvehiSucursal] like @lV209Jsonstockvehiclewwds_6_svvehisucursal1)");
         }
         else
         {
            GXv_int1[7] = 1;
         }
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "SVVEHISUCURSAL") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV209Jsonstockvehiclewwds_6_svvehisucursal1))) ) )
         {
            AddWhere(sWhereString, "([SVvehiSucursal] like '%' + @lV209Jsonstockvehiclewwds_6_svvehisucursal1)");
         }
         else
         {
            GXv_int1[8] = 1;
         }
         // SVRECORDID is handled as text, with like matching at slots 9 and 10, using the same
         // RTrim-then-empty test on its value.
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "SVRECORDID") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV210Jsonstockvehiclewwds_7_svrecordid1))) ) )
         {
            AddWhere(sWhereString, "([SVRecordId] like @lV210Jsonstockvehiclewwds_7_svrecordid1)");
         }
         else
         {
            GXv_int1[9] = 1;
         }
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "SVRECORDID") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV210Jsonstockvehiclewwds_7_svrecordid1))) ) )
         {
            AddWhere(sWhereString, "([SVRecordId] like '%' + @lV210Jsonstockvehiclewwds_7_svrecordid1)");
         }
         else
         {
            GXv_int1[10] = 1;
         }
         // [SVvehiEmpresaId] uses the numeric three-way pattern at slots 11–13. Zero again turns
         // the filter off, and the three forms share @AV211.
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "SVVEHIEMPRESAID") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV211Jsonstockvehiclewwds_8_svvehiempresaid1) ) )
         {
            AddWhere(sWhereString, "([SVvehiEmpresaId] < @AV211Jsonstockvehiclewwds_8_svvehiempresaid1)");
         }
         else
         {
            GXv_int1[11] = 1;
         }
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "SVVEHIEMPRESAID") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV211Jsonstockvehiclewwds_8_svvehiempresaid1) ) )
         {
            AddWhere(sWhereString, "([SVvehiEmpresaId] = @AV211Jsonstockvehiclewwds_8_svvehiempresaid1)");
         }
         else
         {
            GXv_int1[12] = 1;
         }
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "SVVEHIEMPRESAID") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV211Jsonstockvehiclewwds_8_svvehiempresaid1) ) )
         {
            AddWhere(sWhereString, "([SVvehiEmpresaId] > @AV211Jsonstockvehiclewwds_8_svvehiempresaid1)");
         }
         else
         {
            GXv_int1[13] = 1;
         }
         // [SVvehiCondicionId] follows the same three comparisons at slots 14–16. Example:
         // operator 1 with value 3 writes ([SVvehiCondicionId] = @AV212...) and leaves slot 15 at
         // 0, while slots 14 and 16 are set to 1.
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "SVVEHICONDICIONID") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV212Jsonstockvehiclewwds_9_svvehicondicionid1) ) )
         {
            AddWhere(sWhereString, "([SVvehiCondicionId] < @AV212Jsonstockvehiclewwds_9_svvehicondicionid1)");
         }
         else
         {
            GXv_int1[14] = 1;
         }
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "SVVEHICONDICIONID") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV212Jsonstockvehiclewwds_9_svvehicondicionid1) ) )
         {
            AddWhere(sWhereString, "([SVvehiCondicionId] = @AV212Jsonstockvehiclewwds_9_svvehicondicionid1)");
         }
         else
         {
            GXv_int1[15] = 1;
         }
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "SVVEHICONDICIONID") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV212Jsonstockvehiclewwds_9_svvehicondicionid1) ) )
         {
            AddWhere(sWhereString, "([SVvehiCondicionId] > @AV212Jsonstockvehiclewwds_9_svvehicondicionid1)");
         }
         else
         {
            GXv_int1[16] = 1;
         }
         // VIN text matching uses slots 17 and 18. Only operators 0 and 1 are handled for it, so
         // operator 2 sent with this selector writes nothing and flags both slots.
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "SVVEHINUMERO_VIN") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV213Jsonstockvehiclewwds_10_svvehinumero_vin1))) ) )
         {
            AddWhere(sWhereString, "([SVvehiNumero_VIN] like @lV213Jsonstockvehiclewwds_10_svvehinumero_vin1)");
         }
         else
         {
            GXv_int1[17] = 1;
         }
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "SVVEHINUMERO_VIN") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV213Jsonstockvehiclewwds_10_svvehinumero_vin1))) ) )
         {
            AddWhere(sWhereString, "([SVvehiNumero_VIN] like '%' + @lV213Jsonstockvehiclewwds_10_svvehinumero_vin1)");
         }
         else
         {
            GXv_int1[18] = 1;
         }
         // [SVvehiCodigo_Interno] text matching uses slots 19 and 20, with the same operator codes
         // as the other text selectors.
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "SVVEHICODIGO_INTERNO") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV214Jsonstockvehiclewwds_11_svvehicodigo_interno1))) ) )
         {
            AddWhere(sWhereString, "([SVvehiCodigo_Interno] like @lV214Jsonstockvehiclewwds_11_svvehicodigo_interno1)");
         }
         else
         {
            GXv_int1[19] = 1;
         }
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "SVVEHICODIGO_INTERNO") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV214Jsonstockvehiclewwds_11_svvehicodigo_interno1))) ) )
         {
            AddWhere(sWhereString, "([SVvehiCodigo_Interno] like '%' + @lV214Jsonstockvehiclewwds_11_svvehicodigo_interno1)");
         }
         else
         {
            GXv_int1[20] = 1;
         }
         // SvvehHomologado arrives as a short but is compared like the long selectors: <, = or >
         // at slots 21–23, with 0 turning the filter off. An equality test against 0 therefore
         // cannot be expressed through the dynamic filter.
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "SVVEHHOMOLOGADO") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV215Jsonstockvehiclewwds_12_svvehhomologado1) ) )
         {
            AddWhere(sWhereString, "([SvvehHomologado] < @AV215Jsonstockvehiclewwds_12_svvehhomologado1)");
         }
         else
         {
            GXv_int1[21] = 1;
         }
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "SVVEHHOMOLOGADO") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV215Jsonstockvehiclewwds_12_svvehhomologado1) ) )
         {
            AddWhere(sWhereString, "([SvvehHomologado] = @AV215Jsonstockvehiclewwds_12_svvehhomologado1)");
         }
         else
         {
            GXv_int1[22] = 1;
         }
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "SVVEHHOMOLOGADO") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV215Jsonstockvehiclewwds_12_svvehhomologado1) ) )
         {
            AddWhere(sWhereString, "([SvvehHomologado] > @AV215Jsonstockvehiclewwds_12_svvehhomologado1)");
         }
         else
         {
            GXv_int1[23] = 1;
         }
         // [SVvehiDocumento_Compra] text matching uses slots 24 and 25. These are the last text
         // checks before the four date columns, which take five slots each.
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "SVVEHIDOCUMENTO_COMPRA") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV216Jsonstockvehiclewwds_13_svvehidocumento_compra1))) ) )
         {
            AddWhere(sWhereString, "([SVvehiDocumento_Compra] like @lV216Jsonstockvehiclewwds_13_svvehidocumento_compra1)");
         }
         else
         {
            GXv_int1[24] = 1;
         }
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "SVVEHIDOCUMENTO_COMPRA") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV216Jsonstockvehiclewwds_13_svvehidocumento_compra1))) ) )
         {
            AddWhere(sWhereString, "([SVvehiDocumento_Compra] like '%' + @lV216Jsonstockvehiclewwds_13_svvehidocumento_compra1)");
         }
         else
         {
            GXv_int1[25] = 1;
         }
         // Date selectors have four operators: 0 writes <, 1 writes =, 2 writes > and 3 writes a
         // range from two values. DateTime.MinValue stands for "not set", which is why each date
         // check compares against it; a DateTime argument cannot be null.
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "SVVEHIFECHA_DOCUMENTO") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV217Jsonstockvehiclewwds_14_svvehifecha_documento1) ) )
         {
            AddWhere(sWhereString, "([SVvehiFecha_Documento] < @AV217Jsonstockvehiclewwds_14_svvehifecha_documento1)");
         }
         else
         {
            GXv_int1[26] = 1;
         }
         // Equality on a DateTime compares the full value bound to @AV217, so whether the stored
         // column carries a time part decides which rows match.
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "SVVEHIFECHA_DOCUMENTO") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV217Jsonstockvehiclewwds_14_svvehifecha_documento1) ) )
         {
            AddWhere(sWhereString, "([SVvehiFecha_Documento] = @AV217Jsonstockvehiclewwds_14_svvehifecha_documento1)");
         }
         else
         {
            GXv_int1[27] = 1;
         }
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "SVVEHIFECHA_DOCUMENTO") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV217Jsonstockvehiclewwds_14_svvehifecha_documento1) ) )
         {
            AddWhere(sWhereString, "([SVvehiFecha_Documento] > @AV217Jsonstockvehiclewwds_14_svvehifecha_documento1)");
         }
         else
         {
            GXv_int1[28] = 1;
         }
         // Operator 3 starts the range. The lower bound reuses the same value as operators 0–2 and
         // is written with >=, so the start date is included.
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "SVVEHIFECHA_DOCUMENTO") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV217Jsonstockvehiclewwds_14_svvehifecha_documento1) ) )
         {
            AddWhere(sWhereString, "([SVvehiFecha_Documento] >= @AV217Jsonstockvehiclewwds_14_svvehifecha_documento1)");
         }
         else
         {
            GXv_int1[29] = 1;
         }
         // The upper bound has its own MinValue guard on the _to value, independent of the lower
         // one. Example: operator 3 with the from value set and the to value left at MinValue
         // writes only the >= clause, so slot 29 stays 0 and slot 30 is set to 1, giving an
         // open-ended range. With both values set, both clauses are written and both bounds are
         // inclusive.
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "SVVEHIFECHA_DOCUMENTO") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV218Jsonstockvehiclewwds_15_svvehifecha_documento_to1) ) )
         {
            AddWhere(sWhereString, "([SVvehiFecha_Documento] <= @AV218Jsonstockvehiclewwds_15_svvehifecha_documento_to1)");
         }
         else
         {
            GXv_int1[30] = 1;
         }
         // [SVvehiFecha_Ingreso] repeats the five-slot date pattern at slots 31–35, using AV219
         // for operators 0–3 and AV220 as the range's upper value.
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "SVVEHIFECHA_INGRESO") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV219Jsonstockvehiclewwds_16_svvehifecha_ingreso1) ) )
         {
            AddWhere(sWhereString, "([SVvehiFecha_Ingreso] < @AV219Jsonstockvehiclewwds_16_svvehifecha_ingreso1)");
         }
         else
         {
            GXv_int1[31] = 1;
         }
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "SVVEHIFECHA_INGRESO") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV219Jsonstockvehiclewwds_16_svvehifecha_ingreso1) ) )
         {
            AddWhere(sWhereString, "([SVvehiFecha_Ingreso] = @AV219Jsonstockvehiclewwds_16_svvehifecha_ingreso1)");
         }
         else
         {
            GXv_int1[32] = 1;
         }
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "SVVEHIFECHA_INGRESO") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV219Jsonstockvehiclewwds_16_svvehifecha_ingreso1) ) )
         {
            AddWhere(sWhereString, "([SVvehiFecha_Ingreso] > @AV219Jsonstockvehiclewwds_16_svvehifecha_ingreso1)");
         }
         else
         {
            GXv_int1[33] = 1;
         }
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "SVVEHIFECHA_INGRESO") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV219Jsonstockvehiclewwds_16_svvehifecha_ingreso1) ) )
         {
            AddWhere(sWhereString, "([SVvehiFecha_Ingreso] >= @AV219Jsonstockvehiclewwds_16_svvehifecha_ingreso1)");
         }
         else
         {
            GXv_int1[34] = 1;
         }
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "SVVEHIFECHA_INGRESO") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV220Jsonstockvehiclewwds_17_svvehifecha_ingreso_to1) ) )
         {
            AddWhere(sWhereString, "([SVvehiFecha_Ingreso] <= @AV220Jsonstockvehiclewwds_17_svvehifecha_ingreso_to1)");
         }
         else
         {
            GXv_int1[35] = 1;
         }
         // [SVvehiFechaProceso] repeats the date pattern at slots 36–40, with AV221 as the main
         // value and AV222 as the range end.
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "SVVEHIFECHAPROCESO") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV221Jsonstockvehiclewwds_18_svvehifechaproceso1) ) )
         {
            AddWhere(sWhereString, "([SVvehiFechaProceso] < @AV221Jsonstockvehiclewwds_18_svvehifechaproceso1)");
         }
         else
         {
            GXv_int1[36] = 1;
         }
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "SVVEHIFECHAPROCESO") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV221Jsonstockvehiclewwds_18_svvehifechaproceso1) ) )
         {
            AddWhere(sWhereString, "([SVvehiFechaProceso] = @AV221Jsonstockvehiclewwds_18_svvehifechaproceso1)");
         }
         else
         {
            GXv_int1[37] = 1;
         }
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "SVVEHIFECHAPROCESO") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV221Jsonstockvehiclewwds_18_svvehifechaproceso1) ) )
         {
            AddWhere(sWhereString, "([SVvehiFechaProceso] > @AV221Jsonstockvehiclewwds_18_svvehifechaproceso1)");
         }
         else
         {
            GXv_int1[38] = 1;
         }
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "SVVEHIFECHAPROCESO") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV221Jsonstockvehiclewwds_18_svvehifechaproceso1) ) )
         {
            AddWhere(sWhereString, "([SVvehiFechaProceso] >= @AV221Jsonstockvehiclewwds_18_svvehifechaproceso1)");
         }
         else
         {
            GXv_int1[39] = 1;
         }
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "SVVEHIFECHAPROCESO") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV222Jsonstockvehiclewwds_19_svvehifechaproceso_to1) ) )
         {
            AddWhere(sWhereString, "([SVvehiFechaProceso] <= @AV222Jsonstockvehiclewwds_19_svvehifechaproceso_to1)");
         }
         else
         {
            GXv_int1[40] = 1;
         }
         // [SVVehCargaFecha] repeats the date pattern at slots 41–45, with AV223 as the main value
         // and AV224 as the range end.
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "SVVEHCARGAFECHA") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV223Jsonstockvehiclewwds_20_svvehcargafecha1) ) )
         {
            AddWhere(sWhereString, "([SVVehCargaFecha] < @AV223Jsonstockvehiclewwds_20_svvehcargafecha1)");
         }
         else
         {
            GXv_int1[41] = 1;
         }
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "SVVEHCARGAFECHA") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV223Jsonstockvehiclewwds_20_svvehcargafecha1) ) )
         {
            AddWhere(sWhereString, "([SVVehCargaFecha] = @AV223Jsonstockvehiclewwds_20_svvehcargafecha1)");
         }
         else
         {
            GXv_int1[42] = 1;
         }
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "SVVEHCARGAFECHA") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV223Jsonstockvehiclewwds_20_svvehcargafecha1) ) )
         {
            AddWhere(sWhereString, "([SVVehCargaFecha] > @AV223Jsonstockvehiclewwds_20_svvehcargafecha1)");
         }
         else
         {
            GXv_int1[43] = 1;
         }
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "SVVEHCARGAFECHA") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV223Jsonstockvehiclewwds_20_svvehcargafecha1) ) )
         {
            AddWhere(sWhereString, "([SVVehCargaFecha] >= @AV223Jsonstockvehiclewwds_20_svvehcargafecha1)");
         }
         else
         {
            GXv_int1[44] = 1;
         }
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "SVVEHCARGAFECHA") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV224Jsonstockvehiclewwds_21_svvehcargafecha_to1) ) )
         {
            AddWhere(sWhereString, "([SVVehCargaFecha] <= @AV224Jsonstockvehiclewwds_21_svvehcargafecha_to1)");
         }
         else
         {
            GXv_int1[45] = 1;
         }
         // SVVEHCARGAHORA is tested as text, not as a date, so it supports only the like forms at
         // slots 46 and 47. A value here is matched as a pattern against [SVvehCargaHora] rather
         // than compared by order.
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "SVVEHCARGAHORA") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV225Jsonstockvehiclewwds_22_svvehcargahora1))) ) )
         {
            AddWhere(sWhereString, "([SVvehCargaHora] like @lV225Jsonstockvehiclewwds_22_svvehcargahora1)");
         }
         else
         {
            GXv_int1[46] = 1;
         }
         if ( ( StringUtil.StrCmp(AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1, "SVVEHCARGAHORA") == 0 ) && ( AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV225Jsonstockvehiclewwds_22_svvehcargahora1))) ) )
         {
            AddWhere(sWhereString, "([SVvehCargaHora] like '%' + @lV225Jsonstockvehiclewwds_22_svvehcargahora1)");
         }
         else
         {
            // Slot 47 closes dynamic filter 1. The second filter's slots begin at 48 and mirror
            // these 48 checks one for one, so slot n+48 belongs to the same column and operator as
            // slot n here.
            GXv_int1[47] = 1;
         }
         // Dynamic filter 2 puts its enabled flag first. When the flag is false, && short-circuits
         // every test in this block, no clause is written and all of slots 48–95 become 1,
         // whatever the selector and values hold.
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV229Jsonstockvehiclewwds_26_tbcountry2))) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV229Jsonstockvehiclewwds_26_tbcountry2)");
         }
         else
         {
            // Slot 48 pairs with slot 0: same column and operator, but bound to @lV229. Filters 1
            // and 2 can therefore both restrict tbCountry in the same statement, each through its
            // own parameter.
            GXv_int1[48] = 1;
         }
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV229Jsonstockvehiclewwds_26_tbcountry2))) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV229Jsonstockvehiclewwds_26_tbcountry2)");
         }
         else
         {
            GXv_int1[49] = 1;
         }
         // The grupo selector for filter 2 writes against [VELRANEXGrupoID] at slots 50 and 51,
         // bound to @lV230.
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV230Jsonstockvehiclewwds_27_ccsgrupoid2))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV230Jsonstockvehiclewwds_27_ccsgrupoid2)");
         }
         else
         {
            GXv_int1[50] = 1;
         }
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV230Jsonstockvehiclewwds_27_ccsgrupoid2))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV230Jsonstockvehiclewwds_27_ccsgrupoid2)");
         }
         else
         {
            GXv_int1[51] = 1;
         }
         // Numeric comparisons on [SVvehiSucursalId] for filter 2 use slots 52–54. They need the
         // enabled flag, a matching selector, the operator code and a non-zero AV231.
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "SVVEHISUCURSALID") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV231Jsonstockvehiclewwds_28_svvehisucursalid2) ) )
         {
            AddWhere(sWhereString, "([SVvehiSucursalId] < @AV231Jsonstockvehiclewwds_28_svvehisucursalid2)");
         }
         else
         {
            GXv_int1[52] = 1;
         }
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "SVVEHISUCURSALID") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV231Jsonstockvehiclewwds_28_svvehisucursalid2) ) )
         {
            AddWhere(sWhereString, "([SVvehiSucursalId] = @AV231Jsonstockvehiclewwds_28_svvehisucursalid2)");
         }
         else
         {
            GXv_int1[53] = 1;
         }
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "SVVEHISUCURSALID") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV231Jsonstockvehiclewwds_28_svvehisucursalid2) ) )
         {
            AddWhere(sWhereString, "([SVvehiSucursalId] > @AV231Jsonstockvehiclewwds_28_svvehisucursalid2)");
         }
         else
         {
            GXv_int1[54] = 1;
         }
         // Text match on [SVvehiSucursal] for filter 2 uses slots 55 and 56.
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "SVVEHISUCURSAL") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV232Jsonstockvehiclewwds_29_svvehisucursal2))) ) )
         {
            AddWhere(sWhereString, "([SVvehiSucursal] like @lV232Jsonstockvehiclewwds_29_svvehisucursal2)");
         }
         else
         {
            GXv_int1[55] = 1;
         }
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "SVVEHISUCURSAL") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV232Jsonstockvehiclewwds_29_svvehisucursal2))) ) )
         {
            AddWhere(sWhereString, "([SVvehiSucursal] like '%' + @lV232Jsonstockvehiclewwds_29_svvehisucursal2)");
         }
         else
         {
            GXv_int1[56] = 1;
         }
         // [SVRecordId] text match for filter 2 uses slots 57 and 58, with parameter @lV233.
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "SVRECORDID") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV233Jsonstockvehiclewwds_30_svrecordid2))) ) )
         {
            AddWhere(sWhereString, "([SVRecordId] like @lV233Jsonstockvehiclewwds_30_svrecordid2)");
         }
         else
         {
            GXv_int1[57] = 1;
         }
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "SVRECORDID") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV233Jsonstockvehiclewwds_30_svrecordid2))) ) )
         {
            AddWhere(sWhereString, "([SVRecordId] like '%' + @lV233Jsonstockvehiclewwds_30_svrecordid2)");
         }
         else
         {
            GXv_int1[58] = 1;
         }
         // [SVvehiEmpresaId] comparisons use slots 59–61, mirroring slots 11–13 with AV234 as the
         // bound value.
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "SVVEHIEMPRESAID") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV234Jsonstockvehiclewwds_31_svvehiempresaid2) ) )
         {
            AddWhere(sWhereString, "([SVvehiEmpresaId] < @AV234Jsonstockvehiclewwds_31_svvehiempresaid2)");
         }
         else
         {
            GXv_int1[59] = 1;
         }
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "SVVEHIEMPRESAID") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV234Jsonstockvehiclewwds_31_svvehiempresaid2) ) )
         {
            AddWhere(sWhereString, "([SVvehiEmpresaId] = @AV234Jsonstockvehiclewwds_31_svvehiempresaid2)");
         }
         else
         {
            GXv_int1[60] = 1;
         }
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "SVVEHIEMPRESAID") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV234Jsonstockvehiclewwds_31_svvehiempresaid2) ) )
         {
            AddWhere(sWhereString, "([SVvehiEmpresaId] > @AV234Jsonstockvehiclewwds_31_svvehiempresaid2)");
         }
         else
         {
            GXv_int1[61] = 1;
         }
         // [SVvehiCondicionId] comparisons use slots 62–64. As in filter 1, an operator outside
         // 0–2 writes nothing here.
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "SVVEHICONDICIONID") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV235Jsonstockvehiclewwds_32_svvehicondicionid2) ) )
         {
            AddWhere(sWhereString, "([SVvehiCondicionId] < @AV235Jsonstockvehiclewwds_32_svvehicondicionid2)");
         }
         else
         {
            GXv_int1[62] = 1;
         }
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "SVVEHICONDICIONID") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV235Jsonstockvehiclewwds_32_svvehicondicionid2) ) )
         {
            AddWhere(sWhereString, "([SVvehiCondicionId] = @AV235Jsonstockvehiclewwds_32_svvehicondicionid2)");
         }
         else
         {
            GXv_int1[63] = 1;
         }
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "SVVEHICONDICIONID") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV235Jsonstockvehiclewwds_32_svvehicondicionid2) ) )
         {
            AddWhere(sWhereString, "([SVvehiCondicionId] > @AV235Jsonstockvehiclewwds_32_svvehicondicionid2)");
         }
         else
         {
            GXv_int1[64] = 1;
         }
         // VIN text match for filter 2 uses slots 65 and 66. [SVvehiCodigo_Interno] follows at 67
         // and 68.
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "SVVEHINUMERO_VIN") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV236Jsonstockvehiclewwds_33_svvehinumero_vin2))) ) )
         {
            AddWhere(sWhereString, "([SVvehiNumero_VIN] like @lV236Jsonstockvehiclewwds_33_svvehinumero_vin2)");
         }
         else
         {
            GXv_int1[65] = 1;
         }
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "SVVEHINUMERO_VIN") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV236Jsonstockvehiclewwds_33_svvehinumero_vin2))) ) )
         {
            AddWhere(sWhereString, "([SVvehiNumero_VIN] like '%' + @lV236Jsonstockvehiclewwds_33_svvehinumero_vin2)");
         }
         else
         {
            GXv_int1[66] = 1;
         }
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "SVVEHICODIGO_INTERNO") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV237Jsonstockvehiclewwds_34_svvehicodigo_interno2))) ) )
         {
            AddWhere(sWhereString, "([SVvehiCodigo_Interno] like @lV237Jsonstockvehiclewwds_34_svvehicodigo_interno2)");
         }
         else
         {
            GXv_int1[67] = 1;
         }
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "SVVEHICODIGO_INTERNO") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV237Jsonstockvehiclewwds_34_svvehicodigo_interno2))) ) )
         {
            AddWhere(sWhereString, "([SVvehiCodigo_Interno] like '%' + @lV237Jsonstockvehiclewwds_34_svvehicodigo_interno2)");
         }
         else
         {
            GXv_int1[68] = 1;
         }
         // SvvehHomologado comparisons for filter 2 use slots 69–71, with AV238 equal to 0 meaning
         // off.
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "SVVEHHOMOLOGADO") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV238Jsonstockvehiclewwds_35_svvehhomologado2) ) )
         {
            AddWhere(sWhereString, "([SvvehHomologado] < @AV238Jsonstockvehiclewwds_35_svvehhomologado2)");
         }
         else
         {
            GXv_int1[69] = 1;
         }
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "SVVEHHOMOLOGADO") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV238Jsonstockvehiclewwds_35_svvehhomologado2) ) )
         {
            AddWhere(sWhereString, "([SvvehHomologado] = @AV238Jsonstockvehiclewwds_35_svvehhomologado2)");
         }
         else
         {
            GXv_int1[70] = 1;
         }
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "SVVEHHOMOLOGADO") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV238Jsonstockvehiclewwds_35_svvehhomologado2) ) )
         {
            AddWhere(sWhereString, "([SvvehHomologado] > @AV238Jsonstockvehiclewwds_35_svvehhomologado2)");
         }
         else
         {
            GXv_int1[71] = 1;
         }
         // [SVvehiDocumento_Compra] text match for filter 2 uses slots 72 and 73.
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "SVVEHIDOCUMENTO_COMPRA") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV239Jsonstockvehiclewwds_36_svvehidocumento_compra2))) ) )
         {
            AddWhere(sWhereString, "([SVvehiDocumento_Compra] like @lV239Jsonstockvehiclewwds_36_svvehidocumento_compra2)");
         }
         else
         {
            GXv_int1[72] = 1;
         }
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "SVVEHIDOCUMENTO_COMPRA") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV239Jsonstockvehiclewwds_36_svvehidocumento_compra2))) ) )
         {
            AddWhere(sWhereString, "([SVvehiDocumento_Compra] like '%' + @lV239Jsonstockvehiclewwds_36_svvehidocumento_compra2)");
         }
         else
         {
            GXv_int1[73] = 1;
         }
         // Date pattern for filter 2 on [SVvehiFecha_Documento] uses slots 74–78. AV240 serves
         // operators 0–3, and AV241 is read only for the upper end of operator 3.
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "SVVEHIFECHA_DOCUMENTO") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV240Jsonstockvehiclewwds_37_svvehifecha_documento2) ) )
         {
            AddWhere(sWhereString, "([SVvehiFecha_Documento] < @AV240Jsonstockvehiclewwds_37_svvehifecha_documento2)");
         }
         else
         {
            GXv_int1[74] = 1;
         }
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "SVVEHIFECHA_DOCUMENTO") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV240Jsonstockvehiclewwds_37_svvehifecha_documento2) ) )
         {
            AddWhere(sWhereString, "([SVvehiFecha_Documento] = @AV240Jsonstockvehiclewwds_37_svvehifecha_documento2)");
         }
         else
         {
            GXv_int1[75] = 1;
         }
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "SVVEHIFECHA_DOCUMENTO") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV240Jsonstockvehiclewwds_37_svvehifecha_documento2) ) )
         {
            AddWhere(sWhereString, "([SVvehiFecha_Documento] > @AV240Jsonstockvehiclewwds_37_svvehifecha_documento2)");
         }
         else
         {
            GXv_int1[76] = 1;
         }
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "SVVEHIFECHA_DOCUMENTO") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV240Jsonstockvehiclewwds_37_svvehifecha_documento2) ) )
         {
            AddWhere(sWhereString, "([SVvehiFecha_Documento] >= @AV240Jsonstockvehiclewwds_37_svvehifecha_documento2)");
         }
         else
         {
            GXv_int1[77] = 1;
         }
         // Upper bound of filter 2's document-date range at slot 78. Apart from selector and
         // operator, it depends only on AV241, so a range with only an end date gives a single <=
         // clause.
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "SVVEHIFECHA_DOCUMENTO") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV241Jsonstockvehiclewwds_38_svvehifecha_documento_to2) ) )
         {
            AddWhere(sWhereString, "([SVvehiFecha_Documento] <= @AV241Jsonstockvehiclewwds_38_svvehifecha_documento_to2)");
         }
         else
         {
            GXv_int1[78] = 1;
         }
         // [SVvehiFecha_Ingreso] for filter 2 uses slots 79–83, with AV242 and AV243.
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "SVVEHIFECHA_INGRESO") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV242Jsonstockvehiclewwds_39_svvehifecha_ingreso2) ) )
         {
            AddWhere(sWhereString, "([SVvehiFecha_Ingreso] < @AV242Jsonstockvehiclewwds_39_svvehifecha_ingreso2)");
         }
         else
         {
            GXv_int1[79] = 1;
         }
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "SVVEHIFECHA_INGRESO") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV242Jsonstockvehiclewwds_39_svvehifecha_ingreso2) ) )
         {
            AddWhere(sWhereString, "([SVvehiFecha_Ingreso] = @AV242Jsonstockvehiclewwds_39_svvehifecha_ingreso2)");
         }
         else
         {
            GXv_int1[80] = 1;
         }
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "SVVEHIFECHA_INGRESO") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV242Jsonstockvehiclewwds_39_svvehifecha_ingreso2) ) )
         {
            AddWhere(sWhereString, "([SVvehiFecha_Ingreso] > @AV242Jsonstockvehiclewwds_39_svvehifecha_ingreso2)");
         }
         else
         {
            GXv_int1[81] = 1;
         }
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "SVVEHIFECHA_INGRESO") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV242Jsonstockvehiclewwds_39_svvehifecha_ingreso2) ) )
         {
            AddWhere(sWhereString, "([SVvehiFecha_Ingreso] >= @AV242Jsonstockvehiclewwds_39_svvehifecha_ingreso2)");
         }
         else
         {
            GXv_int1[82] = 1;
         }
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "SVVEHIFECHA_INGRESO") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV243Jsonstockvehiclewwds_40_svvehifecha_ingreso_to2) ) )
         {
            AddWhere(sWhereString, "([SVvehiFecha_Ingreso] <= @AV243Jsonstockvehiclewwds_40_svvehifecha_ingreso_to2)");
         }
         else
         {
            GXv_int1[83] = 1;
         }
         // [SVvehiFechaProceso] for filter 2 uses slots 84–88, with AV244 and AV245.
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "SVVEHIFECHAPROCESO") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV244Jsonstockvehiclewwds_41_svvehifechaproceso2) ) )
         {
            AddWhere(sWhereString, "([SVvehiFechaProceso] < @AV244Jsonstockvehiclewwds_41_svvehifechaproceso2)");
         }
         else
         {
            GXv_int1[84] = 1;
         }
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "SVVEHIFECHAPROCESO") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV244Jsonstockvehiclewwds_41_svvehifechaproceso2) ) )
         {
            AddWhere(sWhereString, "([SVvehiFechaProceso] = @AV244Jsonstockvehiclewwds_41_svvehifechaproceso2)");
         }
         else
         {
            GXv_int1[85] = 1;
         }
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "SVVEHIFECHAPROCESO") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV244Jsonstockvehiclewwds_41_svvehifechaproceso2) ) )
         {
            AddWhere(sWhereString, "([SVvehiFechaProceso] > @AV244Jsonstockvehiclewwds_41_svvehifechaproceso2)");
         }
         else
         {
            GXv_int1[86] = 1;
         }
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "SVVEHIFECHAPROCESO") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV244Jsonstockvehiclewwds_41_svvehifechaproceso2) ) )
         {
            AddWhere(sWhereString, "([SVvehiFechaProceso] >= @AV244Jsonstockvehiclewwds_41_svvehifechaproceso2)");
         }
         else
         {
            GXv_int1[87] = 1;
         }
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "SVVEHIFECHAPROCESO") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV245Jsonstockvehiclewwds_42_svvehifechaproceso_to2) ) )
         {
            AddWhere(sWhereString, "([SVvehiFechaProceso] <= @AV245Jsonstockvehiclewwds_42_svvehifechaproceso_to2)");
         }
         else
         {
            GXv_int1[88] = 1;
         }
         // [SVVehCargaFecha] for filter 2 uses slots 89–93, with AV246 and AV247.
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "SVVEHCARGAFECHA") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV246Jsonstockvehiclewwds_43_svvehcargafecha2) ) )
         {
            AddWhere(sWhereString, "([SVVehCargaFecha] < @AV246Jsonstockvehiclewwds_43_svvehcargafecha2)");
         }
         else
         {
            GXv_int1[89] = 1;
         }
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "SVVEHCARGAFECHA") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV246Jsonstockvehiclewwds_43_svvehcargafecha2) ) )
         {
            AddWhere(sWhereString, "([SVVehCargaFecha] = @AV246Jsonstockvehiclewwds_43_svvehcargafecha2)");
         }
         else
         {
            GXv_int1[90] = 1;
         }
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "SVVEHCARGAFECHA") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV246Jsonstockvehiclewwds_43_svvehcargafecha2) ) )
         {
            AddWhere(sWhereString, "([SVVehCargaFecha] > @AV246Jsonstockvehiclewwds_43_svvehcargafecha2)");
         }
         else
         {
            GXv_int1[91] = 1;
         }
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "SVVEHCARGAFECHA") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV246Jsonstockvehiclewwds_43_svvehcargafecha2) ) )
         {
            AddWhere(sWhereString, "([SVVehCargaFecha] >= @AV246Jsonstockvehiclewwds_43_svvehcargafecha2)");
         }
         else
         {
            GXv_int1[92] = 1;
         }
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "SVVEHCARGAFECHA") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV247Jsonstockvehiclewwds_44_svvehcargafecha_to2) ) )
         {
            AddWhere(sWhereString, "([SVVehCargaFecha] <= @AV247Jsonstockvehiclewwds_44_svvehcargafecha_to2)");
         }
         else
         {
            GXv_int1[93] = 1;
         }
         // [SVvehCargaHora] text match for filter 2 uses slots 94 and 95.
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "SVVEHCARGAHORA") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV248Jsonstockvehiclewwds_45_svvehcargahora2))) ) )
         {
            AddWhere(sWhereString, "([SVvehCargaHora] like @lV248Jsonstockvehiclewwds_45_svvehcargahora2)");
         }
         else
         {
            GXv_int1[94] = 1;
         }
         if ( AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2, "SVVEHCARGAHORA") == 0 ) && ( AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV248Jsonstockvehiclewwds_45_svvehcargahora2))) ) )
         {
            AddWhere(sWhereString, "([SVvehCargaHora] like '%' + @lV248Jsonstockvehiclewwds_45_svvehcargahora2)");
         }
         else
         {
            // Slot 95 ends filter 2. Filter 3 shifts by another 48, so its first slot, 96, again
            // belongs to tbCountry with operator 0.
            GXv_int1[95] = 1;
         }
         // Filter 3 is gated by its own flag AV249, separately from AV226. Filter 3 can therefore
         // contribute clauses while filter 2 is disabled, and the reverse also holds.
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV252Jsonstockvehiclewwds_49_tbcountry3))) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV252Jsonstockvehiclewwds_49_tbcountry3)");
         }
         else
         {
            GXv_int1[96] = 1;
         }
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV252Jsonstockvehiclewwds_49_tbcountry3))) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV252Jsonstockvehiclewwds_49_tbcountry3)");
         }
         else
         {
            GXv_int1[97] = 1;
         }
         // [VELRANEXGrupoID] text match for filter 3 uses slots 98 and 99, with parameter @lV253.
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV253Jsonstockvehiclewwds_50_ccsgrupoid3))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV253Jsonstockvehiclewwds_50_ccsgrupoid3)");
         }
         else
         {
            GXv_int1[98] = 1;
         }
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV253Jsonstockvehiclewwds_50_ccsgrupoid3))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV253Jsonstockvehiclewwds_50_ccsgrupoid3)");
         }
         else
         {
            GXv_int1[99] = 1;
         }
         // [SVvehiSucursalId] comparisons for filter 3 use slots 100–102. Example: enabled,
         // selector matched, operator 0 and value 5 write the < clause and flag slots 101 and 102.
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "SVVEHISUCURSALID") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV254Jsonstockvehiclewwds_51_svvehisucursalid3) ) )
         {
            AddWhere(sWhereString, "([SVvehiSucursalId] < @AV254Jsonstockvehiclewwds_51_svvehisucursalid3)");
         }
         else
         {
            GXv_int1[100] = 1;
         }
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "SVVEHISUCURSALID") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV254Jsonstockvehiclewwds_51_svvehisucursalid3) ) )
         {
            AddWhere(sWhereString, "([SVvehiSucursalId] = @AV254Jsonstockvehiclewwds_51_svvehisucursalid3)");
         }
         else
         {
            GXv_int1[101] = 1;
         }
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "SVVEHISUCURSALID") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV254Jsonstockvehiclewwds_51_svvehisucursalid3) ) )
         {
            AddWhere(sWhereString, "([SVvehiSucursalId] > @AV254Jsonstockvehiclewwds_51_svvehisucursalid3)");
         }
         else
         {
            GXv_int1[102] = 1;
         }
         // [SVvehiSucursal] text match for filter 3 uses slots 103 and 104.
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "SVVEHISUCURSAL") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV255Jsonstockvehiclewwds_52_svvehisucursal3))) ) )
         {
            AddWhere(sWhereString, "([SVvehiSucursal] like @lV255Jsonstockvehiclewwds_52_svvehisucursal3)");
         }
         else
         {
            GXv_int1[103] = 1;
         }
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "SVVEHISUCURSAL") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV255Jsonstockvehiclewwds_52_svvehisucursal3))) ) )
         {
            AddWhere(sWhereString, "([SVvehiSucursal] like '%' + @lV255Jsonstockvehiclewwds_52_svvehisucursal3)");
         }
         else
         {
            GXv_int1[104] = 1;
         }
         // [SVRecordId] text match for filter 3 uses slots 105 and 106.
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "SVRECORDID") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV256Jsonstockvehiclewwds_53_svrecordid3))) ) )
         {
            AddWhere(sWhereString, "([SVRecordId] like @lV256Jsonstockvehiclewwds_53_svrecordid3)");
         }
         else
         {
            GXv_int1[105] = 1;
         }
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "SVRECORDID") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV256Jsonstockvehiclewwds_53_svrecordid3))) ) )
         {
            AddWhere(sWhereString, "([SVRecordId] like '%' + @lV256Jsonstockvehiclewwds_53_svrecordid3)");
         }
         else
         {
            GXv_int1[106] = 1;
         }
         // [SVvehiEmpresaId] comparisons for filter 3 use slots 107–109.
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "SVVEHIEMPRESAID") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV257Jsonstockvehiclewwds_54_svvehiempresaid3) ) )
         {
            AddWhere(sWhereString, "([SVvehiEmpresaId] < @AV257Jsonstockvehiclewwds_54_svvehiempresaid3)");
         }
         else
         {
            GXv_int1[107] = 1;
         }
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "SVVEHIEMPRESAID") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV257Jsonstockvehiclewwds_54_svvehiempresaid3) ) )
         {
            AddWhere(sWhereString, "([SVvehiEmpresaId] = @AV257Jsonstockvehiclewwds_54_svvehiempresaid3)");
         }
         else
         {
            GXv_int1[108] = 1;
         }
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "SVVEHIEMPRESAID") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV257Jsonstockvehiclewwds_54_svvehiempresaid3) ) )
         {
            AddWhere(sWhereString, "([SVvehiEmpresaId] > @AV257Jsonstockvehiclewwds_54_svvehiempresaid3)");
         }
         else
         {
            GXv_int1[109] = 1;
         }
         // [SVvehiCondicionId] comparisons for filter 3 use slots 110–112.
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "SVVEHICONDICIONID") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV258Jsonstockvehiclewwds_55_svvehicondicionid3) ) )
         {
            AddWhere(sWhereString, "([SVvehiCondicionId] < @AV258Jsonstockvehiclewwds_55_svvehicondicionid3)");
         }
         else
         {
            GXv_int1[110] = 1;
         }
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "SVVEHICONDICIONID") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV258Jsonstockvehiclewwds_55_svvehicondicionid3) ) )
         {
            AddWhere(sWhereString, "([SVvehiCondicionId] = @AV258Jsonstockvehiclewwds_55_svvehicondicionid3)");
         }
         else
         {
            GXv_int1[111] = 1;
         }
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "SVVEHICONDICIONID") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV258Jsonstockvehiclewwds_55_svvehicondicionid3) ) )
         {
            AddWhere(sWhereString, "([SVvehiCondicionId] > @AV258Jsonstockvehiclewwds_55_svvehicondicionid3)");
         }
         else
         {
            GXv_int1[112] = 1;
         }
         // VIN text match for filter 3 uses slots 113 and 114. [SVvehiCodigo_Interno] follows at
         // 115 and 116.
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "SVVEHINUMERO_VIN") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV259Jsonstockvehiclewwds_56_svvehinumero_vin3))) ) )
         {
            AddWhere(sWhereString, "([SVvehiNumero_VIN] like @lV259Jsonstockvehiclewwds_56_svvehinumero_vin3)");
         }
         else
         {
            GXv_int1[113] = 1;
         }
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "SVVEHINUMERO_VIN") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV259Jsonstockvehiclewwds_56_svvehinumero_vin3))) ) )
         {
            AddWhere(sWhereString, "([SVvehiNumero_VIN] like '%' + @lV259Jsonstockvehiclewwds_56_svvehinumero_vin3)");
         }
         else
         {
            GXv_int1[114] = 1;
         }
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "SVVEHICODIGO_INTERNO") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV260Jsonstockvehiclewwds_57_svvehicodigo_interno3))) ) )
         {
            AddWhere(sWhereString, "([SVvehiCodigo_Interno] like @lV260Jsonstockvehiclewwds_57_svvehicodigo_interno3)");
         }
         else
         {
            GXv_int1[115] = 1;
         }
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "SVVEHICODIGO_INTERNO") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV260Jsonstockvehiclewwds_57_svvehicodigo_interno3))) ) )
         {
            AddWhere(sWhereString, "([SVvehiCodigo_Interno] like '%' + @lV260Jsonstockvehiclewwds_57_svvehicodigo_interno3)");
         }
         else
         {
            GXv_int1[116] = 1;
         }
         // SvvehHomologado comparisons for filter 3 use slots 117–119.
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "SVVEHHOMOLOGADO") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV261Jsonstockvehiclewwds_58_svvehhomologado3) ) )
         {
            AddWhere(sWhereString, "([SvvehHomologado] < @AV261Jsonstockvehiclewwds_58_svvehhomologado3)");
         }
         else
         {
            GXv_int1[117] = 1;
         }
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "SVVEHHOMOLOGADO") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV261Jsonstockvehiclewwds_58_svvehhomologado3) ) )
         {
            AddWhere(sWhereString, "([SvvehHomologado] = @AV261Jsonstockvehiclewwds_58_svvehhomologado3)");
         }
         else
         {
            GXv_int1[118] = 1;
         }
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "SVVEHHOMOLOGADO") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV261Jsonstockvehiclewwds_58_svvehhomologado3) ) )
         {
            AddWhere(sWhereString, "([SvvehHomologado] > @AV261Jsonstockvehiclewwds_58_svvehhomologado3)");
         }
         else
         {
            GXv_int1[119] = 1;
         }
         // [SVvehiDocumento_Compra] text match for filter 3 uses slots 120 and 121.
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "SVVEHIDOCUMENTO_COMPRA") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV262Jsonstockvehiclewwds_59_svvehidocumento_compra3))) ) )
         {
            AddWhere(sWhereString, "([SVvehiDocumento_Compra] like @lV262Jsonstockvehiclewwds_59_svvehidocumento_compra3)");
         }
         else
         {
            GXv_int1[120] = 1;
         }
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "SVVEHIDOCUMENTO_COMPRA") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV262Jsonstockvehiclewwds_59_svvehidocumento_compra3))) ) )
         {
            AddWhere(sWhereString, "([SVvehiDocumento_Compra] like '%' + @lV262Jsonstockvehiclewwds_59_svvehidocumento_compra3)");
         }
         else
         {
            GXv_int1[121] = 1;
         }
         // [SVvehiFecha_Documento] date pattern for filter 3 uses slots 122–126, with AV263 and
         // AV264.
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "SVVEHIFECHA_DOCUMENTO") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV263Jsonstockvehiclewwds_60_svvehifecha_documento3) ) )
         {
            AddWhere(sWhereString, "([SVvehiFecha_Documento] < @AV263Jsonstockvehiclewwds_60_svvehifecha_documento3)");
         }
         else
         {
            GXv_int1[122] = 1;
         }
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "SVVEHIFECHA_DOCUMENTO") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV263Jsonstockvehiclewwds_60_svvehifecha_documento3) ) )
         {
            AddWhere(sWhereString, "([SVvehiFecha_Documento] = @AV263Jsonstockvehiclewwds_60_svvehifecha_documento3)");
         }
         else
         {
            GXv_int1[123] = 1;
         }
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "SVVEHIFECHA_DOCUMENTO") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV263Jsonstockvehiclewwds_60_svvehifecha_documento3) ) )
         {
            AddWhere(sWhereString, "([SVvehiFecha_Documento] > @AV263Jsonstockvehiclewwds_60_svvehifecha_documento3)");
         }
         else
         {
            GXv_int1[124] = 1;
         }
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "SVVEHIFECHA_DOCUMENTO") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV263Jsonstockvehiclewwds_60_svvehifecha_documento3) ) )
         {
            AddWhere(sWhereString, "([SVvehiFecha_Documento] >= @AV263Jsonstockvehiclewwds_60_svvehifecha_documento3)");
         }
         else
         {
            GXv_int1[125] = 1;
         }
         // Upper bound of filter 3's document-date range at slot 126, guarded by AV264 against
         // MinValue on its own.
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "SVVEHIFECHA_DOCUMENTO") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV264Jsonstockvehiclewwds_61_svvehifecha_documento_to3) ) )
         {
            AddWhere(sWhereString, "([SVvehiFecha_Documento] <= @AV264Jsonstockvehiclewwds_61_svvehifecha_documento_to3)");
         }
         else
         {
            GXv_int1[126] = 1;
         }
         // [SVvehiFecha_Ingreso] for filter 3 uses slots 127–131, with AV265 and AV266.
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "SVVEHIFECHA_INGRESO") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV265Jsonstockvehiclewwds_62_svvehifecha_ingreso3) ) )
         {
            AddWhere(sWhereString, "([SVvehiFecha_Ingreso] < @AV265Jsonstockvehiclewwds_62_svvehifecha_ingreso3)");
         }
         else
         {
            GXv_int1[127] = 1;
         }
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "SVVEHIFECHA_INGRESO") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV265Jsonstockvehiclewwds_62_svvehifecha_ingreso3) ) )
         {
            AddWhere(sWhereString, "([SVvehiFecha_Ingreso] = @AV265Jsonstockvehiclewwds_62_svvehifecha_ingreso3)");
         }
         else
         {
            GXv_int1[128] = 1;
         }
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "SVVEHIFECHA_INGRESO") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV265Jsonstockvehiclewwds_62_svvehifecha_ingreso3) ) )
         {
            AddWhere(sWhereString, "([SVvehiFecha_Ingreso] > @AV265Jsonstockvehiclewwds_62_svvehifecha_ingreso3)");
         }
         else
         {
            GXv_int1[129] = 1;
         }
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "SVVEHIFECHA_INGRESO") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV265Jsonstockvehiclewwds_62_svvehifecha_ingreso3) ) )
         {
            AddWhere(sWhereString, "([SVvehiFecha_Ingreso] >= @AV265Jsonstockvehiclewwds_62_svvehifecha_ingreso3)");
         }
         else
         {
            GXv_int1[130] = 1;
         }
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "SVVEHIFECHA_INGRESO") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV266Jsonstockvehiclewwds_63_svvehifecha_ingreso_to3) ) )
         {
            AddWhere(sWhereString, "([SVvehiFecha_Ingreso] <= @AV266Jsonstockvehiclewwds_63_svvehifecha_ingreso_to3)");
         }
         else
         {
            GXv_int1[131] = 1;
         }
         // [SVvehiFechaProceso] for filter 3 uses slots 132–136, with AV267 and AV268.
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "SVVEHIFECHAPROCESO") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV267Jsonstockvehiclewwds_64_svvehifechaproceso3) ) )
         {
            AddWhere(sWhereString, "([SVvehiFechaProceso] < @AV267Jsonstockvehiclewwds_64_svvehifechaproceso3)");
         }
         else
         {
            GXv_int1[132] = 1;
         }
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "SVVEHIFECHAPROCESO") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV267Jsonstockvehiclewwds_64_svvehifechaproceso3) ) )
         {
            AddWhere(sWhereString, "([SVvehiFechaProceso] = @AV267Jsonstockvehiclewwds_64_svvehifechaproceso3)");
         }
         else
         {
            GXv_int1[133] = 1;
         }
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "SVVEHIFECHAPROCESO") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV267Jsonstockvehiclewwds_64_svvehifechaproceso3) ) )
         {
            AddWhere(sWhereString, "([SVvehiFechaProceso] > @AV267Jsonstockvehiclewwds_64_svvehifechaproceso3)");
         }
         else
         {
            GXv_int1[134] = 1;
         }
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "SVVEHIFECHAPROCESO") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV267Jsonstockvehiclewwds_64_svvehifechaproceso3) ) )
         {
            AddWhere(sWhereString, "([SVvehiFechaProceso] >= @AV267Jsonstockvehiclewwds_64_svvehifechaproceso3)");
         }
         else
         {
            GXv_int1[135] = 1;
         }
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "SVVEHIFECHAPROCESO") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV268Jsonstockvehiclewwds_65_svvehifechaproceso_to3) ) )
         {
            AddWhere(sWhereString, "([SVvehiFechaProceso] <= @AV268Jsonstockvehiclewwds_65_svvehifechaproceso_to3)");
         }
         else
         {
            GXv_int1[136] = 1;
         }
         // [SVVehCargaFecha] for filter 3 uses slots 137–141, with AV269 and AV270.
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "SVVEHCARGAFECHA") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV269Jsonstockvehiclewwds_66_svvehcargafecha3) ) )
         {
            AddWhere(sWhereString, "([SVVehCargaFecha] < @AV269Jsonstockvehiclewwds_66_svvehcargafecha3)");
         }
         else
         {
            GXv_int1[137] = 1;
         }
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "SVVEHCARGAFECHA") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV269Jsonstockvehiclewwds_66_svvehcargafecha3) ) )
         {
            AddWhere(sWhereString, "([SVVehCargaFecha] = @AV269Jsonstockvehiclewwds_66_svvehcargafecha3)");
         }
         else
         {
            GXv_int1[138] = 1;
         }
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "SVVEHCARGAFECHA") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV269Jsonstockvehiclewwds_66_svvehcargafecha3) ) )
         {
            AddWhere(sWhereString, "([SVVehCargaFecha] > @AV269Jsonstockvehiclewwds_66_svvehcargafecha3)");
         }
         else
         {
            GXv_int1[139] = 1;
         }
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "SVVEHCARGAFECHA") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV269Jsonstockvehiclewwds_66_svvehcargafecha3) ) )
         {
            AddWhere(sWhereString, "([SVVehCargaFecha] >= @AV269Jsonstockvehiclewwds_66_svvehcargafecha3)");
         }
         else
         {
            GXv_int1[140] = 1;
         }
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "SVVEHCARGAFECHA") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV270Jsonstockvehiclewwds_67_svvehcargafecha_to3) ) )
         {
            AddWhere(sWhereString, "([SVVehCargaFecha] <= @AV270Jsonstockvehiclewwds_67_svvehcargafecha_to3)");
         }
         else
         {
            GXv_int1[141] = 1;
         }
         // [SVvehCargaHora] text match for filter 3 uses slots 142 and 143, the last slots of the
         // dynamic filters.
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "SVVEHCARGAHORA") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV271Jsonstockvehiclewwds_68_svvehcargahora3))) ) )
         {
            AddWhere(sWhereString, "([SVvehCargaHora] like @lV271Jsonstockvehiclewwds_68_svvehcargahora3)");
         }
         else
         {
            GXv_int1[142] = 1;
         }
         if ( AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3, "SVVEHCARGAHORA") == 0 ) && ( AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV271Jsonstockvehiclewwds_68_svvehcargahora3))) ) )
         {
            AddWhere(sWhereString, "([SVvehCargaHora] like '%' + @lV271Jsonstockvehiclewwds_68_svvehcargahora3)");
         }
         else
         {
            GXv_int1[143] = 1;
         }
         // Column filters start here and need no enabled flag. Text columns have two inputs: a
         // free-text value matched with like and a _sel value matched with =. The like clause is
         // written only while _sel is empty, so a selection replaces the typed text. Example: free
         // text set and _sel empty write this clause, leaving slot 144 at 0 and setting 145 to 1.
         // With _sel set, only the equality at slot 145 is written.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV273Jsonstockvehiclewwds_70_tftbcountry_sel)) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV272Jsonstockvehiclewwds_69_tftbcountry))) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV272Jsonstockvehiclewwds_69_tftbcountry)");
         }
         else
         {
            GXv_int1[144] = 1;
         }
         // Equality with the selected value. It ignores the free-text value entirely, so slot 145
         // depends on AV273 alone.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV273Jsonstockvehiclewwds_70_tftbcountry_sel))) )
         {
            AddWhere(sWhereString, "([tbCountry] = @AV273Jsonstockvehiclewwds_70_tftbcountry_sel)");
         }
         else
         {
            GXv_int1[145] = 1;
         }
         // [VELRANEXGrupoID] follows the same like-or-equality rule at slots 146 and 147.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV275Jsonstockvehiclewwds_72_tfccsgrupoid_sel)) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV274Jsonstockvehiclewwds_71_tfccsgrupoid))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV274Jsonstockvehiclewwds_71_tfccsgrupoid)");
         }
         else
         {
            GXv_int1[146] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV275Jsonstockvehiclewwds_72_tfccsgrupoid_sel))) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV275Jsonstockvehiclewwds_72_tfccsgrupoid_sel)");
         }
         else
         {
            GXv_int1[147] = 1;
         }
         // Numeric column filters are ranges. A non-zero from value writes an inclusive lower
         // bound and a non-zero to value writes an inclusive upper bound, each on its own.
         // Example: from 10 and to 0 write only >= at slot 148 and set slot 149 to 1, leaving the
         // range open at the top.
         if ( ! (0==AV276Jsonstockvehiclewwds_73_tfsvvehisucursalid) )
         {
            AddWhere(sWhereString, "([SVvehiSucursalId] >= @AV276Jsonstockvehiclewwds_73_tfsvvehisucursalid)");
         }
         else
         {
            GXv_int1[148] = 1;
         }
         // The upper bound is written as given. No check here compares it with the lower bound or
         // swaps the two.
         if ( ! (0==AV277Jsonstockvehiclewwds_74_tfsvvehisucursalid_to) )
         {
            AddWhere(sWhereString, "([SVvehiSucursalId] <= @AV277Jsonstockvehiclewwds_74_tfsvvehisucursalid_to)");
         }
         else
         {
            GXv_int1[149] = 1;
         }
         // [SVvehiSucursal] like-or-equality at slots 150 and 151.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV279Jsonstockvehiclewwds_76_tfsvvehisucursal_sel)) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV278Jsonstockvehiclewwds_75_tfsvvehisucursal))) ) )
         {
            AddWhere(sWhereString, "([SVvehiSucursal] like @lV278Jsonstockvehiclewwds_75_tfsvvehisucursal)");
         }
         else
         {
            GXv_int1[150] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV279Jsonstockvehiclewwds_76_tfsvvehisucursal_sel))) )
         {
            AddWhere(sWhereString, "([SVvehiSucursal] = @AV279Jsonstockvehiclewwds_76_tfsvvehisucursal_sel)");
         }
         else
         {
            GXv_int1[151] = 1;
         }
         // [SVRecordId] like-or-equality at slots 152 and 153.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV281Jsonstockvehiclewwds_78_tfsvrecordid_sel)) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV280Jsonstockvehiclewwds_77_tfsvrecordid))) ) )
         {
            AddWhere(sWhereString, "([SVRecordId] like @lV280Jsonstockvehiclewwds_77_tfsvrecordid)");
         }
         else
         {
            GXv_int1[152] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV281Jsonstockvehiclewwds_78_tfsvrecordid_sel))) )
         {
            AddWhere(sWhereString, "([SVRecordId] = @AV281Jsonstockvehiclewwds_78_tfsvrecordid_sel)");
         }
         else
         {
            GXv_int1[153] = 1;
         }
         // [SVvehiEmpresaId] range at slots 154 and 155. Zero on either end leaves that end open.
         if ( ! (0==AV282Jsonstockvehiclewwds_79_tfsvvehiempresaid) )
         {
            AddWhere(sWhereString, "([SVvehiEmpresaId] >= @AV282Jsonstockvehiclewwds_79_tfsvvehiempresaid)");
         }
         else
         {
            GXv_int1[154] = 1;
         }
         if ( ! (0==AV283Jsonstockvehiclewwds_80_tfsvvehiempresaid_to) )
         {
            AddWhere(sWhereString, "([SVvehiEmpresaId] <= @AV283Jsonstockvehiclewwds_80_tfsvvehiempresaid_to)");
         }
         else
         {
            GXv_int1[155] = 1;
         }
         // [SVvehiCondicionId] range at slots 156 and 157.
         if ( ! (0==AV284Jsonstockvehiclewwds_81_tfsvvehicondicionid) )
         {
            AddWhere(sWhereString, "([SVvehiCondicionId] >= @AV284Jsonstockvehiclewwds_81_tfsvvehicondicionid)");
         }
         else
         {
            GXv_int1[156] = 1;
         }
         if ( ! (0==AV285Jsonstockvehiclewwds_82_tfsvvehicondicionid_to) )
         {
            AddWhere(sWhereString, "([SVvehiCondicionId] <= @AV285Jsonstockvehiclewwds_82_tfsvvehicondicionid_to)");
         }
         else
         {
            GXv_int1[157] = 1;
         }
         // [SVvehiNumero_VIN] like-or-equality at slots 158 and 159.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV287Jsonstockvehiclewwds_84_tfsvvehinumero_vin_sel)) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV286Jsonstockvehiclewwds_83_tfsvvehinumero_vin))) ) )
         {
            AddWhere(sWhereString, "([SVvehiNumero_VIN] like @lV286Jsonstockvehiclewwds_83_tfsvvehinumero_vin)");
         }
         else
         {
            GXv_int1[158] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV287Jsonstockvehiclewwds_84_tfsvvehinumero_vin_sel))) )
         {
            AddWhere(sWhereString, "([SVvehiNumero_VIN] = @AV287Jsonstockvehiclewwds_84_tfsvvehinumero_vin_sel)");
         }
         else
         {
            GXv_int1[159] = 1;
         }
         // [SVvehiCodigo_Interno] like-or-equality at slots 160 and 161.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV289Jsonstockvehiclewwds_86_tfsvvehicodigo_interno_sel)) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV288Jsonstockvehiclewwds_85_tfsvvehicodigo_interno))) ) )
         {
            AddWhere(sWhereString, "([SVvehiCodigo_Interno] like @lV288Jsonstockvehiclewwds_85_tfsvvehicodigo_interno)");
         }
         else
         {
            GXv_int1[160] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV289Jsonstockvehiclewwds_86_tfsvvehicodigo_interno_sel))) )
         {
            AddWhere(sWhereString, "([SVvehiCodigo_Interno] = @AV289Jsonstockvehiclewwds_86_tfsvvehicodigo_interno_sel)");
         }
         else
         {
            GXv_int1[161] = 1;
         }
         // SvvehHomologado range at slots 162 and 163. Because 0 means unset, a range starting or
         // ending at exactly 0 cannot be given through these two values.
         if ( ! (0==AV290Jsonstockvehiclewwds_87_tfsvvehhomologado) )
         {
            AddWhere(sWhereString, "([SvvehHomologado] >= @AV290Jsonstockvehiclewwds_87_tfsvvehhomologado)");
         }
         else
         {
            GXv_int1[162] = 1;
         }
         if ( ! (0==AV291Jsonstockvehiclewwds_88_tfsvvehhomologado_to) )
         {
            AddWhere(sWhereString, "([SvvehHomologado] <= @AV291Jsonstockvehiclewwds_88_tfsvvehhomologado_to)");
         }
         else
         {
            GXv_int1[163] = 1;
         }
         // [SVvehiDocumento_Compra] like-or-equality at slots 164 and 165.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV293Jsonstockvehiclewwds_90_tfsvvehidocumento_compra_sel)) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV292Jsonstockvehiclewwds_89_tfsvvehidocumento_compra))) ) )
         {
            AddWhere(sWhereString, "([SVvehiDocumento_Compra] like @lV292Jsonstockvehiclewwds_89_tfsvvehidocumento_compra)");
         }
         else
         {
            GXv_int1[164] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV293Jsonstockvehiclewwds_90_tfsvvehidocumento_compra_sel))) )
         {
            AddWhere(sWhereString, "([SVvehiDocumento_Compra] = @AV293Jsonstockvehiclewwds_90_tfsvvehidocumento_compra_sel)");
         }
         else
         {
            GXv_int1[165] = 1;
         }
         // Date column ranges use MinValue as unset, like the dynamic date filters, and write
         // their inclusive >= and <= bounds independently, here at slots 166 and 167.
         if ( ! (DateTime.MinValue==AV294Jsonstockvehiclewwds_91_tfsvvehifecha_documento) )
         {
            AddWhere(sWhereString, "([SVvehiFecha_Documento] >= @AV294Jsonstockvehiclewwds_91_tfsvvehifecha_documento)");
         }
         else
         {
            GXv_int1[166] = 1;
         }
         if ( ! (DateTime.MinValue==AV295Jsonstockvehiclewwds_92_tfsvvehifecha_documento_to) )
         {
            AddWhere(sWhereString, "([SVvehiFecha_Documento] <= @AV295Jsonstockvehiclewwds_92_tfsvvehifecha_documento_to)");
         }
         else
         {
            GXv_int1[167] = 1;
         }
         // [SVvehiFecha_Ingreso] range at slots 168 and 169.
         if ( ! (DateTime.MinValue==AV296Jsonstockvehiclewwds_93_tfsvvehifecha_ingreso) )
         {
            AddWhere(sWhereString, "([SVvehiFecha_Ingreso] >= @AV296Jsonstockvehiclewwds_93_tfsvvehifecha_ingreso)");
         }
         else
         {
            GXv_int1[168] = 1;
         }
         if ( ! (DateTime.MinValue==AV297Jsonstockvehiclewwds_94_tfsvvehifecha_ingreso_to) )
         {
            AddWhere(sWhereString, "([SVvehiFecha_Ingreso] <= @AV297Jsonstockvehiclewwds_94_tfsvvehifecha_ingreso_to)");
         }
         else
         {
            GXv_int1[169] = 1;
         }
         // [SVvehiFechaProceso] range at slots 170 and 171.
         if ( ! (DateTime.MinValue==AV298Jsonstockvehiclewwds_95_tfsvvehifechaproceso) )
         {
            AddWhere(sWhereString, "([SVvehiFechaProceso] >= @AV298Jsonstockvehiclewwds_95_tfsvvehifechaproceso)");
         }
         else
         {
            GXv_int1[170] = 1;
         }
         if ( ! (DateTime.MinValue==AV299Jsonstockvehiclewwds_96_tfsvvehifechaproceso_to) )
         {
            AddWhere(sWhereString, "([SVvehiFechaProceso] <= @AV299Jsonstockvehiclewwds_96_tfsvvehifechaproceso_to)");
         }
         else
         {
            GXv_int1[171] = 1;
         }
         // [SVVehCargaFecha] range at slots 172 and 173.
         if ( ! (DateTime.MinValue==AV300Jsonstockvehiclewwds_97_tfsvvehcargafecha) )
         {
            AddWhere(sWhereString, "([SVVehCargaFecha] >= @AV300Jsonstockvehiclewwds_97_tfsvvehcargafecha)");
         }
         else
         {
            GXv_int1[172] = 1;
         }
         if ( ! (DateTime.MinValue==AV301Jsonstockvehiclewwds_98_tfsvvehcargafecha_to) )
         {
            AddWhere(sWhereString, "([SVVehCargaFecha] <= @AV301Jsonstockvehiclewwds_98_tfsvvehcargafecha_to)");
         }
         else
         {
            GXv_int1[173] = 1;
         }
         // [SVvehCargaHora] is filtered as text in the column filters too, with like-or-equality
         // at slots 174 and 175.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV303Jsonstockvehiclewwds_100_tfsvvehcargahora_sel)) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV302Jsonstockvehiclewwds_99_tfsvvehcargahora))) ) )
         {
            AddWhere(sWhereString, "([SVvehCargaHora] like @lV302Jsonstockvehiclewwds_99_tfsvvehcargahora)");
         }
         else
         {
            GXv_int1[174] = 1;
         }
         // Slot 175 is the last index of the 176-entry array, so this is the final check.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV303Jsonstockvehiclewwds_100_tfsvvehcargahora_sel))) )
         {
            AddWhere(sWhereString, "([SVvehCargaHora] = @AV303Jsonstockvehiclewwds_100_tfsvvehcargahora_sel)");
         }
         else
         {
            GXv_int1[175] = 1;
         }
         // The builder is appended directly after the table name, with no separator added here.
         // When no check passed, the builder is empty and the statement counts every row of the
         // table.
         scmdbuf = scmdbuf + sWhereString;
         // The sort branches cover AV14OrderedBy 1–16 in both directions, and each appends an
         // empty string, so the command text is the same whatever the sort choice. For a single
         // COUNT(*) result, row order would not change the number.
         if ( ( AV14OrderedBy == 1 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 1 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 2 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 3 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 4 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 4 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 5 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 5 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 6 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 6 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 7 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 7 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 8 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 8 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 9 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 9 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 10 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 10 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 11 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 11 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 12 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 12 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 13 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 13 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 14 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 14 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 15 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 15 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 16 ) && ! AV15OrderedDsc )
         {
            scmdbuf = scmdbuf + "";
         }
         else if ( ( AV14OrderedBy == 16 ) && ( AV15OrderedDsc ) )
         {
            scmdbuf = scmdbuf + "";
         }
         else
         {
            // Any other AV14OrderedBy value, including 0 or anything above 16, ends up here and
            // also leaves the text unchanged.
            scmdbuf = scmdbuf + "";
         }
         // Element 0 carries the final SQL text with its @-named parameters still unbound.
         GXv_Object2[0] = scmdbuf;
         // Element 1 is the array the checks filled, so its flags line up with the clauses in the
         // order they were tested.
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

   }

}
