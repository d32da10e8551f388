/*
 * Builds the SQL text and a matching flag array for a COUNT(*) over TORVALIX, filtered by up to
 * three selector/operator/value filters plus a set of per-column filters. conditional_H006N3 tests
 * every possible condition in a fixed order. A condition whose inputs are set is passed to
 * AddWhere, which gathers it into sWhereString; otherwise the condition's index in a 209-element
 * short array is set to 1. The gathered text is appended to the base statement, and both results
 * go back to the caller as a two-element object array: the SQL string first, the flag array
 * second.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Security;
using GeneXus.Web.Security;
using System.Data.SqlClient;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Web;
namespace GeneXus.Programs {
public partial class cro_otww__default : DataStoreHelperBase, IDataStoreHelper
{
   protected object[] conditional_H006N3( IGxContext context ,
                                          string AV209Cro_otwwds_1_dynamicfiltersselector1 ,
                                          short AV210Cro_otwwds_2_dynamicfiltersoperator1 ,
                                          string AV211Cro_otwwds_3_cro_velranex1 ,
                                          string AV212Cro_otwwds_4_cro_numot1 ,
                                          string AV213Cro_otwwds_5_cro_tipoot1 ,
                                          string AV214Cro_otwwds_6_cro_cliente1 ,
                                          string AV215Cro_otwwds_7_cro_patente1 ,
                                          string AV216Cro_otwwds_8_cro_marcacomp1 ,
                                          string AV217Cro_otwwds_9_cro_modelocod1 ,
                                          string AV218Cro_otwwds_10_cro_totalreb1 ,
                                          string AV219Cro_otwwds_11_cro_totalren1 ,
                                          string AV220Cro_otwwds_12_cro_foliointerno1 ,
                                          short AV221Cro_otwwds_13_cro_homologado1 ,
                                          DateTime AV222Cro_otwwds_14_cro_fechadev1 ,
                                          DateTime AV223Cro_otwwds_15_cro_fechadev_to1 ,
                                          DateTime AV224Cro_otwwds_16_cro_fechafact1 ,
                                          DateTime AV225Cro_otwwds_17_cro_fechafact_to1 ,
                                          DateTime AV226Cro_otwwds_18_cro_fechafactgar1 ,
                                          DateTime AV227Cro_otwwds_19_cro_fechafactgar_to1 ,
                                          DateTime AV228Cro_otwwds_20_cro_fechagdd1 ,
                                          DateTime AV229Cro_otwwds_21_cro_fechagdd_to1 ,
                                          DateTime AV230Cro_otwwds_22_cro_fechaorden1 ,
                                          DateTime AV231Cro_otwwds_23_cro_fechaorden_to1 ,
                                          DateTime AV232Cro_otwwds_24_cro_cargafecha1 ,
                                          DateTime AV233Cro_otwwds_25_cro_cargafecha_to1 ,
                                          string AV234Cro_otwwds_26_cro_cargahora1 ,
                                          string AV235Cro_otwwds_27_cro_cargausuario1 ,
                                          bool AV236Cro_otwwds_28_dynamicfiltersenabled2 ,
                                          string AV237Cro_otwwds_29_dynamicfiltersselector2 ,
                                          short AV238Cro_otwwds_30_dynamicfiltersoperator2 ,
                                          string AV239Cro_otwwds_31_cro_velranex2 ,
                                          string AV240Cro_otwwds_32_cro_numot2 ,
                                          string AV241Cro_otwwds_33_cro_tipoot2 ,
                                          string AV242Cro_otwwds_34_cro_cliente2 ,
                                          string AV243Cro_otwwds_35_cro_patente2 ,
                                          string AV244Cro_otwwds_36_cro_marcacomp2 ,
                                          string AV245Cro_otwwds_37_cro_modelocod2 ,
                                          string AV246Cro_otwwds_38_cro_totalreb2 ,
                                          string AV247Cro_otwwds_39_cro_totalren2 ,
                                          string AV248Cro_otwwds_40_cro_foliointerno2 ,
                                          short AV249Cro_otwwds_41_cro_homologado2 ,
                                          DateTime AV250Cro_otwwds_42_cro_fechadev2 ,
                                          DateTime AV251Cro_otwwds_43_cro_fechadev_to2 ,
                                          DateTime AV252Cro_otwwds_44_cro_fechafact2 ,
                                          DateTime AV253Cro_otwwds_45_cro_fechafact_to2 ,
                                          DateTime AV254Cro_otwwds_46_cro_fechafactgar2 ,
                                          DateTime AV255Cro_otwwds_47_cro_fechafactgar_to2 ,
                                          DateTime AV256Cro_otwwds_48_cro_fechagdd2 ,
                                          DateTime AV257Cro_otwwds_49_cro_fechagdd_to2 ,
                                          DateTime AV258Cro_otwwds_50_cro_fechaorden2 ,
                                          DateTime AV259Cro_otwwds_51_cro_fechaorden_to2 ,
                                          DateTime AV260Cro_otwwds_52_cro_cargafecha2 ,
                                          DateTime AV261Cro_otwwds_53_cro_cargafecha_to2 ,
                                          string AV262Cro_otwwds_54_cro_cargahora2 ,
                                          string AV263Cro_otwwds_55_cro_cargausuario2 ,
                                          bool AV264Cro_otwwds_56_dynamicfiltersenabled3 ,
                                          string AV265Cro_otwwds_57_dynamicfiltersselector3 ,
                                          short AV266Cro_otwwds_58_dynamicfiltersoperator3 ,
                                          string AV267Cro_otwwds_59_cro_velranex3 ,
                                          string AV268Cro_otwwds_60_cro_numot3 ,
                                          string AV269Cro_otwwds_61_cro_tipoot3 ,
                                          string AV270Cro_otwwds_62_cro_cliente3 ,
                                          string AV271Cro_otwwds_63_cro_patente3 ,
                                          string AV272Cro_otwwds_64_cro_marcacomp3 ,
                                          string AV273Cro_otwwds_65_cro_modelocod3 ,
                                          string AV274Cro_otwwds_66_cro_totalreb3 ,
                                          string AV275Cro_otwwds_67_cro_totalren3 ,
                                          string AV276Cro_otwwds_68_cro_foliointerno3 ,
                                          short AV277Cro_otwwds_69_cro_homologado3 ,
                                          DateTime AV278Cro_otwwds_70_cro_fechadev3 ,
                                          DateTime AV279Cro_otwwds_71_cro_fechadev_to3 ,
                                          DateTime AV280Cro_otwwds_72_cro_fechafact3 ,
                                          DateTime AV281Cro_otwwds_73_cro_fechafact_to3 ,
                                          DateTime AV282Cro_otwwds_74_cro_fechafactgar3 ,
                                          DateTime AV283Cro_otwwds_75_cro_fechafactgar_to3 ,
                                          DateTime AV284Cro_otwwds_76_cro_fechagdd3 ,
                                          DateTime AV285Cro_otwwds_77_cro_fechagdd_to3 ,
                                          DateTime AV286Cro_otwwds_78_cro_fechaorden3 ,
                                          DateTime AV287Cro_otwwds_79_cro_fechaorden_to3 ,
                                          DateTime AV288Cro_otwwds_80_cro_cargafecha3 ,
                                          DateTime AV289Cro_otwwds_81_cro_cargafecha_to3 ,
                                          string AV290Cro_otwwds_82_cro_cargahora3 ,
                                          string AV291Cro_otwwds_83_cro_cargausuario3 ,
                                          string AV293Cro_otwwds_85_tfcro_velranex_sel ,
                                          string AV292Cro_otwwds_84_tfcro_velranex ,
                                          string AV295Cro_otwwds_87_tfcro_numot_sel ,
                                          string AV294Cro_otwwds_86_tfcro_numot ,
                                          string AV297Cro_otwwds_89_tfcro_tipoot_sel ,
                                          string AV296Cro_otwwds_88_tfcro_tipoot ,
                                          string AV299Cro_otwwds_91_tfcro_cliente_sel ,
                                          string AV298Cro_otwwds_90_tfcro_cliente ,
                                          string AV301Cro_otwwds_93_tfcro_patente_sel ,
                                          string AV300Cro_otwwds_92_tfcro_patente ,
                                          string AV303Cro_otwwds_95_tfcro_marcacomp_sel ,
                                          string AV302Cro_otwwds_94_tfcro_marcacomp ,
                                          string AV305Cro_otwwds_97_tfcro_modelocod_sel ,
                                          string AV304Cro_otwwds_96_tfcro_modelocod ,
                                          string AV307Cro_otwwds_99_tfcro_totalreb_sel ,
                                          string AV306Cro_otwwds_98_tfcro_totalreb ,
                                          string AV309Cro_otwwds_101_tfcro_totalren_sel ,
                                          string AV308Cro_otwwds_100_tfcro_totalren ,
                                          string AV311Cro_otwwds_103_tfcro_foliointerno_sel ,
                                          string AV310Cro_otwwds_102_tfcro_foliointerno ,
                                          short AV312Cro_otwwds_104_tfcro_homologado ,
                                          short AV313Cro_otwwds_105_tfcro_homologado_to ,
                                          DateTime AV314Cro_otwwds_106_tfcro_fechadev ,
                                          DateTime AV315Cro_otwwds_107_tfcro_fechadev_to ,
                                          DateTime AV316Cro_otwwds_108_tfcro_fechafact ,
                                          DateTime AV317Cro_otwwds_109_tfcro_fechafact_to ,
                                          DateTime AV318Cro_otwwds_110_tfcro_fechafactgar ,
                                          DateTime AV319Cro_otwwds_111_tfcro_fechafactgar_to ,
                                          DateTime AV320Cro_otwwds_112_tfcro_fechagdd ,
                                          DateTime AV321Cro_otwwds_113_tfcro_fechagdd_to ,
                                          DateTime AV322Cro_otwwds_114_tfcro_fechaorden ,
                                          DateTime AV323Cro_otwwds_115_tfcro_fechaorden_to ,
                                          DateTime AV324Cro_otwwds_116_tfcro_cargafecha ,
                                          DateTime AV325Cro_otwwds_117_tfcro_cargafecha_to ,
                                          string AV327Cro_otwwds_119_tfcro_cargahora_sel ,
                                          string AV326Cro_otwwds_118_tfcro_cargahora ,
                                          string AV329Cro_otwwds_121_tfcro_cargausuario_sel ,
                                          string AV328Cro_otwwds_120_tfcro_cargausuario ,
                                          string A582CRO_VELRANEX ,
                                          string A583CRO_NumOT ,
                                          string A584CRO_TipoOT ,
                                          string A585CRO_Cliente ,
                                          string A586CRO_Patente ,
                                          string A587CRO_MarcaComp ,
                                          string A819CRO_ModeloCod ,
                                          string A589CRO_TotalREB ,
                                          string A590CRO_TotalREN ,
                                          string A963CRO_FolioInterno ,
                                          short A979CRO_Homologado ,
                                          DateTime A858CRO_FechaDev ,
                                          DateTime A859CRO_FechaFact ,
                                          DateTime A860CRO_FechaFactGar ,
                                          DateTime A861CRO_FechaGdd ,
                                          DateTime A862CRO_FechaOrden ,
                                          DateTime A1003CRO_CargaFecha ,
                                          string A1004CRO_CargaHora ,
                                          string A1002CRO_CargaUsuario ,
                                          short AV14OrderedBy ,
                                          bool AV15OrderedDsc )
   {
      // Collects each condition that passes its test, in the order the blocks below run. It starts
      // empty, so with no filter set nothing is appended to the COUNT statement and the bare query
      // is returned.
      StringBuilder sWhereString = new StringBuilder();
      // Holds the statement text that is returned at index 0: first the base SELECT, then the
      // conditions gathered in sWhereString.
      string scmdbuf ;
      // One flag per possible condition, indexed 0 to 208. C# fills a new array with zeros, and
      // every block below has an else that writes 1. So when the method ends, a 0 at index i means
      // condition i was added and a 1 means it was left out. The indices are literals: a new
      // condition needs its own index and a larger size, because 209 is exactly the number of
      // blocks.
      short[] GXv_int3 = new short[209] ;
      // Two-element result. Index 0 carries the SQL string and index 1 carries the flag array, so
      // the caller unpacks the two by position.
      Object[] GXv_Object4 = new Object[2] ;
      // With no filters set, this unfiltered count over TORVALIX is the whole query.
      scmdbuf = "SELECT COUNT(*) FROM [TORVALIX]";
      // The first dynamic filter has no enabled flag, unlike filters 2 and 3, so its blocks are
      // evaluated on every call. The selector must equal the uppercase key, here "CRO_VELRANEX",
      // for StrCmp to return 0. Operator 0 picks the plain like form. A value that is empty after
      // right-trimming adds nothing: "   " trims to "" and sets slot 0 instead of adding a
      // condition.
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_VELRANEX") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV211Cro_otwwds_3_cro_velranex1))) ) )
      {
         // Operator 0 puts no wildcard in the SQL, so the bound parameter is the whole pattern and
         // any % must already be in the value. Like conditions name parameters that start with
         // @lV, while the comparison conditions further down use @AV names. The value bound under
         // this exact name is what the like is matched against.
         AddWhere(sWhereString, "([CRO_VELRANEX] like @lV211Cro_otwwds_3_cro_velranex1)");
      }
      else
      {
         // Reached when the selector names another column, when the operator is not 0, or when the
         // value is blank. Each of these leaves the condition out and marks slot 0.
         GXv_int3[0] = 1;
      }
      // Same selector and value test as slot 0, but for operator 1. The operator holds one value
      // at a time, so at most one of the pair adds a condition. With any other operator, for
      // example 2, both slot 0 and slot 1 end up at 1.
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_VELRANEX") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV211Cro_otwwds_3_cro_velranex1))) ) )
      {
         // Operator 1 puts '%' in front of the bound value in SQL, so the match may start after
         // any prefix. Example: a bound value of "12" becomes the pattern '%12', which matches
         // "X12" and "12" but not "123", unless the bound value itself ends in %.
         AddWhere(sWhereString, "([CRO_VELRANEX] like '%' + @lV211Cro_otwwds_3_cro_velranex1)");
      }
      else
      {
         // Slot 1 at 1 means the leading-wildcard VELRANEX condition was not used, which includes
         // every call where the selector is not CRO_VELRANEX.
         GXv_int3[1] = 1;
      }
      // Same two-operator pattern as CRO_VELRANEX, repeated for each text column through
      // CRO_FOLIOINTERNO. Slots 0 to 19 pair up as operator 0 and operator 1 for each column.
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_NUMOT") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Cro_otwwds_4_cro_numot1))) ) )
      {
         AddWhere(sWhereString, "([CRO_NumOT] like @lV212Cro_otwwds_4_cro_numot1)");
      }
      else
      {
         GXv_int3[2] = 1;
      }
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_NUMOT") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Cro_otwwds_4_cro_numot1))) ) )
      {
         AddWhere(sWhereString, "([CRO_NumOT] like '%' + @lV212Cro_otwwds_4_cro_numot1)");
      }
      else
      {
         GXv_int3[3] = 1;
      }
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_TIPOOT") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV213Cro_otwwds_5_cro_tipoot1))) ) )
      {
         AddWhere(sWhereString, "([CRO_TipoOT] like @lV213Cro_otwwds_5_cro_tipoot1)");
      }
      else
      {
         GXv_int3[4] = 1;
      }
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_TIPOOT") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV213Cro_otwwds_5_cro_tipoot1))) ) )
      {
         AddWhere(sWhereString, "([CRO_TipoOT] like '%' + @lV213Cro_otwwds_5_cro_tipoot1)");
      }
      else
      {
         GXv_int3[5] = 1;
      }
      // Each column reads its own value parameter; for CRO_CLIENTE this is AV214. A value held in
      // another column's parameter has no effect unless the selector names that column. Example:
      // selector "CRO_CLIENTE" with AV212 set and AV214 blank adds nothing and marks both slot 6
      // and slot 7.
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_CLIENTE") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV214Cro_otwwds_6_cro_cliente1))) ) )
      {
         AddWhere(sWhereString, "([CRO_Cliente] like @lV214Cro_otwwds_6_cro_cliente1)");
      }
      else
      {
         GXv_int3[6] = 1;
      }
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_CLIENTE") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV214Cro_otwwds_6_cro_cliente1))) ) )
      {
         AddWhere(sWhereString, "([CRO_Cliente] like '%' + @lV214Cro_otwwds_6_cro_cliente1)");
      }
      else
      {
         GXv_int3[7] = 1;
      }
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_PATENTE") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV215Cro_otwwds_7_cro_patente1))) ) )
      {
         AddWhere(sWhereString, "([CRO_Patente] like @lV215Cro_otwwds_7_cro_patente1)");
      }
      else
      {
         GXv_int3[8] = 1;
      }
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_PATENTE") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV215Cro_otwwds_7_cro_patente1))) ) )
      {
         AddWhere(sWhereString, "([CRO_Patente] like '%' + @lV215Cro_otwwds_7_cro_patente1)");
      }
      else
      {
         GXv_int3[9] = 1;
      }
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_MARCACOMP") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV216Cro_otwwds_8_cro_marcacomp1))) ) )
      {
         AddWhere(sWhereString, "([CRO_MarcaComp] like @lV216Cro_otwwds_8_cro_marcacomp1)");
      }
      else
      {
         GXv_int3[10] = 1;
      }
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_MARCACOMP") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV216Cro_otwwds_8_cro_marcacomp1))) ) )
      {
         AddWhere(sWhereString, "([CRO_MarcaComp] like '%' + @lV216Cro_otwwds_8_cro_marcacomp1)");
      }
      else
      {
         GXv_int3[11] = 1;
      }
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_MODELOCOD") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV217Cro_otwwds_9_cro_modelocod1))) ) )
      {
         AddWhere(sWhereString, "([CRO_ModeloCod] like @lV217Cro_otwwds_9_cro_modelocod1)");
      }
      else
      {
         GXv_int3[12] = 1;
      }
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_MODELOCOD") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV217Cro_otwwds_9_cro_modelocod1))) ) )
      {
         AddWhere(sWhereString, "([CRO_ModeloCod] like '%' + @lV217Cro_otwwds_9_cro_modelocod1)");
      }
      else
      {
         GXv_int3[13] = 1;
      }
      // CRO_TotalREB is filtered with like, the same as the other text columns. The value is
      // therefore matched as a text pattern, and no numeric less-than or greater-than test is
      // built for this column here.
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREB") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV218Cro_otwwds_10_cro_totalreb1))) ) )
      {
         AddWhere(sWhereString, "([CRO_TotalREB] like @lV218Cro_otwwds_10_cro_totalreb1)");
      }
      else
      {
         GXv_int3[14] = 1;
      }
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREB") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV218Cro_otwwds_10_cro_totalreb1))) ) )
      {
         AddWhere(sWhereString, "([CRO_TotalREB] like '%' + @lV218Cro_otwwds_10_cro_totalreb1)");
      }
      else
      {
         GXv_int3[15] = 1;
      }
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREN") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV219Cro_otwwds_11_cro_totalren1))) ) )
      {
         AddWhere(sWhereString, "([CRO_TotalREN] like @lV219Cro_otwwds_11_cro_totalren1)");
      }
      else
      {
         GXv_int3[16] = 1;
      }
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_TOTALREN") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV219Cro_otwwds_11_cro_totalren1))) ) )
      {
         AddWhere(sWhereString, "([CRO_TotalREN] like '%' + @lV219Cro_otwwds_11_cro_totalren1)");
      }
      else
      {
         GXv_int3[17] = 1;
      }
      // CRO_FolioInterno is the last text pair of filter 1, at slots 18 and 19. The next block
      // starts the comparison columns, where the operator codes mean something else.
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FOLIOINTERNO") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV220Cro_otwwds_12_cro_foliointerno1))) ) )
      {
         AddWhere(sWhereString, "([CRO_FolioInterno] like @lV220Cro_otwwds_12_cro_foliointerno1)");
      }
      else
      {
         GXv_int3[18] = 1;
      }
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FOLIOINTERNO") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV220Cro_otwwds_12_cro_foliointerno1))) ) )
      {
         AddWhere(sWhereString, "([CRO_FolioInterno] like '%' + @lV220Cro_otwwds_12_cro_foliointerno1)");
      }
      else
      {
         GXv_int3[19] = 1;
      }
      // CRO_HOMOLOGADO uses comparison operators on a short: 0 is less than, 1 is equal, 2 is
      // greater than. The value must be non-zero. Example: value 2 with operator 0 adds
      // CRO_Homologado < 2. Value 0 adds nothing whatever the operator, and slots 20, 21 and 22
      // all become 1.
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_HOMOLOGADO") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV221Cro_otwwds_13_cro_homologado1) ) )
      {
         // Comparison conditions bind the @AV-named parameter directly, with no pattern text
         // around it, so the parameter is compared as a number.
         AddWhere(sWhereString, "([CRO_Homologado] < @AV221Cro_otwwds_13_cro_homologado1)");
      }
      else
      {
         GXv_int3[20] = 1;
      }
      // Operator 1 tests equality. Example: value 3 adds CRO_Homologado = 3 and leaves slot 21 at
      // 0, while slots 20 and 22 become 1.
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_HOMOLOGADO") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV221Cro_otwwds_13_cro_homologado1) ) )
      {
         AddWhere(sWhereString, "([CRO_Homologado] = @AV221Cro_otwwds_13_cro_homologado1)");
      }
      else
      {
         GXv_int3[21] = 1;
      }
      // Operator 2 is tested only for the comparison columns. The text blocks above check only
      // operators 0 and 1, so operator 2 with a text selector adds no condition and sets both of
      // that column's slots.
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_HOMOLOGADO") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV221Cro_otwwds_13_cro_homologado1) ) )
      {
         AddWhere(sWhereString, "([CRO_Homologado] > @AV221Cro_otwwds_13_cro_homologado1)");
      }
      else
      {
         GXv_int3[22] = 1;
      }
      // Date selectors use four operator codes: 0 less than, 1 equal, 2 greater than, 3 range. A
      // date equal to DateTime.MinValue counts as unset and adds nothing. Slots 23 to 27 belong to
      // CRO_FechaDev: three single comparisons and then the two ends of the range.
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV222Cro_otwwds_14_cro_fechadev1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaDev] < @AV222Cro_otwwds_14_cro_fechadev1)");
      }
      else
      {
         GXv_int3[23] = 1;
      }
      // Equality uses the same single date parameter as operators 0 and 2. Only the operator
      // decides which of slots 23, 24 and 25 gets a condition; the other two become 1.
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV222Cro_otwwds_14_cro_fechadev1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaDev] = @AV222Cro_otwwds_14_cro_fechadev1)");
      }
      else
      {
         GXv_int3[24] = 1;
      }
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV222Cro_otwwds_14_cro_fechadev1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaDev] > @AV222Cro_otwwds_14_cro_fechadev1)");
      }
      else
      {
         GXv_int3[25] = 1;
      }
      // Operator 3 is a range made of two independent blocks. This one adds the lower bound from
      // the start date, and the next adds the upper bound from the end date. Either end may be
      // missing: with the start set and the end unset, only CRO_FechaDev >= start is added, so
      // slot 26 stays 0 and slot 27 becomes 1.
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV222Cro_otwwds_14_cro_fechadev1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaDev] >= @AV222Cro_otwwds_14_cro_fechadev1)");
      }
      else
      {
         GXv_int3[26] = 1;
      }
      // Only this block reads the _to parameter, and only under operator 3, so with operators 0 to
      // 2 an end date is ignored even when it is set. Both range ends are inclusive: a start equal
      // to the end matches rows whose value equals that date.
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHADEV") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV223Cro_otwwds_15_cro_fechadev_to1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaDev] <= @AV223Cro_otwwds_15_cro_fechadev_to1)");
      }
      else
      {
         // Slot 27 is 1 whenever the upper bound is left out, including under operator 3 when the
         // end date is unset.
         GXv_int3[27] = 1;
      }
      // CRO_FechaFact repeats the five-slot date layout at slots 28 to 32. AV224 is the single
      // value and the range start, and AV225 is the range end.
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV224Cro_otwwds_16_cro_fechafact1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFact] < @AV224Cro_otwwds_16_cro_fechafact1)");
      }
      else
      {
         GXv_int3[28] = 1;
      }
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV224Cro_otwwds_16_cro_fechafact1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFact] = @AV224Cro_otwwds_16_cro_fechafact1)");
      }
      else
      {
         GXv_int3[29] = 1;
      }
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV224Cro_otwwds_16_cro_fechafact1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFact] > @AV224Cro_otwwds_16_cro_fechafact1)");
      }
      else
      {
         GXv_int3[30] = 1;
      }
      // The range start for CRO_FechaFact reuses AV224, the same parameter the single comparisons
      // read. Switching the operator from 0 to 3 keeps the value and turns a strict less-than into
      // an inclusive lower bound.
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV224Cro_otwwds_16_cro_fechafact1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFact] >= @AV224Cro_otwwds_16_cro_fechafact1)");
      }
      else
      {
         GXv_int3[31] = 1;
      }
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACT") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV225Cro_otwwds_17_cro_fechafact_to1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFact] <= @AV225Cro_otwwds_17_cro_fechafact_to1)");
      }
      else
      {
         GXv_int3[32] = 1;
      }
      // CRO_FechaFactGar fills slots 33 to 37, with AV226 as the value and range start and AV227
      // as the range end. An operator code above 3, such as 4, matches none of the five blocks and
      // sets all five slots to 1.
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV226Cro_otwwds_18_cro_fechafactgar1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFactGar] < @AV226Cro_otwwds_18_cro_fechafactgar1)");
      }
      else
      {
         GXv_int3[33] = 1;
      }
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV226Cro_otwwds_18_cro_fechafactgar1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFactGar] = @AV226Cro_otwwds_18_cro_fechafactgar1)");
      }
      else
      {
         GXv_int3[34] = 1;
      }
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV226Cro_otwwds_18_cro_fechafactgar1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFactGar] > @AV226Cro_otwwds_18_cro_fechafactgar1)");
      }
      else
      {
         GXv_int3[35] = 1;
      }
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV226Cro_otwwds_18_cro_fechafactgar1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV226Cro_otwwds_18_cro_fechafactgar1)");
      }
      else
      {
         GXv_int3[36] = 1;
      }
      // If the start is later than the end, both range conditions are still added. No row can
      // satisfy both, so the count for that combination is 0.
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAFACTGAR") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV227Cro_otwwds_19_cro_fechafactgar_to1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV227Cro_otwwds_19_cro_fechafactgar_to1)");
      }
      else
      {
         GXv_int3[37] = 1;
      }
      // CRO_FechaGdd takes slots 38 to 42, with AV228 as the value and range start and AV229 as
      // the range end, in the same order as the other date columns.
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV228Cro_otwwds_20_cro_fechagdd1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaGdd] < @AV228Cro_otwwds_20_cro_fechagdd1)");
      }
      else
      {
         GXv_int3[38] = 1;
      }
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV228Cro_otwwds_20_cro_fechagdd1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaGdd] = @AV228Cro_otwwds_20_cro_fechagdd1)");
      }
      else
      {
         GXv_int3[39] = 1;
      }
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV228Cro_otwwds_20_cro_fechagdd1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaGdd] > @AV228Cro_otwwds_20_cro_fechagdd1)");
      }
      else
      {
         GXv_int3[40] = 1;
      }
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV228Cro_otwwds_20_cro_fechagdd1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV228Cro_otwwds_20_cro_fechagdd1)");
      }
      else
      {
         GXv_int3[41] = 1;
      }
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAGDD") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV229Cro_otwwds_21_cro_fechagdd_to1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV229Cro_otwwds_21_cro_fechagdd_to1)");
      }
      else
      {
         GXv_int3[42] = 1;
      }
      // CRO_FechaOrden takes slots 43 to 47. Example: operator 3 with both ends set adds >= start
      // and <= end, so slots 46 and 47 stay 0 and slots 43 to 45 become 1.
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV230Cro_otwwds_22_cro_fechaorden1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaOrden] < @AV230Cro_otwwds_22_cro_fechaorden1)");
      }
      else
      {
         GXv_int3[43] = 1;
      }
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV230Cro_otwwds_22_cro_fechaorden1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaOrden] = @AV230Cro_otwwds_22_cro_fechaorden1)");
      }
      else
      {
         GXv_int3[44] = 1;
      }
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV230Cro_otwwds_22_cro_fechaorden1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaOrden] > @AV230Cro_otwwds_22_cro_fechaorden1)");
      }
      else
      {
         GXv_int3[45] = 1;
      }
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV230Cro_otwwds_22_cro_fechaorden1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV230Cro_otwwds_22_cro_fechaorden1)");
      }
      else
      {
         GXv_int3[46] = 1;
      }
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_FECHAORDEN") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV231Cro_otwwds_23_cro_fechaorden_to1) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV231Cro_otwwds_23_cro_fechaorden_to1)");
      }
      else
      {
         GXv_int3[47] = 1;
      }
      // CRO_CargaFecha is the last date column of filter 1, at slots 48 to 52, read from AV232 and
      // AV233.
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ! ( (DateTime.MinValue==AV232Cro_otwwds_24_cro_cargafecha1) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaFecha] < @AV232Cro_otwwds_24_cro_cargafecha1)");
      }
      else
      {
         GXv_int3[48] = 1;
      }
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ! ( (DateTime.MinValue==AV232Cro_otwwds_24_cro_cargafecha1) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaFecha] = @AV232Cro_otwwds_24_cro_cargafecha1)");
      }
      else
      {
         GXv_int3[49] = 1;
      }
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 2 ) && ! ( (DateTime.MinValue==AV232Cro_otwwds_24_cro_cargafecha1) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaFecha] > @AV232Cro_otwwds_24_cro_cargafecha1)");
      }
      else
      {
         GXv_int3[50] = 1;
      }
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV232Cro_otwwds_24_cro_cargafecha1) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV232Cro_otwwds_24_cro_cargafecha1)");
      }
      else
      {
         GXv_int3[51] = 1;
      }
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAFECHA") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 3 ) && ! ( (DateTime.MinValue==AV233Cro_otwwds_25_cro_cargafecha_to1) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV233Cro_otwwds_25_cro_cargafecha_to1)");
      }
      else
      {
         GXv_int3[52] = 1;
      }
      // CRO_CargaHora goes back to the text like forms rather than the date operators, so
      // operators 2 and 3 add nothing for it. Slots 53 and 54 belong to it.
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAHORA") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV234Cro_otwwds_26_cro_cargahora1))) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaHora] like @lV234Cro_otwwds_26_cro_cargahora1)");
      }
      else
      {
         GXv_int3[53] = 1;
      }
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAHORA") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV234Cro_otwwds_26_cro_cargahora1))) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaHora] like '%' + @lV234Cro_otwwds_26_cro_cargahora1)");
      }
      else
      {
         GXv_int3[54] = 1;
      }
      // CRO_CargaUsuario closes filter 1 at slots 55 and 56. Filter 1 uses 57 slots in all: 20 for
      // text pairs, 3 for the short comparison, 30 for six dates and 4 for the last two text
      // columns.
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAUSUARIO") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV235Cro_otwwds_27_cro_cargausuario1))) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV235Cro_otwwds_27_cro_cargausuario1)");
      }
      else
      {
         GXv_int3[55] = 1;
      }
      if ( StringUtil.StrCmp(AV209Cro_otwwds_1_dynamicfiltersselector1, "CRO_CARGAUSUARIO") == 0 && ( AV210Cro_otwwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV235Cro_otwwds_27_cro_cargausuario1))) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaUsuario] like '%' + @lV235Cro_otwwds_27_cro_cargausuario1)");
      }
      else
      {
         GXv_int3[56] = 1;
      }
      // The second dynamic filter also requires AV236 to be true, so when it is false, slots 57 to
      // 113 are all set to 1 whatever the selector, operator or value. Its layout mirrors filter 1
      // shifted by 57: slot 57 here corresponds to slot 0 there.
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_VELRANEX") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV239Cro_otwwds_31_cro_velranex2))) ) )
      {
         // Parameter names end in 2, so filters 1 and 2 can name the same column with different
         // values. Example: filter 1 with CRO_VELRANEX like "A%" and filter 2 with CRO_VELRANEX
         // and operator 1 on "B" both add a condition to sWhereString.
         AddWhere(sWhereString, "([CRO_VELRANEX] like @lV239Cro_otwwds_31_cro_velranex2)");
      }
      else
      {
         // Slot 57 becomes 1 if AV236 is false, or the selector is not CRO_VELRANEX, or the
         // operator is not 0, or the value is blank.
         GXv_int3[57] = 1;
      }
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_VELRANEX") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV239Cro_otwwds_31_cro_velranex2))) ) )
      {
         AddWhere(sWhereString, "([CRO_VELRANEX] like '%' + @lV239Cro_otwwds_31_cro_velranex2)");
      }
      else
      {
         GXv_int3[58] = 1;
      }
      // The selector is tested against AV237, not AV209, so each filter picks its column on its
      // own. CRO_NumOT in filter 2 uses slots 59 and 60.
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_NUMOT") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV240Cro_otwwds_32_cro_numot2))) ) )
      {
         AddWhere(sWhereString, "([CRO_NumOT] like @lV240Cro_otwwds_32_cro_numot2)");
      }
      else
      {
         GXv_int3[59] = 1;
      }
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_NUMOT") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV240Cro_otwwds_32_cro_numot2))) ) )
      {
         AddWhere(sWhereString, "([CRO_NumOT] like '%' + @lV240Cro_otwwds_32_cro_numot2)");
      }
      else
      {
         GXv_int3[60] = 1;
      }
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_TIPOOT") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV241Cro_otwwds_33_cro_tipoot2))) ) )
      {
         AddWhere(sWhereString, "([CRO_TipoOT] like @lV241Cro_otwwds_33_cro_tipoot2)");
      }
      else
      {
         GXv_int3[61] = 1;
      }
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_TIPOOT") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV241Cro_otwwds_33_cro_tipoot2))) ) )
      {
         AddWhere(sWhereString, "([CRO_TipoOT] like '%' + @lV241Cro_otwwds_33_cro_tipoot2)");
      }
      else
      {
         GXv_int3[62] = 1;
      }
      // For CRO_Cliente in filter 2, slots 63 and 64 follow the same plain-pattern and
      // leading-wildcard split as in filter 1.
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_CLIENTE") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV242Cro_otwwds_34_cro_cliente2))) ) )
      {
         AddWhere(sWhereString, "([CRO_Cliente] like @lV242Cro_otwwds_34_cro_cliente2)");
      }
      else
      {
         GXv_int3[63] = 1;
      }
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_CLIENTE") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV242Cro_otwwds_34_cro_cliente2))) ) )
      {
         AddWhere(sWhereString, "([CRO_Cliente] like '%' + @lV242Cro_otwwds_34_cro_cliente2)");
      }
      else
      {
         GXv_int3[64] = 1;
      }
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_PATENTE") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV243Cro_otwwds_35_cro_patente2))) ) )
      {
         AddWhere(sWhereString, "([CRO_Patente] like @lV243Cro_otwwds_35_cro_patente2)");
      }
      else
      {
         GXv_int3[65] = 1;
      }
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_PATENTE") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV243Cro_otwwds_35_cro_patente2))) ) )
      {
         AddWhere(sWhereString, "([CRO_Patente] like '%' + @lV243Cro_otwwds_35_cro_patente2)");
      }
      else
      {
         GXv_int3[66] = 1;
      }
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_MARCACOMP") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV244Cro_otwwds_36_cro_marcacomp2))) ) )
      {
         AddWhere(sWhereString, "([CRO_MarcaComp] like @lV244Cro_otwwds_36_cro_marcacomp2)");
      }
      else
      {
         GXv_int3[67] = 1;
      }
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_MARCACOMP") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV244Cro_otwwds_36_cro_marcacomp2))) ) )
      {
         AddWhere(sWhereString, "([CRO_MarcaComp] like '%' + @lV244Cro_otwwds_36_cro_marcacomp2)");
      }
      else
      {
         GXv_int3[68] = 1;
      }
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_MODELOCOD") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV245Cro_otwwds_37_cro_modelocod2))) ) )
      {
         AddWhere(sWhereString, "([CRO_ModeloCod] like @lV245Cro_otwwds_37_cro_modelocod2)");
      }
      else
      {
         GXv_int3[69] = 1;
      }
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_MODELOCOD") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV245Cro_otwwds_37_cro_modelocod2))) ) )
      {
         AddWhere(sWhereString, "([CRO_ModeloCod] like '%' + @lV245Cro_otwwds_37_cro_modelocod2)");
      }
      else
      {
         GXv_int3[70] = 1;
      }
      // CRO_TotalREB in filter 2, at slots 71 and 72, is again matched as text with like.
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREB") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV246Cro_otwwds_38_cro_totalreb2))) ) )
      {
         AddWhere(sWhereString, "([CRO_TotalREB] like @lV246Cro_otwwds_38_cro_totalreb2)");
      }
      else
      {
         GXv_int3[71] = 1;
      }
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREB") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV246Cro_otwwds_38_cro_totalreb2))) ) )
      {
         AddWhere(sWhereString, "([CRO_TotalREB] like '%' + @lV246Cro_otwwds_38_cro_totalreb2)");
      }
      else
      {
         GXv_int3[72] = 1;
      }
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREN") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV247Cro_otwwds_39_cro_totalren2))) ) )
      {
         AddWhere(sWhereString, "([CRO_TotalREN] like @lV247Cro_otwwds_39_cro_totalren2)");
      }
      else
      {
         GXv_int3[73] = 1;
      }
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_TOTALREN") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV247Cro_otwwds_39_cro_totalren2))) ) )
      {
         AddWhere(sWhereString, "([CRO_TotalREN] like '%' + @lV247Cro_otwwds_39_cro_totalren2)");
      }
      else
      {
         GXv_int3[74] = 1;
      }
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FOLIOINTERNO") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV248Cro_otwwds_40_cro_foliointerno2))) ) )
      {
         AddWhere(sWhereString, "([CRO_FolioInterno] like @lV248Cro_otwwds_40_cro_foliointerno2)");
      }
      else
      {
         GXv_int3[75] = 1;
      }
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FOLIOINTERNO") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV248Cro_otwwds_40_cro_foliointerno2))) ) )
      {
         AddWhere(sWhereString, "([CRO_FolioInterno] like '%' + @lV248Cro_otwwds_40_cro_foliointerno2)");
      }
      else
      {
         GXv_int3[76] = 1;
      }
      // The comparison group for filter 2 sits at slots 77 to 79. A zero AV249 skips all three
      // even when AV236 is true and the selector is CRO_HOMOLOGADO.
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_HOMOLOGADO") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV249Cro_otwwds_41_cro_homologado2) ) )
      {
         AddWhere(sWhereString, "([CRO_Homologado] < @AV249Cro_otwwds_41_cro_homologado2)");
      }
      else
      {
         GXv_int3[77] = 1;
      }
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_HOMOLOGADO") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV249Cro_otwwds_41_cro_homologado2) ) )
      {
         AddWhere(sWhereString, "([CRO_Homologado] = @AV249Cro_otwwds_41_cro_homologado2)");
      }
      else
      {
         GXv_int3[78] = 1;
      }
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_HOMOLOGADO") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV249Cro_otwwds_41_cro_homologado2) ) )
      {
         AddWhere(sWhereString, "([CRO_Homologado] > @AV249Cro_otwwds_41_cro_homologado2)");
      }
      else
      {
         GXv_int3[79] = 1;
      }
      // CRO_FechaDev in filter 2 uses slots 80 to 84, with AV250 as the value and range start and
      // AV251 as the range end.
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV250Cro_otwwds_42_cro_fechadev2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaDev] < @AV250Cro_otwwds_42_cro_fechadev2)");
      }
      else
      {
         GXv_int3[80] = 1;
      }
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV250Cro_otwwds_42_cro_fechadev2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaDev] = @AV250Cro_otwwds_42_cro_fechadev2)");
      }
      else
      {
         GXv_int3[81] = 1;
      }
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV250Cro_otwwds_42_cro_fechadev2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaDev] > @AV250Cro_otwwds_42_cro_fechadev2)");
      }
      else
      {
         GXv_int3[82] = 1;
      }
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV250Cro_otwwds_42_cro_fechadev2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaDev] >= @AV250Cro_otwwds_42_cro_fechadev2)");
      }
      else
      {
         GXv_int3[83] = 1;
      }
      // The upper bound of the filter-2 range reads AV251 under operator 3 only. With an unset
      // start and a set end, the result is CRO_FechaDev <= end alone: slot 83 becomes 1 and slot
      // 84 stays 0.
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHADEV") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV251Cro_otwwds_43_cro_fechadev_to2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaDev] <= @AV251Cro_otwwds_43_cro_fechadev_to2)");
      }
      else
      {
         GXv_int3[84] = 1;
      }
      // CRO_FechaFact in filter 2 fills slots 85 to 89. Filter 1 may set its own date range on the
      // same column, and both sets of conditions are then added.
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV252Cro_otwwds_44_cro_fechafact2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFact] < @AV252Cro_otwwds_44_cro_fechafact2)");
      }
      else
      {
         GXv_int3[85] = 1;
      }
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV252Cro_otwwds_44_cro_fechafact2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFact] = @AV252Cro_otwwds_44_cro_fechafact2)");
      }
      else
      {
         GXv_int3[86] = 1;
      }
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV252Cro_otwwds_44_cro_fechafact2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFact] > @AV252Cro_otwwds_44_cro_fechafact2)");
      }
      else
      {
         GXv_int3[87] = 1;
      }
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV252Cro_otwwds_44_cro_fechafact2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFact] >= @AV252Cro_otwwds_44_cro_fechafact2)");
      }
      else
      {
         GXv_int3[88] = 1;
      }
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACT") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV253Cro_otwwds_45_cro_fechafact_to2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFact] <= @AV253Cro_otwwds_45_cro_fechafact_to2)");
      }
      else
      {
         GXv_int3[89] = 1;
      }
      // CRO_FechaFactGar in filter 2 takes slots 90 to 94, read from AV254 and AV255.
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV254Cro_otwwds_46_cro_fechafactgar2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFactGar] < @AV254Cro_otwwds_46_cro_fechafactgar2)");
      }
      else
      {
         GXv_int3[90] = 1;
      }
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV254Cro_otwwds_46_cro_fechafactgar2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFactGar] = @AV254Cro_otwwds_46_cro_fechafactgar2)");
      }
      else
      {
         GXv_int3[91] = 1;
      }
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV254Cro_otwwds_46_cro_fechafactgar2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFactGar] > @AV254Cro_otwwds_46_cro_fechafactgar2)");
      }
      else
      {
         GXv_int3[92] = 1;
      }
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV254Cro_otwwds_46_cro_fechafactgar2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV254Cro_otwwds_46_cro_fechafactgar2)");
      }
      else
      {
         GXv_int3[93] = 1;
      }
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAFACTGAR") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV255Cro_otwwds_47_cro_fechafactgar_to2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV255Cro_otwwds_47_cro_fechafactgar_to2)");
      }
      else
      {
         GXv_int3[94] = 1;
      }
      // CRO_FechaGdd in filter 2 takes slots 95 to 99, read from AV256 and AV257.
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV256Cro_otwwds_48_cro_fechagdd2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaGdd] < @AV256Cro_otwwds_48_cro_fechagdd2)");
      }
      else
      {
         GXv_int3[95] = 1;
      }
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV256Cro_otwwds_48_cro_fechagdd2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaGdd] = @AV256Cro_otwwds_48_cro_fechagdd2)");
      }
      else
      {
         GXv_int3[96] = 1;
      }
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV256Cro_otwwds_48_cro_fechagdd2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaGdd] > @AV256Cro_otwwds_48_cro_fechagdd2)");
      }
      else
      {
         GXv_int3[97] = 1;
      }
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV256Cro_otwwds_48_cro_fechagdd2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV256Cro_otwwds_48_cro_fechagdd2)");
      }
      else
      {
         GXv_int3[98] = 1;
      }
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAGDD") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV257Cro_otwwds_49_cro_fechagdd_to2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV257Cro_otwwds_49_cro_fechagdd_to2)");
      }
      else
      {
         GXv_int3[99] = 1;
      }
      // CRO_FechaOrden in filter 2 takes slots 100 to 104, read from AV258 and AV259.
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV258Cro_otwwds_50_cro_fechaorden2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaOrden] < @AV258Cro_otwwds_50_cro_fechaorden2)");
      }
      else
      {
         GXv_int3[100] = 1;
      }
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV258Cro_otwwds_50_cro_fechaorden2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaOrden] = @AV258Cro_otwwds_50_cro_fechaorden2)");
      }
      else
      {
         GXv_int3[101] = 1;
      }
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV258Cro_otwwds_50_cro_fechaorden2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaOrden] > @AV258Cro_otwwds_50_cro_fechaorden2)");
      }
      else
      {
         GXv_int3[102] = 1;
      }
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV258Cro_otwwds_50_cro_fechaorden2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV258Cro_otwwds_50_cro_fechaorden2)");
      }
      else
      {
         GXv_int3[103] = 1;
      }
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_FECHAORDEN") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV259Cro_otwwds_51_cro_fechaorden_to2) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV259Cro_otwwds_51_cro_fechaorden_to2)");
      }
      else
      {
         GXv_int3[104] = 1;
      }
      // CRO_CargaFecha in filter 2 takes slots 105 to 109, read from AV260 and AV261.
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ! ( (DateTime.MinValue==AV260Cro_otwwds_52_cro_cargafecha2) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaFecha] < @AV260Cro_otwwds_52_cro_cargafecha2)");
      }
      else
      {
         GXv_int3[105] = 1;
      }
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ! ( (DateTime.MinValue==AV260Cro_otwwds_52_cro_cargafecha2) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaFecha] = @AV260Cro_otwwds_52_cro_cargafecha2)");
      }
      else
      {
         GXv_int3[106] = 1;
      }
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 2 ) && ! ( (DateTime.MinValue==AV260Cro_otwwds_52_cro_cargafecha2) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaFecha] > @AV260Cro_otwwds_52_cro_cargafecha2)");
      }
      else
      {
         GXv_int3[107] = 1;
      }
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV260Cro_otwwds_52_cro_cargafecha2) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV260Cro_otwwds_52_cro_cargafecha2)");
      }
      else
      {
         GXv_int3[108] = 1;
      }
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAFECHA") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 3 ) && ! ( (DateTime.MinValue==AV261Cro_otwwds_53_cro_cargafecha_to2) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV261Cro_otwwds_53_cro_cargafecha_to2)");
      }
      else
      {
         GXv_int3[109] = 1;
      }
      // CRO_CargaHora in filter 2 is matched as text at slots 110 and 111, so only operators 0 and
      // 1 add a condition.
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAHORA") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV262Cro_otwwds_54_cro_cargahora2))) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaHora] like @lV262Cro_otwwds_54_cro_cargahora2)");
      }
      else
      {
         GXv_int3[110] = 1;
      }
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAHORA") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV262Cro_otwwds_54_cro_cargahora2))) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaHora] like '%' + @lV262Cro_otwwds_54_cro_cargahora2)");
      }
      else
      {
         GXv_int3[111] = 1;
      }
      // CRO_CargaUsuario ends filter 2 at slots 112 and 113, which makes 57 slots, the same count
      // as filter 1.
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAUSUARIO") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV263Cro_otwwds_55_cro_cargausuario2))) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV263Cro_otwwds_55_cro_cargausuario2)");
      }
      else
      {
         GXv_int3[112] = 1;
      }
      if ( AV236Cro_otwwds_28_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV237Cro_otwwds_29_dynamicfiltersselector2, "CRO_CARGAUSUARIO") == 0 ) && ( AV238Cro_otwwds_30_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV263Cro_otwwds_55_cro_cargausuario2))) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaUsuario] like '%' + @lV263Cro_otwwds_55_cro_cargausuario2)");
      }
      else
      {
         GXv_int3[113] = 1;
      }
      // The third dynamic filter is gated by AV264 and covers slots 114 to 170, which is filter
      // 1's layout shifted by 114. Enabling filter 3 does not depend on filter 2: each flag is
      // tested only in its own blocks.
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_VELRANEX") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV267Cro_otwwds_59_cro_velranex3))) ) )
      {
         AddWhere(sWhereString, "([CRO_VELRANEX] like @lV267Cro_otwwds_59_cro_velranex3)");
      }
      else
      {
         GXv_int3[114] = 1;
      }
      // The leading-wildcard form for filter 3 is at slot 115. Example: AV264 true, selector
      // CRO_VELRANEX, operator 1 and value "9" gives the pattern '%9'.
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_VELRANEX") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV267Cro_otwwds_59_cro_velranex3))) ) )
      {
         AddWhere(sWhereString, "([CRO_VELRANEX] like '%' + @lV267Cro_otwwds_59_cro_velranex3)");
      }
      else
      {
         GXv_int3[115] = 1;
      }
      // CRO_NumOT in filter 3 uses slots 116 and 117, with AV268 as the value.
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_NUMOT") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV268Cro_otwwds_60_cro_numot3))) ) )
      {
         AddWhere(sWhereString, "([CRO_NumOT] like @lV268Cro_otwwds_60_cro_numot3)");
      }
      else
      {
         GXv_int3[116] = 1;
      }
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_NUMOT") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV268Cro_otwwds_60_cro_numot3))) ) )
      {
         AddWhere(sWhereString, "([CRO_NumOT] like '%' + @lV268Cro_otwwds_60_cro_numot3)");
      }
      else
      {
         GXv_int3[117] = 1;
      }
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_TIPOOT") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV269Cro_otwwds_61_cro_tipoot3))) ) )
      {
         AddWhere(sWhereString, "([CRO_TipoOT] like @lV269Cro_otwwds_61_cro_tipoot3)");
      }
      else
      {
         GXv_int3[118] = 1;
      }
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_TIPOOT") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV269Cro_otwwds_61_cro_tipoot3))) ) )
      {
         AddWhere(sWhereString, "([CRO_TipoOT] like '%' + @lV269Cro_otwwds_61_cro_tipoot3)");
      }
      else
      {
         GXv_int3[119] = 1;
      }
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_CLIENTE") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV270Cro_otwwds_62_cro_cliente3))) ) )
      {
         AddWhere(sWhereString, "([CRO_Cliente] like @lV270Cro_otwwds_62_cro_cliente3)");
      }
      else
      {
         GXv_int3[120] = 1;
      }
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_CLIENTE") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV270Cro_otwwds_62_cro_cliente3))) ) )
      {
         AddWhere(sWhereString, "([CRO_Cliente] like '%' + @lV270Cro_otwwds_62_cro_cliente3)");
      }
      else
      {
         GXv_int3[121] = 1;
      }
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_PATENTE") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV271Cro_otwwds_63_cro_patente3))) ) )
      {
         AddWhere(sWhereString, "([CRO_Patente] like @lV271Cro_otwwds_63_cro_patente3)");
      }
      else
      {
         GXv_int3[122] = 1;
      }
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_PATENTE") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV271Cro_otwwds_63_cro_patente3))) ) )
      {
         AddWhere(sWhereString, "([CRO_Patente] like '%' + @lV271Cro_otwwds_63_cro_patente3)");
      }
      else
      {
         GXv_int3[123] = 1;
      }
      // CRO_MarcaComp in filter 3 uses slots 124 and 125, with AV272 as the value.
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_MARCACOMP") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV272Cro_otwwds_64_cro_marcacomp3))) ) )
      {
         AddWhere(sWhereString, "([CRO_MarcaComp] like @lV272Cro_otwwds_64_cro_marcacomp3)");
      }
      else
      {
         GXv_int3[124] = 1;
      }
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_MARCACOMP") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV272Cro_otwwds_64_cro_marcacomp3))) ) )
      {
         AddWhere(sWhereString, "([CRO_MarcaComp] like '%' + @lV272Cro_otwwds_64_cro_marcacomp3)");
      }
      else
      {
         GXv_int3[125] = 1;
      }
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_MODELOCOD") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV273Cro_otwwds_65_cro_modelocod3))) ) )
      {
         AddWhere(sWhereString, "([CRO_ModeloCod] like @lV273Cro_otwwds_65_cro_modelocod3)");
      }
      else
      {
         GXv_int3[126] = 1;
      }
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_MODELOCOD") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV273Cro_otwwds_65_cro_modelocod3))) ) )
      {
         AddWhere(sWhereString, "([CRO_ModeloCod] like '%' + @lV273Cro_otwwds_65_cro_modelocod3)");
      }
      else
      {
         GXv_int3[127] = 1;
      }
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREB") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV274Cro_otwwds_66_cro_totalreb3))) ) )
      {
         AddWhere(sWhereString, "([CRO_TotalREB] like @lV274Cro_otwwds_66_cro_totalreb3)");
      }
      else
      {
         GXv_int3[128] = 1;
      }
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREB") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV274Cro_otwwds_66_cro_totalreb3))) ) )
      {
         AddWhere(sWhereString, "([CRO_TotalREB] like '%' + @lV274Cro_otwwds_66_cro_totalreb3)");
      }
      else
      {
         GXv_int3[129] = 1;
      }
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREN") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV275Cro_otwwds_67_cro_totalren3))) ) )
      {
         AddWhere(sWhereString, "([CRO_TotalREN] like @lV275Cro_otwwds_67_cro_totalren3)");
      }
      else
      {
         GXv_int3[130] = 1;
      }
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_TOTALREN") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV275Cro_otwwds_67_cro_totalren3))) ) )
      {
         AddWhere(sWhereString, "([CRO_TotalREN] like '%' + @lV275Cro_otwwds_67_cro_totalren3)");
      }
      else
      {
         GXv_int3[131] = 1;
      }
      // CRO_FolioInterno in filter 3 uses slots 132 and 133 and ends the text pairs of the third
      // filter.
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FOLIOINTERNO") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV276Cro_otwwds_68_cro_foliointerno3))) ) )
      {
         AddWhere(sWhereString, "([CRO_FolioInterno] like @lV276Cro_otwwds_68_cro_foliointerno3)");
      }
      else
      {
         GXv_int3[132] = 1;
      }
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FOLIOINTERNO") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV276Cro_otwwds_68_cro_foliointerno3))) ) )
      {
         AddWhere(sWhereString, "([CRO_FolioInterno] like '%' + @lV276Cro_otwwds_68_cro_foliointerno3)");
      }
      else
      {
         GXv_int3[133] = 1;
      }
      // The comparison group for filter 3 is at slots 134 to 136. Example: value 5 with operator 2
      // adds CRO_Homologado > 5 and leaves only slot 136 at 0.
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_HOMOLOGADO") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV277Cro_otwwds_69_cro_homologado3) ) )
      {
         AddWhere(sWhereString, "([CRO_Homologado] < @AV277Cro_otwwds_69_cro_homologado3)");
      }
      else
      {
         GXv_int3[134] = 1;
      }
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_HOMOLOGADO") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV277Cro_otwwds_69_cro_homologado3) ) )
      {
         AddWhere(sWhereString, "([CRO_Homologado] = @AV277Cro_otwwds_69_cro_homologado3)");
      }
      else
      {
         GXv_int3[135] = 1;
      }
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_HOMOLOGADO") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV277Cro_otwwds_69_cro_homologado3) ) )
      {
         AddWhere(sWhereString, "([CRO_Homologado] > @AV277Cro_otwwds_69_cro_homologado3)");
      }
      else
      {
         GXv_int3[136] = 1;
      }
      // CRO_FechaDev in filter 3 takes slots 137 to 141, with AV278 as the value and range start
      // and AV279 as the range end.
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV278Cro_otwwds_70_cro_fechadev3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaDev] < @AV278Cro_otwwds_70_cro_fechadev3)");
      }
      else
      {
         GXv_int3[137] = 1;
      }
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV278Cro_otwwds_70_cro_fechadev3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaDev] = @AV278Cro_otwwds_70_cro_fechadev3)");
      }
      else
      {
         GXv_int3[138] = 1;
      }
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV278Cro_otwwds_70_cro_fechadev3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaDev] > @AV278Cro_otwwds_70_cro_fechadev3)");
      }
      else
      {
         GXv_int3[139] = 1;
      }
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV278Cro_otwwds_70_cro_fechadev3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaDev] >= @AV278Cro_otwwds_70_cro_fechadev3)");
      }
      else
      {
         GXv_int3[140] = 1;
      }
      // As in the other filters, the range end here is inclusive and is added only under operator
      // 3 with a set AV279.
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHADEV") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV279Cro_otwwds_71_cro_fechadev_to3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaDev] <= @AV279Cro_otwwds_71_cro_fechadev_to3)");
      }
      else
      {
         GXv_int3[141] = 1;
      }
      // CRO_FechaFact in filter 3 takes slots 142 to 146, read from AV280 and AV281.
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV280Cro_otwwds_72_cro_fechafact3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFact] < @AV280Cro_otwwds_72_cro_fechafact3)");
      }
      else
      {
         GXv_int3[142] = 1;
      }
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV280Cro_otwwds_72_cro_fechafact3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFact] = @AV280Cro_otwwds_72_cro_fechafact3)");
      }
      else
      {
         GXv_int3[143] = 1;
      }
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV280Cro_otwwds_72_cro_fechafact3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFact] > @AV280Cro_otwwds_72_cro_fechafact3)");
      }
      else
      {
         GXv_int3[144] = 1;
      }
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV280Cro_otwwds_72_cro_fechafact3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFact] >= @AV280Cro_otwwds_72_cro_fechafact3)");
      }
      else
      {
         GXv_int3[145] = 1;
      }
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACT") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV281Cro_otwwds_73_cro_fechafact_to3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFact] <= @AV281Cro_otwwds_73_cro_fechafact_to3)");
      }
      else
      {
         GXv_int3[146] = 1;
      }
      // CRO_FechaFactGar in filter 3 takes slots 147 to 151, read from AV282 and AV283.
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV282Cro_otwwds_74_cro_fechafactgar3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFactGar] < @AV282Cro_otwwds_74_cro_fechafactgar3)");
      }
      else
      {
         GXv_int3[147] = 1;
      }
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV282Cro_otwwds_74_cro_fechafactgar3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFactGar] = @AV282Cro_otwwds_74_cro_fechafactgar3)");
      }
      else
      {
         GXv_int3[148] = 1;
      }
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV282Cro_otwwds_74_cro_fechafactgar3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFactGar] > @AV282Cro_otwwds_74_cro_fechafactgar3)");
      }
      else
      {
         GXv_int3[149] = 1;
      }
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV282Cro_otwwds_74_cro_fechafactgar3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV282Cro_otwwds_74_cro_fechafactgar3)");
      }
      else
      {
         GXv_int3[150] = 1;
      }
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAFACTGAR") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV283Cro_otwwds_75_cro_fechafactgar_to3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV283Cro_otwwds_75_cro_fechafactgar_to3)");
      }
      else
      {
         GXv_int3[151] = 1;
      }
      // CRO_FechaGdd in filter 3 takes slots 152 to 156, read from AV284 and AV285.
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV284Cro_otwwds_76_cro_fechagdd3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaGdd] < @AV284Cro_otwwds_76_cro_fechagdd3)");
      }
      else
      {
         GXv_int3[152] = 1;
      }
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV284Cro_otwwds_76_cro_fechagdd3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaGdd] = @AV284Cro_otwwds_76_cro_fechagdd3)");
      }
      else
      {
         GXv_int3[153] = 1;
      }
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV284Cro_otwwds_76_cro_fechagdd3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaGdd] > @AV284Cro_otwwds_76_cro_fechagdd3)");
      }
      else
      {
         GXv_int3[154] = 1;
      }
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV284Cro_otwwds_76_cro_fechagdd3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV284Cro_otwwds_76_cro_fechagdd3)");
      }
      else
      {
         GXv_int3[155] = 1;
      }
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAGDD") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV285Cro_otwwds_77_cro_fechagdd_to3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV285Cro_otwwds_77_cro_fechagdd_to3)");
      }
      else
      {
         GXv_int3[156] = 1;
      }
      // CRO_FechaOrden in filter 3 takes slots 157 to 161, read from AV286 and AV287.
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV286Cro_otwwds_78_cro_fechaorden3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaOrden] < @AV286Cro_otwwds_78_cro_fechaorden3)");
      }
      else
      {
         GXv_int3[157] = 1;
      }
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV286Cro_otwwds_78_cro_fechaorden3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaOrden] = @AV286Cro_otwwds_78_cro_fechaorden3)");
      }
      else
      {
         GXv_int3[158] = 1;
      }
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV286Cro_otwwds_78_cro_fechaorden3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaOrden] > @AV286Cro_otwwds_78_cro_fechaorden3)");
      }
      else
      {
         GXv_int3[159] = 1;
      }
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV286Cro_otwwds_78_cro_fechaorden3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV286Cro_otwwds_78_cro_fechaorden3)");
      }
      else
      {
         GXv_int3[160] = 1;
      }
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_FECHAORDEN") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV287Cro_otwwds_79_cro_fechaorden_to3) ) )
      {
         AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV287Cro_otwwds_79_cro_fechaorden_to3)");
      }
      else
      {
         GXv_int3[161] = 1;
      }
      // CRO_CargaFecha in filter 3 takes slots 162 to 166, read from AV288 and AV289.
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ! ( (DateTime.MinValue==AV288Cro_otwwds_80_cro_cargafecha3) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaFecha] < @AV288Cro_otwwds_80_cro_cargafecha3)");
      }
      else
      {
         GXv_int3[162] = 1;
      }
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ! ( (DateTime.MinValue==AV288Cro_otwwds_80_cro_cargafecha3) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaFecha] = @AV288Cro_otwwds_80_cro_cargafecha3)");
      }
      else
      {
         GXv_int3[163] = 1;
      }
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 2 ) && ! ( (DateTime.MinValue==AV288Cro_otwwds_80_cro_cargafecha3) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaFecha] > @AV288Cro_otwwds_80_cro_cargafecha3)");
      }
      else
      {
         GXv_int3[164] = 1;
      }
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV288Cro_otwwds_80_cro_cargafecha3) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV288Cro_otwwds_80_cro_cargafecha3)");
      }
      else
      {
         GXv_int3[165] = 1;
      }
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAFECHA") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 3 ) && ! ( (DateTime.MinValue==AV289Cro_otwwds_81_cro_cargafecha_to3) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV289Cro_otwwds_81_cro_cargafecha_to3)");
      }
      else
      {
         GXv_int3[166] = 1;
      }
      // CRO_CargaHora in filter 3 is matched as text at slots 167 and 168.
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAHORA") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV290Cro_otwwds_82_cro_cargahora3))) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaHora] like @lV290Cro_otwwds_82_cro_cargahora3)");
      }
      else
      {
         GXv_int3[167] = 1;
      }
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAHORA") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV290Cro_otwwds_82_cro_cargahora3))) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaHora] like '%' + @lV290Cro_otwwds_82_cro_cargahora3)");
      }
      else
      {
         GXv_int3[168] = 1;
      }
      // CRO_CargaUsuario closes the dynamic filters at slots 169 and 170. Everything after this is
      // a per-column filter.
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAUSUARIO") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV291Cro_otwwds_83_cro_cargausuario3))) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV291Cro_otwwds_83_cro_cargausuario3)");
      }
      else
      {
         GXv_int3[169] = 1;
      }
      if ( AV264Cro_otwwds_56_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV265Cro_otwwds_57_dynamicfiltersselector3, "CRO_CARGAUSUARIO") == 0 ) && ( AV266Cro_otwwds_58_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV291Cro_otwwds_83_cro_cargausuario3))) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaUsuario] like '%' + @lV291Cro_otwwds_83_cro_cargausuario3)");
      }
      else
      {
         GXv_int3[170] = 1;
      }
      // Column filters need no selector or enabled flag, and each text column gets two slots. This
      // like condition applies only while the matching _sel value is blank, so a chosen exact
      // value replaces the typed pattern. Slots 171 and 172 belong to CRO_VELRANEX.
      if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV293Cro_otwwds_85_tfcro_velranex_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV292Cro_otwwds_84_tfcro_velranex))) ) )
      {
         // This is the plain like form with no '%' added in SQL. The bound value alone decides
         // whether the match is a prefix, a contains or an exact match.
         AddWhere(sWhereString, "([CRO_VELRANEX] like @lV292Cro_otwwds_84_tfcro_velranex)");
      }
      else
      {
         // Slot 171 is set when a _sel value exists or when the typed pattern is blank after
         // trimming.
         GXv_int3[171] = 1;
      }
      // Equality wins over the pattern: any non-blank _sel adds CRO_VELRANEX = value whatever
      // AV292 holds. Example: _sel "X" with pattern "Y%" adds only the equality, so slot 171 is 1
      // and slot 172 is 0.
      if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV293Cro_otwwds_85_tfcro_velranex_sel))) )
      {
         AddWhere(sWhereString, "([CRO_VELRANEX] = @AV293Cro_otwwds_85_tfcro_velranex_sel)");
      }
      else
      {
         GXv_int3[172] = 1;
      }
      // CRO_NumOT column filter at slots 173 and 174. It is independent of the dynamic filters, so
      // a dynamic CRO_NumOT condition and this one can both be added.
      if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV295Cro_otwwds_87_tfcro_numot_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV294Cro_otwwds_86_tfcro_numot))) ) )
      {
         AddWhere(sWhereString, "([CRO_NumOT] like @lV294Cro_otwwds_86_tfcro_numot)");
      }
      else
      {
         GXv_int3[173] = 1;
      }
      // The _sel value is compared with =, so only rows equal to it are counted. The typed pattern
      // in AV294 is ignored while AV295 is non-blank.
      if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV295Cro_otwwds_87_tfcro_numot_sel))) )
      {
         AddWhere(sWhereString, "([CRO_NumOT] = @AV295Cro_otwwds_87_tfcro_numot_sel)");
      }
      else
      {
         GXv_int3[174] = 1;
      }
      // CRO_TipoOT column filter at slots 175 and 176, using the same rule: a pattern only when
      // nothing is selected.
      if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV297Cro_otwwds_89_tfcro_tipoot_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV296Cro_otwwds_88_tfcro_tipoot))) ) )
      {
         AddWhere(sWhereString, "([CRO_TipoOT] like @lV296Cro_otwwds_88_tfcro_tipoot)");
      }
      else
      {
         GXv_int3[175] = 1;
      }
      if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV297Cro_otwwds_89_tfcro_tipoot_sel))) )
      {
         AddWhere(sWhereString, "([CRO_TipoOT] = @AV297Cro_otwwds_89_tfcro_tipoot_sel)");
      }
      else
      {
         GXv_int3[176] = 1;
      }
      // CRO_Cliente column filter at slots 177 and 178.
      if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV299Cro_otwwds_91_tfcro_cliente_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV298Cro_otwwds_90_tfcro_cliente))) ) )
      {
         AddWhere(sWhereString, "([CRO_Cliente] like @lV298Cro_otwwds_90_tfcro_cliente)");
      }
      else
      {
         GXv_int3[177] = 1;
      }
      if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV299Cro_otwwds_91_tfcro_cliente_sel))) )
      {
         AddWhere(sWhereString, "([CRO_Cliente] = @AV299Cro_otwwds_91_tfcro_cliente_sel)");
      }
      else
      {
         GXv_int3[178] = 1;
      }
      // CRO_Patente column filter at slots 179 and 180.
      if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV301Cro_otwwds_93_tfcro_patente_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV300Cro_otwwds_92_tfcro_patente))) ) )
      {
         AddWhere(sWhereString, "([CRO_Patente] like @lV300Cro_otwwds_92_tfcro_patente)");
      }
      else
      {
         GXv_int3[179] = 1;
      }
      if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV301Cro_otwwds_93_tfcro_patente_sel))) )
      {
         AddWhere(sWhereString, "([CRO_Patente] = @AV301Cro_otwwds_93_tfcro_patente_sel)");
      }
      else
      {
         GXv_int3[180] = 1;
      }
      // CRO_MarcaComp column filter at slots 181 and 182.
      if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV303Cro_otwwds_95_tfcro_marcacomp_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV302Cro_otwwds_94_tfcro_marcacomp))) ) )
      {
         AddWhere(sWhereString, "([CRO_MarcaComp] like @lV302Cro_otwwds_94_tfcro_marcacomp)");
      }
      else
      {
         GXv_int3[181] = 1;
      }
      if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV303Cro_otwwds_95_tfcro_marcacomp_sel))) )
      {
         AddWhere(sWhereString, "([CRO_MarcaComp] = @AV303Cro_otwwds_95_tfcro_marcacomp_sel)");
      }
      else
      {
         GXv_int3[182] = 1;
      }
      // CRO_ModeloCod column filter at slots 183 and 184.
      if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV305Cro_otwwds_97_tfcro_modelocod_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV304Cro_otwwds_96_tfcro_modelocod))) ) )
      {
         AddWhere(sWhereString, "([CRO_ModeloCod] like @lV304Cro_otwwds_96_tfcro_modelocod)");
      }
      else
      {
         GXv_int3[183] = 1;
      }
      if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV305Cro_otwwds_97_tfcro_modelocod_sel))) )
      {
         AddWhere(sWhereString, "([CRO_ModeloCod] = @AV305Cro_otwwds_97_tfcro_modelocod_sel)");
      }
      else
      {
         GXv_int3[184] = 1;
      }
      // CRO_TotalREB column filter at slots 185 and 186, matched as text like the others.
      if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV307Cro_otwwds_99_tfcro_totalreb_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV306Cro_otwwds_98_tfcro_totalreb))) ) )
      {
         AddWhere(sWhereString, "([CRO_TotalREB] like @lV306Cro_otwwds_98_tfcro_totalreb)");
      }
      else
      {
         GXv_int3[185] = 1;
      }
      if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV307Cro_otwwds_99_tfcro_totalreb_sel))) )
      {
         AddWhere(sWhereString, "([CRO_TotalREB] = @AV307Cro_otwwds_99_tfcro_totalreb_sel)");
      }
      else
      {
         GXv_int3[186] = 1;
      }
      // CRO_TotalREN column filter at slots 187 and 188.
      if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV309Cro_otwwds_101_tfcro_totalren_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV308Cro_otwwds_100_tfcro_totalren))) ) )
      {
         AddWhere(sWhereString, "([CRO_TotalREN] like @lV308Cro_otwwds_100_tfcro_totalren)");
      }
      else
      {
         GXv_int3[187] = 1;
      }
      if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV309Cro_otwwds_101_tfcro_totalren_sel))) )
      {
         AddWhere(sWhereString, "([CRO_TotalREN] = @AV309Cro_otwwds_101_tfcro_totalren_sel)");
      }
      else
      {
         GXv_int3[188] = 1;
      }
      // CRO_FolioInterno column filter at slots 189 and 190. This is the last like/equality pair
      // before the range filters.
      if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV311Cro_otwwds_103_tfcro_foliointerno_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV310Cro_otwwds_102_tfcro_foliointerno))) ) )
      {
         AddWhere(sWhereString, "([CRO_FolioInterno] like @lV310Cro_otwwds_102_tfcro_foliointerno)");
      }
      else
      {
         GXv_int3[189] = 1;
      }
      if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV311Cro_otwwds_103_tfcro_foliointerno_sel))) )
      {
         AddWhere(sWhereString, "([CRO_FolioInterno] = @AV311Cro_otwwds_103_tfcro_foliointerno_sel)");
      }
      else
      {
         GXv_int3[190] = 1;
      }
      // The column filter for CRO_Homologado is an inclusive range at slots 191 and 192, not a
      // like/equality pair. Each end is dropped when it is zero. Example: from 1 and to 0 gives
      // only CRO_Homologado >= 1.
      if ( ! (0==AV312Cro_otwwds_104_tfcro_homologado) )
      {
         AddWhere(sWhereString, "([CRO_Homologado] >= @AV312Cro_otwwds_104_tfcro_homologado)");
      }
      else
      {
         GXv_int3[191] = 1;
      }
      // This is the upper end, read separately from the lower. From 2 and to 2 adds both ends and
      // selects rows equal to 2.
      if ( ! (0==AV313Cro_otwwds_105_tfcro_homologado_to) )
      {
         AddWhere(sWhereString, "([CRO_Homologado] <= @AV313Cro_otwwds_105_tfcro_homologado_to)");
      }
      else
      {
         GXv_int3[192] = 1;
      }
      // Date column filters are inclusive ranges with independent ends, each skipped at
      // DateTime.MinValue. CRO_FechaDev uses slots 193 and 194.
      if ( ! (DateTime.MinValue==AV314Cro_otwwds_106_tfcro_fechadev) )
      {
         AddWhere(sWhereString, "([CRO_FechaDev] >= @AV314Cro_otwwds_106_tfcro_fechadev)");
      }
      else
      {
         GXv_int3[193] = 1;
      }
      // With the end set and the start unset, only CRO_FechaDev <= end is added: slot 193 becomes
      // 1 and slot 194 stays 0.
      if ( ! (DateTime.MinValue==AV315Cro_otwwds_107_tfcro_fechadev_to) )
      {
         AddWhere(sWhereString, "([CRO_FechaDev] <= @AV315Cro_otwwds_107_tfcro_fechadev_to)");
      }
      else
      {
         GXv_int3[194] = 1;
      }
      // CRO_FechaFact range at slots 195 and 196.
      if ( ! (DateTime.MinValue==AV316Cro_otwwds_108_tfcro_fechafact) )
      {
         AddWhere(sWhereString, "([CRO_FechaFact] >= @AV316Cro_otwwds_108_tfcro_fechafact)");
      }
      else
      {
         GXv_int3[195] = 1;
      }
      if ( ! (DateTime.MinValue==AV317Cro_otwwds_109_tfcro_fechafact_to) )
      {
         AddWhere(sWhereString, "([CRO_FechaFact] <= @AV317Cro_otwwds_109_tfcro_fechafact_to)");
      }
      else
      {
         GXv_int3[196] = 1;
      }
      // CRO_FechaFactGar range at slots 197 and 198.
      if ( ! (DateTime.MinValue==AV318Cro_otwwds_110_tfcro_fechafactgar) )
      {
         AddWhere(sWhereString, "([CRO_FechaFactGar] >= @AV318Cro_otwwds_110_tfcro_fechafactgar)");
      }
      else
      {
         GXv_int3[197] = 1;
      }
      if ( ! (DateTime.MinValue==AV319Cro_otwwds_111_tfcro_fechafactgar_to) )
      {
         AddWhere(sWhereString, "([CRO_FechaFactGar] <= @AV319Cro_otwwds_111_tfcro_fechafactgar_to)");
      }
      else
      {
         GXv_int3[198] = 1;
      }
      // CRO_FechaGdd range at slots 199 and 200.
      if ( ! (DateTime.MinValue==AV320Cro_otwwds_112_tfcro_fechagdd) )
      {
         AddWhere(sWhereString, "([CRO_FechaGdd] >= @AV320Cro_otwwds_112_tfcro_fechagdd)");
      }
      else
      {
         GXv_int3[199] = 1;
      }
      if ( ! (DateTime.MinValue==AV321Cro_otwwds_113_tfcro_fechagdd_to) )
      {
         AddWhere(sWhereString, "([CRO_FechaGdd] <= @AV321Cro_otwwds_113_tfcro_fechagdd_to)");
      }
      else
      {
         GXv_int3[200] = 1;
      }
      // CRO_FechaOrden range at slots 201 and 202.
      if ( ! (DateTime.MinValue==AV322Cro_otwwds_114_tfcro_fechaorden) )
      {
         AddWhere(sWhereString, "([CRO_FechaOrden] >= @AV322Cro_otwwds_114_tfcro_fechaorden)");
      }
      else
      {
         GXv_int3[201] = 1;
      }
      if ( ! (DateTime.MinValue==AV323Cro_otwwds_115_tfcro_fechaorden_to) )
      {
         AddWhere(sWhereString, "([CRO_FechaOrden] <= @AV323Cro_otwwds_115_tfcro_fechaorden_to)");
      }
      else
      {
         GXv_int3[202] = 1;
      }
      // CRO_CargaFecha range at slots 203 and 204. This is the last date range.
      if ( ! (DateTime.MinValue==AV324Cro_otwwds_116_tfcro_cargafecha) )
      {
         AddWhere(sWhereString, "([CRO_CargaFecha] >= @AV324Cro_otwwds_116_tfcro_cargafecha)");
      }
      else
      {
         GXv_int3[203] = 1;
      }
      if ( ! (DateTime.MinValue==AV325Cro_otwwds_117_tfcro_cargafecha_to) )
      {
         AddWhere(sWhereString, "([CRO_CargaFecha] <= @AV325Cro_otwwds_117_tfcro_cargafecha_to)");
      }
      else
      {
         GXv_int3[204] = 1;
      }
      // CRO_CargaHora returns to the text pattern/selection pair, at slots 205 and 206.
      if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV327Cro_otwwds_119_tfcro_cargahora_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV326Cro_otwwds_118_tfcro_cargahora))) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaHora] like @lV326Cro_otwwds_118_tfcro_cargahora)");
      }
      else
      {
         GXv_int3[205] = 1;
      }
      if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV327Cro_otwwds_119_tfcro_cargahora_sel))) )
      {
         AddWhere(sWhereString, "([CRO_CargaHora] = @AV327Cro_otwwds_119_tfcro_cargahora_sel)");
      }
      else
      {
         GXv_int3[206] = 1;
      }
      // CRO_CargaUsuario pattern at slot 207. It applies only while AV329 is blank.
      if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV329Cro_otwwds_121_tfcro_cargausuario_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV328Cro_otwwds_120_tfcro_cargausuario))) ) )
      {
         AddWhere(sWhereString, "([CRO_CargaUsuario] like @lV328Cro_otwwds_120_tfcro_cargausuario)");
      }
      else
      {
         GXv_int3[207] = 1;
      }
      // CRO_CargaUsuario exact selection at slot 208.
      if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV329Cro_otwwds_121_tfcro_cargausuario_sel))) )
      {
         AddWhere(sWhereString, "([CRO_CargaUsuario] = @AV329Cro_otwwds_121_tfcro_cargausuario_sel)");
      }
      else
      {
         // Slot 208 is the highest index written, which is why the flag array was sized 209.
         GXv_int3[208] = 1;
      }
      // Appends the gathered conditions straight after FROM [TORVALIX], with nothing inserted
      // here. Any keyword or separator has to be in sWhereString already, and an empty builder
      // leaves the bare COUNT statement.
      scmdbuf = scmdbuf + sWhereString;
      if ( ( AV14OrderedBy == 1 ) && ! AV15OrderedDsc )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 1 ) && ( AV15OrderedDsc ) )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 2 ) && ! AV15OrderedDsc )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 3 ) && ! AV15OrderedDsc )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 4 ) && ! AV15OrderedDsc )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 4 ) && ( AV15OrderedDsc ) )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 5 ) && ! AV15OrderedDsc )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 5 ) && ( AV15OrderedDsc ) )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 6 ) && ! AV15OrderedDsc )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 6 ) && ( AV15OrderedDsc ) )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 7 ) && ! AV15OrderedDsc )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 7 ) && ( AV15OrderedDsc ) )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 8 ) && ! AV15OrderedDsc )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 8 ) && ( AV15OrderedDsc ) )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 9 ) && ! AV15OrderedDsc )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 9 ) && ( AV15OrderedDsc ) )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 10 ) && ! AV15OrderedDsc )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 10 ) && ( AV15OrderedDsc ) )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 11 ) && ! AV15OrderedDsc )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 11 ) && ( AV15OrderedDsc ) )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 12 ) && ! AV15OrderedDsc )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 12 ) && ( AV15OrderedDsc ) )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 13 ) && ! AV15OrderedDsc )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 13 ) && ( AV15OrderedDsc ) )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 14 ) && ! AV15OrderedDsc )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 14 ) && ( AV15OrderedDsc ) )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 15 ) && ! AV15OrderedDsc )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 15 ) && ( AV15OrderedDsc ) )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 16 ) && ! AV15OrderedDsc )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 16 ) && ( AV15OrderedDsc ) )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 17 ) && ! AV15OrderedDsc )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 17 ) && ( AV15OrderedDsc ) )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 18 ) && ! AV15OrderedDsc )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 18 ) && ( AV15OrderedDsc ) )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 19 ) && ! AV15OrderedDsc )
      {
         scmdbuf += "";
      }
      else if ( ( AV14OrderedBy == 19 ) && ( AV15OrderedDsc ) )
      {
         scmdbuf += "";
      }
      else
      {
         scmdbuf = scmdbuf + "";
      }
      // The finished statement goes back at index 0, where the caller expects the SQL text.
      GXv_Object4[0] = scmdbuf;
      // The flag array is stored by reference at index 1, so the caller reads the same 209 values
      // set above, one per condition in block order.
      GXv_Object4[1] = GXv_int3;
      // Both parts are returned together: the statement text and the per-condition flags that
      // describe which conditions it holds.
      return GXv_Object4 ;
   }

}
}
