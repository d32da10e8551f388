/*
 * Resets every field of the page class to an empty starting value and wires up the data providers
 * whose reads fill the buffers. Strings start as "", dates start as DateTime.MinValue, and each
 * column read back through a cursor gets a one-element buffer array. Columns that carry a null
 * flag also get a paired bool array. These buffers are then handed to pr_default, grouped per
 * cursor, so a fetch writes into the same arrays the rest of the class reads from. Four other
 * providers are built with no cursors. The last statements override some of the earlier defaults,
 * so their position at the end matters.
 */
using GeneXus;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using System;
using System.Web;
namespace GeneXus.Programs {
	public partial class renretia_inventario_piezas : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Override of the GXDataArea hook. Every statement here assigns a field, so running it
		/// again returns the page to these defaults and drops earlier values, buffers and
		/// providers.
		/// </summary>
		public override void initialize( )
		{
			sPrefix = "";
			// Each wcpO field starts empty, like the Z and A fields below that share its column
			// names.
			wcpOGx_mode = "";
			wcpOAV7tbCountry = "" ;
			wcpOAV8VELRANEXGrupoID = "" ;
			wcpOAV9IP_CodigoDealer = "" ;
			wcpOAV10IP_CodigoArticulo = "" ;
			// The Z fields cover the same columns as the A fields set further down, and both
			// groups start with equal values. Z1tbCountry and A1tbCountry are overwritten with
			// "CL" at the end of the method.
			Z1tbCountry = "" ;
			Z2VELRANEXGrupoID = "" ;
			Z501IP_CodigoDealer = "" ;
			Z329IP_CodigoArticulo = "" ;
			Z502IP_NombreVELRANEX = "" ;
			Z327IP_CodigoBodega = "" ;
			Z328IP_NombreBodega = "" ;
			Z330IP_NombreArticulo = "" ;
			Z332IP_Clasificacion = "" ;
			Z504IP_NombreMarca = "" ;
			// Dates start at DateTime.MinValue, the date equivalent of the empty strings used for
			// the text columns.
			Z335IP_FechaUltimaCompra = DateTime.MinValue;
			Z336IP_FechaUltimaVenta = DateTime.MinValue;
			Z1192IP_CargaFecha = DateTime.MinValue;
			Z1193IP_CargaHora = "" ;
			scmdbuf = "" ;
			gxfirstwebparm = "" ;
			gxfirstwebparm_bkp = "" ;
			A1tbCountry = "" ;
			A2VELRANEXGrupoID = "" ;
			GXKey = "" ;
			PreviousTooltip = "" ;
			PreviousCaption = "" ;
			// Form and the panel user control are new objects, so nothing from an earlier
			// rendering is carried over through these fields.
			Form = new GXWebForm();
			GX_FocusControl = "" ;
			ClassString = "" ;
			StyleString = "" ;
			ucDvpanel_tableattributes = new GXUserControl();
			TempTags = "" ;
			A501IP_CodigoDealer = "" ;
			A329IP_CodigoArticulo = "" ;
			A502IP_NombreVELRANEX = "" ;
			A327IP_CodigoBodega = "" ;
			A328IP_NombreBodega = "" ;
			A330IP_NombreArticulo = "" ;
			A332IP_Clasificacion = "" ;
			A504IP_NombreMarca = "" ;
			A335IP_FechaUltimaCompra = DateTime.MinValue;
			A336IP_FechaUltimaVenta = DateTime.MinValue;
			A1192IP_CargaFecha = DateTime.MinValue;
			A1193IP_CargaHora = "" ;
			bttBtntrn_enter_Jsonclick = "" ;
			bttBtntrn_cancel_Jsonclick = "" ;
			bttBtntrn_delete_Jsonclick = "" ;
			Dvpanel_tableattributes_Objectcall = "" ;
			Dvpanel_tableattributes_Class = "" ;
			Dvpanel_tableattributes_Height = "" ;
			forbiddenHiddens = new PrireNor();
			hsh = "" ;
			sMode43 = "" ;
			sEvt = "" ;
			EvtGridId = "" ;
			EvtRowId = "" ;
			sEvtType = "" ;
			endTrnMsgTxt = "" ;
			endTrnMsgCod = "" ;
			// Both context objects are built from the current context, and AV15WebSession comes
			// from context.GetSession(), so all three are tied to the context this instance was
			// created with.
			AV11WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
			AV14TrnContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext(context);
			AV15WebSession = context.GetSession();
			// Each buffer array has a single element and holds one row's value. Each n-prefixed
			// bool array next to a value array starts false. IP_CodigoDealer, IP_CodigoArticulo,
			// tbCountry and VELRANEXGrupoID have no flag array.
			T000A5_A501IP_CodigoDealer = new string[] {""} ;
			T000A5_A329IP_CodigoArticulo = new string[] {""} ;
			T000A5_A502IP_NombreVELRANEX = new string[] {""} ;
			T000A5_n502IP_NombreVELRANEX = new bool[] {false} ;
			T000A5_A327IP_CodigoBodega = new string[] {""} ;
			T000A5_n327IP_CodigoBodega = new bool[] {false} ;
			T000A5_A328IP_NombreBodega = new string[] {""} ;
			T000A5_n328IP_NombreBodega = new bool[] {false} ;
			T000A5_A330IP_NombreArticulo = new string[] {""} ;
			T000A5_n330IP_NombreArticulo = new bool[] {false} ;
			// A new decimal[1] starts at 0 by C# default, as does the short[1] for IP_Homologado,
			// so numeric buffers begin at zero without an explicit initializer.
			T000A5_A503IP_Cantidad = new decimal[1] ;
			T000A5_n503IP_Cantidad = new bool[] {false} ;
			T000A5_A332IP_Clasificacion = new string[] {""} ;
			T000A5_n332IP_Clasificacion = new bool[] {false} ;
			T000A5_A504IP_NombreMarca = new string[] {""} ;
			T000A5_n504IP_NombreMarca = new bool[] {false} ;
			T000A5_A334IP_PrecioVenta = new decimal[1] ;
			T000A5_n334IP_PrecioVenta = new bool[] {false} ;
			T000A5_A335IP_FechaUltimaCompra = new DateTime[] {DateTime.MinValue} ;
			T000A5_n335IP_FechaUltimaCompra = new bool[] {false} ;
			T000A5_A336IP_FechaUltimaVenta = new DateTime[] {DateTime.MinValue} ;
			T000A5_n336IP_FechaUltimaVenta = new bool[] {false} ;
			T000A5_A1017IP_Homologado = new short[1] ;
			T000A5_n1017IP_Homologado = new bool[] {false} ;
			T000A5_A1192IP_CargaFecha = new DateTime[] {DateTime.MinValue} ;
			T000A5_n1192IP_CargaFecha = new bool[] {false} ;
			T000A5_A1193IP_CargaHora = new string[] {""} ;
			T000A5_n1193IP_CargaHora = new bool[] {false} ;
			T000A5_A1tbCountry = new string[] {""} ;
			T000A5_A2VELRANEXGrupoID = new string[] {""} ;
			// T000A4, T000A6 and T000A14 buffer only tbCountry. T000A7, T000A8, T000A9 and T000A13
			// buffer only tbCountry, VELRANEXGrupoID, IP_CodigoDealer and IP_CodigoArticulo. Those
			// cursors therefore return less than the full 30-value row of T000A2, T000A3 and
			// T000A5.
			T000A4_A1tbCountry = new string[] {""} ;
			T000A6_A1tbCountry = new string[] {""} ;
			T000A7_A1tbCountry = new string[] {""} ;
			T000A7_A2VELRANEXGrupoID = new string[] {""} ;
			T000A7_A501IP_CodigoDealer = new string[] {""} ;
			T000A7_A329IP_CodigoArticulo = new string[] {""} ;
			// T000A3 and, further down, T000A2 repeat the T000A5 layout column for column; their
			// groups in pr_default list the same 30 buffers in the same order.
			T000A3_A501IP_CodigoDealer = new string[] {""} ;
			T000A3_A329IP_CodigoArticulo = new string[] {""} ;
			T000A3_A502IP_NombreVELRANEX = new string[] {""} ;
			T000A3_n502IP_NombreVELRANEX = new bool[] {false} ;
			T000A3_A327IP_CodigoBodega = new string[] {""} ;
			T000A3_n327IP_CodigoBodega = new bool[] {false} ;
			T000A3_A328IP_NombreBodega = new string[] {""} ;
			T000A3_n328IP_NombreBodega = new bool[] {false} ;
			T000A3_A330IP_NombreArticulo = new string[] {""} ;
			T000A3_n330IP_NombreArticulo = new bool[] {false} ;
			T000A3_A503IP_Cantidad = new decimal[1] ;
			T000A3_n503IP_Cantidad = new bool[] {false} ;
			T000A3_A332IP_Clasificacion = new string[] {""} ;
			T000A3_n332IP_Clasificacion = new bool[] {false} ;
			T000A3_A504IP_NombreMarca = new string[] {""} ;
			T000A3_n504IP_NombreMarca = new bool[] {false} ;
			T000A3_A334IP_PrecioVenta = new decimal[1] ;
			T000A3_n334IP_PrecioVenta = new bool[] {false} ;
			T000A3_A335IP_FechaUltimaCompra = new DateTime[] {DateTime.MinValue} ;
			T000A3_n335IP_FechaUltimaCompra = new bool[] {false} ;
			T000A3_A336IP_FechaUltimaVenta = new DateTime[] {DateTime.MinValue} ;
			T000A3_n336IP_FechaUltimaVenta = new bool[] {false} ;
			T000A3_A1017IP_Homologado = new short[1] ;
			T000A3_n1017IP_Homologado = new bool[] {false} ;
			T000A3_A1192IP_CargaFecha = new DateTime[] {DateTime.MinValue} ;
			T000A3_n1192IP_CargaFecha = new bool[] {false} ;
			T000A3_A1193IP_CargaHora = new string[] {""} ;
			T000A3_n1193IP_CargaHora = new bool[] {false} ;
			T000A3_A1tbCountry = new string[] {""} ;
			T000A3_A2VELRANEXGrupoID = new string[] {""} ;
			T000A8_A1tbCountry = new string[] {""} ;
			T000A8_A2VELRANEXGrupoID = new string[] {""} ;
			T000A8_A501IP_CodigoDealer = new string[] {""} ;
			T000A8_A329IP_CodigoArticulo = new string[] {""} ;
			T000A9_A1tbCountry = new string[] {""} ;
			T000A9_A2VELRANEXGrupoID = new string[] {""} ;
			T000A9_A501IP_CodigoDealer = new string[] {""} ;
			T000A9_A329IP_CodigoArticulo = new string[] {""} ;
			T000A2_A501IP_CodigoDealer = new string[] {""} ;
			T000A2_A329IP_CodigoArticulo = new string[] {""} ;
			T000A2_A502IP_NombreVELRANEX = new string[] {""} ;
			T000A2_n502IP_NombreVELRANEX = new bool[] {false} ;
			T000A2_A327IP_CodigoBodega = new string[] {""} ;
			T000A2_n327IP_CodigoBodega = new bool[] {false} ;
			T000A2_A328IP_NombreBodega = new string[] {""} ;
			T000A2_n328IP_NombreBodega = new bool[] {false} ;
			T000A2_A330IP_NombreArticulo = new string[] {""} ;
			T000A2_n330IP_NombreArticulo = new bool[] {false} ;
			T000A2_A503IP_Cantidad = new decimal[1] ;
			T000A2_n503IP_Cantidad = new bool[] {false} ;
			T000A2_A332IP_Clasificacion = new string[] {""} ;
			T000A2_n332IP_Clasificacion = new bool[] {false} ;
			T000A2_A504IP_NombreMarca = new string[] {""} ;
			T000A2_n504IP_NombreMarca = new bool[] {false} ;
			T000A2_A334IP_PrecioVenta = new decimal[1] ;
			T000A2_n334IP_PrecioVenta = new bool[] {false} ;
			T000A2_A335IP_FechaUltimaCompra = new DateTime[] {DateTime.MinValue} ;
			T000A2_n335IP_FechaUltimaCompra = new bool[] {false} ;
			T000A2_A336IP_FechaUltimaVenta = new DateTime[] {DateTime.MinValue} ;
			T000A2_n336IP_FechaUltimaVenta = new bool[] {false} ;
			T000A2_A1017IP_Homologado = new short[1] ;
			T000A2_n1017IP_Homologado = new bool[] {false} ;
			T000A2_A1192IP_CargaFecha = new DateTime[] {DateTime.MinValue} ;
			T000A2_n1192IP_CargaFecha = new bool[] {false} ;
			T000A2_A1193IP_CargaHora = new string[] {""} ;
			T000A2_n1193IP_CargaHora = new bool[] {false} ;
			T000A2_A1tbCountry = new string[] {""} ;
			T000A2_A2VELRANEXGrupoID = new string[] {""} ;
			T000A13_A1tbCountry = new string[] {""} ;
			T000A13_A2VELRANEXGrupoID = new string[] {""} ;
			T000A13_A501IP_CodigoDealer = new string[] {""} ;
			T000A13_A329IP_CodigoArticulo = new string[] {""} ;
			sDynURL = "" ;
			FormProcess = "" ;
			bodyStyle = "" ;
			T000A14_A1tbCountry = new string[] {""} ;
			// The SYTAVIA, AZURE, ACTA and GAM helpers define no cursors, so these four providers
			// get an empty buffer list and have nothing to fill.
			pr_sytavia = new DataStoreProvider(context, new renretia_inventario_piezas__sytavia(),
				new Object[][] {
				}
			);
			pr_azure = new DataStoreProvider(context, new renretia_inventario_piezas__azure(),
				new Object[][] {
				}
			);
			pr_acta = new DataStoreProvider(context, new renretia_inventario_piezas__acta(),
				new Object[][] {
				}
			);
			pr_gam = new DataStoreProvider(context, new renretia_inventario_piezas__gam(),
				new Object[][] {
				}
			);
			// Each inner array lists the buffers for one cursor, 13 groups in all: T000A2 through
			// T000A9, then three empty groups, then T000A13 and T000A14. The order of the groups
			// and of the buffers within each group must be kept, because position is what pairs
			// them with cursor results. The empty groups receive no output values.
			pr_default = new DataStoreProvider(context, new renretia_inventario_piezas__default(),
				new Object[][] {
					new Object[] {
					T000A2_A501IP_CodigoDealer, T000A2_A329IP_CodigoArticulo, T000A2_A502IP_NombreVELRANEX, T000A2_n502IP_NombreVELRANEX, T000A2_A327IP_CodigoBodega, T000A2_n327IP_CodigoBodega, T000A2_A328IP_NombreBodega, T000A2_n328IP_NombreBodega, T000A2_A330IP_NombreArticulo, T000A2_n330IP_NombreArticulo,
					T000A2_A503IP_Cantidad, T000A2_n503IP_Cantidad, T000A2_A332IP_Clasificacion, T000A2_n332IP_Clasificacion, T000A2_A504IP_NombreMarca, T000A2_n504IP_NombreMarca, T000A2_A334IP_PrecioVenta, T000A2_n334IP_PrecioVenta, T000A2_A335IP_FechaUltimaCompra, T000A2_n335IP_FechaUltimaCompra,
					T000A2_A336IP_FechaUltimaVenta, T000A2_n336IP_FechaUltimaVenta, T000A2_A1017IP_Homologado, T000A2_n1017IP_Homologado, T000A2_A1192IP_CargaFecha, T000A2_n1192IP_CargaFecha, T000A2_A1193IP_CargaHora, T000A2_n1193IP_CargaHora, T000A2_A1tbCountry, T000A2_A2VELRANEXGrupoID
					}
					, new Object[] {
					T000A3_A501IP_CodigoDealer, T000A3_A329IP_CodigoArticulo, T000A3_A502IP_NombreVELRANEX, T000A3_n502IP_NombreVELRANEX, T000A3_A327IP_CodigoBodega, T000A3_n327IP_CodigoBodega, T000A3_A328IP_NombreBodega, T000A3_n328IP_NombreBodega, T000A3_A330IP_NombreArticulo, T000A3_n330IP_NombreArticulo,
					T000A3_A503IP_Cantidad, T000A3_n503IP_Cantidad, T000A3_A332IP_Clasificacion, T000A3_n332IP_Clasificacion, T000A3_A504IP_NombreMarca, T000A3_n504IP_NombreMarca, T000A3_A334IP_PrecioVenta, T000A3_n334IP_PrecioVenta, T000A3_A335IP_FechaUltimaCompra, T000A3_n335IP_FechaUltimaCompra,
					T000A3_A336IP_FechaUltimaVenta, T000A3_n336IP_FechaUltimaVenta, T000A3_A1017IP_Homologado, T000A3_n1017IP_Homologado, T000A3_A1192IP_CargaFecha, T000A3_n1192IP_CargaFecha, T000A3_A1193IP_CargaHora, T000A3_n1193IP_CargaHora, T000A3_A1tbCountry, T000A3_A2VELRANEXGrupoID
					}
					, new Object[] {
					T000A4_A1tbCountry
					}
					, new Object[] {
					T000A5_A501IP_CodigoDealer, T000A5_A329IP_CodigoArticulo, T000A5_A502IP_NombreVELRANEX, T000A5_n502IP_NombreVELRANEX, T000A5_A327IP_CodigoBodega, T000A5_n327IP_CodigoBodega, T000A5_A328IP_NombreBodega, T000A5_n328IP_NombreBodega, T000A5_A330IP_NombreArticulo, T000A5_n330IP_NombreArticulo,
					T000A5_A503IP_Cantidad, T000A5_n503IP_Cantidad, T000A5_A332IP_Clasificacion, T000A5_n332IP_Clasificacion, T000A5_A504IP_NombreMarca, T000A5_n504IP_NombreMarca, T000A5_A334IP_PrecioVenta, T000A5_n334IP_PrecioVenta, T000A5_A335IP_FechaUltimaCompra, T000A5_n335IP_FechaUltimaCompra,
					T000A5_A336IP_FechaUltimaVenta, T000A5_n336IP_FechaUltimaVenta, T000A5_A1017IP_Homologado, T000A5_n1017IP_Homologado, T000A5_A1192IP_CargaFecha, T000A5_n1192IP_CargaFecha, T000A5_A1193IP_CargaHora, T000A5_n1193IP_CargaHora, T000A5_A1tbCountry, T000A5_A2VELRANEXGrupoID
					}
					, new Object[] {
					T000A6_A1tbCountry
					}
					, new Object[] {
					T000A7_A1tbCountry, T000A7_A2VELRANEXGrupoID, T000A7_A501IP_CodigoDealer, T000A7_A329IP_CodigoArticulo
					}
					, new Object[] {
					T000A8_A1tbCountry, T000A8_A2VELRANEXGrupoID, T000A8_A501IP_CodigoDealer, T000A8_A329IP_CodigoArticulo
					}
					, new Object[] {
					T000A9_A1tbCountry, T000A9_A2VELRANEXGrupoID, T000A9_A501IP_CodigoDealer, T000A9_A329IP_CodigoArticulo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T000A13_A1tbCountry, T000A13_A2VELRANEXGrupoID, T000A13_A501IP_CodigoDealer, T000A13_A329IP_CodigoArticulo
					}
					, new Object[] {
					T000A14_A1tbCountry
					}
				}
			);
			// IP_Homologado's Z, A and i values all start at 0. Its null flag is assigned three
			// times and ends false.
			Z1017IP_Homologado = 0;
			n1017IP_Homologado = false;
			A1017IP_Homologado = 0;
			n1017IP_Homologado = false;
			i1017IP_Homologado = 0;
			n1017IP_Homologado = false;
			// These run after the resets near the top, so tbCountry starts as "CL" rather than "".
			// Moving them earlier would let those resets clear the value again.
			Z1tbCountry = "CL";
			A1tbCountry = "CL";
		}

	}
}
