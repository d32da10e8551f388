/*
 * Moves the grid of this web panel to its last page. The method first copies every active filter
 * value (three dynamic filter rows with selector, operator and per-column values, plus the
 * per-column "TF" filters) into a parallel set of fields, then asks the grid for its total record
 * count. From that count and the page size it works out the zero-based index of the first record
 * on the last page. It publishes that index as a hidden form field, redraws the grid with the full
 * filter set when the request runs in full AJAX mode, and finally emits the integrity hashes.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Javascript;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Server;
using GeneXus.Server.Udm;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebReplicationClient;
using GeneXus.WebServer;
using GeneXus.Session;
using GeneXus.Storage;
using GeneXus.Http.Client;
using GeneXus.Arrays;
using GeneXus.HttpHandlerFactory;
using GeneXus.WebHook;
using System.Data.Common;
namespace GeneXus.Programs {
   public partial class garnerendetalleww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Returns 0 in every case; the real result is the side effect on GRID_nFirstRecordOnPage,
      /// which later paging and refresh code reads as the start of the visible window.
      /// </summary>
      protected short subgrid_lastpage( )
      {
         // Each filter value is copied into its matching numbered field before the record count is
         // taken, so anything that reads these fields during the count sees the filters as they
         // stand now. The copies go in blocks: row 1 of the dynamic filters here, then rows 2 and
         // 3, then the per-column filters. A new filter column needs its own copy in the matching
         // block, or the count and the rows shown can disagree.
         AV219Garnerendetallewwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
         AV220Garnerendetallewwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
         AV221Garnerendetallewwds_3_ccsgrupoid1 = AV19VELRANEXGrupoID1;
         AV222Garnerendetallewwds_4_ccscodigo1 = AV20VELRANEXCodigo1;
         AV223Garnerendetallewwds_5_int_agente1 = AV21INT_Agente1;
         AV224Garnerendetallewwds_6_int_tipodocto1 = AV76INT_TipoDocto1;
         AV225Garnerendetallewwds_7_int_numero1 = AV73INT_Numero1;
         AV226Garnerendetallewwds_8_int_rut1 = AV77INT_Rut1;
         AV227Garnerendetallewwds_9_int_ccsnombre1 = AV78INT_VELRANEXNombre1;
         AV228Garnerendetallewwds_10_int_ccsempresa1 = AV79INT_VELRANEXEmpresa1;
         AV229Garnerendetallewwds_11_int_nombres1 = AV80INT_Nombres1;
         AV230Garnerendetallewwds_12_int_clientenora1 = AV81INT_ClienteNORA1;
         AV231Garnerendetallewwds_13_int_apellidos1 = AV82INT_Apellidos1;
         AV232Garnerendetallewwds_14_int_nombreempresa1 = AV83INT_NombreEmpresa1;
         AV233Garnerendetallewwds_15_int_all_linea1 = AV84INT_ALL_Linea1;
         AV234Garnerendetallewwds_16_int_all_codigo1 = AV85INT_ALL_Codigo1;
         AV235Garnerendetallewwds_17_int_all_descripcion1 = AV86INT_ALL_Descripcion1;
         AV236Garnerendetallewwds_18_int_all_cantidad1 = AV87INT_ALL_Cantidad1;
         AV237Garnerendetallewwds_19_int_all_precio1 = AV88INT_ALL_Precio1;
         AV238Garnerendetallewwds_20_int_all_descuento1 = AV89INT_ALL_Descuento1;
         AV239Garnerendetallewwds_21_int_all_total1 = AV90INT_ALL_Total1;
         AV240Garnerendetallewwds_22_int_all_tiporepuesto1 = AV91INT_ALL_TipoRepuesto1;
         AV241Garnerendetallewwds_23_int_all_servicio1 = AV92INT_ALL_Servicio1;
         AV242Garnerendetallewwds_24_int_all_asesor1 = AV93INT_ALL_Asesor1;
         AV243Garnerendetallewwds_25_int_all_mecanico1 = AV94INT_ALL_Mecanico1;
         AV244Garnerendetallewwds_26_int_fechacreacion1 = AV195INT_FechaCreacion1;
         AV245Garnerendetallewwds_27_int_fechacreacion_to1 = AV196INT_FechaCreacion_To1;
         AV246Garnerendetallewwds_28_int_ot_fechacierre1 = AV22INT_OT_FechaCierre1;
         AV247Garnerendetallewwds_29_int_ot_fechacierre_to1 = AV23INT_OT_FechaCierre_To1;
         AV248Garnerendetallewwds_30_int_uploadfecha1 = AV197INT_UploadFecha1;
         AV249Garnerendetallewwds_31_int_uploadfecha_to1 = AV198INT_UploadFecha_To1;
         AV250Garnerendetallewwds_32_int_uploadhora1 = AV199INT_UploadHora1;
         // Row 2 also carries its enabled flag; row 1 has no such flag copied, so it is treated as
         // present whenever its selector is set.
         AV251Garnerendetallewwds_33_dynamicfiltersenabled2 = AV24DynamicFiltersEnabled2;
         AV252Garnerendetallewwds_34_dynamicfiltersselector2 = AV25DynamicFiltersSelector2;
         AV253Garnerendetallewwds_35_dynamicfiltersoperator2 = AV26DynamicFiltersOperator2;
         AV254Garnerendetallewwds_36_ccsgrupoid2 = AV27VELRANEXGrupoID2;
         AV255Garnerendetallewwds_37_ccscodigo2 = AV28VELRANEXCodigo2;
         AV256Garnerendetallewwds_38_int_agente2 = AV29INT_Agente2;
         AV257Garnerendetallewwds_39_int_tipodocto2 = AV95INT_TipoDocto2;
         AV258Garnerendetallewwds_40_int_numero2 = AV74INT_Numero2;
         AV259Garnerendetallewwds_41_int_rut2 = AV96INT_Rut2;
         AV260Garnerendetallewwds_42_int_ccsnombre2 = AV97INT_VELRANEXNombre2;
         AV261Garnerendetallewwds_43_int_ccsempresa2 = AV98INT_VELRANEXEmpresa2;
         AV262Garnerendetallewwds_44_int_nombres2 = AV99INT_Nombres2;
         AV263Garnerendetallewwds_45_int_clientenora2 = AV100INT_ClienteNORA2;
         AV264Garnerendetallewwds_46_int_apellidos2 = AV101INT_Apellidos2;
         AV265Garnerendetallewwds_47_int_nombreempresa2 = AV102INT_NombreEmpresa2;
         AV266Garnerendetallewwds_48_int_all_linea2 = AV103INT_ALL_Linea2;
         AV267Garnerendetallewwds_49_int_all_codigo2 = AV104INT_ALL_Codigo2;
         AV268Garnerendetallewwds_50_int_all_descripcion2 = AV105INT_ALL_Descripcion2;
         AV269Garnerendetallewwds_51_int_all_cantidad2 = AV106INT_ALL_Cantidad2;
         AV270Garnerendetallewwds_52_int_all_precio2 = AV107INT_ALL_Precio2;
         AV271Garnerendetallewwds_53_int_all_descuento2 = AV108INT_ALL_Descuento2;
         AV272Garnerendetallewwds_54_int_all_total2 = AV109INT_ALL_Total2;
         AV273Garnerendetallewwds_55_int_all_tiporepuesto2 = AV110INT_ALL_TipoRepuesto2;
         AV274Garnerendetallewwds_56_int_all_servicio2 = AV111INT_ALL_Servicio2;
         AV275Garnerendetallewwds_57_int_all_asesor2 = AV112INT_ALL_Asesor2;
         AV276Garnerendetallewwds_58_int_all_mecanico2 = AV113INT_ALL_Mecanico2;
         AV277Garnerendetallewwds_59_int_fechacreacion2 = AV200INT_FechaCreacion2;
         AV278Garnerendetallewwds_60_int_fechacreacion_to2 = AV201INT_FechaCreacion_To2;
         AV279Garnerendetallewwds_61_int_ot_fechacierre2 = AV30INT_OT_FechaCierre2;
         AV280Garnerendetallewwds_62_int_ot_fechacierre_to2 = AV31INT_OT_FechaCierre_To2;
         AV281Garnerendetallewwds_63_int_uploadfecha2 = AV202INT_UploadFecha2;
         AV282Garnerendetallewwds_64_int_uploadfecha_to2 = AV203INT_UploadFecha_To2;
         AV283Garnerendetallewwds_65_int_uploadhora2 = AV204INT_UploadHora2;
         // Row 3 follows the same layout as row 2: enabled flag, selector, operator, then one
         // value per filterable column, including from/to pairs for the date ranges.
         AV284Garnerendetallewwds_66_dynamicfiltersenabled3 = AV32DynamicFiltersEnabled3;
         AV285Garnerendetallewwds_67_dynamicfiltersselector3 = AV33DynamicFiltersSelector3;
         AV286Garnerendetallewwds_68_dynamicfiltersoperator3 = AV34DynamicFiltersOperator3;
         AV287Garnerendetallewwds_69_ccsgrupoid3 = AV35VELRANEXGrupoID3;
         AV288Garnerendetallewwds_70_ccscodigo3 = AV36VELRANEXCodigo3;
         AV289Garnerendetallewwds_71_int_agente3 = AV37INT_Agente3;
         AV290Garnerendetallewwds_72_int_tipodocto3 = AV114INT_TipoDocto3;
         AV291Garnerendetallewwds_73_int_numero3 = AV75INT_Numero3;
         AV292Garnerendetallewwds_74_int_rut3 = AV115INT_Rut3;
         AV293Garnerendetallewwds_75_int_ccsnombre3 = AV116INT_VELRANEXNombre3;
         AV294Garnerendetallewwds_76_int_ccsempresa3 = AV117INT_VELRANEXEmpresa3;
         AV295Garnerendetallewwds_77_int_nombres3 = AV118INT_Nombres3;
         AV296Garnerendetallewwds_78_int_clientenora3 = AV119INT_ClienteNORA3;
         AV297Garnerendetallewwds_79_int_apellidos3 = AV120INT_Apellidos3;
         AV298Garnerendetallewwds_80_int_nombreempresa3 = AV121INT_NombreEmpresa3;
         AV299Garnerendetallewwds_81_int_all_linea3 = AV122INT_ALL_Linea3;
         AV300Garnerendetallewwds_82_int_all_codigo3 = AV123INT_ALL_Codigo3;
         AV301Garnerendetallewwds_83_int_all_descripcion3 = AV124INT_ALL_Descripcion3;
         AV302Garnerendetallewwds_84_int_all_cantidad3 = AV125INT_ALL_Cantidad3;
         AV303Garnerendetallewwds_85_int_all_precio3 = AV126INT_ALL_Precio3;
         AV304Garnerendetallewwds_86_int_all_descuento3 = AV127INT_ALL_Descuento3;
         AV305Garnerendetallewwds_87_int_all_total3 = AV128INT_ALL_Total3;
         AV306Garnerendetallewwds_88_int_all_tiporepuesto3 = AV129INT_ALL_TipoRepuesto3;
         AV307Garnerendetallewwds_89_int_all_servicio3 = AV130INT_ALL_Servicio3;
         AV308Garnerendetallewwds_90_int_all_asesor3 = AV131INT_ALL_Asesor3;
         AV309Garnerendetallewwds_91_int_all_mecanico3 = AV132INT_ALL_Mecanico3;
         AV310Garnerendetallewwds_92_int_fechacreacion3 = AV205INT_FechaCreacion3;
         AV311Garnerendetallewwds_93_int_fechacreacion_to3 = AV206INT_FechaCreacion_To3;
         AV312Garnerendetallewwds_94_int_ot_fechacierre3 = AV38INT_OT_FechaCierre3;
         AV313Garnerendetallewwds_95_int_ot_fechacierre_to3 = AV39INT_OT_FechaCierre_To3;
         AV314Garnerendetallewwds_96_int_uploadfecha3 = AV207INT_UploadFecha3;
         AV315Garnerendetallewwds_97_int_uploadfecha_to3 = AV208INT_UploadFecha_To3;
         AV316Garnerendetallewwds_98_int_uploadhora3 = AV209INT_UploadHora3;
         // Per-column filters come in two shapes. Text columns have a pattern value plus a "_Sel"
         // value. Numeric and date columns have a from value plus a "_To" upper bound. Both halves
         // of each pair are copied so that a range or a selection is applied as a whole.
         AV317Garnerendetallewwds_99_tftbcountry = AV133TFtbCountry;
         AV318Garnerendetallewwds_100_tftbcountry_sel = AV134TFtbCountry_Sel;
         AV319Garnerendetallewwds_101_tfccsgrupoid = AV135TFCCSGrupoID;
         AV320Garnerendetallewwds_102_tfccsgrupoid_sel = AV136TFCCSGrupoID_Sel;
         AV321Garnerendetallewwds_103_tfccscodigo = AV137TFCCSCodigo;
         AV322Garnerendetallewwds_104_tfccscodigo_to = AV138TFCCSCodigo_To;
         AV323Garnerendetallewwds_105_tfint_agente = AV139TFINT_Agente;
         AV324Garnerendetallewwds_106_tfint_agente_to = AV140TFINT_Agente_To;
         AV325Garnerendetallewwds_107_tfint_tipodocto = AV141TFINT_TipoDocto;
         AV326Garnerendetallewwds_108_tfint_tipodocto_sel = AV142TFINT_TipoDocto_Sel;
         AV327Garnerendetallewwds_109_tfint_numero = AV143TFINT_Numero;
         AV328Garnerendetallewwds_110_tfint_numero_sel = AV144TFINT_Numero_Sel;
         AV329Garnerendetallewwds_111_tfint_rut = AV145TFINT_Rut;
         AV330Garnerendetallewwds_112_tfint_rut_sel = AV146TFINT_Rut_Sel;
         AV331Garnerendetallewwds_113_tfint_ccsnombre = AV147TFINT_VELRANEXNombre;
         AV332Garnerendetallewwds_114_tfint_ccsnombre_sel = AV148TFINT_VELRANEXNombre_Sel;
         AV333Garnerendetallewwds_115_tfint_ccsempresa = AV149TFINT_VELRANEXEmpresa;
         AV334Garnerendetallewwds_116_tfint_ccsempresa_sel = AV150TFINT_VELRANEXEmpresa_Sel;
         AV335Garnerendetallewwds_117_tfint_nombres = AV151TFINT_Nombres;
         AV336Garnerendetallewwds_118_tfint_nombres_sel = AV152TFINT_Nombres_Sel;
         AV337Garnerendetallewwds_119_tfint_clientenora = AV153TFINT_ClienteNORA;
         AV338Garnerendetallewwds_120_tfint_clientenora_sel = AV154TFINT_ClienteNORA_Sel;
         AV339Garnerendetallewwds_121_tfint_apellidos = AV155TFINT_Apellidos;
         AV340Garnerendetallewwds_122_tfint_apellidos_sel = AV156TFINT_Apellidos_Sel;
         AV341Garnerendetallewwds_123_tfint_nombreempresa = AV157TFINT_NombreEmpresa;
         AV342Garnerendetallewwds_124_tfint_nombreempresa_sel = AV158TFINT_NombreEmpresa_Sel;
         AV343Garnerendetallewwds_125_tfint_all_linea = AV159TFINT_ALL_Linea;
         AV344Garnerendetallewwds_126_tfint_all_linea_to = AV160TFINT_ALL_Linea_To;
         AV345Garnerendetallewwds_127_tfint_all_codigo = AV161TFINT_ALL_Codigo;
         AV346Garnerendetallewwds_128_tfint_all_codigo_sel = AV162TFINT_ALL_Codigo_Sel;
         AV347Garnerendetallewwds_129_tfint_all_descripcion = AV163TFINT_ALL_Descripcion;
         AV348Garnerendetallewwds_130_tfint_all_descripcion_sel = AV164TFINT_ALL_Descripcion_Sel;
         AV349Garnerendetallewwds_131_tfint_all_cantidad = AV165TFINT_ALL_Cantidad;
         AV350Garnerendetallewwds_132_tfint_all_cantidad_to = AV166TFINT_ALL_Cantidad_To;
         AV351Garnerendetallewwds_133_tfint_all_precio = AV167TFINT_ALL_Precio;
         AV352Garnerendetallewwds_134_tfint_all_precio_to = AV168TFINT_ALL_Precio_To;
         AV353Garnerendetallewwds_135_tfint_all_descuento = AV169TFINT_ALL_Descuento;
         AV354Garnerendetallewwds_136_tfint_all_descuento_to = AV170TFINT_ALL_Descuento_To;
         AV355Garnerendetallewwds_137_tfint_all_total = AV171TFINT_ALL_Total;
         AV356Garnerendetallewwds_138_tfint_all_total_to = AV172TFINT_ALL_Total_To;
         AV357Garnerendetallewwds_139_tfint_all_tiporepuesto = AV173TFINT_ALL_TipoRepuesto;
         AV358Garnerendetallewwds_140_tfint_all_tiporepuesto_sel = AV174TFINT_ALL_TipoRepuesto_Sel;
         AV359Garnerendetallewwds_141_tfint_all_servicio = AV175TFINT_ALL_Servicio;
         AV360Garnerendetallewwds_142_tfint_all_servicio_sel = AV176TFINT_ALL_Servicio_Sel;
         AV361Garnerendetallewwds_143_tfint_all_asesor = AV177TFINT_ALL_Asesor;
         AV362Garnerendetallewwds_144_tfint_all_asesor_sel = AV178TFINT_ALL_Asesor_Sel;
         AV363Garnerendetallewwds_145_tfint_all_mecanico = AV179TFINT_ALL_Mecanico;
         AV364Garnerendetallewwds_146_tfint_all_mecanico_sel = AV180TFINT_ALL_Mecanico_Sel;
         AV365Garnerendetallewwds_147_tfint_fechacreacion = AV183TFINT_FechaCreacion;
         AV366Garnerendetallewwds_148_tfint_fechacreacion_to = AV184TFINT_FechaCreacion_To;
         AV367Garnerendetallewwds_149_tfint_ot_fechacierre = AV52TFINT_OT_FechaCierre;
         AV368Garnerendetallewwds_150_tfint_ot_fechacierre_to = AV53TFINT_OT_FechaCierre_To;
         AV369Garnerendetallewwds_151_tfint_uploadfecha = AV188TFINT_UploadFecha;
         AV370Garnerendetallewwds_152_tfint_uploadfecha_to = AV189TFINT_UploadFecha_To;
         AV371Garnerendetallewwds_153_tfint_uploadhora = AV193TFINT_UploadHora;
         AV372Garnerendetallewwds_154_tfint_uploadhora_sel = AV194TFINT_UploadHora_Sel;
         // The count is stored in the grid's own record-count field and reused in every branch
         // below.
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         // Only when the records overflow a single page is there any earlier page to skip past.
         // With a count equal to or below the page size, everything fits on page one.
         if ( GRID_nRecordCount > subGrid_fnc_Recordsperpage( ) )
         {
            // The remainder tells whether the last page is full. For example, 45 records at 10 per
            // page leave a remainder of 5, so the last page is partial; 40 records leave 0, so it
            // is full.
            if ( (int)(GRID_nRecordCount % (subGrid_fnc_Recordsperpage( ))) == 0 )
            {
               // The last page is exactly full, so it starts one page size before the end. For 40
               // records at 10 per page, the first record index is 40 - 10 = 30, showing records
               // 30 to 39.
               GRID_nFirstRecordOnPage = (long)(GRID_nRecordCount-subGrid_fnc_Recordsperpage( ));
            }
            else
            {
               // The last page holds only the remainder, so it starts that many records before the
               // end. For 45 records at 10 per page, the first record index is 45 - 5 = 40,
               // showing records 40 to 44.
               GRID_nFirstRecordOnPage = (long)(GRID_nRecordCount-(int)(GRID_nRecordCount % (subGrid_fnc_Recordsperpage( ))));
            }
         }
         else
         {
            // A count of zero, or one that fits in a single page, keeps the grid at the first
            // record, so paging to the last page on a short list simply shows page one.
            GRID_nFirstRecordOnPage = 0;
         }
         // The computed offset is written as a hidden form field so the next postback starts from
         // it. It is formatted as a 15-digit number with no decimals and "." as the separator, and
         // left-trimmed so the padding is removed; for example, 40 becomes "40".
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // Outside full AJAX mode no redraw is sent here, and only the hidden field and the hashes
         // below are produced.
         if ( isFullAjaxMode( ) )
         {
            // The refresh receives the page size and the original filter variables, not the copies
            // made above. Its argument order differs from the copy order: each row's upload hour
            // sits with that row's values, while the from dates of all three rows, the to dates,
            // the management step, the enabled flags, the column selector and the program name
            // come in separate groups. After the per-column filters it passes the sort column and
            // direction, the grid state, the flags that control how dynamic filters are added and
            // removed, the display authorization flag, and the current date. Any change here must
            // keep every argument in the position that gxgrGrid_refresh expects.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV19VELRANEXGrupoID1, AV20VELRANEXCodigo1, AV21INT_Agente1, AV76INT_TipoDocto1, AV73INT_Numero1, AV77INT_Rut1, AV78INT_VELRANEXNombre1, AV79INT_VELRANEXEmpresa1, AV80INT_Nombres1, AV81INT_ClienteNORA1, AV82INT_Apellidos1, AV83INT_NombreEmpresa1, AV84INT_ALL_Linea1, AV85INT_ALL_Codigo1, AV86INT_ALL_Descripcion1, AV87INT_ALL_Cantidad1, AV88INT_ALL_Precio1, AV89INT_ALL_Descuento1, AV90INT_ALL_Total1, AV91INT_ALL_TipoRepuesto1, AV92INT_ALL_Servicio1, AV93INT_ALL_Asesor1, AV94INT_ALL_Mecanico1, AV199INT_UploadHora1, AV25DynamicFiltersSelector2, AV26DynamicFiltersOperator2, AV27VELRANEXGrupoID2, AV28VELRANEXCodigo2, AV29INT_Agente2, AV95INT_TipoDocto2, AV74INT_Numero2, AV96INT_Rut2, AV97INT_VELRANEXNombre2, AV98INT_VELRANEXEmpresa2, AV99INT_Nombres2, AV100INT_ClienteNORA2, AV101INT_Apellidos2, AV102INT_NombreEmpresa2, AV103INT_ALL_Linea2, AV104INT_ALL_Codigo2, AV105INT_ALL_Descripcion2, AV106INT_ALL_Cantidad2, AV107INT_ALL_Precio2, AV108INT_ALL_Descuento2, AV109INT_ALL_Total2, AV110INT_ALL_TipoRepuesto2, AV111INT_ALL_Servicio2, AV112INT_ALL_Asesor2, AV113INT_ALL_Mecanico2, AV204INT_UploadHora2, AV33DynamicFiltersSelector3, AV34DynamicFiltersOperator3, AV35VELRANEXGrupoID3, AV36VELRANEXCodigo3, AV37INT_Agente3, AV114INT_TipoDocto3, AV75INT_Numero3, AV115INT_Rut3, AV116INT_VELRANEXNombre3, AV117INT_VELRANEXEmpresa3, AV118INT_Nombres3, AV119INT_ClienteNORA3, AV120INT_Apellidos3, AV121INT_NombreEmpresa3, AV122INT_ALL_Linea3, AV123INT_ALL_Codigo3, AV124INT_ALL_Descripcion3, AV125INT_ALL_Cantidad3, AV126INT_ALL_Precio3, AV127INT_ALL_Descuento3, AV128INT_ALL_Total3, AV129INT_ALL_TipoRepuesto3, AV130INT_ALL_Servicio3, AV131INT_ALL_Asesor3, AV132INT_ALL_Mecanico3, AV209INT_UploadHora3, AV195INT_FechaCreacion1, AV22INT_OT_FechaCierre1, AV197INT_UploadFecha1, AV200INT_FechaCreacion2, AV30INT_OT_FechaCierre2, AV202INT_UploadFecha2, AV205INT_FechaCreacion3, AV38INT_OT_FechaCierre3, AV207INT_UploadFecha3, AV133TFtbCountry, AV134TFtbCountry_Sel, AV51ManageFiltersExecutionStep, AV24DynamicFiltersEnabled2, AV32DynamicFiltersEnabled3, AV46ColumnsSelector, AV218Pgmname, AV196INT_FechaCreacion_To1, AV23INT_OT_FechaCierre_To1, AV198INT_UploadFecha_To1, AV201INT_FechaCreacion_To2, AV31INT_OT_FechaCierre_To2, AV203INT_UploadFecha_To2, AV206INT_FechaCreacion_To3, AV39INT_OT_FechaCierre_To3, AV208INT_UploadFecha_To3, AV135TFCCSGrupoID, AV136TFCCSGrupoID_Sel, AV137TFCCSCodigo, AV138TFCCSCodigo_To, AV139TFINT_Agente, AV140TFINT_Agente_To, AV141TFINT_TipoDocto, AV142TFINT_TipoDocto_Sel, AV143TFINT_Numero, AV144TFINT_Numero_Sel, AV145TFINT_Rut, AV146TFINT_Rut_Sel, AV147TFINT_VELRANEXNombre, AV148TFINT_VELRANEXNombre_Sel, AV149TFINT_VELRANEXEmpresa, AV150TFINT_VELRANEXEmpresa_Sel, AV151TFINT_Nombres, AV152TFINT_Nombres_Sel, AV153TFINT_ClienteNORA, AV154TFINT_ClienteNORA_Sel, AV155TFINT_Apellidos, AV156TFINT_Apellidos_Sel, AV157TFINT_NombreEmpresa, AV158TFINT_NombreEmpresa_Sel, AV159TFINT_ALL_Linea, AV160TFINT_ALL_Linea_To, AV161TFINT_ALL_Codigo, AV162TFINT_ALL_Codigo_Sel, AV163TFINT_ALL_Descripcion, AV164TFINT_ALL_Descripcion_Sel, AV165TFINT_ALL_Cantidad, AV166TFINT_ALL_Cantidad_To, AV167TFINT_ALL_Precio, AV168TFINT_ALL_Precio_To, AV169TFINT_ALL_Descuento, AV170TFINT_ALL_Descuento_To, AV171TFINT_ALL_Total, AV172TFINT_ALL_Total_To, AV173TFINT_ALL_TipoRepuesto, AV174TFINT_ALL_TipoRepuesto_Sel, AV175TFINT_ALL_Servicio, AV176TFINT_ALL_Servicio_Sel, AV177TFINT_ALL_Asesor, AV178TFINT_ALL_Asesor_Sel, AV179TFINT_ALL_Mecanico, AV180TFINT_ALL_Mecanico_Sel, AV183TFINT_FechaCreacion, AV184TFINT_FechaCreacion_To, AV52TFINT_OT_FechaCierre, AV53TFINT_OT_FechaCierre_To, AV188TFINT_UploadFecha, AV189TFINT_UploadFecha_To, AV193TFINT_UploadHora, AV194TFINT_UploadHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV41DynamicFiltersIgnoreFirst, AV40DynamicFiltersRemoving, AV63IsAuthorized_Display, Gx_date) ;
         }
         // The integrity hashes are sent after the hidden field is written and after any redraw,
         // so the footer covers the values this request has just produced.
         send_integrity_footer_hashes( ) ;
         // The constant return value carries no information; callers must read the paging fields
         // to learn where the grid now starts.
         return 0;
      }
   }
}
