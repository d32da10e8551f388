/*
 * Filter backed by a list of entity keys: an image passes only if it is non-null and its key is in
 * the list, so an empty list rejects every image.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.Generators.Services
{
	internal class ImageFilter : List<EntityKey>, IImageFilter
	{
		public bool IsValid(Image image)
		{
			return image != null && Contains(image.Key);
		}
	}
}
