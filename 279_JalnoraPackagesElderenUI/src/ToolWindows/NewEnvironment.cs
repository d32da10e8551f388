/*
 * Dialog that collects the settings for a new environment of a model: its name, generated
 * language, data store, local or cloud deployment, which frontend and extension generators to
 * enable, and further values through a property grid. The caller sets Model, which binds the grid
 * and runs RefreshName then AddProperties. Every later change to the grid, combos or cloud option
 * re-runs that same pair. NewEnvironment_Load fills the generator list and seeds Settings from the
 * current target model. OK copies the chosen name and checkbox states into m_Model and Settings,
 * and the caller reads them after the dialog closes.
 */
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.Common.Properties;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.pkgGenexusSpecificationImplementation;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.UI.Common.Helpers;
using Jalnora.Packages.DotNetFramework.Common.Entities.CommonDescription;
using Jalnora.Packages.Elderen.UI.Services.CreateKBDialogService;
using Jalnora.Packages.Generators;
using Jalnora.Udm.Framework;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Jayrock.Json.Conversion;
using Jayrock.Json;
using System.Collections;

namespace Jalnora.Packages.Elderen.UI.ToolWindows
{
	/// <summary>
	/// Modal form whose result is the edited Model plus Settings. Model must be set before the user
	/// interacts, because almost every handler dereferences m_Model.
	/// </summary>
	public class NewEnvironment : Form
	{
		/// <summary>
		/// Handlers are kept in fields so code that changes these controls itself can detach and
		/// reattach the same delegate. Otherwise the change would call back into SetPropertyValue,
		/// RefreshName and AddProperties.
		/// </summary>
		private readonly EventHandler CboLanguage_SelectedIndexChanged;
		private readonly EventHandler CboDataStore_SelectedIndexChanged;
		private readonly EventHandler CtlOnTheCloud_CheckedChanged;
		private readonly ItemCheckEventHandler LstFrontendGens_ItemCheck;
		private Jalnora.Architecture.Common.Objects.KBModel m_Model;
		private IContainer components;
		private Jalnora.FrameworkDE.Controls.PropertyGridEx propertyGrid1;
		private Button btnOK;
		private Button btnCancel;
		private Label label1;
		private Panel panel1;
		private CheckBox ctlSetAsTarget;
		private Panel panel3;
		private TextBox txtEnvironmentName;
		private RadioButton ctlOnTheCloud;
		private RadioButton ctlLocal;
		private GroupBox groupBox1;
		private GroupBox groupBox2;
		private TabControl tabControl1;
		private TabPage tabPage1;
		private TabPage tabPage2;
		private Panel panel4;
		private Panel panel5;
		private TableLayoutPanel tableLayoutPanel2;
		private GroupBox groupBox3;
		private ComboBox cboDataStore;
		private ComboBox cboLanguage;
		private Label label3;
		private Label label2;
		private ListView lstFrontendGens;
		private ImageList imglstFrontendGen;

		/// <summary>
		/// Stays true until the user edits the name box, and while true RefreshName keeps
		/// regenerating the name from the language, data source and cloud choice.
		/// </summary>
		private bool mDefaultName = true;
		private readonly EnvironmentNamesHelper NameHelper = new EnvironmentNamesHelper();
		/// <summary>
		/// One shared item instance that is inserted, removed and rechecked, never recreated. Its
		/// checked state gates every other item in lstFrontendGens_ItemCheck and
		/// lstFrontendGens_DrawItem.
		/// </summary>
		private readonly ListViewItem m_WebDefaultItem = new ListViewItem("Web (Default)");

		public NewEnvironment()
		{
			InitializeComponent();

			// The cloud option is hidden only when product info is available and lacks
			// "DeployToCloud"; otherwise it keeps its designer visibility.
			if (Jalnora.Architecture.UI.Framework.Services.UIServices.IsProductInfoAvailable)
				ctlOnTheCloud.Visible = Jalnora.Architecture.UI.Framework.Services.UIServices.ProductInfo.Support("DeployToCloud");

			Settings = new NewEnvironmentSettings();

			CboLanguage_SelectedIndexChanged = new EventHandler(cboLanguage_SelectedIndexChanged);
			cboLanguage.SelectedIndexChanged += CboLanguage_SelectedIndexChanged;
			CboDataStore_SelectedIndexChanged = new EventHandler(cboDataStore_SelectedIndexChanged);
			cboDataStore.SelectedIndexChanged += CboDataStore_SelectedIndexChanged;

			LstFrontendGens_ItemCheck = new ItemCheckEventHandler(lstFrontendGens_ItemCheck);
			lstFrontendGens.ItemCheck += LstFrontendGens_ItemCheck;
			// CompareByIndex keeps items in their current order.
			lstFrontendGens.ListViewItemSorter = new CompareByIndex(lstFrontendGens);

			CtlOnTheCloud_CheckedChanged = new EventHandler(ctlOnTheCloud_CheckedChanged);
			ctlOnTheCloud.CheckedChanged += CtlOnTheCloud_CheckedChanged;

			imglstFrontendGen.ImageSize = ScreenDPI.DefaultImageSize;
		}

		/// <summary>
		/// Output object read by the caller. It is filled by RefreshSettings, NewEnvironment_Load
		/// and btnOK_Click.
		/// </summary>
		public NewEnvironmentSettings Settings { get; }

		public Jalnora.Architecture.Common.Objects.KBModel Model
		{
			get { return m_Model; }
			set
			{
				m_Model = value;
				propertyGrid1.SelectedObject = value; // Select before adding the PropertyValueChanged handler (see the comment below)
				propertyGrid1.PropertyValueChanged += new PropertyValueChangedEventHandler(propertyGrid1_PropertyValueChanged);
				// OK becomes usable once a model exists, and txtEnvironmentName_TextChanged then
				// decides it from the name's validity.
				btnOK.Enabled = true;
				RefreshName();
				AddProperties();
			}
		}

		/// <summary>
		/// We gotta add the PropertyValueChanged handler after defining the SelectedObject property on the PropertyGrid
		///  so we don't trigger it too soon (apparently its invocation cascades the PropertyValueChanged event
		///  from the PropertyGrid's PropertiesTable to the NewEnvironment form itself, which updates the pre-selected KBModel)
		///  and caused the m_Model to always have the implicit modifications.
		/// Fixes KBs 31107 and 31109.
		/// </summary>
		private void propertyGrid1_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
		{
			RefreshName();
			AddProperties();
		}

		private void ctlOnTheCloud_CheckedChanged(object sender, EventArgs e)
		{
			RefreshName();
			AddProperties();
		}

		public void RefreshName()
		{
			if (mDefaultName)
			{
				if (m_Model != null)
				{
					RefreshSettings();
					// The base name depends on the language, the data source (null becomes an
					// empty string) and Settings.Cloud, which is why RefreshSettings runs first.
					string environmentNameBase = EnvironmentNamesHelper.GenerateBaseEnvironmentName(m_Model.GetPropertyValue("GeneratedLanguage").ToString(), (m_Model.GetPropertyValue("DataSource") ?? String.Empty).ToString(), Settings.Cloud);
					string name = NameHelper.GenerateValidEnvironmentName(environmentNameBase);
					// Setting Text raises txtEnvironmentName_TextChanged, which clears
					// mDefaultName and sets the target path to the plain name.
					txtEnvironmentName.Text = name;
					// This runs after the TextChanged handler so the generated target path
					// replaces the one that handler set.
					m_Model.ChangeTargetPath(EnvironmentNamesHelper.GenerateTargetPath(m_Model, name));
					// Restores the flag that TextChanged just cleared, so automatic naming
					// continues until the user types.
					mDefaultName = true;
				}
			}
		}

		/// <summary>
		/// Rebuilds the language list, the frontend list state and the data store list from
		/// m_Model's current values. Each section detaches its control's handler first, because
		/// assigning DataSource or SelectedItem or changing checks would re-enter this method.
		/// </summary>
		private void AddProperties()
		{
			SuspendLayout();
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Inherit;

			//Language
			var propGeneratedLanguage = m_Model.GetPropertyDescriptor("GeneratedLanguage");
			cboLanguage.SelectedIndexChanged -= CboLanguage_SelectedIndexChanged;
			// The choices come from the property's type converter and are filtered to
			// GeneratedLanguage entries, so the combo holds the same objects the model accepts.
			cboLanguage.DataSource = propGeneratedLanguage.Converter.GetStandardValues(
				new TypeDescriptorContext(propGeneratedLanguage, m_Model))
				.OfType<GeneratedLanguage>()
				.ToList();
			cboLanguage.SelectedItem = propGeneratedLanguage.Value;
			cboLanguage.SelectedIndexChanged += CboLanguage_SelectedIndexChanged;

			//Frontend Language:
			lstFrontendGens.ItemCheck -= LstFrontendGens_ItemCheck;
			// Only when the model's user interface definition has identifier 1 is the web default
			// item shown and the deployment choice enabled.
			if (m_Model.GetUserInterface().Definition.Identifier == 1)
			{
				// The item is moved back to the top only when the list already has items and the
				// first one is a different item. An empty list stays empty here, since
				// NewEnvironment_Load adds the item.
				if ((lstFrontendGens.Items.Count > 0) && (lstFrontendGens.Items[0] != m_WebDefaultItem))
					lstFrontendGens.Items.Insert(0, m_WebDefaultItem);

				var languageDef = ((GeneratedLanguage)propGeneratedLanguage.Value).Definition;
				m_WebDefaultItem.Text = $@"Web ({languageDef.FriendlyName})";
				// Icons are cached in the image list under the resource name, so switching
				// languages adds each icon once.
				if (!imglstFrontendGen.Images.ContainsKey(languageDef.Icon))
				{
					var icon = GetIcon(languageDef.Icon);
					imglstFrontendGen.Images.Add(languageDef.Icon, (Icon)icon.Clone());
				}
				m_WebDefaultItem.ImageKey = languageDef.Icon;
				m_WebDefaultItem.Checked = true;

				ctlLocal.Enabled = true;
				ctlOnTheCloud.Enabled = true;
			}
			else
			{
				//Hide Web (Default)
				lstFrontendGens.Items.Remove(m_WebDefaultItem);
				// The web default item is unchecked and removed, and every other item is cleared
				// too, so no generator stays enabled without it.
				m_WebDefaultItem.Checked = false;

				foreach (ListViewItem item in lstFrontendGens.Items)
					item.Checked = false;

				ctlLocal.Enabled = false;
				ctlOnTheCloud.Enabled = false;
				// Deployment is forced back to local. The cloud handler is detached so it does not
				// run RefreshName and AddProperties again, and RefreshName is called directly
				// because the name depends on the cloud flag.
				if (ctlOnTheCloud.Checked)
				{
					ctlOnTheCloud.CheckedChanged -= CtlOnTheCloud_CheckedChanged;
					ctlLocal.Checked = true;
					RefreshName();
					ctlOnTheCloud.CheckedChanged += CtlOnTheCloud_CheckedChanged;
				}
			}
			lstFrontendGens.ItemCheck += LstFrontendGens_ItemCheck;

			//Data Store
			cboDataStore.SelectedIndexChanged -= CboDataStore_SelectedIndexChanged;
			// A data store can be chosen only for local deployment. For cloud, the model's
			// DataSource is reset and the combo emptied.
			if (ctlLocal.Checked)
			{
				cboDataStore.Enabled = true;
				var propDataSource = m_Model.GetPropertyDescriptor("DataSource");
				cboDataStore.DataSource = propDataSource.Converter.GetStandardValues(
					new TypeDescriptorContext(propDataSource, m_Model))
					.OfType<DbmsCustomType>()
					.ToList();
				cboDataStore.SelectedItem = propDataSource.Value;
			}
			else
			{
				cboDataStore.Enabled = false;
				m_Model.ResetProperty("DataSource");
				cboDataStore.SelectedItem = null;
				cboDataStore.DataSource = null;
			}
			cboDataStore.SelectedIndexChanged += CboDataStore_SelectedIndexChanged;

			ResumeLayout();
		}

		private void txtEnvironmentName_TextChanged(object sender, EventArgs e)
		{
			// A name the helper rejects disables OK, and the target path follows only valid names.
			btnOK.Enabled = NameHelper.IsValidEnvironmentName(txtEnvironmentName.Text);
			if (btnOK.Enabled)
			{
				m_Model.ChangeTargetPath(txtEnvironmentName.Text);
			}
			// Any edit, including the one RefreshName makes, stops automatic naming; RefreshName
			// sets the flag back itself.
			mDefaultName = false;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			m_Model.Name = txtEnvironmentName.Text;
			RefreshSettings();
			// The dictionaries are rebuilt from the list. The web default item has no Tag, so the
			// switch skips it, and items tagged by type go to FrontendGens or ExtensionGens.
			Settings.FrontendGens.Clear();
			Settings.ExtensionGens.Clear();

			foreach (var item in lstFrontendGens.Items.OfType<ListViewItem>())
				switch (item.Tag)
				{
					case GeneratorDefinition genDef: Settings.FrontendGens[genDef] = item.Checked; break;
					case GeneratorExtension gexDef: Settings.ExtensionGens[gexDef] = item.Checked; break;
				}
		}

		private void RefreshSettings()
		{
			Settings.Cloud = ctlOnTheCloud.Checked;
			Settings.SetAsTarget = ctlSetAsTarget.Checked;
		}

		private void cboLanguage_DrawItem(object sender, DrawItemEventArgs e)
			=> cboBackend_DrawItem<GeneratedLanguage, LanguageDefinition>(cboLanguage, e, lngDef => lngDef.Icon);

		private void cboDataStore_DrawItem(object sender, DrawItemEventArgs e)
			=> cboBackend_DrawItem<DbmsCustomType, DataStoreDefinition>(cboDataStore, e, dsDef => dsDef.Icon);

		/// <summary>
		/// Shared owner-draw routine for both combos. TItem gives the item's Definition, from which
		/// getIconResource picks an icon resource name. In right-to-left cultures the icon is
		/// placed at the right edge and the text is drawn right-to-left beside it.
		/// </summary>
		private static void cboBackend_DrawItem<TItem, TDef>(ComboBox cbo, DrawItemEventArgs e, Func<TDef, string> getIconResource)
			where TItem : ModelSelector<TDef>
			where TDef : ModelSelectorDefinition
		{
			// The index is -1 when there is no item to paint, so nothing is drawn.
			if (e.Index != -1)
			{
				e.DrawBackground();

				var item = (TItem)cbo.Items[e.Index];
				var icr = getIconResource(item.Definition);
				var icon = string.IsNullOrEmpty(icr) ? null : GetIcon(icr);

				if (icon != null)
				{
					if (CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft)
						e.Graphics.DrawIcon(icon, e.Bounds.Right - icon.Width, e.Bounds.Top);
					else
						e.Graphics.DrawIcon(icon, e.Bounds.Left, e.Bounds.Top);

					// Item height follows the icon height so each row fits its icon.
					cbo.ItemHeight = icon.Height;
					using (var brush = new SolidBrush(e.ForeColor))
					{
						if (CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft)
						{
							using (var sf = new StringFormat(StringFormatFlags.DirectionRightToLeft))
							{
								var pointF = new PointF(e.Bounds.Right - icon.Width - 2, e.Bounds.Top + 2);
								e.Graphics.DrawString(item.Name, e.Font, brush, pointF, sf);
							}
						}
						else
							e.Graphics.DrawString(item.Name, e.Font, brush, e.Bounds.Left + icon.Width + 2, e.Bounds.Top + 2);
					}
				}
				e.DrawFocusRectangle();
			}
		}

		/// <summary>
		/// Paints each generator row by hand: a checkbox glyph, the text, a focus rectangle and the
		/// icon between glyph and text.
		/// </summary>
		private void lstFrontendGens_DrawItem(object sender, DrawListViewItemEventArgs e)
		{
			e.DrawBackground();

			// CheckBoxState has four states per check value (Normal, Hot, Pressed, Disabled).
			// Adding 3 moves Normal to Disabled, and adding 1 moves it to Hot. For example, a
			// checked item drawn while the web default is unchecked gives 5 + 3 = 8, which is
			// CheckedDisabled. The web default item itself always draws disabled.
			int glypyhState = (e.Item.Checked ? (int)CheckBoxState.CheckedNormal : (int)CheckBoxState.UncheckedNormal);
			if ((e.Item == m_WebDefaultItem) || !m_WebDefaultItem.Checked)
				glypyhState += 3;
			else if ((e.State & ListViewItemStates.Hot) == ListViewItemStates.Hot)
				glypyhState++;

			var checkBoxState = (CheckBoxState)glypyhState;
			var glyphSize = CheckBoxRenderer.GetGlyphSize(e.Graphics, checkBoxState);

			var pt = e.Bounds.Location;
			// Centers the glyph vertically, for example a 20-pixel row and a 13-pixel glyph give
			// an offset of 3.
			pt.Y += (e.Bounds.Height - glyphSize.Height) / 2;

			CheckBoxRenderer.DrawCheckBox(e.Graphics, pt, checkBoxState);

			// Text starts after the glyph and one image width plus one pixel.
			var textBounds = Rectangle.FromLTRB(
				e.Bounds.Left + glyphSize.Width + ScreenDPI.DefaultImageSize.Width + 1,
				e.Bounds.Top, e.Bounds.Right, e.Bounds.Bottom);

			var textFlags = TextFormatFlags.VerticalCenter;
			if (CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft)
				textFlags |= TextFormatFlags.RightToLeft;

			var textSize = TextRenderer.MeasureText(e.Item.Text, lstFrontendGens.Font, textBounds.Size, textFlags);
			// The text rectangle grows to the measured width so long names are not clipped.
			if (textSize.Width > textBounds.Width)
				textBounds.Width = textSize.Width;

			Color fore, back;
			if (e.Item.Selected)
			{
				// Selected rows use highlight colors only while the list has focus, and control
				// colors otherwise.
				fore = lstFrontendGens.ContainsFocus ? SystemColors.HighlightText : SystemColors.ControlText;
				back = lstFrontendGens.ContainsFocus ? SystemColors.Highlight : SystemColors.Control;
			}
			else
			{
				fore = e.Item.ForeColor;
				back = e.Item.BackColor;
			}

			TextRenderer.DrawText(e.Graphics, e.Item.Text, e.Item.Font, textBounds, fore, back, textFlags);

			if (e.Item.Focused && lstFrontendGens.ContainsFocus)
			{
				var textFocusRectangle = textBounds;
				textFocusRectangle.X += 2;
				textFocusRectangle.Y += 1;
				textFocusRectangle.Height -= 3;
				// Shrinks the rectangle so its right edge ends one pixel inside the item. If both
				// right edges are at 200, X+2 puts it at 202, and the width loses 202 - 200 + 1 =
				// 3, ending at 199.
				textFocusRectangle.Width -= textFocusRectangle.Right - e.Bounds.Right + 1;

				ControlPaint.DrawFocusRectangle(e.Graphics, textFocusRectangle, fore, back);
			}

			// Generator rows carry an ImageIndex, and the web default item carries an ImageKey,
			// which is resolved to an index here.
			int imageIndex = e.Item.ImageIndex;
			if ((imageIndex == -1) && !string.IsNullOrEmpty(e.Item.ImageKey))
				imageIndex = imglstFrontendGen.Images.IndexOfKey(e.Item.ImageKey);

			if (imageIndex != -1)
			{
				var imagePt = e.Bounds.Location;
				imagePt.X += glyphSize.Width + 3;
				imglstFrontendGen.Draw(e.Graphics, imagePt, imageIndex);
			}
		}

		/// <summary>
		/// Looks up the named resource and casts it to Icon.
		/// </summary>
		private static Icon GetIcon(string iconResource) => (Icon)Images.ResourceManager.GetObject(iconResource);

		private void cboLanguage_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Fix KB 31107: the * (dirty flag) indicating implicit model modifications appear
			//  because we're post-processing the propertyGrid1\'s properties\' OnValueChanged
			//  events with AddProperties() instead of before it.
			(m_Model as PropertiesObject).SetPropertyValue("GeneratedLanguage", cboLanguage.SelectedItem);
			RefreshName();
			AddProperties();
		}

		private void cboDataStore_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Fix KB 31109: same as cboLanguage_SelectedIndexChanged
			(m_Model as PropertiesObject).SetPropertyValue("DataSource", cboDataStore.SelectedItem);
			RefreshName();
			AddProperties();
		}

		private void NewEnvironment_Load(object sender, EventArgs e)
		{
			// Draws the tab pane background into a 10 by 10 bitmap and samples its center, so the
			// borderless list matches the tab page color.
			if (Application.RenderWithVisualStyles)
			{
				using (var bitmap = new Bitmap(10, 10))
				using (var graph = Graphics.FromImage(bitmap))
				{
					var vsr = new VisualStyleRenderer(VisualStyleElement.Tab.Pane.Normal);
					vsr.DrawBackground(graph, new Rectangle(Point.Empty, bitmap.Size));

					lstFrontendGens.BackColor = bitmap.GetPixel(5, 5);
				}
			}

			// The Web (Default) item might not be added to the ListView if the modelProperties.Language is not GXSPC
			//  eventually generating a Java / .NET application that we want to deploy to the Cloud (futureproof!), but we'll keep it checked 
			lstFrontendGens.ItemCheck -= LstFrontendGens_ItemCheck;
			lstFrontendGens.Items.Add(m_WebDefaultItem);
			m_WebDefaultItem.Checked = true;
			lstFrontendGens.ItemCheck += LstFrontendGens_ItemCheck;

			// The current environment's target model, or null when there is none.
			BeldeLia targetModel = Jalnora.Architecture.UI.Framework.Services.UIServices.KB.CurrentModel.Environment.TargetModel?.GetAs<BeldeLia>();

			// Adds one item for each non-deprecated generator whose user interface matches
			// definition 3's constant, except the GeneratorTypeEx.Flutter type.
			foreach (var genDef in ModelDefinitionsManager.GetGenerators(false))
				if (!genDef.Deprecated
					&& (genDef.UserInterface == ModelDefinitionsManager.GetUserInterfaceDefinition(3).Constant)
					&& (genDef.Identifier != (int)GeneratorTypeEx.Flutter))
				{
					var icon = GetIcon(ModelDefinitionsManager.GetLanguageFor(genDef).Icon);
					imglstFrontendGen.Images.Add((Icon)icon.Clone());
					// The icon was just appended, so its index is the last one in the image list.
					var imageIndex = imglstFrontendGen.Images.Count - 1;

					var genItem = new ListViewItem(genDef.FriendlyName, imageIndex);
					genItem.Tag = genDef;
					var currTargetGord = targetModel?.GetGenerator(genDef.Identifier);
					// A generator starts checked only if the target model has it and its frontend
					// generation is enabled, and Settings is seeded with the same value.
					genItem.Checked = (currTargetGord != null) && currTargetGord.IsFrontendGeneratorEnabled();
					Settings.FrontendGens[genDef] = genItem.Checked;
					lstFrontendGens.Items.Add(genItem);
				}

			//add experimental flutter
			var triggerGen = targetModel?.GetGenerator((GeneratorType)GeneratorTypeEx.Flutter);
			if (triggerGen is null)
			{
				GeneratorDefinitionFactory.GetGeneratorDefinition((int)GeneratorTypeEx.Flutter, out string iconRes, out string genIdentifier, out string gxPkgName);
			}

			//add experimental trigger generators
			foreach (var genExDef in GeneratorDefinitionFactory.GeneratorsExtension) 
			{
				// Extension icons are optional, and an item without one gets no image.
				Icon clonedIconGen = (Icon)genExDef.Icon?.Clone();
				var genExItem = new ListViewItem(genExDef.IsWeb ? $@"Web ({genExDef.Name})" : genExDef.Name);
				if (clonedIconGen is not null)
				{
					imglstFrontendGen.Images.Add(clonedIconGen);
					genExItem.ImageIndex = imglstFrontendGen.Images.Count - 1;
				}
				genExItem.Tag = genExDef;
				// Checked only when the target model has the GeneratorTypeEx.Flutter generator and
				// that generator's property named by EnablePropertyName is true.
				genExItem.Checked = (triggerGen is not null) && triggerGen.Properties.GetPropertyValue<bool>(genExDef.EnablePropertyName);
				Settings.ExtensionGens[genExDef] = genExItem.Checked;
				lstFrontendGens.Items.Add(genExItem);
			}

			//If there's no target model, we set this new model as it
			if (targetModel == null)
			{
				// With no current target, the new environment must become the target, so the box
				// is locked checked.
				ctlSetAsTarget.Checked = true;
				ctlSetAsTarget.Enabled = false;
			}
		}

		private void lstFrontendGens_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			// This ListView won't let their items be checked by the user unless the web default item is also checked
			if ((lstFrontendGens.Items[e.Index] == m_WebDefaultItem) || !m_WebDefaultItem.Checked)
				e.NewValue = e.CurrentValue;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-style layout. Most sizes and texts come from the form's resources through
		/// ApplyResources. OwnerDraw on the list and OwnerDrawFixed on the combos route painting to
		/// the DrawItem handlers above.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager manager = new System.ComponentModel.ComponentResourceManager(typeof(NewEnvironment));
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.txtEnvironmentName = new System.Windows.Forms.TextBox();
			this.ctlOnTheCloud = new System.Windows.Forms.RadioButton();
			this.ctlLocal = new System.Windows.Forms.RadioButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.lstFrontendGens = new System.Windows.Forms.ListView();
			this.imglstFrontendGen = new System.Windows.Forms.ImageList(this.components);
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.cboDataStore = new System.Windows.Forms.ComboBox();
			this.cboLanguage = new System.Windows.Forms.ComboBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.panel5 = new System.Windows.Forms.Panel();
			this.propertyGrid1 = new Jalnora.FrameworkDE.Controls.PropertyGridEx();
			this.ctlSetAsTarget = new System.Windows.Forms.CheckBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel4.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			manager.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Name = "btnOK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			manager.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			manager.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// txtEnvironmentName
			// 
			manager.ApplyResources(this.txtEnvironmentName, "txtEnvironmentName");
			this.txtEnvironmentName.Name = "txtEnvironmentName";
			this.txtEnvironmentName.TextChanged += new System.EventHandler(this.txtEnvironmentName_TextChanged);
			// 
			// ctlOnTheCloud
			// 
			manager.ApplyResources(this.ctlOnTheCloud, "ctlOnTheCloud");
			this.ctlOnTheCloud.Name = "ctlOnTheCloud";
			this.ctlOnTheCloud.UseVisualStyleBackColor = true;
			// 
			// ctlLocal
			// 
			manager.ApplyResources(this.ctlLocal, "ctlLocal");
			this.ctlLocal.Checked = true;
			this.ctlLocal.Name = "ctlLocal";
			this.ctlLocal.TabStop = true;
			this.ctlLocal.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			manager.ApplyResources(this.groupBox1, "groupBox1");
			this.tableLayoutPanel2.SetColumnSpan(this.groupBox1, 2);
			this.groupBox1.Controls.Add(this.ctlLocal);
			this.groupBox1.Controls.Add(this.ctlOnTheCloud);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.lstFrontendGens);
			manager.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			// 
			// lstFrontendGens
			// 
			manager.ApplyResources(this.lstFrontendGens, "lstFrontendGens");
			this.lstFrontendGens.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lstFrontendGens.CheckBoxes = true;
			this.lstFrontendGens.HideSelection = false;
			this.lstFrontendGens.Name = "lstFrontendGens";
			this.lstFrontendGens.OwnerDraw = true;
			this.lstFrontendGens.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.lstFrontendGens_DrawItem);
			this.lstFrontendGens.SmallImageList = this.imglstFrontendGen;
			this.lstFrontendGens.UseCompatibleStateImageBehavior = false;
			this.lstFrontendGens.View = System.Windows.Forms.View.SmallIcon;
			// 
			// imglstFrontendGen
			// 
			this.imglstFrontendGen.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			manager.ApplyResources(this.imglstFrontendGen, "imglstFrontendGen");
			this.imglstFrontendGen.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// tabControl1
			// 
			manager.ApplyResources(this.tabControl1, "tabControl1");
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.tableLayoutPanel2);
			manager.ApplyResources(this.tabPage1, "tabPage1");
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanel2
			// 
			manager.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
			this.tableLayoutPanel2.Controls.Add(this.groupBox3, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.groupBox1, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.groupBox2, 1, 1);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.label3);
			this.groupBox3.Controls.Add(this.label2);
			this.groupBox3.Controls.Add(this.cboDataStore);
			this.groupBox3.Controls.Add(this.cboLanguage);
			manager.ApplyResources(this.groupBox3, "groupBox3");
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.TabStop = false;
			// 
			// label3
			// 
			manager.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// label2
			// 
			manager.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// cboDataStore
			// 
			manager.ApplyResources(this.cboDataStore, "cboDataStore");
			this.cboDataStore.DisplayMember = "Name";
			this.cboDataStore.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cboDataStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDataStore.FormattingEnabled = true;
			this.cboDataStore.Name = "cboDataStore";
			this.cboDataStore.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cboDataStore_DrawItem);
			// 
			// cboLanguage
			// 
			manager.ApplyResources(this.cboLanguage, "cboLanguage");
			this.cboLanguage.DisplayMember = "Name";
			this.cboLanguage.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cboLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboLanguage.FormattingEnabled = true;
			this.cboLanguage.Name = "cboLanguage";
			this.cboLanguage.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cboLanguage_DrawItem);
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.panel5);
			manager.ApplyResources(this.tabPage2, "tabPage2");
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.propertyGrid1);
			manager.ApplyResources(this.panel5, "panel5");
			this.panel5.Name = "panel5";
			// 
			// propertyGrid1
			// 
			manager.ApplyResources(this.propertyGrid1, "propertyGrid1");
			this.propertyGrid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.propertyGrid1.CommentsBackColor = System.Drawing.SystemColors.Control;
			this.propertyGrid1.CommentsForeColor = System.Drawing.SystemColors.ControlText;
			this.propertyGrid1.CommentsHeight = 80;
			this.propertyGrid1.CommentsVisibility = false;
			this.propertyGrid1.DisplayMode = VisualHint.SmartPropertyGrid.PropertyGrid.DisplayModes.Standard;
			this.propertyGrid1.DrawingManager = VisualHint.SmartPropertyGrid.PropertyGrid.DrawManagers.Optimized;
			this.propertyGrid1.EllipsisMode = VisualHint.SmartPropertyGrid.PropertyGrid.EllipsisModes.AllProperties;
			this.propertyGrid1.Expandable = false;
			this.propertyGrid1.GridBackColor = System.Drawing.SystemColors.Window;
			this.propertyGrid1.GridColor = System.Drawing.Color.Silver;
			this.propertyGrid1.GridDisabledForeColor = System.Drawing.SystemColors.GrayText;
			this.propertyGrid1.GridForeColor = System.Drawing.SystemColors.ControlText;
			this.propertyGrid1.GridHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(222)))), ((int)(((byte)(92)))));
			this.propertyGrid1.GridHighlightSearchResults = false;
			this.propertyGrid1.GridSelectedHighlightColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
			this.propertyGrid1.HighlightedTextColor = System.Drawing.SystemColors.HighlightText;
			this.propertyGrid1.LabelColumnWidth = 92;
			this.propertyGrid1.LeftColumnWidth = 16;
			this.propertyGrid1.MarkDirtyProps = true;
			this.propertyGrid1.MultiSelectMode = VisualHint.SmartPropertyGrid.PropertyGrid.MultiSelectModes.Normal;
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.ProcessWindowsKeys = false;
			this.propertyGrid1.PropertyVerticalMargin = 4;
			this.propertyGrid1.ReadOnly = false;
			this.propertyGrid1.ReadOnlyVisual = VisualHint.SmartPropertyGrid.PropertyGrid.ReadOnlyVisuals.GrayedText;
			this.propertyGrid1.RootCategoryTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(174)))), ((int)(((byte)(229)))));
			this.propertyGrid1.SelectedBkgColor = System.Drawing.SystemColors.Highlight;
			this.propertyGrid1.SelectedObjects = new object[0];
			this.propertyGrid1.SelectedPropertyName = "";
			this.propertyGrid1.SmartResizeMode = VisualHint.SmartPropertyGrid.PropertyGrid.SmartResizeModes.RedrawChildren;
			this.propertyGrid1.SubCategoryTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(174)))), ((int)(((byte)(229)))));
			this.propertyGrid1.ToolbarVisibility = false;
			this.propertyGrid1.ToolTipMode = VisualHint.SmartPropertyGrid.PropertyGrid.ToolTipModes.All;
			// 
			// ctlSetAsTarget
			// 
			manager.ApplyResources(this.ctlSetAsTarget, "ctlSetAsTarget");
			this.ctlSetAsTarget.Checked = true;
			this.ctlSetAsTarget.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ctlSetAsTarget.Name = "ctlSetAsTarget";
			this.ctlSetAsTarget.UseVisualStyleBackColor = true;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.txtEnvironmentName);
			this.panel1.Controls.Add(this.label1);
			manager.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// panel3
			// 
			manager.ApplyResources(this.panel3, "panel3");
			this.panel3.Controls.Add(this.ctlSetAsTarget);
			this.panel3.Controls.Add(this.btnCancel);
			this.panel3.Controls.Add(this.btnOK);
			this.panel3.Name = "panel3";
			// 
			// panel4
			// 
			manager.ApplyResources(this.panel4, "panel4");
			this.panel4.Controls.Add(this.tabControl1);
			this.panel4.Name = "panel4";
			// 
			// NewEnvironment
			// 
			this.AcceptButton = this.btnOK;
			manager.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ControlBox = false;
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel3);
			this.Name = "NewEnvironment";
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.NewEnvironment_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.panel4.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Orders ListView items by their current position in lstFrontendGens. Items at indexes 2
		/// and 5 compare as 2 - 5 = -3, so sorting keeps the insertion order.
		/// </summary>
		private class CompareByIndex : IComparer
		{
			private ListView _lstFrontendGens;
			public CompareByIndex(ListView lstFrontendGens)
			{ _lstFrontendGens = lstFrontendGens; }

			public int Compare(object x, object y)
			{
				int itemXIndex = _lstFrontendGens.Items.IndexOf((ListViewItem)x);
				int itemYIndex = _lstFrontendGens.Items.IndexOf((ListViewItem)y);
				return itemXIndex - itemYIndex;
			}
		}
	}
}
