/*
 * Runs two steps of a GeneXus web panel whose grid is filtered by up to three dynamic filter rows
 * and many per-column filters. subgrid_gotopage jumps to a page. It copies every filter value into
 * a parallel numbered set and turns the page number into a first-record offset. It stores that
 * offset in a hidden field and, in full AJAX mode, refreshes the grid with the current filters,
 * ordering, grid state and authorization flags, then sends integrity hashes. before_start_formulas
 * sets the program name, clears the error code and disables the Display, Update and Delete edit
 * controls. The methods share only page fields, such as AV186Pgmname, which before_start_formulas
 * sets and the refresh call receives.
 */
using System.Security;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.Events;
using GeneXus.Data;
using GeneXus.Data.PreparedStatement;
using GeneXus.Messaging;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Program;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Web.Session;
using GeneXus.XML;
using GeneXus.Reorg;
using System.Web.Services;
using System.Xml.Serialization;
using System.Xml.XPath;
using Model;
namespace GeneXus.Programs {
   public partial class otcerradasww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Moves the grid to page nPageNo, counted from 1, and always returns 0. A value of zero or
      /// below selects the first page instead of failing.
      /// </summary>
      protected int subgrid_gotopage( int nPageNo )
      {
         // Copies the current filters into the AV187..AV310 set, whose names carry a running index
         // from 1 to 124. The copies come from the same fields that gxgrGrid_refresh receives
         // below, so both sets hold identical values at that point. The first dynamic filter row
         // has no enabled flag to copy, while rows 2 and 3 do.
         AV187Otcerradaswwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
         AV188Otcerradaswwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
         AV189Otcerradaswwds_3_ccsgrupoid1 = AV177VELRANEXGrupoID1;
         AV190Otcerradaswwds_4_otc_rutcliente1 = AV19OTC_RutCliente1;
         AV191Otcerradaswwds_5_otc_ccscodigo1 = AV165OTC_VELRANEXCodigo1;
         AV192Otcerradaswwds_6_otc_agente1 = AV166OTC_Agente1;
         AV193Otcerradaswwds_7_otc_ccsnombre1 = AV167OTC_VELRANEXNombre1;
         AV194Otcerradaswwds_8_otc_numeroboleta1 = AV168OTC_NumeroBoleta1;
         // Dynamic filter row 2 repeats row 1's layout: an enabled flag, then selector, operator
         // and six values (group id, client RUT, code, agent, name, receipt number). Row 3 below
         // repeats it again.
         AV195Otcerradaswwds_9_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2;
         AV196Otcerradaswwds_10_dynamicfiltersselector2 = AV21DynamicFiltersSelector2;
         AV197Otcerradaswwds_11_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2;
         AV198Otcerradaswwds_12_ccsgrupoid2 = AV178VELRANEXGrupoID2;
         AV199Otcerradaswwds_13_otc_rutcliente2 = AV23OTC_RutCliente2;
         AV200Otcerradaswwds_14_otc_ccscodigo2 = AV169OTC_VELRANEXCodigo2;
         AV201Otcerradaswwds_15_otc_agente2 = AV170OTC_Agente2;
         AV202Otcerradaswwds_16_otc_ccsnombre2 = AV171OTC_VELRANEXNombre2;
         AV203Otcerradaswwds_17_otc_numeroboleta2 = AV172OTC_NumeroBoleta2;
         AV204Otcerradaswwds_18_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3;
         AV205Otcerradaswwds_19_dynamicfiltersselector3 = AV25DynamicFiltersSelector3;
         AV206Otcerradaswwds_20_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3;
         AV207Otcerradaswwds_21_ccsgrupoid3 = AV179VELRANEXGrupoID3;
         AV208Otcerradaswwds_22_otc_rutcliente3 = AV27OTC_RutCliente3;
         AV209Otcerradaswwds_23_otc_ccscodigo3 = AV173OTC_VELRANEXCodigo3;
         AV210Otcerradaswwds_24_otc_agente3 = AV174OTC_Agente3;
         AV211Otcerradaswwds_25_otc_ccsnombre3 = AV175OTC_VELRANEXNombre3;
         AV212Otcerradaswwds_26_otc_numeroboleta3 = AV176OTC_NumeroBoleta3;
         // Per-column filters start here. Text columns come as a value plus a _Sel list, and
         // numeric or date columns as a value plus a _To upper bound. Each column takes two
         // consecutive target indexes, so adding a column shifts every later index name.
         AV213Otcerradaswwds_27_tfccsgrupoid = AV180TFCCSGrupoID;
         AV214Otcerradaswwds_28_tfccsgrupoid_sel = AV181TFCCSGrupoID_Sel;
         AV215Otcerradaswwds_29_tfotc_ccscodigo = AV40TFOTC_VELRANEXCodigo;
         // Range columns such as this one keep the lower bound in the plain field and the upper
         // bound in the _To field.
         AV216Otcerradaswwds_30_tfotc_ccscodigo_to = AV41TFOTC_VELRANEXCodigo_To;
         AV217Otcerradaswwds_31_tfotc_agente = AV42TFOTC_Agente;
         AV218Otcerradaswwds_32_tfotc_agente_to = AV43TFOTC_Agente_To;
         AV219Otcerradaswwds_33_tfotc_tipodocto = AV44TFOTC_TipoDocto;
         AV220Otcerradaswwds_34_tfotc_tipodocto_sel = AV45TFOTC_TipoDocto_Sel;
         AV221Otcerradaswwds_35_tfotc_numeroboleta = AV46TFOTC_NumeroBoleta;
         AV222Otcerradaswwds_36_tfotc_numeroboleta_sel = AV47TFOTC_NumeroBoleta_Sel;
         AV223Otcerradaswwds_37_tfotc_rutcliente = AV48TFOTC_RutCliente;
         AV224Otcerradaswwds_38_tfotc_rutcliente_sel = AV49TFOTC_RutCliente_Sel;
         AV225Otcerradaswwds_39_tfotc_ccsnombre = AV50TFOTC_VELRANEXNombre;
         AV226Otcerradaswwds_40_tfotc_ccsnombre_sel = AV51TFOTC_VELRANEXNombre_Sel;
         AV227Otcerradaswwds_41_tfotc_ccsempresa = AV52TFOTC_VELRANEXEmpresa;
         AV228Otcerradaswwds_42_tfotc_ccsempresa_sel = AV53TFOTC_VELRANEXEmpresa_Sel;
         AV229Otcerradaswwds_43_tfotc_nombres = AV54TFOTC_Nombres;
         AV230Otcerradaswwds_44_tfotc_nombres_sel = AV55TFOTC_Nombres_Sel;
         AV231Otcerradaswwds_45_tfotc_clientenora = AV56TFOTC_ClienteNORA;
         AV232Otcerradaswwds_46_tfotc_clientenora_sel = AV57TFOTC_ClienteNORA_Sel;
         AV233Otcerradaswwds_47_tfotc_apellidos = AV58TFOTC_Apellidos;
         AV234Otcerradaswwds_48_tfotc_apellidos_sel = AV59TFOTC_Apellidos_Sel;
         AV235Otcerradaswwds_49_tfotc_nombreempresa = AV60TFOTC_NombreEmpresa;
         AV236Otcerradaswwds_50_tfotc_nombreempresa_sel = AV61TFOTC_NombreEmpresa_Sel;
         AV237Otcerradaswwds_51_tfotc_giroempresa = AV62TFOTC_GiroEmpresa;
         AV238Otcerradaswwds_52_tfotc_giroempresa_sel = AV63TFOTC_GiroEmpresa_Sel;
         AV239Otcerradaswwds_53_tfotc_correocliente = AV64TFOTC_CorreoCliente;
         AV240Otcerradaswwds_54_tfotc_correocliente_sel = AV65TFOTC_CorreoCliente_Sel;
         AV241Otcerradaswwds_55_tfotc_telefonofijocliente = AV66TFOTC_TelefonoFijoCliente;
         AV242Otcerradaswwds_56_tfotc_telefonofijocliente_sel = AV67TFOTC_TelefonoFijoCliente_Sel;
         AV243Otcerradaswwds_57_tfotc_telefonocelularcliente = AV68TFOTC_TelefonoCelularCliente;
         AV244Otcerradaswwds_58_tfotc_telefonocelularcliente_sel = AV69TFOTC_TelefonoCelularCliente_Sel;
         AV245Otcerradaswwds_59_tfotc_direccioncompletacliente = AV70TFOTC_DireccionCompletaCliente;
         AV246Otcerradaswwds_60_tfotc_direccioncompletacliente_sel = AV71TFOTC_DireccionCompletaCliente_Sel;
         AV247Otcerradaswwds_61_tfotc_tratamientocliente = AV72TFOTC_TratamientoCliente;
         AV248Otcerradaswwds_62_tfotc_tratamientocliente_sel = AV73TFOTC_TratamientoCliente_Sel;
         AV249Otcerradaswwds_63_tfotc_comunacliente = AV74TFOTC_ComunaCliente;
         AV250Otcerradaswwds_64_tfotc_comunacliente_sel = AV75TFOTC_ComunaCliente_Sel;
         AV251Otcerradaswwds_65_tfotc_ciudadcliente = AV76TFOTC_CiudadCliente;
         AV252Otcerradaswwds_66_tfotc_ciudadcliente_sel = AV77TFOTC_CiudadCliente_Sel;
         AV253Otcerradaswwds_67_tfotc_vin = AV78TFOTC_VIN;
         AV254Otcerradaswwds_68_tfotc_vin_sel = AV79TFOTC_VIN_Sel;
         AV255Otcerradaswwds_69_tfotc_patente = AV80TFOTC_Patente;
         AV256Otcerradaswwds_70_tfotc_patente_sel = AV81TFOTC_Patente_Sel;
         AV257Otcerradaswwds_71_tfotc_kilometraje = AV82TFOTC_Kilometraje;
         AV258Otcerradaswwds_72_tfotc_kilometraje_to = AV83TFOTC_Kilometraje_To;
         // The source numbers are out of order here: AV86/AV87 are copied before AV84/AV85. The
         // target indexes 73 to 76 still run in sequence, so keep each pairing as written.
         AV259Otcerradaswwds_73_tfotc_codigomarca = AV86TFOTC_CodigoMarca;
         AV260Otcerradaswwds_74_tfotc_codigomarca_sel = AV87TFOTC_CodigoMarca_Sel;
         AV261Otcerradaswwds_75_tfotc_anoaak = AV84TFOTC_AnoAaK;
         AV262Otcerradaswwds_76_tfotc_anoaak_to = AV85TFOTC_AnoAaK_To;
         AV263Otcerradaswwds_77_tfotc_codigomodelo = AV88TFOTC_CodigoModelo;
         AV264Otcerradaswwds_78_tfotc_codigomodelo_sel = AV89TFOTC_CodigoModelo_Sel;
         AV265Otcerradaswwds_79_tfotc_version = AV90TFOTC_Version;
         AV266Otcerradaswwds_80_tfotc_version_sel = AV91TFOTC_Version_Sel;
         AV267Otcerradaswwds_81_tfotc_fechacreacion = AV92TFOTC_FechaCreacion;
         AV268Otcerradaswwds_82_tfotc_fechacreacion_to = AV93TFOTC_FechaCreacion_To;
         AV269Otcerradaswwds_83_tfotc_totalinsumospanol = AV97TFOTC_TotalInsumosPanol;
         AV270Otcerradaswwds_84_tfotc_totalinsumospanol_to = AV98TFOTC_TotalInsumosPanol_To;
         AV271Otcerradaswwds_85_tfotc_siicodigo = AV99TFOTC_SIICodigo;
         AV272Otcerradaswwds_86_tfotc_siicodigo_to = AV100TFOTC_SIICodigo_To;
         AV273Otcerradaswwds_87_tfotc_siifolio = AV101TFOTC_SIIFolio;
         AV274Otcerradaswwds_88_tfotc_siifolio_to = AV102TFOTC_SIIFolio_To;
         AV275Otcerradaswwds_89_tfotc_siifecha = AV103TFOTC_SIIFecha;
         AV276Otcerradaswwds_90_tfotc_siifecha_to = AV104TFOTC_SIIFecha_To;
         AV277Otcerradaswwds_91_tfotc_ot_tipo = AV108TFOTC_OT_Tipo;
         AV278Otcerradaswwds_92_tfotc_ot_tipo_sel = AV109TFOTC_OT_Tipo_Sel;
         AV279Otcerradaswwds_93_tfotc_otdestinosid = AV110TFOTC_OTDestinosID;
         AV280Otcerradaswwds_94_tfotc_otdestinosid_to = AV111TFOTC_OTDestinosID_To;
         AV281Otcerradaswwds_95_tfotc_ot_nombreasesor = AV112TFOTC_OT_NombreAsesor;
         AV282Otcerradaswwds_96_tfotc_ot_nombreasesor_sel = AV113TFOTC_OT_NombreAsesor_Sel;
         AV283Otcerradaswwds_97_tfotc_ot_nombretecnico = AV114TFOTC_OT_NombreTecnico;
         AV284Otcerradaswwds_98_tfotc_ot_nombretecnico_sel = AV115TFOTC_OT_NombreTecnico_Sel;
         AV285Otcerradaswwds_99_tfotc_ot_fechacierre = AV116TFOTC_OT_FechaCierre;
         AV286Otcerradaswwds_100_tfotc_ot_fechacierre_to = AV117TFOTC_OT_FechaCierre_To;
         AV287Otcerradaswwds_101_tfotc_totalmanoobra = AV121TFOTC_TotalManoObra;
         AV288Otcerradaswwds_102_tfotc_totalmanoobra_to = AV122TFOTC_TotalManoObra_To;
         AV289Otcerradaswwds_103_tfotc_totalrepuesto = AV123TFOTC_TotalRepuesto;
         AV290Otcerradaswwds_104_tfotc_totalrepuesto_to = AV124TFOTC_TotalRepuesto_To;
         AV291Otcerradaswwds_105_tfotc_totallubricante = AV125TFOTC_TotalLubricante;
         AV292Otcerradaswwds_106_tfotc_totallubricante_to = AV126TFOTC_TotalLubricante_To;
         AV293Otcerradaswwds_107_tfotc_totaladicional = AV127TFOTC_TotalAdicional;
         AV294Otcerradaswwds_108_tfotc_totaladicional_to = AV128TFOTC_TotalAdicional_To;
         AV295Otcerradaswwds_109_tfotc_totaldescuento = AV129TFOTC_TotalDescuento;
         AV296Otcerradaswwds_110_tfotc_totaldescuento_to = AV130TFOTC_TotalDescuento_To;
         AV297Otcerradaswwds_111_tfotc_totalneto = AV131TFOTC_TotalNeto;
         AV298Otcerradaswwds_112_tfotc_totalneto_to = AV132TFOTC_TotalNeto_To;
         AV299Otcerradaswwds_113_tfotc_totalbruto = AV133TFOTC_TotalBruto;
         AV300Otcerradaswwds_114_tfotc_totalbruto_to = AV134TFOTC_TotalBruto_To;
         AV301Otcerradaswwds_115_tfotc_uploadfecha = AV135TFOTC_UploadFecha;
         AV302Otcerradaswwds_116_tfotc_uploadfecha_to = AV136TFOTC_UploadFecha_To;
         AV303Otcerradaswwds_117_tfotc_uploadhora = AV140TFOTC_UploadHora;
         AV304Otcerradaswwds_118_tfotc_uploadhora_sel = AV141TFOTC_UploadHora_Sel;
         AV305Otcerradaswwds_119_tfotc_seccionbase = AV142TFOTC_SeccionBase;
         AV306Otcerradaswwds_120_tfotc_seccionbase_sel = AV143TFOTC_SeccionBase_Sel;
         AV307Otcerradaswwds_121_tfotc_tipofacturacion = AV144TFOTC_TipoFacturacion;
         AV308Otcerradaswwds_122_tfotc_tipofacturacion_sel = AV145TFOTC_TipoFacturacion_Sel;
         AV309Otcerradaswwds_123_tfotc_homologado = AV182TFOTC_Homologado;
         AV310Otcerradaswwds_124_tfotc_homologado_to = AV183TFOTC_Homologado_To;
         // Page numbers start at 1, so page 1 maps to offset 0. A zero or negative page number
         // takes the else branch and also yields offset 0.
         if ( nPageNo > 0 )
         {
            // Multiplies the rows per page by the number of pages to skip. With 10 rows per page
            // and nPageNo = 3, the offset is 10 * (3 - 1) = 20, so the page starts at the 21st
            // record. The result is cast to long.
            GRID_nFirstRecordOnPage = (long)(subGrid_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            // Resets the offset to the first record for any non-positive page number.
            GRID_nFirstRecordOnPage = 0;
         }
         // Writes the offset into a hidden form field named GRID_nFirstRecordOnPage. The value is
         // formatted as an integer of up to 15 digits with no decimals and leading blanks trimmed,
         // so the page carries the new position along with it.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // Only full AJAX requests refresh the grid here. In other modes this method just records
         // the offset and sends the hashes.
         if ( isFullAjaxMode( ) )
         {
            // Passes the live filter fields, not the AV187..AV310 copies, along with the page
            // size, manage-filters step, columns selector, program name, ordering, grid state,
            // dynamic filter flags and the five authorization flags. The argument order must match
            // the signature of gxgrGrid_refresh.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV177VELRANEXGrupoID1, AV19OTC_RutCliente1, AV165OTC_VELRANEXCodigo1, AV166OTC_Agente1, AV167OTC_VELRANEXNombre1, AV168OTC_NumeroBoleta1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV178VELRANEXGrupoID2, AV23OTC_RutCliente2, AV169OTC_VELRANEXCodigo2, AV170OTC_Agente2, AV171OTC_VELRANEXNombre2, AV172OTC_NumeroBoleta2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV179VELRANEXGrupoID3, AV27OTC_RutCliente3, AV173OTC_VELRANEXCodigo3, AV174OTC_Agente3, AV175OTC_VELRANEXNombre3, AV176OTC_NumeroBoleta3, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV186Pgmname, AV180TFCCSGrupoID, AV181TFCCSGrupoID_Sel, AV40TFOTC_VELRANEXCodigo, AV41TFOTC_VELRANEXCodigo_To, AV42TFOTC_Agente, AV43TFOTC_Agente_To, AV44TFOTC_TipoDocto, AV45TFOTC_TipoDocto_Sel, AV46TFOTC_NumeroBoleta, AV47TFOTC_NumeroBoleta_Sel, AV48TFOTC_RutCliente, AV49TFOTC_RutCliente_Sel, AV50TFOTC_VELRANEXNombre, AV51TFOTC_VELRANEXNombre_Sel, AV52TFOTC_VELRANEXEmpresa, AV53TFOTC_VELRANEXEmpresa_Sel, AV54TFOTC_Nombres, AV55TFOTC_Nombres_Sel, AV56TFOTC_ClienteNORA, AV57TFOTC_ClienteNORA_Sel, AV58TFOTC_Apellidos, AV59TFOTC_Apellidos_Sel, AV60TFOTC_NombreEmpresa, AV61TFOTC_NombreEmpresa_Sel, AV62TFOTC_GiroEmpresa, AV63TFOTC_GiroEmpresa_Sel, AV64TFOTC_CorreoCliente, AV65TFOTC_CorreoCliente_Sel, AV66TFOTC_TelefonoFijoCliente, AV67TFOTC_TelefonoFijoCliente_Sel, AV68TFOTC_TelefonoCelularCliente, AV69TFOTC_TelefonoCelularCliente_Sel, AV70TFOTC_DireccionCompletaCliente, AV71TFOTC_DireccionCompletaCliente_Sel, AV72TFOTC_TratamientoCliente, AV73TFOTC_TratamientoCliente_Sel, AV74TFOTC_ComunaCliente, AV75TFOTC_ComunaCliente_Sel, AV76TFOTC_CiudadCliente, AV77TFOTC_CiudadCliente_Sel, AV78TFOTC_VIN, AV79TFOTC_VIN_Sel, AV80TFOTC_Patente, AV81TFOTC_Patente_Sel, AV82TFOTC_Kilometraje, AV83TFOTC_Kilometraje_To, AV86TFOTC_CodigoMarca, AV87TFOTC_CodigoMarca_Sel, AV84TFOTC_AnoAaK, AV85TFOTC_AnoAaK_To, AV88TFOTC_CodigoModelo, AV89TFOTC_CodigoModelo_Sel, AV90TFOTC_Version, AV91TFOTC_Version_Sel, AV92TFOTC_FechaCreacion, AV93TFOTC_FechaCreacion_To, AV97TFOTC_TotalInsumosPanol, AV98TFOTC_TotalInsumosPanol_To, AV99TFOTC_SIICodigo, AV100TFOTC_SIICodigo_To, AV101TFOTC_SIIFolio, AV102TFOTC_SIIFolio_To, AV103TFOTC_SIIFecha, AV104TFOTC_SIIFecha_To, AV108TFOTC_OT_Tipo, AV109TFOTC_OT_Tipo_Sel, AV110TFOTC_OTDestinosID, AV111TFOTC_OTDestinosID_To, AV112TFOTC_OT_NombreAsesor, AV113TFOTC_OT_NombreAsesor_Sel, AV114TFOTC_OT_NombreTecnico, AV115TFOTC_OT_NombreTecnico_Sel, AV116TFOTC_OT_FechaCierre, AV117TFOTC_OT_FechaCierre_To, AV121TFOTC_TotalManoObra, AV122TFOTC_TotalManoObra_To, AV123TFOTC_TotalRepuesto, AV124TFOTC_TotalRepuesto_To, AV125TFOTC_TotalLubricante, AV126TFOTC_TotalLubricante_To, AV127TFOTC_TotalAdicional, AV128TFOTC_TotalAdicional_To, AV129TFOTC_TotalDescuento, AV130TFOTC_TotalDescuento_To, AV131TFOTC_TotalNeto, AV132TFOTC_TotalNeto_To, AV133TFOTC_TotalBruto, AV134TFOTC_TotalBruto_To, AV135TFOTC_UploadFecha, AV136TFOTC_UploadFecha_To, AV140TFOTC_UploadHora, AV141TFOTC_UploadHora_Sel, AV142TFOTC_SeccionBase, AV143TFOTC_SeccionBase_Sel, AV144TFOTC_TipoFacturacion, AV145TFOTC_TipoFacturacion_Sel, AV182TFOTC_Homologado, AV183TFOTC_Homologado_To, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV154IsAuthorized_Display, AV156IsAuthorized_Update, AV158IsAuthorized_Delete, AV159IsAuthorized_OTC_RutCliente, AV164IsAuthorized_Insert) ;
         }
         // Runs in both branches, after any refresh, so the integrity hashes go out last.
         send_integrity_footer_hashes( ) ;
         // The return value is a constant and carries no success or failure information.
         return 0;
      }

      /// <summary>
      /// Sets up values the page needs before its formulas run.
      /// </summary>
      protected void before_start_formulas( )
      {
         // Fixes the program name that subgrid_gotopage later hands to gxgrGrid_refresh as
         // AV186Pgmname.
         AV186Pgmname = "OTCerradasWW";
         // Clears any error code left in the context, so later checks start from zero.
         context.Gx_err = 0;
         // Disables the Display action control. Update and Delete follow the same two-step pattern
         // below: set the field to 0, then push it to the client with AssignProp.
         edtavDisplay_Enabled = 0;
         // Sends Enabled as text (0 formatted to width 5 and left-trimmed). The last argument is
         // true only while bGXsfl_152_Refreshing is false.
         AssignProp("", false, edtavDisplay_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDisplay_Enabled), 5, 0), !bGXsfl_152_Refreshing);
         edtavUpdate_Enabled = 0;
         AssignProp("", false, edtavUpdate_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUpdate_Enabled), 5, 0), !bGXsfl_152_Refreshing);
         edtavDelete_Enabled = 0;
         AssignProp("", false, edtavDelete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDelete_Enabled), 5, 0), !bGXsfl_152_Refreshing);
         // Runs after the three Enabled properties are assigned, so it is the last step of the
         // setup.
         fix_multi_value_controls( ) ;
      }

   }

}
