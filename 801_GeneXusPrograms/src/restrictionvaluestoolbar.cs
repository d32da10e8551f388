using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The toolbar of the restriction's selected values (gridrestrictionvalues): Insert, and Delete,
	/// which starts disabled until a value is selected. The grid gives the texts and tooltips.
	/// </summary>
	public class restrictionvaluestoolbar : GXProcedure
	{
		public restrictionvaluestoolbar( IGxContext context )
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
			Gxm1gxuitoolbar_buttons.gxTpr_Id = "Insert";
			Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
			Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
			Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath( "b51da9ed-eb6a-4319-81fa-4b7c535153a2", "", context.GetTheme( )));
			Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
			Gxm1gxuitoolbar_buttons = new SdtgxuiButton(context);
			Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
			Gxm1gxuitoolbar_buttons.gxTpr_Id = "Delete";
			Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
			Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
			Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath( "8367dc56-c1a9-4b64-a7b9-1a1406c1a336", "", context.GetTheme( )));
			Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
			Gxm1gxuitoolbar_buttons.gxTpr_Disabled = true;
			cleanup();
		}

		public void cleanup( )
		{
			exitApplication();
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private SdtgxuiToolbar Gxm2gxuitoolbar ;
		private SdtgxuiButton Gxm1gxuitoolbar_buttons ;
	}

}
