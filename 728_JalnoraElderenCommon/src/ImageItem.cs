/*
 * Wraps a SingleImage together with the theme and language it belongs to, and gives the property
 * grid an expandable image preview. ImageItemPreview holds a rendered image, and
 * ImageItemPreviewConverter lets the grid turn it into a System.Drawing.Image. ImageItem keeps the
 * theme and language references as properties of its SingleImage whenever one is set. It caches
 * them in its own fields only while no image is present and moves them into the image on the first
 * read. Equality compares the image name, the density factor, the options and the two references.
 */
using Jalnora.Architecture.Common.Objects;
using System;
using System.ComponentModel;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Elderen.Common
{
	[CustomPropertyFeel(PropertyFeel = CustomPropertyFeelAttribute.Feel.Expandable)]
	[TypeConverter(typeof(ImageItemPreviewConverter))]
	public class ImageItemPreview
	{
		private readonly ImageWrapper m_Image;
		public ImageItemPreview()	{}
		public ImageItemPreview(ImageWrapper img)
		{
			m_Image = img;
		}

		/// <summary>
		/// This fixed text is what the grid shows on the collapsed row.
		/// </summary>
		public override string ToString()
		{
			return "Preview";
		}

		public System.Drawing.Image GetImage()
		{
			return m_Image.Image;
		}
	}

	public class ImageItemPreviewConverter : TypeConverter
	{
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			if (destinationType == typeof(System.Drawing.Image))
				return true;

			return base.CanConvertTo(context, destinationType);
		}

		/// <summary>
		/// Values that are not an ImageItemPreview, and any other target type, fall through to the
		/// base converter.
		/// </summary>
		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(System.Drawing.Image))
			{
				ImageItemPreview imgItemPrev = value as ImageItemPreview;
				if (imgItemPrev != null)
				{
					return imgItemPrev.GetImage();
				}
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}

	[Serializable]
	[TypeConverter(typeof(ImageItemConverter))]
	public class ImageItem
	{
		private SingleImage m_Image;
		private KBObjectReference m_LanguageReference;
		private KBObjectReference m_ThemeReference;

		public ImageItem(KBModel model)
		{
			Model = model;
		}

		public KBModel Model { get; set; }

		public static ImageItem NoImage(KBModel model)
		{
			return new ImageItem(model)
			{
				Image = SingleImage.NoImage(model),
			};
		}

		[KmwElement(CustomSerializerType = typeof(SingleImage.Serializer))]
		public SingleImage Image
		{
			get { return m_Image; }
			set
			{
				// Setting the image also makes this item its owner.
				m_Image = value;
				m_Image.SetOwner(this);
			}
		}

		[KmwElement]
		public KBObjectReference LanguageReference
		{
			// Once an image exists, its property is the only source for this value. A value cached
			// in m_LanguageReference before then is copied into the image on this read and the
			// cache is cleared, so the two copies cannot disagree later.
			get
			{
				var img = Image;
				if (img != null)
				{
					// Check the object property if ImageItem.Image is loaded
					KBObjectReference ret = img.GetPropertyValue<KBObjectReference>("LanguageReference");
					// Transfer the locally cached object to the property
					if (ret == null && m_LanguageReference != null)
					{
						img.SilentSetPropertyValue("LanguageReference", m_LanguageReference);
						ret = img.GetPropertyValue<KBObjectReference>("LanguageReference");
						m_LanguageReference = null;
					}
					return ret;
				}
				return m_LanguageReference;
			}
			set
			{
				// The cache is cleared first, so an older cached value cannot come back through
				// the getter after the image has taken the new one.
				m_LanguageReference = null;
				var img = Image;
				if (img != null)
					img.SetPropertyValue("LanguageReference", value);
				else
					m_LanguageReference = value;
			}
		}

		public string Density
		{
			// Empty when there is no image or the property has no value; Layer and Options behave
			// the same way.
			get { return Image?.GetPropertyValue<string>("Density") ?? ""; }
		}

		public string Layer
		{
			get { return Image?.GetPropertyValue<string>("Layer") ?? ""; }
		}

		public string Options
		{
			get { return Image?.GetPropertyValue<string>("DesignSystemOptions") ?? string.Empty; }
		}

		/// <summary>
		/// A missing image counts as a density factor of 1.
		/// </summary>
		public decimal DensityFactor => Image?.DensityFactor ?? 1;

		[KmwElement]
		public KBObjectReference ThemeReference
		{
			// Uses the same hand-over as LanguageReference: once an image exists, a cached value
			// moves into the image property on the first read.
			get
			{
				var img = Image;
				if (img != null)
				{
					// Check the object property if ImageItem.Image is loaded
					KBObjectReference ret = img.GetPropertyValue<KBObjectReference>("ThemeReference");
					// Transfer the locally cached object to the property
					if (ret == null && m_ThemeReference != null)
					{
						img.SilentSetPropertyValue("ThemeReference", m_ThemeReference);
						ret = img.GetPropertyValue<KBObjectReference>("ThemeReference");
						m_ThemeReference = null;
					}
					return ret;
				}
				return m_ThemeReference;
			}
			set
			{
				m_ThemeReference = null;
				var img = Image;
				if (img != null)
					img.SetPropertyValue("ThemeReference", value);
				else
					m_ThemeReference = value;
			}
		}

		public ImageItem Clone()
		{
			// The cached references are copied too, so a clone made before its image took them
			// still carries them. The image is cloned, and the Image setter makes the clone its
			// owner.
			ImageItem clone = new ImageItem(Model)
			{
				Image = m_Image.Clone(),
				Model = Model,
				m_LanguageReference = m_LanguageReference,
				m_ThemeReference = m_ThemeReference,
			};
			return clone;
		}

		public override bool Equals(object obj)
		{
			var other = obj as ImageItem;
			// Options are compared through ImageItemDescriptor.OptionsAreEqual, not as plain
			// strings, and a null reference equals only another null.
			if (other != null &&
				Image.Name == other.Image.Name &&
				DensityFactor == other.DensityFactor &&
				ImageItemDescriptor.OptionsAreEqual(Options, other.Options) &&
				(ThemeReference?.Equals(other.ThemeReference) ?? other.ThemeReference == null) &&
				(LanguageReference?.Equals(other.LanguageReference) ?? other.LanguageReference == null)
				)
			{
				return true;
			}
			return false;
		}

		public override int GetHashCode()
		{
			int thisHash = Image.Name.GetHashCode() ^ DensityFactor.GetHashCode() ^ Options.GetHashCode();

			int? refHash = ThemeReference?.GetHashCode();
			int? ret = refHash == null ? null : (int?)(thisHash ^ refHash);

			if (!ret.HasValue)
				ret = LanguageReference?.GetHashCode() ^ 0;

			return ret.GetValueOrDefault();
		}
	}
}
