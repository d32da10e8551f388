/*
 * Produces the property definitions for a query filter. The result is a one-element collection
 * describing a "Structure" text property edited through "modal-dialog-editor". Its editor
 * configuration holds two key/value entries: object = "Structure" and text = "". No input is read,
 * so every call builds the same definitions. execute hands the collection back as an out
 * parameter, executeUdp returns it, and executeSubmit queues the build on a fresh instance.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class queryfilterpropdefinitions : GXProcedure
	{
		public queryfilterpropdefinitions( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public queryfilterpropdefinitions( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out GeneXus.Utils.IGxCollection aP0_Gxm2rootcol )
		{
			// A new root collection is created per call, so repeated calls do not accumulate
			// entries from earlier runs.
			this.Gxm2rootcol = new GxObjectCollection(context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP0_Gxm2rootcol=this.Gxm2rootcol;
		}

		public GeneXus.Utils.IGxCollection executeUdp( )
		{
			this.Gxm2rootcol = new GxObjectCollection(context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP0_Gxm2rootcol=this.Gxm2rootcol;
			return Gxm2rootcol ;
		}

		public void executeSubmit( out GeneXus.Utils.IGxCollection aP0_Gxm2rootcol )
		{
			queryfilterpropdefinitions objqueryfilterpropdefinitions;
			objqueryfilterpropdefinitions = new queryfilterpropdefinitions();
			objqueryfilterpropdefinitions.Gxm2rootcol = new GxObjectCollection(context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs") ;
			objqueryfilterpropdefinitions.context.SetSubmitInitialConfig(context);
			objqueryfilterpropdefinitions.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch),objqueryfilterpropdefinitions);
			aP0_Gxm2rootcol=this.Gxm2rootcol;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((queryfilterpropdefinitions)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// A new definition is created here instead of reusing the one from initialize. It is
			// added to the root collection first, and its fields are set afterwards through the
			// same variable.
			Gxm1propertydefinition = new SdtPropertyDefinition(context);
			Gxm2rootcol.Add(Gxm1propertydefinition, 0);
			Gxm1propertydefinition.gxTpr_Name = "Structure";
			Gxm1propertydefinition.gxTpr_Displayname = "";
			Gxm1propertydefinition.gxTpr_Type = "Text";
			Gxm1propertydefinition.gxTpr_Editor = "modal-dialog-editor";
			Gxm3propertydefinition_editorcfg = new SdtPropertyDefinition_EditorCfgItem(context);
			Gxm1propertydefinition.gxTpr_Editorcfg.Add(Gxm3propertydefinition_editorcfg, 0);
			Gxm3propertydefinition_editorcfg.gxTpr_Key = "object";
			Gxm3propertydefinition_editorcfg.gxTpr_Value = "Structure";
			// The variable now points at a second new instance before the "text" entry is set, so
			// the first entry keeps its "object"/"Structure" pair.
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
		/// Only preallocates the two working objects, and executePrivate replaces both of them.
		/// </summary>
		public override void initialize( )
		{
			Gxm1propertydefinition = new SdtPropertyDefinition(context);
			Gxm3propertydefinition_editorcfg = new SdtPropertyDefinition_EditorCfgItem(context);
			context.Gx_err = 0;
		}

		private GeneXus.Utils.IGxCollection aP0_Gxm2rootcol ;
		[ObjectCollection(ItemType=typeof( SdtPropertyDefinition ))]
		private GeneXus.Utils.IGxCollection Gxm2rootcol ;
		private SdtPropertyDefinition Gxm1propertydefinition ;
		private SdtPropertyDefinition_EditorCfgItem Gxm3propertydefinition_editorcfg ;
	}

}
