using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects.Themes;
using System;

namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// This class represents <see cref="Jalnora.Common.Properties.IDefaultResolver">IDefaultResolver</see> for the property "LABEL_CLASS" in ThemeStyle section.
	/// Default value is defined based on the current Theme Style's Name.
	/// </summary>
	public class SDLabelClassResolver : IDefaultResolver
	{
		/// <summary>
		/// Gets the value of the Label Class property
		/// </summary>
		/// <param name="properties">The properties of the current part</param>
		/// <param name="value">The default value of the Label Class property</param>
		/// <returns></returns>
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// Only three theme style names map to a label class. Every other name, or any
			// non-ThemeStyle object, gets no default.
			if (properties is PropertyManager)
			{
				ThemeStyle ts = ((PropertyManager)properties).PropertiesObject as ThemeStyle;
				if (ts != null)
				{
					// Names are compared case-sensitively, e.g. "attribute" does not match.
					if (ts.Name == "Attribute")
					{
						value = "Textblock";
						return true;
					}
					if (ts.Name == "AttributeTitle")
					{
						value = "TextblockTitle";
						return true;
					}
					if (ts.Name == "AttributeSubtitle")
					{
						value = "TextblockSubtitle";
						return true;
					}
				}
			}
			value = null;
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
