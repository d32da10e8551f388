/*
 * Counts the rows that the page's grid filters select, inside a partial web page class that
 * derives from GXDataArea and implements IRequiresSessionState, which makes ASP.NET give the
 * request read/write session access. The count method copies three dynamic filter rows and the
 * per-column filters from the page's own fields into a parallel set of AV...ds fields, prepares
 * cursor 1 with those copies, turns the text filters into '%'-padded patterns, executes the cursor
 * and reads back one number. Every variable it touches is instance state, so the copied fields
 * keep the values of the last count after it returns. The calls on pr_default run in a fixed
 * order: dynParam, then execute, then the buffer read, then close.
 */
using System;
using System.Drawing.Printing;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web;
using System.Web.Security;
using System.Xml.Serialization;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Jalnora;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GeneXus.Configuration;
using jsonnet.jsonclass;
using GeneXus.Data.NTier;
using GeneXus.Data.ADO;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Mail;
using System.Net.NetworkInformation;
using System.Security.Principal;
using System.Web.UI.MobileControls;
namespace GeneXus.Programs
{
	public partial class jsonsparepartssalesww : GeneXus.Http.GXDataArea ,
									   System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Returns how many records match the current filters without fetching the rows themselves:
      /// the database does the counting through cursor 1 and hands back a single value. The method
      /// takes no arguments; its whole input is the filter fields already set on the page instance,
      /// so callers must set those before calling it, or the count reflects whatever values are
      /// left from earlier.
      /// </summary>
      protected int subGrid_fnc_Recordcount( )
      {
         // Each call refreshes the AV...ds copies from the live filter fields, so the count always
         // uses the current selections and never a copy left from an earlier request. This first
         // block is filter row one: selector, operator and one value or from/to pair per
         // filterable field. Row one has no enabled flag copied, unlike rows two and three.
         AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
         AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
         AV195Jsonsparepartssaleswwds_3_tbcountry1 = AV169tbCountry1;
         AV196Jsonsparepartssaleswwds_4_ccsgrupoid1 = AV143VELRANEXGrupoID1;
         AV197Jsonsparepartssaleswwds_5_spsrecordid1 = AV144SPSRecordId1;
         AV198Jsonsparepartssaleswwds_6_spsvtasucursalid1 = AV145SPSvtaSucursalId1;
         AV199Jsonsparepartssaleswwds_7_spsvtahomologado1 = AV149SPSvtaHomologado1;
         // Date filters travel as a start and an end value, so each date field takes two copies
         // per row, such as process send date and its _To bound.
         AV200Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1 = AV19SPSvtaProcesoFechaEnvio1;
         AV201Jsonsparepartssaleswwds_9_spsvtaprocesofechaenvio_to1 = AV20SPSvtaProcesoFechaEnvio_To1;
         AV202Jsonsparepartssaleswwds_10_spsvtafechafacturacion1 = AV170SPSvtaFechaFacturacion1;
         AV203Jsonsparepartssaleswwds_11_spsvtafechafacturacion_to1 = AV171SPSvtaFechaFacturacion_To1;
         AV204Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1 = AV172SPSvtaClienteFechaNacimiento1;
         AV205Jsonsparepartssaleswwds_13_spsvtaclientefechanacimiento_to1 = AV173SPSvtaClienteFechaNacimiento_To1;
         AV206Jsonsparepartssaleswwds_14_spsvtacargafecha1 = AV146SPSvtaCargaFecha1;
         AV207Jsonsparepartssaleswwds_15_spsvtacargafecha_to1 = AV147SPSvtaCargaFecha_To1;
         // The load-time filter is a single text value rather than a range; below it is padded
         // into a pattern, while the copy here stays unpadded for dynParam.
         AV208Jsonsparepartssaleswwds_16_spsvtacargahora1 = AV148SPSvtaCargaHora1;
         // Filter row two starts with its enabled flag, then repeats row one's layout field for
         // field; the flag travels with the other values so the data layer can see whether row two
         // takes part in the filter.
         AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 = AV21DynamicFiltersEnabled2;
         AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2 = AV22DynamicFiltersSelector2;
         AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 = AV23DynamicFiltersOperator2;
         AV212Jsonsparepartssaleswwds_20_tbcountry2 = AV174tbCountry2;
         AV213Jsonsparepartssaleswwds_21_ccsgrupoid2 = AV150VELRANEXGrupoID2;
         AV214Jsonsparepartssaleswwds_22_spsrecordid2 = AV151SPSRecordId2;
         AV215Jsonsparepartssaleswwds_23_spsvtasucursalid2 = AV152SPSvtaSucursalId2;
         AV216Jsonsparepartssaleswwds_24_spsvtahomologado2 = AV156SPSvtaHomologado2;
         AV217Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2 = AV24SPSvtaProcesoFechaEnvio2;
         AV218Jsonsparepartssaleswwds_26_spsvtaprocesofechaenvio_to2 = AV25SPSvtaProcesoFechaEnvio_To2;
         AV219Jsonsparepartssaleswwds_27_spsvtafechafacturacion2 = AV175SPSvtaFechaFacturacion2;
         AV220Jsonsparepartssaleswwds_28_spsvtafechafacturacion_to2 = AV176SPSvtaFechaFacturacion_To2;
         AV221Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2 = AV177SPSvtaClienteFechaNacimiento2;
         AV222Jsonsparepartssaleswwds_30_spsvtaclientefechanacimiento_to2 = AV178SPSvtaClienteFechaNacimiento_To2;
         AV223Jsonsparepartssaleswwds_31_spsvtacargafecha2 = AV153SPSvtaCargaFecha2;
         AV224Jsonsparepartssaleswwds_32_spsvtacargafecha_to2 = AV154SPSvtaCargaFecha_To2;
         AV225Jsonsparepartssaleswwds_33_spsvtacargahora2 = AV155SPSvtaCargaHora2;
         // Filter row three follows the same layout as row two, enabled flag first, so a change to
         // one row's field list has to be mirrored in all three rows and in both parameter lists
         // below.
         AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 = AV26DynamicFiltersEnabled3;
         AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3 = AV27DynamicFiltersSelector3;
         AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 = AV28DynamicFiltersOperator3;
         AV229Jsonsparepartssaleswwds_37_tbcountry3 = AV179tbCountry3;
         AV230Jsonsparepartssaleswwds_38_ccsgrupoid3 = AV157VELRANEXGrupoID3;
         AV231Jsonsparepartssaleswwds_39_spsrecordid3 = AV158SPSRecordId3;
         AV232Jsonsparepartssaleswwds_40_spsvtasucursalid3 = AV159SPSvtaSucursalId3;
         AV233Jsonsparepartssaleswwds_41_spsvtahomologado3 = AV163SPSvtaHomologado3;
         AV234Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3 = AV29SPSvtaProcesoFechaEnvio3;
         AV235Jsonsparepartssaleswwds_43_spsvtaprocesofechaenvio_to3 = AV30SPSvtaProcesoFechaEnvio_To3;
         AV236Jsonsparepartssaleswwds_44_spsvtafechafacturacion3 = AV180SPSvtaFechaFacturacion3;
         AV237Jsonsparepartssaleswwds_45_spsvtafechafacturacion_to3 = AV181SPSvtaFechaFacturacion_To3;
         AV238Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3 = AV182SPSvtaClienteFechaNacimiento3;
         AV239Jsonsparepartssaleswwds_47_spsvtaclientefechanacimiento_to3 = AV183SPSvtaClienteFechaNacimiento_To3;
         AV240Jsonsparepartssaleswwds_48_spsvtacargafecha3 = AV160SPSvtaCargaFecha3;
         AV241Jsonsparepartssaleswwds_49_spsvtacargafecha_to3 = AV161SPSvtaCargaFecha_To3;
         AV242Jsonsparepartssaleswwds_50_spsvtacargahora3 = AV162SPSvtaCargaHora3;
         // From here the column (TF) filters are copied. Text columns come as a value plus a _Sel
         // value, for example country and country selection, while numeric and date columns come
         // as a from value plus a _To value, for example branch id and branch id _To.
         AV243Jsonsparepartssaleswwds_51_tftbcountry = AV43TFtbCountry;
         AV244Jsonsparepartssaleswwds_52_tftbcountry_sel = AV44TFtbCountry_Sel;
         AV245Jsonsparepartssaleswwds_53_tfccsgrupoid = AV45TFCCSGrupoID;
         AV246Jsonsparepartssaleswwds_54_tfccsgrupoid_sel = AV46TFCCSGrupoID_Sel;
         AV247Jsonsparepartssaleswwds_55_tfspsrecordid = AV47TFSPSRecordId;
         AV248Jsonsparepartssaleswwds_56_tfspsrecordid_sel = AV48TFSPSRecordId_Sel;
         AV249Jsonsparepartssaleswwds_57_tfspsvtasucursalid = AV49TFSPSvtaSucursalId;
         AV250Jsonsparepartssaleswwds_58_tfspsvtasucursalid_to = AV50TFSPSvtaSucursalId_To;
         // The homologated filter is copied as a from/to range, the same as branch id, not as a
         // value/selection pair.
         AV251Jsonsparepartssaleswwds_59_tfspsvtahomologado = AV141TFSPSvtaHomologado;
         AV252Jsonsparepartssaleswwds_60_tfspsvtahomologado_to = AV142TFSPSvtaHomologado_To;
         AV253Jsonsparepartssaleswwds_61_tfspsvtaprocesofechaenvio = AV51TFSPSvtaProcesoFechaEnvio;
         AV254Jsonsparepartssaleswwds_62_tfspsvtaprocesofechaenvio_to = AV52TFSPSvtaProcesoFechaEnvio_To;
         AV255Jsonsparepartssaleswwds_63_tfspsvtafechafacturacion = AV70TFSPSvtaFechaFacturacion;
         AV256Jsonsparepartssaleswwds_64_tfspsvtafechafacturacion_to = AV71TFSPSvtaFechaFacturacion_To;
         AV257Jsonsparepartssaleswwds_65_tfspsvtaclientefechanacimiento = AV91TFSPSvtaClienteFechaNacimiento;
         AV258Jsonsparepartssaleswwds_66_tfspsvtaclientefechanacimiento_to = AV92TFSPSvtaClienteFechaNacimiento_To;
         AV259Jsonsparepartssaleswwds_67_tfspsvtacargafecha = AV134TFSPSvtaCargaFecha;
         AV260Jsonsparepartssaleswwds_68_tfspsvtacargafecha_to = AV135TFSPSvtaCargaFecha_To;
         // Load time is the one column filter that, unlike the other date and time columns, uses a
         // value/_Sel pair rather than a range, matching the padding it gets below.
         AV261Jsonsparepartssaleswwds_69_tfspsvtacargahora = AV139TFSPSvtaCargaHora;
         AV262Jsonsparepartssaleswwds_70_tfspsvtacargahora_sel = AV140TFSPSvtaCargaHora_Sel;
         // Prepares cursor 1 with the unpadded filter copies, the current record attribute fields,
         // the ordering field and descending flag, and an int array given alongside; it must run
         // before execute on the same cursor index. In the column-filter part of this list each
         // _Sel value comes before its plain value, as with country selection before country,
         // which is the reverse of the order used by execute below, so each list must be kept in
         // its own order.
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1 ,
                                              AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 ,
                                              AV195Jsonsparepartssaleswwds_3_tbcountry1 ,
                                              AV196Jsonsparepartssaleswwds_4_ccsgrupoid1 ,
                                              AV197Jsonsparepartssaleswwds_5_spsrecordid1 ,
                                              AV198Jsonsparepartssaleswwds_6_spsvtasucursalid1 ,
                                              AV199Jsonsparepartssaleswwds_7_spsvtahomologado1 ,
                                              AV200Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1 ,
                                              AV201Jsonsparepartssaleswwds_9_spsvtaprocesofechaenvio_to1 ,
                                              AV202Jsonsparepartssaleswwds_10_spsvtafechafacturacion1 ,
                                              AV203Jsonsparepartssaleswwds_11_spsvtafechafacturacion_to1 ,
                                              AV204Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1 ,
                                              AV205Jsonsparepartssaleswwds_13_spsvtaclientefechanacimiento_to1 ,
                                              AV206Jsonsparepartssaleswwds_14_spsvtacargafecha1 ,
                                              AV207Jsonsparepartssaleswwds_15_spsvtacargafecha_to1 ,
                                              AV208Jsonsparepartssaleswwds_16_spsvtacargahora1 ,
                                              AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 ,
                                              AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2 ,
                                              AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 ,
                                              AV212Jsonsparepartssaleswwds_20_tbcountry2 ,
                                              AV213Jsonsparepartssaleswwds_21_ccsgrupoid2 ,
                                              AV214Jsonsparepartssaleswwds_22_spsrecordid2 ,
                                              AV215Jsonsparepartssaleswwds_23_spsvtasucursalid2 ,
                                              AV216Jsonsparepartssaleswwds_24_spsvtahomologado2 ,
                                              AV217Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2 ,
                                              AV218Jsonsparepartssaleswwds_26_spsvtaprocesofechaenvio_to2 ,
                                              AV219Jsonsparepartssaleswwds_27_spsvtafechafacturacion2 ,
                                              AV220Jsonsparepartssaleswwds_28_spsvtafechafacturacion_to2 ,
                                              AV221Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2 ,
                                              AV222Jsonsparepartssaleswwds_30_spsvtaclientefechanacimiento_to2 ,
                                              AV223Jsonsparepartssaleswwds_31_spsvtacargafecha2 ,
                                              AV224Jsonsparepartssaleswwds_32_spsvtacargafecha_to2 ,
                                              AV225Jsonsparepartssaleswwds_33_spsvtacargahora2 ,
                                              AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 ,
                                              AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3 ,
                                              AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 ,
                                              AV229Jsonsparepartssaleswwds_37_tbcountry3 ,
                                              AV230Jsonsparepartssaleswwds_38_ccsgrupoid3 ,
                                              AV231Jsonsparepartssaleswwds_39_spsrecordid3 ,
                                              AV232Jsonsparepartssaleswwds_40_spsvtasucursalid3 ,
                                              AV233Jsonsparepartssaleswwds_41_spsvtahomologado3 ,
                                              AV234Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3 ,
                                              AV235Jsonsparepartssaleswwds_43_spsvtaprocesofechaenvio_to3 ,
                                              AV236Jsonsparepartssaleswwds_44_spsvtafechafacturacion3 ,
                                              AV237Jsonsparepartssaleswwds_45_spsvtafechafacturacion_to3 ,
                                              AV238Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3 ,
                                              AV239Jsonsparepartssaleswwds_47_spsvtaclientefechanacimiento_to3 ,
                                              AV240Jsonsparepartssaleswwds_48_spsvtacargafecha3 ,
                                              AV241Jsonsparepartssaleswwds_49_spsvtacargafecha_to3 ,
                                              AV242Jsonsparepartssaleswwds_50_spsvtacargahora3 ,
                                              AV244Jsonsparepartssaleswwds_52_tftbcountry_sel ,
                                              AV243Jsonsparepartssaleswwds_51_tftbcountry ,
                                              AV246Jsonsparepartssaleswwds_54_tfccsgrupoid_sel ,
                                              AV245Jsonsparepartssaleswwds_53_tfccsgrupoid ,
                                              AV248Jsonsparepartssaleswwds_56_tfspsrecordid_sel ,
                                              AV247Jsonsparepartssaleswwds_55_tfspsrecordid ,
                                              AV249Jsonsparepartssaleswwds_57_tfspsvtasucursalid ,
                                              AV250Jsonsparepartssaleswwds_58_tfspsvtasucursalid_to ,
                                              AV251Jsonsparepartssaleswwds_59_tfspsvtahomologado ,
                                              AV252Jsonsparepartssaleswwds_60_tfspsvtahomologado_to ,
                                              AV253Jsonsparepartssaleswwds_61_tfspsvtaprocesofechaenvio ,
                                              AV254Jsonsparepartssaleswwds_62_tfspsvtaprocesofechaenvio_to ,
                                              AV255Jsonsparepartssaleswwds_63_tfspsvtafechafacturacion ,
                                              AV256Jsonsparepartssaleswwds_64_tfspsvtafechafacturacion_to ,
                                              AV257Jsonsparepartssaleswwds_65_tfspsvtaclientefechanacimiento ,
                                              AV258Jsonsparepartssaleswwds_66_tfspsvtaclientefechanacimiento_to ,
                                              AV259Jsonsparepartssaleswwds_67_tfspsvtacargafecha ,
                                              AV260Jsonsparepartssaleswwds_68_tfspsvtacargafecha_to ,
                                              AV262Jsonsparepartssaleswwds_70_tfspsvtacargahora_sel ,
                                              AV261Jsonsparepartssaleswwds_69_tfspsvtacargahora ,
                                              A1tbCountry ,
                                              A2VELRANEXGrupoID ,
                                              A10SPSRecordId ,
                                              A11SPSvtaSucursalId ,
                                              A1176SPSvtaHomologado ,
                                              A321SPSvtaProcesoFechaEnvio ,
                                              A162SPSvtaFechaFacturacion ,
                                              A171SPSvtaClienteFechaNacimiento ,
                                              A1174SPSvtaCargaFecha ,
                                              A1175SPSvtaCargaHora ,
                                              AV14OrderedBy ,
                                              AV15OrderedDsc } ,
                                              new int[]{
                                              2, 4, 2, 8, 8, 8, 8, 8, 8, 8, 8, 10, 2, 4, 2, 8, 8, 8, 8, 8, 8, 8, 8, 10, 2, 4, 2, 8, 8, 8, 8, 8, 8, 8, 8, 4, 4, 2, 2, 8, 8, 8, 8, 8, 8, 8, 8, 4, 2, 10, 8, 10, 8, 10, 8, 10, 8, 10, 10, 2, 10
                                              }
         });
         // Builds the pattern for row one's country filter: trailing spaces are trimmed, then the
         // text is right-padded with '%' to length 3. With the SQL LIKE wildcard '%', 'AR' becomes
         // 'AR%', a pattern for values starting with AR. The trim matters: 'AR ' is already three
         // characters long, so without it no wildcard would be added and the pattern would require
         // the trailing space.
         lV195Jsonsparepartssaleswwds_3_tbcountry1 = StringUtil.PadR( StringUtil.RTrim( AV195Jsonsparepartssaleswwds_3_tbcountry1), 3, "%");
         // Only this padded lV copy reaches execute; the AV copy keeps the text as typed and is
         // what dynParam received.
         lV195Jsonsparepartssaleswwds_3_tbcountry1 = StringUtil.PadR( StringUtil.RTrim( AV195Jsonsparepartssaleswwds_3_tbcountry1), 3, "%");
         // Group id patterns are padded to length 20, so 'G1' becomes 'G1' followed by eighteen
         // '%' characters.
         lV196Jsonsparepartssaleswwds_4_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV196Jsonsparepartssaleswwds_4_ccsgrupoid1), 20, "%");
         lV196Jsonsparepartssaleswwds_4_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV196Jsonsparepartssaleswwds_4_ccsgrupoid1), 20, "%");
         // Record id patterns use length 30, the widest of the padded text filters; a value like
         // 'R7' gains twenty-eight '%' characters.
         lV197Jsonsparepartssaleswwds_5_spsrecordid1 = StringUtil.PadR( StringUtil.RTrim( AV197Jsonsparepartssaleswwds_5_spsrecordid1), 30, "%");
         lV197Jsonsparepartssaleswwds_5_spsrecordid1 = StringUtil.PadR( StringUtil.RTrim( AV197Jsonsparepartssaleswwds_5_spsrecordid1), 30, "%");
         // Load time is matched as text with length 8, so a partial time like '10:3' becomes
         // '10:3%%%%' and selects times beginning with 10:3.
         lV208Jsonsparepartssaleswwds_16_spsvtacargahora1 = StringUtil.PadR( StringUtil.RTrim( AV208Jsonsparepartssaleswwds_16_spsvtacargahora1), 8, "%");
         lV208Jsonsparepartssaleswwds_16_spsvtacargahora1 = StringUtil.PadR( StringUtil.RTrim( AV208Jsonsparepartssaleswwds_16_spsvtacargahora1), 8, "%");
         // Row two's patterns use the same lengths as row one: 3 for country, 20 for group id, 30
         // for record id and 8 for load time, so any change to a length should be applied to every
         // row.
         lV212Jsonsparepartssaleswwds_20_tbcountry2 = StringUtil.PadR( StringUtil.RTrim( AV212Jsonsparepartssaleswwds_20_tbcountry2), 3, "%");
         lV212Jsonsparepartssaleswwds_20_tbcountry2 = StringUtil.PadR( StringUtil.RTrim( AV212Jsonsparepartssaleswwds_20_tbcountry2), 3, "%");
         lV213Jsonsparepartssaleswwds_21_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV213Jsonsparepartssaleswwds_21_ccsgrupoid2), 20, "%");
         lV213Jsonsparepartssaleswwds_21_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV213Jsonsparepartssaleswwds_21_ccsgrupoid2), 20, "%");
         lV214Jsonsparepartssaleswwds_22_spsrecordid2 = StringUtil.PadR( StringUtil.RTrim( AV214Jsonsparepartssaleswwds_22_spsrecordid2), 30, "%");
         lV214Jsonsparepartssaleswwds_22_spsrecordid2 = StringUtil.PadR( StringUtil.RTrim( AV214Jsonsparepartssaleswwds_22_spsrecordid2), 30, "%");
         lV225Jsonsparepartssaleswwds_33_spsvtacargahora2 = StringUtil.PadR( StringUtil.RTrim( AV225Jsonsparepartssaleswwds_33_spsvtacargahora2), 8, "%");
         lV225Jsonsparepartssaleswwds_33_spsvtacargahora2 = StringUtil.PadR( StringUtil.RTrim( AV225Jsonsparepartssaleswwds_33_spsvtacargahora2), 8, "%");
         // Row three's patterns follow the same lengths, and each lV value is passed twice in a
         // row to execute, like rows one and two.
         lV229Jsonsparepartssaleswwds_37_tbcountry3 = StringUtil.PadR( StringUtil.RTrim( AV229Jsonsparepartssaleswwds_37_tbcountry3), 3, "%");
         lV229Jsonsparepartssaleswwds_37_tbcountry3 = StringUtil.PadR( StringUtil.RTrim( AV229Jsonsparepartssaleswwds_37_tbcountry3), 3, "%");
         lV230Jsonsparepartssaleswwds_38_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV230Jsonsparepartssaleswwds_38_ccsgrupoid3), 20, "%");
         lV230Jsonsparepartssaleswwds_38_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV230Jsonsparepartssaleswwds_38_ccsgrupoid3), 20, "%");
         lV231Jsonsparepartssaleswwds_39_spsrecordid3 = StringUtil.PadR( StringUtil.RTrim( AV231Jsonsparepartssaleswwds_39_spsrecordid3), 30, "%");
         lV231Jsonsparepartssaleswwds_39_spsrecordid3 = StringUtil.PadR( StringUtil.RTrim( AV231Jsonsparepartssaleswwds_39_spsrecordid3), 30, "%");
         lV242Jsonsparepartssaleswwds_50_spsvtacargahora3 = StringUtil.PadR( StringUtil.RTrim( AV242Jsonsparepartssaleswwds_50_spsvtacargahora3), 8, "%");
         lV242Jsonsparepartssaleswwds_50_spsvtacargahora3 = StringUtil.PadR( StringUtil.RTrim( AV242Jsonsparepartssaleswwds_50_spsvtacargahora3), 8, "%");
         // Column filters get one pattern per text column, built only from the typed value; the
         // matching _Sel values, such as country selection, are passed to execute unpadded, so
         // they are compared as typed.
         lV243Jsonsparepartssaleswwds_51_tftbcountry = StringUtil.PadR( StringUtil.RTrim( AV243Jsonsparepartssaleswwds_51_tftbcountry), 3, "%");
         lV245Jsonsparepartssaleswwds_53_tfccsgrupoid = StringUtil.PadR( StringUtil.RTrim( AV245Jsonsparepartssaleswwds_53_tfccsgrupoid), 20, "%");
         lV247Jsonsparepartssaleswwds_55_tfspsrecordid = StringUtil.PadR( StringUtil.RTrim( AV247Jsonsparepartssaleswwds_55_tfspsrecordid), 30, "%");
         // After this line cursor 1 runs with the padded patterns and the plain values. Its
         // argument order is fixed by the cursor: each row's text patterns appear twice, branch id
         // and homologated three times, and each date start four times followed by its _To once,
         // so inserting or moving one argument shifts every later one.
         lV261Jsonsparepartssaleswwds_69_tfspsvtacargahora = StringUtil.PadR( StringUtil.RTrim( AV261Jsonsparepartssaleswwds_69_tfspsvtacargahora), 8, "%");
         /* Using cursor H005P3 */
         pr_default.execute(1, new Object[] {lV195Jsonsparepartssaleswwds_3_tbcountry1, lV195Jsonsparepartssaleswwds_3_tbcountry1, lV196Jsonsparepartssaleswwds_4_ccsgrupoid1, lV196Jsonsparepartssaleswwds_4_ccsgrupoid1, lV197Jsonsparepartssaleswwds_5_spsrecordid1, lV197Jsonsparepartssaleswwds_5_spsrecordid1, AV198Jsonsparepartssaleswwds_6_spsvtasucursalid1, AV198Jsonsparepartssaleswwds_6_spsvtasucursalid1, AV198Jsonsparepartssaleswwds_6_spsvtasucursalid1, AV199Jsonsparepartssaleswwds_7_spsvtahomologado1, AV199Jsonsparepartssaleswwds_7_spsvtahomologado1, AV199Jsonsparepartssaleswwds_7_spsvtahomologado1, AV200Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1, AV200Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1, AV200Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1, AV200Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1, AV201Jsonsparepartssaleswwds_9_spsvtaprocesofechaenvio_to1, AV202Jsonsparepartssaleswwds_10_spsvtafechafacturacion1, AV202Jsonsparepartssaleswwds_10_spsvtafechafacturacion1, AV202Jsonsparepartssaleswwds_10_spsvtafechafacturacion1, AV202Jsonsparepartssaleswwds_10_spsvtafechafacturacion1, AV203Jsonsparepartssaleswwds_11_spsvtafechafacturacion_to1, AV204Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1, AV204Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1, AV204Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1, AV204Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1, AV205Jsonsparepartssaleswwds_13_spsvtaclientefechanacimiento_to1, AV206Jsonsparepartssaleswwds_14_spsvtacargafecha1, AV206Jsonsparepartssaleswwds_14_spsvtacargafecha1, AV206Jsonsparepartssaleswwds_14_spsvtacargafecha1, AV206Jsonsparepartssaleswwds_14_spsvtacargafecha1, AV207Jsonsparepartssaleswwds_15_spsvtacargafecha_to1, lV208Jsonsparepartssaleswwds_16_spsvtacargahora1, lV208Jsonsparepartssaleswwds_16_spsvtacargahora1, lV212Jsonsparepartssaleswwds_20_tbcountry2, lV212Jsonsparepartssaleswwds_20_tbcountry2, lV213Jsonsparepartssaleswwds_21_ccsgrupoid2, lV213Jsonsparepartssaleswwds_21_ccsgrupoid2, lV214Jsonsparepartssaleswwds_22_spsrecordid2, lV214Jsonsparepartssaleswwds_22_spsrecordid2, AV215Jsonsparepartssaleswwds_23_spsvtasucursalid2, AV215Jsonsparepartssaleswwds_23_spsvtasucursalid2, AV215Jsonsparepartssaleswwds_23_spsvtasucursalid2, AV216Jsonsparepartssaleswwds_24_spsvtahomologado2, AV216Jsonsparepartssaleswwds_24_spsvtahomologado2, AV216Jsonsparepartssaleswwds_24_spsvtahomologado2, AV217Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2, AV217Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2, AV217Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2, AV217Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2, AV218Jsonsparepartssaleswwds_26_spsvtaprocesofechaenvio_to2, AV219Jsonsparepartssaleswwds_27_spsvtafechafacturacion2, AV219Jsonsparepartssaleswwds_27_spsvtafechafacturacion2, AV219Jsonsparepartssaleswwds_27_spsvtafechafacturacion2, AV219Jsonsparepartssaleswwds_27_spsvtafechafacturacion2, AV220Jsonsparepartssaleswwds_28_spsvtafechafacturacion_to2, AV221Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2, AV221Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2, AV221Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2, AV221Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2, AV222Jsonsparepartssaleswwds_30_spsvtaclientefechanacimiento_to2, AV223Jsonsparepartssaleswwds_31_spsvtacargafecha2, AV223Jsonsparepartssaleswwds_31_spsvtacargafecha2, AV223Jsonsparepartssaleswwds_31_spsvtacargafecha2, AV223Jsonsparepartssaleswwds_31_spsvtacargafecha2, AV224Jsonsparepartssaleswwds_32_spsvtacargafecha_to2, lV225Jsonsparepartssaleswwds_33_spsvtacargahora2, lV225Jsonsparepartssaleswwds_33_spsvtacargahora2, lV229Jsonsparepartssaleswwds_37_tbcountry3, lV229Jsonsparepartssaleswwds_37_tbcountry3, lV230Jsonsparepartssaleswwds_38_ccsgrupoid3, lV230Jsonsparepartssaleswwds_38_ccsgrupoid3, lV231Jsonsparepartssaleswwds_39_spsrecordid3, lV231Jsonsparepartssaleswwds_39_spsrecordid3, AV232Jsonsparepartssaleswwds_40_spsvtasucursalid3, AV232Jsonsparepartssaleswwds_40_spsvtasucursalid3, AV232Jsonsparepartssaleswwds_40_spsvtasucursalid3, AV233Jsonsparepartssaleswwds_41_spsvtahomologado3, AV233Jsonsparepartssaleswwds_41_spsvtahomologado3, AV233Jsonsparepartssaleswwds_41_spsvtahomologado3, AV234Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3, AV234Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3, AV234Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3, AV234Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3, AV235Jsonsparepartssaleswwds_43_spsvtaprocesofechaenvio_to3, AV236Jsonsparepartssaleswwds_44_spsvtafechafacturacion3, AV236Jsonsparepartssaleswwds_44_spsvtafechafacturacion3, AV236Jsonsparepartssaleswwds_44_spsvtafechafacturacion3, AV236Jsonsparepartssaleswwds_44_spsvtafechafacturacion3, AV237Jsonsparepartssaleswwds_45_spsvtafechafacturacion_to3, AV238Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3, AV238Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3, AV238Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3, AV238Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3, AV239Jsonsparepartssaleswwds_47_spsvtaclientefechanacimiento_to3, AV240Jsonsparepartssaleswwds_48_spsvtacargafecha3, AV240Jsonsparepartssaleswwds_48_spsvtacargafecha3, AV240Jsonsparepartssaleswwds_48_spsvtacargafecha3, AV240Jsonsparepartssaleswwds_48_spsvtacargafecha3, AV241Jsonsparepartssaleswwds_49_spsvtacargafecha_to3, lV242Jsonsparepartssaleswwds_50_spsvtacargahora3, lV242Jsonsparepartssaleswwds_50_spsvtacargahora3, lV243Jsonsparepartssaleswwds_51_tftbcountry, AV244Jsonsparepartssaleswwds_52_tftbcountry_sel, lV245Jsonsparepartssaleswwds_53_tfccsgrupoid, AV246Jsonsparepartssaleswwds_54_tfccsgrupoid_sel, lV247Jsonsparepartssaleswwds_55_tfspsrecordid, AV248Jsonsparepartssaleswwds_56_tfspsrecordid_sel, AV249Jsonsparepartssaleswwds_57_tfspsvtasucursalid, AV250Jsonsparepartssaleswwds_58_tfspsvtasucursalid_to, AV251Jsonsparepartssaleswwds_59_tfspsvtahomologado, AV252Jsonsparepartssaleswwds_60_tfspsvtahomologado_to, AV253Jsonsparepartssaleswwds_61_tfspsvtaprocesofechaenvio, AV254Jsonsparepartssaleswwds_62_tfspsvtaprocesofechaenvio_to, AV255Jsonsparepartssaleswwds_63_tfspsvtafechafacturacion, AV256Jsonsparepartssaleswwds_64_tfspsvtafechafacturacion_to, AV257Jsonsparepartssaleswwds_65_tfspsvtaclientefechanacimiento, AV258Jsonsparepartssaleswwds_66_tfspsvtaclientefechanacimiento_to, AV259Jsonsparepartssaleswwds_67_tfspsvtacargafecha, AV260Jsonsparepartssaleswwds_68_tfspsvtacargafecha_to, lV261Jsonsparepartssaleswwds_69_tfspsvtacargahora, AV262Jsonsparepartssaleswwds_70_tfspsvtacargahora_sel});
         // The count comes back as the first element of the cursor's output buffer, which execute
         // fills; this read has to happen after execute and before close.
         GRID_nRecordCount = H005P3_AGRID_nRecordCount[0];
         // Closing cursor 1 after its one read frees it for the next call of this method or for
         // any other use of index 1, since the same index is prepared and executed again each
         // time.
         pr_default.close(1);
         // The explicit cast turns the stored count into the int this method returns;
         // GRID_nRecordCount keeps the value on the instance for later reads.
         return (int)(GRID_nRecordCount) ;
      }
	}
}
