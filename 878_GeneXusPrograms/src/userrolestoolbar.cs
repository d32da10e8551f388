using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// The toolbar of the user's roles in the manage-user-roles dialog: one Delete button, disabled
	/// until the dialog enables it (it names and enables the button by its Id "Delete").
	/// </summary>
	public class userrolestoolbar : GXProcedure
	{
		public userrolestoolbar()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public userrolestoolbar( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out SdtgxuiToolbar aP0_Gxm2gxuitoolbar )
		{
			this.Gxm2gxuitoolbar = new SdtgxuiToolbar(context) ;
			initialize();
			executePrivate();
			aP0_Gxm2gxuitoolbar=this.Gxm2gxuitoolbar;
		}

		void executePrivate( )
		{
			Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
			Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
			Gxm1gxuitoolbar_buttons.gxTpr_Id = "Delete";
			Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
			Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
			// The delete icon the metadata toolbar uses for its Delete button.
			Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath( "8367dc56-c1a9-4b64-a7b9-1a1406c1a336", "", context.GetTheme( )));
			Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
			Gxm1gxuitoolbar_buttons.gxTpr_Disabled = true;
			Gxm2gxuitoolbar.gxTpr_Separateall = false;
			cleanup();
		}

		public void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		public override void initialize( )
		{
			Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
			context.Gx_err = 0;
		}

		private SdtgxuiToolbar Gxm2gxuitoolbar ;
		private SdtgxuiButton Gxm1gxuitoolbar_buttons ;
	}

}
