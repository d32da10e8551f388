/*
 * Read-only HTML source viewer. The constructor loads HTML highlighting from a definition file in
 * the startup folder's Packages directory when that file exists. UpdateView then only swaps the
 * text, on the calling thread.
 */
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Jalnora.Common.Helpers.IO;
using Jalnora.Editors.Common;

namespace Jalnora.Packages.ThemesEditor.UI.Controls
{
	internal class ThemePreviewHtmlSourceControl : UserControl
	{
		private IContainer components;
		private CustomSyntaxEditor syntaxEditor1;

		public ThemePreviewHtmlSourceControl()
		{
			InitializeComponent();

			string HTMLtemplateFile = Path.Combine(PathHelper.StartupPath, "Packages\\HTMLDefinition.xml");

			if (File.Exists(HTMLtemplateFile))
			{
				syntaxEditor1.Document.LoadLanguageFromXml(HTMLtemplateFile, 0);
			}

			// Set once here; UpdateView does not set it again.
			syntaxEditor1.Document.ReadOnly = true;
		}
				
		internal void UpdateView(string source)
		{
			if (syntaxEditor1.Document != null)
			{
				syntaxEditor1.Document.Text = source;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ActiproSoftware.SyntaxEditor.Document document1 = new ActiproSoftware.SyntaxEditor.Document();
			this.syntaxEditor1 = new CustomSyntaxEditor();
			this.SuspendLayout();
			// 
			// syntaxEditor1
			// 
			this.syntaxEditor1.Dock = DockStyle.Fill;
			this.syntaxEditor1.Document = document1;
			this.syntaxEditor1.Location = new Point(0, 0);
			this.syntaxEditor1.Name = "syntaxEditor1";
			this.syntaxEditor1.Size = new Size(289, 418);
			this.syntaxEditor1.TabIndex = 0;
			// 
			// ThemePreviewHtmlSourceControl
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.syntaxEditor1);
			this.Margin = new Padding(0);
			this.Name = "ThemePreviewHtmlSourceControl";
			this.Size = new Size(289, 418);
			this.ResumeLayout(false);
		}
	}
}
