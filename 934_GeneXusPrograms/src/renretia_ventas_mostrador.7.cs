/*
 * Resets every working field of the renretia_ventas_mostrador page class to a known starting value
 * and binds the fetch buffers to its data store providers. Strings become empty, dates become
 * DateTime.MinValue, and each cursor column gets a one-element array that is handed to a provider
 * as the same array object, since arrays are reference types. Five providers are built, but only
 * pr_default receives buffers, grouped per cursor in a fixed order; the other four get an empty
 * list. The buffers must exist before the provider constructors run. The two closing assignments
 * to the country fields must stay last, because they overwrite the empty values set earlier.
 */
using System;
using System.Security.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.WebControls;
using GeneXus.Encryption;
using System.Web.UI;
namespace GeneXus.Programs {
	public partial class renretia_ventas_mostrador : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs no queries itself; it only allocates and assigns. The provider construction near
		/// the end reads the buffer fields, so any new cursor column must be allocated above that
		/// block. Otherwise a null, rather than an array, would be stored in the provider's list.
		/// </summary>
		public override void initialize( )
		{
			// Starting from empty strings instead of the default null gives every parameter and
			// key field a non-null value. For example, wcpOAV7tbCountry stays "" until something
			// else assigns it.
			sPrefix = "";
			wcpOGx_mode = "";
			wcpOAV7tbCountry = "";
			wcpOAV8VELRANEXGrupoID = "";
			wcpOAV9VM_CodigoDealer = "";
			wcpOAV10VM_CodigoAlmacen = "";
			wcpOAV11VM_SerieNumero = "";
			// The Z-prefixed fields line up column for column with the A-prefixed fields set
			// further down, and both sets start empty. The exception is Z1tbCountry, which is
			// overwritten with "CL" at the end of the method.
			Z1tbCountry = "";
			Z2VELRANEXGrupoID = "";
			Z456VM_CodigoDealer = "";
			Z337VM_CodigoAlmacen = "";
			Z340VM_SerieNumero = "";
			Z338VM_NombreAlmacen = "";
			Z457VM_NombreCliente = "";
			Z458VM_PrimerApellido = "";
			Z459VM_SegundoApellido = "";
			Z460VM_NombreEmpresa = "";
			Z461VM_DireccionCompleta = "";
			Z463VM_Localidad = "";
			Z464VM_Provincia = "";
			Z465VM_Pais = "";
			Z466VM_TelefonoFijoCliente = "";
			Z467VM_TelefonoMovilCliente = "";
			Z468VM_EmailCliente = "";
			Z469VM_RutCliente = "";
			Z470VM_AutorizacionTDP = "";
			Z356VM_Codigorepuesto = "";
			Z357VM_NombreRepuesto = "";
			Z358VM_FamiliaRepuesto = "";
			// Dates have no empty-string form, so DateTime.MinValue is the starting value here and
			// for A1184VM_CargaFecha. Every CargaFecha fetch buffer below is seeded with the same
			// value.
			Z1184VM_CargaFecha = DateTime.MinValue;
			Z1185VM_CargaHora = "";
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			A1tbCountry = "";
			A2VELRANEXGrupoID = "";
			GXKey = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// Form and the panel user control are created new on each call, so running initialize
			// again replaces any earlier instances rather than reusing them.
			Form = new GXWebForm();
			GX_FocusControl = "";
			ClassString = "";
			StyleString = "";
			ucDvpanel_tableattributes = new GXUserControl();
			TempTags = "";
			A456VM_CodigoDealer = "";
			A337VM_CodigoAlmacen = "";
			A338VM_NombreAlmacen = "";
			A340VM_SerieNumero = "";
			A457VM_NombreCliente = "";
			A458VM_PrimerApellido = "";
			A459VM_SegundoApellido = "";
			A460VM_NombreEmpresa = "";
			A461VM_DireccionCompleta = "";
			A463VM_Localidad = "";
			A464VM_Provincia = "";
			A465VM_Pais = "";
			gxphoneLink = "";
			A466VM_TelefonoFijoCliente = "";
			A467VM_TelefonoMovilCliente = "";
			A468VM_EmailCliente = "";
			A469VM_RutCliente = "";
			A470VM_AutorizacionTDP = "";
			A356VM_Codigorepuesto = "";
			A357VM_NombreRepuesto = "";
			A358VM_FamiliaRepuesto = "";
			A1184VM_CargaFecha = DateTime.MinValue;
			A1185VM_CargaHora = "";
			bttBtntrn_enter_Jsonclick = "";
			bttBtntrn_cancel_Jsonclick = "";
			bttBtntrn_delete_Jsonclick = "";
			Dvpanel_tableattributes_Objectcall = "";
			Dvpanel_tableattributes_Class = "";
			Dvpanel_tableattributes_Height = "";
			forbiddenHiddens = new PrireNor();
			hsh = "";
			sMode47 = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			// Both context objects are built from the current context, and AV16WebSession holds
			// whatever context.GetSession() returns. This means context must already be set when
			// initialize runs.
			AV12WWPContext = new SdtWWPContext(context);
			AV15TrnContext = new SdtWWPTransactionContext(context);
			AV16WebSession = context.GetSession();
			// Each fetch buffer is a one-element array, so it holds one row's value at a time.
			// T000B5 covers the full column set: the three VM key strings first, then value and
			// bool pairs for every other column, then the country and group strings.
			T000B5_A456VM_CodigoDealer = new string[] {""} ;
			T000B5_A337VM_CodigoAlmacen = new string[] {""} ;
			T000B5_A340VM_SerieNumero = new string[] {""} ;
			T000B5_A338VM_NombreAlmacen = new string[] {""} ;
			// Each non-key column gets a companion bool array starting at false, listed to the
			// provider right after its value array. For example, T000B5_A338VM_NombreAlmacen is
			// followed by T000B5_n338VM_NombreAlmacen.
			T000B5_n338VM_NombreAlmacen = new bool[] {false} ;
			// Numeric buffers use new T[1] instead of an initializer, so they start at the type's
			// default: 0 for decimal, and likewise for the int and short buffers of CP, Comuna and
			// Homologado.
			T000B5_A339VM_ImporteTotal = new decimal[1] ;
			T000B5_n339VM_ImporteTotal = new bool[] {false} ;
			T000B5_A457VM_NombreCliente = new string[] {""} ;
			T000B5_n457VM_NombreCliente = new bool[] {false} ;
			T000B5_A458VM_PrimerApellido = new string[] {""} ;
			T000B5_n458VM_PrimerApellido = new bool[] {false} ;
			T000B5_A459VM_SegundoApellido = new string[] {""} ;
			T000B5_n459VM_SegundoApellido = new bool[] {false} ;
			T000B5_A460VM_NombreEmpresa = new string[] {""} ;
			T000B5_n460VM_NombreEmpresa = new bool[] {false} ;
			T000B5_A461VM_DireccionCompleta = new string[] {""} ;
			T000B5_n461VM_DireccionCompleta = new bool[] {false} ;
			T000B5_A346VM_CP = new int[1] ;
			T000B5_n346VM_CP = new bool[] {false} ;
			T000B5_A462VM_Comuna = new int[1] ;
			T000B5_n462VM_Comuna = new bool[] {false} ;
			T000B5_A463VM_Localidad = new string[] {""} ;
			T000B5_n463VM_Localidad = new bool[] {false} ;
			T000B5_A464VM_Provincia = new string[] {""} ;
			T000B5_n464VM_Provincia = new bool[] {false} ;
			T000B5_A465VM_Pais = new string[] {""} ;
			T000B5_n465VM_Pais = new bool[] {false} ;
			T000B5_A466VM_TelefonoFijoCliente = new string[] {""} ;
			T000B5_n466VM_TelefonoFijoCliente = new bool[] {false} ;
			T000B5_A467VM_TelefonoMovilCliente = new string[] {""} ;
			T000B5_n467VM_TelefonoMovilCliente = new bool[] {false} ;
			T000B5_A468VM_EmailCliente = new string[] {""} ;
			T000B5_n468VM_EmailCliente = new bool[] {false} ;
			T000B5_A469VM_RutCliente = new string[] {""} ;
			T000B5_n469VM_RutCliente = new bool[] {false} ;
			T000B5_A470VM_AutorizacionTDP = new string[] {""} ;
			T000B5_n470VM_AutorizacionTDP = new bool[] {false} ;
			T000B5_A356VM_Codigorepuesto = new string[] {""} ;
			T000B5_n356VM_Codigorepuesto = new bool[] {false} ;
			T000B5_A357VM_NombreRepuesto = new string[] {""} ;
			T000B5_n357VM_NombreRepuesto = new bool[] {false} ;
			T000B5_A358VM_FamiliaRepuesto = new string[] {""} ;
			T000B5_n358VM_FamiliaRepuesto = new bool[] {false} ;
			T000B5_A331VM_Cantidad = new decimal[1] ;
			T000B5_n331VM_Cantidad = new bool[] {false} ;
			T000B5_A359VM_PrecioUnitario = new decimal[1] ;
			T000B5_n359VM_PrecioUnitario = new bool[] {false} ;
			T000B5_A1184VM_CargaFecha = new DateTime[] {DateTime.MinValue} ;
			T000B5_n1184VM_CargaFecha = new bool[] {false} ;
			T000B5_A1185VM_CargaHora = new string[] {""} ;
			T000B5_n1185VM_CargaHora = new bool[] {false} ;
			T000B5_A1186VM_Homologado = new short[1] ;
			T000B5_n1186VM_Homologado = new bool[] {false} ;
			// tbCountry and VELRANEXGrupoID close the T000B5 list with no bool partner. That gives
			// 55 entries in all: 3 keys, 25 value-and-flag pairs, then these 2.
			T000B5_A1tbCountry = new string[] {""} ;
			T000B5_A2VELRANEXGrupoID = new string[] {""} ;
			// T000B4 and T000B6 each register a single country string, which is one buffer per
			// cursor.
			T000B4_A1tbCountry = new string[] {""} ;
			T000B6_A1tbCountry = new string[] {""} ;
			// T000B7 holds only the five key strings, in the order tbCountry, VELRANEXGrupoID,
			// VM_CodigoDealer, VM_CodigoAlmacen, VM_SerieNumero, which is the same order they are
			// listed to the provider. T000B8, T000B9 and T000B13 repeat that layout.
			T000B7_A1tbCountry = new string[] {""} ;
			T000B7_A2VELRANEXGrupoID = new string[] {""} ;
			T000B7_A456VM_CodigoDealer = new string[] {""} ;
			T000B7_A337VM_CodigoAlmacen = new string[] {""} ;
			T000B7_A340VM_SerieNumero = new string[] {""} ;
			// T000B3 repeats the T000B5 layout with the same 55 buffers. Its provider entry lists
			// them in the same column order as T000B5's.
			T000B3_A456VM_CodigoDealer = new string[] {""} ;
			T000B3_A337VM_CodigoAlmacen = new string[] {""} ;
			T000B3_A340VM_SerieNumero = new string[] {""} ;
			T000B3_A338VM_NombreAlmacen = new string[] {""} ;
			T000B3_n338VM_NombreAlmacen = new bool[] {false} ;
			T000B3_A339VM_ImporteTotal = new decimal[1] ;
			T000B3_n339VM_ImporteTotal = new bool[] {false} ;
			T000B3_A457VM_NombreCliente = new string[] {""} ;
			T000B3_n457VM_NombreCliente = new bool[] {false} ;
			T000B3_A458VM_PrimerApellido = new string[] {""} ;
			T000B3_n458VM_PrimerApellido = new bool[] {false} ;
			T000B3_A459VM_SegundoApellido = new string[] {""} ;
			T000B3_n459VM_SegundoApellido = new bool[] {false} ;
			T000B3_A460VM_NombreEmpresa = new string[] {""} ;
			T000B3_n460VM_NombreEmpresa = new bool[] {false} ;
			T000B3_A461VM_DireccionCompleta = new string[] {""} ;
			T000B3_n461VM_DireccionCompleta = new bool[] {false} ;
			T000B3_A346VM_CP = new int[1] ;
			T000B3_n346VM_CP = new bool[] {false} ;
			T000B3_A462VM_Comuna = new int[1] ;
			T000B3_n462VM_Comuna = new bool[] {false} ;
			T000B3_A463VM_Localidad = new string[] {""} ;
			T000B3_n463VM_Localidad = new bool[] {false} ;
			T000B3_A464VM_Provincia = new string[] {""} ;
			T000B3_n464VM_Provincia = new bool[] {false} ;
			T000B3_A465VM_Pais = new string[] {""} ;
			T000B3_n465VM_Pais = new bool[] {false} ;
			T000B3_A466VM_TelefonoFijoCliente = new string[] {""} ;
			T000B3_n466VM_TelefonoFijoCliente = new bool[] {false} ;
			T000B3_A467VM_TelefonoMovilCliente = new string[] {""} ;
			T000B3_n467VM_TelefonoMovilCliente = new bool[] {false} ;
			T000B3_A468VM_EmailCliente = new string[] {""} ;
			T000B3_n468VM_EmailCliente = new bool[] {false} ;
			T000B3_A469VM_RutCliente = new string[] {""} ;
			T000B3_n469VM_RutCliente = new bool[] {false} ;
			T000B3_A470VM_AutorizacionTDP = new string[] {""} ;
			T000B3_n470VM_AutorizacionTDP = new bool[] {false} ;
			T000B3_A356VM_Codigorepuesto = new string[] {""} ;
			T000B3_n356VM_Codigorepuesto = new bool[] {false} ;
			T000B3_A357VM_NombreRepuesto = new string[] {""} ;
			T000B3_n357VM_NombreRepuesto = new bool[] {false} ;
			T000B3_A358VM_FamiliaRepuesto = new string[] {""} ;
			T000B3_n358VM_FamiliaRepuesto = new bool[] {false} ;
			T000B3_A331VM_Cantidad = new decimal[1] ;
			T000B3_n331VM_Cantidad = new bool[] {false} ;
			T000B3_A359VM_PrecioUnitario = new decimal[1] ;
			T000B3_n359VM_PrecioUnitario = new bool[] {false} ;
			T000B3_A1184VM_CargaFecha = new DateTime[] {DateTime.MinValue} ;
			T000B3_n1184VM_CargaFecha = new bool[] {false} ;
			T000B3_A1185VM_CargaHora = new string[] {""} ;
			T000B3_n1185VM_CargaHora = new bool[] {false} ;
			T000B3_A1186VM_Homologado = new short[1] ;
			T000B3_n1186VM_Homologado = new bool[] {false} ;
			T000B3_A1tbCountry = new string[] {""} ;
			T000B3_A2VELRANEXGrupoID = new string[] {""} ;
			T000B8_A1tbCountry = new string[] {""} ;
			T000B8_A2VELRANEXGrupoID = new string[] {""} ;
			T000B8_A456VM_CodigoDealer = new string[] {""} ;
			T000B8_A337VM_CodigoAlmacen = new string[] {""} ;
			T000B8_A340VM_SerieNumero = new string[] {""} ;
			T000B9_A1tbCountry = new string[] {""} ;
			T000B9_A2VELRANEXGrupoID = new string[] {""} ;
			T000B9_A456VM_CodigoDealer = new string[] {""} ;
			T000B9_A337VM_CodigoAlmacen = new string[] {""} ;
			T000B9_A340VM_SerieNumero = new string[] {""} ;
			// T000B2 is the third buffer set with the full 55-column layout, and it becomes the
			// first entry passed to pr_default.
			T000B2_A456VM_CodigoDealer = new string[] {""} ;
			T000B2_A337VM_CodigoAlmacen = new string[] {""} ;
			T000B2_A340VM_SerieNumero = new string[] {""} ;
			T000B2_A338VM_NombreAlmacen = new string[] {""} ;
			T000B2_n338VM_NombreAlmacen = new bool[] {false} ;
			T000B2_A339VM_ImporteTotal = new decimal[1] ;
			T000B2_n339VM_ImporteTotal = new bool[] {false} ;
			T000B2_A457VM_NombreCliente = new string[] {""} ;
			T000B2_n457VM_NombreCliente = new bool[] {false} ;
			T000B2_A458VM_PrimerApellido = new string[] {""} ;
			T000B2_n458VM_PrimerApellido = new bool[] {false} ;
			T000B2_A459VM_SegundoApellido = new string[] {""} ;
			T000B2_n459VM_SegundoApellido = new bool[] {false} ;
			T000B2_A460VM_NombreEmpresa = new string[] {""} ;
			T000B2_n460VM_NombreEmpresa = new bool[] {false} ;
			T000B2_A461VM_DireccionCompleta = new string[] {""} ;
			T000B2_n461VM_DireccionCompleta = new bool[] {false} ;
			T000B2_A346VM_CP = new int[1] ;
			T000B2_n346VM_CP = new bool[] {false} ;
			T000B2_A462VM_Comuna = new int[1] ;
			T000B2_n462VM_Comuna = new bool[] {false} ;
			T000B2_A463VM_Localidad = new string[] {""} ;
			T000B2_n463VM_Localidad = new bool[] {false} ;
			T000B2_A464VM_Provincia = new string[] {""} ;
			T000B2_n464VM_Provincia = new bool[] {false} ;
			T000B2_A465VM_Pais = new string[] {""} ;
			T000B2_n465VM_Pais = new bool[] {false} ;
			T000B2_A466VM_TelefonoFijoCliente = new string[] {""} ;
			T000B2_n466VM_TelefonoFijoCliente = new bool[] {false} ;
			T000B2_A467VM_TelefonoMovilCliente = new string[] {""} ;
			T000B2_n467VM_TelefonoMovilCliente = new bool[] {false} ;
			T000B2_A468VM_EmailCliente = new string[] {""} ;
			T000B2_n468VM_EmailCliente = new bool[] {false} ;
			T000B2_A469VM_RutCliente = new string[] {""} ;
			T000B2_n469VM_RutCliente = new bool[] {false} ;
			T000B2_A470VM_AutorizacionTDP = new string[] {""} ;
			T000B2_n470VM_AutorizacionTDP = new bool[] {false} ;
			T000B2_A356VM_Codigorepuesto = new string[] {""} ;
			T000B2_n356VM_Codigorepuesto = new bool[] {false} ;
			T000B2_A357VM_NombreRepuesto = new string[] {""} ;
			T000B2_n357VM_NombreRepuesto = new bool[] {false} ;
			T000B2_A358VM_FamiliaRepuesto = new string[] {""} ;
			T000B2_n358VM_FamiliaRepuesto = new bool[] {false} ;
			T000B2_A331VM_Cantidad = new decimal[1] ;
			T000B2_n331VM_Cantidad = new bool[] {false} ;
			T000B2_A359VM_PrecioUnitario = new decimal[1] ;
			T000B2_n359VM_PrecioUnitario = new bool[] {false} ;
			T000B2_A1184VM_CargaFecha = new DateTime[] {DateTime.MinValue} ;
			T000B2_n1184VM_CargaFecha = new bool[] {false} ;
			T000B2_A1185VM_CargaHora = new string[] {""} ;
			T000B2_n1185VM_CargaHora = new bool[] {false} ;
			T000B2_A1186VM_Homologado = new short[1] ;
			T000B2_n1186VM_Homologado = new bool[] {false} ;
			T000B2_A1tbCountry = new string[] {""} ;
			T000B2_A2VELRANEXGrupoID = new string[] {""} ;
			// T000B13 uses the five-key layout again. In the provider list it comes right after
			// the three empty entries.
			T000B13_A1tbCountry = new string[] {""} ;
			T000B13_A2VELRANEXGrupoID = new string[] {""} ;
			T000B13_A456VM_CodigoDealer = new string[] {""} ;
			T000B13_A337VM_CodigoAlmacen = new string[] {""} ;
			T000B13_A340VM_SerieNumero = new string[] {""} ;
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			// T000B14 is allocated after the others. Like T000B4 and T000B6, it carries a single
			// country buffer, and it is the last entry of pr_default's list.
			T000B14_A1tbCountry = new string[] {""} ;
			// The sytavia, azure, acta and gam providers each receive an empty outer array, so
			// none of this class's fetch buffers is bound to them here.
			pr_sytavia = new DataStoreProvider( context, new renretia_ventas_mostrador__sytavia(),
				new Object[][] {
				}
			);
			pr_azure = new DataStoreProvider( context, new renretia_ventas_mostrador__azure(),
				new Object[][] {
				}
			);
			pr_acta = new DataStoreProvider( context, new renretia_ventas_mostrador__acta(),
				new Object[][] {
				}
			);
			pr_gam = new DataStoreProvider( context, new renretia_ventas_mostrador__gam(),
				new Object[][] {
				}
			);
			// pr_default receives fourteen inner arrays in this order: T000B2, T000B3, T000B4,
			// T000B5, T000B6, T000B7, T000B8, T000B9, three empty arrays, T000B13, T000B14.
			// Counting from zero, the empty arrays sit at positions 8 to 10 and register no
			// buffers, which keeps T000B13 at 11 and T000B14 at 12. Reordering entries, or columns
			// within an entry, changes which array each position refers to.
			pr_default = new DataStoreProvider( context, new renretia_ventas_mostrador__default(),
				new Object[][] {
					new Object[] {
					T000B2_A456VM_CodigoDealer, T000B2_A337VM_CodigoAlmacen, T000B2_A340VM_SerieNumero, T000B2_A338VM_NombreAlmacen, T000B2_n338VM_NombreAlmacen, T000B2_A339VM_ImporteTotal, T000B2_n339VM_ImporteTotal, T000B2_A457VM_NombreCliente, T000B2_n457VM_NombreCliente, T000B2_A458VM_PrimerApellido,
					T000B2_n458VM_PrimerApellido, T000B2_A459VM_SegundoApellido, T000B2_n459VM_SegundoApellido, T000B2_A460VM_NombreEmpresa, T000B2_n460VM_NombreEmpresa, T000B2_A461VM_DireccionCompleta, T000B2_n461VM_DireccionCompleta, T000B2_A346VM_CP, T000B2_n346VM_CP, T000B2_A462VM_Comuna,
					T000B2_n462VM_Comuna, T000B2_A463VM_Localidad, T000B2_n463VM_Localidad, T000B2_A464VM_Provincia, T000B2_n464VM_Provincia, T000B2_A465VM_Pais, T000B2_n465VM_Pais, T000B2_A466VM_TelefonoFijoCliente, T000B2_n466VM_TelefonoFijoCliente, T000B2_A467VM_TelefonoMovilCliente,
					T000B2_n467VM_TelefonoMovilCliente, T000B2_A468VM_EmailCliente, T000B2_n468VM_EmailCliente, T000B2_A469VM_RutCliente, T000B2_n469VM_RutCliente, T000B2_A470VM_AutorizacionTDP, T000B2_n470VM_AutorizacionTDP, T000B2_A356VM_Codigorepuesto, T000B2_n356VM_Codigorepuesto, T000B2_A357VM_NombreRepuesto,
					T000B2_n357VM_NombreRepuesto, T000B2_A358VM_FamiliaRepuesto, T000B2_n358VM_FamiliaRepuesto, T000B2_A331VM_Cantidad, T000B2_n331VM_Cantidad, T000B2_A359VM_PrecioUnitario, T000B2_n359VM_PrecioUnitario, T000B2_A1184VM_CargaFecha, T000B2_n1184VM_CargaFecha, T000B2_A1185VM_CargaHora,
					T000B2_n1185VM_CargaHora, T000B2_A1186VM_Homologado, T000B2_n1186VM_Homologado, T000B2_A1tbCountry, T000B2_A2VELRANEXGrupoID
					}
					, new Object[] {
					T000B3_A456VM_CodigoDealer, T000B3_A337VM_CodigoAlmacen, T000B3_A340VM_SerieNumero, T000B3_A338VM_NombreAlmacen, T000B3_n338VM_NombreAlmacen, T000B3_A339VM_ImporteTotal, T000B3_n339VM_ImporteTotal, T000B3_A457VM_NombreCliente, T000B3_n457VM_NombreCliente, T000B3_A458VM_PrimerApellido,
					T000B3_n458VM_PrimerApellido, T000B3_A459VM_SegundoApellido, T000B3_n459VM_SegundoApellido, T000B3_A460VM_NombreEmpresa, T000B3_n460VM_NombreEmpresa, T000B3_A461VM_DireccionCompleta, T000B3_n461VM_DireccionCompleta, T000B3_A346VM_CP, T000B3_n346VM_CP, T000B3_A462VM_Comuna,
					T000B3_n462VM_Comuna, T000B3_A463VM_Localidad, T000B3_n463VM_Localidad, T000B3_A464VM_Provincia, T000B3_n464VM_Provincia, T000B3_A465VM_Pais, T000B3_n465VM_Pais, T000B3_A466VM_TelefonoFijoCliente, T000B3_n466VM_TelefonoFijoCliente, T000B3_A467VM_TelefonoMovilCliente,
					T000B3_n467VM_TelefonoMovilCliente, T000B3_A468VM_EmailCliente, T000B3_n468VM_EmailCliente, T000B3_A469VM_RutCliente, T000B3_n469VM_RutCliente, T000B3_A470VM_AutorizacionTDP, T000B3_n470VM_AutorizacionTDP, T000B3_A356VM_Codigorepuesto, T000B3_n356VM_Codigorepuesto, T000B3_A357VM_NombreRepuesto,
					T000B3_n357VM_NombreRepuesto, T000B3_A358VM_FamiliaRepuesto, T000B3_n358VM_FamiliaRepuesto, T000B3_A331VM_Cantidad, T000B3_n331VM_Cantidad, T000B3_A359VM_PrecioUnitario, T000B3_n359VM_PrecioUnitario, T000B3_A1184VM_CargaFecha, T000B3_n1184VM_CargaFecha, T000B3_A1185VM_CargaHora,
					T000B3_n1185VM_CargaHora, T000B3_A1186VM_Homologado, T000B3_n1186VM_Homologado, T000B3_A1tbCountry, T000B3_A2VELRANEXGrupoID
					}
					, new Object[] {
					T000B4_A1tbCountry
					}
					, new Object[] {
					T000B5_A456VM_CodigoDealer, T000B5_A337VM_CodigoAlmacen, T000B5_A340VM_SerieNumero, T000B5_A338VM_NombreAlmacen, T000B5_n338VM_NombreAlmacen, T000B5_A339VM_ImporteTotal, T000B5_n339VM_ImporteTotal, T000B5_A457VM_NombreCliente, T000B5_n457VM_NombreCliente, T000B5_A458VM_PrimerApellido,
					T000B5_n458VM_PrimerApellido, T000B5_A459VM_SegundoApellido, T000B5_n459VM_SegundoApellido, T000B5_A460VM_NombreEmpresa, T000B5_n460VM_NombreEmpresa, T000B5_A461VM_DireccionCompleta, T000B5_n461VM_DireccionCompleta, T000B5_A346VM_CP, T000B5_n346VM_CP, T000B5_A462VM_Comuna,
					T000B5_n462VM_Comuna, T000B5_A463VM_Localidad, T000B5_n463VM_Localidad, T000B5_A464VM_Provincia, T000B5_n464VM_Provincia, T000B5_A465VM_Pais, T000B5_n465VM_Pais, T000B5_A466VM_TelefonoFijoCliente, T000B5_n466VM_TelefonoFijoCliente, T000B5_A467VM_TelefonoMovilCliente,
					T000B5_n467VM_TelefonoMovilCliente, T000B5_A468VM_EmailCliente, T000B5_n468VM_EmailCliente, T000B5_A469VM_RutCliente, T000B5_n469VM_RutCliente, T000B5_A470VM_AutorizacionTDP, T000B5_n470VM_AutorizacionTDP, T000B5_A356VM_Codigorepuesto, T000B5_n356VM_Codigorepuesto, T000B5_A357VM_NombreRepuesto,
					T000B5_n357VM_NombreRepuesto, T000B5_A358VM_FamiliaRepuesto, T000B5_n358VM_FamiliaRepuesto, T000B5_A331VM_Cantidad, T000B5_n331VM_Cantidad, T000B5_A359VM_PrecioUnitario, T000B5_n359VM_PrecioUnitario, T000B5_A1184VM_CargaFecha, T000B5_n1184VM_CargaFecha, T000B5_A1185VM_CargaHora,
					T000B5_n1185VM_CargaHora, T000B5_A1186VM_Homologado, T000B5_n1186VM_Homologado, T000B5_A1tbCountry, T000B5_A2VELRANEXGrupoID
					}
					, new Object[] {
					T000B6_A1tbCountry
					}
					, new Object[] {
					T000B7_A1tbCountry, T000B7_A2VELRANEXGrupoID, T000B7_A456VM_CodigoDealer, T000B7_A337VM_CodigoAlmacen, T000B7_A340VM_SerieNumero
					}
					, new Object[] {
					T000B8_A1tbCountry, T000B8_A2VELRANEXGrupoID, T000B8_A456VM_CodigoDealer, T000B8_A337VM_CodigoAlmacen, T000B8_A340VM_SerieNumero
					}
					, new Object[] {
					T000B9_A1tbCountry, T000B9_A2VELRANEXGrupoID, T000B9_A456VM_CodigoDealer, T000B9_A337VM_CodigoAlmacen, T000B9_A340VM_SerieNumero
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000B13_A1tbCountry, T000B13_A2VELRANEXGrupoID, T000B13_A456VM_CodigoDealer, T000B13_A337VM_CodigoAlmacen, T000B13_A340VM_SerieNumero
					}
					, new Object[] {
					T000B14_A1tbCountry
					}
				}
			);
			// These run after every other assignment, so both country fields end initialize as
			// "CL" rather than the "" given to them earlier. Moving them above those earlier lines
			// would let the empty assignments win.
			Z1tbCountry = "CL";
			A1tbCountry = "CL";
		}

	}
}
