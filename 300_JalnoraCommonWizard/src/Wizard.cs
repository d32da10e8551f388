/*
 * Modal wizard dialog that walks an IWizardDescriptor one page at a time, from FirstPage through
 * NextPage while HasMorePages returns true. Each step builds a GXWizardPage over the same data
 * object and appends it to the control, so the page list always matches the path taken so far;
 * Back removes the current page. After the last page it can add a summary page, and a second Next
 * then finishes. RefreshStatus recomputes the button states from the current page descriptor after
 * a page is added, after Back, and after every value change.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Crownwood.Magic.Controls;
using Crownwood.Magic.Forms;


namespace Jalnora.Common.Wizard
{
	/// <summary>
	/// GXWIZARD
	/// </summary>
	public class Wizard : Crownwood.Magic.Forms.WizardDialog
	{
		/// <summary>
		/// The single data object that every page edits and every CanContinue or CanFinish check
		/// receives.
		/// </summary>
		private object m_Data = null;
		private object m_currentData = null;

		private IWizardDescriptor m_wizardDescriptor = null;
		private IWizardPageDescriptor m_pageDescriptor = null;
		private GXWizardPage m_wizardPage = null;
		/// <summary>
		/// True while the summary page is showing; in that state Next triggers Finish instead of
		/// adding a page.
		/// </summary>
		private bool m_isSummary = false;

		readonly Button m_customButton = new Button();

		private System.ComponentModel.IContainer components;

		public Wizard()
		{
			InitializeComponent();
		}

		public Wizard(IWizardObject wizardObj)
		{
			InitializeComponent();
			SetObject(wizardObj);
			// If the first control has a child, that first child is set to fill its parent.
			if(this.Controls.Count >= 1  &&  this.Controls[0].Controls.Count >= 1)
			{
				this.Controls[0].Controls[0].Dock = DockStyle.Fill;
			}
		}
	
		void InitWizard()
		{
			this.Text = "";
			m_pageDescriptor = m_wizardDescriptor.FirstPage;			
			// Clearing the pages before adding FirstPage leaves the page list holding only the
			// start of the path.
			wizardControl.WizardPages.Clear();
			AddPage();
			wizardControl.Profile = Crownwood.Magic.Controls.WizardControl.Profiles.Configure;
			wizardControl.AssignDefaultButton = false;
			wizardControl.NextClick += new System.ComponentModel.CancelEventHandler(this.wizardControl_NextClick);
			wizardControl.BackClick += new System.ComponentModel.CancelEventHandler(this.wizardControl_BackClick);
			wizardControl.CancelButton.DialogResult = DialogResult.Cancel;

			// CustomButton
			if(m_wizardDescriptor.CustomButtonVisible)
			{
				m_customButton.Left = 10;
				m_customButton.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
				m_customButton.Text = m_wizardDescriptor.CustomButtonText;
				using (Graphics g = m_customButton.CreateGraphics())
				{
					// The button is as wide as its measured text plus 10 pixels.
					m_customButton.Width = (int)g.MeasureString(m_customButton.Text, m_customButton.Font).Width + 10;
				}
				m_customButton.Top = 14;
				Panel panel = ((Control)wizardControl).Controls["_panelBottom"] as Panel;
				if (panel != null)
				{
					Button button = panel.Controls["_buttonCancel"] as Button;
					if (button != null)
					{
						// Placed 10 pixels left of the Cancel button and anchored to it; for
						// example, a Cancel button at Left 400 and a button 80 wide gives Left
						// 310. Without that Cancel button, the button stays at the bottom left.
						m_customButton.Left = button.Left - 10 - m_customButton.Width;
						m_customButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
					}
				}
				wizardControl.TrailerPanel.Controls.Add(m_customButton);
				m_customButton.Click += new EventHandler(CustomButton_Click);
			}
		}

		void CustomButton_Click(object sender, EventArgs e)
		{
			DialogResult = m_wizardDescriptor.CustomButtonDialogResult;
			// DialogResult.None from the descriptor keeps the dialog open.
			if (DialogResult != DialogResult.None)
			{
				Close();
			}
		}

		void wizardControl_BackClick(object sender, System.ComponentModel.CancelEventArgs e)
		{
			int currentPage = wizardControl.SelectedIndex;
			// The current page is discarded, so clicking Next again rebuilds it from NextPage and
			// the current data.
			wizardControl.WizardPages.RemoveAt(currentPage);

			// GetPreviousPage			
			m_wizardPage = (GXWizardPage)wizardControl.WizardPages[currentPage - 1];			
			wizardControl.SelectedIndex = currentPage - 1;
			m_pageDescriptor = m_wizardPage.Descriptor;

			m_currentData = m_Data;
			m_isSummary = false;
			// The control's own Back handling is cancelled because the page list and selection
			// were already changed above.
			e.Cancel = true;
			RefreshStatus();
		}

		void wizardControl_NextClick(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (m_wizardDescriptor.HasMorePages(m_pageDescriptor, m_Data))                
            {			    
                // The new page is appended at the end of WizardPages, after the current one.
                m_pageDescriptor = m_wizardDescriptor.NextPage(m_pageDescriptor, m_Data);
                AddPage();
                m_isSummary = false;
            }
			else
			{
				// Si no estoy en el sumario y esta habilitada su generacion:
				if (m_wizardDescriptor.ShowSummaryPage)
				{
					// If ShowSummaryPage is false and there are no more pages, Next does nothing.
					if (!m_isSummary)
					{
						// The summary is built from the pages visited so far, before it is added
						// to the list itself, so it does not list its own contents.
						wizardControl.WizardPages.Add(new GXSummaryPage(wizardControl.WizardPages, m_wizardDescriptor.Title));
						wizardControl.EnableNextButton = WizardControl.Status.No;
						wizardControl.EnableFinishButton = WizardControl.Status.Yes;						

						// Si hay un control personalizado, lo oculto porque sino me lo tapa el sumario.
						m_customButton.Visible = false;

						wizardControl.Title = m_wizardDescriptor.Title;
						m_isSummary = true;
					}
					else
						wizardControl.OnFinishClick(EventArgs.Empty);
				}
			}
		}

		void AddPage()
		{
			m_currentData = m_Data;
			// Construction, then Descriptor, then Create is the order used to build each page.
			m_wizardPage = new GXWizardPage(m_currentData, m_pageDescriptor.PropertiesToEdit, m_pageDescriptor.GetCustomControl());
			m_wizardPage.Descriptor = m_pageDescriptor;
			m_wizardPage.Create(wizardControl.TabControl.Font);

			m_wizardPage.ValueChange += new EventHandler(OnValueChange);
			m_wizardPage.CaptionTitle = m_wizardDescriptor.Title;
			wizardControl.Title = m_wizardDescriptor.Title;
			m_wizardPage.SubTitle = m_pageDescriptor.Title;
			// Show Test Button
			if(m_pageDescriptor.ShowTestButton())
			{
				wizardControl.ShowTestButton = WizardControl.Status.Yes;
				wizardControl.EnableTestButton = WizardControl.Status.Yes;
				wizardControl.TestClick -= new EventHandler(this.OnTestClick);
				// Removing the handler first keeps it attached only once, even though AddPage runs
				// for every page.
				wizardControl.TestClick += new EventHandler(this.OnTestClick);
			}
			wizardControl.WizardPages.Add(m_wizardPage);
			RefreshStatus();
		}

		void OnTestClick(object sender, EventArgs e)
		{
			if (m_pageDescriptor != null && m_pageDescriptor.ShowTestButton())
			{
				m_pageDescriptor.TestAction();
				// Refreshes the page so that values changed by TestAction become visible.
				m_wizardPage.RefreshControls();
			}
		}

		void OnValueChange(object sender, EventArgs e)
		{
			RefreshStatus();
		}

		void RefreshStatus()
		{
			bool nextEnabled  = m_pageDescriptor.CanContinue(m_Data);
			bool finishEnabled = m_pageDescriptor.CanFinish(m_Data);

			wizardControl.EnableNextButton = (nextEnabled ? WizardControl.Status.Yes : WizardControl.Status.No);
			wizardControl.EnableFinishButton = (finishEnabled ? WizardControl.Status.Yes : WizardControl.Status.No);

			var page = m_pageDescriptor as IWizardPageDescriptor2;
			if (page != null)
			{
				// GetStatus maps null to Default, true to Yes and false to No.
				wizardControl.ShowBackButton = GetStatus(page.ShowBack);
				wizardControl.ShowNextButton = GetStatus(page.ShowNext);
				wizardControl.ButtonNextText = page.NextCaption;
				wizardControl.ShowFinishButton = GetStatus(page.ShowFinish);
				wizardControl.ButtonFinishText = page.FinishCaption;
				wizardControl.ButtonTestText = page.TestCaption;
			}
			else
			{
				wizardControl.ShowNextButton = WizardControl.Status.Default;
				wizardControl.ButtonNextText = Resources.Messages.Next;
				wizardControl.ShowFinishButton = WizardControl.Status.Default;
				wizardControl.ButtonFinishText = Resources.Messages.Finish;
				wizardControl.ButtonTestText = Resources.Messages.EditConnection;
			}

			Form form = wizardControl.FindForm();
			if (form != null)
			{
				// Enter triggers Finish whenever the page can finish, and triggers Next otherwise.
				form.AcceptButton = finishEnabled ?
					(IButtonControl)wizardControl.FinishButton :
					wizardControl.NextButton;
				form.CancelButton = wizardControl.CancelButton;
			}

			// Visibility is decided per page from the shared data.
			m_customButton.Visible = m_pageDescriptor.CustomButtonVisible(m_Data);
		}

		static WizardControl.Status GetStatus(bool? state)
		{
			if (state.HasValue)
			{
				return state.Value ?
					WizardControl.Status.Yes : WizardControl.Status.No;
			}
			return WizardControl.Status.Default;
		}

		void OnObjectChange()
		{
			InitWizard();
		}

		protected override void OnWizardPageEnter(WizardPage wp, WizardControl wc)
		{
			GXWizardPage page = wp as GXWizardPage;
			if (page != null)
				page.UpdateControls();

			if (wizardControl.ActiveControl != null)
			{
				Control parent = wizardControl.ActiveControl.Parent.Parent;

				// When focus was on a different page, focus moves to the first visible control on
				// the entered page that is not a Label; only direct children of that page are
				// tried.
				if (parent is WizardPage && parent != wp)
				{
					foreach (Control ctrl in wp.Controls)
					{
						if (ctrl is Label == false && ctrl.Visible == true)
						{
							ctrl.Focus();
							return;
						}
					}
				}
			}
		}

		protected override void OnWizardPageLeave(WizardPage wp, WizardControl wc)
		{
			GXWizardPage page = wp as GXWizardPage;
			if (page != null)
				page.OnPageLeave();
		}

		// Public
		public void SetObject(IWizardObject wizardObj)
		{
			// Data and descriptor come from separate members here, unlike the overload below.
			m_Data = wizardObj.Data;
			m_wizardDescriptor = wizardObj.WizardDescriptor;
			OnObjectChange();
		}

		public void SetObject(object data)
		{
			// A data object that is its own descriptor serves both roles.
			if (data is IWizardDescriptor)
			{
				m_Data = data;
				m_wizardDescriptor = (IWizardDescriptor)data;
				OnObjectChange();
			}
			else
			{
				// Otherwise the descriptor comes from a WizardDescriptorAttribute on the data's
				// class, and an ArgumentException is thrown if no descriptor results.
				object[] att = data.GetType().GetCustomAttributes(typeof(WizardDescriptorAttribute), false);
				if (att.Length > 0)
				{
					WizardDescriptorAttribute attr = (WizardDescriptorAttribute)att[0];
					m_wizardDescriptor = attr.WizardDescriptor;
				}

				if (m_wizardDescriptor == null)
					throw new ArgumentException("The object must implement the interface IWizardDescriptor or have a the WizardDescriptor attribute");

				OnObjectChange();
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Wizard));
            this.SuspendLayout();
            // 
            // wizardControl
            // 
            resources.ApplyResources(this.wizardControl, "wizardControl");
            this.wizardControl.Picture = ((System.Drawing.Image)(resources.GetObject("wizardControl.Picture")));
            // 
            // Wizard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            resources.ApplyResources(this, "$this");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Wizard";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
		}
		#endregion
	}
}
