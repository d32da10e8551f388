/*
 * Declares the per-request state of the partial class jsonservicesales, a GXDataArea page whose
 * IRequiresSessionState marker makes ASP.NET give it read/write session access. The fields come in
 * parallel sets for one record: A-prefixed current column values, Z-prefixed values of the same
 * types, n-prefixed bool flags beside the nullable columns, and per-column edit-control settings
 * ending in _Enabled, _Internalname and _Jsonclick. Typed arrays grouped under T0008x prefixes
 * mirror those columns, so that rows returned through the IDataStoreProvider fields can be copied
 * into the scalar fields with no type conversion.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using GeneXus.Http;
using System;
using System.Net.Security;
using System.ServiceModel;
using System.Web.UI;
using System.Web.Services;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Web;
using GeneXus.Programs.wwpbaseobjects;



namespace GeneXus.Programs
{
	public partial class jsonservicesales : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// SSot_Homologado is the only record column held in a short, so its value range is -32,768
		/// to 32,767, unlike the long columns. It has three scalar copies of the same type: this Z
		/// field, the A field and the i field further down, plus the n982 null flag and short
		/// arrays in each full-row buffer. A type change to this column must be made in all of them
		/// together, or assignments between them stop compiling.
		/// </summary>
		private short Z982SSot_Homologado;
		private short GxWebError;
		private short gxcookieaux;
		/// <summary>
		/// IsConfirmed, IsModified and AnyError are declared as short rather than bool. Code that
		/// tests them must compare against numbers, not use them as booleans.
		/// </summary>
		private short IsConfirmed;
		private short IsModified;
		private short AnyError;
		private short nKeyPressed;
		private short initialized;
		private short A982SSot_Homologado;
		private short Gx_BScreen;
		/// <summary>
		/// RcdFound21, nIsDirty_21 and the string sMode21 share the suffix 21. Keep that suffix in
		/// step if any of them is renamed, since the name is the only visible link between the
		/// three.
		/// </summary>
		private short RcdFound21;
		private short GX_JID;
		private short nIsDirty_21;
		private short gxajaxcallmode;
		private short i982SSot_Homologado;
		/// <summary>
		/// trnEnded is an int, separate from the short flags above. Its meaning is not visible from
		/// the declarations, so do not reuse it for other state.
		/// </summary>
		private int trnEnded;
		/// <summary>
		/// From here to edtSSotCargaHora_Enabled there is one int per edit control, one for each
		/// record column. Every one of these names has a matching _Internalname and _Jsonclick
		/// string field declared later, in the same column order. Adding a column to the form means
		/// adding all three fields, plus the A, Z and, for nullable columns, n fields and the
		/// buffer arrays.
		/// </summary>
		private int edttbCountry_Enabled;
		private int edtVELRANEXGrupoID_Enabled;
		private int edtSSotSucursalId_Enabled;
		private int edtSSotRecordId_Enabled;
		private int edtSSotNumero_Enabled;
		private int edtSSotProcesoFechaEnvio_Enabled;
		private int edtSSotEmpresaId_Enabled;
		private int edtSSotEmpresa_Enabled;
		private int edtSSotSucursal_Enabled;
		private int edtSSotSucursalComuna_Enabled;
		private int edtSSotMarca_Enabled;
		private int edtSSotModelo_Enabled;
		private int edtSSotVersion_Enabled;
		private int edtSSotColor_Enabled;
		private int edtSSotAG3o_Enabled;
		private int edtSSotFechaIngresoTaller_Enabled;
		private int edtSSotRecepcionista_Enabled;
		private int edtSSotRecepcionistaPaterno_Enabled;
		private int edtSSotRecepcionistaMaterno_Enabled;
		private int edtSSotRecepcionistaNombres_Enabled;
		/// <summary>
		/// SSotNumero_Vin and SSotNumero_Motor keep their underscores in every related name (A, Z,
		/// n, edt and array fields). Name-based search-and-replace has to match them exactly.
		/// </summary>
		private int edtSSotNumero_Vin_Enabled;
		private int edtSSotNumero_Motor_Enabled;
		private int edtSSotVehiculoPatente_Enabled;
		private int edtSSotVehiculoKilometrajeActual_Enabled;
		private int edtSSotTipoCargo_Enabled;
		private int edtSSotMontoManoObra_Enabled;
		private int edtSSotMontoManoObraDyp_Enabled;
		private int edtSSotMontoRepuestos_Enabled;
		private int edtSSotMontoLubricantes_Enabled;
		private int edtSSotMontoTrabajosTerceros_Enabled;
		private int edtSSotMontoMateriales_Enabled;
		private int edtSSotMontoDescuentos_Enabled;
		private int edtSSotMontoOtros_Enabled;
		private int edtSSotMontoTotal_Enabled;
		private int edtSSotHorasVendidas_Enabled;
		private int edtSSotClienteRut_Enabled;
		private int edtSSotClienteRutDigVer_Enabled;
		private int edtSSotClienteRazonSocial_Enabled;
		private int edtSSotClientePaterno_Enabled;
		private int edtSSotClienteMaterno_Enabled;
		private int edtSSotClienteNombres_Enabled;
		private int edtSSotClienteCodigo_Extranjero_Enabled;
		private int edtSSotClienteSexo_Enabled;
		private int edtSSotClienteGiro_Enabled;
		private int edtSSotClienteMail_Enabled;
		private int edtSSotClienteFechaNacimiento_Enabled;
		private int edtSSotClienteComunaId_Enabled;
		private int edtSSotClienteComuna_Enabled;
		private int edtSSotClienteCiudadId_Enabled;
		private int edtSSotClienteCiudad_Enabled;
		private int edtSSotClienteDireccion_Enabled;
		private int edtSSotClienteFonoComercial_Enabled;
		private int edtSSotClienteFonoParticular_Enabled;
		private int edtSSotClienteFonoCelular_Enabled;
		private int edtSSotContactoPaterno_Enabled;
		private int edtSSotContactoMaterno_Enabled;
		private int edtSSotContactoNombres_Enabled;
		private int edtSSotContactoFono_Enabled;
		private int edtSSotReversaTipoDocumento_Enabled;
		private int edtSSotReversaNumeroDocumento_Enabled;
		private int edtSSotTipoDocumento_Enabled;
		private int edtSSotReversaFechaDocumento_Enabled;
		private int edtSSotNumeroDocumento_Enabled;
		private int edtSSotFechaDocumento_Enabled;
		/// <summary>
		/// The SSSeccionBase and SSTipoFacturacion controls drop the "ot" found in the other SSot
		/// names. The same spelling is used in their A, Z, n and array fields, so searches for
		/// "SSot" will miss these two columns.
		/// </summary>
		private int edtSSSeccionBase_Enabled;
		private int edtSSTipoFacturacion_Enabled;
		private int edtSSotMontoDeducible_Enabled;
		private int edtSSotMontoInsumos_Enabled;
		private int edtSSotMontoSeguro_Enabled;
		private int edtSSot_Homologado_Enabled;
		private int edtSSotCargaFecha_Enabled;
		private int edtSSotCargaHora_Enabled;
		/// <summary>
		/// Button state for the enter, cancel and delete buttons. Enter and delete each have a
		/// Visible and an Enabled int, but cancel has only Visible. Any code that toggles the
		/// cancel button can only hide or show it, not disable it.
		/// </summary>
		private int bttBtntrn_enter_Visible;
		private int bttBtntrn_enter_Enabled;
		private int bttBtntrn_cancel_Visible;
		private int bttBtntrn_delete_Visible;
		private int bttBtntrn_delete_Enabled;
		/// <summary>
		/// Dvpanel_tableattributes_Gxcontroltype is the one int setting of the panel whose other
		/// settings appear as the Dvpanel_tableattributes_* strings and bools below. The panel
		/// itself is driven through the ucDvpanel_tableattributes user control field.
		/// </summary>
		private int Dvpanel_tableattributes_Gxcontroltype;
		private int idxLst;
		/// <summary>
		/// wcpOAV9SSotSucursalId is a long, like AV9SSotSucursalId and A17SSotSucursalId. The wcpO
		/// strings below cover the other three AV values and Gx_mode, so the wcpO set mirrors
		/// exactly the mode plus the four AV7 to AV10 values.
		/// </summary>
		private long wcpOAV9SSotSucursalId;
		/// <summary>
		/// Z-prefixed long columns. This list names the same columns, with the same long type, as
		/// the A-prefixed long block, so every long A field has a Z counterpart that it can be
		/// compared with or assigned from directly.
		/// </summary>
		private long Z17SSotSucursalId;
		private long Z215SSotEmpresaId;
		private long Z223SSotAG3o;
		private long Z225SSotRecepcionista;
		private long Z232SSotVehiculoKilometrajeActual;
		private long Z234SSotMontoManoObra;
		private long Z235SSotMontoManoObraDyp;
		private long Z236SSotMontoRepuestos;
		private long Z237SSotMontoLubricantes;
		private long Z238SSotMontoTrabajosTerceros;
		private long Z239SSotMontoMateriales;
		private long Z240SSotMontoDescuentos;
		private long Z241SSotMontoOtros;
		private long Z242SSotMontoTotal;
		private long Z243SSotHorasVendidas;
		private long Z244SSotClienteRut;
		private long Z254SSotClienteComunaId;
		private long Z256SSotClienteCiudadId;
		private long Z268SSotReversaNumeroDocumento;
		private long Z271SSotNumeroDocumento;
		private long Z275SSotMontoDeducible;
		private long Z276SSotMontoInsumos;
		private long Z277SSotMontoSeguro;
		/// <summary>
		/// AV9SSotSucursalId pairs with AV7tbCountry, AV8VELRANEXGrupoID and AV10SSotRecordId,
		/// declared among the strings. Together they hold one value for each of the four columns
		/// that the T00087, T00088, T00089 and T000814 buffers carry on their own.
		/// </summary>
		private long AV9SSotSucursalId;
		/// <summary>
		/// A-prefixed long columns. All money-like Monto fields and the kilometre, RUT and id
		/// fields are 64-bit integers. They hold whole numbers up to 9,223,372,036,854,775,807 and
		/// cannot carry a fractional part, so a value such as 1234.50 would have to be scaled or
		/// rounded before it fits.
		/// </summary>
		private long A17SSotSucursalId;
		private long A215SSotEmpresaId;
		private long A223SSotAG3o;
		private long A225SSotRecepcionista;
		private long A232SSotVehiculoKilometrajeActual;
		private long A234SSotMontoManoObra;
		private long A235SSotMontoManoObraDyp;
		private long A236SSotMontoRepuestos;
		private long A237SSotMontoLubricantes;
		private long A238SSotMontoTrabajosTerceros;
		private long A239SSotMontoMateriales;
		private long A240SSotMontoDescuentos;
		private long A241SSotMontoOtros;
		private long A242SSotMontoTotal;
		/// <summary>
		/// SSotHorasVendidas is a long, not a decimal. An amount such as 1.5 hours cannot be stored
		/// in it; only whole numbers such as 1 or 2 fit.
		/// </summary>
		private long A243SSotHorasVendidas;
		private long A244SSotClienteRut;
		private long A254SSotClienteComunaId;
		private long A256SSotClienteCiudadId;
		private long A268SSotReversaNumeroDocumento;
		private long A271SSotNumeroDocumento;
		private long A275SSotMontoDeducible;
		private long A276SSotMontoInsumos;
		private long A277SSotMontoSeguro;
		/// <summary>
		/// sPrefix is a plain string with no typed counterpart. It sits beside the wcpO fields but
		/// is not one of the mirrored values.
		/// </summary>
		private string sPrefix;
		/// <summary>
		/// wcpO strings mirror Gx_mode, AV7tbCountry, AV8VELRANEXGrupoID and AV10SSotRecordId with
		/// the same string type. Keeping each wcpO field typed like its source lets values be
		/// copied between them without conversion.
		/// </summary>
		private string wcpOGx_mode;
		private string wcpOAV7tbCountry;
		private string wcpOAV8VELRANEXGrupoID;
		private string wcpOAV10SSotRecordId;
		/// <summary>
		/// Z-prefixed string columns that belong to the four-column group, plus SSotNumero and
		/// SSotCargaHora. The remaining Z strings are declared in a later block after the bool
		/// flags, so both places must be checked when adding a string column.
		/// </summary>
		private string Z1tbCountry;
		private string Z2VELRANEXGrupoID;
		private string Z16SSotRecordId;
		private string Z214SSotNumero;
		private string Z1180SSotCargaHora;
		/// <summary>
		/// scmdbuf is a lone string buffer with no matching column, array or control.
		/// </summary>
		private string scmdbuf;
		/// <summary>
		/// gxfirstwebparm has a companion gxfirstwebparm_bkp of the same type. The names pair a
		/// value with a saved copy, so code that changes one while relying on the other must keep
		/// them in step.
		/// </summary>
		private string gxfirstwebparm;
		private string gxfirstwebparm_bkp;
		private string A1tbCountry;
		private string A2VELRANEXGrupoID;
		/// <summary>
		/// Gx_mode is a string, mirrored by wcpOGx_mode above.
		/// </summary>
		private string Gx_mode;
		/// <summary>
		/// AV7tbCountry, AV8VELRANEXGrupoID and AV10SSotRecordId are strings, while their partner
		/// AV9SSotSucursalId is a long. Together they match the types of A1tbCountry,
		/// A2VELRANEXGrupoID, A16SSotRecordId and A17SSotSucursalId.
		/// </summary>
		private string AV7tbCountry;
		private string AV8VELRANEXGrupoID;
		private string AV10SSotRecordId;
		/// <summary>
		/// GXKey is a lone string. Nothing else in the class shares its name, so its role cannot be
		/// read from the other fields.
		/// </summary>
		private string GXKey;
		/// <summary>
		/// PreviousTooltip and PreviousCaption are string slots, declared next to GX_FocusControl,
		/// that have no per-column counterpart.
		/// </summary>
		private string PreviousTooltip;
		private string PreviousCaption;
		private string GX_FocusControl;
		/// <summary>
		/// The edt*_Internalname and edt*_Jsonclick strings start here, two per edit control and in
		/// the same order as the _Enabled ints. A few data fields, such as A16SSotRecordId,
		/// A214SSotNumero and A1180SSotCargaHora, are declared inside this block.
		/// </summary>
		private string edttbCountry_Internalname;
		private string divLayoutmaintable_Internalname;
		private string divTablemain_Internalname;
		private string ClassString;
		private string StyleString;
		private string divTablecontent_Internalname;
		/// <summary>
		/// Dvpanel_tableattributes_* strings hold the panel's width, cls, title, icon position and
		/// internal name. Its objectcall, class and height strings are declared further down, after
		/// the button fields.
		/// </summary>
		private string Dvpanel_tableattributes_Width;
		private string Dvpanel_tableattributes_Cls;
		private string Dvpanel_tableattributes_Title;
		private string Dvpanel_tableattributes_Iconposition;
		private string Dvpanel_tableattributes_Internalname;
		private string divTableattributes_Internalname;
		/// <summary>
		/// TempTags, ClassString and StyleString are shared scratch strings, not tied to any single
		/// control name.
		/// </summary>
		private string TempTags;
		private string edttbCountry_Jsonclick;
		private string edtVELRANEXGrupoID_Internalname;
		private string edtVELRANEXGrupoID_Jsonclick;
		private string edtSSotSucursalId_Internalname;
		private string edtSSotSucursalId_Jsonclick;
		private string edtSSotRecordId_Internalname;
		/// <summary>
		/// A16SSotRecordId is a record column placed among the control names. Like
		/// A17SSotSucursalId, A1tbCountry and A2VELRANEXGrupoID, it has a Z counterpart but no
		/// n-prefixed null flag.
		/// </summary>
		private string A16SSotRecordId;
		private string edtSSotRecordId_Jsonclick;
		private string edtSSotNumero_Internalname;
		/// <summary>
		/// A214SSotNumero is a record column, not a control setting. Unlike A16SSotRecordId it has
		/// an n214 null flag, so an empty value and a null value can be told apart.
		/// </summary>
		private string A214SSotNumero;
		private string edtSSotNumero_Jsonclick;
		private string edtSSotProcesoFechaEnvio_Internalname;
		private string edtSSotProcesoFechaEnvio_Jsonclick;
		private string edtSSotEmpresaId_Internalname;
		private string edtSSotEmpresaId_Jsonclick;
		private string edtSSotEmpresa_Internalname;
		private string edtSSotEmpresa_Jsonclick;
		private string edtSSotSucursal_Internalname;
		private string edtSSotSucursal_Jsonclick;
		private string edtSSotSucursalComuna_Internalname;
		private string edtSSotSucursalComuna_Jsonclick;
		private string edtSSotMarca_Internalname;
		private string edtSSotMarca_Jsonclick;
		private string edtSSotModelo_Internalname;
		private string edtSSotModelo_Jsonclick;
		private string edtSSotVersion_Internalname;
		private string edtSSotVersion_Jsonclick;
		private string edtSSotColor_Internalname;
		private string edtSSotColor_Jsonclick;
		private string edtSSotAG3o_Internalname;
		private string edtSSotAG3o_Jsonclick;
		private string edtSSotFechaIngresoTaller_Internalname;
		private string edtSSotFechaIngresoTaller_Jsonclick;
		private string edtSSotRecepcionista_Internalname;
		private string edtSSotRecepcionista_Jsonclick;
		private string edtSSotRecepcionistaPaterno_Internalname;
		private string edtSSotRecepcionistaPaterno_Jsonclick;
		private string edtSSotRecepcionistaMaterno_Internalname;
		private string edtSSotRecepcionistaMaterno_Jsonclick;
		private string edtSSotRecepcionistaNombres_Internalname;
		private string edtSSotRecepcionistaNombres_Jsonclick;
		private string edtSSotNumero_Vin_Internalname;
		private string edtSSotNumero_Vin_Jsonclick;
		private string edtSSotNumero_Motor_Internalname;
		private string edtSSotNumero_Motor_Jsonclick;
		private string edtSSotVehiculoPatente_Internalname;
		private string edtSSotVehiculoPatente_Jsonclick;
		private string edtSSotVehiculoKilometrajeActual_Internalname;
		private string edtSSotVehiculoKilometrajeActual_Jsonclick;
		private string edtSSotTipoCargo_Internalname;
		private string edtSSotTipoCargo_Jsonclick;
		private string edtSSotMontoManoObra_Internalname;
		private string edtSSotMontoManoObra_Jsonclick;
		private string edtSSotMontoManoObraDyp_Internalname;
		private string edtSSotMontoManoObraDyp_Jsonclick;
		private string edtSSotMontoRepuestos_Internalname;
		private string edtSSotMontoRepuestos_Jsonclick;
		private string edtSSotMontoLubricantes_Internalname;
		private string edtSSotMontoLubricantes_Jsonclick;
		private string edtSSotMontoTrabajosTerceros_Internalname;
		private string edtSSotMontoTrabajosTerceros_Jsonclick;
		private string edtSSotMontoMateriales_Internalname;
		private string edtSSotMontoMateriales_Jsonclick;
		private string edtSSotMontoDescuentos_Internalname;
		private string edtSSotMontoDescuentos_Jsonclick;
		private string edtSSotMontoOtros_Internalname;
		private string edtSSotMontoOtros_Jsonclick;
		private string edtSSotMontoTotal_Internalname;
		private string edtSSotMontoTotal_Jsonclick;
		private string edtSSotHorasVendidas_Internalname;
		private string edtSSotHorasVendidas_Jsonclick;
		private string edtSSotClienteRut_Internalname;
		private string edtSSotClienteRut_Jsonclick;
		private string edtSSotClienteRutDigVer_Internalname;
		private string edtSSotClienteRutDigVer_Jsonclick;
		private string edtSSotClienteRazonSocial_Internalname;
		private string edtSSotClienteRazonSocial_Jsonclick;
		private string edtSSotClientePaterno_Internalname;
		private string edtSSotClientePaterno_Jsonclick;
		private string edtSSotClienteMaterno_Internalname;
		private string edtSSotClienteMaterno_Jsonclick;
		private string edtSSotClienteNombres_Internalname;
		private string edtSSotClienteNombres_Jsonclick;
		private string edtSSotClienteCodigo_Extranjero_Internalname;
		private string edtSSotClienteCodigo_Extranjero_Jsonclick;
		private string edtSSotClienteSexo_Internalname;
		private string edtSSotClienteSexo_Jsonclick;
		private string edtSSotClienteGiro_Internalname;
		private string edtSSotClienteGiro_Jsonclick;
		private string edtSSotClienteMail_Internalname;
		private string edtSSotClienteMail_Jsonclick;
		private string edtSSotClienteFechaNacimiento_Internalname;
		private string edtSSotClienteFechaNacimiento_Jsonclick;
		private string edtSSotClienteComunaId_Internalname;
		private string edtSSotClienteComunaId_Jsonclick;
		private string edtSSotClienteComuna_Internalname;
		private string edtSSotClienteComuna_Jsonclick;
		private string edtSSotClienteCiudadId_Internalname;
		private string edtSSotClienteCiudadId_Jsonclick;
		private string edtSSotClienteCiudad_Internalname;
		private string edtSSotClienteCiudad_Jsonclick;
		private string edtSSotClienteDireccion_Internalname;
		private string edtSSotClienteDireccion_Jsonclick;
		private string edtSSotClienteFonoComercial_Internalname;
		private string edtSSotClienteFonoComercial_Jsonclick;
		private string edtSSotClienteFonoParticular_Internalname;
		private string edtSSotClienteFonoParticular_Jsonclick;
		private string edtSSotClienteFonoCelular_Internalname;
		private string edtSSotClienteFonoCelular_Jsonclick;
		private string edtSSotContactoPaterno_Internalname;
		private string edtSSotContactoPaterno_Jsonclick;
		private string edtSSotContactoMaterno_Internalname;
		private string edtSSotContactoMaterno_Jsonclick;
		private string edtSSotContactoNombres_Internalname;
		private string edtSSotContactoNombres_Jsonclick;
		private string edtSSotContactoFono_Internalname;
		private string edtSSotContactoFono_Jsonclick;
		private string edtSSotReversaTipoDocumento_Internalname;
		private string edtSSotReversaTipoDocumento_Jsonclick;
		private string edtSSotReversaNumeroDocumento_Internalname;
		private string edtSSotReversaNumeroDocumento_Jsonclick;
		private string edtSSotTipoDocumento_Internalname;
		private string edtSSotTipoDocumento_Jsonclick;
		private string edtSSotReversaFechaDocumento_Internalname;
		private string edtSSotReversaFechaDocumento_Jsonclick;
		private string edtSSotNumeroDocumento_Internalname;
		private string edtSSotNumeroDocumento_Jsonclick;
		private string edtSSotFechaDocumento_Internalname;
		private string edtSSotFechaDocumento_Jsonclick;
		private string edtSSSeccionBase_Internalname;
		private string edtSSSeccionBase_Jsonclick;
		private string edtSSTipoFacturacion_Internalname;
		private string edtSSTipoFacturacion_Jsonclick;
		private string edtSSotMontoDeducible_Internalname;
		private string edtSSotMontoDeducible_Jsonclick;
		private string edtSSotMontoInsumos_Internalname;
		private string edtSSotMontoInsumos_Jsonclick;
		private string edtSSotMontoSeguro_Internalname;
		private string edtSSotMontoSeguro_Jsonclick;
		private string edtSSot_Homologado_Internalname;
		private string edtSSot_Homologado_Jsonclick;
		private string edtSSotCargaFecha_Internalname;
		private string edtSSotCargaFecha_Jsonclick;
		private string edtSSotCargaHora_Internalname;
		/// <summary>
		/// SSotCargaHora is held as a string, while the SSotCargaFecha column beside it is a
		/// DateTime. A time read into it stays text, and any comparison or arithmetic on it needs
		/// an explicit parse.
		/// </summary>
		private string A1180SSotCargaHora;
		private string edtSSotCargaHora_Jsonclick;
		/// <summary>
		/// Internal names and Jsonclick strings for the enter, cancel and delete buttons. All three
		/// buttons have both strings, even though cancel has no Enabled field.
		/// </summary>
		private string bttBtntrn_enter_Internalname;
		private string bttBtntrn_enter_Jsonclick;
		private string bttBtntrn_cancel_Internalname;
		private string bttBtntrn_cancel_Jsonclick;
		private string bttBtntrn_delete_Internalname;
		private string bttBtntrn_delete_Jsonclick;
		/// <summary>
		/// These three Dvpanel strings complete the panel settings started at
		/// Dvpanel_tableattributes_Width.
		/// </summary>
		private string Dvpanel_tableattributes_Objectcall;
		private string Dvpanel_tableattributes_Class;
		private string Dvpanel_tableattributes_Height;
		/// <summary>
		/// hsh is a lone string next to the panel settings and has no matching column.
		/// </summary>
		private string hsh;
		/// <summary>
		/// sMode21 is the string member of the suffix-21 trio with RcdFound21 and nIsDirty_21.
		/// </summary>
		private string sMode21;
		/// <summary>
		/// sEvt, EvtGridId, EvtRowId and sEvtType are four separate strings. Their names split an
		/// event into its name, grid id, row id and type.
		/// </summary>
		private string sEvt;
		private string EvtGridId;
		private string EvtRowId;
		private string sEvtType;
		/// <summary>
		/// endTrnMsgTxt and endTrnMsgCod pair a text with a code of the same string type.
		/// </summary>
		private string endTrnMsgTxt;
		private string endTrnMsgCod;
		/// <summary>
		/// sDynURL, FormProcess and bodyStyle are page-level strings with no per-column
		/// counterpart.
		/// </summary>
		private string sDynURL;
		private string FormProcess;
		private string bodyStyle;
		/// <summary>
		/// Z-prefixed DateTime columns. DateTime is a value type, so these default to
		/// DateTime.MinValue rather than null; whether a column is null is carried only by its
		/// n-prefixed bool.
		/// </summary>
		private DateTime Z322SSotProcesoFechaEnvio;
		private DateTime Z224SSotFechaIngresoTaller;
		private DateTime Z253SSotClienteFechaNacimiento;
		private DateTime Z270SSotReversaFechaDocumento;
		private DateTime Z272SSotFechaDocumento;
		private DateTime Z1179SSotCargaFecha;
		/// <summary>
		/// A-prefixed DateTime columns, typed like the Z fields above and the DateTime arrays in
		/// each full-row buffer. SSotCargaHora is not among them because it is a string.
		/// </summary>
		private DateTime A322SSotProcesoFechaEnvio;
		private DateTime A224SSotFechaIngresoTaller;
		private DateTime A253SSotClienteFechaNacimiento;
		private DateTime A270SSotReversaFechaDocumento;
		private DateTime A272SSotFechaDocumento;
		private DateTime A1179SSotCargaFecha;
		/// <summary>
		/// entryPointCalled, toggleJsOutput and wbErr are page-level bools, declared before the
		/// panel and per-column flags.
		/// </summary>
		private bool entryPointCalled;
		private bool toggleJsOutput;
		private bool wbErr;
		/// <summary>
		/// Boolean panel settings for Dvpanel_tableattributes: auto width and height, collapsible,
		/// collapsed, collapse icon and autoscroll. Its Enabled, Showheader and Visible bools come
		/// after the n flags.
		/// </summary>
		private bool Dvpanel_tableattributes_Autowidth;
		private bool Dvpanel_tableattributes_Autoheight;
		private bool Dvpanel_tableattributes_Collapsible;
		private bool Dvpanel_tableattributes_Collapsed;
		private bool Dvpanel_tableattributes_Showcollapseicon;
		private bool Dvpanel_tableattributes_Autoscroll;
		/// <summary>
		/// n-prefixed bools, one for each nullable column. All record columns have one except
		/// tbCountry, VELRANEXGrupoID, SSotSucursalId and SSotRecordId. The same set of flags
		/// appears as bool arrays in the T00082, T00083 and T00085 buffers, so a new nullable
		/// column needs a flag in all four places.
		/// </summary>
		private bool n214SSotNumero;
		private bool n322SSotProcesoFechaEnvio;
		private bool n215SSotEmpresaId;
		private bool n216SSotEmpresa;
		private bool n217SSotSucursal;
		private bool n218SSotSucursalComuna;
		private bool n219SSotMarca;
		private bool n220SSotModelo;
		private bool n221SSotVersion;
		private bool n222SSotColor;
		private bool n223SSotAG3o;
		private bool n224SSotFechaIngresoTaller;
		private bool n225SSotRecepcionista;
		private bool n226SSotRecepcionistaPaterno;
		private bool n227SSotRecepcionistaMaterno;
		private bool n228SSotRecepcionistaNombres;
		private bool n229SSotNumero_Vin;
		private bool n230SSotNumero_Motor;
		private bool n231SSotVehiculoPatente;
		private bool n232SSotVehiculoKilometrajeActual;
		private bool n233SSotTipoCargo;
		private bool n234SSotMontoManoObra;
		private bool n235SSotMontoManoObraDyp;
		private bool n236SSotMontoRepuestos;
		private bool n237SSotMontoLubricantes;
		private bool n238SSotMontoTrabajosTerceros;
		private bool n239SSotMontoMateriales;
		private bool n240SSotMontoDescuentos;
		private bool n241SSotMontoOtros;
		private bool n242SSotMontoTotal;
		private bool n243SSotHorasVendidas;
		private bool n244SSotClienteRut;
		private bool n245SSotClienteRutDigVer;
		private bool n246SSotClienteRazonSocial;
		private bool n247SSotClientePaterno;
		private bool n248SSotClienteMaterno;
		private bool n249SSotClienteNombres;
		private bool n266SSotClienteCodigo_Extranjero;
		/// <summary>
		/// n250SSotClienteSexo is declared after n266SSotClienteCodigo_Extranjero, and the same
		/// order is used in the A, Z and array lists. Field order, not the number in the name, is
		/// what lines the lists up.
		/// </summary>
		private bool n250SSotClienteSexo;
		private bool n251SSotClienteGiro;
		private bool n252SSotClienteMail;
		private bool n253SSotClienteFechaNacimiento;
		private bool n254SSotClienteComunaId;
		private bool n255SSotClienteComuna;
		private bool n256SSotClienteCiudadId;
		private bool n257SSotClienteCiudad;
		private bool n258SSotClienteDireccion;
		private bool n259SSotClienteFonoComercial;
		private bool n260SSotClienteFonoParticular;
		private bool n261SSotClienteFonoCelular;
		private bool n262SSotContactoPaterno;
		private bool n263SSotContactoMaterno;
		private bool n264SSotContactoNombres;
		private bool n265SSotContactoFono;
		private bool n267SSotReversaTipoDocumento;
		private bool n268SSotReversaNumeroDocumento;
		private bool n269SSotTipoDocumento;
		private bool n270SSotReversaFechaDocumento;
		private bool n271SSotNumeroDocumento;
		private bool n272SSotFechaDocumento;
		private bool n273SSSeccionBase;
		private bool n274SSTipoFacturacion;
		private bool n275SSotMontoDeducible;
		private bool n276SSotMontoInsumos;
		private bool n277SSotMontoSeguro;
		/// <summary>
		/// n982SSot_Homologado is the null flag for the short column. A value of 0 in
		/// A982SSot_Homologado cannot by itself show whether the column was null.
		/// </summary>
		private bool n982SSot_Homologado;
		private bool n1179SSotCargaFecha;
		private bool n1180SSotCargaHora;
		private bool Dvpanel_tableattributes_Enabled;
		private bool Dvpanel_tableattributes_Showheader;
		private bool Dvpanel_tableattributes_Visible;
		/// <summary>
		/// returnInSub and Gx_longc are the last plain bools. They have no counterpart columns or
		/// controls.
		/// </summary>
		private bool returnInSub;
		private bool Gx_longc;
		/// <summary>
		/// Second block of Z-prefixed strings, covering the text columns other than the four-column
		/// group, SSotNumero and SSotCargaHora. The matching A block follows in the same order.
		/// </summary>
		private string Z216SSotEmpresa;
		private string Z217SSotSucursal;
		private string Z218SSotSucursalComuna;
		private string Z219SSotMarca;
		private string Z220SSotModelo;
		private string Z221SSotVersion;
		private string Z222SSotColor;
		private string Z226SSotRecepcionistaPaterno;
		private string Z227SSotRecepcionistaMaterno;
		private string Z228SSotRecepcionistaNombres;
		private string Z229SSotNumero_Vin;
		private string Z230SSotNumero_Motor;
		private string Z231SSotVehiculoPatente;
		private string Z233SSotTipoCargo;
		private string Z245SSotClienteRutDigVer;
		private string Z246SSotClienteRazonSocial;
		private string Z247SSotClientePaterno;
		private string Z248SSotClienteMaterno;
		private string Z249SSotClienteNombres;
		private string Z266SSotClienteCodigo_Extranjero;
		private string Z250SSotClienteSexo;
		private string Z251SSotClienteGiro;
		private string Z252SSotClienteMail;
		private string Z255SSotClienteComuna;
		private string Z257SSotClienteCiudad;
		private string Z258SSotClienteDireccion;
		private string Z259SSotClienteFonoComercial;
		private string Z260SSotClienteFonoParticular;
		private string Z261SSotClienteFonoCelular;
		private string Z262SSotContactoPaterno;
		private string Z263SSotContactoMaterno;
		private string Z264SSotContactoNombres;
		private string Z265SSotContactoFono;
		private string Z267SSotReversaTipoDocumento;
		private string Z269SSotTipoDocumento;
		private string Z273SSSeccionBase;
		private string Z274SSTipoFacturacion;
		/// <summary>
		/// A-prefixed text columns. Each has an n flag and a Z twin, so an empty string, a null
		/// column and an unchanged value can all be told apart only by using the three fields
		/// together.
		/// </summary>
		private string A216SSotEmpresa;
		private string A217SSotSucursal;
		private string A218SSotSucursalComuna;
		private string A219SSotMarca;
		private string A220SSotModelo;
		private string A221SSotVersion;
		private string A222SSotColor;
		private string A226SSotRecepcionistaPaterno;
		private string A227SSotRecepcionistaMaterno;
		private string A228SSotRecepcionistaNombres;
		private string A229SSotNumero_Vin;
		private string A230SSotNumero_Motor;
		private string A231SSotVehiculoPatente;
		private string A233SSotTipoCargo;
		private string A245SSotClienteRutDigVer;
		private string A246SSotClienteRazonSocial;
		private string A247SSotClientePaterno;
		private string A248SSotClienteMaterno;
		private string A249SSotClienteNombres;
		private string A266SSotClienteCodigo_Extranjero;
		private string A250SSotClienteSexo;
		private string A251SSotClienteGiro;
		private string A252SSotClienteMail;
		private string A255SSotClienteComuna;
		private string A257SSotClienteCiudad;
		private string A258SSotClienteDireccion;
		private string A259SSotClienteFonoComercial;
		private string A260SSotClienteFonoParticular;
		private string A261SSotClienteFonoCelular;
		private string A262SSotContactoPaterno;
		private string A263SSotContactoMaterno;
		private string A264SSotContactoNombres;
		private string A265SSotContactoFono;
		private string A267SSotReversaTipoDocumento;
		private string A269SSotTipoDocumento;
		private string A273SSSeccionBase;
		private string A274SSTipoFacturacion;
		/// <summary>
		/// AV15WebSession is an IGxSession, the session object made available by the
		/// IRequiresSessionState marker on the class.
		/// </summary>
		private IGxSession AV15WebSession;
		/// <summary>
		/// forbiddenHiddens has type PrireNor. Nothing else in the class refers to that type.
		/// </summary>
		private PrireNor forbiddenHiddens;
		/// <summary>
		/// ucDvpanel_tableattributes is the GXUserControl that the Dvpanel_tableattributes_*
		/// settings belong to by name.
		/// </summary>
		private GXUserControl ucDvpanel_tableattributes;
		/// <summary>
		/// Five IGxDataStore fields: SytaVia, Azure, Acta, GAM and Default. Each has a same-named
		/// IDataStoreProvider (pr_sytavia, pr_azure, pr_acta, pr_gam, pr_default), which keeps the
		/// store-to-provider pairing visible by name alone.
		/// </summary>
		private IGxDataStore dsSytaVia;
		private IGxDataStore dsAzure;
		private IGxDataStore dsActa;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		/// <summary>
		/// pr_default is declared apart from the other four providers, right before the T0008x row
		/// buffers.
		/// </summary>
		private IDataStoreProvider pr_default;
		/// <summary>
		/// T00085 buffer arrays: one array for each record column, typed exactly like the matching
		/// A field, with a bool array beside every nullable one. Because the types match, an
		/// element can be assigned straight to its A field or n flag.
		/// </summary>
		private long[] T00085_A17SSotSucursalId;
		private string[] T00085_A16SSotRecordId;
		private string[] T00085_A214SSotNumero;
		private bool[] T00085_n214SSotNumero;
		private DateTime[] T00085_A322SSotProcesoFechaEnvio;
		private bool[] T00085_n322SSotProcesoFechaEnvio;
		private long[] T00085_A215SSotEmpresaId;
		private bool[] T00085_n215SSotEmpresaId;
		private string[] T00085_A216SSotEmpresa;
		private bool[] T00085_n216SSotEmpresa;
		private string[] T00085_A217SSotSucursal;
		private bool[] T00085_n217SSotSucursal;
		private string[] T00085_A218SSotSucursalComuna;
		private bool[] T00085_n218SSotSucursalComuna;
		private string[] T00085_A219SSotMarca;
		private bool[] T00085_n219SSotMarca;
		private string[] T00085_A220SSotModelo;
		private bool[] T00085_n220SSotModelo;
		private string[] T00085_A221SSotVersion;
		private bool[] T00085_n221SSotVersion;
		private string[] T00085_A222SSotColor;
		private bool[] T00085_n222SSotColor;
		private long[] T00085_A223SSotAG3o;
		private bool[] T00085_n223SSotAG3o;
		private DateTime[] T00085_A224SSotFechaIngresoTaller;
		private bool[] T00085_n224SSotFechaIngresoTaller;
		private long[] T00085_A225SSotRecepcionista;
		private bool[] T00085_n225SSotRecepcionista;
		private string[] T00085_A226SSotRecepcionistaPaterno;
		private bool[] T00085_n226SSotRecepcionistaPaterno;
		private string[] T00085_A227SSotRecepcionistaMaterno;
		private bool[] T00085_n227SSotRecepcionistaMaterno;
		private string[] T00085_A228SSotRecepcionistaNombres;
		private bool[] T00085_n228SSotRecepcionistaNombres;
		private string[] T00085_A229SSotNumero_Vin;
		private bool[] T00085_n229SSotNumero_Vin;
		private string[] T00085_A230SSotNumero_Motor;
		private bool[] T00085_n230SSotNumero_Motor;
		private string[] T00085_A231SSotVehiculoPatente;
		private bool[] T00085_n231SSotVehiculoPatente;
		private long[] T00085_A232SSotVehiculoKilometrajeActual;
		private bool[] T00085_n232SSotVehiculoKilometrajeActual;
		private string[] T00085_A233SSotTipoCargo;
		private bool[] T00085_n233SSotTipoCargo;
		private long[] T00085_A234SSotMontoManoObra;
		private bool[] T00085_n234SSotMontoManoObra;
		private long[] T00085_A235SSotMontoManoObraDyp;
		private bool[] T00085_n235SSotMontoManoObraDyp;
		private long[] T00085_A236SSotMontoRepuestos;
		private bool[] T00085_n236SSotMontoRepuestos;
		private long[] T00085_A237SSotMontoLubricantes;
		private bool[] T00085_n237SSotMontoLubricantes;
		private long[] T00085_A238SSotMontoTrabajosTerceros;
		private bool[] T00085_n238SSotMontoTrabajosTerceros;
		private long[] T00085_A239SSotMontoMateriales;
		private bool[] T00085_n239SSotMontoMateriales;
		private long[] T00085_A240SSotMontoDescuentos;
		private bool[] T00085_n240SSotMontoDescuentos;
		private long[] T00085_A241SSotMontoOtros;
		private bool[] T00085_n241SSotMontoOtros;
		private long[] T00085_A242SSotMontoTotal;
		private bool[] T00085_n242SSotMontoTotal;
		private long[] T00085_A243SSotHorasVendidas;
		private bool[] T00085_n243SSotHorasVendidas;
		private long[] T00085_A244SSotClienteRut;
		private bool[] T00085_n244SSotClienteRut;
		private string[] T00085_A245SSotClienteRutDigVer;
		private bool[] T00085_n245SSotClienteRutDigVer;
		private string[] T00085_A246SSotClienteRazonSocial;
		private bool[] T00085_n246SSotClienteRazonSocial;
		private string[] T00085_A247SSotClientePaterno;
		private bool[] T00085_n247SSotClientePaterno;
		private string[] T00085_A248SSotClienteMaterno;
		private bool[] T00085_n248SSotClienteMaterno;
		private string[] T00085_A249SSotClienteNombres;
		private bool[] T00085_n249SSotClienteNombres;
		private string[] T00085_A266SSotClienteCodigo_Extranjero;
		private bool[] T00085_n266SSotClienteCodigo_Extranjero;
		private string[] T00085_A250SSotClienteSexo;
		private bool[] T00085_n250SSotClienteSexo;
		private string[] T00085_A251SSotClienteGiro;
		private bool[] T00085_n251SSotClienteGiro;
		private string[] T00085_A252SSotClienteMail;
		private bool[] T00085_n252SSotClienteMail;
		private DateTime[] T00085_A253SSotClienteFechaNacimiento;
		private bool[] T00085_n253SSotClienteFechaNacimiento;
		private long[] T00085_A254SSotClienteComunaId;
		private bool[] T00085_n254SSotClienteComunaId;
		private string[] T00085_A255SSotClienteComuna;
		private bool[] T00085_n255SSotClienteComuna;
		private long[] T00085_A256SSotClienteCiudadId;
		private bool[] T00085_n256SSotClienteCiudadId;
		private string[] T00085_A257SSotClienteCiudad;
		private bool[] T00085_n257SSotClienteCiudad;
		private string[] T00085_A258SSotClienteDireccion;
		private bool[] T00085_n258SSotClienteDireccion;
		private string[] T00085_A259SSotClienteFonoComercial;
		private bool[] T00085_n259SSotClienteFonoComercial;
		private string[] T00085_A260SSotClienteFonoParticular;
		private bool[] T00085_n260SSotClienteFonoParticular;
		private string[] T00085_A261SSotClienteFonoCelular;
		private bool[] T00085_n261SSotClienteFonoCelular;
		private string[] T00085_A262SSotContactoPaterno;
		private bool[] T00085_n262SSotContactoPaterno;
		private string[] T00085_A263SSotContactoMaterno;
		private bool[] T00085_n263SSotContactoMaterno;
		private string[] T00085_A264SSotContactoNombres;
		private bool[] T00085_n264SSotContactoNombres;
		private string[] T00085_A265SSotContactoFono;
		private bool[] T00085_n265SSotContactoFono;
		private string[] T00085_A267SSotReversaTipoDocumento;
		private bool[] T00085_n267SSotReversaTipoDocumento;
		private long[] T00085_A268SSotReversaNumeroDocumento;
		private bool[] T00085_n268SSotReversaNumeroDocumento;
		private string[] T00085_A269SSotTipoDocumento;
		private bool[] T00085_n269SSotTipoDocumento;
		private DateTime[] T00085_A270SSotReversaFechaDocumento;
		private bool[] T00085_n270SSotReversaFechaDocumento;
		private long[] T00085_A271SSotNumeroDocumento;
		private bool[] T00085_n271SSotNumeroDocumento;
		private DateTime[] T00085_A272SSotFechaDocumento;
		private bool[] T00085_n272SSotFechaDocumento;
		private string[] T00085_A273SSSeccionBase;
		private bool[] T00085_n273SSSeccionBase;
		private string[] T00085_A274SSTipoFacturacion;
		private bool[] T00085_n274SSTipoFacturacion;
		private long[] T00085_A275SSotMontoDeducible;
		private bool[] T00085_n275SSotMontoDeducible;
		private long[] T00085_A276SSotMontoInsumos;
		private bool[] T00085_n276SSotMontoInsumos;
		private long[] T00085_A277SSotMontoSeguro;
		private bool[] T00085_n277SSotMontoSeguro;
		/// <summary>
		/// The short array for SSot_Homologado keeps this buffer in step with A982SSot_Homologado.
		/// Widening the column would need this array and its copies in T00082 and T00083 changed
		/// too.
		/// </summary>
		private short[] T00085_A982SSot_Homologado;
		private bool[] T00085_n982SSot_Homologado;
		private DateTime[] T00085_A1179SSotCargaFecha;
		private bool[] T00085_n1179SSotCargaFecha;
		private string[] T00085_A1180SSotCargaHora;
		private bool[] T00085_n1180SSotCargaHora;
		/// <summary>
		/// The full-row buffers list SSotSucursalId and SSotRecordId first but tbCountry and
		/// VELRANEXGrupoID last. Code that relies on column position has to follow this order, not
		/// the order in which the A fields are declared.
		/// </summary>
		private string[] T00085_A1tbCountry;
		private string[] T00085_A2VELRANEXGrupoID;
		/// <summary>
		/// T00084 and T00086 carry only a tbCountry string array, with none of the other columns.
		/// </summary>
		private string[] T00084_A1tbCountry;
		private string[] T00086_A1tbCountry;
		/// <summary>
		/// T00087 carries exactly the four columns tbCountry, VELRANEXGrupoID, SSotSucursalId and
		/// SSotRecordId, which are also the four columns without null flags.
		/// </summary>
		private string[] T00087_A1tbCountry;
		private string[] T00087_A2VELRANEXGrupoID;
		private long[] T00087_A17SSotSucursalId;
		private string[] T00087_A16SSotRecordId;
		/// <summary>
		/// T00083 has the same column list, types and null-flag arrays as T00085, so anything that
		/// reads one row shape can read the other.
		/// </summary>
		private long[] T00083_A17SSotSucursalId;
		private string[] T00083_A16SSotRecordId;
		private string[] T00083_A214SSotNumero;
		private bool[] T00083_n214SSotNumero;
		private DateTime[] T00083_A322SSotProcesoFechaEnvio;
		private bool[] T00083_n322SSotProcesoFechaEnvio;
		private long[] T00083_A215SSotEmpresaId;
		private bool[] T00083_n215SSotEmpresaId;
		private string[] T00083_A216SSotEmpresa;
		private bool[] T00083_n216SSotEmpresa;
		private string[] T00083_A217SSotSucursal;
		private bool[] T00083_n217SSotSucursal;
		private string[] T00083_A218SSotSucursalComuna;
		private bool[] T00083_n218SSotSucursalComuna;
		private string[] T00083_A219SSotMarca;
		private bool[] T00083_n219SSotMarca;
		private string[] T00083_A220SSotModelo;
		private bool[] T00083_n220SSotModelo;
		private string[] T00083_A221SSotVersion;
		private bool[] T00083_n221SSotVersion;
		private string[] T00083_A222SSotColor;
		private bool[] T00083_n222SSotColor;
		private long[] T00083_A223SSotAG3o;
		private bool[] T00083_n223SSotAG3o;
		private DateTime[] T00083_A224SSotFechaIngresoTaller;
		private bool[] T00083_n224SSotFechaIngresoTaller;
		private long[] T00083_A225SSotRecepcionista;
		private bool[] T00083_n225SSotRecepcionista;
		private string[] T00083_A226SSotRecepcionistaPaterno;
		private bool[] T00083_n226SSotRecepcionistaPaterno;
		private string[] T00083_A227SSotRecepcionistaMaterno;
		private bool[] T00083_n227SSotRecepcionistaMaterno;
		private string[] T00083_A228SSotRecepcionistaNombres;
		private bool[] T00083_n228SSotRecepcionistaNombres;
		private string[] T00083_A229SSotNumero_Vin;
		private bool[] T00083_n229SSotNumero_Vin;
		private string[] T00083_A230SSotNumero_Motor;
		private bool[] T00083_n230SSotNumero_Motor;
		private string[] T00083_A231SSotVehiculoPatente;
		private bool[] T00083_n231SSotVehiculoPatente;
		private long[] T00083_A232SSotVehiculoKilometrajeActual;
		private bool[] T00083_n232SSotVehiculoKilometrajeActual;
		private string[] T00083_A233SSotTipoCargo;
		private bool[] T00083_n233SSotTipoCargo;
		private long[] T00083_A234SSotMontoManoObra;
		private bool[] T00083_n234SSotMontoManoObra;
		private long[] T00083_A235SSotMontoManoObraDyp;
		private bool[] T00083_n235SSotMontoManoObraDyp;
		private long[] T00083_A236SSotMontoRepuestos;
		private bool[] T00083_n236SSotMontoRepuestos;
		private long[] T00083_A237SSotMontoLubricantes;
		private bool[] T00083_n237SSotMontoLubricantes;
		private long[] T00083_A238SSotMontoTrabajosTerceros;
		private bool[] T00083_n238SSotMontoTrabajosTerceros;
		private long[] T00083_A239SSotMontoMateriales;
		private bool[] T00083_n239SSotMontoMateriales;
		private long[] T00083_A240SSotMontoDescuentos;
		private bool[] T00083_n240SSotMontoDescuentos;
		private long[] T00083_A241SSotMontoOtros;
		private bool[] T00083_n241SSotMontoOtros;
		private long[] T00083_A242SSotMontoTotal;
		private bool[] T00083_n242SSotMontoTotal;
		private long[] T00083_A243SSotHorasVendidas;
		private bool[] T00083_n243SSotHorasVendidas;
		private long[] T00083_A244SSotClienteRut;
		private bool[] T00083_n244SSotClienteRut;
		private string[] T00083_A245SSotClienteRutDigVer;
		private bool[] T00083_n245SSotClienteRutDigVer;
		private string[] T00083_A246SSotClienteRazonSocial;
		private bool[] T00083_n246SSotClienteRazonSocial;
		private string[] T00083_A247SSotClientePaterno;
		private bool[] T00083_n247SSotClientePaterno;
		private string[] T00083_A248SSotClienteMaterno;
		private bool[] T00083_n248SSotClienteMaterno;
		private string[] T00083_A249SSotClienteNombres;
		private bool[] T00083_n249SSotClienteNombres;
		private string[] T00083_A266SSotClienteCodigo_Extranjero;
		private bool[] T00083_n266SSotClienteCodigo_Extranjero;
		private string[] T00083_A250SSotClienteSexo;
		private bool[] T00083_n250SSotClienteSexo;
		private string[] T00083_A251SSotClienteGiro;
		private bool[] T00083_n251SSotClienteGiro;
		private string[] T00083_A252SSotClienteMail;
		private bool[] T00083_n252SSotClienteMail;
		private DateTime[] T00083_A253SSotClienteFechaNacimiento;
		private bool[] T00083_n253SSotClienteFechaNacimiento;
		private long[] T00083_A254SSotClienteComunaId;
		private bool[] T00083_n254SSotClienteComunaId;
		private string[] T00083_A255SSotClienteComuna;
		private bool[] T00083_n255SSotClienteComuna;
		private long[] T00083_A256SSotClienteCiudadId;
		private bool[] T00083_n256SSotClienteCiudadId;
		private string[] T00083_A257SSotClienteCiudad;
		private bool[] T00083_n257SSotClienteCiudad;
		private string[] T00083_A258SSotClienteDireccion;
		private bool[] T00083_n258SSotClienteDireccion;
		private string[] T00083_A259SSotClienteFonoComercial;
		private bool[] T00083_n259SSotClienteFonoComercial;
		private string[] T00083_A260SSotClienteFonoParticular;
		private bool[] T00083_n260SSotClienteFonoParticular;
		private string[] T00083_A261SSotClienteFonoCelular;
		private bool[] T00083_n261SSotClienteFonoCelular;
		private string[] T00083_A262SSotContactoPaterno;
		private bool[] T00083_n262SSotContactoPaterno;
		private string[] T00083_A263SSotContactoMaterno;
		private bool[] T00083_n263SSotContactoMaterno;
		private string[] T00083_A264SSotContactoNombres;
		private bool[] T00083_n264SSotContactoNombres;
		private string[] T00083_A265SSotContactoFono;
		private bool[] T00083_n265SSotContactoFono;
		private string[] T00083_A267SSotReversaTipoDocumento;
		private bool[] T00083_n267SSotReversaTipoDocumento;
		private long[] T00083_A268SSotReversaNumeroDocumento;
		private bool[] T00083_n268SSotReversaNumeroDocumento;
		private string[] T00083_A269SSotTipoDocumento;
		private bool[] T00083_n269SSotTipoDocumento;
		private DateTime[] T00083_A270SSotReversaFechaDocumento;
		private bool[] T00083_n270SSotReversaFechaDocumento;
		private long[] T00083_A271SSotNumeroDocumento;
		private bool[] T00083_n271SSotNumeroDocumento;
		private DateTime[] T00083_A272SSotFechaDocumento;
		private bool[] T00083_n272SSotFechaDocumento;
		private string[] T00083_A273SSSeccionBase;
		private bool[] T00083_n273SSSeccionBase;
		private string[] T00083_A274SSTipoFacturacion;
		private bool[] T00083_n274SSTipoFacturacion;
		private long[] T00083_A275SSotMontoDeducible;
		private bool[] T00083_n275SSotMontoDeducible;
		private long[] T00083_A276SSotMontoInsumos;
		private bool[] T00083_n276SSotMontoInsumos;
		private long[] T00083_A277SSotMontoSeguro;
		private bool[] T00083_n277SSotMontoSeguro;
		private short[] T00083_A982SSot_Homologado;
		private bool[] T00083_n982SSot_Homologado;
		private DateTime[] T00083_A1179SSotCargaFecha;
		private bool[] T00083_n1179SSotCargaFecha;
		private string[] T00083_A1180SSotCargaHora;
		private bool[] T00083_n1180SSotCargaHora;
		private string[] T00083_A1tbCountry;
		private string[] T00083_A2VELRANEXGrupoID;
		/// <summary>
		/// T00088 and T00089 repeat the four-column shape of T00087, with the same types and order.
		/// </summary>
		private string[] T00088_A1tbCountry;
		private string[] T00088_A2VELRANEXGrupoID;
		private long[] T00088_A17SSotSucursalId;
		private string[] T00088_A16SSotRecordId;
		private string[] T00089_A1tbCountry;
		private string[] T00089_A2VELRANEXGrupoID;
		private long[] T00089_A17SSotSucursalId;
		private string[] T00089_A16SSotRecordId;
		/// <summary>
		/// T00082 is the third full-row buffer, identical in column set and order to T00083 and
		/// T00085. A change to the record's columns has to be made in all three.
		/// </summary>
		private long[] T00082_A17SSotSucursalId;
		private string[] T00082_A16SSotRecordId;
		private string[] T00082_A214SSotNumero;
		private bool[] T00082_n214SSotNumero;
		private DateTime[] T00082_A322SSotProcesoFechaEnvio;
		private bool[] T00082_n322SSotProcesoFechaEnvio;
		private long[] T00082_A215SSotEmpresaId;
		private bool[] T00082_n215SSotEmpresaId;
		private string[] T00082_A216SSotEmpresa;
		private bool[] T00082_n216SSotEmpresa;
		private string[] T00082_A217SSotSucursal;
		private bool[] T00082_n217SSotSucursal;
		private string[] T00082_A218SSotSucursalComuna;
		private bool[] T00082_n218SSotSucursalComuna;
		private string[] T00082_A219SSotMarca;
		private bool[] T00082_n219SSotMarca;
		private string[] T00082_A220SSotModelo;
		private bool[] T00082_n220SSotModelo;
		private string[] T00082_A221SSotVersion;
		private bool[] T00082_n221SSotVersion;
		private string[] T00082_A222SSotColor;
		private bool[] T00082_n222SSotColor;
		private long[] T00082_A223SSotAG3o;
		private bool[] T00082_n223SSotAG3o;
		private DateTime[] T00082_A224SSotFechaIngresoTaller;
		private bool[] T00082_n224SSotFechaIngresoTaller;
		private long[] T00082_A225SSotRecepcionista;
		private bool[] T00082_n225SSotRecepcionista;
		private string[] T00082_A226SSotRecepcionistaPaterno;
		private bool[] T00082_n226SSotRecepcionistaPaterno;
		private string[] T00082_A227SSotRecepcionistaMaterno;
		private bool[] T00082_n227SSotRecepcionistaMaterno;
		private string[] T00082_A228SSotRecepcionistaNombres;
		private bool[] T00082_n228SSotRecepcionistaNombres;
		private string[] T00082_A229SSotNumero_Vin;
		private bool[] T00082_n229SSotNumero_Vin;
		private string[] T00082_A230SSotNumero_Motor;
		private bool[] T00082_n230SSotNumero_Motor;
		private string[] T00082_A231SSotVehiculoPatente;
		private bool[] T00082_n231SSotVehiculoPatente;
		private long[] T00082_A232SSotVehiculoKilometrajeActual;
		private bool[] T00082_n232SSotVehiculoKilometrajeActual;
		private string[] T00082_A233SSotTipoCargo;
		private bool[] T00082_n233SSotTipoCargo;
		private long[] T00082_A234SSotMontoManoObra;
		private bool[] T00082_n234SSotMontoManoObra;
		private long[] T00082_A235SSotMontoManoObraDyp;
		private bool[] T00082_n235SSotMontoManoObraDyp;
		private long[] T00082_A236SSotMontoRepuestos;
		private bool[] T00082_n236SSotMontoRepuestos;
		private long[] T00082_A237SSotMontoLubricantes;
		private bool[] T00082_n237SSotMontoLubricantes;
		private long[] T00082_A238SSotMontoTrabajosTerceros;
		private bool[] T00082_n238SSotMontoTrabajosTerceros;
		private long[] T00082_A239SSotMontoMateriales;
		private bool[] T00082_n239SSotMontoMateriales;
		private long[] T00082_A240SSotMontoDescuentos;
		private bool[] T00082_n240SSotMontoDescuentos;
		private long[] T00082_A241SSotMontoOtros;
		private bool[] T00082_n241SSotMontoOtros;
		private long[] T00082_A242SSotMontoTotal;
		private bool[] T00082_n242SSotMontoTotal;
		private long[] T00082_A243SSotHorasVendidas;
		private bool[] T00082_n243SSotHorasVendidas;
		private long[] T00082_A244SSotClienteRut;
		private bool[] T00082_n244SSotClienteRut;
		private string[] T00082_A245SSotClienteRutDigVer;
		private bool[] T00082_n245SSotClienteRutDigVer;
		private string[] T00082_A246SSotClienteRazonSocial;
		private bool[] T00082_n246SSotClienteRazonSocial;
		private string[] T00082_A247SSotClientePaterno;
		private bool[] T00082_n247SSotClientePaterno;
		private string[] T00082_A248SSotClienteMaterno;
		private bool[] T00082_n248SSotClienteMaterno;
		private string[] T00082_A249SSotClienteNombres;
		private bool[] T00082_n249SSotClienteNombres;
		private string[] T00082_A266SSotClienteCodigo_Extranjero;
		private bool[] T00082_n266SSotClienteCodigo_Extranjero;
		private string[] T00082_A250SSotClienteSexo;
		private bool[] T00082_n250SSotClienteSexo;
		private string[] T00082_A251SSotClienteGiro;
		private bool[] T00082_n251SSotClienteGiro;
		private string[] T00082_A252SSotClienteMail;
		private bool[] T00082_n252SSotClienteMail;
		private DateTime[] T00082_A253SSotClienteFechaNacimiento;
		private bool[] T00082_n253SSotClienteFechaNacimiento;
		private long[] T00082_A254SSotClienteComunaId;
		private bool[] T00082_n254SSotClienteComunaId;
		private string[] T00082_A255SSotClienteComuna;
		private bool[] T00082_n255SSotClienteComuna;
		private long[] T00082_A256SSotClienteCiudadId;
		private bool[] T00082_n256SSotClienteCiudadId;
		private string[] T00082_A257SSotClienteCiudad;
		private bool[] T00082_n257SSotClienteCiudad;
		private string[] T00082_A258SSotClienteDireccion;
		private bool[] T00082_n258SSotClienteDireccion;
		private string[] T00082_A259SSotClienteFonoComercial;
		private bool[] T00082_n259SSotClienteFonoComercial;
		private string[] T00082_A260SSotClienteFonoParticular;
		private bool[] T00082_n260SSotClienteFonoParticular;
		private string[] T00082_A261SSotClienteFonoCelular;
		private bool[] T00082_n261SSotClienteFonoCelular;
		private string[] T00082_A262SSotContactoPaterno;
		private bool[] T00082_n262SSotContactoPaterno;
		private string[] T00082_A263SSotContactoMaterno;
		private bool[] T00082_n263SSotContactoMaterno;
		private string[] T00082_A264SSotContactoNombres;
		private bool[] T00082_n264SSotContactoNombres;
		private string[] T00082_A265SSotContactoFono;
		private bool[] T00082_n265SSotContactoFono;
		private string[] T00082_A267SSotReversaTipoDocumento;
		private bool[] T00082_n267SSotReversaTipoDocumento;
		private long[] T00082_A268SSotReversaNumeroDocumento;
		private bool[] T00082_n268SSotReversaNumeroDocumento;
		private string[] T00082_A269SSotTipoDocumento;
		private bool[] T00082_n269SSotTipoDocumento;
		private DateTime[] T00082_A270SSotReversaFechaDocumento;
		private bool[] T00082_n270SSotReversaFechaDocumento;
		private long[] T00082_A271SSotNumeroDocumento;
		private bool[] T00082_n271SSotNumeroDocumento;
		private DateTime[] T00082_A272SSotFechaDocumento;
		private bool[] T00082_n272SSotFechaDocumento;
		private string[] T00082_A273SSSeccionBase;
		private bool[] T00082_n273SSSeccionBase;
		private string[] T00082_A274SSTipoFacturacion;
		private bool[] T00082_n274SSTipoFacturacion;
		private long[] T00082_A275SSotMontoDeducible;
		private bool[] T00082_n275SSotMontoDeducible;
		private long[] T00082_A276SSotMontoInsumos;
		private bool[] T00082_n276SSotMontoInsumos;
		private long[] T00082_A277SSotMontoSeguro;
		private bool[] T00082_n277SSotMontoSeguro;
		private short[] T00082_A982SSot_Homologado;
		private bool[] T00082_n982SSot_Homologado;
		private DateTime[] T00082_A1179SSotCargaFecha;
		private bool[] T00082_n1179SSotCargaFecha;
		private string[] T00082_A1180SSotCargaHora;
		private bool[] T00082_n1180SSotCargaHora;
		private string[] T00082_A1tbCountry;
		private string[] T00082_A2VELRANEXGrupoID;
		/// <summary>
		/// T000813 adds a fifth string array, A278SSDotNumero, to the four-column shape. That
		/// column has no A, Z, n or control field in this class, so its value is only available
		/// through this buffer.
		/// </summary>
		private string[] T000813_A1tbCountry;
		private string[] T000813_A2VELRANEXGrupoID;
		private long[] T000813_A17SSotSucursalId;
		private string[] T000813_A16SSotRecordId;
		private string[] T000813_A278SSDotNumero;
		/// <summary>
		/// T000814 carries the four-column shape again, with the same types as T00087.
		/// </summary>
		private string[] T000814_A1tbCountry;
		private string[] T000814_A2VELRANEXGrupoID;
		private long[] T000814_A17SSotSucursalId;
		private string[] T000814_A16SSotRecordId;
		/// <summary>
		/// T000815 is another tbCountry-only buffer, like T00084 and T00086.
		/// </summary>
		private string[] T000815_A1tbCountry;
		/// <summary>
		/// Providers for the SytaVia, Azure, Acta and GAM stores, declared apart from pr_default.
		/// None of the T0008x buffers names a provider, so the link between buffer and store is not
		/// visible from these fields.
		/// </summary>
		private IDataStoreProvider pr_sytavia;
		private IDataStoreProvider pr_azure;
		private IDataStoreProvider pr_acta;
		private IDataStoreProvider pr_gam;
		/// <summary>
		/// Form is the GXWebForm instance of the page.
		/// </summary>
		private GXWebForm Form;
		/// <summary>
		/// AV11WWPContext and AV14TrnContext use the SdtWWPContext and SdtWWPTransactionContext
		/// types from the wwpbaseobjects namespace imported at the top.
		/// </summary>
		private SdtWWPContext AV11WWPContext;
		private SdtWWPTransactionContext AV14TrnContext;
	}

}
