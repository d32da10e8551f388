/*
 * Builds the list of property definitions an editor uses for a parameter: Name, Description, Type,
 * IsCollection, ValueStandard and ValueCollection. Each definition gets a name, an empty display
 * name and a value type, and some also get an editor with key/value configuration items. The Type
 * and IsCollection entries use a combo editor whose items come from gxtypecomboitems and
 * booleancomboitems, stored as JSON text. ValueCollection uses a modal dialog editor configured
 * with an object name and an empty text. The entry points create an empty result collection, call
 * initialize, and run executePrivate, which fills it.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class parameterpropdefinitions : GXProcedure
	{
		public parameterpropdefinitions( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Constructor for calls from another program; IsMain is false, so cleanup leaves the
		/// shared context's connections open.
		/// </summary>
		public parameterpropdefinitions( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void release( )
		{
		}

		public void execute( out IGxCollection aP0_Gxm2rootcol )
		{
			// Starts each run with an empty list, so repeated calls do not accumulate duplicate
			// definitions.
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

		/// <summary>
		/// Builds the list on a separate instance on the thread pool and returns without waiting
		/// for it.
		/// </summary>
		public void executeSubmit( out IGxCollection aP0_Gxm2rootcol )
		{
			parameterpropdefinitions objparameterpropdefinitions;
			objparameterpropdefinitions = new parameterpropdefinitions();
			objparameterpropdefinitions.Gxm2rootcol = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs") ;
			objparameterpropdefinitions.context.SetSubmitInitialConfig(context);
			objparameterpropdefinitions.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objparameterpropdefinitions);
			aP0_Gxm2rootcol=this.Gxm2rootcol;
		}

		/// <summary>
		/// Logs any exception from the background build to the event log, then rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((parameterpropdefinitions)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GXquery40U2HF", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// A new object is created for each definition, so the six added entries are distinct
			// objects.
			Gxm1propertydefinition = new SdtPropertyDefinition(context);
			Gxm2rootcol.Add(Gxm1propertydefinition, 0);
			Gxm1propertydefinition.gxTpr_Name = "Name";
			// Every definition here gets an empty display name.
			Gxm1propertydefinition.gxTpr_Displayname = "";
			Gxm1propertydefinition.gxTpr_Type = "Text";
			Gxm1propertydefinition = new SdtPropertyDefinition(context);
			Gxm2rootcol.Add(Gxm1propertydefinition, 0);
			Gxm1propertydefinition.gxTpr_Name = "Description";
			Gxm1propertydefinition.gxTpr_Displayname = "";
			Gxm1propertydefinition.gxTpr_Type = "Text";
			Gxm1propertydefinition = new SdtPropertyDefinition(context);
			Gxm2rootcol.Add(Gxm1propertydefinition, 0);
			Gxm1propertydefinition.gxTpr_Name = "Type";
			Gxm1propertydefinition.gxTpr_Displayname = "";
			Gxm1propertydefinition.gxTpr_Type = "Text";
			// The combo editor is configured by a single item keyed ComboItems whose value is the
			// item list as JSON text.
			Gxm1propertydefinition.gxTpr_Editor = "combo-editor";
			Gxm3propertydefinition_editorcfg = new SdtPropertyDefinition_EditorCfgItem(context);
			Gxm1propertydefinition.gxTpr_Editorcfg.Add(Gxm3propertydefinition_editorcfg, 0);
			Gxm3propertydefinition_editorcfg.gxTpr_Key = "ComboItems";
			// The out argument goes through a temporary before it is stored in AV5ComboItems.
			GXt_objcol_SdtComboItem1 = AV5ComboItems;
			new gxtypecomboitems(context ).execute( out  GXt_objcol_SdtComboItem1) ;
			AV5ComboItems = GXt_objcol_SdtComboItem1;
			// The list is turned into a string here, so later reuse of AV5ComboItems does not
			// change this stored value.
			Gxm3propertydefinition_editorcfg.gxTpr_Value = AV5ComboItems.ToJSonString(false);
			Gxm1propertydefinition = new SdtPropertyDefinition(context);
			Gxm2rootcol.Add(Gxm1propertydefinition, 0);
			Gxm1propertydefinition.gxTpr_Name = "IsCollection";
			Gxm1propertydefinition.gxTpr_Displayname = "";
			Gxm1propertydefinition.gxTpr_Type = "Boolean";
			Gxm1propertydefinition.gxTpr_Editor = "combo-editor";
			Gxm3propertydefinition_editorcfg = new SdtPropertyDefinition_EditorCfgItem(context);
			Gxm1propertydefinition.gxTpr_Editorcfg.Add(Gxm3propertydefinition_editorcfg, 0);
			Gxm3propertydefinition_editorcfg.gxTpr_Key = "ComboItems";
			// AV5ComboItems is reused for the boolean items; the Type entry already holds its own
			// JSON string.
			GXt_objcol_SdtComboItem1 = AV5ComboItems;
			new booleancomboitems(context ).execute( out  GXt_objcol_SdtComboItem1) ;
			AV5ComboItems = GXt_objcol_SdtComboItem1;
			Gxm3propertydefinition_editorcfg.gxTpr_Value = AV5ComboItems.ToJSonString(false);
			Gxm1propertydefinition = new SdtPropertyDefinition(context);
			Gxm2rootcol.Add(Gxm1propertydefinition, 0);
			Gxm1propertydefinition.gxTpr_Name = "ValueStandard";
			Gxm1propertydefinition.gxTpr_Displayname = "";
			Gxm1propertydefinition.gxTpr_Type = "Text";
			Gxm1propertydefinition = new SdtPropertyDefinition(context);
			Gxm2rootcol.Add(Gxm1propertydefinition, 0);
			Gxm1propertydefinition.gxTpr_Name = "ValueCollection";
			Gxm1propertydefinition.gxTpr_Displayname = "";
			Gxm1propertydefinition.gxTpr_Type = "Text";
			// The modal dialog editor gets two configuration items: object set to ValueCollection
			// and text set to empty.
			Gxm1propertydefinition.gxTpr_Editor = "modal-dialog-editor";
			Gxm3propertydefinition_editorcfg = new SdtPropertyDefinition_EditorCfgItem(context);
			Gxm1propertydefinition.gxTpr_Editorcfg.Add(Gxm3propertydefinition_editorcfg, 0);
			Gxm3propertydefinition_editorcfg.gxTpr_Key = "object";
			Gxm3propertydefinition_editorcfg.gxTpr_Value = "ValueCollection";
			// A new configuration item is created so the text key does not overwrite the object
			// key just set.
			Gxm3propertydefinition_editorcfg = new SdtPropertyDefinition_EditorCfgItem(context);
			Gxm1propertydefinition.gxTpr_Editorcfg.Add(Gxm3propertydefinition_editorcfg, 0);
			Gxm3propertydefinition_editorcfg.gxTpr_Key = "text";
			Gxm3propertydefinition_editorcfg.gxTpr_Value = "";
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
		/// Gives every working field a non-null starting object before executePrivate runs, and
		/// resets the context's error code.
		/// </summary>
		public override void initialize( )
		{
			AV5ComboItems = new GxObjectCollection( context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs");
			GXt_objcol_SdtComboItem1 = new GxObjectCollection( context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs");
			Gxm1propertydefinition = new SdtPropertyDefinition(context);
			Gxm3propertydefinition_editorcfg = new SdtPropertyDefinition_EditorCfgItem(context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private IGxCollection aP0_Gxm2rootcol ;
		[ObjectCollection(ItemType=typeof( SdtPropertyDefinition ))]
		private IGxCollection Gxm2rootcol ;
		[ObjectCollection(ItemType=typeof( SdtComboItem ))]
		private IGxCollection AV5ComboItems ;
		[ObjectCollection(ItemType=typeof( SdtComboItem ))]
		private IGxCollection GXt_objcol_SdtComboItem1 ;
		private SdtPropertyDefinition Gxm1propertydefinition ;
		private SdtPropertyDefinition_EditorCfgItem Gxm3propertydefinition_editorcfg ;
	}

}
