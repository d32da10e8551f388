/*
 * Serializes an Image object's descriptors to an XML string as the default value. It fails with
 * null when the owner is not an Image.
 */
using Jalnora.Common.Helpers.Generics;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class ImageDescriptorsDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;

			// A hard cast: any bag that is not a PropertyManager throws InvalidCastException
			// instead of failing.
			var propertyManager = ((PropertyManager)properties);
			Image image = propertyManager.PropertiesObject as Image;
			if (image != null)
			{
				// The descriptors are copied into a List so the generic XML serializer can write
				// them as one string.
				value = XmlSerializer<List<ImageItemDescriptor>>.ToString(image.ImageDescriptors.ToList());
				return true;
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
