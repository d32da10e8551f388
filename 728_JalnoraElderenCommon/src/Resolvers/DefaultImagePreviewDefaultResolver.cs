/*
 * Builds a preview from an Image's picture by chaining GetImage, Image and GetImage again. It
 * returns false when any step yields null or throws.
 */
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Common.Resolvers;
using Jalnora.Architecture.Language.Services;
using Jalnora.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser;
using System.IO.Compression;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class DefaultImagePreviewDefaultResolver: IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			if (properties is PropertyManager manager)
			{
				Image imageObj = manager.Owner as Image;
				if (imageObj != null)
				{
					// Any exception while loading the picture is swallowed and treated as no
					// default.
					try
					{
						ImageWrapper imageWrap = imageObj.GetImage()?.Image?.GetImage();
						if (imageWrap != null)
						{
							value = new ImageItemPreview(imageWrap);
							return true;
						}
					}
					catch
					{
						//ignored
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
