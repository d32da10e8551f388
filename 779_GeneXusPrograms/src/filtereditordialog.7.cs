/*
 * Builds the starting state of the filtereditordialog web component, which requires session state.
 * initialize gives every field a value before the component handles a request: strings become
 * empty, each SDT and button field gets a new object bound to the current context, and the
 * collections start empty. After that the formula section sets the program name, clears the
 * context error code and disables three grid edit fields. Because this method runs before the
 * component's other code touches the fields, the rest of the class can assume none of them is a
 * null reference.
 */
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs
{
	public partial class filtereditordialog : GXWebComponent, IRequiresSessionState
	{
		/// <summary>
		/// Each call replaces every object with a new instance, so no state survives from an
		/// earlier request handled by the same object.
		/// </summary>
		public override void initialize( )
		{
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sPrefix = "";
			AV154Pgmname = "";
			AV31FilterType = "";
			AV98AntFilterType = "";
			AV79FilterTypeServer = "";
			AV52GXType = "";
			AV64GXTypeServer = "";
			// The toolbar object for values and ranges starts with no buttons configured.
			AV6gxuiToolbarValuesAndRanges = new SdtgxuiToolbar(context);
			AV107AttDscServer = "";
			AV60AttNameServer = "";
			// Server-side ranges are a typed collection of SdtFilterRange items that starts empty,
			// with their JSON form kept separately as a string.
			AV85RangesServer = new GxObjectCollection( context, "FilterRange", "GXquery", "SdtFilterRange", "GeneXus.Programs");
			AV76RangesJSONServer = "";
			AV149GXqueryContext = new SdtGXqueryContext(context);
			// Plain value lists use untyped simple collections, unlike the typed range
			// collections.
			AV48ValuesServer = new GxSimpleCollection();
			AV61ValuesJSONServer = "";
			sDynURL = "";
			FormProcess = "";
			// Every range, value, parameter and generic button gets its own object, so changing
			// one does not affect another.
			AV111gxuiButtonDeleteRange = new SdtgxuiButton(context);
			AV72gxuiButtonUpdateRange = new SdtgxuiButton(context);
			AV110gxuiButtonAddRange = new SdtgxuiButton(context);
			AV39gxuiButtonDeleteValue = new SdtgxuiButton(context);
			AV141gxuiButtonAddParameter = new SdtgxuiButton(context);
			AV71gxuiButtonAddValues = new SdtgxuiButton(context);
			AV37gxuiButton = new SdtgxuiButton(context);
			// A typed collection of buttons that starts with no items.
			AV43gxuiButtonCol = new GxObjectCollection( context, "gxuiButton", "GXquery", "SdtgxuiButton", "GeneXus.Programs");
			AV140FormulaEditorSetValidParametersEventInfo = new SdtFormulaEditorSetValidParametersEventInfo(context);
			AV137QueryParametersJSON = "";
			AV138QueryParameters = new GxObjectCollection( context, "GXqueryParameter", "GXquery", "SdtGXqueryParameter", "GeneXus.Programs");
			AV135CollectQueryInfoEventInfo = new SdtCollectQueryInfoEventInfo(context);
			AV134FormulaEditorLoadAttFncMetEventInfo = new SdtFormulaEditorLoadAttFncMetEventInfo(context);
			AV35RangesMsg = "";
			AV34ListMsg = "";
			AV5FilterStructure = "";
			AV132FormulaEditorSetValueEventInfo = new SdtFormulaEditorSetValueEventInfo(context);
			AV62ValuesJSONServerIntName = "";
			AV78RangesJSONServerIntName = "";
			AV94GXTypeServerIntName = "";
			AV80FilterTypeServerIntName = "";
			AV108AttDscServerIntName = "";
			AV69AttNameServerIntName = "";
			// The popup parameter objects and message objects start empty and are filled before a
			// popup is shown.
			AV73EditRangePopupParameters = new SdtEditRangePopupParameters(context);
			AV8PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
			AV101CalculatingAvailableValuesMsg = "";
			AV41SelectValuesPopupParameters = new SdtSelectValuesPopupParameters(context);
			AV17MessagePopupParameters = new SdtMessagePopupParameters(context);
			AV16MessageInfo = new SdtMessageInfo(context);
			AV82Range = new SdtFilterRange(context);
			AV96Operator = "";
			AV54Values = new GxSimpleCollection();
			AV81Ranges = new GxObjectCollection( context, "FilterRange", "GXquery", "SdtFilterRange", "GeneXus.Programs");
			AV100FilterDetectedJSON = "";
			AV95FilterRanges = new SdtFilterRanges(context);
			AV68FilterList = new SdtFilterList(context);
			AV99FilterTypeDetected = "";
			AV20NParameters = new SdtNParameters(context);
			AV19NParametersJSON = "";
			AV25NewOrEditQueryFilterPopupParameters = new SdtNewOrEditQueryFilterPopupParameters(context);
			AV15ClientSide = "";
			AV151PopupCommand = "";
			AV104AfterEditFilterStructureEventInfo = new SdtAfterEditFilterStructureEventInfo(context);
			AV10QueryStatusEventInfo = new SdtQueryStatusEventInfo(context);
			AV7NewFilterEventInfo = new SdtNewFilterEventInfo(context);
			Gx_msg = "";
			AV18AxisTypeDummy = "";
			AV133FormulaEditorGetValueEventInfo = new SdtFormulaEditorGetValueEventInfo(context);
			AV145ValueDelimiter2 = "";
			AV93RangeExpr = "";
			AV144ValueDelimiterForGXType = "";
			AV66ValueDelimiter1 = "";
			AV92OperatorStr = "";
			AV91OrLstStr = "";
			AV90AndLstStr = "";
			// The OR and AND range groups start as two separate empty collections of the same item
			// type.
			AV88RangesWithOr = new GxObjectCollection( context, "FilterRange", "GXquery", "SdtFilterRange", "GeneXus.Programs");
			AV89RangesWithAnd = new GxObjectCollection( context, "FilterRange", "GXquery", "SdtFilterRange", "GeneXus.Programs");
			AV65ValuesStr = "";
			// Old and current user preferences start as two distinct objects, so comparing or
			// changing one never changes the other.
			AV12OldUserPreferences = new SdtUserPreferencesSDT(context);
			AV13UserPreferences = new SdtUserPreferencesSDT(context);
			AV14UserPreferencesChangedEventInfo = new SdtUserPreferencesChangedEventInfo(context);
			AV146ChangeFilterTypeEventInfo = new SdtChangeFilterTypeEventInfo(context);
			AV130SelectedValue = "";
			AV129SelectedRangeJSON = "";
			AV142SelectParameterPopupParameters = new SdtSelectParameterPopupParameters(context);
			AV102AfterSelectValuesDialogOpenedEventInfo = new SdtAfterSelectValuesDialogOpenedEventInfo(context);
			AV57ValueAux = "";
			AV55NewValues = new GxSimpleCollection();
			AV53AfterSelectValuesEventInfo = new SdtAfterSelectValuesEventInfo(context);
			AV143AfterSelectParameterEventInfo = new SdtAfterSelectParameterEventInfo(context);
			AV74AfterUpdateRangeEventInfo = new SdtAfterUpdateRangeEventInfo(context);
			AV121ItemClicked1 = "";
			AV122ItemClicked2 = "";
			AV148AfterChangeKBEventInfo = new SdtAfterChangeKBEventInfo(context);
			GX_FocusControl = "";
			// The Grid1 container, column and row objects all start empty, along with the style
			// and line-class strings used when rendering it.
			Grid1Container = new GXWebGrid( context);
			sStyleString = "";
			subGrid1_Linesclass = "";
			Grid1Column = new GXWebColumn();
			AV46Value = "";
			AV70RangeJSON = "";
			AV45Icon = "";
			AV47FormattedValueOrRange = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			AV49ValuesJSON = "";
			AV75RangesJSON = "";
			// The formula-editor component name and its previous value both start empty, so the
			// two are equal when the component starts.
			WebComp_Webcompformulaeditor_Component = "";
			OldWebcompformulaeditor = "";
			AV9QueryName = "";
			AV42AttName = "";
			AV147MetaId = "";
			AV106AttDsc = "";
			AV103Caller = "";
			AV150OriginalDropSectorNodeId = "";
			Form = new GXWebForm();
			// The event-name, grid-id and row-id strings are cleared, so no event from an earlier
			// request is still set.
			sXEvt = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			// The internal names of the five grid edit fields start blank here.
			edtavRangeindex_Internalname = "";
			edtavValue_Internalname = "";
			edtavRangejson_Internalname = "";
			edtavIcon_Internalname = "";
			edtavFormattedvalueorrange_Internalname = "";
			GXKey = "";
			// Two separate message lists start empty.
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			AV58ValuesJSONIntName = "";
			AV77RangesJSONIntName = "";
			GXt_SdtgxuiToolbar1 = new SdtgxuiToolbar(context);
			GXt_SdtGXqueryContext2 = new SdtGXqueryContext(context);
			GxContext = new SdtGxContext(context);
			AV51DesignModel = new SdtGxKBModel(context);
			GXt_SdtGxContext3 = new SdtGxContext(context);
			GXt_SdtGxKBModel4 = new SdtGxKBModel(context);
			AV109UserPreferencesServer = new SdtUserPreferencesSDT(context);
			GXt_SdtUserPreferencesSDT6 = new SdtUserPreferencesSDT(context);
			AV84RangeServer = new SdtFilterRange(context);
			GXt_char5 = "";
			lblTextblockmessage_Jsonclick = "";
			bttButtonok_Jsonclick = "";
			bttButtonclose_Jsonclick = "";
			lblTextblocktype_Jsonclick = "";
			lblTextblockonlyexpression_Jsonclick = "";
			lblTextblockexcludevalues_Jsonclick = "";
			Grid1Row = new GXWebRow();
			ROClassString = "";
			AV168Icon_GXI = "";
			// The embedded formula-editor slot holds a GXNullWebComponent instance rather than a
			// null reference.
			WebComp_Webcompformulaeditor = new GXNullWebComponent();
			/* GeneXus formulas. */
			AV154Pgmname = "FilterEditorDialog";
			// Clears any error code left in the shared context by earlier work.
			context.Gx_err = 0;
			// The range index, value and range JSON edit fields are disabled (0), while the icon
			// and formatted value fields keep their default state.
			edtavRangeindex_Enabled = 0;
			edtavValue_Enabled = 0;
			edtavRangejson_Enabled = 0;
		}
	}
}
