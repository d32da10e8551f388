/*
 * Exports the records that match the grid's current filters as ';'-separated text, writing one
 * line per row to AV11TextFile. S161 first copies the dynamic filter rows, the per-column filters
 * and the order flags into a parallel AV164–AV287 set, then hands those copies to cursor 0 through
 * dynParam and execute. It walks the result with readNext and builds each line from the columns of
 * AV16ColumnsSelector that are marked visible, in the collection's order. Text values pass through
 * wwp_export_securetext, and numbers and dates are formatted to fixed widths. S172 runs before
 * each line's fields and S182 runs after them; either can set returnInSub, which closes the cursor
 * and ends the export at once. Besides these, the method shares class fields with the rest of the
 * class: the filter inputs, AV29OrderedBy and AV30OrderedDsc, the column selector, the text file
 * and AV25VisibleColumnCount.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class otcerradaswwexportcsv : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Takes no arguments and returns nothing; all input and output goes through fields. It reads
      /// the filter fields, AV29OrderedBy, AV30OrderedDsc and AV16ColumnsSelector, and writes to
      /// AV11TextFile and AV25VisibleColumnCount. The file must already be usable for WriteLine
      /// when S161 is called, because nothing here opens or flushes it. The steps run in a fixed
      /// order: copy the filters, declare the dynamic parameters, build the pattern strings,
      /// execute cursor 0, loop over its rows, and close the cursor. Moving a step earlier than the
      /// values it needs changes what the query receives.
      /// </summary>
      protected void S161( )
      {
         // Clears the shared early-exit flag before anything else. The row loop tests returnInSub
         // right after S172 and S182. If a value left over from an earlier call were still true,
         // the first row would close the cursor and return without writing anything.
         returnInSub = false;
         // Copies the first dynamic filter row into the AV164–AV171 set: its selector, its
         // operator and one value per selectable field. Only these copies reach dynParam and
         // execute. A change made to AV32–AV34 or AV141–AV153 after this block has no effect on
         // the query. The first row has no enabled flag copied here, unlike rows two and three.
         AV164Otcerradaswwds_1_dynamicfiltersselector1 = AV32DynamicFiltersSelector1;
         AV165Otcerradaswwds_2_dynamicfiltersoperator1 = AV33DynamicFiltersOperator1;
         AV166Otcerradaswwds_3_ccsgrupoid1 = AV153VELRANEXGrupoID1;
         // Some targets carry ccs or rutcliente in their names while the sources carry VELRANEX or
         // OTC_RutCliente. The pairing is set by these assignments, not by matching names, so
         // check the source variable on the right when adding or renaming a filter.
         AV167Otcerradaswwds_4_otc_rutcliente1 = AV34OTC_RutCliente1;
         AV168Otcerradaswwds_5_otc_ccscodigo1 = AV141OTC_VELRANEXCodigo1;
         AV169Otcerradaswwds_6_otc_agente1 = AV142OTC_Agente1;
         AV170Otcerradaswwds_7_otc_ccsnombre1 = AV143OTC_VELRANEXNombre1;
         AV171Otcerradaswwds_8_otc_numeroboleta1 = AV144OTC_NumeroBoleta1;
         // The second dynamic filter row starts with its enabled flag, followed by its selector,
         // its operator and the same six value slots as row one. The flag is copied together with
         // the values, so the cursor gets both whether the row is switched on and what it would
         // filter by.
         AV172Otcerradaswwds_9_dynamicfiltersenabled2 = AV35DynamicFiltersEnabled2;
         AV173Otcerradaswwds_10_dynamicfiltersselector2 = AV36DynamicFiltersSelector2;
         AV174Otcerradaswwds_11_dynamicfiltersoperator2 = AV37DynamicFiltersOperator2;
         AV175Otcerradaswwds_12_ccsgrupoid2 = AV154VELRANEXGrupoID2;
         AV176Otcerradaswwds_13_otc_rutcliente2 = AV38OTC_RutCliente2;
         AV177Otcerradaswwds_14_otc_ccscodigo2 = AV145OTC_VELRANEXCodigo2;
         AV178Otcerradaswwds_15_otc_agente2 = AV146OTC_Agente2;
         AV179Otcerradaswwds_16_otc_ccsnombre2 = AV147OTC_VELRANEXNombre2;
         AV180Otcerradaswwds_17_otc_numeroboleta2 = AV148OTC_NumeroBoleta2;
         // The third dynamic filter row has the same layout as the second: enabled flag, selector,
         // operator, then group, RUT, code, agent, name and ticket-number values in AV184–AV189.
         AV181Otcerradaswwds_18_dynamicfiltersenabled3 = AV39DynamicFiltersEnabled3;
         AV182Otcerradaswwds_19_dynamicfiltersselector3 = AV40DynamicFiltersSelector3;
         AV183Otcerradaswwds_20_dynamicfiltersoperator3 = AV41DynamicFiltersOperator3;
         AV184Otcerradaswwds_21_ccsgrupoid3 = AV155VELRANEXGrupoID3;
         AV185Otcerradaswwds_22_otc_rutcliente3 = AV42OTC_RutCliente3;
         AV186Otcerradaswwds_23_otc_ccscodigo3 = AV149OTC_VELRANEXCodigo3;
         AV187Otcerradaswwds_24_otc_agente3 = AV150OTC_Agente3;
         AV188Otcerradaswwds_25_otc_ccsnombre3 = AV151OTC_VELRANEXNombre3;
         AV189Otcerradaswwds_26_otc_numeroboleta3 = AV152OTC_NumeroBoleta3;
         // From here on the copies come from the per-column TF filters. Text columns come as a
         // value plus a _sel companion, for example tfccsgrupoid and tfccsgrupoid_sel. Numeric and
         // date columns come as a from/_to pair, for example tfotc_ccscodigo and
         // tfotc_ccscodigo_to. The sequence numbers in the target names run 27 to 124 without
         // gaps, one per copied value.
         AV190Otcerradaswwds_27_tfccsgrupoid = AV156TFCCSGrupoID;
         AV191Otcerradaswwds_28_tfccsgrupoid_sel = AV157TFCCSGrupoID_Sel;
         // Code and agent are filtered by range, with a lower bound and a _to upper bound, rather
         // than by text pattern. Later they pass to execute unchanged, with no '%' version built
         // for them.
         AV192Otcerradaswwds_29_tfotc_ccscodigo = AV47TFOTC_VELRANEXCodigo;
         AV193Otcerradaswwds_30_tfotc_ccscodigo_to = AV48TFOTC_VELRANEXCodigo_To;
         AV194Otcerradaswwds_31_tfotc_agente = AV49TFOTC_Agente;
         AV195Otcerradaswwds_32_tfotc_agente_to = AV50TFOTC_Agente_To;
         AV196Otcerradaswwds_33_tfotc_tipodocto = AV51TFOTC_TipoDocto;
         AV197Otcerradaswwds_34_tfotc_tipodocto_sel = AV52TFOTC_TipoDocto_Sel;
         AV198Otcerradaswwds_35_tfotc_numeroboleta = AV53TFOTC_NumeroBoleta;
         AV199Otcerradaswwds_36_tfotc_numeroboleta_sel = AV54TFOTC_NumeroBoleta_Sel;
         AV200Otcerradaswwds_37_tfotc_rutcliente = AV55TFOTC_RutCliente;
         AV201Otcerradaswwds_38_tfotc_rutcliente_sel = AV56TFOTC_RutCliente_Sel;
         AV202Otcerradaswwds_39_tfotc_ccsnombre = AV57TFOTC_VELRANEXNombre;
         AV203Otcerradaswwds_40_tfotc_ccsnombre_sel = AV58TFOTC_VELRANEXNombre_Sel;
         AV204Otcerradaswwds_41_tfotc_ccsempresa = AV59TFOTC_VELRANEXEmpresa;
         AV205Otcerradaswwds_42_tfotc_ccsempresa_sel = AV60TFOTC_VELRANEXEmpresa_Sel;
         AV206Otcerradaswwds_43_tfotc_nombres = AV61TFOTC_Nombres;
         AV207Otcerradaswwds_44_tfotc_nombres_sel = AV62TFOTC_Nombres_Sel;
         AV208Otcerradaswwds_45_tfotc_clientenora = AV63TFOTC_ClienteNORA;
         AV209Otcerradaswwds_46_tfotc_clientenora_sel = AV64TFOTC_ClienteNORA_Sel;
         AV210Otcerradaswwds_47_tfotc_apellidos = AV65TFOTC_Apellidos;
         AV211Otcerradaswwds_48_tfotc_apellidos_sel = AV66TFOTC_Apellidos_Sel;
         AV212Otcerradaswwds_49_tfotc_nombreempresa = AV67TFOTC_NombreEmpresa;
         AV213Otcerradaswwds_50_tfotc_nombreempresa_sel = AV68TFOTC_NombreEmpresa_Sel;
         AV214Otcerradaswwds_51_tfotc_giroempresa = AV69TFOTC_GiroEmpresa;
         AV215Otcerradaswwds_52_tfotc_giroempresa_sel = AV70TFOTC_GiroEmpresa_Sel;
         AV216Otcerradaswwds_53_tfotc_correocliente = AV71TFOTC_CorreoCliente;
         AV217Otcerradaswwds_54_tfotc_correocliente_sel = AV72TFOTC_CorreoCliente_Sel;
         AV218Otcerradaswwds_55_tfotc_telefonofijocliente = AV73TFOTC_TelefonoFijoCliente;
         AV219Otcerradaswwds_56_tfotc_telefonofijocliente_sel = AV74TFOTC_TelefonoFijoCliente_Sel;
         AV220Otcerradaswwds_57_tfotc_telefonocelularcliente = AV75TFOTC_TelefonoCelularCliente;
         AV221Otcerradaswwds_58_tfotc_telefonocelularcliente_sel = AV76TFOTC_TelefonoCelularCliente_Sel;
         AV222Otcerradaswwds_59_tfotc_direccioncompletacliente = AV77TFOTC_DireccionCompletaCliente;
         AV223Otcerradaswwds_60_tfotc_direccioncompletacliente_sel = AV78TFOTC_DireccionCompletaCliente_Sel;
         AV224Otcerradaswwds_61_tfotc_tratamientocliente = AV79TFOTC_TratamientoCliente;
         AV225Otcerradaswwds_62_tfotc_tratamientocliente_sel = AV80TFOTC_TratamientoCliente_Sel;
         AV226Otcerradaswwds_63_tfotc_comunacliente = AV81TFOTC_ComunaCliente;
         AV227Otcerradaswwds_64_tfotc_comunacliente_sel = AV82TFOTC_ComunaCliente_Sel;
         AV228Otcerradaswwds_65_tfotc_ciudadcliente = AV83TFOTC_CiudadCliente;
         AV229Otcerradaswwds_66_tfotc_ciudadcliente_sel = AV84TFOTC_CiudadCliente_Sel;
         AV230Otcerradaswwds_67_tfotc_vin = AV85TFOTC_VIN;
         AV231Otcerradaswwds_68_tfotc_vin_sel = AV86TFOTC_VIN_Sel;
         AV232Otcerradaswwds_69_tfotc_patente = AV87TFOTC_Patente;
         AV233Otcerradaswwds_70_tfotc_patente_sel = AV88TFOTC_Patente_Sel;
         // Kilometraje is a from/_to range copied straight from AV89 and AV90. The marca and año
         // copies that follow take their sources out of numeric order (AV93 before AV91), so the
         // position in this list decides where each value lands.
         AV234Otcerradaswwds_71_tfotc_kilometraje = AV89TFOTC_Kilometraje;
         AV235Otcerradaswwds_72_tfotc_kilometraje_to = AV90TFOTC_Kilometraje_To;
         AV236Otcerradaswwds_73_tfotc_codigomarca = AV93TFOTC_CodigoMarca;
         AV237Otcerradaswwds_74_tfotc_codigomarca_sel = AV94TFOTC_CodigoMarca_Sel;
         AV238Otcerradaswwds_75_tfotc_anoaak = AV91TFOTC_AnoAaK;
         AV239Otcerradaswwds_76_tfotc_anoaak_to = AV92TFOTC_AnoAaK_To;
         AV240Otcerradaswwds_77_tfotc_codigomodelo = AV95TFOTC_CodigoModelo;
         AV241Otcerradaswwds_78_tfotc_codigomodelo_sel = AV96TFOTC_CodigoModelo_Sel;
         AV242Otcerradaswwds_79_tfotc_version = AV97TFOTC_Version;
         AV243Otcerradaswwds_80_tfotc_version_sel = AV98TFOTC_Version_Sel;
         // The creation date, SII fields, destination id, closing date and all the money totals
         // (mano de obra through bruto) are copied as from/_to pairs. Each bound goes to execute
         // as-is, with no wildcard handling.
         AV244Otcerradaswwds_81_tfotc_fechacreacion = AV99TFOTC_FechaCreacion;
         AV245Otcerradaswwds_82_tfotc_fechacreacion_to = AV100TFOTC_FechaCreacion_To;
         AV246Otcerradaswwds_83_tfotc_totalinsumospanol = AV101TFOTC_TotalInsumosPanol;
         AV247Otcerradaswwds_84_tfotc_totalinsumospanol_to = AV102TFOTC_TotalInsumosPanol_To;
         AV248Otcerradaswwds_85_tfotc_siicodigo = AV103TFOTC_SIICodigo;
         AV249Otcerradaswwds_86_tfotc_siicodigo_to = AV104TFOTC_SIICodigo_To;
         AV250Otcerradaswwds_87_tfotc_siifolio = AV105TFOTC_SIIFolio;
         AV251Otcerradaswwds_88_tfotc_siifolio_to = AV106TFOTC_SIIFolio_To;
         AV252Otcerradaswwds_89_tfotc_siifecha = AV107TFOTC_SIIFecha;
         AV253Otcerradaswwds_90_tfotc_siifecha_to = AV108TFOTC_SIIFecha_To;
         AV254Otcerradaswwds_91_tfotc_ot_tipo = AV109TFOTC_OT_Tipo;
         AV255Otcerradaswwds_92_tfotc_ot_tipo_sel = AV110TFOTC_OT_Tipo_Sel;
         AV256Otcerradaswwds_93_tfotc_otdestinosid = AV111TFOTC_OTDestinosID;
         AV257Otcerradaswwds_94_tfotc_otdestinosid_to = AV112TFOTC_OTDestinosID_To;
         AV258Otcerradaswwds_95_tfotc_ot_nombreasesor = AV113TFOTC_OT_NombreAsesor;
         AV259Otcerradaswwds_96_tfotc_ot_nombreasesor_sel = AV114TFOTC_OT_NombreAsesor_Sel;
         AV260Otcerradaswwds_97_tfotc_ot_nombretecnico = AV115TFOTC_OT_NombreTecnico;
         AV261Otcerradaswwds_98_tfotc_ot_nombretecnico_sel = AV116TFOTC_OT_NombreTecnico_Sel;
         AV262Otcerradaswwds_99_tfotc_ot_fechacierre = AV117TFOTC_OT_FechaCierre;
         AV263Otcerradaswwds_100_tfotc_ot_fechacierre_to = AV118TFOTC_OT_FechaCierre_To;
         AV264Otcerradaswwds_101_tfotc_totalmanoobra = AV119TFOTC_TotalManoObra;
         AV265Otcerradaswwds_102_tfotc_totalmanoobra_to = AV120TFOTC_TotalManoObra_To;
         AV266Otcerradaswwds_103_tfotc_totalrepuesto = AV121TFOTC_TotalRepuesto;
         AV267Otcerradaswwds_104_tfotc_totalrepuesto_to = AV122TFOTC_TotalRepuesto_To;
         AV268Otcerradaswwds_105_tfotc_totallubricante = AV123TFOTC_TotalLubricante;
         AV269Otcerradaswwds_106_tfotc_totallubricante_to = AV124TFOTC_TotalLubricante_To;
         AV270Otcerradaswwds_107_tfotc_totaladicional = AV125TFOTC_TotalAdicional;
         AV271Otcerradaswwds_108_tfotc_totaladicional_to = AV126TFOTC_TotalAdicional_To;
         AV272Otcerradaswwds_109_tfotc_totaldescuento = AV127TFOTC_TotalDescuento;
         AV273Otcerradaswwds_110_tfotc_totaldescuento_to = AV128TFOTC_TotalDescuento_To;
         AV274Otcerradaswwds_111_tfotc_totalneto = AV129TFOTC_TotalNeto;
         AV275Otcerradaswwds_112_tfotc_totalneto_to = AV130TFOTC_TotalNeto_To;
         AV276Otcerradaswwds_113_tfotc_totalbruto = AV131TFOTC_TotalBruto;
         AV277Otcerradaswwds_114_tfotc_totalbruto_to = AV132TFOTC_TotalBruto_To;
         AV278Otcerradaswwds_115_tfotc_uploadfecha = AV133TFOTC_UploadFecha;
         AV279Otcerradaswwds_116_tfotc_uploadfecha_to = AV134TFOTC_UploadFecha_To;
         // Upload time is copied as a text value with a _sel companion, not as a range. It is one
         // of the fields later padded with '%' to a width of 8.
         AV280Otcerradaswwds_117_tfotc_uploadhora = AV135TFOTC_UploadHora;
         AV281Otcerradaswwds_118_tfotc_uploadhora_sel = AV136TFOTC_UploadHora_Sel;
         AV282Otcerradaswwds_119_tfotc_seccionbase = AV137TFOTC_SeccionBase;
         AV283Otcerradaswwds_120_tfotc_seccionbase_sel = AV138TFOTC_SeccionBase_Sel;
         AV284Otcerradaswwds_121_tfotc_tipofacturacion = AV139TFOTC_TipoFacturacion;
         AV285Otcerradaswwds_122_tfotc_tipofacturacion_sel = AV140TFOTC_TipoFacturacion_Sel;
         // Homologado is the last pair, a from/_to range copied from AV158 and AV159. It is also
         // the final TF value that dynParam and execute receive before the order flags.
         AV286Otcerradaswwds_123_tfotc_homologado = AV158TFOTC_Homologado;
         AV287Otcerradaswwds_124_tfotc_homologado_to = AV159TFOTC_Homologado_To;
         // Gives cursor 0 the values it uses to shape its dynamic query before execute runs: every
         // copied filter, then the row attributes in A-order, then AV29OrderedBy and
         // AV30OrderedDsc. An integer array goes with them. For text filters this list puts the
         // _sel value before its plain value (AV191 before AV190), the reverse of the copy block
         // and of execute. Entries are matched by position, so keep this order when changing it.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV164Otcerradaswwds_1_dynamicfiltersselector1 ,
                                              AV165Otcerradaswwds_2_dynamicfiltersoperator1 ,
                                              AV166Otcerradaswwds_3_ccsgrupoid1 ,
                                              AV167Otcerradaswwds_4_otc_rutcliente1 ,
                                              AV168Otcerradaswwds_5_otc_ccscodigo1 ,
                                              AV169Otcerradaswwds_6_otc_agente1 ,
                                              AV170Otcerradaswwds_7_otc_ccsnombre1 ,
                                              AV171Otcerradaswwds_8_otc_numeroboleta1 ,
                                              AV172Otcerradaswwds_9_dynamicfiltersenabled2 ,
                                              AV173Otcerradaswwds_10_dynamicfiltersselector2 ,
                                              AV174Otcerradaswwds_11_dynamicfiltersoperator2 ,
                                              AV175Otcerradaswwds_12_ccsgrupoid2 ,
                                              AV176Otcerradaswwds_13_otc_rutcliente2 ,
                                              AV177Otcerradaswwds_14_otc_ccscodigo2 ,
                                              AV178Otcerradaswwds_15_otc_agente2 ,
                                              AV179Otcerradaswwds_16_otc_ccsnombre2 ,
                                              AV180Otcerradaswwds_17_otc_numeroboleta2 ,
                                              AV181Otcerradaswwds_18_dynamicfiltersenabled3 ,
                                              AV182Otcerradaswwds_19_dynamicfiltersselector3 ,
                                              AV183Otcerradaswwds_20_dynamicfiltersoperator3 ,
                                              AV184Otcerradaswwds_21_ccsgrupoid3 ,
                                              AV185Otcerradaswwds_22_otc_rutcliente3 ,
                                              AV186Otcerradaswwds_23_otc_ccscodigo3 ,
                                              AV187Otcerradaswwds_24_otc_agente3 ,
                                              AV188Otcerradaswwds_25_otc_ccsnombre3 ,
                                              AV189Otcerradaswwds_26_otc_numeroboleta3 ,
                                              AV191Otcerradaswwds_28_tfccsgrupoid_sel ,
                                              AV190Otcerradaswwds_27_tfccsgrupoid ,
                                              AV192Otcerradaswwds_29_tfotc_ccscodigo ,
                                              AV193Otcerradaswwds_30_tfotc_ccscodigo_to ,
                                              AV194Otcerradaswwds_31_tfotc_agente ,
                                              AV195Otcerradaswwds_32_tfotc_agente_to ,
                                              AV197Otcerradaswwds_34_tfotc_tipodocto_sel ,
                                              AV196Otcerradaswwds_33_tfotc_tipodocto ,
                                              AV199Otcerradaswwds_36_tfotc_numeroboleta_sel ,
                                              AV198Otcerradaswwds_35_tfotc_numeroboleta ,
                                              AV201Otcerradaswwds_38_tfotc_rutcliente_sel ,
                                              AV200Otcerradaswwds_37_tfotc_rutcliente ,
                                              AV203Otcerradaswwds_40_tfotc_ccsnombre_sel ,
                                              AV202Otcerradaswwds_39_tfotc_ccsnombre ,
                                              AV205Otcerradaswwds_42_tfotc_ccsempresa_sel ,
                                              AV204Otcerradaswwds_41_tfotc_ccsempresa ,
                                              AV207Otcerradaswwds_44_tfotc_nombres_sel ,
                                              AV206Otcerradaswwds_43_tfotc_nombres ,
                                              AV209Otcerradaswwds_46_tfotc_clientenora_sel ,
                                              AV208Otcerradaswwds_45_tfotc_clientenora ,
                                              AV211Otcerradaswwds_48_tfotc_apellidos_sel ,
                                              AV210Otcerradaswwds_47_tfotc_apellidos ,
                                              AV213Otcerradaswwds_50_tfotc_nombreempresa_sel ,
                                              AV212Otcerradaswwds_49_tfotc_nombreempresa ,
                                              AV215Otcerradaswwds_52_tfotc_giroempresa_sel ,
                                              AV214Otcerradaswwds_51_tfotc_giroempresa ,
                                              AV217Otcerradaswwds_54_tfotc_correocliente_sel ,
                                              AV216Otcerradaswwds_53_tfotc_correocliente ,
                                              AV219Otcerradaswwds_56_tfotc_telefonofijocliente_sel ,
                                              AV218Otcerradaswwds_55_tfotc_telefonofijocliente ,
                                              AV221Otcerradaswwds_58_tfotc_telefonocelularcliente_sel ,
                                              AV220Otcerradaswwds_57_tfotc_telefonocelularcliente ,
                                              AV223Otcerradaswwds_60_tfotc_direccioncompletacliente_sel ,
                                              AV222Otcerradaswwds_59_tfotc_direccioncompletacliente ,
                                              AV225Otcerradaswwds_62_tfotc_tratamientocliente_sel ,
                                              AV224Otcerradaswwds_61_tfotc_tratamientocliente ,
                                              AV227Otcerradaswwds_64_tfotc_comunacliente_sel ,
                                              AV226Otcerradaswwds_63_tfotc_comunacliente ,
                                              AV229Otcerradaswwds_66_tfotc_ciudadcliente_sel ,
                                              AV228Otcerradaswwds_65_tfotc_ciudadcliente ,
                                              AV231Otcerradaswwds_68_tfotc_vin_sel ,
                                              AV230Otcerradaswwds_67_tfotc_vin ,
                                              AV233Otcerradaswwds_70_tfotc_patente_sel ,
                                              AV232Otcerradaswwds_69_tfotc_patente ,
                                              AV234Otcerradaswwds_71_tfotc_kilometraje ,
                                              AV235Otcerradaswwds_72_tfotc_kilometraje_to ,
                                              AV237Otcerradaswwds_74_tfotc_codigomarca_sel ,
                                              AV236Otcerradaswwds_73_tfotc_codigomarca ,
                                              AV238Otcerradaswwds_75_tfotc_anoaak ,
                                              AV239Otcerradaswwds_76_tfotc_anoaak_to ,
                                              AV241Otcerradaswwds_78_tfotc_codigomodelo_sel ,
                                              AV240Otcerradaswwds_77_tfotc_codigomodelo ,
                                              AV243Otcerradaswwds_80_tfotc_version_sel ,
                                              AV242Otcerradaswwds_79_tfotc_version ,
                                              AV244Otcerradaswwds_81_tfotc_fechacreacion ,
                                              AV245Otcerradaswwds_82_tfotc_fechacreacion_to ,
                                              AV246Otcerradaswwds_83_tfotc_totalinsumospanol ,
                                              AV247Otcerradaswwds_84_tfotc_totalinsumospanol_to ,
                                              AV248Otcerradaswwds_85_tfotc_siicodigo ,
                                              AV249Otcerradaswwds_86_tfotc_siicodigo_to ,
                                              AV250Otcerradaswwds_87_tfotc_siifolio ,
                                              AV251Otcerradaswwds_88_tfotc_siifolio_to ,
                                              AV252Otcerradaswwds_89_tfotc_siifecha ,
                                              AV253Otcerradaswwds_90_tfotc_siifecha_to ,
                                              AV255Otcerradaswwds_92_tfotc_ot_tipo_sel ,
                                              AV254Otcerradaswwds_91_tfotc_ot_tipo ,
                                              AV256Otcerradaswwds_93_tfotc_otdestinosid ,
                                              AV257Otcerradaswwds_94_tfotc_otdestinosid_to ,
                                              AV259Otcerradaswwds_96_tfotc_ot_nombreasesor_sel ,
                                              AV258Otcerradaswwds_95_tfotc_ot_nombreasesor ,
                                              AV261Otcerradaswwds_98_tfotc_ot_nombretecnico_sel ,
                                              AV260Otcerradaswwds_97_tfotc_ot_nombretecnico ,
                                              AV262Otcerradaswwds_99_tfotc_ot_fechacierre ,
                                              AV263Otcerradaswwds_100_tfotc_ot_fechacierre_to ,
                                              AV264Otcerradaswwds_101_tfotc_totalmanoobra ,
                                              AV265Otcerradaswwds_102_tfotc_totalmanoobra_to ,
                                              AV266Otcerradaswwds_103_tfotc_totalrepuesto ,
                                              AV267Otcerradaswwds_104_tfotc_totalrepuesto_to ,
                                              AV268Otcerradaswwds_105_tfotc_totallubricante ,
                                              AV269Otcerradaswwds_106_tfotc_totallubricante_to ,
                                              AV270Otcerradaswwds_107_tfotc_totaladicional ,
                                              AV271Otcerradaswwds_108_tfotc_totaladicional_to ,
                                              AV272Otcerradaswwds_109_tfotc_totaldescuento ,
                                              AV273Otcerradaswwds_110_tfotc_totaldescuento_to ,
                                              AV274Otcerradaswwds_111_tfotc_totalneto ,
                                              AV275Otcerradaswwds_112_tfotc_totalneto_to ,
                                              AV276Otcerradaswwds_113_tfotc_totalbruto ,
                                              AV277Otcerradaswwds_114_tfotc_totalbruto_to ,
                                              AV278Otcerradaswwds_115_tfotc_uploadfecha ,
                                              AV279Otcerradaswwds_116_tfotc_uploadfecha_to ,
                                              AV281Otcerradaswwds_118_tfotc_uploadhora_sel ,
                                              AV280Otcerradaswwds_117_tfotc_uploadhora ,
                                              AV283Otcerradaswwds_120_tfotc_seccionbase_sel ,
                                              AV282Otcerradaswwds_119_tfotc_seccionbase ,
                                              AV285Otcerradaswwds_122_tfotc_tipofacturacion_sel ,
                                              AV284Otcerradaswwds_121_tfotc_tipofacturacion ,
                                              AV286Otcerradaswwds_123_tfotc_homologado ,
                                              AV287Otcerradaswwds_124_tfotc_homologado_to ,
                                              A2VELRANEXGrupoID ,
                                              A1409OTC_RutCliente ,
                                              A1405OTC_VELRANEXCodigo ,
                                              A1406OTC_Agente ,
                                              A1410OTC_VELRANEXNombre ,
                                              A1408OTC_NumeroBoleta ,
                                              A1407OTC_TipoDocto ,
                                              A1411OTC_VELRANEXEmpresa ,
                                              A1412OTC_Nombres ,
                                              A1413OTC_ClienteNORA ,
                                              A1414OTC_Apellidos ,
                                              A1415OTC_NombreEmpresa ,
                                              A1416OTC_GiroEmpresa ,
                                              A1417OTC_CorreoCliente ,
                                              A1418OTC_TelefonoFijoCliente ,
                                              A1419OTC_TelefonoCelularCliente ,
                                              A1420OTC_DireccionCompletaCliente ,
                                              A1421OTC_TratamientoCliente ,
                                              A1422OTC_ComunaCliente ,
                                              A1423OTC_CiudadCliente ,
                                              A1424OTC_VIN ,
                                              A1425OTC_Patente ,
                                              A1426OTC_Kilometraje ,
                                              A1427OTC_CodigoMarca ,
                                              A1428OTC_AnoAaK ,
                                              A1429OTC_CodigoModelo ,
                                              A1430OTC_Version ,
                                              A1431OTC_FechaCreacion ,
                                              A1432OTC_TotalInsumosPanol ,
                                              A1433OTC_SIICodigo ,
                                              A1434OTC_SIIFolio ,
                                              A1435OTC_SIIFecha ,
                                              A1436OTC_OT_Tipo ,
                                              A1437OTC_OTDestinosID ,
                                              A1438OTC_OT_NombreAsesor ,
                                              A1439OTC_OT_NombreTecnico ,
                                              A1440OTC_OT_FechaCierre ,
                                              A1441OTC_TotalManoObra ,
                                              A1442OTC_TotalRepuesto ,
                                              A1443OTC_TotalLubricante ,
                                              A1444OTC_TotalAdicional ,
                                              A1445OTC_TotalDescuento ,
                                              A1446OTC_TotalNeto ,
                                              A1447OTC_TotalBruto ,
                                              A1448OTC_UploadFecha ,
                                              A1449OTC_UploadHora ,
                                              A1450OTC_SeccionBase ,
                                              A1451OTC_TipoFacturacion ,
                                              A1452OTC_Homologado ,
                                              AV29OrderedBy ,
                                              AV30OrderedDsc } ,
                                              new int[]{
                                              2, 3, 3, 10, 2, 3, 3, 10, 2, 3, 3, 3, 3, 3, 3, 3, 3, 2, 2, 8, 8, 9, 9, 2, 2, 4, 4, 8, 8, 2, 2, 8, 8, 9, 9, 9, 9, 9, 9, 9, 9, 9, 9, 9, 9, 9, 9, 8, 8, 2, 2, 10, 10, 3, 3, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 3, 10, 10, 2, 10, 10, 10, 8, 10, 9, 10, 2, 10, 4, 10, 8, 10, 10, 2, 10, 10, 10, 8, 10, 9, 10, 9, 10, 9, 10, 9, 10, 9, 10, 9, 10, 9, 10, 8, 10, 10, 10, 10, 2, 10, 2, 10
                                              }
         });
         // Builds the pattern form of a filter value. Trailing blanks are trimmed, then the value
         // is right-padded with '%' up to the given width. For example "AB" at width 20 becomes
         // "AB" followed by 18 '%' characters. A value already 20 characters long gets no '%' at
         // all. The l-prefixed results are the ones passed to execute in place of the raw AV
         // values for these filters.
         lV166Otcerradaswwds_3_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV166Otcerradaswwds_3_ccsgrupoid1), 20, "%");
         lV166Otcerradaswwds_3_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV166Otcerradaswwds_3_ccsgrupoid1), 20, "%");
         // The RUT and ticket-number filters of each dynamic row are padded to width 10 in the
         // same way. For example "123" becomes "123" followed by seven '%' characters.
         lV167Otcerradaswwds_4_otc_rutcliente1 = StringUtil.PadR( StringUtil.RTrim( AV167Otcerradaswwds_4_otc_rutcliente1), 10, "%");
         lV167Otcerradaswwds_4_otc_rutcliente1 = StringUtil.PadR( StringUtil.RTrim( AV167Otcerradaswwds_4_otc_rutcliente1), 10, "%");
         // Name filters use Concat instead of PadR, so exactly one '%' is appended whatever the
         // length. For example "PEREZ   " trims to "PEREZ" and becomes "PEREZ%". An empty value
         // becomes just "%".
         lV170Otcerradaswwds_7_otc_ccsnombre1 = StringUtil.Concat( StringUtil.RTrim( AV170Otcerradaswwds_7_otc_ccsnombre1), "%", "");
         lV170Otcerradaswwds_7_otc_ccsnombre1 = StringUtil.Concat( StringUtil.RTrim( AV170Otcerradaswwds_7_otc_ccsnombre1), "%", "");
         lV171Otcerradaswwds_8_otc_numeroboleta1 = StringUtil.PadR( StringUtil.RTrim( AV171Otcerradaswwds_8_otc_numeroboleta1), 10, "%");
         lV171Otcerradaswwds_8_otc_numeroboleta1 = StringUtil.PadR( StringUtil.RTrim( AV171Otcerradaswwds_8_otc_numeroboleta1), 10, "%");
         // The second dynamic row gets the same treatment as the first: group padded to 20, RUT
         // and ticket number padded to 10, and a single '%' appended to the name. Its code and
         // agent values stay unpatterned.
         lV175Otcerradaswwds_12_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV175Otcerradaswwds_12_ccsgrupoid2), 20, "%");
         lV175Otcerradaswwds_12_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV175Otcerradaswwds_12_ccsgrupoid2), 20, "%");
         lV176Otcerradaswwds_13_otc_rutcliente2 = StringUtil.PadR( StringUtil.RTrim( AV176Otcerradaswwds_13_otc_rutcliente2), 10, "%");
         lV176Otcerradaswwds_13_otc_rutcliente2 = StringUtil.PadR( StringUtil.RTrim( AV176Otcerradaswwds_13_otc_rutcliente2), 10, "%");
         lV179Otcerradaswwds_16_otc_ccsnombre2 = StringUtil.Concat( StringUtil.RTrim( AV179Otcerradaswwds_16_otc_ccsnombre2), "%", "");
         lV179Otcerradaswwds_16_otc_ccsnombre2 = StringUtil.Concat( StringUtil.RTrim( AV179Otcerradaswwds_16_otc_ccsnombre2), "%", "");
         lV180Otcerradaswwds_17_otc_numeroboleta2 = StringUtil.PadR( StringUtil.RTrim( AV180Otcerradaswwds_17_otc_numeroboleta2), 10, "%");
         lV180Otcerradaswwds_17_otc_numeroboleta2 = StringUtil.PadR( StringUtil.RTrim( AV180Otcerradaswwds_17_otc_numeroboleta2), 10, "%");
         // The third dynamic row repeats the widths used for rows one and two, producing lV184,
         // lV185, lV188 and lV189 for execute.
         lV184Otcerradaswwds_21_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV184Otcerradaswwds_21_ccsgrupoid3), 20, "%");
         lV184Otcerradaswwds_21_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV184Otcerradaswwds_21_ccsgrupoid3), 20, "%");
         lV185Otcerradaswwds_22_otc_rutcliente3 = StringUtil.PadR( StringUtil.RTrim( AV185Otcerradaswwds_22_otc_rutcliente3), 10, "%");
         lV185Otcerradaswwds_22_otc_rutcliente3 = StringUtil.PadR( StringUtil.RTrim( AV185Otcerradaswwds_22_otc_rutcliente3), 10, "%");
         lV188Otcerradaswwds_25_otc_ccsnombre3 = StringUtil.Concat( StringUtil.RTrim( AV188Otcerradaswwds_25_otc_ccsnombre3), "%", "");
         lV188Otcerradaswwds_25_otc_ccsnombre3 = StringUtil.Concat( StringUtil.RTrim( AV188Otcerradaswwds_25_otc_ccsnombre3), "%", "");
         lV189Otcerradaswwds_26_otc_numeroboleta3 = StringUtil.PadR( StringUtil.RTrim( AV189Otcerradaswwds_26_otc_numeroboleta3), 10, "%");
         lV189Otcerradaswwds_26_otc_numeroboleta3 = StringUtil.PadR( StringUtil.RTrim( AV189Otcerradaswwds_26_otc_numeroboleta3), 10, "%");
         // Only the plain text TF values get an l-pattern. Their _sel companions and all from/_to
         // bounds go to execute untouched. Each field keeps its own width, for example group 20,
         // document type 3 and RUT 10, or else gets a single trailing '%' via Concat.
         lV190Otcerradaswwds_27_tfccsgrupoid = StringUtil.PadR( StringUtil.RTrim( AV190Otcerradaswwds_27_tfccsgrupoid), 20, "%");
         // Document type is padded to width 3. For example "B" becomes "B%%", and an empty filter
         // becomes "%%%".
         lV196Otcerradaswwds_33_tfotc_tipodocto = StringUtil.PadR( StringUtil.RTrim( AV196Otcerradaswwds_33_tfotc_tipodocto), 3, "%");
         lV198Otcerradaswwds_35_tfotc_numeroboleta = StringUtil.PadR( StringUtil.RTrim( AV198Otcerradaswwds_35_tfotc_numeroboleta), 10, "%");
         lV200Otcerradaswwds_37_tfotc_rutcliente = StringUtil.PadR( StringUtil.RTrim( AV200Otcerradaswwds_37_tfotc_rutcliente), 10, "%");
         lV202Otcerradaswwds_39_tfotc_ccsnombre = StringUtil.Concat( StringUtil.RTrim( AV202Otcerradaswwds_39_tfotc_ccsnombre), "%", "");
         lV204Otcerradaswwds_41_tfotc_ccsempresa = StringUtil.Concat( StringUtil.RTrim( AV204Otcerradaswwds_41_tfotc_ccsempresa), "%", "");
         lV206Otcerradaswwds_43_tfotc_nombres = StringUtil.Concat( StringUtil.RTrim( AV206Otcerradaswwds_43_tfotc_nombres), "%", "");
         // ClienteNORA uses PadR to width 20, unlike Nombres and Apellidos on either side of it,
         // which use Concat with one '%'.
         lV208Otcerradaswwds_45_tfotc_clientenora = StringUtil.PadR( StringUtil.RTrim( AV208Otcerradaswwds_45_tfotc_clientenora), 20, "%");
         lV210Otcerradaswwds_47_tfotc_apellidos = StringUtil.Concat( StringUtil.RTrim( AV210Otcerradaswwds_47_tfotc_apellidos), "%", "");
         lV212Otcerradaswwds_49_tfotc_nombreempresa = StringUtil.Concat( StringUtil.RTrim( AV212Otcerradaswwds_49_tfotc_nombreempresa), "%", "");
         // Giro empresa has the widest padding, 100 characters. A three-letter filter such as
         // "TAL" therefore becomes "TAL" followed by 97 '%' characters.
         lV214Otcerradaswwds_51_tfotc_giroempresa = StringUtil.PadR( StringUtil.RTrim( AV214Otcerradaswwds_51_tfotc_giroempresa), 100, "%");
         lV216Otcerradaswwds_53_tfotc_correocliente = StringUtil.Concat( StringUtil.RTrim( AV216Otcerradaswwds_53_tfotc_correocliente), "%", "");
         // The fixed and mobile phone filters are padded to 20. The address filter that follows
         // uses Concat instead.
         lV218Otcerradaswwds_55_tfotc_telefonofijocliente = StringUtil.PadR( StringUtil.RTrim( AV218Otcerradaswwds_55_tfotc_telefonofijocliente), 20, "%");
         lV220Otcerradaswwds_57_tfotc_telefonocelularcliente = StringUtil.PadR( StringUtil.RTrim( AV220Otcerradaswwds_57_tfotc_telefonocelularcliente), 20, "%");
         lV222Otcerradaswwds_59_tfotc_direccioncompletacliente = StringUtil.Concat( StringUtil.RTrim( AV222Otcerradaswwds_59_tfotc_direccioncompletacliente), "%", "");
         // Tratamiento is padded to width 1. An empty filter becomes "%", and a one-character
         // filter such as "S" stays "S" with no wildcard added.
         lV224Otcerradaswwds_61_tfotc_tratamientocliente = StringUtil.PadR( StringUtil.RTrim( AV224Otcerradaswwds_61_tfotc_tratamientocliente), 1, "%");
         // Comuna is padded to 30 with PadR, while ciudad, VIN, patente, marca, modelo, version,
         // OT tipo, asesor and tecnico all use Concat with a single '%'.
         lV226Otcerradaswwds_63_tfotc_comunacliente = StringUtil.PadR( StringUtil.RTrim( AV226Otcerradaswwds_63_tfotc_comunacliente), 30, "%");
         lV228Otcerradaswwds_65_tfotc_ciudadcliente = StringUtil.Concat( StringUtil.RTrim( AV228Otcerradaswwds_65_tfotc_ciudadcliente), "%", "");
         lV230Otcerradaswwds_67_tfotc_vin = StringUtil.Concat( StringUtil.RTrim( AV230Otcerradaswwds_67_tfotc_vin), "%", "");
         lV232Otcerradaswwds_69_tfotc_patente = StringUtil.Concat( StringUtil.RTrim( AV232Otcerradaswwds_69_tfotc_patente), "%", "");
         lV236Otcerradaswwds_73_tfotc_codigomarca = StringUtil.Concat( StringUtil.RTrim( AV236Otcerradaswwds_73_tfotc_codigomarca), "%", "");
         lV240Otcerradaswwds_77_tfotc_codigomodelo = StringUtil.Concat( StringUtil.RTrim( AV240Otcerradaswwds_77_tfotc_codigomodelo), "%", "");
         lV242Otcerradaswwds_79_tfotc_version = StringUtil.Concat( StringUtil.RTrim( AV242Otcerradaswwds_79_tfotc_version), "%", "");
         lV254Otcerradaswwds_91_tfotc_ot_tipo = StringUtil.Concat( StringUtil.RTrim( AV254Otcerradaswwds_91_tfotc_ot_tipo), "%", "");
         lV258Otcerradaswwds_95_tfotc_ot_nombreasesor = StringUtil.Concat( StringUtil.RTrim( AV258Otcerradaswwds_95_tfotc_ot_nombreasesor), "%", "");
         lV260Otcerradaswwds_97_tfotc_ot_nombretecnico = StringUtil.Concat( StringUtil.RTrim( AV260Otcerradaswwds_97_tfotc_ot_nombretecnico), "%", "");
         // Upload time is padded to width 8. For example "10:" becomes "10:%%%%%".
         lV280Otcerradaswwds_117_tfotc_uploadhora = StringUtil.PadR( StringUtil.RTrim( AV280Otcerradaswwds_117_tfotc_uploadhora), 8, "%");
         // The last two text filters, seccion base and tipo facturacion, each get a single
         // trailing '%'. With them all l-patterns that execute needs are now built.
         lV282Otcerradaswwds_119_tfotc_seccionbase = StringUtil.Concat( StringUtil.RTrim( AV282Otcerradaswwds_119_tfotc_seccionbase), "%", "");
         lV284Otcerradaswwds_121_tfotc_tipofacturacion = StringUtil.Concat( StringUtil.RTrim( AV284Otcerradaswwds_121_tfotc_tipofacturacion), "%", "");
         /* Using cursor P00DY2 */
         pr_default.execute(0, new Object[] {lV166Otcerradaswwds_3_ccsgrupoid1, lV166Otcerradaswwds_3_ccsgrupoid1, lV167Otcerradaswwds_4_otc_rutcliente1, lV167Otcerradaswwds_4_otc_rutcliente1, AV168Otcerradaswwds_5_otc_ccscodigo1, AV168Otcerradaswwds_5_otc_ccscodigo1, AV168Otcerradaswwds_5_otc_ccscodigo1, AV169Otcerradaswwds_6_otc_agente1, AV169Otcerradaswwds_6_otc_agente1, AV169Otcerradaswwds_6_otc_agente1, lV170Otcerradaswwds_7_otc_ccsnombre1, lV170Otcerradaswwds_7_otc_ccsnombre1, lV171Otcerradaswwds_8_otc_numeroboleta1, lV171Otcerradaswwds_8_otc_numeroboleta1, lV175Otcerradaswwds_12_ccsgrupoid2, lV175Otcerradaswwds_12_ccsgrupoid2, lV176Otcerradaswwds_13_otc_rutcliente2, lV176Otcerradaswwds_13_otc_rutcliente2, AV177Otcerradaswwds_14_otc_ccscodigo2, AV177Otcerradaswwds_14_otc_ccscodigo2, AV177Otcerradaswwds_14_otc_ccscodigo2, AV178Otcerradaswwds_15_otc_agente2, AV178Otcerradaswwds_15_otc_agente2, AV178Otcerradaswwds_15_otc_agente2, lV179Otcerradaswwds_16_otc_ccsnombre2, lV179Otcerradaswwds_16_otc_ccsnombre2, lV180Otcerradaswwds_17_otc_numeroboleta2, lV180Otcerradaswwds_17_otc_numeroboleta2, lV184Otcerradaswwds_21_ccsgrupoid3, lV184Otcerradaswwds_21_ccsgrupoid3, lV185Otcerradaswwds_22_otc_rutcliente3, lV185Otcerradaswwds_22_otc_rutcliente3, AV186Otcerradaswwds_23_otc_ccscodigo3, AV186Otcerradaswwds_23_otc_ccscodigo3, AV186Otcerradaswwds_23_otc_ccscodigo3, AV187Otcerradaswwds_24_otc_agente3, AV187Otcerradaswwds_24_otc_agente3, AV187Otcerradaswwds_24_otc_agente3, lV188Otcerradaswwds_25_otc_ccsnombre3, lV188Otcerradaswwds_25_otc_ccsnombre3, lV189Otcerradaswwds_26_otc_numeroboleta3, lV189Otcerradaswwds_26_otc_numeroboleta3, lV190Otcerradaswwds_27_tfccsgrupoid, AV191Otcerradaswwds_28_tfccsgrupoid_sel, AV192Otcerradaswwds_29_tfotc_ccscodigo, AV193Otcerradaswwds_30_tfotc_ccscodigo_to, AV194Otcerradaswwds_31_tfotc_agente, AV195Otcerradaswwds_32_tfotc_agente_to, lV196Otcerradaswwds_33_tfotc_tipodocto, AV197Otcerradaswwds_34_tfotc_tipodocto_sel, lV198Otcerradaswwds_35_tfotc_numeroboleta, AV199Otcerradaswwds_36_tfotc_numeroboleta_sel, lV200Otcerradaswwds_37_tfotc_rutcliente, AV201Otcerradaswwds_38_tfotc_rutcliente_sel, lV202Otcerradaswwds_39_tfotc_ccsnombre, AV203Otcerradaswwds_40_tfotc_ccsnombre_sel, lV204Otcerradaswwds_41_tfotc_ccsempresa, AV205Otcerradaswwds_42_tfotc_ccsempresa_sel, lV206Otcerradaswwds_43_tfotc_nombres, AV207Otcerradaswwds_44_tfotc_nombres_sel, lV208Otcerradaswwds_45_tfotc_clientenora, AV209Otcerradaswwds_46_tfotc_clientenora_sel, lV210Otcerradaswwds_47_tfotc_apellidos, AV211Otcerradaswwds_48_tfotc_apellidos_sel, lV212Otcerradaswwds_49_tfotc_nombreempresa, AV213Otcerradaswwds_50_tfotc_nombreempresa_sel, lV214Otcerradaswwds_51_tfotc_giroempresa, AV215Otcerradaswwds_52_tfotc_giroempresa_sel, lV216Otcerradaswwds_53_tfotc_correocliente, AV217Otcerradaswwds_54_tfotc_correocliente_sel, lV218Otcerradaswwds_55_tfotc_telefonofijocliente, AV219Otcerradaswwds_56_tfotc_telefonofijocliente_sel, lV220Otcerradaswwds_57_tfotc_telefonocelularcliente, AV221Otcerradaswwds_58_tfotc_telefonocelularcliente_sel, lV222Otcerradaswwds_59_tfotc_direccioncompletacliente, AV223Otcerradaswwds_60_tfotc_direccioncompletacliente_sel, lV224Otcerradaswwds_61_tfotc_tratamientocliente, AV225Otcerradaswwds_62_tfotc_tratamientocliente_sel, lV226Otcerradaswwds_63_tfotc_comunacliente, AV227Otcerradaswwds_64_tfotc_comunacliente_sel, lV228Otcerradaswwds_65_tfotc_ciudadcliente, AV229Otcerradaswwds_66_tfotc_ciudadcliente_sel, lV230Otcerradaswwds_67_tfotc_vin, AV231Otcerradaswwds_68_tfotc_vin_sel, lV232Otcerradaswwds_69_tfotc_patente, AV233Otcerradaswwds_70_tfotc_patente_sel, AV234Otcerradaswwds_71_tfotc_kilometraje, AV235Otcerradaswwds_72_tfotc_kilometraje_to, lV236Otcerradaswwds_73_tfotc_codigomarca, AV237Otcerradaswwds_74_tfotc_codigomarca_sel, AV238Otcerradaswwds_75_tfotc_anoaak, AV239Otcerradaswwds_76_tfotc_anoaak_to, lV240Otcerradaswwds_77_tfotc_codigomodelo, AV241Otcerradaswwds_78_tfotc_codigomodelo_sel, lV242Otcerradaswwds_79_tfotc_version, AV243Otcerradaswwds_80_tfotc_version_sel, AV244Otcerradaswwds_81_tfotc_fechacreacion, AV245Otcerradaswwds_82_tfotc_fechacreacion_to, AV246Otcerradaswwds_83_tfotc_totalinsumospanol, AV247Otcerradaswwds_84_tfotc_totalinsumospanol_to, AV248Otcerradaswwds_85_tfotc_siicodigo, AV249Otcerradaswwds_86_tfotc_siicodigo_to, AV250Otcerradaswwds_87_tfotc_siifolio, AV251Otcerradaswwds_88_tfotc_siifolio_to, AV252Otcerradaswwds_89_tfotc_siifecha, AV253Otcerradaswwds_90_tfotc_siifecha_to, lV254Otcerradaswwds_91_tfotc_ot_tipo, AV255Otcerradaswwds_92_tfotc_ot_tipo_sel, AV256Otcerradaswwds_93_tfotc_otdestinosid, AV257Otcerradaswwds_94_tfotc_otdestinosid_to, lV258Otcerradaswwds_95_tfotc_ot_nombreasesor, AV259Otcerradaswwds_96_tfotc_ot_nombreasesor_sel, lV260Otcerradaswwds_97_tfotc_ot_nombretecnico, AV261Otcerradaswwds_98_tfotc_ot_nombretecnico_sel, AV262Otcerradaswwds_99_tfotc_ot_fechacierre, AV263Otcerradaswwds_100_tfotc_ot_fechacierre_to, AV264Otcerradaswwds_101_tfotc_totalmanoobra, AV265Otcerradaswwds_102_tfotc_totalmanoobra_to, AV266Otcerradaswwds_103_tfotc_totalrepuesto, AV267Otcerradaswwds_104_tfotc_totalrepuesto_to, AV268Otcerradaswwds_105_tfotc_totallubricante, AV269Otcerradaswwds_106_tfotc_totallubricante_to, AV270Otcerradaswwds_107_tfotc_totaladicional, AV271Otcerradaswwds_108_tfotc_totaladicional_to, AV272Otcerradaswwds_109_tfotc_totaldescuento, AV273Otcerradaswwds_110_tfotc_totaldescuento_to, AV274Otcerradaswwds_111_tfotc_totalneto, AV275Otcerradaswwds_112_tfotc_totalneto_to, AV276Otcerradaswwds_113_tfotc_totalbruto, AV277Otcerradaswwds_114_tfotc_totalbruto_to, AV278Otcerradaswwds_115_tfotc_uploadfecha, AV279Otcerradaswwds_116_tfotc_uploadfecha_to, lV280Otcerradaswwds_117_tfotc_uploadhora, AV281Otcerradaswwds_118_tfotc_uploadhora_sel, lV282Otcerradaswwds_119_tfotc_seccionbase, AV283Otcerradaswwds_120_tfotc_seccionbase_sel, lV284Otcerradaswwds_121_tfotc_tipofacturacion, AV285Otcerradaswwds_122_tfotc_tipofacturacion_sel, AV286Otcerradaswwds_123_tfotc_homologado, AV287Otcerradaswwds_124_tfotc_homologado_to});
         // The loop runs while getStatus(0) is not 101. readNext at the bottom of the body is the
         // only step here that moves cursor 0 forward. Any new branch that skips it, other than an
         // early return, would keep processing the same row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the current row from the P00DY2 fetch buffers, always at index 0, into the A
            // fields. Most attributes come with an n-prefixed companion flag copied alongside. The
            // column switch below reads only the A values, never the buffers, so these assignments
            // must come before it.
            A1452OTC_Homologado = P00DY2_A1452OTC_Homologado[0];
            n1452OTC_Homologado = P00DY2_n1452OTC_Homologado[0];
            A1451OTC_TipoFacturacion = P00DY2_A1451OTC_TipoFacturacion[0];
            n1451OTC_TipoFacturacion = P00DY2_n1451OTC_TipoFacturacion[0];
            A1450OTC_SeccionBase = P00DY2_A1450OTC_SeccionBase[0];
            n1450OTC_SeccionBase = P00DY2_n1450OTC_SeccionBase[0];
            A1449OTC_UploadHora = P00DY2_A1449OTC_UploadHora[0];
            n1449OTC_UploadHora = P00DY2_n1449OTC_UploadHora[0];
            A1448OTC_UploadFecha = P00DY2_A1448OTC_UploadFecha[0];
            n1448OTC_UploadFecha = P00DY2_n1448OTC_UploadFecha[0];
            A1447OTC_TotalBruto = P00DY2_A1447OTC_TotalBruto[0];
            n1447OTC_TotalBruto = P00DY2_n1447OTC_TotalBruto[0];
            A1446OTC_TotalNeto = P00DY2_A1446OTC_TotalNeto[0];
            n1446OTC_TotalNeto = P00DY2_n1446OTC_TotalNeto[0];
            A1445OTC_TotalDescuento = P00DY2_A1445OTC_TotalDescuento[0];
            n1445OTC_TotalDescuento = P00DY2_n1445OTC_TotalDescuento[0];
            A1444OTC_TotalAdicional = P00DY2_A1444OTC_TotalAdicional[0];
            n1444OTC_TotalAdicional = P00DY2_n1444OTC_TotalAdicional[0];
            A1443OTC_TotalLubricante = P00DY2_A1443OTC_TotalLubricante[0];
            n1443OTC_TotalLubricante = P00DY2_n1443OTC_TotalLubricante[0];
            A1442OTC_TotalRepuesto = P00DY2_A1442OTC_TotalRepuesto[0];
            n1442OTC_TotalRepuesto = P00DY2_n1442OTC_TotalRepuesto[0];
            A1441OTC_TotalManoObra = P00DY2_A1441OTC_TotalManoObra[0];
            n1441OTC_TotalManoObra = P00DY2_n1441OTC_TotalManoObra[0];
            A1440OTC_OT_FechaCierre = P00DY2_A1440OTC_OT_FechaCierre[0];
            n1440OTC_OT_FechaCierre = P00DY2_n1440OTC_OT_FechaCierre[0];
            A1439OTC_OT_NombreTecnico = P00DY2_A1439OTC_OT_NombreTecnico[0];
            n1439OTC_OT_NombreTecnico = P00DY2_n1439OTC_OT_NombreTecnico[0];
            A1438OTC_OT_NombreAsesor = P00DY2_A1438OTC_OT_NombreAsesor[0];
            n1438OTC_OT_NombreAsesor = P00DY2_n1438OTC_OT_NombreAsesor[0];
            A1437OTC_OTDestinosID = P00DY2_A1437OTC_OTDestinosID[0];
            n1437OTC_OTDestinosID = P00DY2_n1437OTC_OTDestinosID[0];
            A1436OTC_OT_Tipo = P00DY2_A1436OTC_OT_Tipo[0];
            n1436OTC_OT_Tipo = P00DY2_n1436OTC_OT_Tipo[0];
            A1435OTC_SIIFecha = P00DY2_A1435OTC_SIIFecha[0];
            n1435OTC_SIIFecha = P00DY2_n1435OTC_SIIFecha[0];
            A1434OTC_SIIFolio = P00DY2_A1434OTC_SIIFolio[0];
            n1434OTC_SIIFolio = P00DY2_n1434OTC_SIIFolio[0];
            A1433OTC_SIICodigo = P00DY2_A1433OTC_SIICodigo[0];
            n1433OTC_SIICodigo = P00DY2_n1433OTC_SIICodigo[0];
            A1432OTC_TotalInsumosPanol = P00DY2_A1432OTC_TotalInsumosPanol[0];
            n1432OTC_TotalInsumosPanol = P00DY2_n1432OTC_TotalInsumosPanol[0];
            A1431OTC_FechaCreacion = P00DY2_A1431OTC_FechaCreacion[0];
            n1431OTC_FechaCreacion = P00DY2_n1431OTC_FechaCreacion[0];
            A1430OTC_Version = P00DY2_A1430OTC_Version[0];
            n1430OTC_Version = P00DY2_n1430OTC_Version[0];
            A1429OTC_CodigoModelo = P00DY2_A1429OTC_CodigoModelo[0];
            n1429OTC_CodigoModelo = P00DY2_n1429OTC_CodigoModelo[0];
            A1428OTC_AnoAaK = P00DY2_A1428OTC_AnoAaK[0];
            n1428OTC_AnoAaK = P00DY2_n1428OTC_AnoAaK[0];
            A1427OTC_CodigoMarca = P00DY2_A1427OTC_CodigoMarca[0];
            n1427OTC_CodigoMarca = P00DY2_n1427OTC_CodigoMarca[0];
            A1426OTC_Kilometraje = P00DY2_A1426OTC_Kilometraje[0];
            n1426OTC_Kilometraje = P00DY2_n1426OTC_Kilometraje[0];
            A1425OTC_Patente = P00DY2_A1425OTC_Patente[0];
            n1425OTC_Patente = P00DY2_n1425OTC_Patente[0];
            A1424OTC_VIN = P00DY2_A1424OTC_VIN[0];
            n1424OTC_VIN = P00DY2_n1424OTC_VIN[0];
            A1423OTC_CiudadCliente = P00DY2_A1423OTC_CiudadCliente[0];
            n1423OTC_CiudadCliente = P00DY2_n1423OTC_CiudadCliente[0];
            A1422OTC_ComunaCliente = P00DY2_A1422OTC_ComunaCliente[0];
            n1422OTC_ComunaCliente = P00DY2_n1422OTC_ComunaCliente[0];
            A1421OTC_TratamientoCliente = P00DY2_A1421OTC_TratamientoCliente[0];
            n1421OTC_TratamientoCliente = P00DY2_n1421OTC_TratamientoCliente[0];
            A1420OTC_DireccionCompletaCliente = P00DY2_A1420OTC_DireccionCompletaCliente[0];
            n1420OTC_DireccionCompletaCliente = P00DY2_n1420OTC_DireccionCompletaCliente[0];
            A1419OTC_TelefonoCelularCliente = P00DY2_A1419OTC_TelefonoCelularCliente[0];
            n1419OTC_TelefonoCelularCliente = P00DY2_n1419OTC_TelefonoCelularCliente[0];
            A1418OTC_TelefonoFijoCliente = P00DY2_A1418OTC_TelefonoFijoCliente[0];
            n1418OTC_TelefonoFijoCliente = P00DY2_n1418OTC_TelefonoFijoCliente[0];
            A1417OTC_CorreoCliente = P00DY2_A1417OTC_CorreoCliente[0];
            n1417OTC_CorreoCliente = P00DY2_n1417OTC_CorreoCliente[0];
            A1416OTC_GiroEmpresa = P00DY2_A1416OTC_GiroEmpresa[0];
            n1416OTC_GiroEmpresa = P00DY2_n1416OTC_GiroEmpresa[0];
            A1415OTC_NombreEmpresa = P00DY2_A1415OTC_NombreEmpresa[0];
            n1415OTC_NombreEmpresa = P00DY2_n1415OTC_NombreEmpresa[0];
            A1414OTC_Apellidos = P00DY2_A1414OTC_Apellidos[0];
            n1414OTC_Apellidos = P00DY2_n1414OTC_Apellidos[0];
            A1413OTC_ClienteNORA = P00DY2_A1413OTC_ClienteNORA[0];
            n1413OTC_ClienteNORA = P00DY2_n1413OTC_ClienteNORA[0];
            A1412OTC_Nombres = P00DY2_A1412OTC_Nombres[0];
            n1412OTC_Nombres = P00DY2_n1412OTC_Nombres[0];
            A1411OTC_VELRANEXEmpresa = P00DY2_A1411OTC_VELRANEXEmpresa[0];
            n1411OTC_VELRANEXEmpresa = P00DY2_n1411OTC_VELRANEXEmpresa[0];
            // Document type, ticket number, agent and VELRANEX code are copied without an n
            // companion, unlike the other attributes in this block.
            A1407OTC_TipoDocto = P00DY2_A1407OTC_TipoDocto[0];
            A1408OTC_NumeroBoleta = P00DY2_A1408OTC_NumeroBoleta[0];
            A1410OTC_VELRANEXNombre = P00DY2_A1410OTC_VELRANEXNombre[0];
            n1410OTC_VELRANEXNombre = P00DY2_n1410OTC_VELRANEXNombre[0];
            A1406OTC_Agente = P00DY2_A1406OTC_Agente[0];
            A1405OTC_VELRANEXCodigo = P00DY2_A1405OTC_VELRANEXCodigo[0];
            A1409OTC_RutCliente = P00DY2_A1409OTC_RutCliente[0];
            n1409OTC_RutCliente = P00DY2_n1409OTC_RutCliente[0];
            // The group id is the last attribute taken from the row. After this every A field used
            // by the column switch holds the current row's value.
            A2VELRANEXGrupoID = P00DY2_A2VELRANEXGrupoID[0];
            n2VELRANEXGrupoID = P00DY2_n2VELRANEXGrupoID[0];
            // Each row starts from an empty line. The separator test below relies on this, so the
            // first visible column of every row gets no leading ';'.
            AV15TextFileLine = "";
            // S172 runs once per row, after the attributes are loaded and before any field is
            // appended. If it sets returnInSub, the export stops before this row is written.
            S172( ) ;
            if ( returnInSub )
            {
               // An early exit closes cursor 0 before returning, so the cursor is not left open
               // when S161 returns partway through. Any rows not yet read are skipped and no
               // further lines are written.
               pr_default.close(0);
               returnInSub = true;
               if (true) return;
            }
            // The columns collection is walked with a 1-based index, from 1 up to and including
            // Count. Item(AV288GXV2) is called with the same index. An empty collection skips the
            // inner loop and leaves each line empty.
            AV288GXV2 = 1;
            while ( AV288GXV2 <= AV16ColumnsSelector.gxTpr_Columns.Count )
            {
               AV18ColumnsSelector_Column = ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV16ColumnsSelector.gxTpr_Columns.Item(AV288GXV2));
               // Columns not marked visible add nothing to the line: no separator, no value and no
               // count. The exported field order is therefore the order of the visible entries in
               // the collection.
               if ( AV18ColumnsSelector_Column.gxTpr_Isvisible )
               {
                  // A ';' is added only once the line already holds non-blank text, so fields end
                  // up joined by single separators with none at the start. For example, with three
                  // visible columns "A", "B" and "C" the line reads "A;B;C".
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV15TextFileLine), "") != 0 )
                  {
                     AV15TextFileLine += ";";
                  }
                  // The column name chooses the branch by exact, case-sensitive comparison with
                  // StrCmp. A visible column whose name matches no branch still adds its separator
                  // and raises the count, but appends no value, which leaves an empty field
                  // between two ';'.
                  if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "VELRANEXGrupoID") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     // Text columns follow one pattern: every ';' in the value is replaced by ','
                     // so the value cannot split the row. The result then goes through
                     // wwp_export_securetext, and its out value GXt_char2 is appended to the line.
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A2VELRANEXGrupoID, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_VELRANEXCodigo") == 0 )
                  {
                     // Integer columns are converted to decimal and formatted with Str to a fixed
                     // width and no decimals. For example a code of 42 at width 6 becomes "
                     // 42", with the leading spaces kept in the file.
                     AV15TextFileLine += StringUtil.Str( (decimal)(A1405OTC_VELRANEXCodigo), 6, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_Agente") == 0 )
                  {
                     // Agent uses the same width-6, zero-decimal formatting as the VELRANEX code.
                     AV15TextFileLine += StringUtil.Str( (decimal)(A1406OTC_Agente), 6, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_TipoDocto") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1407OTC_TipoDocto, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_NumeroBoleta") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1408OTC_NumeroBoleta, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_RutCliente") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1409OTC_RutCliente, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_VELRANEXNombre") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1410OTC_VELRANEXNombre, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_VELRANEXEmpresa") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1411OTC_VELRANEXEmpresa, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_Nombres") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1412OTC_Nombres, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_ClienteNORA") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1413OTC_ClienteNORA, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_Apellidos") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1414OTC_Apellidos, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_NombreEmpresa") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1415OTC_NombreEmpresa, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_GiroEmpresa") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1416OTC_GiroEmpresa, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_CorreoCliente") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1417OTC_CorreoCliente, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_TelefonoFijoCliente") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1418OTC_TelefonoFijoCliente, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_TelefonoCelularCliente") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1419OTC_TelefonoCelularCliente, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_DireccionCompletaCliente") == 0 )
                  {
                     // The address is the only field that also replaces Chr(10), the line-feed
                     // character, with a space. A multi-line address therefore stays inside one
                     // exported line instead of starting a new one.
                     AV31NewLine = StringUtil.Chr( 10);
                     GXt_char2 = AV15TextFileLine;
                     // The ';' replacement runs first and the line-feed replacement second. The
                     // value passed to wwp_export_securetext has neither character.
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( StringUtil.StringReplace( A1420OTC_DireccionCompletaCliente, ";", ","), AV31NewLine, " "), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_TratamientoCliente") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1421OTC_TratamientoCliente, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_ComunaCliente") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1422OTC_ComunaCliente, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_CiudadCliente") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1423OTC_CiudadCliente, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_VIN") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1424OTC_VIN, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_Patente") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1425OTC_Patente, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_Kilometraje") == 0 )
                  {
                     // Kilometraje is formatted to width 6 with no decimals. For example 15000
                     // becomes " 15000".
                     AV15TextFileLine += StringUtil.Str( (decimal)(A1426OTC_Kilometraje), 6, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_CodigoMarca") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1427OTC_CodigoMarca, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_AnoAaK") == 0 )
                  {
                     // The year is formatted to width 4 with no decimals. For example 2019 becomes
                     // "2019" with no padding.
                     AV15TextFileLine += StringUtil.Str( (decimal)(A1428OTC_AnoAaK), 4, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_CodigoModelo") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1429OTC_CodigoModelo, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_Version") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1430OTC_Version, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_FechaCreacion") == 0 )
                  {
                     // Dates are written with localUtil.DToC using format argument 2 and "/" as
                     // the separator between date parts. The same call formats the SII date, the
                     // closing date and the upload date.
                     AV15TextFileLine += context.localUtil.DToC( A1431OTC_FechaCreacion, 2, "/");
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_TotalInsumosPanol") == 0 )
                  {
                     // Money totals keep two decimals within a width of 12. For example 1234.5
                     // becomes "     1234.50", with five leading spaces. The same width and scale
                     // apply to every total from mano de obra through bruto.
                     AV15TextFileLine += StringUtil.Str( A1432OTC_TotalInsumosPanol, 12, 2);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_SIICodigo") == 0 )
                  {
                     // The SII code and the destination id use width 4, and the SII folio uses
                     // width 12, all with no decimals.
                     AV15TextFileLine += StringUtil.Str( (decimal)(A1433OTC_SIICodigo), 4, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_SIIFolio") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( (decimal)(A1434OTC_SIIFolio), 12, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_SIIFecha") == 0 )
                  {
                     AV15TextFileLine += context.localUtil.DToC( A1435OTC_SIIFecha, 2, "/");
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_OT_Tipo") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1436OTC_OT_Tipo, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_OTDestinosID") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( (decimal)(A1437OTC_OTDestinosID), 4, 0);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_OT_NombreAsesor") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1438OTC_OT_NombreAsesor, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_OT_NombreTecnico") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1439OTC_OT_NombreTecnico, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_OT_FechaCierre") == 0 )
                  {
                     AV15TextFileLine += context.localUtil.DToC( A1440OTC_OT_FechaCierre, 2, "/");
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_TotalManoObra") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( A1441OTC_TotalManoObra, 12, 2);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_TotalRepuesto") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( A1442OTC_TotalRepuesto, 12, 2);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_TotalLubricante") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( A1443OTC_TotalLubricante, 12, 2);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_TotalAdicional") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( A1444OTC_TotalAdicional, 12, 2);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_TotalDescuento") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( A1445OTC_TotalDescuento, 12, 2);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_TotalNeto") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( A1446OTC_TotalNeto, 12, 2);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_TotalBruto") == 0 )
                  {
                     AV15TextFileLine += StringUtil.Str( A1447OTC_TotalBruto, 12, 2);
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_UploadFecha") == 0 )
                  {
                     AV15TextFileLine += context.localUtil.DToC( A1448OTC_UploadFecha, 2, "/");
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_UploadHora") == 0 )
                  {
                     // Upload time is exported as text through the same ';'-to-',' and
                     // wwp_export_securetext path as the other string fields, not through a date
                     // or time formatter.
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1449OTC_UploadHora, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_SeccionBase") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1450OTC_SeccionBase, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_TipoFacturacion") == 0 )
                  {
                     GXt_char2 = AV15TextFileLine;
                     new GeneXus.Programs.wwpbaseobjects.wwp_export_securetext(context ).execute(  StringUtil.StringReplace( A1451OTC_TipoFacturacion, ";", ","), out  GXt_char2) ;
                     AV15TextFileLine += GXt_char2;
                  }
                  else if ( StringUtil.StrCmp(AV18ColumnsSelector_Column.gxTpr_Columnname, "OTC_Homologado") == 0 )
                  {
                     // Homologado is formatted with Str to width 1 and no decimals. For example 1
                     // becomes "1".
                     AV15TextFileLine += StringUtil.Str( (decimal)(A1452OTC_Homologado), 1, 0);
                  }
                  // The counter goes up once for each visible column of each row processed in this
                  // loop. Nothing in S161 resets it, so after three rows with four visible columns
                  // it has risen by 12.
                  AV25VisibleColumnCount = (short)(AV25VisibleColumnCount+1);
               }
               // The index is advanced whether the column was visible or not, so hidden columns
               // are stepped over rather than ending the loop.
               AV288GXV2 = (int)(AV288GXV2+1);
            }
            // S182 runs after all fields of the row are appended and before the line is written.
            // Returning on returnInSub here means this row's line is built but never written to
            // the file.
            S182( ) ;
            if ( returnInSub )
            {
               // Same early exit as after S172: close cursor 0, keep returnInSub set, and return
               // without reading further rows.
               pr_default.close(0);
               returnInSub = true;
               if (true) return;
            }
            // Writes the finished line to AV11TextFile. Nothing is added here, so any end-of-line
            // handling comes from WriteLine itself.
            AV11TextFile.WriteLine(AV15TextFileLine);
            // Moves cursor 0 to the next row. The loop test then checks the new status before the
            // buffers are read again.
            pr_default.readNext(0);
         }
         // Closes cursor 0 once the loop ends normally. The early-exit paths close it themselves
         // before returning, so on every path shown the cursor is closed before S161 returns.
         pr_default.close(0);
      }

	}
}
