/*
 * Image filter that accepts every image; it is used when no filter is supplied.
 */
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Packages.Generators.Services
{
	internal class AllImagesFilter : IImageFilter
	{
		public bool IsValid(Image image)
		{
			return true;
		}
	}
}
