/*
 * Declares the parameter lists and cursor definitions that the data-store helper
 * renretia_ventas_mostradorww__default uses for two statements, H003Y2 and H003Y3.
 * cursorDefinitions fills the field def on its first call and skips the work on later calls, so
 * the cursor table is built once per helper instance. Both parameter lists follow the same filter
 * layout: three repeated filter groups, then per-column tf filters. H003Y2 also adds three Int32
 * paging values at the end. Values bound later must follow exactly this positional order, because
 * several parameter names occur more than once.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Xsl;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Mail.Collections;
using GeneXus.Messaging;
using GeneXus.Printer;
using GeneXus.Programs;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Reorg;
namespace GeneXus.Programs {
   public partial class renretia_ventas_mostradorww__default : DataStoreHelperBase, IDataStoreHelper
   {
    /// <summary>
    /// Builds the cursor table for this helper and returns nothing. The result is the assignment to
    /// def. Both local ParDef arrays are created first, because each CursorDef constructor receives
    /// its parameter array as an argument. def is assigned only in the final statement, after every
    /// element has been constructed, so this method never leaves def holding a partly built array.
    /// Once def is set, a later call changes nothing. Any edit to a parameter list therefore takes
    /// effect only in a helper instance whose def is still null.
    /// </summary>
    private void cursorDefinitions( )
    {
      // This is a lazy guard. When def already holds an array, including one assigned anywhere
      // else in the class, the whole block is skipped and that array is kept as it is. When def is
      // null, both parameter arrays and both CursorDef objects are created and stored together
      // below.
      if ( def == null )
      {
         // This parameter array for H003Y2 is a local. After the method returns it stays reachable
         // only through the CursorDef that receives it.
         Object[] prmH003Y2;
         // Holds 111 entries in a fixed order. Filter group 1 uses names numbered 3 to 15, group 2
         // uses 19 to 31, and group 3 uses 35 to 47. The tf column filters use 48 to 71, and the
         // paging values come last. Within a group, each text field appears twice, vm_homologado
         // three times, vm_cargafecha four times, vm_cargafecha_to once and vm_cargahora twice,
         // giving 28 per group and 84 for the three groups. Because names repeat, each entry is
         // told apart only by its index. Inserting or dropping one entry shifts every placeholder
         // after it.
         prmH003Y2 = new Object[] {
         new ParDef("@lV169Renretia_ventas_mostradorwwds_3_tbcountry1",GXType.NChar,3,0) ,
         new ParDef("@lV169Renretia_ventas_mostradorwwds_3_tbcountry1",GXType.NChar,3,0) ,
         new ParDef("@lV170Renretia_ventas_mostradorwwds_4_ccsgrupoid1",GXType.NChar,20,0) ,
         new ParDef("@lV170Renretia_ventas_mostradorwwds_4_ccsgrupoid1",GXType.NChar,20,0) ,
         new ParDef("@lV171Renretia_ventas_mostradorwwds_5_vm_codigodealer1",GXType.NVarChar,6,0) ,
         new ParDef("@lV171Renretia_ventas_mostradorwwds_5_vm_codigodealer1",GXType.NVarChar,6,0) ,
         new ParDef("@lV172Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1",GXType.NVarChar,6,0) ,
         new ParDef("@lV172Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1",GXType.NVarChar,6,0) ,
         new ParDef("@lV173Renretia_ventas_mostradorwwds_7_vm_nombreempresa1",GXType.NVarChar,60,0) ,
         new ParDef("@lV173Renretia_ventas_mostradorwwds_7_vm_nombreempresa1",GXType.NVarChar,60,0) ,
         new ParDef("@lV174Renretia_ventas_mostradorwwds_8_vm_serienumero1",GXType.NVarChar,10,0) ,
         new ParDef("@lV174Renretia_ventas_mostradorwwds_8_vm_serienumero1",GXType.NVarChar,10,0) ,
         new ParDef("@lV175Renretia_ventas_mostradorwwds_9_vm_rutcliente1",GXType.NVarChar,20,0) ,
         new ParDef("@lV175Renretia_ventas_mostradorwwds_9_vm_rutcliente1",GXType.NVarChar,20,0) ,
         new ParDef("@lV176Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1",GXType.NVarChar,15,0) ,
         new ParDef("@lV176Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1",GXType.NVarChar,15,0) ,
         new ParDef("@lV177Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1",GXType.NChar,1,0) ,
         new ParDef("@lV177Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1",GXType.NChar,1,0) ,
         new ParDef("@AV178Renretia_ventas_mostradorwwds_12_vm_homologado1",GXType.Int16,1,0) ,
         new ParDef("@AV178Renretia_ventas_mostradorwwds_12_vm_homologado1",GXType.Int16,1,0) ,
         new ParDef("@AV178Renretia_ventas_mostradorwwds_12_vm_homologado1",GXType.Int16,1,0) ,
         new ParDef("@AV179Renretia_ventas_mostradorwwds_13_vm_cargafecha1",GXType.Date,8,0) ,
         new ParDef("@AV179Renretia_ventas_mostradorwwds_13_vm_cargafecha1",GXType.Date,8,0) ,
         new ParDef("@AV179Renretia_ventas_mostradorwwds_13_vm_cargafecha1",GXType.Date,8,0) ,
         new ParDef("@AV179Renretia_ventas_mostradorwwds_13_vm_cargafecha1",GXType.Date,8,0) ,
         new ParDef("@AV180Renretia_ventas_mostradorwwds_14_vm_cargafecha_to1",GXType.Date,8,0) ,
         new ParDef("@lV181Renretia_ventas_mostradorwwds_15_vm_cargahora1",GXType.NChar,8,0) ,
         new ParDef("@lV181Renretia_ventas_mostradorwwds_15_vm_cargahora1",GXType.NChar,8,0) ,
         new ParDef("@lV185Renretia_ventas_mostradorwwds_19_tbcountry2",GXType.NChar,3,0) ,
         new ParDef("@lV185Renretia_ventas_mostradorwwds_19_tbcountry2",GXType.NChar,3,0) ,
         new ParDef("@lV186Renretia_ventas_mostradorwwds_20_ccsgrupoid2",GXType.NChar,20,0) ,
         new ParDef("@lV186Renretia_ventas_mostradorwwds_20_ccsgrupoid2",GXType.NChar,20,0) ,
         new ParDef("@lV187Renretia_ventas_mostradorwwds_21_vm_codigodealer2",GXType.NVarChar,6,0) ,
         new ParDef("@lV187Renretia_ventas_mostradorwwds_21_vm_codigodealer2",GXType.NVarChar,6,0) ,
         new ParDef("@lV188Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2",GXType.NVarChar,6,0) ,
         new ParDef("@lV188Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2",GXType.NVarChar,6,0) ,
         new ParDef("@lV189Renretia_ventas_mostradorwwds_23_vm_nombreempresa2",GXType.NVarChar,60,0) ,
         new ParDef("@lV189Renretia_ventas_mostradorwwds_23_vm_nombreempresa2",GXType.NVarChar,60,0) ,
         new ParDef("@lV190Renretia_ventas_mostradorwwds_24_vm_serienumero2",GXType.NVarChar,10,0) ,
         new ParDef("@lV190Renretia_ventas_mostradorwwds_24_vm_serienumero2",GXType.NVarChar,10,0) ,
         new ParDef("@lV191Renretia_ventas_mostradorwwds_25_vm_rutcliente2",GXType.NVarChar,20,0) ,
         new ParDef("@lV191Renretia_ventas_mostradorwwds_25_vm_rutcliente2",GXType.NVarChar,20,0) ,
         new ParDef("@lV192Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2",GXType.NVarChar,15,0) ,
         new ParDef("@lV192Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2",GXType.NVarChar,15,0) ,
         new ParDef("@lV193Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2",GXType.NChar,1,0) ,
         new ParDef("@lV193Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2",GXType.NChar,1,0) ,
         new ParDef("@AV194Renretia_ventas_mostradorwwds_28_vm_homologado2",GXType.Int16,1,0) ,
         new ParDef("@AV194Renretia_ventas_mostradorwwds_28_vm_homologado2",GXType.Int16,1,0) ,
         new ParDef("@AV194Renretia_ventas_mostradorwwds_28_vm_homologado2",GXType.Int16,1,0) ,
         new ParDef("@AV195Renretia_ventas_mostradorwwds_29_vm_cargafecha2",GXType.Date,8,0) ,
         new ParDef("@AV195Renretia_ventas_mostradorwwds_29_vm_cargafecha2",GXType.Date,8,0) ,
         new ParDef("@AV195Renretia_ventas_mostradorwwds_29_vm_cargafecha2",GXType.Date,8,0) ,
         new ParDef("@AV195Renretia_ventas_mostradorwwds_29_vm_cargafecha2",GXType.Date,8,0) ,
         new ParDef("@AV196Renretia_ventas_mostradorwwds_30_vm_cargafecha_to2",GXType.Date,8,0) ,
         new ParDef("@lV197Renretia_ventas_mostradorwwds_31_vm_cargahora2",GXType.NChar,8,0) ,
         new ParDef("@lV197Renretia_ventas_mostradorwwds_31_vm_cargahora2",GXType.NChar,8,0) ,
         new ParDef("@lV201Renretia_ventas_mostradorwwds_35_tbcountry3",GXType.NChar,3,0) ,
         new ParDef("@lV201Renretia_ventas_mostradorwwds_35_tbcountry3",GXType.NChar,3,0) ,
         new ParDef("@lV202Renretia_ventas_mostradorwwds_36_ccsgrupoid3",GXType.NChar,20,0) ,
         new ParDef("@lV202Renretia_ventas_mostradorwwds_36_ccsgrupoid3",GXType.NChar,20,0) ,
         new ParDef("@lV203Renretia_ventas_mostradorwwds_37_vm_codigodealer3",GXType.NVarChar,6,0) ,
         new ParDef("@lV203Renretia_ventas_mostradorwwds_37_vm_codigodealer3",GXType.NVarChar,6,0) ,
         new ParDef("@lV204Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3",GXType.NVarChar,6,0) ,
         new ParDef("@lV204Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3",GXType.NVarChar,6,0) ,
         new ParDef("@lV205Renretia_ventas_mostradorwwds_39_vm_nombreempresa3",GXType.NVarChar,60,0) ,
         new ParDef("@lV205Renretia_ventas_mostradorwwds_39_vm_nombreempresa3",GXType.NVarChar,60,0) ,
         new ParDef("@lV206Renretia_ventas_mostradorwwds_40_vm_serienumero3",GXType.NVarChar,10,0) ,
         new ParDef("@lV206Renretia_ventas_mostradorwwds_40_vm_serienumero3",GXType.NVarChar,10,0) ,
         new ParDef("@lV207Renretia_ventas_mostradorwwds_41_vm_rutcliente3",GXType.NVarChar,20,0) ,
         new ParDef("@lV207Renretia_ventas_mostradorwwds_41_vm_rutcliente3",GXType.NVarChar,20,0) ,
         new ParDef("@lV208Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3",GXType.NVarChar,15,0) ,
         new ParDef("@lV208Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3",GXType.NVarChar,15,0) ,
         new ParDef("@lV209Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3",GXType.NChar,1,0) ,
         new ParDef("@lV209Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3",GXType.NChar,1,0) ,
         new ParDef("@AV210Renretia_ventas_mostradorwwds_44_vm_homologado3",GXType.Int16,1,0) ,
         new ParDef("@AV210Renretia_ventas_mostradorwwds_44_vm_homologado3",GXType.Int16,1,0) ,
         new ParDef("@AV210Renretia_ventas_mostradorwwds_44_vm_homologado3",GXType.Int16,1,0) ,
         new ParDef("@AV211Renretia_ventas_mostradorwwds_45_vm_cargafecha3",GXType.Date,8,0) ,
         new ParDef("@AV211Renretia_ventas_mostradorwwds_45_vm_cargafecha3",GXType.Date,8,0) ,
         new ParDef("@AV211Renretia_ventas_mostradorwwds_45_vm_cargafecha3",GXType.Date,8,0) ,
         new ParDef("@AV211Renretia_ventas_mostradorwwds_45_vm_cargafecha3",GXType.Date,8,0) ,
         new ParDef("@AV212Renretia_ventas_mostradorwwds_46_vm_cargafecha_to3",GXType.Date,8,0) ,
         new ParDef("@lV213Renretia_ventas_mostradorwwds_47_vm_cargahora3",GXType.NChar,8,0) ,
         new ParDef("@lV213Renretia_ventas_mostradorwwds_47_vm_cargahora3",GXType.NChar,8,0) ,
         new ParDef("@lV214Renretia_ventas_mostradorwwds_48_tftbcountry",GXType.NChar,3,0) ,
         new ParDef("@AV215Renretia_ventas_mostradorwwds_49_tftbcountry_sel",GXType.NChar,3,0) ,
         new ParDef("@lV216Renretia_ventas_mostradorwwds_50_tfccsgrupoid",GXType.NChar,20,0) ,
         new ParDef("@AV217Renretia_ventas_mostradorwwds_51_tfccsgrupoid_sel",GXType.NChar,20,0) ,
         new ParDef("@lV218Renretia_ventas_mostradorwwds_52_tfvm_codigodealer",GXType.NVarChar,6,0) ,
         new ParDef("@AV219Renretia_ventas_mostradorwwds_53_tfvm_codigodealer_sel",GXType.NVarChar,6,0) ,
         new ParDef("@lV220Renretia_ventas_mostradorwwds_54_tfvm_codigoalmacen",GXType.NVarChar,6,0) ,
         new ParDef("@AV221Renretia_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel",GXType.NVarChar,6,0) ,
         new ParDef("@lV222Renretia_ventas_mostradorwwds_56_tfvm_nombreempresa",GXType.NVarChar,60,0) ,
         new ParDef("@AV223Renretia_ventas_mostradorwwds_57_tfvm_nombreempresa_sel",GXType.NVarChar,60,0) ,
         new ParDef("@lV224Renretia_ventas_mostradorwwds_58_tfvm_serienumero",GXType.NVarChar,10,0) ,
         new ParDef("@AV225Renretia_ventas_mostradorwwds_59_tfvm_serienumero_sel",GXType.NVarChar,10,0) ,
         new ParDef("@lV226Renretia_ventas_mostradorwwds_60_tfvm_rutcliente",GXType.NVarChar,20,0) ,
         new ParDef("@AV227Renretia_ventas_mostradorwwds_61_tfvm_rutcliente_sel",GXType.NVarChar,20,0) ,
         new ParDef("@lV228Renretia_ventas_mostradorwwds_62_tfvm_codigorepuesto",GXType.NVarChar,15,0) ,
         new ParDef("@AV229Renretia_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel",GXType.NVarChar,15,0) ,
         new ParDef("@lV230Renretia_ventas_mostradorwwds_64_tfvm_autorizaciontdp",GXType.NChar,1,0) ,
         new ParDef("@AV231Renretia_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel",GXType.NChar,1,0) ,
         new ParDef("@AV232Renretia_ventas_mostradorwwds_66_tfvm_homologado",GXType.Int16,1,0) ,
         new ParDef("@AV233Renretia_ventas_mostradorwwds_67_tfvm_homologado_to",GXType.Int16,1,0) ,
         new ParDef("@AV234Renretia_ventas_mostradorwwds_68_tfvm_cargafecha",GXType.Date,8,0) ,
         new ParDef("@AV235Renretia_ventas_mostradorwwds_69_tfvm_cargafecha_to",GXType.Date,8,0) ,
         new ParDef("@lV236Renretia_ventas_mostradorwwds_70_tfvm_cargahora",GXType.NChar,8,0) ,
         new ParDef("@AV237Renretia_ventas_mostradorwwds_71_tfvm_cargahora_sel",GXType.NChar,8,0) ,
         new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
         new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
         new ParDef("@GXPagingTo2",GXType.Int32,9,0)
         };
         // This parameter array for H003Y3 is also a local. It repeats the names, GXType values
         // and sizes of prmH003Y2 in the same order, so indices 0 to 107 line up between the two
         // lists.
         Object[] prmH003Y3;
         // Contains 108 entries: the three filter groups (84) and the 24 tf entries, ending at
         // vm_cargahora_sel. None of the GXPagingFrom2 or GXPagingTo2 parameters are included. The
         // tf entries come in pairs. Text columns have a value with the lV prefix followed by a
         // _sel value with the AV prefix. vm_homologado and vm_cargafecha instead have a lower and
         // an upper value, as Int16 and Date. In prmH003Y2 the paging values sit at indices 108,
         // 109 and 110. Adding one filter entry to that list alone would move them to 109 to 111,
         // while this list would still end at 107.
         prmH003Y3 = new Object[] {
         new ParDef("@lV169Renretia_ventas_mostradorwwds_3_tbcountry1",GXType.NChar,3,0) ,
         new ParDef("@lV169Renretia_ventas_mostradorwwds_3_tbcountry1",GXType.NChar,3,0) ,
         new ParDef("@lV170Renretia_ventas_mostradorwwds_4_ccsgrupoid1",GXType.NChar,20,0) ,
         new ParDef("@lV170Renretia_ventas_mostradorwwds_4_ccsgrupoid1",GXType.NChar,20,0) ,
         new ParDef("@lV171Renretia_ventas_mostradorwwds_5_vm_codigodealer1",GXType.NVarChar,6,0) ,
         new ParDef("@lV171Renretia_ventas_mostradorwwds_5_vm_codigodealer1",GXType.NVarChar,6,0) ,
         new ParDef("@lV172Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1",GXType.NVarChar,6,0) ,
         new ParDef("@lV172Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1",GXType.NVarChar,6,0) ,
         new ParDef("@lV173Renretia_ventas_mostradorwwds_7_vm_nombreempresa1",GXType.NVarChar,60,0) ,
         new ParDef("@lV173Renretia_ventas_mostradorwwds_7_vm_nombreempresa1",GXType.NVarChar,60,0) ,
         new ParDef("@lV174Renretia_ventas_mostradorwwds_8_vm_serienumero1",GXType.NVarChar,10,0) ,
         new ParDef("@lV174Renretia_ventas_mostradorwwds_8_vm_serienumero1",GXType.NVarChar,10,0) ,
         new ParDef("@lV175Renretia_ventas_mostradorwwds_9_vm_rutcliente1",GXType.NVarChar,20,0) ,
         new ParDef("@lV175Renretia_ventas_mostradorwwds_9_vm_rutcliente1",GXType.NVarChar,20,0) ,
         new ParDef("@lV176Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1",GXType.NVarChar,15,0) ,
         new ParDef("@lV176Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1",GXType.NVarChar,15,0) ,
         new ParDef("@lV177Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1",GXType.NChar,1,0) ,
         new ParDef("@lV177Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1",GXType.NChar,1,0) ,
         new ParDef("@AV178Renretia_ventas_mostradorwwds_12_vm_homologado1",GXType.Int16,1,0) ,
         new ParDef("@AV178Renretia_ventas_mostradorwwds_12_vm_homologado1",GXType.Int16,1,0) ,
         new ParDef("@AV178Renretia_ventas_mostradorwwds_12_vm_homologado1",GXType.Int16,1,0) ,
         new ParDef("@AV179Renretia_ventas_mostradorwwds_13_vm_cargafecha1",GXType.Date,8,0) ,
         new ParDef("@AV179Renretia_ventas_mostradorwwds_13_vm_cargafecha1",GXType.Date,8,0) ,
         new ParDef("@AV179Renretia_ventas_mostradorwwds_13_vm_cargafecha1",GXType.Date,8,0) ,
         new ParDef("@AV179Renretia_ventas_mostradorwwds_13_vm_cargafecha1",GXType.Date,8,0) ,
         new ParDef("@AV180Renretia_ventas_mostradorwwds_14_vm_cargafecha_to1",GXType.Date,8,0) ,
         new ParDef("@lV181Renretia_ventas_mostradorwwds_15_vm_cargahora1",GXType.NChar,8,0) ,
         new ParDef("@lV181Renretia_ventas_mostradorwwds_15_vm_cargahora1",GXType.NChar,8,0) ,
         new ParDef("@lV185Renretia_ventas_mostradorwwds_19_tbcountry2",GXType.NChar,3,0) ,
         new ParDef("@lV185Renretia_ventas_mostradorwwds_19_tbcountry2",GXType.NChar,3,0) ,
         new ParDef("@lV186Renretia_ventas_mostradorwwds_20_ccsgrupoid2",GXType.NChar,20,0) ,
         new ParDef("@lV186Renretia_ventas_mostradorwwds_20_ccsgrupoid2",GXType.NChar,20,0) ,
         new ParDef("@lV187Renretia_ventas_mostradorwwds_21_vm_codigodealer2",GXType.NVarChar,6,0) ,
         new ParDef("@lV187Renretia_ventas_mostradorwwds_21_vm_codigodealer2",GXType.NVarChar,6,0) ,
         new ParDef("@lV188Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2",GXType.NVarChar,6,0) ,
         new ParDef("@lV188Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2",GXType.NVarChar,6,0) ,
         new ParDef("@lV189Renretia_ventas_mostradorwwds_23_vm_nombreempresa2",GXType.NVarChar,60,0) ,
         new ParDef("@lV189Renretia_ventas_mostradorwwds_23_vm_nombreempresa2",GXType.NVarChar,60,0) ,
         new ParDef("@lV190Renretia_ventas_mostradorwwds_24_vm_serienumero2",GXType.NVarChar,10,0) ,
         new ParDef("@lV190Renretia_ventas_mostradorwwds_24_vm_serienumero2",GXType.NVarChar,10,0) ,
         new ParDef("@lV191Renretia_ventas_mostradorwwds_25_vm_rutcliente2",GXType.NVarChar,20,0) ,
         new ParDef("@lV191Renretia_ventas_mostradorwwds_25_vm_rutcliente2",GXType.NVarChar,20,0) ,
         new ParDef("@lV192Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2",GXType.NVarChar,15,0) ,
         new ParDef("@lV192Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2",GXType.NVarChar,15,0) ,
         new ParDef("@lV193Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2",GXType.NChar,1,0) ,
         new ParDef("@lV193Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2",GXType.NChar,1,0) ,
         new ParDef("@AV194Renretia_ventas_mostradorwwds_28_vm_homologado2",GXType.Int16,1,0) ,
         new ParDef("@AV194Renretia_ventas_mostradorwwds_28_vm_homologado2",GXType.Int16,1,0) ,
         new ParDef("@AV194Renretia_ventas_mostradorwwds_28_vm_homologado2",GXType.Int16,1,0) ,
         new ParDef("@AV195Renretia_ventas_mostradorwwds_29_vm_cargafecha2",GXType.Date,8,0) ,
         new ParDef("@AV195Renretia_ventas_mostradorwwds_29_vm_cargafecha2",GXType.Date,8,0) ,
         new ParDef("@AV195Renretia_ventas_mostradorwwds_29_vm_cargafecha2",GXType.Date,8,0) ,
         new ParDef("@AV195Renretia_ventas_mostradorwwds_29_vm_cargafecha2",GXType.Date,8,0) ,
         new ParDef("@AV196Renretia_ventas_mostradorwwds_30_vm_cargafecha_to2",GXType.Date,8,0) ,
         new ParDef("@lV197Renretia_ventas_mostradorwwds_31_vm_cargahora2",GXType.NChar,8,0) ,
         new ParDef("@lV197Renretia_ventas_mostradorwwds_31_vm_cargahora2",GXType.NChar,8,0) ,
         new ParDef("@lV201Renretia_ventas_mostradorwwds_35_tbcountry3",GXType.NChar,3,0) ,
         new ParDef("@lV201Renretia_ventas_mostradorwwds_35_tbcountry3",GXType.NChar,3,0) ,
         new ParDef("@lV202Renretia_ventas_mostradorwwds_36_ccsgrupoid3",GXType.NChar,20,0) ,
         new ParDef("@lV202Renretia_ventas_mostradorwwds_36_ccsgrupoid3",GXType.NChar,20,0) ,
         new ParDef("@lV203Renretia_ventas_mostradorwwds_37_vm_codigodealer3",GXType.NVarChar,6,0) ,
         new ParDef("@lV203Renretia_ventas_mostradorwwds_37_vm_codigodealer3",GXType.NVarChar,6,0) ,
         new ParDef("@lV204Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3",GXType.NVarChar,6,0) ,
         new ParDef("@lV204Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3",GXType.NVarChar,6,0) ,
         new ParDef("@lV205Renretia_ventas_mostradorwwds_39_vm_nombreempresa3",GXType.NVarChar,60,0) ,
         new ParDef("@lV205Renretia_ventas_mostradorwwds_39_vm_nombreempresa3",GXType.NVarChar,60,0) ,
         new ParDef("@lV206Renretia_ventas_mostradorwwds_40_vm_serienumero3",GXType.NVarChar,10,0) ,
         new ParDef("@lV206Renretia_ventas_mostradorwwds_40_vm_serienumero3",GXType.NVarChar,10,0) ,
         new ParDef("@lV207Renretia_ventas_mostradorwwds_41_vm_rutcliente3",GXType.NVarChar,20,0) ,
         new ParDef("@lV207Renretia_ventas_mostradorwwds_41_vm_rutcliente3",GXType.NVarChar,20,0) ,
         new ParDef("@lV208Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3",GXType.NVarChar,15,0) ,
         new ParDef("@lV208Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3",GXType.NVarChar,15,0) ,
         new ParDef("@lV209Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3",GXType.NChar,1,0) ,
         new ParDef("@lV209Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3",GXType.NChar,1,0) ,
         new ParDef("@AV210Renretia_ventas_mostradorwwds_44_vm_homologado3",GXType.Int16,1,0) ,
         new ParDef("@AV210Renretia_ventas_mostradorwwds_44_vm_homologado3",GXType.Int16,1,0) ,
         new ParDef("@AV210Renretia_ventas_mostradorwwds_44_vm_homologado3",GXType.Int16,1,0) ,
         new ParDef("@AV211Renretia_ventas_mostradorwwds_45_vm_cargafecha3",GXType.Date,8,0) ,
         new ParDef("@AV211Renretia_ventas_mostradorwwds_45_vm_cargafecha3",GXType.Date,8,0) ,
         new ParDef("@AV211Renretia_ventas_mostradorwwds_45_vm_cargafecha3",GXType.Date,8,0) ,
         new ParDef("@AV211Renretia_ventas_mostradorwwds_45_vm_cargafecha3",GXType.Date,8,0) ,
         new ParDef("@AV212Renretia_ventas_mostradorwwds_46_vm_cargafecha_to3",GXType.Date,8,0) ,
         new ParDef("@lV213Renretia_ventas_mostradorwwds_47_vm_cargahora3",GXType.NChar,8,0) ,
         new ParDef("@lV213Renretia_ventas_mostradorwwds_47_vm_cargahora3",GXType.NChar,8,0) ,
         new ParDef("@lV214Renretia_ventas_mostradorwwds_48_tftbcountry",GXType.NChar,3,0) ,
         new ParDef("@AV215Renretia_ventas_mostradorwwds_49_tftbcountry_sel",GXType.NChar,3,0) ,
         new ParDef("@lV216Renretia_ventas_mostradorwwds_50_tfccsgrupoid",GXType.NChar,20,0) ,
         new ParDef("@AV217Renretia_ventas_mostradorwwds_51_tfccsgrupoid_sel",GXType.NChar,20,0) ,
         new ParDef("@lV218Renretia_ventas_mostradorwwds_52_tfvm_codigodealer",GXType.NVarChar,6,0) ,
         new ParDef("@AV219Renretia_ventas_mostradorwwds_53_tfvm_codigodealer_sel",GXType.NVarChar,6,0) ,
         new ParDef("@lV220Renretia_ventas_mostradorwwds_54_tfvm_codigoalmacen",GXType.NVarChar,6,0) ,
         new ParDef("@AV221Renretia_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel",GXType.NVarChar,6,0) ,
         new ParDef("@lV222Renretia_ventas_mostradorwwds_56_tfvm_nombreempresa",GXType.NVarChar,60,0) ,
         new ParDef("@AV223Renretia_ventas_mostradorwwds_57_tfvm_nombreempresa_sel",GXType.NVarChar,60,0) ,
         new ParDef("@lV224Renretia_ventas_mostradorwwds_58_tfvm_serienumero",GXType.NVarChar,10,0) ,
         new ParDef("@AV225Renretia_ventas_mostradorwwds_59_tfvm_serienumero_sel",GXType.NVarChar,10,0) ,
         new ParDef("@lV226Renretia_ventas_mostradorwwds_60_tfvm_rutcliente",GXType.NVarChar,20,0) ,
         new ParDef("@AV227Renretia_ventas_mostradorwwds_61_tfvm_rutcliente_sel",GXType.NVarChar,20,0) ,
         new ParDef("@lV228Renretia_ventas_mostradorwwds_62_tfvm_codigorepuesto",GXType.NVarChar,15,0) ,
         new ParDef("@AV229Renretia_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel",GXType.NVarChar,15,0) ,
         new ParDef("@lV230Renretia_ventas_mostradorwwds_64_tfvm_autorizaciontdp",GXType.NChar,1,0) ,
         new ParDef("@AV231Renretia_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel",GXType.NChar,1,0) ,
         new ParDef("@AV232Renretia_ventas_mostradorwwds_66_tfvm_homologado",GXType.Int16,1,0) ,
         new ParDef("@AV233Renretia_ventas_mostradorwwds_67_tfvm_homologado_to",GXType.Int16,1,0) ,
         new ParDef("@AV234Renretia_ventas_mostradorwwds_68_tfvm_cargafecha",GXType.Date,8,0) ,
         new ParDef("@AV235Renretia_ventas_mostradorwwds_69_tfvm_cargafecha_to",GXType.Date,8,0) ,
         new ParDef("@lV236Renretia_ventas_mostradorwwds_70_tfvm_cargahora",GXType.NChar,8,0) ,
         new ParDef("@AV237Renretia_ventas_mostradorwwds_71_tfvm_cargahora_sel",GXType.NChar,8,0)
         };
         // Assigns both cursor definitions in one array creation, so def turns non-null only after
         // both exist. Both pass "scmdbuf" as the statement-text argument, GX_NOMASK combined with
         // GX_MASKLOOPLOCK as the error mask, and this helper instance. Both also turn caching off
         // with GxCacheFrequency.OFF and use the same boolean flags. They differ in name, in
         // parameter array and in the numeric argument that follows it: 11 for H003Y2 and 1 for
         // H003Y3. Entry 0 is H003Y2 and entry 1 is H003Y3. Swapping the two would change which
         // parameter list and numeric setting each index carries.
         def= new CursorDef[] {
             new CursorDef("H003Y2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmH003Y2, 11, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("H003Y3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmH003Y3, 1, GxCacheFrequency.OFF ,true,false )
         };
      }
   }
}
}
