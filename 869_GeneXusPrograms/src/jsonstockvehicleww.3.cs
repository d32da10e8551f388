/*
 * Moves a paged web grid forward by one page. The class is partial, derives from GXDataArea and
 * implements IRequiresSessionState. subgrid_nextpage first copies every current filter value into
 * a matching set of numbered wwds fields. It then reads the record count and page size, and
 * advances GRID_nFirstRecordOnPage when a full page was read and the end-of-data flag is clear. On
 * that path it writes the new offset to the page twice, as a hidden field and as a grid container
 * property, optionally re-runs the grid refresh in full Ajax mode, sends the integrity footer
 * hashes and returns 0 or 2.
 */
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
namespace GeneXus.Programs {
   public partial class jsonstockvehicleww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Handles a next-page request for the grid. It returns 2 without touching any paging state
      /// when the current page was not full or GRID_nEOF is already set. Otherwise it moves the
      /// first-record offset forward by exactly one page size and returns 0, or 2 if GRID_nEOF is
      /// nonzero by the time it returns. Callers can therefore treat 0 as "the offset moved and
      /// more data may follow". Only the offset changes here; the filter fields it reads are left
      /// as they are.
      /// </summary>
      protected short subgrid_nextpage( )
      {
         // Snapshot step: each source filter field is assigned to its wwds counterpart, numbered 1
         // to 100 in the same order as the assignments. All of these assignments finish before
         // subGrid_fnc_Recordcount is called, so that call runs with the wwds fields holding the
         // same values as the live filters. When a filter is added, its source field and its wwds
         // copy must both be declared and assigned here.
         AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
         // The first dynamic filter row is a selector string, an operator short and one value
         // field per filterable column. Date columns get a from/_To pair. Row one has no enabled
         // flag, unlike rows two and three.
         AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
         AV206Jsonstockvehiclewwds_3_tbcountry1 = AV156tbCountry1;
         AV207Jsonstockvehiclewwds_4_ccsgrupoid1 = AV130VELRANEXGrupoID1;
         AV208Jsonstockvehiclewwds_5_svvehisucursalid1 = AV131SVvehiSucursalId1;
         AV209Jsonstockvehiclewwds_6_svvehisucursal1 = AV159SVvehiSucursal1;
         AV210Jsonstockvehiclewwds_7_svrecordid1 = AV132SVRecordId1;
         AV211Jsonstockvehiclewwds_8_svvehiempresaid1 = AV19SVvehiEmpresaId1;
         AV212Jsonstockvehiclewwds_9_svvehicondicionid1 = AV160SVvehiCondicionId1;
         AV213Jsonstockvehiclewwds_10_svvehinumero_vin1 = AV161SVvehiNumero_VIN1;
         AV214Jsonstockvehiclewwds_11_svvehicodigo_interno1 = AV162SVvehiCodigo_Interno1;
         AV215Jsonstockvehiclewwds_12_svvehhomologado1 = AV136SvvehHomologado1;
         AV216Jsonstockvehiclewwds_13_svvehidocumento_compra1 = AV163SVvehiDocumento_Compra1;
         AV217Jsonstockvehiclewwds_14_svvehifecha_documento1 = AV164SVvehiFecha_Documento1;
         AV218Jsonstockvehiclewwds_15_svvehifecha_documento_to1 = AV165SVvehiFecha_Documento_To1;
         AV219Jsonstockvehiclewwds_16_svvehifecha_ingreso1 = AV166SVvehiFecha_Ingreso1;
         AV220Jsonstockvehiclewwds_17_svvehifecha_ingreso_to1 = AV167SVvehiFecha_Ingreso_To1;
         AV221Jsonstockvehiclewwds_18_svvehifechaproceso1 = AV168SVvehiFechaProceso1;
         AV222Jsonstockvehiclewwds_19_svvehifechaproceso_to1 = AV169SVvehiFechaProceso_To1;
         AV223Jsonstockvehiclewwds_20_svvehcargafecha1 = AV133SVVehCargaFecha1;
         AV224Jsonstockvehiclewwds_21_svvehcargafecha_to1 = AV134SVVehCargaFecha_To1;
         AV225Jsonstockvehiclewwds_22_svvehcargahora1 = AV135SVvehCargaHora1;
         // Row two starts with its enabled flag (a bool). After that it repeats row one's layout
         // exactly: selector, operator, then the same value fields in the same order.
         AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2;
         AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2 = AV21DynamicFiltersSelector2;
         AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2;
         AV229Jsonstockvehiclewwds_26_tbcountry2 = AV157tbCountry2;
         AV230Jsonstockvehiclewwds_27_ccsgrupoid2 = AV137VELRANEXGrupoID2;
         AV231Jsonstockvehiclewwds_28_svvehisucursalid2 = AV138SVvehiSucursalId2;
         AV232Jsonstockvehiclewwds_29_svvehisucursal2 = AV170SVvehiSucursal2;
         AV233Jsonstockvehiclewwds_30_svrecordid2 = AV139SVRecordId2;
         AV234Jsonstockvehiclewwds_31_svvehiempresaid2 = AV23SVvehiEmpresaId2;
         AV235Jsonstockvehiclewwds_32_svvehicondicionid2 = AV171SVvehiCondicionId2;
         AV236Jsonstockvehiclewwds_33_svvehinumero_vin2 = AV172SVvehiNumero_VIN2;
         AV237Jsonstockvehiclewwds_34_svvehicodigo_interno2 = AV173SVvehiCodigo_Interno2;
         AV238Jsonstockvehiclewwds_35_svvehhomologado2 = AV143SvvehHomologado2;
         AV239Jsonstockvehiclewwds_36_svvehidocumento_compra2 = AV174SVvehiDocumento_Compra2;
         AV240Jsonstockvehiclewwds_37_svvehifecha_documento2 = AV175SVvehiFecha_Documento2;
         AV241Jsonstockvehiclewwds_38_svvehifecha_documento_to2 = AV176SVvehiFecha_Documento_To2;
         AV242Jsonstockvehiclewwds_39_svvehifecha_ingreso2 = AV177SVvehiFecha_Ingreso2;
         AV243Jsonstockvehiclewwds_40_svvehifecha_ingreso_to2 = AV178SVvehiFecha_Ingreso_To2;
         AV244Jsonstockvehiclewwds_41_svvehifechaproceso2 = AV179SVvehiFechaProceso2;
         AV245Jsonstockvehiclewwds_42_svvehifechaproceso_to2 = AV180SVvehiFechaProceso_To2;
         AV246Jsonstockvehiclewwds_43_svvehcargafecha2 = AV140SVVehCargaFecha2;
         AV247Jsonstockvehiclewwds_44_svvehcargafecha_to2 = AV141SVVehCargaFecha_To2;
         AV248Jsonstockvehiclewwds_45_svvehcargahora2 = AV142SVvehCargaHora2;
         // Row three follows the same pattern as row two: enabled flag, selector, operator and the
         // full set of value fields.
         AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3;
         AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3 = AV25DynamicFiltersSelector3;
         AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3;
         AV252Jsonstockvehiclewwds_49_tbcountry3 = AV158tbCountry3;
         AV253Jsonstockvehiclewwds_50_ccsgrupoid3 = AV144VELRANEXGrupoID3;
         AV254Jsonstockvehiclewwds_51_svvehisucursalid3 = AV145SVvehiSucursalId3;
         AV255Jsonstockvehiclewwds_52_svvehisucursal3 = AV181SVvehiSucursal3;
         AV256Jsonstockvehiclewwds_53_svrecordid3 = AV146SVRecordId3;
         AV257Jsonstockvehiclewwds_54_svvehiempresaid3 = AV27SVvehiEmpresaId3;
         AV258Jsonstockvehiclewwds_55_svvehicondicionid3 = AV182SVvehiCondicionId3;
         AV259Jsonstockvehiclewwds_56_svvehinumero_vin3 = AV183SVvehiNumero_VIN3;
         AV260Jsonstockvehiclewwds_57_svvehicodigo_interno3 = AV184SVvehiCodigo_Interno3;
         AV261Jsonstockvehiclewwds_58_svvehhomologado3 = AV150SvvehHomologado3;
         AV262Jsonstockvehiclewwds_59_svvehidocumento_compra3 = AV185SVvehiDocumento_Compra3;
         AV263Jsonstockvehiclewwds_60_svvehifecha_documento3 = AV186SVvehiFecha_Documento3;
         AV264Jsonstockvehiclewwds_61_svvehifecha_documento_to3 = AV187SVvehiFecha_Documento_To3;
         AV265Jsonstockvehiclewwds_62_svvehifecha_ingreso3 = AV188SVvehiFecha_Ingreso3;
         AV266Jsonstockvehiclewwds_63_svvehifecha_ingreso_to3 = AV189SVvehiFecha_Ingreso_To3;
         AV267Jsonstockvehiclewwds_64_svvehifechaproceso3 = AV190SVvehiFechaProceso3;
         AV268Jsonstockvehiclewwds_65_svvehifechaproceso_to3 = AV191SVvehiFechaProceso_To3;
         AV269Jsonstockvehiclewwds_66_svvehcargafecha3 = AV147SVVehCargaFecha3;
         AV270Jsonstockvehiclewwds_67_svvehcargafecha_to3 = AV148SVVehCargaFecha_To3;
         AV271Jsonstockvehiclewwds_68_svvehcargahora3 = AV149SVvehCargaHora3;
         // Column (TF) filters start here. The string columns come as a pair: a typed value plus a
         // _Sel value, both copied unchanged.
         AV272Jsonstockvehiclewwds_69_tftbcountry = AV40TFtbCountry;
         AV273Jsonstockvehiclewwds_70_tftbcountry_sel = AV41TFtbCountry_Sel;
         AV274Jsonstockvehiclewwds_71_tfccsgrupoid = AV42TFCCSGrupoID;
         AV275Jsonstockvehiclewwds_72_tfccsgrupoid_sel = AV43TFCCSGrupoID_Sel;
         // Numeric column filters are long ranges kept as value/_To pairs, for example
         // TFSVvehiSucursalId and TFSVvehiSucursalId_To. The lower and upper bounds are copied
         // separately; no ordering check between them is made here.
         AV276Jsonstockvehiclewwds_73_tfsvvehisucursalid = AV44TFSVvehiSucursalId;
         AV277Jsonstockvehiclewwds_74_tfsvvehisucursalid_to = AV45TFSVvehiSucursalId_To;
         AV278Jsonstockvehiclewwds_75_tfsvvehisucursal = AV52TFSVvehiSucursal;
         AV279Jsonstockvehiclewwds_76_tfsvvehisucursal_sel = AV53TFSVvehiSucursal_Sel;
         AV280Jsonstockvehiclewwds_77_tfsvrecordid = AV46TFSVRecordId;
         AV281Jsonstockvehiclewwds_78_tfsvrecordid_sel = AV47TFSVRecordId_Sel;
         AV282Jsonstockvehiclewwds_79_tfsvvehiempresaid = AV48TFSVvehiEmpresaId;
         AV283Jsonstockvehiclewwds_80_tfsvvehiempresaid_to = AV49TFSVvehiEmpresaId_To;
         AV284Jsonstockvehiclewwds_81_tfsvvehicondicionid = AV56TFSVvehiCondicionId;
         AV285Jsonstockvehiclewwds_82_tfsvvehicondicionid_to = AV57TFSVvehiCondicionId_To;
         AV286Jsonstockvehiclewwds_83_tfsvvehinumero_vin = AV61TFSVvehiNumero_VIN;
         AV287Jsonstockvehiclewwds_84_tfsvvehinumero_vin_sel = AV62TFSVvehiNumero_VIN_Sel;
         AV288Jsonstockvehiclewwds_85_tfsvvehicodigo_interno = AV67TFSVvehiCodigo_Interno;
         AV289Jsonstockvehiclewwds_86_tfsvvehicodigo_interno_sel = AV68TFSVvehiCodigo_Interno_Sel;
         // The TFSvvehHomologado range is the only column range held in shorts. The other numeric
         // column ranges are longs.
         AV290Jsonstockvehiclewwds_87_tfsvvehhomologado = AV128TFSvvehHomologado;
         AV291Jsonstockvehiclewwds_88_tfsvvehhomologado_to = AV129TFSvvehHomologado_To;
         AV292Jsonstockvehiclewwds_89_tfsvvehidocumento_compra = AV83TFSVvehiDocumento_Compra;
         AV293Jsonstockvehiclewwds_90_tfsvvehidocumento_compra_sel = AV84TFSVvehiDocumento_Compra_Sel;
         // Date column filters are DateTime value/_To pairs. They are copied as is, including
         // whatever default value an unset date field holds.
         AV294Jsonstockvehiclewwds_91_tfsvvehifecha_documento = AV87TFSVvehiFecha_Documento;
         AV295Jsonstockvehiclewwds_92_tfsvvehifecha_documento_to = AV88TFSVvehiFecha_Documento_To;
         AV296Jsonstockvehiclewwds_93_tfsvvehifecha_ingreso = AV92TFSVvehiFecha_Ingreso;
         AV297Jsonstockvehiclewwds_94_tfsvvehifecha_ingreso_to = AV93TFSVvehiFecha_Ingreso_To;
         AV298Jsonstockvehiclewwds_95_tfsvvehifechaproceso = AV97TFSVvehiFechaProceso;
         AV299Jsonstockvehiclewwds_96_tfsvvehifechaproceso_to = AV98TFSVvehiFechaProceso_To;
         AV300Jsonstockvehiclewwds_97_tfsvvehcargafecha = AV121TFSVVehCargaFecha;
         AV301Jsonstockvehiclewwds_98_tfsvvehcargafecha_to = AV122TFSVVehCargaFecha_To;
         // CargaHora is filtered by strings, not by a time range. Its pair is value/_Sel, like the
         // other string column filters, and is the last copy, number 100.
         AV302Jsonstockvehiclewwds_99_tfsvvehcargahora = AV126TFSVvehCargaHora;
         AV303Jsonstockvehiclewwds_100_tfsvvehcargahora_sel = AV127TFSVvehCargaHora_Sel;
         // The count is taken only after the full snapshot above. It is stored in the
         // GRID_nRecordCount field, so it is still available after this method returns.
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         // A next page is allowed only when the count reaches at least one page size and the end
         // flag is clear. Example: records per page 10, count 10, GRID_nEOF 0 gives true. A count
         // of 7 gives false, and so does any nonzero GRID_nEOF.
         if ( ( GRID_nRecordCount >= subGrid_fnc_Recordsperpage( ) ) && ( GRID_nEOF == 0 ) )
         {
            // Moves the offset by one page size. Example: offset 20 with 10 rows per page becomes
            // 30. The offset grows on each successful call and nothing here clamps it against the
            // total record count.
            GRID_nFirstRecordOnPage = (long)(GRID_nFirstRecordOnPage+subGrid_fnc_Recordsperpage( ));
         }
         else
         {
            // Early exit: the offset, the hidden field, the container property and the footer
            // hashes are all left untouched. A page that is not full, or an end flag already set,
            // never triggers a request.
            return 2 ;
         }
         // Publishes the new offset in a hidden form field so the next request can read it back.
         // NToC formats it to 15 digits with 0 decimals and "." as the separator; LTrim removes
         // any left padding. Example: 30 is sent as "30".
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // Sets the same offset on the grid container as a number, as well as the string hidden
         // field above. The container and the hidden field then agree on where the page starts.
         GridContainer.AddObjectProperty("GRID_nFirstRecordOnPage", GRID_nFirstRecordOnPage);
         // The refresh is re-run only in full Ajax mode. In any other mode the method goes
         // straight to the footer hashes with just the offset updated.
         if ( isFullAjaxMode( ) )
         {
            // Passes the original filter fields, not the wwds copies, along with paging, ordering,
            // grid state, authorization and Gx_date. The arguments are positional: the from-dates
            // come after the CargaHora strings and the _To dates after AV203Pgmname. Any change
            // must keep exactly the order of gxgrGrid_refresh's parameters.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV156tbCountry1, AV130VELRANEXGrupoID1, AV131SVvehiSucursalId1, AV159SVvehiSucursal1, AV132SVRecordId1, AV19SVvehiEmpresaId1, AV160SVvehiCondicionId1, AV161SVvehiNumero_VIN1, AV162SVvehiCodigo_Interno1, AV136SvvehHomologado1, AV163SVvehiDocumento_Compra1, AV135SVvehCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV157tbCountry2, AV137VELRANEXGrupoID2, AV138SVvehiSucursalId2, AV170SVvehiSucursal2, AV139SVRecordId2, AV23SVvehiEmpresaId2, AV171SVvehiCondicionId2, AV172SVvehiNumero_VIN2, AV173SVvehiCodigo_Interno2, AV143SvvehHomologado2, AV174SVvehiDocumento_Compra2, AV142SVvehCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV158tbCountry3, AV144VELRANEXGrupoID3, AV145SVvehiSucursalId3, AV181SVvehiSucursal3, AV146SVRecordId3, AV27SVvehiEmpresaId3, AV182SVvehiCondicionId3, AV183SVvehiNumero_VIN3, AV184SVvehiCodigo_Interno3, AV150SvvehHomologado3, AV185SVvehiDocumento_Compra3, AV149SVvehCargaHora3, AV164SVvehiFecha_Documento1, AV166SVvehiFecha_Ingreso1, AV168SVvehiFechaProceso1, AV133SVVehCargaFecha1, AV175SVvehiFecha_Documento2, AV177SVvehiFecha_Ingreso2, AV179SVvehiFechaProceso2, AV140SVVehCargaFecha2, AV186SVvehiFecha_Documento3, AV188SVvehiFecha_Ingreso3, AV190SVvehiFechaProceso3, AV147SVVehCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV203Pgmname, AV165SVvehiFecha_Documento_To1, AV167SVvehiFecha_Ingreso_To1, AV169SVvehiFechaProceso_To1, AV134SVVehCargaFecha_To1, AV176SVvehiFecha_Documento_To2, AV178SVvehiFecha_Ingreso_To2, AV180SVvehiFechaProceso_To2, AV141SVVehCargaFecha_To2, AV187SVvehiFecha_Documento_To3, AV189SVvehiFecha_Ingreso_To3, AV191SVvehiFechaProceso_To3, AV148SVVehCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFSVvehiSucursalId, AV45TFSVvehiSucursalId_To, AV52TFSVvehiSucursal, AV53TFSVvehiSucursal_Sel, AV46TFSVRecordId, AV47TFSVRecordId_Sel, AV48TFSVvehiEmpresaId, AV49TFSVvehiEmpresaId_To, AV56TFSVvehiCondicionId, AV57TFSVvehiCondicionId_To, AV61TFSVvehiNumero_VIN, AV62TFSVvehiNumero_VIN_Sel, AV67TFSVvehiCodigo_Interno, AV68TFSVvehiCodigo_Interno_Sel, AV128TFSvvehHomologado, AV129TFSvvehHomologado_To, AV83TFSVvehiDocumento_Compra, AV84TFSVvehiDocumento_Compra_Sel, AV87TFSVvehiFecha_Documento, AV88TFSVvehiFecha_Documento_To, AV92TFSVvehiFecha_Ingreso, AV93TFSVvehiFecha_Ingreso_To, AV97TFSVvehiFechaProceso, AV98TFSVvehiFechaProceso_To, AV121TFSVVehCargaFecha, AV122TFSVVehCargaFecha_To, AV126TFSVvehCargaHora, AV127TFSVvehCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV152IsAuthorized_Display, Gx_date) ;
         }
         // Runs on every path that advanced the offset, after the hidden field and any refresh
         // have been written. It is skipped on the early return of 2.
         send_integrity_footer_hashes( ) ;
         // GRID_nEOF is read again here rather than assumed 0. If the refresh call above changed
         // it, the caller gets 2 even though the offset already moved.
         return (short)((GRID_nEOF==0) ? 0 : 2) ;
      }

      /// <summary>
      /// End-of-data flag for the grid. Zero is the only value that allows paging forward, and it
      /// is checked both before advancing and again at return.
      /// </summary>
      private short GRID_nEOF ;
      private short AV18DynamicFiltersOperator1 ;
      private short AV136SvvehHomologado1 ;
      private short AV22DynamicFiltersOperator2 ;
      private short AV143SvvehHomologado2 ;
      private short AV26DynamicFiltersOperator3 ;
      private short AV150SvvehHomologado3 ;
      private short AV39ManageFiltersExecutionStep ;
      private short AV128TFSvvehHomologado ;
      private short AV129TFSvvehHomologado_To ;
      private short AV14OrderedBy ;
      /// <summary>
      /// Short copies made by subgrid_nextpage: the three dynamic filter operators, the three row
      /// Homologado values and the Homologado column range.
      /// </summary>
      private short AV205Jsonstockvehiclewwds_2_dynamicfiltersoperator1 ;
      private short AV215Jsonstockvehiclewwds_12_svvehhomologado1 ;
      private short AV228Jsonstockvehiclewwds_25_dynamicfiltersoperator2 ;
      private short AV238Jsonstockvehiclewwds_35_svvehhomologado2 ;
      private short AV251Jsonstockvehiclewwds_48_dynamicfiltersoperator3 ;
      private short AV261Jsonstockvehiclewwds_58_svvehhomologado3 ;
      private short AV290Jsonstockvehiclewwds_87_tfsvvehhomologado ;
      private short AV291Jsonstockvehiclewwds_88_tfsvvehhomologado_to ;
      /// <summary>
      /// Row count of the grid, passed unchanged as the first argument of gxgrGrid_refresh.
      /// </summary>
      private int subGrid_Rows ;
      /// <summary>
      /// Zero-based offset of the first record on the current page. subgrid_nextpage only ever adds
      /// one page size to it, and sends it to the page after each change.
      /// </summary>
      private long GRID_nFirstRecordOnPage ;
      /// <summary>
      /// Long filter values for the three dynamic rows and the column ranges. They are read and
      /// mirrored, but never changed, by subgrid_nextpage.
      /// </summary>
      private long AV131SVvehiSucursalId1 ;
      private long AV19SVvehiEmpresaId1 ;
      private long AV160SVvehiCondicionId1 ;
      private long AV138SVvehiSucursalId2 ;
      private long AV23SVvehiEmpresaId2 ;
      private long AV171SVvehiCondicionId2 ;
      private long AV145SVvehiSucursalId3 ;
      private long AV27SVvehiEmpresaId3 ;
      private long AV182SVvehiCondicionId3 ;
      private long AV44TFSVvehiSucursalId ;
      private long AV45TFSVvehiSucursalId_To ;
      private long AV48TFSVvehiEmpresaId ;
      private long AV49TFSVvehiEmpresaId_To ;
      private long AV56TFSVvehiCondicionId ;
      private long AV57TFSVvehiCondicionId_To ;
      /// <summary>
      /// Long wwds copies, overwritten on every next-page call from the matching source fields.
      /// </summary>
      private long AV208Jsonstockvehiclewwds_5_svvehisucursalid1 ;
      private long AV211Jsonstockvehiclewwds_8_svvehiempresaid1 ;
      private long AV212Jsonstockvehiclewwds_9_svvehicondicionid1 ;
      private long AV231Jsonstockvehiclewwds_28_svvehisucursalid2 ;
      private long AV234Jsonstockvehiclewwds_31_svvehiempresaid2 ;
      private long AV235Jsonstockvehiclewwds_32_svvehicondicionid2 ;
      private long AV254Jsonstockvehiclewwds_51_svvehisucursalid3 ;
      private long AV257Jsonstockvehiclewwds_54_svvehiempresaid3 ;
      private long AV258Jsonstockvehiclewwds_55_svvehicondicionid3 ;
      private long AV276Jsonstockvehiclewwds_73_tfsvvehisucursalid ;
      private long AV277Jsonstockvehiclewwds_74_tfsvvehisucursalid_to ;
      private long AV282Jsonstockvehiclewwds_79_tfsvvehiempresaid ;
      private long AV283Jsonstockvehiclewwds_80_tfsvvehiempresaid_to ;
      private long AV284Jsonstockvehiclewwds_81_tfsvvehicondicionid ;
      private long AV285Jsonstockvehiclewwds_82_tfsvvehicondicionid_to ;
      /// <summary>
      /// Record count from the most recent next-page call, compared against the page size to decide
      /// whether to advance.
      /// </summary>
      private long GRID_nRecordCount ;
      private string AV156tbCountry1 ;
      private string AV130VELRANEXGrupoID1 ;
      private string AV132SVRecordId1 ;
      private string AV135SVvehCargaHora1 ;
      private string AV157tbCountry2 ;
      private string AV137VELRANEXGrupoID2 ;
      private string AV139SVRecordId2 ;
      private string AV142SVvehCargaHora2 ;
      private string AV158tbCountry3 ;
      private string AV144VELRANEXGrupoID3 ;
      private string AV146SVRecordId3 ;
      private string AV149SVvehCargaHora3 ;
      private string AV40TFtbCountry ;
      private string AV41TFtbCountry_Sel ;
      /// <summary>
      /// Passed through to gxgrGrid_refresh; it is not read or changed in subgrid_nextpage.
      /// </summary>
      private string AV203Pgmname ;
      private string AV42TFCCSGrupoID ;
      private string AV43TFCCSGrupoID_Sel ;
      private string AV46TFSVRecordId ;
      private string AV47TFSVRecordId_Sel ;
      private string AV126TFSVvehCargaHora ;
      private string AV127TFSVvehCargaHora_Sel ;
      /// <summary>
      /// String wwds copies of the country, group, record id and CargaHora filters. The column
      /// filters keep their value and _Sel pairs side by side.
      /// </summary>
      private string AV206Jsonstockvehiclewwds_3_tbcountry1 ;
      private string AV207Jsonstockvehiclewwds_4_ccsgrupoid1 ;
      private string AV210Jsonstockvehiclewwds_7_svrecordid1 ;
      private string AV225Jsonstockvehiclewwds_22_svvehcargahora1 ;
      private string AV229Jsonstockvehiclewwds_26_tbcountry2 ;
      private string AV230Jsonstockvehiclewwds_27_ccsgrupoid2 ;
      private string AV233Jsonstockvehiclewwds_30_svrecordid2 ;
      private string AV248Jsonstockvehiclewwds_45_svvehcargahora2 ;
      private string AV252Jsonstockvehiclewwds_49_tbcountry3 ;
      private string AV253Jsonstockvehiclewwds_50_ccsgrupoid3 ;
      private string AV256Jsonstockvehiclewwds_53_svrecordid3 ;
      private string AV271Jsonstockvehiclewwds_68_svvehcargahora3 ;
      private string AV273Jsonstockvehiclewwds_70_tftbcountry_sel ;
      private string AV272Jsonstockvehiclewwds_69_tftbcountry ;
      private string AV275Jsonstockvehiclewwds_72_tfccsgrupoid_sel ;
      private string AV274Jsonstockvehiclewwds_71_tfccsgrupoid ;
      private string AV281Jsonstockvehiclewwds_78_tfsvrecordid_sel ;
      private string AV280Jsonstockvehiclewwds_77_tfsvrecordid ;
      private string AV303Jsonstockvehiclewwds_100_tfsvvehcargahora_sel ;
      private string AV302Jsonstockvehiclewwds_99_tfsvvehcargahora ;
      /// <summary>
      /// Date filter fields for the three dynamic rows and the column filters. Each _To field is
      /// the upper bound paired with a from field.
      /// </summary>
      private DateTime AV164SVvehiFecha_Documento1 ;
      private DateTime AV166SVvehiFecha_Ingreso1 ;
      private DateTime AV168SVvehiFechaProceso1 ;
      private DateTime AV133SVVehCargaFecha1 ;
      private DateTime AV175SVvehiFecha_Documento2 ;
      private DateTime AV177SVvehiFecha_Ingreso2 ;
      private DateTime AV179SVvehiFechaProceso2 ;
      private DateTime AV140SVVehCargaFecha2 ;
      private DateTime AV186SVvehiFecha_Documento3 ;
      private DateTime AV188SVvehiFecha_Ingreso3 ;
      private DateTime AV190SVvehiFechaProceso3 ;
      private DateTime AV147SVVehCargaFecha3 ;
      private DateTime AV165SVvehiFecha_Documento_To1 ;
      private DateTime AV167SVvehiFecha_Ingreso_To1 ;
      private DateTime AV169SVvehiFechaProceso_To1 ;
      private DateTime AV134SVVehCargaFecha_To1 ;
      private DateTime AV176SVvehiFecha_Documento_To2 ;
      private DateTime AV178SVvehiFecha_Ingreso_To2 ;
      private DateTime AV180SVvehiFechaProceso_To2 ;
      private DateTime AV141SVVehCargaFecha_To2 ;
      private DateTime AV187SVvehiFecha_Documento_To3 ;
      private DateTime AV189SVvehiFecha_Ingreso_To3 ;
      private DateTime AV191SVvehiFechaProceso_To3 ;
      private DateTime AV148SVVehCargaFecha_To3 ;
      private DateTime AV87TFSVvehiFecha_Documento ;
      private DateTime AV88TFSVvehiFecha_Documento_To ;
      private DateTime AV92TFSVvehiFecha_Ingreso ;
      private DateTime AV93TFSVvehiFecha_Ingreso_To ;
      private DateTime AV97TFSVvehiFechaProceso ;
      private DateTime AV98TFSVvehiFechaProceso_To ;
      private DateTime AV121TFSVVehCargaFecha ;
      private DateTime AV122TFSVVehCargaFecha_To ;
      /// <summary>
      /// Passed to gxgrGrid_refresh as its last argument; it is not set in subgrid_nextpage.
      /// </summary>
      private DateTime Gx_date ;
      /// <summary>
      /// DateTime wwds copies of every row and column date range, rewritten together on each
      /// next-page call.
      /// </summary>
      private DateTime AV217Jsonstockvehiclewwds_14_svvehifecha_documento1 ;
      private DateTime AV218Jsonstockvehiclewwds_15_svvehifecha_documento_to1 ;
      private DateTime AV219Jsonstockvehiclewwds_16_svvehifecha_ingreso1 ;
      private DateTime AV220Jsonstockvehiclewwds_17_svvehifecha_ingreso_to1 ;
      private DateTime AV221Jsonstockvehiclewwds_18_svvehifechaproceso1 ;
      private DateTime AV222Jsonstockvehiclewwds_19_svvehifechaproceso_to1 ;
      private DateTime AV223Jsonstockvehiclewwds_20_svvehcargafecha1 ;
      private DateTime AV224Jsonstockvehiclewwds_21_svvehcargafecha_to1 ;
      private DateTime AV240Jsonstockvehiclewwds_37_svvehifecha_documento2 ;
      private DateTime AV241Jsonstockvehiclewwds_38_svvehifecha_documento_to2 ;
      private DateTime AV242Jsonstockvehiclewwds_39_svvehifecha_ingreso2 ;
      private DateTime AV243Jsonstockvehiclewwds_40_svvehifecha_ingreso_to2 ;
      private DateTime AV244Jsonstockvehiclewwds_41_svvehifechaproceso2 ;
      private DateTime AV245Jsonstockvehiclewwds_42_svvehifechaproceso_to2 ;
      private DateTime AV246Jsonstockvehiclewwds_43_svvehcargafecha2 ;
      private DateTime AV247Jsonstockvehiclewwds_44_svvehcargafecha_to2 ;
      private DateTime AV263Jsonstockvehiclewwds_60_svvehifecha_documento3 ;
      private DateTime AV264Jsonstockvehiclewwds_61_svvehifecha_documento_to3 ;
      private DateTime AV265Jsonstockvehiclewwds_62_svvehifecha_ingreso3 ;
      private DateTime AV266Jsonstockvehiclewwds_63_svvehifecha_ingreso_to3 ;
      private DateTime AV267Jsonstockvehiclewwds_64_svvehifechaproceso3 ;
      private DateTime AV268Jsonstockvehiclewwds_65_svvehifechaproceso_to3 ;
      private DateTime AV269Jsonstockvehiclewwds_66_svvehcargafecha3 ;
      private DateTime AV270Jsonstockvehiclewwds_67_svvehcargafecha_to3 ;
      private DateTime AV294Jsonstockvehiclewwds_91_tfsvvehifecha_documento ;
      private DateTime AV295Jsonstockvehiclewwds_92_tfsvvehifecha_documento_to ;
      private DateTime AV296Jsonstockvehiclewwds_93_tfsvvehifecha_ingreso ;
      private DateTime AV297Jsonstockvehiclewwds_94_tfsvvehifecha_ingreso_to ;
      private DateTime AV298Jsonstockvehiclewwds_95_tfsvvehifechaproceso ;
      private DateTime AV299Jsonstockvehiclewwds_96_tfsvvehifechaproceso_to ;
      private DateTime AV300Jsonstockvehiclewwds_97_tfsvvehcargafecha ;
      private DateTime AV301Jsonstockvehiclewwds_98_tfsvvehcargafecha_to ;
      /// <summary>
      /// Enabled flags for dynamic rows two and three, plus ordering direction, filter-removal
      /// state and the display authorization flag. All of them are forwarded to the refresh.
      /// </summary>
      private bool AV20DynamicFiltersEnabled2 ;
      private bool AV24DynamicFiltersEnabled3 ;
      private bool AV15OrderedDsc ;
      private bool AV29DynamicFiltersIgnoreFirst ;
      private bool AV28DynamicFiltersRemoving ;
      private bool AV152IsAuthorized_Display ;
      /// <summary>
      /// Bool wwds copies of the two row enabled flags. Row one has no flag to copy.
      /// </summary>
      private bool AV226Jsonstockvehiclewwds_23_dynamicfiltersenabled2 ;
      private bool AV249Jsonstockvehiclewwds_46_dynamicfiltersenabled3 ;
      /// <summary>
      /// Selector and free-text filter strings for the three dynamic rows and the column filters,
      /// each read before the count is taken.
      /// </summary>
      private string AV17DynamicFiltersSelector1 ;
      private string AV159SVvehiSucursal1 ;
      private string AV161SVvehiNumero_VIN1 ;
      private string AV162SVvehiCodigo_Interno1 ;
      private string AV163SVvehiDocumento_Compra1 ;
      private string AV21DynamicFiltersSelector2 ;
      private string AV170SVvehiSucursal2 ;
      private string AV172SVvehiNumero_VIN2 ;
      private string AV173SVvehiCodigo_Interno2 ;
      private string AV174SVvehiDocumento_Compra2 ;
      private string AV25DynamicFiltersSelector3 ;
      private string AV181SVvehiSucursal3 ;
      private string AV183SVvehiNumero_VIN3 ;
      private string AV184SVvehiCodigo_Interno3 ;
      private string AV185SVvehiDocumento_Compra3 ;
      private string AV52TFSVvehiSucursal ;
      private string AV53TFSVvehiSucursal_Sel ;
      private string AV61TFSVvehiNumero_VIN ;
      private string AV62TFSVvehiNumero_VIN_Sel ;
      private string AV67TFSVvehiCodigo_Interno ;
      private string AV68TFSVvehiCodigo_Interno_Sel ;
      private string AV83TFSVvehiDocumento_Compra ;
      private string AV84TFSVvehiDocumento_Compra_Sel ;
      /// <summary>
      /// String wwds copies of the selectors and text filters, paired in the same order as the
      /// sources above.
      /// </summary>
      private string AV204Jsonstockvehiclewwds_1_dynamicfiltersselector1 ;
      private string AV209Jsonstockvehiclewwds_6_svvehisucursal1 ;
      private string AV213Jsonstockvehiclewwds_10_svvehinumero_vin1 ;
      private string AV214Jsonstockvehiclewwds_11_svvehicodigo_interno1 ;
      private string AV216Jsonstockvehiclewwds_13_svvehidocumento_compra1 ;
      private string AV227Jsonstockvehiclewwds_24_dynamicfiltersselector2 ;
      private string AV232Jsonstockvehiclewwds_29_svvehisucursal2 ;
      private string AV236Jsonstockvehiclewwds_33_svvehinumero_vin2 ;
      private string AV237Jsonstockvehiclewwds_34_svvehicodigo_interno2 ;
      private string AV239Jsonstockvehiclewwds_36_svvehidocumento_compra2 ;
      private string AV250Jsonstockvehiclewwds_47_dynamicfiltersselector3 ;
      private string AV255Jsonstockvehiclewwds_52_svvehisucursal3 ;
      private string AV259Jsonstockvehiclewwds_56_svvehinumero_vin3 ;
      private string AV260Jsonstockvehiclewwds_57_svvehicodigo_interno3 ;
      private string AV262Jsonstockvehiclewwds_59_svvehidocumento_compra3 ;
      private string AV279Jsonstockvehiclewwds_76_tfsvvehisucursal_sel ;
      private string AV278Jsonstockvehiclewwds_75_tfsvvehisucursal ;
      private string AV287Jsonstockvehiclewwds_84_tfsvvehinumero_vin_sel ;
      private string AV286Jsonstockvehiclewwds_83_tfsvvehinumero_vin ;
      private string AV289Jsonstockvehiclewwds_86_tfsvvehicodigo_interno_sel ;
      private string AV288Jsonstockvehiclewwds_85_tfsvvehicodigo_interno ;
      private string AV293Jsonstockvehiclewwds_90_tfsvvehidocumento_compra_sel ;
      private string AV292Jsonstockvehiclewwds_89_tfsvvehidocumento_compra ;
      /// <summary>
      /// Grid control that receives the current first-record offset as an object property after
      /// each successful move.
      /// </summary>
      private GXWebGrid GridContainer ;
      /// <summary>
      /// Grid state object, passed by reference to the refresh together with the columns selector
      /// below.
      /// </summary>
      private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV11GridState ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV34ColumnsSelector ;
   }
}
