using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The toolbar of the log page (viewlogpage): one Download button, whose text and tooltip the
	/// page gives and which the page disables when there is no log. Nothing in the tree names an
	/// image for it, so it shows its text only.
	/// </summary>
	public class viewlogtoolbar : GXProcedure
	{
		public viewlogtoolbar( IGxContext context )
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
			Gxm1gxuitoolbar_buttons.gxTpr_Id = "Download";
			Gxm1gxuitoolbar_buttons.gxTpr_Text = "";
			Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "";
			Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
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
