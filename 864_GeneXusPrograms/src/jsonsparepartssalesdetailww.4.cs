/*
 * Holds the filter, ordering and grid-state fields of the jsonsparepartssalesdetailww web panel,
 * plus three Ajax event handlers that react to a date range in the first dynamic filter row. Each
 * handler sends the changed from/to dates back to the client as formatted text. It then calls
 * gxgrGrid_refresh with the complete filter state held in the fields below. After the refresh, it
 * resyncs the three filter-operator comboboxes from their numeric fields and serializes the column
 * selector, saved-filter list and grid state into the Ajax response. All state is shared through
 * instance fields, so whatever they hold when a handler starts is what the refresh receives.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.WebControls;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class jsonsparepartssalesdetailww : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
	{		
		/// <summary>
		/// Operator chosen in the first dynamic filter row; the handlers copy it into
		/// cmbavDynamicfiltersoperator1 after each refresh, and rows 2 and 3 use AV23 and AV28 with
		/// their own comboboxes in the same way.
		/// </summary>
		private short AV18DynamicFiltersOperator1 ;
		/// <summary>
		/// Fields ending in 1, 2 and 3 form three parallel filter rows, each carrying its own copy
		/// of every filterable value; all three sets go to the grid refresh together on every call.
		/// </summary>
		private short AV119SPSDHomologado1 ;
		private short AV23DynamicFiltersOperator2 ;
		private short AV127SPSDHomologado2 ;
		private short AV28DynamicFiltersOperator3 ;
		private short AV135SPSDHomologado3 ;
		/// <summary>
		/// Passed unchanged to the grid refresh; none of the handlers here reads or alters it.
		/// </summary>
		private short AV42ManageFiltersExecutionStep ;
		/// <summary>
		/// A field ending in _To holds the upper end of a range whose lower end is the field of the
		/// same name without the suffix; both ends are passed to the refresh side by side.
		/// </summary>
		private short AV110TFSPSDHomologado ;
		private short AV111TFSPSDHomologado_To ;
		/// <summary>
		/// Ordering sent to the refresh together with AV15OrderedDsc, which carries the descending
		/// flag.
		/// </summary>
		private short AV14OrderedBy ;
		/// <summary>
		/// Row count for the grid, always the first argument of the refresh call.
		/// </summary>
		private int subGrid_Rows ;
		private long AV114SPSvtaSucursalId1 ;
		private long AV122SPSvtaSucursalId2 ;
		private long AV130SPSvtaSucursalId3 ;
		private long AV49TFSPSvtaSucursalId ;
		private long AV50TFSPSvtaSucursalId_To ;
		private String AV141tbCountry1 ;
		private String AV112VELRANEXGrupoID1 ;
		private String AV113SPSDRecordId1 ;
		private String AV115SPSRecordId1 ;
		private String AV118SPSDCargaHora1 ;
		private String AV142tbCountry2 ;
		private String AV120VELRANEXGrupoID2 ;
		private String AV121SPSDRecordId2 ;
		private String AV123SPSRecordId2 ;
		private String AV126SPSDCargaHora2 ;
		private String AV143tbCountry3 ;
		private String AV128VELRANEXGrupoID3 ;
		private String AV129SPSDRecordId3 ;
		private String AV131SPSRecordId3 ;
		private String AV134SPSDCargaHora3 ;
		private String AV43TFtbCountry ;
		/// <summary>
		/// A field ending in _Sel sits beside a field of the same name without the suffix, and the
		/// refresh receives both, one right after the other.
		/// </summary>
		private String AV44TFtbCountry_Sel ;
		/// <summary>
		/// Handed to the refresh between the column selector and the row-1 upper date bounds.
		/// </summary>
		private String AV164Pgmname ;
		private String AV45TFCCSGrupoID ;
		private String AV46TFCCSGrupoID_Sel ;
		private String AV51TFSPSDRecordId ;
		private String AV52TFSPSDRecordId_Sel ;
		private String AV47TFSPSRecordId ;
		private String AV48TFSPSRecordId_Sel ;
		private String AV108TFSPSDCargaHora ;
		private String AV109TFSPSDCargaHora_Sel ;
		/// <summary>
		/// Client-side names of the three operator comboboxes, used as the AssignProp target so the
		/// replaced Values reach the matching browser control.
		/// </summary>
		private String cmbavDynamicfiltersoperator1_Internalname ;
		private String cmbavDynamicfiltersoperator2_Internalname ;
		private String cmbavDynamicfiltersoperator3_Internalname ;
		/// <summary>
		/// Dates of the three filter rows, each paired with a _To field below to form a range. The
		/// handlers in this part echo only row 1's pairs, one pair per handler.
		/// </summary>
		private DateTime AV147SPSDvtaFechaFacturacion1 ;
		private DateTime AV19SPSDvtaProcesoFechaEnvio1 ;
		private DateTime AV116SPSDCargaFecha1 ;
		private DateTime AV152SPSDvtaFechaFacturacion2 ;
		private DateTime AV24SPSDvtaProcesoFechaEnvio2 ;
		private DateTime AV124SPSDCargaFecha2 ;
		private DateTime AV157SPSDvtaFechaFacturacion3 ;
		private DateTime AV29SPSDvtaProcesoFechaEnvio3 ;
		private DateTime AV132SPSDCargaFecha3 ;
		private DateTime AV148SPSDvtaFechaFacturacion_To1 ;
		private DateTime AV20SPSDvtaProcesoFechaEnvio_To1 ;
		private DateTime AV117SPSDCargaFecha_To1 ;
		private DateTime AV153SPSDvtaFechaFacturacion_To2 ;
		private DateTime AV25SPSDvtaProcesoFechaEnvio_To2 ;
		private DateTime AV125SPSDCargaFecha_To2 ;
		private DateTime AV158SPSDvtaFechaFacturacion_To3 ;
		private DateTime AV30SPSDvtaProcesoFechaEnvio_To3 ;
		private DateTime AV133SPSDCargaFecha_To3 ;
		private DateTime AV62TFSPSDvtaFechaFacturacion ;
		private DateTime AV63TFSPSDvtaFechaFacturacion_To ;
		private DateTime AV53TFSPSDvtaProcesoFechaEnvio ;
		private DateTime AV54TFSPSDvtaProcesoFechaEnvio_To ;
		private DateTime AV103TFSPSDCargaFecha ;
		private DateTime AV104TFSPSDCargaFecha_To ;
		/// <summary>
		/// Passed as the final argument of every refresh call.
		/// </summary>
		private DateTime Gx_date ;
		/// <summary>
		/// Only rows 2 and 3 have an enabled flag among these fields; row 1 has none, and both
		/// flags travel to the refresh.
		/// </summary>
		private bool AV21DynamicFiltersEnabled2 ;
		private bool AV26DynamicFiltersEnabled3 ;
		private bool AV15OrderedDsc ;
		/// <summary>
		/// This flag and AV31DynamicFiltersRemoving are passed to the refresh and never changed by
		/// the handlers here.
		/// </summary>
		private bool AV32DynamicFiltersIgnoreFirst ;
		private bool AV31DynamicFiltersRemoving ;
		private bool AV137IsAuthorized_Display ;
		/// <summary>
		/// Each handler clears this flag on entry, so it starts false whatever an earlier run left
		/// in it.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Text selector of each filter row, passed to the refresh as the first value of its row,
		/// right after the row count for row 1.
		/// </summary>
		private String AV17DynamicFiltersSelector1 ;
		private String AV144SPSDvtaTipoDocumento1 ;
		private String AV145SPSDCodigo_Repuesto1 ;
		private String AV146SPSDDescripcion_Repuesto1 ;
		private String AV22DynamicFiltersSelector2 ;
		private String AV149SPSDvtaTipoDocumento2 ;
		private String AV150SPSDCodigo_Repuesto2 ;
		private String AV151SPSDDescripcion_Repuesto2 ;
		private String AV27DynamicFiltersSelector3 ;
		private String AV154SPSDvtaTipoDocumento3 ;
		private String AV155SPSDCodigo_Repuesto3 ;
		private String AV156SPSDDescripcion_Repuesto3 ;
		private String AV58TFSPSDvtaTipoDocumento ;
		private String AV59TFSPSDvtaTipoDocumento_Sel ;
		private String AV67TFSPSDCodigo_Repuesto ;
		private String AV68TFSPSDCodigo_Repuesto_Sel ;
		private String AV69TFSPSDDescripcion_Repuesto ;
		private String AV70TFSPSDDescripcion_Repuesto_Sel ;
		/// <summary>
		/// The CurrentValue of each combobox is rewritten from its short operator field after every
		/// refresh, as text.
		/// </summary>
		private GXCombobox cmbavDynamicfiltersoperator1 ;
		private GXCombobox cmbavDynamicfiltersoperator2 ;
		private GXCombobox cmbavDynamicfiltersoperator3 ;
		/// <summary>
		/// Serialized into the Ajax response by all three handlers after the refresh, along with
		/// AV37ColumnsSelector and AV11GridState.
		/// </summary>
		private GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item> AV40ManageFiltersData ;
		/// <summary>
		/// Goes into the refresh as an argument and is then serialized to the client, so the client
		/// receives it as it stands after the refresh.
		/// </summary>
		private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV11GridState ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV37ColumnsSelector ;
		/// <summary>
		/// Reacts to the first row's invoice date range. It echoes both ends with a two-digit-year
		/// picture, refreshes the grid, then resyncs the operators and the grid objects on the
		/// client.
		/// </summary>
		protected void E155T2( )
		{
			returnInSub = false ;
			// The 99/99/99 picture writes the date as three two-digit groups. The _To value on the
			// next line uses the same picture, so both ends show alike.
			AssignAttri("", false, "AV147SPSDvtaFechaFacturacion1", context.localUtil.Format(AV147SPSDvtaFechaFacturacion1, "99/99/99"));
			AssignAttri("", false, "AV148SPSDvtaFechaFacturacion_To1", context.localUtil.Format(AV148SPSDvtaFechaFacturacion_To1, "99/99/99"));
			// Arguments are positional and many share a type (strings, shorts, DateTimes).
			// Swapping two of the same type still compiles but filters on the wrong value, so the
			// order must match the refresh parameters exactly.
			gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV141tbCountry1, AV112VELRANEXGrupoID1, AV113SPSDRecordId1, AV115SPSRecordId1, AV114SPSvtaSucursalId1, AV144SPSDvtaTipoDocumento1, AV145SPSDCodigo_Repuesto1, AV146SPSDDescripcion_Repuesto1, AV119SPSDHomologado1, AV118SPSDCargaHora1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV142tbCountry2, AV120VELRANEXGrupoID2, AV121SPSDRecordId2, AV123SPSRecordId2, AV122SPSvtaSucursalId2, AV149SPSDvtaTipoDocumento2, AV150SPSDCodigo_Repuesto2, AV151SPSDDescripcion_Repuesto2, AV127SPSDHomologado2, AV126SPSDCargaHora2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV143tbCountry3, AV128VELRANEXGrupoID3, AV129SPSDRecordId3, AV131SPSRecordId3, AV130SPSvtaSucursalId3, AV154SPSDvtaTipoDocumento3, AV155SPSDCodigo_Repuesto3, AV156SPSDDescripcion_Repuesto3, AV135SPSDHomologado3, AV134SPSDCargaHora3, AV147SPSDvtaFechaFacturacion1, AV19SPSDvtaProcesoFechaEnvio1, AV116SPSDCargaFecha1, AV152SPSDvtaFechaFacturacion2, AV24SPSDvtaProcesoFechaEnvio2, AV124SPSDCargaFecha2, AV157SPSDvtaFechaFacturacion3, AV29SPSDvtaProcesoFechaEnvio3, AV132SPSDCargaFecha3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV164Pgmname, AV148SPSDvtaFechaFacturacion_To1, AV20SPSDvtaProcesoFechaEnvio_To1, AV117SPSDCargaFecha_To1, AV153SPSDvtaFechaFacturacion_To2, AV25SPSDvtaProcesoFechaEnvio_To2, AV125SPSDCargaFecha_To2, AV158SPSDvtaFechaFacturacion_To3, AV30SPSDvtaProcesoFechaEnvio_To3, AV133SPSDCargaFecha_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV51TFSPSDRecordId, AV52TFSPSDRecordId_Sel, AV47TFSPSRecordId, AV48TFSPSRecordId_Sel, AV49TFSPSvtaSucursalId, AV50TFSPSvtaSucursalId_To, AV58TFSPSDvtaTipoDocumento, AV59TFSPSDvtaTipoDocumento_Sel, AV67TFSPSDCodigo_Repuesto, AV68TFSPSDCodigo_Repuesto_Sel, AV69TFSPSDDescripcion_Repuesto, AV70TFSPSDDescripcion_Repuesto_Sel, AV110TFSPSDHomologado, AV111TFSPSDHomologado_To, AV62TFSPSDvtaFechaFacturacion, AV63TFSPSDvtaFechaFacturacion_To, AV53TFSPSDvtaProcesoFechaEnvio, AV54TFSPSDvtaProcesoFechaEnvio_To, AV103TFSPSDCargaFecha, AV104TFSPSDCargaFecha_To, AV108TFSPSDCargaHora, AV109TFSPSDCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV137IsAuthorized_Display, Gx_date) ;
			// StringUtil.Str with length 4 and 0 decimals gives a fixed-width, padded number, and
			// Trim removes the padding. For example, an operator of 2 becomes "2", matching the
			// combobox value text.
			cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			// Sends the combobox's whole JavaScript source under "Values", so the client control
			// gets its item list together with the current value just set.
			AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV23DynamicFiltersOperator2), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV28DynamicFiltersOperator3), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
			// These three SDTs are written after the refresh, so the client receives their state
			// as it stands once the refresh has run.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ColumnsSelector", AV37ColumnsSelector);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40ManageFiltersData", AV40ManageFiltersData);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
		}

		/// <summary>
		/// Same sequence as E155T2, but for the first row's process-send date range, again echoed
		/// with a two-digit-year picture.
		/// </summary>
		protected void E165T2( )
		{
			returnInSub = false ;
			// Echoes the from date in 99/99/99. The _To date follows with the same picture, so the
			// pair stays consistent on the client.
			AssignAttri("", false, "AV19SPSDvtaProcesoFechaEnvio1", context.localUtil.Format(AV19SPSDvtaProcesoFechaEnvio1, "99/99/99"));
			AssignAttri("", false, "AV20SPSDvtaProcesoFechaEnvio_To1", context.localUtil.Format(AV20SPSDvtaProcesoFechaEnvio_To1, "99/99/99"));
			// Receives exactly the same argument list as the other handlers; only the dates echoed
			// before this call differ between the three.
			gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV141tbCountry1, AV112VELRANEXGrupoID1, AV113SPSDRecordId1, AV115SPSRecordId1, AV114SPSvtaSucursalId1, AV144SPSDvtaTipoDocumento1, AV145SPSDCodigo_Repuesto1, AV146SPSDDescripcion_Repuesto1, AV119SPSDHomologado1, AV118SPSDCargaHora1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV142tbCountry2, AV120VELRANEXGrupoID2, AV121SPSDRecordId2, AV123SPSRecordId2, AV122SPSvtaSucursalId2, AV149SPSDvtaTipoDocumento2, AV150SPSDCodigo_Repuesto2, AV151SPSDDescripcion_Repuesto2, AV127SPSDHomologado2, AV126SPSDCargaHora2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV143tbCountry3, AV128VELRANEXGrupoID3, AV129SPSDRecordId3, AV131SPSRecordId3, AV130SPSvtaSucursalId3, AV154SPSDvtaTipoDocumento3, AV155SPSDCodigo_Repuesto3, AV156SPSDDescripcion_Repuesto3, AV135SPSDHomologado3, AV134SPSDCargaHora3, AV147SPSDvtaFechaFacturacion1, AV19SPSDvtaProcesoFechaEnvio1, AV116SPSDCargaFecha1, AV152SPSDvtaFechaFacturacion2, AV24SPSDvtaProcesoFechaEnvio2, AV124SPSDCargaFecha2, AV157SPSDvtaFechaFacturacion3, AV29SPSDvtaProcesoFechaEnvio3, AV132SPSDCargaFecha3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV164Pgmname, AV148SPSDvtaFechaFacturacion_To1, AV20SPSDvtaProcesoFechaEnvio_To1, AV117SPSDCargaFecha_To1, AV153SPSDvtaFechaFacturacion_To2, AV25SPSDvtaProcesoFechaEnvio_To2, AV125SPSDCargaFecha_To2, AV158SPSDvtaFechaFacturacion_To3, AV30SPSDvtaProcesoFechaEnvio_To3, AV133SPSDCargaFecha_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV51TFSPSDRecordId, AV52TFSPSDRecordId_Sel, AV47TFSPSRecordId, AV48TFSPSRecordId_Sel, AV49TFSPSvtaSucursalId, AV50TFSPSvtaSucursalId_To, AV58TFSPSDvtaTipoDocumento, AV59TFSPSDvtaTipoDocumento_Sel, AV67TFSPSDCodigo_Repuesto, AV68TFSPSDCodigo_Repuesto_Sel, AV69TFSPSDDescripcion_Repuesto, AV70TFSPSDDescripcion_Repuesto_Sel, AV110TFSPSDHomologado, AV111TFSPSDHomologado_To, AV62TFSPSDvtaFechaFacturacion, AV63TFSPSDvtaFechaFacturacion_To, AV53TFSPSDvtaProcesoFechaEnvio, AV54TFSPSDvtaProcesoFechaEnvio_To, AV103TFSPSDCargaFecha, AV104TFSPSDCargaFecha_To, AV108TFSPSDCargaHora, AV109TFSPSDCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV137IsAuthorized_Display, Gx_date) ;
			// Operators are read only after the refresh, so any value the refresh leaves in these
			// fields is what the client shows.
			cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV23DynamicFiltersOperator2), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV28DynamicFiltersOperator3), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
			// Column selector, saved-filter list and grid state are pushed again here, as in the
			// other two handlers.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ColumnsSelector", AV37ColumnsSelector);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40ManageFiltersData", AV40ManageFiltersData);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
		}

		/// <summary>
		/// Same sequence as the other two handlers, for the first row's load date range. Unlike
		/// them, it uses a four-digit-year picture.
		/// </summary>
		protected void E175T2( )
		{
			returnInSub = false ;
			// The 99/99/9999 picture keeps all four year digits, so this date shows differently
			// from the invoice and send dates, which show only two.
			AssignAttri("", false, "AV116SPSDCargaFecha1", context.localUtil.Format(AV116SPSDCargaFecha1, "99/99/9999"));
			AssignAttri("", false, "AV117SPSDCargaFecha_To1", context.localUtil.Format(AV117SPSDCargaFecha_To1, "99/99/9999"));
			// Identical refresh call; keep all three copies in step if a parameter is added,
			// removed or reordered.
			gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV141tbCountry1, AV112VELRANEXGrupoID1, AV113SPSDRecordId1, AV115SPSRecordId1, AV114SPSvtaSucursalId1, AV144SPSDvtaTipoDocumento1, AV145SPSDCodigo_Repuesto1, AV146SPSDDescripcion_Repuesto1, AV119SPSDHomologado1, AV118SPSDCargaHora1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV142tbCountry2, AV120VELRANEXGrupoID2, AV121SPSDRecordId2, AV123SPSRecordId2, AV122SPSvtaSucursalId2, AV149SPSDvtaTipoDocumento2, AV150SPSDCodigo_Repuesto2, AV151SPSDDescripcion_Repuesto2, AV127SPSDHomologado2, AV126SPSDCargaHora2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV143tbCountry3, AV128VELRANEXGrupoID3, AV129SPSDRecordId3, AV131SPSRecordId3, AV130SPSvtaSucursalId3, AV154SPSDvtaTipoDocumento3, AV155SPSDCodigo_Repuesto3, AV156SPSDDescripcion_Repuesto3, AV135SPSDHomologado3, AV134SPSDCargaHora3, AV147SPSDvtaFechaFacturacion1, AV19SPSDvtaProcesoFechaEnvio1, AV116SPSDCargaFecha1, AV152SPSDvtaFechaFacturacion2, AV24SPSDvtaProcesoFechaEnvio2, AV124SPSDCargaFecha2, AV157SPSDvtaFechaFacturacion3, AV29SPSDvtaProcesoFechaEnvio3, AV132SPSDCargaFecha3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV164Pgmname, AV148SPSDvtaFechaFacturacion_To1, AV20SPSDvtaProcesoFechaEnvio_To1, AV117SPSDCargaFecha_To1, AV153SPSDvtaFechaFacturacion_To2, AV25SPSDvtaProcesoFechaEnvio_To2, AV125SPSDCargaFecha_To2, AV158SPSDvtaFechaFacturacion_To3, AV30SPSDvtaProcesoFechaEnvio_To3, AV133SPSDCargaFecha_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV51TFSPSDRecordId, AV52TFSPSDRecordId_Sel, AV47TFSPSRecordId, AV48TFSPSRecordId_Sel, AV49TFSPSvtaSucursalId, AV50TFSPSvtaSucursalId_To, AV58TFSPSDvtaTipoDocumento, AV59TFSPSDvtaTipoDocumento_Sel, AV67TFSPSDCodigo_Repuesto, AV68TFSPSDCodigo_Repuesto_Sel, AV69TFSPSDDescripcion_Repuesto, AV70TFSPSDDescripcion_Repuesto_Sel, AV110TFSPSDHomologado, AV111TFSPSDHomologado_To, AV62TFSPSDvtaFechaFacturacion, AV63TFSPSDvtaFechaFacturacion_To, AV53TFSPSDvtaProcesoFechaEnvio, AV54TFSPSDvtaProcesoFechaEnvio_To, AV103TFSPSDCargaFecha, AV104TFSPSDCargaFecha_To, AV108TFSPSDCargaHora, AV109TFSPSDCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV137IsAuthorized_Display, Gx_date) ;
			// Rebuilds each operator's text value as in the other handlers, from the short through
			// a fixed width of 4 and Trim.
			cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV23DynamicFiltersOperator2), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV28DynamicFiltersOperator3), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
			// Final step, as in the other handlers: serialize the three grid objects into the Ajax
			// response after every other assignment.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ColumnsSelector", AV37ColumnsSelector);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV40ManageFiltersData", AV40ManageFiltersData);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
		}
	}
}
