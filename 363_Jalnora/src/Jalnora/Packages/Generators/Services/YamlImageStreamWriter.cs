using System.IO;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Packages.Generators.Services
{
	internal class YamlImageStreamWriter : ImageStreamWriter
	{
		private string Key { get; set; }

		public YamlImageStreamWriter(string path, string lngName, string thmName)
			: base(path)
		{
			Key = lngName + thmName;
		}

		public override void WriteLocation(Language languageObj, Theme themeObj, Image image, ImageItemDescriptor item, string relativePath)
		{
			// Only dark themes match here; in the other overload, design systems are matched by
			// their plain Name, not their qualified name.
			if (languageObj.Name + themeObj.Name == Key && themeObj.Type == Jalnora.Elderen.Common.Properties.Theme.Type_Enum.DarkTheme)
			{
				WriteLocation(image, item, relativePath);
			}
		}

		public override void WriteLocation(Language languageObj, DesignSystem dsObj, DesignSystem imageDS, Image image, ImageItemDescriptor item, string relativePath)
		{
			if (languageObj.Name + dsObj.Name == Key)
			{
				WriteLocation(image, item, relativePath);
			}
		}

		private void WriteLocation(Image image, ImageItemDescriptor item, string relativePath)
		{
			if (item.IsExternal)
			{
				WriteLine($"'{image.Guid}':\n- {item.SourceFile}\n- E");
			}
			else
			{
				// Uses the image's plain Name, unlike the JSON and text writers, which use its
				// qualified name.
				string filePath = image.Name + FileHelper.GetExtension(item.Name);
				string relativeFilePath = Path.Combine(relativePath, filePath);
				WriteLine($"'{image.Guid}':\n- {relativeFilePath.Replace("\\", "/")}\n- I");
			}
		}
	}
}
