/*
 * Shows documentation part versions, and diffs between two versions, in an embedded WebBrowser
 * control. ShowVersion and ShowDiff both build HTML through GetHtml and turn it into a page
 * address with the wiki content helper. Each sets the window title through ToolName before
 * navigating the browser. The constructor runs InitializeComponent, which creates and configures
 * the browser, and then InitBrowser, which attaches handlers that cancel new windows and hide the
 * context menu of each loaded document.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Architecture.Common.Objects;
using Jalnora.FrameworkDE;
using Jalnora.Architecture.Common;

namespace Jalnora.Wiki.UI.Common.ToolWindows
{

			public class SimpleBrowserToolWindow : AbstractToolWindow
			{
					public SimpleBrowserToolWindow()
					{
							// This call is required by the Windows Form Designer.
							InitializeComponent();
							// InitBrowser must run after InitializeComponent, because it
							// subscribes to webBrowser, which only exists once InitializeComponent
							// has created it.
							InitBrowser();
							this.Icon = Images.ObjectDocumentation;
					}

					public override bool SetFocus()
					{
							// Focus goes to the hosted browser, so the window reports success only
							// if the browser control accepted focus.
							return webBrowser.Focus();
					}

					/// <summary>
					/// This is the default title until ShowVersion or ShowDiff assigns one through
					/// ToolName.
					/// </summary>
					private string m_name = "Browser";
					/// <summary>
					/// A fresh random id is created per instance, so each browser window has a
					/// distinct Id.
					/// </summary>
					private Guid m_id = System.Guid.NewGuid();
					/// <summary>
					/// It is created around webBrowser in InitBrowser and held in a field for the
					/// window's lifetime.
					/// </summary>
					private Jalnora.FrameworkDE.WebUtils.BrowserCustomization.WebBrowserHostUIHandler handler;

					private void InitBrowser()
					{
							handler = new Jalnora.FrameworkDE.WebUtils.BrowserCustomization.WebBrowserHostUIHandler(webBrowser);
							webBrowser.DocumentCompleted +=new WebBrowserDocumentCompletedEventHandler(webBrowser_DocumentCompleted);
							webBrowser.NewWindow += new CancelEventHandler(webBrowser_NewWindow);
					}

					void webBrowser_NewWindow(object sender, CancelEventArgs e)
					{
							// Cancelling NewWindow stops links or scripts from opening a separate
							// browser window.
							e.Cancel = true;
					}

					void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
					{
							// This runs after each completed load, so the context menu handler is
							// attached to the document that was just loaded.
							webBrowser.Document.Encoding = System.Text.Encoding.Unicode.EncodingName;

							webBrowser.Document.ContextMenuShowing += new HtmlElementEventHandler(Document_ContextMenuShowing);
					}

					void Document_ContextMenuShowing(object sender, HtmlElementEventArgs e)
					{
							// A false ReturnValue cancels the browser's default context menu.
							e.ReturnValue = false;
					}

					public override Guid Id
					{
							get { return m_id; }
					}
					public override string ToolName
					{
							get
							{
									return m_name;
							}
							set
							{
									// The old name is kept so that OnToolNameChanged receives the
									// previous value, and the change is raised only when the name
									// really differs.
									string str = m_name;
									if(m_name != value)
									{
											m_name = value;
											OnToolNameChanged(str);
									}
							}
					}

					/// <summary>
					/// Show the given part version of the object's documentation page
					/// </summary>
					/// <param name="part">object part to show</param>
					public void ShowVersion(KBObjectPart part) 
					{
							// For an object named Customer at version 3, the title becomes
							// "<prefix>.Customer version:3", where the prefix comes from the
							// object's type.
							ToolName = string.Format("{0}.{1} version:{2}", Genexus.Common.Wiki.KBObjectTypeMapper.GetPrefixFromGuid(part.KBObject.Type), part.KBObject.Name, part.VersionId);

				string html = GetHtml(part);
						// The second argument is the object name joined directly to the version,
						// for example "Customer3".
						string page = Genexus.Common.Wiki.ContentHelper.Wiki.GetUrl(html, string.Format("{0}{1}",part.KBObject.Name, part.VersionId.ToString()));

						webBrowser.Navigate(page);
					}

					private string GetHtml(KBObjectPart part)
					{
						if (part is Genexus.Common.Parts.DocumentationPart)
						{
										Genexus.Common.Parts.DocumentationPart docPart = part as Genexus.Common.Parts.DocumentationPart;
                    // A documentation part whose Page is null still yields the HTML shell with an
                    // empty body, while any other part type yields an empty string.
                    return string.Format("<html><head>\r\n	<META content='text/html;charset=utf-8' http-equiv='Content-Type'>\r\n	</head><body>{0}</body></html>", docPart.Page != null ? docPart.Page.BrowsableContent : "");
						}
						else
							return string.Empty;
					}

					/// <summary>
					/// Shows the diff between two versions of an object page
					/// </summary>
					/// <param name="part1">first version</param>
					/// <param name="part2">second version</param>
					public void ShowDiff(KBObjectPart part1, KBObjectPart part2)
					{
							ToolName = string.Format("Diff {0}.{1} version:{2},{3}",
									Genexus.Common.Wiki.KBObjectTypeMapper.GetPrefixFromGuid(part1.KBObject.Type), part1.KBObject.Name, part1.VersionId, part2.VersionId);

							// Both sides go through GetHtml, so the merger compares the full
							// wrapped HTML documents and not only their bodies.
							Diff.Merger diff = new Diff.Merger(GetHtml(part1), GetHtml(part2), true);
							string result = diff.merge();
							// The key is "Diff" followed by the name and both versions, so
							// versions 3 and 4 of Customer give "DiffCustomer34".
							string page = Genexus.Common.Wiki.ContentHelper.Wiki.GetUrl(result, string.Format("Diff{0}{1}{2}",part1.KBObject.Name, part1.VersionId.ToString(), part2.VersionId));
							webBrowser.Navigate(page);
					}
		
                #region Designer Generated Code

					/// <summary> 
					/// Clean up any resources being used.
					/// </summary>
					protected override void Dispose(bool disposing)
					{
							// The components container is disposed only on an explicit dispose,
							// and only if it exists.
							if(disposing && components != null) 
							{
									components.Dispose();
							}
							base.Dispose(disposing);
					}
		
					/// <summary>
					/// Required method for Designer support - do not modify 
					/// the contents of this method with the code editor.
					/// </summary>
					private void InitializeComponent()
					{
		this.webBrowser = new System.Windows.Forms.WebBrowser();
		this.SuspendLayout();
		// 
		// webBrowser
		// 
		this.webBrowser.AllowNavigation = false;
		this.webBrowser.AllowWebBrowserDrop = false;
		this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
		this.webBrowser.Location = new System.Drawing.Point(0, 0);
		this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
		this.webBrowser.Name = "webBrowser";
		this.webBrowser.ScriptErrorsSuppressed = true;
		this.webBrowser.Size = new System.Drawing.Size(487, 385);
		this.webBrowser.TabIndex = 0;
		this.webBrowser.WebBrowserShortcutsEnabled = false;
		// 
		// SimpleBrowserToolWindow
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.webBrowser);
		this.Name = "SimpleBrowserToolWindow";
		this.Size = new System.Drawing.Size(487, 385);
		this.ResumeLayout(false);

	}
                #endregion

					private System.ComponentModel.IContainer components;
					private System.Windows.Forms.WebBrowser webBrowser;
			}

}
