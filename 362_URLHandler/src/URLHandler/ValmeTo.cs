/*
 * Form that lists each registered install folder containing Elderen.exe; double-clicking one row
 * starts that executable with the URL parameters as one quoted /ExternalCommand: argument, then
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace URLHandler
{
	public partial class ValmeTo : Form
	{
		private List<InstanceItem> m_Instances;
		private string m_Parameters;

		public ValmeTo(string parameters)
		{
			this.InitializeComponent();
			m_Parameters = parameters;
			m_Instances = new List<InstanceItem>();
			foreach (string _instance in global::ValmeTo.ElderenInstancesHelper.GetElderenInstances())
			{
				string _instancePath = _instance+"\\Elderen.exe";
				if (File.Exists(_instancePath))
				{
					m_Instances.Add(new InstanceItem(_instancePath));
				}
			}
			// The grid's Icon and Path columns bind to the matching InstanceItem properties.
			this.instancesGrid.DataSource = this.m_Instances;
			if (this.m_Instances.Count == 0)
			{
				MessageBox.Show("Non elderen installation found");
				// Closing inside the constructor, when nothing was found, ends the form before it
				// is shown.
				Close();
			}
		}

		private void instancesGrid_DoubleClick(object sender, EventArgs e)
		{
			// Acts only when exactly one row is selected.
			if (this.instancesGrid.Selected.Rows.Count == 1)
			{
				Process.Start(this.instancesGrid.Selected.Rows[0].Cells[InstanceItem.PATH_KEY].Value.ToString(), "\"/ExternalCommand:" + EscapeArgument(m_Parameters) + "\"" );
				Close();
			}
		}

		private static string EscapeArgument(string value)
		{
			// Backslashes before a quote are doubled and the quote is escaped, so `say "hi"`
			// becomes `say \"hi\"`.
			string _escaped = Regex.Replace(value, @"(\\*)""", @"$1$1\""");
			// Trailing backslashes are doubled so they do not escape the closing quote, so
			// `C:\dir\` becomes `C:\dir\\`.
			return Regex.Replace(_escaped, @"(\\+)$", "$1$1");
		}
	}
}
