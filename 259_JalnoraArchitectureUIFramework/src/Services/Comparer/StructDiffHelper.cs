/*
 * Base for helpers that turn one kind of object part into a tree of StructNode items for
 * structural comparison, with optional columns and a per-instance image cache. The non-generic
 * interface call casts the part and forwards to the abstract GetNodes. Images are cached under
 * case-insensitive keys; the first GetImage call runs LoadNormalizedIcons once, which a subclass
 * can override to fill the cache through AddNormalizedIcon or AddNormalizedImage. Disposing or
 * finalizing disposes every cached image and drops the cache.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Jalnora.Architecture.Common.Comparer;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Properties;

namespace Jalnora.Architecture.UI.Framework.Services.Comparer
{
	public abstract partial class StructDiffHelper<TKBObjPart> : IStructDiffHelper, IDisposable where TKBObjPart : KBObjectPart
	{
		protected static readonly Size IconSize = ScreenDPI.DefaultImageSize;

		private DiffColumn[] m_Columns;

		private IDictionary<string, Image> m_NormalizedIcons;

		private bool m_Disposed;

		private bool m_LoadedIcons;

		public abstract StructNodes GetNodes(TKBObjPart part);

		/// <summary>
		/// The cast throws InvalidCastException when a non-null part is not a TKBObjPart.
		/// </summary>
		StructNodes IStructDiffHelper.GetNodes(KBObjectPart part)
		{
			return GetNodes((TKBObjPart)part);
		}

		/// <summary>
		/// Built by CreateColumns on first access; since the base returns null, m_Columns stays
		/// null and CreateColumns runs again on every access.
		/// </summary>
		public DiffColumn[] Columns
		{
			get
			{
				return m_Columns ?? (m_Columns = CreateColumns());
			}
		}

		/// <summary>
		/// True only when a subclass's CreateColumns returns columns.
		/// </summary>
		public virtual bool ShowColumnsHeader
		{
			get
			{
				return Columns != null;
			}
		}

		protected StructDiffHelper()
		{
			m_NormalizedIcons = new Dictionary<string, Image>(StringComparer.InvariantCultureIgnoreCase);
		}

		~StructDiffHelper()
		{
			Dispose(false);
		}

		protected virtual DiffColumn[] CreateColumns()
		{
			return null;
		}

		public virtual bool ShowLineByLineDiff
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// The m_Disposed check releases the images at most once through this path.
		/// </summary>
		void IDisposable.Dispose()
		{
			if (!m_Disposed)
			{
				Dispose(true);
			}
		}

		/// <summary>
		/// Called with true from Dispose and false from the finalizer; only the true path
		/// suppresses finalization and marks the object disposed, while both release the cached
		/// images.
		/// </summary>
		private void Dispose(bool disposing)
		{
			if (disposing)
			{
				GC.SuppressFinalize(this);
				m_Disposed = true;
			}
			if (m_NormalizedIcons != null)
			{
				foreach (Image value in m_NormalizedIcons.Values)
				{
					value.Dispose();
				}
				m_NormalizedIcons.Clear();
				m_NormalizedIcons = null;
			}
		}

		/// <summary>
		/// The filter returns true for each property to leave out of the extended info.
		/// </summary>
		protected static void SetExtendedInfo(StructNode node, PropertiesObject propObj, Func<PropertyDescriptor, bool> filter)
		{
			node.ExtendedInfo = new KeyPairInfo(GetInfoFromProperties(propObj, filter));
		}

		protected static void SetExtendedInfo(StructNode node, PropertiesObject propObj)
		{
			node.ExtendedInfo = new KeyPairInfo(GetInfoFromProperties(propObj));
		}

		/// <summary>
		/// A filter that always returns false keeps every property.
		/// </summary>
		protected static IEnumerable<KeyValuePair<string, string>> GetInfoFromProperties(PropertiesObject propObj)
		{
			return GetInfoFromProperties(propObj, (PropertyDescriptor a) => false);
		}

		/// <summary>
		/// Name and text of each property that differs from its default, except those the filter
		/// returns true for.
		/// </summary>
		protected static IEnumerable<KeyValuePair<string, string>> GetInfoFromProperties(PropertiesObject propObj, Func<PropertyDescriptor, bool> filter)
		{
			// Values become text through each descriptor's converter; the sequence is lazy, so
			// properties are read only as it is enumerated.
			foreach (PropertyDescriptor desc in PropertiesDiffHelper.GetProperties(propObj))
			{
				if (!filter(desc))
					yield return new KeyValuePair<string, string>(desc.DisplayName, desc.Converter.ConvertToString(desc.GetValue(propObj)));
			}
		}

		protected virtual void LoadNormalizedIcons()
		{
		}

		protected Image AddNormalizedIcon(string iconKey, Icon icon)
		{
			return AddNormalizedItem(iconKey, NormalizeIcon, icon);
		}

		protected Image AddNormalizedImage(string imgKey, Image img)
		{
			return AddNormalizedItem(imgKey, NormalizeImage, img);
		}

		/// <summary>
		/// Returns the cached image when the key exists, so normalize runs only for new keys; a
		/// later call with the same key but another item gets the first image back.
		/// </summary>
		protected Image AddNormalizedItem<TItem>(string imgKey, Func<TItem, Image> normalize, TItem item)
		{
			Image img;
			if (!m_NormalizedIcons.TryGetValue(imgKey, out img))
			{
				img = normalize(item);
				m_NormalizedIcons.Add(imgKey, img);
			}
			return img;
		}

		protected Image NormalizeIcon(Icon icon)
		{
			return GdiHelper.ToBitmap(icon);
		}

		/// <summary>
		/// Returns img itself when it already has IconSize, so the cache then holds the caller's
		/// image and disposing the helper disposes it too; other sizes get a resized copy.
		/// </summary>
		protected static Image NormalizeImage(Image img)
		{
			if (img.Size == IconSize)
			{
				return img;
			}
			Image image = img.ResizeImage(IconSize);
			return image;
		}

		/// <summary>
		/// Returns null for an unknown key; once m_LoadedIcons is set, LoadNormalizedIcons never
		/// runs again, even if it added nothing.
		/// </summary>
		protected Image GetImage(string iconKey)
		{
			if (!m_LoadedIcons)
			{
				m_LoadedIcons = true;
				LoadNormalizedIcons();
			}
			Image result;
			if (!m_NormalizedIcons.TryGetValue(iconKey, out result))
			{
				return null;
			}
			return result;
		}
	}
}
