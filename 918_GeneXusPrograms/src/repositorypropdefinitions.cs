/*
 * Returns the property definitions for a repository: two text properties, Name followed by
 * Description, each with an empty display name and no editor. execute and executeUdp create the
 * result collection, call initialize and then executePrivate, and return that collection.
 * executeSubmit runs the same work on a thread pool thread using a separate instance.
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
	public class repositorypropdefinitions : GXProcedure
	{
		public repositorypropdefinitions( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public repositorypropdefinitions( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out IGxCollection aP0_Gxm2rootcol )
		{
			// The collection is created for each call, so every result holds exactly the two
			// entries.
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
			repositorypropdefinitions objrepositorypropdefinitions;
			objrepositorypropdefinitions = new repositorypropdefinitions();
			objrepositorypropdefinitions.Gxm2rootcol = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs") ;
			objrepositorypropdefinitions.context.SetSubmitInitialConfig(context);
			objrepositorypropdefinitions.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objrepositorypropdefinitions);
			aP0_Gxm2rootcol=this.Gxm2rootcol;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((repositorypropdefinitions)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Each entry starts from a new definition object, and the Add order fixes the order
			// callers see.
			Gxm1propertydefinition = new SdtPropertyDefinition(context);
			Gxm1propertydefinition.gxTpr_Name = "Name";
			Gxm1propertydefinition.gxTpr_Displayname = "";
			Gxm1propertydefinition.gxTpr_Type = "Text";
			Gxm2rootcol.Add(Gxm1propertydefinition, 0);
			Gxm1propertydefinition = new SdtPropertyDefinition(context);
			Gxm1propertydefinition.gxTpr_Name = "Description";
			Gxm1propertydefinition.gxTpr_Displayname = "";
			Gxm1propertydefinition.gxTpr_Type = "Text";
			Gxm2rootcol.Add(Gxm1propertydefinition, 0);
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context through the
		/// parameterless constructor.
		/// </summary>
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

		public override void initialize( )
		{
			// Prepares a working definition object and resets the context error code before the
			// run.
			Gxm1propertydefinition = new SdtPropertyDefinition(context);
			context.Gx_err = 0;
		}

		private IGxCollection aP0_Gxm2rootcol ;
		[ObjectCollection(ItemType=typeof( SdtPropertyDefinition ))]
		private IGxCollection Gxm2rootcol ;
		private SdtPropertyDefinition Gxm1propertydefinition ;
	}

}
