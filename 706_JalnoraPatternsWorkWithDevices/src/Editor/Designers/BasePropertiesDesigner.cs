/*
 * Binds a designer panel to a pattern instance element and keeps the element's "Class" attribute
 * in step with the class styles of a theme. Setting SelectedObject stores the element, finds its
 * theme once and passes both to the virtual SetElement. The class combo box writes the chosen
 * class name back to the element. When the combo box loses focus holding unmatched text, that text
 * becomes a new style next to the current one. Reload finds the theme styles for the element's
 * classes and feeds them to the Select and UpdatePreview hooks. Element, theme and style are held
 * only through weak references.
 */
using System;
using System.Windows.Forms;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using System.Globalization;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Patterns.WorkWithDevices.Custom;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.FrameworkDE.Controls;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using System.ComponentModel;
using UserControl = System.Windows.Forms.UserControl;

namespace Jalnora.Patterns.WorkWithDevices.Editor.Designers
{

	public class BasePropertiesDesigner : UserControl
	{
		protected PropertyGridEx mProperties;
		/// <summary>
		/// While true, CboClasses_SelectedValueChanged returns at once, so filling the combo box
		/// writes nothing to the element.
		/// </summary>
		protected bool mInitializing;

		protected WeakReference<PatternInstanceElement> mElement;
		protected WeakReference<ThemeStyle> mStyle;
		protected WeakReference<Theme> mSelectedTheme;


		public object SelectedObject
		{

			get { return mElement.GetTarget(); }
			set
			{
				PatternInstanceElement element = value as PatternInstanceElement;
				mElement = new WeakReference<PatternInstanceElement>(element);

				// The theme is looked up from the element only on the first selection; later
				// selections keep the theme already chosen.
				if (mSelectedTheme == null)
				{
					Theme theme = ThemeClassWWTypeEditor.GetThemeDSForElement(element) as Theme;

					if (theme != null)
						mSelectedTheme = new WeakReference<Theme>(theme as Theme);
				}

				if (mSelectedTheme != null)
				{
					Theme theme;

					theme = mSelectedTheme.GetTarget();

					if (theme != null)
					{
						IGxDocument doc;
						// If the theme is open in an editor, the open document's object is used
						// instead, so changes land in that instance.
						if (UIServices.DocumentManager.IsOpenDocument(theme, out doc))
							theme = doc.Object as Theme;

						SetElement(theme, element);
					}

				}
			}
		}
		protected void CboClasses_SelectedValueChanged(object sender, EventArgs e)
		{
			if (mInitializing)
				return;

			// When several classes are assigned, a single combo selection is not written back.
			if (!mMultipleClasses)
			{
				ThemeClass style = cboClasses.SelectedItem as ThemeClass;
				PatternThemeClassReferenceConverter conv = new PatternThemeClassReferenceConverter();
				PatternInstanceElement instance = mElement.GetTarget();
				// The selected class name becomes a Class reference through the converter, with
				// the element's own Class descriptor as context and the invariant culture.
				var c = conv.ConvertFrom(new TypeDescriptorContext(instance.Attributes.GetPropertyDescriptor("Class"), instance.Attributes), CultureInfo.InvariantCulture, style .Name);
				instance.Attributes.SetPropertyValue("Class", c);
			}
		}
		/// <summary>
		/// Subclasses override this to refresh their controls; the base only replaces both weak
		/// references.
		/// </summary>
		protected virtual void SetElement(Theme theme, PatternInstanceElement element)
		{
			mSelectedTheme = new WeakReference<Theme>(theme);
			mElement = new WeakReference<PatternInstanceElement>(element);
		}
		protected bool mMultipleClasses;

		public void Reload()
		{
			if (mElement != null && mElement.GetTarget() != null)
			{
				var sty = mElement.GetTarget()?.Attributes.GetPropertyValue<PatternThemeClassReference>("Class");

				if (sty.IsThemeClassesList)
				{
					// For each listed class, the theme style of the same name is looked up and
					// sent to Select. mStyle ends up holding the last class's style, or null if
					// that class has none.
					foreach (ThemeClass t in sty.GetThemeClasses(mElement.GetTarget().InstancePart.PatternInstance.Model))
					{

						if (mSelectedTheme != null)
						{
							var st = mSelectedTheme.GetTarget().ThemeStyles.GetStyle(t.Name);
							mStyle = st != null ? new WeakReference<ThemeStyle>(st) : null;
							Select(st);
						}
					}
				}
				UpdatePreview();
			}
		}

		/// <summary>
		/// Empty hooks for subclasses: Select receives each style found by Reload, and
		/// UpdatePreview runs at its end.
		/// </summary>
		public virtual void Select(ThemeStyle style)
		{
		}

		public virtual void UpdatePreview()
		{
		}

		protected void EnsureOpenTheme()
		{
			Theme theme;
			if (mSelectedTheme != null && mSelectedTheme.TryGetTarget(out theme))
			{
				IGxDocument doc;
				if (UIServices.DocumentManager.IsOpenDocument(theme, out doc))
					mSelectedTheme = new WeakReference<Theme>(doc.Object as Theme);
				else
				{
					// Opens the theme in the background without activating its window, then asks
					// the document manager again for the new document.
					OpenDocumentOptions options = new OpenDocumentOptions() { ActivateWindow = false };
					UIServices.DocumentManager.OpenDocument(theme, options);
					UIServices.DocumentManager.IsOpenDocument(theme, out doc);
				}

				// Marking both the ThemeStyles part and the theme's styles dirty flags the theme
				// as changed.
				if (doc?.GetDocumentPart(PartType.ThemeStyles) != null)
				{
					doc.GetDocumentPart(PartType.ThemeStyles).Dirty = true;
					mSelectedTheme = new WeakReference<Theme>(doc.Object as Theme);
					mSelectedTheme.GetTarget().ThemeStyles.Dirty = true;
				}
			}
		}

		protected void CboClasses_LostFocus(object sender, EventArgs e)
		{
			// Text typed into the combo box that matches no existing class leaves SelectedItem
			// null, and that text is made into a new class.
			if (cboClasses.SelectedItem == null && mStyle != null)
			{
				// Called first so the new style is added to the theme instance held by the open
				// document.
				EnsureOpenTheme();
				PatternThemeClassReferenceConverter conv = new PatternThemeClassReferenceConverter();
				Theme theme = mSelectedTheme.GetTarget();
				ThemeStyle currentStyle = mStyle.GetTarget();
				ThemeStyle parentStyle = theme.ThemeStyles.GetStyle(currentStyle.Parent.Name);
				// The new style shares the current style's part and parent and goes under the
				// parent's style, which makes it a sibling of the current style.
				ThemeStyle newStyle = new GxClassThemeStyle(currentStyle.Part, currentStyle.Parent, parentStyle.Name);
				newStyle.Name = cboClasses.Text;
				parentStyle.Styles.Add(newStyle);

				PatternInstanceElement instance = mElement.GetTarget();
				PatternThemeClassReference pt = (PatternThemeClassReference)conv.ConvertFrom(new TypeDescriptorContext(instance.Attributes.GetPropertyDescriptor("Class"), instance.Attributes), CultureInfo.InvariantCulture, cboClasses.Text);
				instance.Attributes.SetPropertyValue("Class", pt);
				// Calling SetElement again lets the subclass refresh for the new class.
				SetElement(theme, instance);
			}
		}

		protected ThemeClassesCombobox cboClasses;
		protected ThemeComboBox cboThemes;
	}
}
