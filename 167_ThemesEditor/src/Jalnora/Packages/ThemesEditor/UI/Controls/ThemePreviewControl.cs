/*
 * Shows a theme preview in three tabs: a rendered HTML page, its HTML source and the CSS source,
 * plus a read-only CSS viewer that can jump to a rule. ThemePreviewControl keeps one shared
 * instance and tags each tab page with its inner view. Tab changes keep the selected view in step.
 * Its IThemePartPreview members route HTML to both HTML views and the theme's CSS to the CSS view.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Services;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Packages.ThemesEditor.UI.ToolWindows;
using Jalnora.Elderen.Common.Interfaces.Preview;
using System.Collections.Generic;
using Jalnora.Editors.Common;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Packages.ThemesEditor.UI.Controls
{
	internal class ThemePreviewCssSourceControl : UserControl
	{
		private IContainer components;
		private CustomSyntaxEditor syntaxEditor1;

		internal ThemePreviewCssSourceControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Can be called from any thread; the editor is only touched on the UI thread.
		/// </summary>
		internal void UpdateView(string source)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				// BeginInvoke queues a re-entry of this method on the UI thread and returns at
				// once, so the text is replaced later, not before the call returns.
				UIServices.Environment.BeginInvoke(new Action(() => 
				{
					this.UpdateView(source);
				}));
				return;
			}

			if (syntaxEditor1.Document != null)
			{
				string CSStemplateFile = Path.Combine(PathHelper.StartupPath, "Packages\\CSSDefinition.xml");

				// Without the definition file the text is still shown, only without CSS
				// highlighting.
				if (File.Exists(CSStemplateFile))
				{
					syntaxEditor1.Document.LoadLanguageFromXml(CSStemplateFile, 0);
				}

				syntaxEditor1.Document.ReadOnly = true;
				syntaxEditor1.Document.Text = source;
			}
		}		
		internal void GotoCssDefinition(string styleRuleName)
		{
			// Only the first occurrence of the name is used; if it is absent the view does not
			// move.
			int iindex = this.syntaxEditor1.Document.Text.IndexOf(styleRuleName);
			if (iindex != -1)
			{
				int line = this.syntaxEditor1.Document.Text.Substring(0, iindex).Split('\n').Length;
				syntaxEditor1.SelectedView.GoToLine(line, 1);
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
			this.syntaxEditor1.Size = new Size(368, 418);
			this.syntaxEditor1.TabIndex = 1;
			// 
			// ThemePreviewCssSourceControl
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.syntaxEditor1);
			this.Margin = new Padding(0);
			this.Name = "ThemePreviewCssSourceControl";
			this.Size = new Size(368, 418);
			this.ResumeLayout(false);
		}
	}

	[Guid("BCDFA926-FD4F-4530-972D-12B2BA3EB001")]
	internal class ThemePreviewControl : UserControl, IThemePartPreview
	{
		/// <summary>
		/// Created when the type is first used and shared by every caller of Instance.
		/// </summary>
		private static readonly ThemePreviewControl m_Instance = new ThemePreviewControl();
		UserControl m_SelectedWindow;
		readonly List<UserControl> m_InnerToolWindows = new List<UserControl>();

		private IContainer components;
		private TabControl tabControl1;
		private TabPage browserPane;
		private TabPage HTMLPane;
		private TabPage cssPane;
		private ThemePreviewHtmlBrowser m_htmlBrowser;
		private ThemePreviewHtmlSource m_htmlSource;
		private ThemePreviewCssSource m_cssSource;

		internal ThemePreviewControl()
		{
			// InitializeInnerToolWindows needs the views and tab pages that InitializeComponent
			// creates, so it must run second.
			this.InitializeComponent();
			this.InitializeInnerToolWindows();
			tabControl1.SelectedIndexChanged += new EventHandler(TabControl1SelectedIndexChanged);
		}

		void TabControl1SelectedIndexChanged(object sender, EventArgs e)
		{
			// Reads the view back from the page's Tag, which InitializeInnerToolWindows set.
			m_SelectedWindow = tabControl1.SelectedTab.Tag as UserControl;
		}
		
		internal static ThemePreviewControl Instance
		{
			get { return m_Instance; }
		}

		internal ThemePreviewHtmlBrowser HtmlBrowser
		{
			get { return m_htmlBrowser; }			
		}

		internal ThemePreviewHtmlSource HtmlSource
		{
			get { return m_htmlSource; }
		}

		internal ThemePreviewCssSource CssSource
		{
			get { return m_cssSource; }
		}

		private void InitializeInnerToolWindows()
		{
			m_cssSource.PreviewParent = this;

			HTMLPane.Tag = m_htmlSource;
			browserPane.Tag = m_htmlBrowser;
			cssPane.Tag = m_cssSource;
					
			m_InnerToolWindows.Add(m_htmlBrowser);
			m_InnerToolWindows.Add(m_htmlSource);
			m_InnerToolWindows.Add(m_cssSource);

			// Matches the first tab, browserPane, which the designer selects at index 0; the event
			// does not fire for that initial state.
			m_SelectedWindow = m_htmlBrowser;
		}

		internal UserControl SelectedInnerToolWindow
		{
			get { return m_SelectedWindow; }
		}

		/// <summary>
		/// Matching is by reference on the tab Tag; a control that is in no tab is ignored.
		/// Changing the tab fires SelectedIndexChanged, which updates SelectedInnerToolWindow.
		/// </summary>
		internal void SelectInnerToolWindow(UserControl control)
		{
			foreach (TabPage tabPage in tabControl1.TabPages)
			{
				if (tabPage.Tag == control)
				{
					tabControl1.SelectTab(tabPage);
					break;
				}
			}
		}

		#region IThemePartPreview members

		void IThemePartPreview.SetSource(string source)
		{
			CssSource.Source = source;
		}

		string IThemePartPreview.GetSource()
		{
			return CssSource.Source;
		}

		void IThemePartPreview.SetBrowser(string source)
		{
			// The same HTML goes to both the rendered view and the HTML source view.
			HtmlBrowser.Source = source;
			HtmlSource.Source = source;
		}

		void IThemePartPreview.GoToSourceDefinition(string styleRuleName, bool changeView)
		{
			CssSource.GotoCssDefinition(styleRuleName, true);
		}

		bool IThemePartPreview.IsSourceSelected()
		{
			// True only while the CSS tab is the selected tab.
			return this.SelectedInnerToolWindow == this.CssSource;
		}
		#endregion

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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ThemePreviewControl));
			this.m_htmlBrowser = new ThemePreviewHtmlBrowser();
			this.m_htmlSource = new ThemePreviewHtmlSource();
			this.m_cssSource = new ThemePreviewCssSource();
			this.tabControl1 = new TabControl();
			this.browserPane = new TabPage();
			this.HTMLPane = new TabPage();
			this.cssPane = new TabPage();
			this.tabControl1.SuspendLayout();
			this.browserPane.SuspendLayout();
			this.HTMLPane.SuspendLayout();
			this.cssPane.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_htmlBrowser
			// 
			resources.ApplyResources(this.m_htmlBrowser, "m_htmlBrowser");
			this.m_htmlBrowser.Name = "m_htmlBrowser";
			this.m_htmlBrowser.Source = null;
			// 
			// m_htmlSource
			// 
			resources.ApplyResources(this.m_htmlSource, "m_htmlSource");
			this.m_htmlSource.Name = "m_htmlSource";
			this.m_htmlSource.Source = null;
			// 
			// m_cssSource
			// 
			resources.ApplyResources(this.m_cssSource, "m_cssSource");
			this.m_cssSource.Name = "m_cssSource";
			this.m_cssSource.Source = null;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.browserPane);
			this.tabControl1.Controls.Add(this.HTMLPane);
			this.tabControl1.Controls.Add(this.cssPane);
			resources.ApplyResources(this.tabControl1, "tabControl1");
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			// 
			// browserPane
			// 
			this.browserPane.Controls.Add(this.m_htmlBrowser);
			resources.ApplyResources(this.browserPane, "browserPane");
			this.browserPane.Name = "browserPane";
			this.browserPane.UseVisualStyleBackColor = true;
			// 
			// HTMLPane
			// 
			this.HTMLPane.Controls.Add(this.m_htmlSource);
			resources.ApplyResources(this.HTMLPane, "HTMLPane");
			this.HTMLPane.Name = "HTMLPane";
			this.HTMLPane.UseVisualStyleBackColor = true;
			// 
			// cssPane
			// 
			this.cssPane.Controls.Add(this.m_cssSource);
			resources.ApplyResources(this.cssPane, "cssPane");
			this.cssPane.Name = "cssPane";
			this.cssPane.UseVisualStyleBackColor = true;
			// 
			// ThemePreviewControl
			// 
			this.Controls.Add(this.tabControl1);
			this.Name = "ThemePreviewControl";
			resources.ApplyResources(this, "$this");
			this.tabControl1.ResumeLayout(false);
			this.browserPane.ResumeLayout(false);
			this.HTMLPane.ResumeLayout(false);
			this.cssPane.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
