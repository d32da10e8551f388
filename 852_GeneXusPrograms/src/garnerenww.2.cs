/*
 * Handles two steps of the garnerenww web panel's grid: jumping the grid to a given page, and
 * setting up values before the page's formulas run. subgrid_gotopage first copies every current
 * dynamic-filter and column-filter variable into the matching AV256 to AV368 set. It then turns
 * the requested page number into a zero-based first-record offset and publishes that offset as a
 * hidden form field. In full Ajax mode it also reloads the grid with the whole filter, order and
 * state set, and it finishes by emitting integrity footer hashes. before_start_formulas fixes
 * today's date and the program name, clears the error code, and disables two edit controls on the
 * client.
 */
using GeneXus;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Search;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	public partial class garnerenww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Moves the grid to page nPageNo (1-based) and keeps the page's filter copies and hidden
      /// offset field in step with it.
      /// </summary>
      protected int subgrid_gotopage( int nPageNo )
      {
         // Each of the three dynamic filter rows is copied in the same order: selector, operator,
         // then each value for that row, including the from/to pairs for the date filters. Row one
         // has no enabled flag copied here, while rows two and three start with one.
         AV256Garnerenwwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
         AV257Garnerenwwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
         AV258Garnerenwwds_3_ccsgrupoid1 = AV185VELRANEXGrupoID1;
         AV259Garnerenwwds_4_ccscodigo1 = AV188VELRANEXCodigo1;
         AV260Garnerenwwds_5_int_agente1 = AV189INT_Agente1;
         AV261Garnerenwwds_6_int_tipodocto1 = AV194INT_TipoDocto1;
         AV262Garnerenwwds_7_int_numero1 = AV182INT_Numero1;
         AV263Garnerenwwds_8_int_rut1 = AV195INT_Rut1;
         AV264Garnerenwwds_9_int_ccsnombre1 = AV133INT_VELRANEXNombre1;
         AV265Garnerenwwds_10_int_ccsempresa1 = AV196INT_VELRANEXEmpresa1;
         AV266Garnerenwwds_11_int_nombres1 = AV19INT_Nombres1;
         AV267Garnerenwwds_12_int_apellidos1 = AV198INT_Apellidos1;
         AV268Garnerenwwds_13_int_nombreempresa1 = AV199INT_NombreEmpresa1;
         AV269Garnerenwwds_14_int_correo1 = AV201INT_Correo1;
         AV270Garnerenwwds_15_int_postcaradvisor1 = AV202INT_POSTCarAdvisor1;
         AV271Garnerenwwds_16_int_fechacreacion1 = AV235INT_FechaCreacion1;
         AV272Garnerenwwds_17_int_fechacreacion_to1 = AV236INT_FechaCreacion_To1;
         AV273Garnerenwwds_18_int_ot_fechacierre1 = AV173INT_OT_FechaCierre1;
         AV274Garnerenwwds_19_int_ot_fechacierre_to1 = AV174INT_OT_FechaCierre_To1;
         AV275Garnerenwwds_20_int_uploadfecha1 = AV203INT_UploadFecha1;
         AV276Garnerenwwds_21_int_uploadfecha_to1 = AV204INT_UploadFecha_To1;
         AV277Garnerenwwds_22_int_uploadhora1 = AV205INT_UploadHora1;
         AV278Garnerenwwds_23_int_sfid1 = AV247INT_SFID1;
         AV279Garnerenwwds_24_int_vin1 = AV250INT_VIN1;
         // Row two begins with its enabled flag, then mirrors row one field by field and ends with
         // its VIN value in AV304.
         AV280Garnerenwwds_25_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2;
         AV281Garnerenwwds_26_dynamicfiltersselector2 = AV21DynamicFiltersSelector2;
         AV282Garnerenwwds_27_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2;
         AV283Garnerenwwds_28_ccsgrupoid2 = AV186VELRANEXGrupoID2;
         AV284Garnerenwwds_29_ccscodigo2 = AV190VELRANEXCodigo2;
         AV285Garnerenwwds_30_int_agente2 = AV191INT_Agente2;
         AV286Garnerenwwds_31_int_tipodocto2 = AV206INT_TipoDocto2;
         AV287Garnerenwwds_32_int_numero2 = AV183INT_Numero2;
         AV288Garnerenwwds_33_int_rut2 = AV207INT_Rut2;
         AV289Garnerenwwds_34_int_ccsnombre2 = AV134INT_VELRANEXNombre2;
         AV290Garnerenwwds_35_int_ccsempresa2 = AV208INT_VELRANEXEmpresa2;
         AV291Garnerenwwds_36_int_nombres2 = AV23INT_Nombres2;
         AV292Garnerenwwds_37_int_apellidos2 = AV210INT_Apellidos2;
         AV293Garnerenwwds_38_int_nombreempresa2 = AV211INT_NombreEmpresa2;
         AV294Garnerenwwds_39_int_correo2 = AV213INT_Correo2;
         AV295Garnerenwwds_40_int_postcaradvisor2 = AV214INT_POSTCarAdvisor2;
         AV296Garnerenwwds_41_int_fechacreacion2 = AV237INT_FechaCreacion2;
         AV297Garnerenwwds_42_int_fechacreacion_to2 = AV238INT_FechaCreacion_To2;
         AV298Garnerenwwds_43_int_ot_fechacierre2 = AV175INT_OT_FechaCierre2;
         AV299Garnerenwwds_44_int_ot_fechacierre_to2 = AV176INT_OT_FechaCierre_To2;
         AV300Garnerenwwds_45_int_uploadfecha2 = AV215INT_UploadFecha2;
         AV301Garnerenwwds_46_int_uploadfecha_to2 = AV216INT_UploadFecha_To2;
         AV302Garnerenwwds_47_int_uploadhora2 = AV217INT_UploadHora2;
         AV303Garnerenwwds_48_int_sfid2 = AV248INT_SFID2;
         AV304Garnerenwwds_49_int_vin2 = AV251INT_VIN2;
         // Row three follows the same pattern as row two, from its enabled flag at AV305 to its
         // VIN value at AV329.
         AV305Garnerenwwds_50_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3;
         AV306Garnerenwwds_51_dynamicfiltersselector3 = AV25DynamicFiltersSelector3;
         AV307Garnerenwwds_52_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3;
         AV308Garnerenwwds_53_ccsgrupoid3 = AV187VELRANEXGrupoID3;
         AV309Garnerenwwds_54_ccscodigo3 = AV192VELRANEXCodigo3;
         AV310Garnerenwwds_55_int_agente3 = AV193INT_Agente3;
         AV311Garnerenwwds_56_int_tipodocto3 = AV218INT_TipoDocto3;
         AV312Garnerenwwds_57_int_numero3 = AV184INT_Numero3;
         AV313Garnerenwwds_58_int_rut3 = AV219INT_Rut3;
         AV314Garnerenwwds_59_int_ccsnombre3 = AV135INT_VELRANEXNombre3;
         AV315Garnerenwwds_60_int_ccsempresa3 = AV220INT_VELRANEXEmpresa3;
         AV316Garnerenwwds_61_int_nombres3 = AV27INT_Nombres3;
         AV317Garnerenwwds_62_int_apellidos3 = AV222INT_Apellidos3;
         AV318Garnerenwwds_63_int_nombreempresa3 = AV223INT_NombreEmpresa3;
         AV319Garnerenwwds_64_int_correo3 = AV225INT_Correo3;
         AV320Garnerenwwds_65_int_postcaradvisor3 = AV226INT_POSTCarAdvisor3;
         AV321Garnerenwwds_66_int_fechacreacion3 = AV239INT_FechaCreacion3;
         AV322Garnerenwwds_67_int_fechacreacion_to3 = AV240INT_FechaCreacion_To3;
         AV323Garnerenwwds_68_int_ot_fechacierre3 = AV177INT_OT_FechaCierre3;
         AV324Garnerenwwds_69_int_ot_fechacierre_to3 = AV178INT_OT_FechaCierre_To3;
         AV325Garnerenwwds_70_int_uploadfecha3 = AV227INT_UploadFecha3;
         AV326Garnerenwwds_71_int_uploadfecha_to3 = AV228INT_UploadFecha_To3;
         AV327Garnerenwwds_72_int_uploadhora3 = AV229INT_UploadHora3;
         AV328Garnerenwwds_73_int_sfid3 = AV249INT_SFID3;
         AV329Garnerenwwds_74_int_vin3 = AV252INT_VIN3;
         // Column filters follow. Most come as a value paired with either a _Sel selection or a
         // _To upper bound, and each source variable lands in the copy with the same suffix.
         AV330Garnerenwwds_75_tftbcountry = AV40TFtbCountry;
         AV331Garnerenwwds_76_tftbcountry_sel = AV41TFtbCountry_Sel;
         AV332Garnerenwwds_77_tfccsgrupoid = AV42TFCCSGrupoID;
         AV333Garnerenwwds_78_tfccsgrupoid_sel = AV43TFCCSGrupoID_Sel;
         AV334Garnerenwwds_79_tfccscodigo = AV44TFCCSCodigo;
         AV335Garnerenwwds_80_tfccscodigo_to = AV45TFCCSCodigo_To;
         AV336Garnerenwwds_81_tfint_agente = AV156TFINT_Agente;
         AV337Garnerenwwds_82_tfint_agente_to = AV157TFINT_Agente_To;
         AV338Garnerenwwds_83_tfint_tipodocto = AV46TFINT_TipoDocto;
         AV339Garnerenwwds_84_tfint_tipodocto_sel = AV47TFINT_TipoDocto_Sel;
         AV340Garnerenwwds_85_tfint_numero = AV48TFINT_Numero;
         AV341Garnerenwwds_86_tfint_numero_sel = AV49TFINT_Numero_Sel;
         AV342Garnerenwwds_87_tfint_rut = AV50TFINT_Rut;
         AV343Garnerenwwds_88_tfint_rut_sel = AV51TFINT_Rut_Sel;
         AV344Garnerenwwds_89_tfint_ccsnombre = AV136TFINT_VELRANEXNombre;
         AV345Garnerenwwds_90_tfint_ccsnombre_sel = AV137TFINT_VELRANEXNombre_Sel;
         AV346Garnerenwwds_91_tfint_ccsempresa = AV138TFINT_VELRANEXEmpresa;
         AV347Garnerenwwds_92_tfint_ccsempresa_sel = AV139TFINT_VELRANEXEmpresa_Sel;
         AV348Garnerenwwds_93_tfint_nombres = AV52TFINT_Nombres;
         AV349Garnerenwwds_94_tfint_nombres_sel = AV53TFINT_Nombres_Sel;
         AV350Garnerenwwds_95_tfint_clientenora = AV54TFINT_ClienteNORA;
         AV351Garnerenwwds_96_tfint_clientenora_sel = AV55TFINT_ClienteNORA_Sel;
         AV352Garnerenwwds_97_tfint_apellidos = AV56TFINT_Apellidos;
         AV353Garnerenwwds_98_tfint_apellidos_sel = AV57TFINT_Apellidos_Sel;
         AV354Garnerenwwds_99_tfint_nombreempresa = AV58TFINT_NombreEmpresa;
         AV355Garnerenwwds_100_tfint_nombreempresa_sel = AV59TFINT_NombreEmpresa_Sel;
         AV356Garnerenwwds_101_tfint_correo = AV62TFINT_Correo;
         AV357Garnerenwwds_102_tfint_correo_sel = AV63TFINT_Correo_Sel;
         // POSTCarAdvisor has only the plural _Sels variable and no free-text value, unlike the
         // column filters around it.
         AV358Garnerenwwds_103_tfint_postcaradvisor_sels = AV234TFINT_POSTCarAdvisor_Sels;
         AV359Garnerenwwds_104_tfint_fechacreacion = AV90TFINT_FechaCreacion;
         AV360Garnerenwwds_105_tfint_fechacreacion_to = AV91TFINT_FechaCreacion_To;
         AV361Garnerenwwds_106_tfint_ot_fechacierre = AV109TFINT_OT_FechaCierre;
         AV362Garnerenwwds_107_tfint_ot_fechacierre_to = AV110TFINT_OT_FechaCierre_To;
         AV363Garnerenwwds_108_tfint_uploadfecha = AV164TFINT_UploadFecha;
         AV364Garnerenwwds_109_tfint_uploadfecha_to = AV165TFINT_UploadFecha_To;
         AV365Garnerenwwds_110_tfint_uploadhora = AV169TFINT_UploadHora;
         AV366Garnerenwwds_111_tfint_uploadhora_sel = AV170TFINT_UploadHora_Sel;
         AV367Garnerenwwds_112_tfint_sfid = AV245TFINT_SFID;
         AV368Garnerenwwds_113_tfint_sfid_sel = AV246TFINT_SFID_Sel;
         // Page numbers start at 1. Zero or any negative number falls to the else branch and means
         // the first page.
         if ( nPageNo > 0 )
         {
            // The offset is rows per page times the pages skipped. With 10 rows per page, nPageNo
            // 3 gives 10*(3-1) = 20, so the grid starts at the 21st record.
            GRID_nFirstRecordOnPage = (long)(subGrid_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            // An offset of 0 points at the first record.
            GRID_nFirstRecordOnPage = 0;
         }
         // The offset is sent to the client as a hidden field. NToC formats it as a whole number
         // of up to 15 digits with no decimals and '.' as the separator, and LTrim drops the
         // leading spaces.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // The grid is redrawn here only in full Ajax mode. Otherwise the method just records the
         // new offset.
         if ( isFullAjaxMode( ) )
         {
            // gxgrGrid_refresh receives the live filter variables themselves, not the AV256-onward
            // copies. Alongside them it gets rows per page, the ManageFilters step, the column
            // selector, the program name, ordering, grid state, the dynamic-filter ignore and
            // removing flags, the display authorization and today's date. Arguments are positional
            // and ordered differently from the copies above (the date values are grouped after all
            // three rows), so a new filter must be added at the spot the callee's signature
            // expects.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV185VELRANEXGrupoID1, AV188VELRANEXCodigo1, AV189INT_Agente1, AV194INT_TipoDocto1, AV182INT_Numero1, AV195INT_Rut1, AV133INT_VELRANEXNombre1, AV196INT_VELRANEXEmpresa1, AV19INT_Nombres1, AV198INT_Apellidos1, AV199INT_NombreEmpresa1, AV201INT_Correo1, AV202INT_POSTCarAdvisor1, AV205INT_UploadHora1, AV247INT_SFID1, AV250INT_VIN1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV186VELRANEXGrupoID2, AV190VELRANEXCodigo2, AV191INT_Agente2, AV206INT_TipoDocto2, AV183INT_Numero2, AV207INT_Rut2, AV134INT_VELRANEXNombre2, AV208INT_VELRANEXEmpresa2, AV23INT_Nombres2, AV210INT_Apellidos2, AV211INT_NombreEmpresa2, AV213INT_Correo2, AV214INT_POSTCarAdvisor2, AV217INT_UploadHora2, AV248INT_SFID2, AV251INT_VIN2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV187VELRANEXGrupoID3, AV192VELRANEXCodigo3, AV193INT_Agente3, AV218INT_TipoDocto3, AV184INT_Numero3, AV219INT_Rut3, AV135INT_VELRANEXNombre3, AV220INT_VELRANEXEmpresa3, AV27INT_Nombres3, AV222INT_Apellidos3, AV223INT_NombreEmpresa3, AV225INT_Correo3, AV226INT_POSTCarAdvisor3, AV229INT_UploadHora3, AV249INT_SFID3, AV252INT_VIN3, AV235INT_FechaCreacion1, AV173INT_OT_FechaCierre1, AV203INT_UploadFecha1, AV237INT_FechaCreacion2, AV175INT_OT_FechaCierre2, AV215INT_UploadFecha2, AV239INT_FechaCreacion3, AV177INT_OT_FechaCierre3, AV227INT_UploadFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV245TFINT_SFID, AV246TFINT_SFID_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV255Pgmname, AV236INT_FechaCreacion_To1, AV174INT_OT_FechaCierre_To1, AV204INT_UploadFecha_To1, AV238INT_FechaCreacion_To2, AV176INT_OT_FechaCierre_To2, AV216INT_UploadFecha_To2, AV240INT_FechaCreacion_To3, AV178INT_OT_FechaCierre_To3, AV228INT_UploadFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFCCSCodigo, AV45TFCCSCodigo_To, AV156TFINT_Agente, AV157TFINT_Agente_To, AV46TFINT_TipoDocto, AV47TFINT_TipoDocto_Sel, AV48TFINT_Numero, AV49TFINT_Numero_Sel, AV50TFINT_Rut, AV51TFINT_Rut_Sel, AV136TFINT_VELRANEXNombre, AV137TFINT_VELRANEXNombre_Sel, AV138TFINT_VELRANEXEmpresa, AV139TFINT_VELRANEXEmpresa_Sel, AV52TFINT_Nombres, AV53TFINT_Nombres_Sel, AV54TFINT_ClienteNORA, AV55TFINT_ClienteNORA_Sel, AV56TFINT_Apellidos, AV57TFINT_Apellidos_Sel, AV58TFINT_NombreEmpresa, AV59TFINT_NombreEmpresa_Sel, AV62TFINT_Correo, AV63TFINT_Correo_Sel, AV234TFINT_POSTCarAdvisor_Sels, AV90TFINT_FechaCreacion, AV91TFINT_FechaCreacion_To, AV109TFINT_OT_FechaCierre, AV110TFINT_OT_FechaCierre_To, AV164TFINT_UploadFecha, AV165TFINT_UploadFecha_To, AV169TFINT_UploadHora, AV170TFINT_UploadHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV132IsAuthorized_Display, Gx_date) ;
         }
         // Runs on every page change, in Ajax mode or not, after the hidden field is written.
         send_integrity_footer_hashes( ) ;
         // Always returns 0, so the result carries no status.
         return 0 ;
      }

      /// <summary>
      /// Sets the values and control states the page's formulas depend on before they are
      /// evaluated.
      /// </summary>
      protected void before_start_formulas( )
      {
         // Gx_date comes from the request context here and is later passed to gxgrGrid_refresh as
         // the current date.
         Gx_date = DateTimeUtil.Today( context) ;
         // The program name is a fixed uppercase literal. It is one of the values handed to
         // gxgrGrid_refresh.
         AV255Pgmname = "GARNERENWW";
         // The error code starts at 0 before any formula runs.
         context.Gx_err = 0;
         // The Display edit is disabled by setting its Enabled value to 0.
         edtavDisplay_Enabled = 0;
         // AssignProp pushes the Enabled value to the client as a trimmed string of up to 5
         // digits. Its last argument is true only while grid 292 is not refreshing.
         AssignProp("", false, edtavDisplay_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDisplay_Enabled), 5, 0), !bGXsfl_292_Refreshing);
         // The Sfot edit is disabled the same way and pushed through the same AssignProp call
         // pattern.
         edtavSfot_Enabled = 0;
         AssignProp("", false, edtavSfot_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavSfot_Enabled), 5, 0), !bGXsfl_292_Refreshing);
         // fix_multi_value_controls runs last, after both Enabled flags have been set and sent.
         fix_multi_value_controls( ) ;
      }

   }

}
