/*
 * Wraps a single TextBox that shows a grey placeholder until it is focused and, as the user types,
 * fills a popup AutoCompleteForm with knowledge-base objects and search results that match the
 * text. Each accepted text change cancels and waits for the previous BackgroundWorker, repositions
 * and clears the popup, then starts a new worker that runs Search against the current text.
 * Picking an entry in the popup, or pressing Enter, raises OpenObject and writes the object's name
 * back into the box. All handlers share two flags: m_IgnoreTextChanges mutes searches while code
 * writes the text, and m_IgnoreFocus keeps the popup open while focus moves between the box and
 * the popup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Core.UI.Resources;

namespace Jalnora.Core.UI.ToolWindows
{
	public class AutoCompleteTextBox : UserControl
	{
		public AutoCompleteTextBox()
		{
			InitializeComponent();
			// The placeholder is written with m_IgnoreTextChanges set, so it does not start a
			// search. The Silver colour is what TextBox1Enter later uses to recognise it as
			// placeholder text.
			m_IgnoreTextChanges = true;
			textBox1.Text = Messages.NameorPattern;
			textBox1.ForeColor = Color.Silver;
			m_IgnoreTextChanges = false;
			textBox1.LostFocus += new System.EventHandler(TextBox1LostFocus);
			// Default search namespace until the Namespaces property is assigned.
			m_Namespaces = new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("Objects", "Objects") };
		}

		public IEnumerable<KeyValuePair<string, string>> Namespaces
		{
			get
			{
				return m_Namespaces;
			}
			// Stores a copy of the given pairs plus a fixed PhysicalModel entry, and only the keys
			// are used, as the namespace filter in Search and on Enter. A popup that already
			// exists receives the value as passed, without that added entry.
			set
			{
				m_Namespaces = new List<KeyValuePair<string, string>>(value);
				m_Namespaces.Add(new KeyValuePair<string, string>("PhysicalModel", "Tables"));
				if (m_Toolbox != null)
				{
					m_Toolbox.Namespaces = value;
				}
			}
		}

		public event EventHandler<KBObjectEventArgs> OpenObject;

		/// <summary>
		/// Does nothing unless obj is non-null and OpenObject has a subscriber. Text-change
		/// handling is muted for the whole sequence, so writing the object's name into the box does
		/// not start a new search. The popup is hidden without a null check.
		/// </summary>
		public void OnOpenObject(KBObject obj)
		{
			if (obj != null && OpenObject != null)
			{
				m_IgnoreTextChanges = true;
				OpenObject(this, new KBObjectEventArgs(obj));
				SelectedObject = obj;
				m_Toolbox.Hide();
				m_IgnoreTextChanges = false;
			}
		}

		public KBObject SelectedObject
		{
			get
			{
				return m_KBObject;
			}
			set
			{
				// Null clears the stored object but leaves the box text as it is.
				m_KBObject = value;
				if (m_KBObject == null)
				{
					return;
				}
				m_IgnoreTextChanges = true;
				textBox1.Text = m_KBObject.Name;
				m_IgnoreTextChanges = false;
			}
		}

		private void ToolboxOpenObject(object sender, KBObjectEventArgs e)
		{
			OnOpenObject(e.KBObject);
		}

		private void TextBox1LostFocus(object sender, EventArgs e)
		{
			if (textBox1.Text.Length == 0)
			{
				textBox1.ForeColor = Color.Silver;
				m_IgnoreTextChanges = true;
				textBox1.Text = Messages.NameorPattern;
				m_IgnoreTextChanges = false;
			}
		}

		private void TextBox1TextChanged(object sender, EventArgs e)
		{
			// Designer mode, no open knowledge base and empty text all stop here without
			// searching, and the last two also hide the popup.
			if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
			{
				return;
			}
			if (UIServices.KB.CurrentKB == null)
			{
				if (m_Toolbox != null)
				{
					m_Toolbox.Hide();
				}
				return;
			}
			if (textBox1.Text.Length == 0 && m_Toolbox != null)
			{
				m_Toolbox.Hide();
			}
			if (m_IgnoreTextChanges == false && textBox1.Text.Length > 0)
			{
				// A running search is cancelled and waited for before a new one starts, with
				// messages pumped meanwhile. The handler is detached during the wait, so text
				// typed while events are pumped cannot re-enter it.
				if (m_SearchWorker != null)
				{
					m_SearchWorker.CancelAsync();
					textBox1.TextChanged -= new System.EventHandler(TextBox1TextChanged);
					while (m_SearchWorker.IsBusy)
					{
						Application.DoEvents();
					}
					textBox1.TextChanged += new System.EventHandler(TextBox1TextChanged);
				}
				// m_IgnoreFocus stops Leave and Deactivate from hiding the popup while it is shown
				// and focus is handed back to the box. The popup sits one pixel left of and above
				// the box's bottom-left corner and is one pixel narrower, so its border overlaps
				// the box. This path relies on TextBox1Enter having created the popup.
				m_IgnoreFocus = true;
				m_Toolbox.Visible = false;
				m_Toolbox.ShowTip();
				m_Toolbox.Location = textBox1.PointToScreen(new Point(-1, textBox1.Height - 1));
				m_Toolbox.Width = textBox1.Width - 1;
				m_Toolbox.Visible = true;
				textBox1.Focus();
				m_Toolbox.Clear();
				m_IgnoreFocus = false;
				// A fresh worker is made for each change. Cancellation is cooperative: Search
				// checks it after each item it adds.
				m_SearchWorker = new BackgroundWorker();
				m_SearchWorker.DoWork += new DoWorkEventHandler(SearchWorkerDoWork);
				m_SearchWorker.WorkerSupportsCancellation = true;
				m_SearchWorker.RunWorkerAsync();
			}
		}

		private void ToolboxMove(object sender, EventArgs e)
		{
			m_Toolbox.Location = textBox1.PointToScreen(new Point(0, textBox1.Height));
		}

		/// <summary>
		/// Runs on the worker thread. BeginUpdate and EndUpdate are marshalled to the UI thread
		/// when needed, and EndUpdate runs in finally even after a cancellation or an error.
		/// Exceptions are logged, not rethrown.
		/// </summary>
		private void Search(string pattern)
		{
			if (UIServices.KB.CurrentKB == null)
			{
				return;
			}
			try
			{
				int i = 0;
				if (UIServices.Environment.InvokeRequired)
				{
					UIServices.Environment.Invoke(new MethodInvoker(m_Toolbox.BeginUpdate));
				}
				else
				{
					m_Toolbox.BeginUpdate();
				}
				foreach (KBObject obj in UIServices.KB.CurrentModel.Objects.GetByPartialName(m_Namespaces.Select(ns => ns.Key), pattern))
				{
					m_Toolbox.AddObject(obj);
					// The check comes after the add and before the increment, so up to twelve name
					// matches are added: i is 11 when the twelfth is added, and then the loop
					// breaks.
					if (i > 10)
					{
						break;
					}
					else
					{
						i++;
					}
					if (m_SearchWorker.CancellationPending)
					{
						return;
					}
				}
				// Resolving the search service may throw. That case counts as no service, and only
				// name matches are shown.
				ISearchService service = null;
				try
				{
					service = BLServices.Search;
				}
				catch
				{
				}
				if (service != null)
				{
					// Up to 10 search results are requested.
					foreach (IResultItem result in BLServices.Search.Search(UIServices.KB.CurrentModel, pattern, "", 10, true))
					{
						m_Toolbox.AddSearch(result);
						if (m_SearchWorker.CancellationPending)
						{
							return;
						}
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
			}
			finally
			{
				if (UIServices.Environment.InvokeRequired)
				{
					UIServices.Environment.Invoke(new MethodInvoker(m_Toolbox.EndUpdate));
				}
				else
				{
					m_Toolbox.EndUpdate();
				}
			}
		}

		private void SearchWorkerDoWork(object sender, DoWorkEventArgs e)
		{
			Search(textBox1.Text);
		}

		private void TextBox1KeyDown(object sender, KeyEventArgs e)
		{
			if (UIServices.KB.CurrentKB == null)
			{
				if (m_Toolbox != null)
				{
					m_Toolbox.Hide();
				}
				return;
			}
			// Down moves focus to the popup's first entry without the Leave handler hiding the
			// popup.
			if (e.KeyCode == Keys.Down)
			{
				m_IgnoreFocus = true;
				m_Toolbox.SelectFirst();
				m_Toolbox.Focus();
				m_IgnoreFocus = false;
				e.Handled = true;
			}
			// Enter opens only the first object whose name matches the text in the configured
			// namespaces. With no match, the popup is only hidden.
			if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
			{
				m_Toolbox.Hide();
				e.Handled = true;
				e.SuppressKeyPress = true;
				foreach (KBObject obj in UIServices.KB.CurrentModel.Objects.GetByPartialName(m_Namespaces.Select(ns => ns.Key), textBox1.Text))
				{
					OnOpenObject(obj);
					return;
				}
			}
			if (e.KeyCode == Keys.Escape)
			{
				m_Toolbox.Hide();
			}
		}

		private void TextBox1Leave(object sender, EventArgs e)
		{
			if (!m_IgnoreFocus)
			{
				m_Toolbox.Hide();
			}
		}

		private void ToolboxDeactivate(object sender, EventArgs e)
		{
			if (!m_IgnoreFocus)
			{
				m_Toolbox.Hide();
			}
		}

		/// <summary>
		/// Builds the popup once, on the first entry into the box. The main window owns it, so
		/// moving that window repositions it, and deactivating that window or the popup hides it.
		/// </summary>
		private void CreateToolTip()
		{
			if (m_Toolbox == null)
			{
				m_Toolbox = new AutoCompleteForm();
				m_Toolbox.Namespaces = m_Namespaces;
				m_Toolbox.Location = textBox1.PointToScreen(new Point(0, textBox1.Height));
				m_Toolbox.Owner = UIServices.Environment.MainWindow as Form;
				m_Toolbox.Owner.Move += new System.EventHandler(ToolboxMove);
				m_Toolbox.Owner.Deactivate += new System.EventHandler(ToolboxDeactivate);
				m_Toolbox.Deactivate += new System.EventHandler(ToolboxDeactivate);
				m_Toolbox.OpenObject += new EventHandler<KBObjectEventArgs>(ToolboxOpenObject);
			}
		}

		private void TextBox1Enter(object sender, EventArgs e)
		{
			CreateToolTip();
			// The Silver colour marks placeholder text, which is cleared without triggering a
			// search.
			if (textBox1.ForeColor == Color.Silver)
			{
				textBox1.ForeColor = SystemColors.WindowText;
				m_IgnoreTextChanges = true;
				textBox1.Text = string.Empty;
				m_IgnoreTextChanges = false;
			}
		}

		private void TextBox1LocationChanged(object sender, EventArgs e)
		{
			m_Toolbox.Location = textBox1.PointToScreen(new Point(0, textBox1.Height));
		}

		#region "Text Box shadowed controls"

		/// <summary>
		/// Pass-throughs so a host can route edit commands to the inner text box.
		/// </summary>
		public bool CanUndo
		{
			get
			{
				return textBox1.CanUndo;
			}
		}
		
		public int SelectionLength
		{
			get
			{
				return textBox1.SelectionLength;
			}
		}
		
		public void Copy()
		{
			textBox1.Copy();
		}
		
		public void Cut()
		{
			textBox1.Cut();
		}
		
		public void Paste()
		{
			textBox1.Paste();
		}
		
		public void Undo()
		{
			textBox1.Undo();
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(AutoCompleteTextBox));
			this.textBox1 = new TextBox();
			this.SuspendLayout();
			resources.ApplyResources(this.textBox1, "textBox1");
			this.textBox1.Name = "textBox1";
			this.textBox1.LocationChanged += new System.EventHandler(this.TextBox1LocationChanged);
			this.textBox1.TextChanged += new System.EventHandler(this.TextBox1TextChanged);
			this.textBox1.KeyDown += new KeyEventHandler(this.TextBox1KeyDown);
			this.textBox1.Leave += new System.EventHandler(this.TextBox1Leave);
			this.textBox1.Enter += new System.EventHandler(this.TextBox1Enter);
			resources.ApplyResources(this, "$this");
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.textBox1);
			this.Name = "AutoCompleteTextBox";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// True while code moves focus between the box and the popup, so Leave and Deactivate keep
		/// the popup open.
		/// </summary>
		private bool m_IgnoreFocus;
		/// <summary>
		/// True while code sets the text, so TextChanged skips searching.
		/// </summary>
		private bool m_IgnoreTextChanges;
		private BackgroundWorker m_SearchWorker;
		private AutoCompleteForm m_Toolbox;
		private KBObject m_KBObject;
		private List<KeyValuePair<string, string>> m_Namespaces;
		private IContainer components;
		private TextBox textBox1;
	}
}
