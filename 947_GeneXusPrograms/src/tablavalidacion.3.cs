/*
 * Prepares the per-request state of a partial web transaction class and wires up its data access.
 * String fields are reset to empty, and form, grid, panel and context objects are created.
 * One-slot output arrays are then allocated for each cursor and handed to a DataStoreProvider for
 * the default store, which writes each cursor's row into its matching arrays. Four more providers
 * are built over helper classes that define no cursors. Those helpers share one shape: getCursors
 * runs a one-time static setup and returns an empty list, getResults does nothing, and only the
 * store name differs.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs {
	public partial class tablavalidacion : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Every field touched here gets an empty string or a fresh object instead of staying null,
		/// so later rendering and event code reads defined values.
		/// </summary>
		public override void initialize( )
		{
			sPrefix = "";
			wcpOGx_mode = "";
			wcpOAV7TipoValidacionId = "";
			Z1220TipoValidacionId = "";
			Z1249TipoValidacionName = "";
			Z1258ValidaRut = "";
			Z1259ValidaCampo = "";
			Z1260ValidaResultado = "";
			Z1261ValidaPattern = "";
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			GXKey = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			Form = new GXWebForm();
			GX_FocusControl = "";
			ClassString = "";
			StyleString = "";
			ucDvpanel_tableattributes = new GXUserControl();
			TempTags = "";
			A1220TipoValidacionId = "";
			A1249TipoValidacionName = "";
			A1256TipoValidacionPattern = "";
			bttBtntrn_enter_Jsonclick = "";
			bttBtntrn_cancel_Jsonclick = "";
			bttBtntrn_delete_Jsonclick = "";
			// The grid container is built with the current context, while the row and column
			// objects further down are built without one.
			Gridlevel_detalleContainer = new GXWebGrid( context);
			sMode123 = "";
			sStyleString = "";
			Dvpanel_tableattributes_Objectcall = "";
			Dvpanel_tableattributes_Class = "";
			Dvpanel_tableattributes_Height = "";
			// forbiddenHiddens is created here so later code can add values to it.
			forbiddenHiddens = new PrireNor();
			hsh = "";
			sMode122 = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			GXCCtl = "";
			A1258ValidaRut = "";
			A1259ValidaCampo = "";
			A1260ValidaResultado = "";
			A1261ValidaPattern = "";
			// Both WWP context objects are bound to the same request context as the providers
			// below.
			AV8WWPContext = new SdtWWPContext(context);
			AV11TrnContext = new SdtWWPTransactionContext(context);
			// The session comes from the request context, which the class can read because it
			// implements IRequiresSessionState.
			AV12WebSession = context.GetSession();
			Z1256TipoValidacionPattern = "";
			// Each buffer holds one element because a cursor call fills a single row at a time.
			// String buffers start as "", and the short buffers created with new short[1] start at
			// 0.
			T001L6_A1220TipoValidacionId = new string[] {""} ;
			T001L6_A1249TipoValidacionName = new string[] {""} ;
			// Each n-prefixed bool array is listed right after its value array in the provider's
			// buffer lists below, so the two stay paired by position.
			T001L6_n1249TipoValidacionName = new bool[] {false} ;
			T001L6_A1256TipoValidacionPattern = new string[] {""} ;
			T001L6_n1256TipoValidacionPattern = new bool[] {false} ;
			T001L6_A1257TipoValidacionEstado = new short[1] ;
			T001L6_n1257TipoValidacionEstado = new bool[] {false} ;
			T001L7_A1220TipoValidacionId = new string[] {""} ;
			// T001L5 and T001L4 use the same seven-buffer layout as T001L6: the id, then name,
			// pattern and state, each followed by its bool.
			T001L5_A1220TipoValidacionId = new string[] {""} ;
			T001L5_A1249TipoValidacionName = new string[] {""} ;
			T001L5_n1249TipoValidacionName = new bool[] {false} ;
			T001L5_A1256TipoValidacionPattern = new string[] {""} ;
			T001L5_n1256TipoValidacionPattern = new bool[] {false} ;
			T001L5_A1257TipoValidacionEstado = new short[1] ;
			T001L5_n1257TipoValidacionEstado = new bool[] {false} ;
			T001L8_A1220TipoValidacionId = new string[] {""} ;
			T001L9_A1220TipoValidacionId = new string[] {""} ;
			T001L4_A1220TipoValidacionId = new string[] {""} ;
			T001L4_A1249TipoValidacionName = new string[] {""} ;
			T001L4_n1249TipoValidacionName = new bool[] {false} ;
			T001L4_A1256TipoValidacionPattern = new string[] {""} ;
			T001L4_n1256TipoValidacionPattern = new bool[] {false} ;
			T001L4_A1257TipoValidacionEstado = new short[1] ;
			T001L4_n1257TipoValidacionEstado = new bool[] {false} ;
			T001L13_A1220TipoValidacionId = new string[] {""} ;
			T001L14_A1220TipoValidacionId = new string[] {""} ;
			// These buffers carry the id plus an int field and four string fields, each string
			// followed by its bool, for ten buffers in all.
			T001L14_A1221ValidaID = new int[1] ;
			T001L14_A1258ValidaRut = new string[] {""} ;
			T001L14_n1258ValidaRut = new bool[] {false} ;
			T001L14_A1259ValidaCampo = new string[] {""} ;
			T001L14_n1259ValidaCampo = new bool[] {false} ;
			T001L14_A1260ValidaResultado = new string[] {""} ;
			T001L14_n1260ValidaResultado = new bool[] {false} ;
			T001L14_A1261ValidaPattern = new string[] {""} ;
			T001L14_n1261ValidaPattern = new bool[] {false} ;
			// T001L15 and T001L19 return only the two key columns, the string id and the int.
			T001L15_A1220TipoValidacionId = new string[] {""} ;
			T001L15_A1221ValidaID = new int[1] ;
			T001L3_A1220TipoValidacionId = new string[] {""} ;
			T001L3_A1221ValidaID = new int[1] ;
			T001L3_A1258ValidaRut = new string[] {""} ;
			T001L3_n1258ValidaRut = new bool[] {false} ;
			T001L3_A1259ValidaCampo = new string[] {""} ;
			T001L3_n1259ValidaCampo = new bool[] {false} ;
			T001L3_A1260ValidaResultado = new string[] {""} ;
			T001L3_n1260ValidaResultado = new bool[] {false} ;
			T001L3_A1261ValidaPattern = new string[] {""} ;
			T001L3_n1261ValidaPattern = new bool[] {false} ;
			T001L2_A1220TipoValidacionId = new string[] {""} ;
			T001L2_A1221ValidaID = new int[1] ;
			T001L2_A1258ValidaRut = new string[] {""} ;
			T001L2_n1258ValidaRut = new bool[] {false} ;
			T001L2_A1259ValidaCampo = new string[] {""} ;
			T001L2_n1259ValidaCampo = new bool[] {false} ;
			T001L2_A1260ValidaResultado = new string[] {""} ;
			T001L2_n1260ValidaResultado = new bool[] {false} ;
			T001L2_A1261ValidaPattern = new string[] {""} ;
			T001L2_n1261ValidaPattern = new bool[] {false} ;
			T001L19_A1220TipoValidacionId = new string[] {""} ;
			T001L19_A1221ValidaID = new int[1] ;
			Gridlevel_detalleRow = new GXWebRow();
			subGridlevel_detalle_Linesclass = "";
			ROClassString = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			Gridlevel_detalleColumn = new GXWebColumn();
			// The empty Object[][] matches the SYTAVIA helper, whose getCursors returns no
			// cursors, so there are no buffers to register.
			pr_sytavia = new DataStoreProvider(context, new GeneXus.Programs.tablavalidacion__sytavia(),
				new Object[][] {
				}
			);
			pr_azure = new DataStoreProvider(context, new GeneXus.Programs.tablavalidacion__azure(),
				new Object[][] {
				}
			);
			pr_acta = new DataStoreProvider(context, new GeneXus.Programs.tablavalidacion__acta(),
				new Object[][] {
				}
			);
			pr_gam = new DataStoreProvider(context, new GeneXus.Programs.tablavalidacion__gam(),
				new Object[][] {
				}
			);
			// Entries in this outer array line up with cursors by position. Entry 0 gets the
			// T001L2 buffers, entry 7 gets T001L9, and entry 17 gets T001L19. Entries 8 to 10 and
			// 14 to 16 are empty, so no result values are copied for those positions. Reordering
			// any entry would send rows into the wrong arrays.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.tablavalidacion__default(),
				new Object[][] {
					new Object[] {
					T001L2_A1220TipoValidacionId, T001L2_A1221ValidaID, T001L2_A1258ValidaRut, T001L2_n1258ValidaRut, T001L2_A1259ValidaCampo, T001L2_n1259ValidaCampo, T001L2_A1260ValidaResultado, T001L2_n1260ValidaResultado, T001L2_A1261ValidaPattern, T001L2_n1261ValidaPattern
					}
					, new Object[] {
					T001L3_A1220TipoValidacionId, T001L3_A1221ValidaID, T001L3_A1258ValidaRut, T001L3_n1258ValidaRut, T001L3_A1259ValidaCampo, T001L3_n1259ValidaCampo, T001L3_A1260ValidaResultado, T001L3_n1260ValidaResultado, T001L3_A1261ValidaPattern, T001L3_n1261ValidaPattern
					}
					, new Object[] {
					T001L4_A1220TipoValidacionId, T001L4_A1249TipoValidacionName, T001L4_n1249TipoValidacionName, T001L4_A1256TipoValidacionPattern, T001L4_n1256TipoValidacionPattern, T001L4_A1257TipoValidacionEstado, T001L4_n1257TipoValidacionEstado
					}
					, new Object[] {
					T001L5_A1220TipoValidacionId, T001L5_A1249TipoValidacionName, T001L5_n1249TipoValidacionName, T001L5_A1256TipoValidacionPattern, T001L5_n1256TipoValidacionPattern, T001L5_A1257TipoValidacionEstado, T001L5_n1257TipoValidacionEstado
					}
					, new Object[] {
					T001L6_A1220TipoValidacionId, T001L6_A1249TipoValidacionName, T001L6_n1249TipoValidacionName, T001L6_A1256TipoValidacionPattern, T001L6_n1256TipoValidacionPattern, T001L6_A1257TipoValidacionEstado, T001L6_n1257TipoValidacionEstado
					}
					, new Object[] {
					T001L7_A1220TipoValidacionId
					}
					, new Object[] {
					T001L8_A1220TipoValidacionId
					}
					, new Object[] {
					T001L9_A1220TipoValidacionId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T001L13_A1220TipoValidacionId
					}
					, new Object[] {
					T001L14_A1220TipoValidacionId, T001L14_A1221ValidaID, T001L14_A1258ValidaRut, T001L14_n1258ValidaRut, T001L14_A1259ValidaCampo, T001L14_n1259ValidaCampo, T001L14_A1260ValidaResultado, T001L14_n1260ValidaResultado, T001L14_A1261ValidaPattern, T001L14_n1261ValidaPattern
					}
					, new Object[] {
					T001L15_A1220TipoValidacionId, T001L15_A1221ValidaID
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T001L19_A1220TipoValidacionId, T001L19_A1221ValidaID
					}
				}
			);
		}
	}

	/// <summary>
	/// This helper holds no cursors. It exists so that a provider for the SYTAVIA store can be
	/// built.
	/// </summary>
	public class tablavalidacion__sytavia : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// cursorDefinitions must run before the cursor list is returned. The returned array is new
		/// on each call and has no elements.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		/// <summary>
		/// Being static, def is shared by every instance of this helper class, but not by the other
		/// three helpers, which each declare their own.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Only the first call allocates the definition array, and later calls find it already
			// set and skip the work.
			if ( def == null )
			{
				def= new CursorDef[] {
				};
			}
		}

		/// <summary>
		/// With no cursors defined, there is no cursor number to switch on and nothing to copy into
		/// buf, so the body is empty.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		/// <summary>
		/// The returned name identifies which configured data store this provider targets.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "SYTAVIA";
		}
	}

	/// <summary>
	/// Same empty shape as the SYTAVIA helper, under the name AZURE.
	/// </summary>
	public class tablavalidacion__azure : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Works as the SYTAVIA version does: it runs the lazy setup, then returns a new empty
		/// cursor array.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		/// <summary>
		/// This static definition array belongs to the AZURE helper alone.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def= new CursorDef[] {
				};
			}
		}

		/// <summary>
		/// There are no cursors here either, so no results are ever copied.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "AZURE";
		}
	}

	/// <summary>
	/// Same empty shape as the SYTAVIA helper, under the name ACTA.
	/// </summary>
	public class tablavalidacion__acta : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The setup runs first, then an empty cursor array is returned, matching the empty buffer
		/// list given to pr_acta.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		/// <summary>
		/// This static field is set once, by the first cursorDefinitions call on any ACTA helper
		/// instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def= new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		/// <summary>
		/// "ACTA" is the store name this helper reports for pr_acta.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "ACTA";
		}
	}

	/// <summary>
	/// Same empty shape as the SYTAVIA helper, under the name GAM.
	/// </summary>
	public class tablavalidacion__gam : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// This also returns an empty cursor list once the one-time setup has run.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		/// <summary>
		/// This static field holds the GAM helper's own empty definitions, allocated on first use.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def= new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		/// <summary>
		/// "GAM" is the store name this helper reports for pr_gam.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}
	}

}
