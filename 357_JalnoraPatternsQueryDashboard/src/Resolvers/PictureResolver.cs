/*
 * Supplies a default picture for an element. If its Name matches an attribute in the model, the
 * attribute's ATT_PICTURE is used; otherwise a fixed picture is chosen by DataType. It declares
 * Name as its dependency.
 */
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Common.Properties;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.Patterns.QueryDashboard.Resolvers
{
	internal class PictureResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			PatternInstanceElement element = (((PropertyManager)properties).Owner as PatternInstanceElementAttributes).Element;
			PatternBase instance = element.Instance;

			string attName = properties.GetPropertyValue<string>("Name");
			Attribute attribute = Attribute.Get(instance.Model, attName);

			if (attribute != null)
			{
				value = attribute.GetPropertyValue<string>("ATT_PICTURE");
			}
			else
			{
				string dataType = properties.GetPropertyValue<string>("DataType");
				value = DefaultPicture(dataType);
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return new string[] { "Name" };
		}

		private string DefaultPicture(string dataType)
		{
			switch (dataType)
			{
				case "Numeric (without decimals)":
					return "ZZZZZZZZZZZZZZ9";
				case "Numeric (with decimals)":
					return "ZZZZZZZZZZZZZZ9.99";
				case "Date":
					return "99/99/9999";
				case "DateTime":
					return "99/99/9999 99:99:99";
				case "GUID":
					return "XXXXXXXX-XXXX-XXXX-XXXX-XXXXXXXXXXXX";
				// Data types not listed, such as "Character", get an empty picture.
				default:
					return "";
			}
		}
	}
}
