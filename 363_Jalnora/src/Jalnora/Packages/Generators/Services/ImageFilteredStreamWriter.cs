/*
 * Base for writers that test images against a filter; a null filter is replaced by one that
 * accepts everything, so Filter is never null.
 */
namespace Jalnora.Packages.Generators.Services
{
	internal class ImageFilteredStreamWriter : ImageStreamWriter
	{
		protected IImageFilter Filter { get; private set; }

		protected ImageFilteredStreamWriter(string path, IImageFilter filter)
			: base(path)
		{
			Filter = filter ?? new AllImagesFilter();
		}
	}
}
