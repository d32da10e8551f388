/*
 * Turns theme data into platform files and packs metadata for mobile targets. Small Android
 * helpers hold style, color and attribute values and convert color, size and font-style strings to
 * Android forms. The font generators read MainData from the generator input and build a target
 * folder from the model's mobile target path, the platform, the qualified path and a per-platform
 * fonts folder. They then copy every font file of each applicable theme there, and subclasses only
 * change the folder, the device kind and the output passes. The zip generator lists the JSON files
 * in the metadata location and, for each platform, zips the subset that belongs to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Wiki;
using System.IO;
using Jalnora.Common.Collections;

namespace SolneTo.SmartDevices.CustomGenerators
{
    /// <summary>
    /// Named style with an optional parent and an attribute list; the name is fixed at construction
    /// and the list starts empty so callers can add to it directly.
    /// </summary>
    public class AndroidStyle
    {
        public readonly string Name;
        public string Parent;
        public List<AndroidStyleAttribute> Attributes;

        public AndroidStyle(string name)
        {
            Name = name;
            Attributes = new List<AndroidStyleAttribute>();
        }
    }

    public class AndroidColor
    {
        public string Name;
        public string Value;
    }

    public class AndroidStyleAttribute
    {
        public string Name;
        public string Value;
    }

    static class AndroidXmlUtils
    {
        /// <summary>
        /// Moves the alpha part from the end to the front, e.g. "#11223344" becomes "#44112233" and
        /// "#abcd" becomes "#dabc"; the leading '#' is optional, and any other length passes
        /// through unchanged with '#' put back. A null input throws.
        /// </summary>
        public static string GetColor(string gxColor)
        {
            string result = gxColor.TrimStart('#');

            if (result.Length == 4)
            {
                result = result.Substring(3) + result.Substring(0, 3);
            }
            else if (result.Length == 8)
            {
                result = result.Substring(6) + result.Substring(0, 6);
            }

            return "#" + result;
        }

        /// <summary>
        /// Only swaps the unit, so "14px" gives "14sp"; values in other units come back unchanged.
        /// </summary>
        public static string GetTextSize(string gxFontSize)
        {
            return gxFontSize.Replace("px", "sp");
        }

        /// <summary>
        /// Joins the flags in the fixed order italic then bold, so both give "italic|bold";
        /// anything other than exactly "italic" or "bold" counts as unset and yields "normal".
        /// </summary>
        public static string GetTextStyle(string gxFontStyle, string gxFontWeight)
        {
            List<string> gxAttributes = new List<string>();

            if (gxFontStyle == "italic")
            {
                gxAttributes.Add("italic");
            }

            if (gxFontWeight == "bold")
            {
                gxAttributes.Add("bold");
            }

            if (gxAttributes.Count >= 1)
            {
                return string.Join("|", gxAttributes.ToArray());
            }

            return "normal";
        }
    }

    /// <summary>
    /// Base for font copying. Generate is the entry point, and the os given to the constructor
    /// filters themes together with the device kind.
    /// </summary>
    abstract class ApplicationFontGenerator : Jalnora.Generators.GeneratorEngine.ICustomGenerator
    {
        protected readonly KBModel m_model;
        readonly string m_os;

        internal ApplicationFontGenerator(KBModel model, string os)
        {
            m_os = os;
            m_model = model;
        }

        /// <summary>
        /// Device kind used to pick applicable themes; phone unless overridden.
        /// </summary>
        protected virtual string GetDeviceKind(MainData mainData)
        {
            return "phone";
        }

        public bool Generate(Object data, IDictionary<string, Object> context)
        {
            // A null MainData means the input could not be read as generator data, so the call
            // fails before any folder is touched.
            MainData mainData = MainData.From(data, context);

            if (mainData == null)
            {
                throw new ArgumentException();
            }

            var outputDirectory = Path.Combine(GetProjectPath(mainData), GetFontsDir(mainData));
            GenerateTo(mainData, outputDirectory);

            return true;
        }

        protected abstract string GetFontsDir(MainData mainData);

        protected virtual void GenerateTo(MainData mainData, string targetFolder)
        {
            // Creates the folder first so that saving the font files below has somewhere to write.
            if (!Directory.Exists(targetFolder))
                Directory.CreateDirectory(targetFolder);

            // Several entries may map to the same theme, so null values are dropped and duplicates
            // removed; each theme's fonts are then copied once per call.
            foreach (Theme t in Jalnora.Specifier.Helper.SDHelper.GetApplicableThemes(m_model, m_os, GetDeviceKind(mainData)).Select(pair => pair.Value).Where(t => t != null).Distinct())
            {
                _generateThemeFonts(t, targetFolder);
            }
        }

        /// <summary>
        /// Root of the generated project: target path, then platform, then qualified path. Generate
        /// and the iOS watch pass both build on it.
        /// </summary>
        protected string GetProjectPath(MainData mainData)
        {
            return Path.Combine(m_model.GetAs<BeldeLia>().MobileTargetFullPath, mainData.Platform, mainData.QualifiedPath);
        }

        private void _generateThemeFonts(Theme theme, string directory)
        {
            // Only fonts whose reference resolves to a wiki file object are copied, and others are
            // skipped silently. Each file keeps its stored file name, so two fonts with the same
            // name land on the same path.
            foreach (ThemeFont themeFont in theme.ThemeFonts.Fonts)
            {
                KBObjectReference fileKBObject = themeFont.FileReference;
                if (fileKBObject != null)
                {
                    KBObject kbObject = fileKBObject.GetKBObject(m_model);

                    if (kbObject != null && kbObject is Jalnora.Elderen.Common.Wiki.WikiFileKBObject)
                    {
                        Jalnora.Elderen.Common.Wiki.WikiFileKBObject fileObject = kbObject as Jalnora.Elderen.Common.Wiki.WikiFileKBObject;
                        string filePath = Path.Combine(directory, fileObject.BlobPart.GetPropertyValue<string>(Common.Constants.Properties.FILENAME));
                        fileObject.BlobPart.SaveWikiBlobPartFile(filePath);
                    }
                }
            }
        }
    }

    partial class ApplicationAndroidFontGenerator : ApplicationFontGenerator
    {
        /// <summary>
        /// Android takes its fonts folder name from MainData.
        /// </summary>
        protected override string GetFontsDir(MainData mainData)
        {
            return mainData.AndroidFontsDir;
        }
    }

    partial class ApplicationIOSFontGenerator : ApplicationFontGenerator
    {
        /// <summary>
        /// iOS fonts go to a fixed Fonts folder under the project path.
        /// </summary>
        protected override string GetFontsDir(MainData mainData)
        {
            return "Fonts";
        }

        protected override string GetDeviceKind(MainData mainData)
        {
            return mainData.iOSDeviceKindValue;
        }

        /// <summary>
        /// After the normal copy, apps with a watchOS part get a second copy in the watch
        /// extension's Fonts folder. That pass calls GetDeviceKind again, so it picks the same
        /// themes as the first.
        /// </summary>
        protected override void GenerateTo(MainData mainData, string targetFolder)
        {
            base.GenerateTo(mainData, targetFolder);

            if (mainData.HasWatchOSApp)
            {
                string watchFolder = string.Format("{0}/Fonts", CreateIOSProjectFile.GetWatchExtensionDirectoryName(mainData));
                targetFolder = Path.Combine(GetProjectPath(mainData), watchFolder);
                base.GenerateTo(mainData, targetFolder);
            }
        }
    }

    /// <summary>
    /// Writes fonts straight into the watch extension's Fonts folder and selects themes for the
    /// watch device kind. Both overrides throw ArgumentException when the app has no watchOS part,
    /// so Generate fails before copying anything.
    /// </summary>
    class ApplicationIOSWatchFontGenerator : ApplicationIOSFontGenerator
    {
        internal ApplicationIOSWatchFontGenerator(KBModel model)
            : base(model)
        {
        }

        protected override string GetFontsDir(MainData mainData)
        {
            if (!mainData.HasWatchOSApp)
            {
                throw new ArgumentException();
            }

            string watchFolder = string.Format("{0}/Fonts", CreateIOSProjectFile.GetWatchExtensionDirectoryName(mainData));
            return watchFolder;
        }

        protected override string GetDeviceKind(MainData mainData)
        {
            if (!mainData.HasWatchOSApp)
            {
                throw new ArgumentException();
            }

            return "watch";
        }
    }

    public class ApplicationZipGenerator : Jalnora.Generators.GeneratorEngine.ICustomGenerator
    {
        private readonly KBModel m_model;
        private readonly SmartDevicesGenerator m_generator;
        public ApplicationZipGenerator(KBModel model, SmartDevicesGenerator generator) { m_model = model; m_generator = generator; }

        public bool Generate(Object data, System.Collections.Generic.IDictionary<string, Object> context)
        {
            SmartDevicesData.From(m_model);
            // Every JSON file in the metadata location is a candidate; GetFilesForPlatform
            // decides, platform by platform, which ones go into each zip.
            var metadataFiles = new List<string>(Directory.GetFiles(ApplicationMetadataGenerator.MetadataLocation(m_model), "*.json"));

            foreach (string platform in Jalnora.Specifier.Helper.SDHelper.GetPlatforms())
            {
                GenerateMainZip(m_model, platform, metadataFiles);
            }
            return true;
        }

        /// <summary>
        /// Example: objName "Main" and platform "p" give "main.p.zip" inside metadataPath; only the
        /// object name is lowercased.
        /// </summary>
        public static string GetZipPath(string metadataPath, string objName, string platform)
        {
            return Path.Combine(metadataPath, string.Format("{0}.{1}.zip", objName.ToLower(), platform));
        }

        /// <summary>
        /// The zip gets the names chosen by GetFilesForPlatform as keys, with the source file paths
        /// as values.
        /// </summary>
        public static void GenerateZipForMain(KBModel model, string objName, string platform, List<string> files)
        {
            var fileDict = GetFilesForPlatform(platform, files);
            Jalnora.Common.Helpers.Zip.Zipper.ZipFiles(GetZipPath(ApplicationMetadataGenerator.MetadataLocation(model), objName, platform), fileDict, true);
        }

        private static void GenerateMainZip(KBModel model, string platform, List<string> files)
        {
            // The main zip uses "settings.json" as its object name, so its file name is
            // "settings.json." followed by the platform and ".zip".
            GenerateZipForMain(model, "settings.json", platform, files);
        }

        public static Dictionary<string, string> GetFilesForPlatform(string platform, List<string> files)
        {
            string platformSuffix = string.Format(".{0}.json", platform).ToLower();
            string platformSuffixNoDot = string.Format("{0}.json", platformSuffix);

            var filesForPlatform = new Dictionary<string, string>();
            foreach (string file in files)
            {
                string filename = Path.GetFileName(file);

                // Project structure, configuration and assembly lists are never packed, whatever
                // the platform.
                if (filename == "assemblies.json" || filename == "android.projectstructure.json" || filename == "ios.watchos.projectstructure.json" || filename == "ios.projectstructure.json" || filename == "ios.projectconfigurations.json" || filename == "android.projectconfiguration.json")
                    continue;

                // Files removed since listing or with no content are left out.
                if ( !File.Exists(file) || (new FileInfo(file).Length == 0))
                    continue;

                if (file.ToLower().EndsWith(platformSuffixNoDot))
                {
                    int auxIndex = file.IndexOf('.', 0, file.Length - platformSuffixNoDot.Length);
                    if (auxIndex != -1)
                    {
                        // Archivo que no es del main y pertenece a la plataforma actual, i.e. things.android.json
                        filesForPlatform[file.Replace(platformSuffix, "").Replace(".json", "")] = file; // delete .android when zipping
                    }
                    else
                    {
                        // Archivo que no es del main pero no tiene plataforma en el nombre
                        filesForPlatform[file] = file;
                    }
                }
                else
                {

                    // Other files go in under their own path unless that key is already present or
                    // the path contains a dot followed by any platform name. Such files are left
                    // out for every platform, the current one included.
                    if (!filesForPlatform.ContainsKey(file) && !MetadataFileForOtherPlatform(file))
                    {
                        filesForPlatform[file] = file;
                    }
                }
            }
            return filesForPlatform;
        }
        /// <summary>
        /// Case-insensitive check of the whole path, directories included, for "." followed by any
        /// platform name.
        /// </summary>
        private static bool MetadataFileForOtherPlatform(string fileName)
        {
            foreach (string platform in Jalnora.Specifier.Helper.SDHelper.GetPlatforms())
            {
                if (fileName.ToLower().Contains("." + platform.ToLower()))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
