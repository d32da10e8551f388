/*
 * Implements the backward paging step of a web grid whose rows are narrowed by up to three dynamic
 * filter groups and a set of per-column filters. subgrid_previouspage first copies every current
 * filter, operator and range variable into a parallel set of private Garnerenwwds fields. Those
 * private fields are the copies it fills. It then moves GRID_nFirstRecordOnPage back by one page
 * and publishes the new offset in a hidden form field. In full Ajax mode it also reloads the grid
 * through gxgrGrid_refresh, passing the original filter variables, sorting, grid state and the
 * current date. Because the class implements IRequiresSessionState, ASP.NET gives each request
 * read and write access to session state.
 */
using GeneXus.Application;
using GeneXus.Jalnora.Security;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs.dmcc;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.WebServices.Wsdl;
using GeneXus.XML;
using GeneXus.Xml;
using Microsoft.ApplicationBlocks.Data;
using System;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.SessionState;

namespace GeneXus.Programs {
   public partial class garnerenww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Returns 2 when the grid already shows the first page, leaving the offset untouched.
      /// Returns 0 after stepping back one page. The filter copies are made before the boundary
      /// check, so they are refreshed even on the path that returns 2.
      /// </summary>
      protected short subgrid_previouspage( )
      {
         // Group 1 is copied as selector, operator, then its field values with their from and to
         // date bounds. No enabled flag is copied for this group, unlike groups 2 and 3.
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
         // Group 2 starts with its enabled flag and then repeats the group 1 layout, field for
         // field.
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
         // Group 3 has the same layout as group 2, starting with its own enabled flag.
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
         // Column filters follow. Most come as a typed value paired with a _Sel selection. Code,
         // agent and the three dates instead pair a lower value with a _To upper bound.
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
         // POSTCarAdvisor is the one column filter held as a collection of short selections rather
         // than a single value.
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
         // Steps back only if the current offset is at least one full page. With 10 rows per page,
         // an offset of 20 becomes 10 and an offset of 10 becomes 0. An offset of 5 (or 0) fails
         // the test and takes the return-2 branch.
         if ( ! ( GRID_nFirstRecordOnPage < subGrid_fnc_Recordsperpage( ) ) )
         {
            // Subtracting exactly one page keeps the offset a multiple of the page size whenever
            // it already was one. Since the check above passed, the result cannot drop below zero.
            GRID_nFirstRecordOnPage -= subGrid_fnc_Recordsperpage( );
         }
         else
         {
            // This early exit skips the hidden field, the grid refresh and the integrity hashes.
            // The client receives no change at all.
            return 2 ;
         }
         // Sends the new offset to the client as a left-trimmed whole number (15 positions, no
         // decimals). The offset therefore survives the round trip and later paging requests start
         // from it.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // Outside full Ajax mode nothing is reloaded here. The moved offset reaches the client
         // only through the hidden field written above.
         if ( isFullAjaxMode( ) )
         {
            // The refresh receives the original AV filter variables, not the Garnerenwwds copies.
            // The argument order is positional and must match the signature of gxgrGrid_refresh.
            // The order runs as follows: plain values of the three groups; the three groups' from
            // dates; country and SFID column filters; the manage-filters step, the enabled flags,
            // columns selector and program name; the groups' _To dates; the remaining column
            // filters; ordering, grid state, dynamic-filter flags, the display authorization; and
            // finally Gx_date.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV185VELRANEXGrupoID1, AV188VELRANEXCodigo1, AV189INT_Agente1, AV194INT_TipoDocto1, AV182INT_Numero1, AV195INT_Rut1, AV133INT_VELRANEXNombre1, AV196INT_VELRANEXEmpresa1, AV19INT_Nombres1, AV198INT_Apellidos1, AV199INT_NombreEmpresa1, AV201INT_Correo1, AV202INT_POSTCarAdvisor1, AV205INT_UploadHora1, AV247INT_SFID1, AV250INT_VIN1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV186VELRANEXGrupoID2, AV190VELRANEXCodigo2, AV191INT_Agente2, AV206INT_TipoDocto2, AV183INT_Numero2, AV207INT_Rut2, AV134INT_VELRANEXNombre2, AV208INT_VELRANEXEmpresa2, AV23INT_Nombres2, AV210INT_Apellidos2, AV211INT_NombreEmpresa2, AV213INT_Correo2, AV214INT_POSTCarAdvisor2, AV217INT_UploadHora2, AV248INT_SFID2, AV251INT_VIN2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV187VELRANEXGrupoID3, AV192VELRANEXCodigo3, AV193INT_Agente3, AV218INT_TipoDocto3, AV184INT_Numero3, AV219INT_Rut3, AV135INT_VELRANEXNombre3, AV220INT_VELRANEXEmpresa3, AV27INT_Nombres3, AV222INT_Apellidos3, AV223INT_NombreEmpresa3, AV225INT_Correo3, AV226INT_POSTCarAdvisor3, AV229INT_UploadHora3, AV249INT_SFID3, AV252INT_VIN3, AV235INT_FechaCreacion1, AV173INT_OT_FechaCierre1, AV203INT_UploadFecha1, AV237INT_FechaCreacion2, AV175INT_OT_FechaCierre2, AV215INT_UploadFecha2, AV239INT_FechaCreacion3, AV177INT_OT_FechaCierre3, AV227INT_UploadFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV245TFINT_SFID, AV246TFINT_SFID_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV255Pgmname, AV236INT_FechaCreacion_To1, AV174INT_OT_FechaCierre_To1, AV204INT_UploadFecha_To1, AV238INT_FechaCreacion_To2, AV176INT_OT_FechaCierre_To2, AV216INT_UploadFecha_To2, AV240INT_FechaCreacion_To3, AV178INT_OT_FechaCierre_To3, AV228INT_UploadFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFCCSCodigo, AV45TFCCSCodigo_To, AV156TFINT_Agente, AV157TFINT_Agente_To, AV46TFINT_TipoDocto, AV47TFINT_TipoDocto_Sel, AV48TFINT_Numero, AV49TFINT_Numero_Sel, AV50TFINT_Rut, AV51TFINT_Rut_Sel, AV136TFINT_VELRANEXNombre, AV137TFINT_VELRANEXNombre_Sel, AV138TFINT_VELRANEXEmpresa, AV139TFINT_VELRANEXEmpresa_Sel, AV52TFINT_Nombres, AV53TFINT_Nombres_Sel, AV54TFINT_ClienteNORA, AV55TFINT_ClienteNORA_Sel, AV56TFINT_Apellidos, AV57TFINT_Apellidos_Sel, AV58TFINT_NombreEmpresa, AV59TFINT_NombreEmpresa_Sel, AV62TFINT_Correo, AV63TFINT_Correo_Sel, AV234TFINT_POSTCarAdvisor_Sels, AV90TFINT_FechaCreacion, AV91TFINT_FechaCreacion_To, AV109TFINT_OT_FechaCierre, AV110TFINT_OT_FechaCierre_To, AV164TFINT_UploadFecha, AV165TFINT_UploadFecha_To, AV169TFINT_UploadHora, AV170TFINT_UploadHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV132IsAuthorized_Display, Gx_date) ;
         }
         // Integrity footer hashes are emitted only on this successful path, after any refresh
         // output has been produced.
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Filter operators and the single-value POSTCarAdvisor filter for groups 1 to 3, both held
      /// as short. Each is set from its AV source at the top of subgrid_previouspage.
      /// </summary>
      private short AV257Garnerenwwds_2_dynamicfiltersoperator1 ;
      private short AV270Garnerenwwds_15_int_postcaradvisor1 ;
      private short AV282Garnerenwwds_27_dynamicfiltersoperator2 ;
      private short AV295Garnerenwwds_40_int_postcaradvisor2 ;
      private short AV307Garnerenwwds_52_dynamicfiltersoperator3 ;
      private short AV320Garnerenwwds_65_int_postcaradvisor3 ;
      /// <summary>
      /// Numeric code and agent filters of each group. The four tf fields hold the lower and _To
      /// upper bounds of the column range filters for code and agent.
      /// </summary>
      private int AV259Garnerenwwds_4_ccscodigo1 ;
      private int AV260Garnerenwwds_5_int_agente1 ;
      private int AV284Garnerenwwds_29_ccscodigo2 ;
      private int AV285Garnerenwwds_30_int_agente2 ;
      private int AV309Garnerenwwds_54_ccscodigo3 ;
      private int AV310Garnerenwwds_55_int_agente3 ;
      private int AV334Garnerenwwds_79_tfccscodigo ;
      private int AV335Garnerenwwds_80_tfccscodigo_to ;
      private int AV336Garnerenwwds_81_tfint_agente ;
      private int AV337Garnerenwwds_82_tfint_agente_to ;
      /// <summary>
      /// Fixed-text filter values of the three groups: group ID, document type, number, rut, upload
      /// time and SFID. Each value is copied unchanged from its AV source.
      /// </summary>
      private string AV258Garnerenwwds_3_ccsgrupoid1 ;
      private string AV261Garnerenwwds_6_int_tipodocto1 ;
      private string AV262Garnerenwwds_7_int_numero1 ;
      private string AV263Garnerenwwds_8_int_rut1 ;
      private string AV277Garnerenwwds_22_int_uploadhora1 ;
      private string AV278Garnerenwwds_23_int_sfid1 ;
      private string AV283Garnerenwwds_28_ccsgrupoid2 ;
      private string AV286Garnerenwwds_31_int_tipodocto2 ;
      private string AV287Garnerenwwds_32_int_numero2 ;
      private string AV288Garnerenwwds_33_int_rut2 ;
      private string AV302Garnerenwwds_47_int_uploadhora2 ;
      private string AV303Garnerenwwds_48_int_sfid2 ;
      private string AV308Garnerenwwds_53_ccsgrupoid3 ;
      private string AV311Garnerenwwds_56_int_tipodocto3 ;
      private string AV312Garnerenwwds_57_int_numero3 ;
      private string AV313Garnerenwwds_58_int_rut3 ;
      private string AV327Garnerenwwds_72_int_uploadhora3 ;
      private string AV328Garnerenwwds_73_int_sfid3 ;
      /// <summary>
      /// Column filters stored as pairs: a typed value next to its _Sel selection. Both members of
      /// each pair are filled from separate AV sources.
      /// </summary>
      private string AV331Garnerenwwds_76_tftbcountry_sel ;
      private string AV330Garnerenwwds_75_tftbcountry ;
      private string AV333Garnerenwwds_78_tfccsgrupoid_sel ;
      private string AV332Garnerenwwds_77_tfccsgrupoid ;
      private string AV339Garnerenwwds_84_tfint_tipodocto_sel ;
      private string AV338Garnerenwwds_83_tfint_tipodocto ;
      private string AV341Garnerenwwds_86_tfint_numero_sel ;
      private string AV340Garnerenwwds_85_tfint_numero ;
      private string AV343Garnerenwwds_88_tfint_rut_sel ;
      private string AV342Garnerenwwds_87_tfint_rut ;
      private string AV351Garnerenwwds_96_tfint_clientenora_sel ;
      private string AV350Garnerenwwds_95_tfint_clientenora ;
      private string AV366Garnerenwwds_111_tfint_uploadhora_sel ;
      private string AV365Garnerenwwds_110_tfint_uploadhora ;
      private string AV368Garnerenwwds_113_tfint_sfid_sel ;
      private string AV367Garnerenwwds_112_tfint_sfid ;
      /// <summary>
      /// From and to bounds of the creation, close and upload date filters. There are three per
      /// group and three for the column filters, each paired with a _to partner.
      /// </summary>
      private DateTime AV271Garnerenwwds_16_int_fechacreacion1 ;
      private DateTime AV272Garnerenwwds_17_int_fechacreacion_to1 ;
      private DateTime AV273Garnerenwwds_18_int_ot_fechacierre1 ;
      private DateTime AV274Garnerenwwds_19_int_ot_fechacierre_to1 ;
      private DateTime AV275Garnerenwwds_20_int_uploadfecha1 ;
      private DateTime AV276Garnerenwwds_21_int_uploadfecha_to1 ;
      private DateTime AV296Garnerenwwds_41_int_fechacreacion2 ;
      private DateTime AV297Garnerenwwds_42_int_fechacreacion_to2 ;
      private DateTime AV298Garnerenwwds_43_int_ot_fechacierre2 ;
      private DateTime AV299Garnerenwwds_44_int_ot_fechacierre_to2 ;
      private DateTime AV300Garnerenwwds_45_int_uploadfecha2 ;
      private DateTime AV301Garnerenwwds_46_int_uploadfecha_to2 ;
      private DateTime AV321Garnerenwwds_66_int_fechacreacion3 ;
      private DateTime AV322Garnerenwwds_67_int_fechacreacion_to3 ;
      private DateTime AV323Garnerenwwds_68_int_ot_fechacierre3 ;
      private DateTime AV324Garnerenwwds_69_int_ot_fechacierre_to3 ;
      private DateTime AV325Garnerenwwds_70_int_uploadfecha3 ;
      private DateTime AV326Garnerenwwds_71_int_uploadfecha_to3 ;
      private DateTime AV359Garnerenwwds_104_tfint_fechacreacion ;
      private DateTime AV360Garnerenwwds_105_tfint_fechacreacion_to ;
      private DateTime AV361Garnerenwwds_106_tfint_ot_fechacierre ;
      private DateTime AV362Garnerenwwds_107_tfint_ot_fechacierre_to ;
      private DateTime AV363Garnerenwwds_108_tfint_uploadfecha ;
      private DateTime AV364Garnerenwwds_109_tfint_uploadfecha_to ;
      /// <summary>
      /// Whether dynamic filter groups 2 and 3 are switched on. There is no matching field for
      /// group 1.
      /// </summary>
      private bool AV280Garnerenwwds_25_dynamicfiltersenabled2 ;
      private bool AV305Garnerenwwds_50_dynamicfiltersenabled3 ;
      /// <summary>
      /// Longer text filters of each group, such as selector, names, surnames, company, mail and
      /// VIN, followed by the text column filters with their _Sel partners.
      /// </summary>
      private string AV256Garnerenwwds_1_dynamicfiltersselector1 ;
      private string AV264Garnerenwwds_9_int_ccsnombre1 ;
      private string AV265Garnerenwwds_10_int_ccsempresa1 ;
      private string AV266Garnerenwwds_11_int_nombres1 ;
      private string AV267Garnerenwwds_12_int_apellidos1 ;
      private string AV268Garnerenwwds_13_int_nombreempresa1 ;
      private string AV269Garnerenwwds_14_int_correo1 ;
      private string AV279Garnerenwwds_24_int_vin1 ;
      private string AV281Garnerenwwds_26_dynamicfiltersselector2 ;
      private string AV289Garnerenwwds_34_int_ccsnombre2 ;
      private string AV290Garnerenwwds_35_int_ccsempresa2 ;
      private string AV291Garnerenwwds_36_int_nombres2 ;
      private string AV292Garnerenwwds_37_int_apellidos2 ;
      private string AV293Garnerenwwds_38_int_nombreempresa2 ;
      private string AV294Garnerenwwds_39_int_correo2 ;
      private string AV304Garnerenwwds_49_int_vin2 ;
      private string AV306Garnerenwwds_51_dynamicfiltersselector3 ;
      private string AV314Garnerenwwds_59_int_ccsnombre3 ;
      private string AV315Garnerenwwds_60_int_ccsempresa3 ;
      private string AV316Garnerenwwds_61_int_nombres3 ;
      private string AV317Garnerenwwds_62_int_apellidos3 ;
      private string AV318Garnerenwwds_63_int_nombreempresa3 ;
      private string AV319Garnerenwwds_64_int_correo3 ;
      private string AV329Garnerenwwds_74_int_vin3 ;
      private string AV345Garnerenwwds_90_tfint_ccsnombre_sel ;
      private string AV344Garnerenwwds_89_tfint_ccsnombre ;
      private string AV347Garnerenwwds_92_tfint_ccsempresa_sel ;
      private string AV346Garnerenwwds_91_tfint_ccsempresa ;
      private string AV349Garnerenwwds_94_tfint_nombres_sel ;
      private string AV348Garnerenwwds_93_tfint_nombres ;
      private string AV353Garnerenwwds_98_tfint_apellidos_sel ;
      private string AV352Garnerenwwds_97_tfint_apellidos ;
      private string AV355Garnerenwwds_100_tfint_nombreempresa_sel ;
      private string AV354Garnerenwwds_99_tfint_nombreempresa ;
      private string AV357Garnerenwwds_102_tfint_correo_sel ;
      private string AV356Garnerenwwds_101_tfint_correo ;
      /// <summary>
      /// Multi-selection column filter for POSTCarAdvisor. It is assigned from
      /// AV234TFINT_POSTCarAdvisor_Sels in subgrid_previouspage.
      /// </summary>
      private GxSimpleCollection<short> AV358Garnerenwwds_103_tfint_postcaradvisor_sels ;
   }
}
