/*
 * Sets the starting state of the otcerradasww web panel. Every text field becomes an empty string,
 * every date field becomes DateTime.MinValue, and every object field gets a fresh instance built
 * on the shared context. It then allocates one-element buffers for the H00922 row columns and for
 * the H00923 record count, and passes both lists to a DataStoreProvider backed by
 * otcerradasww__default, which is kept in pr_default. It ends by setting the program name,
 * clearing context.Gx_err and disabling three grid edit variables. The buffer arrays appear as
 * arguments of the provider call, so they must all be created before it.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.Database;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Date;
using GeneXus.Http;
using GeneXus.Images;
using GeneXus.Mail;
using GeneXus.Management;
using GeneXus.Security;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Web.Security;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Programs.genexussecurity;
namespace GeneXus.Programs
{
	public partial class otcerradasww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Resets fields in blocks: control values, the three dynamic filter rows, column filters,
		/// user controls, row fields, filter copies, then column buffers. Only the provider call
		/// near the end reads fields set earlier in this method, namely the H00922 and H00923
		/// arrays. Those allocations therefore have to stay above it. The remaining assignments are
		/// independent literals or new objects, so their order among themselves has no effect.
		/// </summary>
		public override void initialize( )
		{
			// Values read back from the page's controls start as empty strings rather than the
			// null a string field holds by default. These include the selected page, the active
			// event keys, the _get filter texts, the selected column and the columns selector
			// values.
			Gridpaginationbar_Selectedpage = "";
			Ddo_grid_Activeeventkey = "";
			Ddo_grid_Selectedvalue_get = "";
			Ddo_grid_Filteredtextto_get = "";
			Ddo_grid_Filteredtext_get = "";
			Ddo_grid_Selectedcolumn = "";
			Ddo_gridcolumnsselector_Columnsselectorvalues = "";
			Ddo_managefilters_Activeeventkey = "";
			Ddo_agexport_Activeeventkey = "";
			Ddo_agimport_Activeeventkey = "";
			// gxfirstwebparm and its _bkp copy start out equal, both empty.
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			// There are three dynamic filter rows, numbered 1 to 3. Each row has a selector plus
			// four value fields: VELRANEXGrupoID, OTC_RutCliente, OTC_VELRANEXNombre and OTC_NumeroBoleta.
			// All of them start empty so that a row with no selector chosen carries no stale
			// value.
			AV17DynamicFiltersSelector1 = "";
			AV177VELRANEXGrupoID1 = "";
			AV19OTC_RutCliente1 = "";
			AV167OTC_VELRANEXNombre1 = "";
			AV168OTC_NumeroBoleta1 = "";
			AV21DynamicFiltersSelector2 = "";
			AV178VELRANEXGrupoID2 = "";
			AV23OTC_RutCliente2 = "";
			AV171OTC_VELRANEXNombre2 = "";
			AV172OTC_NumeroBoleta2 = "";
			AV25DynamicFiltersSelector3 = "";
			AV179VELRANEXGrupoID3 = "";
			AV27OTC_RutCliente3 = "";
			AV175OTC_VELRANEXNombre3 = "";
			AV176OTC_NumeroBoleta3 = "";
			// The columns selector and AV35ColumnsSelectorAux, created further down, are two
			// separate SdtWWPColumnsSelector objects, so changing one leaves the other as it was.
			AV34ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			// Emptied here; its lasting value is assigned near the end of this method.
			AV186Pgmname = "";
			// Column filters come in pairs of a text value and a _Sel value, both empty, running
			// from CCSGrupoID to OTC_TipoFacturacion. Date columns have a from bound and a _To
			// bound instead of a text and _Sel pair.
			AV180TFCCSGrupoID = "";
			AV181TFCCSGrupoID_Sel = "";
			AV44TFOTC_TipoDocto = "";
			AV45TFOTC_TipoDocto_Sel = "";
			AV46TFOTC_NumeroBoleta = "";
			AV47TFOTC_NumeroBoleta_Sel = "";
			AV48TFOTC_RutCliente = "";
			AV49TFOTC_RutCliente_Sel = "";
			AV50TFOTC_VELRANEXNombre = "";
			AV51TFOTC_VELRANEXNombre_Sel = "";
			AV52TFOTC_VELRANEXEmpresa = "";
			AV53TFOTC_VELRANEXEmpresa_Sel = "";
			AV54TFOTC_Nombres = "";
			AV55TFOTC_Nombres_Sel = "";
			AV56TFOTC_ClienteNORA = "";
			AV57TFOTC_ClienteNORA_Sel = "";
			AV58TFOTC_Apellidos = "";
			AV59TFOTC_Apellidos_Sel = "";
			AV60TFOTC_NombreEmpresa = "";
			AV61TFOTC_NombreEmpresa_Sel = "";
			AV62TFOTC_GiroEmpresa = "";
			AV63TFOTC_GiroEmpresa_Sel = "";
			AV64TFOTC_CorreoCliente = "";
			AV65TFOTC_CorreoCliente_Sel = "";
			AV66TFOTC_TelefonoFijoCliente = "";
			AV67TFOTC_TelefonoFijoCliente_Sel = "";
			AV68TFOTC_TelefonoCelularCliente = "";
			AV69TFOTC_TelefonoCelularCliente_Sel = "";
			AV70TFOTC_DireccionCompletaCliente = "";
			AV71TFOTC_DireccionCompletaCliente_Sel = "";
			AV72TFOTC_TratamientoCliente = "";
			AV73TFOTC_TratamientoCliente_Sel = "";
			AV74TFOTC_ComunaCliente = "";
			AV75TFOTC_ComunaCliente_Sel = "";
			AV76TFOTC_CiudadCliente = "";
			AV77TFOTC_CiudadCliente_Sel = "";
			AV78TFOTC_VIN = "";
			AV79TFOTC_VIN_Sel = "";
			AV80TFOTC_Patente = "";
			AV81TFOTC_Patente_Sel = "";
			AV86TFOTC_CodigoMarca = "";
			AV87TFOTC_CodigoMarca_Sel = "";
			AV88TFOTC_CodigoModelo = "";
			AV89TFOTC_CodigoModelo_Sel = "";
			AV90TFOTC_Version = "";
			AV91TFOTC_Version_Sel = "";
			// The four date columns reset this way are FechaCreacion, SIIFecha, OT_FechaCierre and
			// UploadFecha. Both bounds of each start at DateTime.MinValue, the same value an
			// unassigned DateTime holds.
			AV92TFOTC_FechaCreacion = DateTime.MinValue;
			AV93TFOTC_FechaCreacion_To = DateTime.MinValue;
			AV103TFOTC_SIIFecha = DateTime.MinValue;
			AV104TFOTC_SIIFecha_To = DateTime.MinValue;
			AV108TFOTC_OT_Tipo = "";
			AV109TFOTC_OT_Tipo_Sel = "";
			AV112TFOTC_OT_NombreAsesor = "";
			AV113TFOTC_OT_NombreAsesor_Sel = "";
			AV114TFOTC_OT_NombreTecnico = "";
			AV115TFOTC_OT_NombreTecnico_Sel = "";
			AV116TFOTC_OT_FechaCierre = DateTime.MinValue;
			AV117TFOTC_OT_FechaCierre_To = DateTime.MinValue;
			AV135TFOTC_UploadFecha = DateTime.MinValue;
			AV136TFOTC_UploadFecha_To = DateTime.MinValue;
			AV140TFOTC_UploadHora = "";
			AV141TFOTC_UploadHora_Sel = "";
			AV142TFOTC_SeccionBase = "";
			AV143TFOTC_SeccionBase_Sel = "";
			AV144TFOTC_TipoFacturacion = "";
			AV145TFOTC_TipoFacturacion_Sel = "";
			// AV11GridState starts as a new SdtWWPGridState tied to the same context as the other
			// objects built here.
			AV11GridState = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState(context);
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			// The manage-filters, export and import option collections each start empty. All three
			// are built with the same arguments: the context, "Item" and an empty string.
			AV37ManageFiltersData = new GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
			AV152GridAppliedFilters = "";
			AV160AGExportData = new GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
			AV162AGImportData = new GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
			AV146DDO_TitleSettingsIcons = new GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsTitleSettingsIcons(context);
			// Each of the four date columns also has an auxiliary To date and From date here, plus
			// an auxiliary text field and a range picker control further down. The dates start at
			// DateTime.MinValue and the text fields start empty.
			AV95DDO_OTC_FechaCreacionAuxDateTo = DateTime.MinValue;
			AV106DDO_OTC_SIIFechaAuxDateTo = DateTime.MinValue;
			AV119DDO_OTC_OT_FechaCierreAuxDateTo = DateTime.MinValue;
			AV138DDO_OTC_UploadFechaAuxDateTo = DateTime.MinValue;
			AV94DDO_OTC_FechaCreacionAuxDate = DateTime.MinValue;
			AV105DDO_OTC_SIIFechaAuxDate = DateTime.MinValue;
			AV118DDO_OTC_OT_FechaCierreAuxDate = DateTime.MinValue;
			AV137DDO_OTC_UploadFechaAuxDate = DateTime.MinValue;
			Ddo_agexport_Caption = "";
			Ddo_agimport_Caption = "";
			Ddo_grid_Caption = "";
			Ddo_grid_Filteredtext_set = "";
			Ddo_grid_Filteredtextto_set = "";
			Ddo_grid_Selectedvalue_set = "";
			Ddo_grid_Gamoauthtoken = "";
			Ddo_grid_Sortedstatus = "";
			Ddo_gridcolumnsselector_Gridinternalname = "";
			Grid_empowerer_Gridinternalname = "";
			GX_FocusControl = "";
			// A new GXWebForm is created for every initialize, so nothing from a previous form
			// object is kept.
			Form = new GXWebForm();
			sPrefix = "";
			// Twelve GXUserControl fields get their own new instance in this method, and none is
			// shared between two fields.
			ucDvpanel_tableheader = new GXUserControl();
			TempTags = "";
			ClassString = "";
			StyleString = "";
			bttBtninsert_Jsonclick = "";
			bttBtnagexport_Jsonclick = "";
			bttBtnagimport_Jsonclick = "";
			bttBtneditcolumns_Jsonclick = "";
			ucDdo_managefilters = new GXUserControl();
			Ddo_managefilters_Caption = "";
			// The grid container is built on the same context as the other data objects.
			GridContainer = new GXWebGrid( context);
			sStyleString = "";
			ucGridpaginationbar = new GXUserControl();
			ucDdo_agexport = new GXUserControl();
			ucDdo_agimport = new GXUserControl();
			lblJsdynamicfilters_Jsonclick = "";
			ucDdo_grid = new GXUserControl();
			ucDdo_gridcolumnsselector = new GXUserControl();
			ucGrid_empowerer = new GXUserControl();
			// Paired with the range picker created on the next line; the other three date columns
			// repeat this text-then-picker pattern.
			AV96DDO_OTC_FechaCreacionAuxDateText = "";
			ucTfotc_fechacreacion_rangepicker = new GXUserControl();
			AV107DDO_OTC_SIIFechaAuxDateText = "";
			ucTfotc_siifecha_rangepicker = new GXUserControl();
			AV120DDO_OTC_OT_FechaCierreAuxDateText = "";
			ucTfotc_ot_fechacierre_rangepicker = new GXUserControl();
			AV139DDO_OTC_UploadFechaAuxDateText = "";
			ucTfotc_uploadfecha_rangepicker = new GXUserControl();
			// The fields used to take an incoming event apart start empty: the event string, grid
			// id, row id and event type.
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			// The Display, Update and Delete grid variables start empty; their edit fields are
			// disabled at the end of the method.
			AV153Display = "";
			AV155Update = "";
			AV157Delete = "";
			// Fields with the A prefix share their numbered names with the H00922 buffer columns.
			// This block resets only the text and date ones. Numeric columns such as the totals,
			// OTC_Kilometraje and OTC_SIIFolio have buffers below but get no A field assignment in
			// this method.
			A2VELRANEXGrupoID = "";
			A1407OTC_TipoDocto = "";
			A1408OTC_NumeroBoleta = "";
			A1409OTC_RutCliente = "";
			A1410OTC_VELRANEXNombre = "";
			A1411OTC_VELRANEXEmpresa = "";
			A1412OTC_Nombres = "";
			A1413OTC_ClienteNORA = "";
			A1414OTC_Apellidos = "";
			A1415OTC_NombreEmpresa = "";
			A1416OTC_GiroEmpresa = "";
			A1417OTC_CorreoCliente = "";
			A1418OTC_TelefonoFijoCliente = "";
			A1419OTC_TelefonoCelularCliente = "";
			A1420OTC_DireccionCompletaCliente = "";
			A1421OTC_TratamientoCliente = "";
			A1422OTC_ComunaCliente = "";
			A1423OTC_CiudadCliente = "";
			A1424OTC_VIN = "";
			A1425OTC_Patente = "";
			A1427OTC_CodigoMarca = "";
			A1429OTC_CodigoModelo = "";
			A1430OTC_Version = "";
			// The cast to DateTime changes nothing, because DateTime.MinValue already has that
			// type.
			A1431OTC_FechaCreacion = (DateTime)(DateTime.MinValue);
			A1435OTC_SIIFecha = (DateTime)(DateTime.MinValue);
			A1436OTC_OT_Tipo = "";
			A1438OTC_OT_NombreAsesor = "";
			A1439OTC_OT_NombreTecnico = "";
			A1440OTC_OT_FechaCierre = (DateTime)(DateTime.MinValue);
			A1448OTC_UploadFecha = (DateTime)(DateTime.MinValue);
			A1449OTC_UploadHora = "";
			A1450OTC_SeccionBase = "";
			A1451OTC_TipoFacturacion = "";
			// scmdbuf starts empty like the other text fields.
			scmdbuf = "";
			// lV-prefixed strings exist only for text filters: the dynamic filter values of rows 1
			// to 3 and the text part of each column filter. No _Sel value and no date bound has an
			// lV copy.
			lV189Otcerradaswwds_3_ccsgrupoid1 = "";
			lV190Otcerradaswwds_4_otc_rutcliente1 = "";
			lV193Otcerradaswwds_7_otc_ccsnombre1 = "";
			lV194Otcerradaswwds_8_otc_numeroboleta1 = "";
			lV198Otcerradaswwds_12_ccsgrupoid2 = "";
			lV199Otcerradaswwds_13_otc_rutcliente2 = "";
			lV202Otcerradaswwds_16_otc_ccsnombre2 = "";
			lV203Otcerradaswwds_17_otc_numeroboleta2 = "";
			lV207Otcerradaswwds_21_ccsgrupoid3 = "";
			lV208Otcerradaswwds_22_otc_rutcliente3 = "";
			lV211Otcerradaswwds_25_otc_ccsnombre3 = "";
			lV212Otcerradaswwds_26_otc_numeroboleta3 = "";
			lV213Otcerradaswwds_27_tfccsgrupoid = "";
			lV219Otcerradaswwds_33_tfotc_tipodocto = "";
			lV221Otcerradaswwds_35_tfotc_numeroboleta = "";
			lV223Otcerradaswwds_37_tfotc_rutcliente = "";
			lV225Otcerradaswwds_39_tfotc_ccsnombre = "";
			lV227Otcerradaswwds_41_tfotc_ccsempresa = "";
			lV229Otcerradaswwds_43_tfotc_nombres = "";
			lV231Otcerradaswwds_45_tfotc_clientenora = "";
			lV233Otcerradaswwds_47_tfotc_apellidos = "";
			lV235Otcerradaswwds_49_tfotc_nombreempresa = "";
			lV237Otcerradaswwds_51_tfotc_giroempresa = "";
			lV239Otcerradaswwds_53_tfotc_correocliente = "";
			lV241Otcerradaswwds_55_tfotc_telefonofijocliente = "";
			lV243Otcerradaswwds_57_tfotc_telefonocelularcliente = "";
			lV245Otcerradaswwds_59_tfotc_direccioncompletacliente = "";
			lV247Otcerradaswwds_61_tfotc_tratamientocliente = "";
			lV249Otcerradaswwds_63_tfotc_comunacliente = "";
			lV251Otcerradaswwds_65_tfotc_ciudadcliente = "";
			lV253Otcerradaswwds_67_tfotc_vin = "";
			lV255Otcerradaswwds_69_tfotc_patente = "";
			lV259Otcerradaswwds_73_tfotc_codigomarca = "";
			lV263Otcerradaswwds_77_tfotc_codigomodelo = "";
			lV265Otcerradaswwds_79_tfotc_version = "";
			lV277Otcerradaswwds_91_tfotc_ot_tipo = "";
			lV281Otcerradaswwds_95_tfotc_ot_nombreasesor = "";
			lV283Otcerradaswwds_97_tfotc_ot_nombretecnico = "";
			lV303Otcerradaswwds_117_tfotc_uploadhora = "";
			lV305Otcerradaswwds_119_tfotc_seccionbase = "";
			lV307Otcerradaswwds_121_tfotc_tipofacturacion = "";
			// The Otcerradaswwds fields hold a second copy of the whole filter set, with a
			// sequence number inside each name. The set covers the three dynamic rows with their
			// selectors, every column filter's text and _Sel value, and the date bounds. Text
			// parts start empty and date bounds start at DateTime.MinValue.
			AV187Otcerradaswwds_1_dynamicfiltersselector1 = "";
			AV189Otcerradaswwds_3_ccsgrupoid1 = "";
			AV190Otcerradaswwds_4_otc_rutcliente1 = "";
			AV193Otcerradaswwds_7_otc_ccsnombre1 = "";
			AV194Otcerradaswwds_8_otc_numeroboleta1 = "";
			AV196Otcerradaswwds_10_dynamicfiltersselector2 = "";
			AV198Otcerradaswwds_12_ccsgrupoid2 = "";
			AV199Otcerradaswwds_13_otc_rutcliente2 = "";
			AV202Otcerradaswwds_16_otc_ccsnombre2 = "";
			AV203Otcerradaswwds_17_otc_numeroboleta2 = "";
			AV205Otcerradaswwds_19_dynamicfiltersselector3 = "";
			AV207Otcerradaswwds_21_ccsgrupoid3 = "";
			AV208Otcerradaswwds_22_otc_rutcliente3 = "";
			AV211Otcerradaswwds_25_otc_ccsnombre3 = "";
			AV212Otcerradaswwds_26_otc_numeroboleta3 = "";
			AV214Otcerradaswwds_28_tfccsgrupoid_sel = "";
			AV213Otcerradaswwds_27_tfccsgrupoid = "";
			AV220Otcerradaswwds_34_tfotc_tipodocto_sel = "";
			AV219Otcerradaswwds_33_tfotc_tipodocto = "";
			AV222Otcerradaswwds_36_tfotc_numeroboleta_sel = "";
			AV221Otcerradaswwds_35_tfotc_numeroboleta = "";
			AV224Otcerradaswwds_38_tfotc_rutcliente_sel = "";
			AV223Otcerradaswwds_37_tfotc_rutcliente = "";
			AV226Otcerradaswwds_40_tfotc_ccsnombre_sel = "";
			AV225Otcerradaswwds_39_tfotc_ccsnombre = "";
			AV228Otcerradaswwds_42_tfotc_ccsempresa_sel = "";
			AV227Otcerradaswwds_41_tfotc_ccsempresa = "";
			AV230Otcerradaswwds_44_tfotc_nombres_sel = "";
			AV229Otcerradaswwds_43_tfotc_nombres = "";
			AV232Otcerradaswwds_46_tfotc_clientenora_sel = "";
			AV231Otcerradaswwds_45_tfotc_clientenora = "";
			AV234Otcerradaswwds_48_tfotc_apellidos_sel = "";
			AV233Otcerradaswwds_47_tfotc_apellidos = "";
			AV236Otcerradaswwds_50_tfotc_nombreempresa_sel = "";
			AV235Otcerradaswwds_49_tfotc_nombreempresa = "";
			AV238Otcerradaswwds_52_tfotc_giroempresa_sel = "";
			AV237Otcerradaswwds_51_tfotc_giroempresa = "";
			AV240Otcerradaswwds_54_tfotc_correocliente_sel = "";
			AV239Otcerradaswwds_53_tfotc_correocliente = "";
			AV242Otcerradaswwds_56_tfotc_telefonofijocliente_sel = "";
			AV241Otcerradaswwds_55_tfotc_telefonofijocliente = "";
			AV244Otcerradaswwds_58_tfotc_telefonocelularcliente_sel = "";
			AV243Otcerradaswwds_57_tfotc_telefonocelularcliente = "";
			AV246Otcerradaswwds_60_tfotc_direccioncompletacliente_sel = "";
			AV245Otcerradaswwds_59_tfotc_direccioncompletacliente = "";
			AV248Otcerradaswwds_62_tfotc_tratamientocliente_sel = "";
			AV247Otcerradaswwds_61_tfotc_tratamientocliente = "";
			AV250Otcerradaswwds_64_tfotc_comunacliente_sel = "";
			AV249Otcerradaswwds_63_tfotc_comunacliente = "";
			AV252Otcerradaswwds_66_tfotc_ciudadcliente_sel = "";
			AV251Otcerradaswwds_65_tfotc_ciudadcliente = "";
			AV254Otcerradaswwds_68_tfotc_vin_sel = "";
			AV253Otcerradaswwds_67_tfotc_vin = "";
			AV256Otcerradaswwds_70_tfotc_patente_sel = "";
			AV255Otcerradaswwds_69_tfotc_patente = "";
			AV260Otcerradaswwds_74_tfotc_codigomarca_sel = "";
			AV259Otcerradaswwds_73_tfotc_codigomarca = "";
			AV264Otcerradaswwds_78_tfotc_codigomodelo_sel = "";
			AV263Otcerradaswwds_77_tfotc_codigomodelo = "";
			AV266Otcerradaswwds_80_tfotc_version_sel = "";
			AV265Otcerradaswwds_79_tfotc_version = "";
			// FechaCreacion, SIIFecha, OT_FechaCierre and UploadFecha each get a from and _to
			// bound in this copy, matching the four date pairs reset further up.
			AV267Otcerradaswwds_81_tfotc_fechacreacion = DateTime.MinValue;
			AV268Otcerradaswwds_82_tfotc_fechacreacion_to = DateTime.MinValue;
			AV275Otcerradaswwds_89_tfotc_siifecha = DateTime.MinValue;
			AV276Otcerradaswwds_90_tfotc_siifecha_to = DateTime.MinValue;
			AV278Otcerradaswwds_92_tfotc_ot_tipo_sel = "";
			AV277Otcerradaswwds_91_tfotc_ot_tipo = "";
			AV282Otcerradaswwds_96_tfotc_ot_nombreasesor_sel = "";
			AV281Otcerradaswwds_95_tfotc_ot_nombreasesor = "";
			AV284Otcerradaswwds_98_tfotc_ot_nombretecnico_sel = "";
			AV283Otcerradaswwds_97_tfotc_ot_nombretecnico = "";
			AV285Otcerradaswwds_99_tfotc_ot_fechacierre = DateTime.MinValue;
			AV286Otcerradaswwds_100_tfotc_ot_fechacierre_to = DateTime.MinValue;
			AV301Otcerradaswwds_115_tfotc_uploadfecha = DateTime.MinValue;
			AV302Otcerradaswwds_116_tfotc_uploadfecha_to = DateTime.MinValue;
			AV304Otcerradaswwds_118_tfotc_uploadhora_sel = "";
			AV303Otcerradaswwds_117_tfotc_uploadhora = "";
			AV306Otcerradaswwds_120_tfotc_seccionbase_sel = "";
			AV305Otcerradaswwds_119_tfotc_seccionbase = "";
			AV308Otcerradaswwds_122_tfotc_tipofacturacion_sel = "";
			AV307Otcerradaswwds_121_tfotc_tipofacturacion = "";
			// Each H00922 buffer holds exactly one element. For example, new short[1] starts at 0,
			// {""} at an empty string, date arrays at DateTime.MinValue and every n-prefixed flag
			// at false. Each flag array is declared right after its value array, the same order
			// used in the provider list.
			H00922_A1452OTC_Homologado = new short[1] ;
			H00922_n1452OTC_Homologado = new bool[] {false} ;
			H00922_A1451OTC_TipoFacturacion = new string[] {""} ;
			H00922_n1451OTC_TipoFacturacion = new bool[] {false} ;
			H00922_A1450OTC_SeccionBase = new string[] {""} ;
			H00922_n1450OTC_SeccionBase = new bool[] {false} ;
			H00922_A1449OTC_UploadHora = new string[] {""} ;
			H00922_n1449OTC_UploadHora = new bool[] {false} ;
			H00922_A1448OTC_UploadFecha = new DateTime[] {DateTime.MinValue} ;
			H00922_n1448OTC_UploadFecha = new bool[] {false} ;
			H00922_A1447OTC_TotalBruto = new decimal[1] ;
			H00922_n1447OTC_TotalBruto = new bool[] {false} ;
			H00922_A1446OTC_TotalNeto = new decimal[1] ;
			H00922_n1446OTC_TotalNeto = new bool[] {false} ;
			H00922_A1445OTC_TotalDescuento = new decimal[1] ;
			H00922_n1445OTC_TotalDescuento = new bool[] {false} ;
			H00922_A1444OTC_TotalAdicional = new decimal[1] ;
			H00922_n1444OTC_TotalAdicional = new bool[] {false} ;
			H00922_A1443OTC_TotalLubricante = new decimal[1] ;
			H00922_n1443OTC_TotalLubricante = new bool[] {false} ;
			H00922_A1442OTC_TotalRepuesto = new decimal[1] ;
			H00922_n1442OTC_TotalRepuesto = new bool[] {false} ;
			H00922_A1441OTC_TotalManoObra = new decimal[1] ;
			H00922_n1441OTC_TotalManoObra = new bool[] {false} ;
			H00922_A1440OTC_OT_FechaCierre = new DateTime[] {DateTime.MinValue} ;
			H00922_n1440OTC_OT_FechaCierre = new bool[] {false} ;
			H00922_A1439OTC_OT_NombreTecnico = new string[] {""} ;
			H00922_n1439OTC_OT_NombreTecnico = new bool[] {false} ;
			H00922_A1438OTC_OT_NombreAsesor = new string[] {""} ;
			H00922_n1438OTC_OT_NombreAsesor = new bool[] {false} ;
			// Numeric buffers such as this one start at 0 through array creation, without an
			// explicit initializer.
			H00922_A1437OTC_OTDestinosID = new short[1] ;
			H00922_n1437OTC_OTDestinosID = new bool[] {false} ;
			H00922_A1436OTC_OT_Tipo = new string[] {""} ;
			H00922_n1436OTC_OT_Tipo = new bool[] {false} ;
			H00922_A1435OTC_SIIFecha = new DateTime[] {DateTime.MinValue} ;
			H00922_n1435OTC_SIIFecha = new bool[] {false} ;
			H00922_A1434OTC_SIIFolio = new long[1] ;
			H00922_n1434OTC_SIIFolio = new bool[] {false} ;
			H00922_A1433OTC_SIICodigo = new short[1] ;
			H00922_n1433OTC_SIICodigo = new bool[] {false} ;
			H00922_A1432OTC_TotalInsumosPanol = new decimal[1] ;
			H00922_n1432OTC_TotalInsumosPanol = new bool[] {false} ;
			H00922_A1431OTC_FechaCreacion = new DateTime[] {DateTime.MinValue} ;
			H00922_n1431OTC_FechaCreacion = new bool[] {false} ;
			H00922_A1430OTC_Version = new string[] {""} ;
			H00922_n1430OTC_Version = new bool[] {false} ;
			H00922_A1429OTC_CodigoModelo = new string[] {""} ;
			H00922_n1429OTC_CodigoModelo = new bool[] {false} ;
			H00922_A1428OTC_AnoAaK = new short[1] ;
			H00922_n1428OTC_AnoAaK = new bool[] {false} ;
			H00922_A1427OTC_CodigoMarca = new string[] {""} ;
			H00922_n1427OTC_CodigoMarca = new bool[] {false} ;
			H00922_A1426OTC_Kilometraje = new int[1] ;
			H00922_n1426OTC_Kilometraje = new bool[] {false} ;
			H00922_A1425OTC_Patente = new string[] {""} ;
			H00922_n1425OTC_Patente = new bool[] {false} ;
			H00922_A1424OTC_VIN = new string[] {""} ;
			H00922_n1424OTC_VIN = new bool[] {false} ;
			H00922_A1423OTC_CiudadCliente = new string[] {""} ;
			H00922_n1423OTC_CiudadCliente = new bool[] {false} ;
			H00922_A1422OTC_ComunaCliente = new string[] {""} ;
			H00922_n1422OTC_ComunaCliente = new bool[] {false} ;
			H00922_A1421OTC_TratamientoCliente = new string[] {""} ;
			H00922_n1421OTC_TratamientoCliente = new bool[] {false} ;
			H00922_A1420OTC_DireccionCompletaCliente = new string[] {""} ;
			H00922_n1420OTC_DireccionCompletaCliente = new bool[] {false} ;
			H00922_A1419OTC_TelefonoCelularCliente = new string[] {""} ;
			H00922_n1419OTC_TelefonoCelularCliente = new bool[] {false} ;
			H00922_A1418OTC_TelefonoFijoCliente = new string[] {""} ;
			H00922_n1418OTC_TelefonoFijoCliente = new bool[] {false} ;
			H00922_A1417OTC_CorreoCliente = new string[] {""} ;
			H00922_n1417OTC_CorreoCliente = new bool[] {false} ;
			H00922_A1416OTC_GiroEmpresa = new string[] {""} ;
			H00922_n1416OTC_GiroEmpresa = new bool[] {false} ;
			H00922_A1415OTC_NombreEmpresa = new string[] {""} ;
			H00922_n1415OTC_NombreEmpresa = new bool[] {false} ;
			H00922_A1414OTC_Apellidos = new string[] {""} ;
			H00922_n1414OTC_Apellidos = new bool[] {false} ;
			H00922_A1413OTC_ClienteNORA = new string[] {""} ;
			H00922_n1413OTC_ClienteNORA = new bool[] {false} ;
			H00922_A1412OTC_Nombres = new string[] {""} ;
			H00922_n1412OTC_Nombres = new bool[] {false} ;
			H00922_A1411OTC_VELRANEXEmpresa = new string[] {""} ;
			H00922_n1411OTC_VELRANEXEmpresa = new bool[] {false} ;
			H00922_A1410OTC_VELRANEXNombre = new string[] {""} ;
			H00922_n1410OTC_VELRANEXNombre = new bool[] {false} ;
			H00922_A1409OTC_RutCliente = new string[] {""} ;
			H00922_n1409OTC_RutCliente = new bool[] {false} ;
			// OTC_NumeroBoleta, OTC_TipoDocto, OTC_Agente and OTC_VELRANEXCodigo get no paired n-flag
			// array, unlike every other column buffer here. So the first row list passed to the
			// data store does not alternate value and flag all the way through, and any entry
			// added there has to keep its exact position.
			H00922_A1408OTC_NumeroBoleta = new string[] {""} ;
			H00922_A1407OTC_TipoDocto = new string[] {""} ;
			H00922_A1406OTC_Agente = new int[1] ;
			H00922_A1405OTC_VELRANEXCodigo = new int[1] ;
			// VELRANEXGrupoID is the last column and, unlike the four columns just before it, has
			// its flag array again.
			H00922_A2VELRANEXGrupoID = new string[] {""} ;
			H00922_n2VELRANEXGrupoID = new bool[] {false} ;
			// The record count buffer is a single long starting at 0 with no flag array. It is the
			// only entry of the second list given to the data store.
			H00923_AGRID_nRecordCount = new long[1] ;
			// The HTTP request wrapper is built from context here, so it exists before any later
			// code in the class uses it.
			AV8HTTPRequest = new GxHttpRequest( context);
			imgAdddynamicfilters1_Jsonclick = "";
			imgRemovedynamicfilters1_Jsonclick = "";
			imgAdddynamicfilters2_Jsonclick = "";
			imgRemovedynamicfilters2_Jsonclick = "";
			imgRemovedynamicfilters3_Jsonclick = "";
			AV161AGExportDataItem = new GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item(context);
			AV163AGImportDataItem = new GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item(context);
			// A GAM session and an empty GAM error collection are built from context. The
			// collection receives the SdtGAMError type name and the GeneXus.Programs namespace as
			// strings.
			AV147GAMSession = new GeneXus.Programs.genexussecurity.SdtGAMSession(context);
			AV148GAMErrors = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "GeneXus.Programs");
			GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons2 = new GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsTitleSettingsIcons(context);
			AV6WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
			// The session is taken from context once, in initialize. The class implements
			// IRequiresSessionState, the ASP.NET marker that gives the handler read and write
			// session access.
			AV36Session = context.GetSession();
			AV32ColumnsSelectorXML = "";
			GridRow = new GXWebRow();
			AV38ManageFiltersXml = "";
			AV33UserCustomValue = "";
			AV35ColumnsSelectorAux = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			// A temporary collection of the same item type as the export and import data, created
			// empty.
			GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4 = new GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
			AV12GridStateFilterValue = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue(context);
			// The GXt_char temporaries, numbered 32 down to 5 and then 3, all start empty. Index 4
			// is used only by the collection temporary above and index 2 only by the
			// title-settings temporary.
			GXt_char32 = "";
			GXt_char31 = "";
			GXt_char30 = "";
			GXt_char29 = "";
			GXt_char28 = "";
			GXt_char27 = "";
			GXt_char26 = "";
			GXt_char25 = "";
			GXt_char24 = "";
			GXt_char23 = "";
			GXt_char22 = "";
			GXt_char21 = "";
			GXt_char20 = "";
			GXt_char19 = "";
			GXt_char18 = "";
			GXt_char17 = "";
			GXt_char16 = "";
			GXt_char15 = "";
			GXt_char14 = "";
			GXt_char13 = "";
			GXt_char12 = "";
			GXt_char11 = "";
			GXt_char10 = "";
			GXt_char9 = "";
			GXt_char8 = "";
			GXt_char7 = "";
			GXt_char6 = "";
			GXt_char5 = "";
			GXt_char3 = "";
			// The dynamic filter entry and the transaction context are separate new objects tied
			// to the same context as the grid state above.
			AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
			AV9TrnContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext(context);
			// The Excel file name and error message both start empty.
			AV30ExcelFilename = "";
			AV31ErrorMessage = "";
			lblDynamicfiltersprefix1_Jsonclick = "";
			lblDynamicfiltersmiddle1_Jsonclick = "";
			lblDynamicfiltersprefix2_Jsonclick = "";
			lblDynamicfiltersmiddle2_Jsonclick = "";
			lblDynamicfiltersprefix3_Jsonclick = "";
			lblDynamicfiltersmiddle3_Jsonclick = "";
			sImgUrl = "";
			// BackMsgLst and LclMsgLst are two distinct message lists, so messages added to one do
			// not show up in the other.
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			subGrid_Linesclass = "";
			ROClassString = "";
			gxphoneLink = "";
			GridColumn = new GXWebColumn();
			// The first Object[] is the H00922 list. Forty-four columns each followed by their
			// flag fill entries 1 to 88. OTC_NumeroBoleta, OTC_TipoDocto, OTC_Agente and
			// OTC_VELRANEXCodigo fill entries 89 to 92, and VELRANEXGrupoID with its flag ends the
			// list at 93 and 94. The second Object[] holds only the record count array. Any array
			// field created after this call would not appear in these lists.
			pr_default = new DataStoreProvider(context, new otcerradasww__default(),
				new Object[][] {
					new Object[] {
					H00922_A1452OTC_Homologado, H00922_n1452OTC_Homologado, H00922_A1451OTC_TipoFacturacion, H00922_n1451OTC_TipoFacturacion, H00922_A1450OTC_SeccionBase, H00922_n1450OTC_SeccionBase, H00922_A1449OTC_UploadHora, H00922_n1449OTC_UploadHora, H00922_A1448OTC_UploadFecha, H00922_n1448OTC_UploadFecha,
					H00922_A1447OTC_TotalBruto, H00922_n1447OTC_TotalBruto, H00922_A1446OTC_TotalNeto, H00922_n1446OTC_TotalNeto, H00922_A1445OTC_TotalDescuento, H00922_n1445OTC_TotalDescuento, H00922_A1444OTC_TotalAdicional, H00922_n1444OTC_TotalAdicional, H00922_A1443OTC_TotalLubricante, H00922_n1443OTC_TotalLubricante,
					H00922_A1442OTC_TotalRepuesto, H00922_n1442OTC_TotalRepuesto, H00922_A1441OTC_TotalManoObra, H00922_n1441OTC_TotalManoObra, H00922_A1440OTC_OT_FechaCierre, H00922_n1440OTC_OT_FechaCierre, H00922_A1439OTC_OT_NombreTecnico, H00922_n1439OTC_OT_NombreTecnico, H00922_A1438OTC_OT_NombreAsesor, H00922_n1438OTC_OT_NombreAsesor,
					H00922_A1437OTC_OTDestinosID, H00922_n1437OTC_OTDestinosID, H00922_A1436OTC_OT_Tipo, H00922_n1436OTC_OT_Tipo, H00922_A1435OTC_SIIFecha, H00922_n1435OTC_SIIFecha, H00922_A1434OTC_SIIFolio, H00922_n1434OTC_SIIFolio, H00922_A1433OTC_SIICodigo, H00922_n1433OTC_SIICodigo,
					H00922_A1432OTC_TotalInsumosPanol, H00922_n1432OTC_TotalInsumosPanol, H00922_A1431OTC_FechaCreacion, H00922_n1431OTC_FechaCreacion, H00922_A1430OTC_Version, H00922_n1430OTC_Version, H00922_A1429OTC_CodigoModelo, H00922_n1429OTC_CodigoModelo, H00922_A1428OTC_AnoAaK, H00922_n1428OTC_AnoAaK,
					H00922_A1427OTC_CodigoMarca, H00922_n1427OTC_CodigoMarca, H00922_A1426OTC_Kilometraje, H00922_n1426OTC_Kilometraje, H00922_A1425OTC_Patente, H00922_n1425OTC_Patente, H00922_A1424OTC_VIN, H00922_n1424OTC_VIN, H00922_A1423OTC_CiudadCliente, H00922_n1423OTC_CiudadCliente,
					H00922_A1422OTC_ComunaCliente, H00922_n1422OTC_ComunaCliente, H00922_A1421OTC_TratamientoCliente, H00922_n1421OTC_TratamientoCliente, H00922_A1420OTC_DireccionCompletaCliente, H00922_n1420OTC_DireccionCompletaCliente, H00922_A1419OTC_TelefonoCelularCliente, H00922_n1419OTC_TelefonoCelularCliente, H00922_A1418OTC_TelefonoFijoCliente, H00922_n1418OTC_TelefonoFijoCliente,
					H00922_A1417OTC_CorreoCliente, H00922_n1417OTC_CorreoCliente, H00922_A1416OTC_GiroEmpresa, H00922_n1416OTC_GiroEmpresa, H00922_A1415OTC_NombreEmpresa, H00922_n1415OTC_NombreEmpresa, H00922_A1414OTC_Apellidos, H00922_n1414OTC_Apellidos, H00922_A1413OTC_ClienteNORA, H00922_n1413OTC_ClienteNORA,
					H00922_A1412OTC_Nombres, H00922_n1412OTC_Nombres, H00922_A1411OTC_VELRANEXEmpresa, H00922_n1411OTC_VELRANEXEmpresa, H00922_A1410OTC_VELRANEXNombre, H00922_n1410OTC_VELRANEXNombre, H00922_A1409OTC_RutCliente, H00922_n1409OTC_RutCliente, H00922_A1408OTC_NumeroBoleta, H00922_A1407OTC_TipoDocto,
					H00922_A1406OTC_Agente, H00922_A1405OTC_VELRANEXCodigo, H00922_A2VELRANEXGrupoID, H00922_n2VELRANEXGrupoID
					}
					, new Object[] {
					H00923_AGRID_nRecordCount
					}
				}
			);
			// The program name field gets the literal OTCerradasWW here and the same literal again
			// on the line after the formulas marker. It ends this method with that value.
			AV186Pgmname = "OTCerradasWW";
			/* GeneXus formulas. */
			AV186Pgmname = "OTCerradasWW";
			// Resets the context's error code to 0 after the provider is built, so a value left in
			// context.Gx_err before this method does not carry past it.
			context.Gx_err = 0;
			// An Enabled value of 0 turns off editing on the Display, Update and Delete variable
			// columns. These are the last assignments of initialize.
			edtavDisplay_Enabled = 0;
			edtavUpdate_Enabled = 0;
			edtavDelete_Enabled = 0;
		}

	}
}
