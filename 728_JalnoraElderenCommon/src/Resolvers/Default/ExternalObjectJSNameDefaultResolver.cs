/*
 * Derives the JavaScript name default for an external object or one of its items. For an item, the
 * parent name is the owning external object's Name and the member name is IntName. For the
 * external object itself, both names are its Name.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.ExternalObject;
using System;

namespace Jalnora.Elderen.Common.Resolvers.Default
{
	public class ExternalObjectJSNameDefaultResolver : IDefaultResolver
	{
		private const string GLOBALEVENTS = "globalevents";
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = string.Empty;

			PropertyManager manager = properties as PropertyManager;
			if(manager != null)
			{
				string parentName = string.Empty;
				string intName = string.Empty;

				ExternalObjectItem item = manager.Owner as ExternalObjectItem;
				if(item != null)
				{
					parentName = item.Structure.KBObject.GetPropertyValue<string>("Name");
					intName = properties.GetPropertyValue<string>("IntName");
				}
				else
				{
					//If property descriptiong of the external object
					Objects.ExternalObject exo = manager.Owner as Objects.ExternalObject;
					if(exo != null)
					{
						intName = exo.GetPropertyValue<string>("Name");
						parentName = intName;
					}
				}

				// The comparison ignores case. Under globalevents the bare name is used; otherwise
				// only events get a qualified name, e.g. parent "Clock" and IntName "Tick" give
				// "Clock.Tick". Anything else returns false with an empty value.
				if (parentName.ToLower() == GLOBALEVENTS)
				{
					value = intName;
					return true;
				}
				else if (item is ExternalObjectEvent)
				{
					value = (string.IsNullOrEmpty(parentName) ? "" : parentName + ".") + intName;
					return true;
				}
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return new string[] { "IntName", "Name" };
		}
	}
}
