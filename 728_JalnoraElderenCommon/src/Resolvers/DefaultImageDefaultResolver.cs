/*
 * Picks a default image file for an Image that varies by language or theme. It returns the first
 * file in the localizable part that carries a reference the image depends on.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class DefaultImageDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			if (properties is PropertyManager manager)
			{
				Image image = manager.Owner as Image;
				if (image != null)
				{
					if (image.LanguageDependant || image.ThemeDependant)
					{
						if (image.LocalizableImagePart.Images.Count > 0)
						{
							// Default to the first image file with language or theme default (or doesn't depend on any)
							foreach (ImageItem imageFile in image.LocalizableImagePart.Images)
							{
								// With both flags set, a file having only one of the two
								// references still matches through the second clause. So the first
								// file with any needed reference is chosen, e.g. a file with a
								// theme but no language.
								if ((image.LanguageDependant && image.ThemeDependant && imageFile.LanguageReference != null && imageFile.ThemeReference != null)
									|| (image.ThemeDependant && imageFile.ThemeReference != null || image.LanguageDependant && imageFile.LanguageReference != null))
								{
									value = imageFile;
									return true;
								}
							}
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
