/*
 * Writes a plain-text image list with two sections: [IdName], made of GUID=qualified-name lines,
 * and [Location], made of GUID=language,theme,type,location lines. Each section title is written
 * once, on the first call of its kind, so all headers must be written before any location to keep
 * the sections apart. No filtering is done: every language, theme and design system is written.
 */
using System.IO;
using System.Linq;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Packages.Generators.Services
{
	internal class TextImageStreamWriter : ImageStreamWriter
	{
		public TextImageStreamWriter(string path)
			: base(path)
		{
			IsFirstHeader = true;
			IsFirstLocation = true;
		}

		public override bool SupportsHeaders()
		{
			return true;
		}

		private bool IsFirstHeader { get; set; }

		public override void WriteHeader(Image image)
		{
			if (IsFirstHeader)
			{
				WriteLine("[IdName]");
				IsFirstHeader = false;
			}
			WriteLine($"{image.Guid}={image.QualifiedNameString}");
		}

		private bool IsFirstLocation { get; set; }

		public override void WriteLocation(Language languageObj, Theme themeObj, Image image, ImageItemDescriptor item, string relativePath)
		{
			if (IsFirstLocation)
			{
				WriteLine("[Location]");
				IsFirstLocation = false;
			}
			if (item.IsExternal)
			{
				WriteLine($"{image.Guid}={languageObj.Name},{themeObj.Name},E,{item.SourceFile}");
				return;
			}
			string filePath = image.QualifiedNameString + FileHelper.GetExtension(item.Name);
			string relativeFilePath = Path.Combine(relativePath, filePath);
			// For example, GUID=English,Base,I,Images/Logo plus extension,hdpi|xhdpi. The last
			// field lists the other densities joined by "|" and is empty when there are none.
			WriteLine($"{image.Guid}={languageObj.Name},{themeObj.Name},I,{relativeFilePath.Replace("\\", "/")},{GetImageDensityToken(image, item)}");
		}

		public override void WriteLocation(Language languageObj, DesignSystem dsObj, DesignSystem imageDS, Image image, ImageItemDescriptor item, string relativePath)
		{
			if (IsFirstLocation)
			{
				WriteLine("[Location]");
				IsFirstLocation = false;
			}
			if (item.IsExternal)
			{
				// This overload writes the design system's QualifiedName where the theme overload
				// writes the theme's Name.
				WriteLine($"{image.Guid}={languageObj.Name},{dsObj.QualifiedName},E,{item.SourceFile}");
				return;
			}
			string filePath = image.QualifiedNameString + FileHelper.GetExtension(item.Name);
			string relativeFilePath = Path.Combine(relativePath, filePath);
			WriteLine($"{image.Guid}={languageObj.Name},{dsObj.QualifiedName},I,{relativeFilePath.Replace("\\", "/")},{GetImageDensityToken(image, item)}");
		}

		private static string GetImageDensityToken(Image image, ImageItemDescriptor item)
		{
			return string.Join("|", GeneratorsService.GetOtherDensityList(image, item).Select((ImageItemDescriptor x) => x.Density));
		}
	}
}
