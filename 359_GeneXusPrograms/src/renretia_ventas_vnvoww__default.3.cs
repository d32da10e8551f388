/*
 * Builds the text of a SQL row-count query over the RENRETIA_VENTAS_VNVO table, together with an
 * array of flags that records which optional conditions made it into the statement. The single
 * method walks 144 candidate conditions in a fixed order. These come from three selectable dynamic
 * filters and from per-column range or exact-value filters. Each condition whose guard passes is
 * handed to AddWhere with one shared StringBuilder, and each one that fails sets its own slot in a
 * short array to 1. The finished statement and the flag array are returned together as a
 * two-element object array, built only from the method's arguments and locals.
 */
using System;
using System.Text;
using GeneXus;
using GeneXus.Application;
using GeneXus.Attributes;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http.Server;
using GeneXus.Reorg;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Metadata;
using GeneXus.Data.ADO;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.UI;

namespace GeneXus.Programs {
   public partial class renretia_ventas_vnvoww__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Returns an Object[] whose element 0 is the statement text and element 1 is a short[144].
      /// Flag i is 0 when candidate condition i was passed to AddWhere and 1 when it was skipped.
      /// Every guard reads only the AV… filter arguments. A text filter counts as unset when it is
      /// null, empty or blank after RTrim. A long or short filter counts as unset when it is 0, and
      /// a DateTime filter when it equals DateTime.MinValue. In each column-filter pair, the _sel
      /// argument comes before the plain one, the reverse of their AV numbers.
      /// </summary>
      protected Object[] conditional_H003V3( IGxContext context ,
                                             String AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1 ,
                                             short AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 ,
                                             String AV196Renretia_ventas_vnvowwds_3_tbcountry1 ,
                                             String AV197Renretia_ventas_vnvowwds_4_ccsgrupoid1 ,
                                             String AV198Renretia_ventas_vnvowwds_5_vv_codigodealer1 ,
                                             String AV199Renretia_ventas_vnvowwds_6_vv_codigomarca1 ,
                                             String AV200Renretia_ventas_vnvowwds_7_vv_codigomodelo1 ,
                                             long AV201Renretia_ventas_vnvowwds_8_vv_codigocotizacion1 ,
                                             String AV202Renretia_ventas_vnvowwds_9_vv_rutcliente1 ,
                                             String AV203Renretia_ventas_vnvowwds_10_vv_nombreempresa1 ,
                                             String AV204Renretia_ventas_vnvowwds_11_vv_vin1 ,
                                             String AV205Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1 ,
                                             short AV206Renretia_ventas_vnvowwds_13_vv_homologado1 ,
                                             String AV207Renretia_ventas_vnvowwds_14_vv_documentoventa1 ,
                                             DateTime AV208Renretia_ventas_vnvowwds_15_vv_fechaventa1 ,
                                             DateTime AV209Renretia_ventas_vnvowwds_16_vv_fechaventa_to1 ,
                                             DateTime AV210Renretia_ventas_vnvowwds_17_vv_cargafecha1 ,
                                             DateTime AV211Renretia_ventas_vnvowwds_18_vv_cargafecha_to1 ,
                                             String AV212Renretia_ventas_vnvowwds_19_vv_cargahora1 ,
                                             bool AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 ,
                                             String AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2 ,
                                             short AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 ,
                                             String AV216Renretia_ventas_vnvowwds_23_tbcountry2 ,
                                             String AV217Renretia_ventas_vnvowwds_24_ccsgrupoid2 ,
                                             String AV218Renretia_ventas_vnvowwds_25_vv_codigodealer2 ,
                                             String AV219Renretia_ventas_vnvowwds_26_vv_codigomarca2 ,
                                             String AV220Renretia_ventas_vnvowwds_27_vv_codigomodelo2 ,
                                             long AV221Renretia_ventas_vnvowwds_28_vv_codigocotizacion2 ,
                                             String AV222Renretia_ventas_vnvowwds_29_vv_rutcliente2 ,
                                             String AV223Renretia_ventas_vnvowwds_30_vv_nombreempresa2 ,
                                             String AV224Renretia_ventas_vnvowwds_31_vv_vin2 ,
                                             String AV225Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2 ,
                                             short AV226Renretia_ventas_vnvowwds_33_vv_homologado2 ,
                                             String AV227Renretia_ventas_vnvowwds_34_vv_documentoventa2 ,
                                             DateTime AV228Renretia_ventas_vnvowwds_35_vv_fechaventa2 ,
                                             DateTime AV229Renretia_ventas_vnvowwds_36_vv_fechaventa_to2 ,
                                             DateTime AV230Renretia_ventas_vnvowwds_37_vv_cargafecha2 ,
                                             DateTime AV231Renretia_ventas_vnvowwds_38_vv_cargafecha_to2 ,
                                             String AV232Renretia_ventas_vnvowwds_39_vv_cargahora2 ,
                                             bool AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 ,
                                             String AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3 ,
                                             short AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 ,
                                             String AV236Renretia_ventas_vnvowwds_43_tbcountry3 ,
                                             String AV237Renretia_ventas_vnvowwds_44_ccsgrupoid3 ,
                                             String AV238Renretia_ventas_vnvowwds_45_vv_codigodealer3 ,
                                             String AV239Renretia_ventas_vnvowwds_46_vv_codigomarca3 ,
                                             String AV240Renretia_ventas_vnvowwds_47_vv_codigomodelo3 ,
                                             long AV241Renretia_ventas_vnvowwds_48_vv_codigocotizacion3 ,
                                             String AV242Renretia_ventas_vnvowwds_49_vv_rutcliente3 ,
                                             String AV243Renretia_ventas_vnvowwds_50_vv_nombreempresa3 ,
                                             String AV244Renretia_ventas_vnvowwds_51_vv_vin3 ,
                                             String AV245Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3 ,
                                             short AV246Renretia_ventas_vnvowwds_53_vv_homologado3 ,
                                             String AV247Renretia_ventas_vnvowwds_54_vv_documentoventa3 ,
                                             DateTime AV248Renretia_ventas_vnvowwds_55_vv_fechaventa3 ,
                                             DateTime AV249Renretia_ventas_vnvowwds_56_vv_fechaventa_to3 ,
                                             DateTime AV250Renretia_ventas_vnvowwds_57_vv_cargafecha3 ,
                                             DateTime AV251Renretia_ventas_vnvowwds_58_vv_cargafecha_to3 ,
                                             String AV252Renretia_ventas_vnvowwds_59_vv_cargahora3 ,
                                             String AV254Renretia_ventas_vnvowwds_61_tftbcountry_sel ,
                                             String AV253Renretia_ventas_vnvowwds_60_tftbcountry ,
                                             String AV256Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel ,
                                             String AV255Renretia_ventas_vnvowwds_62_tfccsgrupoid ,
                                             String AV258Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel ,
                                             String AV257Renretia_ventas_vnvowwds_64_tfvv_codigodealer ,
                                             String AV260Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel ,
                                             String AV259Renretia_ventas_vnvowwds_66_tfvv_codigomarca ,
                                             String AV262Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel ,
                                             String AV261Renretia_ventas_vnvowwds_68_tfvv_codigomodelo ,
                                             long AV263Renretia_ventas_vnvowwds_70_tfvv_codigocotizacion ,
                                             long AV264Renretia_ventas_vnvowwds_71_tfvv_codigocotizacion_to ,
                                             String AV266Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel ,
                                             String AV265Renretia_ventas_vnvowwds_72_tfvv_rutcliente ,
                                             String AV268Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel ,
                                             String AV267Renretia_ventas_vnvowwds_74_tfvv_nombreempresa ,
                                             String AV270Renretia_ventas_vnvowwds_77_tfvv_vin_sel ,
                                             String AV269Renretia_ventas_vnvowwds_76_tfvv_vin ,
                                             String AV272Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel ,
                                             String AV271Renretia_ventas_vnvowwds_78_tfvv_autorizaciontdp ,
                                             short AV273Renretia_ventas_vnvowwds_80_tfvv_homologado ,
                                             short AV274Renretia_ventas_vnvowwds_81_tfvv_homologado_to ,
                                             String AV276Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel ,
                                             String AV275Renretia_ventas_vnvowwds_82_tfvv_documentoventa ,
                                             DateTime AV277Renretia_ventas_vnvowwds_84_tfvv_fechaventa ,
                                             DateTime AV278Renretia_ventas_vnvowwds_85_tfvv_fechaventa_to ,
                                             DateTime AV279Renretia_ventas_vnvowwds_86_tfvv_cargafecha ,
                                             DateTime AV280Renretia_ventas_vnvowwds_87_tfvv_cargafecha_to ,
                                             String AV282Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel ,
                                             String AV281Renretia_ventas_vnvowwds_88_tfvv_cargahora ,
                                             String A1tbCountry ,
                                             String A2VELRANEXGrupoID ,
                                             String A325VV_CodigoDealer ,
                                             String A364VV_CodigoMarca ,
                                             String A365VV_CodigoModelo ,
                                             long A412VV_CodigoCotizacion ,
                                             String A354VV_RutCliente ,
                                             String A344VV_NombreEmpresa ,
                                             String A371VV_VIN ,
                                             String A355VV_AutorizacionTDP ,
                                             short A1183VV_Homologado ,
                                             String A415VV_DocumentoVenta ,
                                             DateTime A411VV_FechaVenta ,
                                             DateTime A1181VV_CargaFecha ,
                                             String A1182VV_CargaHora ,
                                             short AV14OrderedBy ,
                                             bool AV15OrderedDsc )
      {
         // This is the only place conditions accumulate, and they reach it solely through AddWhere
         // calls in source order. The text order of the WHERE part therefore follows the order of
         // the checks below. Reordering two checks changes the statement text even when the same
         // conditions are chosen.
         StringBuilder sWhereString = new StringBuilder();
         String sSelectString;
         // There is one flag per candidate condition, and all start at 0 because a new short array
         // is zero-filled. The layout is fixed: 0–37 belong to the first dynamic filter, 38–75 to
         // the second, 76–113 to the third, and 114–143 to the column filters. Adding or removing
         // a check means resizing this array and shifting every later index so that each flag
         // still matches its condition.
         short[] Gx_parms = new short[144];
         // This is the return pair, allocated fresh on each call: slot 0 receives the statement
         // text and slot 1 the flag array, both filled just before returning.
         Object[] GXv_Object9 = new Object[2];
         // The base statement only counts rows, and the sole later change to it is the appended
         // condition text. With no filter set at all, nothing is added, and the count covers every
         // row of the table.
         sSelectString = "SELECT COUNT(*) FROM [RENRETIA_VENTAS_VNVO]";
         // The first dynamic filter has no enabled flag, so its checks run whenever selector1
         // names a field. Operator 0 on a text field uses the bound @lV… value directly as the
         // LIKE pattern. For example, selector1 "TBCOUNTRY", operator 0 and tbcountry1 "XY" pass
         // this guard, so flag 0 stays 0. With tbcountry1 "   ", RTrim leaves an empty string, the
         // guard fails and flag 0 becomes 1.
         if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV196Renretia_ventas_vnvowwds_3_tbcountry1))) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV196Renretia_ventas_vnvowwds_3_tbcountry1)");
         }
         else
         {
            // Flag 0 is raised on every call where the operator-0 country condition is absent.
            // That includes calls whose selector1 names another field, so most calls set most
            // flags to 1.
            Gx_parms[0] = 1;
         }
         // Operator 1 puts a literal '%' in front of the bound value, so any leading text is
         // accepted before whatever the bound pattern matches. A given operator value passes at
         // most one of this guard and the one above. At most one of flags 0 and 1 can therefore
         // stay 0.
         if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "TBCOUNTRY") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV196Renretia_ventas_vnvowwds_3_tbcountry1))) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV196Renretia_ventas_vnvowwds_3_tbcountry1)");
         }
         else
         {
            Gx_parms[1] = 1;
         }
         // The selector text "CCSGRUPOID" maps to the column VELRANEXGrupoID, so the selector
         // string and the column name differ. A text search for one will not find the other. These
         // two checks use flags 2 and 3.
         if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV197Renretia_ventas_vnvowwds_4_ccsgrupoid1))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV197Renretia_ventas_vnvowwds_4_ccsgrupoid1)");
         }
         else
         {
            Gx_parms[2] = 1;
         }
         // This is the contains-style variant for the group column, placing '%' before the bound
         // @lV197 value. Flag 3 stays 0 only when operator1 is exactly 1 and ccsgrupoid1 is not
         // blank.
         if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "CCSGRUPOID") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV197Renretia_ventas_vnvowwds_4_ccsgrupoid1))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV197Renretia_ventas_vnvowwds_4_ccsgrupoid1)");
         }
         else
         {
            Gx_parms[3] = 1;
         }
         // The dealer-code checks use flags 4 (operator 0) and 5 (operator 1). An operator value
         // other than 0 or 1 adds neither condition, so both flags end at 1 even when the dealer
         // text is filled in.
         if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGODEALER") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV198Renretia_ventas_vnvowwds_5_vv_codigodealer1))) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoDealer] like @lV198Renretia_ventas_vnvowwds_5_vv_codigodealer1)");
         }
         else
         {
            Gx_parms[4] = 1;
         }
         if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGODEALER") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV198Renretia_ventas_vnvowwds_5_vv_codigodealer1))) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoDealer] like '%' + @lV198Renretia_ventas_vnvowwds_5_vv_codigodealer1)");
         }
         else
         {
            Gx_parms[5] = 1;
         }
         // The brand-code checks use flags 6 and 7 and follow the same two-operator text pattern.
         // Only the argument AV199 is consulted, so text left in the other slots' brand arguments
         // has no effect on this pair.
         if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOMARCA") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV199Renretia_ventas_vnvowwds_6_vv_codigomarca1))) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoMarca] like @lV199Renretia_ventas_vnvowwds_6_vv_codigomarca1)");
         }
         else
         {
            Gx_parms[6] = 1;
         }
         if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOMARCA") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV199Renretia_ventas_vnvowwds_6_vv_codigomarca1))) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoMarca] like '%' + @lV199Renretia_ventas_vnvowwds_6_vv_codigomarca1)");
         }
         else
         {
            Gx_parms[7] = 1;
         }
         // The model-code checks use flags 8 and 9. As with every text field here, the guard tests
         // the right-trimmed value, while the condition string refers only to the placeholder,
         // whose bound value is supplied elsewhere.
         if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOMODELO") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV200Renretia_ventas_vnvowwds_7_vv_codigomodelo1))) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoModelo] like @lV200Renretia_ventas_vnvowwds_7_vv_codigomodelo1)");
         }
         else
         {
            Gx_parms[8] = 1;
         }
         if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOMODELO") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV200Renretia_ventas_vnvowwds_7_vv_codigomodelo1))) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoModelo] like '%' + @lV200Renretia_ventas_vnvowwds_7_vv_codigomodelo1)");
         }
         else
         {
            Gx_parms[9] = 1;
         }
         // This numeric field accepts three operators: 0 gives "<", 1 gives "=" and 2 gives ">".
         // The value 0 means unset, so no comparison against quotation code 0 can be expressed.
         // For example, operator 2 with value 500 adds the ">" condition below, leaving flag 12 at
         // 0 and setting flags 10 and 11 to 1.
         if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOCOTIZACION") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV201Renretia_ventas_vnvowwds_8_vv_codigocotizacion1) ) )
         {
            // The numeric and date comparisons bind @AV… placeholders named after the argument
            // itself, unlike the @lV… placeholders used by LIKE conditions. Renaming either here
            // changes the parameter names the finished statement expects.
            AddWhere(sWhereString, "([VV_CodigoCotizacion] < @AV201Renretia_ventas_vnvowwds_8_vv_codigocotizacion1)");
         }
         else
         {
            // Flag 10 covers the "<" case. With operator 3 or any value above 2, all three
            // quotation flags, 10, 11 and 12, end at 1 and no quotation condition is added.
            Gx_parms[10] = 1;
         }
         if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOCOTIZACION") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV201Renretia_ventas_vnvowwds_8_vv_codigocotizacion1) ) )
         {
            // Equality (operator 1) shares the single argument AV201 with the other two
            // comparisons. Only the operator decides which of the three strings is added.
            AddWhere(sWhereString, "([VV_CodigoCotizacion] = @AV201Renretia_ventas_vnvowwds_8_vv_codigocotizacion1)");
         }
         else
         {
            Gx_parms[11] = 1;
         }
         if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CODIGOCOTIZACION") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV201Renretia_ventas_vnvowwds_8_vv_codigocotizacion1) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoCotizacion] > @AV201Renretia_ventas_vnvowwds_8_vv_codigocotizacion1)");
         }
         else
         {
            Gx_parms[12] = 1;
         }
         // The customer RUT checks use flags 13 and 14. Because the quotation field took three
         // slots (10–12), the text fields from here on are offset by one from a plain
         // two-per-field count.
         if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_RUTCLIENTE") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_ventas_vnvowwds_9_vv_rutcliente1))) ) )
         {
            AddWhere(sWhereString, "([VV_RutCliente] like @lV202Renretia_ventas_vnvowwds_9_vv_rutcliente1)");
         }
         else
         {
            Gx_parms[13] = 1;
         }
         if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_RUTCLIENTE") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV202Renretia_ventas_vnvowwds_9_vv_rutcliente1))) ) )
         {
            AddWhere(sWhereString, "([VV_RutCliente] like '%' + @lV202Renretia_ventas_vnvowwds_9_vv_rutcliente1)");
         }
         else
         {
            Gx_parms[14] = 1;
         }
         // The company-name checks use flags 15 and 16, with operator 0 giving a plain LIKE and
         // operator 1 a '%'-prefixed LIKE on VV_NombreEmpresa.
         if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_NOMBREEMPRESA") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_ventas_vnvowwds_10_vv_nombreempresa1))) ) )
         {
            AddWhere(sWhereString, "([VV_NombreEmpresa] like @lV203Renretia_ventas_vnvowwds_10_vv_nombreempresa1)");
         }
         else
         {
            Gx_parms[15] = 1;
         }
         if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_NOMBREEMPRESA") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV203Renretia_ventas_vnvowwds_10_vv_nombreempresa1))) ) )
         {
            AddWhere(sWhereString, "([VV_NombreEmpresa] like '%' + @lV203Renretia_ventas_vnvowwds_10_vv_nombreempresa1)");
         }
         else
         {
            Gx_parms[16] = 1;
         }
         // The VIN checks use flags 17 and 18. The guard only requires the VIN text to be
         // non-blank after RTrim and places no limit on its length.
         if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_VIN") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV204Renretia_ventas_vnvowwds_11_vv_vin1))) ) )
         {
            AddWhere(sWhereString, "([VV_VIN] like @lV204Renretia_ventas_vnvowwds_11_vv_vin1)");
         }
         else
         {
            Gx_parms[17] = 1;
         }
         if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_VIN") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV204Renretia_ventas_vnvowwds_11_vv_vin1))) ) )
         {
            AddWhere(sWhereString, "([VV_VIN] like '%' + @lV204Renretia_ventas_vnvowwds_11_vv_vin1)");
         }
         else
         {
            Gx_parms[18] = 1;
         }
         // The authorization checks use flags 19 and 20. The selector string "VV_AUTORIZACIONTDP"
         // must match exactly, since StrCmp compares it in full and in the same case.
         if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_AUTORIZACIONTDP") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1))) ) )
         {
            AddWhere(sWhereString, "([VV_AutorizacionTDP] like @lV205Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1)");
         }
         else
         {
            Gx_parms[19] = 1;
         }
         if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_AUTORIZACIONTDP") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV205Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1))) ) )
         {
            AddWhere(sWhereString, "([VV_AutorizacionTDP] like '%' + @lV205Renretia_ventas_vnvowwds_12_vv_autorizaciontdp1)");
         }
         else
         {
            Gx_parms[20] = 1;
         }
         // The homologation field is a short with the same three operators as the quotation code,
         // using flags 21–23. Because 0 means unset, "VV_Homologado = 0" cannot be requested,
         // though operator 2 with value 1 does give "> 1".
         if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_HOMOLOGADO") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (0==AV206Renretia_ventas_vnvowwds_13_vv_homologado1) ) )
         {
            AddWhere(sWhereString, "([VV_Homologado] < @AV206Renretia_ventas_vnvowwds_13_vv_homologado1)");
         }
         else
         {
            Gx_parms[21] = 1;
         }
         if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_HOMOLOGADO") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (0==AV206Renretia_ventas_vnvowwds_13_vv_homologado1) ) )
         {
            AddWhere(sWhereString, "([VV_Homologado] = @AV206Renretia_ventas_vnvowwds_13_vv_homologado1)");
         }
         else
         {
            Gx_parms[22] = 1;
         }
         // Operator 2 gives ">", recorded in flag 23. The homologation field has no range
         // operator, so operator 3 leaves flags 21–23 all at 1.
         if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_HOMOLOGADO") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (0==AV206Renretia_ventas_vnvowwds_13_vv_homologado1) ) )
         {
            AddWhere(sWhereString, "([VV_Homologado] > @AV206Renretia_ventas_vnvowwds_13_vv_homologado1)");
         }
         else
         {
            Gx_parms[23] = 1;
         }
         // The sales-document checks use flags 24 and 25 and are the last text pair before the two
         // date fields.
         if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_DOCUMENTOVENTA") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_ventas_vnvowwds_14_vv_documentoventa1))) ) )
         {
            AddWhere(sWhereString, "([VV_DocumentoVenta] like @lV207Renretia_ventas_vnvowwds_14_vv_documentoventa1)");
         }
         else
         {
            Gx_parms[24] = 1;
         }
         if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_DOCUMENTOVENTA") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV207Renretia_ventas_vnvowwds_14_vv_documentoventa1))) ) )
         {
            AddWhere(sWhereString, "([VV_DocumentoVenta] like '%' + @lV207Renretia_ventas_vnvowwds_14_vv_documentoventa1)");
         }
         else
         {
            Gx_parms[25] = 1;
         }
         // Sale date offers five candidates, flags 26–30. Operators 0, 1 and 2 give a single "<",
         // "=" or ">" against fechaventa1, while operator 3 gives a range built from two
         // independent checks. For example, operator 3 with a from-date and an unset (MinValue)
         // to-date adds only ">=", leaving flag 29 at 0 and raising flags 26, 27, 28 and 30.
         if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV208Renretia_ventas_vnvowwds_15_vv_fechaventa1) ) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] < @AV208Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
         }
         else
         {
            Gx_parms[26] = 1;
         }
         if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV208Renretia_ventas_vnvowwds_15_vv_fechaventa1) ) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] = @AV208Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
         }
         else
         {
            Gx_parms[27] = 1;
         }
         if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV208Renretia_ventas_vnvowwds_15_vv_fechaventa1) ) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] > @AV208Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
         }
         else
         {
            Gx_parms[28] = 1;
         }
         // This is the range lower bound: operator 3 compares VV_FechaVenta ">=" the same
         // fechaventa1 argument that the single comparisons use. It is guarded only by that
         // argument, so an unset start leaves the range open below.
         if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV208Renretia_ventas_vnvowwds_15_vv_fechaventa1) ) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] >= @AV208Renretia_ventas_vnvowwds_15_vv_fechaventa1)");
         }
         else
         {
            Gx_parms[29] = 1;
         }
         // The range upper bound reads its own argument, fechaventa_to1, and is checked separately
         // from the lower bound. Setting only the to-date gives an open-ended "<=" condition, and
         // setting neither under operator 3 adds nothing, leaving flags 29 and 30 both at 1.
         if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_FECHAVENTA") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV209Renretia_ventas_vnvowwds_16_vv_fechaventa_to1) ) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] <= @AV209Renretia_ventas_vnvowwds_16_vv_fechaventa_to1)");
         }
         else
         {
            Gx_parms[30] = 1;
         }
         // The load-date checks mirror the sale-date layout exactly, using flags 31–35: 31 "<", 32
         // "=", 33 ">", 34 range start ">=" and 35 range end "<=".
         if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (DateTime.MinValue==AV210Renretia_ventas_vnvowwds_17_vv_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] < @AV210Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
         }
         else
         {
            Gx_parms[31] = 1;
         }
         if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (DateTime.MinValue==AV210Renretia_ventas_vnvowwds_17_vv_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] = @AV210Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
         }
         else
         {
            Gx_parms[32] = 1;
         }
         if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 2 ) && ( ! (DateTime.MinValue==AV210Renretia_ventas_vnvowwds_17_vv_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] > @AV210Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
         }
         else
         {
            Gx_parms[33] = 1;
         }
         // The operator 3 lower bound for load date reuses cargafecha1, the same argument as the
         // three single comparisons above. Only operator 3 reaches this check or the upper-bound
         // check below.
         if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV210Renretia_ventas_vnvowwds_17_vv_cargafecha1) ) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] >= @AV210Renretia_ventas_vnvowwds_17_vv_cargafecha1)");
         }
         else
         {
            Gx_parms[34] = 1;
         }
         // The load-date upper bound is driven by cargafecha_to1. With from and to both set under
         // operator 3, both flags 34 and 35 stay 0 and two conditions are added for the one field.
         if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAFECHA") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 3 ) && ( ! (DateTime.MinValue==AV211Renretia_ventas_vnvowwds_18_vv_cargafecha_to1) ) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] <= @AV211Renretia_ventas_vnvowwds_18_vv_cargafecha_to1)");
         }
         else
         {
            Gx_parms[35] = 1;
         }
         // The load time is handled as text with LIKE, not as a time comparison, using flags 36
         // and 37. These are the last slots of the first dynamic filter, whose block therefore
         // spans exactly 38 flags.
         if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAHORA") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_ventas_vnvowwds_19_vv_cargahora1))) ) )
         {
            AddWhere(sWhereString, "([VV_CargaHora] like @lV212Renretia_ventas_vnvowwds_19_vv_cargahora1)");
         }
         else
         {
            Gx_parms[36] = 1;
         }
         // Flag 37 closes the first filter's block; the next flag, 38, starts the second filter at
         // the same field order.
         if ( ( StringUtil.StrCmp(AV194Renretia_ventas_vnvowwds_1_dynamicfiltersselector1, "VV_CARGAHORA") == 0 ) && ( AV195Renretia_ventas_vnvowwds_2_dynamicfiltersoperator1 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV212Renretia_ventas_vnvowwds_19_vv_cargahora1))) ) )
         {
            AddWhere(sWhereString, "([VV_CargaHora] like '%' + @lV212Renretia_ventas_vnvowwds_19_vv_cargahora1)");
         }
         else
         {
            Gx_parms[37] = 1;
         }
         // The second dynamic filter repeats the first filter's 38 checks in the same order, so
         // each flag index is the first filter's index plus 38. Every guard also requires
         // dynamicfiltersenabled2. When it is false, all flags 38–75 are set to 1, even if
         // selector2 and a value are filled in.
         if ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV216Renretia_ventas_vnvowwds_23_tbcountry2))) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV216Renretia_ventas_vnvowwds_23_tbcountry2)");
         }
         else
         {
            Gx_parms[38] = 1;
         }
         // Operator 1 for country in the second filter uses flag 39, which matches flag 1 in the
         // first filter. If both filters target country, both conditions go to AddWhere, one after
         // the other.
         if ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "TBCOUNTRY") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV216Renretia_ventas_vnvowwds_23_tbcountry2))) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV216Renretia_ventas_vnvowwds_23_tbcountry2)");
         }
         else
         {
            Gx_parms[39] = 1;
         }
         // The selector "CCSGRUPOID" again maps to VELRANEXGrupoID here, with flags 40 and 41 for
         // the second filter.
         if ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV217Renretia_ventas_vnvowwds_24_ccsgrupoid2))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV217Renretia_ventas_vnvowwds_24_ccsgrupoid2)");
         }
         else
         {
            Gx_parms[40] = 1;
         }
         if ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "CCSGRUPOID") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV217Renretia_ventas_vnvowwds_24_ccsgrupoid2))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV217Renretia_ventas_vnvowwds_24_ccsgrupoid2)");
         }
         else
         {
            Gx_parms[41] = 1;
         }
         // The second filter's dealer checks use flags 42 and 43 and read AV218, not the first
         // filter's AV198. Each slot keeps its own value arguments.
         if ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGODEALER") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV218Renretia_ventas_vnvowwds_25_vv_codigodealer2))) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoDealer] like @lV218Renretia_ventas_vnvowwds_25_vv_codigodealer2)");
         }
         else
         {
            Gx_parms[42] = 1;
         }
         if ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGODEALER") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV218Renretia_ventas_vnvowwds_25_vv_codigodealer2))) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoDealer] like '%' + @lV218Renretia_ventas_vnvowwds_25_vv_codigodealer2)");
         }
         else
         {
            Gx_parms[43] = 1;
         }
         // The second filter's brand checks use flags 44 and 45.
         if ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOMARCA") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV219Renretia_ventas_vnvowwds_26_vv_codigomarca2))) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoMarca] like @lV219Renretia_ventas_vnvowwds_26_vv_codigomarca2)");
         }
         else
         {
            Gx_parms[44] = 1;
         }
         if ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOMARCA") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV219Renretia_ventas_vnvowwds_26_vv_codigomarca2))) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoMarca] like '%' + @lV219Renretia_ventas_vnvowwds_26_vv_codigomarca2)");
         }
         else
         {
            Gx_parms[45] = 1;
         }
         // The second filter's model checks use flags 46 and 47.
         if ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOMODELO") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV220Renretia_ventas_vnvowwds_27_vv_codigomodelo2))) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoModelo] like @lV220Renretia_ventas_vnvowwds_27_vv_codigomodelo2)");
         }
         else
         {
            Gx_parms[46] = 1;
         }
         if ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOMODELO") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV220Renretia_ventas_vnvowwds_27_vv_codigomodelo2))) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoModelo] like '%' + @lV220Renretia_ventas_vnvowwds_27_vv_codigomodelo2)");
         }
         else
         {
            Gx_parms[47] = 1;
         }
         // The second filter's quotation comparisons use flags 48 ("<"), 49 ("=") and 50 (">").
         // Value 0 in AV221 suppresses all three, exactly as in the first filter.
         if ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOCOTIZACION") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV221Renretia_ventas_vnvowwds_28_vv_codigocotizacion2) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoCotizacion] < @AV221Renretia_ventas_vnvowwds_28_vv_codigocotizacion2)");
         }
         else
         {
            Gx_parms[48] = 1;
         }
         if ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOCOTIZACION") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV221Renretia_ventas_vnvowwds_28_vv_codigocotizacion2) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoCotizacion] = @AV221Renretia_ventas_vnvowwds_28_vv_codigocotizacion2)");
         }
         else
         {
            Gx_parms[49] = 1;
         }
         if ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CODIGOCOTIZACION") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV221Renretia_ventas_vnvowwds_28_vv_codigocotizacion2) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoCotizacion] > @AV221Renretia_ventas_vnvowwds_28_vv_codigocotizacion2)");
         }
         else
         {
            Gx_parms[50] = 1;
         }
         // The second filter's RUT checks use flags 51 and 52, which are the first filter's 13 and
         // 14 plus 38.
         if ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_RUTCLIENTE") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_ventas_vnvowwds_29_vv_rutcliente2))) ) )
         {
            AddWhere(sWhereString, "([VV_RutCliente] like @lV222Renretia_ventas_vnvowwds_29_vv_rutcliente2)");
         }
         else
         {
            Gx_parms[51] = 1;
         }
         if ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_RUTCLIENTE") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV222Renretia_ventas_vnvowwds_29_vv_rutcliente2))) ) )
         {
            AddWhere(sWhereString, "([VV_RutCliente] like '%' + @lV222Renretia_ventas_vnvowwds_29_vv_rutcliente2)");
         }
         else
         {
            Gx_parms[52] = 1;
         }
         // The second filter's company-name checks use flags 53 and 54.
         if ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_NOMBREEMPRESA") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV223Renretia_ventas_vnvowwds_30_vv_nombreempresa2))) ) )
         {
            AddWhere(sWhereString, "([VV_NombreEmpresa] like @lV223Renretia_ventas_vnvowwds_30_vv_nombreempresa2)");
         }
         else
         {
            Gx_parms[53] = 1;
         }
         if ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_NOMBREEMPRESA") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV223Renretia_ventas_vnvowwds_30_vv_nombreempresa2))) ) )
         {
            AddWhere(sWhereString, "([VV_NombreEmpresa] like '%' + @lV223Renretia_ventas_vnvowwds_30_vv_nombreempresa2)");
         }
         else
         {
            Gx_parms[54] = 1;
         }
         // The second filter's VIN checks use flags 55 and 56. Choosing VV_VIN in both the first
         // and second slots adds two VIN conditions to the same statement.
         if ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_VIN") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_ventas_vnvowwds_31_vv_vin2))) ) )
         {
            AddWhere(sWhereString, "([VV_VIN] like @lV224Renretia_ventas_vnvowwds_31_vv_vin2)");
         }
         else
         {
            Gx_parms[55] = 1;
         }
         if ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_VIN") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV224Renretia_ventas_vnvowwds_31_vv_vin2))) ) )
         {
            AddWhere(sWhereString, "([VV_VIN] like '%' + @lV224Renretia_ventas_vnvowwds_31_vv_vin2)");
         }
         else
         {
            Gx_parms[56] = 1;
         }
         // The second filter's authorization checks use flags 57 and 58.
         if ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_AUTORIZACIONTDP") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV225Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2))) ) )
         {
            AddWhere(sWhereString, "([VV_AutorizacionTDP] like @lV225Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2)");
         }
         else
         {
            Gx_parms[57] = 1;
         }
         if ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_AUTORIZACIONTDP") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV225Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2))) ) )
         {
            AddWhere(sWhereString, "([VV_AutorizacionTDP] like '%' + @lV225Renretia_ventas_vnvowwds_32_vv_autorizaciontdp2)");
         }
         else
         {
            Gx_parms[58] = 1;
         }
         // The second filter's homologation comparisons use flags 59–61 and read the short AV226,
         // where 0 still means unset.
         if ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_HOMOLOGADO") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (0==AV226Renretia_ventas_vnvowwds_33_vv_homologado2) ) )
         {
            AddWhere(sWhereString, "([VV_Homologado] < @AV226Renretia_ventas_vnvowwds_33_vv_homologado2)");
         }
         else
         {
            Gx_parms[59] = 1;
         }
         if ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_HOMOLOGADO") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (0==AV226Renretia_ventas_vnvowwds_33_vv_homologado2) ) )
         {
            AddWhere(sWhereString, "([VV_Homologado] = @AV226Renretia_ventas_vnvowwds_33_vv_homologado2)");
         }
         else
         {
            Gx_parms[60] = 1;
         }
         if ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_HOMOLOGADO") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ( ! (0==AV226Renretia_ventas_vnvowwds_33_vv_homologado2) ) )
         {
            AddWhere(sWhereString, "([VV_Homologado] > @AV226Renretia_ventas_vnvowwds_33_vv_homologado2)");
         }
         else
         {
            Gx_parms[61] = 1;
         }
         // The second filter's sales-document checks use flags 62 and 63.
         if ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_DOCUMENTOVENTA") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV227Renretia_ventas_vnvowwds_34_vv_documentoventa2))) ) )
         {
            AddWhere(sWhereString, "([VV_DocumentoVenta] like @lV227Renretia_ventas_vnvowwds_34_vv_documentoventa2)");
         }
         else
         {
            Gx_parms[62] = 1;
         }
         if ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_DOCUMENTOVENTA") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV227Renretia_ventas_vnvowwds_34_vv_documentoventa2))) ) )
         {
            AddWhere(sWhereString, "([VV_DocumentoVenta] like '%' + @lV227Renretia_ventas_vnvowwds_34_vv_documentoventa2)");
         }
         else
         {
            Gx_parms[63] = 1;
         }
         // The second filter's sale-date candidates use flags 64–68. Operator 3 draws on
         // fechaventa2 for ">=" (flag 67) and on fechaventa_to2 for "<=" (flag 68), each guarded
         // by its own value.
         if ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV228Renretia_ventas_vnvowwds_35_vv_fechaventa2) ) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] < @AV228Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
         }
         else
         {
            Gx_parms[64] = 1;
         }
         if ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV228Renretia_ventas_vnvowwds_35_vv_fechaventa2) ) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] = @AV228Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
         }
         else
         {
            Gx_parms[65] = 1;
         }
         if ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV228Renretia_ventas_vnvowwds_35_vv_fechaventa2) ) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] > @AV228Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
         }
         else
         {
            Gx_parms[66] = 1;
         }
         if ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV228Renretia_ventas_vnvowwds_35_vv_fechaventa2) ) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] >= @AV228Renretia_ventas_vnvowwds_35_vv_fechaventa2)");
         }
         else
         {
            Gx_parms[67] = 1;
         }
         // This is the upper bound of the second filter's sale-date range, tested independently of
         // the lower bound above. A to-date alone still restricts the count.
         if ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_FECHAVENTA") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV229Renretia_ventas_vnvowwds_36_vv_fechaventa_to2) ) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] <= @AV229Renretia_ventas_vnvowwds_36_vv_fechaventa_to2)");
         }
         else
         {
            Gx_parms[68] = 1;
         }
         // The second filter's load-date candidates use flags 69–73 in the same order as 31–35.
         if ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (DateTime.MinValue==AV230Renretia_ventas_vnvowwds_37_vv_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] < @AV230Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
         }
         else
         {
            Gx_parms[69] = 1;
         }
         if ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (DateTime.MinValue==AV230Renretia_ventas_vnvowwds_37_vv_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] = @AV230Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
         }
         else
         {
            Gx_parms[70] = 1;
         }
         if ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 2 ) && ( ! (DateTime.MinValue==AV230Renretia_ventas_vnvowwds_37_vv_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] > @AV230Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
         }
         else
         {
            Gx_parms[71] = 1;
         }
         if ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV230Renretia_ventas_vnvowwds_37_vv_cargafecha2) ) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] >= @AV230Renretia_ventas_vnvowwds_37_vv_cargafecha2)");
         }
         else
         {
            Gx_parms[72] = 1;
         }
         // This is the second filter's load-date range end, flag 73. An unset cargafecha_to2
         // leaves the range open above.
         if ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAFECHA") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 3 ) && ( ! (DateTime.MinValue==AV231Renretia_ventas_vnvowwds_38_vv_cargafecha_to2) ) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] <= @AV231Renretia_ventas_vnvowwds_38_vv_cargafecha_to2)");
         }
         else
         {
            Gx_parms[73] = 1;
         }
         // The second filter's load-time LIKE checks use flags 74 and 75, ending the 38-flag block
         // that began at 38.
         if ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAHORA") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV232Renretia_ventas_vnvowwds_39_vv_cargahora2))) ) )
         {
            AddWhere(sWhereString, "([VV_CargaHora] like @lV232Renretia_ventas_vnvowwds_39_vv_cargahora2)");
         }
         else
         {
            Gx_parms[74] = 1;
         }
         if ( AV213Renretia_ventas_vnvowwds_20_dynamicfiltersenabled2 && ( StringUtil.StrCmp(AV214Renretia_ventas_vnvowwds_21_dynamicfiltersselector2, "VV_CARGAHORA") == 0 ) && ( AV215Renretia_ventas_vnvowwds_22_dynamicfiltersoperator2 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV232Renretia_ventas_vnvowwds_39_vv_cargahora2))) ) )
         {
            AddWhere(sWhereString, "([VV_CargaHora] like '%' + @lV232Renretia_ventas_vnvowwds_39_vv_cargahora2)");
         }
         else
         {
            Gx_parms[75] = 1;
         }
         // The third dynamic filter repeats the same 38 checks at offset 76, covering flags
         // 76–113. Its guards test only dynamicfiltersenabled3, not the second filter's flag. The
         // third slot can therefore contribute conditions even while the second is disabled.
         if ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_ventas_vnvowwds_43_tbcountry3))) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV236Renretia_ventas_vnvowwds_43_tbcountry3)");
         }
         else
         {
            Gx_parms[76] = 1;
         }
         if ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "TBCOUNTRY") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV236Renretia_ventas_vnvowwds_43_tbcountry3))) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like '%' + @lV236Renretia_ventas_vnvowwds_43_tbcountry3)");
         }
         else
         {
            Gx_parms[77] = 1;
         }
         // The third filter's group checks use flags 78 and 79 and still map the selector
         // "CCSGRUPOID" to VELRANEXGrupoID.
         if ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV237Renretia_ventas_vnvowwds_44_ccsgrupoid3))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV237Renretia_ventas_vnvowwds_44_ccsgrupoid3)");
         }
         else
         {
            Gx_parms[78] = 1;
         }
         if ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "CCSGRUPOID") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV237Renretia_ventas_vnvowwds_44_ccsgrupoid3))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like '%' + @lV237Renretia_ventas_vnvowwds_44_ccsgrupoid3)");
         }
         else
         {
            Gx_parms[79] = 1;
         }
         // The third filter's dealer checks use flags 80 and 81, reading AV238.
         if ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGODEALER") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV238Renretia_ventas_vnvowwds_45_vv_codigodealer3))) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoDealer] like @lV238Renretia_ventas_vnvowwds_45_vv_codigodealer3)");
         }
         else
         {
            Gx_parms[80] = 1;
         }
         if ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGODEALER") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV238Renretia_ventas_vnvowwds_45_vv_codigodealer3))) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoDealer] like '%' + @lV238Renretia_ventas_vnvowwds_45_vv_codigodealer3)");
         }
         else
         {
            Gx_parms[81] = 1;
         }
         // The third filter's brand checks use flags 82 and 83.
         if ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOMARCA") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV239Renretia_ventas_vnvowwds_46_vv_codigomarca3))) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoMarca] like @lV239Renretia_ventas_vnvowwds_46_vv_codigomarca3)");
         }
         else
         {
            Gx_parms[82] = 1;
         }
         if ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOMARCA") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV239Renretia_ventas_vnvowwds_46_vv_codigomarca3))) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoMarca] like '%' + @lV239Renretia_ventas_vnvowwds_46_vv_codigomarca3)");
         }
         else
         {
            Gx_parms[83] = 1;
         }
         // The third filter's model checks use flags 84 and 85.
         if ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOMODELO") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV240Renretia_ventas_vnvowwds_47_vv_codigomodelo3))) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoModelo] like @lV240Renretia_ventas_vnvowwds_47_vv_codigomodelo3)");
         }
         else
         {
            Gx_parms[84] = 1;
         }
         if ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOMODELO") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV240Renretia_ventas_vnvowwds_47_vv_codigomodelo3))) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoModelo] like '%' + @lV240Renretia_ventas_vnvowwds_47_vv_codigomodelo3)");
         }
         else
         {
            Gx_parms[85] = 1;
         }
         // The third filter's quotation comparisons use flags 86–88 from AV241. For example,
         // operator 1 with 42 adds "=" and leaves only flag 87 at 0 among the three.
         if ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOCOTIZACION") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV241Renretia_ventas_vnvowwds_48_vv_codigocotizacion3) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoCotizacion] < @AV241Renretia_ventas_vnvowwds_48_vv_codigocotizacion3)");
         }
         else
         {
            Gx_parms[86] = 1;
         }
         if ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOCOTIZACION") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV241Renretia_ventas_vnvowwds_48_vv_codigocotizacion3) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoCotizacion] = @AV241Renretia_ventas_vnvowwds_48_vv_codigocotizacion3)");
         }
         else
         {
            Gx_parms[87] = 1;
         }
         if ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CODIGOCOTIZACION") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV241Renretia_ventas_vnvowwds_48_vv_codigocotizacion3) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoCotizacion] > @AV241Renretia_ventas_vnvowwds_48_vv_codigocotizacion3)");
         }
         else
         {
            Gx_parms[88] = 1;
         }
         // The third filter's RUT checks use flags 89 and 90.
         if ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_RUTCLIENTE") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV242Renretia_ventas_vnvowwds_49_vv_rutcliente3))) ) )
         {
            AddWhere(sWhereString, "([VV_RutCliente] like @lV242Renretia_ventas_vnvowwds_49_vv_rutcliente3)");
         }
         else
         {
            Gx_parms[89] = 1;
         }
         if ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_RUTCLIENTE") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV242Renretia_ventas_vnvowwds_49_vv_rutcliente3))) ) )
         {
            AddWhere(sWhereString, "([VV_RutCliente] like '%' + @lV242Renretia_ventas_vnvowwds_49_vv_rutcliente3)");
         }
         else
         {
            Gx_parms[90] = 1;
         }
         // The third filter's company-name checks use flags 91 and 92.
         if ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_NOMBREEMPRESA") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV243Renretia_ventas_vnvowwds_50_vv_nombreempresa3))) ) )
         {
            AddWhere(sWhereString, "([VV_NombreEmpresa] like @lV243Renretia_ventas_vnvowwds_50_vv_nombreempresa3)");
         }
         else
         {
            Gx_parms[91] = 1;
         }
         if ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_NOMBREEMPRESA") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV243Renretia_ventas_vnvowwds_50_vv_nombreempresa3))) ) )
         {
            AddWhere(sWhereString, "([VV_NombreEmpresa] like '%' + @lV243Renretia_ventas_vnvowwds_50_vv_nombreempresa3)");
         }
         else
         {
            Gx_parms[92] = 1;
         }
         // The third filter's VIN checks use flags 93 and 94.
         if ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_VIN") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV244Renretia_ventas_vnvowwds_51_vv_vin3))) ) )
         {
            AddWhere(sWhereString, "([VV_VIN] like @lV244Renretia_ventas_vnvowwds_51_vv_vin3)");
         }
         else
         {
            Gx_parms[93] = 1;
         }
         if ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_VIN") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV244Renretia_ventas_vnvowwds_51_vv_vin3))) ) )
         {
            AddWhere(sWhereString, "([VV_VIN] like '%' + @lV244Renretia_ventas_vnvowwds_51_vv_vin3)");
         }
         else
         {
            Gx_parms[94] = 1;
         }
         // The third filter's authorization checks use flags 95 and 96.
         if ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_AUTORIZACIONTDP") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV245Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3))) ) )
         {
            AddWhere(sWhereString, "([VV_AutorizacionTDP] like @lV245Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3)");
         }
         else
         {
            Gx_parms[95] = 1;
         }
         if ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_AUTORIZACIONTDP") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV245Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3))) ) )
         {
            AddWhere(sWhereString, "([VV_AutorizacionTDP] like '%' + @lV245Renretia_ventas_vnvowwds_52_vv_autorizaciontdp3)");
         }
         else
         {
            Gx_parms[96] = 1;
         }
         // The third filter's homologation comparisons use flags 97–99.
         if ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_HOMOLOGADO") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (0==AV246Renretia_ventas_vnvowwds_53_vv_homologado3) ) )
         {
            AddWhere(sWhereString, "([VV_Homologado] < @AV246Renretia_ventas_vnvowwds_53_vv_homologado3)");
         }
         else
         {
            Gx_parms[97] = 1;
         }
         if ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_HOMOLOGADO") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (0==AV246Renretia_ventas_vnvowwds_53_vv_homologado3) ) )
         {
            AddWhere(sWhereString, "([VV_Homologado] = @AV246Renretia_ventas_vnvowwds_53_vv_homologado3)");
         }
         else
         {
            Gx_parms[98] = 1;
         }
         if ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_HOMOLOGADO") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ( ! (0==AV246Renretia_ventas_vnvowwds_53_vv_homologado3) ) )
         {
            AddWhere(sWhereString, "([VV_Homologado] > @AV246Renretia_ventas_vnvowwds_53_vv_homologado3)");
         }
         else
         {
            Gx_parms[99] = 1;
         }
         // The third filter's sales-document checks use flags 100 and 101.
         if ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_DOCUMENTOVENTA") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV247Renretia_ventas_vnvowwds_54_vv_documentoventa3))) ) )
         {
            AddWhere(sWhereString, "([VV_DocumentoVenta] like @lV247Renretia_ventas_vnvowwds_54_vv_documentoventa3)");
         }
         else
         {
            Gx_parms[100] = 1;
         }
         if ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_DOCUMENTOVENTA") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV247Renretia_ventas_vnvowwds_54_vv_documentoventa3))) ) )
         {
            AddWhere(sWhereString, "([VV_DocumentoVenta] like '%' + @lV247Renretia_ventas_vnvowwds_54_vv_documentoventa3)");
         }
         else
         {
            Gx_parms[101] = 1;
         }
         // The third filter's sale-date candidates use flags 102–106. Operator 3 adds ">=" from
         // fechaventa3 and "<=" from fechaventa_to3, each only when its own date differs from
         // DateTime.MinValue.
         if ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV248Renretia_ventas_vnvowwds_55_vv_fechaventa3) ) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] < @AV248Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
         }
         else
         {
            Gx_parms[102] = 1;
         }
         if ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV248Renretia_ventas_vnvowwds_55_vv_fechaventa3) ) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] = @AV248Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
         }
         else
         {
            Gx_parms[103] = 1;
         }
         if ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV248Renretia_ventas_vnvowwds_55_vv_fechaventa3) ) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] > @AV248Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
         }
         else
         {
            Gx_parms[104] = 1;
         }
         if ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV248Renretia_ventas_vnvowwds_55_vv_fechaventa3) ) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] >= @AV248Renretia_ventas_vnvowwds_55_vv_fechaventa3)");
         }
         else
         {
            Gx_parms[105] = 1;
         }
         if ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_FECHAVENTA") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV249Renretia_ventas_vnvowwds_56_vv_fechaventa_to3) ) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] <= @AV249Renretia_ventas_vnvowwds_56_vv_fechaventa_to3)");
         }
         else
         {
            Gx_parms[106] = 1;
         }
         // The third filter's load-date candidates use flags 107–111, ordered "<", "=", ">", range
         // start and range end.
         if ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (DateTime.MinValue==AV250Renretia_ventas_vnvowwds_57_vv_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] < @AV250Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
         }
         else
         {
            Gx_parms[107] = 1;
         }
         if ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (DateTime.MinValue==AV250Renretia_ventas_vnvowwds_57_vv_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] = @AV250Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
         }
         else
         {
            Gx_parms[108] = 1;
         }
         if ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 2 ) && ( ! (DateTime.MinValue==AV250Renretia_ventas_vnvowwds_57_vv_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] > @AV250Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
         }
         else
         {
            Gx_parms[109] = 1;
         }
         if ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV250Renretia_ventas_vnvowwds_57_vv_cargafecha3) ) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] >= @AV250Renretia_ventas_vnvowwds_57_vv_cargafecha3)");
         }
         else
         {
            Gx_parms[110] = 1;
         }
         if ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAFECHA") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 3 ) && ( ! (DateTime.MinValue==AV251Renretia_ventas_vnvowwds_58_vv_cargafecha_to3) ) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] <= @AV251Renretia_ventas_vnvowwds_58_vv_cargafecha_to3)");
         }
         else
         {
            Gx_parms[111] = 1;
         }
         // The third filter's load-time checks use flags 112 and 113, the last of the
         // dynamic-filter flags. Column filters start at 114.
         if ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAHORA") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 0 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV252Renretia_ventas_vnvowwds_59_vv_cargahora3))) ) )
         {
            AddWhere(sWhereString, "([VV_CargaHora] like @lV252Renretia_ventas_vnvowwds_59_vv_cargahora3)");
         }
         else
         {
            Gx_parms[112] = 1;
         }
         if ( AV233Renretia_ventas_vnvowwds_40_dynamicfiltersenabled3 && ( StringUtil.StrCmp(AV234Renretia_ventas_vnvowwds_41_dynamicfiltersselector3, "VV_CARGAHORA") == 0 ) && ( AV235Renretia_ventas_vnvowwds_42_dynamicfiltersoperator3 == 1 ) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV252Renretia_ventas_vnvowwds_59_vv_cargahora3))) ) )
         {
            AddWhere(sWhereString, "([VV_CargaHora] like '%' + @lV252Renretia_ventas_vnvowwds_59_vv_cargahora3)");
         }
         else
         {
            Gx_parms[113] = 1;
         }
         // Column filters take two arguments per text field: a typed value used with LIKE, and a
         // _sel value used with "=". The LIKE check runs only while _sel is blank, so the two
         // conditions never both apply. For example, tftbcountry "X" with an empty _sel adds the
         // LIKE, leaving flag 114 at 0 and setting 115 to 1. Filling in _sel flips both flags.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV254Renretia_ventas_vnvowwds_61_tftbcountry_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV253Renretia_ventas_vnvowwds_60_tftbcountry))) ) )
         {
            AddWhere(sWhereString, "([tbCountry] like @lV253Renretia_ventas_vnvowwds_60_tftbcountry)");
         }
         else
         {
            Gx_parms[114] = 1;
         }
         // An exact match on the selected value takes precedence over the typed pattern whenever
         // _sel is non-blank. The guard trims only for the test; the condition itself binds the
         // @AV254 placeholder.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV254Renretia_ventas_vnvowwds_61_tftbcountry_sel))) )
         {
            AddWhere(sWhereString, "([tbCountry] = @AV254Renretia_ventas_vnvowwds_61_tftbcountry_sel)");
         }
         else
         {
            Gx_parms[115] = 1;
         }
         // The group column filter follows the same pattern, using flags 116 (LIKE) and 117
         // (exact).
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV256Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV255Renretia_ventas_vnvowwds_62_tfccsgrupoid))) ) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] like @lV255Renretia_ventas_vnvowwds_62_tfccsgrupoid)");
         }
         else
         {
            Gx_parms[116] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV256Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel))) )
         {
            AddWhere(sWhereString, "([VELRANEXGrupoID] = @AV256Renretia_ventas_vnvowwds_63_tfccsgrupoid_sel)");
         }
         else
         {
            Gx_parms[117] = 1;
         }
         // The dealer column filter uses flags 118 and 119.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV258Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV257Renretia_ventas_vnvowwds_64_tfvv_codigodealer))) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoDealer] like @lV257Renretia_ventas_vnvowwds_64_tfvv_codigodealer)");
         }
         else
         {
            Gx_parms[118] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV258Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel))) )
         {
            AddWhere(sWhereString, "([VV_CodigoDealer] = @AV258Renretia_ventas_vnvowwds_65_tfvv_codigodealer_sel)");
         }
         else
         {
            Gx_parms[119] = 1;
         }
         // The brand column filter uses flags 120 and 121.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV260Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV259Renretia_ventas_vnvowwds_66_tfvv_codigomarca))) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoMarca] like @lV259Renretia_ventas_vnvowwds_66_tfvv_codigomarca)");
         }
         else
         {
            Gx_parms[120] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV260Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel))) )
         {
            AddWhere(sWhereString, "([VV_CodigoMarca] = @AV260Renretia_ventas_vnvowwds_67_tfvv_codigomarca_sel)");
         }
         else
         {
            Gx_parms[121] = 1;
         }
         // The model column filter uses flags 122 and 123.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV262Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV261Renretia_ventas_vnvowwds_68_tfvv_codigomodelo))) ) )
         {
            AddWhere(sWhereString, "([VV_CodigoModelo] like @lV261Renretia_ventas_vnvowwds_68_tfvv_codigomodelo)");
         }
         else
         {
            Gx_parms[122] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV262Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel))) )
         {
            AddWhere(sWhereString, "([VV_CodigoModelo] = @AV262Renretia_ventas_vnvowwds_69_tfvv_codigomodelo_sel)");
         }
         else
         {
            Gx_parms[123] = 1;
         }
         // The numeric column filter is a range whose ends are independent: "from" adds ">=" and
         // "to" adds "<=", and 0 disables either end. For example, from 100 with to 0 adds only
         // ">= 100", leaving flag 124 at 0 and setting flag 125 to 1. A from larger than the to is
         // passed through as given.
         if ( ! (0==AV263Renretia_ventas_vnvowwds_70_tfvv_codigocotizacion) )
         {
            AddWhere(sWhereString, "([VV_CodigoCotizacion] >= @AV263Renretia_ventas_vnvowwds_70_tfvv_codigocotizacion)");
         }
         else
         {
            Gx_parms[124] = 1;
         }
         // The upper bound of the quotation range is recorded in flag 125.
         if ( ! (0==AV264Renretia_ventas_vnvowwds_71_tfvv_codigocotizacion_to) )
         {
            AddWhere(sWhereString, "([VV_CodigoCotizacion] <= @AV264Renretia_ventas_vnvowwds_71_tfvv_codigocotizacion_to)");
         }
         else
         {
            Gx_parms[125] = 1;
         }
         // The RUT column filter uses flags 126 (LIKE) and 127 (exact).
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV266Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV265Renretia_ventas_vnvowwds_72_tfvv_rutcliente))) ) )
         {
            AddWhere(sWhereString, "([VV_RutCliente] like @lV265Renretia_ventas_vnvowwds_72_tfvv_rutcliente)");
         }
         else
         {
            Gx_parms[126] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV266Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel))) )
         {
            AddWhere(sWhereString, "([VV_RutCliente] = @AV266Renretia_ventas_vnvowwds_73_tfvv_rutcliente_sel)");
         }
         else
         {
            Gx_parms[127] = 1;
         }
         // The company-name column filter uses flags 128 and 129.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV268Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV267Renretia_ventas_vnvowwds_74_tfvv_nombreempresa))) ) )
         {
            AddWhere(sWhereString, "([VV_NombreEmpresa] like @lV267Renretia_ventas_vnvowwds_74_tfvv_nombreempresa)");
         }
         else
         {
            Gx_parms[128] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV268Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel))) )
         {
            AddWhere(sWhereString, "([VV_NombreEmpresa] = @AV268Renretia_ventas_vnvowwds_75_tfvv_nombreempresa_sel)");
         }
         else
         {
            Gx_parms[129] = 1;
         }
         // The VIN column filter uses flags 130 and 131.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV270Renretia_ventas_vnvowwds_77_tfvv_vin_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV269Renretia_ventas_vnvowwds_76_tfvv_vin))) ) )
         {
            AddWhere(sWhereString, "([VV_VIN] like @lV269Renretia_ventas_vnvowwds_76_tfvv_vin)");
         }
         else
         {
            Gx_parms[130] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV270Renretia_ventas_vnvowwds_77_tfvv_vin_sel))) )
         {
            AddWhere(sWhereString, "([VV_VIN] = @AV270Renretia_ventas_vnvowwds_77_tfvv_vin_sel)");
         }
         else
         {
            Gx_parms[131] = 1;
         }
         // The authorization column filter uses flags 132 and 133.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV272Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV271Renretia_ventas_vnvowwds_78_tfvv_autorizaciontdp))) ) )
         {
            AddWhere(sWhereString, "([VV_AutorizacionTDP] like @lV271Renretia_ventas_vnvowwds_78_tfvv_autorizaciontdp)");
         }
         else
         {
            Gx_parms[132] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV272Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel))) )
         {
            AddWhere(sWhereString, "([VV_AutorizacionTDP] = @AV272Renretia_ventas_vnvowwds_79_tfvv_autorizaciontdp_sel)");
         }
         else
         {
            Gx_parms[133] = 1;
         }
         // The homologation column range uses flags 134 (">=") and 135 ("<="). A bound of 0 is
         // treated as absent, so the range can never start or end at 0 explicitly.
         if ( ! (0==AV273Renretia_ventas_vnvowwds_80_tfvv_homologado) )
         {
            AddWhere(sWhereString, "([VV_Homologado] >= @AV273Renretia_ventas_vnvowwds_80_tfvv_homologado)");
         }
         else
         {
            Gx_parms[134] = 1;
         }
         if ( ! (0==AV274Renretia_ventas_vnvowwds_81_tfvv_homologado_to) )
         {
            AddWhere(sWhereString, "([VV_Homologado] <= @AV274Renretia_ventas_vnvowwds_81_tfvv_homologado_to)");
         }
         else
         {
            Gx_parms[135] = 1;
         }
         // The sales-document column filter uses flags 136 and 137.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV276Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV275Renretia_ventas_vnvowwds_82_tfvv_documentoventa))) ) )
         {
            AddWhere(sWhereString, "([VV_DocumentoVenta] like @lV275Renretia_ventas_vnvowwds_82_tfvv_documentoventa)");
         }
         else
         {
            Gx_parms[136] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV276Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel))) )
         {
            AddWhere(sWhereString, "([VV_DocumentoVenta] = @AV276Renretia_ventas_vnvowwds_83_tfvv_documentoventa_sel)");
         }
         else
         {
            Gx_parms[137] = 1;
         }
         // The sale-date column range uses flags 138 (">=") and 139 ("<="), and either end can be
         // left at DateTime.MinValue to stay open.
         if ( ! (DateTime.MinValue==AV277Renretia_ventas_vnvowwds_84_tfvv_fechaventa) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] >= @AV277Renretia_ventas_vnvowwds_84_tfvv_fechaventa)");
         }
         else
         {
            Gx_parms[138] = 1;
         }
         if ( ! (DateTime.MinValue==AV278Renretia_ventas_vnvowwds_85_tfvv_fechaventa_to) )
         {
            AddWhere(sWhereString, "([VV_FechaVenta] <= @AV278Renretia_ventas_vnvowwds_85_tfvv_fechaventa_to)");
         }
         else
         {
            Gx_parms[139] = 1;
         }
         // The load-date column range uses flags 140 and 141, with the same independent-ends rule
         // as the sale-date range.
         if ( ! (DateTime.MinValue==AV279Renretia_ventas_vnvowwds_86_tfvv_cargafecha) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] >= @AV279Renretia_ventas_vnvowwds_86_tfvv_cargafecha)");
         }
         else
         {
            Gx_parms[140] = 1;
         }
         if ( ! (DateTime.MinValue==AV280Renretia_ventas_vnvowwds_87_tfvv_cargafecha_to) )
         {
            AddWhere(sWhereString, "([VV_CargaFecha] <= @AV280Renretia_ventas_vnvowwds_87_tfvv_cargafecha_to)");
         }
         else
         {
            Gx_parms[141] = 1;
         }
         // The load-time column filter is the last text pair, using flags 142 and 143. That fills
         // the array exactly, so no slot of the 144 is left unassigned by a check.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV282Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel))) && ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV281Renretia_ventas_vnvowwds_88_tfvv_cargahora))) ) )
         {
            AddWhere(sWhereString, "([VV_CargaHora] like @lV281Renretia_ventas_vnvowwds_88_tfvv_cargahora)");
         }
         else
         {
            Gx_parms[142] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV282Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel))) )
         {
            AddWhere(sWhereString, "([VV_CargaHora] = @AV282Renretia_ventas_vnvowwds_89_tfvv_cargahora_sel)");
         }
         else
         {
            Gx_parms[143] = 1;
         }
         // The accumulated condition text is appended once, after all 144 checks. If no guard
         // passed, the builder is empty and the statement stays the bare count.
         sSelectString += sWhereString;
         // Every sort branch, including the final else that catches OrderedBy values outside 1–15,
         // appends an empty string. The statement is therefore identical for any OrderedBy and
         // OrderedDsc, which is consistent with a single-row count result that has no order to
         // impose.
         if ( ( AV14OrderedBy == 1 ) && ! AV15OrderedDsc )
         {
            sSelectString += "";
         }
         else if ( ( AV14OrderedBy == 1 ) && ( AV15OrderedDsc ) )
         {
            sSelectString += "";
         }
         else if ( ( AV14OrderedBy == 2 ) && ! AV15OrderedDsc )
         {
            sSelectString += "";
         }
         else if ( ( AV14OrderedBy == 2 ) && ( AV15OrderedDsc ) )
         {
            sSelectString += "";
         }
         else if ( ( AV14OrderedBy == 3 ) && ! AV15OrderedDsc )
         {
            sSelectString += "";
         }
         else if ( ( AV14OrderedBy == 3 ) && ( AV15OrderedDsc ) )
         {
            sSelectString += "";
         }
         else if ( ( AV14OrderedBy == 4 ) && ! AV15OrderedDsc )
         {
            sSelectString += "";
         }
         else if ( ( AV14OrderedBy == 4 ) && ( AV15OrderedDsc ) )
         {
            sSelectString += "";
         }
         else if ( ( AV14OrderedBy == 5 ) && ! AV15OrderedDsc )
         {
            sSelectString += "";
         }
         else if ( ( AV14OrderedBy == 5 ) && ( AV15OrderedDsc ) )
         {
            sSelectString += "";
         }
         else if ( ( AV14OrderedBy == 6 ) && ! AV15OrderedDsc )
         {
            sSelectString += "";
         }
         else if ( ( AV14OrderedBy == 6 ) && ( AV15OrderedDsc ) )
         {
            sSelectString += "";
         }
         else if ( ( AV14OrderedBy == 7 ) && ! AV15OrderedDsc )
         {
            sSelectString += "";
         }
         else if ( ( AV14OrderedBy == 7 ) && ( AV15OrderedDsc ) )
         {
            sSelectString += "";
         }
         else if ( ( AV14OrderedBy == 8 ) && ! AV15OrderedDsc )
         {
            sSelectString += "";
         }
         else if ( ( AV14OrderedBy == 8 ) && ( AV15OrderedDsc ) )
         {
            sSelectString += "";
         }
         else if ( ( AV14OrderedBy == 9 ) && ! AV15OrderedDsc )
         {
            sSelectString += "";
         }
         else if ( ( AV14OrderedBy == 9 ) && ( AV15OrderedDsc ) )
         {
            sSelectString += "";
         }
         else if ( ( AV14OrderedBy == 10 ) && ! AV15OrderedDsc )
         {
            sSelectString += "";
         }
         else if ( ( AV14OrderedBy == 10 ) && ( AV15OrderedDsc ) )
         {
            sSelectString += "";
         }
         else if ( ( AV14OrderedBy == 11 ) && ! AV15OrderedDsc )
         {
            sSelectString += "";
         }
         else if ( ( AV14OrderedBy == 11 ) && ( AV15OrderedDsc ) )
         {
            sSelectString += "";
         }
         else if ( ( AV14OrderedBy == 12 ) && ! AV15OrderedDsc )
         {
            sSelectString += "";
         }
         else if ( ( AV14OrderedBy == 12 ) && ( AV15OrderedDsc ) )
         {
            sSelectString += "";
         }
         else if ( ( AV14OrderedBy == 13 ) && ! AV15OrderedDsc )
         {
            sSelectString += "";
         }
         else if ( ( AV14OrderedBy == 13 ) && ( AV15OrderedDsc ) )
         {
            sSelectString += "";
         }
         else if ( ( AV14OrderedBy == 14 ) && ! AV15OrderedDsc )
         {
            sSelectString += "";
         }
         else if ( ( AV14OrderedBy == 14 ) && ( AV15OrderedDsc ) )
         {
            sSelectString += "";
         }
         else if ( ( AV14OrderedBy == 15 ) && ! AV15OrderedDsc )
         {
            sSelectString += "";
         }
         else if ( ( AV14OrderedBy == 15 ) && ( AV15OrderedDsc ) )
         {
            sSelectString += "";
         }
         else
         {
            sSelectString += "";
         }
         // The statement goes into slot 0 only after the WHERE text and the (empty) sort text have
         // both been appended.
         GXv_Object9[0] = sSelectString;
         // The flag array goes into slot 1. Its index i lines up with the i-th candidate condition
         // in the order the checks appear above.
         GXv_Object9[1] = Gx_parms;
         return GXv_Object9 ;
      }

   }

}
