/*
 * Handles two client events on a list page that has three numbered dynamic filter rows plus a set
 * of per-column filters. Each handler first sends one pair of date fields back to the browser,
 * formatted as text. It then passes all the filter, ordering and grid-state fields below to
 * gxgrGrid_refresh. After that it re-sends the three operator combo boxes and the column selector,
 * saved-filter and grid-state objects in the AJAX response. The handlers take no parameters and
 * read only fields, so the refresh receives whatever values earlier events left in them.
 */
using System;
using System.Web.Security;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using System.Web.UI;

namespace GeneXus.Programs
{
	public partial class jsonstockvehicleww : GXDataArea, System.Web.SessionState.IRequiresSessionState{
		/// <summary>
		/// Sends the AV179/AV180 date pair to the client and then runs the shared
		/// refresh-and-resend sequence. It differs from E225Z2 only in which date pair goes out
		/// before the refresh.
		/// </summary>
		protected void E215Z2( )
		{
			// Cleared on entry, so a true value left by an earlier routine does not carry into
			// this handler.
			returnInSub = false;
			// The picture 99/99/9999 turns each date into a ten-character string with slashes
			// after two and four digits. The client receives that string rather than the DateTime
			// value.
			AssignAttri("", false, "AV179SVvehiFechaProceso2", context.localUtil.Format(AV179SVvehiFechaProceso2, "99/99/9999"));
			AssignAttri("", false, "AV180SVvehiFechaProceso_To2", context.localUtil.Format(AV180SVvehiFechaProceso_To2, "99/99/9999"));
			// Every filter, ordering and state field is passed by position, and both handlers use
			// the same list. Adding or reordering a filter field therefore means changing both
			// calls and the gxgrGrid_refresh parameter list together, or arguments will bind to
			// the wrong parameters.
			gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV156tbCountry1, AV130VELRANEXGrupoID1, AV131SVvehiSucursalId1, AV159SVvehiSucursal1, AV132SVRecordId1, AV19SVvehiEmpresaId1, AV160SVvehiCondicionId1, AV161SVvehiNumero_VIN1, AV162SVvehiCodigo_Interno1, AV136SvvehHomologado1, AV163SVvehiDocumento_Compra1, AV135SVvehCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV157tbCountry2, AV137VELRANEXGrupoID2, AV138SVvehiSucursalId2, AV170SVvehiSucursal2, AV139SVRecordId2, AV23SVvehiEmpresaId2, AV171SVvehiCondicionId2, AV172SVvehiNumero_VIN2, AV173SVvehiCodigo_Interno2, AV143SvvehHomologado2, AV174SVvehiDocumento_Compra2, AV142SVvehCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV158tbCountry3, AV144VELRANEXGrupoID3, AV145SVvehiSucursalId3, AV181SVvehiSucursal3, AV146SVRecordId3, AV27SVvehiEmpresaId3, AV182SVvehiCondicionId3, AV183SVvehiNumero_VIN3, AV184SVvehiCodigo_Interno3, AV150SvvehHomologado3, AV185SVvehiDocumento_Compra3, AV149SVvehCargaHora3, AV164SVvehiFecha_Documento1, AV166SVvehiFecha_Ingreso1, AV168SVvehiFechaProceso1, AV133SVVehCargaFecha1, AV175SVvehiFecha_Documento2, AV177SVvehiFecha_Ingreso2, AV179SVvehiFechaProceso2, AV140SVVehCargaFecha2, AV186SVvehiFecha_Documento3, AV188SVvehiFecha_Ingreso3, AV190SVvehiFechaProceso3, AV147SVVehCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV203Pgmname, AV165SVvehiFecha_Documento_To1, AV167SVvehiFecha_Ingreso_To1, AV169SVvehiFechaProceso_To1, AV134SVVehCargaFecha_To1, AV176SVvehiFecha_Documento_To2, AV178SVvehiFecha_Ingreso_To2, AV180SVvehiFechaProceso_To2, AV141SVVehCargaFecha_To2, AV187SVvehiFecha_Documento_To3, AV189SVvehiFecha_Ingreso_To3, AV191SVvehiFechaProceso_To3, AV148SVVehCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFSVvehiSucursalId, AV45TFSVvehiSucursalId_To, AV52TFSVvehiSucursal, AV53TFSVvehiSucursal_Sel, AV46TFSVRecordId, AV47TFSVRecordId_Sel, AV48TFSVvehiEmpresaId, AV49TFSVvehiEmpresaId_To, AV56TFSVvehiCondicionId, AV57TFSVvehiCondicionId_To, AV61TFSVvehiNumero_VIN, AV62TFSVvehiNumero_VIN_Sel, AV67TFSVvehiCodigo_Interno, AV68TFSVvehiCodigo_Interno_Sel, AV128TFSvvehHomologado, AV129TFSvvehHomologado_To, AV83TFSVvehiDocumento_Compra, AV84TFSVvehiDocumento_Compra_Sel, AV87TFSVvehiFecha_Documento, AV88TFSVvehiFecha_Documento_To, AV92TFSVvehiFecha_Ingreso, AV93TFSVvehiFecha_Ingreso_To, AV97TFSVvehiFechaProceso, AV98TFSVvehiFechaProceso_To, AV121TFSVVehCargaFecha, AV122TFSVVehCargaFecha_To, AV126TFSVvehCargaHora, AV127TFSVvehCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV152IsAuthorized_Display, Gx_date);
			// The short operator is converted to text for the combo box's current value. For
			// example, operator 2 goes through Str(2, 4, 0), which gives "   2" padded to width
			// four, and Trim reduces that to "2".
			cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			// The combo box is serialized with ToJavascriptSource and sent as its Values property,
			// so the browser rebuilds its items with the current selection from the line above.
			AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", (string)(cmbavDynamicfiltersoperator1.ToJavascriptSource()), true);
			cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", (string)(cmbavDynamicfiltersoperator2.ToJavascriptSource()), true);
			cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", (string)(cmbavDynamicfiltersoperator3.ToJavascriptSource()), true);
			// These three objects are sent whole after the refresh, so the client sees them as
			// they stand once gxgrGrid_refresh returns. AV37ManageFiltersData goes out here even
			// though it is not an argument of the refresh.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
		}

		/// <summary>
		/// Same sequence as E215Z2, except that the date pair sent before the refresh is
		/// AV140/AV141.
		/// </summary>
		protected void E225Z2( )
		{
			returnInSub = false;
			AssignAttri("", false, "AV140SVVehCargaFecha2", context.localUtil.Format(AV140SVVehCargaFecha2, "99/99/9999"));
			AssignAttri("", false, "AV141SVVehCargaFecha_To2", context.localUtil.Format(AV141SVVehCargaFecha_To2, "99/99/9999"));
			gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV156tbCountry1, AV130VELRANEXGrupoID1, AV131SVvehiSucursalId1, AV159SVvehiSucursal1, AV132SVRecordId1, AV19SVvehiEmpresaId1, AV160SVvehiCondicionId1, AV161SVvehiNumero_VIN1, AV162SVvehiCodigo_Interno1, AV136SvvehHomologado1, AV163SVvehiDocumento_Compra1, AV135SVvehCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV157tbCountry2, AV137VELRANEXGrupoID2, AV138SVvehiSucursalId2, AV170SVvehiSucursal2, AV139SVRecordId2, AV23SVvehiEmpresaId2, AV171SVvehiCondicionId2, AV172SVvehiNumero_VIN2, AV173SVvehiCodigo_Interno2, AV143SvvehHomologado2, AV174SVvehiDocumento_Compra2, AV142SVvehCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV158tbCountry3, AV144VELRANEXGrupoID3, AV145SVvehiSucursalId3, AV181SVvehiSucursal3, AV146SVRecordId3, AV27SVvehiEmpresaId3, AV182SVvehiCondicionId3, AV183SVvehiNumero_VIN3, AV184SVvehiCodigo_Interno3, AV150SvvehHomologado3, AV185SVvehiDocumento_Compra3, AV149SVvehCargaHora3, AV164SVvehiFecha_Documento1, AV166SVvehiFecha_Ingreso1, AV168SVvehiFechaProceso1, AV133SVVehCargaFecha1, AV175SVvehiFecha_Documento2, AV177SVvehiFecha_Ingreso2, AV179SVvehiFechaProceso2, AV140SVVehCargaFecha2, AV186SVvehiFecha_Documento3, AV188SVvehiFecha_Ingreso3, AV190SVvehiFechaProceso3, AV147SVVehCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV203Pgmname, AV165SVvehiFecha_Documento_To1, AV167SVvehiFecha_Ingreso_To1, AV169SVvehiFechaProceso_To1, AV134SVVehCargaFecha_To1, AV176SVvehiFecha_Documento_To2, AV178SVvehiFecha_Ingreso_To2, AV180SVvehiFechaProceso_To2, AV141SVVehCargaFecha_To2, AV187SVvehiFecha_Documento_To3, AV189SVvehiFecha_Ingreso_To3, AV191SVvehiFechaProceso_To3, AV148SVVehCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFSVvehiSucursalId, AV45TFSVvehiSucursalId_To, AV52TFSVvehiSucursal, AV53TFSVvehiSucursal_Sel, AV46TFSVRecordId, AV47TFSVRecordId_Sel, AV48TFSVvehiEmpresaId, AV49TFSVvehiEmpresaId_To, AV56TFSVvehiCondicionId, AV57TFSVvehiCondicionId_To, AV61TFSVvehiNumero_VIN, AV62TFSVvehiNumero_VIN_Sel, AV67TFSVvehiCodigo_Interno, AV68TFSVvehiCodigo_Interno_Sel, AV128TFSvvehHomologado, AV129TFSvvehHomologado_To, AV83TFSVvehiDocumento_Compra, AV84TFSVvehiDocumento_Compra_Sel, AV87TFSVvehiFecha_Documento, AV88TFSVvehiFecha_Documento_To, AV92TFSVvehiFecha_Ingreso, AV93TFSVvehiFecha_Ingreso_To, AV97TFSVvehiFechaProceso, AV98TFSVvehiFechaProceso_To, AV121TFSVVehCargaFecha, AV122TFSVVehCargaFecha_To, AV126TFSVvehCargaHora, AV127TFSVvehCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV152IsAuthorized_Display, Gx_date);
			// The operators are written back from the fields after the refresh. If the refresh
			// leaves new values in AV18, AV22 or AV26, the combo boxes show those values, not the
			// ones from before the call.
			cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", (string)(cmbavDynamicfiltersoperator1.ToJavascriptSource()), true);
			cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", (string)(cmbavDynamicfiltersoperator2.ToJavascriptSource()), true);
			cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", (string)(cmbavDynamicfiltersoperator3.ToJavascriptSource()), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
		}

		/// <summary>
		/// Operator codes for the three dynamic filter rows. Their numeric values become the combo
		/// boxes' text values through Str and Trim.
		/// </summary>
		short AV18DynamicFiltersOperator1 ;
		short AV136SvvehHomologado1 ;
		short AV22DynamicFiltersOperator2 ;
		short AV143SvvehHomologado2 ;
		short AV26DynamicFiltersOperator3 ;
		short AV150SvvehHomologado3 ;
		short AV39ManageFiltersExecutionStep ;
		/// <summary>
		/// This field and the next one form a from/to pair passed to the refresh, like the other TF
		/// fields with a _To partner.
		/// </summary>
		short AV128TFSvvehHomologado ;
		short AV129TFSvvehHomologado_To ;
		/// <summary>
		/// Passed to the refresh together with AV15OrderedDsc, which tells whether the ordering is
		/// descending.
		/// </summary>
		short AV14OrderedBy ;
		/// <summary>
		/// Row count passed as the first argument of every refresh call.
		/// </summary>
		int subGrid_Rows ;
		/// <summary>
		/// Numeric identifiers, three per filter row (suffixes 1 to 3). The TF fields below come in
		/// value and _To pairs that are passed side by side.
		/// </summary>
		long AV131SVvehiSucursalId1 ;
		long AV19SVvehiEmpresaId1 ;
		long AV160SVvehiCondicionId1 ;
		long AV138SVvehiSucursalId2 ;
		long AV23SVvehiEmpresaId2 ;
		long AV171SVvehiCondicionId2 ;
		long AV145SVvehiSucursalId3 ;
		long AV27SVvehiEmpresaId3 ;
		long AV182SVvehiCondicionId3 ;
		long AV44TFSVvehiSucursalId ;
		long AV45TFSVvehiSucursalId_To ;
		long AV48TFSVvehiEmpresaId ;
		long AV49TFSVvehiEmpresaId_To ;
		long AV56TFSVvehiCondicionId ;
		long AV57TFSVvehiCondicionId_To ;
		/// <summary>
		/// Text filter values for the three rows, followed by the per-column TF filters. Each TF
		/// text field has a _Sel partner passed right after it.
		/// </summary>
		string AV156tbCountry1 ;
		string AV130VELRANEXGrupoID1 ;
		string AV132SVRecordId1 ;
		string AV135SVvehCargaHora1 ;
		string AV157tbCountry2 ;
		string AV137VELRANEXGrupoID2 ;
		string AV139SVRecordId2 ;
		string AV142SVvehCargaHora2 ;
		string AV158tbCountry3 ;
		string AV144VELRANEXGrupoID3 ;
		string AV146SVRecordId3 ;
		string AV149SVvehCargaHora3 ;
		string AV40TFtbCountry ;
		string AV41TFtbCountry_Sel ;
		/// <summary>
		/// Passed to the refresh in the middle of the argument list, between the column selector
		/// and the first _To date.
		/// </summary>
		string AV203Pgmname ;
		string AV42TFCCSGrupoID ;
		string AV43TFCCSGrupoID_Sel ;
		string AV46TFSVRecordId ;
		string AV47TFSVRecordId_Sel ;
		string AV126TFSVvehCargaHora ;
		string AV127TFSVvehCargaHora_Sel ;
		/// <summary>
		/// Control identifiers used as the target name in AssignProp. Each must match its combo
		/// box, or the Values update reaches the wrong control.
		/// </summary>
		string cmbavDynamicfiltersoperator1_Internalname ;
		string cmbavDynamicfiltersoperator2_Internalname ;
		string cmbavDynamicfiltersoperator3_Internalname ;
		/// <summary>
		/// Date filters for the three rows. Each base date has a _To partner declared further down,
		/// and the refresh receives all base dates first and then all _To dates, not in interleaved
		/// pairs.
		/// </summary>
		DateTime AV164SVvehiFecha_Documento1 ;
		DateTime AV166SVvehiFecha_Ingreso1 ;
		DateTime AV168SVvehiFechaProceso1 ;
		DateTime AV133SVVehCargaFecha1 ;
		DateTime AV175SVvehiFecha_Documento2 ;
		DateTime AV177SVvehiFecha_Ingreso2 ;
		DateTime AV179SVvehiFechaProceso2 ;
		DateTime AV140SVVehCargaFecha2 ;
		DateTime AV186SVvehiFecha_Documento3 ;
		DateTime AV188SVvehiFecha_Ingreso3 ;
		DateTime AV190SVvehiFechaProceso3 ;
		DateTime AV147SVVehCargaFecha3 ;
		DateTime AV165SVvehiFecha_Documento_To1 ;
		DateTime AV167SVvehiFecha_Ingreso_To1 ;
		DateTime AV169SVvehiFechaProceso_To1 ;
		DateTime AV134SVVehCargaFecha_To1 ;
		DateTime AV176SVvehiFecha_Documento_To2 ;
		DateTime AV178SVvehiFecha_Ingreso_To2 ;
		DateTime AV180SVvehiFechaProceso_To2 ;
		DateTime AV141SVVehCargaFecha_To2 ;
		DateTime AV187SVvehiFecha_Documento_To3 ;
		DateTime AV189SVvehiFecha_Ingreso_To3 ;
		DateTime AV191SVvehiFechaProceso_To3 ;
		DateTime AV148SVVehCargaFecha_To3 ;
		/// <summary>
		/// Per-column date ranges, passed to the refresh as adjacent from/to pairs.
		/// </summary>
		DateTime AV87TFSVvehiFecha_Documento ;
		DateTime AV88TFSVvehiFecha_Documento_To ;
		DateTime AV92TFSVvehiFecha_Ingreso ;
		DateTime AV93TFSVvehiFecha_Ingreso_To ;
		DateTime AV97TFSVvehiFechaProceso ;
		DateTime AV98TFSVvehiFechaProceso_To ;
		DateTime AV121TFSVVehCargaFecha ;
		DateTime AV122TFSVVehCargaFecha_To ;
		/// <summary>
		/// Passed as the last refresh argument.
		/// </summary>
		DateTime Gx_date ;
		/// <summary>
		/// Flags for whether rows 2 and 3 are enabled, passed to the refresh right after the
		/// manage-filters step.
		/// </summary>
		bool AV20DynamicFiltersEnabled2 ;
		bool AV24DynamicFiltersEnabled3 ;
		bool AV15OrderedDsc ;
		/// <summary>
		/// Filter-removal flags, passed near the end of the argument list, just before the
		/// authorization flag and Gx_date.
		/// </summary>
		bool AV29DynamicFiltersIgnoreFirst ;
		bool AV28DynamicFiltersRemoving ;
		bool AV152IsAuthorized_Display ;
		/// <summary>
		/// Set to false at the start of both handlers.
		/// </summary>
		bool returnInSub ;
		/// <summary>
		/// Selector values for the three rows. Each goes to the refresh ahead of its row's operator
		/// and filter values.
		/// </summary>
		string AV17DynamicFiltersSelector1 ;
		string AV159SVvehiSucursal1 ;
		string AV161SVvehiNumero_VIN1 ;
		string AV162SVvehiCodigo_Interno1 ;
		string AV163SVvehiDocumento_Compra1 ;
		string AV21DynamicFiltersSelector2 ;
		string AV170SVvehiSucursal2 ;
		string AV172SVvehiNumero_VIN2 ;
		string AV173SVvehiCodigo_Interno2 ;
		string AV174SVvehiDocumento_Compra2 ;
		string AV25DynamicFiltersSelector3 ;
		string AV181SVvehiSucursal3 ;
		string AV183SVvehiNumero_VIN3 ;
		string AV184SVvehiCodigo_Interno3 ;
		string AV185SVvehiDocumento_Compra3 ;
		/// <summary>
		/// Per-column text filters, each followed by its _Sel partner in the refresh call.
		/// </summary>
		string AV52TFSVvehiSucursal ;
		string AV53TFSVvehiSucursal_Sel ;
		string AV61TFSVvehiNumero_VIN ;
		string AV62TFSVvehiNumero_VIN_Sel ;
		string AV67TFSVvehiCodigo_Interno ;
		string AV68TFSVvehiCodigo_Interno_Sel ;
		string AV83TFSVvehiDocumento_Compra ;
		string AV84TFSVvehiDocumento_Compra_Sel ;
		/// <summary>
		/// Operator combo boxes. Their CurrentValue is reset from AV18, AV22 and AV26 after each
		/// refresh before being serialized.
		/// </summary>
		GXCombobox cmbavDynamicfiltersoperator1 ;
		GXCombobox cmbavDynamicfiltersoperator2 ;
		GXCombobox cmbavDynamicfiltersoperator3 ;
		/// <summary>
		/// Saved-filter options. They are sent to the client by both handlers but never passed to
		/// the refresh.
		/// </summary>
		GXBaseCollection<wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item> AV37ManageFiltersData ;
		/// <summary>
		/// Grid state object. It is passed into the refresh and then sent whole to the client
		/// afterwards, so any change the refresh makes to it reaches the browser.
		/// </summary>
		wwpbaseobjects.SdtWWPGridState AV11GridState ;
		/// <summary>
		/// Column selector object. Like the grid state, it is both a refresh argument and part of
		/// every response.
		/// </summary>
		wwpbaseobjects.SdtWWPColumnsSelector AV34ColumnsSelector ;
	}
}
