/*
 * Defines the start-of-request setup for a web page class that extends GXDataArea and requires
 * session state. This part contains only initialize(), which runs straight through. First it sets
 * every string field to "", every date field to DateTime.MinValue and every object field to a new
 * instance. It also gets the session from the context. Next it allocates one-element output
 * buffers for the default data store's cursors and hands them, by position, to pr_default; four
 * other data stores get providers with no buffers. Last, it overwrites both tbCountry copies with
 * "CL".
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Weblib;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.Programs;

namespace GeneXus.Programs
{
	public partial class renretia_inventario_vehiculos : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Each field gets a non-null starting value, so later code can compare or concatenate
		/// strings without null checks. The order of the blocks matters in two places: the T000D
		/// buffers must be allocated before pr_default is built, and the "CL" assignments must come
		/// after the "" assignments to the same fields.
		/// </summary>
		public override void initialize( )
		{
			sPrefix = "";
			// The wcpO-prefixed fields for the mode and the four key values (tbCountry,
			// VELRANEXGrupoID, dealer code, VIN) all start as empty strings here. Nothing in this
			// method sets them to anything else.
			wcpOGx_mode = "";
			wcpOAV7tbCountry = "";
			wcpOAV8VELRANEXGrupoID = "";
			wcpOAV9IV_CodigoDealer = "";
			wcpOAV10IV_VIN = "";
			// The Z-prefixed fields mirror the A-prefixed fields set further down, attribute by
			// attribute, with the same numbers in their names. Both sets start from the same empty
			// values, so a Z field and its A field are equal after initialize. The one exception
			// is the tbCountry pair: both are later set to "CL", so they still match.
			Z1tbCountry = "";
			Z2VELRANEXGrupoID = "";
			Z505IV_CodigoDealer = "";
			Z509IV_VIN = "";
			Z506IV_NombreEmpresa = "";
			Z507IV_NombreVELRANEX = "";
			Z508IV_Condicion = "";
			Z510IV_Patente = "";
			Z511IV_CodigoMarca = "";
			Z512IV_NombreMarca = "";
			Z513IV_CodigoModelo = "";
			Z514IV_NombreModelo = "";
			Z515IV_Version = "";
			Z516IV_NombreColor = "";
			Z406IV_DocumentoCompra = "";
			// DateTime.MinValue is the empty value for all three date attributes (FechaCompra,
			// FechaIngreso, CargaFecha). CargaHora sits next to them, but it is a string and
			// starts as "".
			Z407IV_FechaCompra = DateTime.MinValue;
			Z541IV_FechaIngreso = DateTime.MinValue;
			Z1189IV_CargaFecha = DateTime.MinValue;
			Z1190IV_CargaHora = "";
			// The command buffer and the first web parameter, plus its backup, start empty.
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			// This "" for A1tbCountry does not last: the final lines of the method replace it with
			// "CL".
			A1tbCountry = "";
			A2VELRANEXGrupoID = "";
			GXKey = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// A new GXWebForm and GXUserControl are created on every call, so no form or panel
			// state carries over from a previous run of initialize.
			Form = new GXWebForm();
			GX_FocusControl = "";
			ClassString = "";
			StyleString = "";
			ucDvpanel_tableattributes = new GXUserControl();
			TempTags = "";
			// The A-prefixed attribute fields are the current values of the record's columns. Only
			// string and date attributes are reset here. The numeric ones (CodigoUnidad,
			// CostoCompra, Gastos, Bonos, ANO, Homologado) do not appear in this part, so they
			// keep whatever value they already had.
			A505IV_CodigoDealer = "";
			A509IV_VIN = "";
			A506IV_NombreEmpresa = "";
			A507IV_NombreVELRANEX = "";
			A508IV_Condicion = "";
			A510IV_Patente = "";
			A511IV_CodigoMarca = "";
			A512IV_NombreMarca = "";
			A513IV_CodigoModelo = "";
			A514IV_NombreModelo = "";
			A515IV_Version = "";
			A516IV_NombreColor = "";
			A406IV_DocumentoCompra = "";
			A407IV_FechaCompra = DateTime.MinValue;
			A541IV_FechaIngreso = DateTime.MinValue;
			A1189IV_CargaFecha = DateTime.MinValue;
			A1190IV_CargaHora = "";
			// The client-side click handler strings for the enter, cancel and delete buttons start
			// empty.
			bttBtntrn_enter_Jsonclick = "";
			bttBtntrn_cancel_Jsonclick = "";
			bttBtntrn_delete_Jsonclick = "";
			// These three strings hold the panel's Objectcall, Class and Height settings for
			// ucDvpanel_tableattributes, which is created above.
			Dvpanel_tableattributes_Objectcall = "";
			Dvpanel_tableattributes_Class = "";
			Dvpanel_tableattributes_Height = "";
			// forbiddenHiddens gets a new PrireNor instance each time, so it is never null after
			// initialize.
			forbiddenHiddens = new PrireNor();
			hsh = "";
			// sMode44 and the event fields (event name, grid id, row id, event type) start empty.
			sMode44 = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			// The end-of-transaction message text and code start empty.
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			// Both WWP context objects are built with the current context. AV15WebSession holds
			// the session returned by context.GetSession(). The class implements
			// IRequiresSessionState, which tells ASP.NET to make session state available to this
			// handler.
			AV11WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
			AV14TrnContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext(context);
			AV15WebSession = context.GetSession();
			// Each buffer is a one-element array that the data store fills in place for the
			// current row. Nullable columns come in pairs: a value array and an n-prefixed bool
			// array flagging a database null. Key columns (dealer code, VIN, tbCountry,
			// VELRANEXGrupoID) have no null flag.
			T000D5_A505IV_CodigoDealer = new string[] {""} ;
			T000D5_A509IV_VIN = new string[] {""} ;
			T000D5_A506IV_NombreEmpresa = new string[] {""} ;
			T000D5_n506IV_NombreEmpresa = new bool[] {false} ;
			T000D5_A507IV_NombreVELRANEX = new string[] {""} ;
			T000D5_n507IV_NombreVELRANEX = new bool[] {false} ;
			T000D5_A508IV_Condicion = new string[] {""} ;
			T000D5_n508IV_Condicion = new bool[] {false} ;
			T000D5_A510IV_Patente = new string[] {""} ;
			T000D5_n510IV_Patente = new bool[] {false} ;
			T000D5_A511IV_CodigoMarca = new string[] {""} ;
			T000D5_n511IV_CodigoMarca = new bool[] {false} ;
			T000D5_A512IV_NombreMarca = new string[] {""} ;
			T000D5_n512IV_NombreMarca = new bool[] {false} ;
			T000D5_A513IV_CodigoModelo = new string[] {""} ;
			T000D5_n513IV_CodigoModelo = new bool[] {false} ;
			T000D5_A514IV_NombreModelo = new string[] {""} ;
			T000D5_n514IV_NombreModelo = new bool[] {false} ;
			T000D5_A515IV_Version = new string[] {""} ;
			T000D5_n515IV_Version = new bool[] {false} ;
			// Numeric buffers are allocated as new int[1], new decimal[1] or new short[1] instead
			// of with an explicit element. The single slot still starts at the type's default of
			// 0, so the result matches the "" and false initial values used for the string and
			// flag buffers.
			T000D5_A401IV_CodigoUnidad = new int[1] ;
			T000D5_n401IV_CodigoUnidad = new bool[] {false} ;
			T000D5_A516IV_NombreColor = new string[] {""} ;
			T000D5_n516IV_NombreColor = new bool[] {false} ;
			T000D5_A402IV_CostoCompra = new decimal[1] ;
			T000D5_n402IV_CostoCompra = new bool[] {false} ;
			T000D5_A403IV_Gastos = new decimal[1] ;
			T000D5_n403IV_Gastos = new bool[] {false} ;
			T000D5_A404IV_Bonos = new decimal[1] ;
			T000D5_n404IV_Bonos = new bool[] {false} ;
			T000D5_A405IV_ANO = new short[1] ;
			T000D5_n405IV_ANO = new bool[] {false} ;
			T000D5_A406IV_DocumentoCompra = new string[] {""} ;
			T000D5_n406IV_DocumentoCompra = new bool[] {false} ;
			T000D5_A407IV_FechaCompra = new DateTime[] {DateTime.MinValue} ;
			T000D5_n407IV_FechaCompra = new bool[] {false} ;
			T000D5_A541IV_FechaIngreso = new DateTime[] {DateTime.MinValue} ;
			T000D5_n541IV_FechaIngreso = new bool[] {false} ;
			T000D5_A1189IV_CargaFecha = new DateTime[] {DateTime.MinValue} ;
			T000D5_n1189IV_CargaFecha = new bool[] {false} ;
			T000D5_A1190IV_CargaHora = new string[] {""} ;
			T000D5_n1190IV_CargaHora = new bool[] {false} ;
			T000D5_A1191IV_Homologado = new short[1] ;
			T000D5_n1191IV_Homologado = new bool[] {false} ;
			// tbCountry and VELRANEXGrupoID are the last two columns of each 46-slot row buffer
			// set (D2, D3, D5). The dealer code and VIN are the first two.
			T000D5_A1tbCountry = new string[] {""} ;
			T000D5_A2VELRANEXGrupoID = new string[] {""} ;
			// T000D4, T000D6 and T000D14 each have a single tbCountry buffer. Their entries in
			// pr_default therefore hold exactly one array.
			T000D4_A1tbCountry = new string[] {""} ;
			T000D6_A1tbCountry = new string[] {""} ;
			// T000D7, T000D8, T000D9 and T000D13 each return the four key columns in the order
			// tbCountry, VELRANEXGrupoID, dealer code, VIN. Their entries in pr_default must list
			// the buffers in that same order.
			T000D7_A1tbCountry = new string[] {""} ;
			T000D7_A2VELRANEXGrupoID = new string[] {""} ;
			T000D7_A505IV_CodigoDealer = new string[] {""} ;
			T000D7_A509IV_VIN = new string[] {""} ;
			// T000D3 uses the same column set and order as T000D5 and T000D2: 44 non-key slots
			// plus the two trailing keys, 46 in total.
			T000D3_A505IV_CodigoDealer = new string[] {""} ;
			T000D3_A509IV_VIN = new string[] {""} ;
			T000D3_A506IV_NombreEmpresa = new string[] {""} ;
			T000D3_n506IV_NombreEmpresa = new bool[] {false} ;
			T000D3_A507IV_NombreVELRANEX = new string[] {""} ;
			T000D3_n507IV_NombreVELRANEX = new bool[] {false} ;
			T000D3_A508IV_Condicion = new string[] {""} ;
			T000D3_n508IV_Condicion = new bool[] {false} ;
			T000D3_A510IV_Patente = new string[] {""} ;
			T000D3_n510IV_Patente = new bool[] {false} ;
			T000D3_A511IV_CodigoMarca = new string[] {""} ;
			T000D3_n511IV_CodigoMarca = new bool[] {false} ;
			T000D3_A512IV_NombreMarca = new string[] {""} ;
			T000D3_n512IV_NombreMarca = new bool[] {false} ;
			T000D3_A513IV_CodigoModelo = new string[] {""} ;
			T000D3_n513IV_CodigoModelo = new bool[] {false} ;
			T000D3_A514IV_NombreModelo = new string[] {""} ;
			T000D3_n514IV_NombreModelo = new bool[] {false} ;
			T000D3_A515IV_Version = new string[] {""} ;
			T000D3_n515IV_Version = new bool[] {false} ;
			T000D3_A401IV_CodigoUnidad = new int[1] ;
			T000D3_n401IV_CodigoUnidad = new bool[] {false} ;
			T000D3_A516IV_NombreColor = new string[] {""} ;
			T000D3_n516IV_NombreColor = new bool[] {false} ;
			T000D3_A402IV_CostoCompra = new decimal[1] ;
			T000D3_n402IV_CostoCompra = new bool[] {false} ;
			T000D3_A403IV_Gastos = new decimal[1] ;
			T000D3_n403IV_Gastos = new bool[] {false} ;
			T000D3_A404IV_Bonos = new decimal[1] ;
			T000D3_n404IV_Bonos = new bool[] {false} ;
			T000D3_A405IV_ANO = new short[1] ;
			T000D3_n405IV_ANO = new bool[] {false} ;
			T000D3_A406IV_DocumentoCompra = new string[] {""} ;
			T000D3_n406IV_DocumentoCompra = new bool[] {false} ;
			T000D3_A407IV_FechaCompra = new DateTime[] {DateTime.MinValue} ;
			T000D3_n407IV_FechaCompra = new bool[] {false} ;
			T000D3_A541IV_FechaIngreso = new DateTime[] {DateTime.MinValue} ;
			T000D3_n541IV_FechaIngreso = new bool[] {false} ;
			T000D3_A1189IV_CargaFecha = new DateTime[] {DateTime.MinValue} ;
			T000D3_n1189IV_CargaFecha = new bool[] {false} ;
			T000D3_A1190IV_CargaHora = new string[] {""} ;
			T000D3_n1190IV_CargaHora = new bool[] {false} ;
			T000D3_A1191IV_Homologado = new short[1] ;
			T000D3_n1191IV_Homologado = new bool[] {false} ;
			T000D3_A1tbCountry = new string[] {""} ;
			T000D3_A2VELRANEXGrupoID = new string[] {""} ;
			T000D8_A1tbCountry = new string[] {""} ;
			T000D8_A2VELRANEXGrupoID = new string[] {""} ;
			T000D8_A505IV_CodigoDealer = new string[] {""} ;
			T000D8_A509IV_VIN = new string[] {""} ;
			T000D9_A1tbCountry = new string[] {""} ;
			T000D9_A2VELRANEXGrupoID = new string[] {""} ;
			T000D9_A505IV_CodigoDealer = new string[] {""} ;
			T000D9_A509IV_VIN = new string[] {""} ;
			// T000D2 is the first entry in pr_default's buffer list. Its layout is identical to
			// T000D3's, slot for slot.
			T000D2_A505IV_CodigoDealer = new string[] {""} ;
			T000D2_A509IV_VIN = new string[] {""} ;
			T000D2_A506IV_NombreEmpresa = new string[] {""} ;
			T000D2_n506IV_NombreEmpresa = new bool[] {false} ;
			T000D2_A507IV_NombreVELRANEX = new string[] {""} ;
			T000D2_n507IV_NombreVELRANEX = new bool[] {false} ;
			T000D2_A508IV_Condicion = new string[] {""} ;
			T000D2_n508IV_Condicion = new bool[] {false} ;
			T000D2_A510IV_Patente = new string[] {""} ;
			T000D2_n510IV_Patente = new bool[] {false} ;
			T000D2_A511IV_CodigoMarca = new string[] {""} ;
			T000D2_n511IV_CodigoMarca = new bool[] {false} ;
			T000D2_A512IV_NombreMarca = new string[] {""} ;
			T000D2_n512IV_NombreMarca = new bool[] {false} ;
			T000D2_A513IV_CodigoModelo = new string[] {""} ;
			T000D2_n513IV_CodigoModelo = new bool[] {false} ;
			T000D2_A514IV_NombreModelo = new string[] {""} ;
			T000D2_n514IV_NombreModelo = new bool[] {false} ;
			T000D2_A515IV_Version = new string[] {""} ;
			T000D2_n515IV_Version = new bool[] {false} ;
			T000D2_A401IV_CodigoUnidad = new int[1] ;
			T000D2_n401IV_CodigoUnidad = new bool[] {false} ;
			T000D2_A516IV_NombreColor = new string[] {""} ;
			T000D2_n516IV_NombreColor = new bool[] {false} ;
			T000D2_A402IV_CostoCompra = new decimal[1] ;
			T000D2_n402IV_CostoCompra = new bool[] {false} ;
			T000D2_A403IV_Gastos = new decimal[1] ;
			T000D2_n403IV_Gastos = new bool[] {false} ;
			T000D2_A404IV_Bonos = new decimal[1] ;
			T000D2_n404IV_Bonos = new bool[] {false} ;
			T000D2_A405IV_ANO = new short[1] ;
			T000D2_n405IV_ANO = new bool[] {false} ;
			T000D2_A406IV_DocumentoCompra = new string[] {""} ;
			T000D2_n406IV_DocumentoCompra = new bool[] {false} ;
			T000D2_A407IV_FechaCompra = new DateTime[] {DateTime.MinValue} ;
			T000D2_n407IV_FechaCompra = new bool[] {false} ;
			T000D2_A541IV_FechaIngreso = new DateTime[] {DateTime.MinValue} ;
			T000D2_n541IV_FechaIngreso = new bool[] {false} ;
			T000D2_A1189IV_CargaFecha = new DateTime[] {DateTime.MinValue} ;
			T000D2_n1189IV_CargaFecha = new bool[] {false} ;
			T000D2_A1190IV_CargaHora = new string[] {""} ;
			T000D2_n1190IV_CargaHora = new bool[] {false} ;
			T000D2_A1191IV_Homologado = new short[1] ;
			T000D2_n1191IV_Homologado = new bool[] {false} ;
			T000D2_A1tbCountry = new string[] {""} ;
			T000D2_A2VELRANEXGrupoID = new string[] {""} ;
			T000D13_A1tbCountry = new string[] {""} ;
			T000D13_A2VELRANEXGrupoID = new string[] {""} ;
			T000D13_A505IV_CodigoDealer = new string[] {""} ;
			T000D13_A509IV_VIN = new string[] {""} ;
			// The dynamic URL, the form-processing string and the body style start empty.
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			// T000D14 is allocated apart from the other buffers, but it must still exist before
			// pr_default is built. The Object[] entry captures whatever reference the field holds
			// at that moment: a null field would put null into the entry, and reassigning the
			// field later would not change the entry.
			T000D14_A1tbCountry = new string[] {""} ;
			// The sytavia, azure, acta and gam providers are each bound to their own helper class
			// with an empty Object[][]. No cursor output buffers are registered for any of these
			// four stores here.
			pr_sytavia = new DataStoreProvider( context, new renretia_inventario_vehiculos__sytavia(),
				new Object[][]{
				}
			);
			pr_azure = new DataStoreProvider( context, new renretia_inventario_vehiculos__azure(),
				new Object[][]{
				}
			);
			pr_acta = new DataStoreProvider( context, new renretia_inventario_vehiculos__acta(),
				new Object[][]{
				}
			);
			pr_gam = new DataStoreProvider( context, new renretia_inventario_vehiculos__gam(),
				new Object[][]{
				}
			);
			// The outer array is positional: entry N holds the output buffers for cursor N of
			// renretia_inventario_vehiculos__default. Entries here run in the order D2, D3, D4, D5, D6,
			// D7, D8, D9, then three empty entries, then D13 and D14. The empty entries keep later
			// cursors at their indices; removing one would shift T000D13 and T000D14 onto the
			// wrong cursors. Within each entry, buffers must follow the column order the cursor
			// returns, value before its null flag. For example, slot 20 is A401IV_CodigoUnidad and
			// slot 21 its flag n401IV_CodigoUnidad.
			pr_default = new DataStoreProvider(context, new renretia_inventario_vehiculos__default(),
				new Object[][] {
					new Object[] {
					T000D2_A505IV_CodigoDealer, T000D2_A509IV_VIN, T000D2_A506IV_NombreEmpresa, T000D2_n506IV_NombreEmpresa, T000D2_A507IV_NombreVELRANEX, T000D2_n507IV_NombreVELRANEX, T000D2_A508IV_Condicion, T000D2_n508IV_Condicion, T000D2_A510IV_Patente, T000D2_n510IV_Patente,
					T000D2_A511IV_CodigoMarca, T000D2_n511IV_CodigoMarca, T000D2_A512IV_NombreMarca, T000D2_n512IV_NombreMarca, T000D2_A513IV_CodigoModelo, T000D2_n513IV_CodigoModelo, T000D2_A514IV_NombreModelo, T000D2_n514IV_NombreModelo, T000D2_A515IV_Version, T000D2_n515IV_Version,
					T000D2_A401IV_CodigoUnidad, T000D2_n401IV_CodigoUnidad, T000D2_A516IV_NombreColor, T000D2_n516IV_NombreColor, T000D2_A402IV_CostoCompra, T000D2_n402IV_CostoCompra, T000D2_A403IV_Gastos, T000D2_n403IV_Gastos, T000D2_A404IV_Bonos, T000D2_n404IV_Bonos,
					T000D2_A405IV_ANO, T000D2_n405IV_ANO, T000D2_A406IV_DocumentoCompra, T000D2_n406IV_DocumentoCompra, T000D2_A407IV_FechaCompra, T000D2_n407IV_FechaCompra, T000D2_A541IV_FechaIngreso, T000D2_n541IV_FechaIngreso, T000D2_A1189IV_CargaFecha, T000D2_n1189IV_CargaFecha,
					T000D2_A1190IV_CargaHora, T000D2_n1190IV_CargaHora, T000D2_A1191IV_Homologado, T000D2_n1191IV_Homologado, T000D2_A1tbCountry, T000D2_A2VELRANEXGrupoID
					}
					, new Object[] {
					T000D3_A505IV_CodigoDealer, T000D3_A509IV_VIN, T000D3_A506IV_NombreEmpresa, T000D3_n506IV_NombreEmpresa, T000D3_A507IV_NombreVELRANEX, T000D3_n507IV_NombreVELRANEX, T000D3_A508IV_Condicion, T000D3_n508IV_Condicion, T000D3_A510IV_Patente, T000D3_n510IV_Patente,
					T000D3_A511IV_CodigoMarca, T000D3_n511IV_CodigoMarca, T000D3_A512IV_NombreMarca, T000D3_n512IV_NombreMarca, T000D3_A513IV_CodigoModelo, T000D3_n513IV_CodigoModelo, T000D3_A514IV_NombreModelo, T000D3_n514IV_NombreModelo, T000D3_A515IV_Version, T000D3_n515IV_Version,
					T000D3_A401IV_CodigoUnidad, T000D3_n401IV_CodigoUnidad, T000D3_A516IV_NombreColor, T000D3_n516IV_NombreColor, T000D3_A402IV_CostoCompra, T000D3_n402IV_CostoCompra, T000D3_A403IV_Gastos, T000D3_n403IV_Gastos, T000D3_A404IV_Bonos, T000D3_n404IV_Bonos,
					T000D3_A405IV_ANO, T000D3_n405IV_ANO, T000D3_A406IV_DocumentoCompra, T000D3_n406IV_DocumentoCompra, T000D3_A407IV_FechaCompra, T000D3_n407IV_FechaCompra, T000D3_A541IV_FechaIngreso, T000D3_n541IV_FechaIngreso, T000D3_A1189IV_CargaFecha, T000D3_n1189IV_CargaFecha,
					T000D3_A1190IV_CargaHora, T000D3_n1190IV_CargaHora, T000D3_A1191IV_Homologado, T000D3_n1191IV_Homologado, T000D3_A1tbCountry, T000D3_A2VELRANEXGrupoID
					}
					, new Object[] {
					T000D4_A1tbCountry
					}
					, new Object[] {
					T000D5_A505IV_CodigoDealer, T000D5_A509IV_VIN, T000D5_A506IV_NombreEmpresa, T000D5_n506IV_NombreEmpresa, T000D5_A507IV_NombreVELRANEX, T000D5_n507IV_NombreVELRANEX, T000D5_A508IV_Condicion, T000D5_n508IV_Condicion, T000D5_A510IV_Patente, T000D5_n510IV_Patente,
					T000D5_A511IV_CodigoMarca, T000D5_n511IV_CodigoMarca, T000D5_A512IV_NombreMarca, T000D5_n512IV_NombreMarca, T000D5_A513IV_CodigoModelo, T000D5_n513IV_CodigoModelo, T000D5_A514IV_NombreModelo, T000D5_n514IV_NombreModelo, T000D5_A515IV_Version, T000D5_n515IV_Version,
					T000D5_A401IV_CodigoUnidad, T000D5_n401IV_CodigoUnidad, T000D5_A516IV_NombreColor, T000D5_n516IV_NombreColor, T000D5_A402IV_CostoCompra, T000D5_n402IV_CostoCompra, T000D5_A403IV_Gastos, T000D5_n403IV_Gastos, T000D5_A404IV_Bonos, T000D5_n404IV_Bonos,
					T000D5_A405IV_ANO, T000D5_n405IV_ANO, T000D5_A406IV_DocumentoCompra, T000D5_n406IV_DocumentoCompra, T000D5_A407IV_FechaCompra, T000D5_n407IV_FechaCompra, T000D5_A541IV_FechaIngreso, T000D5_n541IV_FechaIngreso, T000D5_A1189IV_CargaFecha, T000D5_n1189IV_CargaFecha,
					T000D5_A1190IV_CargaHora, T000D5_n1190IV_CargaHora, T000D5_A1191IV_Homologado, T000D5_n1191IV_Homologado, T000D5_A1tbCountry, T000D5_A2VELRANEXGrupoID
					}
					, new Object[] {
					T000D6_A1tbCountry
					}
					, new Object[] {
					T000D7_A1tbCountry, T000D7_A2VELRANEXGrupoID, T000D7_A505IV_CodigoDealer, T000D7_A509IV_VIN
					}
					, new Object[] {
					T000D8_A1tbCountry, T000D8_A2VELRANEXGrupoID, T000D8_A505IV_CodigoDealer, T000D8_A509IV_VIN
					}
					, new Object[] {
					T000D9_A1tbCountry, T000D9_A2VELRANEXGrupoID, T000D9_A505IV_CodigoDealer, T000D9_A509IV_VIN
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000D13_A1tbCountry, T000D13_A2VELRANEXGrupoID, T000D13_A505IV_CodigoDealer, T000D13_A509IV_VIN
					}
					, new Object[] {
					T000D14_A1tbCountry
					}
				}
			);
			// These assignments run after the "" assignments to the same two fields, so "CL" is
			// the value that stays. For example, Z1tbCountry is first set to "", then to "CL"
			// here, and A1tbCountry goes the same way, so both hold "CL" and still match. If these
			// two lines were moved above the earlier resets, both fields would end up "".
			Z1tbCountry = "CL";
			A1tbCountry = "CL";
		}
	}
}
