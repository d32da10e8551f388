/*
 * Writes a single default image list. It accepts every language, theme and design system, but
 * writes each image only once, keyed by its lower-cased qualified name. When an image varies by
 * language or theme, the image's default reference descriptor is used in place of the given item.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Packages.Generators.Services
{
	internal class JsonDefaultImageStreamWriter : JsonImageStreamWriter
	{
		private readonly List<string> m_ImagesNames = new List<string>();

		/// <summary>
		/// The "*DEFAULT" language and theme form the base Key, which is never consulted because
		/// both IsApplicable overloads here accept everything.
		/// </summary>
		public JsonDefaultImageStreamWriter(string path, string resourcePath, IImageFilter filter, bool use9patch, bool useRenderingMode)
			: base(path, resourcePath, "*DEFAULT", "*DEFAULT", null, filter, use9patch, useRenderingMode)
		{
		}

		protected override bool IsApplicable(Language languageObj, Theme themeObj)
		{
			return true;
		}

		protected override bool IsApplicable(Language languageObj, DesignSystem dsObj, DesignSystem imageDS)
		{
			return true;
		}

		public override void WriteLocation(Language languageObj, Theme themeObj, Image image, ImageItemDescriptor item, string relativePath)
		{
			WriteLocation(true, image, item, relativePath);
		}

		public override void WriteLocation(Language languageObj, DesignSystem designSystem, DesignSystem imageDS, Image image, ImageItemDescriptor item, string relativePath)
		{
			WriteLocation(false, image, item, relativePath);
		}

		private void WriteLocation(bool isTheme, Image image, ImageItemDescriptor item, string relativePath)
		{
			if (!m_ImagesNames.Contains(image.QualifiedNameString.ToLower()))
			{
				ImageItemDescriptor imageItemDescriptor = item;
				if ((image.LanguageDependant || image.ThemeDependant) && image.DefaultImageReferenceDescriptor != null)
				{
					imageItemDescriptor = image.DefaultImageReferenceDescriptor;
				}
				m_ImagesNames.Add(image.QualifiedNameString.ToLower());
				// The typed null locals pick the matching base overload. Because the language and
				// theme or design system are null, the base header leaves out the Language and
				// Theme members.
				Theme thmObj = null;
				DesignSystem dsObj = null;
				if (isTheme)
				{
					base.WriteLocation(null, thmObj, image, imageItemDescriptor, relativePath);
				}
				else
				{
					base.WriteLocation(null, dsObj, null, image, imageItemDescriptor, relativePath);
				}
			}
		}
	}
}
