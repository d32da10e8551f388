/*
 * Tabbed property designer with a "General" page holding a property grid and a "Class" page
 * holding a theme class designer. Refresh points the grid at index 0 of a composite object's
 * Objects and shows the class page only when the element at index 1 has a theme class reference in
 * "class". It listens to that element's attribute changes so the class designer reloads when
 * "class" changes, and Release undoes this subscription.
 */
using Jalnora.Common.Properties;
using Jalnora.FrameworkDE.Controls;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.WorkWithDevices.Editor.Designers;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class TabControlDesigner : TabControl, IPropertiesDesigner
	{
		private TabPage defaultPage;

		private TabPage themeClassPage;

		private PropertyGridEx mProperties;

		private IClassDesigner mClassDesigner;

		private PatternInstanceElementAttributes mElementAttributes;

		private object mData;

		public IClassDesigner GetClassDesigner(PatternInstanceElement element)
		{
			// Created once and reused. Its web or SD kind is decided by the first element passed
			// in.
			if (mClassDesigner == null)
			{
				if (WebLayoutHandler.IsWebLayout(element))
				{
					mClassDesigner = new WebClassPropertiesDesigner();
				}
				else
				{
					mClassDesigner = new SDClassPropertiesDesigner();
				}
			}
			return mClassDesigner;
		}

		public IEnumerable<Form> Forms => null;

		public void Release()
		{
			// Clears the grid, releases the class designer and unsubscribes, so the released
			// element's attributes no longer hold this designer through the event.
			if (mProperties != null)
			{
				mProperties.Reset();
			}
			if (mClassDesigner != null)
			{
				mClassDesigner.Release();
			}
			if (mElementAttributes != null)
			{
				mElementAttributes.PropertyValueChanged -= Attributes_PropertyValueChanged;
				mElementAttributes = null;
			}
		}

		/// <summary>
		/// Both pages are added here, so TabPages.Count starts at 2 until the first Refresh decides
		/// whether the class page stays.
		/// </summary>
		public TabControlDesigner()
		{
			defaultPage = new TabPage(Strings.General);
			themeClassPage = new TabPage(Strings.Class);
			mProperties = new PropertyGridEx();
			mProperties.SuspendLayout();
			defaultPage.SuspendLayout();
			themeClassPage.SuspendLayout();
			SuspendLayout();
			mProperties.Dock = DockStyle.Fill;
			defaultPage.Controls.Add(mProperties);
			Controls.Add(defaultPage);
			Controls.Add(themeClassPage);
			mProperties.ResumeLayout();
			mProperties.PerformLayout();
			defaultPage.ResumeLayout();
			defaultPage.PerformLayout();
			themeClassPage.ResumeLayout();
			themeClassPage.PerformLayout();
			ResumeLayout(false);
		}

		public void Refresh(object data)
		{
			mData = data;
			// Unsubscribes from the previously shown element first, so only the current element's
			// changes trigger a reload.
			if (mElementAttributes != null)
			{
				mElementAttributes.PropertyValueChanged -= Attributes_PropertyValueChanged;
				mElementAttributes = null;
			}
			bool flag = false;
			ICompositeObject compositeObject = data as ICompositeObject;
			if (compositeObject != null)
			{
				PropertyGrid propertyGrid = mProperties;
				object[] array = compositeObject.Objects.ToArray();
				propertyGrid.SelectedObject = array[0];
				PatternInstanceElement patternInstanceElement = compositeObject.Objects[1] as PatternInstanceElement;
				if (patternInstanceElement != null)
				{
					mElementAttributes = patternInstanceElement.Attributes;
					mElementAttributes.PropertyValueChanged += Attributes_PropertyValueChanged;
					PropertyManager.PropertySpecDescriptor propertyDescriptor = mElementAttributes.GetPropertyDescriptor("class");
					if (propertyDescriptor != null)
					{
						ITypeDescriptorContext context = new TypeDescriptorContext(propertyDescriptor, mElementAttributes);
						// The class tab is used only when the style object for "class" is a Theme
						// and the value is a theme class reference.
						if (Jalnora.Packages.Patterns.Specification.PatternThemeClassReferenceConverter.GetStyleObjectFromContext(context) is Theme && propertyDescriptor.GetValue(mElementAttributes) is Jalnora.Packages.Patterns.Specification.PatternThemeClassReference)
						{
							mClassDesigner = GetClassDesigner(patternInstanceElement);
							// Re-adds the class page only when the last Refresh removed it.
							if (TabPages.Count == 1)
							{
								TabPages.Add(themeClassPage);
							}
							// Inserts the designer control into the page the first time only.
							if (themeClassPage.Controls.Count == 0)
							{
								(((object)mClassDesigner as Control)).Dock = DockStyle.Fill;
								themeClassPage.Controls.Add((object)mClassDesigner as Control);
							}
							mClassDesigner.SelectedObject = compositeObject.Objects[1];
							flag = true;
						}
					}
				}
			}
			// With no theme class to show, the page is removed. Example: a Refresh with a plain
			// element, or with non-composite data, leaves only "General".
			if (TabPages.Count == 2 && !flag)
			{
				TabPages.Remove(themeClassPage);
			}
		}

		private void Attributes_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
		{
			// Compares case-insensitively, so a change to "Class" also reloads.
			if (e.Name.ToLower() == "class" && mClassDesigner != null)
			{
				mClassDesigner.Reload();
			}
		}
	}
}
