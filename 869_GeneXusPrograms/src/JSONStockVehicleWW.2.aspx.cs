/*
 * Moves the stock vehicle web grid to its last page. subgrid_lastpage first copies the three
 * dynamic filter rows and the column filters into a parallel block of variables. It then reads the
 * total record count and the page size, and sets GRID_nFirstRecordOnPage to the zero-based index
 * of the first row on the final page. That offset goes into a hidden form field. Only in full Ajax
 * mode is the grid then refreshed with the filter, ordering and grid state values. The integrity
 * footer hashes are sent last.
 */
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
using GeneXus.Deploy.AzureCloud.Utils;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Programs.website;
using GeneXus.Controls;
using Jalnora.Security;
using Jalnora.Messaging;
using GeneXus.Storage;
namespace GeneXus.Programs {
   public partial class jsonstockvehicleww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets the paging offset instead of returning it: the result lands in GRID_nRecordCount and
      /// GRID_nFirstRecordOnPage, and the short return value is always 0, so callers learn nothing
      /// from it.
      /// </summary>
      protected short subgrid_lastpage( )
      {
         // The AV204 to AV303 block is rebuilt from the on-screen filter variables on every call,
         // before the record count is taken. The numeric suffix in each target name runs from 1 to
         // 100 in assignment order, so a new filter needs its pair added here in the same
         // position. This first group copies dynamic filter row 1: selector, operator, then each
         // field value and its date or time range bounds.
         AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1 ;
         AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1 ;
         AV206Jsonstockvehiclewwds_3_tbcountry1 = AV156tbCountry1 ;
         AV207Jsonstockvehiclewwds_4_ccsgrupoid1 = AV130VELRANEXGrupoID1 ;
         AV208Jsonstockvehiclewwds_5_svvehisucursalid1 = AV131SVvehiSucursalId1 ;
         AV209Jsonstockvehiclewwds_6_svvehisucursal1 = AV159SVvehiSucursal1 ;
         AV210Jsonstockvehiclewwds_7_svrecordid1 = AV132SVRecordId1 ;
         AV211Jsonstockvehiclewwds_8_svvehiempresaid1 = AV19SVvehiEmpresaId1 ;
         AV212Jsonstockvehiclewwds_9_svvehicondicionid1 = AV160SVvehiCondicionId1 ;
         AV213Jsonstockvehiclewwds_10_svvehinumero_vin1 = AV161SVvehiNumero_VIN1 ;
         AV214Jsonstockvehiclewwds_11_svvehicodigo_interno1 = AV162SVvehiCodigo_Interno1 ;
         AV215Jsonstockvehiclewwds_12_svvehhomologado1 = AV136SvvehHomologado1 ;
         AV216Jsonstockvehiclewwds_13_svvehidocumento_compra1 = AV163SVvehiDocumento_Compra1 ;
         AV217Jsonstockvehiclewwds_14_svvehifecha_documento1 = AV164SVvehiFecha_Documento1 ;
         AV218Jsonstockvehiclewwds_15_svvehifecha_documento_to1 = AV165SVvehiFecha_Documento_To1 ;
         AV219Jsonstockvehiclewwds_16_svvehifecha_ingreso1 = AV166SVvehiFecha_Ingreso1 ;
         AV220Jsonstockvehiclewwds_17_svvehifecha_ingreso_to1 = AV167SVvehiFecha_Ingreso_To1 ;
         AV221Jsonstockvehiclewwds_18_svvehifechaproceso1 = AV168SVvehiFechaProceso1 ;
         AV222Jsonstockvehiclewwds_19_svvehifechaproceso_to1 = AV169SVvehiFechaProceso_To1 ;
         AV223Jsonstockvehiclewwds_20_svvehcargafecha1 = AV133SVVehCargaFecha1 ;
         AV224Jsonstockvehiclewwds_21_svvehcargafecha_to1 = AV134SVVehCargaFecha_To1 ;
         AV225Jsonstockvehiclewwds_22_svvehcargahora1 = AV135SVvehCargaHora1 ;
         // Row 2 begins with its enabled flag, which row 1 lacks; its remaining fields mirror row
         // 1 one for one.
         AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2 ;
         AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2 = AV21DynamicFiltersSelector2 ;
         AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2 ;
         AV229Jsonstockvehiclewwds_26_tbcountry2 = AV157tbCountry2 ;
         AV230Jsonstockvehiclewwds_27_ccsgrupoid2 = AV137VELRANEXGrupoID2 ;
         AV231Jsonstockvehiclewwds_28_svvehisucursalid2 = AV138SVvehiSucursalId2 ;
         AV232Jsonstockvehiclewwds_29_svvehisucursal2 = AV170SVvehiSucursal2 ;
         AV233Jsonstockvehiclewwds_30_svrecordid2 = AV139SVRecordId2 ;
         AV234Jsonstockvehiclewwds_31_svvehiempresaid2 = AV23SVvehiEmpresaId2 ;
         AV235Jsonstockvehiclewwds_32_svvehicondicionid2 = AV171SVvehiCondicionId2 ;
         AV236Jsonstockvehiclewwds_33_svvehinumero_vin2 = AV172SVvehiNumero_VIN2 ;
         AV237Jsonstockvehiclewwds_34_svvehicodigo_interno2 = AV173SVvehiCodigo_Interno2 ;
         AV238Jsonstockvehiclewwds_35_svvehhomologado2 = AV143SvvehHomologado2 ;
         AV239Jsonstockvehiclewwds_36_svvehidocumento_compra2 = AV174SVvehiDocumento_Compra2 ;
         AV240Jsonstockvehiclewwds_37_svvehifecha_documento2 = AV175SVvehiFecha_Documento2 ;
         AV241Jsonstockvehiclewwds_38_svvehifecha_documento_to2 = AV176SVvehiFecha_Documento_To2 ;
         AV242Jsonstockvehiclewwds_39_svvehifecha_ingreso2 = AV177SVvehiFecha_Ingreso2 ;
         AV243Jsonstockvehiclewwds_40_svvehifecha_ingreso_to2 = AV178SVvehiFecha_Ingreso_To2 ;
         AV244Jsonstockvehiclewwds_41_svvehifechaproceso2 = AV179SVvehiFechaProceso2 ;
         AV245Jsonstockvehiclewwds_42_svvehifechaproceso_to2 = AV180SVvehiFechaProceso_To2 ;
         AV246Jsonstockvehiclewwds_43_svvehcargafecha2 = AV140SVVehCargaFecha2 ;
         AV247Jsonstockvehiclewwds_44_svvehcargafecha_to2 = AV141SVVehCargaFecha_To2 ;
         AV248Jsonstockvehiclewwds_45_svvehcargahora2 = AV142SVvehCargaHora2 ;
         // Row 3 follows the same layout as row 2, starting with its own enabled flag.
         AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3 ;
         AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3 = AV25DynamicFiltersSelector3 ;
         AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3 ;
         AV252Jsonstockvehiclewwds_49_tbcountry3 = AV158tbCountry3 ;
         AV253Jsonstockvehiclewwds_50_ccsgrupoid3 = AV144VELRANEXGrupoID3 ;
         AV254Jsonstockvehiclewwds_51_svvehisucursalid3 = AV145SVvehiSucursalId3 ;
         AV255Jsonstockvehiclewwds_52_svvehisucursal3 = AV181SVvehiSucursal3 ;
         AV256Jsonstockvehiclewwds_53_svrecordid3 = AV146SVRecordId3 ;
         AV257Jsonstockvehiclewwds_54_svvehiempresaid3 = AV27SVvehiEmpresaId3 ;
         AV258Jsonstockvehiclewwds_55_svvehicondicionid3 = AV182SVvehiCondicionId3 ;
         AV259Jsonstockvehiclewwds_56_svvehinumero_vin3 = AV183SVvehiNumero_VIN3 ;
         AV260Jsonstockvehiclewwds_57_svvehicodigo_interno3 = AV184SVvehiCodigo_Interno3 ;
         AV261Jsonstockvehiclewwds_58_svvehhomologado3 = AV150SvvehHomologado3 ;
         AV262Jsonstockvehiclewwds_59_svvehidocumento_compra3 = AV185SVvehiDocumento_Compra3 ;
         AV263Jsonstockvehiclewwds_60_svvehifecha_documento3 = AV186SVvehiFecha_Documento3 ;
         AV264Jsonstockvehiclewwds_61_svvehifecha_documento_to3 = AV187SVvehiFecha_Documento_To3 ;
         AV265Jsonstockvehiclewwds_62_svvehifecha_ingreso3 = AV188SVvehiFecha_Ingreso3 ;
         AV266Jsonstockvehiclewwds_63_svvehifecha_ingreso_to3 = AV189SVvehiFecha_Ingreso_To3 ;
         AV267Jsonstockvehiclewwds_64_svvehifechaproceso3 = AV190SVvehiFechaProceso3 ;
         AV268Jsonstockvehiclewwds_65_svvehifechaproceso_to3 = AV191SVvehiFechaProceso_To3 ;
         AV269Jsonstockvehiclewwds_66_svvehcargafecha3 = AV147SVVehCargaFecha3 ;
         AV270Jsonstockvehiclewwds_67_svvehcargafecha_to3 = AV148SVVehCargaFecha_To3 ;
         AV271Jsonstockvehiclewwds_68_svvehcargahora3 = AV149SVvehCargaHora3 ;
         // Column filters come in pairs. A text column has a typed value plus a _Sel selection,
         // and a numeric or date column has a lower bound plus a _To upper bound. The one
         // exception is the cargo hour column, which pairs a value with a _Sel selection.
         AV272Jsonstockvehiclewwds_69_tftbcountry = AV40TFtbCountry ;
         AV273Jsonstockvehiclewwds_70_tftbcountry_sel = AV41TFtbCountry_Sel ;
         AV274Jsonstockvehiclewwds_71_tfccsgrupoid = AV42TFCCSGrupoID ;
         AV275Jsonstockvehiclewwds_72_tfccsgrupoid_sel = AV43TFCCSGrupoID_Sel ;
         AV276Jsonstockvehiclewwds_73_tfsvvehisucursalid = AV44TFSVvehiSucursalId ;
         AV277Jsonstockvehiclewwds_74_tfsvvehisucursalid_to = AV45TFSVvehiSucursalId_To ;
         AV278Jsonstockvehiclewwds_75_tfsvvehisucursal = AV52TFSVvehiSucursal ;
         AV279Jsonstockvehiclewwds_76_tfsvvehisucursal_sel = AV53TFSVvehiSucursal_Sel ;
         AV280Jsonstockvehiclewwds_77_tfsvrecordid = AV46TFSVRecordId ;
         AV281Jsonstockvehiclewwds_78_tfsvrecordid_sel = AV47TFSVRecordId_Sel ;
         AV282Jsonstockvehiclewwds_79_tfsvvehiempresaid = AV48TFSVvehiEmpresaId ;
         AV283Jsonstockvehiclewwds_80_tfsvvehiempresaid_to = AV49TFSVvehiEmpresaId_To ;
         AV284Jsonstockvehiclewwds_81_tfsvvehicondicionid = AV56TFSVvehiCondicionId ;
         AV285Jsonstockvehiclewwds_82_tfsvvehicondicionid_to = AV57TFSVvehiCondicionId_To ;
         AV286Jsonstockvehiclewwds_83_tfsvvehinumero_vin = AV61TFSVvehiNumero_VIN ;
         AV287Jsonstockvehiclewwds_84_tfsvvehinumero_vin_sel = AV62TFSVvehiNumero_VIN_Sel ;
         AV288Jsonstockvehiclewwds_85_tfsvvehicodigo_interno = AV67TFSVvehiCodigo_Interno ;
         AV289Jsonstockvehiclewwds_86_tfsvvehicodigo_interno_sel = AV68TFSVvehiCodigo_Interno_Sel ;
         AV290Jsonstockvehiclewwds_87_tfsvvehhomologado = AV128TFSvvehHomologado ;
         AV291Jsonstockvehiclewwds_88_tfsvvehhomologado_to = AV129TFSvvehHomologado_To ;
         AV292Jsonstockvehiclewwds_89_tfsvvehidocumento_compra = AV83TFSVvehiDocumento_Compra ;
         AV293Jsonstockvehiclewwds_90_tfsvvehidocumento_compra_sel = AV84TFSVvehiDocumento_Compra_Sel ;
         AV294Jsonstockvehiclewwds_91_tfsvvehifecha_documento = AV87TFSVvehiFecha_Documento ;
         AV295Jsonstockvehiclewwds_92_tfsvvehifecha_documento_to = AV88TFSVvehiFecha_Documento_To ;
         AV296Jsonstockvehiclewwds_93_tfsvvehifecha_ingreso = AV92TFSVvehiFecha_Ingreso ;
         AV297Jsonstockvehiclewwds_94_tfsvvehifecha_ingreso_to = AV93TFSVvehiFecha_Ingreso_To ;
         AV298Jsonstockvehiclewwds_95_tfsvvehifechaproceso = AV97TFSVvehiFechaProceso ;
         AV299Jsonstockvehiclewwds_96_tfsvvehifechaproceso_to = AV98TFSVvehiFechaProceso_To ;
         AV300Jsonstockvehiclewwds_97_tfsvvehcargafecha = AV121TFSVVehCargaFecha ;
         AV301Jsonstockvehiclewwds_98_tfsvvehcargafecha_to = AV122TFSVVehCargaFecha_To ;
         AV302Jsonstockvehiclewwds_99_tfsvvehcargahora = AV126TFSVvehCargaHora ;
         AV303Jsonstockvehiclewwds_100_tfsvvehcargahora_sel = AV127TFSVvehCargaHora_Sel ;
         // The count is stored in the GRID_nRecordCount field rather than a local, so it remains
         // available to other grid code after this call.
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         // The comparison is strictly greater. A result set that exactly fills one page, such as
         // 10 records at 10 per page, takes the else branch and starts at offset 0.
         if ( GRID_nRecordCount > subGrid_fnc_Recordsperpage( ) )
         {
            // The remainder is the number of rows on a partial last page. Zero means the last page
            // is full.
            if ( (int)(GRID_nRecordCount%subGrid_fnc_Recordsperpage( )) == 0 )
            {
               // Full last page: with 50 records at 10 per page, 50 % 10 is 0, so the offset is 50
               // - 10 = 40, showing rows 40 to 49.
               GRID_nFirstRecordOnPage = (long)(GRID_nRecordCount-subGrid_fnc_Recordsperpage( ));
            }
            else
            {
               // Partial last page: with 47 records at 10 per page, 47 % 10 is 7, so the offset is
               // 47 - 7 = 40, showing the final 7 rows, 40 to 46.
               GRID_nFirstRecordOnPage = (long)(GRID_nRecordCount-(int)(GRID_nRecordCount%subGrid_fnc_Recordsperpage( )));
            }
         }
         else
         {
            // Everything fits on one page, for example 8 records at 10 per page, so the last page
            // is also the first.
            GRID_nFirstRecordOnPage = 0;
         }
         // The offset is formatted with up to 15 digits, no decimals and "." as separator, and
         // then left-trimmed. Sending it to the client as a hidden field lets the page position
         // survive into the next request.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // Outside full Ajax mode no refresh is issued here. Only the hidden offset and the footer
         // hashes are emitted.
         if ( isFullAjaxMode( ) )
         {
            // The refresh receives the original on-screen variables, not the AV204 to AV303
            // copies. It also receives the page size, the manage-filters step, the columns
            // selector, the program name, the ordering, the grid state, the dynamic filter removal
            // flags, the display authorization flag and the current date. Its arguments do not
            // follow the order of the copy block above, and the date ranges are grouped apart from
            // their rows. Any new argument must be placed where gxgrGrid_refresh expects it.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV156tbCountry1, AV130VELRANEXGrupoID1, AV131SVvehiSucursalId1, AV159SVvehiSucursal1, AV132SVRecordId1, AV19SVvehiEmpresaId1, AV160SVvehiCondicionId1, AV161SVvehiNumero_VIN1, AV162SVvehiCodigo_Interno1, AV136SvvehHomologado1, AV163SVvehiDocumento_Compra1, AV135SVvehCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV157tbCountry2, AV137VELRANEXGrupoID2, AV138SVvehiSucursalId2, AV170SVvehiSucursal2, AV139SVRecordId2, AV23SVvehiEmpresaId2, AV171SVvehiCondicionId2, AV172SVvehiNumero_VIN2, AV173SVvehiCodigo_Interno2, AV143SvvehHomologado2, AV174SVvehiDocumento_Compra2, AV142SVvehCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV158tbCountry3, AV144VELRANEXGrupoID3, AV145SVvehiSucursalId3, AV181SVvehiSucursal3, AV146SVRecordId3, AV27SVvehiEmpresaId3, AV182SVvehiCondicionId3, AV183SVvehiNumero_VIN3, AV184SVvehiCodigo_Interno3, AV150SvvehHomologado3, AV185SVvehiDocumento_Compra3, AV149SVvehCargaHora3, AV164SVvehiFecha_Documento1, AV166SVvehiFecha_Ingreso1, AV168SVvehiFechaProceso1, AV133SVVehCargaFecha1, AV175SVvehiFecha_Documento2, AV177SVvehiFecha_Ingreso2, AV179SVvehiFechaProceso2, AV140SVVehCargaFecha2, AV186SVvehiFecha_Documento3, AV188SVvehiFecha_Ingreso3, AV190SVvehiFechaProceso3, AV147SVVehCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV203Pgmname, AV165SVvehiFecha_Documento_To1, AV167SVvehiFecha_Ingreso_To1, AV169SVvehiFechaProceso_To1, AV134SVVehCargaFecha_To1, AV176SVvehiFecha_Documento_To2, AV178SVvehiFecha_Ingreso_To2, AV180SVvehiFechaProceso_To2, AV141SVVehCargaFecha_To2, AV187SVvehiFecha_Documento_To3, AV189SVvehiFecha_Ingreso_To3, AV191SVvehiFechaProceso_To3, AV148SVVehCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFSVvehiSucursalId, AV45TFSVvehiSucursalId_To, AV52TFSVvehiSucursal, AV53TFSVvehiSucursal_Sel, AV46TFSVRecordId, AV47TFSVRecordId_Sel, AV48TFSVvehiEmpresaId, AV49TFSVvehiEmpresaId_To, AV56TFSVvehiCondicionId, AV57TFSVvehiCondicionId_To, AV61TFSVvehiNumero_VIN, AV62TFSVvehiNumero_VIN_Sel, AV67TFSVvehiCodigo_Interno, AV68TFSVvehiCodigo_Interno_Sel, AV128TFSvvehHomologado, AV129TFSvvehHomologado_To, AV83TFSVvehiDocumento_Compra, AV84TFSVvehiDocumento_Compra_Sel, AV87TFSVvehiFecha_Documento, AV88TFSVvehiFecha_Documento_To, AV92TFSVvehiFecha_Ingreso, AV93TFSVvehiFecha_Ingreso_To, AV97TFSVvehiFechaProceso, AV98TFSVvehiFechaProceso_To, AV121TFSVVehCargaFecha, AV122TFSVVehCargaFecha_To, AV126TFSVvehCargaHora, AV127TFSVvehCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV152IsAuthorized_Display, Gx_date) ;
         }
         // The footer hashes are written on both paths and after any refresh, so they come last in
         // the response built here.
         send_integrity_footer_hashes( ) ;
         // The constant 0 is returned whatever the count or mode, so it carries no status.
         return 0 ;
      }

   }

}
