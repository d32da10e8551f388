/*
 * Releases and resets the state of a GeneXus web component that shows inventory rows in a grid,
 * with three sets of dynamic filters keyed by send-date ranges. `cleanup` writes out pending
 * output and closes database connections only when the component runs as the main object.
 * `initialize` gives every field an empty starting value and creates the grid, controls and helper
 * objects. It then builds the data store provider with two groups of result buffers: one receives
 * the columns of each fetched inventory row, the other a record count. Last, it stamps the current
 * date and the fixed program name.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	public partial class grupoccsint_inventariowc : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Runs at the end of a request. The buffer is flushed before connections may be closed, so
      /// any output still held in memory is written first.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         // Connections are closed only when this component is the main object. When it is
         // embedded, they stay open for whatever else shares the same context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// Sets every string field to "" and every date to DateTime.MinValue, and creates each object
      /// and collection, so later code finds empty values instead of null references.
      /// </summary>
      public override void initialize( )
      {
         this.wcpOAV8tbCountry = "";
         this.wcpOAV9VELRANEXGrupoID = "";
         this.Gridpaginationbar_Selectedpage = "";
         this.Ddo_grid_Activeeventkey = "";
         this.Ddo_grid_Selectedvalue_get = "";
         this.Ddo_managefilters_Activeeventkey = "";
         this.gxfirstwebparm = "";
         this.gxfirstwebparm_bkp = "";
         this.sPrefix = "";
         this.AV19DynamicFiltersSelector1 = "";
         this.AV24DynamicFiltersSelector2 = "";
         this.AV29DynamicFiltersSelector3 = "";
         // DateTime.MinValue acts as the empty value for the three "from" dates of the dynamic
         // filters. The matching "_To" dates at 51–53 start the same way.
         this.AV21INV_FechaEnvio1 = DateTime.MinValue;
         this.AV26INV_FechaEnvio2 = DateTime.MinValue;
         this.AV31INV_FechaEnvio3 = DateTime.MinValue;
         this.AV52Pgmname = "";
         // Grid state and session-related objects are created per component, before any state is
         // loaded into them.
         this.AV14GridState = new SdtWWPGridState(context);
         this.AV22INV_FechaEnvio_To1 = DateTime.MinValue;
         this.AV27INV_FechaEnvio_To2 = DateTime.MinValue;
         this.AV32INV_FechaEnvio_To3 = DateTime.MinValue;
         this.Gx_date = DateTime.MinValue;
         this.A1tbCountry = "";
         this.A2VELRANEXGrupoID = "";
         this.sDynURL = "";
         this.FormProcess = "";
         this.bodyStyle = "";
         this.GXKey = "";
         this.forbiddenHiddens = new PrireNor();
         this.AV36ManageFiltersData = new GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
         this.AV44GridAppliedFilters = "";
         this.AV39DDO_TitleSettingsIcons = new SdtDVB_SDTDropDownOptionsTitleSettingsIcons(context);
         this.Ddo_grid_Caption = "";
         this.Ddo_grid_Sortedstatus = "";
         this.Grid_empowerer_Gridinternalname = "";
         this.GX_FocusControl = "";
         this.ClassString = "";
         this.StyleString = "";
         this.ucDvpanel_tableheader = new GXUserControl();
         this.TempTags = "";
         this.bttBtninsert_Jsonclick = "";
         this.ucDdo_managefilters = new GXUserControl();
         this.Ddo_managefilters_Caption = "";
         GridContainer = new GXWebGrid( context);
         this.sStyleString = "";
         this.ucGridpaginationbar = new GXUserControl();
         this.ucInv_fechaenvio_rangepicker1 = new GXUserControl();
         this.ucInv_fechaenvio_rangepicker2 = new GXUserControl();
         this.ucInv_fechaenvio_rangepicker3 = new GXUserControl();
         this.lblJsdynamicfilters_Jsonclick = "";
         this.ucDdo_grid = new GXUserControl();
         this.ucGrid_empowerer = new GXUserControl();
         this.Form = new GXWebForm();
         this.sXEvt = "";
         this.sEvt = "";
         this.EvtGridId = "";
         this.EvtRowId = "";
         this.sEvtType = "";
         this.A1005INV_Record = "";
         this.A1006INV_Repuesto = "";
         this.A1007INV_FechaEnvio = DateTime.MinValue;
         this.A1008INV_Empresa = "";
         this.A1009INV_Comuna = "";
         this.A1010INV_RepuestoNombre = "";
         this.A1012INV_Grupo = "";
         this.A1013INV_Marca = "";
         this.A1015INV_FechaUltimaCompra = DateTime.MinValue;
         this.A1016INV_FechaUltimaVenta = DateTime.MinValue;
         this.scmdbuf = "";
         // Each H00992 array holds one element and serves as a one-row buffer that the data store
         // overwrites on each fetch. String buffers start as "", numeric ones at 0, dates at
         // DateTime.MinValue and bool ones at false.
         this.H00992_A1tbCountry = new string[] {""} ;
         this.H00992_A2VELRANEXGrupoID = new string[] {""} ;
         this.H00992_A3VELRANEXCodigo = new int[1] ;
         this.H00992_A1016INV_FechaUltimaVenta = new DateTime[] {DateTime.MinValue} ;
         // Each bool array sits directly after the value array it accompanies, both here and in
         // the list passed to the provider at 163. Only some columns have such a companion.
         this.H00992_n1016INV_FechaUltimaVenta = new bool[] {false} ;
         this.H00992_A1015INV_FechaUltimaCompra = new DateTime[] {DateTime.MinValue} ;
         this.H00992_n1015INV_FechaUltimaCompra = new bool[] {false} ;
         this.H00992_A1014INV_CostoUnitario = new decimal[1] ;
         this.H00992_n1014INV_CostoUnitario = new bool[] {false} ;
         this.H00992_A1013INV_Marca = new string[] {""} ;
         this.H00992_n1013INV_Marca = new bool[] {false} ;
         this.H00992_A1012INV_Grupo = new string[] {""} ;
         this.H00992_n1012INV_Grupo = new bool[] {false} ;
         this.H00992_A1011INV_Cantidad = new int[1] ;
         this.H00992_n1011INV_Cantidad = new bool[] {false} ;
         this.H00992_A1010INV_RepuestoNombre = new string[] {""} ;
         this.H00992_n1010INV_RepuestoNombre = new bool[] {false} ;
         this.H00992_A1009INV_Comuna = new string[] {""} ;
         this.H00992_n1009INV_Comuna = new bool[] {false} ;
         this.H00992_A1008INV_Empresa = new string[] {""} ;
         this.H00992_n1008INV_Empresa = new bool[] {false} ;
         this.H00992_A1007INV_FechaEnvio = new DateTime[] {DateTime.MinValue} ;
         this.H00992_n1007INV_FechaEnvio = new bool[] {false} ;
         this.H00992_A1006INV_Repuesto = new string[] {""} ;
         this.H00992_A1005INV_Record = new string[] {""} ;
         // Single-slot buffer for the result of the second statement, which yields one long count.
         this.H00993_AGRID_nRecordCount = new long[1] ;
         this.AV47INV_FechaEnvio_RangeText1 = "";
         this.AV48INV_FechaEnvio_RangeText2 = "";
         this.AV49INV_FechaEnvio_RangeText3 = "";
         this.hsh = "";
         this.imgAdddynamicfilters1_Jsonclick = "";
         this.imgRemovedynamicfilters1_Jsonclick = "";
         this.imgAdddynamicfilters2_Jsonclick = "";
         this.imgRemovedynamicfilters2_Jsonclick = "";
         this.imgRemovedynamicfilters3_Jsonclick = "";
         this.GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons2 = new SdtDVB_SDTDropDownOptionsTitleSettingsIcons(context);
         this.AV6WWPContext = new SdtWWPContext(context);
         this.GridRow = new GXWebRow();
         this.AV37ManageFiltersXml = "";
         this.GXt_char3 = "";
         this.GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4 = new GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
         // The session is taken from the request context once here and kept for the life of the
         // component.
         this.AV35Session = context.GetSession();
         this.AV16GridStateDynamicFilter = new SdtWWPGridState_DynamicFilter(context);
         this.AV12TrnContext = new SdtWWPTransactionContext(context);
         this.AV11HTTPRequest = new GxHttpRequest( context);
         this.AV13TrnContextAtt = new SdtWWPTransactionContext_Attribute(context);
         this.lblDynamicfiltersprefix1_Jsonclick = "";
         this.lblDynamicfiltersmiddle1_Jsonclick = "";
         this.lblDynamicfiltersprefix2_Jsonclick = "";
         this.lblDynamicfiltersmiddle2_Jsonclick = "";
         this.lblDynamicfiltersprefix3_Jsonclick = "";
         this.lblDynamicfiltersmiddle3_Jsonclick = "";
         sImgUrl = "";
         this.BackMsgLst = new GeneXus.Application.msglist();
         this.LclMsgLst = new GeneXus.Application.msglist();
         this.sCtrlAV8tbCountry = "";
         this.sCtrlAV9VELRANEXGrupoID = "";
         this.sCtrlAV10VELRANEXCodigo = "";
         this.subGrid_Linesclass = "";
         this.ROClassString = "";
         this.GridColumn = new GXWebColumn();
         // The Object[][] has two entries, matched by position to the statements that
         // grupoccsint_inventariowc__default defines. The first entry lists row buffers in the
         // order the fetched columns are written into them, so reordering or dropping one would
         // shift values into the wrong fields. The second entry holds only the count buffer.
         this.pr_default = new DataStoreProvider(context, new grupoccsint_inventariowc__default(),
            new Object[][] {
                new Object[] {
               H00992_A1tbCountry, H00992_A2VELRANEXGrupoID, H00992_A3VELRANEXCodigo, H00992_A1016INV_FechaUltimaVenta, H00992_n1016INV_FechaUltimaVenta, H00992_A1015INV_FechaUltimaCompra, H00992_n1015INV_FechaUltimaCompra, H00992_A1014INV_CostoUnitario, H00992_n1014INV_CostoUnitario, H00992_A1013INV_Marca,
               H00992_n1013INV_Marca, H00992_A1012INV_Grupo, H00992_n1012INV_Grupo, H00992_A1011INV_Cantidad, H00992_n1011INV_Cantidad, H00992_A1010INV_RepuestoNombre, H00992_n1010INV_RepuestoNombre, H00992_A1009INV_Comuna, H00992_n1009INV_Comuna, H00992_A1008INV_Empresa,
               H00992_n1008INV_Empresa, H00992_A1007INV_FechaEnvio, H00992_n1007INV_FechaEnvio, H00992_A1006INV_Repuesto, H00992_A1005INV_Record
               }
               , new Object[] {
               H00993_AGRID_nRecordCount
               }
            }
         );
         // Replaces the DateTime.MinValue set at 54 with today's date from the context.
         Gx_date = DateTimeUtil.Today( context);
         // Replaces the empty value set at 49 with the component's fixed program name.
         AV52Pgmname = "GrupoCCSINT_INVENTARIOWC";
         Gx_date = DateTimeUtil.Today( context);
         AV52Pgmname = "GrupoCCSINT_INVENTARIOWC";
         // Clears the context error code, so the component starts with no error recorded.
         context.Gx_err = 0;
      }
	}
}
