/*
 * Builds the toolbar model for a metadata-restrictions screen. It holds three buttons with ids
 * Insert, Delete and Update, each with empty text and tooltip and an icon looked up by image id
 * under the current theme. Insert is left enabled, while Delete and Update start disabled. execute
 * and executeUdp create an empty toolbar, fill it in executePrivate and hand it back, while
 * executeSubmit does the filling on a thread-pool instance. cleanup closes connections only for a
 * standalone instance, then always calls exitApplication.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Data;
	using GeneXus.Application;
   using GeneXus.Data.NTier;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	public class metadatarestrictionstoolbar : GXProcedure
   {
		/// <summary>
		/// Sets the GXquery theme on the new context. Icon paths in executePrivate are resolved
		/// against context.GetTheme(), so a standalone run uses this theme.
		/// </summary>
		public metadatarestrictionstoolbar( )
		   {
				context = new GxContext( );
            DataStoreUtil.LoadDataStores( context);
				IsMain = true;
            context.SetDefaultTheme("GXquery");
		   }

		/// <summary>
		/// Shares the caller's context and whatever theme it carries. IsMain = false leaves that
		/// context's connections open at cleanup.
		/// </summary>
		public metadatarestrictionstoolbar(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The toolbar has to exist before executePrivate runs, because that method only adds
		/// buttons to it. The caller receives the filled toolbar through the out parameter.
		/// </summary>
		public void execute( out SdtgxuiToolbar aP0_Gxm2gxuitoolbar )
      {
			this.Gxm2gxuitoolbar = new SdtgxuiToolbar(context) ;
         initialize();
         executePrivate();
			aP0_Gxm2gxuitoolbar=this.Gxm2gxuitoolbar;
      }

		/// <summary>
		/// Follows the same steps as execute but returns the toolbar instead of using an out
		/// parameter.
		/// </summary>
		public SdtgxuiToolbar executeUdp( )
		{
			this.Gxm2gxuitoolbar = new SdtgxuiToolbar(context) ;
         initialize();
         executePrivate();
			aP0_Gxm2gxuitoolbar=this.Gxm2gxuitoolbar;
			return Gxm2gxuitoolbar ;
		}

		/// <summary>
		/// The building runs on a new instance queued to the thread pool, so this call returns
		/// without waiting for it to finish.
		/// </summary>
		public void executeSubmit( out SdtgxuiToolbar aP0_Gxm2gxuitoolbar )
		{
			metadatarestrictionstoolbar objmetadatarestrictionstoolbar;
			objmetadatarestrictionstoolbar = new metadatarestrictionstoolbar();
			objmetadatarestrictionstoolbar.Gxm2gxuitoolbar = new SdtgxuiToolbar(context) ;
			objmetadatarestrictionstoolbar.context.SetSubmitInitialConfig(context);
			objmetadatarestrictionstoolbar.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ), objmetadatarestrictionstoolbar);
			aP0_Gxm2gxuitoolbar=this.Gxm2gxuitoolbar;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((metadatarestrictionstoolbar)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// Each button is created, added to the toolbar and then given its properties. The one
			// field is reused for the next button.
			this.Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
			this.Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
			this.Gxm1gxuitoolbar_buttons.gxTpr_Id = "Insert";
			this.Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
			this.Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
			// The icon is found by image id together with the current theme, then converted to a
			// URL the client can load.
			this.Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath( "b51da9ed-eb6a-4319-81fa-4b7c535153a2", "", context.GetTheme( )));
			this.Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
			this.Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
			this.Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
			this.Gxm1gxuitoolbar_buttons.gxTpr_Id = "Delete";
			this.Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
			this.Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
			this.Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath( "8367dc56-c1a9-4b64-a7b9-1a1406c1a336", "", context.GetTheme( )));
			this.Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
			// Delete starts disabled, and Update below does too. Insert sets no Disabled value.
			this.Gxm1gxuitoolbar_buttons.gxTpr_Disabled = true;
			this.Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
			this.Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
			this.Gxm1gxuitoolbar_buttons.gxTpr_Id = "Update";
			this.Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
			this.Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
			this.Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath( "bea2e2b8-3202-462a-a2ca-f49e6f9b5724", "", context.GetTheme( )));
			this.Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
			this.Gxm1gxuitoolbar_buttons.gxTpr_Disabled = true;
			this.Gxm2gxuitoolbar.gxTpr_Separateall = false;
			cleanup();
		}

		private SdtgxuiToolbar aP0_Gxm2gxuitoolbar ;
		private SdtgxuiToolbar Gxm2gxuitoolbar ;
		private SdtgxuiButton Gxm1gxuitoolbar_buttons ;

		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			// exitApplication runs for nested instances as well, after connections are closed or
			// left open as IsMain decides.
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Gives the button field a starting value. executePrivate replaces it with a new
			// button for each of the three entries.
			Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
			context.Gx_err = 0;
		}
	}

}
