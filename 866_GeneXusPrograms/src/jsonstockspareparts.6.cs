/*
 * Sets the starting state of a web form class that reads and writes records through numbered
 * database cursors. It fills the paired Z and A fields, the form and panel objects, and the
 * context and session objects, then the one-element result buffers that each cursor fills. Those
 * buffers are handed to the default data store provider, grouped by cursor number, and four other
 * providers get no buffers at all. Defaults for Homologado and tbCountry are set last, after the
 * providers are built, so they win over the empty values given earlier in the same method.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Programs;
using System.Web;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class jsonstockspareparts : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Puts every field into a known non-null state. Strings start as "", dates start as
		/// DateTime.MinValue, and numeric buffers created with new long[1] or new short[1] hold 0
		/// by the language's array defaults. Several fields get more than one value in this method,
		/// and the last assignment is the one that stays.
		/// </summary>
		public override void initialize( )
		{
			sPrefix = "";
			// The four wcpO fields (mode and three key values) start empty, like the key fields
			// they sit beside.
			wcpOGx_mode = "";
			wcpOAV7tbCountry = "";
			wcpOAV8VELRANEXGrupoID = "";
			wcpOAV10SSPRecordId = "";
			Z1tbCountry = "";
			Z2VELRANEXGrupoID = "";
			Z12SSPRecordId = "";
			// DateTime.MinValue is the empty value for every date in this method: Z fields, A
			// fields and cursor buffers alike. Code that checks for an unset date therefore has to
			// compare against MinValue, not null.
			Z182SSPvtaProcesoFechaEnvio = DateTime.MinValue;
			Z184SSPNombre_Empresa = "";
			Z185SSPSucursal = "";
			Z187SSPSucursalComuna = "";
			Z189SSPBodega = "";
			Z191SSPUbicacion = "";
			Z192SSPCodigo_Repuesto = "";
			Z193SSPDescripcion_Repuesto = "";
			Z195SSPGrupo_Repuesto = "";
			Z196SSPMarca_Repuesto = "";
			Z199SSPFecha_Ultima_Compra = DateTime.MinValue;
			Z200SSPFecha_Ultima_Venta = DateTime.MinValue;
			Z1166SSPCargaFecha = DateTime.MinValue;
			Z1167SSPCargaHora = "";
			// scmdbuf and the two gxfirstwebparm strings start empty. The _bkp field gets the same
			// value as its partner, so the two match until one is changed.
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			// A1tbCountry is set to "" here but gets "CL" again at the end of the method. Moving
			// this line below that one would leave the country empty.
			A1tbCountry = "";
			A2VELRANEXGrupoID = "";
			GXKey = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// A new GXWebForm and a new panel control are created on each call to initialize, so
			// nothing from an earlier form instance carries over.
			Form = new GXWebForm();
			GX_FocusControl = "";
			ClassString = "";
			StyleString = "";
			ucDvpanel_tableattributes = new GXUserControl();
			TempTags = "";
			// A12SSPRecordId is a key value, and unlike the descriptive fields below it, it has no
			// null flag anywhere in this method.
			A12SSPRecordId = "";
			A182SSPvtaProcesoFechaEnvio = DateTime.MinValue;
			A184SSPNombre_Empresa = "";
			A185SSPSucursal = "";
			A187SSPSucursalComuna = "";
			A189SSPBodega = "";
			A191SSPUbicacion = "";
			A192SSPCodigo_Repuesto = "";
			A193SSPDescripcion_Repuesto = "";
			A195SSPGrupo_Repuesto = "";
			A196SSPMarca_Repuesto = "";
			A199SSPFecha_Ultima_Compra = DateTime.MinValue;
			A200SSPFecha_Ultima_Venta = DateTime.MinValue;
			A1166SSPCargaFecha = DateTime.MinValue;
			A1167SSPCargaHora = "";
			// The three button click strings and the three Dvpanel properties start empty, so
			// these controls have no click script, class or height until later code sets them.
			bttBtntrn_enter_Jsonclick = "";
			bttBtntrn_cancel_Jsonclick = "";
			bttBtntrn_delete_Jsonclick = "";
			Dvpanel_tableattributes_Objectcall = "";
			Dvpanel_tableattributes_Class = "";
			Dvpanel_tableattributes_Height = "";
			forbiddenHiddens = new PrireNor();
			hsh = "";
			// sMode25 and the event fields sEvt, EvtGridId, EvtRowId and sEvtType all start empty
			// before any request is read.
			sMode25 = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			// Both context objects are built from context, and the session is taken from it. So
			// context must already be set when initialize runs, and each call makes new context
			// objects.
			AV11WWPContext = new SdtWWPContext(context);
			AV14TrnContext = new SdtWWPTransactionContext(context);
			AV15WebSession = context.GetSession();
			// The T00065 group is one of three full-row buffer sets (with T00063 and T00062). Each
			// set has 48 entries: the two leading keys, 22 value and flag pairs, and the two
			// trailing keys.
			T00065_A13SSPSucursalId = new long[1] ;
			T00065_A12SSPRecordId = new string[] {""} ;
			T00065_A182SSPvtaProcesoFechaEnvio = new DateTime[] {DateTime.MinValue} ;
			// Each nullable column has a bool array of the same length beside it. Only tbCountry,
			// VELRANEXGrupoID, SSPSucursalId and SSPRecordId have no such flag in any cursor, so those
			// four are always read as plain values.
			T00065_n182SSPvtaProcesoFechaEnvio = new bool[] {false} ;
			T00065_A183SSPEmpresaId = new long[1] ;
			T00065_n183SSPEmpresaId = new bool[] {false} ;
			T00065_A184SSPNombre_Empresa = new string[] {""} ;
			T00065_n184SSPNombre_Empresa = new bool[] {false} ;
			T00065_A185SSPSucursal = new string[] {""} ;
			T00065_n185SSPSucursal = new bool[] {false} ;
			T00065_A186SSPSucursalComunaId = new long[1] ;
			T00065_n186SSPSucursalComunaId = new bool[] {false} ;
			T00065_A187SSPSucursalComuna = new string[] {""} ;
			T00065_n187SSPSucursalComuna = new bool[] {false} ;
			T00065_A188SSPBodegaId = new long[1] ;
			T00065_n188SSPBodegaId = new bool[] {false} ;
			T00065_A189SSPBodega = new string[] {""} ;
			T00065_n189SSPBodega = new bool[] {false} ;
			T00065_A190SSPUbicacionId = new long[1] ;
			T00065_n190SSPUbicacionId = new bool[] {false} ;
			T00065_A191SSPUbicacion = new string[] {""} ;
			T00065_n191SSPUbicacion = new bool[] {false} ;
			T00065_A192SSPCodigo_Repuesto = new string[] {""} ;
			T00065_n192SSPCodigo_Repuesto = new bool[] {false} ;
			T00065_A193SSPDescripcion_Repuesto = new string[] {""} ;
			T00065_n193SSPDescripcion_Repuesto = new bool[] {false} ;
			// Cantidad, CUP and Precio_Venta use long buffers, and Homologado uses a short buffer.
			// Their Z and A fields are not given values in this method apart from Homologado at
			// the end.
			T00065_A194SSPCantidad_Repuesto = new long[1] ;
			T00065_n194SSPCantidad_Repuesto = new bool[] {false} ;
			T00065_A195SSPGrupo_Repuesto = new string[] {""} ;
			T00065_n195SSPGrupo_Repuesto = new bool[] {false} ;
			T00065_A196SSPMarca_Repuesto = new string[] {""} ;
			T00065_n196SSPMarca_Repuesto = new bool[] {false} ;
			T00065_A197SSPCUP = new long[1] ;
			T00065_n197SSPCUP = new bool[] {false} ;
			T00065_A198SSPPrecio_Venta = new long[1] ;
			T00065_n198SSPPrecio_Venta = new bool[] {false} ;
			T00065_A199SSPFecha_Ultima_Compra = new DateTime[] {DateTime.MinValue} ;
			T00065_n199SSPFecha_Ultima_Compra = new bool[] {false} ;
			T00065_A200SSPFecha_Ultima_Venta = new DateTime[] {DateTime.MinValue} ;
			T00065_n200SSPFecha_Ultima_Venta = new bool[] {false} ;
			T00065_A1019SSP_Homologado = new short[1] ;
			T00065_n1019SSP_Homologado = new bool[] {false} ;
			T00065_A1166SSPCargaFecha = new DateTime[] {DateTime.MinValue} ;
			T00065_n1166SSPCargaFecha = new bool[] {false} ;
			T00065_A1167SSPCargaHora = new string[] {""} ;
			T00065_n1167SSPCargaHora = new bool[] {false} ;
			// The two string keys close the T00065 list and have no flag beside them, as the
			// existing comment on flags describes.
			T00065_A1tbCountry = new string[] {""} ;
			T00065_A2VELRANEXGrupoID = new string[] {""} ;
			// Cursors 2, 4 and 12 (T00064, T00066, T000614) return only tbCountry. Cursors 5, 6, 7
			// and 11 return only the four unflagged columns, tbCountry, VELRANEXGrupoID, SSPSucursalId
			// and SSPRecordId. Adding a column to one of these queries means adding a buffer here
			// and in the matching entry below.
			T00064_A1tbCountry = new string[] {""} ;
			// T00064, T00066 and T000614 each hold just tbCountry. T00067, T00068, T00069 and
			// T000613 hold the four key columns in the order tbCountry, VELRANEXGrupoID,
			// SSPSucursalId, SSPRecordId.
			T00066_A1tbCountry = new string[] {""} ;
			T00067_A1tbCountry = new string[] {""} ;
			T00067_A2VELRANEXGrupoID = new string[] {""} ;
			T00067_A13SSPSucursalId = new long[1] ;
			T00067_A12SSPRecordId = new string[] {""} ;
			// The T00063 set repeats the T00065 layout buffer for buffer. Keeping the three
			// full-row sets in step lets their lists in pr_default be read side by side.
			T00063_A13SSPSucursalId = new long[1] ;
			T00063_A12SSPRecordId = new string[] {""} ;
			T00063_A182SSPvtaProcesoFechaEnvio = new DateTime[] {DateTime.MinValue} ;
			T00063_n182SSPvtaProcesoFechaEnvio = new bool[] {false} ;
			T00063_A183SSPEmpresaId = new long[1] ;
			T00063_n183SSPEmpresaId = new bool[] {false} ;
			T00063_A184SSPNombre_Empresa = new string[] {""} ;
			T00063_n184SSPNombre_Empresa = new bool[] {false} ;
			T00063_A185SSPSucursal = new string[] {""} ;
			T00063_n185SSPSucursal = new bool[] {false} ;
			T00063_A186SSPSucursalComunaId = new long[1] ;
			T00063_n186SSPSucursalComunaId = new bool[] {false} ;
			T00063_A187SSPSucursalComuna = new string[] {""} ;
			T00063_n187SSPSucursalComuna = new bool[] {false} ;
			T00063_A188SSPBodegaId = new long[1] ;
			T00063_n188SSPBodegaId = new bool[] {false} ;
			T00063_A189SSPBodega = new string[] {""} ;
			T00063_n189SSPBodega = new bool[] {false} ;
			T00063_A190SSPUbicacionId = new long[1] ;
			T00063_n190SSPUbicacionId = new bool[] {false} ;
			T00063_A191SSPUbicacion = new string[] {""} ;
			T00063_n191SSPUbicacion = new bool[] {false} ;
			T00063_A192SSPCodigo_Repuesto = new string[] {""} ;
			T00063_n192SSPCodigo_Repuesto = new bool[] {false} ;
			T00063_A193SSPDescripcion_Repuesto = new string[] {""} ;
			T00063_n193SSPDescripcion_Repuesto = new bool[] {false} ;
			T00063_A194SSPCantidad_Repuesto = new long[1] ;
			T00063_n194SSPCantidad_Repuesto = new bool[] {false} ;
			T00063_A195SSPGrupo_Repuesto = new string[] {""} ;
			T00063_n195SSPGrupo_Repuesto = new bool[] {false} ;
			T00063_A196SSPMarca_Repuesto = new string[] {""} ;
			T00063_n196SSPMarca_Repuesto = new bool[] {false} ;
			T00063_A197SSPCUP = new long[1] ;
			T00063_n197SSPCUP = new bool[] {false} ;
			T00063_A198SSPPrecio_Venta = new long[1] ;
			T00063_n198SSPPrecio_Venta = new bool[] {false} ;
			T00063_A199SSPFecha_Ultima_Compra = new DateTime[] {DateTime.MinValue} ;
			T00063_n199SSPFecha_Ultima_Compra = new bool[] {false} ;
			T00063_A200SSPFecha_Ultima_Venta = new DateTime[] {DateTime.MinValue} ;
			T00063_n200SSPFecha_Ultima_Venta = new bool[] {false} ;
			T00063_A1019SSP_Homologado = new short[1] ;
			T00063_n1019SSP_Homologado = new bool[] {false} ;
			T00063_A1166SSPCargaFecha = new DateTime[] {DateTime.MinValue} ;
			T00063_n1166SSPCargaFecha = new bool[] {false} ;
			T00063_A1167SSPCargaHora = new string[] {""} ;
			T00063_n1167SSPCargaHora = new bool[] {false} ;
			T00063_A1tbCountry = new string[] {""} ;
			T00063_A2VELRANEXGrupoID = new string[] {""} ;
			// T00068 and T00069 have the same four-key shape as T00067. Their buffers are separate
			// arrays, so a fetch through one cursor does not overwrite the values held for
			// another.
			T00068_A1tbCountry = new string[] {""} ;
			T00068_A2VELRANEXGrupoID = new string[] {""} ;
			T00068_A13SSPSucursalId = new long[1] ;
			T00068_A12SSPRecordId = new string[] {""} ;
			T00069_A1tbCountry = new string[] {""} ;
			T00069_A2VELRANEXGrupoID = new string[] {""} ;
			T00069_A13SSPSucursalId = new long[1] ;
			T00069_A12SSPRecordId = new string[] {""} ;
			// The T00062 set is the third full-row layout. It is bound first in pr_default, at
			// cursor 0, even though it is declared last here.
			T00062_A13SSPSucursalId = new long[1] ;
			T00062_A12SSPRecordId = new string[] {""} ;
			T00062_A182SSPvtaProcesoFechaEnvio = new DateTime[] {DateTime.MinValue} ;
			T00062_n182SSPvtaProcesoFechaEnvio = new bool[] {false} ;
			T00062_A183SSPEmpresaId = new long[1] ;
			T00062_n183SSPEmpresaId = new bool[] {false} ;
			T00062_A184SSPNombre_Empresa = new string[] {""} ;
			T00062_n184SSPNombre_Empresa = new bool[] {false} ;
			T00062_A185SSPSucursal = new string[] {""} ;
			T00062_n185SSPSucursal = new bool[] {false} ;
			T00062_A186SSPSucursalComunaId = new long[1] ;
			T00062_n186SSPSucursalComunaId = new bool[] {false} ;
			T00062_A187SSPSucursalComuna = new string[] {""} ;
			T00062_n187SSPSucursalComuna = new bool[] {false} ;
			T00062_A188SSPBodegaId = new long[1] ;
			T00062_n188SSPBodegaId = new bool[] {false} ;
			T00062_A189SSPBodega = new string[] {""} ;
			T00062_n189SSPBodega = new bool[] {false} ;
			T00062_A190SSPUbicacionId = new long[1] ;
			T00062_n190SSPUbicacionId = new bool[] {false} ;
			T00062_A191SSPUbicacion = new string[] {""} ;
			T00062_n191SSPUbicacion = new bool[] {false} ;
			T00062_A192SSPCodigo_Repuesto = new string[] {""} ;
			T00062_n192SSPCodigo_Repuesto = new bool[] {false} ;
			T00062_A193SSPDescripcion_Repuesto = new string[] {""} ;
			T00062_n193SSPDescripcion_Repuesto = new bool[] {false} ;
			T00062_A194SSPCantidad_Repuesto = new long[1] ;
			T00062_n194SSPCantidad_Repuesto = new bool[] {false} ;
			T00062_A195SSPGrupo_Repuesto = new string[] {""} ;
			T00062_n195SSPGrupo_Repuesto = new bool[] {false} ;
			T00062_A196SSPMarca_Repuesto = new string[] {""} ;
			T00062_n196SSPMarca_Repuesto = new bool[] {false} ;
			T00062_A197SSPCUP = new long[1] ;
			T00062_n197SSPCUP = new bool[] {false} ;
			T00062_A198SSPPrecio_Venta = new long[1] ;
			T00062_n198SSPPrecio_Venta = new bool[] {false} ;
			T00062_A199SSPFecha_Ultima_Compra = new DateTime[] {DateTime.MinValue} ;
			T00062_n199SSPFecha_Ultima_Compra = new bool[] {false} ;
			T00062_A200SSPFecha_Ultima_Venta = new DateTime[] {DateTime.MinValue} ;
			T00062_n200SSPFecha_Ultima_Venta = new bool[] {false} ;
			T00062_A1019SSP_Homologado = new short[1] ;
			T00062_n1019SSP_Homologado = new bool[] {false} ;
			T00062_A1166SSPCargaFecha = new DateTime[] {DateTime.MinValue} ;
			T00062_n1166SSPCargaFecha = new bool[] {false} ;
			T00062_A1167SSPCargaHora = new string[] {""} ;
			T00062_n1167SSPCargaHora = new bool[] {false} ;
			T00062_A1tbCountry = new string[] {""} ;
			T00062_A2VELRANEXGrupoID = new string[] {""} ;
			// T000613 has the four-key shape and T000614 has only tbCountry. They sit at cursor
			// positions 11 and 12, after the three empty entries.
			T000613_A1tbCountry = new string[] {""} ;
			T000613_A2VELRANEXGrupoID = new string[] {""} ;
			T000613_A13SSPSucursalId = new long[1] ;
			T000613_A12SSPRecordId = new string[] {""} ;
			// sDynURL, FormProcess and bodyStyle start empty, so nothing is written for them
			// unless later code sets them.
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			T000614_A1tbCountry = new string[] {""} ;
			// The sytavia, azure, acta and gam providers get an empty outer array. None of the
			// T0006 buffers in this class are bound to them, so any data they return cannot land
			// in these fields.
			pr_sytavia = new DataStoreProvider(context, new jsonstockspareparts__sytavia(),
				new Object[][] {
				}
			);
			pr_azure = new DataStoreProvider(context, new jsonstockspareparts__azure(),
				new Object[][] {
				}
			);
			pr_acta = new DataStoreProvider(context, new jsonstockspareparts__acta(),
				new Object[][] {
				}
			);
			pr_gam = new DataStoreProvider(context, new jsonstockspareparts__gam(),
				new Object[][] {
				}
			);
			// The position of each inner array is the cursor number. Entry 0 is T00062, 1 is
			// T00063, 2 is T00064, 3 is T00065, and so on up to 12, which is T000614. Entries 8, 9
			// and 10 are empty and bind no output. Removing or inserting an entry shifts every
			// later cursor onto the wrong buffers.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.jsonstockspareparts__default(),
				new Object[][] {
					new Object[] {
					T00062_A13SSPSucursalId, T00062_A12SSPRecordId, T00062_A182SSPvtaProcesoFechaEnvio, T00062_n182SSPvtaProcesoFechaEnvio, T00062_A183SSPEmpresaId, T00062_n183SSPEmpresaId, T00062_A184SSPNombre_Empresa, T00062_n184SSPNombre_Empresa, T00062_A185SSPSucursal, T00062_n185SSPSucursal,
					T00062_A186SSPSucursalComunaId, T00062_n186SSPSucursalComunaId, T00062_A187SSPSucursalComuna, T00062_n187SSPSucursalComuna, T00062_A188SSPBodegaId, T00062_n188SSPBodegaId, T00062_A189SSPBodega, T00062_n189SSPBodega, T00062_A190SSPUbicacionId, T00062_n190SSPUbicacionId,
					T00062_A191SSPUbicacion, T00062_n191SSPUbicacion, T00062_A192SSPCodigo_Repuesto, T00062_n192SSPCodigo_Repuesto, T00062_A193SSPDescripcion_Repuesto, T00062_n193SSPDescripcion_Repuesto, T00062_A194SSPCantidad_Repuesto, T00062_n194SSPCantidad_Repuesto, T00062_A195SSPGrupo_Repuesto, T00062_n195SSPGrupo_Repuesto,
					T00062_A196SSPMarca_Repuesto, T00062_n196SSPMarca_Repuesto, T00062_A197SSPCUP, T00062_n197SSPCUP, T00062_A198SSPPrecio_Venta, T00062_n198SSPPrecio_Venta, T00062_A199SSPFecha_Ultima_Compra, T00062_n199SSPFecha_Ultima_Compra, T00062_A200SSPFecha_Ultima_Venta, T00062_n200SSPFecha_Ultima_Venta,
					T00062_A1019SSP_Homologado, T00062_n1019SSP_Homologado, T00062_A1166SSPCargaFecha, T00062_n1166SSPCargaFecha, T00062_A1167SSPCargaHora, T00062_n1167SSPCargaHora, T00062_A1tbCountry, T00062_A2VELRANEXGrupoID
					}
					, new Object[] {
					T00063_A13SSPSucursalId, T00063_A12SSPRecordId, T00063_A182SSPvtaProcesoFechaEnvio, T00063_n182SSPvtaProcesoFechaEnvio, T00063_A183SSPEmpresaId, T00063_n183SSPEmpresaId, T00063_A184SSPNombre_Empresa, T00063_n184SSPNombre_Empresa, T00063_A185SSPSucursal, T00063_n185SSPSucursal,
					T00063_A186SSPSucursalComunaId, T00063_n186SSPSucursalComunaId, T00063_A187SSPSucursalComuna, T00063_n187SSPSucursalComuna, T00063_A188SSPBodegaId, T00063_n188SSPBodegaId, T00063_A189SSPBodega, T00063_n189SSPBodega, T00063_A190SSPUbicacionId, T00063_n190SSPUbicacionId,
					T00063_A191SSPUbicacion, T00063_n191SSPUbicacion, T00063_A192SSPCodigo_Repuesto, T00063_n192SSPCodigo_Repuesto, T00063_A193SSPDescripcion_Repuesto, T00063_n193SSPDescripcion_Repuesto, T00063_A194SSPCantidad_Repuesto, T00063_n194SSPCantidad_Repuesto, T00063_A195SSPGrupo_Repuesto, T00063_n195SSPGrupo_Repuesto,
					T00063_A196SSPMarca_Repuesto, T00063_n196SSPMarca_Repuesto, T00063_A197SSPCUP, T00063_n197SSPCUP, T00063_A198SSPPrecio_Venta, T00063_n198SSPPrecio_Venta, T00063_A199SSPFecha_Ultima_Compra, T00063_n199SSPFecha_Ultima_Compra, T00063_A200SSPFecha_Ultima_Venta, T00063_n200SSPFecha_Ultima_Venta,
					T00063_A1019SSP_Homologado, T00063_n1019SSP_Homologado, T00063_A1166SSPCargaFecha, T00063_n1166SSPCargaFecha, T00063_A1167SSPCargaHora, T00063_n1167SSPCargaHora, T00063_A1tbCountry, T00063_A2VELRANEXGrupoID
					}
					, new Object[] {
					T00064_A1tbCountry
					}
					, new Object[] {
					T00065_A13SSPSucursalId, T00065_A12SSPRecordId, T00065_A182SSPvtaProcesoFechaEnvio, T00065_n182SSPvtaProcesoFechaEnvio, T00065_A183SSPEmpresaId, T00065_n183SSPEmpresaId, T00065_A184SSPNombre_Empresa, T00065_n184SSPNombre_Empresa, T00065_A185SSPSucursal, T00065_n185SSPSucursal,
					T00065_A186SSPSucursalComunaId, T00065_n186SSPSucursalComunaId, T00065_A187SSPSucursalComuna, T00065_n187SSPSucursalComuna, T00065_A188SSPBodegaId, T00065_n188SSPBodegaId, T00065_A189SSPBodega, T00065_n189SSPBodega, T00065_A190SSPUbicacionId, T00065_n190SSPUbicacionId,
					T00065_A191SSPUbicacion, T00065_n191SSPUbicacion, T00065_A192SSPCodigo_Repuesto, T00065_n192SSPCodigo_Repuesto, T00065_A193SSPDescripcion_Repuesto, T00065_n193SSPDescripcion_Repuesto, T00065_A194SSPCantidad_Repuesto, T00065_n194SSPCantidad_Repuesto, T00065_A195SSPGrupo_Repuesto, T00065_n195SSPGrupo_Repuesto,
					T00065_A196SSPMarca_Repuesto, T00065_n196SSPMarca_Repuesto, T00065_A197SSPCUP, T00065_n197SSPCUP, T00065_A198SSPPrecio_Venta, T00065_n198SSPPrecio_Venta, T00065_A199SSPFecha_Ultima_Compra, T00065_n199SSPFecha_Ultima_Compra, T00065_A200SSPFecha_Ultima_Venta, T00065_n200SSPFecha_Ultima_Venta,
					T00065_A1019SSP_Homologado, T00065_n1019SSP_Homologado, T00065_A1166SSPCargaFecha, T00065_n1166SSPCargaFecha, T00065_A1167SSPCargaHora, T00065_n1167SSPCargaHora, T00065_A1tbCountry, T00065_A2VELRANEXGrupoID
					}
					, new Object[] {
					T00066_A1tbCountry
					}
					, new Object[] {
					T00067_A1tbCountry, T00067_A2VELRANEXGrupoID, T00067_A13SSPSucursalId, T00067_A12SSPRecordId
					}
					, new Object[] {
					T00068_A1tbCountry, T00068_A2VELRANEXGrupoID, T00068_A13SSPSucursalId, T00068_A12SSPRecordId
					}
					, new Object[] {
					T00069_A1tbCountry, T00069_A2VELRANEXGrupoID, T00069_A13SSPSucursalId, T00069_A12SSPRecordId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000613_A1tbCountry, T000613_A2VELRANEXGrupoID, T000613_A13SSPSucursalId, T000613_A12SSPRecordId
					}
					, new Object[] {
					T000614_A1tbCountry
					}
				}
			);
			// These run after the provider is built. Z, A and i for Homologado all become 0, and
			// the shared null flag ends false. A field left at 0 therefore shows no difference
			// between its Z and A values.
			Z1019SSP_Homologado = 0;
			n1019SSP_Homologado = false;
			A1019SSP_Homologado = 0;
			n1019SSP_Homologado = false;
			i1019SSP_Homologado = 0;
			n1019SSP_Homologado = false;
			// Both Z1tbCountry and A1tbCountry end as "CL", replacing the "" set earlier. Before
			// any record is loaded, the current and old country values both read "CL", not empty.
			Z1tbCountry = "CL";
			A1tbCountry = "CL";
		}
	}
}
