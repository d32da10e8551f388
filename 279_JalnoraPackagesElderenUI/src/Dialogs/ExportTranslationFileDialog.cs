/*
 * Collects the settings for exporting a model's translations to a file into an ExportToFileOptions
 * object, shown as a modal Windows Forms dialog. The constructor fills the format drop-down and
 * the language list, then selects the first format so that Options.Format and the file extension
 * are set before the form is shown. Each control's change handler writes its value straight into
 * Options. The caller reads Options after the dialog returns OK, which only happens once a file
 * name and at least one language are set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Helpers.IO;
using Jalnora.FrameworkDE.Resources;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Translations;

namespace Jalnora.Packages.Elderen.UI.Dialogs
{
	public class ExportTranslationFileDialog : Form
	{
		/// <summary>
		/// Wraps a provider so the ComboBox displays its Name. Items are added in the same order as
		/// m_Formats, so the combo index and the list index point to the same provider.
		/// </summary>
		private class DropDownFormatItem
		{
			public ITranslationFormatProvider Provider { get; }

			public DropDownFormatItem(ITranslationFormatProvider provider)
			{
				this.Provider = provider;
			}

			public override string ToString()
			{
				return this.Provider.Name;
			}
		}

		private KBModel m_model;

		public ExportToFileOptions Options { get; } = new ExportToFileOptions();

		private IContainer components;

		private Button btn_cancel;

		private Button btn_ok;

		private GroupBox groupBox1;

		private ListView listView1;

		private TextBox tb_fileName;

		private CheckBox cb_includeReference;

		private Button btn_selectfile;

		private Label label2;

		private Label label1;

		private ColumnHeader columnHeader1;

		private ColumnHeader columnHeader2;

		private ComboBox cb_Formats;

		private Label label3;

		private GroupBox groupBox2;

		private TextBox tb_filterText;

		private Label label4;

		private TableLayoutPanel tblLayoutAdvRow1;

		private CheckBox cb_onlyUserMsg;

		private CheckBox cb_onlyWithoutTrans;

		private CheckBox cb_onlyUsed;

		private TableLayoutPanel tblLayoutAdvRow2;

		private Label label5;

		private Button btn_selectObject;

		private TextBox tb_inObject;

		private Button btn_clearObject;

		/// <summary>
		/// Kept parallel to cb_Formats.Items. btn_selectfile_Click relies on this to map the save
		/// dialog's filter entries to combo indexes.
		/// </summary>
		private List<ITranslationFormatProvider> m_Formats = new List<ITranslationFormatProvider>();

		public ExportTranslationFileDialog(KBModel model)
		{
			m_model = model;
			InitializeComponent();
			btn_clearObject.Image = GdiHelper.ToBitmap(Jalnora.FrameworkDE.Resources.Images.ActionDelete);
			LoadFormats();
			LoadLanguages();
			listView1.ItemChecked += listView1_ItemChecked;
			// Setting the text raises TextChanged, which was wired in InitializeComponent, so
			// Options.FileName receives this default path as well.
			tb_fileName.Text = Path.Combine(model.KB.Location, "LanguageExport.xml");
			Options.Model = model;
			tb_fileName.AutoCompleteMode = AutoCompleteMode.Suggest;
			tb_fileName.AutoCompleteSource = AutoCompleteSource.FileSystem;
			// The handler is attached before index 0 is selected, so that selection runs
			// UpdateFormat for the first provider and may rename the default file's extension.
			cb_Formats.SelectedIndexChanged += cb_Formats_SelectedIndexChanged;
			cb_Formats.SelectedIndex = 0;
		}

		private void cb_Formats_SelectedIndexChanged(object sender, EventArgs e)
		{
			DropDownFormatItem dropDownFormatItem = (DropDownFormatItem)cb_Formats.SelectedItem;
			UpdateFormat(dropDownFormatItem.Provider);
		}

		private void UpdateFormat(ITranslationFormatProvider provider)
		{
			Options.Format = provider.Format;
			string text = tb_fileName.Text;
			// The extension is replaced only when the text is a valid path that already has one.
			// For example, a provider extension "txt" turns LanguageExport.xml into
			// LanguageExport.txt.
			if (PathHelper.IsValidPath(text) && Path.HasExtension(text))
			{
				tb_fileName.Text = Path.ChangeExtension(text, provider.FileExtension);
			}
			// Only the enabled state changes here. A previously checked box keeps
			// Options.IncludeXRef true.
			cb_includeReference.Enabled = provider.SupportsCrossReference;
		}

		private void listView1_ItemChecked(object sender, ItemCheckedEventArgs e)
		{
			Language language = e.Item.Tag as Language;
			if (e.Item.Checked)
			{
				// The Contains check keeps each language in Options.Languages at most once.
				if (!Options.Languages.Contains(language))
				{
					Options.Languages.Add(language);
				}
			}
			else
			{
				Options.Languages.Remove(language);
			}
		}

		private void LoadFormats()
		{
			foreach (TranslationsFormat format in Jalnora.Elderen.Common.KMW.Language.GetFormats())
			{
				ITranslationFormatProvider formatProvider = Jalnora.Elderen.Common.KMW.Language.GetFormatProvider(format);
				m_Formats.Add(formatProvider);
				cb_Formats.Items.Add(new DropDownFormatItem(formatProvider));
			}
		}

		private void LoadLanguages()
		{
			listView1.SuspendLayout();
			foreach (Language language in Language.GetAll(m_model))
			{
				ListViewItem listViewItem = new ListViewItem(new string[2]
				{
					language.Name,
					language.Description
				});
				listViewItem.Checked = false;
				listViewItem.Tag = language;
				listView1.Items.Add(listViewItem);
			}
			listView1.ResumeLayout(performLayout: true);
		}

		private void tb_fileName_TextChanged(object sender, EventArgs e)
		{
			Options.FileName = tb_fileName.Text;
		}

		private void checkBox1_CheckedChanged(object sender, EventArgs e)
		{
			Options.IncludeXRef = cb_includeReference.Checked;
		}

		private void btn_ok_Click(object sender, EventArgs e)
		{
			// btn_ok has no DialogResult of its own and is the AcceptButton. Setting None keeps
			// the form open, so OK or Enter does nothing until a file name and a language are
			// present.
			if (!string.IsNullOrEmpty(Options.FileName) && Options.Languages.Count > 0)
			{
				base.DialogResult = System.Windows.Forms.DialogResult.OK;
			}
			else
			{
				base.DialogResult = System.Windows.Forms.DialogResult.None;
			}
		}

		private void btn_selectfile_Click(object sender, EventArgs e)
		{
			using (SaveFileDialog saveFileDialog = new SaveFileDialog())
			{
				saveFileDialog.Filter = string.Join("|", GetFormatStrings());
				saveFileDialog.FilterIndex = cb_Formats.SelectedIndex + 1;
				if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					tb_fileName.Text = saveFileDialog.FileName;
					cb_Formats.SelectedIndex = saveFileDialog.FilterIndex - 1;
				}
			}
		}

		private IEnumerable<string> GetFormatStrings()
		{
			foreach (ITranslationFormatProvider format in m_Formats)
			{
				// A provider named "XML" with extension "xml" yields "XML (*.xml)|*.xml". Joining
				// the entries with "|" forms the filter's description and pattern pairs.
				yield return format.Name + " (*." + format.FileExtension + ")|*." + format.FileExtension;
			}
		}

		private void btn_selectObject_Click(object sender, EventArgs e)
		{
			IList<KBObject> list = UIServices.SelectObjectDialog.SelectObjects(SelectObjectOptions.Default);
			// A null result leaves the previous object selection and its options untouched.
			if (list != null)
			{
				tb_inObject.Text = string.Join(", ", (from obj in list
				select obj.QualifiedNameString).ToArray());
				Options.UsedInObjects.Clear();
				Options.UsedInObjects.AddRange(from obj in list
				select obj.Key);
				// Setting Checked fires cb_onlyUsed_CheckedChanged, so OnlyReferencedMessages
				// becomes true. The box stays locked while objects are selected.
				cb_onlyUsed.Checked = true;
				cb_onlyUsed.Enabled = false;
			}
		}

		private void btn_clearObject_Click(object sender, EventArgs e)
		{
			tb_inObject.Clear();
			Options.UsedInObjects.Clear();
			// Clearing the objects unlocks the box but leaves it checked, so
			// OnlyReferencedMessages keeps its current value.
			cb_onlyUsed.Enabled = true;
		}

		private void tb_filterText_TextChanged(object sender, EventArgs e)
		{
			Options.FilterText = tb_filterText.Text;
		}

		private void cb_onlyUserMsg_CheckedChanged(object sender, EventArgs e)
		{
			Options.OnlyUserMessages = cb_onlyUserMsg.Checked;
		}

		private void cb_onlyWithoutTrans_CheckedChanged(object sender, EventArgs e)
		{
			Options.OnlyUntranslatedMessages = cb_onlyWithoutTrans.Checked;
		}

		private void cb_onlyUsed_CheckedChanged(object sender, EventArgs e)
		{
			Options.OnlyReferencedMessages = cb_onlyUsed.Checked;
		}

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
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ExportTranslationFileDialog));
			btn_cancel = new Button();
			btn_ok = new Button();
			groupBox1 = new GroupBox();
			cb_Formats = new ComboBox();
			label3 = new Label();
			tb_fileName = new TextBox();
			btn_selectfile = new Button();
			label2 = new Label();
			label1 = new Label();
			cb_includeReference = new CheckBox();
			listView1 = new ListView();
			columnHeader1 = new ColumnHeader();
			columnHeader2 = new ColumnHeader();
			groupBox2 = new GroupBox();
			tblLayoutAdvRow1 = new TableLayoutPanel();
			cb_onlyUserMsg = new CheckBox();
			cb_onlyWithoutTrans = new CheckBox();
			cb_onlyUsed = new CheckBox();
			tblLayoutAdvRow2 = new TableLayoutPanel();
			label5 = new Label();
			btn_selectObject = new Button();
			tb_filterText = new TextBox();
			tb_inObject = new TextBox();
			label4 = new Label();
			btn_clearObject = new Button();
			groupBox1.SuspendLayout();
			groupBox2.SuspendLayout();
			tblLayoutAdvRow1.SuspendLayout();
			tblLayoutAdvRow2.SuspendLayout();
			SuspendLayout();
			componentResourceManager.ApplyResources(btn_cancel, "btn_cancel");
			btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btn_cancel.Name = "btn_cancel";
			btn_cancel.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(btn_ok, "btn_ok");
			btn_ok.Name = "btn_ok";
			btn_ok.UseVisualStyleBackColor = true;
			btn_ok.Click += new EventHandler(btn_ok_Click);
			componentResourceManager.ApplyResources(groupBox1, "groupBox1");
			groupBox1.Controls.Add(cb_Formats);
			groupBox1.Controls.Add(label3);
			groupBox1.Controls.Add(tb_fileName);
			groupBox1.Controls.Add(btn_selectfile);
			groupBox1.Controls.Add(label2);
			groupBox1.Controls.Add(label1);
			groupBox1.Controls.Add(cb_includeReference);
			groupBox1.Controls.Add(listView1);
			groupBox1.Name = "groupBox1";
			groupBox1.TabStop = false;
			componentResourceManager.ApplyResources(cb_Formats, "cb_Formats");
			cb_Formats.DropDownStyle = ComboBoxStyle.DropDownList;
			cb_Formats.FormattingEnabled = true;
			cb_Formats.Name = "cb_Formats";
			componentResourceManager.ApplyResources(label3, "label3");
			label3.Name = "label3";
			componentResourceManager.ApplyResources(tb_fileName, "tb_fileName");
			tb_fileName.Name = "tb_fileName";
			tb_fileName.TextChanged += new EventHandler(tb_fileName_TextChanged);
			componentResourceManager.ApplyResources(btn_selectfile, "btn_selectfile");
			btn_selectfile.Name = "btn_selectfile";
			btn_selectfile.UseVisualStyleBackColor = true;
			btn_selectfile.Click += new EventHandler(btn_selectfile_Click);
			componentResourceManager.ApplyResources(label2, "label2");
			label2.Name = "label2";
			componentResourceManager.ApplyResources(label1, "label1");
			label1.Name = "label1";
			componentResourceManager.ApplyResources(cb_includeReference, "cb_includeReference");
			cb_includeReference.Name = "cb_includeReference";
			cb_includeReference.UseVisualStyleBackColor = true;
			cb_includeReference.CheckedChanged += new EventHandler(checkBox1_CheckedChanged);
			componentResourceManager.ApplyResources(listView1, "listView1");
			listView1.CheckBoxes = true;
			listView1.Columns.AddRange(new ColumnHeader[2]
			{
				columnHeader1,
				columnHeader2
			});
			listView1.HideSelection = false;
			listView1.Name = "listView1";
			listView1.UseCompatibleStateImageBehavior = false;
			listView1.View = View.Details;
			componentResourceManager.ApplyResources(columnHeader1, "columnHeader1");
			componentResourceManager.ApplyResources(columnHeader2, "columnHeader2");
			componentResourceManager.ApplyResources(groupBox2, "groupBox2");
			groupBox2.Controls.Add(tblLayoutAdvRow1);
			groupBox2.Controls.Add(tblLayoutAdvRow2);
			groupBox2.Name = "groupBox2";
			groupBox2.TabStop = false;
			componentResourceManager.ApplyResources(tblLayoutAdvRow1, "tblLayoutAdvRow1");
			tblLayoutAdvRow1.Controls.Add(cb_onlyUserMsg, 0, 0);
			tblLayoutAdvRow1.Controls.Add(cb_onlyWithoutTrans, 1, 0);
			tblLayoutAdvRow1.Controls.Add(cb_onlyUsed, 2, 0);
			tblLayoutAdvRow1.Name = "tblLayoutAdvRow1";
			componentResourceManager.ApplyResources(cb_onlyUserMsg, "cb_onlyUserMsg");
			cb_onlyUserMsg.BackColor = Color.Transparent;
			cb_onlyUserMsg.Name = "cb_onlyUserMsg";
			cb_onlyUserMsg.UseVisualStyleBackColor = false;
			cb_onlyUserMsg.CheckedChanged += new EventHandler(cb_onlyUserMsg_CheckedChanged);
			componentResourceManager.ApplyResources(cb_onlyWithoutTrans, "cb_onlyWithoutTrans");
			cb_onlyWithoutTrans.BackColor = Color.Transparent;
			cb_onlyWithoutTrans.Name = "cb_onlyWithoutTrans";
			cb_onlyWithoutTrans.UseVisualStyleBackColor = false;
			cb_onlyWithoutTrans.CheckedChanged += new EventHandler(cb_onlyWithoutTrans_CheckedChanged);
			componentResourceManager.ApplyResources(cb_onlyUsed, "cb_onlyUsed");
			cb_onlyUsed.BackColor = Color.Transparent;
			cb_onlyUsed.Name = "cb_onlyUsed";
			cb_onlyUsed.UseVisualStyleBackColor = false;
			cb_onlyUsed.CheckedChanged += new EventHandler(cb_onlyUsed_CheckedChanged);
			componentResourceManager.ApplyResources(tblLayoutAdvRow2, "tblLayoutAdvRow2");
			tblLayoutAdvRow2.Controls.Add(label5, 0, 1);
			tblLayoutAdvRow2.Controls.Add(btn_selectObject, 2, 1);
			tblLayoutAdvRow2.Controls.Add(tb_filterText, 1, 0);
			tblLayoutAdvRow2.Controls.Add(tb_inObject, 1, 1);
			tblLayoutAdvRow2.Controls.Add(label4, 0, 0);
			tblLayoutAdvRow2.Controls.Add(btn_clearObject, 3, 1);
			tblLayoutAdvRow2.Name = "tblLayoutAdvRow2";
			componentResourceManager.ApplyResources(label5, "label5");
			label5.Name = "label5";
			componentResourceManager.ApplyResources(btn_selectObject, "btn_selectObject");
			btn_selectObject.Name = "btn_selectObject";
			btn_selectObject.UseVisualStyleBackColor = true;
			btn_selectObject.Click += new EventHandler(btn_selectObject_Click);
			componentResourceManager.ApplyResources(tb_filterText, "tb_filterText");
			tb_filterText.Name = "tb_filterText";
			tb_filterText.TextChanged += new EventHandler(tb_filterText_TextChanged);
			componentResourceManager.ApplyResources(tb_inObject, "tb_inObject");
			tb_inObject.BackColor = SystemColors.Window;
			tb_inObject.Name = "tb_inObject";
			tb_inObject.ReadOnly = true;
			componentResourceManager.ApplyResources(label4, "label4");
			label4.Name = "label4";
			componentResourceManager.ApplyResources(btn_clearObject, "btn_clearObject");
			btn_clearObject.Name = "btn_clearObject";
			btn_clearObject.UseVisualStyleBackColor = true;
			btn_clearObject.Click += new EventHandler(btn_clearObject_Click);
			AcceptButton = btn_ok;
			componentResourceManager.ApplyResources(this, "$this");
			base.AutoScaleMode = AutoScaleMode.Font;
			CancelButton = btn_cancel;
			base.Controls.Add(groupBox2);
			base.Controls.Add(groupBox1);
			base.Controls.Add(btn_ok);
			base.Controls.Add(btn_cancel);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "ExportTranslationFileDialog";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			groupBox1.ResumeLayout(performLayout: false);
			groupBox1.PerformLayout();
			groupBox2.ResumeLayout(performLayout: false);
			tblLayoutAdvRow1.ResumeLayout(performLayout: false);
			tblLayoutAdvRow1.PerformLayout();
			tblLayoutAdvRow2.ResumeLayout(performLayout: false);
			tblLayoutAdvRow2.PerformLayout();
			ResumeLayout(performLayout: false);
		}
	}
}
