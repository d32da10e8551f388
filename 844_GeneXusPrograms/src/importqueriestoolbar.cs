/*
 * Builds a toolbar description for importing queries with four entries in this order: Browse,
 * SelectUnselectAll, a Fill-type Separator, and Import. When the caller passes false, the two
 * action buttons are disabled. Each entry point stores the flag, creates an empty toolbar, and
 * runs initialize and then executePrivate. executePrivate fills the toolbar and ends by calling
 * cleanup. The toolbar and button fields are per-instance state written during the build.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class importqueriestoolbar : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Creates its own context and marks the instance as main, so cleanup closes that context's
		/// connections after the build.
		/// </summary>
		public importqueriestoolbar( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Reuses the caller's context and sets IsMain to false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public importqueriestoolbar( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( bool aP0_Enabled ,
							 out SdtgxuiToolbar aP1_Gxm2gxuitoolbar )
		{
			this.AV5Enabled = aP0_Enabled;
			this.Gxm2gxuitoolbar = new SdtgxuiToolbar(context) ;
			initialize();
			executePrivate();
			aP1_Gxm2gxuitoolbar=this.Gxm2gxuitoolbar;
		}

		public SdtgxuiToolbar executeUdp( bool aP0_Enabled )
		{
			this.AV5Enabled = aP0_Enabled;
			this.Gxm2gxuitoolbar = new SdtgxuiToolbar(context) ;
			initialize();
			executePrivate();
			aP1_Gxm2gxuitoolbar=this.Gxm2gxuitoolbar;
			return Gxm2gxuitoolbar ;
		}

		/// <summary>
		/// Prepares a fresh instance whose context is configured from this one, runs its build on a
		/// thread-pool thread, and returns without waiting for it.
		/// </summary>
		public void executeSubmit( bool aP0_Enabled ,
								   out SdtgxuiToolbar aP1_Gxm2gxuitoolbar )
		{
			importqueriestoolbar objimportqueriestoolbar;
			objimportqueriestoolbar = new importqueriestoolbar();
			objimportqueriestoolbar.AV5Enabled = aP0_Enabled;
			objimportqueriestoolbar.Gxm2gxuitoolbar = new SdtgxuiToolbar(context) ;
			objimportqueriestoolbar.context.SetSubmitInitialConfig(context);
			objimportqueriestoolbar.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ), objimportqueriestoolbar);
			aP1_Gxm2gxuitoolbar=this.Gxm2gxuitoolbar;
		}

		 /// <summary>
		 /// Runs on the pool thread, where a failure is written to the event log under a fixed
		 /// source key and then rethrown.
		 /// </summary>
		 private void executePrivateCatch( object stateInfo )
		 {
			try
			{
				 ((importqueriestoolbar)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GXquery40U2HF", e);
				throw e ;
			}
		 }

		private void executePrivate( )
		{
			Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
			Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
			Gxm1gxuitoolbar_buttons.gxTpr_Id = "Browse";
			Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
			Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
			// The icon image is looked up for the current theme and the resulting path is
			// converted to a URL.
			Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath( "e518a96d-889c-41f1-930b-fa2175e131e7", "", context.GetTheme( )));
			Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
			Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
			Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
			Gxm1gxuitoolbar_buttons.gxTpr_Id = "SelectUnselectAll";
			Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
			Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
			Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath( "b096884f-2f26-421d-bd60-eba459e0ed15", "", context.GetTheme( )));
			Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
			// Only SelectUnselectAll and Import get a Disabled value, so Browse stays usable
			// whatever the flag is; for example, Enabled=false gives Disabled=true on both.
			Gxm1gxuitoolbar_buttons.gxTpr_Disabled = !AV5Enabled;
			Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
			Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
			// This entry has no text, tooltip or icon, only the Fill type.
			Gxm1gxuitoolbar_buttons.gxTpr_Id = "Separator";
			Gxm1gxuitoolbar_buttons.gxTpr_Type = "Fill";
			Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
			Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
			Gxm1gxuitoolbar_buttons.gxTpr_Id = "Import";
			Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
			Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
			Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath( "0a18ba39-4042-413c-b8fe-3b3120a05b5d", "", context.GetTheme( )));
			Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
			Gxm1gxuitoolbar_buttons.gxTpr_Disabled = !AV5Enabled;
			Gxm2gxuitoolbar.gxTpr_Separateall = false;
			cleanup();
		}

		public void cleanup( )
		{
			// Cursors are closed before connections, and connections only when this instance owns
			// its context.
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
		/// Resets the error code to 0 and gives the button field a starting object; executePrivate
		/// replaces that object before each entry it adds.
		/// </summary>
		public override void initialize( )
		{
			Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
			context.Gx_err = 0;
		}

		private bool AV5Enabled ;
		private SdtgxuiToolbar aP1_Gxm2gxuitoolbar ;
		private SdtgxuiToolbar Gxm2gxuitoolbar ;
		private SdtgxuiButton Gxm1gxuitoolbar_buttons ;
	}

}
