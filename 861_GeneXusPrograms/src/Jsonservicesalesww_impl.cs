/*
 * Pages a web grid and reports its current page. The paging methods share the fields
 * GRID_nFirstRecordOnPage (offset of the first row shown), subGrid_Rows (page size),
 * GRID_nRecordCount and GRID_nEOF. Each paging method first copies every user-facing filter value
 * (three dynamic filter rows plus the per-column TF filters) into the matching numbered
 * Jsonservicesaleswwds variable. Only then does it change the offset. It writes the new offset to
 * a hidden form field and, in full AJAX mode, calls gxgrGrid_refresh with the original filter,
 * sort and state values. It ends by sending the integrity footer hashes and returns a short status
 * code.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Utils;
using GeneXus.Http;
using System.Xml.Serialization;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class jsonservicesalesww : GeneXus.Http.GXDataArea
		, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Gives the page size used by the paging methods. It is subGrid_Rows when that is positive
      /// and -1 otherwise, so 10 rows gives 10 and 0 rows gives -1.
      /// </summary>
      protected int subGrid_fnc_Recordsperpage( )
      {
         if ( subGrid_Rows > 0 )
         {
            return subGrid_Rows * 1 ;
         }
         else
         {
            // The -1 result stands in for no positive page size. Callers get this value back
            // instead of a zero divisor, so subGrid_fnc_Currentpage never divides by zero.
            return -1 ;
         }
      }
      
      /// <summary>
      /// Derives the 1-based page number from the offset of the first row on the page and the page
      /// size.
      /// </summary>
      protected int subGrid_fnc_Currentpage( )
      {
         // The offset is divided as a decimal so the quotient is not cut short by integer division
         // before NumberUtil.Int turns it into a whole number. One is then added to make the
         // result 1-based. For example, offset 20 with 10 rows per page gives 20/10 = 2 and then
         // page 3. With offset 0, any page size (including the -1 case) gives 0 and then page 1.
         return (int)(NumberUtil.Int( (long)(decimal)(GRID_nFirstRecordOnPage/ (decimal)(subGrid_fnc_Recordsperpage( ))))+1) ;
      }
      
      /// <summary>
      /// Moves the grid to its first page and always returns 0. It refreshes filters, resets the
      /// offset, stores it, re-renders in full AJAX mode and sends the integrity hashes, in that
      /// order.
      /// </summary>
      protected short subgrid_firstpage( )
      {
         // The copies are taken before the offset changes or any refresh happens. Anything that
         // later reads the numbered Jsonservicesaleswwds variables therefore sees the filter
         // values as they stand now, not those from an earlier request. Row 1 has a selector,
         // operator, single values and from/to date pairs, but no enabled flag.
         AV281Jsonservicesaleswwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
         AV282Jsonservicesaleswwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
         AV283Jsonservicesaleswwds_3_tbcountry1 = AV245tbCountry1;
         AV284Jsonservicesaleswwds_4_ccsgrupoid1 = AV221VELRANEXGrupoID1;
         AV285Jsonservicesaleswwds_5_ssotempresaid1 = AV275SSotEmpresaId1;
         AV286Jsonservicesaleswwds_6_ssotsucursalid1 = AV222SSotSucursalId1;
         AV287Jsonservicesaleswwds_7_ssotrecordid1 = AV223SSotRecordId1;
         AV288Jsonservicesaleswwds_8_ssotnumero1 = AV19SSotNumero1;
         AV289Jsonservicesaleswwds_9_ssot_homologado1 = AV224SSot_Homologado1;
         AV290Jsonservicesaleswwds_10_ssotprocesofechaenvio1 = AV246SSotProcesoFechaEnvio1;
         AV291Jsonservicesaleswwds_11_ssotprocesofechaenvio_to1 = AV247SSotProcesoFechaEnvio_To1;
         AV292Jsonservicesaleswwds_12_ssotfechaingresotaller1 = AV248SSotFechaIngresoTaller1;
         AV293Jsonservicesaleswwds_13_ssotfechaingresotaller_to1 = AV249SSotFechaIngresoTaller_To1;
         AV294Jsonservicesaleswwds_14_ssotfechadocumento1 = AV250SSotFechaDocumento1;
         AV295Jsonservicesaleswwds_15_ssotfechadocumento_to1 = AV251SSotFechaDocumento_To1;
         AV296Jsonservicesaleswwds_16_ssotcargafecha1 = AV225SSotCargaFecha1;
         AV297Jsonservicesaleswwds_17_ssotcargafecha_to1 = AV226SSotCargaFecha_To1;
         AV298Jsonservicesaleswwds_18_ssotcargahora1 = AV227SSotCargaHora1;
         // Rows 2 and 3 also copy their enabled flag (the 19th and 38th copies), which row 1
         // lacks.
         AV299Jsonservicesaleswwds_19_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2;
         AV300Jsonservicesaleswwds_20_dynamicfiltersselector2 = AV21DynamicFiltersSelector2;
         AV301Jsonservicesaleswwds_21_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2;
         AV302Jsonservicesaleswwds_22_tbcountry2 = AV252tbCountry2;
         AV303Jsonservicesaleswwds_23_ccsgrupoid2 = AV228VELRANEXGrupoID2;
         AV304Jsonservicesaleswwds_24_ssotempresaid2 = AV276SSotEmpresaId2;
         AV305Jsonservicesaleswwds_25_ssotsucursalid2 = AV229SSotSucursalId2;
         AV306Jsonservicesaleswwds_26_ssotrecordid2 = AV230SSotRecordId2;
         AV307Jsonservicesaleswwds_27_ssotnumero2 = AV23SSotNumero2;
         AV308Jsonservicesaleswwds_28_ssot_homologado2 = AV231SSot_Homologado2;
         AV309Jsonservicesaleswwds_29_ssotprocesofechaenvio2 = AV253SSotProcesoFechaEnvio2;
         AV310Jsonservicesaleswwds_30_ssotprocesofechaenvio_to2 = AV254SSotProcesoFechaEnvio_To2;
         AV311Jsonservicesaleswwds_31_ssotfechaingresotaller2 = AV255SSotFechaIngresoTaller2;
         AV312Jsonservicesaleswwds_32_ssotfechaingresotaller_to2 = AV256SSotFechaIngresoTaller_To2;
         AV313Jsonservicesaleswwds_33_ssotfechadocumento2 = AV257SSotFechaDocumento2;
         AV314Jsonservicesaleswwds_34_ssotfechadocumento_to2 = AV258SSotFechaDocumento_To2;
         AV315Jsonservicesaleswwds_35_ssotcargafecha2 = AV232SSotCargaFecha2;
         AV316Jsonservicesaleswwds_36_ssotcargafecha_to2 = AV233SSotCargaFecha_To2;
         AV317Jsonservicesaleswwds_37_ssotcargahora2 = AV234SSotCargaHora2;
         AV318Jsonservicesaleswwds_38_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3;
         AV319Jsonservicesaleswwds_39_dynamicfiltersselector3 = AV25DynamicFiltersSelector3;
         AV320Jsonservicesaleswwds_40_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3;
         AV321Jsonservicesaleswwds_41_tbcountry3 = AV259tbCountry3;
         AV322Jsonservicesaleswwds_42_ccsgrupoid3 = AV235VELRANEXGrupoID3;
         AV323Jsonservicesaleswwds_43_ssotempresaid3 = AV277SSotEmpresaId3;
         AV324Jsonservicesaleswwds_44_ssotsucursalid3 = AV236SSotSucursalId3;
         AV325Jsonservicesaleswwds_45_ssotrecordid3 = AV237SSotRecordId3;
         AV326Jsonservicesaleswwds_46_ssotnumero3 = AV27SSotNumero3;
         AV327Jsonservicesaleswwds_47_ssot_homologado3 = AV238SSot_Homologado3;
         AV328Jsonservicesaleswwds_48_ssotprocesofechaenvio3 = AV260SSotProcesoFechaEnvio3;
         AV329Jsonservicesaleswwds_49_ssotprocesofechaenvio_to3 = AV261SSotProcesoFechaEnvio_To3;
         AV330Jsonservicesaleswwds_50_ssotfechaingresotaller3 = AV262SSotFechaIngresoTaller3;
         AV331Jsonservicesaleswwds_51_ssotfechaingresotaller_to3 = AV263SSotFechaIngresoTaller_To3;
         AV332Jsonservicesaleswwds_52_ssotfechadocumento3 = AV264SSotFechaDocumento3;
         AV333Jsonservicesaleswwds_53_ssotfechadocumento_to3 = AV265SSotFechaDocumento_To3;
         AV334Jsonservicesaleswwds_54_ssotcargafecha3 = AV239SSotCargaFecha3;
         AV335Jsonservicesaleswwds_55_ssotcargafecha_to3 = AV240SSotCargaFecha_To3;
         AV336Jsonservicesaleswwds_56_ssotcargahora3 = AV241SSotCargaHora3;
         // The column filters come in pairs. A text value comes with its _Sel selection, and a
         // numeric or date lower bound comes with its _To upper bound. Both halves of each pair
         // are copied.
         AV337Jsonservicesaleswwds_57_tftbcountry = AV40TFtbCountry;
         AV338Jsonservicesaleswwds_58_tftbcountry_sel = AV41TFtbCountry_Sel;
         AV339Jsonservicesaleswwds_59_tfccsgrupoid = AV42TFCCSGrupoID;
         AV340Jsonservicesaleswwds_60_tfccsgrupoid_sel = AV43TFCCSGrupoID_Sel;
         AV341Jsonservicesaleswwds_61_tfssotempresaid = AV55TFSSotEmpresaId;
         AV342Jsonservicesaleswwds_62_tfssotempresaid_to = AV56TFSSotEmpresaId_To;
         AV343Jsonservicesaleswwds_63_tfssotsucursalid = AV44TFSSotSucursalId;
         AV344Jsonservicesaleswwds_64_tfssotsucursalid_to = AV45TFSSotSucursalId_To;
         AV345Jsonservicesaleswwds_65_tfssotrecordid = AV46TFSSotRecordId;
         AV346Jsonservicesaleswwds_66_tfssotrecordid_sel = AV47TFSSotRecordId_Sel;
         AV347Jsonservicesaleswwds_67_tfssotnumero = AV48TFSSotNumero;
         AV348Jsonservicesaleswwds_68_tfssotnumero_sel = AV49TFSSotNumero_Sel;
         AV349Jsonservicesaleswwds_69_tfssot_homologado = AV212TFSSot_Homologado;
         AV350Jsonservicesaleswwds_70_tfssot_homologado_to = AV213TFSSot_Homologado_To;
         AV351Jsonservicesaleswwds_71_tfssotprocesofechaenvio = AV50TFSSotProcesoFechaEnvio;
         AV352Jsonservicesaleswwds_72_tfssotprocesofechaenvio_to = AV51TFSSotProcesoFechaEnvio_To;
         AV353Jsonservicesaleswwds_73_tfssotfechaingresotaller = AV73TFSSotFechaIngresoTaller;
         AV354Jsonservicesaleswwds_74_tfssotfechaingresotaller_to = AV74TFSSotFechaIngresoTaller_To;
         AV355Jsonservicesaleswwds_75_tfssotfechadocumento = AV178TFSSotFechaDocumento;
         AV356Jsonservicesaleswwds_76_tfssotfechadocumento_to = AV179TFSSotFechaDocumento_To;
         AV357Jsonservicesaleswwds_77_tfssotclientefechanacimiento = AV136TFSSotClienteFechaNacimiento;
         AV358Jsonservicesaleswwds_78_tfssotclientefechanacimiento_to = AV137TFSSotClienteFechaNacimiento_To;
         AV359Jsonservicesaleswwds_79_tfssotreversafechadocumento = AV171TFSSotReversaFechaDocumento;
         AV360Jsonservicesaleswwds_80_tfssotreversafechadocumento_to = AV172TFSSotReversaFechaDocumento_To;
         AV361Jsonservicesaleswwds_81_tfssotcargafecha = AV214TFSSotCargaFecha;
         AV362Jsonservicesaleswwds_82_tfssotcargafecha_to = AV215TFSSotCargaFecha_To;
         AV363Jsonservicesaleswwds_83_tfssotcargahora = AV219TFSSotCargaHora;
         AV364Jsonservicesaleswwds_84_tfssotcargahora_sel = AV220TFSSotCargaHora_Sel;
         // The offset is set to 0 whatever page was shown before, so this is the only step that
         // changes the position.
         GRID_nFirstRecordOnPage = 0;
         // The offset goes into the hidden field GRID_nFirstRecordOnPage as text: up to 15 digits,
         // no decimals, "." as separator, and leading padding trimmed by LTrim. An offset of 0 is
         // stored as "0".
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // Outside full AJAX mode nothing is re-rendered here. Only the hidden field and the
         // hashes are sent.
         if ( isFullAjaxMode( ) )
         {
            // The arguments must follow gxgrGrid_refresh's parameter order, which is not the order
            // of the copies above. Per row come the single-value filters and the hour. Next come
            // the date "from" values, the column filters, the management and state values, and the
            // date "to" values. Last come the remaining column pairs, the sort fields, the grid
            // state and Gx_date. The original variables are passed here, not the numbered copies.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV245tbCountry1, AV221VELRANEXGrupoID1, AV275SSotEmpresaId1, AV222SSotSucursalId1, AV223SSotRecordId1, AV19SSotNumero1, AV224SSot_Homologado1, AV227SSotCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV252tbCountry2, AV228VELRANEXGrupoID2, AV276SSotEmpresaId2, AV229SSotSucursalId2, AV230SSotRecordId2, AV23SSotNumero2, AV231SSot_Homologado2, AV234SSotCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV259tbCountry3, AV235VELRANEXGrupoID3, AV277SSotEmpresaId3, AV236SSotSucursalId3, AV237SSotRecordId3, AV27SSotNumero3, AV238SSot_Homologado3, AV241SSotCargaHora3, AV246SSotProcesoFechaEnvio1, AV248SSotFechaIngresoTaller1, AV250SSotFechaDocumento1, AV225SSotCargaFecha1, AV253SSotProcesoFechaEnvio2, AV255SSotFechaIngresoTaller2, AV257SSotFechaDocumento2, AV232SSotCargaFecha2, AV260SSotProcesoFechaEnvio3, AV262SSotFechaIngresoTaller3, AV264SSotFechaDocumento3, AV239SSotCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV212TFSSot_Homologado, AV213TFSSot_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV280Pgmname, AV247SSotProcesoFechaEnvio_To1, AV249SSotFechaIngresoTaller_To1, AV251SSotFechaDocumento_To1, AV226SSotCargaFecha_To1, AV254SSotProcesoFechaEnvio_To2, AV256SSotFechaIngresoTaller_To2, AV258SSotFechaDocumento_To2, AV233SSotCargaFecha_To2, AV261SSotProcesoFechaEnvio_To3, AV263SSotFechaIngresoTaller_To3, AV265SSotFechaDocumento_To3, AV240SSotCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV55TFSSotEmpresaId, AV56TFSSotEmpresaId_To, AV44TFSSotSucursalId, AV45TFSSotSucursalId_To, AV46TFSSotRecordId, AV47TFSSotRecordId_Sel, AV48TFSSotNumero, AV49TFSSotNumero_Sel, AV50TFSSotProcesoFechaEnvio, AV51TFSSotProcesoFechaEnvio_To, AV73TFSSotFechaIngresoTaller, AV74TFSSotFechaIngresoTaller_To, AV178TFSSotFechaDocumento, AV179TFSSotFechaDocumento_To, AV136TFSSotClienteFechaNacimiento, AV137TFSSotClienteFechaNacimiento_To, AV171TFSSotReversaFechaDocumento, AV172TFSSotReversaFechaDocumento_To, AV214TFSSotCargaFecha, AV215TFSSotCargaFecha_To, AV219TFSSotCargaHora, AV220TFSSotCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV211IsAuthorized_Display, Gx_date) ;
         }
         // Hashes are sent on both paths, after any refresh, so they follow the final state of
         // this request.
         send_integrity_footer_hashes( ) ;
         return 0;
      }
      
      /// <summary>
      /// Advances the grid by one page when a full page is known to exist and no end of data has
      /// been flagged. It returns 0 after a move that leaves GRID_nEOF at 0, and 2 when it cannot
      /// move or when end of data is flagged after the refresh.
      /// </summary>
      protected short subgrid_nextpage( )
      {
         // The same filter copies as in subgrid_firstpage, made first here as well. This means
         // they are already in place when subGrid_fnc_Recordcount runs next.
         AV281Jsonservicesaleswwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
         AV282Jsonservicesaleswwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
         AV283Jsonservicesaleswwds_3_tbcountry1 = AV245tbCountry1;
         AV284Jsonservicesaleswwds_4_ccsgrupoid1 = AV221VELRANEXGrupoID1;
         AV285Jsonservicesaleswwds_5_ssotempresaid1 = AV275SSotEmpresaId1;
         AV286Jsonservicesaleswwds_6_ssotsucursalid1 = AV222SSotSucursalId1;
         AV287Jsonservicesaleswwds_7_ssotrecordid1 = AV223SSotRecordId1;
         AV288Jsonservicesaleswwds_8_ssotnumero1 = AV19SSotNumero1;
         AV289Jsonservicesaleswwds_9_ssot_homologado1 = AV224SSot_Homologado1;
         AV290Jsonservicesaleswwds_10_ssotprocesofechaenvio1 = AV246SSotProcesoFechaEnvio1;
         AV291Jsonservicesaleswwds_11_ssotprocesofechaenvio_to1 = AV247SSotProcesoFechaEnvio_To1;
         AV292Jsonservicesaleswwds_12_ssotfechaingresotaller1 = AV248SSotFechaIngresoTaller1;
         AV293Jsonservicesaleswwds_13_ssotfechaingresotaller_to1 = AV249SSotFechaIngresoTaller_To1;
         AV294Jsonservicesaleswwds_14_ssotfechadocumento1 = AV250SSotFechaDocumento1;
         AV295Jsonservicesaleswwds_15_ssotfechadocumento_to1 = AV251SSotFechaDocumento_To1;
         AV296Jsonservicesaleswwds_16_ssotcargafecha1 = AV225SSotCargaFecha1;
         AV297Jsonservicesaleswwds_17_ssotcargafecha_to1 = AV226SSotCargaFecha_To1;
         AV298Jsonservicesaleswwds_18_ssotcargahora1 = AV227SSotCargaHora1;
         // The row 2 enabled flag is copied together with its filter values, as in
         // subgrid_firstpage.
         AV299Jsonservicesaleswwds_19_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2;
         AV300Jsonservicesaleswwds_20_dynamicfiltersselector2 = AV21DynamicFiltersSelector2;
         AV301Jsonservicesaleswwds_21_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2;
         AV302Jsonservicesaleswwds_22_tbcountry2 = AV252tbCountry2;
         AV303Jsonservicesaleswwds_23_ccsgrupoid2 = AV228VELRANEXGrupoID2;
         AV304Jsonservicesaleswwds_24_ssotempresaid2 = AV276SSotEmpresaId2;
         AV305Jsonservicesaleswwds_25_ssotsucursalid2 = AV229SSotSucursalId2;
         AV306Jsonservicesaleswwds_26_ssotrecordid2 = AV230SSotRecordId2;
         AV307Jsonservicesaleswwds_27_ssotnumero2 = AV23SSotNumero2;
         AV308Jsonservicesaleswwds_28_ssot_homologado2 = AV231SSot_Homologado2;
         AV309Jsonservicesaleswwds_29_ssotprocesofechaenvio2 = AV253SSotProcesoFechaEnvio2;
         AV310Jsonservicesaleswwds_30_ssotprocesofechaenvio_to2 = AV254SSotProcesoFechaEnvio_To2;
         AV311Jsonservicesaleswwds_31_ssotfechaingresotaller2 = AV255SSotFechaIngresoTaller2;
         AV312Jsonservicesaleswwds_32_ssotfechaingresotaller_to2 = AV256SSotFechaIngresoTaller_To2;
         AV313Jsonservicesaleswwds_33_ssotfechadocumento2 = AV257SSotFechaDocumento2;
         AV314Jsonservicesaleswwds_34_ssotfechadocumento_to2 = AV258SSotFechaDocumento_To2;
         AV315Jsonservicesaleswwds_35_ssotcargafecha2 = AV232SSotCargaFecha2;
         AV316Jsonservicesaleswwds_36_ssotcargafecha_to2 = AV233SSotCargaFecha_To2;
         AV317Jsonservicesaleswwds_37_ssotcargahora2 = AV234SSotCargaHora2;
         AV318Jsonservicesaleswwds_38_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3;
         AV319Jsonservicesaleswwds_39_dynamicfiltersselector3 = AV25DynamicFiltersSelector3;
         AV320Jsonservicesaleswwds_40_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3;
         AV321Jsonservicesaleswwds_41_tbcountry3 = AV259tbCountry3;
         AV322Jsonservicesaleswwds_42_ccsgrupoid3 = AV235VELRANEXGrupoID3;
         AV323Jsonservicesaleswwds_43_ssotempresaid3 = AV277SSotEmpresaId3;
         AV324Jsonservicesaleswwds_44_ssotsucursalid3 = AV236SSotSucursalId3;
         AV325Jsonservicesaleswwds_45_ssotrecordid3 = AV237SSotRecordId3;
         AV326Jsonservicesaleswwds_46_ssotnumero3 = AV27SSotNumero3;
         AV327Jsonservicesaleswwds_47_ssot_homologado3 = AV238SSot_Homologado3;
         AV328Jsonservicesaleswwds_48_ssotprocesofechaenvio3 = AV260SSotProcesoFechaEnvio3;
         AV329Jsonservicesaleswwds_49_ssotprocesofechaenvio_to3 = AV261SSotProcesoFechaEnvio_To3;
         AV330Jsonservicesaleswwds_50_ssotfechaingresotaller3 = AV262SSotFechaIngresoTaller3;
         AV331Jsonservicesaleswwds_51_ssotfechaingresotaller_to3 = AV263SSotFechaIngresoTaller_To3;
         AV332Jsonservicesaleswwds_52_ssotfechadocumento3 = AV264SSotFechaDocumento3;
         AV333Jsonservicesaleswwds_53_ssotfechadocumento_to3 = AV265SSotFechaDocumento_To3;
         AV334Jsonservicesaleswwds_54_ssotcargafecha3 = AV239SSotCargaFecha3;
         AV335Jsonservicesaleswwds_55_ssotcargafecha_to3 = AV240SSotCargaFecha_To3;
         AV336Jsonservicesaleswwds_56_ssotcargahora3 = AV241SSotCargaHora3;
         // The column filter pairs are copied in full here too, so the numbered set matches what
         // subgrid_firstpage would produce.
         AV337Jsonservicesaleswwds_57_tftbcountry = AV40TFtbCountry;
         AV338Jsonservicesaleswwds_58_tftbcountry_sel = AV41TFtbCountry_Sel;
         AV339Jsonservicesaleswwds_59_tfccsgrupoid = AV42TFCCSGrupoID;
         AV340Jsonservicesaleswwds_60_tfccsgrupoid_sel = AV43TFCCSGrupoID_Sel;
         AV341Jsonservicesaleswwds_61_tfssotempresaid = AV55TFSSotEmpresaId;
         AV342Jsonservicesaleswwds_62_tfssotempresaid_to = AV56TFSSotEmpresaId_To;
         AV343Jsonservicesaleswwds_63_tfssotsucursalid = AV44TFSSotSucursalId;
         AV344Jsonservicesaleswwds_64_tfssotsucursalid_to = AV45TFSSotSucursalId_To;
         AV345Jsonservicesaleswwds_65_tfssotrecordid = AV46TFSSotRecordId;
         AV346Jsonservicesaleswwds_66_tfssotrecordid_sel = AV47TFSSotRecordId_Sel;
         AV347Jsonservicesaleswwds_67_tfssotnumero = AV48TFSSotNumero;
         AV348Jsonservicesaleswwds_68_tfssotnumero_sel = AV49TFSSotNumero_Sel;
         AV349Jsonservicesaleswwds_69_tfssot_homologado = AV212TFSSot_Homologado;
         AV350Jsonservicesaleswwds_70_tfssot_homologado_to = AV213TFSSot_Homologado_To;
         AV351Jsonservicesaleswwds_71_tfssotprocesofechaenvio = AV50TFSSotProcesoFechaEnvio;
         AV352Jsonservicesaleswwds_72_tfssotprocesofechaenvio_to = AV51TFSSotProcesoFechaEnvio_To;
         AV353Jsonservicesaleswwds_73_tfssotfechaingresotaller = AV73TFSSotFechaIngresoTaller;
         AV354Jsonservicesaleswwds_74_tfssotfechaingresotaller_to = AV74TFSSotFechaIngresoTaller_To;
         AV355Jsonservicesaleswwds_75_tfssotfechadocumento = AV178TFSSotFechaDocumento;
         AV356Jsonservicesaleswwds_76_tfssotfechadocumento_to = AV179TFSSotFechaDocumento_To;
         AV357Jsonservicesaleswwds_77_tfssotclientefechanacimiento = AV136TFSSotClienteFechaNacimiento;
         AV358Jsonservicesaleswwds_78_tfssotclientefechanacimiento_to = AV137TFSSotClienteFechaNacimiento_To;
         AV359Jsonservicesaleswwds_79_tfssotreversafechadocumento = AV171TFSSotReversaFechaDocumento;
         AV360Jsonservicesaleswwds_80_tfssotreversafechadocumento_to = AV172TFSSotReversaFechaDocumento_To;
         AV361Jsonservicesaleswwds_81_tfssotcargafecha = AV214TFSSotCargaFecha;
         AV362Jsonservicesaleswwds_82_tfssotcargafecha_to = AV215TFSSotCargaFecha_To;
         AV363Jsonservicesaleswwds_83_tfssotcargahora = AV219TFSSotCargaHora;
         AV364Jsonservicesaleswwds_84_tfssotcargahora_sel = AV220TFSSotCargaHora_Sel;
         // The count is taken after the filter copies and is stored in GRID_nRecordCount. It stays
         // there even when the method returns early below.
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         // A move happens only when the count reaches at least one page and GRID_nEOF is 0. For
         // example, with 10 rows per page, offset 0, a count of 10 and no end flag, the offset
         // becomes 10. A count of 7 leads to the early return instead.
         if ( ( GRID_nRecordCount >= subGrid_fnc_Recordsperpage( ) ) && ( GRID_nEOF == 0 ) )
         {
            // The offset grows by exactly one page size and is stored as long. Offset 10 with 10
            // rows per page becomes 20.
            GRID_nFirstRecordOnPage = (long)(GRID_nFirstRecordOnPage+subGrid_fnc_Recordsperpage( ));
         }
         else
         {
            // On this early return the offset, hidden field and grid container stay unchanged. No
            // refresh runs and no integrity hashes are sent, unlike in subgrid_firstpage. The
            // filter copies and record count made above do stay in effect.
            return 2 ;
         }
         // The new offset is written to the hidden field in the same 15-digit, no-decimal format
         // as in subgrid_firstpage. An offset of 20 is stored as "20".
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // Unlike subgrid_firstpage, this also sets GRID_nFirstRecordOnPage as a property on
         // GridContainer. The new offset then travels with the grid object as well as in the
         // hidden field.
         GridContainer.AddObjectProperty("GRID_nFirstRecordOnPage", GRID_nFirstRecordOnPage);
         // As in subgrid_firstpage, re-rendering happens only in full AJAX mode. Otherwise only
         // the stored offset and the hashes go out.
         if ( isFullAjaxMode( ) )
         {
            // Same argument list and order as in subgrid_firstpage. It uses the original filter
            // variables and the updated offset held in the field, since the offset is not passed
            // as an argument.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV245tbCountry1, AV221VELRANEXGrupoID1, AV275SSotEmpresaId1, AV222SSotSucursalId1, AV223SSotRecordId1, AV19SSotNumero1, AV224SSot_Homologado1, AV227SSotCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV252tbCountry2, AV228VELRANEXGrupoID2, AV276SSotEmpresaId2, AV229SSotSucursalId2, AV230SSotRecordId2, AV23SSotNumero2, AV231SSot_Homologado2, AV234SSotCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV259tbCountry3, AV235VELRANEXGrupoID3, AV277SSotEmpresaId3, AV236SSotSucursalId3, AV237SSotRecordId3, AV27SSotNumero3, AV238SSot_Homologado3, AV241SSotCargaHora3, AV246SSotProcesoFechaEnvio1, AV248SSotFechaIngresoTaller1, AV250SSotFechaDocumento1, AV225SSotCargaFecha1, AV253SSotProcesoFechaEnvio2, AV255SSotFechaIngresoTaller2, AV257SSotFechaDocumento2, AV232SSotCargaFecha2, AV260SSotProcesoFechaEnvio3, AV262SSotFechaIngresoTaller3, AV264SSotFechaDocumento3, AV239SSotCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV212TFSSot_Homologado, AV213TFSSot_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV280Pgmname, AV247SSotProcesoFechaEnvio_To1, AV249SSotFechaIngresoTaller_To1, AV251SSotFechaDocumento_To1, AV226SSotCargaFecha_To1, AV254SSotProcesoFechaEnvio_To2, AV256SSotFechaIngresoTaller_To2, AV258SSotFechaDocumento_To2, AV233SSotCargaFecha_To2, AV261SSotProcesoFechaEnvio_To3, AV263SSotFechaIngresoTaller_To3, AV265SSotFechaDocumento_To3, AV240SSotCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV55TFSSotEmpresaId, AV56TFSSotEmpresaId_To, AV44TFSSotSucursalId, AV45TFSSotSucursalId_To, AV46TFSSotRecordId, AV47TFSSotRecordId_Sel, AV48TFSSotNumero, AV49TFSSotNumero_Sel, AV50TFSSotProcesoFechaEnvio, AV51TFSSotProcesoFechaEnvio_To, AV73TFSSotFechaIngresoTaller, AV74TFSSotFechaIngresoTaller_To, AV178TFSSotFechaDocumento, AV179TFSSotFechaDocumento_To, AV136TFSSotClienteFechaNacimiento, AV137TFSSotClienteFechaNacimiento_To, AV171TFSSotReversaFechaDocumento, AV172TFSSotReversaFechaDocumento_To, AV214TFSSotCargaFecha, AV215TFSSotCargaFecha_To, AV219TFSSotCargaHora, AV220TFSSotCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV211IsAuthorized_Display, Gx_date) ;
         }
         // Hashes are sent only on the path that moved the page, after the optional refresh.
         send_integrity_footer_hashes( ) ;
         // GRID_nEOF is read after the refresh call, not before it. A value of 0 returns 0 and any
         // other value returns 2, the same code used for the early return above.
         return (short)(((GRID_nEOF==0) ? 0 : 2)) ;
      }
   }
}
