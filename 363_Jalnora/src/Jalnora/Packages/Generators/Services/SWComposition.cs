/*
 * Holds the set of image writers for one generation run. Static Create methods add writers of each
 * kind, and WriteLocation passes every location to all writers, each of which applies its own
 * matching. Close closes them all. YAML writers get a "---" document-start line as soon as they
 * are added.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.Generators.Services
{
	internal class SWComposition : List<ImageStreamWriter>
	{
		public static void CreateTextImage(SWComposition sw, string path, string imagePrefix)
		{
			sw.Add(new TextImageStreamWriter(Path.Combine(path, imagePrefix + "Images.txt")));
		}

		public static void CreateJsonImage(SWComposition sw, IList<PlatformData> platformDatas, string path, string resourcePath, string lngName, KBObject themeDS)
		{
			foreach (PlatformData platformData in platformDatas)
			{
				// baseName keeps a {0} slot for the platform. For example, language "English" and
				// design system "My.Theme" give "Images_English_My_Theme{0}.json", and formatting
				// with an empty string gives "Images_English_My_Theme.json" for the resource
				// index.
				string baseName = $"Images_{lngName}_{themeDS.QualifiedNameString.Replace('.', '_')}" + "{0}.json";
				string imagefileName = platformData.GetFileName(baseName);
				string imageFilePath = Path.Combine(path, Path.Combine("gxmetadata", imagefileName));
				// The gxmetadata directory must already exist. A match whose name differs from the
				// expected spelling, such as in letter case, is moved to the exact name.
				string oldImageFile = Directory.GetFiles(Path.GetDirectoryName(imageFilePath), imagefileName).FirstOrDefault();
				if (oldImageFile != null && Path.GetFileName(oldImageFile) != imagefileName)
				{
					File.Move(oldImageFile, imageFilePath);
				}
				if (platformData.IsValidThemeDS(themeDS))
				{
					// When the platform allows only non-inherited images, the writer rejects
					// images that come from other design systems.
					EntityKey imgDSKey = (platformData.OnlyAllowNotInheritedImages ? themeDS.Key : null);
					sw.Add(new JsonImageStreamWriter(imageFilePath, resourcePath, lngName, themeDS.QualifiedNameString, imgDSKey, platformData.ImageFilter, platformData.Use9Patch, platformData.UseRenderingMode));
					platformData.ImagesWriter.AddResourceFile(string.Format(baseName, ""), lngName, themeDS.QualifiedNameString);
				}
				else
				{
					// A design system that is not valid still gets its file, emptied, so no stale
					// list remains.
					ImageStreamWriter.WriteEmpty(imageFilePath);
				}
			}
		}

		public static void CreateGeneralYamlImage(SWComposition sw, string path, string imagePrefix)
		{
			AddYaml(sw, new GeneralYamlImageStreamWriter(Path.Combine(path, imagePrefix + "Images_codes.yaml"), null));
		}

		public static void CreateYamlImage(SWComposition sw, string path, string lngName, string thmName)
		{
			string filename = $"Images_{lngName}_{thmName}.yaml";
			AddYaml(sw, new YamlImageStreamWriter(Path.Combine(path, filename), lngName, thmName));
		}

		private static void AddYaml(SWComposition sw, ImageStreamWriter yamlWriter)
		{
			sw.Add(yamlWriter);
			yamlWriter.WriteLine("---");
		}

		public IEnumerable<ImageStreamWriter> GetHeaderSupport()
		{
			return this.Where((ImageStreamWriter sw) => sw.SupportsHeaders());
		}

		public void WriteLocation(Language languageObj, Theme themeObj, Image image, ImageItemDescriptor item, string relativePath)
		{
			// A null item is skipped for every writer, since the text and YAML writers read it
			// without checking.
			if (item != null)
			{
				foreach (ImageStreamWriter item2 in this)
				{
					item2.WriteLocation(languageObj, themeObj, image, item, relativePath);
				}
			}
		}

		public void WriteLocation(Language languageObj, DesignSystem dsObj, DesignSystem imageDS, Image image, ImageItemDescriptor item, string relativePath)
		{
			if (item != null)
			{
				foreach (ImageStreamWriter item2 in this)
				{
					item2.WriteLocation(languageObj, dsObj, imageDS, image, item, relativePath);
				}
			}
		}

		public void Close()
		{
			foreach (ImageStreamWriter item in this)
			{
				item.Close();
			}
		}
	}
}
