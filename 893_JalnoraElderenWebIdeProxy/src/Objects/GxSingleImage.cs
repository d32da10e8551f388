/*
 * Wraps one image item and lets callers read or rename, through Name, the image that the item
 * belongs to.
 */
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.WebIdeProxy.Objects
{
	public class GxSingleImage
	{
		ImageItem m_item;

		internal GxSingleImage(ImageItem item)
		{
			m_item = item;
		}
		public GxSingleImage()
		{
		}

		/// <summary>
		/// Needs an item, so an instance from the parameterless constructor cannot read or set
		/// Name.
		/// </summary>
		public string Name {get { return m_item.Image.Name; } set { m_item.Image.Name = value; }}
	}
}
