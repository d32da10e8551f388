/*
 * An About dialog form with a title label, a version label, an OK button and a versionText string,
 * plus handlers named for its Load and OK-click events.
 */
using Jalnora.Common.Framework;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Properties;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Xml.XPath;

namespace Elderen.Win.UserInterface
{
	public class HelpAbout : Form
	{
		private string versionText;

		private IContainer components;

		private Label titleLabel;

		private Button okButton;

		private Label versionLabel;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public HelpAbout()
		{
		}

		/// <summary>
		/// Returning true reports every dialog key as handled, so the base Form never acts on
		/// Enter, Escape or Tab through this path. The LinkDemand requires the immediate caller to
		/// hold all-windows UI permission.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[UIPermission(SecurityAction.LinkDemand, Window = UIPermissionWindow.AllWindows)]
		protected override bool ProcessDialogKey(Keys keyData)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void HelpAbout_Load(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OkButton_Click(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
		}
	}
}
