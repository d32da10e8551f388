/*
 * Builds a stencil's preview image from base64 screenshots kept in its layout, picking one by
 * whether the context element's layout type is "SD". GetThumbnailIdFor returns an id offset by
 * BASE_THUMBNAIL_ID, which GetThumbnail subtracts again to get an array index.
 */
using System.Drawing;

using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Patterns.WorkWithDevices.Objects;

namespace GeneXus.Packages.Editors.Stencil
{
	public class StencilThumbnailProvider : IThumbnailProvider
	{
        private const int BASE_THUMBNAIL_ID = 2;
		
        public const int WEB_THUMBNAIL = 0;
        public const int SD_THUMBNAIL = 1;

		public Image GetThumbnail(Jalnora.Architecture.Common.Objects.KBObject kbObject, object context)
		{
            Jalnora.Elderen.Common.Objects.Stencil stencil = kbObject as Jalnora.Elderen.Common.Objects.Stencil;
			if (stencil.StencilLayout.Screenshots != null && stencil.StencilLayout.Screenshots.Length > 0)
			{
				string base64Thumbnail;
				// Yields index 0 for web and 1 for SD, e.g. SD id 3 minus 2 gives 1.
				int index = GetThumbnailIdFor(context) - BASE_THUMBNAIL_ID;

				if (stencil.StencilLayout.Screenshots.Length>index)
				{
					base64Thumbnail=stencil.StencilLayout.Screenshots[index];
				}
				else
				{
					// Falls back to the first screenshot when too few exist for the requested
					// index.
					base64Thumbnail = stencil.StencilLayout.Screenshots[0];
				}
				if (!string.IsNullOrEmpty(base64Thumbnail))
				{
                    // Drops everything up to the first comma, such as a data-URL prefix; with no
                    // comma IndexOf gives -1, so the whole string is decoded.
                    using (var stream = Jalnora.Common.BinaryStream.FromBase64String(base64Thumbnail.Substring(base64Thumbnail.IndexOf(',') + 1)).GetStream())
                        return Image.FromStream(stream);
				}
			}
			return null;
		}

		public int GetThumbnailIdFor(object context)
		{
			PatternInstanceElement instanceElement = context as PatternInstanceElement;
			if (instanceElement != null && GxmlSerializer.GetLayoutType(instanceElement) == "SD")
				return SD_THUMBNAIL + BASE_THUMBNAIL_ID;
			else
				return WEB_THUMBNAIL + BASE_THUMBNAIL_ID;
		}

		public bool PersistThumbnails => false;
	}
}
