using Jalnora.Architecture.Common.Objects;
using System.Drawing;

namespace Jalnora.Architecture.UI.Framework.Services
{
    /// <summary>
    /// Service to provide thumbnails for objects.
    /// 
    /// Allows other people to add the thumbnails provider and thumbnail dock to GeneXus.
    /// Then, another user could register the thumbnail provider with own implementation.
    /// </summary>
	public interface IThumbnailProvider
    {
        /// <summary>
        /// The context object is untyped; GetThumbnailIdFor receives the same kind of value.
        /// </summary>
        Image GetThumbnail(KBObject obj, object context);

        int GetThumbnailIdFor(object context);

        bool PersistThumbnails { get; }
    }
}
