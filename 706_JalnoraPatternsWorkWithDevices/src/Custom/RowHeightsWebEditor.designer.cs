using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Jalnora.Common.Controls;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;

using Jalnora.Elderen.UI.Resources;
using Strings=Jalnora.Elderen.UI.Resources.Strings;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	partial class RowHeightsWebEditor
	{
		private IContainer components = null;

		private TextBox textBoxValue;
		private Label labelValue;
		private Button buttonCancel;
		private Button buttonOK;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader1;
		private ListView listViewSizes;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RowHeightsWebEditor));
			this.listViewSizes = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.labelValue = new System.Windows.Forms.Label();
			this.textBoxValue = new System.Windows.Forms.TextBox();
			this.SuspendLayout();

			resources.ApplyResources(this.listViewSizes, "listViewSizes");
			this.listViewSizes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
			this.listViewSizes.FullRowSelect = true;
			this.listViewSizes.HideSelection = false;
			this.listViewSizes.MultiSelect = false;
			this.listViewSizes.Name = "listViewSizes";
			this.listViewSizes.UseCompatibleStateImageBehavior = false;
			this.listViewSizes.View = System.Windows.Forms.View.Details;
			this.listViewSizes.SelectedIndexChanged += new System.EventHandler(this.listViewSizes_SelectedIndexChanged);

			resources.ApplyResources(this.columnHeader1, "columnHeader1");

			resources.ApplyResources(this.columnHeader2, "columnHeader2");

			resources.ApplyResources(this.buttonOK, "buttonOK");
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.UseVisualStyleBackColor = true;

			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.UseVisualStyleBackColor = true;

			resources.ApplyResources(this.labelValue, "labelValue");
			this.labelValue.Name = "labelValue";

			resources.ApplyResources(this.textBoxValue, "textBoxValue");
			this.textBoxValue.Name = "textBoxValue";
			this.textBoxValue.TextChanged += new System.EventHandler(this.textBoxValue_TextChanged);

			this.AcceptButton = this.buttonOK;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.Controls.Add(this.textBoxValue);
			this.Controls.Add(this.listViewSizes);
			this.Controls.Add(this.labelValue);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RowHeightsWebEditor";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
