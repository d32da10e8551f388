/*
 * Pages a web grid whose rows are narrowed by up to three dynamic filter rows and by per-column
 * filters, working on fields shared with the rest of the partial class. subGrid_fnc_Recordsperpage
 * turns subGrid_Rows into a page size, and subGrid_fnc_Currentpage turns the shared offset
 * GRID_nFirstRecordOnPage into a 1-based page number. subgrid_firstpage and subgrid_nextpage each
 * first copy every screen filter value into the parallel AV181 to AV272 fields. They then reset or
 * advance the offset, publish it in a hidden field and, in full Ajax mode, call gxgrGrid_refresh
 * before sending the integrity footer hashes. subgrid_firstpage always returns 0, while
 * subgrid_nextpage returns 2 when it cannot advance or GRID_nEOF is set.
 */
using System.Web;
using System.Web.SessionState;
using System.Resources;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using GeneXus.Security;
namespace GeneXus.Programs {
   public partial class renretia_inventario_vehiculosww : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Gives the page size: the row count when it is positive, otherwise -1. Both paging methods
      /// use this value in arithmetic, so its sign matters. With subGrid_Rows at 10 it returns 10;
      /// with 0 or a negative count it returns -1.
      /// </summary>
      protected int subGrid_fnc_Recordsperpage( )
      {
         // Only a positive subGrid_Rows gives a real page size. Zero goes to the -1 branch, so the
         // division in subGrid_fnc_Currentpage never gets a zero divisor.
         if ( subGrid_Rows > 0 )
         {
            // The factor 1 leaves subGrid_Rows as it is, so 25 gives a page size of 25.
            return subGrid_Rows*1 ;
         }
         else
         {
            // -1 is returned for any row count of zero or below. The callers shown use it directly
            // in divisions, comparisons and additions, and do not test for it as a special value.
            return -1 ;
         }
      }

      /// <summary>
      /// Derives a 1-based page number from the current offset and the page size.
      /// </summary>
      protected int subGrid_fnc_Currentpage( )
      {
         // The offset is divided as a decimal, the cast to long drops the fraction, and 1 is
         // added. Offset 25 with 10 rows per page gives 2.5, then 2, then page 3. Offset 0 gives
         // page 1 for any page size. When the page size is -1, the quotient is the negated offset.
         return (int)(NumberUtil.Int( (long)(decimal)(GRID_nFirstRecordOnPage/ (decimal)(subGrid_fnc_Recordsperpage( )))))+1 ;
      }

      /// <summary>
      /// Jumps to the first page by snapshotting the filters, zeroing the offset, republishing it
      /// and, in full Ajax mode, redrawing the grid. Unlike subgrid_nextpage, it neither counts
      /// records nor looks at GRID_nEOF, so every path returns 0.
      /// </summary>
      protected short subgrid_firstpage( )
      {
         // Snapshot of the first dynamic filter row: its selector, its operator and each field
         // value, including both ends of every date range, go into the numbered AV181 to AV200
         // fields. subgrid_nextpage repeats this copy block, so a new filter field must be added
         // to both lists at the same position.
         AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
         AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
         AV183Renretia_inventario_vehiculoswwds_3_tbcountry1 = AV142tbCountry1;
         AV184Renretia_inventario_vehiculoswwds_4_ccsgrupoid1 = AV118VELRANEXGrupoID1;
         AV185Renretia_inventario_vehiculoswwds_5_iv_codigodealer1 = AV119IV_CodigoDealer1;
         AV186Renretia_inventario_vehiculoswwds_6_iv_codigomarca1 = AV143IV_CodigoMarca1;
         AV187Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1 = AV144IV_CodigoModelo1;
         AV188Renretia_inventario_vehiculoswwds_8_iv_codigounidad1 = AV145IV_CodigoUnidad1;
         AV189Renretia_inventario_vehiculoswwds_9_iv_vin1 = AV120IV_VIN1;
         AV190Renretia_inventario_vehiculoswwds_10_iv_nombreccs1 = AV146IV_NombreVELRANEX1;
         AV191Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1 = AV19IV_NombreEmpresa1;
         AV192Renretia_inventario_vehiculoswwds_12_iv_documentocompra1 = AV147IV_DocumentoCompra1;
         AV193Renretia_inventario_vehiculoswwds_13_iv_homologado1 = AV124IV_Homologado1;
         AV194Renretia_inventario_vehiculoswwds_14_iv_fechacompra1 = AV148IV_FechaCompra1;
         AV195Renretia_inventario_vehiculoswwds_15_iv_fechacompra_to1 = AV149IV_FechaCompra_To1;
         AV196Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1 = AV150IV_FechaIngreso1;
         AV197Renretia_inventario_vehiculoswwds_17_iv_fechaingreso_to1 = AV151IV_FechaIngreso_To1;
         AV198Renretia_inventario_vehiculoswwds_18_iv_cargafecha1 = AV121IV_CargaFecha1;
         AV199Renretia_inventario_vehiculoswwds_19_iv_cargafecha_to1 = AV122IV_CargaFecha_To1;
         AV200Renretia_inventario_vehiculoswwds_20_iv_cargahora1 = AV123IV_CargaHora1;
         // The second and third filter rows also carry an enabled flag beside the selector and
         // operator. The flag is copied together with the values, so a row whose flag is off still
         // has all its values in the snapshot.
         AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2;
         AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2 = AV21DynamicFiltersSelector2;
         AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2;
         AV204Renretia_inventario_vehiculoswwds_24_tbcountry2 = AV152tbCountry2;
         AV205Renretia_inventario_vehiculoswwds_25_ccsgrupoid2 = AV125VELRANEXGrupoID2;
         AV206Renretia_inventario_vehiculoswwds_26_iv_codigodealer2 = AV126IV_CodigoDealer2;
         AV207Renretia_inventario_vehiculoswwds_27_iv_codigomarca2 = AV153IV_CodigoMarca2;
         AV208Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2 = AV154IV_CodigoModelo2;
         AV209Renretia_inventario_vehiculoswwds_29_iv_codigounidad2 = AV155IV_CodigoUnidad2;
         AV210Renretia_inventario_vehiculoswwds_30_iv_vin2 = AV127IV_VIN2;
         AV211Renretia_inventario_vehiculoswwds_31_iv_nombreccs2 = AV156IV_NombreVELRANEX2;
         AV212Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2 = AV23IV_NombreEmpresa2;
         AV213Renretia_inventario_vehiculoswwds_33_iv_documentocompra2 = AV157IV_DocumentoCompra2;
         AV214Renretia_inventario_vehiculoswwds_34_iv_homologado2 = AV131IV_Homologado2;
         AV215Renretia_inventario_vehiculoswwds_35_iv_fechacompra2 = AV158IV_FechaCompra2;
         AV216Renretia_inventario_vehiculoswwds_36_iv_fechacompra_to2 = AV159IV_FechaCompra_To2;
         AV217Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2 = AV160IV_FechaIngreso2;
         AV218Renretia_inventario_vehiculoswwds_38_iv_fechaingreso_to2 = AV161IV_FechaIngreso_To2;
         AV219Renretia_inventario_vehiculoswwds_39_iv_cargafecha2 = AV128IV_CargaFecha2;
         AV220Renretia_inventario_vehiculoswwds_40_iv_cargafecha_to2 = AV129IV_CargaFecha_To2;
         AV221Renretia_inventario_vehiculoswwds_41_iv_cargahora2 = AV130IV_CargaHora2;
         AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3;
         AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3 = AV25DynamicFiltersSelector3;
         AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3;
         AV225Renretia_inventario_vehiculoswwds_45_tbcountry3 = AV162tbCountry3;
         AV226Renretia_inventario_vehiculoswwds_46_ccsgrupoid3 = AV132VELRANEXGrupoID3;
         AV227Renretia_inventario_vehiculoswwds_47_iv_codigodealer3 = AV133IV_CodigoDealer3;
         AV228Renretia_inventario_vehiculoswwds_48_iv_codigomarca3 = AV163IV_CodigoMarca3;
         AV229Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3 = AV164IV_CodigoModelo3;
         AV230Renretia_inventario_vehiculoswwds_50_iv_codigounidad3 = AV165IV_CodigoUnidad3;
         AV231Renretia_inventario_vehiculoswwds_51_iv_vin3 = AV134IV_VIN3;
         AV232Renretia_inventario_vehiculoswwds_52_iv_nombreccs3 = AV166IV_NombreVELRANEX3;
         AV233Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3 = AV27IV_NombreEmpresa3;
         AV234Renretia_inventario_vehiculoswwds_54_iv_documentocompra3 = AV167IV_DocumentoCompra3;
         AV235Renretia_inventario_vehiculoswwds_55_iv_homologado3 = AV138IV_Homologado3;
         AV236Renretia_inventario_vehiculoswwds_56_iv_fechacompra3 = AV168IV_FechaCompra3;
         AV237Renretia_inventario_vehiculoswwds_57_iv_fechacompra_to3 = AV169IV_FechaCompra_To3;
         AV238Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3 = AV170IV_FechaIngreso3;
         AV239Renretia_inventario_vehiculoswwds_59_iv_fechaingreso_to3 = AV171IV_FechaIngreso_To3;
         AV240Renretia_inventario_vehiculoswwds_60_iv_cargafecha3 = AV135IV_CargaFecha3;
         AV241Renretia_inventario_vehiculoswwds_61_iv_cargafecha_to3 = AV136IV_CargaFecha_To3;
         AV242Renretia_inventario_vehiculoswwds_62_iv_cargahora3 = AV137IV_CargaHora3;
         // Column filters follow. Most are a free-text value paired with a _Sel selection.
         // CodigoUnidad, Homologado, FechaCompra, FechaIngreso and CargaFecha are paired with a
         // _To value instead, and CargaHora uses _Sel.
         AV243Renretia_inventario_vehiculoswwds_63_tftbcountry = AV40TFtbCountry;
         AV244Renretia_inventario_vehiculoswwds_64_tftbcountry_sel = AV41TFtbCountry_Sel;
         AV245Renretia_inventario_vehiculoswwds_65_tfccsgrupoid = AV42TFCCSGrupoID;
         AV246Renretia_inventario_vehiculoswwds_66_tfccsgrupoid_sel = AV43TFCCSGrupoID_Sel;
         AV247Renretia_inventario_vehiculoswwds_67_tfiv_codigodealer = AV44TFIV_CodigoDealer;
         AV248Renretia_inventario_vehiculoswwds_68_tfiv_codigodealer_sel = AV45TFIV_CodigoDealer_Sel;
         AV249Renretia_inventario_vehiculoswwds_69_tfiv_codigomarca = AV56TFIV_CodigoMarca;
         AV250Renretia_inventario_vehiculoswwds_70_tfiv_codigomarca_sel = AV57TFIV_CodigoMarca_Sel;
         AV251Renretia_inventario_vehiculoswwds_71_tfiv_codigomodelo = AV60TFIV_CodigoModelo;
         AV252Renretia_inventario_vehiculoswwds_72_tfiv_codigomodelo_sel = AV61TFIV_CodigoModelo_Sel;
         AV253Renretia_inventario_vehiculoswwds_73_tfiv_codigounidad = AV66TFIV_CodigoUnidad;
         AV254Renretia_inventario_vehiculoswwds_74_tfiv_codigounidad_to = AV67TFIV_CodigoUnidad_To;
         AV255Renretia_inventario_vehiculoswwds_75_tfiv_vin = AV46TFIV_VIN;
         AV256Renretia_inventario_vehiculoswwds_76_tfiv_vin_sel = AV47TFIV_VIN_Sel;
         AV257Renretia_inventario_vehiculoswwds_77_tfiv_nombreccs = AV50TFIV_NombreVELRANEX;
         AV258Renretia_inventario_vehiculoswwds_78_tfiv_nombreccs_sel = AV51TFIV_NombreVELRANEX_Sel;
         AV259Renretia_inventario_vehiculoswwds_79_tfiv_nombreempresa = AV48TFIV_NombreEmpresa;
         AV260Renretia_inventario_vehiculoswwds_80_tfiv_nombreempresa_sel = AV49TFIV_NombreEmpresa_Sel;
         AV261Renretia_inventario_vehiculoswwds_81_tfiv_documentocompra = AV78TFIV_DocumentoCompra;
         AV262Renretia_inventario_vehiculoswwds_82_tfiv_documentocompra_sel = AV79TFIV_DocumentoCompra_Sel;
         AV263Renretia_inventario_vehiculoswwds_83_tfiv_homologado = AV116TFIV_Homologado;
         AV264Renretia_inventario_vehiculoswwds_84_tfiv_homologado_to = AV117TFIV_Homologado_To;
         AV265Renretia_inventario_vehiculoswwds_85_tfiv_fechacompra = AV80TFIV_FechaCompra;
         AV266Renretia_inventario_vehiculoswwds_86_tfiv_fechacompra_to = AV81TFIV_FechaCompra_To;
         AV267Renretia_inventario_vehiculoswwds_87_tfiv_fechaingreso = AV85TFIV_FechaIngreso;
         AV268Renretia_inventario_vehiculoswwds_88_tfiv_fechaingreso_to = AV86TFIV_FechaIngreso_To;
         AV269Renretia_inventario_vehiculoswwds_89_tfiv_cargafecha = AV109TFIV_CargaFecha;
         AV270Renretia_inventario_vehiculoswwds_90_tfiv_cargafecha_to = AV110TFIV_CargaFecha_To;
         AV271Renretia_inventario_vehiculoswwds_91_tfiv_cargahora = AV114TFIV_CargaHora;
         AV272Renretia_inventario_vehiculoswwds_92_tfiv_cargahora_sel = AV115TFIV_CargaHora_Sel;
         // A zero offset makes the page start at the first record, and subGrid_fnc_Currentpage
         // then reports page 1.
         GRID_nFirstRecordOnPage = 0;
         // Keeps the page's hidden copy of the offset equal to the server value. NToC formats it
         // with width 15 and no decimals, and LTrim removes any leading blanks, so 0 is sent as
         // "0".
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // The grid is redrawn here only in full Ajax mode; in any other mode this method does no
         // redraw itself.
         if ( isFullAjaxMode( ) )
         {
            // The refresh receives the screen variables (AV17 and the rest), not the AV181 to
            // AV272 copies. It also gets the sort order, grid state, column selector, program
            // name, authorization flags and Gx_date. Arguments are positional and grouped
            // differently from the copy block: the range starts come after CargaHora, and the _To
            // ends come after AV180Pgmname. Any change must follow the parameter order of
            // gxgrGrid_refresh exactly.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV142tbCountry1, AV118VELRANEXGrupoID1, AV119IV_CodigoDealer1, AV143IV_CodigoMarca1, AV144IV_CodigoModelo1, AV145IV_CodigoUnidad1, AV120IV_VIN1, AV146IV_NombreVELRANEX1, AV19IV_NombreEmpresa1, AV147IV_DocumentoCompra1, AV124IV_Homologado1, AV123IV_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV152tbCountry2, AV125VELRANEXGrupoID2, AV126IV_CodigoDealer2, AV153IV_CodigoMarca2, AV154IV_CodigoModelo2, AV155IV_CodigoUnidad2, AV127IV_VIN2, AV156IV_NombreVELRANEX2, AV23IV_NombreEmpresa2, AV157IV_DocumentoCompra2, AV131IV_Homologado2, AV130IV_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV162tbCountry3, AV132VELRANEXGrupoID3, AV133IV_CodigoDealer3, AV163IV_CodigoMarca3, AV164IV_CodigoModelo3, AV165IV_CodigoUnidad3, AV134IV_VIN3, AV166IV_NombreVELRANEX3, AV27IV_NombreEmpresa3, AV167IV_DocumentoCompra3, AV138IV_Homologado3, AV137IV_CargaHora3, AV148IV_FechaCompra1, AV150IV_FechaIngreso1, AV121IV_CargaFecha1, AV158IV_FechaCompra2, AV160IV_FechaIngreso2, AV128IV_CargaFecha2, AV168IV_FechaCompra3, AV170IV_FechaIngreso3, AV135IV_CargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV180Pgmname, AV149IV_FechaCompra_To1, AV151IV_FechaIngreso_To1, AV122IV_CargaFecha_To1, AV159IV_FechaCompra_To2, AV161IV_FechaIngreso_To2, AV129IV_CargaFecha_To2, AV169IV_FechaCompra_To3, AV171IV_FechaIngreso_To3, AV136IV_CargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFIV_CodigoDealer, AV45TFIV_CodigoDealer_Sel, AV56TFIV_CodigoMarca, AV57TFIV_CodigoMarca_Sel, AV60TFIV_CodigoModelo, AV61TFIV_CodigoModelo_Sel, AV66TFIV_CodigoUnidad, AV67TFIV_CodigoUnidad_To, AV46TFIV_VIN, AV47TFIV_VIN_Sel, AV50TFIV_NombreVELRANEX, AV51TFIV_NombreVELRANEX_Sel, AV48TFIV_NombreEmpresa, AV49TFIV_NombreEmpresa_Sel, AV78TFIV_DocumentoCompra, AV79TFIV_DocumentoCompra_Sel, AV116TFIV_Homologado, AV117TFIV_Homologado_To, AV80TFIV_FechaCompra, AV81TFIV_FechaCompra_To, AV85TFIV_FechaIngreso, AV86TFIV_FechaIngreso_To, AV109TFIV_CargaFecha, AV110TFIV_CargaFecha_To, AV114TFIV_CargaHora, AV115TFIV_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV102IsAuthorized_Display, Gx_date, AV108IsAuthorized_Insert) ;
         }
         // Called after the hidden field is set and after any refresh, whether or not the request
         // is in full Ajax mode.
         send_integrity_footer_hashes( ) ;
         // Always 0, because moving to the first page needs no end-of-data check.
         return 0 ;
      }

      /// <summary>
      /// Advances the grid by one page when at least a full page of records exists and GRID_nEOF is
      /// 0. When it cannot advance, it returns 2 without moving. Otherwise it returns 0 or 2
      /// depending on GRID_nEOF after the move.
      /// </summary>
      protected short subgrid_nextpage( )
      {
         // Same filter snapshot as in subgrid_firstpage. It is taken before
         // subGrid_fnc_Recordcount runs, so any use of the AV181 to AV272 fields inside that count
         // sees the filters now on screen.
         AV181Renretia_inventario_vehiculoswwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
         AV182Renretia_inventario_vehiculoswwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
         AV183Renretia_inventario_vehiculoswwds_3_tbcountry1 = AV142tbCountry1;
         AV184Renretia_inventario_vehiculoswwds_4_ccsgrupoid1 = AV118VELRANEXGrupoID1;
         AV185Renretia_inventario_vehiculoswwds_5_iv_codigodealer1 = AV119IV_CodigoDealer1;
         AV186Renretia_inventario_vehiculoswwds_6_iv_codigomarca1 = AV143IV_CodigoMarca1;
         AV187Renretia_inventario_vehiculoswwds_7_iv_codigomodelo1 = AV144IV_CodigoModelo1;
         AV188Renretia_inventario_vehiculoswwds_8_iv_codigounidad1 = AV145IV_CodigoUnidad1;
         AV189Renretia_inventario_vehiculoswwds_9_iv_vin1 = AV120IV_VIN1;
         AV190Renretia_inventario_vehiculoswwds_10_iv_nombreccs1 = AV146IV_NombreVELRANEX1;
         AV191Renretia_inventario_vehiculoswwds_11_iv_nombreempresa1 = AV19IV_NombreEmpresa1;
         AV192Renretia_inventario_vehiculoswwds_12_iv_documentocompra1 = AV147IV_DocumentoCompra1;
         AV193Renretia_inventario_vehiculoswwds_13_iv_homologado1 = AV124IV_Homologado1;
         AV194Renretia_inventario_vehiculoswwds_14_iv_fechacompra1 = AV148IV_FechaCompra1;
         AV195Renretia_inventario_vehiculoswwds_15_iv_fechacompra_to1 = AV149IV_FechaCompra_To1;
         AV196Renretia_inventario_vehiculoswwds_16_iv_fechaingreso1 = AV150IV_FechaIngreso1;
         AV197Renretia_inventario_vehiculoswwds_17_iv_fechaingreso_to1 = AV151IV_FechaIngreso_To1;
         AV198Renretia_inventario_vehiculoswwds_18_iv_cargafecha1 = AV121IV_CargaFecha1;
         AV199Renretia_inventario_vehiculoswwds_19_iv_cargafecha_to1 = AV122IV_CargaFecha_To1;
         AV200Renretia_inventario_vehiculoswwds_20_iv_cargahora1 = AV123IV_CargaHora1;
         AV201Renretia_inventario_vehiculoswwds_21_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2;
         AV202Renretia_inventario_vehiculoswwds_22_dynamicfiltersselector2 = AV21DynamicFiltersSelector2;
         AV203Renretia_inventario_vehiculoswwds_23_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2;
         AV204Renretia_inventario_vehiculoswwds_24_tbcountry2 = AV152tbCountry2;
         AV205Renretia_inventario_vehiculoswwds_25_ccsgrupoid2 = AV125VELRANEXGrupoID2;
         AV206Renretia_inventario_vehiculoswwds_26_iv_codigodealer2 = AV126IV_CodigoDealer2;
         AV207Renretia_inventario_vehiculoswwds_27_iv_codigomarca2 = AV153IV_CodigoMarca2;
         AV208Renretia_inventario_vehiculoswwds_28_iv_codigomodelo2 = AV154IV_CodigoModelo2;
         AV209Renretia_inventario_vehiculoswwds_29_iv_codigounidad2 = AV155IV_CodigoUnidad2;
         AV210Renretia_inventario_vehiculoswwds_30_iv_vin2 = AV127IV_VIN2;
         AV211Renretia_inventario_vehiculoswwds_31_iv_nombreccs2 = AV156IV_NombreVELRANEX2;
         AV212Renretia_inventario_vehiculoswwds_32_iv_nombreempresa2 = AV23IV_NombreEmpresa2;
         AV213Renretia_inventario_vehiculoswwds_33_iv_documentocompra2 = AV157IV_DocumentoCompra2;
         AV214Renretia_inventario_vehiculoswwds_34_iv_homologado2 = AV131IV_Homologado2;
         AV215Renretia_inventario_vehiculoswwds_35_iv_fechacompra2 = AV158IV_FechaCompra2;
         AV216Renretia_inventario_vehiculoswwds_36_iv_fechacompra_to2 = AV159IV_FechaCompra_To2;
         AV217Renretia_inventario_vehiculoswwds_37_iv_fechaingreso2 = AV160IV_FechaIngreso2;
         AV218Renretia_inventario_vehiculoswwds_38_iv_fechaingreso_to2 = AV161IV_FechaIngreso_To2;
         AV219Renretia_inventario_vehiculoswwds_39_iv_cargafecha2 = AV128IV_CargaFecha2;
         AV220Renretia_inventario_vehiculoswwds_40_iv_cargafecha_to2 = AV129IV_CargaFecha_To2;
         AV221Renretia_inventario_vehiculoswwds_41_iv_cargahora2 = AV130IV_CargaHora2;
         AV222Renretia_inventario_vehiculoswwds_42_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3;
         AV223Renretia_inventario_vehiculoswwds_43_dynamicfiltersselector3 = AV25DynamicFiltersSelector3;
         AV224Renretia_inventario_vehiculoswwds_44_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3;
         AV225Renretia_inventario_vehiculoswwds_45_tbcountry3 = AV162tbCountry3;
         AV226Renretia_inventario_vehiculoswwds_46_ccsgrupoid3 = AV132VELRANEXGrupoID3;
         AV227Renretia_inventario_vehiculoswwds_47_iv_codigodealer3 = AV133IV_CodigoDealer3;
         AV228Renretia_inventario_vehiculoswwds_48_iv_codigomarca3 = AV163IV_CodigoMarca3;
         AV229Renretia_inventario_vehiculoswwds_49_iv_codigomodelo3 = AV164IV_CodigoModelo3;
         AV230Renretia_inventario_vehiculoswwds_50_iv_codigounidad3 = AV165IV_CodigoUnidad3;
         AV231Renretia_inventario_vehiculoswwds_51_iv_vin3 = AV134IV_VIN3;
         AV232Renretia_inventario_vehiculoswwds_52_iv_nombreccs3 = AV166IV_NombreVELRANEX3;
         AV233Renretia_inventario_vehiculoswwds_53_iv_nombreempresa3 = AV27IV_NombreEmpresa3;
         AV234Renretia_inventario_vehiculoswwds_54_iv_documentocompra3 = AV167IV_DocumentoCompra3;
         AV235Renretia_inventario_vehiculoswwds_55_iv_homologado3 = AV138IV_Homologado3;
         AV236Renretia_inventario_vehiculoswwds_56_iv_fechacompra3 = AV168IV_FechaCompra3;
         AV237Renretia_inventario_vehiculoswwds_57_iv_fechacompra_to3 = AV169IV_FechaCompra_To3;
         AV238Renretia_inventario_vehiculoswwds_58_iv_fechaingreso3 = AV170IV_FechaIngreso3;
         AV239Renretia_inventario_vehiculoswwds_59_iv_fechaingreso_to3 = AV171IV_FechaIngreso_To3;
         AV240Renretia_inventario_vehiculoswwds_60_iv_cargafecha3 = AV135IV_CargaFecha3;
         AV241Renretia_inventario_vehiculoswwds_61_iv_cargafecha_to3 = AV136IV_CargaFecha_To3;
         AV242Renretia_inventario_vehiculoswwds_62_iv_cargahora3 = AV137IV_CargaHora3;
         AV243Renretia_inventario_vehiculoswwds_63_tftbcountry = AV40TFtbCountry;
         AV244Renretia_inventario_vehiculoswwds_64_tftbcountry_sel = AV41TFtbCountry_Sel;
         AV245Renretia_inventario_vehiculoswwds_65_tfccsgrupoid = AV42TFCCSGrupoID;
         AV246Renretia_inventario_vehiculoswwds_66_tfccsgrupoid_sel = AV43TFCCSGrupoID_Sel;
         AV247Renretia_inventario_vehiculoswwds_67_tfiv_codigodealer = AV44TFIV_CodigoDealer;
         AV248Renretia_inventario_vehiculoswwds_68_tfiv_codigodealer_sel = AV45TFIV_CodigoDealer_Sel;
         AV249Renretia_inventario_vehiculoswwds_69_tfiv_codigomarca = AV56TFIV_CodigoMarca;
         AV250Renretia_inventario_vehiculoswwds_70_tfiv_codigomarca_sel = AV57TFIV_CodigoMarca_Sel;
         AV251Renretia_inventario_vehiculoswwds_71_tfiv_codigomodelo = AV60TFIV_CodigoModelo;
         AV252Renretia_inventario_vehiculoswwds_72_tfiv_codigomodelo_sel = AV61TFIV_CodigoModelo_Sel;
         AV253Renretia_inventario_vehiculoswwds_73_tfiv_codigounidad = AV66TFIV_CodigoUnidad;
         AV254Renretia_inventario_vehiculoswwds_74_tfiv_codigounidad_to = AV67TFIV_CodigoUnidad_To;
         AV255Renretia_inventario_vehiculoswwds_75_tfiv_vin = AV46TFIV_VIN;
         AV256Renretia_inventario_vehiculoswwds_76_tfiv_vin_sel = AV47TFIV_VIN_Sel;
         AV257Renretia_inventario_vehiculoswwds_77_tfiv_nombreccs = AV50TFIV_NombreVELRANEX;
         AV258Renretia_inventario_vehiculoswwds_78_tfiv_nombreccs_sel = AV51TFIV_NombreVELRANEX_Sel;
         AV259Renretia_inventario_vehiculoswwds_79_tfiv_nombreempresa = AV48TFIV_NombreEmpresa;
         AV260Renretia_inventario_vehiculoswwds_80_tfiv_nombreempresa_sel = AV49TFIV_NombreEmpresa_Sel;
         AV261Renretia_inventario_vehiculoswwds_81_tfiv_documentocompra = AV78TFIV_DocumentoCompra;
         AV262Renretia_inventario_vehiculoswwds_82_tfiv_documentocompra_sel = AV79TFIV_DocumentoCompra_Sel;
         AV263Renretia_inventario_vehiculoswwds_83_tfiv_homologado = AV116TFIV_Homologado;
         AV264Renretia_inventario_vehiculoswwds_84_tfiv_homologado_to = AV117TFIV_Homologado_To;
         AV265Renretia_inventario_vehiculoswwds_85_tfiv_fechacompra = AV80TFIV_FechaCompra;
         AV266Renretia_inventario_vehiculoswwds_86_tfiv_fechacompra_to = AV81TFIV_FechaCompra_To;
         AV267Renretia_inventario_vehiculoswwds_87_tfiv_fechaingreso = AV85TFIV_FechaIngreso;
         AV268Renretia_inventario_vehiculoswwds_88_tfiv_fechaingreso_to = AV86TFIV_FechaIngreso_To;
         AV269Renretia_inventario_vehiculoswwds_89_tfiv_cargafecha = AV109TFIV_CargaFecha;
         AV270Renretia_inventario_vehiculoswwds_90_tfiv_cargafecha_to = AV110TFIV_CargaFecha_To;
         AV271Renretia_inventario_vehiculoswwds_91_tfiv_cargahora = AV114TFIV_CargaHora;
         AV272Renretia_inventario_vehiculoswwds_92_tfiv_cargahora_sel = AV115TFIV_CargaHora_Sel;
         // The record count is taken fresh on each call and stored in GRID_nRecordCount, which the
         // test below compares with the page size.
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         // Both conditions must hold to advance: the count reaches at least one page size, and
         // GRID_nEOF is 0. With 10 rows per page, offset 0 and a count of 10, the offset moves to
         // 10. With a count of 7, the method returns 2 and the offset stays 0.
         if ( ( GRID_nRecordCount >= subGrid_fnc_Recordsperpage( ) ) && ( GRID_nEOF == 0 ) )
         {
            // The offset grows by exactly one page size. Starting from 0 with subGrid_Rows
            // unchanged at 10, it steps through 0, 10, 20.
            GRID_nFirstRecordOnPage = (long)(GRID_nFirstRecordOnPage+subGrid_fnc_Recordsperpage( ));
         }
         else
         {
            // Early exit: the hidden field, GridContainer, refresh and integrity hashes are all
            // skipped, and GRID_nFirstRecordOnPage keeps its value.
            return 2 ;
         }
         // Republishes the advanced offset. For example, 10 is sent as "10" once LTrim drops the
         // leading blanks of the width 15 format.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // The offset is also attached to the grid container as a property, which
         // subgrid_firstpage does not do.
         GridContainer.AddObjectProperty("GRID_nFirstRecordOnPage", GRID_nFirstRecordOnPage);
         // Redraw happens only in full Ajax mode, with the same argument list as in
         // subgrid_firstpage.
         if ( isFullAjaxMode( ) )
         {
            // The screen variables are passed, not the snapshot copies. Keep this argument list
            // identical in order to the one in subgrid_firstpage and to the parameters of
            // gxgrGrid_refresh.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV142tbCountry1, AV118VELRANEXGrupoID1, AV119IV_CodigoDealer1, AV143IV_CodigoMarca1, AV144IV_CodigoModelo1, AV145IV_CodigoUnidad1, AV120IV_VIN1, AV146IV_NombreVELRANEX1, AV19IV_NombreEmpresa1, AV147IV_DocumentoCompra1, AV124IV_Homologado1, AV123IV_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV152tbCountry2, AV125VELRANEXGrupoID2, AV126IV_CodigoDealer2, AV153IV_CodigoMarca2, AV154IV_CodigoModelo2, AV155IV_CodigoUnidad2, AV127IV_VIN2, AV156IV_NombreVELRANEX2, AV23IV_NombreEmpresa2, AV157IV_DocumentoCompra2, AV131IV_Homologado2, AV130IV_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV162tbCountry3, AV132VELRANEXGrupoID3, AV133IV_CodigoDealer3, AV163IV_CodigoMarca3, AV164IV_CodigoModelo3, AV165IV_CodigoUnidad3, AV134IV_VIN3, AV166IV_NombreVELRANEX3, AV27IV_NombreEmpresa3, AV167IV_DocumentoCompra3, AV138IV_Homologado3, AV137IV_CargaHora3, AV148IV_FechaCompra1, AV150IV_FechaIngreso1, AV121IV_CargaFecha1, AV158IV_FechaCompra2, AV160IV_FechaIngreso2, AV128IV_CargaFecha2, AV168IV_FechaCompra3, AV170IV_FechaIngreso3, AV135IV_CargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV180Pgmname, AV149IV_FechaCompra_To1, AV151IV_FechaIngreso_To1, AV122IV_CargaFecha_To1, AV159IV_FechaCompra_To2, AV161IV_FechaIngreso_To2, AV129IV_CargaFecha_To2, AV169IV_FechaCompra_To3, AV171IV_FechaIngreso_To3, AV136IV_CargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFIV_CodigoDealer, AV45TFIV_CodigoDealer_Sel, AV56TFIV_CodigoMarca, AV57TFIV_CodigoMarca_Sel, AV60TFIV_CodigoModelo, AV61TFIV_CodigoModelo_Sel, AV66TFIV_CodigoUnidad, AV67TFIV_CodigoUnidad_To, AV46TFIV_VIN, AV47TFIV_VIN_Sel, AV50TFIV_NombreVELRANEX, AV51TFIV_NombreVELRANEX_Sel, AV48TFIV_NombreEmpresa, AV49TFIV_NombreEmpresa_Sel, AV78TFIV_DocumentoCompra, AV79TFIV_DocumentoCompra_Sel, AV116TFIV_Homologado, AV117TFIV_Homologado_To, AV80TFIV_FechaCompra, AV81TFIV_FechaCompra_To, AV85TFIV_FechaIngreso, AV86TFIV_FechaIngreso_To, AV109TFIV_CargaFecha, AV110TFIV_CargaFecha_To, AV114TFIV_CargaHora, AV115TFIV_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV102IsAuthorized_Display, Gx_date, AV108IsAuthorized_Insert) ;
         }
         // Reached only when the offset moved; the hashes go out after the new offset has been
         // published.
         send_integrity_footer_hashes( ) ;
         // GRID_nEOF is read after the optional refresh: 0 gives 0, and any other value gives 2.
         // That is the same 2 the early exit returns, so a caller cannot tell a refused move from
         // one that reached the end by the result alone.
         return (short)(((GRID_nEOF==0) ? 0 : 2)) ;
      }

   }
}
