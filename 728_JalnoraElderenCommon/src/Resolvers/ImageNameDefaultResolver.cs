/*
 * Derives an image name default from a localizable image reference held in another property. The
 * base class reads that property and returns the reference's fully qualified name in the current
 * model. Each subclass binds a different source property: "imagereference", "backgroundGX" or
 * "lowimagereference".
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
	internal abstract class BaseImageNameDefaultResolver : IDefaultResolver
	{   
		/// <summary>
		/// Name of the property holding the image reference; it is also the only declared
		/// dependency.
		/// </summary>
		private readonly string m_BaseImageProp;

		public BaseImageNameDefaultResolver(string baseImageProp)
		{
			this.m_BaseImageProp = baseImageProp;
		}

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			var baseImage = properties.GetPropertyValue<LocalizableImageReference>(m_BaseImageProp);
			// A missing reference or model fails with null.
			if (baseImage != null)
			{
				var model = ResolverHelper.GetModel(properties);

				if (model != null)
				{
					// The qualified name depends on the model, so the same reference can resolve
					// differently in different models.
					value = baseImage.GetFullQualifiedName(model);
					return true;
				}
			}
			value = null;
			return false;
		}

		public string[] GetDependencies()
		{
			// Declaring the source property ties the name default to that reference.
			return new string[] { this.m_BaseImageProp };
		}
	}

	internal class ImageNameDefaultResolver : BaseImageNameDefaultResolver
	{
		public ImageNameDefaultResolver() : base("imagereference") { }
	}

	internal class BackgroundImageNameDefaultResolver : BaseImageNameDefaultResolver
	{
		public BackgroundImageNameDefaultResolver() : base("backgroundGX") { }
	}

	internal class LowImageNameDefaultResolver : BaseImageNameDefaultResolver
	{
		public LowImageNameDefaultResolver() : base("lowimagereference") { }
	}

}
