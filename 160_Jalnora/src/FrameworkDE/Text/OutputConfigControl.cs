/*
 * An options page for the output view, stored as user settings in the "Output" section through
 * ConfigurationHelper. Font face and size are read at construction but written only when Save is
 * called. Colors for two highlight styles are written as each color changes: combo index 0 is
 * "Error" and any other index is "Warning". Switching the style loads that style's stored colors
 * or its defaults into the two color editors and rebuilds the preview.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ActiproSoftware.SyntaxEditor;
using Jalnora.Common.Helpers;
using DevExpress.XtraEditors;

namespace Jalnora.FrameworkDE.Text
{
    public class OutputConfigControl : UserControl
    {
        #region Variables
        /// <summary>

        /// Required designer variable.

        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Its sizes come from resources, and the DropDownList style allows only the listed values.
        /// </summary>
        private System.Windows.Forms.ComboBox defaultFontSizeCombobox;
        private ActiproSoftware.SyntaxEditor.FontDropDownList defaultFontFaceComboBox;
        private System.Windows.Forms.GroupBox groupBoxHighlightingStyles;
        private ActiproSoftware.SyntaxEditor.TextStylePreview highLigthingStylePreview;
        private System.Windows.Forms.Label DefaultFontLabel;
        private System.Windows.Forms.Button buttonResetStyle;
        private Label labelBackColor;
        private Label labelForeColor;
        private Label labelStyle;
        private System.Windows.Forms.ComboBox comboBoxHighLigthingStyles;
        /// <summary>
        /// Fore and back color editors for whichever style is selected in
        /// comboBoxHighLigthingStyles.
        /// </summary>
        private ColorEdit colorEditBackColor;
        private ColorEdit colorEditForeColor;
        private TableLayoutPanel tblStyles;
        private TableLayoutPanel tblLayout;
        #endregion //Variables

        public OutputConfigControl()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // The font controls are filled before any handler is attached.
            UpdateControlsFromConfig();

            // The handler is attached before index 0 is set, so that assignment fires it and loads
            // the "Error" colors into the editors.
            comboBoxHighLigthingStyles.SelectedIndexChanged += new EventHandler(comboBoxHighLigthingStyles_SelectedIndexChanged);
            comboBoxHighLigthingStyles.SelectedIndex = 0;

            // The color handlers are attached after that initial load, so filling the editors from
            // stored or default values does not write settings back.
            colorEditBackColor.ColorChanged += new EventHandler(colorEditBackColor_ColorChanged);
            colorEditForeColor.ColorChanged += new EventHandler(colorEditForeColor_ColorChanged);

            // The reset button stays hidden.
            buttonResetStyle.Visible = false;
        }

        private void colorEditForeColor_ColorChanged(object sender, EventArgs e)
        {
            // Builds the key from the style name, for example "ErrorForeColor" or
            // "WarningForeColor".
            string selectedStyle = comboBoxHighLigthingStyles.SelectedIndex == 0 ? "Error" : "Warning";
            // Stored in HTML color form; comboBoxHighLigthingStyles_SelectedIndexChanged reads it
            // back with ColorTranslator.FromHtml.
            ConfigurationHelper.SetUserSetting("Output", selectedStyle + "ForeColor", ColorTranslator.ToHtml(colorEditForeColor.Color));
            // The preview is rebuilt from both editors so it shows the fore and back colors
            // together.
            highLigthingStylePreview.HighlightingStyle = new ActiproSoftware.SyntaxEditor.HighlightingStyle(selectedStyle, "ForeColor", colorEditForeColor.Color, colorEditBackColor.Color);
        }

        private void colorEditBackColor_ColorChanged(object sender, EventArgs e)
        {
            string selectedStyle = comboBoxHighLigthingStyles.SelectedIndex == 0 ? "Error" : "Warning";
            ConfigurationHelper.SetUserSetting("Output", selectedStyle + "BackColor", ColorTranslator.ToHtml(colorEditBackColor.Color));
            highLigthingStylePreview.HighlightingStyle = new ActiproSoftware.SyntaxEditor.HighlightingStyle(selectedStyle, "BackColor", colorEditForeColor.Color, colorEditBackColor.Color);
        }

        #region Methods
        private void UpdateControlsFromConfig()
        {
            string fontSize;
            string fontFamily;

            // Both settings must exist and be non-empty; otherwise both fall back to the defaults
            // below. A stored value that is not in a list makes FindStringExact return -1, which
            // clears that selection.
            if (ConfigurationHelper.TryGetUserSetting("Output", "FontSize", out fontSize) &&
                ConfigurationHelper.TryGetUserSetting("Output", "FontFamily", out fontFamily) &&
                fontFamily.Length > 0 && fontSize.Length > 0)
            {
                defaultFontSizeCombobox.SelectedIndex = defaultFontSizeCombobox.FindStringExact(fontSize);
                defaultFontFaceComboBox.SelectedIndex = defaultFontFaceComboBox.FindStringExact(fontFamily);
            }
            else
            {
                // Set the default values
                defaultFontSizeCombobox.SelectedItem = "9";
                // "Consolas" is selected only if the installed font list contains it; otherwise
                // the index is -1 and nothing is selected.
                defaultFontFaceComboBox.SelectedIndex = defaultFontFaceComboBox.FindStringExact("Consolas");
            }
        }

        private void comboBoxHighLigthingStyles_SelectedIndexChanged(object sender, EventArgs e)
        {
            string selectedStyle = comboBoxHighLigthingStyles.SelectedIndex == 0 ? "Error" : "Warning";

            string color;
            if (ConfigurationHelper.TryGetUserSetting("Output", selectedStyle + "BackColor", out color))
            {
                colorEditBackColor.Color = ColorTranslator.FromHtml(color);
            }
            else
            {
                // Default back color
                colorEditBackColor.Color = selectedStyle == "Error" ? Color.Yellow : SystemColors.Window;
            }

            if (ConfigurationHelper.TryGetUserSetting("Output", selectedStyle + "ForeColor", out color))
            {
                colorEditForeColor.Color = ColorTranslator.FromHtml(color);
            }
            else
            {
                // Default fore color
                colorEditForeColor.Color = selectedStyle == "Error" ? Color.Red : Color.Blue;
            }

            highLigthingStylePreview.HighlightingStyle = new ActiproSoftware.SyntaxEditor.HighlightingStyle(selectedStyle, "ForeColor", colorEditForeColor.Color, colorEditBackColor.Color);
        }

        private void buttonResetStyle_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves configuration of this control.
        /// </summary>
        public void Save()
        {
            // General configuration

            ConfigurationHelper.SetUserSetting("Output", "FontSize", defaultFontSizeCombobox.Text);
            // Writes the text the combos show, which is empty when nothing is selected. Colors are
            // not written here because their handlers already stored them.
            ConfigurationHelper.SetUserSetting("Output", "FontFamily", defaultFontFaceComboBox.Text);
        }
        #endregion //Methods

        #region IDisposable Members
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
        #endregion

        #region Component Designer generated code
        /// <summary>

        /// Required method for Designer support - do not modify

        /// the contents of this method with the code editor.

        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutputConfigControl));
            this.defaultFontSizeCombobox = new System.Windows.Forms.ComboBox();
            this.defaultFontFaceComboBox = new ActiproSoftware.SyntaxEditor.FontDropDownList();
            this.DefaultFontLabel = new System.Windows.Forms.Label();
            this.groupBoxHighlightingStyles = new System.Windows.Forms.GroupBox();
            this.tblStyles = new System.Windows.Forms.TableLayoutPanel();
            this.labelStyle = new System.Windows.Forms.Label();
            this.highLigthingStylePreview = new ActiproSoftware.SyntaxEditor.TextStylePreview();
            this.buttonResetStyle = new System.Windows.Forms.Button();
            this.comboBoxHighLigthingStyles = new System.Windows.Forms.ComboBox();
            this.labelBackColor = new System.Windows.Forms.Label();
            this.labelForeColor = new System.Windows.Forms.Label();
            this.colorEditBackColor = new DevExpress.XtraEditors.ColorEdit();
            this.colorEditForeColor = new DevExpress.XtraEditors.ColorEdit();
            this.tblLayout = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxHighlightingStyles.SuspendLayout();
            this.tblStyles.SuspendLayout();
            this.tblLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // defaultFontSizeCombobox
            // 
            resources.ApplyResources(this.defaultFontSizeCombobox, "defaultFontSizeCombobox");
            this.defaultFontSizeCombobox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.defaultFontSizeCombobox.Items.AddRange(new object[] {
            resources.GetString("defaultFontSizeCombobox.Items"),
            resources.GetString("defaultFontSizeCombobox.Items1"),
            resources.GetString("defaultFontSizeCombobox.Items2"),
            resources.GetString("defaultFontSizeCombobox.Items3"),
            resources.GetString("defaultFontSizeCombobox.Items4"),
            resources.GetString("defaultFontSizeCombobox.Items5"),
            resources.GetString("defaultFontSizeCombobox.Items6"),
            resources.GetString("defaultFontSizeCombobox.Items7")});
            this.defaultFontSizeCombobox.Name = "defaultFontSizeCombobox";
            // 
            // defaultFontFaceComboBox
            // 
            resources.ApplyResources(this.defaultFontFaceComboBox, "defaultFontFaceComboBox");
            this.defaultFontFaceComboBox.FormattingEnabled = true;
            this.defaultFontFaceComboBox.Name = "defaultFontFaceComboBox";
            // 
            // DefaultFontLabel
            // 
            resources.ApplyResources(this.DefaultFontLabel, "DefaultFontLabel");
            this.DefaultFontLabel.Name = "DefaultFontLabel";
            // 
            // groupBoxHighlightingStyles
            // 
            resources.ApplyResources(this.groupBoxHighlightingStyles, "groupBoxHighlightingStyles");
            this.tblLayout.SetColumnSpan(this.groupBoxHighlightingStyles, 3);
            this.groupBoxHighlightingStyles.Controls.Add(this.tblStyles);
            this.groupBoxHighlightingStyles.Name = "groupBoxHighlightingStyles";
            this.groupBoxHighlightingStyles.TabStop = false;
            // 
            // tblStyles
            // 
            resources.ApplyResources(this.tblStyles, "tblStyles");
            this.tblStyles.Controls.Add(this.labelStyle, 0, 0);
            this.tblStyles.Controls.Add(this.highLigthingStylePreview, 2, 1);
            this.tblStyles.Controls.Add(this.buttonResetStyle, 3, 0);
            this.tblStyles.Controls.Add(this.comboBoxHighLigthingStyles, 1, 0);
            this.tblStyles.Controls.Add(this.labelBackColor, 0, 2);
            this.tblStyles.Controls.Add(this.labelForeColor, 0, 1);
            this.tblStyles.Controls.Add(this.colorEditForeColor, 1, 1);
            this.tblStyles.Controls.Add(this.colorEditBackColor, 1, 2);
            this.tblStyles.Name = "tblStyles";
            // 
            // labelStyle
            // 
            resources.ApplyResources(this.labelStyle, "labelStyle");
            this.labelStyle.Name = "labelStyle";
            // 
            // highLigthingStylePreview
            // 
            resources.ApplyResources(this.highLigthingStylePreview, "highLigthingStylePreview");
            this.tblStyles.SetColumnSpan(this.highLigthingStylePreview, 2);
            this.highLigthingStylePreview.Name = "highLigthingStylePreview";
            this.tblStyles.SetRowSpan(this.highLigthingStylePreview, 2);
            this.highLigthingStylePreview.TabStop = false;
            // 
            // buttonResetStyle
            // 
            resources.ApplyResources(this.buttonResetStyle, "buttonResetStyle");
            this.buttonResetStyle.Name = "buttonResetStyle";
            this.buttonResetStyle.Text = Resources.Messages.Text_ConfigForm_Reset;
            this.buttonResetStyle.UseVisualStyleBackColor = true;
            this.buttonResetStyle.Click += new System.EventHandler(this.buttonResetStyle_Click);
            // 
            // comboBoxHighLigthingStyles
            // 
            resources.ApplyResources(this.comboBoxHighLigthingStyles, "comboBoxHighLigthingStyles");
            this.tblStyles.SetColumnSpan(this.comboBoxHighLigthingStyles, 2);
            this.comboBoxHighLigthingStyles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHighLigthingStyles.Items.AddRange(new object[] {
            resources.GetString("comboBoxHighLigthingStyles.Items"),
            resources.GetString("comboBoxHighLigthingStyles.Items1")});
            this.comboBoxHighLigthingStyles.Name = "comboBoxHighLigthingStyles";
            // 
            // labelBackColor
            // 
            resources.ApplyResources(this.labelBackColor, "labelBackColor");
            this.labelBackColor.Name = "labelBackColor";
            // 
            // labelForeColor
            // 
            resources.ApplyResources(this.labelForeColor, "labelForeColor");
            this.labelForeColor.Name = "labelForeColor";
            // 
            // colorEditForeColor
            // 
            resources.ApplyResources(this.colorEditForeColor, "colorEditForeColor");
            this.colorEditForeColor.Name = "colorEditForeColor";
            // 
            // colorEditBackColor
            // 
            resources.ApplyResources(this.colorEditBackColor, "colorEditBackColor");
            this.colorEditBackColor.Name = "colorEditBackColor";
            // 
            // tblLayout
            // 
            resources.ApplyResources(this.tblLayout, "tblLayout");
            this.tblLayout.Controls.Add(this.DefaultFontLabel, 0, 0);
            this.tblLayout.Controls.Add(this.groupBoxHighlightingStyles, 0, 1);
            this.tblLayout.Controls.Add(this.defaultFontFaceComboBox, 1, 0);
            this.tblLayout.Controls.Add(this.defaultFontSizeCombobox, 2, 0);
            this.tblLayout.Name = "tblLayout";
            // 
            // OutputConfigControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tblLayout);
            this.Name = "OutputConfigControl";
            this.groupBoxHighlightingStyles.ResumeLayout(false);
            this.tblStyles.ResumeLayout(false);
            this.tblStyles.PerformLayout();
            this.tblLayout.ResumeLayout(false);
            this.tblLayout.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
