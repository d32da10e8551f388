/*
 * Base for the image-listing writers. Every hook is a no-op or returns false, so a subclass
 * overrides only the overloads it handles. One WriteLocation overload takes a theme; the other
 * takes a design system plus the image's own design system.
 */
using System.IO;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.Generators.Services
{
	using Language = Jalnora.Elderen.Common.Objects.Language;
	internal class ImageStreamWriter : MemoryFirstFileWriter
	{
		protected ImageStreamWriter(string path)
			: base(path)
		{
		}

		public static void WriteEmpty(string path)
		{
			FileInfo fileInfo = new FileInfo(path);
			// An existing zero-length file is left untouched; a missing file is created and a
			// non-empty one is truncated.
			if (!fileInfo.Exists || fileInfo.Length > 0)
			{
				File.WriteAllText(path, "");
			}
		}

		public virtual bool SupportsHeaders()
		{
			return false;
		}

		public virtual void WriteHeader(Image image)
		{
		}

		public virtual void WriteLocation(Language languageObj, Theme themeObj, Image image, ImageItemDescriptor item, string relativePath)
		{
		}

		public virtual void WriteLocation(Language languageObj, DesignSystem dsObj, DesignSystem imageDS, Image image, ImageItemDescriptor item, string relativePath)
		{
		}
	}
}
