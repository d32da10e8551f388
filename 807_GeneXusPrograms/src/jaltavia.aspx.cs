/*
 * Implements a web component, built on GxWebComponent, whose state covers a grid, three rows of
 * dynamic filters, a pagination bar and several drop-down user controls. The two constructors
 * choose how it runs. Run as the main page, it creates its own GxContext, loads the data stores
 * and may set a default theme. Run inside a caller, it reuses the caller's context. execute stores
 * its two string arguments in AV8tbCountry and AV9VELRANEXGrupoID and then passes control through
 * executePrivate to webExecute, so the arguments are in place before request handling starts.
 * createObjects builds the combo boxes and the check box, and the long field block holds the state
 * shared by the component's methods: control names and settings, filter and paging values,
 * authorization flags, and per-column result arrays.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Metadata;
using GeneXus.Programs.genexussecurity;
namespace GeneXus.Programs {
	public partial class jaltavia : GxWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Standalone constructor. It builds a fresh GxContext, loads the data stores into it, and
		/// only after that looks up the "GAM" and "Default" stores by name, so both lookups come
		/// after the load.
		/// </summary>
		public jaltavia( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			// Setting IsMain to true marks this instance as the top-level page; the context-taking
			// constructor sets the same flag to false.
			IsMain = true ;
			// The theme is set only when sPrefix is empty at this point. Because this is a
			// constructor step, it always runs before SetPrefix can be called on the instance, so
			// a later prefix does not affect this choice.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				context.SetDefaultTheme("WorkWithPlusTheme");
			}
		}

		/// <summary>
		/// Embedded constructor. It keeps the caller's context instead of creating one and does not
		/// load data stores or set a theme. The GAM and Default lookups therefore depend entirely
		/// on what the shared context already holds.
		/// </summary>
		public jaltavia( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Public entry point taking two strings. Both are copied into fields before executePrivate
		/// runs, so webExecute sees them. Calling executePrivate without this step would leave the
		/// fields at their earlier values, which are null on a new instance because they have no
		/// initializer.
		/// </summary>
		public void execute( string aP0_tbCountry ,
							 string aP1_VELRANEXGrupoID )
		{
			this.AV8tbCountry = aP0_tbCountry;
			this.AV9VELRANEXGrupoID = aP1_VELRANEXGrupoID;
			executePrivate();
		}

		/// <summary>
		/// Sets isStatic to false on every call before webExecute starts, so a value left on the
		/// flag by an earlier run does not carry into this one.
		/// </summary>
		private void executePrivate( )
		{
			isStatic = false;
			webExecute();
		}

		/// <summary>
		/// Stores the given prefix as is, with no check; an empty or null value is stored too. The
		/// standalone constructor has already made its theme decision from sPrefix by the time this
		/// can run.
		/// </summary>
		public override void SetPrefix( string sPPrefix )
		{
			sPrefix = sPPrefix;
		}

		/// <summary>
		/// Assigns a new GXCombobox to each of the six dynamic-filter fields (a selector and an
		/// operator for rows 1 to 3), plus a new GXCheckbox and the cmbSVvehiEstado combo box. Each
		/// call replaces the earlier instances, so items they held are not carried over.
		/// </summary>
		protected override void createObjects( )
		{
			cmbavDynamicfiltersselector1 = new GXCombobox();
			cmbavDynamicfiltersoperator1 = new GXCombobox();
			cmbavDynamicfiltersselector2 = new GXCombobox();
			cmbavDynamicfiltersoperator2 = new GXCombobox();
			cmbavDynamicfiltersselector3 = new GXCombobox();
			cmbavDynamicfiltersoperator3 = new GXCombobox();
			chkSVvehiNuevo_Usado = new GXCheckbox();
			cmbSVvehiEstado = new GXCombobox();
		}

#pragma warning disable 162
		protected short GRID_nEOF ;
		protected short nGotPars ;
		protected short GxWebError ;
		protected short nDynComponent ;
		/// <summary>
		/// One short operator value per dynamic filter row, numbered 1 to 3, matching the
		/// cmbavDynamicfiltersoperator1 to 3 combo boxes that createObjects builds.
		/// </summary>
		protected short AV19DynamicFiltersOperator1 ;
		protected short AV23DynamicFiltersOperator2 ;
		protected short AV27DynamicFiltersOperator3 ;
		protected short AV34ManageFiltersExecutionStep ;
		protected short AV16OrderedBy ;
		protected short initialized ;
		protected short wbEnd ;
		protected short wbStart ;
		protected short subGrid_Backcolorstyle ;
		protected short subGrid_Titlebackstyle ;
		protected short subGrid_Sortable ;
		protected short A20SVvehiAgno ;
		protected short A1170SvvehHomologado ;
		protected short subGrid_Allowselection ;
		protected short subGrid_Allowhovering ;
		protected short subGrid_Allowcollapsing ;
		protected short subGrid_Collapsed ;
		protected short nDraw ;
		protected short nDoneStart ;
		protected short nDonePA ;
		protected short gxcookieaux ;
		protected short nGXWrapped ;
		protected short subGrid_Backstyle ;
		/// <summary>
		/// Row counts, page numbers and control visibility or enabled states in this block are
		/// ints. Visibility and enabled settings are kept as numbers here rather than as bools.
		/// </summary>
		protected int subGrid_Rows ;
		protected int Gridpaginationbar_Rowsperpageselectedvalue ;
		/// <summary>
		/// The 101 suffix links this counter to the same grid as nGXsfl_101_idx and its string
		/// forms declared further down.
		/// </summary>
		protected int nRC_GXsfl_101 ;
		protected int Gridpaginationbar_Pagestoshow ;
		protected int edtavUpdate_Enabled ;
		protected int edtavDelete_Enabled ;
		protected int bttBtninsert_Visible ;
		protected int subGrid_Titlebackcolor ;
		protected int subGrid_Allbackcolor ;
		protected int edtavUpdate_Visible ;
		protected int edtavDelete_Visible ;
		protected int subGrid_Selectedindex ;
		protected int subGrid_Selectioncolor ;
		protected int subGrid_Hoveringcolor ;
		protected int edttbCountry_Visible ;
		protected int edtVELRANEXGrupoID_Visible ;
		protected int subGrid_Islastpage ;
		protected int GXPagingFrom2 ;
		protected int GXPagingTo2 ;
		protected int AV37PageToGo ;
		protected int imgAdddynamicfilters1_Visible ;
		protected int imgRemovedynamicfilters1_Visible ;
		protected int imgAdddynamicfilters2_Visible ;
		/// <summary>
		/// Add and remove image controls have visibility fields for rows 1 and 2 only; row 3 has
		/// string fields for its remove image but no int visibility field here.
		/// </summary>
		protected int imgRemovedynamicfilters2_Visible ;
		protected int edtavSvvehiempresaid1_Visible ;
		protected int edtavSvvehiempresaid2_Visible ;
		protected int edtavSvvehiempresaid3_Visible ;
		protected int edtavSvvehiempresaid3_Enabled ;
		protected int edtavSvvehiempresaid2_Enabled ;
		protected int edtavSvvehiempresaid1_Enabled ;
		protected int idxLst ;
		protected int subGrid_Backcolor ;
		/// <summary>
		/// Record positions and counts for the grid are long while page sizes and paging bounds are
		/// int, so record numbers are not limited to the int range even though a single page is.
		/// </summary>
		protected long GRID_nFirstRecordOnPage ;
		/// <summary>
		/// One long filter value per dynamic filter row 1 to 3, beside the selector strings AV18,
		/// AV22 and AV26 and the operator shorts AV19, AV23 and AV27.
		/// </summary>
		protected long AV20SVvehiEmpresaId1 ;
		protected long AV24SVvehiEmpresaId2 ;
		protected long AV28SVvehiEmpresaId3 ;
		protected long AV38GridCurrentPage ;
		protected long AV39GridPageCount ;
		protected long A7SVvehiSucursalId ;
		protected long A27SVvehiEmpresaId ;
		protected long A24SVvehiCondicionId ;
		protected long A25SVvehiCosto_Compra ;
		protected long A43SVvehiNumero_Documento ;
		protected long A42SVvehiGastos ;
		protected long GRID_nCurrentRecord ;
		protected long GRID_nRecordCount ;
		/// <summary>
		/// Written by execute. They share part of their names with wcpOAV8tbCountry,
		/// wcpOAV9VELRANEXGrupoID, A1tbCountry and A2VELRANEXGrupoID, but those are separate fields
		/// that execute does not touch.
		/// </summary>
		protected string AV8tbCountry ;
		protected string AV9VELRANEXGrupoID ;
		protected string wcpOAV8tbCountry ;
		protected string wcpOAV9VELRANEXGrupoID ;
		protected string Gridpaginationbar_Selectedpage ;
		protected string Ddo_grid_Activeeventkey ;
		protected string Ddo_grid_Selectedvalue_get ;
		protected string Ddo_managefilters_Activeeventkey ;
		protected string gxfirstwebparm ;
		protected string gxfirstwebparm_bkp ;
		/// <summary>
		/// Written by SetPrefix; the standalone constructor reads it to decide whether to set the
		/// default theme.
		/// </summary>
		protected string sPrefix ;
		protected string sCompPrefix ;
		protected string sSFPrefix ;
		protected string AV49Pgmname ;
		protected string A1tbCountry ;
		protected string A2VELRANEXGrupoID ;
		protected string Ddo_managefilters_Icontype ;
		protected string Ddo_managefilters_Icon ;
		protected string Ddo_managefilters_Tooltip ;
		protected string Ddo_managefilters_Cls ;
		protected string Dvpanel_tableheader_Width ;
		protected string Dvpanel_tableheader_Cls ;
		protected string Dvpanel_tableheader_Title ;
		protected string Dvpanel_tableheader_Iconposition ;
		protected string Gridpaginationbar_Class ;
		protected string Gridpaginationbar_Pagingbuttonsposition ;
		protected string Gridpaginationbar_Pagingcaptionposition ;
		protected string Gridpaginationbar_Emptygridclass ;
		protected string Gridpaginationbar_Rowsperpageoptions ;
		protected string Gridpaginationbar_Previous ;
		protected string Gridpaginationbar_Next ;
		protected string Gridpaginationbar_Caption ;
		protected string Gridpaginationbar_Emptygridcaption ;
		protected string Gridpaginationbar_Rowsperpagecaption ;
		protected string Ddo_grid_Caption ;
		protected string Ddo_grid_Gridinternalname ;
		protected string Ddo_grid_Columnids ;
		protected string Ddo_grid_Columnssortvalues ;
		protected string Ddo_grid_Includesortasc ;
		protected string Ddo_grid_Sortedstatus ;
		protected string Grid_empowerer_Gridinternalname ;
		protected string edtavUpdate_Internalname ;
		protected string edtavDelete_Internalname ;
		protected string sDynURL ;
		protected string FormProcess ;
		protected string bodyStyle ;
		protected string GXKey ;
		protected string GX_FocusControl ;
		protected string divLayoutmaintable_Internalname ;
		protected string divTablegridheader_Internalname ;
		protected string ClassString ;
		protected string StyleString ;
		protected string Dvpanel_tableheader_Internalname ;
		protected string divTableheader_Internalname ;
		protected string divTableheadercontent_Internalname ;
		protected string divTableactions_Internalname ;
		protected string TempTags ;
		protected string bttBtninsert_Internalname ;
		protected string bttBtninsert_Jsonclick ;
		protected string divTablerightheader_Internalname ;
		protected string Ddo_managefilters_Caption ;
		protected string Ddo_managefilters_Internalname ;
		protected string divGridtablewithpaginationbar_Internalname ;
		protected string sStyleString ;
		protected string subGrid_Internalname ;
		protected string subGrid_Class ;
		protected string subGrid_Linesclass ;
		protected string subGrid_Header ;
		protected string AV41Update ;
		protected string edtavUpdate_Link ;
		protected string AV43Delete ;
		protected string edtavDelete_Link ;
		protected string A6SVRecordId ;
		protected string edtSVvehiEmpresaId_Link ;
		protected string A1165SVvehCargaHora ;
		protected string Gridpaginationbar_Internalname ;
		protected string divHtml_bottomauxiliarcontrols_Internalname ;
		protected string lblJsdynamicfilters_Internalname ;
		protected string lblJsdynamicfilters_Caption ;
		protected string lblJsdynamicfilters_Jsonclick ;
		protected string Ddo_grid_Internalname ;
		protected string edttbCountry_Internalname ;
		protected string edttbCountry_Jsonclick ;
		protected string edtVELRANEXGrupoID_Internalname ;
		protected string edtVELRANEXGrupoID_Jsonclick ;
		protected string Grid_empowerer_Internalname ;
		protected string sXEvt ;
		protected string sEvt ;
		protected string EvtGridId ;
		protected string EvtRowId ;
		protected string sEvtType ;
		protected string cmbavDynamicfiltersselector1_Internalname ;
		protected string edtSVvehiSucursalId_Internalname ;
		protected string edtSVRecordId_Internalname ;
		protected string edtSVvehiEmpresaId_Internalname ;
		protected string edtSVvehiEmpresa_Internalname ;
		protected string edtSVvehiSucursal_Internalname ;
		protected string edtSVvehiSucursalComuna_Internalname ;
		protected string edtSVvehiCondicionId_Internalname ;
		protected string edtSVvehiCondicion_Internalname ;
		protected string chkSVvehiNuevo_Usado_Internalname ;
		protected string edtSVvehiNumero_VIN_Internalname ;
		protected string edtSVvehiNumero_Motor_Internalname ;
		protected string edtSVvehiPlaca_Patente_Internalname ;
		protected string edtSVvehiCodigo_Interno_Internalname ;
		protected string edtSVvehiColor_Internalname ;
		protected string edtSVvehiMarca_Internalname ;
		protected string edtSVvehiModelo_Internalname ;
		protected string edtSVvehiVersion_Internalname ;
		protected string edtSVvehiAgno_Internalname ;
		protected string edtSVvehiCosto_Compra_Internalname ;
		protected string cmbSVvehiEstado_Internalname ;
		protected string edtSVvehiDocumento_Compra_Internalname ;
		protected string edtSVvehiNumero_Documento_Internalname ;
		protected string edtSVvehiFecha_Documento_Internalname ;
		protected string edtSVvehiFecha_Ingreso_Internalname ;
		protected string edtSVvehiFechaProceso_Internalname ;
		protected string edtSVvehiGastos_Internalname ;
		protected string edtSVvehiNumero_Serie_Internalname ;
		protected string edtSVVehCargaFecha_Internalname ;
		protected string edtSVvehCargaHora_Internalname ;
		protected string edtSvvehHomologado_Internalname ;
		protected string cmbavDynamicfiltersoperator1_Internalname ;
		protected string cmbavDynamicfiltersselector2_Internalname ;
		protected string cmbavDynamicfiltersoperator2_Internalname ;
		protected string cmbavDynamicfiltersselector3_Internalname ;
		protected string cmbavDynamicfiltersoperator3_Internalname ;
		protected string scmdbuf ;
		protected string edtavSvvehiempresaid1_Internalname ;
		protected string edtavSvvehiempresaid2_Internalname ;
		protected string edtavSvvehiempresaid3_Internalname ;
		protected string hsh ;
		protected string imgAdddynamicfilters1_Jsonclick ;
		protected string divTabledynamicfilters_Internalname ;
		protected string imgAdddynamicfilters1_Internalname ;
		protected string imgRemovedynamicfilters1_Jsonclick ;
		protected string imgRemovedynamicfilters1_Internalname ;
		protected string imgAdddynamicfilters2_Jsonclick ;
		protected string imgAdddynamicfilters2_Internalname ;
		protected string imgRemovedynamicfilters2_Jsonclick ;
		protected string imgRemovedynamicfilters2_Internalname ;
		protected string imgRemovedynamicfilters3_Jsonclick ;
		protected string imgRemovedynamicfilters3_Internalname ;
		/// <summary>
		/// GXt_char3 is one of a numbered GXt_ set (GXt_boolean1,
		/// GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons2, GXt_char3,
		/// GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4), each numbered 1 to 4 and each of a
		/// different type.
		/// </summary>
		protected string GXt_char3 ;
		protected string tblTablefilters_Internalname ;
		protected string divTabledynamicfiltersrow1_Internalname ;
		protected string lblDynamicfiltersprefix1_Internalname ;
		protected string lblDynamicfiltersprefix1_Jsonclick ;
		protected string cmbavDynamicfiltersselector1_Jsonclick ;
		protected string lblDynamicfiltersmiddle1_Internalname ;
		protected string lblDynamicfiltersmiddle1_Jsonclick ;
		protected string divTabledynamicfiltersrow2_Internalname ;
		protected string lblDynamicfiltersprefix2_Internalname ;
		protected string lblDynamicfiltersprefix2_Jsonclick ;
		protected string cmbavDynamicfiltersselector2_Jsonclick ;
		protected string lblDynamicfiltersmiddle2_Internalname ;
		protected string lblDynamicfiltersmiddle2_Jsonclick ;
		protected string divTabledynamicfiltersrow3_Internalname ;
		protected string lblDynamicfiltersprefix3_Internalname ;
		protected string lblDynamicfiltersprefix3_Jsonclick ;
		protected string cmbavDynamicfiltersselector3_Jsonclick ;
		protected string lblDynamicfiltersmiddle3_Internalname ;
		protected string lblDynamicfiltersmiddle3_Jsonclick ;
		protected string tblTablemergeddynamicfilters3_Internalname ;
		protected string cmbavDynamicfiltersoperator3_Jsonclick ;
		protected string cellFilter_svvehiempresaid3_cell_Internalname ;
		protected string edtavSvvehiempresaid3_Jsonclick ;
		protected string cellDynamicfilters_removefilter3_cell_Internalname ;
		protected string sImgUrl ;
		protected string tblTablemergeddynamicfilters2_Internalname ;
		protected string cmbavDynamicfiltersoperator2_Jsonclick ;
		protected string cellFilter_svvehiempresaid2_cell_Internalname ;
		protected string edtavSvvehiempresaid2_Jsonclick ;
		protected string cellDynamicfilters_addfilter2_cell_Internalname ;
		protected string cellDynamicfilters_removefilter2_cell_Internalname ;
		protected string tblTablemergeddynamicfilters1_Internalname ;
		protected string cmbavDynamicfiltersoperator1_Jsonclick ;
		protected string cellFilter_svvehiempresaid1_cell_Internalname ;
		protected string edtavSvvehiempresaid1_Jsonclick ;
		protected string cellDynamicfilters_addfilter1_cell_Internalname ;
		protected string cellDynamicfilters_removefilter1_cell_Internalname ;
		protected string sCtrlAV8tbCountry ;
		protected string sCtrlAV9VELRANEXGrupoID ;
		protected string ROClassString ;
		protected string edtavUpdate_Jsonclick ;
		protected string edtavDelete_Jsonclick ;
		protected string edtSVvehiSucursalId_Jsonclick ;
		protected string edtSVRecordId_Jsonclick ;
		protected string edtSVvehiEmpresaId_Jsonclick ;
		protected string edtSVvehiEmpresa_Jsonclick ;
		protected string edtSVvehiSucursal_Jsonclick ;
		protected string edtSVvehiSucursalComuna_Jsonclick ;
		protected string edtSVvehiCondicionId_Jsonclick ;
		protected string edtSVvehiCondicion_Jsonclick ;
		protected string GXCCtl ;
		protected string edtSVvehiNumero_VIN_Jsonclick ;
		protected string edtSVvehiNumero_Motor_Jsonclick ;
		protected string edtSVvehiPlaca_Patente_Jsonclick ;
		protected string edtSVvehiCodigo_Interno_Jsonclick ;
		protected string edtSVvehiColor_Jsonclick ;
		protected string edtSVvehiMarca_Jsonclick ;
		protected string edtSVvehiModelo_Jsonclick ;
		protected string edtSVvehiVersion_Jsonclick ;
		protected string edtSVvehiAgno_Jsonclick ;
		protected string edtSVvehiCosto_Compra_Jsonclick ;
		protected string cmbSVvehiEstado_Jsonclick ;
		protected string edtSVvehiDocumento_Compra_Jsonclick ;
		protected string edtSVvehiNumero_Documento_Jsonclick ;
		protected string edtSVvehiFecha_Documento_Jsonclick ;
		protected string edtSVvehiFecha_Ingreso_Jsonclick ;
		protected string edtSVvehiFechaProceso_Jsonclick ;
		protected string edtSVvehiGastos_Jsonclick ;
		protected string edtSVvehiNumero_Serie_Jsonclick ;
		protected string edtSVVehCargaFecha_Jsonclick ;
		protected string edtSVvehCargaHora_Jsonclick ;
		protected string edtSvvehHomologado_Jsonclick ;
		/// <summary>
		/// DateTime fields hold no null of their own. Each has a same-numbered n-prefixed bool
		/// among the flags below, for example A39SVvehiFecha_Documento with
		/// n39SVvehiFecha_Documento.
		/// </summary>
		protected DateTime A39SVvehiFecha_Documento ;
		protected DateTime A40SVvehiFecha_Ingreso ;
		protected DateTime A41SVvehiFechaProceso ;
		protected DateTime A1164SVVehCargaFecha ;
		protected bool entryPointCalled ;
		protected bool toggleJsOutput ;
		protected bool AV17OrderedDsc ;
		protected bool AV30DynamicFiltersIgnoreFirst ;
		protected bool AV29DynamicFiltersRemoving ;
		/// <summary>
		/// Enabled flags exist only for filter rows 2 and 3; row 1 has no matching flag in this
		/// block.
		/// </summary>
		protected bool AV21DynamicFiltersEnabled2 ;
		protected bool AV25DynamicFiltersEnabled3 ;
		/// <summary>
		/// Like every bool field here without an initializer, these four authorization flags start
		/// false on a new instance until something sets them.
		/// </summary>
		protected bool AV42IsAuthorized_Update ;
		protected bool AV44IsAuthorized_Delete ;
		protected bool AV45IsAuthorized_SVvehiEmpresaId ;
		protected bool AV46IsAuthorized_Insert ;
		protected bool Dvpanel_tableheader_Autowidth ;
		protected bool Dvpanel_tableheader_Autoheight ;
		protected bool Dvpanel_tableheader_Collapsible ;
		protected bool Dvpanel_tableheader_Collapsed ;
		protected bool Dvpanel_tableheader_Showcollapseicon ;
		protected bool Dvpanel_tableheader_Autoscroll ;
		protected bool Gridpaginationbar_Showfirst ;
		protected bool Gridpaginationbar_Showprevious ;
		protected bool Gridpaginationbar_Shownext ;
		protected bool Gridpaginationbar_Showlast ;
		protected bool Gridpaginationbar_Rowsperpageselector ;
		protected bool Grid_empowerer_Hastitlesettings ;
		protected bool wbLoad ;
		protected bool A31SVvehiNuevo_Usado ;
		protected bool Rfr0gs ;
		protected bool wbErr ;
		/// <summary>
		/// Each n-prefixed flag has a same-numbered A-prefixed field beside it, for example
		/// n27SVvehiEmpresaId with A27SVvehiEmpresaId. The pairing is by name only, since the
		/// declarations do not link the two.
		/// </summary>
		protected bool n27SVvehiEmpresaId ;
		protected bool n26SVvehiEmpresa ;
		protected bool n35SVvehiSucursal ;
		protected bool n36SVvehiSucursalComuna ;
		protected bool n24SVvehiCondicionId ;
		protected bool n23SVvehiCondicion ;
		protected bool n31SVvehiNuevo_Usado ;
		protected bool n33SVvehiNumero_VIN ;
		protected bool n32SVvehiNumero_Motor ;
		protected bool n34SVvehiPlaca_Patente ;
		protected bool n21SVvehiCodigo_Interno ;
		protected bool n22SVvehiColor ;
		protected bool n29SVvehiMarca ;
		protected bool n30SVvehiModelo ;
		protected bool n37SVvehiVersion ;
		protected bool n20SVvehiAgno ;
		protected bool n25SVvehiCosto_Compra ;
		protected bool n28SVvehiEstado ;
		protected bool n38SVvehiDocumento_Compra ;
		protected bool n43SVvehiNumero_Documento ;
		protected bool n39SVvehiFecha_Documento ;
		protected bool n40SVvehiFecha_Ingreso ;
		protected bool n41SVvehiFechaProceso ;
		protected bool n42SVvehiGastos ;
		protected bool n44SVvehiNumero_Serie ;
		protected bool n1164SVVehCargaFecha ;
		protected bool n1165SVvehCargaHora ;
		protected bool n1170SvvehHomologado ;
		protected bool gxdyncontrolsrefreshing ;
		protected bool returnInSub ;
		protected bool gx_refresh_fired ;
		protected bool GXt_boolean1 ;
		protected string AV33ManageFiltersXml ;
		/// <summary>
		/// Selector values for filter rows 1 to 3 are strings, while the matching operators are
		/// shorts and the filter values are longs.
		/// </summary>
		protected string AV18DynamicFiltersSelector1 ;
		protected string AV22DynamicFiltersSelector2 ;
		protected string AV26DynamicFiltersSelector3 ;
		protected string AV40GridAppliedFilters ;
		protected string A26SVvehiEmpresa ;
		protected string A35SVvehiSucursal ;
		protected string A36SVvehiSucursalComuna ;
		protected string A23SVvehiCondicion ;
		protected string A33SVvehiNumero_VIN ;
		protected string A32SVvehiNumero_Motor ;
		protected string A34SVvehiPlaca_Patente ;
		protected string A21SVvehiCodigo_Interno ;
		protected string A22SVvehiColor ;
		protected string A29SVvehiMarca ;
		protected string A30SVvehiModelo ;
		protected string A37SVvehiVersion ;
		protected string A28SVvehiEstado ;
		protected string A38SVvehiDocumento_Compra ;
		protected string A44SVvehiNumero_Serie ;
		protected GXWebForm Form ;
		protected IGxSession AV31Session ;
		protected IDataStoreProvider pr_default ;
		/// <summary>
		/// Per-column result arrays. Each column with an n-prefixed flag field gets both a value
		/// array and a bool array of the same number. A1tbCountry, A2VELRANEXGrupoID, A6SVRecordId
		/// and A7SVvehiSucursalId have value arrays only.
		/// </summary>
		protected string[] H007G2_A1tbCountry ;
		protected string[] H007G2_A2VELRANEXGrupoID ;
		protected short[] H007G2_A1170SvvehHomologado ;
		protected bool[] H007G2_n1170SvvehHomologado ;
		protected string[] H007G2_A1165SVvehCargaHora ;
		protected bool[] H007G2_n1165SVvehCargaHora ;
		protected DateTime[] H007G2_A1164SVVehCargaFecha ;
		protected bool[] H007G2_n1164SVVehCargaFecha ;
		protected string[] H007G2_A44SVvehiNumero_Serie ;
		protected bool[] H007G2_n44SVvehiNumero_Serie ;
		protected long[] H007G2_A42SVvehiGastos ;
		protected bool[] H007G2_n42SVvehiGastos ;
		protected DateTime[] H007G2_A41SVvehiFechaProceso ;
		protected bool[] H007G2_n41SVvehiFechaProceso ;
		protected DateTime[] H007G2_A40SVvehiFecha_Ingreso ;
		protected bool[] H007G2_n40SVvehiFecha_Ingreso ;
		protected DateTime[] H007G2_A39SVvehiFecha_Documento ;
		protected bool[] H007G2_n39SVvehiFecha_Documento ;
		protected long[] H007G2_A43SVvehiNumero_Documento ;
		protected bool[] H007G2_n43SVvehiNumero_Documento ;
		protected string[] H007G2_A38SVvehiDocumento_Compra ;
		protected bool[] H007G2_n38SVvehiDocumento_Compra ;
		protected string[] H007G2_A28SVvehiEstado ;
		protected bool[] H007G2_n28SVvehiEstado ;
		protected long[] H007G2_A25SVvehiCosto_Compra ;
		protected bool[] H007G2_n25SVvehiCosto_Compra ;
		protected short[] H007G2_A20SVvehiAgno ;
		protected bool[] H007G2_n20SVvehiAgno ;
		protected string[] H007G2_A37SVvehiVersion ;
		protected bool[] H007G2_n37SVvehiVersion ;
		protected string[] H007G2_A30SVvehiModelo ;
		protected bool[] H007G2_n30SVvehiModelo ;
		protected string[] H007G2_A29SVvehiMarca ;
		protected bool[] H007G2_n29SVvehiMarca ;
		protected string[] H007G2_A22SVvehiColor ;
		protected bool[] H007G2_n22SVvehiColor ;
		protected string[] H007G2_A21SVvehiCodigo_Interno ;
		protected bool[] H007G2_n21SVvehiCodigo_Interno ;
		protected string[] H007G2_A34SVvehiPlaca_Patente ;
		protected bool[] H007G2_n34SVvehiPlaca_Patente ;
		protected string[] H007G2_A32SVvehiNumero_Motor ;
		protected bool[] H007G2_n32SVvehiNumero_Motor ;
		protected string[] H007G2_A33SVvehiNumero_VIN ;
		protected bool[] H007G2_n33SVvehiNumero_VIN ;
		protected bool[] H007G2_A31SVvehiNuevo_Usado ;
		protected bool[] H007G2_n31SVvehiNuevo_Usado ;
		protected string[] H007G2_A23SVvehiCondicion ;
		protected bool[] H007G2_n23SVvehiCondicion ;
		protected long[] H007G2_A24SVvehiCondicionId ;
		protected bool[] H007G2_n24SVvehiCondicionId ;
		protected string[] H007G2_A36SVvehiSucursalComuna ;
		protected bool[] H007G2_n36SVvehiSucursalComuna ;
		protected string[] H007G2_A35SVvehiSucursal ;
		protected bool[] H007G2_n35SVvehiSucursal ;
		protected string[] H007G2_A26SVvehiEmpresa ;
		protected bool[] H007G2_n26SVvehiEmpresa ;
		protected long[] H007G2_A27SVvehiEmpresaId ;
		protected bool[] H007G2_n27SVvehiEmpresaId ;
		protected string[] H007G2_A6SVRecordId ;
		protected long[] H007G2_A7SVvehiSucursalId ;
		/// <summary>
		/// A long array apart from the H007G2 set, with the same element type as GRID_nRecordCount.
		/// </summary>
		protected long[] H007G3_AGRID_nRecordCount ;
		/// <summary>
		/// The integer index and its string forms all start at the first position: 1 as a number
		/// and "0001" as text, four characters with leading zeros.
		/// </summary>
		protected int nGXsfl_101_idx=1 ;
		protected string sGXsfl_101_idx="0001" ;
		protected string sGXsfl_101_fel_idx="0001" ;
		/// <summary>
		/// Explicitly false at start, the same value the language default would give a bool field.
		/// </summary>
		protected bool bGXsfl_101_Refreshing=false ;
		protected GeneXus.Utils.PrireNor forbiddenHiddens ;
		protected GXWebGrid GridContainer ;
		protected GXWebRow GridRow ;
		protected GXWebColumn GridColumn ;
		protected GXUserControl ucDvpanel_tableheader ;
		protected GXUserControl ucDdo_managefilters ;
		protected GXUserControl ucGridpaginationbar ;
		protected GXUserControl ucDdo_grid ;
		protected GXUserControl ucGrid_empowerer ;
		protected GXCombobox cmbavDynamicfiltersselector1 ;
		protected GXCombobox cmbavDynamicfiltersoperator1 ;
		protected GXCombobox cmbavDynamicfiltersselector2 ;
		protected GXCombobox cmbavDynamicfiltersoperator2 ;
		protected GXCombobox cmbavDynamicfiltersselector3 ;
		protected GXCombobox cmbavDynamicfiltersoperator3 ;
		protected GXCheckbox chkSVvehiNuevo_Usado ;
		protected GXCombobox cmbSVvehiEstado ;
		protected IGxDataStore dsDefault ;
		protected IGxDataStore dsGAM ;
		/// <summary>
		/// AV32ManageFiltersData and the GXt_ collection on the next line share an element type but
		/// are separate references, so assigning one does not change the other.
		/// </summary>
		protected GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item> AV32ManageFiltersData ;
		protected GXBaseCollection<SdtDVB_SDTDropDownOptionsData_Item> GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4 ;
		protected SdtWWPContext AV6WWPContext ;
		protected GxHttpRequest AV10HTTPRequest ;
		protected SdtWWPTransactionContext AV11TrnContext ;
		protected SdtWWPTransactionContext_Attribute AV12TrnContextAtt ;
		protected SdtWWPGridState AV13GridState ;
		protected SdtWWPGridState_DynamicFilter AV15GridStateDynamicFilter ;
		/// <summary>
		/// AV35DDO_TitleSettingsIcons and the numbered GXt_ field after it have the same type and
		/// are likewise independent references.
		/// </summary>
		protected SdtDVB_SDTDropDownOptionsTitleSettingsIcons AV35DDO_TitleSettingsIcons ;
		protected SdtDVB_SDTDropDownOptionsTitleSettingsIcons GXt_SdtDVB_SDTDropDownOptionsTitleSettingsIcons2 ;
		/// <summary>
		/// Two separate msglist fields of the same type. Neither has an initializer, so both are
		/// null on a new instance until assigned.
		/// </summary>
		protected msglist BackMsgLst ;
		protected msglist LclMsgLst ;
	}

}
