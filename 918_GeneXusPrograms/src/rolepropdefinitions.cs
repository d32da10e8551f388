/*
 * Returns a fixed list of three property definitions for roles: Name, Description and ExternalId,
 * in that order. Each has the type "Text" and an empty display name. The entry points create a
 * fresh PropertyDefinition collection, call initialize, and run executePrivate, which adds the
 * three entries and then runs cleanup. executeSubmit fills a separate instance's collection on a
 * thread-pool thread. Nothing is read from a database or the catalog, so the result is the same on
 * every call.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class rolepropdefinitions : GXProcedure
	{
		public rolepropdefinitions( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public rolepropdefinitions( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out IGxCollection aP0_Gxm2rootcol )
		{
			// A fresh collection on each call means exactly three entries are returned, never
			// more.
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
			rolepropdefinitions objrolepropdefinitions;
			objrolepropdefinitions = new rolepropdefinitions();
			objrolepropdefinitions.Gxm2rootcol = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs") ;
			objrolepropdefinitions.context.SetSubmitInitialConfig(context);
			objrolepropdefinitions.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objrolepropdefinitions );
			// This out value is this instance's collection; the worker's entries stay with the
			// worker.
			aP0_Gxm2rootcol=this.Gxm2rootcol;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((rolepropdefinitions)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The first definition. Each block creates a new object so the three entries are
			// distinct.
			Gxm1propertydefinition = new SdtPropertyDefinition(context);
			Gxm2rootcol.Add(Gxm1propertydefinition, 0);
			// Name is the only field that differs between entries; the display name and type
			// repeat.
			Gxm1propertydefinition.gxTpr_Name = "Name";
			Gxm1propertydefinition.gxTpr_Displayname = "";
			Gxm1propertydefinition.gxTpr_Type = "Text";
			// The second definition, for Description.
			Gxm1propertydefinition = new SdtPropertyDefinition(context);
			Gxm2rootcol.Add(Gxm1propertydefinition, 0);
			Gxm1propertydefinition.gxTpr_Name = "Description";
			Gxm1propertydefinition.gxTpr_Displayname = "";
			Gxm1propertydefinition.gxTpr_Type = "Text";
			// The third definition, for ExternalId.
			Gxm1propertydefinition = new SdtPropertyDefinition(context);
			Gxm2rootcol.Add(Gxm1propertydefinition, 0);
			Gxm1propertydefinition.gxTpr_Name = "ExternalId";
			Gxm1propertydefinition.gxTpr_Displayname = "";
			Gxm1propertydefinition.gxTpr_Type = "Text";
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				// Connections are closed only for a context this instance created.
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Sets up the working definition object and clears the context error code before each
			// run.
			Gxm1propertydefinition = new SdtPropertyDefinition(context);
			context.Gx_err = 0 ;
		}

		private IGxCollection aP0_Gxm2rootcol ;
		[ObjectCollection(ItemType=typeof( SdtPropertyDefinition ))]
		private IGxCollection Gxm2rootcol ;
		private SdtPropertyDefinition Gxm1propertydefinition ;
	}

}
