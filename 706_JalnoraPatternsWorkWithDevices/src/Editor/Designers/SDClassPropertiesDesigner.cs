/*
 * A WinForms designer that edits the box settings of one theme style: margin, padding, border
 * width and radius, and width and height. The style belongs to the class named in a pattern
 * element's "Class" attribute. SetElement loads the visual themes, resolves the class, and calls
 * Select, which copies the style's values into spin boxes and hands the style to a property grid
 * on the second tab. Each spin-box handler writes its value back into the style as a string and
 * refreshes the preview panel. The shared mInitializing flag stops this write-back while values
 * are being loaded or fanned out from an "all" box. The element, theme and style are held only
 * through WeakReference fields.
 */
namespace Jalnora.Patterns.WorkWithDevices.Editor.Designers
{
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Architecture.UI.Framework.Objects;
	using Jalnora.Architecture.UI.Framework.Services;
	using Jalnora.Common;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common;
	using Jalnora.Elderen.Common.Objects;
	using Jalnora.Elderen.Common.Objects.Themes;
	using Jalnora.Packages.Patterns.Objects;
	using Jalnora.Packages.Patterns.Specification;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows.Forms;

	/// <summary>
	/// Properties designer for smart device theme classes.
	/// </summary>
	public class SDClassPropertiesDesigner : BasePropertiesDesigner, IClassDesigner
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Upper bound given to the five margin spin boxes in InitializeComponent. The padding and
		/// border boxes keep the NumericUpDown default maximum of 100, and width and height are
		/// capped at 9000.
		/// </summary>
		private const int MAX_MARGIN = 100000;
		private TabControl tabControl1;
		private TabPage tabPage1;
		private GroupBox groupBox1;
		private CheckBox checkBox3;
		/// <summary>
		/// Width and height boxes; they stay read-only and disabled while checkBox3 (automatic
		/// size) is checked.
		/// </summary>
		private NumericUpDown pHeight;
		private NumericUpDown pWidth;
		private Label label3;
		private Label label2;
		private GroupBox groupBox2;
		private CheckBox checkBox1;
		/// <summary>
		/// Margin "all sides" box; it holds the common value only when all four margin sides are
		/// equal, and 0 otherwise.
		/// </summary>
		private NumericUpDown pmAll;
		private Label label8;
		private NumericUpDown pmRight;
		private NumericUpDown pmBottom;
		private Label label6;
		private Label label7;
		private NumericUpDown pmLeft;
		private NumericUpDown pmTop;
		private Label label4;
		private Label label5;
		/// <summary>
		/// Preview panel; the handlers resize and repaint it, and UpdatePreview restyles it from
		/// the selected theme and style.
		/// </summary>
		private GxPanel panelBorder;
		private Label label14;
		private Label label21;
		private Label label22;
		private Label label17;

		private GroupBox groupBox3;
		private CheckBox checkBox2;
		/// <summary>
		/// Padding "all sides" box, kept in step the same way as pmAll.
		/// </summary>
		private NumericUpDown ppAll;
		private Label label9;
		private NumericUpDown ppRight;
		private NumericUpDown ppBottom;
		private Label label10;
		private Label label11;
		private NumericUpDown ppLeft;
		private NumericUpDown ppTop;
		private Label label12;
		private Label label13;
		private GroupBox groupBox4;
		private NumericUpDown bRadious;
		private Label label18;
		private NumericUpDown bWidth;
		private Label label19;
		private TabPage tabPage2;
		/// <summary>
		/// Colour-coded legend for the preview; the picture box shows, hides or toggles it.
		/// </summary>
		private Panel helpPanel;
        private Panel panel5;
        private Panel panel6;
        private Panel panel7;
        private System.Windows.Forms.Label label29;
        System.Windows.Forms.TableLayoutPanel tableLayoutBoxing;
        System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TableLayoutPanel tblLayoutMarginContent;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tblLayoutPaddingContent;
        private System.Windows.Forms.TableLayoutPanel tblLayoutSizeContent;
        private System.Windows.Forms.TableLayoutPanel tblPreview;
        private System.Windows.Forms.Panel pnlPreviewContainer;

		/// <summary>
		/// Drops every reference the designer holds. The theme handler is detached before
		/// DataSource is cleared, so emptying the combo does not run
		/// cboThemes_SelectedIndexChanged. That handler would otherwise rebuild the selection from
		/// the element that has just been nulled.
		/// </summary>
		public void Release()
		{
			mElement = null;
			mSelectedTheme = null;
			cboThemes.SelectedIndexChanged -= cboThemes_SelectedIndexChanged;
			cboThemes.DataSource = null;
			cboThemes.SelectedItem = null;
			mStyle = null;

			if (mProperties != null)
			{
				mProperties.SelectedObject = null;
				mProperties.Clear();
			}
		}

		// BoundProperties 
		internal List<PropertyItem> mDefinitions = new List<PropertyItem>();

		/// <summary>
		/// All setup lives in Initialize, so the constructor only forwards to it.
		/// </summary>
		public SDClassPropertiesDesigner()
		{
			this.Initialize();
		}

		/// <summary>
		/// InitializeComponent must run first because it creates every control used below. The
		/// property grid is built in code and docked into the second tab. BoundProperties needs the
		/// spin boxes to exist already. The combo handlers are hooked last, so they do not fire
		/// while the layout is being built.
		/// </summary>
		void Initialize()
		{
			this.InitializeComponent();
			mProperties = new Jalnora.FrameworkDE.Controls.PropertyGridEx();
			this.mProperties.ToolTipMode = VisualHint.SmartPropertyGrid.PropertyGrid.ToolTipModes.ToolTipsOnValuesAndLabels;
			this.mProperties.Dock = DockStyle.Fill;

			this.mProperties.PropertyValueChanged += MProperties_PropertyValueChanged;
			this.tabPage2.Controls.Add(this.mProperties);
			this.BoundProperties();
			this.cboClasses.SelectedValueChanged += CboClasses_SelectedValueChanged;
			this.cboThemes.SelectedIndexChanged += cboThemes_SelectedIndexChanged;
			this.cboClasses.TextChanged += CboClasses_TextChanged;
			this.cboClasses.LostFocus += CboClasses_LostFocus;
			this.groupBox1.Font = this.groupBox2.Font = this.groupBox3.Font = this.groupBox4.Font = this.mProperties.Font;
		}

		private void CboClasses_TextChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// An edit made in the grid can change values drawn by the preview, so the preview is
		/// redrawn before EnsureOpenTheme runs.
		/// </summary>
		private void MProperties_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
		{
			UpdatePreview();
			EnsureOpenTheme();
		}

		/// <summary>
		/// Maps each style property key to the spin box that edits it. Select reads these twelve
		/// keys from the style, and HideProperties hides them from the grid so that each value has
		/// a single editor.
		/// </summary>
		private void BoundProperties()
		{
			this.mDefinitions.Add(new PropertyItem() { Name = "sd_margin_top", Control = this.pmTop, ControlPropertyName = "Value" });
			this.mDefinitions.Add(new PropertyItem() { Name = "sd_margin_bottom", Control = this.pmBottom, ControlPropertyName = "Value" });
			this.mDefinitions.Add(new PropertyItem() { Name = "sd_margin_left", Control = this.pmLeft, ControlPropertyName = "Value" });
			this.mDefinitions.Add(new PropertyItem() { Name = "sd_margin_right", Control = this.pmRight, ControlPropertyName = "Value" });
			
			this.mDefinitions.Add(new PropertyItem() { Name = "sd_padding_top", Control = this.ppTop, ControlPropertyName = "Value" });
			this.mDefinitions.Add(new PropertyItem() { Name = "sd_padding_bottom", Control = this.ppBottom, ControlPropertyName = "Value" });
			this.mDefinitions.Add(new PropertyItem() { Name = "sd_padding_left", Control = this.ppLeft, ControlPropertyName = "Value" });
			this.mDefinitions.Add(new PropertyItem() { Name = "sd_padding_right", Control = this.ppRight, ControlPropertyName = "Value" });

			this.mDefinitions.Add(new PropertyItem() { Name = "sd_border_width", Control = this.bWidth, ControlPropertyName = "Value" });
			this.mDefinitions.Add(new PropertyItem() { Name = "sd_border_radius", Control = this.bRadious, ControlPropertyName = "Value" });

			this.mDefinitions.Add(new PropertyItem() { Name = "sd_width", Control = this.pWidth, ControlPropertyName = "Value" });
			this.mDefinitions.Add(new PropertyItem() { Name = "sd_height", Control = this.pHeight, ControlPropertyName = "Value" });
		}

		/// <summary>
		/// One binding between a style property name and its NumericUpDown.
		/// </summary>
		internal class PropertyItem
		{
			public string Name { get; set; }
			public NumericUpDown Control { get; set; }
			public string ControlPropertyName { get; set; }
		}


		/// <summary>
		/// Returns every box to zero, locks the per-side margin and padding boxes, and turns
		/// automatic size back on. Setting these values fires their change handlers, so this is
		/// only called from SetElement while mInitializing is true, which makes those handlers
		/// return at once.
		/// </summary>
		private void ResetProperties()
		{
			foreach (PropertyItem property in this.mDefinitions)
			{
				property.Control.Value = decimal.Zero;
			}

			this.checkBox1.Checked = false;
			this.checkBox2.Checked = false;
			this.checkBox3.Checked = true;

			this.ResetPreviewSize();
			this.panelBorder.BackgroundImage = null;
		}

		/// <summary>
		/// Default preview size of 200 by 50, scaled for the screen DPI; at 100% scaling this gives
		/// exactly 200x50 pixels.
		/// </summary>
		private void ResetPreviewSize()
		{
            this.panelBorder.Width = Jalnora.Common.Helpers.GDI.ScreenDPI.ScaleWidth(200);
			this.panelBorder.Height = Jalnora.Common.Helpers.GDI.ScreenDPI.ScaleHeight(50);
        }

		/// <summary>
		/// The order matters here. mElement must be set before LoadThemes reads its model, and
		/// mSelectedTheme before UpdateSelection looks up styles. The flag is cleared in finally so
		/// a failed load does not leave every handler muted. UpdatePreview runs after the flag is
		/// cleared.
		/// </summary>
		protected override void SetElement(Theme theme, PatternInstanceElement element)
		{
			mInitializing = true;
			try
			{
				cboClasses.Theme = new WeakReference<Theme>(theme);
				ResetProperties();
				mElement = new WeakReference<PatternInstanceElement>(element);
				LoadThemes();
				mSelectedTheme = new WeakReference<Theme>(theme);
				cboThemes.SelectedTheme = this.mSelectedTheme;
				UpdateSelection();
			}
			finally
			{
				mInitializing = false;
			}
			UpdatePreview();
		}

		/// <summary>
		/// Themes are loaded only once per designer, filtered to visual themes in the element's
		/// model. The selection handler is detached during the load so that filling the combo does
		/// not count as a user theme switch.
		/// </summary>
		private void LoadThemes()
		{
			if (cboThemes.Items.Count == 0)
			{
				cboThemes.SelectedIndexChanged -= cboThemes_SelectedIndexChanged;
				cboThemes.LoadThemes(mElement.GetTarget().InstancePart.KBObject.Model, th => th.Type == Jalnora.Elderen.Common.Properties.Theme.Type_Enum.Visual);
				cboThemes.SelectedIndexChanged += cboThemes_SelectedIndexChanged;
			}
		}

		/// <summary>
		/// Only the first class yielded by the "Class" reference is used, because the loop breaks
		/// after one pass. The PropertyValueChanged subscription moves from the previous style to
		/// the new one, so changes to the old style no longer reach this designer. With no class at
		/// all, the style is cleared and the class combo is left without a selection. Finally the
		/// "all" boxes are recomputed from the loaded sides.
		/// </summary>
		private void UpdateSelection()
		{
			PatternThemeClassReference themeClassName = mElement.GetTarget().Attributes.GetPropertyValue<PatternThemeClassReference>("Class");
			bool hasClass = false;
			foreach (ThemeClass themeClass in themeClassName.GetThemeClasses(mElement.GetTarget().InstancePart.PatternInstance.Model))
			{
				hasClass = true;
				ThemeStyle themeStyle = mSelectedTheme.GetTarget().ThemeStyles.GetStyle(themeClass.Name);
				this.LoadComboClasses(themeClass.Name);
				if (themeStyle != null)
				{
					ThemeStyle previousStyle = mStyle?.GetTarget();
					if (previousStyle != null)
						previousStyle.PropertyValueChanged -= MStyle_PropertyValueChanged;

					mStyle = new WeakReference<ThemeStyle>(themeStyle);
					themeStyle.PropertyValueChanged += MStyle_PropertyValueChanged;
				}
				else
					mStyle = null;

				Select(themeStyle);
				break;
			}
			if (!hasClass)
			{
				this.mStyle = null;
				this.LoadComboClasses(null);
			}

			this.CheckAllMargin();
			this.CheckAllPadding();
		}

		/// <summary>
		/// Lists the candidate classes offered by the "Class" property's converter. Only classes
		/// that have a style in the selected theme are kept. The entry whose name equals
		/// selectedClassName is selected; if none matches, or the name is null, SelectedItem is set
		/// to null.
		/// </summary>
		private void LoadComboClasses(string selectedClassName)
		{
			System.ComponentModel.TypeConverter.StandardValuesCollection standardValuesCollection = new PatternThemeClassReferenceConverter().GetStandardValues(new TypeDescriptorContext(mElement.GetTarget().Attributes.GetPropertyDescriptor("Class"), mElement.GetTarget().Attributes));
			this.cboClasses.Items.Clear();
			if (standardValuesCollection != null)
			{
				ThemeClass selectedClass = null;
				foreach (PatternThemeClassReference themeClassRef in standardValuesCollection.Cast<PatternThemeClassReference>())
				{
					foreach (ThemeClass themeClass in themeClassRef.GetThemeClasses(mElement.GetTarget().InstancePart.PatternInstance.Model))
					{
						if (mSelectedTheme.GetTarget().ThemeStyles.GetStyle(themeClass.Name) != null)
						{
							this.cboClasses.Items.Add(themeClass);

							if (themeClass.Name == selectedClassName)
								selectedClass = themeClass;
						}
					}
				}

				this.cboClasses.SelectedItem = selectedClass;
			}
		}

		/// <summary>
		/// Replaces the grid's hidden list with a fixed set of names plus every bound key. This
		/// keeps values that the spin boxes edit from appearing in the grid as well.
		/// </summary>
		private void HideProperties()
		{
            this.mProperties.UIHiddenProperties = new List<string>() { "sd_margin", "sd_padding", "ThemeStyleName", "ThemeStyleDescription", "customCssProperties" };
			foreach (PropertyItem property in mDefinitions)
			{
				this.mProperties.UIHiddenProperties.Add(property.Name);
			}
		}

		/// <summary>
		/// mStyle is assigned before the loop because, outside SetElement, each Value assignment
		/// fires its handler, which writes through mStyle. A value such as "12dip" becomes "12" and
		/// then 12, and its box is shown in bold. Text that does not parse, such as "1.5dip",
		/// leaves the box unchanged. A parsed value outside the box's range makes the assignment
		/// throw. If the style is null or lacks any one of the twelve keys, the size group is
		/// hidden.
		/// </summary>
		public override void Select(ThemeStyle style)
		{
			HideProperties();
			mStyle = style == null ? null : new WeakReference<ThemeStyle>(style);

			this.groupBox1.Visible = true;

			foreach (PropertyItem property in mDefinitions)
			{
				this.mProperties.UIHiddenProperties.Add(property.Name);

				if (style != null && style.ContainsPropertyDefinition(property.Name))
				{
					int value;
					if (int.TryParse(style.GetPropertyValue<string>(property.Name)?.Replace("dip", ""), out value))
					{
						property.Control.Font = new System.Drawing.Font(property.Control.Font, System.Drawing.FontStyle.Bold);
						property.Control.Value = value;
					}
				}
				else
				{
					this.groupBox1.Visible = false;
				}
            }
            mProperties.SelectedObject = style;
        }

		/// <summary>
		/// Changes the style reports during a load are ignored; any other change goes to
		/// EnsureOpenTheme.
		/// </summary>
		private void MStyle_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
		{
			if (!this.mInitializing)
			{
				this.EnsureOpenTheme();
			}
		}

		/// <summary>
		/// Example: sides 8, 8, 8, 8 set pmAll to 8, while 8, 8, 8, 4 set it to 0. Assigning pmAll
		/// fires pmAll_ValueChanged unless mInitializing is set.
		/// </summary>
		private void CheckAllMargin()
		{
			if (this.pmBottom.Value == this.pmLeft.Value && this.pmBottom.Value == pmRight.Value && this.pmBottom.Value == pmTop.Value)
			{
				this.pmAll.Value = this.pmBottom.Value;
			}
			else
			{
				this.pmAll.Value = decimal.Zero;
			}
		}

		/// <summary>
		/// Same rule as CheckAllMargin, applied to the four padding boxes and ppAll.
		/// </summary>
		private void CheckAllPadding()
		{
			if (this.ppBottom.Value == this.ppLeft.Value && this.ppBottom.Value == this.ppRight.Value && this.ppBottom.Value == this.ppTop.Value)
			{
				this.ppAll.Value = this.ppBottom.Value;
			}
			else
			{
				this.ppAll.Value = decimal.Zero;
			}
		}

		/// <summary>
		/// When checked, the preview returns to its DPI-scaled default and the boxes show that
		/// size, for example 200 and 50. When unchecked, the boxes are seeded from the current
		/// panel size only where they still hold 0. They then become editable.
		/// </summary>
		private void checkBox3_CheckedChanged(object sender, EventArgs e)
		{
			if (this.checkBox3.Checked)
			{
				this.ResetPreviewSize();
				this.pWidth.Value = this.panelBorder.Width;
				this.pHeight.Value = this.panelBorder.Height;
			}
			else
			{
				if (this.pWidth.Value == 0)
					this.pWidth.Value = this.panelBorder.Width;
				if (this.pHeight.Value == 0)
					this.pHeight.Value = this.panelBorder.Height;
			}

			this.pWidth.Enabled = this.pHeight.Enabled = !this.checkBox3.Checked;
			this.pWidth.ReadOnly = this.pHeight.ReadOnly = this.checkBox3.Checked;
		}

		/// <summary>
		/// The flag is raised so that the four side assignments skip their own handlers. The sides
		/// are then written into the style as plain integers, such as "8", and Select still reads
		/// that form because it only strips "dip". The panel is repainted after the flag is
		/// cleared.
		/// </summary>
		private void pmAll_ValueChanged(object sender, EventArgs e)
		{
			if (this.mInitializing) return;
			mInitializing = true;
			this.panelBorder.Margin = new Padding(decimal.ToInt32(this.pmAll.Value));
			this.pmTop.Value = decimal.ToInt32(this.pmAll.Value);
			this.pmLeft.Value = decimal.ToInt32(this.pmAll.Value);
			this.pmRight.Value = decimal.ToInt32(this.pmAll.Value);
			this.pmBottom.Value = decimal.ToInt32(this.pmAll.Value);

			var properties = this.mStyle.GetTarget();
			properties.SetPropertyValue("sd_margin_top", this.pmTop.Value.ToString());
			properties.SetPropertyValue("sd_margin_left", this.pmLeft.Value.ToString());
			properties.SetPropertyValue("sd_margin_right", this.pmRight.Value.ToString());
			properties.SetPropertyValue("sd_margin_bottom", this.pmBottom.Value.ToString());

			this.EnsureOpenTheme();
			this.mInitializing = false;

			this.panelBorder.Invalidate();
		}

		/// <summary>
		/// Writes a single side. UpdatePreview then recomputes pmAll from the new set of sides and
		/// restyles the panel.
		/// </summary>
		private void pmTop_ValueChanged(object sender, EventArgs e)
		{
			if (this.mInitializing) return;
			this.mStyle.GetTarget().SetPropertyValue("sd_margin_top", this.pmTop.Value.ToString());
			this.UpdatePreview();
		}

		/// <summary>
		/// Also called from the grid handler and after a theme switch. Restyling the panel is
		/// skipped when no style is selected.
		/// </summary>
		public override void UpdatePreview()
		{
			this.CheckAllMargin();
			this.CheckAllPadding();
			if (this.mStyle != null)
				this.panelBorder.Update(this.mSelectedTheme, this.mStyle);
		}

		/// <summary>
		/// Left-margin counterpart of pmTop_ValueChanged.
		/// </summary>
		private void pmLeft_ValueChanged(object sender, EventArgs e)
		{
			if (this.mInitializing) return;
			this.mStyle.GetTarget().SetPropertyValue("sd_margin_left", this.pmLeft.Value.ToString());
			this.UpdatePreview();
		}

		/// <summary>
		/// Bottom-margin counterpart of pmTop_ValueChanged.
		/// </summary>
		private void pmBottom_ValueChanged(object sender, EventArgs e)
		{
			if (this.mInitializing) return;
			this.mStyle.GetTarget().SetPropertyValue("sd_margin_bottom", this.pmBottom.Value.ToString());
			this.UpdatePreview();
		}

		/// <summary>
		/// Right-margin counterpart of pmTop_ValueChanged.
		/// </summary>
		private void pmRight_ValueChanged(object sender, EventArgs e)
		{
			if (this.mInitializing) return;
			this.mStyle.GetTarget().SetPropertyValue("sd_margin_right", this.pmRight.Value.ToString());
			this.UpdatePreview();
		}

		/// <summary>
		/// Checking the box unlocks the four margin sides, which InitializeComponent creates
		/// read-only.
		/// </summary>
		private void checkBox1_CheckedChanged(object sender, EventArgs e)
		{
			this.pmTop.ReadOnly = this.pmBottom.ReadOnly = this.pmLeft.ReadOnly = this.pmRight.ReadOnly = !this.checkBox1.Checked;
		}

		/// <summary>
		/// Checking the box unlocks the four padding sides in the same way.
		/// </summary>
		private void checkBox2_CheckedChanged(object sender, EventArgs e)
		{
			this.ppTop.ReadOnly = this.ppBottom.ReadOnly = this.ppLeft.ReadOnly = this.ppRight.ReadOnly = !this.checkBox2.Checked;
		}

		/// <summary>
		/// Same fan-out as pmAll_ValueChanged, applied to the panel's Padding and the four
		/// sd_padding_* keys.
		/// </summary>
		private void ppAll_ValueChanged(object sender, EventArgs e)
		{
			if (this.mInitializing) return;
			mInitializing = true;
			this.panelBorder.Padding = new Padding(decimal.ToInt32(this.ppAll.Value));
			this.ppTop.Value = decimal.ToInt32(this.ppAll.Value);
			this.ppLeft.Value = decimal.ToInt32(this.ppAll.Value);
			this.ppRight.Value = decimal.ToInt32(this.ppAll.Value);
			this.ppBottom.Value = decimal.ToInt32(this.ppAll.Value);

			var properties = this.mStyle.GetTarget();
			properties.SetPropertyValue("sd_padding_top", this.ppTop.Value.ToString());
			properties.SetPropertyValue("sd_padding_left", this.ppLeft.Value.ToString());
			properties.SetPropertyValue("sd_padding_right", this.ppRight.Value.ToString());
			properties.SetPropertyValue("sd_padding_bottom", this.ppBottom.Value.ToString());

			this.EnsureOpenTheme();
			this.mInitializing = false;

			this.panelBorder.Invalidate();
		}

		/// <summary>
		/// Top-padding write followed by a preview refresh; the next three handlers do the same for
		/// their sides.
		/// </summary>
		private void ppTop_ValueChanged(object sender, EventArgs e)
		{
			if (this.mInitializing) return;
			this.mStyle.GetTarget().SetPropertyValue("sd_padding_top", this.ppTop.Value.ToString());
			this.UpdatePreview();
		}

		private void ppLeft_ValueChanged(object sender, EventArgs e)
		{
			if (this.mInitializing) return;
			this.mStyle.GetTarget().SetPropertyValue("sd_padding_left", this.ppLeft.Value.ToString());
			this.UpdatePreview();
		}

		private void ppBottom_ValueChanged(object sender, EventArgs e)
		{
			if (this.mInitializing) return;
			this.mStyle.GetTarget().SetPropertyValue("sd_padding_bottom", this.ppBottom.Value.ToString());
			this.UpdatePreview();
		}

		private void ppRight_ValueChanged(object sender, EventArgs e)
		{
			if (this.mInitializing) return;
			this.mStyle.GetTarget().SetPropertyValue("sd_padding_right", this.ppRight.Value.ToString());
			this.UpdatePreview();
		}

		/// <summary>
		/// The new border width is applied to the panel directly before the style is written and
		/// the preview redrawn.
		/// </summary>
		private void bWidth_ValueChanged(object sender, EventArgs e)
		{
			if (this.mInitializing) return;
			this.panelBorder.BorderWidth = decimal.ToInt32(this.bWidth.Value);
			this.mStyle.GetTarget().SetPropertyValue("sd_border_width", this.bWidth.Value.ToString());
			this.UpdatePreview();
		}
		/// <summary>
		/// Does the same as bRadious_ValueChanged: it sets the panel's radius and writes
		/// sd_border_radius.
		/// </summary>
		private void numericUpDown3_ValueChanged(object sender, EventArgs e)
		{
			if (this.mInitializing) return;
			this.panelBorder.BorderRadious = decimal.ToInt32(this.bRadious.Value);
			this.mStyle.GetTarget().SetPropertyValue("sd_border_radius", this.bRadious.Value.ToString());
			this.UpdatePreview();
		}

		/// <summary>
		/// Resizes the preview immediately, then stores the width in the style;
		/// pHeight_ValueChanged does the same for height.
		/// </summary>
		private void pWidth_ValueChanged(object sender, EventArgs e)
		{
			if (this.mInitializing) return;
			this.panelBorder.Width = decimal.ToInt32(this.pWidth.Value);
			this.mStyle.GetTarget().SetPropertyValue("sd_width", this.pWidth.Value.ToString());
			this.UpdatePreview();
		}

		private void pHeight_ValueChanged(object sender, EventArgs e)
		{
			if (this.mInitializing) return;
			this.panelBorder.Height = decimal.ToInt32(this.pHeight.Value);
			this.mStyle.GetTarget().SetPropertyValue("sd_height", this.pHeight.Value.ToString());
			this.UpdatePreview();
		}

		private void bRadious_ValueChanged(object sender, EventArgs e)
		{
			if (this.mInitializing) return;
			this.panelBorder.BorderRadious = decimal.ToInt32(this.bRadious.Value);
			this.mStyle.GetTarget().SetPropertyValue("sd_border_radius", this.bRadious.Value.ToString());
			this.UpdatePreview();
		}

		/// <summary>
		/// If the chosen theme is already open as a document, the open instance is used instead, so
		/// that edits go to the copy being edited. The selection and preview are then rebuilt
		/// against that theme.
		/// </summary>
		private void cboThemes_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.mSelectedTheme = this.cboThemes.SelectedTheme;
			IGxDocument doc;
			if (UIServices.DocumentManager.IsOpenDocument(mSelectedTheme.GetTarget(), out doc))
			{
				mSelectedTheme = new WeakReference<Theme>(doc.Object as Theme);
			}
			this.UpdateSelection();
			this.UpdatePreview();
		}

		/// <summary>
		/// The legend appears while something is dragged over the picture box and hides again when
		/// the drag leaves.
		/// </summary>
		private void pictureBox1_DragOver(object sender, DragEventArgs e)
		{
			this.helpPanel.Visible = true;
		}

		private void pictureBox1_DragLeave(object sender, EventArgs e)
		{
			this.helpPanel.Visible = false;
		}

		/// <summary>
		/// A click toggles the legend between shown and hidden.
		/// </summary>
		private void pictureBox1_Click(object sender, EventArgs e)
		{
			this.helpPanel.Visible = !this.helpPanel.Visible;
		}

		/// <summary>
		/// Disposes the components container when one exists; the base class then completes
		/// disposal.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout, taking text and placement from resources. It gives the margin boxes
		/// MAX_MARGIN, width and height 9000, makes every side box read-only, and starts with
		/// checkBox3 checked. The spin-box and checkbox handlers are wired here, while the combo
		/// handlers are wired later in Initialize.
		/// </summary>
		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(SDClassPropertiesDesigner));
			this.tabControl1 = new TabControl();
			this.tabPage1 = new TabPage();
			this.tableLayoutBoxing = new System.Windows.Forms.TableLayoutPanel();
			this.groupBox2 = new GroupBox();
			this.tblLayoutMarginContent = new System.Windows.Forms.TableLayoutPanel();
			label8 = new System.Windows.Forms.Label();
			this.checkBox1 = new CheckBox();
			label5 = new System.Windows.Forms.Label();
			this.pmRight = new NumericUpDown()
			{
				Maximum = MAX_MARGIN
            };
			this.pmAll = new NumericUpDown()
			{
				Maximum = MAX_MARGIN
            };
			this.pmBottom = new NumericUpDown()
			{
				Maximum = MAX_MARGIN
            };
			label4 = new System.Windows.Forms.Label();
			this.pmLeft = new NumericUpDown()
			{
				Maximum = MAX_MARGIN
            };
			label7 = new System.Windows.Forms.Label();
			this.pmTop = new NumericUpDown()
			{
				Maximum = MAX_MARGIN
            };
			label6 = new System.Windows.Forms.Label();
			this.groupBox1 = new GroupBox();
			this.tblLayoutSizeContent = new System.Windows.Forms.TableLayoutPanel();
			label2 = new System.Windows.Forms.Label();
			this.checkBox3 = new CheckBox();
			label3 = new System.Windows.Forms.Label();
			this.pWidth = new NumericUpDown();
			this.pHeight = new NumericUpDown();
			this.groupBox4 = new GroupBox();
			this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
			label19 = new System.Windows.Forms.Label();
			this.bRadious = new NumericUpDown();
			label18 = new System.Windows.Forms.Label();
			this.bWidth = new NumericUpDown();
			this.groupBox3 = new GroupBox();
			this.tblLayoutPaddingContent = new System.Windows.Forms.TableLayoutPanel();
			label9 = new System.Windows.Forms.Label();
			this.checkBox2 = new CheckBox();
			label13 = new System.Windows.Forms.Label();
			this.ppRight = new NumericUpDown();
			this.ppAll = new NumericUpDown();
			this.ppBottom = new NumericUpDown();
			label12 = new System.Windows.Forms.Label();
			this.ppLeft = new NumericUpDown();
			label11 = new System.Windows.Forms.Label();
			this.ppTop = new NumericUpDown();
			label10 = new System.Windows.Forms.Label();
			this.tabPage2 = new TabPage();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.helpPanel = new Panel();
			this.label14 = new System.Windows.Forms.Label();
			this.panel5 = new System.Windows.Forms.Panel();
			this.label22 = new System.Windows.Forms.Label();
			this.panel6 = new System.Windows.Forms.Panel();
			this.label17 = new System.Windows.Forms.Label();
			this.panel7 = new System.Windows.Forms.Panel();
			this.label21 = new System.Windows.Forms.Label();
			this.cboThemes = new ThemeComboBox();
			this.label29 = new System.Windows.Forms.Label();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.cboClasses = new ThemeClassesCombobox();
            this.tblPreview = new System.Windows.Forms.TableLayoutPanel();
            this.pnlPreviewContainer = new System.Windows.Forms.Panel();
			this.panelBorder = new GxPanel();
			this.label1 = new System.Windows.Forms.Label();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tableLayoutBoxing.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.tblLayoutMarginContent.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.pmRight)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.pmAll)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.pmBottom)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.pmLeft)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.pmTop)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.tblLayoutSizeContent.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.pWidth)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.pHeight)).BeginInit();
			this.groupBox4.SuspendLayout();
			this.tableLayoutPanel5.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.bRadious)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.bWidth)).BeginInit();
			this.groupBox3.SuspendLayout();
			this.tblLayoutPaddingContent.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.ppRight)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.ppAll)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.ppBottom)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.ppLeft)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.ppTop)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.helpPanel.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panel7.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
            this.tblPreview.SuspendLayout();
            this.pnlPreviewContainer.SuspendLayout();
            this.SuspendLayout();
			// 
			// tabControl1
			// 
			resources.ApplyResources(this.tabControl1, "tabControl1");
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			// 
			// tabPage1
			// 
			resources.ApplyResources(this.tabPage1, "tabPage1");
			this.tabPage1.Controls.Add(this.tableLayoutBoxing);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// tableLayoutBoxing
			// 
			resources.ApplyResources(this.tableLayoutBoxing, "tableLayoutBoxing");
			this.tableLayoutBoxing.Controls.Add(this.groupBox2, 0, 0);
			this.tableLayoutBoxing.Controls.Add(this.groupBox1, 0, 3);
			this.tableLayoutBoxing.Controls.Add(this.groupBox4, 0, 1);
			this.tableLayoutBoxing.Controls.Add(this.groupBox3, 0, 2);
			this.tableLayoutBoxing.Name = "tableLayoutBoxing";
			// 
			// groupBox2
			// 
			resources.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.Controls.Add(this.tblLayoutMarginContent);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			// 
			// tblLayoutMarginContent
			// 
			resources.ApplyResources(this.tblLayoutMarginContent, "tblLayoutMarginContent");
			this.tblLayoutMarginContent.Controls.Add(this.label8, 1, 1);
			this.tblLayoutMarginContent.Controls.Add(this.checkBox1, 5, 1);
			this.tblLayoutMarginContent.Controls.Add(this.label5, 1, 3);
			this.tblLayoutMarginContent.Controls.Add(this.pmRight, 3, 9);
			this.tblLayoutMarginContent.Controls.Add(this.pmAll, 3, 1);
			this.tblLayoutMarginContent.Controls.Add(this.pmBottom, 3, 7);
			this.tblLayoutMarginContent.Controls.Add(this.label4, 1, 5);
			this.tblLayoutMarginContent.Controls.Add(this.pmLeft, 3, 5);
			this.tblLayoutMarginContent.Controls.Add(this.label7, 1, 7);
			this.tblLayoutMarginContent.Controls.Add(this.pmTop, 3, 3);
			this.tblLayoutMarginContent.Controls.Add(this.label6, 1, 9);
			this.tblLayoutMarginContent.Name = "tblLayoutMarginContent";
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// checkBox1
			// 
			resources.ApplyResources(this.checkBox1, "checkBox1");
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.UseVisualStyleBackColor = true;
			this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// pmRight
			// 
			resources.ApplyResources(this.pmRight, "pmRight");
			this.pmRight.Name = "pmRight";
			this.pmRight.ReadOnly = true;
			this.pmRight.ValueChanged += new System.EventHandler(this.pmRight_ValueChanged);
			// 
			// pmAll
			// 
			resources.ApplyResources(this.pmAll, "pmAll");
			this.pmAll.Name = "pmAll";
			this.pmAll.ValueChanged += new System.EventHandler(this.pmAll_ValueChanged);
			// 
			// pmBottom
			// 
			resources.ApplyResources(this.pmBottom, "pmBottom");
			this.pmBottom.Name = "pmBottom";
			this.pmBottom.ReadOnly = true;
			this.pmBottom.ValueChanged += new System.EventHandler(this.pmBottom_ValueChanged);
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// pmLeft
			// 
			resources.ApplyResources(this.pmLeft, "pmLeft");
			this.pmLeft.Name = "pmLeft";
			this.pmLeft.ReadOnly = true;
			this.pmLeft.ValueChanged += new System.EventHandler(this.pmLeft_ValueChanged);
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// pmTop
			// 
			resources.ApplyResources(this.pmTop, "pmTop");
			this.pmTop.Name = "pmTop";
			this.pmTop.ReadOnly = true;
			this.pmTop.ValueChanged += new System.EventHandler(this.pmTop_ValueChanged);
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// groupBox1
			// 
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Controls.Add(this.tblLayoutSizeContent);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// tblLayoutSizeContent
			// 
			resources.ApplyResources(this.tblLayoutSizeContent, "tblLayoutSizeContent");
			this.tblLayoutSizeContent.Controls.Add(this.label2, 1, 1);
			this.tblLayoutSizeContent.Controls.Add(this.checkBox3, 5, 1);
			this.tblLayoutSizeContent.Controls.Add(this.label3, 1, 3);
			this.tblLayoutSizeContent.Controls.Add(this.pWidth, 3, 1);
			this.tblLayoutSizeContent.Controls.Add(this.pHeight, 3, 3);
			this.tblLayoutSizeContent.Name = "tblLayoutSizeContent";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// checkBox3
			// 
			resources.ApplyResources(this.checkBox3, "checkBox3");
			this.checkBox3.Checked = true;
			this.checkBox3.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox3.Name = "checkBox3";
			this.checkBox3.UseVisualStyleBackColor = true;
			this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// pWidth
			// 
			resources.ApplyResources(this.pWidth, "pWidth");
			this.pWidth.Maximum = new decimal(new int[] {
            9000,
            0,
            0,
            0});
			this.pWidth.Name = "pWidth";
			this.pWidth.ReadOnly = true;
			this.pWidth.ValueChanged += new System.EventHandler(this.pWidth_ValueChanged);
			// 
			// pHeight
			// 
			resources.ApplyResources(this.pHeight, "pHeight");
			this.pHeight.Maximum = new decimal(new int[] {
            9000,
            0,
            0,
            0});
			this.pHeight.Name = "pHeight";
			this.pHeight.ReadOnly = true;
			this.pHeight.ValueChanged += new System.EventHandler(this.pHeight_ValueChanged);
			// 
			// groupBox4
			// 
			resources.ApplyResources(this.groupBox4, "groupBox4");
			this.groupBox4.Controls.Add(this.tableLayoutPanel5);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.TabStop = false;
			// 
			// tableLayoutPanel5
			// 
			resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
			this.tableLayoutPanel5.Controls.Add(this.label19, 1, 1);
			this.tableLayoutPanel5.Controls.Add(this.bRadious, 3, 3);
			this.tableLayoutPanel5.Controls.Add(this.label18, 1, 3);
			this.tableLayoutPanel5.Controls.Add(this.bWidth, 3, 1);
			this.tableLayoutPanel5.Name = "tableLayoutPanel5";
			// 
			// label19
			// 
			resources.ApplyResources(this.label19, "label19");
			this.label19.Name = "label19";
			// 
			// bRadious
			// 
			resources.ApplyResources(this.bRadious, "bRadious");
			this.bRadious.Name = "bRadious";
			this.bRadious.ValueChanged += new System.EventHandler(this.bRadious_ValueChanged);
			// 
			// label18
			// 
			resources.ApplyResources(this.label18, "label18");
			this.label18.Name = "label18";
			// 
			// bWidth
			// 
			resources.ApplyResources(this.bWidth, "bWidth");
			this.bWidth.Name = "bWidth";
			this.bWidth.ValueChanged += new System.EventHandler(this.bWidth_ValueChanged);
			// 
			// groupBox3
			// 
			resources.ApplyResources(this.groupBox3, "groupBox3");
			this.groupBox3.Controls.Add(this.tblLayoutPaddingContent);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.TabStop = false;
			// 
			// tblLayoutPaddingContent
			// 
			resources.ApplyResources(this.tblLayoutPaddingContent, "tblLayoutPaddingContent");
			this.tblLayoutPaddingContent.Controls.Add(this.label9, 1, 1);
			this.tblLayoutPaddingContent.Controls.Add(this.checkBox2, 5, 1);
			this.tblLayoutPaddingContent.Controls.Add(this.label13, 1, 3);
			this.tblLayoutPaddingContent.Controls.Add(this.ppRight, 3, 9);
			this.tblLayoutPaddingContent.Controls.Add(this.ppAll, 3, 1);
			this.tblLayoutPaddingContent.Controls.Add(this.ppBottom, 3, 7);
			this.tblLayoutPaddingContent.Controls.Add(this.label12, 1, 5);
			this.tblLayoutPaddingContent.Controls.Add(this.ppLeft, 3, 5);
			this.tblLayoutPaddingContent.Controls.Add(this.label11, 1, 7);
			this.tblLayoutPaddingContent.Controls.Add(this.ppTop, 3, 3);
			this.tblLayoutPaddingContent.Controls.Add(this.label10, 1, 9);
			this.tblLayoutPaddingContent.Name = "tblLayoutPaddingContent";
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			// 
			// checkBox2
			// 
			resources.ApplyResources(this.checkBox2, "checkBox2");
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.UseVisualStyleBackColor = true;
			this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.Name = "label13";
			// 
			// ppRight
			// 
			resources.ApplyResources(this.ppRight, "ppRight");
			this.ppRight.Name = "ppRight";
			this.ppRight.ReadOnly = true;
			this.ppRight.ValueChanged += new System.EventHandler(this.ppRight_ValueChanged);
			// 
			// ppAll
			// 
			resources.ApplyResources(this.ppAll, "ppAll");
			this.ppAll.Name = "ppAll";
			this.ppAll.ValueChanged += new System.EventHandler(this.ppAll_ValueChanged);
			// 
			// ppBottom
			// 
			resources.ApplyResources(this.ppBottom, "ppBottom");
			this.ppBottom.Name = "ppBottom";
			this.ppBottom.ReadOnly = true;
			this.ppBottom.ValueChanged += new System.EventHandler(this.ppBottom_ValueChanged);
			// 
			// label12
			// 
			resources.ApplyResources(this.label12, "label12");
			this.label12.Name = "label12";
			// 
			// ppLeft
			// 
			resources.ApplyResources(this.ppLeft, "ppLeft");
			this.ppLeft.Name = "ppLeft";
			this.ppLeft.ReadOnly = true;
			this.ppLeft.ValueChanged += new System.EventHandler(this.ppLeft_ValueChanged);
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			// 
			// ppTop
			// 
			resources.ApplyResources(this.ppTop, "ppTop");
			this.ppTop.Name = "ppTop";
			this.ppTop.ReadOnly = true;
			this.ppTop.ValueChanged += new System.EventHandler(this.ppTop_ValueChanged);
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			// 
			// tabPage2
			// 
			resources.ApplyResources(this.tabPage2, "tabPage2");
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// pictureBox1
			// 
			resources.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.Name = "pictureBox1";
			this.tblPreview.SetRowSpan(this.pictureBox1, 2);
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
			this.pictureBox1.DragOver += new System.Windows.Forms.DragEventHandler(this.pictureBox1_DragOver);
			this.pictureBox1.DragLeave += new System.EventHandler(this.pictureBox1_DragLeave);
			// 
			// helpPanel
			// 
			resources.ApplyResources(this.helpPanel, "helpPanel");
			this.helpPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.helpPanel.Controls.Add(this.label14);
			this.helpPanel.Controls.Add(this.panel5);
			this.helpPanel.Name = "helpPanel";
            this.tblPreview.SetRowSpan(this.helpPanel, 2);
			// 
			// label14
			// 
			resources.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			// 
			// panel5
			// 
			this.panel5.BackColor = System.Drawing.Color.LightGray;
			this.panel5.Controls.Add(this.label22);
			this.panel5.Controls.Add(this.panel6);
			resources.ApplyResources(this.panel5, "panel5");
			this.panel5.Name = "panel5";
			// 
			// label22
			// 
			resources.ApplyResources(this.label22, "label22");
			this.label22.Name = "label22";
			// 
			// panel6
			// 
			this.panel6.BackColor = System.Drawing.Color.PaleGreen;
			this.panel6.Controls.Add(this.label17);
			this.panel6.Controls.Add(this.panel7);
			resources.ApplyResources(this.panel6, "panel6");
			this.panel6.Name = "panel6";
			// 
			// label17
			// 
			resources.ApplyResources(this.label17, "label17");
			this.label17.Name = "label17";
			// 
			// panel7
			// 
			this.panel7.BackColor = System.Drawing.Color.FromArgb(0, 192, 192);
			this.panel7.Controls.Add(this.label21);
			resources.ApplyResources(this.panel7, "panel7");
			this.panel7.Name = "panel7";
			// 
			// label21
			// 
			resources.ApplyResources(this.label21, "label21");
			this.label21.BackColor = System.Drawing.Color.FromArgb(0, 192, 192);
			this.label21.Name = "label21";
			// 
			// cboThemes
			// 
			resources.ApplyResources(this.cboThemes, "cboThemes");
			this.cboThemes.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboThemes.FormattingEnabled = true;
			this.cboThemes.Name = "cboThemes";
			// 
			// label29
			// 
			resources.ApplyResources(this.label29, "label29");
			this.label29.Name = "label29";
			// 
			// tableLayoutPanel2
			// 
			resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
			this.tableLayoutPanel2.BackColor = System.Drawing.Color.White;
			this.tableLayoutPanel2.Controls.Add(this.tabControl1, 0, 2);
			this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.tblPreview, 0, 1);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			// 
			// tableLayoutPanel3
			// 
			resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
			this.tableLayoutPanel3.Controls.Add(this.cboClasses, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.cboThemes, 2, 0);
			this.tableLayoutPanel3.Controls.Add(this.label29, 1, 0);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			// 
			// cboClasses
			// 
			resources.ApplyResources(this.cboClasses, "cboClasses");
			this.cboClasses.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cboClasses.DropDownHeight = 500;
			this.cboClasses.DropDownWidth = 200;
			this.cboClasses.FormattingEnabled = true;
			this.cboClasses.Name = "cboClasses";
			this.cboClasses.Theme = null;
            // 
            // tblPreview
            // 
            resources.ApplyResources(this.tblPreview, "tblPreview");
            this.tblPreview.Controls.Add(this.helpPanel, 2, 0);
            this.tblPreview.Controls.Add(this.pictureBox1, 3, 0);
            this.tblPreview.Controls.Add(this.pnlPreviewContainer, 0, 1);
            this.tblPreview.Controls.Add(this.label1, 0, 0);
            this.tblPreview.Name = "tblPreview";
            // 
            // pnlPreviewContainer
            // 
            resources.ApplyResources(this.pnlPreviewContainer, "pnlPreviewContainer");
            this.pnlPreviewContainer.Controls.Add(this.panelBorder);
            this.pnlPreviewContainer.Name = "pnlPreviewContainer";
            // 
            // panelBorder
            // 
            this.panelBorder.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
			resources.ApplyResources(this.panelBorder, "panelBorder");
			this.panelBorder.BorderColor = System.Drawing.Color.LightGray;
			this.panelBorder.BorderRadious = 0F;
			this.panelBorder.BorderWidth = 0;
			this.panelBorder.Caption = "Caption";
			this.panelBorder.ContentColor = System.Drawing.Color.FromArgb(0, 192, 192);
			this.panelBorder.Mode = GxPanel.ControlMode.Normal;
			this.panelBorder.Name = "panelBorder";
			this.panelBorder.PaddingColor = System.Drawing.Color.PaleGreen;
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// SDClassPropertiesDesigner
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel2);
			this.Name = "SDClassPropertiesDesigner";
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tableLayoutBoxing.ResumeLayout(false);
			this.tableLayoutBoxing.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.tblLayoutMarginContent.ResumeLayout(false);
			this.tblLayoutMarginContent.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.pmRight)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.pmAll)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.pmBottom)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.pmLeft)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.pmTop)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.tblLayoutSizeContent.ResumeLayout(false);
			this.tblLayoutSizeContent.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.pWidth)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.pHeight)).EndInit();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.tableLayoutPanel5.ResumeLayout(false);
			this.tableLayoutPanel5.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.bRadious)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.bWidth)).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.tblLayoutPaddingContent.ResumeLayout(false);
			this.tblLayoutPaddingContent.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.ppRight)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.ppAll)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.ppBottom)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.ppLeft)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.ppTop)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.helpPanel.ResumeLayout(false);
			this.helpPanel.PerformLayout();
			this.panel5.ResumeLayout(false);
			this.panel5.PerformLayout();
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			this.panel7.ResumeLayout(false);
			this.panel7.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
            this.tblPreview.ResumeLayout(false);
            this.tblPreview.PerformLayout();
            this.pnlPreviewContainer.ResumeLayout(false);
            this.ResumeLayout(false);

		}
	}
}
