/*
 * Implements two paging actions for the renretia_ventas_mostradorww grid page: moving back one
 * page and jumping to the last page. Both methods first copy the three dynamic-filter rows and the
 * per-column filters into the numbered AV167–AV237 variables. They then move
 * GRID_nFirstRecordOnPage, the zero-based offset of the first row shown, and write it to a hidden
 * field. When the request is in full Ajax mode, they re-render the grid through gxgrGrid_refresh.
 * They finish by sending the integrity footer hashes. All state is held in fields of the partial
 * class, so these methods read and change the same values the rest of the page uses.
 */
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using GeneXus;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class renretia_ventas_mostradorww : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Moves the grid back by one page and returns 0. If the offset is already inside the first
      /// page, it returns 2 and leaves the offset, hidden field, grid and hashes untouched.
      /// </summary>
      protected short subgrid_previouspage( )
      {
         // Copies filter row one into AV167–AV181: its selector, operator and every value field,
         // including the CargaFecha from/to pair and CargaHora. The copy runs before the offset
         // check, so even a call that returns 2 leaves the numbered set matching the page's
         // current filters.
         AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
         AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
         AV169Renretia_ventas_mostradorwwds_3_tbcountry1 = AV149tbCountry1;
         AV170Renretia_ventas_mostradorwwds_4_ccsgrupoid1 = AV122VELRANEXGrupoID1;
         AV171Renretia_ventas_mostradorwwds_5_vm_codigodealer1 = AV123VM_CodigoDealer1;
         AV172Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1 = AV124VM_CodigoAlmacen1;
         AV173Renretia_ventas_mostradorwwds_7_vm_nombreempresa1 = AV150VM_NombreEmpresa1;
         AV174Renretia_ventas_mostradorwwds_8_vm_serienumero1 = AV125VM_SerieNumero1;
         AV175Renretia_ventas_mostradorwwds_9_vm_rutcliente1 = AV151VM_RutCliente1;
         AV176Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1 = AV152VM_Codigorepuesto1;
         AV177Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1 = AV153VM_AutorizacionTDP1;
         AV178Renretia_ventas_mostradorwwds_12_vm_homologado1 = AV129VM_Homologado1;
         AV179Renretia_ventas_mostradorwwds_13_vm_cargafecha1 = AV126VM_CargaFecha1;
         AV180Renretia_ventas_mostradorwwds_14_vm_cargafecha_to1 = AV127VM_CargaFecha_To1;
         AV181Renretia_ventas_mostradorwwds_15_vm_cargahora1 = AV128VM_CargaHora1;
         // Row two's block begins with its enabled flag. The value fields after it are copied
         // whatever that flag holds, so a disabled row still carries its last values into the
         // numbered set.
         AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2;
         AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2 = AV21DynamicFiltersSelector2;
         AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2;
         AV185Renretia_ventas_mostradorwwds_19_tbcountry2 = AV154tbCountry2;
         AV186Renretia_ventas_mostradorwwds_20_ccsgrupoid2 = AV130VELRANEXGrupoID2;
         AV187Renretia_ventas_mostradorwwds_21_vm_codigodealer2 = AV131VM_CodigoDealer2;
         AV188Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2 = AV132VM_CodigoAlmacen2;
         AV189Renretia_ventas_mostradorwwds_23_vm_nombreempresa2 = AV155VM_NombreEmpresa2;
         AV190Renretia_ventas_mostradorwwds_24_vm_serienumero2 = AV133VM_SerieNumero2;
         AV191Renretia_ventas_mostradorwwds_25_vm_rutcliente2 = AV156VM_RutCliente2;
         AV192Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2 = AV157VM_Codigorepuesto2;
         AV193Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2 = AV158VM_AutorizacionTDP2;
         AV194Renretia_ventas_mostradorwwds_28_vm_homologado2 = AV137VM_Homologado2;
         AV195Renretia_ventas_mostradorwwds_29_vm_cargafecha2 = AV134VM_CargaFecha2;
         AV196Renretia_ventas_mostradorwwds_30_vm_cargafecha_to2 = AV135VM_CargaFecha_To2;
         AV197Renretia_ventas_mostradorwwds_31_vm_cargahora2 = AV136VM_CargaHora2;
         // Row three repeats the same layout as row two, starting with its enabled flag, and fills
         // AV198–AV213.
         AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3;
         AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3 = AV25DynamicFiltersSelector3;
         AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3;
         AV201Renretia_ventas_mostradorwwds_35_tbcountry3 = AV159tbCountry3;
         AV202Renretia_ventas_mostradorwwds_36_ccsgrupoid3 = AV138VELRANEXGrupoID3;
         AV203Renretia_ventas_mostradorwwds_37_vm_codigodealer3 = AV139VM_CodigoDealer3;
         AV204Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3 = AV140VM_CodigoAlmacen3;
         AV205Renretia_ventas_mostradorwwds_39_vm_nombreempresa3 = AV160VM_NombreEmpresa3;
         AV206Renretia_ventas_mostradorwwds_40_vm_serienumero3 = AV141VM_SerieNumero3;
         AV207Renretia_ventas_mostradorwwds_41_vm_rutcliente3 = AV161VM_RutCliente3;
         AV208Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3 = AV162VM_Codigorepuesto3;
         AV209Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3 = AV163VM_AutorizacionTDP3;
         AV210Renretia_ventas_mostradorwwds_44_vm_homologado3 = AV145VM_Homologado3;
         AV211Renretia_ventas_mostradorwwds_45_vm_cargafecha3 = AV142VM_CargaFecha3;
         AV212Renretia_ventas_mostradorwwds_46_vm_cargafecha_to3 = AV143VM_CargaFecha_To3;
         AV213Renretia_ventas_mostradorwwds_47_vm_cargahora3 = AV144VM_CargaHora3;
         // The per-column filters come in pairs. Most pair a typed value with a _Sel value.
         // Homologado and CargaFecha instead pair a lower bound with a _To upper bound. CargaHora
         // goes back to the value/_Sel form.
         AV214Renretia_ventas_mostradorwwds_48_tftbcountry = AV40TFtbCountry;
         AV215Renretia_ventas_mostradorwwds_49_tftbcountry_sel = AV41TFtbCountry_Sel;
         AV216Renretia_ventas_mostradorwwds_50_tfccsgrupoid = AV42TFCCSGrupoID;
         AV217Renretia_ventas_mostradorwwds_51_tfccsgrupoid_sel = AV43TFCCSGrupoID_Sel;
         AV218Renretia_ventas_mostradorwwds_52_tfvm_codigodealer = AV44TFVM_CodigoDealer;
         AV219Renretia_ventas_mostradorwwds_53_tfvm_codigodealer_sel = AV45TFVM_CodigoDealer_Sel;
         AV220Renretia_ventas_mostradorwwds_54_tfvm_codigoalmacen = AV46TFVM_CodigoAlmacen;
         AV221Renretia_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel = AV47TFVM_CodigoAlmacen_Sel;
         AV222Renretia_ventas_mostradorwwds_56_tfvm_nombreempresa = AV60TFVM_NombreEmpresa;
         AV223Renretia_ventas_mostradorwwds_57_tfvm_nombreempresa_sel = AV61TFVM_NombreEmpresa_Sel;
         AV224Renretia_ventas_mostradorwwds_58_tfvm_serienumero = AV52TFVM_SerieNumero;
         AV225Renretia_ventas_mostradorwwds_59_tfvm_serienumero_sel = AV53TFVM_SerieNumero_Sel;
         AV226Renretia_ventas_mostradorwwds_60_tfvm_rutcliente = AV80TFVM_RutCliente;
         AV227Renretia_ventas_mostradorwwds_61_tfvm_rutcliente_sel = AV81TFVM_RutCliente_Sel;
         AV228Renretia_ventas_mostradorwwds_62_tfvm_codigorepuesto = AV84TFVM_Codigorepuesto;
         AV229Renretia_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel = AV85TFVM_Codigorepuesto_Sel;
         AV230Renretia_ventas_mostradorwwds_64_tfvm_autorizaciontdp = AV82TFVM_AutorizacionTDP;
         AV231Renretia_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel = AV83TFVM_AutorizacionTDP_Sel;
         AV232Renretia_ventas_mostradorwwds_66_tfvm_homologado = AV120TFVM_Homologado;
         AV233Renretia_ventas_mostradorwwds_67_tfvm_homologado_to = AV121TFVM_Homologado_To;
         AV234Renretia_ventas_mostradorwwds_68_tfvm_cargafecha = AV113TFVM_CargaFecha;
         AV235Renretia_ventas_mostradorwwds_69_tfvm_cargafecha_to = AV114TFVM_CargaFecha_To;
         AV236Renretia_ventas_mostradorwwds_70_tfvm_cargahora = AV118TFVM_CargaHora;
         AV237Renretia_ventas_mostradorwwds_71_tfvm_cargahora_sel = AV119TFVM_CargaHora_Sel;
         // The offset can step back only if a whole page lies before it. With 10 rows per page, an
         // offset of 20 becomes 10 and an offset of 10 becomes 0. An offset of 5 fails the test,
         // so the offset never goes negative.
         if ( GRID_nFirstRecordOnPage >= subGrid_fnc_Recordsperpage( ) )
         {
            GRID_nFirstRecordOnPage -= subGrid_fnc_Recordsperpage( );
         }
         else
         {
            // Returning 2 lets the caller tell that no page change happened. Nothing after this
            // point runs on that path, not even send_integrity_footer_hashes.
            return (short)(2) ;
         }
         // Writes the new offset as a hidden field. It is formatted as a whole number of up to 15
         // digits with no decimals and "." as separator, then left-trimmed, so the value the page
         // carries matches the row now shown first.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // In full Ajax mode the grid is redrawn here. Otherwise only the hidden offset and the
         // hashes are produced by this method.
         if ( isFullAjaxMode( ) )
         {
            // Passes the original filter variables, not the AV167–AV237 copies, together with
            // ordering, grid state, authorization flags and Gx_date. The arguments are positional
            // and their order differs from the copy block; for example, CargaHora values precede
            // the CargaFecha ones. Any added or reordered argument must follow gxgrGrid_refresh's
            // parameter order exactly, or values land in the wrong parameters.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV149tbCountry1, AV122VELRANEXGrupoID1, AV123VM_CodigoDealer1, AV124VM_CodigoAlmacen1, AV150VM_NombreEmpresa1, AV125VM_SerieNumero1, AV151VM_RutCliente1, AV152VM_Codigorepuesto1, AV153VM_AutorizacionTDP1, AV129VM_Homologado1, AV128VM_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV154tbCountry2, AV130VELRANEXGrupoID2, AV131VM_CodigoDealer2, AV132VM_CodigoAlmacen2, AV155VM_NombreEmpresa2, AV133VM_SerieNumero2, AV156VM_RutCliente2, AV157VM_Codigorepuesto2, AV158VM_AutorizacionTDP2, AV137VM_Homologado2, AV136VM_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV159tbCountry3, AV138VELRANEXGrupoID3, AV139VM_CodigoDealer3, AV140VM_CodigoAlmacen3, AV160VM_NombreEmpresa3, AV141VM_SerieNumero3, AV161VM_RutCliente3, AV162VM_Codigorepuesto3, AV163VM_AutorizacionTDP3, AV145VM_Homologado3, AV144VM_CargaHora3, AV126VM_CargaFecha1, AV134VM_CargaFecha2, AV142VM_CargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV166Pgmname, AV127VM_CargaFecha_To1, AV135VM_CargaFecha_To2, AV143VM_CargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFVM_CodigoDealer, AV45TFVM_CodigoDealer_Sel, AV46TFVM_CodigoAlmacen, AV47TFVM_CodigoAlmacen_Sel, AV60TFVM_NombreEmpresa, AV61TFVM_NombreEmpresa_Sel, AV52TFVM_SerieNumero, AV53TFVM_SerieNumero_Sel, AV80TFVM_RutCliente, AV81TFVM_RutCliente_Sel, AV84TFVM_Codigorepuesto, AV85TFVM_Codigorepuesto_Sel, AV82TFVM_AutorizacionTDP, AV83TFVM_AutorizacionTDP_Sel, AV120TFVM_Homologado, AV121TFVM_Homologado_To, AV113TFVM_CargaFecha, AV114TFVM_CargaFecha_To, AV118TFVM_CargaHora, AV119TFVM_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV112IsAuthorized_Display, Gx_date, AV110IsAuthorized_Insert) ;
         }
         // Runs after the refresh on both the Ajax and non-Ajax paths whenever the offset was
         // changed.
         send_integrity_footer_hashes( ) ;
         // 0 marks a successful page change, as opposed to the early return of 2.
         return 0 ;
      }

      /// <summary>
      /// Sets the offset to the first row of the final page, based on a fresh record count. Unlike
      /// the previous-page action, it always returns 0, even when the grid already shows the last
      /// page.
      /// </summary>
      protected short subgrid_lastpage( )
      {
         // Same copy block as the previous-page action: filter rows one to three, then the column
         // filters, into AV167–AV237. The record count is taken only after this block, so any use
         // of the numbered set by the count sees this request's filters.
         AV167Renretia_ventas_mostradorwwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
         AV168Renretia_ventas_mostradorwwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
         AV169Renretia_ventas_mostradorwwds_3_tbcountry1 = AV149tbCountry1;
         AV170Renretia_ventas_mostradorwwds_4_ccsgrupoid1 = AV122VELRANEXGrupoID1;
         AV171Renretia_ventas_mostradorwwds_5_vm_codigodealer1 = AV123VM_CodigoDealer1;
         AV172Renretia_ventas_mostradorwwds_6_vm_codigoalmacen1 = AV124VM_CodigoAlmacen1;
         AV173Renretia_ventas_mostradorwwds_7_vm_nombreempresa1 = AV150VM_NombreEmpresa1;
         AV174Renretia_ventas_mostradorwwds_8_vm_serienumero1 = AV125VM_SerieNumero1;
         AV175Renretia_ventas_mostradorwwds_9_vm_rutcliente1 = AV151VM_RutCliente1;
         AV176Renretia_ventas_mostradorwwds_10_vm_codigorepuesto1 = AV152VM_Codigorepuesto1;
         AV177Renretia_ventas_mostradorwwds_11_vm_autorizaciontdp1 = AV153VM_AutorizacionTDP1;
         AV178Renretia_ventas_mostradorwwds_12_vm_homologado1 = AV129VM_Homologado1;
         AV179Renretia_ventas_mostradorwwds_13_vm_cargafecha1 = AV126VM_CargaFecha1;
         AV180Renretia_ventas_mostradorwwds_14_vm_cargafecha_to1 = AV127VM_CargaFecha_To1;
         AV181Renretia_ventas_mostradorwwds_15_vm_cargahora1 = AV128VM_CargaHora1;
         AV182Renretia_ventas_mostradorwwds_16_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2;
         AV183Renretia_ventas_mostradorwwds_17_dynamicfiltersselector2 = AV21DynamicFiltersSelector2;
         AV184Renretia_ventas_mostradorwwds_18_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2;
         AV185Renretia_ventas_mostradorwwds_19_tbcountry2 = AV154tbCountry2;
         AV186Renretia_ventas_mostradorwwds_20_ccsgrupoid2 = AV130VELRANEXGrupoID2;
         AV187Renretia_ventas_mostradorwwds_21_vm_codigodealer2 = AV131VM_CodigoDealer2;
         AV188Renretia_ventas_mostradorwwds_22_vm_codigoalmacen2 = AV132VM_CodigoAlmacen2;
         AV189Renretia_ventas_mostradorwwds_23_vm_nombreempresa2 = AV155VM_NombreEmpresa2;
         AV190Renretia_ventas_mostradorwwds_24_vm_serienumero2 = AV133VM_SerieNumero2;
         AV191Renretia_ventas_mostradorwwds_25_vm_rutcliente2 = AV156VM_RutCliente2;
         AV192Renretia_ventas_mostradorwwds_26_vm_codigorepuesto2 = AV157VM_Codigorepuesto2;
         AV193Renretia_ventas_mostradorwwds_27_vm_autorizaciontdp2 = AV158VM_AutorizacionTDP2;
         AV194Renretia_ventas_mostradorwwds_28_vm_homologado2 = AV137VM_Homologado2;
         AV195Renretia_ventas_mostradorwwds_29_vm_cargafecha2 = AV134VM_CargaFecha2;
         AV196Renretia_ventas_mostradorwwds_30_vm_cargafecha_to2 = AV135VM_CargaFecha_To2;
         AV197Renretia_ventas_mostradorwwds_31_vm_cargahora2 = AV136VM_CargaHora2;
         AV198Renretia_ventas_mostradorwwds_32_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3;
         AV199Renretia_ventas_mostradorwwds_33_dynamicfiltersselector3 = AV25DynamicFiltersSelector3;
         AV200Renretia_ventas_mostradorwwds_34_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3;
         AV201Renretia_ventas_mostradorwwds_35_tbcountry3 = AV159tbCountry3;
         AV202Renretia_ventas_mostradorwwds_36_ccsgrupoid3 = AV138VELRANEXGrupoID3;
         AV203Renretia_ventas_mostradorwwds_37_vm_codigodealer3 = AV139VM_CodigoDealer3;
         AV204Renretia_ventas_mostradorwwds_38_vm_codigoalmacen3 = AV140VM_CodigoAlmacen3;
         AV205Renretia_ventas_mostradorwwds_39_vm_nombreempresa3 = AV160VM_NombreEmpresa3;
         AV206Renretia_ventas_mostradorwwds_40_vm_serienumero3 = AV141VM_SerieNumero3;
         AV207Renretia_ventas_mostradorwwds_41_vm_rutcliente3 = AV161VM_RutCliente3;
         AV208Renretia_ventas_mostradorwwds_42_vm_codigorepuesto3 = AV162VM_Codigorepuesto3;
         AV209Renretia_ventas_mostradorwwds_43_vm_autorizaciontdp3 = AV163VM_AutorizacionTDP3;
         AV210Renretia_ventas_mostradorwwds_44_vm_homologado3 = AV145VM_Homologado3;
         AV211Renretia_ventas_mostradorwwds_45_vm_cargafecha3 = AV142VM_CargaFecha3;
         AV212Renretia_ventas_mostradorwwds_46_vm_cargafecha_to3 = AV143VM_CargaFecha_To3;
         AV213Renretia_ventas_mostradorwwds_47_vm_cargahora3 = AV144VM_CargaHora3;
         AV214Renretia_ventas_mostradorwwds_48_tftbcountry = AV40TFtbCountry;
         AV215Renretia_ventas_mostradorwwds_49_tftbcountry_sel = AV41TFtbCountry_Sel;
         AV216Renretia_ventas_mostradorwwds_50_tfccsgrupoid = AV42TFCCSGrupoID;
         AV217Renretia_ventas_mostradorwwds_51_tfccsgrupoid_sel = AV43TFCCSGrupoID_Sel;
         AV218Renretia_ventas_mostradorwwds_52_tfvm_codigodealer = AV44TFVM_CodigoDealer;
         AV219Renretia_ventas_mostradorwwds_53_tfvm_codigodealer_sel = AV45TFVM_CodigoDealer_Sel;
         AV220Renretia_ventas_mostradorwwds_54_tfvm_codigoalmacen = AV46TFVM_CodigoAlmacen;
         AV221Renretia_ventas_mostradorwwds_55_tfvm_codigoalmacen_sel = AV47TFVM_CodigoAlmacen_Sel;
         AV222Renretia_ventas_mostradorwwds_56_tfvm_nombreempresa = AV60TFVM_NombreEmpresa;
         AV223Renretia_ventas_mostradorwwds_57_tfvm_nombreempresa_sel = AV61TFVM_NombreEmpresa_Sel;
         AV224Renretia_ventas_mostradorwwds_58_tfvm_serienumero = AV52TFVM_SerieNumero;
         AV225Renretia_ventas_mostradorwwds_59_tfvm_serienumero_sel = AV53TFVM_SerieNumero_Sel;
         AV226Renretia_ventas_mostradorwwds_60_tfvm_rutcliente = AV80TFVM_RutCliente;
         AV227Renretia_ventas_mostradorwwds_61_tfvm_rutcliente_sel = AV81TFVM_RutCliente_Sel;
         AV228Renretia_ventas_mostradorwwds_62_tfvm_codigorepuesto = AV84TFVM_Codigorepuesto;
         AV229Renretia_ventas_mostradorwwds_63_tfvm_codigorepuesto_sel = AV85TFVM_Codigorepuesto_Sel;
         AV230Renretia_ventas_mostradorwwds_64_tfvm_autorizaciontdp = AV82TFVM_AutorizacionTDP;
         AV231Renretia_ventas_mostradorwwds_65_tfvm_autorizaciontdp_sel = AV83TFVM_AutorizacionTDP_Sel;
         AV232Renretia_ventas_mostradorwwds_66_tfvm_homologado = AV120TFVM_Homologado;
         AV233Renretia_ventas_mostradorwwds_67_tfvm_homologado_to = AV121TFVM_Homologado_To;
         AV234Renretia_ventas_mostradorwwds_68_tfvm_cargafecha = AV113TFVM_CargaFecha;
         AV235Renretia_ventas_mostradorwwds_69_tfvm_cargafecha_to = AV114TFVM_CargaFecha_To;
         AV236Renretia_ventas_mostradorwwds_70_tfvm_cargahora = AV118TFVM_CargaHora;
         AV237Renretia_ventas_mostradorwwds_71_tfvm_cargahora_sel = AV119TFVM_CargaHora_Sel;
         // Stores the total in GRID_nRecordCount, where it stays available to other members of the
         // class after this method returns.
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         // Counts that fit in one page fall to the else branch and give offset 0. With 10 rows per
         // page, counts of 0, 8 and exactly 10 all start at row 0.
         if ( GRID_nRecordCount > subGrid_fnc_Recordsperpage( ) )
         {
            // When the count is an exact multiple of the page size, the last full page starts one
            // page before the end. For example, a count of 30 with 10 per page gives offset 20
            // (rows 21–30). Using count minus remainder here would give 30, which is an empty
            // page.
            if ( (int)(GRID_nRecordCount%subGrid_fnc_Recordsperpage( )) == 0 )
            {
               GRID_nFirstRecordOnPage = GRID_nRecordCount-subGrid_fnc_Recordsperpage( );
            }
            else
            {
               // Otherwise the last page holds only the remainder. A count of 25 with 10 per page
               // gives 25 % 10 = 5 and an offset of 25 − 5 = 20, showing rows 21–25. The remainder
               // is cast to int before the subtraction.
               GRID_nFirstRecordOnPage = GRID_nRecordCount-(int)(GRID_nRecordCount%subGrid_fnc_Recordsperpage( ));
            }
         }
         else
         {
            // A single page or an empty result always starts at the first row.
            GRID_nFirstRecordOnPage = 0;
         }
         // Publishes the recomputed offset in the same 15-digit, zero-decimal, left-trimmed form
         // used by the previous-page action, so both actions leave the hidden field in one format.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            // Same positional argument list as the previous-page refresh, built from the live
            // filter fields rather than the numbered copies. Keep both calls in step with
            // gxgrGrid_refresh's signature when filters are added or reordered.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV149tbCountry1, AV122VELRANEXGrupoID1, AV123VM_CodigoDealer1, AV124VM_CodigoAlmacen1, AV150VM_NombreEmpresa1, AV125VM_SerieNumero1, AV151VM_RutCliente1, AV152VM_Codigorepuesto1, AV153VM_AutorizacionTDP1, AV129VM_Homologado1, AV128VM_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV154tbCountry2, AV130VELRANEXGrupoID2, AV131VM_CodigoDealer2, AV132VM_CodigoAlmacen2, AV155VM_NombreEmpresa2, AV133VM_SerieNumero2, AV156VM_RutCliente2, AV157VM_Codigorepuesto2, AV158VM_AutorizacionTDP2, AV137VM_Homologado2, AV136VM_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV159tbCountry3, AV138VELRANEXGrupoID3, AV139VM_CodigoDealer3, AV140VM_CodigoAlmacen3, AV160VM_NombreEmpresa3, AV141VM_SerieNumero3, AV161VM_RutCliente3, AV162VM_Codigorepuesto3, AV163VM_AutorizacionTDP3, AV145VM_Homologado3, AV144VM_CargaHora3, AV126VM_CargaFecha1, AV134VM_CargaFecha2, AV142VM_CargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV166Pgmname, AV127VM_CargaFecha_To1, AV135VM_CargaFecha_To2, AV143VM_CargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFVM_CodigoDealer, AV45TFVM_CodigoDealer_Sel, AV46TFVM_CodigoAlmacen, AV47TFVM_CodigoAlmacen_Sel, AV60TFVM_NombreEmpresa, AV61TFVM_NombreEmpresa_Sel, AV52TFVM_SerieNumero, AV53TFVM_SerieNumero_Sel, AV80TFVM_RutCliente, AV81TFVM_RutCliente_Sel, AV84TFVM_Codigorepuesto, AV85TFVM_Codigorepuesto_Sel, AV82TFVM_AutorizacionTDP, AV83TFVM_AutorizacionTDP_Sel, AV120TFVM_Homologado, AV121TFVM_Homologado_To, AV113TFVM_CargaFecha, AV114TFVM_CargaFecha_To, AV118TFVM_CargaHora, AV119TFVM_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV112IsAuthorized_Display, Gx_date, AV110IsAuthorized_Insert) ;
         }
         // Hashes are sent after any refresh, on every path through this method.
         send_integrity_footer_hashes( ) ;
         // Always 0. A caller cannot tell from the result whether the offset actually changed.
         return 0 ;
      }

   }

}
