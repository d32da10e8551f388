using System;
using System.Reflection;
using System.Windows.Forms;
using Jalnora.Gam.Common;

namespace Jalnora.Gam.Packager.UI
{
	/// <summary>
	/// About dialogbox
	/// </summary>
	public partial class DlgAbout : Form
	{
		private static readonly string COPYRIGHT;
		private const string DEFAULT_COPYRIGHT = "Copyright © 1988-2012 Jalnora. All rights reserved";
        /// <summary>
        /// Takes the first AssemblyCopyrightAttribute found. Any exception, a missing attribute or
        /// an empty value leaves DEFAULT_COPYRIGHT in use.
        /// </summary>
        static DlgAbout()
        {
			string copyright = string.Empty;
			try
			{
				object[] copyrightAttribute = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
				if (copyrightAttribute != null && copyrightAttribute.Length > 0)
				{
					copyright = ((AssemblyCopyrightAttribute)copyrightAttribute[0]).Copyright;
				}
			}
			catch { } //Swallow the exceptions here, return the default copyright instead.
			COPYRIGHT = string.IsNullOrEmpty(copyright) ? DEFAULT_COPYRIGHT : copyright;
        }

		public DlgAbout()
		{
			//
			// Required for Windows Form Designer support
			//
            InitializeComponent();
		}

		/// <summary>
		/// Runs on every repaint, setting the same label texts each time. The tool version comes
		/// from the entry assembly, not the executing one.
		/// </summary>
		private void DlgAbout_Paint(object sender, PaintEventArgs e)
		{
			LblProdName.Text = Constants.TOOL_PROD_NAME;
            LblProdVersion.Text = String.Format(Jalnora.Gam.Packager.UI.Resources.Strings.ABOUT_PRODUCT_VERSION, Constants.GAM_VERSION);
            LblProdCopyright.Text = COPYRIGHT;
			LblToolVersion.Text = String.Format(Strings.ABOUT_TOOL_VERSION,Assembly.GetEntryAssembly().GetName().Version);
		}

#region Event Handlers

		private void BtnOk_Click(object sender, System.EventArgs e)
		{
			Close();
		}

#endregion
	}
}
