/*
 * Supplies an image control's default width from the width of the referenced image's descriptor
 * for the owning object. It fails with null when there is no owner object, no image reference or
 * key, no loaded image, or no descriptor.
 */
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class FormImageWidthDefaultResolver : IDefaultResolver
	{
		const int WIDTH_IMAGE_MARGIN = 0;
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// The owning object supplies the model the image is loaded from, and it is passed to
			// GetDescriptorImageFor.
			KBObject obj = ResolverHelper.GetObject(properties);
			if (obj != null)
			{
				var imageHandle = properties.GetPropertyValue<KBObjectReference>("Image");
				if (imageHandle != null && imageHandle.EntityKey != null)
				{
					// The reference only carries a key; the image is loaded from the owner's
					// model, and the cast throws if the key names a non-image object.
					var image = (Image)KBObject.Get(obj.Model, imageHandle.EntityKey);
					if (image != null)
					{
						// The descriptor is chosen for the owning object, so one image can give
						// different sizes in different contexts.
						ImageItemDescriptor imageDescriptor = image.GetDescriptorImageFor(obj);
						if (imageDescriptor != null)
						{

							value = imageDescriptor.Width;
							return true;
						}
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
