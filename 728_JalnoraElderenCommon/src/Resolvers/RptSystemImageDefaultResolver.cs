using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// The picture of a report image control: the Image object its "imagereference" property names,
	/// read from the control's model.
	/// </summary>
	public static class RptSystemImageDefaultResolver
	{
		private const string ImageReference = "imagereference";

		/// <summary>
		/// Null when the control names no image or the image is not in the model; the caller
		/// disposes the wrapper.
		/// </summary>
		public static ImageWrapper GetImage(IPropertyBag properties)
		{
			KBObjectReference imageRef = properties.GetPropertyValue<KBObjectReference>(ImageReference);
			KBModel model = imageRef != null ? ResolverHelper.GetModel(properties) : null;
			Image image = model != null ? imageRef.GetKBObject(model) as Image : null;
			return image != null ? image.GetImage().Image.GetImage() : null;
		}

		public static string[] GetDependencies()
		{
			return new string[] { ImageReference };
		}
	}
}
