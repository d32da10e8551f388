/*
               File: AttributesTreeMenu
        Description: Attributes tree menu.
*/
namespace GeneXus.Programs {
	using System;
	using GeneXus.Application;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using System.Threading;

	public class attributestreemenu : GXProcedure
	{
		/// <summary>
		/// Creates its own context and loads the data stores. IsMain set to true makes cleanup
		/// close this context's connections.
		/// </summary>
		public attributestreemenu( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Shares the caller's context. IsMain stays false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public attributestreemenu( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// A new collection is built on every call, so repeated calls never add to an earlier
		/// result. The output holds the buttons added by executePrivate.
		/// </summary>
		public void execute( out IGxCollection aP0_Gxm2rootcol )
		{
			this.Gxm2rootcol = new GxObjectCollection( context, "gxuiButton", "GXquery", "SdtgxuiButton", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP0_Gxm2rootcol=this.Gxm2rootcol;
		}

		public IGxCollection executeUdp( )
		{
			this.Gxm2rootcol = new GxObjectCollection( context, "gxuiButton", "GXquery", "SdtgxuiButton", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP0_Gxm2rootcol=this.Gxm2rootcol;
			return Gxm2rootcol ;
		}

		/// <summary>
		/// The work runs on a separate instance queued to the thread pool, so this method returns
		/// without waiting for that instance to fill its collection.
		/// </summary>
		public void executeSubmit( out IGxCollection aP0_Gxm2rootcol )
		{
			attributestreemenu objattributestreemenu;
			objattributestreemenu = new attributestreemenu();
			objattributestreemenu.Gxm2rootcol = new GxObjectCollection( context, "gxuiButton", "GXquery", "SdtgxuiButton", "GeneXus.Programs") ;
			objattributestreemenu.context.SetSubmitInitialConfig(context);
			objattributestreemenu.initialize();
			ThreadPool.QueueUserWorkItem(executePrivateCatch,objattributestreemenu);
			aP0_Gxm2rootcol=this.Gxm2rootcol;
		}

		/// <summary>
		/// Writes the exception to the event log before rethrowing it from the pool thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((attributestreemenu)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		/// <summary>
		/// Adds three buttons: NewFolder, Add and Delete. Each one gets a fresh object, so the
		/// buttons share no state.
		/// </summary>
		void executePrivate( )
		{
			Gxm1gxuibutton = new SdtgxuiButton(context);
			Gxm2rootcol.Add(Gxm1gxuibutton, 0);
			Gxm1gxuibutton.gxTpr_Id = "NewFolder";
			Gxm1gxuibutton.gxTpr_Text = "";
			Gxm1gxuibutton.gxTpr_Tooltip = "";
			Gxm1gxuibutton.gxTpr_Type = "Button";
			Gxm1gxuibutton = new SdtgxuiButton(context);
			Gxm2rootcol.Add(Gxm1gxuibutton, 0);
			Gxm1gxuibutton.gxTpr_Id = "Add";
			Gxm1gxuibutton.gxTpr_Text = "";
			Gxm1gxuibutton.gxTpr_Tooltip = "";
			Gxm1gxuibutton.gxTpr_Type = "Button";
			Gxm1gxuibutton = new SdtgxuiButton(context);
			Gxm2rootcol.Add(Gxm1gxuibutton, 0);
			Gxm1gxuibutton.gxTpr_Id = "Delete";
			Gxm1gxuibutton.gxTpr_Text = "";
			Gxm1gxuibutton.gxTpr_Tooltip = "";
			Gxm1gxuibutton.gxTpr_Type = "Button";
			// Only Delete asks for confirmation, and its confirmation texts are left empty.
			Gxm1gxuibutton.gxTpr_Askconfirmation = true;
			Gxm1gxuibutton.gxTpr_Confirmation.gxTpr_Okbuttontext = "";
			Gxm1gxuibutton.gxTpr_Confirmation.gxTpr_Cancelbuttontext = "";
			Gxm1gxuibutton.gxTpr_Confirmation.gxTpr_Message = "";
			Gxm1gxuibutton.gxTpr_Confirmation.gxTpr_Title = "";
			// Cleanup runs here, so both the direct and submitted paths release resources once the
			// collection is filled.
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

		public override void initialize( )
		{
			Gxm1gxuibutton = new SdtgxuiButton(context);
			// Resets the context error code before each run.
			context.Gx_err = 0;
		}

		private IGxCollection aP0_Gxm2rootcol ;
		[ObjectCollection(ItemType=typeof( SdtgxuiButton ))]
		private IGxCollection Gxm2rootcol ;
		private SdtgxuiButton Gxm1gxuibutton ;
	}

}
