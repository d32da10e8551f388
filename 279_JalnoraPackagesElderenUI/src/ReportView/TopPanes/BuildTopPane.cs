/*
 * A designer-built pane with two progress bars and two labels.
 */
using System.Windows.Forms;

namespace Jalnora.Packages.Elderen.UI.ReportView.TopPanes
{
	public partial class BuildTopPane : UserControl
	{		
		public BuildTopPane()
		{
			InitializeComponent();
		}
	}
}
