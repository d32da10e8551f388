/*
 * Gives a renretia_ordenes_reparaciongeneral web component its starting state through initialize.
 * Strings are set to empty and dates to DateTime.MinValue. Single-element arrays are created for
 * every column of cursor H00422 and handed, inside one nested Object array, to a DataStoreProvider
 * built over renretia_ordenes_reparaciongeneral__default, which makes pr_default the link between
 * the query class and the fields here. Context objects, the HTTP request wrapper, the session and
 * two message lists are created along the way, and the method ends by setting AV16Pgmname and
 * clearing context.Gx_err.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	public partial class renretia_ordenes_reparaciongeneral : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Overrides the base initialize of GXWebComponent and only assigns fields and builds
		/// objects. A string field left out of this body keeps the language default of null instead
		/// of an empty string.
		/// </summary>
		public override void initialize( )
		{
			// The wcpO-prefixed fields start empty; they share the names tbCountry,
			// VELRANEXGrupoID and OR_CodigoDealer with the first buffers of H00422 and with the
			// sCtrl fields set near the end.
			wcpOA1tbCountry = "";
			wcpOA2VELRANEXGrupoID = "";
			wcpOA517OR_CodigoDealer = "";
			// gxfirstwebparm and gxfirstwebparm_bkp both start empty, so the two compare equal
			// once this method has run.
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sPrefix = "";
			// AV16Pgmname holds the empty string from here until the program name is assigned at
			// the end of the method.
			AV16Pgmname = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			GX_FocusControl = "";
			// The A-prefixed fields below start with the same values as element 0 of the matching
			// H00422 buffers: "" for strings and DateTime.MinValue for dates.
			A362OR_NombreTaller = "";
			A518OR_CodigoMarca = "";
			A519OR_NombreMarca = "";
			A520OR_CodigoModelo = "";
			A521OR_NombreModelo = "";
			A367OR_CodigoVersion = "";
			A522OR_Version = "";
			A523OR_NombreColor = "";
			// DateTime.MinValue stands in as the empty date here, the same value placed in
			// H00422_A370OR_FechaIngreso[0].
			A370OR_FechaIngreso = DateTime.MinValue;
			A524OR_VIN = "";
			A525OR_Patente = "";
			A374OR_TipoOT = "";
			ClassString = "";
			StyleString = "";
			A376OR_CodigoPos = "";
			A378OR_Descripcion = "";
			A379OR_CantidadPos = "";
			A380OR_ValorUnitPos = "";
			A384OR_CodigoLubricante = "";
			A391OR_TipoDocumento = "";
			A392OR_FechaDocumentoVenta = DateTime.MinValue;
			A526OR_NombreCliente = "";
			A527OR_PrimerApellido = "";
			A528OR_SegundoApellido = "";
			A529OR_NombreEmpresa = "";
			A530OR_DireccionCompleta = "";
			A531OR_CodigoPostal = "";
			A532OR_Comuna = "";
			A533OR_Localidad = "";
			A394OR_Ciudad = "";
			A534OR_Provincia = "";
			A535OR_Pais = "";
			gxphoneLink = "";
			A536OR_TelefonoFijoCliente = "";
			A537OR_TelefonoMovilCliente = "";
			A538OR_EmailCliente = "";
			A539OR_RutCliente = "";
			A540OR_AutorizacionTDP = "";
			A395OR_RepuestosUtilizados = "";
			A396OR_CantidadRepuestosUtilizados = "";
			A397OR_ValorUnitarioRepuestos = "";
			A563OR_NombreAsesor = "";
			A564OR_NombreTecnico = "";
			// A1187OR_CargaFecha is a DateTime while A1188OR_CargaHora next to it is a string,
			// which is why the pair gets different empty values.
			A1187OR_CargaFecha = DateTime.MinValue;
			A1188OR_CargaHora = "";
			// A new GXWebForm is created on every call, replacing any earlier Form instance rather
			// than reusing it.
			Form = new GXWebForm();
			// sXEvt, sEvt, EvtGridId, EvtRowId and sEvtType all start empty, so none of them keeps
			// a value from before this call.
			sXEvt = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			scmdbuf = "";
			// Each H00422 buffer is an array of exactly one element. String buffers start as {""},
			// and new int[1], new short[1] and new decimal[1] hold 0 by language default; for
			// example, right after this method H00422_A360OR_NOrden[0] is 0 and
			// H00422_A1tbCountry[0] is "".
			H00422_A1tbCountry = new String[] {""} ;
			H00422_A2VELRANEXGrupoID = new String[] {""} ;
			H00422_A517OR_CodigoDealer = new String[] {""} ;
			H00422_A360OR_NOrden = new int[1] ;
			H00422_A1188OR_CargaHora = new String[] {""} ;
			// From H00422_A1188OR_CargaHora on, every value buffer is followed by a bool[] buffer
			// of the same name with n in place of A, starting as {false}. The first four buffers
			// (tbCountry, VELRANEXGrupoID, OR_CodigoDealer, OR_NOrden) have no such partner, so
			// the provider list holds 4 + 2 × 56 = 116 buffers.
			H00422_n1188OR_CargaHora = new bool[] {false} ;
			H00422_A1187OR_CargaFecha = new DateTime[] {DateTime.MinValue} ;
			H00422_n1187OR_CargaFecha = new bool[] {false} ;
			// Buffer element types vary by column: short for OR_Homologado, int for OR_NOrden,
			// OR_NDocumentoVenta, OR_Kilometraje and OR_CodigoTaller, decimal for the totals and
			// quantities, DateTime for the three dates, and string for the rest. Because the
			// provider list is an Object[], the compiler does not check a buffer's type against
			// its position.
			H00422_A980OR_Homologado = new short[1] ;
			H00422_n980OR_Homologado = new bool[] {false} ;
			H00422_A564OR_NombreTecnico = new String[] {""} ;
			H00422_n564OR_NombreTecnico = new bool[] {false} ;
			H00422_A563OR_NombreAsesor = new String[] {""} ;
			H00422_n563OR_NombreAsesor = new bool[] {false} ;
			H00422_A398OR_TotalInsumosPanol = new decimal[1] ;
			H00422_n398OR_TotalInsumosPanol = new bool[] {false} ;
			H00422_A397OR_ValorUnitarioRepuestos = new String[] {""} ;
			H00422_n397OR_ValorUnitarioRepuestos = new bool[] {false} ;
			H00422_A396OR_CantidadRepuestosUtilizados = new String[] {""} ;
			H00422_n396OR_CantidadRepuestosUtilizados = new bool[] {false} ;
			H00422_A395OR_RepuestosUtilizados = new String[] {""} ;
			H00422_n395OR_RepuestosUtilizados = new bool[] {false} ;
			H00422_A540OR_AutorizacionTDP = new String[] {""} ;
			H00422_n540OR_AutorizacionTDP = new bool[] {false} ;
			H00422_A539OR_RutCliente = new String[] {""} ;
			H00422_n539OR_RutCliente = new bool[] {false} ;
			H00422_A538OR_EmailCliente = new String[] {""} ;
			H00422_n538OR_EmailCliente = new bool[] {false} ;
			H00422_A537OR_TelefonoMovilCliente = new String[] {""} ;
			H00422_n537OR_TelefonoMovilCliente = new bool[] {false} ;
			H00422_A536OR_TelefonoFijoCliente = new String[] {""} ;
			H00422_n536OR_TelefonoFijoCliente = new bool[] {false} ;
			H00422_A535OR_Pais = new String[] {""} ;
			H00422_n535OR_Pais = new bool[] {false} ;
			H00422_A534OR_Provincia = new String[] {""} ;
			H00422_n534OR_Provincia = new bool[] {false} ;
			H00422_A394OR_Ciudad = new String[] {""} ;
			H00422_n394OR_Ciudad = new bool[] {false} ;
			H00422_A533OR_Localidad = new String[] {""} ;
			H00422_n533OR_Localidad = new bool[] {false} ;
			H00422_A532OR_Comuna = new String[] {""} ;
			H00422_n532OR_Comuna = new bool[] {false} ;
			H00422_A531OR_CodigoPostal = new String[] {""} ;
			H00422_n531OR_CodigoPostal = new bool[] {false} ;
			H00422_A530OR_DireccionCompleta = new String[] {""} ;
			H00422_n530OR_DireccionCompleta = new bool[] {false} ;
			H00422_A529OR_NombreEmpresa = new String[] {""} ;
			H00422_n529OR_NombreEmpresa = new bool[] {false} ;
			H00422_A528OR_SegundoApellido = new String[] {""} ;
			H00422_n528OR_SegundoApellido = new bool[] {false} ;
			H00422_A527OR_PrimerApellido = new String[] {""} ;
			H00422_n527OR_PrimerApellido = new bool[] {false} ;
			H00422_A526OR_NombreCliente = new String[] {""} ;
			H00422_n526OR_NombreCliente = new bool[] {false} ;
			H00422_A392OR_FechaDocumentoVenta = new DateTime[] {DateTime.MinValue} ;
			H00422_n392OR_FechaDocumentoVenta = new bool[] {false} ;
			H00422_A391OR_TipoDocumento = new String[] {""} ;
			H00422_n391OR_TipoDocumento = new bool[] {false} ;
			H00422_A390OR_NDocumentoVenta = new int[1] ;
			H00422_n390OR_NDocumentoVenta = new bool[] {false} ;
			H00422_A389OR_TotalHorasVendidas = new decimal[1] ;
			H00422_n389OR_TotalHorasVendidas = new bool[] {false} ;
			H00422_A388OR_MontoTotalDescuentos = new decimal[1] ;
			H00422_n388OR_MontoTotalDescuentos = new bool[] {false} ;
			H00422_A387OR_MontoTotalExternos = new decimal[1] ;
			H00422_n387OR_MontoTotalExternos = new bool[] {false} ;
			H00422_A386OR_ValorLubricante = new decimal[1] ;
			H00422_n386OR_ValorLubricante = new bool[] {false} ;
			H00422_A385OR_CantidadLubricante = new decimal[1] ;
			H00422_n385OR_CantidadLubricante = new bool[] {false} ;
			H00422_A384OR_CodigoLubricante = new String[] {""} ;
			H00422_n384OR_CodigoLubricante = new bool[] {false} ;
			H00422_A383OR_MontoTotal_Lubricante = new decimal[1] ;
			H00422_n383OR_MontoTotal_Lubricante = new bool[] {false} ;
			H00422_A382OR_MontoRepServ = new decimal[1] ;
			H00422_n382OR_MontoRepServ = new bool[] {false} ;
			H00422_A381OR_MontoTotal_MODyP = new decimal[1] ;
			H00422_n381OR_MontoTotal_MODyP = new bool[] {false} ;
			H00422_A380OR_ValorUnitPos = new String[] {""} ;
			H00422_n380OR_ValorUnitPos = new bool[] {false} ;
			H00422_A379OR_CantidadPos = new String[] {""} ;
			H00422_n379OR_CantidadPos = new bool[] {false} ;
			H00422_A378OR_Descripcion = new String[] {""} ;
			H00422_n378OR_Descripcion = new bool[] {false} ;
			H00422_A376OR_CodigoPos = new String[] {""} ;
			H00422_n376OR_CodigoPos = new bool[] {false} ;
			H00422_A377OR_MontoTotal_MOM = new decimal[1] ;
			H00422_n377OR_MontoTotal_MOM = new bool[] {false} ;
			H00422_A374OR_TipoOT = new String[] {""} ;
			H00422_n374OR_TipoOT = new bool[] {false} ;
			H00422_A373OR_Kilometraje = new int[1] ;
			H00422_n373OR_Kilometraje = new bool[] {false} ;
			H00422_A525OR_Patente = new String[] {""} ;
			H00422_n525OR_Patente = new bool[] {false} ;
			H00422_A524OR_VIN = new String[] {""} ;
			H00422_n524OR_VIN = new bool[] {false} ;
			H00422_A370OR_FechaIngreso = new DateTime[] {DateTime.MinValue} ;
			H00422_n370OR_FechaIngreso = new bool[] {false} ;
			H00422_A523OR_NombreColor = new String[] {""} ;
			H00422_n523OR_NombreColor = new bool[] {false} ;
			H00422_A522OR_Version = new String[] {""} ;
			H00422_n522OR_Version = new bool[] {false} ;
			H00422_A367OR_CodigoVersion = new String[] {""} ;
			H00422_n367OR_CodigoVersion = new bool[] {false} ;
			H00422_A521OR_NombreModelo = new String[] {""} ;
			H00422_n521OR_NombreModelo = new bool[] {false} ;
			H00422_A520OR_CodigoModelo = new String[] {""} ;
			H00422_n520OR_CodigoModelo = new bool[] {false} ;
			H00422_A519OR_NombreMarca = new String[] {""} ;
			H00422_n519OR_NombreMarca = new bool[] {false} ;
			H00422_A518OR_CodigoMarca = new String[] {""} ;
			H00422_n518OR_CodigoMarca = new bool[] {false} ;
			H00422_A362OR_NombreTaller = new String[] {""} ;
			H00422_n362OR_NombreTaller = new bool[] {false} ;
			H00422_A361OR_CodigoTaller = new int[1] ;
			H00422_n361OR_CodigoTaller = new bool[] {false} ;
			// Both WWP context objects are built from the current context, as are the HTTP request
			// wrapper and the session below.
			AV6WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
			AV8TrnContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext(context);
			AV11HTTPRequest = new GxHttpRequest( context);
			// The session comes from context.GetSession(). The class implements
			// IRequiresSessionState, which in ASP.NET gives the handler read and write access to
			// session state.
			AV10Session = context.GetSession();
			// BackMsgLst and LclMsgLst are two separate msglist instances, not one shared list.
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			// The sCtrl fields start empty and cover the same four key columns that lead the
			// H00422 buffer list: tbCountry, VELRANEXGrupoID, OR_CodigoDealer and OR_NOrden.
			sCtrlA1tbCountry = "";
			sCtrlA2VELRANEXGrupoID = "";
			sCtrlA517OR_CodigoDealer = "";
			sCtrlA360OR_NOrden = "";
			// The provider is given these buffers by position, so each buffer's place in this list
			// must match the column order of the cursor in renretia_ordenes_reparaciongeneral__default.
			// Moving, adding or dropping one entry without the matching change shifts every later
			// column into the wrong field.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.renretia_ordenes_reparaciongeneral__default(),
				new Object[][] {
					new Object[] {
					H00422_A1tbCountry, H00422_A2VELRANEXGrupoID, H00422_A517OR_CodigoDealer, H00422_A360OR_NOrden, H00422_A1188OR_CargaHora, H00422_n1188OR_CargaHora, H00422_A1187OR_CargaFecha, H00422_n1187OR_CargaFecha, H00422_A980OR_Homologado, H00422_n980OR_Homologado,
					H00422_A564OR_NombreTecnico, H00422_n564OR_NombreTecnico, H00422_A563OR_NombreAsesor, H00422_n563OR_NombreAsesor, H00422_A398OR_TotalInsumosPanol, H00422_n398OR_TotalInsumosPanol, H00422_A397OR_ValorUnitarioRepuestos, H00422_n397OR_ValorUnitarioRepuestos, H00422_A396OR_CantidadRepuestosUtilizados, H00422_n396OR_CantidadRepuestosUtilizados,
					H00422_A395OR_RepuestosUtilizados, H00422_n395OR_RepuestosUtilizados, H00422_A540OR_AutorizacionTDP, H00422_n540OR_AutorizacionTDP, H00422_A539OR_RutCliente, H00422_n539OR_RutCliente, H00422_A538OR_EmailCliente, H00422_n538OR_EmailCliente, H00422_A537OR_TelefonoMovilCliente, H00422_n537OR_TelefonoMovilCliente,
					H00422_A536OR_TelefonoFijoCliente, H00422_n536OR_TelefonoFijoCliente, H00422_A535OR_Pais, H00422_n535OR_Pais, H00422_A534OR_Provincia, H00422_n534OR_Provincia, H00422_A394OR_Ciudad, H00422_n394OR_Ciudad, H00422_A533OR_Localidad, H00422_n533OR_Localidad,
					H00422_A532OR_Comuna, H00422_n532OR_Comuna, H00422_A531OR_CodigoPostal, H00422_n531OR_CodigoPostal, H00422_A530OR_DireccionCompleta, H00422_n530OR_DireccionCompleta, H00422_A529OR_NombreEmpresa, H00422_n529OR_NombreEmpresa, H00422_A528OR_SegundoApellido, H00422_n528OR_SegundoApellido,
					H00422_A527OR_PrimerApellido, H00422_n527OR_PrimerApellido, H00422_A526OR_NombreCliente, H00422_n526OR_NombreCliente, H00422_A392OR_FechaDocumentoVenta, H00422_n392OR_FechaDocumentoVenta, H00422_A391OR_TipoDocumento, H00422_n391OR_TipoDocumento, H00422_A390OR_NDocumentoVenta, H00422_n390OR_NDocumentoVenta,
					H00422_A389OR_TotalHorasVendidas, H00422_n389OR_TotalHorasVendidas, H00422_A388OR_MontoTotalDescuentos, H00422_n388OR_MontoTotalDescuentos, H00422_A387OR_MontoTotalExternos, H00422_n387OR_MontoTotalExternos, H00422_A386OR_ValorLubricante, H00422_n386OR_ValorLubricante, H00422_A385OR_CantidadLubricante, H00422_n385OR_CantidadLubricante,
					H00422_A384OR_CodigoLubricante, H00422_n384OR_CodigoLubricante, H00422_A383OR_MontoTotal_Lubricante, H00422_n383OR_MontoTotal_Lubricante, H00422_A382OR_MontoRepServ, H00422_n382OR_MontoRepServ, H00422_A381OR_MontoTotal_MODyP, H00422_n381OR_MontoTotal_MODyP, H00422_A380OR_ValorUnitPos, H00422_n380OR_ValorUnitPos,
					H00422_A379OR_CantidadPos, H00422_n379OR_CantidadPos, H00422_A378OR_Descripcion, H00422_n378OR_Descripcion, H00422_A376OR_CodigoPos, H00422_n376OR_CodigoPos, H00422_A377OR_MontoTotal_MOM, H00422_n377OR_MontoTotal_MOM, H00422_A374OR_TipoOT, H00422_n374OR_TipoOT,
					H00422_A373OR_Kilometraje, H00422_n373OR_Kilometraje, H00422_A525OR_Patente, H00422_n525OR_Patente, H00422_A524OR_VIN, H00422_n524OR_VIN, H00422_A370OR_FechaIngreso, H00422_n370OR_FechaIngreso, H00422_A523OR_NombreColor, H00422_n523OR_NombreColor,
					H00422_A522OR_Version, H00422_n522OR_Version, H00422_A367OR_CodigoVersion, H00422_n367OR_CodigoVersion, H00422_A521OR_NombreModelo, H00422_n521OR_NombreModelo, H00422_A520OR_CodigoModelo, H00422_n520OR_CodigoModelo, H00422_A519OR_NombreMarca, H00422_n519OR_NombreMarca,
					H00422_A518OR_CodigoMarca, H00422_n518OR_CodigoMarca, H00422_A362OR_NombreTaller, H00422_n362OR_NombreTaller, H00422_A361OR_CodigoTaller, H00422_n361OR_CodigoTaller
					}
				}
			);
			// AV16Pgmname ends up as "RENRETIA_ORDENES_REPARACIONGeneral". This differs in case
			// from the class name renretia_ordenes_reparaciongeneral, so a case-sensitive
			// comparison between the two would not match.
			AV16Pgmname = "RENRETIA_ORDENES_REPARACIONGeneral";
			AV16Pgmname = "RENRETIA_ORDENES_REPARACIONGeneral";
			// Gx_err is cleared as the last step, after pr_default has been constructed, so the
			// method leaves the shared context with an error code of 0.
			context.Gx_err = 0;
		}

	}
}
