/*
 * Shows details of a knowledge base (name, description, icon, categories, author and creation
 * date) and can host a caller-supplied detail control below them. When Show is called off the UI
 * thread, it records the requested name in a static field shared by all instances and re-posts
 * itself to the UI thread. On the UI thread it fills the labels only if that name still matches
 * the last one recorded, so a later request supersedes queued earlier ones. The description is
 * split across two labels by measuring it, and the split is redone on each resize.
 */
namespace Jalnora.Core.UI.Controls
{
	using System;
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;

	using Jalnora.Architecture.UI.Framework.Services;

	using Core.UI.Resources;

	using Infragistics.Win;

	public class KBDetailControl : Core.UI.Dialogs.NewKBDetailControlForDesigner
	{
		private NewKBDetailControl m_CustomDetailControl;
		private System.ComponentModel.IContainer components;

		string m_KbDescriptions = string.Empty;
		private Panel panelCustom;
		private TableLayoutPanel separatorTable;
		private Panel panel1;
		private Infragistics.Win.Misc.UltraLabel lblTitle;
		private Infragistics.Win.Misc.UltraLabel lblText4;
		private Infragistics.Win.Misc.UltraLabel lblText3;
		private Infragistics.Win.Misc.UltraLabel lblText2;
		private Infragistics.Win.Misc.UltraLabel lblText1;
		private Label lblKBName;
		private Panel imagePane;
		private PictureBox kbIcon;
		private Infragistics.Win.Misc.UltraLabel lblTags;

		//Keeps track of the last selected KB so that outdated requests are ignored.
		private static string m_LastKBSelected;

		/// <summary>
		/// With a custom control, the second row of separatorTable gets an absolute height equal to
		/// that control's height. Without one, the row collapses to zero and the panel is removed.
		/// Either way, all detail controls start hidden until Show fills them.
		/// </summary>
		public KBDetailControl(Jalnora.Architecture.UI.Framework.Services.NewKBDetailControl customControl)
		{
			this.InitializeComponent();

			if (customControl != null)
			{
				m_CustomDetailControl = customControl;
				this.panelCustom.Controls.Add(m_CustomDetailControl);
				separatorTable.RowStyles[1].SizeType = SizeType.Absolute;
				separatorTable.RowStyles[1].Height = customControl.Height;
				m_CustomDetailControl.Dock = DockStyle.Fill;
			}
			else
			{
				separatorTable.RowStyles[1].Height = 0;
				this.Controls.Remove(panelCustom);
			}

			this.VisibleControls(false);
		}

		public override void Show(INewKBDetail kbInfo, Image img)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				m_LastKBSelected = kbInfo.Name;
				kbInfo.Author.Clone();
				UIServices.Environment.BeginInvoke(new Action(() => Show(kbInfo, img)));
			}
			else
			{
				lblText1.Text = string.Empty;
				lblText2.Text = string.Empty;
				lblText3.Text = string.Empty;
				lblText4.Text = string.Empty;

				lblText4.Visible = false;
				if (kbInfo == null)
				{
					lblKBName.Visible = false;
					lblTitle.Text = string.Empty;

					kbIcon.Image = null;
					this.VisibleControls(false);
				}
				else
				{
					// Only the off-thread branch writes m_LastKBSelected, so a queued call for an
					// older name only empties the text labels and changes nothing else.
					if (m_LastKBSelected == kbInfo.Name)
					{
						this.VisibleControls(true);
						lblTags.Visible = false;
						lblKBName.Text = kbInfo.Name;


						m_KbDescriptions = string.IsNullOrEmpty(kbInfo.Description) ? Jalnora.Core.UI.Resources.Messages.KBDetailNoDescriptionAvailable : kbInfo.Description;
						AdjustDescriptionLabelsText();

						kbIcon.Image = img ?? Jalnora.Core.UI.Resources.Images.EmptyGallery;


						lblText4.Text = string.Empty;
						string separator = " ";
						// Categories with empty names are skipped; the first one gets a leading
						// space and the rest ", ", so "A" and "B" give " A, B".
						foreach (NewKBCategory cat in kbInfo.Categories.Where(cat => !string.IsNullOrEmpty(cat.Name)))
						{
							lblText4.Text += separator + cat.Name;
							separator = ", ";
						}

						if (lblText4.Text != string.Empty)
						{
							lblTags.Visible = true;
							lblText4.Visible = true;
						}

						// Two lines: the created-by text, using the unknown text when the author
						// is empty, then the creation date in the resource culture, or nothing
						// when the date is DateTime.MinValue.
						lblTitle.Text = Jalnora.Core.UI.Resources.Messages.FormatCreatedBy(string.IsNullOrEmpty(kbInfo.Author) ? Jalnora.Core.UI.Resources.Messages.Unknown : kbInfo.Author) +
										"\n" +
										(kbInfo.CreationDate != DateTime.MinValue ? kbInfo.CreationDate.ToString(General.KBDetailControlDateFormat, Architecture.Common.GxResourceManager.Culture) : string.Empty);
					}
				}

				if (m_CustomDetailControl != null)
				{
					// The custom control follows the same rule, updated both when the view is
					// cleared and for the current knowledge base.
					if ((kbInfo == null) || (m_LastKBSelected == kbInfo.Name))
					{
						m_CustomDetailControl.Show(kbInfo, img);
					}
				}
			}
		}

		/// <summary>
		/// MeasureString reports how many characters fit in lblText1's size; those go to lblText1
		/// and the remainder to lblText2. For example, with 120 characters of which 80 fit,
		/// characters 0–79 go to lblText1 and 80–119 to lblText2. An empty description leaves both
		/// labels unchanged.
		/// </summary>
		private void AdjustDescriptionLabelsText()
		{
			if (string.IsNullOrEmpty(m_KbDescriptions))
				return;

			lblText1.Text = string.Empty;
			lblText2.Text = string.Empty;

			using (Graphics g = Graphics.FromHwnd(lblText1.Handle))
			{
				int chars;
				int lines;
				g.MeasureString(m_KbDescriptions, lblText1.Font, lblText1.Size, null, out chars, out lines);

				lblText1.Text = m_KbDescriptions.Substring(0, chars).Trim();
				if (chars < m_KbDescriptions.Length)
				{
					lblText2.Text = m_KbDescriptions.Substring(chars).Trim();
				}
			}
		}

		private void OnResize(object sender, System.EventArgs eventArgs)
		{
			AdjustDescriptionLabelsText();
		}

		/// <summary>
		/// panelCustom is toggled only when a custom control exists, because otherwise the
		/// constructor removed it.
		/// </summary>
		private void VisibleControls(bool visible)
		{
			imagePane.Visible = visible;
			lblText4.Visible = visible;
			lblKBName.Visible = visible;
			lblTags.Visible = visible;
			lblTitle.Visible = visible;
			lblText1.Visible = visible;
			lblText2.Visible = visible;

			if (m_CustomDetailControl != null)
			{
				panelCustom.Visible = visible;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KBDetailControl));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			this.panelCustom = new System.Windows.Forms.Panel();
			this.separatorTable = new System.Windows.Forms.TableLayoutPanel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblTags = new Infragistics.Win.Misc.UltraLabel();
			this.imagePane = new System.Windows.Forms.Panel();
			this.kbIcon = new System.Windows.Forms.PictureBox();
			this.lblText4 = new Infragistics.Win.Misc.UltraLabel();
			this.lblText3 = new Infragistics.Win.Misc.UltraLabel();
			this.lblText2 = new Infragistics.Win.Misc.UltraLabel();
			this.lblText1 = new Infragistics.Win.Misc.UltraLabel();
			this.lblTitle = new Infragistics.Win.Misc.UltraLabel();
			this.lblKBName = new System.Windows.Forms.Label();
			this.separatorTable.SuspendLayout();
			this.panel1.SuspendLayout();
			this.imagePane.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kbIcon)).BeginInit();
			this.SuspendLayout();
			// 
			// panelCustom
			// 
			this.panelCustom.AccessibleDescription = null;
			this.panelCustom.AccessibleName = null;
			resources.ApplyResources(this.panelCustom, "panelCustom");
			this.panelCustom.BackgroundImage = null;
			this.panelCustom.Font = null;
			this.panelCustom.Name = "panelCustom";
			// 
			// separatorTable
			// 
			this.separatorTable.AccessibleDescription = null;
			this.separatorTable.AccessibleName = null;
			resources.ApplyResources(this.separatorTable, "separatorTable");
			this.separatorTable.BackgroundImage = null;
			this.separatorTable.Controls.Add(this.panel1, 0, 0);
			this.separatorTable.Controls.Add(this.panelCustom, 0, 1);
			this.separatorTable.Font = null;
			this.separatorTable.Name = "separatorTable";
			// 
			// panel1
			// 
			this.panel1.AccessibleDescription = null;
			this.panel1.AccessibleName = null;
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.BackgroundImage = null;
			this.panel1.Controls.Add(this.lblTags);
			this.panel1.Controls.Add(this.imagePane);
			this.panel1.Controls.Add(this.lblText4);
			this.panel1.Controls.Add(this.lblText3);
			this.panel1.Controls.Add(this.lblText2);
			this.panel1.Controls.Add(this.lblText1);
			this.panel1.Controls.Add(this.lblTitle);
			this.panel1.Controls.Add(this.lblKBName);
			this.panel1.Font = null;
			this.panel1.Name = "panel1";
			// 
			// lblTags
			// 
			this.lblTags.AccessibleDescription = null;
			this.lblTags.AccessibleName = null;
			resources.ApplyResources(this.lblTags, "lblTags");
			appearance1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
			resources.ApplyResources(appearance1, "appearance1");
			this.lblTags.Appearance = appearance1;
			this.lblTags.BackgroundImage = null;
			this.lblTags.Name = "lblTags";
			// 
			// imagePane
			// 
			this.imagePane.AccessibleDescription = null;
			this.imagePane.AccessibleName = null;
			resources.ApplyResources(this.imagePane, "imagePane");
			this.imagePane.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
			this.imagePane.BackgroundImage = null;
			this.imagePane.Controls.Add(this.kbIcon);
			this.imagePane.Font = null;
			this.imagePane.Name = "imagePane";
			// 
			// kbIcon
			// 
			this.kbIcon.AccessibleDescription = null;
			this.kbIcon.AccessibleName = null;
			resources.ApplyResources(this.kbIcon, "kbIcon");
			this.kbIcon.BackColor = Color.White;
			this.kbIcon.BackgroundImage = null;
			this.kbIcon.Font = null;
			this.kbIcon.ImageLocation = null;
			this.kbIcon.Name = "kbIcon";
			this.kbIcon.TabStop = false;
			// 
			// lblText4
			// 
			this.lblText4.AccessibleDescription = null;
			this.lblText4.AccessibleName = null;
			resources.ApplyResources(this.lblText4, "lblText4");
			appearance2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
			resources.ApplyResources(appearance2, "appearance2");
			this.lblText4.Appearance = appearance2;
			this.lblText4.BackgroundImage = null;
			this.lblText4.Name = "lblText4";
			// 
			// lblText3
			// 
			this.lblText3.AccessibleDescription = null;
			this.lblText3.AccessibleName = null;
			resources.ApplyResources(this.lblText3, "lblText3");
			appearance3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
			resources.ApplyResources(appearance3, "appearance3");
			this.lblText3.Appearance = appearance3;
			this.lblText3.BackgroundImage = null;
			this.lblText3.Name = "lblText3";
			// 
			// lblText2
			// 
			this.lblText2.AccessibleDescription = null;
			this.lblText2.AccessibleName = null;
			resources.ApplyResources(this.lblText2, "lblText2");
			appearance4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
			resources.ApplyResources(appearance4, "appearance4");
			this.lblText2.Appearance = appearance4;
			this.lblText2.BackgroundImage = null;
			this.lblText2.Name = "lblText2";
			// 
			// lblText1
			// 
			this.lblText1.AccessibleDescription = null;
			this.lblText1.AccessibleName = null;
			resources.ApplyResources(this.lblText1, "lblText1");
			appearance5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
			resources.ApplyResources(appearance5, "appearance5");
			this.lblText1.Appearance = appearance5;
			this.lblText1.BackgroundImage = null;
			this.lblText1.Name = "lblText1";
			// 
			// lblTitle
			// 
			this.lblTitle.AccessibleDescription = null;
			this.lblTitle.AccessibleName = null;
			resources.ApplyResources(this.lblTitle, "lblTitle");
			appearance6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
			resources.ApplyResources(appearance6, "appearance6");
			this.lblTitle.Appearance = appearance6;
			this.lblTitle.BackgroundImage = null;
			this.lblTitle.Name = "lblTitle";
			// 
			// lblKBName
			// 
			this.lblKBName.AccessibleDescription = null;
			this.lblKBName.AccessibleName = null;
			resources.ApplyResources(this.lblKBName, "lblKBName");
			this.lblKBName.ForeColor = Color.FromArgb(19, 108, 178);
			this.lblKBName.Name = "lblKBName";
			// 
			// KBDetailControl
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.BackgroundImage = null;
			this.Controls.Add(this.separatorTable);
			this.Font = null;
			this.Name = "KBDetailControl";
			this.Resize += OnResize;
			this.separatorTable.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.imagePane.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kbIcon)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
