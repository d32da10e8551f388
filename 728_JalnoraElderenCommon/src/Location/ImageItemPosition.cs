/*
 * Points at a single item of an image, positioned on the image's localizable part and carrying
 * that item.
 */
using Jalnora.Architecture.Common.Location;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Location
{
	public class ImageItemPosition : KBObjectPosition
	{
		public ImageItemPosition(Image image, ImageItem item)
			: base(image.LocalizableImagePart)
		{
			this.Item = item;
		}
 
		public ImageItem Item { get; private set; }
	}
}
