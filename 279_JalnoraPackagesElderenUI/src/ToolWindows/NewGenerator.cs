/*
 * A fixed modal dialog where the user picks a generator category and a generator definition. The
 * constructor fills the first combo box with the model's user categories that have no generator
 * yet, and the second with the friendly names of all definitions. Callers read back the category
 * text and get the chosen definition's identifier through Generator, which matches the combo text
 * against the friendly names.
 */
using System;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.ModelParts;
using System.Windows.Forms;

namespace Jalnora.Packages.Elderen.UI.ToolWindows
{
	public class NewGenerator : Form
	{
		public NewGenerator(KBModel model)
		{
			this.InitializeComponent();

			// The direct cast throws if the stored part is not a GeneratorsPart.
			GeneratorsPart generators = (GeneratorsPart)model.Parts[typeof(GeneratorsPart).GUID];

			foreach (GeneratorCategory cat in GeneratorCategory.GetCategories(model))
			{
				if (generators.GetGenerator(cat.Id) == null && cat.IsUser)
				{
					comboBox1.Items.Add(cat.Name);
				}
			}

			foreach (GeneratorDefinition definition in ModelDefinitionsManager.GetGenerators(false))
			{
				comboBox2.Items.Add(definition.FriendlyName);
			}
		}

		public string CategoryName
		{
			get { return comboBox1.Text; }
			set { comboBox1.Text = value; }
		}

		public int Generator
		{
			get
			{
				// The match is an exact, case-sensitive text comparison. If friendly names repeat,
				// the first definition listed wins.
				foreach (GeneratorDefinition definition in ModelDefinitionsManager.GetGenerators(false))
				{
					if (this.comboBox2.Text.Equals(definition.FriendlyName))
					{
						return definition.Identifier;
					}
				}
				// Returns 0 when the text matches no friendly name, including when the box is
				// empty or holds typed text.
				return 0;
			}
			set
			{
				foreach (GeneratorDefinition definition in ModelDefinitionsManager.GetGenerators(false))
				{
					if (definition.Identifier == value)
					{
						this.comboBox2.Text = definition.FriendlyName;
						return;
					}
				}
				// An unknown identifier clears the box rather than keeping the previous text.
				this.comboBox2.Text = string.Empty;
			}
		}

		#region Windows Form Designer generated code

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewGenerator));
			label1 = new System.Windows.Forms.Label();
			comboBox1 = new System.Windows.Forms.ComboBox();
			comboBox2 = new System.Windows.Forms.ComboBox();
			label2 = new System.Windows.Forms.Label();
			button1 = new System.Windows.Forms.Button();
			button2 = new System.Windows.Forms.Button();
			tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			tableLayoutPanel1.SuspendLayout();
			SuspendLayout();
			//
			// label1
			//
			resources.ApplyResources(label1, "label1");
			label1.Name = "label1";
			//
			// comboBox1
			//
			resources.ApplyResources(comboBox1, "comboBox1");
			comboBox1.FormattingEnabled = true;
			comboBox1.Name = "comboBox1";
			//
			// comboBox2
			//
			resources.ApplyResources(comboBox2, "comboBox2");
			comboBox2.FormattingEnabled = true;
			comboBox2.Name = "comboBox2";
			//
			// label2
			//
			resources.ApplyResources(label2, "label2");
			label2.Name = "label2";
			//
			// button1
			//
			button1.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources(button1, "button1");
			button1.Name = "button1";
			button1.UseVisualStyleBackColor = true;
			//
			// button2
			//
			button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(button2, "button2");
			button2.Name = "button2";
			button2.UseVisualStyleBackColor = true;
			//
			// tableLayoutPanel1
			//
			resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
			tableLayoutPanel1.Controls.Add(label1, 0, 0);
			tableLayoutPanel1.Controls.Add(comboBox1, 1, 0);
			tableLayoutPanel1.Controls.Add(label2, 0, 1);
			tableLayoutPanel1.Controls.Add(comboBox2, 1, 1);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			//
			// NewGenerator
			//
			AcceptButton = button1;
			resources.ApplyResources(this, "$this");
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			CancelButton = button2;
			Controls.Add(tableLayoutPanel1);
			Controls.Add(button2);
			Controls.Add(button1);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "NewGenerator";
			ShowIcon = false;
			tableLayoutPanel1.ResumeLayout(false);
			tableLayoutPanel1.PerformLayout();
			ResumeLayout(false);
		}
		#endregion

		private System.ComponentModel.IContainer components;
		private Label label1;
		private ComboBox comboBox1;
		private ComboBox comboBox2;
		private Label label2;
		private Button button1;
		private Button button2;

		private TableLayoutPanel tableLayoutPanel1;
	}
}
