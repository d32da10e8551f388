/*
 * Edits the style of a web layout element's theme class in a property grid. SetElement loads the
 * theme list and the class list for an element and shows the style of each class it references.
 * Choosing another theme calls SetElement again with that theme. mInitializing suppresses style
 * change handling while this runs. Property edits refresh the preview and call EnsureOpenTheme.
 * Release detaches the theme handler and clears the lists and the grid.
 */
namespace Jalnora.Patterns.WorkWithDevices.Editor.Designers
{
	using Jalnora.Common;
	using Jalnora.Common.Helpers;
	using Jalnora.Common.Helpers.GDI;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common;
	using Jalnora.Elderen.Common.CustomTypes;
	using Jalnora.Elderen.Common.Entities;
	using Jalnora.Elderen.Common.Helpers;
	using Jalnora.Elderen.Common.Objects;
	using Jalnora.Elderen.Common.Objects.Themes;
	using Jalnora.Elderen.Common.Parts;
	using Jalnora.Packages.Patterns.Objects;
	using Jalnora.Packages.Patterns.Specification;
	using Jalnora.Udm.Framework;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows.Forms;

	public partial class WebClassPropertiesDesigner : BasePropertiesDesigner, IClassDesigner
	{
		
		#region "Designer"

		public WebClassPropertiesDesigner() : base()
		{
			this.Initialize();
		}

		public void Release()
		{
			mSelectedTheme = null;
			mElement = null;
			mStyle = null;
			// The handler is removed before clearing the data source so the clear does not
			// re-enter SetElement.
			cboThemes.SelectedIndexChanged -= cboThemes_SelectedIndexChanged;
			cboThemes.DataSource = null;
			cboThemes.SelectedItem = null;
			cboClasses.Items.Clear();
			cboClasses.SelectedItem = null;
			mProperties.Reset();
			mProperties.SelectedObject = null;
		}

		private void Initialize()
		{
			this.InitializeComponent();

			mProperties = new Jalnora.FrameworkDE.Controls.PropertyGridEx();
			mProperties.Dock = DockStyle.Fill;
			mProperties.PropertyValueChanged += MProperties_PropertyValueChanged;
			this.panel1.Controls.Add(mProperties);

			BoundProperties();

			this.cboClasses.SelectedValueChanged += CboClasses_SelectedValueChanged;
			cboThemes.SelectedIndexChanged += cboThemes_SelectedIndexChanged;
			this.cboClasses.LostFocus += CboClasses_LostFocus;

			// If the layout places panel1 above the bottom of the table, the panel is moved down
			// and shortened by the same amount, keeping its bottom edge: table bottom 30 and panel
			// top 20 give top 30 and 10 pixels less height.
			if (this.panel1.Location.Y < this.tableLayoutPanel1.Bottom)
            {
				this.panel1.SuspendLayout();
				this.panel1.Top = this.panel1.Top + (tableLayoutPanel1.Bottom - panel1.Location.Y);
				this.panel1.Height = this.panel1.Height - (this.tableLayoutPanel1.Bottom - this.panel1.Location.Y);
				this.panel1.ResumeLayout();
			}
		}

		#endregion

		#region "Designer Properties"

		private void MProperties_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
		{
			UpdatePreview();
			EnsureOpenTheme();
		}

		private void BoundProperties()
		{
		}

		internal List<PropertyItem> mDefinitions = new List<PropertyItem>();

		internal class PropertyItem
		{
			public string Name { get; set; }
			public NumericUpDown Control { get; set; }
			public string ControlPropertyName { get; set; }
		}

		private void ResetProperties()
		{
		}

		#endregion

		#region "Designer Element"

		protected override void SetElement(Theme theme, PatternInstanceElement element)
		{
			// Raised before loading so style change events fired during setup do not call
			// EnsureOpenTheme; the finally block clears it even on failure.
			mInitializing = true;
			try
			{
				cboClasses.Theme = new WeakReference<Theme>(theme);

				ResetProperties();

				mElement = new WeakReference<PatternInstanceElement>(element);

				// Detached while reloading and reselecting themes so those changes do not re-enter
				// SetElement through cboThemes_SelectedIndexChanged.
				cboThemes.SelectedIndexChanged -= cboThemes_SelectedIndexChanged;
				// Themes of type UserControl are excluded, and if the element is not a web layout
				// the predicate rejects every theme, leaving the list empty.
				cboThemes.LoadThemes(element.InstancePart.KBObject.Model, th => th.Type != Jalnora.Elderen.Common.Properties.Theme.Type_Enum.UserControl && WebLayoutHandler.IsWebLayout(element)); 
				
				//If this editor is opening a new theme we update the cobo with the current theme, if it exists.
				mSelectedTheme = new WeakReference<Theme>(theme);
				cboThemes.SelectedTheme = mSelectedTheme;
				cboThemes.SelectedIndexChanged += cboThemes_SelectedIndexChanged;

				PatternThemeClassReference themeClass = element.Attributes.GetPropertyValue<PatternThemeClassReference>("Class");

				mMultipleClasses = themeClass.Count > 1;

				bool found = false;
				// Each referenced class reloads the class combo with its name selected and, when
				// the theme has a style for it, shows that style in the grid. With several classes
				// the last one processed ends up as mStyle and as the selection.
				if (themeClass.IsThemeClassesList)
				{
					foreach (ThemeClass item in themeClass.GetThemeClasses(element.InstancePart.PatternInstance.Model).AsEnumerable().ToList())
					{
						found = true;
						ThemeStyle style = theme.ThemeStyles.GetStyle(item.Name);
						mStyle = new WeakReference<ThemeStyle>(style);
						LoadComboClasses(item.Name);
						if (style != null)
						{
							style.PropertyValueChanged += MStyle_PropertyValueChanged;
							HideProperties();
							Select(style);
						}
					}
				}
				// With no referenced class, the combo is filled without a selection and mStyle is
				// cleared.
				if (!found)
				{
					mStyle = null;
					LoadComboClasses(null);
				}
			}
			finally
			{
				mInitializing = false;
			}

			UpdatePreview();
		}

		/// <summary>
		/// Offers every class from the Class property's standard values that has a style in the
		/// selected theme. Only an exact name match is selected, so null leaves nothing selected.
		/// </summary>
		private void LoadComboClasses(string selectedClassName)
		{
			PatternThemeClassReferenceConverter converter = new PatternThemeClassReferenceConverter();
			var values = converter.GetStandardValues(new Jalnora.Common.Properties.TypeDescriptorContext(mElement.GetTarget().Attributes.GetPropertyDescriptor("Class"), 
				mElement.GetTarget().Attributes));

			cboClasses.Items.Clear();
			if (values != null)
			{
				ThemeClass classToSelect = null;
				foreach(object obj in values)
				{
					PatternThemeClassReference themeClassRef = obj as PatternThemeClassReference;
					if (themeClassRef != null && themeClassRef.IsThemeClassesList)
					{
						foreach (ThemeClass themeClass in themeClassRef.GetThemeClasses(mElement.GetTarget().InstancePart.PatternInstance.Model))
						{
							if (mSelectedTheme.GetTarget().ThemeStyles.GetStyle(themeClass.Name) != null)
							{
								cboClasses.Items.Add(themeClass);
								if (themeClass.Name == selectedClassName)
									classToSelect = themeClass;
							}
						}
					}
				}
				cboClasses.SelectedItem = classToSelect;
			}
		}

		private void HideProperties()
		{
		}

		/// <summary>
		/// A null style is ignored, leaving the grid showing its previous object.
		/// </summary>
		public override void Select(ThemeStyle style)
		{
			if (style != null)
			{
				mStyle = new WeakReference<ThemeStyle>(style);
				mProperties.SelectedObject = style;
			}
		}

		#endregion

		#region "Designer Events"

		private void MStyle_PropertyValueChanged(object sender, Jalnora.Common.Properties.PropertyValueChangedArgs e)
		{
			if (!mInitializing)
				EnsureOpenTheme();
		}

		/// <summary>
		/// Rebuilds the whole editor for the chosen theme on the same element.
		/// </summary>
		private void cboThemes_SelectedIndexChanged(object sender, EventArgs e)
		{
			mSelectedTheme = cboThemes.SelectedTheme;
			SetElement(mSelectedTheme.GetTarget(), mElement.GetTarget());
		}

		#endregion
	}
}
