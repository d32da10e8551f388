using System;
using System.Windows.Forms;

namespace Jalnora.Architecture.UI.Framework.Controls
{
	/// <summary>
	/// A pane the report view shows above its items.
	/// </summary>
	public class ReportViewPane : UserControl
	{
		/// <summary>
		/// Raised when the pane asks the report view to refresh its items.
		/// </summary>
		public event EventHandler RefreshViewItemsRequired;
		protected void OnRefreshViewItemsRequired()
		{
			if (RefreshViewItemsRequired != null)
				RefreshViewItemsRequired(this, EventArgs.Empty);
		}
		/// <summary>
		/// Called by the report view when the pane is about to close.
		/// </summary>
		public virtual void OnClosingPane()
		{
		}
	}
}
