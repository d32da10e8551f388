/*
 * Produces the fixed, ordered list of property definitions for an output format: Title,
 * OutputType, ChartType, Paging, PageSize, ShowValues and XAxisLabels. Each definition has a name,
 * an empty display name and a type. Those edited with a combo box also get the editor
 * "combo-editor" and one editor config item keyed "ComboItems". That item's value is the JSON text
 * of the choices returned by a separate procedure. Entries are appended to Gxm2rootcol in that
 * order, and execute and executeUdp hand the collection back.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs
{
	public class outputformatpropdefinitions : GXProcedure
	{
		public outputformatpropdefinitions( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public outputformatpropdefinitions( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out IGxCollection aP0_Gxm2rootcol )
		{
			// A new collection is created for each call, so the list always holds only this run's
			// seven entries.
			this.Gxm2rootcol = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP0_Gxm2rootcol=this.Gxm2rootcol;
		}

		public IGxCollection executeUdp( )
		{
			this.Gxm2rootcol = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP0_Gxm2rootcol=this.Gxm2rootcol;
			return Gxm2rootcol ;
		}

		public void executeSubmit( out IGxCollection aP0_Gxm2rootcol )
		{
			outputformatpropdefinitions objoutputformatpropdefinitions;
			objoutputformatpropdefinitions = new outputformatpropdefinitions();
			// The background variant fills a separate instance on a thread pool thread and returns
			// without waiting for it.
			objoutputformatpropdefinitions.Gxm2rootcol = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs") ;
			objoutputformatpropdefinitions.context.SetSubmitInitialConfig(context);
			objoutputformatpropdefinitions.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objoutputformatpropdefinitions);
			aP0_Gxm2rootcol=this.Gxm2rootcol;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((outputformatpropdefinitions)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Each entry starts from a new definition object, and the order of the Add calls is
			// the order callers receive.
			Gxm1propertydefinition = new SdtPropertyDefinition(context);
			Gxm1propertydefinition.gxTpr_Name = "Title";
			Gxm1propertydefinition.gxTpr_Displayname = "";
			Gxm1propertydefinition.gxTpr_Type = "Text";
			Gxm2rootcol.Add(Gxm1propertydefinition, 0);
			Gxm1propertydefinition = new SdtPropertyDefinition(context);
			Gxm1propertydefinition.gxTpr_Name = "OutputType";
			Gxm1propertydefinition.gxTpr_Displayname = "";
			Gxm1propertydefinition.gxTpr_Type = "Text";
			// A combo-editor entry carries its choices in its editor config: one item with key
			// ComboItems and the choices as a JSON string.
			Gxm1propertydefinition.gxTpr_Editor = "combo-editor";
			Gxm3propertydefinition_editorcfg = new SdtPropertyDefinition_EditorCfgItem(context);
			Gxm3propertydefinition_editorcfg.gxTpr_Key = "ComboItems";
			// The GXt_ temporary receives the combo items through the out argument and is copied
			// into AV5ComboItems.
			GXt_objcol_SdtComboItem1 = AV5ComboItems;
			new GeneXus.Programs.outputtypecomboitems(context ).execute( out  GXt_objcol_SdtComboItem1) ;
			AV5ComboItems = GXt_objcol_SdtComboItem1;
			// Serializing right away stores plain text in the entry. Later reassignment of the
			// reused AV5ComboItems field therefore leaves this entry's value unchanged.
			Gxm3propertydefinition_editorcfg.gxTpr_Value = AV5ComboItems.ToJSonString(false);
			Gxm1propertydefinition.gxTpr_Editorcfg.Add(Gxm3propertydefinition_editorcfg, 0);
			Gxm2rootcol.Add(Gxm1propertydefinition, 0);
			Gxm1propertydefinition = new SdtPropertyDefinition(context);
			Gxm1propertydefinition.gxTpr_Name = "ChartType";
			Gxm1propertydefinition.gxTpr_Displayname = "";
			Gxm1propertydefinition.gxTpr_Type = "Text";
			Gxm1propertydefinition.gxTpr_Editor = "combo-editor";
			Gxm3propertydefinition_editorcfg = new SdtPropertyDefinition_EditorCfgItem(context);
			Gxm3propertydefinition_editorcfg.gxTpr_Key = "ComboItems";
			GXt_objcol_SdtComboItem1 = AV5ComboItems;
			// ChartType takes its choices from charttypecomboitems, which is called on its own so
			// the list differs from OutputType's.
			new GeneXus.Programs.charttypecomboitems(context ).execute( out  GXt_objcol_SdtComboItem1) ;
			AV5ComboItems = GXt_objcol_SdtComboItem1;
			Gxm3propertydefinition_editorcfg.gxTpr_Value = AV5ComboItems.ToJSonString(false);
			Gxm1propertydefinition.gxTpr_Editorcfg.Add(Gxm3propertydefinition_editorcfg, 0);
			Gxm2rootcol.Add(Gxm1propertydefinition, 0);
			Gxm1propertydefinition = new SdtPropertyDefinition(context);
			Gxm1propertydefinition.gxTpr_Name = "Paging";
			Gxm1propertydefinition.gxTpr_Displayname = "";
			// Paging is typed Boolean but still uses a combo editor, with choices from
			// booleancomboitems. ShowValues uses the same source below.
			Gxm1propertydefinition.gxTpr_Type = "Boolean";
			Gxm1propertydefinition.gxTpr_Editor = "combo-editor";
			Gxm3propertydefinition_editorcfg = new SdtPropertyDefinition_EditorCfgItem(context);
			Gxm3propertydefinition_editorcfg.gxTpr_Key = "ComboItems";
			GXt_objcol_SdtComboItem1 = AV5ComboItems;
			new GeneXus.Programs.booleancomboitems(context ).execute( out  GXt_objcol_SdtComboItem1) ;
			AV5ComboItems = GXt_objcol_SdtComboItem1;
			Gxm3propertydefinition_editorcfg.gxTpr_Value = AV5ComboItems.ToJSonString(false);
			Gxm1propertydefinition.gxTpr_Editorcfg.Add(Gxm3propertydefinition_editorcfg, 0);
			Gxm2rootcol.Add(Gxm1propertydefinition, 0);
			Gxm1propertydefinition = new SdtPropertyDefinition(context);
			Gxm1propertydefinition.gxTpr_Name = "PageSize";
			Gxm1propertydefinition.gxTpr_Displayname = "";
			// PageSize is an Integer with no editor and no config items.
			Gxm1propertydefinition.gxTpr_Type = "Integer";
			Gxm2rootcol.Add(Gxm1propertydefinition, 0);
			Gxm1propertydefinition = new SdtPropertyDefinition(context);
			Gxm1propertydefinition.gxTpr_Name = "ShowValues";
			Gxm1propertydefinition.gxTpr_Displayname = "";
			Gxm1propertydefinition.gxTpr_Type = "Boolean";
			Gxm1propertydefinition.gxTpr_Editor = "combo-editor";
			Gxm3propertydefinition_editorcfg = new SdtPropertyDefinition_EditorCfgItem(context);
			Gxm3propertydefinition_editorcfg.gxTpr_Key = "ComboItems";
			GXt_objcol_SdtComboItem1 = AV5ComboItems;
			new GeneXus.Programs.booleancomboitems(context ).execute( out  GXt_objcol_SdtComboItem1) ;
			AV5ComboItems = GXt_objcol_SdtComboItem1;
			Gxm3propertydefinition_editorcfg.gxTpr_Value = AV5ComboItems.ToJSonString(false);
			Gxm1propertydefinition.gxTpr_Editorcfg.Add(Gxm3propertydefinition_editorcfg, 0);
			Gxm2rootcol.Add(Gxm1propertydefinition, 0);
			Gxm1propertydefinition = new SdtPropertyDefinition(context);
			Gxm1propertydefinition.gxTpr_Name = "XAxisLabels";
			Gxm1propertydefinition.gxTpr_Displayname = "";
			Gxm1propertydefinition.gxTpr_Type = "Text";
			Gxm1propertydefinition.gxTpr_Editor = "combo-editor";
			Gxm3propertydefinition_editorcfg = new SdtPropertyDefinition_EditorCfgItem(context);
			Gxm3propertydefinition_editorcfg.gxTpr_Key = "ComboItems";
			GXt_objcol_SdtComboItem1 = AV5ComboItems;
			// XAxisLabels takes its choices from xaxislabelscomboitems and is the last entry in
			// the list.
			new GeneXus.Programs.xaxislabelscomboitems(context ).execute( out  GXt_objcol_SdtComboItem1) ;
			AV5ComboItems = GXt_objcol_SdtComboItem1;
			Gxm3propertydefinition_editorcfg.gxTpr_Value = AV5ComboItems.ToJSonString(false);
			Gxm1propertydefinition.gxTpr_Editorcfg.Add(Gxm3propertydefinition_editorcfg, 0);
			Gxm2rootcol.Add(Gxm1propertydefinition, 0);
			cleanup();
		}

		public void cleanup( )
		{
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

		/// <summary>
		/// Creates the working objects and both combo item collections before each run, and resets
		/// the context error code.
		/// </summary>
		public override void initialize( )
		{
			Gxm1propertydefinition = new SdtPropertyDefinition(context);
			Gxm3propertydefinition_editorcfg = new SdtPropertyDefinition_EditorCfgItem(context);
			AV5ComboItems = new GxObjectCollection( context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs");
			GXt_objcol_SdtComboItem1 = new GxObjectCollection( context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs");
			context.Gx_err = 0;
		}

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
