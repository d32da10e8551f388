/*
 * Prepares a web transaction page over sales records, keyed by country, group, branch id and
 * record id, for a new request by resetting every field it uses to a known empty value. Each
 * database cursor gets a set of one-element buffer arrays, one per column, plus a paired bool
 * array for each column that carries a flag. These sets are handed to the DataStoreProvider for
 * the default store, which writes each fetched row into them. The other four providers are built
 * with empty buffer lists, so they have no result columns to fill. The method ends by giving the
 * country attribute a starting value.
 */
using System;
using System.Drawing.Printing;
using System.Data.Common;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs
{
	public partial class jsonsparepartssales : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs once per page object before any request handling. Fields that it leaves unset keep
		/// the C# defaults of 0, false or null, so any new field read before assignment must be
		/// added here.
		/// </summary>
		public override void initialize( )
		{
			// Strings start as "" rather than null so later concatenation, trimming and comparison
			// in the page code do not hit a null reference.
			sPrefix = "";
			// These wcpO copies of the mode and the three key parameters start empty. A first
			// request therefore finds nothing to compare against until it stores its own values.
			wcpOGx_mode = "";
			wcpOAV7tbCountry = "";
			wcpOAV8VELRANEXGrupoID = "";
			wcpOAV9SPSRecordId = "";
			// The Z-prefixed fields mirror the A-prefixed attribute fields assigned further down,
			// one for one. Both sets must be reset together, or a comparison between them would
			// see a leftover value from a previous use.
			Z1tbCountry = "";
			Z2VELRANEXGrupoID = "";
			Z10SPSRecordId = "";
			// DateTime.MinValue is the empty date for every date attribute here, in the Z and A
			// copies and in all cursor buffers.
			Z321SPSvtaProcesoFechaEnvio = DateTime.MinValue;
			Z156SPSvtaEmpresa = "";
			Z157SPSvtaSucursal = "";
			Z158SPSvtaSucursalComuna = "";
			Z160SPSvtaTipoDocumento = "";
			Z162SPSvtaFechaFacturacion = DateTime.MinValue;
			Z164SPSvtaClienteRutDigVer = "";
			Z165SPSvtaClienteRazonSocial = "";
			Z166SPSvtaClientePaterno = "";
			Z167SPSvtaClienteMaterno = "";
			Z168SPSvtaClienteNombres = "";
			Z169SPSvtaClienteSexo = "";
			Z170SPSvtaClienteMail = "";
			Z171SPSvtaClienteFechaNacimiento = DateTime.MinValue;
			Z172SPSvtaClienteComuna = "";
			Z173SPSvtaClienteCiudad = "";
			Z174SPSvtaClienteDireccion = "";
			Z175SPSvtaClienteFonoComercial = "";
			Z176SPSvtaClienteFonoParticular = "";
			Z177SPSvtaClienteFonoCelular = "";
			Z178SPSvtaContactoPaterno = "";
			Z179SPSvtaContactoMaterno = "";
			Z180SPSvtaContactoNombres = "";
			Z181SPSvtaContactoFono = "";
			Z1174SPSvtaCargaFecha = DateTime.MinValue;
			// The load time is kept as a string, unlike the load date just above it, so it is
			// reset to "" and not to a DateTime.
			Z1175SPSvtaCargaHora = "";
			// The command buffer starts empty and is built up later; it is not part of any cursor
			// registration.
			scmdbuf = "";
			// The backup copy is cleared along with the first web parameter so a stale value
			// cannot be restored from it.
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			// The first two key attributes start empty here. The country value is overwritten at
			// the end of the method after the providers are built.
			A1tbCountry = "";
			A2VELRANEXGrupoID = "";
			// GXKey starts empty and has no value until set later in the request.
			GXKey = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// A fresh form object per initialization keeps form state, such as its hidden values,
			// from carrying over.
			Form = new GXWebForm();
			GX_FocusControl = "";
			ClassString = "";
			StyleString = "";
			// The panel user control is created here. Its call, class and height properties are
			// cleared separately below.
			ucDvpanel_tableattributes = new GXUserControl();
			TempTags = "";
			// The record-body attributes are reset in the same order as their Z copies above.
			// Keeping both lists aligned makes a missing field easy to spot.
			A10SPSRecordId = "";
			A321SPSvtaProcesoFechaEnvio = DateTime.MinValue;
			A156SPSvtaEmpresa = "";
			A157SPSvtaSucursal = "";
			A158SPSvtaSucursalComuna = "";
			A160SPSvtaTipoDocumento = "";
			A162SPSvtaFechaFacturacion = DateTime.MinValue;
			A164SPSvtaClienteRutDigVer = "";
			A165SPSvtaClienteRazonSocial = "";
			A166SPSvtaClientePaterno = "";
			A167SPSvtaClienteMaterno = "";
			A168SPSvtaClienteNombres = "";
			A169SPSvtaClienteSexo = "";
			A170SPSvtaClienteMail = "";
			A171SPSvtaClienteFechaNacimiento = DateTime.MinValue;
			A172SPSvtaClienteComuna = "";
			A173SPSvtaClienteCiudad = "";
			A174SPSvtaClienteDireccion = "";
			A175SPSvtaClienteFonoComercial = "";
			A176SPSvtaClienteFonoParticular = "";
			A177SPSvtaClienteFonoCelular = "";
			A178SPSvtaContactoPaterno = "";
			A179SPSvtaContactoMaterno = "";
			A180SPSvtaContactoNombres = "";
			A181SPSvtaContactoFono = "";
			A1174SPSvtaCargaFecha = DateTime.MinValue;
			A1175SPSvtaCargaHora = "";
			// The three button click scripts start empty. Until they are assigned later, the
			// buttons carry no client script.
			bttBtntrn_enter_Jsonclick = "";
			bttBtntrn_cancel_Jsonclick = "";
			bttBtntrn_delete_Jsonclick = "";
			// Panel settings start empty rather than null, so a property that is never assigned
			// still renders without a null check.
			Dvpanel_tableattributes_Objectcall = "";
			Dvpanel_tableattributes_Class = "";
			Dvpanel_tableattributes_Height = "";
			// PrireNor is created once per initialization and held in forbiddenHiddens.
			forbiddenHiddens = new PrireNor();
			hsh = "";
			// The saved transaction mode starts empty so no earlier mode is restored by mistake.
			sMode23 = "";
			// Event name, grid id, row id and event type are cleared together because later event
			// dispatch reads them as a group.
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			// Both the end-of-transaction message text and its code start empty, so no message
			// carries over from earlier state.
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			// Both context objects are built from the current context, so they belong to this page
			// instance and request.
			AV11WWPContext = new SdtWWPContext(context);
			AV14TrnContext = new SdtWWPTransactionContext(context);
			// The session is fetched once here and kept in a field, so later reads and writes in
			// the page go through this one reference.
			AV15WebSession = context.GetSession();
			// Buffers for one cursor that returns the full record. The column order here matches
			// the order of its buffers in the registration list at the end, and the provider fills
			// them by that position.
			T00055_A11SPSvtaSucursalId = new long[1] ;
			// Each buffer has exactly one slot because a fetch holds one row at a time. Numeric
			// arrays start at 0 and string arrays are seeded with "".
			T00055_A10SPSRecordId = new string[] {""} ;
			T00055_A321SPSvtaProcesoFechaEnvio = new DateTime[] {DateTime.MinValue} ;
			// Each bool array sits right after its value array in the registration list. Its one
			// slot receives that column's flag on each fetch.
			T00055_n321SPSvtaProcesoFechaEnvio = new bool[] {false} ;
			T00055_A155SPSvtaEmpresaId = new long[1] ;
			T00055_n155SPSvtaEmpresaId = new bool[] {false} ;
			T00055_A156SPSvtaEmpresa = new string[] {""} ;
			T00055_n156SPSvtaEmpresa = new bool[] {false} ;
			T00055_A157SPSvtaSucursal = new string[] {""} ;
			T00055_n157SPSvtaSucursal = new bool[] {false} ;
			T00055_A158SPSvtaSucursalComuna = new string[] {""} ;
			T00055_n158SPSvtaSucursalComuna = new bool[] {false} ;
			T00055_A159SPSvtaMontoTotal = new long[1] ;
			T00055_n159SPSvtaMontoTotal = new bool[] {false} ;
			T00055_A160SPSvtaTipoDocumento = new string[] {""} ;
			T00055_n160SPSvtaTipoDocumento = new bool[] {false} ;
			T00055_A161SPSvtaNumeroDocumento = new long[1] ;
			T00055_n161SPSvtaNumeroDocumento = new bool[] {false} ;
			T00055_A162SPSvtaFechaFacturacion = new DateTime[] {DateTime.MinValue} ;
			T00055_n162SPSvtaFechaFacturacion = new bool[] {false} ;
			T00055_A163SPSvtaClienteRut = new long[1] ;
			T00055_n163SPSvtaClienteRut = new bool[] {false} ;
			T00055_A164SPSvtaClienteRutDigVer = new string[] {""} ;
			T00055_n164SPSvtaClienteRutDigVer = new bool[] {false} ;
			T00055_A165SPSvtaClienteRazonSocial = new string[] {""} ;
			T00055_n165SPSvtaClienteRazonSocial = new bool[] {false} ;
			T00055_A166SPSvtaClientePaterno = new string[] {""} ;
			T00055_n166SPSvtaClientePaterno = new bool[] {false} ;
			T00055_A167SPSvtaClienteMaterno = new string[] {""} ;
			T00055_n167SPSvtaClienteMaterno = new bool[] {false} ;
			T00055_A168SPSvtaClienteNombres = new string[] {""} ;
			T00055_n168SPSvtaClienteNombres = new bool[] {false} ;
			T00055_A169SPSvtaClienteSexo = new string[] {""} ;
			T00055_n169SPSvtaClienteSexo = new bool[] {false} ;
			T00055_A170SPSvtaClienteMail = new string[] {""} ;
			T00055_n170SPSvtaClienteMail = new bool[] {false} ;
			T00055_A171SPSvtaClienteFechaNacimiento = new DateTime[] {DateTime.MinValue} ;
			T00055_n171SPSvtaClienteFechaNacimiento = new bool[] {false} ;
			T00055_A172SPSvtaClienteComuna = new string[] {""} ;
			T00055_n172SPSvtaClienteComuna = new bool[] {false} ;
			T00055_A173SPSvtaClienteCiudad = new string[] {""} ;
			T00055_n173SPSvtaClienteCiudad = new bool[] {false} ;
			T00055_A174SPSvtaClienteDireccion = new string[] {""} ;
			T00055_n174SPSvtaClienteDireccion = new bool[] {false} ;
			T00055_A175SPSvtaClienteFonoComercial = new string[] {""} ;
			T00055_n175SPSvtaClienteFonoComercial = new bool[] {false} ;
			T00055_A176SPSvtaClienteFonoParticular = new string[] {""} ;
			T00055_n176SPSvtaClienteFonoParticular = new bool[] {false} ;
			T00055_A177SPSvtaClienteFonoCelular = new string[] {""} ;
			T00055_n177SPSvtaClienteFonoCelular = new bool[] {false} ;
			T00055_A178SPSvtaContactoPaterno = new string[] {""} ;
			T00055_n178SPSvtaContactoPaterno = new bool[] {false} ;
			T00055_A179SPSvtaContactoMaterno = new string[] {""} ;
			T00055_n179SPSvtaContactoMaterno = new bool[] {false} ;
			T00055_A180SPSvtaContactoNombres = new string[] {""} ;
			T00055_n180SPSvtaContactoNombres = new bool[] {false} ;
			T00055_A181SPSvtaContactoFono = new string[] {""} ;
			T00055_n181SPSvtaContactoFono = new bool[] {false} ;
			T00055_A1174SPSvtaCargaFecha = new DateTime[] {DateTime.MinValue} ;
			T00055_n1174SPSvtaCargaFecha = new bool[] {false} ;
			T00055_A1175SPSvtaCargaHora = new string[] {""} ;
			T00055_n1175SPSvtaCargaHora = new bool[] {false} ;
			// The homologation value is the only short column in the record and, like the others
			// in the body, has its own flag array.
			T00055_A1176SPSvtaHomologado = new short[1] ;
			T00055_n1176SPSvtaHomologado = new bool[] {false} ;
			// Country and group id, like branch id and record id at the top of the block, have no
			// flag array. All four therefore always arrive as plain values.
			T00055_A1tbCountry = new string[] {""} ;
			T00055_A2VELRANEXGrupoID = new string[] {""} ;
			// Both of these cursors return only the country column, so each gets a single buffer
			// and no flag.
			T00054_A1tbCountry = new string[] {""} ;
			T00056_A1tbCountry = new string[] {""} ;
			// T00057, T00058, T00059 and T000514 return only tbCountry, VELRANEXGrupoID,
			// SPSvtaSucursalId and SPSRecordId. In T000514 the last two come in the same order as
			// here, so these cursors touch just those four columns and not the record body.
			T00057_A1tbCountry = new string[] {""} ;
			T00057_A2VELRANEXGrupoID = new string[] {""} ;
			T00057_A11SPSvtaSucursalId = new long[1] ;
			T00057_A10SPSRecordId = new string[] {""} ;
			// A second full-record cursor with the same column order and flag pairing as the block
			// above. Its position in the registration list is the second entry, after the next
			// block's cursor.
			T00053_A11SPSvtaSucursalId = new long[1] ;
			T00053_A10SPSRecordId = new string[] {""} ;
			T00053_A321SPSvtaProcesoFechaEnvio = new DateTime[] {DateTime.MinValue} ;
			T00053_n321SPSvtaProcesoFechaEnvio = new bool[] {false} ;
			T00053_A155SPSvtaEmpresaId = new long[1] ;
			T00053_n155SPSvtaEmpresaId = new bool[] {false} ;
			T00053_A156SPSvtaEmpresa = new string[] {""} ;
			T00053_n156SPSvtaEmpresa = new bool[] {false} ;
			T00053_A157SPSvtaSucursal = new string[] {""} ;
			T00053_n157SPSvtaSucursal = new bool[] {false} ;
			T00053_A158SPSvtaSucursalComuna = new string[] {""} ;
			T00053_n158SPSvtaSucursalComuna = new bool[] {false} ;
			T00053_A159SPSvtaMontoTotal = new long[1] ;
			T00053_n159SPSvtaMontoTotal = new bool[] {false} ;
			T00053_A160SPSvtaTipoDocumento = new string[] {""} ;
			T00053_n160SPSvtaTipoDocumento = new bool[] {false} ;
			T00053_A161SPSvtaNumeroDocumento = new long[1] ;
			T00053_n161SPSvtaNumeroDocumento = new bool[] {false} ;
			T00053_A162SPSvtaFechaFacturacion = new DateTime[] {DateTime.MinValue} ;
			T00053_n162SPSvtaFechaFacturacion = new bool[] {false} ;
			T00053_A163SPSvtaClienteRut = new long[1] ;
			T00053_n163SPSvtaClienteRut = new bool[] {false} ;
			T00053_A164SPSvtaClienteRutDigVer = new string[] {""} ;
			T00053_n164SPSvtaClienteRutDigVer = new bool[] {false} ;
			T00053_A165SPSvtaClienteRazonSocial = new string[] {""} ;
			T00053_n165SPSvtaClienteRazonSocial = new bool[] {false} ;
			T00053_A166SPSvtaClientePaterno = new string[] {""} ;
			T00053_n166SPSvtaClientePaterno = new bool[] {false} ;
			T00053_A167SPSvtaClienteMaterno = new string[] {""} ;
			T00053_n167SPSvtaClienteMaterno = new bool[] {false} ;
			T00053_A168SPSvtaClienteNombres = new string[] {""} ;
			T00053_n168SPSvtaClienteNombres = new bool[] {false} ;
			T00053_A169SPSvtaClienteSexo = new string[] {""} ;
			T00053_n169SPSvtaClienteSexo = new bool[] {false} ;
			T00053_A170SPSvtaClienteMail = new string[] {""} ;
			T00053_n170SPSvtaClienteMail = new bool[] {false} ;
			T00053_A171SPSvtaClienteFechaNacimiento = new DateTime[] {DateTime.MinValue} ;
			T00053_n171SPSvtaClienteFechaNacimiento = new bool[] {false} ;
			T00053_A172SPSvtaClienteComuna = new string[] {""} ;
			T00053_n172SPSvtaClienteComuna = new bool[] {false} ;
			T00053_A173SPSvtaClienteCiudad = new string[] {""} ;
			T00053_n173SPSvtaClienteCiudad = new bool[] {false} ;
			T00053_A174SPSvtaClienteDireccion = new string[] {""} ;
			T00053_n174SPSvtaClienteDireccion = new bool[] {false} ;
			T00053_A175SPSvtaClienteFonoComercial = new string[] {""} ;
			T00053_n175SPSvtaClienteFonoComercial = new bool[] {false} ;
			T00053_A176SPSvtaClienteFonoParticular = new string[] {""} ;
			T00053_n176SPSvtaClienteFonoParticular = new bool[] {false} ;
			T00053_A177SPSvtaClienteFonoCelular = new string[] {""} ;
			T00053_n177SPSvtaClienteFonoCelular = new bool[] {false} ;
			T00053_A178SPSvtaContactoPaterno = new string[] {""} ;
			T00053_n178SPSvtaContactoPaterno = new bool[] {false} ;
			T00053_A179SPSvtaContactoMaterno = new string[] {""} ;
			T00053_n179SPSvtaContactoMaterno = new bool[] {false} ;
			T00053_A180SPSvtaContactoNombres = new string[] {""} ;
			T00053_n180SPSvtaContactoNombres = new bool[] {false} ;
			T00053_A181SPSvtaContactoFono = new string[] {""} ;
			T00053_n181SPSvtaContactoFono = new bool[] {false} ;
			T00053_A1174SPSvtaCargaFecha = new DateTime[] {DateTime.MinValue} ;
			T00053_n1174SPSvtaCargaFecha = new bool[] {false} ;
			T00053_A1175SPSvtaCargaHora = new string[] {""} ;
			T00053_n1175SPSvtaCargaHora = new bool[] {false} ;
			T00053_A1176SPSvtaHomologado = new short[1] ;
			T00053_n1176SPSvtaHomologado = new bool[] {false} ;
			T00053_A1tbCountry = new string[] {""} ;
			T00053_A2VELRANEXGrupoID = new string[] {""} ;
			T00058_A1tbCountry = new string[] {""} ;
			T00058_A2VELRANEXGrupoID = new string[] {""} ;
			T00058_A11SPSvtaSucursalId = new long[1] ;
			T00058_A10SPSRecordId = new string[] {""} ;
			T00059_A1tbCountry = new string[] {""} ;
			T00059_A2VELRANEXGrupoID = new string[] {""} ;
			T00059_A11SPSvtaSucursalId = new long[1] ;
			T00059_A10SPSRecordId = new string[] {""} ;
			// The third full-record buffer set, again in the same column order. It is registered
			// first in the list handed to the default store.
			T00052_A11SPSvtaSucursalId = new long[1] ;
			T00052_A10SPSRecordId = new string[] {""} ;
			T00052_A321SPSvtaProcesoFechaEnvio = new DateTime[] {DateTime.MinValue} ;
			T00052_n321SPSvtaProcesoFechaEnvio = new bool[] {false} ;
			T00052_A155SPSvtaEmpresaId = new long[1] ;
			T00052_n155SPSvtaEmpresaId = new bool[] {false} ;
			T00052_A156SPSvtaEmpresa = new string[] {""} ;
			T00052_n156SPSvtaEmpresa = new bool[] {false} ;
			T00052_A157SPSvtaSucursal = new string[] {""} ;
			T00052_n157SPSvtaSucursal = new bool[] {false} ;
			T00052_A158SPSvtaSucursalComuna = new string[] {""} ;
			T00052_n158SPSvtaSucursalComuna = new bool[] {false} ;
			T00052_A159SPSvtaMontoTotal = new long[1] ;
			T00052_n159SPSvtaMontoTotal = new bool[] {false} ;
			T00052_A160SPSvtaTipoDocumento = new string[] {""} ;
			T00052_n160SPSvtaTipoDocumento = new bool[] {false} ;
			T00052_A161SPSvtaNumeroDocumento = new long[1] ;
			T00052_n161SPSvtaNumeroDocumento = new bool[] {false} ;
			T00052_A162SPSvtaFechaFacturacion = new DateTime[] {DateTime.MinValue} ;
			T00052_n162SPSvtaFechaFacturacion = new bool[] {false} ;
			T00052_A163SPSvtaClienteRut = new long[1] ;
			T00052_n163SPSvtaClienteRut = new bool[] {false} ;
			T00052_A164SPSvtaClienteRutDigVer = new string[] {""} ;
			T00052_n164SPSvtaClienteRutDigVer = new bool[] {false} ;
			T00052_A165SPSvtaClienteRazonSocial = new string[] {""} ;
			T00052_n165SPSvtaClienteRazonSocial = new bool[] {false} ;
			T00052_A166SPSvtaClientePaterno = new string[] {""} ;
			T00052_n166SPSvtaClientePaterno = new bool[] {false} ;
			T00052_A167SPSvtaClienteMaterno = new string[] {""} ;
			T00052_n167SPSvtaClienteMaterno = new bool[] {false} ;
			T00052_A168SPSvtaClienteNombres = new string[] {""} ;
			T00052_n168SPSvtaClienteNombres = new bool[] {false} ;
			T00052_A169SPSvtaClienteSexo = new string[] {""} ;
			T00052_n169SPSvtaClienteSexo = new bool[] {false} ;
			T00052_A170SPSvtaClienteMail = new string[] {""} ;
			T00052_n170SPSvtaClienteMail = new bool[] {false} ;
			T00052_A171SPSvtaClienteFechaNacimiento = new DateTime[] {DateTime.MinValue} ;
			T00052_n171SPSvtaClienteFechaNacimiento = new bool[] {false} ;
			T00052_A172SPSvtaClienteComuna = new string[] {""} ;
			T00052_n172SPSvtaClienteComuna = new bool[] {false} ;
			T00052_A173SPSvtaClienteCiudad = new string[] {""} ;
			T00052_n173SPSvtaClienteCiudad = new bool[] {false} ;
			T00052_A174SPSvtaClienteDireccion = new string[] {""} ;
			T00052_n174SPSvtaClienteDireccion = new bool[] {false} ;
			T00052_A175SPSvtaClienteFonoComercial = new string[] {""} ;
			T00052_n175SPSvtaClienteFonoComercial = new bool[] {false} ;
			T00052_A176SPSvtaClienteFonoParticular = new string[] {""} ;
			T00052_n176SPSvtaClienteFonoParticular = new bool[] {false} ;
			T00052_A177SPSvtaClienteFonoCelular = new string[] {""} ;
			T00052_n177SPSvtaClienteFonoCelular = new bool[] {false} ;
			T00052_A178SPSvtaContactoPaterno = new string[] {""} ;
			T00052_n178SPSvtaContactoPaterno = new bool[] {false} ;
			T00052_A179SPSvtaContactoMaterno = new string[] {""} ;
			T00052_n179SPSvtaContactoMaterno = new bool[] {false} ;
			T00052_A180SPSvtaContactoNombres = new string[] {""} ;
			T00052_n180SPSvtaContactoNombres = new bool[] {false} ;
			T00052_A181SPSvtaContactoFono = new string[] {""} ;
			T00052_n181SPSvtaContactoFono = new bool[] {false} ;
			T00052_A1174SPSvtaCargaFecha = new DateTime[] {DateTime.MinValue} ;
			T00052_n1174SPSvtaCargaFecha = new bool[] {false} ;
			T00052_A1175SPSvtaCargaHora = new string[] {""} ;
			T00052_n1175SPSvtaCargaHora = new bool[] {false} ;
			T00052_A1176SPSvtaHomologado = new short[1] ;
			T00052_n1176SPSvtaHomologado = new bool[] {false} ;
			T00052_A1tbCountry = new string[] {""} ;
			T00052_A2VELRANEXGrupoID = new string[] {""} ;
			// This cursor returns five columns. Record id comes before branch id here, unlike the
			// four-column cursors, and a fifth column, SPSDRecordId, follows them. Its buffers
			// must be read in this order.
			T000513_A1tbCountry = new string[] {""} ;
			T000513_A2VELRANEXGrupoID = new string[] {""} ;
			T000513_A10SPSRecordId = new string[] {""} ;
			T000513_A11SPSvtaSucursalId = new long[1] ;
			T000513_A15SPSDRecordId = new string[] {""} ;
			// Same four columns as the three cursors grouped above, in their order.
			T000514_A1tbCountry = new string[] {""} ;
			T000514_A2VELRANEXGrupoID = new string[] {""} ;
			T000514_A11SPSvtaSucursalId = new long[1] ;
			T000514_A10SPSRecordId = new string[] {""} ;
			// URL, form-process text and body style start empty until set later in the request.
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			// A third country-only cursor. Like the other two, it carries one string slot and no
			// flag.
			T000515_A1tbCountry = new string[] {""} ;
			// This store and the next three get empty buffer lists, so no result columns of this
			// page are bound to them.
			pr_sytavia = new DataStoreProvider(context, new jsonsparepartssales__sytavia(), new Object[][] {
			});
			pr_azure = new DataStoreProvider(context, new jsonsparepartssales__azure(), new Object[][] {
			});
			pr_acta = new DataStoreProvider(context, new jsonsparepartssales__acta(), new Object[][] {
			});
			pr_gam = new DataStoreProvider(context, new jsonsparepartssales__gam(), new Object[][] {
			});
			// The default store receives one buffer set per cursor, in cursor-number order. The
			// three empty sets hold the places of cursors that return no columns, so each later
			// cursor stays at its own index. Adding, removing or reordering a set would shift
			// every following cursor onto the wrong buffers.
			pr_default = new DataStoreProvider(context, new jsonsparepartssales__default(),
				new Object[][] {
					new Object[] {
					T00052_A11SPSvtaSucursalId, T00052_A10SPSRecordId, T00052_A321SPSvtaProcesoFechaEnvio, T00052_n321SPSvtaProcesoFechaEnvio, T00052_A155SPSvtaEmpresaId, T00052_n155SPSvtaEmpresaId, T00052_A156SPSvtaEmpresa, T00052_n156SPSvtaEmpresa, T00052_A157SPSvtaSucursal, T00052_n157SPSvtaSucursal, 
					T00052_A158SPSvtaSucursalComuna, T00052_n158SPSvtaSucursalComuna, T00052_A159SPSvtaMontoTotal, T00052_n159SPSvtaMontoTotal, T00052_A160SPSvtaTipoDocumento, T00052_n160SPSvtaTipoDocumento, T00052_A161SPSvtaNumeroDocumento, T00052_n161SPSvtaNumeroDocumento, T00052_A162SPSvtaFechaFacturacion, T00052_n162SPSvtaFechaFacturacion, 
					T00052_A163SPSvtaClienteRut, T00052_n163SPSvtaClienteRut, T00052_A164SPSvtaClienteRutDigVer, T00052_n164SPSvtaClienteRutDigVer, T00052_A165SPSvtaClienteRazonSocial, T00052_n165SPSvtaClienteRazonSocial, T00052_A166SPSvtaClientePaterno, T00052_n166SPSvtaClientePaterno, T00052_A167SPSvtaClienteMaterno, T00052_n167SPSvtaClienteMaterno, 
					T00052_A168SPSvtaClienteNombres, T00052_n168SPSvtaClienteNombres, T00052_A169SPSvtaClienteSexo, T00052_n169SPSvtaClienteSexo, T00052_A170SPSvtaClienteMail, T00052_n170SPSvtaClienteMail, T00052_A171SPSvtaClienteFechaNacimiento, T00052_n171SPSvtaClienteFechaNacimiento, T00052_A172SPSvtaClienteComuna, T00052_n172SPSvtaClienteComuna, 
					T00052_A173SPSvtaClienteCiudad, T00052_n173SPSvtaClienteCiudad, T00052_A174SPSvtaClienteDireccion, T00052_n174SPSvtaClienteDireccion, T00052_A175SPSvtaClienteFonoComercial, T00052_n175SPSvtaClienteFonoComercial, T00052_A176SPSvtaClienteFonoParticular, T00052_n176SPSvtaClienteFonoParticular, T00052_A177SPSvtaClienteFonoCelular, T00052_n177SPSvtaClienteFonoCelular, 
					T00052_A178SPSvtaContactoPaterno, T00052_n178SPSvtaContactoPaterno, T00052_A179SPSvtaContactoMaterno, T00052_n179SPSvtaContactoMaterno, T00052_A180SPSvtaContactoNombres, T00052_n180SPSvtaContactoNombres, T00052_A181SPSvtaContactoFono, T00052_n181SPSvtaContactoFono, T00052_A1174SPSvtaCargaFecha, T00052_n1174SPSvtaCargaFecha, 
					T00052_A1175SPSvtaCargaHora, T00052_n1175SPSvtaCargaHora, T00052_A1176SPSvtaHomologado, T00052_n1176SPSvtaHomologado, T00052_A1tbCountry, T00052_A2VELRANEXGrupoID
					}
					, new Object[] {
					T00053_A11SPSvtaSucursalId, T00053_A10SPSRecordId, T00053_A321SPSvtaProcesoFechaEnvio, T00053_n321SPSvtaProcesoFechaEnvio, T00053_A155SPSvtaEmpresaId, T00053_n155SPSvtaEmpresaId, T00053_A156SPSvtaEmpresa, T00053_n156SPSvtaEmpresa, T00053_A157SPSvtaSucursal, T00053_n157SPSvtaSucursal, 
					T00053_A158SPSvtaSucursalComuna, T00053_n158SPSvtaSucursalComuna, T00053_A159SPSvtaMontoTotal, T00053_n159SPSvtaMontoTotal, T00053_A160SPSvtaTipoDocumento, T00053_n160SPSvtaTipoDocumento, T00053_A161SPSvtaNumeroDocumento, T00053_n161SPSvtaNumeroDocumento, T00053_A162SPSvtaFechaFacturacion, T00053_n162SPSvtaFechaFacturacion, 
					T00053_A163SPSvtaClienteRut, T00053_n163SPSvtaClienteRut, T00053_A164SPSvtaClienteRutDigVer, T00053_n164SPSvtaClienteRutDigVer, T00053_A165SPSvtaClienteRazonSocial, T00053_n165SPSvtaClienteRazonSocial, T00053_A166SPSvtaClientePaterno, T00053_n166SPSvtaClientePaterno, T00053_A167SPSvtaClienteMaterno, T00053_n167SPSvtaClienteMaterno, 
					T00053_A168SPSvtaClienteNombres, T00053_n168SPSvtaClienteNombres, T00053_A169SPSvtaClienteSexo, T00053_n169SPSvtaClienteSexo, T00053_A170SPSvtaClienteMail, T00053_n170SPSvtaClienteMail, T00053_A171SPSvtaClienteFechaNacimiento, T00053_n171SPSvtaClienteFechaNacimiento, T00053_A172SPSvtaClienteComuna, T00053_n172SPSvtaClienteComuna, 
					T00053_A173SPSvtaClienteCiudad, T00053_n173SPSvtaClienteCiudad, T00053_A174SPSvtaClienteDireccion, T00053_n174SPSvtaClienteDireccion, T00053_A175SPSvtaClienteFonoComercial, T00053_n175SPSvtaClienteFonoComercial, T00053_A176SPSvtaClienteFonoParticular, T00053_n176SPSvtaClienteFonoParticular, T00053_A177SPSvtaClienteFonoCelular, T00053_n177SPSvtaClienteFonoCelular, 
					T00053_A178SPSvtaContactoPaterno, T00053_n178SPSvtaContactoPaterno, T00053_A179SPSvtaContactoMaterno, T00053_n179SPSvtaContactoMaterno, T00053_A180SPSvtaContactoNombres, T00053_n180SPSvtaContactoNombres, T00053_A181SPSvtaContactoFono, T00053_n181SPSvtaContactoFono, T00053_A1174SPSvtaCargaFecha, T00053_n1174SPSvtaCargaFecha, 
					T00053_A1175SPSvtaCargaHora, T00053_n1175SPSvtaCargaHora, T00053_A1176SPSvtaHomologado, T00053_n1176SPSvtaHomologado, T00053_A1tbCountry, T00053_A2VELRANEXGrupoID
					}
					, new Object[] {
					T00054_A1tbCountry
					}
					, new Object[] {
					T00055_A11SPSvtaSucursalId, T00055_A10SPSRecordId, T00055_A321SPSvtaProcesoFechaEnvio, T00055_n321SPSvtaProcesoFechaEnvio, T00055_A155SPSvtaEmpresaId, T00055_n155SPSvtaEmpresaId, T00055_A156SPSvtaEmpresa, T00055_n156SPSvtaEmpresa, T00055_A157SPSvtaSucursal, T00055_n157SPSvtaSucursal, 
					T00055_A158SPSvtaSucursalComuna, T00055_n158SPSvtaSucursalComuna, T00055_A159SPSvtaMontoTotal, T00055_n159SPSvtaMontoTotal, T00055_A160SPSvtaTipoDocumento, T00055_n160SPSvtaTipoDocumento, T00055_A161SPSvtaNumeroDocumento, T00055_n161SPSvtaNumeroDocumento, T00055_A162SPSvtaFechaFacturacion, T00055_n162SPSvtaFechaFacturacion, 
					T00055_A163SPSvtaClienteRut, T00055_n163SPSvtaClienteRut, T00055_A164SPSvtaClienteRutDigVer, T00055_n164SPSvtaClienteRutDigVer, T00055_A165SPSvtaClienteRazonSocial, T00055_n165SPSvtaClienteRazonSocial, T00055_A166SPSvtaClientePaterno, T00055_n166SPSvtaClientePaterno, T00055_A167SPSvtaClienteMaterno, T00055_n167SPSvtaClienteMaterno, 
					T00055_A168SPSvtaClienteNombres, T00055_n168SPSvtaClienteNombres, T00055_A169SPSvtaClienteSexo, T00055_n169SPSvtaClienteSexo, T00055_A170SPSvtaClienteMail, T00055_n170SPSvtaClienteMail, T00055_A171SPSvtaClienteFechaNacimiento, T00055_n171SPSvtaClienteFechaNacimiento, T00055_A172SPSvtaClienteComuna, T00055_n172SPSvtaClienteComuna, 
					T00055_A173SPSvtaClienteCiudad, T00055_n173SPSvtaClienteCiudad, T00055_A174SPSvtaClienteDireccion, T00055_n174SPSvtaClienteDireccion, T00055_A175SPSvtaClienteFonoComercial, T00055_n175SPSvtaClienteFonoComercial, T00055_A176SPSvtaClienteFonoParticular, T00055_n176SPSvtaClienteFonoParticular, T00055_A177SPSvtaClienteFonoCelular, T00055_n177SPSvtaClienteFonoCelular, 
					T00055_A178SPSvtaContactoPaterno, T00055_n178SPSvtaContactoPaterno, T00055_A179SPSvtaContactoMaterno, T00055_n179SPSvtaContactoMaterno, T00055_A180SPSvtaContactoNombres, T00055_n180SPSvtaContactoNombres, T00055_A181SPSvtaContactoFono, T00055_n181SPSvtaContactoFono, T00055_A1174SPSvtaCargaFecha, T00055_n1174SPSvtaCargaFecha, 
					T00055_A1175SPSvtaCargaHora, T00055_n1175SPSvtaCargaHora, T00055_A1176SPSvtaHomologado, T00055_n1176SPSvtaHomologado, T00055_A1tbCountry, T00055_A2VELRANEXGrupoID
					}
					, new Object[] {
					T00056_A1tbCountry
					}
					, new Object[] {
					T00057_A1tbCountry, T00057_A2VELRANEXGrupoID, T00057_A11SPSvtaSucursalId, T00057_A10SPSRecordId
					}
					, new Object[] {
					T00058_A1tbCountry, T00058_A2VELRANEXGrupoID, T00058_A11SPSvtaSucursalId, T00058_A10SPSRecordId
					}
					, new Object[] {
					T00059_A1tbCountry, T00059_A2VELRANEXGrupoID, T00059_A11SPSvtaSucursalId, T00059_A10SPSRecordId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000513_A1tbCountry, T000513_A2VELRANEXGrupoID, T000513_A10SPSRecordId, T000513_A11SPSvtaSucursalId, T000513_A15SPSDRecordId
					}
					, new Object[] {
					T000514_A1tbCountry, T000514_A2VELRANEXGrupoID, T000514_A11SPSvtaSucursalId, T000514_A10SPSRecordId
					}
					, new Object[] {
					T000515_A1tbCountry
					}
				}
			);
			// Both copies of the country attribute get the same value, after the earlier resets to
			// "". A fresh page therefore starts with that country and no difference between the
			// two copies.
			Z1tbCountry = "CL";
			A1tbCountry = "CL";
		}

	}
}
