namespace NormeTra
{
	public partial class showerror
	{
		protected global::System.Web.UI.HtmlControls.HtmlForm form1;

		protected global::System.Web.UI.WebControls.ImageButton ImageButton1;

		protected global::System.Web.UI.WebControls.Label lblTitle;

		protected global::System.Web.UI.WebControls.Label lblMessage;
	}
}
