/*
 * Exports the rows of a sales query as text lines. S161 copies the current filter inputs into a
 * second set of fields and registers them with the data layer for cursor 0, named P00532 in the
 * code. It then reads the result set row by row. For each row it loads the fetched column buffers
 * into the A-prefixed fields and builds one line holding only the columns that AV16ColumnsSelector
 * marks as visible, joined by ';'. It writes that line through AV11TextFile. State is shared
 * through class fields: the filter inputs, the selector, the output file, AV25VisibleColumnCount,
 * and the returnInSub flag that lets S172 and S182 stop the export. S161 uses the selector and the
 * file without creating them, so both must be ready before it is called.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Web;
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
using GeneXus.Configuration;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Localization;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Programs;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Reorg;
using GeneXus.Programs;
using GeneXus.Programs.jsonservicesalesww_services;
namespace GeneXus.Programs {
   public partial class jsonservicesaleswwexportcsv : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the filtered query and writes one text line per returned row. The steps are: snapshot
      /// the filters, register the dynamic parameters, build the padded pattern strings, execute
      /// cursor 0, then loop through fetch, S172, format the visible columns, S182, write and
      /// readNext. The cursor is closed at the end, or earlier when a subroutine asks to stop.
      /// Nothing is returned; the effects are the written lines, the increased
      /// AV25VisibleColumnCount and the returnInSub flag.
      /// </summary>
      protected void S161( )
      {
         // Cleared on entry because the checks after S172 and S182 treat a true value as a stop
         // request, so only a subroutine run during this call should be able to end the export.
         returnInSub = false;
         // This block copies every filter input into a Jsonservicesaleswwds set numbered 1 to 84.
         // Only these copies, and the patterns built from them, reach the cursor. A new filter
         // therefore has to be added here, to the dynParam list and to the execute list, in
         // matching positions in each.
         AV239Jsonservicesaleswwds_1_dynamicfiltersselector1 = AV31DynamicFiltersSelector1;
         AV240Jsonservicesaleswwds_2_dynamicfiltersoperator1 = AV32DynamicFiltersOperator1;
         AV241Jsonservicesaleswwds_3_tbcountry1 = AV211tbCountry1;
         // The copy targets do not always share the source's name: VELRANEXGrupoID1 lands in the
         // ccsgrupoid1 slot. Follow the position in the sequence, not the name, when matching a
         // source to its copy.
         AV242Jsonservicesaleswwds_4_ccsgrupoid1 = AV190VELRANEXGrupoID1;
         AV243Jsonservicesaleswwds_5_ssotempresaid1 = AV232SSotEmpresaId1;
         AV244Jsonservicesaleswwds_6_ssotsucursalid1 = AV191SSotSucursalId1;
         AV245Jsonservicesaleswwds_7_ssotrecordid1 = AV192SSotRecordId1;
         AV246Jsonservicesaleswwds_8_ssotnumero1 = AV33SSotNumero1;
         AV247Jsonservicesaleswwds_9_ssot_homologado1 = AV193SSot_Homologado1;
         // Date filters come in pairs, a start value and a _To value. Both are copied for each of
         // the four dated columns of the group, and the load time (cargahora) follows as a single
         // text value with no _To partner.
         AV248Jsonservicesaleswwds_10_ssotprocesofechaenvio1 = AV212SSotProcesoFechaEnvio1;
         AV249Jsonservicesaleswwds_11_ssotprocesofechaenvio_to1 = AV213SSotProcesoFechaEnvio_To1;
         AV250Jsonservicesaleswwds_12_ssotfechaingresotaller1 = AV214SSotFechaIngresoTaller1;
         AV251Jsonservicesaleswwds_13_ssotfechaingresotaller_to1 = AV215SSotFechaIngresoTaller_To1;
         AV252Jsonservicesaleswwds_14_ssotfechadocumento1 = AV216SSotFechaDocumento1;
         AV253Jsonservicesaleswwds_15_ssotfechadocumento_to1 = AV217SSotFechaDocumento_To1;
         AV254Jsonservicesaleswwds_16_ssotcargafecha1 = AV194SSotCargaFecha1;
         AV255Jsonservicesaleswwds_17_ssotcargafecha_to1 = AV195SSotCargaFecha_To1;
         AV256Jsonservicesaleswwds_18_ssotcargahora1 = AV196SSotCargaHora1;
         // Group 2 starts with an enabled flag (number 19) before its selector and operator, then
         // repeats group 1's 18-value layout. Group 1 has no enabled flag among these copies, so
         // its values are handed over without one.
         AV257Jsonservicesaleswwds_19_dynamicfiltersenabled2 = AV34DynamicFiltersEnabled2;
         AV258Jsonservicesaleswwds_20_dynamicfiltersselector2 = AV35DynamicFiltersSelector2;
         AV259Jsonservicesaleswwds_21_dynamicfiltersoperator2 = AV36DynamicFiltersOperator2;
         AV260Jsonservicesaleswwds_22_tbcountry2 = AV218tbCountry2;
         AV261Jsonservicesaleswwds_23_ccsgrupoid2 = AV197VELRANEXGrupoID2;
         AV262Jsonservicesaleswwds_24_ssotempresaid2 = AV233SSotEmpresaId2;
         AV263Jsonservicesaleswwds_25_ssotsucursalid2 = AV198SSotSucursalId2;
         AV264Jsonservicesaleswwds_26_ssotrecordid2 = AV199SSotRecordId2;
         AV265Jsonservicesaleswwds_27_ssotnumero2 = AV37SSotNumero2;
         AV266Jsonservicesaleswwds_28_ssot_homologado2 = AV200SSot_Homologado2;
         AV267Jsonservicesaleswwds_29_ssotprocesofechaenvio2 = AV219SSotProcesoFechaEnvio2;
         AV268Jsonservicesaleswwds_30_ssotprocesofechaenvio_to2 = AV220SSotProcesoFechaEnvio_To2;
         AV269Jsonservicesaleswwds_31_ssotfechaingresotaller2 = AV221SSotFechaIngresoTaller2;
         AV270Jsonservicesaleswwds_32_ssotfechaingresotaller_to2 = AV222SSotFechaIngresoTaller_To2;
         AV271Jsonservicesaleswwds_33_ssotfechadocumento2 = AV223SSotFechaDocumento2;
         AV272Jsonservicesaleswwds_34_ssotfechadocumento_to2 = AV224SSotFechaDocumento_To2;
         AV273Jsonservicesaleswwds_35_ssotcargafecha2 = AV201SSotCargaFecha2;
         AV274Jsonservicesaleswwds_36_ssotcargafecha_to2 = AV202SSotCargaFecha_To2;
         AV275Jsonservicesaleswwds_37_ssotcargahora2 = AV203SSotCargaHora2;
         // Group 3 repeats group 2's layout, with an enabled flag, selector, operator and the same
         // 16 values. It runs from 38 to 56, which keeps all three groups at fixed offsets that
         // later lists rely on.
         AV276Jsonservicesaleswwds_38_dynamicfiltersenabled3 = AV38DynamicFiltersEnabled3;
         AV277Jsonservicesaleswwds_39_dynamicfiltersselector3 = AV39DynamicFiltersSelector3;
         AV278Jsonservicesaleswwds_40_dynamicfiltersoperator3 = AV40DynamicFiltersOperator3;
         AV279Jsonservicesaleswwds_41_tbcountry3 = AV225tbCountry3;
         AV280Jsonservicesaleswwds_42_ccsgrupoid3 = AV204VELRANEXGrupoID3;
         AV281Jsonservicesaleswwds_43_ssotempresaid3 = AV234SSotEmpresaId3;
         AV282Jsonservicesaleswwds_44_ssotsucursalid3 = AV205SSotSucursalId3;
         AV283Jsonservicesaleswwds_45_ssotrecordid3 = AV206SSotRecordId3;
         AV284Jsonservicesaleswwds_46_ssotnumero3 = AV41SSotNumero3;
         AV285Jsonservicesaleswwds_47_ssot_homologado3 = AV207SSot_Homologado3;
         AV286Jsonservicesaleswwds_48_ssotprocesofechaenvio3 = AV226SSotProcesoFechaEnvio3;
         AV287Jsonservicesaleswwds_49_ssotprocesofechaenvio_to3 = AV227SSotProcesoFechaEnvio_To3;
         AV288Jsonservicesaleswwds_50_ssotfechaingresotaller3 = AV228SSotFechaIngresoTaller3;
         AV289Jsonservicesaleswwds_51_ssotfechaingresotaller_to3 = AV229SSotFechaIngresoTaller_To3;
         AV290Jsonservicesaleswwds_52_ssotfechadocumento3 = AV230SSotFechaDocumento3;
         AV291Jsonservicesaleswwds_53_ssotfechadocumento_to3 = AV231SSotFechaDocumento_To3;
         AV292Jsonservicesaleswwds_54_ssotcargafecha3 = AV208SSotCargaFecha3;
         AV293Jsonservicesaleswwds_55_ssotcargafecha_to3 = AV209SSotCargaFecha_To3;
         AV294Jsonservicesaleswwds_56_ssotcargahora3 = AV210SSotCargaHora3;
         // From 57 onward the copies hold per-column filters. Text columns come as a value plus a
         // _Sel pair. Numeric and date columns, such as the company, branch and homologado values
         // and the six dates, come as a from/_To range.
         AV295Jsonservicesaleswwds_57_tftbcountry = AV46TFtbCountry;
         // In the dynParam list below, each _Sel is placed before its text value (58 ahead of 57).
         // In the execute list the text pattern comes first (57 then 58). Both lists depend on
         // position, so edit each one against its own order.
         AV296Jsonservicesaleswwds_58_tftbcountry_sel = AV47TFtbCountry_Sel;
         AV297Jsonservicesaleswwds_59_tfccsgrupoid = AV48TFCCSGrupoID;
         AV298Jsonservicesaleswwds_60_tfccsgrupoid_sel = AV49TFCCSGrupoID_Sel;
         // SSotEmpresaId and SSotSucursalId are filtered by range (61/62, 63/64) rather than by
         // text with a _Sel. This is why they get no '%' pattern further down.
         AV299Jsonservicesaleswwds_61_tfssotempresaid = AV58TFSSotEmpresaId;
         AV300Jsonservicesaleswwds_62_tfssotempresaid_to = AV59TFSSotEmpresaId_To;
         AV301Jsonservicesaleswwds_63_tfssotsucursalid = AV50TFSSotSucursalId;
         AV302Jsonservicesaleswwds_64_tfssotsucursalid_to = AV51TFSSotSucursalId_To;
         AV303Jsonservicesaleswwds_65_tfssotrecordid = AV52TFSSotRecordId;
         AV304Jsonservicesaleswwds_66_tfssotrecordid_sel = AV53TFSSotRecordId_Sel;
         AV305Jsonservicesaleswwds_67_tfssotnumero = AV54TFSSotNumero;
         AV306Jsonservicesaleswwds_68_tfssotnumero_sel = AV55TFSSotNumero_Sel;
         // SSot_Homologado is filtered as a from/_To range here, while in the three dynamic groups
         // it is a single value passed three times to the cursor.
         AV307Jsonservicesaleswwds_69_tfssot_homologado = AV184TFSSot_Homologado;
         AV308Jsonservicesaleswwds_70_tfssot_homologado_to = AV185TFSSot_Homologado_To;
         AV309Jsonservicesaleswwds_71_tfssotprocesofechaenvio = AV56TFSSotProcesoFechaEnvio;
         AV310Jsonservicesaleswwds_72_tfssotprocesofechaenvio_to = AV57TFSSotProcesoFechaEnvio_To;
         AV311Jsonservicesaleswwds_73_tfssotfechaingresotaller = AV76TFSSotFechaIngresoTaller;
         AV312Jsonservicesaleswwds_74_tfssotfechaingresotaller_to = AV77TFSSotFechaIngresoTaller_To;
         AV313Jsonservicesaleswwds_75_tfssotfechadocumento = AV172TFSSotFechaDocumento;
         AV314Jsonservicesaleswwds_76_tfssotfechadocumento_to = AV173TFSSotFechaDocumento_To;
         AV315Jsonservicesaleswwds_77_tfssotclientefechanacimiento = AV136TFSSotClienteFechaNacimiento;
         AV316Jsonservicesaleswwds_78_tfssotclientefechanacimiento_to = AV137TFSSotClienteFechaNacimiento_To;
         AV317Jsonservicesaleswwds_79_tfssotreversafechadocumento = AV168TFSSotReversaFechaDocumento;
         AV318Jsonservicesaleswwds_80_tfssotreversafechadocumento_to = AV169TFSSotReversaFechaDocumento_To;
         AV319Jsonservicesaleswwds_81_tfssotcargafecha = AV186TFSSotCargaFecha;
         AV320Jsonservicesaleswwds_82_tfssotcargafecha_to = AV187TFSSotCargaFecha_To;
         AV321Jsonservicesaleswwds_83_tfssotcargahora = AV188TFSSotCargaHora;
         AV322Jsonservicesaleswwds_84_tfssotcargahora_sel = AV189TFSSotCargaHora_Sel;
         // Registers the parameters for cursor 0, which execute(0) below consumes. The object
         // array holds all 84 copied filter values (with each _Sel ahead of its text value), then
         // 14 current record attributes from A1tbCountry to A270SSotReversaFechaDocumento, then
         // AV29OrderedBy and AV30OrderedDsc. The int array is passed along as given. This call
         // must stay before execute(0) with the same cursor index.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV239Jsonservicesaleswwds_1_dynamicfiltersselector1 ,
                                              AV240Jsonservicesaleswwds_2_dynamicfiltersoperator1 ,
                                              AV241Jsonservicesaleswwds_3_tbcountry1 ,
                                              AV242Jsonservicesaleswwds_4_ccsgrupoid1 ,
                                              AV243Jsonservicesaleswwds_5_ssotempresaid1 ,
                                              AV244Jsonservicesaleswwds_6_ssotsucursalid1 ,
                                              AV245Jsonservicesaleswwds_7_ssotrecordid1 ,
                                              AV246Jsonservicesaleswwds_8_ssotnumero1 ,
                                              AV247Jsonservicesaleswwds_9_ssot_homologado1 ,
                                              AV248Jsonservicesaleswwds_10_ssotprocesofechaenvio1 ,
                                              AV249Jsonservicesaleswwds_11_ssotprocesofechaenvio_to1 ,
                                              AV250Jsonservicesaleswwds_12_ssotfechaingresotaller1 ,
                                              AV251Jsonservicesaleswwds_13_ssotfechaingresotaller_to1 ,
                                              AV252Jsonservicesaleswwds_14_ssotfechadocumento1 ,
                                              AV253Jsonservicesaleswwds_15_ssotfechadocumento_to1 ,
                                              AV254Jsonservicesaleswwds_16_ssotcargafecha1 ,
                                              AV255Jsonservicesaleswwds_17_ssotcargafecha_to1 ,
                                              AV256Jsonservicesaleswwds_18_ssotcargahora1 ,
                                              AV257Jsonservicesaleswwds_19_dynamicfiltersenabled2 ,
                                              AV258Jsonservicesaleswwds_20_dynamicfiltersselector2 ,
                                              AV259Jsonservicesaleswwds_21_dynamicfiltersoperator2 ,
                                              AV260Jsonservicesaleswwds_22_tbcountry2 ,
                                              AV261Jsonservicesaleswwds_23_ccsgrupoid2 ,
                                              AV262Jsonservicesaleswwds_24_ssotempresaid2 ,
                                              AV263Jsonservicesaleswwds_25_ssotsucursalid2 ,
                                              AV264Jsonservicesaleswwds_26_ssotrecordid2 ,
                                              AV265Jsonservicesaleswwds_27_ssotnumero2 ,
                                              AV266Jsonservicesaleswwds_28_ssot_homologado2 ,
                                              AV267Jsonservicesaleswwds_29_ssotprocesofechaenvio2 ,
                                              AV268Jsonservicesaleswwds_30_ssotprocesofechaenvio_to2 ,
                                              AV269Jsonservicesaleswwds_31_ssotfechaingresotaller2 ,
                                              AV270Jsonservicesaleswwds_32_ssotfechaingresotaller_to2 ,
                                              AV271Jsonservicesaleswwds_33_ssotfechadocumento2 ,
                                              AV272Jsonservicesaleswwds_34_ssotfechadocumento_to2 ,
                                              AV273Jsonservicesaleswwds_35_ssotcargafecha2 ,
                                              AV274Jsonservicesaleswwds_36_ssotcargafecha_to2 ,
                                              AV275Jsonservicesaleswwds_37_ssotcargahora2 ,
                                              AV276Jsonservicesaleswwds_38_dynamicfiltersenabled3 ,
                                              AV277Jsonservicesaleswwds_39_dynamicfiltersselector3 ,
                                              AV278Jsonservicesaleswwds_40_dynamicfiltersoperator3 ,
                                              AV279Jsonservicesaleswwds_41_tbcountry3 ,
                                              AV280Jsonservicesaleswwds_42_ccsgrupoid3 ,
                                              AV281Jsonservicesaleswwds_43_ssotempresaid3 ,
                                              AV282Jsonservicesaleswwds_44_ssotsucursalid3 ,
                                              AV283Jsonservicesaleswwds_45_ssotrecordid3 ,
                                              AV284Jsonservicesaleswwds_46_ssotnumero3 ,
                                              AV285Jsonservicesaleswwds_47_ssot_homologado3 ,
                                              AV286Jsonservicesaleswwds_48_ssotprocesofechaenvio3 ,
                                              AV287Jsonservicesaleswwds_49_ssotprocesofechaenvio_to3 ,
                                              AV288Jsonservicesaleswwds_50_ssotfechaingresotaller3 ,
                                              AV289Jsonservicesaleswwds_51_ssotfechaingresotaller_to3 ,
                                              AV290Jsonservicesaleswwds_52_ssotfechadocumento3 ,
                                              AV291Jsonservicesaleswwds_53_ssotfechadocumento_to3 ,
                                              AV292Jsonservicesaleswwds_54_ssotcargafecha3 ,
                                              AV293Jsonservicesaleswwds_55_ssotcargafecha_to3 ,
                                              AV294Jsonservicesaleswwds_56_ssotcargahora3 ,
                                              AV296Jsonservicesaleswwds_58_tftbcountry_sel ,
                                              AV295Jsonservicesaleswwds_57_tftbcountry ,
                                              AV298Jsonservicesaleswwds_60_tfccsgrupoid_sel ,
                                              AV297Jsonservicesaleswwds_59_tfccsgrupoid ,
                                              AV299Jsonservicesaleswwds_61_tfssotempresaid ,
                                              AV300Jsonservicesaleswwds_62_tfssotempresaid_to ,
                                              AV301Jsonservicesaleswwds_63_tfssotsucursalid ,
                                              AV302Jsonservicesaleswwds_64_tfssotsucursalid_to ,
                                              AV304Jsonservicesaleswwds_66_tfssotrecordid_sel ,
                                              AV303Jsonservicesaleswwds_65_tfssotrecordid ,
                                              AV306Jsonservicesaleswwds_68_tfssotnumero_sel ,
                                              AV305Jsonservicesaleswwds_67_tfssotnumero ,
                                              AV307Jsonservicesaleswwds_69_tfssot_homologado ,
                                              AV308Jsonservicesaleswwds_70_tfssot_homologado_to ,
                                              AV309Jsonservicesaleswwds_71_tfssotprocesofechaenvio ,
                                              AV310Jsonservicesaleswwds_72_tfssotprocesofechaenvio_to ,
                                              AV311Jsonservicesaleswwds_73_tfssotfechaingresotaller ,
                                              AV312Jsonservicesaleswwds_74_tfssotfechaingresotaller_to ,
                                              AV313Jsonservicesaleswwds_75_tfssotfechadocumento ,
                                              AV314Jsonservicesaleswwds_76_tfssotfechadocumento_to ,
                                              AV315Jsonservicesaleswwds_77_tfssotclientefechanacimiento ,
                                              AV316Jsonservicesaleswwds_78_tfssotclientefechanacimiento_to ,
                                              AV317Jsonservicesaleswwds_79_tfssotreversafechadocumento ,
                                              AV318Jsonservicesaleswwds_80_tfssotreversafechadocumento_to ,
                                              AV319Jsonservicesaleswwds_81_tfssotcargafecha ,
                                              AV320Jsonservicesaleswwds_82_tfssotcargafecha_to ,
                                              AV322Jsonservicesaleswwds_84_tfssotcargahora_sel ,
                                              AV321Jsonservicesaleswwds_83_tfssotcargahora ,
                                              A1tbCountry ,
                                              A2VELRANEXGrupoID ,
                                              A215SSotEmpresaId ,
                                              A17SSotSucursalId ,
                                              A16SSotRecordId ,
                                              A214SSotNumero ,
                                              A982SSot_Homologado ,
                                              A322SSotProcesoFechaEnvio ,
                                              A224SSotFechaIngresoTaller ,
                                              A272SSotFechaDocumento ,
                                              A1179SSotCargaFecha ,
                                              A1180SSotCargaHora ,
                                              A253SSotClienteFechaNacimiento ,
                                              A270SSotReversaFechaDocumento ,
                                              AV29OrderedBy ,
                                              AV30OrderedDsc } ,
                                              new int[]{
                                              2, 4, 4, 2, 8, 8, 8, 8, 8, 8, 8, 8, 10, 2, 4, 4, 2, 8, 8, 8, 8, 8, 8, 8, 8, 10, 2, 4, 4, 2, 8, 8, 8, 8, 8, 8, 8, 8, 4, 4, 4, 4, 2, 2, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 4, 10, 4, 10, 2, 10, 8, 10, 8, 10, 8, 10, 8, 10, 10, 8, 10, 8, 10, 2, 10
                                              }
         });
         // Text filters become pattern strings. Trailing blanks are removed and the value is
         // right-padded with '%', the SQL LIKE wildcard, up to the column width. For example, a
         // country filter 'CL ' becomes 'CL' and then 'CL%', and an empty filter becomes '%%%'.
         // Only the lV copies are padded; the AV copies keep the entered text.
         lV241Jsonservicesaleswwds_3_tbcountry1 = StringUtil.PadR( StringUtil.RTrim( AV241Jsonservicesaleswwds_3_tbcountry1), 3, "%");
         lV241Jsonservicesaleswwds_3_tbcountry1 = StringUtil.PadR( StringUtil.RTrim( AV241Jsonservicesaleswwds_3_tbcountry1), 3, "%");
         // Each column has its own width: 3 for country, 20 for the group ID, 30 for the record
         // ID, 10 for the number and 8 for the load time. A record filter 'AB12' becomes 'AB12'
         // followed by 26 '%' characters, for 30 in all.
         lV242Jsonservicesaleswwds_4_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV242Jsonservicesaleswwds_4_ccsgrupoid1), 20, "%");
         lV242Jsonservicesaleswwds_4_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV242Jsonservicesaleswwds_4_ccsgrupoid1), 20, "%");
         lV245Jsonservicesaleswwds_7_ssotrecordid1 = StringUtil.PadR( StringUtil.RTrim( AV245Jsonservicesaleswwds_7_ssotrecordid1), 30, "%");
         lV245Jsonservicesaleswwds_7_ssotrecordid1 = StringUtil.PadR( StringUtil.RTrim( AV245Jsonservicesaleswwds_7_ssotrecordid1), 30, "%");
         lV246Jsonservicesaleswwds_8_ssotnumero1 = StringUtil.PadR( StringUtil.RTrim( AV246Jsonservicesaleswwds_8_ssotnumero1), 10, "%");
         lV246Jsonservicesaleswwds_8_ssotnumero1 = StringUtil.PadR( StringUtil.RTrim( AV246Jsonservicesaleswwds_8_ssotnumero1), 10, "%");
         // The load time is handled as text, so a partial entry such as '10:' is padded to
         // '10:%%%%%', eight characters long.
         lV256Jsonservicesaleswwds_18_ssotcargahora1 = StringUtil.PadR( StringUtil.RTrim( AV256Jsonservicesaleswwds_18_ssotcargahora1), 8, "%");
         lV256Jsonservicesaleswwds_18_ssotcargahora1 = StringUtil.PadR( StringUtil.RTrim( AV256Jsonservicesaleswwds_18_ssotcargahora1), 8, "%");
         // Group 2's text values get the same widths and padding as group 1. The patterns stay in
         // separate lV fields because each group is passed to the cursor on its own.
         lV260Jsonservicesaleswwds_22_tbcountry2 = StringUtil.PadR( StringUtil.RTrim( AV260Jsonservicesaleswwds_22_tbcountry2), 3, "%");
         lV260Jsonservicesaleswwds_22_tbcountry2 = StringUtil.PadR( StringUtil.RTrim( AV260Jsonservicesaleswwds_22_tbcountry2), 3, "%");
         lV261Jsonservicesaleswwds_23_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV261Jsonservicesaleswwds_23_ccsgrupoid2), 20, "%");
         lV261Jsonservicesaleswwds_23_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV261Jsonservicesaleswwds_23_ccsgrupoid2), 20, "%");
         lV264Jsonservicesaleswwds_26_ssotrecordid2 = StringUtil.PadR( StringUtil.RTrim( AV264Jsonservicesaleswwds_26_ssotrecordid2), 30, "%");
         lV264Jsonservicesaleswwds_26_ssotrecordid2 = StringUtil.PadR( StringUtil.RTrim( AV264Jsonservicesaleswwds_26_ssotrecordid2), 30, "%");
         lV265Jsonservicesaleswwds_27_ssotnumero2 = StringUtil.PadR( StringUtil.RTrim( AV265Jsonservicesaleswwds_27_ssotnumero2), 10, "%");
         lV265Jsonservicesaleswwds_27_ssotnumero2 = StringUtil.PadR( StringUtil.RTrim( AV265Jsonservicesaleswwds_27_ssotnumero2), 10, "%");
         lV275Jsonservicesaleswwds_37_ssotcargahora2 = StringUtil.PadR( StringUtil.RTrim( AV275Jsonservicesaleswwds_37_ssotcargahora2), 8, "%");
         lV275Jsonservicesaleswwds_37_ssotcargahora2 = StringUtil.PadR( StringUtil.RTrim( AV275Jsonservicesaleswwds_37_ssotcargahora2), 8, "%");
         // Group 3 follows the same pattern rules and widths as the other two groups.
         lV279Jsonservicesaleswwds_41_tbcountry3 = StringUtil.PadR( StringUtil.RTrim( AV279Jsonservicesaleswwds_41_tbcountry3), 3, "%");
         lV279Jsonservicesaleswwds_41_tbcountry3 = StringUtil.PadR( StringUtil.RTrim( AV279Jsonservicesaleswwds_41_tbcountry3), 3, "%");
         lV280Jsonservicesaleswwds_42_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV280Jsonservicesaleswwds_42_ccsgrupoid3), 20, "%");
         lV280Jsonservicesaleswwds_42_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV280Jsonservicesaleswwds_42_ccsgrupoid3), 20, "%");
         lV283Jsonservicesaleswwds_45_ssotrecordid3 = StringUtil.PadR( StringUtil.RTrim( AV283Jsonservicesaleswwds_45_ssotrecordid3), 30, "%");
         lV283Jsonservicesaleswwds_45_ssotrecordid3 = StringUtil.PadR( StringUtil.RTrim( AV283Jsonservicesaleswwds_45_ssotrecordid3), 30, "%");
         lV284Jsonservicesaleswwds_46_ssotnumero3 = StringUtil.PadR( StringUtil.RTrim( AV284Jsonservicesaleswwds_46_ssotnumero3), 10, "%");
         lV284Jsonservicesaleswwds_46_ssotnumero3 = StringUtil.PadR( StringUtil.RTrim( AV284Jsonservicesaleswwds_46_ssotnumero3), 10, "%");
         lV294Jsonservicesaleswwds_56_ssotcargahora3 = StringUtil.PadR( StringUtil.RTrim( AV294Jsonservicesaleswwds_56_ssotcargahora3), 8, "%");
         lV294Jsonservicesaleswwds_56_ssotcargahora3 = StringUtil.PadR( StringUtil.RTrim( AV294Jsonservicesaleswwds_56_ssotcargahora3), 8, "%");
         // The per-column text filters (57, 59, 65, 67 and 83) are each padded to a pattern. Their
         // _Sel partners and every range filter are passed to execute exactly as entered.
         lV295Jsonservicesaleswwds_57_tftbcountry = StringUtil.PadR( StringUtil.RTrim( AV295Jsonservicesaleswwds_57_tftbcountry), 3, "%");
         lV297Jsonservicesaleswwds_59_tfccsgrupoid = StringUtil.PadR( StringUtil.RTrim( AV297Jsonservicesaleswwds_59_tfccsgrupoid), 20, "%");
         lV303Jsonservicesaleswwds_65_tfssotrecordid = StringUtil.PadR( StringUtil.RTrim( AV303Jsonservicesaleswwds_65_tfssotrecordid), 30, "%");
         lV305Jsonservicesaleswwds_67_tfssotnumero = StringUtil.PadR( StringUtil.RTrim( AV305Jsonservicesaleswwds_67_tfssotnumero), 10, "%");
         lV321Jsonservicesaleswwds_83_tfssotcargahora = StringUtil.PadR( StringUtil.RTrim( AV321Jsonservicesaleswwds_83_tfssotcargahora), 8, "%");
         /* Using cursor P00532 */
         pr_default.execute(0, new Object[] {lV241Jsonservicesaleswwds_3_tbcountry1, lV241Jsonservicesaleswwds_3_tbcountry1, lV242Jsonservicesaleswwds_4_ccsgrupoid1, lV242Jsonservicesaleswwds_4_ccsgrupoid1, AV243Jsonservicesaleswwds_5_ssotempresaid1, AV243Jsonservicesaleswwds_5_ssotempresaid1, AV243Jsonservicesaleswwds_5_ssotempresaid1, AV244Jsonservicesaleswwds_6_ssotsucursalid1, AV244Jsonservicesaleswwds_6_ssotsucursalid1, AV244Jsonservicesaleswwds_6_ssotsucursalid1, lV245Jsonservicesaleswwds_7_ssotrecordid1, lV245Jsonservicesaleswwds_7_ssotrecordid1, lV246Jsonservicesaleswwds_8_ssotnumero1, lV246Jsonservicesaleswwds_8_ssotnumero1, AV247Jsonservicesaleswwds_9_ssot_homologado1, AV247Jsonservicesaleswwds_9_ssot_homologado1, AV247Jsonservicesaleswwds_9_ssot_homologado1, AV248Jsonservicesaleswwds_10_ssotprocesofechaenvio1, AV248Jsonservicesaleswwds_10_ssotprocesofechaenvio1, AV248Jsonservicesaleswwds_10_ssotprocesofechaenvio1, AV248Jsonservicesaleswwds_10_ssotprocesofechaenvio1, AV249Jsonservicesaleswwds_11_ssotprocesofechaenvio_to1, AV250Jsonservicesaleswwds_12_ssotfechaingresotaller1, AV250Jsonservicesaleswwds_12_ssotfechaingresotaller1, AV250Jsonservicesaleswwds_12_ssotfechaingresotaller1, AV250Jsonservicesaleswwds_12_ssotfechaingresotaller1, AV251Jsonservicesaleswwds_13_ssotfechaingresotaller_to1, AV252Jsonservicesaleswwds_14_ssotfechadocumento1, AV252Jsonservicesaleswwds_14_ssotfechadocumento1, AV252Jsonservicesaleswwds_14_ssotfechadocumento1, AV252Jsonservicesaleswwds_14_ssotfechadocumento1, AV253Jsonservicesaleswwds_15_ssotfechadocumento_to1, AV254Jsonservicesaleswwds_16_ssotcargafecha1, AV254Jsonservicesaleswwds_16_ssotcargafecha1, AV254Jsonservicesaleswwds_16_ssotcargafecha1, AV254Jsonservicesaleswwds_16_ssotcargafecha1, AV255Jsonservicesaleswwds_17_ssotcargafecha_to1, lV256Jsonservicesaleswwds_18_ssotcargahora1, lV256Jsonservicesaleswwds_18_ssotcargahora1, lV260Jsonservicesaleswwds_22_tbcountry2, lV260Jsonservicesaleswwds_22_tbcountry2, lV261Jsonservicesaleswwds_23_ccsgrupoid2, lV261Jsonservicesaleswwds_23_ccsgrupoid2, AV262Jsonservicesaleswwds_24_ssotempresaid2, AV262Jsonservicesaleswwds_24_ssotempresaid2, AV262Jsonservicesaleswwds_24_ssotempresaid2, AV263Jsonservicesaleswwds_25_ssotsucursalid2, AV263Jsonservicesaleswwds_25_ssotsucursalid2, AV263Jsonservicesaleswwds_25_ssotsucursalid2, lV264Jsonservicesaleswwds_26_ssotrecordid2, lV264Jsonservicesaleswwds_26_ssotrecordid2, lV265Jsonservicesaleswwds_27_ssotnumero2, lV265Jsonservicesaleswwds_27_ssotnumero2, AV266Jsonservicesaleswwds_28_ssot_homologado2, AV266Jsonservicesaleswwds_28_ssot_homologado2, AV266Jsonservicesaleswwds_28_ssot_homologado2, AV267Jsonservicesaleswwds_29_ssotprocesofechaenvio2, AV267Jsonservicesaleswwds_29_ssotprocesofechaenvio2, AV267Jsonservicesaleswwds_29_ssotprocesofechaenvio2, AV267Jsonservicesaleswwds_29_ssotprocesofechaenvio2, AV268Jsonservicesaleswwds_30_ssotprocesofechaenvio_to2, AV269Jsonservicesaleswwds_31_ssotfechaingresotaller2, AV269Jsonservicesaleswwds_31_ssotfechaingresotaller2, AV269Jsonservicesaleswwds_31_ssotfechaingresotaller2, AV269Jsonservicesaleswwds_31_ssotfechaingresotaller2, AV270Jsonservicesaleswwds_32_ssotfechaingresotaller_to2, AV271Jsonservicesaleswwds_33_ssotfechadocumento2, AV271Jsonservicesaleswwds_33_ssotfechadocumento2, AV271Jsonservicesaleswwds_33_ssotfechadocumento2, AV271Jsonservicesaleswwds_33_ssotfechadocumento2, AV272Jsonservicesaleswwds_34_ssotfechadocumento_to2, AV273Jsonservicesaleswwds_35_ssotcargafecha2, AV273Jsonservicesaleswwds_35_ssotcargafecha2, AV273Jsonservicesaleswwds_35_ssotcargafecha2, AV273Jsonservicesaleswwds_35_ssotcargafecha2, AV274Jsonservicesaleswwds_36_ssotcargafecha_to2, lV275Jsonservicesaleswwds_37_ssotcargahora2, lV275Jsonservicesaleswwds_37_ssotcargahora2, lV279Jsonservicesaleswwds_41_tbcountry3, lV279Jsonservicesaleswwds_41_tbcountry3, lV280Jsonservicesaleswwds_42_ccsgrupoid3, lV280Jsonservicesaleswwds_42_ccsgrupoid3, AV281Jsonservicesaleswwds_43_ssotempresaid3, AV281Jsonservicesaleswwds_43_ssotempresaid3, AV281Jsonservicesaleswwds_43_ssotempresaid3, AV282Jsonservicesaleswwds_44_ssotsucursalid3, AV282Jsonservicesaleswwds_44_ssotsucursalid3, AV282Jsonservicesaleswwds_44_ssotsucursalid3, lV283Jsonservicesaleswwds_45_ssotrecordid3, lV283Jsonservicesaleswwds_45_ssotrecordid3, lV284Jsonservicesaleswwds_46_ssotnumero3, lV284Jsonservicesaleswwds_46_ssotnumero3, AV285Jsonservicesaleswwds_47_ssot_homologado3, AV285Jsonservicesaleswwds_47_ssot_homologado3, AV285Jsonservicesaleswwds_47_ssot_homologado3, AV286Jsonservicesaleswwds_48_ssotprocesofechaenvio3, AV286Jsonservicesaleswwds_48_ssotprocesofechaenvio3, AV286Jsonservicesaleswwds_48_ssotprocesofechaenvio3, AV286Jsonservicesaleswwds_48_ssotprocesofechaenvio3, AV287Jsonservicesaleswwds_49_ssotprocesofechaenvio_to3, AV288Jsonservicesaleswwds_50_ssotfechaingresotaller3, AV288Jsonservicesaleswwds_50_ssotfechaingresotaller3, AV288Jsonservicesaleswwds_50_ssotfechaingresotaller3, AV288Jsonservicesaleswwds_50_ssotfechaingresotaller3, AV289Jsonservicesaleswwds_51_ssotfechaingresotaller_to3, AV290Jsonservicesaleswwds_52_ssotfechadocumento3, AV290Jsonservicesaleswwds_52_ssotfechadocumento3, AV290Jsonservicesaleswwds_52_ssotfechadocumento3, AV290Jsonservicesaleswwds_52_ssotfechadocumento3, AV291Jsonservicesaleswwds_53_ssotfechadocumento_to3, AV292Jsonservicesaleswwds_54_ssotcargafecha3, AV292Jsonservicesaleswwds_54_ssotcargafecha3, AV292Jsonservicesaleswwds_54_ssotcargafecha3, AV292Jsonservicesaleswwds_54_ssotcargafecha3, AV293Jsonservicesaleswwds_55_ssotcargafecha_to3, lV294Jsonservicesaleswwds_56_ssotcargahora3, lV294Jsonservicesaleswwds_56_ssotcargahora3, lV295Jsonservicesaleswwds_57_tftbcountry, AV296Jsonservicesaleswwds_58_tftbcountry_sel, lV297Jsonservicesaleswwds_59_tfccsgrupoid, AV298Jsonservicesaleswwds_60_tfccsgrupoid_sel, AV299Jsonservicesaleswwds_61_tfssotempresaid, AV300Jsonservicesaleswwds_62_tfssotempresaid_to, AV301Jsonservicesaleswwds_63_tfssotsucursalid, AV302Jsonservicesaleswwds_64_tfssotsucursalid_to, lV303Jsonservicesaleswwds_65_tfssotrecordid, AV304Jsonservicesaleswwds_66_tfssotrecordid_sel, lV305Jsonservicesaleswwds_67_tfssotnumero, AV306Jsonservicesaleswwds_68_tfssotnumero_sel, AV307Jsonservicesaleswwds_69_tfssot_homologado, AV308Jsonservicesaleswwds_70_tfssot_homologado_to, AV309Jsonservicesaleswwds_71_tfssotprocesofechaenvio, AV310Jsonservicesaleswwds_72_tfssotprocesofechaenvio_to, AV311Jsonservicesaleswwds_73_tfssotfechaingresotaller, AV312Jsonservicesaleswwds_74_tfssotfechaingresotaller_to, AV313Jsonservicesaleswwds_75_tfssotfechadocumento, AV314Jsonservicesaleswwds_76_tfssotfechadocumento_to, AV315Jsonservicesaleswwds_77_tfssotclientefechanacimiento, AV316Jsonservicesaleswwds_78_tfssotclientefechanacimiento_to, AV317Jsonservicesaleswwds_79_tfssotreversafechadocumento, AV318Jsonservicesaleswwds_80_tfssotreversafechadocumento_to, AV319Jsonservicesaleswwds_81_tfssotcargafecha, AV320Jsonservicesaleswwds_82_tfssotcargafecha_to, lV321Jsonservicesaleswwds_83_tfssotcargahora, AV322Jsonservicesaleswwds_84_tfssotcargahora_sel});
         // The execute call just above passes parameters in the order the cursor expects. Within
         // each group, text patterns appear twice, company, branch and homologado values three
         // times, each date start four times with its _To once, and the load time pattern twice.
         // The per-column filters then appear once each. The loop repeats until getStatus(0)
         // returns 101; readNext at the bottom resets that status for each new row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each value is taken from slot 0 of its P00532 buffer, which the cursor fills for the
            // current row. Most columns also have an n-prefixed companion read from a matching
            // buffer.
            A270SSotReversaFechaDocumento = P00532_A270SSotReversaFechaDocumento[0];
            n270SSotReversaFechaDocumento = P00532_n270SSotReversaFechaDocumento[0];
            A253SSotClienteFechaNacimiento = P00532_A253SSotClienteFechaNacimiento[0];
            n253SSotClienteFechaNacimiento = P00532_n253SSotClienteFechaNacimiento[0];
            A1180SSotCargaHora = P00532_A1180SSotCargaHora[0];
            n1180SSotCargaHora = P00532_n1180SSotCargaHora[0];
            A1179SSotCargaFecha = P00532_A1179SSotCargaFecha[0];
            n1179SSotCargaFecha = P00532_n1179SSotCargaFecha[0];
            A272SSotFechaDocumento = P00532_A272SSotFechaDocumento[0];
            n272SSotFechaDocumento = P00532_n272SSotFechaDocumento[0];
            A224SSotFechaIngresoTaller = P00532_A224SSotFechaIngresoTaller[0];
            n224SSotFechaIngresoTaller = P00532_n224SSotFechaIngresoTaller[0];
            A322SSotProcesoFechaEnvio = P00532_A322SSotProcesoFechaEnvio[0];
            n322SSotProcesoFechaEnvio = P00532_n322SSotProcesoFechaEnvio[0];
            A982SSot_Homologado = P00532_A982SSot_Homologado[0];
            n982SSot_Homologado = P00532_n982SSot_Homologado[0];
            A214SSotNumero = P00532_A214SSotNumero[0];
            n214SSotNumero = P00532_n214SSotNumero[0];
            // SSotRecordId and SSotSucursalId here, and VELRANEXGrupoID and tbCountry just below,
            // are read without an n-prefixed companion. The other columns loaded in this loop each
            // carry one.
            A16SSotRecordId = P00532_A16SSotRecordId[0];
            A17SSotSucursalId = P00532_A17SSotSucursalId[0];
            A215SSotEmpresaId = P00532_A215SSotEmpresaId[0];
            n215SSotEmpresaId = P00532_n215SSotEmpresaId[0];
            A2VELRANEXGrupoID = P00532_A2VELRANEXGrupoID[0];
            A1tbCountry = P00532_A1tbCountry[0];
            // From SSotEmpresa onward, the fields are loaded only for output. None of them appears
            // in the dynParam attribute list or among the filters, so they affect only which text
            // is written.
            A216SSotEmpresa = P00532_A216SSotEmpresa[0];
            n216SSotEmpresa = P00532_n216SSotEmpresa[0];
            A217SSotSucursal = P00532_A217SSotSucursal[0];
            n217SSotSucursal = P00532_n217SSotSucursal[0];
            A218SSotSucursalComuna = P00532_A218SSotSucursalComuna[0];
            n218SSotSucursalComuna = P00532_n218SSotSucursalComuna[0];
            A219SSotMarca = P00532_A219SSotMarca[0];
            n219SSotMarca = P00532_n219SSotMarca[0];
            A220SSotModelo = P00532_A220SSotModelo[0];
            n220SSotModelo = P00532_n220SSotModelo[0];
            A221SSotVersion = P00532_A221SSotVersion[0];
            n221SSotVersion = P00532_n221SSotVersion[0];
            A222SSotColor = P00532_A222SSotColor[0];
            n222SSotColor = P00532_n222SSotColor[0];
            A223SSotAG3o = P00532_A223SSotAG3o[0];
            n223SSotAG3o = P00532_n223SSotAG3o[0];
            A225SSotRecepcionista = P00532_A225SSotRecepcionista[0];
            n225SSotRecepcionista = P00532_n225SSotRecepcionista[0];
            A226SSotRecepcionistaPaterno = P00532_A226SSotRecepcionistaPaterno[0];
            n226SSotRecepcionistaPaterno = P00532_n226SSotRecepcionistaPaterno[0];
            A227SSotRecepcionistaMaterno = P00532_A227SSotRecepcionistaMaterno[0];
            n227SSotRecepcionistaMaterno = P00532_n227SSotRecepcionistaMaterno[0];
            A228SSotRecepcionistaNombres = P00532_A228SSotRecepcionistaNombres[0];
            n228SSotRecepcionistaNombres = P00532_n228SSotRecepcionistaNombres[0];
            A229SSotNumero_Vin = P00532_A229SSotNumero_Vin[0];
            n229SSotNumero_Vin = P00532_n229SSotNumero_Vin[0];
            A230SSotNumero_Motor = P00532_A230SSotNumero_Motor[0];
            n230SSotNumero_Motor = P00532_n230SSotNumero_Motor[0];
            A231SSotVehiculoPatente = P00532_A231SSotVehiculoPatente[0];
            n231SSotVehiculoPatente = P00532_n231SSotVehiculoPatente[0];
            A232SSotVehiculoKilometrajeActual = P00532_A232SSotVehiculoKilometrajeActual[0];
            n232SSotVehiculoKilometrajeActual = P00532_n232SSotVehiculoKilometrajeActual[0];
            A233SSotTipoCargo = P00532_A233SSotTipoCargo[0];
            n233SSotTipoCargo = P00532_n233SSotTipoCargo[0];
            A234SSotMontoManoObra = P00532_A234SSotMontoManoObra[0];
            n234SSotMontoManoObra = P00532_n234SSotMontoManoObra[0];
            A235SSotMontoManoObraDyp = P00532_A235SSotMontoManoObraDyp[0];
            n235SSotMontoManoObraDyp = P00532_n235SSotMontoManoObraDyp[0];
            A236SSotMontoRepuestos = P00532_A236SSotMontoRepuestos[0];
            n236SSotMontoRepuestos = P00532_n236SSotMontoRepuestos[0];
            A237SSotMontoLubricantes = P00532_A237SSotMontoLubricantes[0];
            n237SSotMontoLubricantes = P00532_n237SSotMontoLubricantes[0];
            A238SSotMontoTrabajosTerceros = P00532_A238SSotMontoTrabajosTerceros[0];
            n238SSotMontoTrabajosTerceros = P00532_n238SSotMontoTrabajosTerceros[0];
            A239SSotMontoMateriales = P00532_A239SSotMontoMateriales[0];
            n239SSotMontoMateriales = P00532_n239SSotMontoMateriales[0];
            A240SSotMontoDescuentos = P00532_A240SSotMontoDescuentos[0];
            n240SSotMontoDescuentos = P00532_n240SSotMontoDescuentos[0];
            A241SSotMontoOtros = P00532_A241SSotMontoOtros[0];
            n241SSotMontoOtros = P00532_n241SSotMontoOtros[0];
            A242SSotMontoTotal = P00532_A242SSotMontoTotal[0];
            n242SSotMontoTotal = P00532_n242SSotMontoTotal[0];
            A243SSotHorasVendidas = P00532_A243SSotHorasVendidas[0];
            n243SSotHorasVendidas = P00532_n243SSotHorasVendidas[0];
            A244SSotClienteRut = P00532_A244SSotClienteRut[0];
            n244SSotClienteRut = P00532_n244SSotClienteRut[0];
            A245SSotClienteRutDigVer = P00532_A245SSotClienteRutDigVer[0];
            n245SSotClienteRutDigVer = P00532_n245SSotClienteRutDigVer[0];
            A246SSotClienteRazonSocial = P00532_A246SSotClienteRazonSocial[0];
            n246SSotClienteRazonSocial = P00532_n246SSotClienteRazonSocial[0];
            A247SSotClientePaterno = P00532_A247SSotClientePaterno[0];
            n247SSotClientePaterno = P00532_n247SSotClientePaterno[0];
            A248SSotClienteMaterno = P00532_A248SSotClienteMaterno[0];
            n248SSotClienteMaterno = P00532_n248SSotClienteMaterno[0];
            A249SSotClienteNombres = P00532_A249SSotClienteNombres[0];
            n249SSotClienteNombres = P00532_n249SSotClienteNombres[0];
            A266SSotClienteCodigo_Extranjero = P00532_A266SSotClienteCodigo_Extranjero[0];
            n266SSotClienteCodigo_Extranjero = P00532_n266SSotClienteCodigo_Extranjero[0];
            A250SSotClienteSexo = P00532_A250SSotClienteSexo[0];
            n250SSotClienteSexo = P00532_n250SSotClienteSexo[0];
            A251SSotClienteGiro = P00532_A251SSotClienteGiro[0];
            n251SSotClienteGiro = P00532_n251SSotClienteGiro[0];
            A252SSotClienteMail = P00532_A252SSotClienteMail[0];
            n252SSotClienteMail = P00532_n252SSotClienteMail[0];
            A254SSotClienteComunaId = P00532_A254SSotClienteComunaId[0];
            n254SSotClienteComunaId = P00532_n254SSotClienteComunaId[0];
            A255SSotClienteComuna = P00532_A255SSotClienteComuna[0];
            n255SSotClienteComuna = P00532_n255SSotClienteComuna[0];
            A256SSotClienteCiudadId = P00532_A256SSotClienteCiudadId[0];
            n256SSotClienteCiudadId = P00532_n256SSotClienteCiudadId[0];
            A257SSotClienteCiudad = P00532_A257SSotClienteCiudad[0];
            n257SSotClienteCiudad = P00532_n257SSotClienteCiudad[0];
            A258SSotClienteDireccion = P00532_A258SSotClienteDireccion[0];
            n258SSotClienteDireccion = P00532_n258SSotClienteDireccion[0];
            A259SSotClienteFonoComercial = P00532_A259SSotClienteFonoComercial[0];
            n259SSotClienteFonoComercial = P00532_n259SSotClienteFonoComercial[0];
            A260SSotClienteFonoParticular = P00532_A260SSotClienteFonoParticular[0];
            n260SSotClienteFonoParticular = P00532_n260SSotClienteFonoParticular[0];
            A261SSotClienteFonoCelular = P00532_A261SSotClienteFonoCelular[0];
            n261SSotClienteFonoCelular = P00532_n261SSotClienteFonoCelular[0];
            A262SSotContactoPaterno = P00532_A262SSotContactoPaterno[0];
            n262SSotContactoPaterno = P00532_n262SSotContactoPaterno[0];
            A263SSotContactoMaterno = P00532_A263SSotContactoMaterno[0];
            n263SSotContactoMaterno = P00532_n263SSotContactoMaterno[0];
            A264SSotContactoNombres = P00532_A264SSotContactoNombres[0];
            n264SSotContactoNombres = P00532_n264SSotContactoNombres[0];
            A265SSotContactoFono = P00532_A265SSotContactoFono[0];
            n265SSotContactoFono = P00532_n265SSotContactoFono[0];
            A267SSotReversaTipoDocumento = P00532_A267SSotReversaTipoDocumento[0];
            n267SSotReversaTipoDocumento = P00532_n267SSotReversaTipoDocumento[0];
            A268SSotReversaNumeroDocumento = P00532_A268SSotReversaNumeroDocumento[0];
            n268SSotReversaNumeroDocumento = P00532_n268SSotReversaNumeroDocumento[0];
            A269SSotTipoDocumento = P00532_A269SSotTipoDocumento[0];
            n269SSotTipoDocumento = P00532_n269SSotTipoDocumento[0];
            A271SSotNumeroDocumento = P00532_A271SSotNumeroDocumento[0];
            n271SSotNumeroDocumento = P00532_n271SSotNumeroDocumento[0];
            A273SSSeccionBase = P00532_A273SSSeccionBase[0];
            n273SSSeccionBase = P00532_n273SSSeccionBase[0];
            A274SSTipoFacturacion = P00532_A274SSTipoFacturacion[0];
            n274SSTipoFacturacion = P00532_n274SSTipoFacturacion[0];
            A275SSotMontoDeducible = P00532_A275SSotMontoDeducible[0];
            n275SSotMontoDeducible = P00532_n275SSotMontoDeducible[0];
            A276SSotMontoInsumos = P00532_A276SSotMontoInsumos[0];
            n276SSotMontoInsumos = P00532_n276SSotMontoInsumos[0];
            A277SSotMontoSeguro = P00532_A277SSotMontoSeguro[0];
            n277SSotMontoSeguro = P00532_n277SSotMontoSeguro[0];
            // Each row starts from an empty line. Because the separator is added only when the
            // line already holds non-blank text, the first visible column is not preceded by ';'.
            AV15TextFileLine = "";
            // S172 runs once per row, before any column is formatted. If it sets returnInSub, the
            // cursor is closed and S161 returns at once without writing this row. The flag is left
            // true so the caller can see the stop request.
            S172( ) ;
            if ( returnInSub )
            {
               // The close at the end of S161 is skipped by this return, so the cursor has to be
               // closed here before leaving.
               pr_default.close(0);
               returnInSub = true;
               return;
            }
            // Walks the selector's columns with a 1-based index from 1 to Count inclusive, so the
            // output follows the selector's order rather than the order of the branches below.
            // With 4 columns the index runs 1, 2, 3, 4 and the loop ends when it reaches 5.
            AV323GXV2 = 1;
            // Count is read again on every pass, so the bound is always the collection's current
            // size.
            while ( AV323GXV2 <= AV16ColumnsSelector.gxTpr_Columns.Count )
            {
               // The element is cast to SdtWWPColumnsSelector_Column so that its Columnname and
               // Isvisible properties can be read.
               AV18ColumnsSelector_Column = ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV16ColumnsSelector.gxTpr_Columns.Item(AV323GXV2));
               // Hidden columns are skipped entirely. They add no separator and no value, and they
               // do not count toward AV25VisibleColumnCount.
               if ( AV18ColumnsSelector_Column.gxTpr_Isvisible )
               {
                  // A separator is added only when the line so far is non-blank after RTrim. If
                  // the first visible column appends nothing and the second appends 'X', the line
                  // is 'X', not ';X'. A blank first value therefore leaves no empty field ahead of
                  // the next one.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15TextFileLine)) )
                  {
                     AV15TextFileLine += ";";
                  }
                  // The column is identified by comparing its name with the literals below using
                  // StrCmp, where 0 means equal. Only the first matching branch runs. A visible
                  // column whose name matches none of them still gets its separator and is
                  // counted, but appends no value.
                  if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "tbCountry") == 0 )
                  {
                     // GXt_char2 is an out argument, so this preset value is replaced by the
                     // result of wwp_export_securetext. Only that result is appended to the line.
                     GXt_char2 = AV15TextFileLine;
                     // Each ';' in the value is replaced with ',' before the value is passed on,
                     // so the text handed to the helper holds no ';'. For example, 'A;B' becomes
                     // 'A,B'.
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1tbCountry, ";", ","), out  GXt_char2) ;
                     // Every text column below repeats the same three steps: preset, replace ';'
                     // and call the helper, then append. A change to how text is exported has to
                     // be made in each of these branches.
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "VELRANEXGrupoID") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A2VELRANEXGrupoID, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotEmpresaId") == 0 )
                  {
                     // Numeric columns skip the replacement and the helper. The value is converted
                     // to decimal and formatted by StringUtil.Str with length 10 and 0 decimals.
                     // Since a number holds no ';', no replacement is needed.
                     AV15TextFileLine += StringUtil.Str( (decimal)(A215SSotEmpresaId), 10, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotSucursalId") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( (decimal)(A17SSotSucursalId), 10, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotRecordId") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     // SSotRecordId is exported as text even though the branch ID before it is
                     // numeric. It goes through the ';' replacement and the helper.
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A16SSotRecordId, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotNumero") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A214SSotNumero, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSot_Homologado") == 0 )
                  {
                     // SSot_Homologado is formatted with length 1, unlike the width-10 format of
                     // the other numeric columns.
                     AV15TextFileLine += StringUtil.Str( (decimal)(A982SSot_Homologado), 1, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotProcesoFechaEnvio") == 0 )
                  {
                     // Date columns are rendered by context.localUtil.DToC with format code 2 and
                     // '/' as the separator. All six date columns use this same call, so they
                     // share one layout.
                     AV15TextFileLine += context.localUtil.DToC( A322SSotProcesoFechaEnvio, 2, "/");
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotFechaIngresoTaller") == 0 )
                  {
                     AV15TextFileLine += context.localUtil.DToC( A224SSotFechaIngresoTaller, 2, "/");
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotFechaDocumento") == 0 )
                  {
                     AV15TextFileLine += context.localUtil.DToC( A272SSotFechaDocumento, 2, "/");
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotClienteFechaNacimiento") == 0 )
                  {
                     AV15TextFileLine += context.localUtil.DToC( A253SSotClienteFechaNacimiento, 2, "/");
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotReversaFechaDocumento") == 0 )
                  {
                     AV15TextFileLine += context.localUtil.DToC( A270SSotReversaFechaDocumento, 2, "/");
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotCargaFecha") == 0 )
                  {
                     AV15TextFileLine += context.localUtil.DToC( A1179SSotCargaFecha, 2, "/");
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotCargaHora") == 0 )
                  {
                     // SSotCargaHora is treated as text rather than as a date or a number,
                     // matching the text pattern used to filter it. It therefore goes through the
                     // ';' replacement and the helper.
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1180SSotCargaHora, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotEmpresa") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A216SSotEmpresa, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotSucursal") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A217SSotSucursal, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotSucursalComuna") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A218SSotSucursalComuna, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotMarca") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A219SSotMarca, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotModelo") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A220SSotModelo, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotVersion") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A221SSotVersion, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotColor") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A222SSotColor, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotAG3o") == 0 )
                  {
                     // SSotAG3o and SSotRecepcionista are written as width-10 numbers. The
                     // receptionist name parts that follow use the text path.
                     AV15TextFileLine += StringUtil.Str( (decimal)(A223SSotAG3o), 10, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotRecepcionista") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( (decimal)(A225SSotRecepcionista), 10, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotRecepcionistaPaterno") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A226SSotRecepcionistaPaterno, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotRecepcionistaMaterno") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A227SSotRecepcionistaMaterno, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotRecepcionistaNombres") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A228SSotRecepcionistaNombres, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotNumero_Vin") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A229SSotNumero_Vin, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotNumero_Motor") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A230SSotNumero_Motor, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotVehiculoPatente") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A231SSotVehiculoPatente, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotVehiculoKilometrajeActual") == 0 )
                  {
                     // The odometer value is numeric and uses the same width-10, zero-decimal
                     // format.
                     AV15TextFileLine += StringUtil.Str( (decimal)(A232SSotVehiculoKilometrajeActual), 10, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotTipoCargo") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A233SSotTipoCargo, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotMontoManoObra") == 0 )
                  {
                     // The Monto amounts, SSotHorasVendidas and SSotClienteRut all use length 10
                     // with 0 decimals, so no fractional digits appear in the exported text.
                     AV15TextFileLine += StringUtil.Str( (decimal)(A234SSotMontoManoObra), 10, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotMontoManoObraDyp") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( (decimal)(A235SSotMontoManoObraDyp), 10, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotMontoRepuestos") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( (decimal)(A236SSotMontoRepuestos), 10, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotMontoLubricantes") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( (decimal)(A237SSotMontoLubricantes), 10, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotMontoTrabajosTerceros") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( (decimal)(A238SSotMontoTrabajosTerceros), 10, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotMontoMateriales") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( (decimal)(A239SSotMontoMateriales), 10, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotMontoDescuentos") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( (decimal)(A240SSotMontoDescuentos), 10, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotMontoOtros") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( (decimal)(A241SSotMontoOtros), 10, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotMontoTotal") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( (decimal)(A242SSotMontoTotal), 10, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotHorasVendidas") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( (decimal)(A243SSotHorasVendidas), 10, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotClienteRut") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( (decimal)(A244SSotClienteRut), 10, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotClienteRutDigVer") == 0 )
                  {
                     // SSotClienteRutDigVer uses the text path, separate from the numeric
                     // SSotClienteRut. When both are visible, they appear as two fields.
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A245SSotClienteRutDigVer, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotClienteRazonSocial") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A246SSotClienteRazonSocial, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotClientePaterno") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A247SSotClientePaterno, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotClienteMaterno") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A248SSotClienteMaterno, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotClienteNombres") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A249SSotClienteNombres, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotClienteCodigo_Extranjero") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A266SSotClienteCodigo_Extranjero, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotClienteSexo") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A250SSotClienteSexo, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotClienteGiro") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A251SSotClienteGiro, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotClienteMail") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A252SSotClienteMail, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotClienteComunaId") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( (decimal)(A254SSotClienteComunaId), 10, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotClienteComuna") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A255SSotClienteComuna, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotClienteCiudadId") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( (decimal)(A256SSotClienteCiudadId), 10, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotClienteCiudad") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A257SSotClienteCiudad, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotClienteDireccion") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A258SSotClienteDireccion, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotClienteFonoComercial") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A259SSotClienteFonoComercial, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotClienteFonoParticular") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A260SSotClienteFonoParticular, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotClienteFonoCelular") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A261SSotClienteFonoCelular, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotContactoPaterno") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A262SSotContactoPaterno, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotContactoMaterno") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A263SSotContactoMaterno, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotContactoNombres") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A264SSotContactoNombres, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotContactoFono") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A265SSotContactoFono, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotReversaTipoDocumento") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A267SSotReversaTipoDocumento, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotReversaNumeroDocumento") == 0 )
                  {
                     // The document numbers, SSotReversaNumeroDocumento here and
                     // SSotNumeroDocumento below, are numeric. Their type fields use the text
                     // path.
                     AV15TextFileLine += StringUtil.Str( (decimal)(A268SSotReversaNumeroDocumento), 10, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotTipoDocumento") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A269SSotTipoDocumento, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotNumeroDocumento") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( (decimal)(A271SSotNumeroDocumento), 10, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSSeccionBase") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A273SSSeccionBase, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSTipoFacturacion") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A274SSTipoFacturacion, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotMontoDeducible") == 0 )
                  {
                     // SSotMontoDeducible, SSotMontoInsumos and SSotMontoSeguro close the chain
                     // with the same numeric format as the other amounts.
                     AV15TextFileLine += StringUtil.Str( (decimal)(A275SSotMontoDeducible), 10, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotMontoInsumos") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( (decimal)(A276SSotMontoInsumos), 10, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "SSotMontoSeguro") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( (decimal)(A277SSotMontoSeguro), 10, 0);
                  }
                  // Incremented once for every visible column of every row and not reset in this
                  // method, so it accumulates across rows. For example, 5 visible columns over 3
                  // rows add 15. A row that stops at S172 adds nothing.
                  AV25VisibleColumnCount = (short)(AV25VisibleColumnCount+1);
               }
               // The index is advanced outside the visibility check so that hidden columns are
               // stepped over too. Otherwise the loop would stay on the first hidden column.
               AV323GXV2 = (int)(AV323GXV2+1);
            }
            // S182 runs after the line is complete but before it is written. A stop request here
            // closes the cursor and returns, so the current row's line is dropped while lines
            // already written remain.
            S182( ) ;
            if ( returnInSub )
            {
               // Closes cursor 0 for the same reason as the exit after S172, since the close after
               // the loop is not reached on this path.
               pr_default.close(0);
               returnInSub = true;
               return;
            }
            // Writes the finished line for this row, one call per row. No header line is written
            // in this method.
            AV11TextFile.WriteLine(AV15TextFileLine);
            // Advances cursor 0. The next row's values land in the same P00532 slots read at the
            // top of the loop, and the status this call sets decides whether the loop runs again.
            pr_default.readNext(0);
         }
         // Closes cursor 0 after the last row. The two early-exit paths close it themselves before
         // returning, so each return path shown closes it once.
         pr_default.close(0);
      }

   }

}
