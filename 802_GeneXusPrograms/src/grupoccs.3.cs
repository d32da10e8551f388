/*
 * Sets up the per-instance state of the grupoccs web page and defines four data-store helpers that
 * declare no queries. initialize gives each string field it lists an empty value, builds the form,
 * panel and grid controls, and takes the session from the context. It also allocates one-element
 * arrays that serve as row buffers for each T001O query and hands them, grouped per query, to the
 * pr_default provider. The other four providers are built around the helper classes below with
 * empty buffer lists. As its last step it sets the tbCountry field and its Z-prefixed twin to
 * "CL".
 */
using GeneXus.Mime;
using GeneXus.Procedure;
using System;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class grupoccs : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Overrides the GXDataArea hook and gives every field it touches a non-null starting
		/// value. Statement order only matters at the end, where tbCountry is reassigned after
		/// being reset to empty.
		/// </summary>
		public override void initialize( )
		{
			// Z-prefixed and A-prefixed fields come in pairs for the same attribute, for example
			// Z1tbCountry and A1tbCountry. Both members of each pair start as empty strings here.
			sPrefix = "";
			wcpOGx_mode = "";
			wcpOAV13tbCountry = "";
			wcpOAV14VELRANEXGrupoID = "";
			Z1tbCountry = "";
			Z2VELRANEXGrupoID = "";
			Z318VELRANEXRazonSocial = "";
			Z1274VELRANEXSucursalNombre = "";
			Z1681VELRANEXRut = "";
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			A1tbCountry = "";
			A2VELRANEXGrupoID = "";
			GXKey = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// The form and the panel user control are created fresh for each instance. Their
			// Jsonclick, class and style strings start empty.
			Form = new GeneXus.Http.GXWebForm();
			GX_FocusControl = "";
			ClassString = "";
			StyleString = "";
			ucDvpanel_tableattributes = new GeneXus.WebControls.GXUserControl();
			TempTags = "";
			A318VELRANEXRazonSocial = "";
			bttBtntrn_enter_Jsonclick = "";
			bttBtntrn_cancel_Jsonclick = "";
			bttBtntrn_delete_Jsonclick = "";
			// Unlike the panel user control, the grid container is constructed with the current
			// context.
			Gridlevel_agenteContainer = new GeneXus.WebControls.GXWebGrid( context);
			sMode126 = "";
			sStyleString = "";
			Dvpanel_tableattributes_Objectcall = "";
			Dvpanel_tableattributes_Class = "";
			Dvpanel_tableattributes_Height = "";
			forbiddenHiddens = new GeneXus.Utils.PrireNor();
			hsh = "";
			sMode1 = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			GXCCtl = "";
			A1274VELRANEXSucursalNombre = "";
			A1681VELRANEXRut = "";
			// Both WWP context objects are built against the current context. The session comes
			// from context.GetSession(), which relies on the class implementing
			// IRequiresSessionState so that ASP.NET gives this handler session state.
			AV12WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
			AV10TrnContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext(context);
			AV11WebSession = context.GetSession();
			// Each T001On array has exactly one element and holds one column for query T001On. The
			// int and short buffers start at 0 and the string buffers at an empty string. The
			// paired bool arrays, named with an n prefix, start false.
			T001O7_A3VELRANEXCodigo = new int[1];
			T001O7_n3VELRANEXCodigo = new bool[] {false} ;
			T001O7_A318VELRANEXRazonSocial = new string[] {""} ;
			T001O7_n318VELRANEXRazonSocial = new bool[] {false} ;
			T001O7_A1tbCountry = new string[] {""} ;
			T001O7_A2VELRANEXGrupoID = new string[] {""} ;
			T001O6_A1tbCountry = new string[] {""} ;
			T001O8_A1tbCountry = new string[] {""} ;
			T001O9_A1tbCountry = new string[] {""} ;
			T001O9_A2VELRANEXGrupoID = new string[] {""} ;
			T001O9_A3VELRANEXCodigo = new int[1];
			T001O9_n3VELRANEXCodigo = new bool[] {false} ;
			T001O5_A3VELRANEXCodigo = new int[1];
			T001O5_n3VELRANEXCodigo = new bool[] {false} ;
			T001O5_A318VELRANEXRazonSocial = new string[] {""} ;
			T001O5_n318VELRANEXRazonSocial = new bool[] {false} ;
			T001O5_A1tbCountry = new string[] {""} ;
			T001O5_A2VELRANEXGrupoID = new string[] {""} ;
			T001O10_A1tbCountry = new string[] {""} ;
			T001O10_A2VELRANEXGrupoID = new string[] {""} ;
			T001O10_A3VELRANEXCodigo = new int[1];
			T001O10_n3VELRANEXCodigo = new bool[] {false} ;
			T001O11_A1tbCountry = new string[] {""} ;
			T001O11_A2VELRANEXGrupoID = new string[] {""} ;
			T001O11_A3VELRANEXCodigo = new int[1];
			T001O11_n3VELRANEXCodigo = new bool[] {false} ;
			T001O4_A3VELRANEXCodigo = new int[1];
			T001O4_n3VELRANEXCodigo = new bool[] {false} ;
			T001O4_A318VELRANEXRazonSocial = new string[] {""} ;
			T001O4_n318VELRANEXRazonSocial = new bool[] {false} ;
			T001O4_A1tbCountry = new string[] {""} ;
			T001O4_A2VELRANEXGrupoID = new string[] {""} ;
			// T001O15 and T001O24 share one four-column shape: the two key strings followed by
			// VELRANEX_Empresa and VELRANEX_Sucursal.
			T001O15_A1tbCountry = new string[] {""} ;
			T001O15_A2VELRANEXGrupoID = new string[] {""} ;
			T001O15_A1116VELRANEX_Empresa = new int[1];
			T001O15_A1117VELRANEX_Sucursal = new int[1];
			T001O16_A1tbCountry = new string[] {""} ;
			T001O16_A2VELRANEXGrupoID = new string[] {""} ;
			T001O16_A3VELRANEXCodigo = new int[1];
			T001O16_n3VELRANEXCodigo = new bool[] {false} ;
			T001O16_A968INT_Agente = new int[1];
			T001O16_A544INT_TipoDocto = new string[] {""} ;
			T001O16_A416INT_Numero = new string[] {""} ;
			T001O16_A545INT_Rut = new string[] {""} ;
			T001O17_A1tbCountry = new string[] {""} ;
			T001O17_A2VELRANEXGrupoID = new string[] {""} ;
			T001O17_A3VELRANEXCodigo = new int[1];
			T001O17_n3VELRANEXCodigo = new bool[] {false} ;
			T001O17_A1005INV_Record = new string[] {""} ;
			T001O17_A1006INV_Repuesto = new string[] {""} ;
			T001O18_A1tbCountry = new string[] {""} ;
			T001O18_A2VELRANEXGrupoID = new string[] {""} ;
			T001O18_A3VELRANEXCodigo = new int[1];
			T001O18_n3VELRANEXCodigo = new bool[] {false} ;
			T001O19_A1tbCountry = new string[] {""} ;
			T001O19_A2VELRANEXGrupoID = new string[] {""} ;
			T001O19_A3VELRANEXCodigo = new int[1];
			T001O19_n3VELRANEXCodigo = new bool[] {false} ;
			T001O19_A1118VELRANEXSucursal = new int[1];
			T001O19_n1118VELRANEXSucursal = new bool[] {false} ;
			T001O19_A1274VELRANEXSucursalNombre = new string[] {""} ;
			T001O19_n1274VELRANEXSucursalNombre = new bool[] {false} ;
			T001O19_A1275VELRANEXSucursalEstado = new short[1];
			T001O19_n1275VELRANEXSucursalEstado = new bool[] {false} ;
			T001O19_A1681VELRANEXRut = new string[] {""} ;
			T001O19_n1681VELRANEXRut = new bool[] {false} ;
			T001O20_A1tbCountry = new string[] {""} ;
			T001O20_A2VELRANEXGrupoID = new string[] {""} ;
			T001O20_A3VELRANEXCodigo = new int[1];
			T001O20_n3VELRANEXCodigo = new bool[] {false} ;
			T001O20_A1118VELRANEXSucursal = new int[1];
			T001O20_n1118VELRANEXSucursal = new bool[] {false} ;
			T001O3_A1tbCountry = new string[] {""} ;
			T001O3_A2VELRANEXGrupoID = new string[] {""} ;
			T001O3_A3VELRANEXCodigo = new int[1];
			T001O3_n3VELRANEXCodigo = new bool[] {false} ;
			T001O3_A1118VELRANEXSucursal = new int[1];
			T001O3_n1118VELRANEXSucursal = new bool[] {false} ;
			T001O3_A1274VELRANEXSucursalNombre = new string[] {""} ;
			T001O3_n1274VELRANEXSucursalNombre = new bool[] {false} ;
			T001O3_A1275VELRANEXSucursalEstado = new short[1];
			T001O3_n1275VELRANEXSucursalEstado = new bool[] {false} ;
			T001O3_A1681VELRANEXRut = new string[] {""} ;
			T001O3_n1681VELRANEXRut = new bool[] {false} ;
			// T001O2, T001O3 and T001O19 share one ten-column shape. Each includes the sucursal
			// number, name, state and rut, each with its own n-prefixed bool array.
			T001O2_A1tbCountry = new string[] {""} ;
			T001O2_A2VELRANEXGrupoID = new string[] {""} ;
			T001O2_A3VELRANEXCodigo = new int[1];
			T001O2_n3VELRANEXCodigo = new bool[] {false} ;
			T001O2_A1118VELRANEXSucursal = new int[1];
			T001O2_n1118VELRANEXSucursal = new bool[] {false} ;
			T001O2_A1274VELRANEXSucursalNombre = new string[] {""} ;
			T001O2_n1274VELRANEXSucursalNombre = new bool[] {false} ;
			T001O2_A1275VELRANEXSucursalEstado = new short[1];
			T001O2_n1275VELRANEXSucursalEstado = new bool[] {false} ;
			T001O2_A1681VELRANEXRut = new string[] {""} ;
			T001O2_n1681VELRANEXRut = new bool[] {false} ;
			T001O24_A1tbCountry = new string[] {""} ;
			T001O24_A2VELRANEXGrupoID = new string[] {""} ;
			T001O24_A1116VELRANEX_Empresa = new int[1];
			T001O24_A1117VELRANEX_Sucursal = new int[1];
			T001O25_A1tbCountry = new string[] {""} ;
			T001O25_A2VELRANEXGrupoID = new string[] {""} ;
			T001O25_A3VELRANEXCodigo = new int[1];
			T001O25_n3VELRANEXCodigo = new bool[] {false} ;
			T001O25_A1118VELRANEXSucursal = new int[1];
			T001O25_n1118VELRANEXSucursal = new bool[] {false} ;
			// The grid row and column objects are created once per instance here, next to the grid
			// container built earlier.
			Gridlevel_agenteRow = new GeneXus.WebControls.GXWebRow();
			subGridlevel_agente_Linesclass = "";
			ROClassString = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			Gridlevel_agenteColumn = new GeneXus.WebControls.GXWebColumn();
			T001O26_A1tbCountry = new string[] {""} ;
			// These four providers get empty buffer lists, matching helpers whose getCursors
			// returns no cursors and whose getResults writes nothing.
			pr_sytavia = new GeneXus.Data.NTier.DataStoreProvider(context, new grupoccs__sytavia(),
				new Object[][] {
				}
			);
			pr_azure = new GeneXus.Data.NTier.DataStoreProvider(context, new grupoccs__azure(),
				new Object[][] {
				}
			);
			pr_acta = new GeneXus.Data.NTier.DataStoreProvider(context, new grupoccs__acta(),
				new Object[][] {
				}
			);
			pr_gam = new GeneXus.Data.NTier.DataStoreProvider(context, new grupoccs__gam(),
				new Object[][] {
				}
			);
			// The outer array is indexed by cursor position: entry k holds the buffers for
			// T001O(k+2). So T001O2 is entry 0, T001O11 is entry 9 and T001O26 is entry 24, 25
			// entries in all. The empty entries at positions 10 to 12 and 19 to 21 stand for
			// cursors that fill no buffers. They keep later positions aligned, so removing one
			// would shift every later query onto the wrong buffers. Within an entry the order
			// varies: T001O4, T001O5 and T001O7 list the VELRANEXCodigo buffer first, not
			// tbCountry.
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new grupoccs__default(),
				new Object[][] {
					new Object[] {
					T001O2_A1tbCountry, T001O2_A2VELRANEXGrupoID, T001O2_A3VELRANEXCodigo, T001O2_A1118VELRANEXSucursal, T001O2_A1274VELRANEXSucursalNombre, T001O2_n1274VELRANEXSucursalNombre, T001O2_A1275VELRANEXSucursalEstado, T001O2_n1275VELRANEXSucursalEstado, T001O2_A1681VELRANEXRut, T001O2_n1681VELRANEXRut
					}
					, new Object[] {
					T001O3_A1tbCountry, T001O3_A2VELRANEXGrupoID, T001O3_A3VELRANEXCodigo, T001O3_A1118VELRANEXSucursal, T001O3_A1274VELRANEXSucursalNombre, T001O3_n1274VELRANEXSucursalNombre, T001O3_A1275VELRANEXSucursalEstado, T001O3_n1275VELRANEXSucursalEstado, T001O3_A1681VELRANEXRut, T001O3_n1681VELRANEXRut
					}
					, new Object[] {
					T001O4_A3VELRANEXCodigo, T001O4_A318VELRANEXRazonSocial, T001O4_n318VELRANEXRazonSocial, T001O4_A1tbCountry, T001O4_A2VELRANEXGrupoID
					}
					, new Object[] {
					T001O5_A3VELRANEXCodigo, T001O5_A318VELRANEXRazonSocial, T001O5_n318VELRANEXRazonSocial, T001O5_A1tbCountry, T001O5_A2VELRANEXGrupoID
					}
					, new Object[] {
					T001O6_A1tbCountry
					}
					, new Object[] {
					T001O7_A3VELRANEXCodigo, T001O7_A318VELRANEXRazonSocial, T001O7_n318VELRANEXRazonSocial, T001O7_A1tbCountry, T001O7_A2VELRANEXGrupoID
					}
					, new Object[] {
					T001O8_A1tbCountry
					}
					, new Object[] {
					T001O9_A1tbCountry, T001O9_A2VELRANEXGrupoID, T001O9_A3VELRANEXCodigo
					}
					, new Object[] {
					T001O10_A1tbCountry, T001O10_A2VELRANEXGrupoID, T001O10_A3VELRANEXCodigo
					}
					, new Object[] {
					T001O11_A1tbCountry, T001O11_A2VELRANEXGrupoID, T001O11_A3VELRANEXCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T001O15_A1tbCountry, T001O15_A2VELRANEXGrupoID, T001O15_A1116VELRANEX_Empresa, T001O15_A1117VELRANEX_Sucursal
					}
					, new Object[] {
					T001O16_A1tbCountry, T001O16_A2VELRANEXGrupoID, T001O16_A3VELRANEXCodigo, T001O16_A968INT_Agente, T001O16_A544INT_TipoDocto, T001O16_A416INT_Numero, T001O16_A545INT_Rut
					}
					, new Object[] {
					T001O17_A1tbCountry, T001O17_A2VELRANEXGrupoID, T001O17_A3VELRANEXCodigo, T001O17_A1005INV_Record, T001O17_A1006INV_Repuesto
					}
					, new Object[] {
					T001O18_A1tbCountry, T001O18_A2VELRANEXGrupoID, T001O18_A3VELRANEXCodigo
					}
					, new Object[] {
					T001O19_A1tbCountry, T001O19_A2VELRANEXGrupoID, T001O19_A3VELRANEXCodigo, T001O19_A1118VELRANEXSucursal, T001O19_A1274VELRANEXSucursalNombre, T001O19_n1274VELRANEXSucursalNombre, T001O19_A1275VELRANEXSucursalEstado, T001O19_n1275VELRANEXSucursalEstado, T001O19_A1681VELRANEXRut, T001O19_n1681VELRANEXRut
					}
					, new Object[] {
					T001O20_A1tbCountry, T001O20_A2VELRANEXGrupoID, T001O20_A3VELRANEXCodigo, T001O20_A1118VELRANEXSucursal
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T001O24_A1tbCountry, T001O24_A2VELRANEXGrupoID, T001O24_A1116VELRANEX_Empresa, T001O24_A1117VELRANEX_Sucursal
					}
					, new Object[] {
					T001O25_A1tbCountry, T001O25_A2VELRANEXGrupoID, T001O25_A3VELRANEXCodigo, T001O25_A1118VELRANEXSucursal
					}
					, new Object[] {
					T001O26_A1tbCountry
					}
				}
			);
			// Runs last so that "CL" replaces the empty strings assigned to Z1tbCountry and
			// A1tbCountry earlier. Afterwards both hold "CL", while wcpOAV13tbCountry stays empty.
			Z1tbCountry = "CL" ;
			A1tbCountry = "CL" ;
		}
	}
	/// <summary>
	/// This is the helper for the SYTAVIA store. It declares no cursors, so getCursors returns
	/// an empty array and getResults has no columns to read.
	/// </summary>
	public class grupoccs__sytavia : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Runs the one-time setup of def and then returns a new, empty cursor array on every call.
		/// Callers therefore always receive zero cursors for this store.
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {  };
		}

		/// <summary>
		/// Assigns def only while it is null, so only the first call does anything. From then on
		/// def holds an empty array that later calls leave in place.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[]{
				};
			}
		}

		/// <summary>
		/// Has an empty body, so buf is left unchanged whatever cursor number is passed. With no
		/// cursors declared, there is no column to copy into it.
		/// </summary>
		public void getResults( int cursor ,
                               GeneXus.Data.NTier.IFieldGetter rslt ,
                               Object[] buf )
		{
		}

		/// <summary>
		/// Overrides the base-class method. The name matches the helper passed to pr_sytavia in
		/// initialize.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "SYTAVIA";
		}

		/// <summary>
		/// Static, so one array is shared by every grupoccs__sytavia instance. It stays null until
		/// cursorDefinitions first runs.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		/// <summary>
		/// Explicit interface implementation: it is reachable only through IDataStoreHelper. It
		/// forwards cursorId, setter and values unchanged to DataStoreHelperBase.setParameters.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursorId ,
															  GeneXus.Data.NTier.IFieldSetter setter ,
															  Object[] values )
		{
			base.setParameters( cursorId, setter, values);
		}
	}

	/// <summary>
	/// This helper has the same empty shape as grupoccs__sytavia, for the AZURE store: no
	/// cursors, no results, and parameters passed to the base.
	/// </summary>
	public class grupoccs__azure : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Works as in the SYTAVIA helper: it prepares this class's own def and returns zero
		/// cursors.
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {  };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[]{
				};
			}
		}

		/// <summary>
		/// Empty, so no cursor number causes anything to be written into buf.
		/// </summary>
		public void getResults( int cursor ,
                               GeneXus.Data.NTier.IFieldGetter rslt ,
                               Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			// Matches the helper that initialize wraps in pr_azure.
			return "AZURE";
		}

		/// <summary>
		/// Each helper class has its own static def, so the first getCursors call here does not
		/// affect the SYTAVIA, ACTA or GAM arrays.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursorId ,
															  GeneXus.Data.NTier.IFieldSetter setter ,
															  Object[] values )
		{
			base.setParameters( cursorId, setter, values);
		}
	}

	/// <summary>
	/// This helper has the same empty shape as grupoccs__sytavia, for the ACTA store: no
	/// cursors, no results, and parameters passed to the base.
	/// </summary>
	public class grupoccs__acta : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Returns a new empty array on each call after making sure def is set.
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {  };
		}

		private void cursorDefinitions( )
		{
			// Null check means the empty array is assigned at most once per process for this
			// class, not once per instance.
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[]{
				};
			}
		}

		public void getResults( int cursor ,
                               GeneXus.Data.NTier.IFieldGetter rslt ,
                               Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			// Matches the helper that initialize wraps in pr_acta.
			return "ACTA";
		}

		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		/// <summary>
		/// Adds nothing to the base behaviour: all three arguments pass straight through.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursorId ,
															  GeneXus.Data.NTier.IFieldSetter setter ,
															  Object[] values )
		{
			base.setParameters( cursorId, setter, values);
		}
	}

	/// <summary>
	/// This helper has the same empty shape as grupoccs__sytavia, for the GAM store: no
	/// cursors, no results, and parameters passed to the base.
	/// </summary>
	public class grupoccs__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Same sequence as the other helpers: it sets up def once, then hands back zero cursors.
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {  };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[]{
				};
			}
		}

		/// <summary>
		/// Left empty, so buf keeps whatever the caller put in it.
		/// </summary>
		public void getResults( int cursor ,
                               GeneXus.Data.NTier.IFieldGetter rslt ,
                               Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			// Matches the helper that initialize wraps in pr_gam, the last of the four empty
			// providers built there.
			return "GAM";
		}

		/// <summary>
		/// Shared by all grupoccs__gam instances and separate from the def fields of the three
		/// other helpers.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursorId ,
															  GeneXus.Data.NTier.IFieldSetter setter ,
															  Object[] values )
		{
			// Delegates directly to DataStoreHelperBase with the same cursorId, setter and values.
			base.setParameters( cursorId, setter, values);
		}
	}

}
