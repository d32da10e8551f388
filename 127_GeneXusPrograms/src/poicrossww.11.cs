/*
 * Handles server-side events of a web page that lists POI records in a grid with three dynamic
 * filters, saved filters, column selection, export and a background load. The event handlers
 * (E...) set returnInSub to false, call the S... subroutines in a fixed order, and return at once
 * if one of them sets returnInSub. The shared AV fields hold the grid state: sort order, filter
 * values and the column selector. When a handler finishes normally, it pushes the grid state, the
 * selection collection and the nine filter combo values back to the client through ajax
 * assignments. S182 computes an authorization flag and hides the display action when it is false.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace GeneXus.Programs
{
	public partial class poicrossww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Dispatches on the key chosen in the manage-filters dropdown. The keys "&lt;#Clean#&gt;",
		/// "&lt;#Save#&gt;" and "&lt;#Manage#&gt;" are special; any other value is taken as the
		/// name of a saved filter under user key "POICrossWWFilters".
		/// </summary>
		protected void E118W2( )
		{
			/* Ddo_managefilters_Activeeventkey Routine */
			returnInSub = false;
			// Clean: S332 clears the filters, then the grid goes back to its first page so the
			// paging offset matches the new, unfiltered result.
			if ( StringUtil.StrCmp(Ddo_managefilters_Activeeventkey, "<#Clean#>") == 0 )
			{
				/* Execute user subroutine: 'CLEANFILTERS' */
				S332 ();
				// Each subroutine can set returnInSub to abort; this check stops the handler
				// before paging, refresh or the client sync at the end.
				if (returnInSub) return;
				subgrid_firstpage( ) ;
				context.DoAjaxRefresh();
			}
			else if ( StringUtil.StrCmp(Ddo_managefilters_Activeeventkey, "<#Save#>") == 0 )
			{
				/* Execute user subroutine: 'SAVEGRIDSTATE' */
				S192 ();
				// S192 runs before the popup opens, so the grid state the popup reads under
				// AV254Pgmname+"GridState" is the current one.
				if (returnInSub) return;
				context.PopUp(formatLink("wwpbaseobjects.savefilteras.aspx", new object[] {UrlEncode(StringUtil.RTrim("POICrossWWFilters")),UrlEncode(StringUtil.RTrim(AV254Pgmname+"GridState"))}, new string[] {"UserKey","GridStateKey"}) , new Object[] {});
				// Records that a filter popup was opened and sends the step to the client as a
				// one-digit string.
				AV96ManageFiltersExecutionStep = 2;
				AssignAttri("", false, "AV96ManageFiltersExecutionStep", StringUtil.Str( (decimal)(AV96ManageFiltersExecutionStep), 1, 0));
				context.DoAjaxRefresh();
			}
			else if ( StringUtil.StrCmp(Ddo_managefilters_Activeeventkey, "<#Manage#>") == 0 )
			{
				// Manage opens its popup with only the user key; unlike Save, no grid state key is
				// passed.
				context.PopUp(formatLink("wwpbaseobjects.managefilters.aspx", new object[] {UrlEncode(StringUtil.RTrim("POICrossWWFilters"))}, new string[] {"UserKey"}) , new Object[] {});
				AV96ManageFiltersExecutionStep = 2;
				AssignAttri("", false, "AV96ManageFiltersExecutionStep", StringUtil.Str( (decimal)(AV96ManageFiltersExecutionStep), 1, 0));
				context.DoAjaxRefresh();
			}
			else
			{
				// GXt_char3 is a shared temporary that receives the out parameter and is then
				// copied into AV95ManageFiltersXml.
				GXt_char3 = AV95ManageFiltersXml;
				new GeneXus.Programs.wwpbaseobjects.getfilterbyname(context ).execute(  "POICrossWWFilters",  Ddo_managefilters_Activeeventkey, out  GXt_char3) ;
				AV95ManageFiltersXml = GXt_char3;
				// An empty or blank lookup result means no saved filter has that name. The user
				// gets a message and the current filters, sort and grid stay as they were.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV95ManageFiltersXml)) )
				{
					GX_msglist.addItem("El filtro seleccionado no existe más.");
				}
				else
				{
					/* Execute user subroutine: 'CLEANFILTERS' */
					S332 ();
					// The current filters are cleared first so that values not in the saved XML
					// don't linger alongside the loaded ones.
					if (returnInSub) return;
					// The loaded XML becomes the stored grid state under the same key S192 uses,
					// and it is also parsed into AV11GridState for the steps below.
					new GeneXus.Programs.wwpbaseobjects.savegridstate(context ).execute(  AV254Pgmname+"GridState",  AV95ManageFiltersXml) ;
					AV11GridState.FromXml(AV95ManageFiltersXml, null, "", "");
					// Sort order and direction come from the loaded state. They must be set before
					// S172, which builds the grid's sorted status from these two fields.
					AV14OrderedBy = AV11GridState.gxTpr_Orderedby;
					AssignAttri("", false, "AV14OrderedBy", StringUtil.LTrimStr( (decimal)(AV14OrderedBy), 4, 0));
					AV15OrderedDsc = AV11GridState.gxTpr_Ordereddsc;
					AssignAttri("", false, "AV15OrderedDsc", AV15OrderedDsc);
					/* Execute user subroutine: 'LOADCOLUMNSSTATE' */
					S172 ();
					// After the sort status, S342 refreshes and S232 reloads the column titles
					// from the state; the grid then goes back to its first page.
					if (returnInSub) return;
					/* Execute user subroutine: 'REFRESH' */
					S342 ();
					if (returnInSub) return;
					/* Execute user subroutine: 'LOADTITLESFROMSTATE' */
					S232 ();
					if (returnInSub) return;
					subgrid_firstpage( ) ;
					context.DoAjaxRefresh();
				}
			}
			// Reached after every branch that doesn't return early. It sends the state, the
			// selection collection, each filter combo and the column and filter dropdown data to
			// the client.
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV246TFPOI_Homologado_Sels", AV246TFPOI_Homologado_Sels);
			// Each combo gets its current value before its Values property is sent. Selectors are
			// right-trimmed strings, operators are formatted to four digits and trimmed, and
			// homologado values to one digit.
			cmbavDynamicfiltersselector1.CurrentValue = StringUtil.RTrim( AV17DynamicFiltersSelector1);
			AssignProp("", false, cmbavDynamicfiltersselector1_Internalname, "Values", cmbavDynamicfiltersselector1.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
			cmbavPoi_homologado1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV242POI_Homologado1), 1, 0));
			AssignProp("", false, cmbavPoi_homologado1_Internalname, "Values", cmbavPoi_homologado1.ToJavascriptSource(), true);
			cmbavDynamicfiltersselector2.CurrentValue = StringUtil.RTrim( AV40DynamicFiltersSelector2);
			AssignProp("", false, cmbavDynamicfiltersselector2_Internalname, "Values", cmbavDynamicfiltersselector2.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV41DynamicFiltersOperator2), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
			cmbavPoi_homologado2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV243POI_Homologado2), 1, 0));
			AssignProp("", false, cmbavPoi_homologado2_Internalname, "Values", cmbavPoi_homologado2.ToJavascriptSource(), true);
			cmbavDynamicfiltersselector3.CurrentValue = StringUtil.RTrim( AV63DynamicFiltersSelector3);
			AssignProp("", false, cmbavDynamicfiltersselector3_Internalname, "Values", cmbavDynamicfiltersselector3.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV64DynamicFiltersOperator3), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
			cmbavPoi_homologado3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV244POI_Homologado3), 1, 0));
			AssignProp("", false, cmbavPoi_homologado3_Internalname, "Values", cmbavPoi_homologado3.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV91ColumnsSelector", AV91ColumnsSelector);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV94ManageFiltersData", AV94ManageFiltersData);
		}

		/// <summary>
		/// Takes a date and a dealer from the page and submits the ppoicarga procedure with year,
		/// month, day and dealer.
		/// </summary>
		protected void E298W2( )
		{
			/* Dealerpoi_Clientdescargar_Click Routine */
			returnInSub = false;
			// An empty date (DateTime.MinValue) skips the split, so AV241aa, AV240mm and AV239dd
			// keep whatever values they already held.
			if ( ! (DateTime.MinValue==AV247Fecha) )
			{
				// The year, month and day are stored as shorts and echoed to the client, each
				// formatted to at most four digits.
				AV241aa = (short)(DateTimeUtil.Year( AV247Fecha));
				AssignAttri("", false, "AV241aa", StringUtil.LTrimStr( (decimal)(AV241aa), 4, 0));
				AV240mm = (short)(DateTimeUtil.Month( AV247Fecha));
				AssignAttri("", false, "AV240mm", StringUtil.LTrimStr( (decimal)(AV240mm), 4, 0));
				AV239dd = (short)(DateTimeUtil.Day( AV247Fecha));
				AssignAttri("", false, "AV239dd", StringUtil.LTrimStr( (decimal)(AV239dd), 4, 0));
			}
			// Nothing is submitted when the dealer is blank. When it is set, the call goes ahead
			// even if the date was empty, using the previous year, month and day values.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV248Dealer)) )
			{
				// The four values are passed by ref and handed to executeSubmit. The message that
				// follows tells the user the load is running and to check again a few minutes
				// later.
				new ppoicarga(context ).executeSubmit( ref  AV241aa, ref  AV240mm, ref  AV239dd, ref  AV248Dealer) ;
				GX_msglist.addItem("Realizando la Carga, Siga trabajando y revise unos minutos despues");
			}
		}

		/// <summary>
		/// Handles the export dropdown: "Export" runs S352 and "ExportCSV" runs S362. Any other key
		/// runs neither but still resyncs the state and combos; the column and filter dropdown data
		/// are not resent here.
		/// </summary>
		protected void E148W2( )
		{
			/* Ddo_agexport_Activeeventkey Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(Ddo_agexport_Activeeventkey, "Export") == 0 )
			{
				/* Execute user subroutine: 'DOEXPORTREPORT' */
				S352 ();
				if (returnInSub) return;
			}
			else if ( StringUtil.StrCmp(Ddo_agexport_Activeeventkey, "ExportCSV") == 0 )
			{
				/* Execute user subroutine: 'DOEXPORTCSV' */
				S362 ();
				if (returnInSub) return;
			}
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV246TFPOI_Homologado_Sels", AV246TFPOI_Homologado_Sels);
			cmbavDynamicfiltersselector1.CurrentValue = StringUtil.RTrim( AV17DynamicFiltersSelector1);
			AssignProp("", false, cmbavDynamicfiltersselector1_Internalname, "Values", cmbavDynamicfiltersselector1.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
			cmbavPoi_homologado1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV242POI_Homologado1), 1, 0));
			AssignProp("", false, cmbavPoi_homologado1_Internalname, "Values", cmbavPoi_homologado1.ToJavascriptSource(), true);
			cmbavDynamicfiltersselector2.CurrentValue = StringUtil.RTrim( AV40DynamicFiltersSelector2);
			AssignProp("", false, cmbavDynamicfiltersselector2_Internalname, "Values", cmbavDynamicfiltersselector2.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV41DynamicFiltersOperator2), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
			cmbavPoi_homologado2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV243POI_Homologado2), 1, 0));
			AssignProp("", false, cmbavPoi_homologado2_Internalname, "Values", cmbavPoi_homologado2.ToJavascriptSource(), true);
			cmbavDynamicfiltersselector3.CurrentValue = StringUtil.RTrim( AV63DynamicFiltersSelector3);
			AssignProp("", false, cmbavDynamicfiltersselector3_Internalname, "Values", cmbavDynamicfiltersselector3.ToJavascriptSource(), true);
			cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV64DynamicFiltersOperator3), 4, 0));
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
			cmbavPoi_homologado3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV244POI_Homologado3), 1, 0));
			AssignProp("", false, cmbavPoi_homologado3_Internalname, "Values", cmbavPoi_homologado3.ToJavascriptSource(), true);
		}

		protected void S172( )
		{
			/* 'LOADCOLUMNSSTATE' Routine */
			returnInSub = false;
			// Builds the "<order>:<ASC|DSC>" text for the grid's sort indicator. For example,
			// AV14OrderedBy 3 with AV15OrderedDsc true gives Str "   3", trimmed to "3", then
			// "3:DSC".
			Ddo_grid_Sortedstatus = StringUtil.Trim( StringUtil.Str( (decimal)(AV14OrderedBy), 4, 0)) + ":" + (AV15OrderedDsc ? "DSC" : "ASC");
			ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SortedStatus", Ddo_grid_Sortedstatus);
		}

		protected void S202( )
		{
			/* 'LOADCOLUMNSSELECTORVALUES' Routine */
			returnInSub = false;
			// A new selector is created on each call, so earlier entries are discarded. The 30
			// default columns are then added in display order, each with its internal name, a
			// title and visible set to true.
			AV91ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV91ColumnsSelector, "POI_dealer_number", "", "dealer_number", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV91ColumnsSelector, "POI_order_number", "", "order_number", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV91ColumnsSelector, "POI_suborder", "", "suborder", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV91ColumnsSelector, "POI_order_date", "", "order_date", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV91ColumnsSelector, "POI_order_mode", "", "order_mode", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV91ColumnsSelector, "POI_client_number", "", "client_number", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV91ColumnsSelector, "POI_customer_tax_number_rut", "", "customer_tax_number_rut", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV91ColumnsSelector, "POI_customer_first_name", "", "customer_first_name", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV91ColumnsSelector, "POI_customer_surname", "", "customer_surname", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV91ColumnsSelector, "POI_company_name", "", "company_name", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV91ColumnsSelector, "POI_customer_email", "", "customer_email", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV91ColumnsSelector, "POI_reception_date", "", "reception_date", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV91ColumnsSelector, "POI_recipt_date", "", "recipt_date", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV91ColumnsSelector, "POI_UploadFecha", "", "Fecha", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV91ColumnsSelector, "POI_UploadHora", "", "Hora", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV91ColumnsSelector, "POI_vin", "", "vin", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV91ColumnsSelector, "POI_customer_salutation", "", "customer_salutation", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV91ColumnsSelector, "POI_license_plate", "", "license_plate", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV91ColumnsSelector, "POI_brand", "", "brand", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV91ColumnsSelector, "POI_model_designation", "", "model_designation", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV91ColumnsSelector, "POI_Syvevel_CodeSII", "", "Syvevel_Code SII", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV91ColumnsSelector, "POI_Syvevel_FolioSII", "", "Syvevel_Folio SII", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV91ColumnsSelector, "POI_Syvevel_FechaSII", "", "Syvevel_Fecha SII", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV91ColumnsSelector, "POI_Syvevel_CarAdvisor", "", "Syvevel_Car Advisor", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV91ColumnsSelector, "POI_Syvevel_TipoSII", "", "Syvevel_Tipo SII", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV91ColumnsSelector, "POI_Syvevel_Neto", "", "Syvevel_Neto", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV91ColumnsSelector, "POI_worker_name", "", "worker_name", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV91ColumnsSelector, "POI_Neto", "", "Neto", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV91ColumnsSelector, "POI_Bruto", "", "Bruto", true, "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV91ColumnsSelector, "POI_Homologado", "", "Homologado", true, "") ;
			// The user's saved column layout is loaded by key "POICrossWWColumnsSelector" through
			// the shared temporary GXt_char3.
			GXt_char3 = AV90UserCustomValue;
			new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute(  "POICrossWWColumnsSelector", out  GXt_char3) ;
			AV90UserCustomValue = GXt_char3;
			// With no saved layout the defaults stand. Otherwise the saved XML is parsed into
			// AV92ColumnsSelectorAux and merged into the freshly built AV91ColumnsSelector.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV90UserCustomValue)) )
			{
				AV92ColumnsSelectorAux.FromXml(AV90UserCustomValue, null, "", "");
				new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute( ref  AV92ColumnsSelectorAux, ref  AV91ColumnsSelector) ;
			}
		}

		/// <summary>
		/// Hides the display action unless the user holds the "poilanreto_Execute" functionality
		/// key.
		/// </summary>
		protected void S182( )
		{
			/* 'CHECKSECURITYFORACTIONS' Routine */
			returnInSub = false;
			// GXt_boolean1 is a shared temporary that receives the authorization result before it
			// is copied into the field.
			GXt_boolean1 = AV221IsAuthorized_Display;
			new GeneXus.Programs.wwpbaseobjects.secgamisauthbyfunctionalitykey(context ).execute(  "poilanreto_Execute", out  GXt_boolean1) ;
			AV221IsAuthorized_Display = GXt_boolean1;
			AssignAttri("", false, "AV221IsAuthorized_Display", AV221IsAuthorized_Display);
			// A signed token of the flag is written into a hidden field, so the value ties to what
			// was sent with the page.
			GxWebStd.gx_hidden_field( context, "gxhash_vISAUTHORIZED_DISPLAY", GetSecureSignedToken( "", AV221IsAuthorized_Display, context));
			if ( ! AV221IsAuthorized_Display )
			{
				// This routine only ever hides the display action; nothing here sets it visible
				// again when the user is authorized.
				edtavDisplay_Visible = 0;
				// The last argument is false while the grid with suffix 270 is being refreshed.
				AssignProp("", false, edtavDisplay_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavDisplay_Visible), 5, 0), !bGXsfl_270_Refreshing);
			}
		}
		/// <summary>
		/// Reset to false at the start of each routine shown. A subroutine that sets it makes its
		/// caller return right after the call.
		/// </summary>
		private bool returnInSub ;
		private short AV18DynamicFiltersOperator1 ;
		private short AV242POI_Homologado1 ;
		private short AV41DynamicFiltersOperator2 ;
		private short AV243POI_Homologado2 ;
		private short AV64DynamicFiltersOperator3 ;
		private short AV244POI_Homologado3 ;
		/// <summary>
		/// Set to 2 when the save or manage popup opens, and sent to the client as a one-digit
		/// string.
		/// </summary>
		private short AV96ManageFiltersExecutionStep ;
		/// <summary>
		/// Sort column number restored from a saved grid state; S172 combines it with
		/// AV15OrderedDsc.
		/// </summary>
		private short AV14OrderedBy ;
		/// <summary>
		/// Year, month and day split from AV247Fecha and passed by ref to ppoicarga; they keep old
		/// values when the date is empty.
		/// </summary>
		private short AV241aa ;
		private short AV240mm ;
		private short AV239dd ;
		private int edtavDisplay_Visible ;
		/// <summary>
		/// Key picked in the manage-filters dropdown: a special key or a saved filter name.
		/// </summary>
		private string Ddo_managefilters_Activeeventkey ;
		private string Ddo_agexport_Activeeventkey ;
		private string AV254Pgmname ;
		private string Ddo_grid_Sortedstatus ;
		private string Ddo_grid_Internalname ;
		private string edtavDisplay_Internalname ;
		private string cmbavDynamicfiltersselector1_Internalname ;
		private string cmbavDynamicfiltersoperator1_Internalname ;
		private string cmbavPoi_homologado1_Internalname ;
		private string cmbavDynamicfiltersselector2_Internalname ;
		private string cmbavDynamicfiltersoperator2_Internalname ;
		private string cmbavPoi_homologado2_Internalname ;
		private string cmbavDynamicfiltersselector3_Internalname ;
		private string cmbavDynamicfiltersoperator3_Internalname ;
		private string cmbavPoi_homologado3_Internalname ;
		/// <summary>
		/// Temporary out-parameter holder shared by E118W2 and S202; its value only matters right
		/// after each call.
		/// </summary>
		private string GXt_char3 ;
		private DateTime AV247Fecha ;
		private bool AV15OrderedDsc ;
		private bool AV221IsAuthorized_Display ;
		private bool GXt_boolean1 ;
		/// <summary>
		/// XML of a saved filter looked up by name; blank means no filter with that name was found.
		/// </summary>
		private string AV95ManageFiltersXml ;
		private string AV90UserCustomValue ;
		private string AV17DynamicFiltersSelector1 ;
		private string AV40DynamicFiltersSelector2 ;
		private string AV63DynamicFiltersSelector3 ;
		private string AV248Dealer ;
		/// <summary>
		/// Selected homologado values, sent to the client after the manage-filters and export
		/// events.
		/// </summary>
		private GeneXus.Utils.GxSimpleCollection<short> AV246TFPOI_Homologado_Sels ;
		private GXUserControl ucDdo_grid ;
		private GXCombobox cmbavDynamicfiltersselector1 ;
		private GXCombobox cmbavDynamicfiltersoperator1 ;
		private GXCombobox cmbavPoi_homologado1 ;
		private GXCombobox cmbavDynamicfiltersselector2 ;
		private GXCombobox cmbavDynamicfiltersoperator2 ;
		private GXCombobox cmbavPoi_homologado2 ;
		private GXCombobox cmbavDynamicfiltersselector3 ;
		private GXCombobox cmbavDynamicfiltersoperator3 ;
		private GXCombobox cmbavPoi_homologado3 ;
		private GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item> AV94ManageFiltersData ;
		/// <summary>
		/// Parsed grid state, filled from a saved filter's XML in E118W2 and sent back to the
		/// client.
		/// </summary>
		private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV11GridState ;
		/// <summary>
		/// Column selector rebuilt by S202, then merged with the user's saved layout when one
		/// exists.
		/// </summary>
		private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV91ColumnsSelector ;
		/// <summary>
		/// Holds the parsed saved layout only during the merge in S202.
		/// </summary>
		private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV92ColumnsSelectorAux ;
		/// <summary>
		/// False while the grid is not being refreshed; S182 passes its negation when hiding the
		/// display action.
		/// </summary>
		private bool bGXsfl_270_Refreshing=false ;
	}
}
