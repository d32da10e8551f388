#region Using directives
using System.Windows.Forms;
using HtmlAgilityPack;
using System.Collections;
using System.ComponentModel;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.FrameworkDE.Resources;

#endregion

namespace Jalnora.FrameworkDE.WebUtils
{
	public abstract partial class WebBrowserToolWindow : AbstractToolWindow, ICommandTarget
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private readonly Container components;

		private ArrayList BrowserHistory;
		private Label labelControl;

		private ComboBox cbStartPageSelect;
		private Panel browserPanel;
		private GxWebControl WGXBrowserInstance;

		public event CancelEventHandler BeforeNavigate;

		public event NavigateErrorEventHandler NavigateErrorEvent;
	}
}
