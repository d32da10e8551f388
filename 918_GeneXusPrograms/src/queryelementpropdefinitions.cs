/*
 * Builds the list of property definitions for a query element and returns it as a collection.
 * `executePrivate` calls the add helpers in a fixed order. Each helper creates a definition with a
 * name, an empty display name, a type and, when asked, an empty category. Some definitions also
 * get a modal-dialog or combo editor with key/value config items. The helpers pass work along
 * through the `Gxm1propertydefinition` and `Gxm3propertydefinition_editorcfg` fields, so an editor
 * config item must always follow the `AddProperty` call it belongs to. Callers must create
 * `Gxm2rootcol` and run `initialize` before `executePrivate`.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class queryelementpropdefinitions : GXProcedure
	{
		/// <summary>
		/// Lets `AddComboProperty` take any item source whose signature is an out collection.
		/// </summary>
		private delegate void ComboItemsLoader( out IGxCollection items );

		/// <summary>
		/// This standalone constructor builds its own context and sets `IsMain`, so `cleanup` will
		/// close that context's connections.
		/// </summary>
		public queryelementpropdefinitions( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Reuses the caller's context; `IsMain` is false, so `cleanup` leaves the caller's
		/// connections open.
		/// </summary>
		public queryelementpropdefinitions( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out IGxCollection aP0_Gxm2rootcol )
		{
			// The root collection must exist before `executePrivate`, because `AddProperty`
			// appends to it.
			Gxm2rootcol = new GxObjectCollection(context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs");
			initialize();
			executePrivate();
			aP0_Gxm2rootcol = this.aP0_Gxm2rootcol = Gxm2rootcol;
		}

		public IGxCollection executeUdp( )
		{
			Gxm2rootcol = new GxObjectCollection(context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs");
			initialize();
			executePrivate();
			aP0_Gxm2rootcol = Gxm2rootcol;
			return Gxm2rootcol;
		}

		public void executeSubmit( out IGxCollection aP0_Gxm2rootcol )
		{
			// A separate instance shares the submit configuration and runs `executePrivate` on the
			// thread pool, so this method returns without waiting for it.
			queryelementpropdefinitions procedure = new queryelementpropdefinitions();
			procedure.Gxm2rootcol = new GxObjectCollection(context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs");
			procedure.context.SetSubmitInitialConfig(context);
			procedure.initialize();
			ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch), procedure);
			aP0_Gxm2rootcol = this.Gxm2rootcol;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((queryelementpropdefinitions)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception under this label and then rethrows it on the pool thread.
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// Entries are added in call order. Only the first five pass false for `setCategory`;
			// every later entry gets an empty category.
			AddProperty("Name", "Text", false);
			AddProperty("Description", "Text", false);
			AddModalDialogProperty("Structure", false);
			AddComboProperty("ShowAllValues", "Boolean", false, LoadBooleanComboItems);
			AddComboProperty("Percentage", "Boolean", false, LoadBooleanComboItems);
			AddComboProperty("Axis", "Text", true, LoadAxisComboItems);
			AddComboProperty("CanDragToPages", "Boolean", true, LoadBooleanComboItems);
			AddComboProperty("OrderType", "Text", true, LoadOrderTypeComboItems);
			AddModalDialogProperty("CustomOrder", true);
			AddComboProperty("Filter", "Text", true, LoadFilterComboItems);
			AddModalDialogProperty("ShowedValues", true);
			AddComboProperty("Subtotals", "Text", true, LoadSubtotalsComboItems);
			AddModalDialogProperty("Style", true);
			AddModalDialogProperty("ValuesStyles", true);
			AddModalDialogProperty("ConditionalStyles", true);
			AddModalDialogProperty("Picture", true);
			AddComboProperty("ExpandCollapse", "Text", true, LoadExpandCollapseComboItems);
			AddModalDialogProperty("ExpandedValues", true);
			AddComboProperty("GroupByYear", "Boolean", true, LoadBooleanComboItems);
			AddProperty("YearTitle", "Text", true);
			AddComboProperty("GroupBySemester", "Boolean", true, LoadBooleanComboItems);
			AddProperty("SemesterTitle", "Text", true);
			AddComboProperty("GroupByQuarter", "Boolean", true, LoadBooleanComboItems);
			AddProperty("QuarterTitle", "Text", true);
			AddComboProperty("GroupByMonth", "Boolean", true, LoadBooleanComboItems);
			AddProperty("MonthTitle", "Text", true);
			AddComboProperty("GroupByDayOfWeek", "Boolean", true, LoadBooleanComboItems);
			AddProperty("DayOfWeekTitle", "Text", true);
			AddComboProperty("HideValue", "Boolean", true, LoadBooleanComboItems);
			// Closing happens here, so each `execute` path ends through `cleanup` once the list is
			// built.
			cleanup();
		}

		private void AddProperty( string name, string type, bool setCategory )
		{
			// The new definition stays in `Gxm1propertydefinition`, which lets callers attach an
			// editor to it after this returns.
			Gxm1propertydefinition = new SdtPropertyDefinition(context);
			Gxm2rootcol.Add(Gxm1propertydefinition, 0);
			Gxm1propertydefinition.gxTpr_Name = name;
			Gxm1propertydefinition.gxTpr_Displayname = "";
			// When `setCategory` is false, the category is left unassigned rather than set to
			// empty.
			if ( setCategory )
			{
				Gxm1propertydefinition.gxTpr_Category = "";
			}
			Gxm1propertydefinition.gxTpr_Type = type;
		}

		private void AddModalDialogProperty( string name, bool setCategory )
		{
			// For "Structure" this gives editor "modal-dialog-editor" with config items
			// object="Structure" and text="".
			AddProperty(name, "Text", setCategory);
			Gxm1propertydefinition.gxTpr_Editor = "modal-dialog-editor";
			AddEditorCfgItem("object");
			Gxm3propertydefinition_editorcfg.gxTpr_Value = name;
			AddEditorCfgItem("text");
			Gxm3propertydefinition_editorcfg.gxTpr_Value = "";
		}

		private void AddComboProperty( string name, string type, bool setCategory, ComboItemsLoader loadComboItems )
		{
			AddProperty(name, type, setCategory);
			Gxm1propertydefinition.gxTpr_Editor = "combo-editor";
			AddEditorCfgItem("ComboItems");
			// The loader's output replaces `AV5ComboItems`. Its JSON text becomes the value of the
			// single "ComboItems" config item, so each combo carries its own serialized item list.
			GXt_objcol_SdtComboItem1 = AV5ComboItems;
			loadComboItems(out GXt_objcol_SdtComboItem1);
			AV5ComboItems = GXt_objcol_SdtComboItem1;
			Gxm3propertydefinition_editorcfg.gxTpr_Value = AV5ComboItems.ToJSonString(false);
		}

		private void AddEditorCfgItem( string key )
		{
			// The item is appended to the current definition's editor config and kept in
			// `Gxm3propertydefinition_editorcfg`, so the caller can set `Value` next.
			Gxm3propertydefinition_editorcfg = new SdtPropertyDefinition_EditorCfgItem(context);
			Gxm1propertydefinition.gxTpr_Editorcfg.Add(Gxm3propertydefinition_editorcfg, 0);
			Gxm3propertydefinition_editorcfg.gxTpr_Key = key;
		}

		private void LoadBooleanComboItems( out IGxCollection items )
		{
			new booleancomboitems(context).execute(out items);
		}

		private void LoadAxisComboItems( out IGxCollection items )
		{
			new axiscomboitems(context).execute("I", out items);
		}

		private void LoadOrderTypeComboItems( out IGxCollection items )
		{
			new ordertypecomboitems(context).execute(out items);
		}

		private void LoadFilterComboItems( out IGxCollection items )
		{
			new filtercomboitems(context).execute(out items);
		}

		private void LoadSubtotalsComboItems( out IGxCollection items )
		{
			new subtotalscomboitems(context).execute(out items);
		}

		private void LoadExpandCollapseComboItems( out IGxCollection items )
		{
			new expandcollapsecomboitems(context).execute(out items);
		}

		public void cleanup( )
		{
			// Connections are closed only for a standalone instance, so a shared context stays
			// usable by its caller.
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Creates fresh working objects and resets `Gx_err` to 0. It does not create
			// `Gxm2rootcol`; each `execute` variant does that first.
			Gxm1propertydefinition = new SdtPropertyDefinition(context);
			Gxm3propertydefinition_editorcfg = new SdtPropertyDefinition_EditorCfgItem(context);
			AV5ComboItems = new GxObjectCollection(context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs");
			GXt_objcol_SdtComboItem1 = new GxObjectCollection(context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs");
			context.Gx_err = 0;
		}

		/// <summary>
		/// Keeps the last collection returned by `execute` or `executeUdp`.
		/// </summary>
		private IGxCollection aP0_Gxm2rootcol ;
		[ObjectCollection(ItemType=typeof( SdtComboItem ))]
		private IGxCollection AV5ComboItems ;
		[ObjectCollection(ItemType=typeof( SdtComboItem ))]
		private IGxCollection GXt_objcol_SdtComboItem1 ;
		[ObjectCollection(ItemType=typeof( SdtPropertyDefinition ))]
		private IGxCollection Gxm2rootcol ;
		private SdtPropertyDefinition Gxm1propertydefinition ;
		private SdtPropertyDefinition_EditorCfgItem Gxm3propertydefinition_editorcfg ;
	}
}
