using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Defines the property 'BoxShadow' used in the box_shadows component.
	/// </summary>
	internal sealed class FormClassThemeStylebox_shadowResolver : FormClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Shadow with no default and no dependencies.
		/// </summary>
		public string[] GetDependencies() { return null; }
	}

	/// <summary>
	/// Defines the property 'HBoxShadow' used in the box_shadows component.
	/// </summary>
	internal sealed class FormClassThemeStyleh_boxshadowResolver : FormClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Horizontal shadow offset with no default and no dependencies.
		/// </summary>
		public string[] GetDependencies() { return null; }
	}

	/// <summary>
	/// Defines the property 'VBoxShadow' used in the box_shadows component.
	/// </summary>
	internal sealed class FormClassThemeStylev_boxshadowResolver : FormClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Vertical shadow offset with no default and no dependencies.
		/// </summary>
		public string[] GetDependencies() { return null; }
	}

	/// <summary>
	/// Defines the property 'BoxBlur' used in the box_shadows component.
	/// </summary>
	internal sealed class FormClassThemeStyleboxblurResolver : FormClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Shadow blur with no default and no dependencies.
		/// </summary>
		public string[] GetDependencies() { return null; }
	}

	/// <summary>
	/// Defines the property 'BoxSpread' used in the box_shadows component.
	/// </summary>
	internal sealed class FormClassThemeStyleboxspreadResolver : FormClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Shadow spread with no default and no dependencies.
		/// </summary>
		public string[] GetDependencies() { return null; }
	}

	/// <summary>
	/// Defines the property 'BoxShadowColor' used in the box_shadows component.
	/// </summary>
	internal sealed class FormClassThemeStyleboxshadow_colorResolver : FormClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Shadow colour with no default and no dependencies.
		/// </summary>
		public string[] GetDependencies() { return null; }
	}

	/// <summary>
	/// Defines the property 'BoxShadowInset' used in the box_shadows component.
	/// </summary>
	internal sealed class FormClassThemeStyleboxshadow_insetResolver : FormClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Either empty or inset. Empty leaves the shadow as it is, and inset draws the shadow
		/// inside the box.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
			{ 
				new ValuesItem("", ""),
				new ValuesItem("inset", "inset")
			};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) { return m_values; }
		public object GetValueFromName(string name) { return GetValue(m_values, name); }
		public string GetNameFromValue(object value) { return GetName(m_values, value); }
		/// <summary>
		/// Only one of the two values can be chosen.
		/// </summary>
		public bool GetNonExclusiveValuesSupported() { return false; }

		public string[] GetDependencies() { return null; }
	}
}
