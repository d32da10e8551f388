/*
 * A dialog that lists pattern instance elements in a tree and shows the properties of the selected
 * one in a property grid. A DataPartController fills the tree, supplies the icon and an optional
 * extra button, and handles Add, Remove and command routing. The constructor runs in a fixed
 * order: store the controller, build the controls, adjust the layout for the extra button, load
 * the tree, set the title, then restore the saved size, position and splitter from user settings.
 * Closing writes those settings back. If the tree opens with only an empty root, AddElements runs
 * once the application goes idle.
 */
using System;
using System.Windows.Forms;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.WorkWithDevices.Editor.Devices
{
	public class SelectDataPart : System.Windows.Forms.Form, ICommandTarget
	{
		/// <summary>
		/// Set first in the constructor, because MoreInitializeComponent and LoadTree both call it.
		/// </summary>
		protected DataPartController m_Controller;

		#region Windows Forms Designer generated code
		protected System.Windows.Forms.Button buttonAdd;
		protected System.Windows.Forms.Button buttonClose;
		protected System.Windows.Forms.Button buttonRemove;
		private System.ComponentModel.IContainer components;
		protected System.Windows.Forms.SplitContainer splitContainer1;
		protected Jalnora.FrameworkDE.Controls.GxTreeView treeView1;
		protected Jalnora.FrameworkDE.Controls.PropertyGridEx propertyGrid1;
		#endregion

		/// <summary>
		/// Text must be set before RestorePosition, because GetSectionName builds the settings
		/// section from the title.
		/// </summary>
		public SelectDataPart(DataPartController controller, string title)
		{
			m_Controller = controller;
			
			InitializeComponent();
			MoreInitializeComponent();
			
			m_Controller.LoadTree(this.treeView1);

			this.Icon = m_Controller.Icon;
			this.Text = title;

			RestorePosition();
		}

		/// <summary>
		/// When the controller supplies an extra button, the client area grows from 259 to 296
		/// pixels wide. The four 65-pixel buttons are then laid out 5 pixels apart at x = 10, 80,
		/// 150 and 220, with the extra button first in tab order. Without an extra button, the
		/// designer layout stays as it is.
		/// </summary>
		private void MoreInitializeComponent()
		{
			Button buttonExtra = this.m_Controller.GetExtraButton();
			if (buttonExtra != null)
			{
				this.ClientSize = new System.Drawing.Size(296, 264);
				this.Controls.Add(buttonExtra);
				this.MinimumSize = new System.Drawing.Size(312, 300);

				buttonExtra.Location = new System.Drawing.Point(10, 229);
				buttonExtra.Size = new System.Drawing.Size(65, 23);				
				buttonExtra.TabIndex = 0;

				this.buttonAdd.Location = new System.Drawing.Point(80, 229);
				this.buttonAdd.Size = new System.Drawing.Size(65, 23);
				this.buttonAdd.TabIndex = 1;

				this.buttonRemove.Location = new System.Drawing.Point(150, 229);
				this.buttonRemove.Size = new System.Drawing.Size(65, 23);
				this.buttonRemove.TabIndex = 2;

				this.buttonClose.Location = new System.Drawing.Point(220, 229);
				this.buttonClose.Size = new System.Drawing.Size(65, 23);
				this.buttonClose.TabIndex = 3;

				this.splitContainer1.Size = new System.Drawing.Size(274, 211);
				this.splitContainer1.SplitterDistance = 131;

				this.treeView1.Size = new System.Drawing.Size(131, 211);
				this.propertyGrid1.Size = new System.Drawing.Size(139, 211);
			}
		}

		/// <summary>
		/// For example, the title "Select Data" gives "WorkWithDevices.SelectData". Titles that
		/// differ only in spaces share one section.
		/// </summary>
		private string GetSectionName()
		{
			return "WorkWithDevices." + this.Text.Replace(" ", "");
		}

		/// <summary>
		/// Size is applied only when both Width and Height exist and parse; otherwise it is
		/// 480x350. This runs after MoreInitializeComponent, so it overrides the client size set
		/// there.
		/// </summary>
		private void RestorePosition()
		{
            const string xKey = "X";
            const string yKey = "Y";
            const string widthKey = "Width";
            const string heightKey = "Height";
            const string splitKey = "Split";

            string section = GetSectionName();
            // Reused for every lookup; in each && chain the second key is read only if the first
            // lookup and parse succeeded.
            string tmpS;
            
            // Restore the size...
            if (ConfigurationHelper.TryGetUserSetting(section, widthKey, out tmpS) && int.TryParse(tmpS, out int w) && ConfigurationHelper.TryGetUserSetting(section, heightKey, out tmpS) && int.TryParse(tmpS, out int h))
            {
                this.Size = new System.Drawing.Size(w, h);
			}
			else
			{
                const int defaultWidth = 480;
                const int defaultHeight = 350;
				this.Size = new System.Drawing.Size(defaultWidth, defaultHeight);
			}

            // Restore the position...
            if (ConfigurationHelper.TryGetUserSetting(section, xKey, out tmpS) && int.TryParse(tmpS, out int x) && ConfigurationHelper.TryGetUserSetting(section, yKey, out tmpS) && int.TryParse(tmpS, out int y))
            {
                this.Location = new System.Drawing.Point(x, y);
                // Manual is required for the assigned Location to be used when the form is shown.
                this.StartPosition = FormStartPosition.Manual;
            }
            else
            {
                this.StartPosition = FormStartPosition.CenterParent;
            }

            // Falls back to a splitter distance of 150 when no value is saved or it fails to
            // parse.
            if (ConfigurationHelper.TryGetUserSetting(section, splitKey, out tmpS) && int.TryParse(tmpS, out int s))
                this.splitContainer1.SplitterDistance = s;
			else
                this.splitContainer1.SplitterDistance = 150;
		}

		/// <summary>
		/// Writes the same keys that RestorePosition reads, as decimal strings.
		/// </summary>
		private void StorePosition()
		{
			string section = GetSectionName();
			ConfigurationHelper.SetUserSetting(section, "X", this.Left.ToString());
			ConfigurationHelper.SetUserSetting(section, "Y", this.Top.ToString());
			ConfigurationHelper.SetUserSetting(section, "Width", this.Width.ToString());
			ConfigurationHelper.SetUserSetting(section, "Height", this.Height.ToString());
			ConfigurationHelper.SetUserSetting(section, "Split", this.splitContainer1.SplitterDistance.ToString());
		}

		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			// Runs before base.OnClosing raises Closing, so the settings are saved even if a
			// handler cancels the close.
			StorePosition();
			base.OnClosing(e);
		}

		private void buttonAdd_Click(object sender, System.EventArgs e)
		{
			m_Controller.AddElements();
		}

		private void buttonRemove_Click(object sender, System.EventArgs e)
		{
			m_Controller.RemoveSelectedElement();
		}

		private void buttonClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void treeView1_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// Each node's Tag holds the element. Remove is enabled only when that element reports
			// CanBeDeleted.
			TreeNode	selectedNode = this.treeView1.SelectedNode;

			if(selectedNode != null && selectedNode.Tag != null)
			{
				PatternInstanceElement patternInstanceElement = selectedNode.Tag as PatternInstanceElement;
				buttonRemove.Enabled = patternInstanceElement.CanBeDeleted();
				// The grid shows the controller's properties object for the element, not the
				// element itself.
				propertyGrid1.SelectedObject = m_Controller.GetProperties(patternInstanceElement);
			}
			else
			{
				buttonRemove.Enabled = false;
				this.propertyGrid1.SelectedObject = null;
					
			}
		}

		private void propertyGrid1_PropertyChangedEvent(object sender, VisualHint.SmartPropertyGrid.PropertyChangedEventArgs e)
		{
			TreeNode selectedNode = this.treeView1.SelectedNode;
			if (selectedNode != null)
			{
				PatternInstanceElement o = selectedNode.Tag as PatternInstanceElement;
				if (o != null)
				{
					// Refreshes the node text so that a caption edited in the grid shows up in the
					// tree at once.
					selectedNode.Text = o.Caption;
				}
			}
		}

		protected override void OnLoad(System.EventArgs e)
		{
			base.OnLoad (e);

			// A single root with no children means nothing has been added yet. The Idle handler
			// defers AddElements until the form has loaded and the message loop is idle.
			if(this.treeView1.Nodes.Count == 1 && this.treeView1.Nodes[0].Nodes.Count == 0)
				Application.Idle += new EventHandler(Application_Idle_AddElements);
		}

		private void Application_Idle_AddElements(object sender, EventArgs e)
		{
			// Unsubscribing first makes the handler run only once. A new delegate for the same
			// method removes the earlier one because delegates compare by target and method.
			Application.Idle -= new EventHandler(Application_Idle_AddElements);
			m_Controller.AddElements();
		}

		#region ICommandTarget Members

		public bool Exec(CommandKey cmdKey, CommandData cmdData)
		{
			// ICommandTarget calls are passed through unchanged, so the controller decides what is
			// handled.
			return m_Controller.Exec(cmdKey, cmdData);
		}

		public bool QueryState(CommandKey cmdKey, CommandData cmdData, ref CommandStatus status)
		{
			return m_Controller.QueryState(cmdKey, cmdData, ref status);
		}
		#endregion

		#region Codigo generado por el Diseñador de Windows Forms
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is disposed only on an explicit Dispose, not from
			// finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Generated Designer Code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.buttonAdd = new System.Windows.Forms.Button();
			this.buttonClose = new System.Windows.Forms.Button();
			this.buttonRemove = new System.Windows.Forms.Button();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.treeView1 = new Jalnora.FrameworkDE.Controls.GxTreeView();
			this.propertyGrid1 = new Jalnora.FrameworkDE.Controls.PropertyGridEx();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonAdd
			// 
			this.buttonAdd.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.buttonAdd.Location = new System.Drawing.Point(10, 229);
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.Size = new System.Drawing.Size(75, 23);
			this.buttonAdd.TabIndex = 0;
			this.buttonAdd.Text = "&Add...";
			this.buttonAdd.UseVisualStyleBackColor = true;
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			// 
			// buttonClose
			// 
			this.buttonClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.buttonClose.Location = new System.Drawing.Point(172, 229);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(75, 23);
			this.buttonClose.TabIndex = 2;
			this.buttonClose.Text = "&Close";
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// buttonRemove
			// 
			this.buttonRemove.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.buttonRemove.Enabled = false;
			this.buttonRemove.Location = new System.Drawing.Point(91, 229);
			this.buttonRemove.Name = "buttonRemove";
			this.buttonRemove.Size = new System.Drawing.Size(75, 23);
			this.buttonRemove.TabIndex = 1;
			this.buttonRemove.Text = "&Remove";
			this.buttonRemove.UseVisualStyleBackColor = true;
			this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
			// 
			// splitContainer1
			// 
			this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.splitContainer1.Location = new System.Drawing.Point(10, 12);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.treeView1);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.propertyGrid1);
			this.splitContainer1.Size = new System.Drawing.Size(237, 211);
			this.splitContainer1.SplitterDistance = 114;
			this.splitContainer1.TabIndex = 5;
			// 
			// treeView1
			// 
			this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeView1.HideSelection = false;
			this.treeView1.Location = new System.Drawing.Point(0, 0);
			this.treeView1.Name = "treeView1";
			this.treeView1.ShowPlusMinus = false;
			this.treeView1.ShowRootLines = false;
			this.treeView1.Size = new System.Drawing.Size(114, 211);
			this.treeView1.TabIndex = 0;
			this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
			// 
			// propertyGrid1
			// 
			this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.propertyGrid1.Location = new System.Drawing.Point(0, 0);
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.Size = new System.Drawing.Size(119, 211);
			this.propertyGrid1.TabIndex = 0;
			this.propertyGrid1.PropertyChangedEvent += new System.EventHandler<VisualHint.SmartPropertyGrid.PropertyChangedEventArgs>(this.propertyGrid1_PropertyChangedEvent);
			// 
			// SelectDataPart
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonClose;
			this.ClientSize = new System.Drawing.Size(259, 264);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.buttonRemove);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.buttonAdd);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(275, 300);
			this.Name = "SelectAttributes";
			this.ShowInTaskbar = false;
			this.Text = "SelectAttributes";
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

	}
}
