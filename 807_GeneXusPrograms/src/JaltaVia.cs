/*
 * Holds the teardown and field setup of the jaltavia web component. cleanup runs at the end of a
 * request: it flushes buffered output, calls the cursor-closing hook and closes database
 * connections only when the component runs as the main program. initialize gives every field a
 * starting value, allocates the one-row fetch buffers for two cursors and binds them, by position,
 * to the jaltavia__default cursor definitions through a DataStoreProvider. It then sets the
 * program name, clears the error code and disables the update and delete edit fields, so those
 * fields start disabled before any event code runs.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public partial class jaltavia : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Teardown order matters here: output still sitting in the buffer is written out first, then
      /// cursors are released, and connections are released last.
      /// </summary>
      public override void cleanup( )
      {
         // Flushing before anything is closed means whatever was rendered into the buffer still
         // reaches the response even if closing fails afterwards.
         base.flushBuffer();
         CloseOpenCursors();
         // When IsMain is false the connections are left open, so a caller that embeds this
         // component keeps using them after this cleanup returns.
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// The body is empty, so as written this call from cleanup releases nothing.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Strings start as "", dates as DateTime.MinValue and object fields as fresh instances, so
      /// none of these fields is null once this method has run.
      /// </summary>
      public override void initialize( )
      {
         // Both wcpO fields start empty, as do the two sCtrl fields further down.
         wcpOAV8tbCountry = "";
         wcpOAV9VELRANEXGrupoID = "";
         Gridpaginationbar_Selectedpage = "";
         Ddo_grid_Activeeventkey = "";
         Ddo_grid_Selectedvalue_get = "";
         Ddo_managefilters_Activeeventkey = "";
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sPrefix = "";
         AV18DynamicFiltersSelector1 = "";
         AV22DynamicFiltersSelector2 = "";
         AV26DynamicFiltersSelector3 = "";
         AV49Pgmname = "";
         // The grid state is created against the current context, like the other wwpbaseobjects
         // structures made in this method.
         AV13GridState = new wwpbaseobjects.SdtWWPGridState(context);
         A1tbCountry = "";
         A2VELRANEXGrupoID = "";
         Ddo_grid_Caption = "";
         Ddo_grid_Sortedstatus = "";
         Grid_empowerer_Gridinternalname = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         // forbiddenHiddens gets a new PrireNor instance of its own.
         forbiddenHiddens = new PrireNor();
         // The manage-filters collection and its GXt_ temporary further down are both built with
         // item name "Item" and an empty namespace.
         AV32ManageFiltersData = new GXBaseCollection<wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
         AV40GridAppliedFilters = "";
         AV35DDO_TitleSettingsIcons = new wwpbaseobjects.SdtDVB_SDTDropDownOptionsTitleSettingsIcons(context);
         GX_FocusControl = "";
         ClassString = "";
         StyleString = "";
         ucDvpanel_tableheader = new GXUserControl();
         TempTags = "";
         bttBtninsert_Jsonclick = "";
         ucDdo_managefilters = new GXUserControl();
         Ddo_managefilters_Caption = "";
         // The grid container and the single GridColumn are separate objects; GridRow is created
         // later in this method.
         GridContainer = new GXWebGrid( context);
         sStyleString = "";
         subGrid_Linesclass = "";
         GridColumn = new GXWebColumn();
         AV41Update = "";
         AV43Delete = "";
         A6SVRecordId = "";
         A26SVvehiEmpresa = "";
         A35SVvehiSucursal = "";
         A36SVvehiSucursalComuna = "";
         A23SVvehiCondicion = "";
         A33SVvehiNumero_VIN = "";
         A32SVvehiNumero_Motor = "";
         A34SVvehiPlaca_Patente = "";
         A21SVvehiCodigo_Interno = "";
         A22SVvehiColor = "";
         A29SVvehiMarca = "";
         A30SVvehiModelo = "";
         A37SVvehiVersion = "";
         A28SVvehiEstado = "";
         A38SVvehiDocumento_Compra = "";
         // DateTime.MinValue is the empty value for every date field in this method, including the
         // three H007G2 date buffers.
         A39SVvehiFecha_Documento = DateTime.MinValue;
         A40SVvehiFecha_Ingreso = DateTime.MinValue;
         A41SVvehiFechaProceso = DateTime.MinValue;
         A44SVvehiNumero_Serie = "";
         A1164SVVehCargaFecha = DateTime.MinValue;
         A1165SVvehCargaHora = "";
         ucGridpaginationbar = new GXUserControl();
         lblJsdynamicfilters_Jsonclick = "";
         ucDdo_grid = new GXUserControl();
         ucGrid_empowerer = new GXUserControl();
         Form = new GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         scmdbuf = "";
         // Each H007G2 array has exactly one element, so it holds one fetched row at a time. Most
         // of these columns are paired with an n-prefixed bool array, but four have no such pair:
         // A1tbCountry, A2VELRANEXGrupoID, A6SVRecordId and A7SVvehiSucursalId.
         H007G2_A1tbCountry = new string[] {""} ;
         H007G2_A2VELRANEXGrupoID = new string[] {""} ;
         // Numeric buffers such as this short[1] start at 0, because new arrays are zero-filled;
         // the string and bool buffers get explicit "" and false values instead.
         H007G2_A1170SvvehHomologado = new short[1] ;
         H007G2_n1170SvvehHomologado = new bool[] {false} ;
         H007G2_A1165SVvehCargaHora = new string[] {""} ;
         H007G2_n1165SVvehCargaHora = new bool[] {false} ;
         H007G2_A1164SVVehCargaFecha = new DateTime[] {DateTime.MinValue} ;
         H007G2_n1164SVVehCargaFecha = new bool[] {false} ;
         H007G2_A44SVvehiNumero_Serie = new string[] {""} ;
         H007G2_n44SVvehiNumero_Serie = new bool[] {false} ;
         H007G2_A42SVvehiGastos = new long[1] ;
         H007G2_n42SVvehiGastos = new bool[] {false} ;
         H007G2_A41SVvehiFechaProceso = new DateTime[] {DateTime.MinValue} ;
         H007G2_n41SVvehiFechaProceso = new bool[] {false} ;
         H007G2_A40SVvehiFecha_Ingreso = new DateTime[] {DateTime.MinValue} ;
         H007G2_n40SVvehiFecha_Ingreso = new bool[] {false} ;
         H007G2_A39SVvehiFecha_Documento = new DateTime[] {DateTime.MinValue} ;
         H007G2_n39SVvehiFecha_Documento = new bool[] {false} ;
         H007G2_A43SVvehiNumero_Documento = new long[1] ;
         H007G2_n43SVvehiNumero_Documento = new bool[] {false} ;
         H007G2_A38SVvehiDocumento_Compra = new string[] {""} ;
         H007G2_n38SVvehiDocumento_Compra = new bool[] {false} ;
         H007G2_A28SVvehiEstado = new string[] {""} ;
         H007G2_n28SVvehiEstado = new bool[] {false} ;
         H007G2_A25SVvehiCosto_Compra = new long[1] ;
         H007G2_n25SVvehiCosto_Compra = new bool[] {false} ;
         H007G2_A20SVvehiAgno = new short[1] ;
         H007G2_n20SVvehiAgno = new bool[] {false} ;
         H007G2_A37SVvehiVersion = new string[] {""} ;
         H007G2_n37SVvehiVersion = new bool[] {false} ;
         H007G2_A30SVvehiModelo = new string[] {""} ;
         H007G2_n30SVvehiModelo = new bool[] {false} ;
         H007G2_A29SVvehiMarca = new string[] {""} ;
         H007G2_n29SVvehiMarca = new bool[] {false} ;
         H007G2_A22SVvehiColor = new string[] {""} ;
         H007G2_n22SVvehiColor = new bool[] {false} ;
         H007G2_A21SVvehiCodigo_Interno = new string[] {""} ;
         H007G2_n21SVvehiCodigo_Interno = new bool[] {false} ;
         H007G2_A34SVvehiPlaca_Patente = new string[] {""} ;
         H007G2_n34SVvehiPlaca_Patente = new bool[] {false} ;
         H007G2_A32SVvehiNumero_Motor = new string[] {""} ;
         H007G2_n32SVvehiNumero_Motor = new bool[] {false} ;
         H007G2_A33SVvehiNumero_VIN = new string[] {""} ;
         H007G2_n33SVvehiNumero_VIN = new bool[] {false} ;
         // This column is the only bool-valued data buffer in the list, so its value and its
         // n-prefixed companion are both bool arrays.
         H007G2_A31SVvehiNuevo_Usado = new bool[] {false} ;
         H007G2_n31SVvehiNuevo_Usado = new bool[] {false} ;
         H007G2_A23SVvehiCondicion = new string[] {""} ;
         H007G2_n23SVvehiCondicion = new bool[] {false} ;
         H007G2_A24SVvehiCondicionId = new long[1] ;
         H007G2_n24SVvehiCondicionId = new bool[] {false} ;
         H007G2_A36SVvehiSucursalComuna = new string[] {""} ;
         H007G2_n36SVvehiSucursalComuna = new bool[] {false} ;
         H007G2_A35SVvehiSucursal = new string[] {""} ;
         H007G2_n35SVvehiSucursal = new bool[] {false} ;
         H007G2_A26SVvehiEmpresa = new string[] {""} ;
         H007G2_n26SVvehiEmpresa = new bool[] {false} ;
         H007G2_A27SVvehiEmpresaId = new long[1] ;
         H007G2_n27SVvehiEmpresaId = new bool[] {false} ;
         H007G2_A6SVRecordId = new string[] {""} ;
         H007G2_A7SVvehiSucursalId = new long[1] ;
         // This single long buffer is the only column of the second cursor, which returns just the
         // record count.
         H007G3_AGRID_nRecordCount = new long[1] ;
         hsh = "";
         imgAdddynamicfilters1_Jsonclick = "";
         imgRemovedynamicfilters1_Jsonclick = "";
         imgAdddynamicfilters2_Jsonclick = "";
         imgRemovedynamicfilters2_Jsonclick = "";
         imgRemovedynamicfilters3_Jsonclick = "";
         // This and the other GXt_ fields are scratch values; they are initialised here like every
         // other field.
         GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons2 = new wwpbaseobjects.SdtDVB_SDTDropDownOptionsTitleSettingsIcons(context);
         AV6WWPContext = new wwpbaseobjects.SdtWWPContext( context);
         GridRow = new GXWebRow();
         AV33ManageFiltersXml = "";
         GXt_char3 = "";
         GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4 = new GXBaseCollection<wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item>( context, "Item", "");
         // The session is read from the context once, here, and stored in AV31Session.
         AV31Session = context.GetSession();
         AV15GridStateDynamicFilter = new wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
         AV11TrnContext = new wwpbaseobjects.SdtWWPTransactionContext(context);
         AV10HTTPRequest = new GxHttpRequest( context);
         AV12TrnContextAtt = new wwpbaseobjects.SdtWWPTransactionContext_Attribute(context);
         lblDynamicfiltersprefix1_Jsonclick = "";
         lblDynamicfiltersmiddle1_Jsonclick = "";
         lblDynamicfiltersprefix2_Jsonclick = "";
         lblDynamicfiltersmiddle2_Jsonclick = "";
         lblDynamicfiltersprefix3_Jsonclick = "";
         lblDynamicfiltersmiddle3_Jsonclick = "";
         sImgUrl = "";
         // Two separate message lists are created, so messages added to one do not show up in the
         // other.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         sCtrlAV8tbCountry = "";
         sCtrlAV9VELRANEXGrupoID = "";
         ROClassString = "";
         GXCCtl = "";
         // The arrays in each Object[] are bound to the columns of the matching cursor in
         // jaltavia__default by position, so their order must follow that
         // cursor's select list. Moving or dropping one entry shifts every later column into the
         // wrong buffer.
         pr_default = new DataStoreProvider(context, new jaltavia__default(),
            new Object[][] {
                new Object[] {
               H007G2_A1tbCountry, H007G2_A2VELRANEXGrupoID, H007G2_A1170SvvehHomologado, H007G2_n1170SvvehHomologado, H007G2_A1165SVvehCargaHora, H007G2_n1165SVvehCargaHora, H007G2_A1164SVVehCargaFecha, H007G2_n1164SVVehCargaFecha, H007G2_A44SVvehiNumero_Serie, H007G2_n44SVvehiNumero_Serie,
               H007G2_A42SVvehiGastos, H007G2_n42SVvehiGastos, H007G2_A41SVvehiFechaProceso, H007G2_n41SVvehiFechaProceso, H007G2_A40SVvehiFecha_Ingreso, H007G2_n40SVvehiFecha_Ingreso, H007G2_A39SVvehiFecha_Documento, H007G2_n39SVvehiFecha_Documento, H007G2_A43SVvehiNumero_Documento, H007G2_n43SVvehiNumero_Documento,
               H007G2_A38SVvehiDocumento_Compra, H007G2_n38SVvehiDocumento_Compra, H007G2_A28SVvehiEstado, H007G2_n28SVvehiEstado, H007G2_A25SVvehiCosto_Compra, H007G2_n25SVvehiCosto_Compra, H007G2_A20SVvehiAgno, H007G2_n20SVvehiAgno, H007G2_A37SVvehiVersion, H007G2_n37SVvehiVersion,
               H007G2_A30SVvehiModelo, H007G2_n30SVvehiModelo, H007G2_A29SVvehiMarca, H007G2_n29SVvehiMarca, H007G2_A22SVvehiColor, H007G2_n22SVvehiColor, H007G2_A21SVvehiCodigo_Interno, H007G2_n21SVvehiCodigo_Interno, H007G2_A34SVvehiPlaca_Patente, H007G2_n34SVvehiPlaca_Patente,
               H007G2_A32SVvehiNumero_Motor, H007G2_n32SVvehiNumero_Motor, H007G2_A33SVvehiNumero_VIN, H007G2_n33SVvehiNumero_VIN, H007G2_A31SVvehiNuevo_Usado, H007G2_n31SVvehiNuevo_Usado, H007G2_A23SVvehiCondicion, H007G2_n23SVvehiCondicion, H007G2_A24SVvehiCondicionId, H007G2_n24SVvehiCondicionId,
               H007G2_A36SVvehiSucursalComuna, H007G2_n36SVvehiSucursalComuna, H007G2_A35SVvehiSucursal, H007G2_n35SVvehiSucursal, H007G2_A26SVvehiEmpresa, H007G2_n26SVvehiEmpresa, H007G2_A27SVvehiEmpresaId, H007G2_n27SVvehiEmpresaId, H007G2_A6SVRecordId, H007G2_A7SVvehiSucursalId
               }
               , new Object[] {
               H007G3_AGRID_nRecordCount
               }
            }
         );
         // The program name is a fixed literal. The same value is assigned again right below, so
         // the final value is the same either way.
         AV49Pgmname = "JaltaVia";
         /* GeneXus formulas. */
         AV49Pgmname = "JaltaVia";
         // The context error code is set back to 0, so later checks start with no error recorded.
         context.Gx_err = 0;
         // An Enabled value of 0 disables the update edit field.
         edtavUpdate_Enabled = 0;
         // The delete edit field is disabled in the same way, so neither field starts editable.
         edtavDelete_Enabled = 0;
      }
   }

}
