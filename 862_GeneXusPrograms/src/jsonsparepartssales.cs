/*
 * Holds the state of a web data-area page that needs ASP.NET session state. Most values come in
 * pairs of fields that share a numbered suffix, one prefixed Z and one prefixed A, along with
 * booleans prefixed n for the nullable suffixes. Other fields hold per-control enabled flags,
 * internal names and click scripts, a panel's settings, data-store handles, and typed arrays
 * grouped by a shared T-prefix. The only behaviour shown is INITENV, which stops as soon as
 * GxWebError is nonzero.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	/// <summary>
	/// Derives from GXDataArea and implements the IRequiresSessionState marker interface, so
	/// ASP.NET gives each request handled by this page read-write access to the session. All fields
	/// below are private, so only code in this class reads or writes them.
	/// </summary>
	public class jsonsparepartssales : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Shares the suffix 1176SPSvtaHomologado with A1176SPSvtaHomologado and
		/// n1176SPSvtaHomologado. Both value fields are short, so any value they hold is limited to
		/// the range -32768 to 32767.
		/// </summary>
		private short Z1176SPSvtaHomologado;
		/// <summary>
		/// INITENV reads this field. Any nonzero value, positive or negative, makes INITENV return
		/// before any code after its check runs.
		/// </summary>
		private short GxWebError;
		private short gxcookieaux;
		private short IsConfirmed;
		private short IsModified;
		private short AnyError;
		private short nKeyPressed;
		private short initialized;
		private short A1176SPSvtaHomologado;
		private short Gx_BScreen;
		private short RcdFound23;
		private short GX_JID;
		private short nIsDirty_23;
		private short gxajaxcallmode;
		private int trnEnded;
		/// <summary>
		/// Each edt-prefixed int below, through edtSPSvtaHomologado_Enabled, belongs to one edit
		/// control. The same control name appears again in a string field ending _Internalname and
		/// in one ending _Jsonclick, so adding a control means adding all three fields.
		/// </summary>
		private int edttbCountry_Enabled;
		private int edtVELRANEXGrupoID_Enabled;
		private int edtSPSRecordId_Enabled;
		private int edtSPSvtaSucursalId_Enabled;
		private int edtSPSvtaProcesoFechaEnvio_Enabled;
		private int edtSPSvtaEmpresaId_Enabled;
		private int edtSPSvtaEmpresa_Enabled;
		private int edtSPSvtaSucursal_Enabled;
		private int edtSPSvtaSucursalComuna_Enabled;
		private int edtSPSvtaMontoTotal_Enabled;
		private int edtSPSvtaTipoDocumento_Enabled;
		private int edtSPSvtaNumeroDocumento_Enabled;
		private int edtSPSvtaFechaFacturacion_Enabled;
		private int edtSPSvtaClienteRut_Enabled;
		private int edtSPSvtaClienteRutDigVer_Enabled;
		private int edtSPSvtaClienteRazonSocial_Enabled;
		private int edtSPSvtaClientePaterno_Enabled;
		private int edtSPSvtaClienteMaterno_Enabled;
		private int edtSPSvtaClienteNombres_Enabled;
		private int edtSPSvtaClienteSexo_Enabled;
		private int edtSPSvtaClienteMail_Enabled;
		private int edtSPSvtaClienteFechaNacimiento_Enabled;
		private int edtSPSvtaClienteComuna_Enabled;
		private int edtSPSvtaClienteCiudad_Enabled;
		private int edtSPSvtaClienteDireccion_Enabled;
		private int edtSPSvtaClienteFonoComercial_Enabled;
		private int edtSPSvtaClienteFonoParticular_Enabled;
		private int edtSPSvtaClienteFonoCelular_Enabled;
		private int edtSPSvtaContactoPaterno_Enabled;
		private int edtSPSvtaContactoMaterno_Enabled;
		private int edtSPSvtaContactoNombres_Enabled;
		private int edtSPSvtaContactoFono_Enabled;
		private int edtSPSvtaCargaFecha_Enabled;
		private int edtSPSvtaCargaHora_Enabled;
		private int edtSPSvtaHomologado_Enabled;
		/// <summary>
		/// There are three buttons: enter, cancel and delete. Enter and delete each have a Visible
		/// and an Enabled flag, while cancel has only a Visible flag.
		/// </summary>
		private int bttBtntrn_enter_Visible;
		private int bttBtntrn_enter_Enabled;
		private int bttBtntrn_cancel_Visible;
		private int bttBtntrn_delete_Visible;
		private int bttBtntrn_delete_Enabled;
		/// <summary>
		/// The Dvpanel_tableattributes settings are spread across int, string and bool fields that
		/// share this prefix, and the panel object itself is ucDvpanel_tableattributes. A change to
		/// the panel may therefore touch fields of all four types.
		/// </summary>
		private int Dvpanel_tableattributes_Gxcontroltype;
		private int idxLst;
		/// <summary>
		/// Each wcpO-prefixed field has the same type as the field whose name follows the prefix.
		/// This one is long like AV10SPSvtaSucursalId, and the string fields wcpOGx_mode,
		/// wcpOAV7tbCountry, wcpOAV8VELRANEXGrupoID and wcpOAV9SPSRecordId match Gx_mode and AV7
		/// through AV9.
		/// </summary>
		private long wcpOAV10SPSvtaSucursalId;
		/// <summary>
		/// Each Z-prefixed field here has the same type as the A-prefixed field with the same
		/// suffix, for example Z11SPSvtaSucursalId and A11SPSvtaSucursalId, which are both long.
		/// Changing the type of one member of a pair means changing the other to match.
		/// </summary>
		private long Z11SPSvtaSucursalId;
		private long Z155SPSvtaEmpresaId;
		private long Z159SPSvtaMontoTotal;
		private long Z161SPSvtaNumeroDocumento;
		private long Z163SPSvtaClienteRut;
		private long AV10SPSvtaSucursalId;
		private long A11SPSvtaSucursalId;
		private long A155SPSvtaEmpresaId;
		/// <summary>
		/// The total amount is held as a long, in both its Z and A forms, so it can hold only whole
		/// numbers and no fractional part.
		/// </summary>
		private long A159SPSvtaMontoTotal;
		private long A161SPSvtaNumeroDocumento;
		/// <summary>
		/// The value with suffix 163SPSvtaClienteRut is a long, while the one with suffix
		/// 164SPSvtaClienteRutDigVer is a string. The two halves are therefore kept in different
		/// types.
		/// </summary>
		private long A163SPSvtaClienteRut;
		private string sPrefix;
		private string wcpOGx_mode;
		private string wcpOAV7tbCountry;
		private string wcpOAV8VELRANEXGrupoID;
		private string wcpOAV9SPSRecordId;
		private string Z1tbCountry;
		private string Z2VELRANEXGrupoID;
		/// <summary>
		/// The key suffixes 1tbCountry, 2VELRANEXGrupoID and 10SPSRecordId are strings and
		/// 11SPSvtaSucursalId is a long. None of these four suffixes has an n-prefixed null flag.
		/// </summary>
		private string Z10SPSRecordId;
		/// <summary>
		/// The time value with suffix 1175SPSvtaCargaHora is a string in both its Z and A forms,
		/// while the matching date with suffix 1174 is a DateTime. Code that compares or formats
		/// the two must handle the difference in type.
		/// </summary>
		private string Z1175SPSvtaCargaHora;
		private string scmdbuf;
		private string gxfirstwebparm;
		private string gxfirstwebparm_bkp;
		private string A1tbCountry;
		private string A2VELRANEXGrupoID;
		/// <summary>
		/// Gx_mode is a string, as is its wcpO copy wcpOGx_mode.
		/// </summary>
		private string Gx_mode;
		private string AV7tbCountry;
		private string AV8VELRANEXGrupoID;
		private string AV9SPSRecordId;
		private string GXKey;
		private string PreviousTooltip;
		private string PreviousCaption;
		private string GX_FocusControl;
		private string edttbCountry_Internalname;
		private string divLayoutmaintable_Internalname;
		private string divTablemain_Internalname;
		private string ClassString;
		private string StyleString;
		private string divTablecontent_Internalname;
		private string Dvpanel_tableattributes_Width;
		private string Dvpanel_tableattributes_Cls;
		private string Dvpanel_tableattributes_Title;
		private string Dvpanel_tableattributes_Iconposition;
		private string Dvpanel_tableattributes_Internalname;
		private string divTableattributes_Internalname;
		private string TempTags;
		private string edttbCountry_Jsonclick;
		private string edtVELRANEXGrupoID_Internalname;
		private string edtVELRANEXGrupoID_Jsonclick;
		private string edtSPSRecordId_Internalname;
		/// <summary>
		/// A10SPSRecordId is declared among the control-name strings rather than next to
		/// Z10SPSRecordId. Its partner is still Z10SPSRecordId, which is also a string.
		/// </summary>
		private string A10SPSRecordId;
		private string edtSPSRecordId_Jsonclick;
		private string edtSPSvtaSucursalId_Internalname;
		private string edtSPSvtaSucursalId_Jsonclick;
		private string edtSPSvtaProcesoFechaEnvio_Internalname;
		private string edtSPSvtaProcesoFechaEnvio_Jsonclick;
		private string edtSPSvtaEmpresaId_Internalname;
		private string edtSPSvtaEmpresaId_Jsonclick;
		private string edtSPSvtaEmpresa_Internalname;
		private string edtSPSvtaEmpresa_Jsonclick;
		private string edtSPSvtaSucursal_Internalname;
		private string edtSPSvtaSucursal_Jsonclick;
		private string edtSPSvtaSucursalComuna_Internalname;
		private string edtSPSvtaSucursalComuna_Jsonclick;
		private string edtSPSvtaMontoTotal_Internalname;
		private string edtSPSvtaMontoTotal_Jsonclick;
		private string edtSPSvtaTipoDocumento_Internalname;
		private string edtSPSvtaTipoDocumento_Jsonclick;
		private string edtSPSvtaNumeroDocumento_Internalname;
		private string edtSPSvtaNumeroDocumento_Jsonclick;
		private string edtSPSvtaFechaFacturacion_Internalname;
		private string edtSPSvtaFechaFacturacion_Jsonclick;
		private string edtSPSvtaClienteRut_Internalname;
		private string edtSPSvtaClienteRut_Jsonclick;
		private string edtSPSvtaClienteRutDigVer_Internalname;
		private string edtSPSvtaClienteRutDigVer_Jsonclick;
		private string edtSPSvtaClienteRazonSocial_Internalname;
		private string edtSPSvtaClienteRazonSocial_Jsonclick;
		private string edtSPSvtaClientePaterno_Internalname;
		private string edtSPSvtaClientePaterno_Jsonclick;
		private string edtSPSvtaClienteMaterno_Internalname;
		private string edtSPSvtaClienteMaterno_Jsonclick;
		private string edtSPSvtaClienteNombres_Internalname;
		private string edtSPSvtaClienteNombres_Jsonclick;
		private string edtSPSvtaClienteSexo_Internalname;
		private string edtSPSvtaClienteSexo_Jsonclick;
		private string edtSPSvtaClienteMail_Internalname;
		private string edtSPSvtaClienteMail_Jsonclick;
		private string edtSPSvtaClienteFechaNacimiento_Internalname;
		private string edtSPSvtaClienteFechaNacimiento_Jsonclick;
		private string edtSPSvtaClienteComuna_Internalname;
		private string edtSPSvtaClienteComuna_Jsonclick;
		private string edtSPSvtaClienteCiudad_Internalname;
		private string edtSPSvtaClienteCiudad_Jsonclick;
		private string edtSPSvtaClienteDireccion_Internalname;
		private string edtSPSvtaClienteDireccion_Jsonclick;
		private string edtSPSvtaClienteFonoComercial_Internalname;
		private string edtSPSvtaClienteFonoComercial_Jsonclick;
		private string edtSPSvtaClienteFonoParticular_Internalname;
		private string edtSPSvtaClienteFonoParticular_Jsonclick;
		private string edtSPSvtaClienteFonoCelular_Internalname;
		private string edtSPSvtaClienteFonoCelular_Jsonclick;
		private string edtSPSvtaContactoPaterno_Internalname;
		private string edtSPSvtaContactoPaterno_Jsonclick;
		private string edtSPSvtaContactoMaterno_Internalname;
		private string edtSPSvtaContactoMaterno_Jsonclick;
		private string edtSPSvtaContactoNombres_Internalname;
		private string edtSPSvtaContactoNombres_Jsonclick;
		private string edtSPSvtaContactoFono_Internalname;
		private string edtSPSvtaContactoFono_Jsonclick;
		private string edtSPSvtaCargaFecha_Internalname;
		private string edtSPSvtaCargaFecha_Jsonclick;
		private string edtSPSvtaCargaHora_Internalname;
		private string A1175SPSvtaCargaHora;
		private string edtSPSvtaCargaHora_Jsonclick;
		private string edtSPSvtaHomologado_Internalname;
		private string edtSPSvtaHomologado_Jsonclick;
		private string bttBtntrn_enter_Internalname;
		private string bttBtntrn_enter_Jsonclick;
		private string bttBtntrn_cancel_Internalname;
		private string bttBtntrn_cancel_Jsonclick;
		private string bttBtntrn_delete_Internalname;
		private string bttBtntrn_delete_Jsonclick;
		private string Dvpanel_tableattributes_Objectcall;
		private string Dvpanel_tableattributes_Class;
		private string Dvpanel_tableattributes_Height;
		private string hsh;
		private string sMode23;
		private string sEvt;
		private string EvtGridId;
		private string EvtRowId;
		private string sEvtType;
		private string endTrnMsgTxt;
		private string endTrnMsgCod;
		private string sDynURL;
		private string FormProcess;
		private string bodyStyle;
		/// <summary>
		/// Four suffixes are DateTime, each with a Z and an A field: 321, 162, 171 and 1174. Each
		/// of them also has an n-prefixed null flag.
		/// </summary>
		private DateTime Z321SPSvtaProcesoFechaEnvio;
		private DateTime Z162SPSvtaFechaFacturacion;
		private DateTime Z171SPSvtaClienteFechaNacimiento;
		private DateTime Z1174SPSvtaCargaFecha;
		private DateTime A321SPSvtaProcesoFechaEnvio;
		private DateTime A162SPSvtaFechaFacturacion;
		private DateTime A171SPSvtaClienteFechaNacimiento;
		private DateTime A1174SPSvtaCargaFecha;
		private bool entryPointCalled;
		private bool toggleJsOutput;
		private bool wbErr;
		private bool Dvpanel_tableattributes_Autowidth;
		private bool Dvpanel_tableattributes_Autoheight;
		private bool Dvpanel_tableattributes_Collapsible;
		private bool Dvpanel_tableattributes_Collapsed;
		private bool Dvpanel_tableattributes_Showcollapseicon;
		private bool Dvpanel_tableattributes_Autoscroll;
		/// <summary>
		/// There is one n-prefixed bool for each nullable suffix from 321 and 155 through 181, plus
		/// 1174, 1175 and 1176. The key suffixes 1, 2, 10 and 11 have no such flag.
		/// </summary>
		private bool n321SPSvtaProcesoFechaEnvio;
		private bool n155SPSvtaEmpresaId;
		private bool n156SPSvtaEmpresa;
		private bool n157SPSvtaSucursal;
		private bool n158SPSvtaSucursalComuna;
		private bool n159SPSvtaMontoTotal;
		private bool n160SPSvtaTipoDocumento;
		private bool n161SPSvtaNumeroDocumento;
		private bool n162SPSvtaFechaFacturacion;
		private bool n163SPSvtaClienteRut;
		private bool n164SPSvtaClienteRutDigVer;
		private bool n165SPSvtaClienteRazonSocial;
		private bool n166SPSvtaClientePaterno;
		private bool n167SPSvtaClienteMaterno;
		private bool n168SPSvtaClienteNombres;
		private bool n169SPSvtaClienteSexo;
		private bool n170SPSvtaClienteMail;
		private bool n171SPSvtaClienteFechaNacimiento;
		private bool n172SPSvtaClienteComuna;
		private bool n173SPSvtaClienteCiudad;
		private bool n174SPSvtaClienteDireccion;
		private bool n175SPSvtaClienteFonoComercial;
		private bool n176SPSvtaClienteFonoParticular;
		private bool n177SPSvtaClienteFonoCelular;
		private bool n178SPSvtaContactoPaterno;
		private bool n179SPSvtaContactoMaterno;
		private bool n180SPSvtaContactoNombres;
		private bool n181SPSvtaContactoFono;
		private bool n1174SPSvtaCargaFecha;
		private bool n1175SPSvtaCargaHora;
		private bool n1176SPSvtaHomologado;
		private bool Dvpanel_tableattributes_Enabled;
		private bool Dvpanel_tableattributes_Showheader;
		private bool Dvpanel_tableattributes_Visible;
		private bool returnInSub;
		private bool Gx_longc;
		/// <summary>
		/// The string-typed Z and A fields for suffixes 156 through 181 are declared here, apart
		/// from the other types. They keep the same Z-then-A pairing and the same suffix order.
		/// </summary>
		private string Z156SPSvtaEmpresa;
		private string Z157SPSvtaSucursal;
		private string Z158SPSvtaSucursalComuna;
		private string Z160SPSvtaTipoDocumento;
		private string Z164SPSvtaClienteRutDigVer;
		private string Z165SPSvtaClienteRazonSocial;
		private string Z166SPSvtaClientePaterno;
		private string Z167SPSvtaClienteMaterno;
		private string Z168SPSvtaClienteNombres;
		private string Z169SPSvtaClienteSexo;
		private string Z170SPSvtaClienteMail;
		private string Z172SPSvtaClienteComuna;
		private string Z173SPSvtaClienteCiudad;
		private string Z174SPSvtaClienteDireccion;
		private string Z175SPSvtaClienteFonoComercial;
		private string Z176SPSvtaClienteFonoParticular;
		private string Z177SPSvtaClienteFonoCelular;
		private string Z178SPSvtaContactoPaterno;
		private string Z179SPSvtaContactoMaterno;
		private string Z180SPSvtaContactoNombres;
		private string Z181SPSvtaContactoFono;
		private string A156SPSvtaEmpresa;
		private string A157SPSvtaSucursal;
		private string A158SPSvtaSucursalComuna;
		private string A160SPSvtaTipoDocumento;
		private string A164SPSvtaClienteRutDigVer;
		private string A165SPSvtaClienteRazonSocial;
		private string A166SPSvtaClientePaterno;
		private string A167SPSvtaClienteMaterno;
		private string A168SPSvtaClienteNombres;
		private string A169SPSvtaClienteSexo;
		private string A170SPSvtaClienteMail;
		private string A172SPSvtaClienteComuna;
		private string A173SPSvtaClienteCiudad;
		private string A174SPSvtaClienteDireccion;
		private string A175SPSvtaClienteFonoComercial;
		private string A176SPSvtaClienteFonoParticular;
		private string A177SPSvtaClienteFonoCelular;
		private string A178SPSvtaContactoPaterno;
		private string A179SPSvtaContactoMaterno;
		private string A180SPSvtaContactoNombres;
		private string A181SPSvtaContactoFono;
		/// <summary>
		/// The session handle is typed IGxSession. It works alongside the read-write session access
		/// granted by IRequiresSessionState.
		/// </summary>
		private IGxSession AV15WebSession;
		private PrireNor forbiddenHiddens;
		private GXUserControl ucDvpanel_tableattributes;
		/// <summary>
		/// There are five data-store fields: SytaVia, Azure, Acta, GAM and Default. Each has a
		/// provider field with a matching name, pr_default here and the other four further down.
		/// </summary>
		private IGxDataStore dsSytaVia;
		private IGxDataStore dsAzure;
		private IGxDataStore dsActa;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default;
		/// <summary>
		/// The T00055 arrays cover the four key suffixes and every non-key suffix. Each nullable
		/// value array is paired with a bool array of the same suffix, and the element types match
		/// the A fields. T00053 and T00052 repeat this same layout, so a column change must be made
		/// in all three sets.
		/// </summary>
		private long[] T00055_A11SPSvtaSucursalId;
		private string[] T00055_A10SPSRecordId;
		private DateTime[] T00055_A321SPSvtaProcesoFechaEnvio;
		private bool[] T00055_n321SPSvtaProcesoFechaEnvio;
		private long[] T00055_A155SPSvtaEmpresaId;
		private bool[] T00055_n155SPSvtaEmpresaId;
		private string[] T00055_A156SPSvtaEmpresa;
		private bool[] T00055_n156SPSvtaEmpresa;
		private string[] T00055_A157SPSvtaSucursal;
		private bool[] T00055_n157SPSvtaSucursal;
		private string[] T00055_A158SPSvtaSucursalComuna;
		private bool[] T00055_n158SPSvtaSucursalComuna;
		private long[] T00055_A159SPSvtaMontoTotal;
		private bool[] T00055_n159SPSvtaMontoTotal;
		private string[] T00055_A160SPSvtaTipoDocumento;
		private bool[] T00055_n160SPSvtaTipoDocumento;
		private long[] T00055_A161SPSvtaNumeroDocumento;
		private bool[] T00055_n161SPSvtaNumeroDocumento;
		private DateTime[] T00055_A162SPSvtaFechaFacturacion;
		private bool[] T00055_n162SPSvtaFechaFacturacion;
		private long[] T00055_A163SPSvtaClienteRut;
		private bool[] T00055_n163SPSvtaClienteRut;
		private string[] T00055_A164SPSvtaClienteRutDigVer;
		private bool[] T00055_n164SPSvtaClienteRutDigVer;
		private string[] T00055_A165SPSvtaClienteRazonSocial;
		private bool[] T00055_n165SPSvtaClienteRazonSocial;
		private string[] T00055_A166SPSvtaClientePaterno;
		private bool[] T00055_n166SPSvtaClientePaterno;
		private string[] T00055_A167SPSvtaClienteMaterno;
		private bool[] T00055_n167SPSvtaClienteMaterno;
		private string[] T00055_A168SPSvtaClienteNombres;
		private bool[] T00055_n168SPSvtaClienteNombres;
		private string[] T00055_A169SPSvtaClienteSexo;
		private bool[] T00055_n169SPSvtaClienteSexo;
		private string[] T00055_A170SPSvtaClienteMail;
		private bool[] T00055_n170SPSvtaClienteMail;
		private DateTime[] T00055_A171SPSvtaClienteFechaNacimiento;
		private bool[] T00055_n171SPSvtaClienteFechaNacimiento;
		private string[] T00055_A172SPSvtaClienteComuna;
		private bool[] T00055_n172SPSvtaClienteComuna;
		private string[] T00055_A173SPSvtaClienteCiudad;
		private bool[] T00055_n173SPSvtaClienteCiudad;
		private string[] T00055_A174SPSvtaClienteDireccion;
		private bool[] T00055_n174SPSvtaClienteDireccion;
		private string[] T00055_A175SPSvtaClienteFonoComercial;
		private bool[] T00055_n175SPSvtaClienteFonoComercial;
		private string[] T00055_A176SPSvtaClienteFonoParticular;
		private bool[] T00055_n176SPSvtaClienteFonoParticular;
		private string[] T00055_A177SPSvtaClienteFonoCelular;
		private bool[] T00055_n177SPSvtaClienteFonoCelular;
		private string[] T00055_A178SPSvtaContactoPaterno;
		private bool[] T00055_n178SPSvtaContactoPaterno;
		private string[] T00055_A179SPSvtaContactoMaterno;
		private bool[] T00055_n179SPSvtaContactoMaterno;
		private string[] T00055_A180SPSvtaContactoNombres;
		private bool[] T00055_n180SPSvtaContactoNombres;
		private string[] T00055_A181SPSvtaContactoFono;
		private bool[] T00055_n181SPSvtaContactoFono;
		private DateTime[] T00055_A1174SPSvtaCargaFecha;
		private bool[] T00055_n1174SPSvtaCargaFecha;
		private string[] T00055_A1175SPSvtaCargaHora;
		private bool[] T00055_n1175SPSvtaCargaHora;
		private short[] T00055_A1176SPSvtaHomologado;
		private bool[] T00055_n1176SPSvtaHomologado;
		private string[] T00055_A1tbCountry;
		private string[] T00055_A2VELRANEXGrupoID;
		/// <summary>
		/// T00054, T00056 and T000515 each hold only a tbCountry string array.
		/// </summary>
		private string[] T00054_A1tbCountry;
		private string[] T00056_A1tbCountry;
		/// <summary>
		/// T00057, T00058, T00059 and T000514 each hold exactly the four key columns: tbCountry,
		/// VELRANEXGrupoID and SPSRecordId as string arrays, and SPSvtaSucursalId as a long array.
		/// </summary>
		private string[] T00057_A1tbCountry;
		private string[] T00057_A2VELRANEXGrupoID;
		private long[] T00057_A11SPSvtaSucursalId;
		private string[] T00057_A10SPSRecordId;
		private long[] T00053_A11SPSvtaSucursalId;
		private string[] T00053_A10SPSRecordId;
		private DateTime[] T00053_A321SPSvtaProcesoFechaEnvio;
		private bool[] T00053_n321SPSvtaProcesoFechaEnvio;
		private long[] T00053_A155SPSvtaEmpresaId;
		private bool[] T00053_n155SPSvtaEmpresaId;
		private string[] T00053_A156SPSvtaEmpresa;
		private bool[] T00053_n156SPSvtaEmpresa;
		private string[] T00053_A157SPSvtaSucursal;
		private bool[] T00053_n157SPSvtaSucursal;
		private string[] T00053_A158SPSvtaSucursalComuna;
		private bool[] T00053_n158SPSvtaSucursalComuna;
		private long[] T00053_A159SPSvtaMontoTotal;
		private bool[] T00053_n159SPSvtaMontoTotal;
		private string[] T00053_A160SPSvtaTipoDocumento;
		private bool[] T00053_n160SPSvtaTipoDocumento;
		private long[] T00053_A161SPSvtaNumeroDocumento;
		private bool[] T00053_n161SPSvtaNumeroDocumento;
		private DateTime[] T00053_A162SPSvtaFechaFacturacion;
		private bool[] T00053_n162SPSvtaFechaFacturacion;
		private long[] T00053_A163SPSvtaClienteRut;
		private bool[] T00053_n163SPSvtaClienteRut;
		private string[] T00053_A164SPSvtaClienteRutDigVer;
		private bool[] T00053_n164SPSvtaClienteRutDigVer;
		private string[] T00053_A165SPSvtaClienteRazonSocial;
		private bool[] T00053_n165SPSvtaClienteRazonSocial;
		private string[] T00053_A166SPSvtaClientePaterno;
		private bool[] T00053_n166SPSvtaClientePaterno;
		private string[] T00053_A167SPSvtaClienteMaterno;
		private bool[] T00053_n167SPSvtaClienteMaterno;
		private string[] T00053_A168SPSvtaClienteNombres;
		private bool[] T00053_n168SPSvtaClienteNombres;
		private string[] T00053_A169SPSvtaClienteSexo;
		private bool[] T00053_n169SPSvtaClienteSexo;
		private string[] T00053_A170SPSvtaClienteMail;
		private bool[] T00053_n170SPSvtaClienteMail;
		private DateTime[] T00053_A171SPSvtaClienteFechaNacimiento;
		private bool[] T00053_n171SPSvtaClienteFechaNacimiento;
		private string[] T00053_A172SPSvtaClienteComuna;
		private bool[] T00053_n172SPSvtaClienteComuna;
		private string[] T00053_A173SPSvtaClienteCiudad;
		private bool[] T00053_n173SPSvtaClienteCiudad;
		private string[] T00053_A174SPSvtaClienteDireccion;
		private bool[] T00053_n174SPSvtaClienteDireccion;
		private string[] T00053_A175SPSvtaClienteFonoComercial;
		private bool[] T00053_n175SPSvtaClienteFonoComercial;
		private string[] T00053_A176SPSvtaClienteFonoParticular;
		private bool[] T00053_n176SPSvtaClienteFonoParticular;
		private string[] T00053_A177SPSvtaClienteFonoCelular;
		private bool[] T00053_n177SPSvtaClienteFonoCelular;
		private string[] T00053_A178SPSvtaContactoPaterno;
		private bool[] T00053_n178SPSvtaContactoPaterno;
		private string[] T00053_A179SPSvtaContactoMaterno;
		private bool[] T00053_n179SPSvtaContactoMaterno;
		private string[] T00053_A180SPSvtaContactoNombres;
		private bool[] T00053_n180SPSvtaContactoNombres;
		private string[] T00053_A181SPSvtaContactoFono;
		private bool[] T00053_n181SPSvtaContactoFono;
		private DateTime[] T00053_A1174SPSvtaCargaFecha;
		private bool[] T00053_n1174SPSvtaCargaFecha;
		private string[] T00053_A1175SPSvtaCargaHora;
		private bool[] T00053_n1175SPSvtaCargaHora;
		private short[] T00053_A1176SPSvtaHomologado;
		private bool[] T00053_n1176SPSvtaHomologado;
		private string[] T00053_A1tbCountry;
		private string[] T00053_A2VELRANEXGrupoID;
		private string[] T00058_A1tbCountry;
		private string[] T00058_A2VELRANEXGrupoID;
		private long[] T00058_A11SPSvtaSucursalId;
		private string[] T00058_A10SPSRecordId;
		private string[] T00059_A1tbCountry;
		private string[] T00059_A2VELRANEXGrupoID;
		private long[] T00059_A11SPSvtaSucursalId;
		private string[] T00059_A10SPSRecordId;
		private long[] T00052_A11SPSvtaSucursalId;
		private string[] T00052_A10SPSRecordId;
		private DateTime[] T00052_A321SPSvtaProcesoFechaEnvio;
		private bool[] T00052_n321SPSvtaProcesoFechaEnvio;
		private long[] T00052_A155SPSvtaEmpresaId;
		private bool[] T00052_n155SPSvtaEmpresaId;
		private string[] T00052_A156SPSvtaEmpresa;
		private bool[] T00052_n156SPSvtaEmpresa;
		private string[] T00052_A157SPSvtaSucursal;
		private bool[] T00052_n157SPSvtaSucursal;
		private string[] T00052_A158SPSvtaSucursalComuna;
		private bool[] T00052_n158SPSvtaSucursalComuna;
		private long[] T00052_A159SPSvtaMontoTotal;
		private bool[] T00052_n159SPSvtaMontoTotal;
		private string[] T00052_A160SPSvtaTipoDocumento;
		private bool[] T00052_n160SPSvtaTipoDocumento;
		private long[] T00052_A161SPSvtaNumeroDocumento;
		private bool[] T00052_n161SPSvtaNumeroDocumento;
		private DateTime[] T00052_A162SPSvtaFechaFacturacion;
		private bool[] T00052_n162SPSvtaFechaFacturacion;
		private long[] T00052_A163SPSvtaClienteRut;
		private bool[] T00052_n163SPSvtaClienteRut;
		private string[] T00052_A164SPSvtaClienteRutDigVer;
		private bool[] T00052_n164SPSvtaClienteRutDigVer;
		private string[] T00052_A165SPSvtaClienteRazonSocial;
		private bool[] T00052_n165SPSvtaClienteRazonSocial;
		private string[] T00052_A166SPSvtaClientePaterno;
		private bool[] T00052_n166SPSvtaClientePaterno;
		private string[] T00052_A167SPSvtaClienteMaterno;
		private bool[] T00052_n167SPSvtaClienteMaterno;
		private string[] T00052_A168SPSvtaClienteNombres;
		private bool[] T00052_n168SPSvtaClienteNombres;
		private string[] T00052_A169SPSvtaClienteSexo;
		private bool[] T00052_n169SPSvtaClienteSexo;
		private string[] T00052_A170SPSvtaClienteMail;
		private bool[] T00052_n170SPSvtaClienteMail;
		private DateTime[] T00052_A171SPSvtaClienteFechaNacimiento;
		private bool[] T00052_n171SPSvtaClienteFechaNacimiento;
		private string[] T00052_A172SPSvtaClienteComuna;
		private bool[] T00052_n172SPSvtaClienteComuna;
		private string[] T00052_A173SPSvtaClienteCiudad;
		private bool[] T00052_n173SPSvtaClienteCiudad;
		private string[] T00052_A174SPSvtaClienteDireccion;
		private bool[] T00052_n174SPSvtaClienteDireccion;
		private string[] T00052_A175SPSvtaClienteFonoComercial;
		private bool[] T00052_n175SPSvtaClienteFonoComercial;
		private string[] T00052_A176SPSvtaClienteFonoParticular;
		private bool[] T00052_n176SPSvtaClienteFonoParticular;
		private string[] T00052_A177SPSvtaClienteFonoCelular;
		private bool[] T00052_n177SPSvtaClienteFonoCelular;
		private string[] T00052_A178SPSvtaContactoPaterno;
		private bool[] T00052_n178SPSvtaContactoPaterno;
		private string[] T00052_A179SPSvtaContactoMaterno;
		private bool[] T00052_n179SPSvtaContactoMaterno;
		private string[] T00052_A180SPSvtaContactoNombres;
		private bool[] T00052_n180SPSvtaContactoNombres;
		private string[] T00052_A181SPSvtaContactoFono;
		private bool[] T00052_n181SPSvtaContactoFono;
		private DateTime[] T00052_A1174SPSvtaCargaFecha;
		private bool[] T00052_n1174SPSvtaCargaFecha;
		private string[] T00052_A1175SPSvtaCargaHora;
		private bool[] T00052_n1175SPSvtaCargaHora;
		private short[] T00052_A1176SPSvtaHomologado;
		private bool[] T00052_n1176SPSvtaHomologado;
		private string[] T00052_A1tbCountry;
		private string[] T00052_A2VELRANEXGrupoID;
		/// <summary>
		/// T000513 holds the four key columns plus A15SPSDRecordId, a suffix that no Z or A field
		/// in this class carries.
		/// </summary>
		private string[] T000513_A1tbCountry;
		private string[] T000513_A2VELRANEXGrupoID;
		private string[] T000513_A10SPSRecordId;
		private long[] T000513_A11SPSvtaSucursalId;
		private string[] T000513_A15SPSDRecordId;
		private string[] T000514_A1tbCountry;
		private string[] T000514_A2VELRANEXGrupoID;
		private long[] T000514_A11SPSvtaSucursalId;
		private string[] T000514_A10SPSRecordId;
		private string[] T000515_A1tbCountry;
		/// <summary>
		/// These are the other four providers, matching dsSytaVia, dsAzure, dsActa and dsGAM by
		/// name.
		/// </summary>
		private IDataStoreProvider pr_sytavia;
		private IDataStoreProvider pr_azure;
		private IDataStoreProvider pr_acta;
		private IDataStoreProvider pr_gam;
		private GXWebForm Form;
		/// <summary>
		/// Both context fields use types from the wwpbaseobjects namespace, which is imported at
		/// the top of the file.
		/// </summary>
		private SdtWWPContext AV11WWPContext;
		private SdtWWPTransactionContext AV14TrnContext;
		/// <summary>
		/// Being protected, this method can be called from this class or from a derived class. It
		/// returns at once when GxWebError is nonzero.
		/// </summary>
		protected void INITENV( )
		{
			// Zero is the only value that lets control pass this check. A negative GxWebError also
			// leads to the early return, just as a positive one does.
			if ( GxWebError != 0 )
			{
				return  ;
			}
		}

	}
}
