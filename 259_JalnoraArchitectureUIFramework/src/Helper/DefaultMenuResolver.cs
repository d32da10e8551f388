/*
 * Resolves menu images and strings by asking each resource manager in turn and taking the first
 * hit, and returns the Guid given to the constructor as the default. Missing images yield null and
 * missing strings fall back to the resource name, both with a trace message.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common.Helpers.GDI;
using System;

namespace Jalnora.Architecture.UI.Framework.Helper
{
	public class DefaultMenuResolver : IMenuResolver
	{
		private readonly Guid m_DefaultGuid;
		protected IList<GxResourceManager> m_LstImages;
		protected IList<GxResourceManager> m_LstStrings;

		public DefaultMenuResolver(Guid defaultGuid, IEnumerable<GxResourceManager> lstImages, IEnumerable<GxResourceManager> lstStrings)
		{
			m_DefaultGuid = defaultGuid;
			// A null list leaves the field null, which the getters treat as having no resources.
			if (lstImages != null)
				m_LstImages = new List<GxResourceManager>(lstImages);
			if (lstStrings != null)
				m_LstStrings = new List<GxResourceManager>(lstStrings);
		}

		public virtual Image GetImage(Guid g, string resourceName, int stripId)
		{
			if (m_LstImages == null)
				return null;

			Image image = null;

			// stripId picks the source: a positive value is a 1-based index into a 16x16 bitmap
			// strip, zero means an embedded bitmap, and a negative value means an embedded icon.
			if (stripId > 0)
			{
				//The image is a strip. The strip id is 1-based. Retrieve the correct icon from the strip
				foreach (GxResourceManager grm in m_LstImages)
				{
					ImageList strip = grm.TryLoadBitmapStrip(resourceName, new Size(16, 16), new Point(0, 0));
					if (strip != null && stripId <= strip.Images.Count)
					{
						// For example, stripId 3 reads Images[2]; the check above skips strips
						// with fewer images.
						image = strip.Images[stripId - 1];

						if (image != null)
							break;
					}
				}
			}
			else if (stripId == 0)
			{
				//The image is an embedded bitmap
				foreach (GxResourceManager grm in m_LstImages)
				{
					image = grm.TryLoadBitmap(resourceName, new Point(0, 0));

					if (image != null)
						break;
				}
			}
			else
			{
				//Negative strip: retrieve an embedded icon and convert it to bitmap.
				foreach (GxResourceManager grm in m_LstImages)
				{
					using (Icon icon = grm.TryLoadIcon(resourceName))
					{
						if (icon != null)
						{
							image = GdiHelper.ToBitmap(icon);
							break;
						}
					}
				}
			}

			if (image == null)
			{
				Trace.WriteLine(string.Format("Resource '{0}' not found", resourceName));
				return null;
			}

            // The loaded image is disposed once the resized copy, scaled by ScreenDPI.GetSize, has
            // been made.
            using(image)
                return GdiHelper.ResizeImage(image, ScreenDPI.GetSize(image.Size));
		}

		public virtual string GetString(string resourceName)
		{
            // Null or empty names give an empty string; without string managers the name is
            // returned as is.
            if (string.IsNullOrEmpty(resourceName))
                return string.Empty;

			if (m_LstStrings == null)
				return resourceName;

			string result = null;

			foreach (GxResourceManager grm in m_LstStrings)
			{
				result = grm.TryLoadString(resourceName);
				if (result != null)
					break;
			}

			if (result == null)
			{
				Trace.WriteLine(string.Format("String resource '{0}' not found", resourceName));
				result = resourceName;
			}

			return result;
		}

		public virtual Guid GetGuid(string guidName)
        {
			throw new System.NotImplementedException();
		}

		public virtual Guid GetDefaultGuid()
		{
			return m_DefaultGuid;
		}

	}
}
