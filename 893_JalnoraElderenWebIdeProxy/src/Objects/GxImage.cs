/*
 * Wraps an image object, picks its variant for a theme and language, and builds new images from
 * files posted in a web request. The lookup methods turn an empty key into null before asking the
 * inner image for a descriptor, then wrap the matching item as a GxSingleImage.
 * CreateImagesFromRequest decodes each uploaded file into a bitmap and creates an image from it.
 * It names each image through ResolveImageName, which keeps names unique within the batch being
 * built.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Elderen.WebIdeProxy.Internals;
using Jalnora.Udm.Framework;
using System.Web;
using System.Drawing;


namespace Jalnora.Elderen.WebIdeProxy.Objects
{
	public class GxImage : GxKBObject
	{
		public GxImage(Jalnora.Elderen.Common.Objects.Image obj)
			: base(obj)
		{
		}
		public GxImage()
		{
		}

		Jalnora.Elderen.Common.Objects.Image m_image { get { return m_kbo as Jalnora.Elderen.Common.Objects.Image; } }

		public new GxImage Get(GxKBModel model, GxEntityKey key) { return base.Get(model, key) as GxImage; }
		public new GxImage GetVersion(GxKBModel model, GxEntityKey key, int versionId) { return base.GetVersion(model, key, versionId) as GxImage; }


		public override PrireNorObjectDefinition Definition { get { return GxPropDefinitionsCache.Instance.GetDefinition(typeof(Jalnora.Elderen.Common.Objects.Image)); } }
		public GxKBObject asGxKBObject() { return this; }
		public bool LanguageDependant { get { return m_image.LanguageDependant; } }
		public bool ThemeDependant { get { return m_image.ThemeDependant; } }

		/// <summary>
		/// An empty theme or language key is passed as null, so only a non-empty key narrows the
		/// descriptor choice.
		/// </summary>
		public GxSingleImage GetImageFor(GxEntityKey theme, GxEntityKey lang)
		{
			return new GxSingleImage(this.m_image.GetItem(this.m_image.GetDescriptorImageFor(theme.IsEmpty ? null : theme.InnerEntityKey, lang.IsEmpty ? null : lang.InnerEntityKey)));
		}
		public GxSingleImage GetImageForTheme(GxEntityKey theme)
		{
			return new GxSingleImage(this.m_image.GetItem(this.m_image.GetDescriptorImageFor(theme.IsEmpty ? null : theme.InnerEntityKey, null)));
		}
		public GxSingleImage GetImageForLanguage(GxEntityKey lang)
		{
			return new GxSingleImage(this.m_image.GetItem(m_image.GetDescriptorImageFor(null, lang.IsEmpty ? null : lang.InnerEntityKey)));
		}
		public GxSingleImage DefaultImage
		{
			get { return new GxSingleImage(this.m_image.GetImage()); }
		}

		/// <summary>
		/// objRequest must be an HttpRequest; the cast throws InvalidCastException otherwise.
		/// </summary>
		public static List<GxImage> CreateImagesFromRequest(GxKBModel model, object objRequest)
		{
			HttpRequest request = (HttpRequest)objRequest;
			List<GxImage> images = new List<GxImage>();
			for (int i = 0; i < request.Files.Count; i++)
			{
				HttpPostedFile file = request.Files[i];
				// The Bitmap constructor throws ArgumentException when the posted stream is not a
				// readable image, and that ends the whole loop.
				Bitmap im = new Bitmap(file.InputStream);
				Jalnora.Elderen.Common.Objects.Image image = Jalnora.Elderen.Common.Objects.Image.CreateFromBitmap(model.InnerModel, im, file.FileName);
				// Naming runs before the image is added, so it is compared only with images
				// already in this list.
				image.Name = ResolveImageName(model.InnerModel, file.FileName, images);
				images.Add(new GxImage(image));
			}
			return images;
		}

		/// <summary>
		/// Example: "logo.png" is cut to "logo" and passed through CreateValidNameFrom. If an
		/// earlier file in the batch already has that name, it becomes "logo1", then "logo2", and
		/// so on.
		/// </summary>
		static string ResolveImageName(Jalnora.Architecture.Common.Objects.KBModel model, string fileName, List<GxImage> images)
		{
			// Only the last dot counts, so "a.b.png" becomes "a.b"; a name without a dot is kept
			// whole.
			string name = fileName.LastIndexOf('.') < 0 ? fileName : fileName.Substring(0, fileName.LastIndexOf('.'));
			string savedName = Jalnora.Elderen.Common.Objects.Image.CreateValidNameFrom(model, name);
			string suffix = savedName;
			if (images.Count > 0)
			{

				int i = 0;
				// Uniqueness is checked only against this batch, not against images already in the
				// model.
				while (images.Find(delegate (GxImage item) { return item.Name == suffix; }) != null)
				{
					i++;
					suffix = savedName + i.ToString();
				}
			}
			return suffix;
		}
	}
}
